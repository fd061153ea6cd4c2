namespace DialogInterface
    {
    partial class FtpSettingsDlg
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
            this.groupServer1 = new GalraRo.VstGroupBoxV01 ();
            this.tbPassword1 = new GalraRo.VstTextBoxV01 ();
            this.lbPassword1 = new GalraRo.VstLabelV02 (this.components);
            this.lbPort1 = new GalraRo.VstLabelV02 (this.components);
            this.tbAddress1 = new GalraRo.VstTextBoxV01 ();
            this.tbUsername1 = new GalraRo.VstTextBoxV01 ();
            this.tbPort1 = new GalraRo.VstTextBoxV01 ();
            this.lbUsername1 = new GalraRo.VstLabelV02 (this.components);
            this.lbAddress1 = new GalraRo.VstLabelV02 (this.components);
            this.groupServer2 = new GalraRo.VstGroupBoxV01 ();
            this.tbPassword2 = new GalraRo.VstTextBoxV01 ();
            this.lbPassword2 = new GalraRo.VstLabelV02 (this.components);
            this.lbPort2 = new GalraRo.VstLabelV02 (this.components);
            this.tbAddress2 = new GalraRo.VstTextBoxV01 ();
            this.tbUsername2 = new GalraRo.VstTextBoxV01 ();
            this.tbPort2 = new GalraRo.VstTextBoxV01 ();
            this.lbUsername2 = new GalraRo.VstLabelV02 (this.components);
            this.lbAddress2 = new GalraRo.VstLabelV02 (this.components);
            this.groupImageSettings = new GalraRo.VstGroupBoxV01 ();
            this.SliderCompression = new GalraRo.VstSliderV01 ();
            this.comboResolution = new GalraRo.VstComboBoxV03 ();
            this.CheckIncludeBoxes = new GalraRo.VstCheckBoxV01 ();
            this.lbCompression = new GalraRo.VstLabelV02 (this.components);
            this.lbResolution = new GalraRo.VstLabelV02 (this.components);
            this.groupTransmissionSettings = new GalraRo.VstGroupBoxV01 ();
            this.lbPostAlarm = new GalraRo.VstLabelV02 (this.components);
            this.comboPostAlarm = new GalraRo.VstComboBoxV03 ();
            this.lbUpload3 = new GalraRo.VstLabelV02 (this.components);
            this.lbPreAlarm = new GalraRo.VstLabelV02 (this.components);
            this.comboPreAlarm = new GalraRo.VstComboBoxV03 ();
            this.lbUpload2 = new GalraRo.VstLabelV02 (this.components);
            this.lbImagesSec = new GalraRo.VstLabelV02 (this.components);
            this.comboImagesSec = new GalraRo.VstComboBoxV03 ();
            this.lbUpload1 = new GalraRo.VstLabelV02 (this.components);
            this.BtnAccept = new GalraRo.VstButtonV04 ();
            this.BtnCancel = new GalraRo.VstButtonV04 ();
            this.CheckEnableFtpNotifications = new GalraRo.VstCheckBoxV01 ();
            this.groupServer1.SuspendLayout ();
            this.groupServer2.SuspendLayout ();
            this.groupImageSettings.SuspendLayout ();
            this.groupTransmissionSettings.SuspendLayout ();
            this.SuspendLayout ();
            // 
            // groupServer1
            // 
            this.groupServer1.BackColor = System.Drawing.Color.FromArgb (66, 66, 66);
            this.groupServer1.CheckBoxMode = false;
            this.groupServer1.Checked = false;
            this.groupServer1.Controls.Add (this.tbPassword1);
            this.groupServer1.Controls.Add (this.lbPassword1);
            this.groupServer1.Controls.Add (this.lbPort1);
            this.groupServer1.Controls.Add (this.tbAddress1);
            this.groupServer1.Controls.Add (this.tbUsername1);
            this.groupServer1.Controls.Add (this.tbPort1);
            this.groupServer1.Controls.Add (this.lbUsername1);
            this.groupServer1.Controls.Add (this.lbAddress1);
            this.groupServer1.ForeColor = System.Drawing.Color.White;
            this.groupServer1.Location = new System.Drawing.Point (0, 27);
            this.groupServer1.Name = "groupServer1";
            this.groupServer1.RadioButtonMode = false;
            this.groupServer1.Size = new System.Drawing.Size (338, 176);
            this.groupServer1.TabIndex = 0;
            this.groupServer1.TabStop = false;
            this.groupServer1.Tag = "LB_PRIMARY_SERVER";
            this.groupServer1.Text = "Primary FTP Server";
            this.groupServer1.TextFont = new System.Drawing.Font ("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // tbPassword1
            // 
            this.tbPassword1.BoxBackColor = System.Drawing.Color.FromArgb (60, 60, 60);
            this.tbPassword1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbPassword1.Font = new System.Drawing.Font ("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPassword1.LabelModeBackColor = System.Drawing.Color.FromArgb (66, 66, 66);
            this.tbPassword1.Location = new System.Drawing.Point (120, 135);
            this.tbPassword1.Margin = new System.Windows.Forms.Padding (6);
            this.tbPassword1.MaximumSize = new System.Drawing.Size (1000, 23);
            this.tbPassword1.MaxLength = 254;
            this.tbPassword1.MinimumSize = new System.Drawing.Size (10, 23);
            this.tbPassword1.Name = "tbPassword1";
            this.tbPassword1.Padding = new System.Windows.Forms.Padding (6);
            this.tbPassword1.PasswordChar = '*';
            this.tbPassword1.ReadOnly = false;
            this.tbPassword1.Size = new System.Drawing.Size (202, 23);
            this.tbPassword1.TabIndex = 3;
            this.tbPassword1.Text = "pass";
            this.tbPassword1.TextBoxFont = new System.Drawing.Font ("Segoe UI", 9.75F);
            // 
            // lbPassword1
            // 
            this.lbPassword1.BackColor = System.Drawing.Color.FromArgb (66, 66, 66);
            this.lbPassword1.DisabledForeColor = System.Drawing.Color.FromArgb (172, 168, 153);
            this.lbPassword1.Font = new System.Drawing.Font ("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPassword1.ForeColor = System.Drawing.Color.White;
            this.lbPassword1.HighlightBackColor = System.Drawing.Color.FromArgb (49, 106, 197);
            this.lbPassword1.Highlighted = false;
            this.lbPassword1.HotTrackBackColor = System.Drawing.Color.FromArgb (110, 110, 110);
            this.lbPassword1.HotTracked = false;
            this.lbPassword1.Location = new System.Drawing.Point (19, 138);
            this.lbPassword1.Margin = new System.Windows.Forms.Padding (4);
            this.lbPassword1.Name = "lbPassword1";
            this.lbPassword1.Size = new System.Drawing.Size (97, 22);
            this.lbPassword1.TabIndex = 17;
            this.lbPassword1.Tag = "LB_PASSWORD";
            this.lbPassword1.Text = "Password:";
            // 
            // lbPort1
            // 
            this.lbPort1.BackColor = System.Drawing.Color.FromArgb (66, 66, 66);
            this.lbPort1.DisabledForeColor = System.Drawing.Color.FromArgb (172, 168, 153);
            this.lbPort1.Font = new System.Drawing.Font ("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPort1.ForeColor = System.Drawing.Color.White;
            this.lbPort1.HighlightBackColor = System.Drawing.Color.FromArgb (49, 106, 197);
            this.lbPort1.Highlighted = false;
            this.lbPort1.HotTrackBackColor = System.Drawing.Color.FromArgb (110, 110, 110);
            this.lbPort1.HotTracked = false;
            this.lbPort1.Location = new System.Drawing.Point (19, 68);
            this.lbPort1.Margin = new System.Windows.Forms.Padding (4);
            this.lbPort1.Name = "lbPort1";
            this.lbPort1.Size = new System.Drawing.Size (97, 22);
            this.lbPort1.TabIndex = 15;
            this.lbPort1.Tag = "LB_PORT";
            this.lbPort1.Text = "Port:";
            // 
            // tbAddress1
            // 
            this.tbAddress1.BoxBackColor = System.Drawing.Color.FromArgb (60, 60, 60);
            this.tbAddress1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbAddress1.Font = new System.Drawing.Font ("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbAddress1.LabelModeBackColor = System.Drawing.Color.FromArgb (66, 66, 66);
            this.tbAddress1.Location = new System.Drawing.Point (120, 30);
            this.tbAddress1.Margin = new System.Windows.Forms.Padding (6);
            this.tbAddress1.MaximumSize = new System.Drawing.Size (1000, 23);
            this.tbAddress1.MaxLength = 254;
            this.tbAddress1.MinimumSize = new System.Drawing.Size (10, 23);
            this.tbAddress1.Name = "tbAddress1";
            this.tbAddress1.Padding = new System.Windows.Forms.Padding (6);
            this.tbAddress1.PasswordChar = '\0';
            this.tbAddress1.ReadOnly = false;
            this.tbAddress1.Size = new System.Drawing.Size (202, 23);
            this.tbAddress1.TabIndex = 0;
            this.tbAddress1.Text = "ftp.localhost.com";
            this.tbAddress1.TextBoxFont = new System.Drawing.Font ("Segoe UI", 9.75F);
            // 
            // tbUsername1
            // 
            this.tbUsername1.BoxBackColor = System.Drawing.Color.FromArgb (60, 60, 60);
            this.tbUsername1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbUsername1.Font = new System.Drawing.Font ("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbUsername1.LabelModeBackColor = System.Drawing.Color.FromArgb (66, 66, 66);
            this.tbUsername1.Location = new System.Drawing.Point (120, 100);
            this.tbUsername1.Margin = new System.Windows.Forms.Padding (6);
            this.tbUsername1.MaximumSize = new System.Drawing.Size (1000, 23);
            this.tbUsername1.MaxLength = 254;
            this.tbUsername1.MinimumSize = new System.Drawing.Size (10, 23);
            this.tbUsername1.Name = "tbUsername1";
            this.tbUsername1.Padding = new System.Windows.Forms.Padding (6);
            this.tbUsername1.PasswordChar = '\0';
            this.tbUsername1.ReadOnly = false;
            this.tbUsername1.Size = new System.Drawing.Size (202, 23);
            this.tbUsername1.TabIndex = 2;
            this.tbUsername1.Text = "username";
            this.tbUsername1.TextBoxFont = new System.Drawing.Font ("Segoe UI", 9.75F);
            // 
            // tbPort1
            // 
            this.tbPort1.BoxBackColor = System.Drawing.Color.FromArgb (60, 60, 60);
            this.tbPort1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbPort1.Font = new System.Drawing.Font ("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPort1.LabelModeBackColor = System.Drawing.Color.FromArgb (66, 66, 66);
            this.tbPort1.Location = new System.Drawing.Point (120, 65);
            this.tbPort1.Margin = new System.Windows.Forms.Padding (6);
            this.tbPort1.MaximumSize = new System.Drawing.Size (1000, 23);
            this.tbPort1.MaxLength = 5;
            this.tbPort1.MinimumSize = new System.Drawing.Size (10, 23);
            this.tbPort1.Name = "tbPort1";
            this.tbPort1.NumericOnly = true;
            this.tbPort1.Padding = new System.Windows.Forms.Padding (6);
            this.tbPort1.PasswordChar = '\0';
            this.tbPort1.ReadOnly = false;
            this.tbPort1.Size = new System.Drawing.Size (66, 23);
            this.tbPort1.TabIndex = 1;
            this.tbPort1.Text = "21";
            this.tbPort1.TextBoxFont = new System.Drawing.Font ("Segoe UI", 9.75F);
            // 
            // lbUsername1
            // 
            this.lbUsername1.BackColor = System.Drawing.Color.FromArgb (66, 66, 66);
            this.lbUsername1.DisabledForeColor = System.Drawing.Color.FromArgb (172, 168, 153);
            this.lbUsername1.Font = new System.Drawing.Font ("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUsername1.ForeColor = System.Drawing.Color.White;
            this.lbUsername1.HighlightBackColor = System.Drawing.Color.FromArgb (49, 106, 197);
            this.lbUsername1.Highlighted = false;
            this.lbUsername1.HotTrackBackColor = System.Drawing.Color.FromArgb (110, 110, 110);
            this.lbUsername1.HotTracked = false;
            this.lbUsername1.Location = new System.Drawing.Point (19, 103);
            this.lbUsername1.Margin = new System.Windows.Forms.Padding (4);
            this.lbUsername1.Name = "lbUsername1";
            this.lbUsername1.Size = new System.Drawing.Size (97, 22);
            this.lbUsername1.TabIndex = 14;
            this.lbUsername1.Tag = "LB_USERNAME";
            this.lbUsername1.Text = "Username:";
            // 
            // lbAddress1
            // 
            this.lbAddress1.BackColor = System.Drawing.Color.FromArgb (66, 66, 66);
            this.lbAddress1.DisabledForeColor = System.Drawing.Color.FromArgb (172, 168, 153);
            this.lbAddress1.Font = new System.Drawing.Font ("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAddress1.ForeColor = System.Drawing.Color.White;
            this.lbAddress1.HighlightBackColor = System.Drawing.Color.FromArgb (49, 106, 197);
            this.lbAddress1.Highlighted = false;
            this.lbAddress1.HotTrackBackColor = System.Drawing.Color.FromArgb (110, 110, 110);
            this.lbAddress1.HotTracked = false;
            this.lbAddress1.Location = new System.Drawing.Point (19, 33);
            this.lbAddress1.Margin = new System.Windows.Forms.Padding (4);
            this.lbAddress1.Name = "lbAddress1";
            this.lbAddress1.Size = new System.Drawing.Size (97, 22);
            this.lbAddress1.TabIndex = 10;
            this.lbAddress1.Tag = "LB_ADDRESS";
            this.lbAddress1.Text = "Address:";
            // 
            // groupServer2
            // 
            this.groupServer2.BackColor = System.Drawing.Color.FromArgb (66, 66, 66);
            this.groupServer2.CheckBoxMode = true;
            this.groupServer2.Checked = false;
            this.groupServer2.Controls.Add (this.tbPassword2);
            this.groupServer2.Controls.Add (this.lbPassword2);
            this.groupServer2.Controls.Add (this.lbPort2);
            this.groupServer2.Controls.Add (this.tbAddress2);
            this.groupServer2.Controls.Add (this.tbUsername2);
            this.groupServer2.Controls.Add (this.tbPort2);
            this.groupServer2.Controls.Add (this.lbUsername2);
            this.groupServer2.Controls.Add (this.lbAddress2);
            this.groupServer2.ForeColor = System.Drawing.Color.White;
            this.groupServer2.Location = new System.Drawing.Point (344, 27);
            this.groupServer2.Name = "groupServer2";
            this.groupServer2.RadioButtonMode = false;
            this.groupServer2.Size = new System.Drawing.Size (338, 176);
            this.groupServer2.TabIndex = 2;
            this.groupServer2.TabStop = false;
            this.groupServer2.Tag = "LB_USE_ALTERNATE_SERVER";
            this.groupServer2.Text = "Use Alternate FTP Server";
            this.groupServer2.TextFont = new System.Drawing.Font ("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupServer2.CheckedChanged += new GalraRo.VstGroupBoxV01.CheckedChangedHandler (this.groupServer2_CheckedChanged);
            // 
            // tbPassword2
            // 
            this.tbPassword2.BoxBackColor = System.Drawing.Color.FromArgb (60, 60, 60);
            this.tbPassword2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbPassword2.Font = new System.Drawing.Font ("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPassword2.LabelModeBackColor = System.Drawing.Color.FromArgb (66, 66, 66);
            this.tbPassword2.Location = new System.Drawing.Point (120, 135);
            this.tbPassword2.Margin = new System.Windows.Forms.Padding (6);
            this.tbPassword2.MaximumSize = new System.Drawing.Size (1000, 23);
            this.tbPassword2.MaxLength = 254;
            this.tbPassword2.MinimumSize = new System.Drawing.Size (10, 23);
            this.tbPassword2.Name = "tbPassword2";
            this.tbPassword2.Padding = new System.Windows.Forms.Padding (6);
            this.tbPassword2.PasswordChar = '*';
            this.tbPassword2.ReadOnly = false;
            this.tbPassword2.Size = new System.Drawing.Size (202, 23);
            this.tbPassword2.TabIndex = 3;
            this.tbPassword2.Text = "pass2";
            this.tbPassword2.TextBoxFont = new System.Drawing.Font ("Segoe UI", 9.75F);
            // 
            // lbPassword2
            // 
            this.lbPassword2.BackColor = System.Drawing.Color.FromArgb (66, 66, 66);
            this.lbPassword2.DisabledForeColor = System.Drawing.Color.FromArgb (172, 168, 153);
            this.lbPassword2.Font = new System.Drawing.Font ("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPassword2.ForeColor = System.Drawing.Color.White;
            this.lbPassword2.HighlightBackColor = System.Drawing.Color.FromArgb (49, 106, 197);
            this.lbPassword2.Highlighted = false;
            this.lbPassword2.HotTrackBackColor = System.Drawing.Color.FromArgb (110, 110, 110);
            this.lbPassword2.HotTracked = false;
            this.lbPassword2.Location = new System.Drawing.Point (19, 138);
            this.lbPassword2.Margin = new System.Windows.Forms.Padding (4);
            this.lbPassword2.Name = "lbPassword2";
            this.lbPassword2.Size = new System.Drawing.Size (97, 22);
            this.lbPassword2.TabIndex = 17;
            this.lbPassword2.Tag = "LB_PASSWORD";
            this.lbPassword2.Text = "Password:";
            // 
            // lbPort2
            // 
            this.lbPort2.BackColor = System.Drawing.Color.FromArgb (66, 66, 66);
            this.lbPort2.DisabledForeColor = System.Drawing.Color.FromArgb (172, 168, 153);
            this.lbPort2.Font = new System.Drawing.Font ("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPort2.ForeColor = System.Drawing.Color.White;
            this.lbPort2.HighlightBackColor = System.Drawing.Color.FromArgb (49, 106, 197);
            this.lbPort2.Highlighted = false;
            this.lbPort2.HotTrackBackColor = System.Drawing.Color.FromArgb (110, 110, 110);
            this.lbPort2.HotTracked = false;
            this.lbPort2.Location = new System.Drawing.Point (19, 68);
            this.lbPort2.Margin = new System.Windows.Forms.Padding (4);
            this.lbPort2.Name = "lbPort2";
            this.lbPort2.Size = new System.Drawing.Size (97, 22);
            this.lbPort2.TabIndex = 15;
            this.lbPort2.Tag = "LB_PORT";
            this.lbPort2.Text = "Port:";
            // 
            // tbAddress2
            // 
            this.tbAddress2.BoxBackColor = System.Drawing.Color.FromArgb (60, 60, 60);
            this.tbAddress2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbAddress2.Font = new System.Drawing.Font ("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbAddress2.LabelModeBackColor = System.Drawing.Color.FromArgb (66, 66, 66);
            this.tbAddress2.Location = new System.Drawing.Point (120, 30);
            this.tbAddress2.Margin = new System.Windows.Forms.Padding (6);
            this.tbAddress2.MaximumSize = new System.Drawing.Size (1000, 23);
            this.tbAddress2.MaxLength = 254;
            this.tbAddress2.MinimumSize = new System.Drawing.Size (10, 23);
            this.tbAddress2.Name = "tbAddress2";
            this.tbAddress2.Padding = new System.Windows.Forms.Padding (6);
            this.tbAddress2.PasswordChar = '\0';
            this.tbAddress2.ReadOnly = false;
            this.tbAddress2.Size = new System.Drawing.Size (202, 23);
            this.tbAddress2.TabIndex = 0;
            this.tbAddress2.Text = "ftp.alternate.com";
            this.tbAddress2.TextBoxFont = new System.Drawing.Font ("Segoe UI", 9.75F);
            // 
            // tbUsername2
            // 
            this.tbUsername2.BoxBackColor = System.Drawing.Color.FromArgb (60, 60, 60);
            this.tbUsername2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbUsername2.Font = new System.Drawing.Font ("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbUsername2.LabelModeBackColor = System.Drawing.Color.FromArgb (66, 66, 66);
            this.tbUsername2.Location = new System.Drawing.Point (120, 100);
            this.tbUsername2.Margin = new System.Windows.Forms.Padding (6);
            this.tbUsername2.MaximumSize = new System.Drawing.Size (1000, 23);
            this.tbUsername2.MaxLength = 254;
            this.tbUsername2.MinimumSize = new System.Drawing.Size (10, 23);
            this.tbUsername2.Name = "tbUsername2";
            this.tbUsername2.Padding = new System.Windows.Forms.Padding (6);
            this.tbUsername2.PasswordChar = '\0';
            this.tbUsername2.ReadOnly = false;
            this.tbUsername2.Size = new System.Drawing.Size (202, 23);
            this.tbUsername2.TabIndex = 2;
            this.tbUsername2.Text = "username2";
            this.tbUsername2.TextBoxFont = new System.Drawing.Font ("Segoe UI", 9.75F);
            // 
            // tbPort2
            // 
            this.tbPort2.BoxBackColor = System.Drawing.Color.FromArgb (60, 60, 60);
            this.tbPort2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbPort2.Font = new System.Drawing.Font ("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPort2.LabelModeBackColor = System.Drawing.Color.FromArgb (66, 66, 66);
            this.tbPort2.Location = new System.Drawing.Point (120, 65);
            this.tbPort2.Margin = new System.Windows.Forms.Padding (6);
            this.tbPort2.MaximumSize = new System.Drawing.Size (1000, 23);
            this.tbPort2.MaxLength = 5;
            this.tbPort2.MinimumSize = new System.Drawing.Size (10, 23);
            this.tbPort2.Name = "tbPort2";
            this.tbPort2.NumericOnly = true;
            this.tbPort2.Padding = new System.Windows.Forms.Padding (6);
            this.tbPort2.PasswordChar = '\0';
            this.tbPort2.ReadOnly = false;
            this.tbPort2.Size = new System.Drawing.Size (66, 23);
            this.tbPort2.TabIndex = 1;
            this.tbPort2.Text = "21";
            this.tbPort2.TextBoxFont = new System.Drawing.Font ("Segoe UI", 9.75F);
            // 
            // lbUsername2
            // 
            this.lbUsername2.BackColor = System.Drawing.Color.FromArgb (66, 66, 66);
            this.lbUsername2.DisabledForeColor = System.Drawing.Color.FromArgb (172, 168, 153);
            this.lbUsername2.Font = new System.Drawing.Font ("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUsername2.ForeColor = System.Drawing.Color.White;
            this.lbUsername2.HighlightBackColor = System.Drawing.Color.FromArgb (49, 106, 197);
            this.lbUsername2.Highlighted = false;
            this.lbUsername2.HotTrackBackColor = System.Drawing.Color.FromArgb (110, 110, 110);
            this.lbUsername2.HotTracked = false;
            this.lbUsername2.Location = new System.Drawing.Point (19, 103);
            this.lbUsername2.Margin = new System.Windows.Forms.Padding (4);
            this.lbUsername2.Name = "lbUsername2";
            this.lbUsername2.Size = new System.Drawing.Size (97, 22);
            this.lbUsername2.TabIndex = 14;
            this.lbUsername2.Tag = "LB_USERNAME";
            this.lbUsername2.Text = "Username:";
            // 
            // lbAddress2
            // 
            this.lbAddress2.BackColor = System.Drawing.Color.FromArgb (66, 66, 66);
            this.lbAddress2.DisabledForeColor = System.Drawing.Color.FromArgb (172, 168, 153);
            this.lbAddress2.Font = new System.Drawing.Font ("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAddress2.ForeColor = System.Drawing.Color.White;
            this.lbAddress2.HighlightBackColor = System.Drawing.Color.FromArgb (49, 106, 197);
            this.lbAddress2.Highlighted = false;
            this.lbAddress2.HotTrackBackColor = System.Drawing.Color.FromArgb (110, 110, 110);
            this.lbAddress2.HotTracked = false;
            this.lbAddress2.Location = new System.Drawing.Point (19, 33);
            this.lbAddress2.Margin = new System.Windows.Forms.Padding (4);
            this.lbAddress2.Name = "lbAddress2";
            this.lbAddress2.Size = new System.Drawing.Size (97, 22);
            this.lbAddress2.TabIndex = 10;
            this.lbAddress2.Tag = "LB_ADDRESS";
            this.lbAddress2.Text = "Address:";
            // 
            // groupImageSettings
            // 
            this.groupImageSettings.BackColor = System.Drawing.Color.FromArgb (66, 66, 66);
            this.groupImageSettings.CheckBoxMode = false;
            this.groupImageSettings.Checked = false;
            this.groupImageSettings.Controls.Add (this.SliderCompression);
            this.groupImageSettings.Controls.Add (this.comboResolution);
            this.groupImageSettings.Controls.Add (this.CheckIncludeBoxes);
            this.groupImageSettings.Controls.Add (this.lbCompression);
            this.groupImageSettings.Controls.Add (this.lbResolution);
            this.groupImageSettings.ForeColor = System.Drawing.Color.White;
            this.groupImageSettings.Location = new System.Drawing.Point (344, 209);
            this.groupImageSettings.Name = "groupImageSettings";
            this.groupImageSettings.RadioButtonMode = false;
            this.groupImageSettings.Size = new System.Drawing.Size (338, 156);
            this.groupImageSettings.TabIndex = 4;
            this.groupImageSettings.TabStop = false;
            this.groupImageSettings.Tag = "LB_IMAGE_SETTINGS";
            this.groupImageSettings.Text = "Image Settings";
            this.groupImageSettings.TextFont = new System.Drawing.Font ("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // SliderCompression
            // 
            this.SliderCompression.BackColor = System.Drawing.Color.FromArgb (66, 66, 66);
            this.SliderCompression.Font = new System.Drawing.Font ("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SliderCompression.Location = new System.Drawing.Point (120, 100);
            this.SliderCompression.MaximumSize = new System.Drawing.Size (9999, 9999);
            this.SliderCompression.Minimum = 1;
            this.SliderCompression.MinimumSize = new System.Drawing.Size (18, 28);
            this.SliderCompression.Name = "SliderCompression";
            this.SliderCompression.ShowCaption = true;
            this.SliderCompression.ShowCaptionPercentSign = true;
            this.SliderCompression.Size = new System.Drawing.Size (143, 53);
            this.SliderCompression.TabIndex = 2;
            this.SliderCompression.TickMode = true;
            this.SliderCompression.Value = 22;
            // 
            // comboResolution
            // 
            this.comboResolution.BackColor = System.Drawing.Color.FromArgb (66, 66, 66);
            this.comboResolution.CheckBoxMode = false;
            this.comboResolution.Font = new System.Drawing.Font ("Segoe UI", 9.75F);
            this.comboResolution.ForeColor = System.Drawing.Color.White;
            this.comboResolution.HighlightBackColor = System.Drawing.Color.FromArgb (49, 106, 197);
            this.comboResolution.Highlighted = false;
            this.comboResolution.ImageList = null;
            this.comboResolution.Location = new System.Drawing.Point (120, 65);
            this.comboResolution.Margin = new System.Windows.Forms.Padding (3, 2, 3, 2);
            this.comboResolution.MaximumSize = new System.Drawing.Size (9999, 24);
            this.comboResolution.MinimumSize = new System.Drawing.Size (40, 24);
            this.comboResolution.Name = "comboResolution";
            this.comboResolution.NoneString = "None";
            this.comboResolution.SelectedIndex = -1;
            this.comboResolution.Size = new System.Drawing.Size (143, 24);
            this.comboResolution.TabIndex = 1;
            this.comboResolution.TextFont = new System.Drawing.Font ("Segoe UI", 9.75F);
            // 
            // CheckIncludeBoxes
            // 
            this.CheckIncludeBoxes.Alignment = 0;
            this.CheckIncludeBoxes.BackColor = System.Drawing.Color.FromArgb (66, 66, 66);
            this.CheckIncludeBoxes.CheckBoxFont = new System.Drawing.Font ("Segoe UI", 9.75F);
            this.CheckIncludeBoxes.Checked = true;
            this.CheckIncludeBoxes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckIncludeBoxes.Font = new System.Drawing.Font ("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckIncludeBoxes.Highlighted = false;
            this.CheckIncludeBoxes.Location = new System.Drawing.Point (22, 31);
            this.CheckIncludeBoxes.MaximumSize = new System.Drawing.Size (9999, 22);
            this.CheckIncludeBoxes.MinimumSize = new System.Drawing.Size (11, 22);
            this.CheckIncludeBoxes.Name = "CheckIncludeBoxes";
            this.CheckIncludeBoxes.RadioButtonMode = false;
            this.CheckIncludeBoxes.Size = new System.Drawing.Size (270, 22);
            this.CheckIncludeBoxes.TabIndex = 0;
            this.CheckIncludeBoxes.Tag = "LB_DETECTION_BOXES";
            this.CheckIncludeBoxes.Text = "Include Detection Boxes";
            // 
            // lbCompression
            // 
            this.lbCompression.BackColor = System.Drawing.Color.FromArgb (66, 66, 66);
            this.lbCompression.DisabledForeColor = System.Drawing.Color.FromArgb (172, 168, 153);
            this.lbCompression.Font = new System.Drawing.Font ("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCompression.ForeColor = System.Drawing.Color.White;
            this.lbCompression.HighlightBackColor = System.Drawing.Color.FromArgb (49, 106, 197);
            this.lbCompression.Highlighted = false;
            this.lbCompression.HotTrackBackColor = System.Drawing.Color.FromArgb (110, 110, 110);
            this.lbCompression.HotTracked = false;
            this.lbCompression.Location = new System.Drawing.Point (19, 103);
            this.lbCompression.Margin = new System.Windows.Forms.Padding (4);
            this.lbCompression.Name = "lbCompression";
            this.lbCompression.Size = new System.Drawing.Size (97, 22);
            this.lbCompression.TabIndex = 17;
            this.lbCompression.Tag = "LB_COMPRESSION";
            this.lbCompression.Text = "Quality:";
            // 
            // lbResolution
            // 
            this.lbResolution.BackColor = System.Drawing.Color.FromArgb (66, 66, 66);
            this.lbResolution.DisabledForeColor = System.Drawing.Color.FromArgb (172, 168, 153);
            this.lbResolution.Font = new System.Drawing.Font ("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbResolution.ForeColor = System.Drawing.Color.White;
            this.lbResolution.HighlightBackColor = System.Drawing.Color.FromArgb (49, 106, 197);
            this.lbResolution.Highlighted = false;
            this.lbResolution.HotTrackBackColor = System.Drawing.Color.FromArgb (110, 110, 110);
            this.lbResolution.HotTracked = false;
            this.lbResolution.Location = new System.Drawing.Point (19, 68);
            this.lbResolution.Margin = new System.Windows.Forms.Padding (4);
            this.lbResolution.Name = "lbResolution";
            this.lbResolution.Size = new System.Drawing.Size (97, 22);
            this.lbResolution.TabIndex = 14;
            this.lbResolution.Tag = "LB_RESOLUTION";
            this.lbResolution.Text = "Resolution:";
            // 
            // groupTransmissionSettings
            // 
            this.groupTransmissionSettings.BackColor = System.Drawing.Color.FromArgb (66, 66, 66);
            this.groupTransmissionSettings.CheckBoxMode = false;
            this.groupTransmissionSettings.Checked = false;
            this.groupTransmissionSettings.Controls.Add (this.lbPostAlarm);
            this.groupTransmissionSettings.Controls.Add (this.comboPostAlarm);
            this.groupTransmissionSettings.Controls.Add (this.lbUpload3);
            this.groupTransmissionSettings.Controls.Add (this.lbPreAlarm);
            this.groupTransmissionSettings.Controls.Add (this.comboPreAlarm);
            this.groupTransmissionSettings.Controls.Add (this.lbUpload2);
            this.groupTransmissionSettings.Controls.Add (this.lbImagesSec);
            this.groupTransmissionSettings.Controls.Add (this.comboImagesSec);
            this.groupTransmissionSettings.Controls.Add (this.lbUpload1);
            this.groupTransmissionSettings.ForeColor = System.Drawing.Color.White;
            this.groupTransmissionSettings.Location = new System.Drawing.Point (0, 209);
            this.groupTransmissionSettings.Name = "groupTransmissionSettings";
            this.groupTransmissionSettings.RadioButtonMode = false;
            this.groupTransmissionSettings.Size = new System.Drawing.Size (338, 156);
            this.groupTransmissionSettings.TabIndex = 3;
            this.groupTransmissionSettings.TabStop = false;
            this.groupTransmissionSettings.Tag = "LB_TRANSMISSION_SETTINGS";
            this.groupTransmissionSettings.Text = "Transmission Settings";
            this.groupTransmissionSettings.TextFont = new System.Drawing.Font ("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // lbPostAlarm
            // 
            this.lbPostAlarm.BackColor = System.Drawing.Color.FromArgb (66, 66, 66);
            this.lbPostAlarm.DisabledForeColor = System.Drawing.Color.FromArgb (172, 168, 153);
            this.lbPostAlarm.Font = new System.Drawing.Font ("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPostAlarm.ForeColor = System.Drawing.Color.White;
            this.lbPostAlarm.HighlightBackColor = System.Drawing.Color.FromArgb (49, 106, 197);
            this.lbPostAlarm.Highlighted = false;
            this.lbPostAlarm.HotTrackBackColor = System.Drawing.Color.FromArgb (110, 110, 110);
            this.lbPostAlarm.HotTracked = false;
            this.lbPostAlarm.Location = new System.Drawing.Point (190, 103);
            this.lbPostAlarm.Margin = new System.Windows.Forms.Padding (4);
            this.lbPostAlarm.Name = "lbPostAlarm";
            this.lbPostAlarm.Size = new System.Drawing.Size (139, 22);
            this.lbPostAlarm.TabIndex = 24;
            this.lbPostAlarm.Tag = "LB_POST_ALARM";
            this.lbPostAlarm.Text = "Post-Alarm Images";
            // 
            // comboPostAlarm
            // 
            this.comboPostAlarm.BackColor = System.Drawing.Color.FromArgb (66, 66, 66);
            this.comboPostAlarm.CheckBoxMode = false;
            this.comboPostAlarm.Font = new System.Drawing.Font ("Segoe UI", 9.75F);
            this.comboPostAlarm.ForeColor = System.Drawing.Color.White;
            this.comboPostAlarm.HighlightBackColor = System.Drawing.Color.FromArgb (49, 106, 197);
            this.comboPostAlarm.Highlighted = false;
            this.comboPostAlarm.ImageList = null;
            this.comboPostAlarm.Location = new System.Drawing.Point (120, 100);
            this.comboPostAlarm.Margin = new System.Windows.Forms.Padding (3, 2, 3, 2);
            this.comboPostAlarm.MaximumSize = new System.Drawing.Size (9999, 24);
            this.comboPostAlarm.MinimumSize = new System.Drawing.Size (40, 24);
            this.comboPostAlarm.Name = "comboPostAlarm";
            this.comboPostAlarm.NoneString = "None";
            this.comboPostAlarm.SelectedIndex = -1;
            this.comboPostAlarm.Size = new System.Drawing.Size (66, 24);
            this.comboPostAlarm.TabIndex = 22;
            this.comboPostAlarm.TextFont = new System.Drawing.Font ("Segoe UI", 9.75F);
            // 
            // lbUpload3
            // 
            this.lbUpload3.BackColor = System.Drawing.Color.FromArgb (66, 66, 66);
            this.lbUpload3.DisabledForeColor = System.Drawing.Color.FromArgb (172, 168, 153);
            this.lbUpload3.Font = new System.Drawing.Font ("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUpload3.ForeColor = System.Drawing.Color.White;
            this.lbUpload3.HighlightBackColor = System.Drawing.Color.FromArgb (49, 106, 197);
            this.lbUpload3.Highlighted = false;
            this.lbUpload3.HotTrackBackColor = System.Drawing.Color.FromArgb (110, 110, 110);
            this.lbUpload3.HotTracked = false;
            this.lbUpload3.Location = new System.Drawing.Point (19, 103);
            this.lbUpload3.Margin = new System.Windows.Forms.Padding (4);
            this.lbUpload3.Name = "lbUpload3";
            this.lbUpload3.Size = new System.Drawing.Size (97, 22);
            this.lbUpload3.TabIndex = 23;
            this.lbUpload3.Tag = "LB_UPLOAD";
            this.lbUpload3.Text = "Upload";
            // 
            // lbPreAlarm
            // 
            this.lbPreAlarm.BackColor = System.Drawing.Color.FromArgb (66, 66, 66);
            this.lbPreAlarm.DisabledForeColor = System.Drawing.Color.FromArgb (172, 168, 153);
            this.lbPreAlarm.Font = new System.Drawing.Font ("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPreAlarm.ForeColor = System.Drawing.Color.White;
            this.lbPreAlarm.HighlightBackColor = System.Drawing.Color.FromArgb (49, 106, 197);
            this.lbPreAlarm.Highlighted = false;
            this.lbPreAlarm.HotTrackBackColor = System.Drawing.Color.FromArgb (110, 110, 110);
            this.lbPreAlarm.HotTracked = false;
            this.lbPreAlarm.Location = new System.Drawing.Point (190, 68);
            this.lbPreAlarm.Margin = new System.Windows.Forms.Padding (4);
            this.lbPreAlarm.Name = "lbPreAlarm";
            this.lbPreAlarm.Size = new System.Drawing.Size (139, 22);
            this.lbPreAlarm.TabIndex = 21;
            this.lbPreAlarm.Tag = "LB_PRE_ALARM";
            this.lbPreAlarm.Text = "Pre-Alarm Images";
            // 
            // comboPreAlarm
            // 
            this.comboPreAlarm.BackColor = System.Drawing.Color.FromArgb (66, 66, 66);
            this.comboPreAlarm.CheckBoxMode = false;
            this.comboPreAlarm.Font = new System.Drawing.Font ("Segoe UI", 9.75F);
            this.comboPreAlarm.ForeColor = System.Drawing.Color.White;
            this.comboPreAlarm.HighlightBackColor = System.Drawing.Color.FromArgb (49, 106, 197);
            this.comboPreAlarm.Highlighted = false;
            this.comboPreAlarm.ImageList = null;
            this.comboPreAlarm.Location = new System.Drawing.Point (120, 65);
            this.comboPreAlarm.Margin = new System.Windows.Forms.Padding (3, 2, 3, 2);
            this.comboPreAlarm.MaximumSize = new System.Drawing.Size (9999, 24);
            this.comboPreAlarm.MinimumSize = new System.Drawing.Size (40, 24);
            this.comboPreAlarm.Name = "comboPreAlarm";
            this.comboPreAlarm.NoneString = "None";
            this.comboPreAlarm.SelectedIndex = -1;
            this.comboPreAlarm.Size = new System.Drawing.Size (66, 24);
            this.comboPreAlarm.TabIndex = 19;
            this.comboPreAlarm.TextFont = new System.Drawing.Font ("Segoe UI", 9.75F);
            // 
            // lbUpload2
            // 
            this.lbUpload2.BackColor = System.Drawing.Color.FromArgb (66, 66, 66);
            this.lbUpload2.DisabledForeColor = System.Drawing.Color.FromArgb (172, 168, 153);
            this.lbUpload2.Font = new System.Drawing.Font ("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUpload2.ForeColor = System.Drawing.Color.White;
            this.lbUpload2.HighlightBackColor = System.Drawing.Color.FromArgb (49, 106, 197);
            this.lbUpload2.Highlighted = false;
            this.lbUpload2.HotTrackBackColor = System.Drawing.Color.FromArgb (110, 110, 110);
            this.lbUpload2.HotTracked = false;
            this.lbUpload2.Location = new System.Drawing.Point (19, 68);
            this.lbUpload2.Margin = new System.Windows.Forms.Padding (4);
            this.lbUpload2.Name = "lbUpload2";
            this.lbUpload2.Size = new System.Drawing.Size (97, 22);
            this.lbUpload2.TabIndex = 20;
            this.lbUpload2.Tag = "LB_UPLOAD";
            this.lbUpload2.Text = "Upload";
            // 
            // lbImagesSec
            // 
            this.lbImagesSec.BackColor = System.Drawing.Color.FromArgb (66, 66, 66);
            this.lbImagesSec.DisabledForeColor = System.Drawing.Color.FromArgb (172, 168, 153);
            this.lbImagesSec.Font = new System.Drawing.Font ("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbImagesSec.ForeColor = System.Drawing.Color.White;
            this.lbImagesSec.HighlightBackColor = System.Drawing.Color.FromArgb (49, 106, 197);
            this.lbImagesSec.Highlighted = false;
            this.lbImagesSec.HotTrackBackColor = System.Drawing.Color.FromArgb (110, 110, 110);
            this.lbImagesSec.HotTracked = false;
            this.lbImagesSec.Location = new System.Drawing.Point (190, 33);
            this.lbImagesSec.Margin = new System.Windows.Forms.Padding (4);
            this.lbImagesSec.Name = "lbImagesSec";
            this.lbImagesSec.Size = new System.Drawing.Size (138, 22);
            this.lbImagesSec.TabIndex = 18;
            this.lbImagesSec.Tag = "LB_IMAGES_SEC";
            this.lbImagesSec.Text = "Images / Sec";
            // 
            // comboImagesSec
            // 
            this.comboImagesSec.BackColor = System.Drawing.Color.FromArgb (66, 66, 66);
            this.comboImagesSec.CheckBoxMode = false;
            this.comboImagesSec.Font = new System.Drawing.Font ("Segoe UI", 9.75F);
            this.comboImagesSec.ForeColor = System.Drawing.Color.White;
            this.comboImagesSec.HighlightBackColor = System.Drawing.Color.FromArgb (49, 106, 197);
            this.comboImagesSec.Highlighted = false;
            this.comboImagesSec.ImageList = null;
            this.comboImagesSec.Location = new System.Drawing.Point (120, 30);
            this.comboImagesSec.Margin = new System.Windows.Forms.Padding (3, 2, 3, 2);
            this.comboImagesSec.MaximumSize = new System.Drawing.Size (9999, 24);
            this.comboImagesSec.MinimumSize = new System.Drawing.Size (40, 24);
            this.comboImagesSec.Name = "comboImagesSec";
            this.comboImagesSec.NoneString = "None";
            this.comboImagesSec.SelectedIndex = -1;
            this.comboImagesSec.Size = new System.Drawing.Size (66, 24);
            this.comboImagesSec.TabIndex = 1;
            this.comboImagesSec.TextFont = new System.Drawing.Font ("Segoe UI", 9.75F);
            // 
            // lbUpload1
            // 
            this.lbUpload1.BackColor = System.Drawing.Color.FromArgb (66, 66, 66);
            this.lbUpload1.DisabledForeColor = System.Drawing.Color.FromArgb (172, 168, 153);
            this.lbUpload1.Font = new System.Drawing.Font ("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUpload1.ForeColor = System.Drawing.Color.White;
            this.lbUpload1.HighlightBackColor = System.Drawing.Color.FromArgb (49, 106, 197);
            this.lbUpload1.Highlighted = false;
            this.lbUpload1.HotTrackBackColor = System.Drawing.Color.FromArgb (110, 110, 110);
            this.lbUpload1.HotTracked = false;
            this.lbUpload1.Location = new System.Drawing.Point (19, 33);
            this.lbUpload1.Margin = new System.Windows.Forms.Padding (4);
            this.lbUpload1.Name = "lbUpload1";
            this.lbUpload1.Size = new System.Drawing.Size (97, 22);
            this.lbUpload1.TabIndex = 14;
            this.lbUpload1.Tag = "LB_UPLOAD";
            this.lbUpload1.Text = "Upload";
            // 
            // BtnAccept
            // 
            this.BtnAccept.BackColor = System.Drawing.Color.FromArgb (66, 66, 66);
            this.BtnAccept.CustomInt1 = 0;
            this.BtnAccept.CustomInt2 = 0;
            this.BtnAccept.CustomInt3 = 0;
            this.BtnAccept.Font = new System.Drawing.Font ("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnAccept.ForeColor = System.Drawing.Color.FromArgb (224, 224, 224);
            this.BtnAccept.Location = new System.Drawing.Point (496, 371);
            this.BtnAccept.Margin = new System.Windows.Forms.Padding (3, 2, 3, 2);
            this.BtnAccept.Name = "BtnAccept";
            this.BtnAccept.Size = new System.Drawing.Size (90, 38);
            this.BtnAccept.TabIndex = 5;
            this.BtnAccept.Tag = "BTN_ACCEPT";
            this.BtnAccept.Text = "Accept";
            this.BtnAccept.TextFont = new System.Drawing.Font ("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular);
            this.BtnAccept.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler (this.BtnAccept_ButtonClick);
            // 
            // BtnCancel
            // 
            this.BtnCancel.BackColor = System.Drawing.Color.FromArgb (66, 66, 66);
            this.BtnCancel.CustomInt1 = 0;
            this.BtnCancel.CustomInt2 = 0;
            this.BtnCancel.CustomInt3 = 0;
            this.BtnCancel.Font = new System.Drawing.Font ("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnCancel.ForeColor = System.Drawing.Color.FromArgb (224, 224, 224);
            this.BtnCancel.Location = new System.Drawing.Point (591, 371);
            this.BtnCancel.Margin = new System.Windows.Forms.Padding (3, 2, 3, 2);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size (90, 38);
            this.BtnCancel.TabIndex = 7;
            this.BtnCancel.Tag = "BTN_CANCEL";
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.TextFont = new System.Drawing.Font ("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular);
            this.BtnCancel.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler (this.BtnCancel_ButtonClick);
            // 
            // CheckEnableFtpNotifications
            // 
            this.CheckEnableFtpNotifications.Alignment = 0;
            this.CheckEnableFtpNotifications.BackColor = System.Drawing.Color.FromArgb (66, 66, 66);
            this.CheckEnableFtpNotifications.CheckBoxFont = new System.Drawing.Font ("Segoe UI", 9.75F);
            this.CheckEnableFtpNotifications.Font = new System.Drawing.Font ("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckEnableFtpNotifications.Highlighted = false;
            this.CheckEnableFtpNotifications.Location = new System.Drawing.Point (0, 0);
            this.CheckEnableFtpNotifications.MaximumSize = new System.Drawing.Size (9999, 22);
            this.CheckEnableFtpNotifications.MinimumSize = new System.Drawing.Size (11, 22);
            this.CheckEnableFtpNotifications.Name = "CheckEnableFtpNotifications";
            this.CheckEnableFtpNotifications.RadioButtonMode = false;
            this.CheckEnableFtpNotifications.Size = new System.Drawing.Size (429, 22);
            this.CheckEnableFtpNotifications.TabIndex = 80;
            this.CheckEnableFtpNotifications.Tag = "LB_ENABLE_FTP";
            this.CheckEnableFtpNotifications.Text = "Enable FTP Notifications";
            this.CheckEnableFtpNotifications.CheckedChanged += new GalraRo.VstCheckBoxV01.CheckedChangedHandler (this.CheckEnableFtpNotifications_CheckedChanged);
            // 
            // FtpSettingsDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF (96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb (66, 66, 66);
            this.Controls.Add (this.CheckEnableFtpNotifications);
            this.Controls.Add (this.BtnAccept);
            this.Controls.Add (this.BtnCancel);
            this.Controls.Add (this.groupTransmissionSettings);
            this.Controls.Add (this.groupImageSettings);
            this.Controls.Add (this.groupServer2);
            this.Controls.Add (this.groupServer1);
            this.Font = new System.Drawing.Font ("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FtpSettingsDlg";
            this.Size = new System.Drawing.Size (689, 478);
            this.Load += new System.EventHandler (this.FtpSettingsDlg_Load);
            this.groupServer1.ResumeLayout (false);
            this.groupServer1.PerformLayout ();
            this.groupServer2.ResumeLayout (false);
            this.groupServer2.PerformLayout ();
            this.groupImageSettings.ResumeLayout (false);
            this.groupImageSettings.PerformLayout ();
            this.groupTransmissionSettings.ResumeLayout (false);
            this.groupTransmissionSettings.PerformLayout ();
            this.ResumeLayout (false);
            }

        private GalraRo.VstGroupBoxV01 groupServer1;
        private GalraRo.VstTextBoxV01 tbPassword1;
        private GalraRo.VstLabelV02 lbPassword1;
        private GalraRo.VstLabelV02 lbPort1;
        private GalraRo.VstTextBoxV01 tbAddress1;
        private GalraRo.VstTextBoxV01 tbUsername1;
        private GalraRo.VstTextBoxV01 tbPort1;
        private GalraRo.VstLabelV02 lbUsername1;
        private GalraRo.VstLabelV02 lbAddress1;
        private GalraRo.VstGroupBoxV01 groupServer2;
        private GalraRo.VstTextBoxV01 tbPassword2;
        private GalraRo.VstLabelV02 lbPassword2;
        private GalraRo.VstLabelV02 lbPort2;
        private GalraRo.VstTextBoxV01 tbAddress2;
        private GalraRo.VstTextBoxV01 tbUsername2;
        private GalraRo.VstTextBoxV01 tbPort2;
        private GalraRo.VstLabelV02 lbUsername2;
        private GalraRo.VstLabelV02 lbAddress2;
        private GalraRo.VstGroupBoxV01 groupImageSettings;
        private GalraRo.VstSliderV01 SliderCompression;
        private GalraRo.VstComboBoxV03 comboResolution;
        private GalraRo.VstCheckBoxV01 CheckIncludeBoxes;
        private GalraRo.VstLabelV02 lbCompression;
        private GalraRo.VstLabelV02 lbResolution;
        private GalraRo.VstGroupBoxV01 groupTransmissionSettings;
        private GalraRo.VstLabelV02 lbPostAlarm;
        private GalraRo.VstComboBoxV03 comboPostAlarm;
        private GalraRo.VstLabelV02 lbUpload3;
        private GalraRo.VstLabelV02 lbPreAlarm;
        private GalraRo.VstComboBoxV03 comboPreAlarm;
        private GalraRo.VstLabelV02 lbUpload2;
        private GalraRo.VstLabelV02 lbImagesSec;
        private GalraRo.VstComboBoxV03 comboImagesSec;
        private GalraRo.VstLabelV02 lbUpload1;
        private GalraRo.VstButtonV04 BtnAccept;
        private GalraRo.VstButtonV04 BtnCancel;
        private GalraRo.VstCheckBoxV01 CheckEnableFtpNotifications;
        }
    }
