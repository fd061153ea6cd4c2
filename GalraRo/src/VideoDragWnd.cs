/*
 * Shows a borderless form holding one title-bordered video control that always fills the client
 * area. On load it hides the control's live, time, playback, action and speed indicators, then
 * sizes it, and every resize repeats the sizing. Callers set the shown camera name and type
 * through two setters that pass values straight to the control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalraRo
{
    public partial class VideoDragWnd : Form
    {
        /// <summary>
        /// Set only in the Load handler, so resizes before Load leave the control where the
        /// designer put it.
        /// </summary>
        bool m_bLoaded = false;

        public VideoDragWnd()
        {
            InitializeComponent();
        }

        private void VideoDragWnd_Load(object sender, EventArgs e)
        {
            m_bLoaded = true;
            videoTitleBorderWnd1.LabelLiveVisible = false;
            videoTitleBorderWnd1.LabelTimeVisible = false;
            videoTitleBorderWnd1.PlaybackIconVisible = false;
            videoTitleBorderWnd1.ActionIconVisible = false;
            videoTitleBorderWnd1.SpeedVisible = false;
            EnableControls();
        }

        private void EnableControls()
        {
            if (!m_bLoaded)
            {
                return;
            }
            // Replaces the designer's offset of (12, 27) and size of 235x195 so the control covers
            // the whole client area.
            videoTitleBorderWnd1.Location = new System.Drawing.Point(0, 0);
            videoTitleBorderWnd1.Size = this.ClientSize;
        }

        private void VideoDragWnd_Resize(object sender, EventArgs e)
        {
            EnableControls();
        }

       public void SetCameraName(String sName)
       {
            videoTitleBorderWnd1.CameraName = sName;
       }

        public void SetCameraType(int nType)
        {
            videoTitleBorderWnd1.CameraType = nType;
        }
    }
}
