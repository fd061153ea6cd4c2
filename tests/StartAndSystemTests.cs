using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DialogInterface;
using GalraRo;
using ValroZo;
using Xunit;

namespace Tests
{
    // The start (J0) and the system settings (J1) through Program.Main against a server folder of their own.
    // The server stand-in reads VALROZO_SERVER_DIR, so every test class that starts forms shares this collection.
    [Collection("Server")]
    public class StartAndSystemTests : IDisposable
    {
        readonly string m_sServerDir = Path.Combine(Path.GetTempPath(), "valrozo_" + Guid.NewGuid().ToString("N"));

        public StartAndSystemTests()
        {
            Environment.SetEnvironmentVariable("VALROZO_SERVER_DIR", m_sServerDir);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("VALROZO_SERVER_DIR", null);
            Environment.SetEnvironmentVariable("VALROZO_SERVER_VERSION", null);
            Directory.Delete(m_sServerDir, true);
        }

        static void Click(Control oParent, string sName)
        {
            Control oBtn = oParent.Controls.Find(sName, true)[0];
            oBtn.GetType().GetMethod("RaiseButtonClickEvent", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(oBtn, null);
        }

        // Runs the start; each step is tried on the open forms from a timer until it acts, then the next one.
        static EErr Start(string[] aArgs, params Func<Form, bool>[] aSteps)
        {
            return FormSteps.Run(aArgs, aSteps);
        }

        // The system dialog once SystemForm has filled and shown it.
        static SystemDlg Filled(Form f)
        {
            SystemDlg oDlg = (f as SystemForm)?.Controls.OfType<SystemDlg>().FirstOrDefault();
            return oDlg != null && oDlg.Visible ? oDlg : null;
        }

        static Func<Form, bool> Answer(string sButton, List<string> aSeen) => f =>
        {
            if (!(f is MsgBox)) return false;
            aSeen.Add(f.Text);
            Click(f, sButton);
            return true;
        };

        [Fact]
        public void System_ChangesSurviveAcceptAndShowOnNextStart()
        {
            EErr nSaved = Start(new[] { "System" }, f =>
            {
                SystemDlg oDlg = Filled(f);
                if (oDlg == null) return false;
                oDlg.ControlPort = 9500;
                oDlg.BandwidthValue = 750;
                oDlg.IgnoreHikvision = true;
                oDlg.MilestoneAddr = "10.1.2.3";
                oDlg.SetCoordinates(true, "45N30", "73W35");
                oDlg.SetAlarmDevice(1, new BriveVan.stAlarmDevice { AlarmDevice = 2, DeviceModel = 1, ComPort = 3, NetworkAddress = "10.4.5.6" });
                Click(oDlg, "BtnAccept");
                return true;
            });
            // A saved configuration is reported as VSTERR_NOTCONNECTED (CDorrezoConfigForm.ShowDialog).
            Assert.Equal(EErr.VSTERR_NOTCONNECTED, nSaved);
            Assert.False(File.Exists(Path.Combine(m_sServerDir, "config.lock")));

            ushort nPort = 0;
            int nBandwidth = 0;
            bool bIgnoreHikvision = false, bManual = false;
            string sLatitude = "", sLongitude = "", sMilestoneAddr = "";
            BriveVan.stAlarmDevice oDevice = new BriveVan.stAlarmDevice();
            EErr nClosed = Start(new[] { "System" }, f =>
            {
                SystemDlg oDlg = Filled(f);
                if (oDlg == null) return false;
                nPort = oDlg.ControlPort;
                nBandwidth = oDlg.BandwidthValue;
                bIgnoreHikvision = oDlg.IgnoreHikvision;
                sMilestoneAddr = oDlg.MilestoneAddr;
                oDlg.GetCoordinates(ref bManual, ref sLatitude, ref sLongitude);
                oDlg.GetAlarmDevice(1, ref oDevice);
                Click(oDlg, "BtnCancel");
                return true;
            });
            Assert.Equal(EErr.VSTERR_NONE, nClosed);
            Assert.Equal((ushort)9500, nPort);
            Assert.Equal(750, nBandwidth);
            Assert.True(bIgnoreHikvision);
            Assert.Equal("10.1.2.3", sMilestoneAddr);
            Assert.True(bManual);
            Assert.Equal(new[] { "45N30", "73W35" }, new[] { sLatitude, sLongitude });
            Assert.Equal(2, oDevice.AlarmDevice);
            Assert.Equal(1, oDevice.DeviceModel);
            Assert.Equal(3, oDevice.ComPort);
            Assert.Equal("10.4.5.6", oDevice.NetworkAddress);
        }

        [Fact]
        public void OtherClient_YesTakesAccessOver()
        {
            Directory.CreateDirectory(m_sServerDir);
            File.WriteAllText(Path.Combine(m_sServerDir, "config.lock"), "another client");
            List<string> aSeen = new List<string>();
            bool bOpened = false;

            EErr nResult = Start(new[] { "System" }, Answer("BtnYes", aSeen), f =>
            {
                SystemDlg oDlg = Filled(f);
                if (oDlg == null) return false;
                bOpened = true;
                Click(oDlg, "BtnCancel");
                return true;
            });

            Assert.Equal(new[] { "Configuration in use" }, aSeen);
            Assert.True(bOpened);
            Assert.Equal(EErr.VSTERR_NONE, nResult);
            // Taken over, then released on close.
            Assert.False(File.Exists(Path.Combine(m_sServerDir, "config.lock")));
        }

        // An unreadable configuration is a protocol failure; a server of another version is not compatible; a server
        // folder that cannot be reached (its config.vcss a folder, or itself under a file) fails as well.
        [Theory]
        [InlineData("not a configuration", "3.6.4", EErr.VSTERR_PROTOCOL, null)]
        [InlineData(null, "3.6.3", EErr.VSTERR_SERVER_NOT_COMPATIBLE, null)]
        [InlineData(null, "3.6.4", EErr.VSTERR_PROTOCOL, "config.vcss")]
        [InlineData(null, "3.6.4", EErr.VSTERR_TIMEOUT, "file")]
        public void ConnectionFailure_IsReported(string sConfig, string sVersion, EErr nExpected, string sBlocked)
        {
            Directory.CreateDirectory(m_sServerDir);
            if (sConfig != null) File.WriteAllText(Path.Combine(m_sServerDir, "config.vcss"), sConfig);
            if (sBlocked == "config.vcss") Directory.CreateDirectory(Path.Combine(m_sServerDir, sBlocked));
            if (sBlocked == "file")
            {
                File.WriteAllText(Path.Combine(m_sServerDir, sBlocked), "");
                Environment.SetEnvironmentVariable("VALROZO_SERVER_DIR", Path.Combine(m_sServerDir, sBlocked, "server"));
            }
            Environment.SetEnvironmentVariable("VALROZO_SERVER_VERSION", sVersion);
            List<string> aSeen = new List<string>();

            EErr nResult = Start(new[] { "System" }, Answer("BtnOk", aSeen));

            Assert.Equal(new[] { "Connection Failed" }, aSeen);
            Assert.Equal(nExpected, nResult);
            Assert.False(File.Exists(Path.Combine(m_sServerDir, "config.lock")));
        }
    }
}
