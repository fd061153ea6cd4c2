namespace DialogInterface
{
    partial class AdvancedForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupVideoCodec = new GalraRo.VstGroupBoxV01();
            this.checkIgnoreHikvision = new GalraRo.VstCheckBoxV01();
            this.BtnAccept = new GalraRo.VstButtonV04();
            this.BtnCancel = new GalraRo.VstButtonV04();
            this.groupLocation = new GalraRo.VstGroupBoxV01();
            this.lbLocationDesc = new GalraRo.VstLabelV02(this.components);
            this.geolocation1 = new DialogInterface.Geolocation();
            this.groupMilestone = new GalraRo.VstGroupBoxV01();
            this.tbMilestoneMipPort = new GalraRo.VstTextBoxV01();
            this.tbMilestoneMipPassword = new GalraRo.VstTextBoxV01();
            this.lbMilestoneMipPass = new GalraRo.VstLabelV02(this.components);
            this.lbMilestoneMipPort = new GalraRo.VstLabelV02(this.components);
            this.tbMilestoneAddr = new GalraRo.VstTextBoxV01();
            this.tbMilestonePort = new GalraRo.VstTextBoxV01();
            this.lbMilestonePort = new GalraRo.VstLabelV02(this.components);
            this.lbMilestoneAddr = new GalraRo.VstLabelV02(this.components);
            this.groupGenetec = new GalraRo.VstGroupBoxV01();
            this.tbGenetecUsername = new GalraRo.VstTextBoxV01();
            this.tbGenetecPassword = new GalraRo.VstTextBoxV01();
            this.lbGenetecPassword = new GalraRo.VstLabelV02(this.components);
            this.lbGenetecUsername = new GalraRo.VstLabelV02(this.components);
            this.tbGenetecAddr = new GalraRo.VstTextBoxV01();
            this.tbGenetecPort = new GalraRo.VstTextBoxV01();
            this.lbGenetecPort = new GalraRo.VstLabelV02(this.components);
            this.lbGenetecAddr = new GalraRo.VstLabelV02(this.components);
            this.vstGroupBoxV011 = new GalraRo.VstGroupBoxV01();
            this.checkSendMotionEvents = new GalraRo.VstCheckBoxV01();
            this.checkOther = new GalraRo.VstCheckBoxV01();
            this.checkVehicule = new GalraRo.VstCheckBoxV01();
            this.checkPerson = new GalraRo.VstCheckBoxV01();
            this.checkSharePresets = new GalraRo.VstCheckBoxV01();
            this.groupExacqVision = new GalraRo.VstGroupBoxV01();
            this.tbExacqVisionOneTrackId = new GalraRo.VstTextBoxV01();
            this.lbExacqVisionOneTrackId = new GalraRo.VstLabelV02(this.components);
            this.tbExacqVisionUsername = new GalraRo.VstTextBoxV01();
            this.tbExacqVisionPassword = new GalraRo.VstTextBoxV01();
            this.lbExacqVisionPassword = new GalraRo.VstLabelV02(this.components);
            this.lbExacqVisionUsername = new GalraRo.VstLabelV02(this.components);
            this.tbExacqVisionAddr = new GalraRo.VstTextBoxV01();
            this.tbExacqVisionPort = new GalraRo.VstTextBoxV01();
            this.lbExacqVisionPort = new GalraRo.VstLabelV02(this.components);
            this.lbExacqVisionAddr = new GalraRo.VstLabelV02(this.components);
            this.checkObjStreamTopmost = new GalraRo.VstCheckBoxV01();
            this.groupVideoCodec.SuspendLayout();
            this.groupLocation.SuspendLayout();
            this.groupMilestone.SuspendLayout();
            this.groupGenetec.SuspendLayout();
            this.vstGroupBoxV011.SuspendLayout();
            this.groupExacqVision.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupVideoCodec
            // 
            this.groupVideoCodec.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.groupVideoCodec.Checked = false;
            this.groupVideoCodec.CheckBoxMode = false;
            this.groupVideoCodec.Controls.Add(this.checkIgnoreHikvision);
            this.groupVideoCodec.ForeColor = System.Drawing.Color.White;
            this.groupVideoCodec.Location = new System.Drawing.Point(368, 455);
            this.groupVideoCodec.Name = "groupVideoCodec";
            this.groupVideoCodec.RadioButtonMode = false;
            this.groupVideoCodec.Size = new System.Drawing.Size(400, 71);
            this.groupVideoCodec.TabIndex = 13;
            this.groupVideoCodec.TabStop = false;
            this.groupVideoCodec.Tag = "LB_VIDEO_CAPTURE";
            this.groupVideoCodec.Text = "Video Capture";
            this.groupVideoCodec.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // checkIgnoreHikvision
            // 
            this.checkIgnoreHikvision.Alignment = GalraRo.VstCheckBoxV01.AlignmentEnum.Left;
            this.checkIgnoreHikvision.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.checkIgnoreHikvision.CheckBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            this.checkIgnoreHikvision.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.checkIgnoreHikvision.Highlighted = false;
            this.checkIgnoreHikvision.Location = new System.Drawing.Point(22, 31);
            this.checkIgnoreHikvision.MaximumSize = new System.Drawing.Size(9999, 22);
            this.checkIgnoreHikvision.MinimumSize = new System.Drawing.Size(11, 22);
            this.checkIgnoreHikvision.Name = "checkIgnoreHikvision";
            this.checkIgnoreHikvision.RadioButtonMode = false;
            this.checkIgnoreHikvision.Size = new System.Drawing.Size(262, 22);
            this.checkIgnoreHikvision.TabIndex = 14;
            this.checkIgnoreHikvision.Tag = "LB_IGNORE_HIKVISION";
            this.checkIgnoreHikvision.Text = "Ignore Hikvision Capture Cards";
            this.checkIgnoreHikvision.CheckedChanged += new GalraRo.VstCheckBoxV01.CheckedChangedHandler(this.checkIgnoreHikvision_CheckedChanged);
            // 
            // BtnAccept
            // 
            this.BtnAccept.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnAccept.CustomInt1 = 0;
            this.BtnAccept.CustomInt2 = 0;
            this.BtnAccept.CustomInt3 = 0;
            this.BtnAccept.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnAccept.FontUseCustom = false;
            this.BtnAccept.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnAccept.Location = new System.Drawing.Point(583, 538);
            this.BtnAccept.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnAccept.Name = "BtnAccept";
            this.BtnAccept.Size = new System.Drawing.Size(90, 38);
            this.BtnAccept.TabIndex = 20;
            this.BtnAccept.Tag = "BTN_ACCEPT";
            this.BtnAccept.Text = "Accept";
            this.BtnAccept.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnAccept.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnAccept_ButtonClick);
            // 
            // BtnCancel
            // 
            this.BtnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnCancel.CustomInt1 = 0;
            this.BtnCancel.CustomInt2 = 0;
            this.BtnCancel.CustomInt3 = 0;
            this.BtnCancel.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnCancel.FontUseCustom = false;
            this.BtnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnCancel.Location = new System.Drawing.Point(678, 538);
            this.BtnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(90, 38);
            this.BtnCancel.TabIndex = 21;
            this.BtnCancel.Tag = "BTN_CANCEL";
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnCancel.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnCancel_ButtonClick);
            // 
            // groupLocation
            // 
            this.groupLocation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.groupLocation.Checked = false;
            this.groupLocation.CheckBoxMode = false;
            this.groupLocation.Controls.Add(this.lbLocationDesc);
            this.groupLocation.Controls.Add(this.geolocation1);
            this.groupLocation.ForeColor = System.Drawing.Color.White;
            this.groupLocation.Location = new System.Drawing.Point(368, 12);
            this.groupLocation.Name = "groupLocation";
            this.groupLocation.RadioButtonMode = false;
            this.groupLocation.Size = new System.Drawing.Size(400, 204);
            this.groupLocation.TabIndex = 23;
            this.groupLocation.TabStop = false;
            this.groupLocation.Tag = "LB_LOCATION";
            this.groupLocation.Text = "Location";
            this.groupLocation.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // lbLocationDesc
            // 
            this.lbLocationDesc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbLocationDesc.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbLocationDesc.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lbLocationDesc.ForeColor = System.Drawing.Color.White;
            this.lbLocationDesc.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbLocationDesc.Highlighted = false;
            this.lbLocationDesc.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbLocationDesc.HotTracked = false;
            this.lbLocationDesc.Location = new System.Drawing.Point(21, 31);
            this.lbLocationDesc.Margin = new System.Windows.Forms.Padding(4);
            this.lbLocationDesc.Name = "lbLocationDesc";
            this.lbLocationDesc.Size = new System.Drawing.Size(372, 22);
            this.lbLocationDesc.TabIndex = 23;
            this.lbLocationDesc.Tag = "LB_SPECIFY_LOCATION";
            this.lbLocationDesc.Text = "Specify your location for day and night adaptation";
            // 
            // geolocation1
            // 
            this.geolocation1.EmbeddedMode = true;
            this.geolocation1.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.geolocation1.Location = new System.Drawing.Point(23, 56);
            this.geolocation1.Name = "geolocation1";
            this.geolocation1.Size = new System.Drawing.Size(371, 142);
            this.geolocation1.TabIndex = 22;
            this.geolocation1.WizardMode = false;
            // 
            // groupMilestone
            // 
            this.groupMilestone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.groupMilestone.Checked = false;
            this.groupMilestone.CheckBoxMode = true;
            this.groupMilestone.Controls.Add(this.tbMilestoneMipPort);
            this.groupMilestone.Controls.Add(this.tbMilestoneMipPassword);
            this.groupMilestone.Controls.Add(this.lbMilestoneMipPass);
            this.groupMilestone.Controls.Add(this.lbMilestoneMipPort);
            this.groupMilestone.Controls.Add(this.tbMilestoneAddr);
            this.groupMilestone.Controls.Add(this.tbMilestonePort);
            this.groupMilestone.Controls.Add(this.lbMilestonePort);
            this.groupMilestone.Controls.Add(this.lbMilestoneAddr);
            this.groupMilestone.ForeColor = System.Drawing.Color.White;
            this.groupMilestone.Location = new System.Drawing.Point(12, 222);
            this.groupMilestone.Name = "groupMilestone";
            this.groupMilestone.RadioButtonMode = false;
            this.groupMilestone.Size = new System.Drawing.Size(341, 183);
            this.groupMilestone.TabIndex = 24;
            this.groupMilestone.TabStop = false;
            this.groupMilestone.Tag = "LB_ENABLE_MILESTONE";
            this.groupMilestone.Text = "Enable Milestone Bridge";
            this.groupMilestone.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            this.groupMilestone.CheckedChanged += new GalraRo.VstGroupBoxV01.CheckedChangedHandler(this.groupMilestone_CheckedChanged);
            this.groupMilestone.Enter += new System.EventHandler(this.groupMilestone_Enter);
            // 
            // tbMilestoneMipPort
            // 
            this.tbMilestoneMipPort.BoxBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.tbMilestoneMipPort.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbMilestoneMipPort.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tbMilestoneMipPort.LabelModeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.tbMilestoneMipPort.Location = new System.Drawing.Point(135, 98);
            this.tbMilestoneMipPort.Margin = new System.Windows.Forms.Padding(6);
            this.tbMilestoneMipPort.MaximumSize = new System.Drawing.Size(1000, 24);
            this.tbMilestoneMipPort.MaxLength = 5;
            this.tbMilestoneMipPort.MinimumSize = new System.Drawing.Size(10, 24);
            this.tbMilestoneMipPort.Name = "tbMilestoneMipPort";
            this.tbMilestoneMipPort.NumericOnly = true;
            this.tbMilestoneMipPort.Padding = new System.Windows.Forms.Padding(6);
            this.tbMilestoneMipPort.PasswordChar = '\0';
            this.tbMilestoneMipPort.ReadOnly = false;
            this.tbMilestoneMipPort.Size = new System.Drawing.Size(66, 24);
            this.tbMilestoneMipPort.TabIndex = 27;
            this.tbMilestoneMipPort.Text = "52123";
            this.tbMilestoneMipPort.TextBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // tbMilestoneMipPassword
            // 
            this.tbMilestoneMipPassword.BoxBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.tbMilestoneMipPassword.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbMilestoneMipPassword.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tbMilestoneMipPassword.LabelModeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.tbMilestoneMipPassword.Location = new System.Drawing.Point(135, 133);
            this.tbMilestoneMipPassword.Margin = new System.Windows.Forms.Padding(6);
            this.tbMilestoneMipPassword.MaximumSize = new System.Drawing.Size(1000, 24);
            this.tbMilestoneMipPassword.MaxLength = 254;
            this.tbMilestoneMipPassword.MinimumSize = new System.Drawing.Size(10, 24);
            this.tbMilestoneMipPassword.Name = "tbMilestoneMipPassword";
            this.tbMilestoneMipPassword.Padding = new System.Windows.Forms.Padding(6);
            this.tbMilestoneMipPassword.PasswordChar = '*';
            this.tbMilestoneMipPassword.ReadOnly = false;
            this.tbMilestoneMipPassword.Size = new System.Drawing.Size(184, 24);
            this.tbMilestoneMipPassword.TabIndex = 24;
            this.tbMilestoneMipPassword.Text = "1111";
            this.tbMilestoneMipPassword.TextBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // lbMilestoneMipPass
            // 
            this.lbMilestoneMipPass.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbMilestoneMipPass.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbMilestoneMipPass.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lbMilestoneMipPass.ForeColor = System.Drawing.Color.White;
            this.lbMilestoneMipPass.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbMilestoneMipPass.Highlighted = false;
            this.lbMilestoneMipPass.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbMilestoneMipPass.HotTracked = false;
            this.lbMilestoneMipPass.Location = new System.Drawing.Point(21, 136);
            this.lbMilestoneMipPass.Margin = new System.Windows.Forms.Padding(4);
            this.lbMilestoneMipPass.Name = "lbMilestoneMipPass";
            this.lbMilestoneMipPass.Size = new System.Drawing.Size(112, 22);
            this.lbMilestoneMipPass.TabIndex = 26;
            this.lbMilestoneMipPass.Tag = "LB_MILESTONE_MIP_PASSWORD";
            this.lbMilestoneMipPass.Text = "MIP Password:";
            // 
            // lbMilestoneMipPort
            // 
            this.lbMilestoneMipPort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbMilestoneMipPort.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbMilestoneMipPort.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lbMilestoneMipPort.ForeColor = System.Drawing.Color.White;
            this.lbMilestoneMipPort.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbMilestoneMipPort.Highlighted = false;
            this.lbMilestoneMipPort.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbMilestoneMipPort.HotTracked = false;
            this.lbMilestoneMipPort.Location = new System.Drawing.Point(21, 101);
            this.lbMilestoneMipPort.Margin = new System.Windows.Forms.Padding(4);
            this.lbMilestoneMipPort.Name = "lbMilestoneMipPort";
            this.lbMilestoneMipPort.Size = new System.Drawing.Size(96, 22);
            this.lbMilestoneMipPort.TabIndex = 25;
            this.lbMilestoneMipPort.Tag = "LB_MILESTONE_MIP_PORT";
            this.lbMilestoneMipPort.Text = "MIP Port:";
            // 
            // tbMilestoneAddr
            // 
            this.tbMilestoneAddr.BoxBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.tbMilestoneAddr.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbMilestoneAddr.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tbMilestoneAddr.LabelModeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.tbMilestoneAddr.Location = new System.Drawing.Point(135, 28);
            this.tbMilestoneAddr.Margin = new System.Windows.Forms.Padding(6);
            this.tbMilestoneAddr.MaximumSize = new System.Drawing.Size(1000, 24);
            this.tbMilestoneAddr.MaxLength = 254;
            this.tbMilestoneAddr.MinimumSize = new System.Drawing.Size(10, 24);
            this.tbMilestoneAddr.Name = "tbMilestoneAddr";
            this.tbMilestoneAddr.Padding = new System.Windows.Forms.Padding(6);
            this.tbMilestoneAddr.PasswordChar = '\0';
            this.tbMilestoneAddr.ReadOnly = false;
            this.tbMilestoneAddr.Size = new System.Drawing.Size(184, 24);
            this.tbMilestoneAddr.TabIndex = 16;
            this.tbMilestoneAddr.Text = "192.168.0.200";
            this.tbMilestoneAddr.TextBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // tbMilestonePort
            // 
            this.tbMilestonePort.BoxBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.tbMilestonePort.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbMilestonePort.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tbMilestonePort.LabelModeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.tbMilestonePort.Location = new System.Drawing.Point(135, 63);
            this.tbMilestonePort.Margin = new System.Windows.Forms.Padding(6);
            this.tbMilestonePort.MaximumSize = new System.Drawing.Size(1000, 24);
            this.tbMilestonePort.MaxLength = 5;
            this.tbMilestonePort.MinimumSize = new System.Drawing.Size(10, 24);
            this.tbMilestonePort.Name = "tbMilestonePort";
            this.tbMilestonePort.NumericOnly = true;
            this.tbMilestonePort.Padding = new System.Windows.Forms.Padding(6);
            this.tbMilestonePort.PasswordChar = '\0';
            this.tbMilestonePort.ReadOnly = false;
            this.tbMilestonePort.Size = new System.Drawing.Size(66, 24);
            this.tbMilestonePort.TabIndex = 17;
            this.tbMilestonePort.Text = "9090";
            this.tbMilestonePort.TextBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // lbMilestonePort
            // 
            this.lbMilestonePort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbMilestonePort.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbMilestonePort.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lbMilestonePort.ForeColor = System.Drawing.Color.White;
            this.lbMilestonePort.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbMilestonePort.Highlighted = false;
            this.lbMilestonePort.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbMilestonePort.HotTracked = false;
            this.lbMilestonePort.Location = new System.Drawing.Point(21, 66);
            this.lbMilestonePort.Margin = new System.Windows.Forms.Padding(4);
            this.lbMilestonePort.Name = "lbMilestonePort";
            this.lbMilestonePort.Size = new System.Drawing.Size(101, 16);
            this.lbMilestonePort.TabIndex = 19;
            this.lbMilestonePort.Tag = "LB_MILESTONE_PORT";
            this.lbMilestonePort.Text = "Port:";
            // 
            // lbMilestoneAddr
            // 
            this.lbMilestoneAddr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbMilestoneAddr.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbMilestoneAddr.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lbMilestoneAddr.ForeColor = System.Drawing.Color.White;
            this.lbMilestoneAddr.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbMilestoneAddr.Highlighted = false;
            this.lbMilestoneAddr.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbMilestoneAddr.HotTracked = false;
            this.lbMilestoneAddr.Location = new System.Drawing.Point(21, 31);
            this.lbMilestoneAddr.Margin = new System.Windows.Forms.Padding(4);
            this.lbMilestoneAddr.Name = "lbMilestoneAddr";
            this.lbMilestoneAddr.Size = new System.Drawing.Size(101, 22);
            this.lbMilestoneAddr.TabIndex = 18;
            this.lbMilestoneAddr.Tag = "LB_MILESTONE_ADDR";
            this.lbMilestoneAddr.Text = "Address:";
            // 
            // groupGenetec
            // 
            this.groupGenetec.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.groupGenetec.Checked = false;
            this.groupGenetec.CheckBoxMode = true;
            this.groupGenetec.Controls.Add(this.tbGenetecUsername);
            this.groupGenetec.Controls.Add(this.tbGenetecPassword);
            this.groupGenetec.Controls.Add(this.lbGenetecPassword);
            this.groupGenetec.Controls.Add(this.lbGenetecUsername);
            this.groupGenetec.Controls.Add(this.tbGenetecAddr);
            this.groupGenetec.Controls.Add(this.tbGenetecPort);
            this.groupGenetec.Controls.Add(this.lbGenetecPort);
            this.groupGenetec.Controls.Add(this.lbGenetecAddr);
            this.groupGenetec.ForeColor = System.Drawing.Color.White;
            this.groupGenetec.Location = new System.Drawing.Point(12, 411);
            this.groupGenetec.Name = "groupGenetec";
            this.groupGenetec.RadioButtonMode = false;
            this.groupGenetec.Size = new System.Drawing.Size(341, 168);
            this.groupGenetec.TabIndex = 25;
            this.groupGenetec.TabStop = false;
            this.groupGenetec.Tag = "LB_ENABLE_GENETEC";
            this.groupGenetec.Text = "Enable Genetec Bridge";
            this.groupGenetec.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            this.groupGenetec.CheckedChanged += new GalraRo.VstGroupBoxV01.CheckedChangedHandler(this.groupGenetec_CheckedChanged);
            // 
            // tbGenetecUsername
            // 
            this.tbGenetecUsername.BoxBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.tbGenetecUsername.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbGenetecUsername.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tbGenetecUsername.LabelModeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.tbGenetecUsername.Location = new System.Drawing.Point(135, 98);
            this.tbGenetecUsername.Margin = new System.Windows.Forms.Padding(6);
            this.tbGenetecUsername.MaximumSize = new System.Drawing.Size(1000, 24);
            this.tbGenetecUsername.MaxLength = 254;
            this.tbGenetecUsername.MinimumSize = new System.Drawing.Size(10, 24);
            this.tbGenetecUsername.Name = "tbGenetecUsername";
            this.tbGenetecUsername.Padding = new System.Windows.Forms.Padding(6);
            this.tbGenetecUsername.PasswordChar = '\0';
            this.tbGenetecUsername.ReadOnly = false;
            this.tbGenetecUsername.Size = new System.Drawing.Size(184, 24);
            this.tbGenetecUsername.TabIndex = 27;
            this.tbGenetecUsername.Text = "admin";
            this.tbGenetecUsername.TextBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // tbGenetecPassword
            // 
            this.tbGenetecPassword.BoxBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.tbGenetecPassword.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbGenetecPassword.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tbGenetecPassword.LabelModeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.tbGenetecPassword.Location = new System.Drawing.Point(135, 133);
            this.tbGenetecPassword.Margin = new System.Windows.Forms.Padding(6);
            this.tbGenetecPassword.MaximumSize = new System.Drawing.Size(1000, 24);
            this.tbGenetecPassword.MaxLength = 254;
            this.tbGenetecPassword.MinimumSize = new System.Drawing.Size(10, 24);
            this.tbGenetecPassword.Name = "tbGenetecPassword";
            this.tbGenetecPassword.Padding = new System.Windows.Forms.Padding(6);
            this.tbGenetecPassword.PasswordChar = '*';
            this.tbGenetecPassword.ReadOnly = false;
            this.tbGenetecPassword.Size = new System.Drawing.Size(184, 24);
            this.tbGenetecPassword.TabIndex = 24;
            this.tbGenetecPassword.Text = "1111";
            this.tbGenetecPassword.TextBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // lbGenetecPassword
            // 
            this.lbGenetecPassword.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbGenetecPassword.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbGenetecPassword.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lbGenetecPassword.ForeColor = System.Drawing.Color.White;
            this.lbGenetecPassword.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbGenetecPassword.Highlighted = false;
            this.lbGenetecPassword.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbGenetecPassword.HotTracked = false;
            this.lbGenetecPassword.Location = new System.Drawing.Point(21, 136);
            this.lbGenetecPassword.Margin = new System.Windows.Forms.Padding(4);
            this.lbGenetecPassword.Name = "lbGenetecPassword";
            this.lbGenetecPassword.Size = new System.Drawing.Size(112, 22);
            this.lbGenetecPassword.TabIndex = 26;
            this.lbGenetecPassword.Tag = "LB_GENETEC_PASSWORD";
            this.lbGenetecPassword.Text = "Password:";
            // 
            // lbGenetecUsername
            // 
            this.lbGenetecUsername.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbGenetecUsername.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbGenetecUsername.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lbGenetecUsername.ForeColor = System.Drawing.Color.White;
            this.lbGenetecUsername.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbGenetecUsername.Highlighted = false;
            this.lbGenetecUsername.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbGenetecUsername.HotTracked = false;
            this.lbGenetecUsername.Location = new System.Drawing.Point(21, 101);
            this.lbGenetecUsername.Margin = new System.Windows.Forms.Padding(4);
            this.lbGenetecUsername.Name = "lbGenetecUsername";
            this.lbGenetecUsername.Size = new System.Drawing.Size(96, 22);
            this.lbGenetecUsername.TabIndex = 25;
            this.lbGenetecUsername.Tag = "LB_GENETEC_USERNAME";
            this.lbGenetecUsername.Text = "Username:";
            // 
            // tbGenetecAddr
            // 
            this.tbGenetecAddr.BoxBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.tbGenetecAddr.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbGenetecAddr.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tbGenetecAddr.LabelModeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.tbGenetecAddr.Location = new System.Drawing.Point(135, 28);
            this.tbGenetecAddr.Margin = new System.Windows.Forms.Padding(6);
            this.tbGenetecAddr.MaximumSize = new System.Drawing.Size(1000, 24);
            this.tbGenetecAddr.MaxLength = 254;
            this.tbGenetecAddr.MinimumSize = new System.Drawing.Size(10, 24);
            this.tbGenetecAddr.Name = "tbGenetecAddr";
            this.tbGenetecAddr.Padding = new System.Windows.Forms.Padding(6);
            this.tbGenetecAddr.PasswordChar = '\0';
            this.tbGenetecAddr.ReadOnly = false;
            this.tbGenetecAddr.Size = new System.Drawing.Size(184, 24);
            this.tbGenetecAddr.TabIndex = 16;
            this.tbGenetecAddr.Text = "192.168.0.201";
            this.tbGenetecAddr.TextBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // tbGenetecPort
            // 
            this.tbGenetecPort.BoxBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.tbGenetecPort.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbGenetecPort.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tbGenetecPort.LabelModeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.tbGenetecPort.Location = new System.Drawing.Point(135, 63);
            this.tbGenetecPort.Margin = new System.Windows.Forms.Padding(6);
            this.tbGenetecPort.MaximumSize = new System.Drawing.Size(1000, 24);
            this.tbGenetecPort.MaxLength = 5;
            this.tbGenetecPort.MinimumSize = new System.Drawing.Size(10, 24);
            this.tbGenetecPort.Name = "tbGenetecPort";
            this.tbGenetecPort.NumericOnly = true;
            this.tbGenetecPort.Padding = new System.Windows.Forms.Padding(6);
            this.tbGenetecPort.PasswordChar = '\0';
            this.tbGenetecPort.ReadOnly = false;
            this.tbGenetecPort.Size = new System.Drawing.Size(66, 24);
            this.tbGenetecPort.TabIndex = 17;
            this.tbGenetecPort.Text = "5500";
            this.tbGenetecPort.TextBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // lbGenetecPort
            // 
            this.lbGenetecPort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbGenetecPort.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbGenetecPort.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lbGenetecPort.ForeColor = System.Drawing.Color.White;
            this.lbGenetecPort.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbGenetecPort.Highlighted = false;
            this.lbGenetecPort.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbGenetecPort.HotTracked = false;
            this.lbGenetecPort.Location = new System.Drawing.Point(21, 66);
            this.lbGenetecPort.Margin = new System.Windows.Forms.Padding(4);
            this.lbGenetecPort.Name = "lbGenetecPort";
            this.lbGenetecPort.Size = new System.Drawing.Size(101, 16);
            this.lbGenetecPort.TabIndex = 19;
            this.lbGenetecPort.Tag = "LB_GENETEC_PORT";
            this.lbGenetecPort.Text = "Port:";
            // 
            // lbGenetecAddr
            // 
            this.lbGenetecAddr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbGenetecAddr.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbGenetecAddr.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lbGenetecAddr.ForeColor = System.Drawing.Color.White;
            this.lbGenetecAddr.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbGenetecAddr.Highlighted = false;
            this.lbGenetecAddr.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbGenetecAddr.HotTracked = false;
            this.lbGenetecAddr.Location = new System.Drawing.Point(21, 31);
            this.lbGenetecAddr.Margin = new System.Windows.Forms.Padding(4);
            this.lbGenetecAddr.Name = "lbGenetecAddr";
            this.lbGenetecAddr.Size = new System.Drawing.Size(101, 22);
            this.lbGenetecAddr.TabIndex = 18;
            this.lbGenetecAddr.Tag = "LB_GENETEC_ADDR";
            this.lbGenetecAddr.Text = "Address:";
            // 
            // vstGroupBoxV011
            // 
            this.vstGroupBoxV011.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.vstGroupBoxV011.Checked = false;
            this.vstGroupBoxV011.CheckBoxMode = false;
            this.vstGroupBoxV011.Controls.Add(this.checkObjStreamTopmost);
            this.vstGroupBoxV011.Controls.Add(this.checkSendMotionEvents);
            this.vstGroupBoxV011.Controls.Add(this.checkOther);
            this.vstGroupBoxV011.Controls.Add(this.checkVehicule);
            this.vstGroupBoxV011.Controls.Add(this.checkPerson);
            this.vstGroupBoxV011.Controls.Add(this.checkSharePresets);
            this.vstGroupBoxV011.ForeColor = System.Drawing.Color.White;
            this.vstGroupBoxV011.Location = new System.Drawing.Point(368, 222);
            this.vstGroupBoxV011.Name = "vstGroupBoxV011";
            this.vstGroupBoxV011.RadioButtonMode = false;
            this.vstGroupBoxV011.Size = new System.Drawing.Size(400, 227);
            this.vstGroupBoxV011.TabIndex = 26;
            this.vstGroupBoxV011.TabStop = false;
            this.vstGroupBoxV011.Tag = "LB_ONVIF";
            this.vstGroupBoxV011.Text = "ONVIF";
            this.vstGroupBoxV011.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // checkSendMotionEvents
            // 
            this.checkSendMotionEvents.Alignment = GalraRo.VstCheckBoxV01.AlignmentEnum.Left;
            this.checkSendMotionEvents.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.checkSendMotionEvents.CheckBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            this.checkSendMotionEvents.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.checkSendMotionEvents.Highlighted = false;
            this.checkSendMotionEvents.Location = new System.Drawing.Point(22, 101);
            this.checkSendMotionEvents.MaximumSize = new System.Drawing.Size(9999, 22);
            this.checkSendMotionEvents.MinimumSize = new System.Drawing.Size(11, 22);
            this.checkSendMotionEvents.Name = "checkSendMotionEvents";
            this.checkSendMotionEvents.RadioButtonMode = false;
            this.checkSendMotionEvents.Size = new System.Drawing.Size(262, 22);
            this.checkSendMotionEvents.TabIndex = 27;
            this.checkSendMotionEvents.Tag = "LB_SEND_MOTION_EVENTS";
            this.checkSendMotionEvents.Text = "Send motion events on object detection:";
            this.checkSendMotionEvents.CheckedChanged += new GalraRo.VstCheckBoxV01.CheckedChangedHandler(this.checkSendMotionEvents_CheckedChanged);
            // 
            // checkOther
            // 
            this.checkOther.Alignment = GalraRo.VstCheckBoxV01.AlignmentEnum.Left;
            this.checkOther.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.checkOther.CheckBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            this.checkOther.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.checkOther.Highlighted = false;
            this.checkOther.Location = new System.Drawing.Point(58, 186);
            this.checkOther.MaximumSize = new System.Drawing.Size(9999, 22);
            this.checkOther.MinimumSize = new System.Drawing.Size(11, 22);
            this.checkOther.Name = "checkOther";
            this.checkOther.RadioButtonMode = false;
            this.checkOther.Size = new System.Drawing.Size(262, 22);
            this.checkOther.TabIndex = 26;
            this.checkOther.Tag = "LB_OTHER";
            this.checkOther.Text = "Other";
            this.checkOther.CheckedChanged += new GalraRo.VstCheckBoxV01.CheckedChangedHandler(this.checkOther_CheckedChanged);
            // 
            // checkVehicule
            // 
            this.checkVehicule.Alignment = GalraRo.VstCheckBoxV01.AlignmentEnum.Left;
            this.checkVehicule.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.checkVehicule.CheckBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            this.checkVehicule.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.checkVehicule.Highlighted = false;
            this.checkVehicule.Location = new System.Drawing.Point(58, 158);
            this.checkVehicule.MaximumSize = new System.Drawing.Size(9999, 22);
            this.checkVehicule.MinimumSize = new System.Drawing.Size(11, 22);
            this.checkVehicule.Name = "checkVehicule";
            this.checkVehicule.RadioButtonMode = false;
            this.checkVehicule.Size = new System.Drawing.Size(262, 22);
            this.checkVehicule.TabIndex = 25;
            this.checkVehicule.Tag = "LB_VEHICULE";
            this.checkVehicule.Text = "Vehicule";
            this.checkVehicule.CheckedChanged += new GalraRo.VstCheckBoxV01.CheckedChangedHandler(this.checkVehicule_CheckedChanged);
            // 
            // checkPerson
            // 
            this.checkPerson.Alignment = GalraRo.VstCheckBoxV01.AlignmentEnum.Left;
            this.checkPerson.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.checkPerson.CheckBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            this.checkPerson.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.checkPerson.Highlighted = false;
            this.checkPerson.Location = new System.Drawing.Point(58, 130);
            this.checkPerson.MaximumSize = new System.Drawing.Size(9999, 22);
            this.checkPerson.MinimumSize = new System.Drawing.Size(11, 22);
            this.checkPerson.Name = "checkPerson";
            this.checkPerson.RadioButtonMode = false;
            this.checkPerson.Size = new System.Drawing.Size(262, 22);
            this.checkPerson.TabIndex = 15;
            this.checkPerson.Tag = "LB_PERSON";
            this.checkPerson.Text = "Person";
            this.checkPerson.CheckedChanged += new GalraRo.VstCheckBoxV01.CheckedChangedHandler(this.checkPerson_CheckedChanged);
            // 
            // checkSharePresets
            // 
            this.checkSharePresets.Alignment = GalraRo.VstCheckBoxV01.AlignmentEnum.Left;
            this.checkSharePresets.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.checkSharePresets.CheckBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            this.checkSharePresets.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.checkSharePresets.Highlighted = false;
            this.checkSharePresets.Location = new System.Drawing.Point(22, 31);
            this.checkSharePresets.MaximumSize = new System.Drawing.Size(9999, 22);
            this.checkSharePresets.MinimumSize = new System.Drawing.Size(11, 22);
            this.checkSharePresets.Name = "checkSharePresets";
            this.checkSharePresets.RadioButtonMode = false;
            this.checkSharePresets.Size = new System.Drawing.Size(262, 22);
            this.checkSharePresets.TabIndex = 14;
            this.checkSharePresets.Tag = "LB_SHARE_PRESETS";
            this.checkSharePresets.Text = "Share PTZ presets";
            this.checkSharePresets.CheckedChanged += new GalraRo.VstCheckBoxV01.CheckedChangedHandler(this.checkSharePresets_CheckedChanged);
            // 
            // groupExacqVision
            // 
            this.groupExacqVision.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.groupExacqVision.Checked = false;
            this.groupExacqVision.CheckBoxMode = true;
            this.groupExacqVision.Controls.Add(this.tbExacqVisionOneTrackId);
            this.groupExacqVision.Controls.Add(this.lbExacqVisionOneTrackId);
            this.groupExacqVision.Controls.Add(this.tbExacqVisionUsername);
            this.groupExacqVision.Controls.Add(this.tbExacqVisionPassword);
            this.groupExacqVision.Controls.Add(this.lbExacqVisionPassword);
            this.groupExacqVision.Controls.Add(this.lbExacqVisionUsername);
            this.groupExacqVision.Controls.Add(this.tbExacqVisionAddr);
            this.groupExacqVision.Controls.Add(this.tbExacqVisionPort);
            this.groupExacqVision.Controls.Add(this.lbExacqVisionPort);
            this.groupExacqVision.Controls.Add(this.lbExacqVisionAddr);
            this.groupExacqVision.ForeColor = System.Drawing.Color.White;
            this.groupExacqVision.Location = new System.Drawing.Point(12, 12);
            this.groupExacqVision.Name = "groupExacqVision";
            this.groupExacqVision.RadioButtonMode = false;
            this.groupExacqVision.Size = new System.Drawing.Size(341, 204);
            this.groupExacqVision.TabIndex = 27;
            this.groupExacqVision.TabStop = false;
            this.groupExacqVision.Tag = "LB_ENABLE_EXACQVISION";
            this.groupExacqVision.Text = "Enable ExacqVision Bridge";
            this.groupExacqVision.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            this.groupExacqVision.CheckedChanged += new GalraRo.VstGroupBoxV01.CheckedChangedHandler(this.groupExacqVision_CheckedChanged);
            // 
            // tbExacqVisionOneTrackId
            // 
            this.tbExacqVisionOneTrackId.BoxBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.tbExacqVisionOneTrackId.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbExacqVisionOneTrackId.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tbExacqVisionOneTrackId.LabelModeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.tbExacqVisionOneTrackId.Location = new System.Drawing.Point(135, 168);
            this.tbExacqVisionOneTrackId.Margin = new System.Windows.Forms.Padding(6);
            this.tbExacqVisionOneTrackId.MaximumSize = new System.Drawing.Size(1000, 24);
            this.tbExacqVisionOneTrackId.MaxLength = 5;
            this.tbExacqVisionOneTrackId.MinimumSize = new System.Drawing.Size(10, 24);
            this.tbExacqVisionOneTrackId.Name = "tbExacqVisionOneTrackId";
            this.tbExacqVisionOneTrackId.NumericOnly = true;
            this.tbExacqVisionOneTrackId.Padding = new System.Windows.Forms.Padding(6);
            this.tbExacqVisionOneTrackId.PasswordChar = '\0';
            this.tbExacqVisionOneTrackId.ReadOnly = false;
            this.tbExacqVisionOneTrackId.Size = new System.Drawing.Size(66, 24);
            this.tbExacqVisionOneTrackId.TabIndex = 32;
            this.tbExacqVisionOneTrackId.Text = "1";
            this.tbExacqVisionOneTrackId.TextBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // lbExacqVisionOneTrackId
            // 
            this.lbExacqVisionOneTrackId.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbExacqVisionOneTrackId.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbExacqVisionOneTrackId.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lbExacqVisionOneTrackId.ForeColor = System.Drawing.Color.White;
            this.lbExacqVisionOneTrackId.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbExacqVisionOneTrackId.Highlighted = false;
            this.lbExacqVisionOneTrackId.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbExacqVisionOneTrackId.HotTracked = false;
            this.lbExacqVisionOneTrackId.Location = new System.Drawing.Point(21, 171);
            this.lbExacqVisionOneTrackId.Margin = new System.Windows.Forms.Padding(4);
            this.lbExacqVisionOneTrackId.Name = "lbExacqVisionOneTrackId";
            this.lbExacqVisionOneTrackId.Size = new System.Drawing.Size(101, 16);
            this.lbExacqVisionOneTrackId.TabIndex = 33;
            this.lbExacqVisionOneTrackId.Tag = "LB_EXACQVISION_ONETRACKID";
            this.lbExacqVisionOneTrackId.Text = "OneTrack ID:";
            // 
            // tbExacqVisionUsername
            // 
            this.tbExacqVisionUsername.BoxBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.tbExacqVisionUsername.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbExacqVisionUsername.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tbExacqVisionUsername.LabelModeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.tbExacqVisionUsername.Location = new System.Drawing.Point(135, 98);
            this.tbExacqVisionUsername.Margin = new System.Windows.Forms.Padding(6);
            this.tbExacqVisionUsername.MaximumSize = new System.Drawing.Size(1000, 24);
            this.tbExacqVisionUsername.MaxLength = 254;
            this.tbExacqVisionUsername.MinimumSize = new System.Drawing.Size(10, 24);
            this.tbExacqVisionUsername.Name = "tbExacqVisionUsername";
            this.tbExacqVisionUsername.Padding = new System.Windows.Forms.Padding(6);
            this.tbExacqVisionUsername.PasswordChar = '\0';
            this.tbExacqVisionUsername.ReadOnly = false;
            this.tbExacqVisionUsername.Size = new System.Drawing.Size(184, 24);
            this.tbExacqVisionUsername.TabIndex = 31;
            this.tbExacqVisionUsername.Text = "admin";
            this.tbExacqVisionUsername.TextBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // tbExacqVisionPassword
            // 
            this.tbExacqVisionPassword.BoxBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.tbExacqVisionPassword.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbExacqVisionPassword.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tbExacqVisionPassword.LabelModeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.tbExacqVisionPassword.Location = new System.Drawing.Point(135, 133);
            this.tbExacqVisionPassword.Margin = new System.Windows.Forms.Padding(6);
            this.tbExacqVisionPassword.MaximumSize = new System.Drawing.Size(1000, 24);
            this.tbExacqVisionPassword.MaxLength = 254;
            this.tbExacqVisionPassword.MinimumSize = new System.Drawing.Size(10, 24);
            this.tbExacqVisionPassword.Name = "tbExacqVisionPassword";
            this.tbExacqVisionPassword.Padding = new System.Windows.Forms.Padding(6);
            this.tbExacqVisionPassword.PasswordChar = '*';
            this.tbExacqVisionPassword.ReadOnly = false;
            this.tbExacqVisionPassword.Size = new System.Drawing.Size(184, 24);
            this.tbExacqVisionPassword.TabIndex = 28;
            this.tbExacqVisionPassword.Text = "1111";
            this.tbExacqVisionPassword.TextBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // lbExacqVisionPassword
            // 
            this.lbExacqVisionPassword.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbExacqVisionPassword.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbExacqVisionPassword.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lbExacqVisionPassword.ForeColor = System.Drawing.Color.White;
            this.lbExacqVisionPassword.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbExacqVisionPassword.Highlighted = false;
            this.lbExacqVisionPassword.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbExacqVisionPassword.HotTracked = false;
            this.lbExacqVisionPassword.Location = new System.Drawing.Point(21, 136);
            this.lbExacqVisionPassword.Margin = new System.Windows.Forms.Padding(4);
            this.lbExacqVisionPassword.Name = "lbExacqVisionPassword";
            this.lbExacqVisionPassword.Size = new System.Drawing.Size(112, 22);
            this.lbExacqVisionPassword.TabIndex = 30;
            this.lbExacqVisionPassword.Tag = "LB_EXACQVISION_PASSWORD";
            this.lbExacqVisionPassword.Text = "Password:";
            // 
            // lbExacqVisionUsername
            // 
            this.lbExacqVisionUsername.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbExacqVisionUsername.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbExacqVisionUsername.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lbExacqVisionUsername.ForeColor = System.Drawing.Color.White;
            this.lbExacqVisionUsername.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbExacqVisionUsername.Highlighted = false;
            this.lbExacqVisionUsername.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbExacqVisionUsername.HotTracked = false;
            this.lbExacqVisionUsername.Location = new System.Drawing.Point(21, 101);
            this.lbExacqVisionUsername.Margin = new System.Windows.Forms.Padding(4);
            this.lbExacqVisionUsername.Name = "lbExacqVisionUsername";
            this.lbExacqVisionUsername.Size = new System.Drawing.Size(96, 22);
            this.lbExacqVisionUsername.TabIndex = 29;
            this.lbExacqVisionUsername.Tag = "LB_EXACQVISION_USERNAME";
            this.lbExacqVisionUsername.Text = "Username:";
            // 
            // tbExacqVisionAddr
            // 
            this.tbExacqVisionAddr.BoxBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.tbExacqVisionAddr.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbExacqVisionAddr.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tbExacqVisionAddr.LabelModeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.tbExacqVisionAddr.Location = new System.Drawing.Point(135, 28);
            this.tbExacqVisionAddr.Margin = new System.Windows.Forms.Padding(6);
            this.tbExacqVisionAddr.MaximumSize = new System.Drawing.Size(1000, 24);
            this.tbExacqVisionAddr.MaxLength = 254;
            this.tbExacqVisionAddr.MinimumSize = new System.Drawing.Size(10, 24);
            this.tbExacqVisionAddr.Name = "tbExacqVisionAddr";
            this.tbExacqVisionAddr.Padding = new System.Windows.Forms.Padding(6);
            this.tbExacqVisionAddr.PasswordChar = '\0';
            this.tbExacqVisionAddr.ReadOnly = false;
            this.tbExacqVisionAddr.Size = new System.Drawing.Size(184, 24);
            this.tbExacqVisionAddr.TabIndex = 16;
            this.tbExacqVisionAddr.Text = "192.168.0.202";
            this.tbExacqVisionAddr.TextBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // tbExacqVisionPort
            // 
            this.tbExacqVisionPort.BoxBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.tbExacqVisionPort.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbExacqVisionPort.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tbExacqVisionPort.LabelModeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.tbExacqVisionPort.Location = new System.Drawing.Point(135, 63);
            this.tbExacqVisionPort.Margin = new System.Windows.Forms.Padding(6);
            this.tbExacqVisionPort.MaximumSize = new System.Drawing.Size(1000, 24);
            this.tbExacqVisionPort.MaxLength = 5;
            this.tbExacqVisionPort.MinimumSize = new System.Drawing.Size(10, 24);
            this.tbExacqVisionPort.Name = "tbExacqVisionPort";
            this.tbExacqVisionPort.NumericOnly = true;
            this.tbExacqVisionPort.Padding = new System.Windows.Forms.Padding(6);
            this.tbExacqVisionPort.PasswordChar = '\0';
            this.tbExacqVisionPort.ReadOnly = false;
            this.tbExacqVisionPort.Size = new System.Drawing.Size(66, 24);
            this.tbExacqVisionPort.TabIndex = 17;
            this.tbExacqVisionPort.Text = "22609";
            this.tbExacqVisionPort.TextBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // lbExacqVisionPort
            // 
            this.lbExacqVisionPort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbExacqVisionPort.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbExacqVisionPort.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lbExacqVisionPort.ForeColor = System.Drawing.Color.White;
            this.lbExacqVisionPort.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbExacqVisionPort.Highlighted = false;
            this.lbExacqVisionPort.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbExacqVisionPort.HotTracked = false;
            this.lbExacqVisionPort.Location = new System.Drawing.Point(21, 66);
            this.lbExacqVisionPort.Margin = new System.Windows.Forms.Padding(4);
            this.lbExacqVisionPort.Name = "lbExacqVisionPort";
            this.lbExacqVisionPort.Size = new System.Drawing.Size(101, 16);
            this.lbExacqVisionPort.TabIndex = 19;
            this.lbExacqVisionPort.Tag = "LB_EXACQVISION_PORT";
            this.lbExacqVisionPort.Text = "Port:";
            // 
            // lbExacqVisionAddr
            // 
            this.lbExacqVisionAddr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbExacqVisionAddr.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbExacqVisionAddr.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lbExacqVisionAddr.ForeColor = System.Drawing.Color.White;
            this.lbExacqVisionAddr.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbExacqVisionAddr.Highlighted = false;
            this.lbExacqVisionAddr.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbExacqVisionAddr.HotTracked = false;
            this.lbExacqVisionAddr.Location = new System.Drawing.Point(21, 31);
            this.lbExacqVisionAddr.Margin = new System.Windows.Forms.Padding(4);
            this.lbExacqVisionAddr.Name = "lbExacqVisionAddr";
            this.lbExacqVisionAddr.Size = new System.Drawing.Size(101, 22);
            this.lbExacqVisionAddr.TabIndex = 18;
            this.lbExacqVisionAddr.Tag = "LB_EXACQVISION_ADDR";
            this.lbExacqVisionAddr.Text = "Address:";
            // 
            // checkObjStreamTopmost
            // 
            this.checkObjStreamTopmost.Alignment = GalraRo.VstCheckBoxV01.AlignmentEnum.Left;
            this.checkObjStreamTopmost.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.checkObjStreamTopmost.CheckBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            this.checkObjStreamTopmost.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.checkObjStreamTopmost.Highlighted = false;
            this.checkObjStreamTopmost.Location = new System.Drawing.Point(22, 66);
            this.checkObjStreamTopmost.MaximumSize = new System.Drawing.Size(9999, 22);
            this.checkObjStreamTopmost.MinimumSize = new System.Drawing.Size(11, 22);
            this.checkObjStreamTopmost.Name = "checkObjStreamTopmost";
            this.checkObjStreamTopmost.RadioButtonMode = false;
            this.checkObjStreamTopmost.Size = new System.Drawing.Size(355, 22);
            this.checkObjStreamTopmost.TabIndex = 28;
            this.checkObjStreamTopmost.Tag = "LB_OBJ_STREAM_TOPMOST";
            this.checkObjStreamTopmost.Text = "Make stream with overlays appear first in list";
            this.checkObjStreamTopmost.CheckedChanged += new GalraRo.VstCheckBoxV01.CheckedChangedHandler(this.checkObjStreamTopmost_CheckedChanged);
            // 
            // AdvancedForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.ClientSize = new System.Drawing.Size(781, 587);
            this.Controls.Add(this.groupExacqVision);
            this.Controls.Add(this.vstGroupBoxV011);
            this.Controls.Add(this.groupGenetec);
            this.Controls.Add(this.groupMilestone);
            this.Controls.Add(this.groupLocation);
            this.Controls.Add(this.BtnAccept);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.groupVideoCodec);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AdvancedForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "LB_WINDOW_TITLE";
            this.Text = "Advanced Settings";
            this.Load += new System.EventHandler(this.AdvancedForm_Load);
            this.groupVideoCodec.ResumeLayout(false);
            this.groupVideoCodec.PerformLayout();
            this.groupLocation.ResumeLayout(false);
            this.groupLocation.PerformLayout();
            this.groupMilestone.ResumeLayout(false);
            this.groupMilestone.PerformLayout();
            this.groupGenetec.ResumeLayout(false);
            this.groupGenetec.PerformLayout();
            this.vstGroupBoxV011.ResumeLayout(false);
            this.vstGroupBoxV011.PerformLayout();
            this.groupExacqVision.ResumeLayout(false);
            this.groupExacqVision.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private GalraRo.VstGroupBoxV01 groupVideoCodec;
        private GalraRo.VstCheckBoxV01 checkIgnoreHikvision;
        private GalraRo.VstButtonV04 BtnAccept;
        private GalraRo.VstButtonV04 BtnCancel;
        private Geolocation geolocation1;
        private GalraRo.VstGroupBoxV01 groupLocation;
        private GalraRo.VstLabelV02 lbLocationDesc;
        private GalraRo.VstGroupBoxV01 groupMilestone;
        private GalraRo.VstTextBoxV01 tbMilestoneAddr;
        private GalraRo.VstTextBoxV01 tbMilestonePort;
        private GalraRo.VstLabelV02 lbMilestonePort;
        private GalraRo.VstLabelV02 lbMilestoneAddr;
        private GalraRo.VstTextBoxV01 tbMilestoneMipPort;
        private GalraRo.VstTextBoxV01 tbMilestoneMipPassword;
        private GalraRo.VstLabelV02 lbMilestoneMipPass;
        private GalraRo.VstLabelV02 lbMilestoneMipPort;
        private GalraRo.VstGroupBoxV01 groupGenetec;
        private GalraRo.VstTextBoxV01 tbGenetecUsername;
        private GalraRo.VstTextBoxV01 tbGenetecPassword;
        private GalraRo.VstLabelV02 lbGenetecPassword;
        private GalraRo.VstLabelV02 lbGenetecUsername;
        private GalraRo.VstTextBoxV01 tbGenetecAddr;
        private GalraRo.VstTextBoxV01 tbGenetecPort;
        private GalraRo.VstLabelV02 lbGenetecPort;
        private GalraRo.VstLabelV02 lbGenetecAddr;
        private GalraRo.VstGroupBoxV01 vstGroupBoxV011;
        private GalraRo.VstCheckBoxV01 checkSharePresets;
        private GalraRo.VstCheckBoxV01 checkSendMotionEvents;
        private GalraRo.VstCheckBoxV01 checkOther;
        private GalraRo.VstCheckBoxV01 checkVehicule;
        private GalraRo.VstCheckBoxV01 checkPerson;
        private GalraRo.VstGroupBoxV01 groupExacqVision;
        private GalraRo.VstTextBoxV01 tbExacqVisionOneTrackId;
        private GalraRo.VstLabelV02 lbExacqVisionOneTrackId;
        private GalraRo.VstTextBoxV01 tbExacqVisionUsername;
        private GalraRo.VstTextBoxV01 tbExacqVisionPassword;
        private GalraRo.VstLabelV02 lbExacqVisionPassword;
        private GalraRo.VstLabelV02 lbExacqVisionUsername;
        private GalraRo.VstTextBoxV01 tbExacqVisionAddr;
        private GalraRo.VstTextBoxV01 tbExacqVisionPort;
        private GalraRo.VstLabelV02 lbExacqVisionPort;
        private GalraRo.VstLabelV02 lbExacqVisionAddr;
        private GalraRo.VstCheckBoxV01 checkObjStreamTopmost;
    }
}
