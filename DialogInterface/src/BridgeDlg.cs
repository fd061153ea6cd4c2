/*
 * A WinForms user control for defining an association between a fixed camera and a PTZ camera
 * through a list of named points, with nearly every child-control event passed outward as its own
 * public event for the host. Clicks and mouse actions on the two camera selectors, the point list,
 * the PTZ control, the bridge window and the buttons reach private handlers, which call the
 * matching protected On method to raise the public event. The host drives the control back through
 * the public methods. Two shared flags, m_bBridgeEnabled and m_bStateValidPoints, together with
 * the point count, decide in UpdateLabel3PointsMinimum which warning label shows and whether Test
 * Mode can be pressed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GalraRo;
using GarneNix;
using VstTools;

namespace DialogInterface
{
    public partial class BridgeDlg : System.Windows.Forms.UserControl
    {
        // Step 1=> Implement the delegates	
        // Step 2=> virtual function to be call by controls (a good thing to do but not mandatory)		
        // Step 3=> Call OnXXXX functions automatically with Intelisense from "Event_"  text			
        public event EventHandler ButtonAccept;
        /// <summary>
        /// Raised from the Accept button click, passing the button's ButtonEventArgs on as plain
        /// EventArgs; like every On method here, it does nothing when no handler is attached.
        /// </summary>
        protected virtual void OnButtonAccept(System.EventArgs e)
        {
            // implement a event caller, when available, fire event
            if (ButtonAccept != null)
                ButtonAccept(this, e);
        }

        /// <summary>
        /// Raised from the Cancel button click with the button's own arguments.
        /// </summary>
        public event EventHandler ButtonCancel;
        protected virtual void OnButtonCancel(System.EventArgs e)
        {
            // implement a event caller, when available, fire event
            if (ButtonCancel != null)
                ButtonCancel(this, e);
        }

        /// <summary>
        /// Raised when the user toggles Test Mode; the argument carries the new pushed state as its
        /// first boolean.
        /// </summary>
        public event SimpleEventHandler ButtonTestMode;
        protected virtual void OnButtonTestMode(SimpleEventArgs e)
        {
            // implement a event caller, when available, fire event
            if (ButtonTestMode != null)
                ButtonTestMode(this, e);
        }		
		
        /// <summary>
        /// Raised when the enable checkbox changes; the argument carries the new enabled state.
        /// </summary>
        public event SimpleEventHandler CheckBoxEnable;
        protected virtual void OnCheckBoxEnable(SimpleEventArgs e)
        {
            // implement a event caller, when available, fire event
            if (CheckBoxEnable != null)
                CheckBoxEnable(this, e);
        }

        /// <summary>
        /// Raised after a fixed camera button is clicked, with the selector's arguments, whose
        /// nParam1 is the camera index.
        /// </summary>
        public event SimpleEventHandler ButtonCameraFixed;
        protected virtual void OnButtonCameraFixed(SimpleEventArgs e)
        {
            // implement a event caller, when available, fire event
            if (ButtonCameraFixed != null)
                ButtonCameraFixed(this, e);
        }

        /// <summary>
        /// Raised after a PTZ camera button is clicked; nParam1 is stored in m_nCurrentPtzCamera
        /// before the event fires.
        /// </summary>
        public event SimpleEventHandler ButtonCameraPtz;
        protected virtual void OnButtonCameraPtz(SimpleEventArgs e)
        {
            // implement a event caller, when available, fire event
            if (ButtonCameraPtz != null)
                ButtonCameraPtz(this, e);
        }

        /// <summary>
        /// Raised when the bridge window switches its large view; nParam1 equal to 1 means the PTZ
        /// camera, as the handler for CameraChanged treats it.
        /// </summary>
        public event SimpleEventHandler BigCameraChanged;
        protected virtual void OnBigCameraChanged(SimpleEventArgs e)
        {
            // implement a event caller, when available, fire event
            if (BigCameraChanged != null)
                BigCameraChanged(this, e);
        }

        /// <summary>
        /// Raised after a list line is removed; nParam1 is the index the line had before deletion.
        /// </summary>
        public event SimpleEventHandler PointDeleted;
        protected virtual void OnPointDeleted(SimpleEventArgs e)
        {
            // implement a event caller, when available, fire event
            if (PointDeleted != null)
                PointDeleted(this, e);
        }

        /// <summary>
        /// Raised for points created with the Add button, carrying the new line index and the
        /// generated name; AddPoint does not raise it.
        /// </summary>
        public event StringEventHandler PointAdded;
        protected virtual void OnPointAdded(StringEventArgs e)
        {
            // implement a event caller, when available, fire event
            if (PointAdded != null)
                PointAdded(this, e);
        }

        /// <summary>
        /// Raised on user selection in the list, and also after Add and Delete so the host always
        /// learns the resulting selection.
        /// </summary>
        public event SimpleEventHandler PointSelected;
        protected virtual void OnPointSelected(SimpleEventArgs e)
        {
            // implement a event caller, when available, fire event
            if (PointSelected != null)
                PointSelected(this, e);
        }

        /// <summary>
        /// Raised by the Set button, only when a line is selected; nParam1 is that line index.
        /// </summary>
        public event SimpleEventHandler PointSet;
        protected virtual void OnPointSet(SimpleEventArgs e)
        {
            // implement a event caller, when available, fire event
            if (PointSet != null)
                PointSet(this, e);
        }

        /// <summary>
        /// Raised by the Call button, only when a line is selected; nParam1 is that line index.
        /// </summary>
        public event SimpleEventHandler PointCall;
        protected virtual void OnPointCall(SimpleEventArgs e)
        {
            // implement a event caller, when available, fire event
            if (PointCall != null)
                PointCall(this, e);
        }

        /// <summary>
        /// Forwarded unchanged from the PTZ control when a PTZ movement starts.
        /// </summary>
        public event SimpleEventHandler PtzStart;
        protected virtual void OnPtzStart(SimpleEventArgs e)
        {
            // implement a event caller, when available, fire event
            if (PtzStart != null)
                PtzStart(this, e);
        }

        /// <summary>
        /// Forwarded from the PTZ control when movement stops; it uses plain EventArgs because the
        /// control's own event does.
        /// </summary>
        public event EventHandler PtzStop;
        protected virtual void OnPtzStop(System.EventArgs e)
        {
            // implement a event caller, when available, fire event
            if (PtzStop != null)
                PtzStop(this, e);
        }

        /// <summary>
        /// Forwarded unchanged from the PTZ control's absolute positioning request.
        /// </summary>
        public event SimpleEventHandler PtzAbsolutePositionning;
        protected virtual void OnPtzAbsolutePositionning(SimpleEventArgs e)
        {
            // implement a event caller, when available, fire event
            if (PtzAbsolutePositionning != null)
                PtzAbsolutePositionning(this, e);
        }		

        /// <summary>
        /// Forwarded unchanged when the PTZ control's zoom slider moves.
        /// </summary>
        public event SimpleEventHandler ZoomSliderChanged;
        protected virtual void OnZoomSliderChanged(SimpleEventArgs e)
        {
            // implement a event caller, when available, fire event
            if (ZoomSliderChanged != null)
                ZoomSliderChanged(this, e);
        }		

        /// <summary>
        /// This and the following fixed-window mouse events are forwarded unchanged from the bridge
        /// window, keeping its position arguments.
        /// </summary>
        public event PositionEventHandler FixedWndMouseDown;
        protected virtual void OnFixedWndMouseDown(PositionEventArgs e)
        {
            // implement a event caller, when available, fire event
            if (FixedWndMouseDown != null)
                FixedWndMouseDown(this, e);
        }

        public event PositionEventHandler FixedWndMouseMove;
        protected virtual void OnFixedWndMouseMove(PositionEventArgs e)
        {
            // implement a event caller, when available, fire event
            if (FixedWndMouseMove != null)
                FixedWndMouseMove(this, e);
        }

        public event PositionEventHandler FixedWndMouseUp;
        protected virtual void OnFixedWndMouseUp(PositionEventArgs e)
        {
            // implement a event caller, when available, fire event
            if (FixedWndMouseUp != null)
                FixedWndMouseUp(this, e);
        }

        public event PositionEventHandler FixedWndRectDrawn;
        protected virtual void OnFixedWndRectDrawn(PositionEventArgs e)
        {
            // implement a event caller, when available, fire event
            if (FixedWndRectDrawn != null)
                FixedWndRectDrawn(this, e);
        }

        public event PositionEventHandler FixedWndRightClick;
        protected virtual void OnFixedWndRightClick(PositionEventArgs e)
        {
            // implement a event caller, when available, fire event
            if (FixedWndRightClick != null)
                FixedWndRightClick(this, e);
        }

        /// <summary>
        /// Forwarded unchanged when a rectangle is drawn on the PTZ view of the bridge window.
        /// </summary>
        public event PositionEventHandler PtzWndRectDrawn;
        protected virtual void OnPtzWndRectDrawn(PositionEventArgs e)
        {
            // implement a event caller, when available, fire event
            if (PtzWndRectDrawn != null)
                PtzWndRectDrawn(this, e);
        }

        public event PositionEventHandler PtzWndRightClick;
        protected virtual void OnPtzWndRightClick(PositionEventArgs e)
        {
            // implement a event caller, when available, fire event
            if (PtzWndRightClick != null)
                PtzWndRightClick(this, e);
        }

        /// <summary>
        /// Start of a mouse-driven PTZ move; MousePtzMove and MousePtzMoveDone follow with the same
        /// position arguments from the bridge window.
        /// </summary>
        public event PositionEventHandler MousePtzMoveBegin;
        protected virtual void OnMousePtzMoveBegin(PositionEventArgs e)
        {
            // implement a event caller, when available, fire event
            if (MousePtzMoveBegin != null)
                MousePtzMoveBegin(this, e);
        }

        public event PositionEventHandler MousePtzMove;
        protected virtual void OnMousePtzMove(PositionEventArgs e)
        {
            // implement a event caller, when available, fire event
            if (MousePtzMove != null)
                MousePtzMove(this, e);
        }

        public event PositionEventHandler MousePtzMoveDone;
        protected virtual void OnMousePtzMoveDone(PositionEventArgs e)
        {
            // implement a event caller, when available, fire event
            if (MousePtzMoveDone != null)
                MousePtzMoveDone(this, e);
        }

        /// <summary>
        /// Forwarded unchanged from a mouse wheel action over the PTZ view.
        /// </summary>
        public event SimpleEventHandler MousePtzWheel;
        protected virtual void OnMousePtzWheel(SimpleEventArgs e)
        {
            // implement a event caller, when available, fire event
            if (MousePtzWheel != null)
                MousePtzWheel(this, e);
        }		
		
        /// <summary>
        /// Index last clicked on the fixed selector, taken from nParam1; only the click handler
        /// sets it, not SelectFixedCamera.
        /// </summary>
        private int m_nCurrentFixedCamera = 0;
		private int m_nCurrentPtzCamera = 0;
        /// <summary>
        /// Prefix for names generated by the Add button; LoadOemSkin may replace it with a
        /// translated word.
        /// </summary>
        private string m_sPoint = "Point";
        /// <summary>
        /// Set by the host through SetStateValidPoints; when false and at least 3 points exist, the
        /// invalid-points label replaces the minimum label and Test Mode stays disabled.
        /// </summary>
        private bool m_bStateValidPoints = true;
		/// <summary>
		/// Mirrors the enable checkbox; it decides whether Test Mode can be enabled and which grid
		/// state returns when Test Mode ends.
		/// </summary>
		private bool m_bBridgeEnabled = false;
		
		/// <summary>
		/// Ini reader used only by LoadOemSkin to replace captions.
		/// </summary>
		private VstTools.CIniFileTools m_oIniFile = new VstTools.CIniFileTools();
		
		// ****************************************************************
		// ******************** Initial functions *************************
		public BridgeDlg()
        {
            // Creates and wires all child controls; every event handler below depends on this
            // having run.
            InitializeComponent();
        }
		
		/// <summary>
		/// Passed to MsgBox.ShowModal by ShowMessageBox; defaults to true.
		/// </summary>
		private bool m_bEmbeddedMode = true;

        private void BridgeDlg_Load(object sender, EventArgs e)
        {
            // Both warning labels share one spot; UpdateLabel3PointsMinimum keeps at most one of
            // them visible.
            lbStateInvalidPoints.Location = lb3PointsMinimum.Location;
            panelNoPtz.Visible = false;
            // Aligns the no-access panel with the list's left edge and the bridge window's top, so
            // that EnablePtzAccess(false) shows it over the right-hand controls.
            panelNoPtz.Left = List1.Left;
            panelNoPtz.Top = bridgeWnd1.Top;
            // Start-up defaults: 8 cameras, PTZ camera 1 and fixed camera 0 selected, Bullseye
            // mode on.
            SelectCameraCount(8);
            SelectPtzCamera(1);
            SelectFixedCamera(0);
            BtnBullseye.Pushed = true;
            BtnPtz.Pushed = false;
            ptzControl1.BullseyeMode = true;
            // PTZ controls stay disabled until the bridge window reports the PTZ view as the large
            // one.
            ptzControl1.EnablePtzControls(false, false);
            List1.Header = "Point Name";
            UpdateLabel3PointsMinimum();
            // The bridge starts disabled, so the point list and labels are disabled; this also
            // reruns the label update.
            EnablePointDefinitionFields(false);
            cameraSelectorFixed.SetLightBkg(false);
            cameraSelectorPtz.SetLightBkg(false);
            
            ResizeInternal();
        }
		
		
        
        
        
        // ***************************************************************
        // ************** Exported functions *****************************
		
		 public bool EmbeddedMode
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
        /// The button's ButtonEventArgs is passed on as plain EventArgs to the Accept subscribers.
        /// </summary>
        private void BtnAccept_ButtonClick(object sender, ButtonEventArgs e)
        {
            OnButtonAccept(e);
        }

        private void BtnCancel_ButtonClick(object sender, ButtonEventArgs e)
        {
            OnButtonCancel(e);
        }

        /// <summary>
        /// Stores the clicked index before notifying the host, so the field is current inside host
        /// handlers.
        /// </summary>
        private void cameraSelectorFixed_ButtonCamera(object sender, SimpleEventArgs e)
        {	
            m_nCurrentFixedCamera = (int)e.nParam1;
            OnButtonCameraFixed(e);
        }

        private void cameraSelectorPtz_ButtonCamera(object sender, SimpleEventArgs e)
        {
            m_nCurrentPtzCamera = (int)e.nParam1;
            OnButtonCameraPtz(e);
        }
				
		/// <summary>
		/// The long icon code is narrowed to int for MsgBox; the return value is whatever the modal
		/// box reports.
		/// </summary>
		public bool ShowMessageBox(string Title, string Description, long Icon)
        {
            // Call MsgBox
            return MsgBox.ShowModal(Title, Description, (int)Icon, this, m_bEmbeddedMode);
        }

        public void LoadOemSkin(string oPath)
        {
			// Nothing is changed unless the ini helper accepts the path built from oPath, the
			// Captions folder and Bridge.ini.
			if (m_oIniFile.SetNewPathAndFileName(oPath, "\\Captions\\", "Bridge.ini") == true)
            {
                // Replaces captions on child controls using the keys stored in their Tag
                // properties, such as BTN_ACCEPT.
                m_oIniFile.LoadOemStringsFromTag(this.Controls);
                // Each Read passes the English caption as its third argument for use when the key
                // is absent.
                List1.Header = m_oIniFile.Read("LABELS", "LB_POINT_NAME", "Point Name");
                m_sPoint = m_oIniFile.Read("LABELS", "LB_POINT", "Point");
                string sCamFixed = m_oIniFile.Read("LABELS", "LB_FIXED_CAMERA", "Fixed Camera");
                string sCamPtz = m_oIniFile.Read("LABELS", "LB_PTZ_CAMERA", "PTZ Camera");
                // The camera captions go to the bridge window, which draws them itself.
                bridgeWnd1.SetCameraNames(sCamFixed, sCamPtz);
			}
        }
		
		
        /// <summary>
        /// The name comes from the count before adding: with 2 lines and the prefix "Point", the
        /// new line is "Point 3". Names are not checked against existing lines, so after deleting
        /// "Point 1" from three points, Add yields a second "Point 3".
        /// </summary>
        private void List1_ButtonAdd(object sender, SimpleEventArgs e)
        {
            int nNextIndex = List1.GetLineCount() + 1;
            string sName = m_sPoint + " " + nNextIndex.ToString();
            List1.AddLine(sName, 0, 1);

            // The new index is taken as the last line, count minus 1, which relies on AddLine
            // appending at the end.
            int nAddedIndex = List1.GetLineCount() - 1;
            StringEventArgs oArgAdded = new StringEventArgs(nAddedIndex, 0, sName);
            OnPointAdded(oArgAdded);

            // Refreshed before the selection event, so the host sees the updated warning and Test
            // Mode state.
            UpdateLabel3PointsMinimum();

            List1.SelectLine(nAddedIndex);
            SimpleEventArgs oArgSelected = new SimpleEventArgs(nAddedIndex, 0);
            OnPointSelected(oArgSelected);
        }


        private void List1_ButtonDelete(object sender, SimpleEventArgs e)
        {
            // DeleteLine receives the index even when nothing is selected; events are raised only
            // for a real index of 0 or more.
            int nIndex = List1.GetSelectedIndex();
            List1.DeleteLine(nIndex);

            if (nIndex >= 0)
            {
                SimpleEventArgs oArgDel = new SimpleEventArgs(nIndex, 0);
                OnPointDeleted(oArgDel);
                UpdateLabel3PointsMinimum();

                // The selection is read again after deletion, so the host gets whatever line the
                // list now reports as selected.
                nIndex = List1.GetSelectedIndex();
                SimpleEventArgs oArgSelected = new SimpleEventArgs(nIndex, 0);
                OnPointSelected(oArgSelected);
            }
        }

        /// <summary>
        /// The first custom list button, captioned Set, asks the host to store the selected point.
        /// </summary>
        private void List1_ButtonCustom1(object sender, SimpleEventArgs e)
        {
            int nIndex = List1.GetSelectedIndex();
            if (nIndex >= 0)
            {
                SimpleEventArgs oArgSet = new SimpleEventArgs(nIndex, 0);
                OnPointSet(oArgSet);
            }
        }

        /// <summary>
        /// The second custom list button, captioned Call, asks the host to move to the selected
        /// point.
        /// </summary>
        private void List1_ButtonCustom2(object sender, SimpleEventArgs e)
        {
            int nIndex = List1.GetSelectedIndex();
            if (nIndex >= 0)
            {
                SimpleEventArgs oArgCall = new SimpleEventArgs(nIndex, 0);
                OnPointCall(oArgCall);
            }
        }

        /// <summary>
        /// The user-driven toggle: it updates the flag, the point fields and the bridge window,
        /// then notifies the host with the new state.
        /// </summary>
        private void CheckEnableBridge_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckEnableBridge.Checked)
            {
                m_bBridgeEnabled = true;

                EnablePointDefinitionFields(true);
            }
            else
            {
                m_bBridgeEnabled = false;

                EnablePointDefinitionFields(false);
            }

            bridgeWnd1.SetEnabledMode(m_bBridgeEnabled);

            // The first boolean carries the enabled state; the second is always false here.
            SimpleEventArgs oArg = new SimpleEventArgs(m_bBridgeEnabled, false);
            OnCheckBoxEnable(oArg);
        }

        /// <summary>
        /// The list's own arguments are forwarded, unlike Add and Delete, which build new ones.
        /// </summary>
        private void List1_LineSelected(object sender, SimpleEventArgs e)
        {
            OnPointSelected(e);
        }

        /// <summary>
        /// Host-driven selection; whether the list raises LineSelected here depends on the list
        /// control.
        /// </summary>
        public void SelectPoint(int nIndex)
        {
            List1.SelectLine(nIndex);
        }

        public string GetPointName(int nIndex)
        {
            return List1.GetLine(nIndex);
        }


        /// <summary>
        /// The bridge window and the host are told first; then, while pushed, the point list is
        /// disabled and the checkbox locked. On release, the list returns to the state set by
        /// m_bBridgeEnabled.
        /// </summary>
        private void BtnTestMode_ButtonClick(object sender, ButtonEventArgs e)
        {
            bool bPushed = e.bPushed;
            bridgeWnd1.SetTestMode(bPushed);
            SimpleEventArgs oArg = new SimpleEventArgs(bPushed, false);
            OnButtonTestMode(oArg);

            if (bPushed)
                EnableGridAndButtons(false);
            else
                EnableGridAndButtons(m_bBridgeEnabled); // restore normal state

            CheckEnableBridge.Enabled = !bPushed;
        }

        /// <summary>
        /// Host-driven counterpart of the Test Mode click: it raises no ButtonTestMode event, but
        /// it also refreshes the warning labels and the Test Mode button state.
        /// </summary>
        public void PushTestButton(bool bPushed)
        {
            BtnTestMode.Pushed = bPushed;

            if (bPushed)
                EnableGridAndButtons(false);
            else
                EnableGridAndButtons(m_bBridgeEnabled); // restore normal state

            CheckEnableBridge.Enabled = !bPushed;
            bridgeWnd1.SetTestMode(bPushed);
            UpdateLabel3PointsMinimum();
        }


        /// <summary>
        /// Clamps the count to 1..32: 40 becomes 32 and 0 becomes 1. A count of 8 enables cameras 0
        /// to 7 on both selectors and disables 8 to 31.
        /// </summary>
        public void SelectCameraCount(int nCount)
        {
            if (nCount > 32)
                nCount = 32;

            if (nCount < 1)
                nCount = 1;

            cameraSelectorFixed.SelectCameraCount(nCount);
            cameraSelectorPtz.SelectCameraCount(nCount);

            for (int i = 0; i < nCount; i++)
            {
                cameraSelectorFixed.EnableCamera(i, true);
                cameraSelectorPtz.EnableCamera(i, true);
            }

            for (int i = nCount; i < 32; i++)
            {
                cameraSelectorFixed.EnableCamera(i, false);
                cameraSelectorPtz.EnableCamera(i, false);
            }
        }

        /// <summary>
        /// One name array labels both selectors, index by index; no limit to 32 is applied here.
        /// </summary>
        public void SetAllCameraNames(string[] arr)
        {
            int nCount = arr.Count();
            for (int i = 0; i < nCount; i++)
            {
                cameraSelectorFixed.SetCameraName(i, arr[i]);
                cameraSelectorPtz.SetCameraName(i, arr[i]);
            }
        }

        /// <summary>
        /// Changes only the selector's highlight; m_nCurrentFixedCamera is not updated.
        /// </summary>
        public void SelectFixedCamera(int nIndex)
        {
            cameraSelectorFixed.SelectCamera(nIndex);
        }

        public void SelectPtzCamera(int nIndex)
        {
            cameraSelectorPtz.SelectCamera(nIndex);
        }

        public int GetSelectedFixedCamera()
        {
            return cameraSelectorFixed.GetSelectedCamera();
        }

        public int GetSelectedPtzCamera()
        {
            return cameraSelectorPtz.GetSelectedCamera();
        }

        public void EnableFixedCamera(int nIndex, bool bEnable)
        {
            cameraSelectorFixed.EnableCamera(nIndex, bEnable);
        }

        public void EnablePtzCamera(int nIndex, bool bEnable)
        {
            cameraSelectorPtz.EnableCamera(nIndex, bEnable);
        }


        private void ptzControl1_PtzStart(object sender, SimpleEventArgs e)
        {
            OnPtzStart(e);
        }

        private void ptzControl1_PtzStop(object sender, EventArgs e)
        {
            OnPtzStop(e);
        }

        private void ptzControl1_ZoomSliderChanged(object sender, SimpleEventArgs e)
        {
            OnZoomSliderChanged(e);
        }

        private void ptzControl1_PtzAbsolutePositionning(object sender, SimpleEventArgs e)
        {
            OnPtzAbsolutePositionning(e);
        }

        /// <summary>
        /// Sets the PTZ control's zoom slider; the designer starts it at 50.
        /// </summary>
        public void SetZoomLevel(int nPos)
        {
            ptzControl1.ZoomLevel = nPos;
        }

        public int GetZoomLevel()
        {
            return ptzControl1.ZoomLevel;
        }

        public void SetAbsolutePanTilt(int nPan, int nTilt)
        {
            ptzControl1.SetAbsolutePanTilt(nPan, nTilt);
        }

        /// <summary>
        /// Passes pan, tilt and zoom straight to the PTZ control.
        /// </summary>
        public void SetAbsolutePanTiltZoom(int nPan, int nTilt, int nZoom)
        {
            ptzControl1.SetAbsolutePanTiltZoom(nPan, nTilt, nZoom);
        }
		
		/// <summary>
		/// With zero lines left, the minimum-points label shows and Test Mode is disabled.
		/// </summary>
		public void ClearPointList()
        {
            List1.Clear();
            UpdateLabel3PointsMinimum();
        }

        /// <summary>
        /// Host-driven add, used when loading saved points; unlike the Add button it raises no
        /// PointAdded or PointSelected.
        /// </summary>
        public void AddPoint(string sName)
        {
            List1.AddLine(sName, 0, 1);

            UpdateLabel3PointsMinimum();
        }

        /// <summary>
        /// Fewer than 3 lines shows the minimum label; with 3 or more and m_bStateValidPoints false
        /// the invalid label shows; otherwise neither shows. Test Mode is enabled only in the last
        /// case and only if the bridge is enabled: 3 valid points with the bridge disabled leaves
        /// it disabled.
        /// </summary>
        private void UpdateLabel3PointsMinimum()
        {
            if (List1.GetLineCount() < 3)
            {
                lbStateInvalidPoints.Visible = false;
                lb3PointsMinimum.Visible = true;
                BtnTestMode.Enabled = false;
            }
            else
            {
                if (m_bStateValidPoints == false)
                {
                    lbStateInvalidPoints.Visible = true;
                    lb3PointsMinimum.Visible = false;
                    BtnTestMode.Enabled = false;
                }
                else
                {
                    lb3PointsMinimum.Visible = false;
                    lbStateInvalidPoints.Visible = false;
                    BtnTestMode.Enabled = m_bBridgeEnabled;
                }
            }
        }

        private void EnablePointDefinitionFields(bool bEnable)
        {
            EnableGridAndButtons(bEnable);

            UpdateLabel3PointsMinimum();
        }

        /// <summary>
        /// Touches only the list and the two labels; Test Mode's state is left to
        /// UpdateLabel3PointsMinimum.
        /// </summary>
        private void EnableGridAndButtons(bool bEnable)
        {
            List1.Enabled = bEnable;
            lb3PointsMinimum.Enabled = bEnable;
            lbStateInvalidPoints.Enabled = bEnable;
        }

        public bool GetCheckEnableBridge()
        {
            return CheckEnableBridge.Checked;
        }

        /// <summary>
        /// Host-driven counterpart of the checkbox toggle: it sets the checkbox, field states and
        /// bridge window mode directly and raises no CheckBoxEnable event itself.
        /// </summary>
        public void SetCheckEnableBridge(bool bChecked)
        {
            CheckEnableBridge.Checked = bChecked;
            EnablePointDefinitionFields(bChecked);
            UpdateLabel3PointsMinimum();
            m_bBridgeEnabled = bChecked;
            bridgeWnd1.SetEnabledMode(m_bBridgeEnabled);
        }

        /// <summary>
        /// These four methods return the native window handles of the bridge window's large and
        /// small views to the host.
        /// </summary>
        public IntPtr GetBigFixedWnd()
        {
            return bridgeWnd1.GetBigFixedWnd();
        }

        public IntPtr GetBigPtzWnd()
        {
            return bridgeWnd1.GetBigPtzWnd();
        }

        public IntPtr GetSmallFixedWnd()
        {
            return bridgeWnd1.GetSmallFixedWnd();
        }

        public IntPtr GetSmallPtzWnd()
        {
            return bridgeWnd1.GetSmallPtzWnd();
        }

        /// <summary>
        /// Lets the host report whether the defined points are usable, then refreshes the labels
        /// and Test Mode.
        /// </summary>
        public void SetStateValidPoints(bool bValid)
        {
            m_bStateValidPoints = bValid;
            UpdateLabel3PointsMinimum();
        }

        /// <summary>
        /// Denied access shows the covering panel with the refusal message and tells the bridge
        /// window.
        /// </summary>
        public void EnablePtzAccess(bool bEnable)
        {
            panelNoPtz.Visible = !bEnable;
            bridgeWnd1.EnablePtzAccess(bEnable);
        }

        /// <summary>
        /// The mode value is passed through unchanged to the bridge window.
        /// </summary>
        public void EnableMousePtz(int nEnableMode)
        {
            bridgeWnd1.EnableMousePtz(nEnableMode);
        }

        private void bridgeWnd1_CameraChanged(object sender, SimpleEventArgs e)
        {
            // Only nParam1 equal to 1 enables the PTZ controls; any other value disables them.
            bool bPtzSelected = (e.nParam1 == 1);
            ptzControl1.EnablePtzControls(bPtzSelected, bPtzSelected);

            OnBigCameraChanged(e);
        }

        private void bridgeWnd1_FixedWndMouseDown(object sender, PositionEventArgs e)
        {
            OnFixedWndMouseDown(e);
        }

        private void bridgeWnd1_FixedWndMouseMove(object sender, PositionEventArgs e)
        {
            OnFixedWndMouseMove(e);
        }

        private void bridgeWnd1_FixedWndMouseUp(object sender, PositionEventArgs e)
        {
            OnFixedWndMouseUp(e);
        }

        private void bridgeWnd1_FixedWndRectDrawn(object sender, PositionEventArgs e)
        {
            OnFixedWndRectDrawn(e);
        }

        private void bridgeWnd1_FixedWndRightClick(object sender, PositionEventArgs e)
        {
            OnFixedWndRightClick(e);
        }

        private void bridgeWnd1_PtzWndRectDrawn(object sender, PositionEventArgs e)
        {
            OnPtzWndRectDrawn(e);
        }

        private void bridgeWnd1_PtzWndRightClick(object sender, PositionEventArgs e)
        {
            OnPtzWndRightClick(e);
        }


        private void bridgeWnd1_MousePtzMoveBegin(object sender, PositionEventArgs e)
        {
            OnMousePtzMoveBegin(e);
        }

        private void bridgeWnd1_MousePtzMove(object sender, PositionEventArgs e)
        {
            OnMousePtzMove(e);
        }

        private void bridgeWnd1_MousePtzMoveDone(object sender, PositionEventArgs e)
        {
            OnMousePtzMoveDone(e);
        }

        private void bridgeWnd1_MousePtzWheel(object sender, SimpleEventArgs e)
        {
            OnMousePtzWheel(e);
        }

        /// <summary>
        /// Bullseye and PTZ buttons act as a pair: pushing one releases the other and sets the PTZ
        /// control's mode to match.
        /// </summary>
        private void BtnBullseye_ButtonClick(object sender, ButtonEventArgs e)
        {
            BtnPtz.Pushed = false;
            ptzControl1.BullseyeMode = true;
        }

        private void BtnPtz_ButtonClick(object sender, ButtonEventArgs e)
        {
            BtnBullseye.Pushed = false;
            ptzControl1.BullseyeMode = false;
        }



        //***************************************************************************
        //****************************** Resize Dialog ******************************
        //***************************************************************************

        private void BridgeDlg_Resize(object sender, EventArgs e)
        {
            ResizeInternal();
        }

        /// <summary>
        /// Called at the end of Load and on every Resize, so layout code placed here runs at
        /// start-up and whenever the control's size changes.
        /// </summary>
        private void ResizeInternal()
        {
        }
    }
}
