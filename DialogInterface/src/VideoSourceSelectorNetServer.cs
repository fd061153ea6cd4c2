/*
 * A user control that pairs a server combo box with a nested network source selector. Each combo
 * entry's protocol id is stored at the same index in a 256-slot array. On load or selection
 * change, EnableControls passes that id to the nested selector and hides the selector when it
 * reports zero height. Most other public methods forward directly to the nested selector, and
 * changes from either control are re-raised as VideoSourceChanged.
 */
using System;
using System.Windows.Forms;

namespace DialogInterface
{
  public partial class VideoSourceSelectorNetServer : UserControl
  {
    /// <summary>
    /// Slot n holds the protocol id for combo entry n; 0 means no protocol.
    /// </summary>
    private int[] m_nNetServerProtocolId = new int[256];
    private VstTools.CIniFileTools m_oIniFile = new VstTools.CIniFileTools();
    private bool m_bLoaded;

    public event GarneNix.SimpleEventHandler VideoSourceChanged;
    protected virtual void OnVideoSourceChanged(GarneNix.SimpleEventArgs e)
    {
      if (VideoSourceChanged != null)
      {
        VideoSourceChanged(this, e);
      }
    }

    public VideoSourceSelectorNetServer()
    {
      InitializeComponent();

      for (int nIndex = 0; nIndex < 256; nIndex++)
      {
        m_nNetServerProtocolId[nIndex] = 0;
      }
      // Profiles are keyed by protocol id, so selecting "Axis" (index 0, id 5) later offers the
      // three id-5 profiles MJPEG, MP4 A and MP4 B.
      ClearStreamProfileList();
      AddStreamProfile(2, "MJPEG");
      AddStreamProfile(5, "MJPEG");
      AddStreamProfile(5, "MP4 A");
      AddStreamProfile(5, "MP4 B");

      ClearNetServerList();
      AddNetServer("Axis", 5);
      AddNetServer("Provideo", 2);
      AddNetServer("ONVIF", 6);
    }

    private void VideoSourceSelectorNetServer_Load(object sender, EventArgs e)
    {
      m_bLoaded = true;
      EnableControls();
    }

    private void EnableControls()
    {
      // Before Load fires, SetNetServer only stores the combo index; the Load handler then applies
      // it.
      if (m_bLoaded == false)
        return;

      int nServerIndex;
      int nProtocolId;

      nServerIndex = comboNetServerProtocol.SelectedIndex;
      nProtocolId = 0;
      // With nothing selected, SelectedIndex is -1 and protocol id 0 is passed on.
      if (nServerIndex >= 0)
      {
        nProtocolId = m_nNetServerProtocolId[nServerIndex];
      }

      videoSourceSelectorNetwork1.SetProtocolId(nProtocolId);
      videoSourceSelectorNetwork1.Visible = (videoSourceSelectorNetwork1.GetDynamicHeight() > 0);
    }

    /// <summary>
    /// Returns the combo height (24) when the nested selector has no height, otherwise its top plus
    /// its height, e.g. 30 + 64 = 94.
    /// </summary>
    public int GetDynamicHeight()
    {
      int nHeight = videoSourceSelectorNetwork1.GetDynamicHeight();
      if (nHeight <= 0)
        return comboNetServerProtocol.Height;
      return videoSourceSelectorNetwork1.Top + nHeight;
    }

    public void LoadOemSkin(string oPath)
    {
      // Captions are applied only when the ini path is accepted, first to this control's children
      // from their Tag strings, then to the nested selector.
      if (m_oIniFile.SetNewPathAndFileName(oPath, @"\Captions\", @"General.ini"))
      {
        m_oIniFile.LoadOemStringsFromTag(this.Controls);

        videoSourceSelectorNetwork1.LoadOemSkin(oPath);
      }
    }

    public void SetRtspProtocolId(int nProtocolId)
    {
      videoSourceSelectorNetwork1.SetRtspProtocolId(nProtocolId);
      if (m_bLoaded)
      {
        EnableControls();
      }
    }

    public void ClearNetServerList()
    {
      comboNetServerProtocol.Clear();
      for (int nIndex = 0; nIndex < 256; nIndex++)
      {
        m_nNetServerProtocolId[nIndex] = 0;
      }
    }

    public void AddNetServer(string sName, int nProtocolId)
    {
      int nIndex;

      // The current item count is the next slot, keeping array and combo aligned; entries beyond
      // 256 are dropped before anything is added.
      nIndex = comboNetServerProtocol.GetCount();
      if (nIndex >= 256)
        return;

      m_nNetServerProtocolId[nIndex] = nProtocolId;
      comboNetServerProtocol.AddString(sName);
    }

    public int GetNetServer()
    {
      return comboNetServerProtocol.SelectedIndex;
    }

    public void SetNetServer(int nIndex)
    {
      comboNetServerProtocol.SelectedIndex = nIndex;
      EnableControls();
    }

    public void ClearStreamProfileList()
    {
      videoSourceSelectorNetwork1.ClearStreamProfileList();
    }

    public void AddStreamProfile(int nProtocolId, string sName)
    {
      videoSourceSelectorNetwork1.AddStreamProfile(nProtocolId, sName);
    }

    public void SetStreamProfileDesc(int nProtocolId, int nIndex, string sDesc)
    {
      videoSourceSelectorNetwork1.SetStreamProfileDesc(nProtocolId, nIndex, sDesc);
    }


    public void ClearAllStreamProfileDesc()
    {
      videoSourceSelectorNetwork1.ClearAllStreamProfileDesc();
    }


    // control events
    private void comboNetServerProtocol_SelectedIndexChanged(object sender, GarneNix.SimpleEventArgs e)
    {
      EnableControls();
      // A combo change raises the event with fresh (0, 0) arguments, while a nested change
      // forwards its own arguments unchanged.
      GarneNix.SimpleEventArgs oEvent = new GarneNix.SimpleEventArgs(0, 0);
      OnVideoSourceChanged(oEvent);
    }

    private void videoSourceSelectorNetwork1_VideoSourceChanged(object sender, GarneNix.SimpleEventArgs e)
    {
      OnVideoSourceChanged(e);
    }

    public int GetStreamProfile()
    {
      return videoSourceSelectorNetwork1.GetStreamProfile();
    }

    public void SetStreamProfile(int nIndex)
    {
      videoSourceSelectorNetwork1.SetStreamProfile(nIndex);
    }

    public int GetSubStreamProfile()
    {
      return videoSourceSelectorNetwork1.GetSubStreamProfile();
    }

    public void SetSubStreamProfile(int nIndex)
    {
      videoSourceSelectorNetwork1.SetSubStreamProfile(nIndex);
    }

    public int GetStreamID()
    {
      return videoSourceSelectorNetwork1.GetStreamID();
    }

    public void SetStreamID(int nIndex)
    {
      videoSourceSelectorNetwork1.SetStreamID(nIndex);
    }

    /// <summary>
    /// This bypasses the combo mapping, and the next EnableControls call overwrites it with the id
    /// of the selected server.
    /// </summary>
    public void SetProtocolId(int nProtocolId)
    {
      videoSourceSelectorNetwork1.SetProtocolId(nProtocolId);
    }

    public void SetOnvifProtocolId(int nProtocolId)
    {
      videoSourceSelectorNetwork1.SetOnvifProtocolId(nProtocolId);
    }
  }  
}
