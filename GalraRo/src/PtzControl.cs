/*
 * A WinForms user control that puts a relative-move pad, an absolute pan/tilt target and a zoom
 * slider on one centred panel, and re-raises each child's event as its own event with the same
 * arguments. BullseyeMode chooses what is shown: the pad alone, or the target together with the
 * slider. The mode only takes effect once the Load handler has set m_bLoaded, so a mode set
 * earlier is stored and then applied at load. Layout is recomputed on Load and on every Resize
 * from the size the target reports.
 */
using System.ComponentModel;
using System;
using System.Drawing;
using System.Windows.Forms;
using GalraRo.Properties;

namespace GalraRo
{
    //***********************************************************************
    //***********************************************************************
    //***********************************************************************
    public class PtzControl : UserControl
    {
        // constructor
        public PtzControl()
        {
            // The public events only fire because this call hooks the child events and the Load
            // and Resize handlers.
            InitializeComponent();
        }

        //***********************************************************************
        //***********************************************************************
        //***********************************************************************

        #region EVENTS

        // PTZ absolute positionning event declaration
        public event GarneNix.SimpleEventHandler PtzAbsolutePositionning;

        /// <summary>
        /// Passes the target's arguments through unchanged; the null check skips raising when no
        /// handler is attached.
        /// </summary>
        protected virtual void OnPtzAbsolutePositionning(GarneNix.SimpleEventArgs e)
        {
            if (PtzAbsolutePositionning != null)
                PtzAbsolutePositionning(this, e);
        }

        
        // Zoom slider update event declaration
        public event GarneNix.SimpleEventHandler ZoomSliderChanged;

        protected virtual void OnZoomSliderChanged(GarneNix.SimpleEventArgs e)
        {
            if (ZoomSliderChanged != null)
                ZoomSliderChanged(this, e);
        }

        
        // PTZ relative moves event declaration
        public event GarneNix.SimpleEventHandler PtzStart;

        /// <summary>
        /// Forwards the pad's start arguments unchanged; each start is paired with a PtzStop
        /// forwarded when the pad's button is released.
        /// </summary>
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


        //***********************************************************************
        //***********************************************************************
        //***********************************************************************
        // PRIVATE PART
        //***********************************************************************
        //***********************************************************************
        //***********************************************************************

        #region PRIVATE

        private Boolean m_bBullseyeMode = false;
        /// <summary>
        /// Stays false until the Load handler runs, and EnableControls does nothing while it is
        /// false.
        /// </summary>
        private Boolean m_bLoaded;

        private IContainer components;
        private RosaceV02 rosace1;
        private Bullseye bullseye1;
        private VstSliderV01 Slider1;
        private Panel panel1;

        #endregion

        //***********************************************************************
        //***********************************************************************
        //***********************************************************************
        // PUBLIC METHODS
        //***********************************************************************
        //***********************************************************************
        //***********************************************************************

        #region PUBLIC METHODS

        private void PtzControl_Load(object sender, EventArgs e)
        {
            // The flag is set before EnableControls so that call applies the mode stored before
            // load.
            m_bLoaded = true;
            ResizeInternal();
            EnableControls();
        }

        private void PtzControl_Resize(object sender, EventArgs e)
        {
            ResizeInternal();
        }

        /// <summary>
        /// The panel is centred horizontally and kept as wide as the target; with a control width
        /// of 412 and a target width of 128, Left = 206 - 64 = 142, using integer division.
        /// </summary>
        private void ResizeInternal()
        {
            Size newBullseyeSize = bullseye1.GetRealSize();
            panel1.Width = newBullseyeSize.Width;
            panel1.Top = 0;
            panel1.Left = Width / 2 - panel1.Width / 2 ;

            bullseye1.Size = newBullseyeSize;
            // All three children sit at left 0 and overlap, which works because EnableControls
            // shows either the pad or the target-and-slider pair, never both.
            rosace1.Left = 0;
            bullseye1.Left = 0;
            Slider1.Left = 0;
            // The slider sits 2 pixels below the target; a target at Top 0 with height 126 puts
            // the slider at Top 128. The panel's height is not changed here.
            Slider1.Top = bullseye1.Top + newBullseyeSize.Height + 2;
            Slider1.Width = newBullseyeSize.Width;
        }

        /// <summary>
        /// Reads and writes Slider1.Value directly, with no range check in this control.
        /// </summary>
        public int ZoomLevel
        {
            get
            {
                return Slider1.Value;
            }
            set
            {
                Slider1.Value = value;
            }
        }

        public void SetAbsolutePanTilt(int nPan, int nTilt)
        {
            bullseye1.SetPosition(nPan, nTilt);
        }

        public void SetAbsolutePanTiltZoom(int nPan, int nTilt, int nZoom)
        {
            bullseye1.SetPosition(nPan, nTilt);
            // Unlike SetAbsolutePanTilt, this also moves the zoom slider.
            Slider1.Value = nZoom;
        }

        /// <summary>
        /// Changes Enabled only, not visibility, so a hidden child can still be enabled; the slider
        /// follows the absolute flag.
        /// </summary>
        public void EnablePtzControls(Boolean bEnableRelative, Boolean bEnableAbsolute)
        {
            rosace1.Enabled = bEnableRelative;
            bullseye1.Enabled = bEnableAbsolute;
            Slider1.Enabled = bEnableAbsolute;
        }

        public Boolean BullseyeMode
        {
            get
            {
                return m_bBullseyeMode;
            }
            set
            {
                m_bBullseyeMode = value;
                EnableControls();
            }

        }

        private void EnableControls()
        {
            if (!m_bLoaded)
                return;

            rosace1.Visible = (m_bBullseyeMode == false);
            bullseye1.Visible = (m_bBullseyeMode == true);
            Slider1.Visible = (m_bBullseyeMode == true);

            // The control takes part in tab order only in bullseye mode.
            this.TabStop = m_bBullseyeMode;
        }
        #endregion

        #region EVENT MANAGEMENT

        private void rosace1_PtzStart(object sender, GarneNix.SimpleEventArgs e)
        {
            OnPtzStart(e);
        }

        private void rosace1_PtzStop(object sender, EventArgs e)
        {
            OnPtzStop(e);
        }

        private void bullseye1_PtzAbsolutePositionning(object sender, GarneNix.SimpleEventArgs e)
        {
            OnPtzAbsolutePositionning(e);
        }

        private void Slider1_ValueChanged(object sender, GarneNix.SimpleEventArgs e)
        {
            OnZoomSliderChanged(e);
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
            // components is disposed only when called with disposing true; the base call runs in
            // either case.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// The locations set here are overwritten by ResizeInternal at load; only sizes, colours
        /// and event wiring outlast it.
        /// </summary>
        private void InitializeComponent()
        {
            panel1 = new System.Windows.Forms.Panel();
            Slider1 = new VstSliderV01();
            bullseye1 = new Bullseye();
            rosace1 = new RosaceV02();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = Color.FromArgb(66, 66, 66);
            panel1.Controls.Add(Slider1);
            panel1.Controls.Add(bullseye1);
            panel1.Controls.Add(rosace1);
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(315, 221);
            panel1.TabIndex = 4;
            // 
            // Slider1
            // 
            Slider1.BackColor = Color.FromArgb(66, 66, 66);
            Slider1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Slider1.Location = new Point(145, 128);
            Slider1.MaximumSize = new Size(9999, 9999);
            Slider1.MinimumSize = new Size(12, 24);
            Slider1.Name = "Slider1";
            Slider1.ShowCaption = true;
            Slider1.ShowCaptionPercentSign = true;
            Slider1.Size = new Size(124, 62);
            Slider1.TabIndex = 2;
            Slider1.Value = 50;
            Slider1.ValueChanged += Slider1_ValueChanged;
            // 
            // bullseye1
            // 
            bullseye1.BackColor = Color.FromArgb(66, 66, 66);
            bullseye1.BackgroundImage = Resources.radarC1;
            bullseye1.BackgroundImageLayout = ImageLayout.None;
            bullseye1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            bullseye1.Location = new Point(145, 0);
            bullseye1.MaximumSize = new Size(128, 126);
            bullseye1.MinimumSize = new Size(128, 126);
            bullseye1.Name = "bullseye1";
            bullseye1.Size = new Size(128, 126);
            bullseye1.TabIndex = 1;
            bullseye1.TabStop = false;
            bullseye1.PtzAbsolutePositionning += bullseye1_PtzAbsolutePositionning;
            // 
            // rosace1
            // 
            rosace1.BackColor = Color.FromArgb(66, 66, 66);
            rosace1.BackgroundImageLayout = ImageLayout.None;
            rosace1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            rosace1.Location = new Point(0, 0);
            rosace1.Margin = new Padding(4);
            rosace1.MaximumSize = new Size(128, 176);
            rosace1.MinimumSize = new Size(128, 176);
            rosace1.Name = "rosace1";
            rosace1.Size = new Size(128, 176);
            rosace1.TabIndex = 0;
            rosace1.TabStop = false;
            rosace1.PtzStart += rosace1_PtzStart;
            rosace1.PtzStop += rosace1_PtzStop;
            // 
            // PtzControl
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = Color.FromArgb(66, 66, 66);
            Controls.Add(panel1);
            Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "PtzControl";
            Size = new Size(412, 438);
            Load += PtzControl_Load;
            Resize += PtzControl_Resize;
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
