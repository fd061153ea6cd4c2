namespace DialogInterface
{
    partial class UserAccountDlg
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupAccount = new GalraRo.VstGroupBoxV01();
            this.lbUsername = new GalraRo.VstLabelV02(this.components);
            this.tbUsername = new GalraRo.VstTextBoxV01();
            this.lbPassword = new GalraRo.VstLabelV02(this.components);
            this.tbPassword = new GalraRo.VstTextBoxV01();
            this.lbConfirmPassword = new GalraRo.VstLabelV02(this.components);
            this.tbConfirmPassword = new GalraRo.VstTextBoxV01();
            this.BtnAccept = new GalraRo.VstButtonV04();
            this.BtnCancel = new GalraRo.VstButtonV04();
            this.groupAccount.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupAccount
            // 
            this.groupAccount.BackColor = ValvoLia.SkinColor.Bkg;
            this.groupAccount.Controls.Add(this.lbUsername);
            this.groupAccount.Controls.Add(this.tbUsername);
            this.groupAccount.Controls.Add(this.lbPassword);
            this.groupAccount.Controls.Add(this.tbPassword);
            this.groupAccount.Controls.Add(this.lbConfirmPassword);
            this.groupAccount.Controls.Add(this.tbConfirmPassword);
            this.groupAccount.ForeColor = ValvoLia.SkinColor.GroupBoxText;
            this.groupAccount.Location = new System.Drawing.Point(0, 0);
            this.groupAccount.Name = "groupAccount";
            this.groupAccount.Size = new System.Drawing.Size(400, 132);
            this.groupAccount.TabIndex = 0;
            this.groupAccount.TabStop = false;
            this.groupAccount.Tag = "LB_USER_ACCOUNT";
            this.groupAccount.Text = "User Account";
            this.groupAccount.TextFont = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // lbUsername
            // 
            this.lbUsername.BackColor = ValvoLia.SkinColor.Bkg;
            this.lbUsername.DisabledForeColor = ValvoLia.SkinColor.TextDisabled;
            this.lbUsername.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUsername.ForeColor = ValvoLia.SkinColor.Text;
            this.lbUsername.HighlightBackColor = ValvoLia.SkinColor.Highlight;
            this.lbUsername.HotTrackBackColor = ValvoLia.SkinColor.BtnHover;
            this.lbUsername.Location = new System.Drawing.Point(16, 32);
            this.lbUsername.Name = "lbUsername";
            this.lbUsername.Size = new System.Drawing.Size(150, 22);
            this.lbUsername.TabIndex = 0;
            this.lbUsername.Tag = "LB_USERNAME";
            this.lbUsername.Text = "Username:";
            // 
            // tbUsername
            // 
            this.tbUsername.BoxBackColor = ValvoLia.SkinColor.BkgLight;
            this.tbUsername.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbUsername.LabelModeBackColor = ValvoLia.SkinColor.Bkg;
            this.tbUsername.Location = new System.Drawing.Point(176, 30);
            this.tbUsername.MaxLength = 254;
            this.tbUsername.Name = "tbUsername";
            this.tbUsername.Size = new System.Drawing.Size(202, 24);
            this.tbUsername.TabIndex = 1;
            this.tbUsername.TextBoxFont = new System.Drawing.Font("Tahoma", 9.75F);
            this.tbUsername.Text = "username";
            // 
            // lbPassword
            // 
            this.lbPassword.BackColor = ValvoLia.SkinColor.Bkg;
            this.lbPassword.DisabledForeColor = ValvoLia.SkinColor.TextDisabled;
            this.lbPassword.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPassword.ForeColor = ValvoLia.SkinColor.Text;
            this.lbPassword.HighlightBackColor = ValvoLia.SkinColor.Highlight;
            this.lbPassword.HotTrackBackColor = ValvoLia.SkinColor.BtnHover;
            this.lbPassword.Location = new System.Drawing.Point(16, 64);
            this.lbPassword.Name = "lbPassword";
            this.lbPassword.Size = new System.Drawing.Size(150, 22);
            this.lbPassword.TabIndex = 2;
            this.lbPassword.Tag = "LB_PASSWORD";
            this.lbPassword.Text = "Password:";
            // 
            // tbPassword
            // 
            this.tbPassword.BoxBackColor = ValvoLia.SkinColor.BkgLight;
            this.tbPassword.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPassword.LabelModeBackColor = ValvoLia.SkinColor.Bkg;
            this.tbPassword.Location = new System.Drawing.Point(176, 62);
            this.tbPassword.MaxLength = 254;
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.Size = new System.Drawing.Size(202, 24);
            this.tbPassword.TabIndex = 3;
            this.tbPassword.TextBoxFont = new System.Drawing.Font("Tahoma", 9.75F);
            this.tbPassword.PasswordChar = '*';
            // 
            // lbConfirmPassword
            // 
            this.lbConfirmPassword.BackColor = ValvoLia.SkinColor.Bkg;
            this.lbConfirmPassword.DisabledForeColor = ValvoLia.SkinColor.TextDisabled;
            this.lbConfirmPassword.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbConfirmPassword.ForeColor = ValvoLia.SkinColor.Text;
            this.lbConfirmPassword.HighlightBackColor = ValvoLia.SkinColor.Highlight;
            this.lbConfirmPassword.HotTrackBackColor = ValvoLia.SkinColor.BtnHover;
            this.lbConfirmPassword.Location = new System.Drawing.Point(16, 96);
            this.lbConfirmPassword.Name = "lbConfirmPassword";
            this.lbConfirmPassword.Size = new System.Drawing.Size(150, 22);
            this.lbConfirmPassword.TabIndex = 4;
            this.lbConfirmPassword.Tag = "LB_CONFIRM_PASSWORD";
            this.lbConfirmPassword.Text = "Confirm Password:";
            // 
            // tbConfirmPassword
            // 
            this.tbConfirmPassword.BoxBackColor = ValvoLia.SkinColor.BkgLight;
            this.tbConfirmPassword.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbConfirmPassword.LabelModeBackColor = ValvoLia.SkinColor.Bkg;
            this.tbConfirmPassword.Location = new System.Drawing.Point(176, 94);
            this.tbConfirmPassword.MaxLength = 254;
            this.tbConfirmPassword.Name = "tbConfirmPassword";
            this.tbConfirmPassword.Size = new System.Drawing.Size(202, 24);
            this.tbConfirmPassword.TabIndex = 5;
            this.tbConfirmPassword.TextBoxFont = new System.Drawing.Font("Tahoma", 9.75F);
            this.tbConfirmPassword.PasswordChar = '*';
            // 
            // BtnAccept
            // 
            this.BtnAccept.BackColor = ValvoLia.SkinColor.Bkg;
            this.BtnAccept.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnAccept.ForeColor = ValvoLia.SkinColor.Text;
            this.BtnAccept.Location = new System.Drawing.Point(215, 142);
            this.BtnAccept.Name = "BtnAccept";
            this.BtnAccept.Size = new System.Drawing.Size(90, 38);
            this.BtnAccept.TabIndex = 1;
            this.BtnAccept.Tag = "BTN_ACCEPT";
            this.BtnAccept.Text = "Accept";
            this.BtnAccept.TextFont = new System.Drawing.Font("Tahoma", 9.75F);
            this.BtnAccept.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnAccept_ButtonClick);
            // 
            // BtnCancel
            // 
            this.BtnCancel.BackColor = ValvoLia.SkinColor.Bkg;
            this.BtnCancel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnCancel.ForeColor = ValvoLia.SkinColor.Text;
            this.BtnCancel.Location = new System.Drawing.Point(310, 142);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(90, 38);
            this.BtnCancel.TabIndex = 2;
            this.BtnCancel.Tag = "BTN_CANCEL";
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.TextFont = new System.Drawing.Font("Tahoma", 9.75F);
            this.BtnCancel.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnCancel_ButtonClick);
            // 
            // UserAccountDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = ValvoLia.SkinColor.Bkg;
            this.Controls.Add(this.groupAccount);
            this.Controls.Add(this.BtnAccept);
            this.Controls.Add(this.BtnCancel);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "UserAccountDlg";
            this.Size = new System.Drawing.Size(400, 182);
            this.groupAccount.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private GalraRo.VstGroupBoxV01 groupAccount;
        private GalraRo.VstLabelV02 lbUsername;
        private GalraRo.VstTextBoxV01 tbUsername;
        private GalraRo.VstLabelV02 lbPassword;
        private GalraRo.VstTextBoxV01 tbPassword;
        private GalraRo.VstLabelV02 lbConfirmPassword;
        private GalraRo.VstTextBoxV01 tbConfirmPassword;
        private GalraRo.VstButtonV04 BtnAccept;
        private GalraRo.VstButtonV04 BtnCancel;
    }
}
