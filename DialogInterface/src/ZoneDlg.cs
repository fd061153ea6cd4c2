/*
 * A zone-editing page: a camera selector header, six zone-type buttons, a video window inside a
 * panel, and a zone panel, with Accept and Cancel buttons. Most public methods forward straight to
 * the zone panel or the camera selector, and most events from the video window, zone panel and
 * header are re-raised to the host with the same arguments. EnableControls is the one place that
 * recomputes button enabled and pushed states, the video cursor, and whether mouse PTZ and the
 * selection rectangle are active. It works from m_nZoneType, the per-type enable flags, m_bPtzCam,
 * and the zone panel's editing mode and draw button. Clicking a zone-type button only raises
 * ButtonZoneType; the selection changes through SetZoneType, which the click handlers call
 * themselves only when m_bTestMode is true.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalraRo;
using VstTools;
using GarneNix;

namespace DialogInterface
{
	public partial class ZoneDlg : UserControl
	{
		/// <summary>
		/// When true, a zone-type click applies the chosen type locally right after raising
		/// ButtonZoneType.
		/// </summary>
		private bool m_bTestMode;
		/// <summary>
		/// Current zone type index, held in 0..5 by SetZoneType. It starts at 0, which matches
		/// BtnMask being created already pushed.
		/// </summary>
		private int m_nZoneType;
		/// <summary>
		/// Set once in Load. EnablePtzControls and SetDrawButton only refresh controls after this
		/// is true; before that they just store state, and Load applies it through EnableControls.
		/// </summary>
		private bool m_bLoaded;
		/// <summary>
		/// Whether the current camera is treated as PTZ. Outside editing it selects cursor 1
		/// instead of 0, and it feeds m_bMousePtzEnabled.
		/// </summary>
		private bool m_bPtzCam = true;
		/// <summary>
		/// Recomputed by EnableControls. It also gates right-click forwarding, and it starts true,
		/// so right-clicks are forwarded before the first refresh.
		/// </summary>
		private bool m_bMousePtzEnabled = true;
		/// <summary>
		/// These six per-type flags all default to true, are set together by EnableZoneTypes, and
		/// are copied to the matching button's Enabled state by EnableControls.
		/// </summary>
		private bool m_bMaskEnabled = true;
		private bool m_bDetectionEnabled = true;
		private bool m_bTransitionEnabled = true;
		private bool m_bDimensionEnabled = true;
		private bool m_bMotionEnabled = true;
		private bool m_bAllEnabled = true;

		/// <summary>
		/// Caption loader used by LoadOemSkin; it keeps the path and file chosen there.
		/// </summary>
		VstTools.CIniFileTools m_oIniFile = new VstTools.CIniFileTools();
		/// <summary>
		/// Passed to MsgBox.ShowModal by ShowMessageBox; true unless the host changes EmbeddedMode.
		/// </summary>
		private bool m_bEmbeddedMode = true;

		/// <summary>
		/// InitializeComponent creates the controls and wires all handlers; no state is applied
		/// until Load.
		/// </summary>
		public ZoneDlg()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Sets the loaded flag first, so refreshes requested from now on take effect, then fixes
		/// the video layout and applies all stored state once.
		/// </summary>
		private void ZoneDlg_Load(object sender, EventArgs e)
		{
			m_bLoaded = true;

			// Resize video wnd
			Size sizeBig = new Size(708, 528);
			// The decoration is re-centred vertically around its old middle. With the designer's
			// 708x528 the offset is (528-528)/2 = 0; with an old height of 500 it would be
			// (500-528)/2 = -14, so Top moves up 14 pixels.
			Size sizeOld = videoWndDecoration1.Size;
			videoWndDecoration1.Size = sizeBig;
			videoWndDecoration1.Top = videoWndDecoration1.Top + (sizeOld.Height - sizeBig.Height) / 2;
			videoWndDecoration1.GetVideoWndRectangle();


			// Resize panel video wnd
			videoWnd1.Location = new Point(2, 2);
			// A 640x480 video window at (2,2) inside a 644x484 panel leaves a 2-pixel border on
			// every side, since 2+640+2 = 644 and 2+480+2 = 484.
			videoWnd1.Size = new Size(640, 480);
			panelVideoWnd.Size = new Size(644, 484);


			// Applies flags and modes that callers set before the control was loaded.
			EnableControls();
		}

		/// <summary>
		/// Forwarded to MsgBox.ShowModal on every ShowMessageBox call.
		/// </summary>
		public bool EmbeddedMode { 
			get => m_bEmbeddedMode;
			set	=> m_bEmbeddedMode = value; 
		}


		/// <summary>
		/// Derives every visual mode from stored fields plus the zone panel's current state, so any
		/// change to those must be followed by this call for the buttons and cursor to match.
		/// </summary>
		private void EnableControls()
		{
			BtnMask.Enabled = m_bMaskEnabled;
			BtnDetection.Enabled = m_bDetectionEnabled;
			BtnTransition.Enabled = m_bTransitionEnabled;
			BtnDimension.Enabled = m_bDimensionEnabled;
			BtnMotion.Enabled = m_bMotionEnabled;
			BtnAll.Enabled = m_bAllEnabled;

			// Zone type indexes run from 0 to 5: 0 Mask, 1 Detection, 2 Transition, 3 All,
			// 4 Dimension, 5 Motion. This matches the values the click handlers send and the range
			// SetZoneType passes through Clamp.
			BtnMask.Pushed = (m_nZoneType == 0);
			BtnDetection.Pushed = (m_nZoneType == 1);
			BtnTransition.Pushed = (m_nZoneType == 2);
			BtnDimension.Pushed = (m_nZoneType == 4);
			BtnMotion.Pushed = (m_nZoneType == 5);
			BtnAll.Pushed = (m_nZoneType == 3);

			// Editing mode and draw button are read from the zone panel on every refresh rather
			// than cached here, so the panel stays their only owner.
			bool bEditingMode = zonePanel1.GetEditingMode();
			int nDrawButton = zonePanel1.GetDrawButton();
			if (bEditingMode)
			{
				// While editing, draw button 1 maps to cursor 2, draw button 2 to cursor 3, and
				// any other value to cursor 0.
				if (nDrawButton == 1)
					videoWnd1.SelectMouseCursor(2);
				else if (nDrawButton == 2)
					videoWnd1.SelectMouseCursor(3);
				else
					videoWnd1.SelectMouseCursor(0);
			}
			else
			{
				// Outside editing, a PTZ camera gets cursor 1 and any other camera cursor 0.
				if (m_bPtzCam)
					videoWnd1.SelectMouseCursor(1);
				else
					videoWnd1.SelectMouseCursor(0);
			}

			// Mouse PTZ is on only when not editing and the camera is PTZ; for example, editing
			// with a PTZ camera gives false.
			m_bMousePtzEnabled = !bEditingMode && m_bPtzCam;

			// One flag drives both mouse PTZ and the selection rectangle, so neither is ever
			// active without the other.
			videoWnd1.EnableMousePtz(m_bMousePtzEnabled);
			videoWnd1.EnableSelectionRect(m_bMousePtzEnabled);
		}

		/// <summary>
		/// Forwards the names to the camera selector header.
		/// </summary>
		public void SetAllCameraNames(string[] arr)
		{
			configCameraSelector1.SetAllCameraNames(arr);
		}


		/// <summary>
		/// Re-raises the header's camera button event with its original arguments.
		/// </summary>
		private void configCameraSelector1_ButtonCamera(object sender, SimpleEventArgs e)
		{
			OnButtonCamera(e);
		}

		/// <summary>
		/// Sends index 0 in nParam1. In test mode the type applied is read back from ep.nParam1
		/// after handlers have run, not from the constant.
		/// </summary>
		private void BtnMask_ButtonClick(object sender, ButtonEventArgs e)
		{
			SimpleEventArgs ep = new SimpleEventArgs(0, 0);
			OnButtonZoneType(ep);
			if (m_bTestMode)
				SetZoneType((int)ep.nParam1);
		}

		/// <summary>
		/// Same flow as Mask, with index 1.
		/// </summary>
		private void BtnDetection_ButtonClick(object sender, ButtonEventArgs e)
		{
			SimpleEventArgs ep = new SimpleEventArgs(1, 0);
			OnButtonZoneType(ep);
			if (m_bTestMode)
				SetZoneType((int)ep.nParam1);
		}

		/// <summary>
		/// Same flow as Mask, with index 2.
		/// </summary>
		private void BtnTransition_ButtonClick(object sender, ButtonEventArgs e)
		{
			SimpleEventArgs ep = new SimpleEventArgs(2, 0);
			OnButtonZoneType(ep);
			if (m_bTestMode)
				SetZoneType((int)ep.nParam1);
		}

		/// <summary>
		/// Dimension sends 4, not 3, even though it sits fourth in the row; the indexes follow the
		/// table in EnableControls, not button order.
		/// </summary>
		private void BtnDimension_ButtonClick(object sender, ButtonEventArgs e)
		{
			SimpleEventArgs ep = new SimpleEventArgs(4, 0);
			OnButtonZoneType(ep);
			if (m_bTestMode)
				SetZoneType((int)ep.nParam1);
		}

		/// <summary>
		/// Same flow as Mask, with index 5.
		/// </summary>
		private void BtnMotion_ButtonClick(object sender, ButtonEventArgs e)
		{
			SimpleEventArgs ep = new SimpleEventArgs(5, 0);
			OnButtonZoneType(ep);
			if (m_bTestMode)
				SetZoneType((int)ep.nParam1);
		}

		/// <summary>
		/// All sends 3 although it is the last button in the row.
		/// </summary>
		private void BtnAll_ButtonClick(object sender, ButtonEventArgs e)
		{
			SimpleEventArgs ep = new SimpleEventArgs(3, 0);
			OnButtonZoneType(ep);
			if (m_bTestMode)
				SetZoneType((int)ep.nParam1);
		}


		/// <summary>
		/// Clamps before storing, so 7 becomes 5 and -1 becomes 0. The zone panel is updated before
		/// EnableControls, and the refresh runs even before Load, since m_bLoaded is not checked
		/// here.
		/// </summary>
		public void SetZoneType(int nZoneType)
		{
			m_nZoneType = GlobalTools.Clamp(nZoneType, 0, 5);
			zonePanel1.SetZoneType(m_nZoneType);
			EnableControls();
		}

		/// <summary>
		/// Returns the stored clamped value, not a value queried from the zone panel.
		/// </summary>
		public int GetZoneType()
		{
			return m_nZoneType;
		}

		/// <summary>
		/// Stores the flags for the buttons and passes the same six values to the zone panel.
		/// m_nZoneType is not changed, so the current type stays pushed even if its button becomes
		/// disabled.
		/// </summary>
		public void EnableZoneTypes(bool bMask, bool bDetection, bool bTransition, bool bDimension, bool bMotion, bool bAll)
		{
			m_bMaskEnabled = bMask;
			m_bDetectionEnabled = bDetection;
			m_bTransitionEnabled = bTransition;
			m_bDimensionEnabled = bDimension;
			m_bMotionEnabled = bMotion;
			m_bAllEnabled = bAll;

			zonePanel1.EnableZoneTypes(bMask, bDetection, bTransition, bDimension, bMotion, bAll);
		
			EnableControls();
		}

		/// <summary>
		/// Raises ButtonAccept with fresh EventArgs; no state is read or saved here.
		/// </summary>
		private void BtnAccept_ButtonClick(object sender, ButtonEventArgs e)
		{
			OnButtonAccept(new EventArgs());
		}

        /// <summary>
        /// Raises ButtonCancel with fresh EventArgs.
        /// </summary>
        private void BtnCancel_ButtonClick(object sender, ButtonEventArgs e)
		{
			OnButtonCancel(new EventArgs());
		}

		/// <summary>
		/// Returns the handle reported by the inner video window.
		/// </summary>
		public IntPtr GetVideoWnd()
		{
			return videoWnd1.GetHwnd();
		}

		/// <summary>
		/// Returns the video window handle reported by the camera selector header.
		/// </summary>
		public IntPtr GetHeaderVideoWnd()
		{
			return configCameraSelector1.GetVideoWnd();
		}


		/// <summary>
		/// Icon is narrowed from long to int. The result of MsgBox.ShowModal is returned as given,
		/// with this control as owner and the embedded flag.
		/// </summary>
		public bool ShowMessageBox(string Title, string Description, long Icon)
		{
			return MsgBox.ShowModal(Title, Description, (int)Icon, this, m_bEmbeddedMode);
		}


		/// <summary>
		/// Captions load only when the caption file path is accepted. The child controls are passed
		/// for tag-based strings, matching the caption keys set as Tag values in the designer, and
		/// the zone panel receives the same base path.
		/// </summary>
		public void LoadOemSkin(string oPath)
		{
			if (m_oIniFile.SetNewPathAndFileName(oPath, @"\Captions\", "Zone.ini"))
			{
				m_oIniFile.LoadOemStringsFromTag(Controls);
				zonePanel1.LoadOemSkin(oPath);
			}
		}

		/// <summary>
		/// Header camera calls from here down to SetCameraType are forwarded to the camera selector
		/// unchanged.
		/// </summary>
		public void SelectCamera(int nIndex)
		{
			configCameraSelector1.SelectCamera(nIndex);
		}

		/// <summary>
		/// Reads and writes the header's camera count directly; the designer starts it at 16.
		/// </summary>
		public int CameraCount 
		{ 
			get => configCameraSelector1.CameraCount;
			set => configCameraSelector1.CameraCount = value;
		}

		public void LockCamera(int nIndex, bool bLocked)
		{
			configCameraSelector1.LockCamera(nIndex, bLocked);
		}

		public void SetCameraType(int nIndex, int nType)
		{
			configCameraSelector1.SetCameraType(nIndex, nType);
		}

		/// <summary>
		/// Stores the PTZ flag and forwards all three flags to the zone panel. The cursor and mouse
		/// PTZ only update once the control is loaded.
		/// </summary>
		public void EnablePtzControls(bool bPtzCam, bool bEnableRelative, bool bEnableAbsolute)
		{
			m_bPtzCam = bPtzCam;

			zonePanel1.EnablePtzControls(bPtzCam, bEnableRelative, bEnableAbsolute);

			if (m_bLoaded)
				EnableControls();
		}

		/// <summary>
		/// Reads the zone panel's state, which is the same value EnableControls uses.
		/// </summary>
		public bool GetEditingMode()
		{
			return zonePanel1.GetEditingMode();
		}

		public int GetDrawButton()
		{
			return zonePanel1.GetDrawButton();
		}

		/// <summary>
		/// Refreshes after load, so the cursor follows the new draw button right away.
		/// </summary>
		public void SetDrawButton(int nDrawButton)
		{
			zonePanel1.SetDrawButton(nDrawButton);

			if (m_bLoaded)
				EnableControls();
		}

		/// <summary>
		/// Zoom and pan/tilt values are handed to the zone panel without range checks here.
		/// </summary>
		public void SetZoomLevel(int nPos)
		{
			zonePanel1.SetZoomLevel(nPos);
		}

		public void SetAbsolutePanTilt(
			int nPan,
			int nTilt)
		{
			zonePanel1.SetAbsolutePanTilt(nPan, nTilt);
		}

		public void SetAbsolutePanTiltZoom(
			int nPan,
			int nTilt,
			int nZoom)
		{
			zonePanel1.SetAbsolutePanTiltZoom(nPan, nTilt, nZoom);
		}

		/// <summary>
		/// Each overload without a type uses type 0 for the list, pattern and getter calls that
		/// follow.
		/// </summary>
		public void ClearPatternList()
		{
			ClearPatternList(0);
		}

		public void ClearPatternList(int nType)
		{
			zonePanel1.ClearPatternList(nType);
		}

		public void AddPattern(string sName)
		{
			AddPattern(sName, 0);
		}

		public void AddPattern(string sName, int nType)
		{
			zonePanel1.AddPattern(sName, nType);
		}

		public void SetPattern(int nIndex)
		{
			SetPattern(nIndex, 0);
		}

		public void SetPattern(int nIndex, int nType)
		{
			zonePanel1.SetPattern(nIndex, nType);
		}

		public int GetPattern()
		{
			return GetPattern(0);
		}

		public int GetPattern(int nType)
		{
			return zonePanel1.GetPattern(nType);
		}

		/// <summary>
		/// Zone list calls down to the prioritized AddZone are thin forwards; return values come
		/// from the zone panel as is.
		/// </summary>
		public void SelectZone(int nIndex)
		{
			zonePanel1.SelectZone(nIndex);
		}

		public bool GetZoneName(int nIndex, ref string sName)
		{
			return zonePanel1.GetZoneName(nIndex, ref sName);
		}

		public void ClearZoneList()
		{
			zonePanel1.ClearZoneList();
		}

		public bool AddZone()
		{
			return zonePanel1.AddZone();
		}

		public bool AddZone(string sName)
		{
			return zonePanel1.AddZone(sName);
		}

		/// <summary>
		/// Forwards every zone attribute in the same order to the zone panel's matching overload.
		/// </summary>
		public bool AddZone(
			string sName,
			int nPriorityZone,
			int nPriorityPerson,
			int nPriorityVehicule,
			int nPriorityOther,
			bool bCallPreset,
			int nPresetNo,
			int nDuring)
		{
			return zonePanel1.AddZone(sName, nPriorityZone, nPriorityPerson, nPriorityVehicule, nPriorityOther, bCallPreset, nPresetNo, nDuring);
		}

		/// <summary>
		/// The per-zone getters take a zone index and return the zone panel's value without
		/// validation.
		/// </summary>
		public int GetPriorityZone(int nZone)
		{
			return zonePanel1.GetPriorityZone(nZone);
		}

		public int GetPriorityPerson(int nZone)
		{
			return zonePanel1.GetPriorityPerson(nZone);
		}

		public int GetPriorityVehicule(int nZone)
		{
			return zonePanel1.GetPriorityVehicule(nZone);
		}

		public int GetPriorityOther(int nZone)
		{
			return zonePanel1.GetPriorityOther(nZone);
		}

		public bool GetCallPreset(int nZone)
		{
			return zonePanel1.GetCallPreset(nZone);
		}

		public int GetPresetNo(int nZone)
		{
			return zonePanel1.GetPresetNo(nZone);
		}

		public int GetDuring(int nZone)
		{
			return zonePanel1.GetDuring(nZone);
		}

		/// <summary>
		/// Background priority getters and setters forward to the zone panel without storing
		/// anything.
		/// </summary>
		public int GetBkgPriorityPerson()
		{
			return zonePanel1.GetBkgPriorityPerson();
		}

		public int GetBkgPriorityVehicule()
		{
			return zonePanel1.GetBkgPriorityVehicule();
		}

		public int GetBkgPriorityOther()
		{
			return zonePanel1.GetBkgPriorityOther();
		}

		public void SetBkgPriorityPerson(int nPriority)
		{
			zonePanel1.SetBkgPriorityPerson(nPriority);
		}

		public void SetBkgPriorityVehicule(int nPriority)
		{
			zonePanel1.SetBkgPriorityVehicule(nPriority);
		}

		public void SetBkgPriorityOther(int nPriority)
		{
			zonePanel1.SetBkgPriorityOther(nPriority);
		}

		/// <summary>
		/// Both ref arguments are filled in by the zone panel.
		/// </summary>
		public void GetMotionDetectionLevels(ref int nSensibility, ref int nMotionLevel)
		{
			zonePanel1.GetMotionDetectionLevels(ref nSensibility, ref nMotionLevel);
		}

		public void SetMotionDetectionLevels(int nSensibility, int nMotionLevel)
		{
			zonePanel1.SetMotionDetectionLevels(nSensibility, nMotionLevel);
		}

		/// <summary>
		/// Dimension mode, obstruction and predetection settings from here to
		/// GetCheckMasksPredetection are stored only in the zone panel.
		/// </summary>
		public void SetDimensionZonesMode(bool bManualMode)
		{
			zonePanel1.SetDimensionZonesMode(bManualMode);
		}

		public bool GetDimensionZonesMode()
		{
			return zonePanel1.GetDimensionZonesMode();
		}

		public void SetCheckDetectObstructions(bool bEnable)
		{
			zonePanel1.SetCheckDetectObstructions(bEnable);
		}

		public bool GetCheckDetectObstructions()
		{
			return zonePanel1.GetCheckDetectObstructions();
		}

		public void EnableMasksPredetection(bool bEnable)
		{
			zonePanel1.EnableMasksPredetection(bEnable);
		}

		public void SetCheckMasksPredetection(bool bEnable)
		{
			zonePanel1.SetCheckMasksPredetection(bEnable);
		}

		public bool GetCheckMasksPredetection()
		{
			return zonePanel1.GetCheckMasksPredetection();
		}




		/// <summary>
		/// Every On method below invokes its event only when it has subscribers, and passes this
		/// control as sender instead of the child that raised the original event.
		/// </summary>
		public event EventHandler ButtonAccept;
        protected virtual void OnButtonAccept(EventArgs e)
		{
			if (ButtonAccept != null)
				ButtonAccept(this, e);
		}

		public event EventHandler ButtonCancel;
        protected virtual void OnButtonCancel(EventArgs e)
		{
			if (ButtonCancel != null)
				ButtonCancel(this, e);
		}

		public event SimpleEventHandler ButtonCamera;
        protected virtual void OnButtonCamera(SimpleEventArgs e)
		{
			if (ButtonCamera != null)
				ButtonCamera(this, e); 
		}

		public event SimpleEventHandler PtzStart; 
        protected virtual void OnPtzStart(SimpleEventArgs e)
		{
			if (PtzStart != null)
				PtzStart(this, e);
		}

		public event EventHandler PtzStop; 
        protected virtual void OnPtzStop(EventArgs e)
		{
			if (PtzStop != null)
				PtzStop(this, e);
		}

		public event SimpleEventHandler PtzAbsolutePositionning; 
        protected virtual void OnPtzAbsolutePositionning(SimpleEventArgs e)
		{
			if (PtzAbsolutePositionning != null)
				PtzAbsolutePositionning(this, e);
		}

		public event SimpleEventHandler ZoomSliderChanged; 
        protected virtual void OnZoomSliderChanged(SimpleEventArgs e)
		{
			if (ZoomSliderChanged != null)
				ZoomSliderChanged(this, e);
		}

		
		public event EventHandler ButtonDraw; 
        protected virtual void OnButtonDraw(EventArgs e)
		{
			if (ButtonDraw != null)
				ButtonDraw(this, e);
		}

		public event EventHandler ButtonErase; 
        protected virtual void OnButtonErase(EventArgs e)
		{
			if (ButtonErase != null)
				ButtonErase(this, e);
		}

		public event EventHandler ButtonCloseZone; 
        protected virtual void OnButtonCloseZone(EventArgs e)
		{
			if (ButtonCloseZone != null)
				ButtonCloseZone(this, e);
		}

		public event EventHandler ButtonClear; 
        protected virtual void OnButtonClear(EventArgs e)
		{
			if (ButtonClear != null)
				ButtonClear(this, e);
		}

         public event EventHandler ButtonToggleArrow;  
        protected virtual void OnButtonToggleArrow(EventArgs e)
		{
			if (ButtonToggleArrow != null)
				ButtonToggleArrow(this, e);
		}


		public event EventHandler ButtonPositionning; 
        protected virtual void OnButtonPositionning(EventArgs e)
		{
			if (ButtonPositionning != null)
				ButtonPositionning(this, e);
		}

		public event EventHandler ButtonEdit; 
        protected virtual void OnButtonEdit(EventArgs e)
		{
			if (ButtonEdit != null)
				ButtonEdit(this, e);
		}

		public event StringEventHandler ZoneAdded; 
        protected virtual void OnZoneAdded(StringEventArgs e)
		{
			if (ZoneAdded != null)
				ZoneAdded(this, e);
		}

		public event SimpleEventHandler ZoneDeleted; 
        protected virtual void OnZoneDeleted(SimpleEventArgs e)
		{
			if (ZoneDeleted != null)
				ZoneDeleted(this, e);
		}

		public event SimpleEventHandler ZoneSwitchOrder; 
        protected virtual void OnZoneSwitchOrder(SimpleEventArgs e)
		{
			if (ZoneSwitchOrder != null)
				ZoneSwitchOrder(this, e);
		}

		public event SimpleEventHandler ZoneSelected; 
        protected virtual void OnZoneSelected(SimpleEventArgs e)
		{
			if (ZoneSelected != null)
				ZoneSelected(this, e);
		}


		public event EventHandler ButtonPattern; 
        protected virtual void OnButtonPattern(EventArgs e)
		{
			if (ButtonPattern != null)
				ButtonPattern(this, e);
		}

		public event SimpleEventHandler PatternChanged; 
        protected virtual void OnPatternChanged(SimpleEventArgs e)
		{
			if (PatternChanged != null)
				PatternChanged(this, e);
		}

		/// <summary>
		/// Raised by the six zone-type buttons with the type index in nParam1.
		/// </summary>
		public event SimpleEventHandler ButtonZoneType; 
        protected virtual void OnButtonZoneType(SimpleEventArgs e)
		{
			if (ButtonZoneType != null)
				ButtonZoneType(this, e);
		}

		public event SimpleEventHandler MotionLevelsChanged; 
        protected virtual void OnMotionLevelsChanged(SimpleEventArgs e)
		{
			if (MotionLevelsChanged != null)
				MotionLevelsChanged(this, e);
		}


		public event SimpleEventHandler SelectionRectBegin; 
		protected virtual void OnSelectionRectBegin(SimpleEventArgs e)
		{
			if (SelectionRectBegin != null)
				SelectionRectBegin(this, e);
		}

		public event PositionEventHandler SelectionRectDone; 
		protected virtual void OnSelectionRectDone(PositionEventArgs e)
		{
			if (SelectionRectDone != null)
				SelectionRectDone(this, e);
		}

		public event PositionEventHandler VideoWndRightClick; 
		protected virtual void OnVideoWndRightClick(PositionEventArgs e)
		{
			if (VideoWndRightClick != null)
				VideoWndRightClick(this, e);
		}

		public event PositionEventHandler VideoWndMouseDown; 
		protected virtual void OnVideoWndMouseDown(PositionEventArgs e)
		{
			if (VideoWndMouseDown != null)
				VideoWndMouseDown(this, e);
		}

		public event PositionEventHandler VideoWndMouseMove; 
		protected virtual void OnVideoWndMouseMove(PositionEventArgs e){
			if (VideoWndMouseMove != null)
				VideoWndMouseMove(this, e);
		}

		public event PositionEventHandler VideoWndMouseUp; 
		protected virtual void OnVideoWndMouseUp(PositionEventArgs e){
			if (VideoWndMouseUp != null)
				VideoWndMouseUp(this, e);
		}

		public event PositionEventHandler MousePtzBegin; 
		protected virtual void OnMousePtzBegin(PositionEventArgs e){
			if (MousePtzBegin != null)
				MousePtzBegin(this, e);
		}

		public event PositionEventHandler MousePtzMove; 
		protected virtual void OnMousePtzMove(PositionEventArgs e){
			if (MousePtzMove != null)
				MousePtzMove(this, e);
		}

		public event PositionEventHandler MousePtzDone; 
		protected virtual void OnMousePtzDone(PositionEventArgs e){
			if (MousePtzDone != null)
				MousePtzDone(this, e);
		}

		public event SimpleEventHandler MousePtzWheel; 
		protected virtual void OnMousePtzWheel(SimpleEventArgs e)
		{
			if (MousePtzWheel != null)
				MousePtzWheel(this, e);
		}


		public event SimpleEventHandler ButtonObjectMove; 
		protected virtual void OnButtonObjectMove(SimpleEventArgs e)
		{
			if (ButtonObjectMove != null)
				ButtonObjectMove(this, e);
		}

		public event SimpleEventHandler DimensionZoneModeChanged; 
		protected virtual void OnDimensionZoneModeChanged(SimpleEventArgs e)
		{
			if (DimensionZoneModeChanged != null)
				DimensionZoneModeChanged(this, e);
		}


		/// <summary>
		/// Video window mouse, selection and PTZ events are re-raised with their original
		/// arguments.
		/// </summary>
		private void videoWnd1_VideoWndMouseDown(object sender, PositionEventArgs e)
		{
			OnVideoWndMouseDown(e);
		}

		private void videoWnd1_VideoWndMouseMove(object sender, PositionEventArgs e)
		{
			OnVideoWndMouseMove(e);
		}

		private void videoWnd1_VideoWndMouseUp(object sender, PositionEventArgs e)
		{
			OnVideoWndMouseUp(e);
		}

		/// <summary>
		/// The only video event that is filtered: right-clicks reach the host only while mouse PTZ
		/// is enabled, that is, not editing and on a PTZ camera.
		/// </summary>
		private void videoWnd1_VideoWndRightClick(object sender, PositionEventArgs e)
		{
			if (m_bMousePtzEnabled)
				OnVideoWndRightClick(e);
		}

		private void videoWnd1_SelectionRectBegin(object sender, SimpleEventArgs e)
		{
			OnSelectionRectBegin(e);
		}

		private void videoWnd1_SelectionRectDone(object sender, PositionEventArgs e)
		{
			OnSelectionRectDone(e);
		}

		private void videoWnd1_MousePtzBegin(object sender, PositionEventArgs e)
		{
			OnMousePtzBegin(e);
		}

		private void videoWnd1_MousePtzMove(object sender, PositionEventArgs e)
		{
			OnMousePtzMove(e);
		}

		private void videoWnd1_MousePtzDone(object sender, PositionEventArgs e)
		{
			OnMousePtzDone(e);

		}

		private void videoWnd1_MousePtzWheel(object sender, SimpleEventArgs e)
		{
			OnMousePtzWheel(e);
		}

        /// <summary>
        /// Clear is forwarded without a refresh.
        /// </summary>
        private void zonePanel1_ButtonClear(object sender, EventArgs e)
		{
			OnButtonClear(e);
		}

        /// <summary>
        /// Zone panel actions that can change editing mode or draw button refresh controls first,
        /// so cursor and mouse PTZ are up to date before host handlers run.
        /// </summary>
        private void zonePanel1_ButtonCloseZone(object sender, EventArgs e)
		{
			EnableControls();
			OnButtonCloseZone(e);
		}

        private void zonePanel1_ButtonDraw(object sender, EventArgs e)
		{
			EnableControls();
			OnButtonDraw(e);
		}

        private void zonePanel1_ButtonEdit(object sender, EventArgs e)
		{
			EnableControls();
			OnButtonEdit(e);
		}

        private void zonePanel1_ButtonErase(object sender, EventArgs e)
		{
			EnableControls();
			OnButtonErase(e);
		}

        /// <summary>
        /// Pattern, PTZ, selection, order, zoom, arrow, motion, object-move and dimension-mode
        /// events are forwarded without a refresh.
        /// </summary>
        private void zonePanel1_ButtonPattern(object sender, EventArgs e)
		{
			OnButtonPattern(e);
		}

        private void zonePanel1_ButtonPositionning(object sender, EventArgs e)
		{
			EnableControls();
			OnButtonPositionning(e);
		}

		private void zonePanel1_PatternChanged(object sender, SimpleEventArgs e)
		{
			OnPatternChanged(e);
		}

		private void zonePanel1_PtzAbsolutePositionning(object sender, SimpleEventArgs e)
		{
			OnPtzAbsolutePositionning(e);
		}

		private void zonePanel1_PtzStart(object sender, SimpleEventArgs e)
		{
			OnPtzStart(e);
		}

        private void zonePanel1_PtzStop(object sender, EventArgs e)
		{
			OnPtzStop(e);
		}

		/// <summary>
		/// Adding or deleting a zone also refreshes before notifying the host.
		/// </summary>
		private void zonePanel1_ZoneAdded(object sender, StringEventArgs e)
		{
			EnableControls();
			OnZoneAdded(e);
		}

		private void zonePanel1_ZoneDeleted(object sender, SimpleEventArgs e)
		{
			EnableControls();
			OnZoneDeleted(e);
		}

		private void zonePanel1_ZoneSelected(object sender, SimpleEventArgs e)
		{
			OnZoneSelected(e);
		}

		private void zonePanel1_ZoneSwitchOrder(object sender, SimpleEventArgs e)
		{
			OnZoneSwitchOrder(e);
		}

		private void zonePanel1_ZoomSliderChanged(object sender, SimpleEventArgs e)
		{
			OnZoomSliderChanged(e);
		}

        private void zonePanel1_ButtonToggleArrow(object sender, EventArgs e)
		{
			OnButtonToggleArrow(e);
		}

		private void zonePanel1_MotionLevelsChanged(object sender, SimpleEventArgs e)
		{
			OnMotionLevelsChanged(e);
		}

		private void zonePanel1_ButtonObjectMove(object sender, SimpleEventArgs e)
		{
			OnButtonObjectMove(e);
		}

		private void zonePanel1_DimensionZoneModeChanged(object sender, SimpleEventArgs e)
		{
			OnDimensionZoneModeChanged(e);
		}

		/// <summary>
		/// Preset list calls are passed to the zone panel, which owns both the bridge preset list
		/// and the preset list.
		/// </summary>
		public void ClearBridgePresetList()
		{
			zonePanel1.ClearBridgePresetList();
		}

		public void AddBridgePreset(string sName)
		{
			zonePanel1.AddBridgePreset(sName);
		}

		public void ClearPresetList()
		{
			zonePanel1.ClearPresetList();
		}

		public void AddPreset(string sName)
		{
			zonePanel1.AddPreset(sName);
		}

		/// <summary>
		/// Raised when the zone panel reports its call-preset button, with the panel's arguments.
		/// </summary>
		public event SimpleEventHandler ButtonCallPreset;
		protected virtual void OnButtonCallPreset(SimpleEventArgs e)
		{
			if (ButtonCallPreset != null)
				ButtonCallPreset(this, e);
		}

		private void zonePanel1_ButtonCallPreset(object sender, SimpleEventArgs e)
		{
			OnButtonCallPreset(e);
		}
	}
}
