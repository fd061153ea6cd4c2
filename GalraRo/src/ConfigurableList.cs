/*
 * Builds a list editor from a grid and a right-hand column of buttons. Each line has an optional
 * numbering or icon column and one main column, which is a label, an editable text field or a drop
 * list. Property setters store their value in a field and, once Load has run, reapply it through
 * CreateHeader or ResizeInternal. Load copies the template button sizes, builds the header and
 * runs the first layout. Button clicks become events that carry the selected line, and each change
 * to lines or selection ends in UpdateButtonAvailability, which enables buttons from the selection
 * and LockedRows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GalraRo.Properties;
using GarneNix;

namespace GalraRo
{
    public partial class ConfigurableList : UserControl
    {
        /// <summary>
        /// Set only by Load. While it is false, property setters just record values, because the
        /// grid header and layout are built in Load from these fields.
        /// </summary>
        private bool m_bLoaded;

        /// <summary>
        /// These flags are the only source for button visibility and layout. ResizeInternal reads
        /// the flags, not the controls' Visible property, so a button's slot is reserved only when
        /// its flag is set.
        /// </summary>
        private bool m_bBtnAddVisible = true;
        private bool m_bBtnModifyVisible = true;
        private bool m_bBtnDeleteVisible = true;
        private bool m_bBtnCustom1Visible;
        private bool m_bBtnCustom2Visible;
        private bool m_bBtnUpDownVisible = true;
        /// <summary>
        /// When set, the Add or Delete button takes the narrow icon width of the arrow buttons
        /// instead of the full text width.
        /// </summary>
        private bool m_bBtnAddAsIcon;
        private bool m_bBtnDeleteAsIcon;
        private bool m_bIndiceColAsIcon;
        /// <summary>
        /// Selects the small size set and the small template font in ResizeInternal. The default is
        /// large buttons.
        /// </summary>
        private bool m_bUseSmallButtons;

        private ImageList m_oImageList;

        private string m_sHeader = "Header";
        private bool m_bHeaderVisible = true;
        private string m_sIndiceHeader = "#";
        private bool m_bIndiceColVisible = true;
        /// <summary>
        /// Placeholder only: Load replaces it with the grid's line height for its font, and every
        /// later AddLine uses that value.
        /// </summary>
        private int m_nLineHeight = 23;
        private int m_nLockedRows;
        private int m_nIndiceColWidth = 50;
        /// <summary>
        /// Rewritten on every ResizeInternal as the grid width minus the numbering column, and
        /// never below 1.
        /// </summary>
        private int m_nColWidth = 100; // Initial expected value

        /// <summary>
        /// These four sizes are overwritten in Load from the hidden template buttons in the
        /// designer, so the designer is where button sizes are really set. They only matter if a
        /// resize happens before Load.
        /// </summary>
        private Size m_oLargeButtonSize = new Size(90, 38);
        private Size m_oLargeIconButtonSize = new Size(44, 38);

        private Size m_oSmallButtonSize = new Size(76, 32);
        private Size m_oSmallIconButtonSize = new Size(36, 32);

        /// <summary>
        /// Gap in pixels between the grid's right edge and the button column.
        /// </summary>
        private int m_nBtnHorizontalPadding = 16;
        private int m_nBtnVerticalPadding = 2;
        /// <summary>
        /// Extra vertical gap between the last action button and the up arrow. It is added only
        /// when at least one action button was placed above the arrows.
        /// </summary>
        private int m_nBtnArrowsExtraPadding = 10;

        private bool m_bAutoAdjustLastColWidth = true;

        private bool m_bDoubleClickEditable;
        private bool m_bComboBoxMode;
        /// <summary>
        /// Items copied into each new line's drop list by FillComboList. Changing it later does not
        /// touch lines that already exist.
        /// </summary>
        private List<string> m_oComboList = new List<string>();

        /// <summary>
        /// Each event below is raised through its protected On method. Subclasses can override that
        /// method to intercept the event, and raising it with no subscribers does nothing.
        /// </summary>
        public event SimpleEventHandler ButtonAdd;
        protected virtual void OnButtonAdd(SimpleEventArgs e)
        {
            ButtonAdd?.Invoke(this, e);
        }

        public event SimpleEventHandler ButtonModify;
        protected virtual void OnButtonModify(SimpleEventArgs e)
        {
            ButtonModify?.Invoke(this, e);
        }

        public event SimpleEventHandler ButtonDelete;
        protected virtual void OnButtonDelete(SimpleEventArgs e)
        {
            ButtonDelete?.Invoke(this, e);
        }

        public event SimpleEventHandler ButtonCustom1;
        protected virtual void OnButtonCustom1(SimpleEventArgs e)
        {
            ButtonCustom1?.Invoke(this, e);
        }

        public event SimpleEventHandler ButtonCustom2;
        protected virtual void OnButtonCustom2(SimpleEventArgs e)
        {
            ButtonCustom2?.Invoke(this, e);
        }

        public event SimpleEventHandler ButtonUp;
        protected virtual void OnButtonUp(SimpleEventArgs e)
        {
            ButtonUp?.Invoke(this, e);
        }

        public event SimpleEventHandler ButtonDown;
        protected virtual void OnButtonDown(SimpleEventArgs e)
        {
            ButtonDown?.Invoke(this, e);
        }

        /// <summary>
        /// Re-raised from the grid after the button states have been refreshed, so handlers see
        /// up-to-date Enabled values.
        /// </summary>
        public event SimpleEventHandler LineSelected;
        protected virtual void OnLineSelected(SimpleEventArgs e)
        {
            LineSelected?.Invoke(this, e);
        }

        /// <summary>
        /// Only builds the child controls. All configuration that depends on property values waits
        /// for Load, when values set in the designer or by code are already in the fields.
        /// </summary>
        public ConfigurableList()
        {
            m_oComboList.Clear();
            InitializeComponent();
        }

        private void ConfigurableList_Load(object sender, EventArgs e)
        {
            // Set first so that any setter called from later steps or handlers refreshes
            // immediately.
            m_bLoaded = true;

            // Configure...
            Grid1.AutoAdjustLastColWidth = m_bAutoAdjustLastColWidth;
            // The line height comes from the grid's font, so header and lines share one height.
            m_nLineHeight = Grid1.GetMatchingFontLineHeight();

            BtnAdd.Visible = m_bBtnAddVisible;
            BtnModify.Visible = m_bBtnModifyVisible;
            BtnDelete.Visible = m_bBtnDeleteVisible;
            BtnCustom1.Visible = m_bBtnCustom1Visible;
            BtnCustom2.Visible = m_bBtnCustom2Visible;
            BtnUp.Visible = m_bBtnUpDownVisible;
            BtnDown.Visible = m_bBtnUpDownVisible;

            // The four template buttons exist only to carry sizes and fonts from the designer.
            // They are measured here and then hidden so they never show or take clicks.
            m_oLargeButtonSize = BtnLarge1.Size;
            m_oLargeIconButtonSize = BtnLarge2.Size;
            m_oSmallButtonSize = BtnSmall1.Size;
            m_oSmallIconButtonSize = BtnSmall2.Size;

            BtnLarge1.Visible = false; BtnLarge2.Visible = false;
            BtnSmall1.Visible = false; BtnSmall2.Visible = false;

            // Prepare grid...
            Grid1.EnableLineClickSelection(true);
            Grid1.SetColSpacing(1);
            Grid1.SetRowSpacing(1);

            // Order matters. The header must exist before ResizeInternal sets its main column
            // width, and the button states depend on the current (empty) line count.
            CreateHeader();
            ResizeInternal();
            UpdateButtonAvailability();
        }

        /// <summary>
        /// Rebuilds the header from scratch. The numbering column comes first when visible, so the
        /// main column's header index is 1 in that case and 0 otherwise. ResizeInternal relies on
        /// that index.
        /// </summary>
        private void CreateHeader()
        {
            Grid1.ClearHeaderLine();
            if (m_bIndiceColVisible)
            {
                Grid1.AddHeaderCell(m_nIndiceColWidth, GV.LEFT, m_sIndiceHeader);
            }
            Grid1.AddHeaderCell(m_nColWidth, GV.LEFT, m_sHeader);

            Grid1.ShowHeaderLine(m_bHeaderVisible, m_nLineHeight);
        }

        /// <summary>
        /// The header and column visibility setters below all rebuild the header once the control
        /// is loaded. Before that, Load builds it once from the stored values.
        /// </summary>
        public string Header
        {
            get { return m_sHeader; }
            set
            {
                m_sHeader = value;
                if (m_bLoaded)
                {
                    CreateHeader();
                }
            }
        }

        public string IndiceHeader
        {
            get { return m_sIndiceHeader; }
            set
            {
                m_sIndiceHeader = value;
                if (m_bLoaded)
                {
                    CreateHeader();
                }
            }
        }

        public bool HeaderVisible
        {
            get { return m_bHeaderVisible; }
            set
            {
                m_bHeaderVisible = value;
                if (m_bLoaded)
                {
                    CreateHeader();
                }
            }
        }

        public bool IndiceColVisible
        {
            get { return m_bIndiceColVisible; }
            set
            {
                m_bIndiceColVisible = value;
                if (m_bLoaded)
                {
                    CreateHeader();
                }
            }
        }

        /// <summary>
        /// Stored for AddLine, which reads it when choosing an image or a number cell for new
        /// lines. Lines already added keep their cell type.
        /// </summary>
        public bool IndiceColAsIcon
        {
            get { return m_bIndiceColAsIcon; }
            set
            {
                m_bIndiceColAsIcon = value;
                if (m_bLoaded)
                {
                    CreateHeader();
                }
            }
        }

        /// <summary>
        /// The padding setters re-run the full layout once loaded, because both values feed into
        /// button positions and grid width.
        /// </summary>
        public int BtnHorizontalPadding
        {
            get { return m_nBtnHorizontalPadding; }
            set
            {
                m_nBtnHorizontalPadding = value;
                if (m_bLoaded)
                {
                    ResizeInternal();
                }
            }
        }

        public int BtnVerticalPadding
        {
            get { return m_nBtnVerticalPadding; }
            set
            {
                m_nBtnVerticalPadding = value;
                if (m_bLoaded)
                {
                    ResizeInternal();
                }
            }
        }

        private void ConfigurableList_Resize(object sender, EventArgs e)
        {
            ResizeInternal();
        }

        /// <summary>
        /// Lays out buttons and grid from the current Width and Height. Buttons are stacked
        /// top-down at one shared X, and the grid fills the space to their left. Example with a
        /// 541x358 control, large 90x38 buttons, 44x38 arrows, Add, Modify and Delete visible, and
        /// the numbering column shown: nX = 541 - 90 = 451. Add, Modify and Delete land at Y 0, 40
        /// and 80, and the arrows at 130 and 170. The grid is 435 wide and the main column is 385.
        /// </summary>
        private void ResizeInternal()
        {
            // Size selection for the buttons
            Size oBigBtnSize = m_oLargeButtonSize;
            Size oBigBtnSizeAlt = m_oLargeIconButtonSize;
            // Font settings are taken from the template button of the chosen size set, so all real
            // buttons share one font and change together when UseSmallButtons flips.
            bool bUseCustom = BtnLarge1.FontUseCustom;
            Font oFont = BtnLarge1.TextFont;

            if (m_bUseSmallButtons)
            {
                oBigBtnSize = m_oSmallButtonSize;
                oBigBtnSizeAlt = m_oSmallIconButtonSize;
                bUseCustom = BtnSmall1.FontUseCustom;
                oFont = BtnSmall1.TextFont;
            }

            BtnAdd.TextFont = oFont;
            BtnModify.TextFont = oFont;
            BtnDelete.TextFont = oFont;
            BtnCustom1.TextFont = oFont;
            BtnCustom2.TextFont = oFont;
            BtnUp.TextFont = oFont;
            BtnDown.TextFont = oFont;

            BtnAdd.FontUseCustom = bUseCustom;
            BtnModify.FontUseCustom = bUseCustom;
            BtnDelete.FontUseCustom = bUseCustom;
            BtnCustom1.FontUseCustom = bUseCustom;
            BtnCustom2.FontUseCustom = bUseCustom;
            BtnUp.FontUseCustom = bUseCustom;
            BtnDown.FontUseCustom = bUseCustom;

            BtnAdd.Size = oBigBtnSize;
            BtnModify.Size = oBigBtnSize;
            BtnDelete.Size = oBigBtnSize;
            BtnCustom1.Size = oBigBtnSize;
            BtnCustom2.Size = oBigBtnSize;
            // The arrows always use the narrow icon size. The other buttons use the text size
            // until the icon flags below narrow them.
            BtnUp.Size = oBigBtnSizeAlt;
            BtnDown.Size = oBigBtnSizeAlt;

            // Size adjust for custom settings
            if (m_bBtnAddAsIcon)
                BtnAdd.Width = BtnUp.Width;
            else
                BtnAdd.Width = BtnCustom2.Width;

            if (m_bBtnDeleteAsIcon)
                BtnDelete.Width = BtnUp.Width;
            else
                BtnDelete.Width = BtnCustom2.Width;

            // Calculate buttons X position
            int nX = Width - BtnAdd.Width;

            if (BtnDelete.Width > BtnAdd.Width)
                nX = Width - BtnDelete.Width;

            if ((m_bBtnModifyVisible || m_bBtnCustom1Visible || m_bBtnCustom2Visible)
                && BtnModify.Width > Width - nX)
                nX = Width - BtnModify.Width;

            // Position buttons
            int nY = 0;
            // Add's height is the step for every button, arrows included, so each slot is that
            // height plus the vertical padding. This holds because each size set in the designer
            // uses one height for text and icon buttons.
            int nIncremental = BtnAdd.Height;

            if (m_bBtnAddVisible)
            {
                BtnAdd.Location = new Point(nX, nY);
                nY += nIncremental + m_nBtnVerticalPadding;
            }

            if (m_bBtnModifyVisible)
            {
                BtnModify.Location = new Point(nX, nY);
                nY += nIncremental + m_nBtnVerticalPadding;
            }

            if (m_bBtnDeleteVisible)
            {
                BtnDelete.Location = new Point(nX, nY);
                nY += nIncremental + m_nBtnVerticalPadding;
            }

            if (m_bBtnCustom1Visible)
            {
                BtnCustom1.Location = new Point(nX, nY);
                nY += nIncremental + m_nBtnVerticalPadding;
            }

            if (m_bBtnCustom2Visible)
            {
                BtnCustom2.Location = new Point(nX, nY);
                nY += nIncremental + m_nBtnVerticalPadding;
            }

            if (nY != 0)
                nY += m_nBtnArrowsExtraPadding;

            if (m_bBtnUpDownVisible)
            {
                BtnUp.Location = new Point(nX, nY);
                nY += nIncremental + m_nBtnVerticalPadding;

                BtnDown.Location = new Point(nX, nY);
                nY += nIncremental + m_nBtnVerticalPadding;
            }

            // nY stays 0 only if no button was placed. In that case the grid takes the full width
            // and the horizontal padding is not applied.
            bool bAllButtonsHidden = (nY == 0);

            // Resize grid
            int nGridWidth = nX - m_nBtnHorizontalPadding;

            if (bAllButtonsHidden)
                nGridWidth = Width;

            // Both widths are clamped to 1 so that a very narrow control never sends zero or
            // negative sizes to the grid.
            if (nGridWidth < 1)
                nGridWidth = 1;

            // Calulate grid column width
            m_nColWidth = nGridWidth;

            if (m_bIndiceColVisible)
                m_nColWidth -= m_nIndiceColWidth;

            if (m_nColWidth < 1)
                m_nColWidth = 1;

            Grid1.Size = new Size(nGridWidth, Height);
            // The main column is index 1 when the numbering column is shown. Its header and the
            // cell on every existing line are resized, while the numbering column keeps its fixed
            // width.
            Grid1.SetHeaderWidth(m_bIndiceColVisible ? 1 : 0, m_nColWidth);

            int nLines = Grid1.GetLineCount();

            for (int i = 0; i < nLines; i++)
            {
                Grid1.SetWidth(i, m_bIndiceColVisible ? 1 : 0, m_nColWidth);
            }
        }

        /// <summary>
        /// Add does not depend on a selection, so it always raises its event with zeros.
        /// </summary>
        private void BtnAdd_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
        {
            SimpleEventArgs eArgsSend = new SimpleEventArgs(0, 0);
            OnButtonAdd(eArgsSend);
        }

        /// <summary>
        /// Modify, Delete and both custom buttons do nothing without a selection. When one is
        /// selected, they pass its 0-based index as the first value of the event arguments.
        /// </summary>
        private void BtnModify_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
        {
            int nIndex = Grid1.GetSelectedLine();
            if (nIndex <= -1) return;
            SimpleEventArgs eArgsSend = new SimpleEventArgs(nIndex, 0);
            OnButtonModify(eArgsSend);
        }

        private void BtnDelete_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
        {
            int nIndex = Grid1.GetSelectedLine();
            if (nIndex <= -1) return;
            SimpleEventArgs eArgsSend = new SimpleEventArgs(nIndex, 0);
            OnButtonDelete(eArgsSend);
        }

        private void BtnCustom1_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
        {
            int nIndex = Grid1.GetSelectedLine();
            if (nIndex <= -1) return;
            SimpleEventArgs eArgsSend = new SimpleEventArgs(nIndex, 0);
            OnButtonCustom1(eArgsSend);
        }

        private void BtnCustom2_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
        {
            int nIndex = Grid1.GetSelectedLine();
            if (nIndex <= -1) return;
            SimpleEventArgs eArgsSend = new SimpleEventArgs(nIndex, 0);
            OnButtonCustom2(eArgsSend);
        }

        private void BtnUp_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
        {
            int nIndex = Grid1.GetSelectedLine();
            if (nIndex <= 0) return;

            int nToIndex = nIndex - 1;

            SimpleEventArgs eArgsSend = new SimpleEventArgs(nIndex, nToIndex);
            OnButtonUp(eArgsSend);
        }

        private void BtnDown_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
        {
            int nLines = Grid1.GetLineCount();
            int nIndex = Grid1.GetSelectedLine();
            // The last line cannot move down. Example: with 4 lines, index 3 returns early and
            // index 2 raises ButtonDown with 2 and 3.
            if (nIndex >= (nLines - 1)) return;

            int nToIndex = nIndex + 1;

            SimpleEventArgs eArgsSend = new SimpleEventArgs(nIndex, nToIndex);
            OnButtonDown(eArgsSend);
        }

        public int GetSelectedIndex()
        {
            return Grid1.GetSelectedLine();
        }

        /// <summary>
        /// Refreshes the button states after clearing, so buttons that need a selection become
        /// disabled.
        /// </summary>
        public void Clear()
        {
            Grid1.Clear();
            UpdateButtonAvailability();
        }

        public void AddLine(String sText)
        {
            AddLine(sText, -1, -1);
        }

        /// <summary>
        /// Appends one line at the end and builds its cells left to right. nCol tracks the cell
        /// index, so the main text goes into cell 1 when the numbering column is shown and cell 0
        /// when it is not.
        /// </summary>
        public void AddLine(String sText, int nImgIndex, int nImgHighlightedIndex)
        {
            Grid1.AddLine(m_nLineHeight, false);

            int nLineCount = Grid1.GetLineCount();
            int nLine = nLineCount - 1;
            int nCol = 0;

            // Prepare indice column
            if (m_bIndiceColVisible)
            {
                // In icon mode the cell shows images from ImageList. An index of -1, an
                // out-of-range index or a missing ImageList leaves that image unset without error,
                // which is how the one-argument overload adds a line with no icon.
                if (m_bIndiceColAsIcon)
                {
                    Grid1.AddCell(nLine, GV.IMAGE, m_nIndiceColWidth, GV.CENTER, false);
                    if (m_oImageList != null)
                    {
                        if (nImgIndex >= 0 && nImgIndex < m_oImageList.Images.Count)
                        {
                            Grid1.SetImage(nLine, nCol, m_oImageList.Images[nImgIndex]);
                        }

                        if (nImgHighlightedIndex >= 0 && nImgHighlightedIndex < m_oImageList.Images.Count)
                        {
                            Grid1.SetImageHighlighted(nLine, nCol, m_oImageList.Images[nImgHighlightedIndex]);
                        }
                    }
                }
                else
                {
                    Grid1.AddCell(nLine, GV.LABEL, m_nIndiceColWidth, GV.LEFT, false);
                    // The number shown is 1-based: the first line displays "1".
                    Grid1.SetText(nLine, nCol, (nLine + 1).ToString());
                }
                nCol++;
            }

            // Prepare main text column
            if (m_bDoubleClickEditable && nLine >= m_nLockedRows)
            {
                if (m_bComboBoxMode == true)
                {
                    Grid1.AddCell(nLine, GV.DROP_LIST, m_nColWidth, GV.LEFT, true); // Alt editing, combo
                }
                else
                {
                    Grid1.AddCell(nLine, GV.TEXT, m_nColWidth, GV.LEFT, true); // Alt editing, text
                }
            }
            else
            {
                Grid1.AddCell(nLine, GV.LABEL, m_nColWidth, GV.LEFT, false); // Read-only text
            }

            // Called for every new line, not only in drop-list mode, so the line receives a copy
            // of the combo items as they are at this moment. Items must therefore be added with
            // ComboListAdd before the lines that need them.
            FillComboList(nLine);

            Grid1.SetText(nLine, nCol, sText);

            // Show line...
            Grid1.ShowLine(nLine, true);
            UpdateButtonAvailability();
        }

        /// <summary>
        /// Like AddLine, but the main cell is given a selected item index instead of text, for
        /// drop-list lines. Here the numbering column is always a number label, and the choice of
        /// an editable cell does not look at LockedRows.
        /// </summary>
        public void AddLineValue(int nValue)
        {
            Grid1.AddLine(m_nLineHeight, false);

            int nLineCount = Grid1.GetLineCount();
            int nLine = nLineCount - 1;
            int nCol = 0;

            // Prepare indice column
            if (m_bIndiceColVisible)
            {
                Grid1.AddCell(nLine, GV.LABEL, m_nIndiceColWidth, GV.LEFT, false);
                Grid1.SetText(nLine, nCol, (nLine + 1).ToString());
                nCol++;
            }

            // Prepare main text column
            if (m_bDoubleClickEditable)
            {
                if (m_bComboBoxMode == true)
                {
                    Grid1.AddCell(nLine, GV.DROP_LIST, m_nColWidth, GV.LEFT, true); // Alt editing, combo
                }
                else
                {
                    Grid1.AddCell(nLine, GV.TEXT, m_nColWidth, GV.LEFT, true); // Alt editing, text
                }
            }
            else
            {
                Grid1.AddCell(nLine, GV.LABEL, m_nColWidth, GV.LEFT, false); // Read-only text
            }

            FillComboList(nLine);

            Grid1.SetSelectedIndex(nLine, nCol, nValue);

            // Show line...
            Grid1.ShowLine(nLine, true);
            UpdateButtonAvailability();
        }

        /// <summary>
        /// GetLine and the accessors below take 0-based line indices and move to cell 1 when the
        /// numbering column is shown, matching the layout built by AddLine.
        /// </summary>
        public string GetLine(int nLineNo)
        {
            int nCol = 0;
            if (m_bIndiceColVisible) nCol++;
            return Grid1.GetText(nLineNo, nCol);
        }

        public int GetLineValue(int nLineNo)
        {
            int nCol = 0;
            if (m_bIndiceColVisible) nCol++;
            return Grid1.GetSelectedIndex(nLineNo, nCol);
        }

        public void ModifyLine(int nLineNo, string sText)
        {
            int nCol = 0;
            if (m_bIndiceColVisible) nCol++;
            Grid1.SetText(nLineNo, nCol, sText);
            UpdateButtonAvailability();
        }

        public void ModifyLineValue(int nLineNo, int nValue)
        {
            int nCol = 0;
            if (m_bIndiceColVisible) nCol++;
            Grid1.SetSelectedIndex(nLineNo, nCol, nValue);
            UpdateButtonAvailability();
        }

        public void DeleteLine(int nLineNo)
        {
            Grid1.DeleteLine(nLineNo, true);
            Renumber();
            UpdateButtonAvailability();
        }

        public int GetLineCount()
        {
            return Grid1.GetLineCount();
        }

        /// <summary>
        /// Rewrites cell 0 of every line with its 1-based position. It returns at once when the
        /// numbering column is hidden.
        /// </summary>
        private void Renumber()
        {
            if (!m_bIndiceColVisible) return;

            int nCol = 0;

            int nCount = Grid1.GetLineCount();
            for (int i = 0; i < nCount; i++)
            {
                Grid1.SetText(i, nCol, (i + 1).ToString());
            }
        }

        /// <summary>
        /// The numbers travel with the swapped lines, so they are recomputed afterwards to keep the
        /// numbering in order.
        /// </summary>
        public void SwapLines(int nLine1, int nLine2)
        {
            Grid1.SwapLines(nLine1, nLine2);
            Renumber();
            UpdateButtonAvailability();
        }

        /// <summary>
        /// Derives each button's Enabled state from the selected line, where -1 means none, and
        /// LockedRows. Example with LockedRows 2 and 5 lines: selecting 2 enables Modify, Delete
        /// and Down but not Up, so an unlocked line cannot move into the locked range. Selecting 1
        /// leaves only Add and the two custom buttons enabled.
        /// </summary>
        private void UpdateButtonAvailability()
        {
            int nSelected = Grid1.GetSelectedLine();
            int nCount = Grid1.GetLineCount();

            BtnAdd.Enabled = true;
            BtnModify.Enabled = (nSelected > -1) && (nSelected >= m_nLockedRows);
            BtnDelete.Enabled = (nSelected > -1) && (nSelected >= m_nLockedRows);
            // The custom buttons need only a selection and ignore LockedRows.
            BtnCustom1.Enabled = nSelected > -1;
            BtnCustom2.Enabled = nSelected > -1;
            BtnUp.Enabled = (nSelected > 0) && (nSelected > m_nLockedRows);
            BtnDown.Enabled = nSelected > -1 && nSelected < (nCount - 1)
                && (nSelected >= m_nLockedRows);
        }

        private void Grid1_LineSelected(object sender, SimpleEventArgs e)
        {
            UpdateButtonAvailability();
            OnLineSelected(e);
        }

        /// <summary>
        /// The line is selected before editing so the button states match the line being edited.
        /// Editing targets the main text column.
        /// </summary>
        public void EnterEditable(int nLine)
        {
            Grid1.SelectLine(nLine);
            UpdateButtonAvailability();
            Grid1.EnterEditable(nLine, m_bIndiceColVisible ? 1 : 0);
        }

        /// <summary>
        /// Selecting from code does not go through Grid1_LineSelected here, so the button states
        /// are refreshed directly.
        /// </summary>
        public void SelectLine(int nLine)
        {
            Grid1.SelectLine(nLine);
            UpdateButtonAvailability();
        }

        /// <summary>
        /// Passed straight to the grid, with no dependence on Load.
        /// </summary>
        public bool AutoHideScrollbar
        {
            get { return Grid1.AutoHideScrollbar; }
            set
            {
                Grid1.AutoHideScrollbar = value;
            }
        }

        /// <summary>
        /// Stored for Load and applied to the grid right away only after loading.
        /// </summary>
        public bool AutoAdjustLastColWidth
        {
            get { return m_bAutoAdjustLastColWidth; }
            set
            {
                m_bAutoAdjustLastColWidth = value;
                if (m_bLoaded)
                {
                    Grid1.AutoAdjustLastColWidth = value;
                }
            }
        }

        public bool BtnAddVisible
        {
            get { return m_bBtnAddVisible; }
            set
            {
                m_bBtnAddVisible = value;
                // The button's Visible property and the layout are updated together, because
                // ResizeInternal reads the flag to decide whether to reserve a slot.
                if (m_bLoaded)
                {
                    BtnAdd.Visible = m_bBtnAddVisible;
                    ResizeInternal();
                }
            }
        }

        public bool BtnModifyVisible
        {
            get { return m_bBtnModifyVisible; }
            set
            {
                m_bBtnModifyVisible = value;
                if (m_bLoaded)
                {
                    BtnModify.Visible = m_bBtnModifyVisible;
                    ResizeInternal();
                }
            }
        }

        public bool BtnDeleteVisible
        {
            get { return m_bBtnDeleteVisible; }
            set
            {
                m_bBtnDeleteVisible = value;
                if (m_bLoaded)
                {
                    BtnDelete.Visible = m_bBtnDeleteVisible;
                    ResizeInternal();
                }
            }
        }

        public bool BtnCustom1Visible
        {
            get { return m_bBtnCustom1Visible; }
            set
            {
                m_bBtnCustom1Visible = value;
                if (m_bLoaded)
                {
                    BtnCustom1.Visible = m_bBtnCustom1Visible;
                    ResizeInternal();
                }
            }
        }

        public bool BtnCustom2Visible
        {
            get { return m_bBtnCustom2Visible; }
            set
            {
                m_bBtnCustom2Visible = value;
                if (m_bLoaded)
                {
                    BtnCustom2.Visible = m_bBtnCustom2Visible;
                    ResizeInternal();
                }
            }
        }

        /// <summary>
        /// One flag drives both arrows, so they are always shown or hidden as a pair.
        /// </summary>
        public bool BtnUpDownVisible
        {
            get { return m_bBtnUpDownVisible; }
            set
            {
                m_bBtnUpDownVisible = value;
                if (m_bLoaded)
                {
                    BtnUp.Visible = m_bBtnUpDownVisible;
                    BtnDown.Visible = m_bBtnUpDownVisible;
                    ResizeInternal();
                }
            }
        }

        public bool BtnAddAsIcon
        {
            get { return m_bBtnAddAsIcon; }
            set
            {
                m_bBtnAddAsIcon = value;
                // The icon is set or cleared at once, even before Load, while the narrower width
                // only takes effect when ResizeInternal runs.
                if (m_bBtnAddAsIcon)
                {
                    BtnAdd.Icon = Resources.ListAdd;
                    BtnAdd.IconDisabled = Resources.ListAddDisabled;
                }
                else
                {
                    BtnAdd.Icon = null;
                    BtnAdd.IconDisabled = null;
                }
                if (m_bLoaded)
                {
                    ResizeInternal();
                }
            }
        }

        public bool BtnDeleteAsIcon
        {
            get { return m_bBtnDeleteAsIcon; }
            set
            {
                m_bBtnDeleteAsIcon = value;
                if (m_bBtnDeleteAsIcon)
                {
                    BtnDelete.Icon = Resources.ListDelete;
                    BtnDelete.IconDisabled = Resources.ListDeleteDisabled;
                }
                else
                {
                    BtnDelete.Icon = null;
                    BtnDelete.IconDisabled = null;
                }
                if (m_bLoaded)
                {
                    ResizeInternal();
                }
            }
        }

        /// <summary>
        /// Switches both the button sizes and the font template, so the whole button column is
        /// relaid out.
        /// </summary>
        public bool UseSmallButtons
        {
            get { return m_bUseSmallButtons; }
            set
            {
                m_bUseSmallButtons = value;
                if (m_bLoaded)
                {
                    ResizeInternal();
                }
            }
        }

        /// <summary>
        /// The text properties write through to the buttons and take effect at once, without a new
        /// layout. A longer text does not widen the button.
        /// </summary>
        public string TextBtnAdd
        {
            get { return BtnAdd.Text; }
            set
            {
                BtnAdd.Text = value;
            }
        }

        public string TextBtnModify
        {
            get { return BtnModify.Text; }
            set
            {
                BtnModify.Text = value;
            }
        }

        public string TextBtnDelete
        {
            get { return BtnDelete.Text; }
            set
            {
                BtnDelete.Text = value;
            }
        }

        public string TextBtnCustom1
        {
            get { return BtnCustom1.Text; }
            set
            {
                BtnCustom1.Text = value;
            }
        }

        public string TextBtnCustom2
        {
            get { return BtnCustom2.Text; }
            set
            {
                BtnCustom2.Text = value;
            }
        }

        /// <summary>
        /// The tag properties store a string in the button's Tag and read it back with ToString.
        /// </summary>
        public string TagBtnAdd
        {
            get { return BtnAdd.Tag.ToString(); }
            set { BtnAdd.Tag = value; }
        }

        public string TagBtnModify
        {
            get { return BtnModify.Tag.ToString(); }
            set { BtnModify.Tag = value; }
        }

        public string TagBtnDelete
        {
            get { return BtnDelete.Tag.ToString(); }
            set { BtnDelete.Tag = value; }
        }

        public string TagBtnCustom1
        {
            get { return BtnCustom1.Tag.ToString(); }
            set { BtnCustom1.Tag = value; }
        }

        public string TagBtnCustom2
        {
            get { return BtnCustom2.Tag.ToString(); }
            set { BtnCustom2.Tag = value; }
        }

        /// <summary>
        /// DoubleClickEditable and ComboBoxMode are read only when a line is added, so they decide
        /// the cell type for later lines and leave existing lines unchanged.
        /// </summary>
        public bool DoubleClickEditable
        {
            get { return m_bDoubleClickEditable; }
            set { m_bDoubleClickEditable = value; }
        }

        public bool ComboBoxMode
        {
            get { return m_bComboBoxMode; }
            set { m_bComboBoxMode = value; }
        }

        public void ComboListClear()
        {
            m_oComboList.Clear();
        }

        public void ComboListAdd(string sText)
        {
            m_oComboList.Add(sText);
        }

        /// <summary>
        /// Replaces the drop list of the line's main cell with the current combo items, keeping
        /// their order.
        /// </summary>
        private void FillComboList(int nLineNo)
        {
            Grid1.ListClear(nLineNo, m_bIndiceColVisible ? 1 : 0);

            int nCount = m_oComboList.Count;
            for (int i = 0; i < nCount; i++)
            {
                Grid1.ListAdd(nLineNo, m_bIndiceColVisible ? 1 : 0, m_oComboList[i]);
            }
        }

        public Font GridFont
        {
            get { return Grid1.GridFont; }
            set { Grid1.GridFont = value; }
        }

        /// <summary>
        /// Read by CreateHeader, ResizeInternal and AddLine. Changing it takes effect only on the
        /// next header rebuild, layout or new line.
        /// </summary>
        public int IndiceColWidth
        {
            get { return m_nIndiceColWidth; }
            set { m_nIndiceColWidth = value; }
        }

        /// <summary>
        /// Read only by AddLine in icon mode. The images that lines already hold are not updated
        /// when this changes.
        /// </summary>
        public ImageList ImageList
        {
            get { return m_oImageList; }
            set { m_oImageList = value; }
        }

        /// <summary>
        /// Read by AddLine and UpdateButtonAvailability. A new value affects lines added afterwards
        /// and the next button-state refresh, not the cells that already exist.
        /// </summary>
        public int LockedRows
        {
            get
            {
                return m_nLockedRows;
            }
            set
            {
                m_nLockedRows = value;
            }
        }
    }
}
