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
		/// Copies into the form's own buffer, so the caller's string need not outlive this call;
		/// the bound of 260 caps the copy.
		/// </summary>
		public void SetInstalledPath(sbyte* pPath)
		{
			Module1.strcpy_s(m_pInstalledPath, 260u, pPath);
		}

        /// <summary>
        /// Must be called before ShowDialog, because Load passes it on to the control.
        /// </summary>
        public void SetMode([MarshalAs(UnmanagedType.U1)] bool bRemovalMode)
		{
			m_bRemovalMode = bRemovalMode;
		}

		/// <summary>
		/// Copied rather than kept as a pointer; Load reads it later to prefill the certificate
		/// field.
		/// </summary>
		public void SetInitialCertificateCode(sbyte* pCertificateCode)
		{
			Module1.strcpy_s(m_pInitialCertificateCode, 256u, pCertificateCode);
		}

		public void SetSystemConnection(CDorrezoSystemConnectionWrapper* pSystemConnection)
		{
			m_pSystemConnection = pSystemConnection;
		}

		/// <summary>
		/// Each value is copied into a buffer bounded at 512, so the caller may free its strings
		/// once this returns.
		/// </summary>
		public void SetOriginalConfig(sbyte* pSiteCode, sbyte* pMachineID, sbyte* pRemovalCode)
		{
			Module1.strcpy_s(m_pSiteCode, 512u, pSiteCode);
			Module1.strcpy_s(m_pMachineID, 512u, pMachineID);
			Module1.strcpy_s(m_pRemovalCode, 512u, pRemovalCode);
		}

        [return: MarshalAs(UnmanagedType.U1)]
		public bool bSelectedAccept()
		{
			return m_bSelectedAccept;
		}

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
		/// The window message parameters are ignored; losing access always ends the dialog as a
		/// cancel, so the caller sees no accept.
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

		private unsafe void ActivationAddForm_Load(object sender, EventArgs e)
		{
			LoadOemSkin();
			m_bSelectedAccept = false;
			activationAddDlg1.RemovalMode = m_bRemovalMode ;
			activationAddDlg1.CertificateCode = new string(m_pInitialCertificateCode);
			FillGUI();
		}

		/// <summary>
		/// The first close request is cancelled and the close is queued again through BeginInvoke,
		/// so Close runs after the current handler has returned. The flag lets the second pass go
		/// through.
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

		/// <summary>
		/// Each code is cut to the length the activation call takes before the check code is
		/// validated, so a longer paste is checked and sent in the cut form.
		/// </summary>
		private unsafe void activationAddDlg1_ButtonActivateByPhone(object sender, EventArgs e)
		{
			string text = activationAddDlg1.CertificateCode;
			string sActivationCode2 = activationAddDlg1.ActivationCode1;
			string sActivationCode3 = activationAddDlg1.ActivationCode2;
			string sCheckCode2 = activationAddDlg1.CheckCode;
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
			// A wrong check code stops here, before any activation call is made.
			if (!ValidateCheckCode(text, sActivationCode2, sActivationCode3, sCheckCode2))
			{
				activationAddDlg1.ShowMessageBox(m_sMsgActivateFailed1, m_sMsgActivateFailed2, 2L);
				return;
			}
			// Zero means success; any other result is shown through DisplayErrorMessage as an EErr
			// value.
			int num = (int)ActivateByPhone(text, sActivationCode2, sActivationCode3);
			if (num == 0)
			{
				activationAddDlg1.ShowMessageBox(m_sMsgActivateSucceed1, m_sMsgActivateSucceed2, 3L);
				// The accept flag is set only on success, so the parent refreshes its list only
				// when an activation really took place.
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
			// Every field is cut to its maximum length before the call; for example, a company
			// name of 120 characters is sent as its first 100.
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
			// ActivateOnline runs on the UI thread, so the wait cursor is all the feedback shown
			// while it blocks.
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
			// The same 17 character limit on the certificate code applies as on the activation
			// paths.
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
		/// Lets Dispose still reach base.Dispose when the native cleanup throws a corrupted state
		/// exception.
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
