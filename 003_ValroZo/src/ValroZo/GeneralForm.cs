using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ValroZo
{
    public unsafe partial class GeneralForm : CDorrezoConfigCamForm
    {
        public GeneralForm()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();
            m_pConfigValidator = (IntPtr)Module1.AllocateZeroed(sizeof(CConfigServerValidator));
        }
        /// <summary>
        /// Accept from the base class takes the same path as the Accept button, including
        /// validation.
        /// </summary>
        protected override void OnAccept()
        {
            generalDlg1_ButtonAccept(null, null);
        }
        /// <summary>
        /// Child forms are told or closed before cancelling so that none outlives this form's
        /// camera session.
        /// </summary>
        protected override void OnConfigAccessLost()
        {
            generalDlg1.ShowMessageBox(m_sMsgAccessLost1, m_sMsgAccessLost2, 2);
            if (m_pVideoAdjustForm != null)
                m_pVideoAdjustForm.OnConfigAccessLost();
            if (m_pSubForm != null)
                m_pSubForm.Close();
            ButtonCancelInternal();
        }

        protected override void OnConnectionLost()
        {
            generalDlg1.ShowMessageBox(m_sMsgConnectionLost1, m_sMsgConnectionLost2, 2);
            if (m_pVideoAdjustForm != null)
                m_pVideoAdjustForm.OnConnectionLost();
            if (m_pSubForm != null)
                m_pSubForm.Close();
            ButtonCancelInternal();
        }

        /// <summary>
        /// Fills the first nCount stream-profile slots of protocol 23 and clears the rest up to 16;
        /// sDescArray must hold at least nCount entries.
        /// </summary>
        protected override void OnStreamProfilesReceived(int nCount, string[] sDescArray)
        {
            int i;

            for (i = 0; i < nCount; i++)
                generalDlg1.SetStreamProfileDesc(23, i, sDescArray[i]);
            for (i = nCount; i < 16; i++)
                generalDlg1.SetStreamProfileDesc(23, i, "");
        }

        protected override unsafe void OnReceiveFrame(byte* pBuffer, int nBufSize, int nWidth, int nHeight, EErr eFrameErrorNo, DorrezoObjectArray* pObjectArray, EPixelFormat ePixelFormat)
        { 
        }

        /// <summary>
        /// Leaves the camera with bKeepData false, so edits made to the current camera are dropped.
        /// </summary>
        private void ButtonCancelInternal()
        {
            ShowWaitCursor();
            LeaveCamera(false);
            Close();
        }
        /// <summary>
        /// The viewer is pointed at the camera before FillGUI, and the video source request comes
        /// after so it uses the values just loaded.
        /// </summary>
        private void EnterCamera()
        {
            Module1.SetConnectionInfo(m_pLiveViewer, m_eNetworkType, m_pAddress, m_nPort, m_nCamNo, m_pUsername, m_pPassword, m_eRtspTunneling);
            Module1.Open(m_pLiveViewer);
            FillGUI();
            RequestChangeVideoSource(true);
        }
        /// <summary>
        /// When kept, the GUI values are stored only after the live view is released.
        /// </summary>
        private void LeaveCamera([MarshalAs(UnmanagedType.U1)] bool bKeepData)
        {
            Module1.Close(m_pLiveViewer);
            if (bKeepData == true)
                RefreshFromGUI();
        }
        private void SetCameraTypes()
        {
            int i;

            for (i = 0; i < 32; i++)
                generalDlg1.SetCameraType(i, (byte)Module1.GetCameraType(m_pSystemConnection, i));
        }
        /// <summary>
        /// The visible count is capped at m_nConfigurableCamCount, and the selection is moved to a
        /// permitted camera before cameras without permission are locked.
        /// </summary>
        private void LockUnavailableCameras()
        {
            int i;
            int nCount;

            nCount = m_nCamCount;
            if (nCount > m_nConfigurableCamCount)
                nCount = m_nConfigurableCamCount;

            generalDlg1.CameraCount = nCount;
            SetCameraTypes();
            m_nCamNo = Module1.FindAllowedCamera(m_pUserPermissionManager, m_nCamNo);
            generalDlg1.SelectCamera(m_nCamNo);
            for (i = 0; i < nCount; i++)
                generalDlg1.LockCamera(i, !(Module1.IsCameraAllowed(m_pUserPermissionManager, i)) == true);
        }

        private void FillVideoFormats()
        {
            int i;
            string t;

            generalDlg1.ClearStreamProfileList();
            generalDlg1.AddStreamProfile(12, m_sLabelMjpeg);
            generalDlg1.AddStreamProfile(14, m_sLabelMjpeg);
            generalDlg1.AddStreamProfile(15, m_sLabelMjpeg);
            // Adds sixteen ONVIF profile entries named "#01" to "#16", the same 16 slots that
            // OnStreamProfilesReceived fills in.
            for (i = 1; i <= 16; i++)
            {
                t = "#" + i.ToString("d2");
                generalDlg1.AddStreamProfile(23, t);
            }

            generalDlg1.SetProtocolSupportStreamID(23, false);
            generalDlg1.SetRtspProtocolId(21);
            generalDlg1.SetOnvifProtocolId(23);
            generalDlg1.SetProtocolSupportStreamID(21, false);

        }

        private void GeneralForm_Load(object sender, EventArgs e)
        {
            generalDlg1.Visible = false;
            LoadOemSkin();
        }
        /// <summary>
        /// The first pass only defers the close; the teardown in the second branch runs once, on
        /// the posted close.
        /// </summary>
        private void GeneralForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            ShowWaitCursor();
            if (m_bClosing == false)
            {
                m_bClosing = true;
                e.Cancel = true;
                this.BeginInvoke(new MethodInvoker(Close));
            }
            else
            {
                StopUpdating();
                LeaveCamera(false);
                DisplayWindowRemoveAll();
                Cleanup();
            }

           
        }

        /// <summary>
        /// The current camera's edits are stored first; if validation fails the camera is entered
        /// again so editing goes on where it was.
        /// </summary>
        private void generalDlg1_ButtonAccept(object sender, EventArgs e)
        {
            ShowWaitCursor();
            LeaveCamera(true);
            if (ValidateData() == false)
            {
                EnterCamera();
                HideWaitCursor();
                return;
            }
            // A failed save is reported, but the form closes anyway.
            if (SaveConfigToServer() != EErr.ERR_NONE)
                generalDlg1.ShowMessageBox(m_sMsgSavingFailed1, m_sMsgSavingFailed2, 2);
            Close();
        }

        private void generalDlg1_ButtonCancel(object sender, EventArgs e)
        {
            ButtonCancelInternal();
        }

        /// <summary>
        /// Indexes from 32 up are clamped to 31, the last of the 32 slots SetCameraTypes covers,
        /// and the dialog selection is moved to match.
        /// </summary>
        private void generalDlg1_ButtonCamera(object sender, GarneNix.SimpleEventArgs e)
        {
            int nCamNo;

            ShowWaitCursor();
            LeaveCamera(true);
            nCamNo = (int)(e.nParam1);
            if (nCamNo >= 32)
            {
                nCamNo = 31;
                generalDlg1.SelectCamera(31);
            }
            m_nCamNo = nCamNo;
            EnterCamera();
            HideWaitCursor();
        }

        /// <summary>
        /// nParam1 equal to 1 asks for the source to change without an update.
        /// </summary>
        private void generalDlg1_VideoSourceChanged(object sender, GarneNix.SimpleEventArgs e)
        {
            bool bUpdate;

            bUpdate = true;
            if (e.nParam1 == 1)
                bUpdate = false;
            RequestChangeVideoSource(bUpdate);
        }

        private void generalDlg1_CaptureTypeChanged(object sender, EventArgs e)
        {
            RequestChangeVideoSource(true);
        }

        private void generalDlg1_ButtonConnectCamera(object sender, EventArgs e)
        {
            RequestChangeVideoSource(true);

        }
    }
}
