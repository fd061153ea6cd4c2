namespace DialogInterface {
    partial class WizardPanelHomePos {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.panelNoPtz = new System.Windows.Forms.Panel();
            this.lbNoPtz = new System.Windows.Forms.Label();
            this.cameraSelector1 = new GalraRo.CameraSelector();
            this.lbTitle = new System.Windows.Forms.Label();
            this.lbIntro = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbHomeName = new GalraRo.VstTextBoxV01();
            this.lbHomePreset = new GalraRo.VstLabelV02(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.panelNoPtz.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelNoPtz
            // 
            this.panelNoPtz.Controls.Add(this.lbNoPtz);
            this.panelNoPtz.Location = new System.Drawing.Point(37, 349);
            this.panelNoPtz.Name = "panelNoPtz";
            this.panelNoPtz.Size = new System.Drawing.Size(316, 100);
            this.panelNoPtz.TabIndex = 100;
            // 
            // lbNoPtz
            // 
            this.lbNoPtz.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNoPtz.ForeColor = System.Drawing.Color.White;
            this.lbNoPtz.Location = new System.Drawing.Point(0, 3);
            this.lbNoPtz.Name = "lbNoPtz";
            this.lbNoPtz.Size = new System.Drawing.Size(305, 60);
            this.lbNoPtz.TabIndex = 79;
            this.lbNoPtz.Tag = "LB_NOT_PTZ";
            this.lbNoPtz.Text = "This is not a PTZ camera. Please select a PTZ camera to configure.";
            // 
            // cameraSelector1
            // 
            this.cameraSelector1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.cameraSelector1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cameraSelector1.Location = new System.Drawing.Point(37, 71);
            this.cameraSelector1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cameraSelector1.Name = "cameraSelector1";
            this.cameraSelector1.Size = new System.Drawing.Size(882, 39);
            this.cameraSelector1.TabIndex = 99;
            this.cameraSelector1.ButtonCamera += new GalraRo.CameraSelector.ButtonCameraHandler(this.cameraSelector1_ButtonCamera);
            // 
            // lbTitle
            // 
            this.lbTitle.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTitle.ForeColor = System.Drawing.Color.White;
            this.lbTitle.Location = new System.Drawing.Point(9, 12);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(299, 20);
            this.lbTitle.TabIndex = 98;
            this.lbTitle.Tag = "LB_HOME_POSITION_TITLE";
            this.lbTitle.Text = "Home Position";
            // 
            // lbIntro
            // 
            this.lbIntro.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbIntro.ForeColor = System.Drawing.Color.White;
            this.lbIntro.Location = new System.Drawing.Point(34, 46);
            this.lbIntro.Name = "lbIntro";
            this.lbIntro.Size = new System.Drawing.Size(428, 20);
            this.lbIntro.TabIndex = 97;
            this.lbIntro.Tag = "LB_HOME_POSITION_INTRO";
            this.lbIntro.Text = "Configure a home position for each PTZ camera below.";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tbHomeName);
            this.panel1.Controls.Add(this.lbHomePreset);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(40, 125);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(316, 189);
            this.panel1.TabIndex = 101;
            // 
            // tbHomeName
            // 
            this.tbHomeName.BoxBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.tbHomeName.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbHomeName.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbHomeName.LabelModeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.tbHomeName.Location = new System.Drawing.Point(145, 95);
            this.tbHomeName.Margin = new System.Windows.Forms.Padding(6);
            this.tbHomeName.MaximumSize = new System.Drawing.Size(1000, 23);
            this.tbHomeName.MaxLength = 254;
            this.tbHomeName.MinimumSize = new System.Drawing.Size(10, 23);
            this.tbHomeName.Name = "tbHomeName";
            this.tbHomeName.Padding = new System.Windows.Forms.Padding(6);
            this.tbHomeName.PasswordChar = '\0';
            this.tbHomeName.ReadOnly = false;
            this.tbHomeName.Size = new System.Drawing.Size(160, 23);
            this.tbHomeName.TabIndex = 89;
            this.tbHomeName.Text = "Home Position";
            this.tbHomeName.TextBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // lbHomePreset
            // 
            this.lbHomePreset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbHomePreset.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbHomePreset.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbHomePreset.ForeColor = System.Drawing.Color.White;
            this.lbHomePreset.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbHomePreset.Highlighted = false;
            this.lbHomePreset.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbHomePreset.HotTracked = false;
            this.lbHomePreset.Location = new System.Drawing.Point(-3, 98);
            this.lbHomePreset.Margin = new System.Windows.Forms.Padding(4);
            this.lbHomePreset.Name = "lbHomePreset";
            this.lbHomePreset.Size = new System.Drawing.Size(142, 22);
            this.lbHomePreset.TabIndex = 88;
            this.lbHomePreset.Tag = "LB_HOME_PRESET";
            this.lbHomePreset.Text = "Home Preset Name:";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(305, 89);
            this.label1.TabIndex = 79;
            this.label1.Tag = "LB_HOME_POSITION_DESC";
            this.label1.Text = "To configure the home position, just move and zoom the camera to the appropriate " +
    "position. It is recommended to select a position where you have a global view of" +
    " the area to observe.";
            // 
            // WizardPanelHomePos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelNoPtz);
            this.Controls.Add(this.cameraSelector1);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.lbIntro);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "WizardPanelHomePos";
            this.Size = new System.Drawing.Size(958, 472);
            this.Load += new System.EventHandler(this.WizardPanelHomePos_Load);
            this.panelNoPtz.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelNoPtz;
        private System.Windows.Forms.Label lbNoPtz;
        private GalraRo.CameraSelector cameraSelector1;
        private System.Windows.Forms.Label lbTitle;
        private System.Windows.Forms.Label lbIntro;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private GalraRo.VstTextBoxV01 tbHomeName;
        private GalraRo.VstLabelV02 lbHomePreset;
    }
}
