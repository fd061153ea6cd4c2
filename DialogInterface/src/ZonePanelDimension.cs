/*
 * Shows a settings panel for pedestrian sample zones that switches between two layouts: a PTZ
 * positioning view (mode buttons, PTZ control, preset combo with Go) and an edit panel (mode
 * radios, move and zoom buttons, zone list, obstruction checkbox). Three flags (PTZ camera,
 * editing, manual) and the PTZ control's bullseye mode drive the layout. EnableControls recomputes
 * every visible, pushed, checked and enabled state from them, and each handler or setter changes a
 * flag and then calls it. User actions are turned into events with small integer codes. Setters
 * called before Load only store their flags, and Load then applies them. LoadOemSkin should come
 * before zones are added, so that new names get its prefix.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DialogInterface {
   /// <summary>
   /// Panel for defining pedestrian sample zones. It keeps only the mode flags and the list lines;
   /// every camera move, preset call and zone change is raised as an event for the host to act on.
   /// </summary>
   public class ZonePanelDimension : UserControl {
      /// <summary>
      /// Upper bound on zone list lines. Both the Add button handler and AddZone check it before
      /// adding, so the list never grows past 256.
      /// </summary>
      const int MAX_ZONE_COUNT = 256;

      // Events
      public event EventHandler ButtonPositionning;
      /// <summary>
      /// Each On method raises its event only when a handler is attached, so a panel with no
      /// subscribers ignores the action instead of throwing.
      /// </summary>
      protected virtual void OnButtonPositionning(EventArgs e) {
         if (ButtonPositionning != null) ButtonPositionning(this, e);
      }
      public event EventHandler ButtonEdit;
      protected virtual void OnButtonEdit(EventArgs e) {
         if (ButtonEdit != null) ButtonEdit(this, e);
      }
      /// <summary>
      /// The PTZ events are relayed from ptzControl1 with its own arguments, so the host sees this
      /// panel as the sender.
      /// </summary>
      public event GarneNix.SimpleEventHandler PtzStart;
      protected virtual void OnPtzStart(GarneNix.SimpleEventArgs e) {
         if (PtzStart != null) PtzStart(this, e);
      }
      public event EventHandler PtzStop;
      protected virtual void OnPtzStop(EventArgs e) {
         if (PtzStop != null) PtzStop(this, e);
      }
      public event GarneNix.SimpleEventHandler PtzAbsolutePositionning;
      protected virtual void OnPtzAbsolutePositionning(GarneNix.SimpleEventArgs e) {
         if (PtzAbsolutePositionning != null) PtzAbsolutePositionning(this, e);
      }
      public event GarneNix.SimpleEventHandler ZoomSliderChanged;
      protected virtual void OnZoomSliderChanged(GarneNix.SimpleEventArgs e) {
         if (ZoomSliderChanged != null) ZoomSliderChanged(this, e);
      }
      /// <summary>
      /// Carries the (kind, direction) codes set in the move and zoom click handlers.
      /// </summary>
      public event GarneNix.SimpleEventHandler ButtonObjectMove;
      protected virtual void OnButtonObjectMove(GarneNix.SimpleEventArgs e) {
         if (ButtonObjectMove != null) ButtonObjectMove(this, e);
      }
      /// <summary>
      /// Raised by the three mode radios with the new manual flag. SetDimensionZonesMode does not
      /// raise it.
      /// </summary>
      public event GarneNix.SimpleEventHandler DimensionZoneModeChanged;
      protected virtual void OnDimensionZoneModeChanged(GarneNix.SimpleEventArgs e) {
         if (DimensionZoneModeChanged != null) DimensionZoneModeChanged(this, e);
      }
      /// <summary>
      /// Carries the new line's index, 0, and the generated zone name.
      /// </summary>
      public event GarneNix.StringEventHandler ZoneAdded;
      protected virtual void OnZoneAdded(GarneNix.StringEventArgs e) {
         if (ZoneAdded != null) ZoneAdded(this, e);
      }
      /// <summary>
      /// Carries the index the line had before it was deleted.
      /// </summary>
      public event GarneNix.SimpleEventHandler ZoneDeleted;
      protected virtual void OnZoneDeleted(GarneNix.SimpleEventArgs e) {
         if (ZoneDeleted != null) ZoneDeleted(this, e);
      }
      public event GarneNix.SimpleEventHandler ZoneSelected;
      protected virtual void OnZoneSelected(GarneNix.SimpleEventArgs e) {
         if (ZoneSelected != null) ZoneSelected(this, e);
      }
      /// <summary>
      /// Carries the preset combo's selected index. It is raised only when that index is 0 or more.
      /// </summary>
      public event GarneNix.SimpleEventHandler ButtonCallPreset;
      protected virtual void OnButtonCallPreset(GarneNix.SimpleEventArgs e) {
         if (ButtonCallPreset != null) ButtonCallPreset(this, e);
      }

      // Member variables
      string m_sOemZone = "Pedestrian";
      /// <summary>
      /// The panel starts as a PTZ panel in manual mode until EnablePtzControls says otherwise.
      /// </summary>
      bool m_bPtzCam = true;
      /// <summary>
      /// True shows the edit panel and hides the PTZ view. EnablePtzControls and SetEditingMode
      /// force it to true for fixed cameras.
      /// </summary>
      bool m_bEditingMode;
      /// <summary>
      /// Gates the move and zoom buttons, the zone list and the obstruction checkbox. It is changed
      /// by the radios and by SetDimensionZonesMode.
      /// </summary>
      bool m_bManualMode = true;
      /// <summary>
      /// Set only in Load, so public setters called before the control is shown store their flags
      /// and leave the refresh to Load.
      /// </summary>
      bool m_bLoaded;
      /// <summary>
      /// Grey applied to the instruction and hint labels when manual mode is off.
      /// </summary>
      Color m_oDisabledForeColor = Color.FromArgb(172, 168, 153);
      /// <summary>
      /// Caption reader, used only by LoadOemSkin.
      /// </summary>
      VstTools.CIniFileTools m_oIniFile = new VstTools.CIniFileTools();

      // Constructors ==========================================================================================
      public ZonePanelDimension() {
         // Builds the child controls and wires their handlers; it has to run before the ImageList
         // assignment below.
         InitializeComponent();
         // Set here because the designer code assigns null to this list's image list.
         List1.ImageList = imageList1;
      }

      // Private Event handlers =============================================================================
      private void ZonePanelDimension_Load(object sender, EventArgs e) {
         // Set before the refresh so that setters called after this point update the layout at
         // once.
         m_bLoaded = true;
         // The edit panel is moved onto the PTZ control's spot because the two are shown
         // alternately: the PTZ view when not editing, the edit panel when editing or when the
         // camera has no PTZ.
         panelEdit.Top = ptzControl1.Top;
         // Only one of these two radios is ever visible: No Definition for PTZ cameras, Automatic
         // for fixed ones. Both mean "not manual", so sharing one position leaves no gap.
         radioAuto.Location = radioNoDefinition.Location;
         // Applies any flags stored by setters before the control was shown. For example, an
         // earlier EnablePtzControls(false, ...) here hides the PTZ view and shows the edit panel.
         EnableControls();
      }
      private void EnableControls() {
         // Exactly one of the three mode buttons shows pushed: Edit while editing, otherwise
         // Bullseye or PTZ following the PTZ control's mode.
         BtnBullseye.Pushed = !m_bEditingMode && ptzControl1.BullseyeMode;
         // Example: not editing and BullseyeMode false gives Bullseye unpushed, PTZ pushed, Edit
         // unpushed.
         BtnPtz.Pushed = !m_bEditingMode && !ptzControl1.BullseyeMode;
         BtnEdit.Pushed = m_bEditingMode;

         // The three mode buttons appear only for PTZ cameras.
         BtnBullseye.Visible = m_bPtzCam;
         BtnPtz.Visible = m_bPtzCam;
         BtnEdit.Visible = m_bPtzCam;
         // The PTZ view, the preset combo and Go show only for a PTZ camera outside editing, which
         // is the exact opposite of panelEdit's condition.
         ptzControl1.Visible = !m_bEditingMode && m_bPtzCam;
         cbPreset.Visible = !m_bEditingMode && m_bPtzCam;
         BtnGo.Visible = !m_bEditingMode && m_bPtzCam;

         // Manual or automatic mode
         panelEdit.Visible = m_bEditingMode || !m_bPtzCam;
         radioManual.Checked = m_bManualMode;                                                                       
         radioNoDefinition.Checked = !m_bManualMode;
         // Both non-manual radios get the same state since only one of them is visible.
         radioAuto.Checked = !m_bManualMode;

         radioNoDefinition.Visible = m_bPtzCam;
         radioAuto.Visible = !m_bPtzCam;
         // Labels are dimmed with a grey colour to match the disabled buttons.
         if(m_bManualMode) lbDimensionInstructions.ForeColor = Color.White;
         else lbDimensionInstructions.ForeColor = m_oDisabledForeColor;
         // The move and zoom buttons work only in manual mode.
         BtnUp.Enabled = m_bManualMode;
         BtnRight.Enabled = m_bManualMode;
         BtnDown.Enabled = m_bManualMode;
         BtnLeft.Enabled = m_bManualMode;
         BtnZoom.Enabled = m_bManualMode;
         BtnUnzoom.Enabled = m_bManualMode;
         if(m_bManualMode) lb2PedestriansMinimum.ForeColor = Color.White;
         else lb2PedestriansMinimum.ForeColor = m_oDisabledForeColor;
         // The hint stays up while fewer than 2 zones are listed; add, delete and clear all
         // refresh it through this method.
         lb2PedestriansMinimum.Visible = List1.GetLineCount() < 2;  
         // The obstruction option is offered only for fixed cameras and can be changed only in
         // manual mode.
         CheckDetectObstructions.Visible = !m_bPtzCam;
         CheckDetectObstructions.Enabled = m_bManualMode;
         // The list is disabled outside manual mode, which also blocks its Add and Delete buttons.
         List1.Enabled = m_bManualMode;
         // Add and Delete are made visible again on every refresh.
         List1.BtnAddVisible = true;
         List1.BtnDeleteVisible = true;
      }
      /// <summary>
      /// Bullseye and PTZ both raise ButtonPositionning; GetBullseyeMode tells them apart.
      /// </summary>
      private void BtnBullseye_ButtonClick(object sender, GarneNix.ButtonEventArgs e) {
         // The mode is set before the refresh so the pushed buttons reflect it.
         ptzControl1.BullseyeMode = true;
         m_bEditingMode = false;
         EnableControls();
         OnButtonPositionning(new EventArgs());
      }
      private void BtnPtz_ButtonClick(object sender, GarneNix.ButtonEventArgs e) {
         ptzControl1.BullseyeMode = false;
         m_bEditingMode = false;
         EnableControls();
         OnButtonPositionning(new EventArgs());
      }
      /// <summary>
      /// Editing leaves the bullseye mode as it was, so clicking Bullseye or PTZ later returns to
      /// that view.
      /// </summary>
      private void BtnEdit_ButtonClick(object sender, GarneNix.ButtonEventArgs e) {
         m_bEditingMode = true;
         EnableControls();
         OnButtonEdit(new EventArgs());
      }

      // Public Methods
      public void LoadOemSkin(string oPath) {
         // Captions come from Captions\Zone.ini under the given path. If that file cannot be set,
         // the built-in English texts and the "Pedestrian" prefix stay.
         if (m_oIniFile.SetNewPathAndFileName(oPath, @"\Captions\", "Zone.ini")) {
            m_oIniFile.LoadOemStringsFromTag(Controls);
            // m_sOemZone becomes the prefix for zones added from now on. Lines already in the list
            // keep their old names.
            List1.Header = m_oIniFile.Read("LABELS", "LB_PEDESTRIAN_LIST ", "Pedestrian List");
            m_sOemZone   = m_oIniFile.Read("LABELS", "LB_PEDESTRIAN ", "Pedestrian");
         }
      }
      /// <summary>
      /// The four PTZ relays do no work of their own and pass the arguments on unchanged.
      /// </summary>
      private void ptzControl1_PtzStart(object sender, GarneNix.SimpleEventArgs e) {
         OnPtzStart(e);
      }
      private void ptzControl1_PtzStop(object sender, EventArgs e) {
         OnPtzStop(e);
      }
      private void ptzControl1_PtzAbsolutePositionning(object sender, GarneNix.SimpleEventArgs e) {
         OnPtzAbsolutePositionning(e);
      }
      private void ptzControl1_ZoomSliderChanged(object sender, GarneNix.SimpleEventArgs e) {
         OnZoomSliderChanged(e);
      }
      /// <summary>
      /// Forwarded to the PTZ control without a layout refresh, since none of the flags change.
      /// </summary>
      public void SetZoomLevel(int nPos) {
         ptzControl1.ZoomLevel = nPos;
      }
      public void SetAbsolutePanTilt(int nPan, int nTilt) {
         ptzControl1.SetAbsolutePanTilt(nPan, nTilt);
      }
      /// <summary>
      /// Passing true again after a fixed camera does not clear m_bEditingMode; the edit panel
      /// stays until Bullseye or PTZ is clicked or SetEditingMode(false) is called.
      /// </summary>
      public void EnablePtzControls(bool bPtzCam, bool bEnableRelative, bool bEnableAbsolute) {
         m_bPtzCam = bPtzCam;
         // A fixed camera has no positioning view, so editing is forced on and the edit panel is
         // always shown.
         if (!m_bPtzCam) m_bEditingMode = true;
         // The relative and absolute flags go to the PTZ control whatever the camera kind.
         ptzControl1.EnablePtzControls(bEnableRelative, bEnableAbsolute);
         if (m_bLoaded) EnableControls();
      }
      public bool GetBullseyeMode() {
         return ptzControl1.BullseyeMode;
      }
      /// <summary>
      /// Like the other guarded setters, this refreshes only after Load.
      /// </summary>
      public void SetBullseyeMode(bool bBullseye) {
         ptzControl1.BullseyeMode = bBullseye;
         if (m_bLoaded) EnableControls();
      }
      public bool GetEditingMode() {
         return m_bEditingMode;
      }
      /// <summary>
      /// For a fixed camera a false argument is overridden, so GetEditingMode returns true there.
      /// </summary>
      public void SetEditingMode(bool bEditMode) {
         m_bEditingMode = bEditMode;
         if (!m_bPtzCam) m_bEditingMode = true;
         if (m_bLoaded) EnableControls();
      }
      /// <summary>
      /// Move codes sent as (kind, direction): kind 0 is a move with 0 left, 1 right, 2 up, 3 down;
      /// kind 1 is zoom with 0 out and 1 in.
      /// </summary>
      private void BtnLeft_ButtonClick(object sender, GarneNix.ButtonEventArgs e) {
         // Left is (0, 0); the five handlers below follow the code table above.
         GarneNix.SimpleEventArgs args = new GarneNix.SimpleEventArgs(0, 0);
         OnButtonObjectMove(args);
      }
      private void BtnRight_ButtonClick(object sender, GarneNix.ButtonEventArgs e) {
         GarneNix.SimpleEventArgs args = new GarneNix.SimpleEventArgs(0, 1);
         OnButtonObjectMove(args);
      }
      private void BtnUp_ButtonClick(object sender, GarneNix.ButtonEventArgs e) {
         GarneNix.SimpleEventArgs args = new GarneNix.SimpleEventArgs(0, 2);
         OnButtonObjectMove(args);
      }
      private void BtnDown_ButtonClick(object sender, GarneNix.ButtonEventArgs e) {
         GarneNix.SimpleEventArgs args = new GarneNix.SimpleEventArgs(0, 3);
         OnButtonObjectMove(args);
      }
      private void BtnUnzoom_ButtonClick(object sender, GarneNix.ButtonEventArgs e) {
         GarneNix.SimpleEventArgs args = new GarneNix.SimpleEventArgs(1, 0);
         OnButtonObjectMove(args);
      }
      private void BtnZoom_ButtonClick(object sender, GarneNix.ButtonEventArgs e) {
         GarneNix.SimpleEventArgs args = new GarneNix.SimpleEventArgs(1, 1);
         OnButtonObjectMove(args);
      }
      /// <summary>
      /// Each mode radio reports the resulting manual flag as the first argument; the second is
      /// always false.
      /// </summary>
      private void radioNoDefinition_CheckedChanged(object sender, EventArgs e) {
         // No Definition and Automatic both mean not manual, so both handlers clear the flag.
         m_bManualMode = false;
         EnableControls();
         GarneNix.SimpleEventArgs args = new GarneNix.SimpleEventArgs(m_bManualMode, false);
         OnDimensionZoneModeChanged(args);
      }
      private void radioManual_CheckedChanged(object sender, EventArgs e) {
         m_bManualMode = true;
         EnableControls();
         GarneNix.SimpleEventArgs args = new GarneNix.SimpleEventArgs(m_bManualMode, false);
         OnDimensionZoneModeChanged(args);
      }
      private void radioAuto_CheckedChanged(object sender, EventArgs e) {
         m_bManualMode = false;
         EnableControls();
         GarneNix.SimpleEventArgs args = new GarneNix.SimpleEventArgs(m_bManualMode, false);
         OnDimensionZoneModeChanged(args);
      }
      /// <summary>
      /// New names number from the current count, e.g. with 2 lines the new one is "Pedestrian 3"
      /// at index 2. At 256 lines the click is ignored without notice.
      /// </summary>
      private void List1_ButtonAdd(object sender, GarneNix.SimpleEventArgs e) {
         // The count before adding equals the index the new line will get.
         int nCount = List1.GetLineCount();
         if (nCount >= MAX_ZONE_COUNT) return;
         string sName = m_sOemZone + " " + (nCount + 1);
         List1.AddLine(sName, 0, 1);
         // The new line is selected so the next move or zoom applies to it.
         List1.SelectLine(nCount);
         EnableControls();
         // Arguments are (index, 0, name), e.g. (2, 0, "Pedestrian 3").
         GarneNix.StringEventArgs args = new GarneNix.StringEventArgs(nCount, 0, sName);
         OnZoneAdded(args);
      }
      private void List1_ButtonDelete(object sender, GarneNix.SimpleEventArgs e) {
         // The first argument is the selected line; a negative value means nothing is selected,
         // and nothing is deleted or reported.
         int nSelected = (int)e.nParam1;
         if (nSelected < 0) return;
         // Remaining lines are not renamed. Deleting "Pedestrian 1" of three leaves 2 and 3, and
         // the next Add computes "Pedestrian 3" again from the count of 2.
         List1.DeleteLine(nSelected);
         EnableControls();
         GarneNix.SimpleEventArgs args = new GarneNix.SimpleEventArgs(nSelected, 0);
         // The host receives the index the line had before it was removed.
         OnZoneDeleted(args);
      }
      /// <summary>
      /// The layout is refreshed before the host is told about the selection.
      /// </summary>
      private void List1_LineSelected(object sender, GarneNix.SimpleEventArgs e) {
         EnableControls();
         // The list's own arguments are passed on unchanged.
         OnZoneSelected(e);
      }
      /// <summary>
      /// Only checks the range and selects. It raises no event of its own.
      /// </summary>
      public void SelectZone(int nIndex) {
         // Out-of-range indexes are ignored.
         if (nIndex < 0 || nIndex >= List1.GetLineCount()) return;
         List1.SelectLine(nIndex);
      }
      /// <summary>
      /// Clears every zone without raising ZoneDeleted, then refreshes so the minimum hint returns.
      /// </summary>
      public void ClearZoneList() {
         List1.Clear();
         EnableControls();
      }
      /// <summary>
      /// For the host filling the list: unlike the Add button, this neither selects the new line
      /// nor raises ZoneAdded. It returns false once 256 lines exist.
      /// </summary>
      public bool AddZone() {
         // The name is built from the count before the limit check and is dropped if the list is
         // full.
         int nCount = List1.GetLineCount();
         string sName = m_sOemZone + " " + (nCount + 1);
         if (List1.GetLineCount() >= MAX_ZONE_COUNT) return false;
         List1.AddLine(sName, 0, 1);
         EnableControls();
         return true;
      }
      /// <summary>
      /// Unlike the other setters, this refreshes without checking m_bLoaded and raises no
      /// DimensionZoneModeChanged.
      /// </summary>
      public void SetDimensionZonesMode(bool bManualMode) {
         m_bManualMode = bManualMode;
         EnableControls();
      }
      public bool GetDimensionZonesMode() {
         return m_bManualMode;
      }
      /// <summary>
      /// Sets the box whatever the mode; only user clicks are blocked outside manual mode.
      /// </summary>
      public void SetCheckDetectObstructions(bool bEnable) {
         CheckDetectObstructions.Checked = bEnable;
      }
      public bool GetCheckDetectObstructions() {
         return CheckDetectObstructions.Checked;
      }
      public void ClearPresetList() {
         cbPreset.Clear();
      }
      /// <summary>
      /// Presets are appended in call order, so the index sent by Go is the position among these
      /// calls since the last ClearPresetList.
      /// </summary>
      public void AddPreset(string sPresetName) {
         cbPreset.AddString(sPresetName);
      }
      /// <summary>
      /// -1 means no preset is selected.
      /// </summary>
      public int SelectedPreset {
         // Reads and writes straight through to the combo, with no range check here.
         get { return cbPreset.SelectedIndex; }
         set { cbPreset.SelectedIndex = value; }
      }

      private void BtnGo_ButtonClick(object sender, GarneNix.ButtonEventArgs e) {
         // Go does nothing until a preset is picked; the event carries the preset's index.
         if (cbPreset.SelectedIndex >= 0) {
            // Arguments are (preset index, 0).
            GarneNix.SimpleEventArgs args = new GarneNix.SimpleEventArgs(cbPreset.SelectedIndex, 0);
            OnButtonCallPreset(args);
         }
      }

      // Component Designer ================================================================================
      private IContainer components;
      private Label lb2PedestriansMinimum;
      private GalraRo.VstButtonV04 BtnEdit;
      private Panel panelEdit;
      private Label lbDimensionInstructions;
      private GalraRo.VstButtonV04 BtnPtz;
      private GalraRo.VstButtonV04 BtnBullseye;
      /// <summary>
      /// Holds the bullseye mode; this panel keeps no copy of it.
      /// </summary>
      private GalraRo.PtzControl ptzControl1;
      private GalraRo.VstButtonV04 BtnDown;
      private GalraRo.VstButtonV04 BtnUp;
      private GalraRo.VstButtonV04 BtnRight;
      private GalraRo.VstButtonV04 BtnLeft;
      private GalraRo.VstButtonV04 BtnUnzoom;
      private GalraRo.VstButtonV04 BtnZoom;
      private GalraRo.VstRadioButtonV01 radioManual;
      private GalraRo.VstRadioButtonV01 radioNoDefinition;
      private GalraRo.VstRadioButtonV01 radioAuto;
      /// <summary>
      /// The only store of zones. Its line count drives naming, the 256 limit and the minimum hint.
      /// </summary>
      private GalraRo.ConfigurableList List1;
      private ImageList imageList1;
      private GalraRo.VstCheckBoxV01 CheckDetectObstructions;
      /// <summary>
      /// Filled through AddPreset; SelectedPreset and Go read its index.
      /// </summary>
      private GalraRo.VstComboBoxV03 cbPreset;
      private GalraRo.VstButtonV04 BtnGo;

      /// <summary>
      /// components owns imageList1, which is created with it; the child controls are disposed
      /// through the base call.
      /// </summary>
      protected override void Dispose(bool disposing) {
         if (disposing && components != null) components.Dispose();
         base.Dispose(disposing);
      }

      /// <summary>
      /// Designer layout: panelEdit starts at y 305 and radioAuto at (43, 43), and Load moves both.
      /// All three radios start checked until the first EnableControls, and the handlers are wired
      /// at the end of each control's block.
      /// </summary>
      private void InitializeComponent() {
         components = new Container();
         ComponentResourceManager resources = new ComponentResourceManager(typeof(ZonePanelDimension));
         lb2PedestriansMinimum = new Label();
         panelEdit = new Panel();
         CheckDetectObstructions = new GalraRo.VstCheckBoxV01();
         List1 = new GalraRo.ConfigurableList();
         radioAuto = new GalraRo.VstRadioButtonV01();
         radioManual = new GalraRo.VstRadioButtonV01();
         radioNoDefinition = new GalraRo.VstRadioButtonV01();
         BtnDown = new GalraRo.VstButtonV04();
         BtnUp = new GalraRo.VstButtonV04();
         BtnRight = new GalraRo.VstButtonV04();
         BtnLeft = new GalraRo.VstButtonV04();
         BtnUnzoom = new GalraRo.VstButtonV04();
         BtnZoom = new GalraRo.VstButtonV04();
         lbDimensionInstructions = new Label();
         imageList1 = new ImageList(components);
         BtnEdit = new GalraRo.VstButtonV04();
         BtnPtz = new GalraRo.VstButtonV04();
         BtnBullseye = new GalraRo.VstButtonV04();
         ptzControl1 = new GalraRo.PtzControl();
         cbPreset = new GalraRo.VstComboBoxV03();
         BtnGo = new GalraRo.VstButtonV04();
         panelEdit.SuspendLayout();
         SuspendLayout();
         // lb2PedestriansMinimum
         lb2PedestriansMinimum.BackColor = Color.FromArgb(64, 64, 64);
         lb2PedestriansMinimum.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
         lb2PedestriansMinimum.ForeColor = Color.White;
         lb2PedestriansMinimum.Location = new Point(13, 324);
         lb2PedestriansMinimum.Name = "lb2PedestriansMinimum";
         lb2PedestriansMinimum.Size = new Size(136, 50);
         lb2PedestriansMinimum.TabIndex = 67;
         lb2PedestriansMinimum.Tag = "LB_2_MINIMUM";
         lb2PedestriansMinimum.Text = "Define at least 2 pedestrians.";
         lb2PedestriansMinimum.TextAlign = ContentAlignment.TopCenter;
         // panelEdit
         panelEdit.Controls.Add(lb2PedestriansMinimum);
         panelEdit.Controls.Add(CheckDetectObstructions);
         panelEdit.Controls.Add(List1);
         panelEdit.Controls.Add(radioAuto);
         panelEdit.Controls.Add(radioManual);
         panelEdit.Controls.Add(radioNoDefinition);
         panelEdit.Controls.Add(BtnDown);
         panelEdit.Controls.Add(BtnUp);
         panelEdit.Controls.Add(BtnRight);
         panelEdit.Controls.Add(BtnLeft);
         panelEdit.Controls.Add(BtnUnzoom);
         panelEdit.Controls.Add(BtnZoom);
         panelEdit.Controls.Add(lbDimensionInstructions);
         panelEdit.Location = new Point(0, 305);
         panelEdit.Name = "panelEdit";
         panelEdit.Size = new Size(225, 462);
         panelEdit.TabIndex = 4;
         // CheckDetectObstructions
         CheckDetectObstructions.Alignment = 0;
         CheckDetectObstructions.BackColor = Color.FromArgb(66, 66, 66);
         CheckDetectObstructions.CheckBoxFont = new Font("Segoe UI", 9.75F);
         CheckDetectObstructions.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
         CheckDetectObstructions.Highlighted = false;
         CheckDetectObstructions.Location = new Point(9, 213);
         CheckDetectObstructions.MaximumSize = new Size(9999, 22);
         CheckDetectObstructions.MinimumSize = new Size(11, 22);
         CheckDetectObstructions.Name = "CheckDetectObstructions";
         CheckDetectObstructions.RadioButtonMode = false;
         CheckDetectObstructions.Size = new Size(210, 22);
         CheckDetectObstructions.TabIndex = 9;
         CheckDetectObstructions.Tag = "LB_DETECT_OBSTRUCTIONS";
         CheckDetectObstructions.Text = "Detect Obstructed Persons";
         // List1
         List1.AutoAdjustLastColWidth = true;
         List1.AutoHideScrollbar = false;
         List1.BackColor = Color.FromArgb(66, 66, 66);
         List1.BtnAddAsIcon = true;
         List1.BtnAddVisible = true;
         List1.BtnCustom1Visible = false;
         List1.BtnCustom2Visible = false;
         List1.BtnDeleteAsIcon = true;
         List1.BtnDeleteVisible = true;
         List1.BtnHorizontalPadding = 6;
         List1.BtnModifyVisible = false;
         List1.BtnUpDownVisible = false;
         List1.BtnVerticalPadding = 2;
         List1.ComboBoxMode = false;
         List1.DoubleClickEditable = false;
         List1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
         List1.GridFont = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
         List1.Header = "Zone Name";
         List1.HeaderVisible = true;
         List1.ImageList = null;
         List1.IndiceColAsIcon = true;
         List1.IndiceColVisible = true;
         List1.IndiceColWidth = 25;
         List1.IndiceHeader = " ";
         List1.Location = new Point(9, 236);
         List1.LockedRows = 0;
         List1.Name = "List1";
         List1.Size = new Size(213, 174);
         List1.TabIndex = 10;
         List1.TagBtnAdd = "";
         List1.TagBtnCustom1 = "";
         List1.TagBtnCustom2 = "";
         List1.TagBtnDelete = "";
         List1.TagBtnModify = "";
         List1.TextBtnAdd = "Add...";
         List1.TextBtnCustom1 = "Set";
         List1.TextBtnCustom2 = "Test";
         List1.TextBtnDelete = "Delete";
         List1.TextBtnModify = "Modify...";
         List1.UseSmallButtons = false;
         List1.ButtonAdd += new GarneNix.SimpleEventHandler(List1_ButtonAdd);
         List1.ButtonDelete += new GarneNix.SimpleEventHandler(List1_ButtonDelete);
         List1.LineSelected += new GarneNix.SimpleEventHandler(List1_LineSelected);
         // radioAuto
         radioAuto.BackColor = Color.FromArgb(66, 66, 66);
         radioAuto.Checked = true;
         radioAuto.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
         radioAuto.Location = new Point(43, 43);
         radioAuto.MaximumSize = new Size(9999, 22);
         radioAuto.MinimumSize = new Size(14, 22);
         radioAuto.Name = "radioAuto";
         radioAuto.Size = new Size(179, 22);
         radioAuto.TabIndex = 1;
         radioAuto.Tag = "BTN_AUTO_MODE";
         radioAuto.Text = "Automatic Learning Mode";
         radioAuto.CheckedChanged += new GalraRo.VstRadioButtonV01.CheckedChangedHandler(radioAuto_CheckedChanged);
         // radioManual
         radioManual.BackColor = Color.FromArgb(66, 66, 66);
         radioManual.Checked = true;
         radioManual.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
         radioManual.Location = new Point(43, 26);
         radioManual.MaximumSize = new Size(9999, 22);
         radioManual.MinimumSize = new Size(14, 22);
         radioManual.Name = "radioManual";
         radioManual.Size = new Size(167, 22);
         radioManual.TabIndex = 2;
         radioManual.Tag = "BTN_MANUAL_MODE";
         radioManual.Text = "Manual Mode";
         radioManual.CheckedChanged += new GalraRo.VstRadioButtonV01.CheckedChangedHandler(radioManual_CheckedChanged);
         // radioNoDefinition
         radioNoDefinition.BackColor = Color.FromArgb(66, 66, 66);
         radioNoDefinition.Checked = true;
         radioNoDefinition.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
         radioNoDefinition.Location = new Point(43, 3);
         radioNoDefinition.MaximumSize = new Size(9999, 22);
         radioNoDefinition.MinimumSize = new Size(14, 22);
         radioNoDefinition.Name = "radioNoDefinition";
         radioNoDefinition.Size = new Size(167, 22);
         radioNoDefinition.TabIndex = 0;
         radioNoDefinition.Tag = "BTN_NO_DEFINITION_MODE";
         radioNoDefinition.Text = "No Definition";
         radioNoDefinition.CheckedChanged += new GalraRo.VstRadioButtonV01.CheckedChangedHandler(radioNoDefinition_CheckedChanged);
         // BtnDown
         BtnDown.BackColor = Color.FromArgb(66, 66, 66);
         BtnDown.CustomInt1 = 0;
         BtnDown.CustomInt2 = 0;
         BtnDown.CustomInt3 = 0;
         BtnDown.Font = new Font("Segoe UI Semibold", 12.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
         BtnDown.FontUseCustom = false;
         BtnDown.ForeColor = Color.FromArgb(224, 224, 224);
         BtnDown.Icon = (Icon)resources.GetObject("BtnDown.Icon");
         BtnDown.IconDisabled = (Icon)resources.GetObject("BtnDown.IconDisabled");
         BtnDown.Location = new Point(122, 166);
         BtnDown.Margin = new Padding(2);
         BtnDown.Name = "BtnDown";
         BtnDown.Size = new Size(37, 34);
         BtnDown.TabIndex = 8;
         BtnDown.Tag = "";
         BtnDown.TextFont = new Font("Segoe UI Semibold", 9.75F);
         BtnDown.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(BtnDown_ButtonClick);
         // BtnUp
         BtnUp.BackColor = Color.FromArgb(66, 66, 66);
         BtnUp.CustomInt1 = 0;
         BtnUp.CustomInt2 = 0;
         BtnUp.CustomInt3 = 0;
         BtnUp.Font = new Font("Segoe UI Semibold", 12.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
         BtnUp.FontUseCustom = false;
         BtnUp.ForeColor = Color.FromArgb(224, 224, 224);
         BtnUp.Icon = (Icon)resources.GetObject("BtnUp.Icon");
         BtnUp.IconDisabled = (Icon)resources.GetObject("BtnUp.IconDisabled");
         BtnUp.Location = new Point(122, 104);
         BtnUp.Margin = new Padding(2);
         BtnUp.Name = "BtnUp";
         BtnUp.Size = new Size(37, 34);
         BtnUp.TabIndex = 6;
         BtnUp.Tag = "";
         BtnUp.TextFont = new Font("Segoe UI Semibold", 9.75F);
         BtnUp.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(BtnUp_ButtonClick);
         // BtnRight
         BtnRight.BackColor = Color.FromArgb(66, 66, 66);
         BtnRight.CustomInt1 = 0;
         BtnRight.CustomInt2 = 0;
         BtnRight.CustomInt3 = 0;
         BtnRight.Font = new Font("Segoe UI Semibold", 12.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
         BtnRight.FontUseCustom = false;
         BtnRight.ForeColor = Color.FromArgb(224, 224, 224);
         BtnRight.Icon = (Icon)resources.GetObject("BtnRight.Icon");
         BtnRight.IconDisabled = (Icon)resources.GetObject("BtnRight.IconDisabled");
         BtnRight.Location = new Point(154, 136);
         BtnRight.Margin = new Padding(2);
         BtnRight.Name = "BtnRight";
         BtnRight.Size = new Size(37, 34);
         BtnRight.TabIndex = 7;
         BtnRight.Tag = "";
         BtnRight.TextFont = new Font("Segoe UI Semibold", 9.75F);
         BtnRight.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(BtnRight_ButtonClick);
         // BtnLeft
         BtnLeft.BackColor = Color.FromArgb(66, 66, 66);
         BtnLeft.CustomInt1 = 0;
         BtnLeft.CustomInt2 = 0;
         BtnLeft.CustomInt3 = 0;
         BtnLeft.Font = new Font("Segoe UI Semibold", 12.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
         BtnLeft.FontUseCustom = false;
         BtnLeft.ForeColor = Color.FromArgb(224, 224, 224);
         BtnLeft.Icon = (Icon)resources.GetObject("BtnLeft.Icon");
         BtnLeft.IconDisabled = (Icon)resources.GetObject("BtnLeft.IconDisabled");
         BtnLeft.Location = new Point(90, 136);
         BtnLeft.Margin = new Padding(2);
         BtnLeft.Name = "BtnLeft";
         BtnLeft.Size = new Size(37, 34);
         BtnLeft.TabIndex = 5;
         BtnLeft.Tag = "";
         BtnLeft.TextFont = new Font("Segoe UI Semibold", 9.75F);
         BtnLeft.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(BtnLeft_ButtonClick);
         // BtnUnzoom
         BtnUnzoom.BackColor = Color.FromArgb(66, 66, 66);
         BtnUnzoom.CustomInt1 = 0;
         BtnUnzoom.CustomInt2 = 0;
         BtnUnzoom.CustomInt3 = 0;
         BtnUnzoom.Font = new Font("Segoe UI Semibold", 12.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
         BtnUnzoom.FontUseCustom = false;
         BtnUnzoom.ForeColor = Color.FromArgb(224, 224, 224);
         BtnUnzoom.Icon = (Icon)resources.GetObject("BtnUnzoom.Icon");
         BtnUnzoom.IconDisabled = (Icon)resources.GetObject("BtnUnzoom.IconDisabled");
         BtnUnzoom.Location = new Point(38, 156);
         BtnUnzoom.Margin = new Padding(2);
         BtnUnzoom.Name = "BtnUnzoom";
         BtnUnzoom.Size = new Size(37, 34);
         BtnUnzoom.TabIndex = 4;
         BtnUnzoom.Tag = "";
         BtnUnzoom.TextFont = new Font("Segoe UI Semibold", 9.75F);
         BtnUnzoom.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(BtnUnzoom_ButtonClick);
         // BtnZoom
         BtnZoom.BackColor = Color.FromArgb(66, 66, 66);
         BtnZoom.CustomInt1 = 0;
         BtnZoom.CustomInt2 = 0;
         BtnZoom.CustomInt3 = 0;
         BtnZoom.Font = new Font("Segoe UI Semibold", 12.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
         BtnZoom.FontUseCustom = false;
         BtnZoom.ForeColor = Color.FromArgb(224, 224, 224);
         BtnZoom.Icon = (Icon)resources.GetObject("BtnZoom.Icon");
         BtnZoom.IconDisabled = (Icon)resources.GetObject("BtnZoom.IconDisabled");
         BtnZoom.Location = new Point(38, 112);
         BtnZoom.Margin = new Padding(2);
         BtnZoom.Name = "BtnZoom";
         BtnZoom.Size = new Size(37, 34);
         BtnZoom.TabIndex = 3;
         BtnZoom.Tag = "";
         BtnZoom.TextFont = new Font("Segoe UI Semibold", 9.75F);
         BtnZoom.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(BtnZoom_ButtonClick);
         // lbDimensionInstructions
         lbDimensionInstructions.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
         lbDimensionInstructions.ForeColor = Color.White;
         lbDimensionInstructions.Location = new Point(9, 58);
         lbDimensionInstructions.Name = "lbDimensionInstructions";
         lbDimensionInstructions.Size = new Size(213, 40);
         lbDimensionInstructions.TabIndex = 66;
         lbDimensionInstructions.Tag = "MSG_DIMENSION_ZONES_DESC";
         lbDimensionInstructions.Text = "Define the average size of pedestrians.";
         lbDimensionInstructions.TextAlign = ContentAlignment.TopCenter;
         // imageList1
         imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
         imageList1.TransparentColor = Color.Transparent;
         imageList1.Images.SetKeyName(0, "GridColor5.ico");
         imageList1.Images.SetKeyName(1, "GridColor6.ico");
         // BtnEdit
         BtnEdit.BackColor = Color.FromArgb(66, 66, 66);
         BtnEdit.CustomInt1 = 0;
         BtnEdit.CustomInt2 = 0;
         BtnEdit.CustomInt3 = 0;
         BtnEdit.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
         BtnEdit.FontUseCustom = false;
         BtnEdit.ForeColor = Color.FromArgb(224, 224, 224);
         BtnEdit.Icon = (Icon)resources.GetObject("BtnEdit.Icon");
         BtnEdit.IconDisabled = (Icon)resources.GetObject("BtnEdit.IconDisabled");
         BtnEdit.Location = new Point(130, 42);
         BtnEdit.Margin = new Padding(2);
         BtnEdit.Name = "BtnEdit";
         BtnEdit.PushMode = true;
         BtnEdit.Size = new Size(44, 38);
         BtnEdit.TabIndex = 2;
         BtnEdit.Text = "Log";
         BtnEdit.TextFont = new Font("Segoe UI Semibold", 9.75F);
         BtnEdit.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(BtnEdit_ButtonClick);
         // BtnPtz
         BtnPtz.BackColor = Color.FromArgb(66, 66, 66);
         BtnPtz.CustomInt1 = 0;
         BtnPtz.CustomInt2 = 0;
         BtnPtz.CustomInt3 = 0;
         BtnPtz.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
         BtnPtz.FontUseCustom = false;
         BtnPtz.ForeColor = Color.FromArgb(224, 224, 224);
         BtnPtz.Icon = (Icon)resources.GetObject("BtnPtz.Icon");
         BtnPtz.IconDisabled = (Icon)resources.GetObject("BtnPtz.IconDisabled");
         BtnPtz.Location = new Point(84, 42);
         BtnPtz.Margin = new Padding(2);
         BtnPtz.Name = "BtnPtz";
         BtnPtz.PushMode = true;
         BtnPtz.Size = new Size(44, 38);
         BtnPtz.TabIndex = 1;
         BtnPtz.Text = "Log";
         BtnPtz.TextFont = new Font("Segoe UI Semibold", 9.75F);
         BtnPtz.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(BtnPtz_ButtonClick);
         // BtnBullseye
         BtnBullseye.BackColor = Color.FromArgb(66, 66, 66);
         BtnBullseye.CustomInt1 = 0;
         BtnBullseye.CustomInt2 = 0;
         BtnBullseye.CustomInt3 = 0;
         BtnBullseye.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
         BtnBullseye.FontUseCustom = false;
         BtnBullseye.ForeColor = Color.FromArgb(224, 224, 224);
         BtnBullseye.Icon = (Icon)resources.GetObject("BtnBullseye.Icon");
         BtnBullseye.IconDisabled = (Icon)resources.GetObject("BtnBullseye.IconDisabled");
         BtnBullseye.Location = new Point(38, 42);
         BtnBullseye.Margin = new Padding(2);
         BtnBullseye.Name = "BtnBullseye";
         BtnBullseye.PushMode = true;
         BtnBullseye.Size = new Size(44, 38);
         BtnBullseye.TabIndex = 0;
         BtnBullseye.Text = "Log";
         BtnBullseye.TextFont = new Font("Segoe UI Semibold", 9.75F);
         BtnBullseye.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(BtnBullseye_ButtonClick);
         // ptzControl1
         ptzControl1.BackColor = Color.FromArgb(66, 66, 66);
         ptzControl1.BullseyeMode = true;
         ptzControl1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
         ptzControl1.Location = new Point(43, 91);
         ptzControl1.Name = "ptzControl1";
         ptzControl1.Size = new Size(137, 181);
         ptzControl1.TabIndex = 3;
         ptzControl1.ZoomLevel = 50;
         ptzControl1.PtzAbsolutePositionning += new GarneNix.SimpleEventHandler(ptzControl1_PtzAbsolutePositionning);
         ptzControl1.ZoomSliderChanged += new GarneNix.SimpleEventHandler(ptzControl1_ZoomSliderChanged);
         ptzControl1.PtzStart += new GarneNix.SimpleEventHandler(ptzControl1_PtzStart);
         ptzControl1.PtzStop += new EventHandler(ptzControl1_PtzStop);
         // cbPreset
         cbPreset.AllString = "All";
         cbPreset.CheckBoxMode = false;
         cbPreset.CheckBoxModeRaiseEvent = false;
         cbPreset.CheckBoxShowAll = false;
         cbPreset.Font = new Font("Segoe UI", 9.75F);
         cbPreset.ForeColor = Color.White;
         cbPreset.HighlightBackColor = Color.FromArgb(49, 106, 197);
         cbPreset.Highlighted = false;
         cbPreset.ImageList = null;
         cbPreset.Location = new Point(11, 277);
         cbPreset.Margin = new Padding(3, 2, 3, 2);
         cbPreset.Name = "cbPreset";
         cbPreset.NoneString = "None";
         cbPreset.SelectedIndex = -1;
         cbPreset.Size = new Size(142, 24);
         cbPreset.TabIndex = 5;
         cbPreset.TextFont = new Font("Segoe UI", 9.75F);
         // BtnGo
         BtnGo.BackColor = Color.FromArgb(66, 66, 66);
         BtnGo.CustomInt1 = 0;
         BtnGo.CustomInt2 = 0;
         BtnGo.CustomInt3 = 0;
         BtnGo.Font = new Font("Segoe UI Semibold", 9.75F);
         BtnGo.FontUseCustom = true;
         BtnGo.ForeColor = Color.FromArgb(224, 224, 224);
         BtnGo.Location = new Point(159, 275);
         BtnGo.Margin = new Padding(2);
         BtnGo.Name = "BtnGo";
         BtnGo.Size = new Size(43, 32);
         BtnGo.TabIndex = 6;
         BtnGo.Tag = "BTN_GO";
         BtnGo.Text = "Go";
         BtnGo.TextFont = new Font("Segoe UI Semibold", 7.75F);
         BtnGo.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(BtnGo_ButtonClick);
         // ZonePanelDimension
         AutoScaleDimensions = new SizeF(96F, 96F);
         AutoScaleMode = AutoScaleMode.Dpi;
         BackColor = Color.FromArgb(66, 66, 66);
         Controls.Add(cbPreset);
         Controls.Add(BtnEdit);
         Controls.Add(panelEdit);
         Controls.Add(BtnGo);
         Controls.Add(BtnPtz);
         Controls.Add(BtnBullseye);
         Controls.Add(ptzControl1);
         Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
         Name = "ZonePanelDimension";
         Size = new Size(265, 768);
         Load += new EventHandler(ZonePanelDimension_Load);
         panelEdit.ResumeLayout(false);
         ResumeLayout(false);
      }
   }
}
