/*
 * Edits e-mail notification settings held in native structs for a host form. The constructor
 * allocates three form-owned native buffers, and the host must call SetInstalledPath,
 * SetOriginalConfig and SetSystemConnection before the form loads, because Load reads the path and
 * the original settings. FillGUI copies the original settings into the dialog control. Accept
 * makes RefreshFromGUI write the control's values into the temp buffer at fixed byte offsets; the
 * host then reads bSelectedAccept and GetModifiedConfig. The Test button sends a test e-mail
 * through the system connection, and Dispose frees the buffers in Cleanup.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using ValvoLia;
using GarneNix;

namespace ValroZo
{
    public partial class EmailSettingsForm : Form
    {
        /// <summary>
        /// A 260-byte native buffer from the constructor, filled by SetInstalledPath and read as a
        /// C string when the caption folder is built.
        /// </summary>
        protected unsafe sbyte*  m_pInstalledPath;
        protected bool m_bClosing;
        protected bool m_bSelectedAccept;

        /// <summary>
        /// Stored as given and not freed here; the test e-mail request goes through it.
        /// </summary>
        protected unsafe CVstSystemConnectionWrapper * m_pSystemConnection;
        /// <summary>
        /// Both settings buffers are owned by the form; after SetOriginalConfig they hold the same
        /// bytes until RefreshFromGUI overwrites the temp one.
        /// </summary>
        protected unsafe stCfgFileEmailSettings * m_pEmailSettingsOriginal;
        protected unsafe stCfgFileEmailSettings * m_pEmailSettingsTemp;

        /// <summary>
        /// Caption texts filled by LoadOemSkin from EmailSettings.ini, each with a built-in
        /// default; the test handler uses them.
        /// </summary>
        protected string m_sTestSubject;
        protected string m_sTestBody;
        protected string m_sMsgTestSucceed1;
        protected string m_sMsgTestSucceed2;
        protected string m_sMsgTestFailed1;
        protected string m_sMsgTestFailed2;

        public unsafe EmailSettingsForm()
        {
            InitializeComponent();

            // The length matches the 260 limit SetInstalledPath passes to strcpy_s.
            m_pInstalledPath = (sbyte *)Module1.AllocateZeroed(260);
            m_pEmailSettingsOriginal = (stCfgFileEmailSettings *)Module1.AllocateZeroed(sizeof(stCfgFileEmailSettings));
            m_pEmailSettingsTemp = (stCfgFileEmailSettings *)Module1.AllocateZeroed(sizeof(stCfgFileEmailSettings));
        }

        public unsafe void SetInstalledPath(sbyte * pPath)
        {
            // Copies at most 260 bytes, path terminator included, into the buffer m_pInstalledPath
            // already points to; that buffer must exist before this call.
            Module1.strcpy_s(m_pInstalledPath, 260, pPath);
        }

        /// <summary>
        /// The dialog shows a copy of these settings; Accept writes the copy returned by
        /// GetModifiedConfig.
        /// </summary>
        public unsafe void SetOriginalConfig(stCfgFileEmailSettings* pEmailSettings)
        {
            *m_pEmailSettingsOriginal = *pEmailSettings;
            *m_pEmailSettingsTemp = *pEmailSettings;
        }

        public unsafe void SetSystemConnection(CVstSystemConnectionWrapper* pSystemConnection)
        {
            // Only the pointer is kept, so the connection must stay valid while the form can send
            // a test e-mail.
            m_pSystemConnection = pSystemConnection;
        }

        /// <summary>
        /// Hands out the form's own buffer; it is freed in Cleanup when the form is disposed, so
        /// the caller must copy it before then.
        /// </summary>
        public unsafe void GetModifiedConfig(stCfgFileEmailSettings** pEmailSettings)
        {
            *pEmailSettings = m_pEmailSettingsTemp;
        }

        /// <summary>
        /// True only if Accept closed the form during its latest showing; Load and Cancel reset it.
        /// </summary>
        public bool bSelectedAccept()
        {
            return m_bSelectedAccept;
        }

        /// <summary>
        /// The dialog control whose properties FillGUI, RefreshFromGUI and the test handler read
        /// and write.
        /// </summary>
        private DialogInterface.EmailSettingsDlg emailSettingsDlg1;
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Lets exceptions that corrupt process state, which native code can raise, reach this
        /// method's finally blocks under .NET Framework.
        /// </summary>
        [ HandleProcessCorruptedStateExceptions ]
        protected override void Dispose ( [ MarshalAs ( UnmanagedType.U1 ) ] bool disposing )
        {
            // Both branches call Cleanup, but only an explicit dispose also disposes the component
            // container.
            if (disposing)
                try
                {
                    Cleanup();
                    if (components != null)
                        components.Dispose();
                }
                finally
                {
                    // Runs even when Cleanup throws, so the base form is always disposed.
                    base.Dispose(disposing);
                }
            else
                try
                {
                    Cleanup();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            
        }

        /// <summary>
        /// Each pointer is set to null after freeing, so a second call, from Dispose(true) and then
        /// Dispose(false), does not free it twice.
        /// </summary>
        protected unsafe void Cleanup()
        {
            // Copying the field first lets the null check and the free work on one value before
            // the field is cleared.
            sbyte * pInstalledPath = m_pInstalledPath;
            if (pInstalledPath != null)
            {
                // The allocator arguments must match those used for the allocation, or the memory
                // goes back to a different pool.
                Module1.FreeMemory(Module1.GetMemoryPool(20000000, false, 60.0, 35.0, 3.75, 0.9375, 0.234375, 0.078125), pInstalledPath);
                m_pInstalledPath = null;
            }
            stCfgFileEmailSettings * pEmailSettingsOriginal = m_pEmailSettingsOriginal;
            if (pEmailSettingsOriginal != null)
            {
                Module1.FreeMemory(Module1.GetMemoryPool(20000000, false, 60.0, 35.0, 3.75, 0.9375, 0.234375, 0.078125), pEmailSettingsOriginal);
                m_pEmailSettingsOriginal = null;
            }
            stCfgFileEmailSettings * pEmailSettingsTemp = m_pEmailSettingsTemp;
            if (pEmailSettingsTemp != null)
            {
                Module1.FreeMemory(Module1.GetMemoryPool(20000000, false, 60.0, 35.0, 3.75, 0.9375, 0.234375, 0.078125), pEmailSettingsTemp);
                m_pEmailSettingsTemp = null;
            }
        }

        /// <summary>
        /// Clears the accept flag first, so the host sees a cancel even if an Accept handler set it
        /// before.
        /// </summary>
        protected void ButtonCancelInternal()
        {
			m_bSelectedAccept = false;
			Close();
        }

		unsafe protected void LoadOemSkin()
        {
			string sTitle = null;

            // The caption files sit under the installed path, so SetInstalledPath must have run
            // before Load.
            string sCaptionFolder = new String(m_pInstalledPath) + @"\Captions";

            // Each read falls back to its default when the ini file or the key is absent.
            Module1.ReadIniString(ref sTitle, "LABELS", "LB_WINDOW_TITLE", "Email Settings", sCaptionFolder, "EmailSettings.ini");
			Text = sTitle;
            Module1.ReadIniString(ref m_sTestSubject, "MESSAGES", "MSG_TEST_SUBJECT", "Test E-mail", sCaptionFolder, "EmailSettings.ini");
            Module1.ReadIniString(ref m_sTestBody, "MESSAGES", "MSG_TEST_BODY", "This is a test e-mail sent by the video server.", sCaptionFolder, "EmailSettings.ini");
            Module1.ReadIniString(ref m_sMsgTestSucceed1, "MESSAGES", "MSG_TEST_SUCCEED1", "Test E-mail Sent", sCaptionFolder, "EmailSettings.ini");
            Module1.ReadIniString(ref m_sMsgTestSucceed2, "MESSAGES", "MSG_TEST_SUCCEED2", "The server sent the test e-mail.", sCaptionFolder, "EmailSettings.ini");
            Module1.ReadIniString(ref m_sMsgTestFailed1, "MESSAGES", "MSG_TEST_FAILED1", "Test E-mail Failed", sCaptionFolder, "EmailSettings.ini");
            // The test handler appends a space and the SMTP error number to this text.
            Module1.ReadIniString(ref m_sMsgTestFailed2, "MESSAGES", "MSG_TEST_FAILED2", "The server could not send the test e-mail. SMTP error:", sCaptionFolder, "EmailSettings.ini");

            emailSettingsDlg1.LoadOemSkin(new String(m_pInstalledPath));
        }


		/// <summary>
		/// Writes each control value at a fixed byte offset inside the temp struct; the offsets
		/// must match those FillGUI reads.
		/// </summary>
		unsafe protected void RefreshFromGUI()
		{
            *(sbyte *)m_pEmailSettingsTemp = emailSettingsDlg1.EnableEmailNotifications ? (sbyte)1 : (sbyte)0;
            // The server name starts at offset 2 with a 256-byte limit, ending at 258, where the
            // port follows.
            Module1.CopyStringAnsi((sbyte *)m_pEmailSettingsTemp + 2, 256, emailSettingsDlg1.SmtpServer);
            // Stored in 16 bits; FillGUI reads them back unsigned.
            short nValue = (short)emailSettingsDlg1.SmtpPort;
            *(short *)((sbyte *)m_pEmailSettingsTemp + 258) = nValue;
            // The address fields start 512 bytes apart, 516, 1028 and 1540, and each copy is
            // limited to 256 bytes.
            Module1.CopyStringAnsi((sbyte *)m_pEmailSettingsTemp + 1028, 256, emailSettingsDlg1.SendTo);
            Module1.CopyStringAnsi((sbyte *)m_pEmailSettingsTemp + 1540, 256, emailSettingsDlg1.SendToCC);
            Module1.CopyStringAnsi((sbyte *)m_pEmailSettingsTemp + 516, 256, emailSettingsDlg1.SendFrom);
            nValue = (short)emailSettingsDlg1.Resolution;
            *(short *)((sbyte *)m_pEmailSettingsTemp + 2312) = nValue;
            nValue = (short)emailSettingsDlg1.Compression;
            *(short *)((sbyte *)m_pEmailSettingsTemp + 2314) = nValue;
            *(bool *)((sbyte *)m_pEmailSettingsTemp + 2309) = emailSettingsDlg1.IncludeScreenshot;
            *(bool *)((sbyte *)m_pEmailSettingsTemp + 2310) = emailSettingsDlg1.IncludeDetectionBoxes;
            *(bool *)((sbyte *)m_pEmailSettingsTemp + 1796) = emailSettingsDlg1.UseSSL;
            *(bool *)((sbyte *)m_pEmailSettingsTemp + 2316) = emailSettingsDlg1.UseAuthentication;
            // User name and password sit back to back: 1797 plus 256 gives 2053.
            Module1.CopyStringAnsi((sbyte *)m_pEmailSettingsTemp + 1797, 256, emailSettingsDlg1.Username);
            Module1.CopyStringAnsi((sbyte *)m_pEmailSettingsTemp + 2053, 256, emailSettingsDlg1.Password);
		}

		/// <summary>
		/// Reads from the original settings, while RefreshFromGUI writes to the temp copy, so
		/// cancelling leaves the original unchanged.
		/// </summary>
		unsafe protected void FillGUI()
		{
            // Only a byte equal to 1 enables notifications; the other flags treat any nonzero byte
            // as true.
            emailSettingsDlg1.EnableEmailNotifications = *(sbyte *)m_pEmailSettingsOriginal == 1;
            // Strings are read up to their terminator, so each field must end in a zero byte
            // within its slot.
            emailSettingsDlg1.SmtpServer = new String((sbyte *)m_pEmailSettingsOriginal + 2);
            // A port of 65535 is stored by RefreshFromGUI as the short -1 and read back here as
            // 65535.
            emailSettingsDlg1.SmtpPort = *(ushort *)((sbyte *)m_pEmailSettingsOriginal + 258);
            emailSettingsDlg1.SendFrom = new String((sbyte *)m_pEmailSettingsOriginal + 516);
            emailSettingsDlg1.SendTo = new String((sbyte *)m_pEmailSettingsOriginal + 1028);
            emailSettingsDlg1.SendToCC = new String((sbyte *)m_pEmailSettingsOriginal + 1540);
            emailSettingsDlg1.Resolution = *(short *)((sbyte *)m_pEmailSettingsOriginal + 2312);
            emailSettingsDlg1.Compression = *(short *)((sbyte *)m_pEmailSettingsOriginal + 2314);
            emailSettingsDlg1.IncludeScreenshot = *((sbyte *)m_pEmailSettingsOriginal + 2309) != 0;
            emailSettingsDlg1.IncludeDetectionBoxes = *((sbyte *)m_pEmailSettingsOriginal + 2310) != 0;
            emailSettingsDlg1.UseSSL = *((sbyte *)m_pEmailSettingsOriginal + 1796) != 0;
			emailSettingsDlg1.UseAuthentication = *((sbyte *)m_pEmailSettingsOriginal + 2316) != 0;
			emailSettingsDlg1.Username = new String((sbyte *)m_pEmailSettingsOriginal + 1797);
			emailSettingsDlg1.Password = new String((sbyte *)m_pEmailSettingsOriginal + 2053);
		}

        /// <summary>
        /// Always returns true, so every Accept goes through to RefreshFromGUI.
        /// </summary>
        protected bool bValidate()
        {
            return true;
        }

        /// <summary>
        /// The message parameters are ignored; the form closes as a cancel.
        /// </summary>
        protected int OnAccessLost(uint WParam, int LParam)
        {
            ButtonCancelInternal();
            return 0;
        }

        protected int OnConnectionLost(uint WParam, int LParam)
        {
            ButtonCancelInternal();
            return 0;
        }

        private void EmailSettingsForm_Load(object sender, EventArgs e)
        {
            // The skin comes first so the title and messages are set before the fields are filled.
            LoadOemSkin();
            // Reset on every load, so only an Accept during this showing reports true.
            m_bSelectedAccept = false;
            FillGUI();
        }

        /// <summary>
        /// The first pass only schedules a second Close through the message queue.
        /// </summary>
        private void EmailSettingsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unlike CameraForm, the second pass does nothing here; native buffers are released
            // later, in Dispose.
            if (m_bClosing == false)
            {
                // Can't deinitialize form in closing event, since it might access some
                // controls that are already disposed :/
                m_bClosing = true;
                e.Cancel = true; // Cancel close
                // The posted Close finds m_bClosing set and lets the form close.
                this.BeginInvoke(new MethodInvoker(Close));
            }
        }

        private void emailSettingsDlg1_ButtonAccept(object sender, EventArgs e)
        {
            // When validation fails the form stays open and nothing is written to the temp buffer.
            if (bValidate())
            {
                // The GUI values are copied into the temp settings before the accept flag is set
                // and the form closes.
                RefreshFromGUI();
                m_bSelectedAccept = true;
                // Accept and Cancel both close through Close, so both pass through the deferred
                // closing in FormClosing.
                Close();
            }
        }

        private void emailSettingsDlg1_ButtonCancel(object sender, EventArgs e)
        {
            ButtonCancelInternal();
        }

        /// <summary>
        /// The server sends a test e-mail with the settings shown now, accepted or not, and the
        /// answer is shown.
        /// </summary>
        private unsafe void emailSettingsDlg1_ButtonTest(object sender, EventArgs e)
        {
            // A local unmanaged struct, so its address can be passed to the native call without
            // pinning.
            stSmtpSettings oSmtpSettings = new stSmtpSettings();
            // Sized to the limits given to CopyStringAnsi below; the stack memory is released when
            // the handler returns.
            sbyte * pSubject = stackalloc sbyte[256];
            sbyte * pBody = stackalloc sbyte[1024];
            short nSmtpErrorCode = 0;

            Module1.CopyStringAnsi(oSmtpSettings.szServer, 256, emailSettingsDlg1.SmtpServer);
            // Unlike RefreshFromGUI, the port goes into the request without a cast to short.
            oSmtpSettings.nPort = emailSettingsDlg1.SmtpPort;
            oSmtpSettings.bSSL = emailSettingsDlg1.UseSSL ? (byte)1 : (byte)0;
            oSmtpSettings.bAuthentication = emailSettingsDlg1.UseAuthentication ? (byte)1 : (byte)0;
            Module1.CopyStringAnsi(oSmtpSettings.szUserName, 256, emailSettingsDlg1.Username);
            Module1.CopyStringAnsi(oSmtpSettings.szPassword, 256, emailSettingsDlg1.Password);
            Module1.CopyStringAnsi(oSmtpSettings.szFrom, 256, emailSettingsDlg1.SendFrom);
            Module1.CopyStringAnsi(oSmtpSettings.szTo, 256, emailSettingsDlg1.SendTo);
            Module1.CopyStringAnsi(pSubject, 256, m_sTestSubject);
            Module1.CopyStringAnsi(pBody, 1024, m_sTestBody);

            // Success needs both a VSTERR_NONE result and a zero SMTP code; when the call fails
            // and leaves the code untouched, the warning ends with 0.
            if (Module1.RequestTestEmail(m_pSystemConnection, &oSmtpSettings, pSubject, pBody, &nSmtpErrorCode) == EErr.VSTERR_NONE && nSmtpErrorCode == 0)
                emailSettingsDlg1.ShowMessageBox(m_sMsgTestSucceed1, m_sMsgTestSucceed2, (long)MessageBoxType.MB_INFORMATION);
            else
                emailSettingsDlg1.ShowMessageBox(m_sMsgTestFailed1, m_sMsgTestFailed2 + " " + nSmtpErrorCode, (long)MessageBoxType.MB_WARNING);
        }

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.emailSettingsDlg1 = new DialogInterface.EmailSettingsDlg();
            this.SuspendLayout();
            // 
            // emailSettingsDlg1
            // 
            this.emailSettingsDlg1.BackColor = ValvoLia.SkinColor.Bkg;
            this.emailSettingsDlg1.Compression = 22;
            this.emailSettingsDlg1.EnableEmailNotifications = false;
            this.emailSettingsDlg1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emailSettingsDlg1.IncludeDetectionBoxes = true;
            this.emailSettingsDlg1.IncludeScreenshot = false;
            this.emailSettingsDlg1.Location = new System.Drawing.Point(9, 8);
            this.emailSettingsDlg1.Name = "emailSettingsDlg1";
            this.emailSettingsDlg1.Password = "1111";
            this.emailSettingsDlg1.Resolution = 0;
            this.emailSettingsDlg1.SendFrom = "sender@mail.example";
            this.emailSettingsDlg1.SendTo = "recipient@mail.com";
            this.emailSettingsDlg1.Size = new System.Drawing.Size(653, 354);
            this.emailSettingsDlg1.SmtpPort = 25;
            this.emailSettingsDlg1.SmtpServer = "smtp.server.com";
            this.emailSettingsDlg1.TabIndex = 0;
            this.emailSettingsDlg1.Username = "username";
            this.emailSettingsDlg1.UseSSL = false;
            this.emailSettingsDlg1.ButtonTest += new System.EventHandler(this.emailSettingsDlg1_ButtonTest);
            this.emailSettingsDlg1.ButtonAccept += new System.EventHandler(this.emailSettingsDlg1_ButtonAccept);
            this.emailSettingsDlg1.ButtonCancel += new System.EventHandler(this.emailSettingsDlg1_ButtonCancel);
            // 
            // EmailSettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = ValvoLia.SkinColor.Bkg;
            this.ClientSize = new System.Drawing.Size(664, 365);
            this.Controls.Add(this.emailSettingsDlg1);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EmailSettingsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "EmailSettingsForm";
            this.Load += new System.EventHandler(this.EmailSettingsForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EmailSettingsForm_FormClosing);
            this.ResumeLayout(false);
        }

		#endregion
	}
}
