using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DorrezoDialogSystemV364;
using GalraRo;
using ValroZo;
using Xunit;

namespace Tests
{
    // Drives the program's start without a human: each step is tried on the open forms from a timer until
    // it acts, then the next one.
    static class FormSteps
    {
        // Puts a control on a shown form, as a dialog or form of the program would hold it.
        public static T Host<T>(T oCtrl, int nWidth = 300, int nHeight = 300) where T : Control
        {
            Form oForm = new Form { Width = nWidth, Height = nHeight };
            oForm.Controls.Add(oCtrl);
            oForm.Show();
            Application.DoEvents();
            return oCtrl;
        }

        public static EErr Run(string[] aArgs, params Func<Form, bool>[] aSteps)
        {
            Queue<Func<Form, bool>> oSteps = new Queue<Func<Form, bool>>(aSteps);
            Timer oTimer = new Timer { Interval = 300 };
            int nIdle = 0;
            // Forms that other tests left open are not the program's: the steps look at the program's alone.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
            oTimer.Tick += (s, e) =>
            {
                if (oSteps.Count > 0 && Application.OpenForms.Cast<Form>().ToList().Any(f => f.Visible && oSteps.Peek()(f)))
                {
                    oSteps.Dequeue();
                    nIdle = 0;
                }
                // Under Mono a modal form now and then misses the Close that its last step asked for, and a
                // step that never acts, or a message box no step answers, would wait for ever: the forms are
                // closed again, and the test fails on the steps left or the result.
                else if (++nIdle % (oSteps.Count == 0 ? 30 : 300) == 0)
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is CDorrezoConfigForm || f is MsgBox || oSteps.Count > 0).ToList())
                        f.BeginInvoke(new MethodInvoker(f.Close));
                }
            };
            oTimer.Start();
            EErr nResult = (EErr)Program.Main(aArgs);
            oTimer.Stop();
            Assert.Empty(oSteps);
            return nResult;
        }

        // A step on the shown dialog of type T, once its form is the topmost one.
        public static Func<Form, bool> On<T>(Action<T> oStep) where T : Control => f =>
        {
            T oDlg = f.Controls.OfType<T>().FirstOrDefault(d => d.Visible);
            if (oDlg == null || f != Application.OpenForms.Cast<Form>().Last(o => o.Visible)) return false;
            oStep(oDlg);
            return true;
        };

        // A control's own raiser of one of its events, as its mouse or keyboard handler calls it.
        public static void Raise(Control oCtrl, string sEvent, EventArgs e = null) =>
            oCtrl.GetType().GetMethod("On" + sEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(oCtrl, new object[] { e ?? EventArgs.Empty });

        // A click as the button reports it. Posted, it runs after the timer's tick has returned, as the button's
        // mouse-up queues it, so that a modal form it opens does not run inside the tick (Mono holds a busy timer).
        public static bool Click(Control oParent, string sName, bool bPosted = false)
        {
            Control oBtn = oParent.Controls.Find(sName, false).FirstOrDefault() ?? oParent.Controls.Find(sName, true)[0];
            MethodInvoker oRaise = () => oBtn.GetType().GetMethod("RaiseButtonClickEvent", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(oBtn, null);
            if (bPosted)
                oBtn.BeginInvoke(oRaise);
            else
                oRaise();
            return true;
        }

        // For an action that opens a modal form: it runs after the timer's tick has returned.
        public static void Post(Control oDlg, Action oAction) => oDlg.BeginInvoke(oAction);

        // A step that notes a message box's title and text, then answers it with sButton.
        public static Func<Form, bool> Answer(List<string> aSeen, string sButton = "BtnOk") => f =>
        {
            if (!(f is MsgBox)) return false;
            aSeen.Add(f.Text + ": " + f.Controls.Find("labelDesc", true)[0].Text);
            return Click(f, sButton, true);
        };
    }

    // A server folder of the test's own for the server stand-in. Dispose takes back the stand-in's settings and
    // any licences the test gave it.
    public unsafe class ServerFolder : IDisposable
    {
        protected readonly string m_sServerDir = Path.Combine(Path.GetTempPath(), "valrozo_" + Guid.NewGuid().ToString("N"));

        public ServerFolder()
        {
            Environment.SetEnvironmentVariable("VALROZO_SERVER_DIR", m_sServerDir);
        }

        public void Dispose()
        {
            foreach (string sName in new[] { "VALROZO_SERVER_DIR", "VALROZO_SERVER_CAMERAS", "VALROZO_SERVER_VERSION" })
                Environment.SetEnvironmentVariable(sName, null);
            Stubs.Server.GiveLicences(0, 0, 0);
            if (Directory.Exists(m_sServerDir))
                Directory.Delete(m_sServerDir, true);
        }

        // The configuration the server holds (the stand-in creates one on first use).
        protected CConfigServerSystem* Stored()
        {
            Stubs.Server.Open(Stubs.Server.Create());
            CConfigServerSystem* pConfig = Module1.CreateConfigServerSystem();
            IntPtr pFile = Marshal.StringToHGlobalAnsi(Path.Combine(m_sServerDir, "config.vcss"));
            Module1.ConfigServerSystemSetFilename(pConfig, (sbyte*)pFile);
            Marshal.FreeHGlobal(pFile);
            Assert.True(Module1.ConfigServerSystemLoad(pConfig));
            return pConfig;
        }
    }
}
