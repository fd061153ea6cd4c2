/*
 * Builds a table out of child controls placed by code. Each line is a Panel inside a body panel,
 * and each cell is a control on its line's panel. LayoutLines sizes the header, the body and the
 * scroll bar and offsets the visible line panels by the scroll value. LayoutCells and LayoutHeader
 * place the cells and the header labels from left to right, and PaintLine recolours a line from
 * the selected line, the hot line and the colour settings. The selected and hot lines are held as
 * indices into m_oLines, so deleting and swapping lines adjusts them. Drop list values are
 * mirrored in each cell's state, and EnterEditable and LeaveEdit switch a cell created as editable
 * between its display and edit modes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GalraRo
{
    /// <summary>
    /// Constants of VstGridV01: cell types, alignments and the spacing the alarm grids use.
    /// </summary>
    public static class GV
    {
        /// <summary>
        /// Any type value that AddCell's switch does not match, LABEL included, gets a label cell.
        /// </summary>
        public const int LABEL = 0;
        public const int TEXT = 1;
        public const int DROP_LIST = 2;
        public const int CHECKBOX = 3;
        public const int IMAGE = 4;
        public const int DROP_LIST_MULTIPLE = 5;

        /// <summary>
        /// Any alignment other than CENTER is treated as left.
        /// </summary>
        public const int LEFT = 0;
        public const int CENTER = 1;

        /// <summary>
        /// The grid does not apply these on its own: it starts with no spacing until SetRowSpacing
        /// or SetColSpacing is called.
        /// </summary>
        public const int ROW_SPACING = 4;
        public const int COL_SPACING = 4;
    }

    /// <summary>
    /// Grid of lines of cells, each cell a child control: label (GV.LABEL), text box (GV.TEXT),
    /// drop list (GV.DROP_LIST), drop list with check boxes (GV.DROP_LIST_MULTIPLE), check box
    /// (GV.CHECKBOX) or image (GV.IMAGE). Lines scroll under an optional header line. A cell
    /// added as editable is shown read-only until EnterEditable or a double click.
    /// Set* calls in code raise nothing; user edits raise CellChanged and, with line click
    /// selection, a click on a line raises LineSelected (nParam1 = line).
    /// </summary>
    [System.ComponentModel.DefaultEvent("CellChanged")]
    public class VstGridV01 : UserControl
    {
        /// <summary>
        /// Per-cell state kept beside its control, so that values such as check bits and the
        /// selected index survive while the control's list is emptied and refilled.
        /// </summary>
        private class CCell
        {
            public int nType;
            /// <summary>
            /// A width of 0 or less hides the cell, and the cells after it close the gap.
            /// </summary>
            public int nWidth;
            public int nAlign;
            /// <summary>
            /// Set from bEditable. The cell stays in display mode until EnterEditable. For text
            /// cells it also means CellChanged is raised once, at LeaveEdit, instead of on every
            /// keystroke.
            /// </summary>
            public bool bAltEdit;
            public bool bEnabled = true;
            public bool bReadOnly = false;
            /// <summary>
            /// True only between EnterEditable and LeaveEdit.
            /// </summary>
            public bool bEditing = false;
            public Control oCtrl;
            /// <summary>
            /// Mirrors the drop list's selection. -1 means none.
            /// </summary>
            public int nSelectedIndex = -1;
            /// <summary>
            /// Bit n is entry n, so only the first 64 entries can be tracked. The bits are kept
            /// when the list is cleared, and ListAdd applies them again as entries return.
            /// </summary>
            public ulong nChecks = 0;
            /// <summary>
            /// All bits set, so every entry can be toggled until SetEnableds says otherwise.
            /// </summary>
            public ulong nEnableds = ulong.MaxValue;
            /// <summary>
            /// The control's text at EnterEditable. LeaveEdit compares against it to decide whether
            /// anything changed.
            /// </summary>
            public string sEditStart = "";
            public Image oImage;
            public Image oImageHighlighted;
        }

        /// <summary>
        /// One line: its panel, its cells in column order, the height asked for in AddLine and
        /// whether it is shown.
        /// </summary>
        private class CLine
        {
            public Panel oPanel = new Panel();
            public List<CCell> oCells = new List<CCell>();
            /// <summary>
            /// The height as requested. LineHeight may raise it to the font height when
            /// AutoAdjustLineHeight is on.
            /// </summary>
            public int nHeight;
            public bool bVisible = true;
        }

        /// <summary>
        /// The list order is the line index. The selected line, the hot line and every event's line
        /// number are positions in this list.
        /// </summary>
        private List<CLine> m_oLines = new List<CLine>();
        /// <summary>
        /// Each label's width is stored in its Tag as a boxed int.
        /// </summary>
        private List<Label> m_oHeaderCells = new List<Label>();
        private Panel m_oHeader = new Panel();
        private Panel m_oBody = new Panel();
        /// <summary>
        /// Its Value is the pixel offset of the line content scrolled above the body's top.
        /// </summary>
        private VScrollBar m_oVScroll = new VScrollBar();

        /// <summary>
        /// -1 means no line is selected.
        /// </summary>
        private int m_nSelectedLine = -1;
        /// <summary>
        /// -1 means no hot line. It is only changed while HotTrack is on.
        /// </summary>
        private int m_nHotLine = -1;
        private int m_nRowSpacing = 0;
        private int m_nColSpacing = 0;
        private int m_nHeaderHeight = 20;
        private bool m_bHeaderVisible = false;
        private bool m_bLineClickSelection = false;
        private bool m_bAutoAdjustLastColWidth = false;
        private bool m_bAutoAdjustLineHeight = false;
        private bool m_bAutoHideScrollbar = true;
        private bool m_bHighlightBackground = false;
        private bool m_bHotTrack = false;
        /// <summary>
        /// True while SetText writes a value, so the control's change handlers raise no CellChanged
        /// for it.
        /// </summary>
        private bool m_bInternal = false;
        /// <summary>
        /// Set while LayoutLines clamps the scroll value, so the ValueChanged handler does not run
        /// LayoutLines again from inside itself.
        /// </summary>
        private bool m_bInLayout = false;
        private int m_nBorderSize = 0;
        private Color m_oGridBackColor = ValvoLia.SkinColor.Bkg;
        private Color m_oLineBackColor = ValvoLia.SkinColor.Bkg;
        private Color m_oHeaderBackColor = Color.Silver;
        private Color m_oHeaderForeColor = Color.Black;
        /// <summary>
        /// Used by the header labels and every cell, and its height sets GetMatchingFontLineHeight.
        /// </summary>
        private Font m_oGridFont = new Font("Tahoma", 9.75F);

        public event GarneNix.GridEventHandler CellChanged;
        protected virtual void OnCellChanged(GarneNix.GridEventArgs e)
        {
            CellChanged?.Invoke(this, e);
        }

        public event GarneNix.SimpleEventHandler LineSelected;
        protected virtual void OnLineSelected(GarneNix.SimpleEventArgs e)
        {
            LineSelected?.Invoke(this, e);
        }

        public VstGridV01()
        {
            BackColor = ValvoLia.SkinColor.Bkg;
            ForeColor = Color.White;
            m_oVScroll.Visible = false;
            // Scrolling moves no controls by itself. ValueChanged runs LayoutLines, which places
            // the line panels again at the new offset.
            m_oVScroll.ValueChanged += (s, e) => { if (!m_bInLayout) LayoutLines(); };
            m_oHeader.Visible = false;
            m_oBody.BackColor = m_oGridBackColor;
            // The body and the grid scroll on the wheel here; line panels and cells are hooked in
            // HookLineMouse.
            m_oBody.MouseWheel += Grid_MouseWheel;
            MouseWheel += Grid_MouseWheel;
            // Leaving the body clears the hot line.
            m_oBody.MouseLeave += (s, e) => SetHotLine(-1);
            Controls.Add(m_oBody);
            Controls.Add(m_oHeader);
            Controls.Add(m_oVScroll);
        }

        //------------------------------------------------------------------------------
        // Layout

        private int BodyWidth
        {
            // For example, a client width of 300, a border of 2 and a 17-pixel visible scroll bar
            // give 300 - 4 - 17 = 279. The result is never below 1.
            get { return Math.Max(1, ClientSize.Width - 2 * m_nBorderSize - (m_oVScroll.Visible ? m_oVScroll.Width : 0)); }
        }

        private int LineHeight(CLine oLine)
        {
            // For example, a line asked at 16 with a font height of 16 becomes max(16, 22) = 22
            // when AutoAdjustLineHeight is on.
            return m_bAutoAdjustLineHeight ? Math.Max(oLine.nHeight, GetMatchingFontLineHeight()) : oLine.nHeight;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutAll();
        }

        private void LayoutAll()
        {
            // LayoutLines runs first because it decides whether the scroll bar shows, and that
            // changes the BodyWidth the header and cells are stretched to.
            LayoutLines();
            LayoutHeader();
            foreach (CLine oLine in m_oLines) LayoutCells(oLine);
        }

        /// <summary>
        /// Places the header, the body, the scroll bar and the visible lines (scrolled).
        /// </summary>
        private void LayoutLines()
        {
            int nB = m_nBorderSize;
            // With a border of 1, a visible 20-pixel header and a client height of 200: nTop is 21
            // and the body is 200 - 21 - 1 = 178 high.
            int nTop = nB + (m_bHeaderVisible ? m_nHeaderHeight : 0);
            int nBodyHeight = Math.Max(1, ClientSize.Height - nTop - nB);
            int nContent = 0;
            foreach (CLine oLine in m_oLines)
            {
                // Each visible line adds its row spacing, the last line included, so the content
                // height ends with one gap.
                if (oLine.bVisible) nContent += LineHeight(oLine) + m_nRowSpacing;
            }
            // For example, ten visible 22-pixel lines with spacing 4 make 260 pixels, which is
            // more than a 178-pixel body, so scrolling is needed.
            bool bNeeded = nContent > nBodyHeight;
            bool bWasVisible = m_oVScroll.Visible;
            // With AutoHideScrollbar off, the bar stays shown but disabled when all lines fit.
            m_oVScroll.Visible = bNeeded || !m_bAutoHideScrollbar;
            m_oVScroll.Enabled = bNeeded;
            m_oVScroll.SetBounds(ClientSize.Width - nB - m_oVScroll.Width, nTop, m_oVScroll.Width, nBodyHeight);
            // WinForms lets the user scroll only to Maximum - LargeChange + 1. With Maximum at
            // nContent - 1 and LargeChange at the body height, that top value is nContent -
            // nBodyHeight, for example 260 - 178 = 82.
            m_oVScroll.LargeChange = nBodyHeight;
            m_oVScroll.SmallChange = 20;
            m_oVScroll.Maximum = Math.Max(0, nContent - 1);
            int nMaxScroll = Math.Max(0, nContent - nBodyHeight);
            // The lines may have shrunk or the body grown, leaving Value past the new end. The
            // m_bInLayout guard stops the resulting ValueChanged from starting a nested layout.
            if (m_oVScroll.Value > nMaxScroll)
            {
                m_bInLayout = true;
                m_oVScroll.Value = nMaxScroll;
                m_bInLayout = false;
            }
            m_oHeader.Visible = m_bHeaderVisible;
            m_oHeader.SetBounds(nB, nB, BodyWidth, m_nHeaderHeight);
            m_oBody.SetBounds(nB, nTop, BodyWidth, nBodyHeight);
            // Lines start above the body's top by the scroll value. Panels that fall outside the
            // body are clipped by it.
            int nY = -m_oVScroll.Value;
            foreach (CLine oLine in m_oLines)
            {
                // Hidden lines are skipped here and in the content sum, so they take no room and
                // leave no gap.
                oLine.oPanel.Visible = oLine.bVisible;
                if (!oLine.bVisible) continue;
                int nH = LineHeight(oLine);
                oLine.oPanel.SetBounds(0, nY, BodyWidth, nH);
                nY += nH + m_nRowSpacing;
            }
            // Showing or hiding the bar changes BodyWidth, so the header and every line's cells
            // are laid out again. This happens only then, not on every scroll.
            if (bWasVisible != m_oVScroll.Visible)
            {
                LayoutHeader();
                foreach (CLine oLine in m_oLines) LayoutCells(oLine);
            }
        }

        /// <summary>
        /// Cells side by side, COL spacing apart; a width of 0 hides the cell. With
        /// AutoAdjustLastColWidth the last shown cell reaches the right edge.
        /// </summary>
        private void LayoutCells(CLine oLine)
        {
            int nH = LineHeight(oLine);
            // nLast is the last cell with a positive width, the only one AutoAdjustLastColWidth
            // may stretch.
            int nLast = -1;
            for (int i = 0; i < oLine.oCells.Count; i++)
            {
                if (oLine.oCells[i].nWidth > 0) nLast = i;
            }
            int nX = 0;
            for (int i = 0; i < oLine.oCells.Count; i++)
            {
                CCell oCell = oLine.oCells[i];
                int nW = oCell.nWidth;
                // For example, BodyWidth 279, cells of 100 and 50 and spacing 4: the second cell
                // starts at 104 and stretches to max(50, 175) = 175.
                if (i == nLast && m_bAutoAdjustLastColWidth) nW = Math.Max(nW, BodyWidth - nX);
                oCell.oCtrl.Visible = nW > 0;
                // A hidden cell does not advance nX, so the cells after it shift left.
                if (nW <= 0) continue;
                oCell.oCtrl.SetBounds(nX, 0, nW, nH);
                nX += nW + m_nColSpacing;
            }
        }

        private void LayoutHeader()
        {
            int nX = 0;
            for (int i = 0; i < m_oHeaderCells.Count; i++)
            {
                Label oLabel = m_oHeaderCells[i];
                // The width was boxed into Tag by AddHeaderCell or SetHeaderWidth.
                int nW = (int)oLabel.Tag;
                // Unlike LayoutCells, the last label is stretched even when its own width is 0 or
                // less.
                if (i == m_oHeaderCells.Count - 1 && m_bAutoAdjustLastColWidth) nW = Math.Max(nW, BodyWidth - nX);
                oLabel.Visible = nW > 0;
                oLabel.SetBounds(nX, 0, Math.Max(0, nW), m_nHeaderHeight);
                // A hidden label still adds the column spacing, so unlike hidden cells it leaves a
                // gap of one spacing.
                nX += Math.Max(0, nW) + m_nColSpacing;
            }
        }

        private void Grid_MouseWheel(object sender, MouseEventArgs e)
        {
            // The wheel does nothing while all lines fit, because the bar is then disabled.
            if (!m_oVScroll.Enabled) return;
            // The highest value the user could reach with the bar itself, the same end LayoutLines
            // clamps to.
            int nMax = Math.Max(0, m_oVScroll.Maximum - m_oVScroll.LargeChange + 1);
            // Only the sign of the delta counts: each event moves three SmallChange steps, that is
            // 60 pixels. For example, Value 50 with delta +120 gives max(0, 50 - 60) = 0. The new
            // Value then triggers LayoutLines through ValueChanged.
            m_oVScroll.Value = Math.Max(0, Math.Min(nMax, m_oVScroll.Value - Math.Sign(e.Delta) * m_oVScroll.SmallChange * 3));
        }

        private void EnsureVisible(int nLine)
        {
            // Sums the heights and spacings of the visible lines above nLine to get its offset in
            // the content. Hidden lines add nothing.
            int nY = 0;
            for (int i = 0; i < nLine; i++)
            {
                if (m_oLines[i].bVisible) nY += LineHeight(m_oLines[i]) + m_nRowSpacing;
            }
            int nH = LineHeight(m_oLines[nLine]);
            // A line above the view is scrolled to the top edge, and a line below it to the bottom
            // edge. For example, with offset 200, height 22, a 178-pixel body and Value 0: 222 >
            // 178, so Value becomes 44. Capping at Maximum keeps the assignment within the bar's
            // range.
            if (nY < m_oVScroll.Value) m_oVScroll.Value = nY;
            else if (nY + nH > m_oVScroll.Value + m_oBody.Height)
                m_oVScroll.Value = Math.Min(m_oVScroll.Maximum, nY + nH - m_oBody.Height);
        }

        //------------------------------------------------------------------------------
        // Colours

        private void PaintLine(CLine oLine)
        {
            // The index is looked up on each paint because swaps and deletes move lines.
            int nLine = m_oLines.IndexOf(oLine);
            bool bSelected = nLine >= 0 && nLine == m_nSelectedLine;
            bool bHot = m_bHotTrack && nLine >= 0 && nLine == m_nHotLine;
            // Selected takes precedence over hot, and hot over the plain line colour.
            Color oLineColor = bSelected ? ValvoLia.SkinColor.Highlight : bHot ? ValvoLia.SkinColor.BkgLight : m_oLineBackColor;
            // Without HighlightBackground, a selected line's panel keeps the grid colour, so only
            // its label and picture cells show the highlight and the gaps between cells do not.
            oLine.oPanel.BackColor = (bSelected && !m_bHighlightBackground) ? m_oGridBackColor : oLineColor;
            foreach (CCell oCell in oLine.oCells)
            {
                // Only labels and pictures take the line colour. Check boxes and drop lists keep
                // their own.
                if (oCell.oCtrl is Label || oCell.oCtrl is PictureBox) oCell.oCtrl.BackColor = oLineColor;
                // A text box takes the line colour while shown in display mode, and BkgLight while
                // it takes input or when it was not created editable.
                if (oCell.nType == GV.TEXT) oCell.oCtrl.BackColor = (oCell.bAltEdit && !oCell.bEditing) ? oLineColor : ValvoLia.SkinColor.BkgLight;
                if (oCell.nType == GV.IMAGE)
                {
                    ((PictureBox)oCell.oCtrl).Image = ((bSelected || bHot) && null != oCell.oImageHighlighted) ? oCell.oImageHighlighted : oCell.oImage;
                }
            }
        }

        private void SetHotLine(int nLine)
        {
            // Does nothing while hot tracking is off or when the line is already hot, so a
            // repeated MouseEnter costs no repaint.
            if (!m_bHotTrack || nLine == m_nHotLine) return;
            int nOld = m_nHotLine;
            m_nHotLine = nLine;
            // The old index is bounds-checked because lines may have been removed since it was
            // set.
            if (nOld >= 0 && nOld < m_oLines.Count) PaintLine(m_oLines[nOld]);
            if (nLine >= 0) PaintLine(m_oLines[nLine]);
        }

        private void RepaintAll()
        {
            // The body colour is set again here because GridBackColor changes go through this
            // method.
            m_oBody.BackColor = m_oGridBackColor;
            foreach (CLine oLine in m_oLines) PaintLine(oLine);
        }

        //------------------------------------------------------------------------------
        // Lines

        public void AddLine(int nHeight)
        {
            AddLine(nHeight, true);
        }

        /// <summary>
        /// Appends an empty line; bVisible false keeps it hidden until ShowLine.
        /// </summary>
        public void AddLine(int nHeight, bool bVisible)
        {
            CLine oLine = new CLine();
            oLine.nHeight = nHeight;
            oLine.bVisible = bVisible;
            // LayoutLines, at the end of this method, sets the panel's real visibility and bounds.
            oLine.oPanel.Visible = false;
            // Through this hook, a press on the panel selects the line, entering it makes it hot
            // and the wheel scrolls the grid.
            HookLineMouse(oLine, oLine.oPanel);
            m_oLines.Add(oLine);
            m_oBody.Controls.Add(oLine.oPanel);
            PaintLine(oLine);
            LayoutLines();
        }

        public int GetLineCount()
        {
            return m_oLines.Count;
        }

        public void Clear()
        {
            // Disposing a panel also disposes the cell controls on it.
            foreach (CLine oLine in m_oLines) oLine.oPanel.Dispose();
            m_oLines.Clear();
            m_nSelectedLine = -1;
            m_nHotLine = -1;
            // Going back to 0 before LayoutLines keeps the new, empty content from starting
            // scrolled.
            m_oVScroll.Value = 0;
            LayoutLines();
        }

        /// <summary>
        /// Removes the line; the selection follows its line (none if that line was deleted).
        /// </summary>
        public void DeleteLine(int nLine, bool bRedraw)
        {
            if (nLine < 0 || nLine >= m_oLines.Count) return;
            m_oLines[nLine].oPanel.Dispose();
            m_oLines.RemoveAt(nLine);
            if (m_nSelectedLine == nLine) m_nSelectedLine = -1;
            else if (m_nSelectedLine > nLine) m_nSelectedLine--;
            // The hot line is cleared rather than adjusted. Moving the mouse onto a line sets it
            // again.
            m_nHotLine = -1;
            // With bRedraw false, the remaining panels keep their positions until something calls
            // LayoutLines, such as ShowLine, AddLine or a resize.
            if (bRedraw) LayoutLines();
        }

        /// <summary>
        /// Exchanges two lines; the selection stays on the line it marked, so a selected line
        /// moved up or down stays selected.
        /// </summary>
        public void SwapLines(int nLine1, int nLine2)
        {
            if (nLine1 < 0 || nLine2 < 0 || nLine1 >= m_oLines.Count || nLine2 >= m_oLines.Count) return;
            CLine oLine = m_oLines[nLine1];
            m_oLines[nLine1] = m_oLines[nLine2];
            m_oLines[nLine2] = oLine;
            if (m_nSelectedLine == nLine1) m_nSelectedLine = nLine2;
            else if (m_nSelectedLine == nLine2) m_nSelectedLine = nLine1;
            LayoutLines();
            // Every line is repainted because the highlight is chosen from the line's index, which
            // has just changed for two lines.
            RepaintAll();
        }

        public void ShowLine(int nLine, bool bShow)
        {
            if (nLine < 0 || nLine >= m_oLines.Count) return;
            // LayoutLines then hides or shows the panel and closes or opens the gap.
            m_oLines[nLine].bVisible = bShow;
            LayoutLines();
        }

        /// <summary>
        /// A disabled line stays visible with all its cells disabled.
        /// </summary>
        public void ShowLine(int nLine, bool bEnable, bool bShow)
        {
            if (nLine < 0 || nLine >= m_oLines.Count) return;
            // A disabled panel disables every cell control on it without changing any cell's
            // bEnabled, so ApplyEnabled does not undo it.
            m_oLines[nLine].oPanel.Enabled = bEnable;
            ShowLine(nLine, bShow);
        }

        public int GetSelectedLine()
        {
            return m_nSelectedLine;
        }

        /// <summary>
        /// Selects and scrolls to the line (-1 clears); raises nothing.
        /// </summary>
        public void SelectLine(int nLine)
        {
            // An index past the end is ignored; any negative index clears the selection.
            if (nLine >= m_oLines.Count) return;
            int nOld = m_nSelectedLine;
            m_nSelectedLine = nLine < 0 ? -1 : nLine;
            // The previously selected line is repainted to remove its highlight.
            if (nOld >= 0 && nOld < m_oLines.Count) PaintLine(m_oLines[nOld]);
            if (m_nSelectedLine >= 0)
            {
                PaintLine(m_oLines[m_nSelectedLine]);
                EnsureVisible(m_nSelectedLine);
            }
        }

        public void EnableLineClickSelection(bool bEnable)
        {
            m_bLineClickSelection = bEnable;
        }

        private void HookLineMouse(CLine oLine, Control oCtrl)
        {
            // Any button pressed on the panel or on any cell counts as a click on the line, so
            // pressing in a cell also selects its line.
            oCtrl.MouseDown += (s, e) => Line_Click(oLine);
            // The index is looked up when the mouse enters, since it can change after the handler
            // is attached.
            oCtrl.MouseEnter += (s, e) => SetHotLine(m_oLines.IndexOf(oLine));
            oCtrl.MouseWheel += Grid_MouseWheel;
        }

        private void Line_Click(CLine oLine)
        {
            // Does nothing unless click selection is enabled.
            if (!m_bLineClickSelection) return;
            int nLine = m_oLines.IndexOf(oLine);
            SelectLine(nLine);
            // LineSelected is raised even when the clicked line was already selected.
            OnLineSelected(new GarneNix.SimpleEventArgs(nLine, 0));
        }

        //------------------------------------------------------------------------------
        // Header

        public void ShowHeaderLine(bool bShow, int nHeight)
        {
            m_bHeaderVisible = bShow;
            m_nHeaderHeight = nHeight;
            // LayoutAll is needed because the header height moves the body's top and the header's
            // visibility changes its labels' layout.
            LayoutAll();
        }

        public void ClearHeaderLine()
        {
            // Nothing is laid out again here: the header band stays, empty, until ShowHeaderLine
            // hides it.
            foreach (Label oLabel in m_oHeaderCells) oLabel.Dispose();
            m_oHeaderCells.Clear();
        }

        public void AddHeaderCell(int nWidth, int nAlign, string sText)
        {
            Label oLabel = new Label();
            // LayoutHeader reads this boxed width back from Tag.
            oLabel.Tag = nWidth;
            oLabel.Text = sText;
            oLabel.Font = m_oGridFont;
            oLabel.BackColor = m_oHeaderBackColor;
            oLabel.ForeColor = m_oHeaderForeColor;
            oLabel.TextAlign = nAlign == GV.CENTER ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            oLabel.AutoEllipsis = true;
            m_oHeaderCells.Add(oLabel);
            m_oHeader.Controls.Add(oLabel);
            // Only the header is laid out again; cell widths are set separately, per line, with
            // SetWidth.
            LayoutHeader();
        }

        public void SetHeaderText(int nCol, string sText)
        {
            if (nCol >= 0 && nCol < m_oHeaderCells.Count) m_oHeaderCells[nCol].Text = sText;
        }

        public void SetHeaderWidth(int nCol, int nWidth)
        {
            if (nCol < 0 || nCol >= m_oHeaderCells.Count) return;
            m_oHeaderCells[nCol].Tag = nWidth;
            LayoutHeader();
        }

        //------------------------------------------------------------------------------
        // Cells

        private CCell GetCell(int nLine, int nCol)
        {
            // Gives null for a line or column out of range, and every caller then returns or uses
            // a default value.
            if (nLine < 0 || nLine >= m_oLines.Count) return null;
            List<CCell> oCells = m_oLines[nLine].oCells;
            return (nCol >= 0 && nCol < oCells.Count) ? oCells[nCol] : null;
        }

        private void RaiseCellChanged(CLine oLine, CCell oCell, long nValue)
        {
            // Writes made by SetText arrive here while m_bInternal is set and are dropped.
            if (m_bInternal) return;
            // Passes the value, then 0, then the line and column indices looked up at this moment,
            // so they stay right after swaps and deletes, then the cell type.
            OnCellChanged(new GarneNix.GridEventArgs(nValue, 0, m_oLines.IndexOf(oLine), oLine.oCells.IndexOf(oCell), oCell.nType));
        }

        /// <summary>
        /// Appends a cell of type GV.* to the line. bEditable: the cell shows its value read-only
        /// until EnterEditable or a double click (text and drop list cells).
        /// </summary>
        public void AddCell(int nLine, int nType, int nWidth, int nAlign, bool bEditable)
        {
            if (nLine < 0 || nLine >= m_oLines.Count) return;
            CLine oLine = m_oLines[nLine];
            CCell oCell = new CCell();
            oCell.nType = nType;
            oCell.nWidth = nWidth;
            oCell.nAlign = nAlign;
            oCell.bAltEdit = bEditable;
            ContentAlignment nTextAlign = nAlign == GV.CENTER ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            switch (nType)
            {
                case GV.TEXT:
                    TextBox oText = new TextBox();
                    oText.BorderStyle = BorderStyle.None;
                    oText.ForeColor = ForeColor;
                    oText.TextAlign = nAlign == GV.CENTER ? HorizontalAlignment.Center : HorizontalAlignment.Left;
                    // A cell created editable starts read-only and is opened by EnterEditable.
                    oText.ReadOnly = bEditable;
                    // A cell not created editable raises CellChanged on every change of its text.
                    // An editable one raises it only at LeaveEdit, and only if the text differs.
                    oText.TextChanged += (s, e) => { if (!oCell.bAltEdit) RaiseCellChanged(oLine, oCell, 0); };
                    // Losing the focus ends an edit, and so does pressing Enter. A second call
                    // finds bEditing false and returns.
                    oText.Leave += (s, e) => LeaveEdit(oLine, oCell);
                    oText.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) LeaveEdit(oLine, oCell); };
                    oCell.oCtrl = oText;
                    break;
                case GV.DROP_LIST:
                case GV.DROP_LIST_MULTIPLE:
                    VstComboBoxV03 oCombo = new VstComboBoxV03();
                    oCombo.ForeColor = ForeColor;
                    // LabelMode follows the display state: EnterEditable clears it and LeaveEdit
                    // sets it again.
                    oCombo.LabelMode = bEditable;
                    oCombo.CheckBoxMode = nType == GV.DROP_LIST_MULTIPLE;
                    oCombo.CheckBoxModeRaiseEvent = true;
                    // The handlers capture the line and cell objects rather than their indices, so
                    // they still act on the right cell after swaps and deletes.
                    oCombo.SelectedIndexChanged += (s, e) => Combo_SelectedIndexChanged(oLine, oCell);
                    oCombo.Leave += (s, e) => LeaveEdit(oLine, oCell);
                    oCell.oCtrl = oCombo;
                    break;
                case GV.CHECKBOX:
                    VstCheckBoxV01 oCheck = new VstCheckBoxV01();
                    oCheck.Text = "";
                    oCheck.Alignment = nAlign == GV.CENTER ? VstCheckBoxV01.AlignmentEnum.Center : VstCheckBoxV01.AlignmentEnum.Left;
                    // The event value is 1 for checked and 0 for unchecked.
                    oCheck.CheckedChanged += (s, e) => RaiseCellChanged(oLine, oCell, oCheck.Checked ? 1 : 0);
                    oCell.oCtrl = oCheck;
                    break;
                case GV.IMAGE:
                    PictureBox oPicture = new PictureBox();
                    // CENTER centres the image in the cell; any other alignment draws it from the
                    // top-left corner.
                    oPicture.SizeMode = nAlign == GV.CENTER ? PictureBoxSizeMode.CenterImage : PictureBoxSizeMode.Normal;
                    oCell.oCtrl = oPicture;
                    break;
                default:
                    Label oLabel = new Label();
                    oLabel.ForeColor = ForeColor;
                    oLabel.TextAlign = nTextAlign;
                    oLabel.AutoEllipsis = true;
                    oCell.oCtrl = oLabel;
                    break;
            }
            oCell.oCtrl.Font = m_oGridFont;
            // The indices are looked up at double-click time. EnterEditable returns at once for
            // cells not created editable.
            oCell.oCtrl.DoubleClick += (s, e) => EnterEditable(m_oLines.IndexOf(oLine), oLine.oCells.IndexOf(oCell));
            HookLineMouse(oLine, oCell.oCtrl);
            oLine.oCells.Add(oCell);
            oLine.oPanel.Controls.Add(oCell.oCtrl);
            // Only this line is laid out and painted again; the other lines and the header are
            // left as they are.
            LayoutCells(oLine);
            PaintLine(oLine);
        }

        /// <summary>
        /// A user pick or check toggle. Checks of disabled items (SetEnableds) are put back.
        /// </summary>
        private void Combo_SelectedIndexChanged(CLine oLine, CCell oCell)
        {
            VstComboBoxV03 oCombo = (VstComboBoxV03)oCell.oCtrl;
            if (oCell.nType == GV.DROP_LIST_MULTIPLE)
            {
                // A mask with one bit per existing entry, for example 31 (binary 11111) for 5
                // entries. At 64 or more entries every bit is set, because C# takes a ulong shift
                // count modulo 64, so 1UL << 64 would give 1.
                ulong nItems = oCombo.GetCount() >= 64 ? ulong.MaxValue : (1UL << oCombo.GetCount()) - 1;
                // The bits the user may change: entries that exist and are enabled.
                ulong nEditable = nItems & oCell.nEnableds;
                // Editable bits come from the control and all other bits from the stored value.
                // For example, stored 0101, enabled 0011, 4 entries, control shows 1010: (1010 &
                // 0011) | (0101 & 1100) = 0010 | 0100 = 0110. The toggle on disabled entry 3 is
                // dropped, and entry 2's stored check is kept.
                oCell.nChecks = (oCombo.GetChecks() & nEditable) | (oCell.nChecks & ~nEditable);
                // Writing the bits back makes the control show the restored state of the disabled
                // entries.
                oCombo.SetChecks(oCell.nChecks);
                // The event value is the full check mask cast to long.
                RaiseCellChanged(oLine, oCell, (long)oCell.nChecks);
            }
            else
            {
                oCell.nSelectedIndex = oCombo.SelectedIndex;
                // A pick ends an edit that EnterEditable opened, so the list goes back to display
                // mode after the user chooses.
                if (oCell.bEditing) LeaveEdit(oLine, oCell);
                RaiseCellChanged(oLine, oCell, oCell.nSelectedIndex);
            }
        }

        /// <summary>
        /// Makes an editable text or drop list cell editable and gives it the focus.
        /// </summary>
        public void EnterEditable(int nLine, int nCol)
        {
            CCell oCell = GetCell(nLine, nCol);
            // Does nothing for a missing cell, or one that was not created editable, is read-only
            // or is disabled.
            if (null == oCell || !oCell.bAltEdit || oCell.bReadOnly || !oCell.bEnabled) return;
            EnsureVisible(nLine);
            oCell.bEditing = true;
            // The starting text, which LeaveEdit compares against to decide whether to raise
            // CellChanged.
            oCell.sEditStart = oCell.oCtrl.Text;
            if (oCell.oCtrl is TextBox oText)
            {
                oText.ReadOnly = false;
                // The repaint gives the text box its BkgLight editing colour.
                PaintLine(m_oLines[nLine]);
                oText.SelectAll();
            }
            else if (oCell.oCtrl is VstComboBoxV03 oCombo)
            {
                oCombo.LabelMode = false;
            }
            oCell.oCtrl.Focus();
        }

        /// <summary>
        /// Ends an EnterEditable edit; a changed text raises CellChanged.
        /// </summary>
        private void LeaveEdit(CLine oLine, CCell oCell)
        {
            // This guard makes the later of Enter and the focus loss a no-op, so one edit raises
            // CellChanged at most once.
            if (!oCell.bEditing) return;
            oCell.bEditing = false;
            if (oCell.oCtrl is TextBox oText)
            {
                oText.ReadOnly = true;
                PaintLine(oLine);
                // For example, editing abc to abd raises CellChanged, while editing it to abd and
                // back to abc raises nothing.
                if (oText.Text != oCell.sEditStart) RaiseCellChanged(oLine, oCell, 0);
            }
            else if (oCell.oCtrl is VstComboBoxV03 oCombo)
            {
                oCombo.LabelMode = true;
            }
        }

        public void EnableCell(int nLine, int nCol, bool bEnable)
        {
            CCell oCell = GetCell(nLine, nCol);
            if (null == oCell) return;
            oCell.bEnabled = bEnable;
            ApplyEnabled(oCell);
        }

        /// <summary>
        /// A read-only cell shows its value but takes no user edit.
        /// </summary>
        public void SetReadOnly(int nLine, int nCol, bool bReadOnly)
        {
            CCell oCell = GetCell(nLine, nCol);
            if (null == oCell) return;
            oCell.bReadOnly = bReadOnly;
            ApplyEnabled(oCell);
        }

        private void ApplyEnabled(CCell oCell)
        {
            if (oCell.oCtrl is TextBox oText)
            {
                oText.Enabled = oCell.bEnabled;
                // The text box takes input only when the cell is not read-only and, if it was
                // created editable, only while an edit is open.
                oText.ReadOnly = oCell.bReadOnly || (oCell.bAltEdit && !oCell.bEditing);
            }
            else if (oCell.oCtrl is VstComboBoxV03 oCombo)
            {
                oCombo.Enabled = oCell.bEnabled;
                oCombo.LabelMode = oCell.bReadOnly || (oCell.bAltEdit && !oCell.bEditing);
            }
            else
            {
                // For other types, a read-only check box is disabled so it cannot be toggled;
                // labels and pictures follow bEnabled alone.
                oCell.oCtrl.Enabled = oCell.bEnabled && !(oCell.bReadOnly && oCell.nType == GV.CHECKBOX);
            }
        }

        public void SetWidth(int nLine, int nCol, int nWidth)
        {
            CCell oCell = GetCell(nLine, nCol);
            if (null == oCell) return;
            oCell.nWidth = nWidth;
            // Only this line is laid out again. The matching header label keeps its width until
            // SetHeaderWidth.
            LayoutCells(m_oLines[nLine]);
        }

        public void SetColSpacing(int nSpacing)
        {
            m_nColSpacing = nSpacing;
            // LayoutAll is needed because the column spacing is used by every line and by the
            // header.
            LayoutAll();
        }

        public void SetRowSpacing(int nSpacing)
        {
            m_nRowSpacing = nSpacing;
            // Row spacing only changes vertical positions, so the cells need no new layout.
            LayoutLines();
        }

        /// <summary>
        /// A line height that fits one line of GridFont text (the font height plus 6).
        /// </summary>
        public int GetMatchingFontLineHeight()
        {
            // For example, a font 16 pixels high gives 22.
            return m_oGridFont.Height + 6;
        }

        //------------------------------------------------------------------------------
        // Cell values

        /// <summary>
        /// Label and text cells: the text. Drop lists: the selected entry's text.
        /// </summary>
        public string GetText(int nLine, int nCol)
        {
            CCell oCell = GetCell(nLine, nCol);
            if (null == oCell) return "";
            if (oCell.oCtrl is VstComboBoxV03 oCombo) return oCombo.GetString(oCombo.SelectedIndex);
            return oCell.oCtrl.Text;
        }

        /// <summary>
        /// Label and text cells: sets the text. Drop lists: selects the first entry with that
        /// text (none if absent).
        /// </summary>
        public void SetText(int nLine, int nCol, string sText)
        {
            CCell oCell = GetCell(nLine, nCol);
            if (null == oCell) return;
            // Set around the write so the change handlers raise no CellChanged for it.
            m_bInternal = true;
            if (oCell.oCtrl is VstComboBoxV03 oCombo)
            {
                int nIndex = -1;
                // The loop stops at the first entry whose text matches exactly. With no match,
                // nIndex stays -1 and the selection is cleared.
                for (int i = 0; i < oCombo.GetCount() && nIndex < 0; i++)
                {
                    if (oCombo.GetString(i) == sText) nIndex = i;
                }
                oCombo.SelectedIndex = nIndex;
                oCell.nSelectedIndex = nIndex;
            }
            else
            {
                oCell.oCtrl.Text = sText;
            }
            m_bInternal = false;
        }

        public int GetSelectedIndex(int nLine, int nCol)
        {
            CCell oCell = GetCell(nLine, nCol);
            return null == oCell ? -1 : oCell.nSelectedIndex;
        }

        public void SetSelectedIndex(int nLine, int nCol, int nIndex)
        {
            CCell oCell = GetCell(nLine, nCol);
            if (null == oCell) return;
            // The stored index is set before the control's selection.
            oCell.nSelectedIndex = nIndex;
            if (oCell.oCtrl is VstComboBoxV03 oCombo) oCombo.SelectedIndex = nIndex;
        }

        /// <summary>
        /// Empties a drop list. The selection index and the checks are kept.
        /// </summary>
        public void ListClear(int nLine, int nCol)
        {
            CCell oCell = GetCell(nLine, nCol);
            if (oCell?.oCtrl is VstComboBoxV03 oCombo) oCombo.Clear();
        }

        public void ListAdd(int nLine, int nCol, string sText)
        {
            CCell oCell = GetCell(nLine, nCol);
            if (!(oCell?.oCtrl is VstComboBoxV03 oCombo)) return;
            oCombo.AddString(sText);
            // The new entry takes its check from the stored bits, so checks set with SetChecks
            // before the list was filled appear as entries are added. Entries from index 64 on
            // have no bit and are left alone.
            int nIndex = oCombo.GetCount() - 1;
            if (oCell.nType == GV.DROP_LIST_MULTIPLE && nIndex < 64) oCombo.SetCheck(nIndex, (oCell.nChecks & (1UL << nIndex)) != 0);
        }

        public void SetNoneString(int nLine, int nCol, string sText)
        {
            CCell oCell = GetCell(nLine, nCol);
            if (oCell?.oCtrl is VstComboBoxV03 oCombo) oCombo.NoneString = sText;
        }

        public bool GetCheck(int nLine, int nCol)
        {
            CCell oCell = GetCell(nLine, nCol);
            // False for a missing cell or one that is not a check box.
            return oCell?.oCtrl is VstCheckBoxV01 oCheck && oCheck.Checked;
        }

        public void SetCheck(int nLine, int nCol, bool bChecked)
        {
            CCell oCell = GetCell(nLine, nCol);
            if (oCell?.oCtrl is VstCheckBoxV01 oCheck) oCheck.Checked = bChecked;
        }

        /// <summary>
        /// Multiple drop list: bit n = entry n checked. Kept for entries not listed yet.
        /// </summary>
        public ulong GetChecks(int nLine, int nCol)
        {
            CCell oCell = GetCell(nLine, nCol);
            // The stored bits, which can include bits for entries not listed yet. 0 for a missing
            // cell.
            return null == oCell ? 0 : oCell.nChecks;
        }

        public void SetChecks(int nLine, int nCol, ulong nChecks)
        {
            CCell oCell = GetCell(nLine, nCol);
            if (null == oCell) return;
            // The bits are stored even for a cell that is not a drop list.
            oCell.nChecks = nChecks;
            if (oCell.oCtrl is VstComboBoxV03 oCombo) oCombo.SetChecks(nChecks);
        }

        /// <summary>
        /// Multiple drop list: bit n clear = entry n cannot be toggled by the user.
        /// </summary>
        public void SetEnableds(int nLine, int nCol, ulong nEnableds)
        {
            CCell oCell = GetCell(nLine, nCol);
            // Takes effect at the user's next toggle in Combo_SelectedIndexChanged. The current
            // checks are not changed.
            if (null != oCell) oCell.nEnableds = nEnableds;
        }

        public void SetImage(int nLine, int nCol, Image oImage)
        {
            CCell oCell = GetCell(nLine, nCol);
            if (null == oCell) return;
            oCell.oImage = oImage;
            // PaintLine puts the image on the control, choosing the highlighted one if the line is
            // selected or hot.
            PaintLine(m_oLines[nLine]);
        }

        /// <summary>
        /// Shown instead of the image while the line is selected or hot.
        /// </summary>
        public void SetImageHighlighted(int nLine, int nCol, Image oImage)
        {
            CCell oCell = GetCell(nLine, nCol);
            if (null == oCell) return;
            oCell.oImageHighlighted = oImage;
            PaintLine(m_oLines[nLine]);
        }

        //------------------------------------------------------------------------------
        // Properties

        public bool AutoAdjustLastColWidth
        {
            get { return m_bAutoAdjustLastColWidth; }
            // LayoutAll stretches, or stops stretching, the last cell of every line and the last
            // header label.
            set { m_bAutoAdjustLastColWidth = value; LayoutAll(); }
        }

        /// <summary>
        /// Lines are at least GetMatchingFontLineHeight() high.
        /// </summary>
        public bool AutoAdjustLineHeight
        {
            get { return m_bAutoAdjustLineHeight; }
            // LayoutAll is needed because the line heights change, which moves every line and the
            // scroll range.
            set { m_bAutoAdjustLineHeight = value; LayoutAll(); }
        }

        /// <summary>
        /// False keeps the scroll bar shown (disabled) when all lines fit.
        /// </summary>
        public bool AutoHideScrollbar
        {
            get { return m_bAutoHideScrollbar; }
            set { m_bAutoHideScrollbar = value; LayoutLines(); }
        }

        public int BorderSize
        {
            get { return m_nBorderSize; }
            // A negative border is clamped to 0. The layout insets everything by the border, and
            // Invalidate redraws the frame.
            set { m_nBorderSize = Math.Max(0, value); LayoutAll(); Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // With no border, no frame is drawn.
            if (m_nBorderSize <= 0) return;
            using (Pen oPen = new Pen(ValvoLia.SkinColor.Frame, m_nBorderSize))
            {
                // A pen is centred on its path, so moving the rectangle in by half the width keeps
                // the whole stroke inside the client. For example, a border of 2 draws at (1,1),
                // with a stroke covering pixels 0 to 2 on each side.
                float fHalf = m_nBorderSize / 2f;
                e.Graphics.DrawRectangle(oPen, fHalf, fHalf, ClientSize.Width - m_nBorderSize, ClientSize.Height - m_nBorderSize);
            }
        }

        public Color GridBackColor
        {
            get { return m_oGridBackColor; }
            // RepaintAll sets the body colour and repaints every line, since selected panels also
            // use this colour.
            set { m_oGridBackColor = value; RepaintAll(); }
        }

        public Color LineBackColor
        {
            get { return m_oLineBackColor; }
            set { m_oLineBackColor = value; RepaintAll(); }
        }

        public Color HeaderBackColor
        {
            get { return m_oHeaderBackColor; }
            set
            {
                m_oHeaderBackColor = value;
                m_oHeader.BackColor = value;
                // The header panel is coloured too, so any part not covered by labels matches
                // them.
                foreach (Label oLabel in m_oHeaderCells) oLabel.BackColor = value;
            }
        }

        public Color HeaderForeColor
        {
            get { return m_oHeaderForeColor; }
            set
            {
                m_oHeaderForeColor = value;
                foreach (Label oLabel in m_oHeaderCells) oLabel.ForeColor = value;
            }
        }

        /// <summary>
        /// The font of the header and of every cell.
        /// </summary>
        public Font GridFont
        {
            get { return m_oGridFont; }
            set
            {
                m_oGridFont = value;
                foreach (Label oLabel in m_oHeaderCells) oLabel.Font = value;
                foreach (CLine oLine in m_oLines)
                {
                    foreach (CCell oCell in oLine.oCells) oCell.oCtrl.Font = value;
                }
                // LayoutAll is needed because, with AutoAdjustLineHeight on, line heights follow
                // the font height.
                LayoutAll();
            }
        }

        /// <summary>
        /// Colours the whole selected line, gaps included, not only its cells.
        /// </summary>
        public bool HighlightBackground
        {
            get { return m_bHighlightBackground; }
            // Each line is repainted, because the selected panel's colour depends on this setting.
            set { m_bHighlightBackground = value; RepaintAll(); }
        }

        /// <summary>
        /// Lights the line under the mouse.
        /// </summary>
        public bool HotTrack
        {
            get { return m_bHotTrack; }
            // The hot line is cleared, and every line is repainted to remove any old hot colour.
            set { m_bHotTrack = value; m_nHotLine = -1; RepaintAll(); }
        }
    }
}
