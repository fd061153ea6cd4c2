/*
 * Wizard page that chooses a recording mode (0 disabled, 1 continuous, 2 on event) and keeps the
 * drives to record on. Local drives live in 26 fixed slots, each with enabled, exists and name
 * fields, while network paths sit in a growing list; the host fills both through SetLocalDrive and
 * AddNetworkDrive. EnableControls rebuilds the radios and the drive list from these fields, and
 * changes to mode or drives update the fields first and then call it. The list's Add and Delete
 * buttons edit the same fields, Add through a RecordingDrivesForm dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GalraRo;
using GarneNix;
using VstTools;

namespace DialogInterface
{
    public partial class WizardPanelRecord : UserControl
    {
        /// <summary>
        /// One slot per local drive index from 0 to 25.
        /// </summary>
        struct stLocalDrive
        {
            public bool bEnabled;
            public bool bExist;
            public string sName;
        }


        // ---------------------------------------------------
        // private vars

        private int m_nMode = 1;
        private string m_sOemPath = "";
        private stLocalDrive[] m_oLocalDrives = new stLocalDrive[26];
        private List<string> m_oNetworkDrives = new List<string>();

        /// <summary>
        /// Prefixed to enabled drives whose bExist is false; LoadOemSkin may replace it from the
        /// LABELS section.
        /// </summary>
        private string m_sOemLbMissing = "MISSING! ";

        private CIniFileTools m_oIniFile = new CIniFileTools();
        private bool m_bEmbeddedMode = true;


        // ---------------------------------------------------
        public WizardPanelRecord()
        {
            // Sets every slot to disabled, absent and with an empty name, so a slot the host never
            // sets still has a string name.
            for (int i = 0; i < 26; i++)
            {
                m_oLocalDrives[i].bEnabled = false;
                m_oLocalDrives[i].bExist = false;
                m_oLocalDrives[i].sName = "";
            }

            InitializeComponent();
        }

        private void WizardPanelRecord_Load(object sender, EventArgs e)
        {
            EnableControls();
        }

        // ---------------------------------------------------
        public bool EmbeddedMode
        {
            get { return m_bEmbeddedMode; }
            set { m_bEmbeddedMode = value; }
        }

        // ---------------------------------------------------
        private void EnableControls()
        {
            // The designer leaves all three buttons checked; deriving each one from m_nMode leaves
            // at most one set, and mode 0 also disables the drive label and list.
            rbOptionDisable.Checked = (m_nMode == 0);
            rbOptionContinuous.Checked = (m_nMode == 1);
            rbOptionOnEvent.Checked = (m_nMode == 2);
            lbRecordingDrives.Enabled = (m_nMode != 0);
            ListDisks.Enabled = (m_nMode != 0);

            // Rows are rebuilt from scratch: enabled local slots in index order, then network
            // paths. ListDisks_ButtonDelete relies on this order to map a row back to its source.
            ListDisks.Clear();
            for (int i = 0; i < 26; i++)
            {
                if (m_oLocalDrives[i].bEnabled)
                {
                    if (m_oLocalDrives[i].bExist)
                        ListDisks.AddLine(m_oLocalDrives[i].sName);
                    else
                        ListDisks.AddLine(m_sOemLbMissing + m_oLocalDrives[i].sName);
                }
            }

            {
                int nNetCount = m_oNetworkDrives.Count();
                for (int i = 0; i < nNetCount; i++)
                    ListDisks.AddLine(m_oNetworkDrives[i]);
            }
        }

        // ---------------------------------------------------
        public void LoadOemSkin(string oPath)
        {
            // Stored before the check, so the Add dialog still gets the path when the captions
            // file fails.
            m_sOemPath = oPath;
            if (!m_oIniFile.SetNewPathAndFileName(oPath, @"\Captions\", "Wizard.ini"))
                return;

            m_oIniFile.LoadOemStringsFromTag(this.Controls);
            m_sOemLbMissing = m_oIniFile.Read("LABELS", "LB_MISSING_DISK", "MISSING! ");
        }

        // ---------------------------------------------------
        public bool ShowMessageBox(string Title, string Description, long Icon)
        {
            return MsgBox.ShowModal(Title, Description, (int)Icon, this, m_bEmbeddedMode);
        }

        // ---------------------------------------------------
        public void SetEnableMode(int nMode)
        {
            m_nMode = nMode;
            EnableControls();
        }


        // ---------------------------------------------------
        public int GetEnableMode()
        {
            return m_nMode;
        }

        // ---------------------------------------------------
        private void rbOptionDisable_CheckedChanged(object sender, EventArgs e)
        {
            m_nMode = 0;
            EnableControls();
        }

        // ---------------------------------------------------
        private void rbOptionContinuous_CheckedChanged(object sender, EventArgs e)
        {
            m_nMode = 1;
            EnableControls();
        }

        // ---------------------------------------------------
        private void rbOptionOnEvent_CheckedChanged(object sender, EventArgs e)
        {
            m_nMode = 2;
            EnableControls();
        }

        // ---------------------------------------------------
        private void ListDisks_ButtonAdd(object sender, SimpleEventArgs e)
        {
            // All 26 slots are handed to the dialog first. On acceptance, a network path is
            // appended as is, with no check against the list, or else the chosen slot is enabled.
            // That slot's exists flag and name stay as the host set them, so an unset slot shows
            // as the bare missing prefix.
            RecordingDrivesForm frm = new RecordingDrivesForm( m_bEmbeddedMode);

            for (int i = 0; i < 26; i++)
                frm.SetLocalDrive(i, m_oLocalDrives[i].bEnabled, m_oLocalDrives[i].bExist, m_oLocalDrives[i].sName);

            frm.LoadOemSkin(m_sOemPath);
            frm.ShowDialog(this);
            if (frm.m_bAccepted)
            {
                if (frm.m_bSelectedNetworkPath)
                {
                    m_oNetworkDrives.Add(frm.m_sNetworkPath);
                }
                else
                {
                    int nDrive = frm.m_nSelectedDrive;
                    m_oLocalDrives[nDrive].bEnabled = true;
                }

                EnableControls();
            }
        }

        // ---------------------------------------------------
        private void ListDisks_ButtonDelete(object sender, SimpleEventArgs e)
        {
            int nSel = ListDisks.GetSelectedIndex();
            if (nSel < 0)
                return;

            // Counts enabled slots until the count equals the selected row; because the count only
            // rises on an enabled slot and the loop returns at the first match, the matched slot
            // is always an enabled one.
            int nEnabledLetter = -1;
            for (int nDrive = 0; nDrive < 26; nDrive++)
            {
                if (m_oLocalDrives[nDrive].bEnabled)
                    nEnabledLetter++;

                if (nEnabledLetter == nSel)
                {
                    m_oLocalDrives[nDrive].bEnabled = false;
                    EnableControls();
                    return;
                }
            }

            // No local slot matched, so the row is a network path. With slots 2 and 3 enabled and
            // one network path, row 2 leaves the count at 1 and becomes 2 - (1 + 1) = 0.
            nSel -= nEnabledLetter + 1;
            m_oNetworkDrives.RemoveAt(nSel);
            EnableControls();
        }

        // ---------------------------------------------------
        public void SetLocalDrive(int nIndex, bool bEnabled, bool bExist, string sName)
        {
            // Indexes outside 0 to 25 are ignored rather than raising.
            if (nIndex < 0 || nIndex >= 26)
                return;

            m_oLocalDrives[nIndex].bEnabled = bEnabled;
            m_oLocalDrives[nIndex].bExist = bExist;
            m_oLocalDrives[nIndex].sName = sName;
            EnableControls();
        }

        // ---------------------------------------------------
        public bool GetLocalDrive(int nIndex)
        {
            // Out-of-range indexes report as not enabled.
            if (nIndex < 0 || nIndex > 25)
                return false;

            return m_oLocalDrives[nIndex].bEnabled;
        }

        // ---------------------------------------------------
        public void ClearNetworkDrives()
        {
            m_oNetworkDrives.Clear();
            EnableControls();
        }

        // ---------------------------------------------------
        public void AddNetworkDrive(string sNetworkPath)
        {
            m_oNetworkDrives.Add(sNetworkPath);
            EnableControls();
        }

        // ---------------------------------------------------
        public int GetNetworkDriveCount()
        {
            return m_oNetworkDrives.Count();
        }

        // ---------------------------------------------------
        public string GetNetworkDrive(int nIndex)
        {
            // Unlike the drive slots, an index outside 0 to count minus 1 throws from the List
            // indexer.
            return m_oNetworkDrives[nIndex];
        }



    }
}
