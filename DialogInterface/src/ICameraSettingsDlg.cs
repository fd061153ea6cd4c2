namespace DialogInterface
{
    /// <summary>
    /// The camera settings that GeneralDlg and the wizard's camera page both show, under the same
    /// names: the stream profile lists, the video source and the communication fields. The host
    /// fills and reads them with one code for both.
    /// </summary>
    public interface ICameraSettingsDlg
    {
        void ClearStreamProfileList();
        void AddStreamProfile(int nProtocolId, string sName);
        void SetRtspProtocolId(int nProtocolId);
        void SetOnvifProtocolId(int nProtocolId);
        void SetProtocolSupportStreamID(int nProtocolId, bool bSupportStreamID);
        void SetPtzMode(int nMode);
        int GetLocalVideoSource();
        int SetLocalVideoSource(int nIndex);
        int GetLocalVideoStandard();
        void SetLocalVideoStandard(int nIndex);
        string RtspUrl { get; set; }
        string RtspSubUrl { get; set; }
        bool RtspUseSubStream { get; set; }
        int GetNetServer();
        void SetNetServer(int nIndex);
        int GetNetCamStreamProfile();
        void SetNetCamStreamProfile(int nIndex);
        int GetNetCamSubStreamProfile();
        void SetNetCamSubStreamProfile(int nIndex);
        int GetNetCamStreamID();
        void SetNetCamStreamID(int nIndex);
        int GetNetServerStreamProfile();
        void SetNetServerStreamProfile(int nIndex);
        int GetNetServerSubStreamProfile();
        void SetNetServerSubStreamProfile(int nIndex);
        int GetNetServerStreamID();
        void SetNetServerStreamID(int nIndex);
        int Port { get; set; }
        int BaudRate { get; set; }
        int CameraID { get; set; }
        string NetworkAddress { get; set; }
        int NetworkPort { get; set; }
        int NetworkDataPort { get; set; }
        string NetworkUsername { get; set; }
        string NetworkPassword { get; set; }
    }
}
