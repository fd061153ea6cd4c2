namespace DialogInterface
{
    partial class SystemDlg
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
            this.listUsers = new GalraRo.ConfigurableList();
            this.groupPorts = new GalraRo.VstGroupBoxV01();
            this.lbControlPort = new GalraRo.VstLabelV02(this.components);
            this.tbControlPort = new GalraRo.VstTextBoxV01();
            this.lbStreamPort = new GalraRo.VstLabelV02(this.components);
            this.tbStreamPort = new GalraRo.VstTextBoxV01();
            this.groupSettings = new GalraRo.VstGroupBoxV01();
            this.BtnTransmission = new GalraRo.VstButtonV04();
            this.BtnAdvanced = new GalraRo.VstButtonV04();
            this.BtnAlarmDevices = new GalraRo.VstButtonV04();
            this.BtnLicense = new GalraRo.VstButtonV04();
            this.BtnEmail = new GalraRo.VstButtonV04();
            this.BtnFtp = new GalraRo.VstButtonV04();
            this.groupConfiguration = new GalraRo.VstGroupBoxV01();
            this.BtnImport = new GalraRo.VstButtonV04();
            this.BtnExport = new GalraRo.VstButtonV04();
            this.BtnWizard = new GalraRo.VstButtonV04();
            this.BtnAccept = new GalraRo.VstButtonV04();
            this.BtnCancel = new GalraRo.VstButtonV04();
            this.groupPorts.SuspendLayout();
            this.groupSettings.SuspendLayout();
            this.groupConfiguration.SuspendLayout();
            this.SuspendLayout();
            // 
            // listUsers
            // 
            this.listUsers.BackColor = ValvoLia.SkinColor.Bkg;
            this.listUsers.BtnAddVisible = true;
            this.listUsers.BtnDeleteVisible = true;
            this.listUsers.BtnModifyVisible = true;
            this.listUsers.BtnUpDownVisible = false;
            this.listUsers.DoubleClickEditable = false;
            this.listUsers.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listUsers.GridFont = new System.Drawing.Font("Tahoma", 9.75F);
            this.listUsers.Header = "Users";
            this.listUsers.IndiceColVisible = true;
            this.listUsers.Location = new System.Drawing.Point(0, 0);
            this.listUsers.Name = "listUsers";
            this.listUsers.Size = new System.Drawing.Size(410, 520);
            this.listUsers.TabIndex = 0;
            this.listUsers.TagBtnAdd = "BTN_ADD";
            this.listUsers.TagBtnDelete = "BTN_DELETE";
            this.listUsers.TagBtnModify = "BTN_MODIFY";
            this.listUsers.TextBtnAdd = "Add...";
            this.listUsers.TextBtnDelete = "Delete";
            this.listUsers.TextBtnModify = "Modify...";
            this.listUsers.ButtonAdd += new GarneNix.SimpleEventHandler(this.listUsers_ButtonAdd);
            this.listUsers.ButtonModify += new GarneNix.SimpleEventHandler(this.listUsers_ButtonModify);
            this.listUsers.ButtonDelete += new GarneNix.SimpleEventHandler(this.listUsers_ButtonDelete);
            // 
            // groupPorts
            // 
            this.groupPorts.BackColor = ValvoLia.SkinColor.Bkg;
            this.groupPorts.Controls.Add(this.lbControlPort);
            this.groupPorts.Controls.Add(this.tbControlPort);
            this.groupPorts.Controls.Add(this.lbStreamPort);
            this.groupPorts.Controls.Add(this.tbStreamPort);
            this.groupPorts.ForeColor = ValvoLia.SkinColor.GroupBoxText;
            this.groupPorts.Location = new System.Drawing.Point(420, 0);
            this.groupPorts.Name = "groupPorts";
            this.groupPorts.Size = new System.Drawing.Size(400, 100);
            this.groupPorts.TabIndex = 1;
            this.groupPorts.TabStop = false;
            this.groupPorts.Tag = "LB_NETWORK_PORTS";
            this.groupPorts.Text = "Network Ports";
            this.groupPorts.TextFont = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // lbControlPort
            // 
            this.lbControlPort.BackColor = ValvoLia.SkinColor.Bkg;
            this.lbControlPort.DisabledForeColor = ValvoLia.SkinColor.TextDisabled;
            this.lbControlPort.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbControlPort.ForeColor = ValvoLia.SkinColor.Text;
            this.lbControlPort.HighlightBackColor = ValvoLia.SkinColor.Highlight;
            this.lbControlPort.HotTrackBackColor = ValvoLia.SkinColor.BtnHover;
            this.lbControlPort.Location = new System.Drawing.Point(16, 30);
            this.lbControlPort.Name = "lbControlPort";
            this.lbControlPort.Size = new System.Drawing.Size(200, 22);
            this.lbControlPort.TabIndex = 0;
            this.lbControlPort.Tag = "LB_CONTROL_PORT";
            this.lbControlPort.Text = "Control Port:";
            // 
            // tbControlPort
            // 
            this.tbControlPort.BoxBackColor = ValvoLia.SkinColor.BkgLight;
            this.tbControlPort.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbControlPort.LabelModeBackColor = ValvoLia.SkinColor.Bkg;
            this.tbControlPort.Location = new System.Drawing.Point(220, 28);
            this.tbControlPort.MaxLength = 254;
            this.tbControlPort.Name = "tbControlPort";
            this.tbControlPort.Size = new System.Drawing.Size(90, 24);
            this.tbControlPort.TabIndex = 1;
            this.tbControlPort.TextBoxFont = new System.Drawing.Font("Tahoma", 9.75F);
            this.tbControlPort.NumericOnly = true;
            this.tbControlPort.Text = "9393";
            // 
            // lbStreamPort
            // 
            this.lbStreamPort.BackColor = ValvoLia.SkinColor.Bkg;
            this.lbStreamPort.DisabledForeColor = ValvoLia.SkinColor.TextDisabled;
            this.lbStreamPort.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbStreamPort.ForeColor = ValvoLia.SkinColor.Text;
            this.lbStreamPort.HighlightBackColor = ValvoLia.SkinColor.Highlight;
            this.lbStreamPort.HotTrackBackColor = ValvoLia.SkinColor.BtnHover;
            this.lbStreamPort.Location = new System.Drawing.Point(16, 62);
            this.lbStreamPort.Name = "lbStreamPort";
            this.lbStreamPort.Size = new System.Drawing.Size(200, 22);
            this.lbStreamPort.TabIndex = 2;
            this.lbStreamPort.Tag = "LB_STREAM_PORT";
            this.lbStreamPort.Text = "Video Stream Port:";
            // 
            // tbStreamPort
            // 
            this.tbStreamPort.BoxBackColor = ValvoLia.SkinColor.BkgLight;
            this.tbStreamPort.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbStreamPort.LabelModeBackColor = ValvoLia.SkinColor.Bkg;
            this.tbStreamPort.Location = new System.Drawing.Point(220, 60);
            this.tbStreamPort.MaxLength = 254;
            this.tbStreamPort.Name = "tbStreamPort";
            this.tbStreamPort.Size = new System.Drawing.Size(90, 24);
            this.tbStreamPort.TabIndex = 3;
            this.tbStreamPort.TextBoxFont = new System.Drawing.Font("Tahoma", 9.75F);
            this.tbStreamPort.NumericOnly = true;
            this.tbStreamPort.Text = "9394";
            // 
            // groupSettings
            // 
            this.groupSettings.BackColor = ValvoLia.SkinColor.Bkg;
            this.groupSettings.Controls.Add(this.BtnTransmission);
            this.groupSettings.Controls.Add(this.BtnAdvanced);
            this.groupSettings.Controls.Add(this.BtnAlarmDevices);
            this.groupSettings.Controls.Add(this.BtnLicense);
            this.groupSettings.Controls.Add(this.BtnEmail);
            this.groupSettings.Controls.Add(this.BtnFtp);
            this.groupSettings.ForeColor = ValvoLia.SkinColor.GroupBoxText;
            this.groupSettings.Location = new System.Drawing.Point(420, 110);
            this.groupSettings.Name = "groupSettings";
            this.groupSettings.Size = new System.Drawing.Size(400, 170);
            this.groupSettings.TabIndex = 2;
            this.groupSettings.TabStop = false;
            this.groupSettings.Tag = "LB_SETTINGS";
            this.groupSettings.Text = "Settings";
            this.groupSettings.TextFont = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // BtnTransmission
            // 
            this.BtnTransmission.BackColor = ValvoLia.SkinColor.Bkg;
            this.BtnTransmission.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnTransmission.ForeColor = ValvoLia.SkinColor.Text;
            this.BtnTransmission.Location = new System.Drawing.Point(16, 28);
            this.BtnTransmission.Name = "BtnTransmission";
            this.BtnTransmission.Size = new System.Drawing.Size(176, 38);
            this.BtnTransmission.TabIndex = 0;
            this.BtnTransmission.Tag = "BTN_TRANSMISSION";
            this.BtnTransmission.Text = "Transmission...";
            this.BtnTransmission.TextFont = new System.Drawing.Font("Tahoma", 9.75F);
            this.BtnTransmission.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnTransmission_ButtonClick);
            // 
            // BtnAdvanced
            // 
            this.BtnAdvanced.BackColor = ValvoLia.SkinColor.Bkg;
            this.BtnAdvanced.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnAdvanced.ForeColor = ValvoLia.SkinColor.Text;
            this.BtnAdvanced.Location = new System.Drawing.Point(16, 72);
            this.BtnAdvanced.Name = "BtnAdvanced";
            this.BtnAdvanced.Size = new System.Drawing.Size(176, 38);
            this.BtnAdvanced.TabIndex = 1;
            this.BtnAdvanced.Tag = "BTN_ADVANCED";
            this.BtnAdvanced.Text = "Advanced...";
            this.BtnAdvanced.TextFont = new System.Drawing.Font("Tahoma", 9.75F);
            this.BtnAdvanced.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnAdvanced_ButtonClick);
            // 
            // BtnAlarmDevices
            // 
            this.BtnAlarmDevices.BackColor = ValvoLia.SkinColor.Bkg;
            this.BtnAlarmDevices.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnAlarmDevices.ForeColor = ValvoLia.SkinColor.Text;
            this.BtnAlarmDevices.Location = new System.Drawing.Point(16, 116);
            this.BtnAlarmDevices.Name = "BtnAlarmDevices";
            this.BtnAlarmDevices.Size = new System.Drawing.Size(176, 38);
            this.BtnAlarmDevices.TabIndex = 2;
            this.BtnAlarmDevices.Tag = "BTN_ALARM_DEVICES";
            this.BtnAlarmDevices.Text = "Alarm Devices...";
            this.BtnAlarmDevices.TextFont = new System.Drawing.Font("Tahoma", 9.75F);
            this.BtnAlarmDevices.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnAlarmDevices_ButtonClick);
            // 
            // BtnLicense
            // 
            this.BtnLicense.BackColor = ValvoLia.SkinColor.Bkg;
            this.BtnLicense.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnLicense.ForeColor = ValvoLia.SkinColor.Text;
            this.BtnLicense.Location = new System.Drawing.Point(208, 28);
            this.BtnLicense.Name = "BtnLicense";
            this.BtnLicense.Size = new System.Drawing.Size(176, 38);
            this.BtnLicense.TabIndex = 3;
            this.BtnLicense.Tag = "BTN_LICENSE";
            this.BtnLicense.Text = "License...";
            this.BtnLicense.TextFont = new System.Drawing.Font("Tahoma", 9.75F);
            this.BtnLicense.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnLicense_ButtonClick);
            // 
            // BtnEmail
            // 
            this.BtnEmail.BackColor = ValvoLia.SkinColor.Bkg;
            this.BtnEmail.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnEmail.ForeColor = ValvoLia.SkinColor.Text;
            this.BtnEmail.Location = new System.Drawing.Point(208, 72);
            this.BtnEmail.Name = "BtnEmail";
            this.BtnEmail.Size = new System.Drawing.Size(176, 38);
            this.BtnEmail.TabIndex = 4;
            this.BtnEmail.Tag = "BTN_EMAIL";
            this.BtnEmail.Text = "E-mail...";
            this.BtnEmail.TextFont = new System.Drawing.Font("Tahoma", 9.75F);
            this.BtnEmail.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnEmail_ButtonClick);
            // 
            // BtnFtp
            // 
            this.BtnFtp.BackColor = ValvoLia.SkinColor.Bkg;
            this.BtnFtp.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnFtp.ForeColor = ValvoLia.SkinColor.Text;
            this.BtnFtp.Location = new System.Drawing.Point(208, 116);
            this.BtnFtp.Name = "BtnFtp";
            this.BtnFtp.Size = new System.Drawing.Size(176, 38);
            this.BtnFtp.TabIndex = 5;
            this.BtnFtp.Tag = "BTN_FTP";
            this.BtnFtp.Text = "FTP...";
            this.BtnFtp.TextFont = new System.Drawing.Font("Tahoma", 9.75F);
            this.BtnFtp.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnFtp_ButtonClick);
            // 
            // groupConfiguration
            // 
            this.groupConfiguration.BackColor = ValvoLia.SkinColor.Bkg;
            this.groupConfiguration.Controls.Add(this.BtnImport);
            this.groupConfiguration.Controls.Add(this.BtnExport);
            this.groupConfiguration.Controls.Add(this.BtnWizard);
            this.groupConfiguration.ForeColor = ValvoLia.SkinColor.GroupBoxText;
            this.groupConfiguration.Location = new System.Drawing.Point(420, 290);
            this.groupConfiguration.Name = "groupConfiguration";
            this.groupConfiguration.Size = new System.Drawing.Size(400, 120);
            this.groupConfiguration.TabIndex = 3;
            this.groupConfiguration.TabStop = false;
            this.groupConfiguration.Tag = "LB_CONFIGURATION";
            this.groupConfiguration.Text = "Configuration";
            this.groupConfiguration.TextFont = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // BtnImport
            // 
            this.BtnImport.BackColor = ValvoLia.SkinColor.Bkg;
            this.BtnImport.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnImport.ForeColor = ValvoLia.SkinColor.Text;
            this.BtnImport.Location = new System.Drawing.Point(16, 28);
            this.BtnImport.Name = "BtnImport";
            this.BtnImport.Size = new System.Drawing.Size(176, 38);
            this.BtnImport.TabIndex = 0;
            this.BtnImport.Tag = "BTN_IMPORT";
            this.BtnImport.Text = "Import...";
            this.BtnImport.TextFont = new System.Drawing.Font("Tahoma", 9.75F);
            this.BtnImport.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnImport_ButtonClick);
            // 
            // BtnExport
            // 
            this.BtnExport.BackColor = ValvoLia.SkinColor.Bkg;
            this.BtnExport.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnExport.ForeColor = ValvoLia.SkinColor.Text;
            this.BtnExport.Location = new System.Drawing.Point(208, 28);
            this.BtnExport.Name = "BtnExport";
            this.BtnExport.Size = new System.Drawing.Size(176, 38);
            this.BtnExport.TabIndex = 1;
            this.BtnExport.Tag = "BTN_EXPORT";
            this.BtnExport.Text = "Export...";
            this.BtnExport.TextFont = new System.Drawing.Font("Tahoma", 9.75F);
            this.BtnExport.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnExport_ButtonClick);
            // 
            // BtnWizard
            // 
            this.BtnWizard.BackColor = ValvoLia.SkinColor.Bkg;
            this.BtnWizard.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnWizard.ForeColor = ValvoLia.SkinColor.Text;
            this.BtnWizard.Location = new System.Drawing.Point(16, 72);
            this.BtnWizard.Name = "BtnWizard";
            this.BtnWizard.Size = new System.Drawing.Size(176, 38);
            this.BtnWizard.TabIndex = 2;
            this.BtnWizard.Tag = "BTN_WIZARD";
            this.BtnWizard.Text = "Setup Wizard...";
            this.BtnWizard.TextFont = new System.Drawing.Font("Tahoma", 9.75F);
            this.BtnWizard.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnWizard_ButtonClick);
            // 
            // BtnAccept
            // 
            this.BtnAccept.BackColor = ValvoLia.SkinColor.Bkg;
            this.BtnAccept.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnAccept.ForeColor = ValvoLia.SkinColor.Text;
            this.BtnAccept.Location = new System.Drawing.Point(636, 530);
            this.BtnAccept.Name = "BtnAccept";
            this.BtnAccept.Size = new System.Drawing.Size(90, 38);
            this.BtnAccept.TabIndex = 4;
            this.BtnAccept.Tag = "BTN_ACCEPT";
            this.BtnAccept.Text = "Accept";
            this.BtnAccept.TextFont = new System.Drawing.Font("Tahoma", 9.75F);
            this.BtnAccept.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnAccept_ButtonClick);
            // 
            // BtnCancel
            // 
            this.BtnCancel.BackColor = ValvoLia.SkinColor.Bkg;
            this.BtnCancel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnCancel.ForeColor = ValvoLia.SkinColor.Text;
            this.BtnCancel.Location = new System.Drawing.Point(731, 530);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(90, 38);
            this.BtnCancel.TabIndex = 5;
            this.BtnCancel.Tag = "BTN_CANCEL";
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.TextFont = new System.Drawing.Font("Tahoma", 9.75F);
            this.BtnCancel.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnCancel_ButtonClick);
            // 
            // SystemDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = ValvoLia.SkinColor.Bkg;
            this.Controls.Add(this.listUsers);
            this.Controls.Add(this.groupPorts);
            this.Controls.Add(this.groupSettings);
            this.Controls.Add(this.groupConfiguration);
            this.Controls.Add(this.BtnAccept);
            this.Controls.Add(this.BtnCancel);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "SystemDlg";
            this.Size = new System.Drawing.Size(821, 570);
            this.groupPorts.ResumeLayout(false);
            this.groupSettings.ResumeLayout(false);
            this.groupConfiguration.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private GalraRo.ConfigurableList listUsers;
        private GalraRo.VstGroupBoxV01 groupPorts;
        private GalraRo.VstLabelV02 lbControlPort;
        private GalraRo.VstTextBoxV01 tbControlPort;
        private GalraRo.VstLabelV02 lbStreamPort;
        private GalraRo.VstTextBoxV01 tbStreamPort;
        private GalraRo.VstGroupBoxV01 groupSettings;
        private GalraRo.VstButtonV04 BtnTransmission;
        private GalraRo.VstButtonV04 BtnAdvanced;
        private GalraRo.VstButtonV04 BtnAlarmDevices;
        private GalraRo.VstButtonV04 BtnLicense;
        private GalraRo.VstButtonV04 BtnEmail;
        private GalraRo.VstButtonV04 BtnFtp;
        private GalraRo.VstGroupBoxV01 groupConfiguration;
        private GalraRo.VstButtonV04 BtnImport;
        private GalraRo.VstButtonV04 BtnExport;
        private GalraRo.VstButtonV04 BtnWizard;
        private GalraRo.VstButtonV04 BtnAccept;
        private GalraRo.VstButtonV04 BtnCancel;
    }
}
