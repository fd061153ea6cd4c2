namespace DialogInterface {
    partial class WizardPanelRecord {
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
            this.lbTitle = new System.Windows.Forms.Label();
            this.lbIntro = new System.Windows.Forms.Label();
            this.rbOptionDisable = new GalraRo.VstRadioButtonV01();
            this.rbOptionOnEvent = new GalraRo.VstRadioButtonV01();
            this.rbOptionContinuous = new GalraRo.VstRadioButtonV01();
            this.lbRecordingDrives = new GalraRo.VstLabelV02(this.components);
            this.ListDisks = new GalraRo.ConfigurableList();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTitle.ForeColor = System.Drawing.Color.White;
            this.lbTitle.Location = new System.Drawing.Point(9, 14);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(213, 20);
            this.lbTitle.TabIndex = 79;
            this.lbTitle.Tag = "LB_RECORDING_TITLE";
            this.lbTitle.Text = "Recording";
            // 
            // lbIntro
            // 
            this.lbIntro.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbIntro.ForeColor = System.Drawing.Color.White;
            this.lbIntro.Location = new System.Drawing.Point(34, 55);
            this.lbIntro.Name = "lbIntro";
            this.lbIntro.Size = new System.Drawing.Size(428, 20);
            this.lbIntro.TabIndex = 78;
            this.lbIntro.Tag = "LB_RECORDING_DESC";
            this.lbIntro.Text = "Specify how the video recording will be done.";
            // 
            // rbOptionDisable
            // 
            this.rbOptionDisable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.rbOptionDisable.Checked = true;
            this.rbOptionDisable.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbOptionDisable.Location = new System.Drawing.Point(37, 89);
            this.rbOptionDisable.MaximumSize = new System.Drawing.Size(9999, 22);
            this.rbOptionDisable.MinimumSize = new System.Drawing.Size(14, 22);
            this.rbOptionDisable.Name = "rbOptionDisable";
            this.rbOptionDisable.Size = new System.Drawing.Size(312, 22);
            this.rbOptionDisable.TabIndex = 84;
            this.rbOptionDisable.Tag = "BTN_DISABLE_RECORDING";
            this.rbOptionDisable.Text = "Disable Recording";
            this.rbOptionDisable.CheckedChanged += new GalraRo.VstRadioButtonV01.CheckedChangedHandler(this.rbOptionDisable_CheckedChanged);
            // 
            // rbOptionOnEvent
            // 
            this.rbOptionOnEvent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.rbOptionOnEvent.Checked = true;
            this.rbOptionOnEvent.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbOptionOnEvent.Location = new System.Drawing.Point(37, 145);
            this.rbOptionOnEvent.MaximumSize = new System.Drawing.Size(9999, 22);
            this.rbOptionOnEvent.MinimumSize = new System.Drawing.Size(14, 22);
            this.rbOptionOnEvent.Name = "rbOptionOnEvent";
            this.rbOptionOnEvent.Size = new System.Drawing.Size(312, 22);
            this.rbOptionOnEvent.TabIndex = 86;
            this.rbOptionOnEvent.Tag = "BTN_EVENT_RECORDING";
            this.rbOptionOnEvent.Text = "On Event Recording";
            this.rbOptionOnEvent.CheckedChanged += new GalraRo.VstRadioButtonV01.CheckedChangedHandler(this.rbOptionOnEvent_CheckedChanged);
            // 
            // rbOptionContinuous
            // 
            this.rbOptionContinuous.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.rbOptionContinuous.Checked = true;
            this.rbOptionContinuous.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbOptionContinuous.Location = new System.Drawing.Point(37, 117);
            this.rbOptionContinuous.MaximumSize = new System.Drawing.Size(9999, 22);
            this.rbOptionContinuous.MinimumSize = new System.Drawing.Size(14, 22);
            this.rbOptionContinuous.Name = "rbOptionContinuous";
            this.rbOptionContinuous.Size = new System.Drawing.Size(312, 22);
            this.rbOptionContinuous.TabIndex = 85;
            this.rbOptionContinuous.Tag = "BTN_CONTINUOUS_RECORDING";
            this.rbOptionContinuous.Text = "Continuous Recording";
            this.rbOptionContinuous.CheckedChanged += new GalraRo.VstRadioButtonV01.CheckedChangedHandler(this.rbOptionContinuous_CheckedChanged);
            // 
            // lbRecordingDrives
            // 
            this.lbRecordingDrives.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbRecordingDrives.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbRecordingDrives.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRecordingDrives.ForeColor = System.Drawing.Color.White;
            this.lbRecordingDrives.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbRecordingDrives.Highlighted = false;
            this.lbRecordingDrives.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbRecordingDrives.HotTracked = false;
            this.lbRecordingDrives.Location = new System.Drawing.Point(34, 207);
            this.lbRecordingDrives.Margin = new System.Windows.Forms.Padding(4);
            this.lbRecordingDrives.Name = "lbRecordingDrives";
            this.lbRecordingDrives.Size = new System.Drawing.Size(139, 22);
            this.lbRecordingDrives.TabIndex = 87;
            this.lbRecordingDrives.Tag = "LB_RECORDING_DRIVES";
            this.lbRecordingDrives.Text = "Recording Drives:";
            // 
            // ListDisks
            // 
            this.ListDisks.AutoAdjustLastColWidth = true;
            this.ListDisks.AutoHideScrollbar = false;
            this.ListDisks.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.ListDisks.BtnAddAsIcon = false;
            this.ListDisks.BtnAddVisible = true;
            this.ListDisks.BtnCustom1Visible = false;
            this.ListDisks.BtnCustom2Visible = false;
            this.ListDisks.BtnDeleteAsIcon = false;
            this.ListDisks.BtnDeleteVisible = true;
            this.ListDisks.BtnHorizontalPadding = 6;
            this.ListDisks.BtnModifyVisible = false;
            this.ListDisks.BtnUpDownVisible = false;
            this.ListDisks.BtnVerticalPadding = 0;
            this.ListDisks.ComboBoxMode = false;
            this.ListDisks.DoubleClickEditable = true;
            this.ListDisks.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ListDisks.GridFont = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ListDisks.Header = "Drives";
            this.ListDisks.HeaderVisible = true;
            this.ListDisks.ImageList = null;
            this.ListDisks.IndiceColAsIcon = true;
            this.ListDisks.IndiceColVisible = false;
            this.ListDisks.IndiceColWidth = 25;
            this.ListDisks.IndiceHeader = " ";
            this.ListDisks.Location = new System.Drawing.Point(158, 207);
            this.ListDisks.LockedRows = 0;
            this.ListDisks.Name = "ListDisks";
            this.ListDisks.Size = new System.Drawing.Size(355, 114);
            this.ListDisks.TabIndex = 89;
            this.ListDisks.TagBtnAdd = "";
            this.ListDisks.TagBtnCustom1 = "";
            this.ListDisks.TagBtnCustom2 = "";
            this.ListDisks.TagBtnDelete = "";
            this.ListDisks.TagBtnModify = "";
            this.ListDisks.TextBtnAdd = "Add...";
            this.ListDisks.TextBtnCustom1 = "Set";
            this.ListDisks.TextBtnCustom2 = "Test";
            this.ListDisks.TextBtnDelete = "Delete";
            this.ListDisks.TextBtnModify = "Modify...";
            this.ListDisks.UseSmallButtons = false;
            this.ListDisks.ButtonAdd += new GarneNix.SimpleEventHandler(this.ListDisks_ButtonAdd);
            this.ListDisks.ButtonDelete += new GarneNix.SimpleEventHandler(this.ListDisks_ButtonDelete);
            // 
            // WizardPanelRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.Controls.Add(this.ListDisks);
            this.Controls.Add(this.lbRecordingDrives);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.lbIntro);
            this.Controls.Add(this.rbOptionDisable);
            this.Controls.Add(this.rbOptionContinuous);
            this.Controls.Add(this.rbOptionOnEvent);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "WizardPanelRecord";
            this.Size = new System.Drawing.Size(647, 438);
            this.Load += new System.EventHandler(this.WizardPanelRecord_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbTitle;
        private System.Windows.Forms.Label lbIntro;
        private GalraRo.VstRadioButtonV01 rbOptionDisable;
        private GalraRo.VstRadioButtonV01 rbOptionOnEvent;
        private GalraRo.VstRadioButtonV01 rbOptionContinuous;
        private GalraRo.VstLabelV02 lbRecordingDrives;
        private GalraRo.ConfigurableList ListDisks;
    }
}
