namespace DialogInterface
    {
    partial class VideoAdjustDlg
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
            this.panelVideoWnd = new System.Windows.Forms.Panel ();
            this.videoWnd1 = new GalraRo.VideoWnd ();
            this.lbPattern = new GalraRo.VstLabelV02 (this.components);
            this.comboPattern = new GalraRo.VstComboBoxV03 ();
            this.BtnPattern = new GalraRo.VstButtonV04 ();
            this.lbBrightness = new GalraRo.VstLabelV02 (this.components);
            this.SliderBrightness = new GalraRo.VstSliderV01 ();
            this.lbContrast = new GalraRo.VstLabelV02 (this.components);
            this.SliderContrast = new GalraRo.VstSliderV01 ();
            this.lbSaturation = new GalraRo.VstLabelV02 (this.components);
            this.SliderSaturation = new GalraRo.VstSliderV01 ();
            this.BtnAccept = new GalraRo.VstButtonV04 ();
            this.BtnCancel = new GalraRo.VstButtonV04 ();
            this.panelVideoWnd.SuspendLayout ();
            this.SuspendLayout ();
            // 
            // panelVideoWnd
            // 
            this.panelVideoWnd.BackColor = System.Drawing.Color.Silver;
            this.panelVideoWnd.Controls.Add (this.videoWnd1);
            this.panelVideoWnd.Location = new System.Drawing.Point (0, 0);
            this.panelVideoWnd.Name = "panelVideoWnd";
            this.panelVideoWnd.Size = new System.Drawing.Size (354, 290);
            this.panelVideoWnd.TabIndex = 0;
            // 
            // videoWnd1
            // 
            this.videoWnd1.BackColor = System.Drawing.Color.Black;
            this.videoWnd1.Location = new System.Drawing.Point (1, 1);
            this.videoWnd1.Name = "videoWnd1";
            this.videoWnd1.Size = new System.Drawing.Size (352, 288);
            this.videoWnd1.TabStop = false;
            // 
            // lbPattern
            // 
            this.lbPattern.Location = new System.Drawing.Point (368, 0);
            this.lbPattern.Name = "lbPattern";
            this.lbPattern.Size = new System.Drawing.Size (250, 22);
            this.lbPattern.Tag = "LB_PATTERN";
            this.lbPattern.Text = "Pattern";
            // 
            // comboPattern
            // 
            this.comboPattern.Location = new System.Drawing.Point (368, 24);
            this.comboPattern.Name = "comboPattern";
            this.comboPattern.Size = new System.Drawing.Size (250, 24);
            this.comboPattern.TabIndex = 1;
            this.comboPattern.SelectedIndexChanged += new GarneNix.SimpleEventHandler (this.comboPattern_SelectedIndexChanged);
            // 
            // BtnPattern
            // 
            this.BtnPattern.Location = new System.Drawing.Point (624, 20);
            this.BtnPattern.Name = "BtnPattern";
            this.BtnPattern.Size = new System.Drawing.Size (76, 32);
            this.BtnPattern.TabIndex = 2;
            this.BtnPattern.Tag = "BTN_EDIT_PATTERN";
            this.BtnPattern.Text = "Edit...";
            this.BtnPattern.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler (this.BtnPattern_ButtonClick);
            // 
            // lbBrightness
            // 
            this.lbBrightness.Location = new System.Drawing.Point (368, 56);
            this.lbBrightness.Name = "lbBrightness";
            this.lbBrightness.Size = new System.Drawing.Size (250, 22);
            this.lbBrightness.Tag = "LB_BRIGHTNESS";
            this.lbBrightness.Text = "Brightness";
            // 
            // SliderBrightness
            // 
            this.SliderBrightness.Location = new System.Drawing.Point (368, 76);
            this.SliderBrightness.Name = "SliderBrightness";
            this.SliderBrightness.ShowCaption = true;
            this.SliderBrightness.Size = new System.Drawing.Size (332, 48);
            this.SliderBrightness.TabIndex = 3;
            this.SliderBrightness.TickMode = true;
            this.SliderBrightness.Value = 50;
            this.SliderBrightness.ValueChanged += new GarneNix.SimpleEventHandler (this.SliderBrightness_ValueChanged);
            // 
            // lbContrast
            // 
            this.lbContrast.Location = new System.Drawing.Point (368, 124);
            this.lbContrast.Name = "lbContrast";
            this.lbContrast.Size = new System.Drawing.Size (250, 22);
            this.lbContrast.Tag = "LB_CONTRAST";
            this.lbContrast.Text = "Contrast";
            // 
            // SliderContrast
            // 
            this.SliderContrast.Location = new System.Drawing.Point (368, 144);
            this.SliderContrast.Name = "SliderContrast";
            this.SliderContrast.ShowCaption = true;
            this.SliderContrast.Size = new System.Drawing.Size (332, 48);
            this.SliderContrast.TabIndex = 4;
            this.SliderContrast.TickMode = true;
            this.SliderContrast.Value = 50;
            this.SliderContrast.ValueChanged += new GarneNix.SimpleEventHandler (this.SliderContrast_ValueChanged);
            // 
            // lbSaturation
            // 
            this.lbSaturation.Location = new System.Drawing.Point (368, 192);
            this.lbSaturation.Name = "lbSaturation";
            this.lbSaturation.Size = new System.Drawing.Size (250, 22);
            this.lbSaturation.Tag = "LB_SATURATION";
            this.lbSaturation.Text = "Saturation";
            // 
            // SliderSaturation
            // 
            this.SliderSaturation.Location = new System.Drawing.Point (368, 212);
            this.SliderSaturation.Name = "SliderSaturation";
            this.SliderSaturation.ShowCaption = true;
            this.SliderSaturation.Size = new System.Drawing.Size (332, 48);
            this.SliderSaturation.TabIndex = 5;
            this.SliderSaturation.TickMode = true;
            this.SliderSaturation.Value = 75;
            this.SliderSaturation.ValueChanged += new GarneNix.SimpleEventHandler (this.SliderSaturation_ValueChanged);
            // 
            // BtnAccept
            // 
            this.BtnAccept.Location = new System.Drawing.Point (515, 267);
            this.BtnAccept.Name = "BtnAccept";
            this.BtnAccept.Size = new System.Drawing.Size (90, 38);
            this.BtnAccept.TabIndex = 6;
            this.BtnAccept.Tag = "BTN_ACCEPT";
            this.BtnAccept.Text = "Accept";
            this.BtnAccept.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler (this.BtnAccept_ButtonClick);
            // 
            // BtnCancel
            // 
            this.BtnCancel.Location = new System.Drawing.Point (610, 267);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size (90, 38);
            this.BtnCancel.TabIndex = 7;
            this.BtnCancel.Tag = "BTN_CANCEL";
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler (this.BtnCancel_ButtonClick);
            // 
            // VideoAdjustDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF (96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = ValvoLia.SkinColor.Bkg;
            this.ForeColor = ValvoLia.SkinColor.Text;
            this.Controls.Add (this.panelVideoWnd);
            this.Controls.Add (this.lbPattern);
            this.Controls.Add (this.comboPattern);
            this.Controls.Add (this.BtnPattern);
            this.Controls.Add (this.lbBrightness);
            this.Controls.Add (this.SliderBrightness);
            this.Controls.Add (this.lbContrast);
            this.Controls.Add (this.SliderContrast);
            this.Controls.Add (this.lbSaturation);
            this.Controls.Add (this.SliderSaturation);
            this.Controls.Add (this.BtnAccept);
            this.Controls.Add (this.BtnCancel);
            this.Font = new System.Drawing.Font ("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "VideoAdjustDlg";
            this.Size = new System.Drawing.Size (710, 307);
            this.panelVideoWnd.ResumeLayout (false);
            this.ResumeLayout (false);
            }

        private System.Windows.Forms.Panel panelVideoWnd;
        private GalraRo.VideoWnd videoWnd1;
        private GalraRo.VstLabelV02 lbPattern;
        private GalraRo.VstComboBoxV03 comboPattern;
        private GalraRo.VstButtonV04 BtnPattern;
        private GalraRo.VstLabelV02 lbBrightness;
        private GalraRo.VstSliderV01 SliderBrightness;
        private GalraRo.VstLabelV02 lbContrast;
        private GalraRo.VstSliderV01 SliderContrast;
        private GalraRo.VstLabelV02 lbSaturation;
        private GalraRo.VstSliderV01 SliderSaturation;
        private GalraRo.VstButtonV04 BtnAccept;
        private GalraRo.VstButtonV04 BtnCancel;
        }
    }
