using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using ValvoLia;


namespace ValroZo
{
    public partial class FtpSettingsForm : System.Windows.Forms.Form
    {
		private DialogInterface.FtpSettingsDlg ftpSettingsDlg1;
		private System.ComponentModel.Container components;
        protected IntPtr m_pInstalledPath;

        protected bool m_bClosing;
        protected bool m_bSelectedAccept;
        protected IntPtr m_pFtpSettingsOriginal;
        protected IntPtr m_pFtpSettingsTemp;

        private void InitializeComponent()
        {
			this.ftpSettingsDlg1 = new DialogInterface.FtpSettingsDlg();
			this.SuspendLayout();
			// 
			// ftpSettingsDlg1
			// 
			this.ftpSettingsDlg1.Address1 = "ftp.localhost.com";
			this.ftpSettingsDlg1.Address2 = "ftp.alternate.com";
			this.ftpSettingsDlg1.BackColor = ValvoLia.SkinColor.Bkg;
			this.ftpSettingsDlg1.Compression = 22;
			this.ftpSettingsDlg1.EnableFtpNotifications = false;
			this.ftpSettingsDlg1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ftpSettingsDlg1.ImageSec = 2;
			this.ftpSettingsDlg1.IncludeDetectionBoxes = true;
			this.ftpSettingsDlg1.Location = new System.Drawing.Point(9, 8);
			this.ftpSettingsDlg1.Name = "ftpSettingsDlg1";
			this.ftpSettingsDlg1.Password1 = "pass";
			this.ftpSettingsDlg1.Password2 = "pass2";
			this.ftpSettingsDlg1.Port1 = 21;
			this.ftpSettingsDlg1.Port2 = 21;
			this.ftpSettingsDlg1.PostAlarm = 6;
			this.ftpSettingsDlg1.PreAlarm = 4;
			this.ftpSettingsDlg1.Resolution = 0;
			this.ftpSettingsDlg1.Size = new System.Drawing.Size(689, 413);
			this.ftpSettingsDlg1.TabIndex = 0;
			this.ftpSettingsDlg1.UseAlternateServer = false;
			this.ftpSettingsDlg1.Username1 = "username";
			this.ftpSettingsDlg1.Username2 = "username2";
			this.ftpSettingsDlg1.ButtonAccept += new System.EventHandler(this.ftpSettingsDlg1_ButtonAccept);
			this.ftpSettingsDlg1.ButtonCancel += new System.EventHandler(this.ftpSettingsDlg1_ButtonCancel);
			// 
			// FtpSettingsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = ValvoLia.SkinColor.Bkg;
			this.ClientSize = new System.Drawing.Size(702, 422);
			this.Controls.Add(this.ftpSettingsDlg1);
			this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FtpSettingsForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "FtpSettingsForm";
			this.Load += new System.EventHandler(this.FtpSettingsForm_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FtpSettingsForm_FormClosing);
			this.ResumeLayout(false);
        }
    }
}
