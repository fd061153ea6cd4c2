using System;
using System.Windows.Forms;

using VstTools;
using GarneNix;

namespace DialogInterface {
    /// <summary>
    /// Network settings of one camera or video server: address, ports, credentials, and for the
    /// RTSP protocol the stream URLs.
    /// </summary>
    public partial class CommNetworkSelector : UserControl {
        public event EventHandler ButtonConnectCamera;
        protected virtual void OnButtonConnectCamera(EventArgs e) {
            if (ButtonConnectCamera != null) {
                ButtonConnectCamera(this, e);
            }
        }

        private bool m_bPtz = true;
        private bool m_bUseVideoServer;
        private int m_nWizardMode;
        private int m_nCurrentProtocolId = 1;
        private int m_nRtspProtocolId = 999;
        private int m_nOnvifProtocolId = 998;
        private int m_nDynamicHeight;
        private CIniFileTools m_oIniFile = new CIniFileTools();

        public CommNetworkSelector() {
            InitializeComponent();
            EnableControls();
        }

        /// <summary>
        /// Wizard mode 1 (video step) hides the PTZ data port and mode 2 (PTZ step) the video
        /// rows. The data port is for PTZ commands through a video server. Connect asks a network
        /// camera for its streams, so it is shown neither for a video server nor for RTSP, whose
        /// URL rows are shown instead; RTP over TCP applies to RTSP and ONVIF. Visible rows are
        /// stacked from the password row down.
        /// </summary>
        private void EnableControls() {
            bool bVideo = !m_bUseVideoServer && (m_nWizardMode != 2);
            bool bRtsp = bVideo && (m_nCurrentProtocolId == m_nRtspProtocolId);
            bool bTcp = bRtsp || (bVideo && (m_nCurrentProtocolId == m_nOnvifProtocolId));

            bool bDataPort = m_bUseVideoServer && m_bPtz && (m_nWizardMode != 1);
            lbDataPort.Visible = bDataPort;
            tbDataPort.Visible = bDataPort;
            BtnConnect.Visible = bVideo && !bRtsp;

            lbRtspUrl.Visible = bRtsp;
            tbRtspUrl.Visible = bRtsp;
            CheckRtspSubStream.Visible = bRtsp;
            tbRtspSubUrl.Visible = bRtsp;
            tbRtspSubUrl.Enabled = CheckRtspSubStream.Checked;
            CheckRtpOverTcp.Visible = bTcp;

            int nSpacing = tbUsername.Top - tbAddress.Top;
            int nTop = tbPassword.Top + nSpacing;
            if (bRtsp) {
                lbRtspUrl.Top = nTop + 3;
                tbRtspUrl.Top = nTop;
                nTop += nSpacing;
                CheckRtspSubStream.Top = nTop + 1;
                tbRtspSubUrl.Top = nTop;
                nTop += nSpacing;
            }
            if (bTcp) {
                CheckRtpOverTcp.Top = nTop + 1;
                nTop += nSpacing;
            }
            // The host stacks this control by that height and leaves its size as designed, so
            // the control takes it on to show every row.
            m_nDynamicHeight = nTop - nSpacing + tbPassword.Height;
            Height = m_nDynamicHeight;
        }

        /// <summary>
        /// Bottom of the lowest visible row: 84 with the three fixed rows only, 174 with all RTSP
        /// rows.
        /// </summary>
        public int GetDynamicHeight() {
            return m_nDynamicHeight;
        }

        public void LoadOemSkin(string oPath) {
            if (m_oIniFile.SetNewPathAndFileName(oPath, @"\Captions\", "General.ini") == true) {
                m_oIniFile.LoadOemStringsFromTag(this.Controls);
            }
        }

        public void SetWizardMode(int nMode) {
            m_nWizardMode = nMode;
            EnableControls();
        }

        public void SetProtocolId(int nProtocolId) {
            m_nCurrentProtocolId = nProtocolId;
            EnableControls();
        }

        public void SetRtspProtocolId(int nProtocolId) {
            m_nRtspProtocolId = nProtocolId;
            EnableControls();
        }

        public void SetOnvifProtocolId(int nProtocolId) {
            m_nOnvifProtocolId = nProtocolId;
            EnableControls();
        }

        public bool PtzCamera {
            get { return m_bPtz; }
            set { m_bPtz = value; EnableControls(); }
        }

        public bool UseVideoServer {
            get { return m_bUseVideoServer; }
            set { m_bUseVideoServer = value; EnableControls(); }
        }

        public string NetworkAddress {
            get { return tbAddress.Text; }
            set { tbAddress.Text = value; }
        }

        /// <summary>
        /// The port boxes accept digits only; an empty box reads as 0.
        /// </summary>
        public int NetworkPort {
            get { return GlobalTools.StringToInt(tbPort.Text, 0, 65535, 0); }
            set { tbPort.Text = value.ToString(); }
        }

        public int NetworkDataPort {
            get { return GlobalTools.StringToInt(tbDataPort.Text, 0, 65535, 0); }
            set { tbDataPort.Text = value.ToString(); }
        }

        public string NetworkUsername {
            get { return tbUsername.Text; }
            set { tbUsername.Text = value; }
        }

        public string NetworkPassword {
            get { return tbPassword.Text; }
            set { tbPassword.Text = value; }
        }

        public string RtspUrl {
            get { return tbRtspUrl.Text; }
            set { tbRtspUrl.Text = value; }
        }

        public string RtspSubUrl {
            get { return tbRtspSubUrl.Text; }
            set { tbRtspSubUrl.Text = value; }
        }

        public bool RtspUseSubStream {
            get { return CheckRtspSubStream.Checked; }
            set { CheckRtspSubStream.Checked = value; EnableControls(); }
        }

        public bool ForceRtpOverTcp {
            get { return CheckRtpOverTcp.Checked; }
            set { CheckRtpOverTcp.Checked = value; }
        }

        private void CheckRtspSubStream_CheckedChanged(object sender, EventArgs e) {
            EnableControls();
        }

        private void BtnConnect_ButtonClick(object sender, ButtonEventArgs e) {
            OnButtonConnectCamera(new EventArgs());
        }
    }
}
