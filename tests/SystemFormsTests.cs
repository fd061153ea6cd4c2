/*
 * Drives the system page's user list, e-mail, FTP, alarm-device and import/export forms through a
 * chain of steps, each handling one form or message box in turn. Helpers read the stored user
 * accounts as name/password pairs and raise the file-dialog events directly, so no file picker
 * opens. Most tests make changes in one start and check them in the stored configuration or in a
 * second start. Message box texts are collected in m_aSeen in the order they appear.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DialogInterface;
using GalraRo;
using GarneNix;
using Xunit;
using static Tests.FormSteps;

namespace Tests
{
    // Users, e-mail, FTP and import/export from the system page through Program.Main and the child forms.
    [Collection("Server")]
    public unsafe class SystemFormsTests : ServerFolder
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so this list starts empty every time.
        /// </summary>
        readonly List<string> m_aSeen = new List<string>();

        static void SetText(Control oParent, string sName, string sText) => oParent.Controls.Find(sName, true)[0].Text = sText;

        // Raises a StringEventArgs event of the system dialog (the file dialogs' answer) with a file name.
        static void RaiseFile(SystemDlg oDlg, string sEvent, string sFile)
        {
            // The event's delegate is read from its private field of the same name and posted to
            // the dialog instead of being called at once.
            var oHandler = (StringEventHandler)typeof(SystemDlg).GetField(sEvent, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(oDlg);
            Post(oDlg, () => oHandler(oDlg, new StringEventArgs(0, 0, sFile)));
        }

        static EErr Start(params Func<Form, bool>[] aSteps)
        {
            // Every start opens the system page; the steps then handle the forms in order.
            return Run(new[] { "System" }, aSteps);
        }

        static Action<SystemDlg> UserButton(string sButton, int nLine) => d =>
        {
            // The line is selected first so that Modify and Delete act on it; Add appends
            // whichever line is selected.
            ConfigurableList oList = (ConfigurableList)d.Controls.Find("listUsers", true)[0];
            oList.SelectLine(nLine);
            Click(oList, sButton, true);
        };

        static string[] Users(CConfigServerSystem* p)
        {
            stCfgFileUserAccount oUser;
            var aUsers = new List<string>();
            // The count is read again on each pass, and each account becomes "name/password".
            for (int i = 0; i < Module1.ConfigServerSystemGetUserAccountCount(p); i++)
            {
                Module1.ConfigServerSystemGetUserAccount(p, i, &oUser);
                aUsers.Add(new string(oUser.szUserName) + "/" + new string(oUser.szPassword));
            }
            return aUsers.ToArray();
        }

        static Action<UserAccountDlg> Account(string sName, string sPassword) => d =>
        {
            d.Username = sName;
            d.Password = sPassword;
            Click(d, "BtnAccept", true);
        };

        [Fact]
        public void Users_AddedModifiedDeleted()
        {
            Size oFormSize = Size.Empty, oAround = Size.Empty;
            EErr nResult = Start(
                On(UserButton("BtnAdd", 0)),
                On<UserAccountDlg>(d => { oFormSize = d.Parent.ClientSize; oAround = new Size(d.Right + d.Left, d.Bottom + d.Top); Account("bob", "pw1")(d); }),
                On(UserButton("BtnAdd", 0)), On(Account("carol", "pw2")),
                On(UserButton("BtnModify", 1)), On(Account("bobby", "pw3")),
                On(UserButton("BtnDelete", 0)),
                On<SystemDlg>(d => Click(d, "BtnAccept", true)));

            Assert.Equal(EErr.VSTERR_NOTCONNECTED, nResult);
            Assert.Equal(new[] { "bobby/pw3" }, Users(Stored()));
            // The form is its dialog with an even margin.
            Assert.Equal(oAround, oFormSize);
        }

        [Fact]
        public void UserAccount_EmptyNameAndPasswordMismatchAreRefused()
        {
            Start(
                On(UserButton("BtnAdd", 0)), On(Account("", "pw")), Answer(m_aSeen),
                On<UserAccountDlg>(d => { d.Username = "dave"; d.PasswordConfirm = "other"; Click(d, "BtnAccept", true); }), Answer(m_aSeen),
                On<UserAccountDlg>(d => Click(d, "BtnCancel", true)),
                On<SystemDlg>(d => Click(d, "BtnAccept", true)));

            Assert.Equal(new[] { "Invalid Username: The username cannot be empty.", "Invalid Password: The 2 passwords are not the same." }, m_aSeen);
            // Accepting the system page with no account added stores none.
            Assert.Empty(Users(Stored()));
        }

        [Fact]
        public void Email_ChangedAndTestAnswered()
        {
            int nEmptyPort = 0;
            bool bUserEnabled = true;
            Start(
                On<SystemDlg>(d => Click(d, "BtnEmail", true)),
                On<EmailSettingsDlg>(d =>
                {
                    d.EnableEmailNotifications = true;
                    d.SmtpServer = "smtp.example.org";
                    // An empty port reads as the standard SMTP port; without authentication the user name is greyed out.
                    SetText(d, "tbPort", "");
                    nEmptyPort = d.SmtpPort;
                    d.SmtpPort = 40025;
                    d.UseAuthentication = false;
                    bUserEnabled = d.Controls.Find("tbUsername", true)[0].Enabled;
                    d.Resolution = 9;
                    d.SendFrom = "cam@example.org";
                    d.SendTo = "me@example.org";
                    // The test is sent with the values entered so far, before Accept, as the
                    // request log checked below shows.
                    Click(d, "BtnTest", true);
                }),
                Answer(m_aSeen),
                On<EmailSettingsDlg>(d => Click(d, "BtnAccept", true)),
                On<SystemDlg>(d => Click(d, "BtnAccept", true)));

            string sShown = null;
            Start(
                On<SystemDlg>(d => Click(d, "BtnEmail", true)),
                On<EmailSettingsDlg>(d => { sShown = d.EnableEmailNotifications + " " + d.SmtpServer + ":" + d.SmtpPort + " " + d.Resolution; Click(d, "BtnCancel", true); }),
                On<SystemDlg>(d => Click(d, "BtnCancel", true)));
            // The resolution is held to the last entry of the list.
            Assert.Equal("True smtp.example.org:40025 5", sShown);
            Assert.Equal(25, nEmptyPort);
            Assert.False(bUserEnabled);
            Assert.StartsWith("Test E-mail Sent", m_aSeen.Single());
            Assert.Contains("test e-mail: server smtp.example.org:40025, from cam@example.org, to me@example.org, subject ", File.ReadAllText(Path.Combine(m_sServerDir, "requests.log")));
        }

        [Fact]
        public void Ftp_Changed()
        {
            Start(
                On<SystemDlg>(d => Click(d, "BtnFtp", true)),
                On<FtpSettingsDlg>(d =>
                {
                    d.EnableFtpNotifications = true;
                    d.Address1 = "ftp.example.org";
                    d.Port1 = 2121;
                    Click(d, "BtnAccept", true);
                }),
                On<SystemDlg>(d => Click(d, "BtnAccept", true)));

            string sShown = null;
            Start(
                On<SystemDlg>(d => Click(d, "BtnFtp", true)),
                On<FtpSettingsDlg>(d => { sShown = d.EnableFtpNotifications + " " + d.Address1 + ":" + d.Port1; Click(d, "BtnCancel", true); }),
                On<SystemDlg>(d => Click(d, "BtnCancel", true)));
            Assert.Equal("True ftp.example.org:2121", sShown);
        }

        [Fact]
        public void ExportThenImport_BringsTheConfigurationBack()
        {
            string sFile = Path.Combine(m_sServerDir, "export.cfg");
            Start(
                On(UserButton("BtnAdd", 0)), On(Account("bob", "pw1")),
                On<SystemDlg>(d => { d.ControlPort = 9500; RaiseFile(d, "ButtonExport", sFile); }), Answer(m_aSeen),
                On<SystemDlg>(d => Click(d, "BtnCancel", true)));
            Assert.Empty(Users(Stored()));

            Start(
                On<SystemDlg>(d => RaiseFile(d, "ButtonImport", sFile)),
                On<PasswordDlg>(d => { SetText(d, "tbNewPassword", "new"); SetText(d, "tbConfirmPassword", "new"); Click(d, "BtnAccept", true); }),
                Answer(m_aSeen),
                On<SystemDlg>(d => Click(d, "BtnAccept", true)));

            Assert.Equal(new[] { "Export Succeed: The configuration file has been saved.", "Import Succeed: The importation of the configuration file succeeded." }, m_aSeen);
            Assert.Equal(new[] { "bob/pw1" }, Users(Stored()));
            // The ports come with the file too.
            stCfgFileDvrSettings oDvr;
            Assert.True(Module1.ConfigServerSystemGetDvrSettings(Stored(), &oDvr));
            // nControlPort holds the 9500 that was set before the export.
            Assert.Equal(9500, oDvr.nControlPort);
        }

        // A serial alarm device may not take the COM port of a PTZ camera on a serial line.
        [Fact]
        public void AlarmDevice_OnTheComPortOfAnAnalogPtzCameraIsRefused()
        {
            // A cancelled first start comes before the stored configuration is read and changed
            // here.
            Start(On<SystemDlg>(d => Click(d, "BtnCancel", true)));
            CConfigServerSystem* p = Stored();
            // Camera 0 becomes source type 1 on COM port value 2 and is saved so the next start
            // sees it.
            stCfgFileVideoSource oSource = new stCfgFileVideoSource { nSourceType = 1 };
            stCfgFileCommunication oComm = new stCfgFileCommunication { nComPort = 2 };
            Module1.ConfigServerSystem_SetVideoSource(p, 0, &oSource);
            Module1.ConfigServerSystem_SetCommunication(p, 0, &oComm);
            Assert.True(Module1.ConfigServerSystemSave(p, false));

            Start(
                On<SystemDlg>(d => Click(d, "BtnAlarmDevices", true)),
                f =>
                {
                    if (!(f is AlarmSettingsForm o)) return false;
                    // Alarm device value 2 on port value 2 takes the same port as camera 0, which
                    // the refusal shows as COM3.
                    o.SetDevice1(new BriveVan.stAlarmDevice { AlarmDevice = 2, ComPort = 2 });
                    Click(o, "BtnAccept", true);
                    return true;
                },
                Answer(m_aSeen),
                f => { if (f is AlarmSettingsForm) Click(f, "BtnCancel", true); return f is AlarmSettingsForm; },
                On<SystemDlg>(d => Click(d, "BtnCancel", true)));

            Assert.Equal(new[] { "COM Port in use by camera: The following port cannot be selected because it's already in use by a camera: COM3" }, m_aSeen);
        }

        [Fact]
        public void Import_BrokenFileOrWrongPasswordChangesNothing()
        {
            Directory.CreateDirectory(m_sServerDir);
            string sBroken = Path.Combine(m_sServerDir, "broken.cfg"), sFile = Path.Combine(m_sServerDir, "admin.cfg");
            File.WriteAllText(sBroken, "not a configuration");
            // A separate configuration with the account admin/secret is built in memory and
            // exported to admin.cfg, but never saved as the server's configuration.
            CConfigServerSystem* p = Module1.CreateConfigServerSystem();
            stCfgFileUserAccount oAdmin = new stCfgFileUserAccount();
            Module1.CopyStringAnsi(oAdmin.szUserName, 256, "admin");
            Module1.CopyStringAnsi(oAdmin.szPassword, 256, "secret");
            Module1.ConfigServerSystemAddUserAccount(p, &oAdmin);
            // The file name goes through a pinned 1024-byte buffer, the size CopyStringAnsi is
            // told.
            fixed (sbyte* s = new sbyte[1024])
            {
                Module1.CopyStringAnsi(s, 1024, sFile);
                Module1.ConfigServerSystemSetCompressedFilename(p, s);
            }
            Assert.True(Module1.ConfigServerSystemExport(p));

            Start(
                On<SystemDlg>(d => RaiseFile(d, "ButtonImport", sBroken)), Answer(m_aSeen),
                On<SystemDlg>(d => RaiseFile(d, "ButtonImport", sFile)),
                On<PasswordDlg>(d => { SetText(d, "tbOldPassword", "wrong"); SetText(d, "tbNewPassword", "new"); SetText(d, "tbConfirmPassword", "new"); Click(d, "BtnAccept", true); }),
                Answer(m_aSeen),
                On<PasswordDlg>(d => Click(d, "BtnCancel", true)),
                Answer(m_aSeen),
                On<SystemDlg>(d => Click(d, "BtnAccept", true)));

            Assert.Equal(new[] { "Import Failed: The configuration file is not valid.", "Invalid Password: The old password is not exact.", "Import Failed: The importation failed." }, m_aSeen);
            // Accepting after the failed imports stores no account.
            Assert.Empty(Users(Stored()));
        }
    }
}
