namespace DialogInterface
{
    partial class ComPortSettingsForm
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
            this.lbPort = new GalraRo.VstLabelV02(this.components);
            this.comboPort = new GalraRo.VstComboBoxV03();
            this.lbBaudRate = new GalraRo.VstLabelV02(this.components);
            this.comboBaudRate = new GalraRo.VstComboBoxV03();
            this.lbDataBits = new GalraRo.VstLabelV02(this.components);
            this.comboDataBits = new GalraRo.VstComboBoxV03();
            this.lbParity = new GalraRo.VstLabelV02(this.components);
            this.comboParity = new GalraRo.VstComboBoxV03();
            this.lbStopBits = new GalraRo.VstLabelV02(this.components);
            this.comboStopBits = new GalraRo.VstComboBoxV03();
            this.lbFlowControl = new GalraRo.VstLabelV02(this.components);
            this.comboFlowControl = new GalraRo.VstComboBoxV03();
            this.BtnAccept = new GalraRo.VstButtonV04();
            this.BtnCancel = new GalraRo.VstButtonV04();
            this.SuspendLayout();
            // 
            // lbPort
            // 
            this.lbPort.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.lbPort.DisabledForeColor = System.Drawing.Color.FromArgb(172, 168, 153);
            this.lbPort.ForeColor = System.Drawing.Color.White;
            this.lbPort.Location = new System.Drawing.Point(12, 15);
            this.lbPort.Name = "lbPort";
            this.lbPort.Size = new System.Drawing.Size(110, 22);
            this.lbPort.TabIndex = 0;
            this.lbPort.Tag = "LB_PORT";
            this.lbPort.Text = "Port:";
            // 
            // comboPort
            // 
            this.comboPort.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.comboPort.ForeColor = System.Drawing.Color.White;
            this.comboPort.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.comboPort.Location = new System.Drawing.Point(130, 12);
            this.comboPort.Name = "comboPort";
            this.comboPort.SelectedIndex = -1;
            this.comboPort.Size = new System.Drawing.Size(120, 24);
            this.comboPort.TabIndex = 1;
            this.comboPort.TextFont = new System.Drawing.Font("Tahoma", 9.75F);
            // 
            // lbBaudRate
            // 
            this.lbBaudRate.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.lbBaudRate.DisabledForeColor = System.Drawing.Color.FromArgb(172, 168, 153);
            this.lbBaudRate.ForeColor = System.Drawing.Color.White;
            this.lbBaudRate.Location = new System.Drawing.Point(12, 45);
            this.lbBaudRate.Name = "lbBaudRate";
            this.lbBaudRate.Size = new System.Drawing.Size(110, 22);
            this.lbBaudRate.TabIndex = 2;
            this.lbBaudRate.Tag = "LB_BAUD_RATE";
            this.lbBaudRate.Text = "Baud Rate:";
            // 
            // comboBaudRate
            // 
            this.comboBaudRate.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.comboBaudRate.ForeColor = System.Drawing.Color.White;
            this.comboBaudRate.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.comboBaudRate.Location = new System.Drawing.Point(130, 42);
            this.comboBaudRate.Name = "comboBaudRate";
            this.comboBaudRate.SelectedIndex = -1;
            this.comboBaudRate.Size = new System.Drawing.Size(120, 24);
            this.comboBaudRate.TabIndex = 3;
            this.comboBaudRate.TextFont = new System.Drawing.Font("Tahoma", 9.75F);
            // 
            // lbDataBits
            // 
            this.lbDataBits.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.lbDataBits.DisabledForeColor = System.Drawing.Color.FromArgb(172, 168, 153);
            this.lbDataBits.ForeColor = System.Drawing.Color.White;
            this.lbDataBits.Location = new System.Drawing.Point(12, 75);
            this.lbDataBits.Name = "lbDataBits";
            this.lbDataBits.Size = new System.Drawing.Size(110, 22);
            this.lbDataBits.TabIndex = 4;
            this.lbDataBits.Tag = "LB_DATA_BITS";
            this.lbDataBits.Text = "Data Bits:";
            // 
            // comboDataBits
            // 
            this.comboDataBits.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.comboDataBits.ForeColor = System.Drawing.Color.White;
            this.comboDataBits.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.comboDataBits.Location = new System.Drawing.Point(130, 72);
            this.comboDataBits.Name = "comboDataBits";
            this.comboDataBits.SelectedIndex = -1;
            this.comboDataBits.Size = new System.Drawing.Size(120, 24);
            this.comboDataBits.TabIndex = 5;
            this.comboDataBits.TextFont = new System.Drawing.Font("Tahoma", 9.75F);
            // 
            // lbParity
            // 
            this.lbParity.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.lbParity.DisabledForeColor = System.Drawing.Color.FromArgb(172, 168, 153);
            this.lbParity.ForeColor = System.Drawing.Color.White;
            this.lbParity.Location = new System.Drawing.Point(12, 105);
            this.lbParity.Name = "lbParity";
            this.lbParity.Size = new System.Drawing.Size(110, 22);
            this.lbParity.TabIndex = 6;
            this.lbParity.Tag = "LB_PARITY";
            this.lbParity.Text = "Parity:";
            // 
            // comboParity
            // 
            this.comboParity.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.comboParity.ForeColor = System.Drawing.Color.White;
            this.comboParity.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.comboParity.Location = new System.Drawing.Point(130, 102);
            this.comboParity.Name = "comboParity";
            this.comboParity.SelectedIndex = -1;
            this.comboParity.Size = new System.Drawing.Size(120, 24);
            this.comboParity.TabIndex = 7;
            this.comboParity.TextFont = new System.Drawing.Font("Tahoma", 9.75F);
            // 
            // lbStopBits
            // 
            this.lbStopBits.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.lbStopBits.DisabledForeColor = System.Drawing.Color.FromArgb(172, 168, 153);
            this.lbStopBits.ForeColor = System.Drawing.Color.White;
            this.lbStopBits.Location = new System.Drawing.Point(12, 135);
            this.lbStopBits.Name = "lbStopBits";
            this.lbStopBits.Size = new System.Drawing.Size(110, 22);
            this.lbStopBits.TabIndex = 8;
            this.lbStopBits.Tag = "LB_STOP_BITS";
            this.lbStopBits.Text = "Stop Bits:";
            // 
            // comboStopBits
            // 
            this.comboStopBits.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.comboStopBits.ForeColor = System.Drawing.Color.White;
            this.comboStopBits.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.comboStopBits.Location = new System.Drawing.Point(130, 132);
            this.comboStopBits.Name = "comboStopBits";
            this.comboStopBits.SelectedIndex = -1;
            this.comboStopBits.Size = new System.Drawing.Size(120, 24);
            this.comboStopBits.TabIndex = 9;
            this.comboStopBits.TextFont = new System.Drawing.Font("Tahoma", 9.75F);
            // 
            // lbFlowControl
            // 
            this.lbFlowControl.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.lbFlowControl.DisabledForeColor = System.Drawing.Color.FromArgb(172, 168, 153);
            this.lbFlowControl.ForeColor = System.Drawing.Color.White;
            this.lbFlowControl.Location = new System.Drawing.Point(12, 165);
            this.lbFlowControl.Name = "lbFlowControl";
            this.lbFlowControl.Size = new System.Drawing.Size(110, 22);
            this.lbFlowControl.TabIndex = 10;
            this.lbFlowControl.Tag = "LB_FLOW_CONTROL";
            this.lbFlowControl.Text = "Flow Control:";
            // 
            // comboFlowControl
            // 
            this.comboFlowControl.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.comboFlowControl.ForeColor = System.Drawing.Color.White;
            this.comboFlowControl.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.comboFlowControl.Location = new System.Drawing.Point(130, 162);
            this.comboFlowControl.Name = "comboFlowControl";
            this.comboFlowControl.SelectedIndex = -1;
            this.comboFlowControl.Size = new System.Drawing.Size(120, 24);
            this.comboFlowControl.TabIndex = 11;
            this.comboFlowControl.TextFont = new System.Drawing.Font("Tahoma", 9.75F);
            // 
            // BtnAccept
            // 
            this.BtnAccept.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.BtnAccept.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.BtnAccept.Location = new System.Drawing.Point(262, 12);
            this.BtnAccept.Name = "BtnAccept";
            this.BtnAccept.Size = new System.Drawing.Size(90, 38);
            this.BtnAccept.TabIndex = 12;
            this.BtnAccept.Tag = "BTN_ACCEPT";
            this.BtnAccept.Text = "Accept";
            this.BtnAccept.TextFont = new System.Drawing.Font("Tahoma", 9.75F);
            this.BtnAccept.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnAccept_ButtonClick);
            // 
            // BtnCancel
            // 
            this.BtnCancel.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.BtnCancel.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.BtnCancel.Location = new System.Drawing.Point(262, 56);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(90, 38);
            this.BtnCancel.TabIndex = 13;
            this.BtnCancel.Tag = "BTN_CANCEL";
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.TextFont = new System.Drawing.Font("Tahoma", 9.75F);
            this.BtnCancel.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnCancel_ButtonClick);
            // 
            // ComPortSettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.ClientSize = new System.Drawing.Size(364, 196);
            this.Controls.Add(this.lbPort);
            this.Controls.Add(this.comboPort);
            this.Controls.Add(this.lbBaudRate);
            this.Controls.Add(this.comboBaudRate);
            this.Controls.Add(this.lbDataBits);
            this.Controls.Add(this.comboDataBits);
            this.Controls.Add(this.lbParity);
            this.Controls.Add(this.comboParity);
            this.Controls.Add(this.lbStopBits);
            this.Controls.Add(this.comboStopBits);
            this.Controls.Add(this.lbFlowControl);
            this.Controls.Add(this.comboFlowControl);
            this.Controls.Add(this.BtnAccept);
            this.Controls.Add(this.BtnCancel);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ComPortSettingsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "COM Port Settings";
            this.ResumeLayout(false);
        }

        private GalraRo.VstLabelV02 lbPort;
        private GalraRo.VstComboBoxV03 comboPort;
        private GalraRo.VstLabelV02 lbBaudRate;
        private GalraRo.VstComboBoxV03 comboBaudRate;
        private GalraRo.VstLabelV02 lbDataBits;
        private GalraRo.VstComboBoxV03 comboDataBits;
        private GalraRo.VstLabelV02 lbParity;
        private GalraRo.VstComboBoxV03 comboParity;
        private GalraRo.VstLabelV02 lbStopBits;
        private GalraRo.VstComboBoxV03 comboStopBits;
        private GalraRo.VstLabelV02 lbFlowControl;
        private GalraRo.VstComboBoxV03 comboFlowControl;
        private GalraRo.VstButtonV04 BtnAccept;
        private GalraRo.VstButtonV04 BtnCancel;
    }
}
