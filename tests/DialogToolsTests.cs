/*
 * Tests for the dialog library's parts, each built on its own without the program's start.
 * Captions come from an INI under a temporary "Captions" folder; the schedule grid is driven by
 * synthetic mouse events. The alarm grids and the alarm settings form are filled through their
 * setters and read back through their getters. Most controls sit on a shown form from
 * FormSteps.Host so that their Load runs first.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DialogInterface;
using Xunit;

namespace Tests
{
    public class DialogToolsTests
    {
        /// <summary>
        /// Searches all nested children and takes the first match; a missing name throws rather
        /// than returning null.
        /// </summary>
        static string TextOf(Control oParent, string sName)
        {
            return oParent.Controls.Find(sName, true)[0].Text;
        }

        /// <summary>
        /// Subclassing reaches the grid's protected mouse handlers, so a drag needs no real mouse.
        /// </summary>
        class DragGrid : ScheduleGrid
        {
            // Cell (hour, day) centre with the 694 x 164 layout: 70 px day names, 17 px hours.
            public void Drag(int nHour0, int nDay0, int nHour1, int nDay1)
            {
                // Cells are 26 x 21 px: 70 + 24 * 26 = 694 and 17 + 7 * 21 = 164. Drag(4, 3, ...)
                // presses at x = 70 + 104 + 13 = 187, y = 17 + 63 + 10 = 90.
                OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, 70 + nHour0 * 26 + 13, 17 + nDay0 * 21 + 10, 0));
                OnMouseMove(new MouseEventArgs(MouseButtons.Left, 0, 70 + nHour1 * 26 + 13, 17 + nDay1 * 21 + 10, 0));
                OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, 70 + nHour1 * 26 + 13, 17 + nDay1 * 21 + 10, 0));
            }
        }

        [Fact]
        public void Captions_TagPrefixPicksSection_MissingKeyOrFileKeepsText()
        {
            string sRoot = Path.Combine(Path.GetTempPath(), "dlgtools_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(sRoot, "Captions"));
            // Keys carry stray spaces and lower case, and BTN_CANCEL sits under [LABELS], so the
            // asserts show trimming, case-insensitive keys and the section chosen by the tag
            // prefix.
            File.WriteAllText(Path.Combine(sRoot, "Captions", "alarmsettings.INI"),
                "[LABELS]\n lb_alarm_device_a = Boitier A \nLB_DEVICE=Appareil:\nBTN_CANCEL=Wrong\n[BUTTONS]\nBTN_ACCEPT=OK\n[MESSAGES]\nMSG_NO_ALARM_INPUTS=Aucune\n");

            AlarmSettingsForm oForm = new AlarmSettingsForm(true);
            // Backslashes and a trailing separator, as the form's caller passes the skin folder.
            oForm.LoadOemSkin(sRoot.Replace('/', '\\') + "\\");
            Assert.Equal("Boitier A", TextOf(oForm, "groupAlarmDevice1"));
            Assert.Equal("Appareil:", TextOf(oForm, "lbDevice3"));
            Assert.Equal("OK", TextOf(oForm, "BtnAccept"));
            Assert.Equal("Aucune", TextOf(oForm, "lbNoAlarmInputs"));
            // BTN_CANCEL exists only under [LABELS], so the button keeps its designer text;
            // BtnDeviceB has no key at all.
            Assert.Equal("Cancel", TextOf(oForm, "BtnCancel"));
            Assert.Equal("Device B", TextOf(oForm, "BtnDeviceB"));

            AlarmSettingsForm oOther = new AlarmSettingsForm(true);
            // A folder with no Captions file leaves every text as designed.
            oOther.LoadOemSkin(Path.Combine(sRoot, "none"));
            Assert.Equal("Accept", TextOf(oOther, "BtnAccept"));
            Directory.Delete(sRoot, true);
        }

        [Fact]
        public void ScheduleGrid_DragSelectSetAndReadBack()
        {
            DragGrid oGrid = FormSteps.Host(new DragGrid { Size = new Size(694, 164) });
            bool bChanged = false;
            oGrid.SelectionChanged += (s, e) => bChanged = true;

            // Dragging backwards from hour 4, day 3 to hour 2, day 1 still selects the block of
            // hours 2 to 4 and days 1 to 3. Cells outside it read "", and hour 24 is past the grid
            // and reads null.
            oGrid.Drag(4, 3, 2, 1);
            Assert.True(bChanged);
            oGrid.ModifySelection("3", "#03 - Tour", Color.White, Color.Green);
            Assert.Equal(new[] { "3", "3", "", "", null }, new[] { oGrid.GetCell(2, 1), oGrid.GetCell(4, 3), oGrid.GetCell(5, 3), oGrid.GetCell(2, 4), oGrid.GetCell(24, 0) });
            oGrid.ClearSelection();
            Assert.True(oGrid.IsSelectionEmpty());

            ScheduleDlg oDlg = FormSteps.Host(new ScheduleDlg());
            oDlg.SetSchedule(6, 23, 9);
            Assert.Equal(9, oDlg.GetSchedule(6, 23));
            // A cell never set reads 0.
            Assert.Equal(0, oDlg.GetSchedule(0, 0));
        }

        [Fact]
        public void AlarmInputGrid_ParameterFollowsAction()
        {
            AlarmInputGridFixed oGrid = FormSteps.Host(new AlarmInputGridFixed());
            for (int i = 0; i < 4; i++)
            {
                oGrid.AddPreset("Preset " + i);
                oGrid.AddProfile("Profile " + i);
            }
            // The four presets and profiles come first, so parameter 3 has an entry to point at;
            // input 64 is out of range and makes GetAlarmInput return false.
            oGrid.SetAlarmInput(2, true, false, 4, 3);
            bool bRecord = false, bEmail = true;
            int nAction = 0, nParam = 0;
            Assert.True(oGrid.GetAlarmInput(2, ref bRecord, ref bEmail, ref nAction, ref nParam));
            Assert.Equal((true, false, 4, 3), (bRecord, bEmail, nAction, nParam));
            Assert.False(oGrid.GetAlarmInput(64, ref bRecord, ref bEmail, ref nAction, ref nParam));
        }

        [Fact]
        public void AlarmOutputGridFixed_SystemModeSetBeforeLoad_LabelsRowZeroDriveMissing()
        {
            // SystemMode is set in the initializer, before Host shows the control, so its Load
            // already builds the system-mode rows.
            AlarmOutputGridFixed oGrid = FormSteps.Host(new AlarmOutputGridFixed { SystemMode = true });
            GalraRo.VstGridV01 oCells = (GalraRo.VstGridV01)oGrid.Controls.Find("grid1", true)[0];
            Assert.Equal("On Recording Drive Missing", oCells.GetText(0, 0));
        }

        [Fact]
        public void AlarmOutputGridVariable_OutOfRangeIndicesHeldToLists()
        {
            AlarmOutputGridVariable oGrid = FormSteps.Host(new AlarmOutputGridVariable());
            oGrid.AddZonePattern(0, "Pattern A");
            oGrid.AddZone(0, 0, "Zone A");
            // Pattern 5 and zone 5 go past the single pattern and zone added, and GetLine reads
            // both back as 0.
            oGrid.AddLine(0, 5, 5, 1, 0, 0, 0x0C, 0, 0);

            int nType = -1, nPattern = -1, nZone = -1, nObject = -1, nCond = -1, nMin = -1, nMax = -1;
            ulong nRelays = 0;
            uint nActions = 0;
            oGrid.GetLine(0, ref nType, ref nPattern, ref nZone, ref nObject, ref nCond, ref nRelays, ref nActions, ref nMin, ref nMax);
            Assert.Equal((0, 0, 0, 1, 0x0Cu), (nType, nPattern, nZone, nObject, nActions));
        }

        [Fact]
        public void AlarmSettingsForm_DeviceRoundTripKeepsPortInRange()
        {
            AlarmSettingsForm oForm = new AlarmSettingsForm(true);
            // ComPort 300 comes back as 255. Device 1 was never set, so it reads 0.
            BriveVan.stAlarmDevice oIn = new BriveVan.stAlarmDevice { AlarmDevice = 2, DeviceModel = 1, ComPort = 300, DeviceId = 7, NetworkAddress = "10.0.0.9" };
            oForm.SetDevice2(oIn);
            BriveVan.stAlarmDevice oOut = new BriveVan.stAlarmDevice();
            oForm.GetDevice2(ref oOut);
            Assert.Equal((2, 1, 255, 7, "10.0.0.9"), (oOut.AlarmDevice, oOut.DeviceModel, oOut.ComPort, oOut.DeviceId, oOut.NetworkAddress));

            oForm.GetDevice1(ref oOut);
            Assert.Equal((0, 0), (oOut.AlarmDevice, oOut.ComPort));
        }
    }
}
