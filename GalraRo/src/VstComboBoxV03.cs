/*
 * Draws a custom combo box by hand: a dark text box with a sunken border and a drop button whose
 * sprite changes with hover and press. Items live in m_oList as VstComboBoxItem entries. A press
 * and release inside the control opens the drop-down. OpenDropDown copies the items into a
 * VstListBoxV01, which is created on first use, sizes it, and shows it inside a PoperContainer
 * popup. Picks made in the list come back through m_oListBox_SelectedIndexChanged, which either
 * copies check states or stores the new index, closes the popup and raises SelectedIndexChanged.
 * Arrow keys step the selection directly. Most property setters repaint only after the Load event
 * has set m_bLoaded.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

#endregion

namespace GalraRo
{
    [System.ComponentModel.Designer(typeof(VstComboBoxV03.UserControlDesigner))]
    [System.ComponentModel.DefaultEvent("SelectedIndexChanged")]
    public partial class VstComboBoxV03 : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Set by Enter and Leave; together with m_bDropped it decides whether the inner highlight
        /// rectangle is painted.
        /// </summary>
        private bool m_bFocused = false;
        /// <summary>
        /// True while the popup is shown, so the focus highlight is hidden during a drop.
        /// </summary>
        private bool m_bDropped = false;
        /// <summary>
        /// Marks a press accepted by CanDropDownNow; PerformMouseUp opens the drop-down only when
        /// this is set.
        /// </summary>
        private bool m_bMouseDown = false;
        /// <summary>
        /// Picks the drop-button sprite: 0 idle, 1 hover, 2 pressed; any other value falls through
        /// to the fourth image.
        /// </summary>
        private int m_nImageIdx = 0;

        /// <summary>
        /// Both are created on the first OpenDropDown and reused for every later drop.
        /// </summary>
        private VstListBoxV01 m_oListBox = null;
        private PoperContainer m_poperContainer = null;
        /// <summary>
        /// Stays null until the first AddString, so every reader checks for null before use.
        /// </summary>
        private List<VstComboBoxItem> m_oList = null;
        /// <summary>
        /// Border1 draws the top and left edges; Border2 draws the light line one pixel above the
        /// bottom edge.
        /// </summary>
        private System.Drawing.Pen m_oPenBorder1 = new System.Drawing.Pen(System.Drawing.Color.FromArgb(172, 168, 153));
        private System.Drawing.Pen m_oPenBorder2 = new System.Drawing.Pen(System.Drawing.Color.FromArgb(255, 255, 255));

        /// <summary>
        /// These defaults are replaced in the constructor by the sprite's real size.
        /// </summary>
        private int m_nDropWidth = 21;
        private int m_nDropHeight = 24;
        private Color m_oBoxColor = Color.FromArgb(60, 60, 60);

        private ImageList m_oImageList = null;

        /// <summary>
        /// -1 means nothing is selected; painting then shows an empty text.
        /// </summary>
        private int m_nSelectedIndex = -1;
        private int m_nMaxDropHeight = 250;

        private bool m_bCanShowHScrollbar = false;
        private bool m_bCheckBoxMode = false;
        private bool m_bLabelMode = false;
        private string m_sNoneString = "None";
        private string m_sAllString = "All";
        private bool m_bCheckBoxShowAll = false;
        private bool m_bCheckBoxModeRaiseEvent = false;
        private bool m_bAutoAdjustDropWidth = true;
        private bool m_bHighlighted = false;
        private Color m_oHighlightBackColor = SystemColors.Highlight;
        /// <summary>
        /// Set by the Load handler; until then Resize and most setters skip Refresh.
        /// </summary>
        private bool m_bLoaded = false;

        /// <summary>
        /// Raised from KeyDown when Enter is pressed, unless LabelMode is on.
        /// </summary>
        public event System.EventHandler EnterKey;
        protected virtual void OnEnterKey(System.EventArgs e)
        {
            if (null != EnterKey)
            {
                EnterKey(this, e);
            }
        }

        public event System.EventHandler EscKey;
        protected virtual void OnEscKey(System.EventArgs e)
        {
            if (null != EscKey)
            {
                EscKey(this, e);
            }
        }

        /// <summary>
        /// Raised by list picks, by arrow keys and, with CheckBoxModeRaiseEvent, by check toggles;
        /// nParam1 carries the index.
        /// </summary>
        public event GarneNix.SimpleEventHandler SelectedIndexChanged;
        protected virtual void OnSelectedIndexChanged(GarneNix.SimpleEventArgs e)
        {
            if (null != SelectedIndexChanged)
            {
                SelectedIndexChanged(this, e);
            }
        }

        #region Control Designer

        /// <summary>
        /// Lets the forms designer align this control's text baseline with neighbouring controls.
        /// </summary>
        internal class UserControlDesigner : System.Windows.Forms.Design.ControlDesigner
        {
            public override bool ParticipatesWithSnapLines
            {
                get { return true; }
            }

            public override System.Collections.IList SnapLines
            {
                get
                {
                    // Copy the base SnapLines and add a custom baseline SnapLine
                    List<System.Windows.Forms.Design.Behavior.SnapLine> snapLines = new List<System.Windows.Forms.Design.Behavior.SnapLine>();

                    // The base lines are copied into a new list so the standard edge lines are
                    // kept alongside the added baseline.
                    int nCount = base.SnapLines.Count;
                    for (int n = 0; n < nCount; n++)
                    {
                        System.Windows.Forms.Design.Behavior.SnapLine oSnapLine = (System.Windows.Forms.Design.Behavior.SnapLine)base.SnapLines[n];
                        snapLines.Add(oSnapLine);
                    }

                    // The baseline sits 17 pixels below the top of the control.
                    snapLines.Add(
                          new System.Windows.Forms.Design.Behavior.SnapLine(System.Windows.Forms.Design.Behavior.SnapLineType.Baseline, 17));
                    return snapLines;
                }
            }

        }

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        public VstComboBoxV03()
        {
            //This call is required by the Windows.Forms Designer.
            InitializeComponent();

            //Take the size of the drop button from the drop button image resource.
            m_nDropWidth = Properties.Resources.ComboBoxDropA.Width;
            // The drop button is drawn at exactly the sprite's width, so the text box ends where
            // the sprite begins.
            m_nDropHeight = Properties.Resources.ComboBoxDropA.Height;
        }

        void TestControl_Load(object sender, EventArgs e)
        {
            m_bLoaded = true;
        }
        /// <summary>
        /// Repaints on resize so the stretched drop button and the border follow the new size.
        /// </summary>
        void TestControl_Resize(object sender, EventArgs e)
        {
            if (m_bLoaded)
            {
                this.Refresh();
            }
        }

        /// <summary>
        /// Only the items are removed; m_nSelectedIndex is left as it was, and painting treats an
        /// out-of-range index as no selection.
        /// </summary>
        public void Clear()
        {
            if (null != m_oList)
            {
                m_oList.Clear();
            }
        }

        public void AddString(String sText)
        {
            AddString(sText, -1);
        }
        /// <summary>
        /// Creates the list on first use; an image index of -1 means the item has no image.
        /// </summary>
        public void AddString(String sText, int nImageIndex)
        {
            if (null == (m_oList))
            {
                m_oList = new List<VstComboBoxItem>();
            }

            VstComboBoxItem oItem = new VstComboBoxItem(sText, nImageIndex);
            m_oList.Add(oItem);
        }

        /// <summary>
        /// The key is kept with the item and read back by GetKeyString.
        /// </summary>
        public void AddString(String sText, String sKey)
        {
            // AddString always appends, so the new item is the last one and gets the key.
            AddString(sText, -1);
            m_oList[m_oList.Count - 1].Key = sKey;
        }

        public String GetKeyString(int nIndex)
        {
            // A missing list or out-of-range index yields an empty string rather than an
            // exception.
            if (null == m_oList || nIndex < 0 || nIndex >= m_oList.Count)
            {
                return "";
            }
            return m_oList[nIndex].Key;
        }

        /// <summary>
        /// Paints the box and the drop button. For example, with Width 274 and a 21-pixel button,
        /// the box spans x 0 to 252 and the button starts at x 253.
        /// </summary>
        protected override void OnPaintBackground(System.Windows.Forms.PaintEventArgs e)
        {
            // In label mode only the plain background is filled, so the text appears without a box
            // or button.
            if (m_bLabelMode)
            {
                System.Drawing.SolidBrush oBackBrush = new System.Drawing.SolidBrush(this.BackColor);
                e.Graphics.FillRectangle(oBackBrush, e.ClipRectangle);
            }
            else
            {
                Rectangle boxRectangle = new Rectangle(0, 0, Width - m_nDropWidth, Height);

                Rectangle dropRectangle = new Rectangle();
                dropRectangle.X = boxRectangle.Width;
                dropRectangle.Y = 0;
                dropRectangle.Width = m_nDropWidth;
                dropRectangle.Height = Height;

                Color borderColor = Color.Gray;
                Color oBoxColor = m_bHighlighted ? m_oHighlightBackColor : m_oBoxColor;

                // When focused and not dropped, an inset highlight is drawn. For a 253x24 box it
                // starts at (3,3) and measures 248x17.
                if (!m_bFocused || m_bDropped)
                {
                    e.Graphics.FillRectangle(new SolidBrush(oBoxColor), boxRectangle);
                }
                else
                {
                    e.Graphics.FillRectangle(new SolidBrush(oBoxColor), boxRectangle);

                    Rectangle selRect = boxRectangle;
                    selRect.X += 3;
                    selRect.Y += 3;
                    selRect.Width -= 5;
                    selRect.Height -= 7;

                    e.Graphics.FillRectangle(new SolidBrush(SystemColors.Highlight), selRect);
                }

                int left = boxRectangle.Left;
                int top = boxRectangle.Top;
                // Right and bottom are the last pixel inside the box, hence the -1.
                int right = left + boxRectangle.Width - 1;
                int bottom = top + boxRectangle.Height - 1;
                e.Graphics.DrawLine(m_oPenBorder1, new Point(left, top), new Point(right, top));
                e.Graphics.DrawLine(m_oPenBorder1, new Point(left, top), new Point(left, bottom));
                e.Graphics.DrawLine(m_oPenBorder2, new Point(left, bottom - 1), new Point(right, bottom - 1));
                // The bottom row is drawn in the control's BackColor, so the box blends into its
                // parent at the bottom edge.
                e.Graphics.DrawLine(new Pen(BackColor), new Point(left, bottom), new Point(right, bottom));

                PaintDropButton(e);
            }
        }

        /// <summary>
        /// Stretches the sprite vertically in three slices, then overlays the arrow. The top 3 rows
        /// are copied as is. Source rows 3 to 5 are stretched from y 3 to the bottom. The sprite's
        /// last 3 rows are then drawn over the bottom 3 pixels. Because the middle slice overruns
        /// into the bottom, the bottom slice must be drawn after it.
        /// </summary>
        private void PaintDropButton(System.Windows.Forms.PaintEventArgs e)
        {
            int dX = Width - m_nDropWidth;
            int dW = m_nDropWidth;
            int dH = m_nDropHeight;
            int dY = Height;

            System.Drawing.Image oSpriteMap;
            // Idle, hover and pressed each have their own image, selected by m_nImageIdx.
            if(m_nImageIdx == 0)
            {
                oSpriteMap = Properties.Resources.ComboBoxDropA.ToBitmap();
            }
            else if(m_nImageIdx == 1)
            {
                oSpriteMap = Properties.Resources.ComboBoxDropB.ToBitmap();
            }
            else if(m_nImageIdx == 2)
            {
                oSpriteMap = Properties.Resources.ComboBoxDropC.ToBitmap();
            }
            else
            {
                //for a future target if any..
                oSpriteMap = Properties.Resources.ComboBoxDropD.ToBitmap();
            }

            //top row
            Rectangle oSrcRect = new Rectangle(0, 0, dW, 3);
            Rectangle oDstRect = new Rectangle(dX, 0, dW, 3);
            e.Graphics.DrawImage(oSpriteMap, oDstRect, oSrcRect, System.Drawing.GraphicsUnit.Pixel);
            //middle part
            oSrcRect = new Rectangle(0, 3, dW, 3);
            oDstRect = new Rectangle(dX, 3, dW, dY - 3);
            e.Graphics.DrawImage(oSpriteMap, oDstRect, oSrcRect, System.Drawing.GraphicsUnit.Pixel);
            //bottom part
            oSrcRect = new Rectangle(0, dH - 3, dW, 3);
            oDstRect = new Rectangle(dX, dY - 3, dW, 3);
            e.Graphics.DrawImage(oSpriteMap, oDstRect, oSrcRect, System.Drawing.GraphicsUnit.Pixel);
            //drop arrow
            oSrcRect = new Rectangle(3, 6, 15, 12);
            // Centres the 12-pixel arrow vertically. With Height 30, nMidY is 9, so the arrow
            // covers y 9 to 20.
            int nMidY = dY / 2 - 6;
            oDstRect = new Rectangle(dX + 3, nMidY, 15, 12);
            e.Graphics.DrawImage(oSpriteMap, oDstRect, oSrcRect, System.Drawing.GraphicsUnit.Pixel);
        }

        /// <summary>
        /// Draws the box text inside a 3-pixel inset that stops short of the drop button.
        /// </summary>
        private void TestControl_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Rectangle oRect = new Rectangle(3, 3, Width - m_nDropWidth - 6, Height - 6);
            String sText = "";
            int nImageIndex = -1;

            if (null != m_oList)
            {
                if (m_nSelectedIndex >= 0 && m_nSelectedIndex < m_oList.Count)
                {
                    sText = m_oList[m_nSelectedIndex].Text;
                    nImageIndex = m_oList[m_nSelectedIndex].ImageIndex;
                }
                // The image index is reset to -1 when there is no image list or it has no such
                // image, so ImageList.Draw below is only called with a valid index.
                if (nImageIndex != -1)
                {
                    if (null == m_oImageList)
                    {
                        nImageIndex = -1;
                    }
                    else
                    {
                        if (nImageIndex < 0 || nImageIndex >= m_oImageList.Images.Count)
                        {
                            nImageIndex = -1;
                        }
                    }
                }
            }

            StringFormat sf = new StringFormat(StringFormat.GenericDefault);
            sf.Trimming = StringTrimming.None;
            sf.FormatFlags = StringFormatFlags.NoWrap;
            sf.LineAlignment = StringAlignment.Center;

            int nCount;
            // Checkbox mode appends the text of each checked item, joined by "; ", after any
            // selected item's text. With A and C checked and nothing selected this gives "A; C".
            // If nothing yields text, NoneString is shown, but only when the item list exists.
            if (m_bCheckBoxMode)
            {
                if (null != m_oList)
                {
                    nCount = m_oList.Count;
                    for (int n = 0; n < nCount; n++)
                    {
                        if (m_oList[n].Checked)
                        {
                            if (sText != "")
                            {
                                sText += "; ";
                            }
                            sText += m_oList[n].Text;
                        }
                    }
                    if (sText == "")
                    {
                        sText = m_sNoneString;
                    }
                }

                e.Graphics.DrawString(sText, this.Font, new System.Drawing.SolidBrush(this.ForeColor), oRect, sf);
            }
            else
            {
                // The image is centred vertically, or pinned to the top if it is taller than the
                // rectangle. The text starts after the image plus 2 pixels of padding on each
                // side. For a 245-pixel rectangle and a 16-pixel image, the text starts 20 pixels
                // in and is 225 pixels wide, never less than 1.
                if (nImageIndex != -1)
                {
                    System.Drawing.Size oImageSize = m_oImageList.ImageSize;
                    int nYPos = (oRect.Height - oImageSize.Height) / 2;
                    if (nYPos < 0)
                    {
                        nYPos = 0;
                    }
                    int nXPad = 2;
                    m_oImageList.Draw(e.Graphics, oRect.Left + nXPad, oRect.Top + nYPos, nImageIndex);
                    Rectangle oTextRect = oRect;

                    int nXPos = oImageSize.Width + nXPad * 2;

                    oTextRect.X += nXPos;
                    int nWidth = oTextRect.Width - nXPos;
                    if (nWidth < 1)
                    {
                        nWidth = 1;
                    }
                    oTextRect.Width = nWidth;
                    e.Graphics.DrawString(sText, this.Font, new System.Drawing.SolidBrush(this.ForeColor), oTextRect, sf);
                }
                else
                {
                    e.Graphics.DrawString(sText, this.Font, new System.Drawing.SolidBrush(this.ForeColor), oRect, sf);
                }
            }
        }

        /// <summary>
        /// Hover and idle only swap the button sprite; they do not change any selection state.
        /// </summary>
        private void TestControl_MouseEnter(object sender, EventArgs e)
        {
            m_nImageIdx = 1;
            this.Refresh();
        }

        private void TestControl_MouseLeave(object sender, EventArgs e)
        {
            m_nImageIdx = 0;
            this.Refresh();
        }

        private void TestControl_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            PerformMouseDown();
        }

        private void TestControl_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            PerformMouseUp();
        }


        /// <summary>
        /// A press is ignored in label mode and within 100 ms of the popup closing. Otherwise it
        /// shows the pressed sprite and arms the release.
        /// </summary>
        private void PerformMouseDown()
        {
            if (!CanDropDownNow())
            {
                return;
            }

            m_bMouseDown = true;
            m_nImageIdx = 2;
            this.Refresh();
        }
        private void PerformMouseUp()
        {
            // The cursor position is read at release time, so the drop only opens if the release
            // happens inside the control.
            System.Drawing.Point currLoc = this.PointToClient(System.Windows.Forms.Control.MousePosition);
            if (this.ClientRectangle.Contains(currLoc))
            {
                //inside the control
                if (m_bMouseDown)
                {
                    m_nImageIdx = 1;
                    this.Refresh();
                    OpenDropDown();
                }
            }
            else
            {
                // Releasing outside the control returns the sprite to idle and opens nothing.
                m_nImageIdx = 0;
                this.Refresh();
            }

            // Cleared on every release, so a later release without a new press does nothing.
            m_bMouseDown = false;
        }

        [System.ComponentModel.Description("The drop-down list can show a horizontal scrollbar.")]
        [System.ComponentModel.DefaultValue(false)]
        public bool CanShowHScrollbar
        {
            get { return m_bCanShowHScrollbar; }
            set { m_bCanShowHScrollbar = value; }
        }

        [System.ComponentModel.Description("Gets or sets the maximum height of the drop-down list.")]
        [System.ComponentModel.DefaultValue(250)]
        public int MaxDropHeight
        {
            get { return m_nMaxDropHeight; }
            set { m_nMaxDropHeight = value; }
        }

        /// <summary>
        /// Blocks a drop in label mode and for 100 ms after the last popup close. Before any popup
        /// exists, lLast is 0 and the difference is the raw tick count.
        /// </summary>
        private bool CanDropDownNow()
        {
            if(m_bLabelMode)
            {
                return false;
            }
            long lNow = Environment.TickCount;
            long lLast = 0;
            if (null != m_poperContainer)
            {
                lLast = m_poperContainer.GetLastCloseTime();
            }
            if (lNow - lLast < 100)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// The check is repeated here because time has passed since the press.
        /// </summary>
        private void OpenDropDown()
        {
            if (!CanDropDownNow())
            {
                return;
            }

            // One-time setup: the handler is attached once and CheckBoxMode is copied here; the
            // CheckBoxMode setter keeps it in sync afterwards.
            if (null == m_oListBox)
            {
                m_oListBox = new VstListBoxV01();
                m_oListBox.PopupMode = true;
                m_oListBox.Size = new Size(180, 300);
                m_oListBox.Font = this.Font;
                m_oListBox.HotTrack = true;
                m_oListBox.SelectedIndexChanged += m_oListBox_SelectedIndexChanged;
                m_oListBox.SetImageList(ref m_oImageList);
                m_oListBox.CheckBoxMode = m_bCheckBoxMode;
            }
            // These two have setters that do not forward to the list box, so they are pushed on
            // every drop.
            m_oListBox.CheckBoxShowAll = m_bCheckBoxShowAll;
            m_oListBox.AllString = m_sAllString;
            // The list box is refilled from m_oList each time, then selection and hot item are set
            // to the current index.
            FillListBox();
            m_oListBox.SelectedIndex = m_nSelectedIndex;
            m_oListBox.HotItem = m_nSelectedIndex;

            int dropHeight = 0;
            m_oListBox.CanShowHScrollbar = m_bCanShowHScrollbar;
            int nMaxFit = m_oListBox.GetMaxFittingHeight();

            // Starts at the list's maximum fitting height plus 2, clamped between 19 and
            // MaxDropHeight. For example, a max fit of 400 gives 402, which is clamped to 250.
            dropHeight = nMaxFit + 2;
            if (dropHeight > m_nMaxDropHeight)
            {
                dropHeight = m_nMaxDropHeight;
            }
            if (dropHeight < 19)
            {
                dropHeight = 19;
            }
            m_oListBox.Height = dropHeight;
            // After the clamped height is applied, the list box reports its fitting height for
            // that size; that value plus 2 becomes the final height.
            int nRealHeight = m_oListBox.GetFittingHeight() + 2;
            m_oListBox.Height = nRealHeight;
            // The drop is never narrower than the box; it is widened to the content width only
            // with AutoAdjustDropWidth.
            m_oListBox.Width = m_bAutoAdjustDropWidth ? Math.Max(this.Width, m_oListBox.GetFittingWidth()) : this.Width;

            if (null == m_poperContainer)
            {
                m_poperContainer = new PoperContainer(m_oListBox);
                // PopupClosed is attached only once, when the popup is first created, and clears
                // m_bDropped.
                m_poperContainer.PopupClosed += m_poperContainer_PopupClosed;
            }

            // Set before Show so the Refresh below already paints without the focus highlight.
            m_bDropped = true;
            m_poperContainer.Show(this);
            m_oListBox.Focus();
            this.Refresh();
        }

        /// <summary>
        /// Drops the dropped state and repaints so the focus highlight can return.
        /// </summary>
        private void m_poperContainer_PopupClosed(object sender, EventArgs e)
        {
            m_bDropped = false;
            this.Refresh();
        }

        private void m_oListBox_SelectedIndexChanged(object sender, GarneNix.SimpleEventArgs e)
        {
            // In checkbox mode each check state is copied back to the items, up to the shorter of
            // the two lists. The popup stays open for more clicks, and SelectedIndexChanged is
            // raised only with CheckBoxModeRaiseEvent.
            if (m_bCheckBoxMode)
            {
                if (null == m_oList)
                {
                    return;
                }
                int nCount = m_oListBox.GetCount();
                if (nCount > m_oList.Count)
                {
                    nCount = m_oList.Count;
                }
                for (int n = 0; n < nCount; n++)
                {
                    bool bChecked = m_oListBox.GetCheck(n);
                    m_oList[n].Checked = bChecked;
                }
                this.Refresh();
                if (m_bCheckBoxModeRaiseEvent)
                {
                    OnSelectedIndexChanged(new GarneNix.SimpleEventArgs(e.nParam1, 0));
                }
            }
            else
            {
                // In single-select mode the popup closes on every pick. The event is raised, with
                // the new index, only when the index actually changed.
                bool bChanged = false;
                int nSel = (int)e.nParam1;
                if (nSel != m_nSelectedIndex)
                {
                    bChanged = true;
                    m_nSelectedIndex = nSel;
                }
                if (null != m_poperContainer)
                {
                    m_poperContainer.Close();
                }
                if (bChanged)
                {
                    this.Refresh();

                    GarneNix.SimpleEventArgs oArgs = new GarneNix.SimpleEventArgs(m_nSelectedIndex, 0);
                    OnSelectedIndexChanged(oArgs);
                }
            }
        }

        /// <summary>
        /// Does nothing until both the list box and the items exist. Each item's text, image index
        /// and check state are copied in order.
        /// </summary>
        private void FillListBox()
        {
            if (null == m_oListBox)
            {
                return;
            }
            if (null == m_oList)
            {
                return;
            }

            int nCount = m_oList.Count;
            m_oListBox.Clear();
            for (int n = 0; n < nCount; n++)
            {
                m_oListBox.Add(m_oList[n].Text, m_oList[n].ImageIndex, m_oList[n].Checked);
            }
        }

        private void TestControl_Enter(object sender, EventArgs e)
        {
            m_bFocused = true;
            this.Refresh();
        }

        private void TestControl_Leave(object sender, EventArgs e)
        {
            m_bFocused = false;
            this.Refresh();
        }

        /// <summary>
        /// Reporting the arrow keys as input keys lets KeyDown receive them instead of having them
        /// move focus between controls.
        /// </summary>
        protected override bool IsInputKey(System.Windows.Forms.Keys keyData)
        {
            switch (keyData)
            {
                case (System.Windows.Forms.Keys.Left):
                case (System.Windows.Forms.Keys.Right):
                case (System.Windows.Forms.Keys.Up):
                case (System.Windows.Forms.Keys.Down):
                    return true;
            }

            return base.IsInputKey(keyData);
        }

        /// <summary>
        /// Enter and Escape raise their own events and stop. Arrows move the selection by one
        /// without wrapping. From -1, Down selects 0; at 0, Up does nothing.
        /// </summary>
        private void TestControl_KeyDown(object sender, KeyEventArgs e)
        {
            if(m_bLabelMode)
            {
                return;
            }

            if (e.KeyCode == Keys.Enter)
            {
                EventArgs oArg = new EventArgs();
                OnEnterKey(oArg);
                return;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                EventArgs oArg = new EventArgs();
                OnEscKey(oArg);
                return;
            }

            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Right)
            {
                if (null == m_oList)
                {
                    return;
                }
                int nCount = m_oList.Count;

                // A step past the last item is ignored, so neither a repaint nor an event happens.
                int nNew = m_nSelectedIndex + 1;
                if (nNew < nCount)
                {
                    m_nSelectedIndex = nNew;
                    this.Refresh();

                    GarneNix.SimpleEventArgs oArgs = new GarneNix.SimpleEventArgs(m_nSelectedIndex, 0);
                    OnSelectedIndexChanged(oArgs);
                }
            }
            else if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Left)
            {
                if (null == m_oList)
                {
                    return;
                }

                int nNew = m_nSelectedIndex - 1;
                if (nNew >= 0)
                {
                    m_nSelectedIndex = nNew;
                    this.Refresh();

                    GarneNix.SimpleEventArgs oArgs = new GarneNix.SimpleEventArgs(m_nSelectedIndex, 0);
                    OnSelectedIndexChanged(oArgs);
                }
            }
        }

        public int SelectedIndex
        {
            get { return m_nSelectedIndex; }
            // Stores any value without a range check and raises no event. Painting treats an
            // out-of-range value as no selection.
            set
            {
                m_nSelectedIndex = value;
                if (m_bLoaded)
                {
                    this.Refresh();
                }
            }
        }

        public int GetCount()
        {
            if (null == m_oList)
            {
                return 0;
            }
            return m_oList.Count;
        }

        public ImageList ImageList
        {
            get { return m_oImageList; }
            // If the list box does not exist yet, it picks up the image list when it is first
            // created.
            set
            {
                m_oImageList = value;
                if (null != m_oListBox)
                {
                    m_oListBox.SetImageList(ref m_oImageList);
                }
            }
        }

        public String GetString(int nIndex)
        {
            if (null == m_oList)
            {
                return "";
            }

            if (nIndex < 0 || nIndex >= m_oList.Count)
            {
                return "";
            }

            return m_oList[nIndex].Text;
        }

        /// <summary>
        /// Label mode disables the box background, the drop button, the keyboard handling and the
        /// drop-down; the text is still drawn.
        /// </summary>
        [System.ComponentModel.Category("Behavior")]
        [System.ComponentModel.Description("Display the textbox as a locked label")]
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool LabelMode
        {
            get { return m_bLabelMode; }
            set
            {
                m_bLabelMode = value;
                if (m_bLoaded)
                {
                    this.Refresh();
                }
            }
        }

        public bool CheckBoxMode
        {
            get { return m_bCheckBoxMode; }
            // Forwarded at once to an existing list box; otherwise it is applied when the list box
            // is created.
            set
            {
                m_bCheckBoxMode = value;
                if (null != m_oListBox)
                {
                    m_oListBox.CheckBoxMode = value;
                }
                if (m_bLoaded)
                {
                    this.Refresh();
                }
            }
        }

        /// <summary>
        /// The check methods act only in checkbox mode. The states are kept in the items (bit n =
        /// item n) and passed on to the list box once it exists.
        /// </summary>
        public void SetCheck(int nIndex, bool bChecked)
        {
            // An out-of-range index leaves the items unchanged but is still passed on to the list
            // box.
            if (!m_bCheckBoxMode)
            {
                return;
            }
            if (null != m_oList && nIndex >= 0 && nIndex < m_oList.Count)
            {
                m_oList[nIndex].Checked = bChecked;
            }
            if (null != m_oListBox)
            {
                m_oListBox.SetCheck(nIndex, bChecked);
            }
            if (m_bLoaded)
            {
                this.Refresh();
            }
        }
        public bool GetCheck(int nIndex)
        {
            if (!m_bCheckBoxMode)
            {
                return false;
            }
            return null != m_oList && nIndex >= 0 && nIndex < m_oList.Count && m_oList[nIndex].Checked;
        }

        /// <summary>
        /// Item n takes bit n of the mask; bits beyond the item count or bit 63 are ignored. A mask
        /// of 5 over three items checks items 0 and 2 and clears item 1.
        /// </summary>
        public void SetChecks(UInt64 nCheckBitMask)
        {
            if (!m_bCheckBoxMode)
            {
                return;
            }
            for (int n = 0; null != m_oList && n < m_oList.Count && n < 64; n++)
            {
                m_oList[n].Checked = (nCheckBitMask & (1UL << n)) != 0;
            }
            if (null != m_oListBox)
            {
                m_oListBox.SetChecks(nCheckBitMask);
            }
            if (m_bLoaded)
            {
                this.Refresh();
            }
        }

        /// <summary>
        /// Builds the same bit layout SetChecks reads. It returns 0 outside checkbox mode or when
        /// there are no items.
        /// </summary>
        public System.UInt64 GetChecks()
        {
            if (!m_bCheckBoxMode)
            {
                return 0;
            }
            UInt64 nMask = 0;
            for (int n = 0; null != m_oList && n < m_oList.Count && n < 64; n++)
            {
                if (m_oList[n].Checked)
                {
                    nMask |= 1UL << n;
                }
            }
            return nMask;
        }
        /// <summary>
        /// Shown in checkbox mode when nothing is checked.
        /// </summary>
        public string NoneString
        {
            get { return m_sNoneString; }
            set
            {
                m_sNoneString = value;
                if (m_bLoaded)
                {
                    this.Refresh();
                }
            }
        }

        /// <summary>
        /// Caption of the list's first line that checks or clears every item, shown with
        /// CheckBoxShowAll in checkbox mode.
        /// </summary>
        public string AllString
        {
            get { return m_sAllString; }
            set { m_sAllString = value; }
        }

        /// <summary>
        /// Takes effect on the next drop, when OpenDropDown copies it to the list box.
        /// </summary>
        public bool CheckBoxShowAll
        {
            get { return m_bCheckBoxShowAll; }
            set { m_bCheckBoxShowAll = value; }
        }

        /// <summary>
        /// In checkbox mode, raises SelectedIndexChanged on every check toggle (nParam1 = the item,
        /// -1 for the all line).
        /// </summary>
        public bool CheckBoxModeRaiseEvent
        {
            get { return m_bCheckBoxModeRaiseEvent; }
            set { m_bCheckBoxModeRaiseEvent = value; }
        }

        /// <summary>
        /// Widens the drop-down past the box width when an item needs it.
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool AutoAdjustDropWidth
        {
            get { return m_bAutoAdjustDropWidth; }
            set { m_bAutoAdjustDropWidth = value; }
        }

        /// <summary>
        /// Fills the box with HighlightBackColor.
        /// </summary>
        public bool Highlighted
        {
            get { return m_bHighlighted; }
            // Uses Invalidate, so unlike most setters it repaints even before Load.
            set
            {
                m_bHighlighted = value;
                this.Invalidate();
            }
        }

        public Color HighlightBackColor
        {
            get { return m_oHighlightBackColor; }
            set
            {
                m_oHighlightBackColor = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// The font of the box text and of the list.
        /// </summary>
        public Font TextFont
        {
            get { return this.Font; }
            set { this.Font = value; }
        }

        /// <summary>
        /// An alias for TextFont, so both names read and write the control's Font.
        /// </summary>
        public Font ComboBoxFont
        {
            get { return TextFont; }
            set { TextFont = value; }
        }

        /// <summary>
        /// Routes through the ImageList property so an existing list box gets the new list too.
        /// </summary>
        public void SetImageList(ref ImageList oImageList)
        {
            ImageList = oImageList;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The drawing pens are not released here; only the designer container is disposed.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(57, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "label1";
            // 
            // VstComboBoxV03
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.Controls.Add(this.label1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "VstComboBoxV03";
            this.Size = new System.Drawing.Size(274, 259);
            this.Load += new System.EventHandler(this.TestControl_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.TestControl_Paint);
            this.Enter += new System.EventHandler(this.TestControl_Enter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TestControl_KeyDown);
            this.Leave += new System.EventHandler(this.TestControl_Leave);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TestControl_MouseDown);
            this.MouseEnter += new System.EventHandler(this.TestControl_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.TestControl_MouseLeave);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TestControl_MouseUp);
            this.Resize += new System.EventHandler(this.TestControl_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private Label label1;
        #endregion
    }
}
