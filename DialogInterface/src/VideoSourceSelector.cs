/*
 * Wraps three child video source selectors (network camera, analog capture and network server) in
 * one control and shows only the one that matches the connection type. Load stacks all three at
 * the origin, and EnableControls then makes one of them visible, so they share the same space.
 * Callers configure each child through forwarding methods, and some of these feed the same data to
 * both network children at once. Change notifications from every child, and the adjust click from
 * the analog child, are re-raised as this control's own events, so a host subscribes here rather
 * than to the children.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using GalraRo;
using VstTools;
using GarneNix;

namespace DialogInterface
{
    public partial class VideoSourceSelector : UserControl
    {
        /// <summary>
        /// Set by Load. Until then EnableControls returns at once, so a connection type set earlier
        /// is only stored and takes effect when Load runs.
        /// </summary>
        private bool m_bLoaded = false;
        /// <summary>
        /// 0 selects the network camera child, 1 the analog child and 2 the network server child.
        /// Any other value leaves all three hidden in EnableControls, while GetDynamicHeight treats
        /// it as the network server.
        /// </summary>
        private int m_nConnectionType = 0;
        /// <summary>
        /// Raised with the child's own event arguments whenever any of the three children reports a
        /// change, whether or not that child is visible.
        /// </summary>
        public event GarneNix.SimpleEventHandler VideoSourceChanged;
        protected virtual void OnVideoSourceChanged(GarneNix.SimpleEventArgs e)
        {
            if (VideoSourceChanged != null)
                VideoSourceChanged(this, e);
        }
        /// <summary>
        /// Raised only when the analog child's adjust button is clicked. The sender becomes this
        /// control and the original EventArgs are passed on.
        /// </summary>
        public event EventHandler ButtonAdjust;
        protected virtual void OnButtonAdjust(EventArgs e)
        {
            if (ButtonAdjust != null)
                ButtonAdjust(this, e);
        }
        private VstTools.CIniFileTools m_oIniFile = new VstTools.CIniFileTools();

        public VideoSourceSelector()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Moving all three children to the origin overrides their designer positions, so the
        /// visible one sits at the top-left. EnableControls must run after m_bLoaded is set, or its
        /// guard would skip it.
        /// </summary>
        private void VideoSourceSelector_Load(object sender, EventArgs e)
        {
            m_bLoaded = true;
            videoSourceSelectorNetCam1.Location = new System.Drawing.Point(0,0);
            videoSourceSelectorAnalog1.Location = new System.Drawing.Point(0,0);
            videoSourceSelectorNetServer1.Location = new System.Drawing.Point(0,0);
            EnableControls();
        }

        private void EnableControls()
        {
            if (!m_bLoaded)
                return;
            // Each comparison is independent, so visibility is worked out again from scratch on
            // every call.
            videoSourceSelectorNetCam1.Visible = (m_nConnectionType == 0);
            videoSourceSelectorAnalog1.Visible = (m_nConnectionType == 1);
            videoSourceSelectorNetServer1.Visible = (m_nConnectionType == 2);
        }

        /// <summary>
        /// Delegates to the child chosen by the connection type, whether or not it is visible yet.
        /// For example, type 1 returns the analog child's height.
        /// </summary>
        public int GetDynamicHeight()
        {
            if (m_nConnectionType == 0)
                return videoSourceSelectorNetCam1.GetDynamicHeight();
            else if (m_nConnectionType == 1)
                return videoSourceSelectorAnalog1.GetDynamicHeight();
            else 
                return videoSourceSelectorNetServer1.GetDynamicHeight();
        }

        /// <summary>
        /// Captions apply only when the ini path can be set. This control's own tagged controls get
        /// their strings first, then each child reloads from the same path.
        /// </summary>
        public void LoadOemSkin(string oPath)
        {
            if (m_oIniFile.SetNewPathAndFileName(oPath, "\\Captions\\", "General.ini"))
            {
                m_oIniFile.LoadOemStringsFromTag(this.Controls);
                videoSourceSelectorNetCam1.LoadOemSkin(oPath);
                videoSourceSelectorAnalog1.LoadOemSkin(oPath);
                videoSourceSelectorNetServer1.LoadOemSkin(oPath);
            }
        }

        public int ConnectionType
        {
            get { return m_nConnectionType; }
            set 
            { 
                m_nConnectionType = value;
                if (m_bLoaded)
                    EnableControls();
            }
        }

        public void ClearNetServerList()
        {
            videoSourceSelectorNetServer1.ClearNetServerList();
        }
        public void AddNetServer(string sName, Int32 nBrandId)
        {
            videoSourceSelectorNetServer1.AddNetServer(sName, nBrandId);
        }

        /// <summary>
        /// Protocol ids go to both network children so they stay in step; the analog child gets
        /// none. The RTSP and ONVIF setters below follow the same pattern.
        /// </summary>
        public void SetProtocolId(Int32 nProtocolId)
        {
            videoSourceSelectorNetCam1.SetProtocolId(nProtocolId);
            videoSourceSelectorNetServer1.SetProtocolId(nProtocolId);
        }
        public void SetRtspProtocolId(Int32 nProtocolId)
        {
            videoSourceSelectorNetCam1.SetRtspProtocolId(nProtocolId);
            videoSourceSelectorNetServer1.SetRtspProtocolId(nProtocolId);
        }
        public void SetOnvifProtocolId(Int32 nProtocolId)
        {
            videoSourceSelectorNetCam1.SetOnvifProtocolId(nProtocolId);
            videoSourceSelectorNetServer1.SetOnvifProtocolId(nProtocolId);
        }

        /// <summary>
        /// Only the network camera child is told about stream-ID support.
        /// </summary>
        public void SetProtocolSupportStreamID(Int32 nProtocolId, bool bSupportStreamID)
        {
            videoSourceSelectorNetCam1.SetProtocolSupportStreamID(nProtocolId, bSupportStreamID);
        }

        public Int32 GetNetServer()
        {
            return videoSourceSelectorNetServer1.GetNetServer();
        }
        public void SetNetServer(Int32 nIndex)
        {
            videoSourceSelectorNetServer1.SetNetServer(nIndex);
        }

        /// <summary>
        /// The stream profile lists are mirrored: clearing, adding and describing profiles always
        /// act on the network camera and network server children together.
        /// </summary>
        public void ClearStreamProfileList()
        {
            videoSourceSelectorNetCam1.ClearStreamProfileList();
            videoSourceSelectorNetServer1.ClearStreamProfileList();
        }
        public void AddStreamProfile(Int32 nProtocolId, string sName)
        {
            videoSourceSelectorNetCam1.AddStreamProfile(nProtocolId, sName);
            videoSourceSelectorNetServer1.AddStreamProfile(nProtocolId, sName);
        }
        public void SetStreamProfileDesc(Int32 nProtocolId, Int32 nIndex, string sDesc)
        {
            videoSourceSelectorNetCam1.SetStreamProfileDesc(nProtocolId, nIndex, sDesc);
            videoSourceSelectorNetServer1.SetStreamProfileDesc(nProtocolId, nIndex, sDesc);
        }
        public void ClearAllStreamProfileDesc()
        {
            videoSourceSelectorNetCam1.ClearAllStreamProfileDesc();
            videoSourceSelectorNetServer1.ClearAllStreamProfileDesc();
        }

        private void videoSourceSelectorNetServer1_VideoSourceChanged(object sender, GarneNix.SimpleEventArgs e)
        {
            OnVideoSourceChanged(e);
        }

        /// <summary>
        /// These getters and setters act only on the network server child's selections, separate
        /// from the network camera child's matching values.
        /// </summary>
        public Int32 GetNetServerStreamProfile()
        {
            return videoSourceSelectorNetServer1.GetStreamProfile();
        }
        public void SetNetServerStreamProfile(Int32 nIndex)
        {
            videoSourceSelectorNetServer1.SetStreamProfile(nIndex);
        }
        public Int32 GetNetServerSubStreamProfile()
        {
            return videoSourceSelectorNetServer1.GetSubStreamProfile();
        }
        public void SetNetServerSubStreamProfile(Int32 nIndex)
        {
            videoSourceSelectorNetServer1.SetSubStreamProfile(nIndex);
        }
        public Int32 GetNetServerStreamID()
        {
            return videoSourceSelectorNetServer1.GetStreamID();
        }
        public void SetNetServerStreamID(Int32 nIndex)
        {
            videoSourceSelectorNetServer1.SetStreamID(nIndex);
        }

        /// <summary>
        /// Local video source and video standard calls go to the analog child only.
        /// </summary>
        public void ClearLocalVideoSourceList()
        {
            videoSourceSelectorAnalog1.ClearLocalVideoSourceList();
        }
        public void AddLocalVideoSource(string sName)
        {
            videoSourceSelectorAnalog1.AddLocalVideoSource(sName);
        }
        public Int32 GetLocalVideoSource()
        {
            return videoSourceSelectorAnalog1.GetLocalVideoSource();
        }
        /// <summary>
        /// Returns the index the analog child actually selected. This can differ from nIndex when
        /// nIndex is past the end of the list.
        /// </summary>
        public Int32 SetLocalVideoSource(Int32 nIndex)
        {
            return videoSourceSelectorAnalog1.SetLocalVideoSource(nIndex);
        }
        public Int32 GetLocalVideoStandard()
        {
            return videoSourceSelectorAnalog1.GetVideoStandard();
        }
        public void SetLocalVideoStandard(Int32 nIndex)
        {
            videoSourceSelectorAnalog1.SetVideoStandard(nIndex);
        }
        private void videoSourceSelectorAnalog1_VideoSourceChanged(object sender, GarneNix.SimpleEventArgs e)
        {
            OnVideoSourceChanged(e);
        }

        private void videoSourceSelectorAnalog1_ButtonAdjust(object sender, EventArgs e)
        {
            OnButtonAdjust(e);
        }
        private void videoSourceSelectorNetCam1_VideoSourceChanged(object sender, GarneNix.SimpleEventArgs e)
        {
            OnVideoSourceChanged(e);
        }       
        /// <summary>
        /// These getters and setters act only on the network camera child.
        /// </summary>
        public Int32 GetNetCamStreamProfile()
        {
            return videoSourceSelectorNetCam1.GetStreamProfile();
        }
        public void SetNetCamStreamProfile(Int32 nIndex)
        {
            videoSourceSelectorNetCam1.SetStreamProfile(nIndex);
        }
        public Int32 GetNetCamSubStreamProfile()
        {
            return videoSourceSelectorNetCam1.GetSubStreamProfile();
        }
        public void SetNetCamSubStreamProfile(Int32 nIndex)
        {
            videoSourceSelectorNetCam1.SetSubStreamProfile(nIndex);
        }
        public Int32 GetNetCamStreamID()
        {
            return videoSourceSelectorNetCam1.GetStreamID();
        }
        public void SetNetCamStreamID(Int32 nIndex)
        {
            videoSourceSelectorNetCam1.SetStreamID(nIndex);
        }
        /// <summary>
        /// The mode reaches only the analog child, which uses it to show or hide its adjust button.
        /// EnableControls here only re-applies which child is visible.
        /// </summary>
        public void SetWizardMode(Int32 nMode)
        {
            videoSourceSelectorAnalog1.SetWizardMode(nMode);
            EnableControls();
        }
    }
}
