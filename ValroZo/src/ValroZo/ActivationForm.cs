/*
 * Shows the installed licences and lets the user add, remove, remove all or validate them. The
 * caller sets the installed path, the system connection and the original config before ShowDialog.
 * The Load handler then reads captions and fills the list from RequestLicenseInfo. Add and Remove
 * open an ActivationAddForm as a modal sub form, handing on the same buffers and embedded mode,
 * and refresh the list only when the sub form reports acceptance. m_pSubForm holds the sub form
 * while it is open, so the loss handlers can close it too.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DialogInterface;
using ValvoLia;
using GarneNix;

namespace ValroZo
{
	public unsafe partial class ActivationForm : Form
    {
		/// <summary>
		/// m_bEmbeddedMode is kept because each ActivationAddForm opened from here is created with
		/// the same mode.
		/// </summary>
		public ActivationForm([MarshalAs(UnmanagedType.U1)] bool bEmbeddedMode)
		{
			InitializeComponent();
			m_bEmbeddedMode = bEmbeddedMode;
			ControlBox = !bEmbeddedMode;
			activationDlg1.EmbeddedMode = bEmbeddedMode;
			m_pInstalledPath = (sbyte*)Module1.AllocateZeroed(260);
			m_pSiteCode = (sbyte*)Module1.AllocateZeroed(512);
			m_pMachineID = (sbyte*)Module1.AllocateZeroed(512);
			m_pRemovalCode = (sbyte*)Module1.AllocateZeroed(512);
		}

		/// <summary>
		/// m_pInstalledPath marks all four buffers, so once it is nulled a repeated call frees
		/// nothing.
		/// </summary>
		protected void Cleanup()
		{
			if (m_pInstalledPath == null)
			{
				return;
			}
			Marshal.FreeHGlobal((IntPtr)m_pInstalledPath);
			Marshal.FreeHGlobal((IntPtr)m_pSiteCode);
			Marshal.FreeHGlobal((IntPtr)m_pMachineID);
			Marshal.FreeHGlobal((IntPtr)m_pRemovalCode);
			m_pInstalledPath = null;
			m_pSiteCode = null;
			m_pMachineID = null;
			m_pRemovalCode = null;
		}

		/// <summary>
		/// Uses the same caption file as the add form. The validate messages loaded here are shown
		/// by activationDlg1_ButtonValidate.
		/// </summary>
		protected void LoadOemSkin()
		{
			string sFileName = new string(m_pInstalledPath) + "\\Captions";
			string sTitle = null;

			Module1.ReadIniString(ref sTitle, "LABELS", "LB_WINDOW_TITLE", "Licenses", sFileName, "Activation.ini");
			Text = sTitle;
			Module1.ReadIniString(ref m_sMsgValidateOnlineSucceed1, "MESSAGES", "MSG_VALIDATE_ONLINE_SUCCEED_1", "Validation Succeeded", sFileName, "Activation.ini");
			Module1.ReadIniString(ref m_sMsgValidateOnlineSucceed2, "MESSAGES", "MSG_VALIDATE_ONLINE_SUCCEED_2", "The licenses have been validated.", sFileName, "Activation.ini");
			Module1.ReadIniString(ref m_sMsgValidateOnlineInaccessible1, "MESSAGES", "MSG_VALIDATE_ONLINE_INACCESSIBLE_1", "Validation Failed", sFileName, "Activation.ini");
			Module1.ReadIniString(ref m_sMsgValidateOnlineInaccessible2, "MESSAGES", "MSG_VALIDATE_ONLINE_INACCESSIBLE_2", "The license server could not be reached.", sFileName, "Activation.ini");
			Module1.ReadIniString(ref m_sMsgValidateOnlineFailed1, "MESSAGES", "MSG_VALIDATE_ONLINE_FAILED_1", "Validation Failed", sFileName, "Activation.ini");
			Module1.ReadIniString(ref m_sMsgValidateOnlineFailed2, "MESSAGES", "MSG_VALIDATE_ONLINE_FAILED_2", "The license server refused the licenses.", sFileName, "Activation.ini");
			activationDlg1.LoadOemSkin(new string(m_pInstalledPath));
		}

		/// <summary>
		/// The licence list is asked from the server each time, so it shows a change made by the
		/// add dialog.
		/// </summary>
		protected void FillGUI()
		{
			stLicenseInfo oLicenseInfo;
			stRegInfo oRegInfo;

			activationDlg1.SiteCode = new string(m_pSiteCode);
			activationDlg1.MachineID = new string(m_pMachineID);
			activationDlg1.ClearLicenses();
			// With no connection, or when the request fails, the list stays empty after
			// ClearLicenses.
			if (m_pSystemConnection != null && Module1.RequestLicenseInfo(m_pSystemConnection, &oLicenseInfo, &oRegInfo) == EErr.VSTERR_NONE)
			{
				// szLicenses holds fixed 64-byte entries, and at most 32 are read even if
				// nLicenseCount is larger. For example, entry 2 starts at byte offset 128.
				for (int i = 0; i < oLicenseInfo.nLicenseCount && i < 32; i++)
				{
					activationDlg1.AddLicense(new string(oLicenseInfo.szLicenses + i * 64));
				}
			}
		}

		public void SetInstalledPath(sbyte* pPath)
		{
			Module1.strcpy_s(m_pInstalledPath, 260u, pPath);
		}

		public void SetSystemConnection(CDorrezoSystemConnectionWrapper* pSystemConnection)
		{
			m_pSystemConnection = pSystemConnection;
		}

		public void SetOriginalConfig(sbyte* pSiteCode, sbyte* pMachineID, sbyte* pRemovalCode, int nMode)
		{
			Module1.strcpy_s(m_pSiteCode, 512u, pSiteCode);
			Module1.strcpy_s(m_pMachineID, 512u, pMachineID);
			Module1.strcpy_s(m_pRemovalCode, 512u, pRemovalCode);
			m_nMode = nMode;
		}

		// The remove-licence messages, as the system form loads them.
		public void SetRemoveLicenseMessages(string sConfirm1, string sConfirm2, string sFailed1, string sFailed2)
		{
			m_sMsgRemoveLicenseConfirm1 = sConfirm1;
			m_sMsgRemoveLicenseConfirm2 = sConfirm2;
			m_sMsgRemoveLicenseFailed1 = sFailed1;
			m_sMsgRemoveLicenseFailed2 = sFailed2;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool bSelectedAccept()
		{
			return m_bSelectedAccept;
		}

		/// <summary>
		/// Any open sub form is closed first, then this form closes as cancelled.
		/// </summary>
		public void OnConfigAccessLost()
		{
			m_pSubForm?.Close();
			ButtonCancelInternal();
		}

		public void OnConnectionLost()
		{
			m_pSubForm?.Close();
			ButtonCancelInternal();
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

		private void ActivationForm_Load(object sender, EventArgs e)
		{
			LoadOemSkin();
			m_bSelectedAccept = false;
			FillGUI();
		}

		private void ActivationForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (!m_bClosing)
			{
				m_bClosing = true;
				e.Cancel = true;
				BeginInvoke(new MethodInvoker(Close));
			}
		}

		private void activationDlg1_ButtonClose(object sender, EventArgs e)
		{
			ButtonCancelInternal();
		}

		/// <summary>
		/// Does nothing without a system connection. The Set calls come before ShowDialog because
		/// the sub form's Load handler reads them, and SetMode(false) opens it in activation mode.
		/// The list is refreshed only on acceptance. The sub form is disposed here because
		/// ShowDialog does not dispose it.
		/// </summary>
		private unsafe void activationDlg1_ButtonAdd(object sender, EventArgs e)
		{
			if (m_pSystemConnection != null)
			{
				var activationAddForm = new ActivationAddForm(m_bEmbeddedMode);
				m_pSubForm = activationAddForm;
				activationAddForm.SetSystemConnection(m_pSystemConnection);
				activationAddForm.SetOriginalConfig(m_pSiteCode, m_pMachineID, m_pRemovalCode);
				activationAddForm.SetInstalledPath(m_pInstalledPath);
				activationAddForm.SetMode(false);
				activationAddForm.ShowDialog(this);
				m_pSubForm = null;
				if (activationAddForm.bSelectedAccept())
				{
					FillGUI();
				}
				activationAddForm.Dispose();
			}
		}

		/// <summary>
		/// The selected licence is removed through the add dialog in removal mode, with its
		/// certificate code filled in.
		/// </summary>
		private unsafe void activationDlg1_ButtonRemove(object sender, EventArgs e)
		{
			stLicenseInfo oLicenseInfo;
			stRegInfo oRegInfo;
			int nSel = activationDlg1.SelectedLicense;

			// Returns without action when there is no connection, when nothing is selected (a
			// negative index) or when the index is not below the freshly requested licence count.
			if (m_pSystemConnection == null || nSel < 0 || Module1.RequestLicenseInfo(m_pSystemConnection, &oLicenseInfo, &oRegInfo) != EErr.VSTERR_NONE || nSel >= oLicenseInfo.nLicenseCount)
			{
				return;
			}
			var activationAddForm = new ActivationAddForm(m_bEmbeddedMode);
			m_pSubForm = activationAddForm;
			activationAddForm.SetSystemConnection(m_pSystemConnection);
			activationAddForm.SetOriginalConfig(m_pSiteCode, m_pMachineID, m_pRemovalCode);
			activationAddForm.SetInstalledPath(m_pInstalledPath);
			activationAddForm.SetMode(true);
			// This points into the stack copy of oLicenseInfo. SetInitialCertificateCode copies it
			// into the sub form's own 256-byte buffer, so the pointer is not kept past this call.
			activationAddForm.SetInitialCertificateCode(oLicenseInfo.szLicenses + nSel * 64);
			activationAddForm.ShowDialog(this);
			m_pSubForm = null;
			if (activationAddForm.bSelectedAccept())
			{
				FillGUI();
			}
			activationAddForm.Dispose();
		}

		/// <summary>
		/// Once confirmed, asks the licence server to remove every licence of this site; a refusal is
		/// told. The list is asked again either way.
		/// </summary>
		private void activationDlg1_ButtonRemoveAll(object sender, EventArgs e)
		{
			// A false return from the confirm box ends the handler before any request is sent.
			if (m_pSystemConnection == null || !activationDlg1.ShowMessageBox(m_sMsgRemoveLicenseConfirm1, m_sMsgRemoveLicenseConfirm2, 1L))
			{
				return;
			}
			ShowWaitCursor();
			// The request names this site by the site code from SetOriginalConfig.
			EErr nResult = Module1.RequestLicenseServer("remove all " + new string(m_pSiteCode));
			HideWaitCursor();
			if (nResult != EErr.VSTERR_NONE)
			{
				activationDlg1.ShowMessageBox(m_sMsgRemoveLicenseFailed1, m_sMsgRemoveLicenseFailed2, 2L);
			}
			FillGUI();
		}

		/// <summary>
		/// Asks the licence server to validate the installed licences.
		/// </summary>
		private void activationDlg1_ButtonValidate(object sender, EventArgs e)
		{
			ShowWaitCursor();
			EErr nResult = Module1.RequestLicenseServer("validate online " + new string(m_pSiteCode));
			HideWaitCursor();
			// Only success refreshes the list. VSTERR_TIMEOUT and VSTERR_NOTCONNECTED get the
			// server-unreachable messages, and any other error gets the refused messages.
			if (nResult == EErr.VSTERR_NONE)
			{
				activationDlg1.ShowMessageBox(m_sMsgValidateOnlineSucceed1, m_sMsgValidateOnlineSucceed2, 3L);
				FillGUI();
			}
			else if (nResult == EErr.VSTERR_TIMEOUT || nResult == EErr.VSTERR_NOTCONNECTED)
			{
				activationDlg1.ShowMessageBox(m_sMsgValidateOnlineInaccessible1, m_sMsgValidateOnlineInaccessible2, 2L);
			}
			else
			{
				activationDlg1.ShowMessageBox(m_sMsgValidateOnlineFailed1, m_sMsgValidateOnlineFailed2, 2L);
			}
		}

		/// <summary>
		/// Same split as the add form: true also disposes the components, false frees only the
		/// native buffers, and base.Dispose always runs.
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
