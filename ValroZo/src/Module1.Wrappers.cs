/*
 * Wraps native calls so that each one first checks whether the target object is loaded, then
 * forwards to a flat native function keyed by the object's index. Every wrapper reads two fields
 * straight from the object pointer: a loaded flag at byte offset 4 and an int index at byte offset
 * 8. When the object is not loaded, the native call is skipped and a fixed fallback is returned
 * instead: false, 0, -1, default(ECamType) or ErrSystemNotLoaded, depending on the return type.
 * Void wrappers simply do nothing in that case. The zone wrappers also dispatch on a zone-type
 * selector, and GetAlarmCount works out input and output counts from the device struct alone,
 * without touching any loaded object.
 */
using System.Windows.Forms;

unsafe partial class Module1
{
//-----------------------------------------------------------------------
    private const int ZoneTypeMasking = 0;
    private const int ZoneTypePriority = 1;
    private const int ZoneTypeTransition = 2;

    /// <summary>
    /// Sentinel made by casting -1 to EErr. Every EErr-returning wrapper here returns it, without
    /// calling native code, when the object's loaded byte is zero.
    /// </summary>
    private const EErr ErrSystemNotLoaded = (EErr)(-1);

    /// <summary>
    /// Treats the byte at offset 4 of the pointed-to object as a flag, where nonzero means loaded.
    /// It takes void* so that one check serves configuration, display, joystick, live-viewer and
    /// connection pointers alike. There is no null check here, so callers must pass a valid object
    /// pointer.
    /// </summary>
    private static bool IsSystemLoaded(void* system)
    {
        return *((byte*)system + 4) != 0;
    }

    /// <summary>
    /// Reads the int at byte offset 8 and uses it as the first argument of every native call. In
    /// this file it is only called after IsSystemLoaded has returned true for the same pointer.
    /// </summary>
    private static int GetSystemIndex(void* system)
    {
        return *(int*)((byte*)system + 8);
    }

    /// <summary>
    /// Checks the loaded flag, then picks the masking, priority or transition getter from
    /// nZoneType. Only the masking getter also receives eCamType. For example, nZoneType 1 calls
    /// VCSSGetPriorityZone with camera, pattern and zone numbers and fills pZone. An unknown type
    /// returns false and leaves *pZone as it was.
    /// </summary>
    internal static bool GetZone(CConfigServerSystem* system, int nZoneType, int nCamNo, int nPattern, ECamType eCamType, ECamLicense eLicenseType, int nZone, stCfgFileZone* pZone, int nReserved)
    {
        if (!IsSystemLoaded(system))
            return false;
        switch (nZoneType)
        {
            case ZoneTypeMasking:
                return VCSSGetMaskingZone(GetSystemIndex(system), nCamNo, nPattern, eCamType, nZone, pZone);
            case ZoneTypePriority:
                return VCSSGetPriorityZone(GetSystemIndex(system), nCamNo, nPattern, nZone, pZone);
            case ZoneTypeTransition:
                return VCSSGetTransitionZone(GetSystemIndex(system), nCamNo, nPattern, nZone, pZone);
        }
        return false;
    }

    /// <summary>
    /// Same dispatch as GetZone, but appends the point in pPoint to the chosen zone. The return
    /// value comes straight from the native add call. False also covers the unloaded and
    /// unknown-type cases.
    /// </summary>
    internal static bool AddZonePoint(CConfigServerSystem* system, int nZoneType, int nCamNo, int nPattern, ECamType eCamType, int nZone, stCfgFileZonePoint* pPoint)
    {
        if (!IsSystemLoaded(system))
            return false;
        switch (nZoneType)
        {
            case ZoneTypeMasking:
                return VCSSAddMaskingPoint(GetSystemIndex(system), nCamNo, nPattern, eCamType, nZone, pPoint);
            case ZoneTypePriority:
                return VCSSAddPriorityPoint(GetSystemIndex(system), nCamNo, nPattern, nZone, pPoint);
            case ZoneTypeTransition:
                return VCSSAddTransitionPoint(GetSystemIndex(system), nCamNo, nPattern, nZone, pPoint);
        }
        return false;
    }

    /// <summary>
    /// Returns 0 both when the object is not loaded and when nZoneType is unknown. Callers
    /// therefore cannot tell those cases apart from a zone that truly has no points. The count
    /// pairs with GetZonePoint, which reads one point by index nPoint.
    /// </summary>
    internal static int GetZonePointCount(CConfigServerSystem* system, int nZoneType, int nCamNo, int nPattern, ECamType eCamType, int nZone)
    {
        if (!IsSystemLoaded(system))
            return 0;
        switch (nZoneType)
        {
            case ZoneTypeMasking:
                return VCSSGetMaskingPointCount(GetSystemIndex(system), nCamNo, nPattern, eCamType, nZone);
            case ZoneTypePriority:
                return VCSSGetPriorityPointCount(GetSystemIndex(system), nCamNo, nPattern, nZone);
            case ZoneTypeTransition:
                return VCSSGetTransitionPointCount(GetSystemIndex(system), nCamNo, nPattern, nZone);
        }
        return 0;
    }

    /// <summary>
    /// Reads point nPoint of the selected zone into pPoint through the matching native getter. The
    /// index is passed on unchecked, so any range checking is left to the native side.
    /// </summary>
    internal static bool GetZonePoint(CConfigServerSystem* system, int nZoneType, int nCamNo, int nPattern, ECamType eCamType, int nZone, int nPoint, stCfgFileZonePoint* pPoint)
    {
        if (!IsSystemLoaded(system))
            return false;
        switch (nZoneType)
        {
            case ZoneTypeMasking:
                return VCSSGetMaskingPoint(GetSystemIndex(system), nCamNo, nPattern, eCamType, nZone, nPoint, pPoint);
            case ZoneTypePriority:
                return VCSSGetPriorityPoint(GetSystemIndex(system), nCamNo, nPattern, nZone, nPoint, pPoint);
            case ZoneTypeTransition:
                return VCSSGetTransitionPoint(GetSystemIndex(system), nCamNo, nPattern, nZone, nPoint, pPoint);
        }
        return false;
    }

    /// <summary>
    /// Passes the camera count, the wizard system struct and the camera array pointer on unchanged.
    /// Nothing here checks that the array matches nCamCount.
    /// </summary>
    internal static bool CreateFromWizard(CConfigServerSystem* system, int nCamCount, stCfgFileWizardSystem* pWizardSystem, stCfgFileWizardCamera* pWizardCameraArray)
    {
        if (!IsSystemLoaded(system))
            return false;
        return VCSSCreateFromWizard(GetSystemIndex(system), nCamCount, pWizardSystem, pWizardCameraArray);
    }

    /// <summary>
    /// The mode is written only through the native call. When the object is not loaded, the method
    /// returns false and *eMode keeps whatever the caller put there.
    /// </summary>
    internal static bool GetDimensionZoneMode(CConfigServerSystem* system, int nCamNo, EDimensionType eDimensionType, EDimensionMode* eMode)
    {
        if (!IsSystemLoaded(system))
            return false;
        return VCSSGetDimensionZoneMode(GetSystemIndex(system), nCamNo, eDimensionType, eMode);
    }

    internal static bool SetDimensionZoneMode(CConfigServerSystem* system, int nCamNo, EDimensionType eDimensionType, EDimensionMode eMode)
    {
        if (!IsSystemLoaded(system))
            return false;
        return VCSSSetDimensionZoneMode(GetSystemIndex(system), nCamNo, eDimensionType, eMode);
    }

    /// <summary>
    /// A false result means either that the object is not loaded or that the native setting is off.
    /// The two cases cannot be told apart here.
    /// </summary>
    internal static bool GetDimensionDetectObstructedPerson(CConfigServerSystem* system, int nCamNo)
    {
        if (!IsSystemLoaded(system))
            return false;
        return VCSSGetDimensionDetectObstructedPerson(GetSystemIndex(system), nCamNo);
    }

    /// <summary>
    /// Void setter, so when the object is not loaded the change is dropped silently and nothing
    /// reports it.
    /// </summary>
    internal static void SetDimensionDetectObstructedPerson(CConfigServerSystem* system, int nCamNo, bool bDetectObstructedPerson)
    {
        if (IsSystemLoaded(system))
            VCSSSetDimensionDetectObstructedPerson(GetSystemIndex(system), nCamNo, bDetectObstructedPerson);
    }

    /// <summary>
    /// Together with AddDimensionObject, GetDimensionObjectCount and GetDimensionObject, this forms
    /// a clear/add/count/get set for the dimension objects of one camera and dimension type. It
    /// returns false without clearing anything when the object is not loaded.
    /// </summary>
    internal static bool ClearDimensionObjects(CConfigServerSystem* system, int nCamNo, EDimensionType eDimensionType)
    {
        if (!IsSystemLoaded(system))
            return false;
        return VCSSClearDimensionObjects(GetSystemIndex(system), nCamNo, eDimensionType);
    }

    internal static bool AddDimensionObject(CConfigServerSystem* system, int nCamNo, EDimensionType eDimensionType, stCfgFileDimensionObject* pDimensionObject)
    {
        if (!IsSystemLoaded(system))
            return false;
        return VCSSAddDimensionObject(GetSystemIndex(system), nCamNo, eDimensionType, pDimensionObject);
    }

    /// <summary>
    /// Falls back to 0 when the object is not loaded, which looks the same as an empty list.
    /// </summary>
    internal static int GetDimensionObjectCount(CConfigServerSystem* system, int nCamNo, EDimensionType eDimensionType)
    {
        if (!IsSystemLoaded(system))
            return 0;
        return VCSSGetDimensionObjectCount(GetSystemIndex(system), nCamNo, eDimensionType);
    }

    /// <summary>
    /// nIndex is forwarded without any bounds check, and the object is copied out through
    /// pDimensionObject by the native call.
    /// </summary>
    internal static bool GetDimensionObject(CConfigServerSystem* system, int nCamNo, EDimensionType eDimensionType, int nIndex, stCfgFileDimensionObject* pDimensionObject)
    {
        if (!IsSystemLoaded(system))
            return false;
        return VCSSGetDimensionObject(GetSystemIndex(system), nCamNo, eDimensionType, nIndex, pDimensionObject);
    }

    /// <summary>
    /// Motion zone patterns follow the same clear/add/count/get set as the dimension objects, plus
    /// a replace-by-index. All five return false or 0 when the object is not loaded.
    /// </summary>
    internal static bool ClearMotionZonePatterns(CConfigServerSystem* system, int nCamNo)
    {
        if (!IsSystemLoaded(system))
            return false;
        return VCSSClearMotionZonePatterns(GetSystemIndex(system), nCamNo);
    }

    internal static bool AddMotionZonePattern(CConfigServerSystem* system, int nCamNo, stCfgFileMotionZonePattern* pMotionZone)
    {
        if (!IsSystemLoaded(system))
            return false;
        return VCSSAddMotionZonePattern(GetSystemIndex(system), nCamNo, pMotionZone);
    }

    /// <summary>
    /// A result of 0 means either not loaded or no patterns.
    /// </summary>
    internal static int GetMotionZonePatternCount(CConfigServerSystem* system, int nCamNo)
    {
        if (!IsSystemLoaded(system))
            return 0;
        return VCSSGetMotionZonePatternCount(GetSystemIndex(system), nCamNo);
    }

    internal static bool GetMotionZonePattern(CConfigServerSystem* system, int nCamNo, int nIndex, stCfgFileMotionZonePattern* pMotionZone)
    {
        if (!IsSystemLoaded(system))
            return false;
        return VCSSGetMotionZonePattern(GetSystemIndex(system), nCamNo, nIndex, pMotionZone);
    }

    /// <summary>
    /// Overwrites the pattern at nIndex with *pMotionZone. The index goes to native code unchecked.
    /// </summary>
    internal static bool ReplaceMotionZonePattern(CConfigServerSystem* system, int nCamNo, int nIndex, stCfgFileMotionZonePattern* pMotionZone)
    {
        if (!IsSystemLoaded(system))
            return false;
        return VCSSReplaceMotionZonePattern(GetSystemIndex(system), nCamNo, nIndex, pMotionZone);
    }

    /// <summary>
    /// Forwards a key/value pair of sbyte strings. Being void, it gives no sign of whether the pair
    /// was stored, and nothing happens at all when the object is not loaded.
    /// </summary>
    internal static void AddOemString(CConfigServerSystem* system, sbyte* pKey, sbyte* pValue)
    {
        if (IsSystemLoaded(system))
            VCSSAddOemString(GetSystemIndex(system), pKey, pValue);
    }

    /// <summary>
    /// Calls SetAlarmSettingsCore with false for both the second argument and the final short-name
    /// flag.
    /// </summary>
    internal static void SetAlarmSettings(CConfigServerSystem* system, stCfgFileAlarmSettings* pAlarmSettings, int nPinNo, sbyte* pFriendlyName, int nDim)
    {
        SetAlarmSettingsCore(system, false, pAlarmSettings, nPinNo, pFriendlyName, nDim, false);
    }

    /// <summary>
    /// Calls SetAlarmSettingsCore with true for the second argument and passes bShortName through.
    /// That is the only difference from SetAlarmSettings.
    /// </summary>
    internal static void SetAlarmSettingsShortName(CConfigServerSystem* system, stCfgFileAlarmSettings* pAlarmSettings, int nPinNo, sbyte* pFriendlyName, int nDim, bool bShortName)
    {
        SetAlarmSettingsCore(system, true, pAlarmSettings, nPinNo, pFriendlyName, nDim, bShortName);
    }

    /// <summary>
    /// Works out the counts from the device struct alone, without any loaded check or native call.
    /// Both outputs are zeroed first, so a device type or model missing from the branches below
    /// leaves 0 inputs and 0 outputs.
    /// </summary>
    internal static void GetAlarmCount(CConfigServerSystem* system, stCfgFileAlarmDevice* pAlarmDevice, int* nInputCount, int* nOutputCount)
    {
        *nInputCount = 0;
        *nOutputCount = 0;
        // The device type is the first int of the struct.
        int deviceType = *(int*)pAlarmDevice;
        // Types map to fixed counts: 0 gives 0/0, 1 gives 8/8, 3 gives 0/2, and 2 depends on the
        // model byte. For example, type 5 matches no branch and keeps the 0/0 set at the top.
        if (deviceType == 0)
        {
            *nInputCount = 0;
            *nOutputCount = 0;
        }
        else if (deviceType == 1)
        {
            *nInputCount = 8;
            *nOutputCount = 8;
        }
        else if (deviceType == 3)
        {
            *nInputCount = 0;
            *nOutputCount = 2;
        }
        else if (deviceType == 2)
        {
            // Only type 2 reads the model, taken from the byte at offset 9. Model 0 gives 8/8,
            // model 1 gives 8/4 and model 2 gives 16/16. Any other model keeps 0/0.
            byte deviceModel = *((byte*)pAlarmDevice + 9);
            if (deviceModel == 0)
            {
                *nInputCount = 8;
                *nOutputCount = 8;
            }
            else if (deviceModel == 1)
            {
                *nInputCount = 8;
                *nOutputCount = 4;
            }
            else if (deviceModel == 2)
            {
                *nInputCount = 16;
                *nOutputCount = 16;
            }
        }
    }

    /// <summary>
    /// Returns the native result, or 0 when the display system is not loaded.
    /// </summary>
    internal static int CreateDisplayWindow(CVideoDisplaySystem* system, HWND__* hParentWnd, int nWndX, int nWndY, int nWndW, int nWndH)
    {
        if (!IsSystemLoaded(system))
            return 0;
        return VVDSCreateWindow(GetSystemIndex(system), hParentWnd, nWndX, nWndY, nWndW, nWndH);
    }

    /// <summary>
    /// EnableHardwareAcceleration, IsDirectDrawAvailable and SetDrawMode all report false when the
    /// display system is not loaded. So a false from IsDirectDrawAvailable may simply mean the
    /// system is not loaded.
    /// </summary>
    internal static bool EnableHardwareAcceleration(CVideoDisplaySystem* system, bool bEnable)
    {
        if (!IsSystemLoaded(system))
            return false;
        return VVDSEnableHardwareAcceleration(GetSystemIndex(system), bEnable);
    }

    internal static bool IsDirectDrawAvailable(CVideoDisplaySystem* system)
    {
        if (!IsSystemLoaded(system))
            return false;
        return VVDSIsDirectDrawAvailable(GetSystemIndex(system));
    }

    internal static bool SetDrawMode(CVideoDisplaySystem* system, bool bMaxSize, bool bKeepRatio)
    {
        if (!IsSystemLoaded(system))
            return false;
        return VVDSSetDrawMode(GetSystemIndex(system), bMaxSize, bKeepRatio);
    }

    /// <summary>
    /// Both text overlay wrappers are void and do nothing when the display system is not loaded.
    /// </summary>
    internal static void EnableTextOverlay(CVideoDisplaySystem* system, bool bEnable)
    {
        if (IsSystemLoaded(system))
            VVDSEnableTextOverlay(GetSystemIndex(system), bEnable);
    }

    internal static void SetTextOverlay(CVideoDisplaySystem* system, char* pText)
    {
        if (IsSystemLoaded(system))
            VVDSSetTextOverlay(GetSystemIndex(system), pText);
    }

    /// <summary>
    /// The five draw wrappers share this shape. Each forwards the pixel buffer, the source size,
    /// the destination rectangle, the aspect ratio and the stretch limit unchanged to the native
    /// drawer for its pixel format. Each returns 0 without drawing when the display system is not
    /// loaded.
    /// </summary>
    internal static int DrawYV12(CVideoDisplaySystem* system, byte* pYuvBuffer, int nSrcW, int nSrcH, int nDstX, int nDstY, int nDstW, int nDstH, float fAspectRatio, uint nMaxStretchPercent)
    {
        if (!IsSystemLoaded(system))
            return 0;
        return VVDSDrawYV12(GetSystemIndex(system), pYuvBuffer, nSrcW, nSrcH, nDstX, nDstY, nDstW, nDstH, fAspectRatio, nMaxStretchPercent);
    }

    internal static int DrawYV12B(CVideoDisplaySystem* system, byte* pYuvBuffer, int nSrcW, int nSrcH, int nDstX, int nDstY, int nDstW, int nDstH, float fAspectRatio, uint nMaxStretchPercent)
    {
        if (!IsSystemLoaded(system))
            return 0;
        return VVDSDrawYV12B(GetSystemIndex(system), pYuvBuffer, nSrcW, nSrcH, nDstX, nDstY, nDstW, nDstH, fAspectRatio, nMaxStretchPercent);
    }

    internal static int DrawRGB32(CVideoDisplaySystem* system, byte* pRgbBuffer, int nSrcW, int nSrcH, int nDstX, int nDstY, int nDstW, int nDstH, float fAspectRatio, uint nMaxStretchPercent)
    {
        if (!IsSystemLoaded(system))
            return 0;
        return VVDSDrawRGB32(GetSystemIndex(system), pRgbBuffer, nSrcW, nSrcH, nDstX, nDstY, nDstW, nDstH, fAspectRatio, nMaxStretchPercent);
    }

    internal static int DrawRGB24(CVideoDisplaySystem* system, byte* pRgbBuffer, int nSrcW, int nSrcH, int nDstX, int nDstY, int nDstW, int nDstH, float fAspectRatio, uint nMaxStretchPercent)
    {
        if (!IsSystemLoaded(system))
            return 0;
        return VVDSDrawRGB24(GetSystemIndex(system), pRgbBuffer, nSrcW, nSrcH, nDstX, nDstY, nDstW, nDstH, fAspectRatio, nMaxStretchPercent);
    }

    internal static int DrawRGB16(CVideoDisplaySystem* system, byte* pRgbBuffer, int nSrcW, int nSrcH, int nDstX, int nDstY, int nDstW, int nDstH, float fAspectRatio, uint nMaxStretchPercent)
    {
        if (!IsSystemLoaded(system))
            return 0;
        return VVDSDrawRGB16(GetSystemIndex(system), pRgbBuffer, nSrcW, nSrcH, nDstX, nDstY, nDstW, nDstH, fAspectRatio, nMaxStretchPercent);
    }

    /// <summary>
    /// Returns 0 without touching the display when the system is not loaded. Otherwise it returns
    /// whatever the native fill returns.
    /// </summary>
    internal static int FillWithBlack(CVideoDisplaySystem* system)
    {
        if (!IsSystemLoaded(system))
            return 0;
        return VVDSFillWithBlack(GetSystemIndex(system));
    }

    /// <summary>
    /// The loaded flag is read from the joystick wrapper at the same offsets as the other objects.
    /// When it is not loaded, the method returns false without starting anything.
    /// </summary>
    internal static bool StartJoystick(CVstJoystickWrapper* joystick, HWND__* hWnd)
    {
        if (!IsSystemLoaded(joystick))
            return false;
        return VJSStart(GetSystemIndex(joystick), hWnd);
    }

    /// <summary>
    /// Does nothing when not loaded, so a stop that follows a failed start is harmless here.
    /// </summary>
    internal static void StopJoystick(CVstJoystickWrapper* joystick)
    {
        if (IsSystemLoaded(joystick))
            VJSStop(GetSystemIndex(joystick));
    }

    /// <summary>
    /// Forwards the network type, address, port, camera number, credentials and tunneling mode to
    /// the viewer at this index. The settings are dropped silently when the viewer is not loaded.
    /// </summary>
    internal static void SetConnectionInfo(CVstLiveViewer* viewer, ENetworkType eNetworkType, sbyte* pAddress, int nPort, int nCamNo, sbyte* pUsername, sbyte* pPassword, ERtspTunneling eRtspTunneling)
    {
        if (IsSystemLoaded(viewer))
            VLVSetConnectionInfo(GetSystemIndex(viewer), eNetworkType, pAddress, nPort, nCamNo, pUsername, pPassword, eRtspTunneling);
    }

    internal static void SelectPreferedResolution(CVstLiveViewer* viewer, EDisplayResolution eResolution)
    {
        if (IsSystemLoaded(viewer))
            VLVSelectPreferedResolution(GetSystemIndex(viewer), eResolution);
    }

    internal static void SetGeneralWizardMode(CVstLiveViewer* viewer, bool bGeneralWizardMode)
    {
        if (IsSystemLoaded(viewer))
            VLVSetGeneralWizardMode(GetSystemIndex(viewer), bGeneralWizardMode);
    }

    /// <summary>
    /// Returns ErrSystemNotLoaded rather than a native result when the viewer is not loaded. The
    /// caller can therefore tell that case apart from any value VLVOpen returns, unless VLVOpen
    /// also returns -1.
    /// </summary>
    internal static EErr Open(CVstLiveViewer* viewer)
    {
        if (!IsSystemLoaded(viewer))
            return ErrSystemNotLoaded;
        return VLVOpen(GetSystemIndex(viewer));
    }

    /// <summary>
    /// PrepareClose and Close are separate native calls, and both are skipped when the viewer is
    /// not loaded.
    /// </summary>
    internal static void PrepareClose(CVstLiveViewer* viewer)
    {
        if (IsSystemLoaded(viewer))
            VLVPrepareClose(GetSystemIndex(viewer));
    }

    internal static void Close(CVstLiveViewer* viewer)
    {
        if (IsSystemLoaded(viewer))
            VLVClose(GetSystemIndex(viewer));
    }

    /// <summary>
    /// When the viewer is not loaded, this returns default(ECamType), the enum's zero value.
    /// </summary>
    internal static ECamType GetCameraType(CVstLiveViewer* viewer)
    {
        if (!IsSystemLoaded(viewer))
            return default(ECamType);
        return VLVGetCameraType(GetSystemIndex(viewer));
    }

    /// <summary>
    /// nDim is passed along as the size of pCameraName, so the native side knows how much it may
    /// write.
    /// </summary>
    internal static bool GetCameraName(CVstLiveViewer* viewer, sbyte* pCameraName, int nDim)
    {
        if (!IsSystemLoaded(viewer))
            return false;
        return VLVGetCameraName(GetSystemIndex(viewer), pCameraName, nDim);
    }

    internal static bool GetCameraUnidirectional(CVstLiveViewer* viewer)
    {
        if (!IsSystemLoaded(viewer))
            return false;
        return VLVGetCameraUnidirectional(GetSystemIndex(viewer));
    }

    internal static bool UseCameraPresets(CVstLiveViewer* viewer)
    {
        if (!IsSystemLoaded(viewer))
            return false;
        return VLVbUseCameraPresets(GetSystemIndex(viewer));
    }

    /// <summary>
    /// The three position outputs are written only by the native call. They stay untouched when the
    /// method returns false because the viewer is not loaded.
    /// </summary>
    internal static bool GetPtzPosition(CVstLiveViewer* viewer, float* nPanPos, float* nTiltPos, float* nZoomPos, bool bForceRequest)
    {
        if (!IsSystemLoaded(viewer))
            return false;
        return VLVGetPtzPosition(GetSystemIndex(viewer), nPanPos, nTiltPos, nZoomPos, bForceRequest);
    }

    /// <summary>
    /// Always passes false as the final native argument, so callers of this wrapper cannot choose
    /// that value, unlike bForceRequest in GetPtzPosition.
    /// </summary>
    internal static bool GetPtzPositionEx(CVstLiveViewer* viewer, float* nPanPos, float* nTiltPos, float* nZoomPos, float* nPanDegrees, float* nTiltDegrees)
    {
        if (!IsSystemLoaded(viewer))
            return false;
        return VLVGetPtzPositionEx(GetSystemIndex(viewer), nPanPos, nTiltPos, nZoomPos, nPanDegrees, nTiltDegrees, false);
    }

    /// <summary>
    /// Each string buffer travels with its own capacity, nProtocolNameDim and nCalibrationNameDim.
    /// </summary>
    internal static bool GetPtzInfo(CVstLiveViewer* viewer, int* nProtocolIndex, sbyte* pProtocolName, int nProtocolNameDim, int* nCalibrationIndex, sbyte* pCalibrationName, int nCalibrationNameDim, int* nCalibrationFlags, short* nTiltCorrection)
    {
        if (!IsSystemLoaded(viewer))
            return false;
        return VLVGetPtzInfo(GetSystemIndex(viewer), nProtocolIndex, pProtocolName, nProtocolNameDim, nCalibrationIndex, pCalibrationName, nCalibrationNameDim, nCalibrationFlags, nTiltCorrection);
    }

    /// <summary>
    /// The three pan, tilt and zoom values are forwarded unchanged. The move is dropped silently
    /// when the viewer is not loaded.
    /// </summary>
    internal static void JoystickPtzMove(CVstLiveViewer* viewer, int nPanDirSpeed, int nTiltDirSpeed, int nZoomDirSpeed)
    {
        if (IsSystemLoaded(viewer))
            VLVJoystickPtzMove(GetSystemIndex(viewer), nPanDirSpeed, nTiltDirSpeed, nZoomDirSpeed);
    }

    internal static void JoystickPtzStop(CVstLiveViewer* viewer)
    {
        if (IsSystemLoaded(viewer))
            VLVJoystickPtzStop(GetSystemIndex(viewer));
    }

    /// <summary>
    /// nDirection is a single byte passed unchanged. ManualPtzStop is the matching call that ends
    /// the move.
    /// </summary>
    internal static void ManualPtzStart(CVstLiveViewer* viewer, byte nDirection)
    {
        if (IsSystemLoaded(viewer))
            VLVManualPtzStart(GetSystemIndex(viewer), nDirection);
    }

    internal static void ManualPtzStop(CVstLiveViewer* viewer)
    {
        if (IsSystemLoaded(viewer))
            VLVManualPtzStop(GetSystemIndex(viewer));
    }

    internal static void CallPreset(CVstLiveViewer* viewer, int nPresetNo)
    {
        if (IsSystemLoaded(viewer))
            VLVCallPreset(GetSystemIndex(viewer), nPresetNo);
    }

    internal static void PtzAbsoluteMove(CVstLiveViewer* viewer, float nPanPos, float nTiltPos, float nZoomPos, bool bPan, bool bTilt, bool bZoom)
    {
        if (IsSystemLoaded(viewer))
            VLVPtzAbsoluteMove(GetSystemIndex(viewer), nPanPos, nTiltPos, nZoomPos, bPan, bTilt, bZoom);
    }

    internal static void PtzWindowMove(CVstLiveViewer* viewer, int nTrackType, int nX1, int nY1, int nX2, int nY2, int nImageWidth, int nImageHeight)
    {
        if (IsSystemLoaded(viewer))
            VLVPtzWindowMove(GetSystemIndex(viewer), nTrackType, nX1, nY1, nX2, nY2, nImageWidth, nImageHeight);
    }

    /// <summary>
    /// Forwards all twenty values unchanged and in the same order: camera number, coordinate type,
    /// track type, a centre point, four corner points of three floats each, and the image size.
    /// </summary>
    internal static void PtzFixedWindowMove(CVstLiveViewer* viewer, int nCamNo, int nCoordType, int nTrackType, float nXC, float nYC, float nZC, float nX1, float nY1, float nZ1, float nX2, float nY2, float nZ2, float nX3, float nY3, float nZ3, float nX4, float nY4, float nZ4, int nImageWidth, int nImageHeight)
    {
        if (IsSystemLoaded(viewer))
            VLVPtzFixedWindowMove(GetSystemIndex(viewer), nCamNo, nCoordType, nTrackType, nXC, nYC, nZC, nX1, nY1, nZ1, nX2, nY2, nZ2, nX3, nY3, nZ3, nX4, nY4, nZ4, nImageWidth, nImageHeight);
    }

    internal static void OsdMenu(CVstLiveViewer* viewer, ECamOsdMenu eMenuCommand)
    {
        if (IsSystemLoaded(viewer))
            VLVOsdMenu(GetSystemIndex(viewer), eMenuCommand);
    }

    internal static void CameraLens(CVstLiveViewer* viewer, ELensCmd eLenCommand)
    {
        if (IsSystemLoaded(viewer))
            VLVCameraLens(GetSystemIndex(viewer), eLenCommand);
    }

    /// <summary>
    /// Overload chosen by pointer type. Unlike the viewer version, it takes no camera number or
    /// tunneling mode, and it adds the flags for logging connect events and receiving
    /// notifications.
    /// </summary>
    internal static void SetConnectionInfo(CVstSystemConnectionWrapper* connection, ENetworkType eNetworkType, sbyte* pAddress, int nPort, sbyte* pUsername, sbyte* pPassword, bool bLogConnectEvent, bool bReceiveNotifications)
    {
        if (IsSystemLoaded(connection))
            VSCSetConnectionInfo(GetSystemIndex(connection), eNetworkType, pAddress, nPort, pUsername, pPassword, bLogConnectEvent, bReceiveNotifications);
    }

    /// <summary>
    /// Same sentinel behaviour as the viewer Open, with the connection object's loaded flag checked
    /// instead.
    /// </summary>
    internal static EErr Open(CVstSystemConnectionWrapper* connection)
    {
        if (!IsSystemLoaded(connection))
            return ErrSystemNotLoaded;
        return VSCOpen(GetSystemIndex(connection));
    }

    internal static void Close(CVstSystemConnectionWrapper* connection)
    {
        if (IsSystemLoaded(connection))
            VSCClose(GetSystemIndex(connection));
    }

    /// <summary>
    /// Returns false when the connection object is not loaded, whatever the network state is.
    /// </summary>
    internal static bool IsConnected(CVstSystemConnectionWrapper* connection)
    {
        if (!IsSystemLoaded(connection))
            return false;
        return VSCbIsConnected(GetSystemIndex(connection));
    }

    /// <summary>
    /// All outputs, including pName up to nDim, are written only by the native call.
    /// </summary>
    internal static bool GetCamera(CVstSystemConnectionWrapper* connection, int nCamNo, sbyte* pName, int nDim, bool* bEnabled, bool* bAbsolute, ECamType* eType, bool* bUseCameraPresets)
    {
        if (!IsSystemLoaded(connection))
            return false;
        return VSCGetCamera(GetSystemIndex(connection), nCamNo, pName, nDim, bEnabled, bAbsolute, eType, bUseCameraPresets);
    }

    internal static ECamType GetCameraType(CVstSystemConnectionWrapper* connection, int nCamNo)
    {
        if (!IsSystemLoaded(connection))
            return default(ECamType);
        return VSCGetCameraType(GetSystemIndex(connection), nCamNo);
    }

    /// <summary>
    /// Both permission getters return 0u, meaning no bits set, when the connection is not loaded.
    /// </summary>
    internal static uint GetGlobalPermissions(CVstSystemConnectionWrapper* connection)
    {
        if (!IsSystemLoaded(connection))
            return 0u;
        return VSCGetGlobalPermissions(GetSystemIndex(connection));
    }

    internal static uint GetCameraPermissions(CVstSystemConnectionWrapper* connection, int nCamNo)
    {
        if (!IsSystemLoaded(connection))
            return 0u;
        return VSCGetCameraPermissions(GetSystemIndex(connection), nCamNo);
    }

    /// <summary>
    /// Unlike most counts in this file, the alarm input and output counts return -1 when the object
    /// is not loaded. This lets a caller tell that case apart from a system with zero alarms.
    /// </summary>
    internal static int GetAlarmInputCount(CVstSystemConnectionWrapper* connection)
    {
        if (!IsSystemLoaded(connection))
            return -1;
        return VSCGetAlarmInputCount(GetSystemIndex(connection));
    }

    internal static int GetAlarmOutputCount(CVstSystemConnectionWrapper* connection)
    {
        if (!IsSystemLoaded(connection))
            return -1;
        return VSCGetAlarmOutputCount(GetSystemIndex(connection));
    }

    internal static bool GetStreamProfiles(CVstSystemConnectionWrapper* connection, stStreamProfilesDesc* pStreamProfilesDesc)
    {
        if (!IsSystemLoaded(connection))
            return false;
        return VSCGetStreamProfiles(GetSystemIndex(connection), pStreamProfilesDesc);
    }

    /// <summary>
    /// The four Request wrappers return ErrSystemNotLoaded instead of calling native code when the
    /// connection is not loaded. In that case their output structs and pointers are left as the
    /// caller supplied them.
    /// </summary>
    internal static EErr RequestServerInfo(CVstSystemConnectionWrapper* connection, stServerInfo* pServerInfo)
    {
        if (!IsSystemLoaded(connection))
            return ErrSystemNotLoaded;
        return VSCRequestServerInfo(GetSystemIndex(connection), pServerInfo);
    }

    internal static EErr RequestServerDetails(CVstSystemConnectionWrapper* connection, sbyte* pCamPackVersion, int nDim, int* nConfigurableCamCount, bool* bAllowHiResAnalytic, bool* bAllowRecording)
    {
        if (!IsSystemLoaded(connection))
            return ErrSystemNotLoaded;
        return VSCRequestServerDetails(GetSystemIndex(connection), pCamPackVersion, nDim, nConfigurableCamCount, bAllowHiResAnalytic, bAllowRecording);
    }

    /// <summary>
    /// nSmtpErrorCode is an output filled by the native call alongside the EErr result.
    /// </summary>
    internal static EErr RequestTestEmail(CVstSystemConnectionWrapper* connection, stSmtpSettings* pSmtpSettings, sbyte* pSubject, sbyte* pBody, short* nSmtpErrorCode)
    {
        if (!IsSystemLoaded(connection))
            return ErrSystemNotLoaded;
        return VSCRequestTestEmail(GetSystemIndex(connection), pSmtpSettings, pSubject, pBody, nSmtpErrorCode);
    }

    internal static EErr RequestDrivesInfo(CVstSystemConnectionWrapper* connection, stDrivesInfo* pDrivesInfo, stRecordingAvailableDates* pRecordingAvailableDates)
    {
        if (!IsSystemLoaded(connection))
            return ErrSystemNotLoaded;
        return VSCRequestDrivesInfo(GetSystemIndex(connection), pDrivesInfo, pRecordingAvailableDates);
    }
}
