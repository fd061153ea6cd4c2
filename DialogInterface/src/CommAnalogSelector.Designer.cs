namespace DialogInterface
{
    partial class CommAnalogSelector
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
            this.comboBaudRate = new GalraRo.VstComboBoxV03();
            this.comboPort = new GalraRo.VstComboBoxV03();
            this.lbComPort = new GalraRo.VstLabelV02(this.components);
            this.BtnAdvanced = new GalraRo.VstButtonV04();
            this.SuspendLayout();
            // 
            // comboBaudRate
            // 
            this.comboBaudRate.AutoAdjustDropWidth = false;
            this.comboBaudRate.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.comboBaudRate.CheckBoxMode = false;
            this.comboBaudRate.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBaudRate.ForeColor = System.Drawing.Color.White;
            this.comboBaudRate.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.comboBaudRate.Highlighted = false;
            this.comboBaudRate.ImageList = null;
            this.comboBaudRate.Location = new System.Drawing.Point(193, 4);
            this.comboBaudRate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBaudRate.MaximumSize = new System.Drawing.Size(9999, 24);
            this.comboBaudRate.MinimumSize = new System.Drawing.Size(40, 24);
            this.comboBaudRate.Name = "comboBaudRate";
            this.comboBaudRate.NoneString = "None";
            this.comboBaudRate.SelectedIndex = -1;
            this.comboBaudRate.Size = new System.Drawing.Size(73, 24);
            this.comboBaudRate.TabIndex = 18;
            this.comboBaudRate.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            this.comboBaudRate.SelectedIndexChanged += new GarneNix.SimpleEventHandler(this.comboBaudRate_SelectedIndexChanged);
            // 
            // comboPort
            // 
            this.comboPort.AutoAdjustDropWidth = false;
            this.comboPort.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.comboPort.CheckBoxMode = false;
            this.comboPort.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboPort.ForeColor = System.Drawing.Color.White;
            this.comboPort.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.comboPort.Highlighted = false;
            this.comboPort.ImageList = null;
            this.comboPort.Location = new System.Drawing.Point(112, 4);
            this.comboPort.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboPort.MaximumSize = new System.Drawing.Size(9999, 24);
            this.comboPort.MinimumSize = new System.Drawing.Size(40, 24);
            this.comboPort.Name = "comboPort";
            this.comboPort.NoneString = "None";
            this.comboPort.SelectedIndex = -1;
            this.comboPort.Size = new System.Drawing.Size(75, 24);
            this.comboPort.TabIndex = 17;
            this.comboPort.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            this.comboPort.SelectedIndexChanged += new GarneNix.SimpleEventHandler(this.comboPort_SelectedIndexChanged);
            // 
            // lbComPort
            // 
            this.lbComPort.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.lbComPort.DisabledForeColor = System.Drawing.Color.FromArgb(172, 168, 153);
            this.lbComPort.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbComPort.ForeColor = System.Drawing.Color.White;
            this.lbComPort.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.lbComPort.Highlighted = false;
            this.lbComPort.HotTrackBackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            this.lbComPort.HotTracked = false;
            this.lbComPort.Location = new System.Drawing.Point(0, 7);
            this.lbComPort.Margin = new System.Windows.Forms.Padding(4);
            this.lbComPort.Name = "lbComPort";
            this.lbComPort.Size = new System.Drawing.Size(104, 22);
            this.lbComPort.TabIndex = 20;
            this.lbComPort.Tag = "LB_PORT";
            this.lbComPort.Text = "Port:";
            // 
            // BtnAdvanced
            // 
            this.BtnAdvanced.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.BtnAdvanced.CustomInt1 = 0;
            this.BtnAdvanced.CustomInt2 = 0;
            this.BtnAdvanced.CustomInt3 = 0;
            this.BtnAdvanced.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.BtnAdvanced.FontUseCustom = true;
            this.BtnAdvanced.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.BtnAdvanced.Location = new System.Drawing.Point(271, 2);
            this.BtnAdvanced.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnAdvanced.Name = "BtnAdvanced";
            this.BtnAdvanced.Size = new System.Drawing.Size(76, 32);
            this.BtnAdvanced.TabIndex = 23;
            this.BtnAdvanced.Tag = "BTN_ADVANCED";
            this.BtnAdvanced.Text = "Advanced...";
            this.BtnAdvanced.TextFont = new System.Drawing.Font("Segoe UI Semibold", 7.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnAdvanced.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnAdvanced_ButtonClick);
            // 
            // CommAnalogSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.BtnAdvanced);
            this.Controls.Add(this.comboBaudRate);
            this.Controls.Add(this.comboPort);
            this.Controls.Add(this.lbComPort);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Name = "CommAnalogSelector";
            this.Size = new System.Drawing.Size(461, 53);
            this.Load += new System.EventHandler(this.CommAnalogSelector_Load);
            this.ResumeLayout(false);
        }

        private GalraRo.VstComboBoxV03 comboBaudRate;
        private GalraRo.VstComboBoxV03 comboPort;
        private GalraRo.VstLabelV02 lbComPort;
        private GalraRo.VstButtonV04 BtnAdvanced;
    }
}
