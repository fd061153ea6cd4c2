namespace DialogInterface
{
    partial class VstDualComboBox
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
            this.comboList0 = new GalraRo.VstComboBoxV03();
            this.comboList1 = new GalraRo.VstComboBoxV03();
            this.SuspendLayout();
            // 
            // comboList0
            // 
            this.comboList0.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.comboList0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboList0.ForeColor = System.Drawing.Color.White;
            this.comboList0.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.comboList0.Name = "comboList0";
            this.comboList0.SelectedIndex = -1;
            this.comboList0.TabIndex = 0;
            this.comboList0.TextFont = new System.Drawing.Font("Tahoma", 9.75F);
            this.comboList0.SelectedIndexChanged += new GarneNix.SimpleEventHandler(this.comboList0_SelectedIndexChanged);
            // 
            // comboList1
            // 
            this.comboList1.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.comboList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboList1.ForeColor = System.Drawing.Color.White;
            this.comboList1.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.comboList1.Name = "comboList1";
            this.comboList1.SelectedIndex = -1;
            this.comboList1.TabIndex = 1;
            this.comboList1.TextFont = new System.Drawing.Font("Tahoma", 9.75F);
            this.comboList1.Visible = false;
            this.comboList1.SelectedIndexChanged += new GarneNix.SimpleEventHandler(this.comboList1_SelectedIndexChanged);
            // 
            // VstDualComboBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.comboList0);
            this.Controls.Add(this.comboList1);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Name = "VstDualComboBox";
            this.Size = new System.Drawing.Size(245, 24);
            this.ResumeLayout(false);
        }

        private GalraRo.VstComboBoxV03 comboList0;
        private GalraRo.VstComboBoxV03 comboList1;
    }
}
