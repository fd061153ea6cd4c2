namespace DialogInterface {
    partial class ZonePanelMotion {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.panelEdit = new System.Windows.Forms.Panel();
            this.lbSensibility = new GalraRo.VstLabelV02(this.components);
            this.SliderSensibility = new GalraRo.VstSliderV01();
            this.lbMotionLevel = new GalraRo.VstLabelV02(this.components);
            this.SliderMotionLevel = new GalraRo.VstSliderV01();
            this.BtnPattern = new GalraRo.VstButtonV04();
            this.comboPattern = new GalraRo.VstComboBoxV03();
            this.BtnEdit = new GalraRo.VstButtonV04();
            this.BtnPtz = new GalraRo.VstButtonV04();
            this.BtnBullseye = new GalraRo.VstButtonV04();
            this.ptzControl1 = new GalraRo.PtzControl();
            this.cbPreset = new GalraRo.VstComboBoxV03();
            this.BtnGo = new GalraRo.VstButtonV04();
            this.panelEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEdit
            // 
            this.panelEdit.Controls.Add(this.lbSensibility);
            this.panelEdit.Controls.Add(this.SliderSensibility);
            this.panelEdit.Controls.Add(this.lbMotionLevel);
            this.panelEdit.Controls.Add(this.SliderMotionLevel);
            this.panelEdit.Location = new System.Drawing.Point(0, 312);
            this.panelEdit.Name = "panelEdit";
            this.panelEdit.Size = new System.Drawing.Size(225, 170);
            this.panelEdit.TabIndex = 6;
            // 
            // lbSensibility
            // 
            this.lbSensibility.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.lbSensibility.DisabledForeColor = System.Drawing.Color.FromArgb(172, 168, 153);
            this.lbSensibility.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSensibility.ForeColor = System.Drawing.Color.White;
            this.lbSensibility.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.lbSensibility.Highlighted = false;
            this.lbSensibility.HotTrackBackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            this.lbSensibility.HotTracked = false;
            this.lbSensibility.Location = new System.Drawing.Point(9, 9);
            this.lbSensibility.Name = "lbSensibility";
            this.lbSensibility.Size = new System.Drawing.Size(210, 22);
            this.lbSensibility.TabIndex = 0;
            this.lbSensibility.Tag = "LB_SENSIBILITY";
            this.lbSensibility.Text = "Sensibility";
            // 
            // SliderSensibility
            // 
            this.SliderSensibility.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.SliderSensibility.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SliderSensibility.Location = new System.Drawing.Point(9, 33);
            this.SliderSensibility.MaximumSize = new System.Drawing.Size(9999, 9999);
            this.SliderSensibility.MinimumSize = new System.Drawing.Size(18, 28);
            this.SliderSensibility.Name = "SliderSensibility";
            this.SliderSensibility.ShowCaption = true;
            this.SliderSensibility.Size = new System.Drawing.Size(205, 53);
            this.SliderSensibility.TabIndex = 1;
            this.SliderSensibility.TickMode = true;
            this.SliderSensibility.Value = 50;
            this.SliderSensibility.ValueChanged += new GarneNix.SimpleEventHandler(this.SliderLevels_ValueChanged);
            // 
            // lbMotionLevel
            // 
            this.lbMotionLevel.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.lbMotionLevel.DisabledForeColor = System.Drawing.Color.FromArgb(172, 168, 153);
            this.lbMotionLevel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMotionLevel.ForeColor = System.Drawing.Color.White;
            this.lbMotionLevel.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.lbMotionLevel.Highlighted = false;
            this.lbMotionLevel.HotTrackBackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            this.lbMotionLevel.HotTracked = false;
            this.lbMotionLevel.Location = new System.Drawing.Point(9, 92);
            this.lbMotionLevel.Name = "lbMotionLevel";
            this.lbMotionLevel.Size = new System.Drawing.Size(210, 22);
            this.lbMotionLevel.TabIndex = 2;
            this.lbMotionLevel.Tag = "LB_MOTION_LEVEL";
            this.lbMotionLevel.Text = "Motion Level";
            // 
            // SliderMotionLevel
            // 
            this.SliderMotionLevel.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.SliderMotionLevel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SliderMotionLevel.Location = new System.Drawing.Point(9, 116);
            this.SliderMotionLevel.MaximumSize = new System.Drawing.Size(9999, 9999);
            this.SliderMotionLevel.MinimumSize = new System.Drawing.Size(18, 28);
            this.SliderMotionLevel.Name = "SliderMotionLevel";
            this.SliderMotionLevel.ShowCaption = true;
            this.SliderMotionLevel.Size = new System.Drawing.Size(205, 53);
            this.SliderMotionLevel.TabIndex = 3;
            this.SliderMotionLevel.TickMode = true;
            this.SliderMotionLevel.Value = 50;
            this.SliderMotionLevel.ValueChanged += new GarneNix.SimpleEventHandler(this.SliderLevels_ValueChanged);
            // 
            // BtnPattern
            // 
            this.BtnPattern.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnPattern.CustomInt1 = 0;
            this.BtnPattern.CustomInt2 = 0;
            this.BtnPattern.CustomInt3 = 0;
            this.BtnPattern.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnPattern.FontUseCustom = true;
            this.BtnPattern.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnPattern.Location = new System.Drawing.Point(178, 4);
            this.BtnPattern.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnPattern.Name = "BtnPattern";
            this.BtnPattern.Size = new System.Drawing.Size(36, 32);
            this.BtnPattern.TabIndex = 1;
            this.BtnPattern.Tag = "";
            this.BtnPattern.Text = ". . .";
            this.BtnPattern.TextFont = new System.Drawing.Font("Segoe UI Semibold", 7.75F);
            this.BtnPattern.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnPattern_ButtonClick);
            // 
            // comboPattern
            // 
            this.comboPattern.AllString = "All";
            this.comboPattern.CheckBoxMode = false;
            this.comboPattern.CheckBoxModeRaiseEvent = false;
            this.comboPattern.CheckBoxShowAll = false;
            this.comboPattern.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.comboPattern.ForeColor = System.Drawing.Color.White;
            this.comboPattern.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.comboPattern.Highlighted = false;
            this.comboPattern.ImageList = null;
            this.comboPattern.Location = new System.Drawing.Point(9, 6);
            this.comboPattern.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboPattern.MaximumSize = new System.Drawing.Size(9999, 24);
            this.comboPattern.MinimumSize = new System.Drawing.Size(40, 24);
            this.comboPattern.Name = "comboPattern";
            this.comboPattern.NoneString = "None";
            this.comboPattern.SelectedIndex = -1;
            this.comboPattern.Size = new System.Drawing.Size(166, 24);
            this.comboPattern.TabIndex = 0;
            this.comboPattern.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            this.comboPattern.SelectedIndexChanged += new GarneNix.SimpleEventHandler(this.comboPattern_SelectedIndexChanged);
            // 
            // BtnEdit
            // 
            this.BtnEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnEdit.CustomInt1 = 0;
            this.BtnEdit.CustomInt2 = 0;
            this.BtnEdit.CustomInt3 = 0;
            this.BtnEdit.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnEdit.FontUseCustom = false;
            this.BtnEdit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnEdit.Location = new System.Drawing.Point(130, 42);
            this.BtnEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnEdit.Name = "BtnEdit";
            this.BtnEdit.PushMode = true;
            this.BtnEdit.Size = new System.Drawing.Size(44, 38);
            this.BtnEdit.TabIndex = 4;
            this.BtnEdit.Text = "Log";
            this.BtnEdit.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnEdit.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnEdit_ButtonClick);
            // 
            // BtnPtz
            // 
            this.BtnPtz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnPtz.CustomInt1 = 0;
            this.BtnPtz.CustomInt2 = 0;
            this.BtnPtz.CustomInt3 = 0;
            this.BtnPtz.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnPtz.FontUseCustom = false;
            this.BtnPtz.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnPtz.Location = new System.Drawing.Point(84, 42);
            this.BtnPtz.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnPtz.Name = "BtnPtz";
            this.BtnPtz.PushMode = true;
            this.BtnPtz.Size = new System.Drawing.Size(44, 38);
            this.BtnPtz.TabIndex = 3;
            this.BtnPtz.Text = "Log";
            this.BtnPtz.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnPtz.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnPtz_ButtonClick);
            // 
            // BtnBullseye
            // 
            this.BtnBullseye.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnBullseye.CustomInt1 = 0;
            this.BtnBullseye.CustomInt2 = 0;
            this.BtnBullseye.CustomInt3 = 0;
            this.BtnBullseye.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnBullseye.FontUseCustom = false;
            this.BtnBullseye.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnBullseye.Location = new System.Drawing.Point(38, 42);
            this.BtnBullseye.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnBullseye.Name = "BtnBullseye";
            this.BtnBullseye.PushMode = true;
            this.BtnBullseye.Size = new System.Drawing.Size(44, 38);
            this.BtnBullseye.TabIndex = 2;
            this.BtnBullseye.Text = "Log";
            this.BtnBullseye.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnBullseye.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnBullseye_ButtonClick);
            // 
            // ptzControl1
            // 
            this.ptzControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.ptzControl1.BullseyeMode = true;
            this.ptzControl1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ptzControl1.Location = new System.Drawing.Point(43, 91);
            this.ptzControl1.Name = "ptzControl1";
            this.ptzControl1.Size = new System.Drawing.Size(137, 181);
            this.ptzControl1.TabIndex = 5;
            this.ptzControl1.ZoomLevel = 50;
            this.ptzControl1.PtzAbsolutePositionning += new GarneNix.SimpleEventHandler(this.ptzControl1_PtzAbsolutePositionning);
            this.ptzControl1.ZoomSliderChanged += new GarneNix.SimpleEventHandler(this.ptzControl1_ZoomSliderChanged);
            this.ptzControl1.PtzStart += new GarneNix.SimpleEventHandler(this.ptzControl1_PtzStart);
            this.ptzControl1.PtzStop += new System.EventHandler(this.ptzControl1_PtzStop);
            // 
            // cbPreset
            // 
            this.cbPreset.AllString = "All";
            this.cbPreset.CheckBoxMode = false;
            this.cbPreset.CheckBoxModeRaiseEvent = false;
            this.cbPreset.CheckBoxShowAll = false;
            this.cbPreset.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.cbPreset.ForeColor = System.Drawing.Color.White;
            this.cbPreset.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.cbPreset.Highlighted = false;
            this.cbPreset.ImageList = null;
            this.cbPreset.Location = new System.Drawing.Point(11, 277);
            this.cbPreset.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbPreset.Name = "cbPreset";
            this.cbPreset.NoneString = "None";
            this.cbPreset.SelectedIndex = -1;
            this.cbPreset.Size = new System.Drawing.Size(142, 24);
            this.cbPreset.TabIndex = 7;
            this.cbPreset.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // BtnGo
            // 
            this.BtnGo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnGo.CustomInt1 = 0;
            this.BtnGo.CustomInt2 = 0;
            this.BtnGo.CustomInt3 = 0;
            this.BtnGo.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnGo.FontUseCustom = true;
            this.BtnGo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnGo.Location = new System.Drawing.Point(159, 275);
            this.BtnGo.Margin = new System.Windows.Forms.Padding(2);
            this.BtnGo.Name = "BtnGo";
            this.BtnGo.Size = new System.Drawing.Size(43, 32);
            this.BtnGo.TabIndex = 8;
            this.BtnGo.Tag = "BTN_GO";
            this.BtnGo.Text = "Go";
            this.BtnGo.TextFont = new System.Drawing.Font("Segoe UI Semibold", 7.75F);
            this.BtnGo.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnGo_ButtonClick);
            // 
            // ZonePanelMotion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.Controls.Add(this.cbPreset);
            this.Controls.Add(this.BtnGo);
            this.Controls.Add(this.panelEdit);
            this.Controls.Add(this.BtnPattern);
            this.Controls.Add(this.comboPattern);
            this.Controls.Add(this.BtnEdit);
            this.Controls.Add(this.BtnPtz);
            this.Controls.Add(this.BtnBullseye);
            this.Controls.Add(this.ptzControl1);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ZonePanelMotion";
            this.Size = new System.Drawing.Size(225, 607);
            this.Load += new System.EventHandler(this.ZonePanelMotion_Load);
            this.panelEdit.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private GalraRo.VstButtonV04 BtnPtz;
        private GalraRo.VstButtonV04 BtnBullseye;
        private GalraRo.PtzControl ptzControl1;
        private GalraRo.VstButtonV04 BtnEdit;
        private GalraRo.VstButtonV04 BtnPattern;
        private GalraRo.VstComboBoxV03 comboPattern;
        private System.Windows.Forms.Panel panelEdit;
        private GalraRo.VstLabelV02 lbSensibility;
        private GalraRo.VstSliderV01 SliderSensibility;
        private GalraRo.VstLabelV02 lbMotionLevel;
        private GalraRo.VstSliderV01 SliderMotionLevel;
        private GalraRo.VstComboBoxV03 cbPreset;
        private GalraRo.VstButtonV04 BtnGo;
    }
}
