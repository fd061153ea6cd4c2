namespace GalraRo
{
    partial class VstButtonV04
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timerPressure = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timerPressure
            // 
            this.timerPressure.Interval = 500;
            this.timerPressure.Tick += new System.EventHandler(this.timerPressure_Tick);
            // 
            // VstButtonV04
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "VstButtonV04";
            this.Size = new System.Drawing.Size(288, 394);
            this.Load += new System.EventHandler(this.VstButtonV04_Load);
            this.EnabledChanged += new System.EventHandler(this.VstButtonV04_EnabledChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.VstButtonV04_Paint);
            this.Enter += new System.EventHandler(this.VstButtonV04_Enter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VstButtonV04_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.VstButtonV04_KeyUp);
            this.Leave += new System.EventHandler(this.VstButtonV04_Leave);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VstButtonV04_MouseDown);
            this.MouseEnter += new System.EventHandler(this.VstButtonV04_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.VstButtonV04_MouseLeave);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VstButtonV04_MouseUp);
            this.Resize += new System.EventHandler(this.VstButtonV04_Resize);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timerPressure;
    }
}
