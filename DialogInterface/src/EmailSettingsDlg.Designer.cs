namespace DialogInterface
    {
    partial class EmailSettingsDlg
        {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose (bool disposing)
            {
            if (disposing && (components != null))
                {
                components.Dispose ();
                }
            base.Dispose (disposing);
            }

        private void InitializeComponent ()
            {
            this.components = new System.ComponentModel.Container ();
            this.CheckEnableEmailNotifications = new GalraRo.VstCheckBoxV01 ();
            this.groupServer = new GalraRo.VstGroupBoxV01 ();
            this.lbServer = new GalraRo.VstLabelV02 (this.components);
            this.tbServer = new GalraRo.VstTextBoxV01 ();
            this.lbPort = new GalraRo.VstLabelV02 (this.components);
            this.tbPort = new GalraRo.VstTextBoxV01 ();
            this.CheckUseSSL = new GalraRo.VstCheckBoxV01 ();
            this.groupAuthentication = new GalraRo.VstGroupBoxV01 ();
            this.lbUsername = new GalraRo.VstLabelV02 (this.components);
            this.tbUsername = new GalraRo.VstTextBoxV01 ();
            this.lbPassword = new GalraRo.VstLabelV02 (this.components);
            this.tbPassword = new GalraRo.VstTextBoxV01 ();
            this.groupAddresses = new GalraRo.VstGroupBoxV01 ();
            this.lbSendFrom = new GalraRo.VstLabelV02 (this.components);
            this.tbSendFrom = new GalraRo.VstTextBoxV01 ();
            this.lbSendTo = new GalraRo.VstLabelV02 (this.components);
            this.tbSendTo = new GalraRo.VstTextBoxV01 ();
            this.lbSendToCC = new GalraRo.VstLabelV02 (this.components);
            this.tbSendToCC = new GalraRo.VstTextBoxV01 ();
            this.groupImageSettings = new GalraRo.VstGroupBoxV01 ();
            this.CheckIncludeScreenshot = new GalraRo.VstCheckBoxV01 ();
            this.CheckIncludeBoxes = new GalraRo.VstCheckBoxV01 ();
            this.lbResolution = new GalraRo.VstLabelV02 (this.components);
            this.comboResolution = new GalraRo.VstComboBoxV03 ();
            this.lbCompression = new GalraRo.VstLabelV02 (this.components);
            this.SliderCompression = new GalraRo.VstSliderV01 ();
            this.BtnTest = new GalraRo.VstButtonV04 ();
            this.BtnAccept = new GalraRo.VstButtonV04 ();
            this.BtnCancel = new GalraRo.VstButtonV04 ();
            this.groupServer.SuspendLayout ();
            this.groupAuthentication.SuspendLayout ();
            this.groupAddresses.SuspendLayout ();
            this.groupImageSettings.SuspendLayout ();
            this.SuspendLayout ();
            // 
            // CheckEnableEmailNotifications
            // 
            this.CheckEnableEmailNotifications.Alignment = 0;
            this.CheckEnableEmailNotifications.Location = new System.Drawing.Point (0, 0);
            this.CheckEnableEmailNotifications.Name = "CheckEnableEmailNotifications";
            this.CheckEnableEmailNotifications.Size = new System.Drawing.Size (429, 22);
            this.CheckEnableEmailNotifications.TabIndex = 0;
            this.CheckEnableEmailNotifications.Tag = "LB_ENABLE_EMAIL";
            this.CheckEnableEmailNotifications.Text = "Enable E-mail Notifications";
            this.CheckEnableEmailNotifications.CheckedChanged += new GalraRo.VstCheckBoxV01.CheckedChangedHandler (this.CheckEnableEmailNotifications_CheckedChanged);
            // 
            // groupServer
            // 
            this.groupServer.Controls.Add (this.lbServer);
            this.groupServer.Controls.Add (this.tbServer);
            this.groupServer.Controls.Add (this.lbPort);
            this.groupServer.Controls.Add (this.tbPort);
            this.groupServer.Controls.Add (this.CheckUseSSL);
            this.groupServer.Location = new System.Drawing.Point (0, 27);
            this.groupServer.Name = "groupServer";
            this.groupServer.Size = new System.Drawing.Size (320, 130);
            this.groupServer.TabIndex = 1;
            this.groupServer.Tag = "LB_SMTP_SERVER";
            this.groupServer.Text = "SMTP Server";
            // 
            // lbServer
            // 
            this.lbServer.Location = new System.Drawing.Point (19, 33);
            this.lbServer.Name = "lbServer";
            this.lbServer.Size = new System.Drawing.Size (97, 22);
            this.lbServer.Tag = "LB_SERVER";
            this.lbServer.Text = "Server:";
            // 
            // tbServer
            // 
            this.tbServer.Location = new System.Drawing.Point (120, 30);
            this.tbServer.MaxLength = 255;
            this.tbServer.Name = "tbServer";
            this.tbServer.Size = new System.Drawing.Size (190, 23);
            this.tbServer.TabIndex = 0;
            // 
            // lbPort
            // 
            this.lbPort.Location = new System.Drawing.Point (19, 68);
            this.lbPort.Name = "lbPort";
            this.lbPort.Size = new System.Drawing.Size (97, 22);
            this.lbPort.Tag = "LB_PORT";
            this.lbPort.Text = "Port:";
            // 
            // tbPort
            // 
            this.tbPort.Location = new System.Drawing.Point (120, 65);
            this.tbPort.MaxLength = 5;
            this.tbPort.Name = "tbPort";
            this.tbPort.NumericOnly = true;
            this.tbPort.Size = new System.Drawing.Size (66, 23);
            this.tbPort.TabIndex = 1;
            this.tbPort.Text = "25";
            // 
            // CheckUseSSL
            // 
            this.CheckUseSSL.Alignment = 0;
            this.CheckUseSSL.Location = new System.Drawing.Point (19, 100);
            this.CheckUseSSL.Name = "CheckUseSSL";
            this.CheckUseSSL.Size = new System.Drawing.Size (290, 22);
            this.CheckUseSSL.TabIndex = 2;
            this.CheckUseSSL.Tag = "LB_USE_SSL";
            this.CheckUseSSL.Text = "Use SSL";
            // 
            // groupAuthentication
            // 
            this.groupAuthentication.CheckBoxMode = true;
            this.groupAuthentication.Controls.Add (this.lbUsername);
            this.groupAuthentication.Controls.Add (this.tbUsername);
            this.groupAuthentication.Controls.Add (this.lbPassword);
            this.groupAuthentication.Controls.Add (this.tbPassword);
            this.groupAuthentication.Location = new System.Drawing.Point (0, 163);
            this.groupAuthentication.Name = "groupAuthentication";
            this.groupAuthentication.Size = new System.Drawing.Size (320, 105);
            this.groupAuthentication.TabIndex = 2;
            this.groupAuthentication.Tag = "LB_USE_AUTHENTICATION";
            this.groupAuthentication.Text = "Server Requires Authentication";
            this.groupAuthentication.CheckedChanged += new GalraRo.VstGroupBoxV01.CheckedChangedHandler (this.groupAuthentication_CheckedChanged);
            // 
            // lbUsername
            // 
            this.lbUsername.Location = new System.Drawing.Point (19, 33);
            this.lbUsername.Name = "lbUsername";
            this.lbUsername.Size = new System.Drawing.Size (97, 22);
            this.lbUsername.Tag = "LB_USERNAME";
            this.lbUsername.Text = "Username:";
            // 
            // tbUsername
            // 
            this.tbUsername.Location = new System.Drawing.Point (120, 30);
            this.tbUsername.MaxLength = 255;
            this.tbUsername.Name = "tbUsername";
            this.tbUsername.Size = new System.Drawing.Size (190, 23);
            this.tbUsername.TabIndex = 0;
            // 
            // lbPassword
            // 
            this.lbPassword.Location = new System.Drawing.Point (19, 68);
            this.lbPassword.Name = "lbPassword";
            this.lbPassword.Size = new System.Drawing.Size (97, 22);
            this.lbPassword.Tag = "LB_PASSWORD";
            this.lbPassword.Text = "Password:";
            // 
            // tbPassword
            // 
            this.tbPassword.Location = new System.Drawing.Point (120, 65);
            this.tbPassword.MaxLength = 255;
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.PasswordChar = '*';
            this.tbPassword.Size = new System.Drawing.Size (190, 23);
            this.tbPassword.TabIndex = 1;
            // 
            // groupAddresses
            // 
            this.groupAddresses.Controls.Add (this.lbSendFrom);
            this.groupAddresses.Controls.Add (this.tbSendFrom);
            this.groupAddresses.Controls.Add (this.lbSendTo);
            this.groupAddresses.Controls.Add (this.tbSendTo);
            this.groupAddresses.Controls.Add (this.lbSendToCC);
            this.groupAddresses.Controls.Add (this.tbSendToCC);
            this.groupAddresses.Location = new System.Drawing.Point (326, 27);
            this.groupAddresses.Name = "groupAddresses";
            this.groupAddresses.Size = new System.Drawing.Size (327, 122);
            this.groupAddresses.TabIndex = 3;
            this.groupAddresses.Tag = "LB_ADDRESSES";
            this.groupAddresses.Text = "E-mail Addresses";
            // 
            // lbSendFrom
            // 
            this.lbSendFrom.Location = new System.Drawing.Point (19, 29);
            this.lbSendFrom.Name = "lbSendFrom";
            this.lbSendFrom.Size = new System.Drawing.Size (97, 22);
            this.lbSendFrom.Tag = "LB_SEND_FROM";
            this.lbSendFrom.Text = "From:";
            // 
            // tbSendFrom
            // 
            this.tbSendFrom.Location = new System.Drawing.Point (120, 26);
            this.tbSendFrom.MaxLength = 255;
            this.tbSendFrom.Name = "tbSendFrom";
            this.tbSendFrom.Size = new System.Drawing.Size (197, 23);
            this.tbSendFrom.TabIndex = 0;
            // 
            // lbSendTo
            // 
            this.lbSendTo.Location = new System.Drawing.Point (19, 59);
            this.lbSendTo.Name = "lbSendTo";
            this.lbSendTo.Size = new System.Drawing.Size (97, 22);
            this.lbSendTo.Tag = "LB_SEND_TO";
            this.lbSendTo.Text = "To:";
            // 
            // tbSendTo
            // 
            this.tbSendTo.Location = new System.Drawing.Point (120, 56);
            this.tbSendTo.MaxLength = 255;
            this.tbSendTo.Name = "tbSendTo";
            this.tbSendTo.Size = new System.Drawing.Size (197, 23);
            this.tbSendTo.TabIndex = 1;
            // 
            // lbSendToCC
            // 
            this.lbSendToCC.Location = new System.Drawing.Point (19, 89);
            this.lbSendToCC.Name = "lbSendToCC";
            this.lbSendToCC.Size = new System.Drawing.Size (97, 22);
            this.lbSendToCC.Tag = "LB_SEND_TO_CC";
            this.lbSendToCC.Text = "Cc:";
            // 
            // tbSendToCC
            // 
            this.tbSendToCC.Location = new System.Drawing.Point (120, 86);
            this.tbSendToCC.MaxLength = 255;
            this.tbSendToCC.Name = "tbSendToCC";
            this.tbSendToCC.Size = new System.Drawing.Size (197, 23);
            this.tbSendToCC.TabIndex = 2;
            // 
            // groupImageSettings
            // 
            this.groupImageSettings.Controls.Add (this.CheckIncludeScreenshot);
            this.groupImageSettings.Controls.Add (this.CheckIncludeBoxes);
            this.groupImageSettings.Controls.Add (this.lbResolution);
            this.groupImageSettings.Controls.Add (this.comboResolution);
            this.groupImageSettings.Controls.Add (this.lbCompression);
            this.groupImageSettings.Controls.Add (this.SliderCompression);
            this.groupImageSettings.Location = new System.Drawing.Point (326, 155);
            this.groupImageSettings.Name = "groupImageSettings";
            this.groupImageSettings.Size = new System.Drawing.Size (327, 155);
            this.groupImageSettings.TabIndex = 4;
            this.groupImageSettings.Tag = "LB_IMAGE_SETTINGS";
            this.groupImageSettings.Text = "Image Settings";
            // 
            // CheckIncludeScreenshot
            // 
            this.CheckIncludeScreenshot.Alignment = 0;
            this.CheckIncludeScreenshot.Location = new System.Drawing.Point (19, 22);
            this.CheckIncludeScreenshot.Name = "CheckIncludeScreenshot";
            this.CheckIncludeScreenshot.Size = new System.Drawing.Size (290, 22);
            this.CheckIncludeScreenshot.TabIndex = 0;
            this.CheckIncludeScreenshot.Tag = "LB_INCLUDE_SCREENSHOT";
            this.CheckIncludeScreenshot.Text = "Include Screenshot";
            // 
            // CheckIncludeBoxes
            // 
            this.CheckIncludeBoxes.Alignment = 0;
            this.CheckIncludeBoxes.Checked = true;
            this.CheckIncludeBoxes.Location = new System.Drawing.Point (19, 45);
            this.CheckIncludeBoxes.Name = "CheckIncludeBoxes";
            this.CheckIncludeBoxes.Size = new System.Drawing.Size (290, 22);
            this.CheckIncludeBoxes.TabIndex = 1;
            this.CheckIncludeBoxes.Tag = "LB_DETECTION_BOXES";
            this.CheckIncludeBoxes.Text = "Include Detection Boxes";
            // 
            // lbResolution
            // 
            this.lbResolution.Location = new System.Drawing.Point (19, 74);
            this.lbResolution.Name = "lbResolution";
            this.lbResolution.Size = new System.Drawing.Size (97, 22);
            this.lbResolution.Tag = "LB_RESOLUTION";
            this.lbResolution.Text = "Resolution:";
            // 
            // comboResolution
            // 
            this.comboResolution.Location = new System.Drawing.Point (120, 71);
            this.comboResolution.Name = "comboResolution";
            this.comboResolution.Size = new System.Drawing.Size (143, 24);
            this.comboResolution.TabIndex = 2;
            // 
            // lbCompression
            // 
            this.lbCompression.Location = new System.Drawing.Point (19, 104);
            this.lbCompression.Name = "lbCompression";
            this.lbCompression.Size = new System.Drawing.Size (97, 22);
            this.lbCompression.Tag = "LB_COMPRESSION";
            this.lbCompression.Text = "Compression:";
            // 
            // SliderCompression
            // 
            this.SliderCompression.Location = new System.Drawing.Point (120, 98);
            this.SliderCompression.Minimum = 1;
            this.SliderCompression.Name = "SliderCompression";
            this.SliderCompression.ShowCaption = true;
            this.SliderCompression.ShowCaptionPercentSign = true;
            this.SliderCompression.Size = new System.Drawing.Size (190, 48);
            this.SliderCompression.TabIndex = 3;
            this.SliderCompression.TickMode = true;
            this.SliderCompression.Value = 22;
            // 
            // BtnTest
            // 
            this.BtnTest.Location = new System.Drawing.Point (0, 316);
            this.BtnTest.Name = "BtnTest";
            this.BtnTest.Size = new System.Drawing.Size (90, 38);
            this.BtnTest.TabIndex = 5;
            this.BtnTest.Tag = "BTN_TEST";
            this.BtnTest.Text = "Test";
            this.BtnTest.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler (this.BtnTest_ButtonClick);
            // 
            // BtnAccept
            // 
            this.BtnAccept.Location = new System.Drawing.Point (468, 316);
            this.BtnAccept.Name = "BtnAccept";
            this.BtnAccept.Size = new System.Drawing.Size (90, 38);
            this.BtnAccept.TabIndex = 6;
            this.BtnAccept.Tag = "BTN_ACCEPT";
            this.BtnAccept.Text = "Accept";
            this.BtnAccept.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler (this.BtnAccept_ButtonClick);
            // 
            // BtnCancel
            // 
            this.BtnCancel.Location = new System.Drawing.Point (563, 316);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size (90, 38);
            this.BtnCancel.TabIndex = 7;
            this.BtnCancel.Tag = "BTN_CANCEL";
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler (this.BtnCancel_ButtonClick);
            // 
            // EmailSettingsDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF (96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = ValvoLia.SkinColor.Bkg;
            this.ForeColor = ValvoLia.SkinColor.Text;
            this.Controls.Add (this.CheckEnableEmailNotifications);
            this.Controls.Add (this.groupServer);
            this.Controls.Add (this.groupAuthentication);
            this.Controls.Add (this.groupAddresses);
            this.Controls.Add (this.groupImageSettings);
            this.Controls.Add (this.BtnTest);
            this.Controls.Add (this.BtnAccept);
            this.Controls.Add (this.BtnCancel);
            this.Font = new System.Drawing.Font ("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "EmailSettingsDlg";
            this.Size = new System.Drawing.Size (653, 354);
            this.Load += new System.EventHandler (this.EmailSettingsDlg_Load);
            this.groupServer.ResumeLayout (false);
            this.groupAuthentication.ResumeLayout (false);
            this.groupAddresses.ResumeLayout (false);
            this.groupImageSettings.ResumeLayout (false);
            this.ResumeLayout (false);
            }

        private GalraRo.VstCheckBoxV01 CheckEnableEmailNotifications;
        private GalraRo.VstGroupBoxV01 groupServer;
        private GalraRo.VstLabelV02 lbServer;
        private GalraRo.VstTextBoxV01 tbServer;
        private GalraRo.VstLabelV02 lbPort;
        private GalraRo.VstTextBoxV01 tbPort;
        private GalraRo.VstCheckBoxV01 CheckUseSSL;
        private GalraRo.VstGroupBoxV01 groupAuthentication;
        private GalraRo.VstLabelV02 lbUsername;
        private GalraRo.VstTextBoxV01 tbUsername;
        private GalraRo.VstLabelV02 lbPassword;
        private GalraRo.VstTextBoxV01 tbPassword;
        private GalraRo.VstGroupBoxV01 groupAddresses;
        private GalraRo.VstLabelV02 lbSendFrom;
        private GalraRo.VstTextBoxV01 tbSendFrom;
        private GalraRo.VstLabelV02 lbSendTo;
        private GalraRo.VstTextBoxV01 tbSendTo;
        private GalraRo.VstLabelV02 lbSendToCC;
        private GalraRo.VstTextBoxV01 tbSendToCC;
        private GalraRo.VstGroupBoxV01 groupImageSettings;
        private GalraRo.VstCheckBoxV01 CheckIncludeScreenshot;
        private GalraRo.VstCheckBoxV01 CheckIncludeBoxes;
        private GalraRo.VstLabelV02 lbResolution;
        private GalraRo.VstComboBoxV03 comboResolution;
        private GalraRo.VstLabelV02 lbCompression;
        private GalraRo.VstSliderV01 SliderCompression;
        private GalraRo.VstButtonV04 BtnTest;
        private GalraRo.VstButtonV04 BtnAccept;
        private GalraRo.VstButtonV04 BtnCancel;
        }
    }
