/*
 * Hosts an embedded camera dialog control and turns its button, mouse and slider events into
 * native camera calls on the live viewer and system connection held by the base form. Load hides
 * the control and applies the skin, then the base's opened callback limits the camera list to
 * permitted cameras, registers the video window, connects to the chosen camera and shows the
 * control. Base callbacks push back pan, tilt and zoom positions, rounded to whole numbers.
 * Switching cameras always leaves the current one before entering the next. Closing takes two
 * passes: the first cancels and reposts Close, and the second tears everything down.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using System.Security.Principal;
using DialogInterface;
using ValvoLia;
using GarneNix;

namespace ValroZo
{
    public partial class CameraForm : CVstConfigCamForm
    {
        public CameraForm()
        {
            // If any step before initOk is set throws, the finally block disposes the base form
            // before the exception leaves the constructor.
            bool initOk = false;
            try
            {
                InitializeComponent();
                // The designer sets EmbeddedMode to true, so this line and the next replace that
                // value with the form's own flag. In embedded mode the title bar buttons are also
                // hidden.
                this.ControlBox = m_bEmbeddedMode == false;
                cameraDlg1.EmbeddedMode = m_bEmbeddedMode;
                m_bClosing = false;
                initOk = true;
            }
            finally
            {
                // This calls base.Dispose directly, so this class's Dispose override and its
                // Cleanup call are not run on this path.
                if (initOk == false)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// The order matters. LockUnavailableCameras may replace m_nCamNo with a permitted camera,
        /// and it must do so before EnterCamera connects to it. The video window is registered
        /// before the viewer opens. The control, hidden in Load, is shown only after it is filled.
        /// The connection result is returned unchanged.
        /// </summary>
        protected override EErr OnFormOpened(EErr nConnectionResult)
        {
            LockUnavailableCameras();
            unsafe
            {
                IntPtr wnd = cameraDlg1.GetVideoWnd();
                // DisplayWindowAdd takes a native window pointer, so the handle from the control
                // is reinterpreted as one.
                HWND__ * _wnd = (HWND__ *)wnd.ToPointer();
			    DisplayWindowAdd(_wnd, true, true);
            }
			EnterCamera();

            cameraDlg1.Width = this.Width;
            cameraDlg1.Visible = true;

            StartUpdating();
            return nConnectionResult;
        }

        /// <summary>
        /// Both axes round half away from zero: 12.5 gives 13, -12.5 gives -13, and -0.4 gives 0,
        /// because -0.9 truncates toward zero.
        /// </summary>
        protected override void OnUpdatePanTiltPos(float nPanPos, float nTiltPos)
        {
            int nPan, nTilt;
            if (nPanPos < 0)
                nPan = (int)(nPanPos - 0.5);
            else
                nPan = (int)(nPanPos + 0.5);
            if (nTiltPos < 0)
                nTilt = (int)(nTiltPos - 0.5);
            else
                nTilt = (int)(nTiltPos + 0.5);
            cameraDlg1.SetAbsolutePanTilt(nPan, nTilt);
        }

        /// <summary>
        /// Zoom uses the same rounding, so 3.6 becomes 4 and -3.6 becomes -4.
        /// </summary>
        protected override void OnUpdateZoomPos(float nZoomPos)
        {
            int nZoom;
            if (nZoomPos < 0)
                nZoom = (int)(nZoomPos - 0.5);
            else
                nZoom = (int)(nZoomPos + 0.5);
            cameraDlg1.SetZoomLevel(nZoom);
        }

        /// <summary>
        /// The warning is shown first, then the form leaves the camera without keeping GUI data and
        /// closes.
        /// </summary>
        protected override void OnConfigAccessLost()
        {
            cameraDlg1.ShowMessageBox(m_sMsgAccessLost1, m_sMsgAccessLost2,
                (long)MessageBoxType.MB_WARNING);
            ButtonCancelInternal();
        }

        protected override void OnConnectionLost()
        {
            cameraDlg1.ShowMessageBox(m_sMsgConnectionLost1, m_sMsgConnectionLost2,
                (long)MessageBoxType.MB_WARNING);
            ButtonCancelInternal();
        }

        /// <summary>
        /// Close raises FormClosing, which starts the two-pass shutdown. Because of that, the
        /// teardown here is repeated there.
        /// </summary>
        private void ButtonCancelInternal()
        {
            ShowWaitCursor();
            LeaveCamera(false);
            Close();
        }

        /// <summary>
        /// Called from both branches of Dispose and from the second closing pass.
        /// </summary>
        private void Cleanup()
        {
        }

        /// <summary>
        /// Connection details are set before Open. FillGUI runs after Open so that it reads the
        /// camera now in m_nCamNo.
        /// </summary>
        private void EnterCamera()
        {
            unsafe
			{
				Module1.SetConnectionInfo(m_pLiveViewer, m_eNetworkType, m_pAddress, m_nPort,
					m_nCamNo, m_pUsername, m_pPassword, m_eRtspTunneling);
				Module1.Open(m_pLiveViewer);
			}
            FillGUI();
        }

        /// <summary>
        /// The viewer is closed before any GUI data is read back. The display is then painted
        /// black, so the closed camera's last frame does not remain.
        /// </summary>
        private void LeaveCamera(bool bKeepData)
        {
            unsafe
            {
                Module1.Close(m_pLiveViewer);
            }
           	if (bKeepData)
				RefreshFromGUI();
            DisplayWindowPaintAllBlack();
        }

        /// <summary>
        /// All 32 camera slots are queried whatever m_nCamCount is. This matches the limit of 32
        /// enforced when a camera is chosen.
        /// </summary>
        private void SetCameraTypes()
        {
            for (int nCamNo = 0; nCamNo < 32; ++nCamNo)
            {
                unsafe
                {
                    cameraDlg1.SetCameraType(nCamNo, (int)Module1.GetCameraType(m_pSystemConnection, nCamNo));
                }
            }
        }

        /// <summary>
        /// CameraCount is first set to the full count so that every index used by SelectCamera and
        /// LockCamera exists. It is trimmed afterwards.
        /// </summary>
        private void LockUnavailableCameras()
        {
            cameraDlg1.CameraCount = m_nCamCount;
            SetCameraTypes();

            unsafe
            {
                // The selected camera is replaced by whatever the permission manager returns for
                // it, and that camera is highlighted in the dialog.
                m_nCamNo = Module1.FindAllowedCamera(m_pUserPermissionManager, m_nCamNo);
                cameraDlg1.SelectCamera(m_nCamNo);
                int nLastAllowedCamera = 0;
                for (int nCamNo = 0; nCamNo < m_nCamCount; ++nCamNo)
                {
                    cameraDlg1.LockCamera(nCamNo, !Module1.IsCameraAllowed(m_pUserPermissionManager, nCamNo));
                    // With cameras 0, 2 and 5 available nLastAllowedCamera ends as 5, giving a
                    // count of 6. With none available it stays 0 and the count is 1.
                    if (Module1.IsCameraAllowed(m_pUserPermissionManager, nCamNo))
                        nLastAllowedCamera = nCamNo;
                }
                cameraDlg1.CameraCount = nLastAllowedCamera + 1;
            }
        }

        /// <summary>
        /// new string(char*) reads the installed path up to its terminating null character. If the
        /// INI lookup finds nothing, the title falls back to "Camera Configuration".
        /// </summary>
        unsafe private void LoadOemSkin()
        {
            string sTitle = null;

            string sCaptionFolder = new string(m_pInstalledPath) + @"\Captions";

            Module1.ReadIniString(ref sTitle, "LABELS", "LB_WINDOW_TITLE", "Camera Configuration", sCaptionFolder, "Camera.ini");
            Text = sTitle;

            cameraDlg1.LoadOemSkin(new String(m_pInstalledPath));
        }


		/// <summary>
		/// The camera names and the PTZ controls the selected camera and the user's rights allow.
		/// </summary>
		unsafe private void FillGUI()
		{
			// These defaults mean a camera is shown as fixed, with absolute positioning off,
			// unless GetCamera writes other values. Only these two outputs are requested; the
			// other outputs are passed null.
			bool bAbsolute = false;
			ECamType eCamType = ECamType.CAM_TYPE_NONE;
			bool bPtzAllowed = Module1.IsCameraControlAllowed(m_pUserPermissionManager, m_nCamNo);

			cameraDlg1.SetAllCameraNames(m_sCameraNameArray);
			Module1.GetCamera(m_pSystemConnection, m_nCamNo, null, 0, null, &bAbsolute, &eCamType, null);
			// Any camera type other than PTZ, including CAM_TYPE_NONE, is shown as a fixed camera.
			cameraDlg1.SetAsFixedCamera(eCamType != ECamType.CAM_TYPE_PTZ);
			// Absolute controls need both the control permission and the camera's absolute flag.
			cameraDlg1.EnablePtzControls(bPtzAllowed, bPtzAllowed && bAbsolute);
		}

		unsafe private void RefreshFromGUI()
		{
		}

        private void CameraForm_Load(object sender, EventArgs e)
        {
            // The control stays hidden until OnFormOpened has connected to a camera and filled it.
            cameraDlg1.Visible = false;
            LoadOemSkin();
        }

        private void CameraForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            ShowWaitCursor();
            // m_bClosing is never reset, so only the first close request is deferred. BeginInvoke
            // queues Close to run after this handler returns.
            if (m_bClosing == false)
            {
                // Can't deinitialize form in closing event, since it might access some
                // controls that are already disposed :/
                m_bClosing = true;
                e.Cancel = true; // Cancel close
                this.BeginInvoke(new MethodInvoker(Close));
            }
            else
            {
                // Updates stop before the viewer closes, and display windows are removed last.
                StopUpdating();
                LeaveCamera(false);
                DisplayWindowRemoveAll();
                Cleanup();
            }
        }

        private void cameraDlg1_ButtonClose(object sender, EventArgs e)
        {
            ButtonCancelInternal();
        }

        private void cameraDlg1_ButtonCamera(object sender, SimpleEventArgs e)
        {
            ShowWaitCursor();
            // Passing true reads the current GUI state back before the camera changes.
            LeaveCamera(true);
            int nCamNo = (int)e.nParam1;
            // An index of 32 or more is clamped to 31, so 40 becomes 31. The dialog is then told
            // about the new selection, because it still shows the index it sent.
            if (nCamNo >= 32)
            {
                nCamNo = 31;
                // Force update to gui
                cameraDlg1.SelectCamera(nCamNo);
            }
			m_nCamNo = nCamNo;
			EnterCamera();
            HideWaitCursor();
        }

        /// <summary>
        /// Each OSD button handler sends one menu command to the live viewer for the current
        /// camera.
        /// </summary>
        private void cameraDlg1_ButtonDown(object sender, EventArgs e)
        {
            unsafe
            {
                Module1.OsdMenu(m_pLiveViewer, ECamOsdMenu.CAM_OSD_MENU_DOWN);
            }
        }

        private void cameraDlg1_ButtonEnter(object sender, EventArgs e)
        {
            unsafe
            {
                Module1.OsdMenu(m_pLiveViewer, ECamOsdMenu.CAM_OSD_MENU_ENTER);
            }
        }

        private void cameraDlg1_ButtonEsc(object sender, EventArgs e)
        {
            unsafe
            {
                Module1.OsdMenu(m_pLiveViewer, ECamOsdMenu.CAM_OSD_MENU_ESCAPE);
            }
        }

        /// <summary>
        /// Each focus and iris handler sends one lens command to the live viewer.
        /// </summary>
        private void cameraDlg1_ButtonFocusFar(object sender, EventArgs e)
        {
            unsafe
            {
                Module1.CameraLens(m_pLiveViewer, ELensCmd.CAM_LENS_CMD_FOCUS_FAR);
            }
        }

        private void cameraDlg1_ButtonFocusNear(object sender, EventArgs e)
        {
            unsafe
            {
                Module1.CameraLens(m_pLiveViewer, ELensCmd.CAM_LENS_CMD_FOCUS_NEAR);
            }
        }

        private void cameraDlg1_ButtonHide(object sender, EventArgs e)
        {
            unsafe
            {
                Module1.OsdMenu(m_pLiveViewer, ECamOsdMenu.CAM_OSD_MENU_CLOSE);
            }
        }

        private void cameraDlg1_ButtonIrisClose(object sender, EventArgs e)
        {
            unsafe
            {
                Module1.CameraLens(m_pLiveViewer, ELensCmd.CAM_LENS_CMD_IRIS_CLOSE);
            }
        }

        private void cameraDlg1_ButtonIrisOpen(object sender, EventArgs e)
        {
            unsafe
            {
                Module1.CameraLens(m_pLiveViewer, ELensCmd.CAM_LENS_CMD_IRIS_OPEN);
            }
        }

        private void cameraDlg1_ButtonLeft(object sender, EventArgs e)
        {
            unsafe
            {
                Module1.OsdMenu(m_pLiveViewer, ECamOsdMenu.CAM_OSD_MENU_LEFT);
            }
        }

        private void cameraDlg1_ButtonMinus(object sender, EventArgs e)
        {
            unsafe
            {
                Module1.OsdMenu(m_pLiveViewer, ECamOsdMenu.CAM_OSD_MENU_MINUS);
            }
        }

        private void cameraDlg1_ButtonOk(object sender, EventArgs e)
        {
            unsafe
            {
                Module1.OsdMenu(m_pLiveViewer, ECamOsdMenu.CAM_OSD_MENU_OK);
            }
        }

        private void cameraDlg1_ButtonPlus(object sender, EventArgs e)
        {
            unsafe
            {
                Module1.OsdMenu(m_pLiveViewer, ECamOsdMenu.CAM_OSD_MENU_PLUS);
            }
        }

        private void cameraDlg1_ButtonReset(object sender, EventArgs e)
        {
            unsafe
            {
                Module1.OsdMenu(m_pLiveViewer, ECamOsdMenu.CAM_OSD_MENU_RESET);
            }
        }

        private void cameraDlg1_ButtonRight(object sender, EventArgs e)
        {
            unsafe
            {
                Module1.OsdMenu(m_pLiveViewer, ECamOsdMenu.CAM_OSD_MENU_RIGHT);
            }
        }

        private void cameraDlg1_ButtonShow(object sender, EventArgs e)
        {
            unsafe
            {
                Module1.OsdMenu(m_pLiveViewer, ECamOsdMenu.CAM_OSD_MENU_OPEN);
            }
        }

        private void cameraDlg1_ButtonUp(object sender, EventArgs e)
        {
            unsafe
            {
                Module1.OsdMenu(m_pLiveViewer, ECamOsdMenu.CAM_OSD_MENU_UP);
            }
        }

        private void cameraDlg1_MousePtzMoveBegin(object sender, PositionEventArgs e)
        {
            // Only the begin call passes the video size. The move call passes a position, and the
            // done call passes nothing.
            MousePtzMoveBegin((int)e.nX1, (int)e.nY1, (int)e.nWidth, (int)e.nHeight);
        }

        private void cameraDlg1_MousePtzMove(object sender, PositionEventArgs e)
        {
            MousePtzMove((int)e.nX1, (int)e.nY1);
        }

        private void cameraDlg1_MousePtzMoveDone(object sender, PositionEventArgs e)
        {
            MousePtzDone();
        }

        private void cameraDlg1_MousePtzWheel(object sender, SimpleEventArgs e)
        {
            MousePtzWheel((int)e.nParam1);
        }

        private void cameraDlg1_PtzAbsolutePositionning(object sender, SimpleEventArgs e)
        {
            unsafe
            {
                // Pan and tilt come from nParam1 and nParam2, and zoom is 0. The zoom slider makes
                // the same call with the three flags reversed and only the zoom value set.
                Module1.PtzAbsoluteMove(m_pLiveViewer, (int)e.nParam1, (int)e.nParam2, 0.0f, true, true, false);
            }
        }

        private void cameraDlg1_PtzStart(object sender, SimpleEventArgs e)
        {
            unsafe
            {
                // The direction or speed code travels as a long but the native call takes a byte,
                // so values above 255 lose their high bits.
                Module1.ManualPtzStart(m_pLiveViewer, (byte)e.nParam1);
            }
        }

        private void cameraDlg1_PtzStop(object sender, EventArgs e)
        {
            unsafe
            {
                Module1.ManualPtzStop(m_pLiveViewer);
            }
        }

        /// <summary>
        /// A rectangle drawn on the video zooms in on it (mode 5), a right click zooms out around
        /// the point (mode 3).
        /// </summary>
        private void cameraDlg1_WindowRectDrawn(object sender, PositionEventArgs e)
        {
            unsafe
            {
                Module1.PtzWindowMove(m_pLiveViewer, 5, (int)e.nX1, (int)e.nY1, (int)e.nX2, (int)e.nY2, (int)e.nWidth, (int)e.nHeight);
            }
        }

        private void cameraDlg1_WindowRightClick(object sender, PositionEventArgs e)
        {
            unsafe
            {
                // A right click becomes a one-pixel rectangle: a click at (100, 50) sends corners
                // (100, 50) and (101, 51).
                Module1.PtzWindowMove(m_pLiveViewer, 3, (int)e.nX1, (int)e.nY1, (int)e.nX1 + 1, (int)e.nY1 + 1, (int)e.nWidth, (int)e.nHeight);
            }
        }

        private void cameraDlg1_WindowRectDrawBegin(object sender, EventArgs e)
        {
        }

        private void cameraDlg1_ZoomSliderChanged(object sender, SimpleEventArgs e)
        {
            unsafe
            {
                Module1.PtzAbsoluteMove(m_pLiveViewer, 0.0f, 0.0f, (int)e.nParam1, false, false, true);
            }
        }

        private void cameraDlg1_ButtonTestWatchdog(object sender, EventArgs e)
        {
            unsafe
            {
                // Unlike the other handlers, this request goes to the system connection, not the
                // live viewer.
                Module1.RequestTestWatchdog(m_pSystemConnection);
            }
        }
	}
}
