// Declarations of the native libraries' functions (VCSS config store, VSC connection, VLV live viewer, VVDS
// display, VJS joystick), each forwarding into their replacements in stubs/.
using System;
using Stubs;

unsafe partial class Module1
{
    /// <summary> Store key of a per-camera item: "Cam/<n>/<part>/...". </summary>
    static string C(int nCamNo, params object[] aPart) => "Cam/" + nCamNo + "/" + string.Join("/", aPart);

    //-----------------------------------------------------------------------
    // VCSS: config store
    internal static bool VCSSAddAlarm(int h, int nCamNo, stCfgFileAlarm* pAlarm) => Vcss.Add(h, C(nCamNo, "Alarm"), pAlarm);
    /// <summary>
    /// Bridge keys are built without C, so they sit outside the "Cam/&lt;n&gt;" tree and name both
    /// cameras: fixed camera 1 with PTZ camera 4 gives "Bridge/1/4/Point". The Get, Count and Clear
    /// calls for bridge points must build the same string.
    /// </summary>
    internal static bool VCSSAddBridgePoint(int h, int nFixedCamNo, int nPtzCamNo, stCfgFileBridgePoint* pPointElement) => Vcss.Add(h, "Bridge/" + nFixedCamNo + "/" + nPtzCamNo + "/Point", pPointElement);
    /// <summary>
    /// Custom alarm outputs are a list nested under one alarm pattern. With camera 2 and pattern 0
    /// the key is "Cam/2/Alarm/0/Output", one level below the "Cam/2/Alarm" list that VCSSAddAlarm
    /// appends to.
    /// </summary>
    internal static bool VCSSAddCustomAlarmOutput(int h, int nCamNo, int nPattern, stCfgFileAlarmOutput* pElement) => Vcss.Add(h, C(nCamNo, "Alarm", nPattern, "Output"), pElement);
    /// <summary>
    /// The enum is cast to int so the key segment is a number. string.Join would otherwise write
    /// the enum's name, and the Get and Count calls, which also cast, would no longer find the
    /// list.
    /// </summary>
    internal static bool VCSSAddDimensionObject(int h, int nCamNo, EDimensionType eDimensionType, stCfgFileDimensionObject* pDimensionObject) => Vcss.Add(h, C(nCamNo, "Dimension", (int)eDimensionType), pDimensionObject);
    internal static bool VCSSAddMaskingPattern(int h, int nCamNo, stCfgFileZonePattern* pZonePattern) => Vcss.Add(h, C(nCamNo, "MaskingPattern"), pZonePattern);
    /// <summary>
    /// Masking points are one level deeper than masking zones. The key adds the camera-type segment
    /// and then the zone index: camera 3, pattern 1, type value t, zone 2 gives
    /// "Cam/3/MaskingPattern/1/Zone/t/2".
    /// </summary>
    internal static bool VCSSAddMaskingPoint(int h, int nCamNo, int nPattern, ECamType eCamType, int nZone, stCfgFileZonePoint* pPoint) => Vcss.Add(h, C(nCamNo, "MaskingPattern", nPattern, "Zone", (int)eCamType, nZone), pPoint);
    /// <summary>
    /// Masking zones are kept apart per camera type under each pattern, so the same pattern holds
    /// one zone list for each ECamType value.
    /// </summary>
    internal static bool VCSSAddMaskingZone(int h, int nCamNo, int nPattern, ECamType eCamType, stCfgFileZone* pZone) => Vcss.Add(h, C(nCamNo, "MaskingPattern", nPattern, "Zone", (int)eCamType), pZone);
    internal static bool VCSSAddMotionZonePattern(int h, int nCamNo, stCfgFileMotionZonePattern* pMotionZonePattern) => Vcss.Add(h, C(nCamNo, "MotionZonePattern"), pMotionZonePattern);
    /// <summary>
    /// Each Add call appends one record to the list stored under its key. Records are read back by
    /// position through the matching Get, and each Count call uses the same key as its Add.
    /// </summary>
    internal static bool VCSSAddPreset(int h, int nCamNo, stCfgFilePreset* pPreset) => Vcss.Add(h, C(nCamNo, "Preset"), pPreset);
    internal static bool VCSSAddPriorityPattern(int h, int nCamNo, stCfgFileZonePattern* pZonePattern) => Vcss.Add(h, C(nCamNo, "PriorityPattern"), pZonePattern);
    /// <summary>
    /// Priority and transition zones have no camera-type level, unlike masking zones. Pattern 0,
    /// zone 1 on camera 2 gives "Cam/2/PriorityPattern/0/Zone/1".
    /// </summary>
    internal static bool VCSSAddPriorityPoint(int h, int nCamNo, int nPattern, int nZone, stCfgFileZonePoint* pPoint) => Vcss.Add(h, C(nCamNo, "PriorityPattern", nPattern, "Zone", nZone), pPoint);
    internal static bool VCSSAddPriorityZone(int h, int nCamNo, int nPattern, stCfgFileZone* pZone) => Vcss.Add(h, C(nCamNo, "PriorityPattern", nPattern, "Zone"), pZone);
    internal static bool VCSSAddProfile(int h, int nCamNo, stCfgFileProfile* pProfile) => Vcss.Add(h, C(nCamNo, "Profile"), pProfile);
    internal static bool VCSSAddSpecialDay(int h, int nCamNo, stCfgFileSpecialDay* pSpecialDay) => Vcss.Add(h, C(nCamNo, "SpecialDay"), pSpecialDay);
    internal static bool VCSSAddTour(int h, int nCamNo, stCfgFileTour* pTour) => Vcss.Add(h, C(nCamNo, "Tour"), pTour);
    /// <summary>
    /// Tour presets form a list per tour. nTourNo becomes a key segment under "Cam/&lt;n&gt;/Tour",
    /// and VCSSClearTourPresets and VCSSGetTourPreset use the same segment.
    /// </summary>
    internal static bool VCSSAddTourPreset(int h, int nCamNo, int nTourNo, stCfgFileTourPreset* pTourPreset) => Vcss.Add(h, C(nCamNo, "Tour", nTourNo, "Preset"), pTourPreset);
    internal static bool VCSSAddTransitionPattern(int h, int nCamNo, stCfgFileZonePattern* pZonePattern) => Vcss.Add(h, C(nCamNo, "TransitionPattern"), pZonePattern);
    internal static bool VCSSAddTransitionPoint(int h, int nCamNo, int nPattern, int nZone, stCfgFileZonePoint* pPoint) => Vcss.Add(h, C(nCamNo, "TransitionPattern", nPattern, "Zone", nZone), pPoint);
    internal static bool VCSSAddTransitionZone(int h, int nCamNo, int nPattern, stCfgFileZone* pZone) => Vcss.Add(h, C(nCamNo, "TransitionPattern", nPattern, "Zone"), pZone);
    /// <summary>
    /// Users are one list under the top-level key "Users", not tied to any camera. The result of
    /// Add is dropped because this entry point returns void.
    /// </summary>
    internal static void VCSSAddUserAccount(int h, stCfgFileUserAccount* pUserAccount) => Vcss.Add(h, "Users", pUserAccount);
    internal static bool VCSSAddVideoAdjustPattern(int h, int nCamNo, stCfgFileVideoAdjustPattern* pVideoAdjust) => Vcss.Add(h, C(nCamNo, "VideoAdjustPattern"), pVideoAdjust);
    /// <summary>
    /// ClearKey empties exactly the key the matching Add builds, so the clear and add pairs must
    /// stay in step if a key string changes.
    /// </summary>
    internal static bool VCSSClearAlarms(int h, int nCamNo) => Vcss.ClearKey(h, C(nCamNo, "Alarm"));
    /// <summary>
    /// Clears the bridge point list for one pair of cameras. The list for the reverse pair is a
    /// different key and is not touched.
    /// </summary>
    internal static void VCSSClearBridgePointList(int h, int nFixedCamNo, int nPtzCamNo) => Vcss.ClearKey(h, "Bridge/" + nFixedCamNo + "/" + nPtzCamNo + "/Point");
    internal static void VCSSClearCustomAlarmOutputList(int h, int nCamNo, int nPattern) => Vcss.ClearKey(h, C(nCamNo, "Alarm", nPattern, "Output"));
    internal static bool VCSSClearDimensionObjects(int h, int nCamNo, EDimensionType eDimensionType) => Vcss.ClearKey(h, C(nCamNo, "Dimension", (int)eDimensionType));
    internal static bool VCSSClearMaskingPatterns(int h, int nCamNo) => Vcss.ClearKey(h, C(nCamNo, "MaskingPattern"));
    /// <summary>
    /// Clears only the zones for one camera type of one masking pattern. The zones for other camera
    /// types stay.
    /// </summary>
    internal static bool VCSSClearMaskingZones(int h, int nCamNo, int nPattern, ECamType eCamType) => Vcss.ClearKey(h, C(nCamNo, "MaskingPattern", nPattern, "Zone", (int)eCamType));
    internal static bool VCSSClearMotionZonePatterns(int h, int nCamNo) => Vcss.ClearKey(h, C(nCamNo, "MotionZonePattern"));
    internal static bool VCSSClearPresets(int h, int nCamNo) => Vcss.ClearKey(h, C(nCamNo, "Preset"));
    internal static bool VCSSClearPriorityPatterns(int h, int nCamNo) => Vcss.ClearKey(h, C(nCamNo, "PriorityPattern"));
    internal static bool VCSSClearPriorityZones(int h, int nCamNo, int nPattern) => Vcss.ClearKey(h, C(nCamNo, "PriorityPattern", nPattern, "Zone"));
    internal static bool VCSSClearProfiles(int h, int nCamNo) => Vcss.ClearKey(h, C(nCamNo, "Profile"));
    internal static bool VCSSClearSpecialDays(int h, int nCamNo) => Vcss.ClearKey(h, C(nCamNo, "SpecialDay"));
    internal static bool VCSSClearTourPresets(int h, int nCamNo, int nTourNo) => Vcss.ClearKey(h, C(nCamNo, "Tour", nTourNo, "Preset"));
    internal static bool VCSSClearTours(int h, int nCamNo) => Vcss.ClearKey(h, C(nCamNo, "Tour"));
    internal static bool VCSSClearTransitionPatterns(int h, int nCamNo) => Vcss.ClearKey(h, C(nCamNo, "TransitionPattern"));
    internal static bool VCSSClearTransitionZones(int h, int nCamNo, int nPattern) => Vcss.ClearKey(h, C(nCamNo, "TransitionPattern", nPattern, "Zone"));
    internal static bool VCSSClearUserAccounts(int h) => Vcss.ClearKey(h, "Users");
    internal static bool VCSSClearVideoAdjustPatterns(int h, int nCamNo) => Vcss.ClearKey(h, C(nCamNo, "VideoAdjustPattern"));
    /// <summary>
    /// Get and Set move one whole settings block stored under a key. At, Count, Add, Replace and
    /// ClearKey work on a list of records under a key.
    /// </summary>
    internal static bool VCSSGetAdvancedSettings(int h, stCfgFileAdvancedSettings* pAdvancedSettings) => Vcss.Get(h, "AdvancedSettings", pAdvancedSettings);
    /// <summary>
    /// nIndex picks the record by its position in the alarm list, in the order the records were
    /// added.
    /// </summary>
    internal static bool VCSSGetAlarm(int h, int nCamNo, int nIndex, stCfgFileAlarm* pAlarm) => Vcss.At(h, C(nCamNo, "Alarm"), nIndex, pAlarm);
    internal static int VCSSGetAlarmCount(int h, int nCamNo) => Vcss.Count(h, C(nCamNo, "Alarm"));
    internal static bool VCSSGetAlarmSettings(int h, stCfgFileAlarmSettings* pAlarmSettings) => Vcss.Get(h, "AlarmSettings", pAlarmSettings);
    /// <summary>
    /// Reads the bridge point at position nPos of the list named by the camera pair. The key must
    /// match VCSSAddBridgePoint's string exactly.
    /// </summary>
    internal static bool VCSSGetBridgePointAt(int h, int nFixedCamNo, int nPtzCamNo, int nPos, stCfgFileBridgePoint* pPointElement) => Vcss.At(h, "Bridge/" + nFixedCamNo + "/" + nPtzCamNo + "/Point", nPos, pPointElement);
    internal static int VCSSGetBridgePointCount(int h, int nFixedCamNo, int nPtzCamNo) => Vcss.Count(h, "Bridge/" + nFixedCamNo + "/" + nPtzCamNo + "/Point");
    internal static bool VCSSGetCommunication(int h, int nCamNo, stCfgFileCommunication* pCommunication) => Vcss.Get(h, C(nCamNo, "Communication"), pCommunication);
    internal static bool VCSSGetCustomAlarmOutputAt(int h, int nCamNo, int nPattern, int nPos, stCfgFileAlarmOutput* pElement) => Vcss.At(h, C(nCamNo, "Alarm", nPattern, "Output"), nPos, pElement);
    internal static int VCSSGetCustomAlarmOutputCount(int h, int nCamNo, int nPattern) => Vcss.Count(h, C(nCamNo, "Alarm", nPattern, "Output"));
    internal static bool VCSSGetDimensionObject(int h, int nCamNo, EDimensionType eDimensionType, int nIndex, stCfgFileDimensionObject* pDimensionObject) => Vcss.At(h, C(nCamNo, "Dimension", (int)eDimensionType), nIndex, pDimensionObject);
    internal static int VCSSGetDimensionObjectCount(int h, int nCamNo, EDimensionType eDimensionType) => Vcss.Count(h, C(nCamNo, "Dimension", (int)eDimensionType));
    internal static bool VCSSGetDvrSettings(int h, stCfgFileDvrSettings* pDvrSettings) => Vcss.Get(h, "DvrSettings", pDvrSettings);
    internal static bool VCSSGetEmailSettings(int h, stCfgFileEmailSettings* pEmailSettings) => Vcss.Get(h, "EmailSettings", pEmailSettings);
    internal static bool VCSSGetFtpSettings(int h, stCfgFileFtpSettings* pFtpSettings) => Vcss.Get(h, "FtpSettings", pFtpSettings);
    internal static bool VCSSGetGeolocationSettings(int h, stCfgFileGeolocationSettings* pGeolocationSettings) => Vcss.Get(h, "GeolocationSettings", pGeolocationSettings);
    internal static bool VCSSGetMaintenance(int h, int nCamNo, stCfgFileMaintenance* pMaintenance) => Vcss.Get(h, C(nCamNo, "Maintenance"), pMaintenance);
    /// <summary>
    /// nPattern here is a position in the masking-pattern list. The same number is then used as a
    /// key segment for that pattern's zones and points, so both stay in step.
    /// </summary>
    internal static bool VCSSGetMaskingPattern(int h, int nCamNo, int nPattern, stCfgFileZonePattern* pZonePattern) => Vcss.At(h, C(nCamNo, "MaskingPattern"), nPattern, pZonePattern);
    internal static int VCSSGetMaskingPatternCount(int h, int nCamNo) => Vcss.Count(h, C(nCamNo, "MaskingPattern"));
    /// <summary>
    /// Both nZone and the camera type enter the key and nPoint is the position within that list. It
    /// mirrors VCSSAddMaskingPoint, so a point is found only under the same pattern, type and zone
    /// it was added with.
    /// </summary>
    internal static bool VCSSGetMaskingPoint(int h, int nCamNo, int nPattern, ECamType eCamType, int nZone, int nPoint, stCfgFileZonePoint* pPoint) => Vcss.At(h, C(nCamNo, "MaskingPattern", nPattern, "Zone", (int)eCamType, nZone), nPoint, pPoint);
    internal static int VCSSGetMaskingPointCount(int h, int nCamNo, int nPattern, ECamType eCamType, int nZone) => Vcss.Count(h, C(nCamNo, "MaskingPattern", nPattern, "Zone", (int)eCamType, nZone));
    /// <summary>
    /// The zone record lives in the per-type zone list at position nZone. Its points live in a
    /// separate list keyed by that same nZone.
    /// </summary>
    internal static bool VCSSGetMaskingZone(int h, int nCamNo, int nPattern, ECamType eCamType, int nZone, stCfgFileZone* pZone) => Vcss.At(h, C(nCamNo, "MaskingPattern", nPattern, "Zone", (int)eCamType), nZone, pZone);
    internal static int VCSSGetMaskingZoneCount(int h, int nCamNo, int nPattern, ECamType eCamType) => Vcss.Count(h, C(nCamNo, "MaskingPattern", nPattern, "Zone", (int)eCamType));
    internal static bool VCSSGetMotionZonePattern(int h, int nCamNo, int nPattern, stCfgFileMotionZonePattern* pMotionZonePattern) => Vcss.At(h, C(nCamNo, "MotionZonePattern"), nPattern, pMotionZonePattern);
    internal static int VCSSGetMotionZonePatternCount(int h, int nCamNo) => Vcss.Count(h, C(nCamNo, "MotionZonePattern"));
    internal static bool VCSSGetPreset(int h, int nCamNo, int nIndex, stCfgFilePreset* pPreset) => Vcss.At(h, C(nCamNo, "Preset"), nIndex, pPreset);
    internal static int VCSSGetPresetCount(int h, int nCamNo) => Vcss.Count(h, C(nCamNo, "Preset"));
    internal static bool VCSSGetPriorityPattern(int h, int nCamNo, int nPattern, stCfgFileZonePattern* pPriorityPattern) => Vcss.At(h, C(nCamNo, "PriorityPattern"), nPattern, pPriorityPattern);
    internal static int VCSSGetPriorityPatternCount(int h, int nCamNo) => Vcss.Count(h, C(nCamNo, "PriorityPattern"));
    /// <summary>
    /// Reads point nPoint of zone nZone of priority pattern nPattern, from the list that
    /// VCSSAddPriorityPoint fills.
    /// </summary>
    internal static bool VCSSGetPriorityPoint(int h, int nCamNo, int nPattern, int nZone, int nPoint, stCfgFileZonePoint* pPoint) => Vcss.At(h, C(nCamNo, "PriorityPattern", nPattern, "Zone", nZone), nPoint, pPoint);
    internal static int VCSSGetPriorityPointCount(int h, int nCamNo, int nPattern, int nZone) => Vcss.Count(h, C(nCamNo, "PriorityPattern", nPattern, "Zone", nZone));
    internal static bool VCSSGetPriorityZone(int h, int nCamNo, int nPattern, int nZone, stCfgFileZone* pZone) => Vcss.At(h, C(nCamNo, "PriorityPattern", nPattern, "Zone"), nZone, pZone);
    internal static int VCSSGetPriorityZoneCount(int h, int nCamNo, int nPattern) => Vcss.Count(h, C(nCamNo, "PriorityPattern", nPattern, "Zone"));
    internal static bool VCSSGetProfile(int h, int nCamNo, int nIndex, stCfgFileProfile* pProfile) => Vcss.At(h, C(nCamNo, "Profile"), nIndex, pProfile);
    internal static int VCSSGetProfileCount(int h, int nCamNo) => Vcss.Count(h, C(nCamNo, "Profile"));
    /// <summary>
    /// Recording, schedule, communication, maintenance and video source are single blocks per
    /// camera, read with Get rather than by index.
    /// </summary>
    internal static bool VCSSGetRecording(int h, int nCamNo, stCfgFileRecording* pRecording) => Vcss.Get(h, C(nCamNo, "Recording"), pRecording);
    internal static bool VCSSGetSchedule(int h, int nCamNo, stCfgFileSchedule* pSchedule) => Vcss.Get(h, C(nCamNo, "Schedule"), pSchedule);
    internal static bool VCSSGetSpecialDay(int h, int nCamNo, int nIndex, stCfgFileSpecialDay* pSpecialDay) => Vcss.At(h, C(nCamNo, "SpecialDay"), nIndex, pSpecialDay);
    internal static int VCSSGetSpecialDayCount(int h, int nCamNo) => Vcss.Count(h, C(nCamNo, "SpecialDay"));
    internal static bool VCSSGetStreamingSettings(int h, stCfgFileStreamingSettings* pStreamingSettings) => Vcss.Get(h, "StreamingSettings", pStreamingSettings);
    internal static bool VCSSGetTour(int h, int nCamNo, int nIndex, stCfgFileTour* pTour) => Vcss.At(h, C(nCamNo, "Tour"), nIndex, pTour);
    internal static int VCSSGetTourCount(int h, int nCamNo) => Vcss.Count(h, C(nCamNo, "Tour"));
    internal static bool VCSSGetTourPreset(int h, int nCamNo, int nTourNo, int nIndex, stCfgFileTourPreset* pTourPreset) => Vcss.At(h, C(nCamNo, "Tour", nTourNo, "Preset"), nIndex, pTourPreset);
    internal static int VCSSGetTourPresetCount(int h, int nCamNo, int nTourNo) => Vcss.Count(h, C(nCamNo, "Tour", nTourNo, "Preset"));
    internal static bool VCSSGetTransitionPattern(int h, int nCamNo, int nPattern, stCfgFileZonePattern* pTransitionPattern) => Vcss.At(h, C(nCamNo, "TransitionPattern"), nPattern, pTransitionPattern);
    internal static int VCSSGetTransitionPatternCount(int h, int nCamNo) => Vcss.Count(h, C(nCamNo, "TransitionPattern"));
    internal static bool VCSSGetTransitionPoint(int h, int nCamNo, int nPattern, int nZone, int nPoint, stCfgFileZonePoint* pPoint) => Vcss.At(h, C(nCamNo, "TransitionPattern", nPattern, "Zone", nZone), nPoint, pPoint);
    internal static int VCSSGetTransitionPointCount(int h, int nCamNo, int nPattern, int nZone) => Vcss.Count(h, C(nCamNo, "TransitionPattern", nPattern, "Zone", nZone));
    internal static bool VCSSGetTransitionZone(int h, int nCamNo, int nPattern, int nZone, stCfgFileZone* pZone) => Vcss.At(h, C(nCamNo, "TransitionPattern", nPattern, "Zone"), nZone, pZone);
    internal static int VCSSGetTransitionZoneCount(int h, int nCamNo, int nPattern) => Vcss.Count(h, C(nCamNo, "TransitionPattern", nPattern, "Zone"));
    /// <summary>
    /// nUserNo is a position in the "Users" list, not a stored user id.
    /// </summary>
    internal static bool VCSSGetUserAccount(int h, int nUserNo, stCfgFileUserAccount* pUserAccount) => Vcss.At(h, "Users", nUserNo, pUserAccount);
    internal static int VCSSGetUserAccountCount(int h) => Vcss.Count(h, "Users");
    internal static bool VCSSGetVideoAdjustPattern(int h, int nCamNo, int nIndex, stCfgFileVideoAdjustPattern* pVideoAdjust) => Vcss.At(h, C(nCamNo, "VideoAdjustPattern"), nIndex, pVideoAdjust);
    internal static int VCSSGetVideoAdjustPatternCount(int h, int nCamNo) => Vcss.Count(h, C(nCamNo, "VideoAdjustPattern"));
    internal static bool VCSSGetVideoSource(int h, int nCamNo, stCfgFileVideoSource* pVideoSource) => Vcss.Get(h, C(nCamNo, "VideoSource"), pVideoSource);
    /// <summary>
    /// Replace overwrites the record at nIndex in the list under the key. The list's length and
    /// order do not change.
    /// </summary>
    internal static bool VCSSReplaceAlarm(int h, int nCamNo, int nIndex, stCfgFileAlarm* pAlarm) => Vcss.Replace(h, C(nCamNo, "Alarm"), nIndex, pAlarm);
    internal static bool VCSSReplaceMaskingPattern(int h, int nCamNo, int nPattern, stCfgFileZonePattern* pMaskingPattern) => Vcss.Replace(h, C(nCamNo, "MaskingPattern"), nPattern, pMaskingPattern);
    internal static bool VCSSReplaceMotionZonePattern(int h, int nCamNo, int nIndex, stCfgFileMotionZonePattern* pMotionZone) => Vcss.Replace(h, C(nCamNo, "MotionZonePattern"), nIndex, pMotionZone);
    internal static bool VCSSReplacePriorityPattern(int h, int nCamNo, int nPattern, stCfgFileZonePattern* pPriorityPattern) => Vcss.Replace(h, C(nCamNo, "PriorityPattern"), nPattern, pPriorityPattern);
    internal static bool VCSSReplaceProfile(int h, int nCamNo, int nIndex, stCfgFileProfile* pProfile) => Vcss.Replace(h, C(nCamNo, "Profile"), nIndex, pProfile);
    internal static bool VCSSReplaceTour(int h, int nCamNo, int nIndex, stCfgFileTour* pTour) => Vcss.Replace(h, C(nCamNo, "Tour"), nIndex, pTour);
    internal static bool VCSSReplaceVideoAdjustPattern(int h, int nCamNo, int nIndex, stCfgFileVideoAdjustPattern* pVideoAdjust) => Vcss.Replace(h, C(nCamNo, "VideoAdjustPattern"), nIndex, pVideoAdjust);
    /// <summary>
    /// Global settings blocks use top-level keys with no camera segment.
    /// </summary>
    internal static bool VCSSSetAdvancedSettings(int h, stCfgFileAdvancedSettings* pAdvancedSettings) => Vcss.Set(h, "AdvancedSettings", pAdvancedSettings);
    internal static bool VCSSSetAlarmSettings(int h, stCfgFileAlarmSettings* pAlarmSettings) => Vcss.Set(h, "AlarmSettings", pAlarmSettings);
    internal static bool VCSSSetCommunication(int h, int nCamNo, stCfgFileCommunication* pCommunication) => Vcss.Set(h, C(nCamNo, "Communication"), pCommunication);
    internal static bool VCSSSetDvrSettings(int h, stCfgFileDvrSettings* pDvrSettings) => Vcss.Set(h, "DvrSettings", pDvrSettings);
    internal static bool VCSSSetEmailSettings(int h, stCfgFileEmailSettings* pEmailSettings) => Vcss.Set(h, "EmailSettings", pEmailSettings);
    internal static bool VCSSSetFtpSettings(int h, stCfgFileFtpSettings* pFtpSettings) => Vcss.Set(h, "FtpSettings", pFtpSettings);
    internal static bool VCSSSetGeolocationSettings(int h, stCfgFileGeolocationSettings* pGeolocationSettings) => Vcss.Set(h, "GeolocationSettings", pGeolocationSettings);
    internal static bool VCSSSetMaintenance(int h, int nCamNo, stCfgFileMaintenance* pMaintenance) => Vcss.Set(h, C(nCamNo, "Maintenance"), pMaintenance);
    internal static bool VCSSSetRecording(int h, int nCamNo, stCfgFileRecording* pRecording) => Vcss.Set(h, C(nCamNo, "Recording"), pRecording);
    internal static bool VCSSSetSchedule(int h, int nCamNo, stCfgFileSchedule* pSchedule) => Vcss.Set(h, C(nCamNo, "Schedule"), pSchedule);
    internal static bool VCSSSetStreamingSettings(int h, stCfgFileStreamingSettings* pStreamingSettings) => Vcss.Set(h, "StreamingSettings", pStreamingSettings);
    internal static bool VCSSSetVideoSource(int h, int nCamNo, stCfgFileVideoSource* pVideoSource) => Vcss.Set(h, C(nCamNo, "VideoSource"), pVideoSource);
    /// <summary>
    /// Clear takes only the handle, so it acts on the whole store behind h.
    /// </summary>
    internal static void VCSSClear(int h) => Vcss.Clear(h);
    /// <summary>
    /// The filename setters and the loaders pass false for the plain file and true for the
    /// compressed file. The compressed setter, VCSSLoadFromCompressedFile and VCSSExport pass true.
    /// </summary>
    internal static void VCSSSetFilename(int h, sbyte* pFilename) => Vcss.SetFilename(h, pFilename, false);
    internal static void VCSSSetCompressedFilename(int h, sbyte* pFilename) => Vcss.SetFilename(h, pFilename, true);
    /// <summary>
    /// Save gets false here and true in VCSSExport. bAddToHistory does not enter the call.
    /// </summary>
    internal static bool VCSSSave(int h, bool bAddToHistory) => Vcss.Save(h, false);
    internal static bool VCSSExport(int h) => Vcss.Save(h, true);
    internal static bool VCSSLoad(int h) => Vcss.Load(h, false);
    internal static bool VCSSLoadFromCompressedFile(int h) => Vcss.Load(h, true);
    /// <summary>
    /// Only the two handles are forwarded. bSkipContext does not enter the call.
    /// </summary>
    internal static bool VCSSCopyConfigTo(int h, int hDest, bool bSkipContext) => Vcss.Copy(h, hDest);
    /// <summary>
    /// Each OEM entry is stored as text under "Oem/" plus the key. new string(sbyte*) reads both
    /// arguments as null-terminated ANSI strings.
    /// </summary>
    internal static void VCSSAddOemString(int h, sbyte* pKey, sbyte* pValue) => Vcss.SetString(h, "Oem/" + new string(pKey), new string(pValue));
    internal static void VCSSAddCamera(int h) => Vcss.AddCamera(h);
    /// <summary>
    /// The non-short-circuit &amp; makes both ClearKey calls run, so the "Cam" tree is emptied even
    /// when clearing "Cams" returns false. The result is true only if both calls succeed.
    /// </summary>
    internal static bool VCSSClearCameras(int h) => Vcss.ClearKey(h, "Cams") & Vcss.ClearKey(h, "Cam");
    /// <summary>
    /// The camera count is the length of the "Cams" list that VCSSAddCamera extends.
    /// </summary>
    internal static int VCSSGetCameraCount(int h) => Vcss.Count(h, "Cams");
    /// <summary>
    /// A camera counts as enabled when its number is a valid position in "Cams". With 3 cameras, 0
    /// to 2 give true, while 3 and -1 give false.
    /// </summary>
    internal static bool VCSSbIsCameraEnabled(int h, int nCamNo) => nCamNo >= 0 && nCamNo < Vcss.Count(h, "Cams");
    /// <summary>
    /// Always reports false.
    /// </summary>
    internal static bool VCSSbIsCameraTracking(int h, int nCamNo) => false;
    /// <summary>
    /// The two enums are passed as ints. nReserved is not passed on.
    /// </summary>
    internal static bool VCSSSetCameraDetails(int h, int nCamNo, sbyte* pCameraName, ECamType eCameraType, ECamLicense eLicenseType, bool bThermal, int nReserved) => Vcss.SetCameraDetails(h, nCamNo, pCameraName, (int)eCameraType, (int)eLicenseType, bThermal);
    /// <summary>
    /// The enum pointers are recast as int pointers, so the stub writes int-sized values into them.
    /// This relies on the enums keeping their int-sized default underlying type.
    /// </summary>
    internal static bool VCSSGetCameraDetails(int h, int nCamNo, sbyte* pCameraName, int nDim, ECamType* eCameraType, ECamLicense* eLicenseType, bool* bThermal, int nReserved) => Vcss.GetCameraDetails(h, nCamNo, pCameraName, nDim, (int*)eCameraType, (int*)eLicenseType, bThermal);
    /// <summary>
    /// Schedule2 keeps one int profile number per hour and day: hour 14 on day 3 for camera 0 is
    /// "Cam/0/Schedule2/14/3". The address of the parameter is passed because Set takes a pointer
    /// to the value to store.
    /// </summary>
    internal static bool VCSSSetSchedule2(int h, int nCamNo, int nHour, int nDay, int nProfile) => Vcss.Set(h, C(nCamNo, "Schedule2", nHour, nDay), &nProfile);
    internal static bool VCSSGetSchedule2(int h, int nCamNo, int nHour, int nDay, int* nProfile) => Vcss.Get(h, C(nCamNo, "Schedule2", nHour, nDay), nProfile);
    /// <summary>
    /// The bridge flag is stored at "Bridge/&lt;fixed&gt;/&lt;ptz&gt;" itself, one level above that
    /// pair's "/Point" list.
    /// </summary>
    internal static bool VCSSSetBridgeSettings(int h, int nFixedCamNo, int nPtzCamNo, bool bBridgeEnabled) => Vcss.Set(h, "Bridge/" + nFixedCamNo + "/" + nPtzCamNo, &bBridgeEnabled);
    internal static bool VCSSGetBridgeSettings(int h, int nFixedCamNo, int nPtzCamNo, bool* bBridgeEnabled) => Vcss.Get(h, "Bridge/" + nFixedCamNo + "/" + nPtzCamNo, bBridgeEnabled);
    /// <summary>
    /// The dimension mode is stored as a whole enum value through its address, under a key that has
    /// the dimension type as a number.
    /// </summary>
    internal static bool VCSSSetDimensionZoneMode(int h, int nCamNo, EDimensionType eDimensionType, EDimensionMode eMode) => Vcss.Set(h, C(nCamNo, "DimensionMode", (int)eDimensionType), &eMode);
    internal static bool VCSSGetDimensionZoneMode(int h, int nCamNo, EDimensionType eDimensionType, EDimensionMode* eMode) => Vcss.Get(h, C(nCamNo, "DimensionMode", (int)eDimensionType), eMode);
    internal static void VCSSSetDimensionDetectObstructedPerson(int h, int nCamNo, bool bDetectObstructedPerson) => Vcss.Set(h, C(nCamNo, "DetectObstructedPerson"), &bDetectObstructedPerson);
    /// <summary>
    /// b starts false and the result of Get is not checked, so the method returns whatever is in b
    /// after the call.
    /// </summary>
    internal static bool VCSSGetDimensionDetectObstructedPerson(int h, int nCamNo) { bool b = false; Vcss.Get(h, C(nCamNo, "DetectObstructedPerson"), &b); return b; }
    /// <summary>
    /// Looks up the Schedule2 entry for the current local hour (0 to 23) and DayOfWeek, which runs
    /// from Sunday = 0 to Saturday = 6. At 09:30 on a Tuesday it reads hour 9, day 2. n starts at 0
    /// and the Get result is not checked.
    /// </summary>
    internal static int VCSSGetCurrentProfile(int h, int nCamNo) { int n = 0; VCSSGetSchedule2(h, nCamNo, DateTime.Now.Hour, (int)DateTime.Now.DayOfWeek, &n); return n; }

    // The ports live in the DVR settings block, where the base form reads them back.
    internal static bool VCSSSetServerPorts(int h, int nTcpPort, int nUdpPort, int nRtspPort, int nHttpPort)
    {
        // Read-modify-write: the whole DVR block is fetched first so its other fields are written
        // back as they were. o starts zeroed.
        stCfgFileDvrSettings o = default;
        Vcss.Get(h, "DvrSettings", &o);
        // The TCP port goes into nControlPort and the UDP port into nStreamPort. RTSP and HTTP go
        // into fields of the same names.
        o.nControlPort = nTcpPort; o.nStreamPort = nUdpPort; o.nRtspPort = nRtspPort; o.nHttpPort = nHttpPort;
        return Vcss.Set(h, "DvrSettings", &o);
    }

    // A new profile's values as ProfileForm's designer shows them: timings unset (-1), tracking enabled.
    internal static void SetProfileDefaults(stCfgFileProfile* pProfile)
    {
        // aTiming is filled for positions 0 to 5. -1 marks each timing as unset.
        for (int i = 0; i < 6; i++)
            pProfile->aTiming[i] = -1;
        pProfile->nTrackingModeFixed = 1;
        pProfile->nTrackingModePtz = 1;
    }

    // Back to one profile named "Default", with the defaults a new profile takes.
    internal static bool VCSSResetProfiles(int h, int nCamNo)
    {
        stCfgFileProfile o = default;
        // The name is written as an ANSI string into the 256-byte szName buffer of the zeroed
        // record.
        CopyStringAnsi(o.szName, 256, "Default");
        SetProfileDefaults(&o);
        // With && the new profile is added only if the clear succeeded. The result is true only
        // when the list was emptied and the one "Default" profile was appended.
        return Vcss.ClearKey(h, C(nCamNo, "Profile")) && Vcss.Add(h, C(nCamNo, "Profile"), &o);
    }

    // The wizard's cameras replace the cameras and all that belonged to them (bridges too), each with a
    // recording record in the wizard's mode; its system values go to the DVR settings (where the wizard
    // read them, with the ports). The rest stays.
    internal static bool VCSSCreateFromWizard(int h, int nCamCount, stCfgFileWizardSystem* pWizardSystem, stCfgFileWizardCamera* pWizardCameraArray)
    {
        // The DVR block is updated only when Get reports that it exists. Otherwise the wizard's
        // system values are not written at all.
        stCfgFileDvrSettings oDvrSettings;
        // One recording record is built once and reused for every camera. Only bEnable changes per
        // loop pass before each Set.
        stCfgFileRecording oRecording = NewRecording();

        // Cameras are cleared before any are added, so the loop's i-th AddCamera creates camera
        // number i. SetCameraDetails and the recording key both depend on that numbering.
        VCSSClearCameras(h);
        // Bridges name two camera numbers, so the whole "Bridge" key is cleared along with the
        // cameras.
        Vcss.ClearKey(h, "Bridge");
        if (Vcss.Get(h, "DvrSettings", &oDvrSettings))
        {
            // Copies the full 256-byte server-name buffer as raw bytes, including whatever follows
            // the string's terminator.
            Buffer.MemoryCopy(pWizardSystem->szServerName, oDvrSettings.szServerName, 256, 256);
            oDvrSettings.nLanguage = pWizardSystem->nLanguage;
            oDvrSettings.nVideoStandard = pWizardSystem->nVideoStandard;
            Vcss.Set(h, "DvrSettings", &oDvrSettings);
        }
        // nCamCount must not exceed the length of pWizardCameraArray, because elements are read by
        // index with no bound check.
        for (int i = 0; i < nCamCount; i++)
        {
            Vcss.AddCamera(h);
            // Each camera gets its wizard name, type and license, with the thermal flag false.
            Vcss.SetCameraDetails(h, i, pWizardCameraArray[i].szName, (int)pWizardCameraArray[i].eCamType, (int)pWizardCameraArray[i].eCamLicense, false);
            // The wizard's record mode number is narrowed to a byte and stored as the recording
            // record's bEnable.
            oRecording.bEnable = (byte)pWizardCameraArray[i].nRecordMode;
            Vcss.Set(h, C(i, "Recording"), &oRecording);
        }
        // Returns true whatever the individual Get, Set and ClearKey calls returned.
        return true;
    }

    //-----------------------------------------------------------------------
    // VSC: connection to the video server
    internal static void VSCSetConnectionInfo(int h, ENetworkType eNetworkType, sbyte* pAddress, int nPort, sbyte* pUsername, sbyte* pPassword, bool bLogConnectEvent, bool bReceiveNotifications) => Server.SetConnectionInfo(h, (int)eNetworkType, pAddress, nPort, pUsername, pPassword, bLogConnectEvent, bReceiveNotifications);
    /// <summary>
    /// The int status from Server.Open is cast straight to EErr, so the stub's codes must match
    /// EErr's values.
    /// </summary>
    internal static EErr VSCOpen(int h) => (EErr)Server.Open(h);
    internal static void VSCClose(int h) => Server.Close(h);
    internal static bool VSCbIsConnected(int h) => Server.IsConnected(h);
    /// <summary>
    /// The camera type goes out through an int pointer, so the stub writes an int-sized value into
    /// the ECamType.
    /// </summary>
    internal static bool VSCGetCamera(int h, int nCamNo, sbyte* pName, int nDim, bool* bEnabled, bool* bAbsolute, ECamType* eType, bool* bUseCameraPresets) => Server.GetCamera(h, nCamNo, pName, nDim, bEnabled, bAbsolute, (int*)eType, bUseCameraPresets);
    internal static ECamType VSCGetCameraType(int h, int nCamNo) => (ECamType)Server.GetCameraType(h, nCamNo);
    internal static uint VSCGetGlobalPermissions(int h) => Server.GetPermissions(h);
    /// <summary>
    /// Returns the same server-wide mask that VSCGetGlobalPermissions returns. nCamNo does not
    /// enter the call.
    /// </summary>
    internal static uint VSCGetCameraPermissions(int h, int nCamNo) => Server.GetPermissions(h);
    /// <summary>
    /// The two alarm counts are always 0.
    /// </summary>
    internal static int VSCGetAlarmInputCount(int h) => 0;
    internal static int VSCGetAlarmOutputCount(int h) => 0;
    /// <summary>
    /// Always returns false and leaves pStreamProfilesDesc as it was.
    /// </summary>
    internal static bool VSCGetStreamProfiles(int h, stStreamProfilesDesc* pStreamProfilesDesc) => false;
    /// <summary>
    /// The server info struct is handed over as a raw byte pointer for the stub to fill.
    /// </summary>
    internal static EErr VSCRequestServerInfo(int h, stServerInfo* pServerInfo) => (EErr)Server.RequestServerInfo(h, (byte*)pServerInfo);
    internal static EErr VSCRequestServerDetails(int h, sbyte* pCamPackVersion, int nDim, int* nConfigurableCamCount, bool* bAllowHiResAnalytic, bool* bAllowRecording) => (EErr)Server.RequestServerDetails(h, pCamPackVersion, nDim, nConfigurableCamCount, bAllowHiResAnalytic, bAllowRecording);
    /// <summary>
    /// The SMTP struct is unpacked into server, port, sender and recipient, and the subject is
    /// passed with them. The SMTP error code comes back through nSmtpErrorCode.
    /// </summary>
    internal static EErr VSCRequestTestEmail(int h, stSmtpSettings* pSmtpSettings, sbyte* pSubject, sbyte* pBody, short* nSmtpErrorCode) => (EErr)Server.RequestTestEmail(h, pSmtpSettings->szServer, pSmtpSettings->nPort, pSmtpSettings->szFrom, pSmtpSettings->szTo, pSubject, nSmtpErrorCode);
    /// <summary>
    /// Server.Answer gets both output structs as byte buffers with their sizes in bytes from
    /// sizeof. It fills them without using h.
    /// </summary>
    internal static EErr VSCRequestDrivesInfo(int h, stDrivesInfo* pDrivesInfo, stRecordingAvailableDates* pRecordingAvailableDates) => (EErr)Server.Answer((byte*)pDrivesInfo, sizeof(stDrivesInfo), (byte*)pRecordingAvailableDates, sizeof(stRecordingAvailableDates));

    //-----------------------------------------------------------------------
    // VLV: live viewer
    internal static void VLVSetConnectionInfo(int h, ENetworkType eNetworkType, sbyte* pAddress, int nPort, int nCamNo, sbyte* pUsername, sbyte* pPassword, ERtspTunneling eRtspTunneling) => Viewer.SetConnectionInfo(h, pAddress, nPort, nCamNo, pUsername);
    /// <summary>
    /// Resolution choice, wizard mode, prepare-close and close all do nothing.
    /// </summary>
    internal static void VLVSelectPreferedResolution(int h, EDisplayResolution eResolution) { }
    internal static void VLVSetGeneralWizardMode(int h, bool bGeneralWizardMode) { }
    /// <summary>
    /// Open's int result is cast to EErr the same way as in VSCOpen.
    /// </summary>
    internal static EErr VLVOpen(int h) => (EErr)Viewer.Open(h);
    internal static void VLVPrepareClose(int h) { }
    internal static void VLVClose(int h) { }
    internal static ECamType VLVGetCameraType(int h) => (ECamType)Viewer.GetCameraType(h);
    internal static bool VLVGetCameraName(int h, sbyte* pCameraName, int nDim) => Viewer.GetCameraName(h, pCameraName, nDim);
    /// <summary>
    /// Both camera flags are always false.
    /// </summary>
    internal static bool VLVGetCameraUnidirectional(int h) => false;
    internal static bool VLVbUseCameraPresets(int h) => false;
    /// <summary>
    /// bForceRequest does not enter the call.
    /// </summary>
    internal static bool VLVGetPtzPosition(int h, float* nPanPos, float* nTiltPos, float* nZoomPos, bool bForceRequest) => Viewer.GetPtzPosition(h, nPanPos, nTiltPos, nZoomPos);
    /// <summary>
    /// The second call sends pan and tilt to the degree outputs and writes zoom into nZoomPos
    /// again. Because of &amp;&amp;, it runs only if the first call returned true.
    /// </summary>
    internal static bool VLVGetPtzPositionEx(int h, float* nPanPos, float* nTiltPos, float* nZoomPos, float* nPanDegrees, float* nTiltDegrees, bool bFlag) => Viewer.GetPtzPosition(h, nPanPos, nTiltPos, nZoomPos) && Viewer.GetPtzPosition(h, nPanDegrees, nTiltDegrees, nZoomPos);
    /// <summary>
    /// Always returns false and leaves every output as it was.
    /// </summary>
    internal static bool VLVGetPtzInfo(int h, int* nProtocolIndex, sbyte* pProtocolName, int nProtocolNameDim, int* nCalibrationIndex, sbyte* pCalibrationName, int nCalibrationNameDim, int* nCalibrationFlags, short* nTiltCorrection) => false;
    internal static void VLVJoystickPtzMove(int h, int nPanDirSpeed, int nTiltDirSpeed, int nZoomDirSpeed) => Viewer.JoystickPtzMove(h, nPanDirSpeed, nTiltDirSpeed, nZoomDirSpeed);
    /// <summary>
    /// The stop actions are sent as text commands, while the start and move actions use typed
    /// viewer calls.
    /// </summary>
    internal static void VLVJoystickPtzStop(int h) => Viewer.Command(h, "joystick stop");
    internal static void VLVManualPtzStart(int h, byte nDirection) => Viewer.ManualPtzStart(h, nDirection);
    internal static void VLVManualPtzStop(int h) => Viewer.Command(h, "manual stop");
    internal static void VLVCallPreset(int h, int nPresetNo) => Viewer.CallPreset(h, nPresetNo);
    internal static void VLVPtzAbsoluteMove(int h, float nPanPos, float nTiltPos, float nZoomPos, bool bPan, bool bTilt, bool bZoom) => Viewer.PtzAbsoluteMove(h, nPanPos, nTiltPos, nZoomPos, bPan, bTilt, bZoom);
    internal static void VLVPtzWindowMove(int h, int nTrackType, int nX1, int nY1, int nX2, int nY2, int nImageWidth, int nImageHeight) => Viewer.PtzWindowMove(h, nTrackType, nX1, nY1, nX2, nY2, nImageWidth, nImageHeight);
    /// <summary>
    /// The fifteen floats are packed as the centre and then four corners, each as x, y, z in that
    /// order, so the stub must read them by that layout.
    /// </summary>
    internal static void VLVPtzFixedWindowMove(int h, int nCamNo, int nCoordType, int nTrackType, float nXC, float nYC, float nZC, float nX1, float nY1, float nZ1, float nX2, float nY2, float nZ2, float nX3, float nY3, float nZ3, float nX4, float nY4, float nZ4, int nImageWidth, int nImageHeight) => Viewer.PtzFixedWindowMove(h, nCamNo, nCoordType, nTrackType, new[] { nXC, nYC, nZC, nX1, nY1, nZ1, nX2, nY2, nZ2, nX3, nY3, nZ3, nX4, nY4, nZ4 }, nImageWidth, nImageHeight);
    /// <summary>
    /// The enum is concatenated through ToString, which gives the member name for a defined value
    /// and its number otherwise. For example, a member named Enter gives "osd menu Enter".
    /// </summary>
    internal static void VLVOsdMenu(int h, ECamOsdMenu eMenuCommand) => Viewer.Command(h, "osd menu " + eMenuCommand);
    /// <summary>
    /// Lens commands are built the same way: "lens " followed by the ELensCmd name.
    /// </summary>
    internal static void VLVCameraLens(int h, ELensCmd eLenCommand) => Viewer.Command(h, "lens " + eLenCommand);

    //-----------------------------------------------------------------------
    // VVDS: video display; VJS: joystick
    internal static int VVDSCreateWindow(int h, HWND__* hParentWnd, int nWndX, int nWndY, int nWndW, int nWndH) => Viewer.CreateDisplayWindow();
    /// <summary>
    /// The capability queries always report false, and the draw mode call always reports success.
    /// </summary>
    internal static bool VVDSEnableHardwareAcceleration(int h, bool bEnable) => false;
    internal static bool VVDSIsDirectDrawAvailable(int h) => false;
    internal static bool VVDSSetDrawMode(int h, bool bMaxSize, bool bKeepRatio) => true;
    /// <summary>
    /// Text overlay calls do nothing.
    /// </summary>
    internal static void VVDSEnableTextOverlay(int h, bool bEnable) { }
    internal static void VVDSSetTextOverlay(int h, char* pText) { }
    /// <summary>
    /// Every draw variant passes neither its pixel buffer nor its geometry. Each one returns
    /// Viewer.Draw's result, whatever the pixel format.
    /// </summary>
    internal static int VVDSDrawYV12(int h, byte* pYuvBuffer, int nSrcW, int nSrcH, int nDstX, int nDstY, int nDstW, int nDstH, float fAspectRatio, uint nMaxStretchPercent) => Viewer.Draw();
    internal static int VVDSDrawYV12B(int h, byte* pYuvBuffer, int nSrcW, int nSrcH, int nDstX, int nDstY, int nDstW, int nDstH, float fAspectRatio, uint nMaxStretchPercent) => Viewer.Draw();
    internal static int VVDSDrawRGB32(int h, byte* pRgbBuffer, int nSrcW, int nSrcH, int nDstX, int nDstY, int nDstW, int nDstH, float fAspectRatio, uint nMaxStretchPercent) => Viewer.Draw();
    internal static int VVDSDrawRGB24(int h, byte* pRgbBuffer, int nSrcW, int nSrcH, int nDstX, int nDstY, int nDstW, int nDstH, float fAspectRatio, uint nMaxStretchPercent) => Viewer.Draw();
    internal static int VVDSDrawRGB16(int h, byte* pRgbBuffer, int nSrcW, int nSrcH, int nDstX, int nDstY, int nDstW, int nDstH, float fAspectRatio, uint nMaxStretchPercent) => Viewer.Draw();
    /// <summary>
    /// Filling with black also goes through Viewer.Draw.
    /// </summary>
    internal static int VVDSFillWithBlack(int h) => Viewer.Draw();
    /// <summary>
    /// The window handle does not enter the call. Stopping the joystick does nothing.
    /// </summary>
    internal static bool VJSStart(int h, HWND__* hWnd) => Viewer.StartJoystick();
    internal static void VJSStop(int h) { }

    //-----------------------------------------------------------------------
    // Win32 and C runtime
    internal static int strcpy_s(sbyte* pDest, uint nSize, sbyte* pSrc) => Crt.strcpy_s(pDest, nSize, pSrc);
    internal static int wcscpy_s(char* pDest, uint nSize, char* pSrc) => Crt.wcscpy_s(pDest, nSize, pSrc);
    internal static int tolower(int c) => Crt.tolower(c);
    /// <summary>
    /// The code page, flags and both buffer counts go to the stub unchanged.
    /// </summary>
    internal static int MultiByteToWideChar(uint nCodePage, uint nFlags, sbyte* pStr, int nCount, char* pWide, int nWide) => Crt.MultiByteToWideChar(nCodePage, nFlags, pStr, nCount, pWide, nWide);
    internal static void OutputDebugStringW(char* pStr) => Crt.OutputDebugStringW(pStr);
    internal static bool DeleteFileA(sbyte* pFileName) => Crt.DeleteFileA(pFileName);
    internal static uint GetTickCount() => Crt.GetTickCount();
    internal static int rand() => Crt.rand();
    /// <summary>
    /// The time zone struct goes to the stub as a raw byte buffer to fill.
    /// </summary>
    internal static uint GetTimeZoneInformation(_TIME_ZONE_INFORMATION* pTimeZone) => Crt.GetTimeZoneInformation((byte*)pTimeZone);
    /// <summary>
    /// The HWND__ pointer is converted to IntPtr for the stub.
    /// </summary>
    internal static bool SetForegroundWindow(HWND__* hWnd) => Crt.SetForegroundWindow((IntPtr)hWnd);
    /// <summary>
    /// Mutex and semaphore handles are plain ints issued by the Crt create calls and passed back to
    /// the wait and release calls.
    /// </summary>
    internal static uint WaitForSingleObject(int hHandle, uint nMilliseconds) => Crt.WaitForSingleObject(hHandle, nMilliseconds);
    internal static bool ReleaseMutex(int hMutex) => Crt.ReleaseMutex(hMutex);
    /// <summary>
    /// The previous semaphore count comes back through pPrevious.
    /// </summary>
    internal static bool ReleaseSemaphore(int hSemaphore, int nCount, int* pPrevious) => Crt.ReleaseSemaphore(hSemaphore, nCount, pPrevious);
    internal static int CreateMutex() => Crt.CreateMutex();
    /// <summary>
    /// nInitial and nMax are the semaphore's starting and maximum counts, passed to the stub as
    /// given.
    /// </summary>
    internal static int CreateSemaphore(int nInitial, int nMax) => Crt.CreateSemaphore(nInitial, nMax);
}
