/*
 * A fixed 128x176 image pad for relative moves. A mouse press on one of ten hit rectangles shows
 * that zone's highlight image and raises PtzStart with the zone index; a release raises PtzStop.
 * The highlight image for zone n is image n + 2, because images 0 and 1 are the idle and disabled
 * pictures. m_bEnabled mirrors Enabled through EnabledChanged and gates both events.
 * UpdateVisibility restores the idle or disabled picture on Load, on every release and on each
 * change of Enabled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalraRo.Properties;


namespace GalraRo
{
    public class Rosace : UserControl
    {
        public Rosace()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Copied from Enabled in Rosace_EnabledChanged and read by the mouse handlers.
        /// </summary>
        private Boolean m_bEnabled = true;

        private IContainer components;
        private ImageList imageList1;

        #region EVENT MANAGEMENT

        // event declaration
        public event GarneNix.SimpleEventHandler PtzStart;

        protected virtual void OnPtzStart(GarneNix.SimpleEventArgs e)
        {
            if (PtzStart != null)
                PtzStart(this, e);
        }


        public event EventHandler PtzStop;

        protected virtual void OnPtzStop(EventArgs e)
        {
            if (PtzStop != null)
                PtzStop(this, e);
        }

        #endregion

        #region PRIVATE MEMBERS

        private void Rosace_Load(object sender, EventArgs e)
        {
            UpdateVisibility();
        }

        private void Rosace_MouseDown(object sender, MouseEventArgs e)
        {
            if (!m_bEnabled)
                return;

            // Rectangles are tested in a fixed order and the first hit wins; a point at (75, 20)
            // lies in both the Up and Up-Right rectangles and so returns 0, which shows image 2.
            int zoneIndex = GetZoneIndex(e.X, e.Y);

            // A press outside every zone shows the idle picture and raises no PtzStart.
            if (zoneIndex == -1)
                BackgroundImage = imageList1.Images[0];
            else
            {
                BackgroundImage = imageList1.Images[zoneIndex + 2];
                GarneNix.SimpleEventArgs args = new GarneNix.SimpleEventArgs(zoneIndex, 0);
                OnPtzStart(args);
            }
        }

        private void Rosace_MouseUp(object sender, MouseEventArgs e)
        {
            // The picture is restored before the enabled check, and while enabled PtzStop is
            // raised on every release, even after a press that hit no zone.
            UpdateVisibility();

            if (!m_bEnabled)
                return;

            EventArgs args = new EventArgs();
            OnPtzStop(args);
        }

        /// <summary>
        /// Coordinates are control pixels tied to the fixed 128x176 size; AutoScaleMode None keeps
        /// them matching the drawn pad. Returns 0 to 9, or -1 when no rectangle contains the point.
        /// </summary>
        private int GetZoneIndex(int X, int Y)
        {
            Rectangle rosaceRegion = new Rectangle(47, 5, 29, 36);

            if (rosaceRegion.Contains(X, Y))
                return 0; //Up

            rosaceRegion = new Rectangle(75, 12, 36, 34);
            if (rosaceRegion.Contains(X, Y))
                return 1; //Up-Right

            rosaceRegion = new Rectangle(85, 45, 33, 30);
            if (rosaceRegion.Contains(X, Y))
                return 2; //Right

            rosaceRegion = new Rectangle(75, 74, 36, 34);
            if (rosaceRegion.Contains(X, Y))
                return 3; //Down-Right

            rosaceRegion = new Rectangle(48, 80, 29, 36);
            if (rosaceRegion.Contains(X, Y))
                return 4; //Down


            rosaceRegion = new Rectangle(13, 73, 36, 34);
            if (rosaceRegion.Contains(X, Y))
                return 5; //Down-Left

            rosaceRegion = new Rectangle(6, 45, 33, 30);
            if (rosaceRegion.Contains(X, Y))
                return 6; //Left

            rosaceRegion = new Rectangle(11, 12, 36, 34);
            if (rosaceRegion.Contains(X, Y))
                return 7; //Up-Left


            rosaceRegion = new Rectangle(65, 133, 28, 32);
            if (rosaceRegion.Contains(X, Y))
                return 8; //ZoomIn

            rosaceRegion = new Rectangle(28, 134, 33, 32);
            if (rosaceRegion.Contains(X, Y))
                return 9; //ZoomOut

            return -1;
        }

        private void Rosace_EnabledChanged(object sender, EventArgs e)
        {
            m_bEnabled = this.Enabled;
            UpdateVisibility();
        }

        private void UpdateVisibility()
        {
            if (m_bEnabled)
                this.BackgroundImage = imageList1.Images[0];
            else
                this.BackgroundImage = imageList1.Images[1];
        }

        #endregion

        #region Dispose

        /// <summary> 
        /// Release the resources used by the control.
        /// </summary>
        /// <param name="disposing">
        /// true if the managed resources are to be released; otherwise, false.
        /// </param>
        /// <remarks>
        /// Calling <b>Dispose</b> allows the resources used by the component to be
        /// reallocated for other purposes. For more information about <b>Dispose</b>, see 
        /// <see href="http://msdn.microsoft.com/library/default.asp?url=/library/en-us/cpcon/html/cpconfinalizedispose.asp" target="_blank">Implementing Finalize and Dispose to Clean Up Unmanaged Resources</see> 
        /// </remarks>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// The SetKeyName order fixes the image indexes that UpdateVisibility and the zone + 2
        /// mapping rely on, so reordering these entries changes which picture each zone shows.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Rosace));
            imageList1 = new ImageList(components);
            SuspendLayout();
            // 
            // imageList1
            // 
            imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            Resources.BlankImages(imageList1, 12, 16, 16);
            imageList1.TransparentColor = Color.Transparent;
            imageList1.Images.SetKeyName(0, "ptznone.bmp");
            imageList1.Images.SetKeyName(1, "ptzdisabled.bmp");
            imageList1.Images.SetKeyName(2, "ptzup.bmp");
            imageList1.Images.SetKeyName(3, "ptzupright.bmp");
            imageList1.Images.SetKeyName(4, "ptzright.bmp");
            imageList1.Images.SetKeyName(5, "ptzdownright.bmp");
            imageList1.Images.SetKeyName(6, "ptzdown.bmp");
            imageList1.Images.SetKeyName(7, "ptzdownleft.bmp");
            imageList1.Images.SetKeyName(8, "ptzleft.bmp");
            imageList1.Images.SetKeyName(9, "ptzupleft.bmp");
            imageList1.Images.SetKeyName(10, "ptzzoomin.bmp");
            imageList1.Images.SetKeyName(11, "ptzzoomout.bmp");
            // 
            // Rosace
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackgroundImageLayout = ImageLayout.None;
            DoubleBuffered = true;
            Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            MaximumSize = new Size(128, 176);
            MinimumSize = new Size(128, 176);
            Name = "Rosace";
            Size = new Size(128, 176);
            Load += Rosace_Load;
            MouseDown += Rosace_MouseDown;
            MouseUp += Rosace_MouseUp;
            EnabledChanged += Rosace_EnabledChanged;
            ResumeLayout(false);
        }
    }
}
