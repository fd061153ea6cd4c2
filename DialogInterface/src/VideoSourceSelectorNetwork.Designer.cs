namespace DialogInterface {
    partial class VideoSourceSelectorNetwork {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.lbStreamProfile = new GalraRo.VstLabelV02(this.components);
            this.comboStreamProfile = new GalraRo.VstComboBoxV03();
            this.lbVideoID = new GalraRo.VstLabelV02(this.components);
            this.comboStreamID = new GalraRo.VstComboBoxV03();
            this.comboAlign1 = new GalraRo.VstComboBoxV03();
            this.comboAlign2 = new GalraRo.VstComboBoxV03();
            this.lbSubStreamProfile = new GalraRo.VstLabelV02(this.components);
            this.comboSubStreamProfile = new GalraRo.VstComboBoxV03();
            this.lbMainStreamProfile = new GalraRo.VstLabelV02(this.components);
            this.SuspendLayout();
            // 
            // lbStreamProfile
            // 
            this.lbStreamProfile.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.lbStreamProfile.DisabledForeColor = System.Drawing.Color.FromArgb(172, 168, 153);
            this.lbStreamProfile.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbStreamProfile.ForeColor = System.Drawing.Color.White;
            this.lbStreamProfile.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.lbStreamProfile.Highlighted = false;
            this.lbStreamProfile.HotTrackBackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            this.lbStreamProfile.HotTracked = false;
            this.lbStreamProfile.Location = new System.Drawing.Point(0, 3);
            this.lbStreamProfile.Margin = new System.Windows.Forms.Padding(4);
            this.lbStreamProfile.Name = "lbStreamProfile";
            this.lbStreamProfile.Size = new System.Drawing.Size(109, 22);
            this.lbStreamProfile.TabIndex = 31;
            this.lbStreamProfile.Tag = "LB_VIDEO_STREAM";
            this.lbStreamProfile.Text = "Video Stream:";
            // 
            // comboStreamProfile
            // 
            this.comboStreamProfile.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.comboStreamProfile.CheckBoxMode = false;
            this.comboStreamProfile.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboStreamProfile.ForeColor = System.Drawing.Color.White;
            this.comboStreamProfile.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.comboStreamProfile.Highlighted = false;
            this.comboStreamProfile.ImageList = null;
            this.comboStreamProfile.Location = new System.Drawing.Point(112, 0);
            this.comboStreamProfile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboStreamProfile.MaximumSize = new System.Drawing.Size(9999, 24);
            this.comboStreamProfile.MinimumSize = new System.Drawing.Size(40, 24);
            this.comboStreamProfile.Name = "comboStreamProfile";
            this.comboStreamProfile.NoneString = "None";
            this.comboStreamProfile.SelectedIndex = -1;
            this.comboStreamProfile.Size = new System.Drawing.Size(154, 24);
            this.comboStreamProfile.TabIndex = 30;
            this.comboStreamProfile.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            this.comboStreamProfile.SelectedIndexChanged += new GarneNix.SimpleEventHandler(this.comboStreamProfile_SelectedIndexChanged);
            // 
            // lbVideoID
            // 
            this.lbVideoID.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.lbVideoID.DisabledForeColor = System.Drawing.Color.FromArgb(172, 168, 153);
            this.lbVideoID.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbVideoID.ForeColor = System.Drawing.Color.White;
            this.lbVideoID.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.lbVideoID.Highlighted = false;
            this.lbVideoID.HotTrackBackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            this.lbVideoID.HotTracked = false;
            this.lbVideoID.Location = new System.Drawing.Point(273, 2);
            this.lbVideoID.Margin = new System.Windows.Forms.Padding(4);
            this.lbVideoID.Name = "lbVideoID";
            this.lbVideoID.Size = new System.Drawing.Size(30, 22);
            this.lbVideoID.TabIndex = 33;
            this.lbVideoID.Tag = "LB_SERVER_ID";
            this.lbVideoID.Text = "ID:";
            this.lbVideoID.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // comboStreamID
            // 
            this.comboStreamID.AutoAdjustDropWidth = false;
            this.comboStreamID.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.comboStreamID.CheckBoxMode = false;
            this.comboStreamID.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboStreamID.ForeColor = System.Drawing.Color.White;
            this.comboStreamID.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.comboStreamID.Highlighted = false;
            this.comboStreamID.ImageList = null;
            this.comboStreamID.Location = new System.Drawing.Point(306, 0);
            this.comboStreamID.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboStreamID.MaximumSize = new System.Drawing.Size(9999, 24);
            this.comboStreamID.MinimumSize = new System.Drawing.Size(40, 24);
            this.comboStreamID.Name = "comboStreamID";
            this.comboStreamID.NoneString = "None";
            this.comboStreamID.SelectedIndex = -1;
            this.comboStreamID.Size = new System.Drawing.Size(51, 24);
            this.comboStreamID.TabIndex = 32;
            this.comboStreamID.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            this.comboStreamID.SelectedIndexChanged += new GarneNix.SimpleEventHandler(this.comboStreamID_SelectedIndexChanged);
            // 
            // comboAlign1
            // 
            this.comboAlign1.AutoAdjustDropWidth = false;
            this.comboAlign1.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.comboAlign1.CheckBoxMode = false;
            this.comboAlign1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboAlign1.ForeColor = System.Drawing.Color.White;
            this.comboAlign1.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.comboAlign1.Highlighted = false;
            this.comboAlign1.ImageList = null;
            this.comboAlign1.Location = new System.Drawing.Point(112, 115);
            this.comboAlign1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboAlign1.MaximumSize = new System.Drawing.Size(9999, 24);
            this.comboAlign1.MinimumSize = new System.Drawing.Size(40, 24);
            this.comboAlign1.Name = "comboAlign1";
            this.comboAlign1.NoneString = "None";
            this.comboAlign1.SelectedIndex = -1;
            this.comboAlign1.Size = new System.Drawing.Size(154, 24);
            this.comboAlign1.TabIndex = 34;
            this.comboAlign1.TabStop = false;
            this.comboAlign1.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // comboAlign2
            // 
            this.comboAlign2.AutoAdjustDropWidth = false;
            this.comboAlign2.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.comboAlign2.CheckBoxMode = false;
            this.comboAlign2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboAlign2.ForeColor = System.Drawing.Color.White;
            this.comboAlign2.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.comboAlign2.Highlighted = false;
            this.comboAlign2.ImageList = null;
            this.comboAlign2.Location = new System.Drawing.Point(112, 154);
            this.comboAlign2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboAlign2.MaximumSize = new System.Drawing.Size(9999, 24);
            this.comboAlign2.MinimumSize = new System.Drawing.Size(40, 24);
            this.comboAlign2.Name = "comboAlign2";
            this.comboAlign2.NoneString = "None";
            this.comboAlign2.SelectedIndex = -1;
            this.comboAlign2.Size = new System.Drawing.Size(245, 24);
            this.comboAlign2.TabIndex = 35;
            this.comboAlign2.TabStop = false;
            this.comboAlign2.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // lbSubStreamProfile
            // 
            this.lbSubStreamProfile.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.lbSubStreamProfile.DisabledForeColor = System.Drawing.Color.FromArgb(172, 168, 153);
            this.lbSubStreamProfile.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSubStreamProfile.ForeColor = System.Drawing.Color.White;
            this.lbSubStreamProfile.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.lbSubStreamProfile.Highlighted = false;
            this.lbSubStreamProfile.HotTrackBackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            this.lbSubStreamProfile.HotTracked = false;
            this.lbSubStreamProfile.Location = new System.Drawing.Point(0, 33);
            this.lbSubStreamProfile.Margin = new System.Windows.Forms.Padding(4);
            this.lbSubStreamProfile.Name = "lbSubStreamProfile";
            this.lbSubStreamProfile.Size = new System.Drawing.Size(109, 22);
            this.lbSubStreamProfile.TabIndex = 37;
            this.lbSubStreamProfile.Tag = "LB_SUB_STREAM";
            this.lbSubStreamProfile.Text = "Sub Stream:";
            // 
            // comboSubStreamProfile
            // 
            this.comboSubStreamProfile.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.comboSubStreamProfile.CheckBoxMode = false;
            this.comboSubStreamProfile.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboSubStreamProfile.ForeColor = System.Drawing.Color.White;
            this.comboSubStreamProfile.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.comboSubStreamProfile.Highlighted = false;
            this.comboSubStreamProfile.ImageList = null;
            this.comboSubStreamProfile.Location = new System.Drawing.Point(112, 30);
            this.comboSubStreamProfile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboSubStreamProfile.MaximumSize = new System.Drawing.Size(9999, 24);
            this.comboSubStreamProfile.MinimumSize = new System.Drawing.Size(40, 24);
            this.comboSubStreamProfile.Name = "comboSubStreamProfile";
            this.comboSubStreamProfile.NoneString = "None";
            this.comboSubStreamProfile.SelectedIndex = -1;
            this.comboSubStreamProfile.Size = new System.Drawing.Size(154, 24);
            this.comboSubStreamProfile.TabIndex = 36;
            this.comboSubStreamProfile.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // lbMainStreamProfile
            // 
            this.lbMainStreamProfile.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.lbMainStreamProfile.DisabledForeColor = System.Drawing.Color.FromArgb(172, 168, 153);
            this.lbMainStreamProfile.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMainStreamProfile.ForeColor = System.Drawing.Color.White;
            this.lbMainStreamProfile.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.lbMainStreamProfile.Highlighted = false;
            this.lbMainStreamProfile.HotTrackBackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            this.lbMainStreamProfile.HotTracked = false;
            this.lbMainStreamProfile.Location = new System.Drawing.Point(0, 63);
            this.lbMainStreamProfile.Margin = new System.Windows.Forms.Padding(4);
            this.lbMainStreamProfile.Name = "lbMainStreamProfile";
            this.lbMainStreamProfile.Size = new System.Drawing.Size(109, 22);
            this.lbMainStreamProfile.TabIndex = 38;
            this.lbMainStreamProfile.Tag = "LB_MAIN_STREAM";
            this.lbMainStreamProfile.Text = "Main Stream:";
            // 
            // VideoSourceSelectorNetwork
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.lbMainStreamProfile);
            this.Controls.Add(this.lbSubStreamProfile);
            this.Controls.Add(this.comboSubStreamProfile);
            this.Controls.Add(this.comboAlign2);
            this.Controls.Add(this.comboAlign1);
            this.Controls.Add(this.lbStreamProfile);
            this.Controls.Add(this.comboStreamProfile);
            this.Controls.Add(this.lbVideoID);
            this.Controls.Add(this.comboStreamID);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "VideoSourceSelectorNetwork";
            this.Size = new System.Drawing.Size(442, 198);
            this.Load += new System.EventHandler(this.VideoSourceSelectorNetwork_Load);
            this.VisibleChanged += new System.EventHandler(this.VideoSourceSelectorNetwork_VisibleChanged);
            this.ResumeLayout(false);
        }

        private GalraRo.VstLabelV02 lbStreamProfile;
        private GalraRo.VstComboBoxV03 comboStreamProfile;
        private GalraRo.VstLabelV02 lbVideoID;
        private GalraRo.VstComboBoxV03 comboStreamID;
        private GalraRo.VstComboBoxV03 comboAlign1;
        private GalraRo.VstComboBoxV03 comboAlign2;
        private GalraRo.VstLabelV02 lbSubStreamProfile;
        private GalraRo.VstComboBoxV03 comboSubStreamProfile;
        private GalraRo.VstLabelV02 lbMainStreamProfile;
    }
}
