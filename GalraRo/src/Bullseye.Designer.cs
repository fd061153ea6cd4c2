namespace GalraRo
{
    partial class Bullseye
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
            this.HerePos = new System.Windows.Forms.PictureBox();
            this.pictureDisabled = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.HerePos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureDisabled)).BeginInit();
            this.SuspendLayout();
            // 
            // HerePos
            // 
            this.HerePos.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.HerePos.Location = new System.Drawing.Point(109, 12);
            this.HerePos.Name = "HerePos";
            this.HerePos.Size = new System.Drawing.Size(10, 10);
            this.HerePos.TabIndex = 0;
            this.HerePos.TabStop = false;
            // 
            // pictureDisabled
            // 
            this.pictureDisabled.Image = global::GalraRo.Properties.Resources.radarC3;
            this.pictureDisabled.Location = new System.Drawing.Point(31, 42);
            this.pictureDisabled.Name = "pictureDisabled";
            this.pictureDisabled.Size = new System.Drawing.Size(137, 133);
            this.pictureDisabled.TabIndex = 1;
            this.pictureDisabled.TabStop = false;
            // 
            // Bullseye
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.BackgroundImage = global::GalraRo.Properties.Resources.radarC1;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.pictureDisabled);
            this.Controls.Add(this.HerePos);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximumSize = new System.Drawing.Size(128, 126);
            this.MinimumSize = new System.Drawing.Size(128, 126);
            this.Name = "Bullseye";
            this.Size = new System.Drawing.Size(128, 126);
            this.Load += new System.EventHandler(this.Bullseye_Load);
            this.EnabledChanged += new System.EventHandler(this.Bullseye_EnabledChanged);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Bullseye_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.HerePos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureDisabled)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.PictureBox HerePos;
        private System.Windows.Forms.PictureBox pictureDisabled;
    }
}
