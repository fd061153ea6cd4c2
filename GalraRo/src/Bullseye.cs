/*
 * Draws a round pan/tilt target. A click becomes a pan angle around the centre and a tilt toward
 * the centre. The green marker then moves there, and PtzAbsolutePositionning is raised with both
 * values. SetPosition lets callers place the marker without raising the event. The last position
 * is kept so the marker can be redrawn when the control is enabled again. While disabled, the
 * marker is hidden, clicks are ignored and a separate picture is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GalraRo.Properties;


namespace GalraRo
{
    public partial class Bullseye : UserControl
    {
        /// <summary>
        /// Last pan and tilt passed to SetPosition, applied again by Bullseye_EnabledChanged
        /// because SetHerePosition does nothing while the control is disabled.
        /// </summary>
        private long m_nPan = 0;
        private long m_nTilt = 0;

        public event GarneNix.SimpleEventHandler PtzAbsolutePositionning;
        /// <summary>
        /// Called only from Bullseye_MouseDown, after the marker has moved, so SetPosition alone
        /// never raises the event.
        /// </summary>
        protected virtual void OnPtzAbsolutePositionning(GarneNix.SimpleEventArgs e)
        {

            if (PtzAbsolutePositionning != null)
            {
                PtzAbsolutePositionning(this, e);
            }

        }

        public Bullseye()
        {
            InitializeComponent();
        }

        private void Bullseye_Load(object sender, EventArgs e)
        {
            HerePos.BackColor = ValvoLia.SkinColor.Highlight;

            // Covers the whole control with the disabled picture instead of using the designer
            // offset.
            pictureDisabled.Location = new Point(0, 0);

            EnableControls();
        }// Bullseye_Load

        public Size GetRealSize()
        {
            // Same fixed size as the designer's MinimumSize and MaximumSize.
            return new Size(128, 126);
        }

        private void EnableControls()
        {
            bool bEnabled = this.Enabled;


            pictureDisabled.Visible = !bEnabled;
            HerePos.Visible = bEnabled;
        }// EnableControls

        private void Bullseye_MouseDown(object sender, MouseEventArgs e)
        {
            int x = e.X;
            int y = e.Y;


            if (!this.Enabled)
                return;

            // After this shift the centre of the target is at 56 on both axes, the same 56
            // SetHerePosition uses to place the marker.
            x = x - 6;
            y = y - 6;

            // Scales the distance from centre so that 56 pixels equals 90, with above centre
            // positive; integer division truncates before the value becomes double, e.g. x 0 gives
            // -90 and y 0 gives 90.
            double nAdjacent = 90 * (x - 56) / 56;

            double nOpposed = 90 * y / 56;
            nOpposed = 90 - nOpposed;// opposed

            double nX = nAdjacent * nAdjacent;
            double nY = nOpposed * nOpposed;

            double nSqRtSum = Math.Sqrt(nX + nY);
            // The centre gives tilt 90, and a scaled distance of 90 or more is clamped to 0.
            double nTilt = (90.0 - nSqRtSum);
            if (nTilt < 0)
            {
                nTilt = 0;
            }
            else if (nTilt > 90)
            {
                nTilt = 90;
            }// if


            double nPan;
            if (nAdjacent != 0)
            {
                // Atan only yields -90..90, so the quadrant offsets below complete the circle;
                // when nAdjacent is 0 the angle is taken as 90.
                nPan = Math.Atan(nOpposed / nAdjacent) * (180 / 3.1416);
            }
            else
            {
                nPan = 90;
            }// if

            // Pan grows counter-clockwise from the top: left of centre adds 90 (x 0, y 56 gives
            // 90), right adds 270 (x 112, y 56 gives 270), and straight down gives 90+90=180.
            if ((x < 56) && (y <= 56))
            {
                //premier
                nPan = 90 + nPan;
            }
            else if ((x <= 56) && (y >= 56))
            {
                //second
                nPan = 90 + nPan;
            }
            else if ((x > 56) && (y >= 56))
            {
                //troisime
                nPan = 270 + nPan;
            }
            else
            {
                //quatrime
                nPan = 270 + nPan;
            }// if

            // Straight up (x 56, y 0) falls to the last branch, reaches 270+90=360 and wraps to 0.
            if (nPan >= 360)
            {
                nPan = 0;
            }// if


            long nLongPan = (long)Math.Round(nPan);
            long nLongTilt = (long)Math.Round(nTilt);

            SetPosition(nLongPan, nLongTilt);

            GarneNix.SimpleEventArgs eventArgs = new GarneNix.SimpleEventArgs(nLongPan, nLongTilt);
            this.OnPtzAbsolutePositionning(eventArgs);
        }// Bullseye_MouseDown

        public void SetPosition(long nPan, long nTilt)
        {
            m_nPan = nPan;
            m_nTilt = nTilt;

            SetHerePosition(nPan, nTilt);
        }

        private void SetHerePosition(long nPan, long nTilt)
        {
            try
            {
                if (!this.Enabled)
                    return;


                // Inverse of the click mapping: tilt 90 puts the marker at the centre and tilt 0
                // at radius 56.
                nTilt = 90 - nTilt;

                double NbTilt = Convert.ToDouble(nTilt);
                double nRadius = NbTilt * 56 / 90;

                double nDegToRad = 0.017453333333333335;
                double Angle = nPan * nDegToRad;
                // Sine drives the horizontal offset and cosine the vertical one, both subtracted
                // from 56, so pan 0 sits above centre and pan 90 to its left, as in
                // Bullseye_MouseDown.
                double nOffsetX = Math.Sin(Angle) * nRadius;
                double nOffsetY = Math.Cos(Angle) * nRadius;

                long nLeft = 56 - (long)Math.Round(nOffsetX);
                long nTop = 56 - (long)Math.Round(nOffsetY);

                HerePos.Visible = false;

                HerePos.Left = (int)nLeft;
                HerePos.Top = (int)nTop;

                HerePos.Visible = true;
                HerePos.Refresh();
            }
            catch { }
        }// SetHerePosition

        private void Bullseye_EnabledChanged(object sender, EventArgs e)
        {
            SetHerePosition(m_nPan, m_nTilt);

            EnableControls();
        }
    }// Bullseye
} // namespace
