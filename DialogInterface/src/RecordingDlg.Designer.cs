namespace DialogInterface
{
    partial class RecordingDlg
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelCamera = new System.Windows.Forms.Panel();
            this.panelNoLicense = new System.Windows.Forms.Panel();
            this.lbNoLicense = new GalraRo.VstLabelV02(this.components);
            this.groupJpegSettings = new GalraRo.VstGroupBoxV01();
            this.lbCodecValue = new GalraRo.VstLabelV02(this.components);
            this.lbCodec = new GalraRo.VstLabelV02(this.components);
            this.SliderCompression = new GalraRo.VstSliderV01();
            this.lbCompression = new GalraRo.VstLabelV02(this.components);
            this.ComboResolution = new GalraRo.VstComboBoxV03();
            this.lbResolution = new GalraRo.VstLabelV02(this.components);
            this.groupRecordSettings = new GalraRo.VstGroupBoxV01();
            this.panelContinuous = new System.Windows.Forms.Panel();
            this.lbRecord = new GalraRo.VstLabelV02(this.components);
            this.panelAlign4 = new System.Windows.Forms.Panel();
            this.panelAlign3 = new System.Windows.Forms.Panel();
            this.lbEventImgSec = new GalraRo.VstLabelV02(this.components);
            this.lbOnEvent = new GalraRo.VstLabelV02(this.components);
            this.ComboEventFps = new GalraRo.VstComboBoxV03();
            this.lbIdleImgSec = new GalraRo.VstLabelV02(this.components);
            this.ComboIdleFps = new GalraRo.VstComboBoxV03();
            this.lbOnIdle = new GalraRo.VstLabelV02(this.components);
            this.panelOnEvent = new System.Windows.Forms.Panel();
            this.panelAlign2 = new System.Windows.Forms.Panel();
            this.panelAlign1 = new System.Windows.Forms.Panel();
            this.lbPostAlarmSeconds = new GalraRo.VstLabelV02(this.components);
            this.lbPostAlarm = new GalraRo.VstLabelV02(this.components);
            this.ComboPostAlarmSeconds = new GalraRo.VstComboBoxV03();
            this.lbPreAlarmSeconds = new GalraRo.VstLabelV02(this.components);
            this.ComboPreAlarmSeconds = new GalraRo.VstComboBoxV03();
            this.lbPreAlarmFps = new GalraRo.VstLabelV02(this.components);
            this.lbPreAlarm = new GalraRo.VstLabelV02(this.components);
            this.ComboPreAlarmFps = new GalraRo.VstComboBoxV03();
            this.lbEvent2ImgSec = new GalraRo.VstLabelV02(this.components);
            this.ComboEventFps2 = new GalraRo.VstComboBoxV03();
            this.lbOnEvent2 = new GalraRo.VstLabelV02(this.components);
            this.rbOptionDisable = new GalraRo.VstRadioButtonV01();
            this.rbOptionOnEvent = new GalraRo.VstRadioButtonV01();
            this.rbOptionContinuous = new GalraRo.VstRadioButtonV01();
            this.panelSystem = new System.Windows.Forms.Panel();
            this.ListDisks = new GalraRo.ConfigurableList();
            this.lbRecordingDrives = new GalraRo.VstLabelV02(this.components);
            this.BtnDuplicate = new GalraRo.VstButtonV04();
            this.BtnAccept = new GalraRo.VstButtonV04();
            this.BtnCancel = new GalraRo.VstButtonV04();
            this.BtnDefault = new GalraRo.VstButtonV04();
            this.configCameraSelector1 = new ConfigCameraSelector();
            this.panelCamera.SuspendLayout();
            this.panelNoLicense.SuspendLayout();
            this.groupJpegSettings.SuspendLayout();
            this.groupRecordSettings.SuspendLayout();
            this.panelContinuous.SuspendLayout();
            this.panelOnEvent.SuspendLayout();
            this.panelSystem.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelCamera
            // 
            this.panelCamera.Controls.Add(this.panelNoLicense);
            this.panelCamera.Controls.Add(this.groupJpegSettings);
            this.panelCamera.Controls.Add(this.groupRecordSettings);
            this.panelCamera.Controls.Add(this.rbOptionDisable);
            this.panelCamera.Controls.Add(this.rbOptionOnEvent);
            this.panelCamera.Controls.Add(this.rbOptionContinuous);
            this.panelCamera.Location = new System.Drawing.Point(0, 417);
            this.panelCamera.Name = "panelCamera";
            this.panelCamera.Size = new System.Drawing.Size(845, 370);
            this.panelCamera.TabIndex = 1;
            this.panelCamera.Paint += new System.Windows.Forms.PaintEventHandler(this.panelCamera_Paint);
            // 
            // panelNoLicense
            // 
            this.panelNoLicense.Controls.Add(this.lbNoLicense);
            this.panelNoLicense.Location = new System.Drawing.Point(362, 8);
            this.panelNoLicense.Name = "panelNoLicense";
            this.panelNoLicense.Size = new System.Drawing.Size(570, 70);
            this.panelNoLicense.TabIndex = 8;
            // 
            // lbNoLicense
            // 
            this.lbNoLicense.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbNoLicense.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbNoLicense.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNoLicense.ForeColor = System.Drawing.Color.White;
            this.lbNoLicense.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbNoLicense.Highlighted = false;
            this.lbNoLicense.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbNoLicense.HotTracked = false;
            this.lbNoLicense.Location = new System.Drawing.Point(35, 8);
            this.lbNoLicense.Margin = new System.Windows.Forms.Padding(4);
            this.lbNoLicense.Name = "lbNoLicense";
            this.lbNoLicense.Size = new System.Drawing.Size(544, 59);
            this.lbNoLicense.TabIndex = 1;
            this.lbNoLicense.Tag = "MSG_NO_LICENSE";
            this.lbNoLicense.Text = "This camera doesn\'t have the required license to perform recording.";
            // 
            // groupJpegSettings
            // 
            this.groupJpegSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.groupJpegSettings.CheckBoxMode = false;
            this.groupJpegSettings.Checked = false;
            this.groupJpegSettings.Controls.Add(this.lbCodecValue);
            this.groupJpegSettings.Controls.Add(this.lbCodec);
            this.groupJpegSettings.Controls.Add(this.SliderCompression);
            this.groupJpegSettings.Controls.Add(this.lbCompression);
            this.groupJpegSettings.Controls.Add(this.ComboResolution);
            this.groupJpegSettings.Controls.Add(this.lbResolution);
            this.groupJpegSettings.ForeColor = System.Drawing.Color.White;
            this.groupJpegSettings.Location = new System.Drawing.Point(509, 103);
            this.groupJpegSettings.Name = "groupJpegSettings";
            this.groupJpegSettings.RadioButtonMode = false;
            this.groupJpegSettings.Size = new System.Drawing.Size(330, 161);
            this.groupJpegSettings.TabIndex = 4;
            this.groupJpegSettings.TabStop = false;
            this.groupJpegSettings.Tag = "LB_IMAGE_SETTINGS";
            this.groupJpegSettings.Text = "Image Settings";
            this.groupJpegSettings.TextFont = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // lbCodecValue
            // 
            this.lbCodecValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbCodecValue.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbCodecValue.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCodecValue.ForeColor = System.Drawing.Color.White;
            this.lbCodecValue.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbCodecValue.Highlighted = false;
            this.lbCodecValue.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbCodecValue.HotTracked = false;
            this.lbCodecValue.Location = new System.Drawing.Point(125, 38);
            this.lbCodecValue.Margin = new System.Windows.Forms.Padding(4);
            this.lbCodecValue.Name = "lbCodecValue";
            this.lbCodecValue.Size = new System.Drawing.Size(173, 22);
            this.lbCodecValue.TabIndex = 9;
            this.lbCodecValue.Tag = "";
            this.lbCodecValue.Text = "H.264";
            // 
            // lbCodec
            // 
            this.lbCodec.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbCodec.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbCodec.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCodec.ForeColor = System.Drawing.Color.White;
            this.lbCodec.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbCodec.Highlighted = false;
            this.lbCodec.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbCodec.HotTracked = false;
            this.lbCodec.Location = new System.Drawing.Point(19, 38);
            this.lbCodec.Margin = new System.Windows.Forms.Padding(4);
            this.lbCodec.Name = "lbCodec";
            this.lbCodec.Size = new System.Drawing.Size(104, 22);
            this.lbCodec.TabIndex = 8;
            this.lbCodec.Tag = "LB_CODEC";
            this.lbCodec.Text = "Codec:";
            // 
            // SliderCompression
            // 
            this.SliderCompression.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.SliderCompression.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SliderCompression.Location = new System.Drawing.Point(128, 101);
            this.SliderCompression.MaximumSize = new System.Drawing.Size(9999, 9999);
            this.SliderCompression.MinimumSize = new System.Drawing.Size(18, 28);
            this.SliderCompression.Name = "SliderCompression";
            this.SliderCompression.ShowCaption = true;
            this.SliderCompression.ShowCaptionPercentSign = true;
            this.SliderCompression.Size = new System.Drawing.Size(170, 56);
            this.SliderCompression.TabIndex = 7;
            this.SliderCompression.Value = 50;
            this.SliderCompression.ValueChanged += new GarneNix.SimpleEventHandler(this.SliderCompression_ValueChanged);
            // 
            // lbCompression
            // 
            this.lbCompression.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbCompression.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbCompression.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCompression.ForeColor = System.Drawing.Color.White;
            this.lbCompression.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbCompression.Highlighted = false;
            this.lbCompression.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbCompression.HotTracked = false;
            this.lbCompression.Location = new System.Drawing.Point(19, 105);
            this.lbCompression.Margin = new System.Windows.Forms.Padding(4);
            this.lbCompression.Name = "lbCompression";
            this.lbCompression.Size = new System.Drawing.Size(104, 22);
            this.lbCompression.TabIndex = 4;
            this.lbCompression.Tag = "LB_COMPRESSION";
            this.lbCompression.Text = "Quality:";
            // 
            // ComboResolution
            // 
            this.ComboResolution.AllString = "All";
            this.ComboResolution.CheckBoxMode = false;
            this.ComboResolution.CheckBoxModeRaiseEvent = false;
            this.ComboResolution.CheckBoxShowAll = false;
            this.ComboResolution.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.ComboResolution.ForeColor = System.Drawing.Color.White;
            this.ComboResolution.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.ComboResolution.Highlighted = false;
            this.ComboResolution.ImageList = null;
            this.ComboResolution.Location = new System.Drawing.Point(128, 65);
            this.ComboResolution.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ComboResolution.MaximumSize = new System.Drawing.Size(9999, 24);
            this.ComboResolution.MinimumSize = new System.Drawing.Size(40, 24);
            this.ComboResolution.Name = "ComboResolution";
            this.ComboResolution.NoneString = "None";
            this.ComboResolution.SelectedIndex = -1;
            this.ComboResolution.Size = new System.Drawing.Size(170, 24);
            this.ComboResolution.TabIndex = 3;
            this.ComboResolution.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            this.ComboResolution.SelectedIndexChanged += new GarneNix.SimpleEventHandler(this.ComboResolution_SelectedIndexChanged);
            // 
            // lbResolution
            // 
            this.lbResolution.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbResolution.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbResolution.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbResolution.ForeColor = System.Drawing.Color.White;
            this.lbResolution.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbResolution.Highlighted = false;
            this.lbResolution.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbResolution.HotTracked = false;
            this.lbResolution.Location = new System.Drawing.Point(19, 68);
            this.lbResolution.Margin = new System.Windows.Forms.Padding(4);
            this.lbResolution.Name = "lbResolution";
            this.lbResolution.Size = new System.Drawing.Size(104, 22);
            this.lbResolution.TabIndex = 2;
            this.lbResolution.Tag = "LB_RESOLUTION";
            this.lbResolution.Text = "Resolution:";
            // 
            // groupRecordSettings
            // 
            this.groupRecordSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.groupRecordSettings.CheckBoxMode = false;
            this.groupRecordSettings.Checked = false;
            this.groupRecordSettings.Controls.Add(this.panelContinuous);
            this.groupRecordSettings.Controls.Add(this.panelOnEvent);
            this.groupRecordSettings.ForeColor = System.Drawing.Color.White;
            this.groupRecordSettings.Location = new System.Drawing.Point(31, 103);
            this.groupRecordSettings.Name = "groupRecordSettings";
            this.groupRecordSettings.RadioButtonMode = false;
            this.groupRecordSettings.Size = new System.Drawing.Size(468, 245);
            this.groupRecordSettings.TabIndex = 3;
            this.groupRecordSettings.TabStop = false;
            this.groupRecordSettings.Tag = "LB_FRAME_RATE_SETTINGS";
            this.groupRecordSettings.Text = "Frame Rate Settings";
            this.groupRecordSettings.TextFont = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // panelContinuous
            // 
            this.panelContinuous.Controls.Add(this.lbRecord);
            this.panelContinuous.Controls.Add(this.panelAlign4);
            this.panelContinuous.Controls.Add(this.panelAlign3);
            this.panelContinuous.Controls.Add(this.lbEventImgSec);
            this.panelContinuous.Controls.Add(this.lbOnEvent);
            this.panelContinuous.Controls.Add(this.ComboEventFps);
            this.panelContinuous.Controls.Add(this.lbIdleImgSec);
            this.panelContinuous.Controls.Add(this.ComboIdleFps);
            this.panelContinuous.Controls.Add(this.lbOnIdle);
            this.panelContinuous.Location = new System.Drawing.Point(6, 133);
            this.panelContinuous.Name = "panelContinuous";
            this.panelContinuous.Size = new System.Drawing.Size(456, 105);
            this.panelContinuous.TabIndex = 1;
            // 
            // lbRecord
            // 
            this.lbRecord.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbRecord.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbRecord.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRecord.ForeColor = System.Drawing.Color.White;
            this.lbRecord.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbRecord.Highlighted = false;
            this.lbRecord.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbRecord.HotTracked = false;
            this.lbRecord.Location = new System.Drawing.Point(317, 16);
            this.lbRecord.Margin = new System.Windows.Forms.Padding(4);
            this.lbRecord.Name = "lbRecord";
            this.lbRecord.Size = new System.Drawing.Size(103, 22);
            this.lbRecord.TabIndex = 14;
            this.lbRecord.Tag = "LB_RECORD";
            this.lbRecord.Text = "Record:";
            this.lbRecord.Visible = false;
            // 
            // panelAlign4
            // 
            this.panelAlign4.Location = new System.Drawing.Point(389, 46);
            this.panelAlign4.Name = "panelAlign4";
            this.panelAlign4.Size = new System.Drawing.Size(58, 21);
            this.panelAlign4.TabIndex = 13;
            // 
            // panelAlign3
            // 
            this.panelAlign3.Location = new System.Drawing.Point(320, 43);
            this.panelAlign3.Name = "panelAlign3";
            this.panelAlign3.Size = new System.Drawing.Size(58, 24);
            this.panelAlign3.TabIndex = 12;
            // 
            // lbEventImgSec
            // 
            this.lbEventImgSec.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbEventImgSec.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbEventImgSec.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbEventImgSec.ForeColor = System.Drawing.Color.White;
            this.lbEventImgSec.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbEventImgSec.Highlighted = false;
            this.lbEventImgSec.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbEventImgSec.HotTracked = false;
            this.lbEventImgSec.Location = new System.Drawing.Point(189, 16);
            this.lbEventImgSec.Margin = new System.Windows.Forms.Padding(4);
            this.lbEventImgSec.Name = "lbEventImgSec";
            this.lbEventImgSec.Size = new System.Drawing.Size(126, 22);
            this.lbEventImgSec.TabIndex = 5;
            this.lbEventImgSec.Tag = "LB_IMAGES_SEC";
            this.lbEventImgSec.Text = "Images/sec";
            // 
            // lbOnEvent
            // 
            this.lbOnEvent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbOnEvent.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbOnEvent.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbOnEvent.ForeColor = System.Drawing.Color.White;
            this.lbOnEvent.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbOnEvent.Highlighted = false;
            this.lbOnEvent.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbOnEvent.HotTracked = false;
            this.lbOnEvent.Location = new System.Drawing.Point(13, 16);
            this.lbOnEvent.Margin = new System.Windows.Forms.Padding(4);
            this.lbOnEvent.Name = "lbOnEvent";
            this.lbOnEvent.Size = new System.Drawing.Size(103, 22);
            this.lbOnEvent.TabIndex = 4;
            this.lbOnEvent.Tag = "LB_ON_EVENT";
            this.lbOnEvent.Text = "On Event:";
            // 
            // ComboEventFps
            // 
            this.ComboEventFps.AllString = "All";
            this.ComboEventFps.CheckBoxMode = false;
            this.ComboEventFps.CheckBoxModeRaiseEvent = false;
            this.ComboEventFps.CheckBoxShowAll = false;
            this.ComboEventFps.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.ComboEventFps.ForeColor = System.Drawing.Color.White;
            this.ComboEventFps.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.ComboEventFps.Highlighted = false;
            this.ComboEventFps.ImageList = null;
            this.ComboEventFps.Location = new System.Drawing.Point(122, 13);
            this.ComboEventFps.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ComboEventFps.MaximumSize = new System.Drawing.Size(9999, 24);
            this.ComboEventFps.MinimumSize = new System.Drawing.Size(40, 24);
            this.ComboEventFps.Name = "ComboEventFps";
            this.ComboEventFps.NoneString = "None";
            this.ComboEventFps.SelectedIndex = -1;
            this.ComboEventFps.Size = new System.Drawing.Size(58, 24);
            this.ComboEventFps.TabIndex = 3;
            this.ComboEventFps.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            this.ComboEventFps.SelectedIndexChanged += new GarneNix.SimpleEventHandler(this.ComboEventFps_SelectedIndexChanged);
            // 
            // lbIdleImgSec
            // 
            this.lbIdleImgSec.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbIdleImgSec.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbIdleImgSec.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbIdleImgSec.ForeColor = System.Drawing.Color.White;
            this.lbIdleImgSec.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbIdleImgSec.Highlighted = false;
            this.lbIdleImgSec.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbIdleImgSec.HotTracked = false;
            this.lbIdleImgSec.Location = new System.Drawing.Point(189, 46);
            this.lbIdleImgSec.Margin = new System.Windows.Forms.Padding(4);
            this.lbIdleImgSec.Name = "lbIdleImgSec";
            this.lbIdleImgSec.Size = new System.Drawing.Size(114, 22);
            this.lbIdleImgSec.TabIndex = 2;
            this.lbIdleImgSec.Tag = "LB_IMAGES_SEC";
            this.lbIdleImgSec.Text = "Images/sec";
            // 
            // ComboIdleFps
            // 
            this.ComboIdleFps.AllString = "All";
            this.ComboIdleFps.CheckBoxMode = false;
            this.ComboIdleFps.CheckBoxModeRaiseEvent = false;
            this.ComboIdleFps.CheckBoxShowAll = false;
            this.ComboIdleFps.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.ComboIdleFps.ForeColor = System.Drawing.Color.White;
            this.ComboIdleFps.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.ComboIdleFps.Highlighted = false;
            this.ComboIdleFps.ImageList = null;
            this.ComboIdleFps.Location = new System.Drawing.Point(122, 43);
            this.ComboIdleFps.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ComboIdleFps.MaximumSize = new System.Drawing.Size(9999, 24);
            this.ComboIdleFps.MinimumSize = new System.Drawing.Size(40, 24);
            this.ComboIdleFps.Name = "ComboIdleFps";
            this.ComboIdleFps.NoneString = "None";
            this.ComboIdleFps.SelectedIndex = -1;
            this.ComboIdleFps.Size = new System.Drawing.Size(58, 24);
            this.ComboIdleFps.TabIndex = 1;
            this.ComboIdleFps.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // lbOnIdle
            // 
            this.lbOnIdle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbOnIdle.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbOnIdle.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbOnIdle.ForeColor = System.Drawing.Color.White;
            this.lbOnIdle.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbOnIdle.Highlighted = false;
            this.lbOnIdle.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbOnIdle.HotTracked = false;
            this.lbOnIdle.Location = new System.Drawing.Point(13, 46);
            this.lbOnIdle.Margin = new System.Windows.Forms.Padding(4);
            this.lbOnIdle.Name = "lbOnIdle";
            this.lbOnIdle.Size = new System.Drawing.Size(104, 22);
            this.lbOnIdle.TabIndex = 0;
            this.lbOnIdle.Tag = "LB_ON_IDLE";
            this.lbOnIdle.Text = "On Idle:";
            // 
            // panelOnEvent
            // 
            this.panelOnEvent.Controls.Add(this.panelAlign2);
            this.panelOnEvent.Controls.Add(this.panelAlign1);
            this.panelOnEvent.Controls.Add(this.lbPostAlarmSeconds);
            this.panelOnEvent.Controls.Add(this.lbPostAlarm);
            this.panelOnEvent.Controls.Add(this.ComboPostAlarmSeconds);
            this.panelOnEvent.Controls.Add(this.lbPreAlarmSeconds);
            this.panelOnEvent.Controls.Add(this.ComboPreAlarmSeconds);
            this.panelOnEvent.Controls.Add(this.lbPreAlarmFps);
            this.panelOnEvent.Controls.Add(this.lbPreAlarm);
            this.panelOnEvent.Controls.Add(this.ComboPreAlarmFps);
            this.panelOnEvent.Controls.Add(this.lbEvent2ImgSec);
            this.panelOnEvent.Controls.Add(this.ComboEventFps2);
            this.panelOnEvent.Controls.Add(this.lbOnEvent2);
            this.panelOnEvent.Location = new System.Drawing.Point(6, 22);
            this.panelOnEvent.Name = "panelOnEvent";
            this.panelOnEvent.Size = new System.Drawing.Size(456, 105);
            this.panelOnEvent.TabIndex = 0;
            // 
            // panelAlign2
            // 
            this.panelAlign2.Location = new System.Drawing.Point(389, 16);
            this.panelAlign2.Name = "panelAlign2";
            this.panelAlign2.Size = new System.Drawing.Size(62, 21);
            this.panelAlign2.TabIndex = 12;
            // 
            // panelAlign1
            // 
            this.panelAlign1.Location = new System.Drawing.Point(320, 13);
            this.panelAlign1.Name = "panelAlign1";
            this.panelAlign1.Size = new System.Drawing.Size(58, 24);
            this.panelAlign1.TabIndex = 11;
            // 
            // lbPostAlarmSeconds
            // 
            this.lbPostAlarmSeconds.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbPostAlarmSeconds.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbPostAlarmSeconds.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPostAlarmSeconds.ForeColor = System.Drawing.Color.White;
            this.lbPostAlarmSeconds.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbPostAlarmSeconds.Highlighted = false;
            this.lbPostAlarmSeconds.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbPostAlarmSeconds.HotTracked = false;
            this.lbPostAlarmSeconds.Location = new System.Drawing.Point(189, 76);
            this.lbPostAlarmSeconds.Margin = new System.Windows.Forms.Padding(4);
            this.lbPostAlarmSeconds.Name = "lbPostAlarmSeconds";
            this.lbPostAlarmSeconds.Size = new System.Drawing.Size(114, 22);
            this.lbPostAlarmSeconds.TabIndex = 10;
            this.lbPostAlarmSeconds.Tag = "LB_SECONDS";
            this.lbPostAlarmSeconds.Text = "Seconds";
            // 
            // lbPostAlarm
            // 
            this.lbPostAlarm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbPostAlarm.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbPostAlarm.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPostAlarm.ForeColor = System.Drawing.Color.White;
            this.lbPostAlarm.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbPostAlarm.Highlighted = false;
            this.lbPostAlarm.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbPostAlarm.HotTracked = false;
            this.lbPostAlarm.Location = new System.Drawing.Point(13, 76);
            this.lbPostAlarm.Margin = new System.Windows.Forms.Padding(4);
            this.lbPostAlarm.Name = "lbPostAlarm";
            this.lbPostAlarm.Size = new System.Drawing.Size(103, 22);
            this.lbPostAlarm.TabIndex = 9;
            this.lbPostAlarm.Tag = "LB_POST_ALARM";
            this.lbPostAlarm.Text = "Post-Alarm:";
            // 
            // ComboPostAlarmSeconds
            // 
            this.ComboPostAlarmSeconds.AllString = "All";
            this.ComboPostAlarmSeconds.CheckBoxMode = false;
            this.ComboPostAlarmSeconds.CheckBoxModeRaiseEvent = false;
            this.ComboPostAlarmSeconds.CheckBoxShowAll = false;
            this.ComboPostAlarmSeconds.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.ComboPostAlarmSeconds.ForeColor = System.Drawing.Color.White;
            this.ComboPostAlarmSeconds.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.ComboPostAlarmSeconds.Highlighted = false;
            this.ComboPostAlarmSeconds.ImageList = null;
            this.ComboPostAlarmSeconds.Location = new System.Drawing.Point(122, 73);
            this.ComboPostAlarmSeconds.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ComboPostAlarmSeconds.MaximumSize = new System.Drawing.Size(9999, 24);
            this.ComboPostAlarmSeconds.MinimumSize = new System.Drawing.Size(40, 24);
            this.ComboPostAlarmSeconds.Name = "ComboPostAlarmSeconds";
            this.ComboPostAlarmSeconds.NoneString = "None";
            this.ComboPostAlarmSeconds.SelectedIndex = -1;
            this.ComboPostAlarmSeconds.Size = new System.Drawing.Size(58, 24);
            this.ComboPostAlarmSeconds.TabIndex = 8;
            this.ComboPostAlarmSeconds.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // lbPreAlarmSeconds
            // 
            this.lbPreAlarmSeconds.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbPreAlarmSeconds.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbPreAlarmSeconds.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPreAlarmSeconds.ForeColor = System.Drawing.Color.White;
            this.lbPreAlarmSeconds.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbPreAlarmSeconds.Highlighted = false;
            this.lbPreAlarmSeconds.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbPreAlarmSeconds.HotTracked = false;
            this.lbPreAlarmSeconds.Location = new System.Drawing.Point(386, 46);
            this.lbPreAlarmSeconds.Margin = new System.Windows.Forms.Padding(4);
            this.lbPreAlarmSeconds.Name = "lbPreAlarmSeconds";
            this.lbPreAlarmSeconds.Size = new System.Drawing.Size(65, 22);
            this.lbPreAlarmSeconds.TabIndex = 7;
            this.lbPreAlarmSeconds.Tag = "LB_SECONDS";
            this.lbPreAlarmSeconds.Text = "Seconds";
            // 
            // ComboPreAlarmSeconds
            // 
            this.ComboPreAlarmSeconds.AllString = "All";
            this.ComboPreAlarmSeconds.CheckBoxMode = false;
            this.ComboPreAlarmSeconds.CheckBoxModeRaiseEvent = false;
            this.ComboPreAlarmSeconds.CheckBoxShowAll = false;
            this.ComboPreAlarmSeconds.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.ComboPreAlarmSeconds.ForeColor = System.Drawing.Color.White;
            this.ComboPreAlarmSeconds.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.ComboPreAlarmSeconds.Highlighted = false;
            this.ComboPreAlarmSeconds.ImageList = null;
            this.ComboPreAlarmSeconds.Location = new System.Drawing.Point(320, 43);
            this.ComboPreAlarmSeconds.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ComboPreAlarmSeconds.MaximumSize = new System.Drawing.Size(9999, 24);
            this.ComboPreAlarmSeconds.MinimumSize = new System.Drawing.Size(40, 24);
            this.ComboPreAlarmSeconds.Name = "ComboPreAlarmSeconds";
            this.ComboPreAlarmSeconds.NoneString = "None";
            this.ComboPreAlarmSeconds.SelectedIndex = -1;
            this.ComboPreAlarmSeconds.Size = new System.Drawing.Size(58, 24);
            this.ComboPreAlarmSeconds.TabIndex = 6;
            this.ComboPreAlarmSeconds.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // lbPreAlarmFps
            // 
            this.lbPreAlarmFps.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbPreAlarmFps.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbPreAlarmFps.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPreAlarmFps.ForeColor = System.Drawing.Color.White;
            this.lbPreAlarmFps.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbPreAlarmFps.Highlighted = false;
            this.lbPreAlarmFps.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbPreAlarmFps.HotTracked = false;
            this.lbPreAlarmFps.Location = new System.Drawing.Point(189, 46);
            this.lbPreAlarmFps.Margin = new System.Windows.Forms.Padding(4);
            this.lbPreAlarmFps.Name = "lbPreAlarmFps";
            this.lbPreAlarmFps.Size = new System.Drawing.Size(126, 22);
            this.lbPreAlarmFps.TabIndex = 5;
            this.lbPreAlarmFps.Tag = "LB_IMAGES_SEC_DURING";
            this.lbPreAlarmFps.Text = "Images/sec During";
            // 
            // lbPreAlarm
            // 
            this.lbPreAlarm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbPreAlarm.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbPreAlarm.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPreAlarm.ForeColor = System.Drawing.Color.White;
            this.lbPreAlarm.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbPreAlarm.Highlighted = false;
            this.lbPreAlarm.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbPreAlarm.HotTracked = false;
            this.lbPreAlarm.Location = new System.Drawing.Point(13, 46);
            this.lbPreAlarm.Margin = new System.Windows.Forms.Padding(4);
            this.lbPreAlarm.Name = "lbPreAlarm";
            this.lbPreAlarm.Size = new System.Drawing.Size(103, 22);
            this.lbPreAlarm.TabIndex = 4;
            this.lbPreAlarm.Tag = "LB_PRE_ALARM";
            this.lbPreAlarm.Text = "Pre-Alarm:";
            // 
            // ComboPreAlarmFps
            // 
            this.ComboPreAlarmFps.AllString = "All";
            this.ComboPreAlarmFps.CheckBoxMode = false;
            this.ComboPreAlarmFps.CheckBoxModeRaiseEvent = false;
            this.ComboPreAlarmFps.CheckBoxShowAll = false;
            this.ComboPreAlarmFps.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.ComboPreAlarmFps.ForeColor = System.Drawing.Color.White;
            this.ComboPreAlarmFps.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.ComboPreAlarmFps.Highlighted = false;
            this.ComboPreAlarmFps.ImageList = null;
            this.ComboPreAlarmFps.Location = new System.Drawing.Point(122, 43);
            this.ComboPreAlarmFps.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ComboPreAlarmFps.MaximumSize = new System.Drawing.Size(9999, 24);
            this.ComboPreAlarmFps.MinimumSize = new System.Drawing.Size(40, 24);
            this.ComboPreAlarmFps.Name = "ComboPreAlarmFps";
            this.ComboPreAlarmFps.NoneString = "None";
            this.ComboPreAlarmFps.SelectedIndex = -1;
            this.ComboPreAlarmFps.Size = new System.Drawing.Size(58, 24);
            this.ComboPreAlarmFps.TabIndex = 3;
            this.ComboPreAlarmFps.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // lbEvent2ImgSec
            // 
            this.lbEvent2ImgSec.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbEvent2ImgSec.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbEvent2ImgSec.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbEvent2ImgSec.ForeColor = System.Drawing.Color.White;
            this.lbEvent2ImgSec.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbEvent2ImgSec.Highlighted = false;
            this.lbEvent2ImgSec.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbEvent2ImgSec.HotTracked = false;
            this.lbEvent2ImgSec.Location = new System.Drawing.Point(189, 16);
            this.lbEvent2ImgSec.Margin = new System.Windows.Forms.Padding(4);
            this.lbEvent2ImgSec.Name = "lbEvent2ImgSec";
            this.lbEvent2ImgSec.Size = new System.Drawing.Size(114, 22);
            this.lbEvent2ImgSec.TabIndex = 2;
            this.lbEvent2ImgSec.Tag = "LB_IMAGES_SEC";
            this.lbEvent2ImgSec.Text = "Images/sec";
            // 
            // ComboEventFps2
            // 
            this.ComboEventFps2.AllString = "All";
            this.ComboEventFps2.CheckBoxMode = false;
            this.ComboEventFps2.CheckBoxModeRaiseEvent = false;
            this.ComboEventFps2.CheckBoxShowAll = false;
            this.ComboEventFps2.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.ComboEventFps2.ForeColor = System.Drawing.Color.White;
            this.ComboEventFps2.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.ComboEventFps2.Highlighted = false;
            this.ComboEventFps2.ImageList = null;
            this.ComboEventFps2.Location = new System.Drawing.Point(122, 13);
            this.ComboEventFps2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ComboEventFps2.MaximumSize = new System.Drawing.Size(9999, 24);
            this.ComboEventFps2.MinimumSize = new System.Drawing.Size(40, 24);
            this.ComboEventFps2.Name = "ComboEventFps2";
            this.ComboEventFps2.NoneString = "None";
            this.ComboEventFps2.SelectedIndex = -1;
            this.ComboEventFps2.Size = new System.Drawing.Size(58, 24);
            this.ComboEventFps2.TabIndex = 1;
            this.ComboEventFps2.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            this.ComboEventFps2.SelectedIndexChanged += new GarneNix.SimpleEventHandler(this.ComboEventFps2_SelectedIndexChanged);
            // 
            // lbOnEvent2
            // 
            this.lbOnEvent2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbOnEvent2.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbOnEvent2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbOnEvent2.ForeColor = System.Drawing.Color.White;
            this.lbOnEvent2.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbOnEvent2.Highlighted = false;
            this.lbOnEvent2.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbOnEvent2.HotTracked = false;
            this.lbOnEvent2.Location = new System.Drawing.Point(13, 16);
            this.lbOnEvent2.Margin = new System.Windows.Forms.Padding(4);
            this.lbOnEvent2.Name = "lbOnEvent2";
            this.lbOnEvent2.Size = new System.Drawing.Size(104, 22);
            this.lbOnEvent2.TabIndex = 0;
            this.lbOnEvent2.Tag = "LB_ON_EVENT";
            this.lbOnEvent2.Text = "On Event:";
            // 
            // rbOptionDisable
            // 
            this.rbOptionDisable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.rbOptionDisable.Checked = true;
            this.rbOptionDisable.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbOptionDisable.Location = new System.Drawing.Point(38, 8);
            this.rbOptionDisable.MaximumSize = new System.Drawing.Size(9999, 22);
            this.rbOptionDisable.MinimumSize = new System.Drawing.Size(14, 22);
            this.rbOptionDisable.Name = "rbOptionDisable";
            this.rbOptionDisable.Size = new System.Drawing.Size(312, 22);
            this.rbOptionDisable.TabIndex = 0;
            this.rbOptionDisable.Tag = "BTN_DISABLE_REC";
            this.rbOptionDisable.Text = "Disable Recording";
            this.rbOptionDisable.CheckedChanged += new GalraRo.VstRadioButtonV01.CheckedChangedHandler(this.rbOptionDisable_CheckedChanged);
            // 
            // rbOptionOnEvent
            // 
            this.rbOptionOnEvent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.rbOptionOnEvent.Checked = true;
            this.rbOptionOnEvent.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbOptionOnEvent.Location = new System.Drawing.Point(38, 64);
            this.rbOptionOnEvent.MaximumSize = new System.Drawing.Size(9999, 22);
            this.rbOptionOnEvent.MinimumSize = new System.Drawing.Size(14, 22);
            this.rbOptionOnEvent.Name = "rbOptionOnEvent";
            this.rbOptionOnEvent.Size = new System.Drawing.Size(312, 22);
            this.rbOptionOnEvent.TabIndex = 2;
            this.rbOptionOnEvent.Tag = "BTN_EVENT_REC";
            this.rbOptionOnEvent.Text = "On Event Recording";
            this.rbOptionOnEvent.CheckedChanged += new GalraRo.VstRadioButtonV01.CheckedChangedHandler(this.rbOptionOnEvent_CheckedChanged);
            // 
            // rbOptionContinuous
            // 
            this.rbOptionContinuous.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.rbOptionContinuous.Checked = true;
            this.rbOptionContinuous.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbOptionContinuous.Location = new System.Drawing.Point(38, 36);
            this.rbOptionContinuous.MaximumSize = new System.Drawing.Size(9999, 22);
            this.rbOptionContinuous.MinimumSize = new System.Drawing.Size(14, 22);
            this.rbOptionContinuous.Name = "rbOptionContinuous";
            this.rbOptionContinuous.Size = new System.Drawing.Size(312, 22);
            this.rbOptionContinuous.TabIndex = 1;
            this.rbOptionContinuous.Tag = "BTN_CONTINUOUS_REC";
            this.rbOptionContinuous.Text = "Continuous Recording";
            this.rbOptionContinuous.CheckedChanged += new GalraRo.VstRadioButtonV01.CheckedChangedHandler(this.rbOptionContinuous_CheckedChanged);
            // 
            // panelSystem
            // 
            this.panelSystem.Controls.Add(this.ListDisks);
            this.panelSystem.Controls.Add(this.lbRecordingDrives);
            this.panelSystem.Location = new System.Drawing.Point(0, 104);
            this.panelSystem.Name = "panelSystem";
            this.panelSystem.Size = new System.Drawing.Size(845, 250);
            this.panelSystem.TabIndex = 0;
            // 
            // ListDisks
            // 
            this.ListDisks.AutoAdjustLastColWidth = true;
            this.ListDisks.AutoHideScrollbar = false;
            this.ListDisks.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.ListDisks.BtnAddAsIcon = false;
            this.ListDisks.BtnAddVisible = true;
            this.ListDisks.BtnCustom1Visible = false;
            this.ListDisks.BtnCustom2Visible = false;
            this.ListDisks.BtnDeleteAsIcon = false;
            this.ListDisks.BtnDeleteVisible = true;
            this.ListDisks.BtnHorizontalPadding = 6;
            this.ListDisks.BtnModifyVisible = false;
            this.ListDisks.BtnUpDownVisible = false;
            this.ListDisks.BtnVerticalPadding = 0;
            this.ListDisks.ComboBoxMode = false;
            this.ListDisks.DoubleClickEditable = true;
            this.ListDisks.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ListDisks.GridFont = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ListDisks.Header = "Drives";
            this.ListDisks.HeaderVisible = true;
            this.ListDisks.ImageList = null;
            this.ListDisks.IndiceColAsIcon = true;
            this.ListDisks.IndiceColVisible = false;
            this.ListDisks.IndiceColWidth = 25;
            this.ListDisks.IndiceHeader = " ";
            this.ListDisks.Location = new System.Drawing.Point(29, 37);
            this.ListDisks.LockedRows = 0;
            this.ListDisks.Name = "ListDisks";
            this.ListDisks.Size = new System.Drawing.Size(355, 197);
            this.ListDisks.TabIndex = 5;
            this.ListDisks.TagBtnAdd = "";
            this.ListDisks.TagBtnCustom1 = "";
            this.ListDisks.TagBtnCustom2 = "";
            this.ListDisks.TagBtnDelete = "";
            this.ListDisks.TagBtnModify = "";
            this.ListDisks.TextBtnAdd = "Add...";
            this.ListDisks.TextBtnCustom1 = "Set";
            this.ListDisks.TextBtnCustom2 = "Test";
            this.ListDisks.TextBtnDelete = "Delete";
            this.ListDisks.TextBtnModify = "Modify...";
            this.ListDisks.UseSmallButtons = false;
            this.ListDisks.ButtonAdd += new GarneNix.SimpleEventHandler(this.ListDisks_ButtonAdd);
            this.ListDisks.ButtonDelete += new GarneNix.SimpleEventHandler(this.ListDisks_ButtonDelete);
            // 
            // lbRecordingDrives
            // 
            this.lbRecordingDrives.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbRecordingDrives.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbRecordingDrives.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRecordingDrives.ForeColor = System.Drawing.Color.White;
            this.lbRecordingDrives.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbRecordingDrives.Highlighted = false;
            this.lbRecordingDrives.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbRecordingDrives.HotTracked = false;
            this.lbRecordingDrives.Location = new System.Drawing.Point(28, 11);
            this.lbRecordingDrives.Margin = new System.Windows.Forms.Padding(4);
            this.lbRecordingDrives.Name = "lbRecordingDrives";
            this.lbRecordingDrives.Size = new System.Drawing.Size(165, 22);
            this.lbRecordingDrives.TabIndex = 1;
            this.lbRecordingDrives.Tag = "LB_RECORDING_DRIVES";
            this.lbRecordingDrives.Text = "Recording Drives:";
            // 
            // BtnDuplicate
            // 
            this.BtnDuplicate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnDuplicate.CustomInt1 = 0;
            this.BtnDuplicate.CustomInt2 = 0;
            this.BtnDuplicate.CustomInt3 = 0;
            this.BtnDuplicate.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnDuplicate.FontUseCustom = false;
            this.BtnDuplicate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnDuplicate.Location = new System.Drawing.Point(125, 378);
            this.BtnDuplicate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnDuplicate.Name = "BtnDuplicate";
            this.BtnDuplicate.Size = new System.Drawing.Size(90, 38);
            this.BtnDuplicate.TabIndex = 2;
            this.BtnDuplicate.Tag = "BTN_DUPLICATE";
            this.BtnDuplicate.Text = "Duplicate";
            this.BtnDuplicate.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnDuplicate.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnDuplicate_ButtonClick);
            // 
            // BtnAccept
            // 
            this.BtnAccept.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnAccept.CustomInt1 = 0;
            this.BtnAccept.CustomInt2 = 0;
            this.BtnAccept.CustomInt3 = 0;
            this.BtnAccept.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnAccept.FontUseCustom = false;
            this.BtnAccept.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnAccept.Location = new System.Drawing.Point(658, 378);
            this.BtnAccept.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnAccept.Name = "BtnAccept";
            this.BtnAccept.Size = new System.Drawing.Size(90, 38);
            this.BtnAccept.TabIndex = 3;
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
            this.BtnCancel.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnCancel.FontUseCustom = false;
            this.BtnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnCancel.Location = new System.Drawing.Point(753, 378);
            this.BtnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(90, 38);
            this.BtnCancel.TabIndex = 4;
            this.BtnCancel.Tag = "BTN_CANCEL";
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnCancel.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnCancel_ButtonClick);
            // 
            // BtnDefault
            // 
            this.BtnDefault.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnDefault.CustomInt1 = 0;
            this.BtnDefault.CustomInt2 = 0;
            this.BtnDefault.CustomInt3 = 0;
            this.BtnDefault.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnDefault.FontUseCustom = false;
            this.BtnDefault.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnDefault.Location = new System.Drawing.Point(29, 378);
            this.BtnDefault.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnDefault.Name = "BtnDefault";
            this.BtnDefault.Size = new System.Drawing.Size(90, 38);
            this.BtnDefault.TabIndex = 6;
            this.BtnDefault.Tag = "BTN_DEFAULT";
            this.BtnDefault.Text = "Default";
            this.BtnDefault.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnDefault.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnDefault_ButtonClick);
            // 
            // configCameraSelector1
            // 
            this.configCameraSelector1.AdvancedButtonVisible = false;
            this.configCameraSelector1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.configCameraSelector1.CameraCount = 16;
            this.configCameraSelector1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.configCameraSelector1.Location = new System.Drawing.Point(0, 0);
            this.configCameraSelector1.Name = "configCameraSelector1";
            this.configCameraSelector1.Size = new System.Drawing.Size(857, 86);
            this.configCameraSelector1.SystemButtonVisible = true;
            this.configCameraSelector1.SystemLabel = "System";
            this.configCameraSelector1.TabIndex = 5;
            this.configCameraSelector1.Tag = "LB_DIALOG_TITLE";
            this.configCameraSelector1.Text = "Recording";
            this.configCameraSelector1.TitleVisible = true;
            this.configCameraSelector1.VideoVisible = true;
            this.configCameraSelector1.ButtonCamera += new GarneNix.SimpleEventHandler(this.configCameraSelector1_ButtonCamera);
            this.configCameraSelector1.ButtonSystem += new GarneNix.ButtonEventHandler(this.configCameraSelector1_ButtonSystem);
            // 
            // RecordingDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.configCameraSelector1);
            this.Controls.Add(this.BtnDefault);
            this.Controls.Add(this.panelSystem);
            this.Controls.Add(this.BtnDuplicate);
            this.Controls.Add(this.BtnAccept);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.panelCamera);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "RecordingDlg";
            this.Size = new System.Drawing.Size(932, 815);
            this.Load += new System.EventHandler(this.RecordingDlg_Load);
            this.panelCamera.ResumeLayout(false);
            this.panelNoLicense.ResumeLayout(false);
            this.groupJpegSettings.ResumeLayout(false);
            this.groupJpegSettings.PerformLayout();
            this.groupRecordSettings.ResumeLayout(false);
            this.groupRecordSettings.PerformLayout();
            this.panelContinuous.ResumeLayout(false);
            this.panelOnEvent.ResumeLayout(false);
            this.panelSystem.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private ConfigCameraSelector configCameraSelector1;
        private GalraRo.VstRadioButtonV01 rbOptionDisable;
        private GalraRo.VstRadioButtonV01 rbOptionContinuous;
        private GalraRo.VstRadioButtonV01 rbOptionOnEvent;
        private System.Windows.Forms.Panel panelCamera;
        private GalraRo.VstGroupBoxV01 groupRecordSettings;
        private System.Windows.Forms.Panel panelOnEvent;
        private GalraRo.VstLabelV02 lbPreAlarm;
        private GalraRo.VstComboBoxV03 ComboPreAlarmFps;
        private GalraRo.VstLabelV02 lbEvent2ImgSec;
        private GalraRo.VstComboBoxV03 ComboEventFps2;
        private GalraRo.VstLabelV02 lbOnEvent2;
        private GalraRo.VstLabelV02 lbPreAlarmSeconds;
        private GalraRo.VstComboBoxV03 ComboPreAlarmSeconds;
        private GalraRo.VstLabelV02 lbPreAlarmFps;
        private GalraRo.VstLabelV02 lbPostAlarmSeconds;
        private GalraRo.VstLabelV02 lbPostAlarm;
        private GalraRo.VstComboBoxV03 ComboPostAlarmSeconds;
        private GalraRo.VstGroupBoxV01 groupJpegSettings;
        private GalraRo.VstLabelV02 lbCompression;
        private GalraRo.VstComboBoxV03 ComboResolution;
        private GalraRo.VstLabelV02 lbResolution;
        private System.Windows.Forms.Panel panelContinuous;
        private GalraRo.VstLabelV02 lbEventImgSec;
        private GalraRo.VstLabelV02 lbOnEvent;
        private GalraRo.VstComboBoxV03 ComboEventFps;
        private GalraRo.VstLabelV02 lbIdleImgSec;
        private GalraRo.VstComboBoxV03 ComboIdleFps;
        private GalraRo.VstLabelV02 lbOnIdle;
        private GalraRo.VstButtonV04 BtnAccept;
        private GalraRo.VstButtonV04 BtnCancel;
        private GalraRo.VstButtonV04 BtnDuplicate;
        private System.Windows.Forms.Panel panelNoLicense;
        private GalraRo.VstLabelV02 lbNoLicense;
        private System.Windows.Forms.Panel panelSystem;
        private GalraRo.VstLabelV02 lbRecordingDrives;
        private GalraRo.VstSliderV01 SliderCompression;
        private GalraRo.VstButtonV04 BtnDefault;
        private GalraRo.VstLabelV02 lbCodec;
        private GalraRo.VstLabelV02 lbCodecValue;
        private System.Windows.Forms.Panel panelAlign3;
        private System.Windows.Forms.Panel panelAlign2;
        private System.Windows.Forms.Panel panelAlign1;
        private System.Windows.Forms.Panel panelAlign4;
        private GalraRo.VstLabelV02 lbRecord;
        private GalraRo.ConfigurableList ListDisks;
    }
}
