/*
 * A camera preset page that the host drives through public methods and that reports back through
 * its events. InitializeComponent builds the designer layout, and PresetDlg_Load then adjusts
 * positions and sets the starting PTZ mode. Three flags, set by SetAsFixedCamera,
 * EnablePtzControls and SetPresetMode, are turned into visible controls only by
 * UpdateControlsVisibility, which each of those setters calls right after it stores its flag. Add,
 * delete and reorder clicks change the list first and then raise the matching event. Host-side
 * ClearPresetList and AddPreset edit the list silently.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GarneNix;

namespace DialogInterface
{
	/// <summary>
	/// Camera preset page. It forwards every list, PTZ, mouse and button action to the host through
	/// the events below, with this control as the sender. It keeps no preset data of its own beyond
	/// the list lines.
	/// </summary>
	public class PresetDlg : System.Windows.Forms.UserControl
	{
		#region MEMBERS...

		/// <summary>
		/// Starts true, so the refused notice stays hidden until EnablePtzControls is called with
		/// both arguments false.
		/// </summary>
		private bool m_bPtzEnabled = true;
		/// <summary>
		/// Set only by SetAsFixedCamera. When true, the not-PTZ notice replaces the PTZ area and
		/// the list.
		/// </summary>
		private bool m_bCameraFixed;
		/// <summary>
		/// When true, UpdateControlsVisibility hides the list's up and down buttons.
		/// </summary>
		private bool m_bUseHardwarePresets;
		/// <summary>
		/// Holds the count passed to SetPresetMode, 64 until then.
		/// </summary>
		private int m_nMaxPresetCount = 64;
		/// <summary>
		/// Prefix for names made by the Add button. LoadOemSkin can replace it from the skin file.
		/// </summary>
		private string m_sOemNewPreset = "New Preset";
		/// <summary>
		/// Used only by LoadOemSkin to read captions.
		/// </summary>
		private VstTools.CIniFileTools m_oIniFile = new VstTools.CIniFileTools();
		
		/// <summary>
		/// Passed to MsgBox.ShowModal by ShowMessageBox.
		/// </summary>
		private bool m_bEmbeddedMode = true;

		/// <summary>
		/// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private ConfigCameraSelector configCameraSelector1;
		private GalraRo.VideoWndDecoration videoWndDecoration1;
		private GalraRo.VideoTitleWnd videoWnd;
		private GalraRo.PtzControl ptzControl1;
		private GalraRo.VstButtonV04 BtnPtz;
		private GalraRo.VstButtonV04 BtnBullseye;
		private GalraRo.ConfigurableList List1;
		private GalraRo.VstButtonV04 BtnAccept;
		private GalraRo.VstButtonV04 BtnCancel;
		private System.Windows.Forms.Panel panelNoPtz;
		private System.Windows.Forms.Label lbNoPtz;
		private System.Windows.Forms.Label lbPtzRefused;
		private System.Windows.Forms.Panel panelVideoWnd;
		#endregion
		
		#region CONSTRUCTOR...

		/// <summary>
		/// Only the designer layout is built here. Sizing fixes and the starting mode wait for the
		/// Load event.
		/// </summary>
		public PresetDlg()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		#endregion
		
		#region WINDOWS/DOTNET GENERATED CODE...

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Child components are disposed only on an explicit Dispose, not from the finalizer.
			// base.Dispose runs in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PresetDlg));
			this.BtnAccept = new GalraRo.VstButtonV04();
			this.BtnCancel = new GalraRo.VstButtonV04();
			this.List1 = new GalraRo.ConfigurableList();
			this.BtnPtz = new GalraRo.VstButtonV04();
			this.BtnBullseye = new GalraRo.VstButtonV04();
			this.ptzControl1 = new GalraRo.PtzControl();
			this.videoWnd = new GalraRo.VideoTitleWnd();
			this.videoWndDecoration1 = new GalraRo.VideoWndDecoration();
			this.panelNoPtz = new System.Windows.Forms.Panel();
			this.lbNoPtz = new System.Windows.Forms.Label();
			this.lbPtzRefused = new System.Windows.Forms.Label();
			this.panelVideoWnd = new System.Windows.Forms.Panel();
			this.configCameraSelector1 = new ConfigCameraSelector();
			this.panelNoPtz.SuspendLayout();
			this.panelVideoWnd.SuspendLayout();
			this.SuspendLayout();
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
			this.BtnAccept.Location = new System.Drawing.Point(761, 406);
			this.BtnAccept.Margin = new System.Windows.Forms.Padding(2);
			this.BtnAccept.Name = "BtnAccept";
			this.BtnAccept.Size = new System.Drawing.Size(90, 38);
			this.BtnAccept.TabIndex = 1;
			this.BtnAccept.Tag = "BTN_ACCEPT";
			this.BtnAccept.Text = "Accept";
			this.BtnAccept.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular);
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
			this.BtnCancel.Location = new System.Drawing.Point(856, 406);
			this.BtnCancel.Margin = new System.Windows.Forms.Padding(2);
			this.BtnCancel.Name = "BtnCancel";
			this.BtnCancel.Size = new System.Drawing.Size(90, 38);
			this.BtnCancel.TabIndex = 2;
			this.BtnCancel.Tag = "BTN_CANCEL";
			this.BtnCancel.Text = "Cancel";
			this.BtnCancel.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular);
			this.BtnCancel.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnCancel_ButtonClick);
			// 
			// List1
			// 
			this.List1.AutoAdjustLastColWidth = true;
			this.List1.AutoHideScrollbar = false;
			this.List1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
			this.List1.BtnAddAsIcon = false;
			this.List1.BtnAddVisible = true;
			this.List1.BtnCustom1Visible = true;
			this.List1.BtnCustom2Visible = true;
			this.List1.BtnDeleteAsIcon = false;
			this.List1.BtnDeleteVisible = true;
			this.List1.BtnHorizontalPadding = 16;
			this.List1.BtnModifyVisible = false;
			this.List1.BtnUpDownVisible = true;
			this.List1.BtnVerticalPadding = 2;
			this.List1.ComboBoxMode = false;
			this.List1.DoubleClickEditable = true;
			this.List1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.List1.GridFont = new System.Drawing.Font("Segoe UI", 9.75F);
			this.List1.Header = "Header";
			this.List1.HeaderVisible = true;
			this.List1.ImageList = null;
			this.List1.IndiceColAsIcon = false;
			this.List1.IndiceColVisible = true;
			this.List1.IndiceColWidth = 50;
			this.List1.IndiceHeader = "#";
			this.List1.Location = new System.Drawing.Point(580, 111);
			this.List1.LockedRows = 0;
			this.List1.Name = "List1";
			this.List1.Size = new System.Drawing.Size(366, 280);
			this.List1.TabIndex = 0;
			this.List1.TagBtnAdd = "BTN_ADD";
			this.List1.TagBtnCustom1 = "BTN_SET";
			this.List1.TagBtnCustom2 = "BTN_TEST";
			this.List1.TagBtnDelete = "BTN_DELETE";
			this.List1.TagBtnModify = "";
			this.List1.TextBtnAdd = "Add";
			this.List1.TextBtnCustom1 = "Set";
			this.List1.TextBtnCustom2 = "Test";
			this.List1.TextBtnDelete = "Delete";
			this.List1.TextBtnModify = "Modify...";
			this.List1.UseSmallButtons = false;
			this.List1.ButtonAdd += new GarneNix.SimpleEventHandler(this.List1_ButtonAdd);
			this.List1.ButtonDelete += new GarneNix.SimpleEventHandler(this.List1_ButtonDelete);
			this.List1.ButtonCustom1 += new GarneNix.SimpleEventHandler(this.List1_ButtonCustom1);
			this.List1.ButtonCustom2 += new GarneNix.SimpleEventHandler(this.List1_ButtonCustom2);
			this.List1.ButtonUp += new GarneNix.SimpleEventHandler(this.List1_ButtonUp);
			this.List1.ButtonDown += new GarneNix.SimpleEventHandler(this.List1_ButtonDown);
			// 
			// BtnPtz
			// 
			this.BtnPtz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
			this.BtnPtz.CustomInt1 = 0;
			this.BtnPtz.CustomInt2 = 0;
			this.BtnPtz.CustomInt3 = 0;
			this.BtnPtz.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BtnPtz.FontUseCustom = false;
			this.BtnPtz.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.BtnPtz.Icon = ((System.Drawing.Icon)(resources.GetObject("BtnPtz.Icon")));
			this.BtnPtz.IconDisabled = ((System.Drawing.Icon)(resources.GetObject("BtnPtz.IconDisabled")));
			this.BtnPtz.Location = new System.Drawing.Point(507, 111);
			this.BtnPtz.Margin = new System.Windows.Forms.Padding(2);
			this.BtnPtz.Name = "BtnPtz";
			this.BtnPtz.PushMode = true;
			this.BtnPtz.Size = new System.Drawing.Size(44, 38);
			this.BtnPtz.TabIndex = 5;
			this.BtnPtz.Text = "Log";
			this.BtnPtz.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular);
			this.BtnPtz.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnPtz_ButtonClick);
			// 
			// BtnBullseye
			// 
			this.BtnBullseye.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
			this.BtnBullseye.CustomInt1 = 0;
			this.BtnBullseye.CustomInt2 = 0;
			this.BtnBullseye.CustomInt3 = 0;
			this.BtnBullseye.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BtnBullseye.FontUseCustom = false;
			this.BtnBullseye.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.BtnBullseye.Icon = ((System.Drawing.Icon)(resources.GetObject("BtnBullseye.Icon")));
			this.BtnBullseye.IconDisabled = ((System.Drawing.Icon)(resources.GetObject("BtnBullseye.IconDisabled")));
			this.BtnBullseye.Location = new System.Drawing.Point(461, 111);
			this.BtnBullseye.Margin = new System.Windows.Forms.Padding(2);
			this.BtnBullseye.Name = "BtnBullseye";
			this.BtnBullseye.PushMode = true;
			this.BtnBullseye.Size = new System.Drawing.Size(44, 38);
			this.BtnBullseye.TabIndex = 4;
			this.BtnBullseye.Text = "Log";
			this.BtnBullseye.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular);
			this.BtnBullseye.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnBullseye_ButtonClick);
			// 
			// ptzControl1
			// 
			this.ptzControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
			this.ptzControl1.BullseyeMode = true;
			this.ptzControl1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ptzControl1.Location = new System.Drawing.Point(439, 153);
			this.ptzControl1.Name = "ptzControl1";
			this.ptzControl1.Size = new System.Drawing.Size(137, 232);
			this.ptzControl1.TabIndex = 6;
			this.ptzControl1.ZoomLevel = 50;
			this.ptzControl1.PtzAbsolutePositionning += new GarneNix.SimpleEventHandler(this.ptzControl1_PtzAbsolutePositionning);
			this.ptzControl1.ZoomSliderChanged += new GarneNix.SimpleEventHandler(this.ptzControl1_ZoomSliderChanged);
			this.ptzControl1.PtzStart += new GarneNix.SimpleEventHandler(this.ptzControl1_PtzStart);
			this.ptzControl1.PtzStop += new System.EventHandler(this.ptzControl1_PtzStop);
			// 
			// videoWnd
			// 
			this.videoWnd.ActionIconVisible = false;
			this.videoWnd.BackColor = System.Drawing.Color.Silver;
			this.videoWnd.CameraName = "Camera";
			this.videoWnd.CameraType = 1;
			this.videoWnd.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.videoWnd.IconToolTip = "";
			this.videoWnd.LabelLiveVisible = false;
			this.videoWnd.LabelTime = "";
			this.videoWnd.LabelTimeVisible = false;
			this.videoWnd.Location = new System.Drawing.Point(13, 4);
			this.videoWnd.MousePtzMode = 1;
			this.videoWnd.Name = "videoWnd";
			this.videoWnd.PlaybackIconNo = 0;
			this.videoWnd.PlaybackIconVisible = false;
			this.videoWnd.SelectionRectMode = 1;
			this.videoWnd.ServerName = "";
			this.videoWnd.Size = new System.Drawing.Size(368, 274);
			this.videoWnd.Speed = "25X";
			this.videoWnd.SpeedVisible = false;
			this.videoWnd.TabIndex = 3;
			this.videoWnd.TabStop = false;
			this.videoWnd.WarningIconVisible = false;
			this.videoWnd.VideoWndRightClick += new GarneNix.PositionEventHandler(this.videoWnd_VideoWndRightClick);
			this.videoWnd.MousePtzBegin += new GarneNix.PositionEventHandler(this.videoWnd_MousePtzBegin);
			this.videoWnd.MousePtzMove += new GarneNix.PositionEventHandler(this.videoWnd_MousePtzMove);
			this.videoWnd.MousePtzDone += new GarneNix.PositionEventHandler(this.videoWnd_MousePtzDone);
			this.videoWnd.MousePtzWheel += new GarneNix.SimpleEventHandler(this.videoWnd_MousePtzWheel);
			this.videoWnd.SelectionRectBeginEvent += new GalraRo.VideoTitleWnd.SelectionRectBeginHandler(this.videoWnd_SelectionRectBeginEvent);
			this.videoWnd.SelectionRectDoneEvent += new GalraRo.VideoTitleWnd.SelectionRectDoneHandler(this.videoWnd_SelectionRectDoneEvent);
			// 
			// videoWndDecoration1
			// 
			this.videoWndDecoration1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.videoWndDecoration1.Location = new System.Drawing.Point(9, 106);
			this.videoWndDecoration1.Name = "videoWndDecoration1";
			this.videoWndDecoration1.Size = new System.Drawing.Size(426, 305);
			this.videoWndDecoration1.TabIndex = 2;
			this.videoWndDecoration1.TabStop = false;
			this.videoWndDecoration1.ThicknessStyle = 1;
			this.videoWndDecoration1.Visible = false;
			// 
			// panelNoPtz
			// 
			this.panelNoPtz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
			this.panelNoPtz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelNoPtz.Controls.Add(this.lbNoPtz);
			this.panelNoPtz.Controls.Add(this.lbPtzRefused);
			this.panelNoPtz.Location = new System.Drawing.Point(142, 417);
			this.panelNoPtz.Name = "panelNoPtz";
			this.panelNoPtz.Size = new System.Drawing.Size(545, 289);
			this.panelNoPtz.TabIndex = 53;
			this.panelNoPtz.Visible = false;
			// 
			// lbNoPtz
			// 
			this.lbNoPtz.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbNoPtz.ForeColor = System.Drawing.Color.White;
			this.lbNoPtz.Location = new System.Drawing.Point(15, 18);
			this.lbNoPtz.Name = "lbNoPtz";
			this.lbNoPtz.Size = new System.Drawing.Size(512, 83);
			this.lbNoPtz.TabIndex = 0;
			this.lbNoPtz.Tag = "MSG_NOT_PTZ";
			this.lbNoPtz.Text = "This camera is not a PTZ camera. You cannot define presets on this camera.";
			this.lbNoPtz.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lbPtzRefused
			// 
			this.lbPtzRefused.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbPtzRefused.ForeColor = System.Drawing.Color.White;
			this.lbPtzRefused.Location = new System.Drawing.Point(15, 102);
			this.lbPtzRefused.Name = "lbPtzRefused";
			this.lbPtzRefused.Size = new System.Drawing.Size(512, 83);
			this.lbPtzRefused.TabIndex = 1;
			this.lbPtzRefused.Tag = "MSG_PTZ_REFUSED";
			this.lbPtzRefused.Text = "You do not have the permission to access the PTZ controls for this camera.";
			this.lbPtzRefused.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// panelVideoWnd
			// 
			this.panelVideoWnd.BackColor = System.Drawing.Color.Silver;
			this.panelVideoWnd.Controls.Add(this.videoWnd);
			this.panelVideoWnd.Location = new System.Drawing.Point(9, 111);
			this.panelVideoWnd.Name = "panelVideoWnd";
			this.panelVideoWnd.Size = new System.Drawing.Size(426, 280);
			this.panelVideoWnd.TabIndex = 54;
			// 
			// configCameraSelector1
			// 
			this.configCameraSelector1.AdvancedButtonVisible = false;
			this.configCameraSelector1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
			this.configCameraSelector1.CameraCount = 16;
			this.configCameraSelector1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.configCameraSelector1.Location = new System.Drawing.Point(0, 0);
			this.configCameraSelector1.Name = "configCameraSelector1";
			this.configCameraSelector1.Size = new System.Drawing.Size(952, 94);
			this.configCameraSelector1.SystemButtonVisible = false;
			this.configCameraSelector1.SystemLabel = "System";
			this.configCameraSelector1.TabIndex = 3;
			this.configCameraSelector1.Tag = "LB_DIALOG_TITLE";
			this.configCameraSelector1.Text = "Presets";
			this.configCameraSelector1.TitleVisible = true;
			this.configCameraSelector1.VideoVisible = true;
			this.configCameraSelector1.ButtonCamera += new GarneNix.SimpleEventHandler(this.configCameraSelector1_ButtonCamera);
			this.configCameraSelector1.ButtonSystem += new GarneNix.ButtonEventHandler(this.configCameraSelector1_ButtonSystem);
			// 
			// PresetDlg
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.panelNoPtz);
			this.Controls.Add(this.panelVideoWnd);
			this.Controls.Add(this.BtnAccept);
			this.Controls.Add(this.BtnCancel);
			this.Controls.Add(this.configCameraSelector1);
			this.Controls.Add(this.List1);
			this.Controls.Add(this.BtnPtz);
			this.Controls.Add(this.BtnBullseye);
			this.Controls.Add(this.ptzControl1);
			this.Controls.Add(this.videoWndDecoration1);
			this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "PresetDlg";
			this.Size = new System.Drawing.Size(975, 703);
			this.Load += new System.EventHandler(this.PresetDlg_Load);
			this.panelNoPtz.ResumeLayout(false);
			this.panelVideoWnd.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion		
		#endregion

		#region RESIZING...

		/// <summary>
		/// Runs once, when the control first loads. It reads sizes from the finished layout, such
		/// as the panel size, so it must come after InitializeComponent.
		/// </summary>
		private void PresetDlg_Load(object sender, System.EventArgs e)
		{
			videoWndDecoration1.GetVideoWndRectangle();

			// Coordinates are relative to panelVideoWnd, which contains videoWnd.
			videoWnd.Location = new System.Drawing.Point(1, 1);
			// The video window is inset by 1 pixel on each side of its panel. A 426x280 panel
			// gives a 424x278 window, which leaves a 1-pixel border.
			videoWnd.Size = new System.Drawing.Size(panelVideoWnd.Width-2, panelVideoWnd.Height-2);
			// Bullseye is the starting mode. The two push buttons are kept mutually exclusive by
			// the click handlers below.
			BtnBullseye.Pushed = true;
			ptzControl1.BullseyeMode = true;
			BtnPtz.Pushed = false;
			// The refused message sits in the same place as the not-PTZ message, so whichever one
			// is visible appears at the top of the panel.
			lbPtzRefused.Location = lbNoPtz.Location;
			lbPtzRefused.Size = lbNoPtz.Size;
			// The notice panel is moved over the PTZ buttons and brought to the front so it covers
			// them while it is visible.
			panelNoPtz.Left = ptzControl1.Left;
			// The designer puts the panel at 142,417. Here it moves to the PTZ column (left 439)
			// at the mode buttons' top (111).
			panelNoPtz.Top = BtnBullseye.Top;
			panelNoPtz.BringToFront();
			// The header is stretched to this control's width, 975 at design size against its own
			// 952.
			configCameraSelector1.Width = this.Width;
		}
		#endregion	

		#region Embedded mode management (for the dialogs integrated in the host application)...
		
		/// <summary>
		/// Internaly used by the host application. Set to true by default. Don't modify unless you know what you do.
		/// </summary>
		public bool EmbeddedMode
		{
			// Only stored here. ShowMessageBox reads it.
			get {return m_bEmbeddedMode;}
			set {m_bEmbeddedMode = value;}
		}
		#endregion

		#region Public methods...

		/// <summary>
		/// Camera button args pass through unchanged, with this control as the new sender.
		/// </summary>
		private void configCameraSelector1_ButtonCamera(object sender, GarneNix.SimpleEventArgs e)
		{
			OnButtonCamera(e);
		}

		private void configCameraSelector1_ButtonSystem(object sender, GarneNix.ButtonEventArgs e)
		{
			// The button details are dropped, so subscribers receive empty EventArgs.
			OnButtonSystem(new System.EventArgs());
		}

		/// <summary>
		/// Returns the IntPtr given by the inner video window. GetHeaderVideoWnd returns the camera
		/// selector's one instead.
		/// </summary>
		public System.IntPtr GetVideoWnd()
		{
			return videoWnd.GetVideoWnd();
		}

		public System.IntPtr GetHeaderVideoWnd()
		{
			return configCameraSelector1.GetVideoWnd();
		}

		/// <summary>
		/// Counts the list lines as they are now, including lines added with the Add button that
		/// the host has not yet saved.
		/// </summary>
		public int GetPresetCount()
		{
			return List1.GetLineCount();
		}

		public bool GetPresetName(int Index, ref string name)
		{
			// Out-of-range indices return false and leave name unchanged.
			if ((Index<0) || (Index>=List1.GetLineCount()))
				return false;

			name = List1.GetLine(Index);
			return true;
		}

		/// <summary>
		/// No event fires here, unlike a delete from the list's own button.
		/// </summary>
		public void ClearPresetList()
		{
			List1.Clear();
		}

		/// <summary>
		/// Unlike the Add button, this raises no PresetAdded event and starts no editing, so the
		/// host can fill the list without echoes.
		/// </summary>
		public void AddPreset(string name)
		{
			List1.AddLine(name);
		}

		public bool ShowMessageBox(string Title, string Description, long Icon)
		{
			// Icon is narrowed to int. The box follows the embedded mode set through EmbeddedMode.
			return GalraRo.MsgBox.ShowModal(Title, Description, (int) Icon, this, m_bEmbeddedMode);
		}

		/// <summary>
		/// The value goes straight to the PTZ control with no range check here. The designer starts
		/// it at 50.
		/// </summary>
		public void SetZoomLevel(int nPos)
		{
			ptzControl1.ZoomLevel = nPos;
		}

		public int GetZoomLevel()
		{
			return ptzControl1.ZoomLevel;
		}

		/// <summary>
		/// Sets the title text of the video window, not the header's camera names.
		/// </summary>
		public void SetCameraName(string oName)
		{
			videoWnd.CameraName = oName;
		}

		/// <summary>
		/// The array is handed to the camera selector.
		/// </summary>
		public void SetAllCameraNames(string[] arr)
		{
			configCameraSelector1.SetAllCameraNames(arr);
		}

		/// <summary>
		/// Both setters forward the values as given.
		/// </summary>
		public void SetAbsolutePanTilt(int nPan, int nTilt)
		{
			ptzControl1.SetAbsolutePanTilt(nPan, nTilt);
		}

		public void SetAbsolutePanTiltZoom(int nPan, int nTilt, int nZoom)
		{
			ptzControl1.SetAbsolutePanTiltZoom(nPan, nTilt, nZoom);
		}

		public void LoadOemSkin(string oPath)
		{
			// If this returns false, the captions, the list header and the new-preset prefix keep
			// their current values.
			if (m_oIniFile.SetNewPathAndFileName(oPath, @"\Captions\", @"Preset.ini"))
			{
				// Captions are looked up by each control's Tag. The list header and the new-preset
				// prefix have no tag, so they are read separately.
				m_oIniFile.LoadOemStringsFromTag(this.Controls);
				List1.Header = m_oIniFile.Read("LABELS", "LB_PRESET_NAME ", "Preset Name");	
				// This prefix only affects presets added after the skin is loaded.
				m_sOemNewPreset = m_oIniFile.Read("LABELS", "LB_NEW_PRESET", "New Preset");	
			}
		}

		/// <summary>
		/// A fixed camera shows the not-PTZ notice and hides the PTZ controls and the preset list.
		/// </summary>
		public void SetAsFixedCamera(bool bFixed)
		{
			m_bCameraFixed = bFixed;
			UpdateControlsVisibility();
		}

		/// <summary>
		/// Only the preset mode changes what is shown here. The count is stored without any further
		/// check in this control.
		/// </summary>
		public void SetPresetMode(bool bUseHardwarePresets, int nMaxPresetCount)
		{
			m_bUseHardwarePresets = bUseHardwarePresets;
			m_nMaxPresetCount = nMaxPresetCount;
			UpdateControlsVisibility();
		}

		/// <summary>
		/// The PTZ control gets both flags first, so its own buttons follow them even when the
		/// whole area is about to be hidden.
		/// </summary>
		public void EnablePtzControls(bool bEnableRelative, bool bEnableAbsolute)
		{	
			ptzControl1.EnablePtzControls(bEnableRelative, bEnableAbsolute);
			// PTZ counts as allowed if either relative or absolute control is enabled. Only when
			// both are false does the refused notice appear.
			m_bPtzEnabled = bEnableRelative | bEnableAbsolute;
			UpdateControlsVisibility();
		}

		/// <summary>
		/// Example: fixed false, relative false, absolute true. m_bPtzEnabled is then true and
		/// bNoPtz false, so the list and PTZ area show and rectangle mode becomes 1. With fixed
		/// true, bNoPtz is true whatever the rights are.
		/// </summary>
		private void UpdateControlsVisibility()
		{
			// The PTZ area is hidden either when the camera cannot move or when PTZ rights are
			// refused. Each notice label follows its own flag, so both can show at once.
			bool bNoPtz = m_bCameraFixed | (!m_bPtzEnabled);
			lbNoPtz.Visible = m_bCameraFixed;	
			lbPtzRefused.Visible = !m_bPtzEnabled;	
			
			if (bNoPtz)
			{
				// Rectangle selection on the video is turned off while the camera cannot be
				// steered.
				videoWnd.SelectionRectMode = 0;
			}
			else
			{
				videoWnd.SelectionRectMode = 1;
			}
			// The preset list hides with the PTZ area, so with a fixed camera or refused rights no
			// preset can be added, set or tested from here.
			panelNoPtz.Visible = bNoPtz;
			ptzControl1.Visible = !bNoPtz;
			BtnBullseye.Visible = !bNoPtz;
			BtnPtz.Visible = !bNoPtz;
			List1.Visible = !bNoPtz;

			// Reorder buttons are hidden for hardware presets. While the list is hidden this flag
			// is left as it was, and the next call that clears bNoPtz sets it again.
			if (!bNoPtz)
				List1.BtnUpDownVisible = !m_bUseHardwarePresets;
		}

		/// <summary>
		/// The integer is passed unchanged as MousePtzMode. The designer starts it at 1.
		/// </summary>
		public void EnableMousePtz(int nEnable)
		{
			videoWnd.MousePtzMode = nEnable;
		}

		/// <summary>
		/// Index handling is left to the camera selector.
		/// </summary>
		public void SelectCamera(int nIndex)
		{
			configCameraSelector1.SelectCamera(nIndex);
		}

		public int CameraCount 
		{
			// Backed by the selector, so the designer value of 16 applies until the host sets it.
			get {return configCameraSelector1.CameraCount;}
			set {configCameraSelector1.CameraCount=value;}
		}

		/// <summary>
		/// Forwards the lock state for one camera index to the selector.
		/// </summary>
		public void LockCamera(int nIndex, bool bLocked)
		{
			configCameraSelector1.LockCamera(nIndex, bLocked);		    
		}

		public void SetCameraType(int nIndex, int nType)
		{
			configCameraSelector1.SetCameraType(nIndex, nType);
		}
		#endregion

		#region Preset list event management...

		private void List1_ButtonAdd(object sender, GarneNix.SimpleEventArgs e)
		{
			// The suffix is the line count plus one. With 2 lines the new line is "New Preset 3".
			// Names are not checked against existing lines, so after a delete the suffix can
			// repeat.
			string name = m_sOemNewPreset + " " + (List1.GetLineCount() + 1).ToString();
			List1.AddLine(name);
			// The new line is taken to be the last one in the list.
			int nIndex = List1.GetLineCount()-1;
			// The args carry the new index, a zero second value and the default name.
			GarneNix.StringEventArgs oArg = new GarneNix.StringEventArgs(nIndex, 0, name);	
			OnPresetAdded(oArg);
			// Editing starts only after PresetAdded has fired, so handlers see the default name
			// and any rename comes afterwards.
			List1.EnterEditable(nIndex);
		}

		private void List1_ButtonDelete(object sender, GarneNix.SimpleEventArgs e)
		{
			// The list supplies the index to remove in nParam1.
			int nSel = (int) (e.nParam1);
			// The line is removed before PresetDeleted fires, so handlers already see the shorter
			// list. nParam1 carries the removed index.
			List1.DeleteLine(nSel);
			OnPresetDeleted(e);
		}

		/// <summary>
		/// Set and Test leave the list as it is and pass the list's args on unchanged.
		/// </summary>
		private void List1_ButtonCustom1(object sender, GarneNix.SimpleEventArgs e)
		{
			OnPresetSet(e);
		}

		private void List1_ButtonCustom2(object sender, GarneNix.SimpleEventArgs e)
		{
			OnPresetTest(e);
		}

		private void List1_ButtonUp(object sender, GarneNix.SimpleEventArgs e)
		{
			// The lines are swapped before SwitchOrder fires. nParam1 and nParam2 are the two
			// indices, passed on unchanged.
			List1.SwapLines((int) (e.nParam1), (int) (e.nParam2));
			OnSwitchOrder(e);
		}

		/// <summary>
		/// Same as ButtonUp. Both directions raise SwitchOrder, and only the two indices in the
		/// args tell them apart.
		/// </summary>
		private void List1_ButtonDown(object sender, GarneNix.SimpleEventArgs e)
		{
			List1.SwapLines((int) (e.nParam1), (int) (e.nParam2));
			OnSwitchOrder(e);
		}
		#endregion

		#region PTZ management...

		private void BtnBullseye_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
		{
			// Each mode button clears the other, so at most one stays pushed.
			ptzControl1.BullseyeMode = true;
			BtnPtz.Pushed = false;		
		}

		/// <summary>
		/// Only the other button is cleared here. The clicked button's own pushed state is left to
		/// the button, which the designer sets to push mode.
		/// </summary>
		private void BtnPtz_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
		{
			ptzControl1.BullseyeMode = false;
			BtnBullseye.Pushed = false;	
		}

		/// <summary>
		/// Begin, Move and Done are forwarded one by one in the order videoWnd raises them, keeping
		/// the position args.
		/// </summary>
		private void videoWnd_MousePtzBegin(object sender, GarneNix.PositionEventArgs e)
		{
			OnMousePtzMoveBegin(e);
		}

		private void videoWnd_MousePtzMove(object sender, GarneNix.PositionEventArgs e)
		{
			OnMousePtzMove(e);
		}

		private void videoWnd_MousePtzDone(object sender, GarneNix.PositionEventArgs e)
		{
			OnMousePtzMoveDone(e);
		}

		/// <summary>
		/// The begin args are dropped, so subscribers get empty EventArgs. The done event keeps its
		/// position args.
		/// </summary>
		private void videoWnd_SelectionRectBeginEvent(object sender, GarneNix.SimpleEventArgs e)
		{
			OnWindowRectDrawBegin(new System.EventArgs());
		}

		private void videoWnd_SelectionRectDoneEvent(object sender, GarneNix.PositionEventArgs e)
		{
			OnWindowRectDrawn(e);
		}

		private void videoWnd_VideoWndRightClick(object sender, GarneNix.PositionEventArgs e)
		{
			OnWindowRightClick(e);
		}

		private void ptzControl1_PtzStart(object sender, GarneNix.SimpleEventArgs e)
		{
			OnPtzStart(e);
		}

		/// <summary>
		/// The stop event uses plain EventArgs, unlike PtzStart.
		/// </summary>
		private void ptzControl1_PtzStop(object sender, System.EventArgs e)
		{
			OnPtzStop(e);
		}

		/// <summary>
		/// Absolute positioning requests from the PTZ pad pass straight to the host.
		/// </summary>
		private void ptzControl1_PtzAbsolutePositionning(object sender, GarneNix.SimpleEventArgs e)
		{
			OnPtzAbsolutePositionning(e);
		}


		#endregion

		#region Free zoom management...

		private void ptzControl1_ZoomSliderChanged(object sender, GarneNix.SimpleEventArgs e)
		{
			// Slider args pass through unchanged.
			OnZoomSliderChanged(e);
		}
		#endregion

		#region Buttons Accept & Cancel management...

		/// <summary>
		/// Accept and Cancel neither check nor change the list. The host decides what to do with
		/// its contents.
		/// </summary>
		private void BtnAccept_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
		{
			OnButtonAccept(new System.EventArgs());
		}

		private void BtnCancel_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
		{
			OnButtonCancel(new System.EventArgs());
		}
		#endregion
		#region Mouse wheel (zoom)...

		private void videoWnd_MousePtzWheel(object sender, GarneNix.SimpleEventArgs e)
		{
			// Wheel args from the video window are passed on unchanged.
			OnMousePtzWheel(e);
		}
		#endregion
		
		#region SENDER EVENTS...

		/// <summary>
		/// Each raiser below checks its event for null first, so with no subscriber the action is
		/// simply dropped.
		/// </summary>
		public event System.EventHandler ButtonAccept;
		protected virtual void OnButtonAccept(System.EventArgs e)
		{
			if(ButtonAccept != null)
				this.ButtonAccept(this, e);
		}

		public event System.EventHandler ButtonCancel;
		protected virtual void OnButtonCancel(System.EventArgs e)
		{
			if(ButtonCancel != null)
				this.ButtonCancel(this, e);
		}

		public event GarneNix.SimpleEventHandler ButtonCamera;
		protected virtual void OnButtonCamera(GarneNix.SimpleEventArgs e)
		{
			if (ButtonCamera != null)
				ButtonCamera(this, e);
		}

		public event System.EventHandler ButtonSystem;
		protected virtual void OnButtonSystem(System.EventArgs e)
		{
			if(ButtonSystem != null)
				this.ButtonSystem(this, e);
		}

		/// <summary>
		/// Raised for both up and down, after the lines have been swapped.
		/// </summary>
		public event GarneNix.SimpleEventHandler SwitchOrder;
		protected virtual void OnSwitchOrder(GarneNix.SimpleEventArgs e)
		{
			if (SwitchOrder != null)
				SwitchOrder(this, e);
		}

		/// <summary>
		/// Carries the list's own args, with the removed index in nParam1.
		/// </summary>
		public event GarneNix.SimpleEventHandler PresetDeleted;
		protected virtual void OnPresetDeleted(GarneNix.SimpleEventArgs e)
		{
			if (PresetDeleted != null)
				PresetDeleted(this, e);
		}

		/// <summary>
		/// The only event that uses StringEventArgs, carrying the new line's index and default
		/// name.
		/// </summary>
		public event GarneNix.StringEventHandler PresetAdded;
		protected virtual void OnPresetAdded(GarneNix.StringEventArgs e)
		{
			if (PresetAdded != null)
				PresetAdded(this, e);
		}

		/// <summary>
		/// Raised for the list's Test button. Set is raised by the list's Set button.
		/// </summary>
		public event GarneNix.SimpleEventHandler PresetTest;
		protected virtual void OnPresetTest(GarneNix.SimpleEventArgs e)
		{
			if (PresetTest != null)
				PresetTest(this, e);
		}

		public event GarneNix.SimpleEventHandler PresetSet;
		protected virtual void OnPresetSet(GarneNix.SimpleEventArgs e)
		{			
			if (PresetSet != null)
				PresetSet(this, e);
		}

		/// <summary>
		/// Raised when the PTZ pad reports a start. The args come from ptzControl1.
		/// </summary>
		public event GarneNix.SimpleEventHandler PtzStart;
		protected virtual void OnPtzStart(GarneNix.SimpleEventArgs e)
		{
			if (PtzStart != null)
				PtzStart(this, e);
		}

		public event System.EventHandler PtzStop;
		protected virtual void OnPtzStop(System.EventArgs e)
		{
			if (PtzStop != null)
				PtzStop(this, e);
		}

		public event GarneNix.SimpleEventHandler PtzAbsolutePositionning;
		protected virtual void OnPtzAbsolutePositionning(GarneNix.SimpleEventArgs e)
		{
			if (PtzAbsolutePositionning != null)
				PtzAbsolutePositionning(this, e);
		}

		public event GarneNix.SimpleEventHandler ZoomSliderChanged;
		protected virtual void OnZoomSliderChanged(GarneNix.SimpleEventArgs e)
		{
			if (ZoomSliderChanged != null)
				ZoomSliderChanged(this, e);
		}

		/// <summary>
		/// The right-click position comes from the video window unchanged.
		/// </summary>
		public event GarneNix.PositionEventHandler WindowRightClick;
		protected virtual void OnWindowRightClick(GarneNix.PositionEventArgs e)
		{
			if (WindowRightClick != null)
				WindowRightClick(this, e);
		}

		public event System.EventHandler WindowRectDrawBegin;
		protected virtual void OnWindowRectDrawBegin(System.EventArgs e)
		{
			if (WindowRectDrawBegin != null)
				WindowRectDrawBegin(this, e);
		}

		/// <summary>
		/// Raised when a selection rectangle is finished. The rectangle can be drawn only while
		/// SelectionRectMode is 1.
		/// </summary>
		public event GarneNix.PositionEventHandler WindowRectDrawn;
		protected virtual void OnWindowRectDrawn(GarneNix.PositionEventArgs e)
		{
			if (WindowRectDrawn != null)
				WindowRectDrawn(this, e);
		}

		/// <summary>
		/// These three events follow the mouse PTZ sequence from the video window.
		/// </summary>
		public event GarneNix.PositionEventHandler MousePtzMoveBegin;
		protected virtual void OnMousePtzMoveBegin(GarneNix.PositionEventArgs e)
		{
			if (MousePtzMoveBegin != null)
				MousePtzMoveBegin(this, e);
		}

		public event GarneNix.PositionEventHandler MousePtzMove;
		protected virtual void OnMousePtzMove(GarneNix.PositionEventArgs e)
		{
			if (MousePtzMove != null)
				MousePtzMove(this, e);
		}

		public event GarneNix.PositionEventHandler MousePtzMoveDone;
		protected virtual void OnMousePtzMoveDone(GarneNix.PositionEventArgs e)
		{
			if (MousePtzMoveDone != null)
				MousePtzMoveDone(this, e);
		}

		/// <summary>
		/// Raised for mouse wheel events on the video window, with its args unchanged.
		/// </summary>
		public event GarneNix.SimpleEventHandler MousePtzWheel;
		protected virtual void OnMousePtzWheel(GarneNix.SimpleEventArgs e)
		{
			if (MousePtzWheel != null)
				MousePtzWheel(this, e);
		}
		#endregion

	}
}
