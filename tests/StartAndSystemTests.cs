/*
 * Runs the system page through Program.Main and checks what a second start reads back, how a
 * configuration lock held by another client is handled, and which error code each kind of
 * unreadable or unreachable server gives. Settings are written in one run and read in a later one,
 * so each check spans two starts against the same folder. A config.lock file in the server folder
 * marks the configuration as taken, and the tests check that it is gone when the run ends.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DialogInterface;
using Xunit;
using static Tests.FormSteps;

namespace Tests
{
    // The start and the system settings through Program.Main against a server folder of their own.
    // The server stand-in reads VALROZO_SERVER_DIR, so every test class that starts forms shares this collection.
    [Collection("Server")]
    public class StartAndSystemTests : ServerFolder
    {
        [Fact]
        public void System_ChangesSurviveAcceptAndShowOnNextStart()
        {
            // The bandwidth goes through the transmission sub-form, which gets the current value and hands back the accepted one.
            EErr nSaved = Run(new[] { "System" }, On<SystemDlg>(d =>
            {
                d.ControlPort = 9500;
                d.IgnoreHikvision = true;
                d.MilestoneAddr = "10.1.2.3";
                d.SetCoordinates(true, "45N30", "73W35");
                d.SetAlarmDevice(1, new BriveVan.stAlarmDevice { AlarmDevice = 2, DeviceModel = 1, ComPort = 3, NetworkAddress = "10.4.5.6" });
                Click(d, "BtnTransmission", true);
            }), f =>
            {
                // A step answers false for any form it does not handle; here it handles only the
                // transmission sub-form.
                if (!(f is TransmissionForm oSub)) return false;
                oSub.BandwidthValue = 750;
                return Click(oSub, "BtnAccept");
            }, On<SystemDlg>(d => Click(d, "BtnAccept")));
            // A saved configuration is reported as VSTERR_NOTCONNECTED (CDorrezoConfigForm.ShowDialog).
            Assert.Equal(EErr.VSTERR_NOTCONNECTED, nSaved);
            // The lock is gone once the run ends, so a later start finds the configuration free.
            Assert.False(File.Exists(Path.Combine(m_sServerDir, "config.lock")));

            ushort nPort = 0;
            int nBandwidth = 0;
            bool bIgnoreHikvision = false, bManual = false;
            string sLatitude = "", sLongitude = "", sMilestoneAddr = "";
            BriveVan.stAlarmDevice oDevice = new BriveVan.stAlarmDevice();
            EErr nClosed = Run(new[] { "System" }, On<SystemDlg>(d =>
            {
                nPort = d.ControlPort;
                bIgnoreHikvision = d.IgnoreHikvision;
                sMilestoneAddr = d.MilestoneAddr;
                d.GetCoordinates(ref bManual, ref sLatitude, ref sLongitude);
                d.GetAlarmDevice(1, ref oDevice);
                Click(d, "BtnTransmission", true);
            }), f =>
            {
                if (!(f is TransmissionForm oSub)) return false;
                nBandwidth = oSub.BandwidthValue;
                return Click(oSub, "BtnCancel");
            }, On<SystemDlg>(d => Click(d, "BtnCancel")));
            // Cancel saves nothing, so this run ends with VSTERR_NONE rather than the code a save
            // gives.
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
            // A lock written before the start makes the run ask first, and the answer Yes lets the
            // system page open.
            File.WriteAllText(Path.Combine(m_sServerDir, "config.lock"), "another client");
            List<string> aSeen = new List<string>();
            bool bOpened = false;

            EErr nResult = Run(new[] { "System" }, Answer(aSeen, "BtnYes"), On<SystemDlg>(d =>
            {
                bOpened = true;
                Click(d, "BtnCancel");
            }));

            // Single fails if more than one message box was seen, so the takeover question must be
            // the only one.
            Assert.StartsWith("Configuration in use: ", aSeen.Single());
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
            // A folder named config.vcss takes the configuration file's place, so it cannot be
            // read as one.
            if (sBlocked == "config.vcss") Directory.CreateDirectory(Path.Combine(m_sServerDir, sBlocked));
            if (sBlocked == "file")
            {
                File.WriteAllText(Path.Combine(m_sServerDir, sBlocked), "");
                // The server folder is pointed below a plain file, so it can be neither created
                // nor read, and the run ends with VSTERR_TIMEOUT.
                Environment.SetEnvironmentVariable("VALROZO_SERVER_DIR", Path.Combine(m_sServerDir, sBlocked, "server"));
            }
            // Every row sets the version, so the row with 3.6.3 is the only one that differs on
            // it.
            Environment.SetEnvironmentVariable("VALROZO_SERVER_VERSION", sVersion);
            List<string> aSeen = new List<string>();

            EErr nResult = Run(new[] { "System" }, Answer(aSeen));

            // The failure is shown in a single message box before the code is returned, and no
            // lock is left behind.
            Assert.StartsWith("Connection Failed: ", aSeen.Single());
            Assert.Equal(nExpected, nResult);
            Assert.False(File.Exists(Path.Combine(m_sServerDir, "config.lock")));
        }
    }
}
