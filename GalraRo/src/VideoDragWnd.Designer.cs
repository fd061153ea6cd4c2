namespace GalraRo
{
    partial class VideoDragWnd
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private VideoTitleBorderWnd videoTitleBorderWnd1;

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
            this.videoTitleBorderWnd1 = new GalraRo.VideoTitleBorderWnd();
            this.SuspendLayout();
            // 
            // videoTitleBorderWnd1
            // 
            this.videoTitleBorderWnd1.ActionIconVisible = false;
            this.videoTitleBorderWnd1.BackColor = System.Drawing.Color.Silver;
            this.videoTitleBorderWnd1.CameraName = "Camera";
            this.videoTitleBorderWnd1.CameraType = 1;
            this.videoTitleBorderWnd1.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.videoTitleBorderWnd1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.videoTitleBorderWnd1.IconToolTip = "";
            this.videoTitleBorderWnd1.LabelLiveVisible = true;
            this.videoTitleBorderWnd1.LabelTime = "";
            this.videoTitleBorderWnd1.LabelTimeVisible = true;
            this.videoTitleBorderWnd1.Location = new System.Drawing.Point(12, 27);
            this.videoTitleBorderWnd1.MousePtzMode = 0;
            this.videoTitleBorderWnd1.Name = "videoTitleBorderWnd1";
            this.videoTitleBorderWnd1.PlaybackIconNo = 0;
            this.videoTitleBorderWnd1.PlaybackIconVisible = true;
            this.videoTitleBorderWnd1.SelectionRectMode = 0;
            this.videoTitleBorderWnd1.ServerName = "";
            this.videoTitleBorderWnd1.Size = new System.Drawing.Size(235, 195);
            this.videoTitleBorderWnd1.Speed = "25X";
            this.videoTitleBorderWnd1.SpeedVisible = true;
            this.videoTitleBorderWnd1.TabIndex = 0;
            this.videoTitleBorderWnd1.WarningIconVisible = false;
            // 
            // VideoDragWnd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.videoTitleBorderWnd1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "VideoDragWnd";
            this.Text = "VideoDragWnd";
            this.Load += new System.EventHandler(this.VideoDragWnd_Load);
            this.Resize += new System.EventHandler(this.VideoDragWnd_Resize);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
