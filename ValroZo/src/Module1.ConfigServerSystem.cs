/*
 * Wraps each configuration operation on a CConfigServerSystem behind the same gate: a byte at
 * offset 4 of the object must be nonzero. When that byte is zero, the wrapper returns false or 0,
 * or does nothing, without calling out. When the gate is open, the int stored at offset 8 is read
 * and passed as the first argument to the matching VCSS function. The remaining arguments are
 * forwarded unchanged, and the VCSS result is returned as is. Zones, points, profiles, alarms and
 * other structures travel through caller-owned pointers that the VCSS calls read or fill. The
 * zone-type methods near the end pick the VCSS call from an integer zone type, and some first
 * derive a dimension type from camera type and license.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Reads one point of a masking zone into *pPoint. Unlike the priority and transition point
	/// getters, it also forwards eCamType to the VCSS call. On a closed gate it returns false
	/// without calling out.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ConfigServerSystem_GetMaskingPoint(CConfigServerSystem* pSystem, int nCamNo, int nPattern, ECamType eCamType, int nZone, int nPoint, stCfgFileZonePoint* pPoint)
	{
		// pSystem is dereferenced with no null test, so callers must pass a valid object. A zero
		// byte at offset 4 closes the gate and the call below is skipped; the same check repeats
		// in every wrapper.
		if (*(byte*)((nint)pSystem + 4L) == 0)
		{
			return false;
		}
		// The int at offset 8 of the same object is the first argument to every VCSS call in this
		// file. All other arguments, including output pointers, pass through unchanged.
		return VCSSGetMaskingPoint(*(int*)((nint)pSystem + 8L), nCamNo, nPattern, eCamType, nZone, nPoint, pPoint);
	}

	/// <summary>
	/// A closed gate yields 0, which a caller cannot tell apart from a camera with no priority
	/// patterns. The same holds for every count wrapper here.
	/// </summary>
	internal static unsafe int ConfigServerSystem_GetPriorityPatternCount(CConfigServerSystem* pSystem, int nCamNo)
	{
		if (*(byte*)((nint)pSystem + 4L) == 0)
		{
			return 0;
		}
		return VCSSGetPriorityPatternCount(*(int*)((nint)pSystem + 8L), nCamNo);
	}

	/// <summary>
	/// Fills *pPriorityPattern for pattern nPattern. ConfigServerSystem_GetZonePattern reaches the
	/// same VCSS call when given ZoneTypePriority.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ConfigServerSystem_GetPriorityPattern(CConfigServerSystem* pSystem, int nCamNo, int nPattern, stCfgFileZonePattern* pPriorityPattern)
	{
		if (*(byte*)((nint)pSystem + 4L) == 0)
		{
			return false;
		}
		return VCSSGetPriorityPattern(*(int*)((nint)pSystem + 8L), nCamNo, nPattern, pPriorityPattern);
	}

	/// <summary>
	/// Overwrites the pattern at nPattern with the caller's structure. This wrapper does no range
	/// check on nPattern; whatever the VCSS call returns is passed back.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ConfigServerSystem_ReplacePriorityPattern(CConfigServerSystem* pSystem, int nCamNo, int nPattern, stCfgFileZonePattern* pPriorityPattern)
	{
		if (*(byte*)((nint)pSystem + 4L) == 0)
		{
			return false;
		}
		return VCSSReplacePriorityPattern(*(int*)((nint)pSystem + 8L), nCamNo, nPattern, pPriorityPattern);
	}

	/// <summary>
	/// Adds a zone to priority pattern nPattern. ConfigServerSystem_AddZone with ZoneTypePriority
	/// makes the same call.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ConfigServerSystem_AddPriorityZone(CConfigServerSystem* pSystem, int nCamNo, int nPattern, stCfgFileZone* pZone)
	{
		if (*(byte*)((nint)pSystem + 4L) == 0)
		{
			return false;
		}
		return VCSSAddPriorityZone(*(int*)((nint)pSystem + 8L), nCamNo, nPattern, pZone);
	}

	/// <summary>
	/// nZone selects which zone within pattern nPattern is copied into *pZone.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ConfigServerSystem_GetPriorityZone(CConfigServerSystem* pSystem, int nCamNo, int nPattern, int nZone, stCfgFileZone* pZone)
	{
		if (*(byte*)((nint)pSystem + 4L) == 0)
		{
			return false;
		}
		return VCSSGetPriorityZone(*(int*)((nint)pSystem + 8L), nCamNo, nPattern, nZone, pZone);
	}

	/// <summary>
	/// Addresses the target zone by camera, pattern and zone index. The point structure is handed
	/// over by pointer.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ConfigServerSystem_AddPriorityPoint(CConfigServerSystem* pSystem, int nCamNo, int nPattern, int nZone, stCfgFileZonePoint* pPoint)
	{
		if (*(byte*)((nint)pSystem + 4L) == 0)
		{
			return false;
		}
		return VCSSAddPriorityPoint(*(int*)((nint)pSystem + 8L), nCamNo, nPattern, nZone, pPoint);
	}

	/// <summary>
	/// Point lookup is three levels deep: pattern, then zone, then point index, all forwarded in
	/// that order.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ConfigServerSystem_GetPriorityPoint(CConfigServerSystem* pSystem, int nCamNo, int nPattern, int nZone, int nPoint, stCfgFileZonePoint* pPoint)
	{
		if (*(byte*)((nint)pSystem + 4L) == 0)
		{
			return false;
		}
		return VCSSGetPriorityPoint(*(int*)((nint)pSystem + 8L), nCamNo, nPattern, nZone, nPoint, pPoint);
	}

	/// <summary>
	/// Transition counterpart of the priority pattern count. It is also reached through
	/// ConfigServerSystem_GetZonePatternCount with ZoneTypeTransition.
	/// </summary>
	internal static unsafe int ConfigServerSystem_GetTransitionPatternCount(CConfigServerSystem* pSystem, int nCamNo)
	{
		if (*(byte*)((nint)pSystem + 4L) == 0)
		{
			return 0;
		}
		return VCSSGetTransitionPatternCount(*(int*)((nint)pSystem + 8L), nCamNo);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ConfigServerSystem_GetTransitionPattern(CConfigServerSystem* pSystem, int nCamNo, int nPattern, stCfgFileZonePattern* pTransitionPattern)
	{
		if (*(byte*)((nint)pSystem + 4L) == 0)
		{
			return false;
		}
		return VCSSGetTransitionPattern(*(int*)((nint)pSystem + 8L), nCamNo, nPattern, pTransitionPattern);
	}

	/// <summary>
	/// Transition-pattern zone add. ConfigServerSystem_AddZone routes ZoneTypeTransition to the
	/// same VCSS call.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ConfigServerSystem_AddTransitionZone(CConfigServerSystem* pSystem, int nCamNo, int nPattern, stCfgFileZone* pZone)
	{
		if (*(byte*)((nint)pSystem + 4L) == 0)
		{
			return false;
		}
		return VCSSAddTransitionZone(*(int*)((nint)pSystem + 8L), nCamNo, nPattern, pZone);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ConfigServerSystem_GetTransitionZone(CConfigServerSystem* pSystem, int nCamNo, int nPattern, int nZone, stCfgFileZone* pZone)
	{
		if (*(byte*)((nint)pSystem + 4L) == 0)
		{
			return false;
		}
		return VCSSGetTransitionZone(*(int*)((nint)pSystem + 8L), nCamNo, nPattern, nZone, pZone);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ConfigServerSystem_AddTransitionPoint(CConfigServerSystem* pSystem, int nCamNo, int nPattern, int nZone, stCfgFileZonePoint* pPoint)
	{
		if (*(byte*)((nint)pSystem + 4L) == 0)
		{
			return false;
		}
		return VCSSAddTransitionPoint(*(int*)((nint)pSystem + 8L), nCamNo, nPattern, nZone, pPoint);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ConfigServerSystem_GetTransitionPoint(CConfigServerSystem* pSystem, int nCamNo, int nPattern, int nZone, int nPoint, stCfgFileZonePoint* pPoint)
	{
		if (*(byte*)((nint)pSystem + 4L) == 0)
		{
			return false;
		}
		return VCSSGetTransitionPoint(*(int*)((nint)pSystem + 8L), nCamNo, nPattern, nZone, nPoint, pPoint);
	}

	/// <summary>
	/// Clear and Reset both act on one camera's profiles and differ only in which VCSS call they
	/// make.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ConfigServerSystem_ClearProfiles(CConfigServerSystem* pSystem, int nCamNo)
	{
		if (*(byte*)((nint)pSystem + 4L) == 0)
		{
			return false;
		}
		return VCSSClearProfiles(*(int*)((nint)pSystem + 8L), nCamNo);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ConfigServerSystem_ResetProfiles(CConfigServerSystem* pSystem, int nCamNo)
	{
		if (*(byte*)((nint)pSystem + 4L) == 0)
		{
			return false;
		}
		return VCSSResetProfiles(*(int*)((nint)pSystem + 8L), nCamNo);
	}

	/// <summary>
	/// Add, count, get-by-index and replace-by-index wrappers follow for profiles. A caller walking
	/// the list would use GetProfileCount as the bound for nIndex, since no index is checked here.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ConfigServerSystem_AddProfile(CConfigServerSystem* pSystem, int nCamNo, stCfgFileProfile* pProfile)
	{
		if (*(byte*)((nint)pSystem + 4L) == 0)
		{
			return false;
		}
		return VCSSAddProfile(*(int*)((nint)pSystem + 8L), nCamNo, pProfile);
	}

	internal static unsafe int ConfigServerSystem_GetProfileCount(CConfigServerSystem* pSystem, int nCamNo)
	{
		if (*(byte*)((nint)pSystem + 4L) == 0)
		{
			return 0;
		}
		return VCSSGetProfileCount(*(int*)((nint)pSystem + 8L), nCamNo);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ConfigServerSystem_GetProfile(CConfigServerSystem* pSystem, int nCamNo, int nIndex, stCfgFileProfile* pProfile)
	{
		if (*(byte*)((nint)pSystem + 4L) == 0)
		{
			return false;
		}
		return VCSSGetProfile(*(int*)((nint)pSystem + 8L), nCamNo, nIndex, pProfile);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ConfigServerSystem_ReplaceProfile(CConfigServerSystem* pSystem, int nCamNo, int nIndex, stCfgFileProfile* pProfile)
	{
		if (*(byte*)((nint)pSystem + 4L) == 0)
		{
			return false;
		}
		return VCSSReplaceProfile(*(int*)((nint)pSystem + 8L), nCamNo, nIndex, pProfile);
	}

	/// <summary>
	/// The Get/Set pairs for communication, video source and recording each move a single structure
	/// per camera through the caller's pointer.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ConfigServerSystem_GetCommunication(CConfigServerSystem* pSystem, int nCamNo, stCfgFileCommunication* pCommunication)
	{
		if (*(byte*)((nint)pSystem + 4L) == 0)
		{
			return false;
		}
		return VCSSGetCommunication(*(int*)((nint)pSystem + 8L), nCamNo, pCommunication);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ConfigServerSystem_SetCommunication(CConfigServerSystem* pSystem, int nCamNo, stCfgFileCommunication* pCommunication)
	{
		if (*(byte*)((nint)pSystem + 4L) == 0)
		{
			return false;
		}
		return VCSSSetCommunication(*(int*)((nint)pSystem + 8L), nCamNo, pCommunication);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ConfigServerSystem_GetVideoSource(CConfigServerSystem* pSystem, int nCamNo, stCfgFileVideoSource* pVideoSource)
	{
		if (*(byte*)((nint)pSystem + 4L) == 0)
		{
			return false;
		}
		return VCSSGetVideoSource(*(int*)((nint)pSystem + 8L), nCamNo, pVideoSource);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ConfigServerSystem_SetVideoSource(CConfigServerSystem* pSystem, int nCamNo, stCfgFileVideoSource* pVideoSource)
	{
		if (*(byte*)((nint)pSystem + 4L) == 0)
		{
			return false;
		}
		return VCSSSetVideoSource(*(int*)((nint)pSystem + 8L), nCamNo, pVideoSource);
	}

	/// <summary>
	/// Video-adjust patterns have the same clear, add, count, get and replace set as profiles,
	/// keyed by camera and index.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ConfigServerSystem_ClearVideoAdjustPatterns(CConfigServerSystem* pSystem, int nCamNo)
	{
		if (*(byte*)((nint)pSystem + 4L) == 0)
		{
			return false;
		}
		return VCSSClearVideoAdjustPatterns(*(int*)((nint)pSystem + 8L), nCamNo);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ConfigServerSystem_AddVideoAdjustPattern(CConfigServerSystem* pSystem, int nCamNo, stCfgFileVideoAdjustPattern* pVideoAdjust)
	{
		if (*(byte*)((nint)pSystem + 4L) == 0)
		{
			return false;
		}
		return VCSSAddVideoAdjustPattern(*(int*)((nint)pSystem + 8L), nCamNo, pVideoAdjust);
	}

	internal static unsafe int ConfigServerSystem_GetVideoAdjustPatternCount(CConfigServerSystem* pSystem, int nCamNo)
	{
		if (*(byte*)((nint)pSystem + 4L) == 0)
		{
			return 0;
		}
		return VCSSGetVideoAdjustPatternCount(*(int*)((nint)pSystem + 8L), nCamNo);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ConfigServerSystem_GetVideoAdjustPattern(CConfigServerSystem* pSystem, int nCamNo, int nIndex, stCfgFileVideoAdjustPattern* pVideoAdjust)
	{
		if (*(byte*)((nint)pSystem + 4L) == 0)
		{
			return false;
		}
		return VCSSGetVideoAdjustPattern(*(int*)((nint)pSystem + 8L), nCamNo, nIndex, pVideoAdjust);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ConfigServerSystem_ReplaceVideoAdjustPattern(CConfigServerSystem* pSystem, int nCamNo, int nIndex, stCfgFileVideoAdjustPattern* pVideoAdjust)
	{
		if (*(byte*)((nint)pSystem + 4L) == 0)
		{
			return false;
		}
		return VCSSReplaceVideoAdjustPattern(*(int*)((nint)pSystem + 8L), nCamNo, nIndex, pVideoAdjust);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ConfigServerSystem_GetRecording(CConfigServerSystem* pSystem, int nCamNo, stCfgFileRecording* pRecording)
	{
		if (*(byte*)((nint)pSystem + 4L) == 0)
		{
			return false;
		}
		return VCSSGetRecording(*(int*)((nint)pSystem + 8L), nCamNo, pRecording);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ConfigServerSystem_SetRecording(CConfigServerSystem* pSystem, int nCamNo, stCfgFileRecording* pRecording)
	{
		if (*(byte*)((nint)pSystem + 4L) == 0)
		{
			return false;
		}
		return VCSSSetRecording(*(int*)((nint)pSystem + 8L), nCamNo, pRecording);
	}

	/// <summary>
	/// Alarms use the same clear, add, count, get and replace set, with nIndex passed through
	/// unchecked.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ConfigServerSystem_ClearAlarms(CConfigServerSystem* pSystem, int nCamNo)
	{
		if (*(byte*)((nint)pSystem + 4L) == 0)
		{
			return false;
		}
		return VCSSClearAlarms(*(int*)((nint)pSystem + 8L), nCamNo);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ConfigServerSystem_AddAlarm(CConfigServerSystem* pSystem, int nCamNo, stCfgFileAlarm* pAlarm)
	{
		if (*(byte*)((nint)pSystem + 4L) == 0)
		{
			return false;
		}
		return VCSSAddAlarm(*(int*)((nint)pSystem + 8L), nCamNo, pAlarm);
	}

	internal static unsafe int ConfigServerSystem_GetAlarmCount(CConfigServerSystem* pSystem, int nCamNo)
	{
		if (*(byte*)((nint)pSystem + 4L) == 0)
		{
			return 0;
		}
		return VCSSGetAlarmCount(*(int*)((nint)pSystem + 8L), nCamNo);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ConfigServerSystem_GetAlarm(CConfigServerSystem* pSystem, int nCamNo, int nIndex, stCfgFileAlarm* pAlarm)
	{
		if (*(byte*)((nint)pSystem + 4L) == 0)
		{
			return false;
		}
		return VCSSGetAlarm(*(int*)((nint)pSystem + 8L), nCamNo, nIndex, pAlarm);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ConfigServerSystem_ReplaceAlarm(CConfigServerSystem* pSystem, int nCamNo, int nIndex, stCfgFileAlarm* pAlarm)
	{
		if (*(byte*)((nint)pSystem + 4L) == 0)
		{
			return false;
		}
		return VCSSReplaceAlarm(*(int*)((nint)pSystem + 8L), nCamNo, nIndex, pAlarm);
	}

	/// <summary>
	/// Custom alarm outputs form a list per camera and pattern number; nPattern selects which list
	/// the element goes to.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ConfigServerSystem_AddCustomAlarmOutput(CConfigServerSystem* pSystem, int nCamNo, int nPattern, stCfgFileAlarmOutput* pElement)
	{
		if (*(byte*)((nint)pSystem + 4L) == 0)
		{
			return false;
		}
		return VCSSAddCustomAlarmOutput(*(int*)((nint)pSystem + 8L), nCamNo, nPattern, pElement);
	}

	internal static unsafe int ConfigServerSystem_GetCustomAlarmOutputCount(CConfigServerSystem* pSystem, int nCamNo, int nPattern)
	{
		if (*(byte*)((nint)pSystem + 4L) == 0)
		{
			return 0;
		}
		return VCSSGetCustomAlarmOutputCount(*(int*)((nint)pSystem + 8L), nCamNo, nPattern);
	}

	/// <summary>
	/// Returns nothing, so a closed gate and a completed clear look the same to the caller.
	/// </summary>
	internal static unsafe void ConfigServerSystem_ClearCustomAlarmOutputList(CConfigServerSystem* pSystem, int nCamNo, int nPattern)
	{
		// The test is the reverse of the other wrappers' because there is no value to return early
		// with.
		if (*(byte*)((nint)pSystem + 4L) != 0)
		{
			VCSSClearCustomAlarmOutputList(*(int*)((nint)pSystem + 8L), nCamNo, nPattern);
		}
	}

	/// <summary>
	/// nPos is a position in the list for camera nCamNo and pattern nPattern.
	/// ConfigServerSystem_GetCustomAlarmOutputCount gives the size of that same list.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ConfigServerSystem_GetCustomAlarmOutputAt(CConfigServerSystem* pSystem, int nCamNo, int nPattern, int nPos, stCfgFileAlarmOutput* pElement)
	{
		if (*(byte*)((nint)pSystem + 4L) == 0)
		{
			return false;
		}
		return VCSSGetCustomAlarmOutputAt(*(int*)((nint)pSystem + 8L), nCamNo, nPattern, nPos, pElement);
	}

	/// <summary>
	/// Bridge settings are keyed by a pair of camera numbers, a fixed one and a PTZ one, rather
	/// than by a single camera. The flag crosses as one byte because of its U1 marshaling
	/// attribute.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ConfigServerSystem_SetBridgeSettings(CConfigServerSystem* pSystem, int nFixedCamNo, int nPtzCamNo, [MarshalAs(UnmanagedType.U1)] bool bBridgeEnabled)
	{
		if (*(byte*)((nint)pSystem + 4L) == 0)
		{
			return false;
		}
		return VCSSSetBridgeSettings(*(int*)((nint)pSystem + 8L), nFixedCamNo, nPtzCamNo, bBridgeEnabled);
	}

	/// <summary>
	/// The flag is written through the bool pointer by the VCSS call. On a closed gate, false is
	/// returned and *bBridgeEnabled is not written here.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ConfigServerSystem_GetBridgeSettings(CConfigServerSystem* pSystem, int nFixedCamNo, int nPtzCamNo, bool* bBridgeEnabled)
	{
		if (*(byte*)((nint)pSystem + 4L) == 0)
		{
			return false;
		}
		return VCSSGetBridgeSettings(*(int*)((nint)pSystem + 8L), nFixedCamNo, nPtzCamNo, bBridgeEnabled);
	}

	/// <summary>
	/// Bridge points form a list per fixed/PTZ pair, with add, count, clear and get-at wrappers
	/// like the custom alarm output list.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ConfigServerSystem_AddBridgePoint(CConfigServerSystem* pSystem, int nFixedCamNo, int nPtzCamNo, stCfgFileBridgePoint* pPointElement)
	{
		if (*(byte*)((nint)pSystem + 4L) == 0)
		{
			return false;
		}
		return VCSSAddBridgePoint(*(int*)((nint)pSystem + 8L), nFixedCamNo, nPtzCamNo, pPointElement);
	}

	internal static unsafe int ConfigServerSystem_GetBridgePointCount(CConfigServerSystem* pSystem, int nFixedCamNo, int nPtzCamNo)
	{
		if (*(byte*)((nint)pSystem + 4L) == 0)
		{
			return 0;
		}
		return VCSSGetBridgePointCount(*(int*)((nint)pSystem + 8L), nFixedCamNo, nPtzCamNo);
	}

	/// <summary>
	/// Like the custom output clear, this returns nothing and silently skips the call when the gate
	/// byte is zero.
	/// </summary>
	internal static unsafe void ConfigServerSystem_ClearBridgePointList(CConfigServerSystem* pSystem, int nFixedCamNo, int nPtzCamNo)
	{
		if (*(byte*)((nint)pSystem + 4L) != 0)
		{
			VCSSClearBridgePointList(*(int*)((nint)pSystem + 8L), nFixedCamNo, nPtzCamNo);
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ConfigServerSystem_GetBridgePointAt(CConfigServerSystem* pSystem, int nFixedCamNo, int nPtzCamNo, int nPos, stCfgFileBridgePoint* pPointElement)
	{
		if (*(byte*)((nint)pSystem + 4L) == 0)
		{
			return false;
		}
		return VCSSGetBridgePointAt(*(int*)((nint)pSystem + 8L), nFixedCamNo, nPtzCamNo, nPos, pPointElement);
	}

	/// <summary>
	/// Sets four port numbers in one call for the whole object, with no camera number. The ports
	/// pass as plain ints with no range check here.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ConfigServerSystem_SetServerPorts(CConfigServerSystem* pSystem, int nTcpPort, int nUdpPort, int nRtspPort, int nHttpPort)
	{
		if (*(byte*)((nint)pSystem + 4L) == 0)
		{
			return false;
		}
		return VCSSSetServerPorts(*(int*)((nint)pSystem + 8L), nTcpPort, nUdpPort, nRtspPort, nHttpPort);
	}

	/// <summary>
	/// Both camera queries report false on a closed gate. A false result therefore does not by
	/// itself show that the camera is disabled or not tracking.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ConfigServerSystem_IsCameraEnabled(CConfigServerSystem* pSystem, int nCamNo)
	{
		if (*(byte*)((nint)pSystem + 4L) == 0)
		{
			return false;
		}
		return VCSSbIsCameraEnabled(*(int*)((nint)pSystem + 8L), nCamNo);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ConfigServerSystem_IsCameraTracking(CConfigServerSystem* pSystem, int nCamNo)
	{
		if (*(byte*)((nint)pSystem + 4L) == 0)
		{
			return false;
		}
		return VCSSbIsCameraTracking(*(int*)((nint)pSystem + 8L), nCamNo);
	}

	/// <summary>
	/// Forwards the copy request with bSkipContext as a one-byte bool.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ConfigServerSystem_CopyConfigTo(CConfigServerSystem* pSystem, CConfigServerSystem* pDest, [MarshalAs(UnmanagedType.U1)] bool bSkipContext)
	{
		if (*(byte*)((nint)pSystem + 4L) == 0)
		{
			return false;
		}
		// Only the source's gate byte is tested; the destination contributes just its int at
		// offset 8. pDest must therefore also point to a valid object.
		return VCSSCopyConfigTo(*(int*)((nint)pSystem + 8L), *(int*)((nint)pDest + 8L), bSkipContext);
	}

	/// <summary>
	/// A closed gate yields 0.
	/// </summary>
	internal static unsafe int ConfigServerSystem_GetCurrentProfile(CConfigServerSystem* pSystem, int nCamNo, int nValidationNo)
	{
		if (*(byte*)((nint)pSystem + 4L) == 0)
		{
			return 0;
		}
		return VCSSGetCurrentProfile(*(int*)((nint)pSystem + 8L), nCamNo);
	}

	/// <summary>
	/// Clears all patterns of one zone kind for a camera, with nZoneType selecting the VCSS call.
	/// An unmatched type returns false without reading pSystem.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ConfigServerSystem_ClearZonePatterns(CConfigServerSystem* pSystem, int nZoneType, int nCamNo)
	{
		// Masking, priority and transition use named constants, while the literal 5 routes to the
		// motion-zone calls. Type 4 is not handled here, unlike in ClearZones and GetZoneCount.
		switch (nZoneType)
		{
		case ZoneTypeMasking:
		{
			// The gate is tested inside each case. The byte built from the VCSS result is turned
			// straight back into a bool, so the case returns exactly what the call returned, or
			// false when the gate is closed.
			byte result4 = ((*(byte*)((nint)pSystem + 4L) != 0) ? (VCSSClearMaskingPatterns(*(int*)((nint)pSystem + 8L), nCamNo) ? ((byte)1) : ((byte)0)) : ((byte)0));
			return result4 != 0;
		}
		case ZoneTypePriority:
		{
			byte result3 = ((*(byte*)((nint)pSystem + 4L) != 0) ? (VCSSClearPriorityPatterns(*(int*)((nint)pSystem + 8L), nCamNo) ? ((byte)1) : ((byte)0)) : ((byte)0));
			return result3 != 0;
		}
		case ZoneTypeTransition:
		{
			byte result2 = ((*(byte*)((nint)pSystem + 4L) != 0) ? (VCSSClearTransitionPatterns(*(int*)((nint)pSystem + 8L), nCamNo) ? ((byte)1) : ((byte)0)) : ((byte)0));
			return result2 != 0;
		}
		case 5:
		{
			byte result = ((*(byte*)((nint)pSystem + 4L) != 0) ? (VCSSClearMotionZonePatterns(*(int*)((nint)pSystem + 8L), nCamNo) ? ((byte)1) : ((byte)0)) : ((byte)0));
			return result != 0;
		}
		// Any other zone type, including 4, ends here with false.
		default:
			return false;
		}
	}

	/// <summary>
	/// Only one of the two pattern pointers is used per call: pZonePattern for masking, priority
	/// and transition, and pMotionZonePattern for type 5. The other pointer is not read here.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ConfigServerSystem_AddZonePattern(CConfigServerSystem* pSystem, int nZoneType, int nCamNo, stCfgFileZonePattern* pZonePattern, stCfgFileMotionZonePattern* pMotionZonePattern)
	{
		switch (nZoneType)
		{
		case ZoneTypeMasking:
		{
			byte result4 = ((*(byte*)((nint)pSystem + 4L) != 0) ? (VCSSAddMaskingPattern(*(int*)((nint)pSystem + 8L), nCamNo, pZonePattern) ? ((byte)1) : ((byte)0)) : ((byte)0));
			return result4 != 0;
		}
		case ZoneTypePriority:
		{
			byte result3 = ((*(byte*)((nint)pSystem + 4L) != 0) ? (VCSSAddPriorityPattern(*(int*)((nint)pSystem + 8L), nCamNo, pZonePattern) ? ((byte)1) : ((byte)0)) : ((byte)0));
			return result3 != 0;
		}
		case ZoneTypeTransition:
		{
			byte result2 = ((*(byte*)((nint)pSystem + 4L) != 0) ? (VCSSAddTransitionPattern(*(int*)((nint)pSystem + 8L), nCamNo, pZonePattern) ? ((byte)1) : ((byte)0)) : ((byte)0));
			return result2 != 0;
		}
		case 5:
		{
			byte result = ((*(byte*)((nint)pSystem + 4L) != 0) ? (VCSSAddMotionZonePattern(*(int*)((nint)pSystem + 8L), nCamNo, pMotionZonePattern) ? ((byte)1) : ((byte)0)) : ((byte)0));
			return result != 0;
		}
		default:
			return false;
		}
	}

	/// <summary>
	/// Unlike the neighbouring zone-pattern methods, the gate is checked once, before the switch.
	/// </summary>
	internal static unsafe int ConfigServerSystem_GetZonePatternCount(CConfigServerSystem* pSystem, int nZoneType, int nCamNo)
	{
		if (*(byte*)((nint)pSystem + 4L) == 0)
		{
			return 0;
		}
		switch (nZoneType)
		{
		case ZoneTypeMasking:
			return VCSSGetMaskingPatternCount(*(int*)((nint)pSystem + 8L), nCamNo);
		case ZoneTypePriority:
			return VCSSGetPriorityPatternCount(*(int*)((nint)pSystem + 8L), nCamNo);
		case ZoneTypeTransition:
			return VCSSGetTransitionPatternCount(*(int*)((nint)pSystem + 8L), nCamNo);
		case 5:
			return VCSSGetMotionZonePatternCount(*(int*)((nint)pSystem + 8L), nCamNo);
		// 0 comes back for a closed gate, an unknown type and an empty list alike.
		default:
			return 0;
		}
	}

	/// <summary>
	/// Same routing as AddZonePattern: type 5 fills *pMotionZonePattern and the other three fill
	/// *pZonePattern. nPattern picks which stored pattern is read.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ConfigServerSystem_GetZonePattern(CConfigServerSystem* pSystem, int nZoneType, int nCamNo, int nPattern, stCfgFileZonePattern* pZonePattern, stCfgFileMotionZonePattern* pMotionZonePattern)
	{
		switch (nZoneType)
		{
		case ZoneTypeMasking:
		{
			byte result4 = ((*(byte*)((nint)pSystem + 4L) != 0) ? (VCSSGetMaskingPattern(*(int*)((nint)pSystem + 8L), nCamNo, nPattern, pZonePattern) ? ((byte)1) : ((byte)0)) : ((byte)0));
			return result4 != 0;
		}
		case ZoneTypePriority:
		{
			byte result3 = ((*(byte*)((nint)pSystem + 4L) != 0) ? (VCSSGetPriorityPattern(*(int*)((nint)pSystem + 8L), nCamNo, nPattern, pZonePattern) ? ((byte)1) : ((byte)0)) : ((byte)0));
			return result3 != 0;
		}
		case ZoneTypeTransition:
		{
			byte result2 = ((*(byte*)((nint)pSystem + 4L) != 0) ? (VCSSGetTransitionPattern(*(int*)((nint)pSystem + 8L), nCamNo, nPattern, pZonePattern) ? ((byte)1) : ((byte)0)) : ((byte)0));
			return result2 != 0;
		}
		case 5:
		{
			byte result = ((*(byte*)((nint)pSystem + 4L) != 0) ? (VCSSGetMotionZonePattern(*(int*)((nint)pSystem + 8L), nCamNo, nPattern, pMotionZonePattern) ? ((byte)1) : ((byte)0)) : ((byte)0));
			return result != 0;
		}
		default:
			return false;
		}
	}

	/// <summary>
	/// Clears the zones inside one pattern, or for type 4 the camera's dimension objects. Type 4
	/// does not use nPattern, and only the masking case also receives eCamType.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ConfigServerSystem_ClearZones(CConfigServerSystem* pSystem, int nZoneType, int nCamNo, ECamType eCamType, ECamLicense eLicenseType, int nPattern, int nReserved)
	{
		// The dimension type is worked out before the switch, although only case 4 uses it, and
		// camera type takes precedence over license. Example: CAM_TYPE_ARRAY with CAM_LICENSE_LPR
		// gives DIMENSION_ARRAY. A non-array camera with CAM_LICENSE_FACE gives DIMENSION_FACE,
		// and any other license leaves DIMENSION_NONE.
		EDimensionType type = EDimensionType.DIMENSION_NONE;
		if (eCamType == ECamType.CAM_TYPE_ARRAY)
		{
			type = EDimensionType.DIMENSION_ARRAY;
		}
		else if (eLicenseType == ECamLicense.CAM_LICENSE_LPR)
		{
			type = EDimensionType.DIMENSION_LPR;
		}
		else if (eLicenseType == ECamLicense.CAM_LICENSE_FACE)
		{
			type = EDimensionType.DIMENSION_FACE;
		}
		// The gate is checked per case, and the default case returns false without reading
		// pSystem.
		switch (nZoneType)
		{
		case ZoneTypeMasking:
		{
			byte result4 = ((*(byte*)((nint)pSystem + 4L) != 0) ? (VCSSClearMaskingZones(*(int*)((nint)pSystem + 8L), nCamNo, nPattern, eCamType) ? ((byte)1) : ((byte)0)) : ((byte)0));
			return result4 != 0;
		}
		case ZoneTypePriority:
		{
			byte result3 = ((*(byte*)((nint)pSystem + 4L) != 0) ? (VCSSClearPriorityZones(*(int*)((nint)pSystem + 8L), nCamNo, nPattern) ? ((byte)1) : ((byte)0)) : ((byte)0));
			return result3 != 0;
		}
		case ZoneTypeTransition:
		{
			byte result2 = ((*(byte*)((nint)pSystem + 4L) != 0) ? (VCSSClearTransitionZones(*(int*)((nint)pSystem + 8L), nCamNo, nPattern) ? ((byte)1) : ((byte)0)) : ((byte)0));
			return result2 != 0;
		}
		// Type 4 clears dimension objects by the derived dimension type rather than by pattern.
		case 4:
		{
			byte result = ((*(byte*)((nint)pSystem + 4L) != 0) ? (VCSSClearDimensionObjects(*(int*)((nint)pSystem + 8L), nCamNo, type) ? ((byte)1) : ((byte)0)) : ((byte)0));
			return result != 0;
		}
		default:
			return false;
		}
	}

	/// <summary>
	/// Handles only masking, priority and transition zones; types 4 and 5 return false. eCamType is
	/// forwarded only for masking.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ConfigServerSystem_AddZone(CConfigServerSystem* pSystem, int nZoneType, int nCamNo, int nPattern, ECamType eCamType, ECamLicense eLicenseType, stCfgFileZone* pZone, int nReserved)
	{
		if (*(byte*)((nint)pSystem + 4L) == 0)
		{
			return false;
		}
		// The gate was already checked above, so each case calls straight into VCSS.
		switch (nZoneType)
		{
		case ZoneTypeMasking:
		{
			byte result3 = (VCSSAddMaskingZone(*(int*)((nint)pSystem + 8L), nCamNo, nPattern, eCamType, pZone) ? ((byte)1) : ((byte)0));
			return result3 != 0;
		}
		case ZoneTypePriority:
		{
			byte result2 = (VCSSAddPriorityZone(*(int*)((nint)pSystem + 8L), nCamNo, nPattern, pZone) ? ((byte)1) : ((byte)0));
			return result2 != 0;
		}
		case ZoneTypeTransition:
		{
			byte result = (VCSSAddTransitionZone(*(int*)((nint)pSystem + 8L), nCamNo, nPattern, pZone) ? ((byte)1) : ((byte)0));
			return result != 0;
		}
		default:
			return false;
		}
	}

	/// <summary>
	/// Uses the same dimension-type derivation and the same four zone types as ClearZones. Here the
	/// gate is checked first, so nothing is derived when it is closed.
	/// </summary>
	internal static unsafe int ConfigServerSystem_GetZoneCount(CConfigServerSystem* pSystem, int nZoneType, int nCamNo, ECamType eCamType, ECamLicense eLicenseType, int nPattern, int nReserved)
	{
		if (*(byte*)((nint)pSystem + 4L) == 0)
		{
			return 0;
		}
		EDimensionType type = EDimensionType.DIMENSION_NONE;
		if (eCamType == ECamType.CAM_TYPE_ARRAY)
		{
			type = EDimensionType.DIMENSION_ARRAY;
		}
		else if (eLicenseType == ECamLicense.CAM_LICENSE_LPR)
		{
			type = EDimensionType.DIMENSION_LPR;
		}
		else if (eLicenseType == ECamLicense.CAM_LICENSE_FACE)
		{
			type = EDimensionType.DIMENSION_FACE;
		}
		switch (nZoneType)
		{
		case ZoneTypeMasking:
			return VCSSGetMaskingZoneCount(*(int*)((nint)pSystem + 8L), nCamNo, nPattern, eCamType);
		case ZoneTypePriority:
			return VCSSGetPriorityZoneCount(*(int*)((nint)pSystem + 8L), nCamNo, nPattern);
		case ZoneTypeTransition:
			return VCSSGetTransitionZoneCount(*(int*)((nint)pSystem + 8L), nCamNo, nPattern);
		// Type 4 counts dimension objects for the derived type. For example, an array camera
		// counts under DIMENSION_ARRAY whatever its license.
		case 4:
			return VCSSGetDimensionObjectCount(*(int*)((nint)pSystem + 8L), nCamNo, type);
		// An unknown type gives 0, as do a closed gate and an empty pattern.
		default:
			return 0;
		}
	}
}
