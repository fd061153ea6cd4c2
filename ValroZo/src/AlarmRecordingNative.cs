// The parts of the alarm and recording records that only the Alarm and Recording forms read, and the
// recording drives of the Recording dialog's System page with their store calls.
using System.Runtime.InteropServices;
using Stubs;

// One alarm input of an alarm pattern (stCfgFileAlarm holds 64 of them from +264).
public struct stCfgFileAlarmInput { public byte bRecord; public byte bEmail; public int nAction; public int nParameter; }

// One output rule: in stCfgFileAlarm the 8 fixed rules from +1032; the system rule once, in stCfgFileAlarmSettings;
// in stCfgFileAlarmOutput (a variable rule) from +4, after the zone type, zone pattern, zone and object bytes.
[StructLayout(LayoutKind.Sequential, Pack = 4)]
public struct stCfgFileAlarmRule { public int nInputCondition; public ulong nRelays; public uint nActions; public int nMinPresence; public int nMaxOccurrenceSeconds; }

// Local drives by letter (A: = 0) and network paths.
public unsafe struct stCfgFileRecordingDrives { public fixed byte bLocalDrive[26]; public int nNetworkDriveCount; public fixed sbyte szNetworkDrive[16 * 256]; }

unsafe partial class Module1
{
    // A camera's recording before it is set: off, low resolution, 5 fps idle, 10 on event and 3 before an
    // alarm (aReserved[0], nFrameRate, aReserved[1]), compression 50, 3 s before and after an alarm.
    internal static stCfgFileRecording NewRecording()
    {
        stCfgFileRecording oRecording = new stCfgFileRecording { nResolution = (int)EResolutionLevel.RES_LOW, nFrameRate = 10, nQuality = 50, nPreAlarm = 3, nPostAlarm = 3 };
        oRecording.aReserved[0] = 5;
        oRecording.aReserved[1] = 3;
        return oRecording;
    }

    internal static bool ConfigServerSystemGetRecordingDrives(CConfigServerSystem* configSystem, stCfgFileRecordingDrives* pDrives) => configSystem->m_bLoaded != 0 && Vcss.Get(configSystem->m_nIndex, "RecordingDrives", pDrives);
    internal static bool ConfigServerSystemSetRecordingDrives(CConfigServerSystem* configSystem, stCfgFileRecordingDrives* pDrives) => configSystem->m_bLoaded != 0 && Vcss.Set(configSystem->m_nIndex, "RecordingDrives", pDrives);
}
