/*
 * Holds a system-settings panel and the values behind it. The host fills it through properties and
 * setters, and reads them back when ButtonAccept fires. Port text lives in two text boxes and is
 * checked only on Accept, which raises ButtonAccept only when both ports are 1 to 65535.
 * Transmission, advanced and alarm values are kept in fields, and each sub-form follows the same
 * cycle: build it, skin it, copy the fields in, show it modally, copy the values back only if it
 * was accepted, then dispose it. Call LoadOemSkin and SetGeolocationFiles before any sub-form
 * opens, since their paths are handed to each new sub-form. User, import/export and the other
 * buttons only forward events to the host.
 */
using System;
using System.Windows.Forms;
using GalraRo;
using GarneNix;
using VstTools;

namespace DialogInterface
{
    public partial class SystemDlg : UserControl
    {
        /// <summary>
        /// Length of every per-pin table below, so valid pin indexes run from 0 to 63; the
        /// constructor and the alarm copy loops use it as their bound.
        /// </summary>
        const int MAX_PIN = 64;

        /// <summary>
        /// Caption reader, pointed at a file by LoadOemSkin; until then nothing is read from it.
        /// </summary>
        private CIniFileTools m_oIniFile = new CIniFileTools();
        /// <summary>
        /// Passed to every sub-form constructor and to MsgBox.ShowModal.
        /// </summary>
        private bool m_bEmbeddedMode = true;
        /// <summary>
        /// Empty until LoadOemSkin runs; sub-forms opened before that receive an empty skin path.
        /// </summary>
        private string m_sOemPath = "";
        /// <summary>
        /// Only stored here; AdvancedForm loads them each time it opens.
        /// </summary>
        private string m_sFileCountries = "";
        private string m_sFileCities = "";
        /// <summary>
        /// Kept only while a sub-form is shown modally, so CloseSubForms can close it from outside.
        /// </summary>
        private Form m_oSubForm;

        /// <summary>
        /// Built-in texts for the port error, replaced from the MESSAGES section when the caption
        /// file is found.
        /// </summary>
        private string m_sOemMsgInvalidPort1 = "Invalid Port Number";
        private string m_sOemMsgInvalidPort2 = "The port number must be between 1-65535.";

        // Values owned by the sub-forms; each opening gets them and takes them back on Accept.
        private int m_nVideoCodec = 0;
        /// <summary>
        /// Used until the host sets them or the transmission form is accepted; the default
        /// bandwidth is 600.
        /// </summary>
        private bool m_bBandwidthUnlimited = false;
        private int m_nBandwidthValue = 600;

        /// <summary>
        /// The manual flag decides which AdvancedForm getter refills the latitude and longitude on
        /// Accept.
        /// </summary>
        private bool m_bGeoManual = false;
        private string m_sGeoLatitude = "";
        private string m_sGeoLongitude = "";

        /// <summary>
        /// Four device slots; slot 0 goes to SetDevice1 and slot 3 to SetDevice4.
        /// </summary>
        private BriveVan.stAlarmDevice[] m_oAlarmDevices = new BriveVan.stAlarmDevice[4];
        /// <summary>
        /// The name tables start as empty strings, set by the constructor; the type tables start at
        /// 0.
        /// </summary>
        private string[] m_sAlarmInputNames = new string[MAX_PIN];
        private string[] m_sAlarmOutputNames = new string[MAX_PIN];
        private int[] m_nAlarmInputTypes = new int[MAX_PIN];
        private int[] m_nAlarmOutputTypes = new int[MAX_PIN];
        /// <summary>
        /// One flag per COM port from 0 to 255; all start false until the host marks ports in use.
        /// </summary>
        private bool[] m_bInUseCamPorts = new bool[256];

        public SystemDlg()
        {
            InitializeComponent();
            // Names the host never sets reach the alarm form as empty strings instead of null.
            for (int i = 0; i < MAX_PIN; i++)
            {
                m_sAlarmInputNames[i] = "";
                m_sAlarmOutputNames[i] = "";
            }
        }

        //-----------------------------

        public event EventHandler ButtonAccept;
        public event EventHandler ButtonCancel;
        public event EventHandler ButtonWizard;
        public event EventHandler ButtonLicenseSettings;
        public event EventHandler ButtonEmailSettings;
        public event EventHandler ButtonFtpSettings;
        /// <summary>
        /// These pass the list's SimpleEventArgs on unchanged; the import and export events carry
        /// the chosen file path.
        /// </summary>
        public event SimpleEventHandler ButtonAddUser;
        public event SimpleEventHandler ButtonModifyUser;
        public event SimpleEventHandler ButtonDeleteUser;
        public event StringEventHandler ButtonImport;
        public event StringEventHandler ButtonExport;

        //-----------------------------

        public bool EmbeddedMode
        {
            get { return m_bEmbeddedMode; }
            set { m_bEmbeddedMode = value; }
        }

        /// <summary>
        /// Icon is narrowed from long to int; the port check passes 2.
        /// </summary>
        public bool ShowMessageBox(string Title, string Description, long Icon)
        {
            return MsgBox.ShowModal(Title, Description, (int)Icon, this, m_bEmbeddedMode);
        }

        public void LoadOemSkin(string oPath)
        {
            // Kept for the sub-forms, which load their own captions when opened.
            m_sOemPath = oPath;
            // When this returns false, nothing below runs: the designer captions and the built-in
            // port messages stay, but m_sOemPath is already stored for the sub-forms.
            if (m_oIniFile.SetNewPathAndFileName(oPath, "\\Captions\\", "System.ini"))
            {
                // The third argument of each Read is its fallback, so a missing key keeps the
                // current header or the built-in message.
                m_oIniFile.LoadOemStringsFromTag(Controls);
                listUsers.Header = m_oIniFile.Read("LABELS", "LB_USERS", listUsers.Header);
                m_sOemMsgInvalidPort1 = m_oIniFile.Read("MESSAGES", "MSG_INVALID_PORT_1", "Invalid Port Number");
                m_sOemMsgInvalidPort2 = m_oIniFile.Read("MESSAGES", "MSG_INVALID_PORT_2", "The port number must be between 1-65535.");
            }
        }

        /// <summary>
        /// Takes effect at the next opening of the advanced form; one that is already open is not
        /// updated.
        /// </summary>
        public void SetGeolocationFiles(string sFileCountries, string sFileCities)
        {
            m_sFileCountries = sFileCountries;
            m_sFileCities = sFileCities;
        }

        /// <summary>
        /// Does nothing when no sub-form is showing. Closing it ends ShowDialog, and the click
        /// handler then goes on to its m_bAccepted check and disposes the form.
        /// </summary>
        public void CloseSubForms()
        {
            if (m_oSubForm != null)
            {
                m_oSubForm.Close();
            }
        }

        /// <summary>
        /// The form is recorded only while its modal loop runs. It is cleared after ShowDialog
        /// returns, so a later CloseSubForms does not reach a disposed form.
        /// </summary>
        private void ShowSubForm(Form oForm)
        {
            m_oSubForm = oForm;
            oForm.ShowDialog(this);
            m_oSubForm = null;
        }

        //-----------------------------
        // NETWORK PORTS

        /// <summary>
        /// Text that is not a number from 0 to 65535 reads as the default port; Accept refuses it.
        /// </summary>
        public ushort ControlPort
        {
            // TryParse fails on empty text, on text that is not a number, and above 65535, for
            // example "70000", which reads as 9393. "0" parses and is returned as 0, which
            // ValidatePorts rejects.
            get { ushort n; return ushort.TryParse(tbControlPort.Text, out n) ? n : (ushort)9393; }
            set { tbControlPort.Text = value.ToString(); }
        }

        public ushort StreamPort
        {
            // Same rules as ControlPort, with 9394 as the fallback.
            get { ushort n; return ushort.TryParse(tbStreamPort.Text, out n) ? n : (ushort)9394; }
            set { tbStreamPort.Text = value.ToString(); }
        }

        private bool ValidatePorts()
        {
            ushort nControl, nStream;
            // The checks short-circuit, so the stream port is not parsed when the control port
            // fails. Example: "8080" and "0" pass the first pair, fail nStream > 0, and fall
            // through to the message.
            if (ushort.TryParse(tbControlPort.Text, out nControl) && nControl > 0
                && ushort.TryParse(tbStreamPort.Text, out nStream) && nStream > 0)
            {
                return true;
            }
            // The message box result is ignored; showing the message is the only effect.
            ShowMessageBox(m_sOemMsgInvalidPort1, m_sOemMsgInvalidPort2, 2);
            return false;
        }

        //-----------------------------
        // TRANSMISSION (TransmissionForm)

        public int VideoCodec
        {
            get { return m_nVideoCodec; }
            set { m_nVideoCodec = value; }
        }

        public bool BandwidthUnlimited
        {
            get { return m_bBandwidthUnlimited; }
            set { m_bBandwidthUnlimited = value; }
        }

        public int BandwidthValue
        {
            get { return m_nBandwidthValue; }
            set { m_nBandwidthValue = value; }
        }

        /// <summary>
        /// Cancelling leaves the three stored values as they were; Accept on the form replaces all
        /// three together.
        /// </summary>
        private void BtnTransmission_ButtonClick(object sender, ButtonEventArgs e)
        {
            TransmissionForm oForm = new TransmissionForm(m_bEmbeddedMode);
            // An empty m_sOemPath is passed through as is when the host never called LoadOemSkin.
            oForm.LoadOemSkin(m_sOemPath);
            oForm.VideoCodec = m_nVideoCodec;
            oForm.BandwidthUnlimited = m_bBandwidthUnlimited;
            oForm.BandwidthValue = m_nBandwidthValue;
            ShowSubForm(oForm);
            if (oForm.m_bAccepted)
            {
                m_nVideoCodec = oForm.VideoCodec;
                m_bBandwidthUnlimited = oForm.BandwidthUnlimited;
                m_nBandwidthValue = oForm.BandwidthValue;
            }
            // A form shown with ShowDialog is not disposed when it closes, so each handler
            // disposes its own form after reading it.
            oForm.Dispose();
        }

        //-----------------------------
        // ADVANCED OPTIONS (AdvancedForm); defaults are AdvancedForm's own.

        public bool IgnoreHikvision { get; set; }
        public bool OnvifSharePtzPresets { get; set; }
        public bool OnvifObjStreamTopmost { get; set; }
        public bool OnvifSendMotionOnObjects { get; set; } = true;
        public bool OnvifSendMotionOnPerson { get; set; } = true;
        public bool OnvifSendMotionOnVehicule { get; set; } = true;
        public bool OnvifSendMotionOnOther { get; set; }
        public bool MilestoneBridgeEnabled { get; set; }
        /// <summary>
        /// Each bridge has an enable flag and connection settings. These are stored and
        /// round-tripped whether the bridge is enabled or not; a new setting needs a line in both
        /// copy blocks of BtnAdvanced_ButtonClick.
        /// </summary>
        public string MilestoneAddr { get; set; } = "192.168.0.200";
        public int MilestonePort { get; set; } = 9090;
        public int MilestoneMipPort { get; set; } = 52123;
        public string MilestoneMipPassword { get; set; } = "1111";
        public bool GenetecBridgeEnabled { get; set; }
        public string GenetecAddr { get; set; } = "192.168.0.201";
        public int GenetecPort { get; set; } = 5500;
        public string GenetecUsername { get; set; } = "admin";
        public string GenetecPassword { get; set; } = "1111";
        public bool ExacqVisionBridgeEnabled { get; set; }
        public string ExacqVisionAddr { get; set; } = "192.168.0.202";
        public int ExacqVisionPort { get; set; } = 22609;
        public string ExacqVisionUsername { get; set; } = "admin";
        public string ExacqVisionPassword { get; set; } = "1111";
        public int ExacqVisionOneTrackId { get; set; } = 1;

        /// <summary>
        /// Site coordinates: typed by hand when bManual, else those of the city picked in the list.
        /// </summary>
        public void SetCoordinates(bool bManual, string sLatitude, string sLongitude)
        {
            // The coordinates are stored as text and not parsed or range-checked here.
            m_bGeoManual = bManual;
            m_sGeoLatitude = sLatitude;
            m_sGeoLongitude = sLongitude;
        }

        public void GetCoordinates(ref bool bManual, ref string sLatitude, ref string sLongitude)
        {
            // Returns the stored values, which an accepted advanced form may have replaced since
            // SetCoordinates.
            bManual = m_bGeoManual;
            sLatitude = m_sGeoLatitude;
            sLongitude = m_sGeoLongitude;
        }

        private void BtnAdvanced_ButtonClick(object sender, ButtonEventArgs e)
        {
            AdvancedForm oForm = new AdvancedForm(m_bEmbeddedMode);
            oForm.LoadOemSkin(m_sOemPath);
            // The city lists load first; then the mode, the typed coordinates and the city
            // selection all come from the same stored pair, so both input paths start from one
            // location.
            oForm.LoadGeolocationFiles(m_sFileCountries, m_sFileCities);
            oForm.SetCoordinatesMode(m_bGeoManual);
            oForm.SetManualCoordinates(m_sGeoLatitude, m_sGeoLongitude);
            oForm.SelectCityByCoordinates(m_sGeoLatitude, m_sGeoLongitude);
            oForm.IgnoreHikvision = IgnoreHikvision;
            oForm.OnvifSharePtzPresets = OnvifSharePtzPresets;
            oForm.OnvifObjStreamTopmost = OnvifObjStreamTopmost;
            oForm.OnvifSendMotionOnObjects = OnvifSendMotionOnObjects;
            oForm.OnvifSendMotionOnPerson = OnvifSendMotionOnPerson;
            oForm.OnvifSendMotionOnVehicule = OnvifSendMotionOnVehicule;
            oForm.OnvifSendMotionOnOther = OnvifSendMotionOnOther;
            oForm.MilestoneBridgeEnabled = MilestoneBridgeEnabled;
            oForm.MilestoneAddr = MilestoneAddr;
            oForm.MilestonePort = MilestonePort;
            oForm.MilestoneMipPort = MilestoneMipPort;
            oForm.MilestoneMipPassword = MilestoneMipPassword;
            oForm.GenetecBridgeEnabled = GenetecBridgeEnabled;
            oForm.GenetecAddr = GenetecAddr;
            oForm.GenetecPort = GenetecPort;
            oForm.GenetecUsername = GenetecUsername;
            oForm.GenetecPassword = GenetecPassword;
            oForm.ExacqVisionBridgeEnabled = ExacqVisionBridgeEnabled;
            oForm.ExacqVisionAddr = ExacqVisionAddr;
            oForm.ExacqVisionPort = ExacqVisionPort;
            oForm.ExacqVisionUsername = ExacqVisionUsername;
            oForm.ExacqVisionPassword = ExacqVisionPassword;
            oForm.ExacqVisionOneTrackId = ExacqVisionOneTrackId;
            ShowSubForm(oForm);
            if (oForm.m_bAccepted)
            {
                // The mode is read first because it decides the source. When manual, the typed
                // text is kept; otherwise the picked city's coordinates replace it, even if text
                // was typed in the manual fields.
                oForm.GetCoordinatesMode(ref m_bGeoManual);
                if (m_bGeoManual)
                {
                    oForm.GetManualCoordinates(ref m_sGeoLatitude, ref m_sGeoLongitude);
                }
                else
                {
                    oForm.GetCityCoordinates(ref m_sGeoLatitude, ref m_sGeoLongitude);
                }
                // The remaining settings are copied back one by one and only on Accept, so a
                // cancelled form changes none of them.
                IgnoreHikvision = oForm.IgnoreHikvision;
                OnvifSharePtzPresets = oForm.OnvifSharePtzPresets;
                OnvifObjStreamTopmost = oForm.OnvifObjStreamTopmost;
                OnvifSendMotionOnObjects = oForm.OnvifSendMotionOnObjects;
                OnvifSendMotionOnPerson = oForm.OnvifSendMotionOnPerson;
                OnvifSendMotionOnVehicule = oForm.OnvifSendMotionOnVehicule;
                OnvifSendMotionOnOther = oForm.OnvifSendMotionOnOther;
                MilestoneBridgeEnabled = oForm.MilestoneBridgeEnabled;
                MilestoneAddr = oForm.MilestoneAddr;
                MilestonePort = oForm.MilestonePort;
                MilestoneMipPort = oForm.MilestoneMipPort;
                MilestoneMipPassword = oForm.MilestoneMipPassword;
                GenetecBridgeEnabled = oForm.GenetecBridgeEnabled;
                GenetecAddr = oForm.GenetecAddr;
                GenetecPort = oForm.GenetecPort;
                GenetecUsername = oForm.GenetecUsername;
                GenetecPassword = oForm.GenetecPassword;
                ExacqVisionBridgeEnabled = oForm.ExacqVisionBridgeEnabled;
                ExacqVisionAddr = oForm.ExacqVisionAddr;
                ExacqVisionPort = oForm.ExacqVisionPort;
                ExacqVisionUsername = oForm.ExacqVisionUsername;
                ExacqVisionPassword = oForm.ExacqVisionPassword;
                ExacqVisionOneTrackId = oForm.ExacqVisionOneTrackId;
            }
            oForm.Dispose();
        }

        //-----------------------------
        // ALARM DEVICES (AlarmSettingsForm); nDevice 0..3 is device A..D, pins 0..63.

        public void SetAlarmDevice(int nDevice, BriveVan.stAlarmDevice oDevice)
        {
            // nDevice must be 0 to 3, since the array has four slots; any other index throws
            // IndexOutOfRangeException.
            m_oAlarmDevices[nDevice] = oDevice;
        }

        /// <summary>
        /// Overwrites the caller's variable with the stored slot.
        /// </summary>
        public void GetAlarmDevice(int nDevice, ref BriveVan.stAlarmDevice oDevice)
        {
            oDevice = m_oAlarmDevices[nDevice];
        }

        /// <summary>
        /// nIndex must be 0 to 63 (MAX_PIN) for all eight accessors; the values take effect the
        /// next time the alarm form opens.
        /// </summary>
        public void SetAlarmInputName(int nIndex, string sName) { m_sAlarmInputNames[nIndex] = sName; }
        public string GetAlarmInputName(int nIndex) { return m_sAlarmInputNames[nIndex]; }
        public void SetAlarmOutputName(int nIndex, string sName) { m_sAlarmOutputNames[nIndex] = sName; }
        public string GetAlarmOutputName(int nIndex) { return m_sAlarmOutputNames[nIndex]; }
        public void SetAlarmInputType(int nIndex, int nType) { m_nAlarmInputTypes[nIndex] = nType; }
        public int GetAlarmInputType(int nIndex) { return m_nAlarmInputTypes[nIndex]; }
        public void SetAlarmOutputType(int nIndex, int nType) { m_nAlarmOutputTypes[nIndex] = nType; }
        public int GetAlarmOutputType(int nIndex) { return m_nAlarmOutputTypes[nIndex]; }

        /// <summary>
        /// COM ports (0-based) used by cameras, which the alarm devices may not take.
        /// </summary>
        public void SetInUseCamPorts(int nPort, bool bInUse)
        {
            // nPort must be 0 to 255; every flag is copied to the alarm form each time it opens.
            m_bInUseCamPorts[nPort] = bInUse;
        }

        private void BtnAlarmDevices_ButtonClick(object sender, ButtonEventArgs e)
        {
            AlarmSettingsForm oForm = new AlarmSettingsForm(m_bEmbeddedMode);
            // The OEM path also serves as the alarm form's installed path.
            oForm.m_sInstalledPath = m_sOemPath;
            oForm.LoadOemSkin(m_sOemPath);
            // All 256 flags are sent on every opening, so a port the host has since freed also
            // reaches the form as free.
            for (int i = 0; i < 256; i++)
            {
                oForm.SetInUseCamPorts(i, m_bInUseCamPorts[i]);
            }
            oForm.SetDevice1(m_oAlarmDevices[0]);
            oForm.SetDevice2(m_oAlarmDevices[1]);
            oForm.SetDevice3(m_oAlarmDevices[2]);
            oForm.SetDevice4(m_oAlarmDevices[3]);
            for (int i = 0; i < MAX_PIN; i++)
            {
                oForm.SetAlarmInputName(i, m_sAlarmInputNames[i]);
                oForm.SetAlarmOutputName(i, m_sAlarmOutputNames[i]);
                oForm.SetAlarmInputType(i, m_nAlarmInputTypes[i]);
                oForm.SetAlarmOutputType(i, m_nAlarmOutputTypes[i]);
            }
            ShowSubForm(oForm);
            if (oForm.m_bAccepted)
            {
                // The ref arguments write straight into the array slots, replacing all four
                // devices on Accept.
                oForm.GetDevice1(ref m_oAlarmDevices[0]);
                oForm.GetDevice2(ref m_oAlarmDevices[1]);
                oForm.GetDevice3(ref m_oAlarmDevices[2]);
                oForm.GetDevice4(ref m_oAlarmDevices[3]);
                // Every pin's name and type is replaced together, including pins the user did not
                // touch.
                for (int i = 0; i < MAX_PIN; i++)
                {
                    m_sAlarmInputNames[i] = oForm.GetAlarmInputName(i);
                    m_sAlarmOutputNames[i] = oForm.GetAlarmOutputName(i);
                    m_nAlarmInputTypes[i] = oForm.GetAlarmInputType(i);
                    m_nAlarmOutputTypes[i] = oForm.GetAlarmOutputType(i);
                }
            }
            oForm.Dispose();
        }

        //-----------------------------
        // USER ACCOUNTS

        public void ClearUsers()
        {
            // These act only on the visible list; the host keeps its own users and must call these
            // to keep the list in step with it.
            listUsers.Clear();
        }

        public void AddUser(string sName)
        {
            listUsers.AddLine(sName);
        }

        public void ModifyUser(int nIndex, string sName)
        {
            // nIndex is the row position in listUsers, the same index the list's events report.
            listUsers.ModifyLine(nIndex, sName);
        }

        public void DeleteUser(int nIndex)
        {
            listUsers.DeleteLine(nIndex);
        }

        // The list's own arguments are passed on: nParam1 is the selected user (0 for Add).
        private void listUsers_ButtonAdd(object sender, SimpleEventArgs e)
        {
            ButtonAddUser?.Invoke(this, e);
        }

        private void listUsers_ButtonModify(object sender, SimpleEventArgs e)
        {
            // Forwards the list's event to the host without changing the list; the host must call
            // ModifyUser itself.
            ButtonModifyUser?.Invoke(this, e);
        }

        private void listUsers_ButtonDelete(object sender, SimpleEventArgs e)
        {
            // The row is not removed here; the host calls DeleteUser when it applies the deletion.
            ButtonDeleteUser?.Invoke(this, e);
        }

        //-----------------------------
        // IMPORT / EXPORT: the host gets the file the user picked; nothing is raised on cancel.

        private void BtnImport_ButtonClick(object sender, ButtonEventArgs e)
        {
            // The using block disposes the dialog whether or not a file was picked; no filter or
            // start folder is set.
            using (OpenFileDialog oDlg = new OpenFileDialog())
            {
                if (oDlg.ShowDialog(this) == DialogResult.OK)
                {
                    // The file is neither opened nor checked here; the host receives only the
                    // path.
                    ButtonImport?.Invoke(this, new StringEventArgs(0, 0, oDlg.FileName));
                }
            }
        }

        private void BtnExport_ButtonClick(object sender, ButtonEventArgs e)
        {
            using (SaveFileDialog oDlg = new SaveFileDialog())
            {
                if (oDlg.ShowDialog(this) == DialogResult.OK)
                {
                    // The save dialog's choice is passed on as a path only; writing the file is
                    // left to the host.
                    ButtonExport?.Invoke(this, new StringEventArgs(0, 0, oDlg.FileName));
                }
            }
        }

        //-----------------------------

        private void BtnLicense_ButtonClick(object sender, ButtonEventArgs e)
        {
            // The button's own event arguments are forwarded unchanged, as in the three handlers
            // below.
            ButtonLicenseSettings?.Invoke(this, e);
        }

        private void BtnEmail_ButtonClick(object sender, ButtonEventArgs e)
        {
            ButtonEmailSettings?.Invoke(this, e);
        }

        private void BtnFtp_ButtonClick(object sender, ButtonEventArgs e)
        {
            ButtonFtpSettings?.Invoke(this, e);
        }

        private void BtnWizard_ButtonClick(object sender, ButtonEventArgs e)
        {
            ButtonWizard?.Invoke(this, e);
        }

        private void BtnAccept_ButtonClick(object sender, ButtonEventArgs e)
        {
            // When either port fails, only the message appears and the host is not told. Nothing
            // is committed here; the host reads the properties inside its ButtonAccept handler.
            if (ValidatePorts())
            {
                ButtonAccept?.Invoke(this, e);
            }
        }

        private void BtnCancel_ButtonClick(object sender, ButtonEventArgs e)
        {
            // Cancel skips port validation. This control restores nothing, so values already taken
            // from accepted sub-forms remain in its fields.
            ButtonCancel?.Invoke(this, e);
        }
    }
}
