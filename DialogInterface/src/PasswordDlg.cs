/*
 * A password-change panel that checks its three text boxes against each other and against a stored
 * old password before telling its host. The host calls SetOldPassword, may call LoadOemSkin to
 * replace captions and messages, then listens for ButtonAccept and ButtonCancel and reads
 * GetNewPassword after an accept. Clear runs in the constructor and again on Load, so the boxes
 * start empty. Description is stored in a field and copied to the label only once Load has run.
 */
using System;
using System.Windows.Forms;
using GalraRo;
using VstTools;

namespace DialogInterface
{
    public partial class PasswordDlg : UserControl
    {
        // Events raised by the buttons
        public event EventHandler ButtonAccept;

        /// <summary>
        /// Raises ButtonAccept only when a handler is attached, so an unsubscribed event does not
        /// throw.
        /// </summary>
        protected virtual void OnButtonAccept(EventArgs e)
        {
            if (ButtonAccept != null)
            {
                ButtonAccept(this, e);
            }
        }

        public event EventHandler ButtonCancel;

        protected virtual void OnButtonCancel(EventArgs e)
        {
            if (ButtonCancel != null)
            {
                ButtonCancel(this, e);
            }
        }

        // OEM strings
        private string m_sOemMsgPasswordEmpty1 = "Invalid Password";
        private string m_sOemMsgPasswordEmpty2 = "The password cannot be empty.";
        private string m_sOemMsgPasswordMismatch1 = "Invalid Password";
        private string m_sOemMsgPasswordMismatch2 = "The 2 passwords are not the same.";
        private string m_sOemMsgOldPasswordFalse1 = "Invalid Password";
        private string m_sOemMsgOldPasswordFalse2 = "The old password is not exact.";

        // Variables
        private string m_sOldPassword = "";
        /// <summary>
        /// Holds the description apart from the label so it can be set before Load;
        /// PasswordDlg_Load copies it across.
        /// </summary>
        private string m_sDescription = "Only the password can be modified for the administrator account.";
        private CIniFileTools m_oIniFile = new CIniFileTools();
        /// <summary>
        /// Becomes true in PasswordDlg_Load; before that the Description setter only stores the
        /// value.
        /// </summary>
        private bool m_bLoaded = false;
        /// <summary>
        /// Passed to MsgBox.ShowModal for every validation message this control shows.
        /// </summary>
        private bool m_bEmbeddedMode = true;

        public PasswordDlg()
        {
            InitializeComponent();
            Clear();
        }

        private void PasswordDlg_Load(object sender, EventArgs e)
        {
            m_bLoaded = true;
            lbDescription.Text = m_sDescription;
            // Empties the boxes again when the control loads, after the description is set.
            Clear();
        }

        public bool EmbeddedMode
        {
            get { return m_bEmbeddedMode; }
            set { m_bEmbeddedMode = value; }
        }

        private void BtnAccept_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
        {
            // Accept is raised only when every check passes; on failure ValidateData has already
            // shown its message and no event is raised.
            if (ValidateData())
            {
                OnButtonAccept(e);
            }
        }

        private void BtnCancel_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
        {
            OnButtonCancel(e);
        }

        public void Clear()
        {
            tbOldPassword.Text = "";
            tbNewPassword.Text = "";
            tbConfirmPassword.Text = "";
        }

        /// <summary>
        /// Runs three checks in fixed order and stops at the first failure, so at most one message
        /// appears: mismatch, then empty new password, then wrong old password. For example, new
        /// "a", confirm "b" and a wrong old password show only the mismatch message; new and
        /// confirm both "" pass the first check and fail the second.
        /// </summary>
        private bool ValidateData()
        {
            bool bResult = true;
            bool bDone = false;

            string sNewPassword = tbNewPassword.Text;
            string sConfirmPassword = tbConfirmPassword.Text;
            string sOldPassword = tbOldPassword.Text;

            if (sNewPassword != sConfirmPassword)
            {
                ShowMessageBox(m_sOemMsgPasswordMismatch1, m_sOemMsgPasswordMismatch2, 2);
                bResult = false;
                bDone = true;
            }

            if (!bDone)
            {
                if (sNewPassword == "")
                {
                    ShowMessageBox(m_sOemMsgPasswordEmpty1, m_sOemMsgPasswordEmpty2, 2);
                    bResult = false;
                    bDone = true;
                }
            }

            if (!bDone)
            {
                // Compares against the value from SetOldPassword; if that was never called the
                // stored value is "", so only an empty old-password box passes.
                if (sOldPassword != m_sOldPassword)
                {
                    ShowMessageBox(m_sOemMsgOldPasswordFalse1, m_sOemMsgOldPasswordFalse2, 2);
                    bResult = false;
                    bDone = true;
                }
            }

            return bResult;
        }

        /// <summary>
        /// Icon is narrowed to int for MsgBox.ShowModal, and that call's result is returned
        /// unchanged.
        /// </summary>
        public bool ShowMessageBox(string Title, string Description, long Icon)
        {
            return MsgBox.ShowModal(Title, Description, (int)Icon, this, m_bEmbeddedMode);
        }

        public void SetOldPassword(string sPassword)
        {
            m_sOldPassword = sPassword;
        }

        public string GetNewPassword()
        {
            return tbNewPassword.Text;
        }

        public void LoadOemSkin(string oPath, string oIniFile)
        {
            // Check if can access the file before loading it
            if (m_oIniFile.SetNewPathAndFileName(oPath, "\\Captions\\", oIniFile))
            {
                // Captions come from each control's Tag; each Read passes the built-in English
                // text as its third argument. None of this runs when SetNewPathAndFileName returns
                // false, so the current strings stay.
                m_oIniFile.LoadOemStringsFromTag(this.Controls);
                m_sOemMsgPasswordEmpty1 = m_oIniFile.Read("MESSAGES", "MSG_PASSWORD_EMPTY1", "Invalid Password");
                m_sOemMsgPasswordEmpty2 = m_oIniFile.Read("MESSAGES", "MSG_PASSWORD_EMPTY2", "The password cannot be empty.");
                m_sOemMsgPasswordMismatch1 = m_oIniFile.Read("MESSAGES", "MSG_PASSWORD_MISMATCH1", "Invalid Password");
                m_sOemMsgPasswordMismatch2 = m_oIniFile.Read("MESSAGES", "MSG_PASSWORD_MISMATCH2", "The 2 passwords are not the same.");
                m_sOemMsgOldPasswordFalse1 = m_oIniFile.Read("MESSAGES", "MSG_OLD_PASSWORD_FALSE1", "Invalid Password");
                m_sOemMsgOldPasswordFalse2 = m_oIniFile.Read("MESSAGES", "MSG_OLD_PASSWORD_FALSE2", "The old password is not exact.");
            }
        }

        public string Description
        {
            get { return m_sDescription; }
            set
            {
                m_sDescription = value;
                // Before Load the label is left alone; PasswordDlg_Load applies the stored value
                // later.
                if (m_bLoaded)
                {
                    lbDescription.Text = m_sDescription;
                }
            }
        }
    }
}
