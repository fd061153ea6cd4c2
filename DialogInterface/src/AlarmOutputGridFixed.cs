/*
 * Presents an eight-row grid, one row per alarm event type. Each row pairs its event with an
 * alarm-input condition, a minimum presence time, a maximum occurrence rate, four action
 * checkboxes and a multi-select list of output relays. Three per-column tables filled in the
 * constructor drive CreateGrid, which builds every cell and writes the row labels, while the drop
 * lists are filled only at Load. Each Fill method rebuilds one column on all rows and keeps its
 * selection or check mask, so captions, pin names and counts can change after Load without losing
 * choices. SetAlarmOutput and GetAlarmOutput convert between these cells and the caller's packed
 * values: a relay bit mask, an action bit mask, seconds of presence and list indices.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GalraRo;


namespace DialogInterface
{
    /// <summary>
    /// Summary description for AlarmOutputGridFixed.
    /// </summary>
    ///
    public class AlarmOutputGridFixed : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Rows are 0 tracking (or drive missing in system mode), 1 to 3 object detection for
        /// person, vehicle and unknown, 4 motion, 5 signal lost, 6 communication error and 7 camera
        /// tampering.
        /// </summary>
        private const int LINE_COUNT = 8;
        /// <summary>
        /// Upper bound for pin counts, matching the 64 bits of the relay and enabled masks in
        /// column 9.
        /// </summary>
        private const int MAX_ALARM_PIN = 64;

        private bool m_bLoaded = false;
        /// <summary>
        /// When true only row 0 is shown, labelled as drive missing.
        /// </summary>
        private bool m_bSystemMode = false;

        private System.ComponentModel.IContainer components;
        private GalraRo.VstGridV01 grid1;

        /// <summary>
        /// Indexed by column: 0 event, 1 sub-type, 2 checkbox, 3 input condition, 4 minimum
        /// presence, 5 maximum occurrence, 6 to 8 checkboxes, 9 relay multi-select; the constructor
        /// fills all ten entries.
        /// </summary>
        private int[] m_nColWidths = new int[10];
        private int[] m_nColControlType = new int[10];
        private int[] m_nColAlignment = new int[10];

        /// <summary>
        /// Number of Input # entries listed after None in column 3.
        /// </summary>
        private int m_nAvailableInputCount = 4;
        /// <summary>
        /// Number of pin names listed in column 9.
        /// </summary>
        private int m_nAvailableOutputCount = 4;
        /// <summary>
        /// Per-row and per-column flags that EnableControls combines.
        /// </summary>
        private bool[] m_bRowEnabled = new bool[LINE_COUNT];
        private bool[] m_bColEnabled = new bool[10];
        /// <summary>
        /// Per-pin flags packed into the column 9 enabled mask, bit i for pin i.
        /// </summary>
        private bool[] m_bPinEnabled = new bool[MAX_ALARM_PIN];
        /// <summary>
        /// Names listed in column 9, defaulting to 1-based numbers.
        /// </summary>
        private string[] m_sPinName = new string[MAX_ALARM_PIN];

        /// <summary>
        /// Unit captions appended to the presence and occurrence entries.
        /// </summary>
        private string m_sOemSecond = "sec";
        private string m_sOemMinute = "min";
        private string m_sOemHour = "hr";
        private string m_sOemOncePer = "once /";

        private string m_sOemNone = "None";
        private string m_sOemOnMotion = "On Motion Detection";
        private string m_sOemOnTracking = "On Tracking";
        private string m_sOemOnObject = "On Object Detection";
        private string m_sOemOnSignalLost = "On Video Signal Lost";
        private string m_sOemOnCommError = "On Communication Error";
        private string m_sOemOnDriveMissing = "On Recording Drive Missing";
        private string m_sOemOnCameraTampering = "On Camera Tampering";
        private string m_sOemPerson = "Person";
        private string m_sOemVehicule = "Vehicule";
        private string m_sOemUnknown = "Unknown";
        private string m_sOemInputNo = "Input #";

        private VstTools.CIniFileTools m_oIniFile = new VstTools.CIniFileTools();

        #region construction

        /// <summary>
        /// Enables all rows, columns and pins, then fills the column tables before CreateGrid,
        /// which reads them.
        /// </summary>
        public AlarmOutputGridFixed()
        {
            // This call is required by the Windows.Forms Form Designer.
            InitializeComponent();

            for (int i = 0; i < LINE_COUNT; i++)
            {
                m_bRowEnabled[i] = true;
            }

            for (int i = 0; i < 10; i++)
            {
                m_bColEnabled[i] = true;
            }


            for (int i = 0; i < MAX_ALARM_PIN; i++)
            {
                m_bPinEnabled[i] = true;
                m_sPinName[i] = (i + 1).ToString();
            }

            //*****
            // list of column widths
            m_nColWidths[0] = 170;
            m_nColWidths[1] = 80;
            m_nColWidths[9] = 75;
            m_nColWidths[2] = 40;
            m_nColWidths[3] = 80;
            m_nColWidths[6] = 40;
            m_nColWidths[7] = 40;
            m_nColWidths[8] = 40;
            m_nColWidths[4] = 80;
            m_nColWidths[5] = 105;
            //*****
            // list of cols type
            m_nColControlType[0] = GV.LABEL;
            m_nColControlType[1] = GV.LABEL;
            m_nColControlType[9] = GV.DROP_LIST_MULTIPLE;
            m_nColControlType[2] = GV.CHECKBOX;
            m_nColControlType[3] = GV.DROP_LIST;
            m_nColControlType[6] = GV.CHECKBOX;
            m_nColControlType[7] = GV.CHECKBOX;
            m_nColControlType[8] = GV.CHECKBOX;
            m_nColControlType[4] = GV.DROP_LIST;
            m_nColControlType[5] = GV.DROP_LIST;
            //*****
            // list of alignments
            m_nColAlignment[0] = GV.LEFT;
            m_nColAlignment[1] = GV.LEFT;
            m_nColAlignment[9] = GV.LEFT;
            m_nColAlignment[2] = GV.CENTER;
            m_nColAlignment[3] = GV.LEFT;
            m_nColAlignment[6] = GV.CENTER;
            m_nColAlignment[7] = GV.CENTER;
            m_nColAlignment[8] = GV.CENTER;
            m_nColAlignment[4] = GV.LEFT;
            m_nColAlignment[5] = GV.LEFT;

            CreateGrid();

        }

        #endregion

        #region events handling


        /// <summary>
        /// The lists are filled only once loaded. Labels are set again for a mode set before Load.
        /// </summary>
        private void AlarmOutputGridFixed_Load(object sender, System.EventArgs e)
        {
            m_bLoaded = true;
            FillGridLabels();
            FillCheckComboBoxes();
            FillAlarmInputConditionComboBoxes();
            FillMinPresenceComboBoxes();
            FillMaxOccurrenceComboBoxes();

            // Runs last so enabling applies to the freshly filled cells.
            EnableControls();

        }

        #endregion

        #region access functions

        /// <summary>
        /// The mode changes what row 0 stands for: drive missing in system mode, tracking
        /// otherwise. Labels refresh here after Load, and at Load for a mode set before it.
        /// </summary>
        public bool SystemMode
        {
            get { return m_bSystemMode; }

            set
            {
                m_bSystemMode = value;

                if (m_bLoaded)
                    FillGridLabels();
            }
        }


        /// <summary>
        /// A cell is enabled only when its row and column flags are on. Column 1 is also held off
        /// except on rows 1 to 3, the object rows that carry a sub-type label. This grid has no
        /// batch mode and does not hide rows here.
        /// </summary>
        private void EnableControls()
        {
            if (m_bLoaded == false)
                return;

            for (int nLine = 0; nLine < LINE_COUNT; nLine++)
            {
                for (int nCol = 0; nCol < 10; nCol++)
                {
                    // cell will be enabled only if it's column and the row are enabled
                    bool bColumnDisabled = false;
                    if (nCol == 1) // if we want to enable/disable the Line param on demand (duration)
                    {
                        if (nLine <= 0)
                            bColumnDisabled = true;
                        if (nLine >= 4)
                            bColumnDisabled = true;

                    }
                    grid1.EnableCell(nLine, nCol, m_bRowEnabled[nLine] && m_bColEnabled[nCol] && (false == bColumnDisabled));
                }
            }

        }


        /// <summary>
        /// Caps at 64 and, after Load, rebuilds column 3 while keeping each row's selected index.
        /// </summary>
        public void SetAvailableAlarmInputCount(int nInputCount)
        {
            if (nInputCount > MAX_ALARM_PIN)
                nInputCount = MAX_ALARM_PIN;

            m_nAvailableInputCount = nInputCount;
            if (m_bLoaded)
                FillAlarmInputConditionComboBoxes();

        }

        /// <summary>
        /// Caps at 64; after Load the relay lists are rebuilt and their check masks restored.
        /// </summary>
        public void SetAvailableAlarmOutputCount(int nOutputCount)
        {
            if (nOutputCount > MAX_ALARM_PIN)
                nOutputCount = MAX_ALARM_PIN;

            m_nAvailableOutputCount = nOutputCount;
            if (m_bLoaded)
                FillCheckComboBoxes(); 
        }

        /// <summary>
        /// The flag reaches the grid through the enabled mask built in FillCheckComboBoxes, and
        /// only after Load.
        /// </summary>
        public void EnableAlarmOutputPin(int nOutputNo, bool bEnable)
        {
            if ((nOutputNo >= 0) && (nOutputNo < MAX_ALARM_PIN))
            {
                m_bPinEnabled[nOutputNo] = bEnable;

                if (m_bLoaded)
                    FillCheckComboBoxes();


            }
        }

        public void SetAlarmOutputPinName(int nOutputNo, string sName)
        {
            if ((nOutputNo >= 0) && (nOutputNo < MAX_ALARM_PIN))
            {
                m_sPinName[nOutputNo] = sName;

                if (m_bLoaded)
                    FillCheckComboBoxes();

            }
        }

        #endregion

        #region grid initialization

        /// <summary>
        /// Builds eight 20-pixel lines from the column tables and makes the two label columns
        /// read-only, then writes labels for the current mode before showing the grid.
        /// </summary>
        private void CreateGrid()
        {
            grid1.SetRowSpacing(GV.ROW_SPACING);
            grid1.SetColSpacing(GV.COL_SPACING);

            int nLineHeight = 20;
            int nLine = 0;
            int nCol;

            grid1.Visible = false;
            for (nLine = 0; nLine < LINE_COUNT; nLine++)
            {
                grid1.AddLine(nLineHeight, false);
                for (nCol = 0; nCol < 10; nCol++)
                {
                    grid1.AddCell(nLine, m_nColControlType[nCol], m_nColWidths[nCol], m_nColAlignment[nCol], false);
                }

                grid1.SetReadOnly(nLine, 0, true);
                grid1.SetReadOnly(nLine, 1, true);
            }

            FillGridLabels();
            grid1.Visible = true;
        }

        /// <summary>
        /// In system mode only row 0 is relabelled and rows 1 to 7 are hidden; otherwise all eight
        /// rows get labels and are shown.
        /// </summary>
        private void FillGridLabels()
        {
            int nLines = LINE_COUNT;
            if (m_bSystemMode)
            {
                nLines = 1;
                grid1.SetText(0, 0, m_sOemOnDriveMissing);
                grid1.SetText(0, 1, "");
            }
            else
            {
                grid1.SetText(0, 0, m_sOemOnTracking);
                grid1.SetText(0, 1, "");
                grid1.SetText(1, 0, m_sOemOnObject);
                grid1.SetText(1, 1, m_sOemPerson);
                grid1.SetText(2, 0, m_sOemOnObject);
                grid1.SetText(2, 1, m_sOemVehicule);
                grid1.SetText(3, 0, m_sOemOnObject);
                grid1.SetText(3, 1, m_sOemUnknown);
                grid1.SetText(4, 0, m_sOemOnMotion);
                grid1.SetText(4, 1, "");
                grid1.SetText(5, 0, m_sOemOnSignalLost);
                grid1.SetText(5, 1, "");
                grid1.SetText(6, 0, m_sOemOnCommError);
                grid1.SetText(6, 1, "");
                grid1.SetText(7, 0, m_sOemOnCameraTampering);
                grid1.SetText(7, 1, "");
            }

            for (int i = 0; i < nLines; i++)
            {
                grid1.ShowLine(i, true);
            }

            for (int i = nLines; i < LINE_COUNT; i++)
            {
                grid1.ShowLine(i, false);
            }

        }

        #endregion

        #region UI handling

        /// <summary>
        /// Column 3 becomes None followed by Input #1 to Input #N, so list index k selects input k
        /// and 0 selects none; a negative previous selection becomes 0.
        /// </summary>
        private void FillAlarmInputConditionComboBoxes()
        {
            int nCol = 3;

            for (int nLine = 0; nLine < LINE_COUNT; nLine++)
            {
                int nSelection = grid1.GetSelectedIndex(nLine, nCol);
                grid1.ListClear(nLine, nCol);

                grid1.ListAdd(nLine, nCol, m_sOemNone);
                for (int nInput = 1; nInput <= m_nAvailableInputCount; nInput++)
                {
                    grid1.ListAdd(nLine, nCol, m_sOemInputNo + nInput.ToString());
                }

                if (nSelection < 0)
                    nSelection = 0;
                grid1.SetSelectedIndex(nLine, nCol, nSelection);
            }
        }


        /// <summary>
        /// Reads each row's check mask before clearing column 9 and writes it back after listing
        /// the first m_nAvailableOutputCount pin names, so relay choices survive the rebuild.
        /// </summary>
        private void FillCheckComboBoxes()
        {
            for (int nLine = 0; nLine < LINE_COUNT; nLine++)
            {
                UInt64 nChecks = grid1.GetChecks(nLine, 9);

                grid1.ListClear(nLine, 9);
                grid1.SetNoneString(nLine, 9, m_sOemNone);
                for (int nInput = 0; nInput < m_nAvailableOutputCount; nInput++)
                {
                    grid1.ListAdd(nLine, 9, m_sPinName[nInput]);
                }

                grid1.SetChecks(nLine, 9, nChecks);

                // Builds a mask of enabled pins; with only pins 0 and 2 enabled it is 1 | 4 = 5.
                // All 64 pins contribute, whatever the available count.
                UInt64 nEnableds = 0;
                UInt64 nFlag = 1;
                for (int i = 0; i < MAX_ALARM_PIN; i++)
                {
                    if (m_bPinEnabled[i])
                        nEnableds |= nFlag;

                    nFlag <<= 1;
                }
                grid1.SetEnableds(nLine, 9, nEnableds);

            }
        }

        /// <summary>
        /// Column 4 gets None plus 20 entries whose seconds come from MinPresenceIdxToSec;
        /// SetAlarmOutput and GetAlarmOutput convert through the same pair of helpers.
        /// </summary>
        private void FillMinPresenceComboBoxes()
        {
            int nCol = 4;

            for (int nLine = 0; nLine < LINE_COUNT; nLine++)
            {
                int nSelection = grid1.GetSelectedIndex(nLine, nCol);
                grid1.ListClear(nLine, nCol);

                grid1.ListAdd(nLine, nCol, m_sOemNone);
                for (int nPos = 1; nPos <= 20; nPos++)
                {
                    int nSeconds = VstTools.GlobalTools.MinPresenceIdxToSec(nPos);
                    grid1.ListAdd(nLine, nCol, nSeconds.ToString() + " " + m_sOemSecond);
                }
                if (nSelection < 0)
                    nSelection = 0;
                grid1.SetSelectedIndex(nLine, nCol, nSelection);
            }
        }

        /// <summary>
        /// Column 5 gets None plus 13 rates from 5 seconds to 4 hours. The list index itself is the
        /// stored value, so index 5 is once per 1 minute and 13 is once per 4 hours, and reordering
        /// entries changes what stored values mean.
        /// </summary>
        private void FillMaxOccurrenceComboBoxes()
        {
            int nCol = 5;

            for (int nLine = 0; nLine < LINE_COUNT; nLine++)
            {
                int nSelection = grid1.GetSelectedIndex(nLine, nCol);
                grid1.ListClear(nLine, nCol);

                grid1.ListAdd(nLine, nCol, m_sOemNone);
                grid1.ListAdd(nLine, nCol, m_sOemOncePer + " 5" + m_sOemSecond);
                grid1.ListAdd(nLine, nCol, m_sOemOncePer + " 10" + m_sOemSecond);
                grid1.ListAdd(nLine, nCol, m_sOemOncePer + " 15" + m_sOemSecond);
                grid1.ListAdd(nLine, nCol, m_sOemOncePer + " 30" + m_sOemSecond);
                grid1.ListAdd(nLine, nCol, m_sOemOncePer + " 1" + m_sOemMinute);
                grid1.ListAdd(nLine, nCol, m_sOemOncePer + " 5" + m_sOemMinute);
                grid1.ListAdd(nLine, nCol, m_sOemOncePer + " 10" + m_sOemMinute);
                grid1.ListAdd(nLine, nCol, m_sOemOncePer + " 15" + m_sOemMinute);
                grid1.ListAdd(nLine, nCol, m_sOemOncePer + " 30" + m_sOemMinute);
                grid1.ListAdd(nLine, nCol, m_sOemOncePer + " 1" + m_sOemHour);
                grid1.ListAdd(nLine, nCol, m_sOemOncePer + " 2" + m_sOemHour);
                grid1.ListAdd(nLine, nCol, m_sOemOncePer + " 3" + m_sOemHour);
                grid1.ListAdd(nLine, nCol, m_sOemOncePer + " 4" + m_sOemHour);
                if (nSelection < 0)
                    nSelection = 0;
                grid1.SetSelectedIndex(nLine, nCol, nSelection);

            }
        }

        #endregion

        private void grid1_CellChanged(object sender, GarneNix.GridEventArgs e)
        {
        }

        #region external interface

        /// <summary>
        /// Ignores indices outside the eight rows. nActions bits map 2 to column 2, 4 to column 6,
        /// 1 to column 7 and 8 to column 8, so 5 checks columns 6 and 7. Minimum presence arrives
        /// in seconds and is converted to a list index; the occurrence and condition values are
        /// list indices already.
        /// </summary>
        public void SetAlarmOutput(int nIndex,
            int nAlarmInputCondition,
            UInt64 nRelays,
            UInt32 nActions,
            int nMinPresence,
            int nMaxOccurrence)
        {

            if ((nIndex < 0) || (nIndex >= LINE_COUNT))
                return;

            grid1.SetChecks(nIndex, 9, nRelays);
            grid1.SetCheck(nIndex, 2, ((nActions & 2u) != 0));
            grid1.SetCheck(nIndex, 6, ((nActions & 4u) != 0));
            grid1.SetCheck(nIndex, 7, ((nActions & 1u) != 0));
            grid1.SetCheck(nIndex, 8, ((nActions & 8u) != 0));
            grid1.SetSelectedIndex(nIndex, 4, VstTools.GlobalTools.MinPresenceSecToIdx(nMinPresence));
            grid1.SetSelectedIndex(nIndex, 5, nMaxOccurrence);
            grid1.SetSelectedIndex(nIndex, 3, nAlarmInputCondition);
        }

        /// <summary>
        /// Leaves every ref argument unchanged for an index outside the eight rows. nActions is
        /// rebuilt from zero with the same bit-to-column mapping as SetAlarmOutput, so the two must
        /// change together.
        /// </summary>
        public void GetAlarmOutput(int nIndex,
            ref int nAlarmInputCondition,
            ref UInt64 nRelays,
            ref UInt32 nActions,
            ref int nMinPresence,
            ref int nMaxOccurrence)
        {
            if ((nIndex < 0) || (nIndex >= LINE_COUNT))
                return;

            nActions = 0u;
            nRelays = grid1.GetChecks(nIndex, 9);
            if (grid1.GetCheck(nIndex, 2)) nActions |= 2u;
            if (grid1.GetCheck(nIndex, 6)) nActions |= 4u;
            if (grid1.GetCheck(nIndex, 7)) nActions |= 1u;
            if (grid1.GetCheck(nIndex, 8)) nActions |= 8u;
            nMinPresence = VstTools.GlobalTools.MinPresenceIdxToSec(grid1.GetSelectedIndex(nIndex, 4));
            nMaxOccurrence = grid1.GetSelectedIndex(nIndex, 5);
            nAlarmInputCondition = grid1.GetSelectedIndex(nIndex, 3);
        }

        #endregion

        #region utilities

        /// <summary>
        /// Stores the flag at any time; the grid shows it only after Load.
        /// </summary>
        public void EnableRow(int nRow, bool bEnable)
        {
            if ((nRow >= 0) && (nRow < LINE_COUNT))
            {
                m_bRowEnabled[nRow] = bEnable;

                if (m_bLoaded)
                    EnableControls();

            }
        }

        /// <summary>
        /// Accepts column indices 0 to 9.
        /// </summary>
        public void EnableCol(int nCol, bool bEnable)
        {
            if ((nCol >= 0) && (nCol < 10))
            {
                m_bColEnabled[nCol] = bEnable;

                if (m_bLoaded)
                    EnableControls();
            }
        }

        /// <summary>
        /// Reads each caption with a default for a missing key. Labels are rewritten at once
        /// because CreateGrid made the label cells in the constructor; the four drop list columns
        /// are rebuilt only after Load, keeping their selections and checks.
        /// </summary>
        public void LoadOemSkin(string oPath)
        {
            if (true == m_oIniFile.SetNewPathAndFileName(oPath, "\\Captions\\", "Alarm.ini"))
            {
                m_oIniFile.LoadOemStringsFromTag(this.Controls);
                //*****
                // OEM Strings
                m_sOemSecond = m_oIniFile.Read("LABELS", "LB_SECOND", "sec");
                m_sOemMinute = m_oIniFile.Read("LABELS", "LB_MINUTE", "min");
                m_sOemHour = m_oIniFile.Read("LABELS", "LB_HOUR", "hr");
                m_sOemOncePer = m_oIniFile.Read("LABELS", "LB_ONCE_PER", "once /");
                m_sOemNone = m_oIniFile.Read("LABELS", "LB_NONE", "None");
                m_sOemOnMotion = m_oIniFile.Read("LABELS", "LB_ON_MOTION", "On Motion");
                m_sOemOnTracking = m_oIniFile.Read("LABELS", "LB_ON_TRACKING", "On Tracking");
                m_sOemOnObject = m_oIniFile.Read("LABELS", "LB_ON_OBJECT", "On Object Detection");
                m_sOemOnSignalLost = m_oIniFile.Read("LABELS", "LB_ON_SIGNAL_LOST", "On Video Signal Lost");
                m_sOemOnCommError = m_oIniFile.Read("LABELS", "LB_ON_COMM_ERROR", "On Communication Error");
                m_sOemOnDriveMissing = m_oIniFile.Read("LABELS", "LB_ON_DRIVE_MISSING", "On Recording Drive Missing");
                m_sOemOnCameraTampering = m_oIniFile.Read("LABELS", "LB_ON_CAMERA_TAMPERING", "On Camera Tampering");
                m_sOemPerson = m_oIniFile.Read("LABELS", "LB_PERSON", "Person");
                m_sOemVehicule = m_oIniFile.Read("LABELS", "LB_VEHICLE", "Vehicle");
                m_sOemUnknown = m_oIniFile.Read("LABELS", "LB_UNKNOWN", "Unknown");
                m_sOemInputNo = m_oIniFile.Read("LABELS", "LB_INPUT_NO", "Input #");
                //*****
                // set strings
                FillGridLabels();

                if (true == m_bLoaded)
                {
                    FillCheckComboBoxes();
                    FillAlarmInputConditionComboBoxes();
                    FillMinPresenceComboBoxes();
                    FillMaxOccurrenceComboBoxes();
                }
            }
        }
        #endregion OEM

        #region Dispose and InitializeComponent
        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grid1 = new GalraRo.VstGridV01();
            this.SuspendLayout();
            // 
            // grid1
            // 
            this.grid1.AutoAdjustLastColWidth = false;
            this.grid1.AutoAdjustLineHeight = true;
            this.grid1.AutoHideScrollbar = true;
            this.grid1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.grid1.BorderSize = 0;
            this.grid1.GridBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.grid1.GridFont = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grid1.HeaderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.grid1.HeaderForeColor = System.Drawing.Color.Black;
            this.grid1.HighlightBackground = false;
            this.grid1.HotTrack = false;
            this.grid1.LineBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.grid1.Location = new System.Drawing.Point(0, 0);
            this.grid1.Name = "grid1";
            this.grid1.Size = new System.Drawing.Size(910, 262);
            this.grid1.TabIndex = 0;
            this.grid1.CellChanged += new GarneNix.GridEventHandler(this.grid1_CellChanged);
            // 
            // AlarmOutputGridFixed
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.Controls.Add(this.grid1);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "AlarmOutputGridFixed";
            this.Size = new System.Drawing.Size(913, 427);
            this.Load += new System.EventHandler(this.AlarmOutputGridFixed_Load);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
