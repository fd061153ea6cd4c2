namespace DialogInterface
{
    partial class CommSettingsSelector
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelCamID = new System.Windows.Forms.Panel();
            this.comboCameraID = new GalraRo.VstComboBoxV03();
            this.lbCamId = new GalraRo.VstLabelV02(this.components);
            this.comboSpacing2 = new GalraRo.VstComboBoxV03();
            this.comboSpacing1 = new GalraRo.VstComboBoxV03();
            this.commAnalogSelector1 = new DialogInterface.CommAnalogSelector();
            this.commNetworkSelector1 = new DialogInterface.CommNetworkSelector();
            this.videoSourceSelector1 = new DialogInterface.VideoSourceSelector();
            this.panelCamID.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelCamID
            // 
            this.panelCamID.Controls.Add( this.comboCameraID );
            this.panelCamID.Controls.Add( this.lbCamId );
            this.panelCamID.Location = new System.Drawing.Point(0, 81);
            this.panelCamID.Name = "panelCamID";
            this.panelCamID.Size = new System.Drawing.Size(352, 30);
            this.panelCamID.TabIndex = 3;
            // 
            // comboCameraID
            // 
            this.comboCameraID.AllString = "All";
            this.comboCameraID.AutoAdjustDropWidth = false;
            this.comboCameraID.CheckBoxMode = false;
            this.comboCameraID.CheckBoxModeRaiseEvent = false;
            this.comboCameraID.CheckBoxShowAll = false;
            this.comboCameraID.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboCameraID.ForeColor = System.Drawing.Color.White;
            this.comboCameraID.HighlightBackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))) );
            this.comboCameraID.Highlighted = false;
            this.comboCameraID.ImageList = null;
            this.comboCameraID.Location = new System.Drawing.Point(112, 0);
            this.comboCameraID.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboCameraID.MaximumSize = new System.Drawing.Size(9999, 24);
            this.comboCameraID.MinimumSize = new System.Drawing.Size(40, 24);
            this.comboCameraID.Name = "comboCameraID";
            this.comboCameraID.NoneString = "None";
            this.comboCameraID.SelectedIndex = -1;
            this.comboCameraID.Size = new System.Drawing.Size(75, 24);
            this.comboCameraID.TabIndex = 0;
            this.comboCameraID.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            this.comboCameraID.SelectedIndexChanged += new GarneNix.SimpleEventHandler(this.comboCameraID_SelectedIndexChanged);
            // 
            // lbCamId
            // 
            this.lbCamId.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))) );
            this.lbCamId.DisabledForeColor = System.Drawing.Color.FromArgb( ((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))) );
            this.lbCamId.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCamId.ForeColor = System.Drawing.Color.White;
            this.lbCamId.HighlightBackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))) );
            this.lbCamId.Highlighted = false;
            this.lbCamId.HotTrackBackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))) );
            this.lbCamId.HotTracked = false;
            this.lbCamId.Location = new System.Drawing.Point(0, 3);
            this.lbCamId.Margin = new System.Windows.Forms.Padding(4);
            this.lbCamId.Name = "lbCamId";
            this.lbCamId.Size = new System.Drawing.Size(104, 22);
            this.lbCamId.TabIndex = 10;
            this.lbCamId.Tag = "LB_CAM_ID";
            this.lbCamId.Text = "Cam ID:";
            // 
            // comboSpacing2
            // 
            this.comboSpacing2.AllString = "All";
            this.comboSpacing2.AutoAdjustDropWidth = false;
            this.comboSpacing2.CheckBoxMode = false;
            this.comboSpacing2.CheckBoxModeRaiseEvent = false;
            this.comboSpacing2.CheckBoxShowAll = false;
            this.comboSpacing2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboSpacing2.ForeColor = System.Drawing.Color.White;
            this.comboSpacing2.HighlightBackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))) );
            this.comboSpacing2.Highlighted = false;
            this.comboSpacing2.ImageList = null;
            this.comboSpacing2.Location = new System.Drawing.Point(395, 30);
            this.comboSpacing2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboSpacing2.MaximumSize = new System.Drawing.Size(9999, 24);
            this.comboSpacing2.MinimumSize = new System.Drawing.Size(40, 24);
            this.comboSpacing2.Name = "comboSpacing2";
            this.comboSpacing2.NoneString = "None";
            this.comboSpacing2.SelectedIndex = -1;
            this.comboSpacing2.Size = new System.Drawing.Size(47, 24);
            this.comboSpacing2.TabIndex = 25;
            this.comboSpacing2.TabStop = false;
            this.comboSpacing2.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // comboSpacing1
            // 
            this.comboSpacing1.AllString = "All";
            this.comboSpacing1.AutoAdjustDropWidth = false;
            this.comboSpacing1.CheckBoxMode = false;
            this.comboSpacing1.CheckBoxModeRaiseEvent = false;
            this.comboSpacing1.CheckBoxShowAll = false;
            this.comboSpacing1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboSpacing1.ForeColor = System.Drawing.Color.White;
            this.comboSpacing1.HighlightBackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))) );
            this.comboSpacing1.Highlighted = false;
            this.comboSpacing1.ImageList = null;
            this.comboSpacing1.Location = new System.Drawing.Point(395, 0);
            this.comboSpacing1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboSpacing1.MaximumSize = new System.Drawing.Size(9999, 24);
            this.comboSpacing1.MinimumSize = new System.Drawing.Size(40, 24);
            this.comboSpacing1.Name = "comboSpacing1";
            this.comboSpacing1.NoneString = "None";
            this.comboSpacing1.SelectedIndex = -1;
            this.comboSpacing1.Size = new System.Drawing.Size(47, 24);
            this.comboSpacing1.TabIndex = 24;
            this.comboSpacing1.TabStop = false;
            this.comboSpacing1.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // commAnalogSelector1
            // 
            this.commAnalogSelector1.BaudRate = 4;
            this.commAnalogSelector1.DataBits = 3;
            this.commAnalogSelector1.EmbeddedMode = true;
            this.commAnalogSelector1.FlowControl = 2;
            this.commAnalogSelector1.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.commAnalogSelector1.Location = new System.Drawing.Point(0, 274);
            this.commAnalogSelector1.Name = "commAnalogSelector1";
            this.commAnalogSelector1.Parity = 2;
            this.commAnalogSelector1.Port = 0;
            this.commAnalogSelector1.Size = new System.Drawing.Size(378, 32);
            this.commAnalogSelector1.StopBits = 0;
            this.commAnalogSelector1.TabIndex = 5;
            this.commAnalogSelector1.CommSettingsChanged += new System.EventHandler(this.commAnalogSelector1_CommSettingsChanged);
            // 
            // commNetworkSelector1
            // 
            this.commNetworkSelector1.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.commNetworkSelector1.Location = new System.Drawing.Point(0, 117);
            this.commNetworkSelector1.Name = "commNetworkSelector1";
            this.commNetworkSelector1.NetworkAddress = "192.168.1.25";
            this.commNetworkSelector1.NetworkDataPort = 4000;
            this.commNetworkSelector1.NetworkPassword = "root";
            this.commNetworkSelector1.NetworkPort = 80;
            this.commNetworkSelector1.NetworkUsername = "root";
            this.commNetworkSelector1.PtzCamera = false;
            this.commNetworkSelector1.RtspSubUrl = "127.0.0.1";
            this.commNetworkSelector1.RtspUrl = "127.0.0.1";
            this.commNetworkSelector1.RtspUseSubStream = false;
            this.commNetworkSelector1.Size = new System.Drawing.Size(366, 151);
            this.commNetworkSelector1.TabIndex = 4;
            this.commNetworkSelector1.UseVideoServer = true;
            this.commNetworkSelector1.ButtonConnectCamera += new System.EventHandler(this.commNetworkSelector1_ButtonConnectCamera);
            // 
            // videoSourceSelector1
            // 
            this.videoSourceSelector1.ConnectionType = 1;
            this.videoSourceSelector1.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.videoSourceSelector1.Location = new System.Drawing.Point(0, 0);
            this.videoSourceSelector1.Name = "videoSourceSelector1";
            this.videoSourceSelector1.Size = new System.Drawing.Size(366, 76);
            this.videoSourceSelector1.TabIndex = 0;
            this.videoSourceSelector1.VideoSourceChanged += new GarneNix.SimpleEventHandler(this.videoSourceSelector1_VideoSourceChanged);
            this.videoSourceSelector1.ButtonAdjust += new System.EventHandler(this.videoSourceSelector1_ButtonAdjust);
            // 
            // CommSettingsSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add( this.comboSpacing2 );
            this.Controls.Add( this.comboSpacing1 );
            this.Controls.Add( this.commAnalogSelector1 );
            this.Controls.Add( this.commNetworkSelector1 );
            this.Controls.Add( this.panelCamID );
            this.Controls.Add( this.videoSourceSelector1 );
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Name = "CommSettingsSelector";
            this.Size = new System.Drawing.Size(663, 451);
            this.Load += new System.EventHandler( this.CommSettingsSelector_Load );
            this.VisibleChanged += new System.EventHandler( this.CommSettingsSelector_VisibleChanged );
            this.panelCamID.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private VideoSourceSelector videoSourceSelector1;
        private System.Windows.Forms.Panel panelCamID;
        private GalraRo.VstComboBoxV03 comboCameraID;
        private GalraRo.VstLabelV02 lbCamId;
        private CommNetworkSelector commNetworkSelector1;
        private CommAnalogSelector commAnalogSelector1;
        private GalraRo.VstComboBoxV03 comboSpacing2;
        private GalraRo.VstComboBoxV03 comboSpacing1;
    }
}
