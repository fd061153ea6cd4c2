/*
 * Keeps the items in a list and draws them as rows. When CheckBoxMode and CheckBoxShowAll are both
 * on, a virtual all line takes row 0 and row r shows item r-1. Two child scroll bars hold the view
 * offset: the vertical one counts rows and the horizontal one counts pixels. UpdateScrollBars
 * recomputes both after changes to items, image list, font, size or modes, and painting, hit
 * testing and EnsureVisible all read their Value. Clicks and Enter or Space go through PickItem,
 * which changes the selection or the checks and raises SelectedIndexChanged. The fitting helpers
 * let a host size the list to its rows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GalraRo
{
    /// <summary>
    /// Owner-drawn list: text, optional image and, in CheckBoxMode, a check box per item (with an
    /// optional first "all" line). A click picks the item, or toggles its check in CheckBoxMode,
    /// and raises SelectedIndexChanged with the item index (-1 for the all line). Setting
    /// SelectedIndex or checks in code raises nothing. PopupMode is the drop-down list of
    /// VstComboBoxV03: hot tracking, Enter picks the hot item.
    /// </summary>
    [System.ComponentModel.DefaultEvent("SelectedIndexChanged")]
    public class VstListBoxV01 : UserControl
    {
        /// <summary>
        /// nImage is an index into the image list; -1, as Add(string) passes, or any out-of-range
        /// value draws no image.
        /// </summary>
        private class CItem
        {
            public string sText;
            public int nImage;
            public bool bChecked;
        }

        private List<CItem> m_oItems = new List<CItem>();
        private ImageList m_oImageList = null;
        private VScrollBar m_oVScroll = new VScrollBar();
        private HScrollBar m_oHScroll = new HScrollBar();
        private ToolTip m_oToolTip = new ToolTip();
        private string m_sToolTipText = "";

        /// <summary>
        /// -1 means no selection; painting marks a row only when this equals its item index.
        /// </summary>
        private int m_nSelectedIndex = -1;
        /// <summary>
        /// -1 means no hot item; keys move it, and the mouse moves it only while HotTrack is on.
        /// </summary>
        private int m_nHotItem = -1;
        private bool m_bPopupMode = false;
        private bool m_bHotTrack = false;
        private bool m_bHotTrackKeepFocus = false;
        private bool m_bCheckBoxMode = false;
        private bool m_bCheckBoxShowAll = false;
        private bool m_bCanShowHScrollbar = false;
        private bool m_bRightClickSelectable = false;
        private bool m_bUseToolTip = false;
        private string m_sAllString = "All";
        private Color m_oListBackColor = Color.FromArgb(64, 64, 64);

        private const int CHECK_SIZE = 13;
        private const int PAD = 2;

        /// <summary>
        /// The event arguments carry the picked item index, which is -1 for the all line.
        /// </summary>
        public event GarneNix.SimpleEventHandler SelectedIndexChanged;
        protected virtual void OnSelectedIndexChanged(GarneNix.SimpleEventArgs e)
        {
            SelectedIndexChanged?.Invoke(this, e);
        }

        public VstListBoxV01()
        {
            // The control paints everything itself, double buffered, and ResizeRedraw repaints it
            // on every resize.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = ValvoLia.SkinColor.Bkg;
            ForeColor = Color.White;
            Font = new Font("Tahoma", 9.75F);
            m_oVScroll.Dock = DockStyle.Right;
            m_oVScroll.Visible = false;
            // Painting offsets the rows by the scroll values, so any change to them needs a
            // repaint.
            m_oVScroll.ValueChanged += (s, e) => Invalidate();
            m_oHScroll.Dock = DockStyle.Bottom;
            m_oHScroll.Visible = false;
            m_oHScroll.ValueChanged += (s, e) => Invalidate();
            Controls.Add(m_oVScroll);
            Controls.Add(m_oHScroll);
        }

        //------------------------------------------------------------------------------
        // Items

        public void Add(string sText)
        {
            Add(sText, -1, false);
        }

        public void Add(string sText, int nImageIndex, bool bChecked)
        {
            // Duplicates are allowed. The row count and the widest text may change, so the scroll
            // bars are recomputed.
            m_oItems.Add(new CItem { sText = sText, nImage = nImageIndex, bChecked = bChecked });
            UpdateScrollBars();
            Invalidate();
        }

        public void Clear()
        {
            m_oItems.Clear();
            // Selection and hot item are reset so that they don't point past the now empty list.
            m_nSelectedIndex = -1;
            m_nHotItem = -1;
            UpdateScrollBars();
            Invalidate();
        }

        public int GetCount()
        {
            return m_oItems.Count;
        }

        public bool GetCheck(int nIndex)
        {
            // An out-of-range index reads as unchecked rather than throwing.
            return nIndex >= 0 && nIndex < m_oItems.Count && m_oItems[nIndex].bChecked;
        }

        public void SetCheck(int nIndex, bool bChecked)
        {
            // An out-of-range index is ignored. Neither this nor SetChecks raises
            // SelectedIndexChanged.
            if (nIndex < 0 || nIndex >= m_oItems.Count) return;
            m_oItems[nIndex].bChecked = bChecked;
            Invalidate();
        }

        /// <summary>
        /// Bit n is item n (first 64 items).
        /// </summary>
        public void SetChecks(ulong nMask)
        {
            // Items from index 64 on keep their state. For example, a mask of 5 checks items 0 and
            // 2 and clears items 1 and 3 to 63.
            for (int n = 0; n < m_oItems.Count && n < 64; n++)
            {
                m_oItems[n].bChecked = (nMask & (1UL << n)) != 0;
            }
            Invalidate();
        }

        public void SetImageList(ref ImageList oImageList)
        {
            // The list keeps the caller's ImageList. Its size feeds ItemHeight and TextLeft, which
            // is why the scroll bars are recomputed.
            m_oImageList = oImageList;
            UpdateScrollBars();
            Invalidate();
        }

        //------------------------------------------------------------------------------
        // Geometry

        private bool HasAllLine
        {
            get { return m_bCheckBoxMode && m_bCheckBoxShowAll; }
        }

        private int RowCount
        {
            get { return m_oItems.Count + (HasAllLine ? 1 : 0); }
        }

        private int ItemHeight
        {
            get
            {
                // Row height is the font height plus 4, or the image height plus PAD if that is
                // larger. For example, a 16 pixel font and 24 pixel images give max(20, 26) = 26.
                int nHeight = Font.Height + 4;
                if (null != m_oImageList && m_oImageList.ImageSize.Height + PAD > nHeight)
                    nHeight = m_oImageList.ImageSize.Height + PAD;
                return nHeight;
            }
        }

        private int TextLeft
        {
            get
            {
                // This is the x offset of the text within a row. For example, in CheckBoxMode with
                // 16 pixel wide images it is 2 + 15 + 18 = 35.
                int nX = PAD;
                if (m_bCheckBoxMode) nX += CHECK_SIZE + PAD;
                if (null != m_oImageList) nX += m_oImageList.ImageSize.Width + PAD;
                return nX;
            }
        }

        private int ContentWidth()
        {
            int nMax = 0;
            for (int r = 0; r < RowCount; r++)
            {
                // Every row is measured, the all line included, and UpdateScrollBars calls this on
                // each change, so the cost grows with the item count.
                nMax = Math.Max(nMax, TextRenderer.MeasureText(RowText(r), Font).Width);
            }
            return TextLeft + nMax + PAD;
        }

        /// <summary>
        /// Height of all items.
        /// </summary>
        public int GetMaxFittingHeight()
        {
            // Adds the horizontal bar height only when that bar may show and the content is wider
            // than the control.
            int nHeight = RowCount * ItemHeight;
            if (m_bCanShowHScrollbar && ContentWidth() > Width) nHeight += m_oHScroll.Height;
            return nHeight;
        }

        /// <summary>
        /// Height of the whole items that fit in the current height (at least one), so that a
        /// drop-down sized to it shows no partial line.
        /// </summary>
        public int GetFittingHeight()
        {
            // Example: Height 100, ItemHeight 20 and no horizontal bar give nAvail 98 and 98 / 20
            // = 4 rows, so 80 is returned. With no rows at all the result is 0, because Min picks
            // RowCount.
            int nAvail = Height - 2 - (m_oHScroll.Visible ? m_oHScroll.Height : 0);
            int nRows = Math.Min(RowCount, Math.Max(1, nAvail / ItemHeight));
            return nRows * ItemHeight + (m_oHScroll.Visible ? m_oHScroll.Height : 0);
        }

        /// <summary>
        /// Width that shows the longest item, with room for the scroll bar when needed.
        /// </summary>
        public int GetFittingWidth()
        {
            // Room for the vertical bar is reserved whether or not it is visible.
            return ContentWidth() + 2 + m_oVScroll.Width;
        }

        private void UpdateScrollBars()
        {
            m_oHScroll.Visible = m_bCanShowHScrollbar && ContentWidth() > ClientSize.Width;
            int nViewHeight = ClientSize.Height - (m_oHScroll.Visible ? m_oHScroll.Height : 0);
            // At least one row is counted so that LargeChange never becomes 0.
            int nRowsVisible = Math.Max(1, nViewHeight / ItemHeight);
            m_oVScroll.Visible = RowCount > nRowsVisible;
            m_oVScroll.Minimum = 0;
            m_oVScroll.LargeChange = nRowsVisible;
            // A ScrollBar can only be moved up to Maximum - LargeChange + 1, which here is
            // RowCount - nRowsVisible, so that the last row ends at the bottom. For example, 10
            // rows with 4 visible give Maximum 9 and LargeChange 4, so the top Value is 6 and
            // shows rows 6 to 9.
            m_oVScroll.Maximum = Math.Max(0, RowCount - 1);
            // Pulls the view back when rows were removed or the view grew, so that no empty space
            // is scrolled into.
            if (m_oVScroll.Value > Math.Max(0, RowCount - nRowsVisible)) m_oVScroll.Value = Math.Max(0, RowCount - nRowsVisible);
            if (!m_oVScroll.Visible) m_oVScroll.Value = 0;
            int nViewWidth = ClientSize.Width - (m_oVScroll.Visible ? m_oVScroll.Width : 0);
            m_oHScroll.Minimum = 0;
            // The horizontal bar works in pixels, so its Value is the pixel shift that OnPaint
            // applies to every row.
            m_oHScroll.LargeChange = Math.Max(1, nViewWidth);
            m_oHScroll.Maximum = Math.Max(0, ContentWidth());
            if (!m_oHScroll.Visible) m_oHScroll.Value = 0;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateScrollBars();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            UpdateScrollBars();
        }

        private string RowText(int nRow)
        {
            // The all line takes row 0 and shifts every item down by one row.
            if (HasAllLine)
            {
                if (nRow == 0) return m_sAllString;
                nRow--;
            }
            return m_oItems[nRow].sText;
        }

        /// <summary>
        /// Item index of a row: -1 for the all line, -2 for no row.
        /// </summary>
        private int RowToItem(int nRow)
        {
            if (nRow < 0 || nRow >= RowCount) return -2;
            // Example: with the all line, row 0 maps to -1 and row 3 to item 2; without it, row 3
            // maps to item 3.
            return HasAllLine ? nRow - 1 : nRow;
        }

        private int ItemAt(Point oPt)
        {
            // Adds the top visible row to the row under the point, so points below the last row
            // give -2.
            return RowToItem(m_oVScroll.Value + oPt.Y / ItemHeight);
        }

        //------------------------------------------------------------------------------
        // Painting

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            using (SolidBrush oBack = new SolidBrush(m_oListBackColor))
            {
                // The list fills with ListBackColor, not BackColor.
                g.FillRectangle(oBack, ClientRectangle);
            }
            int nH = ItemHeight;
            // A scrolled horizontal bar moves all row content left by its Value in pixels.
            int nX0 = -m_oHScroll.Value;
            Color oFore = Enabled ? ForeColor : ValvoLia.SkinColor.TextDisabled;
            // Drawing starts at the top visible row and stops at the bottom edge or at the last
            // row.
            for (int r = m_oVScroll.Value, y = 0; r < RowCount && y < ClientSize.Height; r++, y += nH)
            {
                int nItem = RowToItem(r);
                Rectangle oRow = new Rectangle(0, y, ClientSize.Width, nH);
                // The selection is marked only outside CheckBoxMode, and the hot item only while
                // HotTrack is on. The all line (-1) is never marked.
                bool bMarked = (!m_bCheckBoxMode && nItem >= 0 && nItem == m_nSelectedIndex)
                    || (m_bHotTrack && nItem == m_nHotItem && nItem >= 0);
                if (bMarked)
                {
                    using (SolidBrush oSel = new SolidBrush(ValvoLia.SkinColor.Highlight))
                    {
                        g.FillRectangle(oSel, oRow);
                    }
                }
                int nX = nX0 + PAD;
                if (m_bCheckBoxMode)
                {
                    // The all line shows as checked only when every item is checked.
                    bool bChecked = nItem >= 0 ? m_oItems[nItem].bChecked : AllChecked();
                    ControlPaint.DrawCheckBox(g, new Rectangle(nX, y + (nH - CHECK_SIZE) / 2, CHECK_SIZE, CHECK_SIZE),
                        ButtonState.Flat | (bChecked ? ButtonState.Checked : ButtonState.Normal));
                    nX += CHECK_SIZE + PAD;
                }
                if (null != m_oImageList)
                {
                    // The all line has no image but keeps the image column, so its text lines up
                    // with the items.
                    int nImage = nItem >= 0 ? m_oItems[nItem].nImage : -1;
                    if (nImage >= 0 && nImage < m_oImageList.Images.Count)
                    {
                        m_oImageList.Draw(g, nX, y + (nH - m_oImageList.ImageSize.Height) / 2, nImage);
                    }
                    nX += m_oImageList.ImageSize.Width + PAD;
                }
                // The text rectangle is four times the client width, so long text scrolled in from
                // the right is not cut short by the rectangle.
                TextRenderer.DrawText(g, RowText(r), Font, new Rectangle(nX, y, Math.Max(1, ClientSize.Width * 4), nH), oFore,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine);
            }
        }

        private bool AllChecked()
        {
            // An empty list counts as not all checked, so the all line draws unchecked.
            if (m_oItems.Count == 0) return false;
            foreach (CItem oItem in m_oItems)
            {
                if (!oItem.bChecked) return false;
            }
            return true;
        }

        //------------------------------------------------------------------------------
        // Mouse and keys

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // In PopupMode a click leaves focus where it is.
            if (!m_bPopupMode) Focus();
            if (e.Button == MouseButtons.Left || (e.Button == MouseButtons.Right && m_bRightClickSelectable))
            {
                int nItem = ItemAt(e.Location);
                // Clicks below the last row (-2) are ignored; the all line (-1) passes through to
                // PickItem.
                if (nItem != -2) PickItem(nItem);
            }
        }

        /// <summary>
        /// In CheckBoxMode toggles the item (the all line sets every item to the opposite of
        /// "all checked"); otherwise selects it. Raises SelectedIndexChanged either way.
        /// </summary>
        private void PickItem(int nItem)
        {
            if (m_bCheckBoxMode)
            {
                if (nItem == -1)
                {
                    // Example: with 3 items of which 2 are checked, not all are checked, so all 3
                    // become checked. If all 3 were checked, all would be cleared.
                    bool bAll = !AllChecked();
                    foreach (CItem oItem in m_oItems) oItem.bChecked = bAll;
                }
                else
                {
                    m_oItems[nItem].bChecked = !m_oItems[nItem].bChecked;
                }
            }
            else
            {
                // Outside CheckBoxMode, a negative index selects nothing and raises no event.
                if (nItem < 0) return;
                m_nSelectedIndex = nItem;
            }
            Invalidate();
            // The event is raised even when the picked item was already selected.
            OnSelectedIndexChanged(new GarneNix.SimpleEventArgs(nItem, 0));
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int nItem = ItemAt(e.Location);
            // The hot item only moves onto real items; over the all line or empty space it stays
            // where it was.
            if (m_bHotTrack && nItem != m_nHotItem && nItem >= 0)
            {
                m_nHotItem = nItem;
                Invalidate();
            }
            if (m_bUseToolTip)
            {
                string sTip = nItem >= 0 ? m_oItems[nItem].sText : "";
                // The tooltip is only reset when the text changes, not on every mouse move. Off
                // the items the text is empty.
                if (sTip != m_sToolTipText)
                {
                    m_sToolTipText = sTip;
                    m_oToolTip.SetToolTip(this, sTip);
                }
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // With HotTrackKeepFocus on, the hot item stays marked after the mouse leaves, so
            // Enter can still pick it.
            if (m_bHotTrack && !m_bHotTrackKeepFocus && m_nHotItem != -1)
            {
                m_nHotItem = -1;
                Invalidate();
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (!m_oVScroll.Visible) return;
            // nMax is the top Value the bar allows. Each wheel notch moves 3 rows against the sign
            // of Delta, so Value 5 with Delta 120 becomes 2.
            int nMax = m_oVScroll.Maximum - m_oVScroll.LargeChange + 1;
            m_oVScroll.Value = Math.Max(0, Math.Min(nMax, m_oVScroll.Value - Math.Sign(e.Delta) * 3));
        }

        protected override bool IsInputKey(Keys keyData)
        {
            // Claiming these keys makes them reach OnKeyDown instead of being used for dialog
            // navigation.
            if (keyData == Keys.Up || keyData == Keys.Down || keyData == Keys.Enter || keyData == Keys.Space)
                return true;
            return base.IsInputKey(keyData);
        }

        /// <summary>
        /// Up and Down move the hot item; Enter or Space picks it.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // Keys start from the hot item, or else from the selection. With neither set (-1),
            // Down goes to item 0, while Up gives -2 and does nothing.
            int nCurrent = m_nHotItem >= 0 ? m_nHotItem : m_nSelectedIndex;
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                int nNew = nCurrent + (e.KeyCode == Keys.Down ? 1 : -1);
                if (nNew >= 0 && nNew < m_oItems.Count)
                {
                    // Arrow keys move only the hot item; the selection changes when Enter or Space
                    // picks it.
                    m_nHotItem = nNew;
                    EnsureVisible(nNew);
                    Invalidate();
                }
            }
            else if ((e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space) && nCurrent >= 0 && nCurrent < m_oItems.Count)
            {
                PickItem(nCurrent);
            }
        }

        private void EnsureVisible(int nItem)
        {
            // Converts the item index to a row to allow for the all line.
            int nRow = nItem + (HasAllLine ? 1 : 0);
            // A row above the view is scrolled to the top, and a row below it to the bottom. For
            // example, Value 0, LargeChange 4 and row 6 give Value 3, which shows rows 3 to 6.
            if (nRow < m_oVScroll.Value) m_oVScroll.Value = nRow;
            else if (nRow >= m_oVScroll.Value + m_oVScroll.LargeChange)
                m_oVScroll.Value = Math.Min(m_oVScroll.Maximum, nRow - m_oVScroll.LargeChange + 1);
        }

        //------------------------------------------------------------------------------
        // Properties

        public int SelectedIndex
        {
            get { return m_nSelectedIndex; }
            set
            {
                // Any value is stored and no event is raised. Out-of-range values don't scroll and
                // mark no row.
                m_nSelectedIndex = value;
                if (value >= 0 && value < m_oItems.Count) EnsureVisible(value);
                Invalidate();
            }
        }

        public int HotItem
        {
            get { return m_nHotItem; }
            // Stored as given without a range check; keys and Enter later ignore values outside
            // the items.
            set { m_nHotItem = value; Invalidate(); }
        }

        public bool PopupMode
        {
            get { return m_bPopupMode; }
            // In the shown code this only stops a click from taking focus, so it needs no repaint.
            set { m_bPopupMode = value; }
        }

        public bool HotTrack
        {
            get { return m_bHotTrack; }
            set { m_bHotTrack = value; Invalidate(); }
        }

        /// <summary>
        /// Keeps the hot item when the mouse leaves the list.
        /// </summary>
        public bool HotTrackKeepFocus
        {
            get { return m_bHotTrackKeepFocus; }
            set { m_bHotTrackKeepFocus = value; }
        }

        public bool CheckBoxMode
        {
            get { return m_bCheckBoxMode; }
            // Check boxes change the text indent and whether the all line exists, so the scroll
            // bars are recomputed.
            set { m_bCheckBoxMode = value; UpdateScrollBars(); Invalidate(); }
        }

        /// <summary>
        /// In CheckBoxMode, shows AllString as a first line that checks or clears every item.
        /// </summary>
        public bool CheckBoxShowAll
        {
            get { return m_bCheckBoxShowAll; }
            set { m_bCheckBoxShowAll = value; UpdateScrollBars(); Invalidate(); }
        }

        public string AllString
        {
            get { return m_sAllString; }
            set { m_sAllString = value; Invalidate(); }
        }

        public bool CanShowHScrollbar
        {
            get { return m_bCanShowHScrollbar; }
            set { m_bCanShowHScrollbar = value; UpdateScrollBars(); Invalidate(); }
        }

        /// <summary>
        /// A right click picks an item like a left click.
        /// </summary>
        public bool RightClickSelectable
        {
            get { return m_bRightClickSelectable; }
            set { m_bRightClickSelectable = value; }
        }

        /// <summary>
        /// Shows the text of the item under the mouse as a tooltip.
        /// </summary>
        public bool UseToolTip
        {
            get { return m_bUseToolTip; }
            // The cached text is cleared either way, so that the next mouse move sets the tooltip
            // again.
            set { m_bUseToolTip = value; if (!value) m_oToolTip.SetToolTip(this, ""); m_sToolTipText = ""; }
        }

        public Color ListBackColor
        {
            get { return m_oListBackColor; }
            set { m_oListBackColor = value; Invalidate(); }
        }
    }
}
