/*
 * A licensing user control that collects a certificate code for activation or removal. It works in
 * two modes: online, which offers optional registration details, and by phone, which shows
 * machine, site and state codes beside the activation codes. Two flags, online mode and removal
 * mode, decide which panel, group and button show, and EnableControls reapplies them after each
 * change. The certificate code lives in two text boxes, one per panel, and these are kept in step.
 * Button clicks raise one of five public events, and the host then reads the entered values back
 * through the properties.
 */
namespace CommonInterface
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    ///////////////////////////////////////////////////////////////////////////////
    // Class ActivationAddDlg
    // To allow activating the software on the internet
    ///////////////////////////////////////////////////////////////////////////////
    public partial class ActivationAddDlg : System.Windows.Forms.UserControl
    {
        private GalraRo.VstTextBoxV01 tbCertificateOnline;
        private GalraRo.VstLabelV02 lbCertificate;
        private GalraRo.VstGroupBoxV01 groupRegistration;
        private GalraRo.VstLabelV02 lbPhoneNumber;
        private GalraRo.VstLabelV02 lbLastName;
        private GalraRo.VstTextBoxV01 tbFirstName;
        private GalraRo.VstTextBoxV01 tbEmail;
        private GalraRo.VstLabelV02 lbEmail;
        private GalraRo.VstLabelV02 lbFirstName;
        private GalraRo.VstTextBoxV01 tbPurchasedFrom;
        private GalraRo.VstLabelV02 lbPurchasedFrom;
        private GalraRo.VstTextBoxV01 tbCompany;
        private GalraRo.VstLabelV02 lbCompany;
        private GalraRo.VstTextBoxV01 tbPhoneNumber;
        private GalraRo.VstTextBoxV01 tbLastName;
        private GalraRo.VstTextBoxV01 tbZipCode;
        private GalraRo.VstLabelV02 lbZipCode;
        private GalraRo.VstTextBoxV01 tbCountry;
        private GalraRo.VstTextBoxV01 tbCity;
        private GalraRo.VstLabelV02 lbCountry;
        private GalraRo.VstLabelV02 lbCity;
        private GalraRo.VstTextBoxV01 tbAddress;
        private GalraRo.VstTextBoxV01 tbState;
        private GalraRo.VstLabelV02 lbState;
        private GalraRo.VstLabelV02 lbAddress;
        private Panel panelOnline;
        private Panel panelByPhone;
        private GalraRo.VstLabelV02 lbActivateDescOnline;
        private GalraRo.VstLabelV02 lbActivateDescByPhone;
        private GalraRo.VstButtonV04 BtnActivate;
        private GalraRo.VstButtonV04 BtnCancel;
        private GalraRo.VstButtonV04 BtnOnline;
        private GalraRo.VstButtonV04 BtnByPhone;
        private GalraRo.VstGroupBoxV01 groupActivationData;
        private GalraRo.VstTextBoxV01 tbCheckCode;
        private GalraRo.VstLabelV02 lbCheckCode;
        private GalraRo.VstTextBoxV01 tbActivationCode2;
        private GalraRo.VstLabelV02 lbActivationCode2;
        private GalraRo.VstTextBoxV01 tbActivationNumber;
        private GalraRo.VstTextBoxV01 tbActivationCode1;
        private GalraRo.VstLabelV02 lbActivationCode1;
        private GalraRo.VstTextBoxV01 tbCertificateByPhone;
        private GalraRo.VstLabelV02 lbCertificateCode;
        private GalraRo.VstTextBoxV01 tbStateCode;
        private GalraRo.VstTextBoxV01 tbSiteCode;
        private GalraRo.VstLabelV02 lbStateCode;
        private GalraRo.VstLabelV02 lbSiteCode;
        private GalraRo.VstTextBoxV01 tbMachineId;
        private GalraRo.VstLabelV02 lbMachineId;
        private GalraRo.VstLabelV02 lbActivationNumber;
        private GalraRo.VstButtonV04 BtnRemove;
        private GalraRo.VstGroupBoxV01 groupOnlineRemoval;
        private Label lbWarningRemove;
        /// <summary>
        /// True shows panelOnline and sends Activate and Remove clicks to the online events; false
        /// shows panelByPhone and sends them to the by-phone events.
        /// </summary>
        private bool m_bOnlineMode = true;
        /// <summary>
        /// True swaps the Activate button and registration group for the Remove button and the
        /// removal warning group, and switches both certificate boxes to LabelMode.
        /// </summary>
        private bool m_bRemovalMode = false;
        /// <summary>
        /// Holds the caption file path set by LoadOemSkin; all localized strings are read through
        /// it.
        /// </summary>
        private VstTools.CIniFileTools m_oIniFile = new VstTools.CIniFileTools();
        /// <summary>
        /// Set by Load. The RemovalMode and RegisterCheck setters call EnableControls only once
        /// this is true; before that they just store the value and Load applies it.
        /// </summary>
        private bool m_bLoaded = false;
        /// <summary>
        /// Text shown in tbActivationNumber for any activation number of zero or below; LoadOemSkin
        /// may replace it from the caption file.
        /// </summary>
        private string m_sOemUnknown = "Unknown";
        // 2014-09-25: New parameter to differentiate between dialog window & embedded usage
        private bool m_bEmbeddedMode = true;

        /// <summary>
        /// Clears the sample text the designer puts in every field, so the host starts from empty
        /// values.
        /// </summary>
        public ActivationAddDlg()
        {
            InitializeComponent();

            // Set default for licensing
            tbCertificateOnline.Text = "";
            tbCertificateByPhone.Text = "";
            tbFirstName.Text = "";
            tbLastName.Text = "";
            tbEmail.Text = "";
            tbPhoneNumber.Text = "";
            tbCompany.Text = "";
            tbPurchasedFrom.Text = "";
            tbAddress.Text = "";
            tbCity.Text = "";
            tbState.Text = "";
            tbCountry.Text = "";
            tbZipCode.Text = "";

            // "0" rather than the unknown text, so the box starts blank of captions; the unknown
            // text appears only once the ActivationNumber setter runs.
            tbActivationNumber.Text = "0";
            tbSiteCode.Text = "";
            tbMachineId.Text = "";
            tbStateCode.Text = "";
            tbActivationCode1.Text = "";
            tbActivationCode2.Text = "";
            tbCheckCode.Text = "";
        }

        /// <summary>
        /// Marks the control as loaded and places each pair of alternatives on the same spot. The
        /// Remove button takes the Activate button's place, the removal group takes the
        /// registration group's bounds, and the by-phone panel moves from beside the online panel
        /// onto it. This works because EnableControls shows only one of each pair.
        /// </summary>
        private void ActivationAddDlg_Load(object sender, EventArgs e)
        {
            m_bLoaded = true;

            BtnRemove.Location = BtnActivate.Location;
            groupOnlineRemoval.Location = groupRegistration.Location;
            groupOnlineRemoval.Size = groupRegistration.Size;
            panelByPhone.Location = panelOnline.Location;

            EnableControls();
        }

        // 2014-10-07: Property EmbeddedMode
        public bool EmbeddedMode
        {
            get { return m_bEmbeddedMode; }
            set { m_bEmbeddedMode = value; }
        }

        /// <summary>
        /// Rebuilds all visibility and enabled states from m_bRemovalMode, m_bOnlineMode and the
        /// registration check box, so it can be called again after any change without side effects
        /// beyond the UI.
        /// </summary>
        private void EnableControls()
        {
            groupRegistration.Visible = !m_bRemovalMode;
            BtnActivate.Visible = !m_bRemovalMode;
            BtnRemove.Visible = m_bRemovalMode;
            lbActivateDescOnline.Visible = !m_bRemovalMode;
            groupOnlineRemoval.Visible = m_bRemovalMode;
            tbCertificateOnline.LabelMode = m_bRemovalMode;
            tbCertificateByPhone.LabelMode = m_bRemovalMode;

            BtnOnline.Pushed = m_bOnlineMode;
            BtnByPhone.Pushed = !m_bOnlineMode;
            panelOnline.Visible = m_bOnlineMode;
            panelByPhone.Visible = !m_bOnlineMode;

            // The eleven registration text boxes and their labels follow the group's check box;
            // unchecking disables them but leaves their text in place.
            bool bL = groupRegistration.Checked;
            tbFirstName.Enabled = bL;
            lbFirstName.Enabled = bL;
            tbLastName.Enabled = bL;
            lbLastName.Enabled = bL;
            tbEmail.Enabled = bL;
            lbEmail.Enabled = bL;
            tbPhoneNumber.Enabled = bL;
            lbPhoneNumber.Enabled = bL;
            tbCompany.Enabled = bL;
            lbCompany.Enabled = bL;
            tbPurchasedFrom.Enabled = bL;
            lbPurchasedFrom.Enabled = bL;
            tbAddress.Enabled = bL;
            lbAddress.Enabled = bL;
            tbCity.Enabled = bL;
            lbCity.Enabled = bL;
            tbState.Enabled = bL;
            lbState.Enabled = bL;
            tbCountry.Enabled = bL;
            lbCountry.Enabled = bL;
            tbZipCode.Enabled = bL;
            lbZipCode.Enabled = bL;
        }

        public event System.EventHandler ButtonActivateOnline;
        /// <summary>
        /// Each On… method raises its event only when a handler is attached, so a click with no
        /// subscriber does nothing.
        /// </summary>
        protected virtual void OnButtonActivateOnline(EventArgs e)
        {
            if (ButtonActivateOnline != null)
            {
                ButtonActivateOnline(this, e);
            }
        }

        public event System.EventHandler ButtonActivateByPhone;
        protected virtual void OnButtonActivateByPhone(EventArgs e)
        {
            if (ButtonActivateByPhone != null)
            {
                ButtonActivateByPhone(this, e);
            }
        }

        public event System.EventHandler ButtonRemoveOnline;
        protected virtual void OnButtonRemoveOnline(EventArgs e)
        {
            if (ButtonRemoveOnline != null)
            {
                ButtonRemoveOnline(this, e);
            }
        }

        public event System.EventHandler ButtonRemoveByPhone;
        protected virtual void OnButtonRemoveByPhone(EventArgs e)
        {
            if (ButtonRemoveByPhone != null)
            {
                ButtonRemoveByPhone(this, e);
            }
        }

        public event System.EventHandler ButtonCancel;
        protected virtual void OnButtonCancel(EventArgs e)
        {
            if (ButtonCancel != null)
            {
                ButtonCancel(this, e);
            }
        }

        /// <summary>
        /// Normalizes the certificate code before raising the event, so handlers that read
        /// CertificateCode get the dashed form; the current mode picks which event is raised.
        /// </summary>
        private void BtnActivate_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
        {
            ValidateCertificateCode();
            if (m_bOnlineMode)
                OnButtonActivateOnline(e);
            else
                OnButtonActivateByPhone(e);
        }

        /// <summary>
        /// Unlike Activate, no normalization happens here; the code is passed on as typed.
        /// </summary>
        private void BtnRemove_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
        {
            if (m_bOnlineMode)
                OnButtonRemoveOnline(e);
            else
                OnButtonRemoveByPhone(e);
        }

        private void BtnCancel_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
        {
            OnButtonCancel(e);
        }

        // 2014-09-25: Show own message box for embedded mode
        public bool ShowMessageBox(string Title, string Description, long Icon)
        {
            // Passes this control as the owner and the embedded flag along with the caller's
            // values; Icon is narrowed from long to int.
            return GalraRo.MsgBox.ShowModal(Title, Description, (int)Icon, this, m_bEmbeddedMode);
        }


        /// <summary>
        /// Builds the caption path from oPath plus the Captions folder and Activation.ini, and does
        /// nothing when that call returns false. Otherwise it replaces the captions of the child
        /// controls from their Tag keys and reloads the unknown text.
        /// </summary>
        public void LoadOemSkin(string oPath)
        {
            if (m_oIniFile.SetNewPathAndFileName(oPath, @"\Captions\", "Activation.ini"))
            {
                m_oIniFile.LoadOemStringsFromTag(Controls);

                m_sOemUnknown = m_oIniFile.Read("LABELS", "LB_UNKNOWN", "Unknown");
                // Reading and writing the number back re-renders it with the new unknown text. For
                // example, 0 or unparsable text gives 0, which the setter shows as the new
                // LB_UNKNOWN string, while 42 stays "42".
                int iValue = ActivationNumber;
                ActivationNumber = iValue;
            }
        }

        /// <summary>
        /// Copies the code from the by-phone box before showing the online panel, so text typed in
        /// one mode carries over to the other.
        /// </summary>
        private void BtnOnline_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
        {
            m_bOnlineMode = true;
            tbCertificateOnline.Text = tbCertificateByPhone.Text;
            EnableControls();
        }

        /// <summary>
        /// Same hand-over in the other direction; the CertificateCode getter reads whichever box
        /// matches the new mode.
        /// </summary>
        private void BtnByPhone_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
        {
            m_bOnlineMode = false;
            tbCertificateByPhone.Text = tbCertificateOnline.Text;
            EnableControls();
        }

        /// <summary>
        /// The setter refreshes the layout at once only after Load; earlier values wait for Load to
        /// apply them.
        /// </summary>
        public bool RemovalMode
        {
            get { return m_bRemovalMode; }
            set { m_bRemovalMode = value; if (m_bLoaded) { EnableControls(); } }
        }

        /// <summary>
        /// Adds the middle dash only when the code is exactly 16 characters and contains no dash.
        /// For example, "ABCDEFGH12345678" becomes "ABCDEFGH-12345678", which is 17 characters and
        /// fits the boxes' MaxLength of 17. Any other length, or any dash present, leaves the code
        /// unchanged and unwritten.
        /// </summary>
        private void ValidateCertificateCode()
        {
            string sText = CertificateCode;
            bool bValid = false;
            if (sText.Length == 16)
            {
                bValid = true;
                for (int i = 0; i < 16; i++)
                {
                    if (sText[i] == '-')
                    {
                        bValid = false;
                    }
                }

                if (bValid)
                {
                    // Add the dash in the middle if not already
                    sText = sText.Insert(8, "-");
                }
            }
            if (bValid)
            {
                // Written through the property, so both certificate boxes receive the dashed form.
                CertificateCode = sText;
            }
        }

        /// <summary>
        /// The getter reads only the active panel's box; the setter writes both boxes so that
        /// switching mode afterwards shows the same code.
        /// </summary>
        public string CertificateCode
        {
            get
            {
                if (m_bOnlineMode)
                    return tbCertificateOnline.Text;
                else
                    return tbCertificateByPhone.Text;
            }
            set
            {
                tbCertificateByPhone.Text = value;
                tbCertificateOnline.Text = value;
            }
        }

        /// <summary>
        /// The registration properties wrap their text boxes directly, and their values stay
        /// readable even while the group is unchecked and the boxes are disabled.
        /// </summary>
        public string FirstName
        {
            get { return tbFirstName.Text; }
            set { tbFirstName.Text = value; }
        }

        public string LastName
        {
            get { return tbLastName.Text; }
            set { tbLastName.Text = value; }
        }

        public string Email
        {
            get { return tbEmail.Text; }
            set { tbEmail.Text = value; }
        }

        public string PhoneNumber
        {
            get { return tbPhoneNumber.Text; }
            set { tbPhoneNumber.Text = value; }
        }

        public string Company
        {
            get { return tbCompany.Text; }
            set { tbCompany.Text = value; }
        }

        public string PurchasedFrom
        {
            get { return tbPurchasedFrom.Text; }
            set { tbPurchasedFrom.Text = value; }
        }

        public string Address
        {
            get { return tbAddress.Text; }
            set { tbAddress.Text = value; }
        }

        public string City
        {
            get { return tbCity.Text; }
            set { tbCity.Text = value; }
        }

        public string State
        {
            get { return tbState.Text; }
            set { tbState.Text = value; }
        }

        public string Country
        {
            get { return tbCountry.Text; }
            set { tbCountry.Text = value; }
        }

        public string ZipCode
        {
            get { return tbZipCode.Text; }
            set { tbZipCode.Text = value; }
        }

        /// <summary>
        /// Toggling the check box also fires groupRegistration_CheckedChanged; the setter refreshes
        /// explicitly as well, but only after Load.
        /// </summary>
        public bool RegisterCheck
        {
            get { return groupRegistration.Checked; }
            set { groupRegistration.Checked = value; if (m_bLoaded) { EnableControls(); } }
        }

        /// <summary>
        /// The setter can write non-numeric unknown text, so the getter passes the text to
        /// StringToInt with 0, 9999999 and 0 rather than parsing it directly.
        /// </summary>
        public int ActivationNumber
        {
            get
            {
                return VstTools.GlobalTools.StringToInt(tbActivationNumber.Text, 0, 9999999, 0);
            }
            set
            {
                int iValue = value;
                // Zero and negative values are shown as the unknown text, for example -5 becomes
                // "Unknown", while 1234 is shown as "1234".
                if (iValue <= 0)
                {
                    tbActivationNumber.Text = m_sOemUnknown;
                }
                else
                {
                    tbActivationNumber.Text = iValue.ToString();
                }
            }
        }

        /// <summary>
        /// Site code, machine ID and state code are set to LabelMode in the designer, so the host
        /// fills them for display. The activation codes and check code below are editable entries.
        /// </summary>
        public string SiteCode
        {
            get { return tbSiteCode.Text; }
            set { tbSiteCode.Text = value; }
        }

        public string MachineID
        {
            get { return tbMachineId.Text; }
            set { tbMachineId.Text = value; }
        }

        public string StateCode
        {
            get { return tbStateCode.Text; }
            set { tbStateCode.Text = value; }
        }

        public string ActivationCode1
        {
            get { return tbActivationCode1.Text; }
            set { tbActivationCode1.Text = value; }
        }

        public string ActivationCode2
        {
            get { return tbActivationCode2.Text; }
            set { tbActivationCode2.Text = value; }
        }

        public string CheckCode
        {
            get { return tbCheckCode.Text; }
            set { tbCheckCode.Text = value; }
        }

        /// <summary>
        /// Re-runs EnableControls so the registration fields follow the check box as soon as the
        /// user toggles it.
        /// </summary>
        private void groupRegistration_CheckedChanged(object sender, EventArgs e)
        {
            EnableControls();
        }
    }
}
