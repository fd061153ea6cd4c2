/*
 * A modal WinForms dialog for editing one user account's name and password. The caller supplies
 * the installed path, the account list and the account to edit, and the form keeps its own copies
 * in native buffers allocated in the constructor. On Load, captions and messages are read from an
 * ini file under the installed path, and the original values fill the embedded dialog control. On
 * accept, the input is validated and written into a temporary copy, which the caller fetches with
 * GetModifiedConfig after checking bSelectedAccept. Cleanup frees that same buffer during Dispose,
 * so the fetched pointer is only usable until the form is disposed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ValvoLia;
using ValroZo;

/////////////////////////////////////////////////////////////////////////////
// USER ACCOUNT FORM
////////////////////////////////////////////////////////////////////////////
namespace ValroZo
{
	public partial class UserAccountForm : System.Windows.Forms.Form
	{
        /// <summary>
        /// Embedded control that holds the name and password fields and raises the accept and
        /// cancel events handled below.
        /// </summary>
        private DialogInterface.UserAccountDlg userAccountDlg1;
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Holds a 260-byte NUL-terminated path, filled by SetInstalledPath and read by
        /// LoadOemSkin.
        /// </summary>
        unsafe protected sbyte *m_pInstalledPath;
		
		/// <summary>
		/// Set by the first FormClosing so that the deferred second Close is let through.
		/// </summary>
		protected bool m_bClosing;
		protected bool m_bSelectedAccept;

        /// <summary>
        /// Borrowed from the caller and only read in bValidate; Cleanup does not free it.
        /// </summary>
        unsafe protected CLinkedList *      m_pUserList;
        /// <summary>
        /// Original and temp are owned by the form. Both start as the same copy, and only the temp
        /// receives edits.
        /// </summary>
        unsafe protected stCfgFileUserAccount * m_pUserAccountOriginal;
        unsafe protected stCfgFileUserAccount * m_pUserAccountTemp;


		/// <summary>
		/// Each numbered pair is loaded in LoadOemSkin and passed together to ShowMessageBox for
		/// one validation failure.
		/// </summary>
		protected string	m_sMsgUsernameExist1;
        protected string	m_sMsgUsernameExist2;
		protected string	m_sMsgUsernameReserved1;
		protected string	m_sMsgUsernameReserved2;
		protected string	m_sMsgUsernameEmpty1;
		protected string	m_sMsgUsernameEmpty2;
		protected string	m_sMsgPasswordMismatch1;
		protected string	m_sMsgPasswordMismatch2;

		// The administrator and autologon accounts are known by their names, which no other account may take.
		internal const string ADMIN_USERNAME = "admin";
		internal const string AUTOLOGON_USERNAME = "autologon";
 
 

		////////////////////////////////////////////////////////////////////////
		unsafe public UserAccountForm ()
		{
			InitializeComponent ();

			// Zeroed buffers mean an unconfigured form still holds NUL-terminated strings.
			m_pInstalledPath = (sbyte*)Module1.AllocateZeroed (260);
			m_pUserAccountOriginal = (stCfgFileUserAccount*)Module1.AllocateZeroed (sizeof (stCfgFileUserAccount));
			m_pUserAccountTemp = (stCfgFileUserAccount*)Module1.AllocateZeroed (sizeof (stCfgFileUserAccount));
		}

		//
		//  Functions
		//
		////////////////////////////////////////////////////////////////////////
		unsafe public void SetInstalledPath (sbyte* pPath)
		{
			// strcpy_s is given the 260-byte size of the buffer. Call this before the form loads,
			// because LoadOemSkin builds its file name from this path.
			Module1.strcpy_s (m_pInstalledPath, 260u, pPath);
		}

		////////////////////////////////////////////////////////////////////////
		// pUserList: the accounts the name must not repeat; pUserAccount: the account to edit (zeroed for a new one).
		unsafe public void SetOriginalConfig (CLinkedList* pUserList, stCfgFileUserAccount* pUserAccount)
		{
			// Only the list pointer is kept. The account itself is copied by value into both owned
			// buffers, so any pointer fields inside the structure are copied as pointers.
			m_pUserList = pUserList;
			*m_pUserAccountOriginal = *pUserAccount;
			*m_pUserAccountTemp = *pUserAccount;
		}

		////////////////////////////////////////////////////////////////////////
		internal static bool bIsReservedUsername (string sUsername)
		{
			// The comparison ignores case, so "Admin" or "AUTOLOGON" also counts as reserved.
			return string.Compare (sUsername, ADMIN_USERNAME, true) == 0 || string.Compare (sUsername, AUTOLOGON_USERNAME, true) == 0;
		}

		////////////////////////////////////////////////////////////////////////
        unsafe public void GetModifiedConfig (stCfgFileUserAccount** pUserAccount)
		{
			// It's a bit too complicated to copy structures with pointers field
			// and to manage this memory area...
			// we store the pointer directly in the structure.
            *pUserAccount = m_pUserAccountTemp;
        }

		////////////////////////////////////////////////////////////////////////
		public bool bSelectedAccept ()
		{
			// Stays false unless bValidate passed in the accept handler. Cancel, access loss and
			// connection loss all leave it false.
			return m_bSelectedAccept;
		}
  
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        ////////////////////////////////////////////////////////////////////////
        unsafe protected override void Dispose( bool disposing )
        {
            // Both paths run Cleanup and then base.Dispose. Only the disposing path also disposes
            // the designer components.
            if( disposing )
            {
                try
                {
                    Cleanup();

                    if (components != null) 
                    {
                        components.Dispose();
                    }
                }
                finally
                {
                    base.Dispose( disposing );
                }

                return;
            }

            try
            {

                Cleanup();
            }
            finally
            {
                base.Dispose( disposing );
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        ////////////////////////////////////////////////////////////////////////
        private void InitializeComponent()
        {
            this.userAccountDlg1 = new DialogInterface.UserAccountDlg();
            this.SuspendLayout();
            // 
            // userAccountDlg1
            // 
            this.userAccountDlg1.BackColor = ValvoLia.SkinColor.Bkg;
            this.userAccountDlg1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.userAccountDlg1.Location = new System.Drawing.Point(12, 12);
            this.userAccountDlg1.Name = "userAccountDlg1";
            this.userAccountDlg1.Password = "1234";
            this.userAccountDlg1.Size = new System.Drawing.Size(400, 182);
            this.userAccountDlg1.TabIndex = 0;
            this.userAccountDlg1.Username = "username";
            this.userAccountDlg1.ButtonAccept += new System.EventHandler(this.userAccountDlg1_ButtonAccept);
            this.userAccountDlg1.ButtonCancel += new System.EventHandler(this.userAccountDlg1_ButtonCancel);
            // 
            // UserAccountForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = ValvoLia.SkinColor.Bkg;
            this.ClientSize = new System.Drawing.Size(424, 206);
            this.Controls.Add(this.userAccountDlg1);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserAccountForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "UserAccountForm";
            this.Load += new System.EventHandler(this.UserAccountForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UserAccountForm_FormClosing);
            this.ResumeLayout(false);

        }
		#endregion
        
        ////////////////////////////////////////////////////////////////////////
        unsafe protected void Cleanup()
        {
            if (m_pInstalledPath != null)
            {
                // Each buffer goes back to the pool obtained with the same arguments every time.
                // Nulling the pointer afterwards keeps a second Cleanup from freeing it again.
                Module1.FreeMemory(Module1.GetMemoryPool(20000000u, false, 60.0, 35.0, 3.75, 0.9375, 0.234375, 0.078125), (void*)m_pInstalledPath);
                m_pInstalledPath = null;
            }
            if(m_pUserAccountOriginal != null)
            {
                Module1.FreeMemory(Module1.GetMemoryPool(20000000u, false, 60.0, 35.0, 3.75, 0.9375, 0.234375, 0.078125), (void*)m_pUserAccountOriginal);
                m_pUserAccountOriginal = null;
            }
            if(m_pUserAccountTemp != null)
            {
                Module1.FreeMemory(Module1.GetMemoryPool(20000000u, false, 60.0, 35.0, 3.75, 0.9375, 0.234375, 0.078125), (void*)m_pUserAccountTemp);
                m_pUserAccountTemp = null;
            }
        }
#region

		////////////////////////////////////////////////////////////////////////
		protected void ButtonCancelInternal ()
		{
			// Clearing the flag before closing tells the caller to ignore the temp copy.
			m_bSelectedAccept = false;

			Close ();
		}

		////////////////////////////////////////////////////////////////////////
        unsafe protected void LoadOemSkin()
		{
			// Every ReadIniString call names a section and key, passes a fallback text, and writes
			// into the field it is given by ref, using the Captions folder under the installed
			// path and UserAccount.ini.
			string sFileName;
			string sMessage = null;
			///////////////////////////////////////////////////////
			

			// These strings are in English.
			sFileName = new string (m_pInstalledPath) + "\\Captions";
			


			// We load the user account dialog box messages.
			Module1.ReadIniString(ref sMessage, "LABELS", "LB_WINDOW_TITLE", 
							   "User Account Configuration",
							   sFileName, "UserAccount.ini");
			// The window title comes from the LABELS section; the other reads fill the validation
			// message fields.
			this.Text = sMessage;
			
			Module1.ReadIniString (ref m_sMsgUsernameExist1, "MESSAGES", "MSG_USERNAME_EXIST1", 
							   "Invalid Username", sFileName, "UserAccount.ini");
            Module1.ReadIniString (ref m_sMsgUsernameExist2, "MESSAGES", "MSG_USERNAME_EXIST2", 
							   "The username specified already exist. Please use a different name.", 
							   sFileName, "UserAccount.ini");
			Module1.ReadIniString (ref m_sMsgUsernameReserved1, "MESSAGES", "MSG_USERNAME_RESERVED1", 
							   "Invalid Username", sFileName, "UserAccount.ini");
			Module1.ReadIniString (ref m_sMsgUsernameReserved2, "MESSAGES", "MSG_USERNAME_RESERVED2", 
							   "The username specified is reserved. Please use a different name.", 
							   sFileName, "UserAccount.ini");
			Module1.ReadIniString (ref m_sMsgUsernameEmpty1, "MESSAGES", "MSG_USERNAME_EMPTY1", 
							   "Invalid Username", sFileName, "UserAccount.ini");
			Module1.ReadIniString (ref m_sMsgUsernameEmpty2, "MESSAGES", "MSG_USERNAME_EMPTY2", 
							   "The username cannot be empty.", sFileName, "UserAccount.ini");
			Module1.ReadIniString (ref m_sMsgPasswordMismatch1, "MESSAGES", "MSG_PASSWORD_MISMATCH1", 
							   "Invalid Password", sFileName, "UserAccount.ini");
			Module1.ReadIniString (ref m_sMsgPasswordMismatch2, "MESSAGES", "MSG_PASSWORD_MISMATCH2", 
							   "The 2 passwords are not the same.", sFileName, "UserAccount.ini");
			


			// The embedded control reads its own skin from the same installed path.
			userAccountDlg1.LoadOemSkin (new string (m_pInstalledPath));


			return;
		}

		////////////////////////////////////////////////////////////////////////
		unsafe protected void FillGUI ()
		{
			// The fields show the original account, so a reopened dialog never shows unaccepted
			// edits.
			userAccountDlg1.Username = new string (m_pUserAccountOriginal->szUserName);
			userAccountDlg1.Password = new string (m_pUserAccountOriginal->szPassword);
		}

		////////////////////////////////////////////////////////////////////////
		// Only the name and the password change; the permissions are kept.
		unsafe protected void RefreshFromGUI ()
		{
			// Each field is copied as ANSI into a 256-byte buffer. The other members of the temp
			// copy keep the values given to SetOriginalConfig.
			Module1.CopyStringAnsi (m_pUserAccountTemp->szUserName, 256u, userAccountDlg1.Username);
			Module1.CopyStringAnsi (m_pUserAccountTemp->szPassword, 256u, userAccountDlg1.Password);
		}

		////////////////////////////////////////////////////////////////////////
		// A name is refused when empty, reserved or already in the list (the account's own name
		// may stay); the two password entries must match.
		unsafe protected bool bValidate ()
		{
			stCfgFileUserAccount oUserAccount;
			string sUsername = userAccountDlg1.Username;
			int i;

			// The checks run in this order: empty name, password mismatch, unchanged name,
			// reserved name, duplicate name. For example, editing "admin" and keeping it as
			// "Admin" returns true at the unchanged-name check before the reserved check runs.
			// Renaming "bob" to "Admin" is refused as reserved.
			if (sUsername == "")
			{
				userAccountDlg1.ShowMessageBox (m_sMsgUsernameEmpty1, m_sMsgUsernameEmpty2, (long)MessageBoxType.MB_WARNING);
				return false;
			}
			if (userAccountDlg1.Password != userAccountDlg1.PasswordConfirm)
			{
				userAccountDlg1.ShowMessageBox (m_sMsgPasswordMismatch1, m_sMsgPasswordMismatch2, (long)MessageBoxType.MB_WARNING);
				return false;
			}
			// Keeping the account's own name, in any letter case, skips the list scan, so finding
			// itself in the list cannot count as a duplicate.
			if (string.Compare (sUsername, new string (m_pUserAccountOriginal->szUserName), true) == 0)
			{
				return true;
			}
			if (bIsReservedUsername (sUsername))
			{
				userAccountDlg1.ShowMessageBox (m_sMsgUsernameReserved1, m_sMsgUsernameReserved2, (long)MessageBoxType.MB_WARNING);
				return false;
			}
			// Each entry is copied into the local structure and compared without regard to case.
			// The first match stops the scan with a warning.
			for (i = 0; i < Module1.LinkedListGetCount (m_pUserList); i++)
			{
				Module1.LinkedListGet (m_pUserList, i, &oUserAccount);
				if (string.Compare (sUsername, new string (oUserAccount.szUserName), true) == 0)
				{
					userAccountDlg1.ShowMessageBox (m_sMsgUsernameExist1, m_sMsgUsernameExist2, (long)MessageBoxType.MB_WARNING);
					return false;
				}
			}
			return true;
		}

		////////////////////////////////////////////////////////////////////////
        unsafe protected int OnAccessLost(uint WParam, int LParam)
		{
			// Losing access takes the same path as the cancel button, so nothing is reported as
			// accepted.
			ButtonCancelInternal ();
			
			return 0;
		}
		////////////////////////////////////////////////////////////////////////
        unsafe protected int OnConnectionLost(uint WParam, int LParam)
		{
			// A lost connection also cancels, leaving m_bSelectedAccept false.
			ButtonCancelInternal ();

			return 0;
		}
        #endregion
        ////////////////////////////////////////////////////////////////////////
        private void UserAccountForm_Load(object sender, System.EventArgs e)
		{
			// Messages must be loaded before FillGUI runs, and the accept flag is reset on each
			// load.
			LoadOemSkin();
			m_bSelectedAccept = false;

			FillGUI();
		}

		////////////////////////////////////////////////////////////////////////
		private void UserAccountForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// The first close request is cancelled and posted again with BeginInvoke, so it runs
			// after the current message is handled. On that second pass m_bClosing is already
			// true, and the close goes ahead.
			if( !m_bClosing )
			{
				m_bClosing = true;
				e.Cancel = true;
				this.BeginInvoke(new MethodInvoker(Close));
			}
		}

		////////////////////////////////////////////////////////////////////////
        unsafe private void userAccountDlg1_ButtonAccept(object sender, System.EventArgs e)
		{
			// On invalid input a warning has already been shown and the dialog stays open. On
			// valid input the temp copy is updated before the flag is set and the form closes.
			if (bValidate ())
			{
				RefreshFromGUI ();
				
				m_bSelectedAccept = true;
				Close ();
			}
		}

		////////////////////////////////////////////////////////////////////////
        unsafe private void userAccountDlg1_ButtonCancel(object sender, System.EventArgs e)
		{
			// Same path as a lost connection or lost access.
			ButtonCancelInternal ();
		}



	}
}
