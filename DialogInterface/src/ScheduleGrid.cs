/*
 * Keeps a data string, a text and two colours for each [hour, day] cell in parallel arrays, paints
 * them under hour and weekday headers, and builds a rectangular selection from mouse drags. Mouse
 * down fixes the anchor cell and snapshots the selection that stands before the drag. Each move
 * while dragging rebuilds the selection as that snapshot plus the anchor-to-pointer rectangle, and
 * mouse up ends the drag and raises SelectionChanged once. Weekday labels come from
 * m_oIniFileGlobal, which LoadOemSkin repoints and reloads. When no drag is active, hovering shows
 * the cell's text as a tooltip.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ValvoLia;
using VstTools;

namespace DialogInterface
{
    /// <summary>
    /// Week grid: 24 hour columns by 7 day rows (day 0 is Sunday), with the day names on the left
    /// and the hours on top. The user drag-selects a rectangle of cells (Ctrl adds to the current
    /// selection); ModifySelection writes one profile into every selected cell. Each cell keeps a
    /// data string ("" when empty), a text and two colours.
    /// </summary>
    public class ScheduleGrid : UserControl
    {
        const int HOURS = 24;
        const int DAYS = 7;
        const int HEADER_WIDTH = 70;
        const int HEADER_HEIGHT = 17;

        /// <summary>
        /// All these arrays are indexed [hour, day]: the first index runs 0–23 across and the
        /// second 0–6 down.
        /// </summary>
        private string[,] m_sData = new string[HOURS, DAYS];
        private string[,] m_sText = new string[HOURS, DAYS];
        private Color[,] m_oForeColor = new Color[HOURS, DAYS];
        private Color[,] m_oBackColor = new Color[HOURS, DAYS];
        private bool[,] m_bSelected = new bool[HOURS, DAYS];
        /// <summary>
        /// Holds the selection as it was at mouse down, so dragging back shrinks only what this
        /// drag added and keeps earlier Ctrl selections.
        /// </summary>
        private bool[,] m_bSelectedBefore = new bool[HOURS, DAYS];
        private bool m_bDragging = false;
        private Point m_oAnchor;
        /// <summary>
        /// Starts at (-1,-1), which HitTest never returns, so the first mouse move always sets a
        /// tooltip.
        /// </summary>
        private Point m_oHotCell = new Point(-1, -1);
        private ToolTip m_oToolTip = new ToolTip();

        private CIniFileTools m_oIniFileGlobal = new CIniFileTools();

        public event EventHandler SelectionChanged;

        protected virtual void OnSelectionChanged(EventArgs e)
        {
            if (SelectionChanged != null)
                SelectionChanged(this, e);
        }

        public ScheduleGrid()
        {
            // ResizeRedraw makes a resize repaint with freshly computed cell sizes.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = SkinColor.Bkg;
            ForeColor = SkinColor.Text;
            Font = new Font("Tahoma", 9.75F);
            // Every cell starts with empty data, which GetCell reports as "" rather than null.
            for (int h = 0; h < HOURS; h++)
                for (int d = 0; d < DAYS; d++)
                    SetCell(h, d, "", "", SkinColor.Text, SkinColor.BkgLight);
        }

        public void LoadOemSkin(string oPath)
        {
            // The control repaints only when SetNewPathAndFileName returns true, so the day
            // headers show the newly read names.
            if (m_oIniFileGlobal.SetNewPathAndFileName(oPath, "\\Captions\\", "Global.ini"))
            {
                m_oIniFileGlobal.ReadCalendarStrings();
                Invalidate();
            }
        }

        //------------------------------------------------------------------------------------------
        public void SetCell(int nHour, int nDay, string sData, string sText, Color oFore, Color oBack)
        {
            // Out-of-range coordinates are ignored without error.
            if (nHour < 0 || nHour >= HOURS || nDay < 0 || nDay >= DAYS)
                return;
            m_sData[nHour, nDay] = sData;
            m_sText[nHour, nDay] = sText;
            m_oForeColor[nHour, nDay] = oFore;
            m_oBackColor[nHour, nDay] = oBack;
            Invalidate();
        }

        /// <summary>
        /// The cell's data, "" for an empty cell, null outside the grid.
        /// </summary>
        public string GetCell(int nHour, int nDay)
        {
            if (nHour < 0 || nHour >= HOURS || nDay < 0 || nDay >= DAYS)
                return null;
            return m_sData[nHour, nDay];
        }

        /// <summary>
        /// The selection stays as it is and SelectionChanged is not raised.
        /// </summary>
        public void ModifySelection(string sData, string sText, Color oFore, Color oBack)
        {
            for (int h = 0; h < HOURS; h++)
                for (int d = 0; d < DAYS; d++)
                    if (m_bSelected[h, d])
                        SetCell(h, d, sData, sText, oFore, oBack);
        }

        public bool IsSelectionEmpty()
        {
            foreach (bool b in m_bSelected)
                if (b)
                    return false;
            return true;
        }

        public void ClearSelection()
        {
            // SelectionChanged is not raised here either.
            Array.Clear(m_bSelected, 0, m_bSelected.Length);
            Invalidate();
        }

        //------------------------------------------------------------------------------------------
        private Size CellSize()
        {
            // Integer division leaves the remainder pixels blank at the right and bottom; for
            // example, a width of 790 gives (790 - 70) / 24 = 30. Max(1) keeps the sizes nonzero,
            // so HitTest never divides by zero on a tiny control.
            return new Size(Math.Max(1, (ClientSize.Width - HEADER_WIDTH) / HOURS), Math.Max(1, (ClientSize.Height - HEADER_HEIGHT) / DAYS));
        }

        /// <summary>
        /// The cell under a point, held to the grid, so a drag past the edge stops at the last cell.
        /// </summary>
        private Point HitTest(Point oPoint)
        {
            Size oCell = CellSize();
            // A point inside the day header still maps to hour 0: X = 10 gives (10 - 70) / 30 =
            // -2, which is clamped to 0.
            int nHour = GlobalTools.Clamp((oPoint.X - HEADER_WIDTH) / oCell.Width, 0, HOURS - 1);
            int nDay = GlobalTools.Clamp((oPoint.Y - HEADER_HEIGHT) / oCell.Height, 0, DAYS - 1);
            return new Point(nHour, nDay);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
                return;
            // Without Ctrl the selection is cleared before the snapshot, so the drag starts from
            // an empty base.
            if ((ModifierKeys & Keys.Control) == 0)
                Array.Clear(m_bSelected, 0, m_bSelected.Length);
            Array.Copy(m_bSelected, m_bSelectedBefore, m_bSelected.Length);
            m_oAnchor = HitTest(e.Location);
            m_bDragging = true;
            // Selecting at the anchor marks the clicked cell at once, even if the mouse never
            // moves.
            SelectTo(m_oAnchor);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Point oCell = HitTest(e.Location);
            if (m_bDragging)
                SelectTo(oCell);
            else if (oCell != m_oHotCell)
            {
                m_oHotCell = oCell;
                // The tooltip shows m_sText, while the cell itself shows m_sData.
                m_oToolTip.SetToolTip(this, m_sText[oCell.X, oCell.Y]);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // A mouse up without a drag in progress raises nothing.
            if (!m_bDragging)
                return;
            m_bDragging = false;
            // The event fires once per drag, not on every move.
            OnSelectionChanged(EventArgs.Empty);
        }

        private void SelectTo(Point oCell)
        {
            for (int h = 0; h < HOURS; h++)
                for (int d = 0; d < DAYS; d++)
                {
                    // Min and Max let the drag go in any direction; for example, anchor (5,2) and
                    // pointer (3,4) select hours 3–5 on days 2–4.
                    bool bInside = h >= Math.Min(m_oAnchor.X, oCell.X) && h <= Math.Max(m_oAnchor.X, oCell.X)
                        && d >= Math.Min(m_oAnchor.Y, oCell.Y) && d <= Math.Max(m_oAnchor.Y, oCell.Y);
                    m_bSelected[h, d] = m_bSelectedBefore[h, d] || bInside;
                }
            Invalidate();
        }

        //------------------------------------------------------------------------------------------
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Size oCell = CellSize();
            StringFormat oCenter = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            StringFormat oLeft = new StringFormat { LineAlignment = StringAlignment.Center };

            // These shared brushes and pens are disposed after painting, while each cell's fill
            // and text brushes are created and disposed per cell.
            using (Brush oText = new SolidBrush(ForeColor))
            using (Pen oGrid = new Pen(SkinColor.Bkg))
            using (Pen oSelection = new Pen(SkinColor.Highlight, 2))
            {
                for (int h = 0; h < HOURS; h++)
                    g.DrawString(h.ToString(), Font, oText, new Rectangle(HEADER_WIDTH + h * oCell.Width, 0, oCell.Width, HEADER_HEIGHT), oCenter);

                for (int d = 0; d < DAYS; d++)
                {
                    int nTop = HEADER_HEIGHT + d * oCell.Height;
                    // d is passed as is (0–6), so the order of the labels follows GetShortWeekday.
                    g.DrawString(m_oIniFileGlobal.GetShortWeekday(d), Font, oText, new Rectangle(0, nTop, HEADER_WIDTH, oCell.Height), oLeft);
                    for (int h = 0; h < HOURS; h++)
                    {
                        Rectangle oRect = new Rectangle(HEADER_WIDTH + h * oCell.Width, nTop, oCell.Width, oCell.Height);
                        using (Brush oBack = new SolidBrush(m_oBackColor[h, d]))
                            g.FillRectangle(oBack, oRect);
                        using (Brush oFore = new SolidBrush(m_oForeColor[h, d]))
                            g.DrawString(m_sData[h, d], Font, oFore, oRect, oCenter);
                        g.DrawRectangle(oGrid, oRect);
                        if (m_bSelected[h, d])
                            g.DrawRectangle(oSelection, oRect.X + 2, oRect.Y + 2, oRect.Width - 4, oRect.Height - 4);
                    }
                }
            }
        }
    }
}
