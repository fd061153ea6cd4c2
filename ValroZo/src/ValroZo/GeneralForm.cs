/*
 * Edits the general settings of one camera at a time in the configuration copy m_pConfigTemp, next
 * to a live view of that camera. Entering a camera opens the viewer and fills the dialog from the
 * camera's records. Leaving it closes the viewer and, when edits are kept, writes the dialog back.
 * Switching cameras, opening the names or video adjustment sub-forms, and Accept therefore all
 * store the current camera first. Accept then checks every camera and the server's licence limits,
 * and either saves the configuration or enters the faulty camera again.
 */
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
            // The validator buffer is held for the form's lifetime and passed to
            // CheckLicenseLimits on each Accept; Cleanup frees it.
            m_pConfigValidator = (IntPtr)Module1.AllocateZeroed(sizeof(CConfigServerValidator));
        }
        protected override void OnAccept()
        {
            // Runs the same path as the dialog's Accept button; the handler does not use its
            // arguments.
            generalDlg1_ButtonAccept(null, null);
        }
        protected override void OnConfigAccessLost()
        {
            // Open sub-forms are told or closed before this form cancels, so their ShowDialog
            // calls return and the handlers that opened them can dispose them.
            generalDlg1.ShowMessageBox(m_sMsgAccessLost1, m_sMsgAccessLost2, (long)MessageBoxType.MB_WARNING);
            if (m_pVideoAdjustForm != null)
                m_pVideoAdjustForm.OnConfigAccessLost();
            if (m_pSubForm != null)
                m_pSubForm.Close();
            ButtonCancelInternal();
        }

        protected override void OnConnectionLost()
        {
            // Handled like lost access: a warning, sub-forms notified or closed, then a Cancel
            // that does not store the current camera.
            generalDlg1.ShowMessageBox(m_sMsgConnectionLost1, m_sMsgConnectionLost2, (long)MessageBoxType.MB_WARNING);
            if (m_pVideoAdjustForm != null)
                m_pVideoAdjustForm.OnConnectionLost();
            if (m_pSubForm != null)
                m_pSubForm.Close();
            ButtonCancelInternal();
        }

        /// <summary>
        /// The camera count comes from the server details; the dialog is shown before the camera is entered
        /// so that its own Load has filled its lists when FillGUI selects in them.
        /// </summary>
        protected override EErr OnFormOpened(EErr nConnectionResult)
        {
            // A failure ends the opening here, before the dialog is shown, and its error is
            // returned in place of the connection result.
            EErr eErr = RefreshServerDetails();
            if (eErr != EErr.ERR_NONE)
                return eErr;

            // Must precede EnterCamera: it chooses an allowed camera into m_nCamNo, which
            // EnterCamera then opens.
            LockUnavailableCameras();
            DisplayWindowAdd((HWND__*)generalDlg1.GetHeaderVideoWnd().ToPointer(), true, true);
            generalDlg1.Visible = true;
            FillVideoFormats(generalDlg1, m_sLabelMjpeg);
            // ReadDefaults runs after the dialog is shown and its profile lists are filled, and
            // before EnterCamera overwrites the dialog with the first camera's records.
            ReadDefaults();
            EnterCamera();
            StartUpdating();
            return nConnectionResult;
        }

        protected override void Cleanup()
        {
            // The pointer is zeroed after freeing, so Cleanup can run from FormClosing and again
            // from Dispose without freeing it twice.
            if (m_pConfigValidator != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(m_pConfigValidator);
                m_pConfigValidator = IntPtr.Zero;
            }
            base.Cleanup();
        }

        private void LoadOemSkin()
        {
            // m_pInstalledPath is read as an ANSI string up to its terminator. Every caption and
            // message comes from Captions\General.ini under it, each call passing a section, a key
            // and a default text.
            string sFolder = new string(m_pInstalledPath) + "\\Captions";
            string sTitle = null;

            Module1.ReadIniString(ref sTitle, "LABELS", "LB_WINDOW_TITLE", "General Settings", sFolder, "General.ini");
            Text = sTitle;
            Module1.ReadIniString(ref m_sMsgInvalidSource1, "MESSAGES", "MSG_INVALID_SOURCE1", "Invalid Video Source", sFolder, "General.ini");
            Module1.ReadIniString(ref m_sMsgInvalidSource2, "MESSAGES", "MSG_INVALID_SOURCE2", "The camera needs a video source: an analog input or a network address.", sFolder, "General.ini");
            Module1.ReadIniString(ref m_sMsgSameSource1, "MESSAGES", "MSG_SAME_SOURCE1", "Video Source in Use", sFolder, "General.ini");
            Module1.ReadIniString(ref m_sMsgSameSource2, "MESSAGES", "MSG_SAME_SOURCE2", "Two cameras cannot have the same analog input.", sFolder, "General.ini");
            Module1.ReadIniString(ref m_sMsgInvalidPort1, "MESSAGES", "MSG_INVALID_PORT1", "Invalid Port Number", sFolder, "General.ini");
            Module1.ReadIniString(ref m_sMsgInvalidPort2, "MESSAGES", "MSG_INVALID_PORT2", "The camera needs a COM port, or a network port between 1-65535.", sFolder, "General.ini");
            Module1.ReadIniString(ref m_sMsgInvalidProtocol1, "MESSAGES", "MSG_INVALID_PROTOCOL1", "Invalid Protocol", sFolder, "General.ini");
            Module1.ReadIniString(ref m_sMsgInvalidProtocol2, "MESSAGES", "MSG_INVALID_PROTOCOL2", "No protocol is selected for ", sFolder, "General.ini");
            Module1.ReadIniString(ref m_sMsgInvalidProtocol3, "MESSAGES", "MSG_INVALID_PROTOCOL3", ".", sFolder, "General.ini");
            Module1.ReadIniString(ref m_sMsgInvalidCamId1, "MESSAGES", "MSG_INVALID_CAM_ID1", "Invalid Camera ID", sFolder, "General.ini");
            Module1.ReadIniString(ref m_sMsgInvalidCamId2, "MESSAGES", "MSG_INVALID_CAM_ID2", "The camera ID must be 1 or more.", sFolder, "General.ini");
            Module1.ReadIniString(ref m_sMsgSamePortAsAlarm1, "MESSAGES", "MSG_SAME_PORT_AS_ALARM1", "COM Port in use by alarm device", sFolder, "General.ini");
            Module1.ReadIniString(ref m_sMsgSamePortAsAlarm2, "MESSAGES", "MSG_SAME_PORT_AS_ALARM2", "The camera's COM port is already in use by an alarm device.", sFolder, "General.ini");
            Module1.ReadIniString(ref m_sLabelMjpeg, "LABELS", "LB_MJPEG", "MJPEG", sFolder, "General.ini");
            generalDlg1.LoadOemSkin(new string(m_pInstalledPath));
        }

        //------------------------------------------------------------------------
        /// <summary>
        /// Every record is read before the dialog is set, because setting it raises the change
        /// events that store the dialog again. An absent record shows the dialog's first defaults.
        /// </summary>
        private void FillGUI()
        {
            // 256 bytes for the name, the size passed to the details call; the first byte is set
            // to zero so the buffer starts as an empty string.
            sbyte* pName = stackalloc sbyte[256];
            ECamType eCamType = ECamType.CAM_TYPE_NONE;
            ECamLicense eLicense = ECamLicense.CAM_LICENSE_NONE;
            bool bThermal = false;
            stCfgFileCommunication oComm = new stCfgFileCommunication();
            stCfgFileVideoSource oSource = new stCfgFileVideoSource();

            *pName = 0;
            Module1.ConfigServerSystemGetCameraDetails(m_pConfigTemp, m_nCamNo, pName, 256, &eCamType, &eLicense, &bThermal, 0);
            // A camera without a communication or video source record is shown with the defaults
            // captured in ReadDefaults, so its first store writes the dialog's initial values.
            if (Module1.ConfigServerSystem_GetCommunication(m_pConfigTemp, m_nCamNo, &oComm) == false)
                oComm = m_oDefaultCommunication;
            if (Module1.ConfigServerSystem_GetVideoSource(m_pConfigTemp, m_nCamNo, &oSource) == false)
                oSource = m_oDefaultVideoSource;

            generalDlg1.SetAllCameraNames(m_sCameraNameArray);
            generalDlg1.CameraName = new string(pName);
            generalDlg1.SetCameraType((int)eCamType, bThermal);
            generalDlg1.SetTrackingType((int)eLicense);
            generalDlg1.SetCamConnectionTypePtz(oSource.nSourceType);
            generalDlg1.SetCamConnectionTypeFixed(oSource.nSourceType);
            // The same brand, model and protocol are passed for each of the four groups SetCamera
            // takes.
            generalDlg1.SetCamera(oComm.nBrand, oComm.nModel, oComm.nProtocol, oComm.nBrand, oComm.nModel, oComm.nProtocol,
                oComm.nBrand, oComm.nModel, oComm.nProtocol, oComm.nBrand, oComm.nModel, oComm.nProtocol);
            // FillSettings sets the fields shared with the wizard's page; the lines after it set
            // those only GeneralDlg has.
            FillSettings(generalDlg1, &oComm, &oSource);
            generalDlg1.ForceRtpOverTcp = oSource.bRtpOverTcp != 0;
            generalDlg1.DataBits = oComm.nDataBits;
            generalDlg1.Parity = oComm.nParity;
            generalDlg1.StopBits = oComm.nStopBits;
            generalDlg1.FlowControl = oComm.nFlowControl;
            generalDlg1.SetAutoResetCheck(oComm.bAutoReset != 0);
            generalDlg1.SetAutoResetMode(oComm.nAutoResetMode);
            generalDlg1.SetAutoResetDailyHour(oComm.nAutoResetDailyHour);
            generalDlg1.SetAutoResetEveryHour(oComm.nAutoResetEveryHour);
        }

        /// <summary>
        /// Read, change, write: what the dialog does not show stays as stored.
        /// </summary>
        private void RefreshFromGUI()
        {
            sbyte* pName = stackalloc sbyte[256];
            bool bThermal = false;
            stCfgFileCommunication oComm = new stCfgFileCommunication();
            stCfgFileVideoSource oSource = new stCfgFileVideoSource();
            ECamType eCamType = (ECamType)generalDlg1.GetCameraType(ref bThermal);

            // The Get results are not checked; the records read here are the base that ReadDialog
            // overwrites field by field.
            Module1.ConfigServerSystem_GetCommunication(m_pConfigTemp, m_nCamNo, &oComm);
            Module1.ConfigServerSystem_GetVideoSource(m_pConfigTemp, m_nCamNo, &oSource);

            // The name array is updated with the record, so the dialog's camera list and the names
            // form see the new name.
            m_sCameraNameArray[m_nCamNo] = generalDlg1.CameraName;
            Module1.CopyStringAnsi(pName, 256, generalDlg1.CameraName);
            // The licence comes from the dialog's tracking type, and the thermal flag from the
            // GetCameraType call above.
            Module1.ConfigServerSystemSetCameraDetails(m_pConfigTemp, m_nCamNo, pName, eCamType, (ECamLicense)generalDlg1.GetTrackingType(), bThermal, 0);

            ReadDialog(&oComm, &oSource);
            Module1.ConfigServerSystem_SetVideoSource(m_pConfigTemp, m_nCamNo, &oSource);
            Module1.ConfigServerSystem_SetCommunication(m_pConfigTemp, m_nCamNo, &oComm);
        }

        /// <summary>
        /// The dialog's first values, shown for a camera without records: read once the dialog's
        /// own Load has set them.
        /// </summary>
        private void ReadDefaults()
        {
            // Both records start zeroed, so fields the dialog does not fill are zero in the
            // defaults.
            stCfgFileCommunication oComm = new stCfgFileCommunication();
            stCfgFileVideoSource oSource = new stCfgFileVideoSource();

            ReadDialog(&oComm, &oSource);
            m_oDefaultCommunication = oComm;
            m_oDefaultVideoSource = oSource;
        }

        /// <summary>
        /// The dialog's values into pComm and pSource: those it shares with the wizard's camera
        /// page, then its own. The rest of the records stays.
        /// </summary>
        private void ReadDialog(stCfgFileCommunication* pComm, stCfgFileVideoSource* pSource)
        {
            ReadCommunication(generalDlg1, pComm);
            ReadVideoSource(generalDlg1, pSource);
            // The fields the shared readers leave out: connection type, RTP over TCP, brand,
            // model, protocol, PTZ mode, serial framing and auto reset.
            pSource->nSourceType = generalDlg1.GetConnectionTypeCurrent();
            pSource->bRtpOverTcp = (byte)(generalDlg1.ForceRtpOverTcp ? 1 : 0);
            pComm->nBrand = generalDlg1.GetBrandCurrent();
            pComm->nModel = generalDlg1.GetModelCurrent();
            pComm->nProtocol = generalDlg1.GetProtocolCurrent();
            pComm->nPtzMode = generalDlg1.GetPtzModeEx();
            pComm->nDataBits = generalDlg1.DataBits;
            pComm->nParity = generalDlg1.Parity;
            pComm->nStopBits = generalDlg1.StopBits;
            pComm->nFlowControl = generalDlg1.FlowControl;
            // Booleans are stored as bytes, 1 when set and 0 otherwise; FillGUI treats any
            // non-zero byte as set.
            pComm->bAutoReset = (byte)(generalDlg1.GetAutoResetCheck() ? 1 : 0);
            pComm->nAutoResetMode = generalDlg1.GetAutoResetMode();
            pComm->nAutoResetDailyHour = generalDlg1.GetAutoResetDailyHour();
            pComm->nAutoResetEveryHour = generalDlg1.GetAutoResetEveryHour();
        }

        //------------------------------------------------------------------------
        // The camera settings of GeneralDlg and the wizard's camera page (ICameraSettingsDlg), filled
        // and read by the General form and the wizard alike.

        /// <summary>
        /// The records' video source and communication values into the dialog, but for the
        /// connection type and the brand, model and protocol, which each dialog sets in its own way.
        /// </summary>
        internal static void FillSettings(DialogInterface.ICameraSettingsDlg pDlg, stCfgFileCommunication* pComm, stCfgFileVideoSource* pSource)
        {
            pDlg.SetPtzMode(pComm->nPtzMode);
            pDlg.SetLocalVideoSource(pSource->nInput);
            pDlg.SetLocalVideoStandard(pSource->nVideoStandard);
            // new string(sbyte*) reads each fixed buffer up to its first zero byte, so every
            // record string needs a terminator within its buffer.
            pDlg.RtspUrl = new string(pSource->szUrl);
            pDlg.RtspSubUrl = new string(pSource->szSubUrl);
            pDlg.RtspUseSubStream = pSource->bUseSubStream != 0;
            pDlg.SetNetServer(pSource->nNetServer);
            pDlg.SetNetCamStreamProfile(pSource->nStreamProfile);
            pDlg.SetNetCamSubStreamProfile(pSource->nSubStreamProfile);
            pDlg.SetNetCamStreamID(pSource->nStreamID);
            pDlg.SetNetServerStreamProfile(pSource->nNetServerStreamProfile);
            pDlg.SetNetServerSubStreamProfile(pSource->nNetServerSubStreamProfile);
            pDlg.SetNetServerStreamID(pSource->nNetServerStreamID);
            // ReadCommunication reads back exactly this set of communication fields, so filling
            // and reading stay symmetric.
            pDlg.Port = pComm->nComPort;
            pDlg.BaudRate = pComm->nBaudRate;
            pDlg.CameraID = pComm->nAddress;
            pDlg.NetworkAddress = new string(pComm->szAddress);
            pDlg.NetworkPort = pComm->nPort;
            pDlg.NetworkDataPort = pComm->nDataPort;
            pDlg.NetworkUsername = new string(pComm->szUserName);
            pDlg.NetworkPassword = new string(pComm->szPassword);
        }

        /// <summary>
        /// The dialog's video source values into pSource, but for the connection type; the rest of
        /// the record stays.
        /// </summary>
        internal static void ReadVideoSource(DialogInterface.ICameraSettingsDlg pDlg, stCfgFileVideoSource* pSource)
        {
            // The method works on a copy that is written back at the end, so pSource is left
            // untouched if any getter throws.
            stCfgFileVideoSource oSource = *pSource;

            oSource.nInput = pDlg.GetLocalVideoSource();
            // URLs are limited to 512 bytes, and the network strings in ReadCommunication to 256,
            // the sizes passed to CopyStringAnsi.
            Module1.CopyStringAnsi(oSource.szUrl, 512, pDlg.RtspUrl);
            Module1.CopyStringAnsi(oSource.szSubUrl, 512, pDlg.RtspSubUrl);
            oSource.bUseSubStream = (byte)(pDlg.RtspUseSubStream ? 1 : 0);
            oSource.nNetServer = pDlg.GetNetServer();
            oSource.nStreamProfile = pDlg.GetNetCamStreamProfile();
            oSource.nVideoStandard = pDlg.GetLocalVideoStandard();
            oSource.nSubStreamProfile = pDlg.GetNetCamSubStreamProfile();
            oSource.nStreamID = pDlg.GetNetCamStreamID();
            oSource.nNetServerStreamProfile = pDlg.GetNetServerStreamProfile();
            oSource.nNetServerSubStreamProfile = pDlg.GetNetServerSubStreamProfile();
            oSource.nNetServerStreamID = pDlg.GetNetServerStreamID();
            *pSource = oSource;
        }

        /// <summary>
        /// The dialog's communication values into pComm, but for the brand, model, protocol and PTZ
        /// mode; the rest of the record stays.
        /// </summary>
        internal static void ReadCommunication(DialogInterface.ICameraSettingsDlg pDlg, stCfgFileCommunication* pComm)
        {
            // As in ReadVideoSource, the record is changed only by the final write back.
            stCfgFileCommunication oComm = *pComm;

            oComm.nComPort = pDlg.Port;
            oComm.nBaudRate = pDlg.BaudRate;
            oComm.nAddress = pDlg.CameraID;
            Module1.CopyStringAnsi(oComm.szAddress, 256, pDlg.NetworkAddress);
            oComm.nPort = pDlg.NetworkPort;
            oComm.nDataPort = pDlg.NetworkDataPort;
            Module1.CopyStringAnsi(oComm.szUserName, 256, pDlg.NetworkUsername);
            Module1.CopyStringAnsi(oComm.szPassword, 256, pDlg.NetworkPassword);
            *pComm = oComm;
        }

        /// <summary>
        /// Each camera's settings; the first fault found is told and its camera selected.
        /// </summary>
        private bool ValidateCameras()
        {
            string sTitle = null;
            string sDesc = null;
            int i;

            // The loop stops after the first camera that sets a title, with i already one past it.
            // If camera 2 fails, i ends at 3 and m_nCamNo becomes 2. The accept handler then
            // enters m_nCamNo again, so the faulty camera is the one shown.
            for (i = 0; i < m_nCamCount && sTitle == null; i++)
                ValidateCamera(i, ref sTitle, ref sDesc);
            if (sTitle == null)
                return true;
            m_nCamNo = i - 1;
            generalDlg1.SelectCamera(m_nCamNo);
            generalDlg1.ShowMessageBox(sTitle, sDesc, (long)MessageBoxType.MB_WARNING);
            return false;
        }

        /// <summary>
        /// A camera's video source, port, protocol and camera ID, its analog input against the
        /// other cameras' and its COM port against the serial alarm devices' (device type 2). A
        /// camera of type none, or without settings, has nothing to check.
        /// </summary>
        private void ValidateCamera(int nCamNo, ref string sTitle, ref string sDesc)
        {
            stCfgFileCommunication oComm = new stCfgFileCommunication();
            stCfgFileVideoSource oSource = new stCfgFileVideoSource();
            stCfgFileVideoSource oOther = new stCfgFileVideoSource();
            stCfgFileAlarmSettings oAlarm = new stCfgFileAlarmSettings();
            stCfgFileAlarmDevice* pDevice;
            ECamType eCamType = ECamType.CAM_TYPE_NONE;
            ECamType eOtherType = ECamType.CAM_TYPE_NONE;
            bool bAnalog;
            bool bPtz;
            int i;

            // Only the type is asked for: the name buffer is null with size 0, and the licence and
            // thermal pointers are null.
            Module1.ConfigServerSystemGetCameraDetails(m_pConfigTemp, nCamNo, null, 0, &eCamType, null, null, 0);
            if (eCamType == ECamType.CAM_TYPE_NONE || Module1.ConfigServerSystem_GetCommunication(m_pConfigTemp, nCamNo, &oComm) == false || Module1.ConfigServerSystem_GetVideoSource(m_pConfigTemp, nCamNo, &oSource) == false)
                return;
            // Connection types: 0 network camera, 1 analog camera, 2 video server.
            bAnalog = oSource.nSourceType == 1;
            bPtz = eCamType == ECamType.CAM_TYPE_PTZ;
            // Example: an analog camera on input 0, or a network camera whose address starts with
            // a zero byte, gets the invalid source message.
            if ((bAnalog == true && oSource.nInput <= 0) || (bAnalog == false && oComm.szAddress[0] == 0))
            {
                sTitle = m_sMsgInvalidSource1;
                sDesc = m_sMsgInvalidSource2;
                return;
            }
            // Runs only for analog cameras. Another configured analog camera on the same input,
            // say both on input 3, is a fault. Cameras of type none or without a video source are
            // skipped.
            for (i = 0; bAnalog == true && i < m_nCamCount; i++)
            {
                Module1.ConfigServerSystemGetCameraDetails(m_pConfigTemp, i, null, 0, &eOtherType, null, null, 0);
                if (i != nCamNo && eOtherType != ECamType.CAM_TYPE_NONE && Module1.ConfigServerSystem_GetVideoSource(m_pConfigTemp, i, &oOther) == true && oOther.nSourceType == 1 && oOther.nInput == oSource.nInput)
                {
                    sTitle = m_sMsgSameSource1;
                    sDesc = m_sMsgSameSource2;
                    return;
                }
            }
            // From here only the first check that holds sets the message. A network camera needs
            // port 1 or more; an analog PTZ camera needs a COM port of 0 or more.
            if ((bAnalog == false && oComm.nPort < 1) || (bAnalog == true && bPtz == true && oComm.nComPort < 0))
            {
                sTitle = m_sMsgInvalidPort1;
                sDesc = m_sMsgInvalidPort2;
            }
            else if (oComm.nProtocol < 0)
            {
                sTitle = m_sMsgInvalidProtocol1;
                sDesc = m_sMsgInvalidProtocol2 + m_sCameraNameArray[nCamNo] + m_sMsgInvalidProtocol3;
            }
            else if (bPtz == true && oSource.nSourceType != 0 && oComm.nAddress < 1)
            {
                // Reached for a PTZ camera whose connection type is not 0 (analog or video server)
                // and whose address is below 1.
                sTitle = m_sMsgInvalidCamId1;
                sDesc = m_sMsgInvalidCamId2;
            }
            else if (bPtz == true && bAnalog == true && Module1.ConfigServerSystemGetAlarmSettings(m_pConfigTemp, &oAlarm) == true)
            {
                // At most 16 devices are checked, fewer when nDeviceCount is lower. The loop does
                // not stop at a match, so the message is set for each matching serial device.
                for (i = 0; i < oAlarm.nDeviceCount && i < 16; i++)
                {
                    // aDevice is taken as an array of stCfgFileAlarmDevice and indexed by i.
                    pDevice = (stCfgFileAlarmDevice*)oAlarm.aDevice + i;
                    if (pDevice->nDeviceType == 2 && pDevice->nComPort == oComm.nComPort)
                    {
                        sTitle = m_sMsgSamePortAsAlarm1;
                        sDesc = m_sMsgSamePortAsAlarm2;
                    }
                }
            }
        }

        /// <summary>
        /// The licence limits of the server against the whole configuration; the first limit
        /// exceeded is told.
        /// </summary>
        private bool ValidateData()
        {
            string sMsg = CheckLicenseLimits((CConfigServerValidator*)m_pConfigValidator);

            // A null message means every limit holds; otherwise the message is shown as the
            // description under the saving-failed title.
            if (sMsg == null)
                return true;

            generalDlg1.ShowMessageBox(m_sMsgSavingFailed1, sMsg, 2);
            return false;
        }

        /// <summary>
        /// The live view is opened again on the camera; with bUpdate the dialog's source settings
        /// are stored first, so that the new view uses them.
        /// </summary>
        private void RequestChangeVideoSource(bool bUpdate)
        {
            // With bUpdate false the dialog is not stored, so the reopened view uses the records
            // as they stand.
            if (bUpdate == true)
                RefreshFromGUI();
            // Close then Open restarts the viewer on the connection set in EnterCamera.
            Module1.Close(m_pLiveViewer);
            Module1.Open(m_pLiveViewer);
        }

        protected override void OnStreamProfilesReceived(int nCount, string[] sDescArray)
        {
            int i;

            // Protocol 23 is the ID that FillVideoFormats sets as ONVIF. Entries 0 to nCount-1 get
            // the received descriptions and the rest up to 16 are blanked, so with nCount 5,
            // entries 5 to 15 become empty. sDescArray must hold at least nCount items.
            for (i = 0; i < nCount; i++)
                generalDlg1.SetStreamProfileDesc(23, i, sDescArray[i]);
            for (i = nCount; i < 16; i++)
                generalDlg1.SetStreamProfileDesc(23, i, "");
        }

        /// <summary>
        /// Received frames are not used by this form.
        /// </summary>
        protected override unsafe void OnReceiveFrame(byte* pBuffer, int nBufSize, int nWidth, int nHeight, EErr eFrameErrorNo, DorrezoObjectArray* pObjectArray, EPixelFormat ePixelFormat)
        { 
        }

        private void ButtonCancelInternal()
        {
            ShowWaitCursor();
            // LeaveCamera(false) drops the current camera's unstored edits; the close then runs
            // through FormClosing.
            LeaveCamera(false);
            Close();
        }
        private void EnterCamera()
        {
            // Connection details come from the base form, with m_nCamNo choosing the camera.
            Module1.SetConnectionInfo(m_pLiveViewer, m_eNetworkType, m_pAddress, m_nPort, m_nCamNo, m_pUsername, m_pPassword, m_eRtspTunneling);
            Module1.Open(m_pLiveViewer);
            // FillGUI runs after Open, and RequestChangeVideoSource then stores the dialog and
            // restarts the viewer. As a result, a camera without records gets them written from
            // the defaults as soon as it is entered.
            FillGUI();
            RequestChangeVideoSource(true);
        }
        private void LeaveCamera([MarshalAs(UnmanagedType.U1)] bool bKeepData)
        {
            // The viewer is closed before the dialog is stored; with bKeepData false the dialog's
            // values are dropped.
            Module1.Close(m_pLiveViewer);
            if (bKeepData == true)
                RefreshFromGUI();
        }
        private void SetCameraTypes()
        {
            int i;

            // All 32 slots are set, whatever the camera count.
            for (i = 0; i < 32; i++)
                generalDlg1.SetCameraType(i, (byte)Module1.GetCameraType(m_pSystemConnection, i));
        }
        private void LockUnavailableCameras()
        {
            int i;
            int nCount;

            nCount = m_nCamCount;
            // The shown count is capped by the configurable count: 16 cameras with 8 configurable
            // shows 8.
            if (nCount > m_nConfigurableCamCount)
                nCount = m_nConfigurableCamCount;

            generalDlg1.CameraCount = nCount;
            SetCameraTypes();
            // FindAllowedCamera gives the camera to select, which may differ from the previous
            // m_nCamNo.
            m_nCamNo = Module1.FindAllowedCamera(m_pUserPermissionManager, m_nCamNo);
            generalDlg1.SelectCamera(m_nCamNo);
            // Cameras the permission manager does not allow are locked in the list.
            for (i = 0; i < nCount; i++)
                generalDlg1.LockCamera(i, !Module1.IsCameraAllowed(m_pUserPermissionManager, i));
        }

        /// <summary>
        /// The stream profiles and the RTSP and ONVIF protocols, of the General dialog and the
        /// wizard's camera page alike.
        /// </summary>
        internal static void FillVideoFormats(DialogInterface.ICameraSettingsDlg pDlg, string sLabelMjpeg)
        {
            int i;

            // The list is cleared first, so calling this again does not add entries twice.
            pDlg.ClearStreamProfileList();
            // Profiles 12, 14 and 15 get one entry each with the MJPEG label. Protocol 23 gets 16
            // entries, "#01" to "#16", since d2 pads to two digits.
            pDlg.AddStreamProfile(12, sLabelMjpeg);
            pDlg.AddStreamProfile(14, sLabelMjpeg);
            pDlg.AddStreamProfile(15, sLabelMjpeg);
            for (i = 1; i <= 16; i++)
            {
                pDlg.AddStreamProfile(23, "#" + i.ToString("d2"));
            }

            // Stream ID selection is turned off for 23 and 21, the IDs set as ONVIF and RTSP.
            pDlg.SetProtocolSupportStreamID(23, false);
            pDlg.SetRtspProtocolId(21);
            pDlg.SetOnvifProtocolId(23);
            pDlg.SetProtocolSupportStreamID(21, false);

        }

        private void GeneralForm_Load(object sender, EventArgs e)
        {
            // The dialog stays hidden until OnFormOpened has set it up and shows it.
            generalDlg1.Visible = false;
            LoadOemSkin();
        }
        private void GeneralForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            ShowWaitCursor();
            // The first close request is cancelled and posted again, so the form closes after the
            // current handler returns. The second pass tears down: updates stop, the viewer closes
            // without storing, display windows are removed and buffers freed.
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

        private void generalDlg1_ButtonAccept(object sender, EventArgs e)
        {
            ShowWaitCursor();
            // The current camera is stored before validation, so its edits are checked along with
            // the others.
            LeaveCamera(true);
            // On a fault, the camera chosen by ValidateCameras, or the current one after a licence
            // fault, is entered again and the form stays open.
            if (ValidateCameras() == false || ValidateData() == false)
            {
                EnterCamera();
                HideWaitCursor();
                return;
            }
            // A failed save is reported, but the form still closes.
            if (SaveConfigToServer() != EErr.ERR_NONE)
                generalDlg1.ShowMessageBox(m_sMsgSavingFailed1, m_sMsgSavingFailed2, (long)MessageBoxType.MB_WARNING);
            Close();
        }

        /// <summary>
        /// The camera names are edited as the camera pattern list; each entry keeps the number of
        /// its camera, which is renamed. The list's order is not stored.
        /// </summary>
        private void generalDlg1_ButtonCameraAdvanced(object sender, EventArgs e)
        {
            CLinkedList oList = new CLinkedList();
            CLinkedList* pModified;
            stCfgCameraPattern oCamera;
            ECamType eCamType;
            ECamLicense eLicense;
            bool bThermal;
            int i;

            // The current camera is stored first so its entry in m_sCameraNameArray is up to date.
            RefreshFromGUI();
            Module1.LinkedListSetElemSize(&oList, sizeof(stCfgCameraPattern));
            // At most 32 cameras are listed; each entry holds its camera number and name.
            for (i = 0; i < m_nCamCount && i < 32; i++)
            {
                oCamera.nCamNo = i;
                Module1.CopyStringAnsi(oCamera.szName, 256, m_sCameraNameArray[i]);
                Module1.LinkedListAdd(&oList, &oCamera);
            }

            PatternForm oForm = new PatternForm();
            // m_pSubForm is set while the names form is open, so a lost access or connection
            // closes it.
            m_pSubForm = oForm;
            oForm.SetInstalledPath(m_pInstalledPath);
            oForm.SetOriginalConfig(&oList, 8);
            oForm.ShowDialog(this);
            m_pSubForm = null;
            if (oForm.bSelectedAccept() == true)
            {
                // The modified list belongs to the names form and is read here before that form is
                // disposed.
                oForm.GetModifiedConfig(&pModified);
                for (i = 0; Module1.LinkedListGet(pModified, i, &oCamera); i++)
                {
                    // Type, licence and thermal flag are read back so that only the name changes.
                    Module1.ConfigServerSystemGetCameraDetails(m_pConfigTemp, oCamera.nCamNo, null, 0, &eCamType, &eLicense, &bThermal, 0);
                    Module1.ConfigServerSystemSetCameraDetails(m_pConfigTemp, oCamera.nCamNo, oCamera.szName, eCamType, eLicense, bThermal, 0);
                    m_sCameraNameArray[oCamera.nCamNo] = new string(oCamera.szName);
                }
            }
            oForm.Dispose();
            Module1.LinkedListClear(&oList);
            // FillGUI shows the current camera again with any new name.
            FillGUI();
        }

        /// <summary>
        /// Video adjustment works on a copy of the whole configuration, which holds this
        /// camera's edits; an accepted copy replaces it.
        /// </summary>
        private void generalDlg1_ButtonAdjust(object sender, EventArgs e)
        {
            CConfigServerSystem* pModified;

            RefreshFromGUI();
            m_pVideoAdjustForm = new VideoAdjustForm();
            m_pVideoAdjustForm.SetInstalledPath(m_pInstalledPath);
            // m_pVideoAdjustForm stays set while the form is open, so the lost access and
            // connection handlers can forward to it.
            m_pVideoAdjustForm.SetGeneralForm(this);
            m_pVideoAdjustForm.SetSystemConnection(m_pSystemConnection);
            m_pVideoAdjustForm.SetInitialCamera(m_nCamNo);
            m_pVideoAdjustForm.SetOriginalConfig(m_pConfigTemp);
            m_pVideoAdjustForm.ShowDialog(this);
            if (m_pVideoAdjustForm.bSelectedAccept() == true)
            {
                m_pVideoAdjustForm.GetModifiedConfig(&pModified);
                Module1.ConfigServerSystem_CopyConfigTo(pModified, m_pConfigTemp, false);
            }
            m_pVideoAdjustForm.Dispose();
            m_pVideoAdjustForm = null;
        }

        private void generalDlg1_ButtonCancel(object sender, EventArgs e)
        {
            ButtonCancelInternal();
        }

        private void generalDlg1_ButtonCamera(object sender, GarneNix.SimpleEventArgs e)
        {
            int nCamNo;

            ShowWaitCursor();
            // The previous camera is stored and its viewer closed before switching.
            LeaveCamera(true);
            nCamNo = (int)(e.nParam1);
            // Numbers above 31 are clamped to the last of 32 cameras, and the dialog selection
            // follows: 40 becomes 31.
            if (nCamNo >= 32)
            {
                nCamNo = 31;
                generalDlg1.SelectCamera(31);
            }
            m_nCamNo = nCamNo;
            EnterCamera();
            HideWaitCursor();
        }

        private void generalDlg1_VideoSourceChanged(object sender, GarneNix.SimpleEventArgs e)
        {
            bool bUpdate;

            bUpdate = true;
            // With nParam1 equal to 1 the viewer restarts without storing the dialog; any other
            // value stores it first.
            if (e.nParam1 == 1)
                bUpdate = false;
            RequestChangeVideoSource(bUpdate);
        }

        private void generalDlg1_CaptureTypeChanged(object sender, EventArgs e)
        {
            // A capture type change and the connect button both store the dialog and restart the
            // viewer.
            RequestChangeVideoSource(true);
        }

        private void generalDlg1_ButtonConnectCamera(object sender, EventArgs e)
        {
            RequestChangeVideoSource(true);

        }
    }
}
