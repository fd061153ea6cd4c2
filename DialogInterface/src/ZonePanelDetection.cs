/*
 * Hosts a panel for editing detection zones on a camera. It holds a list whose first row is a
 * fixed Background entry followed by the user's zones, per-zone tracking priorities and preset
 * settings, buttons for drawing zones, and a PTZ control with preset recall. List row n (n ≥ 1)
 * maps to slot n-1 of m_oPriorities, and adding, deleting and reordering rows through the list
 * buttons keep the list and the array in step; the Background row uses its own three fields
 * instead. Combo edits are saved through RefreshPriorities, a change of selection loads values
 * back through FillPriorities, and EnableControls then recomputes what is shown and enabled from
 * the mode flags. User actions end by raising public events with zero-based zone indexes, and the
 * public setters refresh the display only once Load has run.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VstTools;
using GalraRo;

namespace DialogInterface
{
    public partial class ZonePanelDetection : UserControl
    {
        /// <summary>
        /// Upper bound on zone slots in m_oPriorities; the Background row does not use a slot, so
        /// the list can hold up to this many zones plus Background.
        /// </summary>
        private const int MAX_ZONE_COUNT = 256;

        //Membres prives
        private struct stPriority
        {
            /// <summary>
            /// Each field is a combo index rather than a raw value: the four priorities run 0..5,
            /// with 5 being the last entry ("Disabled"). nPresetNo indexes comboPreset, and nDuring
            /// indexes comboDuring, where entry i reads i+1 seconds, so the default 3 shows "4
            /// sec".
            /// </summary>
            public int    nZone;
            public int    nPerson;
            public int    nVehicule;
            public int    nOther;
            public bool   bCallPreset;
            public int    nPresetNo;
            public int    nDuring;
        }

        /// <summary>
        /// Slot i belongs to list row i+1. Slots past the last zone keep the defaults set in the
        /// constructor, or the defaults written by DeletePriorities, so a new zone never picks up
        /// stale values from a deleted one.
        /// </summary>
        private stPriority[] m_oPriorities = new stPriority[MAX_ZONE_COUNT];

        /// <summary>
        /// Person, vehicle and other priorities for the Background row, stored apart from the zone
        /// array. The Background has no zone priority of its own, because FillPriorities forces
        /// that combo to 0 and RefreshPriorities never reads it back.
        /// </summary>
        private int    m_nBkgPriorityPerson      = 2;
        private int    m_nBkgPriorityVehicule    = 3;
        private int    m_nBkgPriorityOther       = 4;
        /// <summary>
        /// Drawing tool state, kept in the range 0..2: 0 means no tool, 1 means draw and 2 means
        /// erase. EnableControls turns this into the pushed state of BtnDraw and BtnErase and
        /// enables BtnCloseZone only while it is not 0.
        /// </summary>
        private int    m_nDrawButton             = 0;
        /// <summary>
        /// True while the zone editing panel is shown in place of the PTZ control. It is forced to
        /// true whenever m_bPtzCam is false, because a fixed camera has no positioning view to fall
        /// back to.
        /// </summary>
        private bool   m_bEditingMode            = false;
        /// <summary>
        /// False for a camera without PTZ. In that case the positioning buttons, the PTZ control
        /// and the preset recall controls are all hidden.
        /// </summary>
        private bool   m_bPtzCam                 = true;

        private string m_sOemZone                = "Zone";
        private string m_sOemBackground          = "Background";
        private string m_sOemSecond              = "sec";

        /// <summary>
        /// Labels for the six priority levels, in combo order. They are filled with built-in text
        /// in the constructor and may be replaced from the caption file in LoadOemSkin before
        /// FillComboBoxes rebuilds the combos.
        /// </summary>
        private string[] m_sOemPriority          = new string[6];

        /// <summary>
        /// Number of priority levels. The last index, PRIORITY_COUNT - 1, is the "Disabled" level
        /// that EnableControls tests.
        /// </summary>
        private const int PRIORITY_COUNT       = 6;

        //Gestion du Skin
        private Color   m_oEnabledColor     = Color.White;
        /// <summary>
        /// Text color for the priorities group when no row is selected; it is the same value the
        /// designer uses as DisabledForeColor for the labels.
        /// </summary>
        private Color   m_oDisabledColor    = Color.FromArgb(0xAC,0xA8,0x99);

        /// <summary>
        /// Reads caption overrides for this panel; used only by LoadOemSkin.
        /// </summary>
        private CIniFileTools m_oIniFile    = new CIniFileTools();

        /// <summary>
        /// Set in the Load handler. Before that, public setters only store their values, and the
        /// first FillPriorities and EnableControls pass in Load applies them.
        /// </summary>
        private bool          m_bLoaded     = false;

        //Evenements publics
        public event EventHandler ButtonDraw;
        /// <summary>
        /// The events below mostly follow a click in the panel, raised after the internal state and
        /// the control states have been updated, so a handler that reads back GetEditingMode or
        /// DrawButton sees the new values.
        /// </summary>
        public event EventHandler ButtonErase;
        public event EventHandler ButtonCloseZone;
        public event EventHandler ButtonClear;
        public event EventHandler ButtonPositionning;
        public event EventHandler ButtonEdit;

        /// <summary>
        /// Raised by the list's Add button with the new zone's slot index and its generated name;
        /// calling AddZone from code does not raise it.
        /// </summary>
        public event GarneNix.StringEventHandler ZoneAdded;
        /// <summary>
        /// Argument is the deleted zone's slot index (its list row minus one).
        /// </summary>
        public event GarneNix.SimpleEventHandler ZoneDeleted;
        /// <summary>
        /// Arguments are the two swapped slot indexes, neither of which is ever the Background row.
        /// </summary>
        public event GarneNix.SimpleEventHandler ZoneSwitchOrder;
        /// <summary>
        /// First argument is the selected row minus one, so selecting the Background row reports
        /// -1.
        /// </summary>
        public event GarneNix.SimpleEventHandler ZoneSelected;

        public event EventHandler ButtonPattern;
        public event GarneNix.SimpleEventHandler PatternChanged;

        public event GarneNix.SimpleEventHandler PtzStart;
        public event EventHandler                          PtzStop;
        public event GarneNix.SimpleEventHandler PtzAbsolutePositionning;
        /// <summary>
        /// Each PTZ event is forwarded unchanged from ptzControl1, and its arguments are passed
        /// through as they arrive.
        /// </summary>
        public event GarneNix.SimpleEventHandler ZoomSliderChanged;

        /// <summary>
        /// Raised by the Go button with the selected cbPreset index; it is not raised when nothing
        /// is selected.
        /// </summary>
        public event GarneNix.SimpleEventHandler ButtonCallPreset;

        //Gestionnaires d'evenements
        protected virtual void OnButtonDraw(EventArgs e)
        {
            //Test si le gestionnaire a un abonne
            if (ButtonDraw != null)
            {   //Il l'a. Appeler le gestionnaire
                ButtonDraw(this, e);
            }
        }

        protected virtual void OnButtonErase(EventArgs e)
        {
            //Test si le gestionnaire a un abonne
            if (ButtonErase != null)
            {   //Il l'a. Appeler le gestionnaire
                ButtonErase(this, e);
            }
        }

        protected virtual void OnButtonCloseZone(EventArgs e)
        {
            //Test si le gestionnaire a un abonne
            if (ButtonCloseZone != null)
            {   //Il l'a. Appeler le gestionnaire
                ButtonCloseZone(this, e);
            }
        }

        protected virtual void OnButtonClear(EventArgs e)
        {
            //Test si le gestionnaire a un abonne
            if (ButtonClear != null)
            {   //Il l'a. Appeler le gestionnaire
                ButtonClear(this, e);
            }
        }

        protected virtual void OnButtonPositionning(EventArgs e)
        {
            //Test si le gestionnaire a un abonne
            if (ButtonPositionning != null)
            {   //Il l'a. Appeler le gestionnaire
                ButtonPositionning(this, e);
            }
        }

        protected virtual void OnButtonEdit(EventArgs e)
        {
            //Test si le gestionnaire a un abonne
            if (ButtonEdit != null)
            {   //Il l'a. Appeler le gestionnaire
                ButtonEdit(this, e);
            }
        }       

        /// <summary>
        /// Hands on the index and name built in List1_ButtonAdd, so a subscriber can create the
        /// matching zone at the same slot.
        /// </summary>
        protected virtual void OnZoneAdded(GarneNix.StringEventArgs e)
        {
            //Test si le gestionnaire a un abonne
            if (ZoneAdded != null)
            {   //Il l'a. Appeler le gestionnaire
                ZoneAdded(this, e);
            }
        }

        protected virtual void OnZoneDeleted(GarneNix.SimpleEventArgs e)
        {
            //Test si le gestionnaire a un abonne
            if (ZoneDeleted != null)
            {   //Il l'a. Appeler le gestionnaire
                ZoneDeleted(this, e);
            }
        }

        /// <summary>
        /// The subscriber receives indexes that have already been swapped in m_oPriorities, so
        /// reading priorities for either slot inside the handler returns the post-swap values.
        /// </summary>
        protected virtual void OnZoneSwitchOrder(GarneNix.SimpleEventArgs e)
        {
            //Test si le gestionnaire a un abonne
            if (ZoneSwitchOrder != null)
            {   //Il l'a. Appeler le gestionnaire
                ZoneSwitchOrder(this, e);
            }
        }

        protected virtual void OnZoneSelected(GarneNix.SimpleEventArgs e)
        {
            //Test si le gestionnaire a un abonne
            if (ZoneSelected != null)
            {   //Il l'a. Appeler le gestionnaire
                ZoneSelected(this, e);
            }
        }

        protected virtual void OnButtonPattern(EventArgs e)
        {
            //Test si le gestionnaire a un abonne
            if (ButtonPattern != null)
            {   //Il l'a. Appeler le gestionnaire
                ButtonPattern(this, e);
            }
        }

        protected virtual void OnPatternChanged(GarneNix.SimpleEventArgs e)
        {
            //Test si le gestionnaire a un abonne
            if (PatternChanged != null)
            {   //Il l'a. Appeler le gestionnaire
                PatternChanged(this, e);
            }
        }

        protected virtual void OnPtzStart(GarneNix.SimpleEventArgs e)
        {
            //Test si le gestionnaire a un abonne
            if (PtzStart != null)
            {   //Il l'a. Appeler le gestionnaire
                PtzStart(this, e);
            }
        }

        protected virtual void OnPtzStop(EventArgs e)
        {
            //Test si le gestionnaire a un abonne
            if (PtzStop != null)
            {   //Il l'a. Appeler le gestionnaire
                PtzStop(this, e);
            }
        }

        protected virtual void OnPtzAbsolutePositionning(GarneNix.SimpleEventArgs e)
        {
            //Test si le gestionnaire a un abonne
            if (PtzAbsolutePositionning != null)
            {   //Il l'a. Appeler le gestionnaire
                PtzAbsolutePositionning(this, e);
            }
        }

        protected virtual void OnZoomSliderChanged(GarneNix.SimpleEventArgs e)
        {
            //Test si le gestionnaire a un abonne
            if (ZoomSliderChanged != null)
            {   //Il l'a. Appeler le gestionnaire
                ZoomSliderChanged(this, e);
            }
        }

        protected virtual void OnButtonCallPreset(GarneNix.SimpleEventArgs e)
        {
            //Test si le gestionnaire a un abonne
            if (ButtonCallPreset != null)
            {   //Il l'a. Appeler le gestionnaire
                ButtonCallPreset(this, e);
            }
        }

        /// <summary>
        /// InitializeComponent must run first because every step below touches designer-created
        /// controls.
        /// </summary>
        public ZonePanelDetection()
        {
            InitializeComponent();

            // Built-in labels, used until LoadOemSkin finds a caption file that overrides them.
            m_sOemPriority[0] = "High";
            m_sOemPriority[1] = "Hi/Med";
            m_sOemPriority[2] = "Medium";
            m_sOemPriority[3] = "Med/Lo";
            m_sOemPriority[4] = "Low";
            m_sOemPriority[5] = "Disabled";

            List1.ImageList = imageList1;
            // Row 0 is always the Background entry. Every other method treats list row n as zone
            // slot n-1 because of this row.
            List1.AddLine(m_sOemBackground);

            // Every slot starts with the same defaults used by AddZone(string), List1_ButtonAdd
            // and DeletePriorities: zone 2, person 2, vehicle 2, other 3, no preset call, preset
            // 0, during 3.
            for (int i = 0; i < MAX_ZONE_COUNT; i++)
            {
                m_oPriorities[i].nZone        = 2;
                m_oPriorities[i].nPerson      = 2;
                m_oPriorities[i].nVehicule    = 2;
                m_oPriorities[i].nOther       = 3;
                m_oPriorities[i].bCallPreset  = false;
                m_oPriorities[i].nPresetNo    = 0;
                m_oPriorities[i].nDuring      = 3;
            }
            // Fills the four priority combos. Their selection is still -1 at this point, so
            // FillComboBoxes clamps it to 0.
            FillComboBoxes();
        }

        private void ZonePanelDetection_Load(object sender, EventArgs e)
        {
            m_bLoaded = true;

            // The edit panel is laid over the area used by the PTZ control, since only one of the
            // two is visible at a time.
            panelEdit.Top = ptzControl1.Top;
            FillPriorities();
            EnableControls();
        }

        /// <summary>
        /// Rebuilds the four priority combos from m_sOemPriority so that new labels show up, while
        /// keeping each combo's current selection. Items read "1 - High" through "6 - Disabled", so
        /// item i stands for priority level i.
        /// </summary>
        private void FillComboBoxes()
        {
            int nSavedPriority0 = comboPriorityZone.SelectedIndex;
            int nSavedPriority1 = comboPriorityPerson.SelectedIndex;
            int nSavedPriority2 = comboPriorityVehicule.SelectedIndex;
            int nSavedPriority3 = comboPriorityOther.SelectedIndex;

            comboPriorityZone.Clear();
            comboPriorityPerson.Clear();
            comboPriorityVehicule.Clear();
            comboPriorityOther.Clear();

            for (int iPriority = 0; iPriority < PRIORITY_COUNT; iPriority++)
            {
                string sItem = (iPriority + 1).ToString() + " - " + m_sOemPriority[iPriority];

                comboPriorityZone.AddString(sItem);
                comboPriorityPerson.AddString(sItem);
                comboPriorityVehicule.AddString(sItem);
                comboPriorityOther.AddString(sItem);
            }


            // Clearing and refilling the combos loses the selection, and an empty combo reports
            // -1. Clamping turns -1 into 0 and keeps any other value within the six items; for
            // example, a saved 5 stays 5.
            nSavedPriority0 = GlobalTools.Clamp(nSavedPriority0, 0, 5);
            nSavedPriority1 = GlobalTools.Clamp(nSavedPriority1, 0, 5);
            nSavedPriority2 = GlobalTools.Clamp(nSavedPriority2, 0, 5);
            nSavedPriority3 = GlobalTools.Clamp(nSavedPriority3, 0, 5);

            comboPriorityZone.SelectedIndex = nSavedPriority0;
            comboPriorityPerson.SelectedIndex = nSavedPriority1;
            comboPriorityVehicule.SelectedIndex = nSavedPriority2;
            comboPriorityOther.SelectedIndex = nSavedPriority3;
        }

        /// <summary>
        /// Copies the stored settings of the selected row into the combos. For a zone row it loads
        /// all seven fields from slot row-1. For the Background row it forces the zone combo to 0
        /// and leaves the preset controls untouched. When nothing is selected (index -1) it returns
        /// without changing anything.
        /// </summary>
        private void FillPriorities()
        {
            int nIndex = List1.GetSelectedIndex();

            if (nIndex<0 || nIndex>=MAX_ZONE_COUNT)
            {
                return;
            }

            // Zone priority 0 is written for Background so that the "Disabled" test in
            // EnableControls never disables the Background's class priorities.
            if (nIndex == 0)
            {
                comboPriorityZone.SelectedIndex = 0;
                comboPriorityPerson.SelectedIndex = m_nBkgPriorityPerson;
                comboPriorityVehicule.SelectedIndex = m_nBkgPriorityVehicule;
                comboPriorityOther.SelectedIndex = m_nBkgPriorityOther;
            }
            else
            {
                comboPriorityZone.SelectedIndex = m_oPriorities[nIndex - 1].nZone;
                comboPriorityPerson.SelectedIndex = m_oPriorities[nIndex - 1].nPerson;
                comboPriorityVehicule.SelectedIndex = m_oPriorities[nIndex - 1].nVehicule;
                comboPriorityOther.SelectedIndex = m_oPriorities[nIndex - 1].nOther;
                CheckCallPtzPreset.Checked = m_oPriorities[nIndex - 1].bCallPreset;
                comboPreset.SelectedIndex = m_oPriorities[nIndex - 1].nPresetNo;
                comboDuring.SelectedIndex = m_oPriorities[nIndex - 1].nDuring;
            }
        }

        /// <summary>
        /// The reverse of FillPriorities: it saves the current combo and checkbox values into the
        /// selected row's storage. The combo change handlers call it, so an edit always lands in
        /// the row selected at that moment.
        /// </summary>
        private void RefreshPriorities()
        {
            int nIndex = List1.GetSelectedIndex();

            if (nIndex<0 || nIndex>=MAX_ZONE_COUNT)
            {
                return;
            }

            // For Background only the three class priorities are kept; the zone priority and the
            // preset controls are ignored because they are disabled for this row.
            if (nIndex == 0)
            {
                m_nBkgPriorityPerson    = comboPriorityPerson.SelectedIndex;
                m_nBkgPriorityVehicule  = comboPriorityVehicule.SelectedIndex;
                m_nBkgPriorityOther     = comboPriorityOther.SelectedIndex;
            }
            else
            {
                m_oPriorities[nIndex-1].nZone        = comboPriorityZone.SelectedIndex;
                m_oPriorities[nIndex-1].nPerson      = comboPriorityPerson.SelectedIndex;
                m_oPriorities[nIndex-1].nVehicule    = comboPriorityVehicule.SelectedIndex;
                m_oPriorities[nIndex-1].nOther       = comboPriorityOther.SelectedIndex;
                m_oPriorities[nIndex-1].bCallPreset = CheckCallPtzPreset.Checked;
                m_oPriorities[nIndex-1].nPresetNo = comboPreset.SelectedIndex;
                m_oPriorities[nIndex-1].nDuring = comboDuring.SelectedIndex;
            }
        }

        /// <summary>
        /// Recomputes every control's pushed, visible and enabled state from m_bEditingMode,
        /// m_bPtzCam, m_nDrawButton, the list selection and the current combo values. Any handler
        /// that changes one of these inputs calls it afterwards.
        /// </summary>
        private void EnableControls()
        {
            // At most one of the three mode buttons is pushed: Edit while editing, otherwise
            // Bullseye or Ptz depending on the PTZ control's mode.
            BtnBullseye.Pushed = (!m_bEditingMode && (ptzControl1.BullseyeMode == true));
            BtnPtz.Pushed = (!m_bEditingMode && (ptzControl1.BullseyeMode == false));
            BtnEdit.Pushed = m_bEditingMode;

            BtnBullseye.Visible = m_bPtzCam;
            BtnPtz.Visible = m_bPtzCam;
            BtnEdit.Visible = m_bPtzCam;
            ptzControl1.Visible = (!m_bEditingMode && m_bPtzCam);
            cbPreset.Visible = (!m_bEditingMode && m_bPtzCam);
            BtnGo.Visible = (!m_bEditingMode && m_bPtzCam);
            // The edit panel and the PTZ view exclude each other, except on a fixed camera where
            // the edit panel is always shown.
            panelEdit.Visible = (m_bEditingMode || !m_bPtzCam);

            if(m_bPtzCam)
            {
                panelEdit.Top = ptzControl1.Top;
            }
            else
            {
                // When the positioning buttons are hidden, the panel moves up into their place so
                // that no empty band is left above it.
                panelEdit.Top = BtnBullseye.Top;
            }

            BtnDraw.Pushed = m_nDrawButton == 1;
            BtnErase.Pushed = m_nDrawButton == 2;
            BtnCloseZone.Enabled = ( m_nDrawButton!=0 );

            bool bZoneSelected = this.List1.GetSelectedIndex() >= 0 ;
            // True when the zone priority is set to the last level, "Disabled". The class
            // priorities and the preset call are then greyed out for that zone.
            bool bZonePriorityDisabled = comboPriorityZone.SelectedIndex == PRIORITY_COUNT - 1;
            bool bIsBackground = (this.List1.GetSelectedIndex() == 0);

            lbPriorityZone.Enabled = bZoneSelected && !bIsBackground;
            comboPriorityZone.Enabled = bZoneSelected && !bIsBackground;

            lbPriorityPerson.Enabled = bZoneSelected && !bZonePriorityDisabled;
            lbPriorityVehicule.Enabled = bZoneSelected && !bZonePriorityDisabled;
            lbPriorityOther.Enabled = bZoneSelected && !bZonePriorityDisabled;
            comboPriorityPerson.Enabled = bZoneSelected && !bZonePriorityDisabled ;
            comboPriorityVehicule.Enabled = bZoneSelected && !bZonePriorityDisabled ;
            comboPriorityOther.Enabled = bZoneSelected && !bZonePriorityDisabled;



            if (bZoneSelected)
            {
                groupPriorities.ForeColor = m_oEnabledColor;
            }
            else
            {
                groupPriorities.ForeColor = m_oDisabledColor;
            }

            // The preset call settings can only be used for a real zone that is not disabled and
            // only once at least one entry has been loaded through AddBridgePreset. The preset and
            // duration pickers are live only when the checkbox is also ticked.
            bool bHasPreset = comboPreset.GetCount() > 0;
            CheckCallPtzPreset.Enabled = bZoneSelected && bHasPreset && !bIsBackground && !bZonePriorityDisabled;
            bool bIsOn = bZoneSelected && bHasPreset && !bIsBackground && !bZonePriorityDisabled && CheckCallPtzPreset.Checked;


            lbPreset.Enabled = bIsOn;
            comboPreset.Enabled = bIsOn;
            lbDuring.Enabled = bIsOn;
            comboDuring.Enabled = bIsOn;
        }


        /// <summary>
        /// Looks for Zone.ini in a Captions folder under oPath and, if found, replaces the tagged
        /// control texts, the list header, the zone, background and seconds labels and the priority
        /// labels. Each Read supplies the built-in text as its fallback. The method does nothing
        /// when SetNewPathAndFileName returns false.
        /// </summary>
        public void LoadOemSkin(string oPath)
        {
            if (m_oIniFile.SetNewPathAndFileName(oPath, @"\Captions\", "Zone.ini"))
            {
                m_oIniFile.LoadOemStringsFromTag(Controls);

                List1.Header = m_oIniFile.Read("LABELS", "LB_ZONE_NAME ", "Zone Name");
                m_sOemZone = m_oIniFile.Read("LABELS", "LB_ZONE", "Zone");
                m_sOemSecond = m_oIniFile.Read("LABELS", "LB_SECOND", "sec");

                m_sOemPriority[0] = m_oIniFile.Read("LABELS", "LB_PRIORITY1", "High");
                m_sOemPriority[1] = m_oIniFile.Read("LABELS", "LB_PRIORITY2", "Hi/Med");
                m_sOemPriority[2] = m_oIniFile.Read("LABELS", "LB_PRIORITY3", "Medium");
                m_sOemPriority[3] = m_oIniFile.Read("LABELS", "LB_PRIORITY4", "Med/Lo");
                m_sOemPriority[4] = m_oIniFile.Read("LABELS", "LB_PRIORITY5", "Low");
                m_sOemPriority[5] = m_oIniFile.Read("LABELS", "LB_PRIORITY6", "Disabled");

                m_sOemBackground = m_oIniFile.Read("LABELS", "LB_BACKGROUND", "Background");
                // Row 0 is relabelled in place because it always holds the Background entry.
                List1.ModifyLine(0, m_sOemBackground);

                // comboDuring is rebuilt with 20 entries, "1 sec" to "20 sec" using the loaded
                // unit, so entry i means i+1 seconds. Its previous selection is restored
                // afterwards, and an empty selection becomes 3, the same default as new zones.
                int nSavedDuring = comboDuring.SelectedIndex;
                comboDuring.Clear();
                comboDuring.AddString("1 " + this.m_sOemSecond);
                comboDuring.AddString("2 " + this.m_sOemSecond);
                comboDuring.AddString("3 " + this.m_sOemSecond);
                comboDuring.AddString("4 " + this.m_sOemSecond);
                comboDuring.AddString("5 " + this.m_sOemSecond);
                comboDuring.AddString("6 " + this.m_sOemSecond);
                comboDuring.AddString("7 " + this.m_sOemSecond);
                comboDuring.AddString("8 " + this.m_sOemSecond);
                comboDuring.AddString("9 " + this.m_sOemSecond);
                comboDuring.AddString("10 " + this.m_sOemSecond);
                comboDuring.AddString("11 " + this.m_sOemSecond);
                comboDuring.AddString("12 " + this.m_sOemSecond);
                comboDuring.AddString("13 " + this.m_sOemSecond);
                comboDuring.AddString("14 " + this.m_sOemSecond);
                comboDuring.AddString("15 " + this.m_sOemSecond);
                comboDuring.AddString("16 " + this.m_sOemSecond);
                comboDuring.AddString("17 " + this.m_sOemSecond);
                comboDuring.AddString("18 " + this.m_sOemSecond);
                comboDuring.AddString("19 " + this.m_sOemSecond);
                comboDuring.AddString("20 " + this.m_sOemSecond);
                if (nSavedDuring < 0)
                {
                    nSavedDuring = 3;
                }
                comboDuring.SelectedIndex = nSavedDuring;

                // Rebuilds the priority combos with the new labels while keeping their selections.
                FillComboBoxes();
            }
        }

        /// <summary>
        /// Lets the host reset or set the drawing tool, for example back to 0 once a zone has been
        /// closed. Values outside the range are clamped, so 7 becomes 2 and -1 becomes 0.
        /// </summary>
        public int DrawButton
        {
            set
            {
                m_nDrawButton = GlobalTools.Clamp(value, 0, 2);
                if (m_bLoaded)
                {
                    EnableControls();
                }
            }
            get
            {
                return m_nDrawButton;
            }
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
        /// The pattern combo is managed entirely by the host; the panel only forwards its selection
        /// changes through PatternChanged.
        /// </summary>
        public void ClearPatternList()
        {
            comboPattern.Clear();
        }

        public void AddPattern(string sName)
        {
            comboPattern.AddString(sName);
        }

        public void SetPattern(int nIndex)
        {
            comboPattern.SelectedIndex = nIndex;
        }

        public int GetPattern()
        {
            return comboPattern.SelectedIndex;
        }

        /// <summary>
        /// Turning PTZ off also forces editing mode. Turning it back on leaves editing mode set, so
        /// the host must call SetEditingMode(false) to show the positioning view again.
        /// </summary>
        public void EnablePtzControls(bool bPtzCam, bool bEnableRelative, bool bEnableAbsolute)
        {
            m_bPtzCam = bPtzCam;
            if(!m_bPtzCam)
            {
               m_bEditingMode = true;
            }

            ptzControl1.EnablePtzControls(bEnableRelative, bEnableAbsolute);
            if (m_bLoaded)
            {
                EnableControls();
            }

        }

        public bool GetBullseyeMode()
        {
            return ptzControl1.BullseyeMode;
        }

        /// <summary>
        /// Switches between the two positioning modes without leaving editing mode and without
        /// raising ButtonPositionning.
        /// </summary>
        public void SetBullseyeMode(bool bBullseye)
        {
            ptzControl1.BullseyeMode = bBullseye;
            if (m_bLoaded)
            {
                EnableControls();
            }
        }

        public bool GetEditingMode()
        {
            return m_bEditingMode;
        }

        /// <summary>
        /// A fixed camera overrides a request for false and stays in editing mode.
        /// </summary>
        public void SetEditingMode(bool bEditMode)
        {
            m_bEditingMode = bEditMode;
            if(!m_bPtzCam)
            {  // Pas de mode Edit en direct sur cam fixe
               m_bEditingMode = true;
            }

            if (m_bLoaded)
            {
                EnableControls();
            }
        }

        /// <summary>
        /// nIndex is a zero-based zone index and is shifted past the Background row, so -1 selects
        /// Background and 0 selects the first zone. Out-of-range values are ignored, and
        /// ZoneSelected is not raised.
        /// </summary>
        public void SelectZone(int nIndex)
        {
            nIndex++;
            if (nIndex >= 0 && nIndex < List1.GetLineCount())
            {
                List1.SelectLine(nIndex);
                FillPriorities();
                EnableControls();
            }
        }

        /// <summary>
        /// Uses the same index shift as SelectZone; -1 returns the Background label. Returns false
        /// and leaves sName unchanged when the row does not exist.
        /// </summary>
        public bool GetZoneName(int nIndex, ref string sName)
        {
            nIndex++;
            if (nIndex >= 0 && nIndex < List1.GetLineCount())
            {
                sName = List1.GetLine(nIndex);

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Removes every zone row and restores the Background row. m_oPriorities is not reset here,
        /// so it is AddZone that supplies the values for each slot as zones are re-added.
        /// </summary>
        public void ClearZoneList()
        {
            List1.Clear();
            List1.AddLine(m_sOemBackground);
            FillPriorities();
            EnableControls();
        }

        /// <summary>
        /// The default name uses the current row count, which equals the new zone's list row; with
        /// Background and two zones the count is 3, so the name is "Zone 3".
        /// </summary>
        public bool AddZone()
        {
            int nAbsoluteIndex = List1.GetLineCount();
            string sName = m_sOemZone + " " + nAbsoluteIndex.ToString();

            return AddZone(sName);
        }

        public bool AddZone(string sName)
        {
            return AddZone(sName, 2, 2, 2, 3, false, 0, 3);
        }

        /// <summary>
        /// Appends a zone with explicit settings at the slot after the last zone, so it suits
        /// loading a saved configuration in order. It returns false without adding anything once
        /// 256 zones exist. It does not change the selection and raises no event.
        /// </summary>
        public bool AddZone(string sName, int nPriorityZone, int nPriorityPerson, int nPriorityVehicule, int nPriorityOther, bool bCallPreset, int nPresetNo, int nDuring)
        {
            // With only the Background row the count is 1, giving slot 0. With 256 zones the count
            // is 257, giving slot 256, which is rejected.
            int nSlot = List1.GetLineCount() - 1;

            if (nSlot >= MAX_ZONE_COUNT)
            {
                return false;
            }

            List1.AddLine(sName, 0, 1);

            m_oPriorities[nSlot].nZone     = nPriorityZone;
            m_oPriorities[nSlot].nPerson   = nPriorityPerson;
            m_oPriorities[nSlot].nVehicule = nPriorityVehicule;
            m_oPriorities[nSlot].nOther    = nPriorityOther;
            m_oPriorities[nSlot].bCallPreset = bCallPreset;
            m_oPriorities[nSlot].nPresetNo = nPresetNo;
            m_oPriorities[nSlot].nDuring = nDuring;

            FillPriorities();
            EnableControls();

            return true;
        }

        /// <summary>
        /// Swaps all seven fields of two slots so that their settings follow their rows after a
        /// list swap. The callers pass slot indexes, which are list rows minus one.
        /// </summary>
        private void SwitchPriorities(int nIndex1, int nIndex2)
        {
            int nTempo = m_oPriorities[nIndex1].nZone;
            m_oPriorities[nIndex1].nZone = m_oPriorities[nIndex2].nZone;
            m_oPriorities[nIndex2].nZone = nTempo;

            nTempo = m_oPriorities[nIndex1].nPerson;
            m_oPriorities[nIndex1].nPerson = m_oPriorities[nIndex2].nPerson;
            m_oPriorities[nIndex2].nPerson = nTempo;

            nTempo = m_oPriorities[nIndex1].nVehicule;
            m_oPriorities[nIndex1].nVehicule = m_oPriorities[nIndex2].nVehicule;
            m_oPriorities[nIndex2].nVehicule = nTempo;

            nTempo = m_oPriorities[nIndex1].nOther;
            m_oPriorities[nIndex1].nOther = m_oPriorities[nIndex2].nOther;
            m_oPriorities[nIndex2].nOther = nTempo;

            bool bTempo = m_oPriorities[nIndex1].bCallPreset;
            m_oPriorities[nIndex1].bCallPreset = m_oPriorities[nIndex2].bCallPreset;
            m_oPriorities[nIndex2].bCallPreset = bTempo;

            nTempo = m_oPriorities[nIndex1].nPresetNo;
            m_oPriorities[nIndex1].nPresetNo = m_oPriorities[nIndex2].nPresetNo;
            m_oPriorities[nIndex2].nPresetNo = nTempo;

            nTempo = m_oPriorities[nIndex1].nDuring;
            m_oPriorities[nIndex1].nDuring = m_oPriorities[nIndex2].nDuring;
            m_oPriorities[nIndex2].nDuring = nTempo;
        }

        /// <summary>
        /// Removes one slot by moving every later slot down by one, matching how List1 renumbers
        /// its rows after a delete. The freed last slot receives the default values, so a zone
        /// added there later starts clean.
        /// </summary>
        private void DeletePriorities(int nIndex)
        {
            if(nIndex<0 || nIndex >= MAX_ZONE_COUNT)
            {
                return;
            }

            for(int i=nIndex; i<MAX_ZONE_COUNT-1; i++)
            {
                m_oPriorities[i].nZone     = m_oPriorities[i+1].nZone;
                m_oPriorities[i].nPerson   = m_oPriorities[i+1].nPerson;
                m_oPriorities[i].nVehicule = m_oPriorities[i+1].nVehicule;
                m_oPriorities[i].nOther    = m_oPriorities[i+1].nOther;
                m_oPriorities[i].bCallPreset = m_oPriorities[i + 1].bCallPreset;
                m_oPriorities[i].nPresetNo = m_oPriorities[i + 1].nPresetNo;
                m_oPriorities[i].nDuring = m_oPriorities[i + 1].nDuring;
            }

            m_oPriorities[MAX_ZONE_COUNT - 1].nZone = 2;
            m_oPriorities[MAX_ZONE_COUNT - 1].nPerson = 2;
            m_oPriorities[MAX_ZONE_COUNT - 1].nVehicule = 2;
            m_oPriorities[MAX_ZONE_COUNT - 1].nOther = 3;
            m_oPriorities[MAX_ZONE_COUNT - 1].bCallPreset = false;
            m_oPriorities[MAX_ZONE_COUNT - 1].nPresetNo = 0;
            m_oPriorities[MAX_ZONE_COUNT - 1].nDuring = 3;

        }

        /// <summary>
        /// The per-zone getters take a slot index, not a list row. Out-of-range requests return the
        /// same defaults a new zone receives rather than throwing.
        /// </summary>
        public int GetPriorityZone(int nZone)
        {
            if (nZone < 0 || nZone >= MAX_ZONE_COUNT)
            {
                return 2;
            }

            return m_oPriorities[nZone].nZone;
        }

        public int GetPriorityPerson(int nZone)
        {
            if (nZone < 0 || nZone >= MAX_ZONE_COUNT)
            {
                return 2;
            }

            return m_oPriorities[nZone].nPerson;
        }

        public int GetPriorityVehicule(int nZone)
        {
            if (nZone < 0 || nZone >= MAX_ZONE_COUNT)
            {
                return 2;
            }

            return m_oPriorities[nZone].nVehicule;
        }

        public int GetPriorityOther(int nZone)
        {
            if (nZone < 0 || nZone >= MAX_ZONE_COUNT)
            {
                return 3;
            }

            return m_oPriorities[nZone].nOther;
        }

        public bool GetCallPreset(int nZone)
        {
            if (nZone < 0 || nZone >= MAX_ZONE_COUNT)
            {
                return false;
            }

            return m_oPriorities[nZone].bCallPreset;
        }

        public int GetPresetNo(int nZone)
        {
            if (nZone < 0 || nZone >= MAX_ZONE_COUNT)
            {
                return 0;
            }

            return m_oPriorities[nZone].nPresetNo;
        }

        public int GetDuring(int nZone)
        {
            if (nZone < 0 || nZone >= MAX_ZONE_COUNT)
            {
                return 3;
            }

            return m_oPriorities[nZone].nDuring;
        }

        public int GetBkgPriorityPerson()
        {
            return m_nBkgPriorityPerson;
        }

        public int GetBkgPriorityVehicule()
        {
            return m_nBkgPriorityVehicule;
        }

        public int GetBkgPriorityOther()
        {
            return m_nBkgPriorityOther;
        }

        /// <summary>
        /// Stores the value without range checking, then reloads the combos from storage so that
        /// the change appears immediately when Background is selected.
        /// </summary>
        public void SetBkgPriorityPerson(int nPriority)
        {
            m_nBkgPriorityPerson = nPriority;

            if (m_bLoaded)
            {
                FillPriorities();
            }
        }

        public void SetBkgPriorityVehicule(int nPriority)
        {
            m_nBkgPriorityVehicule = nPriority;

            if (m_bLoaded)
            {
                FillPriorities();
            }
        }

        public void SetBkgPriorityOther(int nPriority)
        {
            m_nBkgPriorityOther = nPriority;

            if (m_bLoaded)
            {
                FillPriorities();
            }
        }

        /// <summary>
        /// Leaves editing mode and selects bullseye positioning. The host is told through
        /// ButtonPositionning and can then query GetBullseyeMode.
        /// </summary>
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

        /// <summary>
        /// Enters editing mode, which hides the PTZ view and shows the edit panel. The drawing tool
        /// state is left unchanged.
        /// </summary>
        private void BtnEdit_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
        {
            m_bEditingMode = true;

            EnableControls();

            OnButtonEdit(new EventArgs());
        }

        /// <summary>
        /// The pushed state is set before the event is raised, so the host sees DrawButton == 1
        /// during the handler.
        /// </summary>
        private void BtnDraw_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
        {
            m_nDrawButton = 1;

            EnableControls();

            OnButtonDraw(new EventArgs());
        }

        private void BtnErase_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
        {
            m_nDrawButton = 2;

            EnableControls();

            OnButtonErase(new EventArgs());
        }

        /// <summary>
        /// Resets the tool to 0, which also disables this button again until Draw or Erase is
        /// chosen.
        /// </summary>
        private void BtnCloseZone_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
        {
            m_nDrawButton = 0;

            EnableControls();

            OnButtonCloseZone(new EventArgs());
        }

        /// <summary>
        /// Only notifies the host; the zone list and the stored priorities are not touched here.
        /// </summary>
        private void BtnClear_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
        {
            OnButtonClear(new EventArgs());
        }

        /// <summary>
        /// Adds a zone named from the new row number, selects it, gives its slot default values and
        /// turns on the draw tool so that the user can outline it right away. Example: with
        /// Background and one zone, the count is 2, so row 2 "Zone 2" uses slot 1.
        /// </summary>
        private void List1_ButtonAdd(object sender, GarneNix.SimpleEventArgs e)
        {
            int nAbsoluteIndex = List1.GetLineCount();

            // The count is never 0 because Background is always present. This stops the button
            // once the count reaches 256, which is 255 zones.
            if(nAbsoluteIndex<=0 || nAbsoluteIndex>=MAX_ZONE_COUNT)
            {
                return;
            }

            string sName = m_sOemZone + " " + nAbsoluteIndex.ToString();

            List1.AddLine(sName, 0, 1);
            List1.SelectLine(nAbsoluteIndex);

            m_oPriorities[nAbsoluteIndex - 1].nZone = 2;
            m_oPriorities[nAbsoluteIndex - 1].nPerson = 2;
            m_oPriorities[nAbsoluteIndex - 1].nVehicule = 2;
            m_oPriorities[nAbsoluteIndex - 1].nOther = 3;
            m_oPriorities[nAbsoluteIndex - 1].bCallPreset = false;
            m_oPriorities[nAbsoluteIndex - 1].nPresetNo = 0;
            m_oPriorities[nAbsoluteIndex - 1].nDuring = 3;

            FillPriorities();

            m_nDrawButton = 1;
            EnableControls();

            // Reports the slot index (row minus one) and the generated name.
            GarneNix.StringEventArgs p = new GarneNix.StringEventArgs(nAbsoluteIndex - 1, 0, sName);

            OnZoneAdded(p);
        }

        /// <summary>
        /// e.nParam1 is the list row to remove. Row 0, the Background entry, and negative rows are
        /// ignored, so Background can never be deleted.
        /// </summary>
        private void List1_ButtonDelete(object sender, GarneNix.SimpleEventArgs e)
        {
            int nIndex = Convert.ToInt32(e.nParam1);

            if(nIndex<=0)
            {
                return;
            }

            // The list row goes first and its slot follows, so rows and slots stay aligned.
            // FillPriorities then loads whichever row the list selects after the deletion.
            List1.DeleteLine(nIndex);

            DeletePriorities(nIndex - 1);

            FillPriorities();

            // Any drawing in progress is cancelled, because the zone being drawn may be the one
            // that was removed.
            m_nDrawButton = 0;
            EnableControls();

            GarneNix.SimpleEventArgs p = new GarneNix.SimpleEventArgs(nIndex - 1, 0);

            OnZoneDeleted(p);
        }

        /// <summary>
        /// e carries the two list rows to swap. A swap involving Background (row 0) is refused so
        /// that Background stays first and the row/slot mapping holds.
        /// </summary>
        private void List1_ButtonUp(object sender, GarneNix.SimpleEventArgs e)
        {
            int nIndex1 = Convert.ToInt32(e.nParam1);
            int nIndex2 = Convert.ToInt32(e.nParam2);

            if(nIndex1<=0 || nIndex2<=0)
            {
                return;
            }

            List1.SwapLines(nIndex1, nIndex2);

            SwitchPriorities(nIndex1 - 1, nIndex2 - 1);

            GarneNix.SimpleEventArgs p = new GarneNix.SimpleEventArgs(nIndex1 - 1, nIndex2 - 1);

            OnZoneSwitchOrder(p);
        }

        /// <summary>
        /// Same steps as the Up handler; which rows are swapped comes entirely from the two indexes
        /// in e.
        /// </summary>
        private void List1_ButtonDown(object sender, GarneNix.SimpleEventArgs e)
        {
            int nIndex1 = Convert.ToInt32(e.nParam1);
            int nIndex2 = Convert.ToInt32(e.nParam2);

            if (nIndex1 <= 0 || nIndex2 <= 0)
            {
                return;
            }

            List1.SwapLines(nIndex1, nIndex2);

            SwitchPriorities(nIndex1 - 1, nIndex2 - 1);

            GarneNix.SimpleEventArgs p = new GarneNix.SimpleEventArgs(nIndex1 - 1, nIndex2 - 1);

            OnZoneSwitchOrder(p);
        }

        /// <summary>
        /// Loads the new row's settings into the combos before the controls are re-enabled, so that
        /// the "Disabled" and Background tests use that row's values.
        /// </summary>
        private void List1_LineSelected(object sender, GarneNix.SimpleEventArgs e)
        {
            FillPriorities();
            EnableControls();

            GarneNix.SimpleEventArgs p = new GarneNix.SimpleEventArgs(Convert.ToInt32(e.nParam1) - 1, 0);

            OnZoneSelected(p);
        }

        private void BtnPattern_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
        {
            OnButtonPattern(new EventArgs());
        }

        private void comboPattern_SelectedIndexChanged(object sender, GarneNix.SimpleEventArgs e)
        {
            OnPatternChanged(e);
        }

        private void ptzControl1_PtzStart(object sender, GarneNix.SimpleEventArgs e)
        {
            OnPtzStart(e);
        }

        private void ptzControl1_PtzStop(object sender, System.EventArgs e)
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

        /// <summary>
        /// Every priority and preset control change is saved to the selected row and then refreshes
        /// the control states. Choosing "Disabled" here, for example, greys out the class
        /// priorities at once.
        /// </summary>
        private void comboPriorityZone_SelectedIndexChanged(object sender, GarneNix.SimpleEventArgs e)
        {
            RefreshPriorities();
            EnableControls();
        }

        private void comboPriorityPerson_SelectedIndexChanged(object sender, GarneNix.SimpleEventArgs e)
        {
            RefreshPriorities();
            EnableControls();
        }

        private void comboPriorityVehicule_SelectedIndexChanged(object sender, GarneNix.SimpleEventArgs e)
        {
            RefreshPriorities();
            EnableControls();
        }

        private void comboPriorityOther_SelectedIndexChanged(object sender, GarneNix.SimpleEventArgs e)
        {
            RefreshPriorities();
            EnableControls();
        }

        private void CheckCallPtzPreset_CheckedChanged(object sender, EventArgs e)
        {
            RefreshPriorities();
            EnableControls();
        }

        private void comboPreset_SelectedIndexChanged(object sender, GarneNix.SimpleEventArgs e)
        {
            RefreshPriorities();
            EnableControls();
        }

        private void comboDuring_SelectedIndexChanged(object sender, GarneNix.SimpleEventArgs e)
        {
            RefreshPriorities();
            EnableControls();
        }

        /// <summary>
        /// Fills comboPreset, the list used for each zone's preset call. Whether it has entries
        /// decides whether the Call PTZ Preset box can be enabled.
        /// </summary>
        public void ClearBridgePresetList()
        {
            comboPreset.Clear();
        }

        public void AddBridgePreset(string sName)
        {
            comboPreset.AddString(sName);
        }

        /// <summary>
        /// Fills cbPreset, the separate list used by the Go button for manual preset recall; it
        /// does not affect any zone settings.
        /// </summary>
        public void ClearPresetList()
        {
            cbPreset.Clear();
        }

        public void AddPreset(string sPresetName)
        {
            cbPreset.AddString(sPresetName);
        }

        public int SelectedPreset
        {
            set
            {
                cbPreset.SelectedIndex = value;
            }
            get
            {
                return cbPreset.SelectedIndex;
            }
        }

        /// <summary>
        /// Only a selected entry is sent. With an empty or unselected list the index is -1 and the
        /// click is ignored.
        /// </summary>
        private void BtnGo_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
        {
            if (cbPreset.SelectedIndex >= 0)
            {

                GarneNix.SimpleEventArgs p = new GarneNix.SimpleEventArgs(cbPreset.SelectedIndex, 0);

                OnButtonCallPreset(p);
            }

        }
    }
}
