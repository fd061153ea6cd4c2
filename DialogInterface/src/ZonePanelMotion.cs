/*
 * Hosts a camera zone's PTZ pad, preset picker, pattern list and two motion-detection sliders, and
 * switches between a positioning layout (bullseye or relative PTZ) and an editing layout that
 * shows the sliders. Child-control events are passed on as this control's own events through the
 * On* methods, while the host drives state through the public setters. Three fields hold the
 * state: m_bEditingMode, m_bPtzCam and m_bLoaded. EnableControls turns the first two into pushed
 * buttons and visibility. Setters store state at any time but apply the layout only after Load,
 * which applies it once itself.
 */
using System;
using System.Windows.Forms;

using GarneNix;

namespace DialogInterface {
public partial class ZonePanelMotion : UserControl {
    // Events
    public event EventHandler ButtonPositionning;
    /// <summary>
    /// Each On* method is virtual and raises its event only when at least one handler is attached,
    /// so a subclass can override it to intercept the event.
    /// </summary>
    protected virtual void OnButtonPositionning(EventArgs e) {
        if(ButtonPositionning != null) {
            ButtonPositionning(this, e);
        }
    }

    public event EventHandler ButtonEdit;
    protected virtual void OnButtonEdit(EventArgs e) {
        if(ButtonEdit != null) {
            ButtonEdit(this, e);
        }
    }

    public event EventHandler ButtonPattern;
    protected virtual void OnButtonPattern(EventArgs e) {
        if(ButtonPattern != null) {
            ButtonPattern(this, e);
        }
    }

    public event SimpleEventHandler PatternChanged;
    protected virtual void OnPatternChanged(SimpleEventArgs e) {
        if(PatternChanged != null) {
            PatternChanged(this, e);
        }
    }

    public event SimpleEventHandler PtzStart;
    protected virtual void OnPtzStart(SimpleEventArgs e) {
        if(PtzStart != null) {
            PtzStart(this, e);
        }
    }

    public event EventHandler PtzStop;
    protected virtual void OnPtzStop(EventArgs e) {
        if(PtzStop != null) {
            PtzStop(this, e);
        }
    }

    public event SimpleEventHandler PtzAbsolutePositionning;
    protected virtual void OnPtzAbsolutePositionning(SimpleEventArgs e) {
        if(PtzAbsolutePositionning != null) {
            PtzAbsolutePositionning(this, e);
        }
    }

    public event SimpleEventHandler ZoomSliderChanged;
    protected virtual void OnZoomSliderChanged(SimpleEventArgs e) {
        if(ZoomSliderChanged != null) {
            ZoomSliderChanged(this, e);
        }
    }

    /// <summary>
    /// nParam1 is the sensibility and nParam2 the motion level, both after the change.
    /// </summary>
    public event SimpleEventHandler MotionLevelsChanged;
    protected virtual void OnMotionLevelsChanged(SimpleEventArgs e) {
        if(MotionLevelsChanged != null) {
            MotionLevelsChanged(this, e);
        }
    }

    /// <summary>
    /// BtnGo_ButtonClick raises this with the chosen preset index as nParam1 and 0 as nParam2.
    /// </summary>
    public event SimpleEventHandler ButtonCallPreset;
    protected virtual void OnButtonCallPreset(SimpleEventArgs e) {
        ButtonCallPreset?.Invoke(this, e);
    }

    // Internal variables
    private bool m_bEditingMode;
    /// <summary>
    /// Stays false until Load, so setters called earlier only store state and never touch the
    /// layout.
    /// </summary>
    private bool m_bLoaded;
    /// <summary>
    /// Starts true, so the PTZ layout is shown until EnablePtzControls says otherwise.
    /// </summary>
    private bool m_bPtzCam = true;
    private VstTools.CIniFileTools m_oIniFile = new VstTools.CIniFileTools();

    public ZonePanelMotion() {
        InitializeComponent();
    }

    private void ZonePanelMotion_Load(object sender, EventArgs e) {
        m_bLoaded = true;
        // The levels panel takes the spot of the PTZ control; EnableControls shows one at a time.
        panelEdit.Top = ptzControl1.Top;
        EnableControls();
    }

    private void EnableControls() {
        // The three mode buttons act as one radio group: in editing mode only BtnEdit is pushed,
        // otherwise exactly one of BtnBullseye and BtnPtz is pushed, following BullseyeMode.
        // Example: editing false with BullseyeMode true pushes BtnBullseye alone.
        BtnBullseye.Pushed = (!m_bEditingMode && ptzControl1.BullseyeMode);
        BtnPtz.Pushed = (!m_bEditingMode && !ptzControl1.BullseyeMode);
        BtnEdit.Pushed = m_bEditingMode;

        // Without PTZ the three mode buttons are hidden, so the user has no way to leave editing
        // mode.
        BtnBullseye.Visible = m_bPtzCam;
        BtnPtz.Visible = m_bPtzCam;
        BtnEdit.Visible = m_bPtzCam;
        ptzControl1.Visible = (!m_bEditingMode && m_bPtzCam);
        cbPreset.Visible = (!m_bEditingMode && m_bPtzCam);
        BtnGo.Visible = (!m_bEditingMode && m_bPtzCam);
        // A camera without PTZ always gets the levels panel.
        panelEdit.Visible = (m_bEditingMode || !m_bPtzCam);
    }

    /// <summary>
    /// Picking a positioning mode leaves editing mode. The layout is updated before
    /// ButtonPositionning is raised, so a handler calling GetBullseyeMode or GetEditingMode sees
    /// the new state.
    /// </summary>
    private void BtnBullseye_ButtonClick(object sender, ButtonEventArgs e) {
        ptzControl1.BullseyeMode = true;
        m_bEditingMode = false;
        EnableControls();
        OnButtonPositionning(new EventArgs());
    }

    private void BtnPtz_ButtonClick(object sender, ButtonEventArgs e) {
        ptzControl1.BullseyeMode = false;
        m_bEditingMode = false;
        EnableControls();
        OnButtonPositionning(new EventArgs());
    }

    /// <summary>
    /// BullseyeMode is left as it is, so a later SetEditingMode(false) brings back the previous
    /// positioning mode.
    /// </summary>
    private void BtnEdit_ButtonClick(object sender, ButtonEventArgs e) {
        m_bEditingMode = true;
        EnableControls();
        OnButtonEdit(new EventArgs());
    }

    /// <summary>
    /// Strings are read only when SetNewPathAndFileName accepts Zone.ini in the Captions folder
    /// under oPath; otherwise the current captions stay.
    /// </summary>
    public void LoadOemSkin(string oPath) {
        if(m_oIniFile.SetNewPathAndFileName(oPath,
            "\\Captions\\", "Zone.ini")) {
            m_oIniFile.LoadOemStringsFromTag(Controls);
        }
    }

    private void BtnPattern_ButtonClick(object sender, ButtonEventArgs e) {
        OnButtonPattern(new EventArgs());
    }

    private void comboPattern_SelectedIndexChanged(object sender, SimpleEventArgs e) {
        // The pattern combo's own SimpleEventArgs is passed on unchanged.
        OnPatternChanged(e);
    }

    private void ptzControl1_PtzStart(object sender, SimpleEventArgs e) {
        OnPtzStart(e);
    }

    private void ptzControl1_PtzStop(object sender, EventArgs e) {
        OnPtzStop(e);
    }

    private void ptzControl1_PtzAbsolutePositionning(object sender, SimpleEventArgs e) {
        OnPtzAbsolutePositionning(e);
    }

    private void ptzControl1_ZoomSliderChanged(object sender, SimpleEventArgs e) {
        OnZoomSliderChanged(e);
    }

    /// <summary>
    /// Both sliders report the pair, so the host always gets the two current levels.
    /// </summary>
    private void SliderLevels_ValueChanged(object sender, SimpleEventArgs e) {
        // Example: with sensibility at 30, moving the motion slider to 70 raises
        // MotionLevelsChanged with nParam1 30 and nParam2 70.
        OnMotionLevelsChanged(new SimpleEventArgs(SliderSensibility.Value, SliderMotionLevel.Value));
    }

    public void GetMotionDetectionLevels(ref Int32 nSensibility, ref Int32 nMotionLevel) {
        nSensibility = SliderSensibility.Value;
        nMotionLevel = SliderMotionLevel.Value;
    }

    /// <summary>
    /// Raises no MotionLevelsChanged. The sliders clamp to 0..100 once loaded.
    /// </summary>
    public void SetMotionDetectionLevels(Int32 nSensibility, Int32 nMotionLevel) {
        SliderSensibility.Value = nSensibility;
        SliderMotionLevel.Value = nMotionLevel;
    }

    public void SetZoomLevel(Int32 nPos) {
        ptzControl1.ZoomLevel = nPos;
    }

    public void SetAbsolutePanTilt(Int32 nPan, Int32 nTilt) {
        ptzControl1.SetAbsolutePanTilt(nPan, nTilt);
    }

    public void ClearPatternList() {
        comboPattern.Clear();
    }

    public void AddPattern(string sName) {
        comboPattern.AddString(sName);
    }

    public void SetPattern(Int32 nIndex) {
        comboPattern.SelectedIndex = nIndex;
    }

    public Int32 GetPattern() {
        return comboPattern.SelectedIndex;
    }

    public void EnablePtzControls(bool bPtzCam, bool bEnableRelative, bool bEnableAbsolute) {
        m_bPtzCam = bPtzCam;
        // A camera without PTZ forces editing mode. The flag stays true if PTZ comes back later,
        // until a mode button or SetEditingMode clears it.
        if(!m_bPtzCam) { m_bEditingMode = true; }
        // The relative and absolute flags are passed to the PTZ pad every time, even for a camera
        // without PTZ, whose pad is hidden.
        ptzControl1.EnablePtzControls(bEnableRelative, bEnableAbsolute);
        if(m_bLoaded) { EnableControls(); }
    }

    public bool GetBullseyeMode() {
        return ptzControl1.BullseyeMode;
    }

    public void SetBullseyeMode(bool bBullseye) {
        ptzControl1.BullseyeMode = bBullseye;
        if(m_bLoaded) { EnableControls(); }
    }

    public bool GetEditingMode() {
        return m_bEditingMode;
    }

    public void SetEditingMode(bool bEditMode) {
        m_bEditingMode = bEditMode;
        // For a camera without PTZ, a request to leave editing mode is overridden, so
        // GetEditingMode keeps returning true.
        if(!m_bPtzCam) { m_bEditingMode = true; }
        if(m_bLoaded) { EnableControls(); }
    }

    public void ClearPresetList() {
        cbPreset.Clear();
    }

    public void AddPreset(string sPresetName) {
        cbPreset.AddString(sPresetName);
    }

    public Int32 SelectedPreset {
        get {
            return cbPreset.SelectedIndex;
        }
        set {
            cbPreset.SelectedIndex = value;
        }
    }

    private void BtnGo_ButtonClick(object sender, ButtonEventArgs e) {
        // An index of -1 means no preset is selected, and then Go raises nothing.
        if(cbPreset.SelectedIndex >= 0) {
            OnButtonCallPreset(new SimpleEventArgs(cbPreset.SelectedIndex, 0));
        }
    }
}
}
