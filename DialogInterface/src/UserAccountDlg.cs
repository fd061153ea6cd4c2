/*
 * Wraps the account entry boxes and the Accept/Cancel buttons in a user control that a host fills
 * and reads through Username, Password and PasswordConfirm. Button clicks are raised again as
 * ButtonAccept and ButtonCancel with the dialog as sender. LoadOemSkin replaces captions from
 * UserAccount.ini under the skin's Captions folder.
 */
using System;
using System.Windows.Forms;
using GalraRo;
using GarneNix;
using VstTools;

namespace DialogInterface
{
    public partial class UserAccountDlg : UserControl
    {
        private CIniFileTools m_oIniFile = new CIniFileTools();
        /// <summary>
        /// This value is passed unchanged to every ShowModal call made by ShowMessageBox, and no
        /// code here changes it.
        /// </summary>
        private bool m_bEmbeddedMode = true;

        public UserAccountDlg()
        {
            InitializeComponent();
        }

        //-----------------------------

        public event EventHandler ButtonAccept;
        public event EventHandler ButtonCancel;

        //-----------------------------

        public string Username
        {
            get { return tbUsername.Text; }
            set { tbUsername.Text = value; }
        }

        /// <summary>
        /// Setting it fills the confirmation too, so an unchanged stored password passes the host's
        /// check that both entries match.
        /// </summary>
        public string Password
        {
            get { return tbPassword.Text; }
            set
            {
                tbPassword.Text = value;
                tbConfirmPassword.Text = value;
            }
        }

        public string PasswordConfirm
        {
            get { return tbConfirmPassword.Text; }
            set { tbConfirmPassword.Text = value; }
        }

        public bool ShowMessageBox(string Title, string Description, long Icon)
        {
            // Icon is narrowed to int for ShowModal, and the bool that ShowModal returns goes
            // straight back to the caller.
            return MsgBox.ShowModal(Title, Description, (int)Icon, this, m_bEmbeddedMode);
        }

        public void LoadOemSkin(string oPath)
        {
            // SetNewPathAndFileName turns doubled backslashes into one, so oPath with or without a
            // trailing backslash gives the same file. It returns true even when the file is
            // missing, and then every caption keeps its current text.
            if (m_oIniFile.SetNewPathAndFileName(oPath, "\\Captions\\", "UserAccount.ini"))
            {
                m_oIniFile.LoadOemStringsFromTag(Controls);
            }
        }

        //-----------------------------

        private void BtnAccept_ButtonClick(object sender, ButtonEventArgs e)
        {
            // Handlers get the dialog as sender, not the inner button, along with the button's own
            // event args. With no subscriber the click is ignored.
            ButtonAccept?.Invoke(this, e);
        }

        private void BtnCancel_ButtonClick(object sender, ButtonEventArgs e)
        {
            ButtonCancel?.Invoke(this, e);
        }
    }
}
