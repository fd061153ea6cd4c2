/*
 * Runs the program's System entry point through FormSteps.Run. Each lambda is a step that acts on
 * the topmost dialog, and clicks are posted so that modal forms open outside the timer's tick.
 * Answer steps record each message box as "title: text" in aSeen. The ServerFolder base points the
 * server folder variable at a folder of the test's own. xUnit's "Server" collection keeps these
 * tests from running in parallel with any other class in that collection. The wizard test then
 * reads the saved configuration back through Module1 and compares it with what the wizard was
 * given.
 */
using System.Collections.Generic;
using System.IO;
using CommonInterface;
using DialogInterface;
using GalraRo;
using Xunit;
using static Tests.FormSteps;

namespace Tests
{
    // Licence list and activation, and the setup wizard, from `ValroZo.exe System`, against a server folder of their own.
    [Collection("Server")]
    public class LicenceWizardTests : ServerFolder
    {
        [Fact]
        public void Licence_ActivationIsRefusedAndNothingBecomesLicensed()
        {
            List<string> aSeen = new List<string>();
            int nLicenses = -1;
            Run(new[] { "System" },
                On<SystemDlg>(d => Click(d.Parent, "BtnLicense", true)),
                On<ActivationDlg>(d => Click(d, "BtnAdd", true)),
                On<ActivationAddDlg>(d =>
                {
                    // The code is set directly. Activate is refused, and the next step answers the
                    // box this opens.
                    d.CertificateCode = "ABCDEFGH12345678";
                    Click(d.Parent, "BtnActivate", true);
                }),
                Answer(aSeen),
                On<ActivationAddDlg>(d => Click(d.Parent, "BtnCancel", true)),
                On<ActivationDlg>(d => Click(d, "BtnRemoveAll", true)),
                Answer(aSeen, "BtnYes"),
                Answer(aSeen),
                On<ActivationDlg>(d =>
                {
                    nLicenses = ((ConfigurableList)d.Controls.Find("listLicenses", true)[0]).GetLineCount();
                    Click(d.Parent, "BtnClose", true);
                }),
                On<SystemDlg>(d => Click(d.Parent, "BtnCancel", true)));

            // Three boxes in order: the refused activation, the removal confirmation answered with
            // Yes, and the failed removal.
            Assert.Equal(new[] { "Activation Failed: The license server refused the request.",
                "Remove License: Are you sure you want to completely remove the license from this system?",
                "License Removal Failed: The system failed to remove the license." }, aSeen);
            // The licence list is still empty after both attempts.
            Assert.Equal(0, nLicenses);
        }

        // The server's users stay; a PTZ Tracking camera (licence 3) is refused until the test gives the
        // server a PTZ licence; each camera records in the record page's mode and keeps the camera page's
        // communication and video source (Connect opens the live view with them), and so does a camera never clicked.
        [Fact]
        public unsafe void Wizard_CreatesCamerasHomePositionAndDrivesOnTheServer()
        {
            // One user account is saved before the run, so the later count of 1 shows the wizard
            // kept the server's users.
            CConfigServerSystem* pConfig = Stored();
            // 256 bytes, matching the length passed when the camera name is read back.
            sbyte* pName = stackalloc sbyte[256];
            stCfgFileUserAccount oUser = new stCfgFileUserAccount();
            List<string> aSeen = new List<string>();
            Module1.ConfigServerSystemAddUserAccount(pConfig, &oUser);
            Module1.ConfigServerSystemSave(pConfig, false);

            EErr nResult = Run(new[] { "System" },
                On<SystemDlg>(d => Click(d.Parent, "BtnWizard", true)),
                On<WizardPanelCamera>(p =>
                {
                    p.CameraName = "Gate";
                    p.SetTrackingType(3);
                    // Brand, model and protocol; they are read back as 2, 4 and 3 from the stored
                    // communication.
                    p.SetCamera(2, 4, 3);
                    p.NetworkAddress = "10.0.0.7";
                    p.NetworkPort = 8080;
                    p.NetworkUsername = "admin";
                    p.NetworkPassword = "secret";
                    p.SetNetCamStreamProfile(1);
                    // Connect is clicked before Next so that requests.log holds the live view
                    // request that is checked later.
                    Click(p, "BtnConnect", true);
                    Click(p.Parent, "BtnNext", true);
                }),
                On<WizardPanelHomePos>(p =>
                {
                    p.HomePosition = "Door";
                    Click(p.Parent, "BtnNext", true);
                }),
                On<WizardPanelRecord>(p =>
                {
                    // Local drive 3 is switched on and the record mode set to 2; both are checked
                    // after the run.
                    p.SetLocalDrive(3, true, true, "[D:]");
                    p.SetEnableMode(2);
                    Click(p.Parent, "BtnFinish", true);
                }),
                Answer(aSeen),
                On<WizardPanelRecord>(p =>
                {
                    // The PTZ licence is given only after the first Finish has been refused;
                    // Dispose sets the licences back to zero.
                    Stubs.Server.GiveLicences(1, 0, 0);
                    Click(p.Parent, "BtnFinish", true);
                }));
            Assert.Equal(new[] { "Saving Failed: The licence does not allow this many PTZ cameras." }, aSeen);
            // Saved (CDorrezoConfigForm.ShowDialog reports a save as VSTERR_NOTCONNECTED).
            Assert.Equal(EErr.VSTERR_NOTCONNECTED, nResult);

            // The server's configuration, as the next start receives it.
            ECamType eType;
            ECamLicense eLicense;
            bool bThermal;
            stCfgFilePreset oPreset;
            stCfgFileRecordingDrives oDrives;
            stCfgFileRecording oRecording;
            stCfgFileCommunication oComm;
            stCfgFileVideoSource oSource;
            // Read again from the saved file, after the run has closed the program.
            pConfig = Stored();
            // The wizard stored four cameras, with camera 0 being "Gate".
            Assert.Equal(4, Module1.ConfigServerSystemGetCameraCount(pConfig));
            Assert.Equal(1, Module1.ConfigServerSystemGetUserAccountCount(pConfig));
            Module1.ConfigServerSystemGetCameraDetails(pConfig, 0, pName, 256, &eType, &eLicense, &bThermal, 0);
            Assert.Equal("Gate", new string(pName));
            Assert.Equal(ECamType.CAM_TYPE_PTZ, eType);
            Assert.Equal((ECamLicense)3, eLicense);
            Assert.True(Module1.ConfigServerSystem_GetCommunication(pConfig, 0, &oComm));
            Assert.Equal("10.0.0.7 8080 admin secret 2 4 3", new string(oComm.szAddress) + " " + oComm.nPort + " " + new string(oComm.szUserName) + " " + new string(oComm.szPassword) + " " + oComm.nBrand + " " + oComm.nModel + " " + oComm.nProtocol);
            Assert.True(Module1.ConfigServerSystem_GetVideoSource(pConfig, 0, &oSource));
            Assert.Equal(1, oSource.nStreamProfile);
            Assert.Contains("live view 10.0.0.7:8080 user admin, camera 0", File.ReadAllText(Path.Combine(m_sServerDir, "requests.log")));
            // Camera 3 was never filled in, yet its recording holds the same mode 2.
            Assert.True(Module1.ConfigServerSystem_GetRecording(pConfig, 3, &oRecording));
            Assert.Equal(2, oRecording.bEnable);
            Assert.True(Module1.ConfigServerSystemGetPreset(pConfig, 0, 0, &oPreset));
            Assert.Equal("Door", new string(oPreset.szName));
            // Only PTZ cameras get a home position.
            Assert.Equal(0, Module1.ConfigServerSystemGetPresetCount(pConfig, 1));
            Assert.True(Module1.ConfigServerSystemGetRecordingDrives(pConfig, &oDrives));
            Assert.Equal(1, oDrives.bLocalDrive[3]);

            // Camera 3, never clicked, is stored as its page showed it: General accepts it untouched and keeps it.
            string sFile = Path.Combine(m_sServerDir, "config.vcss");
            // The file's bytes are taken before General reopens camera 3; accepting without
            // changes must leave the file identical byte for byte.
            byte[] aWizard = File.ReadAllBytes(sFile);
            Assert.Equal(EErr.VSTERR_NOTCONNECTED, Run(new[] { "General", "3" }, On<GeneralDlg>(d => Post(d, () => Raise(d, "ButtonAccept")))));
            Assert.Equal(aWizard, File.ReadAllBytes(sFile));
        }
    }
}
