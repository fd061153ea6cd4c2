/*
 * Declares the licence list form's fields and builds its single child control, wiring its five
 * button events and the form's Load and FormClosing handlers to the code-behind. The path and
 * configuration buffers are allocated by the constructor and freed by Cleanup.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValvoLia;

namespace ValroZo
{
	public unsafe partial class ActivationForm : Form
	{
		private DialogInterface.ActivationDlg activationDlg1;

		private Container components;

		protected CDorrezoSystemConnectionWrapper * m_pSystemConnection;

		protected sbyte * m_pInstalledPath;

		/// <summary>
		/// Set by the first FormClosing pass, so the queued second close goes through.
		/// </summary>
		protected bool m_bClosing;

		/// <summary>
		/// Holds the open child dialog only while it is shown modally, so a lost connection can
		/// close it.
		/// </summary>
		protected Form m_pSubForm;

		protected bool m_bSelectedAccept;

		protected sbyte * m_pSiteCode;

		protected sbyte * m_pMachineID;

		protected sbyte * m_pRemovalCode;

		protected int m_nMode;

		/// <summary>
		/// Handed to each add dialog this form creates.
		/// </summary>
		protected bool m_bEmbeddedMode;

		protected CDorrezoErrorMessage * m_pDORREZOErr;

		protected string m_sMsgValidateOnlineSucceed1;

		protected string m_sMsgValidateOnlineSucceed2;

		protected string m_sMsgValidateOnlineInaccessible1;

		protected string m_sMsgValidateOnlineInaccessible2;

		protected string m_sMsgValidateOnlineFailed1;

		protected string m_sMsgValidateOnlineFailed2;

		protected string m_sMsgRemoveLicenseConfirm1, m_sMsgRemoveLicenseConfirm2, m_sMsgRemoveLicenseFailed1, m_sMsgRemoveLicenseFailed2;

		private void InitializeComponent()
		{
			this.activationDlg1 = new DialogInterface.ActivationDlg();
			base.SuspendLayout();
			this.activationDlg1.BackColor = SkinColor.Bkg;
            this.activationDlg1.EmbeddedMode = true;
			this.activationDlg1.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.activationDlg1.Location = new Point(12, 12);
			this.activationDlg1.Name = "activationDlg1";
			this.activationDlg1.Size = new Size(489, 341);
			this.activationDlg1.TabIndex = 0;
			this.activationDlg1.ButtonClose += this.activationDlg1_ButtonClose;
			this.activationDlg1.ButtonAdd += this.activationDlg1_ButtonAdd;
			this.activationDlg1.ButtonRemove += this.activationDlg1_ButtonRemove;
			this.activationDlg1.ButtonRemoveAll += this.activationDlg1_ButtonRemoveAll;
			this.activationDlg1.ButtonValidate += this.activationDlg1_ButtonValidate;
			base.AutoScaleDimensions = new SizeF(96f, 96f);
			base.AutoScaleMode = AutoScaleMode.Dpi;
			base.BackColor = SkinColor.Bkg;
			base.ClientSize = new Size(506, 358);
			base.Controls.Add(this.activationDlg1);
			base.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "ActivationForm";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "ActivationForm";
			base.FormClosing += this.ActivationForm_FormClosing;
			base.Load += this.ActivationForm_Load;
			base.ResumeLayout(false);
		}
	}
}
