/*
 * Checks the GalraRo grid, combo box, list box and configurable list. The tests call their public
 * setters and raise their protected key and mouse handlers through FormSteps.Raise, then watch the
 * events these send. None of these controls is hosted on a form. AlarmGrid builds the single
 * five-cell line that the grid test uses.
 */
using System.Linq;
using System.Windows.Forms;
using GalraRo;
using GarneNix;
using Xunit;
using static Tests.FormSteps;

namespace Tests
{
    public class GalraRoGridComboTests
    {
        // A line built as AlarmOutputGridFixed builds its lines.
        static VstGridV01 AlarmGrid()
        {
            VstGridV01 oGrid = new VstGridV01 { Width = 600, Height = 200 };
            oGrid.SetRowSpacing(GV.ROW_SPACING);
            oGrid.SetColSpacing(GV.COL_SPACING);
            oGrid.AddLine(20, false);
            oGrid.AddCell(0, GV.LABEL, 80, GV.LEFT, false);
            oGrid.AddCell(0, GV.TEXT, 80, GV.LEFT, false);
            oGrid.AddCell(0, GV.DROP_LIST, 80, GV.LEFT, false);
            oGrid.AddCell(0, GV.CHECKBOX, 40, GV.CENTER, false);
            oGrid.AddCell(0, GV.DROP_LIST_MULTIPLE, 80, GV.LEFT, false);
            return oGrid;
        }

        [Fact]
        public void Grid_UserEdits_RaiseCellChanged()
        {
            VstGridV01 oGrid = AlarmGrid();
            // Two entries for the drop list in cell 2.
            oGrid.ListAdd(0, 2, "None");
            oGrid.ListAdd(0, 2, "Input #1");
            GridEventArgs oLast = null;
            oGrid.CellChanged += (s, e) => oLast = e;
            // The cell editors sit three levels below the grid, so two SelectMany calls flatten
            // the grid's children, their children and the children below those.
            Control[] oCells = oGrid.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>())
                .SelectMany(p => p.Controls.Cast<Control>()).ToArray();

            // Setting the inner TextBox's Text must raise CellChanged for cell 1, typed TEXT, and
            // be read back by GetText.
            oCells.OfType<TextBox>().Single().Text = "typed";
            Assert.Equal(1, oLast.nCellNo);
            Assert.Equal(GV.TEXT, oLast.nCellType);
            Assert.Equal("typed", oGrid.GetText(0, 1));

            // Down key in the drop list picks entry 0.
            Raise(oCells.OfType<VstComboBoxV03>().First(), "KeyDown", new KeyEventArgs(Keys.Down));
            Assert.Equal(2, oLast.nCellNo);
            Assert.Equal(0, oLast.nLineNo);
            Assert.Equal(0, oGrid.GetSelectedIndex(0, 2));
        }

        [Fact]
        public void Combo_RaisesSelectedIndexChanged_AndReturnsKeys()
        {
            VstComboBoxV03 oCombo = new VstComboBoxV03();
            oCombo.AddString("France", "FR");
            oCombo.AddString("Spain", "ES");
            long nRaised = -1;
            oCombo.SelectedIndexChanged += (s, e) => nRaised = e.nParam1;

            // Setting SelectedIndex from code raises no event, so nRaised stays −1. Only the Down
            // key moves 0 to 1 and raises it.
            oCombo.SelectedIndex = 0;
            Assert.Equal(-1, nRaised);
            Raise(oCombo, "KeyDown", new KeyEventArgs(Keys.Down));
            Assert.Equal(1, nRaised);
            // GetKeyString returns the key given as the second argument of AddString: "ES" for
            // index 1.
            Assert.Equal("ES", oCombo.GetKeyString(oCombo.SelectedIndex));

            // Checks set before the first drop-down are kept.
            oCombo.CheckBoxMode = true;
            // Bit 1 of the mask checks entry 1, "Spain".
            oCombo.SetChecks(0x2);
            Assert.True(oCombo.GetCheck(1));
            Assert.Equal(0x2UL, oCombo.GetChecks());
        }

        [Fact]
        public void ListBox_CheckBits_AndClicks()
        {
            // CheckBoxShowAll adds an "all" line at row 0, above the three drives.
            VstListBoxV01 oList = new VstListBoxV01 { Width = 200, Height = 200, CheckBoxMode = true, CheckBoxShowAll = true };
            for (int i = 0; i < 3; i++) oList.Add("Drive " + i);
            long nRaised = -2;
            oList.SelectedIndexChanged += (s, e) => nRaised = e.nParam1;

            // 0x5 sets bits 0 and 2, so items 0 and 2 are checked and item 1 is not.
            oList.SetChecks(0x5);
            Assert.False(oList.GetCheck(1));
            // Four equal rows fill the fitting height: the all line plus three items. y = nRow × 2
            // + 1 lands just inside row 2.
            int nRow = oList.GetMaxFittingHeight() / 4;
            // Row 2 is item 1 (row 0 is the all line).
            Raise(oList, "MouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, nRow * 2 + 1, 0));
            // Clicking item 1 reports index 1 and checks it, so all three items end up checked.
            Assert.Equal(1, nRaised);
            Assert.True(oList.GetCheck(0) && oList.GetCheck(1) && oList.GetCheck(2));
            // y = 1 hits the all line. With everything checked, it clears all three and reports
            // −1.
            Raise(oList, "MouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 1, 0));
            Assert.Equal(-1, nRaised);
            Assert.False(oList.GetCheck(0) || oList.GetCheck(1) || oList.GetCheck(2));
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void ConfigurableList_AddsMovesDeletesLines(bool bIndiceCol)
        {
            // The theory runs with and without the indice column and expects the same line indices
            // and texts either way.
            ConfigurableList oList = new ConfigurableList { IndiceColVisible = bIndiceCol, DoubleClickEditable = true, ComboBoxMode = true };
            foreach (string s in new[] { "x", "y", "z" }) oList.ComboListAdd(s);
            // Each value picks a combo entry, so the lines read "z", "x", "y".
            oList.AddLineValue(2);
            oList.AddLineValue(0);
            oList.AddLineValue(1);
            Assert.Equal("z", oList.GetLine(0));

            oList.SelectLine(0);
            oList.SwapLines(0, 2);
            Assert.Equal(1, oList.GetLineValue(0));
            Assert.Equal("z", oList.GetLine(2));
            Assert.Equal(2, oList.GetSelectedIndex());

            oList.DeleteLine(1);
            Assert.Equal(2, oList.GetLineCount());
            Assert.Equal("z", oList.GetLine(1));
        }
    }
}
