// The native side's records, enums and wrapper objects (the C++ headers of the mixed assembly), with the
// sizes and offsets Module1 and the forms read. Records only new code reads carry named fields.
global using CDorrezoSystemConnectionWrapper = CVstSystemConnectionWrapper;
global using DorrezoObjectArray = VstObjectArray;
global using CDorrezoErrorMessage = CVstErrorMessage;
global using CVstConfigForm = DorrezoDialogSystemV364.CDorrezoConfigForm;
global using CDorrezoConfigCamForm = CVstConfigCamForm;
global using stCfgAlarmPattern = stCfgFileAlarm;
global using stCfgTourPattern = stCfgFileTour;
global using stCfgZonePattern = stCfgFileZonePattern;
using System.Runtime.InteropServices;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Tests")]

//-----------------------------------------------------------------------
// Enums
public enum EErr
{
    /// <summary>
    /// Four names share 0, so a result compared with any of them is the same test for success;
    /// BridgeForm, for instance, casts a frame's int error number to EErr and draws only when it
    /// equals VSTERR_NONE.
    /// </summary>
    VSTERR_NONE = 0, ERR_NONE = 0, N_NOERROR = 0, ERR_VEC_OK = 0,
    /// <summary>
    /// The remaining members take implicit values counting up by one from VSTERR_INVALID_USER = 1,
    /// so VSTERR_INVALID_ADD_PTZ_CAM is 6, VSTERR_TIMEOUT 7 and VSTERR_FILE 12; inserting or
    /// reordering a member here shifts every later value.
    /// </summary>
    VSTERR_INVALID_USER = 1, VSTERR_INVALID_PASSWORD, VSTERR_OTHER_CLIENT, VSTERR_INVALID_DIALOG,
    VSTERR_SERVER_NOT_COMPATIBLE, VSTERR_INVALID_ADD_PTZ_CAM, VSTERR_TIMEOUT, VSTERR_PROTOCOL,
    VSTERR_NOTCONNECTED, ERR_VEC_WIZARD_SELECTED, VSTERR_LICENSE_REFUSED, VSTERR_FILE
}
/// <summary>
/// BridgeForm treats only CAM_TYPE_PTZ as a PTZ camera; every other value, CAM_TYPE_NONE,
/// CAM_TYPE_ARRAY and kIPN330Series included, goes to the fixed camera list.
/// </summary>
public enum ECamType { CAM_TYPE_NONE = 0, CAM_TYPE_PTZ = 1, CAM_TYPE_FIXED = 2, CAM_TYPE_ARRAY = 3, kIPN330Series = 4 }
public enum ECamLicense { CAM_LICENSE_NONE = 0, CAM_LICENSE_STANDARD = 1, CAM_LICENSE_LPR = 2, CAM_LICENSE_FACE = 3 }
public enum EDimensionType { DIMENSION_NONE = 0, DIMENSION_ARRAY = 1, DIMENSION_LPR = 2, DIMENSION_FACE = 3, kWidthAndHeight = 4 }
public enum EDimensionMode { kNone = 0, kDefine = 1 }
/// <summary>
/// Byte-sized, so a value fits the one type byte that starts each 20-byte object of VstObjectArray;
/// the members after Eot_NA count up from EOT_PERSON = 1 to EOT_GONE = 8.
/// </summary>
public enum EObjectType : byte { Eot_NA = 0, EOT_PERSON, EOT_VEHICLE, EOT_DUMMY, EOT_FIRE, EOT_SMOKE, EOT_RIVERS, EOT_LEFT, EOT_GONE }
/// <summary>
/// Values are explicit and skip 4 and 5, so an int cast to this enum can hold a number with no
/// member; BridgeForm hands the value to DisplayFrame as an int without looking at it.
/// </summary>
public enum EPixelFormat { PIXEL_FORMAT_NONE = 0, PIXEL_FORMAT_RGB16 = 1, PIXEL_FORMAT_RGB24 = 2, PIXEL_FORMAT_RGB32 = 3, PIXEL_FORMAT_YV12 = 6, PIXEL_FORMAT_YV12B = 7 }
public enum EFrameKey { FRAME_KEY_NONE = 0, FRAME_KEY_I = 1, FRAME_KEY_P = 2 }
public enum ENetworkType { NETWORK_TYPE_LAN = 0, NETWORK_TYPE_INTERNET = 1 }
public enum ERtspTunneling { RTSP_TUNNELING_NONE = 0, RTSP_TUNNELING_HTTP = 1 }
public enum ENotify { NOTIFY_NONE = 0, NOTIFY_ACCESS_LOST = 1, NOTIFY_STREAM_PROFILES = 2, NOTIFY_CONNECTION_LOST = 3 }
public enum ELensCmd { CAM_LENS_CMD_FOCUS_FAR = 0, CAM_LENS_CMD_FOCUS_NEAR, CAM_LENS_CMD_IRIS_OPEN, CAM_LENS_CMD_IRIS_CLOSE }
public enum EDisplayResolution { DISPLAY_RESOLUTION_AUTO = 0, DISPLAY_RESOLUTION_LOW, DISPLAY_RESOLUTION_HIGH }
public enum ECamOsdMenu
{
    /// <summary>
    /// Implicit values count from 0 in the order listed, so CAM_OSD_MENU_ENTER is 4 and
    /// CAM_OSD_MENU_CLOSE 11; moving a member changes its value.
    /// </summary>
    CAM_OSD_MENU_UP = 0, CAM_OSD_MENU_DOWN, CAM_OSD_MENU_LEFT, CAM_OSD_MENU_RIGHT, CAM_OSD_MENU_ENTER, CAM_OSD_MENU_ESCAPE,
    CAM_OSD_MENU_OK, CAM_OSD_MENU_PLUS, CAM_OSD_MENU_MINUS, CAM_OSD_MENU_RESET, CAM_OSD_MENU_OPEN, CAM_OSD_MENU_CLOSE
}
public enum EJoystickForcedPtzMode
{
    /// <summary>
    /// Implicit values 0 to 4 in the order listed, PTZCHANGEPOLICY_SelectBidirectionalMode being 4.
    /// </summary>
    PTZCHANGEPOLICY_JoystickConfigured = 0, PTZCHANGEPOLICY_SelectPTZ, PTZCHANGEPOLICY_SelectUnidirectionalMode,
    PTZCHANGEPOLICY_SelectMultiplexingMode, PTZCHANGEPOLICY_SelectBidirectionalMode
}
/// <summary>
/// Starts at 1, so a zeroed field of this type has no member name.
/// </summary>
public enum EJoystickEvent { MOUSE_PTZ_DONE = 1, JOYSTICK_MOVED = 2 }
/// <summary>
/// BridgeForm passes MB_WARNING, value 2, to the dialog's ShowMessageBox as a long.
/// </summary>
public enum MessageBoxType { MB_ERROR = 0, MB_QUESTION = 1, MB_WARNING = 2, MB_INFORMATION = 3 }
public enum EResolutionLevel { RES_SAME_AS_SOURCE = 0, RES_LOW = 1, RES_MEDIUM = 2, RES_HIGH = 3, RES_HIDEF = 4 }
/// <summary>
/// Byte-sized, with implicit values from PTZ_STOP = 0: the four diagonals are 5 to 8 and the two
/// zooms 9 and 10.
/// </summary>
public enum EMotionTypePtzSdk : byte { PTZ_STOP = 0, PTZ_UP, PTZ_DOWN, PTZ_LEFT, PTZ_RIGHT, PTZ_UP_LEFT, PTZ_UP_RIGHT, PTZ_DOWN_LEFT, PTZ_DOWN_RIGHT, PTZ_ZOOM_IN, PTZ_ZOOM_OUT }

//-----------------------------------------------------------------------
// Wrapper objects: vtable slot at 0, "library loaded" byte at +4, native instance handle at +8.
[StructLayout(LayoutKind.Explicit, Size = 12)] public struct CConfigServerSystem { [FieldOffset(4)] public byte m_bLoaded; [FieldOffset(8)] public int m_nIndex; }
/// <summary>
/// Nothing is declared at offset 0, so the vtable slot has no name; the loaded byte sits at +4 and
/// three padding bytes come before the handle at +8. Module1.RequestTestTour passes m_nIndex as the
/// connection number to Server.Request.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 12)] public struct CVstSystemConnectionWrapper { [FieldOffset(4)] public byte m_bLoaded; [FieldOffset(8)] public int m_nIndex; }
/// <summary>
/// BridgeForm uses two of these, the base's m_pLiveViewer for the PTZ camera and its own
/// m_pFixedViewer for the fixed camera; it frees its own with Marshal.FreeHGlobal after
/// Module1.Close.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 12)] public struct CVstLiveViewer { [FieldOffset(4)] public byte m_bLoaded; [FieldOffset(8)] public int m_nIndex; }
/// <summary>
/// No fields are declared; only the 12-byte size reaches C#.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 12)] public struct CVideoDisplaySystem { }
/// <summary>
/// Only the loaded byte is named; the rest of the 12 bytes is covered by the declared size.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 12)] public struct CVstJoystickWrapper { [FieldOffset(4)] public byte m_bLoaded; }

// Global rights at +4, camera rights from +8, camera enabled bytes from +1032.
[StructLayout(LayoutKind.Explicit, Size = 1288)] public struct CUserPermissionManager { }

// m_nHandle: the list in Module1's list table (0 = not created yet), m_nElemSize: bytes per record.
[StructLayout(LayoutKind.Explicit, Size = 24)] public struct CLinkedList { [FieldOffset(0)] public int m_nHandle; [FieldOffset(4)] public int m_nElemSize; }
// CLinkedList at +4, working entry copy at +28 (40 bytes), downsample buffer +68, its size +72, semaphore +76.
[StructLayout(LayoutKind.Explicit, Size = 80)] public struct CDisplayWindowList { [FieldOffset(4)] public CLinkedList m_oList; [FieldOffset(76)] public int m_hSemaphore; }
// CLinkedList at +4, entry copy at +28 (int error code, wide text at +544), semaphore +2096.
[StructLayout(LayoutKind.Explicit, Size = 2100)] public struct CVstErrorMessage { [FieldOffset(2096)] public int m_hSemaphore; }
/// <summary>
/// No StructLayout attribute, so the default sequential layout applies and the struct is just its
/// one int.
/// </summary>
public struct CDorrezoMutex { public int m_hMutex; }
/// <summary>
/// The four callback helpers declare no fields; each reserves 16 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)] public struct CCallbackHelper { }
[StructLayout(LayoutKind.Sequential, Size = 16)] public struct CVideoCallbackHelper { }
[StructLayout(LayoutKind.Sequential, Size = 16)] public struct CNotifyCallbackHelper { }
[StructLayout(LayoutKind.Sequential, Size = 16)] public struct CJoystickCallbackHelper { }
/// <summary>
/// BridgeForm allocates sizeof(BridgeFormRoot), 4 bytes, zero-filled, so m_hHandle starts at 0. It
/// hands the block to AllocateBridgeFormRoot and SetBridgeFormTarget, and later to
/// ReleaseBridgeForm before Marshal.FreeHGlobal.
/// </summary>
public struct BridgeFormRoot { public int m_hHandle; }
public struct ConfigFormRoot { public int m_hHandle; }
public struct ConfigCamFormRoot { public int m_hHandle; }
public struct CVersionHelper { public int m_nReserved; }
/// <summary>
/// BridgeForm uses this only as a pointer type, casting each dialog window's handle to HWND__* for
/// DisplayListAdd and DisplayWindowAdd; the int it declares is not read there.
/// </summary>
public struct HWND__ { public int unused; }
[StructLayout(LayoutKind.Sequential, Size = 52)] public struct CConfigServerValidator { }
// ushort count at +0, then 20-byte objects from +4 (type byte, then 4 floats).
[StructLayout(LayoutKind.Sequential, Size = 4 + 20 * 64)] public struct VstObjectArray { public ushort nCount; }
[StructLayout(LayoutKind.Sequential, Size = 6)] public struct VstColor { }

//-----------------------------------------------------------------------
// Records
public unsafe struct SYSTEMTIME { public ushort wYear, wMonth, wDayOfWeek, wDay, wHour, wMinute, wSecond, wMilliseconds; }
/// <summary>
/// Same field order as the Win32 TIME_ZONE_INFORMATION. With 2-byte chars and a 16-byte SYSTEMTIME
/// it comes to 4 + 64 + 16 + 4 + 64 + 16 + 4 = 172 bytes, which is what stServerInfo leaves after
/// +272: 272 + 172 = 444.
/// </summary>
public unsafe struct _TIME_ZONE_INFORMATION
{
    /// <summary>
    /// As in Win32, Bias is in minutes, with UTC = local time + Bias, and StandardBias adds to it
    /// while standard time holds.
    /// </summary>
    public int Bias; public fixed char StandardName[32]; public SYSTEMTIME StandardDate; public int StandardBias;
    /// <summary>
    /// DaylightBias likewise adds to Bias during daylight time; both names are fixed 32-char
    /// buffers of UTF-16 text.
    /// </summary>
    public fixed char DaylightName[32]; public SYSTEMTIME DaylightDate; public int DaylightBias;
}
// Server name at +0 (256 bytes), version at +256 (16 bytes), _TIME_ZONE_INFORMATION at +272.
[StructLayout(LayoutKind.Explicit, Size = 444)] public struct stServerInfo { }
// Both read by raw offsets (EmailSettingsForm, FtpSettingsForm).
[StructLayout(LayoutKind.Explicit, Size = 2320)] public struct stCfgFileEmailSettings { }
[StructLayout(LayoutKind.Explicit, Size = 2084)] public struct stCfgFileFtpSettings { }
/// <summary>
/// Only the two 256-byte buffers are named; the 1028 bytes after +512 are covered by Size = 1540.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1540)]
public unsafe struct stCfgFileUserAccount { public fixed sbyte szUserName[256]; public fixed sbyte szPassword[256]; }
/// <summary>
/// No Size attribute: the fields add up to 256 + 4 * 4 + 4 + 4 + 232 = 512 bytes, so changing the
/// reserved count changes the size of the record.
/// </summary>
public unsafe struct stCfgFileDvrSettings { public fixed sbyte szServerName[256]; public int nControlPort, nStreamPort, nRtspPort, nHttpPort; public int nLanguage; public int nVideoStandard; public fixed byte aReserved[232]; }
/// <summary>
/// Three ints and 116 reserved bytes make 128 bytes.
/// </summary>
public unsafe struct stCfgFileStreamingSettings { public int nBandwidth; public int nMaxClients; public int nTransmission; public fixed byte aReserved[116]; }
/// <summary>
/// The record is 2240 bytes: 64 option bytes, 32 ints (128 bytes) and eight 256-byte strings
/// (2048). The option and value arrays have different lengths, so an index such as 40 is valid for
/// aOption but not for aValue.
/// </summary>
public unsafe struct stCfgFileAdvancedSettings { public fixed byte aOption[64]; public fixed int aValue[32]; public fixed sbyte szMilestoneAddress[256], szMilestoneMipPassword[256], szGenetecAddress[256], szGenetecUsername[256], szGenetecPassword[256], szExacqVisionAddress[256], szExacqVisionUsername[256], szExacqVisionPassword[256]; }
/// <summary>
/// The three named fields take 65 bytes with no padding, since byte and sbyte align to 1; Size =
/// 321 reserves the other 256.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 321)] public unsafe struct stCfgFileGeolocationSettings { public byte bEnable; public fixed sbyte szLatitude[32]; public fixed sbyte szLongitude[32]; }
// Device kind int at +0, model byte at +9.
[StructLayout(LayoutKind.Explicit, Size = 1048)]
public unsafe struct stCfgFileAlarmDevice { [FieldOffset(0)] public int nDeviceType; [FieldOffset(4)] public int nComPort; [FieldOffset(8)] public byte nAddress; [FieldOffset(9)] public byte nModel; [FieldOffset(12)] public int nNetworkPort; [FieldOffset(16)] public int nAdvantechModel; [FieldOffset(20)] public int nAdvantechPort;
    /// <summary>
    /// Each 256-byte string starts where the previous one ends, at 24, 280, 536 and 792, and the
    /// last ends at 792 + 256 = 1048, the declared size; bytes +10 and +11 are padding before
    /// nNetworkPort.
    /// </summary>
    [FieldOffset(24)] public fixed sbyte szNetworkAddress[256]; [FieldOffset(280)] public fixed sbyte szNetworkUsername[256]; [FieldOffset(536)] public fixed sbyte szNetworkPassword[256]; [FieldOffset(792)] public fixed sbyte szAdvantechAddress[256]; }
// aDevice holds nDeviceCount stCfgFileAlarmDevice records of 1048 bytes; the pin names are NAME_SIZE bytes each; oSystemRule is the server's one System rule of the alarm form.
public unsafe struct stCfgFileAlarmSettings { public const int PIN_COUNT = 64, NAME_SIZE = 32; public int nDeviceCount; public fixed byte aDevice[16 * 1048]; public fixed sbyte szInputName[PIN_COUNT * NAME_SIZE]; public fixed sbyte szOutputName[PIN_COUNT * NAME_SIZE]; public fixed int aInputType[PIN_COUNT]; public fixed int aOutputType[PIN_COUNT]; public stCfgFileAlarmRule oSystemRule; }
/// <summary>
/// The schedule and maintenance records each reserve 64 bytes with no named fields.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 64)] public struct stCfgFileSchedule { }
[StructLayout(LayoutKind.Sequential, Size = 64)] public struct stCfgFileMaintenance { }
/// <summary>
/// Sequential layout pads after bAutoReset: it sits at +820, three padding bytes put nAutoResetMode
/// at +824, and the record ends at 836 + 80 = 916 bytes.
/// </summary>
public unsafe struct stCfgFileCommunication { public int nProtocol; public int nComPort; public int nBaudRate; public int nAddress; public fixed sbyte szAddress[256]; public int nPort; public fixed sbyte szUserName[256]; public fixed sbyte szPassword[256]; public int nBrand, nModel, nDataBits, nParity, nStopBits, nFlowControl, nDataPort, nPtzMode; public byte bAutoReset; public int nAutoResetMode, nAutoResetDailyHour, nAutoResetEveryHour; public fixed byte aReserved[80]; }
/// <summary>
/// szSubUrl starts right after the byte at +528 and ends at +1041, so the next int is padded to
/// +1044. With the byte at +1068 and 99 reserved bytes, the record is 1168 bytes.
/// </summary>
public unsafe struct stCfgFileVideoSource { public int nSourceType; public int nInput; public fixed sbyte szUrl[512]; public int nStreamProfile; public int nNetServer; public byte bUseSubStream; public fixed sbyte szSubUrl[512]; public int nVideoStandard, nSubStreamProfile, nStreamID, nNetServerStreamProfile, nNetServerSubStreamProfile, nNetServerStreamID; public byte bRtpOverTcp; public fixed byte aReserved[99]; }
/// <summary>
/// bEnable at +0 is followed by three padding bytes, so the five ints fill +4 to +23 and the
/// reserved bytes bring the record to 128.
/// </summary>
public unsafe struct stCfgFileRecording { public byte bEnable; public int nResolution; public int nFrameRate; public int nQuality; public int nPreAlarm; public int nPostAlarm; public fixed byte aReserved[104]; }
/// <summary>
/// 256 + 4 * 4 = 272 bytes.
/// </summary>
public unsafe struct stCfgFileSpecialDay { public fixed sbyte szName[256]; public int nYear; public int nMonth; public int nDay; public int nProfile; }
/// <summary>
/// 256 + 4 + 3 * 4 = 272 bytes, the same size as stCfgFileSpecialDay.
/// </summary>
public unsafe struct stCfgFilePreset { public fixed sbyte szName[256]; public int nPresetNo; public float fPan; public float fTilt; public float fZoom; }
/// <summary>
/// Only the name is named; the other 8212 of the 8468 bytes are covered by the declared size.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8468)] public unsafe struct stCfgFileTour { public fixed sbyte szName[256]; }
/// <summary>
/// Only the first int of the 12 bytes is named.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 12)] public struct stCfgFileTourPreset { public int nPresetNo; }
// Then ints: the home preset, the active patterns by kind (1-based, 0 = none; kinds as ProfileDlg's), timings and tracking modes.
[StructLayout(LayoutKind.Sequential, Size = 328)] public unsafe struct stCfgFileProfile { public fixed sbyte szName[256]; public int nHomePreset; public fixed int aPattern[7]; public fixed int aTiming[6]; public int nTrackingModeFixed, nTrackingModePtz; }
/// <summary>
/// The fields take 256 + 3 = 259 bytes, and Size rounds this to 260.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 260)] public unsafe struct stCfgFileVideoAdjustPattern { public fixed sbyte szName[256]; public byte nBrightness, nContrast, nSaturation; }
[StructLayout(LayoutKind.Sequential, Size = 386)] public unsafe struct stCfgFileMotionZonePattern { public fixed sbyte szName[256]; }
/// <summary>
/// The fields take 256 + 4 = 260 bytes exactly, so Size adds nothing.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 260)] public unsafe struct stCfgCameraPattern { public fixed sbyte szName[256]; public int nCamNo; }
// Name at +8.
[StructLayout(LayoutKind.Explicit, Size = 1272)] public unsafe struct stCfgFileAlarm { [FieldOffset(8)] public fixed sbyte szName[256]; }
/// <summary>
/// Same 276-byte size as stCfgFileZone; the stCfgZonePattern alias at the top of the file names
/// this type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 276)] public unsafe struct stCfgFileZonePattern { public fixed sbyte szName[256]; }
// Weights at +260..263, int +264 enabled by the byte at +272, int +268.
[StructLayout(LayoutKind.Explicit, Size = 276)] public unsafe struct stCfgFileZone { [FieldOffset(0)] public fixed sbyte szName[256]; [FieldOffset(260)] public fixed byte aWeight[4]; [FieldOffset(264)] public int nValue; [FieldOffset(268)] public int nParam; [FieldOffset(272)] public byte bValueEnabled; }
/// <summary>
/// Three floats, 12 bytes.
/// </summary>
public struct stCfgFileZonePoint { public float fX; public float fY; public float fZ; }
/// <summary>
/// 4 + 4 * 4 + 44 = 64 bytes.
/// </summary>
public unsafe struct stCfgFileDimensionObject { public int nType; public float fX; public float fY; public float fW; public float fH; public fixed byte aReserved[44]; }
// Zone type, pattern, zone and object bytes at +0..3, then a stCfgFileAlarmRule (AlarmForm).
[StructLayout(LayoutKind.Sequential, Size = 32)] public struct stCfgFileAlarmOutput { }
/// <summary>
/// Five floats, 20 bytes. In BridgeForm, fFixedX and fFixedY are fractions of the fixed window's
/// width and height (0.5 is the centre), and fPan, fTilt and fZoom are copied from the PTZ camera's
/// position.
/// </summary>
public struct stCfgFileBridgePoint { public float fFixedX, fFixedY, fPan, fTilt, fZoom; }
/// <summary>
/// 256 + 4 + 4 + 56 = 320 bytes.
/// </summary>
public unsafe struct stCfgFileWizardSystem { public fixed sbyte szServerName[256]; public int nLanguage; public int nVideoStandard; public fixed byte aReserved[56]; }
/// <summary>
/// Both enums are int-sized, so the record is 256 + 4 + 4 + 12 + 4 = 280 bytes.
/// </summary>
public unsafe struct stCfgFileWizardCamera { public fixed sbyte szName[256]; public ECamType eCamType; public ECamLicense eCamLicense; public float fHomePan, fHomeTilt, fHomeZoom; public int nRecordMode; }
[StructLayout(LayoutKind.Sequential, Size = 577)] public struct stNetworkSettings { }
// szRemovalCode: the code a removal by phone gives; nLicensePtz/Fixed/Record: the licensed camera counts of each kind.
public unsafe struct stLicenseInfo { public fixed sbyte szSiteName[256]; public fixed sbyte szMachineID[256]; public int nLicenseCount; public int nCameraCount; public int nActivationMode; public fixed sbyte szRemovalCode[256]; public fixed sbyte szLicenses[32 * 64]; public int nLicensePtz, nLicenseFixed, nLicenseRecord; }
[StructLayout(LayoutKind.Sequential, Size = 1056)] public struct stRegInfo { }
/// <summary>
/// The two named fields take 4 + 104 = 108 of the 560 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 560)] public unsafe struct stDrivesInfo { public int nDriveCount; public fixed sbyte szDrive[26 * 4]; }
[StructLayout(LayoutKind.Sequential, Size = 1468)] public struct stRecordingAvailableDates { }
// Count byte at +0, int levels from +4.
[StructLayout(LayoutKind.Explicit, Size = 64)] public struct stSupportedRecordRes { }
/// <summary>
/// bSSL and bAuthentication follow the int at +256, and the sbyte strings need no alignment, so the
/// fields end at 262 + 4 * 256 = 1286; the record is padded to 1288, a multiple of the int's
/// alignment.
/// </summary>
public unsafe struct stSmtpSettings { public fixed sbyte szServer[256]; public int nPort; public byte bSSL; public byte bAuthentication; public fixed sbyte szUserName[256]; public fixed sbyte szPassword[256]; public fixed sbyte szFrom[256]; public fixed sbyte szTo[256]; }
/// <summary>
/// nCount is followed by sixteen 256-byte descriptions, 4 + 4096 = 4100 bytes.
/// </summary>
public unsafe struct stStreamProfilesDesc { public int nCount; public fixed sbyte szDesc[16 * 256]; }

//-----------------------------------------------------------------------
// Zone engine, geometry and C++ standard library objects: Module1 reads them by raw offsets only.
[StructLayout(LayoutKind.Sequential, Size = 44)] public struct CZoneBase { }
/// <summary>
/// These declare only sizes: the detection and mask zones share 110 bytes, and the four dimension
/// zone types share 128.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 110)] public struct CZoneFixedDetection { }
[StructLayout(LayoutKind.Sequential, Size = 110)] public struct CZoneFixedMask { }
[StructLayout(LayoutKind.Sequential, Size = 168)] public struct CZoneFixedTransition { }
[StructLayout(LayoutKind.Sequential, Size = 128)] public struct CZoneFixedDimension { }
[StructLayout(LayoutKind.Sequential, Size = 128)] public struct CZoneFixedDimensionFace { }
[StructLayout(LayoutKind.Sequential, Size = 128)] public struct CZoneFixedDimensionLicense { }
[StructLayout(LayoutKind.Sequential, Size = 128)] public struct CZonePtzDimension { }
/// <summary>
/// CTriangleIndex, CPoint and CVector each reserve 12 bytes with no named fields.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 12)] public struct CTriangleIndex { }
[StructLayout(LayoutKind.Sequential, Size = 66)] public struct CPolygon { }
[StructLayout(LayoutKind.Sequential, Size = 117)] public struct CCrossingLine { }
[StructLayout(LayoutKind.Sequential, Size = 44)] public struct CDirection { }
[StructLayout(LayoutKind.Sequential, Size = 12)] public struct CPoint { }
[StructLayout(LayoutKind.Sequential, Size = 12)] public struct CVector { }
[StructLayout(LayoutKind.Sequential, Size = 96)] public struct cm { }
[StructLayout(LayoutKind.Sequential, Size = 68)] public struct CTriangle { }
[StructLayout(LayoutKind.Sequential, Size = 24)] public struct ce { }
[StructLayout(LayoutKind.Sequential, Size = 24)] public struct ex { }
[StructLayout(LayoutKind.Sequential, Size = 24)] public struct fe { }
namespace DialogInterfaceV364 { }
namespace std
{
    [StructLayout(LayoutKind.Sequential, Size = 20)] public struct fg { }
    [StructLayout(LayoutKind.Sequential, Size = 20)] public struct fi { }
    [StructLayout(LayoutKind.Sequential, Size = 20)] public struct hs { }
    [StructLayout(LayoutKind.Sequential, Size = 20)] public struct fk { }
    [StructLayout(LayoutKind.Sequential, Size = 20)] public struct fn { }
    [StructLayout(LayoutKind.Sequential, Size = 20)] public struct fq { }
    [StructLayout(LayoutKind.Sequential, Size = 20)] public struct ft { }
    [StructLayout(LayoutKind.Sequential, Size = 20)] public struct hw { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] public struct gd { }
    [StructLayout(LayoutKind.Sequential, Size = 128)] public struct gc { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] public struct al { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] public struct am { }
    [StructLayout(LayoutKind.Sequential, Size = 20)] public struct cq { }
    /// <summary>
    /// PointList, ListNode and the allocator types here each reserve 20 bytes with no named fields.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 20)] public struct PointList { }
    [StructLayout(LayoutKind.Sequential, Size = 20)] public struct cs { }
    [StructLayout(LayoutKind.Sequential, Size = 20)] public struct cw { }
    [StructLayout(LayoutKind.Sequential, Size = 20)] public struct TriangleIndexPtrAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 20)] public struct fh { }
    [StructLayout(LayoutKind.Sequential, Size = 20)] public struct fs { }
    [StructLayout(LayoutKind.Sequential, Size = 20)] public struct fy { }
    [StructLayout(LayoutKind.Sequential, Size = 20)] public struct IntAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 20)] public struct ho { }
    [StructLayout(LayoutKind.Sequential, Size = 20)] public struct hp { }
    [StructLayout(LayoutKind.Sequential, Size = 20)] public struct hq { }
    [StructLayout(LayoutKind.Sequential, Size = 20)] public struct ht { }
    [StructLayout(LayoutKind.Sequential, Size = 20)] public struct hu { }
    [StructLayout(LayoutKind.Sequential, Size = 20)] public struct ListNode { }
    [StructLayout(LayoutKind.Sequential, Size = 20)] public struct hx { }
    [StructLayout(LayoutKind.Sequential, Size = 20)] public struct ListNodeAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 20)] public struct IntPtrAllocator { }
    /// <summary>
    /// Each of these reserves its size only: 28 bytes here, 4 for StringAllocator and 8 for each of
    /// the three types after it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 28)] public struct StringBase { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] public struct StringAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] public struct _Iterator_base12 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] public struct StaticNameEntry { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] public struct OutNameData { }
    /// <summary>
    /// The nested _Bxty reserves 16 bytes; StringValue itself declares nothing.
    /// </summary>
    public struct StringValue { [StructLayout(LayoutKind.Sequential, Size = 16)] public struct _Bxty { } }
}
