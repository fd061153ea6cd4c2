/*
 * Shows one 16-pixel icon for a camera: a warning image if set, otherwise an action image,
 * otherwise a PTZ or fixed camera image, each with a normal and a focused variant. Property
 * setters and SetFocus record state and call RefreshIcons, which picks image-list indices and
 * assigns the picture. The setters wait until Load has run, and Load applies whatever was set
 * before it. Mouse events on the inner picture are raised again as the control's own, and hovering
 * shows the ToolTip text beside the control.
 */
using System;
using System.Windows.Forms;
using System.Drawing;


namespace GalraRo
{
    public partial class CameraIcon : UserControl
    {
        /// <summary>
        /// Set by Load; until then the property setters only store their values.
        /// </summary>
        private bool m_bLoaded = false;
        private int m_nCameraType = 0;
        /// <summary>
        /// Indices into the image lists chosen by RefreshIcons, -1 when that icon is not shown;
        /// GetFittingWidth reads them.
        /// </summary>
        private int m_nCameraIconIdx = -1;
        private int m_nActionIconIdx = -1;
        private int m_nWarningIconIdx = -1;
        private bool m_bOnFocus = false;
        private string m_sToolTip = "";
        private ToolTip m_oToolTip = new ToolTip();
        private bool m_bActionIconVisible = false;
        private bool m_bWarningIconVisible = false;

        public CameraIcon()
        {
            // Height is pinned to 16 to match the icon, while width may grow.
            this.MaximumSize = new Size(9999, 16);
            this.MinimumSize = new Size(16, 16);

            // The style has to be on before the control accepts a transparent BackColor.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = Color.Transparent;

            InitializeComponent();
        }// CameraIcon

        private void CameraIcon_Load(object sender, EventArgs e)
        {
            m_bLoaded = true;

            // Moves the picture to the top-left corner so the mouse coordinates it raises again
            // below match the control's own.
            pbImage.Left = 0;
            pbImage.Top = 0;

            RefreshIcons();
        }// CameraIcon_Load

        public string ToolTip
        {
            get
            {
                return m_sToolTip;
            }
            set
            {
                m_sToolTip = value;

                if (m_bLoaded)
                {
                    // Shows the tip again only when the ToolTip component already holds text for
                    // pbImage; otherwise the new text appears at the next hover.
                    string sCurrent = m_oToolTip.GetToolTip(pbImage);
                    if (!String.IsNullOrEmpty(sCurrent))
                    {
                        ShowToolTip();
                    }// if
                }// if
            }
        }// ToolTip

        public bool ActionIconVisible
        {
            get
            {
                return m_bActionIconVisible;
            }
            set
            {
                // Setting the current value again skips the refresh.
                if (value != m_bActionIconVisible)
                {
                    m_bActionIconVisible = value;
                    if (m_bLoaded)
                    {
                        RefreshIcons();
                    }// if
                }// if
            }
        }// ActionIconVisible

        public bool WarningIconVisible
        {
            get
            {
                return m_bWarningIconVisible;
            }
            set
            {
                if (value != m_bWarningIconVisible)
                {
                    m_bWarningIconVisible = value;
                    if (m_bLoaded)
                    {
                        RefreshIcons();
                    }// if
                }// if
            }
        }// WarningIconVisible

        public int GetFittingWidth()
        {
            // All three indices stay -1 until RefreshIcons selects something, so no icon takes no
            // width; after Load the width is the picture's right edge, 0 + 16.
            if ((m_nWarningIconIdx == -1) && (m_nActionIconIdx == -1) && (m_nCameraIconIdx == -1))
            {
                return 0;
            }// if

            return (pbImage.Left + pbImage.Width);
        }// GetFittingWidth

        public int CameraType
        {
            get
            {
                return m_nCameraType;
            }
            set
            {
                if (value != m_nCameraType)
                {
                    m_nCameraType = value;
                    if (m_bLoaded)
                    {
                        RefreshIcons();
                    }// if
                }// if
            }
        }// CameraType

        public void SetFocus(bool bOnFocus)
        {
            // Unlike the property setters, this refreshes even before Load, which works because
            // InitializeComponent has already created the image lists and the picture.
            if (bOnFocus != m_bOnFocus)
            {
                m_bOnFocus = bOnFocus;

                RefreshIcons();
            }// if
        }// SetFocus


        private void RefreshIcons()
        {
            // Each list keeps its unfocused image at an even index and the focused one right after
            // it; PTZ uses 0/1 and FIXED uses 2/3 of the camera list, and any other type shows no
            // camera icon.
            if (m_nCameraType == (int)ValvoLia.CameraTypes.PTZ)
            {
                if (m_bOnFocus)
                {
                    m_nCameraIconIdx = 1;
                }
                else
                {
                    m_nCameraIconIdx = 0;
                }// if
            }
            else if (m_nCameraType == (int)ValvoLia.CameraTypes.FIXED)
            {
                if (m_bOnFocus)
                {
                    m_nCameraIconIdx = 3;
                }
                else
                {
                    m_nCameraIconIdx = 2;
                }// if
            }
            else
            {
                m_nCameraIconIdx = -1;
            }// if

            if (m_bActionIconVisible)
            {
                if (m_bOnFocus)
                {
                    m_nActionIconIdx = 1;
                }
                else
                {
                    m_nActionIconIdx = 0;
                }// if
            }
            else
            {
                m_nActionIconIdx = -1;
            }// if

            if (m_bWarningIconVisible)
            {
                if (m_bOnFocus)
                {
                    m_nWarningIconIdx = 1;
                }
                else
                {
                    m_nWarningIconIdx = 0;
                }// if
            }
            else
            {
                m_nWarningIconIdx = -1;
            }// if

            // Only one image is shown, with warning taking priority over action and action over
            // camera; when none is selected the picture is cleared to null.
            Image oImage = null;
            if (m_nWarningIconIdx != -1)
            {
                oImage = imageListWarning.Images[m_nWarningIconIdx];
            }
            else if (m_nActionIconIdx != -1)
            {
                oImage = imageListAction.Images[m_nActionIconIdx];
            }
            else if (m_nCameraIconIdx != -1)
            {
                oImage = imageListCamera.Images[m_nCameraIconIdx];
            }// if

            pbImage.Image = oImage;
        }// RefreshIcons


        /// <summary>
        /// Raising it on the UserControl lets subscribers to CameraIcon receive clicks that land on
        /// the picture, which covers the icon area.
        /// </summary>
        private void pbImage_MouseClick(object sender, MouseEventArgs e)
        {
            this.OnMouseClick(e);
        }// pbImage_MouseClick

        private void pbImage_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.OnMouseDoubleClick(e);
        }// pbImage_MouseDoubleClick

        private void pbImage_MouseHover(object sender, EventArgs e)
        {
            ShowToolTip();
        }// pbImage_MouseHover

        private void pbImage_MouseLeave(object sender, EventArgs e)
        {
            // Hides the tip shown by ShowToolTip as soon as the pointer leaves the picture.
            m_oToolTip.Hide(pbImage);
        }// pbImage_MouseLeave

        private void ShowToolTip()
        {
            if (m_sToolTip != "")
            {
                // Coordinates are relative to the picture at 0,0, so the tip appears right of the
                // control and 2 pixels up, and stays for 20 seconds; an empty string shows
                // nothing.
                m_oToolTip.Show(m_sToolTip, pbImage, this.Width, -2, 20 * 1000);
            }// if
        }// ShowToolTip

        private void pbImage_MouseDown(object sender, MouseEventArgs e)
        {
            OnMouseDown(e);
        }// pbImage_MouseDown

        private void pbImage_MouseMove(object sender, MouseEventArgs e)
        {
            this.OnMouseMove(e);
        }// pbImage_MouseMove

        private void pbImage_MouseUp(object sender, MouseEventArgs e)
        {
            this.OnMouseUp(e);
        }// pbImage_MouseUp
    }// CameraIcon
}// namespace
