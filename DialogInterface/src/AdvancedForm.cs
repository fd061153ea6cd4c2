/*
 * Holds the advanced settings for the Hikvision capture-card flag, ONVIF options, location and
 * three bridge sections (Milestone, ExacqVision, Genetec). Each on/off setting lives in a private
 * bool field. Public setters and the control handlers write that field and then call
 * UpdateInterface, which copies every field back onto the checkboxes and enables or disables the
 * related controls. Addresses, ports, user names and passwords are never copied into fields: their
 * properties read and write the text boxes directly, and port getters parse the text with a
 * fallback. After the form closes, the caller reads m_bAccepted to learn whether Accept passed
 * coordinate validation.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalraRo;
using GarneNix;
using VstTools;

namespace DialogInterface
{
    public partial class AdvancedForm : System.Windows.Forms.Form
    {
        #region Private Member Variables

        /// <summary>
        /// The same reader is pointed at two caption files in turn; each SetNewPathAndFileName call
        /// replaces the previous target, so the reads after it use only the new file.
        /// </summary>
        private CIniFileTools m_oIniFile = new CIniFileTools();

        private bool m_bIgnoreHikvision;
        /// <summary>
        /// These three start true and the others start false; UpdateInterface at load pushes these
        /// values onto the checkboxes, which the designer leaves unchecked.
        /// </summary>
        private bool m_bOnvifSendMotionOnObjects = true;
        private bool m_bOnvifPerson = true;
        private bool m_bOnvifVehicule = true;
        private bool m_bOnvifOther;
        private bool m_bOnvifSharePtzPresets;
        private bool m_bOnvifObjStreamTopmost;
        private bool m_bMilestoneBridgeEnabled;
        private bool m_bExacqVisionBridgeEnabled;
        private bool m_bGenetecBridgeEnabled;

        #endregion

        #region Public Member Variables

        /// <summary>
        /// Set true only by Accept after validation succeeds, and false by Cancel; closing the form
        /// any other way leaves whatever value it already had (false on a new instance).
        /// </summary>
        public bool m_bAccepted;

        #endregion

        /// <summary>
        /// English fallbacks that LoadOemSkin replaces with the System.ini MESSAGES entries when
        /// that file can be opened.
        /// </summary>
        private string m_sOemMsgInvalidPort1 = "Invalid Port Number";
        private string m_sOemMsgInvalidPort2 = "The port number must be between 1-65535.";

        /// <summary>
        /// Passed to MsgBox.ShowModal so message boxes follow the same embedded setting as the
        /// form.
        /// </summary>
        private bool m_bEmbeddedMode = true;

        #region Constructor

        /// <summary>
        /// InitializeComponent must run first because it creates geolocation1; in embedded mode the
        /// title-bar control box is hidden, so only Accept or Cancel close the form from its own
        /// UI.
        /// </summary>
        public AdvancedForm(bool bEmbeddedMode)
        {
            InitializeComponent();

            m_bEmbeddedMode = bEmbeddedMode;
            this.ControlBox = !bEmbeddedMode;
            geolocation1.EmbeddedMode = bEmbeddedMode;
        }

        /// <summary>
        /// Syncing here makes the controls show the field defaults even when the caller sets no
        /// properties before the form loads.
        /// </summary>
        private void AdvancedForm_Load(object sender, EventArgs e)
        {
            // Update the interface with the initial settings
            UpdateInterface();
        }
        #endregion

        #region Load Skin

        /// <summary>
        /// Geolocation captions load first, then each control whose Tag holds a key gets its text
        /// from AdvancedSettings.ini; if a caption file cannot be set as the target, the existing
        /// texts stay as they are.
        /// </summary>
        public void LoadOemSkin(string oPath)
        {
            // Update geolocation
            geolocation1.LoadOemSkin(oPath);

            // Load the strings ini file
            if (m_oIniFile.SetNewPathAndFileName(oPath, "\\Captions\\", "AdvancedSettings.ini") == true)
            {
                m_oIniFile.LoadOemStringsFromTag(this.Controls);
            }

            if (m_oIniFile.SetNewPathAndFileName(oPath, "\\Captions\\", "System.ini") == true)
            {
                // The third argument is the value used when the key is absent, so it matches the
                // built-in default.
                m_sOemMsgInvalidPort1 = m_oIniFile.Read("MESSAGES", "MSG_INVALID_PORT_1", "Invalid Port Number");
                m_sOemMsgInvalidPort2 = m_oIniFile.Read("MESSAGES", "MSG_INVALID_PORT_2", "The port number must be between 1-65535.");
            }
        }
        #endregion

        #region Interface Events

        /// <summary>
        /// The true argument is passed through to the geolocation check; on failure the form stays
        /// open and m_bAccepted keeps its value.
        /// </summary>
        private void BtnAccept_ButtonClick(object sender, ButtonEventArgs e)
        {
            // Check that the coordinates are correct
            if (geolocation1.ValidateCoordinates(true) == false)
            {
                // Do not close the form
                return;
            }

            m_bAccepted = true;
            this.Close();
        }

        private void BtnCancel_ButtonClick(object sender, ButtonEventArgs e)
        {
            m_bAccepted = false;
            this.Close();
        }

        /// <summary>
        /// Like the other bool settings, the getter returns the field rather than the checkbox, and
        /// the setter refreshes the controls right away.
        /// </summary>
        public bool IgnoreHikvision
        {
            set
            {
                m_bIgnoreHikvision = value;
                UpdateInterface();
            }
            get
            {
                return m_bIgnoreHikvision;
            }
        }

        public bool OnvifSharePtzPresets
        {
            set
            {
                m_bOnvifSharePtzPresets = value;
                UpdateInterface();
            }
            get
            {
                return m_bOnvifSharePtzPresets;
            }
        }

        public bool OnvifObjStreamTopmost
        {
            set
            {
                m_bOnvifObjStreamTopmost = value;
                UpdateInterface();
            }
            get
            {
                return m_bOnvifObjStreamTopmost;
            }
        }

        /// <summary>
        /// Because the field is updated before UpdateInterface runs, the refresh writes the same
        /// value back to the checkbox instead of undoing the click.
        /// </summary>
        private void checkIgnoreHikvision_CheckedChanged(object sender, EventArgs e)
        {
            m_bIgnoreHikvision = checkIgnoreHikvision.Checked;

            // Update the interface
            UpdateInterface();
        }

        private void checkSharePresets_CheckedChanged(object sender, EventArgs e)
        {
            m_bOnvifSharePtzPresets = checkSharePresets.Checked;

            // Update the interface
            UpdateInterface();
        }

        /// <summary>
        /// The fields are the single source of truth; each bridge group's checkbox and all of its
        /// labels and text boxes take the same bool, so a cleared group disables every child
        /// control together.
        /// </summary>
        private void UpdateInterface()
        {
            checkIgnoreHikvision.Checked = m_bIgnoreHikvision;
            checkSharePresets.Checked = m_bOnvifSharePtzPresets;
            checkObjStreamTopmost.Checked = m_bOnvifObjStreamTopmost;

            groupMilestone.Checked = m_bMilestoneBridgeEnabled;
            lbMilestoneAddr.Enabled = m_bMilestoneBridgeEnabled;
            tbMilestoneAddr.Enabled = m_bMilestoneBridgeEnabled;
            lbMilestonePort.Enabled = m_bMilestoneBridgeEnabled;
            tbMilestonePort.Enabled = m_bMilestoneBridgeEnabled;
            lbMilestoneMipPort.Enabled = m_bMilestoneBridgeEnabled;
            tbMilestoneMipPort.Enabled = m_bMilestoneBridgeEnabled;
            lbMilestoneMipPass.Enabled = m_bMilestoneBridgeEnabled;
            tbMilestoneMipPassword.Enabled = m_bMilestoneBridgeEnabled;

            groupExacqVision.Checked = m_bExacqVisionBridgeEnabled;
            lbExacqVisionAddr.Enabled = m_bExacqVisionBridgeEnabled;
            tbExacqVisionAddr.Enabled = m_bExacqVisionBridgeEnabled;
            lbExacqVisionPort.Enabled = m_bExacqVisionBridgeEnabled;
            tbExacqVisionPort.Enabled = m_bExacqVisionBridgeEnabled;
            lbExacqVisionUsername.Enabled = m_bExacqVisionBridgeEnabled;
            tbExacqVisionUsername.Enabled = m_bExacqVisionBridgeEnabled;
            lbExacqVisionPassword.Enabled = m_bExacqVisionBridgeEnabled;
            tbExacqVisionPassword.Enabled = m_bExacqVisionBridgeEnabled;
            lbExacqVisionOneTrackId.Enabled = m_bExacqVisionBridgeEnabled;
            tbExacqVisionOneTrackId.Enabled = m_bExacqVisionBridgeEnabled;


            groupGenetec.Checked = m_bGenetecBridgeEnabled;
            lbGenetecAddr.Enabled = m_bGenetecBridgeEnabled;
            tbGenetecAddr.Enabled = m_bGenetecBridgeEnabled;
            lbGenetecPort.Enabled = m_bGenetecBridgeEnabled;
            tbGenetecPort.Enabled = m_bGenetecBridgeEnabled;
            lbGenetecUsername.Enabled = m_bGenetecBridgeEnabled;
            tbGenetecUsername.Enabled = m_bGenetecBridgeEnabled;
            lbGenetecPassword.Enabled = m_bGenetecBridgeEnabled;
            tbGenetecPassword.Enabled = m_bGenetecBridgeEnabled;


            // Turning motion events off only disables the person, vehicule and other checkboxes;
            // their checked states still come from their own fields, so turning it back on
            // restores the earlier choices.
            checkSendMotionEvents.Checked = m_bOnvifSendMotionOnObjects;
            checkPerson.Enabled = m_bOnvifSendMotionOnObjects;
            checkVehicule.Enabled = m_bOnvifSendMotionOnObjects;
            checkOther.Enabled = m_bOnvifSendMotionOnObjects;
            checkPerson.Checked = m_bOnvifPerson;
            checkVehicule.Checked = m_bOnvifVehicule;
            checkOther.Checked = m_bOnvifOther;

        }
        #endregion

        #region Geolocation Functions

        /// <summary>
        /// The geolocation methods below forward unchanged to the embedded geolocation control,
        /// which does the loading, lookup and validation.
        /// </summary>
        public void LoadGeolocationFiles(string sFileCountries, string sFileCities)
        {
            geolocation1.LoadFiles(sFileCountries, sFileCities);
        }

        public void SelectCityByCoordinates(string sLatitude, string sLongitude)
        {
            geolocation1.SelectCityByCoordinates(sLatitude, sLongitude);
        }

        /// <summary>
        /// The ref strings are filled by the geolocation control from the selected city.
        /// </summary>
        public void GetCityCoordinates(ref string sLatitude, ref string sLongitude)
        {
            geolocation1.GetCityCoordinates(ref sLatitude, ref sLongitude);
        }

        public void GetManualCoordinates(ref string sLatitude, ref string sLongitude)
        {
            geolocation1.GetManualCoordinates(ref sLatitude, ref sLongitude);
        }

        public void SetManualCoordinates(string sLatitude, string sLongitude)
        {
            geolocation1.SetManualCoordinates(sLatitude, sLongitude);
        }

        public void SetCoordinatesMode(bool bManual)
        {
            geolocation1.SetCoordinatesMode(bManual);
        }

        /// <summary>
        /// The result comes back through the ref bool, filled by the geolocation control.
        /// </summary>
        public void GetCoordinatesMode(ref bool bManual)
        {
            geolocation1.GetCoordinatesMode(ref bManual);
        }
        #endregion

        #region Message Box Functions

        /// <summary>
        /// The long icon value is cast to int before being passed to MsgBox, and the form is passed
        /// in as well.
        /// </summary>
        public bool ShowMessageBox(string Title, string Description, long Icon)
        {
            return MsgBox.ShowModal(Title, Description, (int)Icon, this, m_bEmbeddedMode);
        }
        #endregion


        #region Milestone Settings

        /// <summary>
        /// Setting this from code checks the group box and enables its fields through
        /// UpdateInterface, the same path a user click takes.
        /// </summary>
        public bool MilestoneBridgeEnabled
        {
            set
            {
                m_bMilestoneBridgeEnabled = value;

                // Update the interface
                UpdateInterface();
            }
            get
            {
                return m_bMilestoneBridgeEnabled;
            }
        }

        /// <summary>
        /// Reads and writes the text box directly, with no trimming or checking; an empty box
        /// returns an empty string.
        /// </summary>
        public string MilestoneAddr
        {
            get { return tbMilestoneAddr.Text; }
            set { tbMilestoneAddr.Text = value; }
        }

        /// <summary>
        /// No range check is done here: "8080" returns 8080, while an empty or non-numeric text
        /// such as "" returns 9090, the designer default.
        /// </summary>
        public int MilestonePort
        {
            get
            {
                int iVal = 0;
                if (int.TryParse(tbMilestonePort.Text, out iVal))
                {
                    return iVal;
                }
                else
                {
                    return 9090;
                }
            }
            set { tbMilestonePort.Text = value.ToString(); }
        }

        /// <summary>
        /// An unparsable text falls back to 52123, the designer default for this box.
        /// </summary>
        public int MilestoneMipPort
        {
            get
            {
                int iVal = 0;
                if (int.TryParse(tbMilestoneMipPort.Text, out iVal))
                {
                    return iVal;
                }
                else
                {
                    return 52123;
                }
            }
            set { tbMilestoneMipPort.Text = value.ToString(); }
        }

        public string MilestoneMipPassword
        {
            get { return tbMilestoneMipPassword.Text; }
            set { tbMilestoneMipPassword.Text = value; }
        }

        /// <summary>
        /// Fired by the group box's own checkbox; the stored flag then drives the enabled state of
        /// every Milestone field.
        /// </summary>
        private void groupMilestone_CheckedChanged(object sender, EventArgs e)
        {
            m_bMilestoneBridgeEnabled = groupMilestone.Checked;
            // Update the interface
            UpdateInterface();
        }

        private void groupMilestone_Enter(object sender, EventArgs e)
        {

        }
        #endregion

        #region Genetec Settings

        private void groupGenetec_CheckedChanged(object sender, EventArgs e)
        {
            m_bGenetecBridgeEnabled = groupGenetec.Checked;
            // Update the interface
            UpdateInterface();
        }

        public bool GenetecBridgeEnabled
        {
            set
            {
                m_bGenetecBridgeEnabled = value;

                // Update the interface
                UpdateInterface();
            }
            get
            {
                return m_bGenetecBridgeEnabled;
            }
        }

        public string GenetecAddr
        {
            get { return tbGenetecAddr.Text; }
            set { tbGenetecAddr.Text = value; }
        }

        /// <summary>
        /// Same parsing as the other ports, with 5500 as the fallback for empty or non-numeric
        /// text.
        /// </summary>
        public int GenetecPort
        {
            get
            {
                int iVal = 0;
                if (int.TryParse(tbGenetecPort.Text, out iVal))
                {
                    return iVal;
                }
                else
                {
                    return 5500;
                }
            }
            set { tbGenetecPort.Text = value.ToString(); }
        }

        public string GenetecUsername
        {
            get { return tbGenetecUsername.Text; }
            set { tbGenetecUsername.Text = value; }
        }

        public string GenetecPassword
        {
            get { return tbGenetecPassword.Text; }
            set { tbGenetecPassword.Text = value; }
        }
        #endregion

        #region Onvif Settings

        public bool OnvifSendMotionOnObjects
        {
            set
            {
                m_bOnvifSendMotionOnObjects = value;

                // Update the interface
                UpdateInterface();
            }
            get
            {
                return m_bOnvifSendMotionOnObjects;
            }
        }

        /// <summary>
        /// A click here changes which of the three object-type checkboxes are enabled, through
        /// UpdateInterface.
        /// </summary>
        private void checkSendMotionEvents_CheckedChanged(object sender, EventArgs e)
        {
            m_bOnvifSendMotionOnObjects = checkSendMotionEvents.Checked;

            // Update the interface
            UpdateInterface();
        }

        public bool OnvifSendMotionOnPerson
        {
            set
            {
                m_bOnvifPerson = value;

                // Update the interface
                UpdateInterface();
            }
            get
            {
                return m_bOnvifPerson;
            }
        }

        public bool OnvifSendMotionOnVehicule
        {
            set
            {
                m_bOnvifVehicule = value;

                // Update the interface
                UpdateInterface();
            }
            get
            {
                return m_bOnvifVehicule;
            }
        }

        public bool OnvifSendMotionOnOther
        {
            set
            {
                m_bOnvifOther = value;

                // Update the interface
                UpdateInterface();
            }
            get
            {
                return m_bOnvifOther;
            }
        }

        private void checkPerson_CheckedChanged(object sender, EventArgs e)
        {
            m_bOnvifPerson = checkPerson.Checked;

            // Update the interface
            UpdateInterface();
        }

        private void checkVehicule_CheckedChanged(object sender, EventArgs e)
        {
            m_bOnvifVehicule = checkVehicule.Checked;

            // Update the interface
            UpdateInterface();
        }

        private void checkOther_CheckedChanged(object sender, EventArgs e)
        {
            m_bOnvifOther = checkOther.Checked;

            // Update the interface
            UpdateInterface();
        }
        #endregion

        #region ExacqVision Settings

        /// <summary>
        /// Fired by the group box's own checkbox; the stored flag then drives the enabled state of
        /// every ExacqVision field, including the OneTrack ID.
        /// </summary>
        private void groupExacqVision_CheckedChanged(object sender, EventArgs e)
        {
            m_bExacqVisionBridgeEnabled = groupExacqVision.Checked;
            // Update the interface
            UpdateInterface();
        }

        public bool ExacqVisionBridgeEnabled
        {
            set
            {
                m_bExacqVisionBridgeEnabled = value;

                // Update the interface
                UpdateInterface();
            }
            get
            {
                return m_bExacqVisionBridgeEnabled;
            }
        }

        public string ExacqVisionAddr
        {
            get { return tbExacqVisionAddr.Text; }
            set { tbExacqVisionAddr.Text = value; }
        }

        /// <summary>
        /// Same parsing as the other ports, with 22609 as the fallback for empty or non-numeric
        /// text.
        /// </summary>
        public int ExacqVisionPort
        {
            get
            {
                int iVal = 0;
                if (int.TryParse(tbExacqVisionPort.Text, out iVal))
                {
                    return iVal;
                }
                else
                {
                    return 22609;
                }
            }
            set { tbExacqVisionPort.Text = value.ToString(); }
        }

        public string ExacqVisionUsername
        {
            get { return tbExacqVisionUsername.Text; }
            set { tbExacqVisionUsername.Text = value; }
        }

        public string ExacqVisionPassword
        {
            get { return tbExacqVisionPassword.Text; }
            set { tbExacqVisionPassword.Text = value; }
        }

        /// <summary>
        /// The explicit return 1 is needed because TryParse sets iVal to 0 on failure, overwriting
        /// the initial 1; for example "" yields 1 and "7" yields 7.
        /// </summary>
        public int ExacqVisionOneTrackId
        {
            get
            {
                int iVal = 1;
                if (int.TryParse(tbExacqVisionOneTrackId.Text, out iVal))
                {
                    return iVal;
                }
                else
                {
                    return 1;
                }
            }
            set { tbExacqVisionOneTrackId.Text = value.ToString(); }
        }
        #endregion

        /// <summary>
        /// Same store-then-refresh pattern as the other ONVIF checkboxes; the value is read back
        /// through OnvifObjStreamTopmost.
        /// </summary>
        private void checkObjStreamTopmost_CheckedChanged(object sender, EventArgs e)
        {
            m_bOnvifObjStreamTopmost = checkObjStreamTopmost.Checked;

            // Update the interface
            UpdateInterface();
        }
    }
}
