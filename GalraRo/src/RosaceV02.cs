/*
 * Turns presses and releases on ten buttons, eight directions plus zoom in and zoom out, into
 * PtzStart and PtzStop events that carry a button number. The designer wires each button's
 * ButtonClick to its own handler, which passes a fixed number to RaiseEvent. RaiseEvent then picks
 * the event from the button's pushed flag.
 */
using System;
using System.Windows.Forms;

namespace GalraRo
{
    public partial class RosaceV02 : UserControl
    {
        /// <summary>
        /// Raised when a button reports pushed, with SimpleEventArgs built from the button number
        /// and 0.
        /// </summary>
        public event GarneNix.SimpleEventHandler PtzStart;
        protected virtual void OnPtzStart(GarneNix.SimpleEventArgs e)
        {
            if (PtzStart != null)
            {
                PtzStart(this, e);
            }
        }
        /// <summary>
        /// Raised with the same SimpleEventArgs object type as PtzStart, so a listener can cast the
        /// EventArgs back to learn which button was released.
        /// </summary>
        public event EventHandler PtzStop;
        protected virtual void OnPtzStop(EventArgs e)
        {
            if (PtzStop != null)
            {
                PtzStop(this, e);
            }
        }

        bool m_bEnabled = true;




        public RosaceV02()
        {
            InitializeComponent();
        }

        /// <summary>
        /// All ten buttons get the same two calls here. A button added in the designer needs these
        /// calls and a handler below to behave like the rest.
        /// </summary>
        private void RosaceV02_Load(object sender, EventArgs e)
        {

            BtnUp.EnablePressureMode(true);
            BtnUp.SetPressureModeType(true);

            BtnUpRight.EnablePressureMode(true);
            BtnUpRight.SetPressureModeType(true);

            BtnRight.EnablePressureMode(true);
            BtnRight.SetPressureModeType(true);

            BtnDownRight.EnablePressureMode(true);
            BtnDownRight.SetPressureModeType(true);

            BtnDown.EnablePressureMode(true);
            BtnDown.SetPressureModeType(true);

            BtnDownLeft.EnablePressureMode(true);
            BtnDownLeft.SetPressureModeType(true);

            BtnLeft.EnablePressureMode(true);
            BtnLeft.SetPressureModeType(true);

            BtnUpLeft.EnablePressureMode(true);
            BtnUpLeft.SetPressureModeType(true);

            BtnZoom.EnablePressureMode(true);
            BtnZoom.SetPressureModeType(true);

            BtnUnzoom.EnablePressureMode(true);
            BtnUnzoom.SetPressureModeType(true);


            UpdateVisibility();


        }


        private void UpdateVisibility()
        {

        }

        private void RosaceV02_EnabledChanged(object sender, EventArgs e)
        {
            m_bEnabled = this.Enabled;
            UpdateVisibility();
        }

        /// <summary>
        /// Numbers run clockwise from Up (0) to UpLeft (7), then 8 for zoom and 9 for unzoom. The
        /// second value is always 0. For example, releasing BtnRight sends number 2 with bPushed
        /// false, which raises PtzStop.
        /// </summary>
        private void RaiseEvent(int nButtonNo, GarneNix.ButtonEventArgs e)
        {
            GarneNix.SimpleEventArgs args = new GarneNix.SimpleEventArgs(nButtonNo, 0);
            if (e.bPushed == true)
                OnPtzStart(args);
            else
                OnPtzStop(args);
        }

        private void BtnUp_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
        {
            RaiseEvent(0, e);
        }

        private void BtnUpRight_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
        {
            RaiseEvent(1, e);
        }

        private void BtnRight_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
        {
            RaiseEvent(2, e);
        }

        private void BtnDownRight_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
        {
            RaiseEvent(3, e);
        }

        private void BtnDown_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
        {
            RaiseEvent(4, e);
        }

        private void BtnDownLeft_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
        {
            RaiseEvent(5, e);
        }

        private void BtnLeft_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
        {
            RaiseEvent(6, e);
        }

        private void BtnUpLeft_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
        {
            RaiseEvent(7, e);
        }

        private void BtnZoom_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
        {
            RaiseEvent(8, e);
        }

        /// <summary>
        /// Listeners tell buttons apart only by this number, so each handler must pass a different
        /// one.
        /// </summary>
        private void BtnUnzoom_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
        {
            RaiseEvent(9, e);
        }
    }
}
