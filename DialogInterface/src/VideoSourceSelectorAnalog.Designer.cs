namespace DialogInterface
{
    partial class VideoSourceSelectorAnalog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.comboVideoSource = new GalraRo.VstComboBoxV03();
            this.BtnAdjust = new GalraRo.VstButtonV04();
            this.lbVideoFormat = new GalraRo.VstLabelV02(this.components);
            this.lbCaptureSource = new GalraRo.VstLabelV02(this.components);
            this.comboVideoFormat = new GalraRo.VstComboBoxV03();
            this.SuspendLayout();
            // 
            // comboVideoSource
            // 
            this.comboVideoSource.AutoAdjustDropWidth = false;
            this.comboVideoSource.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.comboVideoSource.CheckBoxMode = false;
            this.comboVideoSource.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboVideoSource.ForeColor = System.Drawing.Color.White;
            this.comboVideoSource.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.comboVideoSource.Highlighted = false;
            this.comboVideoSource.ImageList = null;
            this.comboVideoSource.Location = new System.Drawing.Point(112, 0);
            this.comboVideoSource.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboVideoSource.MaximumSize = new System.Drawing.Size(9999, 24);
            this.comboVideoSource.MinimumSize = new System.Drawing.Size(40, 24);
            this.comboVideoSource.Name = "comboVideoSource";
            this.comboVideoSource.NoneString = "None";
            this.comboVideoSource.SelectedIndex = -1;
            this.comboVideoSource.Size = new System.Drawing.Size(245, 24);
            this.comboVideoSource.TabIndex = 18;
            this.comboVideoSource.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            this.comboVideoSource.SelectedIndexChanged += new GarneNix.SimpleEventHandler(this.comboVideoSource_SelectedIndexChanged);
            // 
            // BtnAdjust
            // 
            this.BtnAdjust.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnAdjust.CustomInt1 = 0;
            this.BtnAdjust.CustomInt2 = 0;
            this.BtnAdjust.CustomInt3 = 0;
            this.BtnAdjust.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnAdjust.FontUseCustom = true;
            this.BtnAdjust.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnAdjust.Location = new System.Drawing.Point(271, 28);
            this.BtnAdjust.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnAdjust.Name = "BtnAdjust";
            this.BtnAdjust.Size = new System.Drawing.Size(76, 32);
            this.BtnAdjust.TabIndex = 20;
            this.BtnAdjust.Tag = "BTN_ADJUST";
            this.BtnAdjust.Text = "Adjust...";
            this.BtnAdjust.TextFont = new System.Drawing.Font("Segoe UI Semibold", 7.75F, System.Drawing.FontStyle.Regular);
            this.BtnAdjust.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnAdjust_ButtonClick);
            // 
            // lbVideoFormat
            // 
            this.lbVideoFormat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbVideoFormat.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbVideoFormat.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbVideoFormat.ForeColor = System.Drawing.Color.White;
            this.lbVideoFormat.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbVideoFormat.Highlighted = false;
            this.lbVideoFormat.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbVideoFormat.HotTracked = false;
            this.lbVideoFormat.Location = new System.Drawing.Point(0, 33);
            this.lbVideoFormat.Margin = new System.Windows.Forms.Padding(4);
            this.lbVideoFormat.Name = "lbVideoFormat";
            this.lbVideoFormat.Size = new System.Drawing.Size(109, 22);
            this.lbVideoFormat.TabIndex = 22;
            this.lbVideoFormat.Tag = "LB_VIDEO_FORMAT";
            this.lbVideoFormat.Text = "Video Format:";
            // 
            // lbCaptureSource
            // 
            this.lbCaptureSource.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbCaptureSource.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbCaptureSource.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCaptureSource.ForeColor = System.Drawing.Color.White;
            this.lbCaptureSource.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbCaptureSource.Highlighted = false;
            this.lbCaptureSource.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbCaptureSource.HotTracked = false;
            this.lbCaptureSource.Location = new System.Drawing.Point(0, 3);
            this.lbCaptureSource.Margin = new System.Windows.Forms.Padding(4);
            this.lbCaptureSource.Name = "lbCaptureSource";
            this.lbCaptureSource.Size = new System.Drawing.Size(109, 22);
            this.lbCaptureSource.TabIndex = 21;
            this.lbCaptureSource.Tag = "LB_CAPTURE_SOURCE";
            this.lbCaptureSource.Text = "Capture Source:";
            // 
            // comboVideoFormat
            // 
            this.comboVideoFormat.AutoAdjustDropWidth = false;
            this.comboVideoFormat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.comboVideoFormat.CheckBoxMode = false;
            this.comboVideoFormat.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboVideoFormat.ForeColor = System.Drawing.Color.White;
            this.comboVideoFormat.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.comboVideoFormat.Highlighted = false;
            this.comboVideoFormat.ImageList = null;
            this.comboVideoFormat.Location = new System.Drawing.Point(112, 30);
            this.comboVideoFormat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboVideoFormat.MaximumSize = new System.Drawing.Size(9999, 24);
            this.comboVideoFormat.MinimumSize = new System.Drawing.Size(40, 24);
            this.comboVideoFormat.Name = "comboVideoFormat";
            this.comboVideoFormat.NoneString = "None";
            this.comboVideoFormat.SelectedIndex = -1;
            this.comboVideoFormat.Size = new System.Drawing.Size(154, 24);
            this.comboVideoFormat.TabIndex = 23;
            this.comboVideoFormat.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            this.comboVideoFormat.SelectedIndexChanged += new GarneNix.SimpleEventHandler(this.comboVideoFormat_SelectedIndexChanged);
            // 
            // VideoSourceSelectorAnalog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.comboVideoFormat);
            this.Controls.Add(this.comboVideoSource);
            this.Controls.Add(this.BtnAdjust);
            this.Controls.Add(this.lbVideoFormat);
            this.Controls.Add(this.lbCaptureSource);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Name = "VideoSourceSelectorAnalog";
            this.Size = new System.Drawing.Size(373, 75);
            this.Load += new System.EventHandler(this.VideoSourceSelectorAnalog_Load);
            this.ResumeLayout(false);
        }

        private GalraRo.VstComboBoxV03 comboVideoSource;
        private GalraRo.VstButtonV04 BtnAdjust;
        private GalraRo.VstLabelV02 lbVideoFormat;
        private GalraRo.VstLabelV02 lbCaptureSource;
        private GalraRo.VstComboBoxV03 comboVideoFormat;
    }
}
