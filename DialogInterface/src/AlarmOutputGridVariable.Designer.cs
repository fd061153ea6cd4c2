namespace DialogInterface
{
    partial class AlarmOutputGridVariable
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.grid1 = new GalraRo.VstGridV01();
            this.SuspendLayout();
            // 
            // grid1
            // 
            this.grid1.AutoAdjustLastColWidth = false;
            this.grid1.AutoAdjustLineHeight = true;
            this.grid1.AutoHideScrollbar = false;
            this.grid1.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.grid1.BorderSize = 0;
            this.grid1.GridBackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.grid1.GridFont = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grid1.HeaderBackColor = System.Drawing.Color.FromArgb(192, 192, 192);
            this.grid1.HeaderForeColor = System.Drawing.Color.Black;
            this.grid1.HighlightBackground = true;
            this.grid1.HotTrack = false;
            this.grid1.LineBackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.grid1.Location = new System.Drawing.Point(0, 0);
            this.grid1.Name = "grid1";
            this.grid1.Size = new System.Drawing.Size(670, 262);
            this.grid1.TabIndex = 1;
            this.grid1.LineSelected += new GarneNix.SimpleEventHandler(this.grid1_LineSelected);
            this.grid1.CellChanged += new GarneNix.GridEventHandler(this.grid1_CellChanged);
            // 
            // AlarmOutputGridVariable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.grid1);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "AlarmOutputGridVariable";
            this.Size = new System.Drawing.Size(676, 447);
            this.Load += new System.EventHandler(this.AlarmOutputGridVariable_Load);
            this.Resize += new System.EventHandler(this.AlarmOutputGridVariable_Resize);
            this.ResumeLayout(false);
        }

        #endregion

        private GalraRo.VstGridV01 grid1;
    }
}
