/*
 * Lets the user pick either a local drive from a list or a network share path, and reports the
 * choice through public fields once the form closes. Callers fill a 26-slot drive table through
 * SetLocalDrive, and the list shows only slots that exist but are not enabled. EnableControls
 * rebuilds that list and toggles the controls, but it does nothing until the Load event has run.
 * On Accept, the chosen list row is mapped back to its table slot, or the typed path is checked
 * and stored. LoadOemSkin can replace the captions and error texts from an ini file.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using GalraRo;
using GarneNix;
using VstTools;

namespace DialogInterface
{
    public partial class RecordingDrivesForm : Form
    {
        /// <summary>
        /// Stays false unless Accept succeeds; the caller then reads m_nSelectedDrive or
        /// m_sNetworkPath, depending on m_bSelectedNetworkPath.
        /// </summary>
        public bool m_bAccepted = false;
        public int m_nSelectedDrive = 0;
        public bool m_bSelectedNetworkPath = false;
        public string m_sNetworkPath = "";

        private CIniFileTools m_oIniFile = new CIniFileTools();
        private bool m_bLoaded = false;
        private bool m_bEmbeddedMode = true;
        private string m_sOemMsgInvalidNetworkPath1 = "Invalid Network Path";
        private string m_sOemMsgInvalidNetworkPath2 = "The network path must be in the following format: \\\\COMPUTER\\Shared\\";
        /// <summary>
        /// One slot per index 0 to 25; SetLocalDrive ignores any index outside that range.
        /// </summary>
        private stLocalDrive[] m_oLocalDrives = new stLocalDrive[26];

        public RecordingDrivesForm(bool bEmbeddedMode)
        {
            this.InitializeComponent();
            this.m_bEmbeddedMode = bEmbeddedMode;
            // In embedded mode the title-bar buttons are hidden, so the dialog can only be closed
            // with Accept or Cancel.
            this.ControlBox = !bEmbeddedMode;

            for (int i = 0; i < 26; ++i) {
                this.m_oLocalDrives[i].bEnabled = false;
                this.m_oLocalDrives[i].bExist = false;
                this.m_oLocalDrives[i].sName = "";
            }
        }

        private void RecordingDrivesForm_Load(object sender, EventArgs e)
        {
            // Set before EnableControls, which returns early while this flag is false; drives
            // passed in before Load are only stored and get listed here.
            this.m_bLoaded = true;

            this.rbLocalDrive.Checked = true;
            this.rbNetworkDrive.Checked = false;

            this.EnableControls(true);
        }

        public void SetLocalDrive(int nIndex, bool bEnabled, bool bExist, string sName)
        {
            if (nIndex < 0 || nIndex > 25)
                return;

            this.m_oLocalDrives[nIndex].bEnabled = bEnabled;
            this.m_oLocalDrives[nIndex].bExist = bExist;
            this.m_oLocalDrives[nIndex].sName = sName;

            this.EnableControls(true);
        }

        private void EnableControls(bool bFillList)
        {
            if (!this.m_bLoaded) {
                return;
            }

            if (bFillList) {
                this.ListDrives.Clear();

                for (int i = 0; i < 26; ++i) {
                    // This filter must stay identical to the one in BtnAccept_ButtonClick, because
                    // a list row is mapped back to a slot by counting the slots that pass it.
                    if (this.m_oLocalDrives[i].bExist && !this.m_oLocalDrives[i].bEnabled)
                        this.ListDrives.Add(this.m_oLocalDrives[i].sName);
                }
            }

            bool bNetworkDriveSelected = this.rbNetworkDrive.Checked;

            if (bNetworkDriveSelected) {
                this.BtnAccept.Enabled = true;
            }
            else {
                int nIndex = this.ListDrives.SelectedIndex;
                this.BtnAccept.Enabled = (nIndex >= 0);
            }

            this.ListDrives.Enabled = !bNetworkDriveSelected;
            this.tbNetworkDrive.Enabled = bNetworkDriveSelected;
        }

        private void BtnAccept_ButtonClick(object sender, ButtonEventArgs e)
        {
            this.m_bSelectedNetworkPath = this.rbNetworkDrive.Checked;

            if (this.m_bSelectedNetworkPath) {
                string sNetworkPath = tbNetworkDrive.Text;
                bool bPathOk = true;

                // For example, \\PC\Share passes: it has at least 3 characters, starts with two
                // backslashes, and the rest, PC\Share, contains another backslash. \\PC fails
                // because nothing after the leading pair contains a backslash.
                if (sNetworkPath == null)
                    bPathOk = false;
                else if (sNetworkPath.Length < 3)
                    bPathOk = false;
                else if (sNetworkPath[0] != '\\')
                    bPathOk = false;
                else if (sNetworkPath[1] != '\\')
                    bPathOk = false;
                else if (!sNetworkPath.Substring(2).Contains('\\'))
                    bPathOk = false;

                if (bPathOk) {
                    // The stored path always ends in a backslash, so \\PC\Share becomes
                    // \\PC\Share\.
                    if (sNetworkPath[sNetworkPath.Length - 1] != '\\')
                        sNetworkPath += '\\';

                    this.m_sNetworkPath = sNetworkPath;
                    this.m_bAccepted = true;
                    this.Close();
                }
                else {
                    // On a bad path the form stays open so the user can correct the text.
                    ShowMessageBox(m_sOemMsgInvalidNetworkPath1, m_sOemMsgInvalidNetworkPath2, 2);
                }

                return;
            }

            int nSelectedIndex = this.ListDrives.SelectedIndex;

            if (nSelectedIndex < 0)
                return;

            // Starts at -1 so the first qualifying slot counts as row 0. If only slots 2 and 4
            // qualify and row 1 is selected, the count reaches 1 at i = 4, so slot 4 is returned.
            // If the count never reaches the selected row, nothing is set and the form stays open.
            int nCorrespondingIndex = -1;

            for (int i = 0; i < 26; ++i) {
                if (this.m_oLocalDrives[i].bExist && !this.m_oLocalDrives[i].bEnabled)
                    ++nCorrespondingIndex;

                if (nCorrespondingIndex == nSelectedIndex) {
                    this.m_nSelectedDrive = i;
                    this.m_bAccepted = true;
                    this.Close();
                    return;
                }
            }
        }

        private void BtnCancel_ButtonClick(object sender, ButtonEventArgs e)
        {
            this.m_bAccepted = false;
            this.Close();
        }

        public void LoadOemSkin(string oPath)
        {
            // Replaces the captions and messages only when the ini file location is accepted;
            // otherwise the built-in English texts stay, and the Read defaults repeat them.
            if (this.m_oIniFile.SetNewPathAndFileName(oPath, "\\Captions\\", "Recording.ini")) {
                this.m_oIniFile.LoadOemStringsFromTag(this.Controls);
                this.m_sOemMsgInvalidNetworkPath1 = this.m_oIniFile.Read("MESSAGES", "MSG_INVALID_NETWORK_PATH1", "Invalid Network Path");
                this.m_sOemMsgInvalidNetworkPath2 = this.m_oIniFile.Read("MESSAGES", "MSG_INVALID_NETWORK_PATH", "The network path must be in the following format: \\\\COMPUTER\\Shared\\");
            }
        }

        private void ListDrives_SelectedIndexChanged(object sender, SimpleEventArgs e)
        {
            this.EnableControls(false);
        }

        private void rbLocalDrive_CheckedChanged(object sender, EventArgs e)
        {
            // Each handler sets both radio buttons itself, which keeps exactly one of them
            // checked.
            this.rbLocalDrive.Checked = true;
            this.rbNetworkDrive.Checked = false;
            this.EnableControls(false);
        }

        private void rbNetworkDrive_CheckedChanged(object sender, EventArgs e)
        {
            this.rbLocalDrive.Checked = false;
            this.rbNetworkDrive.Checked = true;
            this.EnableControls(false);
        }

        public bool ShowMessageBox(string Title, string Description, long Icon)
        {
            // The icon code is narrowed to int, and embedded mode is passed through to the message
            // box.
            return MsgBox.ShowModal(Title, Description, (int)Icon, this, m_bEmbeddedMode);
        }
    }
}
