/*
 * Hosts a camera control screen made of a camera selector strip, a video window, a PTZ button
 * panel and a system page with a watchdog test. Most child control events are raised again as this
 * control's own events, with this control as sender. Host code drives the screen through
 * forwarding methods (zoom, pan/tilt, camera names, fixed or PTZ capability) and takes the video
 * window handle to render into. m_bCameraFixed, m_bPtzEnabled and the panel's menu mode all feed
 * EnableControls, which every state-changing path calls again so that mouse PTZ and the choice of
 * video page or system page stay consistent.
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
    public partial class CameraDlg : UserControl
    {
        // Currently active camera mode: when a fixed mount camera is selected, active functions are limited
        bool m_bCameraFixed = false;
        /// <summary>
        /// Set by EnablePtzControls and true when either relative or absolute PTZ is allowed;
        /// EnableControls combines it with the fixed flag and the menu mode.
        /// </summary>
        bool m_bPtzEnabled = true;
        /// <summary>
        /// Cached result of the last EnableControls run, read by the right-click handler so right
        /// clicks are passed on only while mouse PTZ is active.
        /// </summary>
        bool m_bMousePtzEnabled = true;

        /// <summary>
        /// Reference instant for the elapsed-time label; it is reset when a watchdog test is
        /// confirmed, so the timer counts from that moment.
        /// </summary>
        DateTime m_oWatchdogTime = DateTime.Now;

        // Translations
        CIniFileTools m_oIniFile = new CIniFileTools();
        /// <summary>
        /// Built-in captions for the watchdog confirmation box; they are used as they stand unless
        /// LoadOemSkin finds a caption file and replaces them.
        /// </summary>
        string m_sConfirmWDTest1 = "Test Watchdog";
        string m_sConfirmWDTest2 = "WARNING: This will perform a drastic reset of the machine. Are you sure you want to continue?";

        /// <summary>
        /// InitializeComponent only builds and wires the controls; final layout and control states
        /// are applied later, in the Load handler.
        /// </summary>
        public CameraDlg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once the control loads, when the designer sizes are available, to finish layout and
        /// apply the first control state.
        /// </summary>
        private void CameraDlg_Load(object sender, EventArgs e)
        {
            videoWndDecoration1.GetVideoWndRectangle();
            // Relocate videoWnd1 in parallel with VideoWndDecoration:
            videoWnd1.Left = panelVideoWnd.Left + 2;
            // The video window sits 2 pixels inside panelVideoWnd on every side: with the panel at
            // (9,92) and 700x527, it becomes (11,94) and 696x523, so the silver panel shows as a
            // frame.
            videoWnd1.Top = panelVideoWnd.Top + 2;
            videoWnd1.Width = panelVideoWnd.Width - 4;
            videoWnd1.Height = panelVideoWnd.Height - 4;

            // The system page takes the spot of the PTZ panel; EnableControls shows only one of
            // the two at a time.
            panelSystem.Location = panel1.Location; // Load size from designer, set location from panel1
            // Applies the initial visibility and mouse PTZ state from the default flags and the
            // selector's current selection.
            EnableControls();
        }

        // Embedded mode factor: true means that this dialog will not cover 100% of the screen area and
        //                       will remain embedded within other dialogs.
        // Influence on:
        //   - MsgBox
        bool m_bEmbeddedMode = true;
        /// <summary>
        /// Passed to MsgBox.ShowModal by ShowMessageBox, so it must be set before any message box
        /// is shown.
        /// </summary>
        public bool EmbeddedMode
        {
            get { return m_bEmbeddedMode; }
            set { m_bEmbeddedMode = value; }
        }

        // Enable/Disable controls that can only be used when some specific conditions aprly
        private void EnableControls()
        {
            // Set mouse cursor
            bool bSystemSelected = configCameraSelector1.IsSystemButtonSelected();
            // Mouse PTZ is on only when the camera is not fixed, some PTZ mode is enabled and the
            // panel is not in menu mode. For example, fixed=false, PTZ=true and menu=true give
            // false, so cursor 0 is chosen and selection rectangles and mouse PTZ are turned off.
            bool bMenuMode = panel1.GetMenuMode();
            bool bMousePtzEnabled = (!m_bCameraFixed) && m_bPtzEnabled && (!bMenuMode);
            m_bMousePtzEnabled = bMousePtzEnabled;

            videoWnd1.SelectMouseCursor(bMousePtzEnabled ? 1 : 0);
            videoWnd1.EnableSelectionRect(bMousePtzEnabled);
            videoWnd1.EnableMousePtz(bMousePtzEnabled);
            // Choosing System swaps the pages: the video window, its frame panel and the PTZ panel
            // are hidden and the system panel is shown, while the decoration paints its own
            // background in the freed area.
            videoWndDecoration1.EnablePaintBackground(bSystemSelected);
            videoWnd1.Visible = !bSystemSelected;
            panel1.Visible = !bSystemSelected;
            panelSystem.Visible = bSystemSelected;
            panelVideoWnd.Visible = !bSystemSelected;
        }

        /// <summary>
        /// Subscribers get the camera event first, and the controls are refreshed after they
        /// return, so any fixed or PTZ state they set during the event is already reflected.
        /// </summary>
        private void configCameraSelector1_ButtonCamera(object sender, SimpleEventArgs e)
        {
            OnButtonCamera(e);
            EnableControls();
        }

        /// <summary>
        /// A System button press is not forwarded; it only refreshes which page is visible.
        /// </summary>
        private void configCameraSelector1_ButtonSystem(object sender, ButtonEventArgs e)
        {
            EnableControls();
        }

        /// <summary>
        /// Reading Handle creates the native window if it does not exist yet, so the host can
        /// obtain a render target before the control is shown.
        /// </summary>
        public IntPtr GetVideoWnd()
        {
            return videoWnd1.Handle;
        }

        /// <summary>
        /// The icon code is narrowed from long to int. The result is whatever MsgBox returns, which
        /// the watchdog test treats as confirmation when true.
        /// </summary>
        public bool ShowMessageBox(string Title, string Description, long Icon)
        {
            return MsgBox.ShowModal(Title, Description, (int)Icon, this, m_bEmbeddedMode);
        }

        /// <summary>
        /// The zoom and pan/tilt setters below pass values straight to the PTZ panel without
        /// changing them; range checks, if any, belong to the panel.
        /// </summary>
        public void SetZoomLevel(int nPos)
        {
            panel1.SetZoomLevel(nPos);
        }

        public int GetZoomLevel()
        {
            return panel1.GetZoomLevel();
        }

        public void SetAbsolutePanTilt(int nPan, int nTilt)
        {
            panel1.SetAbsolutePanTilt(nPan, nTilt);
        }

        public void SetAbsolutePanTiltZoom(int nPan, int nTilt, int nZoom)
        {
            panel1.SetAbsolutePanTiltZoom(nPan, nTilt, nZoom);
        }

        // Apply translations to the dialog from an Oem skin
        public void LoadOemSkin(string oPath)
        {
            // Set translations for controls with "Tag" keywords.
            if (m_oIniFile.SetNewPathAndFileName(oPath, "\\Captions\\", "Camera.ini"))
            {
                // Runs only when SetNewPathAndFileName succeeds; otherwise every caption,
                // including the watchdog messages, keeps its current text.
                m_oIniFile.LoadOemStringsFromTag(this.Controls);
                panel1.LoadOemSkin(oPath);
                // Every Read call supplies a fallback, so a missing key in the caption file leaves
                // readable text instead of an empty label.
                configCameraSelector1.SystemLabel = m_oIniFile.Read("BUTTONS", "BTN_SYSTEM", "System");
                m_sConfirmWDTest1 = m_oIniFile.Read("MESSAGES", "MSG_CONFIRM_WATCHDOG1", "Watchdog Test");
                m_sConfirmWDTest2 = m_oIniFile.Read("MESSAGES", "MSG_CONFIRM_WATCHDOG2", "WARNING: This will perform a drastic reset of the machine. Are you sure you want to continue?");
            }
        }

        /// <summary>
        /// The flag is stored before EnableControls runs, because EnableControls reads it to turn
        /// off mouse PTZ for fixed cameras.
        /// </summary>
        public void SetAsFixedCamera(bool bFixed)
        {
            m_bCameraFixed = bFixed;
            panel1.SetAsFixedCamera(bFixed);
            EnableControls();
        }

        public void EnablePtzControls(bool bEnableRelative, bool bEnableAbsolute)
        {
            panel1.EnablePtzControls(bEnableRelative, bEnableAbsolute);
            // Either kind of PTZ keeps mouse PTZ available: (false, true) still gives true, and
            // only (false, false) disables it.
            m_bPtzEnabled = bEnableRelative || bEnableAbsolute;
            EnableControls();
        }

        /// <summary>
        /// Camera selection, naming, locking and typing are all delegated to the selector strip;
        /// this control keeps no list of cameras itself.
        /// </summary>
        public void SelectCamera(int nIndex)
        {
            configCameraSelector1.SelectCamera(nIndex);
        }

        public int CameraCount
        {
            set { configCameraSelector1.CameraCount = value; }
            get { return configCameraSelector1.CameraCount; }
        }

        public void SetAllCameraNames(string[] arr)
        {
            configCameraSelector1.SetAllCameraNames(arr);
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
        /// The video window handlers pass their arguments through unchanged, so positions reach
        /// subscribers exactly as VideoWnd reports them.
        /// </summary>
        private void videoWnd1_MousePtzBegin(object sender, PositionEventArgs e)
        {
            OnMousePtzMoveBegin(e);
        }

        private void videoWnd1_MousePtzMove(object sender, PositionEventArgs e)
        {
            OnMousePtzMove(e);
        }

        private void videoWnd1_MousePtzDone(object sender, PositionEventArgs e)
        {
            OnMousePtzMoveDone(e);
        }

        private void videoWnd1_MousePtzWheel(object sender, SimpleEventArgs e)
        {
            OnMousePtzWheel(e);
        }

        private void videoWnd1_SelectionRectBegin(object sender, SimpleEventArgs e)
        {
            OnWindowRectDrawBegin(e);
        }

        private void videoWnd1_SelectionRectDone(object sender, PositionEventArgs e)
        {
            OnWindowRectDrawn(e);
        }

        /// <summary>
        /// Right clicks are dropped while mouse PTZ is off, for example on a fixed camera or in
        /// menu mode.
        /// </summary>
        private void videoWnd1_VideoWndRightClick(object sender, PositionEventArgs e)
        {
            if (m_bMousePtzEnabled)
                OnWindowRightClick(e);
        }

        private void BtnClose_ButtonClick(object sender, ButtonEventArgs e)
        {
            OnButtonClose(e);
        }

        private void panel1_PtzStart(object sender, SimpleEventArgs e)
        {
            OnPtzStart(e);
        }

        private void panel1_PtzStop(object sender, EventArgs e)
        {
            OnPtzStop(e);
        }

        private void panel1_PtzAbsolutePositionning(object sender, SimpleEventArgs e)
        {
            OnPtzAbsolutePositionning(e);
        }

        private void panel1_ZoomSliderChanged(object sender, SimpleEventArgs e)
        {
            OnZoomSliderChanged(e);
        }

        /// <summary>
        /// Positioning and Menu presses are not forwarded; they may change the panel's menu mode,
        /// so the mouse PTZ state is recomputed.
        /// </summary>
        private void panel1_ButtonPositionning(object sender, EventArgs e)
        {
            EnableControls();
        }

        private void panel1_ButtonMenu(object sender, EventArgs e)
        {
            EnableControls();
        }

        /// <summary>
        /// From here on, the panel's button handlers forward one to one to this control's matching
        /// events.
        /// </summary>
        private void panel1_ButtonShow(object sender, EventArgs e)
        {
            OnButtonShow(e);
        }
        private void panel1_ButtonHide(object sender, EventArgs e)
        {
            OnButtonHide(e);
        }

        private void panel1_ButtonEnter(object sender, EventArgs e)
        {
            OnButtonEnter(e);
        }

        private void panel1_ButtonEsc(object sender, EventArgs e)
        {
            OnButtonEsc(e);
        }

        private void panel1_ButtonUp(object sender, EventArgs e)
        {
            OnButtonUp(e);
        }

        private void panel1_ButtonDown(object sender, EventArgs e)
        {
            OnButtonDown(e);
        }

        private void panel1_ButtonLeft(object sender, EventArgs e)
        {
            OnButtonLeft(e);
        }

        private void panel1_ButtonRight(object sender, EventArgs e)
        {
            OnButtonRight(e);
        }

        private void panel1_ButtonOk(object sender, EventArgs e)
        {
            OnButtonOk(e);
        }

        private void panel1_ButtonPlus(object sender, EventArgs e)
        {
            OnButtonPlus(e);
        }

        private void panel1_ButtonMinus(object sender, EventArgs e)
        {
            OnButtonMinus(e);
        }

        private void panel1_ButtonIrisClose(object sender, EventArgs e)
        {
            OnButtonIrisClose(e);
        }

        private void panel1_ButtonIrisOpen(object sender, EventArgs e)
        {
            OnButtonIrisOpen(e);
        }

        private void panel1_ButtonFocusFar(object sender, EventArgs e)
        {
            OnButtonFocusFar(e);
        }
        private void panel1_ButtonFocusNear(object sender, EventArgs e)
        {
            OnButtonFocusNear(e);
        }

        private void panel1_ButtonReset(object sender, EventArgs e)
        {
            OnButtonReset(e);
        }

        private void BtnTestWatchdog_ButtonClick(object sender, ButtonEventArgs e)
        {
            // Nothing happens unless the user confirms the message box; a refusal leaves the
            // button enabled and the timer untouched.
            if (this.ShowMessageBox(m_sConfirmWDTest1, m_sConfirmWDTest2, 1))
            {
                EventArgs event_args = new EventArgs();
                OnButtonTestWatchdog(event_args);
                // The button is disabled once the event has been raised, so a second confirmation
                // cannot start another test while the count is running.
                BtnTestWatchdog.Enabled = false;

                // The label is reset to 00:00 and shown before the timer starts, so the first tick
                // never displays a stale value.
                lbWatchdogTime.Text = "00:00";
                lbWatchdogTime.Visible = true;
                // Taking the start time just before enabling the timer keeps the displayed count
                // in line with the test request.
                m_oWatchdogTime = DateTime.Now;
                timer1.Enabled = true;
            }
        }

        // Dialog events
        public event EventHandler ButtonClose = null;
        /// <summary>
        /// Each On method below checks for subscribers and then invokes the event with this control
        /// as sender, so hosts never see the child control that raised the original event.
        /// </summary>
        protected virtual void OnButtonClose(System.EventArgs e)
        {
            if (ButtonClose != null)
            {
                ButtonClose(this, e);
            }
        }

        public event SimpleEventHandler ButtonCamera = null;
        protected virtual void OnButtonCamera(SimpleEventArgs e)
        {
            if (ButtonCamera != null)
            {
                ButtonCamera(this, e);
            }
        }

        public event SimpleEventHandler PtzStart = null;
        protected virtual void OnPtzStart(SimpleEventArgs e)
        {
            if (PtzStart != null)
            {
                PtzStart(this, e);
            }
        }

        public event EventHandler PtzStop = null;
        protected virtual void OnPtzStop(System.EventArgs e)
        {
            if (PtzStop != null)
            {
                PtzStop(this, e);
            }
        }

        public event SimpleEventHandler PtzAbsolutePositionning = null;
        protected virtual void OnPtzAbsolutePositionning(SimpleEventArgs e)
        {
            if (PtzAbsolutePositionning != null)
            {
                PtzAbsolutePositionning(this, e);
            }
        }

        public event SimpleEventHandler ZoomSliderChanged = null;
        protected virtual void OnZoomSliderChanged(SimpleEventArgs e)
        {
            if (ZoomSliderChanged != null)
            {
                ZoomSliderChanged(this, e);
            }
        }

        public event PositionEventHandler WindowRightClick = null;
        protected virtual void OnWindowRightClick(PositionEventArgs e)
        {
            if (WindowRightClick != null)
            {
                WindowRightClick(this, e);
            }
        }

        public event EventHandler WindowRectDrawBegin = null;
        protected virtual void OnWindowRectDrawBegin(System.EventArgs e)
        {
            if (WindowRectDrawBegin != null)
            {
                WindowRectDrawBegin(this, e);
            }
        }

        public event PositionEventHandler WindowRectDrawn = null;
        protected virtual void OnWindowRectDrawn(PositionEventArgs e)
        {
            if (WindowRectDrawn != null)
            {
                WindowRectDrawn(this, e);
            }
        }

        public event PositionEventHandler MousePtzMoveBegin = null;
        protected virtual void OnMousePtzMoveBegin(PositionEventArgs e)
        {
            if (MousePtzMoveBegin != null)
            {
                MousePtzMoveBegin(this, e);
            }
        }

        public event PositionEventHandler MousePtzMove = null;
        protected virtual void OnMousePtzMove(PositionEventArgs e)
        {
            if (MousePtzMove != null)
            {
                MousePtzMove(this, e);
            }
        }

        public event PositionEventHandler MousePtzMoveDone = null;
        protected virtual void OnMousePtzMoveDone(PositionEventArgs e)
        {
            if (MousePtzMoveDone != null)
            {
                MousePtzMoveDone(this, e);
            }
        }

        public event SimpleEventHandler MousePtzWheel = null;
        protected virtual void OnMousePtzWheel(SimpleEventArgs e)
        {
            if (MousePtzWheel != null)
            {
                MousePtzWheel(this, e);
            }
        }

        public event EventHandler ButtonShow = null;
        protected virtual void OnButtonShow(System.EventArgs e)
        {
            if (ButtonShow != null)
            {
                ButtonShow(this, e);
            }
        }

        public event EventHandler ButtonHide = null;
        protected virtual void OnButtonHide(System.EventArgs e)
        {
            if (ButtonHide != null)
            {
                ButtonHide(this, e);
            }
        }

        public event EventHandler ButtonEnter = null;
        protected virtual void OnButtonEnter(System.EventArgs e)
        {
            if (ButtonEnter != null)
            {
                ButtonEnter(this, e);
            }
        }

        public event EventHandler ButtonEsc = null;
        protected virtual void OnButtonEsc(System.EventArgs e)
        {
            if (ButtonEsc != null)
            {
                ButtonEsc(this, e);
            }
        }

        public event EventHandler ButtonUp = null;
        protected virtual void OnButtonUp(System.EventArgs e)
        {
            if (ButtonUp != null)
            {
                ButtonUp(this, e);
            }
        }

        public event EventHandler ButtonLeft = null;
        protected virtual void OnButtonLeft(System.EventArgs e)
        {
            if (ButtonLeft != null)
            {
                ButtonLeft(this, e);
            }
        }

        public event EventHandler ButtonDown = null;
        protected virtual void OnButtonDown(System.EventArgs e)
        {
            if (ButtonDown != null)
            {
                ButtonDown(this, e);
            }
        }

        public event EventHandler ButtonRight = null;
        protected virtual void OnButtonRight(System.EventArgs e)
        {
            if (ButtonRight != null)
            {
                ButtonRight(this, e);
            }
        }

        public event EventHandler ButtonOk = null;
        protected virtual void OnButtonOk(System.EventArgs e)
        {
            if (ButtonOk != null)
            {
                ButtonOk(this, e);
            }
        }

        public event EventHandler ButtonPlus = null;
        protected virtual void OnButtonPlus(System.EventArgs e)
        {
            if (ButtonPlus != null)
            {
                ButtonPlus(this, e);
            }
        }

        public event EventHandler ButtonMinus = null;
        protected virtual void OnButtonMinus(System.EventArgs e)
        {
            if (ButtonMinus != null)
            {
                ButtonMinus(this, e);
            }
        }

        public event EventHandler ButtonIrisClose = null;
        protected virtual void OnButtonIrisClose(System.EventArgs e)
        {
            if (ButtonIrisClose != null)
            {
                ButtonIrisClose(this, e);
            }
        }

        public event EventHandler ButtonIrisOpen = null;
        protected virtual void OnButtonIrisOpen(System.EventArgs e)
        {
            if (ButtonIrisOpen != null)
            {
                ButtonIrisOpen(this, e);
            }
        }

        public event EventHandler ButtonFocusNear = null;
        protected virtual void OnButtonFocusNear(System.EventArgs e)
        {
            if (ButtonFocusNear != null)
            {
                ButtonFocusNear(this, e);
            }
        }

        public event EventHandler ButtonFocusFar = null;
        protected virtual void OnButtonFocusFar(System.EventArgs e)
        {
            if (ButtonFocusFar != null)
            {
                ButtonFocusFar(this, e);
            }
        }

        public event EventHandler ButtonReset = null;
        protected virtual void OnButtonReset(System.EventArgs e)
        {
            if (ButtonReset != null)
            {
                ButtonReset(this, e);
            }
        }

        public event EventHandler ButtonTestWatchdog = null;
        /// <summary>
        /// Raised only from the confirmed watchdog click. The sender is this control and the
        /// argument is a new, empty EventArgs.
        /// </summary>
        protected virtual void OnButtonTestWatchdog(System.EventArgs e)
        {
            if (ButtonTestWatchdog != null)
            {
                ButtonTestWatchdog(this, e);
            }
        }

        /// <summary>
        /// Fires on each timer tick while the timer is enabled and recomputes the text from the
        /// stored start time, so missed ticks do not make the display drift.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            TimeSpan Elapsed = DateTime.Now - m_oWatchdogTime;
            // Only the minute and second components are shown, so 75 seconds reads 01:15, and
            // after an hour the minutes start again from 00.
            lbWatchdogTime.Text = Elapsed.Minutes.ToString("D2") + ":" + Elapsed.Seconds.ToString("D2"); // (100 ms ticks)
        }
    }
}
