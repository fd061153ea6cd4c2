/*
 * Drives the alarm, recording and schedule dialogs through Run with On steps, each of which sets
 * values and ends with ButtonAccept or ButtonCancel. The outcome is checked by reopening the
 * dialog in a second Run and reading its values back, by reading the stored configuration through
 * Stored() and Module1, or by both. A step whose button opens a further form posts that button, so
 * the next On step handles the new form. The last test builds a RecordingForm directly and calls
 * its private index mapping through reflection.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Windows.Forms;
using DialogInterface;
using ValroZo;
using Xunit;
using static Tests.FormSteps;

namespace Tests
{
    // Alarm rules, recording settings and drives, weekly schedule and special days through
    // Program.Main against a server folder of their own.
    [Collection("Server")]
    public unsafe class AlarmRecordingScheduleTests : ServerFolder
    {
        [Fact]
        public void Alarm_InputActionSurvivesAcceptAndNextStart()
        {
            // An 8-input device in the system settings gives the alarm inputs.
            CConfigServerSystem* pConfig = Stored();
            stCfgFileAlarmSettings oSettings = new stCfgFileAlarmSettings { nDeviceCount = 1 };
            ((stCfgFileAlarmDevice*)oSettings.aDevice)->nDeviceType = 1;
            Module1.ConfigServerSystemSetAlarmSettings(pConfig, &oSettings);
            Module1.ConfigServerSystemSave(pConfig, false);

            // The System row keeps the actions it has columns for, and presence and occurrence as chosen.
            int nPresence = VstTools.GlobalTools.MinPresenceIdxToSec(7);
            Run(new[] { "Alarm", "1" }, On<AlarmDlg>(d => { d.SetAlarmInput(2, true, true, 2, 0); d.SetAlarmOutputSystem(0, 1, 4UL, 0x16u, nPresence, 2); Raise(d, "ButtonAccept"); }));

            bool bRecord = false, bEmail = false;
            int nAction = 0, nParameter = 0, nCondition = 0, nMinPresence = 0, nMaxOccurrence = 0;
            ulong nRelays = 0;
            uint nActions = 0;
            Run(new[] { "Alarm", "1" }, On<AlarmDlg>(d => { d.GetAlarmInput(2, ref bRecord, ref bEmail, ref nAction, ref nParameter); Raise(d, "ButtonCancel"); }));
            Assert.True(bRecord && bEmail);
            Assert.Equal(2, nAction);
            // The System page's rule is the server's one rule: camera 2 shows it too.
            Run(new[] { "Alarm", "2" }, On<AlarmDlg>(d => { d.GetAlarmOutputSystem(0, ref nCondition, ref nRelays, ref nActions, ref nMinPresence, ref nMaxOccurrence); Raise(d, "ButtonCancel"); }));
            // Actions 0x16 is binary 10110, and 6 (binary 110) comes back: the 0x10 bit is dropped
            // while 0x02 and 0x04 stay.
            Assert.Equal(new ulong[] { 1, 4, 6, (ulong)nPresence, 2 }, new ulong[] { (ulong)nCondition, nRelays, nActions, (ulong)nMinPresence, (ulong)nMaxOccurrence });
            stCfgFileAlarm oAlarm;
            // Camera index 0 is the camera opened with the argument "1"; its alarm pattern 0 still
            // has the name Default.
            Assert.True(Module1.ConfigServerSystem_GetAlarm(Stored(), 0, 0, &oAlarm));
            Assert.Equal("Default", new string(oAlarm.szName));
        }

        // A pattern added in front of Default: Default's variable rule moves with it to pattern 1.
        [Fact]
        public void Alarm_VariableRulesFollowTheirPatternThroughPatternForm()
        {
            BindingFlags eFlags = BindingFlags.NonPublic | BindingFlags.Instance;
            Run(new[] { "Alarm", "1" },
                On<AlarmDlg>(d =>
                {
                    // The variable rule is added while Default is the only pattern, so at that
                    // point it can only belong to Default.
                    d.AddAlarmOutputVariable(0, 0, 0, 0, 1, 1UL, 1u, 0, 0);
                    Post(d, () => Raise(d, "ButtonPattern"));
                }),
                On<PatternDlg>(d =>
                {
                    // The private list handlers are invoked through reflection. Add followed by Up
                    // on row 1 puts the new pattern at index 0 and Default at index 1, which is
                    // what the assertions below expect.
                    typeof(PatternDlg).GetMethod("List1_ButtonAdd", eFlags).Invoke(d, new object[] { null, null });
                    typeof(PatternDlg).GetMethod("List1_ButtonUp", eFlags).Invoke(d, new object[] { null, new GarneNix.SimpleEventArgs(1, 0) });
                    Raise(d, "ButtonAccept");
                }),
                On<AlarmDlg>(d => Raise(d, "ButtonAccept")));

            CConfigServerSystem* pConfig = Stored();
            stCfgFileAlarm oAlarm;
            Assert.Equal(2, Module1.ConfigServerSystem_GetAlarmCount(pConfig, 0));
            Assert.True(Module1.ConfigServerSystem_GetAlarm(pConfig, 0, 1, &oAlarm));
            Assert.Equal("Default", new string(oAlarm.szName));
            // Pattern 0, the new one, has no variable rules, and pattern 1, Default, has the one
            // added above. The rule moved with Default instead of staying at index 0.
            Assert.Equal(new[] { 0, 1 }, new[] { Module1.ConfigServerSystem_GetCustomAlarmOutputCount(pConfig, 0, 0), Module1.ConfigServerSystem_GetCustomAlarmOutputCount(pConfig, 0, 1) });
        }

        [Fact]
        public void Recording_ModeResolutionAndDriveSurviveAcceptAndNextStart()
        {
            Run(new[] { "Recording", "1" }, On<RecordingDlg>(d =>
            {
                d.SetEnableMode(2);
                d.SetResolution(3);
                // The UNC path keeps its doubled leading backslashes and its trailing backslash
                // through the save and the next start, and is compared with the same literal
                // below.
                d.AddNetworkDrive("\\\\NAS\\Rec\\");
                Raise(d, "ButtonAccept");
            }));

            int nMode = 0, nResolution = 0;
            string sDrive = null;
            Run(new[] { "Recording", "1" }, On<RecordingDlg>(d =>
            {
                nMode = d.GetEnableMode();
                nResolution = d.GetResolution();
                sDrive = d.GetNetworkDrive(0);
                Raise(d, "ButtonCancel");
            }));
            Assert.Equal(2, nMode);
            Assert.Equal(3, nResolution);
            Assert.Equal("\\\\NAS\\Rec\\", sDrive);
            stCfgFileRecording oRecording;
            Assert.True(Module1.ConfigServerSystem_GetRecording(Stored(), 0, &oRecording));
            // The dialog's resolution index 3 is stored as the level RES_HIGH, not as the index
            // itself.
            Assert.Equal((int)EResolutionLevel.RES_HIGH, oRecording.nResolution);
        }

        [Fact]
        public void Schedule_CellRangeAndSpecialDaySurviveAcceptAndNextStart()
        {
            Run(new[] { "Schedule", "1" }, On<ScheduleDlg>(d =>
            {
                // Hours 8 to 17 of day 1 get profile 2. Hour 18 is left out, and the read-back
                // below checks that it is 0.
                for (int nHour = 8; nHour < 18; nHour++)
                    d.SetSchedule(1, nHour, 2);
                d.AddSpecialDay(25, 12, 2026, 6);
                Raise(d, "ButtonAccept");
            }));

            int[] aProfile = new int[24];
            int nDay = 0, nMonth = 0, nYear = 0, nWeekDay = 0;
            Run(new[] { "Schedule", "1" }, On<ScheduleDlg>(d =>
            {
                for (int nHour = 0; nHour < 24; nHour++)
                    aProfile[nHour] = d.GetSchedule(1, nHour);
                d.GetSpecialDay(0, ref nDay, ref nMonth, ref nYear, ref nWeekDay);
                Raise(d, "ButtonCancel");
            }));
            Assert.Equal(Enumerable.Range(0, 24).Select(h => h >= 8 && h < 18 ? 2 : 0), aProfile);
            Assert.Equal(new[] { 25, 12, 2026, 6 }, new[] { nDay, nMonth, nYear, nWeekDay });
        }

        [Fact]
        public void Duplicate_CopiesRecordingAndScheduleToTheOtherCameras()
        {
            Run(new[] { "Recording", "1" }, On<RecordingDlg>(d => { d.SetEnableMode(1); Raise(d, "ButtonDuplicate"); Raise(d, "ButtonAccept"); }));
            Run(new[] { "Schedule", "1" }, On<ScheduleDlg>(d =>
            {
                d.SetSchedule(3, 20, 4);
                d.AddSpecialDay(1, 1, 2027, 0);
                Raise(d, "ButtonDuplicate");
                Raise(d, "ButtonAccept");
            }));

            CConfigServerSystem* pConfig = Stored();
            stCfgFileRecording oRecording;
            stCfgFileSpecialDay oSpecialDay;
            int nProfile = 0;
            // Indexes 1 to 3 are the cameras other than index 0, the one the dialogs were opened
            // on; these values can reach them only through ButtonDuplicate.
            for (int nCamNo = 1; nCamNo < 4; nCamNo++)
            {
                Assert.True(Module1.ConfigServerSystem_GetRecording(pConfig, nCamNo, &oRecording));
                Assert.Equal(1, oRecording.bEnable);
                // This getter takes the hour before the day, the reverse of SetSchedule(3, 20, 4)
                // above: day 3, hour 20, profile 4.
                Assert.True(Module1.ConfigServerSystemGetSchedule2(pConfig, nCamNo, 20, 3, &nProfile));
                Assert.Equal(4, nProfile);
                Assert.True(Module1.ConfigServerSystemGetSpecialDay(pConfig, nCamNo, 0, &oSpecialDay));
                // The special day added on camera index 0 is also the first one, index 0, on each
                // copy.
                Assert.Equal(2027, oSpecialDay.nYear);
            }
        }

        // With no resolution from the server, the index reads as Same As Source, not as the int that
        // starts with the count byte.
        [Fact]
        public void Recording_EmptyResolutionListGivesSameAsSource()
        {
            RecordingForm oForm = new RecordingForm();
            BindingFlags eFlags = BindingFlags.NonPublic | BindingFlags.Instance;
            // Mono's reflection does not read pointer fields; a field load in IL does.
            DynamicMethod oGet = new DynamicMethod("", typeof(IntPtr), new[] { typeof(RecordingForm) }, typeof(RecordingForm), true);
            ILGenerator oIL = oGet.GetILGenerator();
            oIL.Emit(OpCodes.Ldarg_0);
            oIL.Emit(OpCodes.Ldfld, typeof(RecordingForm).GetField("m_pSupportedRecordRes", eFlags));
            oIL.Emit(OpCodes.Ret);
            *(int*)((Func<RecordingForm, IntPtr>)oGet.CreateDelegate(typeof(Func<RecordingForm, IntPtr>)))(oForm) = 0x300;
            Assert.Equal(EResolutionLevel.RES_SAME_AS_SOURCE, typeof(RecordingForm).GetMethod("ResolutionIndexToLevel", eFlags).Invoke(oForm, new object[] { 0 }));
            oForm.Dispose();
        }
    }
}
