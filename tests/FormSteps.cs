using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DorrezoDialogSystemV364;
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
                // step that never acts would wait for ever: the forms are closed again, and the test fails
                // on the steps left.
                else if (++nIdle % (oSteps.Count == 0 ? 30 : 300) == 0)
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is CDorrezoConfigForm || oSteps.Count > 0).ToList())
                        f.BeginInvoke(new MethodInvoker(f.Close));
                }
            };
            oTimer.Start();
            EErr nResult = (EErr)Program.Main(aArgs);
            oTimer.Stop();
            Assert.Empty(oSteps);
            return nResult;
        }
    }
}
