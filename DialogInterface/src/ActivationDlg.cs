/*
 * Hosts the licence activation panel. The owner writes the site code and machine ID into two
 * read-only boxes, fills the licence list through ClearLicenses and AddLicense, and reads back
 * SelectedLicense. Each of the five buttons is relayed as a public event, so the owner does the
 * actual add, remove, validate and close work. LoadOemSkin replaces captions from an ini file.
 */
using System;
using System.Windows.Forms;
using GalraRo;
using GarneNix;
using VstTools;

namespace DialogInterface
{
    public partial class ActivationDlg : UserControl
    {
        private CIniFileTools m_oIniFile = new CIniFileTools();
        /// <summary>
        /// Handed to MsgBox.ShowModal on each ShowMessageBox call; it stays true until the owner
        /// sets EmbeddedMode.
        /// </summary>
        private bool m_bEmbeddedMode = true;

        public ActivationDlg()
        {
            InitializeComponent();
        }

        //-----------------------------

        public event EventHandler ButtonClose;
        public event EventHandler ButtonAdd;
        public event EventHandler ButtonRemove;
        public event EventHandler ButtonRemoveAll;
        public event EventHandler ButtonValidate;

        //-----------------------------

        public bool EmbeddedMode
        {
            get { return m_bEmbeddedMode; }
            set { m_bEmbeddedMode = value; }
        }

        public string SiteCode
        {
            get { return tbSiteCode.Text; }
            set { tbSiteCode.Text = value; }
        }

        public string MachineID
        {
            get { return tbMachineID.Text; }
            set { tbMachineID.Text = value; }
        }

        public void ClearLicenses()
        {
            listLicenses.Clear();
        }

        public void AddLicense(string sLicense)
        {
            listLicenses.AddLine(sLicense);
        }

        /// <summary>
        /// The licence the user picked in the list, or -1 when none is selected.
        /// </summary>
        public int SelectedLicense
        {
            get { return listLicenses.GetSelectedIndex(); }
            set { listLicenses.SelectLine(value); }
        }

        public bool ShowMessageBox(string Title, string Description, long Icon)
        {
            // Icon is narrowed from long to int for the call, this control is passed as the owner,
            // and the returned bool is passed straight back.
            return MsgBox.ShowModal(Title, Description, (int)Icon, this, m_bEmbeddedMode);
        }

        public void LoadOemSkin(string oPath)
        {
            // Captions come from Activation.ini in the Captions folder under oPath; when
            // SetNewPathAndFileName returns false, no text is changed.
            if (m_oIniFile.SetNewPathAndFileName(oPath, "\\Captions\\", "Activation.ini"))
            {
                m_oIniFile.LoadOemStringsFromTag(Controls);
                // The list is given no Tag in the designer, so its header is read on its own from
                // the LABELS section under LB_LICENSES.
                listLicenses.Header = m_oIniFile.Read("LABELS", "LB_LICENSES", listLicenses.Header);
            }
        }

        //-----------------------------

        private void BtnAdd_ButtonClick(object sender, ButtonEventArgs e)
        {
            // Re-raised with this control as sender, so subscribers see the ActivationDlg rather
            // than the inner button; with no subscribers nothing happens.
            ButtonAdd?.Invoke(this, e);
        }

        private void BtnRemove_ButtonClick(object sender, ButtonEventArgs e)
        {
            ButtonRemove?.Invoke(this, e);
        }

        private void BtnRemoveAll_ButtonClick(object sender, ButtonEventArgs e)
        {
            ButtonRemoveAll?.Invoke(this, e);
        }

        private void BtnValidate_ButtonClick(object sender, ButtonEventArgs e)
        {
            ButtonValidate?.Invoke(this, e);
        }

        private void BtnClose_ButtonClick(object sender, ButtonEventArgs e)
        {
            ButtonClose?.Invoke(this, e);
        }
    }
}
