namespace DialogInterface {
	partial class TourDlg {
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private GalraRo.VstButtonV04 BtnPattern;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			// Designer components are released only on explicit disposal; the base call always
			// runs.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent( ) {
			this.components = new System.ComponentModel.Container();
			this.panelNoPtz = new System.Windows.Forms.Panel();
			this.lbPtzRefused = new System.Windows.Forms.Label();
			this.lbNoPtz = new System.Windows.Forms.Label();
			this.lbPresetOrdering = new GalraRo.VstLabelV02(this.components);
			this.CheckIntermediateSteps = new GalraRo.VstCheckBoxV01();
			this.BtnTourTest = new GalraRo.VstButtonV04();
			this.BtnPattern = new GalraRo.VstButtonV04();
			this.BtnAccept = new GalraRo.VstButtonV04();
			this.BtnCancel = new GalraRo.VstButtonV04();
			this.comboPattern = new GalraRo.VstComboBoxV03();
			this.List1 = new GalraRo.ConfigurableList();
			this.videoWnd = new GalraRo.VideoTitleWnd();
			this.videoWndDecoration1 = new GalraRo.VideoWndDecoration();
			this.BtnTourStop = new GalraRo.VstButtonV04();
			this.configCameraSelector1 = new DialogInterface.ConfigCameraSelector();
			this.panelVideoWnd = new System.Windows.Forms.Panel();
			this.CheckRandomSteps = new GalraRo.VstCheckBoxV01();
			this.panelNoPtz.SuspendLayout();
			this.panelVideoWnd.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelNoPtz
			// 
			this.panelNoPtz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
			this.panelNoPtz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelNoPtz.Controls.Add(this.lbPtzRefused);
			this.panelNoPtz.Controls.Add(this.lbNoPtz);
			this.panelNoPtz.Location = new System.Drawing.Point(24, 351);
			this.panelNoPtz.Name = "panelNoPtz";
			this.panelNoPtz.Size = new System.Drawing.Size(402, 308);
			this.panelNoPtz.TabIndex = 60;
			this.panelNoPtz.Visible = false;
			// 
			// lbPtzRefused
			// 
			this.lbPtzRefused.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.lbPtzRefused.ForeColor = System.Drawing.Color.White;
			this.lbPtzRefused.Location = new System.Drawing.Point(15, 102);
			this.lbPtzRefused.Name = "lbPtzRefused";
			this.lbPtzRefused.Size = new System.Drawing.Size(369, 83);
			this.lbPtzRefused.TabIndex = 1;
			this.lbPtzRefused.Tag = "MSG_PTZ_REFUSED";
			this.lbPtzRefused.Text = "You do not have the permission to access the PTZ controls for this camera.";
			this.lbPtzRefused.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lbNoPtz
			// 
			this.lbNoPtz.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.lbNoPtz.ForeColor = System.Drawing.Color.White;
			this.lbNoPtz.Location = new System.Drawing.Point(15, 18);
			this.lbNoPtz.Name = "lbNoPtz";
			this.lbNoPtz.Size = new System.Drawing.Size(369, 83);
			this.lbNoPtz.TabIndex = 0;
			this.lbNoPtz.Tag = "MSG_NOT_PTZ";
			this.lbNoPtz.Text = "This camera is not a PTZ camera. You cannot define tours on this camera.";
			this.lbNoPtz.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lbPresetOrdering
			// 
			this.lbPresetOrdering.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
			this.lbPresetOrdering.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
			this.lbPresetOrdering.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.lbPresetOrdering.ForeColor = System.Drawing.Color.White;
			this.lbPresetOrdering.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
			this.lbPresetOrdering.Highlighted = false;
			this.lbPresetOrdering.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
			this.lbPresetOrdering.HotTracked = false;
			this.lbPresetOrdering.Location = new System.Drawing.Point(454, 128);
			this.lbPresetOrdering.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.lbPresetOrdering.Name = "lbPresetOrdering";
			this.lbPresetOrdering.Size = new System.Drawing.Size(405, 21);
			this.lbPresetOrdering.TabIndex = 59;
			this.lbPresetOrdering.Tag = "LB_PRESET_ORDERING";
			this.lbPresetOrdering.Text = "Preset Ordering:";
			// 
			// CheckIntermediateSteps
			// 
			this.CheckIntermediateSteps.Alignment = GalraRo.VstCheckBoxV01.AlignOptions.LeftAlignText;
			this.CheckIntermediateSteps.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
			this.CheckIntermediateSteps.CheckBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
			this.CheckIntermediateSteps.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.CheckIntermediateSteps.Highlighted = false;
			this.CheckIntermediateSteps.Location = new System.Drawing.Point(457, 442);
			this.CheckIntermediateSteps.MaximumSize = new System.Drawing.Size(9999, 22);
			this.CheckIntermediateSteps.MinimumSize = new System.Drawing.Size(11, 22);
			this.CheckIntermediateSteps.Name = "CheckIntermediateSteps";
			this.CheckIntermediateSteps.RadioButtonMode = false;
			this.CheckIntermediateSteps.Size = new System.Drawing.Size(402, 22);
			this.CheckIntermediateSteps.TabIndex = 4;
			this.CheckIntermediateSteps.Tag = "BTN_CHECK_INTERMEDIATE";
			this.CheckIntermediateSteps.Text = "Use intermediate steps between presets";
			// 
			// BtnTourTest
			// 
			this.BtnTourTest.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
			this.BtnTourTest.CustomInt1 = 0;
			this.BtnTourTest.CustomInt2 = 0;
			this.BtnTourTest.CustomInt3 = 0;
			this.BtnTourTest.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
			this.BtnTourTest.FontUseCustom = false;
			this.BtnTourTest.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.BtnTourTest.Location = new System.Drawing.Point(457, 501);
			this.BtnTourTest.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.BtnTourTest.Name = "BtnTourTest";
			this.BtnTourTest.Size = new System.Drawing.Size(90, 38);
			this.BtnTourTest.TabIndex = 2;
			this.BtnTourTest.Tag = "BTN_RUN_TOUR";
			this.BtnTourTest.Text = "Run Tour";
			this.BtnTourTest.TextFont = new System.Drawing.Font("Segoe UI Semibold", 7.75F);
			this.BtnTourTest.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnTourTest_ButtonClick);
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
			this.BtnPattern.Location = new System.Drawing.Point(204, 110);
			this.BtnPattern.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.BtnPattern.Name = "BtnPattern";
			this.BtnPattern.Size = new System.Drawing.Size(76, 32);
			this.BtnPattern.TabIndex = 1;
			this.BtnPattern.Tag = "BTN_EDIT_PATTERN";
			this.BtnPattern.Text = "Edit...";
			this.BtnPattern.TextFont = new System.Drawing.Font("Segoe UI Semibold", 7.75F);
			this.BtnPattern.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnPattern_ButtonClick);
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
			this.BtnAccept.Location = new System.Drawing.Point(654, 501);
			this.BtnAccept.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.BtnAccept.Name = "BtnAccept";
			this.BtnAccept.Size = new System.Drawing.Size(90, 38);
			this.BtnAccept.TabIndex = 5;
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
			this.BtnCancel.Location = new System.Drawing.Point(749, 501);
			this.BtnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.BtnCancel.Name = "BtnCancel";
			this.BtnCancel.Size = new System.Drawing.Size(90, 38);
			this.BtnCancel.TabIndex = 6;
			this.BtnCancel.Tag = "BTN_CANCEL";
			this.BtnCancel.Text = "Cancel";
			this.BtnCancel.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
			this.BtnCancel.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnCancel_ButtonClick);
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
			this.comboPattern.Location = new System.Drawing.Point(15, 112);
			this.comboPattern.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.comboPattern.MaximumSize = new System.Drawing.Size(9999, 24);
			this.comboPattern.MinimumSize = new System.Drawing.Size(40, 24);
			this.comboPattern.Name = "comboPattern";
			this.comboPattern.NoneString = "None";
			this.comboPattern.SelectedIndex = -1;
			this.comboPattern.Size = new System.Drawing.Size(185, 24);
			this.comboPattern.TabIndex = 0;
			this.comboPattern.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
			this.comboPattern.SelectedIndexChanged += new GarneNix.SimpleEventHandler(this.comboPattern_SelectedIndexChanged);
			// 
			// List1
			// 
			this.List1.AutoAdjustLastColWidth = true;
			this.List1.AutoHideScrollbar = false;
			this.List1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
			this.List1.BtnAddAsIcon = false;
			this.List1.BtnAddVisible = true;
			this.List1.BtnCustom1Visible = true;
			this.List1.BtnCustom2Visible = false;
			this.List1.BtnDeleteAsIcon = false;
			this.List1.BtnDeleteVisible = true;
			this.List1.BtnHorizontalPadding = 16;
			this.List1.BtnModifyVisible = false;
			this.List1.BtnUpDownVisible = true;
			this.List1.BtnVerticalPadding = 2;
			this.List1.ComboBoxMode = true;
			this.List1.DoubleClickEditable = true;
			this.List1.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.List1.GridFont = new System.Drawing.Font("Segoe UI", 9.75F);
			this.List1.Header = "Header";
			this.List1.HeaderVisible = true;
			this.List1.ImageList = null;
			this.List1.IndiceColAsIcon = false;
			this.List1.IndiceColVisible = true;
			this.List1.IndiceColWidth = 50;
			this.List1.IndiceHeader = "#";
			this.List1.Location = new System.Drawing.Point(457, 156);
			this.List1.LockedRows = 0;
			this.List1.Name = "List1";
			this.List1.Size = new System.Drawing.Size(382, 280);
			this.List1.TabIndex = 3;
			this.List1.TagBtnAdd = "BTN_ADD";
			this.List1.TagBtnCustom1 = "BTN_TEST_PRESET";
			this.List1.TagBtnCustom2 = "";
			this.List1.TagBtnDelete = "BTN_DELETE";
			this.List1.TagBtnModify = "";
			this.List1.TextBtnAdd = "Add";
			this.List1.TextBtnCustom1 = "Test";
			this.List1.TextBtnCustom2 = "Custom2";
			this.List1.TextBtnDelete = "Delete";
			this.List1.TextBtnModify = "Modify...";
			this.List1.UseSmallButtons = false;
			this.List1.ButtonAdd += new GarneNix.SimpleEventHandler(this.List1_ButtonAdd);
			this.List1.ButtonDelete += new GarneNix.SimpleEventHandler(this.List1_ButtonDelete);
			this.List1.ButtonCustom1 += new GarneNix.SimpleEventHandler(this.List1_ButtonCustom1);
			this.List1.ButtonUp += new GarneNix.SimpleEventHandler(this.List1_ButtonUp);
			this.List1.ButtonDown += new GarneNix.SimpleEventHandler(this.List1_ButtonDown);
			// 
			// videoWnd
			// 
			this.videoWnd.ActionIconVisible = false;
			this.videoWnd.BackColor = System.Drawing.Color.Silver;
			this.videoWnd.CameraName = "Camera";
			this.videoWnd.CameraType = 1;
			this.videoWnd.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.videoWnd.IconToolTip = "";
			this.videoWnd.LabelLiveVisible = false;
			this.videoWnd.LabelTime = "";
			this.videoWnd.LabelTimeVisible = false;
			this.videoWnd.Location = new System.Drawing.Point(49, 21);
			this.videoWnd.MousePtzMode = GalraRo.MousePtz.VstMouseMode.Disabled;
			this.videoWnd.Name = "videoWnd";
			this.videoWnd.PlaybackIconNo = 0;
			this.videoWnd.PlaybackIconVisible = false;
			this.videoWnd.SelectionRectMode = GalraRo.SelectionRectangle.VstSelectionRectMode.DisableSelectionRectangle;
			this.videoWnd.ServerName = "";
			this.videoWnd.Size = new System.Drawing.Size(316, 259);
			this.videoWnd.Speed = "25X";
			this.videoWnd.SpeedVisible = false;
			this.videoWnd.TabIndex = 5;
			this.videoWnd.TabStop = false;
			this.videoWnd.WarningIconVisible = false;
			// 
			// videoWndDecoration1
			// 
			this.videoWndDecoration1.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.videoWndDecoration1.Location = new System.Drawing.Point(9, 151);
			this.videoWndDecoration1.Name = "videoWndDecoration1";
			this.videoWndDecoration1.Size = new System.Drawing.Size(426, 305);
			this.videoWndDecoration1.TabIndex = 4;
			this.videoWndDecoration1.TabStop = false;
			this.videoWndDecoration1.ThicknessStyle = GalraRo.VideoWndDecoration.ThicknessMode.Standard;
			this.videoWndDecoration1.Visible = false;
			// 
			// BtnTourStop
			// 
			this.BtnTourStop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
			this.BtnTourStop.CustomInt1 = 0;
			this.BtnTourStop.CustomInt2 = 0;
			this.BtnTourStop.CustomInt3 = 0;
			this.BtnTourStop.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
			this.BtnTourStop.FontUseCustom = false;
			this.BtnTourStop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.BtnTourStop.Location = new System.Drawing.Point(457, 501);
			this.BtnTourStop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.BtnTourStop.Name = "BtnTourStop";
			this.BtnTourStop.Size = new System.Drawing.Size(90, 38);
			this.BtnTourStop.TabIndex = 2;
			this.BtnTourStop.Tag = "BTN_STOP_TOUR";
			this.BtnTourStop.Text = "Stop Tour";
			this.BtnTourStop.TextFont = new System.Drawing.Font("Segoe UI Semibold", 7.75F);
			this.BtnTourStop.Visible = false;
			this.BtnTourStop.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnTourStop_ButtonClick);
			// 
			// configCameraSelector1
			// 
			this.configCameraSelector1.AdvancedButtonVisible = false;
			this.configCameraSelector1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
			this.configCameraSelector1.CameraCount = 16;
			this.configCameraSelector1.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.configCameraSelector1.Location = new System.Drawing.Point(0, 0);
			this.configCameraSelector1.Name = "configCameraSelector1";
			this.configCameraSelector1.Size = new System.Drawing.Size(867, 86);
			this.configCameraSelector1.SystemButtonVisible = false;
			this.configCameraSelector1.SystemLabel = "System";
			this.configCameraSelector1.TabIndex = 7;
			this.configCameraSelector1.Tag = "LB_DIALOG_TITLE";
			this.configCameraSelector1.Text = "Tour";
			this.configCameraSelector1.TitleVisible = true;
			this.configCameraSelector1.VideoVisible = true;
			this.configCameraSelector1.ButtonCamera += new GarneNix.SimpleEventHandler(this.configCameraSelector1_ButtonCamera);
			// 
			// panelVideoWnd
			// 
			this.panelVideoWnd.BackColor = System.Drawing.Color.Silver;
			this.panelVideoWnd.Controls.Add(this.videoWnd);
			this.panelVideoWnd.Location = new System.Drawing.Point(9, 156);
			this.panelVideoWnd.Name = "panelVideoWnd";
			this.panelVideoWnd.Size = new System.Drawing.Size(426, 280);
			this.panelVideoWnd.TabIndex = 61;
			// 
			// CheckRandomSteps
			// 
			this.CheckRandomSteps.Alignment = GalraRo.VstCheckBoxV01.AlignOptions.LeftAlignText;
			this.CheckRandomSteps.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
			this.CheckRandomSteps.CheckBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
			this.CheckRandomSteps.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.CheckRandomSteps.Highlighted = false;
			this.CheckRandomSteps.Location = new System.Drawing.Point(457, 470);
			this.CheckRandomSteps.MaximumSize = new System.Drawing.Size(9999, 22);
			this.CheckRandomSteps.MinimumSize = new System.Drawing.Size(11, 22);
			this.CheckRandomSteps.Name = "CheckRandomSteps";
			this.CheckRandomSteps.RadioButtonMode = false;
			this.CheckRandomSteps.Size = new System.Drawing.Size(402, 22);
			this.CheckRandomSteps.TabIndex = 62;
			this.CheckRandomSteps.Tag = "BTN_CHECK_RANDOM";
			this.CheckRandomSteps.Text = "Use random preset order";
			// 
			// TourDlg
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.CheckRandomSteps);
			this.Controls.Add(this.panelVideoWnd);
			this.Controls.Add(this.panelNoPtz);
			this.Controls.Add(this.lbPresetOrdering);
			this.Controls.Add(this.BtnTourStop);
			this.Controls.Add(this.BtnTourTest);
			this.Controls.Add(this.CheckIntermediateSteps);
			this.Controls.Add(this.BtnPattern);
			this.Controls.Add(this.BtnAccept);
			this.Controls.Add(this.BtnCancel);
			this.Controls.Add(this.comboPattern);
			this.Controls.Add(this.List1);
			this.Controls.Add(this.configCameraSelector1);
			this.Controls.Add(this.videoWndDecoration1);
			this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.Name = "TourDlg";
			this.Size = new System.Drawing.Size(870, 632);
			this.Load += new System.EventHandler(this.TourDlg_Load);
			this.panelNoPtz.ResumeLayout(false);
			this.panelVideoWnd.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private GalraRo.VstLabelV02 lbPresetOrdering;
		private GalraRo.ConfigurableList List1;
		private GalraRo.VstCheckBoxV01 CheckIntermediateSteps;
		/// <summary>
		/// BtnTourTest and BtnTourStop occupy the same location; EnableControls shows at most one.
		/// </summary>
		private GalraRo.VstButtonV04 BtnTourTest;
		private GalraRo.VstComboBoxV03 comboPattern;
		private GalraRo.VstButtonV04 BtnAccept;
		private GalraRo.VstButtonV04 BtnCancel;
		private GalraRo.VstButtonV04 BtnTourStop;
		/// <summary>
		/// Moved over List1 at load; holds both PTZ message labels.
		/// </summary>
		private System.Windows.Forms.Panel panelNoPtz;
		private System.Windows.Forms.Label lbNoPtz;
		private System.Windows.Forms.Label lbPtzRefused;
		private System.Windows.Forms.Panel panelVideoWnd;
		private GalraRo.VstCheckBoxV01 CheckRandomSteps;
	}
}
