/*
 * Drives the PTZ dialogs by calling their private control handlers through reflection and clicking
 * their buttons, over several runs of Program.Main that share one server folder. Each test seeds
 * or reads the stored configuration through Module1, runs the forms to change it, and then checks
 * what a later run shows and what the store holds. The dialogs show list places and combo indexes
 * while the store keeps preset numbers, so the tests check both after moves and deletes. The
 * pattern test drives a PatternForm directly over a native linked list and checks how records and
 * their origins follow the edits.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DialogInterface;
using GalraRo;
using GarneNix;
using ValroZo;
using Xunit;
using static Tests.FormSteps;

namespace Tests
{
    // PTZ presets, tours, profiles and patterns through Program.Main against a server folder of
    // their own, and the pattern editor's list rules.
    [Collection("Server")]
    public unsafe class PtzFormsTests : ServerFolder
    {
        // A dialog's own handler of one of its controls, as that control would call it.
        static void Raise(object oDlg, string sHandler, long nParam1 = 0, long nParam2 = 0) =>
            oDlg.GetType().GetMethod(sHandler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(oDlg, new object[] { null, new SimpleEventArgs(nParam1, nParam2) });

        /// <summary>
        /// Finds the control named List1 anywhere below the dialog and takes the first match; it
        /// throws when there is none.
        /// </summary>
        static ConfigurableList List(Control oDlg) => (ConfigurableList)oDlg.Controls.Find("List1", true)[0];

        // The form's dialog once it is filled and shown, while no pattern editor is open over it.
        static T Filled<T>(Form f) where T : Control
        {
            // Gives null while the dialog is missing, hidden or covered by an open pattern editor,
            // so a step built on it can answer false until the dialog is ready.
            T oDlg = f.Controls.OfType<T>().FirstOrDefault();
            return oDlg != null && oDlg.Visible && !Application.OpenForms.OfType<PatternForm>().Any() ? oDlg : null;
        }

        // The pattern editor: a new entry named sName, moved to the top, then accepted.
        static Func<Form, bool> AddPatternOnTop(string sName) => On<PatternDlg>(d =>
        {
            Raise(d, "List1_ButtonAdd");
            int n = d.GetPatternCount() - 1;
            List(d).ModifyLine(n, sName);
            if (n > 0) Raise(d, "List1_ButtonUp", n, 0);
            Click(d, "BtnAccept");
        });

        /// <summary>
        /// Reads a private field of CVstConfigCamForm by reflection; the cast unboxes, so the field
        /// must hold a float.
        /// </summary>
        static float Field(Form f, string sName) => (float)typeof(CVstConfigCamForm).GetField(sName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);

        [Fact]
        public void Preset_AddedAndRenamedSurvivesAndTestMovesTheCamera()
        {
            Assert.Equal(EErr.VSTERR_NOTCONNECTED, Run(new[] { "Preset", "1" }, On<PresetDlg>(oDlg =>
            {
                // The camera is placed at pan 30, tilt -10 before the arrow step, so the stored
                // pan of 40 shows that one step adds 10.
                Raise(oDlg, "ptzControl1_PtzAbsolutePositionning", 30, -10);
                // The pad's right arrow moves the camera one step of the stand-in.
                Raise(oDlg, "ptzControl1_PtzStart", 2);
                Raise(oDlg, "List1_ButtonAdd");
                List(oDlg).ModifyLine(0, "Door");
                Click(oDlg, "BtnAccept");
            })));

            string sName = null, sHeader = null;
            float fPan = 0, fTilt = 0;
            int nTicks = 0;
            Run(new[] { "Preset", "1" }, On<PresetDlg>(oDlg =>
            {
                oDlg.GetPresetName(0, ref sName);
                sHeader = List(oDlg).Header;
                // Pan and tilt go to 0 first, so the 40 and -10 read later can only come from the
                // line-0 button and not from the earlier position.
                Raise(oDlg, "ptzControl1_PtzAbsolutePositionning", 0, 0);
                Raise(oDlg, "List1_ButtonCustom2", 0);
            }), f =>
            {
                // The position the form's PTZ timer (800 ms) reads back from the viewer.
                PresetDlg oDlg = Filled<PresetDlg>(f);
                // A call counts only once the dialog is ready; the first four such calls answer
                // false, and the fifth reads the fields and cancels.
                if (oDlg == null || ++nTicks < 5) return false;
                fPan = Field(f, "m_nCurrentPanPos");
                fTilt = Field(f, "m_nCurrentTiltPos");
                Click(oDlg, "BtnCancel");
                return true;
            });
            Assert.Equal("Door", sName);
            // No caption file ships: the header is the English default the dialog gives.
            Assert.Equal("Preset Name", sHeader);
            Assert.Equal(new[] { 40f, -10f }, new[] { fPan, fTilt });

            stCfgFilePreset oPreset;
            // The form opened with camera argument "1" stores its presets under camera index 0.
            Assert.True(Module1.ConfigServerSystemGetPreset(Stored(), 0, 0, &oPreset));
            Assert.Equal("Door", new string(oPreset.szName));
            Assert.Equal(40f, oPreset.fPan);
        }

        [Fact]
        public void Tour_StepsStayWithTheirTourAndPresetThroughMovesAndDeletes()
        {
            // A server with presets P1 and P2 and an empty tour "Round" on camera 1.
            CConfigServerSystem* pServer = Stored();
            stCfgFilePreset oPreset = default;
            for (int i = 0; i < 2; i++)
            {
                // The same record is reused for both presets, so only the name and number differ:
                // P1 gets number 0 and P2 number 1.
                Module1.CopyStringAnsi(oPreset.szName, 256, "P" + (i + 1));
                oPreset.nPresetNo = i;
                Module1.ConfigServerSystemAddPreset(pServer, 0, &oPreset);
            }
            stCfgFileTour oTour = default;
            Module1.CopyStringAnsi(oTour.szName, 256, "Round");
            Module1.ConfigServerSystemAddTour(pServer, 0, &oTour);
            Module1.ConfigServerSystemSave(pServer, false);

            Run(new[] { "Tour", "1" }, On<TourDlg>(oDlg =>
            {
                // Both steps are added while Round is the only tour, so they belong to it.
                Raise(oDlg, "List1_ButtonAdd");
                Raise(oDlg, "List1_ButtonAdd");
                List(oDlg).ModifyLineValue(1, 1);
                oDlg.SetIntermediateStepsCheck(true);
                Click(oDlg, "BtnPattern", true);
            }), AddPatternOnTop("Night"), On<TourDlg>(oDlg =>
            {
                // After Night goes on top, Round is tour 1, so index 1 keeps it selected and the
                // tour test logs tour 1.
                Raise(oDlg, "comboPattern_SelectedIndexChanged", 1);
                Click(oDlg, "BtnTourTest");
                Click(oDlg, "BtnAccept");
            }));
            // P2 moved above P1, then P1 deleted: the step on P2 keeps it, the one on P1 goes, and a new
            // preset takes a number neither had.
            Run(new[] { "Preset", "1" }, On<PresetDlg>(oDlg =>
            {
                Raise(oDlg, "List1_ButtonUp", 1, 0);
                Raise(oDlg, "List1_ButtonDelete", 1);
                Raise(oDlg, "List1_ButtonAdd");
                Click(oDlg, "BtnAccept");
            }));

            int nCount = 0, nFirst = -1;
            bool bIntermediate = false;
            Run(new[] { "Tour", "1" }, On<TourDlg>(oDlg =>
            {
                Raise(oDlg, "comboPattern_SelectedIndexChanged", 1);
                nCount = oDlg.GetTourPresetCount();
                // The dialog gives 0, which is P2's place in the preset list, while the store
                // keeps P2's number 1 for the same step.
                nFirst = oDlg.GetTourPresetNumber(0);
                bIntermediate = oDlg.GetIntermediateStepsCheck();
                Click(oDlg, "BtnCancel");
            }));
            Assert.Equal(1, nCount);
            Assert.Equal(0, nFirst);
            Assert.True(bIntermediate);

            pServer = Stored();
            Assert.Equal(2, Module1.ConfigServerSystemGetTourCount(pServer, 0));
            Assert.True(Module1.ConfigServerSystemGetTour(pServer, 0, 0, &oTour));
            Assert.Equal("Night", new string(oTour.szName));
            Assert.Equal(0, Module1.ConfigServerSystemGetTourPresetCount(pServer, 0, 0));
            Assert.Equal(1, Module1.ConfigServerSystemGetTourPresetCount(pServer, 0, 1));
            stCfgFileTourPreset oStep;
            Assert.True(Module1.ConfigServerSystemGetTourPreset(pServer, 0, 1, 0, &oStep));
            Assert.Equal(1, oStep.nPresetNo);
            stCfgFilePreset oFirst, oNew;
            Assert.True(Module1.ConfigServerSystemGetPreset(pServer, 0, 0, &oFirst));
            Assert.True(Module1.ConfigServerSystemGetPreset(pServer, 0, 1, &oNew));
            Assert.Equal("P2", new string(oFirst.szName));
            Assert.Equal(new[] { 1, 2 }, new[] { oFirst.nPresetNo, oNew.nPresetNo });
            // BtnTourTest in the first tour run left this line in the server folder's request log.
            Assert.Contains("test tour 1, camera 0", File.ReadAllText(Path.Combine(m_sServerDir, "requests.log")));
        }

        [Fact]
        public void Profile_NewPatternAndTimingSurviveANewStartAndFollowTourAndPresetMoves()
        {
            // A server with tour "Round" and presets P1, P2 on camera 1; the profile makes Round its
            // active tour and P2 its home.
            CConfigServerSystem* pServer = Stored();
            stCfgFilePreset oPreset = default;
            for (int i = 0; i < 2; i++)
            {
                Module1.CopyStringAnsi(oPreset.szName, 256, "P" + (i + 1));
                oPreset.nPresetNo = i;
                Module1.ConfigServerSystemAddPreset(pServer, 0, &oPreset);
            }
            stCfgFileTour oTour = default;
            Module1.CopyStringAnsi(oTour.szName, 256, "Round");
            Module1.ConfigServerSystemAddTour(pServer, 0, &oTour);
            Module1.ConfigServerSystemSave(pServer, false);

            // The pattern editor puts the new profile Day on top; the next step waits until the
            // profile combo shows index 0 before setting its values.
            Run(new[] { "Profile", "1" }, On<ProfileDlg>(d => Click(d, "BtnPattern", true)), AddPatternOnTop("Day"), f =>
            {
                ProfileDlg oDlg = Filled<ProfileDlg>(f);
                if (oDlg == null || ((VstComboBoxV03)oDlg.Controls.Find("comboPattern", true)[0]).SelectedIndex != 0) return false;
                oDlg.ExternalPtzTime = 45;
                // Combo index 1 is Round while it is tour 0; once Night goes above it, Round
                // becomes tour 1, and both the dialog and the store then give 2.
                oDlg.SetPatternCombo(0, 1);
                // Home 2 is P2 at its second list place; after P2 moves up, the dialog gives 1,
                // its new place, while the store still holds 2.
                oDlg.SetHomePreset(2);
                Click(oDlg, "BtnAccept");
                return true;
            });
            // A new tour goes above Round, and P2 above P1.
            Run(new[] { "Tour", "1" }, On<TourDlg>(d => Click(d, "BtnPattern", true)), AddPatternOnTop("Night"), On<TourDlg>(d => Click(d, "BtnAccept")));
            Run(new[] { "Preset", "1" }, On<PresetDlg>(oDlg =>
            {
                Raise(oDlg, "List1_ButtonUp", 1, 0);
                Click(oDlg, "BtnAccept");
            }));

            int nTime = 0, nTour = 0, nHome = 0;
            Run(new[] { "Profile", "1" }, On<ProfileDlg>(oDlg =>
            {
                nTime = oDlg.ExternalPtzTime;
                nTour = oDlg.GetPatternCombo(0);
                nHome = oDlg.GetHomePreset();
                Click(oDlg, "BtnCancel");
            }));
            Assert.Equal(45, nTime);
            Assert.Equal(2, nTour);
            Assert.Equal(1, nHome);

            stCfgFileProfile oProfile;
            Assert.True(Module1.ConfigServerSystem_GetProfile(Stored(), 0, 0, &oProfile));
            Assert.Equal("Day", new string(oProfile.szName));
            Assert.Equal(2, oProfile.aPattern[0]);
            Assert.Equal(2, oProfile.nHomePreset);
            // A new profile's other values are those ProfileForm's designer gives.
            Assert.Equal(-1, oProfile.aTiming[1]);
            Assert.Equal(1, oProfile.nTrackingModePtz);
        }

        // Alarm records carry their name at +8; the rest of a record (here an int at +0) moves with it.
        [Fact]
        public void Pattern_DeleteReorderAddRenameKeepRecordsAndOrigins()
        {
            CLinkedList* pList = (CLinkedList*)Module1.AllocateZeroed(sizeof(CLinkedList));
            // The list is told its record size before any record is added, and each add takes a
            // whole stCfgFileAlarm, including the int at +0.
            Module1.LinkedListSetElemSize(pList, sizeof(stCfgFileAlarm));
            stCfgFileAlarm oAlarm = default;
            for (int i = 0; i < 3; i++)
            {
                *(int*)&oAlarm = i;
                Module1.CopyStringAnsi(oAlarm.szName, 256, "A" + i);
                Module1.LinkedListAdd(pList, &oAlarm);
            }
            IntPtr pPath = Marshal.StringToHGlobalAnsi(Path.GetTempPath());
            using (PatternForm f = new PatternForm())
            {
                f.SetInstalledPath((sbyte*)pPath);
                f.SetOriginalConfig(pList, 2);
                // The edits run from Shown, inside ShowDialog's loop, and BtnAccept ends that loop
                // so the asserts read the accepted result.
                f.Shown += (s, e) =>
                {
                    PatternDlg oDlg = f.Controls.OfType<PatternDlg>().First();
                    List(oDlg).SelectLine(0);
                    Raise(oDlg, "List1_ButtonDelete");
                    Raise(oDlg, "List1_ButtonUp", 1, 0);
                    Raise(oDlg, "List1_ButtonAdd");
                    List(oDlg).ModifyLine(0, "Gate");
                    Click(oDlg, "BtnAccept");
                };
                f.ShowDialog();
                Assert.True(f.bSelectedAccept());

                CLinkedList* pModified;
                f.GetModifiedConfig(&pModified);
                Assert.Equal(3, Module1.LinkedListGetCount(pModified));
                var aNames = new List<string>();
                var aInputs = new List<int>();
                for (int i = 0; i < 3; i++)
                {
                    Module1.LinkedListGet(pModified, i, &oAlarm);
                    aNames.Add(new string(oAlarm.szName));
                    aInputs.Add(*(int*)&oAlarm);
                }
                Assert.Equal(new[] { "Gate", "A1", "New Alarm Pattern" }, aNames);
                Assert.Equal(new[] { 2, 1, 0 }, aInputs);
                Assert.Equal(new[] { 2, 1, -1 }, Enumerable.Range(0, 3).Select(f.GetOriginalIndex));
            }
            Marshal.FreeHGlobal(pPath);
        }
    }
}
