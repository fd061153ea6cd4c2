/*
 * Provides the tour-editing panel for a camera: a camera selector header, a live video window, an
 * editable list of tour presets, a pattern combo, option checkboxes, and run/stop and
 * accept/cancel buttons. Almost every user action is forwarded as an event, and the host responds
 * by calling the public setters to fill lists, report camera and permission state, or report
 * whether a tour is running. Three flags (fixed camera, PTZ allowed, tour running) are written
 * only by those setters, and each setter then calls EnableControls to decide which controls are
 * visible. The Load handler lays out the video window and the message panel before the first
 * EnableControls call.
 */
namespace DialogInterface
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using GalraRo;
	using GarneNix;
	using VstTools;

	///*****************************************************************************
	public partial class TourDlg : System.Windows.Forms.UserControl
	{
		private ConfigCameraSelector configCameraSelector1;
		/// <summary>
		/// Starts true, so the permission-refused message stays hidden until the host calls
		/// EnablePtzAccess(false).
		/// </summary>
		private bool m_bPtzEnabled = true;
		/// <summary>
		/// Written only by SetTestTourButtonState; the Run/Stop click handlers change button
		/// visibility directly, so the next EnableControls call resets the buttons from this flag.
		/// </summary>
		private bool m_bTourRunning = false;
		/// <summary>
		/// Defaults to false, meaning the camera is treated as PTZ until SetAsFixedCamera(true) is
		/// called.
		/// </summary>
		private bool m_bCameraFixed;
		private GalraRo.VideoTitleWnd videoWnd;
		private GalraRo.VideoWndDecoration videoWndDecoration1;


		/// <summary>
		/// Each On... method raises its event only when a handler is attached; with no subscriber
		/// the user action has no effect beyond the local list changes.
		/// </summary>
		public event System.EventHandler ButtonAccept;
		protected virtual void OnButtonAccept(System.EventArgs e)
		{
			if (null != ButtonAccept)
				ButtonAccept(this, e);
		}
		public event System.EventHandler ButtonCancel;
		protected virtual void OnButtonCancel(System.EventArgs e)
		{
			if (null != ButtonCancel)
				ButtonCancel(this, e);
		}
		///*****************************************************************************
		public event SimpleEventHandler ButtonCamera;
		/// <summary>
		/// Forwards the selector's own event args unchanged, so the host receives the selector's
		/// parameters.
		/// </summary>
		protected virtual void OnButtonCamera(SimpleEventArgs e)
		{
			if (null != ButtonCamera)
				ButtonCamera(this, e);
		}
		///*****************************************************************************
		public event SimpleEventHandler SwitchOrder;
		/// <summary>
		/// Raised after List1 has already swapped the two lines; nParam1 and nParam2 carry the
		/// swapped indices.
		/// </summary>
		protected virtual void OnSwitchOrder(SimpleEventArgs e)
		{
			if (null != SwitchOrder)
				SwitchOrder(this, e);
		}
		///*****************************************************************************
		public event SimpleEventHandler PresetDeleted;
		/// <summary>
		/// Raised after the line is removed, so GetTourPresetCount already reflects the deletion
		/// when handlers run.
		/// </summary>
		protected virtual void OnPresetDeleted(SimpleEventArgs e)
		{
			if (null != PresetDeleted)
				PresetDeleted(this, e);
		}
		///*****************************************************************************
		public event StringEventHandler PresetAdded;
		/// <summary>
		/// Carries the new line's index together with the preset value "0".
		/// </summary>
		protected virtual void OnPresetAdded(StringEventArgs e)
		{
			if (null != PresetAdded)
				PresetAdded(this, e);
		}
		///*****************************************************************************
		public event SimpleEventHandler PresetTest;
		/// <summary>
		/// Carries the preset number stored in the line, not the line index.
		/// </summary>
		protected virtual void OnPresetTest(SimpleEventArgs e)
		{
			if (null != PresetTest)
				PresetTest(this, e);
		}
		/// <summary>
		/// TourTest and TourStop are raised after the Run/Stop buttons have been swapped.
		/// </summary>
		public event EventHandler TourTest;
		protected virtual void OnTourTest(EventArgs e)
		{
			if (null != TourTest)
				TourTest(this, e);
		}
		public event EventHandler TourStop;
		protected virtual void OnTourStop(EventArgs e)
		{
			if (null != TourStop)
				TourStop(this, e);
		}

		public event EventHandler ButtonPattern;
		protected virtual void OnButtonPattern(EventArgs e)
		{
			if (null != ButtonPattern)
				ButtonPattern(this, e);
		}
		///*****************************************************************************
		public event SimpleEventHandler PatternChanged;
		protected virtual void OnPatternChanged(SimpleEventArgs e)
		{
			if (null != PatternChanged)
				PatternChanged(this, e);
		}

		/// <summary>
		/// Used only by LoadOemSkin to read replacement captions.
		/// </summary>
		private CIniFileTools m_oIniFile = new CIniFileTools();
		/// <summary>
		/// Passed to MsgBox.ShowModal in ShowMessageBox; defaults to true.
		/// </summary>
		private bool m_bEmbeddedMode = true;


		///*****************************************************************************
		public TourDlg()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		///*****************************************************************************
		private void TourDlg_Load(object sender, System.EventArgs e)
		{
			videoWndDecoration1.GetVideoWndRectangle();

			// Makes the video fill the panel with a 1-pixel margin, e.g. a 426x280 panel gives a
			// 424x278 window at (1,1), leaving a silver border.
			videoWnd.Location = new Point(1, 1);
			videoWnd.Size = new Size(panelVideoWnd.Width - 2, panelVideoWnd.Height - 2);
			// Replaces the designer setting DisableSelectionRectangle with NoSelectionRectangle.
			videoWnd.SelectionRectMode = SelectionRectangle.VstSelectionRectMode.NoSelectionRectangle;

			// the panel to blackout the controls
			// that need to be disabled
			lbPtzRefused.Location = lbNoPtz.Location;
			// Both messages share one rectangle, so when the camera is fixed and permission is
			// also refused they are drawn on top of each other.
			lbPtzRefused.Size = lbNoPtz.Size;

			// Moves the panel from its designer position to the list's top-left corner and brings
			// it to the front, so it occupies the list area when shown.
			panelNoPtz.Left = List1.Left;
			panelNoPtz.Top = List1.Top;
			panelNoPtz.BringToFront();

			// Show the appropriate controls
			EnableControls();
		}

		public bool EmbeddedMode
		{
			set { m_bEmbeddedMode = value; }
			get { return m_bEmbeddedMode; }
		}


		///*****************************************************************************
		// 
		// Enables/disables the controls according to the PTZ states
		// and the tour running state
		//
		///*****************************************************************************
		private void EnableControls()
		{
			// Disabled when the camera is fixed or the user lacks PTZ permission; either condition
			// hides all editing controls.
			bool bDisable = m_bCameraFixed || !m_bPtzEnabled;

			// show the appropriate message
			lbNoPtz.Visible = m_bCameraFixed;
			lbPtzRefused.Visible = !m_bPtzEnabled;

			// show only one of the message panel or the controls panel
			panelNoPtz.Visible = bDisable;
			List1.Visible = !bDisable;
			CheckIntermediateSteps.Visible = !bDisable;
			CheckRandomSteps.Visible = !bDisable;
			comboPattern.Visible = !bDisable;
			BtnPattern.Visible = !bDisable;
			lbPresetOrdering.Visible = !bDisable;
			// When enabled, exactly one of Run and Stop is visible, chosen by m_bTourRunning; when
			// disabled, neither is shown.
			BtnTourTest.Visible = !m_bTourRunning && !bDisable;
			BtnTourStop.Visible = m_bTourRunning && !bDisable;
		}

		///*****************************************************************************
		private void configCameraSelector1_ButtonCamera(object sender, GarneNix.SimpleEventArgs e)
		{
			OnButtonCamera(e);
		}
		///*****************************************************************************
		private void BtnAccept_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
		{
			OnButtonAccept(e);
		}
		///*****************************************************************************
		private void BtnCancel_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
		{
			OnButtonCancel(e);
		}
		///*****************************************************************************
		public IntPtr GetVideoWnd()
		{
			// Window handles are exposed so the host can render live video into the dialog's
			// window or into the header.
			return videoWnd.GetVideoWnd();
		}
		///*****************************************************************************
		public IntPtr GetHeaderVideoWnd()
		{
			return configCameraSelector1.GetVideoWnd();
		}

		///*****************************************************************************
		public int GetTourPresetCount()
		{
			return List1.GetLineCount();
		}
		///*****************************************************************************
		public int GetTourPresetNumber(int nIndex)
		{
			// An out-of-range index returns 0, e.g. with 3 lines index 3 gives 0, the same value a
			// newly added line holds.
			if ((0 > nIndex) || (List1.GetLineCount() <= nIndex))
				return 0;
			return List1.GetLineValue(nIndex);
		}
		///*****************************************************************************
		public void ClearTourPresetList()
		{
			List1.Clear();
		}
		///*****************************************************************************
		public void AddTourPreset(int nPresetNo)
		{
			List1.AddLineValue(nPresetNo);
		}
		///*****************************************************************************
		public void ClearPresetList()
		{
			List1.ComboListClear();
		}
		///*****************************************************************************
		public void AddPreset(String sName)
		{
			List1.ComboListAdd(sName);
		}
		///*****************************************************************************
		public bool ShowMessageBox(String Title, String Description, long Icon)
		{
			// The long icon code is narrowed to int before being passed on.
			return MsgBox.ShowModal(Title, Description, (int)Icon, this, m_bEmbeddedMode);
		}
		///*****************************************************************************
		public void SetCameraName(String sName)
		{
			videoWnd.CameraName = sName;
		}
		///*****************************************************************************
		public void SetAllCameraNames(string[] arr)
		{
			configCameraSelector1.SetAllCameraNames(arr);
		}
		///*****************************************************************************
		public void ClearPatternList()
		{
			comboPattern.Clear();
		}
		///*****************************************************************************
		public void AddPattern(String sName)
		{
			comboPattern.AddString(sName);
		}
		///*****************************************************************************
		public void SetPattern(int nIndex)
		{
			comboPattern.SelectedIndex = nIndex;
		}
		///*****************************************************************************
		public int GetPattern()
		{
			return comboPattern.SelectedIndex;
		}
		///*****************************************************************************
		public void SetTestTourButtonState(int nState)
		{
			// Any nonzero state counts as running; 0 means stopped.
			m_bTourRunning = (0 != nState);
			// show the appropriate controls
			EnableControls();

		}
		///*****************************************************************************
		public bool GetIntermediateStepsCheck()
		{
			return CheckIntermediateSteps.Checked;
		}
		///*****************************************************************************
		public bool GetRandomStepsCheck()
		{
			return CheckRandomSteps.Checked;
		}
		///*****************************************************************************
		public void SetIntermediateStepsCheck(bool bValue)
		{
			CheckIntermediateSteps.Checked = bValue;
		}
		///*****************************************************************************
		public void SetRandomStepsCheck(bool bValue)
		{
			CheckRandomSteps.Checked = bValue;
		}

		///*****************************************************************************
		public void LoadOemSkin(String oPath)
		{
			// Captions are replaced only when the INI path is accepted; LoadOemStringsFromTag
			// updates the child controls by their Tag keys, and the list header is read separately
			// from LABELS/LB_PRESET, falling back to "Preset".
			if (m_oIniFile.SetNewPathAndFileName(oPath, "\\Captions\\", "Tour.ini"))
			{
				m_oIniFile.LoadOemStringsFromTag(this.Controls);
				List1.Header = m_oIniFile.Read("LABELS", "LB_PRESET", "Preset");
			}
		}
		///*****************************************************************************
		// 
		// Disables the controls if the current camera is not a PTZ camera.
		// 
		// Param: 
		//		bool bFixed
		//			true: selected camera is not a PTZ camera.
		//			false: selected camera is a PTZ camera.
		//
		///*****************************************************************************
		public void SetAsFixedCamera(bool bFixed)
		{
			// Stores the state and calls EnableControls, which shows the not-PTZ message in place
			// of the editing controls.
			m_bCameraFixed = bFixed;
			// enable the appropriate controls
			EnableControls();
		}
		///*****************************************************************************
		// 
		// Disables the controls if the current camera is a PTZ camera but the 
		// logged in user does not have the PTZ control permission
		// 
		// Param: 
		//		bool bEnable
		//			true: the user may access the PTZ controls.
		//			false: the user does not have the PTZ control permission.
		//
		///*****************************************************************************
		public void  EnablePtzAccess(bool bEnable)
		{
			// Stores the permission and calls EnableControls, which shows the refused message when
			// permission is false.
			m_bPtzEnabled = bEnable;
			// enable the appropriate controls
			EnableControls();
		}


		///******************************************************************
		public void SetPresetMode(bool bUseHardwarePresets, int nMaxPresetCount)
		{
			// With hardware presets the intermediate-steps option is greyed out; otherwise it can
			// be used.
			CheckIntermediateSteps.Enabled = !bUseHardwarePresets;
		}
		///*****************************************************************************
		public void SelectCamera(int nIndex)
		{
			configCameraSelector1.SelectCamera(nIndex);
		}

		///*****************************************************************************
		public int CameraCount
		{
			// Delegates to the selector; the designer starts it at 16.
			get { return configCameraSelector1.CameraCount; }
			set { configCameraSelector1.CameraCount = value; }
		}
		///*****************************************************************************
		public void LockCamera(int nIndex, bool bLocked)
		{
			configCameraSelector1.LockCamera(nIndex, bLocked);
		}
		///*****************************************************************************
		public void SetCameraType(int nIndex, int nType)
		{
			configCameraSelector1.SetCameraType(nIndex, nType);
		}

		///*****************************************************************************
		private void List1_ButtonAdd(object sender, SimpleEventArgs e)
		{
			// A new line always starts with preset value 0; its index is the last line, e.g. 2
			// existing lines give index 2.
			String sPreset = 0.ToString();
			List1.AddLineValue(0);
			int nIndice = List1.GetLineCount() - 1;
			StringEventArgs myEventArgs = new StringEventArgs(nIndice, 0, sPreset);
			// The host is told before the line enters edit mode, so it can react to the
			// placeholder value first.
			OnPresetAdded(myEventArgs);
			List1.EnterEditable(nIndice);
		}

		///*****************************************************************************
		private void List1_ButtonDelete(object sender, SimpleEventArgs e)
		{
			// nParam1 identifies the line to delete; the original args are forwarded unchanged to
			// PresetDeleted.
			int nPresetIndex = (int)e.nParam1;
			List1.DeleteLine(nPresetIndex);
			OnPresetDeleted(e);
		}
		///*****************************************************************************
		private void List1_ButtonCustom1(object sender, GarneNix.SimpleEventArgs e)
		{
			int nPresetIndex = (int)e.nParam1;
			// The line index is translated into the stored preset number, so an out-of-range index
			// sends preset 0.
			SimpleEventArgs pArgs = new SimpleEventArgs(GetTourPresetNumber(nPresetIndex), 0);
			OnPresetTest(pArgs);
		}
		///*****************************************************************************
		private void List1_ButtonUp(object sender, GarneNix.SimpleEventArgs e)
		{
			// Up and Down run the same swap; the direction is already encoded in the two indices
			// that List1 supplies.
			List1.SwapLines((int)e.nParam1, (int)e.nParam2);
			OnSwitchOrder(e);
		}
		///*****************************************************************************
		private void List1_ButtonDown(object sender, GarneNix.SimpleEventArgs e)
		{
			List1.SwapLines((int)e.nParam1, (int)e.nParam2);
			OnSwitchOrder(e);
		}

		private void BtnPattern_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
		{
			OnButtonPattern(new EventArgs());
		}

		private void comboPattern_SelectedIndexChanged(object sender, GarneNix.SimpleEventArgs e)
		{
			OnPatternChanged(e);
		}

		private void BtnTourTest_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
		{
			// Swaps the buttons immediately without setting m_bTourRunning, so a later
			// EnableControls call shows the Run button again unless the host reports the running
			// state through SetTestTourButtonState.
			BtnTourTest.Visible = false;
			BtnTourStop.Visible = true;
			OnTourTest(new EventArgs());
		}

		private void BtnTourStop_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
		{
			// Restores the Run button locally; m_bTourRunning is updated only when the host calls
			// SetTestTourButtonState.
			BtnTourTest.Visible = true;
			BtnTourStop.Visible = false;
			OnTourStop(new EventArgs());
		}
	}

}
