namespace DialogInterface
{
    partial class PasswordDlg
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
            this.group1 = new GalraRo.VstGroupBoxV01();
            this.tbOldPassword = new GalraRo.VstTextBoxV01();
            this.tbConfirmPassword = new GalraRo.VstTextBoxV01();
            this.tbNewPassword = new GalraRo.VstTextBoxV01();
            this.lbConfirmPassword = new GalraRo.VstLabelV02(this.components);
            this.lbNewPassword = new GalraRo.VstLabelV02(this.components);
            this.lbOldPassword = new GalraRo.VstLabelV02(this.components);
            this.lbDescription = new System.Windows.Forms.Label();
            this.BtnAccept = new GalraRo.VstButtonV04();
            this.BtnCancel = new GalraRo.VstButtonV04();
            this.group1.SuspendLayout();
            this.SuspendLayout();
            // 
            // group1
            // 
            this.group1.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.group1.CheckBoxMode = false;
            this.group1.Checked = false;
            this.group1.Controls.Add(this.tbOldPassword);
            this.group1.Controls.Add(this.tbConfirmPassword);
            this.group1.Controls.Add(this.tbNewPassword);
            this.group1.Controls.Add(this.lbConfirmPassword);
            this.group1.Controls.Add(this.lbNewPassword);
            this.group1.Controls.Add(this.lbOldPassword);
            this.group1.ForeColor = System.Drawing.Color.White;
            this.group1.Location = new System.Drawing.Point(1, 38);
            this.group1.Name = "group1";
            this.group1.RadioButtonMode = false;
            this.group1.Size = new System.Drawing.Size(390, 132);
            this.group1.TabIndex = 0;
            this.group1.TabStop = false;
            this.group1.Tag = "LB_CHANGE_PASSWORD";
            this.group1.Text = "Change Password";
            this.group1.TextFont = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // tbOldPassword
            // 
            this.tbOldPassword.BoxBackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.tbOldPassword.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbOldPassword.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbOldPassword.Hint = "Type old password";
            this.tbOldPassword.LabelModeBackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.tbOldPassword.Location = new System.Drawing.Point(169, 30);
            this.tbOldPassword.Margin = new System.Windows.Forms.Padding(6);
            this.tbOldPassword.MaximumSize = new System.Drawing.Size(1000, 24);
            this.tbOldPassword.MaxLength = 254;
            this.tbOldPassword.MinimumSize = new System.Drawing.Size(10, 24);
            this.tbOldPassword.Name = "tbOldPassword";
            this.tbOldPassword.Padding = new System.Windows.Forms.Padding(6);
            this.tbOldPassword.PasswordChar = '*';
            this.tbOldPassword.ReadOnly = false;
            this.tbOldPassword.Size = new System.Drawing.Size(202, 24);
            this.tbOldPassword.TabIndex = 0;
            this.tbOldPassword.Tag = "HINT_OLD_PASSWORD";
            this.tbOldPassword.Text = "1234";
            this.tbOldPassword.TextBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // tbConfirmPassword
            // 
            this.tbConfirmPassword.BoxBackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.tbConfirmPassword.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbConfirmPassword.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbConfirmPassword.Hint = "Repeat new password";
            this.tbConfirmPassword.LabelModeBackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.tbConfirmPassword.Location = new System.Drawing.Point(169, 90);
            this.tbConfirmPassword.Margin = new System.Windows.Forms.Padding(6);
            this.tbConfirmPassword.MaximumSize = new System.Drawing.Size(1000, 24);
            this.tbConfirmPassword.MaxLength = 254;
            this.tbConfirmPassword.MinimumSize = new System.Drawing.Size(10, 24);
            this.tbConfirmPassword.Name = "tbConfirmPassword";
            this.tbConfirmPassword.Padding = new System.Windows.Forms.Padding(6);
            this.tbConfirmPassword.PasswordChar = '*';
            this.tbConfirmPassword.ReadOnly = false;
            this.tbConfirmPassword.Size = new System.Drawing.Size(202, 24);
            this.tbConfirmPassword.TabIndex = 2;
            this.tbConfirmPassword.Tag = "HINT_CONFIRM_PASSWORD";
            this.tbConfirmPassword.Text = "1234";
            this.tbConfirmPassword.TextBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // tbNewPassword
            // 
            this.tbNewPassword.BoxBackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.tbNewPassword.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbNewPassword.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbNewPassword.Hint = "Type new password";
            this.tbNewPassword.LabelModeBackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.tbNewPassword.Location = new System.Drawing.Point(169, 60);
            this.tbNewPassword.Margin = new System.Windows.Forms.Padding(6);
            this.tbNewPassword.MaximumSize = new System.Drawing.Size(1000, 24);
            this.tbNewPassword.MaxLength = 254;
            this.tbNewPassword.MinimumSize = new System.Drawing.Size(10, 24);
            this.tbNewPassword.Name = "tbNewPassword";
            this.tbNewPassword.Padding = new System.Windows.Forms.Padding(6);
            this.tbNewPassword.PasswordChar = '*';
            this.tbNewPassword.ReadOnly = false;
            this.tbNewPassword.Size = new System.Drawing.Size(202, 24);
            this.tbNewPassword.TabIndex = 1;
            this.tbNewPassword.Tag = "HINT_NEW_PASSWORD";
            this.tbNewPassword.Text = "1234";
            this.tbNewPassword.TextBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // lbConfirmPassword
            // 
            this.lbConfirmPassword.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.lbConfirmPassword.DisabledForeColor = System.Drawing.Color.FromArgb(172, 168, 153);
            this.lbConfirmPassword.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbConfirmPassword.ForeColor = System.Drawing.Color.White;
            this.lbConfirmPassword.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.lbConfirmPassword.Highlighted = false;
            this.lbConfirmPassword.HotTrackBackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            this.lbConfirmPassword.HotTracked = false;
            this.lbConfirmPassword.Location = new System.Drawing.Point(19, 93);
            this.lbConfirmPassword.Margin = new System.Windows.Forms.Padding(4);
            this.lbConfirmPassword.Name = "lbConfirmPassword";
            this.lbConfirmPassword.Size = new System.Drawing.Size(146, 22);
            this.lbConfirmPassword.TabIndex = 14;
            this.lbConfirmPassword.Tag = "LB_CONFIRM_PASSWORD";
            this.lbConfirmPassword.Text = "Confirm Password:";
            // 
            // lbNewPassword
            // 
            this.lbNewPassword.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.lbNewPassword.DisabledForeColor = System.Drawing.Color.FromArgb(172, 168, 153);
            this.lbNewPassword.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNewPassword.ForeColor = System.Drawing.Color.White;
            this.lbNewPassword.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.lbNewPassword.Highlighted = false;
            this.lbNewPassword.HotTrackBackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            this.lbNewPassword.HotTracked = false;
            this.lbNewPassword.Location = new System.Drawing.Point(19, 63);
            this.lbNewPassword.Margin = new System.Windows.Forms.Padding(4);
            this.lbNewPassword.Name = "lbNewPassword";
            this.lbNewPassword.Size = new System.Drawing.Size(146, 22);
            this.lbNewPassword.TabIndex = 12;
            this.lbNewPassword.Tag = "LB_NEW_PASSWORD";
            this.lbNewPassword.Text = "New Password:";
            // 
            // lbOldPassword
            // 
            this.lbOldPassword.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.lbOldPassword.DisabledForeColor = System.Drawing.Color.FromArgb(172, 168, 153);
            this.lbOldPassword.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbOldPassword.ForeColor = System.Drawing.Color.White;
            this.lbOldPassword.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.lbOldPassword.Highlighted = false;
            this.lbOldPassword.HotTrackBackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            this.lbOldPassword.HotTracked = false;
            this.lbOldPassword.Location = new System.Drawing.Point(19, 33);
            this.lbOldPassword.Margin = new System.Windows.Forms.Padding(4);
            this.lbOldPassword.Name = "lbOldPassword";
            this.lbOldPassword.Size = new System.Drawing.Size(146, 22);
            this.lbOldPassword.TabIndex = 10;
            this.lbOldPassword.Tag = "LB_OLD_PASSWORD";
            this.lbOldPassword.Text = "Old Password:";
            // 
            // lbDescription
            // 
            this.lbDescription.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDescription.ForeColor = System.Drawing.Color.White;
            this.lbDescription.Location = new System.Drawing.Point(0, 0);
            this.lbDescription.Name = "lbDescription";
            this.lbDescription.Size = new System.Drawing.Size(397, 37);
            this.lbDescription.TabIndex = 20;
            this.lbDescription.Tag = "LB_ADMIN_DESCRIPTION";
            this.lbDescription.Text = "Only the password can be modified for the administrator account.";
            this.lbDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BtnAccept
            // 
            this.BtnAccept.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.BtnAccept.CustomInt1 = 0;
            this.BtnAccept.CustomInt2 = 0;
            this.BtnAccept.CustomInt3 = 0;
            this.BtnAccept.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnAccept.FontUseCustom = false;
            this.BtnAccept.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.BtnAccept.Location = new System.Drawing.Point(206, 179);
            this.BtnAccept.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnAccept.Name = "BtnAccept";
            this.BtnAccept.Size = new System.Drawing.Size(90, 38);
            this.BtnAccept.TabIndex = 1;
            this.BtnAccept.Tag = "BTN_ACCEPT";
            this.BtnAccept.Text = "Accept";
            this.BtnAccept.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnAccept.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnAccept_ButtonClick);
            // 
            // BtnCancel
            // 
            this.BtnCancel.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.BtnCancel.CustomInt1 = 0;
            this.BtnCancel.CustomInt2 = 0;
            this.BtnCancel.CustomInt3 = 0;
            this.BtnCancel.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnCancel.FontUseCustom = false;
            this.BtnCancel.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.BtnCancel.Location = new System.Drawing.Point(301, 179);
            this.BtnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(90, 38);
            this.BtnCancel.TabIndex = 2;
            this.BtnCancel.Tag = "BTN_CANCEL";
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnCancel.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnCancel_ButtonClick);
            // 
            // PasswordDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.Controls.Add(this.BtnAccept);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.lbDescription);
            this.Controls.Add(this.group1);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "PasswordDlg";
            this.Size = new System.Drawing.Size(397, 222);
            this.Load += new System.EventHandler(this.PasswordDlg_Load);
            this.group1.ResumeLayout(false);
            this.group1.PerformLayout();
            this.ResumeLayout(false);
        }

        private GalraRo.VstGroupBoxV01 group1;
        private GalraRo.VstTextBoxV01 tbConfirmPassword;
        private GalraRo.VstTextBoxV01 tbNewPassword;
        private GalraRo.VstLabelV02 lbConfirmPassword;
        private GalraRo.VstLabelV02 lbNewPassword;
        private GalraRo.VstLabelV02 lbOldPassword;
        private System.Windows.Forms.Label lbDescription;
        private GalraRo.VstTextBoxV01 tbOldPassword;
        private GalraRo.VstButtonV04 BtnAccept;
        private GalraRo.VstButtonV04 BtnCancel;
    }
}
