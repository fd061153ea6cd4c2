/*
 * A side panel for camera zone settings that switches between PTZ positioning, with bullseye or
 * relative mode, and an editing view holding four zone pattern combo boxes. Mode is kept in
 * m_bEditingMode and m_bPtzCam, and EnableControls recomputes button states and visibility from
 * these fields after every change. Clicks and ptzControl1 events are passed on through the public
 * events so a host can drive the camera. Each pattern list starts with a "#00 - none" entry, so
 * SetPattern and GetPattern shift indices by one. The list methods use zone codes 0, 1, 2 and 4,
 * while PatternChanged reports 0 to 3.
 */
using System;
using System.Windows.Forms;

namespace DialogInterface
{
    public partial class ZonePanelAll : UserControl
    {
        /// <summary>
        /// Raised after the bullseye or PTZ button sets the positioning mode, once the panel has
        /// been refreshed; it carries empty EventArgs.
        /// </summary>
        public event EventHandler ButtonPositionning;
        protected virtual void OnButtonPositionning(EventArgs e)
        {
            if (ButtonPositionning != null)
                ButtonPositionning(this, e);
        }

        /// <summary>
        /// Raised after the edit button has switched the panel into editing mode.
        /// </summary>
        public event EventHandler ButtonEdit;
        protected virtual void OnButtonEdit(EventArgs e)
        {
            if (ButtonEdit != null)
                ButtonEdit(this, e);
        }

        /// <summary>
        /// This event and the three after it pass on ptzControl1's events unchanged, with the same
        /// arguments object.
        /// </summary>
        public event GarneNix.SimpleEventHandler PtzStart;
        protected virtual void OnPtzStart(GarneNix.SimpleEventArgs e)
        {
            if (PtzStart != null)
                PtzStart(this, e);
        }

        public event EventHandler PtzStop;
        protected virtual void OnPtzStop(EventArgs e)
        {
            if (PtzStop != null)
                PtzStop(this, e);
        }

        public event GarneNix.SimpleEventHandler PtzAbsolutePositionning;
        protected virtual void OnPtzAbsolutePositionning(GarneNix.SimpleEventArgs e)
        {
            if (PtzAbsolutePositionning != null)
                PtzAbsolutePositionning(this, e);
        }

        public event GarneNix.SimpleEventHandler ZoomSliderChanged;
        protected virtual void OnZoomSliderChanged(GarneNix.SimpleEventArgs e)
        {
            if (ZoomSliderChanged != null)
                ZoomSliderChanged(this, e);
        }

        /// <summary>
        /// Its second parameter names the combo: 0 mask, 1 detection, 2 transition, 3 motion. For
        /// motion this differs from the code 4 that ClearPatternList, AddPattern, SetPattern and
        /// GetPattern take. The first parameter is copied from the combo's own event.
        /// </summary>
        public event GarneNix.SimpleEventHandler PatternChanged;
        protected virtual void OnPatternChanged(GarneNix.SimpleEventArgs e)
        {
            if (PatternChanged != null)
                PatternChanged(this, e);
        }

        /// <summary>
        /// Its first parameter is the raw preset index from cbPreset and its second is always 0.
        /// </summary>
        public event GarneNix.SimpleEventHandler ButtonCallPreset;
        protected virtual void OnButtonCallPreset(GarneNix.SimpleEventArgs e)
        {
            if (ButtonCallPreset != null)
                ButtonCallPreset(this, e);
        }

        /// <summary>
        /// When true, panelEdit is shown in place of the PTZ control. It is forced true whenever
        /// m_bPtzCam is false.
        /// </summary>
        private bool m_bEditingMode;
        /// <summary>
        /// Public setters call EnableControls only after Load has set this flag. Before that, their
        /// changes are applied when Load runs.
        /// </summary>
        private bool m_bLoaded;
        private bool m_bPtzCam = true;
        private bool m_bMaskEnabled = true;
        private bool m_bDetectionEnabled = true;
        private bool m_bTransitionEnabled = true;
        private bool m_bMotionEnabled = true;
        /// <summary>
        /// Text used after "#00 - " in the first entry of each pattern list. LoadOemSkin may
        /// replace it, but only lists cleared afterwards show the new text.
        /// </summary>
        private string m_sOemPatternNone = "None";
        private VstTools.CIniFileTools m_oIniFile = new VstTools.CIniFileTools();

        public ZonePanelAll()
        {
            InitializeComponent();
        }

        /// <summary>
        /// panelEdit is moved to ptzControl1's Top because EnableControls never shows both at once,
        /// so they share one spot. The four clears give each pattern list its none entry.
        /// </summary>
        private void ZonePanelAll_Load(object sender, EventArgs e)
        {
            m_bLoaded = true;
            panelEdit.Top = ptzControl1.Top;
            ClearPatternList(0);
            ClearPatternList(1);
            ClearPatternList(2);
            ClearPatternList(4);
            EnableControls();
        }

        /// <summary>
        /// Example: with a PTZ camera, editing off and bullseye on, only BtnBullseye is pushed and
        /// the PTZ control, presets and Go show. With no PTZ camera, all three mode buttons and the
        /// PTZ controls hide and panelEdit shows.
        /// </summary>
        private void EnableControls()
        {
            BtnBullseye.Pushed = !m_bEditingMode && ptzControl1.BullseyeMode;
            BtnPtz.Pushed = !m_bEditingMode && !ptzControl1.BullseyeMode;
            BtnEdit.Pushed = m_bEditingMode;

            BtnBullseye.Visible = m_bPtzCam;
            BtnPtz.Visible = m_bPtzCam;
            BtnEdit.Visible = m_bPtzCam;

            ptzControl1.Visible = !m_bEditingMode && m_bPtzCam;
            cbPreset.Visible = !m_bEditingMode && m_bPtzCam;
            BtnGo.Visible = !m_bEditingMode && m_bPtzCam;
            panelEdit.Visible = m_bEditingMode || !m_bPtzCam;

            comboMask.Enabled = m_bMaskEnabled;
            comboDetection.Enabled = m_bDetectionEnabled;
            comboTransition.Enabled = m_bTransitionEnabled;
            comboMotion.Enabled = m_bMotionEnabled;
            lbPatternMask.Enabled = m_bMaskEnabled;
            lbPatternDetection.Enabled = m_bDetectionEnabled;
            lbPatternTransition.Enabled = m_bTransitionEnabled;
            lbPatternMotion.Enabled = m_bMotionEnabled;
        }

        /// <summary>
        /// Unlike the other setters, this calls EnableControls even before Load.
        /// </summary>
        public void EnableZoneTypes(bool bMask, bool bDetection, bool bTransition, bool bMotion)
        {
            m_bMaskEnabled = bMask;
            m_bDetectionEnabled = bDetection;
            m_bTransitionEnabled = bTransition;
            m_bMotionEnabled = bMotion;
            EnableControls();
        }

        private void BtnBullseye_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
        {
            ptzControl1.BullseyeMode = true;
            m_bEditingMode = false;
            EnableControls();
            OnButtonPositionning(new EventArgs());
        }

        private void BtnPtz_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
        {
            ptzControl1.BullseyeMode = false;
            m_bEditingMode = false;
            EnableControls();
            OnButtonPositionning(new EventArgs());
        }

        private void BtnEdit_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
        {
            m_bEditingMode = true;
            EnableControls();
            OnButtonEdit(new EventArgs());
        }

        public void LoadOemSkin(string oPath)
        {
            // If the path is rejected, captions and the none label stay unchanged. LB_PATTERN_NONE
            // falls back to "None" when it cannot be read.
            if (m_oIniFile.SetNewPathAndFileName(oPath, "\\Captions\\", "Zone.ini"))
            {
                m_oIniFile.LoadOemStringsFromTag(this.Controls);
                m_sOemPatternNone = m_oIniFile.Read("LABELS", "LB_PATTERN_NONE", "None");
            }
        }

        private void ptzControl1_PtzStart(object sender, GarneNix.SimpleEventArgs e)
        {
            OnPtzStart(e);
        }

        private void ptzControl1_PtzStop(object sender, EventArgs e)
        {
            OnPtzStop(e);
        }

        private void ptzControl1_PtzAbsolutePositionning(object sender, GarneNix.SimpleEventArgs e)
        {
            OnPtzAbsolutePositionning(e);
        }

        private void ptzControl1_ZoomSliderChanged(object sender, GarneNix.SimpleEventArgs e)
        {
            OnZoomSliderChanged(e);
        }

        public void SetZoomLevel(int nPos)
        {
            ptzControl1.ZoomLevel = nPos;
        }

        public void SetAbsolutePanTilt(int nPan, int nTilt)
        {
            ptzControl1.SetAbsolutePanTilt(nPan, nTilt);
        }

        /// <summary>
        /// Turning PTZ off forces editing mode. Turning it back on leaves editing mode set until
        /// SetEditingMode(false) or a mode button clears it.
        /// </summary>
        public void EnablePtzControls(bool bPtzCam, bool bEnableRelative, bool bEnableAbsolute)
        {
            m_bPtzCam = bPtzCam;
            if (!m_bPtzCam)
                m_bEditingMode = true;
            ptzControl1.EnablePtzControls(bEnableRelative, bEnableAbsolute);
            if (m_bLoaded)
                EnableControls();
        }

        public bool GetBullseyeMode()
        {
            return ptzControl1.BullseyeMode;
        }

        public void SetBullseyeMode(bool bBullseye)
        {
            ptzControl1.BullseyeMode = bBullseye;
            if (m_bLoaded)
                EnableControls();
        }

        public bool GetEditingMode()
        {
            return m_bEditingMode;
        }

        /// <summary>
        /// A request to leave editing is overridden while the camera is not PTZ.
        /// </summary>
        public void SetEditingMode(bool bEditMode)
        {
            m_bEditingMode = bEditMode;
            if (!m_bPtzCam)
                m_bEditingMode = true;
            if (m_bLoaded)
                EnableControls();
        }

        /// <summary>
        /// All four combo handlers wrap the combo's value in a new event tagged with a zone code
        /// from 0 to 3.
        /// </summary>
        private void comboPatternMask_SelectedIndexChanged(object sender, GarneNix.SimpleEventArgs e)
        {
            OnPatternChanged(new GarneNix.SimpleEventArgs(e.nParam1, 0L));
        }

        private void comboPatternDetection_SelectedIndexChanged(object sender, GarneNix.SimpleEventArgs e)
        {
            OnPatternChanged(new GarneNix.SimpleEventArgs(e.nParam1, 1L));
        }

        private void comboPatternTransition_SelectedIndexChanged(object sender, GarneNix.SimpleEventArgs e)
        {
            OnPatternChanged(new GarneNix.SimpleEventArgs(e.nParam1, 2L));
        }

        private void comboPatternMotion_SelectedIndexChanged(object sender, GarneNix.SimpleEventArgs e)
        {
            OnPatternChanged(new GarneNix.SimpleEventArgs(e.nParam1, 3L));
        }

        /// <summary>
        /// Zone codes other than 0, 1, 2 and 4 are ignored. Afterward the list holds only the none
        /// entry, at index 0.
        /// </summary>
        public void ClearPatternList(int nZoneType)
        {
            if (nZoneType == 0)
            {
                comboMask.Clear();
                comboMask.AddString("#00 - " + m_sOemPatternNone);
            }
            else if (nZoneType == 1)
            {
                comboDetection.Clear();
                comboDetection.AddString("#00 - " + m_sOemPatternNone);
            }
            else if (nZoneType == 2)
            {
                comboTransition.Clear();
                comboTransition.AddString("#00 - " + m_sOemPatternNone);
            }
            else if (nZoneType == 4)
            {
                comboMotion.Clear();
                comboMotion.AddString("#00 - " + m_sOemPatternNone);
            }
        }

        public void AddPattern(string sName, int nZoneType)
        {
            if (nZoneType == 0)
                comboMask.AddString(sName);
            else if (nZoneType == 1)
                comboDetection.AddString(sName);
            else if (nZoneType == 2)
                comboTransition.AddString(sName);
            else if (nZoneType == 4)
                comboMotion.AddString(sName);
        }

        /// <summary>
        /// nIndex counts only the added patterns. The increment skips the none entry, so -1 selects
        /// it and 0 selects the first pattern added. Unknown zone codes do nothing.
        /// </summary>
        public void SetPattern(int nIndex, int nZoneType)
        {
            nIndex++;
            if (nZoneType == 0)
                comboMask.SelectedIndex = nIndex;
            else if (nZoneType == 1)
                comboDetection.SelectedIndex = nIndex;
            else if (nZoneType == 2)
                comboTransition.SelectedIndex = nIndex;
            else if (nZoneType == 4)
                comboMotion.SelectedIndex = nIndex;
        }

        /// <summary>
        /// This reverses SetPattern. Index 0, the none entry, gives -1, and no selection (-1) gives
        /// -2, clamped to -1. An unknown zone code leaves nIndex at 0, which also gives -1.
        /// </summary>
        public int GetPattern(int nZoneType)
        {
            int nIndex = 0;
            if (nZoneType == 0)
                nIndex = comboMask.SelectedIndex;
            else if (nZoneType == 1)
                nIndex = comboDetection.SelectedIndex;
            else if (nZoneType == 2)
                nIndex = comboTransition.SelectedIndex;
            else if (nZoneType == 4)
                nIndex = comboMotion.SelectedIndex;

            nIndex--;
            if (nIndex < -1)
                nIndex = -1;
            return nIndex;
        }

        public void ClearPresetList()
        {
            cbPreset.Clear();
        }

        public void AddPreset(string sPresetName)
        {
            cbPreset.AddString(sPresetName);
        }

        /// <summary>
        /// Raw index with no offset, since the preset list has no none entry.
        /// </summary>
        public int SelectedPreset
        {
            get { return cbPreset.SelectedIndex; }
            set { cbPreset.SelectedIndex = value; }
        }

        /// <summary>
        /// With no preset selected (index -1), Go raises nothing.
        /// </summary>
        private void BtnGo_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
        {
            if (cbPreset.SelectedIndex >= 0)
            {
                OnButtonCallPreset(new GarneNix.SimpleEventArgs((long)cbPreset.SelectedIndex, 0L));
            }
        }
    }
}
