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
using ValroZo;
using Xunit;

namespace Tests
{
    // Jobs J2-J5 from the system page (users, e-mail, FTP, import/export) through Program.Main and the child forms.
    [Collection("Server")]
    public unsafe class SystemFormsTests : IDisposable
    {
        readonly string m_sServerDir = Path.Combine(Path.GetTempPath(), "valrozo_" + Guid.NewGuid().ToString("N"));
        readonly List<string> m_aSeen = new List<string>();

        public SystemFormsTests()
        {
            Environment.SetEnvironmentVariable("VALROZO_SERVER_DIR", m_sServerDir);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("VALROZO_SERVER_DIR", null);
            Directory.Delete(m_sServerDir, true);
        }

        // Clicks are posted, so a modal form they open does not run inside the timer's tick.
        static void Click(Control oParent, string sName)
        {
            Control oBtn = oParent.Controls.Find(sName, true)[0];
            MethodInfo oRaise = oBtn.GetType().GetMethod("RaiseButtonClickEvent", BindingFlags.NonPublic | BindingFlags.Instance);
            oBtn.BeginInvoke((MethodInvoker)(() => oRaise.Invoke(oBtn, null)));
        }

        static void SetText(Control oParent, string sName, string sText) => oParent.Controls.Find(sName, true)[0].Text = sText;

        // Raises a StringEventArgs event of the system dialog (the file dialogs' answer) with a file name.
        static void RaiseFile(SystemDlg oDlg, string sEvent, string sFile)
        {
            var oHandler = (StringEventHandler)typeof(SystemDlg).GetField(sEvent, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(oDlg);
            oDlg.BeginInvoke((MethodInvoker)(() => oHandler(oDlg, new StringEventArgs(0, 0, sFile))));
        }

        static EErr Start(params Func<Form, bool>[] aSteps)
        {
            return FormSteps.Run(new[] { "System" }, aSteps);
        }

        // A step on the system dialog once it is filled and no other form is open.
        static Func<Form, bool> OnSystem(Action<SystemDlg> oAction) => f =>
        {
            SystemDlg oDlg = (f as SystemForm)?.Controls.OfType<SystemDlg>().FirstOrDefault();
            if (oDlg == null || !oDlg.Visible || Application.OpenForms.Cast<Form>().Any(o => o != f && o.Visible)) return false;
            oAction(oDlg);
            return true;
        };

        // A step on the dialog of a child form of type F.
        static Func<Form, bool> On<F, D>(Action<D> oAction) where F : Form where D : Control => f =>
        {
            if (!(f is F)) return false;
            oAction(f.Controls.OfType<D>().First());
            return true;
        };

        static Action<SystemDlg> UserButton(string sButton, int nLine) => d =>
        {
            ConfigurableList oList = (ConfigurableList)d.Controls.Find("listUsers", true)[0];
            oList.SelectLine(nLine);
            Click(oList, sButton);
        };

        // Notes the message box's title and text, then closes it.
        Func<Form, bool> Answer(string sButton = "BtnOk") => f =>
        {
            if (!(f is MsgBox)) return false;
            m_aSeen.Add(f.Text + ": " + f.Controls.Find("labelDesc", true)[0].Text);
            Click(f, sButton);
            return true;
        };

        // The configuration the server holds.
        CConfigServerSystem* Stored()
        {
            CConfigServerSystem* p = Module1.CreateConfigServerSystem();
            fixed (sbyte* s = new sbyte[1024])
            {
                Module1.CopyStringAnsi(s, 1024, Path.Combine(m_sServerDir, "config.vcss"));
                Module1.ConfigServerSystemSetFilename(p, s);
            }
            Assert.True(Module1.ConfigServerSystemLoad(p));
            return p;
        }

        static string[] Users(CConfigServerSystem* p)
        {
            stCfgFileUserAccount oUser;
            var aUsers = new List<string>();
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
            Click(d, "BtnAccept");
        };

        [Fact]
        public void Users_AddedModifiedDeleted()
        {
            Size oFormSize = Size.Empty, oAround = Size.Empty;
            EErr nResult = Start(
                OnSystem(UserButton("BtnAdd", 0)),
                On<UserAccountForm, UserAccountDlg>(d => { oFormSize = d.Parent.ClientSize; oAround = new Size(d.Right + d.Left, d.Bottom + d.Top); Account("bob", "pw1")(d); }),
                OnSystem(UserButton("BtnAdd", 0)), On<UserAccountForm, UserAccountDlg>(Account("carol", "pw2")),
                OnSystem(UserButton("BtnModify", 0)), On<UserAccountForm, UserAccountDlg>(Account("bobby", "pw3")),
                OnSystem(UserButton("BtnDelete", 1)),
                OnSystem(d => Click(d, "BtnAccept")));

            Assert.Equal(EErr.VSTERR_NOTCONNECTED, nResult);
            Assert.Equal(new[] { "bobby/pw3" }, Users(Stored()));
            // The form is its dialog with an even margin.
            Assert.Equal(oAround, oFormSize);
        }

        [Fact]
        public void UserAccount_EmptyNameAndPasswordMismatchAreRefused()
        {
            Start(
                OnSystem(UserButton("BtnAdd", 0)), On<UserAccountForm, UserAccountDlg>(Account("", "pw")), Answer(),
                On<UserAccountForm, UserAccountDlg>(d => { d.Username = "dave"; d.PasswordConfirm = "other"; Click(d, "BtnAccept"); }), Answer(),
                On<UserAccountForm, UserAccountDlg>(d => Click(d, "BtnCancel")),
                OnSystem(d => Click(d, "BtnAccept")));

            Assert.Equal(new[] { "Invalid Username: The username cannot be empty.", "Invalid Password: The 2 passwords are not the same." }, m_aSeen);
            Assert.Empty(Users(Stored()));
        }

        [Fact]
        public void Email_ChangedAndTestAnswered()
        {
            Start(
                OnSystem(d => Click(d, "BtnEmail")),
                On<EmailSettingsForm, EmailSettingsDlg>(d =>
                {
                    d.EnableEmailNotifications = true;
                    d.SmtpServer = "smtp.example.org";
                    d.SmtpPort = 40025;
                    d.SendFrom = "cam@example.org";
                    d.SendTo = "me@example.org";
                    Click(d, "BtnTest");
                }),
                Answer(),
                On<EmailSettingsForm, EmailSettingsDlg>(d => Click(d, "BtnAccept")),
                OnSystem(d => Click(d, "BtnAccept")));

            stCfgFileEmailSettings oEmail;
            Assert.True(Module1.ConfigServerSystemGetEmailSettings(Stored(), &oEmail));
            Assert.Equal("smtp.example.org", new string(oEmail.szServer));
            Assert.Equal(40025, (ushort)oEmail.nPort);
            Assert.Equal(1, oEmail.bEnable);
            Assert.StartsWith("Test E-mail Sent", m_aSeen.Single());
            Assert.Contains("test e-mail: server smtp.example.org:40025, from cam@example.org, to me@example.org, subject ", File.ReadAllText(Path.Combine(m_sServerDir, "requests.log")));
        }

        [Fact]
        public void Ftp_Changed()
        {
            Start(
                OnSystem(d => Click(d, "BtnFtp")),
                On<FtpSettingsForm, FtpSettingsDlg>(d =>
                {
                    d.EnableFtpNotifications = true;
                    d.Address1 = "ftp.example.org";
                    d.Port1 = 2121;
                    Click(d, "BtnAccept");
                }),
                OnSystem(d => Click(d, "BtnAccept")));

            stCfgFileFtpSettings oFtp;
            Assert.True(Module1.ConfigServerSystemGetFtpSettings(Stored(), &oFtp));
            Assert.Equal("ftp.example.org", new string(oFtp.szAddress1));
            Assert.Equal(2121, oFtp.nPort1);
            Assert.Equal(1, oFtp.bEnable);
        }

        [Fact]
        public void ExportThenImport_BringsTheConfigurationBack()
        {
            string sFile = Path.Combine(m_sServerDir, "export.cfg");
            Start(
                OnSystem(UserButton("BtnAdd", 0)), On<UserAccountForm, UserAccountDlg>(Account("bob", "pw1")),
                OnSystem(d => { d.ControlPort = 9500; RaiseFile(d, "ButtonExport", sFile); }), Answer(),
                OnSystem(d => Click(d, "BtnCancel")));
            Assert.Empty(Users(Stored()));

            Start(
                OnSystem(d => RaiseFile(d, "ButtonImport", sFile)),
                On<PasswordForm, PasswordDlg>(d => { SetText(d, "tbNewPassword", "new"); SetText(d, "tbConfirmPassword", "new"); Click(d, "BtnAccept"); }),
                Answer(),
                OnSystem(d => Click(d, "BtnAccept")));

            Assert.Equal(new[] { "Export Succeed: The configuration file has been saved.", "Import Succeed: The importation of the configuration file succeeded." }, m_aSeen);
            Assert.Equal(new[] { "bob/pw1" }, Users(Stored()));
            // The ports come with the file too.
            stCfgFileDvrSettings oDvr;
            Assert.True(Module1.ConfigServerSystemGetDvrSettings(Stored(), &oDvr));
            Assert.Equal(9500, oDvr.nControlPort);
        }

        // A serial alarm device may not take the COM port of a PTZ camera on a serial line.
        [Fact]
        public void AlarmDevice_OnTheComPortOfAnAnalogPtzCameraIsRefused()
        {
            Start(OnSystem(d => Click(d, "BtnCancel")));
            CConfigServerSystem* p = Stored();
            stCfgFileVideoSource oSource = new stCfgFileVideoSource { nSourceType = 1 };
            stCfgFileCommunication oComm = new stCfgFileCommunication { nComPort = 2 };
            Module1.ConfigServerSystem_SetVideoSource(p, 0, &oSource);
            Module1.ConfigServerSystem_SetCommunication(p, 0, &oComm);
            Assert.True(Module1.ConfigServerSystemSave(p, false));

            Start(
                OnSystem(d => Click(d, "BtnAlarmDevices")),
                f =>
                {
                    if (!(f is AlarmSettingsForm o)) return false;
                    o.SetDevice1(new BriveVan.stAlarmDevice { AlarmDevice = 2, ComPort = 2 });
                    Click(o, "BtnAccept");
                    return true;
                },
                Answer(),
                f => { if (f is AlarmSettingsForm) Click(f, "BtnCancel"); return f is AlarmSettingsForm; },
                OnSystem(d => Click(d, "BtnCancel")));

            Assert.Equal(new[] { "COM Port in use by camera: The following port cannot be selected because it's already in use by a camera: COM3" }, m_aSeen);
        }

        [Fact]
        public void Import_BrokenFileOrWrongPasswordChangesNothing()
        {
            Directory.CreateDirectory(m_sServerDir);
            string sBroken = Path.Combine(m_sServerDir, "broken.cfg"), sFile = Path.Combine(m_sServerDir, "admin.cfg");
            File.WriteAllText(sBroken, "not a configuration");
            CConfigServerSystem* p = Module1.CreateConfigServerSystem();
            stCfgFileUserAccount oAdmin = new stCfgFileUserAccount();
            Module1.CopyStringAnsi(oAdmin.szUserName, 256, "admin");
            Module1.CopyStringAnsi(oAdmin.szPassword, 256, "secret");
            Module1.ConfigServerSystemAddUserAccount(p, &oAdmin);
            fixed (sbyte* s = new sbyte[1024])
            {
                Module1.CopyStringAnsi(s, 1024, sFile);
                Module1.ConfigServerSystemSetCompressedFilename(p, s);
            }
            Assert.True(Module1.ConfigServerSystemExport(p));

            Start(
                OnSystem(d => RaiseFile(d, "ButtonImport", sBroken)), Answer(),
                OnSystem(d => RaiseFile(d, "ButtonImport", sFile)),
                On<PasswordForm, PasswordDlg>(d => { SetText(d, "tbOldPassword", "wrong"); SetText(d, "tbNewPassword", "new"); SetText(d, "tbConfirmPassword", "new"); Click(d, "BtnAccept"); }),
                Answer(),
                On<PasswordForm, PasswordDlg>(d => Click(d, "BtnCancel")),
                Answer(),
                OnSystem(d => Click(d, "BtnAccept")));

            Assert.Equal(new[] { "Import Failed: The configuration file is not valid.", "Invalid Password: The old password is not exact.", "Import Failed: The importation failed." }, m_aSeen);
            Assert.Empty(Users(Stored()));
        }
    }
}
