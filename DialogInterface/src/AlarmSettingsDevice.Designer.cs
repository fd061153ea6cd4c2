namespace DialogInterface
{
    partial class AlarmSettingsDevice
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
            this.lbDevice = new GalraRo.VstLabelV02(this.components);
            this.lbModel = new GalraRo.VstLabelV02(this.components);
            this.lbComPort = new GalraRo.VstLabelV02(this.components);
            this.lbDeviceId = new GalraRo.VstLabelV02(this.components);
            this.lbAddress = new GalraRo.VstLabelV02(this.components);
            this.lbAdvantechPort = new GalraRo.VstLabelV02(this.components);
            this.comboDevice = new GalraRo.VstComboBoxV03();
            this.comboModel = new GalraRo.VstComboBoxV03();
            this.comboAdvantechModel = new GalraRo.VstComboBoxV03();
            this.comboComPort = new GalraRo.VstComboBoxV03();
            this.tbDeviceId = new GalraRo.VstTextBoxV01();
            this.tbAdvantechAddress = new GalraRo.VstTextBoxV01();
            this.tbAdvantechPort = new GalraRo.VstTextBoxV01();
            this.SuspendLayout();
            // 
            // lbDevice
            // 
            this.lbDevice.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.lbDevice.DisabledForeColor = System.Drawing.Color.FromArgb(172, 168, 153);
            this.lbDevice.ForeColor = System.Drawing.Color.White;
            this.lbDevice.Location = new System.Drawing.Point(0, 3);
            this.lbDevice.Name = "lbDevice";
            this.lbDevice.Size = new System.Drawing.Size(110, 22);
            this.lbDevice.TabIndex = 0;
            this.lbDevice.Tag = "LB_DEVICE";
            this.lbDevice.Text = "Device:";
            // 
            // lbModel
            // 
            this.lbModel.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.lbModel.DisabledForeColor = System.Drawing.Color.FromArgb(172, 168, 153);
            this.lbModel.ForeColor = System.Drawing.Color.White;
            this.lbModel.Location = new System.Drawing.Point(0, 33);
            this.lbModel.Name = "lbModel";
            this.lbModel.Size = new System.Drawing.Size(110, 22);
            this.lbModel.TabIndex = 1;
            this.lbModel.Tag = "LB_MODEL";
            this.lbModel.Text = "Model:";
            // 
            // lbComPort
            // 
            this.lbComPort.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.lbComPort.DisabledForeColor = System.Drawing.Color.FromArgb(172, 168, 153);
            this.lbComPort.ForeColor = System.Drawing.Color.White;
            this.lbComPort.Location = new System.Drawing.Point(0, 63);
            this.lbComPort.Name = "lbComPort";
            this.lbComPort.Size = new System.Drawing.Size(110, 22);
            this.lbComPort.TabIndex = 2;
            this.lbComPort.Tag = "LB_PORT";
            this.lbComPort.Text = "Port:";
            // 
            // lbDeviceId
            // 
            this.lbDeviceId.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.lbDeviceId.DisabledForeColor = System.Drawing.Color.FromArgb(172, 168, 153);
            this.lbDeviceId.ForeColor = System.Drawing.Color.White;
            this.lbDeviceId.Location = new System.Drawing.Point(230, 63);
            this.lbDeviceId.Name = "lbDeviceId";
            this.lbDeviceId.Size = new System.Drawing.Size(40, 22);
            this.lbDeviceId.TabIndex = 3;
            this.lbDeviceId.Tag = "LB_DEVICE_ID";
            this.lbDeviceId.Text = "ID:";
            // 
            // lbAddress
            // 
            this.lbAddress.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.lbAddress.DisabledForeColor = System.Drawing.Color.FromArgb(172, 168, 153);
            this.lbAddress.ForeColor = System.Drawing.Color.White;
            this.lbAddress.Location = new System.Drawing.Point(0, 63);
            this.lbAddress.Name = "lbAddress";
            this.lbAddress.Size = new System.Drawing.Size(110, 22);
            this.lbAddress.TabIndex = 4;
            this.lbAddress.Tag = "LB_ADDRESS";
            this.lbAddress.Text = "Address:";
            // 
            // lbAdvantechPort
            // 
            this.lbAdvantechPort.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.lbAdvantechPort.DisabledForeColor = System.Drawing.Color.FromArgb(172, 168, 153);
            this.lbAdvantechPort.ForeColor = System.Drawing.Color.White;
            this.lbAdvantechPort.Location = new System.Drawing.Point(0, 93);
            this.lbAdvantechPort.Name = "lbAdvantechPort";
            this.lbAdvantechPort.Size = new System.Drawing.Size(110, 22);
            this.lbAdvantechPort.TabIndex = 5;
            this.lbAdvantechPort.Tag = "LB_PORT";
            this.lbAdvantechPort.Text = "Port:";
            // 
            // comboDevice
            // 
            this.comboDevice.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.comboDevice.ForeColor = System.Drawing.Color.White;
            this.comboDevice.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.comboDevice.Location = new System.Drawing.Point(112, 0);
            this.comboDevice.Name = "comboDevice";
            this.comboDevice.SelectedIndex = -1;
            this.comboDevice.Size = new System.Drawing.Size(260, 24);
            this.comboDevice.TabIndex = 6;
            this.comboDevice.TextFont = new System.Drawing.Font("Tahoma", 9.75F);
            this.comboDevice.SelectedIndexChanged += new GarneNix.SimpleEventHandler(this.comboDevice_SelectedIndexChanged);
            // 
            // comboModel
            // 
            this.comboModel.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.comboModel.ForeColor = System.Drawing.Color.White;
            this.comboModel.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.comboModel.Location = new System.Drawing.Point(112, 30);
            this.comboModel.Name = "comboModel";
            this.comboModel.SelectedIndex = -1;
            this.comboModel.Size = new System.Drawing.Size(260, 24);
            this.comboModel.TabIndex = 7;
            this.comboModel.TextFont = new System.Drawing.Font("Tahoma", 9.75F);
            // 
            // comboAdvantechModel
            // 
            this.comboAdvantechModel.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.comboAdvantechModel.ForeColor = System.Drawing.Color.White;
            this.comboAdvantechModel.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.comboAdvantechModel.Location = new System.Drawing.Point(112, 30);
            this.comboAdvantechModel.Name = "comboAdvantechModel";
            this.comboAdvantechModel.SelectedIndex = -1;
            this.comboAdvantechModel.Size = new System.Drawing.Size(260, 24);
            this.comboAdvantechModel.TabIndex = 8;
            this.comboAdvantechModel.TextFont = new System.Drawing.Font("Tahoma", 9.75F);
            // 
            // comboComPort
            // 
            this.comboComPort.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.comboComPort.ForeColor = System.Drawing.Color.White;
            this.comboComPort.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.comboComPort.Location = new System.Drawing.Point(112, 60);
            this.comboComPort.Name = "comboComPort";
            this.comboComPort.SelectedIndex = -1;
            this.comboComPort.Size = new System.Drawing.Size(100, 24);
            this.comboComPort.TabIndex = 9;
            this.comboComPort.TextFont = new System.Drawing.Font("Tahoma", 9.75F);
            // 
            // tbDeviceId
            // 
            this.tbDeviceId.BoxBackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.tbDeviceId.LabelModeBackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.tbDeviceId.Location = new System.Drawing.Point(275, 60);
            this.tbDeviceId.MaximumSize = new System.Drawing.Size(1000, 23);
            this.tbDeviceId.MaxLength = 3;
            this.tbDeviceId.MinimumSize = new System.Drawing.Size(10, 23);
            this.tbDeviceId.Name = "tbDeviceId";
            this.tbDeviceId.NumericOnly = true;
            this.tbDeviceId.Size = new System.Drawing.Size(60, 23);
            this.tbDeviceId.TabIndex = 10;
            this.tbDeviceId.TextBoxFont = new System.Drawing.Font("Tahoma", 9.75F);
            // 
            // tbAdvantechAddress
            // 
            this.tbAdvantechAddress.BoxBackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.tbAdvantechAddress.LabelModeBackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.tbAdvantechAddress.Location = new System.Drawing.Point(112, 60);
            this.tbAdvantechAddress.MaximumSize = new System.Drawing.Size(1000, 23);
            this.tbAdvantechAddress.MaxLength = 64;
            this.tbAdvantechAddress.MinimumSize = new System.Drawing.Size(10, 23);
            this.tbAdvantechAddress.Name = "tbAdvantechAddress";
            this.tbAdvantechAddress.NumericOnly = false;
            this.tbAdvantechAddress.Size = new System.Drawing.Size(160, 23);
            this.tbAdvantechAddress.TabIndex = 11;
            this.tbAdvantechAddress.TextBoxFont = new System.Drawing.Font("Tahoma", 9.75F);
            // 
            // tbAdvantechPort
            // 
            this.tbAdvantechPort.BoxBackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.tbAdvantechPort.LabelModeBackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.tbAdvantechPort.Location = new System.Drawing.Point(112, 90);
            this.tbAdvantechPort.MaximumSize = new System.Drawing.Size(1000, 23);
            this.tbAdvantechPort.MaxLength = 5;
            this.tbAdvantechPort.MinimumSize = new System.Drawing.Size(10, 23);
            this.tbAdvantechPort.Name = "tbAdvantechPort";
            this.tbAdvantechPort.NumericOnly = true;
            this.tbAdvantechPort.Size = new System.Drawing.Size(70, 23);
            this.tbAdvantechPort.TabIndex = 12;
            this.tbAdvantechPort.TextBoxFont = new System.Drawing.Font("Tahoma", 9.75F);
            // 
            // AlarmSettingsDevice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.Controls.Add(this.lbDevice);
            this.Controls.Add(this.lbModel);
            this.Controls.Add(this.lbComPort);
            this.Controls.Add(this.lbDeviceId);
            this.Controls.Add(this.lbAddress);
            this.Controls.Add(this.lbAdvantechPort);
            this.Controls.Add(this.comboDevice);
            this.Controls.Add(this.comboModel);
            this.Controls.Add(this.comboAdvantechModel);
            this.Controls.Add(this.comboComPort);
            this.Controls.Add(this.tbDeviceId);
            this.Controls.Add(this.tbAdvantechAddress);
            this.Controls.Add(this.tbAdvantechPort);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Name = "AlarmSettingsDevice";
            this.Size = new System.Drawing.Size(541, 118);
            this.ResumeLayout(false);
        }

        private GalraRo.VstLabelV02 lbDevice;
        private GalraRo.VstLabelV02 lbModel;
        private GalraRo.VstLabelV02 lbComPort;
        private GalraRo.VstLabelV02 lbDeviceId;
        private GalraRo.VstLabelV02 lbAddress;
        private GalraRo.VstLabelV02 lbAdvantechPort;
        private GalraRo.VstComboBoxV03 comboDevice;
        private GalraRo.VstComboBoxV03 comboModel;
        private GalraRo.VstComboBoxV03 comboAdvantechModel;
        private GalraRo.VstComboBoxV03 comboComPort;
        private GalraRo.VstTextBoxV01 tbDeviceId;
        private GalraRo.VstTextBoxV01 tbAdvantechAddress;
        private GalraRo.VstTextBoxV01 tbAdvantechPort;
    }
}
