/*
 * Hosts the camera controls in three modes: a bullseye positioning view, a PTZ view and a menu
 * keypad. Which mode shows comes from m_bMenuMode together with ptzControl1.BullseyeMode, and
 * m_bPtzEnabled and m_bCameraFixed can hide all three behind a notice panel. EnableControls
 * recomputes every toggle state and visibility from those flags, so each path that changes a flag
 * calls it afterwards. Clicks and PtzControl events go out as public events for the host, and the
 * host feeds positions back through the Set methods, which update both the PTZ control and the
 * readout labels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using GarneNix;
using GalraRo;
using VstTools;

namespace DialogInterface
{
    public partial class CameraPanel : UserControl
    {
        /// <summary>
        /// Starts true, matching the menu toggle's initial pushed state, so the panel opens on the
        /// keypad rather than on a positioning view.
        /// </summary>
        private bool m_bMenuMode = true;

        /// <summary>
        /// Derived in EnablePtzControls from the relative and absolute permissions; false shows the
        /// permission-refused notice instead of any control.
        /// </summary>
        private bool m_bPtzEnabled = true;
        /// <summary>
        /// When true the not-a-PTZ notice covers the panel, whatever m_bPtzEnabled holds.
        /// </summary>
        private bool m_bCameraFixed = false;
        // classes usefull
        private CIniFileTools m_oIniFile = new CIniFileTools();

        #region Constructors

        /// <summary>
        /// Only builds the child controls; layout fixes and visibility rules are applied later, on
        /// Load.
        /// </summary>
        public CameraPanel()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        /// <summary>
        /// Raised by both the bullseye and PTZ toggles, after EnableControls has run, so a
        /// subscriber can already read the new mode through GetMenuMode.
        /// </summary>
        public event EventHandler ButtonPositionning;
        protected virtual void OnButtonPositionning(EventArgs e)
        {
            // if there are no subscribers, ButtonPositionning would be null
            ButtonPositionning?.Invoke(this, e);
        }

        /// <summary>
        /// Raised by the menu toggle once the keypad is visible.
        /// </summary>
        public event EventHandler ButtonMenu;
        protected virtual void OnButtonMenu(EventArgs e)
        {
            // if there are no subscribers, ButtonMenu would be null
            ButtonMenu?.Invoke(this, e);
        }

        /// <summary>
        /// Re-raised from ptzControl1 with the same arguments, so the host never subscribes to the
        /// inner control directly.
        /// </summary>
        public event SimpleEventHandler PtzStart;
        protected virtual void OnPtzStart(SimpleEventArgs e)
        {
            // if there are no subscribers, PtzStart would be null
            PtzStart?.Invoke(this, e);
        }

        public event EventHandler PtzStop;
        protected virtual void OnPtzStop(EventArgs e)
        {
            // if there are no subscribers, PtzStop would be null
            PtzStop?.Invoke(this, e);
        }

        /// <summary>
        /// Re-raised unchanged from ptzControl1's absolute positioning event.
        /// </summary>
        public event SimpleEventHandler PtzAbsolutePositionning;
        protected virtual void OnPtzAbsolutePositionning(SimpleEventArgs e)
        {
            // if there are no subscribers, PtzAbsolutePositionning would be null
            PtzAbsolutePositionning?.Invoke(this, e);
        }

        /// <summary>
        /// Re-raised unchanged from ptzControl1's zoom slider event.
        /// </summary>
        public event SimpleEventHandler ZoomSliderChanged;
        protected virtual void OnZoomSliderChanged(SimpleEventArgs e)
        {
            // if there are no subscribers, ZoomSliderChanged would be null
            ZoomSliderChanged?.Invoke(this, e);
        }

        /// <summary>
        /// The keypad handlers pass the clicked button's ButtonEventArgs straight through as the
        /// EventArgs of these events.
        /// </summary>
        public event EventHandler ButtonShow;
        protected virtual void OnButtonShow(EventArgs e)
        {
            // if there are no subscribers, ButtonShow would be null
            ButtonShow?.Invoke(this, e);
        }

        public event EventHandler ButtonHide;
        protected virtual void OnButtonHide(EventArgs e)
        {
            ButtonHide?.Invoke(this, e);
        }

        public event EventHandler ButtonEnter;
        protected virtual void OnButtonEnter(EventArgs e)
        {
            ButtonEnter?.Invoke(this, e);
        }

        public event EventHandler ButtonEsc;
        protected virtual void OnButtonEsc(EventArgs e)
        {
            ButtonEsc?.Invoke(this, e);
        }

        public event EventHandler ButtonUp;
        protected virtual void OnButtonUp(EventArgs e)
        {
            ButtonUp?.Invoke(this, e);
        }

        public event EventHandler ButtonLeft;
        protected virtual void OnButtonLeft(EventArgs e)
        {
            ButtonLeft?.Invoke(this, e);
        }

        public event EventHandler ButtonDown;
        protected virtual void OnButtonDown(EventArgs e)
        {
            ButtonDown?.Invoke(this, e);
        }

        public event EventHandler ButtonRight;
        protected virtual void OnButtonRight(EventArgs e)
        {
            ButtonRight?.Invoke(this, e);
        }

        public event EventHandler ButtonOk;
        protected virtual void OnButtonOk(EventArgs e)
        {
            ButtonOk?.Invoke(this, e);
        }

        public event EventHandler ButtonPlus;
        protected virtual void OnButtonPlus(EventArgs e)
        {
            ButtonPlus?.Invoke(this, e);
        }

        public event EventHandler ButtonMinus;
        protected virtual void OnButtonMinus(EventArgs e)
        {
            ButtonMinus?.Invoke(this, e);
        }

        public event EventHandler ButtonIrisClose;
        protected virtual void OnButtonIrisClose(EventArgs e)
        {
            ButtonIrisClose?.Invoke(this, e);
        }

        public event EventHandler ButtonIrisOpen;
        protected virtual void OnButtonIrisOpen(EventArgs e)
        {
            ButtonIrisOpen?.Invoke(this, e);
        }

        public event EventHandler ButtonFocusNear;
        protected virtual void OnButtonFocusNear(EventArgs e)
        {
            ButtonFocusNear?.Invoke(this, e);
        }

        public event EventHandler ButtonFocusFar;
        protected virtual void OnButtonFocusFar(EventArgs e)
        {
            ButtonFocusFar?.Invoke(this, e);
        }

        public event EventHandler ButtonReset;
        protected virtual void OnButtonReset(EventArgs e)
        {
            ButtonReset?.Invoke(this, e);
        }


        #endregion

        #region Main overides

        /// <summary>
        /// Moves the keypad to the left edge at the PTZ control's top, so the keypad and the PTZ
        /// view occupy the same area and only their visibility switches between them.
        /// </summary>
        private void CameraPanel_Load(object sender, EventArgs e)
        {
            panelMenu.Left = 0;
            panelMenu.Top = ptzControl1.Top;

            // Puts the notice panel at the origin so that, when shown, it sits over the area where
            // the toggles are placed.
            panelNoPtz.Location = new Point(0, 0);

            // Both notices then share one top, so whichever is visible appears in the same spot.
            lbPtzRefused.Top = lbNoPtz.Top;

            // Applies the visibility rules to the initial flags; without this the layout would
            // keep the visibility values set at design time.
            EnableControls();
        }
        #endregion

        #region Button Functions

        // Method used to enable and disable the differents controls
        private void EnableControls()
        {
            //Check if Menu buttons can be operational
            bool bNoPtz = (!m_bPtzEnabled || m_bCameraFixed);

            // Show the label according to the method selected
            panelNoPtz.Visible = bNoPtz;
            // Example: fixed camera with PTZ allowed gives bNoPtz true, lbNoPtz shown and
            // lbPtzRefused hidden.
            lbNoPtz.Visible = m_bCameraFixed;
            lbPtzRefused.Visible = !m_bPtzEnabled;

            // Enable/Disable all controls
            bool bBullseyeMode = ptzControl1.BullseyeMode;
            // Exactly one toggle is pushed: in menu mode only BtnMenu, otherwise BtnBullseye or
            // BtnPtz depending on BullseyeMode (false, true gives BtnBullseye).
            BtnBullseye.Pushed = !m_bMenuMode & bBullseyeMode;
            BtnPtz.Pushed = !m_bMenuMode & !bBullseyeMode;
            BtnMenu.Pushed = m_bMenuMode;

            BtnBullseye.Visible = !bNoPtz;
            BtnPtz.Visible = !bNoPtz;
            BtnMenu.Visible = !bNoPtz;

            // The PTZ control and the position readout show only outside menu mode, the keypad
            // only inside it, and none while bNoPtz holds.
            ptzControl1.Visible = (!m_bMenuMode & !bNoPtz);
            panelMenu.Visible = (m_bMenuMode & !bNoPtz);

            groupPtzInfo.Visible = (!m_bMenuMode & !bNoPtz);
        }

        /// <summary>
        /// Builds the captions file from oPath, the Captions folder and Camera.ini; captions are
        /// loaded only when that call returns true, otherwise the texts set at design time remain.
        /// The designer gives controls Tag keys such as BTN_RESET.
        /// </summary>
        public void LoadOemSkin(string oPath)
        {
            if (m_oIniFile.SetNewPathAndFileName(oPath, "\\Captions\\", "Camera.ini") == true)
            {
                m_oIniFile.LoadOemStringsFromTag(this.Controls);
            }
        }
        #endregion

        #region Buttons managment


        /// <summary>
        /// The mode flags must be set before EnableControls, which reads both m_bMenuMode and
        /// ptzControl1.BullseyeMode.
        /// </summary>
        private void BtnBullseye_ButtonClick(object sender, ButtonEventArgs e)
        {
            m_bMenuMode = false;
            ptzControl1.BullseyeMode = true;

            EnableControls();

            OnButtonPositionning(new EventArgs());
        }

        /// <summary>
        /// Same as the bullseye toggle but clears BullseyeMode, so EnableControls pushes BtnPtz
        /// instead.
        /// </summary>
        private void BtnPtz_ButtonClick(object sender, ButtonEventArgs e)
        {
            m_bMenuMode = false;
            ptzControl1.BullseyeMode = false;

            EnableControls();

            OnButtonPositionning(new EventArgs());
        }

        /// <summary>
        /// Leaves BullseyeMode untouched; leaving menu mode later always goes through a toggle that
        /// sets it explicitly.
        /// </summary>
        private void BtnMenu_ButtonClick(object sender, ButtonEventArgs e)
        {
            m_bMenuMode = true;

            EnableControls();

            OnButtonMenu(new EventArgs());
        }

        private void ptzControl1_PtzStart(object sender, SimpleEventArgs e)
        {
            OnPtzStart(e);
        }

        private void ptzControl1_PtzStop(object sender, EventArgs e)
        {
            OnPtzStop(e);
        }

        private void ptzControl1_PtzAbsolutePositionning(object sender, SimpleEventArgs e)
        {
            OnPtzAbsolutePositionning(e);
        }

        private void ptzControl1_ZoomSliderChanged(object sender, SimpleEventArgs e)
        {
            OnZoomSliderChanged(e);
        }

        private void BtnShowMenu_ButtonClick(object sender, ButtonEventArgs e)
        {
            OnButtonShow(e);
        }

        private void BtnHideMenu_ButtonClick(object sender, ButtonEventArgs e)
        {
            OnButtonHide(e);
        }

        private void BtnEnter_ButtonClick(object sender, ButtonEventArgs e)
        {
            OnButtonEnter(e);
        }

        private void BtnEsc_ButtonClick(object sender, ButtonEventArgs e)
        {
            OnButtonEsc(e);
        }

        private void BtnUp_ButtonClick(object sender, ButtonEventArgs e)
        {
            OnButtonUp(e);
        }

        private void BtnDown_ButtonClick(object sender, ButtonEventArgs e)
        {
            OnButtonDown(e);
        }

        private void BtnLeft_ButtonClick(object sender, ButtonEventArgs e)
        {
            OnButtonLeft(e);
        }

        private void BtnRight_ButtonClick(object sender, ButtonEventArgs e)
        {
            OnButtonRight(e);
        }

        private void BtnOk_ButtonClick(object sender, ButtonEventArgs e)
        {
            OnButtonOk(e);
        }

        private void BtnPlus_ButtonClick(object sender, ButtonEventArgs e)
        {
            OnButtonPlus(e);
        }

        private void BtnMinus_ButtonClick(object sender, ButtonEventArgs e)
        {
            OnButtonMinus(e);
        }

        private void BtnIrisClose_ButtonClick(object sender, ButtonEventArgs e)
        {
            OnButtonIrisClose(e);
        }

        private void BtnIrisOpen_ButtonClick(object sender, ButtonEventArgs e)
        {
            OnButtonIrisOpen(e);
        }

        private void BtnFocusNear_ButtonClick(object sender, ButtonEventArgs e)
        {
            OnButtonFocusNear(e);
        }

        private void BtnFocusFar_ButtonClick(object sender, ButtonEventArgs e)
        {
            OnButtonFocusFar(e);
        }

        private void BtnResetPtz_ButtonClick(object sender, ButtonEventArgs e)
        {
            OnButtonReset(e);
        }
        #endregion

        #region Methodes

        /// <summary>
        /// Keeps the slider and the zoom readout in step; this is the way to reflect a zoom value
        /// the host received.
        /// </summary>
        public void SetZoomLevel(int nPos)
        {
            ptzControl1.ZoomLevel = nPos;
            lbZoomPos.Text = nPos.ToString();
        }

        public int GetZoomLevel()
        {
            return ptzControl1.ZoomLevel;
        }

        /// <summary>
        /// Updates only the pan and tilt readouts; the zoom label keeps its last value.
        /// </summary>
        public void SetAbsolutePanTilt(int nPan, int nTilt)
        {
            ptzControl1.SetAbsolutePanTilt(nPan, nTilt);

            lbPanPos.Text = nPan.ToString();
            lbTiltPos.Text = nTilt.ToString();
        }

        /// <summary>
        /// Updates all three readouts in one call, for hosts that receive a full PTZ position.
        /// </summary>
        public void SetAbsolutePanTiltZoom(int nPan, int nTilt, int nZoom)
        {
            ptzControl1.SetAbsolutePanTiltZoom(nPan, nTilt, nZoom);

            lbPanPos.Text = nPan.ToString();
            lbTiltPos.Text = nTilt.ToString();
            lbZoomPos.Text = nZoom.ToString();
        }

        /// <summary>
        /// Either permission is enough to keep the controls: (false, false) leaves m_bPtzEnabled
        /// false and shows the refused notice, while (true, false) keeps the toggles.
        /// </summary>
        public void EnablePtzControls(bool bEnableRelative, bool bEnableAbsolute)
        {
            ptzControl1.EnablePtzControls(bEnableRelative, bEnableAbsolute);

            m_bPtzEnabled = bEnableRelative || bEnableAbsolute;
            EnableControls();
        }

        /// <summary>
        /// Re-runs EnableControls at once so the not-a-PTZ notice appears or disappears
        /// immediately.
        /// </summary>
        public void SetAsFixedCamera(bool bFixed)
        {
            m_bCameraFixed = bFixed;
            EnableControls();
        }

        /// <summary>
        /// True while the keypad is showing, false in bullseye or PTZ mode.
        /// </summary>
        public bool GetMenuMode()
        {
            return this.m_bMenuMode;
        }

        #endregion

    }
}
