namespace CommonInterface
{
    using System.ComponentModel;
    partial class ActivationAddDlg
    {
        private IContainer components = null;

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
            this.panelOnline = new System.Windows.Forms.Panel();
            this.groupOnlineRemoval = new GalraRo.VstGroupBoxV01();
            this.lbWarningRemove = new System.Windows.Forms.Label();
            this.groupRegistration = new GalraRo.VstGroupBoxV01();
            this.tbZipCode = new GalraRo.VstTextBoxV01();
            this.lbZipCode = new GalraRo.VstLabelV02(this.components);
            this.tbCountry = new GalraRo.VstTextBoxV01();
            this.tbCity = new GalraRo.VstTextBoxV01();
            this.lbCountry = new GalraRo.VstLabelV02(this.components);
            this.lbCity = new GalraRo.VstLabelV02(this.components);
            this.tbAddress = new GalraRo.VstTextBoxV01();
            this.tbState = new GalraRo.VstTextBoxV01();
            this.lbState = new GalraRo.VstLabelV02(this.components);
            this.lbAddress = new GalraRo.VstLabelV02(this.components);
            this.tbPurchasedFrom = new GalraRo.VstTextBoxV01();
            this.lbPurchasedFrom = new GalraRo.VstLabelV02(this.components);
            this.tbCompany = new GalraRo.VstTextBoxV01();
            this.lbCompany = new GalraRo.VstLabelV02(this.components);
            this.tbPhoneNumber = new GalraRo.VstTextBoxV01();
            this.tbLastName = new GalraRo.VstTextBoxV01();
            this.lbPhoneNumber = new GalraRo.VstLabelV02(this.components);
            this.lbLastName = new GalraRo.VstLabelV02(this.components);
            this.tbFirstName = new GalraRo.VstTextBoxV01();
            this.tbEmail = new GalraRo.VstTextBoxV01();
            this.lbEmail = new GalraRo.VstLabelV02(this.components);
            this.lbFirstName = new GalraRo.VstLabelV02(this.components);
            this.tbCertificateOnline = new GalraRo.VstTextBoxV01();
            this.lbCertificate = new GalraRo.VstLabelV02(this.components);
            this.lbActivateDescOnline = new GalraRo.VstLabelV02(this.components);
            this.panelByPhone = new System.Windows.Forms.Panel();
            this.groupActivationData = new GalraRo.VstGroupBoxV01();
            this.tbCheckCode = new GalraRo.VstTextBoxV01();
            this.lbCheckCode = new GalraRo.VstLabelV02(this.components);
            this.tbActivationCode2 = new GalraRo.VstTextBoxV01();
            this.lbActivationCode2 = new GalraRo.VstLabelV02(this.components);
            this.tbActivationNumber = new GalraRo.VstTextBoxV01();
            this.tbActivationCode1 = new GalraRo.VstTextBoxV01();
            this.lbActivationCode1 = new GalraRo.VstLabelV02(this.components);
            this.tbCertificateByPhone = new GalraRo.VstTextBoxV01();
            this.lbCertificateCode = new GalraRo.VstLabelV02(this.components);
            this.tbStateCode = new GalraRo.VstTextBoxV01();
            this.tbSiteCode = new GalraRo.VstTextBoxV01();
            this.lbStateCode = new GalraRo.VstLabelV02(this.components);
            this.lbSiteCode = new GalraRo.VstLabelV02(this.components);
            this.tbMachineId = new GalraRo.VstTextBoxV01();
            this.lbMachineId = new GalraRo.VstLabelV02(this.components);
            this.lbActivationNumber = new GalraRo.VstLabelV02(this.components);
            this.lbActivateDescByPhone = new GalraRo.VstLabelV02(this.components);
            this.BtnActivate = new GalraRo.VstButtonV04();
            this.BtnCancel = new GalraRo.VstButtonV04();
            this.BtnOnline = new GalraRo.VstButtonV04();
            this.BtnByPhone = new GalraRo.VstButtonV04();
            this.BtnRemove = new GalraRo.VstButtonV04();
            this.panelOnline.SuspendLayout();
            this.groupOnlineRemoval.SuspendLayout();
            this.groupRegistration.SuspendLayout();
            this.panelByPhone.SuspendLayout();
            this.groupActivationData.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelOnline
            // 
            this.panelOnline.Controls.Add(this.groupOnlineRemoval);
            this.panelOnline.Controls.Add(this.groupRegistration);
            this.panelOnline.Controls.Add(this.tbCertificateOnline);
            this.panelOnline.Controls.Add(this.lbCertificate);
            this.panelOnline.Controls.Add(this.lbActivateDescOnline);
            this.panelOnline.Location = new System.Drawing.Point(0, 49);
            this.panelOnline.Name = "panelOnline";
            this.panelOnline.Size = new System.Drawing.Size(691, 352);
            this.panelOnline.TabIndex = 0;
            // 
            // groupOnlineRemoval
            // 
            this.groupOnlineRemoval.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.groupOnlineRemoval.CheckBoxMode = false;
            this.groupOnlineRemoval.Checked = false;
            this.groupOnlineRemoval.Controls.Add(this.lbWarningRemove);
            this.groupOnlineRemoval.ForeColor = System.Drawing.Color.White;
            this.groupOnlineRemoval.Location = new System.Drawing.Point(386, 23);
            this.groupOnlineRemoval.Name = "groupOnlineRemoval";
            this.groupOnlineRemoval.RadioButtonMode = false;
            this.groupOnlineRemoval.Size = new System.Drawing.Size(684, 80);
            this.groupOnlineRemoval.TabIndex = 20;
            this.groupOnlineRemoval.TabStop = false;
            this.groupOnlineRemoval.Tag = "LB_ONLINE_REMOVAL";
            this.groupOnlineRemoval.Text = "Online Removal";
            this.groupOnlineRemoval.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            this.groupOnlineRemoval.Visible = false;
            // 
            // lbWarningRemove
            // 
            this.lbWarningRemove.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lbWarningRemove.Location = new System.Drawing.Point(19, 36);
            this.lbWarningRemove.Name = "lbWarningRemove";
            this.lbWarningRemove.Size = new System.Drawing.Size(647, 76);
            this.lbWarningRemove.TabIndex = 0;
            this.lbWarningRemove.Tag = "LB_REMOVAL_WARNING";
            this.lbWarningRemove.Text = "WARNING: The above certificate code will be removed from your current activation." +
                " To proceed, click the Remove button.";
            // 
            // groupRegistration
            // 
            this.groupRegistration.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.groupRegistration.CheckBoxMode = true;
            this.groupRegistration.Checked = false;
            this.groupRegistration.Controls.Add(this.tbZipCode);
            this.groupRegistration.Controls.Add(this.lbZipCode);
            this.groupRegistration.Controls.Add(this.tbCountry);
            this.groupRegistration.Controls.Add(this.tbCity);
            this.groupRegistration.Controls.Add(this.lbCountry);
            this.groupRegistration.Controls.Add(this.lbCity);
            this.groupRegistration.Controls.Add(this.tbAddress);
            this.groupRegistration.Controls.Add(this.tbState);
            this.groupRegistration.Controls.Add(this.lbState);
            this.groupRegistration.Controls.Add(this.lbAddress);
            this.groupRegistration.Controls.Add(this.tbPurchasedFrom);
            this.groupRegistration.Controls.Add(this.lbPurchasedFrom);
            this.groupRegistration.Controls.Add(this.tbCompany);
            this.groupRegistration.Controls.Add(this.lbCompany);
            this.groupRegistration.Controls.Add(this.tbPhoneNumber);
            this.groupRegistration.Controls.Add(this.tbLastName);
            this.groupRegistration.Controls.Add(this.lbPhoneNumber);
            this.groupRegistration.Controls.Add(this.lbLastName);
            this.groupRegistration.Controls.Add(this.tbFirstName);
            this.groupRegistration.Controls.Add(this.tbEmail);
            this.groupRegistration.Controls.Add(this.lbEmail);
            this.groupRegistration.Controls.Add(this.lbFirstName);
            this.groupRegistration.ForeColor = System.Drawing.Color.White;
            this.groupRegistration.Location = new System.Drawing.Point(0, 66);
            this.groupRegistration.Name = "groupRegistration";
            this.groupRegistration.RadioButtonMode = false;
            this.groupRegistration.Size = new System.Drawing.Size(684, 279);
            this.groupRegistration.TabIndex = 2;
            this.groupRegistration.TabStop = false;
            this.groupRegistration.Tag = "LB_REGISTER_INFO";
            this.groupRegistration.Text = "Register Client Information";
            this.groupRegistration.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            this.groupRegistration.CheckedChanged += new GalraRo.VstGroupBoxV01.CheckedChangedHandler(this.groupRegistration_CheckedChanged);
            // 
            // tbZipCode
            // 
            this.tbZipCode.BoxBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.tbZipCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbZipCode.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tbZipCode.LabelModeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.tbZipCode.Location = new System.Drawing.Point(464, 173);
            this.tbZipCode.Margin = new System.Windows.Forms.Padding(6);
            this.tbZipCode.MaximumSize = new System.Drawing.Size(1000, 23);
            this.tbZipCode.MaxLength = 20;
            this.tbZipCode.MinimumSize = new System.Drawing.Size(10, 23);
            this.tbZipCode.Name = "tbZipCode";
            this.tbZipCode.Padding = new System.Windows.Forms.Padding(6);
            this.tbZipCode.PasswordChar = '\0';
            this.tbZipCode.ReadOnly = false;
            this.tbZipCode.Size = new System.Drawing.Size(202, 23);
            this.tbZipCode.TabIndex = 10;
            this.tbZipCode.Text = "90210";
            this.tbZipCode.TextBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // lbZipCode
            // 
            this.lbZipCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbZipCode.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbZipCode.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lbZipCode.ForeColor = System.Drawing.Color.White;
            this.lbZipCode.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbZipCode.Highlighted = false;
            this.lbZipCode.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbZipCode.HotTracked = false;
            this.lbZipCode.Location = new System.Drawing.Point(383, 176);
            this.lbZipCode.Margin = new System.Windows.Forms.Padding(4);
            this.lbZipCode.Name = "lbZipCode";
            this.lbZipCode.Size = new System.Drawing.Size(77, 22);
            this.lbZipCode.TabIndex = 32;
            this.lbZipCode.Tag = "LB_ZIP_CODE";
            this.lbZipCode.Text = "Zip Code:";
            // 
            // tbCountry
            // 
            this.tbCountry.BoxBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.tbCountry.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbCountry.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tbCountry.LabelModeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.tbCountry.Location = new System.Drawing.Point(464, 138);
            this.tbCountry.Margin = new System.Windows.Forms.Padding(6);
            this.tbCountry.MaximumSize = new System.Drawing.Size(1000, 23);
            this.tbCountry.MaxLength = 50;
            this.tbCountry.MinimumSize = new System.Drawing.Size(10, 23);
            this.tbCountry.Name = "tbCountry";
            this.tbCountry.Padding = new System.Windows.Forms.Padding(6);
            this.tbCountry.PasswordChar = '\0';
            this.tbCountry.ReadOnly = false;
            this.tbCountry.Size = new System.Drawing.Size(202, 23);
            this.tbCountry.TabIndex = 9;
            this.tbCountry.Text = "USA";
            this.tbCountry.TextBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // tbCity
            // 
            this.tbCity.BoxBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.tbCity.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbCity.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tbCity.LabelModeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.tbCity.Location = new System.Drawing.Point(464, 68);
            this.tbCity.Margin = new System.Windows.Forms.Padding(6);
            this.tbCity.MaximumSize = new System.Drawing.Size(1000, 23);
            this.tbCity.MaxLength = 50;
            this.tbCity.MinimumSize = new System.Drawing.Size(10, 23);
            this.tbCity.Name = "tbCity";
            this.tbCity.Padding = new System.Windows.Forms.Padding(6);
            this.tbCity.PasswordChar = '\0';
            this.tbCity.ReadOnly = false;
            this.tbCity.Size = new System.Drawing.Size(202, 23);
            this.tbCity.TabIndex = 7;
            this.tbCity.Text = "Beverly Hills";
            this.tbCity.TextBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // lbCountry
            // 
            this.lbCountry.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbCountry.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbCountry.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lbCountry.ForeColor = System.Drawing.Color.White;
            this.lbCountry.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbCountry.Highlighted = false;
            this.lbCountry.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbCountry.HotTracked = false;
            this.lbCountry.Location = new System.Drawing.Point(383, 141);
            this.lbCountry.Margin = new System.Windows.Forms.Padding(4);
            this.lbCountry.Name = "lbCountry";
            this.lbCountry.Size = new System.Drawing.Size(77, 22);
            this.lbCountry.TabIndex = 29;
            this.lbCountry.Tag = "LB_COUNTRY";
            this.lbCountry.Text = "Country:";
            // 
            // lbCity
            // 
            this.lbCity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbCity.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbCity.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lbCity.ForeColor = System.Drawing.Color.White;
            this.lbCity.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbCity.Highlighted = false;
            this.lbCity.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbCity.HotTracked = false;
            this.lbCity.Location = new System.Drawing.Point(383, 71);
            this.lbCity.Margin = new System.Windows.Forms.Padding(4);
            this.lbCity.Name = "lbCity";
            this.lbCity.Size = new System.Drawing.Size(77, 22);
            this.lbCity.TabIndex = 28;
            this.lbCity.Tag = "LB_CITY";
            this.lbCity.Text = "City:";
            // 
            // tbAddress
            // 
            this.tbAddress.BoxBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.tbAddress.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbAddress.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tbAddress.LabelModeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.tbAddress.Location = new System.Drawing.Point(464, 33);
            this.tbAddress.Margin = new System.Windows.Forms.Padding(6);
            this.tbAddress.MaximumSize = new System.Drawing.Size(1000, 23);
            this.tbAddress.MaxLength = 254;
            this.tbAddress.MinimumSize = new System.Drawing.Size(10, 23);
            this.tbAddress.Name = "tbAddress";
            this.tbAddress.Padding = new System.Windows.Forms.Padding(6);
            this.tbAddress.PasswordChar = '\0';
            this.tbAddress.ReadOnly = false;
            this.tbAddress.Size = new System.Drawing.Size(202, 23);
            this.tbAddress.TabIndex = 6;
            this.tbAddress.Text = "555 place Melrose";
            this.tbAddress.TextBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // tbState
            // 
            this.tbState.BoxBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.tbState.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbState.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tbState.LabelModeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.tbState.Location = new System.Drawing.Point(464, 103);
            this.tbState.Margin = new System.Windows.Forms.Padding(6);
            this.tbState.MaximumSize = new System.Drawing.Size(1000, 23);
            this.tbState.MaxLength = 50;
            this.tbState.MinimumSize = new System.Drawing.Size(10, 23);
            this.tbState.Name = "tbState";
            this.tbState.Padding = new System.Windows.Forms.Padding(6);
            this.tbState.PasswordChar = '\0';
            this.tbState.ReadOnly = false;
            this.tbState.Size = new System.Drawing.Size(202, 23);
            this.tbState.TabIndex = 8;
            this.tbState.Text = "California";
            this.tbState.TextBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // lbState
            // 
            this.lbState.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbState.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbState.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lbState.ForeColor = System.Drawing.Color.White;
            this.lbState.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbState.Highlighted = false;
            this.lbState.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbState.HotTracked = false;
            this.lbState.Location = new System.Drawing.Point(383, 106);
            this.lbState.Margin = new System.Windows.Forms.Padding(4);
            this.lbState.Name = "lbState";
            this.lbState.Size = new System.Drawing.Size(77, 22);
            this.lbState.TabIndex = 27;
            this.lbState.Tag = "LB_STATE";
            this.lbState.Text = "State:";
            // 
            // lbAddress
            // 
            this.lbAddress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbAddress.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbAddress.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lbAddress.ForeColor = System.Drawing.Color.White;
            this.lbAddress.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbAddress.Highlighted = false;
            this.lbAddress.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbAddress.HotTracked = false;
            this.lbAddress.Location = new System.Drawing.Point(383, 36);
            this.lbAddress.Margin = new System.Windows.Forms.Padding(4);
            this.lbAddress.Name = "lbAddress";
            this.lbAddress.Size = new System.Drawing.Size(77, 22);
            this.lbAddress.TabIndex = 26;
            this.lbAddress.Tag = "LB_ADDRESS";
            this.lbAddress.Text = "Address:";
            // 
            // tbPurchasedFrom
            // 
            this.tbPurchasedFrom.BoxBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.tbPurchasedFrom.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbPurchasedFrom.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tbPurchasedFrom.LabelModeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.tbPurchasedFrom.Location = new System.Drawing.Point(134, 208);
            this.tbPurchasedFrom.Margin = new System.Windows.Forms.Padding(6);
            this.tbPurchasedFrom.MaximumSize = new System.Drawing.Size(1000, 23);
            this.tbPurchasedFrom.MaxLength = 50;
            this.tbPurchasedFrom.MinimumSize = new System.Drawing.Size(10, 23);
            this.tbPurchasedFrom.Name = "tbPurchasedFrom";
            this.tbPurchasedFrom.Padding = new System.Windows.Forms.Padding(6);
            this.tbPurchasedFrom.PasswordChar = '\0';
            this.tbPurchasedFrom.ReadOnly = false;
            this.tbPurchasedFrom.Size = new System.Drawing.Size(202, 23);
            this.tbPurchasedFrom.TabIndex = 5;
            this.tbPurchasedFrom.Text = "Chuck Norris";
            this.tbPurchasedFrom.TextBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // lbPurchasedFrom
            // 
            this.lbPurchasedFrom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbPurchasedFrom.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbPurchasedFrom.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lbPurchasedFrom.ForeColor = System.Drawing.Color.White;
            this.lbPurchasedFrom.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbPurchasedFrom.Highlighted = false;
            this.lbPurchasedFrom.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbPurchasedFrom.HotTracked = false;
            this.lbPurchasedFrom.Location = new System.Drawing.Point(19, 211);
            this.lbPurchasedFrom.Margin = new System.Windows.Forms.Padding(4);
            this.lbPurchasedFrom.Name = "lbPurchasedFrom";
            this.lbPurchasedFrom.Size = new System.Drawing.Size(111, 22);
            this.lbPurchasedFrom.TabIndex = 22;
            this.lbPurchasedFrom.Tag = "LB_PURCHASED_FROM";
            this.lbPurchasedFrom.Text = "Purchased From:";
            // 
            // tbCompany
            // 
            this.tbCompany.BoxBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.tbCompany.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbCompany.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tbCompany.LabelModeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.tbCompany.Location = new System.Drawing.Point(134, 173);
            this.tbCompany.Margin = new System.Windows.Forms.Padding(6);
            this.tbCompany.MaximumSize = new System.Drawing.Size(1000, 23);
            this.tbCompany.MaxLength = 100;
            this.tbCompany.MinimumSize = new System.Drawing.Size(10, 23);
            this.tbCompany.Name = "tbCompany";
            this.tbCompany.Padding = new System.Windows.Forms.Padding(6);
            this.tbCompany.PasswordChar = '\0';
            this.tbCompany.ReadOnly = false;
            this.tbCompany.Size = new System.Drawing.Size(202, 23);
            this.tbCompany.TabIndex = 4;
            this.tbCompany.Text = "Under Siege Inc";
            this.tbCompany.TextBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // lbCompany
            // 
            this.lbCompany.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbCompany.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbCompany.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lbCompany.ForeColor = System.Drawing.Color.White;
            this.lbCompany.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbCompany.Highlighted = false;
            this.lbCompany.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbCompany.HotTracked = false;
            this.lbCompany.Location = new System.Drawing.Point(19, 176);
            this.lbCompany.Margin = new System.Windows.Forms.Padding(4);
            this.lbCompany.Name = "lbCompany";
            this.lbCompany.Size = new System.Drawing.Size(111, 22);
            this.lbCompany.TabIndex = 20;
            this.lbCompany.Tag = "LB_COMPANY";
            this.lbCompany.Text = "Company:";
            // 
            // tbPhoneNumber
            // 
            this.tbPhoneNumber.BoxBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.tbPhoneNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbPhoneNumber.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tbPhoneNumber.LabelModeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.tbPhoneNumber.Location = new System.Drawing.Point(134, 138);
            this.tbPhoneNumber.Margin = new System.Windows.Forms.Padding(6);
            this.tbPhoneNumber.MaximumSize = new System.Drawing.Size(1000, 23);
            this.tbPhoneNumber.MaxLength = 20;
            this.tbPhoneNumber.MinimumSize = new System.Drawing.Size(10, 23);
            this.tbPhoneNumber.Name = "tbPhoneNumber";
            this.tbPhoneNumber.Padding = new System.Windows.Forms.Padding(6);
            this.tbPhoneNumber.PasswordChar = '\0';
            this.tbPhoneNumber.ReadOnly = false;
            this.tbPhoneNumber.Size = new System.Drawing.Size(202, 23);
            this.tbPhoneNumber.TabIndex = 3;
            this.tbPhoneNumber.Text = "555-5555";
            this.tbPhoneNumber.TextBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // tbLastName
            // 
            this.tbLastName.BoxBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.tbLastName.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbLastName.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tbLastName.LabelModeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.tbLastName.Location = new System.Drawing.Point(134, 68);
            this.tbLastName.Margin = new System.Windows.Forms.Padding(6);
            this.tbLastName.MaximumSize = new System.Drawing.Size(1000, 23);
            this.tbLastName.MaxLength = 50;
            this.tbLastName.MinimumSize = new System.Drawing.Size(10, 23);
            this.tbLastName.Name = "tbLastName";
            this.tbLastName.Padding = new System.Windows.Forms.Padding(6);
            this.tbLastName.PasswordChar = '\0';
            this.tbLastName.ReadOnly = false;
            this.tbLastName.Size = new System.Drawing.Size(202, 23);
            this.tbLastName.TabIndex = 1;
            this.tbLastName.Text = "Seagal";
            this.tbLastName.TextBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // lbPhoneNumber
            // 
            this.lbPhoneNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbPhoneNumber.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbPhoneNumber.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lbPhoneNumber.ForeColor = System.Drawing.Color.White;
            this.lbPhoneNumber.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbPhoneNumber.Highlighted = false;
            this.lbPhoneNumber.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbPhoneNumber.HotTracked = false;
            this.lbPhoneNumber.Location = new System.Drawing.Point(19, 141);
            this.lbPhoneNumber.Margin = new System.Windows.Forms.Padding(4);
            this.lbPhoneNumber.Name = "lbPhoneNumber";
            this.lbPhoneNumber.Size = new System.Drawing.Size(111, 22);
            this.lbPhoneNumber.TabIndex = 17;
            this.lbPhoneNumber.Tag = "LB_PHONE_NUMBER";
            this.lbPhoneNumber.Text = "Phone Number:";
            // 
            // lbLastName
            // 
            this.lbLastName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbLastName.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbLastName.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lbLastName.ForeColor = System.Drawing.Color.White;
            this.lbLastName.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbLastName.Highlighted = false;
            this.lbLastName.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbLastName.HotTracked = false;
            this.lbLastName.Location = new System.Drawing.Point(19, 71);
            this.lbLastName.Margin = new System.Windows.Forms.Padding(4);
            this.lbLastName.Name = "lbLastName";
            this.lbLastName.Size = new System.Drawing.Size(111, 22);
            this.lbLastName.TabIndex = 15;
            this.lbLastName.Tag = "LB_LAST_NAME";
            this.lbLastName.Text = "Last Name:";
            // 
            // tbFirstName
            // 
            this.tbFirstName.BoxBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.tbFirstName.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbFirstName.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tbFirstName.LabelModeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.tbFirstName.Location = new System.Drawing.Point(134, 33);
            this.tbFirstName.Margin = new System.Windows.Forms.Padding(6);
            this.tbFirstName.MaximumSize = new System.Drawing.Size(1000, 23);
            this.tbFirstName.MaxLength = 50;
            this.tbFirstName.MinimumSize = new System.Drawing.Size(10, 23);
            this.tbFirstName.Name = "tbFirstName";
            this.tbFirstName.Padding = new System.Windows.Forms.Padding(6);
            this.tbFirstName.PasswordChar = '\0';
            this.tbFirstName.ReadOnly = false;
            this.tbFirstName.Size = new System.Drawing.Size(202, 23);
            this.tbFirstName.TabIndex = 0;
            this.tbFirstName.Text = "Steven";
            this.tbFirstName.TextBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // tbEmail
            // 
            this.tbEmail.BoxBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.tbEmail.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbEmail.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tbEmail.LabelModeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.tbEmail.Location = new System.Drawing.Point(134, 103);
            this.tbEmail.Margin = new System.Windows.Forms.Padding(6);
            this.tbEmail.MaximumSize = new System.Drawing.Size(1000, 23);
            this.tbEmail.MaxLength = 50;
            this.tbEmail.MinimumSize = new System.Drawing.Size(10, 23);
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.Padding = new System.Windows.Forms.Padding(6);
            this.tbEmail.PasswordChar = '\0';
            this.tbEmail.ReadOnly = false;
            this.tbEmail.Size = new System.Drawing.Size(202, 23);
            this.tbEmail.TabIndex = 2;
            this.tbEmail.Text = "jdoe@mail.example";
            this.tbEmail.TextBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // lbEmail
            // 
            this.lbEmail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbEmail.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbEmail.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lbEmail.ForeColor = System.Drawing.Color.White;
            this.lbEmail.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbEmail.Highlighted = false;
            this.lbEmail.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbEmail.HotTracked = false;
            this.lbEmail.Location = new System.Drawing.Point(19, 106);
            this.lbEmail.Margin = new System.Windows.Forms.Padding(4);
            this.lbEmail.Name = "lbEmail";
            this.lbEmail.Size = new System.Drawing.Size(111, 22);
            this.lbEmail.TabIndex = 14;
            this.lbEmail.Tag = "LB_EMAIL";
            this.lbEmail.Text = "Email:";
            // 
            // lbFirstName
            // 
            this.lbFirstName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbFirstName.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbFirstName.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lbFirstName.ForeColor = System.Drawing.Color.White;
            this.lbFirstName.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbFirstName.Highlighted = false;
            this.lbFirstName.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbFirstName.HotTracked = false;
            this.lbFirstName.Location = new System.Drawing.Point(19, 36);
            this.lbFirstName.Margin = new System.Windows.Forms.Padding(4);
            this.lbFirstName.Name = "lbFirstName";
            this.lbFirstName.Size = new System.Drawing.Size(111, 22);
            this.lbFirstName.TabIndex = 10;
            this.lbFirstName.Tag = "LB_FIRST_NAME";
            this.lbFirstName.Text = "First Name:";
            // 
            // tbCertificateOnline
            // 
            this.tbCertificateOnline.BoxBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.tbCertificateOnline.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbCertificateOnline.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tbCertificateOnline.LabelModeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.tbCertificateOnline.Location = new System.Drawing.Point(131, 27);
            this.tbCertificateOnline.Margin = new System.Windows.Forms.Padding(6);
            this.tbCertificateOnline.MaximumSize = new System.Drawing.Size(1000, 23);
            this.tbCertificateOnline.MaxLength = 17;
            this.tbCertificateOnline.MinimumSize = new System.Drawing.Size(10, 23);
            this.tbCertificateOnline.Name = "tbCertificateOnline";
            this.tbCertificateOnline.Padding = new System.Windows.Forms.Padding(6);
            this.tbCertificateOnline.PasswordChar = '\0';
            this.tbCertificateOnline.ReadOnly = false;
            this.tbCertificateOnline.Size = new System.Drawing.Size(202, 23);
            this.tbCertificateOnline.TabIndex = 0;
            this.tbCertificateOnline.Text = "XXXXXXXX-XXXXXXXX";
            this.tbCertificateOnline.TextBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // lbCertificate
            // 
            this.lbCertificate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbCertificate.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbCertificate.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lbCertificate.ForeColor = System.Drawing.Color.White;
            this.lbCertificate.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbCertificate.Highlighted = false;
            this.lbCertificate.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbCertificate.HotTracked = false;
            this.lbCertificate.Location = new System.Drawing.Point(-3, 30);
            this.lbCertificate.Margin = new System.Windows.Forms.Padding(4);
            this.lbCertificate.Name = "lbCertificate";
            this.lbCertificate.Size = new System.Drawing.Size(127, 22);
            this.lbCertificate.TabIndex = 16;
            this.lbCertificate.Tag = "LB_CERTIFICATE_CODE";
            this.lbCertificate.Text = "Certificate Code:";
            // 
            // lbActivateDescOnline
            // 
            this.lbActivateDescOnline.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbActivateDescOnline.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbActivateDescOnline.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lbActivateDescOnline.ForeColor = System.Drawing.Color.White;
            this.lbActivateDescOnline.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbActivateDescOnline.Highlighted = false;
            this.lbActivateDescOnline.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbActivateDescOnline.HotTracked = false;
            this.lbActivateDescOnline.Location = new System.Drawing.Point(-3, 0);
            this.lbActivateDescOnline.Margin = new System.Windows.Forms.Padding(4);
            this.lbActivateDescOnline.Name = "lbActivateDescOnline";
            this.lbActivateDescOnline.Size = new System.Drawing.Size(684, 22);
            this.lbActivateDescOnline.TabIndex = 11;
            this.lbActivateDescOnline.Tag = "LB_ACTIVATE_DESC_ONLINE";
            this.lbActivateDescOnline.Text = "Enter the Certitficate Code as seen on your License Certificate:";
            // 
            // panelByPhone
            // 
            this.panelByPhone.Controls.Add(this.groupActivationData);
            this.panelByPhone.Controls.Add(this.lbActivateDescByPhone);
            this.panelByPhone.Location = new System.Drawing.Point(697, 49);
            this.panelByPhone.Name = "panelByPhone";
            this.panelByPhone.Size = new System.Drawing.Size(691, 352);
            this.panelByPhone.TabIndex = 1;
            // 
            // groupActivationData
            // 
            this.groupActivationData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.groupActivationData.CheckBoxMode = false;
            this.groupActivationData.Checked = false;
            this.groupActivationData.Controls.Add(this.tbCheckCode);
            this.groupActivationData.Controls.Add(this.lbCheckCode);
            this.groupActivationData.Controls.Add(this.tbActivationCode2);
            this.groupActivationData.Controls.Add(this.lbActivationCode2);
            this.groupActivationData.Controls.Add(this.tbActivationNumber);
            this.groupActivationData.Controls.Add(this.tbActivationCode1);
            this.groupActivationData.Controls.Add(this.lbActivationCode1);
            this.groupActivationData.Controls.Add(this.tbCertificateByPhone);
            this.groupActivationData.Controls.Add(this.lbCertificateCode);
            this.groupActivationData.Controls.Add(this.tbStateCode);
            this.groupActivationData.Controls.Add(this.tbSiteCode);
            this.groupActivationData.Controls.Add(this.lbStateCode);
            this.groupActivationData.Controls.Add(this.lbSiteCode);
            this.groupActivationData.Controls.Add(this.tbMachineId);
            this.groupActivationData.Controls.Add(this.lbMachineId);
            this.groupActivationData.Controls.Add(this.lbActivationNumber);
            this.groupActivationData.ForeColor = System.Drawing.Color.White;
            this.groupActivationData.Location = new System.Drawing.Point(0, 25);
            this.groupActivationData.Name = "groupActivationData";
            this.groupActivationData.RadioButtonMode = false;
            this.groupActivationData.Size = new System.Drawing.Size(684, 320);
            this.groupActivationData.TabIndex = 3;
            this.groupActivationData.TabStop = false;
            this.groupActivationData.Tag = "LB_ACTIVATION_DATA";
            this.groupActivationData.Text = "Activation Data";
            this.groupActivationData.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // tbCheckCode
            // 
            this.tbCheckCode.BoxBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.tbCheckCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbCheckCode.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tbCheckCode.LabelModeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.tbCheckCode.Location = new System.Drawing.Point(159, 278);
            this.tbCheckCode.Margin = new System.Windows.Forms.Padding(6);
            this.tbCheckCode.MaximumSize = new System.Drawing.Size(1000, 23);
            this.tbCheckCode.MaxLength = 4;
            this.tbCheckCode.MinimumSize = new System.Drawing.Size(10, 23);
            this.tbCheckCode.Name = "tbCheckCode";
            this.tbCheckCode.Padding = new System.Windows.Forms.Padding(6);
            this.tbCheckCode.PasswordChar = '\0';
            this.tbCheckCode.ReadOnly = false;
            this.tbCheckCode.Size = new System.Drawing.Size(64, 23);
            this.tbCheckCode.TabIndex = 7;
            this.tbCheckCode.Text = "XXXX";
            this.tbCheckCode.TextBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // lbCheckCode
            // 
            this.lbCheckCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbCheckCode.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbCheckCode.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lbCheckCode.ForeColor = System.Drawing.Color.White;
            this.lbCheckCode.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbCheckCode.Highlighted = false;
            this.lbCheckCode.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbCheckCode.HotTracked = false;
            this.lbCheckCode.Location = new System.Drawing.Point(19, 281);
            this.lbCheckCode.Margin = new System.Windows.Forms.Padding(4);
            this.lbCheckCode.Name = "lbCheckCode";
            this.lbCheckCode.Size = new System.Drawing.Size(135, 22);
            this.lbCheckCode.TabIndex = 37;
            this.lbCheckCode.Tag = "LB_CHECK_CODE";
            this.lbCheckCode.Text = "Check Code:";
            // 
            // tbActivationCode2
            // 
            this.tbActivationCode2.BoxBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.tbActivationCode2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbActivationCode2.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tbActivationCode2.LabelModeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.tbActivationCode2.Location = new System.Drawing.Point(159, 243);
            this.tbActivationCode2.Margin = new System.Windows.Forms.Padding(6);
            this.tbActivationCode2.MaximumSize = new System.Drawing.Size(1000, 23);
            this.tbActivationCode2.MaxLength = 35;
            this.tbActivationCode2.MinimumSize = new System.Drawing.Size(10, 23);
            this.tbActivationCode2.Name = "tbActivationCode2";
            this.tbActivationCode2.Padding = new System.Windows.Forms.Padding(6);
            this.tbActivationCode2.PasswordChar = '\0';
            this.tbActivationCode2.ReadOnly = false;
            this.tbActivationCode2.Size = new System.Drawing.Size(303, 23);
            this.tbActivationCode2.TabIndex = 6;
            this.tbActivationCode2.Text = "XXXXXXXX-XXXXXXXX-XXXXXXXX-XXXXXXXX";
            this.tbActivationCode2.TextBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // lbActivationCode2
            // 
            this.lbActivationCode2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbActivationCode2.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbActivationCode2.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lbActivationCode2.ForeColor = System.Drawing.Color.White;
            this.lbActivationCode2.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbActivationCode2.Highlighted = false;
            this.lbActivationCode2.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbActivationCode2.HotTracked = false;
            this.lbActivationCode2.Location = new System.Drawing.Point(19, 246);
            this.lbActivationCode2.Margin = new System.Windows.Forms.Padding(4);
            this.lbActivationCode2.Name = "lbActivationCode2";
            this.lbActivationCode2.Size = new System.Drawing.Size(135, 22);
            this.lbActivationCode2.TabIndex = 35;
            this.lbActivationCode2.Tag = "LB_ACTIVATION_CODE2";
            this.lbActivationCode2.Text = "Activation Code 2:";
            // 
            // tbActivationNumber
            // 
            this.tbActivationNumber.BoxBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.tbActivationNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbActivationNumber.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tbActivationNumber.LabelMode = true;
            this.tbActivationNumber.LabelModeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.tbActivationNumber.Location = new System.Drawing.Point(159, 33);
            this.tbActivationNumber.Margin = new System.Windows.Forms.Padding(6);
            this.tbActivationNumber.MaximumSize = new System.Drawing.Size(1000, 23);
            this.tbActivationNumber.MaxLength = 32767;
            this.tbActivationNumber.MinimumSize = new System.Drawing.Size(10, 23);
            this.tbActivationNumber.Name = "tbActivationNumber";
            this.tbActivationNumber.Padding = new System.Windows.Forms.Padding(6);
            this.tbActivationNumber.PasswordChar = '\0';
            this.tbActivationNumber.ReadOnly = false;
            this.tbActivationNumber.Size = new System.Drawing.Size(163, 23);
            this.tbActivationNumber.TabIndex = 0;
            this.tbActivationNumber.Text = "Unknown";
            this.tbActivationNumber.TextBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // tbActivationCode1
            // 
            this.tbActivationCode1.BoxBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.tbActivationCode1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbActivationCode1.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tbActivationCode1.LabelModeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.tbActivationCode1.Location = new System.Drawing.Point(159, 208);
            this.tbActivationCode1.Margin = new System.Windows.Forms.Padding(6);
            this.tbActivationCode1.MaximumSize = new System.Drawing.Size(1000, 23);
            this.tbActivationCode1.MaxLength = 35;
            this.tbActivationCode1.MinimumSize = new System.Drawing.Size(10, 23);
            this.tbActivationCode1.Name = "tbActivationCode1";
            this.tbActivationCode1.Padding = new System.Windows.Forms.Padding(6);
            this.tbActivationCode1.PasswordChar = '\0';
            this.tbActivationCode1.ReadOnly = false;
            this.tbActivationCode1.Size = new System.Drawing.Size(303, 23);
            this.tbActivationCode1.TabIndex = 5;
            this.tbActivationCode1.Text = "XXXXXXXX-XXXXXXXX-XXXXXXXX-XXXXXXXX";
            this.tbActivationCode1.TextBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // lbActivationCode1
            // 
            this.lbActivationCode1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbActivationCode1.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbActivationCode1.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lbActivationCode1.ForeColor = System.Drawing.Color.White;
            this.lbActivationCode1.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbActivationCode1.Highlighted = false;
            this.lbActivationCode1.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbActivationCode1.HotTracked = false;
            this.lbActivationCode1.Location = new System.Drawing.Point(19, 211);
            this.lbActivationCode1.Margin = new System.Windows.Forms.Padding(4);
            this.lbActivationCode1.Name = "lbActivationCode1";
            this.lbActivationCode1.Size = new System.Drawing.Size(135, 22);
            this.lbActivationCode1.TabIndex = 22;
            this.lbActivationCode1.Tag = "LB_ACTIVATION_CODE1";
            this.lbActivationCode1.Text = "Activation Code 1:";
            // 
            // tbCertificateByPhone
            // 
            this.tbCertificateByPhone.BoxBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.tbCertificateByPhone.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbCertificateByPhone.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tbCertificateByPhone.LabelModeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.tbCertificateByPhone.Location = new System.Drawing.Point(159, 173);
            this.tbCertificateByPhone.Margin = new System.Windows.Forms.Padding(6);
            this.tbCertificateByPhone.MaximumSize = new System.Drawing.Size(1000, 23);
            this.tbCertificateByPhone.MaxLength = 17;
            this.tbCertificateByPhone.MinimumSize = new System.Drawing.Size(10, 23);
            this.tbCertificateByPhone.Name = "tbCertificateByPhone";
            this.tbCertificateByPhone.Padding = new System.Windows.Forms.Padding(6);
            this.tbCertificateByPhone.PasswordChar = '\0';
            this.tbCertificateByPhone.ReadOnly = false;
            this.tbCertificateByPhone.Size = new System.Drawing.Size(163, 23);
            this.tbCertificateByPhone.TabIndex = 4;
            this.tbCertificateByPhone.Text = "XXXXXXXX-XXXXXXXX";
            this.tbCertificateByPhone.TextBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // lbCertificateCode
            // 
            this.lbCertificateCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbCertificateCode.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbCertificateCode.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lbCertificateCode.ForeColor = System.Drawing.Color.White;
            this.lbCertificateCode.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbCertificateCode.Highlighted = false;
            this.lbCertificateCode.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbCertificateCode.HotTracked = false;
            this.lbCertificateCode.Location = new System.Drawing.Point(19, 176);
            this.lbCertificateCode.Margin = new System.Windows.Forms.Padding(4);
            this.lbCertificateCode.Name = "lbCertificateCode";
            this.lbCertificateCode.Size = new System.Drawing.Size(135, 22);
            this.lbCertificateCode.TabIndex = 20;
            this.lbCertificateCode.Tag = "LB_CERTIFICATE_CODE";
            this.lbCertificateCode.Text = "Certificate Code:";
            // 
            // tbStateCode
            // 
            this.tbStateCode.BoxBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.tbStateCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbStateCode.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tbStateCode.LabelMode = true;
            this.tbStateCode.LabelModeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.tbStateCode.Location = new System.Drawing.Point(159, 138);
            this.tbStateCode.Margin = new System.Windows.Forms.Padding(6);
            this.tbStateCode.MaximumSize = new System.Drawing.Size(1000, 23);
            this.tbStateCode.MaxLength = 32767;
            this.tbStateCode.MinimumSize = new System.Drawing.Size(10, 23);
            this.tbStateCode.Name = "tbStateCode";
            this.tbStateCode.Padding = new System.Windows.Forms.Padding(6);
            this.tbStateCode.PasswordChar = '\0';
            this.tbStateCode.ReadOnly = false;
            this.tbStateCode.Size = new System.Drawing.Size(64, 23);
            this.tbStateCode.TabIndex = 3;
            this.tbStateCode.Text = "XXXX";
            this.tbStateCode.TextBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // tbSiteCode
            // 
            this.tbSiteCode.BoxBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.tbSiteCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbSiteCode.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tbSiteCode.LabelMode = true;
            this.tbSiteCode.LabelModeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.tbSiteCode.Location = new System.Drawing.Point(159, 68);
            this.tbSiteCode.Margin = new System.Windows.Forms.Padding(6);
            this.tbSiteCode.MaximumSize = new System.Drawing.Size(1000, 23);
            this.tbSiteCode.MaxLength = 32767;
            this.tbSiteCode.MinimumSize = new System.Drawing.Size(10, 23);
            this.tbSiteCode.Name = "tbSiteCode";
            this.tbSiteCode.Padding = new System.Windows.Forms.Padding(6);
            this.tbSiteCode.PasswordChar = '\0';
            this.tbSiteCode.ReadOnly = false;
            this.tbSiteCode.Size = new System.Drawing.Size(163, 23);
            this.tbSiteCode.TabIndex = 1;
            this.tbSiteCode.Text = "XXXXXXXX";
            this.tbSiteCode.TextBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // lbStateCode
            // 
            this.lbStateCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbStateCode.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbStateCode.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lbStateCode.ForeColor = System.Drawing.Color.White;
            this.lbStateCode.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbStateCode.Highlighted = false;
            this.lbStateCode.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbStateCode.HotTracked = false;
            this.lbStateCode.Location = new System.Drawing.Point(19, 141);
            this.lbStateCode.Margin = new System.Windows.Forms.Padding(4);
            this.lbStateCode.Name = "lbStateCode";
            this.lbStateCode.Size = new System.Drawing.Size(135, 22);
            this.lbStateCode.TabIndex = 17;
            this.lbStateCode.Tag = "LB_STATE_CODE";
            this.lbStateCode.Text = "State Code:";
            // 
            // lbSiteCode
            // 
            this.lbSiteCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbSiteCode.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbSiteCode.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lbSiteCode.ForeColor = System.Drawing.Color.White;
            this.lbSiteCode.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbSiteCode.Highlighted = false;
            this.lbSiteCode.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbSiteCode.HotTracked = false;
            this.lbSiteCode.Location = new System.Drawing.Point(19, 71);
            this.lbSiteCode.Margin = new System.Windows.Forms.Padding(4);
            this.lbSiteCode.Name = "lbSiteCode";
            this.lbSiteCode.Size = new System.Drawing.Size(135, 22);
            this.lbSiteCode.TabIndex = 15;
            this.lbSiteCode.Tag = "LB_SITE_CODE";
            this.lbSiteCode.Text = "Site Code:";
            // 
            // tbMachineId
            // 
            this.tbMachineId.BoxBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.tbMachineId.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbMachineId.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tbMachineId.LabelMode = true;
            this.tbMachineId.LabelModeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.tbMachineId.Location = new System.Drawing.Point(159, 103);
            this.tbMachineId.Margin = new System.Windows.Forms.Padding(6);
            this.tbMachineId.MaximumSize = new System.Drawing.Size(1000, 23);
            this.tbMachineId.MaxLength = 32767;
            this.tbMachineId.MinimumSize = new System.Drawing.Size(10, 23);
            this.tbMachineId.Name = "tbMachineId";
            this.tbMachineId.Padding = new System.Windows.Forms.Padding(6);
            this.tbMachineId.PasswordChar = '\0';
            this.tbMachineId.ReadOnly = false;
            this.tbMachineId.Size = new System.Drawing.Size(163, 23);
            this.tbMachineId.TabIndex = 2;
            this.tbMachineId.Text = "XXXX-XXXX-XXXX-XXXX";
            this.tbMachineId.TextBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // lbMachineId
            // 
            this.lbMachineId.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbMachineId.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbMachineId.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lbMachineId.ForeColor = System.Drawing.Color.White;
            this.lbMachineId.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbMachineId.Highlighted = false;
            this.lbMachineId.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbMachineId.HotTracked = false;
            this.lbMachineId.Location = new System.Drawing.Point(19, 106);
            this.lbMachineId.Margin = new System.Windows.Forms.Padding(4);
            this.lbMachineId.Name = "lbMachineId";
            this.lbMachineId.Size = new System.Drawing.Size(135, 22);
            this.lbMachineId.TabIndex = 14;
            this.lbMachineId.Tag = "LB_MACHINE_ID";
            this.lbMachineId.Text = "Machine ID:";
            // 
            // lbActivationNumber
            // 
            this.lbActivationNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbActivationNumber.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbActivationNumber.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lbActivationNumber.ForeColor = System.Drawing.Color.White;
            this.lbActivationNumber.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbActivationNumber.Highlighted = false;
            this.lbActivationNumber.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbActivationNumber.HotTracked = false;
            this.lbActivationNumber.Location = new System.Drawing.Point(19, 36);
            this.lbActivationNumber.Margin = new System.Windows.Forms.Padding(4);
            this.lbActivationNumber.Name = "lbActivationNumber";
            this.lbActivationNumber.Size = new System.Drawing.Size(135, 22);
            this.lbActivationNumber.TabIndex = 10;
            this.lbActivationNumber.Tag = "LB_ACTIVATION_NUMBER";
            this.lbActivationNumber.Text = "Activation Number:";
            // 
            // lbActivateDescByPhone
            // 
            this.lbActivateDescByPhone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbActivateDescByPhone.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbActivateDescByPhone.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lbActivateDescByPhone.ForeColor = System.Drawing.Color.White;
            this.lbActivateDescByPhone.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbActivateDescByPhone.Highlighted = false;
            this.lbActivateDescByPhone.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbActivateDescByPhone.HotTracked = false;
            this.lbActivateDescByPhone.Location = new System.Drawing.Point(-3, 0);
            this.lbActivateDescByPhone.Margin = new System.Windows.Forms.Padding(4);
            this.lbActivateDescByPhone.Name = "lbActivateDescByPhone";
            this.lbActivateDescByPhone.Size = new System.Drawing.Size(684, 22);
            this.lbActivateDescByPhone.TabIndex = 11;
            this.lbActivateDescByPhone.Tag = "LB_ACTIVATE_DESC_BYPHONE";
            this.lbActivateDescByPhone.Text = "Communicate these values by phone to receive the activation codes:";
            // 
            // BtnActivate
            // 
            this.BtnActivate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnActivate.CustomInt1 = 0;
            this.BtnActivate.CustomInt2 = 0;
            this.BtnActivate.CustomInt3 = 0;
            this.BtnActivate.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnActivate.FontUseCustom = false;
            this.BtnActivate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnActivate.Location = new System.Drawing.Point(506, 407);
            this.BtnActivate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnActivate.Name = "BtnActivate";
            this.BtnActivate.Size = new System.Drawing.Size(90, 38);
            this.BtnActivate.TabIndex = 3;
            this.BtnActivate.Tag = "BTN_ACTIVATE";
            this.BtnActivate.Text = "Activate";
            this.BtnActivate.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnActivate.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnActivate_ButtonClick);
            // 
            // BtnCancel
            // 
            this.BtnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnCancel.CustomInt1 = 0;
            this.BtnCancel.CustomInt2 = 0;
            this.BtnCancel.CustomInt3 = 0;
            this.BtnCancel.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnCancel.FontUseCustom = false;
            this.BtnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnCancel.Location = new System.Drawing.Point(601, 407);
            this.BtnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(90, 38);
            this.BtnCancel.TabIndex = 4;
            this.BtnCancel.Tag = "BTN_CANCEL";
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnCancel.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnCancel_ButtonClick);
            // 
            // BtnOnline
            // 
            this.BtnOnline.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnOnline.CustomInt1 = 0;
            this.BtnOnline.CustomInt2 = 0;
            this.BtnOnline.CustomInt3 = 0;
            this.BtnOnline.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnOnline.FontUseCustom = false;
            this.BtnOnline.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnOnline.Location = new System.Drawing.Point(0, 0);
            this.BtnOnline.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnOnline.Name = "BtnOnline";
            this.BtnOnline.Pushed = true;
            this.BtnOnline.PushMode = true;
            this.BtnOnline.Size = new System.Drawing.Size(90, 38);
            this.BtnOnline.TabIndex = 5;
            this.BtnOnline.Tag = "BTN_ONLINE";
            this.BtnOnline.Text = "Online";
            this.BtnOnline.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnOnline.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnOnline_ButtonClick);
            // 
            // BtnByPhone
            // 
            this.BtnByPhone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnByPhone.CustomInt1 = 0;
            this.BtnByPhone.CustomInt2 = 0;
            this.BtnByPhone.CustomInt3 = 0;
            this.BtnByPhone.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnByPhone.FontUseCustom = false;
            this.BtnByPhone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnByPhone.Location = new System.Drawing.Point(95, 0);
            this.BtnByPhone.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnByPhone.Name = "BtnByPhone";
            this.BtnByPhone.PushMode = true;
            this.BtnByPhone.Size = new System.Drawing.Size(90, 38);
            this.BtnByPhone.TabIndex = 6;
            this.BtnByPhone.Tag = "BTN_BY_PHONE";
            this.BtnByPhone.Text = "By Phone";
            this.BtnByPhone.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnByPhone.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnByPhone_ButtonClick);
            // 
            // BtnRemove
            // 
            this.BtnRemove.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnRemove.CustomInt1 = 0;
            this.BtnRemove.CustomInt2 = 0;
            this.BtnRemove.CustomInt3 = 0;
            this.BtnRemove.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnRemove.FontUseCustom = false;
            this.BtnRemove.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnRemove.Location = new System.Drawing.Point(397, 407);
            this.BtnRemove.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnRemove.Name = "BtnRemove";
            this.BtnRemove.Size = new System.Drawing.Size(90, 38);
            this.BtnRemove.TabIndex = 2;
            this.BtnRemove.Tag = "BTN_REMOVE2";
            this.BtnRemove.Text = "Remove";
            this.BtnRemove.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnRemove.Visible = false;
            this.BtnRemove.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnRemove_ButtonClick);
            // 
            // ActivationAddDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.Controls.Add(this.BtnRemove);
            this.Controls.Add(this.BtnOnline);
            this.Controls.Add(this.BtnByPhone);
            this.Controls.Add(this.BtnActivate);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.panelByPhone);
            this.Controls.Add(this.panelOnline);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Name = "ActivationAddDlg";
            this.Size = new System.Drawing.Size(1417, 448);
            this.Load += new System.EventHandler(this.ActivationAddDlg_Load);
            this.panelOnline.ResumeLayout(false);
            this.groupOnlineRemoval.ResumeLayout(false);
            this.groupOnlineRemoval.PerformLayout();
            this.groupRegistration.ResumeLayout(false);
            this.groupRegistration.PerformLayout();
            this.panelByPhone.ResumeLayout(false);
            this.groupActivationData.ResumeLayout(false);
            this.groupActivationData.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
