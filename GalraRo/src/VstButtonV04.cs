/*
 * Draws and drives a custom push button. The paint handler fills the body with a skin colour
 * chosen from the enabled, hover, held and pushed state, and shades the rounded border corners
 * pixel by pixel. It then draws either a centred picture or the text, plus an optional footer
 * picture and a keyboard focus rectangle. Mouse and Space key input go through PerformMouseDown
 * and PerformMouseUp, which keep the m_bMouseDown, m_bButtonUp, m_bPushed and m_bMouseHover flags
 * that layout and painting read, and post ButtonClick through BeginInvoke. Nothing is laid out or
 * painted until the Load event sets m_bLoaded; after that, UpdateVisibility recomputes the label
 * and picture rectangles and repaints on each state change.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using ValvoLia;

namespace GalraRo
{
    [System.ComponentModel.DefaultEvent("ButtonClick")]
    public partial class VstButtonV04 : UserControl
    {
        #region Members

        /// <summary>
        /// Handler shape for ButtonClick; the only value that varies between raises is the flag
        /// passed as the third constructor argument of the args.
        /// </summary>
        public delegate void ButtonClickHandler(object sender, GarneNix.ButtonEventArgs e);

        /// <summary>
        /// Raised for ordinary clicks and for pressure-mode repeats. In up/down pressure mode it is
        /// raised for both press and release, and listeners tell those apart only by the args flag.
        /// </summary>
        public event ButtonClickHandler ButtonClick;

        /// <summary>
        /// Invokes ButtonClick with this control as sender; with no subscribers nothing happens.
        /// Every raise in this class reaches it through a BeginInvoke post, so it runs on the UI
        /// thread after the posting input handler has returned.
        /// </summary>
        protected virtual void OnButtonClick(GarneNix.ButtonEventArgs e)
        {
            if (ButtonClick != null)
            {
                ButtonClick(this, e);
            }
        }

        /// <summary>
        /// Set once by the Load event. Until then UpdateVisibility, the Paint handler and the
        /// repaint calls in the setters do nothing, so property assignments made before load only
        /// store values.
        /// </summary>
        private bool m_bLoaded;
        /// <summary>
        /// True from an accepted left press (mouse or Space) until release, abort or forced cancel;
        /// the Paint handler uses it to pick the held colour.
        /// </summary>
        private bool m_bMouseDown;
        /// <summary>
        /// True while the cursor is inside the control's screen rectangle, as kept by
        /// PerformMouseEnter, PerformMouseLeave and the timer1 poll; also cleared right after a
        /// click is posted.
        /// </summary>
        private bool m_bMouseHover;
        /// <summary>
        /// Holds the main picture and icon set; it is null once all its images are cleared, and the
        /// text is then drawn in its place.
        /// </summary>
        TransPictureBox m_oTransPictureBox;
        /// <summary>
        /// Same role for the footer image drawn near the bottom edge; null means no footer is
        /// drawn.
        /// </summary>
        TransPictureBox m_oFooterTransPictureBox;
        private bool m_bPushMode;
        /// <summary>
        /// Toggle state of a push-mode button. An evaluated release flips it, and the Pushed setter
        /// also sets it.
        /// </summary>
        private bool m_bPushed;
        private bool m_bLightBkg;
        /// <summary>
        /// When false, PerformMouseDown ignores a press on an already pushed push-mode button, so
        /// only code can release it.
        /// </summary>
        private bool m_bUnpushable;
        private bool m_bBorderless;
        private int m_nCustomInt1;
        private int m_nCustomInt2;
        private int m_nCustomInt3;
        /// <summary>
        /// Selects m_oTextFont over m_oDefaultTextFont for both measuring and drawing text.
        /// </summary>
        private bool m_bFontUseCustom;

        /// <summary>
        /// False only while a press is held; the Paint handler and ResizeFooterPicture read it to
        /// draw the held state.
        /// </summary>
        private bool m_bButtonUp = true;

        /// <summary>
        /// Starts true, so no focus rectangle shows until focus arrives while the cursor is not
        /// hovering; see OnGotFocus.
        /// </summary>
        private bool m_bFocusedByMouse = true;
        /// <summary>
        /// When true, the click is raised on press instead of on release.
        /// </summary>
        private bool m_bPressureMode;
        /// <summary>
        /// Only matters in pressure mode. False repeats the click from timerPressure while the
        /// button is held; true sends one event on press and one on release.
        /// </summary>
        private bool m_bPressureModeUpDownType;

        private const string m_sFontName = "Segoe UI Semibold";
        /// <summary>
        /// Recomputed by ResizeLabel; DrawText centres the text inside it.
        /// </summary>
        private Rectangle m_oLabelRect = new Rectangle(0, 0, 100, 17);
        /// <summary>
        /// Set by the image setters and recentred by ResizePicture; the main picture is painted at
        /// its top-left corner.
        /// </summary>
        private Rectangle m_oPictureRect = new Rectangle(0, 0, 100, 17);
        private Rectangle m_oFooterPictureRect = new Rectangle(49, 8, 50, 8);


        string m_sText = "";
        Font m_oTextFont = new Font("Tahoma", 9.75f, FontStyle.Bold);
        /// <summary>
        /// Default text font; the constructor replaces it when the requested family is not
        /// available.
        /// </summary>
        Font m_oDefaultTextFont = new Font(m_sFontName, 9.75f, FontStyle.Regular);

        ImageAttributes m_oImageAttributes = new ImageAttributes();
        ColorMap m_oColorMap = new ColorMap();

        #endregion

        #region Constructor

        public VstButtonV04()
        {
            m_bLightBkg = false;
            m_bPushMode = false;
            m_bPushed = false;
            m_bUnpushable = false;
            m_bBorderless = false;

            m_sText = "";
            // GDI+ substitutes another family when the requested one is not installed. A differing
            // Name therefore means Segoe UI Semibold is missing, and a bold Tahoma 8.75 is used
            // instead.
            if (m_oDefaultTextFont.Name != m_sFontName)
            {
                m_oDefaultTextFont = new Font("Tahoma", 8.75f, FontStyle.Bold);
            }
            // Setting Size inside the designer code raises Resize, which returns early from
            // UpdateVisibility because m_bLoaded is still false.
            InitializeComponent();
        }

        /// <summary>
        /// Switches click timing between release (false, the default) and press (true).
        /// PerformMouseDown, PerformMouseUp and the raise methods read the flag at each event.
        /// </summary>
        public void EnablePressureMode(bool bEnable)
        {
            m_bPressureMode = bEnable;
        }

        /// <summary>
        /// Selects the pressure behaviour: false repeats the click while held, true pairs a press
        /// event with a release event.
        /// </summary>
        public void SetPressureModeType(bool bUpDownType)
        {
            m_bPressureModeUpDownType = bUpDownType;
        }

        /// <summary>
        /// First layout and first paint happen here; every property value set before this point has
        /// only been stored.
        /// </summary>
        private void VstButtonV04_Load(object sender, EventArgs e)
        {
            m_bLoaded = true;
            UpdateVisibility();
        }

        /// <summary>
        /// Left empty so the default background erase does not run; the Paint handler fills the
        /// whole client area with the background colour itself.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            //disable background erace painting
        }

        /// <summary>
        /// Label, picture and footer positions all depend on Width and Height, so each resize
        /// re-runs the layout.
        /// </summary>
        private void VstButtonV04_Resize(object sender, EventArgs e)
        {
            UpdateVisibility();
        }

        #endregion

        /// <summary>
        /// Spans the label between the left and right edge images and centres a band one text line
        /// high, raised by 4 pixels. The height comes from measuring the sample word "good", so it
        /// depends on the font, not on the text. Example: Height 40 and a 17-pixel line give nTop =
        /// 20 - 8 - 4 = 8 with integer division.
        /// </summary>
        private void ResizeLabel()
        {
            int nLeft = Properties.Resources.ButtonUpEdge2V05.Width - 3;
            int nWidth = Width - Properties.Resources.ButtonUpEdge6V05.Width - nLeft + 2;
            SizeF sizeText;
            if (m_bFontUseCustom)
            {
                // A Graphics object is created here because this runs during layout, outside any
                // paint call.
                sizeText = base.CreateGraphics().MeasureString("good", m_oTextFont);
            }
            else
            {
                sizeText = base.CreateGraphics().MeasureString("good", m_oDefaultTextFont);
            }
            int nVerPos = (int)sizeText.Height;
            int nTop = Height / 2 - nVerPos / 2 - 4;

            m_oLabelRect = new Rectangle(nLeft, nTop, nWidth, nVerPos);
        }

        /// <summary>
        /// Centres the picture horizontally between the edge images and vertically with a 2.5-pixel
        /// upward bias; nothing changes without a picture box or an available image. Example with
        /// both edge images 10 wide, Width 100 and a 20x16 image: middle = (100 - 10 + 2 - 10) / 2
        /// = 41 and left = round(41 - 10 + 0.55) = 32. Height 41 then gives top = round(20.5 - 8 -
        /// 2.5) = 10.
        /// </summary>
        private void ResizePicture()
        {
            if ((m_oTransPictureBox != null) && m_oTransPictureBox.bImageAvailable())
            {
                Size szImageSize = m_oTransPictureBox.GetImageSize();
                m_oPictureRect.Size = szImageSize;
                float middle = ((float)Width - Properties.Resources.ButtonUpEdge2V05.Width + 2 - Properties.Resources.ButtonUpEdge6V05.Width) / 2;
                float imgHalfWidth = (float)szImageSize.Width / 2;
                int left = (int)Math.Round(middle - imgHalfWidth + 0.55f);
                middle = (float)Height / 2;
                imgHalfWidth = szImageSize.Height;
                imgHalfWidth /= 2;
                int top = (int)Math.Round(middle - imgHalfWidth - 2.5f);
                m_oPictureRect.Location = new Point(left, top);
                // The final size comes from the picture box, which the image setters size to the
                // image or icon dimensions.
                m_oPictureRect.Size = m_oTransPictureBox.Size;
            }
        }

        /// <summary>
        /// Centres the footer picture horizontally, one pixel left of where ResizePicture would put
        /// it, and places it with 7 pixels between its bottom and the control's bottom edge.
        /// Example: Height 40 and an 8-pixel-high image give top = 40 - (8 + 7) = 25.
        /// </summary>
        private void ResizeFooterPicture()
        {
            if ((m_oFooterTransPictureBox != null) && m_oFooterTransPictureBox.bImageAvailable())
            {
                Size szImageSize = m_oFooterTransPictureBox.GetImageSize();
                m_oFooterPictureRect.Size = szImageSize;
                float middle = ((float)Width - Properties.Resources.ButtonUpEdge2V05.Width + 2 - Properties.Resources.ButtonUpEdge6V05.Width) / 2;
                float imgHalfWidth = (float)szImageSize.Width / 2;
                int left = (int)Math.Round(middle - imgHalfWidth + 0.55f);
                left--;
                int top = (int)Math.Round(Height - (m_oFooterPictureRect.Height + 7f));
                // Same pushed test as the Paint handler: pushed in push mode, or held down in push
                // mode.
                bool bPushed = ((m_bPushMode && m_bPushed) || (m_bPushMode && !m_bButtonUp));
                // An idle button keeps the base position. A pushed or held push-mode button shifts
                // one pixel down and right. A held normal button shifts down by one only.
                if (m_bButtonUp && (!bPushed))
                {
                    m_oFooterPictureRect.Location = new Point(left, top);
                }
                else if (m_bPushMode)
                {
                    m_oFooterPictureRect.Location = new Point(left + 1, top + 1);
                }
                else
                {
                    m_oFooterPictureRect.Location = new Point(left, top + 1);
                }
                m_oFooterPictureRect.Size = m_oFooterTransPictureBox.Size;
            }
        }

        #region Public Attributes

        /// <summary>
        /// Stored in m_sText and drawn by DrawText only when no main picture is available. After
        /// load a change recreates the window handle; before load the value is just stored.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return m_sText; }
            set
            {
                m_sText = value;
                if (m_bLoaded)
                {
                    RecreateHandle();
                }
            }
        }

        /// <summary>
        /// Each image setter passes null for the other three slots. Assigning null to any of them
        /// therefore discards the whole main picture box, including its icons and disabled images.
        /// </summary>
        [System.ComponentModel.Description("The button picture")]
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(null)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public Image Picture
        {
            get
            {
                if (m_oTransPictureBox == null)
                {
                    return null;
                }
                else
                {
                    return m_oTransPictureBox.Picture;
                }
            }
            set
            {
                SetImageInternal(true, value, false, null, false, null, false, null);
            }
        }

        [System.ComponentModel.Description("The button picture when disabled")]
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(null)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public Image PictureDisabled
        {
            get
            {
                if (m_oTransPictureBox == null)
                {
                    return null;
                }
                else
                {
                    return m_oTransPictureBox.PictureDisabled;
                }
            }
            set
            {
                SetImageInternal(false, null, false, null, true, value, false, null);
            }
        }

        /// <summary>
        /// Footer counterpart of Picture. Assigning null to any footer image property likewise
        /// discards the whole footer box.
        /// </summary>
        [System.ComponentModel.Description("The button picture at bottom")]
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(null)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public Image FooterPicture
        {
            get
            {
                if (m_oFooterTransPictureBox == null)
                {
                    return null;
                }
                else
                {
                    return m_oFooterTransPictureBox.Picture;
                }
            }
            set
            {
                SetFooterImageInternal(true, value, false, null, false, null, false, null);
            }
        }

        [System.ComponentModel.Description("The button picture at bottom when disabled")]
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(null)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public Image FooterPictureDisabled
        {
            get
            {
                if (m_oFooterTransPictureBox == null)
                {
                    return null;
                }
                else
                {
                    return m_oFooterTransPictureBox.PictureDisabled;
                }
            }
            set
            {
                SetFooterImageInternal(false, null, false, null, true, value, false, null);
            }
        }

        /// <summary>
        /// Setting an icon resizes the picture box to the icon's size, replacing any size taken
        /// from Picture.
        /// </summary>
        [System.ComponentModel.Description("The button icon")]
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(null)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public Icon Icon
        {
            get
            {
                if (m_oTransPictureBox == null)
                {
                    return null;
                }
                else
                {
                    return m_oTransPictureBox.Icon;
                }
            }
            set
            {
                SetImageInternal(false, null, true, value, false, null, false, null);
            }
        }

        [System.ComponentModel.Description("The button icon when disabled")]
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(null)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public Icon IconDisabled
        {
            get
            {
                if (m_oTransPictureBox == null)
                {
                    return null;
                }
                else
                {
                    return m_oTransPictureBox.IconDisabled;
                }
            }
            set
            {
                SetImageInternal(false, null, false, null, false, null, true, value);
            }
        }

        [System.ComponentModel.Description("The button icon at bottom")]
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(null)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public Icon FooterIcon
        {
            get
            {
                if (m_oFooterTransPictureBox == null)
                {
                    return null;
                }
                else
                {
                    return m_oFooterTransPictureBox.Icon;
                }
            }
            set
            {
                SetFooterImageInternal(false, null, true, value, false, null, false, null);
            }
        }

        [System.ComponentModel.Description("The button icon at bottom when disabled")]
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(null)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public Icon FooterIconDisabled
        {
            get
            {
                if (m_oFooterTransPictureBox == null)
                {
                    return null;
                }
                else
                {
                    return m_oFooterTransPictureBox.IconDisabled;
                }
            }
            set
            {
                SetFooterImageInternal(false, null, false, null, false, null, true, value);
            }
        }

        /// <summary>
        /// This setter and the other appearance setters call UpdateVisibility, which does nothing
        /// before load.
        /// </summary>
        [System.ComponentModel.Description("Is button a pushbutton")]
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public bool PushMode
        {
            get { return m_bPushMode; }
            set
            {
                m_bPushMode = value;
                UpdateVisibility();
            }
        }

        /// <summary>
        /// Setting this from code repaints the button but never raises ButtonClick.
        /// </summary>
        [System.ComponentModel.Description("push button state")]
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public bool Pushed
        {
            get { return m_bPushed; }
            set
            {
                m_bPushed = value;
                UpdateVisibility();
            }
        }

        /// <summary>
        /// True lets a click release a pushed push-mode button. False makes PerformMouseDown ignore
        /// presses on it, so only the Pushed setter can release it.
        /// </summary>
        [System.ComponentModel.Description("if we can unpush button with mouse click")]
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public bool Unpushable
        {
            get { return m_bUnpushable; }
            set
            {
                m_bUnpushable = value;
                UpdateVisibility();
            }
        }

        [System.ComponentModel.Description("Is button borderless")]
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public bool Borderless
        {
            get { return m_bBorderless; }
            set
            {
                m_bBorderless = value;
                UpdateVisibility();
            }
        }

        /// <summary>
        /// Applies only the slots whose flag is set, so a setter changes one image and leaves the
        /// rest alone. The size follows the last non-null picture or icon applied; disabled
        /// variants never change it. The location is reset to (4, 4) and then recentred by
        /// ResizePicture when an image is available.
        /// </summary>
        private void SetImageInternal(bool bChangePicture, Image rImage,
                                        bool bChangeIcon, Icon rIcon,
                                        bool bChangePictureDisabled, Image rImageDisabled,
                                        bool bChangeIconDisabled, Icon rIconDisabled)
        {
            // With all four arguments null the picture box is dropped, so the Paint handler falls
            // back to drawing the text.
            if ((rImage == null) &&
                (rIcon == null) &&
                (rImageDisabled == null) &&
                (rIconDisabled == null))
            {
                if (m_oTransPictureBox != null)
                {
                    m_oTransPictureBox = null;
                }
                return;
            }

            if (m_oTransPictureBox == null)
            {
                // Created on the first non-null image and reused for later ones.
                m_oTransPictureBox = new TransPictureBox();
            }
            m_oPictureRect.Location = new Point(4, 4);
            if (bChangePicture)
            {
                if (rImage != null)
                {
                    m_oTransPictureBox.Size = new Size(rImage.Width, rImage.Height);
                    m_oPictureRect.Size = m_oTransPictureBox.Size;
                }
                m_oTransPictureBox.Picture = rImage;
            }
            if (bChangeIcon)
            {
                if (rIcon != null)
                {
                    m_oTransPictureBox.Size = new Size(rIcon.Width, rIcon.Height);
                    m_oPictureRect.Size = m_oTransPictureBox.Size;
                }
                m_oTransPictureBox.Icon = rIcon;
            }
            if (bChangePictureDisabled)
            {
                m_oTransPictureBox.PictureDisabled = rImageDisabled;
            }
            if (bChangeIconDisabled)
            {
                m_oTransPictureBox.IconDisabled = rIconDisabled;
            }

            ResizePicture();

            // Before load only the layout values are stored; the Load event triggers the first
            // paint.
            if (m_bLoaded)
            {
                Invalidate();
            }
        }

        /// <summary>
        /// Same slot logic as SetImageInternal, applied to the footer box; clearing the footer also
        /// repaints once loaded.
        /// </summary>
        private void SetFooterImageInternal(bool bChangePicture, Image rImage,
                                        bool bChangeIcon, Icon rIcon,
                                        bool bChangePictureDisabled, Image rImageDisabled,
                                        bool bChangeIconDisabled, Icon rIconDisabled)
        {
            if ((rImage == null) &&
                (rIcon == null) &&
                (rImageDisabled == null) &&
                (rIconDisabled == null))
            {
                if (m_oFooterTransPictureBox != null)
                {
                    m_oFooterTransPictureBox = null;
                    if (m_bLoaded)
                    {
                        Invalidate();
                    }
                }
                return;
            }

            if (m_oFooterTransPictureBox == null)
            {
                m_oFooterTransPictureBox = new TransPictureBox();
            }
            m_oFooterPictureRect.Location = new Point(4, 4);
            if (bChangePicture)
            {
                if (rImage != null)
                {
                    m_oFooterTransPictureBox.Size = new Size(rImage.Width, rImage.Height);
                    m_oFooterPictureRect.Size = m_oFooterTransPictureBox.Size;
                }
                m_oFooterTransPictureBox.Picture = rImage;
            }
            if (bChangeIcon)
            {
                if (rIcon != null)
                {
                    m_oFooterTransPictureBox.Size = new Size(rIcon.Width, rIcon.Height);
                    m_oFooterPictureRect.Size = m_oFooterTransPictureBox.Size;
                }
                m_oFooterTransPictureBox.Icon = rIcon;
            }
            if (bChangePictureDisabled)
            {
                m_oFooterTransPictureBox.PictureDisabled = rImageDisabled;
            }
            if (bChangeIconDisabled)
            {
                m_oFooterTransPictureBox.IconDisabled = rIconDisabled;
            }

            ResizeFooterPicture();

            if (m_bLoaded)
            {
                Invalidate();
            }
        }




        #endregion

        #region Update Functions

        /// <summary>
        /// Called after input and property changes. It copies Enabled to both picture boxes,
        /// recomputes all three rectangles and repaints at once with Refresh, so the painted state
        /// matches the flags when the call returns.
        /// </summary>
        private void UpdateVisibility()
        {
            if (!m_bLoaded)
            {
                return;
            }
            if (m_oTransPictureBox != null)
            {
                m_oTransPictureBox.Enabled = Enabled;
            }
            if (m_oFooterTransPictureBox != null)
            {
                m_oFooterTransPictureBox.Enabled = Enabled;
            }

            // ResizeFooterPicture reads m_bButtonUp and m_bPushed, so callers must update those
            // flags before calling here.
            ResizeLabel();
            ResizePicture();
            ResizeFooterPicture();
            Refresh();
        }

        #endregion

        #region Mouse Events
        private void VstButtonV04_MouseDown(object sender, MouseEventArgs e)
        {
            PerformMouseDown(e);
        }

        private void VstButtonV04_MouseUp(object sender, MouseEventArgs e)
        {
            PerformMouseUp(e, true, false);
        }

        /// <summary>
        /// Leaving while the button is held cancels the press without toggling or clicking; hover
        /// is cleared only if the cursor is really outside.
        /// </summary>
        private void VstButtonV04_MouseLeave(object sender, EventArgs e)
        {
            if (m_bMouseDown)
            {
                PerformAbortMouseDown();
            }
            PerformMouseLeave(true);
        }

        /// <summary>
        /// Accepts only the left button; Space synthesises one. An accepted press marks the button
        /// held and repaints. In pressure mode it also posts the click at once and, for the
        /// repeating type, arms timerPressure for a first repeat after 500 ms.
        /// </summary>
        private void PerformMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                bool bPushedToggle = (m_bPushMode && m_bPushed);
                bool bUnpushAllowed = (m_bUnpushable || !m_bPushMode);
                // A pushed push-mode button ignores the press unless Unpushable is set; the test
                // reduces to PushMode and Pushed and not Unpushable.
                bool bIgnorePress = (bPushedToggle && !bUnpushAllowed);
                if (bIgnorePress)
                {
                    return;
                }
                m_bMouseDown = true;
                m_bButtonUp = false;
                UpdateVisibility();
                if (m_bPressureMode)
                {
                    // Posted rather than called, so handlers run after this input handler returns;
                    // RaiseButtonClickEvent reads the flags at the time it runs.
                    this.BeginInvoke((MethodInvoker)delegate { RaiseButtonClickEvent(); });

                    if (false == m_bPressureModeUpDownType)
                    {
                        timerPressure.Interval = 500;
                        timerPressure.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Ends a held press; with no press held it does nothing, so a release after an abort is
        /// ignored. The release counts as a click (bEvaluate) only when the cursor is inside the
        /// control, tested in screen coordinates with the right and bottom edges excluded. The
        /// Space key skips that test by passing bCheckCursorPos false, and bForceCancel always
        /// discards the click.
        /// </summary>
        private void PerformMouseUp(MouseEventArgs e, bool bCheckCursorPos, bool bForceCancel)
        {
            if ((e.Button == MouseButtons.Left) && (m_bMouseDown))
            {
                // Stops the repeat first, so no more pressure clicks follow the release.
                timerPressure.Enabled = false;
                m_bMouseDown = false;
                m_bButtonUp = true;

                Point screenPos = PointToScreen(new Point(0, 0));
                Point screenPosBottomRight = PointToScreen(new Point(Width, Height));

                bool bEvaluate = true;
                if (bCheckCursorPos)
                {
                    if (Cursor.Position.X < screenPos.X) { bEvaluate = false; }
                    if (Cursor.Position.Y < screenPos.Y) { bEvaluate = false; }
                    if (Cursor.Position.X >= screenPosBottomRight.X) { bEvaluate = false; }
                    if (Cursor.Position.Y >= screenPosBottomRight.Y) { bEvaluate = false; }
                }

                if (bForceCancel)
                {
                    bEvaluate = false;
                }

                // The toggle happens before the click is posted, so the handler sees the new
                // Pushed value in its args.
                if (m_bPushMode && bEvaluate)
                {
                    m_bPushed = !m_bPushed;
                }


                UpdateVisibility();


                // In pressure mode the click already fired on press, so the release raises none
                // here.
                if (bEvaluate && (false == m_bPressureMode))
                {
                    this.BeginInvoke((MethodInvoker)delegate { RaiseButtonClickEvent(); });
                    m_bMouseHover = false;
                    UpdateVisibility();
                }

                // Up/down pressure mode reports the release even when the cursor is outside, so
                // each press event gets a matching release.
                if (m_bPressureMode && m_bPressureModeUpDownType)
                {
                    this.BeginInvoke((MethodInvoker)delegate { RaiseButtonPressureUpEvent(); });
                    m_bMouseHover = false;
                    UpdateVisibility();
                }
            }
        }

        /// <summary>
        /// The args flag is the push state (PushMode and Pushed) when the post is delivered. In
        /// up/down pressure mode it is always true, marking the press.
        /// </summary>
        private void RaiseButtonClickEvent()
        {
            bool bVal = (m_bPushMode && m_bPushed);
            if ((m_bPressureMode && m_bPressureModeUpDownType))
            {
                bVal = true;
            }
            GarneNix.ButtonEventArgs args = new GarneNix.ButtonEventArgs(0, 0, bVal);
            OnButtonClick(args);
        }

        /// <summary>
        /// Release counterpart: it uses the same push-state flag, but the flag is false in up/down
        /// pressure mode, marking the release.
        /// </summary>
        private void RaiseButtonPressureUpEvent()
        {
            bool bVal = (m_bPushMode && m_bPushed);
            if ((m_bPressureMode && m_bPressureModeUpDownType))
            {
                bVal = false;
            }
            GarneNix.ButtonEventArgs args = new GarneNix.ButtonEventArgs(0, 0, bVal);
            OnButtonClick(args);
        }

        /// <summary>
        /// Drops a held press without toggling or raising a click. In up/down pressure mode it
        /// still posts the release event, so a listener that saw the press also sees its end.
        /// </summary>
        private void PerformAbortMouseDown()
        {
            timerPressure.Enabled = false;
            m_bMouseDown = false;
            m_bButtonUp = true;
            UpdateVisibility();
            if (m_bPressureMode && m_bPressureModeUpDownType)
            {
                this.BeginInvoke((MethodInvoker)delegate { RaiseButtonPressureUpEvent(); });
            }
        }

        private void pictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            PerformMouseDown(e);
        }

        private void pictureBox_MouseEnter(object sender, EventArgs e)
        {
            PerformMouseEnter();
        }

        private void pictureBox_MouseLeave(object sender, EventArgs e)
        {
            PerformMouseLeave(true);
        }

        /// <summary>
        /// Repaints with the disabled colours and passes the new Enabled value to the picture
        /// boxes.
        /// </summary>
        private void VstButtonV04_EnabledChanged(object sender, EventArgs e)
        {
            UpdateVisibility();
            if (m_bLoaded)
            {
                Invalidate();
            }
        }

        private void VstButtonV04_MouseEnter(object sender, EventArgs e)
        {
            PerformMouseEnter();
        }

        /// <summary>
        /// Sets hover from the real cursor position rather than from the event, and repaints only
        /// when hover actually changes. While hovering, timer1 calls this every 300 ms, so hover
        /// clears and the timer stops once the cursor is found outside, even without a MouseLeave.
        /// </summary>
        private void PerformMouseEnter()
        {
            if (GetScreenRect().Contains(Control.MousePosition))
            {
                bool bHover = m_bMouseHover;
                m_bMouseHover = true;
                if (!bHover)
                {
                    UpdateVisibility();
                    timer1.Enabled = true;
                }
            }
            else
            {
                bool bHover = m_bMouseHover;
                m_bMouseHover = false;
                if (bHover)
                {
                    UpdateVisibility();
                    timer1.Enabled = false;
                }
            }
        }

        /// <summary>
        /// With bCheckMousePos, a leave is ignored while the cursor is still inside the screen
        /// rectangle; without it, hover is cleared unconditionally. It repaints only if hover
        /// changed.
        /// </summary>
        private void PerformMouseLeave(bool bCheckMousePos)
        {
            bool bHover = m_bMouseHover;
            Rectangle screenRect = GetScreenRect();
            if (bCheckMousePos)
            {
                if (!screenRect.Contains(Control.MousePosition))
                {
                    m_bMouseHover = false;
                    timer1.Enabled = false;
                }
            }
            else
            {
                m_bMouseHover = false;
                timer1.Enabled = false;
            }
            if (bHover != m_bMouseHover)
            {
                UpdateVisibility();
            }
        }

        /// <summary>
        /// Client area in screen coordinates. Contains includes the left and top edges and excludes
        /// the right and bottom, matching the release test in PerformMouseUp.
        /// </summary>
        private Rectangle GetScreenRect()
        {
            return RectangleToScreen(new Rectangle(0, 0, Width, Height));
        }

        /// <summary>
        /// Hover poll, running every 300 ms and enabled only while hovering.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            PerformMouseEnter();
        }

        #endregion

        #region Paint

        /// <summary>
        /// Fills one pixel with the given colour plus nColorDelta on each channel; Color.FromArgb
        /// throws if any sum falls outside 0 to 255.
        /// </summary>
        private void DrawPoint(PaintEventArgs e, int x, int y, int r, int g, int b, int nColorDelta)
        {
            SolidBrush brush = new SolidBrush(Color.FromArgb(r + nColorDelta, g + nColorDelta, b + nColorDelta));
            e.Graphics.FillRectangle(brush, x, y, 1, 1);
        }

        /// <summary>
        /// Rounded midpoint of two values, the same whatever the argument order. Math.Round sends
        /// halves to the even neighbour: Between(100, 60) = 80, Between(61, 60) = 60.
        /// </summary>
        private int Between(int nVal1, int nVal2)
        {
            float fTemp1 = nVal1;
            float fTemp2 = nVal2;
            float fRes = 0;
            if (fTemp1 >= fTemp2)
            {
                fRes = ((fTemp1 - fTemp2) / 2.0f) + fTemp2;
            }
            else
            {
                fRes = ((fTemp2 - fTemp1) / 2.0f) + fTemp1;
            }
            return (int)Math.Round(fRes);
        }

        /// <summary>
        /// Fills the outer background, then a body 4 pixels narrower and 5 shorter than the
        /// control, leaving right and bottom strips in the background colour. Unless the button is
        /// borderless, a one-pixel border is drawn and its four corners are softened pixel by pixel
        /// with greys blended between the border, background and body colours. Then it draws the
        /// picture or the text, the footer picture and the focus rectangle.
        /// </summary>
        private void VstButtonV04_Paint(object sender, PaintEventArgs e)
        {
            if (!m_bLoaded)
            {
                return;
            }
            // draw the background of the main window
            bool bHover = ((m_bMouseHover) && Enabled);
            // Pushed means pushed in push mode, or held down in push mode.
            bool bPushed = (m_bPushMode && m_bPushed) || (m_bPushMode && !m_bButtonUp);

            bool bReadyForPress = (m_bButtonUp && (!bPushed)) && bHover;
            bool bFree = ((m_bButtonUp && (!bPushed)) && (!bHover));
            // A held button that is not drawn as pushed; used to shift the focus rectangle down by
            // one.
            bool bTrans = (!m_bButtonUp && (!bPushed));

            int pcolor = 0;
            Color bgClr = BackColor;
            int bgColR = BackColor.R;
            // A light background replaces the outer colour and, when the button is disabled, also
            // the body colour.
            if (m_bLightBkg)
            {
                bgClr = SkinColor.BkgLight;
                bgColR = SkinColor.BkgLight.R;
            }
            // Only the red channel of each skin colour is read for the border and corner shading,
            // so those pixels come out as greys.
            int borClr = SkinColor.BtnBorder.R;
            Color clr = SkinColor.Btn;
            // Body colour priority: disabled first, then held, then pushed (highlight when
            // borderless), then hover, then plain background when borderless, otherwise the normal
            // button colour.
            if (false == Enabled)
            {
                clr = SkinColor.Bkg;
                borClr = SkinColor.BtnBorderDisabled.R;
                if (m_bLightBkg)
                {
                    clr = SkinColor.BkgLight;
                }
            }
            else
            {
                if (m_bMouseDown)
                {
                    clr = SkinColor.BtnDown;
                }
                else if (bPushed)
                {
                    if (m_bBorderless)
                    {
                        clr = SkinColor.Highlight;
                    }
                    else
                    {
                        clr = SkinColor.BtnPushed;
                    }
                }
                else if (bReadyForPress)
                {
                    clr = SkinColor.BtnHover;
                }
                else if (m_bBorderless)
                {
                    clr = SkinColor.Bkg;
                }
            }
            e.Graphics.FillRectangle(new SolidBrush(bgClr), ClientRectangle);
            int wid = Width;
            int hgt = Height;
            wid -= 4;
            hgt -= 5;
            e.Graphics.FillRectangle(new SolidBrush(clr), 0, 0, wid, hgt);

            int bkgGrey = clr.R;

            // now draw border dots
            if (false == m_bBorderless)
            {
                Pen greyPen = new Pen(new SolidBrush(Color.FromArgb(borClr + pcolor, borClr + pcolor, borClr + pcolor)));
                e.Graphics.DrawLine(greyPen, new Point(0, 0), new Point(wid - 1, 0));
                e.Graphics.DrawLine(greyPen, new Point(0, 0), new Point(0, hgt - 1));
                e.Graphics.DrawLine(greyPen, new Point(0, hgt - 1), new Point(wid - 1, hgt - 1));
                e.Graphics.DrawLine(greyPen, new Point(wid - 1, 0), new Point(wid - 1, hgt - 1));

                // The outermost corner pixels take the background colour, cutting the corners.
                DrawPoint(e, 0, 0, bgColR, bgColR, bgColR, 0);
                DrawPoint(e, wid - 1, 0, bgColR, bgColR, bgColR, 0);
                DrawPoint(e, 0, hgt - 1, bgColR, bgColR, bgColR, 0);
                DrawPoint(e, wid - 1, hgt - 1, bgColR, bgColR, bgColR, 0);

                // Corner ramp from the border colour toward the background. Example: border 100
                // and background 60 give grey1 = 80, and grey2 = Between(Between(80, 60), 60) =
                // Between(70, 60) = 65.
                int grey1 = Between(borClr, bgColR);
                DrawPoint(e, 2, 0, grey1, grey1, grey1, pcolor);
                DrawPoint(e, wid - 3, 0, grey1, grey1, grey1, pcolor);
                DrawPoint(e, 2, hgt - 1, grey1, grey1, grey1, pcolor);
                DrawPoint(e, wid - 3, hgt - 1, grey1, grey1, grey1, pcolor);

                DrawPoint(e, 0, 2, grey1, grey1, grey1, pcolor);
                DrawPoint(e, wid - 1, 2, grey1, grey1, grey1, pcolor);
                DrawPoint(e, 0, hgt - 3, grey1, grey1, grey1, pcolor);
                DrawPoint(e, wid - 1, hgt - 3, grey1, grey1, grey1, pcolor);

                int grey2 = Between(Between(grey1, bgColR), bgColR);
                DrawPoint(e, 1, 0, grey2, grey2, grey2, pcolor);
                DrawPoint(e, wid - 2, 0, grey2, grey2, grey2, pcolor);
                DrawPoint(e, 1, hgt - 1, grey2, grey2, grey2, pcolor);
                DrawPoint(e, wid - 2, hgt - 1, grey2, grey2, grey2, pcolor);

                DrawPoint(e, 0, 1, grey2, grey2, grey2, pcolor);
                DrawPoint(e, wid - 1, 1, grey2, grey2, grey2, pcolor);
                DrawPoint(e, 0, hgt - 2, grey2, grey2, grey2, pcolor);
                DrawPoint(e, wid - 1, hgt - 2, grey2, grey2, grey2, pcolor);

                // grey3 moves back toward the border: with grey2 at 65 and the border at 100,
                // Between(65, 100) = 82 (82.5 rounds to even) and Between(82, 100) = 91.
                int grey3 = Between(Between(grey2, borClr), borClr);
                DrawPoint(e, 3, 0, grey3, grey3, grey3, pcolor);
                DrawPoint(e, wid - 4, 0, grey3, grey3, grey3, pcolor);
                DrawPoint(e, 3, hgt - 1, grey3, grey3, grey3, pcolor);
                DrawPoint(e, wid - 4, hgt - 1, grey3, grey3, grey3, pcolor);

                DrawPoint(e, 0, 3, grey3, grey3, grey3, pcolor);
                DrawPoint(e, wid - 1, 3, grey3, grey3, grey3, pcolor);
                DrawPoint(e, 0, hgt - 4, grey3, grey3, grey3, pcolor);
                DrawPoint(e, wid - 1, hgt - 4, grey3, grey3, grey3, pcolor);

                DrawPoint(e, 1, 1, grey3, grey3, grey3, pcolor);
                DrawPoint(e, wid - 2, 1, grey3, grey3, grey3, pcolor);
                DrawPoint(e, 1, hgt - 2, grey3, grey3, grey3, pcolor);
                DrawPoint(e, wid - 2, hgt - 2, grey3, grey3, grey3, pcolor);

                // grey4 and grey5 blend toward the body colour bkgGrey and fill the inner corner
                // pixels.
                int grey4 = Between(bkgGrey, borClr);
                DrawPoint(e, 2, 1, grey4, grey4, grey4, pcolor);
                DrawPoint(e, wid - 3, 1, grey4, grey4, grey4, pcolor);
                DrawPoint(e, 2, hgt - 2, grey4, grey4, grey4, pcolor);
                DrawPoint(e, wid - 3, hgt - 2, grey4, grey4, grey4, pcolor);

                DrawPoint(e, 1, 2, grey4, grey4, grey4, pcolor);
                DrawPoint(e, wid - 2, 2, grey4, grey4, grey4, pcolor);
                DrawPoint(e, 1, hgt - 3, grey4, grey4, grey4, pcolor);
                DrawPoint(e, wid - 2, hgt - 3, grey4, grey4, grey4, pcolor);

                int grey5 = Between(Between(grey3, bkgGrey), bkgGrey);
                DrawPoint(e, 3, 1, grey5, grey5, grey5, pcolor);
                DrawPoint(e, wid - 4, 1, grey5, grey5, grey5, pcolor);
                DrawPoint(e, 3, hgt - 2, grey5, grey5, grey5, pcolor);
                DrawPoint(e, wid - 4, hgt - 2, grey5, grey5, grey5, pcolor);

                DrawPoint(e, 1, 3, grey5, grey5, grey5, pcolor);
                DrawPoint(e, wid - 2, 3, grey5, grey5, grey5, pcolor);
                DrawPoint(e, 1, hgt - 4, grey5, grey5, grey5, pcolor);
                DrawPoint(e, wid - 2, hgt - 4, grey5, grey5, grey5, pcolor);
            }


            wid += 4;
            hgt += 5;

            // draw the picture
            if ((m_oTransPictureBox != null) && m_oTransPictureBox.bImageAvailable())
            {
                // Picture and text exclude each other: the label is drawn only when no main
                // picture is available.
                m_oTransPictureBox.PaintOnControl(e, m_oPictureRect.Left, m_oPictureRect.Top);
            }
            else
            {
                DrawText(e, m_sText, m_oLabelRect);
            }

            // draw the picture ON BOTTOM
            if ((m_oFooterTransPictureBox != null) && m_oFooterTransPictureBox.bImageAvailable())
            {
                // The footer is drawn in addition to the picture or the text.
                m_oFooterTransPictureBox.PaintOnControl(e, m_oFooterPictureRect.Left, m_oFooterPictureRect.Top);
            }

            // draw the focus rectangle
            if (Focused && (false == m_bFocusedByMouse))
            {
                // Shown only for focus not gained with the cursor hovering. The rectangle is inset
                // 6 and 5 pixels and follows the held or pushed offset.
                Rectangle focusRect = new Rectangle(6, 5, Width - 16, Height - 15);
                if (bTrans)
                {
                    focusRect.Y += 1;
                }
                else if (bPushed)
                {
                    focusRect.X += 1;
                    focusRect.Y += 1;
                }
                ControlPaint.DrawFocusRectangle(e.Graphics, focusRect);
            }
        }

        private void PaintPicture(PaintEventArgs e, Bitmap bm, Rectangle oRect, int nTileWay)
        {

        }

        /// <summary>
        /// Centres the text in oRect, using the tight width from MeasureDisplayStringWidth when
        /// there is text. Wider text starts at the left edge and is trimmed by character at the
        /// right. Example: left 10 and width 100 with 40-pixel text give left 40 and a layout width
        /// of 70; 120-pixel text gives left 10 and width 100.
        /// </summary>
        private void DrawText(PaintEventArgs e, string oText, Rectangle oRect)
        {
            SolidBrush textBrush;
            if (Enabled)
            {
                // The pushed text colour follows m_bPushed alone, not the held state.
                if (m_bPushed)
                {
                    textBrush = new SolidBrush(SkinColor.TextPushed);
                }
                else
                {
                    textBrush = new SolidBrush(SkinColor.Text);
                }
            }
            else
            {
                textBrush = new SolidBrush(SkinColor.TextDisabled);
            }

            SizeF size;
            if (m_bFontUseCustom)
            {
                size = e.Graphics.MeasureString(oText, m_oTextFont);
            }
            else
            {
                size = e.Graphics.MeasureString(oText, m_oDefaultTextFont);
            }

            if (oText != null && oText.Length > 0)
            {
                if (m_bFontUseCustom)
                {
                    size.Width = MeasureDisplayStringWidth(e.Graphics, oText, m_oTextFont);
                }
                else
                {
                    size.Width = MeasureDisplayStringWidth(e.Graphics, oText, m_oDefaultTextFont);
                }
            }

            float top = oRect.Top + (oRect.Height - size.Height) / 2;
            float left = oRect.Left + (oRect.Width - size.Width) / 2;

            if (left < oRect.Left)
            {
                left = oRect.Left;
            }

            float width = oRect.X + oRect.Width - left;
            // Keeps the layout width at least 1.
            if (width <= 0)
            {
                width = 1;
            }

            RectangleF layoutRectangle = new RectangleF(left, top, width, oRect.Height);

            StringFormat stringFormat = StringFormat.GenericDefault;
            stringFormat.Trimming = StringTrimming.Character;

            if (m_bFontUseCustom)
            {
                e.Graphics.DrawString(oText, m_oTextFont, textBrush, layoutRectangle, stringFormat);
            }
            else
            {
                e.Graphics.DrawString(oText, m_oDefaultTextFont, textBrush, layoutRectangle, stringFormat);
            }
        }



        /// <summary>
        /// Measures the whole text as one character range inside a 1000 by 1000 box and returns its
        /// right edge plus one, truncated to an int. This is tighter than MeasureString, which adds
        /// padding. DrawText calls it only with non-empty text.
        /// </summary>
        static int MeasureDisplayStringWidth(Graphics graphics, string text,
                                        Font font)
        {
            StringFormat format = new StringFormat();
            RectangleF rect = new RectangleF(0, 0, 1000, 1000);
            CharacterRange[] ranges =
                    { new CharacterRange(0, text.Length) };
            Region[] regions = new Region[1];

            format.SetMeasurableCharacterRanges(ranges);

            regions = graphics.MeasureCharacterRanges(text, font, rect, format);
            rect = regions[0].GetBounds(graphics);

            return (int)(rect.Right + 1.0f);
        }

        #endregion

        #region Font

        // styles fonts

        /// <summary>
        /// this is the fixed font for 'small' text
        /// </summary>
        public Font TextFont
        {
            // Used only when FontUseCustom is true; after load a change repaints at once.
            get { return m_oTextFont; }
            set
            {
                m_oTextFont = value;
                if (m_bLoaded)
                {
                    Invalidate();
                    Refresh();
                }
            }
        }

        /// <summary>
        /// use custom font
        /// </summary>
        public bool FontUseCustom
        {
            // Switches measuring and drawing between TextFont and the default font.
            get { return m_bFontUseCustom; }
            set
            {
                m_bFontUseCustom = value;
                if (m_bLoaded)
                {
                    Invalidate();
                    Refresh();
                }
            }
        }

        #endregion

        #region Custom Values
        /// <summary>
        /// CustomInt1 to CustomInt3 hold values for callers; this class never reads them.
        /// </summary>
        public int CustomInt1
        {
            get { return m_nCustomInt1; }
            set { m_nCustomInt1 = value; }
        }

        public int CustomInt2
        {
            get { return m_nCustomInt2; }
            set { m_nCustomInt2 = value; }
        }

        public int CustomInt3
        {
            get { return m_nCustomInt3; }
            set { m_nCustomInt3 = value; }
        }

        #endregion

        #region Focus
        private void VstButtonV04_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Focus gained while the cursor hovers counts as mouse focus and hides the focus
        /// rectangle; keyboard focus with the cursor elsewhere shows it.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            m_bFocusedByMouse = m_bMouseHover;
            if (m_bLoaded)
            {
                Refresh();
            }
        }

        /// <summary>
        /// Clearing the flag does not show a rectangle, because the Paint handler also requires
        /// Focused.
        /// </summary>
        protected override void OnLostFocus(EventArgs e)
        {
            m_bFocusedByMouse = false;
            if (m_bLoaded)
            {
                Refresh();
            }
        }

        /// <summary>
        /// Space acts as a left press at (4, 4); PerformMouseDown reads only the button from the
        /// args.
        /// </summary>
        private void VstButtonV04_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                MouseEventArgs ma = new MouseEventArgs(MouseButtons.Left, 1, 4, 4, 0);
                PerformMouseDown(ma);
            }
        }

        /// <summary>
        /// Releasing Space skips the cursor test, so the click counts wherever the mouse is.
        /// </summary>
        private void VstButtonV04_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                MouseEventArgs ma = new MouseEventArgs(MouseButtons.Left, 1, 4, 4, 0);
                PerformMouseUp(ma, false, false);
            }
        }

        /// <summary>
        /// Losing focus while held forces a cancel: no toggle and no click, although up/down
        /// pressure mode still reports the release. PerformMouseUp never reads the coordinates.
        /// </summary>
        private void VstButtonV04_Leave(object sender, EventArgs e)
        {
            if (m_bMouseDown)
            {
                MouseEventArgs ma = new MouseEventArgs(MouseButtons.Left, 1, 1000, 1000, 0);
                PerformMouseUp(ma, false, true);
            }
        }
        /// <summary>
        /// Each tick posts one more click and shortens the interval. A held repeating pressure
        /// button therefore fires once on press, again after 500 ms, and then every 50 ms until a
        /// release or an abort stops the timer.
        /// </summary>
        private void timerPressure_Tick(object sender, EventArgs e)
        {
            this.BeginInvoke((MethodInvoker)delegate { RaiseButtonClickEvent(); });
            timerPressure.Interval = 50;
        }

        #endregion

        /// <summary>
        /// Switches the outer background, and the disabled body colour, to the light skin
        /// background.
        /// </summary>
        [System.ComponentModel.Description("Use Light Background")]
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public bool UseLightBkg
        {
            get
            {
                return m_bLightBkg;
            }
            set
            {
                m_bLightBkg = value;
                UpdateVisibility();
            }
        }
    }
}
