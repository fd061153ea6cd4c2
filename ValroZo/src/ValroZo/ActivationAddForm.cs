/*
 * Runs a dialog that activates or removes one licence, online or by phone, by sending a request
 * string to the licence server through Module1. The caller fills the native buffers through the
 * Set methods before ShowDialog, because the Load handler reads the installed path, the mode and
 * the certificate code to load captions and fill the embedded dialog. Each button handler shortens
 * the fields it reads and calls the server. On a zero result it shows a success box and closes
 * with accept set; otherwise DisplayErrorMessage shows the failure. bSelectedAccept then tells the
 * caller whether the operation succeeded, and Dispose frees the native buffers.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ValvoLia;
using GarneNix;
using CommonInterface;

namespace ValroZo
{
	public unsafe partial class ActivationAddForm : Form
	{
		/// <summary>
		/// Embedded mode hides the window's control box and is passed on to the inner dialog. Each
		/// buffer's size here is the size that every later strcpy_s into it passes: 260 for the
		/// path, 256 for the initial certificate code and 512 for the rest.
		/// </summary>
		public ActivationAddForm([MarshalAs(UnmanagedType.U1)] bool bEmbeddedMode)
		{
			InitializeComponent();
			ControlBox = !bEmbeddedMode;
			activationAddDlg1.EmbeddedMode = bEmbeddedMode;
			m_pInstalledPath = (sbyte*)Module1.AllocateZeroed(260);
			m_pInitialCertificateCode = (sbyte*)Module1.AllocateZeroed(256);
			m_pSiteCode = (sbyte*)Module1.AllocateZeroed(512);
			m_pMachineID = (sbyte*)Module1.AllocateZeroed(512);
			m_pStateCode = (sbyte*)Module1.AllocateZeroed(512);
			m_pRemovalCode = (sbyte*)Module1.AllocateZeroed(512);
			// The error texts list starts empty; GetErrorText finds no text and the form's own
			// failure message is shown.
			m_pDORREZOErr = (CDorrezoErrorMessage*)Module1.AllocateZeroed(sizeof(CDorrezoErrorMessage));
			m_pDORREZOErr->m_hSemaphore = Module1.CreateSemaphore(1, 1);
		}

		/// <summary>
		/// All seven buffers are freed together, and m_pInstalledPath serves as the marker for them
		/// all. A second call, after the pointers are nulled, returns at once instead of freeing
		/// twice. m_pSystemConnection is set by the caller and is not freed here.
		/// </summary>
		protected void Cleanup()
		{
			if (m_pInstalledPath == null)
			{
				return;
			}
			Marshal.FreeHGlobal((IntPtr)m_pInstalledPath);
			Marshal.FreeHGlobal((IntPtr)m_pInitialCertificateCode);
			Marshal.FreeHGlobal((IntPtr)m_pSiteCode);
			Marshal.FreeHGlobal((IntPtr)m_pMachineID);
			Marshal.FreeHGlobal((IntPtr)m_pStateCode);
			Marshal.FreeHGlobal((IntPtr)m_pRemovalCode);
			Marshal.FreeHGlobal((IntPtr)m_pDORREZOErr);
			m_pInstalledPath = null;
			m_pInitialCertificateCode = null;
			m_pSiteCode = null;
			m_pMachineID = null;
			m_pStateCode = null;
			m_pRemovalCode = null;
			m_pDORREZOErr = null;
		}

		protected void LoadOemSkin()
		{
			// Captions come from Activation.ini in the Captions folder under the installed path,
			// so SetInstalledPath must run before the Load event.
			string sFileName = new string(m_pInstalledPath) + "\\Captions";
			string sTitle = null;

			// The title key and its default text depend on m_bRemovalMode, so SetMode must also be
			// called before the form is shown.
			Module1.ReadIniString(ref sTitle, "LABELS", m_bRemovalMode ? "LB_REMOVAL_TITLE" : "LB_ACTIVATION_TITLE", m_bRemovalMode ? "License Removal" : "License Activation", sFileName, "Activation.ini");
			Text = sTitle;
			// Each message is read into its field, with the literal as its default. The button
			// handlers and DisplayErrorMessage later pass these fields to ShowMessageBox.
			Module1.ReadIniString(ref m_sMsgActivateSucceed1, "MESSAGES", "MSG_ACTIVATE_SUCCEED_1", "Activation Succeeded", sFileName, "Activation.ini");
			Module1.ReadIniString(ref m_sMsgActivateSucceed2, "MESSAGES", "MSG_ACTIVATE_SUCCEED_2", "The license has been activated.", sFileName, "Activation.ini");
			Module1.ReadIniString(ref m_sMsgRemovalSucceed1, "MESSAGES", "MSG_REMOVAL_SUCCEED_1", "Removal Succeeded", sFileName, "Activation.ini");
			Module1.ReadIniString(ref m_sMsgRemovalSucceed2, "MESSAGES", "MSG_REMOVAL_SUCCEED_2", "The license has been removed.", sFileName, "Activation.ini");
			Module1.ReadIniString(ref m_sMsgActivateFailed1, "MESSAGES", "MSG_ACTIVATE_FAILED_1", "Activation Failed", sFileName, "Activation.ini");
			Module1.ReadIniString(ref m_sMsgActivateFailed2, "MESSAGES", "MSG_ACTIVATE_FAILED_2", "The license server refused the request.", sFileName, "Activation.ini");
			Module1.ReadIniString(ref m_sMsgRemoveByPhoneSucceed1, "MESSAGES", "MSG_REMOVE_BY_PHONE_SUCCEED_1", "License Removed", sFileName, "Activation.ini");
			Module1.ReadIniString(ref m_sMsgRemoveByPhoneSucceed2, "MESSAGES", "MSG_REMOVE_BY_PHONE_SUCCEED_2", "Communicate this removal code by phone:", sFileName, "Activation.ini");
			// The inner dialog loads its own skin from the same installed path.
			activationAddDlg1.LoadOemSkin(new string(m_pInstalledPath));
		}

		protected void FillGUI()
		{
			activationAddDlg1.SiteCode = new string(m_pSiteCode);
			activationAddDlg1.MachineID = new string(m_pMachineID);
			activationAddDlg1.StateCode = new string(m_pStateCode);
		}

		/// <summary>
		/// Only the licence server can tell a valid check code, and it is not available: no code
		/// passes.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		protected bool ValidateCheckCode(string sCertificateCode, string sActivationCode1, string sActivationCode2, string sCheckCode)
		{
			return false;
		}

		/// <summary>
		/// Only the certificate code goes into the request string. The handlers treat a zero result
		/// as success and pass any other value to DisplayErrorMessage.
		/// </summary>
		protected EErr ActivateByPhone(string sCertificateCode, string sActivationCode1, string sActivationCode2)
		{
			return Module1.RequestLicenseServer("activate by phone " + sCertificateCode);
		}

		protected EErr ActivateOnline(string sCertificateCode, [MarshalAs(UnmanagedType.U1)] bool bRegister, string sFirstName, string sLastName, string sEmail, string sCompany, string sPhoneNumber, string sAddress, string sCity, string sCountry, string sState, string sZipCode, string sPurchasedFrom)
		{
			return Module1.RequestLicenseServer("activate online " + sCertificateCode);
		}

		protected EErr RemoveOnline(string sCertificateCode)
		{
			return Module1.RequestLicenseServer("remove online " + sCertificateCode);
		}

		/// <summary>
		/// Shows the configured failure title. The text is the one GetErrorText writes into the
		/// 512-char stack buffer when it succeeds; otherwise it is MSG_ACTIVATE_FAILED_2. Removal
		/// failures use this same title as activation failures.
		/// </summary>
		protected void DisplayErrorMessage(EErr eErr)
		{
			char* pText = stackalloc char[512];
			string sText = m_sMsgActivateFailed2;

			if (Module1.GetErrorText(m_pDORREZOErr, eErr, pText, 512))
			{
				sText = new string(pText);
			}
			activationAddDlg1.ShowMessageBox(m_sMsgActivateFailed1, sText, 2L);
		}

		/// <summary>
		/// The string is copied into the form's own buffer, so the caller's string need not outlive
		/// this call.
		/// </summary>
		public void SetInstalledPath(sbyte* pPath)
		{
			Module1.strcpy_s(m_pInstalledPath, 260u, pPath);
		}

        public void SetMode([MarshalAs(UnmanagedType.U1)] bool bRemovalMode)
		{
			m_bRemovalMode = bRemovalMode;
		}

		public void SetInitialCertificateCode(sbyte* pCertificateCode)
		{
			Module1.strcpy_s(m_pInitialCertificateCode, 256u, pCertificateCode);
		}

		public void SetSystemConnection(CDorrezoSystemConnectionWrapper* pSystemConnection)
		{
			m_pSystemConnection = pSystemConnection;
		}

		/// <summary>
		/// The removal code is kept only so the remove-by-phone handler can show it. FillGUI passes
		/// the site code and machine ID to the dialog.
		/// </summary>
		public void SetOriginalConfig(sbyte* pSiteCode, sbyte* pMachineID, sbyte* pRemovalCode)
		{
			Module1.strcpy_s(m_pSiteCode, 512u, pSiteCode);
			Module1.strcpy_s(m_pMachineID, 512u, pMachineID);
			Module1.strcpy_s(m_pRemovalCode, 512u, pRemovalCode);
		}

        /// <summary>
        /// The owner reads this after ShowDialog returns. It is true only when a server request
        /// returned zero and ButtonAcceptInternal ran.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
		public bool bSelectedAccept()
		{
			return m_bSelectedAccept;
		}

		/// <summary>
		/// This is the Dispose(true) path, which also releases the designer components.
		/// </summary>
		private void DisposeAll()
		{
			Cleanup();
			if (components != null)
			{
				components.Dispose();
			}
		}

		private void DisposeNative()
		{
			Cleanup();
		}

		/// <summary>
		/// The result is set before Close, so the value is already in place when ShowDialog returns
		/// to the caller.
		/// </summary>
		protected void ButtonCancelInternal()
		{
			m_bSelectedAccept = false;
			Close();
		}

		protected void ButtonAcceptInternal()
		{
			m_bSelectedAccept = true;
			Close();
		}

		protected void RefreshFromGUI()
		{
		}

		/// <summary>
		/// Setting both the form cursor and UseWaitCursor gives the child controls the wait cursor
		/// as well.
		/// </summary>
		protected void ShowWaitCursor()
		{
			Cursor = Cursors.WaitCursor;
			UseWaitCursor = true;
		}

		protected void HideWaitCursor()
		{
			UseWaitCursor = false;
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Both loss handlers end the dialog as cancelled and return 0. Their arguments are not
		/// read.
		/// </summary>
		protected unsafe int OnAccessLost(uint WParam, int LParam)
		{
			ButtonCancelInternal();
			return 0;
		}

		protected unsafe int OnConnectionLost(uint WParam, int LParam)
		{
			ButtonCancelInternal();
			return 0;
		}

		/// <summary>
		/// Runs after the caller's Set calls and ShowDialog. The accept flag is reset here, so a
		/// dialog that ends any other way counts as cancelled.
		/// </summary>
		private unsafe void ActivationAddForm_Load(object sender, EventArgs e)
		{
			LoadOemSkin();
			m_bSelectedAccept = false;
			activationAddDlg1.RemovalMode = m_bRemovalMode ;
			activationAddDlg1.CertificateCode = new string(m_pInitialCertificateCode);
			FillGUI();
		}

		/// <summary>
		/// The first close request is cancelled, and a second Close is posted with BeginInvoke. The
		/// real close therefore runs after the current handler, such as a button handler that
		/// called Close, has returned. On that second pass m_bClosing is already true and the form
		/// closes.
		/// </summary>
		private void ActivationAddForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (!m_bClosing)
			{
				m_bClosing = true;
				e.Cancel = true;
				BeginInvoke(new MethodInvoker(Close));
			}
		}

		private void activationAddDlg1_ButtonCancel(object sender, EventArgs e)
		{
			ButtonCancelInternal();
		}

		private unsafe void activationAddDlg1_ButtonActivateByPhone(object sender, EventArgs e)
		{
			string text = activationAddDlg1.CertificateCode;
			string sActivationCode2 = activationAddDlg1.ActivationCode1;
			string sActivationCode3 = activationAddDlg1.ActivationCode2;
			string sCheckCode2 = activationAddDlg1.CheckCode;
			// A longer field is cut to the length it is compared with; shorter input passes
			// unchanged. A 20-character certificate code keeps characters 0 to 16. The activation
			// codes are held to 35 characters and the check code to 4.
			if (text.Length >= 17)
			{
				text = text.Substring(0, 17);
			}
			if (sActivationCode2.Length >= 35)
			{
				sActivationCode2 = sActivationCode2.Substring(0, 35);
			}
			if (sActivationCode3.Length >= 35)
			{
				sActivationCode3 = sActivationCode3.Substring(0, 35);
			}
			if (sCheckCode2.Length >= 4)
			{
				sCheckCode2 = sCheckCode2.Substring(0, 4);
			}
			// ValidateCheckCode returns false for every input, so this branch shows the failure
			// box and returns, and ActivateByPhone below is not reached.
			if (!ValidateCheckCode(text, sActivationCode2, sActivationCode3, sCheckCode2))
			{
				activationAddDlg1.ShowMessageBox(m_sMsgActivateFailed1, m_sMsgActivateFailed2, 2L);
				return;
			}
			// A zero result shows the success box and closes the form with accept set. Any other
			// value goes to DisplayErrorMessage.
			int num = (int)ActivateByPhone(text, sActivationCode2, sActivationCode3);
			if (num == 0)
			{
				activationAddDlg1.ShowMessageBox(m_sMsgActivateSucceed1, m_sMsgActivateSucceed2, 3L);
				ButtonAcceptInternal();
				return;
			}
			DisplayErrorMessage((EErr)num);
		}

		private unsafe void activationAddDlg1_ButtonActivateOnline(object sender, EventArgs e)
		{
			string text = activationAddDlg1.CertificateCode;
			string sFirstName = activationAddDlg1.FirstName;
			string sLastName = activationAddDlg1.LastName;
			string sEmail = activationAddDlg1.Email;
			string sCompany = activationAddDlg1.Company;
			string sPhoneNumber = activationAddDlg1.PhoneNumber;
			string sAddress = activationAddDlg1.Address;
			string sCity = activationAddDlg1.City;
			string sCountry = activationAddDlg1.Country;
			string sState = activationAddDlg1.State;
			string sZipCode = activationAddDlg1.ZipCode;
			string sPurchasedFrom = activationAddDlg1.PurchasedFrom;
			bool bRegisterCheck = activationAddDlg1.RegisterCheck;
			// Each field is held to the limit it is compared with (17, 50, 100, 20 or 254
			// characters). A 60-character first name keeps its first 50.
			if (text.Length >= 17)
			{
				text = text.Substring(0, 17);
			}
			if (sFirstName.Length >= 50)
			{
				sFirstName = sFirstName.Substring(0, 50);
			}
			if (sLastName.Length >= 50)
			{
				sLastName = sLastName.Substring(0, 50);
			}
			if (sEmail.Length >= 50)
			{
				sEmail = sEmail.Substring(0, 50);
			}
			if (sCompany.Length >= 100)
			{
				sCompany = sCompany.Substring(0, 100);
			}
			if (sPhoneNumber.Length >= 20)
			{
				sPhoneNumber = sPhoneNumber.Substring(0, 20);
			}
			if (sAddress.Length >= 254)
			{
				sAddress = sAddress.Substring(0, 254);
			}
			if (sCity.Length >= 50)
			{
				sCity = sCity.Substring(0, 50);
			}
			if (sCountry.Length >= 50)
			{
				sCountry = sCountry.Substring(0, 50);
			}
			if (sState.Length >= 50)
			{
				sState = sState.Substring(0, 50);
			}
			if (sZipCode.Length >= 20)
			{
				sZipCode = sZipCode.Substring(0, 20);
			}
			if (sPurchasedFrom.Length >= 50)
			{
				sPurchasedFrom = sPurchasedFrom.Substring(0, 50);
			}
			// The server call runs synchronously on the UI thread, and the wait cursor covers it.
			ShowWaitCursor();
			int num = (int)ActivateOnline(text, bRegisterCheck, sFirstName, sLastName, sEmail, sCompany, sPhoneNumber, sAddress, sCity, sCountry, sState, sZipCode, sPurchasedFrom);
			HideWaitCursor();
			if (num == 0)
			{
				activationAddDlg1.ShowMessageBox(m_sMsgActivateSucceed1, m_sMsgActivateSucceed2, 3L);
				ButtonAcceptInternal();
				return;
			}
			DisplayErrorMessage((EErr)num);
		}

		private void activationAddDlg1_ButtonRemoveOnline(object sender, EventArgs e)
		{
			string text = activationAddDlg1.CertificateCode;
			// Only the certificate code is used for removal; it is held to 17 characters as in
			// activation.
			if (text.Length >= 17)
			{
				text = text.Substring(0, 17);
			}
			ShowWaitCursor();
			int num = (int)RemoveOnline(text);
			HideWaitCursor();
			if (num == 0)
			{
				activationAddDlg1.ShowMessageBox(m_sMsgRemovalSucceed1, m_sMsgRemovalSucceed2, 3L);
				ButtonAcceptInternal();
				return;
			}
			DisplayErrorMessage((EErr)num);
		}

		/// <summary>
		/// The removal is confirmed by the licence server; the removal code is then given by phone.
		/// </summary>
		private void activationAddDlg1_ButtonRemoveByPhone(object sender, EventArgs e)
		{
			string text = activationAddDlg1.CertificateCode;
			if (text.Length >= 17)
			{
				text = text.Substring(0, 17);
			}
			// Unlike the other actions, this request is sent without the wait cursor and without a
			// wrapper method.
			int num = (int)Module1.RequestLicenseServer("remove by phone " + text);
			if (num == 0)
			{
				// The removal code shown is the one passed to SetOriginalConfig, not a value
				// returned by the server.
				activationAddDlg1.ShowMessageBox(m_sMsgRemoveByPhoneSucceed1, m_sMsgRemoveByPhoneSucceed2 + " " + new string(m_pRemovalCode), 3L);
				ButtonAcceptInternal();
				return;
			}
			DisplayErrorMessage((EErr)num);
		}

		/// <summary>
		/// A true argument comes from Dispose() and also releases the components; a false one comes
		/// from the finalizer and frees only the native buffers. The finally block makes
		/// base.Dispose run even if cleanup throws.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			try
			{
				if (disposing)
				{
					DisposeAll();
				}
				else
				{
					DisposeNative();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
	}
}
