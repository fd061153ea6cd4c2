/*
 * Keeps an editable list of tracking zones with per-zone priority and preset settings, and offers
 * PTZ camera controls and a pattern picker beside it. The m_oPriorities array runs parallel to the
 * rows of List1. Selecting a row copies its slot into the combos through FillPriorities, and each
 * combo change copies the controls back into the selected slot through RefreshPriorities.
 * EnableControls derives every pushed, visible and enabled state from the editing flag, the PTZ
 * flag, the draw tool, the PTZ control's mode and the selected row. Public setters defer that
 * refresh until the Load handler sets m_bLoaded. Button clicks, list actions, pattern changes and
 * PTZ control events are re-raised as public events for the host.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VstTools;
using GalraRo;
using GarneNix;

namespace DialogInterface
{
   /// <summary>
   /// The host fills the pattern and preset lists and adds zones through the public methods, then
   /// reads each zone's settings back by row index through the getters.
   /// </summary>
   public class ZonePanelTransition : UserControl
   {
      /// <summary>
      /// Settings of one zone. The four priority fields are indices into the priority combo boxes,
      /// 0 to PRIORITY_COUNT - 1, where the last index means Disabled. nPresetNo indexes
      /// comboPreset, and nDuring indexes comboDuring, where index n reads "n+1 sec".
      /// </summary>
      private struct stPriority
      {
         public int nZone;
         public int nPerson;
         public int nVehicule;
         public int nOther;
         public bool bCallPreset;
         public int nPresetNo;
         public int nDuring;
      }

      /// <summary>
      /// Fixed capacity of m_oPriorities; this class never adds more rows to List1 than this.
      /// </summary>
      private const int MAX_ZONE_COUNT = 256;
      /// <summary>
      /// One slot per zone, indexed by the zone's row in List1. Adding a zone appends at the row
      /// count, deleting one shifts the later slots down, and moving rows swaps slots, so slots and
      /// rows stay in step. Slots past the last row hold the new-zone defaults.
      /// </summary>
      private stPriority[] m_oPriorities = new stPriority[MAX_ZONE_COUNT];
      /// <summary>
      /// When true, panelEdit is shown in place of the PTZ control and its preset picker. It is
      /// forced true whenever m_bPtzCam is false.
      /// </summary>
      private bool m_bEditingMode = false;
      /// <summary>
      /// Set directly by the Draw, Erase and Close buttons, by the DrawButton setter and by adding
      /// or deleting a row. It is not tied to any zone.
      /// </summary>
      private int m_nDrawButton = 0;
      /// <summary>
      /// Starts true, so the mode buttons and PTZ control show until EnablePtzControls reports a
      /// camera without PTZ.
      /// </summary>
      private bool m_bPtzCam = true;

      /// <summary>
      /// Prefix for generated zone names, for example "Zone 3". LoadOemSkin can replace it.
      /// </summary>
      private string m_sOemZone = "Zone";
      /// <summary>
      /// The last index, PRIORITY_COUNT - 1, is the Disabled level that EnableControls tests.
      /// </summary>
      private const int PRIORITY_COUNT = 6;
      /// <summary>
      /// Unit suffix appended to each comboDuring entry when LoadOemSkin fills that combo.
      /// </summary>
      private string m_sOemSecond = "sec";
      /// <summary>
      /// Captions for the priority levels, in index order. FillComboBoxes prefixes each one with
      /// its 1-based number.
      /// </summary>
      private string[] m_sOemPriority = new string[PRIORITY_COUNT];
      /// <summary>
      /// groupPriorities uses this colour while a row is selected and the next colour while none
      /// is.
      /// </summary>
      private Color m_oEnabledColor = Color.White;
      /// <summary>
      /// The same grey the designer gives the labels as DisabledForeColor, so the group caption
      /// matches its greyed labels.
      /// </summary>
      private Color m_oDisabledColor = Color.FromArgb(172, 168, 153);

      /// <summary>
      /// Given a path only by LoadOemSkin. No caption is read from a file before that.
      /// </summary>
      private CIniFileTools m_oIniFile = new CIniFileTools();
      /// <summary>
      /// Guards the public setters so EnableControls never runs on a control that has not yet
      /// loaded.
      /// </summary>
      private bool m_bLoaded = false;

      private IContainer components = null;
      private VstButtonV04 BtnToggleArrow;
      private Panel panelEdit;
      private VstButtonV04 BtnClear;
      private VstButtonV04 BtnCloseZone;
      private VstButtonV04 BtnErase;
      private VstButtonV04 BtnDraw;
      private ConfigurableList List1;
      private VstButtonV04 BtnEdit;
      private VstButtonV04 BtnPtz;
      private VstButtonV04 BtnBullseye;
      private VstComboBoxV03 comboPattern;
      private ImageList imageList1;
      private VstButtonV04 BtnPattern;
      private PtzControl ptzControl1;
      private VstGroupBoxV01 groupPriorities;
      private VstLabelV02 lbPriorityVehicule;
      private VstLabelV02 lbPriorityPerson;
      private VstComboBoxV03 comboPriorityVehicule;
      private VstComboBoxV03 comboPriorityPerson;
      private VstComboBoxV03 comboPriorityZone;
      private VstLabelV02 lbPriorityZone;
      private VstLabelV02 lbPriorityOther;
      private VstComboBoxV03 comboPriorityOther;
      private VstGroupBoxV01 CheckCallPtzPreset;
      private VstLabelV02 lbDuring;
      private VstComboBoxV03 comboDuring;
      private VstComboBoxV03 comboPreset;
      private VstLabelV02 lbPreset;
      private VstComboBoxV03 cbPreset;
      private VstButtonV04 BtnGo;

      public ZonePanelTransition()
      {
         // Must come first, because the lines below use List1, imageList1 and the combos that it
         // creates.
         InitializeComponent();

         m_sOemPriority[0] = "High";
         m_sOemPriority[1] = "Hi/Med";
         m_sOemPriority[2] = "Medium";
         m_sOemPriority[3] = "Med/Lo";
         m_sOemPriority[4] = "Low";
         m_sOemPriority[5] = "Disabled";

         // The designer leaves List1.ImageList null, so the image list is attached here once both
         // exist.
         List1.ImageList = imageList1;

         // Initialize priorities
         for (int ii = 0; ii < MAX_ZONE_COUNT; ii++)
         {
            // These defaults are shared with AddZone, List1_ButtonAdd and DeletePriorities. Index
            // 2 shows "3 - Medium", index 3 shows "4 - Med/Lo", and nDuring 3 shows "4 sec".
            m_oPriorities[ii].nZone = 2;
            m_oPriorities[ii].nPerson = 2;
            m_oPriorities[ii].nVehicule = 2;
            m_oPriorities[ii].nOther = 3;
            m_oPriorities[ii].bCallPreset = false;
            m_oPriorities[ii].nPresetNo = 0;
            m_oPriorities[ii].nDuring = 3;
         }

         // Gives the four priority combos their six entries with the built-in captions before any
         // zone is shown.
         FillComboBoxes();
      }

      private void ZonePanelTransition_Load(object sender, EventArgs e)
      {
         // Setters check this flag and skip EnableControls until the panel has loaded; this call
         // then brings every control up to date.
         m_bLoaded = true;

         // Places the edit panel over the PTZ control, whose place it takes in editing mode.
         panelEdit.Top = ptzControl1.Top;
         // FillPriorities runs before EnableControls, because the Disabled test in EnableControls
         // reads comboPriorityZone, which must already hold the selected zone's value.
         FillPriorities();
         EnableControls();
      }

      private void FillComboBoxes()
      {
         // Selections are saved before Clear and put back afterwards, so reloading captions keeps
         // each choice. An index of -1, as on the first call from the constructor, becomes 0.
         int nIndexZone = comboPriorityZone.SelectedIndex;
         int nIndexPerson = comboPriorityPerson.SelectedIndex;
         int nIndexVehicule = comboPriorityVehicule.SelectedIndex;
         int nIndexOther = comboPriorityOther.SelectedIndex;
         comboPriorityZone.Clear();
         comboPriorityPerson.Clear();
         comboPriorityVehicule.Clear();
         comboPriorityOther.Clear();
         for (int ii = 0; ii < PRIORITY_COUNT; ii++)
         {
            // For example, index 2 with the default captions gives "3 - Medium".
            string sLine = (ii + 1).ToString() + " - " + m_sOemPriority[ii];
            comboPriorityZone.AddString(sLine);
            comboPriorityPerson.AddString(sLine);
            comboPriorityVehicule.AddString(sLine);
            comboPriorityOther.AddString(sLine);
         }

         nIndexZone = GlobalTools.Clamp<int>(nIndexZone, 0, PRIORITY_COUNT - 1);
         nIndexPerson = GlobalTools.Clamp<int>(nIndexPerson, 0, PRIORITY_COUNT - 1);
         nIndexVehicule = GlobalTools.Clamp<int>(nIndexVehicule, 0, PRIORITY_COUNT - 1);
         nIndexOther = GlobalTools.Clamp<int>(nIndexOther, 0, PRIORITY_COUNT - 1);

         comboPriorityZone.SelectedIndex = nIndexZone;
         comboPriorityPerson.SelectedIndex = nIndexPerson;
         comboPriorityVehicule.SelectedIndex = nIndexVehicule;
         comboPriorityOther.SelectedIndex = nIndexOther;
      }

      void FillPriorities()
      {
         // Without a selected row there is nothing to show, and the combos keep their current
         // values.
         int nIndex = List1.GetSelectedIndex();
         // MAX_ZONE_COUNT bounds the array access. List1 never holds more rows than that through
         // the shown add paths.
         if ((nIndex < 0 ) || (nIndex >= MAX_ZONE_COUNT))
            return;

         // The four priority indices must lie in 0 to PRIORITY_COUNT - 1. nPresetNo must fit the
         // entries in comboPreset, and nDuring must fit the entries in comboDuring.
         comboPriorityZone.SelectedIndex = m_oPriorities[nIndex].nZone;
         comboPriorityPerson.SelectedIndex = m_oPriorities[nIndex].nPerson;
         comboPriorityVehicule.SelectedIndex = m_oPriorities[nIndex].nVehicule;
         comboPriorityOther.SelectedIndex = m_oPriorities[nIndex].nOther;
         CheckCallPtzPreset.Checked = m_oPriorities[nIndex].bCallPreset;
         comboPreset.SelectedIndex = m_oPriorities[nIndex].nPresetNo;
         comboDuring.SelectedIndex = m_oPriorities[nIndex].nDuring;
      }

      void RefreshPriorities()
      {
         // Without a selected row, combo changes are not stored anywhere.
         int nIndex = List1.GetSelectedIndex();
         if ((nIndex < 0) || (nIndex >= MAX_ZONE_COUNT))
            return;

         // Every field of the slot is rewritten from the controls, not only the one whose control
         // changed.
         m_oPriorities[nIndex].nZone = comboPriorityZone.SelectedIndex;
         m_oPriorities[nIndex].nPerson = comboPriorityPerson.SelectedIndex;
         m_oPriorities[nIndex].nVehicule = comboPriorityVehicule.SelectedIndex;
         m_oPriorities[nIndex].nOther = comboPriorityOther.SelectedIndex;
         m_oPriorities[nIndex].bCallPreset = CheckCallPtzPreset.Checked;
         m_oPriorities[nIndex].nPresetNo = comboPreset.SelectedIndex;
         m_oPriorities[nIndex].nDuring = comboDuring.SelectedIndex;
      }


      /// <summary>
      /// Holds no state of its own and only reads the flags, so it can be called again after any
      /// change to bring the panel up to date.
      /// </summary>
      void EnableControls()
      {
         // Exactly one of the three mode buttons shows as pushed: Edit in editing mode, otherwise
         // Bullseye or PTZ according to the PTZ control's mode.
         BtnBullseye.Pushed = m_bEditingMode != true && ptzControl1.BullseyeMode == true;
         BtnPtz.Pushed = m_bEditingMode != true && ptzControl1.BullseyeMode != true;
         BtnEdit.Pushed = m_bEditingMode == true;

         // The three mode buttons are shown only for a PTZ camera, and are then hidden regardless
         // of editing mode.
         BtnBullseye.Visible = (m_bPtzCam);
         BtnPtz.Visible = (m_bPtzCam);
         BtnEdit.Visible = (m_bPtzCam);
         // The PTZ control and the Go preset picker appear only outside editing mode with a PTZ
         // camera. They are the counterpart of panelEdit.
         ptzControl1.Visible = (m_bEditingMode != true && m_bPtzCam == true);
         cbPreset.Visible = (m_bEditingMode != true && m_bPtzCam == true);
         BtnGo.Visible = (m_bEditingMode != true && m_bPtzCam == true);
         // Without a PTZ camera the mode buttons and the PTZ control are hidden, so the edit panel
         // is always shown and moved up to where the buttons were. With a PTZ camera it takes the
         // place of the PTZ control, which is hidden in editing mode.
         panelEdit.Visible = (m_bEditingMode == true || m_bPtzCam != true);
         if (m_bPtzCam == true)
            panelEdit.Top = ptzControl1.Top;
         else
            panelEdit.Top = BtnBullseye.Top;

         // Only one of Draw and Erase can show as pushed, since m_nDrawButton holds a single
         // value.
         BtnDraw.Pushed = m_nDrawButton == 1;
         BtnErase.Pushed = m_nDrawButton == 2;
         // Close is offered only while drawing or erasing.
         BtnCloseZone.Enabled = m_nDrawButton != 0;

         // Any selected row counts, and its slot need not differ from the defaults.
         bool bZoneSelected = List1.GetSelectedIndex() >= 0;
         // A zone priority of Disabled greys out every other priority and the preset group. The
         // zone combo itself stays enabled so the zone can be turned back on.
         bool bPriorityDisabled = comboPriorityZone.SelectedIndex == (PRIORITY_COUNT - 1);
         lbPriorityZone.Enabled = bZoneSelected;
         lbPriorityPerson.Enabled = bZoneSelected && bPriorityDisabled != true;
         lbPriorityVehicule.Enabled = bZoneSelected && bPriorityDisabled != true;
         lbPriorityOther.Enabled = bZoneSelected && bPriorityDisabled != true;
         comboPriorityZone.Enabled = bZoneSelected;
         comboPriorityPerson.Enabled = bZoneSelected && bPriorityDisabled != true;
         comboPriorityVehicule.Enabled = bZoneSelected && bPriorityDisabled != true;
         comboPriorityOther.Enabled = bZoneSelected && bPriorityDisabled != true;
         if (bZoneSelected == true)
            groupPriorities.ForeColor = m_oEnabledColor;
         else
            groupPriorities.ForeColor = m_oDisabledColor;

         // Calling a preset needs at least one entry in comboPreset. The preset and duration
         // pickers also need the box to be ticked.
         bool bPreset = comboPreset.GetCount() > 0;
         // The tick box greys out when comboPreset is empty. Its checked state is kept, so it
         // comes back as it was once presets are added.
         CheckCallPtzPreset.Enabled = bZoneSelected && bPreset && bPriorityDisabled != true;

         bool bCallPreset = bZoneSelected && bPreset && bPriorityDisabled != true && CheckCallPtzPreset.Checked;
         lbPreset.Enabled = bCallPreset;
         comboPreset.Enabled = bCallPreset;
         lbDuring.Enabled = bCallPreset;
         comboDuring.Enabled = bCallPreset;
      }

      #region Public methods


      /// <summary>
      /// When SetNewPathAndFileName fails nothing is changed, and every caption keeps its current
      /// text.
      /// </summary>
      public void LoadOemSkin(string oPath)
      {
         // Load the ".ini" file.
         if (m_oIniFile.SetNewPathAndFileName(oPath, "\\Captions\\", "Zone.ini") == true)
         {
            // Loads strings with the tag as an ID.
            m_oIniFile.LoadOemStringsFromTag(this.Controls);

            // Load specific strings.
            List1.Header = m_oIniFile.Read("LABELS", "LB_ZONE_NAME ", "Zone Name");
            // The third argument of each Read repeats the built-in caption the constructor set.
            m_sOemZone = m_oIniFile.Read("LABELS", "LB_ZONE", "Zone");
            m_sOemPriority[0] = m_oIniFile.Read("LABELS", "LB_PRIORITY1", "High");
            m_sOemPriority[1] = m_oIniFile.Read("LABELS", "LB_PRIORITY2", "Hi/Med");
            m_sOemPriority[2] = m_oIniFile.Read("LABELS", "LB_PRIORITY3", "Medium");
            m_sOemPriority[3] = m_oIniFile.Read("LABELS", "LB_PRIORITY4", "Med/Lo");
            m_sOemPriority[4] = m_oIniFile.Read("LABELS", "LB_PRIORITY5", "Low");
            m_sOemPriority[5] = m_oIniFile.Read("LABELS", "LB_PRIORITY6", "Disabled");

            // comboDuring is filled only here, once the ini file has been set. Until then it has
            // no entries. An unset duration starts at index 3, "4 sec", the same default a new
            // zone gets.
            int nIndex = comboDuring.SelectedIndex;
            // The selection is read before Clear, so a duration chosen earlier survives a second
            // call.
            comboDuring.Clear();
            comboDuring.AddString("1 " + m_sOemSecond);
            comboDuring.AddString("2 " + m_sOemSecond);
            comboDuring.AddString("3 " + m_sOemSecond);
            comboDuring.AddString("4 " + m_sOemSecond);
            comboDuring.AddString("5 " + m_sOemSecond);
            comboDuring.AddString("6 " + m_sOemSecond);
            comboDuring.AddString("7 " + m_sOemSecond);
            comboDuring.AddString("8 " + m_sOemSecond);
            comboDuring.AddString("9 " + m_sOemSecond);
            comboDuring.AddString("10 " + m_sOemSecond);
            comboDuring.AddString("11 " + m_sOemSecond);
            comboDuring.AddString("12 " + m_sOemSecond);
            comboDuring.AddString("13 " + m_sOemSecond);
            comboDuring.AddString("14 " + m_sOemSecond);
            comboDuring.AddString("15 " + m_sOemSecond);
            comboDuring.AddString("16 " + m_sOemSecond);
            comboDuring.AddString("17 " + m_sOemSecond);
            comboDuring.AddString("18 " + m_sOemSecond);
            comboDuring.AddString("19 " + m_sOemSecond);
            comboDuring.AddString("20 " + m_sOemSecond);
            // A selection kept from before stays where it was. Only a combo that never had one
            // starts at "4 sec".
            if (nIndex < 0)
               nIndex = 3;
            comboDuring.SelectedIndex = nIndex;

            // Rebuilds the priority combos with the new captions while keeping their current
            // selections.
            FillComboBoxes();
         }
      }


      /// <summary>
      /// Setting 5 gives 2, and setting -3 gives 0. Unlike the Draw, Erase and Close buttons, the
      /// setter raises no event.
      /// </summary>
      public int DrawButton
      {
         get { return m_nDrawButton; }
         set
         {
            // 0 means neither tool, 1 means draw and 2 means erase; other values are clamped into
            // that range.
            m_nDrawButton = GlobalTools.Clamp<int>(value, 0, 2);
            if (m_bLoaded == true)
               EnableControls();
         }
      }

      /// <summary>
      /// Passes the value straight to the PTZ control and does not refresh the other controls.
      /// </summary>
      public void SetZoomLevel(int nPos)
      {
         ptzControl1.ZoomLevel = nPos;
      }

      public void SetAbsolutePanTilt(int nPan, int nTilt)
      {
         ptzControl1.SetAbsolutePanTilt(nPan, nTilt);
      }

      /// <summary>
      /// Only the pattern list is emptied. The zone list and the preset lists are untouched.
      /// </summary>
      public void ClearPatternList()
      {
         comboPattern.Clear();
      }

      public void AddPattern(string sName)
      {
         comboPattern.AddString(sName);
      }

      /// <summary>
      /// No range check is made here. The index goes to comboPattern as given.
      /// </summary>
      public void SetPattern(int nIndex)
      {
         comboPattern.SelectedIndex = nIndex;
      }

      /// <summary>
      /// Returns comboPattern's index as is. The designer starts that combo at -1.
      /// </summary>
      public int GetPattern()
      {
         return comboPattern.SelectedIndex;
      }

      /// <summary>
      /// Only bPtzCam is kept in this class. The other two flags go to the PTZ control.
      /// </summary>
      public void EnablePtzControls(bool bPtzCam, bool bEnableRelative, bool bEnableAbsolute)
      {
         m_bPtzCam = bPtzCam;
         // A camera without PTZ can only be in editing mode. The flag is not cleared when a PTZ
         // camera is set later; that takes SetEditingMode or a click on the Bullseye or PTZ
         // button.
         if (m_bPtzCam != true)
            m_bEditingMode = true;
         ptzControl1.EnablePtzControls(bEnableRelative, bEnableAbsolute);

         if (m_bLoaded == true)
            EnableControls();
      }

      public bool GetBullseyeMode()
      {
         return ptzControl1.BullseyeMode;
      }

      /// <summary>
      /// Does not change the editing flag, so in editing mode the new mode shows only on
      /// BtnBullseye and BtnPtz once editing mode is left.
      /// </summary>
      public void SetBullseyeMode(bool bBullseye)
      {
         ptzControl1.BullseyeMode = bBullseye;
         if (m_bLoaded == true)
            EnableControls();
      }

      public bool GetEditingMode()
      {
         return m_bEditingMode;
      }

      /// <summary>
      /// Raises no event, unlike the Edit, Bullseye and PTZ buttons.
      /// </summary>
      public void SetEditingMode(bool bEditMode)
      {
         m_bEditingMode = bEditMode;
         // Editing mode cannot be left while m_bPtzCam is false.
         if (m_bPtzCam != true)
            m_bEditingMode = true;
         if (m_bLoaded == true)
            EnableControls();
      }

      /// <summary>
      /// The row's settings are loaded with FillPriorities and the panel is refreshed directly.
      /// ZoneSelected is not raised from here.
      /// </summary>
      public void SelectZone(int nIndex)
      {
         // Bounded by the rows in List1 rather than by MAX_ZONE_COUNT, so only existing zones can
         // be selected.
         if ((nIndex < 0 ) || (nIndex >= List1.GetLineCount()))
            return;

         List1.SelectLine(nIndex);
         FillPriorities();
         EnableControls();
      }

      /// <summary>
      /// Returns false and leaves sName untouched when nIndex is not an existing row.
      /// </summary>
      public bool GetZoneName(int nIndex, ref string sName)
      {
         // Only existing rows are read. Slots past the last row have no name.
         if ((nIndex < 0) || (nIndex >= List1.GetLineCount()))
            return false;

         sName = List1.GetLine(nIndex);
         return true;
      }

      /// <summary>
      /// m_oPriorities keeps its values. Each add path rewrites the slot it fills, so old settings
      /// are replaced as rows come back.
      /// </summary>
      public void ClearZoneList()
      {
         List1.Clear();
         FillPriorities();
         EnableControls();
      }

      /// <summary>
      /// Delegates to AddZone(string), so the new zone gets the default settings.
      /// </summary>
      public bool AddZone()
      {
         int nIndex = List1.GetLineCount();

         // Names are numbered from the row count, so with two rows the new zone is "Zone 3". After
         // a deletion a name can repeat: deleting one of three zones and adding again gives a
         // second "Zone 3".
         string sName = m_sOemZone + " " + (nIndex + 1).ToString();

         return AddZone(sName);
      }

      /// <summary>
      /// These values match the defaults the constructor writes into each slot.
      /// </summary>
      public bool AddZone(string sName)
      {
         return AddZone(sName, 2, 2, 2, 3, false, 0, 3);
      }

      /// <summary>
      /// Returns false once MAX_ZONE_COUNT rows exist. The new row is not selected, so
      /// FillPriorities keeps showing the zone already selected, and no ZoneAdded event is raised.
      /// </summary>
      public bool AddZone(string sName, int nPriorityZone, int nPriorityPerson, int nPriorityVehicule, int nPriorityOther, bool bCallPreset, int nPresetNo, int nDuring)
      {
         // The row count is also the slot index the new zone takes, which keeps slot n paired with
         // row n.
         int nIndex = List1.GetLineCount();
         if (nIndex >= MAX_ZONE_COUNT)
            return false;

         List1.AddLine(sName, 0, 1);
         m_oPriorities[nIndex].nZone = nPriorityZone;
         m_oPriorities[nIndex].nPerson = nPriorityPerson;
         m_oPriorities[nIndex].nVehicule = nPriorityVehicule;
         m_oPriorities[nIndex].nOther = nPriorityOther;
         m_oPriorities[nIndex].bCallPreset = bCallPreset;
         m_oPriorities[nIndex].nPresetNo = nPresetNo;
         m_oPriorities[nIndex].nDuring = nDuring;

         // FillPriorities shows whichever row is selected, which may be an older zone.
         // EnableControls runs after it, so the enabled state follows that zone.
         FillPriorities();
         EnableControls();

         return true;
      }

      /// <summary>
      /// There is no bounds check here. Callers pass the two row indices just swapped in List1, so
      /// each slot follows its row.
      /// </summary>
      void SwitchPriorities(int nIndex1, int nIndex2)
      {
         // Each field is swapped through nValue or bValue. Passing the same index twice leaves the
         // slot unchanged.
         int nValue = m_oPriorities[nIndex1].nZone;
         m_oPriorities[nIndex1].nZone = m_oPriorities[nIndex2].nZone;
         m_oPriorities[nIndex2].nZone = nValue;
         nValue = m_oPriorities[nIndex1].nPerson;
         m_oPriorities[nIndex1].nPerson = m_oPriorities[nIndex2].nPerson;
         m_oPriorities[nIndex2].nPerson = nValue;
         nValue = m_oPriorities[nIndex1].nVehicule;
         m_oPriorities[nIndex1].nVehicule = m_oPriorities[nIndex2].nVehicule;
         m_oPriorities[nIndex2].nVehicule = nValue;
         nValue = m_oPriorities[nIndex1].nOther;
         m_oPriorities[nIndex1].nOther = m_oPriorities[nIndex2].nOther;
         m_oPriorities[nIndex2].nOther = nValue;

         bool bValue = m_oPriorities[nIndex1].bCallPreset;
         m_oPriorities[nIndex1].bCallPreset = m_oPriorities[nIndex2].bCallPreset;
         m_oPriorities[nIndex2].bCallPreset = bValue;
         nValue = m_oPriorities[nIndex1].nPresetNo;
         m_oPriorities[nIndex1].nPresetNo = m_oPriorities[nIndex2].nPresetNo;
         m_oPriorities[nIndex2].nPresetNo = nValue;
         nValue = m_oPriorities[nIndex1].nDuring;
         m_oPriorities[nIndex1].nDuring = m_oPriorities[nIndex2].nDuring;
         m_oPriorities[nIndex2].nDuring = nValue;
      }

      /// <summary>
      /// Shifts every later slot down one and resets the last slot to the new-zone defaults. For
      /// example, deleting row 1 of A, B, C leaves A, C, followed by defaults.
      /// </summary>
      void DeletePriorities(int nIndex)
      {
         if ((nIndex < 0) || (nIndex >= MAX_ZONE_COUNT))
            return;

         // The loop stops one short of the end, so ii + 1 never passes the last slot. Deleting
         // slot 0 copies 255 slots down.
         for (int ii = nIndex; ii < (MAX_ZONE_COUNT-1); ii++)
         {
            m_oPriorities[ii].nZone = m_oPriorities[ii + 1].nZone;
            m_oPriorities[ii].nPerson = m_oPriorities[ii + 1].nPerson;
            m_oPriorities[ii].nVehicule = m_oPriorities[ii + 1].nVehicule;
            m_oPriorities[ii].nOther = m_oPriorities[ii + 1].nOther;
            m_oPriorities[ii].bCallPreset = m_oPriorities[ii + 1].bCallPreset;
            m_oPriorities[ii].nPresetNo = m_oPriorities[ii + 1].nPresetNo;
            m_oPriorities[ii].nDuring = m_oPriorities[ii + 1].nDuring;
         }

         // Without this reset the last slot would keep a copy of the value just moved down from
         // it.
         m_oPriorities[MAX_ZONE_COUNT - 1].nZone = 2;
         m_oPriorities[MAX_ZONE_COUNT - 1].nPerson = 2;
         m_oPriorities[MAX_ZONE_COUNT - 1].nVehicule = 2;
         m_oPriorities[MAX_ZONE_COUNT - 1].nOther = 3;
         m_oPriorities[MAX_ZONE_COUNT - 1].bCallPreset = false;
         m_oPriorities[MAX_ZONE_COUNT - 1].nPresetNo = 0;
         m_oPriorities[MAX_ZONE_COUNT - 1].nDuring = 3;
      }

      /// <summary>
      /// The getters below accept any slot below MAX_ZONE_COUNT, not just existing rows. Slots past
      /// the last row return the stored defaults, and out-of-range indices return the same values a
      /// new zone gets.
      /// </summary>
      public int GetPriorityZone(int nZone)
      {
         // An out-of-range zone gets the default zone priority, index 2 ("3 - Medium").
         if ((nZone < 0) || (nZone >= MAX_ZONE_COUNT))
            return 2;

         return m_oPriorities[nZone].nZone;
      }

      public int GetPriorityPerson(int nZone)
      {
         if ((nZone < 0) || (nZone >= MAX_ZONE_COUNT))
            return 2;

         return m_oPriorities[nZone].nPerson;
      }

      public int GetPriorityVehicule(int nZone)
      {
         if ((nZone < 0) || (nZone >= MAX_ZONE_COUNT))
            return 2;

         return m_oPriorities[nZone].nVehicule;
      }

      public int GetPriorityOther(int nZone)
      {
         // Matches the Other default of a new zone, index 3 ("4 - Med/Lo").
         if ((nZone < 0) || (nZone >= MAX_ZONE_COUNT))
            return 3;

         return m_oPriorities[nZone].nOther;
      }

      public bool GetCallPreset(int nZone)
      {
         if ((nZone < 0) || (nZone >= MAX_ZONE_COUNT))
            return false;

         return m_oPriorities[nZone].bCallPreset;
      }

      public int GetPresetNo(int nZone)
      {
         if ((nZone < 0) || (nZone >= MAX_ZONE_COUNT))
            return 0;

         return m_oPriorities[nZone].nPresetNo;
      }

      public int GetDuring(int nZone)
      {
         // Index 3 reads "4 sec" in comboDuring.
         if ((nZone < 0) || (nZone >= MAX_ZONE_COUNT))
            return 3;

         return m_oPriorities[nZone].nDuring;
      }

      #endregion Public methods


      #region public events

      // Control events
      public event EventHandler ButtonDraw;
      /// <summary>
      /// Raises the event only when a handler is attached. Each On method in this region follows
      /// the same null check.
      /// </summary>
      protected virtual void OnButtonDraw(EventArgs e)
      {
         if (ButtonDraw != null)
            ButtonDraw(this, e);
      }

      public event EventHandler ButtonErase;
      protected virtual void OnButtonErase(EventArgs e)
      {
         if (ButtonErase != null)
            ButtonErase(this, e);
      }

      public event EventHandler ButtonCloseZone;
      protected virtual void OnButtonCloseZone(EventArgs e)
      {
         if (ButtonCloseZone != null)
            ButtonCloseZone(this, e);
      }

      public event EventHandler ButtonClear;
      protected virtual void OnButtonClear(EventArgs e)
      {
         if (ButtonClear != null)
            ButtonClear(this, e);
      }

      public event EventHandler ButtonToggleArrow;
      protected virtual void OnButtonToggleArrow(EventArgs e)
      {
         if (ButtonToggleArrow != null)
            ButtonToggleArrow(this, e);
      }

      public event EventHandler ButtonPositionning;
      /// <summary>
      /// Raised by both the Bullseye and PTZ buttons after the mode has been set and the panel
      /// refreshed.
      /// </summary>
      protected virtual void OnButtonPositionning(EventArgs e)
      {
         if (ButtonPositionning != null)
            ButtonPositionning(this, e);
      }

      public event EventHandler ButtonEdit;
      protected virtual void OnButtonEdit(EventArgs e)
      {
         if (ButtonEdit != null)
            ButtonEdit(this, e);
      }

      public event StringEventHandler ZoneAdded;
      /// <summary>
      /// Raised only from List1_ButtonAdd, with the new row index and its generated name. The
      /// public AddZone overloads do not raise it.
      /// </summary>
      protected virtual void OnZoneAdded(StringEventArgs e)
      {
         if (ZoneAdded != null)
            ZoneAdded(this, e);
      }

      public event SimpleEventHandler ZoneDeleted;
      /// <summary>
      /// Carries the deleted row index in nParam1. The row and its slot are already gone when
      /// handlers run.
      /// </summary>
      protected virtual void OnZoneDeleted(SimpleEventArgs e)
      {
         if (ZoneDeleted != null)
            ZoneDeleted(this, e);
      }

      public event SimpleEventHandler ZoneSwitchOrder;
      /// <summary>
      /// Receives List1's own arguments, after the rows and slots have been swapped.
      /// </summary>
      protected virtual void OnZoneSwitchOrder(SimpleEventArgs e)
      {
         if (ZoneSwitchOrder != null)
            ZoneSwitchOrder(this, e);
      }

      public event SimpleEventHandler ZoneSelected;
      /// <summary>
      /// Raised only when List1 reports a selection. SelectZone does not raise it.
      /// </summary>
      protected virtual void OnZoneSelected(SimpleEventArgs e)
      {
         if (ZoneSelected != null)
            ZoneSelected(this, e);
      }

      // Pattern events
      public event EventHandler ButtonPattern;
      protected virtual void OnButtonPattern(EventArgs e)
      {
         if (ButtonPattern != null)
            ButtonPattern(this, e);
      }

      public event SimpleEventHandler PatternChanged;
      /// <summary>
      /// Passes comboPattern's event arguments on unchanged.
      /// </summary>
      protected virtual void OnPatternChanged(SimpleEventArgs e)
      {
         if (PatternChanged != null)
            PatternChanged(this, e);
      }


      // PTZ control events
      public event SimpleEventHandler PtzStart;
      protected virtual void OnPtzStart(SimpleEventArgs e)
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

      public event SimpleEventHandler PtzAbsolutePositionning;
      protected virtual void OnPtzAbsolutePositionning(SimpleEventArgs e)
      {
         if (PtzAbsolutePositionning != null)
            PtzAbsolutePositionning(this, e);
      }

      public event SimpleEventHandler ZoomSliderChanged;
      protected virtual void OnZoomSliderChanged(SimpleEventArgs e)
      {
         if (ZoomSliderChanged != null)
            ZoomSliderChanged(this, e);
      }

      public event SimpleEventHandler ButtonCallPreset;
      /// <summary>
      /// Carries the cbPreset index in nParam1. The index is always 0 or more, since BtnGo checks
      /// it.
      /// </summary>
      protected virtual void OnButtonCallPreset(SimpleEventArgs e)
      {
         if (ButtonCallPreset != null)
            ButtonCallPreset(this, e);
      }

      #endregion public events

      #region Event handlers
      /// <summary>
      /// Sets the editing flag directly, so with m_bPtzCam false it leaves editing mode even though
      /// SetEditingMode would refuse. The button itself is hidden in that case.
      /// </summary>
      private void BtnBullseye_ButtonClick(object sender, ButtonEventArgs e)
      {
         // Both this handler and BtnPtz_ButtonClick leave editing mode and raise
         // ButtonPositionning; handlers tell them apart with GetBullseyeMode.
         ptzControl1.BullseyeMode = true;
         m_bEditingMode = false;
         EnableControls();

         this.OnButtonPositionning(new EventArgs());
      }

      private void BtnPtz_ButtonClick(object sender, ButtonEventArgs e)
      {
         ptzControl1.BullseyeMode = false;
         m_bEditingMode = false;
         EnableControls();

         this.OnButtonPositionning(new EventArgs());
      }

      /// <summary>
      /// Sets the flag before refreshing, so panelEdit is visible when ButtonEdit handlers run.
      /// </summary>
      private void BtnEdit_ButtonClick(object sender, ButtonEventArgs e)
      {
         m_bEditingMode = true;
         EnableControls();

         this.OnButtonEdit(new EventArgs());
      }

      /// <summary>
      /// Assigns the value directly. The clamp in DrawButton is not needed for these constant
      /// values.
      /// </summary>
      private void BtnDraw_ButtonClick(object sender, ButtonEventArgs e)
      {
         m_nDrawButton = 1;
         EnableControls();

         this.OnButtonDraw(new EventArgs());
      }

      private void BtnErase_ButtonClick(object sender, ButtonEventArgs e)
      {
         m_nDrawButton = 2;
         EnableControls();

         this.OnButtonErase(new EventArgs());
      }

      /// <summary>
      /// Going back to 0 also disables the Close button, since Close is enabled only while a tool
      /// is active.
      /// </summary>
      private void BtnCloseZone_ButtonClick(object sender, ButtonEventArgs e)
      {
         m_nDrawButton = 0;
         EnableControls();

         this.OnButtonCloseZone(new EventArgs());
      }

      /// <summary>
      /// Only raises ButtonClear. The list and the slots are not changed here.
      /// </summary>
      private void BtnClear_ButtonClick(object sender, ButtonEventArgs e)
      {
         this.OnButtonClear(new EventArgs());
      }


      /// <summary>
      /// Unlike AddZone, this path selects the new row, switches to draw mode and raises ZoneAdded.
      /// </summary>
      private void List1_ButtonAdd(object sender, SimpleEventArgs e)
      {
         // Ignored once MAX_ZONE_COUNT rows exist.
         int nIndex = List1.GetLineCount();
         if ((nIndex < 0) || (nIndex >= MAX_ZONE_COUNT ))
            return;

         // Named from the row count, as AddZone() does, so names can repeat after a deletion.
         String sZoneName = m_sOemZone + " " + (nIndex + 1).ToString();

         List1.AddLine(sZoneName, 0, 1);
         // The new row is selected before FillPriorities so the combos show its defaults rather
         // than the previous zone's values.
         List1.SelectLine(nIndex);
         // Resets the slot, because a slot past the last row can still hold values from before
         // ClearZoneList.
         m_oPriorities[nIndex].nZone = 2;
         m_oPriorities[nIndex].nPerson = 2;
         m_oPriorities[nIndex].nVehicule = 2;
         m_oPriorities[nIndex].nOther = 3;
         m_oPriorities[nIndex].bCallPreset = false;
         m_oPriorities[nIndex].nPresetNo = 0;
         m_oPriorities[nIndex].nDuring = 3;
         FillPriorities();

         // A new zone goes straight into draw mode so its outline can be drawn.
         m_nDrawButton = 1;
         EnableControls();

         // Carries the new row index and its generated name.
         StringEventArgs oEventArgs = new StringEventArgs(nIndex, 0, sZoneName);
         this.OnZoneAdded(oEventArgs);
      }

      private void List1_ButtonDelete(object sender, SimpleEventArgs e)
      {
         // nParam1 holds the row to delete. Negative values are ignored, but the upper bound is
         // not checked here.
         int nIndex = (int)e.nParam1;
         if (nIndex < 0)
            return;

         // The row and its slot are removed together before FillPriorities reads the slot of
         // whichever row is selected afterwards. Any draw or erase in progress is dropped.
         this.List1.DeleteLine(nIndex);
         DeletePriorities(nIndex);
         FillPriorities();

         m_nDrawButton = 0;
         EnableControls();

         SimpleEventArgs oEventArgs = new SimpleEventArgs(nIndex, 0);
         this.OnZoneDeleted(oEventArgs);
      }

      private void List1_ButtonUp(object sender, SimpleEventArgs e)
      {
         // Rows and slots are swapped with the same two indices, and the list's arguments are
         // passed on unchanged to ZoneSwitchOrder.
         List1.SwapLines((int)e.nParam1, (int)e.nParam2);
         // No range check is made on the two indices. They come from List1 and go unchanged to
         // SwitchPriorities.
         SwitchPriorities((int)e.nParam1, (int)e.nParam2);
         this.OnZoneSwitchOrder(e);
      }

      private void List1_ButtonDown(object sender, SimpleEventArgs e)
      {
         // Same steps as List1_ButtonUp. The list supplies the two indices in either order.
         List1.SwapLines((int)e.nParam1, (int)e.nParam2);
         SwitchPriorities((int)e.nParam1, (int)e.nParam2);
         this.OnZoneSwitchOrder(e);
      }

      private void List1_LineSelected(object sender, SimpleEventArgs e)
      {
         // The combos are filled from the newly selected row before EnableControls reads
         // comboPriorityZone.
         FillPriorities();
         EnableControls();
         this.OnZoneSelected(e);
      }

      private void BtnPattern_ButtonClick(object sender, ButtonEventArgs e)
      {
         this.OnButtonPattern(new EventArgs());
      }

      /// <summary>
      /// Forwards the combo's event arguments as they are.
      /// </summary>
      private void comboPattern_SelectedIndexChanged(object sender, GarneNix.SimpleEventArgs e)
      {
         this.OnPatternChanged(e);
      }

      /// <summary>
      /// The PTZ handlers below pass the PTZ control's arguments on unchanged.
      /// </summary>
      private void ptzControl1_PtzStart(object sender, GarneNix.SimpleEventArgs e)
      {
         this.OnPtzStart(e);
      }

      private void ptzControl1_PtzStop(object sender, EventArgs e)
      {
         this.OnPtzStop(e);
      }

      private void ptzControl1_PtzAbsolutePositionning(object sender, SimpleEventArgs e)
      {
         this.OnPtzAbsolutePositionning(e);
      }

      private void ptzControl1_ZoomSliderChanged(object sender, SimpleEventArgs e)
      {
         this.OnZoomSliderChanged(e);
      }
      #endregion Event handlers

      private void comboPriorityZone_SelectedIndexChanged(object sender, SimpleEventArgs e)
      {
         // Stores the choice in the selected zone's slot, then refreshes, because a Disabled zone
         // priority changes which controls are enabled.
         RefreshPriorities();
         EnableControls();
      }

      /// <summary>
      /// As with the zone priority, the whole slot is rewritten from the current controls.
      /// </summary>
      private void comboPriorityPerson_SelectedIndexChanged(object sender, SimpleEventArgs e)
      {
         RefreshPriorities();
         EnableControls();
      }

      private void comboPriorityVehicule_SelectedIndexChanged(object sender, SimpleEventArgs e)
      {
         RefreshPriorities();
         EnableControls();
      }

      private void comboPriorityOther_SelectedIndexChanged(object sender, SimpleEventArgs e)
      {
         RefreshPriorities();
         EnableControls();
      }

      private void BtnToggleArrow_ButtonClick(object sender, ButtonEventArgs e)
      {
         this.OnButtonToggleArrow(new EventArgs());
      }

      /// <summary>
      /// Ticking the box stores bCallPreset and enables the preset and duration pickers through
      /// EnableControls.
      /// </summary>
      private void CheckCallPtzPreset_CheckedChanged(object sender, EventArgs e)
      {
         RefreshPriorities();
         EnableControls();
      }

      private void comboPreset_SelectedIndexChanged(object sender, SimpleEventArgs e)
      {
         RefreshPriorities();
         EnableControls();
      }

      /// <summary>
      /// Stores the new duration index in the selected zone's slot.
      /// </summary>
      private void comboDuring_SelectedIndexChanged(object sender, SimpleEventArgs e)
      {
         RefreshPriorities();
         EnableControls();
      }

      /// <summary>
      /// comboPreset lists the presets a zone can call, and its count decides whether Call PTZ
      /// Preset can be ticked. cbPreset is a separate list used by the Go button.
      /// </summary>
      public void ClearBridgePresetList()
      {
         // EnableControls is not called here, so whether Call PTZ Preset can be ticked updates on
         // the next refresh.
         comboPreset.Clear();
      }

      public void AddBridgePreset(string sName)
      {
         // Entries keep their add order, and each zone's nPresetNo indexes into that order.
         comboPreset.AddString(sName);
      }

      public void ClearPresetList()
      {
         // Empties only the Go list. comboPreset and the zones' preset numbers are untouched.
         cbPreset.Clear();
      }

      public void AddPreset(string sPresetName)
      {
         cbPreset.AddString(sPresetName);
      }

      /// <summary>
      /// The setter passes the value to cbPreset without a range check.
      /// </summary>
      public int SelectedPreset
      {
         // Returns -1 when no preset is chosen.
         get { return cbPreset.SelectedIndex; }
         set { cbPreset.SelectedIndex = value; }
      }

      /// <summary>
      /// Raises ButtonCallPreset with the cbPreset index only when an entry is chosen.
      /// </summary>
      private void BtnGo_ButtonClick(object sender, ButtonEventArgs e)
      {
         // cbPreset starts at -1, so Go does nothing until a preset is chosen.
         int nIndex = cbPreset.SelectedIndex;
         if(nIndex >= 0)
         {
            SimpleEventArgs oEventArgs = new SimpleEventArgs(nIndex, 0);
            OnButtonCallPreset(oEventArgs);
         }
      }

      /// <summary>
      /// components holds the labels and the image list created with it. The base Dispose disposes
      /// the child controls.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Component Designer generated code

      /// <summary>
      /// Builds the child controls, lays them out and wires their events to the handlers above.
      /// ptzControl1 starts in Bullseye mode. panelEdit's designer Top of 311 is replaced in the
      /// Load handler and in EnableControls. The Tag strings are the IDs LoadOemSkin uses to
      /// replace captions, so changing a Tag changes which caption a control receives. The handlers
      /// are wired only here, so a control added without wiring raises nothing to the host.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new Container();
         ComponentResourceManager resources = new ComponentResourceManager(typeof(ZonePanelTransition));
         this.BtnToggleArrow = new VstButtonV04();
         this.panelEdit = new Panel();
         this.CheckCallPtzPreset = new VstGroupBoxV01();
         this.lbDuring = new VstLabelV02(this.components);
         this.comboDuring = new VstComboBoxV03();
         this.comboPreset = new VstComboBoxV03();
         this.lbPreset = new VstLabelV02(this.components);
         this.groupPriorities = new VstGroupBoxV01();
         this.lbPriorityOther = new VstLabelV02(this.components);
         this.comboPriorityOther = new VstComboBoxV03();
         this.lbPriorityVehicule = new VstLabelV02(this.components);
         this.lbPriorityPerson = new VstLabelV02(this.components);
         this.comboPriorityVehicule = new VstComboBoxV03();
         this.comboPriorityPerson = new VstComboBoxV03();
         this.comboPriorityZone = new VstComboBoxV03();
         this.lbPriorityZone = new VstLabelV02(this.components);
         this.BtnClear = new VstButtonV04();
         this.BtnCloseZone = new VstButtonV04();
         this.BtnErase = new VstButtonV04();
         this.BtnDraw = new VstButtonV04();
         this.List1 = new ConfigurableList();
         this.BtnEdit = new VstButtonV04();
         this.BtnPtz = new VstButtonV04();
         this.BtnBullseye = new VstButtonV04();
         this.comboPattern = new VstComboBoxV03();
         this.imageList1 = new ImageList(this.components);
         this.BtnPattern = new VstButtonV04();
         this.ptzControl1 = new PtzControl();
         this.cbPreset = new VstComboBoxV03();
         this.BtnGo = new VstButtonV04();
         this.panelEdit.SuspendLayout();
         this.CheckCallPtzPreset.SuspendLayout();
         this.groupPriorities.SuspendLayout();
         this.SuspendLayout();
         // 
         // BtnToggleArrow
         // 
         this.BtnToggleArrow.BackColor = Color.FromArgb(66, 66, 66);
         this.BtnToggleArrow.CustomInt1 = 0;
         this.BtnToggleArrow.CustomInt2 = 0;
         this.BtnToggleArrow.CustomInt3 = 0;
         this.BtnToggleArrow.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
         this.BtnToggleArrow.FontUseCustom = false;
         this.BtnToggleArrow.ForeColor = Color.FromArgb(224, 224, 224);
         this.BtnToggleArrow.Icon = (Icon)resources.GetObject("BtnToggleArrow.Icon");
         this.BtnToggleArrow.IconDisabled = (Icon)resources.GetObject("BtnToggleArrow.IconDisabled");
         this.BtnToggleArrow.Location = new Point(21, 45);
         this.BtnToggleArrow.Margin = new Padding(3, 2, 3, 2);
         this.BtnToggleArrow.Name = "BtnToggleArrow";
         this.BtnToggleArrow.Size = new Size(44, 38);
         this.BtnToggleArrow.TabIndex = 3;
         this.BtnToggleArrow.TextFont = new Font("Segoe UI Semibold", 9.75F);
         this.BtnToggleArrow.ButtonClick += new VstButtonV04.ButtonClickHandler(this.BtnToggleArrow_ButtonClick);
         // 
         // panelEdit
         // 
         this.panelEdit.Controls.Add(this.CheckCallPtzPreset);
         this.panelEdit.Controls.Add(this.groupPriorities);
         this.panelEdit.Controls.Add(this.BtnToggleArrow);
         this.panelEdit.Controls.Add(this.BtnClear);
         this.panelEdit.Controls.Add(this.BtnCloseZone);
         this.panelEdit.Controls.Add(this.BtnErase);
         this.panelEdit.Controls.Add(this.BtnDraw);
         this.panelEdit.Controls.Add(this.List1);
         this.panelEdit.Location = new Point(0, 311);
         this.panelEdit.Name = "panelEdit";
         this.panelEdit.Size = new Size(225, 462);
         this.panelEdit.TabIndex = 6;
         // 
         // CheckCallPtzPreset
         // 
         this.CheckCallPtzPreset.BackColor = Color.FromArgb(66, 66, 66);
         this.CheckCallPtzPreset.CheckBoxMode = true;
         this.CheckCallPtzPreset.Checked = false;
         this.CheckCallPtzPreset.Controls.Add(this.lbDuring);
         this.CheckCallPtzPreset.Controls.Add(this.comboDuring);
         this.CheckCallPtzPreset.Controls.Add(this.comboPreset);
         this.CheckCallPtzPreset.Controls.Add(this.lbPreset);
         this.CheckCallPtzPreset.ForeColor = Color.White;
         this.CheckCallPtzPreset.Location = new Point(9, 375);
         this.CheckCallPtzPreset.Name = "CheckCallPtzPreset";
         this.CheckCallPtzPreset.RadioButtonMode = false;
         this.CheckCallPtzPreset.Size = new Size(209, 84);
         this.CheckCallPtzPreset.TabIndex = 7;
         this.CheckCallPtzPreset.TabStop = false;
         this.CheckCallPtzPreset.Tag = "LB_CALL_PTZ_PRESET";
         this.CheckCallPtzPreset.Text = "Call PTZ Preset";
         this.CheckCallPtzPreset.TextFont = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
         this.CheckCallPtzPreset.CheckedChanged += new VstGroupBoxV01.CheckedChangedHandler(this.CheckCallPtzPreset_CheckedChanged);
         // 
         // lbDuring
         // 
         this.lbDuring.BackColor = Color.FromArgb(66, 66, 66);
         this.lbDuring.DisabledForeColor = Color.FromArgb(172, 168, 153);
         this.lbDuring.Font = new Font("Segoe UI", 8.25F);
         this.lbDuring.ForeColor = Color.White;
         this.lbDuring.HighlightBackColor = Color.FromArgb(49, 106, 197);
         this.lbDuring.Highlighted = false;
         this.lbDuring.HotTrackBackColor = Color.FromArgb(110, 110, 110);
         this.lbDuring.HotTracked = false;
         this.lbDuring.Location = new Point(19, 57);
         this.lbDuring.Margin = new Padding(4);
         this.lbDuring.Name = "lbDuring";
         this.lbDuring.Size = new Size(71, 22);
         this.lbDuring.TabIndex = 6;
         this.lbDuring.Tag = "LB_DURING";
         this.lbDuring.Text = "During:";
         // 
         // comboDuring
         // 
         this.comboDuring.AllString = "All";
         this.comboDuring.CheckBoxMode = false;
         this.comboDuring.CheckBoxModeRaiseEvent = false;
         this.comboDuring.CheckBoxShowAll = false;
         this.comboDuring.Font = new Font("Segoe UI", 8.25F);
         this.comboDuring.ForeColor = Color.White;
         this.comboDuring.HighlightBackColor = Color.FromArgb(49, 106, 197);
         this.comboDuring.Highlighted = false;
         this.comboDuring.ImageList = null;
         this.comboDuring.Location = new Point(93, 54);
         this.comboDuring.Margin = new Padding(3, 2, 3, 2);
         this.comboDuring.MaximumSize = new Size(9999, 20);
         this.comboDuring.MinimumSize = new Size(40, 20);
         this.comboDuring.Name = "comboDuring";
         this.comboDuring.NoneString = "None";
         this.comboDuring.SelectedIndex = -1;
         this.comboDuring.Size = new Size(104, 20);
         this.comboDuring.TabIndex = 1;
         this.comboDuring.TextFont = new Font("Segoe UI", 9.75F);
         this.comboDuring.SelectedIndexChanged += new SimpleEventHandler(this.comboDuring_SelectedIndexChanged);
         // 
         // comboPreset
         // 
         this.comboPreset.AllString = "All";
         this.comboPreset.CheckBoxMode = false;
         this.comboPreset.CheckBoxModeRaiseEvent = false;
         this.comboPreset.CheckBoxShowAll = false;
         this.comboPreset.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
         this.comboPreset.ForeColor = Color.White;
         this.comboPreset.HighlightBackColor = Color.FromArgb(49, 106, 197);
         this.comboPreset.Highlighted = false;
         this.comboPreset.ImageList = null;
         this.comboPreset.Location = new Point(93, 28);
         this.comboPreset.Margin = new Padding(3, 2, 3, 2);
         this.comboPreset.MaximumSize = new Size(9999, 20);
         this.comboPreset.MinimumSize = new Size(40, 20);
         this.comboPreset.Name = "comboPreset";
         this.comboPreset.NoneString = "None";
         this.comboPreset.SelectedIndex = -1;
         this.comboPreset.Size = new Size(104, 20);
         this.comboPreset.TabIndex = 0;
         this.comboPreset.TextFont = new Font("Segoe UI", 9.75F);
         this.comboPreset.SelectedIndexChanged += new SimpleEventHandler(this.comboPreset_SelectedIndexChanged);
         // 
         // lbPreset
         // 
         this.lbPreset.BackColor = Color.FromArgb(66, 66, 66);
         this.lbPreset.DisabledForeColor = Color.FromArgb(172, 168, 153);
         this.lbPreset.Font = new Font("Segoe UI", 8.25F);
         this.lbPreset.ForeColor = Color.White;
         this.lbPreset.HighlightBackColor = Color.FromArgb(49, 106, 197);
         this.lbPreset.Highlighted = false;
         this.lbPreset.HotTrackBackColor = Color.FromArgb(110, 110, 110);
         this.lbPreset.HotTracked = false;
         this.lbPreset.Location = new Point(19, 31);
         this.lbPreset.Margin = new Padding(4);
         this.lbPreset.Name = "lbPreset";
         this.lbPreset.Size = new Size(71, 22);
         this.lbPreset.TabIndex = 2;
         this.lbPreset.Tag = "LB_PRESET";
         this.lbPreset.Text = "Preset:";
         // 
         // groupPriorities
         // 
         this.groupPriorities.BackColor = Color.FromArgb(66, 66, 66);
         this.groupPriorities.CheckBoxMode = false;
         this.groupPriorities.Checked = false;
         this.groupPriorities.Controls.Add(this.lbPriorityOther);
         this.groupPriorities.Controls.Add(this.comboPriorityOther);
         this.groupPriorities.Controls.Add(this.lbPriorityVehicule);
         this.groupPriorities.Controls.Add(this.lbPriorityPerson);
         this.groupPriorities.Controls.Add(this.comboPriorityVehicule);
         this.groupPriorities.Controls.Add(this.comboPriorityPerson);
         this.groupPriorities.Controls.Add(this.comboPriorityZone);
         this.groupPriorities.Controls.Add(this.lbPriorityZone);
         this.groupPriorities.ForeColor = Color.White;
         this.groupPriorities.Location = new Point(9, 228);
         this.groupPriorities.Name = "groupPriorities";
         this.groupPriorities.RadioButtonMode = false;
         this.groupPriorities.Size = new Size(209, 143);
         this.groupPriorities.TabIndex = 6;
         this.groupPriorities.TabStop = false;
         this.groupPriorities.Tag = "LB_TRACKING_PRIORITIES";
         this.groupPriorities.Text = "Tracking Priorities";
         this.groupPriorities.TextFont = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
         // 
         // lbPriorityOther
         // 
         this.lbPriorityOther.BackColor = Color.FromArgb(66, 66, 66);
         this.lbPriorityOther.DisabledForeColor = Color.FromArgb(172, 168, 153);
         this.lbPriorityOther.Font = new Font("Segoe UI", 8.25F);
         this.lbPriorityOther.ForeColor = Color.White;
         this.lbPriorityOther.HighlightBackColor = Color.FromArgb(49, 106, 197);
         this.lbPriorityOther.Highlighted = false;
         this.lbPriorityOther.HotTrackBackColor = Color.FromArgb(110, 110, 110);
         this.lbPriorityOther.HotTracked = false;
         this.lbPriorityOther.Location = new Point(19, 109);
         this.lbPriorityOther.Margin = new Padding(4);
         this.lbPriorityOther.Name = "lbPriorityOther";
         this.lbPriorityOther.Size = new Size(71, 22);
         this.lbPriorityOther.TabIndex = 9;
         this.lbPriorityOther.Tag = "LB_TRACKING_OTHER";
         this.lbPriorityOther.Text = "Other:";
         // 
         // comboPriorityOther
         // 
         this.comboPriorityOther.AllString = "All";
         this.comboPriorityOther.CheckBoxMode = false;
         this.comboPriorityOther.CheckBoxModeRaiseEvent = false;
         this.comboPriorityOther.CheckBoxShowAll = false;
         this.comboPriorityOther.Font = new Font("Segoe UI", 8.25F);
         this.comboPriorityOther.ForeColor = Color.White;
         this.comboPriorityOther.HighlightBackColor = Color.FromArgb(49, 106, 197);
         this.comboPriorityOther.Highlighted = false;
         this.comboPriorityOther.ImageList = null;
         this.comboPriorityOther.Location = new Point(93, 106);
         this.comboPriorityOther.Margin = new Padding(3, 2, 3, 2);
         this.comboPriorityOther.MaximumSize = new Size(9999, 20);
         this.comboPriorityOther.MinimumSize = new Size(40, 20);
         this.comboPriorityOther.Name = "comboPriorityOther";
         this.comboPriorityOther.NoneString = "None";
         this.comboPriorityOther.SelectedIndex = -1;
         this.comboPriorityOther.Size = new Size(104, 20);
         this.comboPriorityOther.TabIndex = 3;
         this.comboPriorityOther.TextFont = new Font("Segoe UI", 9.75F);
         this.comboPriorityOther.SelectedIndexChanged += new SimpleEventHandler(this.comboPriorityOther_SelectedIndexChanged);
         // 
         // lbPriorityVehicule
         // 
         this.lbPriorityVehicule.BackColor = Color.FromArgb(66, 66, 66);
         this.lbPriorityVehicule.DisabledForeColor = Color.FromArgb(172, 168, 153);
         this.lbPriorityVehicule.Font = new Font("Segoe UI", 8.25F);
         this.lbPriorityVehicule.ForeColor = Color.White;
         this.lbPriorityVehicule.HighlightBackColor = Color.FromArgb(49, 106, 197);
         this.lbPriorityVehicule.Highlighted = false;
         this.lbPriorityVehicule.HotTrackBackColor = Color.FromArgb(110, 110, 110);
         this.lbPriorityVehicule.HotTracked = false;
         this.lbPriorityVehicule.Location = new Point(19, 83);
         this.lbPriorityVehicule.Margin = new Padding(4);
         this.lbPriorityVehicule.Name = "lbPriorityVehicule";
         this.lbPriorityVehicule.Size = new Size(71, 22);
         this.lbPriorityVehicule.TabIndex = 7;
         this.lbPriorityVehicule.Tag = "LB_TRACKING_VEHICLE";
         this.lbPriorityVehicule.Text = "Vehicle:";
         // 
         // lbPriorityPerson
         // 
         this.lbPriorityPerson.BackColor = Color.FromArgb(66, 66, 66);
         this.lbPriorityPerson.DisabledForeColor = Color.FromArgb(172, 168, 153);
         this.lbPriorityPerson.Font = new Font("Segoe UI", 8.25F);
         this.lbPriorityPerson.ForeColor = Color.White;
         this.lbPriorityPerson.HighlightBackColor = Color.FromArgb(49, 106, 197);
         this.lbPriorityPerson.Highlighted = false;
         this.lbPriorityPerson.HotTrackBackColor = Color.FromArgb(110, 110, 110);
         this.lbPriorityPerson.HotTracked = false;
         this.lbPriorityPerson.Location = new Point(19, 57);
         this.lbPriorityPerson.Margin = new Padding(4);
         this.lbPriorityPerson.Name = "lbPriorityPerson";
         this.lbPriorityPerson.Size = new Size(71, 22);
         this.lbPriorityPerson.TabIndex = 6;
         this.lbPriorityPerson.Tag = "LB_TRACKING_PERSON";
         this.lbPriorityPerson.Text = "Person:";
         // 
         // comboPriorityVehicule
         // 
         this.comboPriorityVehicule.AllString = "All";
         this.comboPriorityVehicule.CheckBoxMode = false;
         this.comboPriorityVehicule.CheckBoxModeRaiseEvent = false;
         this.comboPriorityVehicule.CheckBoxShowAll = false;
         this.comboPriorityVehicule.Font = new Font("Segoe UI", 8.25F);
         this.comboPriorityVehicule.ForeColor = Color.White;
         this.comboPriorityVehicule.HighlightBackColor = Color.FromArgb(49, 106, 197);
         this.comboPriorityVehicule.Highlighted = false;
         this.comboPriorityVehicule.ImageList = null;
         this.comboPriorityVehicule.Location = new Point(93, 80);
         this.comboPriorityVehicule.Margin = new Padding(3, 2, 3, 2);
         this.comboPriorityVehicule.MaximumSize = new Size(9999, 20);
         this.comboPriorityVehicule.MinimumSize = new Size(40, 20);
         this.comboPriorityVehicule.Name = "comboPriorityVehicule";
         this.comboPriorityVehicule.NoneString = "None";
         this.comboPriorityVehicule.SelectedIndex = -1;
         this.comboPriorityVehicule.Size = new Size(104, 20);
         this.comboPriorityVehicule.TabIndex = 2;
         this.comboPriorityVehicule.TextFont = new Font("Segoe UI", 9.75F);
         this.comboPriorityVehicule.SelectedIndexChanged += new SimpleEventHandler(this.comboPriorityVehicule_SelectedIndexChanged);
         // 
         // comboPriorityPerson
         // 
         this.comboPriorityPerson.AllString = "All";
         this.comboPriorityPerson.CheckBoxMode = false;
         this.comboPriorityPerson.CheckBoxModeRaiseEvent = false;
         this.comboPriorityPerson.CheckBoxShowAll = false;
         this.comboPriorityPerson.Font = new Font("Segoe UI", 8.25F);
         this.comboPriorityPerson.ForeColor = Color.White;
         this.comboPriorityPerson.HighlightBackColor = Color.FromArgb(49, 106, 197);
         this.comboPriorityPerson.Highlighted = false;
         this.comboPriorityPerson.ImageList = null;
         this.comboPriorityPerson.Location = new Point(93, 54);
         this.comboPriorityPerson.Margin = new Padding(3, 2, 3, 2);
         this.comboPriorityPerson.MaximumSize = new Size(9999, 20);
         this.comboPriorityPerson.MinimumSize = new Size(40, 20);
         this.comboPriorityPerson.Name = "comboPriorityPerson";
         this.comboPriorityPerson.NoneString = "None";
         this.comboPriorityPerson.SelectedIndex = -1;
         this.comboPriorityPerson.Size = new Size(104, 20);
         this.comboPriorityPerson.TabIndex = 1;
         this.comboPriorityPerson.TextFont = new Font("Segoe UI", 9.75F);
         this.comboPriorityPerson.SelectedIndexChanged += new SimpleEventHandler(this.comboPriorityPerson_SelectedIndexChanged);
         // 
         // comboPriorityZone
         // 
         this.comboPriorityZone.AllString = "All";
         this.comboPriorityZone.CheckBoxMode = false;
         this.comboPriorityZone.CheckBoxModeRaiseEvent = false;
         this.comboPriorityZone.CheckBoxShowAll = false;
         this.comboPriorityZone.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
         this.comboPriorityZone.ForeColor = Color.White;
         this.comboPriorityZone.HighlightBackColor = Color.FromArgb(49, 106, 197);
         this.comboPriorityZone.Highlighted = false;
         this.comboPriorityZone.ImageList = null;
         this.comboPriorityZone.Location = new Point(93, 28);
         this.comboPriorityZone.Margin = new Padding(3, 2, 3, 2);
         this.comboPriorityZone.MaximumSize = new Size(9999, 20);
         this.comboPriorityZone.MinimumSize = new Size(40, 20);
         this.comboPriorityZone.Name = "comboPriorityZone";
         this.comboPriorityZone.NoneString = "None";
         this.comboPriorityZone.SelectedIndex = -1;
         this.comboPriorityZone.Size = new Size(104, 20);
         this.comboPriorityZone.TabIndex = 0;
         this.comboPriorityZone.TextFont = new Font("Segoe UI", 9.75F);
         this.comboPriorityZone.SelectedIndexChanged += new SimpleEventHandler(this.comboPriorityZone_SelectedIndexChanged);
         // 
         // lbPriorityZone
         // 
         this.lbPriorityZone.BackColor = Color.FromArgb(66, 66, 66);
         this.lbPriorityZone.DisabledForeColor = Color.FromArgb(172, 168, 153);
         this.lbPriorityZone.Font = new Font("Segoe UI", 8.25F);
         this.lbPriorityZone.ForeColor = Color.White;
         this.lbPriorityZone.HighlightBackColor = Color.FromArgb(49, 106, 197);
         this.lbPriorityZone.Highlighted = false;
         this.lbPriorityZone.HotTrackBackColor = Color.FromArgb(110, 110, 110);
         this.lbPriorityZone.HotTracked = false;
         this.lbPriorityZone.Location = new Point(19, 31);
         this.lbPriorityZone.Margin = new Padding(4);
         this.lbPriorityZone.Name = "lbPriorityZone";
         this.lbPriorityZone.Size = new Size(71, 22);
         this.lbPriorityZone.TabIndex = 2;
         this.lbPriorityZone.Tag = "LB_TRACKING_ZONE";
         this.lbPriorityZone.Text = "Zone:";
         // 
         // BtnClear
         // 
         this.BtnClear.BackColor = Color.FromArgb(66, 66, 66);
         this.BtnClear.CustomInt1 = 0;
         this.BtnClear.CustomInt2 = 0;
         this.BtnClear.CustomInt3 = 0;
         this.BtnClear.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
         this.BtnClear.FontUseCustom = false;
         this.BtnClear.ForeColor = Color.FromArgb(224, 224, 224);
         this.BtnClear.Location = new Point(113, 45);
         this.BtnClear.Margin = new Padding(3, 2, 3, 2);
         this.BtnClear.Name = "BtnClear";
         this.BtnClear.Size = new Size(93, 38);
         this.BtnClear.TabIndex = 4;
         this.BtnClear.Tag = "BTN_CLEAR";
         this.BtnClear.Text = "Clear All";
         this.BtnClear.TextFont = new Font("Segoe UI Semibold", 9.75F);
         this.BtnClear.ButtonClick += new VstButtonV04.ButtonClickHandler(this.BtnClear_ButtonClick);
         // 
         // BtnCloseZone
         // 
         this.BtnCloseZone.BackColor = Color.FromArgb(66, 66, 66);
         this.BtnCloseZone.CustomInt1 = 0;
         this.BtnCloseZone.CustomInt2 = 0;
         this.BtnCloseZone.CustomInt3 = 0;
         this.BtnCloseZone.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
         this.BtnCloseZone.FontUseCustom = false;
         this.BtnCloseZone.ForeColor = Color.FromArgb(224, 224, 224);
         this.BtnCloseZone.Location = new Point(113, 3);
         this.BtnCloseZone.Margin = new Padding(3, 2, 3, 2);
         this.BtnCloseZone.Name = "BtnCloseZone";
         this.BtnCloseZone.Size = new Size(93, 38);
         this.BtnCloseZone.TabIndex = 2;
         this.BtnCloseZone.Tag = "BTN_CLOSE_ZONE";
         this.BtnCloseZone.Text = "Close";
         this.BtnCloseZone.TextFont = new Font("Segoe UI Semibold", 9.75F);
         this.BtnCloseZone.ButtonClick += new VstButtonV04.ButtonClickHandler(this.BtnCloseZone_ButtonClick);
         // 
         // BtnErase
         // 
         this.BtnErase.BackColor = Color.FromArgb(66, 66, 66);
         this.BtnErase.CustomInt1 = 0;
         this.BtnErase.CustomInt2 = 0;
         this.BtnErase.CustomInt3 = 0;
         this.BtnErase.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
         this.BtnErase.FontUseCustom = false;
         this.BtnErase.ForeColor = Color.FromArgb(224, 224, 224);
         this.BtnErase.Icon = (Icon)resources.GetObject("BtnErase.Icon");
         this.BtnErase.IconDisabled = (Icon)resources.GetObject("BtnErase.IconDisabled");
         this.BtnErase.Location = new Point(67, 3);
         this.BtnErase.Margin = new Padding(3, 2, 3, 2);
         this.BtnErase.Name = "BtnErase";
         this.BtnErase.PushMode = true;
         this.BtnErase.Size = new Size(44, 38);
         this.BtnErase.TabIndex = 1;
         this.BtnErase.Text = "Log";
         this.BtnErase.TextFont = new Font("Segoe UI Semibold", 9.75F);
         this.BtnErase.ButtonClick += new VstButtonV04.ButtonClickHandler(this.BtnErase_ButtonClick);
         // 
         // BtnDraw
         // 
         this.BtnDraw.BackColor = Color.FromArgb(66, 66, 66);
         this.BtnDraw.CustomInt1 = 0;
         this.BtnDraw.CustomInt2 = 0;
         this.BtnDraw.CustomInt3 = 0;
         this.BtnDraw.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
         this.BtnDraw.FontUseCustom = false;
         this.BtnDraw.ForeColor = Color.FromArgb(224, 224, 224);
         this.BtnDraw.Icon = (Icon)resources.GetObject("BtnDraw.Icon");
         this.BtnDraw.IconDisabled = (Icon)resources.GetObject("BtnDraw.IconDisabled");
         this.BtnDraw.Location = new Point(21, 3);
         this.BtnDraw.Margin = new Padding(3, 2, 3, 2);
         this.BtnDraw.Name = "BtnDraw";
         this.BtnDraw.PushMode = true;
         this.BtnDraw.Size = new Size(44, 38);
         this.BtnDraw.TabIndex = 0;
         this.BtnDraw.Text = "Log";
         this.BtnDraw.TextFont = new Font("Segoe UI Semibold", 9.75F);
         this.BtnDraw.ButtonClick += new VstButtonV04.ButtonClickHandler(this.BtnDraw_ButtonClick);
         // 
         // List1
         // 
         this.List1.AutoAdjustLastColWidth = true;
         this.List1.AutoHideScrollbar = false;
         this.List1.BackColor = Color.FromArgb(66, 66, 66);
         this.List1.BtnAddAsIcon = true;
         this.List1.BtnAddVisible = true;
         this.List1.BtnCustom1Visible = false;
         this.List1.BtnCustom2Visible = false;
         this.List1.BtnDeleteAsIcon = true;
         this.List1.BtnDeleteVisible = true;
         this.List1.BtnHorizontalPadding = 6;
         this.List1.BtnModifyVisible = false;
         this.List1.BtnUpDownVisible = true;
         this.List1.BtnVerticalPadding = 0;
         this.List1.ComboBoxMode = false;
         this.List1.DoubleClickEditable = true;
         this.List1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
         this.List1.GridFont = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
         this.List1.Header = "Zone Name";
         this.List1.HeaderVisible = true;
         this.List1.ImageList = null;
         this.List1.IndiceColAsIcon = true;
         this.List1.IndiceColVisible = true;
         this.List1.IndiceColWidth = 25;
         this.List1.IndiceHeader = " ";
         this.List1.Location = new Point(9, 87);
         this.List1.LockedRows = 0;
         this.List1.Name = "List1";
         this.List1.Size = new Size(213, 137);
         this.List1.TabIndex = 5;
         this.List1.TagBtnAdd = "";
         this.List1.TagBtnCustom1 = "";
         this.List1.TagBtnCustom2 = "";
         this.List1.TagBtnDelete = "";
         this.List1.TagBtnModify = "";
         this.List1.TextBtnAdd = "Add...";
         this.List1.TextBtnCustom1 = "Set";
         this.List1.TextBtnCustom2 = "Test";
         this.List1.TextBtnDelete = "Delete";
         this.List1.TextBtnModify = "Modify...";
         this.List1.UseSmallButtons = true;
         this.List1.ButtonAdd += new SimpleEventHandler(this.List1_ButtonAdd);
         this.List1.ButtonDelete += new SimpleEventHandler(this.List1_ButtonDelete);
         this.List1.ButtonUp += new SimpleEventHandler(this.List1_ButtonUp);
         this.List1.ButtonDown += new SimpleEventHandler(this.List1_ButtonDown);
         this.List1.LineSelected += new SimpleEventHandler(this.List1_LineSelected);
         // 
         // BtnEdit
         // 
         this.BtnEdit.BackColor = Color.FromArgb(66, 66, 66);
         this.BtnEdit.CustomInt1 = 0;
         this.BtnEdit.CustomInt2 = 0;
         this.BtnEdit.CustomInt3 = 0;
         this.BtnEdit.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
         this.BtnEdit.FontUseCustom = false;
         this.BtnEdit.ForeColor = Color.FromArgb(224, 224, 224);
         this.BtnEdit.Icon = (Icon)resources.GetObject("BtnEdit.Icon");
         this.BtnEdit.IconDisabled = (Icon)resources.GetObject("BtnEdit.IconDisabled");
         this.BtnEdit.Location = new Point(130, 42);
         this.BtnEdit.Margin = new Padding(3, 2, 3, 2);
         this.BtnEdit.Name = "BtnEdit";
         this.BtnEdit.PushMode = true;
         this.BtnEdit.Size = new Size(44, 38);
         this.BtnEdit.TabIndex = 4;
         this.BtnEdit.Text = "Log";
         this.BtnEdit.TextFont = new Font("Segoe UI Semibold", 9.75F);
         this.BtnEdit.ButtonClick += new VstButtonV04.ButtonClickHandler(this.BtnEdit_ButtonClick);
         // 
         // BtnPtz
         // 
         this.BtnPtz.BackColor = Color.FromArgb(66, 66, 66);
         this.BtnPtz.CustomInt1 = 0;
         this.BtnPtz.CustomInt2 = 0;
         this.BtnPtz.CustomInt3 = 0;
         this.BtnPtz.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
         this.BtnPtz.FontUseCustom = false;
         this.BtnPtz.ForeColor = Color.FromArgb(224, 224, 224);
         this.BtnPtz.Icon = (Icon)resources.GetObject("BtnPtz.Icon");
         this.BtnPtz.IconDisabled = (Icon)resources.GetObject("BtnPtz.IconDisabled");
         this.BtnPtz.Location = new Point(84, 42);
         this.BtnPtz.Margin = new Padding(3, 2, 3, 2);
         this.BtnPtz.Name = "BtnPtz";
         this.BtnPtz.PushMode = true;
         this.BtnPtz.Size = new Size(44, 38);
         this.BtnPtz.TabIndex = 3;
         this.BtnPtz.Text = "Log";
         this.BtnPtz.TextFont = new Font("Segoe UI Semibold", 9.75F);
         this.BtnPtz.ButtonClick += new VstButtonV04.ButtonClickHandler(this.BtnPtz_ButtonClick);
         // 
         // BtnBullseye
         // 
         this.BtnBullseye.BackColor = Color.FromArgb(66, 66, 66);
         this.BtnBullseye.CustomInt1 = 0;
         this.BtnBullseye.CustomInt2 = 0;
         this.BtnBullseye.CustomInt3 = 0;
         this.BtnBullseye.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
         this.BtnBullseye.FontUseCustom = false;
         this.BtnBullseye.ForeColor = Color.FromArgb(224, 224, 224);
         this.BtnBullseye.Icon = (Icon)resources.GetObject("BtnBullseye.Icon");
         this.BtnBullseye.IconDisabled = (Icon)resources.GetObject("BtnBullseye.IconDisabled");
         this.BtnBullseye.Location = new Point(38, 42);
         this.BtnBullseye.Margin = new Padding(3, 2, 3, 2);
         this.BtnBullseye.Name = "BtnBullseye";
         this.BtnBullseye.PushMode = true;
         this.BtnBullseye.Size = new Size(44, 38);
         this.BtnBullseye.TabIndex = 2;
         this.BtnBullseye.Text = "Log";
         this.BtnBullseye.TextFont = new Font("Segoe UI Semibold", 9.75F);
         this.BtnBullseye.ButtonClick += new VstButtonV04.ButtonClickHandler(this.BtnBullseye_ButtonClick);
         // 
         // comboPattern
         // 
         this.comboPattern.AllString = "All";
         this.comboPattern.CheckBoxMode = false;
         this.comboPattern.CheckBoxModeRaiseEvent = false;
         this.comboPattern.CheckBoxShowAll = false;
         this.comboPattern.Font = new Font("Segoe UI", 9.75F);
         this.comboPattern.ForeColor = Color.White;
         this.comboPattern.HighlightBackColor = Color.FromArgb(49, 106, 197);
         this.comboPattern.Highlighted = false;
         this.comboPattern.ImageList = null;
         this.comboPattern.Location = new Point(9, 6);
         this.comboPattern.Margin = new Padding(3, 2, 3, 2);
         this.comboPattern.MaximumSize = new Size(9999, 24);
         this.comboPattern.MinimumSize = new Size(40, 24);
         this.comboPattern.Name = "comboPattern";
         this.comboPattern.NoneString = "None";
         this.comboPattern.SelectedIndex = -1;
         this.comboPattern.Size = new Size(166, 24);
         this.comboPattern.TabIndex = 0;
         this.comboPattern.TextFont = new Font("Segoe UI", 9.75F);
         this.comboPattern.SelectedIndexChanged += new SimpleEventHandler(this.comboPattern_SelectedIndexChanged);
         // 
         // imageList1
         // 
         this.imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
         this.imageList1.TransparentColor = Color.Transparent;
         this.imageList1.Images.SetKeyName(0, "GridColor3.ico");
         this.imageList1.Images.SetKeyName(1, "GridColor4.ico");
         // 
         // BtnPattern
         // 
         this.BtnPattern.BackColor = Color.FromArgb(66, 66, 66);
         this.BtnPattern.CustomInt1 = 0;
         this.BtnPattern.CustomInt2 = 0;
         this.BtnPattern.CustomInt3 = 0;
         this.BtnPattern.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
         this.BtnPattern.FontUseCustom = true;
         this.BtnPattern.ForeColor = Color.FromArgb(224, 224, 224);
         this.BtnPattern.Location = new Point(178, 4);
         this.BtnPattern.Margin = new Padding(3, 2, 3, 2);
         this.BtnPattern.Name = "BtnPattern";
         this.BtnPattern.Size = new Size(36, 32);
         this.BtnPattern.TabIndex = 1;
         this.BtnPattern.Tag = "";
         this.BtnPattern.Text = ". . .";
         this.BtnPattern.TextFont = new Font("Segoe UI Semibold", 7.75F);
         this.BtnPattern.ButtonClick += new VstButtonV04.ButtonClickHandler(this.BtnPattern_ButtonClick);
         // 
         // ptzControl1
         // 
         this.ptzControl1.BackColor = Color.FromArgb(66, 66, 66);
         this.ptzControl1.BullseyeMode = true;
         this.ptzControl1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
         this.ptzControl1.Location = new Point(43, 91);
         this.ptzControl1.Name = "ptzControl1";
         this.ptzControl1.Size = new Size(137, 181);
         this.ptzControl1.TabIndex = 5;
         this.ptzControl1.ZoomLevel = 50;
         this.ptzControl1.PtzAbsolutePositionning += new SimpleEventHandler(this.ptzControl1_PtzAbsolutePositionning);
         this.ptzControl1.ZoomSliderChanged += new SimpleEventHandler(this.ptzControl1_ZoomSliderChanged);
         this.ptzControl1.PtzStart += new SimpleEventHandler(this.ptzControl1_PtzStart);
         this.ptzControl1.PtzStop += new EventHandler(this.ptzControl1_PtzStop);
         // 
         // cbPreset
         // 
         this.cbPreset.AllString = "All";
         this.cbPreset.CheckBoxMode = false;
         this.cbPreset.CheckBoxModeRaiseEvent = false;
         this.cbPreset.CheckBoxShowAll = false;
         this.cbPreset.Font = new Font("Segoe UI", 9.75F);
         this.cbPreset.ForeColor = Color.White;
         this.cbPreset.HighlightBackColor = Color.FromArgb(49, 106, 197);
         this.cbPreset.Highlighted = false;
         this.cbPreset.ImageList = null;
         this.cbPreset.Location = new Point(11, 277);
         this.cbPreset.Margin = new Padding(3, 2, 3, 2);
         this.cbPreset.Name = "cbPreset";
         this.cbPreset.NoneString = "None";
         this.cbPreset.SelectedIndex = -1;
         this.cbPreset.Size = new Size(142, 24);
         this.cbPreset.TabIndex = 7;
         this.cbPreset.TextFont = new Font("Segoe UI", 9.75F);
         // 
         // BtnGo
         // 
         this.BtnGo.BackColor = Color.FromArgb(66, 66, 66);
         this.BtnGo.CustomInt1 = 0;
         this.BtnGo.CustomInt2 = 0;
         this.BtnGo.CustomInt3 = 0;
         this.BtnGo.Font = new Font("Segoe UI Semibold", 9.75F);
         this.BtnGo.FontUseCustom = true;
         this.BtnGo.ForeColor = Color.FromArgb(224, 224, 224);
         this.BtnGo.Location = new Point(159, 275);
         this.BtnGo.Margin = new Padding(2);
         this.BtnGo.Name = "BtnGo";
         this.BtnGo.Size = new Size(43, 32);
         this.BtnGo.TabIndex = 8;
         this.BtnGo.Tag = "BTN_GO";
         this.BtnGo.Text = "Go";
         this.BtnGo.TextFont = new Font("Segoe UI Semibold", 7.75F);
         this.BtnGo.ButtonClick += new VstButtonV04.ButtonClickHandler(this.BtnGo_ButtonClick);
         // 
         // ZonePanelTransition
         // 
         this.AutoScaleDimensions = new SizeF(96F, 96F);
         this.AutoScaleMode = AutoScaleMode.Dpi;
         this.BackColor = Color.FromArgb(66, 66, 66);
         this.Controls.Add(this.cbPreset);
         this.Controls.Add(this.BtnGo);
         this.Controls.Add(this.panelEdit);
         this.Controls.Add(this.BtnEdit);
         this.Controls.Add(this.BtnPtz);
         this.Controls.Add(this.BtnBullseye);
         this.Controls.Add(this.comboPattern);
         this.Controls.Add(this.BtnPattern);
         this.Controls.Add(this.ptzControl1);
         this.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
         this.Name = "ZonePanelTransition";
         this.Size = new Size(225, 800);
         this.Load += new EventHandler(this.ZonePanelTransition_Load);
         this.panelEdit.ResumeLayout(false);
         this.CheckCallPtzPreset.ResumeLayout(false);
         this.CheckCallPtzPreset.PerformLayout();
         this.groupPriorities.ResumeLayout(false);
         this.groupPriorities.PerformLayout();
         this.ResumeLayout(false);
      }

      #endregion
   }
}
