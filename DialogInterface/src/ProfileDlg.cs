/*
 * Camera profile editor that the host drives from outside: the host fills the profile, home-preset
 * and per-kind pattern combo boxes, sets their selections and the timing boxes, and reads them
 * back when the user accepts. Clicks and selection changes from the child controls are re-raised
 * unchanged as the control's own events, so the host reacts without touching the controls. The
 * only internal state is the skin reader, the embedded-mode flag passed to message boxes, and the
 * array that maps a pattern kind number to its combo box. LoadOemSkin can be called at any time
 * and refills the tracking-mode lists without losing their selections.
 */
using System;
using System.Windows.Forms;

using GalraRo;
using GarneNix;

namespace DialogInterface
    {
    public partial class ProfileDlg : UserControl
        {
        /// <summary>
        /// Reads the caption file for LoadOemSkin; it keeps the path set there between calls.
        /// </summary>
        VstTools.CIniFileTools m_oIniFile = new VstTools.CIniFileTools ();
        /// <summary>
        /// Passed to MsgBox.ShowModal with every message box; it starts as true until the host sets
        /// EmbeddedMode.
        /// </summary>
        bool m_bEmbeddedMode = true;
        /// <summary>
        /// The position in this array is the pattern kind number used by ClearPatternCombo,
        /// AddPatternCombo, SetPatternCombo and GetPatternCombo.
        /// </summary>
        VstComboBoxV03 [] m_aPatternCombo;
        //-----------------------------

        public ProfileDlg ()
            {
            // InitializeComponent creates the combo fields, so the kind array and the tracking
            // lists can only be built after it; before it they would hold nulls.
            InitializeComponent ();
            m_aPatternCombo = new VstComboBoxV03 [] { comboTour, comboMask, comboAlarm, comboDetection, comboTransition, comboMotion, comboVideoAdjust };

            // The entry index is the tracking mode value.
            FillTrackingModes ("Disabled", "Enabled");
            }

        //-----------------------------

        public event EventHandler ButtonAccept;
        /// <summary>
        /// Each OnXxx method raises its event only when a handler is attached, and derived classes
        /// can override it to act before or instead of the handlers.
        /// </summary>
        protected virtual void OnButtonAccept (EventArgs e)
            {
            if (ButtonAccept != null)
                ButtonAccept (this, e);
            }

        public event EventHandler ButtonCancel;
        protected virtual void OnButtonCancel (EventArgs e)
            {
            if (ButtonCancel != null)
                ButtonCancel (this, e);
            }

        public event EventHandler ButtonPattern;
        protected virtual void OnButtonPattern (EventArgs e)
            {
            if (ButtonPattern != null)
                ButtonPattern (this, e);
            }

        public event EventHandler ButtonResetPattern;
        protected virtual void OnButtonResetPattern (EventArgs e)
            {
            if (ButtonResetPattern != null)
                ButtonResetPattern (this, e);
            }

        public event SimpleEventHandler ButtonCamera;
        protected virtual void OnButtonCamera (SimpleEventArgs e)
            {
            if (ButtonCamera != null)
                ButtonCamera (this, e);
            }

        public event SimpleEventHandler PatternChanged;
        protected virtual void OnPatternChanged (SimpleEventArgs e)
            {
            if (PatternChanged != null)
                PatternChanged (this, e);
            }

        public event SimpleEventHandler HomePresetChanged;
        protected virtual void OnHomePresetChanged (SimpleEventArgs e)
            {
            if (HomePresetChanged != null)
                HomePresetChanged (this, e);
            }

        //-----------------------------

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

        //---------------------------------------------------------

        private void configCameraSelector1_ButtonCamera (object sender, SimpleEventArgs e)
            {
            OnButtonCamera (e);
            }

        /// <summary>
        /// The button's ButtonEventArgs is forwarded as the plain EventArgs of ButtonAccept; the
        /// button handlers below do the same for their events.
        /// </summary>
        private void BtnAccept_ButtonClick (object sender, ButtonEventArgs e)
            {
            OnButtonAccept (e);
            }

        private void BtnCancel_ButtonClick (object sender, ButtonEventArgs e)
            {
            OnButtonCancel (e);
            }

        private void BtnPattern_ButtonClick (object sender, ButtonEventArgs e)
            {
            OnButtonPattern (e);
            }

        private void BtnResetPattern_ButtonClick (object sender, ButtonEventArgs e)
            {
            OnButtonResetPattern (e);
            }

        /// <summary>
        /// The combo's own SimpleEventArgs is forwarded unchanged, so PatternChanged handlers get
        /// whatever the combo sent rather than an index read here.
        /// </summary>
        private void comboPattern_SelectedIndexChanged (object sender, SimpleEventArgs e)
            {
            OnPatternChanged (e);
            }

        private void comboHomePreset_SelectedIndexChanged (object sender, SimpleEventArgs e)
            {
            OnHomePresetChanged (e);
            }

        //-----------------------------

        public bool ShowMessageBox (string Title, string Description, long Icon)
            {
            // Icon arrives as a long and is narrowed to int for MsgBox; the result is MsgBox's
            // answer passed straight through.
            return ( MsgBox.ShowModal ( Title, Description, (int)Icon, this, m_bEmbeddedMode ) );
            }

        //-----------------------------

        public void CloseSubForms ()
            {
            // The dialog opens no form of its own; the pattern editor belongs to the host.
            }

        //-----------------------------

        public void LoadOemSkin (string oPath)
            {
            // Captions are replaced only when the path and file name are accepted; otherwise every
            // text, including the tracking entries, stays as it was.
            if (m_oIniFile.SetNewPathAndFileName (oPath, @"\Captions\", "Profile.ini"))
                {
                m_oIniFile.LoadOemStringsFromTag (Controls);
                // The tracking entries are not reloaded by tag, so they are read from the LABELS
                // section, with the built-in texts as defaults when a key is missing.
                FillTrackingModes (m_oIniFile.Read ("LABELS", "LB_TRACKING_OFF", "Disabled"),
                                   m_oIniFile.Read ("LABELS", "LB_TRACKING_ON", "Enabled"));
                }
            }

        /// <summary>
        /// Rebuilds both tracking combos with the off entry at index 0 and the on entry at index 1,
        /// saving and restoring the selected index so that reloading captions keeps the chosen
        /// mode; for example, a fixed-camera mode of 1 stays 1 after a skin change.
        /// </summary>
        void FillTrackingModes (string sOff, string sOn)
            {
            foreach (VstComboBoxV03 oCombo in new VstComboBoxV03 [] { comboTrackingFixed, comboTrackingPtz })
                {
                int nSel = oCombo.SelectedIndex;
                oCombo.Clear ();
                oCombo.AddString (sOff);
                oCombo.AddString (sOn);
                oCombo.SelectedIndex = nSel;
                }
            }

        //------------------------------------
        // CAMERA HEADER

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

        public void SelectCamera (int nIndex)
            {
            configCameraSelector1.SelectCamera (nIndex);
            }

        public void LockCamera (int nIndex, bool bLocked)
            {
            configCameraSelector1.LockCamera (nIndex, bLocked);
            }

        public void SetCameraType (int nIndex, int nType)
            {
            configCameraSelector1.SetCameraType (nIndex, nType);
            }

        /// <summary>
        /// Window handle of the small video in the camera header, as opposed to GetVideoWnd, which
        /// returns the large video panel's handle.
        /// </summary>
        public IntPtr GetHeaderVideoWnd ()
            {
            return configCameraSelector1.GetVideoWnd ();
            }

        public IntPtr GetVideoWnd ()
            {
            return videoWnd1.GetHwnd ();
            }

        //------------------------------------
        // PATTERNS (PROFILES)

        public void ClearPatternList ()
            {
            comboPattern.Clear ();
            }

        public void AddPattern (string sName)
            {
            comboPattern.AddString (sName);
            }

        public void SetPattern (int nIndex)
            {
            // The index counts entries in the order AddPattern added them, starting at 0.
            comboPattern.SelectedIndex = nIndex;
            }

        //------------------------------------
        // HOME PRESET: the host adds its "no home position" entry first, so the index is the
        // 1-based preset number that HomePresetChanged carries.

        public void ClearHomePresetList ()
            {
            comboHomePreset.Clear ();
            }

        public void AddHomePreset (string sName)
            {
            comboHomePreset.AddString (sName);
            }

        /// <summary>
        /// Index 0 selects the host's no-home-position entry, and index 3 selects preset 3.
        /// </summary>
        public void SetHomePreset (int nIndex)
            {
            comboHomePreset.SelectedIndex = nIndex;
            }

        public int GetHomePreset ()
            {
            return comboHomePreset.SelectedIndex;
            }

        //------------------------------------
        // ACTIVE PATTERNS, by kind: 0 tour, 1 masking, 2 alarm, 3 detection, 4 transition, 5 motion
        // zones, 6 video adjustment. The host adds its "no ..." entry first, so the index is the
        // 1-based pattern number.

        public void ClearPatternCombo (int nKind)
            {
            // nKind is used directly as an array index, so a kind outside 0 to 6 throws
            // IndexOutOfRangeException; for example, kind 2 addresses comboAlarm.
            m_aPatternCombo [nKind].Clear ();
            }

        public void AddPatternCombo (int nKind, string sName)
            {
            m_aPatternCombo [nKind].AddString (sName);
            }

        public void SetPatternCombo (int nKind, int nIndex)
            {
            m_aPatternCombo [nKind].SelectedIndex = nIndex;
            }

        public int GetPatternCombo (int nKind)
            {
            // Returns the 1-based pattern number, or 0 when the host's no-pattern entry is
            // selected.
            return m_aPatternCombo [nKind].SelectedIndex;
            }

        //------------------------------------
        // TIMINGS: an empty box is -1 (unset).

        static int GetTime (VstTextBoxV01 oBox)
            {
            int nTime;
            // Text that does not parse as an int, including an empty box, reads as -1; "30" reads
            // as 30, and the designer limits each box to five characters.
            if (int.TryParse (oBox.Text, out nTime))
                return nTime;
            return -1;
            }

        static void SetTime (VstTextBoxV01 oBox, int nTime)
            {
            // A negative value blanks the box, so -1 round-trips as unset; any other negative
            // value, such as -5, also reads back as -1.
            oBox.Text = (nTime < 0) ? "" : nTime.ToString ();
            }

        public int ExternalPtzTime
            {
            get { return GetTime (tbExternalPtz); }
            set { SetTime (tbExternalPtz, value); }
            }

        public int ManualPtzTime
            {
            get { return GetTime (tbManualPtz); }
            set { SetTime (tbManualPtz, value); }
            }

        public int TourPresetTime
            {
            get { return GetTime (tbTourPreset); }
            set { SetTime (tbTourPreset, value); }
            }

        public int ReturnHomeTime
            {
            get { return GetTime (tbReturnHome); }
            set { SetTime (tbReturnHome, value); }
            }

        public int TrackingLimit
            {
            get { return GetTime (tbTrackingLimit); }
            set { SetTime (tbTrackingLimit, value); }
            }

        public int UnzoomTime
            {
            get { return GetTime (tbUnzoom); }
            set { SetTime (tbUnzoom, value); }
            }

        //------------------------------------
        // TRACKING MODES

        public int TrackingModeFixed
            {
            // The selected index is the mode value itself: 0 is the off entry and 1 the on entry
            // that FillTrackingModes adds.
            get { return comboTrackingFixed.SelectedIndex; }
            set { comboTrackingFixed.SelectedIndex = value; }
            }

        public int TrackingModePtz
            {
            get { return comboTrackingPtz.SelectedIndex; }
            set { comboTrackingPtz.SelectedIndex = value; }
            }

        }
    }
