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

		[return: MarshalAs(UnmanagedType.U1)]
		public bool bSelectedAccept()
		{
			return m_bSelectedAccept;
		}

		/// <summary>
		/// Any open child dialog is closed first, so the nested modal loop ends before this form
		/// closes.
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

		/// <summary>
		/// Same two pass close as the add dialog: the first request is cancelled and queued again.
		/// </summary>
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
		/// Does nothing without a connection. The child receives the same connection and copies of
		/// the configuration strings.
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
				// Cleared once the modal loop returns, so a later lost connection does not close a
				// form that is already gone.
				m_pSubForm = null;
				// The list is reloaded only when the child reports an accepted change.
				if (activationAddForm.bSelectedAccept())
				{
					FillGUI();
				}
				activationAddForm.Dispose();
			}
		}

		private void activationDlg1_ButtonRemoveAll(object sender, EventArgs e)
		{
		}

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
