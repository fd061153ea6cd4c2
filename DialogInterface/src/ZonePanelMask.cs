/*
 * Hosts a zone list with drawing tools and a camera-positioning area (bullseye or joystick PTZ
 * control, preset picker), and re-raises each child control's action as its own public event for
 * the owner to act on. Three fields drive the whole layout: m_bEditingMode, m_nDrawButton and
 * m_bPtzCam. EnableControls rebuilds every pushed, visible and enabled state from them. Click
 * handlers update those fields first, call EnableControls, then raise their event. Public setters
 * refresh the layout only after Load has run, because Load itself calls EnableControls once.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using GarneNix;

namespace DialogInterface {
public partial class ZonePanelMask : UserControl {
    /// <summary>
    /// Upper bound on zone lines: the list's Add button does nothing at 256 lines, and AddZone
    /// returns false.
    /// </summary>
    private const Int32 MAX_ZONE_COUNT = 256;

    // Events
    public event EventHandler ButtonDraw;
    /// <summary>
    /// Each On... method in this block raises its event with this control as sender, and only when
    /// at least one handler is attached.
    /// </summary>
    protected virtual void OnButtonDraw(EventArgs e) {
        if(ButtonDraw != null) {
            ButtonDraw(this, e);
        }
    }

    public event EventHandler ButtonErase;
    protected virtual void OnButtonErase(EventArgs e) {
        if(ButtonErase != null) {
            ButtonErase(this, e);
        }
    }

    public event EventHandler ButtonCloseZone;
    protected virtual void OnButtonCloseZone(EventArgs e) {
        if(ButtonCloseZone != null) {
            ButtonCloseZone(this, e);
        }
    }

    public event EventHandler ButtonClear;
    protected virtual void OnButtonClear(EventArgs e) {
        if(ButtonClear != null) {
            ButtonClear(this, e);
        }
    }

    public event EventHandler ButtonPositionning;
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

    public event StringEventHandler ZoneAdded;
    protected virtual void OnZoneAdded(StringEventArgs e) {
        if(ZoneAdded != null) {
            ZoneAdded(this, e);
        }
    }

    public event SimpleEventHandler ZoneDeleted;
    protected virtual void OnZoneDeleted(SimpleEventArgs e) {
        if(ZoneDeleted != null) {
            ZoneDeleted(this, e);
        }
    }

    public event SimpleEventHandler ZoneSwitchOrder;
    protected virtual void OnZoneSwitchOrder(SimpleEventArgs e) {
        if(ZoneSwitchOrder != null) {
            ZoneSwitchOrder(this, e);
        }
    }

    public event SimpleEventHandler ZoneSelected;
    protected virtual void OnZoneSelected(SimpleEventArgs e) {
        if(ZoneSelected != null) {
            ZoneSelected(this, e);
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
    public event SimpleEventHandler ButtonCallPreset;
    protected virtual void OnButtonCallPreset(SimpleEventArgs e) {
        ButtonCallPreset?.Invoke(this, e);
    }

    // Internal variables
    private bool m_bEditingMode;
    /// <summary>
    /// Current drawing tool: 0 is none, 1 is draw, 2 is erase. The DrawButton setter clamps it to
    /// that range, and any non-zero value enables BtnCloseZone.
    /// </summary>
    private Int32 m_nDrawButton;
    /// <summary>
    /// Set in Load; until then the public setters store their values without refreshing the
    /// controls.
    /// </summary>
    private bool m_bLoaded;
    /// <summary>
    /// When false, the mode buttons and positioning controls are hidden and editing mode is forced
    /// on (see EnablePtzControls and SetEditingMode).
    /// </summary>
    private bool m_bPtzCam = true;
    /// <summary>
    /// Prefix for generated zone names. LoadOemSkin can replace it, which affects only names
    /// generated afterwards.
    /// </summary>
    private string m_sOemZone = "Zone";
    private VstTools.CIniFileTools m_oIniFile = new VstTools.CIniFileTools();

    public ZonePanelMask() {
        InitializeComponent();
        // Assigned here because the designer leaves List1.ImageList null.
        List1.ImageList = imageList1;
    }

    private void ZonePanelMask_Load(object sender, EventArgs e) {
        m_bLoaded = true;
        // Moves the edit panel up to the PTZ control's position; EnableControls always shows
        // exactly one of the two, so they share the same area.
        panelEdit.Top = ptzControl1.Top;

        EnableControls();
    }

    /// <summary>
    /// Example: with m_bPtzCam false, the three mode buttons, PTZ control, preset combo and Go
    /// button are hidden and panelEdit is shown whatever m_bEditingMode holds. In editing mode
    /// neither Bullseye nor Ptz appears pushed.
    /// </summary>
    private void EnableControls() {
        BtnBullseye.Pushed = (!m_bEditingMode && ptzControl1.BullseyeMode);
        BtnPtz.Pushed = (!m_bEditingMode && !ptzControl1.BullseyeMode);
        BtnEdit.Pushed = m_bEditingMode;

        BtnBullseye.Visible = m_bPtzCam;
        BtnPtz.Visible = m_bPtzCam;
        BtnEdit.Visible = m_bPtzCam;
        ptzControl1.Visible = (!m_bEditingMode && m_bPtzCam);
        cbPreset.Visible = (!m_bEditingMode &&m_bPtzCam);
        BtnGo.Visible = (!m_bEditingMode && m_bPtzCam);
        panelEdit.Visible = (m_bEditingMode || !m_bPtzCam);

        BtnDraw.Pushed = (m_nDrawButton == 1);
        BtnErase.Pushed = (m_nDrawButton == 2);
        BtnCloseZone.Enabled = (m_nDrawButton != 0);
    }

    /// <summary>
    /// The mode is set before EnableControls so the pushed states match it. Bullseye and Ptz both
    /// raise ButtonPositionning, so handlers tell them apart through GetBullseyeMode.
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
    /// Entering editing mode leaves the drawing tool as it was.
    /// </summary>
    private void BtnEdit_ButtonClick(object sender, ButtonEventArgs e) {
        m_bEditingMode = true;
        EnableControls();
        OnButtonEdit(new EventArgs());
    }

    /// <summary>
    /// Captions change only when SetNewPathAndFileName returns true; otherwise the header and the
    /// zone prefix keep their current values. Each Read call supplies the English text as the
    /// default.
    /// </summary>
    public void LoadOemSkin(string oPath) {
        if(m_oIniFile.SetNewPathAndFileName(oPath,
            "\\Captions\\", "Zone.ini")) {
            // Text
            m_oIniFile.LoadOemStringsFromTag(Controls);

            // List
            List1.Header = m_oIniFile.Read(
                "LABELS", "LB_ZONE_NAME ", "Zone Name");
            m_sOemZone = m_oIniFile.Read(
                "LABELS", "LB_ZONE", "Zone");
        }
    }

    /// <summary>
    /// Draw, Erase and Close follow the same order: set the tool, refresh the buttons, then notify.
    /// Close sets the tool to 0, which disables BtnCloseZone itself.
    /// </summary>
    private void BtnDraw_ButtonClick(object sender, ButtonEventArgs e) {
        m_nDrawButton = 1;
        EnableControls();
        OnButtonDraw(new EventArgs());
    }

    private void BtnErase_ButtonClick(object sender, ButtonEventArgs e) {
        m_nDrawButton = 2;
        EnableControls();
        OnButtonErase(new EventArgs());
    }

    private void BtnCloseZone_ButtonClick(object sender, ButtonEventArgs e) {
        m_nDrawButton = 0;
        EnableControls();
        OnButtonCloseZone(new EventArgs());
    }

    /// <summary>
    /// Only relays the request; the zone list and tool state are left untouched here.
    /// </summary>
    private void BtnClear_ButtonClick(object sender, ButtonEventArgs e) {
        OnButtonClear(new EventArgs());
    }

    /// <summary>
    /// The new name comes from the line count: with 3 lines, nIndex is 3 and the name is the prefix
    /// plus " 4". The new line is selected and the draw tool is turned on before ZoneAdded reports
    /// its index and name.
    /// </summary>
    private void List1_ButtonAdd(object sender, SimpleEventArgs e) {
        Int32 nIndex = List1.GetLineCount();
        if(nIndex >= MAX_ZONE_COUNT) { return; }
        string sZoneName = m_sOemZone + " " + (nIndex + 1).ToString();
        List1.AddLine(sZoneName, 0, 1);
        List1.SelectLine(nIndex);
        m_nDrawButton = 1;
        EnableControls();
        StringEventArgs evtSend = new StringEventArgs(nIndex, 0, sZoneName);
        OnZoneAdded(evtSend);
    }

    /// <summary>
    /// nParam1 is the line to delete; a negative value, meaning no line, is ignored. Deleting also
    /// turns the drawing tool off.
    /// </summary>
    private void List1_ButtonDelete(object sender, SimpleEventArgs e) {
        Int32 nIndex = (Int32)e.nParam1;
        if(nIndex < 0) { return; }
        List1.DeleteLine(nIndex);
        m_nDrawButton = 0;
        EnableControls();
        SimpleEventArgs evtSend = new SimpleEventArgs(nIndex, 0);
        OnZoneDeleted(evtSend);
    }

    /// <summary>
    /// Up and Down behave the same: the two line indices come from the list's event and are passed
    /// on unchanged, so ZoneSwitchOrder handlers swap the same pair.
    /// </summary>
    private void List1_ButtonUp(object sender, SimpleEventArgs e) {
        List1.SwapLines((Int32)e.nParam1, (Int32)e.nParam2);
        OnZoneSwitchOrder(e);
    }

    private void List1_ButtonDown(object sender, SimpleEventArgs e) {
        List1.SwapLines((Int32)e.nParam1, (Int32)e.nParam2);
        OnZoneSwitchOrder(e);
    }

    private void List1_LineSelected(object sender, SimpleEventArgs e) {
        EnableControls();
        OnZoneSelected(e);
    }

    private void BtnPattern_ButtonClick(object sender, ButtonEventArgs e) {
        OnButtonPattern(new EventArgs());
    }

    private void comboPattern_SelectedIndexChanged(object sender, SimpleEventArgs e) {
        OnPatternChanged(e);
    }

    /// <summary>
    /// The setter clamps: 5 becomes 2 and -1 becomes 0.
    /// </summary>
    public Int32 DrawButton {
        get {
            return m_nDrawButton;
        }
        set {
            m_nDrawButton = VstTools.GlobalTools.Clamp<Int32>(value, 0, 2);
            if(m_bLoaded) { EnableControls(); }
        }
    }

    /// <summary>
    /// The four PTZ handlers forward the control's event arguments unchanged.
    /// </summary>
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

    /// <summary>
    /// A non-PTZ camera forces editing mode. Passing true later does not turn it off; the caller
    /// must also call SetEditingMode(false).
    /// </summary>
    public void EnablePtzControls(bool bPtzCam, bool bEnableRelative, bool bEnableAbsolute) {
        m_bPtzCam = bPtzCam;
        if(!m_bPtzCam) { m_bEditingMode = true; }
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

    /// <summary>
    /// For a non-PTZ camera the requested value is overridden and editing mode stays on.
    /// </summary>
    public void SetEditingMode(bool bEditMode) {
        m_bEditingMode = bEditMode;
        if(!m_bPtzCam) { m_bEditingMode = true; }
        if(m_bLoaded) { EnableControls(); }
    }

    /// <summary>
    /// Indices outside the list are ignored.
    /// </summary>
    public void SelectZone(Int32 nIndex) {
        if((nIndex < 0) || (nIndex >= List1.GetLineCount())) { return; }
        List1.SelectLine(nIndex);
    }

    /// <summary>
    /// Out of range, this returns false and leaves sName unchanged.
    /// </summary>
    public bool GetZoneName(Int32 nIndex, ref string sName) {
        if((nIndex < 0)||(nIndex >= List1.GetLineCount())) { return false; }
        sName = List1.GetLine(nIndex);
        return true;
    }

    public void ClearZoneList() {
        List1.Clear();
    }

    /// <summary>
    /// Names the zone the same way the list's Add button does. Unlike that button, it does not
    /// select the line, change the tool or raise ZoneAdded.
    /// </summary>
    public bool AddZone() {
        Int32 nIndex = List1.GetLineCount();
        string sZoneName = m_sOemZone + " " + (nIndex + 1).ToString();
        return AddZone(sZoneName);
    }

    public bool AddZone(string sName) {
        if(List1.GetLineCount() >= MAX_ZONE_COUNT) { return false; }
        List1.AddLine(sName, 0, 1);
        return true;
    }

    public void ClearPresetList() {
        cbPreset.Clear();
    }

    public void AddPreset(string sPresetName) {
        cbPreset.AddString(sPresetName);
    }

    /// <summary>
    /// Passes straight through to the combo; -1, its initial value, means no preset is selected.
    /// </summary>
    public Int32 SelectedPreset {
        get {
            return cbPreset.SelectedIndex;
        }
        set {
            cbPreset.SelectedIndex = value;
        }
    }

    /// <summary>
    /// Nothing is raised without a selection; otherwise the preset index goes out in the first
    /// parameter.
    /// </summary>
    private void BtnGo_ButtonClick(object sender, ButtonEventArgs e) {
        if(cbPreset.SelectedIndex >= 0) {
            SimpleEventArgs evtSend = new SimpleEventArgs(cbPreset.SelectedIndex, 0);
            OnButtonCallPreset(evtSend);
        }
    }

    /// <summary>
    /// Changes only whether the box can be used; its checked state is set separately.
    /// </summary>
    public void EnableMasksPredetection(bool bEnable) {
        CheckMasksPredetection.Enabled = bEnable;
    }

    public void SetCheckMasksPredetection(bool bEnable) {
        CheckMasksPredetection.Checked = bEnable;
    }

    public bool GetCheckMasksPredetection() {
        return CheckMasksPredetection.Checked;
    }
}
}
