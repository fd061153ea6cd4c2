namespace DialogInterface
{
    partial class ZonePanelAll
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZonePanelAll));
            this.BtnEdit = new GalraRo.VstButtonV04();
            this.panelEdit = new System.Windows.Forms.Panel();
            this.comboMotion = new GalraRo.VstComboBoxV03();
            this.lbPatternMotion = new GalraRo.VstLabelV02(this.components);
            this.comboTransition = new GalraRo.VstComboBoxV03();
            this.lbPatternTransition = new GalraRo.VstLabelV02(this.components);
            this.comboDetection = new GalraRo.VstComboBoxV03();
            this.lbPatternDetection = new GalraRo.VstLabelV02(this.components);
            this.comboMask = new GalraRo.VstComboBoxV03();
            this.lbAllZonesInstructions = new System.Windows.Forms.Label();
            this.lbPatternMask = new GalraRo.VstLabelV02(this.components);
            this.BtnPtz = new GalraRo.VstButtonV04();
            this.BtnBullseye = new GalraRo.VstButtonV04();
            this.ptzControl1 = new GalraRo.PtzControl();
            this.cbPreset = new GalraRo.VstComboBoxV03();
            this.BtnGo = new GalraRo.VstButtonV04();
            this.panelEdit.SuspendLayout();
            this.SuspendLayout();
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
            this.BtnEdit.Icon = ((System.Drawing.Icon)(resources.GetObject("BtnEdit.Icon")));
            this.BtnEdit.IconDisabled = ((System.Drawing.Icon)(resources.GetObject("BtnEdit.IconDisabled")));
            this.BtnEdit.Location = new System.Drawing.Point(130, 42);
            this.BtnEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnEdit.Name = "BtnEdit";
            this.BtnEdit.PushMode = true;
            this.BtnEdit.Size = new System.Drawing.Size(44, 38);
            this.BtnEdit.TabIndex = 2;
            this.BtnEdit.Text = "Log";
            this.BtnEdit.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnEdit.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnEdit_ButtonClick);
            // 
            // panelEdit
            // 
            this.panelEdit.Controls.Add(this.comboMotion);
            this.panelEdit.Controls.Add(this.lbPatternMotion);
            this.panelEdit.Controls.Add(this.comboTransition);
            this.panelEdit.Controls.Add(this.lbPatternTransition);
            this.panelEdit.Controls.Add(this.comboDetection);
            this.panelEdit.Controls.Add(this.lbPatternDetection);
            this.panelEdit.Controls.Add(this.comboMask);
            this.panelEdit.Controls.Add(this.lbAllZonesInstructions);
            this.panelEdit.Controls.Add(this.lbPatternMask);
            this.panelEdit.Location = new System.Drawing.Point(0, 305);
            this.panelEdit.Name = "panelEdit";
            this.panelEdit.Size = new System.Drawing.Size(225, 343);
            this.panelEdit.TabIndex = 4;
            // 
            // comboMotion
            // 
            this.comboMotion.AllString = "All";
            this.comboMotion.CheckBoxMode = false;
            this.comboMotion.CheckBoxModeRaiseEvent = false;
            this.comboMotion.CheckBoxShowAll = false;
            this.comboMotion.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.comboMotion.ForeColor = System.Drawing.Color.White;
            this.comboMotion.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.comboMotion.Highlighted = false;
            this.comboMotion.ImageList = null;
            this.comboMotion.Location = new System.Drawing.Point(12, 292);
            this.comboMotion.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboMotion.MaximumSize = new System.Drawing.Size(9999, 24);
            this.comboMotion.MinimumSize = new System.Drawing.Size(40, 24);
            this.comboMotion.Name = "comboMotion";
            this.comboMotion.NoneString = "None";
            this.comboMotion.SelectedIndex = -1;
            this.comboMotion.Size = new System.Drawing.Size(179, 24);
            this.comboMotion.TabIndex = 3;
            this.comboMotion.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            this.comboMotion.SelectedIndexChanged += new GarneNix.SimpleEventHandler(this.comboPatternMotion_SelectedIndexChanged);
            // 
            // lbPatternMotion
            // 
            this.lbPatternMotion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbPatternMotion.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbPatternMotion.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPatternMotion.ForeColor = System.Drawing.Color.White;
            this.lbPatternMotion.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbPatternMotion.Highlighted = false;
            this.lbPatternMotion.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbPatternMotion.HotTracked = false;
            this.lbPatternMotion.Location = new System.Drawing.Point(9, 271);
            this.lbPatternMotion.Margin = new System.Windows.Forms.Padding(4);
            this.lbPatternMotion.Name = "lbPatternMotion";
            this.lbPatternMotion.Size = new System.Drawing.Size(182, 22);
            this.lbPatternMotion.TabIndex = 76;
            this.lbPatternMotion.Tag = "LB_MOTION_PATTERN";
            this.lbPatternMotion.Text = "Motion Zone Pattern:";
            // 
            // comboTransition
            // 
            this.comboTransition.AllString = "All";
            this.comboTransition.CheckBoxMode = false;
            this.comboTransition.CheckBoxModeRaiseEvent = false;
            this.comboTransition.CheckBoxShowAll = false;
            this.comboTransition.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.comboTransition.ForeColor = System.Drawing.Color.White;
            this.comboTransition.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.comboTransition.Highlighted = false;
            this.comboTransition.ImageList = null;
            this.comboTransition.Location = new System.Drawing.Point(12, 228);
            this.comboTransition.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboTransition.MaximumSize = new System.Drawing.Size(9999, 24);
            this.comboTransition.MinimumSize = new System.Drawing.Size(40, 24);
            this.comboTransition.Name = "comboTransition";
            this.comboTransition.NoneString = "None";
            this.comboTransition.SelectedIndex = -1;
            this.comboTransition.Size = new System.Drawing.Size(179, 24);
            this.comboTransition.TabIndex = 2;
            this.comboTransition.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            this.comboTransition.SelectedIndexChanged += new GarneNix.SimpleEventHandler(this.comboPatternTransition_SelectedIndexChanged);
            // 
            // lbPatternTransition
            // 
            this.lbPatternTransition.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbPatternTransition.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbPatternTransition.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPatternTransition.ForeColor = System.Drawing.Color.White;
            this.lbPatternTransition.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbPatternTransition.Highlighted = false;
            this.lbPatternTransition.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbPatternTransition.HotTracked = false;
            this.lbPatternTransition.Location = new System.Drawing.Point(9, 207);
            this.lbPatternTransition.Margin = new System.Windows.Forms.Padding(4);
            this.lbPatternTransition.Name = "lbPatternTransition";
            this.lbPatternTransition.Size = new System.Drawing.Size(182, 22);
            this.lbPatternTransition.TabIndex = 72;
            this.lbPatternTransition.Tag = "LB_TRANSITION_PATTERN";
            this.lbPatternTransition.Text = "Transition Zone Pattern:";
            // 
            // comboDetection
            // 
            this.comboDetection.AllString = "All";
            this.comboDetection.CheckBoxMode = false;
            this.comboDetection.CheckBoxModeRaiseEvent = false;
            this.comboDetection.CheckBoxShowAll = false;
            this.comboDetection.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.comboDetection.ForeColor = System.Drawing.Color.White;
            this.comboDetection.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.comboDetection.Highlighted = false;
            this.comboDetection.ImageList = null;
            this.comboDetection.Location = new System.Drawing.Point(12, 164);
            this.comboDetection.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboDetection.MaximumSize = new System.Drawing.Size(9999, 24);
            this.comboDetection.MinimumSize = new System.Drawing.Size(40, 24);
            this.comboDetection.Name = "comboDetection";
            this.comboDetection.NoneString = "None";
            this.comboDetection.SelectedIndex = -1;
            this.comboDetection.Size = new System.Drawing.Size(179, 24);
            this.comboDetection.TabIndex = 1;
            this.comboDetection.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            this.comboDetection.SelectedIndexChanged += new GarneNix.SimpleEventHandler(this.comboPatternDetection_SelectedIndexChanged);
            // 
            // lbPatternDetection
            // 
            this.lbPatternDetection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbPatternDetection.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbPatternDetection.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPatternDetection.ForeColor = System.Drawing.Color.White;
            this.lbPatternDetection.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbPatternDetection.Highlighted = false;
            this.lbPatternDetection.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbPatternDetection.HotTracked = false;
            this.lbPatternDetection.Location = new System.Drawing.Point(9, 143);
            this.lbPatternDetection.Margin = new System.Windows.Forms.Padding(4);
            this.lbPatternDetection.Name = "lbPatternDetection";
            this.lbPatternDetection.Size = new System.Drawing.Size(182, 22);
            this.lbPatternDetection.TabIndex = 68;
            this.lbPatternDetection.Tag = "LB_DETECTION_PATTERN";
            this.lbPatternDetection.Text = "Detection Zone Pattern:";
            // 
            // comboMask
            // 
            this.comboMask.AllString = "All";
            this.comboMask.CheckBoxMode = false;
            this.comboMask.CheckBoxModeRaiseEvent = false;
            this.comboMask.CheckBoxShowAll = false;
            this.comboMask.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.comboMask.ForeColor = System.Drawing.Color.White;
            this.comboMask.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.comboMask.Highlighted = false;
            this.comboMask.ImageList = null;
            this.comboMask.Location = new System.Drawing.Point(12, 100);
            this.comboMask.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboMask.MaximumSize = new System.Drawing.Size(9999, 24);
            this.comboMask.MinimumSize = new System.Drawing.Size(40, 24);
            this.comboMask.Name = "comboMask";
            this.comboMask.NoneString = "None";
            this.comboMask.SelectedIndex = -1;
            this.comboMask.Size = new System.Drawing.Size(179, 24);
            this.comboMask.TabIndex = 0;
            this.comboMask.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            this.comboMask.SelectedIndexChanged += new GarneNix.SimpleEventHandler(this.comboPatternMask_SelectedIndexChanged);
            // 
            // lbAllZonesInstructions
            // 
            this.lbAllZonesInstructions.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAllZonesInstructions.ForeColor = System.Drawing.Color.White;
            this.lbAllZonesInstructions.Location = new System.Drawing.Point(9, 18);
            this.lbAllZonesInstructions.Name = "lbAllZonesInstructions";
            this.lbAllZonesInstructions.Size = new System.Drawing.Size(202, 53);
            this.lbAllZonesInstructions.TabIndex = 66;
            this.lbAllZonesInstructions.Tag = "MSG_ALL_ZONES_DESC";
            this.lbAllZonesInstructions.Text = "Select below the zone patterns you wish to visualize.";
            // 
            // lbPatternMask
            // 
            this.lbPatternMask.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbPatternMask.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbPatternMask.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPatternMask.ForeColor = System.Drawing.Color.White;
            this.lbPatternMask.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbPatternMask.Highlighted = false;
            this.lbPatternMask.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbPatternMask.HotTracked = false;
            this.lbPatternMask.Location = new System.Drawing.Point(9, 79);
            this.lbPatternMask.Margin = new System.Windows.Forms.Padding(4);
            this.lbPatternMask.Name = "lbPatternMask";
            this.lbPatternMask.Size = new System.Drawing.Size(182, 22);
            this.lbPatternMask.TabIndex = 62;
            this.lbPatternMask.Tag = "LB_MASKING_PATTERN";
            this.lbPatternMask.Text = "Masking Zone Pattern:";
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
            this.BtnPtz.Icon = ((System.Drawing.Icon)(resources.GetObject("BtnPtz.Icon")));
            this.BtnPtz.IconDisabled = ((System.Drawing.Icon)(resources.GetObject("BtnPtz.IconDisabled")));
            this.BtnPtz.Location = new System.Drawing.Point(84, 42);
            this.BtnPtz.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnPtz.Name = "BtnPtz";
            this.BtnPtz.PushMode = true;
            this.BtnPtz.Size = new System.Drawing.Size(44, 38);
            this.BtnPtz.TabIndex = 1;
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
            this.BtnBullseye.Icon = ((System.Drawing.Icon)(resources.GetObject("BtnBullseye.Icon")));
            this.BtnBullseye.IconDisabled = ((System.Drawing.Icon)(resources.GetObject("BtnBullseye.IconDisabled")));
            this.BtnBullseye.Location = new System.Drawing.Point(38, 42);
            this.BtnBullseye.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnBullseye.Name = "BtnBullseye";
            this.BtnBullseye.PushMode = true;
            this.BtnBullseye.Size = new System.Drawing.Size(44, 38);
            this.BtnBullseye.TabIndex = 0;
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
            this.ptzControl1.TabIndex = 3;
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
            // ZonePanelAll
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.Controls.Add(this.cbPreset);
            this.Controls.Add(this.BtnGo);
            this.Controls.Add(this.BtnEdit);
            this.Controls.Add(this.panelEdit);
            this.Controls.Add(this.BtnPtz);
            this.Controls.Add(this.BtnBullseye);
            this.Controls.Add(this.ptzControl1);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ZonePanelAll";
            this.Size = new System.Drawing.Size(343, 665);
            this.Load += new System.EventHandler(this.ZonePanelAll_Load);
            this.panelEdit.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private GalraRo.VstButtonV04 BtnEdit;
        private System.Windows.Forms.Panel panelEdit;
        private System.Windows.Forms.Label lbAllZonesInstructions;
        private GalraRo.VstLabelV02 lbPatternMask;
        private GalraRo.VstButtonV04 BtnPtz;
        private GalraRo.VstButtonV04 BtnBullseye;
        private GalraRo.PtzControl ptzControl1;
        private GalraRo.VstComboBoxV03 comboMask;
        private GalraRo.VstComboBoxV03 comboDetection;
        private GalraRo.VstLabelV02 lbPatternDetection;
        private GalraRo.VstComboBoxV03 comboMotion;
        private GalraRo.VstLabelV02 lbPatternMotion;
        private GalraRo.VstComboBoxV03 comboTransition;
        private GalraRo.VstLabelV02 lbPatternTransition;
        private GalraRo.VstComboBoxV03 cbPreset;
        private GalraRo.VstButtonV04 BtnGo;


    }
}
