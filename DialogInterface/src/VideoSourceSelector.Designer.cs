namespace DialogInterface
{
    partial class VideoSourceSelector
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
            this.videoSourceSelectorNetCam1 = new DialogInterface.VideoSourceSelectorNetwork();
            this.videoSourceSelectorAnalog1 = new DialogInterface.VideoSourceSelectorAnalog();
            this.videoSourceSelectorNetServer1 = new DialogInterface.VideoSourceSelectorNetServer();
            this.SuspendLayout();
            // 
            // videoSourceSelectorNetCam1
            // 
            this.videoSourceSelectorNetCam1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.videoSourceSelectorNetCam1.Location = new System.Drawing.Point(102, 237);
            this.videoSourceSelectorNetCam1.Name = "videoSourceSelectorNetCam1";
            this.videoSourceSelectorNetCam1.Size = new System.Drawing.Size(367, 65);
            this.videoSourceSelectorNetCam1.TabIndex = 28;
            this.videoSourceSelectorNetCam1.VideoSourceChanged += new GarneNix.SimpleEventHandler(this.videoSourceSelectorNetCam1_VideoSourceChanged);
            // 
            // videoSourceSelectorAnalog1
            // 
            this.videoSourceSelectorAnalog1.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.videoSourceSelectorAnalog1.Location = new System.Drawing.Point(0, 25);
            this.videoSourceSelectorAnalog1.Name = "videoSourceSelectorAnalog1";
            this.videoSourceSelectorAnalog1.Size = new System.Drawing.Size(371, 76);
            this.videoSourceSelectorAnalog1.TabIndex = 27;
            this.videoSourceSelectorAnalog1.ButtonAdjust += new System.EventHandler(this.videoSourceSelectorAnalog1_ButtonAdjust);
            this.videoSourceSelectorAnalog1.VideoSourceChanged += new GarneNix.SimpleEventHandler(this.videoSourceSelectorAnalog1_VideoSourceChanged);
            // 
            // videoSourceSelectorNetServer1
            // 
            this.videoSourceSelectorNetServer1.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.videoSourceSelectorNetServer1.Location = new System.Drawing.Point(3, 126);
            this.videoSourceSelectorNetServer1.Name = "videoSourceSelectorNetServer1";
            this.videoSourceSelectorNetServer1.Size = new System.Drawing.Size(368, 59);
            this.videoSourceSelectorNetServer1.TabIndex = 26;
            this.videoSourceSelectorNetServer1.VideoSourceChanged += new GarneNix.SimpleEventHandler(this.videoSourceSelectorNetServer1_VideoSourceChanged);
            // 
            // VideoSourceSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.videoSourceSelectorNetCam1);
            this.Controls.Add(this.videoSourceSelectorAnalog1);
            this.Controls.Add(this.videoSourceSelectorNetServer1);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Name = "VideoSourceSelector";
            this.Size = new System.Drawing.Size(728, 443);
            this.Load += new System.EventHandler(this.VideoSourceSelector_Load);
            this.ResumeLayout(false);
        }

        private VideoSourceSelectorNetServer videoSourceSelectorNetServer1;
        private VideoSourceSelectorAnalog videoSourceSelectorAnalog1;
        private VideoSourceSelectorNetwork videoSourceSelectorNetCam1;
    }
}
