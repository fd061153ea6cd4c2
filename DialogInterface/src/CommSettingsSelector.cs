/*
 * Hosts a video-source selector, a camera-ID picker, a network settings panel and a serial-style
 * settings panel (port, baud rate, parity and so on), and decides which of them are shown and
 * where they sit. The connection type, PTZ flag, embedded flag and wizard mode live in fields, and
 * changes to them, plus Load and VisibleChanged, run EnableControls. EnableControls pushes those
 * flags into the children, picks visibility and stacks the visible panels top to bottom. Most
 * public members pass straight through to one child, and child events are re-raised from this
 * control so callers subscribe in one place.
 */
using System;
using System.Windows.Forms;
 
namespace DialogInterface
{
    public partial class CommSettingsSelector : UserControl
    {
        /// <summary>
        /// Re-raised from the video source selector's own event, with its arguments passed through
        /// unchanged.
        /// </summary>
        public event GarneNix.SimpleEventHandler VideoSourceChanged;
        protected virtual void OnVideoSourceChanged( GarneNix.SimpleEventArgs e )
        {
            if( VideoSourceChanged != null )
                VideoSourceChanged( this, e );
        }

        /// <summary>
        /// Raised both when the camera ID selection changes and when the analog selector reports a
        /// settings change, so one handler covers both.
        /// </summary>
        public event EventHandler CommSettingsChanged;
        protected virtual void OnCommSettingsChanged( EventArgs e )
        {
            if( CommSettingsChanged != null )
                CommSettingsChanged( this, e );
        }

        /// <summary>
        /// Re-raised from the video source selector's adjust button.
        /// </summary>
        public event EventHandler ButtonAdjust;
        protected virtual void OnButtonAdjust( EventArgs e )
        {
            if( ButtonAdjust != null )
                ButtonAdjust( this, e );
        }

        /// <summary>
        /// Raised after the network panel's connect button, once the net cam stream profile has
        /// been checked.
        /// </summary>
        public event EventHandler ButtonConnectCamera;
        protected virtual void OnButtonConnectCamera( EventArgs e )
        {
            if( ButtonConnectCamera != null )
                ButtonConnectCamera( this, e );
        }

        /// <summary>
        /// Used only by LoadOemSkin to read caption strings.
        /// </summary>
        private VstTools.CIniFileTools m_oIniFile;

        /// <summary>
        /// Set by Load; until then EnableControls returns without touching the children, so setters
        /// called earlier only store their values.
        /// </summary>
        private bool m_bLoaded;

        /// <summary>
        /// Stays 0 unless SetWizardMode changes it; in EnableControls, 1 hides the camera ID row
        /// and the analog panel, and 2 hides the video source selector.
        /// </summary>
        private int m_nWizardMode;
        /// <summary>
        /// Read by EnableControls as 0, 1 or 2: 1 shows the analog panel instead of the network
        /// panel, and 2 also switches the network panel to video-server use.
        /// </summary>
        private int m_nConnectionType;
        private bool m_bPtz;
        private bool m_bEmbeddedMode;

        public CommSettingsSelector()
        {
            InitializeComponent();

            m_oIniFile = new VstTools.CIniFileTools();
            m_nConnectionType = 2;
            m_bPtz = true;
            m_bEmbeddedMode = true;

            // Fills 257 entries, 0 through 256 inclusive; because entry i reads i, the selected
            // index equals the displayed camera ID, which the CameraID property relies on. Index 1
            // makes ID 1 the default.
            for( int idx = 0; idx <= 256; ++idx )
            {
                comboCameraID.AddString( idx.ToString() );
            }
            comboCameraID.SelectedIndex = 1;
        }

        private void CommSettingsSelector_Load( object sender, EventArgs e )
        {
            // The flag must be set before EnableControls, or that call would return at once and
            // the first layout would not happen.
            m_bLoaded = true;
            EnableControls();
        }

        public bool EmbeddedMode
        {
            get { return m_bEmbeddedMode; }
            set
            {
                m_bEmbeddedMode = value;
                EnableControls();
            }
        }

        /// <summary>
        /// Order matters here: visibility is settled first, then the layout pass places each block
        /// only if it is visible and advances nTop by its height, so a hidden panel leaves no gap.
        /// </summary>
        private void EnableControls()
        {
            if( !m_bLoaded )
                return;

            commAnalogSelector1.EmbeddedMode = m_bEmbeddedMode;
            commNetworkSelector1.PtzCamera = m_bPtz;
            videoSourceSelector1.ConnectionType = m_nConnectionType;
            commNetworkSelector1.UseVideoServer = (m_nConnectionType == 2);

            videoSourceSelector1.Visible = (m_nWizardMode != 2);

            // The camera ID row needs a PTZ camera, a non-zero connection type and a wizard mode
            // other than 1.
            panelCamID.Visible = m_bPtz && (m_nConnectionType != 0) && m_nWizardMode != 1;
            commNetworkSelector1.Visible = (m_nConnectionType != 1);
            commAnalogSelector1.Visible = m_bPtz && (m_nConnectionType == 1) && m_nWizardMode != 1;

            // Over a video server, the analog panel is also shown when the selected net server
            // index is 1, though still hidden in wizard mode 1.
            if( m_bPtz && m_nConnectionType == 2 && GetNetServer() == 1 )
            {
                commAnalogSelector1.Visible = m_nWizardMode != 1;
            }

            // The gap comes from the two spacing combos; at design size that is 30 - (0 + 24) = 6
            // pixels.
            int nSpacing = this.comboSpacing2.Top - ( this.comboSpacing1.Top + this.comboSpacing1.Height );
            int nTop = 0;

            // The video source selector keeps its designer position at the top; only its dynamic
            // height pushes the rest down, and a height of 0 adds no gap either.
            if( videoSourceSelector1.Visible && videoSourceSelector1.GetDynamicHeight() > 0 ) 
                nTop += videoSourceSelector1.GetDynamicHeight() + nSpacing;

            if( panelCamID.Visible )
            {
                panelCamID.Top = nTop;
                nTop += this.comboCameraID.Height + nSpacing;
            }

            if( commAnalogSelector1.Visible )
            {
                int nVisibleTop = 0;
                // With nTop 106, nVisibleTop 10 and height 40, Top becomes 96 so the part from
                // offset 10 lines up at 106, and nTop advances to 106 + 40 + 6 - 10 = 142.
                int nHeight = commAnalogSelector1.GetDynamicHeight( ref nVisibleTop );

                commAnalogSelector1.Top = nTop - nVisibleTop;
                nTop += nHeight + nSpacing - nVisibleTop;
            }

            if( commNetworkSelector1.Visible )
            {
                commNetworkSelector1.Top = nTop;
                nTop += commNetworkSelector1.GetDynamicHeight() + nSpacing;
            }
        }

        /// <summary>
        /// Nothing is loaded unless the ini path and file name can be set; then captions are
        /// applied to this control's own Controls collection and each child loads its skin from the
        /// same path.
        /// </summary>
        public void LoadOemSkin( string oPath )
        {
            if( m_oIniFile.SetNewPathAndFileName( oPath, @"\Captions\", "General.ini" ) )
            {
                m_oIniFile.LoadOemStringsFromTag( Controls );

                videoSourceSelector1.LoadOemSkin( oPath );
                commNetworkSelector1.LoadOemSkin( oPath );
                commAnalogSelector1.LoadOemSkin( oPath );
            }
        }

        /// <summary>
        /// The setter stores the flag and redoes the layout once the control is loaded.
        /// </summary>
        public bool PtzCamera
        {
            get { return m_bPtz; }
            set
            {
                m_bPtz = value;
                if( m_bLoaded )
                    EnableControls();
            }
        }

        /// <summary>
        /// Storing a new type redoes visibility and layout once loaded; the value is also passed on
        /// to the video source selector there.
        /// </summary>
        public int ConnectionType
        {
            get { return m_nConnectionType; }
            set
            {
                m_nConnectionType = value;
                if( m_bLoaded )
                    EnableControls();
            }
        }

        public void ClearNetServerList()
        {
            videoSourceSelector1.ClearNetServerList();
        }

        public void AddNetServer( string sName, int nProtocolId )
        {
            videoSourceSelector1.AddNetServer( sName, nProtocolId );
        }

        /// <summary>
        /// Returns the video source selector's net server index; EnableControls compares it with 1
        /// to decide on the analog panel.
        /// </summary>
        public int GetNetServer()
        {
            return videoSourceSelector1.GetNetServer();
        }

        public void SetNetServer( int nIndex )
        {
            videoSourceSelector1.SetNetServer( nIndex );
        }

        public void ClearStreamProfileList()
        {
            videoSourceSelector1.ClearStreamProfileList();
        }

        /// <summary>
        /// Forwards to the network and video panels, then reruns EnableControls so visibility and
        /// placement are recomputed; the RTSP and ONVIF variants below only forward.
        /// </summary>
        public void SetProtocolId( int nProtocolId )
        {
            commNetworkSelector1.SetProtocolId( nProtocolId );
            videoSourceSelector1.SetProtocolId( nProtocolId );

            EnableControls();
        }

        public void SetRtspProtocolId( int nProtocolId )
        {
            commNetworkSelector1.SetRtspProtocolId( nProtocolId );
            videoSourceSelector1.SetRtspProtocolId( nProtocolId );
        }

        public void SetOnvifProtocolId( int nProtocolId )
        {
            commNetworkSelector1.SetOnvifProtocolId( nProtocolId );
            videoSourceSelector1.SetOnvifProtocolId( nProtocolId );
        }

        public void SetProtocolSupportStreamID( int nProtocolId, bool bSupportStreamID )
        {
            videoSourceSelector1.SetProtocolSupportStreamID( nProtocolId, bSupportStreamID );
        }

        public void AddStreamProfile( int nProtocolId, string sName )
        {
            videoSourceSelector1.AddStreamProfile( nProtocolId, sName );
        }

        public void SetStreamProfileDesc( int nProtocolId, int nIndex, string sDesc )
        {
            videoSourceSelector1.SetStreamProfileDesc( nProtocolId, nIndex, sDesc );
        }

        public void ClearAllStreamProfileDesc()
        {
            videoSourceSelector1.ClearAllStreamProfileDesc();
        }

        private void videoSourceSelector1_VideoSourceChanged( object sender, GarneNix.SimpleEventArgs e )
        {
            OnVideoSourceChanged( e );
        }

        public int GetNetServerStreamProfile()
        {
            return videoSourceSelector1.GetNetServerStreamProfile();
        }

        public void SetNetServerStreamProfile( int nIndex )
        {
            videoSourceSelector1.SetNetServerStreamProfile( nIndex );
        }

        public int GetNetServerSubStreamProfile()
        {
            return videoSourceSelector1.GetNetServerSubStreamProfile();
        }

        public void SetNetServerSubStreamProfile( int nIndex )
        {
            videoSourceSelector1.SetNetServerSubStreamProfile( nIndex );
        }

        public int GetNetServerStreamID()
        {
            return videoSourceSelector1.GetNetServerStreamID();
        }

        public void SetNetServerStreamID( int nIndex )
        {
            videoSourceSelector1.SetNetServerStreamID( nIndex );
        }

        public void ClearLocalVideoSourceList()
        {
            videoSourceSelector1.ClearLocalVideoSourceList();
        }

        public void AddLocalVideoSource( string sName )
        {
            videoSourceSelector1.AddLocalVideoSource( sName );
        }

        public int GetLocalVideoSource()
        {
            return videoSourceSelector1.GetLocalVideoSource();
        }

        public int SetLocalVideoSource( int nIndex )
        {
            return videoSourceSelector1.SetLocalVideoSource( nIndex );
        }

        public int GetLocalVideoStandard()
        {
            return videoSourceSelector1.GetLocalVideoStandard();
        }

        public void SetLocalVideoStandard( int nIndex )
        {
            videoSourceSelector1.SetLocalVideoStandard( nIndex );
        }

        private void videoSourceSelector1_ButtonAdjust( object sender, EventArgs e )
        {
            OnButtonAdjust( e );
        }

        public int GetNetCamStreamProfile()
        {
            return videoSourceSelector1.GetNetCamStreamProfile();
        }

        public void SetNetCamStreamProfile( int nIndex )
        {
            videoSourceSelector1.SetNetCamStreamProfile( nIndex );
        }

        public int GetNetCamSubStreamProfile()
        {
            return videoSourceSelector1.GetNetCamSubStreamProfile();
        }

        public void SetNetCamSubStreamProfile( int nIndex )
        {
            videoSourceSelector1.SetNetCamSubStreamProfile( nIndex );
        }

        public int GetNetCamStreamID()
        {
            return videoSourceSelector1.GetNetCamStreamID();
        }

        public void SetNetCamStreamID( int nIndex )
        {
            videoSourceSelector1.SetNetCamStreamID( nIndex );
        }

        /// <summary>
        /// Builds fresh empty EventArgs because the combo's own argument type differs from the
        /// EventHandler signature.
        /// </summary>
        private void comboCameraID_SelectedIndexChanged( object sender, GarneNix.SimpleEventArgs e )
        {
            OnCommSettingsChanged( new EventArgs() );
        }

        /// <summary>
        /// Reads and writes the combo index directly, which matches the camera ID because of how
        /// the constructor filled the list.
        /// </summary>
        public int CameraID
        {
            get { return comboCameraID.SelectedIndex; }
            set { comboCameraID.SelectedIndex = value; }
        }

        public string NetworkAddress
        {
            get { return commNetworkSelector1.NetworkAddress; }
            set { commNetworkSelector1.NetworkAddress = value; }
        }

        public int NetworkPort
        {
            get { return commNetworkSelector1.NetworkPort; }
            set { commNetworkSelector1.NetworkPort = value; }
        }

        public int NetworkDataPort
        {
            get { return commNetworkSelector1.NetworkDataPort; }
            set { commNetworkSelector1.NetworkDataPort = value; }
        }

        public string NetworkUsername
        {
            get { return commNetworkSelector1.NetworkUsername; }
            set { commNetworkSelector1.NetworkUsername = value; }
        }

        public string NetworkPassword
        {
            get { return commNetworkSelector1.NetworkPassword; }
            set { commNetworkSelector1.NetworkPassword = value; }
        }

        public string RtspUrl
        {
            get { return commNetworkSelector1.RtspUrl; }
            set { commNetworkSelector1.RtspUrl = value; }
        }

        public string RtspSubUrl
        {
            get { return commNetworkSelector1.RtspSubUrl; }
            set { commNetworkSelector1.RtspSubUrl = value; }
        }

        public bool RtspUseSubStream
        {
            get { return commNetworkSelector1.RtspUseSubStream; }
            set { commNetworkSelector1.RtspUseSubStream = value; }
        }

        public bool ForceRtpOverTcp
        {
            get { return commNetworkSelector1.ForceRtpOverTcp; }
            set { commNetworkSelector1.ForceRtpOverTcp = value; }
        }

        /// <summary>
        /// A net cam stream profile of 0 or below is set to 1 before the event is raised, so
        /// subscribers read a profile index of at least 1 here.
        /// </summary>
        private void commNetworkSelector1_ButtonConnectCamera( object sender, EventArgs e )
        {
            if( GetNetCamStreamProfile() <= 0 )
            {
                SetNetCamStreamProfile( 1 );
            }

            OnButtonConnectCamera( e );
        }

        private void commAnalogSelector1_CommSettingsChanged( object sender, EventArgs e )
        {
            OnCommSettingsChanged( e );
        }

        public void CloseSubForms()
        {
            commAnalogSelector1.CloseSubForms();
        }

        /// <summary>
        /// Serial settings pass straight through to the analog selector with no checks or
        /// conversion in this control.
        /// </summary>
        public int Port
        {
            get { return commAnalogSelector1.Port; }
            set { commAnalogSelector1.Port = value; }
        }
        public int BaudRate
        {
            get { return commAnalogSelector1.BaudRate; }
            set { commAnalogSelector1.BaudRate = value; }
        }
        public int DataBits
        {
            get { return commAnalogSelector1.DataBits; }
            set { commAnalogSelector1.DataBits = value; }
        }
        public int Parity
        {
            get { return commAnalogSelector1.Parity; }
            set { commAnalogSelector1.Parity = value; }
        }
        public int StopBits
        {
            get { return commAnalogSelector1.StopBits; }
            set { commAnalogSelector1.StopBits = value; }
        }
        public int FlowControl
        {
            get { return commAnalogSelector1.FlowControl; }
            set { commAnalogSelector1.FlowControl = value; }
        }

        /// <summary>
        /// Reruns layout on every visibility change; before Load this returns at once.
        /// </summary>
        private void CommSettingsSelector_VisibleChanged( object sender, EventArgs e )
        {
            EnableControls();
        }

        /// <summary>
        /// The mode reaches the video and network panels but not the analog panel, whose visibility
        /// for this mode is decided only in EnableControls.
        /// </summary>
        public void SetWizardMode( int nMode )
        {
            m_nWizardMode = nMode;

            videoSourceSelector1.SetWizardMode( nMode );
            commNetworkSelector1.SetWizardMode( nMode );

            EnableControls();
        }
    }

}
