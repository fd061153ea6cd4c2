/*
 * Builds and drives a settings panel for one camera at a time. GeneralDlg_Load fills every list
 * with fixed captions, brand, model and protocol rows, video sources and net servers, then picks
 * defaults, and LoadOemSkin can later rebuild the captioned lists from an ini file. EnableControls
 * runs on type, visibility and embedded-mode changes and only after Load has set m_bLoaded. It
 * folds the four camera types into none, PTZ or fixed, pushes that into the header and both
 * selectors, and ends by sending the connection type and protocol id to the communication
 * selector. EnableAutoResetFields is called separately, without the load guard, and enables the
 * reset group only for PTZ cameras whose current protocol supports reset. Events from the buttons
 * and the two selectors are re-raised to the host through the On* methods, sometimes after a
 * refresh.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DialogInterface
{
    /// <summary>
    /// Settings panel for one camera at a time. It holds the camera selector header, the camera
    /// group (type, licence, name, brand/model/protocol), the communication group and the auto
    /// reset group. Most public members forward to camSettingsSelector1 or commSettingsSelector1,
    /// and this control keeps no copy of those values.
    /// </summary>
    public class GeneralDlg : System.Windows.Forms.UserControl, ICameraSettingsDlg
    {
        #region Class Member Declarations

        // Values
        private bool m_bLoaded;

        /// <summary>
        /// Suffixes for the interval entries. LoadOemSkin replaces them, and FillComboTimeAutoReset
        /// has to run again before the new text shows.
        /// </summary>
        private string m_sLabelHours = "Hours";
        /// <summary>
        /// The first three interval entries use m_sLabelHours and the remaining seven use this
        /// label, so both must be set before FillComboTimeAutoReset builds the list.
        /// </summary>
        private string m_sLabelDays = "Days";

        // Required designer variable.
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Read from only after LoadOemSkin has found the captions file.
        /// </summary>
        VstTools.CIniFileTools m_oIniFile = new VstTools.CIniFileTools();

        /// <summary>
        /// Header strip above the groups; EnableControls stretches it to this control's width and
        /// writes the folded camera type for its selected camera.
        /// </summary>
        private ConfigCameraSelector configCameraSelector1;
        private GalraRo.VstGroupBoxV01 groupCamera;
        /// <summary>
        /// Enabled by EnableControls only when the camera type is PTZ or fixed, together with the
        /// name label and the name box.
        /// </summary>
        private GalraRo.VstLabelV02 lbLicenseType;
        /// <summary>
        /// Its SelectedIndex is the only stored camera type; GetCameraType and the enable logic
        /// read it every time instead of keeping a copy.
        /// </summary>
        private GalraRo.VstComboBoxV03 comboCameraType;
        private GalraRo.VstLabelV02 lbCameraType;
        private GalraRo.VstTextBoxV01 tbCameraName;
        private GalraRo.VstLabelV02 lbCameraName;
        /// <summary>
        /// Only the caption colour of this group is switched by EnableControls; the selector inside
        /// it is enabled and disabled on its own.
        /// </summary>
        private GalraRo.VstGroupBoxV01 groupCameraCommunication;
        /// <summary>
        /// EnableAutoResetFields colours this caption by availability, independent of the checkbox
        /// state.
        /// </summary>
        private GalraRo.VstGroupBoxV01 groupCameraReset;
        /// <summary>
        /// Its index is the reset hour used by the daily mode (radioEveryday).
        /// </summary>
        private GalraRo.VstComboBoxV03 comboDailyAutoReset;
        private GalraRo.VstRadioButtonV01 radioEveryday;
        /// <summary>
        /// Ticking or unticking it re-runs EnableAutoResetFields through
        /// CheckBoxAutoReset_CheckedChanged.
        /// </summary>
        private GalraRo.VstCheckBoxV01 CheckBoxAutoReset;
        /// <summary>
        /// Its index is a position in the ten-entry interval table shared by
        /// FillComboTimeAutoReset, SetAutoResetEveryHour and GetAutoResetEveryHour.
        /// </summary>
        private GalraRo.VstComboBoxV03 comboTimeAutoReset;
        /// <summary>
        /// Mode 1 in GetAutoResetMode; it is read only indirectly, as "radioEveryday not checked".
        /// </summary>
        private GalraRo.VstRadioButtonV01 radioAtEvery;
        /// <summary>
        /// Clicks on Accept and Cancel are re-raised as ButtonAccept and ButtonCancel with the
        /// button's own event arguments.
        /// </summary>
        private GalraRo.VstButtonV04 BtnAccept;
        private GalraRo.VstButtonV04 BtnCancel;
        /// <summary>
        /// Two lists sharing one place on the form; EnableControls chooses which one is shown, and
        /// DualComboTrackingType_SelectedIndexChanged keeps their selections in step.
        /// </summary>
        private VstDualComboBox DualComboTrackingType;

        /// <summary>
        /// Caption colour used for a group while it is usable; it matches the White ForeColor the
        /// designer gives the groups.
        /// </summary>
        private Color m_oEnabledColor = Color.White;
        /// <summary>
        /// Same colour the designer gives the labels as DisabledForeColor, so group captions and
        /// labels grey out alike.
        /// </summary>
        private Color m_oDisabledColor = Color.FromArgb(172, 168, 153);

        /// <summary>
        /// Passed to commSettingsSelector1 in EnableControls and to every message box from
        /// ShowMessageBox.
        /// </summary>
        private bool m_bEmbeddedMode = true;

        // Events
        public event System.EventHandler ButtonAccept;
        /// <summary>
        /// Each On* method raises its event only when a handler is attached; invoking a null
        /// delegate would throw NullReferenceException.
        /// </summary>
        protected virtual void OnButtonAccept(System.EventArgs e)
        {
            if (ButtonAccept != null)
            {
                ButtonAccept(this, e);
            }
        }
        /// <summary>
        /// Raised from BtnCancel_ButtonClick with the button's event arguments passed on unchanged.
        /// </summary>
        public event System.EventHandler ButtonCancel;
        protected virtual void OnButtonCancel(System.EventArgs e)
        {
            if (ButtonCancel != null)
            {
                ButtonCancel(this, e);
            }
        }
        /// <summary>
        /// Raised when the header selector raises its ButtonCamera event; the SimpleEventArgs
        /// instance is forwarded as is.
        /// </summary>
        public event GarneNix.SimpleEventHandler ButtonCamera;
        protected virtual void OnButtonCamera(GarneNix.SimpleEventArgs e)
        {
            if (ButtonCamera != null)
            {
                ButtonCamera(this, e);
            }
        }

        /// <summary>
        /// Raised when the camera type changes and when the brand/model/protocol selection changes.
        /// </summary>
        public event System.EventHandler CaptureTypeChanged;
        protected virtual void OnCaptureTypeChanged(System.EventArgs e)
        {
            if (CaptureTypeChanged != null)
            {
                CaptureTypeChanged(this, e);
            }
        }

        /// <summary>
        /// Raised when commSettingsSelector1 raises ButtonAdjust; this control adds nothing to the
        /// arguments.
        /// </summary>
        public event System.EventHandler ButtonAdjust;
        protected virtual void OnButtonAdjust(System.EventArgs e)
        {
            if (ButtonAdjust != null)
            {
                ButtonAdjust(this, e);
            }
        }
        /// <summary>
        /// Forwarded from commSettingsSelector1's ButtonConnectCamera event without any refresh of
        /// this control.
        /// </summary>
        public event System.EventHandler ButtonConnectCamera;
        protected virtual void OnButtonConnectCamera(System.EventArgs e)
        {
            if (ButtonConnectCamera != null)
            {
                ButtonConnectCamera(this, e);
            }
        }
        /// <summary>
        /// Raised from commSettingsSelector1_VideoSourceChanged only after
        /// ApplyProtocolSelectionChanged has run, so handlers see the updated connection type and
        /// protocol id.
        /// </summary>
        public event GarneNix.SimpleEventHandler VideoSourceChanged;
        protected virtual void OnVideoSourceChanged(GarneNix.SimpleEventArgs e)
        {
            if (VideoSourceChanged != null)
            {
                VideoSourceChanged(this, e);
            }
        }
        /// <summary>
        /// Raised when the header's Advanced button is clicked, with the header's ButtonEventArgs
        /// passed through.
        /// </summary>
        public event System.EventHandler ButtonCameraAdvanced;
        protected virtual void OnButtonCameraAdvanced(System.EventArgs e)
        {
            if (ButtonCameraAdvanced != null)
            {
                ButtonCameraAdvanced(this, e);
            }
        }


        /// <summary>
        /// Brand, model, protocol and connection-type selector inside the camera group; the
        /// selection getters and SetCamera all go through it.
        /// </summary>
        CamSettingsSelector camSettingsSelector1;
        /// <summary>
        /// Serial, network, RTSP, video source and stream profile selector inside the communication
        /// group; it also receives the connection type and protocol id from
        /// ApplyProtocolSelectionChanged.
        /// </summary>
        CommSettingsSelector commSettingsSelector1;

        #endregion


        #region Class Constructors/Exit

        /// <summary>
        /// Only builds and wires the child controls; every list is still empty and m_bLoaded is
        /// false until the Load event runs.
        /// </summary>
        public GeneralDlg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// m_bLoaded is set first so that the EnableControls calls made through SetCameraType and
        /// the other setters below actually run. Lists are filled before anything is selected in
        /// them, because every selection here is an index into those lists.
        /// </summary>
        private void GeneralDlg_Load(object sender, System.EventArgs e)
        {
            m_bLoaded = true;

            // Index order is relied on elsewhere: 0 none, 1 PTZ, 2 fixed, 3 thermal. GetCameraType
            // folds 3 into 2, and LoadOemSkin must add the entries in the same order.
            comboCameraType.Clear();
            comboCameraType.AddString("None");
            comboCameraType.AddString("PTZ");
            comboCameraType.AddString("Fixed");
            comboCameraType.AddString("Thermal");

            ClearStreamProfileList();

            // Combo 0 holds the PTZ licences (indices 0 to 2) and combo 1 the fixed licences
            // (indices 0 to 3). EnableControls shows combo 1 for fixed cameras and combo 0
            // otherwise.
            DualComboTrackingType.AddString(0, "None");
            DualComboTrackingType.AddString(0, "Recording Camera");
            DualComboTrackingType.AddString(0, "PTZ Analytics");
            DualComboTrackingType.AddString(1, "None");
            DualComboTrackingType.AddString(1, "Recording Camera");
            DualComboTrackingType.AddString(1, "Fixed Analytics");
            DualComboTrackingType.AddString(1, "Edge Analytics");

            // Selects PTZ.
            SetCameraType(1, false);

            // Two local video sources are listed, and index 1 is then selected; the int that
            // SetLocalVideoSource returns is not used here.
            ClearLocalVideoSourceList();
            AddLocalVideoSource("Provideo 1");
            AddLocalVideoSource("Provideo 2");
            SetLocalVideoSource(1);

            ClearNetServerList();
            // Each net server carries a protocol id: 5 matches the id given to "Axis proto" in
            // FillTestProtocolInfos, and 2 matches "Panaprot A".
            AddNetServer("Axis", 5);
            AddNetServer("Panasonic", 2);

            // Stream profiles are added at the end of FillTestProtocolInfos, so
            // ClearStreamProfileList has to run before it.
            FillTestProtocolInfos();

            // Twenty-four entries where the index equals the hour of day: index 0 is 12:00 AM, 12
            // is 12:00 PM, 23 is 11:00 PM. SetAutoResetDailyHour clamps to this range.
            comboDailyAutoReset.Clear();
            comboDailyAutoReset.AddString("12:00 AM");
            comboDailyAutoReset.AddString("01:00 AM");
            comboDailyAutoReset.AddString("02:00 AM");
            comboDailyAutoReset.AddString("03:00 AM");
            comboDailyAutoReset.AddString("04:00 AM");
            comboDailyAutoReset.AddString("05:00 AM");
            comboDailyAutoReset.AddString("06:00 AM");
            comboDailyAutoReset.AddString("07:00 AM");
            comboDailyAutoReset.AddString("08:00 AM");
            comboDailyAutoReset.AddString("09:00 AM");
            comboDailyAutoReset.AddString("10:00 AM");
            comboDailyAutoReset.AddString("11:00 AM");
            comboDailyAutoReset.AddString("12:00 PM");
            comboDailyAutoReset.AddString("01:00 PM");
            comboDailyAutoReset.AddString("02:00 PM");
            comboDailyAutoReset.AddString("03:00 PM");
            comboDailyAutoReset.AddString("04:00 PM");
            comboDailyAutoReset.AddString("05:00 PM");
            comboDailyAutoReset.AddString("06:00 PM");
            comboDailyAutoReset.AddString("07:00 PM");
            comboDailyAutoReset.AddString("08:00 PM");
            comboDailyAutoReset.AddString("09:00 PM");
            comboDailyAutoReset.AddString("10:00 PM");
            comboDailyAutoReset.AddString("11:00 PM");
            // Index 2 is 02:00 AM, the same hour SetAutoResetDailyHour(2) selects a few lines
            // below.
            comboDailyAutoReset.SelectedIndex = 2;

            FillComboTimeAutoReset();
            // Index 2 is "24 Hours", the same value SetAutoResetEveryHour(24) selects below.
            comboTimeAutoReset.SelectedIndex = 2;

            // Defaults: auto reset off, daily mode, 02:00 AM, every 24 hours.
            SetAutoResetCheck(false);
            SetAutoResetMode(0);
            SetAutoResetDailyHour(2);
            // 24 falls into the "<= 24" branch of SetAutoResetEveryHour and so selects index 2
            // again.
            SetAutoResetEveryHour(24);

            // Run last so the enable state matches the camera type once every list is filled.
            EnableControls();
        }
        /// <summary>
        /// Before Load the setter only stores the value, since EnableControls returns early.
        /// </summary>
        public bool EmbeddedMode
        {
            get { return m_bEmbeddedMode; }
            set { m_bEmbeddedMode = value; EnableControls(); }
        }
        /// <summary>
        /// Entry order must match the tables in SetAutoResetEveryHour and GetAutoResetEveryHour: 6,
        /// 12, 24, 48, 72, 96, 120, 144, 168 and 336 hours. Clearing drops the selection, so
        /// callers have to set it again.
        /// </summary>
        private void FillComboTimeAutoReset()
        {
            comboTimeAutoReset.Clear();
            // The number is part of the caption text, padded to two digits, and the label text
            // follows it; changing the spacing here changes what users see but not the index
            // mapping.
            comboTimeAutoReset.AddString("06 " + m_sLabelHours);
            comboTimeAutoReset.AddString("12 " + m_sLabelHours);
            comboTimeAutoReset.AddString("24 " + m_sLabelHours);
            // From this entry on the unit is days: index 3 is 2 days, which GetAutoResetEveryHour
            // turns into 48 hours.
            comboTimeAutoReset.AddString("02 " + m_sLabelDays);
            comboTimeAutoReset.AddString("03 " + m_sLabelDays);
            comboTimeAutoReset.AddString("04 " + m_sLabelDays);
            comboTimeAutoReset.AddString("05 " + m_sLabelDays);
            comboTimeAutoReset.AddString("06 " + m_sLabelDays);
            comboTimeAutoReset.AddString("07 " + m_sLabelDays);
            comboTimeAutoReset.AddString("14 " + m_sLabelDays);
        }

        #endregion


        #region General

        private void configCameraSelector1_ButtonCamera(object sender, GarneNix.SimpleEventArgs e)
        {
            // The header's SimpleEventArgs is forwarded without looking at it, so any camera index
            // it carries reaches the host unchanged.
            OnButtonCamera(e);
        }

        private void BtnAccept_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
        {
            // ButtonEventArgs is passed where an EventArgs is expected, so handlers of
            // ButtonAccept receive the click arguments of the Accept button.
            OnButtonAccept(e);
        }

        private void BtnCancel_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
        {
            OnButtonCancel(e);
        }

        public IntPtr GetHeaderVideoWnd()
        {
            // Returns whatever window handle the header selector exposes; this control does not
            // create or own that window.
            return configCameraSelector1.GetVideoWnd();
        }

        /// <summary>
        /// Icon is cast from long to int before it is passed on.
        /// </summary>
        public bool ShowMessageBox(string Title, string Description, long Icon)
        {
            return GalraRo.MsgBox.ShowModal(Title, Description, (int)Icon, this, m_bEmbeddedMode);
        }

        #endregion


        #region Skin Functions

        /// <summary>
        /// Changes nothing unless General.ini is found under \Captions\ of oPath. Otherwise the
        /// current captions stay.
        /// </summary>
        public void LoadOemSkin(string oPath)
        {
            if (m_oIniFile.SetNewPathAndFileName(oPath, "\\Captions\\", "General.ini") == true)
            {
                // Every captioned control has a Tag key set in the designer, such as
                // LB_CAMERA_TYPE, and the whole top-level Controls collection is handed to the ini
                // helper here.
                m_oIniFile.LoadOemStringsFromTag(this.Controls);

                // Both child selectors get the same base path, so they look up their own captions
                // from it.
                camSettingsSelector1.LoadOemSkin(oPath);
                commSettingsSelector1.LoadOemSkin(oPath);

                // Camera Type
                comboCameraType.Clear();
                // Each Read call supplies a fallback caption as its third argument. For the camera
                // type the fallbacks equal the texts Load adds, so the four-entry order stays 0
                // none, 1 PTZ, 2 fixed, 3 thermal.
                comboCameraType.AddString(m_oIniFile.Read("LABELS", "LB_CAMERA_TYPE_NONE", "None"));
                comboCameraType.AddString(m_oIniFile.Read("LABELS", "LB_CAMERA_TYPE_PTZ", "PTZ"));
                comboCameraType.AddString(m_oIniFile.Read("LABELS", "LB_CAMERA_TYPE_FIXED", "Fixed"));
                comboCameraType.AddString(m_oIniFile.Read("LABELS", "LB_CAMERA_TYPE_THERMAL", "Thermal"));
                // Rebuilding the list resets the camera type to PTZ (index 1), whatever was
                // selected before.
                comboCameraType.SelectedIndex = 1;


                // License Type
                DualComboTrackingType.Clear(0);
                DualComboTrackingType.AddString(0, m_oIniFile.Read("LABELS", "LB_LICENSE_NONE", "None"));
                DualComboTrackingType.AddString(0, m_oIniFile.Read("LABELS", "LB_LICENSE_RECORD", "Recording License"));
                DualComboTrackingType.AddString(0, m_oIniFile.Read("LABELS", "LB_LICENSE_PTZ", "PTZ Analytics"));

                DualComboTrackingType.Clear(1);
                DualComboTrackingType.AddString(1, m_oIniFile.Read("LABELS", "LB_LICENSE_NONE", "None"));
                DualComboTrackingType.AddString(1, m_oIniFile.Read("LABELS", "LB_LICENSE_RECORD", "Recording License"));
                // Item 2 of the fixed list, which GetTrackingType returns as code 2 for a fixed
                // camera.
                DualComboTrackingType.AddString(1, m_oIniFile.Read("LABELS", "LB_LICENSE_FIXED", "Fixed Analytics"));
                DualComboTrackingType.AddString(1, m_oIniFile.Read("LABELS", "LB_LICENSE_EDGE", "Edge Analytics"));

                // Must be read before FillComboTimeAutoReset, which builds its entries from these
                // labels.
                m_sLabelHours = m_oIniFile.Read("LABELS", "LB_HOURS", "Hours");
                m_sLabelDays = m_oIniFile.Read("LABELS", "LB_DAYS", "Days");

                // Saved because the refill clears the list. With nothing selected (-1) the
                // fallback is index 2, 24 hours.
                int nLastSel = comboTimeAutoReset.SelectedIndex;
                FillComboTimeAutoReset();
                if (nLastSel < 0)
                {
                    nLastSel = 2;
                }
                // A saved index is still valid after the refill, because FillComboTimeAutoReset
                // always adds the same ten entries in the same order.
                comboTimeAutoReset.SelectedIndex = nLastSel;
            }

        }

        #endregion


        #region Camera Selector

        public void SelectCamera(int nIndex)
        {
            // Changes which camera the header shows as selected; the settings fields of this
            // control are not reloaded here.
            configCameraSelector1.SelectCamera(nIndex);
        }

        /// <summary>
        /// The designer sets 16 on the header; this property only reads and writes the header's
        /// value.
        /// </summary>
        public int CameraCount
        {
            get
            {
                return configCameraSelector1.CameraCount;
            }
            set
            {
                configCameraSelector1.CameraCount = value;
            }
        }

        public void LockCamera(int nIndex, bool bLocked)
        {
            configCameraSelector1.LockCamera(nIndex, bLocked);
        }

        /// <summary>
        /// Unlike SetCameraType(int, bool), this overload only changes the type shown in the header
        /// for camera nIndex and leaves comboCameraType untouched.
        /// </summary>
        public void SetCameraType(int nIndex, int nType)
        {
            configCameraSelector1.SetCameraType(nIndex, nType);
        }

        #endregion


        #region Tracking & Capture

        /// <summary>
        /// Reset support depends on the camera type, so the reset fields are re-evaluated along
        /// with the rest before the host is told.
        /// </summary>
        private void comboCameraType_SelectedIndexChanged(object sender, GarneNix.SimpleEventArgs e)
        {
            EnableControls();
            EnableAutoResetFields();

            // The host is notified last, after both enable passes, so its handler sees the
            // controls in their new state.
            OnCaptureTypeChanged(e);
        }

        /// <summary>
        /// nParam1 tells which combo changed (0 the PTZ list, 1 the fixed list) and nParam2 gives
        /// its new index. The other combo is moved to the same item, capped at 2. Example: choosing
        /// Edge Analytics (3) in the fixed list selects item 2 in the PTZ list.
        /// </summary>
        private void DualComboTrackingType_SelectedIndexChanged(object sender, GarneNix.SimpleEventArgs e)
        {
            int nComboNo = (int)e.nParam1;
            int nIndex = (int)e.nParam2;
            if (nComboNo == 0)
            {
                // remove PTZ analytics at Fixed
                if (nIndex > 2)
                {
                    nIndex = 2;
                }
                // Keeping both lists on the same item means switching between PTZ and fixed keeps
                // the licence choice; only Edge Analytics (3) becomes item 2 when copied to the
                // PTZ list.
                DualComboTrackingType.SetSelectedItem(1, nIndex);
            }
            else
            {
                // The PTZ list has no Edge Analytics; GetTrackingType reads the fixed list itself.
                if (nIndex > 2)
                {
                    nIndex = 2;
                }
                DualComboTrackingType.SetSelectedItem(0, nIndex);
            }
        }


        /// <summary>
        /// The two radio buttons are kept exclusive by hand: whenever either one changes, the other
        /// is cleared.
        /// </summary>
        private void radioEveryday_CheckedChanged(object sender, System.EventArgs e)
        {
            radioAtEvery.Checked = false;
        }

        private void radioAtEvery_CheckedChanged(object sender, System.EventArgs e)
        {
            radioEveryday.Checked = false;
        }

        #endregion Tracking & Capture


        #region Camera Communication


        /// <summary>
        /// The communication properties below only pass through to commSettingsSelector1.
        /// </summary>
        public int CameraID
        {
            get { return commSettingsSelector1.CameraID; }
            set { commSettingsSelector1.CameraID = value; }
        }

        public int Port
        {
            get { return commSettingsSelector1.Port; }
            set { commSettingsSelector1.Port = value; }
        }

        public int BaudRate
        {
            get { return commSettingsSelector1.BaudRate; }
            set { commSettingsSelector1.BaudRate = value; }
        }

        public int DataBits
        {
            get { return commSettingsSelector1.DataBits; }
            set { commSettingsSelector1.DataBits = value; }
        }

        public int Parity
        {
            get { return commSettingsSelector1.Parity; }
            set { commSettingsSelector1.Parity = value; }
        }

        public int StopBits
        {
            get { return commSettingsSelector1.StopBits; }
            set { commSettingsSelector1.StopBits = value; }
        }

        public int FlowControl
        {
            get { return commSettingsSelector1.FlowControl; }
            set { commSettingsSelector1.FlowControl = value; }
        }





        /// <summary>
        /// Forwarded to the communication selector; GeneralDlg_Load clears the list and fills it
        /// with two entries.
        /// </summary>
        public void ClearLocalVideoSourceList()
        {
            commSettingsSelector1.ClearLocalVideoSourceList();
        }

        public void AddLocalVideoSource(string sName)
        {
            commSettingsSelector1.AddLocalVideoSource(sName);
        }

        /// <summary>
        /// Returns the communication selector's current index for the local source; this control
        /// stores no copy.
        /// </summary>
        public int GetLocalVideoSource()
        {
            return commSettingsSelector1.GetLocalVideoSource();
        }

        public int SetLocalVideoSource(int nIndex)
        {
            return commSettingsSelector1.SetLocalVideoSource(nIndex);
        }

        public int GetLocalVideoStandard()
        {
            return commSettingsSelector1.GetLocalVideoStandard();
        }
        public void SetLocalVideoStandard(int nIndex)
        {
            commSettingsSelector1.SetLocalVideoStandard(nIndex);
        }



        /// <summary>
        /// Clears the profiles of every protocol at once; it has to run before profiles are added,
        /// as Load does.
        /// </summary>
        public void ClearStreamProfileList()
        {
            commSettingsSelector1.ClearStreamProfileList();
        }

        /// <summary>
        /// Profiles are grouped by protocol id, so several calls with the same id build one list,
        /// as protocol 5 gets three entries in FillTestProtocolInfos.
        /// </summary>
        public void AddStreamProfile(int nProtocolId, string sName)
        {
            commSettingsSelector1.AddStreamProfile(nProtocolId, sName);
        }
        public void SetStreamProfileDesc(int nProtocolId, int nIndex, string sDesc)
        {
            commSettingsSelector1.SetStreamProfileDesc(nProtocolId, nIndex, sDesc);
        }
        /// <summary>
        /// ClearAllStreamProfileDesc and SetStreamProfileDesc pass through to the communication
        /// selector and change nothing in this control.
        /// </summary>
        public void ClearAllStreamProfileDesc()
        {
            commSettingsSelector1.ClearAllStreamProfileDesc();
        }

        /// <summary>
        /// The NetCam stream getters and setters are a separate set from the NetServer ones further
        /// down; both only forward to commSettingsSelector1.
        /// </summary>
        public int GetNetCamStreamProfile()
        {
            return commSettingsSelector1.GetNetCamStreamProfile();
        }
        public void SetNetCamStreamProfile(int nIndex)
        {
            commSettingsSelector1.SetNetCamStreamProfile(nIndex);
        }

        public int GetNetCamSubStreamProfile()
        {
            return commSettingsSelector1.GetNetCamSubStreamProfile();
        }
        public void SetNetCamSubStreamProfile(int nIndex)
        {
            commSettingsSelector1.SetNetCamSubStreamProfile(nIndex);
        }

        public int GetNetCamStreamID()
        {
            return commSettingsSelector1.GetNetCamStreamID();
        }
        public void SetNetCamStreamID(int nIndex)
        {
            commSettingsSelector1.SetNetCamStreamID(nIndex);
        }

        /// <summary>
        /// Forwards the PTZ mode to the camera selector; GetPtzModeEx reads it back from the same
        /// selector.
        /// </summary>
        public void SetPtzMode(int nMode)
        {
            camSettingsSelector1.SetPtzMode(nMode);
        }

        public int GetPtzModeEx()
        {
            return camSettingsSelector1.GetPtzMode();
        }

        /// <summary>
        /// Folds the four combo entries into three types plus a flag. Example: index 3 (thermal)
        /// returns 2 with bThermal true. Index 0 to 2 and -1 (nothing selected) come back unchanged
        /// with bThermal false.
        /// </summary>
        public int GetCameraType(ref bool bThermal)
        {
            int nCamType = comboCameraType.SelectedIndex;
            bThermal = false;
            if (nCamType >= 3)
            {
                bThermal = true;
                nCamType = 2;
            }
            return nCamType;
        }

        /// <summary>
        /// Inverse of GetCameraType. (2, true) selects thermal at index 3. bThermal has no effect
        /// on any other type: (1, true) stays PTZ.
        /// </summary>
        public void SetCameraType(int nIndex, bool bThermal)
        {
            int nCamType = nIndex;
            if (nCamType == 2  && bThermal)
            {
                nCamType = 3;
            }
            
            // Only index 2 is remapped, so (0, true) selects none and (3, false) selects thermal
            // directly.
            comboCameraType.SelectedIndex = nCamType;


            EnableControls(); // need to do this so the refresh happens before we change all the fields
            EnableAutoResetFields();
        }

        /// <summary>
        /// Turns the selected item into a tracking-type code that depends on the camera type. For
        /// PTZ (combo 0), item 2 gives 3 and item 3 gives 4. For fixed (combo 1), item 3 gives 4.
        /// For every other case, and for a camera type of none, combo 0's item index is returned.
        /// </summary>
        public int GetTrackingType()
        {
            int nRet = DualComboTrackingType.GetSelectedItem(0);
            bool bThermal = false;
            int nCamType = GetCameraType(ref bThermal);
            // Round trip example: a PTZ camera with PTZ Analytics (item 2) returns code 3, and
            // SetTrackingType(3) puts both lists back on item 2.
            if (nCamType == 1) // PTZ
            {
                // convert actual selection to trackingType components
                if (nRet == 3)
                {
                    nRet = 4;
                }
                else if (nRet == 2)
                {
                    nRet = 3;
                }
            }
            else if (nCamType == 2) // Fixed
            {
                // For fixed and thermal cameras the fixed list is read instead of list 0. Example:
                // Fixed Analytics (item 2) returns 2, and Edge Analytics (item 3) returns 4.
                nRet = DualComboTrackingType.GetSelectedItem(1);
                // convert actual selection to trackingType components
                if (nRet == 3)
                {
                    nRet = 4;
                }
                else if (nRet > 2)
                {
                    nRet = 2;
                }
            }
            return nRet;
        }
        /// <summary>
        /// Code to item index, applied to both combos. 0 or less gives 0, 1 gives 1, 2 and 3 both
        /// give 2, 4 gives 3, and anything above 4 gives 0.
        /// </summary>
        public void SetTrackingType(int nIndex)
        {
            if (nIndex <= 0)
            {
                DualComboTrackingType.SetSelectedItem(0, 0);
                DualComboTrackingType.SetSelectedItem(1, 0);
            }
            else if (nIndex == 1)
            {
                DualComboTrackingType.SetSelectedItem(0, 1);
                DualComboTrackingType.SetSelectedItem(1, 1);
            }
            else if (nIndex == 2)
            {
                DualComboTrackingType.SetSelectedItem(0, 2);
                DualComboTrackingType.SetSelectedItem(1, 2);
            }
            else if (nIndex == 3)
            {
                // Codes 2 and 3 share item 2, so the code read back from GetTrackingType depends
                // on the camera type: PTZ returns 3 and fixed returns 2.
                DualComboTrackingType.SetSelectedItem(0, 2);
                DualComboTrackingType.SetSelectedItem(1, 2);
            }
            else if (nIndex == 4)
            {
                DualComboTrackingType.SetSelectedItem(0, 3);
                DualComboTrackingType.SetSelectedItem(1, 3);
            }
            else
            {
                DualComboTrackingType.SetSelectedItem(0, 0);
                DualComboTrackingType.SetSelectedItem(1, 0);
            }
        }

        /// <summary>
        /// The array is passed to the header as it is; this control keeps no list of names.
        /// </summary>
        public void SetAllCameraNames(string[] arr)
        {
            this.configCameraSelector1.SetAllCameraNames(arr);
        }
        /// <summary>
        /// Reads and writes the text box directly. The designer caps it at 254 characters.
        /// </summary>
        public string CameraName
        {
            get { return tbCameraName.Text; }
            set { tbCameraName.Text = value; }
        }

        private void CheckBoxAutoReset_CheckedChanged(object sender, EventArgs e)
        {
            // Fires for user clicks and for the setters below, so the radio buttons and both
            // combos always follow the tick.
            EnableAutoResetFields();
        }

        public bool GetAutoResetCheck()
        {
            return CheckBoxAutoReset.Checked;
        }

        public void SetAutoResetCheck(bool bChecked)
        {
            // EnableAutoResetFields follows so the four fields under the checkbox match the new
            // tick at once.
            CheckBoxAutoReset.Checked = bChecked;
            EnableAutoResetFields();
        }

        public void GetAutoResetCheck(bool bEnable)
        {
            CheckBoxAutoReset.Checked = bEnable;
            EnableAutoResetFields();
        }

        /// <summary>
        /// 0 selects the daily mode. Any other value selects interval mode, and GetAutoResetMode
        /// only ever returns 0 or 1.
        /// </summary>
        public void SetAutoResetMode(int nMode)
        {
            radioEveryday.Checked = (nMode == 0);
            radioAtEvery.Checked = (nMode != 0);
        }

        public int GetAutoResetMode()
        {
            // Only radioEveryday is checked here: when neither radio button is checked the result
            // is 1, the interval mode.
            if (radioEveryday.Checked)
            {
                return 0;
            }
            return 1;
        }

        /// <summary>
        /// Clamped to 0 to 23 because the index in comboDailyAutoReset is the hour. Example: -5
        /// becomes 0 and 30 becomes 23.
        /// </summary>
        public void SetAutoResetDailyHour(int nEveryDayHour)
        {
            if (nEveryDayHour <= 0)
            {
                nEveryDayHour = 0;
            }
            else
            {
                if (nEveryDayHour >= 23)
                {
                    nEveryDayHour = 23;
                }
            }

            // The index is the hour itself, so after clamping no conversion is needed.
            comboDailyAutoReset.SelectedIndex = nEveryDayHour;
        }

        /// <summary>
        /// The index is the hour of day, or -1 when nothing is selected.
        /// </summary>
        public int GetAutoResetDailyHour()
        {
            return comboDailyAutoReset.SelectedIndex;
        }

        /// <summary>
        /// Rounds up to the next interval the combo offers. Anything above 168 hours becomes 14
        /// days. Example: 30 selects 48 hours (2 days), and 0 or a negative value selects 6 hours.
        /// </summary>
        public void SetAutoResetEveryHour(int nAtEveryHours)
        {
            if (nAtEveryHours <= 6)
            {
                comboTimeAutoReset.SelectedIndex = 0;
            }
            else if (nAtEveryHours <= 12)
            {
                comboTimeAutoReset.SelectedIndex = 1;
            }
            else if (nAtEveryHours <= 24)
            {
                comboTimeAutoReset.SelectedIndex = 2;
            }
            else if (nAtEveryHours <= 48)
            {
                // Values from 25 to 48 land here, so 30 selects "02 Days", which reads back as 48
                // hours.
                comboTimeAutoReset.SelectedIndex = 3;
            }
            else if (nAtEveryHours <= 72)
            {
                comboTimeAutoReset.SelectedIndex = 4;
            }
            else if (nAtEveryHours <= 96)
            {
                comboTimeAutoReset.SelectedIndex = 5;
            }
            else if (nAtEveryHours <= 120)
            {
                comboTimeAutoReset.SelectedIndex = 6;
            }
            else if (nAtEveryHours <= 144)
            {
                comboTimeAutoReset.SelectedIndex = 7;
            }
            else if (nAtEveryHours <= 168)
            {
                comboTimeAutoReset.SelectedIndex = 8;
            }
            else
            {
                // Everything above 168 hours, including very large values, ends on the last entry,
                // 14 days.
                comboTimeAutoReset.SelectedIndex = 9;
            }
        }

        /// <summary>
        /// With no selection (-1) the default of 24 hours is returned. Case 9 is 14 days, 336
        /// hours.
        /// </summary>
        public int GetAutoResetEveryHour()
        {
            int nSel = comboTimeAutoReset.SelectedIndex;
            // This default stays when the index is -1 or any value the switch does not list, so
            // the result is never 0 or negative.
            int nEveryHour = 24;
            switch (nSel)
            {
                case 0: nEveryHour = 6; break;
                case 1: nEveryHour = 12; break;
                case 2: nEveryHour = 24; break;
                case 3: nEveryHour = 48; break;
                case 4: nEveryHour = 72; break;
                case 5: nEveryHour = 96; break;
                case 6: nEveryHour = 120; break;
                case 7: nEveryHour = 144; break;
                case 8: nEveryHour = 168; break;
                case 9: nEveryHour = 336; break;
                default: break;
            }
            return nEveryHour;
        }

        /// <summary>
        /// Like the serial settings, the network and RTSP values live only in
        /// commSettingsSelector1; the designer seeds its initial values there.
        /// </summary>
        public string NetworkAddress
        {
            get { return commSettingsSelector1.NetworkAddress; }
            set { commSettingsSelector1.NetworkAddress = value; }
        }
        public int NetworkPort
        {
            get { return commSettingsSelector1.NetworkPort; }
            set { commSettingsSelector1.NetworkPort = value; }
        }
        public int NetworkDataPort
        {
            get { return commSettingsSelector1.NetworkDataPort; }
            set { commSettingsSelector1.NetworkDataPort = value; }
        }
        public string NetworkUsername
        {
            get { return commSettingsSelector1.NetworkUsername; }
            set { commSettingsSelector1.NetworkUsername = value; }
        }
        public string NetworkPassword
        {
            get { return commSettingsSelector1.NetworkPassword; }
            set { commSettingsSelector1.NetworkPassword = value; }
        }

        public string RtspUrl
        {
            get { return commSettingsSelector1.RtspUrl; }
            set { commSettingsSelector1.RtspUrl = value; }
        }
        public string RtspSubUrl
        {
            get { return commSettingsSelector1.RtspSubUrl; }
            set { commSettingsSelector1.RtspSubUrl = value; }
        }
        public bool RtspUseSubStream
        {
            get { return commSettingsSelector1.RtspUseSubStream; }
            set { commSettingsSelector1.RtspUseSubStream = value; }
        }

        public bool ForceRtpOverTcp
        {
            get { return commSettingsSelector1.ForceRtpOverTcp; }
            set { commSettingsSelector1.ForceRtpOverTcp = value; }
        }





        /// <summary>
        /// The brand, model and protocol lists are each built with Begin, then a run of Add calls,
        /// then Done, in the order FillTestProtocolInfos uses.
        /// </summary>
        public void BeginAddBrand()
        {
            camSettingsSelector1.BeginAddBrand();
        }

        /// <summary>
        /// Besides its id and name, each brand carries three flags: network-capable, PTZ and fixed.
        /// </summary>
        public void AddBrand(int nBrandId, string sName, bool bNetworkCam, bool bPtzCam, bool bFixedCam)
        {
            camSettingsSelector1.AddBrand(nBrandId, sName, bNetworkCam, bPtzCam, bFixedCam);
        }

        /// <summary>
        /// The sort flag is passed through; FillTestProtocolInfos passes true.
        /// </summary>
        public void DoneAddBrand(bool bSort)
        {
            camSettingsSelector1.DoneAddBrand(bSort);
        }

        public void BeginAddModel()
        {
            camSettingsSelector1.BeginAddModel();
        }

        /// <summary>
        /// The model's first id is its brand id, so AddModel(2, 3, ...) places model 3 under brand
        /// 2.
        /// </summary>
        public void AddModel(int nBrandId, int nModelId, string sName, bool bPtzCam, bool bFixedCam)
        {
            camSettingsSelector1.AddModel(nBrandId, nModelId, sName, bPtzCam, bFixedCam);
        }

        public void DoneAddModel()
        {
            camSettingsSelector1.DoneAddModel();
        }

        public void BeginAddProtocol()
        {
            camSettingsSelector1.BeginAddProtocol();
        }

        /// <summary>
        /// Besides the ids and name, each protocol carries movement flags (absolute, relative,
        /// unidirectional absolute), then reset support, asynchronous, PTZ and fixed.
        /// </summary>
        public void AddProtocol(int nModelId, int nProtocolId, string sName, bool bAllowAbsolute, bool bAllowRelative, bool bAllowUnidirAbsolute, bool bSupportCameraReset, bool bAsynchronous, bool bPtzCam, bool bFixedCam)
        {
            camSettingsSelector1.AddProtocol(nModelId, nProtocolId, sName, bAllowAbsolute, bAllowRelative, bAllowUnidirAbsolute, bSupportCameraReset, bAsynchronous, bPtzCam, bFixedCam);
        }

        public void DoneAddProtocol()
        {
            camSettingsSelector1.DoneAddProtocol();
        }

        /// <summary>
        /// Ids link the three lists. A model's first argument is its brand id, and a protocol's
        /// first argument is its model id. A brand or model that has both PTZ and fixed entries is
        /// added once per class, with the matching flag set. DoneAddBrand(true) passes the sort
        /// flag.
        /// </summary>
        private void FillTestProtocolInfos()
        {
            // brands
            BeginAddBrand();
            // Brands 0, 1 and 3 appear only as PTZ, brands 2 and 5 are network-capable PTZ brands,
            // and brands 4 and 5 get a second row with the fixed flag.
            AddBrand(0, "Generic (Analog)", false, true, false);
            AddBrand(1, "Pelco", false, true, false);
            AddBrand(2, "Panasonic", true, true, false);
            AddBrand(3, "Elmo", false, true, false);
            AddBrand(4, "Sony", false, true, false);
            AddBrand(5, "Axis", true, true, false);
            // Axis keeps its network flag in the fixed row, while Sony's fixed row on the next
            // line does not have it.
            AddBrand(5, "Axis", true, false, true );
            AddBrand(4, "Sony", false, false, true);
            DoneAddBrand(true);

            // models
            BeginAddModel();
            // Models for brand 2 are added with ids 3, 5, 4, 6; DoneAddModel takes no sort flag
            // here.
            AddModel(2, 3, "Panamodel A", true, false);
            AddModel(2, 5, "Panamodel C", true, false);
            AddModel(2, 4, "Panamodel B", true, false);
            AddModel(2, 6, "Panamodel D", true, false);
            // Brand 1 owns models 0 to 2, which the first protocol rows below refer to.
            AddModel(1, 0, "Spectra III v1.13", true, false);
            AddModel(1, 1, "Spectra III v1.1", true, false);
            AddModel(1, 2, "Spectra III v1.2", true, false);
            AddModel(4, 7, "Sony Comm Z", true, false);
            AddModel(4, 8, "Sony Comm Y", true, false);
            AddModel(4, 9, "Sony Comm X", true, false);
            // Sony models 7 and 8 get a second, fixed-only row in the same way as the brands.
            AddModel(4, 7, "Sony Comm Z", false, true);
            AddModel(4, 8, "Sony Comm Y", false, true);
            AddModel(5, 10, "AXa", true, false);
            AddModel(5, 11, "AXb", true, false);
            AddModel(5, 10, "AXa", false, true);
            AddModel(5, 11, "AXb", false, true);
            DoneAddModel();

            // protocols
            BeginAddProtocol();
            // The first argument is the model id, so "Pelco D" (protocol 0) is listed under models
            // 0, 1 and 2 with different movement flags. Only this row and the Ipela and Axis rows
            // set the reset-support argument to true.
            AddProtocol(0, 0, "Pelco D", true, true, true, true, false, true, false);
            AddProtocol(0, 1, "Pelco P", true, true, true, false, false, true, false);
            AddProtocol(1, 0, "Pelco D", true, true, false, false, false, true, false);
            AddProtocol(2, 0, "Pelco D", true, false, false, false, false, true, false);
            AddProtocol(2, 1, "Pelco P", false, true, false, false, false, true, false);
            AddProtocol(3, 2, "Panaprot A", true, true, false, false, false, true, false);
            AddProtocol(4, 3, "Panaprot B", true, true, false, false, false, true, false);
            AddProtocol(5, 2, "Panaprot A", true, true, false, false, false, true, false);
            AddProtocol(6, 3, "Panaprot B", true, true, false, false, false, true, false);
            // Protocols 4 and 5 each appear once with the PTZ flag and once with the fixed flag
            // for the same model.
            AddProtocol(9, 4, "Ipela", false, true, false, true, false, true, false);
            AddProtocol(9, 4, "Ipela", false, true, false, true, false, false, true);
            AddProtocol(10, 5, "Axis proto", false, true, false, true, false, true, false);
            AddProtocol(11, 5, "Axis proto", false, true, false, true, false, true, false);
            AddProtocol(10, 5, "Axis proto", false, true, false, true, false, false, true);
            AddProtocol(11, 5, "Axis proto", false, true, false, true, false, false, true);
            DoneAddProtocol();

            // Stream profiles are keyed by protocol id: protocol 2 gets one profile and protocol 5
            // gets three. The net server "Axis" added in Load also uses protocol 5.
            AddStreamProfile(2, "MJPEG");
            AddStreamProfile(5, "MJPEG");
            AddStreamProfile(5, "MP4 A");
            AddStreamProfile(5, "MP4 B");
        }

        /// <summary>
        /// A new brand, model or protocol can change the connection type, the protocol id and reset
        /// support, so all three follow before the host is notified.
        /// </summary>
        private void camSettingsSelector1_SelectionChanged(object sender, EventArgs e)
        {
            ApplyProtocolSelectionChanged();
            EnableAutoResetFields();
            OnCaptureTypeChanged(e);
        }

        #region yes, more Functions for camera setup

        /// <summary>
        /// Central refresh, called from Load, type changes, EmbeddedMode and VisibleChanged. It
        /// ends with ApplyProtocolSelectionChanged so the communication group matches the camera
        /// group.
        /// </summary>
        private void EnableControls()
        {
            // Calls that come before Load, such as from the EmbeddedMode setter, SetCameraType or
            // VisibleChanged, return here and change nothing.
            if (m_bLoaded == false)
            {
                return;
            }

            // Pushed again on every refresh, so a value set through EmbeddedMode before Load
            // reaches the selector once Load calls this method.
            commSettingsSelector1.EmbeddedMode = m_bEmbeddedMode;

            bool bThermal = false;
            // A type of -1 (nothing selected) is not greater than 0, so it is treated like none
            // below.
            int nCameraType = GetCameraType(ref bThermal);

            // Stretches the header to this control's width on every refresh and updates the type
            // shown for the selected camera.
            configCameraSelector1.Width = this.Width;
            configCameraSelector1.SetCameraType(configCameraSelector1.GetSelectedCamera(), nCameraType);

            // Thermal was already folded into 2 by GetCameraType, so thermal cameras count as
            // fixed here.
            bool bEnabled = (nCameraType > 0);
            bool bPtzCam = (nCameraType == 1);
            bool bFixedCam = (nCameraType == 2);

            // With type none the whole brand/model/protocol selector is hidden rather than
            // disabled.
            camSettingsSelector1.Visible = bEnabled;
            // Example: thermal comes back as 2, so PtzCamera is false and list 1 of the licence
            // combo is shown.
            camSettingsSelector1.PtzCamera = bPtzCam;

            // enable/disable tracking controls
            tbCameraName.Enabled = bEnabled;
            // Both licence lists get the same enabled state; SelectCombo below only chooses which
            // one is visible.
            DualComboTrackingType.Enable(0, bEnabled);
            DualComboTrackingType.Enable(1, bEnabled);
            if (bFixedCam == true)
            {
                DualComboTrackingType.SelectCombo(1);
            }
            else
            {
                DualComboTrackingType.SelectCombo(0);
            }

            // lbCameraType and comboCameraType are never disabled here, so the type can still be
            // changed when it is none.
            lbLicenseType.Enabled = bEnabled;
            lbCameraName.Enabled = bEnabled;

            // Only the communication caption is recoloured; the camera group caption keeps its
            // designer colour.
            if (bEnabled)
            {
                groupCameraCommunication.ForeColor = m_oEnabledColor;
            }
            else
            {
                groupCameraCommunication.ForeColor = m_oDisabledColor;
            }

            // The communication selector gets the PTZ flag and enabled state before
            // ApplyProtocolSelectionChanged sends it the connection type and protocol id.
            commSettingsSelector1.PtzCamera = bPtzCam;
            commSettingsSelector1.Enabled = bEnabled;

            // Runs on every refresh, so a type change also refreshes the communication group's
            // connection type and protocol id.
            ApplyProtocolSelectionChanged();

        }


        /// <summary>
        /// Sends the current connection type and protocol id to the communication group. The
        /// selected protocol id is used, except that connection type 2 with net server index 1
        /// selected always sends 21.
        /// </summary>
        private void ApplyProtocolSelectionChanged()
        {
            int nConnectionType = 0;
            int nBrand = 0; int nModel = 0; int nProtocol = 0;
            int nProtocolId = 1;
            bool bAllowAbsolute = false;
            bool bAllowRelative = false;
            bool bAllowUnidirAbsolute = false;
            bool bAsynchronous = false;
            bool bSupportReset = false;
            bool bPtzCam = false;
            // All ten ref arguments are filled, but only the connection type and protocol are used
            // in this method.
            camSettingsSelector1.GetSelectionCurrent(ref nConnectionType, ref nBrand, ref nModel,
                ref nProtocol, ref bAllowAbsolute, ref bAllowRelative, ref bAllowUnidirAbsolute,
                ref bAsynchronous, ref bSupportReset, ref bPtzCam);

            if (nConnectionType == 2 && commSettingsSelector1.GetNetServer() == 1)
            {
                nProtocolId = 21;
            }
            else
            {
                nProtocolId = nProtocol;
            }

            // The connection type is set before the protocol id, in the same order on every call.
            commSettingsSelector1.ConnectionType = nConnectionType;
            commSettingsSelector1.SetProtocolId(nProtocolId);
        }

        /// <summary>
        /// Only bSupportReset from the current selection is used.
        /// </summary>
        private void EnableAutoResetFields()
        {
            int nConnectionType = 0;
            int nBrand = 0; int nModel = 0; int nProtocol = 0;
            bool bAllowAbsolute = false;
            bool bAllowRelative = false;
            bool bAllowUnidirAbsolute = false;
            bool bAsynchronous = false;
            bool bSupportReset = false;
            bool bPtzCam = false;
            // This fills the same ten values as ApplyProtocolSelectionChanged, but only the
            // reset-support flag is passed on.
            camSettingsSelector1.GetSelectionCurrent(ref nConnectionType, ref nBrand, ref nModel,
                ref nProtocol, ref bAllowAbsolute, ref bAllowRelative, ref bAllowUnidirAbsolute,
                ref bAsynchronous, ref bSupportReset, ref bPtzCam);

            // The overload does the enabling; this wrapper only provides the reset flag of the
            // current selection.
            EnableAutoResetFields(bSupportReset);
        }
        /// <summary>
        /// Auto reset is available only for a PTZ camera whose protocol supports reset. The fields
        /// under the checkbox also need the checkbox ticked. The group caption colour shows
        /// availability and ignores the checkbox.
        /// </summary>
        private void EnableAutoResetFields(bool bSupportReset)
        {


            bool bEnabled = false;
            bool bThermal = false;
            // Thermal folds to 2 in GetCameraType, so thermal and fixed cameras never enable the
            // reset group.
            int nCameraType = GetCameraType(ref bThermal);
            if (nCameraType == 1)
            {
                // only support PTZ
                bEnabled = true;
            }

            // With a non-PTZ type or a protocol without reset support the checkbox is disabled but
            // not unticked, so GetAutoResetCheck can still return true.
            CheckBoxAutoReset.Enabled = (bEnabled & bSupportReset);


            // Example: PTZ, reset supported and box unticked gives false, so only the checkbox
            // itself stays usable.
            bool bFieldsEnabled = ((bEnabled & CheckBoxAutoReset.Checked)) & bSupportReset;
            radioEveryday.Enabled = bFieldsEnabled;
            radioAtEvery.Enabled = bFieldsEnabled;
            comboDailyAutoReset.Enabled = bFieldsEnabled;
            comboTimeAutoReset.Enabled = bFieldsEnabled;

            // The caption stays white when the box is unticked, because only availability is
            // checked here.
            if (bEnabled & bSupportReset)
            {
                groupCameraReset.ForeColor = m_oEnabledColor;
            }
            else
            {
                groupCameraReset.ForeColor = m_oDisabledColor;
            }

        }






        /// <summary>
        /// GetSelectionCurrent fills every field, but only the brand is returned. The model,
        /// protocol and connection getters below follow the same pattern.
        /// </summary>
        public int GetBrandCurrent()
        {
            int nConnectionType = 0;
            int nSelectedBrand = 0;
            int nSelectedModel = 0;
            int nSelectedProtocol = 0;
            bool bAllowAbsolute = false;
            bool bAllowRelative = false;
            bool bAllowUnidirAbsolute = false;
            bool bAsynchronous = false;
            bool bSupportReset = false;
            bool bPtzCam = false;
            camSettingsSelector1.GetSelectionCurrent(ref nConnectionType, ref nSelectedBrand, ref nSelectedModel,
                ref nSelectedProtocol, ref bAllowAbsolute, ref bAllowRelative, ref bAllowUnidirAbsolute,
                ref bAsynchronous, ref bSupportReset, ref bPtzCam);
            return nSelectedBrand;
        }

        /// <summary>
        /// These per-class getters read each of the four brand, model and protocol slots directly
        /// from the selector, unlike GetBrandCurrent, which goes through GetSelectionCurrent.
        /// </summary>
        public int GetBrandPtzNetwork()
        {
            return camSettingsSelector1.GetBrandPtzNetwork();
        }
        public int GetBrandPtzAnalog()
        {
            return camSettingsSelector1.GetBrandPtzAnalog();
        }
        public int GetBrandFixedNetwork()
        {
            return camSettingsSelector1.GetBrandFixedNetwork();
        }
        public int GetBrandFixedAnalog()
        {
            return camSettingsSelector1.GetBrandFixedAnalog();
        }

        /// <summary>
        /// Model getters, one per combination of PTZ/fixed and network/analog, forwarded as is.
        /// </summary>
        public int GetModelPtzNetwork()
        {
            return camSettingsSelector1.GetModelPtzNetwork();
        }
        public int GetModelPtzAnalog()
        {
            return camSettingsSelector1.GetModelPtzAnalog();
        }
        public int GetModelFixedNetwork()
        {
            return camSettingsSelector1.GetModelFixedNetwork();
        }
        public int GetModelFixedAnalog()
        {
            return camSettingsSelector1.GetModelFixedAnalog();
        }

        /// <summary>
        /// Protocol getters for the same four slots; they return the selector's values without the
        /// net-server rule of ApplyProtocolSelectionChanged.
        /// </summary>
        public int GetProtocolPtzNetwork()
        {
            return camSettingsSelector1.GetProtocolPtzNetwork();
        }
        public int GetProtocolPtzAnalog()
        {
            return camSettingsSelector1.GetProtocolPtzAnalog();
        }
        public int GetProtocolFixedNetwork()
        {
            return camSettingsSelector1.GetProtocolFixedNetwork();
        }
        public int GetProtocolFixedAnalog()
        {
            return camSettingsSelector1.GetProtocolFixedAnalog();
        }

        /// <summary>
        /// Selects by id for all four combinations of PTZ/fixed and network/analog, brand then
        /// model then protocol within each. The communication group and the reset fields are then
        /// refreshed because the current protocol may have changed.
        /// </summary>
        public void SetCamera(
            int nBrandIdPtzNetwork, int nModelIdPtzNetwork, int nProtocolIdPtzNetwork,
            int nBrandIdPtzAnalog, int nModelIdPtzAnalog, int nProtocolIdPtzAnalog,
            int nBrandIdFixedNetwork, int nModelIdFixedNetwork, int nProtocolIdFixedNetwork,
            int nBrandIdFixedAnalog, int nModelIdFixedAnalog, int nProtocolIdFixedAnalog
            )
        {
            // For each class the brand is selected before its model and the model before its
            // protocol.
            camSettingsSelector1.SelectBrandByIdPtzNetwork(nBrandIdPtzNetwork);
            camSettingsSelector1.SelectBrandByIdPtzAnalog(nBrandIdPtzAnalog);
            camSettingsSelector1.SelectModelByIdPtzNetwork(nModelIdPtzNetwork);
            camSettingsSelector1.SelectModelByIdPtzAnalog(nModelIdPtzAnalog);
            camSettingsSelector1.SelectProtocolByIdPtzNetwork(nProtocolIdPtzNetwork);
            camSettingsSelector1.SelectProtocolByIdPtzAnalog(nProtocolIdPtzAnalog);

            // The fixed slots are set after all PTZ slots and do not depend on them.
            camSettingsSelector1.SelectBrandByIdFixedNetwork(nBrandIdFixedNetwork);
            camSettingsSelector1.SelectBrandByIdFixedAnalog(nBrandIdFixedAnalog);
            camSettingsSelector1.SelectModelByIdFixedNetwork(nModelIdFixedNetwork);
            camSettingsSelector1.SelectModelByIdFixedAnalog(nModelIdFixedAnalog);
            camSettingsSelector1.SelectProtocolByIdFixedNetwork(nProtocolIdFixedNetwork);
            camSettingsSelector1.SelectProtocolByIdFixedAnalog(nProtocolIdFixedAnalog);

            ApplyProtocolSelectionChanged();
            EnableAutoResetFields();
        }

        /// <summary>
        /// The RTSP, ONVIF and stream-ID protocol settings are only forwarded to
        /// commSettingsSelector1; this control does not use them itself.
        /// </summary>
        public void SetRtspProtocolId(int nProtocolId)
        {
            commSettingsSelector1.SetRtspProtocolId(nProtocolId);
        }

        public void SetOnvifProtocolId(int nProtocolId)
        {
            commSettingsSelector1.SetOnvifProtocolId(nProtocolId);
        }
        public void SetProtocolSupportStreamID(int nProtocolId, bool bSupportStreamID)
        {
            commSettingsSelector1.SetProtocolSupportStreamID(nProtocolId, bSupportStreamID);
        }

        public int GetModelCurrent()
        {
            int nConnectionType = 0;
            int nSelectedBrand = 0;
            int nSelectedModel = 0;
            int nSelectedProtocol = 0;
            bool bAllowAbsolute = false;
            bool bAllowRelative = false;
            bool bAllowUnidirAbsolute = false;
            bool bAsynchronous = false;
            bool bSupportReset = false;
            bool bPtzCam = false;
            camSettingsSelector1.GetSelectionCurrent(ref nConnectionType, ref nSelectedBrand, ref nSelectedModel,
                ref nSelectedProtocol, ref bAllowAbsolute, ref bAllowRelative, ref bAllowUnidirAbsolute,
                ref bAsynchronous, ref bSupportReset, ref bPtzCam);
            return nSelectedModel;
        }

        public int GetProtocolCurrent()
        {
            int nConnectionType = 0;
            int nSelectedBrand = 0;
            int nSelectedModel = 0;
            int nSelectedProtocol = 0;
            bool bAllowAbsolute = false;
            bool bAllowRelative = false;
            bool bAllowUnidirAbsolute = false;
            bool bAsynchronous = false;
            bool bSupportReset = false;
            bool bPtzCam = false;
            camSettingsSelector1.GetSelectionCurrent(ref nConnectionType, ref nSelectedBrand, ref nSelectedModel,
                ref nSelectedProtocol, ref bAllowAbsolute, ref bAllowRelative, ref bAllowUnidirAbsolute,
                ref bAsynchronous, ref bSupportReset, ref bPtzCam);
            return nSelectedProtocol;
        }

        public void ClearNetServerList()
        {
            commSettingsSelector1.ClearNetServerList();
        }

        /// <summary>
        /// The protocol id is stored with the name in the communication selector's list.
        /// </summary>
        public void AddNetServer(string sName, int nProtocolId)
        {
            commSettingsSelector1.AddNetServer(sName, nProtocolId);
        }

        /// <summary>
        /// Returns the selected net server index, the same value ApplyProtocolSelectionChanged
        /// compares with 1.
        /// </summary>
        public int GetNetServer()
        {
            return commSettingsSelector1.GetNetServer();
        }

        public void SetNetServer(int nIndex)
        {
            commSettingsSelector1.SetNetServer(nIndex);
        }

        /// <summary>
        /// A new connection type changes the current selection, so the communication group is
        /// refreshed.
        /// </summary>
        public void SetCamConnectionTypePtz(int nConnectionType)
        {
            camSettingsSelector1.SetConnectionTypePtz(nConnectionType);
            ApplyProtocolSelectionChanged();
        }
        /// <summary>
        /// Same as the PTZ variant: the fixed connection type changes, then the communication group
        /// is refreshed.
        /// </summary>
        public void SetCamConnectionTypeFixed(int nConnectionType)
        {
            camSettingsSelector1.SetConnectionTypeFixed(nConnectionType);
            ApplyProtocolSelectionChanged();
        }

        /// <summary>
        /// This fills all ten values and returns only the connection type, the value
        /// ApplyProtocolSelectionChanged sends to commSettingsSelector1.
        /// </summary>
        public int GetConnectionTypeCurrent()
        {
            int nConnectionType = 0;
            int nSelectedBrand = 0;
            int nSelectedModel = 0;
            int nSelectedProtocol = 0;
            bool bAllowAbsolute = false;
            bool bAllowRelative = false;
            bool bAllowUnidirAbsolute = false;
            bool bAsynchronous = false;
            bool bSupportReset = false;
            bool bPtzCam = false;
            camSettingsSelector1.GetSelectionCurrent(ref nConnectionType, ref nSelectedBrand, ref nSelectedModel,
                ref nSelectedProtocol, ref bAllowAbsolute, ref bAllowRelative, ref bAllowUnidirAbsolute,
                ref bAsynchronous, ref bSupportReset, ref bPtzCam);
            return nConnectionType;
        }

        /// <summary>
        /// Reads the stored connection type of each class; GetConnectionTypeCurrent goes through
        /// GetSelectionCurrent instead.
        /// </summary>
        public int GetConnectionTypePtz()
        {
            return camSettingsSelector1.GetConnectionTypePtz();
        }
        public int GetConnectionTypeFixed()
        {
            return camSettingsSelector1.GetConnectionTypeFixed();
        }






        /// <summary>
        /// The net server stream profile, sub-stream profile and stream-ID accessors only forward,
        /// like their NetCam counterparts above.
        /// </summary>
        public int GetNetServerStreamProfile()
        {
            return commSettingsSelector1.GetNetServerStreamProfile();
        }
        public void SetNetServerStreamProfile(int nIndex)
        {
            commSettingsSelector1.SetNetServerStreamProfile(nIndex);
        }

        public int GetNetServerSubStreamProfile()
        {
            return commSettingsSelector1.GetNetServerSubStreamProfile();
        }
        public void SetNetServerSubStreamProfile(int nIndex)
        {
            commSettingsSelector1.SetNetServerSubStreamProfile(nIndex);
        }

        public int GetNetServerStreamID()
        {
            return commSettingsSelector1.GetNetServerStreamID();
        }
        public void SetNetServerStreamID(int nIndex)
        {
            commSettingsSelector1.SetNetServerStreamID(nIndex);
        }



        private void commSettingsSelector1_ButtonAdjust(object sender, EventArgs e)
        {
            // No refresh happens before ButtonAdjust is raised, unlike the video source handler
            // below.
            OnButtonAdjust(e);
        }

        private void commSettingsSelector1_ButtonConnectCamera(object sender, EventArgs e)
        {
            OnButtonConnectCamera(e);
        }

        /// <summary>
        /// ApplyProtocolSelectionChanged reads the selected net server, so it runs again before the
        /// host is notified.
        /// </summary>
        private void commSettingsSelector1_VideoSourceChanged(object sender, GarneNix.SimpleEventArgs e)
        {
            ApplyProtocolSelectionChanged();
            OnVideoSourceChanged(e);
        }

        #endregion


        #endregion yes, more Functions for camera setup

        private void camSettingsSelector1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs on both show and hide so the enable state reflects values set while the panel was
        /// hidden.
        /// </summary>
        private void GeneralDlg_VisibleChanged(object sender, EventArgs e)
        {
            EnableControls();
        }

        private void configCameraSelector1_ButtonAdvanced(object sender, GarneNix.ButtonEventArgs e)
        {
            // The header's ButtonEventArgs is passed as the EventArgs of ButtonCameraAdvanced.
            OnButtonCameraAdvanced(e);
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Only the designer container's components are disposed, and only when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base class is disposed whether disposing is true or false, after the designer
            // container.
            base.Dispose(disposing);
        }


        #region Component Designer generated code

        /// <summary>
        /// The -1 selections set here are replaced in GeneralDlg_Load once the lists are filled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupCamera = new GalraRo.VstGroupBoxV01();
            this.tbCameraName = new GalraRo.VstTextBoxV01();
            this.comboCameraType = new GalraRo.VstComboBoxV03();
            this.lbCameraType = new GalraRo.VstLabelV02(this.components);
            this.lbLicenseType = new GalraRo.VstLabelV02(this.components);
            this.lbCameraName = new GalraRo.VstLabelV02(this.components);
            this.groupCameraCommunication = new GalraRo.VstGroupBoxV01();
            this.groupCameraReset = new GalraRo.VstGroupBoxV01();
            this.radioAtEvery = new GalraRo.VstRadioButtonV01();
            this.comboDailyAutoReset = new GalraRo.VstComboBoxV03();
            this.radioEveryday = new GalraRo.VstRadioButtonV01();
            this.CheckBoxAutoReset = new GalraRo.VstCheckBoxV01();
            this.comboTimeAutoReset = new GalraRo.VstComboBoxV03();
            this.BtnAccept = new GalraRo.VstButtonV04();
            this.BtnCancel = new GalraRo.VstButtonV04();
            this.camSettingsSelector1 = new DialogInterface.CamSettingsSelector();
            this.DualComboTrackingType = new VstDualComboBox();
            this.configCameraSelector1 = new ConfigCameraSelector();
            this.commSettingsSelector1 = new DialogInterface.CommSettingsSelector();
            this.groupCamera.SuspendLayout();
            this.groupCameraCommunication.SuspendLayout();
            this.groupCameraReset.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupCamera
            // 
            this.groupCamera.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.groupCamera.CheckBoxMode = false;
            this.groupCamera.Checked = false;
            this.groupCamera.Controls.Add(this.camSettingsSelector1);
            this.groupCamera.Controls.Add(this.DualComboTrackingType);
            this.groupCamera.Controls.Add(this.tbCameraName);
            this.groupCamera.Controls.Add(this.comboCameraType);
            this.groupCamera.Controls.Add(this.lbCameraType);
            this.groupCamera.Controls.Add(this.lbLicenseType);
            this.groupCamera.Controls.Add(this.lbCameraName);
            this.groupCamera.ForeColor = System.Drawing.Color.White;
            this.groupCamera.Location = new System.Drawing.Point(13, 103);
            this.groupCamera.Name = "groupCamera";
            this.groupCamera.RadioButtonMode = false;
            this.groupCamera.Size = new System.Drawing.Size(387, 290);
            this.groupCamera.TabIndex = 0;
            this.groupCamera.TabStop = false;
            this.groupCamera.Tag = "LB_CAMERA";
            this.groupCamera.Text = "Camera";
            this.groupCamera.TextFont = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // tbCameraName
            // 
            this.tbCameraName.BoxBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.tbCameraName.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbCameraName.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCameraName.Hint = "Type Camera Name";
            this.tbCameraName.LabelModeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.tbCameraName.Location = new System.Drawing.Point(131, 95);
            this.tbCameraName.Margin = new System.Windows.Forms.Padding(6);
            this.tbCameraName.MaximumSize = new System.Drawing.Size(1000, 24);
            this.tbCameraName.MaxLength = 254;
            this.tbCameraName.MinimumSize = new System.Drawing.Size(10, 24);
            this.tbCameraName.Name = "tbCameraName";
            this.tbCameraName.Padding = new System.Windows.Forms.Padding(6);
            this.tbCameraName.PasswordChar = '\0';
            this.tbCameraName.ReadOnly = false;
            this.tbCameraName.Size = new System.Drawing.Size(244, 24);
            this.tbCameraName.TabIndex = 2;
            this.tbCameraName.Tag = "HINT_CAMERA_NAME";
            this.tbCameraName.Text = "Camera";
            this.tbCameraName.TextBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // comboCameraType
            // 
            this.comboCameraType.AllString = "All";
            this.comboCameraType.CheckBoxMode = false;
            this.comboCameraType.CheckBoxModeRaiseEvent = false;
            this.comboCameraType.CheckBoxShowAll = false;
            this.comboCameraType.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboCameraType.ForeColor = System.Drawing.Color.White;
            this.comboCameraType.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.comboCameraType.Highlighted = false;
            this.comboCameraType.ImageList = null;
            this.comboCameraType.Location = new System.Drawing.Point(131, 35);
            this.comboCameraType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboCameraType.MaximumSize = new System.Drawing.Size(9999, 24);
            this.comboCameraType.MinimumSize = new System.Drawing.Size(40, 24);
            this.comboCameraType.Name = "comboCameraType";
            this.comboCameraType.NoneString = "None";
            this.comboCameraType.SelectedIndex = -1;
            this.comboCameraType.Size = new System.Drawing.Size(245, 24);
            this.comboCameraType.TabIndex = 0;
            this.comboCameraType.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            this.comboCameraType.SelectedIndexChanged += new GarneNix.SimpleEventHandler(this.comboCameraType_SelectedIndexChanged);
            // 
            // lbCameraType
            // 
            this.lbCameraType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbCameraType.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbCameraType.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCameraType.ForeColor = System.Drawing.Color.White;
            this.lbCameraType.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbCameraType.Highlighted = false;
            this.lbCameraType.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbCameraType.HotTracked = false;
            this.lbCameraType.Location = new System.Drawing.Point(19, 38);
            this.lbCameraType.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lbCameraType.Name = "lbCameraType";
            this.lbCameraType.Size = new System.Drawing.Size(110, 22);
            this.lbCameraType.TabIndex = 2;
            this.lbCameraType.Tag = "LB_CAMERA_TYPE";
            this.lbCameraType.Text = "Camera Type:";
            // 
            // lbLicenseType
            // 
            this.lbLicenseType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbLicenseType.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbLicenseType.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLicenseType.ForeColor = System.Drawing.Color.White;
            this.lbLicenseType.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbLicenseType.Highlighted = false;
            this.lbLicenseType.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbLicenseType.HotTracked = false;
            this.lbLicenseType.Location = new System.Drawing.Point(19, 68);
            this.lbLicenseType.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lbLicenseType.Name = "lbLicenseType";
            this.lbLicenseType.Size = new System.Drawing.Size(110, 22);
            this.lbLicenseType.TabIndex = 4;
            this.lbLicenseType.Tag = "LB_LICENSE_TYPE";
            this.lbLicenseType.Text = "License Type:";
            // 
            // lbCameraName
            // 
            this.lbCameraName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbCameraName.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbCameraName.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCameraName.ForeColor = System.Drawing.Color.White;
            this.lbCameraName.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbCameraName.Highlighted = false;
            this.lbCameraName.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbCameraName.HotTracked = false;
            this.lbCameraName.Location = new System.Drawing.Point(19, 98);
            this.lbCameraName.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lbCameraName.Name = "lbCameraName";
            this.lbCameraName.Size = new System.Drawing.Size(110, 22);
            this.lbCameraName.TabIndex = 7;
            this.lbCameraName.Tag = "LB_CAMERA_NAME";
            this.lbCameraName.Text = "Camera Name:";
            // 
            // groupCameraCommunication
            // 
            this.groupCameraCommunication.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.groupCameraCommunication.CheckBoxMode = false;
            this.groupCameraCommunication.Checked = false;
            this.groupCameraCommunication.Controls.Add(this.commSettingsSelector1);
            this.groupCameraCommunication.ForeColor = System.Drawing.Color.White;
            this.groupCameraCommunication.Location = new System.Drawing.Point(407, 103);
            this.groupCameraCommunication.Name = "groupCameraCommunication";
            this.groupCameraCommunication.RadioButtonMode = false;
            this.groupCameraCommunication.Size = new System.Drawing.Size(390, 290);
            this.groupCameraCommunication.TabIndex = 1;
            this.groupCameraCommunication.TabStop = false;
            this.groupCameraCommunication.Tag = "LB_CAMERA_COMMUNICATION";
            this.groupCameraCommunication.Text = "Camera Communication";
            this.groupCameraCommunication.TextFont = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // groupCameraReset
            // 
            this.groupCameraReset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.groupCameraReset.CheckBoxMode = false;
            this.groupCameraReset.Checked = false;
            this.groupCameraReset.Controls.Add(this.radioAtEvery);
            this.groupCameraReset.Controls.Add(this.comboDailyAutoReset);
            this.groupCameraReset.Controls.Add(this.radioEveryday);
            this.groupCameraReset.Controls.Add(this.CheckBoxAutoReset);
            this.groupCameraReset.Controls.Add(this.comboTimeAutoReset);
            this.groupCameraReset.ForeColor = System.Drawing.Color.White;
            this.groupCameraReset.Location = new System.Drawing.Point(13, 402);
            this.groupCameraReset.Name = "groupCameraReset";
            this.groupCameraReset.RadioButtonMode = false;
            this.groupCameraReset.Size = new System.Drawing.Size(387, 134);
            this.groupCameraReset.TabIndex = 2;
            this.groupCameraReset.TabStop = false;
            this.groupCameraReset.Tag = "LB_CAMERA_RESET";
            this.groupCameraReset.Text = "Camera Reset";
            this.groupCameraReset.TextFont = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // radioAtEvery
            // 
            this.radioAtEvery.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.radioAtEvery.Checked = true;
            this.radioAtEvery.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioAtEvery.Location = new System.Drawing.Point(48, 97);
            this.radioAtEvery.MaximumSize = new System.Drawing.Size(9999, 22);
            this.radioAtEvery.MinimumSize = new System.Drawing.Size(14, 22);
            this.radioAtEvery.Name = "radioAtEvery";
            this.radioAtEvery.Size = new System.Drawing.Size(117, 22);
            this.radioAtEvery.TabIndex = 7;
            this.radioAtEvery.Tag = "BTN_RADIO_AT_EVERY";
            this.radioAtEvery.Text = "At Every";
            this.radioAtEvery.CheckedChanged += new GalraRo.VstRadioButtonV01.CheckedChangedHandler(this.radioAtEvery_CheckedChanged);
            // 
            // comboDailyAutoReset
            // 
            this.comboDailyAutoReset.AllString = "All";
            this.comboDailyAutoReset.CheckBoxMode = false;
            this.comboDailyAutoReset.CheckBoxModeRaiseEvent = false;
            this.comboDailyAutoReset.CheckBoxShowAll = false;
            this.comboDailyAutoReset.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboDailyAutoReset.ForeColor = System.Drawing.Color.White;
            this.comboDailyAutoReset.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.comboDailyAutoReset.Highlighted = false;
            this.comboDailyAutoReset.ImageList = null;
            this.comboDailyAutoReset.Location = new System.Drawing.Point(171, 66);
            this.comboDailyAutoReset.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboDailyAutoReset.MaximumSize = new System.Drawing.Size(9999, 24);
            this.comboDailyAutoReset.MinimumSize = new System.Drawing.Size(40, 24);
            this.comboDailyAutoReset.Name = "comboDailyAutoReset";
            this.comboDailyAutoReset.NoneString = "None";
            this.comboDailyAutoReset.SelectedIndex = -1;
            this.comboDailyAutoReset.Size = new System.Drawing.Size(134, 24);
            this.comboDailyAutoReset.TabIndex = 6;
            this.comboDailyAutoReset.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // radioEveryday
            // 
            this.radioEveryday.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.radioEveryday.Checked = true;
            this.radioEveryday.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioEveryday.Location = new System.Drawing.Point(48, 67);
            this.radioEveryday.MaximumSize = new System.Drawing.Size(9999, 22);
            this.radioEveryday.MinimumSize = new System.Drawing.Size(14, 22);
            this.radioEveryday.Name = "radioEveryday";
            this.radioEveryday.Size = new System.Drawing.Size(117, 22);
            this.radioEveryday.TabIndex = 1;
            this.radioEveryday.Tag = "BTN_RADIO_EVERY_DAY";
            this.radioEveryday.Text = "Every Day At";
            this.radioEveryday.CheckedChanged += new GalraRo.VstRadioButtonV01.CheckedChangedHandler(this.radioEveryday_CheckedChanged);
            // 
            // CheckBoxAutoReset
            // 
            this.CheckBoxAutoReset.Alignment = 0;
            this.CheckBoxAutoReset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.CheckBoxAutoReset.CheckBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            this.CheckBoxAutoReset.Checked = true;
            this.CheckBoxAutoReset.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckBoxAutoReset.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxAutoReset.Highlighted = false;
            this.CheckBoxAutoReset.Location = new System.Drawing.Point(22, 38);
            this.CheckBoxAutoReset.MaximumSize = new System.Drawing.Size(9999, 22);
            this.CheckBoxAutoReset.MinimumSize = new System.Drawing.Size(11, 22);
            this.CheckBoxAutoReset.Name = "CheckBoxAutoReset";
            this.CheckBoxAutoReset.RadioButtonMode = false;
            this.CheckBoxAutoReset.Size = new System.Drawing.Size(255, 22);
            this.CheckBoxAutoReset.TabIndex = 0;
            this.CheckBoxAutoReset.Tag = "BTN_CHECK_AUTO_RESET";
            this.CheckBoxAutoReset.Text = "Auto Reset Camera";
            this.CheckBoxAutoReset.CheckedChanged += new GalraRo.VstCheckBoxV01.CheckedChangedHandler(this.CheckBoxAutoReset_CheckedChanged);
            // 
            // comboTimeAutoReset
            // 
            this.comboTimeAutoReset.AllString = "All";
            this.comboTimeAutoReset.CheckBoxMode = false;
            this.comboTimeAutoReset.CheckBoxModeRaiseEvent = false;
            this.comboTimeAutoReset.CheckBoxShowAll = false;
            this.comboTimeAutoReset.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboTimeAutoReset.ForeColor = System.Drawing.Color.White;
            this.comboTimeAutoReset.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.comboTimeAutoReset.Highlighted = false;
            this.comboTimeAutoReset.ImageList = null;
            this.comboTimeAutoReset.Location = new System.Drawing.Point(171, 96);
            this.comboTimeAutoReset.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboTimeAutoReset.MaximumSize = new System.Drawing.Size(9999, 24);
            this.comboTimeAutoReset.MinimumSize = new System.Drawing.Size(40, 24);
            this.comboTimeAutoReset.Name = "comboTimeAutoReset";
            this.comboTimeAutoReset.NoneString = "None";
            this.comboTimeAutoReset.SelectedIndex = -1;
            this.comboTimeAutoReset.Size = new System.Drawing.Size(134, 24);
            this.comboTimeAutoReset.TabIndex = 8;
            this.comboTimeAutoReset.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // BtnAccept
            // 
            this.BtnAccept.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnAccept.CustomInt1 = 0;
            this.BtnAccept.CustomInt2 = 0;
            this.BtnAccept.CustomInt3 = 0;
            this.BtnAccept.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnAccept.FontUseCustom = false;
            this.BtnAccept.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnAccept.Location = new System.Drawing.Point(612, 499);
            this.BtnAccept.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnAccept.Name = "BtnAccept";
            this.BtnAccept.Size = new System.Drawing.Size(90, 38);
            this.BtnAccept.TabIndex = 3;
            this.BtnAccept.Tag = "BTN_ACCEPT";
            this.BtnAccept.Text = "Accept";
            this.BtnAccept.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnAccept.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnAccept_ButtonClick);
            // 
            // BtnCancel
            // 
            this.BtnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnCancel.CustomInt1 = 0;
            this.BtnCancel.CustomInt2 = 0;
            this.BtnCancel.CustomInt3 = 0;
            this.BtnCancel.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnCancel.FontUseCustom = false;
            this.BtnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnCancel.Location = new System.Drawing.Point(707, 499);
            this.BtnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(90, 38);
            this.BtnCancel.TabIndex = 4;
            this.BtnCancel.Tag = "BTN_CANCEL";
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnCancel.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnCancel_ButtonClick);
            // 
            // camSettingsSelector1
            // 
            this.camSettingsSelector1.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.camSettingsSelector1.Location = new System.Drawing.Point(19, 125);
            this.camSettingsSelector1.Name = "camSettingsSelector1";
            this.camSettingsSelector1.PtzCamera = true;
            this.camSettingsSelector1.Size = new System.Drawing.Size(362, 152);
            this.camSettingsSelector1.TabIndex = 8;
            this.camSettingsSelector1.SelectionChanged += new System.EventHandler(this.camSettingsSelector1_SelectionChanged);
            this.camSettingsSelector1.Load += new System.EventHandler(this.camSettingsSelector1_Load);
            // 
            // DualComboTrackingType
            // 
            this.DualComboTrackingType.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DualComboTrackingType.Location = new System.Drawing.Point(131, 65);
            this.DualComboTrackingType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.DualComboTrackingType.MaximumSize = new System.Drawing.Size(9999, 24);
            this.DualComboTrackingType.Name = "DualComboTrackingType";
            this.DualComboTrackingType.SelectedIndexCur = -1;
            this.DualComboTrackingType.Size = new System.Drawing.Size(245, 24);
            this.DualComboTrackingType.TabIndex = 1;
            this.DualComboTrackingType.SelectedIndexChanged += new GarneNix.SimpleEventHandler(this.DualComboTrackingType_SelectedIndexChanged);
            // 
            // configCameraSelector1
            // 
            this.configCameraSelector1.AdvancedButtonVisible = true;
            this.configCameraSelector1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.configCameraSelector1.CameraCount = 16;
            this.configCameraSelector1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.configCameraSelector1.Location = new System.Drawing.Point(0, 0);
            this.configCameraSelector1.Name = "configCameraSelector1";
            this.configCameraSelector1.Size = new System.Drawing.Size(815, 86);
            this.configCameraSelector1.SystemButtonVisible = false;
            this.configCameraSelector1.SystemLabel = "System";
            this.configCameraSelector1.TabIndex = 5;
            this.configCameraSelector1.Tag = "LB_DIALOG_TITLE";
            this.configCameraSelector1.Text = "General";
            this.configCameraSelector1.TitleVisible = true;
            this.configCameraSelector1.VideoVisible = true;
            this.configCameraSelector1.ButtonCamera += new GarneNix.SimpleEventHandler(this.configCameraSelector1_ButtonCamera);
            this.configCameraSelector1.ButtonAdvanced += new GarneNix.ButtonEventHandler(this.configCameraSelector1_ButtonAdvanced);
            // 
            // commSettingsSelector1
            // 
            this.commSettingsSelector1.BaudRate = 4;
            this.commSettingsSelector1.CameraID = 1;
            this.commSettingsSelector1.ConnectionType = 2;
            this.commSettingsSelector1.DataBits = 3;
            this.commSettingsSelector1.EmbeddedMode = true;
            this.commSettingsSelector1.FlowControl = 2;
            this.commSettingsSelector1.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.commSettingsSelector1.ForceRtpOverTcp = false;
            this.commSettingsSelector1.Location = new System.Drawing.Point(19, 35);
            this.commSettingsSelector1.Name = "commSettingsSelector1";
            this.commSettingsSelector1.NetworkAddress = "192.168.1.25";
            this.commSettingsSelector1.NetworkDataPort = 4000;
            this.commSettingsSelector1.NetworkPassword = "root";
            this.commSettingsSelector1.NetworkPort = 80;
            this.commSettingsSelector1.NetworkUsername = "root";
            this.commSettingsSelector1.Parity = 2;
            this.commSettingsSelector1.Port = 0;
            this.commSettingsSelector1.PtzCamera = true;
            this.commSettingsSelector1.RtspSubUrl = "127.0.0.1";
            this.commSettingsSelector1.RtspUrl = "127.0.0.1";
            this.commSettingsSelector1.RtspUseSubStream = false;
            this.commSettingsSelector1.Size = new System.Drawing.Size(366, 244);
            this.commSettingsSelector1.StopBits = 0;
            this.commSettingsSelector1.TabIndex = 1;
            this.commSettingsSelector1.VideoSourceChanged += new GarneNix.SimpleEventHandler(this.commSettingsSelector1_VideoSourceChanged);
            this.commSettingsSelector1.ButtonAdjust += new System.EventHandler(this.commSettingsSelector1_ButtonAdjust);
            this.commSettingsSelector1.ButtonConnectCamera += new System.EventHandler(this.commSettingsSelector1_ButtonConnectCamera);
            // 
            // GeneralDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.groupCamera);
            this.Controls.Add(this.configCameraSelector1);
            this.Controls.Add(this.BtnAccept);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.groupCameraReset);
            this.Controls.Add(this.groupCameraCommunication);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "GeneralDlg";
            this.Size = new System.Drawing.Size(818, 560);
            this.Load += new System.EventHandler(this.GeneralDlg_Load);
            this.VisibleChanged += new System.EventHandler(this.GeneralDlg_VisibleChanged);
            this.groupCamera.ResumeLayout(false);
            this.groupCamera.PerformLayout();
            this.groupCameraCommunication.ResumeLayout(false);
            this.groupCameraCommunication.PerformLayout();
            this.groupCameraReset.ResumeLayout(false);
            this.groupCameraReset.PerformLayout();
            this.ResumeLayout(false);
        }


        #endregion Component Designer generated code

        #endregion Windows Form Designer generated code

    }
}
