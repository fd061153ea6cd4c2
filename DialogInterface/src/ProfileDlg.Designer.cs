namespace DialogInterface
    {
    partial class ProfileDlg
        {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose (bool disposing)
            {
            if (disposing && (components != null))
                {
                components.Dispose ();
                }
            base.Dispose (disposing);
            }

        private void InitializeComponent ()
            {
            this.components = new System.ComponentModel.Container ();
            this.configCameraSelector1 = new DialogInterface.ConfigCameraSelector ();
            this.panelVideoWnd = new System.Windows.Forms.Panel ();
            this.videoWnd1 = new GalraRo.VideoWnd ();
            this.lbPattern = new GalraRo.VstLabelV02 (this.components);
            this.comboPattern = new GalraRo.VstComboBoxV03 ();
            this.BtnPattern = new GalraRo.VstButtonV04 ();
            this.BtnResetPattern = new GalraRo.VstButtonV04 ();
            this.lbHomePreset = new GalraRo.VstLabelV02 (this.components);
            this.comboHomePreset = new GalraRo.VstComboBoxV03 ();
            this.groupTimings = new GalraRo.VstGroupBoxV01 ();
            this.lbExternalPtz = new GalraRo.VstLabelV02 (this.components);
            this.tbExternalPtz = new GalraRo.VstTextBoxV01 ();
            this.lbManualPtz = new GalraRo.VstLabelV02 (this.components);
            this.tbManualPtz = new GalraRo.VstTextBoxV01 ();
            this.lbTourPreset = new GalraRo.VstLabelV02 (this.components);
            this.tbTourPreset = new GalraRo.VstTextBoxV01 ();
            this.lbReturnHome = new GalraRo.VstLabelV02 (this.components);
            this.tbReturnHome = new GalraRo.VstTextBoxV01 ();
            this.lbTrackingLimit = new GalraRo.VstLabelV02 (this.components);
            this.tbTrackingLimit = new GalraRo.VstTextBoxV01 ();
            this.lbUnzoom = new GalraRo.VstLabelV02 (this.components);
            this.tbUnzoom = new GalraRo.VstTextBoxV01 ();
            this.groupTracking = new GalraRo.VstGroupBoxV01 ();
            this.lbTrackingFixed = new GalraRo.VstLabelV02 (this.components);
            this.comboTrackingFixed = new GalraRo.VstComboBoxV03 ();
            this.lbTrackingPtz = new GalraRo.VstLabelV02 (this.components);
            this.comboTrackingPtz = new GalraRo.VstComboBoxV03 ();
            this.lbTour = new GalraRo.VstLabelV02 (this.components);
            this.comboTour = new GalraRo.VstComboBoxV03 ();
            this.lbMask = new GalraRo.VstLabelV02 (this.components);
            this.comboMask = new GalraRo.VstComboBoxV03 ();
            this.lbAlarm = new GalraRo.VstLabelV02 (this.components);
            this.comboAlarm = new GalraRo.VstComboBoxV03 ();
            this.lbDetection = new GalraRo.VstLabelV02 (this.components);
            this.comboDetection = new GalraRo.VstComboBoxV03 ();
            this.lbTransition = new GalraRo.VstLabelV02 (this.components);
            this.comboTransition = new GalraRo.VstComboBoxV03 ();
            this.lbMotion = new GalraRo.VstLabelV02 (this.components);
            this.comboMotion = new GalraRo.VstComboBoxV03 ();
            this.lbVideoAdjust = new GalraRo.VstLabelV02 (this.components);
            this.comboVideoAdjust = new GalraRo.VstComboBoxV03 ();
            this.BtnAccept = new GalraRo.VstButtonV04 ();
            this.BtnCancel = new GalraRo.VstButtonV04 ();
            this.panelVideoWnd.SuspendLayout ();
            this.groupTimings.SuspendLayout ();
            this.groupTracking.SuspendLayout ();
            this.SuspendLayout ();
            // 
            // configCameraSelector1
            // 
            this.configCameraSelector1.AdvancedButtonVisible = false;
            this.configCameraSelector1.CameraCount = 16;
            this.configCameraSelector1.Location = new System.Drawing.Point (0, 0);
            this.configCameraSelector1.Name = "configCameraSelector1";
            this.configCameraSelector1.Size = new System.Drawing.Size (881, 86);
            this.configCameraSelector1.SystemButtonVisible = false;
            this.configCameraSelector1.TabIndex = 0;
            this.configCameraSelector1.Tag = "LB_DIALOG_TITLE";
            this.configCameraSelector1.Text = "Profile";
            this.configCameraSelector1.TitleVisible = true;
            this.configCameraSelector1.VideoVisible = true;
            this.configCameraSelector1.ButtonCamera += new GarneNix.SimpleEventHandler (this.configCameraSelector1_ButtonCamera);
            // 
            // panelVideoWnd
            // 
            this.panelVideoWnd.BackColor = System.Drawing.Color.Silver;
            this.panelVideoWnd.Controls.Add (this.videoWnd1);
            this.panelVideoWnd.Location = new System.Drawing.Point (9, 100);
            this.panelVideoWnd.Name = "panelVideoWnd";
            this.panelVideoWnd.Size = new System.Drawing.Size (426, 322);
            this.panelVideoWnd.TabIndex = 1;
            // 
            // videoWnd1
            // 
            this.videoWnd1.BackColor = System.Drawing.Color.Black;
            this.videoWnd1.Location = new System.Drawing.Point (1, 1);
            this.videoWnd1.Name = "videoWnd1";
            this.videoWnd1.Size = new System.Drawing.Size (424, 320);
            this.videoWnd1.TabStop = false;
            // 
            // lbPattern
            // 
            this.lbPattern.Location = new System.Drawing.Point (457, 100);
            this.lbPattern.Name = "lbPattern";
            this.lbPattern.Size = new System.Drawing.Size (240, 22);
            this.lbPattern.Tag = "LB_PROFILE";
            this.lbPattern.Text = "Profile";
            // 
            // comboPattern
            // 
            this.comboPattern.Location = new System.Drawing.Point (457, 124);
            this.comboPattern.Name = "comboPattern";
            this.comboPattern.Size = new System.Drawing.Size (240, 24);
            this.comboPattern.TabIndex = 2;
            this.comboPattern.SelectedIndexChanged += new GarneNix.SimpleEventHandler (this.comboPattern_SelectedIndexChanged);
            // 
            // BtnPattern
            // 
            this.BtnPattern.Location = new System.Drawing.Point (703, 120);
            this.BtnPattern.Name = "BtnPattern";
            this.BtnPattern.Size = new System.Drawing.Size (76, 32);
            this.BtnPattern.TabIndex = 3;
            this.BtnPattern.Tag = "BTN_EDIT_PATTERN";
            this.BtnPattern.Text = "Edit...";
            this.BtnPattern.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler (this.BtnPattern_ButtonClick);
            // 
            // BtnResetPattern
            // 
            this.BtnResetPattern.Location = new System.Drawing.Point (785, 120);
            this.BtnResetPattern.Name = "BtnResetPattern";
            this.BtnResetPattern.Size = new System.Drawing.Size (76, 32);
            this.BtnResetPattern.TabIndex = 4;
            this.BtnResetPattern.Tag = "BTN_RESET_PATTERN";
            this.BtnResetPattern.Text = "Reset";
            this.BtnResetPattern.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler (this.BtnResetPattern_ButtonClick);
            // 
            // lbHomePreset
            // 
            this.lbHomePreset.Location = new System.Drawing.Point (457, 166);
            this.lbHomePreset.Name = "lbHomePreset";
            this.lbHomePreset.Size = new System.Drawing.Size (155, 22);
            this.lbHomePreset.Tag = "LB_HOME_PRESET";
            this.lbHomePreset.Text = "Home Position:";
            // 
            // comboHomePreset
            // 
            this.comboHomePreset.Location = new System.Drawing.Point (617, 163);
            this.comboHomePreset.Name = "comboHomePreset";
            this.comboHomePreset.Size = new System.Drawing.Size (244, 24);
            this.comboHomePreset.TabIndex = 5;
            this.comboHomePreset.SelectedIndexChanged += new GarneNix.SimpleEventHandler (this.comboHomePreset_SelectedIndexChanged);
            // 
            // groupTimings
            // 
            this.groupTimings.Controls.Add (this.lbExternalPtz);
            this.groupTimings.Controls.Add (this.tbExternalPtz);
            this.groupTimings.Controls.Add (this.lbManualPtz);
            this.groupTimings.Controls.Add (this.tbManualPtz);
            this.groupTimings.Controls.Add (this.lbTourPreset);
            this.groupTimings.Controls.Add (this.tbTourPreset);
            this.groupTimings.Controls.Add (this.lbReturnHome);
            this.groupTimings.Controls.Add (this.tbReturnHome);
            this.groupTimings.Controls.Add (this.lbTrackingLimit);
            this.groupTimings.Controls.Add (this.tbTrackingLimit);
            this.groupTimings.Controls.Add (this.lbUnzoom);
            this.groupTimings.Controls.Add (this.tbUnzoom);
            this.groupTimings.Location = new System.Drawing.Point (457, 200);
            this.groupTimings.Name = "groupTimings";
            this.groupTimings.Size = new System.Drawing.Size (404, 232);
            this.groupTimings.TabIndex = 6;
            this.groupTimings.Tag = "LB_TIMINGS";
            this.groupTimings.Text = "Timings (sec)";
            // 
            // lbExternalPtz
            // 
            this.lbExternalPtz.Location = new System.Drawing.Point (15, 33);
            this.lbExternalPtz.Name = "lbExternalPtz";
            this.lbExternalPtz.Size = new System.Drawing.Size (280, 22);
            this.lbExternalPtz.Tag = "LB_EXTERNAL_PTZ_TIME";
            this.lbExternalPtz.Text = "External PTZ control timeout:";
            // 
            // tbExternalPtz
            // 
            this.tbExternalPtz.Location = new System.Drawing.Point (300, 30);
            this.tbExternalPtz.MaxLength = 5;
            this.tbExternalPtz.Name = "tbExternalPtz";
            this.tbExternalPtz.NumericOnly = true;
            this.tbExternalPtz.Size = new System.Drawing.Size (80, 23);
            this.tbExternalPtz.TabIndex = 0;
            // 
            // lbManualPtz
            // 
            this.lbManualPtz.Location = new System.Drawing.Point (15, 66);
            this.lbManualPtz.Name = "lbManualPtz";
            this.lbManualPtz.Size = new System.Drawing.Size (280, 22);
            this.lbManualPtz.Tag = "LB_MANUAL_PTZ_TIME";
            this.lbManualPtz.Text = "Manual PTZ control timeout:";
            // 
            // tbManualPtz
            // 
            this.tbManualPtz.Location = new System.Drawing.Point (300, 63);
            this.tbManualPtz.MaxLength = 5;
            this.tbManualPtz.Name = "tbManualPtz";
            this.tbManualPtz.NumericOnly = true;
            this.tbManualPtz.Size = new System.Drawing.Size (80, 23);
            this.tbManualPtz.TabIndex = 1;
            // 
            // lbTourPreset
            // 
            this.lbTourPreset.Location = new System.Drawing.Point (15, 99);
            this.lbTourPreset.Name = "lbTourPreset";
            this.lbTourPreset.Size = new System.Drawing.Size (280, 22);
            this.lbTourPreset.Tag = "LB_TOUR_PRESET_TIME";
            this.lbTourPreset.Text = "Time at each tour preset:";
            // 
            // tbTourPreset
            // 
            this.tbTourPreset.Location = new System.Drawing.Point (300, 96);
            this.tbTourPreset.MaxLength = 5;
            this.tbTourPreset.Name = "tbTourPreset";
            this.tbTourPreset.NumericOnly = true;
            this.tbTourPreset.Size = new System.Drawing.Size (80, 23);
            this.tbTourPreset.TabIndex = 2;
            // 
            // lbReturnHome
            // 
            this.lbReturnHome.Location = new System.Drawing.Point (15, 132);
            this.lbReturnHome.Name = "lbReturnHome";
            this.lbReturnHome.Size = new System.Drawing.Size (280, 22);
            this.lbReturnHome.Tag = "LB_RETURN_HOME_TIME";
            this.lbReturnHome.Text = "Return to home position after:";
            // 
            // tbReturnHome
            // 
            this.tbReturnHome.Location = new System.Drawing.Point (300, 129);
            this.tbReturnHome.MaxLength = 5;
            this.tbReturnHome.Name = "tbReturnHome";
            this.tbReturnHome.NumericOnly = true;
            this.tbReturnHome.Size = new System.Drawing.Size (80, 23);
            this.tbReturnHome.TabIndex = 3;
            // 
            // lbTrackingLimit
            // 
            this.lbTrackingLimit.Location = new System.Drawing.Point (15, 165);
            this.lbTrackingLimit.Name = "lbTrackingLimit";
            this.lbTrackingLimit.Size = new System.Drawing.Size (280, 22);
            this.lbTrackingLimit.Tag = "LB_TRACKING_LIMIT";
            this.lbTrackingLimit.Text = "Tracking time limit:";
            // 
            // tbTrackingLimit
            // 
            this.tbTrackingLimit.Location = new System.Drawing.Point (300, 162);
            this.tbTrackingLimit.MaxLength = 5;
            this.tbTrackingLimit.Name = "tbTrackingLimit";
            this.tbTrackingLimit.NumericOnly = true;
            this.tbTrackingLimit.Size = new System.Drawing.Size (80, 23);
            this.tbTrackingLimit.TabIndex = 4;
            // 
            // lbUnzoom
            // 
            this.lbUnzoom.Location = new System.Drawing.Point (15, 198);
            this.lbUnzoom.Name = "lbUnzoom";
            this.lbUnzoom.Size = new System.Drawing.Size (280, 22);
            this.lbUnzoom.Tag = "LB_UNZOOM_TIME";
            this.lbUnzoom.Text = "Unzoom after:";
            // 
            // tbUnzoom
            // 
            this.tbUnzoom.Location = new System.Drawing.Point (300, 195);
            this.tbUnzoom.MaxLength = 5;
            this.tbUnzoom.Name = "tbUnzoom";
            this.tbUnzoom.NumericOnly = true;
            this.tbUnzoom.Size = new System.Drawing.Size (80, 23);
            this.tbUnzoom.TabIndex = 5;
            // 
            // groupTracking
            // 
            this.groupTracking.Controls.Add (this.lbTrackingFixed);
            this.groupTracking.Controls.Add (this.comboTrackingFixed);
            this.groupTracking.Controls.Add (this.lbTrackingPtz);
            this.groupTracking.Controls.Add (this.comboTrackingPtz);
            this.groupTracking.Location = new System.Drawing.Point (457, 440);
            this.groupTracking.Name = "groupTracking";
            this.groupTracking.Size = new System.Drawing.Size (404, 98);
            this.groupTracking.TabIndex = 7;
            this.groupTracking.Tag = "LB_TRACKING_MODE";
            this.groupTracking.Text = "Tracking Mode";
            // 
            // lbTrackingFixed
            // 
            this.lbTrackingFixed.Location = new System.Drawing.Point (15, 33);
            this.lbTrackingFixed.Name = "lbTrackingFixed";
            this.lbTrackingFixed.Size = new System.Drawing.Size (180, 22);
            this.lbTrackingFixed.Tag = "LB_TRACKING_FIXED";
            this.lbTrackingFixed.Text = "Fixed cameras:";
            // 
            // comboTrackingFixed
            // 
            this.comboTrackingFixed.Location = new System.Drawing.Point (200, 30);
            this.comboTrackingFixed.Name = "comboTrackingFixed";
            this.comboTrackingFixed.Size = new System.Drawing.Size (180, 24);
            this.comboTrackingFixed.TabIndex = 0;
            // 
            // lbTrackingPtz
            // 
            this.lbTrackingPtz.Location = new System.Drawing.Point (15, 66);
            this.lbTrackingPtz.Name = "lbTrackingPtz";
            this.lbTrackingPtz.Size = new System.Drawing.Size (180, 22);
            this.lbTrackingPtz.Tag = "LB_TRACKING_PTZ";
            this.lbTrackingPtz.Text = "PTZ cameras:";
            // 
            // comboTrackingPtz
            // 
            this.comboTrackingPtz.Location = new System.Drawing.Point (200, 63);
            this.comboTrackingPtz.Name = "comboTrackingPtz";
            this.comboTrackingPtz.Size = new System.Drawing.Size (180, 24);
            this.comboTrackingPtz.TabIndex = 1;
            // 
            // lbTour
            // 
            this.lbTour.Location = new System.Drawing.Point (9, 439);
            this.lbTour.Name = "lbTour";
            this.lbTour.Size = new System.Drawing.Size (170, 22);
            this.lbTour.Tag = "LB_TOUR";
            this.lbTour.Text = "Tour:";
            // 
            // comboTour
            // 
            this.comboTour.Location = new System.Drawing.Point (185, 436);
            this.comboTour.Name = "comboTour";
            this.comboTour.Size = new System.Drawing.Size (250, 24);
            this.comboTour.TabIndex = 10;
            // 
            // lbMask
            // 
            this.lbMask.Location = new System.Drawing.Point (9, 468);
            this.lbMask.Name = "lbMask";
            this.lbMask.Size = new System.Drawing.Size (170, 22);
            this.lbMask.Tag = "LB_MASK";
            this.lbMask.Text = "Masking:";
            // 
            // comboMask
            // 
            this.comboMask.Location = new System.Drawing.Point (185, 465);
            this.comboMask.Name = "comboMask";
            this.comboMask.Size = new System.Drawing.Size (250, 24);
            this.comboMask.TabIndex = 11;
            // 
            // lbAlarm
            // 
            this.lbAlarm.Location = new System.Drawing.Point (9, 497);
            this.lbAlarm.Name = "lbAlarm";
            this.lbAlarm.Size = new System.Drawing.Size (170, 22);
            this.lbAlarm.Tag = "LB_ALARM";
            this.lbAlarm.Text = "Alarm:";
            // 
            // comboAlarm
            // 
            this.comboAlarm.Location = new System.Drawing.Point (185, 494);
            this.comboAlarm.Name = "comboAlarm";
            this.comboAlarm.Size = new System.Drawing.Size (250, 24);
            this.comboAlarm.TabIndex = 12;
            // 
            // lbDetection
            // 
            this.lbDetection.Location = new System.Drawing.Point (9, 526);
            this.lbDetection.Name = "lbDetection";
            this.lbDetection.Size = new System.Drawing.Size (170, 22);
            this.lbDetection.Tag = "LB_DETECTION";
            this.lbDetection.Text = "Detection:";
            // 
            // comboDetection
            // 
            this.comboDetection.Location = new System.Drawing.Point (185, 523);
            this.comboDetection.Name = "comboDetection";
            this.comboDetection.Size = new System.Drawing.Size (250, 24);
            this.comboDetection.TabIndex = 13;
            // 
            // lbTransition
            // 
            this.lbTransition.Location = new System.Drawing.Point (9, 555);
            this.lbTransition.Name = "lbTransition";
            this.lbTransition.Size = new System.Drawing.Size (170, 22);
            this.lbTransition.Tag = "LB_TRANSITION";
            this.lbTransition.Text = "Transition:";
            // 
            // comboTransition
            // 
            this.comboTransition.Location = new System.Drawing.Point (185, 552);
            this.comboTransition.Name = "comboTransition";
            this.comboTransition.Size = new System.Drawing.Size (250, 24);
            this.comboTransition.TabIndex = 14;
            // 
            // lbMotion
            // 
            this.lbMotion.Location = new System.Drawing.Point (9, 584);
            this.lbMotion.Name = "lbMotion";
            this.lbMotion.Size = new System.Drawing.Size (170, 22);
            this.lbMotion.Tag = "LB_MOTION";
            this.lbMotion.Text = "Motion zones:";
            // 
            // comboMotion
            // 
            this.comboMotion.Location = new System.Drawing.Point (185, 581);
            this.comboMotion.Name = "comboMotion";
            this.comboMotion.Size = new System.Drawing.Size (250, 24);
            this.comboMotion.TabIndex = 15;
            // 
            // lbVideoAdjust
            // 
            this.lbVideoAdjust.Location = new System.Drawing.Point (9, 613);
            this.lbVideoAdjust.Name = "lbVideoAdjust";
            this.lbVideoAdjust.Size = new System.Drawing.Size (170, 22);
            this.lbVideoAdjust.Tag = "LB_VIDEO_ADJUST";
            this.lbVideoAdjust.Text = "Video adjustment:";
            // 
            // comboVideoAdjust
            // 
            this.comboVideoAdjust.Location = new System.Drawing.Point (185, 610);
            this.comboVideoAdjust.Name = "comboVideoAdjust";
            this.comboVideoAdjust.Size = new System.Drawing.Size (250, 24);
            this.comboVideoAdjust.TabIndex = 16;
            // 
            // BtnAccept
            // 
            this.BtnAccept.Location = new System.Drawing.Point (676, 598);
            this.BtnAccept.Name = "BtnAccept";
            this.BtnAccept.Size = new System.Drawing.Size (90, 38);
            this.BtnAccept.TabIndex = 8;
            this.BtnAccept.Tag = "BTN_ACCEPT";
            this.BtnAccept.Text = "Accept";
            this.BtnAccept.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler (this.BtnAccept_ButtonClick);
            // 
            // BtnCancel
            // 
            this.BtnCancel.Location = new System.Drawing.Point (771, 598);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size (90, 38);
            this.BtnCancel.TabIndex = 9;
            this.BtnCancel.Tag = "BTN_CANCEL";
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler (this.BtnCancel_ButtonClick);
            // 
            // ProfileDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF (96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = ValvoLia.SkinColor.Bkg;
            this.ForeColor = ValvoLia.SkinColor.Text;
            this.Controls.Add (this.configCameraSelector1);
            this.Controls.Add (this.panelVideoWnd);
            this.Controls.Add (this.lbPattern);
            this.Controls.Add (this.comboPattern);
            this.Controls.Add (this.BtnPattern);
            this.Controls.Add (this.BtnResetPattern);
            this.Controls.Add (this.lbHomePreset);
            this.Controls.Add (this.comboHomePreset);
            this.Controls.Add (this.groupTimings);
            this.Controls.Add (this.groupTracking);
            this.Controls.Add (this.lbTour);
            this.Controls.Add (this.comboTour);
            this.Controls.Add (this.lbMask);
            this.Controls.Add (this.comboMask);
            this.Controls.Add (this.lbAlarm);
            this.Controls.Add (this.comboAlarm);
            this.Controls.Add (this.lbDetection);
            this.Controls.Add (this.comboDetection);
            this.Controls.Add (this.lbTransition);
            this.Controls.Add (this.comboTransition);
            this.Controls.Add (this.lbMotion);
            this.Controls.Add (this.comboMotion);
            this.Controls.Add (this.lbVideoAdjust);
            this.Controls.Add (this.comboVideoAdjust);
            this.Controls.Add (this.BtnAccept);
            this.Controls.Add (this.BtnCancel);
            this.Font = new System.Drawing.Font ("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ProfileDlg";
            this.Size = new System.Drawing.Size (881, 644);
            this.panelVideoWnd.ResumeLayout (false);
            this.groupTimings.ResumeLayout (false);
            this.groupTracking.ResumeLayout (false);
            this.ResumeLayout (false);
            }

        private DialogInterface.ConfigCameraSelector configCameraSelector1;
        private System.Windows.Forms.Panel panelVideoWnd;
        private GalraRo.VideoWnd videoWnd1;
        private GalraRo.VstLabelV02 lbPattern;
        private GalraRo.VstComboBoxV03 comboPattern;
        private GalraRo.VstButtonV04 BtnPattern;
        private GalraRo.VstButtonV04 BtnResetPattern;
        private GalraRo.VstLabelV02 lbHomePreset;
        private GalraRo.VstComboBoxV03 comboHomePreset;
        private GalraRo.VstGroupBoxV01 groupTimings;
        private GalraRo.VstLabelV02 lbExternalPtz;
        private GalraRo.VstTextBoxV01 tbExternalPtz;
        private GalraRo.VstLabelV02 lbManualPtz;
        private GalraRo.VstTextBoxV01 tbManualPtz;
        private GalraRo.VstLabelV02 lbTourPreset;
        private GalraRo.VstTextBoxV01 tbTourPreset;
        private GalraRo.VstLabelV02 lbReturnHome;
        private GalraRo.VstTextBoxV01 tbReturnHome;
        private GalraRo.VstLabelV02 lbTrackingLimit;
        private GalraRo.VstTextBoxV01 tbTrackingLimit;
        private GalraRo.VstLabelV02 lbUnzoom;
        private GalraRo.VstTextBoxV01 tbUnzoom;
        private GalraRo.VstGroupBoxV01 groupTracking;
        private GalraRo.VstLabelV02 lbTrackingFixed;
        private GalraRo.VstComboBoxV03 comboTrackingFixed;
        private GalraRo.VstLabelV02 lbTrackingPtz;
        private GalraRo.VstComboBoxV03 comboTrackingPtz;
        private GalraRo.VstLabelV02 lbTour;
        private GalraRo.VstComboBoxV03 comboTour;
        private GalraRo.VstLabelV02 lbMask;
        private GalraRo.VstComboBoxV03 comboMask;
        private GalraRo.VstLabelV02 lbAlarm;
        private GalraRo.VstComboBoxV03 comboAlarm;
        private GalraRo.VstLabelV02 lbDetection;
        private GalraRo.VstComboBoxV03 comboDetection;
        private GalraRo.VstLabelV02 lbTransition;
        private GalraRo.VstComboBoxV03 comboTransition;
        private GalraRo.VstLabelV02 lbMotion;
        private GalraRo.VstComboBoxV03 comboMotion;
        private GalraRo.VstLabelV02 lbVideoAdjust;
        private GalraRo.VstComboBoxV03 comboVideoAdjust;
        private GalraRo.VstButtonV04 BtnAccept;
        private GalraRo.VstButtonV04 BtnCancel;
        }
    }
