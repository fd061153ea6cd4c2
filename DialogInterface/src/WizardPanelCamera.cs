/*
 * A wizard page that edits one camera's settings. It combines a camera-type combo, a two-list
 * license combo, a strip of camera buttons, and two child selectors: one for brand, model and
 * protocol, and one for communication settings. Most public members pass straight through to those
 * children, and child events are raised again as this control's own events. EnableControls is the
 * central layout pass: it reads the camera-type index and the PtzStep flag, sets visibility and
 * positions, then calls ApplyProtocolSelectionChanged so the comm selector takes its connection
 * type and protocol id from the cam selector. EnableControls does nothing until Load has run, so
 * setters called earlier only store values. LoadOemSkin replaces captions from ini files and keeps
 * the current selections.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DialogInterface
{
	/// <summary>
	/// The camera page of a two-step wizard: PtzStep false shows the video step and true shows the
	/// PTZ step, and both steps use the same controls with different visibility.
	/// </summary>
	public class WizardPanelCamera : System.Windows.Forms.UserControl, ICameraSettingsDlg
	{
		private System.Windows.Forms.Label lbIntro;
        private System.Windows.Forms.Label lbTitleVideo;
        /// <summary>
        /// Captions for comboCameraType. Their add order fixes the index meaning used throughout
        /// the class: 0 none, 1 PTZ, 2 fixed, 3 thermal. LoadOemSkin may change the text but adds
        /// the captions in the same order.
        /// </summary>
        private string m_sOemCameraTypeNone = "None";
        private string m_sOemCameraTypePtz = "PTZ Camera";
        private string m_sOemCameraTypeFixed = "Fixed Camera";
        private string m_sOemCameraTypeThermal = "Thermal Camera";
        /// <summary>
        /// Captions for the two license lists. List 0 gets None, Record, PTZ tracking and PTZ
        /// object; list 1 gets None, Record and Fixed. GetTrackingType and SetTrackingType depend
        /// on these positions.
        /// </summary>
        private string m_sOemLicenseNone = "None";
        private string m_sOemLicenseRecord = "Recording License";
        private string m_sOemLicensePtz = "PTZ Tracking";
        private string m_sOemLicensePtzObject = "PTZ Object Recognition";
        private string m_sOemLicenseFixed = "Fixed Object Recognition";
		/// <summary>
		/// False for the video step and true for the PTZ step. It is changed only through the
		/// PtzStep setter, which also switches the child selectors' wizard mode.
		/// </summary>
		private bool m_bPtzStep = false;
		/// <summary>
		/// One reader reused by LoadOemSkin, which points it at General.ini and then at Wizard.ini.
		/// </summary>
		private VstTools.CIniFileTools m_oIniFile = new VstTools.CIniFileTools();
        /// <summary>
        /// Passed to the message box in ShowMessageBox and exposed through EmbeddedMode.
        /// </summary>
        private bool m_bEmbeddedMode = true;
		/// <summary>
		/// Set to true by the Load handler. Until then EnableControls returns at once, so calls
		/// from the constructor, PtzStep, SetCameraType or CamConnectionType before Load change no
		/// layout.
		/// </summary>
		private bool m_bLoaded = false;
        private System.ComponentModel.IContainer components;
        private GalraRo.VstComboBoxV03 comboCameraType;
        private GalraRo.VstLabelV02 lbCameraType;
        private GalraRo.VstLabelV02 lbCameraName;
        private GalraRo.CameraSelector cameraSelector1;
        private GalraRo.VstLabelV02 lbLicenseType;
        private GalraRo.VstTextBoxV01 tbCameraName;
        /// <summary>
        /// Holds two item lists, PTZ (0) and fixed (1). EnableControls picks which one is shown
        /// through SelectCombo, and the selection-changed handler mirrors each list into the other.
        /// </summary>
        private VstDualComboBox DualComboTrackingType;
        private System.Windows.Forms.Panel panelCamera;
        private System.Windows.Forms.Label lbTitlePtz;
        private System.Windows.Forms.Panel panelNoPtz;
        private System.Windows.Forms.Label lbNoPtz;
        private CamSettingsSelector camSettingsSelector1;
        private CommSettingsSelector commSettingsSelector1;
        /// <summary>
        /// This pair serves as a spacing gauge: the gap between comboSpacing1's bottom and
        /// comboSpacing2's top becomes the vertical spacing EnableControls puts between the stacked
        /// selectors.
        /// </summary>
        private GalraRo.VstComboBoxV03 comboSpacing2;
        private GalraRo.VstComboBoxV03 comboSpacing1;
        /// <summary>
        /// Marks the top edge used for panelNoPtz, and for camSettingsSelector1 when panelCamera is
        /// hidden in the PTZ step.
        /// </summary>
        private System.Windows.Forms.Panel panelAlignTop;

        #region Events
 
        /// <summary>
        /// Selection Changed for CaptureType
        /// </summary>
        public event System.EventHandler CaptureTypeChanged;
        /// <summary>
        /// Raised on a camera-type change, on a cam selector change and from comboPtzMode, so a
        /// single event covers any change to what is captured.
        /// </summary>
        protected virtual void OnCaptureTypeChanged(System.EventArgs e) 
        {
            if (this.CaptureTypeChanged != null) 
            {
                this.CaptureTypeChanged(this, e);
            }
        }
        
        /// <summary>
        /// Video Source Changed
        /// </summary>
        public event GarneNix.SimpleEventHandler VideoSourceChanged;
        /// <summary>
        /// Raised after ApplyProtocolSelectionChanged has updated the comm selector, so handlers
        /// see the new protocol state.
        /// </summary>
        protected virtual void OnVideoSourceChanged(GarneNix.SimpleEventArgs e) 
        {
            if (VideoSourceChanged != null) 
            {
                this.VideoSourceChanged(this, e);
            }
        }
        
        /// <summary>
        /// Comm Settings Changed
        /// </summary>
        public event System.EventHandler CommSettingsChanged;
        protected virtual void OnCommSettingsChanged(System.EventArgs e) 
        {
            if (this.CommSettingsChanged != null) 
            {
                this.CommSettingsChanged(this, e);
            }
        }
        
        /// <summary>
        /// Camera button pressed
        /// </summary>
        public event GarneNix.SimpleEventHandler ButtonCamera;
        /// <summary>
        /// Carries the event args from cameraSelector1 unchanged.
        /// </summary>
        protected virtual void OnButtonCamera(GarneNix.SimpleEventArgs e) 
        {
            if (ButtonCamera != null) 
            {
                this.ButtonCamera(this, e);
            }
        }
        
        /// <summary>
        /// Camera callback button pressed
        /// </summary>
        public event System.EventHandler ButtonConnectCamera;
        /// <summary>
        /// Re-raised from the comm selector's connect button.
        /// </summary>
        protected virtual void OnButtonConnectCamera(System.EventArgs e) 
        {
            if (this.ButtonConnectCamera != null) 
            {
                this.ButtonConnectCamera(this, e);
            }
        }
        #endregion
		
		/// <summary>
		/// Builds the controls and fills the combos with the built-in captions. No layout pass runs
		/// here, because m_bLoaded is still false.
		/// </summary>
		public WizardPanelCamera()
		{
			// This call is required by the Windows.Forms Designer.
			this.InitializeComponent();
			
			//Default values of common settings and PTZCam settings.
			this.commSettingsSelector1.SetWizardMode(1);
			this.camSettingsSelector1.SetWizardMode(1);
			// 32 camera buttons are shown until a caller sets the count with SelectCameraCount.
			this.cameraSelector1.SelectCameraCount(32);

			// Clear first so the combo holds exactly the four captions, at indexes 0 to 3.
			this.comboCameraType.Clear();
            this.comboCameraType.AddString(m_sOemCameraTypeNone);
            this.comboCameraType.AddString(m_sOemCameraTypePtz);
            this.comboCameraType.AddString(m_sOemCameraTypeFixed);
            this.comboCameraType.AddString(m_sOemCameraTypeThermal);
            // Index 0 means no camera, so the first layout pass hides the name, license and
            // settings controls.
            this.comboCameraType.SelectedIndex = 0;

			// The PTZ list gets four entries and the fixed list gets three. Indexes 0 to 2 stand
			// for the same level in both lists, which the mirroring handler depends on.
			this.DualComboTrackingType.AddString(0, m_sOemLicenseNone);
			this.DualComboTrackingType.AddString(0, m_sOemLicenseRecord);
            this.DualComboTrackingType.AddString(0, m_sOemLicensePtz);
            this.DualComboTrackingType.AddString(0, m_sOemLicensePtzObject);

            this.DualComboTrackingType.AddString(1, m_sOemLicenseNone);
            this.DualComboTrackingType.AddString(1, m_sOemLicenseRecord);
            this.DualComboTrackingType.AddString(1, m_sOemLicenseFixed);

            // Both lists start at None, index 0.
            this.DualComboTrackingType.SetSelectedItem(0, 0);
            this.DualComboTrackingType.SetSelectedItem(1, 0);
		}
		
		/// <summary>
		/// Order matters here. m_bLoaded must be true before EnableControls will do anything, and
		/// the brand, model and protocol lists must be filled before the layout and protocol sync
		/// read the cam selector's current selection.
		/// </summary>
		private void WizardPanelCamera_Load(object sender, System.EventArgs e)
		{
            m_bLoaded = true;
            cameraSelector1.SetLightBkg(false);
            // Adds a fixed set of brands, models, protocols and stream profiles each time Load
            // fires.
            FillTestProtocolInfos();
            EnableControls();
            // Pushes the loaded cam selection into the comm selector once more, after the layout
            // pass.
            ApplyProtocolSelectionChanged();
		}


        /// <summary>
        /// Embedded mode
        /// </summary>
        public bool EmbeddedMode
        {
            get
            {
                return m_bEmbeddedMode;
            }
            set
            {
                m_bEmbeddedMode = value;
            }
        }


        /// <summary>
        /// Get best position for video view
        /// </summary>
        public Point GetBestVideoLocation()
        {
            // Gives the point 5 pixels right of panelCamera's right edge, level with its top. At
            // design size this is 37+359+5 = 401, 110.
            return new Point(this.panelCamera.Left + this.panelCamera.Width+5, this.panelCamera.Top);
        }
		
		/// <summary>
		/// Recomputes visibility, enabled state and vertical positions from the camera type and
		/// m_bPtzStep, then syncs the comm selector. It runs on load, on every visibility change,
		/// after type, connection or camera changes, and from the PtzStep setter.
		/// </summary>
		private void EnableControls()
		{
			if (!m_bLoaded) return;
            //when switch lbTitlePtz and lbTitleVideo,
            //the panelCamera and panelNoPtz are on the same layer.
            //panelCamera is not visible in the PTZ step;
            //panelNoPtz is visible in the PTZ step only when the camera is not PTZ.
            this.lbTitlePtz.Location = this.lbTitleVideo.Location;
            // Places panelNoPtz over the spot where the settings start, so in the PTZ step the
            // not-PTZ message takes the place of the selectors.
            this.panelNoPtz.Top = this.panelAlignTop.Top;
            this.panelNoPtz.Left = this.cameraSelector1.Left;
            bool	bThermal = false;
            // GetCameraType folds thermal (index 3) into 2, so below a thermal camera is treated
            // exactly like a fixed one. An empty selection (-1) counts as no camera.
            int nCameraType = GetCameraType(ref bThermal);
            bool bHasCamera = (nCameraType > 0);
            bool bPtz = (nCameraType == 1);
            bool bFixed = (nCameraType == 2);
            this.lbCameraName.Visible = bHasCamera;
            this.tbCameraName.Visible = bHasCamera;
            this.lbLicenseType.Visible = bHasCamera;
            this.DualComboTrackingType.Visible = bHasCamera;
            // Both lists are enabled or disabled together, whichever one is currently shown.
            this.DualComboTrackingType.Enable(0, bHasCamera);
            this.DualComboTrackingType.Enable(1, bHasCamera);
            // Fixed and thermal cameras show the three-entry fixed list; no camera and PTZ show
            // the PTZ list.
            if (bFixed)
            {
                this.DualComboTrackingType.SelectCombo(1);
            }
            else
            {
                this.DualComboTrackingType.SelectCombo(0);
            }
			
            // True only in the PTZ step when the camera is not PTZ, and that includes no camera.
            // Example: PTZ step with a fixed camera shows panelNoPtz and hides both selectors.
            bool bNotPtz = ((!bPtz) && (m_bPtzStep));
            //show PTZ settings in the second step only when PTZ camera.
            this.lbTitlePtz.Visible = m_bPtzStep;
            this.lbTitleVideo.Visible = !m_bPtzStep;

            // Cam settings show only with a camera, and in the PTZ step only for a PTZ camera. In
            // the video step any camera type shows them.
            this.camSettingsSelector1.Visible = bHasCamera && !bNotPtz;
            this.camSettingsSelector1.PtzCamera = bPtz;

            // panelCamera, with its type, license and name fields, belongs to the video step only.
            this.panelCamera.Visible = !m_bPtzStep;
            this.panelNoPtz.Visible = bNotPtz;

            this.commSettingsSelector1.PtzCamera = bPtz;
            // Enabled and Visible both follow bHasCamera, and visibility is also limited in the
            // PTZ step.
            this.commSettingsSelector1.Enabled = bHasCamera;
            //show comm settings setting only when a camera is selected.
            this.commSettingsSelector1.Visible = bHasCamera && !bNotPtz;

            //align comm setting under cam settings
            int nSpacing = this.comboSpacing2.Top - (this.comboSpacing1.Top + this.comboSpacing1.Height);

            if (this.panelCamera.Visible)
            {
                // Puts the cam selector just below the camera name box. At design size: 110 + 60 +
                // 23 + 6 + 1 = 200, where 6 is the gauge gap 158 - (128 + 24).
                this.camSettingsSelector1.Top = this.panelCamera.Top + this.tbCameraName.Top + this.tbCameraName.Height + nSpacing + 1;
            }
            else
            {
                // With panelCamera hidden, the cam selector moves up to the alignment top.
                this.camSettingsSelector1.Top = this.panelAlignTop.Top;
            }
            // Stacks the comm selector under the cam selector, using the cam selector's current
            // content height rather than its fixed size, so it follows whatever the cam selector
            // is showing now.
            this.commSettingsSelector1.Top = this.camSettingsSelector1.Top + this.camSettingsSelector1.GetDynamicHeight() + nSpacing;
			
            // Each layout pass ends with a protocol sync, so callers of EnableControls also get
            // the comm selector updated.
            ApplyProtocolSelectionChanged();
		}

        private void ApplyCameraTypeChanged()
        {
        }


        /// <summary>
        /// Skins the child selectors first, then reads combo captions from General.ini, then
        /// applies captions from Wizard.ini to this control's tagged labels. oPath is the root
        /// folder that the Captions subfolder is joined to.
        /// </summary>
        public void LoadOemSkin(string oPath)
        {
            this.camSettingsSelector1.LoadOemSkin(oPath);
            this.commSettingsSelector1.LoadOemSkin(oPath);

			// If the path can't be set, the whole block is skipped and the current captions and
			// items stay.
			if (m_oIniFile.SetNewPathAndFileName(oPath, "\\Captions\\", "General.ini"))
			{
                // The fallback texts here are shorter than the constructor's built-in captions, so
                // a missing key gives, for example, PTZ rather than PTZ Camera.
                m_sOemCameraTypeNone = m_oIniFile.Read("LABELS", "LB_CAMERA_TYPE_NONE", "None");
                m_sOemCameraTypePtz = m_oIniFile.Read("LABELS", "LB_CAMERA_TYPE_PTZ", "PTZ");
                m_sOemCameraTypeFixed = m_oIniFile.Read("LABELS", "LB_CAMERA_TYPE_FIXED", "Fixed");
                m_sOemCameraTypeThermal = m_oIniFile.Read("LABELS", "LB_CAMERA_TYPE_THERMAL", "Thermal");

                m_sOemLicenseNone      = m_oIniFile.Read("LABELS", "LB_LICENSE_NONE",       "None");
                m_sOemLicenseRecord    = m_oIniFile.Read("LABELS", "LB_LICENSE_RECORD",     "Recording License");
                m_sOemLicensePtz       = m_oIniFile.Read("LABELS", "LB_LICENSE_PTZ",        "PTZ Tracking");
                m_sOemLicensePtzObject = m_oIniFile.Read("LABELS", "LB_LICENSE_PTZ_OBJECT", "PTZ Object Recognition");
                m_sOemLicenseFixed = m_oIniFile.Read("LABELS", "LB_LICENSE_FIXED", "Fixed Object Recognition");

                // The index is saved before Clear drops the items and restored after the same four
                // captions are added again, so the chosen camera type survives a reskin.
                int nIndexC = this.comboCameraType.SelectedIndex;
                this.comboCameraType.Clear();
                this.comboCameraType.AddString(m_sOemCameraTypeNone);
                this.comboCameraType.AddString(m_sOemCameraTypePtz);
                this.comboCameraType.AddString(m_sOemCameraTypeFixed);
                this.comboCameraType.AddString(m_sOemCameraTypeThermal);
                this.comboCameraType.SelectedIndex = nIndexC;

                // Both list selections are saved before ClearAll and restored by position
                // afterwards.
                int nIndexPtz = this.DualComboTrackingType.GetSelectedItem(0);
                int nIndexFixed = this.DualComboTrackingType.GetSelectedItem(1);
                this.DualComboTrackingType.ClearAll();
                this.DualComboTrackingType.AddString(0, m_sOemLicenseNone);
                this.DualComboTrackingType.AddString(0, m_sOemLicenseRecord);
                this.DualComboTrackingType.AddString(0, m_sOemLicensePtz);
                this.DualComboTrackingType.AddString(0, m_sOemLicensePtzObject);
                this.DualComboTrackingType.AddString(1, m_sOemLicenseNone);
                this.DualComboTrackingType.AddString(1, m_sOemLicenseRecord);
                this.DualComboTrackingType.AddString(1, m_sOemLicenseFixed);
                this.DualComboTrackingType.SetSelectedItem(0, nIndexPtz);
                this.DualComboTrackingType.SetSelectedItem(1, nIndexFixed);
            }

            //Apply label captions
            if (m_oIniFile.SetNewPathAndFileName(oPath, "\\Captions\\", "Wizard.ini"))
            {
                // The labels carry Tag keys such as LB_CAMERA_TYPE in the designer setup, and this
                // call is given the top-level control collection.
                m_oIniFile.LoadOemStringsFromTag(this.Controls);
            }
        }


        public bool ShowMessageBox(string Title, string Description, long Icon)
        {
            // The long icon code is cast to int, and the embedded flag decides how the child
            // message box is shown.
            return GalraRo.MsgBox.ShowModal(Title, Description, (int)Icon, this, m_bEmbeddedMode);
        }

        #region Step Mode

        /// <summary>
        /// PTZ Step mode, false means video step mode.
        /// </summary>
        public bool PtzStep
        {
            // Setting this flag runs EnableControls immediately, which does nothing before Load.
            get { return m_bPtzStep; }
            set 
            { 
                m_bPtzStep = value;
                int nMode = 1;
                // 1 is the video step and 2 is the PTZ step. Both child selectors always get the
                // same mode.
                if (m_bPtzStep) nMode = 2;
                this.commSettingsSelector1.SetWizardMode(nMode);
                this.camSettingsSelector1.SetWizardMode(nMode);
                EnableControls();
            }
        }

        #endregion

        #region Single Camera Management
        /// <summary>
        /// Select the camera displayed on the color button area.
        /// </summary>
        /// <param name="nIndex">index [0-based index]</param>
        public void SelectCamera(int nIndex)
        {
            // nIndex is 0-based and is passed to the camera strip as is.
            this.cameraSelector1.SelectCamera(nIndex);
        }

        /// <summary>
        /// Set the camera count displayed on the color button area.
        /// </summary>
        /// <param name="nFixedCount">fixed camera count</param>
        /// <param name="nPtzCount">ptz camera count</param>
        public void SelectCameraCount(int nFixedCount, int nPtzCount)
        {
            // Only the total reaches the strip: 3 fixed plus 2 PTZ shows 5 buttons, and the split
            // is not kept.
            this.cameraSelector1.SelectCameraCount(nFixedCount + nPtzCount);
        }

        /// <summary>
        /// Set the camera type of a camera
        /// </summary>
        /// <param name="nIndex">camea index</param>
        /// <param name="nType">camera type: 0=None, 1=PTZ, 2=Fixed</param>
        public void SetCameraType(int nIndex, int nType)
        {
            // Sets the type shown on a strip button. This is distinct from the (int, bool)
            // overload, which sets this page's type combo.
            this.cameraSelector1.SetCameraType(nIndex, nType);
        }

        /// <summary>
        /// Begin adding brands
        /// </summary>
        public void BeginAddBrand()
        {
            // Brands, models and protocols each load in a Begin, Add, Done sequence on the cam
            // selector, as FillTestProtocolInfos does.
            this.camSettingsSelector1.BeginAddBrand();
        }

        /// <summary>
        /// Add a brand
        /// </summary>
        public void AddBrand(int nBrandId, string sName, bool bNetworkCam, bool bPtzCam, bool bFixedCam)
        {
            this.camSettingsSelector1.AddBrand(nBrandId, sName, bNetworkCam, bPtzCam, bFixedCam);
        }

        /// <summary>
        /// Done adding brands
        /// </summary>
        public void DoneAddBrand(bool bSort)
        {
            // bSort is passed straight to the cam selector.
            this.camSettingsSelector1.DoneAddBrand(bSort);
        }

        /// <summary>
        /// Begin adding models
        /// </summary>
        public void BeginAddModel()
        {
            this.camSettingsSelector1.BeginAddModel();
        }

        /// <summary>
        /// Add a model
        /// </summary>
        public void AddModel(int nBrandId, int nModelId, string sName, bool bPtzCam, bool bFixedCam)
        {
            this.camSettingsSelector1.AddModel(nBrandId, nModelId, sName, bPtzCam, bFixedCam);
        }

        /// <summary>
        /// Done adding models
        /// </summary>
        public void DoneAddModel()
        {
            this.camSettingsSelector1.DoneAddModel();
        }

        /// <summary>
        /// Begin adding protocols
        /// </summary>
        public void BeginAddProtocol()
        {
            this.camSettingsSelector1.BeginAddProtocol();
        }

        /// <summary>
        /// Add a protocol
        /// </summary>
        public void AddProtocol(int nModelId, int nProtocolId, string sName,
            bool bAllowAbsolute, bool bAllowRelative, bool bAllowUnidirAbsolute, bool bSupportCameraReset, bool bAsynchronous, bool bPtzCam, bool bFixedCam)
        {
            // The flags are passed through in the same order they are received.
            this.camSettingsSelector1.AddProtocol(nModelId, nProtocolId, sName, bAllowAbsolute, bAllowRelative, bAllowUnidirAbsolute, bSupportCameraReset, bAsynchronous, bPtzCam, bFixedCam);
        }

        /// <summary>
        /// Done adding protocols
        /// </summary>
        public void DoneAddProtocol()
        {
            this.camSettingsSelector1.DoneAddProtocol();
        }

        /// <summary>
        /// Fills the cam selector with a fixed catalogue. Models refer to a brand by their first
        /// argument, and protocols refer to a model by theirs. The same brand or model id is added
        /// twice when it serves both PTZ and fixed cameras, once with each of the last two flags
        /// set.
        /// </summary>
        private void FillTestProtocolInfos()
        {
            BeginAddBrand();
            // The flags after the name are network, PTZ and fixed.
            AddBrand(0, "Generic (Analog)", false, true, false);
            AddBrand(1, "Pelco", false, true, false);
            AddBrand(2, "Panasonic", true, true, false);
            AddBrand(3, "Elmo", false, true, false);
            AddBrand(4, "Sony", false, true, false);
            AddBrand(5, "Axis", true, true, false);
            // Brand 5 again, this time as a fixed camera. The PTZ entry above has the same id.
            AddBrand(5, "Axis", true, false, true);
            AddBrand(4, "Sony", false, false, true);
            DoneAddBrand(true);

            BeginAddModel();
            // Arguments are brand id, model id, name, PTZ and fixed. Models 3 to 6 all belong to
            // brand 2.
            AddModel(2, 3, "Panamodel A", true, false);
            AddModel(2, 5, "Panamodel C", true, false);
            AddModel(2, 4, "Panamodel B", true, false);
            AddModel(2, 6, "Panamodel D", true, false);
            AddModel(1, 0, "Spectra III v1.13", true, false);
            AddModel(1, 1, "Spectra III v1.1", true, false);
            AddModel(1, 2, "Spectra III v1.2", true, false);
            AddModel(4, 7, "Sony Comm Z", true, false);
            AddModel(4, 8, "Sony Comm Y", true, false);
            AddModel(4, 9, "Sony Comm X", true, false);
            AddModel(4, 7, "Sony Comm Z", false, true);
            AddModel(4, 8, "Sony Comm Y", false, true);
            AddModel(5, 10, "AXa", true, false);
            AddModel(5, 11, "AXb", true, false);
            AddModel(5, 10, "AXa", false, true);
            AddModel(5, 11, "AXb", false, true);
            DoneAddModel();

            BeginAddProtocol();
            // Arguments are model id, protocol id and name, then the absolute, relative,
            // unidirectional-absolute, reset, asynchronous, PTZ and fixed flags. Protocol id 0 is
            // attached to models 0, 1 and 2.
            AddProtocol(0, 0, "Pelco D", true, true, true, true, false, true, false);
            AddProtocol(0, 1, "Pelco P", true, true, true, false, false, true, false);
            AddProtocol(1, 0, "Pelco D", true, true, false, false, false, true, false);
            AddProtocol(2, 0, "Pelco D", true, false, false, false, false, true, false);
            AddProtocol(2, 1, "Pelco P", false, true, false, false, false, true, false);
            AddProtocol(3, 2, "Panaprot A", true, true, false, false, false, true, false);
            AddProtocol(4, 3, "Panaprot B", true, true, false, false, false, true, false);
            AddProtocol(5, 2, "Panaprot A", true, true, false, false, false, true, false);
            AddProtocol(6, 3, "Panaprot B", true, true, false, false, false, true, false);
            AddProtocol(9, 4, "Ipela", false, true, false, true, false, true, false);
            AddProtocol(9, 4, "Ipela", false, true, false, true, false, false, true);
            AddProtocol(10, 5, "Axis proto", false, true, false, true, false, true, false);
            AddProtocol(11, 5, "Axis proto", false, true, false, true, false, true, false);
            AddProtocol(10, 5, "Axis proto", false, true, false, true, false, false, true);
            AddProtocol(11, 5, "Axis proto", false, true, false, true, false, false, true);
            DoneAddProtocol();

            // Stream profiles are keyed by protocol id, so protocol 5 offers three profiles and
            // protocol 2 offers one.
            AddStreamProfile(2, "MJPEG");
            AddStreamProfile(5, "MJPEG");
            AddStreamProfile(5, "MP4 A");
            AddStreamProfile(5, "MP4 B");
        }

        /// <summary>
        /// Reads the whole current selection and returns only the brand id. The locals are set
        /// first because ref arguments must be definitely assigned.
        /// </summary>
        public int GetBrand()
        {
            int nConnectionType = 0;
            int nBrandId = 0;
            int nModelId = 0;
            int nProtocolId = 0;
            bool bAllowAbsolute = false;
            bool bAllowRelative = false;
            bool bAllowUnidirAbsolute = false;
            bool bAsynchronous = false;
            bool bSupportCameraReset = false;
            bool bPtzCam = false;

            this.camSettingsSelector1.GetSelectionCurrent(
                ref nConnectionType, ref nBrandId,
                ref nModelId, ref nProtocolId,
                ref bAllowAbsolute, ref bAllowRelative,
                ref bAllowUnidirAbsolute, ref bAsynchronous, ref bSupportCameraReset, ref bPtzCam);
            return nBrandId;
        }

        /// <summary>
        /// Applies the same brand id to all four lists (PTZ or fixed, network or analog), then the
        /// model id, then the protocol id, so the choice is there whichever list the cam selector
        /// shows.
        /// </summary>
        public void SetCamera(int nBrandId, int nModelId, int nProtocolId)
        {
            this.camSettingsSelector1.SelectBrandByIdPtzNetwork(nBrandId);
            this.camSettingsSelector1.SelectBrandByIdPtzAnalog(nBrandId);
            this.camSettingsSelector1.SelectBrandByIdFixedNetwork(nBrandId);
            this.camSettingsSelector1.SelectBrandByIdFixedAnalog(nBrandId);

            this.camSettingsSelector1.SelectModelByIdPtzNetwork(nModelId);
            this.camSettingsSelector1.SelectModelByIdPtzAnalog(nModelId);
            this.camSettingsSelector1.SelectModelByIdFixedNetwork(nModelId);
            this.camSettingsSelector1.SelectModelByIdFixedAnalog(nModelId);

            this.camSettingsSelector1.SelectProtocolByIdPtzNetwork(nProtocolId);
            this.camSettingsSelector1.SelectProtocolByIdPtzAnalog(nProtocolId);
            this.camSettingsSelector1.SelectProtocolByIdFixedNetwork(nProtocolId);
            this.camSettingsSelector1.SelectProtocolByIdFixedAnalog(nProtocolId);

            // ApplyProtocolSelectionChanged right after this overwrites the comm protocol with the
            // cam selector's current protocol, so the final value follows the cam selection rather
            // than nProtocolId alone.
            this.commSettingsSelector1.SetProtocolId(nProtocolId);
            ApplyProtocolSelectionChanged();
            // EnableControls also ends with a protocol sync, so the comm selector is synced twice.
            EnableControls();
        }

        public void SetRtspProtocolId(int nProtocolId)
        {
            this.commSettingsSelector1.SetRtspProtocolId(nProtocolId);
        }

        public void SetOnvifProtocolId(int nProtocolId)
        {
            this.commSettingsSelector1.SetOnvifProtocolId(nProtocolId);
        }

        public void SetProtocolSupportStreamID(int nProtocolId, bool bSupportStreamID)
        {
            this.commSettingsSelector1.SetProtocolSupportStreamID(nProtocolId, bSupportStreamID);
        }

        /// <summary>
        /// Returns the model id from the current selection (the third value of GetSelectionCurrent).
        /// </summary>
        public int GetModel()
        {
            int nConnectionType = 0;
            int nBrandId = 0;
            int nModelId = 0;
            int nProtocolId = 0;
            bool bAllowAbsolute = false;
            bool bAllowRelative = false;
            bool bAllowUnidirAbsolute = false;
            bool bAsynchronous = false;
            bool bSupportCameraReset = false;
            bool bPtzCam = false;

            this.camSettingsSelector1.GetSelectionCurrent(
                ref nConnectionType, ref nBrandId,
                ref nModelId, ref nProtocolId,
                ref bAllowAbsolute, ref bAllowRelative,
                ref bAllowUnidirAbsolute, ref bAsynchronous, ref bSupportCameraReset, ref bPtzCam);
            return nModelId;
        }

        /// <summary>
        /// Returns the protocol id from the current selection (the fourth value of
        /// GetSelectionCurrent), the value ApplyProtocolSelectionChanged passes on.
        /// </summary>
        public int GetProtocol()
        {
            int nConnectionType = 0;
            int nBrandId = 0;
            int nModelId = 0;
            int nProtocolId = 0;
            bool bAllowAbsolute = false;
            bool bAllowRelative = false;
            bool bAllowUnidirAbsolute = false;
            bool bAsynchronous = false;
            bool bSupportCameraReset = false;
            bool bPtzCam = false;

            this.camSettingsSelector1.GetSelectionCurrent(
                ref nConnectionType, ref nBrandId,
                ref nModelId, ref nProtocolId,
                ref bAllowAbsolute, ref bAllowRelative,
                ref bAllowUnidirAbsolute, ref bAsynchronous, ref bSupportCameraReset, ref bPtzCam);
            return nProtocolId;
        }

        public void ClearNetServerList()
        {
            this.commSettingsSelector1.ClearNetServerList();
        }

        public void AddNetServer(string sName, int nProtocolId)
        {
            this.commSettingsSelector1.AddNetServer(sName, nProtocolId);
        }

        public int GetNetServer()
        {
            return this.commSettingsSelector1.GetNetServer();
        }

        public void SetNetServer(int nIndex)
        {
            this.commSettingsSelector1.SetNetServer(nIndex);
        }

        public int GetNetServerStreamProfile()
        {
            return this.commSettingsSelector1.GetNetServerStreamProfile();
        }

        public void SetNetServerStreamProfile(int nIndex)
        {
            this.commSettingsSelector1.SetNetServerStreamProfile(nIndex);
        }

        public int GetNetServerSubStreamProfile()
        {
            return this.commSettingsSelector1.GetNetServerSubStreamProfile();
        }

        public void SetNetServerSubStreamProfile(int nIndex)
        {
            this.commSettingsSelector1.SetNetServerSubStreamProfile(nIndex);
        }

        public int GetNetServerStreamID()
        {
            return this.commSettingsSelector1.GetNetServerStreamID();
        }

        public void SetNetServerStreamID(int nIndex)
        {
            this.commSettingsSelector1.SetNetServerStreamID(nIndex);
        }

        public void ClearLocalVideoSourceList()
        {
            this.commSettingsSelector1.ClearLocalVideoSourceList();
        }

        public void AddLocalVideoSource(string sName)
        {
            this.commSettingsSelector1.AddLocalVideoSource(sName);
        }

        public int GetLocalVideoSource()
        {
            return this.commSettingsSelector1.GetLocalVideoSource();
        }

        /// <summary>
        /// Returns the comm selector's int result unchanged.
        /// </summary>
        public int SetLocalVideoSource(int nIndex)
        {
            return this.commSettingsSelector1.SetLocalVideoSource(nIndex);
        }

        public int GetLocalVideoStandard()
        {
            return this.commSettingsSelector1.GetLocalVideoStandard();
        }

        public void SetLocalVideoStandard(int nIndex)
        {
            this.commSettingsSelector1.SetLocalVideoStandard(nIndex);
        }

        public void ClearStreamProfileList()
        {
            this.commSettingsSelector1.ClearStreamProfileList();
        }

        /// <summary>
        /// Each profile is attached to a protocol id, as FillTestProtocolInfos does for protocols 2
        /// and 5.
        /// </summary>
        public void AddStreamProfile(int nProtocolId, string sName)
        {
            this.commSettingsSelector1.AddStreamProfile(nProtocolId, sName);
        }

        /// <summary>
        /// nIndex picks a profile within the list for nProtocolId.
        /// </summary>
        public void SetStreamProfileDesc(int nProtocolId, int nIndex, string sDesc)
        {
            this.commSettingsSelector1.SetStreamProfileDesc(nProtocolId, nIndex, sDesc);
        }

        public void ClearAllStreamProfileDesc()
        {
            this.commSettingsSelector1.ClearAllStreamProfileDesc();
        }

        public int GetNetCamStreamProfile()
        {
            return this.commSettingsSelector1.GetNetCamStreamProfile();
        }

        public void SetNetCamStreamProfile(int nIndex)
        {
            this.commSettingsSelector1.SetNetCamStreamProfile(nIndex);
        }

        public int GetNetCamSubStreamProfile()
        {
            return this.commSettingsSelector1.GetNetCamSubStreamProfile();
        }

        public void SetNetCamSubStreamProfile(int nIndex)
        {
            this.commSettingsSelector1.SetNetCamSubStreamProfile(nIndex);
        }

        public int GetNetCamStreamID()
        {
            return this.commSettingsSelector1.GetNetCamStreamID();
        }

        public void SetNetCamStreamID(int nIndex)
        {
            this.commSettingsSelector1.SetNetCamStreamID(nIndex);
        }

        public string NetworkAddress
        {
            set { this.commSettingsSelector1.NetworkAddress = value; }
            get { return this.commSettingsSelector1.NetworkAddress; }
        }

        public int NetworkPort
        {
            set { this.commSettingsSelector1.NetworkPort = value; }
            get { return this.commSettingsSelector1.NetworkPort; }
        }

        public int NetworkDataPort
        {
            set { this.commSettingsSelector1.NetworkDataPort = value; }
            get { return this.commSettingsSelector1.NetworkDataPort; }
        }

        public string NetworkUsername
        {
            set { this.commSettingsSelector1.NetworkUsername = value; }
            get { return this.commSettingsSelector1.NetworkUsername; }
        }

        public string NetworkPassword
        {
            set { this.commSettingsSelector1.NetworkPassword = value; }
            get { return this.commSettingsSelector1.NetworkPassword; }
        }

        public string RtspUrl
        {
            set { this.commSettingsSelector1.RtspUrl = value; }
            get { return this.commSettingsSelector1.RtspUrl; }
        }

        public string RtspSubUrl
        {
            set { this.commSettingsSelector1.RtspSubUrl = value; }
            get { return this.commSettingsSelector1.RtspSubUrl; }
        }

        public bool RtspUseSubStream
        {
            set { this.commSettingsSelector1.RtspUseSubStream = value; }
            get { return this.commSettingsSelector1.RtspUseSubStream; }
        }

        /// <summary>
        /// The setter writes one connection type to the PTZ lists, the fixed lists and the comm
        /// selector, then runs a layout pass, which syncs the comm selector again. The getter reads
        /// the cam selector's current selection, not the value last written.
        /// </summary>
        public int CamConnectionType
        {
            set 
            {
                this.camSettingsSelector1.SetConnectionTypePtz(value);
                this.camSettingsSelector1.SetConnectionTypeFixed(value);
                this.commSettingsSelector1.ConnectionType = value;
                EnableControls();
            }
            get
            {
                return GetConnectionType();
            }
        }

        private int GetConnectionType()
        {
            int nConnectionType = 0;
            int nBrandId = 0;
            int nModelId = 0;
            int nProtocolId = 0;
            bool bAllowAbsolute = false;
            bool bAllowRelative = false;
            bool bAllowUnidirAbsolute = false;
            bool bAsynchronous = false;
            bool bSupportCameraReset = false;
            bool bPtzCam = false;

            this.camSettingsSelector1.GetSelectionCurrent(
                ref nConnectionType, ref nBrandId,
                ref nModelId, ref nProtocolId,
                ref bAllowAbsolute, ref bAllowRelative,
                ref bAllowUnidirAbsolute, ref bAsynchronous, ref bSupportCameraReset, ref bPtzCam);
            return nConnectionType;
        }

        /// <summary>
        /// The name comes straight from the text box, which starts as Camera in the designer.
        /// </summary>
        public string CameraName
        {
            set { this.tbCameraName.Text = value; }
            get { return this.tbCameraName.Text; }
        }

        /// <summary>
        /// Maps the combo index to a type code: 0, 1 and 2 stay as they are; 3 or more becomes 2
        /// with bThermal set; -1 comes back as -1. Example: thermal selected gives 2 and true.
        /// </summary>
        public int GetCameraType(ref bool bThermal)
        {
            bThermal = false;
            int nType = this.comboCameraType.SelectedIndex;
            if (nType >= 3)
            {
                bThermal = true;
                nType = 2;
            }
            return nType;
        }

        /// <summary>
        /// Reverses GetCameraType: (2, true) selects index 3; any other pair selects nIndex
        /// directly, so (1, true) stays PTZ.
        /// </summary>
        public void SetCameraType(int nIndex, bool bThermal)
        {
            int nType = nIndex;
            if ((nType == 2) && bThermal)
            {
                nType = 3;
            }
            this.comboCameraType.SelectedIndex = nType;
            ApplyCameraTypeChanged();
            // The layout pass does nothing before Load; after Load it updates the fields to match
            // the new type.
            EnableControls();
        }

        public void SetPtzMode(int nMode)
        {
            this.camSettingsSelector1.SetPtzMode(nMode);
        }

        public int GetPtzMode()
        {
            // Returns the cam selector's PTZ mode unchanged.
            return this.camSettingsSelector1.GetPtzMode();
        }

        public int CameraID
        {
            set { this.commSettingsSelector1.CameraID = value; }
            get { return this.commSettingsSelector1.CameraID; }
        }

        public int Port
        {
            set { this.commSettingsSelector1.Port = value; }
            get { return this.commSettingsSelector1.Port; }
        }

        public int BaudRate
        {
            set { this.commSettingsSelector1.BaudRate = value; }
            get { return this.commSettingsSelector1.BaudRate; }
        }

        #endregion

        #region Event Callbacks

        /// <summary>
        /// Stores the folded type on the selected strip button, so a thermal camera shows as type 2
        /// there. Then it runs a layout pass and raises CaptureTypeChanged with the incoming args.
        /// </summary>
        private void comboCameraType_SelectedIndexChanged(object sender, GarneNix.SimpleEventArgs e)
        {
            bool bThermal = false;
            int nType = GetCameraType(ref bThermal);
            this.cameraSelector1.SetCameraType(this.cameraSelector1.GetSelectedCamera(), nType);
            ApplyCameraTypeChanged();
            EnableControls();
            OnCaptureTypeChanged(e);
        }

        /// <summary>
        /// When tracking type selection changed.
        /// </summary>
        private void DualComboTrackingType_SelectedIndexChanged(object sender, GarneNix.SimpleEventArgs e)
        {
            // nParam1 says which list changed (0 PTZ, 1 fixed) and nParam2 is its new index.
            int nComboNo = (int)e.nParam1;
            int nIndexToUse = (int)e.nParam2;

            if (nComboNo == 0)
            {
                // Mirrors the PTZ choice into the fixed list, capped at its last index 2. Example:
                // PTZ object recognition (3) selects Fixed (2).
                this.DualComboTrackingType.SetSelectedItem(1, Math.Min(nIndexToUse, 2));
            }
            else
            {
                // Keeps the mirrored value within the indexes the two lists share, 0 to 2.
                if (nIndexToUse > 2)
                {
                    nIndexToUse = 2;
                }
                this.DualComboTrackingType.SetSelectedItem(0, nIndexToUse);
            }
        }

        /// <summary>
        /// Syncs the comm selector, runs a layout pass (the selector's height may change), then
        /// tells listeners.
        /// </summary>
        private void camSettingsSelector1_SelectionChanged(object sender, System.EventArgs e)
        {
            ApplyProtocolSelectionChanged();
            EnableControls();
            OnCaptureTypeChanged(e);
        }

        /// <summary>
        /// Pushes the current brand/model selection into the comm selector. The first out value is
        /// used as the connection type and the fourth as the protocol id. It runs on load, after
        /// every layout pass, after SetCamera and after video source changes, so the comm selector
        /// always follows the cam selector.
        /// </summary>
        private void ApplyProtocolSelectionChanged()
        {
            int nConnectionType = 0;
            int nBrandId = 0;
            int nModelId = 0;
            int nProtocolId = 0;
            bool bAllowAbsolute = false;
            bool bAllowRelative = false;
            bool bAllowUnidirAbsolute = false;
            bool bAsynchronous = false;
            bool bSupportCameraReset = false;
            bool bPtzCam = false;

            this.camSettingsSelector1.GetSelectionCurrent(
                ref nConnectionType, ref nBrandId,
                ref nModelId, ref nProtocolId,
                ref bAllowAbsolute, ref bAllowRelative,
                ref bAllowUnidirAbsolute, ref bAsynchronous, ref bSupportCameraReset, ref bPtzCam);

            // With connection type 2 and net server entry 1 selected, protocol id 21 replaces the
            // selected one. The result therefore depends on the comm selector's own net server
            // choice as well as on the cam selection.
            if (nConnectionType == 2 && commSettingsSelector1.GetNetServer() == 1)
            {
                nProtocolId = 21;
            }

            // The connection type goes to the comm selector before the protocol id.
            this.commSettingsSelector1.ConnectionType = nConnectionType;
            this.commSettingsSelector1.SetProtocolId(nProtocolId);
        }


        private void commSelector1_ButtonConnectCamera(object sender, System.EventArgs e)
        {
            OnButtonConnectCamera(e);
        }
    
        private void commSelector1_CaptureTypeChanged(object sender, System.EventArgs e)
        {
            OnCaptureTypeChanged(e);
        }

        private void commSelector1_VideoSourceChanged(object sender, GarneNix.SimpleEventArgs e)
        {
            OnVideoSourceChanged(e);
        }

        private void cameraSelector1_ButtonCamera(object sender, GarneNix.SimpleEventArgs e)
        {
            // Passes the strip's event args on unchanged.
            OnButtonCamera(e);
        }

        /// <summary>
        /// Reads only the PTZ list, which the mirroring keeps in step with the fixed list at
        /// indexes 0 to 2, and turns it into a tracking code by camera type.
        /// </summary>
        public int GetTrackingType()
        {
            int nType = this.DualComboTrackingType.GetSelectedItem(0);
            bool bThermal = false;
            int nCamType = GetCameraType(ref bThermal);
            // PTZ camera codes: 0 none, 1 record, 2 becomes 3 (tracking), 3 becomes 4 (object
            // recognition).
            if (nCamType == 1)
            {
                if (nType == 3)
                {
                    nType = 4;//ptz object recognition
                }
                else if (nType == 2)
                {
                    nType = 3;//ptz tracking
                }
            }
            else if (nCamType == 2)
            {
                // For fixed and thermal, anything above 2 is capped to 2. With no camera, the raw
                // index is returned.
                if (nType > 2)
                {
                    nType = 2;//fixed recognition
                }
            }
            return nType;
        }


        /// <summary>
        /// Sets both lists from a tracking code: 0 or below, and above 4, clear to None; 1 selects
        /// Record in both; 2 and 3 select the same entries; 4 selects PTZ object recognition with
        /// Fixed in the other list.
        /// </summary>
        public void SetTrackingType(int nIndex)
        {
            if (nIndex <= 0)
            {
                this.DualComboTrackingType.SetSelectedItem(0, 0);
                this.DualComboTrackingType.SetSelectedItem(1, 0);
            }
            else if (nIndex == 1)
            {
                this.DualComboTrackingType.SetSelectedItem(0, 1);
                this.DualComboTrackingType.SetSelectedItem(1, 1);
            }
            else if (nIndex == 2)
            {
                this.DualComboTrackingType.SetSelectedItem(0, 2);
                this.DualComboTrackingType.SetSelectedItem(1, 2);
            }
            else if (nIndex == 3)
            {
                this.DualComboTrackingType.SetSelectedItem(0, 2);
                this.DualComboTrackingType.SetSelectedItem(1, 2);
            }
            else if (nIndex == 4)//ptz object recognition
            {
                this.DualComboTrackingType.SetSelectedItem(0, 3);
                this.DualComboTrackingType.SetSelectedItem(1, 2);
            }
            else
            {
                this.DualComboTrackingType.SetSelectedItem(0, 0);
                this.DualComboTrackingType.SetSelectedItem(1, 0);
            }
        }

        public bool ValidateData()
        {
            return true;
        }

        private void commSelector1_CommSettingsChanged(object sender, System.EventArgs e)
        {
            OnCommSettingsChanged(e);
        }

        private void comboPtzMode_SelectedIndexChanged(object sender, GarneNix.SimpleEventArgs e)
        {
            OnCaptureTypeChanged(new System.EventArgs());
        }

		/// <summary>
		/// Reruns the layout each time the page is shown or hidden. Before Load this does nothing.
		/// </summary>
		private void WizardPanelCamera_VisibleChanged(object sender, System.EventArgs e)
		{
			EnableControls();			
		}

        private void commSettingsSelector1_ButtonConnectCamera(object sender, EventArgs e)
        {
            OnButtonConnectCamera(e);
        }

        private void commSettingsSelector1_CommSettingsChanged(object sender, EventArgs e)
        {
            OnCommSettingsChanged(e);
        }

        private void commSettingsSelector1_VideoSourceChanged(object sender, GarneNix.SimpleEventArgs e)
        {
            // The sync runs before the event because the net server choice can change the protocol
            // id the comm selector should hold.
            this.ApplyProtocolSelectionChanged();
            OnVideoSourceChanged(e);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only a managed dispose releases the components container, which owns the labels
            // created with it. base.Dispose then handles the child controls.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

		#region Windows Form Designer generated code
		
		/// <summary>
		/// This method is required for Windows Form Designer support.
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.comboCameraType = new GalraRo.VstComboBoxV03();
            this.lbCameraType = new GalraRo.VstLabelV02(this.components);
            this.lbCameraName = new GalraRo.VstLabelV02(this.components);
            this.lbTitleVideo = new System.Windows.Forms.Label();
            this.lbIntro = new System.Windows.Forms.Label();
            this.cameraSelector1 = new GalraRo.CameraSelector();
            this.lbLicenseType = new GalraRo.VstLabelV02(this.components);
            this.tbCameraName = new GalraRo.VstTextBoxV01();
            this.panelCamera = new System.Windows.Forms.Panel();
            this.lbTitlePtz = new System.Windows.Forms.Label();
            this.panelNoPtz = new System.Windows.Forms.Panel();
            this.lbNoPtz = new System.Windows.Forms.Label();
            this.comboSpacing2 = new GalraRo.VstComboBoxV03();
            this.comboSpacing1 = new GalraRo.VstComboBoxV03();
            this.panelAlignTop = new System.Windows.Forms.Panel();
            this.commSettingsSelector1 = new DialogInterface.CommSettingsSelector();
            this.camSettingsSelector1 = new DialogInterface.CamSettingsSelector();
            this.DualComboTrackingType = new VstDualComboBox();
            this.panelCamera.SuspendLayout();
            this.panelNoPtz.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboCameraType
            // 
            this.comboCameraType.AllString = "All";
            this.comboCameraType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.comboCameraType.CheckBoxMode = false;
            this.comboCameraType.CheckBoxModeRaiseEvent = false;
            this.comboCameraType.CheckBoxShowAll = false;
            this.comboCameraType.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.comboCameraType.ForeColor = System.Drawing.Color.White;
            this.comboCameraType.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.comboCameraType.Highlighted = false;
            this.comboCameraType.ImageList = null;
            this.comboCameraType.Location = new System.Drawing.Point(109, 0);
            this.comboCameraType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboCameraType.MaximumSize = new System.Drawing.Size(9999, 24);
            this.comboCameraType.MinimumSize = new System.Drawing.Size(40, 24);
            this.comboCameraType.Name = "comboCameraType";
            this.comboCameraType.NoneString = "None";
            this.comboCameraType.SelectedIndex = -1;
            this.comboCameraType.Size = new System.Drawing.Size(245, 24);
            this.comboCameraType.TabIndex = 1;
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
            this.lbCameraType.Location = new System.Drawing.Point(-3, 3);
            this.lbCameraType.Margin = new System.Windows.Forms.Padding(4);
            this.lbCameraType.Name = "lbCameraType";
            this.lbCameraType.Size = new System.Drawing.Size(112, 22);
            this.lbCameraType.TabIndex = 82;
            this.lbCameraType.Tag = "LB_CAMERA_TYPE";
            this.lbCameraType.Text = "Camera Type:";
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
            this.lbCameraName.Location = new System.Drawing.Point(-3, 63);
            this.lbCameraName.Margin = new System.Windows.Forms.Padding(4);
            this.lbCameraName.Name = "lbCameraName";
            this.lbCameraName.Size = new System.Drawing.Size(112, 22);
            this.lbCameraName.TabIndex = 80;
            this.lbCameraName.Tag = "LB_CAMERA_NAME";
            this.lbCameraName.Text = "Camera Name:";
            // 
            // lbTitleVideo
            // 
            this.lbTitleVideo.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTitleVideo.ForeColor = System.Drawing.Color.White;
            this.lbTitleVideo.Location = new System.Drawing.Point(9, 12);
            this.lbTitleVideo.Name = "lbTitleVideo";
            this.lbTitleVideo.Size = new System.Drawing.Size(299, 20);
            this.lbTitleVideo.TabIndex = 79;
            this.lbTitleVideo.Tag = "LB_VIDEO_CONFIG_TITLE";
            this.lbTitleVideo.Text = "Video Configuration";
            // 
            // lbIntro
            // 
            this.lbIntro.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbIntro.ForeColor = System.Drawing.Color.White;
            this.lbIntro.Location = new System.Drawing.Point(34, 46);
            this.lbIntro.Name = "lbIntro";
            this.lbIntro.Size = new System.Drawing.Size(428, 20);
            this.lbIntro.TabIndex = 78;
            this.lbIntro.Tag = "LB_CAMERA_CONFIG_INTRO";
            this.lbIntro.Text = "Please configure every camera below:";
            // 
            // cameraSelector1
            // 
            this.cameraSelector1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.cameraSelector1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cameraSelector1.Location = new System.Drawing.Point(37, 71);
            this.cameraSelector1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cameraSelector1.Name = "cameraSelector1";
            this.cameraSelector1.Size = new System.Drawing.Size(882, 39);
            this.cameraSelector1.TabIndex = 0;
            this.cameraSelector1.ButtonCamera += new GalraRo.CameraSelector.ButtonCameraHandler(this.cameraSelector1_ButtonCamera);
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
            this.lbLicenseType.Location = new System.Drawing.Point(-3, 33);
            this.lbLicenseType.Margin = new System.Windows.Forms.Padding(4);
            this.lbLicenseType.Name = "lbLicenseType";
            this.lbLicenseType.Size = new System.Drawing.Size(112, 22);
            this.lbLicenseType.TabIndex = 85;
            this.lbLicenseType.Tag = "LB_LICENSE_TYPE";
            this.lbLicenseType.Text = "License Type:";
            // 
            // tbCameraName
            // 
            this.tbCameraName.BoxBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.tbCameraName.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbCameraName.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCameraName.LabelModeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.tbCameraName.Location = new System.Drawing.Point(109, 60);
            this.tbCameraName.Margin = new System.Windows.Forms.Padding(6);
            this.tbCameraName.MaximumSize = new System.Drawing.Size(1000, 23);
            this.tbCameraName.MaxLength = 254;
            this.tbCameraName.MinimumSize = new System.Drawing.Size(10, 23);
            this.tbCameraName.Name = "tbCameraName";
            this.tbCameraName.Padding = new System.Windows.Forms.Padding(6);
            this.tbCameraName.PasswordChar = '\0';
            this.tbCameraName.ReadOnly = false;
            this.tbCameraName.Size = new System.Drawing.Size(244, 23);
            this.tbCameraName.TabIndex = 0;
            this.tbCameraName.Text = "Camera";
            this.tbCameraName.TextBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // panelCamera
            // 
            this.panelCamera.Controls.Add(this.tbCameraName);
            this.panelCamera.Controls.Add(this.lbCameraName);
            this.panelCamera.Controls.Add(this.lbCameraType);
            this.panelCamera.Controls.Add(this.comboCameraType);
            this.panelCamera.Controls.Add(this.DualComboTrackingType);
            this.panelCamera.Controls.Add(this.lbLicenseType);
            this.panelCamera.Location = new System.Drawing.Point(37, 110);
            this.panelCamera.Name = "panelCamera";
            this.panelCamera.Size = new System.Drawing.Size(359, 89);
            this.panelCamera.TabIndex = 1;
            // 
            // lbTitlePtz
            // 
            this.lbTitlePtz.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTitlePtz.ForeColor = System.Drawing.Color.White;
            this.lbTitlePtz.Location = new System.Drawing.Point(457, 12);
            this.lbTitlePtz.Name = "lbTitlePtz";
            this.lbTitlePtz.Size = new System.Drawing.Size(299, 20);
            this.lbTitlePtz.TabIndex = 95;
            this.lbTitlePtz.Tag = "LB_PTZ_CONFIG_TITLE";
            this.lbTitlePtz.Text = "PTZ Configuration";
            // 
            // panelNoPtz
            // 
            this.panelNoPtz.Controls.Add(this.lbNoPtz);
            this.panelNoPtz.Location = new System.Drawing.Point(461, 271);
            this.panelNoPtz.Name = "panelNoPtz";
            this.panelNoPtz.Size = new System.Drawing.Size(316, 100);
            this.panelNoPtz.TabIndex = 96;
            // 
            // lbNoPtz
            // 
            this.lbNoPtz.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNoPtz.ForeColor = System.Drawing.Color.White;
            this.lbNoPtz.Location = new System.Drawing.Point(0, 3);
            this.lbNoPtz.Name = "lbNoPtz";
            this.lbNoPtz.Size = new System.Drawing.Size(305, 60);
            this.lbNoPtz.TabIndex = 79;
            this.lbNoPtz.Tag = "LB_NOT_PTZ";
            this.lbNoPtz.Text = "This is not a PTZ camera. Please select a PTZ camera to configure.";
            // 
            // comboSpacing2
            // 
            this.comboSpacing2.AllString = "All";
            this.comboSpacing2.AutoAdjustDropWidth = false;
            this.comboSpacing2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.comboSpacing2.CheckBoxMode = false;
            this.comboSpacing2.CheckBoxModeRaiseEvent = false;
            this.comboSpacing2.CheckBoxShowAll = false;
            this.comboSpacing2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboSpacing2.ForeColor = System.Drawing.Color.White;
            this.comboSpacing2.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.comboSpacing2.Highlighted = false;
            this.comboSpacing2.ImageList = null;
            this.comboSpacing2.Location = new System.Drawing.Point(1119, 158);
            this.comboSpacing2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboSpacing2.MaximumSize = new System.Drawing.Size(9999, 24);
            this.comboSpacing2.MinimumSize = new System.Drawing.Size(40, 24);
            this.comboSpacing2.Name = "comboSpacing2";
            this.comboSpacing2.NoneString = "None";
            this.comboSpacing2.SelectedIndex = -1;
            this.comboSpacing2.Size = new System.Drawing.Size(47, 24);
            this.comboSpacing2.TabIndex = 100;
            this.comboSpacing2.TabStop = false;
            this.comboSpacing2.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // comboSpacing1
            // 
            this.comboSpacing1.AllString = "All";
            this.comboSpacing1.AutoAdjustDropWidth = false;
            this.comboSpacing1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.comboSpacing1.CheckBoxMode = false;
            this.comboSpacing1.CheckBoxModeRaiseEvent = false;
            this.comboSpacing1.CheckBoxShowAll = false;
            this.comboSpacing1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboSpacing1.ForeColor = System.Drawing.Color.White;
            this.comboSpacing1.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.comboSpacing1.Highlighted = false;
            this.comboSpacing1.ImageList = null;
            this.comboSpacing1.Location = new System.Drawing.Point(1119, 128);
            this.comboSpacing1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboSpacing1.MaximumSize = new System.Drawing.Size(9999, 24);
            this.comboSpacing1.MinimumSize = new System.Drawing.Size(40, 24);
            this.comboSpacing1.Name = "comboSpacing1";
            this.comboSpacing1.NoneString = "None";
            this.comboSpacing1.SelectedIndex = -1;
            this.comboSpacing1.Size = new System.Drawing.Size(47, 24);
            this.comboSpacing1.TabIndex = 99;
            this.comboSpacing1.TabStop = false;
            this.comboSpacing1.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // panelAlignTop
            // 
            this.panelAlignTop.Location = new System.Drawing.Point(447, 110);
            this.panelAlignTop.Name = "panelAlignTop";
            this.panelAlignTop.Size = new System.Drawing.Size(97, 25);
            this.panelAlignTop.TabIndex = 101;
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
            this.commSettingsSelector1.Location = new System.Drawing.Point(34, 401);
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
            this.commSettingsSelector1.TabIndex = 98;
            this.commSettingsSelector1.VideoSourceChanged += new GarneNix.SimpleEventHandler(this.commSettingsSelector1_VideoSourceChanged);
            this.commSettingsSelector1.CommSettingsChanged += new System.EventHandler(this.commSettingsSelector1_CommSettingsChanged);
            this.commSettingsSelector1.ButtonConnectCamera += new System.EventHandler(this.commSettingsSelector1_ButtonConnectCamera);
            // 
            // camSettingsSelector1
            // 
            this.camSettingsSelector1.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.camSettingsSelector1.Location = new System.Drawing.Point(34, 238);
            this.camSettingsSelector1.Name = "camSettingsSelector1";
            this.camSettingsSelector1.PtzCamera = true;
            this.camSettingsSelector1.Size = new System.Drawing.Size(362, 152);
            this.camSettingsSelector1.TabIndex = 97;
            this.camSettingsSelector1.SelectionChanged += new System.EventHandler(this.camSettingsSelector1_SelectionChanged);
            // 
            // DualComboTrackingType
            // 
            this.DualComboTrackingType.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DualComboTrackingType.Location = new System.Drawing.Point(109, 30);
            this.DualComboTrackingType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.DualComboTrackingType.MaximumSize = new System.Drawing.Size(9999, 24);
            this.DualComboTrackingType.Name = "DualComboTrackingType";
            this.DualComboTrackingType.SelectedIndexCur = -1;
            this.DualComboTrackingType.Size = new System.Drawing.Size(245, 24);
            this.DualComboTrackingType.TabIndex = 2;
            this.DualComboTrackingType.SelectedIndexChanged += new GarneNix.SimpleEventHandler(this.DualComboTrackingType_SelectedIndexChanged);
            // 
            // WizardPanelCamera
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.Controls.Add(this.panelNoPtz);
            this.Controls.Add(this.panelAlignTop);
            this.Controls.Add(this.comboSpacing2);
            this.Controls.Add(this.comboSpacing1);
            this.Controls.Add(this.commSettingsSelector1);
            this.Controls.Add(this.camSettingsSelector1);
            this.Controls.Add(this.lbTitlePtz);
            this.Controls.Add(this.panelCamera);
            this.Controls.Add(this.cameraSelector1);
            this.Controls.Add(this.lbTitleVideo);
            this.Controls.Add(this.lbIntro);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "WizardPanelCamera";
            this.Size = new System.Drawing.Size(1169, 619);
            this.Load += new System.EventHandler(this.WizardPanelCamera_Load);
            this.VisibleChanged += new System.EventHandler(this.WizardPanelCamera_VisibleChanged);
            this.panelCamera.ResumeLayout(false);
            this.panelNoPtz.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

		#endregion
	}
}
