/*
 * Implements a recording settings panel that switches between a system view listing recording
 * drives and a per-camera view of recording mode, frame rates, pre/post-alarm timing, resolution
 * and quality. The host pushes state in through the public Set and Add methods and reads it back
 * with the Get methods, while button clicks and camera or system selection are forwarded to it as
 * events. Per-resolution capability tables, filled by AddResolution and indexed by the resolution
 * combo's selected index, decide which frame rate and quality controls are enabled, visible or
 * limited. EnableControls rebuilds the drive list and picks the visible panel from the
 * system/camera flag, and does nothing until the Load handler has run.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using GalraRo;
using GarneNix;
using VstTools;

namespace DialogInterface
{
    public partial class RecordingDlg : UserControl
    {
		#region events
		/// <summary>
		/// Raised when Accept is clicked; the click is only forwarded, and the host reads the
		/// values through the Get methods.
		/// </summary>
		public event System.EventHandler ButtonAccept;
		protected virtual void OnButtonAccept(System.EventArgs e)
		{
			if ((ButtonAccept != null))
			{
				ButtonAccept(this, e);
			}
		}
		public event System.EventHandler ButtonCancel;
		protected virtual void OnButtonCancel(System.EventArgs e)
		{
			if ((ButtonCancel != null))
			{
				ButtonCancel(this, e);
			}
		}
		/// <summary>
		/// Forwards the selector's SimpleEventArgs to the host unchanged.
		/// </summary>
		public event SimpleEventHandler ButtonCamera;
		protected virtual void OnButtonCamera(SimpleEventArgs e)
		{
			if ((ButtonCamera != null))
			{
				ButtonCamera(this, e);
			}
		}
		public event System.EventHandler ButtonSystem;
		protected virtual void OnButtonSystem(System.EventArgs e)
		{
			if ((ButtonSystem != null))
			{
				ButtonSystem(this, e);
			}
		}
		/// <summary>
		/// Raised only after the user confirms the message box in BtnDuplicate_ButtonClick.
		/// </summary>
		public event System.EventHandler ButtonDuplicate;
		protected virtual void OnButtonDuplicate(System.EventArgs e)
		{
			if ((ButtonDuplicate != null))
			{
				ButtonDuplicate(this, e);
			}
		}
		#endregion

		public RecordingDlg()
		{
			// All 256 per-resolution and per-camera slots start permissive: quality and frame
			// rates settable, max fps MAX_FPS, codec 1 and license valid, so indexes never filled
			// by AddResolution or SetCameraLicense behave as unrestricted.
			for (int i = 0;(i < 256);i++)
			{
				m_bCanSetQuality[i] = true;
				m_nResLevel[i] = 0;
				m_nMaxFps[i] = MAX_FPS;
				m_bLicenseValid[i] = true;
				m_nCodec[i] = 1;
				m_bCanSetFps[i] = true;
				m_bCanSetIdleFps[i] = true;
			}
			// Local drive slots start disabled, absent and unnamed, so none appear in the list
			// until SetLocalDrive or the add dialog enables them.
			for (int i = 0;(i < 26);i++)
			{
				m_oLocalDrives[i].bEnabled = false;
				m_oLocalDrives[i].bExist = false;
				m_oLocalDrives[i].sName = "";
			}
			InitializeComponent();
		}
		/// <summary>
		/// Twenty-six local drive slots; being structs, every element exists without allocation.
		/// The Load defaults put the entry named [C:] at index 2.
		/// </summary>
		private stLocalDrive[] m_oLocalDrives = new stLocalDrive[26];
		/// <summary>
		/// Network paths appear after the local drives in ListDisks, in insertion order;
		/// ListDisks_ButtonDelete relies on that order.
		/// </summary>
		private System.Collections.Generic.List<System.String> m_oNetworkDrives = new System.Collections.Generic.List<System.String>();
		/// <summary>
		/// Holds the add-drive dialog while it is shown modally so CloseSubForms can close it; null
		/// otherwise.
		/// </summary>
		private System.Windows.Forms.Form m_oSubForm;
		private System.String m_sOemMsgConfirmDuplicate1 = "Duplicate Settings";
		private System.String m_sOemMsgConfirmDuplicate2 = "The current settings will be applied to all the cameras. Do you wish to proceed?";
		/// <summary>
		/// Prefix put before the name of an enabled drive whose bExist flag is false.
		/// </summary>
		private System.String m_sOemLbMissing = "MISSING! ";
		/// <summary>
		/// Remembers the last EnableImageSettingsControls state so a resolution change can
		/// recompute slider and codec enabling without knowing the mode.
		/// </summary>
		private System.Boolean m_bImageSettingsControlsEnabled = true;
		/// <summary>
		/// Capability tables indexed by resolution combo entry, filled by AddResolution; 256 slots.
		/// </summary>
		private System.Boolean[] m_bCanSetQuality = new bool[256];
		private System.Int32[] m_nResLevel = new int[256];
		private System.Int32[] m_nMaxFps = new int[256];
		private System.Int32[] m_nCodec = new int[256];
		private System.Boolean[] m_bCanSetFps = new bool[256];
		private System.Boolean[] m_bCanSetIdleFps = new bool[256];
		/// <summary>
		/// Indexed by camera number 0..255 and consulted only while the camera tab is shown.
		/// </summary>
		private System.Boolean[] m_bLicenseValid = new bool[256];
		/// <summary>
		/// Set by the Load handler; until then EnableControls returns at once.
		/// </summary>
		private System.Boolean m_bLoaded;
		private System.Drawing.Color m_oEnabledColor = Color.White;
		private System.Drawing.Color m_oDisabledColor = Color.FromArgb(172,168,153);
		/// <summary>
		/// True shows panelSystem, false shows panelCamera.
		/// </summary>
		private System.Boolean m_bSystemTab = true;
		/// <summary>
		/// Upper bound for the frame rate combos and setters; the post-alarm seconds combo also
		/// gets 0..MAX_FPS entries.
		/// </summary>
		private int MAX_FPS = 20;
		private CIniFileTools m_oIniFile = new CIniFileTools();
		/// <summary>
		/// Path from the last LoadOemSkin call, passed on to the add-drive dialog.
		/// </summary>
		private System.String m_sOemPath = "";
		private System.Boolean m_bEmbeddedMode = true;

		/// <summary>
		/// Finishes layout and fills the lists when the control first loads; panels are stacked at
		/// shared locations so visibility alone decides which one shows.
		/// </summary>
		private void RecordingDlg_Load(System.Object sender, System.EventArgs e)
		{
			m_bLoaded = true;
			BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
			// Camera and system panels share one spot and EnableControls shows one of them;
			// panelNoLicense is stretched over the whole camera panel so it covers its controls
			// when shown.
			panelCamera.Location = panelSystem.Location;
			panelNoLicense.Location = new System.Drawing.Point(0, 0);
			panelNoLicense.Size = panelCamera.Size;
			// Continuous and on-event panels overlap; SelectEnableMode toggles which is visible.
			panelContinuous.Location = panelOnEvent.Location;
			groupRecordSettings.Height = groupJpegSettings.Height;
			configCameraSelector1.SelectSystem();
			// Frame rate combos list 1..MAX_FPS, so the selected index is fps minus one; pre-alarm
			// fps and seconds list 1..5; post-alarm seconds lists 0..MAX_FPS, so its index equals
			// the seconds.
			for (int i = 1;(i <= MAX_FPS);i++)
			{
				this.ComboIdleFps.AddString(i.ToString());
				this.ComboEventFps.AddString(i.ToString());
				this.ComboEventFps2.AddString(i.ToString());
			}
			for (int i = 1;(i <= 5);i++)
			{
				this.ComboPreAlarmFps.AddString(i.ToString());
				this.ComboPreAlarmSeconds.AddString(i.ToString());
			}
			for (int i = 0;(i <= MAX_FPS);i++)
			{
				this.ComboPostAlarmSeconds.AddString(i.ToString());
			}
			// Hard-coded resolution entries with their capability flags; the host can replace them
			// with ClearResolutionList and AddResolution.
			this.ClearResolutionList();
			this.AddResolution("Same As Source", 0, false, this.MAX_FPS, 1, true, true);
			this.AddResolution("Low  (320x240)", 1, true, this.MAX_FPS, 1, true, true);
			this.AddResolution("Med  (640x240)", 2, true, this.MAX_FPS, 1, true, true);
			this.AddResolution("High (640x480)", 3, true, this.MAX_FPS, 1, true, true);
			rbOptionDisable.Checked = true;
			this.SelectEnableMode(0);
			// Resolution is set before the frame rates because SetResolution may rebuild the fps
			// combos through ApplyResolutionLimit, and the fps setters clamp to the entry counts
			// that result.
			this.SetResolution(1);
			this.SetFpsOnIdle(5);
			this.SetFpsOnEvent(10);
			this.SetFpsPreAlarm(3);
			this.SetDurationPreAlarm(3);
			this.SetDurationPostAlarm(3);
			this.SetCompression(50);
            // Hard-coded drive entries; each SetLocalDrive call rebuilds the list, since m_bLoaded
            // is already true here.
            this.SetLocalDrive(2, true, true, "[C:] Win");
            this.SetLocalDrive(3, false, true, "[D:] Data");
            this.SetLocalDrive(4, true, false, "[E:] Rec");
			this.SetLocalDrive(5, false, true, "[F:] Temp");
			EnableControls();
		}
		public System.Boolean EmbeddedMode
		{
			get
			{
				return m_bEmbeddedMode;
			}
			set
			{
				m_bEmbeddedMode = value;
			}
		}
		/// <summary>
		/// On the system tab, or when the selector reports a negative camera index, the license
		/// check stays true.
		/// </summary>
		private void EnableControls()
		{
			if (!m_bLoaded)
			{
				return;
			}
			System.Int32 nSelectedCam = configCameraSelector1.GetSelectedCamera();
			System.Boolean bLicenseOk = true;
			if (!m_bSystemTab && nSelectedCam >= 0)
			{
				bLicenseOk = m_bLicenseValid[nSelectedCam];
			}
			this.panelSystem.Visible = m_bSystemTab;
			this.panelCamera.Visible = !m_bSystemTab;
			// Duplicate and Default show only on the camera tab with a valid license; the
			// no-license panel only on the camera tab without one.
			this.BtnDuplicate.Visible = (!m_bSystemTab & bLicenseOk);
			this.BtnDefault.Visible = (!m_bSystemTab & bLicenseOk);
			this.panelNoLicense.Visible = !m_bSystemTab && !bLicenseOk;
            // Rows are the enabled local drives in slot order, then the network paths;
            // ListDisks_ButtonDelete maps a selected row back using this order.
            this.ListDisks.Clear();
            for (int count = 0; count < 26; count++)
            {
                if (m_oLocalDrives[count].bEnabled)
                {
                    if (m_oLocalDrives[count].bExist)
                    {
                        this.ListDisks.AddLine(m_oLocalDrives[count].sName);
                    }
                    else
                    {
                        this.ListDisks.AddLine(m_sOemLbMissing + m_oLocalDrives[count].sName);
                    }
                }
            }
            int nNetCount = m_oNetworkDrives.Count<string>();
            for (int i = 0; i < nNetCount; i++)
            {
                this.ListDisks.AddLine(m_oNetworkDrives[i]);
            }
		}

		private void BtnAccept_ButtonClick(System.Object sender, ButtonEventArgs e)
		{
			OnButtonAccept(new System.EventArgs());
		}

		private void BtnCancel_ButtonClick(System.Object sender, ButtonEventArgs e)
		{
			OnButtonCancel(new System.EventArgs());
		}

		private void BtnDuplicate_ButtonClick(object sender, ButtonEventArgs e)
		{
			// Passes icon value 1; duplication is raised only when ShowModal returns true.
			if (ShowMessageBox(m_sOemMsgConfirmDuplicate1, m_sOemMsgConfirmDuplicate2, 1))
			{
				this.OnButtonDuplicate(new System.EventArgs());
			}
		}

		private void configCameraSelector1_ButtonCamera(object sender, SimpleEventArgs e)
		{
			// The flag is set before EnableControls so the camera panel, not the system panel, is
			// shown; Refresh then repaints the control.
			m_bSystemTab = false;
			OnButtonCamera(e);
			EnableControls();
			Refresh();
		}

		private void configCameraSelector1_ButtonSystem(System.Object sender, ButtonEventArgs e)
		{
			m_bSystemTab = true;
			OnButtonSystem(new System.EventArgs());
			EnableControls();
		}

		/// <summary>
		/// The two on-event fps combos sit in different panels but hold one value, so each change
		/// is copied to the other.
		/// </summary>
		private void ComboEventFps_SelectedIndexChanged(System.Object sender, SimpleEventArgs e)
		{
			ComboEventFps2.SelectedIndex = ComboEventFps.SelectedIndex;
		}

		private void ComboEventFps2_SelectedIndexChanged(System.Object sender, SimpleEventArgs e)
		{
			ComboEventFps.SelectedIndex = ComboEventFps2.SelectedIndex;
		}

		/// <summary>
		/// Mode 0 disables, 1 is continuous, any other value is on-event. Mode 0 greys the group
		/// captions and disables the settings but leaves panel visibility as it was.
		/// </summary>
		private void SelectEnableMode(System.Int32 nMode)
		{
			if (nMode == 0)
			{
				groupRecordSettings.ForeColor = m_oDisabledColor;
				groupJpegSettings.ForeColor = m_oDisabledColor;
				rbOptionDisable.Checked = true;
				rbOptionContinuous.Checked = false;
				rbOptionOnEvent.Checked = false;
				this.EnableEventFpsControl(false);
				this.EnablePrePostControls(false);
				this.EnableImageSettingsControls(false);
			}
			else if (nMode == 1)
			{
				groupRecordSettings.ForeColor = m_oEnabledColor;
				groupJpegSettings.ForeColor = m_oEnabledColor;
				rbOptionDisable.Checked = false;
				rbOptionContinuous.Checked = true;
				rbOptionOnEvent.Checked = false;
				this.EnableEventFpsControl(true);
				this.EnablePrePostControls(false);
				this.EnableImageSettingsControls(true);
				panelContinuous.Visible = true;
				panelOnEvent.Visible = false;
			}
			else
			{
				groupRecordSettings.ForeColor = m_oEnabledColor;
				groupJpegSettings.ForeColor = m_oEnabledColor;
				rbOptionDisable.Checked = false;
				rbOptionContinuous.Checked = false;
				rbOptionOnEvent.Checked = true;
				this.EnableEventFpsControl(true);
				this.EnablePrePostControls(true);
				this.EnableImageSettingsControls(true);
				panelContinuous.Visible = false;
				panelOnEvent.Visible = true;
			}
		}


		/// <summary>
		/// A new resolution re-evaluates the quality slider, the codec label and the fps ranges
		/// from that entry's capabilities.
		/// </summary>
		private void ComboResolution_SelectedIndexChanged(System.Object sender, SimpleEventArgs e)
		{
			this.EnableSliderCompression();
			this.EnableAndShowCodec();
			this.ApplyResolutionLimit();
		}

 		private void rbOptionDisable_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			SelectEnableMode(0);
		}

		private void rbOptionContinuous_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			SelectEnableMode(1);
		}

		private void rbOptionOnEvent_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			SelectEnableMode(2);
		}

		/// <summary>
		/// Each combo is enabled only when the mode allows it and the selected resolution's flag
		/// does; with no selection both flags stay true. When idle fps cannot be set, the idle row
		/// is hidden and lbRecord takes lbOnEvent's place at the same left edge.
		/// </summary>
		private void EnableEventFpsControl(System.Boolean bEnable)
		{
			System.Boolean bEnableEventFps = true;
			System.Boolean bEnableIdleFps = true;
            System.Int32 nIndex = ComboResolution.SelectedIndex;
            if (nIndex >= 0)
            {
                bEnableEventFps = m_bCanSetFps[nIndex];
                bEnableIdleFps = m_bCanSetIdleFps[nIndex];
            }
            this.ComboIdleFps.Enabled = bEnable & bEnableIdleFps;
			this.ComboEventFps.Enabled = bEnable & bEnableEventFps;
			this.ComboEventFps2.Enabled = bEnable & bEnableEventFps;
			this.lbOnIdle.Enabled = ComboIdleFps.Enabled;
			this.lbOnEvent.Enabled = ComboEventFps.Enabled;
			this.lbRecord.Enabled = ComboEventFps.Enabled;
			this.lbOnEvent2.Enabled = ComboEventFps2.Enabled;
			this.lbIdleImgSec.Enabled = ComboIdleFps.Enabled;
			this.lbEventImgSec.Enabled = ComboEventFps.Enabled;
			this.lbEvent2ImgSec.Enabled = ComboEventFps2.Enabled;
			this.ComboIdleFps.Visible = bEnableIdleFps;
			this.lbOnIdle.Visible = bEnableIdleFps;
			this.lbIdleImgSec.Visible = bEnableIdleFps;
			this.lbRecord.Left = lbOnEvent.Left;
			this.lbRecord.Visible = !bEnableIdleFps;
			this.lbOnEvent.Visible = bEnableIdleFps;
		}

		/// <summary>
		/// Pre-alarm fps follows the idle-fps flag while the seconds combos follow only the mode.
		/// When the fps combo is hidden the seconds controls shift left into its slot; otherwise
		/// they return to the positions marked by panelAlign1 and panelAlign2.
		/// </summary>
		private void EnablePrePostControls(System.Boolean bEnable)
		{
			System.Int32 nIndex = ComboResolution.SelectedIndex;
			System.Boolean bEnableIdleFps = true;
			if (nIndex >= 0)
			{
				bEnableIdleFps = m_bCanSetIdleFps[nIndex];
			}
			this.ComboPreAlarmFps.Enabled = bEnable & bEnableIdleFps;
			ComboPreAlarmSeconds.Enabled = bEnable;
			ComboPostAlarmSeconds.Enabled = bEnable;
			this.lbPreAlarm.Enabled = ComboPreAlarmFps.Enabled || ComboPreAlarmSeconds.Enabled;
			this.lbPreAlarmFps.Enabled = ComboPreAlarmFps.Enabled;
			this.lbPreAlarmSeconds.Enabled = ComboPreAlarmSeconds.Enabled;
			this.lbPostAlarm.Enabled = ComboPostAlarmSeconds.Enabled;
			this.lbPostAlarmSeconds.Enabled = ComboPostAlarmSeconds.Enabled;
			if (!bEnableIdleFps)
			{
				this.ComboPreAlarmSeconds.Left = ComboPreAlarmFps.Left;
				this.lbPreAlarmSeconds.Left = lbPreAlarmFps.Left;
			}
			else
			{
				this.ComboPreAlarmSeconds.Left = panelAlign1.Left;
				this.lbPreAlarmSeconds.Left = panelAlign2.Left;
			}
			this.ComboPreAlarmFps.Visible = bEnableIdleFps;
			this.lbPreAlarmFps.Visible = bEnableIdleFps;
		}

		/// <summary>
		/// Stored so EnableSliderCompression and EnableAndShowCodec, which also run on resolution
		/// change, use the mode's state.
		/// </summary>
		private void EnableImageSettingsControls(System.Boolean bEnable)
		{
			this.m_bImageSettingsControlsEnabled = bEnable;
			this.ComboResolution.Enabled = bEnable;
			this.lbResolution.Enabled = bEnable;
			this.EnableSliderCompression();
			this.EnableAndShowCodec();
		}

		/// <summary>
		/// The slider is enabled only when image settings are enabled and, if a resolution is
		/// selected, its quality flag allows it.
		/// </summary>
		private void EnableSliderCompression()
		{
			System.Boolean bEnable = this.m_bImageSettingsControlsEnabled;
			System.Int32 nIndex = ComboResolution.SelectedIndex;
			if (nIndex >= 0)
			{
				bEnable = (bEnable && m_bCanSetQuality[nIndex]);
			}
			SliderCompression.Enabled = bEnable;
			this.lbCompression.Enabled = bEnable;
		}

		/// <summary>
		/// With no selection the codec defaults to 1; value 6 shows H.264, any other value shows
		/// MJPEG.
		/// </summary>
		private void EnableAndShowCodec()
		{
			System.Boolean bEnable = this.m_bImageSettingsControlsEnabled;
			int nCodec = 1;
			System.Int32 nIndex = ComboResolution.SelectedIndex;
			if (nIndex >= 0)
			{
				nCodec = m_nCodec[nIndex];
			}
			this.lbCodec.Enabled = bEnable;
			this.lbCodecValue.Enabled = bEnable;
			if (nCodec == 6)
			{
				lbCodecValue.Text = "H.264";
			}
			else
			{
				lbCodecValue.Text = "MJPEG";
			}
		}

		/// <summary>
		/// Clamps the resolution's max fps: 0 or above MAX_FPS becomes MAX_FPS, negative becomes 1.
		/// Example: 12 gives event and idle combos 1..12 and pre-alarm 1..5; 3 gives all of them
		/// 1..3.
		/// </summary>
		private void ApplyResolutionLimit()
		{
			int nResCount = ComboResolution.GetCount();
			int nIndex = ComboResolution.SelectedIndex;
			// With no selection the limit of entry 0 is used.
			if (nIndex < 0)
			{
				nIndex = 0;
			}
			int nMaxFps = m_nMaxFps[nIndex];
			if (nMaxFps == 0)
			{
				nMaxFps = MAX_FPS;
			}
			else if (nMaxFps > MAX_FPS)
			{
				nMaxFps = MAX_FPS;
			}
			else if (nMaxFps < 1)
			{
				nMaxFps = 1;
			}
			ApplyResolutionLimitToComboBox(ref ComboEventFps, nMaxFps);
			ApplyResolutionLimitToComboBox(ref ComboEventFps2, nMaxFps);
			ApplyResolutionLimitToComboBox(ref ComboIdleFps, nMaxFps);
			// The pre-alarm fps combo never gets more than five entries, matching the list built
			// at Load.
			if (nMaxFps > 4)
			{
				nMaxFps = 5;
			}
			ApplyResolutionLimitToComboBox(ref ComboPreAlarmFps, nMaxFps);
		}

		/// <summary>
		/// Rebuilds the list only when its entry count differs from the limit, keeping the previous
		/// fps where it fits. Example: 20 entries with index 14 (15 fps) and limit 10 gives 1..10
		/// with index 9. With no previous selection nLastFps is 0, so the index stays -1.
		/// </summary>
		private void ApplyResolutionLimitToComboBox(ref VstComboBoxV03 oCombo, int nMaxFps)
		{
			int nLastFps;
			int i;
			if (oCombo.GetCount() != nMaxFps)
			{
				nLastFps = oCombo.SelectedIndex + 1;
				oCombo.Clear();
				for (i = 1;(i <= nMaxFps);i++)
				{
					oCombo.AddString(i.ToString());;
				}
				if (nLastFps > nMaxFps)
				{
					nLastFps = nMaxFps;
				}
				oCombo.SelectedIndex = nLastFps - 1;
			}
		}

		/// <summary>
		/// Out-of-range indexes are ignored; each accepted call rebuilds the list once loaded.
		/// </summary>
		public void SetLocalDrive(System.Int32 nIndex, System.Boolean bEnabled, System.Boolean bExist, System.String sName)
		{
			if ((nIndex < 0) || (nIndex >= 26))
			{
				return;
			}
			m_oLocalDrives[nIndex].bEnabled = bEnabled;
			m_oLocalDrives[nIndex].bExist = bExist;
			m_oLocalDrives[nIndex].sName = sName;
			this.EnableControls();
		}

		/// <summary>
		/// Returns only the enabled flag, and false for an out-of-range index.
		/// </summary>
		public System.Boolean GetLocalDrive(System.Int32 nIndex)
		{
			if ((nIndex < 0) || (nIndex >= 26))
			{
				return false;
			}
			return m_oLocalDrives[nIndex].bEnabled;
		}

		public void ClearNetworkDrives()
		{
			this.m_oNetworkDrives.Clear();
			this.EnableControls();
		}

		public void AddNetworkDrive(System.String sNetworkPath)
		{
			this.m_oNetworkDrives.Add(sNetworkPath);
			this.EnableControls();
		}

		public int GetNetworkDriveCount()
		{
			return this.m_oNetworkDrives.Count<string>();
		}

		/// <summary>
		/// A List indexer, so an index outside 0..count-1 throws ArgumentOutOfRangeException.
		/// </summary>
		public System.String GetNetworkDrive(System.Int32 nIndex)
		{
			return m_oNetworkDrives[nIndex];
		}

		public void SetEnableMode(System.Int32 nMode)
		{
			SelectEnableMode(nMode);
		}
		
		/// <summary>
		/// Read back from the radio buttons; if none is checked the result is 2.
		/// </summary>
		public System.Int32 GetEnableMode()
		{
			if (rbOptionDisable.Checked)
			{
				return 0;
			}
			else if (rbOptionContinuous.Checked)
			{
				return 1;
			}
			else
			{
				return 2;
			}
		}

		/// <summary>
		/// Clamps to 1..MAX_FPS, then to the entry count left by the resolution limit; index is fps
		/// minus one. Example: 25 with a limit of 10 selects index 9. An empty combo gives count 0
		/// and index -1.
		/// </summary>
		public void SetFpsOnIdle(System.Int32 nFps)
		{
			if (nFps < 1)
			{
				nFps = 1;
			}
			else if (nFps > this.MAX_FPS)
			{
				nFps = this.MAX_FPS;
			}
			if (nFps > this.ComboIdleFps.GetCount())
			{
				nFps = this.ComboIdleFps.GetCount();
			}
			this.ComboIdleFps.SelectedIndex = (nFps - 1);
		}
		
		/// <summary>
		/// Gives 0 when nothing is selected.
		/// </summary>
		public System.Int32 GetFpsOnIdle()
		{
			return this.ComboIdleFps.SelectedIndex + 1;
		}

		/// <summary>
		/// Sets both mirrored on-event combos directly.
		/// </summary>
		public void SetFpsOnEvent(System.Int32 nFps)
		{
			if (nFps < 1)
			{
				nFps = 1;
			}
			else if (nFps > this.MAX_FPS)
			{
				nFps = this.MAX_FPS;
			}
			if (nFps > this.ComboEventFps.GetCount())
			{
				nFps = this.ComboEventFps.GetCount();
			}
			this.ComboEventFps.SelectedIndex = (nFps - 1);
			this.ComboEventFps2.SelectedIndex = (nFps - 1);
		}

		public System.Int32 GetFpsOnEvent()
		{
			return ComboEventFps.SelectedIndex + 1;
		}

		/// <summary>
		/// The MAX_FPS bound is looser than the five-entry combo, so the count clamp decides; 8
		/// selects the fifth entry.
		/// </summary>
		public void SetFpsPreAlarm(System.Int32 nFps)
		{
			if (nFps < 1)
			{
				nFps = 1;
			}
			else if (nFps > this.MAX_FPS)
			{
				nFps = this.MAX_FPS;
			}
			if (nFps > this.ComboPreAlarmFps.GetCount())
			{
				nFps = this.ComboPreAlarmFps.GetCount();
			}
			ComboPreAlarmFps.SelectedIndex = (nFps - 1);
		}

		public System.Int32 GetFpsPreAlarm()
		{
			return ComboPreAlarmFps.SelectedIndex + 1;
		}

		/// <summary>
		/// Clamped to 1..5, the entries built at Load.
		/// </summary>
		public void SetDurationPreAlarm(System.Int32 nSeconds)
		{
			if (nSeconds < 1)
			{
				nSeconds = 1;
			}
			else if (nSeconds > 5)
			{
				nSeconds = 5;
			}
			ComboPreAlarmSeconds.SelectedIndex = (nSeconds - 1);
		}

		public System.Int32 GetDurationPreAlarm()
		{
			return ComboPreAlarmSeconds.SelectedIndex + 1;
		}

		/// <summary>
		/// Clamped to 0..20; the index equals the seconds because the list starts at 0.
		/// </summary>
		public void SetDurationPostAlarm(System.Int32 nSeconds)
		{
			if (nSeconds < 0)
			{
				nSeconds = 0;
			}
			else if (nSeconds > 20)
			{
				nSeconds = 20;
			}
			ComboPostAlarmSeconds.SelectedIndex = nSeconds;
		}

		public System.Int32 GetDurationPostAlarm()
		{
			return ComboPostAlarmSeconds.SelectedIndex;
		}

		public void ClearResolutionList()
		{
			this.ComboResolution.Clear();
		}

		/// <summary>
		/// Capabilities are stored at the index the new entry will get, the current count, keeping
		/// the tables aligned with the combo. Nothing is selected or re-limited here; SetResolution
		/// does that.
		/// </summary>
		public void AddResolution(System.String sResName, System.Int32 nResLevel, System.Boolean bCanSetQuality, System.Int32 nMaxFps, System.Int32 nCodec, System.Boolean bCanSetFps, System.Boolean bCanSetIdleFps)
		{
			System.Int32 i = ComboResolution.GetCount();
			this.m_bCanSetQuality[i] = bCanSetQuality; 
			this.m_nResLevel[i] = nResLevel;
			this.m_nMaxFps[i] = nMaxFps;
			this.m_nCodec[i] = nCodec;
			this.m_bCanSetFps[i] = bCanSetFps;
			this.m_bCanSetIdleFps[i] = bCanSetIdleFps;
			this.ComboResolution.AddString(sResName);
		}

		/// <summary>
		/// An index past the last entry is clamped to the last; a negative index or empty list
		/// leaves the selection alone, but enabling and fps limits are still recomputed from the
		/// current selection.
		/// </summary>
		public void SetResolution(System.Int32 nResolution)
		{
			System.Int32 nCount = ComboResolution.GetCount();
			System.Int32 nIndex = nResolution;
			if (nIndex >= nCount)
			{
				nIndex = nCount - 1;
			}
			if (nIndex >= 0)
			{
				ComboResolution.SelectedIndex = nIndex;
			}
			this.EnableSliderCompression();
			this.EnableAndShowCodec();
			this.ApplyResolutionLimit();
		}

		/// <summary>
		/// Returns 0 for an empty list; otherwise the selected index, which can be -1.
		/// </summary>
		public System.Int32 GetResolution()
		{
			if (ComboResolution.GetCount() <= 0)
			{
				return 0;
			}
			return ComboResolution.SelectedIndex;
		}

		/// <summary>
		/// Clamped to 1..100.
		/// </summary>
		public void SetCompression(System.Int32 nCompression)
		{
			if (nCompression < 1)
			{
				nCompression = 1;
			}
			else if (nCompression > 100)
			{
				nCompression = 100;
			}
			SliderCompression.Value = nCompression;
		}

		public System.Int32 GetCompression()
		{
			return SliderCompression.Value;
		}

		public System.IntPtr GetHeaderVideoWnd()
		{
			return configCameraSelector1.GetVideoWnd();
		}

        public int CameraCount
        {
            get
            {
                return configCameraSelector1.CameraCount;
            }
            set
            {
                configCameraSelector1.CameraCount = value;
            }
        }

		/// <summary>
		/// The flag is set before EnableControls, which looks up the license of the camera the
		/// selector now reports.
		/// </summary>
		public void SelectCamera(System.Int32 nIndex)
		{
			m_bSystemTab = false;
			configCameraSelector1.SelectCamera(nIndex);
			this.EnableControls();
		}

		public void SetAllCameraNames(System.String[] arr)
		{
			configCameraSelector1.SetAllCameraNames(arr);
		}

		public void SelectSystem()
		{
			m_bSystemTab = true;
			configCameraSelector1.SelectSystem();
			this.EnableControls();
		}

		public System.Int32 GetSelectedCamera()
		{
			return configCameraSelector1.GetSelectedCamera();
		}

		public System.Boolean IsSystemButtonSelected()
		{
			return configCameraSelector1.IsSystemButtonSelected();
		}

		public void LockCamera(System.Int32 nIndex, System.Boolean bLocked)
		{
			configCameraSelector1.LockCamera(nIndex,bLocked);
		}

		public void SetCameraType(System.Int32 nIndex, System.Int32 nType)
		{
			configCameraSelector1.SetCameraType(nIndex,nType);
		}

		/// <summary>
		/// Only stores the flag; it takes effect at the next EnableControls, such as the next
		/// SelectCamera.
		/// </summary>
		public void SetCameraLicense(System.Int32 nIndex, System.Boolean bCanRecord)
		{
			if ((nIndex < 0) || (nIndex > 255))
			{
				return;
			}
			this.m_bLicenseValid[nIndex] = bCanRecord;
		}

		/// <summary>
		/// The path is kept even when the file cannot be loaded, for the add-drive dialog. On
		/// success, strings from Recording.ini under Captions are applied to the controls, then the
		/// system label and message texts are read with built-in defaults.
		/// </summary>
		public void LoadOemSkin(System.String oPath)
		{
			m_sOemPath = oPath;
			if (m_oIniFile.SetNewPathAndFileName(oPath,"\\Captions\\","Recording.ini"))
			{
				m_oIniFile.LoadOemStringsFromTag(Controls);
				configCameraSelector1.SystemLabel = m_oIniFile.Read("BUTTONS", "BTN_SYSTEM", "System");	
				m_sOemMsgConfirmDuplicate1 = m_oIniFile.Read("MESSAGES","MSG_CONFIRM_DUPLICATE1","Duplicate Settings");
				m_sOemMsgConfirmDuplicate2 = m_oIniFile.Read("MESSAGES", "MSG_CONFIRM_DUPLICATE2", "The current settings will be applied to all the cameras. Do you wish to proceed?");
                m_sOemLbMissing = m_oIniFile.Read("LABELS", "LB_MISSING_DISK", "MISSING! ");
			}
		}

		/// <summary>
		/// Icon is narrowed to int; m_bEmbeddedMode is passed through.
		/// </summary>
		public Boolean ShowMessageBox(System.String Title, System.String Description, Int64 Icon)
		{
			return MsgBox.ShowModal(Title,Description,(int)Icon,this,m_bEmbeddedMode);
		}

		private void SliderCompression_ValueChanged(System.Object sender, GarneNix.SimpleEventArgs e)
		{
		}

		private void panelCamera_Paint(object sender, PaintEventArgs e)
		{

		}

		/// <summary>
		/// Picks the last entry with level 0, else the last with level 2; if neither exists the
		/// resolution is unchanged. Then applies the same defaults as Load, but in continuous mode,
		/// resolution first for the same clamping reason.
		/// </summary>
		private void BtnDefault_ButtonClick(object sender, ButtonEventArgs e)
		{
            int nIndexLow = -1;
            int nIndexHigh = -1;
            int iCount = ComboResolution.GetCount();
            for (int i = 0; i < iCount; i++)
            {
                if (m_nResLevel[i] == 0)
                {
                    nIndexLow = i;
                }
                if (m_nResLevel[i] == 2)
                {
                    nIndexHigh = i;
                }
            }
            if (nIndexLow != -1)
            {
                SetResolution(nIndexLow);
            }
            else if (nIndexHigh != -1)
            {
                SetResolution(nIndexHigh);
            }
            this.SetFpsOnIdle(5);
            this.SetFpsOnEvent(10);
            this.SetFpsPreAlarm(3);
            this.SetDurationPreAlarm(3);
            this.SetDurationPostAlarm(3);
            this.SetCompression(50);
            this.SelectEnableMode(1);
            EnableControls();
		}

        /// <summary>
        /// The dialog receives every local slot. On accept a network path is appended or the
        /// selected local slot is enabled, leaving its name and bExist flag untouched.
        /// </summary>
        private void ListDisks_ButtonAdd(object sender, SimpleEventArgs e)
        {
            RecordingDrivesForm oForm = new RecordingDrivesForm(m_bEmbeddedMode);
            m_oSubForm = oForm;
            for (int i = 0; i < 26; i++)
            {
                oForm.SetLocalDrive(i, m_oLocalDrives[i].bEnabled, m_oLocalDrives[i].bExist, m_oLocalDrives[i].sName);
            }
            oForm.LoadOemSkin(m_sOemPath);
            oForm.ShowDialog(this);
            m_oSubForm = null;
            if (oForm.m_bAccepted)
            {
                if (oForm.m_bSelectedNetworkPath)
                {
                    m_oNetworkDrives.Add(oForm.m_sNetworkPath);
                }
                else
                {
                    int nIndex = oForm.m_nSelectedDrive;
                    m_oLocalDrives[nIndex].bEnabled = true;
                }
                EnableControls();
            }
        }

		/// <summary>
		/// Closes the add-drive dialog if one is open; otherwise does nothing.
		/// </summary>
		public void CloseSubForms()
        {
			if (m_oSubForm != null)
			{
				m_oSubForm.Close();
			}
        }

        /// <summary>
        /// Local rows come first in slot order. nCount counts enabled slots from -1 and the slot
        /// where it reaches the row is disabled; otherwise it ends at enabled count minus one.
        /// Example: two enabled local drives and row 3 give network index 1.
        /// </summary>
        private void ListDisks_ButtonDelete(object sender, SimpleEventArgs e)
        {
            int nIndex = ListDisks.GetSelectedIndex();
            if (nIndex < 0)
            {
                return;
            }
            int nCount = -1;
            for (int i = 0; i < 26; i++)
            {
                if (m_oLocalDrives[i].bEnabled)
                {
                    nCount++;
                }
                if (nCount == nIndex)
                {
                    m_oLocalDrives[i].bEnabled = false;
                    EnableControls();
                    return;
                }
            }
            nIndex = nIndex - nCount - 1;
            m_oNetworkDrives.RemoveAt(nIndex);
            EnableControls();
        }

        /// <summary>
        /// One slot: bEnabled puts it in the list, bExist false adds the missing prefix, sName is
        /// its display text.
        /// </summary>
        private struct stLocalDrive
        {
            public bool bEnabled;
            public bool bExist;
            public string sName;
        }
    }
}
