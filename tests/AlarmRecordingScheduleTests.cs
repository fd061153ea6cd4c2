using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DialogInterface;
using ValroZo;
using Xunit;

namespace Tests
{
    // Alarm rules (J13), recording settings and drives (J14), weekly schedule and special days (J15) through
    // Program.Main against a server folder of their own.
    [Collection("Server")]
    public unsafe class AlarmRecordingScheduleTests : IDisposable
    {
        readonly string m_sServerDir = Path.Combine(Path.GetTempPath(), "valrozo_" + Guid.NewGuid().ToString("N"));

        public AlarmRecordingScheduleTests()
        {
            Environment.SetEnvironmentVariable("VALROZO_SERVER_DIR", m_sServerDir);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("VALROZO_SERVER_DIR", null);
            if (Directory.Exists(m_sServerDir)) Directory.Delete(m_sServerDir, true);
        }

        static void Raise(Control oDlg, string sEvent) =>
            oDlg.GetType().GetMethod("On" + sEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(oDlg, new object[] { EventArgs.Empty });

        // Runs the start; each step is tried on the open forms from a timer until it acts, then the next one.
        static EErr Start(string sDialog, params Func<Form, bool>[] aSteps)
        {
            return FormSteps.Run(new[] { sDialog, "1" }, aSteps);
        }

        // A step on the dialog of type T once its form has filled and shown it.
        static Func<Form, bool> On<T>(Action<T> oStep) where T : Control => f =>
        {
            T oDlg = f.Controls.OfType<T>().FirstOrDefault(d => d.Visible);
            if (oDlg == null) return false;
            oStep(oDlg);
            return true;
        };

        // The server's stored configuration (created by the stand-in on first use).
        CConfigServerSystem* ServerConfig()
        {
            Stubs.Server.Open(Stubs.Server.Create());
            CConfigServerSystem* pConfig = Module1.CreateConfigServerSystem();
            IntPtr pFile = Marshal.StringToHGlobalAnsi(Path.Combine(m_sServerDir, "config.vcss"));
            Module1.ConfigServerSystemSetFilename(pConfig, (sbyte*)pFile);
            Assert.True(Module1.ConfigServerSystemLoad(pConfig));
            return pConfig;
        }

        [Fact]
        public void Alarm_InputActionSurvivesAcceptAndNextStart()
        {
            // An 8-input device in the system settings gives the alarm inputs.
            CConfigServerSystem* pConfig = ServerConfig();
            stCfgFileAlarmSettings oSettings = new stCfgFileAlarmSettings { nDeviceCount = 1 };
            ((stCfgFileAlarmDevice*)oSettings.aDevice)->nDeviceType = 1;
            Module1.ConfigServerSystemSetAlarmSettings(pConfig, &oSettings);
            Module1.ConfigServerSystemSave(pConfig, false);

            Start("Alarm", On<AlarmDlg>(d => { d.SetAlarmInput(2, true, true, 2, 0); d.SetAlarmOutputSystem(0, 1, 4UL, 2u, 0, 0); Raise(d, "ButtonAccept"); }));

            bool bRecord = false, bEmail = false;
            int nAction = 0, nParameter = 0, nCondition = 0, nMinPresence = 0, nMaxOccurrence = 0;
            ulong nRelays = 0;
            uint nActions = 0;
            Start("Alarm", On<AlarmDlg>(d => { d.GetAlarmInput(2, ref bRecord, ref bEmail, ref nAction, ref nParameter); Raise(d, "ButtonCancel"); }));
            Assert.True(bRecord && bEmail);
            Assert.Equal(2, nAction);
            // The System page's rule is the server's one rule: camera 2 shows it too.
            FormSteps.Run(new[] { "Alarm", "2" }, On<AlarmDlg>(d => { d.GetAlarmOutputSystem(0, ref nCondition, ref nRelays, ref nActions, ref nMinPresence, ref nMaxOccurrence); Raise(d, "ButtonCancel"); }));
            Assert.Equal(new ulong[] { 1, 4, 2 }, new ulong[] { (ulong)nCondition, nRelays, nActions });
            stCfgFileAlarm oAlarm;
            Assert.True(Module1.ConfigServerSystem_GetAlarm(ServerConfig(), 0, 0, &oAlarm));
            Assert.Equal("Default", new string(oAlarm.szName));
        }

        // A pattern added in front of Default: Default's variable rule moves with it to pattern 1.
        [Fact]
        public void Alarm_VariableRulesFollowTheirPatternThroughPatternForm()
        {
            BindingFlags eFlags = BindingFlags.NonPublic | BindingFlags.Instance;
            Start("Alarm",
                On<AlarmDlg>(d =>
                {
                    d.AddAlarmOutputVariable(0, 0, 0, 0, 1, 1UL, 1u, 0, 0);
                    d.BeginInvoke((MethodInvoker)(() => Raise(d, "ButtonPattern")));
                }),
                f =>
                {
                    PatternDlg oDlg = (f as PatternForm)?.Controls.OfType<PatternDlg>().First();
                    if (oDlg == null) return false;
                    typeof(PatternDlg).GetMethod("List1_ButtonAdd", eFlags).Invoke(oDlg, new object[] { null, null });
                    typeof(PatternDlg).GetMethod("List1_ButtonUp", eFlags).Invoke(oDlg, new object[] { null, new GarneNix.SimpleEventArgs(1, 0) });
                    Raise(oDlg, "ButtonAccept");
                    return true;
                },
                f => !Application.OpenForms.OfType<PatternForm>().Any(),
                On<AlarmDlg>(d => Raise(d, "ButtonAccept")));

            CConfigServerSystem* pConfig = ServerConfig();
            stCfgFileAlarm oAlarm;
            Assert.Equal(2, Module1.ConfigServerSystem_GetAlarmCount(pConfig, 0));
            Assert.True(Module1.ConfigServerSystem_GetAlarm(pConfig, 0, 1, &oAlarm));
            Assert.Equal("Default", new string(oAlarm.szName));
            Assert.Equal(new[] { 0, 1 }, new[] { Module1.ConfigServerSystem_GetCustomAlarmOutputCount(pConfig, 0, 0), Module1.ConfigServerSystem_GetCustomAlarmOutputCount(pConfig, 0, 1) });
        }

        [Fact]
        public void Recording_ModeResolutionAndDriveSurviveAcceptAndNextStart()
        {
            Start("Recording", On<RecordingDlg>(d =>
            {
                d.SetEnableMode(2);
                d.SetResolution(3);
                d.AddNetworkDrive("\\\\NAS\\Rec\\");
                Raise(d, "ButtonAccept");
            }));

            int nMode = 0, nResolution = 0;
            string sDrive = null;
            Start("Recording", On<RecordingDlg>(d =>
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
            Assert.True(Module1.ConfigServerSystem_GetRecording(ServerConfig(), 0, &oRecording));
            Assert.Equal((int)EResolutionLevel.RES_HIGH, oRecording.nResolution);
        }

        [Fact]
        public void Schedule_CellRangeAndSpecialDaySurviveAcceptAndNextStart()
        {
            Start("Schedule", On<ScheduleDlg>(d =>
            {
                for (int nHour = 8; nHour < 18; nHour++)
                    d.SetSchedule(1, nHour, 2);
                d.AddSpecialDay(25, 12, 2026, 6);
                Raise(d, "ButtonAccept");
            }));

            int[] aProfile = new int[24];
            int nDay = 0, nMonth = 0, nYear = 0, nWeekDay = 0;
            Start("Schedule", On<ScheduleDlg>(d =>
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
            Start("Recording", On<RecordingDlg>(d => { d.SetEnableMode(1); Raise(d, "ButtonDuplicate"); Raise(d, "ButtonAccept"); }));
            Start("Schedule", On<ScheduleDlg>(d =>
            {
                d.SetSchedule(3, 20, 4);
                d.AddSpecialDay(1, 1, 2027, 0);
                Raise(d, "ButtonDuplicate");
                Raise(d, "ButtonAccept");
            }));

            CConfigServerSystem* pConfig = ServerConfig();
            stCfgFileRecording oRecording;
            stCfgFileSpecialDay oSpecialDay;
            int nProfile = 0;
            for (int nCamNo = 1; nCamNo < 4; nCamNo++)
            {
                Assert.True(Module1.ConfigServerSystem_GetRecording(pConfig, nCamNo, &oRecording));
                Assert.Equal(1, oRecording.bEnable);
                Assert.True(Module1.ConfigServerSystemGetSchedule2(pConfig, nCamNo, 20, 3, &nProfile));
                Assert.Equal(4, nProfile);
                Assert.True(Module1.ConfigServerSystemGetSpecialDay(pConfig, nCamNo, 0, &oSpecialDay));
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
