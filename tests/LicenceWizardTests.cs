using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CommonInterface;
using DialogInterface;
using GalraRo;
using ValroZo;
using Xunit;

namespace Tests
{
    // J6 (licence list and activation) and J7 (setup wizard) from `ValroZo.exe System`, against a server folder of their own.
    [Collection("Server")]
    public class LicenceWizardTests : IDisposable
    {
        readonly string m_sServerDir = Path.Combine(Path.GetTempPath(), "valrozo_" + Guid.NewGuid().ToString("N"));

        public LicenceWizardTests()
        {
            Environment.SetEnvironmentVariable("VALROZO_SERVER_DIR", m_sServerDir);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("VALROZO_SERVER_DIR", null);
            Stubs.Server.GiveLicences(0, 0, 0);
            Directory.Delete(m_sServerDir, true);
        }

        // Posted, so a dialog the click opens runs its modal loop outside the timer's tick (Mono holds a busy timer).
        static bool Click(Control oParent, string sName)
        {
            Control oBtn = oParent.Controls.Find(sName, false).FirstOrDefault() ?? oParent.Controls.Find(sName, true)[0];
            oBtn.BeginInvoke((MethodInvoker)(() => oBtn.GetType().GetMethod("RaiseButtonClickEvent", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(oBtn, null)));
            return true;
        }

        // Runs the start; each step is tried on the open forms from a timer until it acts, then the next one.
        static EErr Start(params Func<Form, bool>[] aSteps)
        {
            return FormSteps.Run(new[] { "System" }, aSteps);
        }

        static T Shown<T>(Form f) where T : Control
        {
            T o = f.Controls.OfType<T>().FirstOrDefault();
            return o != null && o.Visible ? o : null;
        }

        [Fact]
        public void Licence_ActivationIsRefusedAndNothingBecomesLicensed()
        {
            List<string> aSeen = new List<string>();
            int nLicenses = -1;
            // A step that notes the message box's title and text and answers it with sButton.
            Func<string, Func<Form, bool>> Answer = sButton => f =>
            {
                if (!(f is MsgBox)) return false;
                aSeen.Add(f.Text + ": " + f.Controls.Find("labelDesc", true)[0].Text);
                return Click(f, sButton);
            };

            Start(f => f is SystemForm && Shown<SystemDlg>(f) != null && Click(f, "BtnLicense"),
                f => f is ActivationForm && Click(Shown<ActivationDlg>(f), "BtnAdd"),
                f =>
                {
                    if (!(f is ActivationAddForm)) return false;
                    Shown<ActivationAddDlg>(f).CertificateCode = "ABCDEFGH12345678";
                    return Click(f, "BtnActivate");
                },
                Answer("BtnOk"),
                f => f is ActivationAddForm && Click(f, "BtnCancel"),
                f => f is ActivationForm && Click(Shown<ActivationDlg>(f), "BtnRemoveAll"),
                Answer("BtnYes"),
                Answer("BtnOk"),
                f =>
                {
                    if (!(f is ActivationForm)) return false;
                    nLicenses = Shown<ActivationDlg>(f).GetLicenseCount();
                    return Click(f, "BtnClose");
                },
                f => f is SystemForm && Click(f, "BtnCancel"));

            Assert.Equal(new[] { "Activation Failed: The license server refused the request.",
                "Remove License: Are you sure you want to completely remove the license from this system?",
                "License Removal Failed: The system failed to remove the license." }, aSeen);
            Assert.Equal(0, nLicenses);
        }

        // The server's users stay; a PTZ Tracking camera (licence 3) is refused until the test gives the
        // server a PTZ licence; each camera records in the record page's mode and keeps the camera page's
        // communication and video source (Connect opens the live view with them).
        [Fact]
        public unsafe void Wizard_CreatesCamerasHomePositionAndDrivesOnTheServer()
        {
            CConfigServerSystem* pConfig = Module1.CreateConfigServerSystem();
            sbyte* pName = stackalloc sbyte[256];
            stCfgFileUserAccount oUser = new stCfgFileUserAccount();
            List<string> aSeen = new List<string>();
            Stubs.Server.Open(Stubs.Server.Create());
            Module1.CopyStringAnsi(pName, 256, Path.Combine(m_sServerDir, "config.vcss"));
            Module1.ConfigServerSystemSetFilename(pConfig, pName);
            Assert.True(Module1.ConfigServerSystemLoad(pConfig));
            Module1.ConfigServerSystemAddUserAccount(pConfig, &oUser);
            Module1.ConfigServerSystemSave(pConfig, false);

            EErr nResult = Start(f => f is SystemForm && Shown<SystemDlg>(f) != null && Click(f, "BtnWizard"),
                f =>
                {
                    WizardPanelCamera oPanel = f is WizardForm ? Shown<WizardPanelCamera>(f) : null;
                    if (oPanel == null) return false;
                    oPanel.CameraName = "Gate";
                    oPanel.SetTrackingType(3);
                    oPanel.SetCamera(2, 4, 3);
                    oPanel.NetworkAddress = "10.0.0.7";
                    oPanel.NetworkPort = 8080;
                    oPanel.NetworkUsername = "admin";
                    oPanel.NetworkPassword = "secret";
                    oPanel.SetNetCamStreamProfile(1);
                    return Click(oPanel, "BtnConnect") && Click(f, "BtnNext");
                },
                f =>
                {
                    WizardPanelHomePos oPanel = Shown<WizardPanelHomePos>(f);
                    if (oPanel == null) return false;
                    oPanel.HomePosition = "Door";
                    return Click(f, "BtnNext");
                },
                f =>
                {
                    WizardPanelRecord oPanel = Shown<WizardPanelRecord>(f);
                    if (oPanel == null) return false;
                    oPanel.SetLocalDrive(3, true, true, "[D:]");
                    oPanel.SetEnableMode(2);
                    return Click(f, "BtnFinish");
                },
                f =>
                {
                    if (!(f is MsgBox)) return false;
                    aSeen.Add(f.Controls.Find("labelDesc", true)[0].Text);
                    return Click(f, "BtnOk");
                },
                f =>
                {
                    if (!(f is WizardForm) || Application.OpenForms.OfType<MsgBox>().Any()) return false;
                    Stubs.Server.GiveLicences(1, 0, 0);
                    return Click(f, "BtnFinish");
                });
            Assert.Equal(new[] { "The licence does not allow this many PTZ cameras." }, aSeen);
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
            Module1.CopyStringAnsi(pName, 256, Path.Combine(m_sServerDir, "config.vcss"));
            Module1.ConfigServerSystemSetFilename(pConfig, pName);
            Assert.True(Module1.ConfigServerSystemLoad(pConfig));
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
            Assert.True(Module1.ConfigServerSystem_GetRecording(pConfig, 3, &oRecording));
            Assert.Equal(2, oRecording.bEnable);
            Assert.True(Module1.ConfigServerSystemGetPreset(pConfig, 0, 0, &oPreset));
            Assert.Equal("Door", new string(oPreset.szName));
            // Only PTZ cameras get a home position.
            Assert.Equal(0, Module1.ConfigServerSystemGetPresetCount(pConfig, 1));
            Assert.True(Module1.ConfigServerSystemGetRecordingDrives(pConfig, &oDrives));
            Assert.Equal(1, oDrives.bLocalDrive[3]);
        }
    }
}
