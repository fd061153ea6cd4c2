namespace DialogInterface {
    partial class CommNetworkSelector {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.lbAddress = new GalraRo.VstLabelV02(this.components);
            this.tbAddress = new GalraRo.VstTextBoxV01();
            this.lbPort = new GalraRo.VstLabelV02(this.components);
            this.tbPort = new GalraRo.VstTextBoxV01();
            this.lbUsername = new GalraRo.VstLabelV02(this.components);
            this.tbUsername = new GalraRo.VstTextBoxV01();
            this.lbDataPort = new GalraRo.VstLabelV02(this.components);
            this.tbDataPort = new GalraRo.VstTextBoxV01();
            this.lbPassword = new GalraRo.VstLabelV02(this.components);
            this.tbPassword = new GalraRo.VstTextBoxV01();
            this.BtnConnect = new GalraRo.VstButtonV04();
            this.lbRtspUrl = new GalraRo.VstLabelV02(this.components);
            this.tbRtspUrl = new GalraRo.VstTextBoxV01();
            this.CheckRtspSubStream = new GalraRo.VstCheckBoxV01();
            this.tbRtspSubUrl = new GalraRo.VstTextBoxV01();
            this.CheckRtpOverTcp = new GalraRo.VstCheckBoxV01();
            this.SuspendLayout();
            // 
            // lbAddress
            // 
            this.lbAddress.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.lbAddress.DisabledForeColor = System.Drawing.Color.FromArgb(172, 168, 153);
            this.lbAddress.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAddress.ForeColor = System.Drawing.Color.White;
            this.lbAddress.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.lbAddress.Highlighted = false;
            this.lbAddress.HotTrackBackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            this.lbAddress.HotTracked = false;
            this.lbAddress.Location = new System.Drawing.Point(0, 3);
            this.lbAddress.Margin = new System.Windows.Forms.Padding(4);
            this.lbAddress.Name = "lbAddress";
            this.lbAddress.Size = new System.Drawing.Size(109, 22);
            this.lbAddress.TabIndex = 0;
            this.lbAddress.Tag = "LB_ADDRESS";
            this.lbAddress.Text = "Address:";
            // 
            // tbAddress
            // 
            this.tbAddress.BoxBackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.tbAddress.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbAddress.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tbAddress.LabelModeBackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.tbAddress.Location = new System.Drawing.Point(112, 0);
            this.tbAddress.MaximumSize = new System.Drawing.Size(1000, 24);
            this.tbAddress.MaxLength = 254;
            this.tbAddress.MinimumSize = new System.Drawing.Size(10, 24);
            this.tbAddress.Name = "tbAddress";
            this.tbAddress.NumericOnly = false;
            this.tbAddress.PasswordChar = '\0';
            this.tbAddress.ReadOnly = false;
            this.tbAddress.Size = new System.Drawing.Size(154, 24);
            this.tbAddress.TabIndex = 1;
            this.tbAddress.TextBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // lbPort
            // 
            this.lbPort.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.lbPort.DisabledForeColor = System.Drawing.Color.FromArgb(172, 168, 153);
            this.lbPort.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPort.ForeColor = System.Drawing.Color.White;
            this.lbPort.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.lbPort.Highlighted = false;
            this.lbPort.HotTrackBackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            this.lbPort.HotTracked = false;
            this.lbPort.Location = new System.Drawing.Point(266, 3);
            this.lbPort.Margin = new System.Windows.Forms.Padding(4);
            this.lbPort.Name = "lbPort";
            this.lbPort.Size = new System.Drawing.Size(37, 22);
            this.lbPort.TabIndex = 2;
            this.lbPort.Tag = "LB_PORT";
            this.lbPort.Text = "Port:";
            this.lbPort.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbPort
            // 
            this.tbPort.BoxBackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.tbPort.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbPort.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tbPort.LabelModeBackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.tbPort.Location = new System.Drawing.Point(306, 0);
            this.tbPort.MaximumSize = new System.Drawing.Size(1000, 24);
            this.tbPort.MaxLength = 5;
            this.tbPort.MinimumSize = new System.Drawing.Size(10, 24);
            this.tbPort.Name = "tbPort";
            this.tbPort.NumericOnly = true;
            this.tbPort.PasswordChar = '\0';
            this.tbPort.ReadOnly = false;
            this.tbPort.Size = new System.Drawing.Size(51, 24);
            this.tbPort.TabIndex = 3;
            this.tbPort.TextBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // lbUsername
            // 
            this.lbUsername.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.lbUsername.DisabledForeColor = System.Drawing.Color.FromArgb(172, 168, 153);
            this.lbUsername.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUsername.ForeColor = System.Drawing.Color.White;
            this.lbUsername.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.lbUsername.Highlighted = false;
            this.lbUsername.HotTrackBackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            this.lbUsername.HotTracked = false;
            this.lbUsername.Location = new System.Drawing.Point(0, 33);
            this.lbUsername.Margin = new System.Windows.Forms.Padding(4);
            this.lbUsername.Name = "lbUsername";
            this.lbUsername.Size = new System.Drawing.Size(109, 22);
            this.lbUsername.TabIndex = 4;
            this.lbUsername.Tag = "LB_USERNAME";
            this.lbUsername.Text = "Username:";
            // 
            // tbUsername
            // 
            this.tbUsername.BoxBackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.tbUsername.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbUsername.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tbUsername.LabelModeBackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.tbUsername.Location = new System.Drawing.Point(112, 30);
            this.tbUsername.MaximumSize = new System.Drawing.Size(1000, 24);
            this.tbUsername.MaxLength = 254;
            this.tbUsername.MinimumSize = new System.Drawing.Size(10, 24);
            this.tbUsername.Name = "tbUsername";
            this.tbUsername.NumericOnly = false;
            this.tbUsername.PasswordChar = '\0';
            this.tbUsername.ReadOnly = false;
            this.tbUsername.Size = new System.Drawing.Size(154, 24);
            this.tbUsername.TabIndex = 5;
            this.tbUsername.TextBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // lbDataPort
            // 
            this.lbDataPort.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.lbDataPort.DisabledForeColor = System.Drawing.Color.FromArgb(172, 168, 153);
            this.lbDataPort.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDataPort.ForeColor = System.Drawing.Color.White;
            this.lbDataPort.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.lbDataPort.Highlighted = false;
            this.lbDataPort.HotTrackBackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            this.lbDataPort.HotTracked = false;
            this.lbDataPort.Location = new System.Drawing.Point(266, 33);
            this.lbDataPort.Margin = new System.Windows.Forms.Padding(4);
            this.lbDataPort.Name = "lbDataPort";
            this.lbDataPort.Size = new System.Drawing.Size(37, 22);
            this.lbDataPort.TabIndex = 6;
            this.lbDataPort.Tag = "LB_DATA_PORT";
            this.lbDataPort.Text = "Data:";
            this.lbDataPort.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbDataPort
            // 
            this.tbDataPort.BoxBackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.tbDataPort.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbDataPort.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tbDataPort.LabelModeBackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.tbDataPort.Location = new System.Drawing.Point(306, 30);
            this.tbDataPort.MaximumSize = new System.Drawing.Size(1000, 24);
            this.tbDataPort.MaxLength = 5;
            this.tbDataPort.MinimumSize = new System.Drawing.Size(10, 24);
            this.tbDataPort.Name = "tbDataPort";
            this.tbDataPort.NumericOnly = true;
            this.tbDataPort.PasswordChar = '\0';
            this.tbDataPort.ReadOnly = false;
            this.tbDataPort.Size = new System.Drawing.Size(51, 24);
            this.tbDataPort.TabIndex = 7;
            this.tbDataPort.TextBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // lbPassword
            // 
            this.lbPassword.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.lbPassword.DisabledForeColor = System.Drawing.Color.FromArgb(172, 168, 153);
            this.lbPassword.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPassword.ForeColor = System.Drawing.Color.White;
            this.lbPassword.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.lbPassword.Highlighted = false;
            this.lbPassword.HotTrackBackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            this.lbPassword.HotTracked = false;
            this.lbPassword.Location = new System.Drawing.Point(0, 63);
            this.lbPassword.Margin = new System.Windows.Forms.Padding(4);
            this.lbPassword.Name = "lbPassword";
            this.lbPassword.Size = new System.Drawing.Size(109, 22);
            this.lbPassword.TabIndex = 8;
            this.lbPassword.Tag = "LB_PASSWORD";
            this.lbPassword.Text = "Password:";
            // 
            // tbPassword
            // 
            this.tbPassword.BoxBackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.tbPassword.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbPassword.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tbPassword.LabelModeBackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.tbPassword.Location = new System.Drawing.Point(112, 60);
            this.tbPassword.MaximumSize = new System.Drawing.Size(1000, 24);
            this.tbPassword.MaxLength = 254;
            this.tbPassword.MinimumSize = new System.Drawing.Size(10, 24);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.NumericOnly = false;
            this.tbPassword.PasswordChar = '*';
            this.tbPassword.ReadOnly = false;
            this.tbPassword.Size = new System.Drawing.Size(154, 24);
            this.tbPassword.TabIndex = 9;
            this.tbPassword.TextBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // BtnConnect
            // 
            this.BtnConnect.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.BtnConnect.CustomInt1 = 0;
            this.BtnConnect.CustomInt2 = 0;
            this.BtnConnect.CustomInt3 = 0;
            this.BtnConnect.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.BtnConnect.FontUseCustom = true;
            this.BtnConnect.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.BtnConnect.Location = new System.Drawing.Point(273, 60);
            this.BtnConnect.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnConnect.Name = "BtnConnect";
            this.BtnConnect.Size = new System.Drawing.Size(84, 24);
            this.BtnConnect.TabIndex = 10;
            this.BtnConnect.Tag = "BTN_CONNECT";
            this.BtnConnect.Text = "Connect";
            this.BtnConnect.TextFont = new System.Drawing.Font("Segoe UI Semibold", 7.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnConnect.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnConnect_ButtonClick);
            // 
            // lbRtspUrl
            // 
            this.lbRtspUrl.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.lbRtspUrl.DisabledForeColor = System.Drawing.Color.FromArgb(172, 168, 153);
            this.lbRtspUrl.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRtspUrl.ForeColor = System.Drawing.Color.White;
            this.lbRtspUrl.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.lbRtspUrl.Highlighted = false;
            this.lbRtspUrl.HotTrackBackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            this.lbRtspUrl.HotTracked = false;
            this.lbRtspUrl.Location = new System.Drawing.Point(0, 93);
            this.lbRtspUrl.Margin = new System.Windows.Forms.Padding(4);
            this.lbRtspUrl.Name = "lbRtspUrl";
            this.lbRtspUrl.Size = new System.Drawing.Size(109, 22);
            this.lbRtspUrl.TabIndex = 11;
            this.lbRtspUrl.Tag = "LB_RTSP_URL";
            this.lbRtspUrl.Text = "RTSP URL:";
            // 
            // tbRtspUrl
            // 
            this.tbRtspUrl.BoxBackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.tbRtspUrl.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbRtspUrl.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tbRtspUrl.LabelModeBackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.tbRtspUrl.Location = new System.Drawing.Point(112, 90);
            this.tbRtspUrl.MaximumSize = new System.Drawing.Size(1000, 24);
            this.tbRtspUrl.MaxLength = 1024;
            this.tbRtspUrl.MinimumSize = new System.Drawing.Size(10, 24);
            this.tbRtspUrl.Name = "tbRtspUrl";
            this.tbRtspUrl.NumericOnly = false;
            this.tbRtspUrl.PasswordChar = '\0';
            this.tbRtspUrl.ReadOnly = false;
            this.tbRtspUrl.Size = new System.Drawing.Size(245, 24);
            this.tbRtspUrl.TabIndex = 12;
            this.tbRtspUrl.TextBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // CheckRtspSubStream
            // 
            this.CheckRtspSubStream.Alignment = 0;
            this.CheckRtspSubStream.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.CheckRtspSubStream.CheckBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            this.CheckRtspSubStream.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckRtspSubStream.Highlighted = false;
            this.CheckRtspSubStream.Location = new System.Drawing.Point(0, 121);
            this.CheckRtspSubStream.MaximumSize = new System.Drawing.Size(9999, 22);
            this.CheckRtspSubStream.MinimumSize = new System.Drawing.Size(11, 22);
            this.CheckRtspSubStream.Name = "CheckRtspSubStream";
            this.CheckRtspSubStream.RadioButtonMode = false;
            this.CheckRtspSubStream.Size = new System.Drawing.Size(109, 22);
            this.CheckRtspSubStream.TabIndex = 13;
            this.CheckRtspSubStream.Tag = "LB_RTSP_SUB_STREAM";
            this.CheckRtspSubStream.Text = "Sub Stream:";
            this.CheckRtspSubStream.CheckedChanged += new GalraRo.VstCheckBoxV01.CheckedChangedHandler(this.CheckRtspSubStream_CheckedChanged);
            // 
            // tbRtspSubUrl
            // 
            this.tbRtspSubUrl.BoxBackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.tbRtspSubUrl.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbRtspSubUrl.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tbRtspSubUrl.LabelModeBackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.tbRtspSubUrl.Location = new System.Drawing.Point(112, 120);
            this.tbRtspSubUrl.MaximumSize = new System.Drawing.Size(1000, 24);
            this.tbRtspSubUrl.MaxLength = 1024;
            this.tbRtspSubUrl.MinimumSize = new System.Drawing.Size(10, 24);
            this.tbRtspSubUrl.Name = "tbRtspSubUrl";
            this.tbRtspSubUrl.NumericOnly = false;
            this.tbRtspSubUrl.PasswordChar = '\0';
            this.tbRtspSubUrl.ReadOnly = false;
            this.tbRtspSubUrl.Size = new System.Drawing.Size(245, 24);
            this.tbRtspSubUrl.TabIndex = 14;
            this.tbRtspSubUrl.TextBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // CheckRtpOverTcp
            // 
            this.CheckRtpOverTcp.Alignment = 0;
            this.CheckRtpOverTcp.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.CheckRtpOverTcp.CheckBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            this.CheckRtpOverTcp.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckRtpOverTcp.Highlighted = false;
            this.CheckRtpOverTcp.Location = new System.Drawing.Point(112, 151);
            this.CheckRtpOverTcp.MaximumSize = new System.Drawing.Size(9999, 22);
            this.CheckRtpOverTcp.MinimumSize = new System.Drawing.Size(11, 22);
            this.CheckRtpOverTcp.Name = "CheckRtpOverTcp";
            this.CheckRtpOverTcp.RadioButtonMode = false;
            this.CheckRtpOverTcp.Size = new System.Drawing.Size(245, 22);
            this.CheckRtpOverTcp.TabIndex = 15;
            this.CheckRtpOverTcp.Tag = "LB_RTP_OVER_TCP";
            this.CheckRtpOverTcp.Text = "Force RTP over TCP";
            // 
            // CommNetworkSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.Controls.Add(this.lbAddress);
            this.Controls.Add(this.tbAddress);
            this.Controls.Add(this.lbPort);
            this.Controls.Add(this.tbPort);
            this.Controls.Add(this.lbUsername);
            this.Controls.Add(this.tbUsername);
            this.Controls.Add(this.lbDataPort);
            this.Controls.Add(this.tbDataPort);
            this.Controls.Add(this.lbPassword);
            this.Controls.Add(this.tbPassword);
            this.Controls.Add(this.BtnConnect);
            this.Controls.Add(this.lbRtspUrl);
            this.Controls.Add(this.tbRtspUrl);
            this.Controls.Add(this.CheckRtspSubStream);
            this.Controls.Add(this.tbRtspSubUrl);
            this.Controls.Add(this.CheckRtpOverTcp);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "CommNetworkSelector";
            this.Size = new System.Drawing.Size(366, 174);
            this.ResumeLayout(false);
        }

        private GalraRo.VstLabelV02 lbAddress;
        private GalraRo.VstTextBoxV01 tbAddress;
        private GalraRo.VstLabelV02 lbPort;
        private GalraRo.VstTextBoxV01 tbPort;
        private GalraRo.VstLabelV02 lbUsername;
        private GalraRo.VstTextBoxV01 tbUsername;
        private GalraRo.VstLabelV02 lbDataPort;
        private GalraRo.VstTextBoxV01 tbDataPort;
        private GalraRo.VstLabelV02 lbPassword;
        private GalraRo.VstTextBoxV01 tbPassword;
        private GalraRo.VstButtonV04 BtnConnect;
        private GalraRo.VstLabelV02 lbRtspUrl;
        private GalraRo.VstTextBoxV01 tbRtspUrl;
        private GalraRo.VstCheckBoxV01 CheckRtspSubStream;
        private GalraRo.VstTextBoxV01 tbRtspSubUrl;
        private GalraRo.VstCheckBoxV01 CheckRtpOverTcp;
    }
}
