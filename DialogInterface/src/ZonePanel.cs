/*
 * Presents six zone editors (mask, detection, transition, combined, dimension, motion) as one
 * control that a host drives through an integer zone type. InitializeComponent builds the editors
 * and wires their events to relay methods, which raise them again as this control's own events.
 * ZonePanel_Load then stacks the editors, and EnableControls shows the one that m_nZoneType
 * selects. Most type-dependent calls branch on m_nZoneType and go to the visible editor, returning
 * a fixed default when that editor lacks the feature. Camera, preset and draw-button setters go to
 * several editors at once, and a few calls always go to one fixed editor. SetZoneType is the only
 * writer of m_nZoneType, and after Load it carries the editing and bullseye modes from the old
 * editor to the new one.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VstTools;
using GarneNix;

namespace DialogInterface
{
	/// <summary>
	/// Hosts one editor per zone type, stacked at one spot with one visible at a time. Calls that
	/// depend on the type go only to the active editor. Camera, zoom and preset state goes to every
	/// editor, so a hidden one is already current when shown. Editor events are raised again from
	/// this control.
	/// </summary>
	public class ZonePanel : UserControl
	{
		/// <summary>
		/// Reads this control's captions in LoadOemSkin.
		/// </summary>
		private VstTools.CIniFileTools m_oIniFile = new VstTools.CIniFileTools();
		/// <summary>
		/// Starts at 0, so the mask editor is the one shown after the first Load unless SetZoneType
		/// ran earlier.
		/// </summary>
		private int m_nZoneType;
		/// <summary>
		/// Stays false until Load; SetZoneType checks it before reading or writing editor modes.
		/// </summary>
		private bool m_bLoaded;
		private IContainer components;
		/// <summary>
		/// Type 0 editor. Its designer Location of (0,0) is the anchor that every other editor is
		/// moved onto in ZonePanel_Load, and it is the only target of the mask predetection calls.
		/// </summary>
		private ZonePanelMask panelMask1;
		/// <summary>
		/// Type 2 editor. Together with the detection editor it is the target of the priority and
		/// bridge preset calls, and it is the only editor wired to ButtonToggleArrow.
		/// </summary>
		private ZonePanelTransition panelTransition1;
		/// <summary>
		/// Type 1 editor. It is the only one the background priority getters and setters reach.
		/// </summary>
		private ZonePanelDetection panelDetection1;
		/// <summary>
		/// Type 5 editor. It receives pattern calls but none of the zone list calls, and it alone
		/// answers the motion detection level calls.
		/// </summary>
		private ZonePanelMotion panelMotion1;
		/// <summary>
		/// Type 4 editor. It receives the zone list calls but no pattern calls, and its AddZone
		/// takes no arguments, so any name given to this control's AddZone is dropped for this
		/// type.
		/// </summary>
		private ZonePanelDimension panelDimension1;
		/// <summary>
		/// Type 3 editor. Its pattern calls take an extra zone type argument, and it is the only
		/// editor that EnableZoneTypes reaches.
		/// </summary>
		private ZonePanelAll panelAll1;

		/// <summary>
		/// Each raise method does nothing when no handler is attached. The relays below pass the
		/// editor's arguments through unchanged, but the sender becomes this control, so a host
		/// cannot tell from the sender which editor raised the event.
		/// </summary>
		public event EventHandler ButtonDraw;
		/// <summary>
		/// InitializeComponent wires only the mask, detection and transition editors to this relay.
		/// </summary>
		protected virtual void OnButtonDraw(EventArgs e)
		{
			if (ButtonDraw != null)
				ButtonDraw(this, e);
		}

		/// <summary>
		/// Like ButtonDraw, ButtonCloseZone and ButtonClear, this fires only from the mask,
		/// detection and transition editors, the same three that SetDrawButton writes to.
		/// </summary>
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

		/// <summary>
		/// Raised only from the transition editor.
		/// </summary>
		public event EventHandler ButtonToggleArrow;
		protected virtual void OnButtonToggleArrow(EventArgs e)
		{
			if (ButtonToggleArrow != null)
				ButtonToggleArrow(this, e);
		}

		/// <summary>
		/// ButtonPositionning, ButtonEdit, the three Ptz events, ZoomSliderChanged and
		/// ButtonCallPreset are wired from all six editors, so they arrive whatever the zone type.
		/// </summary>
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

		/// <summary>
		/// The editor's StringEventArgs is passed on unchanged. It is wired from the mask,
		/// detection, transition and dimension editors, the four types that also answer AddZone.
		/// </summary>
		public event StringEventHandler ZoneAdded;
		protected virtual void OnZoneAdded(StringEventArgs e)
		{
			if (ZoneAdded != null)
				ZoneAdded(this, e);
		}

		/// <summary>
		/// Wired from the same four editors as ZoneAdded and ZoneSelected.
		/// </summary>
		public event SimpleEventHandler ZoneDeleted;
		protected virtual void OnZoneDeleted(SimpleEventArgs e)
		{
			if (ZoneDeleted != null)
				ZoneDeleted(this, e);
		}

		/// <summary>
		/// Wired only from the mask, detection and transition editors. The dimension editor takes
		/// zone list calls but is not hooked to this event.
		/// </summary>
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

		/// <summary>
		/// Wired from the mask, detection, transition and motion editors. The combined and
		/// dimension editors are not hooked to it in InitializeComponent.
		/// </summary>
		public event EventHandler ButtonPattern;
		protected virtual void OnButtonPattern(EventArgs e)
		{
			if (ButtonPattern != null)
				ButtonPattern(this, e);
		}

		/// <summary>
		/// Wired from the mask, detection, transition, motion and combined editors, which are the
		/// same types this control forwards pattern calls to.
		/// </summary>
		public event SimpleEventHandler PatternChanged;
		protected virtual void OnPatternChanged(SimpleEventArgs e)
		{
			if (PatternChanged != null)
				PatternChanged(this, e);
		}

		/// <summary>
		/// Carries SimpleEventArgs, while PtzStop below carries plain EventArgs, matching the
		/// argument types of the editors' own events.
		/// </summary>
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

		/// <summary>
		/// Runs from editor to host. SetZoomLevel carries zoom the other way, from host to every
		/// editor.
		/// </summary>
		public event SimpleEventHandler ZoomSliderChanged;
		protected virtual void OnZoomSliderChanged(SimpleEventArgs e)
		{
			if (ZoomSliderChanged != null)
				ZoomSliderChanged(this, e);
		}

		/// <summary>
		/// Raised only from the motion editor.
		/// </summary>
		public event SimpleEventHandler MotionLevelsChanged;
		protected virtual void OnMotionLevelsChanged(SimpleEventArgs e)
		{
			if (MotionLevelsChanged != null)
				MotionLevelsChanged(this, e);
		}

		/// <summary>
		/// Raised only from the dimension editor, as is DimensionZoneModeChanged.
		/// </summary>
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
		/// Wired from all six editors, each of which holds the same preset list after
		/// ClearPresetList and AddPreset.
		/// </summary>
		public event SimpleEventHandler ButtonCallPreset;
		protected virtual void OnButtonCallPreset(SimpleEventArgs e)
		{
			if (ButtonCallPreset != null)
				ButtonCallPreset(this, e);
		}

		/// <summary>
		/// The constructor only builds the editors. Stacking them and choosing the visible one wait
		/// for the Load event, so until then they keep their designer positions.
		/// </summary>
		public ZonePanel()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The designer places the six editors side by side; this stacks them all on the mask
		/// editor's position, so only the one made visible by EnableControls is seen. The flag is
		/// set first so later SetZoneType calls carry editing state across.
		/// </summary>
		private void ZonePanel_Load(object sender, EventArgs e)
		{
			m_bLoaded = true;
			// panelMask1 keeps its designer Location of (0,0), so all six editors share that
			// top-left corner. Their heights differ, from 554 to 768, so a taller editor extends
			// further down than the mask editor.
			panelDetection1.Location = panelMask1.Location;
			panelTransition1.Location = panelMask1.Location;
			panelDimension1.Location = panelMask1.Location;
			panelMotion1.Location = panelMask1.Location;
			panelAll1.Location = panelMask1.Location;
			// This runs even if SetZoneType already ran, so the stored type, or 0 if none was set,
			// decides which stacked editor shows.
			EnableControls();
		}

		/// <summary>
		/// Zone types are 0 mask, 1 detection, 2 transition, 3 combined, 4 dimension, 5 motion. The
		/// chosen editor is shown before the others are hidden. A type outside 0..5 leaves all six
		/// hidden.
		/// </summary>
		private void EnableControls()
		{
			// Each test matches exactly one type, so the order of the six checks, which places
			// type 3 last, does not change the result.
			if (m_nZoneType == 0)
				panelMask1.Visible = true;
			if (m_nZoneType == 1)
				panelDetection1.Visible = true;
			if (m_nZoneType == 2)
				panelTransition1.Visible = true;
			if (m_nZoneType == 4)
				panelDimension1.Visible = true;
			if (m_nZoneType == 5)
				panelMotion1.Visible = true;
			if (m_nZoneType == 3)
				panelAll1.Visible = true;

			// The second pass hides the rest. For m_nZoneType 4, only panelDimension1 stays
			// visible after both passes.
			if (m_nZoneType != 0)
				panelMask1.Visible = false;
			if (m_nZoneType != 1)
				panelDetection1.Visible = false;
			if (m_nZoneType != 2)
				panelTransition1.Visible = false;
			if (m_nZoneType != 4)
				panelDimension1.Visible = false;
			if (m_nZoneType != 5)
				panelMotion1.Visible = false;
			if (m_nZoneType != 3)
				panelAll1.Visible = false;

		}
		/// <summary>
		/// Before Load, only the type is stored. After Load, the editing and bullseye modes of the
		/// editor being left are copied to the editor being entered, so switching type keeps the
		/// user in the same mode. An old type outside 0..5 carries false for both. A new type
		/// outside 0..5 sets no editor and hides all six.
		/// </summary>
		public void SetZoneType(int nZoneType)
		{
			// Before Load, modes are neither read nor written. The new type is still stored and
			// EnableControls still runs below.
			if (m_bLoaded)
			{
				// These defaults are what the new editor receives when the old type matches none
				// of the six branches.
				bool bEditing = false;
				bool bBullseye = false;
				// Example: moving from mask (0), with editing on and bullseye off, to detection
				// (1) reads true and false here. Those values are written to panelDetection1 below
				// before it is shown. Calling with the current type writes back to the same editor
				// the values just read from it.
				if (m_nZoneType == 0)
				{
					bEditing = panelMask1.GetEditingMode();
					bBullseye = panelMask1.GetBullseyeMode();
				}
				if (m_nZoneType == 1)
				{
					bEditing = panelDetection1.GetEditingMode();
					bBullseye = panelDetection1.GetBullseyeMode();
				}
				if (m_nZoneType == 2)
				{
					bEditing = panelTransition1.GetEditingMode();
					bBullseye = panelTransition1.GetBullseyeMode();
				}
				if (m_nZoneType == 4)
				{
					bEditing = panelDimension1.GetEditingMode();
					bBullseye = panelDimension1.GetBullseyeMode();
				}
				if (m_nZoneType == 5)
				{
					bEditing = panelMotion1.GetEditingMode();
					bBullseye = panelMotion1.GetBullseyeMode();
				}
				if (m_nZoneType == 3)
				{
					bEditing = panelAll1.GetEditingMode();
					bBullseye = panelAll1.GetBullseyeMode();
				}

				// Modes are written before m_nZoneType changes and before EnableControls runs, so
				// the new editor already holds them when it becomes visible.
				if (nZoneType == 0)
				{
					panelMask1.SetEditingMode(bEditing);
					panelMask1.SetBullseyeMode(bBullseye);
				}
				if (nZoneType == 1)
				{
					panelDetection1.SetEditingMode(bEditing);
					panelDetection1.SetBullseyeMode(bBullseye);
				}
				if (nZoneType == 2)
				{
					panelTransition1.SetEditingMode(bEditing);
					panelTransition1.SetBullseyeMode(bBullseye);
				}
				if (nZoneType == 4)
				{
					panelDimension1.SetEditingMode(bEditing);
					panelDimension1.SetBullseyeMode(bBullseye);
				}
				if (nZoneType == 5)
				{
					panelMotion1.SetEditingMode(bEditing);
					panelMotion1.SetBullseyeMode(bBullseye);
				}
				if (nZoneType == 3)
				{
					panelAll1.SetEditingMode(bEditing);
					panelAll1.SetBullseyeMode(bBullseye);
				}
			}

			// Values outside 0..5 are stored as well, and every type-dependent method then falls
			// to its default branch.
			m_nZoneType = nZoneType;
			// Runs both before and after Load. Before Load it still toggles Visible while the
			// editors sit at their designer positions.
			EnableControls();
		}

		public void EnableZoneTypes(bool bMask, bool bDetection, bool bTransition, bool bDimension, bool bMotion, bool bAll)
		{
			// Only the combined editor is told. The single-type editors are not changed here and
			// remain reachable through SetZoneType.
			panelAll1.EnableZoneTypes(bMask, bDetection, bTransition, bMotion);
		}

		/// <summary>
		/// Captions are read from Captions\Zone.ini under oPath. If that file cannot be set,
		/// neither this control nor any editor is reskinned. Each editor is handed the same root
		/// path.
		/// </summary>
		public void LoadOemSkin(string oPath)
		{
			if (m_oIniFile.SetNewPathAndFileName(oPath, "\\Captions\\", "Zone.ini"))
			{
				// this.Controls holds the six editors added in InitializeComponent. The strings
				// are applied to those children from this control's file before each editor's own
				// LoadOemSkin runs.
				m_oIniFile.LoadOemStringsFromTag(this.Controls);

				panelMask1.LoadOemSkin(oPath);
				panelDetection1.LoadOemSkin(oPath);
				panelTransition1.LoadOemSkin(oPath);
				panelDimension1.LoadOemSkin(oPath);
				panelMotion1.LoadOemSkin(oPath);
				panelAll1.LoadOemSkin(oPath);
			}
		}

		/// <summary>
		/// Applied to every editor so PTZ controls match whichever one is shown next.
		/// </summary>
		public void EnablePtzControls(bool bPtzCam, bool bEnableRelative, bool bEnableAbsolute)
		{
			panelMask1.EnablePtzControls(bPtzCam, bEnableRelative, bEnableAbsolute);
			panelDetection1.EnablePtzControls(bPtzCam, bEnableRelative, bEnableAbsolute);
			panelTransition1.EnablePtzControls(bPtzCam, bEnableRelative, bEnableAbsolute);
			panelDimension1.EnablePtzControls(bPtzCam, bEnableRelative, bEnableAbsolute);
			panelMotion1.EnablePtzControls(bPtzCam, bEnableRelative, bEnableAbsolute);
			panelAll1.EnablePtzControls(bPtzCam, bEnableRelative, bEnableAbsolute);
		}

		/// <summary>
		/// Returns false for a type outside 0..5.
		/// </summary>
		public bool GetEditingMode()
		{
			// Reads the visible editor only. SetZoneType calls the per-editor getters directly
			// instead, because it needs the mode of the editor being left.
			if (m_nZoneType == 0)
				return panelMask1.GetEditingMode();
			if (m_nZoneType == 1)
				return panelDetection1.GetEditingMode();
			if (m_nZoneType == 2)
				return panelTransition1.GetEditingMode();
			if (m_nZoneType == 4)
				return panelDimension1.GetEditingMode();
			if (m_nZoneType == 5)
				return panelMotion1.GetEditingMode();
			if (m_nZoneType == 3)
				return panelAll1.GetEditingMode();

			return false;
		}

		/// <summary>
		/// Only mask, detection and transition editors carry a draw button state; any other active
		/// type gives 0.
		/// </summary>
		public int GetDrawButton()
		{
			// Example: after SetDrawButton(1) with type 4 active, the three draw-capable editors
			// hold 1, but this returns 0 until the type is switched to 0, 1 or 2.
			if (m_nZoneType == 0)
				return panelMask1.DrawButton;
			if (m_nZoneType == 1)
				return panelDetection1.DrawButton;
			if (m_nZoneType == 2)
				return panelTransition1.DrawButton;
			// erasing mode only possible with masks, detection zones or transition zones

			return 0;
		}
		/// <summary>
		/// Sets all three draw-capable editors whatever the active type, so the state is the same
		/// after a switch.
		/// </summary>
		public void SetDrawButton(int nDrawButton)
		{
			panelMask1.DrawButton = nDrawButton;
			panelDetection1.DrawButton = nDrawButton;
			panelTransition1.DrawButton = nDrawButton;
		}

		/// <summary>
		/// Sent to all six editors, hidden ones too, so each shows the current camera zoom when it
		/// becomes active.
		/// </summary>
		public void SetZoomLevel(int nPos)
		{
			panelMask1.SetZoomLevel(nPos);
			panelDetection1.SetZoomLevel(nPos);
			panelTransition1.SetZoomLevel(nPos);
			panelDimension1.SetZoomLevel(nPos);
			panelMotion1.SetZoomLevel(nPos);
			panelAll1.SetZoomLevel(nPos);
		}
		/// <summary>
		/// Sent to all six editors for the same reason as the zoom level.
		/// </summary>
		public void SetAbsolutePanTilt(int nPan, int nTilt)
		{
			panelMask1.SetAbsolutePanTilt(nPan, nTilt);
			panelDetection1.SetAbsolutePanTilt(nPan, nTilt);
			panelTransition1.SetAbsolutePanTilt(nPan, nTilt);
			panelDimension1.SetAbsolutePanTilt(nPan, nTilt);
			panelMotion1.SetAbsolutePanTilt(nPan, nTilt);
			panelAll1.SetAbsolutePanTilt(nPan, nTilt);
		}

		/// <summary>
		/// Pan and tilt are applied to every editor before zoom.
		/// </summary>
		public void SetAbsolutePanTiltZoom(int nPan, int nTilt, int nZoom)
		{
			// All six editors get the new pan and tilt before any of them gets the new zoom.
			SetAbsolutePanTilt(nPan, nTilt);
			SetZoomLevel(nZoom);
		}

		/// <summary>
		/// Dimension zones (type 4) have no pattern list. nZoneType is used only when the combined
		/// editor is active, to pick which of its lists to use; the other editors ignore it.
		/// </summary>
		public void ClearPatternList(int nZoneType)
		{
			// Type 4 falls through every branch, so for dimension zones this call does nothing.
			if (m_nZoneType == 0)
				panelMask1.ClearPatternList();
			if (m_nZoneType == 1)
				panelDetection1.ClearPatternList();
			if (m_nZoneType == 2)
				panelTransition1.ClearPatternList();
			if (m_nZoneType == 5)
				panelMotion1.ClearPatternList();
			if (m_nZoneType == 3)
				panelAll1.ClearPatternList(nZoneType);
		}

		/// <summary>
		/// Routed like ClearPatternList: the name goes to the visible editor's list, and nZoneType
		/// reaches only the combined editor. With type 4 or a type outside 0..5, nothing is added.
		/// </summary>
		public void AddPattern(string sName, int nZoneType)
		{
			if (m_nZoneType == 0)
				panelMask1.AddPattern(sName);
			if (m_nZoneType == 1)
				panelDetection1.AddPattern(sName);
			if (m_nZoneType == 2)
				panelTransition1.AddPattern(sName);
			if (m_nZoneType == 5)
				panelMotion1.AddPattern(sName);
			if (m_nZoneType == 3)
				panelAll1.AddPattern(sName, nZoneType);
		}

		/// <summary>
		/// Routed like AddPattern. nIndex is passed on unchanged and is not range-checked here, and
		/// with type 4 active the call does nothing.
		/// </summary>
		public void SetPattern(int nIndex, int nZoneType)
		{
			if (m_nZoneType == 0)
				panelMask1.SetPattern(nIndex);
			if (m_nZoneType == 1)
				panelDetection1.SetPattern(nIndex);
			if (m_nZoneType == 2)
				panelTransition1.SetPattern(nIndex);
			if (m_nZoneType == 5)
				panelMotion1.SetPattern(nIndex);
			if (m_nZoneType == 3)
				panelAll1.SetPattern(nIndex, nZoneType);
		}

		/// <summary>
		/// Returns 0 when the active type has no pattern list, the same value one of the editors
		/// can return for a real pattern.
		/// </summary>
		public int GetPattern(int nZoneType)
		{
			if (m_nZoneType == 0)
				return panelMask1.GetPattern();
			if (m_nZoneType == 1)
				return panelDetection1.GetPattern();
			if (m_nZoneType == 2)
				return panelTransition1.GetPattern();
			if (m_nZoneType == 5)
				return panelMotion1.GetPattern();
			// nZoneType is read only on this branch, where the combined editor uses it to choose
			// the list.
			if (m_nZoneType == 3)
				return panelAll1.GetPattern(nZoneType);

			return 0;
		}
		/// <summary>
		/// Only types 0, 1, 2 and 4 keep a selectable zone list; motion and combined types ignore the
		/// call.
		/// </summary>
		public void SelectZone(int nIndex)
		{
			if (m_nZoneType == 0)
				panelMask1.SelectZone(nIndex);
			if (m_nZoneType == 1)
				panelDetection1.SelectZone(nIndex);
			if (m_nZoneType == 2)
				panelTransition1.SelectZone(nIndex);
			// Dimension is included here but not in GetZoneName, so a dimension zone can be
			// selected through this control but its name cannot be read through it.
			if (m_nZoneType == 4)
				panelDimension1.SelectZone(nIndex);
		}
		/// <summary>
		/// Returns false without touching sName when the active type is not mask, detection or
		/// transition.
		/// </summary>
		public bool GetZoneName(int nIndex, ref string sName)
		{
			if (m_nZoneType == 0)
				return panelMask1.GetZoneName(nIndex, ref sName);
			if (m_nZoneType == 1)
				return panelDetection1.GetZoneName(nIndex, ref sName);
			if (m_nZoneType == 2)
				return panelTransition1.GetZoneName(nIndex, ref sName);

			return false;
		}
		/// <summary>
		/// Clears only the active editor's list; lists held by hidden editors stay as they are.
		/// </summary>
		public void ClearZoneList()
		{
			if (m_nZoneType == 0)
				panelMask1.ClearZoneList();
			if (m_nZoneType == 1)
				panelDetection1.ClearZoneList();
			if (m_nZoneType == 2)
				panelTransition1.ClearZoneList();
			// Type 4 is included, as in SelectZone and AddZone. Motion and combined types leave
			// the call unanswered.
			if (m_nZoneType == 4)
				panelDimension1.ClearZoneList();
		}
		/// <summary>
		/// Returns false when the active type has no zone list, so the caller can tell no zone was
		/// added.
		/// </summary>
		public bool AddZone()
		{
			if (m_nZoneType == 0)
				return panelMask1.AddZone();
			if (m_nZoneType == 1)
				return panelDetection1.AddZone();
			if (m_nZoneType == 2)
				return panelTransition1.AddZone();
			if (m_nZoneType == 4)
				return panelDimension1.AddZone();

			// Types 3 and 5 fall through to here as well.
			return false;
		}

		/// <summary>
		/// Routed the same way as AddZone(). For type 4 the dimension editor's AddZone is called
		/// with no arguments, so sName is not used.
		/// </summary>
		public bool AddZone(string sName)
		{
			if (m_nZoneType == 0)
				return panelMask1.AddZone(sName);
			if (m_nZoneType == 1)
				return panelDetection1.AddZone(sName);
			if (m_nZoneType == 2)
				return panelTransition1.AddZone(sName);
			if (m_nZoneType == 4)
				return panelDimension1.AddZone();

			return false;
		}
		/// <summary>
		/// Mask zones take only the name. Detection and transition zones take the priorities,
		/// preset call and duration. Dimension zones are added with no arguments. Motion and
		/// combined types add nothing and return false.
		/// </summary>
		public bool AddZone(string sName, 
			int nPriorityZone, 
			int nPriorityPerson, 
			int nPriorityVehicule, 
			int nPriorityOther, 
			bool bCallPreset, 
			int nPresetNo, 
			int nDuring)
		{
			if (m_nZoneType == 0)
				return panelMask1.AddZone(sName);
			// Detection and transition receive the same eight values in the same order. Neither
			// the values nor their ranges are checked here.
			if (m_nZoneType == 1)
				return panelDetection1.AddZone(sName,
												nPriorityZone,
												nPriorityPerson,
												nPriorityVehicule,
												nPriorityOther,
												bCallPreset,
												nPresetNo,
												nDuring);
			if (m_nZoneType == 2)
				return panelTransition1.AddZone(sName, 
												nPriorityZone, 
												nPriorityPerson, 
												nPriorityVehicule, 
												nPriorityOther, 
												bCallPreset, 
												nPresetNo, 
												nDuring);
			if (m_nZoneType == 4)
				return panelDimension1.AddZone();

			return false;
		}

		/// <summary>
		/// When neither the detection nor the transition editor is active, the priority getters
		/// return fixed defaults: 2 for zone, person and vehicle, 3 for other.
		/// </summary>
		public int GetPriorityZone(int nZone)
		{
			// nZone is passed on unchanged and not checked here. Example: with mask (0) active,
			// GetPriorityZone(7) returns 2 whatever zone 7 holds.
			if (m_nZoneType == 1)
				return panelDetection1.GetPriorityZone(nZone);
			if (m_nZoneType == 2)
				return panelTransition1.GetPriorityZone(nZone);

			return 2;
		}
		/// <summary>
		/// Same routing and default as GetPriorityZone.
		/// </summary>
		public int GetPriorityPerson(int nZone)
		{
			if (m_nZoneType == 1)
				return panelDetection1.GetPriorityPerson(nZone);
			if (m_nZoneType == 2)
				return panelTransition1.GetPriorityPerson(nZone);

			return 2;
		}
		public int GetPriorityVehicule(int nZone)
		{
			if (m_nZoneType == 1)
				return panelDetection1.GetPriorityVehicule(nZone);
			if (m_nZoneType == 2)
				return panelTransition1.GetPriorityVehicule(nZone);

			return 2;
		}
		/// <summary>
		/// The default of 3 is one above the defaults of the other three priority getters.
		/// </summary>
		public int GetPriorityOther(int nZone)
		{
			if (m_nZoneType == 1)
				return panelDetection1.GetPriorityOther(nZone);
			if (m_nZoneType == 2)
				return panelTransition1.GetPriorityOther(nZone);

			return 3;
		}
		/// <summary>
		/// Outside detection and transition the defaults are no preset call, preset 0 and a
		/// duration of 3.
		/// </summary>
		public bool GetCallPreset(int nZone)
		{
			if (m_nZoneType == 1)
				return panelDetection1.GetCallPreset(nZone);
			if (m_nZoneType == 2)
				return panelTransition1.GetCallPreset(nZone);

			return false;
		}
		/// <summary>
		/// The default of 0 goes with GetCallPreset's default of false.
		/// </summary>
		public int GetPresetNo(int nZone)
		{
			if (m_nZoneType == 1)
				return panelDetection1.GetPresetNo(nZone);
			if (m_nZoneType == 2)
				return panelTransition1.GetPresetNo(nZone);

			return 0;
		}

		/// <summary>
		/// Returns the default of 3 for any nZone when neither detection nor transition is active.
		/// </summary>
		public int GetDuring(int nZone)
		{
			if (m_nZoneType == 1)
				return panelDetection1.GetDuring(nZone);
			if (m_nZoneType == 2)
				return panelTransition1.GetDuring(nZone);

			return 3;
		}

		/// <summary>
		/// Background priorities exist only on the detection editor. The defaults for other types
		/// are 2 for person, 3 for vehicle and 4 for other.
		/// </summary>
		public int GetBkgPriorityPerson()
		{
			// Only type 1 reads the detection editor. Every other type, including values outside
			// 0..5, gets the default.
			if (m_nZoneType == 1)
				return panelDetection1.GetBkgPriorityPerson();

			return 2;
		}
		public int GetBkgPriorityVehicule()
		{
			if (m_nZoneType == 1)
				return panelDetection1.GetBkgPriorityVehicule();

			return 3;
		}
		public int GetBkgPriorityOther()
		{
			if (m_nZoneType == 1)
				return panelDetection1.GetBkgPriorityOther();

			return 4;
		}
		/// <summary>
		/// The background priority setters always write to the detection editor, even when another
		/// type is active.
		/// </summary>
		public void SetBkgPriorityPerson(int nPriority)
		{
			// Example: SetBkgPriorityPerson(5) while transition (2) is active goes to the
			// detection editor, yet GetBkgPriorityPerson returns its default of 2 until type 1 is
			// the active type.
			panelDetection1.SetBkgPriorityPerson(nPriority);
		}
		public void SetBkgPriorityVehicule(int nPriority)
		{
			panelDetection1.SetBkgPriorityVehicule(nPriority);
		}
		public void SetBkgPriorityOther(int nPriority)
		{
			panelDetection1.SetBkgPriorityOther(nPriority);
		}
		/// <summary>
		/// The motion, dimension and mask predetection calls go straight to their one editor
		/// whatever the active type, so they can be filled before that type is shown.
		/// </summary>
		public void GetMotionDetectionLevels(ref int nSensibility, ref int nMotionLevel)
		{
			// The values come from the motion editor even when it is hidden. Filling the ref
			// arguments is left to that editor.
			panelMotion1.GetMotionDetectionLevels(ref nSensibility, ref nMotionLevel);
		}
		public void SetMotionDetectionLevels(int nSensibility, int nMotionLevel)
		{
			panelMotion1.SetMotionDetectionLevels(nSensibility, nMotionLevel);
		}
		/// <summary>
		/// This control keeps no copy of the mode, so GetDimensionZonesMode always asks
		/// panelDimension1.
		/// </summary>
		public void SetDimensionZonesMode(bool bManualMode)
		{
			panelDimension1.SetDimensionZonesMode(bManualMode);
		}
		public bool GetDimensionZonesMode()
		{
			return panelDimension1.GetDimensionZonesMode();
		}
		public void SetCheckDetectObstructions(bool bEnable)
		{
			panelDimension1.SetCheckDetectObstructions(bEnable);
		}
		public bool GetCheckDetectObstructions()
		{
			return panelDimension1.GetCheckDetectObstructions();
		}
		/// <summary>
		/// Both the enable call and the check calls for mask predetection reach panelMask1 only.
		/// </summary>
		public void EnableMasksPredetection(bool bEnable)
		{
			panelMask1.EnableMasksPredetection(bEnable);
		}
		public void SetCheckMasksPredetection(bool bEnable)
		{
			panelMask1.SetCheckMasksPredetection(bEnable);
		}
		public bool GetCheckMasksPredetection()
		{
			return panelMask1.GetCheckMasksPredetection();
		}

		/// <summary>
		/// Relays from every editor are wired in InitializeComponent. Not every editor exposes
		/// every event, so some public events come only from some zone types.
		/// </summary>
		private void panelMask1_ButtonClear(object sender, EventArgs e)
		{
			// In every relay below, the editor's sender is dropped and e goes to the matching On
			// method, which is where the host's handlers run.
			OnButtonClear(e);
		}

		private void panelMask1_ButtonCloseZone(object sender, EventArgs e)
		{
			OnButtonCloseZone(e);
		}

		private void panelMask1_ButtonDraw(object sender, EventArgs e)
		{
			OnButtonDraw(e);
		}

		private void panelMask1_ButtonEdit(object sender, EventArgs e)
		{
			OnButtonEdit(e);
		}

		private void panelMask1_ButtonErase(object sender, EventArgs e)
		{
			OnButtonErase(e);
		}

		private void panelMask1_ButtonPattern(object sender, EventArgs e)
		{
			OnButtonPattern(e);
		}

		private void panelMask1_ButtonPositionning(object sender, EventArgs e)
		{
			OnButtonPositionning(e);
		}

		private void panelMask1_PatternChanged(object sender, SimpleEventArgs e)
		{
			OnPatternChanged(e);
		}

		private void panelMask1_PtzAbsolutePositionning(object sender, SimpleEventArgs e)
		{
			OnPtzAbsolutePositionning(e);
		}

		private void panelMask1_PtzStart(object sender, SimpleEventArgs e)
		{
			OnPtzStart(e);
		}

		private void panelMask1_PtzStop(object sender, EventArgs e)
		{
			OnPtzStop(e);
		}

		private void panelMask1_ZoneAdded(object sender, StringEventArgs e)
		{
			OnZoneAdded(e);
		}

		private void panelMask1_ZoneDeleted(object sender, SimpleEventArgs e)
		{
			OnZoneDeleted(e);
		}

		private void panelMask1_ZoneSelected(object sender, SimpleEventArgs e)
		{
			OnZoneSelected(e);
		}

		private void panelMask1_ZoneSwitchOrder(object sender, SimpleEventArgs e)
		{
			OnZoneSwitchOrder(e);
		}

		private void panelMask1_ZoomSliderChanged(object sender, SimpleEventArgs e)
		{
			OnZoomSliderChanged(e);
		}

		/// <summary>
		/// The transition relays match the mask set, plus ButtonToggleArrow, which no other editor
		/// is wired to.
		/// </summary>
		private void panelTransition1_ButtonClear(object sender, EventArgs e)
		{
			OnButtonClear(e);
		}

		private void panelTransition1_ButtonCloseZone(object sender, EventArgs e)
		{
			OnButtonCloseZone(e);
		}

		private void panelTransition1_ButtonDraw(object sender, EventArgs e)
		{
			OnButtonDraw(e);
		}

		private void panelTransition1_ButtonEdit(object sender, EventArgs e)
		{
			OnButtonEdit(e);
		}

		private void panelTransition1_ButtonErase(object sender, EventArgs e)
		{
			OnButtonErase(e);
		}

		private void panelTransition1_ButtonPattern(object sender, EventArgs e)
		{
			OnButtonPattern(e);
		}

		private void panelTransition1_ButtonPositionning(object sender, EventArgs e)
		{
			OnButtonPositionning(e);
		}

		private void panelTransition1_PtzAbsolutePositionning(object sender, SimpleEventArgs e)
		{
			OnPtzAbsolutePositionning(e);
		}

		private void panelTransition1_PtzStart(object sender, SimpleEventArgs e)
		{
			OnPtzStart(e);
		}

		private void panelTransition1_PtzStop(object sender, EventArgs e)
		{
			OnPtzStop(e);
		}

		private void panelTransition1_PatternChanged(object sender, SimpleEventArgs e)
		{
			OnPatternChanged(e);
		}

		private void panelTransition1_ZoneAdded(object sender, StringEventArgs e)
		{
			OnZoneAdded(e);
		}

		private void panelTransition1_ZoneDeleted(object sender, SimpleEventArgs e)
		{
			OnZoneDeleted(e);
		}

		private void panelTransition1_ZoneSelected(object sender, SimpleEventArgs e)
		{
			OnZoneSelected(e);
		}

		private void panelTransition1_ZoneSwitchOrder(object sender, SimpleEventArgs e)
		{
			OnZoneSwitchOrder(e);
		}

		private void panelTransition1_ZoomSliderChanged(object sender, SimpleEventArgs e)
		{
			OnZoomSliderChanged(e);
		}

		private void panelTransition1_ButtonToggleArrow(object sender, EventArgs e)
		{
			OnButtonToggleArrow(e);
		}

		private void panelDetection1_ButtonClear(object sender, EventArgs e)
		{
			OnButtonClear(e);
		}

		private void panelDetection1_ButtonCloseZone(object sender, EventArgs e)
		{
			OnButtonCloseZone(e);
		}

		private void panelDetection1_ButtonDraw(object sender, EventArgs e)
		{
			OnButtonDraw(e);
		}

		private void panelDetection1_ButtonEdit(object sender, EventArgs e)
		{
			OnButtonEdit(e);
		}

		private void panelDetection1_ButtonErase(object sender, EventArgs e)
		{
			OnButtonErase(e);
		}

		private void panelDetection1_ButtonPattern(object sender, EventArgs e)
		{
			OnButtonPattern(e);
		}

		private void panelDetection1_ButtonPositionning(object sender, EventArgs e)
		{
			OnButtonPositionning(e);
		}

		private void panelDetection1_PtzAbsolutePositionning(object sender, SimpleEventArgs e)
		{
			OnPtzAbsolutePositionning(e);
		}

		private void panelDetection1_PtzStart(object sender, SimpleEventArgs e)
		{
			OnPtzStart(e);
		}

		private void panelDetection1_PtzStop(object sender, EventArgs e)
		{
			OnPtzStop(e);
		}

		private void panelDetection1_PatternChanged(object sender, SimpleEventArgs e)
		{
			OnPatternChanged(e);
		}

		private void panelDetection1_ZoneAdded(object sender, StringEventArgs e)
		{
			OnZoneAdded(e);
		}

		private void panelDetection1_ZoneDeleted(object sender, SimpleEventArgs e)
		{
			OnZoneDeleted(e);
		}

		private void panelDetection1_ZoneSelected(object sender, SimpleEventArgs e)
		{
			OnZoneSelected(e);
		}

		private void panelDetection1_ZoneSwitchOrder(object sender, SimpleEventArgs e)
		{
			OnZoneSwitchOrder(e);
		}

		private void panelDetection1_ZoomSliderChanged(object sender, SimpleEventArgs e)
		{
			OnZoomSliderChanged(e);
		}

		/// <summary>
		/// The motion editor is wired for no draw, erase, close, clear or zone list events, so only
		/// these relays and MotionLevelsChanged receive its events.
		/// </summary>
		private void panelMotion1_ButtonEdit(object sender, EventArgs e)
		{
			OnButtonEdit(e);
		}

		private void panelMotion1_ButtonPattern(object sender, EventArgs e)
		{
			OnButtonPattern(e);
		}
		private void panelMotion1_ButtonPositionning(object sender, EventArgs e)
		{
			OnButtonPositionning(e);
		}
		private void panelMotion1_PatternChanged(object sender, SimpleEventArgs e)
		{
			OnPatternChanged(e);
		}

		private void panelMotion1_PtzAbsolutePositionning(object sender, SimpleEventArgs e)
		{
			OnPtzAbsolutePositionning(e);
		}

		private void panelMotion1_PtzStart(object sender, SimpleEventArgs e)
		{
			OnPtzStart(e);
		}

		private void panelMotion1_PtzStop(object sender, EventArgs e)
		{
			OnPtzStop(e);
		}

		private void panelMotion1_ZoomSliderChanged(object sender, SimpleEventArgs e)
		{
			OnZoomSliderChanged(e);
		}

		private void panelMotion1_MotionLevelsChanged(object sender, SimpleEventArgs e)
		{
			OnMotionLevelsChanged(e);
		}

		private void panelDimension1_ButtonEdit(object sender, EventArgs e)
		{
			OnButtonEdit(e);
		}

		private void panelDimension1_ButtonPattern(object sender, EventArgs e)
		{
			OnButtonPattern(e);
		}

		private void panelDimension1_ButtonPositionning(object sender, EventArgs e)
		{
			OnButtonPositionning(e);
		}

		private void panelDimension1_ButtonObjectMove(object sender, SimpleEventArgs e)
		{
			OnButtonObjectMove(e);
		}

		private void panelDimension1_DimensionZoneModeChanged(object sender, SimpleEventArgs e)
		{
			OnDimensionZoneModeChanged(e);
		}

		private void panelDimension1_PtzAbsolutePositionning(object sender, SimpleEventArgs e)
		{
			OnPtzAbsolutePositionning(e);
		}

		private void panelDimension1_PtzStart(object sender, SimpleEventArgs e)
		{
			OnPtzStart(e);
		}

		private void panelDimension1_PtzStop(object sender, EventArgs e)
		{
			OnPtzStop(e);
		}

		private void panelDimension1_PatternChanged(object sender, SimpleEventArgs e)
		{
			OnPatternChanged(e);
		}

		private void panelDimension1_ZoneAdded(object sender, StringEventArgs e)
		{
			OnZoneAdded(e);
		}

		private void panelDimension1_ZoneDeleted(object sender, SimpleEventArgs e)
		{
			OnZoneDeleted(e);
		}

		private void panelDimension1_ZoneSelected(object sender, SimpleEventArgs e)
		{
			OnZoneSelected(e);
		}

		private void panelDimension1_ZoomSliderChanged(object sender, SimpleEventArgs e)
		{
			OnZoomSliderChanged(e);
		}

		/// <summary>
		/// The combined editor is wired for positioning, edit, PTZ, zoom, pattern change and preset
		/// call only, so no zone or draw events come from it.
		/// </summary>
		private void panelAll1_ButtonEdit(object sender, EventArgs e)
		{
			OnButtonEdit(e);
		}

		private void panelAll1_ButtonPositionning(object sender, EventArgs e)
		{
			OnButtonPositionning(e);
		}

		private void panelAll1_PatternChanged(object sender, SimpleEventArgs e)
		{
			OnPatternChanged(e);
		}

		private void panelAll1_PtzAbsolutePositionning(object sender, SimpleEventArgs e)
		{
			OnPtzAbsolutePositionning(e);
		}

		private void panelAll1_PtzStart(object sender, SimpleEventArgs e)
		{
			OnPtzStart(e);
		}

		private void panelAll1_PtzStop(object sender, EventArgs e)
		{
			OnPtzStop(e);
		}

		private void panelAll1_ZoomSliderChanged(object sender, SimpleEventArgs e)
		{
			OnZoomSliderChanged(e);
		}

		/// <summary>
		/// Bridge presets are held only by the detection and transition editors.
		/// </summary>
		public void ClearBridgePresetList()
		{
			// Both lists are cleared together, so that AddBridgePreset, which appends to both,
			// keeps them holding the same names in the same order.
			panelDetection1.ClearBridgePresetList();
			panelTransition1.ClearBridgePresetList();
		}

		public void AddBridgePreset(string sName)
		{
			panelDetection1.AddBridgePreset(sName);
			panelTransition1.AddBridgePreset(sName);
		}

		/// <summary>
		/// The preset list is cleared in every editor so that all six offer the same presets.
		/// </summary>
		public void ClearPresetList()
		{
			// The clearing order differs from AddPreset's order. This has no effect, since every
			// list is emptied before any is filled.
			panelDimension1.ClearPresetList();
			panelTransition1.ClearPresetList();
			panelDetection1.ClearPresetList();
			panelMask1.ClearPresetList();
			panelMotion1.ClearPresetList();
			panelAll1.ClearPresetList();
		}

		/// <summary>
		/// Call in the same order for each editor after ClearPresetList so the preset indices match
		/// across editors.
		/// </summary>
		public void AddPreset(string sName)
		{
			// Each call appends one name to all six lists. Example: ClearPresetList, then
			// AddPreset("A") and AddPreset("B"), leaves "B" second in every editor.
			panelDimension1.AddPreset(sName);
			panelDetection1.AddPreset(sName);
			panelTransition1.AddPreset(sName);
			panelMask1.AddPreset(sName);
			panelMotion1.AddPreset(sName);
			panelAll1.AddPreset(sName);
		}

		/// <summary>
		/// Preset call relays come from all six editors, the same six that AddPreset fills.
		/// </summary>
		private void panelDimension1_ButtonCallPreset(object sender, SimpleEventArgs e)
		{
			OnButtonCallPreset(e);
		}

		private void panelDetection1_ButtonCallPreset(object sender, SimpleEventArgs e)
		{
			OnButtonCallPreset(e);
		}

		private void panelMask1_ButtonCallPreset(object sender, SimpleEventArgs e)
		{
			OnButtonCallPreset(e);
		}

		private void panelTransition1_ButtonCallPreset(object sender, SimpleEventArgs e)
		{
			OnButtonCallPreset(e);
		}

		private void panelMotion1_ButtonCallPreset(object sender, SimpleEventArgs e)
		{
			OnButtonCallPreset(e);
		}

		private void panelAll1_ButtonCallPreset(object sender, SimpleEventArgs e)
		{
			OnButtonCallPreset(e);
		}

		/// <summary>
		/// Editor x offsets here lay the editors side by side for the designer. At run time
		/// ZonePanel_Load moves them onto one position. Each editor's events are hooked to the
		/// matching relay method.
		/// </summary>
		private void InitializeComponent()
		{
			this.panelAll1 = new DialogInterface.ZonePanelAll();
			this.panelDimension1 = new DialogInterface.ZonePanelDimension();
			this.panelMotion1 = new DialogInterface.ZonePanelMotion();
			this.panelDetection1 = new DialogInterface.ZonePanelDetection();
			this.panelTransition1 = new DialogInterface.ZonePanelTransition();
			this.panelMask1 = new DialogInterface.ZonePanelMask();
			this.SuspendLayout();
			// 
			// panelAll1
			// 
			this.panelAll1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
			this.panelAll1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.panelAll1.Location = new System.Drawing.Point(1169, 0);
			this.panelAll1.Name = "panelAll1";
			this.panelAll1.SelectedPreset = -1;
			this.panelAll1.Size = new System.Drawing.Size(231, 628);
			this.panelAll1.TabIndex = 5;
			this.panelAll1.ButtonPositionning += new System.EventHandler(this.panelAll1_ButtonPositionning);
			this.panelAll1.ButtonEdit += new System.EventHandler(this.panelAll1_ButtonEdit);
			this.panelAll1.PtzStart += new GarneNix.SimpleEventHandler(this.panelAll1_PtzStart);
			this.panelAll1.PtzStop += new System.EventHandler(this.panelAll1_PtzStop);
			this.panelAll1.PtzAbsolutePositionning += new GarneNix.SimpleEventHandler(this.panelAll1_PtzAbsolutePositionning);
			this.panelAll1.ZoomSliderChanged += new GarneNix.SimpleEventHandler(this.panelAll1_ZoomSliderChanged);
			this.panelAll1.PatternChanged += new GarneNix.SimpleEventHandler(this.panelAll1_PatternChanged);
			this.panelAll1.ButtonCallPreset += new GarneNix.SimpleEventHandler(this.panelAll1_ButtonCallPreset);
			// 
			// panelDimension1
			// 
			this.panelDimension1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
			this.panelDimension1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.panelDimension1.Location = new System.Drawing.Point(693, 0);
			this.panelDimension1.Name = "panelDimension1";
			this.panelDimension1.SelectedPreset = -1;
			this.panelDimension1.Size = new System.Drawing.Size(237, 768);
			this.panelDimension1.TabIndex = 4;
			this.panelDimension1.ButtonPositionning += new System.EventHandler(this.panelDimension1_ButtonPositionning);
			this.panelDimension1.ButtonEdit += new System.EventHandler(this.panelDimension1_ButtonEdit);
			this.panelDimension1.PtzStart += new GarneNix.SimpleEventHandler(this.panelDimension1_PtzStart);
			this.panelDimension1.PtzStop += new System.EventHandler(this.panelDimension1_PtzStop);
			this.panelDimension1.PtzAbsolutePositionning += new GarneNix.SimpleEventHandler(this.panelDimension1_PtzAbsolutePositionning);
			this.panelDimension1.ZoomSliderChanged += new GarneNix.SimpleEventHandler(this.panelDimension1_ZoomSliderChanged);
			this.panelDimension1.ButtonObjectMove += new GarneNix.SimpleEventHandler(this.panelDimension1_ButtonObjectMove);
			this.panelDimension1.DimensionZoneModeChanged += new GarneNix.SimpleEventHandler(this.panelDimension1_DimensionZoneModeChanged);
			this.panelDimension1.ZoneAdded += new GarneNix.StringEventHandler(this.panelDimension1_ZoneAdded);
			this.panelDimension1.ZoneDeleted += new GarneNix.SimpleEventHandler(this.panelDimension1_ZoneDeleted);
			this.panelDimension1.ZoneSelected += new GarneNix.SimpleEventHandler(this.panelDimension1_ZoneSelected);
			this.panelDimension1.ButtonCallPreset += new GarneNix.SimpleEventHandler(this.panelDimension1_ButtonCallPreset);
			// 
			// panelMotion1
			// 
			this.panelMotion1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
			this.panelMotion1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.panelMotion1.Location = new System.Drawing.Point(936, 0);
			this.panelMotion1.Name = "panelMotion1";
			this.panelMotion1.SelectedPreset = -1;
			this.panelMotion1.Size = new System.Drawing.Size(227, 587);
			this.panelMotion1.TabIndex = 3;
			this.panelMotion1.ButtonPositionning += new System.EventHandler(this.panelMotion1_ButtonPositionning);
			this.panelMotion1.ButtonEdit += new System.EventHandler(this.panelMotion1_ButtonEdit);
			this.panelMotion1.ButtonPattern += new System.EventHandler(this.panelMotion1_ButtonPattern);
			this.panelMotion1.PatternChanged += new GarneNix.SimpleEventHandler(this.panelMotion1_PatternChanged);
			this.panelMotion1.PtzStart += new GarneNix.SimpleEventHandler(this.panelMotion1_PtzStart);
			this.panelMotion1.PtzStop += new System.EventHandler(this.panelMotion1_PtzStop);
			this.panelMotion1.PtzAbsolutePositionning += new GarneNix.SimpleEventHandler(this.panelMotion1_PtzAbsolutePositionning);
			this.panelMotion1.ZoomSliderChanged += new GarneNix.SimpleEventHandler(this.panelMotion1_ZoomSliderChanged);
			this.panelMotion1.MotionLevelsChanged += new GarneNix.SimpleEventHandler(this.panelMotion1_MotionLevelsChanged);
			this.panelMotion1.ButtonCallPreset += new GarneNix.SimpleEventHandler(this.panelMotion1_ButtonCallPreset);
			// 
			// panelDetection1
			// 
			this.panelDetection1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
			this.panelDetection1.DrawButton = 0;
			this.panelDetection1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.panelDetection1.Location = new System.Drawing.Point(231, 0);
			this.panelDetection1.Name = "panelDetection1";
			this.panelDetection1.SelectedPreset = -1;
			this.panelDetection1.Size = new System.Drawing.Size(225, 554);
			this.panelDetection1.TabIndex = 2;
			this.panelDetection1.ButtonDraw += new System.EventHandler(this.panelDetection1_ButtonDraw);
			this.panelDetection1.ButtonErase += new System.EventHandler(this.panelDetection1_ButtonErase);
			this.panelDetection1.ButtonCloseZone += new System.EventHandler(this.panelDetection1_ButtonCloseZone);
			this.panelDetection1.ButtonClear += new System.EventHandler(this.panelDetection1_ButtonClear);
			this.panelDetection1.ButtonPositionning += new System.EventHandler(this.panelDetection1_ButtonPositionning);
			this.panelDetection1.ButtonEdit += new System.EventHandler(this.panelDetection1_ButtonEdit);
			this.panelDetection1.ZoneAdded += new GarneNix.StringEventHandler(this.panelDetection1_ZoneAdded);
			this.panelDetection1.ZoneDeleted += new GarneNix.SimpleEventHandler(this.panelDetection1_ZoneDeleted);
			this.panelDetection1.ZoneSwitchOrder += new GarneNix.SimpleEventHandler(this.panelDetection1_ZoneSwitchOrder);
			this.panelDetection1.ZoneSelected += new GarneNix.SimpleEventHandler(this.panelDetection1_ZoneSelected);
			this.panelDetection1.ButtonPattern += new System.EventHandler(this.panelDetection1_ButtonPattern);
			this.panelDetection1.PatternChanged += new GarneNix.SimpleEventHandler(this.panelDetection1_PatternChanged);
			this.panelDetection1.PtzStart += new GarneNix.SimpleEventHandler(this.panelDetection1_PtzStart);
			this.panelDetection1.PtzStop += new System.EventHandler(this.panelDetection1_PtzStop);
			this.panelDetection1.PtzAbsolutePositionning += new GarneNix.SimpleEventHandler(this.panelDetection1_PtzAbsolutePositionning);
			this.panelDetection1.ZoomSliderChanged += new GarneNix.SimpleEventHandler(this.panelDetection1_ZoomSliderChanged);
			this.panelDetection1.ButtonCallPreset += new GarneNix.SimpleEventHandler(this.panelDetection1_ButtonCallPreset);
			// 
			// panelTransition1
			// 
			this.panelTransition1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
			this.panelTransition1.DrawButton = 0;
			this.panelTransition1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.panelTransition1.Location = new System.Drawing.Point(462, 0);
			this.panelTransition1.Name = "panelTransition1";
			this.panelTransition1.SelectedPreset = -1;
			this.panelTransition1.Size = new System.Drawing.Size(225, 733);
			this.panelTransition1.TabIndex = 1;
			this.panelTransition1.ButtonDraw += new System.EventHandler(this.panelTransition1_ButtonDraw);
			this.panelTransition1.ButtonErase += new System.EventHandler(this.panelTransition1_ButtonErase);
			this.panelTransition1.ButtonCloseZone += new System.EventHandler(this.panelTransition1_ButtonCloseZone);
			this.panelTransition1.ButtonClear += new System.EventHandler(this.panelTransition1_ButtonClear);
			this.panelTransition1.ButtonToggleArrow += new System.EventHandler(this.panelTransition1_ButtonToggleArrow);
			this.panelTransition1.ButtonPositionning += new System.EventHandler(this.panelTransition1_ButtonPositionning);
			this.panelTransition1.ButtonEdit += new System.EventHandler(this.panelTransition1_ButtonEdit);
			this.panelTransition1.ZoneAdded += new GarneNix.StringEventHandler(this.panelTransition1_ZoneAdded);
			this.panelTransition1.ZoneDeleted += new GarneNix.SimpleEventHandler(this.panelTransition1_ZoneDeleted);
			this.panelTransition1.ZoneSwitchOrder += new GarneNix.SimpleEventHandler(this.panelTransition1_ZoneSwitchOrder);
			this.panelTransition1.ZoneSelected += new GarneNix.SimpleEventHandler(this.panelTransition1_ZoneSelected);
			this.panelTransition1.ButtonPattern += new System.EventHandler(this.panelTransition1_ButtonPattern);
			this.panelTransition1.PatternChanged += new GarneNix.SimpleEventHandler(this.panelTransition1_PatternChanged);
			this.panelTransition1.PtzStart += new GarneNix.SimpleEventHandler(this.panelTransition1_PtzStart);
			this.panelTransition1.PtzStop += new System.EventHandler(this.panelTransition1_PtzStop);
			this.panelTransition1.PtzAbsolutePositionning += new GarneNix.SimpleEventHandler(this.panelTransition1_PtzAbsolutePositionning);
			this.panelTransition1.ZoomSliderChanged += new GarneNix.SimpleEventHandler(this.panelTransition1_ZoomSliderChanged);
			this.panelTransition1.ButtonCallPreset += new GarneNix.SimpleEventHandler(this.panelTransition1_ButtonCallPreset);
			// 
			// panelMask1
			// 
			this.panelMask1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
			this.panelMask1.DrawButton = 0;
			this.panelMask1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.panelMask1.Location = new System.Drawing.Point(0, 0);
			this.panelMask1.Name = "panelMask1";
			this.panelMask1.SelectedPreset = -1;
			this.panelMask1.Size = new System.Drawing.Size(225, 554);
			this.panelMask1.TabIndex = 0;
			this.panelMask1.ButtonDraw += new System.EventHandler(this.panelMask1_ButtonDraw);
			this.panelMask1.ButtonErase += new System.EventHandler(this.panelMask1_ButtonErase);
			this.panelMask1.ButtonCloseZone += new System.EventHandler(this.panelMask1_ButtonCloseZone);
			this.panelMask1.ButtonClear += new System.EventHandler(this.panelMask1_ButtonClear);
			this.panelMask1.ButtonPositionning += new System.EventHandler(this.panelMask1_ButtonPositionning);
			this.panelMask1.ButtonEdit += new System.EventHandler(this.panelMask1_ButtonEdit);
			this.panelMask1.ZoneAdded += new GarneNix.StringEventHandler(this.panelMask1_ZoneAdded);
			this.panelMask1.ZoneDeleted += new GarneNix.SimpleEventHandler(this.panelMask1_ZoneDeleted);
			this.panelMask1.ZoneSwitchOrder += new GarneNix.SimpleEventHandler(this.panelMask1_ZoneSwitchOrder);
			this.panelMask1.ZoneSelected += new GarneNix.SimpleEventHandler(this.panelMask1_ZoneSelected);
			this.panelMask1.ButtonPattern += new System.EventHandler(this.panelMask1_ButtonPattern);
			this.panelMask1.PatternChanged += new GarneNix.SimpleEventHandler(this.panelMask1_PatternChanged);
			this.panelMask1.PtzStart += new GarneNix.SimpleEventHandler(this.panelMask1_PtzStart);
			this.panelMask1.PtzStop += new System.EventHandler(this.panelMask1_PtzStop);
			this.panelMask1.PtzAbsolutePositionning += new GarneNix.SimpleEventHandler(this.panelMask1_PtzAbsolutePositionning);
			this.panelMask1.ZoomSliderChanged += new GarneNix.SimpleEventHandler(this.panelMask1_ZoomSliderChanged);
			this.panelMask1.ButtonCallPreset += new GarneNix.SimpleEventHandler(this.panelMask1_ButtonCallPreset);
			// 
			// ZonePanel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.panelAll1);
			this.Controls.Add(this.panelDimension1);
			this.Controls.Add(this.panelMotion1);
			this.Controls.Add(this.panelDetection1);
			this.Controls.Add(this.panelTransition1);
			this.Controls.Add(this.panelMask1);
			this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "ZonePanel";
			this.Size = new System.Drawing.Size(1457, 619);
			this.Load += new System.EventHandler(this.ZonePanel_Load);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// components is disposed only when it is not null. The editors are children in Controls,
		/// and the base Control disposal takes care of them.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
