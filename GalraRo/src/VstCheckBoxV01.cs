/*
 * Builds a skinned checkbox or radio button from a picture box that shows the check glyph and a
 * checkbox that shows only the label. m_nCheckState is the single source of truth. Clicks on the
 * glyph, the panel or the label change it, and SetCheckInternal turns it into an image index and,
 * for user actions only, raises CheckedChanged. At Load a CustomCheckBox is laid over the
 * designer's checkBox1 with a copy of its look, and it shows the label at runtime while checkBox1
 * shows only in the designer. Hover and pressed colors go on the glyph's background, and a 200 ms
 * timer polls the pointer so the hover color clears once the pointer leaves the clickable area.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;

namespace GalraRo
{
    [System.ComponentModel.Designer(typeof(VstCheckBoxV01.UserControlDesigner))]
    [System.ComponentModel.DefaultEvent("CheckedChanged")]
    public class VstCheckBoxV01 : UserControl
    {
        /// <summary>
        /// Allowed values for Alignment; the setter clamps anything outside 0 to 2 into this range.
        /// </summary>
        public static class AlignmentEnum { public const int Left = 0, Center = 1, Right = 2; }
        public static class AlignOptions { public const int LeftAlignText = 0; }
        private const int COLOR_NORMAL = 60;
        private const int COLOR_HOVER = 85;
        private const int COLOR_DOWN = 105;
        private const int COLOR_DISABLED = 99;

        /// <summary>
        /// Vertical gap above and below the glyph; ResizeInternal uses it to pin the control's
        /// height and lowers it by one for fonts under 9 points.
        /// </summary>
        private const int TOP_PADDING = 5;

        private string m_sText;
        /// <summary>
        /// The glyph, the Checked and CheckState properties and every click path read or write
        /// this, never the Checked value of either inner checkbox.
        /// </summary>
        private CheckState m_nCheckState;
        private bool m_bRadioButton;
        private bool m_bHighlighted;
        private int m_nAlignment;
        /// <summary>
        /// Set once in Load; before that, Text, Alignment and RadioButtonMode only store their
        /// value, and Load then does the layout and glyph drawing.
        /// </summary>
        private bool m_bLoaded;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ImageList imageList2;

        public delegate void CheckedChangedHandler(object sender, EventArgs e);

        /// <summary>
        /// Raised only from SetCheckInternal when bRaiseEvent is true, that is after a click or an
        /// inner checkbox change; setting Checked or CheckState from code never raises it.
        /// </summary>
        public event CheckedChangedHandler CheckedChanged;

        protected virtual void OnCheckedChanged(EventArgs e)
        {
            if (CheckedChanged != null)
            {
                CheckedChanged(this, e);
            }
        }

        /// <summary>
        /// Raised for clicks on the panel, the glyph or the label checkbox.
        /// </summary>
        public event EventHandler SubControlClick;

        protected virtual void OnSubControlClick(EventArgs e)
        {
            if (SubControlClick != null)
            {
                SubControlClick(this, e);
            }
        }


        private System.Drawing.Font m_oCheckBoxFont = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular);
        /// <summary>
        /// Background used while Highlighted is set, and for the glyph on Enter when the text is
        /// empty.
        /// </summary>
        private System.Drawing.Color m_oHighlightBackColor = ValvoLia.SkinColor.Highlight;

        /// <summary>
        /// Runtime label; Load parents it to panel3 over checkBox1 and copies checkBox1's look
        /// once, and afterwards only text, font, size and the group box colors are pushed to it
        /// again.
        /// </summary>
        private CustomCheckBox m_oCheckBox = new CustomCheckBox();

        /// <summary>
        /// State is set before InitializeComponent; the font is then pushed into both label
        /// checkboxes, while layout normally waits for Load because m_bLoaded is still false.
        /// </summary>
        public VstCheckBoxV01()
        {
            m_sText = "";
            m_nCheckState = CheckState.Unchecked;

            InitializeComponent();

            CheckBoxFont = m_oCheckBoxFont;
        }

        /// <summary>
        /// Order matters: the first ResizeInternal places checkBox1 so the position and size copied
        /// below are laid-out values, the hooks route the runtime checkbox through checkBox1's
        /// handlers, and SetCheckInternal without an event draws the glyph for any state set before
        /// Load.
        /// </summary>
        private void VstCheckBoxV01_Load(object sender, EventArgs e)
        {
            m_bLoaded = true;

            CheckBoxFont = m_oCheckBoxFont;

            if (this.Enabled)
            {
                pictureBox1.BackColor = ValvoLia.SkinColor.Bkg;
            }
            else
            {
                pictureBox1.BackColor = ValvoLia.SkinColor.Bkg;
            }

            ResizeInternal();

            panel3.Controls.Add(m_oCheckBox);

            checkBox1.Text = m_sText;

            m_oCheckBox.Text = m_sText;
            m_oCheckBox.Font = checkBox1.Font;
            m_oCheckBox.ForeColor = checkBox1.ForeColor;
            m_oCheckBox.BackColor = checkBox1.BackColor;
            m_oCheckBox.Location = checkBox1.Location;
            m_oCheckBox.FlatStyle = checkBox1.FlatStyle;
            m_oCheckBox.Size = checkBox1.Size;
            m_oCheckBox.BringToFront();

            // Only one label shows: checkBox1 in the designer, the runtime checkbox otherwise.
            if (this.DesignMode)
            {
                m_oCheckBox.Visible = false;
            }
            else
            {
                checkBox1.Visible = false;
            }

            m_oCheckBox.CheckedChanged += new EventHandler(checkBox1_CheckedChanged);
            m_oCheckBox.Click += new EventHandler(checkBox1_Click);

            m_oCheckBox.MouseDown += new MouseEventHandler(checkBox1_MouseDown);
            m_oCheckBox.MouseEnter += new EventHandler(checkBox1_MouseEnter);
            m_oCheckBox.MouseLeave += new EventHandler(checkBox1_MouseLeave);

            SetCheckInternal(m_nCheckState, false);
            ResizeInternal();
        }

        /// <summary>
        /// Recolors both labels and the runtime checkbox's disabled text for a group box
        /// background; passing false changes nothing, so earlier colors are not restored.
        /// </summary>
        public void SetInsideGroupBoxMode(bool bInsideGroupBox)
        {
            if(bInsideGroupBox)
            {
                checkBox1.BackColor = ValvoLia.SkinColor.GroupBox;
                m_oCheckBox.BackColor = ValvoLia.SkinColor.GroupBox;

                m_oCheckBox.SetDisabledColor(ValvoLia.SkinColor.GroupBoxTextDisabled);
            }
        }

        /// <summary>
        /// Fills the whole client area with the highlight color while Highlighted is set, otherwise
        /// with BackColor.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (m_bHighlighted)
            {
                e.Graphics.FillRectangle(new SolidBrush(m_oHighlightBackColor), this.ClientRectangle);
            }
            else
            {
                e.Graphics.FillRectangle(new SolidBrush(this.BackColor), this.ClientRectangle);
            }
        }

        /// <summary>
        /// Shows the hover color only if the pointer is really inside GetScreenRect, and starts the
        /// timer that later clears it.
        /// </summary>
        private void PerformMouseEnter()
        {
            if (GetScreenRect().Contains(Control.MousePosition) == true)
            {
                pictureBox1.BackColor = ValvoLia.SkinColor.BtnHover;
                timer1.Enabled = true;
            }
        }

        /// <summary>
        /// With bCheckMousePos true the hover state clears only once the pointer is outside
        /// GetScreenRect, so moving between glyph, panel and label keeps it; with false it clears
        /// unconditionally.
        /// </summary>
        private void PerformMouseLeave(bool bCheckMousePos)
        {
            System.Drawing.Rectangle oBoundsRect = GetScreenRect();

            if (bCheckMousePos)
            {
                if (oBoundsRect.Contains(Control.MousePosition) == false)
                {
                    pictureBox1.BackColor = ValvoLia.SkinColor.Bkg;
                    timer1.Enabled = false;
                }
            }
            else
            {
                pictureBox1.BackColor = ValvoLia.SkinColor.Bkg;
                timer1.Enabled = false;
            }
        }

        private void PerformMouseDown()
        {
            System.Drawing.Point oMousePos = Control.MousePosition;
            if (GetScreenRect().Contains(oMousePos) == true)
            {
                pictureBox1.BackColor = ValvoLia.SkinColor.BtnDown;
            }
        }

        /// <summary>
        /// Toggles only if the pointer is still inside GetScreenRect. In radio mode a click can
        /// only check: Unchecked becomes Checked with an event, and a checked or indeterminate
        /// control ignores it. Otherwise Unchecked becomes Checked and anything else, Indeterminate
        /// included, becomes Unchecked. PerformMouseEnter then puts the hover color back over the
        /// pressed one.
        /// </summary>
        private void PerformMouseClick()
        {
            System.Drawing.Point oMousePos = Control.MousePosition;
            if (GetScreenRect().Contains(oMousePos) == true)
            {
                if (m_bRadioButton == true)    // Always behave like one
                {
                    if (m_nCheckState == CheckState.Unchecked) // Only allow to set check to true if checked is false
                    {
                        m_nCheckState = CheckState.Checked;
                        SetCheckInternal(m_nCheckState, true);
                    }
                }
                else
                {
                    if (m_nCheckState == CheckState.Unchecked)
                    {
                        m_nCheckState = CheckState.Checked;
                    }
                    else
                    {
                        m_nCheckState = CheckState.Unchecked;
                    }
                    SetCheckInternal(m_nCheckState, true);
                }
                PerformMouseEnter();
            }
        }

        /// <summary>
        /// Screen rectangle from the control's top-left to the label's right edge, down to
        /// whichever of glyph or label ends lower. checkBox1 is positioned inside panel3, so
        /// panel3.Left is added; after ResizeInternal that is 12 plus the offset, with
        /// checkBox1.Left at -12, so the width is offset plus label width, e.g. 45 + 111 = 156.
        /// </summary>
        private System.Drawing.Rectangle GetScreenRect()
        {
            int nPictureBoxBottom = pictureBox1.Top + pictureBox1.Height;
            int nTextBoxBottom = checkBox1.Top + checkBox1.Height;
            int nMaxBottom = nPictureBoxBottom;
            if (nTextBoxBottom > nPictureBoxBottom)
            {
                nMaxBottom = nTextBoxBottom;
            }

            return this.RectangleToScreen(new System.Drawing.Rectangle(0, 0, panel3.Left + checkBox1.Left + checkBox1.Width, nMaxBottom));
        }

        /// <summary>
        /// Checkbox mode maps Checked to 0, Unchecked to 1 and Indeterminate to 2, plus 3 when
        /// disabled, so a disabled indeterminate box shows image 5 of imageList1's six. Radio mode
        /// has no indeterminate glyph: Checked is 0, anything else 1, plus 2 when disabled, out of
        /// imageList2's four.
        /// </summary>
        private void SetCheckInternal(CheckState nCheckState, bool bRaiseEvent)
        {
            if (m_bRadioButton)
            {
                int nImageIndex = 1;

                if (nCheckState == CheckState.Checked)
                {
                    nImageIndex = 0;
                }

                if (this.Enabled == false)
                {
                    nImageIndex += 2;
                }

                pictureBox1.Image = imageList2.Images[nImageIndex];
            }
            else
            {
                int nImageIndex = 1;

                if (nCheckState == CheckState.Checked)
                {
                    nImageIndex = 0;
                }
                else if (nCheckState == CheckState.Indeterminate)
                {
                    nImageIndex = 2;
                }

                if (this.Enabled == false)
                {
                    nImageIndex += 3;
                }

                pictureBox1.Image = imageList1.Images[nImageIndex];
            }

            if (bRaiseEvent == true)
            {
                EventArgs oEventArgs = new EventArgs();
                OnCheckedChanged(oEventArgs);
            }
        }
        /// <summary>
        /// Stored in m_sText and copied to both label checkboxes; relayout waits for Load, which
        /// does it anyway.
        /// </summary>
        [System.ComponentModel.Description("The text associated with the control")] //Description for the properties or events in the Properties window pane.
        [System.ComponentModel.Category("Values")] 
        [System.ComponentModel.DefaultValue("Check")] 
        [System.ComponentModel.Browsable(true)] 
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get
            {
                return m_sText;
            }
            set
            {
                m_sText = value;

                checkBox1.Text = value;
                m_oCheckBox.Text = value;

                if (m_bLoaded == true)
                {
                    ResizeInternal();
                }
            }
        }

        /// <summary>
        /// Indeterminate reads as true. Setting picks Checked or Unchecked and redraws without
        /// raising CheckedChanged.
        /// </summary>
        [System.ComponentModel.Description("The check state")] 
        [System.ComponentModel.Category("Values")]
        [System.ComponentModel.DefaultValue(false)] 
        [System.ComponentModel.Browsable(true)] 
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public bool Checked
        {
            get
            {
                if (m_nCheckState == CheckState.Unchecked)
                {
                    return false;
                }
                return true;
            }
            set
            {
                if (value == true)
                {
                    m_nCheckState = CheckState.Checked;
                }
                else
                {
                    m_nCheckState = CheckState.Unchecked;
                }
                SetCheckInternal(m_nCheckState, false);
            }
        }

        /// <summary>
        /// Hidden from the property grid but still serialized; any value, Indeterminate included,
        /// is stored and drawn without raising CheckedChanged.
        /// </summary>
        [System.ComponentModel.Description("The check tristate")] 
        [System.ComponentModel.Category("Values")]
        [System.ComponentModel.DefaultValue(CheckState.Unchecked)] 
        [System.ComponentModel.Browsable(false)] 
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public CheckState CheckState
        {
            get
            {
                return m_nCheckState;
            }
            set
            {
                m_nCheckState = value;
                SetCheckInternal(m_nCheckState, false);
            }
        }

        /// <summary>
        /// Applies to both label checkboxes; relayout and repaint happen after Load or in the
        /// designer, since a font under 9 points changes the padding and so the height.
        /// </summary>
        public System.Drawing.Font CheckBoxFont
        {
            get
            {
                return m_oCheckBoxFont;
            }
            set
            {
                m_oCheckBoxFont = value;

                checkBox1.Font = m_oCheckBoxFont;
                m_oCheckBox.Font = checkBox1.Font;

                if ((m_bLoaded == true) || (this.DesignMode == true))
                {
                    ResizeInternal();
                    this.Refresh();
                }
            }
        }

        /// <summary>
        /// Clamped to the AlignmentEnum range, e.g. 5 becomes 2 and -1 becomes 0. Only Center
        /// changes the layout, and a click on the control's own surface toggles only with Left.
        /// </summary>
        public int Alignment
        {
            get
            {
                return m_nAlignment;
            }
            set
            {
                m_nAlignment = value;

                if (m_nAlignment < AlignmentEnum.Left)
                {
                    m_nAlignment = AlignmentEnum.Left;
                }
                if (m_nAlignment > AlignmentEnum.Right)  // 0=left, 1=center, 2=right
                {
                    m_nAlignment = AlignmentEnum.Right;
                }

                if (m_bLoaded == true)
                {
                    ResizeInternal();
                }
            }
        }

        /// <summary>
        /// Chooses between the two image lists and the click rules; before Load the glyph is drawn
        /// later by Load.
        /// </summary>
        public bool RadioButtonMode
        {
            get
            {
                return m_bRadioButton;
            }
            set
            {
                m_bRadioButton = value;
                if (m_bLoaded == true)
                {
                    SetCheckInternal(m_nCheckState, false);
                }
            }
        }

        /// <summary>
        /// Sets the panel background and repaints so OnPaintBackground fills the rest of the
        /// control with the same color.
        /// </summary>
        public bool Highlighted
        {
            get
            {
                return m_bHighlighted;
            }
            set
            {
                m_bHighlighted = value;
                if(m_bHighlighted == true)
                {
                    panel3.BackColor = m_oHighlightBackColor;
                }
                else
                {
                    panel3.BackColor = ValvoLia.SkinColor.Bkg;
                }
                this.Refresh();
            }
        }

        private void VstCheckBoxV01_MouseLeave(object sender, EventArgs e)
        {
            PerformMouseLeave(true);
        }

        private void VstCheckBoxV01_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void VstCheckBoxV01_MouseDown(object sender, MouseEventArgs e)
        {
            PerformMouseDown();
        }

        /// <summary>
        /// Clicks on the control's own surface, outside the child controls, toggle only with Left
        /// alignment.
        /// </summary>
        private void VstCheckBoxV01_Click(object sender, EventArgs e)
        {
            if (m_nAlignment == AlignmentEnum.Left) // Left
            {
                PerformMouseClick();
            }
        }

        private void VstCheckBoxV01_Leave(object sender, EventArgs e)
        {
            PerformMouseLeave(true);
        }

        private void VstCheckBoxV01_Resize(object sender, EventArgs e)
        {
            ResizeInternal();
        }

        /// <summary>
        /// Center alignment offsets glyph and panel by half of what the label leaves free, or the
        /// glyph when there is no text: width 200 with a 111 wide label gives 100 - 55 = 45.
        /// checkBox1 sits 12 pixels left inside a panel placed 12 pixels right of the offset, so
        /// the label starts at the offset and its first 12 pixels are clipped by the panel. Equal
        /// minimum and maximum heights pin it to 11 + 2 * 5 + 1 = 22 pixels, or 20 under 9 points.
        /// Only the runtime checkbox's size is resynced, not its position.
        /// </summary>
        private void ResizeInternal()
        {
            int nClickableHeightPadding;
            int nPanelSpace = 0;

            if (m_nAlignment == AlignmentEnum.Center) // Center
            {
                int nTextWidth = checkBox1.Width;
                if (checkBox1.Text == "")
                {
                    nTextWidth = pictureBox1.Width;
                }
                nPanelSpace = (this.Width / 2) - (nTextWidth / 2);
            }

            checkBox1.Left = -12;

            panel3.SendToBack();
            panel3.Location = new System.Drawing.Point(12 + nPanelSpace, 0);
            panel3.Width = this.Width;

            nClickableHeightPadding = TOP_PADDING;
            if (CheckBoxFont.Size < 9.0)
            {
                nClickableHeightPadding--;
            }
            this.MinimumSize = new System.Drawing.Size(pictureBox1.Width, pictureBox1.Height + (nClickableHeightPadding * 2) + 1);
            this.MaximumSize = new System.Drawing.Size(9999, pictureBox1.Height + (nClickableHeightPadding * 2) + 1);

            pictureBox1.Location = new System.Drawing.Point(nPanelSpace, nClickableHeightPadding);
            pictureBox1.Size = new System.Drawing.Size(11, 11);

            System.Drawing.Size oNewSize = checkBox1.Size;
            m_oCheckBox.Size = oNewSize;
        }

        /// <summary>
        /// Focus goes to the runtime checkbox; with no text, the glyph's background takes the
        /// highlight color instead.
        /// </summary>
        private void VstCheckBoxV01_Enter(object sender, EventArgs e)
        {
            m_oCheckBox.Focus();
            if (m_sText == "")
            {
                pictureBox1.BackColor = m_oHighlightBackColor;
            }
        }

        private void checkBox1_MouseDown(object sender, MouseEventArgs e)
        {
            PerformMouseDown();
        }

        private void checkBox1_MouseEnter(object sender, EventArgs e)
        {
            PerformMouseEnter();
        }

        private void checkBox1_MouseLeave(object sender, EventArgs e)
        {
            PerformMouseLeave(true);
        }

        /// <summary>
        /// Only raises SubControlClick; the toggle for a label click arrives through
        /// CheckedChanged.
        /// </summary>
        private void checkBox1_Click(object sender, EventArgs e)
        {
            OnSubControlClick(e);
        }

        /// <summary>
        /// Hooked to both checkBox1 and the runtime checkbox. It ignores the sender's own Checked
        /// value and toggles m_nCheckState by PerformMouseClick's rules without its pointer check,
        /// so the glyph follows the internal state even if the inner checkbox differs. In radio
        /// mode only an unchecked control reacts; nothing here unchecks it, only the Checked and
        /// CheckState setters can.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (m_bRadioButton == true)    // Always behave like one
            {
                if (m_nCheckState == CheckState.Unchecked) // Only allow to set check to true if checked is false
                {
                    m_nCheckState = CheckState.Checked;
                    SetCheckInternal(m_nCheckState, true);
                }
            }
            else
            {
                if (m_nCheckState == CheckState.Unchecked)   // Weird but ok, looks correct for multi-chocies
                {
                    m_nCheckState = CheckState.Checked;
                }
                else
                {
                    m_nCheckState = CheckState.Unchecked;
                }
                SetCheckInternal(m_nCheckState, true);
            }
            PerformMouseEnter();
        }

        private void checkBox1_Leave(object sender, EventArgs e)
        {
            PerformMouseLeave(true);
        }

        private void panel3_MouseDown(object sender, MouseEventArgs e)
        {
            PerformMouseDown();
        }

        private void panel3_MouseEnter(object sender, EventArgs e)
        {
        }

        private void panel3_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Raises SubControlClick first, then toggles.
        /// </summary>
        private void panel3_Click(object sender, EventArgs e)
        {
            OnSubControlClick(e);
            PerformMouseClick();
        }

        private void pictureBox1_MouseClick(object sender, MouseEventArgs e)
        {
            OnSubControlClick(e);
            PerformMouseClick();
        }

        /// <summary>
        /// Focuses the runtime checkbox, as Enter does, before showing the pressed color.
        /// </summary>
        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            m_oCheckBox.Focus();
            PerformMouseDown();
        }

        private void pictureBox1_MouseEnter(object sender, EventArgs e)
        {
            PerformMouseEnter();
        }

        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
            PerformMouseLeave(true);
        }

        /// <summary>
        /// Runs every 200 ms while hovered and stops itself once the pointer is outside
        /// GetScreenRect, so the hover color is cleared by polling rather than only by the
        /// children's MouseLeave events.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            PerformMouseLeave(true);
        }

        /// <summary>
        /// Redraws the glyph from the enabled or disabled image range without raising
        /// CheckedChanged.
        /// </summary>
        private void VstCheckBoxV01_EnabledChanged(object sender, EventArgs e)
        {
            if (this.Enabled)
            {
                pictureBox1.BackColor = ValvoLia.SkinColor.Bkg;
            }
            else
            {
                pictureBox1.BackColor = ValvoLia.SkinColor.Bkg;
            }

            SetCheckInternal(m_nCheckState, false);
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
        }

        private void checkBox1_BackColorChanged(object sender, EventArgs e)
        {

        }

        private void VstCheckBoxV01_BackColorChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// components owns the timer and both image lists.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The image order in each list is what SetCheckInternal indexes into: six checkbox images
        /// and four radio button images, enabled ones first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VstCheckBoxV01));
            this.panel3 = new System.Windows.Forms.Panel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.checkBox1);
            this.panel3.Location = new System.Drawing.Point(19, 40);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(129, 43);
            this.panel3.TabIndex = 18;
            this.panel3.Click += new System.EventHandler(this.panel3_Click);
            this.panel3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel3_MouseDown);
            this.panel3.MouseEnter += new System.EventHandler(this.panel3_MouseEnter);
            this.panel3.MouseLeave += new System.EventHandler(this.panel3_MouseLeave);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox1.ForeColor = System.Drawing.Color.White;
            this.checkBox1.Location = new System.Drawing.Point(0, 0);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(111, 21);
            this.checkBox1.TabIndex = 18;
            this.checkBox1.Text = "Remember Me";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            this.checkBox1.BackColorChanged += new System.EventHandler(this.checkBox1_BackColorChanged);
            this.checkBox1.Leave += new System.EventHandler(this.checkBox1_Leave);
            this.checkBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkBox1_MouseDown);
            this.checkBox1.MouseEnter += new System.EventHandler(this.checkBox1_MouseEnter);
            this.checkBox1.MouseLeave += new System.EventHandler(this.checkBox1_MouseLeave);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(58, 102);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(11, 11);
            this.pictureBox1.TabIndex = 19;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseClick);
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.pictureBox1.MouseEnter += new System.EventHandler(this.pictureBox1_MouseEnter);
            this.pictureBox1.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave);
            // 
            // timer1
            // 
            this.timer1.Interval = 200;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            Properties.Resources.BlankImages(this.imageList1, 6, 11, 11);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "CheckBox1V03.ico");
            this.imageList1.Images.SetKeyName(1, "CheckBox2V03.ico");
            this.imageList1.Images.SetKeyName(2, "CheckBox3V03.ico");
            this.imageList1.Images.SetKeyName(3, "CheckBoxDisabled1V03.ico");
            this.imageList1.Images.SetKeyName(4, "CheckBoxDisabled2V03.ico");
            this.imageList1.Images.SetKeyName(5, "CheckBoxDisabled3V03.ico");
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            Properties.Resources.BlankImages(this.imageList2, 4, 11, 11);
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "RadioButton1V03.ico");
            this.imageList2.Images.SetKeyName(1, "RadioButton2V03.ico");
            this.imageList2.Images.SetKeyName(2, "RadioButtonDisabled1V03.ico");
            this.imageList2.Images.SetKeyName(3, "RadioButtonDisabled2V03.ico");
            // 
            // VstCheckBoxV01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.panel3);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "VstCheckBoxV01";
            this.Size = new System.Drawing.Size(325, 150);
            this.Load += new System.EventHandler(this.VstCheckBoxV01_Load);
            this.BackColorChanged += new System.EventHandler(this.VstCheckBoxV01_BackColorChanged);
            this.EnabledChanged += new System.EventHandler(this.VstCheckBoxV01_EnabledChanged);
            this.Click += new System.EventHandler(this.VstCheckBoxV01_Click);
            this.Enter += new System.EventHandler(this.VstCheckBoxV01_Enter);
            this.Leave += new System.EventHandler(this.VstCheckBoxV01_Leave);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VstCheckBoxV01_MouseDown);
            this.MouseLeave += new System.EventHandler(this.VstCheckBoxV01_MouseLeave);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.VstCheckBoxV01_MouseMove);
            this.Resize += new System.EventHandler(this.VstCheckBoxV01_Resize);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Gives the designer a text baseline snap line in addition to the standard ones.
        /// </summary>
        internal class UserControlDesigner : ControlDesigner
        {
            public override bool ParticipatesWithSnapLines
            {
                get { return true; }
            }

            public override IList SnapLines
            {
                get
                {
                    List<SnapLine> snapLines = new List<SnapLine>();
                    int nCount = base.SnapLines.Count;
                    for (int i = 0; i < nCount; ++i)
                    {
                        SnapLine s = (SnapLine)base.SnapLines[i];
                        snapLines.Add(s);
                    }

                    // Same 9-point threshold as ResizeInternal: the baseline sits 14 pixels down
                    // for smaller fonts and 16 otherwise, added after the base snap lines.
                    if (((VstCheckBoxV01)Control).CheckBoxFont.Size < 9.0)
                    {
                        snapLines.Add(new SnapLine(SnapLineType.Baseline, 14));
                    }
                    else
                    {
                        snapLines.Add(new SnapLine(SnapLineType.Baseline, 16));
                    }

                    return snapLines;
                }
            }
        }
    }
}
