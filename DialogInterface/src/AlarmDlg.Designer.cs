namespace DialogInterface
{
    partial class AlarmDlg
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
            if ( disposing && (components != null) )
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
            this.lbOutMaxOccurrence2 = new GalraRo.VstLabelV02(this.components);
            this.lbOutMaxOccurrence = new GalraRo.VstLabelV02(this.components);
            this.BtnDelete = new GalraRo.VstButtonV04();
            this.BtnAdd = new GalraRo.VstButtonV04();
            this.lbZone = new GalraRo.VstLabelV02(this.components);
            this.lbZoneType = new GalraRo.VstLabelV02(this.components);
            this.lbPattern = new GalraRo.VstLabelV02(this.components);
            this.lbOutNotify2 = new GalraRo.VstLabelV02(this.components);
            this.lbOutMinPresence2 = new GalraRo.VstLabelV02(this.components);
            this.lbOutFtp2 = new GalraRo.VstLabelV02(this.components);
            this.lbOutEmail2 = new GalraRo.VstLabelV02(this.components);
            this.lbOutRec2 = new GalraRo.VstLabelV02(this.components);
            this.lbOutRelay2 = new GalraRo.VstLabelV02(this.components);
            this.lbOutObjectType2 = new GalraRo.VstLabelV02(this.components);
            this.groupOutputVariable = new GalraRo.VstGroupBoxV01();
            this.gridOut2 = new DialogInterface.AlarmOutputGridVariable();
            this.lbOutNotify = new GalraRo.VstLabelV02(this.components);
            this.lbOutMinPresence = new GalraRo.VstLabelV02(this.components);
            this.lbOutFtp = new GalraRo.VstLabelV02(this.components);
            this.lbOutEmail = new GalraRo.VstLabelV02(this.components);
            this.lbOutRec = new GalraRo.VstLabelV02(this.components);
            this.lbOutRelay = new GalraRo.VstLabelV02(this.components);
            this.lbOutObjectType = new GalraRo.VstLabelV02(this.components);
            this.lbOutEventType = new GalraRo.VstLabelV02(this.components);
            this.groupAlarmInput = new GalraRo.VstGroupBoxV01();
            this.lbNoInputDevice = new System.Windows.Forms.Label();
            this.lbInParameter = new GalraRo.VstLabelV02(this.components);
            this.lbInAction = new GalraRo.VstLabelV02(this.components);
            this.lbInEmail = new GalraRo.VstLabelV02(this.components);
            this.lbInRec = new GalraRo.VstLabelV02(this.components);
            this.gridIn = new DialogInterface.AlarmInputGridFixed();
            this.BtnAccept = new GalraRo.VstButtonV04();
            this.BtnCancel = new GalraRo.VstButtonV04();
            this.BtnInput = new GalraRo.VstButtonV04();
            this.BtnOutput = new GalraRo.VstButtonV04();
            this.BtnPattern = new GalraRo.VstButtonV04();
            this.comboPattern = new GalraRo.VstComboBoxV03();
            this.panelAlarmOutput = new System.Windows.Forms.Panel();
            this.gridOutSys = new DialogInterface.AlarmOutputGridFixed();
            this.lbOutAlarmInput = new GalraRo.VstLabelV02(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.vstGroupBoxV012 = new GalraRo.VstGroupBoxV01();
            this.vstLabelV025 = new GalraRo.VstLabelV02(this.components);
            this.lbOutAlarmInput2 = new GalraRo.VstLabelV02(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.vstGroupBoxV013 = new GalraRo.VstGroupBoxV01();
            this.vstLabelV022 = new GalraRo.VstLabelV02(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.vstGroupBoxV011 = new GalraRo.VstGroupBoxV01();
            this.vstLabelV021 = new GalraRo.VstLabelV02(this.components);
            this.gridOut = new DialogInterface.AlarmOutputGridFixed();
            this.configCameraSelector1 = new DialogInterface.ConfigCameraSelector();
            this.groupOutputVariable.SuspendLayout();
            this.groupAlarmInput.SuspendLayout();
            this.panelAlarmOutput.SuspendLayout();
            this.panel3.SuspendLayout();
            this.vstGroupBoxV012.SuspendLayout();
            this.panel2.SuspendLayout();
            this.vstGroupBoxV013.SuspendLayout();
            this.panel1.SuspendLayout();
            this.vstGroupBoxV011.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbOutMaxOccurrence2
            // 
            this.lbOutMaxOccurrence2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbOutMaxOccurrence2.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbOutMaxOccurrence2.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lbOutMaxOccurrence2.ForeColor = System.Drawing.Color.White;
            this.lbOutMaxOccurrence2.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbOutMaxOccurrence2.Highlighted = false;
            this.lbOutMaxOccurrence2.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbOutMaxOccurrence2.HotTracked = false;
            this.lbOutMaxOccurrence2.Location = new System.Drawing.Point(469, 262);
            this.lbOutMaxOccurrence2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lbOutMaxOccurrence2.Name = "lbOutMaxOccurrence2";
            this.lbOutMaxOccurrence2.Size = new System.Drawing.Size(121, 18);
            this.lbOutMaxOccurrence2.TabIndex = 23;
            this.lbOutMaxOccurrence2.Tag = "LB_MAX_OCCURRENCE";
            this.lbOutMaxOccurrence2.Text = "Max Occurrence";
            this.lbOutMaxOccurrence2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbOutMaxOccurrence
            // 
            this.lbOutMaxOccurrence.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbOutMaxOccurrence.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbOutMaxOccurrence.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lbOutMaxOccurrence.ForeColor = System.Drawing.Color.White;
            this.lbOutMaxOccurrence.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbOutMaxOccurrence.Highlighted = false;
            this.lbOutMaxOccurrence.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbOutMaxOccurrence.HotTracked = false;
            this.lbOutMaxOccurrence.Location = new System.Drawing.Point(469, 33);
            this.lbOutMaxOccurrence.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lbOutMaxOccurrence.Name = "lbOutMaxOccurrence";
            this.lbOutMaxOccurrence.Size = new System.Drawing.Size(121, 18);
            this.lbOutMaxOccurrence.TabIndex = 22;
            this.lbOutMaxOccurrence.Tag = "LB_MAX_OCCURRENCE";
            this.lbOutMaxOccurrence.Text = "Max Occurrence";
            this.lbOutMaxOccurrence.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // BtnDelete
            // 
            this.BtnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnDelete.CustomInt1 = 0;
            this.BtnDelete.CustomInt2 = 0;
            this.BtnDelete.CustomInt3 = 0;
            this.BtnDelete.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnDelete.FontUseCustom = false;
            this.BtnDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnDelete.Location = new System.Drawing.Point(805, 322);
            this.BtnDelete.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnDelete.Name = "BtnDelete";
            this.BtnDelete.Size = new System.Drawing.Size(90, 38);
            this.BtnDelete.TabIndex = 3;
            this.BtnDelete.Tag = "BTN_DELETE";
            this.BtnDelete.Text = "Delete";
            this.BtnDelete.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnDelete.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnDelete_ButtonClick);
            // 
            // BtnAdd
            // 
            this.BtnAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnAdd.CustomInt1 = 0;
            this.BtnAdd.CustomInt2 = 0;
            this.BtnAdd.CustomInt3 = 0;
            this.BtnAdd.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnAdd.FontUseCustom = false;
            this.BtnAdd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnAdd.Location = new System.Drawing.Point(805, 282);
            this.BtnAdd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnAdd.Name = "BtnAdd";
            this.BtnAdd.Size = new System.Drawing.Size(90, 38);
            this.BtnAdd.TabIndex = 2;
            this.BtnAdd.Tag = "BTN_ADD";
            this.BtnAdd.Text = "Add";
            this.BtnAdd.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnAdd.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnAdd_ButtonClick);
            // 
            // lbZone
            // 
            this.lbZone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbZone.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbZone.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lbZone.ForeColor = System.Drawing.Color.White;
            this.lbZone.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbZone.Highlighted = false;
            this.lbZone.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbZone.HotTracked = false;
            this.lbZone.Location = new System.Drawing.Point(133, 262);
            this.lbZone.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lbZone.Name = "lbZone";
            this.lbZone.Size = new System.Drawing.Size(42, 18);
            this.lbZone.TabIndex = 21;
            this.lbZone.Tag = "LB_ZONE";
            this.lbZone.Text = "Zone";
            this.lbZone.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbZoneType
            // 
            this.lbZoneType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbZoneType.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbZoneType.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lbZoneType.ForeColor = System.Drawing.Color.White;
            this.lbZoneType.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbZoneType.Highlighted = false;
            this.lbZoneType.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbZoneType.HotTracked = false;
            this.lbZoneType.Location = new System.Drawing.Point(0, 262);
            this.lbZoneType.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lbZoneType.Name = "lbZoneType";
            this.lbZoneType.Size = new System.Drawing.Size(67, 18);
            this.lbZoneType.TabIndex = 13;
            this.lbZoneType.Tag = "LB_ZONE_TYPE";
            this.lbZoneType.Text = "Zone Type";
            this.lbZoneType.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbPattern
            // 
            this.lbPattern.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbPattern.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbPattern.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lbPattern.ForeColor = System.Drawing.Color.White;
            this.lbPattern.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbPattern.Highlighted = false;
            this.lbPattern.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbPattern.HotTracked = false;
            this.lbPattern.Location = new System.Drawing.Point(62, 262);
            this.lbPattern.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lbPattern.Name = "lbPattern";
            this.lbPattern.Size = new System.Drawing.Size(68, 18);
            this.lbPattern.TabIndex = 14;
            this.lbPattern.Tag = "LB_ZONE_PATTERN";
            this.lbPattern.Text = "Pattern";
            this.lbPattern.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbOutNotify2
            // 
            this.lbOutNotify2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbOutNotify2.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbOutNotify2.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lbOutNotify2.ForeColor = System.Drawing.Color.White;
            this.lbOutNotify2.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbOutNotify2.Highlighted = false;
            this.lbOutNotify2.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbOutNotify2.HotTracked = false;
            this.lbOutNotify2.Location = new System.Drawing.Point(674, 262);
            this.lbOutNotify2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lbOutNotify2.Name = "lbOutNotify2";
            this.lbOutNotify2.Size = new System.Drawing.Size(49, 18);
            this.lbOutNotify2.TabIndex = 19;
            this.lbOutNotify2.Tag = "LB_NOTIFY";
            this.lbOutNotify2.Text = "Notify";
            this.lbOutNotify2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbOutMinPresence2
            // 
            this.lbOutMinPresence2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbOutMinPresence2.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbOutMinPresence2.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lbOutMinPresence2.ForeColor = System.Drawing.Color.White;
            this.lbOutMinPresence2.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbOutMinPresence2.Highlighted = false;
            this.lbOutMinPresence2.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbOutMinPresence2.HotTracked = false;
            this.lbOutMinPresence2.Location = new System.Drawing.Point(383, 262);
            this.lbOutMinPresence2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lbOutMinPresence2.Name = "lbOutMinPresence2";
            this.lbOutMinPresence2.Size = new System.Drawing.Size(100, 18);
            this.lbOutMinPresence2.TabIndex = 20;
            this.lbOutMinPresence2.Tag = "LB_MIN_PRESENCE";
            this.lbOutMinPresence2.Text = "Min Presence";
            this.lbOutMinPresence2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbOutFtp2
            // 
            this.lbOutFtp2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbOutFtp2.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbOutFtp2.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lbOutFtp2.ForeColor = System.Drawing.Color.White;
            this.lbOutFtp2.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbOutFtp2.Highlighted = false;
            this.lbOutFtp2.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbOutFtp2.HotTracked = false;
            this.lbOutFtp2.Location = new System.Drawing.Point(630, 262);
            this.lbOutFtp2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lbOutFtp2.Name = "lbOutFtp2";
            this.lbOutFtp2.Size = new System.Drawing.Size(49, 18);
            this.lbOutFtp2.TabIndex = 18;
            this.lbOutFtp2.Tag = "LB_FTP";
            this.lbOutFtp2.Text = "FTP";
            this.lbOutFtp2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbOutEmail2
            // 
            this.lbOutEmail2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbOutEmail2.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbOutEmail2.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lbOutEmail2.ForeColor = System.Drawing.Color.White;
            this.lbOutEmail2.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbOutEmail2.Highlighted = false;
            this.lbOutEmail2.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbOutEmail2.HotTracked = false;
            this.lbOutEmail2.Location = new System.Drawing.Point(585, 262);
            this.lbOutEmail2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lbOutEmail2.Name = "lbOutEmail2";
            this.lbOutEmail2.Size = new System.Drawing.Size(49, 18);
            this.lbOutEmail2.TabIndex = 17;
            this.lbOutEmail2.Tag = "LB_EMAIL";
            this.lbOutEmail2.Text = "Email";
            this.lbOutEmail2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbOutRec2
            // 
            this.lbOutRec2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbOutRec2.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbOutRec2.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lbOutRec2.ForeColor = System.Drawing.Color.White;
            this.lbOutRec2.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbOutRec2.Highlighted = false;
            this.lbOutRec2.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbOutRec2.HotTracked = false;
            this.lbOutRec2.Location = new System.Drawing.Point(261, 262);
            this.lbOutRec2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lbOutRec2.Name = "lbOutRec2";
            this.lbOutRec2.Size = new System.Drawing.Size(60, 18);
            this.lbOutRec2.TabIndex = 16;
            this.lbOutRec2.Tag = "LB_RECORD";
            this.lbOutRec2.Text = "Record";
            this.lbOutRec2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbOutRelay2
            // 
            this.lbOutRelay2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbOutRelay2.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbOutRelay2.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lbOutRelay2.ForeColor = System.Drawing.Color.White;
            this.lbOutRelay2.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbOutRelay2.Highlighted = false;
            this.lbOutRelay2.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbOutRelay2.HotTracked = false;
            this.lbOutRelay2.Location = new System.Drawing.Point(716, 262);
            this.lbOutRelay2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lbOutRelay2.Name = "lbOutRelay2";
            this.lbOutRelay2.Size = new System.Drawing.Size(81, 18);
            this.lbOutRelay2.TabIndex = 15;
            this.lbOutRelay2.Tag = "LB_RELAY";
            this.lbOutRelay2.Text = "Relay";
            this.lbOutRelay2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbOutObjectType2
            // 
            this.lbOutObjectType2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbOutObjectType2.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbOutObjectType2.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lbOutObjectType2.ForeColor = System.Drawing.Color.White;
            this.lbOutObjectType2.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbOutObjectType2.Highlighted = false;
            this.lbOutObjectType2.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbOutObjectType2.HotTracked = false;
            this.lbOutObjectType2.Location = new System.Drawing.Point(172, 262);
            this.lbOutObjectType2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lbOutObjectType2.Name = "lbOutObjectType2";
            this.lbOutObjectType2.Size = new System.Drawing.Size(100, 18);
            this.lbOutObjectType2.TabIndex = 14;
            this.lbOutObjectType2.Tag = "LB_OBJECT_TYPE";
            this.lbOutObjectType2.Text = "Object Type";
            this.lbOutObjectType2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // groupOutputVariable
            // 
            this.groupOutputVariable.CheckBoxMode = false;
            this.groupOutputVariable.Checked = false;
            this.groupOutputVariable.Controls.Add(this.gridOut2);
            this.groupOutputVariable.ForeColor = System.Drawing.Color.White;
            this.groupOutputVariable.Location = new System.Drawing.Point(5, 274);
            this.groupOutputVariable.Name = "groupOutputVariable";
            this.groupOutputVariable.RadioButtonMode = false;
            this.groupOutputVariable.Size = new System.Drawing.Size(793, 112);
            this.groupOutputVariable.TabIndex = 12;
            this.groupOutputVariable.TabStop = false;
            this.groupOutputVariable.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // gridOut2
            // 
            this.gridOut2.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.gridOut2.Location = new System.Drawing.Point(5, 13);
            this.gridOut2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridOut2.Name = "gridOut2";
            this.gridOut2.Size = new System.Drawing.Size(783, 94);
            this.gridOut2.TabIndex = 1;
            this.gridOut2.LineSelected += new GarneNix.SimpleEventHandler(this.gridOut2_LineSelected);
            // 
            // lbOutNotify
            // 
            this.lbOutNotify.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbOutNotify.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbOutNotify.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lbOutNotify.ForeColor = System.Drawing.Color.White;
            this.lbOutNotify.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbOutNotify.Highlighted = false;
            this.lbOutNotify.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbOutNotify.HotTracked = false;
            this.lbOutNotify.Location = new System.Drawing.Point(674, 33);
            this.lbOutNotify.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lbOutNotify.Name = "lbOutNotify";
            this.lbOutNotify.Size = new System.Drawing.Size(49, 18);
            this.lbOutNotify.TabIndex = 9;
            this.lbOutNotify.Tag = "LB_NOTIFY";
            this.lbOutNotify.Text = "Notify";
            this.lbOutNotify.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbOutMinPresence
            // 
            this.lbOutMinPresence.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbOutMinPresence.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbOutMinPresence.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lbOutMinPresence.ForeColor = System.Drawing.Color.White;
            this.lbOutMinPresence.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbOutMinPresence.Highlighted = false;
            this.lbOutMinPresence.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbOutMinPresence.HotTracked = false;
            this.lbOutMinPresence.Location = new System.Drawing.Point(383, 33);
            this.lbOutMinPresence.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lbOutMinPresence.Name = "lbOutMinPresence";
            this.lbOutMinPresence.Size = new System.Drawing.Size(100, 18);
            this.lbOutMinPresence.TabIndex = 10;
            this.lbOutMinPresence.Tag = "LB_MIN_PRESENCE";
            this.lbOutMinPresence.Text = "Min Presence";
            this.lbOutMinPresence.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbOutFtp
            // 
            this.lbOutFtp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbOutFtp.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbOutFtp.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lbOutFtp.ForeColor = System.Drawing.Color.White;
            this.lbOutFtp.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbOutFtp.Highlighted = false;
            this.lbOutFtp.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbOutFtp.HotTracked = false;
            this.lbOutFtp.Location = new System.Drawing.Point(630, 33);
            this.lbOutFtp.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lbOutFtp.Name = "lbOutFtp";
            this.lbOutFtp.Size = new System.Drawing.Size(49, 18);
            this.lbOutFtp.TabIndex = 8;
            this.lbOutFtp.Tag = "LB_FTP";
            this.lbOutFtp.Text = "FTP";
            this.lbOutFtp.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbOutEmail
            // 
            this.lbOutEmail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbOutEmail.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbOutEmail.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lbOutEmail.ForeColor = System.Drawing.Color.White;
            this.lbOutEmail.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbOutEmail.Highlighted = false;
            this.lbOutEmail.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbOutEmail.HotTracked = false;
            this.lbOutEmail.Location = new System.Drawing.Point(585, 33);
            this.lbOutEmail.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lbOutEmail.Name = "lbOutEmail";
            this.lbOutEmail.Size = new System.Drawing.Size(49, 18);
            this.lbOutEmail.TabIndex = 7;
            this.lbOutEmail.Tag = "LB_EMAIL";
            this.lbOutEmail.Text = "Email";
            this.lbOutEmail.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbOutRec
            // 
            this.lbOutRec.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbOutRec.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbOutRec.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lbOutRec.ForeColor = System.Drawing.Color.White;
            this.lbOutRec.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbOutRec.Highlighted = false;
            this.lbOutRec.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbOutRec.HotTracked = false;
            this.lbOutRec.Location = new System.Drawing.Point(261, 33);
            this.lbOutRec.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lbOutRec.Name = "lbOutRec";
            this.lbOutRec.Size = new System.Drawing.Size(60, 18);
            this.lbOutRec.TabIndex = 6;
            this.lbOutRec.Tag = "LB_RECORD";
            this.lbOutRec.Text = "Record";
            this.lbOutRec.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbOutRelay
            // 
            this.lbOutRelay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbOutRelay.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbOutRelay.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lbOutRelay.ForeColor = System.Drawing.Color.White;
            this.lbOutRelay.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbOutRelay.Highlighted = false;
            this.lbOutRelay.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbOutRelay.HotTracked = false;
            this.lbOutRelay.Location = new System.Drawing.Point(716, 33);
            this.lbOutRelay.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lbOutRelay.Name = "lbOutRelay";
            this.lbOutRelay.Size = new System.Drawing.Size(81, 18);
            this.lbOutRelay.TabIndex = 5;
            this.lbOutRelay.Tag = "LB_RELAY";
            this.lbOutRelay.Text = "Relay";
            this.lbOutRelay.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbOutObjectType
            // 
            this.lbOutObjectType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbOutObjectType.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbOutObjectType.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lbOutObjectType.ForeColor = System.Drawing.Color.White;
            this.lbOutObjectType.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbOutObjectType.Highlighted = false;
            this.lbOutObjectType.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbOutObjectType.HotTracked = false;
            this.lbOutObjectType.Location = new System.Drawing.Point(172, 33);
            this.lbOutObjectType.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lbOutObjectType.Name = "lbOutObjectType";
            this.lbOutObjectType.Size = new System.Drawing.Size(100, 18);
            this.lbOutObjectType.TabIndex = 4;
            this.lbOutObjectType.Tag = "LB_OBJECT_TYPE";
            this.lbOutObjectType.Text = "Object Type";
            this.lbOutObjectType.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbOutEventType
            // 
            this.lbOutEventType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbOutEventType.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbOutEventType.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lbOutEventType.ForeColor = System.Drawing.Color.White;
            this.lbOutEventType.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbOutEventType.Highlighted = false;
            this.lbOutEventType.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbOutEventType.HotTracked = false;
            this.lbOutEventType.Location = new System.Drawing.Point(4, 33);
            this.lbOutEventType.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lbOutEventType.Name = "lbOutEventType";
            this.lbOutEventType.Size = new System.Drawing.Size(175, 18);
            this.lbOutEventType.TabIndex = 3;
            this.lbOutEventType.Tag = "LB_EVENT_TYPE";
            this.lbOutEventType.Text = "Event Type";
            this.lbOutEventType.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // groupAlarmInput
            // 
            this.groupAlarmInput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.groupAlarmInput.CheckBoxMode = false;
            this.groupAlarmInput.Checked = false;
            this.groupAlarmInput.Controls.Add(this.lbNoInputDevice);
            this.groupAlarmInput.Controls.Add(this.lbInParameter);
            this.groupAlarmInput.Controls.Add(this.lbInAction);
            this.groupAlarmInput.Controls.Add(this.lbInEmail);
            this.groupAlarmInput.Controls.Add(this.lbInRec);
            this.groupAlarmInput.Controls.Add(this.gridIn);
            this.groupAlarmInput.ForeColor = System.Drawing.Color.White;
            this.groupAlarmInput.Location = new System.Drawing.Point(934, 185);
            this.groupAlarmInput.Name = "groupAlarmInput";
            this.groupAlarmInput.RadioButtonMode = false;
            this.groupAlarmInput.Size = new System.Drawing.Size(895, 379);
            this.groupAlarmInput.TabIndex = 5;
            this.groupAlarmInput.TabStop = false;
            this.groupAlarmInput.Tag = "LB_ALARM_INPUTS";
            this.groupAlarmInput.Text = "Alarm Inputs";
            this.groupAlarmInput.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            this.groupAlarmInput.Visible = false;
            // 
            // lbNoInputDevice
            // 
            this.lbNoInputDevice.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lbNoInputDevice.ForeColor = System.Drawing.Color.White;
            this.lbNoInputDevice.Location = new System.Drawing.Point(22, 186);
            this.lbNoInputDevice.Name = "lbNoInputDevice";
            this.lbNoInputDevice.Size = new System.Drawing.Size(452, 59);
            this.lbNoInputDevice.TabIndex = 12;
            this.lbNoInputDevice.Tag = "MSG_NO_INPUT_DEVICE";
            this.lbNoInputDevice.Text = "There is no alarm input device configured in the system.";
            this.lbNoInputDevice.Visible = false;
            // 
            // lbInParameter
            // 
            this.lbInParameter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbInParameter.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbInParameter.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lbInParameter.ForeColor = System.Drawing.Color.White;
            this.lbInParameter.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbInParameter.Highlighted = false;
            this.lbInParameter.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbInParameter.HotTracked = false;
            this.lbInParameter.Location = new System.Drawing.Point(334, 38);
            this.lbInParameter.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lbInParameter.Name = "lbInParameter";
            this.lbInParameter.Size = new System.Drawing.Size(113, 18);
            this.lbInParameter.TabIndex = 11;
            this.lbInParameter.Tag = "LB_PARAMETER";
            this.lbInParameter.Text = "Parameter";
            this.lbInParameter.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbInAction
            // 
            this.lbInAction.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbInAction.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbInAction.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lbInAction.ForeColor = System.Drawing.Color.White;
            this.lbInAction.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbInAction.Highlighted = false;
            this.lbInAction.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbInAction.HotTracked = false;
            this.lbInAction.Location = new System.Drawing.Point(198, 38);
            this.lbInAction.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lbInAction.Name = "lbInAction";
            this.lbInAction.Size = new System.Drawing.Size(113, 18);
            this.lbInAction.TabIndex = 10;
            this.lbInAction.Tag = "LB_ACTION";
            this.lbInAction.Text = "Action";
            this.lbInAction.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbInEmail
            // 
            this.lbInEmail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbInEmail.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbInEmail.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lbInEmail.ForeColor = System.Drawing.Color.White;
            this.lbInEmail.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbInEmail.Highlighted = false;
            this.lbInEmail.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbInEmail.HotTracked = false;
            this.lbInEmail.Location = new System.Drawing.Point(142, 38);
            this.lbInEmail.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lbInEmail.Name = "lbInEmail";
            this.lbInEmail.Size = new System.Drawing.Size(49, 18);
            this.lbInEmail.TabIndex = 9;
            this.lbInEmail.Tag = "LB_EMAIL";
            this.lbInEmail.Text = "Email";
            this.lbInEmail.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbInRec
            // 
            this.lbInRec.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbInRec.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbInRec.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lbInRec.ForeColor = System.Drawing.Color.White;
            this.lbInRec.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbInRec.Highlighted = false;
            this.lbInRec.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbInRec.HotTracked = false;
            this.lbInRec.Location = new System.Drawing.Point(87, 38);
            this.lbInRec.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lbInRec.Name = "lbInRec";
            this.lbInRec.Size = new System.Drawing.Size(60, 18);
            this.lbInRec.TabIndex = 8;
            this.lbInRec.Tag = "LB_RECORD";
            this.lbInRec.Text = "Record";
            this.lbInRec.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // gridIn
            // 
            this.gridIn.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.gridIn.Location = new System.Drawing.Point(22, 59);
            this.gridIn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridIn.Name = "gridIn";
            this.gridIn.Size = new System.Drawing.Size(473, 310);
            this.gridIn.TabIndex = 0;
            this.gridIn.Visible = false;
            // 
            // BtnAccept
            // 
            this.BtnAccept.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnAccept.CustomInt1 = 0;
            this.BtnAccept.CustomInt2 = 0;
            this.BtnAccept.CustomInt3 = 0;
            this.BtnAccept.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnAccept.FontUseCustom = false;
            this.BtnAccept.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnAccept.Location = new System.Drawing.Point(725, 578);
            this.BtnAccept.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnAccept.Name = "BtnAccept";
            this.BtnAccept.Size = new System.Drawing.Size(90, 38);
            this.BtnAccept.TabIndex = 6;
            this.BtnAccept.Tag = "BTN_ACCEPT";
            this.BtnAccept.Text = "Accept";
            this.BtnAccept.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnAccept.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnAccept_ButtonClick);
            // 
            // BtnCancel
            // 
            this.BtnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnCancel.CustomInt1 = 0;
            this.BtnCancel.CustomInt2 = 0;
            this.BtnCancel.CustomInt3 = 0;
            this.BtnCancel.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnCancel.FontUseCustom = false;
            this.BtnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnCancel.Location = new System.Drawing.Point(820, 578);
            this.BtnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(90, 38);
            this.BtnCancel.TabIndex = 7;
            this.BtnCancel.Tag = "BTN_CANCEL";
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnCancel.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnCancel_ButtonClick);
            // 
            // BtnInput
            // 
            this.BtnInput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnInput.CustomInt1 = 0;
            this.BtnInput.CustomInt2 = 0;
            this.BtnInput.CustomInt3 = 0;
            this.BtnInput.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnInput.FontUseCustom = false;
            this.BtnInput.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnInput.Location = new System.Drawing.Point(15, 142);
            this.BtnInput.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnInput.Name = "BtnInput";
            this.BtnInput.Pushed = true;
            this.BtnInput.PushMode = true;
            this.BtnInput.Size = new System.Drawing.Size(90, 38);
            this.BtnInput.TabIndex = 2;
            this.BtnInput.Tag = "BTN_INPUT";
            this.BtnInput.Text = "Input";
            this.BtnInput.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnInput.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnInput_ButtonClick);
            // 
            // BtnOutput
            // 
            this.BtnOutput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnOutput.CustomInt1 = 0;
            this.BtnOutput.CustomInt2 = 0;
            this.BtnOutput.CustomInt3 = 0;
            this.BtnOutput.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnOutput.FontUseCustom = false;
            this.BtnOutput.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnOutput.Location = new System.Drawing.Point(110, 142);
            this.BtnOutput.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnOutput.Name = "BtnOutput";
            this.BtnOutput.PushMode = true;
            this.BtnOutput.Size = new System.Drawing.Size(90, 38);
            this.BtnOutput.TabIndex = 3;
            this.BtnOutput.Tag = "BTN_OUTPUT";
            this.BtnOutput.Text = "Output";
            this.BtnOutput.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnOutput.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnOutput_ButtonClick);
            // 
            // BtnPattern
            // 
            this.BtnPattern.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnPattern.CustomInt1 = 0;
            this.BtnPattern.CustomInt2 = 0;
            this.BtnPattern.CustomInt3 = 0;
            this.BtnPattern.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnPattern.FontUseCustom = true;
            this.BtnPattern.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnPattern.Location = new System.Drawing.Point(272, 103);
            this.BtnPattern.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnPattern.Name = "BtnPattern";
            this.BtnPattern.Size = new System.Drawing.Size(76, 32);
            this.BtnPattern.TabIndex = 1;
            this.BtnPattern.Tag = "BTN_EDIT_PATTERN";
            this.BtnPattern.Text = "Edit...";
            this.BtnPattern.TextFont = new System.Drawing.Font("Segoe UI Semibold", 7.75F);
            this.BtnPattern.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnPattern_ButtonClick);
            // 
            // comboPattern
            // 
            this.comboPattern.AllString = "All";
            this.comboPattern.CheckBoxMode = false;
            this.comboPattern.CheckBoxModeRaiseEvent = false;
            this.comboPattern.CheckBoxShowAll = false;
            this.comboPattern.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.comboPattern.ForeColor = System.Drawing.Color.White;
            this.comboPattern.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.comboPattern.Highlighted = false;
            this.comboPattern.ImageList = null;
            this.comboPattern.Location = new System.Drawing.Point(15, 105);
            this.comboPattern.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboPattern.MaximumSize = new System.Drawing.Size(9999, 24);
            this.comboPattern.MinimumSize = new System.Drawing.Size(40, 24);
            this.comboPattern.Name = "comboPattern";
            this.comboPattern.NoneString = "None";
            this.comboPattern.SelectedIndex = -1;
            this.comboPattern.Size = new System.Drawing.Size(252, 24);
            this.comboPattern.TabIndex = 0;
            this.comboPattern.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            this.comboPattern.SelectedIndexChanged += new GarneNix.SimpleEventHandler(this.comboPattern_SelectedIndexChanged);
            // 
            // panelAlarmOutput
            // 
            this.panelAlarmOutput.Controls.Add(this.gridOutSys);
            this.panelAlarmOutput.Controls.Add(this.lbOutAlarmInput);
            this.panelAlarmOutput.Controls.Add(this.panel3);
            this.panelAlarmOutput.Controls.Add(this.lbOutAlarmInput2);
            this.panelAlarmOutput.Controls.Add(this.lbOutRec);
            this.panelAlarmOutput.Controls.Add(this.lbOutMaxOccurrence2);
            this.panelAlarmOutput.Controls.Add(this.lbOutMinPresence2);
            this.panelAlarmOutput.Controls.Add(this.lbOutRelay2);
            this.panelAlarmOutput.Controls.Add(this.lbOutNotify2);
            this.panelAlarmOutput.Controls.Add(this.lbOutEmail2);
            this.panelAlarmOutput.Controls.Add(this.lbOutRec2);
            this.panelAlarmOutput.Controls.Add(this.lbOutObjectType2);
            this.panelAlarmOutput.Controls.Add(this.lbZone);
            this.panelAlarmOutput.Controls.Add(this.lbPattern);
            this.panelAlarmOutput.Controls.Add(this.lbZoneType);
            this.panelAlarmOutput.Controls.Add(this.panel2);
            this.panelAlarmOutput.Controls.Add(this.panel1);
            this.panelAlarmOutput.Controls.Add(this.gridOut);
            this.panelAlarmOutput.Controls.Add(this.lbOutEventType);
            this.panelAlarmOutput.Controls.Add(this.lbOutObjectType);
            this.panelAlarmOutput.Controls.Add(this.lbOutMaxOccurrence);
            this.panelAlarmOutput.Controls.Add(this.lbOutRelay);
            this.panelAlarmOutput.Controls.Add(this.BtnDelete);
            this.panelAlarmOutput.Controls.Add(this.BtnAdd);
            this.panelAlarmOutput.Controls.Add(this.lbOutEmail);
            this.panelAlarmOutput.Controls.Add(this.lbOutFtp);
            this.panelAlarmOutput.Controls.Add(this.lbOutMinPresence);
            this.panelAlarmOutput.Controls.Add(this.lbOutNotify);
            this.panelAlarmOutput.Controls.Add(this.groupOutputVariable);
            this.panelAlarmOutput.Controls.Add(this.lbOutFtp2);
            this.panelAlarmOutput.Location = new System.Drawing.Point(15, 182);
            this.panelAlarmOutput.Name = "panelAlarmOutput";
            this.panelAlarmOutput.Size = new System.Drawing.Size(904, 391);
            this.panelAlarmOutput.TabIndex = 9;
            // 
            // gridOutSys
            // 
            this.gridOutSys.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.gridOutSys.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.gridOutSys.Location = new System.Drawing.Point(805, 54);
            this.gridOutSys.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridOutSys.Name = "gridOutSys";
            this.gridOutSys.Size = new System.Drawing.Size(90, 67);
            this.gridOutSys.SystemMode = true;
            this.gridOutSys.TabIndex = 28;
            // 
            // lbOutAlarmInput
            // 
            this.lbOutAlarmInput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbOutAlarmInput.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbOutAlarmInput.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lbOutAlarmInput.ForeColor = System.Drawing.Color.White;
            this.lbOutAlarmInput.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbOutAlarmInput.Highlighted = false;
            this.lbOutAlarmInput.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbOutAlarmInput.HotTracked = false;
            this.lbOutAlarmInput.Location = new System.Drawing.Point(313, 33);
            this.lbOutAlarmInput.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lbOutAlarmInput.Name = "lbOutAlarmInput";
            this.lbOutAlarmInput.Size = new System.Drawing.Size(76, 18);
            this.lbOutAlarmInput.TabIndex = 25;
            this.lbOutAlarmInput.Tag = "LB_ALARM_INPUT";
            this.lbOutAlarmInput.Text = "Alarm Input";
            this.lbOutAlarmInput.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.vstGroupBoxV012);
            this.panel3.Location = new System.Drawing.Point(311, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(277, 19);
            this.panel3.TabIndex = 27;
            // 
            // vstGroupBoxV012
            // 
            this.vstGroupBoxV012.CheckBoxMode = false;
            this.vstGroupBoxV012.Checked = false;
            this.vstGroupBoxV012.Controls.Add(this.vstLabelV025);
            this.vstGroupBoxV012.Location = new System.Drawing.Point(0, -2);
            this.vstGroupBoxV012.Name = "vstGroupBoxV012";
            this.vstGroupBoxV012.RadioButtonMode = false;
            this.vstGroupBoxV012.Size = new System.Drawing.Size(274, 23);
            this.vstGroupBoxV012.TabIndex = 11;
            this.vstGroupBoxV012.TabStop = false;
            this.vstGroupBoxV012.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // vstLabelV025
            // 
            this.vstLabelV025.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.vstLabelV025.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.vstLabelV025.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.vstLabelV025.ForeColor = System.Drawing.Color.White;
            this.vstLabelV025.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.vstLabelV025.Highlighted = false;
            this.vstLabelV025.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.vstLabelV025.HotTracked = false;
            this.vstLabelV025.Location = new System.Drawing.Point(99, 3);
            this.vstLabelV025.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vstLabelV025.Name = "vstLabelV025";
            this.vstLabelV025.Size = new System.Drawing.Size(60, 18);
            this.vstLabelV025.TabIndex = 11;
            this.vstLabelV025.Tag = "LB_CONDITIONS";
            this.vstLabelV025.Text = "Conditions";
            this.vstLabelV025.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbOutAlarmInput2
            // 
            this.lbOutAlarmInput2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbOutAlarmInput2.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbOutAlarmInput2.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lbOutAlarmInput2.ForeColor = System.Drawing.Color.White;
            this.lbOutAlarmInput2.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbOutAlarmInput2.Highlighted = false;
            this.lbOutAlarmInput2.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbOutAlarmInput2.HotTracked = false;
            this.lbOutAlarmInput2.Location = new System.Drawing.Point(313, 262);
            this.lbOutAlarmInput2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lbOutAlarmInput2.Name = "lbOutAlarmInput2";
            this.lbOutAlarmInput2.Size = new System.Drawing.Size(76, 18);
            this.lbOutAlarmInput2.TabIndex = 26;
            this.lbOutAlarmInput2.Tag = "LB_ALARM_INPUT";
            this.lbOutAlarmInput2.Text = "Alarm Input";
            this.lbOutAlarmInput2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.vstGroupBoxV013);
            this.panel2.Location = new System.Drawing.Point(591, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(222, 19);
            this.panel2.TabIndex = 24;
            // 
            // vstGroupBoxV013
            // 
            this.vstGroupBoxV013.CheckBoxMode = false;
            this.vstGroupBoxV013.Checked = false;
            this.vstGroupBoxV013.Controls.Add(this.vstLabelV022);
            this.vstGroupBoxV013.Location = new System.Drawing.Point(3, -2);
            this.vstGroupBoxV013.Name = "vstGroupBoxV013";
            this.vstGroupBoxV013.RadioButtonMode = false;
            this.vstGroupBoxV013.Size = new System.Drawing.Size(203, 23);
            this.vstGroupBoxV013.TabIndex = 12;
            this.vstGroupBoxV013.TabStop = false;
            this.vstGroupBoxV013.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // vstLabelV022
            // 
            this.vstLabelV022.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.vstLabelV022.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.vstLabelV022.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.vstLabelV022.ForeColor = System.Drawing.Color.White;
            this.vstLabelV022.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.vstLabelV022.Highlighted = false;
            this.vstLabelV022.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.vstLabelV022.HotTracked = false;
            this.vstLabelV022.Location = new System.Drawing.Point(67, 3);
            this.vstLabelV022.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vstLabelV022.Name = "vstLabelV022";
            this.vstLabelV022.Size = new System.Drawing.Size(60, 18);
            this.vstLabelV022.TabIndex = 11;
            this.vstLabelV022.Tag = "LB_ACTIONS";
            this.vstLabelV022.Text = "Actions";
            this.vstLabelV022.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.vstGroupBoxV011);
            this.panel1.Location = new System.Drawing.Point(5, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(267, 16);
            this.panel1.TabIndex = 11;
            // 
            // vstGroupBoxV011
            // 
            this.vstGroupBoxV011.CheckBoxMode = false;
            this.vstGroupBoxV011.Checked = false;
            this.vstGroupBoxV011.Controls.Add(this.vstLabelV021);
            this.vstGroupBoxV011.Location = new System.Drawing.Point(5, -2);
            this.vstGroupBoxV011.Name = "vstGroupBoxV011";
            this.vstGroupBoxV011.RadioButtonMode = false;
            this.vstGroupBoxV011.Size = new System.Drawing.Size(254, 23);
            this.vstGroupBoxV011.TabIndex = 10;
            this.vstGroupBoxV011.TabStop = false;
            this.vstGroupBoxV011.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // vstLabelV021
            // 
            this.vstLabelV021.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.vstLabelV021.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.vstLabelV021.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.vstLabelV021.ForeColor = System.Drawing.Color.White;
            this.vstLabelV021.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.vstLabelV021.Highlighted = false;
            this.vstLabelV021.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.vstLabelV021.HotTracked = false;
            this.vstLabelV021.Location = new System.Drawing.Point(89, 3);
            this.vstLabelV021.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vstLabelV021.Name = "vstLabelV021";
            this.vstLabelV021.Size = new System.Drawing.Size(74, 18);
            this.vstLabelV021.TabIndex = 11;
            this.vstLabelV021.Tag = "LB_EVENTS";
            this.vstLabelV021.Text = "Events";
            this.vstLabelV021.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.vstLabelV021.Click += new System.EventHandler(this.vstLabelV021_Click);
            // 
            // gridOut
            // 
            this.gridOut.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.gridOut.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.gridOut.Location = new System.Drawing.Point(10, 54);
            this.gridOut.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridOut.Name = "gridOut";
            this.gridOut.Size = new System.Drawing.Size(788, 194);
            this.gridOut.SystemMode = false;
            this.gridOut.TabIndex = 0;
            // 
            // configCameraSelector1
            // 
            this.configCameraSelector1.AdvancedButtonVisible = false;
            this.configCameraSelector1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.configCameraSelector1.CameraCount = 16;
            this.configCameraSelector1.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.configCameraSelector1.Location = new System.Drawing.Point(0, 0);
            this.configCameraSelector1.Name = "configCameraSelector1";
            this.configCameraSelector1.Size = new System.Drawing.Size(925, 86);
            this.configCameraSelector1.SystemButtonVisible = true;
            this.configCameraSelector1.SystemLabel = "System";
            this.configCameraSelector1.TabIndex = 8;
            this.configCameraSelector1.Tag = "LB_DIALOG_TITLE";
            this.configCameraSelector1.Text = "Alarm";
            this.configCameraSelector1.TitleVisible = true;
            this.configCameraSelector1.VideoVisible = true;
            this.configCameraSelector1.ButtonCamera += new GarneNix.SimpleEventHandler(this.configCameraSelector1_ButtonCamera);
            this.configCameraSelector1.ButtonSystem += new GarneNix.ButtonEventHandler(this.configCameraSelector1_ButtonSystem);
            // 
            // AlarmDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.Controls.Add(this.comboPattern);
            this.Controls.Add(this.BtnPattern);
            this.Controls.Add(this.groupAlarmInput);
            this.Controls.Add(this.panelAlarmOutput);
            this.Controls.Add(this.configCameraSelector1);
            this.Controls.Add(this.BtnAccept);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnInput);
            this.Controls.Add(this.BtnOutput);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Name = "AlarmDlg";
            this.Size = new System.Drawing.Size(1583, 622);
            this.Load += new System.EventHandler(this.AlarmDlg_Load);
            this.groupOutputVariable.ResumeLayout(false);
            this.groupOutputVariable.PerformLayout();
            this.groupAlarmInput.ResumeLayout(false);
            this.groupAlarmInput.PerformLayout();
            this.panelAlarmOutput.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.vstGroupBoxV012.ResumeLayout(false);
            this.vstGroupBoxV012.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.vstGroupBoxV013.ResumeLayout(false);
            this.vstGroupBoxV013.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.vstGroupBoxV011.ResumeLayout(false);
            this.vstGroupBoxV011.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private AlarmOutputGridFixed gridOut;
        private GalraRo.VstLabelV02 lbOutEventType;
        private GalraRo.VstLabelV02 lbOutRelay;
        private GalraRo.VstLabelV02 lbOutObjectType;
        private GalraRo.VstLabelV02 lbOutRec;
        private GalraRo.VstLabelV02 lbOutNotify;
        private GalraRo.VstLabelV02 lbOutFtp;
        private GalraRo.VstLabelV02 lbOutEmail;
        private GalraRo.VstLabelV02 lbOutMinPresence;
        private ConfigCameraSelector configCameraSelector1;
        private GalraRo.VstButtonV04 BtnPattern;
        private GalraRo.VstComboBoxV03 comboPattern;
        private GalraRo.VstButtonV04 BtnInput;
        private GalraRo.VstButtonV04 BtnOutput;
        private GalraRo.VstButtonV04 BtnAccept;
        private GalraRo.VstButtonV04 BtnCancel;
        private AlarmOutputGridVariable gridOut2;
        private GalraRo.VstGroupBoxV01 groupOutputVariable;
        private GalraRo.VstLabelV02 lbOutNotify2;
        private GalraRo.VstLabelV02 lbOutMinPresence2;
        private GalraRo.VstLabelV02 lbOutFtp2;
        private GalraRo.VstLabelV02 lbOutEmail2;
        private GalraRo.VstLabelV02 lbOutRec2;
        private GalraRo.VstLabelV02 lbOutRelay2;
        private GalraRo.VstLabelV02 lbOutObjectType2;
        private GalraRo.VstLabelV02 lbZoneType;
        private GalraRo.VstLabelV02 lbZone;
        private GalraRo.VstLabelV02 lbPattern;
        private GalraRo.VstButtonV04 BtnDelete;
        private GalraRo.VstButtonV04 BtnAdd;
        private GalraRo.VstGroupBoxV01 groupAlarmInput;
        private AlarmInputGridFixed gridIn;
        private GalraRo.VstLabelV02 lbInParameter;
        private GalraRo.VstLabelV02 lbInAction;
        private GalraRo.VstLabelV02 lbInEmail;
        private GalraRo.VstLabelV02 lbInRec;
        private System.Windows.Forms.Label lbNoInputDevice;
        private GalraRo.VstLabelV02 lbOutMaxOccurrence;
        private GalraRo.VstLabelV02 lbOutMaxOccurrence2;
        private System.Windows.Forms.Panel panelAlarmOutput;
        private System.Windows.Forms.Panel panel1;
        private GalraRo.VstGroupBoxV01 vstGroupBoxV011;
        private GalraRo.VstLabelV02 vstLabelV021;
        private System.Windows.Forms.Panel panel2;
        private GalraRo.VstGroupBoxV01 vstGroupBoxV013;
        private GalraRo.VstLabelV02 vstLabelV022;
        private GalraRo.VstLabelV02 lbOutAlarmInput;
        private GalraRo.VstLabelV02 lbOutAlarmInput2;
        private System.Windows.Forms.Panel panel3;
        private GalraRo.VstGroupBoxV01 vstGroupBoxV012;
        private GalraRo.VstLabelV02 vstLabelV025;
        private AlarmOutputGridFixed gridOutSys;
    }
}
