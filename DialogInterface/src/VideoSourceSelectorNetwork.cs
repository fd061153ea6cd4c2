/*
 * Hosts a picker for a network video source's main stream, optional sub stream and stream ID, with
 * profile lists kept per protocol ID in fixed tables of 256 slots. Callers fill the tables through
 * AddStreamProfile and the description setters, pick a protocol with SetProtocolId, and then read
 * or set the selections as combo indices. EnableControls rebuilds both profile combos from the
 * current protocol's table and sets what is enabled, visible and how wide. It does nothing until
 * the Load event sets m_bLoaded, so anything configured before then takes effect on that first
 * refresh.
 */
using System;
using System.Windows.Forms;

using VstTools;
using GalraRo;
using GarneNix;

namespace DialogInterface {
    public partial class VideoSourceSelectorNetwork : UserControl {
        public event SimpleEventHandler VideoSourceChanged;

        protected virtual void OnVideoSourceChanged(SimpleEventArgs e) {
            if (VideoSourceChanged != null) {
                VideoSourceChanged(this, e);
            }
        }

        /// <summary>
        /// Per-protocol profile list; only the first nCount entries of sName and sDesc are in use,
        /// and sDesc holds an empty string when there is no description.
        /// </summary>
        class CStreamProfile {
            public int nCount = 0;
            public string[] sName = new string[256];
            public string[] sDesc = new string[256];
        }

        private bool m_bLoaded = false;
        /// <summary>
        /// Protocol IDs outside 0..255 get no table, so the combos show only the "None" entry and
        /// "Default Stream".
        /// </summary>
        private int m_nCurrentProtocolId = 1;
        private int m_nRtspProtocolId = 999;
        private int m_nOnvifProtocolId = 998;

        private CStreamProfile[] m_oStreamProfile = new CStreamProfile[256];
        private int[] m_nProtocolId = new int[256];
        private bool[] m_bProtocolSupportStreamID = new bool[256];

        private string m_sOemCaptureTypeNone = "None (No Video)";
        private CIniFileTools m_oIniFile = new CIniFileTools();

        public VideoSourceSelectorNetwork() {
            InitializeComponent();

            for (int i = 0; i < 256; i++) {
                m_oStreamProfile[i] = new CStreamProfile();
                m_oStreamProfile[i].nCount = 0;
                m_nProtocolId[i] = 0;
                m_bProtocolSupportStreamID[i] = true;
            }

            SetProtocolSupportStreamID(2, true);
            SetProtocolSupportStreamID(5, false);

            AddStreamProfile(2, "MJPEG");
            AddStreamProfile(5, "MJPEG");
            AddStreamProfile(5, "MP4 A");
            AddStreamProfile(5, "MP4 B");


            // Adds 257 items, "0" through "256", so a combo index equals the stream ID number
            // shown.
            for (int i = 0; i <= 256; i++) {
                comboStreamID.AddString(i.ToString());
            }

            // Ends up holding ID 1.
            comboStreamID.SelectedIndex = 1;

            SetProtocolId(2);
        }


        private void VideoSourceSelectorNetwork_Load(object sender, EventArgs e) {
            m_bLoaded = true;
            EnableControls();
        }

        /// <summary>
        /// Rebuilds the combos each time the protocol, descriptions, selection or visibility
        /// changes, keeping the old selection index where the new list still has it.
        /// </summary>
        private void EnableControls() {
            if (!m_bLoaded) {
                return;
            }

            // For the RTSP protocol the combos are left as they were; GetStreamProfile and
            // GetDynamicHeight handle that case without reading them.
            if (m_nCurrentProtocolId == m_nRtspProtocolId) {
                return;
            }

            int nSelection = comboStreamProfile.SelectedIndex;
            comboStreamProfile.Clear();
            // Item 0 is always the "None" entry, so profile i sits at combo index i + 1 and nCount
            // is the last valid index.
            comboStreamProfile.AddString(m_sOemCaptureTypeNone);
            int nCount = 0;

            if ((m_nCurrentProtocolId >= 0) && (m_nCurrentProtocolId < 256)) {
                nCount = m_oStreamProfile[m_nCurrentProtocolId].nCount;
                for (int i = 0; i < nCount; i++) {
                    string sName = m_oStreamProfile[m_nCurrentProtocolId].sName[i];
                    string sDesc = m_oStreamProfile[m_nCurrentProtocolId].sDesc[i];

                    if (sDesc != "") {
                        comboStreamProfile.AddString(sName + " - " + sDesc);
                    } else {
                        comboStreamProfile.AddString(sName);
                    }
                }
            }

            if (nCount <= 0) {
                comboStreamProfile.AddString("Default Stream");
                nCount = 1;
            }

            // Example: index 3 was selected and the new protocol has one profile, so nCount is 1;
            // 3 is out of range but above 0, so the first real profile (index 1) is chosen. A
            // previous -1 falls through to "None".
            if ((nSelection >= 0) && (nSelection <= nCount)) {
                comboStreamProfile.SelectedIndex = nSelection;

            } else if ((nSelection > 0) && (nCount > 0)) {
                comboStreamProfile.SelectedIndex = 1;

            } else {
                comboStreamProfile.SelectedIndex = 0;
            }

            nSelection = comboSubStreamProfile.SelectedIndex;
            comboSubStreamProfile.Clear();
            comboSubStreamProfile.AddString(m_sOemCaptureTypeNone);
            nCount = 0;

            if ((m_nCurrentProtocolId >= 0) && (m_nCurrentProtocolId < 256)) {
                // Non-ONVIF protocols list 16 sub stream entries whatever their profile count is;
                // ONVIF lists exactly its profiles.
                if (m_nCurrentProtocolId == m_nOnvifProtocolId) {
                    nCount = m_oStreamProfile[m_nCurrentProtocolId].nCount;
                } else {
                    nCount = 16;
                }

                for (int i = 0; i < nCount; i++) {
                    string sName = m_oStreamProfile[m_nCurrentProtocolId].sName[i];
                    string sDesc = m_oStreamProfile[m_nCurrentProtocolId].sDesc[i];

                    if (sDesc != "") {
                        comboSubStreamProfile.AddString(sName + " - " + sDesc);
                    } else {
                        comboSubStreamProfile.AddString(sName);
                    }
                }
            }

            if (nCount <= 0) {
                comboSubStreamProfile.AddString("Default Stream");
                nCount = 1;
            }

            if ((nSelection >= 0) && (nSelection <= nCount)) {
                comboSubStreamProfile.SelectedIndex = nSelection;

            } else if ((nSelection > 0) && (nCount > 0)) {
                comboSubStreamProfile.SelectedIndex = 1;

            } else {
                comboSubStreamProfile.SelectedIndex = 0;
            }

            // Stream ID and sub stream controls are only usable while a real main profile, not
            // "None", is chosen.
            bool bEnable = comboStreamProfile.SelectedIndex > 0;

            lbVideoID.Enabled = bEnable;
            comboStreamID.Enabled = bEnable;
            comboSubStreamProfile.Enabled = bEnable;
            lbSubStreamProfile.Enabled = bEnable;

            bool bStreamIdVisible = true;
            if ((m_nCurrentProtocolId >= 0) && (m_nCurrentProtocolId < 256)) {
                bStreamIdVisible = m_bProtocolSupportStreamID[m_nCurrentProtocolId];
            }
            comboStreamID.Visible = bStreamIdVisible;
            lbVideoID.Visible = bStreamIdVisible;

            // comboAlign1 and comboAlign2 are hidden width templates (154 and 245 wide in the
            // designer); the wider one lets the profile combos fill the space of the hidden stream
            // ID controls.
            if (bStreamIdVisible == true) {
                comboStreamProfile.Width = comboAlign1.Width;
                comboSubStreamProfile.Width = comboAlign1.Width;
            } else {
                comboStreamProfile.Width = comboAlign2.Width;
                comboSubStreamProfile.Width = comboAlign2.Width;
            }



            bool bStreamProfileVisible = true;
            if (m_nCurrentProtocolId == m_nRtspProtocolId) {
                bStreamProfileVisible = false;
            }

            comboStreamProfile.Visible = bStreamProfileVisible;
            lbStreamProfile.Visible = bStreamProfileVisible;


            // Is ONVIF, extend control using sub stream selector
            bool bOnvif = false;
            if (m_nCurrentProtocolId == m_nOnvifProtocolId) {
                bOnvif = true;
            }

            // For ONVIF the "Main Stream" label takes the place of the plain stream label, and the
            // sub stream row is shown beneath it.
            lbMainStreamProfile.Top = lbStreamProfile.Top;
            lbStreamProfile.Visible = !bOnvif;
            lbMainStreamProfile.Visible = bOnvif;
            comboSubStreamProfile.Visible = bOnvif;
            lbSubStreamProfile.Visible = bOnvif;
        }

        /// <summary>
        /// Returns the pixel bottom of the lowest visible row: 0 for RTSP, 30 + 24 = 54 for ONVIF
        /// and 0 + 24 = 24 otherwise, using the designer positions.
        /// </summary>
        public int GetDynamicHeight() {
            bool bStreamProfileVisible = true;
            if (m_nCurrentProtocolId == m_nRtspProtocolId) {
                bStreamProfileVisible = false;
            }

            if (bStreamProfileVisible == false) {
                return 0;
            }

            bool bOnvif = false;
            if (m_nCurrentProtocolId == m_nOnvifProtocolId) {
                bOnvif = true;
            }

            if (bOnvif == true) {
                return comboSubStreamProfile.Top + comboSubStreamProfile.Height;
            }

            return comboStreamProfile.Top + comboStreamProfile.Height;
        }

        /// <summary>
        /// Reads captions from General.ini under the skin's Captions folder; the new "None" text
        /// shows only once EnableControls next rebuilds the combos.
        /// </summary>
        public void LoadOemSkin(string oPath) {
            if (m_oIniFile.SetNewPathAndFileName(oPath, @"\Captions\", "General.ini") == true) {
                m_oIniFile.LoadOemStringsFromTag(this.Controls);
                m_sOemCaptureTypeNone = m_oIniFile.Read("LABELS", "LB_CAPTURE_NONE", "None (No Video)");
            }
        }

        /// <summary>
        /// Before Load these setters only store the value, since EnableControls would return
        /// anyway.
        /// </summary>
        public void SetProtocolId(int nProtocolId) {
            m_nCurrentProtocolId = nProtocolId;
            if (m_bLoaded) {
                EnableControls();
            }
        }

        public void SetRtspProtocolId(int nProtocolId) {
            m_nRtspProtocolId = nProtocolId;
            if (m_bLoaded) {
                EnableControls();
            }
        }

        public void SetOnvifProtocolId(int nProtocolId) {
            m_nOnvifProtocolId = nProtocolId;
            if (m_bLoaded) {
                EnableControls();
            }
        }

        /// <summary>
        /// Out-of-range IDs are ignored, and the change is not shown until the next refresh.
        /// </summary>
        public void SetProtocolSupportStreamID(int nProtocolId, bool bSupportStreamID) {
            if ((nProtocolId >= 0) && (nProtocolId < 256)) {
                m_bProtocolSupportStreamID[nProtocolId] = bSupportStreamID;
            }
        }

        /// <summary>
        /// Only the counts are reset; old names and descriptions stay in the arrays and are
        /// overwritten by later adds.
        /// </summary>
        public void ClearStreamProfileList() {
            for (int i = 0; i < 256; i++) {
                m_oStreamProfile[i].nCount = 0;
            }
        }


        /// <summary>
        /// Appends with an empty description; the call is dropped when the ID is out of range or
        /// the list already holds 256 entries.
        /// </summary>
        public void AddStreamProfile(int nProtocolId, string sName) {
            if ((nProtocolId >= 0) && (nProtocolId < 256)) {
                int nCount = m_oStreamProfile[nProtocolId].nCount;
                if (nCount < 256) {
                    m_oStreamProfile[nProtocolId].sName[nCount] = sName;
                    m_oStreamProfile[nProtocolId].sDesc[nCount] = "";
                    m_oStreamProfile[nProtocolId].nCount = nCount + 1;
                }
            }
        }


        /// <summary>
        /// Example: index 3 on an empty list first adds placeholders "#01" to "#04", so entry 3
        /// exists before its description is set.
        /// </summary>
        public void SetStreamProfileDesc(int nProtocolId, int nIndex, string sDesc) {
            if ((nProtocolId >= 0) && (nProtocolId < 256) && (nIndex >= 0) && (nIndex < 256)) {
                ExpandProfileList(nProtocolId, nIndex + 1);

                m_oStreamProfile[nProtocolId].sDesc[nIndex] = sDesc;
                EnableControls();
            }
        }

        /// <summary>
        /// Placeholder names number from one with two digits, so a list holding 9 entries gets
        /// "#10" next.
        /// </summary>
        protected void ExpandProfileList(int nProtocolId, int nCount) {
            if ((nProtocolId >= 0) && (nProtocolId < 256)) {
                while (m_oStreamProfile[nProtocolId].nCount < nCount) {
                    string sName = "#" + (m_oStreamProfile[nProtocolId].nCount + 1).ToString("d2");
                    AddStreamProfile(nProtocolId, sName);
                }
            }
        }

        /// <summary>
        /// Resets all 256 × 256 description slots, including unused ones, then refreshes the
        /// combos.
        /// </summary>
        public void ClearAllStreamProfileDesc() {
            for (int i = 0; i < 256; i++) {
                for (int j = 0; j < 256; j++) {
                    m_oStreamProfile[i].sDesc[j] = "";
                }
            }
            EnableControls();
        }


        /// <summary>
        /// Refreshes first so the dependent controls' enabled state matches the new selection
        /// before listeners are told.
        /// </summary>
        private void comboStreamProfile_SelectedIndexChanged(object sender, SimpleEventArgs e) {
            EnableControls();

            SimpleEventArgs se = new SimpleEventArgs(1, 0);
            OnVideoSourceChanged(se);
        }

        /// <summary>
        /// A stream ID change needs no rebuild, only the notification.
        /// </summary>
        private void comboStreamID_SelectedIndexChanged(object sender, SimpleEventArgs e) {
            SimpleEventArgs se = new SimpleEventArgs(0, 0);
            OnVideoSourceChanged(se);
        }

        /// <summary>
        /// Returns 1 for RTSP without looking at the combo, since RTSP skips the rebuild; otherwise
        /// 0 means "None".
        /// </summary>
        public int GetStreamProfile() {
            if (m_nCurrentProtocolId == m_nRtspProtocolId) {
                return 1;
            }

            return comboStreamProfile.SelectedIndex;
        }

        /// <summary>
        /// Expands the current protocol's list to nIndex profiles so combo index nIndex exists
        /// after the rebuild; example: nIndex 3 gives items "None", "#01", "#02", "#03".
        /// </summary>
        public void SetStreamProfile(int nIndex) {
            ExpandProfileList(m_nCurrentProtocolId, nIndex);
            EnableControls();
            comboStreamProfile.SelectedIndex = nIndex;
        }

        /// <summary>
        /// Index 0 is "None"; index i is sub stream entry i - 1.
        /// </summary>
        public int GetSubStreamProfile() {
            return comboSubStreamProfile.SelectedIndex;
        }

        public void SetSubStreamProfile(int nIndex) {
            comboSubStreamProfile.SelectedIndex = nIndex;
        }

        public int GetStreamID() {
            return comboStreamID.SelectedIndex;
        }

        public void SetStreamID(int nIndex) {
            comboStreamID.SelectedIndex = nIndex;
        }

        /// <summary>
        /// Refreshes on each show or hide so the combos reflect changes made while the control was
        /// hidden.
        /// </summary>
        private void VideoSourceSelectorNetwork_VisibleChanged(object sender, EventArgs e) {
            EnableControls();
        }
    }
}
