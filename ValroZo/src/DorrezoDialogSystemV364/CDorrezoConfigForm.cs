/*
 * Runs a modal WinForms configuration dialog that connects to a server, downloads its
 * configuration and keeps a live session until the form closes. The constructor allocates the
 * unmanaged buffers, the config store, the permission manager and the connection, and registers
 * the form as the target of notify callbacks. SetInstalledPath and SetConnectionInfo must be
 * called before showing: Load reads captions from the installed path, and Shown opens the session,
 * asks whether to force access when another client holds it, then calls OnFormOpened. While
 * StartUpdating's thread runs, it polls flags set by SystemNotifyCallback and reposts access-lost,
 * connection-lost and stream-profile events to the UI thread through BeginInvoke. Closing runs
 * CloseConnection and Cleanup, which frees everything.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace DorrezoDialogSystemV364
{
    /// <summary> Dorrezo configuration form with connection to server. </summary>
    public abstract partial class CDorrezoConfigForm : Form
    {
        #region Class members

        /// <summary> Configuration for configuration. </summary>
        protected unsafe CConfigServerSystem* m_pConfigTemp;
        /// <summary> User permission manager. </summary>
        protected unsafe CUserPermissionManager* m_pUserPermissionManager;
        /// <summary> System connection. </summary>
        protected unsafe CDorrezoSystemConnectionWrapper* m_pSystemConnection;

        /// <summary> Loading form. </summary>
        protected Form m_pLoadingForm;

        /// <summary> Msg access lost 1. </summary>
        protected string m_sMsgAccessLost1;
        /// <summary> Msg access lost 2. </summary>
        protected string m_sMsgAccessLost2;
        /// <summary> Msg connection lost 1. </summary>
        protected string m_sMsgConnectionLost1;
        /// <summary> Msg connection lost 2. </summary>
        protected string m_sMsgConnectionLost2;
        /// <summary> Msg connection failed 1. </summary>
        protected string m_sMsgConnectionFailed1;
        /// <summary> Msg connection failed 2. </summary>
        protected string m_sMsgConnectionFailed2;
        /// <summary> Msg loading configuration 1. </summary>
        protected string m_sMsgLoadingConfig1;
        /// <summary> Msg loading configuration 2. </summary>
        protected string m_sMsgLoadingConfig2;
        /// <summary> Msg saving failed 1. </summary>
        protected string m_sMsgSavingFailed1;
        /// <summary> Msg saving failed 2. </summary>
        protected string m_sMsgSavingFailed2;
        /// <summary> Msg configuration in use 1. </summary>
        protected string m_sMsgConfigInUse1;
        /// <summary> Msg configuration in use 2. </summary>
        protected string m_sMsgConfigInUse2;
        /// <summary> Msg invalid bridge camera 1. </summary>
        protected string m_sMsgInvalidBridgeCam1;
        /// <summary> Msg invalid bridge camera 2. </summary>
        protected string m_sMsgInvalidBridgeCam2;
        /// <summary> Msg invalid username. </summary>
        protected string m_sMsgInvalidUsername;
        /// <summary> Msg invalid password. </summary>
        protected string m_sMsgInvalidPassword;
        /// <summary> Msg invalid dialog. </summary>
        protected string m_sMsgInvalidDialog;
        /// <summary> Msg wrong version. </summary>
        protected string m_sMsgWrongVersion;
        /// <summary> Msg unknown error. </summary>
        protected string m_sMsgUnknownError;
        /// <summary> Msg connecting. </summary>
        protected string m_sMsgConnecting;
        /// <summary> Msg unsupported format. </summary>
        protected string m_sMsgUnsupportedFormat;
        /// <summary> The owner. </summary>
        protected IWin32Window m_oOwner;

        /// <summary> Type of the network. </summary>
        protected ENetworkType m_eNetworkType;
        /// <summary> The address. </summary>
        protected unsafe sbyte* m_pAddress;
        /// <summary> The port. </summary>
        protected int m_nPort;
        /// <summary> The username. </summary>
        protected unsafe sbyte* m_pUsername;
        /// <summary> The password. </summary>
        protected unsafe sbyte* m_pPassword;
        /// <summary> The rtsp tunneling. </summary>
        protected ERtspTunneling m_eRtspTunneling;
        /// <summary> Number of cameras. </summary>
        protected int m_nCamCount;

        /// <summary> Path of the installation folder. </summary>
        protected unsafe sbyte* m_pInstalledPath;

        /// <summary> true if embedded mode. </summary>
        protected bool m_bEmbeddedMode;
        /// <summary> true if updating. </summary>
        protected bool m_bUpdating;

        /// <summary> The control port. </summary>
        protected int m_nControlPort;
        /// <summary> The stream port. </summary>
        protected int m_nStreamPort;
        /// <summary> The rtsp port. </summary>
        protected int m_nRtspPort;
        /// <summary> The http port. </summary>
        protected int m_nHttpPort;

        /// <summary> Array of camera names. </summary>
        protected string[] m_sCameraNameArray;

        /// <summary> Information describing the server. </summary>
        protected unsafe stServerInfo* m_pServerInfo;

        /// <summary> true to force access. </summary>
        bool m_bForceAccess;
        /// <summary> true to wizard mode. </summary>
        bool m_bWizardMode;

        /// <summary> true if access lost. </summary>
        bool m_bAccessLost;
        /// <summary> true if stream profiles received. </summary>
        bool m_bStreamProfilesReceived;
        /// <summary> true if connection opened. </summary>
        bool m_bConnectionOpened;
        /// <summary> Name of the configuration file. </summary>
        unsafe sbyte* m_pConfigFileName;
        /// <summary> The connection result. </summary>
        EErr m_nConnectionResult;
        /// <summary> true if configuration saved. </summary>
        bool m_bConfigSaved;

        /// <summary> The callback helper. </summary>
        unsafe CCallbackHelper* m_pCallbackHelper = null;

        /// <summary> true if thread stop. </summary>
        bool m_bThreadStop;
        /// <summary> The updating thread. </summary>
        Thread m_pUpdatingThread;

        /// <summary> Server details, kept by RefreshServerDetails. </summary>
        protected unsafe sbyte* m_pCamPackVersion;
        /// <summary>
        /// Filled only by a successful RefreshServerDetails; CheckLicenseLimits passes it to the
        /// validator as the camera limit, so it stays 0 until a refresh succeeds.
        /// </summary>
        protected int m_nConfigurableCamCount;
        /// <summary>
        /// Like the camera count, these two flags are updated only when RequestServerDetails
        /// returns VSTERR_NONE and keep their old values otherwise.
        /// </summary>
        protected bool m_bAllowHiResAnalytic;
        protected bool m_bAllowRecording;

        #endregion

        #region Class interface

        //=============================================================================
        public delegate void ExecuteConfigAccessLostDelegate(GarneNix.SimpleEventArgs e, [MarshalAs(UnmanagedType.U1)] bool bMustInvoke);
        //=============================================================================
        public delegate void ExecuteConnectionLostDelegate(GarneNix.SimpleEventArgs e, [MarshalAs(UnmanagedType.U1)] bool bMustInvoke);
        //=============================================================================
        public delegate void ExecuteStreamProfilesReceivedDelegate(GarneNix.SimpleEventArgs e, [MarshalAs(UnmanagedType.U1)] bool bMustInvoke);

        //=============================================================================
        protected unsafe CDorrezoConfigForm()
        {
            // Address, username and password get 256 bytes each, the same bound SetConnectionInfo
            // passes to strcpy_s.
            m_pAddress = (sbyte*)Module1.AllocateZeroed(256);
            m_pUsername = (sbyte*)Module1.AllocateZeroed(256);
            m_pPassword = (sbyte*)Module1.AllocateZeroed(256);
            // The installed path and config file name get 260 bytes, matching the bounds used by
            // SetInstalledPath and GetReceivedConfigFileName.
            m_pInstalledPath = (sbyte*)Module1.AllocateZeroed(260);
            m_pConfigFileName = (sbyte*)Module1.AllocateZeroed(260);
            m_pCamPackVersion = (sbyte*)Module1.AllocateZeroed(256);
            // Zeroed, so the string read at byte 256 in OpenConnection is empty until
            // RequestServerInfo fills the block.
            m_pServerInfo = (stServerInfo*)Module1.AllocateZeroed(sizeof(stServerInfo));
            // Holds at most 32 names; ExtractReceivedConfig and CloseConnection both stop at index
            // 31.
            m_sCameraNameArray = new string[32];

            m_pConfigTemp = Module1.CreateConfigServerSystem();
            m_pUserPermissionManager = (CUserPermissionManager*)Module1.AllocateZeroed(sizeof(CUserPermissionManager));
            m_pSystemConnection = Module1.CreateSystemConnection();

            // The helper holds the root through which ConfigSystemNotifyCallback reaches this form.
            m_pCallbackHelper = (CCallbackHelper*)Module1.AllocateZeroed(sizeof(CCallbackHelper));
            // Cleanup calls ReleaseConfigForm on this root before it frees the helper memory.
            Module1.SetConfigFormTarget(Module1.AllocateConfigFormRoot((ConfigFormRoot*)m_pCallbackHelper), this);

            // Shown by the Load handler, hidden once connecting ends, and disposed and nulled by
            // Cleanup.
            m_pLoadingForm = new ValroZo.LoadingForm();
            m_bEmbeddedMode = false;

            // WinForms raises Load before Shown, so the captions read in Load are ready when Shown
            // reports errors or asks about forcing access.
            Load += new EventHandler(CDorrezoConfigForm_Load);
            Shown += new EventHandler(CDorrezoConfigForm_Shown);
            FormClosed += new FormClosedEventHandler(CDorrezoConfigForm_FormClosed);
        }

        //=============================================================================
        public unsafe void SetInstalledPath(sbyte* pInstalledPath)
        {
            // Must run before the form loads, because LoadGlobalOemSkin and CheckLicenseLimits
            // build the Captions folder from this buffer.
            Module1.strcpy_s(m_pInstalledPath, 260u, pInstalledPath);
        }

        /// <summary> Sets a connection information. </summary>
        /// <param name="eNetworkType"> Type of the network. </param>
        /// <param name="pAddress"> The address. </param>
        /// <param name="nPort"> The port. </param>
        /// <param name="pUsername"> The username. </param>
        /// <param name="pPassword"> The password. </param>
        /// <param name="eRtspTunneling"> The rtsp tunneling. </param>
        /// <param name="bForceAccess"> true to force access. </param>
        /// <param name="bWizardMode"> true to wizard mode. </param>
        public unsafe void SetConnectionInfo(ENetworkType eNetworkType, sbyte* pAddress, int nPort, sbyte* pUsername, sbyte* pPassword, ERtspTunneling eRtspTunneling, [MarshalAs(UnmanagedType.U1)] bool bForceAccess, [MarshalAs(UnmanagedType.U1)] bool bWizardMode)
        {
            // The two flags are kept for the Shown handler, which passes them to the first
            // OpenConnection call.
            m_eNetworkType = eNetworkType;
            Module1.strcpy_s(m_pAddress, 256u, pAddress);
            m_nPort = nPort;
            Module1.strcpy_s(m_pUsername, 256u, pUsername);
            Module1.strcpy_s(m_pPassword, 256u, pPassword);
            m_eRtspTunneling = eRtspTunneling;
            m_bForceAccess = bForceAccess;
            m_bWizardMode = bWizardMode;

            // Passes the caller's strings straight to the connection object, so the connection is
            // set up before OpenConnection calls Open.
            Module1.SetConnectionInfo(m_pSystemConnection, eNetworkType, pAddress, nPort, pUsername, pPassword, false, false);
        }

        /// <summary>
        /// Shows the dialog described by owner. Blocks all input to the owner form.
        /// </summary>
        /// <param name="owner"> Any object that implements System.Windows.Form.IWin32Window that represents the top-level window that will own
        /// the modal dialog box.</param>
        /// <returns>
        /// One of the EErr values.
        /// </returns>
        public virtual EErr ShowDialog(IWin32Window owner)
        {
            DialogResult oDlgResult;

            // Reset on each showing so a save made during an earlier showing does not change this
            // result.
            m_bConfigSaved = false;
            m_oOwner = owner;
            // The Shown handler clears TopMost on each of its paths once connecting has finished.
            this.TopMost = true;
            // The return value comes from fields set while the dialog runs: VSTERR_NOTCONNECTED
            // after any successful SaveConfigToServer, otherwise the connection result from Shown,
            // which is VSTERR_NONE when the user declines to force access.
            oDlgResult = base.ShowDialog(owner);
            if (m_bConfigSaved == true)
            {
                return EErr.VSTERR_NOTCONNECTED;
            }
            return m_nConnectionResult;
        }

        //=============================================================================
        public virtual EErr ShowDialog()
        {
            // Unlike the overload above, this one leaves m_oOwner and TopMost unchanged.
            DialogResult oDlgResult;

            m_bConfigSaved = false;
            oDlgResult = base.ShowDialog();
            if (m_bConfigSaved == true)
            {
                return EErr.VSTERR_NOTCONNECTED;
            }
            return m_nConnectionResult;
        }

        //=============================================================================
        protected virtual EErr OnFormOpened(EErr nConnectionResult)
        {
            // Called by Shown only after OpenConnection succeeds; any result other than
            // VSTERR_NONE makes Shown hide the loading form, show the error for that code and
            // close the form.
            return nConnectionResult;
        }

        //=============================================================================
        protected virtual void UpdatingExecute()
        {
        }

        //=============================================================================
        protected virtual void OnConfigAccessLost()
        {
        }

        //=============================================================================
        protected virtual void OnConnectionLost()
        {
        }

        //=============================================================================
        protected virtual void OnStreamProfilesReceived(int nCount, string[] sDescArray)
        {
        }

        //=============================================================================
        protected unsafe EErr OpenConnection([MarshalAs(UnmanagedType.U1)] bool bForceAccess, [MarshalAs(UnmanagedType.U1)] bool bWizardMode)
        {
            // Steps run in this order: close any earlier session, Open, request server info, check
            // the version, request or force config access, receive and extract the config. Each
            // failure returns its error code, and the link is closed before returning.
            EErr nConnectionResult;

            // Because this runs first, the forced reopen in Shown starts with access released, the
            // old config file deleted and the defaults restored.
            CloseConnection();
            nConnectionResult = Module1.Open(m_pSystemConnection);
            if (nConnectionResult != EErr.VSTERR_NONE)
            {
                return nConnectionResult;
            }

            nConnectionResult = Module1.RequestServerInfo(m_pSystemConnection, m_pServerInfo);
            if (nConnectionResult != EErr.VSTERR_NONE)
            {
                // On each early failure after the link is up, Close is called directly rather than
                // CloseConnection, because m_bConnectionOpened is still false here and
                // CloseConnection would skip the teardown.
                Module1.Close(m_pSystemConnection);
                return nConnectionResult;
            }

            string sAppVersion = new string((sbyte*)m_pServerInfo + 256);
            var sDorrezoVersionV364 = "3.6.4";
            if (string.Compare(sAppVersion, sDorrezoVersionV364) != 0)
            {
                Module1.Close(m_pSystemConnection);
                return EErr.VSTERR_SERVER_NOT_COMPATIBLE;
            }

            // Shown passes true here only after the first attempt returned VSTERR_OTHER_CLIENT and
            // the user answered yes.
            if (bForceAccess == true)
            {
                nConnectionResult = Module1.ForceConfigAccess(m_pSystemConnection, bWizardMode);
            }
            else
            {
                nConnectionResult = Module1.RequestConfigAccess(m_pSystemConnection, bWizardMode);
            }
            if (nConnectionResult != EErr.VSTERR_NONE)
            {
                Module1.Close(m_pSystemConnection);
                return nConnectionResult;
            }
            // Set only after access is granted, so CloseConnection calls ReleaseConfigAccess and Close exactly once
            // for an open session and nothing for a half-open one.
            m_bConnectionOpened = true;

            // Any nonzero result is reported as VSTERR_PROTOCOL. The session is marked open by
            // now, so CloseConnection releases access and closes the link.
            if (Module1.ReceiveConfig(m_pSystemConnection) != 0)
            {
                CloseConnection();
                return EErr.VSTERR_PROTOCOL;
            }
            // A failed extraction has already closed the session itself, so its error code is
            // returned unchanged.
            return ExtractReceivedConfig();
        }

        //=============================================================================
        protected unsafe EErr ExtractReceivedConfig()
        {
            // The downloaded file's name is stored in m_pConfigFileName and the file is loaded
            // into m_pConfigTemp; SaveConfigToServer writes back through this store and
            // CloseConnection deletes that file.
            stCfgFileDvrSettings oDvrSettings;
            ECamType eCamType;
            ECamLicense eCamLicense;
            bool bThermal;
            bool bEnabled;
            sbyte* pName = stackalloc sbyte[256];
            int i;

            Module1.GetReceivedConfigFileName(m_pSystemConnection, m_pConfigFileName, 260);
            Module1.ConfigServerSystemSetFilename(m_pConfigTemp, m_pConfigFileName);
            if (Module1.ConfigServerSystemLoad(m_pConfigTemp) == false)
            {
                CloseConnection();
                return EErr.VSTERR_PROTOCOL;
            }

            // If the DVR settings cannot be read, the four ports keep the defaults CloseConnection
            // set (9393, 9394, 9395 and 80).
            if (Module1.ConfigServerSystemGetDvrSettings(m_pConfigTemp, &oDvrSettings) == true)
            {
                m_nControlPort = oDvrSettings.nControlPort;
                m_nStreamPort = oDvrSettings.nStreamPort;
                m_nRtspPort = oDvrSettings.nRtspPort;
                m_nHttpPort = oDvrSettings.nHttpPort;
            }

            // The count itself is not capped. For example, with 40 cameras m_nCamCount stays 40,
            // but only names 0 to 31 are stored.
            m_nCamCount = Module1.ConfigServerSystemGetCameraCount(m_pConfigTemp);
            for (i = 0; i < m_nCamCount && i < 32; ++i)
            {
                // When reached through OpenConnection, a camera whose details fail keeps the empty
                // name CloseConnection gave it.
                if (Module1.ConfigServerSystemGetCameraDetails(m_pConfigTemp, i, pName, 256, &eCamType, &eCamLicense, &bThermal, 0) == true)
                {
                    m_sCameraNameArray[i] = new string(pName);
                }
            }

            // Permissions come from the connection, not from the loaded file: a global value
            // first, then for each camera, up to 256, its enabled flag and its permission.
            Module1.SetGlobalPermission(m_pUserPermissionManager, Module1.GetGlobalPermissions(m_pSystemConnection));
            for (i = 0; i < m_nCamCount && i < 256; ++i)
            {
                // Reset on every pass so one camera's value is not carried over to the next if
                // GetCamera leaves it unwritten.
                bEnabled = false;
                Module1.GetCamera(m_pSystemConnection, i, null, 0, &bEnabled, null, null, null);
                Module1.SetCameraEnabled(m_pUserPermissionManager, i, bEnabled);
                Module1.SetCameraPermission(m_pUserPermissionManager, i, Module1.GetCameraPermissions(m_pSystemConnection, i));
            }
            return EErr.VSTERR_NONE;
        }

        //=============================================================================
        protected unsafe void CloseConnection()
        {
            // Nothing is left to close once Cleanup has released the buffers.
            if (m_pConfigTemp == null)
            {
                return;
            }
            // Access is released and the link closed only for a session that OpenConnection fully
            // opened; the flag is cleared so a second call skips this step.
            if (m_bConnectionOpened == true)
            {
                Module1.ReleaseConfigAccess(m_pSystemConnection);
                Module1.Close(m_pSystemConnection);
                m_bConnectionOpened = false;
            }

            sbyte* pConfigFileName;

            pConfigFileName = m_pConfigFileName;
            // The downloaded config file is deleted and its name emptied, so later calls do not
            // try to delete it again.
            if (*pConfigFileName != 0)
            {
                Module1.DeleteFileA(pConfigFileName);
                *m_pConfigFileName = 0;
            }

            // The permissions and the config store are cleared so stale data from the closed
            // session cannot be read.
            Module1.ClearPermissions(m_pUserPermissionManager);
            Module1.ConfigServerSystemClear(m_pConfigTemp);

            // These defaults stay in effect until ExtractReceivedConfig reads the DVR settings;
            // the camera count falls back to 1.
            m_nControlPort = 9393;
            m_nStreamPort = 9394;
            m_nRtspPort = 9395;
            m_nHttpPort = 80;
            m_nCamCount = 1;

            *((sbyte*)m_pServerInfo + 0) = 0;
            *((sbyte*)m_pServerInfo + 0 + 256) = 0;
            // After emptying the strings at bytes 0 and 256, the block at byte 272 is filled with
            // the local machine's time zone through the Win32 call.
            Module1.GetTimeZoneInformation((_TIME_ZONE_INFORMATION*)((sbyte*)m_pServerInfo + 272));

            int i;

            // Names are reset to empty strings rather than null.
            for (i = 0; i < 32; ++i)
            {
                m_sCameraNameArray[i] = "";
            }
        }

        //=============================================================================
        protected void StartUpdating()
        {
            // The flags are set before Start, so the loop sees m_bThreadStop false on its first
            // check; StopUpdating joins the thread stored here.
            m_bUpdating = true;
            m_bThreadStop = false;
            Thread pThread = new Thread(new ParameterizedThreadStart(UpdatingThread));
            m_pUpdatingThread = pThread;
            pThread.Start(this);
        }

        //=============================================================================
        protected void StopUpdating()
        {
            // Join runs only when a thread was started, and it waits until the loop finishes its
            // current pass, which includes UpdatingExecute and a sleep of up to 100 ms.
            bool bJoin = (m_bUpdating == true);
            m_bUpdating = false;

            m_bThreadStop = true;
            if (bJoin == true)
            {
                m_pUpdatingThread.Join();
            }
        }

        //=============================================================================
        protected unsafe EErr SaveConfigToServer()
        {
            // Sends the configuration without network settings.
            return SaveConfigToServer(false, null);
        }

        //=============================================================================
        protected unsafe EErr SaveConfigToServer([MarshalAs(UnmanagedType.U1)] bool bSaveNetworkSettings, stNetworkSettings* pNetworkSettings)
        {
            // The config is written to file first, and a file failure returns VSTERR_FILE before
            // anything is sent. Only a VSTERR_NONE from SendConfig sets m_bConfigSaved, which
            // makes ShowDialog return VSTERR_NOTCONNECTED.
            EErr nResult;

            // The store is written to the received file, which the connection then uploads.
            if (Module1.ConfigServerSystemSave(m_pConfigTemp, true) == false)
            {
                return EErr.VSTERR_FILE;
            }
            // The network settings pointer is sent only when the flag is true; otherwise null is
            // passed.
            nResult = Module1.SendConfig(m_pSystemConnection, bSaveNetworkSettings ? pNetworkSettings : null);
            if (nResult == EErr.VSTERR_NONE)
            {
                m_bConfigSaved = true;
            }
            return nResult;
        }

        //=============================================================================
        protected unsafe EErr RefreshServerDetails()
        {
            int nConfigurableCamCount;
            bool bAllowHiResAnalytic;
            bool bAllowRecording;
            EErr nResult;

            // The version is written straight into m_pCamPackVersion (256 bytes), even if the
            // request fails; the other outputs go to locals first.
            nResult = Module1.RequestServerDetails(m_pSystemConnection, m_pCamPackVersion, 256, &nConfigurableCamCount, &bAllowHiResAnalytic, &bAllowRecording);
            if (nResult == EErr.VSTERR_NONE)
            {
                m_nConfigurableCamCount = nConfigurableCamCount;
                m_bAllowHiResAnalytic = bAllowHiResAnalytic;
                m_bAllowRecording = bAllowRecording;
            }
            return nResult;
        }

        //=============================================================================
        // The licence check of the configuration being edited, against the server's licensed PTZ, fixed
        // and recording cameras (none without a licence) and its configurable camera count
        // (RefreshServerDetails): null when it passes, else the message (General.ini) of the first limit
        // exceeded: PTZ, fixed, recording, else the camera count.
        protected unsafe string CheckLicenseLimits(CConfigServerValidator* pValidator)
        {
            stLicenseInfo oLicenseInfo;
            bool bTooManyPtz, bTooManyFixed, bTooManyRecord, bTooManyCameras;
            string sFolder = new string(m_pInstalledPath) + "\\Captions";
            string sMsg = null;

            // License counts are fetched from the server on each call and set on the validator
            // before the check, together with the camera limit from RefreshServerDetails.
            Module1.SyncLicenseInfo(m_pSystemConnection, &oLicenseInfo);
            Module1.SetLicenseLimits(pValidator, oLicenseInfo.nLicensePtz, oLicenseInfo.nLicenseFixed, oLicenseInfo.nLicenseRecord, m_nConfigurableCamCount);
            if (Module1.CheckLicenses(pValidator, m_pConfigTemp, &bTooManyPtz, &bTooManyFixed, &bTooManyRecord, &bTooManyCameras) == true)
                return null;
            // The flags are read only when CheckLicenses fails, and the order decides which
            // message is used: if both the PTZ and recording limits are exceeded, only the PTZ
            // message is returned.
            if (bTooManyPtz == true)
                Module1.ReadIniString(ref sMsg, "MESSAGES", "MSG_TOO_MANY_PTZ", "The licence does not allow this many PTZ cameras.", sFolder, "General.ini");
            else if (bTooManyFixed == true)
                Module1.ReadIniString(ref sMsg, "MESSAGES", "MSG_TOO_MANY_FIXED", "The licence does not allow this many fixed cameras.", sFolder, "General.ini");
            else if (bTooManyRecord == true)
                Module1.ReadIniString(ref sMsg, "MESSAGES", "MSG_TOO_MANY_RECORD", "The licence does not allow this many recording cameras.", sFolder, "General.ini");
            else
                Module1.ReadIniString(ref sMsg, "MESSAGES", "MSG_TOO_MANY_CAMERAS", "The licence does not allow this many cameras.", sFolder, "General.ini");
            return sMsg;
        }

        //=============================================================================
        private unsafe void UpdatingThread(object oParam)
        {
            // This local makes a lost connection reported once per run of the thread; a new
            // StartUpdating begins with it false again.
            bool bConnectionLost = false;

            while (m_bThreadStop == false)
            {
                UpdatingExecute();

                // The flags come from SystemNotifyCallback; a lost link is reported once.
                if (m_bAccessLost == true)
                {
                    // The flag is cleared before the event is posted, so a notify that arrives
                    // while it is handled is picked up on the next pass.
                    m_bAccessLost = false;
                    ExecuteConfigAccessLost(new GarneNix.SimpleEventArgs(0, 0), true);
                }
                // m_bConnectionOpened is checked so that a session that was never opened, or was
                // closed through CloseConnection, is not reported as lost.
                if (bConnectionLost == false && m_bConnectionOpened == true && Module1.IsConnected(m_pSystemConnection) == false)
                {
                    bConnectionLost = true;
                    ExecuteConnectionLost(new GarneNix.SimpleEventArgs(0, 0), true);
                }
                if (m_bStreamProfilesReceived == true)
                {
                    m_bStreamProfilesReceived = false;
                    ExecuteStreamProfilesReceived(new GarneNix.SimpleEventArgs(0, 0), true);
                }
                // Events are therefore seen up to about 100 ms after their flags are set, plus the
                // time UpdatingExecute takes.
                Thread.Sleep(100);
            }
        }

        //=============================================================================
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShowMessageBox(string sTitle, string sDescription, int nIcon)
        {
            // Shown treats a true result for an MB_QUESTION box as the user's yes.
            return global::GalraRo.MsgBox.ShowModal(sTitle, sDescription, nIcon, m_bEmbeddedMode);
        }

        //=============================================================================
        protected void ShowWaitCursor()
        {
            // Sets both the form's Cursor and UseWaitCursor; HideWaitCursor undoes them in reverse
            // order.
            Cursor = Cursors.WaitCursor;
            UseWaitCursor = true;
        }

        //=============================================================================
        protected void HideWaitCursor()
        {
            UseWaitCursor = false;
            Cursor = Cursors.Default;
        }

        //=============================================================================
        private void CDorrezoConfigForm_Load(object sender, EventArgs e)
        {
            // The installed path is known only now, after SetInstalledPath.
            LoadGlobalOemSkin();

            // The loading form is null after Cleanup, so it is checked before use.
            if (m_pLoadingForm != null)
            {
                ((ValroZo.LoadingForm)m_pLoadingForm).SetDesc(m_sMsgLoadingConfig2);
                m_pLoadingForm.Text = m_sMsgLoadingConfig1;
                m_pLoadingForm.Show();
                m_pLoadingForm.Refresh();
            }
        }

        //=============================================================================
        unsafe private void CDorrezoConfigForm_Shown(object sender, EventArgs e)
        {
            // The designer never connects.
            if (DesignMode == false)
            {
                Refresh();

                Activate();

                // The first attempt uses the force and wizard flags stored by SetConnectionInfo.
                m_nConnectionResult = OpenConnection(m_bForceAccess, m_bWizardMode);
                if (m_nConnectionResult == EErr.VSTERR_OTHER_CLIENT)
                {
                    // When another client holds config access, the loading form is hidden and
                    // TopMost dropped before the question is asked.
                    HideLoadingForm();

                    Activate();
                    TopMost = false;

                    if (ShowMessageBox(m_sMsgConfigInUse1, m_sMsgConfigInUse2, (int)MessageBoxType.MB_QUESTION) == true)
                    {
                        if (m_pLoadingForm != null)
                        {
                            m_pLoadingForm.Show();
                            m_pLoadingForm.Refresh();
                        }
                        // The forced attempt's result goes through the same checks below, so a
                        // second failure still shows its error and closes the form.
                        m_nConnectionResult = OpenConnection(true, m_bWizardMode);
                    }
                    else
                    {
                        // When the user declines, the form closes with no error message and
                        // ShowDialog reports VSTERR_NONE.
                        m_nConnectionResult = EErr.VSTERR_NONE;
                        Close();
                        return;
                    }
                }

                if (m_nConnectionResult == EErr.VSTERR_NONE)
                {
                    // The hook's result replaces the connection result, so a failure in the
                    // derived form is reported like a connection error.
                    EErr nConnectionResult = OnFormOpened(EErr.VSTERR_NONE);
                    m_nConnectionResult = nConnectionResult;
                    if (nConnectionResult == EErr.VSTERR_NONE)
                    {
                        // Hiding is queued with BeginInvoke, so it runs after this handler has
                        // returned.
                        BeginInvoke(new MethodInvoker(HideLoadingForm));

                        Activate();
                        TopMost = false;

                        return;
                    }
                }

                // Every failure ends here: the loading form is hidden, the message for the code is
                // shown and the form closes, which triggers FormClosed's cleanup.
                HideLoadingForm();

                Activate();
                TopMost = false;

                ShowMessageError(m_nConnectionResult);
                Close();
            }
        }

        //=============================================================================
        private void CDorrezoConfigForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Cleanup calls CloseConnection again; by then nothing is open, so the second call
            // only resets state, or returns at once if the buffers are already freed.
            CloseConnection();
            Cleanup();
        }

        //=============================================================================
        unsafe private void HideLoadingForm()
        {
            if (m_pLoadingForm != null)
            {
                // After hiding, this form's window is brought to the foreground through Win32;
                // reading Handle means this must run on the UI thread.
                m_pLoadingForm.Hide();
            }

            IntPtr hwndDorrezoConfigForm = Handle;

            Module1.SetForegroundWindow((HWND__*)hwndDorrezoConfigForm.ToPointer());
        }

        //=============================================================================
        unsafe private void LoadGlobalOemSkin()
        {
            string sFileName;

            // Each caption is read from the MESSAGES section of Global.ini in the Captions folder
            // under the installed path, with the English text as the default value.
            sFileName = new string(m_pInstalledPath) + "\\Captions";

            Module1.ReadIniString(ref m_sMsgAccessLost1, "MESSAGES", "MSG_ACCESS_LOST_1", "Access Lost", sFileName, "Global.ini");
            Module1.ReadIniString(ref m_sMsgAccessLost2, "MESSAGES", "MSG_ACCESS_LOST_2", "You were disconnected from the configuration of the server by another user.", sFileName, "Global.ini");
            Module1.ReadIniString(ref m_sMsgConnectionLost1, "MESSAGES", "MSG_CONNECTION_LOST_1", "Connection Lost", sFileName, "Global.ini");
            Module1.ReadIniString(ref m_sMsgConnectionLost2, "MESSAGES", "MSG_CONNECTION_LOST_2", "The connection with the server has been lost.", sFileName, "Global.ini");
            Module1.ReadIniString(ref m_sMsgConnectionFailed1, "MESSAGES", "MSG_CONNECTION_FAILED_1", "Connection Failed", sFileName, "Global.ini");
            Module1.ReadIniString(ref m_sMsgConnectionFailed2, "MESSAGES", "MSG_CONNECTION_FAILED_2", "The connection with the server failed.", sFileName, "Global.ini");
            Module1.ReadIniString(ref m_sMsgLoadingConfig1, "MESSAGES", "MSG_LOADING_CONFIG_1", "Loading", sFileName, "Global.ini");
            Module1.ReadIniString(ref m_sMsgLoadingConfig2, "MESSAGES", "MSG_LOADING_CONFIG_2", "Connecting, Please Wait...", sFileName, "Global.ini");
            Module1.ReadIniString(ref m_sMsgSavingFailed1, "MESSAGES", "MSG_SAVING_FAILED_1", "Saving Failed", sFileName, "Global.ini");
            Module1.ReadIniString(ref m_sMsgSavingFailed2, "MESSAGES", "MSG_SAVING_FAILED_2", "The system failed to save the configuration.", sFileName, "Global.ini");
            Module1.ReadIniString(ref m_sMsgConfigInUse1, "MESSAGES", "MSG_CONFIG_IN_USE_1", "Configuration in use", sFileName, "Global.ini");
            Module1.ReadIniString(ref m_sMsgConfigInUse2, "MESSAGES", "MSG_CONFIG_IN_USE_2", "Another user is currently configuring the system. Do you want to disconnect him?", sFileName, "Global.ini");
            Module1.ReadIniString(ref m_sMsgInvalidBridgeCam1, "MESSAGES", "MSG_INVALID_BRIDGE_CAM_1", "Cannot Configure Bridges", sFileName, "Global.ini");
            Module1.ReadIniString(ref m_sMsgInvalidBridgeCam2, "MESSAGES", "MSG_INVALID_BRIDGE_CAM_2", "You need at least one fixed and one PTZ camera to define bridges.", sFileName, "Global.ini");
            Module1.ReadIniString(ref m_sMsgInvalidUsername, "MESSAGES", "MSG_INVALID_USERNAME", "The specified username is invalid.", sFileName, "Global.ini");
            Module1.ReadIniString(ref m_sMsgInvalidPassword, "MESSAGES", "MSG_INVALID_PASSWORD", "The specified password is invalid.", sFileName, "Global.ini");
            Module1.ReadIniString(ref m_sMsgInvalidDialog, "MESSAGES", "MSG_INVALID_DIALOG", "The requested configuration dialog is invalid.", sFileName, "Global.ini");
            Module1.ReadIniString(ref m_sMsgWrongVersion, "MESSAGES", "MSG_WRONG_VERSION", "Wrong Version", sFileName, "Global.ini");
            Module1.ReadIniString(ref m_sMsgUnknownError, "MESSAGES", "MSG_UNKNOWN_ERROR", "Unknown Error", sFileName, "Global.ini");
            Module1.ReadIniString(ref m_sMsgConnecting, "MESSAGES", "MSG_CONNECTING", "Connecting...", sFileName, "Global.ini");
            Module1.ReadIniString(ref m_sMsgUnsupportedFormat, "MESSAGES", "MSG_UNSUPPORTED_FORMAT", "Unsupported Video Format", sFileName, "Global.ini");

            // The OEM globals are loaded from the same installed path, so SetInstalledPath must
            // have been called first.
            DorrezoTools.COemGlobal.Load(new string(m_pInstalledPath));
        }

        //=============================================================================
        private void ShowMessageError(EErr nConnectionResult)
        {
            string sDescription;
            // The title is always the connection-failed caption, except for the bridge-camera
            // case. For example, VSTERR_TIMEOUT shows "Connection Failed" with "The connection
            // with the server failed.", and any code not listed shows the unknown-error text.
            string sTitle = m_sMsgConnectionFailed1;

            switch (nConnectionResult)
            {
                case EErr.VSTERR_INVALID_USER:
                    sDescription = m_sMsgInvalidUsername;
                    break;
                case EErr.VSTERR_INVALID_PASSWORD:
                    sDescription = m_sMsgInvalidPassword;
                    break;
                case EErr.VSTERR_OTHER_CLIENT:
                    sDescription = m_sMsgConfigInUse1;
                    break;
                case EErr.VSTERR_INVALID_DIALOG:
                    sDescription = m_sMsgInvalidDialog;
                    break;
                case EErr.VSTERR_SERVER_NOT_COMPATIBLE:
                    sDescription = m_sMsgWrongVersion;
                    break;
                case EErr.VSTERR_INVALID_ADD_PTZ_CAM:
                    sDescription = m_sMsgInvalidBridgeCam2;
                    sTitle = m_sMsgInvalidBridgeCam1;
                    break;
                case EErr.VSTERR_TIMEOUT:
                    sDescription = m_sMsgConnectionFailed2;
                    break;
                default:
                    sDescription = m_sMsgUnknownError;
                    break;
            }

            ShowMessageBox(sTitle, sDescription, (int)MessageBoxType.MB_WARNING);
        }

        //=============================================================================
        public unsafe void SystemNotifyCallback(ENotify nNotifyType, UInt32 nNotifySubType)
        {
            // This only sets flags, which the updating thread acts on while it runs; other notify
            // types are ignored.
            switch (nNotifyType)
            {
                case ENotify.NOTIFY_ACCESS_LOST:
                    m_bAccessLost = true;
                    break;
                case ENotify.NOTIFY_STREAM_PROFILES:
                    m_bStreamProfilesReceived = true;
                    break;
            }
        }

        //=============================================================================
        public void ExecuteConfigAccessLost(GarneNix.SimpleEventArgs e, [MarshalAs(UnmanagedType.U1)] bool bMustInvoke)
        {
            // With bMustInvoke true, the method posts itself to the UI thread with false, so
            // OnConfigAccessLost always runs on the UI thread; the call returns without waiting.
            if (bMustInvoke == true)
            {
                object[] pParams = new object[2];

                pParams[0] = e;
                pParams[1] = false;
                this.BeginInvoke(new ExecuteConfigAccessLostDelegate(ExecuteConfigAccessLost), pParams);
            }
            else
            {
                OnConfigAccessLost();
            }
        }

        //=============================================================================
        public void ExecuteConnectionLost(GarneNix.SimpleEventArgs e, [MarshalAs(UnmanagedType.U1)] bool bMustInvoke)
        {
            // Uses the same repost to the UI thread, so OnConnectionLost runs there.
            if (bMustInvoke == true)
            {
                object[] pParams = new object[2];

                pParams[0] = e;
                pParams[1] = false;
                this.BeginInvoke(new ExecuteConnectionLostDelegate(ExecuteConnectionLost), pParams);
            }
            else
            {
                OnConnectionLost();
            }
        }

        //=============================================================================
        public unsafe void ExecuteStreamProfilesReceived(GarneNix.SimpleEventArgs e, [MarshalAs(UnmanagedType.U1)] bool bMustInvoke)
        {
            // After the repost, the profiles are read from the connection on the UI thread itself.
            if (bMustInvoke == true)
            {
                object[] pParams = new object[2];

                pParams[0] = e;
                pParams[1] = false;
                this.BeginInvoke(new ExecuteStreamProfilesReceivedDelegate(ExecuteStreamProfilesReceived), pParams);
            }
            else
            {
                stStreamProfilesDesc oProfiles;
                string[] sDescArray;
                int i;

                // If GetStreamProfiles fails, the hook is not called. Each description sits in a
                // 256-byte slot of szDesc; for example, profile 2 starts at byte 512.
                if (Module1.GetStreamProfiles(m_pSystemConnection, &oProfiles) == true)
                {
                    sDescArray = new string[oProfiles.nCount];
                    for (i = 0; i < oProfiles.nCount; ++i)
                    {
                        sDescArray[i] = new string(oProfiles.szDesc + i * 256);
                    }
                    OnStreamProfilesReceived(oProfiles.nCount, sDescArray);
                }
            }
        }

        //=============================================================================
        protected virtual unsafe void Cleanup()
        {
            // A derived form may clean up while closing, before FormClosed: the session is closed here
            // too, so it is released before the buffers.
            StopUpdating();
            CloseConnection();

            // Running Cleanup again is harmless: each pointer is freed only if it is not null and
            // is nulled afterwards.
            if (m_pLoadingForm != null)
            {
                m_pLoadingForm.Dispose();
                m_pLoadingForm = null;
            }
            if (m_pCallbackHelper != null)
            {
                // The callback target is released before the helper's memory is freed.
                Module1.ReleaseConfigForm((ConfigFormRoot*)m_pCallbackHelper);
                Marshal.FreeHGlobal((IntPtr)m_pCallbackHelper);
                m_pCallbackHelper = null;
            }
            if (m_pConfigTemp != null)
            {
                Marshal.FreeHGlobal((IntPtr)m_pConfigTemp);
                m_pConfigTemp = null;
            }
            if (m_pSystemConnection != null)
            {
                Marshal.FreeHGlobal((IntPtr)m_pSystemConnection);
                m_pSystemConnection = null;
            }
            if (m_pUserPermissionManager != null)
            {
                Marshal.FreeHGlobal((IntPtr)m_pUserPermissionManager);
                m_pUserPermissionManager = null;
            }
            if (m_pServerInfo != null)
            {
                Marshal.FreeHGlobal((IntPtr)m_pServerInfo);
                m_pServerInfo = null;
            }
            // The six string buffers are allocated together in the constructor, so m_pAddress
            // alone decides whether all of them are freed.
            if (m_pAddress != null)
            {
                Marshal.FreeHGlobal((IntPtr)m_pAddress);
                Marshal.FreeHGlobal((IntPtr)m_pUsername);
                Marshal.FreeHGlobal((IntPtr)m_pPassword);
                Marshal.FreeHGlobal((IntPtr)m_pInstalledPath);
                Marshal.FreeHGlobal((IntPtr)m_pConfigFileName);
                Marshal.FreeHGlobal((IntPtr)m_pCamPackVersion);
                m_pAddress = null;
                m_pUsername = null;
                m_pPassword = null;
                m_pInstalledPath = null;
                m_pConfigFileName = null;
                m_pCamPackVersion = null;
            }
        }

        //=============================================================================
        private void DestroyManaged()
        {
            // This path and DestroyUnmanaged both run Cleanup, which copes with a form already
            // cleaned up by FormClosed.
            Cleanup();
        }

        //=============================================================================
        private void DestroyUnmanaged()
        {
            Cleanup();
        }

        //=============================================================================
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
        {
            // base.Dispose runs in finally, so the form is still disposed if Cleanup throws.
            try
            {
                if (bDisposing == true)
                {
                    DestroyManaged();
                }
                else
                {
                    DestroyUnmanaged();
                }
            }
            finally
            {
                base.Dispose(bDisposing);
            }
        }

        #endregion
    }
}
