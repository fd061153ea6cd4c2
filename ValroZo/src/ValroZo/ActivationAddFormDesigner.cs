/*
 * Declares the fields shared with ActivationAddForm and builds the form: a fixed-size dialog
 * centred on its parent that holds one ActivationAddDlg. The dialog's five button events and the
 * form's Load and FormClosing events are wired to handlers in the other part.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValvoLia;

namespace ValroZo
{
	public unsafe partial class ActivationAddForm : Form
	{
		private CommonInterface.ActivationAddDlg activationAddDlg1;

		private Container components;

		/// <summary>
		/// Set by the caller through SetSystemConnection; Cleanup never frees it.
		/// </summary>
		protected CDorrezoSystemConnectionWrapper * m_pSystemConnection;

		protected sbyte * m_pInstalledPath;

		protected sbyte * m_pInitialCertificateCode;

		protected bool m_bClosing;

		protected bool m_bSelectedAccept;

		protected string m_sMsgActivateSucceed1;

		protected string m_sMsgActivateSucceed2;

		protected string m_sMsgRemovalSucceed1;

		protected string m_sMsgRemovalSucceed2;

		protected string m_sMsgActivateFailed1;

		protected string m_sMsgActivateFailed2;

		protected string m_sMsgRemoveByPhoneSucceed1;

		protected string m_sMsgRemoveByPhoneSucceed2;

		protected sbyte * m_pSiteCode;

		protected sbyte * m_pMachineID;

		protected sbyte * m_pStateCode;

		protected sbyte * m_pRemovalCode;

		protected bool m_bRemovalMode;

		protected CDorrezoErrorMessage * m_pDORREZOErr;

		private void InitializeComponent()
		{
			this.activationAddDlg1 = new CommonInterface.ActivationAddDlg();
			base.SuspendLayout();
			this.activationAddDlg1.ActivationCode1 = "";
			this.activationAddDlg1.ActivationCode2 = "";
			this.activationAddDlg1.ActivationNumber = 0;
			this.activationAddDlg1.Address = "";
			this.activationAddDlg1.BackColor = SkinColor.Bkg;
			this.activationAddDlg1.CertificateCode = "";
			this.activationAddDlg1.CheckCode = "";
			this.activationAddDlg1.City = "";
			this.activationAddDlg1.Company = "";
			this.activationAddDlg1.Country = "";
			this.activationAddDlg1.Email = "";
			this.activationAddDlg1.FirstName = "";
			this.activationAddDlg1.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.activationAddDlg1.LastName = "";
			this.activationAddDlg1.Location = new Point(12, 12);
			this.activationAddDlg1.MachineID = "";
			this.activationAddDlg1.Name = "activationAddDlg1";
			this.activationAddDlg1.PhoneNumber = "";
			this.activationAddDlg1.PurchasedFrom = "";
			this.activationAddDlg1.RegisterCheck = false;
			this.activationAddDlg1.RemovalMode = false;
			this.activationAddDlg1.SiteCode = "";
			this.activationAddDlg1.Size = new Size(689, 447);
			this.activationAddDlg1.State = "";
			this.activationAddDlg1.StateCode = "";
			this.activationAddDlg1.TabIndex = 0;
			this.activationAddDlg1.ZipCode = "";
			this.activationAddDlg1.ButtonCancel += this.activationAddDlg1_ButtonCancel;
			this.activationAddDlg1.ButtonRemoveOnline += this.activationAddDlg1_ButtonRemoveOnline;
			this.activationAddDlg1.ButtonRemoveByPhone += this.activationAddDlg1_ButtonRemoveByPhone;
			this.activationAddDlg1.ButtonActivateOnline += this.activationAddDlg1_ButtonActivateOnline;
			this.activationAddDlg1.ButtonActivateByPhone += this.activationAddDlg1_ButtonActivateByPhone;
			base.AutoScaleDimensions = new SizeF(96f, 96f);
			base.AutoScaleMode = AutoScaleMode.Dpi;
			base.BackColor = SkinColor.Bkg;
			base.ClientSize = new Size(707, 461);
			base.Controls.Add(this.activationAddDlg1);
			base.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "ActivationAddForm";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "ActivationAddForm";
			base.Load += this.ActivationAddForm_Load;
			base.FormClosing += this.ActivationAddForm_FormClosing;
			base.ResumeLayout(false);
		}
	}
}
