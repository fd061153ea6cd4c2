/*
 * Edits a server's system configuration through one SystemDlg control. On each opening,
 * OnFormOpened refreshes the licence and server details and snapshots m_pConfigTemp. It then loads
 * licence, network, e-mail and FTP data into unmanaged buffers and calls FillGUI to copy the
 * configuration blocks into the dialog. Sub-forms for users, passwords, e-mail, FTP and activation
 * edit working records held by this form. RefreshFromGUI writes the dialog and those records back
 * into m_pConfigTemp before an accept saves it to the server or an export writes it to a file. An
 * import loads a file into a separate configuration object, asks for its administrator password,
 * copies it over m_pConfigTemp and refills the dialog. The buffers are allocated in the
 * constructor and released once by Cleanup, from the second closing pass or from Dispose.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ValvoLia;
using ValroZo;

/////////////////////////////////////////////////////////////////////////////
// SYSTEM FORM
////////////////////////////////////////////////////////////////////////////
namespace ValroZo
{
	public partial class SystemForm : CVstConfigForm
	{
        /// <summary>
        /// The single child control that holds every field, list and button; the form reads and
        /// writes it only through its properties and methods.
        /// </summary>
        private DialogInterface.SystemDlg systemDlg1;
        private System.ComponentModel.Container components = null; 

        /// <summary>
        /// Set by the first close request, so the reposted Close passes through to StopUpdating and
        /// Cleanup.
        /// </summary>
        private bool              m_bClosing;
        /// <summary>
        /// The modal sub-form on screen, if any: set just before its ShowDialog and cleared just
        /// after, so a lost connection or lost access can close it.
        /// </summary>
        private System.Windows.Forms.Form  m_pSubForm;
		/// <summary>
		/// Not null only while the licence settings handler has the activation form open.
		/// </summary>
		private ActivationForm	m_pActivationForm;

        /// <summary>
        /// Unmanaged buffers allocated in the constructor and released in Cleanup; m_pLicenseInfo
        /// also marks whether that release has already happened.
        /// </summary>
        unsafe private stLicenseInfo *        m_pLicenseInfo;
        unsafe private stRegInfo *            m_pRegInfo;
        /// <summary>
        /// Working copies of the e-mail and FTP settings. They are loaded from m_pConfigTemp on
        /// opening and after an import, replaced when their sub-form is accepted, and written back
        /// by RefreshFromGUI.
        /// </summary>
        unsafe private stCfgFileEmailSettings*m_pEmailSettingsTemp;
        unsafe private stCfgFileFtpSettings * m_pFtpSettingsTemp;
        /// <summary>
        /// Row i of this list is the account shown in row i of the dialog's user list; every add,
        /// replace and remove touches both at the same index.
        /// </summary>
        unsafe private CLinkedList *          m_pUserAccountList;
        /// <summary>
        /// Scratch record shared by FillGUI, RefreshFromGUI, the user handlers and import; its
        /// contents mean something only right after the step that fills it.
        /// </summary>
        unsafe private stCfgFileUserAccount * m_pUserAccountTemp;
        /// <summary>
        /// Points into the base form's buffer and is not owned here: Cleanup sets it to null
        /// without freeing it.
        /// </summary>
        unsafe private sbyte *                m_pCamPackVersion;
        /// <summary>
        /// Passed with m_pNetworkSettings to SaveConfigToServer when the user accepts.
        /// </summary>
        private bool				m_bSaveNetworkSettings;
        /// <summary>
        /// Filled by SyncNetworkSettings in OnFormOpened.
        /// </summary>
        unsafe private stNetworkSettings *    m_pNetworkSettings;
        /// <summary>
        /// Read by both ShowDialog overrides once the form has closed.
        /// </summary>
        private bool				m_bSelectedWizard;

		/// <summary>
		/// Captions and messages read by LoadOemSkin from System.ini, each with an English default
		/// when the key is absent.
		/// </summary>
		private string	m_sMsgRemoveRefused1;
		private string	m_sMsgRemoveRefused2;
		private string	m_sMsgRemoveLicenseConfirm1;
		private string	m_sMsgRemoveLicenseConfirm2;
		private string	m_sMsgRemoveLicenseFailed1;
		private string	m_sMsgRemoveLicenseFailed2;
		private string	m_sMsgOldActivation1;
		private string	m_sMsgOldActivation2;
		private string	m_sMsgImportPassword;
		private string	m_sMsgImportFailed;
		private string	m_sMsgImportFailed2;
		private string	m_sMsgImportFailed3;
		private string	m_sMsgImportSucceed;
		private string	m_sMsgImportSucceed2;
		private string	m_sMsgExportFailed;
		private string	m_sMsgExportFailed2;
 		private string	m_sMsgExportSucceed;
		private string	m_sMsgExportSucceed2;
        
        /// <summary>
        /// Copy of m_pConfigTemp taken on each opening before FillGUI. It is created by
        /// CreateConfigServerSystem and released in Cleanup by ConfigServerSystemClear and then
        /// FreeHGlobal.
        /// </summary>
        unsafe private CConfigServerSystem * m_pConfigTempOriginal;

		////////////////////////////////////////////////////////////////////////
		unsafe public SystemForm ()
		{
			// Must come first: systemDlg1 is created inside it and used on the next lines.
			InitializeComponent ();

			// In embedded mode the form has no control box, and the dialog is told about the same
			// mode.
			ControlBox = !m_bEmbeddedMode;
			systemDlg1.EmbeddedMode = m_bEmbeddedMode;

			// Each block starts zeroed, and Cleanup later releases it with Marshal.FreeHGlobal.
			m_pLicenseInfo = (stLicenseInfo*)Module1.AllocateZeroed (sizeof (stLicenseInfo));
			m_pRegInfo = (stRegInfo*)Module1.AllocateZeroed (sizeof (stRegInfo));
			m_pEmailSettingsTemp = (stCfgFileEmailSettings*)Module1.AllocateZeroed (sizeof (stCfgFileEmailSettings));
			m_pFtpSettingsTemp = (stCfgFileFtpSettings*)Module1.AllocateZeroed (sizeof (stCfgFileFtpSettings));
			m_pUserAccountList = (CLinkedList*)Module1.AllocateZeroed (sizeof (CLinkedList));
			// The element size is set before any add, get or replace, since every list call in
			// this form moves whole stCfgFileUserAccount records.
			Module1.LinkedListSetElemSize (m_pUserAccountList, sizeof (stCfgFileUserAccount));
			m_pUserAccountTemp = (stCfgFileUserAccount*)Module1.AllocateZeroed (sizeof (stCfgFileUserAccount));
			m_pNetworkSettings = (stNetworkSettings*)Module1.AllocateZeroed (sizeof (stNetworkSettings));
			m_pConfigTempOriginal = Module1.CreateConfigServerSystem ();
			// The base form's buffer, filled by RefreshServerDetails.
			m_pCamPackVersion = base.m_pCamPackVersion;
		}

		////////////////////////////////////////////////////////////////////////
		unsafe private void Cleanup ()
		{
			// A null licence buffer means everything below has already been released, so a second
			// call (FormClosing, then Dispose) frees nothing twice.
			if (m_pLicenseInfo == null)
			{
				return;
			}
			Marshal.FreeHGlobal ((IntPtr)m_pLicenseInfo);
			Marshal.FreeHGlobal ((IntPtr)m_pRegInfo);
			Marshal.FreeHGlobal ((IntPtr)m_pEmailSettingsTemp);
			Marshal.FreeHGlobal ((IntPtr)m_pFtpSettingsTemp);
			// The list is cleared before its own block is freed; the configuration object below
			// follows the same order.
			Module1.LinkedListClear (m_pUserAccountList);
			Marshal.FreeHGlobal ((IntPtr)m_pUserAccountList);
			Marshal.FreeHGlobal ((IntPtr)m_pUserAccountTemp);
			Marshal.FreeHGlobal ((IntPtr)m_pNetworkSettings);
			Module1.ConfigServerSystemClear (m_pConfigTempOriginal);
			Marshal.FreeHGlobal ((IntPtr)m_pConfigTempOriginal);
			m_pLicenseInfo = null;
			m_pRegInfo = null;
			m_pEmailSettingsTemp = null;
			m_pFtpSettingsTemp = null;
			m_pUserAccountList = null;
			m_pUserAccountTemp = null;
			m_pNetworkSettings = null;
			m_pConfigTempOriginal = null;
			// Only set to null: the buffer belongs to the base form.
			m_pCamPackVersion = null;
		}

		////////////////////////////////////////////////////////////////////////
		// Advanced options in stCfgFileAdvancedSettings: switches in aOption, numbers in aValue.
		const int OPT_IGNORE_HIKVISION = 0, OPT_ONVIF_SHARE_PTZ_PRESETS = 1, OPT_ONVIF_OBJ_STREAM_TOPMOST = 2,
			OPT_ONVIF_MOTION_OBJECTS = 3, OPT_ONVIF_MOTION_PERSON = 4, OPT_ONVIF_MOTION_VEHICULE = 5, OPT_ONVIF_MOTION_OTHER = 6,
			OPT_MILESTONE = 7, OPT_GENETEC = 8, OPT_EXACQVISION = 9;
		/// <summary>
		/// Indexes into aValue, the numeric part of the advanced settings, kept apart from the
		/// aOption switch indexes above.
		/// </summary>
		const int VAL_MILESTONE_PORT = 0, VAL_MILESTONE_MIP_PORT = 1, VAL_GENETEC_PORT = 2, VAL_EXACQVISION_PORT = 3,
			VAL_EXACQVISION_ONETRACK_ID = 4;
		/// <summary>
		/// ALARM_DEVICE_COUNT caps the devices read and written. STRING_SIZE and COORDINATE_SIZE
		/// are the byte limits given to CopyStringAnsi for the fixed text fields.
		/// </summary>
		const int ALARM_DEVICE_COUNT = 4, ALARM_PIN_COUNT = stCfgFileAlarmSettings.PIN_COUNT, ALARM_NAME_SIZE = stCfgFileAlarmSettings.NAME_SIZE, STRING_SIZE = 256, COORDINATE_SIZE = 32;

		////////////////////////////////////////////////////////////////////////
		// The ports of the configuration being edited (an imported one brings its own); those
		// read at connection where it holds none.
		unsafe private stCfgFileDvrSettings ServerPorts ()
		{
			stCfgFileDvrSettings oDvr = new stCfgFileDvrSettings ();

			// The result starts default-constructed, so any DVR fields other than these four ports
			// stay zero when the block is absent.
			if (!Module1.ConfigServerSystemGetDvrSettings (m_pConfigTemp, &oDvr))
			{
				oDvr.nControlPort = m_nControlPort;
				oDvr.nStreamPort = m_nStreamPort;
				oDvr.nRtspPort = m_nRtspPort;
				oDvr.nHttpPort = m_nHttpPort;
			}
			// FillGUI shows only the control and stream ports from this; RefreshFromGUI takes the
			// RTSP and HTTP ports from it and writes them back unchanged.
			return oDvr;
		}

		////////////////////////////////////////////////////////////////////////
		unsafe private void FillGUI ()
		{
			stCfgFileStreamingSettings oStreaming;
			stCfgFileAdvancedSettings oAdvanced;
			stCfgFileGeolocationSettings oGeolocation;
			stCfgFileAlarmSettings oAlarm;
			BriveVan.stAlarmDevice oDevice = new BriveVan.stAlarmDevice ();
			stCfgFileAlarmDevice* pDevice;
			// The ports are set on every fill, even when the configuration holds no DVR block,
			// unlike the blocks below.
			stCfgFileDvrSettings oDvr = ServerPorts ();
			stCfgFileVideoSource oSource;
			stCfgFileCommunication oComm;
			ECamType eCamType;
			ECamLicense eLicense;
			bool bThermal;
			int i;

			systemDlg1.ControlPort = (ushort)oDvr.nControlPort;
			systemDlg1.StreamPort = (ushort)oDvr.nStreamPort;

			// Absent blocks leave the dialog's defaults; a bandwidth of 0 means unlimited.
			if (Module1.ConfigServerSystemGetStreamingSettings (m_pConfigTemp, &oStreaming))
			{
				systemDlg1.VideoCodec = oStreaming.nTransmission;
				// When nBandwidth is 0, BandwidthValue is left alone (600 as designed on a first
				// fill), so clearing the unlimited box offers that number again.
				systemDlg1.BandwidthUnlimited = (oStreaming.nBandwidth == 0);
				if (oStreaming.nBandwidth != 0)
				{
					systemDlg1.BandwidthValue = oStreaming.nBandwidth;
				}
			}

			if (Module1.ConfigServerSystemGetAdvancedSettings (m_pConfigTemp, &oAdvanced))
			{
				// Each switch is one byte in aOption; any nonzero value means on, matching the 1
				// or 0 RefreshFromGUI writes.
				systemDlg1.IgnoreHikvision = oAdvanced.aOption[OPT_IGNORE_HIKVISION] != 0;
				systemDlg1.OnvifSharePtzPresets = oAdvanced.aOption[OPT_ONVIF_SHARE_PTZ_PRESETS] != 0;
				systemDlg1.OnvifObjStreamTopmost = oAdvanced.aOption[OPT_ONVIF_OBJ_STREAM_TOPMOST] != 0;
				systemDlg1.OnvifSendMotionOnObjects = oAdvanced.aOption[OPT_ONVIF_MOTION_OBJECTS] != 0;
				systemDlg1.OnvifSendMotionOnPerson = oAdvanced.aOption[OPT_ONVIF_MOTION_PERSON] != 0;
				systemDlg1.OnvifSendMotionOnVehicule = oAdvanced.aOption[OPT_ONVIF_MOTION_VEHICULE] != 0;
				systemDlg1.OnvifSendMotionOnOther = oAdvanced.aOption[OPT_ONVIF_MOTION_OTHER] != 0;
				systemDlg1.MilestoneBridgeEnabled = oAdvanced.aOption[OPT_MILESTONE] != 0;
				systemDlg1.GenetecBridgeEnabled = oAdvanced.aOption[OPT_GENETEC] != 0;
				systemDlg1.ExacqVisionBridgeEnabled = oAdvanced.aOption[OPT_EXACQVISION] != 0;
				systemDlg1.MilestonePort = oAdvanced.aValue[VAL_MILESTONE_PORT];
				systemDlg1.MilestoneMipPort = oAdvanced.aValue[VAL_MILESTONE_MIP_PORT];
				systemDlg1.GenetecPort = oAdvanced.aValue[VAL_GENETEC_PORT];
				systemDlg1.ExacqVisionPort = oAdvanced.aValue[VAL_EXACQVISION_PORT];
				systemDlg1.ExacqVisionOneTrackId = oAdvanced.aValue[VAL_EXACQVISION_ONETRACK_ID];
				// new string (sbyte*) reads the fixed ANSI field up to its first zero byte.
				systemDlg1.MilestoneAddr = new string (oAdvanced.szMilestoneAddress);
				systemDlg1.MilestoneMipPassword = new string (oAdvanced.szMilestoneMipPassword);
				systemDlg1.GenetecAddr = new string (oAdvanced.szGenetecAddress);
				systemDlg1.GenetecUsername = new string (oAdvanced.szGenetecUsername);
				systemDlg1.GenetecPassword = new string (oAdvanced.szGenetecPassword);
				systemDlg1.ExacqVisionAddr = new string (oAdvanced.szExacqVisionAddress);
				systemDlg1.ExacqVisionUsername = new string (oAdvanced.szExacqVisionUsername);
				systemDlg1.ExacqVisionPassword = new string (oAdvanced.szExacqVisionPassword);
			}

			// Geolocation: bEnable tells typed-in coordinates from a picked city.
			if (Module1.ConfigServerSystemGetGeolocationSettings (m_pConfigTemp, &oGeolocation))
			{
				systemDlg1.SetCoordinates (oGeolocation.bEnable != 0, new string (oGeolocation.szLatitude), new string (oGeolocation.szLongitude));
			}

			if (Module1.ConfigServerSystemGetAlarmSettings (m_pConfigTemp, &oAlarm))
			{
				// Bounded by both the constant and the stored count. With nDeviceCount 2, devices
				// 0 and 1 are set, and devices 2 and 3 keep what the dialog already shows.
				for (i = 0; i < ALARM_DEVICE_COUNT && i < oAlarm.nDeviceCount; i++)
				{
					// aDevice is a fixed buffer; casting it to the device struct and adding i
					// gives the i-th device record.
					pDevice = (stCfgFileAlarmDevice*)oAlarm.aDevice + i;
					// The dialog's current device is read first, so any stAlarmDevice fields not
					// assigned below keep their values.
					systemDlg1.GetAlarmDevice (i, ref oDevice);
					oDevice.AlarmDevice = pDevice->nDeviceType;
					oDevice.ComPort = pDevice->nComPort;
					oDevice.DeviceId = pDevice->nAddress;
					oDevice.DeviceModel = pDevice->nModel;
					oDevice.NetworkAddress = new string (pDevice->szNetworkAddress);
					oDevice.NetworkPort = pDevice->nNetworkPort;
					oDevice.NetworkUsername = new string (pDevice->szNetworkUsername);
					oDevice.NetworkPassword = new string (pDevice->szNetworkPassword);
					oDevice.AdvantechModel = pDevice->nAdvantechModel;
					oDevice.AdvantechAddress = new string (pDevice->szAdvantechAddress);
					oDevice.AdvantechPort = pDevice->nAdvantechPort;
					systemDlg1.SetAlarmDevice (i, oDevice);
				}
				for (i = 0; i < ALARM_PIN_COUNT; i++)
				{
					// All pin names share one buffer at ALARM_NAME_SIZE bytes per pin, so pin i's
					// name starts i * ALARM_NAME_SIZE bytes in; RefreshFromGUI uses the same
					// offsets.
					systemDlg1.SetAlarmInputName (i, new string (oAlarm.szInputName + i * ALARM_NAME_SIZE));
					systemDlg1.SetAlarmOutputName (i, new string (oAlarm.szOutputName + i * ALARM_NAME_SIZE));
					systemDlg1.SetAlarmInputType (i, oAlarm.aInputType[i]);
					systemDlg1.SetAlarmOutputType (i, oAlarm.aOutputType[i]);
				}
			}

			// The COM ports of the PTZ cameras driven over a serial line (analog, or a video server
			// with serial control), which the alarm devices may not take.
			for (i = 0; i < 256; i++)
			{
				// Every mark is cleared before the scan, so ports from an earlier fill, such as
				// the one before an import, do not linger.
				systemDlg1.SetInUseCamPorts (i, false);
			}
			// The camera count is asked again on each pass; each camera is checked on its own.
			for (i = 0; i < Module1.ConfigServerSystemGetCameraCount (m_pConfigTemp); i++)
			{
				// The && chain stops at the first false step, so a camera whose source,
				// communication or details cannot be read is skipped. Only source type 1, or type
				// 2 with nNetServer 1, goes on to the PTZ test.
				if (Module1.ConfigServerSystem_GetVideoSource (m_pConfigTemp, i, &oSource) &&
				    Module1.ConfigServerSystem_GetCommunication (m_pConfigTemp, i, &oComm) &&
				    (oSource.nSourceType == 1 || (oSource.nSourceType == 2 && oSource.nNetServer == 1)) &&
				    Module1.ConfigServerSystemGetCameraDetails (m_pConfigTemp, i, null, 0, &eCamType, &eLicense, &bThermal, 0) &&
				    eCamType == ECamType.CAM_TYPE_PTZ)
				{
					// nComPort is used directly as the index into the 256 port marks cleared
					// above.
					systemDlg1.SetInUseCamPorts (oComm.nComPort, true);
				}
			}

			// The accounts are kept in m_pUserAccountList, in the order of the dialog's list.
			Module1.LinkedListClear (m_pUserAccountList);
			// List and dialog are both emptied before the rebuild, so index i names the same
			// account in each.
			systemDlg1.ClearUsers ();
			for (i = 0; i < Module1.ConfigServerSystemGetUserAccountCount (m_pConfigTemp); i++)
			{
				// Each account passes through the scratch record on its way into the list and the
				// dialog row.
				Module1.ConfigServerSystemGetUserAccount (m_pConfigTemp, i, m_pUserAccountTemp);
				Module1.LinkedListAdd (m_pUserAccountList, m_pUserAccountTemp);
				systemDlg1.AddUser (new string (m_pUserAccountTemp->szUserName));
			}
		}

		////////////////////////////////////////////////////////////////////////
		unsafe private void RefreshFromGUI ()
		{
			// Each block is read first, so the parts the dialog does not show are kept.
			stCfgFileStreamingSettings oStreaming = new stCfgFileStreamingSettings ();
			// Starting from zeroed structs means that when a Get finds no block, the fields the
			// dialog does not show are written as zero.
			stCfgFileAdvancedSettings oAdvanced = new stCfgFileAdvancedSettings ();
			stCfgFileGeolocationSettings oGeolocation = new stCfgFileGeolocationSettings ();
			stCfgFileAlarmSettings oAlarm = new stCfgFileAlarmSettings ();
			BriveVan.stAlarmDevice oDevice = new BriveVan.stAlarmDevice ();
			stCfgFileAlarmDevice* pDevice;
			bool bManual = false;
			string sLatitude = "";
			string sLongitude = "";
			// RTSP and HTTP are not in the dialog, so they come from the configuration or from the
			// values read at connection.
			stCfgFileDvrSettings oDvr = ServerPorts ();
			int i;

			// Control and stream ports come from the dialog; the other two are written back as
			// ServerPorts returned them.
			Module1.ConfigServerSystem_SetServerPorts (m_pConfigTemp, systemDlg1.ControlPort, systemDlg1.StreamPort, oDvr.nRtspPort, oDvr.nHttpPort);

			Module1.ConfigServerSystemGetStreamingSettings (m_pConfigTemp, &oStreaming);
			oStreaming.nTransmission = systemDlg1.VideoCodec;
			// Unlimited is stored as bandwidth 0, the same rule FillGUI reads; otherwise the typed
			// value is stored.
			oStreaming.nBandwidth = systemDlg1.BandwidthUnlimited ? 0 : systemDlg1.BandwidthValue;
			Module1.ConfigServerSystemSetStreamingSettings (m_pConfigTemp, &oStreaming);

			Module1.ConfigServerSystemGetAdvancedSettings (m_pConfigTemp, &oAdvanced);
			// Each checkbox becomes a 1 or 0 byte in aOption.
			oAdvanced.aOption[OPT_IGNORE_HIKVISION] = (byte)(systemDlg1.IgnoreHikvision ? 1 : 0);
			oAdvanced.aOption[OPT_ONVIF_SHARE_PTZ_PRESETS] = (byte)(systemDlg1.OnvifSharePtzPresets ? 1 : 0);
			oAdvanced.aOption[OPT_ONVIF_OBJ_STREAM_TOPMOST] = (byte)(systemDlg1.OnvifObjStreamTopmost ? 1 : 0);
			oAdvanced.aOption[OPT_ONVIF_MOTION_OBJECTS] = (byte)(systemDlg1.OnvifSendMotionOnObjects ? 1 : 0);
			oAdvanced.aOption[OPT_ONVIF_MOTION_PERSON] = (byte)(systemDlg1.OnvifSendMotionOnPerson ? 1 : 0);
			oAdvanced.aOption[OPT_ONVIF_MOTION_VEHICULE] = (byte)(systemDlg1.OnvifSendMotionOnVehicule ? 1 : 0);
			oAdvanced.aOption[OPT_ONVIF_MOTION_OTHER] = (byte)(systemDlg1.OnvifSendMotionOnOther ? 1 : 0);
			oAdvanced.aOption[OPT_MILESTONE] = (byte)(systemDlg1.MilestoneBridgeEnabled ? 1 : 0);
			oAdvanced.aOption[OPT_GENETEC] = (byte)(systemDlg1.GenetecBridgeEnabled ? 1 : 0);
			oAdvanced.aOption[OPT_EXACQVISION] = (byte)(systemDlg1.ExacqVisionBridgeEnabled ? 1 : 0);
			oAdvanced.aValue[VAL_MILESTONE_PORT] = systemDlg1.MilestonePort;
			oAdvanced.aValue[VAL_MILESTONE_MIP_PORT] = systemDlg1.MilestoneMipPort;
			oAdvanced.aValue[VAL_GENETEC_PORT] = systemDlg1.GenetecPort;
			oAdvanced.aValue[VAL_EXACQVISION_PORT] = systemDlg1.ExacqVisionPort;
			oAdvanced.aValue[VAL_EXACQVISION_ONETRACK_ID] = systemDlg1.ExacqVisionOneTrackId;
			// Each text is copied as ANSI into its fixed field, up to STRING_SIZE bytes.
			Module1.CopyStringAnsi (oAdvanced.szMilestoneAddress, STRING_SIZE, systemDlg1.MilestoneAddr);
			Module1.CopyStringAnsi (oAdvanced.szMilestoneMipPassword, STRING_SIZE, systemDlg1.MilestoneMipPassword);
			Module1.CopyStringAnsi (oAdvanced.szGenetecAddress, STRING_SIZE, systemDlg1.GenetecAddr);
			Module1.CopyStringAnsi (oAdvanced.szGenetecUsername, STRING_SIZE, systemDlg1.GenetecUsername);
			Module1.CopyStringAnsi (oAdvanced.szGenetecPassword, STRING_SIZE, systemDlg1.GenetecPassword);
			Module1.CopyStringAnsi (oAdvanced.szExacqVisionAddress, STRING_SIZE, systemDlg1.ExacqVisionAddr);
			Module1.CopyStringAnsi (oAdvanced.szExacqVisionUsername, STRING_SIZE, systemDlg1.ExacqVisionUsername);
			Module1.CopyStringAnsi (oAdvanced.szExacqVisionPassword, STRING_SIZE, systemDlg1.ExacqVisionPassword);
			Module1.ConfigServerSystemSetAdvancedSettings (m_pConfigTemp, &oAdvanced);

			Module1.ConfigServerSystemGetGeolocationSettings (m_pConfigTemp, &oGeolocation);
			// Fills the mode flag and both coordinate strings through ref; the initial "" values
			// are what is stored if the dialog leaves them unchanged.
			systemDlg1.GetCoordinates (ref bManual, ref sLatitude, ref sLongitude);
			oGeolocation.bEnable = (byte)(bManual ? 1 : 0);
			// Kept as the dialog gives them ("45N30"), which is the form Geolocation checks.
			Module1.CopyStringAnsi (oGeolocation.szLatitude, COORDINATE_SIZE, sLatitude);
			Module1.CopyStringAnsi (oGeolocation.szLongitude, COORDINATE_SIZE, sLongitude);
			Module1.ConfigServerSystemSetGeolocationSettings (m_pConfigTemp, &oGeolocation);

			Module1.ConfigServerSystemGetAlarmSettings (m_pConfigTemp, &oAlarm);
			// The count is always stored as four. A configuration that held fewer devices comes
			// back with all four slots, filled from the dialog.
			oAlarm.nDeviceCount = ALARM_DEVICE_COUNT;
			for (i = 0; i < ALARM_DEVICE_COUNT; i++)
			{
				pDevice = (stCfgFileAlarmDevice*)oAlarm.aDevice + i;
				systemDlg1.GetAlarmDevice (i, ref oDevice);
				pDevice->nDeviceType = oDevice.AlarmDevice;
				pDevice->nComPort = oDevice.ComPort;
				// DeviceId and DeviceModel are narrowed to bytes to fit the stored record.
				pDevice->nAddress = (byte)oDevice.DeviceId;
				pDevice->nModel = (byte)oDevice.DeviceModel;
				Module1.CopyStringAnsi (pDevice->szNetworkAddress, STRING_SIZE, oDevice.NetworkAddress);
				pDevice->nNetworkPort = oDevice.NetworkPort;
				Module1.CopyStringAnsi (pDevice->szNetworkUsername, STRING_SIZE, oDevice.NetworkUsername);
				Module1.CopyStringAnsi (pDevice->szNetworkPassword, STRING_SIZE, oDevice.NetworkPassword);
				pDevice->nAdvantechModel = oDevice.AdvantechModel;
				Module1.CopyStringAnsi (pDevice->szAdvantechAddress, STRING_SIZE, oDevice.AdvantechAddress);
				pDevice->nAdvantechPort = oDevice.AdvantechPort;
			}
			for (i = 0; i < ALARM_PIN_COUNT; i++)
			{
				// The same i * ALARM_NAME_SIZE offsets FillGUI reads from, each name limited to
				// ALARM_NAME_SIZE bytes.
				Module1.CopyStringAnsi (oAlarm.szInputName + i * ALARM_NAME_SIZE, ALARM_NAME_SIZE, systemDlg1.GetAlarmInputName (i));
				Module1.CopyStringAnsi (oAlarm.szOutputName + i * ALARM_NAME_SIZE, ALARM_NAME_SIZE, systemDlg1.GetAlarmOutputName (i));
				oAlarm.aInputType[i] = systemDlg1.GetAlarmInputType (i);
				oAlarm.aOutputType[i] = systemDlg1.GetAlarmOutputType (i);
			}
			Module1.ConfigServerSystemSetAlarmSettings (m_pConfigTemp, &oAlarm);

			// What the user, e-mail and FTP forms left in the temp records.
			Module1.ConfigServerSystemClearUserAccounts (m_pConfigTemp);
			for (i = 0; i < Module1.LinkedListGetCount (m_pUserAccountList); i++)
			{
				Module1.LinkedListGet (m_pUserAccountList, i, m_pUserAccountTemp);
				Module1.ConfigServerSystemAddUserAccount (m_pConfigTemp, m_pUserAccountTemp);
			}
			// E-mail and FTP are written whole from the working records the sub-forms left.
			Module1.ConfigServerSystemSetEmailSettings (m_pConfigTemp, m_pEmailSettingsTemp);
			Module1.ConfigServerSystemSetFtpSettings (m_pConfigTemp, m_pFtpSettingsTemp);
		}

		////////////////////////////////////////////////////////////////////////
		public override EErr ShowDialog (IWin32Window owner)
		{
			// Whatever the base dialog returns, a wizard request replaces it below, so callers can
			// tell "open the wizard" apart from an ordinary accept or cancel.
			EErr Result;

			// Returns once the form has closed by any path: accept, cancel, wizard or a lost
			// connection.
			Result = base.ShowDialog (owner);

			// The flag is set only by the wizard button; the accept and cancel paths clear it, so
			// a stale value from an earlier opening never leaks into this result.
			if (m_bSelectedWizard == true)
			{
				return EErr.ERR_VEC_WIZARD_SELECTED;
			}
			else
			{
				return Result;
			}
		}

		////////////////////////////////////////////////////////////////////////
		public override EErr ShowDialog ()
		{
			EErr Result;

			// Same rule as the owner overload: the wizard flag takes priority over the base
			// result.
			Result = base.ShowDialog ();

			if (m_bSelectedWizard == true)
			{
				return EErr.ERR_VEC_WIZARD_SELECTED;
			}
			else
			{
				return Result;
			}
		}

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        ////////////////////////////////////////////////////////////////////////
        unsafe protected override void Dispose( bool disposing )
        {
            // Cleanup runs on both the disposing and the finalizer path, and base.Dispose always
            // runs in finally even if Cleanup or the components dispose throws.
            if( disposing )
            {
                try
                {
                    Cleanup();

                    if (components != null) 
                    {
                        components.Dispose();
                    }
                }
                finally
                {
                    base.Dispose( disposing );
                }

                // Returning here keeps the non-disposing block below from running, so Cleanup and
                // base.Dispose each run once per call.
                return;
            }

            try
            {

                Cleanup();
            }
            finally
            {
                base.Dispose( disposing );
            }
        }

        #region Windows Form Designer generated code
        ////////////////////////////////////////////////////////////////////////
        private void InitializeComponent()
        {
            this.systemDlg1 = new DialogInterface.SystemDlg();
            this.SuspendLayout();
            // 
            // systemDlg1
            // 
            this.systemDlg1.BackColor = SkinColor.Bkg;
            this.systemDlg1.BandwidthUnlimited = false;
            this.systemDlg1.BandwidthValue = 600;
            this.systemDlg1.ControlPort = ((ushort)(9393));
            this.systemDlg1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.systemDlg1.IgnoreHikvision = false;
            this.systemDlg1.Location = new System.Drawing.Point(0, 0);
            this.systemDlg1.Name = "systemDlg1";
            this.systemDlg1.Size = new System.Drawing.Size(821, 570);
            this.systemDlg1.StreamPort = ((ushort)(9394));
            this.systemDlg1.TabIndex = 0;
            this.systemDlg1.VideoCodec = 0;
            this.systemDlg1.ButtonCancel += new System.EventHandler(this.systemDlg1_ButtonCancel);
            this.systemDlg1.ButtonAddUser += new GarneNix.SimpleEventHandler(this.systemDlg1_ButtonAddUser);
            this.systemDlg1.ButtonModifyUser += new GarneNix.SimpleEventHandler(this.systemDlg1_ButtonModifyUser);
            this.systemDlg1.ButtonLicenseSettings += new System.EventHandler(this.systemDlg1_ButtonLicenseSettings);
            this.systemDlg1.ButtonEmailSettings += new System.EventHandler(this.systemDlg1_ButtonEmailSettings);
            this.systemDlg1.ButtonWizard += new System.EventHandler(this.systemDlg1_ButtonWizard);
            this.systemDlg1.ButtonAccept += new System.EventHandler(this.systemDlg1_ButtonAccept);
            this.systemDlg1.ButtonFtpSettings += new System.EventHandler(this.systemDlg1_ButtonFtpSettings);
            this.systemDlg1.ButtonDeleteUser += new GarneNix.SimpleEventHandler(this.systemDlg1_ButtonDeleteUser);
            this.systemDlg1.ButtonImport += new GarneNix.StringEventHandler(this.systemDlg1_ButtonImport);
            this.systemDlg1.ButtonExport += new GarneNix.StringEventHandler(this.systemDlg1_ButtonExport);
            // 
            // SystemForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = SkinColor.Bkg;
            this.ClientSize = new System.Drawing.Size(823, 572);
            this.Controls.Add(this.systemDlg1);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SystemForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SystemForm";
            this.Load += new System.EventHandler(this.SystemForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SystemForm_FormClosing);
            this.ResumeLayout(false);

        }
		#endregion
        
        ////////////////////////////////////////////////////////////////////////
        unsafe protected override EErr OnFormOpened (EErr nConnectionResult)
        {
			// Runs each time the form is opened. If either refresh fails, its error is returned at
			// once and nothing below runs: no snapshot, no GUI fill, no updating.
			EErr Result;

			// We reload this info (in case the license has changed).
            Result = RefreshLicenseInfo();
			if (Result != EErr.ERR_VEC_OK)
			{
				return Result;
			}
			
			// We refresh the server details (in case the language has changed).
			Result = RefreshServerDetails ();
			if (Result != EErr.ERR_VEC_OK)
			{
				return Result;
			}

            // Reset here so that reopening the form after a wizard choice starts from "no wizard
            // selected".
            m_bSelectedWizard = false;
			
			/////////////////////////
            Module1.ConfigServerSystem_CopyConfigTo(m_pConfigTemp, m_pConfigTempOriginal, false);
			// The licence data was just requested again in RefreshLicenseInfo; this syncs that
			// fresh result with the connection.
			Module1.SyncLicenseInfo(m_pSystemConnection, m_pLicenseInfo);
            Module1.SyncNetworkSettings(m_pSystemConnection, m_pNetworkSettings);
            // The working e-mail and FTP records start from the configuration, so the sub-forms
            // open on its values.
            Module1.ConfigServerSystemGetEmailSettings(m_pConfigTemp, m_pEmailSettingsTemp);
            Module1.ConfigServerSystemGetFtpSettings(m_pConfigTemp, m_pFtpSettingsTemp);

            // The GUI is filled only after license, network, e-mail and FTP data are loaded above,
            // so every control shows current values.
            FillGUI();
			
            // Updating begins only after the GUI is filled; the closing pass stops it again before
            // Cleanup.
            StartUpdating();

            // Kept hidden since Load and shown only now, so the user never sees the controls
            // before they are filled and sized to the form.
            systemDlg1.Width = this.Width;
            systemDlg1.Visible = true;
			// Once both refreshes succeed, the caller gets back the connection result it passed
			// in, not the refresh results.
			return nConnectionResult;
		}


		////////////////////////////////////////////////////////////////////////
		protected override void OnConfigAccessLost ()
		{
			// Order matters: warn the user, then notify or close child windows, then close this
			// form. Child forms would otherwise stay open against a configuration this dialog no
			// longer holds.
			systemDlg1.ShowMessageBox (m_sMsgAccessLost1, m_sMsgAccessLost2, (long)MessageBoxType.MB_WARNING);
			// The field is read once into a local, so the null test and the call use the same
			// reference.
			ActivationForm pActivationForm = m_pActivationForm;
			if (pActivationForm != null)
			{
				pActivationForm.OnConfigAccessLost();
			}
			// A sub-form closed here returns from its ShowDialog; its handler then clears
			// m_pSubForm and disposes it.
			Form pSubForm = m_pSubForm;
            if (pSubForm != null)
			{
				pSubForm.Close();
			}

			// CloseSubForms covers windows opened by the dialog control itself, which m_pSubForm
			// does not track.
			systemDlg1.CloseSubForms();
			// Goes through the cancel path, so nothing is saved and the wizard flag is cleared.
			ButtonCancelInternal();
		}
        
		////////////////////////////////////////////////////////////////////////
		protected override void OnConnectionLost ()
		{
			// Same teardown order as on access loss, with the connection-lost message.
			systemDlg1.ShowMessageBox (m_sMsgConnectionLost1, m_sMsgConnectionLost2, (long)MessageBoxType.MB_WARNING);
			// Same local-copy rule as in OnConfigAccessLost.
			ActivationForm pActivationForm = m_pActivationForm;
            if (pActivationForm != null)
			{
				pActivationForm.OnConnectionLost();
			}
			Form pSubForm = m_pSubForm;
			if (pSubForm != null)
			{
				pSubForm.Close();
			}

			systemDlg1.CloseSubForms();
			ButtonCancelInternal();
		}

		////////////////////////////////////////////////////////////////////////
		private void ButtonCancelInternal ()
		{
			// The wait cursor is shown before Close, since the close is posted again and finishes
			// later.
			ShowWaitCursor();
			
			// Cleared so ShowDialog returns the plain base result, never the wizard code.
			m_bSelectedWizard = false;

			Close ();
		}

		////////////////////////////////////////////////////////////////////////
		unsafe private void LoadOemSkin ()
		{
            // sMessage is only the target for the window title; the message fields are filled
            // directly through ref.
            string sFileName;
            string sMessage = null;
            ///////////////////////////////////////////////////////

            // These strings are in English.
            sFileName = new string(m_pInstalledPath) + "\\Captions";


            // We load the system dialog box messages.
            Module1.ReadIniString(ref sMessage, "LABELS", "LB_WINDOW_TITLE", 
                               "System Configuration",
                               sFileName, "System.ini");
            // Either the value from System.ini or the English default passed above.
            this.Text = sMessage;
			
            // Each call gives a section, a key, an English default, the Captions folder and the
            // ini file name.
            Module1.ReadIniString(ref m_sMsgRemoveRefused1, "MESSAGES", "MSG_DELETE_REFUSED_1", 
							   "Delete Refused", sFileName, "System.ini");
            Module1.ReadIniString(ref m_sMsgRemoveRefused2, "MESSAGES", "MSG_DELETE_REFUSED_2", 
							   "You cannot delete the administrator and autologon accounts.", 
							   sFileName, "System.ini");
            Module1.ReadIniString(ref m_sMsgRemoveLicenseConfirm1, "MESSAGES", "MSG_REMOVE_LICENSE_CONFIRM1", 
							   "Remove License", sFileName, "System.ini");
            Module1.ReadIniString(ref m_sMsgRemoveLicenseConfirm2, "MESSAGES", "MSG_REMOVE_LICENSE_CONFIRM2", 
							   "Are you sure you want to completely remove the license from this system?", 
							   sFileName, "System.ini");
            Module1.ReadIniString(ref m_sMsgRemoveLicenseFailed1, "MESSAGES", "MSG_REMOVE_LICENSE_FAILED1", 
							   "License Removal Failed", sFileName, "System.ini");
            Module1.ReadIniString(ref m_sMsgRemoveLicenseFailed2, "MESSAGES", "MSG_REMOVE_LICENSE_FAILED2", 
							   "The system failed to remove the license.", sFileName, "System.ini");
            Module1.ReadIniString(ref m_sMsgOldActivation1, "MESSAGES", "MSG_OLD_ACTIVATION1", 
							   "Old Activation Code In Use", sFileName, "System.ini");
            Module1.ReadIniString(ref m_sMsgOldActivation2, "MESSAGES", "MSG_OLD_ACTIVATION2", 
							   "You will need a new license certificate code to use the new activation system. Do you want to continue?", 
							   sFileName, "System.ini");
			Module1.ReadIniString(ref m_sMsgImportPassword, "MESSAGES", "MSG_IMPORT_PASSWORD", 
							   "Enter administrator password of file to import.", 
							   sFileName, "System.ini");
			Module1.ReadIniString(ref m_sMsgImportFailed, "MESSAGES", "MSG_IMPORT_FAILED1", 
							   "Import Failed", sFileName, "System.ini");
			Module1.ReadIniString(ref m_sMsgImportFailed2, "MESSAGES", "MSG_IMPORT_FAILED2", 
							   "The configuration file is not valid.", sFileName, "System.ini");
			Module1.ReadIniString(ref m_sMsgImportFailed3, "MESSAGES", "MSG_IMPORT_FAILED3", 
							   "The importation failed.", sFileName, "System.ini");
			Module1.ReadIniString(ref m_sMsgImportSucceed, "MESSAGES", "MSG_IMPORT_SUCCEED1", 
							   "Import Succeed", sFileName, "System.ini");
			Module1.ReadIniString(ref m_sMsgImportSucceed2, "MESSAGES", "MSG_IMPORT_SUCCEED2", 
							   "The importation of the configuration file succeeded.", 
							   sFileName, "System.ini");
			Module1.ReadIniString(ref m_sMsgExportFailed, "MESSAGES", "MSG_EXPORT_FAILED1", 
							   "Export Failed", sFileName, "System.ini");
			Module1.ReadIniString(ref m_sMsgExportFailed2, "MESSAGES", "MSG_EXPORT_FAILED2", 
							   "The configuration file could not be saved.", sFileName, "System.ini");
			Module1.ReadIniString(ref m_sMsgExportSucceed, "MESSAGES", "MSG_EXPORT_SUCCEED1", 
							   "Export Succeed", sFileName, "System.ini");
			Module1.ReadIniString(ref m_sMsgExportSucceed2, "MESSAGES", "MSG_EXPORT_SUCCEED2", 
							   "The configuration file has been saved.", sFileName, "System.ini");



            // Hands the dialog control the same install path so it loads its own captions and the
            // country and city CSV files from the same Captions folder.
            systemDlg1.LoadOemSkin(new string(m_pInstalledPath));
            systemDlg1.SetGeolocationFiles(sFileName + "\\Countries.csv",
                                           sFileName + "\\Cities.csv");

			return;
		}

		////////////////////////////////////////////////////////////////////////
        unsafe private EErr RefreshLicenseInfo()
        {
            EErr Result;

            // We get the license infos.
            Result = Module1.RequestLicenseInfo(m_pSystemConnection, m_pLicenseInfo, m_pRegInfo);
			
			return Result;
		}

		////////////////////////////////////////////////////////////////////////
		private void SystemForm_Load(object sender, System.EventArgs e)
		{
            // Hidden until OnFormOpened has filled it, so unfilled controls never flash on screen.
            systemDlg1.Visible = false;
			// Captions, window title and geolocation files are loaded as the form loads.
			LoadOemSkin();
		}

		////////////////////////////////////////////////////////////////////////
		private void SystemForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
            // Shown on both passes, since the wait lasts until the reposted close completes.
            ShowWaitCursor();

			// The first close request is cancelled and posted again with BeginInvoke, so the real
			// close runs after the current message has been fully handled. On the second pass
			// m_bClosing is true and teardown proceeds.
			if( !m_bClosing )
			{
				m_bClosing = true;
				e.Cancel = true;
				this.BeginInvoke(new MethodInvoker(Close));
				return;
			}

			// Updating stops before Cleanup, so no update arrives while the buffers it would touch
			// are being released.
			StopUpdating ();

			// Cleanup here leaves m_pLicenseInfo null, so the Cleanup inside a later Dispose
			// returns at once.
			Cleanup();
		}

		////////////////////////////////////////////////////////////////////////
        unsafe private void systemDlg1_ButtonAccept(object sender, System.EventArgs e)
		{
            // Shown before the save, which runs over the connection while the form is still open.
            ShowWaitCursor();

			// Edits are read from the GUI before saving; a save failure is reported but the form
			// still closes, and the edits are not kept.
			RefreshFromGUI ();

			// Cleared so ShowDialog passes the base result back to the caller.
			m_bSelectedWizard = false;

			// We save the preferences.
			if (SaveConfigToServer (m_bSaveNetworkSettings, m_pNetworkSettings) != EErr.ERR_VEC_OK)
			{
				systemDlg1.ShowMessageBox (m_sMsgSavingFailed1, m_sMsgSavingFailed2, (long)MessageBoxType.MB_WARNING);
			}

			// The form closes whether or not the save succeeded.
			Close ();
		}

		////////////////////////////////////////////////////////////////////////
		private void systemDlg1_ButtonCancel(object sender, System.EventArgs e)
		{
			ButtonCancelInternal ();
		}


		////////////////////////////////////////////////////////////////////////
		private void systemDlg1_ButtonWizard(object sender, System.EventArgs e)
		{
            ShowWaitCursor();

			// Closing with this flag set makes ShowDialog return ERR_VEC_WIZARD_SELECTED instead
			// of the base result.
			m_bSelectedWizard = true;
			Close ();
		}

		////////////////////////////////////////////////////////////////////////
		unsafe private void systemDlg1_ButtonLicenseSettings (object sender, System.EventArgs e)
		{
			// The licence info is asked again, since it may have changed since the form opened.
			if (RefreshLicenseInfo () != EErr.ERR_VEC_OK)
			{
				return;
			}
			// Syncs the licence data just requested, so the activation form starts from current
			// values.
			Module1.SyncLicenseInfo (m_pSystemConnection, m_pLicenseInfo);

			// A new activation form is built on each click and disposed after it closes.
			m_pActivationForm = new ActivationForm (m_bEmbeddedMode);
			m_pActivationForm.SetInstalledPath (m_pInstalledPath);
			m_pActivationForm.SetSystemConnection (m_pSystemConnection);
			// Site name, machine ID, removal code and activation mode are read from the licence
			// buffer.
			m_pActivationForm.SetOriginalConfig (m_pLicenseInfo->szSiteName, m_pLicenseInfo->szMachineID, m_pLicenseInfo->szRemovalCode, m_pLicenseInfo->nActivationMode);
			m_pActivationForm.SetRemoveLicenseMessages (m_sMsgRemoveLicenseConfirm1, m_sMsgRemoveLicenseConfirm2, m_sMsgRemoveLicenseFailed1, m_sMsgRemoveLicenseFailed2);
			// Modal: the rest of this handler runs only after the activation form closes.
			m_pActivationForm.ShowDialog (this);
			ActivationForm pActivationForm = m_pActivationForm;
			// Cleared before Dispose, so a lost connection meanwhile finds no form to close.
			m_pActivationForm = null;
			pActivationForm.Dispose ();
		}

		////////////////////////////////////////////////////////////////////////
		// Edits m_pUserAccountTemp in UserAccountForm; true when accepted.
		unsafe private bool ShowUserAccountForm ()
		{
			// Edits m_pUserAccountTemp in place on accept; the caller must fill that record
			// beforehand.
			UserAccountForm pForm = new UserAccountForm ();
			stCfgFileUserAccount* pUserAccount;
			bool bAccepted;

			pForm.SetInstalledPath (m_pInstalledPath);
			// The list is passed so that bValidate can refuse a name it already holds.
			pForm.SetOriginalConfig (m_pUserAccountList, m_pUserAccountTemp);
			// Visible to the lost-connection handlers only while the form is on screen.
			m_pSubForm = pForm;
			pForm.ShowDialog (this);
			m_pSubForm = null;
			bAccepted = pForm.bSelectedAccept ();
			if (bAccepted)
			{
				// GetModifiedConfig returns a pointer to the sub-form's own record, which Dispose
				// frees through its Cleanup, so the copy must come before pForm.Dispose.
				pForm.GetModifiedConfig (&pUserAccount);
				*m_pUserAccountTemp = *pUserAccount;
			}
			pForm.Dispose ();
			return bAccepted;
		}

		////////////////////////////////////////////////////////////////////////
		// Asks for pOldPassword and a new one, written to pNewPassword (256 bytes); true when accepted.
		unsafe private bool ShowPasswordForm (string sDescription, sbyte* pOldPassword, sbyte* pNewPassword)
		{
			PasswordForm pForm = new PasswordForm ();
			// Stack buffer for the ini file name: "Password.ini" takes 12 characters plus the
			// terminator, 13 of the 16 bytes.
			sbyte* pIniFile = stackalloc sbyte[16];
			bool bAccepted;

			Module1.CopyStringAnsi (pIniFile, 16, "Password.ini");
			pForm.SetInstalledPath (m_pInstalledPath);
			pForm.SetIniFile (pIniFile);
			// With a null description, the password form shows its own text.
			if (sDescription != null)
			{
				pForm.SetDescription (sDescription);
			}
			// The old password is handed over first. Callers may pass the same buffer as old and
			// new, and it is overwritten only on accept, so a cancel leaves it as it was.
			pForm.SetOriginalConfig (pOldPassword);
			m_pSubForm = pForm;
			pForm.ShowDialog (this);
			m_pSubForm = null;
			bAccepted = pForm.bSelectedAccept ();
			if (bAccepted)
			{
				// At most 256 bytes are written into pNewPassword, the same limit the account form
				// uses for its password field.
				pForm.GetModifiedConfig (pNewPassword, 256);
			}
			pForm.Dispose ();
			return bAccepted;
		}

		////////////////////////////////////////////////////////////////////////
		unsafe private void systemDlg1_ButtonAddUser (object sender, GarneNix.SimpleEventArgs e)
		{
			*m_pUserAccountTemp = new stCfgFileUserAccount ();
			// m_pUserAccountTemp was zeroed just above, so the form opens on a blank account. On
			// accept, the record goes to the end of both the list and the dialog, keeping their
			// indexes aligned.
			if (ShowUserAccountForm ())
			{
				Module1.LinkedListAdd (m_pUserAccountList, m_pUserAccountTemp);
				systemDlg1.AddUser (new string (m_pUserAccountTemp->szUserName));
			}
		}

		////////////////////////////////////////////////////////////////////////
		unsafe private void systemDlg1_ButtonModifyUser (object sender, GarneNix.SimpleEventArgs e)
		{
			// The selected row index, which is also the account's index in m_pUserAccountList.
			int nIndex = (int)e.nParam1;
			bool bAccepted;

			// An index the list does not hold makes Get fail, and nothing happens.
			if (!Module1.LinkedListGet (m_pUserAccountList, nIndex, m_pUserAccountTemp))
			{
				return;
			}
			// Only the password of the administrator account can change.
			if (string.Compare (new string (m_pUserAccountTemp->szUserName), UserAccountForm.ADMIN_USERNAME, true) == 0)
			{
				// The account's own password field is both the old and the new password; the name
				// is not edited.
				bAccepted = ShowPasswordForm (null, m_pUserAccountTemp->szPassword, m_pUserAccountTemp->szPassword);
			}
			else
			{
				bAccepted = ShowUserAccountForm ();
			}
			if (bAccepted)
			{
				// Replaced at the same index in list and dialog, so rows and records stay paired.
				Module1.LinkedListReplace (m_pUserAccountList, nIndex, m_pUserAccountTemp);
				systemDlg1.ModifyUser (nIndex, new string (m_pUserAccountTemp->szUserName));
			}
		}

		////////////////////////////////////////////////////////////////////////
		unsafe private void systemDlg1_ButtonDeleteUser (object sender, GarneNix.SimpleEventArgs e)
		{
			// As in the modify handler, the row index is the list index.
			int nIndex = (int)e.nParam1;

			if (!Module1.LinkedListGet (m_pUserAccountList, nIndex, m_pUserAccountTemp))
			{
				return;
			}
			// The administrator and autologon accounts, matched without regard to case, are
			// refused before anything is removed.
			if (UserAccountForm.bIsReservedUsername (new string (m_pUserAccountTemp->szUserName)))
			{
				systemDlg1.ShowMessageBox (m_sMsgRemoveRefused1, m_sMsgRemoveRefused2, (long)MessageBoxType.MB_WARNING);
				return;
			}
			// Removed from both at the same index, so the rows after it shift the same way in
			// each.
			Module1.LinkedListRemove (m_pUserAccountList, nIndex);
			systemDlg1.DeleteUser (nIndex);
		}

		////////////////////////////////////////////////////////////////////////
		unsafe private void systemDlg1_ButtonEmailSettings (object sender, System.EventArgs e)
		{
			EmailSettingsForm pForm = new EmailSettingsForm ();
			stCfgFileEmailSettings* pEmailSettings;

			pForm.SetInstalledPath (m_pInstalledPath);
			// The e-mail form also receives the system connection; the FTP form below receives
			// only the install path and the settings.
			pForm.SetSystemConnection (m_pSystemConnection);
			pForm.SetOriginalConfig (m_pEmailSettingsTemp);
			m_pSubForm = pForm;
			pForm.ShowDialog (this);
			m_pSubForm = null;
			if (pForm.bSelectedAccept ())
			{
				// The accepted settings go into the working record only; they reach m_pConfigTemp
				// at RefreshFromGUI.
				pForm.GetModifiedConfig (&pEmailSettings);
				*m_pEmailSettingsTemp = *pEmailSettings;
			}
			pForm.Dispose ();
		}

		////////////////////////////////////////////////////////////////////////
		unsafe private void systemDlg1_ButtonFtpSettings (object sender, System.EventArgs e)
		{
			FtpSettingsForm pForm = new FtpSettingsForm ();
			stCfgFileFtpSettings* pFtpSettings;

			pForm.SetInstalledPath (m_pInstalledPath);
			pForm.SetOriginalConfig (m_pFtpSettingsTemp);
			m_pSubForm = pForm;
			pForm.ShowDialog (this);
			m_pSubForm = null;
			if (pForm.bSelectedAccept ())
			{
				// As with e-mail, the FTP record reaches the configuration only through
				// RefreshFromGUI.
				pForm.GetModifiedConfig (&pFtpSettings);
				*m_pFtpSettingsTemp = *pFtpSettings;
			}
			pForm.Dispose ();
		}

		////////////////////////////////////////////////////////////////////////
		// The file holds the configuration as the dialog shows it now, accepted or not.
		unsafe private void systemDlg1_ButtonExport (object sender, GarneNix.StringEventArgs e)
		{
			// Stack buffer for the target path; CopyStringAnsi below keeps within its 260 bytes.
			sbyte* pFileName = stackalloc sbyte[260];

			// The dialog's current values are written into m_pConfigTemp first, so the file holds
			// what is shown.
			RefreshFromGUI ();
			Module1.CopyStringAnsi (pFileName, 260, e.oString);
			// The export writes to the file name stored on the configuration object, so it is set
			// first.
			Module1.ConfigServerSystemSetCompressedFilename (m_pConfigTemp, pFileName);
			if (Module1.ConfigServerSystemExport (m_pConfigTemp))
			{
				systemDlg1.ShowMessageBox (m_sMsgExportSucceed, m_sMsgExportSucceed2, (long)MessageBoxType.MB_INFORMATION);
			}
			else
			{
				systemDlg1.ShowMessageBox (m_sMsgExportFailed, m_sMsgExportFailed2, (long)MessageBoxType.MB_WARNING);
			}
		}

		////////////////////////////////////////////////////////////////////////
		// The file replaces the configuration shown once its administrator password is given (empty
		// when it has no administrator account); the new password becomes that account's. Accept
		// saves it.
		unsafe private void systemDlg1_ButtonImport (object sender, GarneNix.StringEventArgs e)
		{
			// The file is loaded into a separate object, so a file that fails to load leaves
			// m_pConfigTemp untouched; the object is released at the end on every path.
			CConfigServerSystem* pConfigImport = Module1.CreateConfigServerSystem ();
			sbyte* pFileName = stackalloc sbyte[260];
			stCfgFileUserAccount oAdmin;
			// Stays -1 when the file holds no administrator account.
			int nAdmin = -1;
			int i;

			Module1.CopyStringAnsi (pFileName, 260, e.oString);
			Module1.ConfigServerSystemSetCompressedFilename (pConfigImport, pFileName);
			if (!Module1.ConfigServerSystemLoadFromCompressedFile (pConfigImport))
			{
				systemDlg1.ShowMessageBox (m_sMsgImportFailed, m_sMsgImportFailed2, (long)MessageBoxType.MB_WARNING);
			}
			else
			{
				*m_pUserAccountTemp = new stCfgFileUserAccount ();
				// The loop stops at the first administrator found, leaving that record in
				// m_pUserAccountTemp and its index in nAdmin.
				for (i = 0; i < Module1.ConfigServerSystemGetUserAccountCount (pConfigImport) && nAdmin < 0; i++)
				{
					Module1.ConfigServerSystemGetUserAccount (pConfigImport, i, m_pUserAccountTemp);
					if (string.Compare (new string (m_pUserAccountTemp->szUserName), UserAccountForm.ADMIN_USERNAME, true) == 0)
					{
						nAdmin = i;
					}
				}
				// Without an administrator, the loop left the last account in the scratch record,
				// so it is zeroed to give the password form an empty old password.
				if (nAdmin < 0)
				{
					*m_pUserAccountTemp = new stCfgFileUserAccount ();
				}

				// The copy runs only when the password form was accepted; a cancel and a failed
				// copy show the same message. On accept the new password is already in the scratch
				// record.
				if (!ShowPasswordForm (m_sMsgImportPassword, m_pUserAccountTemp->szPassword, m_pUserAccountTemp->szPassword) ||
				    !Module1.ConfigServerSystem_CopyConfigTo (pConfigImport, m_pConfigTemp, false))
				{
					systemDlg1.ShowMessageBox (m_sMsgImportFailed, m_sMsgImportFailed3, (long)MessageBoxType.MB_WARNING);
				}
				else
				{
					// The administrator record is saved before FillGUI, which reuses
					// m_pUserAccountTemp as scratch and would overwrite it.
					oAdmin = *m_pUserAccountTemp;
					// The working e-mail and FTP records are reloaded from the imported
					// configuration; otherwise RefreshFromGUI would write the previous ones back
					// over it.
					Module1.ConfigServerSystemGetEmailSettings (m_pConfigTemp, m_pEmailSettingsTemp);
					Module1.ConfigServerSystemGetFtpSettings (m_pConfigTemp, m_pFtpSettingsTemp);
					// Rebuilds the list in the configuration's account order, which is what makes
					// nAdmin a valid list index below.
					FillGUI ();
					if (nAdmin >= 0)
					{
						// Only the list gets the new password; the dialog row keeps the same name,
						// so it needs no change.
						Module1.LinkedListReplace (m_pUserAccountList, nAdmin, &oAdmin);
					}
					systemDlg1.ShowMessageBox (m_sMsgImportSucceed, m_sMsgImportSucceed2, (long)MessageBoxType.MB_INFORMATION);
				}
			}
			// Reached after success and after every failure, so the import object is always
			// released.
			Module1.ConfigServerSystemClear (pConfigImport);
			Marshal.FreeHGlobal ((IntPtr)pConfigImport);
		}

    }
}
