/*
 * Presents a 64-row grid where each alarm input pin gets a name label, two checkboxes, an action
 * drop list and two parameter drop lists, one for presets and one for profiles. The constructor
 * builds every row while the grid is hidden. Load fills the names and action lists, shows the grid
 * and then applies enabling, so most public setters only store state until m_bLoaded is set and
 * refresh the grid after that. The action list has five entries for a movable camera and three for
 * a fixed one, and ListIndexToAction and ActionToListIndex translate between list positions and
 * action numbers. EnableControls combines row flags, column flags and the selected action to
 * enable cells, swap the widths of the two parameter columns and show only the available rows, and
 * batch mode holds it off until BatchModeEnd.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GalraRo;

namespace DialogInterface
{
    /// <summary>
    /// Summary description for AlarmInputGridFixed.
    /// </summary>
    ///
    public class AlarmInputGridFixed : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Cells per row are 0 name label, 1 and 2 checkboxes, then COL_ACTION, COL_PARAM_PRESET
        /// and COL_PARAM_PROFILE.
        /// </summary>
        private const int COL_COUNT = 6;
        /// <summary>
        /// Rows are created for all 64 pins; SetAvailableAlarmInputCount only hides the rows past
        /// the count.
        /// </summary>
        private const int MAX_ALARM_PIN = 64;

        //*****
        // actions
        private const int ACTION_NONE = 0;
        /// <summary>
        /// Action numbers exchanged with callers; with a movable camera each one equals its
        /// position in the action drop list.
        /// </summary>
        private const int ACTION_CALL_PRESET = 1;
        private const int ACTION_INTERRUPT_PTZ = 2;
        private const int ACTION_INTERRUPT_DETECTION = 3;
        private const int ACTION_APPLY_PROFILE = 4;   // added in version 3.0 
        /// <summary>
        /// One past the highest action number; both translation methods treat any value at or above
        /// it as ACTION_NONE.
        /// </summary>
        private const int ACTION_COUNT = 5;  // added in version 3.0   // increas this count to set all actions
        //*****
        // columns
        private const int COL_ACTION = 3;
        /// <summary>
        /// The preset and profile columns carry one shared parameter value, and EnableControls
        /// gives the visible width to only one of them per row.
        /// </summary>
        private const int COL_PARAM_PRESET = 4;
        private const int COL_PARAM_PROFILE = 5; // added in version 3.0 


        #region properties

        /// <summary>
        /// Selects which action list layout is current; EnableControls, SetAlarmInput and
        /// GetAlarmInput use it to translate list indices.
        /// </summary>
        private bool m_bCameraFixed = false;
        private int m_nAvailableInputCount = 4;
        /// <summary>
        /// While true, EnableControls returns at once, so a series of SetAlarmInput calls skips the
        /// full 64-by-6 refresh until BatchModeEnd.
        /// </summary>
        private bool m_bBatchMode = false;
        /// <summary>
        /// Set only in the Load handler; before that, setters store values and Load applies them.
        /// </summary>
        private bool m_bLoaded = false;

        private bool[] m_bRowEnabled = new bool[MAX_ALARM_PIN];
        private bool[] m_bColEnabled = new bool[COL_COUNT];
        /// <summary>
        /// Display name per pin, defaulting to its 1-based number and shown after m_sOemInput in
        /// column 0.
        /// </summary>
        private string[] m_sPinName = new string[MAX_ALARM_PIN];

        /// <summary>
        /// Caption strings replaced by LoadOemSkin; the action strings fill the action drop lists
        /// in FillListActions.
        /// </summary>
        private string m_sOemInput = "Input";
        private string m_sOemAction0 = "None";
        private string m_sOemAction1 = "Call Preset";
        private string m_sOemAction2 = "Interrupt PTZ";
        private string m_sOemAction3 = "Interrupt Detection";
        private string m_sOemAction4 = "Apply Profile";
        private string m_sOemParameterNone = "None";


        private System.ComponentModel.IContainer components;
        private GalraRo.VstGridV01 grid1;

        private VstTools.CIniFileTools m_oIniFile = new VstTools.CIniFileTools();



        #endregion

        #region construction

        /// <summary>
        /// Defaults every row and column to enabled and pin i to the name i+1, then adds all cells;
        /// contents are filled at Load.
        /// </summary>
        public AlarmInputGridFixed()
        {
            // This call is required by the Windows.Forms Form Designer.
            InitializeComponent();

            for (int i = 0; i < MAX_ALARM_PIN; i++)
            {
                m_bRowEnabled[i] = true;
                m_sPinName[i] = (i + 1).ToString();
            }

            for (int i = 0; i < COL_COUNT; i++)
            {
                m_bColEnabled[i] = true;
            }

            CreateGrid();
        }

        #endregion

        /// <summary>
        /// The control is marked loaded before filling, so setters called from here on refresh the
        /// grid directly.
        /// </summary>
        private void AlarmInputGridFixed_Load(object sender, System.EventArgs e)
        {
            m_bLoaded = true;
            FillGrid();
            grid1.Visible = true;

            // Runs after FillGrid because it reads the action selections that FillListActions
            // restores.
            EnableControls();
        }

        #region external interface

        /// <summary>
        /// Out-of-range pin numbers are ignored; after Load the whole name column is rewritten.
        /// </summary>
        public void SetAlarmInputPinName(int nInputNo, string sName)
        {
            if ((nInputNo >= 0) && (nInputNo < MAX_ALARM_PIN))
            {
                m_sPinName[nInputNo] = sName;

                if (m_bLoaded)
                    FillInputNames();

            }
        }

        /// <summary>
        /// A cell is enabled only when its row flag, its column flag and, for the two parameter
        /// columns, the row's selected action all allow it.
        /// </summary>
        private void EnableControls()
        {
            if ((m_bLoaded == false) || (m_bBatchMode == true))
                return;

            for (int nLine = 0; nLine < MAX_ALARM_PIN; nLine++)
            {
                for (int nCol = 0; nCol < COL_COUNT; nCol++)
                {
                    bool bColumnEnabled = true;
                    bool bSetWidth = false;
                    int nWidth = 130;
                    // Preset parameter: enabled only for Call Preset, and 130 wide unless the
                    // action is Apply Profile, where it collapses to 0 so the profile list takes
                    // its place.
                    if (nCol == COL_PARAM_PRESET)
                    {
                        int actionIdx = grid1.GetSelectedIndex(nLine, COL_ACTION);
                        int actionNo = ListIndexToAction(m_bCameraFixed, actionIdx); // action type

                        if (actionNo != ACTION_CALL_PRESET)
                            bColumnEnabled = false;

                        bSetWidth = true;
                        if (actionNo == ACTION_APPLY_PROFILE)
                            nWidth = 0;
                    }
                    // Profile parameter: disabled and at width 0 except for Apply Profile, which
                    // gives it 130. For example, a fixed camera with list index 2 selected decodes
                    // to ACTION_APPLY_PROFILE, so column 4 shrinks to 0 and column 5 opens at 130.
                    if (nCol == COL_PARAM_PROFILE) // parameters apply profile
                    {
                        int actionIdx = grid1.GetSelectedIndex(nLine, COL_ACTION);
                        int actionNo = ListIndexToAction(m_bCameraFixed, actionIdx); // action type

                        if (actionNo != ACTION_APPLY_PROFILE)
                            bColumnEnabled = false;

                        nWidth = 0;
                        bSetWidth = true;
                        if (actionNo == ACTION_APPLY_PROFILE)
                            nWidth = 130;

                    }

                    grid1.EnableCell(nLine, nCol, m_bRowEnabled[nLine] && m_bColEnabled[nCol] && bColumnEnabled);

                    if (bSetWidth)
                        grid1.SetWidth(nLine, nCol, nWidth);
                }


                // Only the first m_nAvailableInputCount rows are shown; a count of 4 leaves rows 0
                // to 3 visible, and zero or less hides them all.
                grid1.ShowLine(nLine, (nLine < m_nAvailableInputCount));
            }
        }

        /// <summary>
        /// Keeps the grid filling the whole control.
        /// </summary>
        private void AlarmInputGridFixed_Resize(object sender, System.EventArgs e)
        {
            grid1.Size = this.Size;
        }

        /// <summary>
        /// Caps the count at 64; it reaches the grid only through EnableControls, so not while
        /// batch mode is on.
        /// </summary>
        public void SetAvailableAlarmInputCount(int nInputCount)
        {
            if (nInputCount > MAX_ALARM_PIN)
                nInputCount = MAX_ALARM_PIN;

            m_nAvailableInputCount = nInputCount;
            if (m_bLoaded)
                EnableControls();
        }

        #endregion

        #region grid management

        /// <summary>
        /// Adds 64 lines of 20 pixels with six cells each, in the order the COL_ constants index;
        /// the preset column starts 10 wide until EnableControls resizes it.
        /// </summary>
        private void CreateGrid()
        {
            grid1.SetRowSpacing(GV.ROW_SPACING);
            grid1.SetColSpacing(GV.COL_SPACING);

            int nLineHeight = 20;
            int nLine = 0;

            // The grid stays hidden until the Load handler has filled it.
            grid1.Visible = false;
            for (nLine = 0; nLine < MAX_ALARM_PIN; nLine++)
            {
                grid1.AddLine(nLineHeight, false);
                grid1.AddCell(nLine, GV.LABEL, 80, GV.LEFT, false); // input name
                grid1.AddCell(nLine, GV.CHECKBOX, 45, GV.CENTER, false); // checkbox record
                grid1.AddCell(nLine, GV.CHECKBOX, 45, GV.CENTER, false); // checkbox email
                grid1.AddCell(nLine, GV.DROP_LIST, 130, GV.LEFT, false); // drop list action
                grid1.AddCell(nLine, GV.DROP_LIST, 10, GV.LEFT, false); // drop list with the presets
                grid1.AddCell(nLine, GV.DROP_LIST, 130, GV.LEFT, false); // drop list with the profiles
            }


        }

        /// <summary>
        /// Before Load only the flag is stored, and FillGrid builds the lists for it. After Load
        /// the lists are rebuilt while m_bCameraFixed still holds the old flag, which
        /// FillListActions needs to decode the current selections.
        /// </summary>
        public void SetAsFixedCamera(bool bFixed)
        {
            if (m_bLoaded)
                FillListActions(m_bCameraFixed, bFixed);

            // Must come after FillListActions so that the old layout is used for decoding.
            m_bCameraFixed = bFixed;
        }

        #endregion

        #region UI handling

        /// <summary>
        /// Used at Load and after a skin load; passing the same layout on both sides rebuilds the
        /// lists and keeps each selection.
        /// </summary>
        private void FillGrid()
        {
            FillInputNames();
            FillListActions(m_bCameraFixed, m_bCameraFixed);
        }


        /// <summary>
        /// For each row, decodes the selected index with the previous layout, rebuilds the list for
        /// the new layout and reselects the same action. Actions missing from the fixed layout fall
        /// back: going from movable to fixed maps Call Preset (1) and Interrupt PTZ (2) to list
        /// index 1, Interrupt Detection.
        /// </summary>
        private void FillListActions(bool bPreviousFixed, bool bNewFixed)
        {
            for (int nLine = 0; nLine < MAX_ALARM_PIN; nLine++)
            {
                int actionIdx = grid1.GetSelectedIndex(nLine, COL_ACTION);
                int actionNo = ListIndexToAction(bPreviousFixed, actionIdx);

                grid1.ListClear(nLine, COL_ACTION);

                grid1.ListAdd(nLine, COL_ACTION, m_sOemAction0); // None
                // The fixed layout leaves out the two PTZ actions, so its positions are None 0,
                // Interrupt Detection 1, Apply Profile 2.
                if (bNewFixed == false)
                {
                    grid1.ListAdd(nLine, COL_ACTION, m_sOemAction1); // Call preset
                    grid1.ListAdd(nLine, COL_ACTION, m_sOemAction2); // Interrupt PTZ
                }
                grid1.ListAdd(nLine, COL_ACTION, m_sOemAction3); // Interrupt Detection
                grid1.ListAdd(nLine, COL_ACTION, m_sOemAction4); // Apply Profile   ver 3.0
                actionIdx = ActionToListIndex(bNewFixed, actionNo);
                grid1.SetSelectedIndex(nLine, COL_ACTION, actionIdx);
            }
        }
        
        /// <summary>
        /// A negative index (nothing selected) gives ACTION_NONE. In the fixed layout 1 gives
        /// Interrupt Detection, 2 Apply Profile and any higher value Interrupt Detection. In the
        /// movable layout the position is the action number, and 5 or more gives ACTION_NONE.
        /// </summary>
        private int ListIndexToAction(bool bFixed, int nIdx)
        {
            if (nIdx <= 0)
                return ACTION_NONE;
            if (bFixed)
            {
                if (nIdx == 1) return ACTION_INTERRUPT_DETECTION;
                if (nIdx == 2) return ACTION_APPLY_PROFILE;
                return ACTION_INTERRUPT_DETECTION;
            }
            if (nIdx >= ACTION_COUNT)
                return ACTION_NONE;
            return nIdx;
        }

        /// <summary>
        /// Inverse of ListIndexToAction; with a fixed camera any action other than None and Apply
        /// Profile lands on index 1, and with a movable camera an action of 5 or more lands on
        /// index 0.
        /// </summary>
        private int ActionToListIndex(bool bFixed, int nAction)
        {
            if (nAction <= 0)
                return ACTION_NONE;
            if (bFixed)
            {
                if (nAction == ACTION_INTERRUPT_DETECTION)
                    return 1;
                if (nAction == ACTION_APPLY_PROFILE)
                    return 2;
                return 1;
            }
            if (nAction >= ACTION_COUNT)
                return ACTION_NONE;
            return nAction;
        }

        /// <summary>
        /// Column 0 gets caption, space, pin name and colon; with the default caption and names,
        /// pin 2 shows Input 3:.
        /// </summary>
        private void FillInputNames()
        {
            for (int input = 0; input < MAX_ALARM_PIN; input++)
            {
                string sName = m_sOemInput + " " + m_sPinName[input] + ":";

                grid1.SetText(input, 0, sName);
            }
        }

        #endregion


        #region utilities

        /// <summary>
        /// Stores the flag even before Load; EnableControls combines it with the column flag and
        /// the action rule.
        /// </summary>
        public void EnableRow(int nRow, bool bEnable)
        {
            if ((nRow >= 0) && (nRow < MAX_ALARM_PIN))
            {
                m_bRowEnabled[nRow] = bEnable;

                if (m_bLoaded)
                    EnableControls();

            }
        }

        /// <summary>
        /// Accepts columns 0 to 5; the flag is ANDed into every cell of that column.
        /// </summary>
        public void EnableCol(int nCol, bool bEnable)
        {
            if ((nCol >= 0) && (nCol < COL_COUNT))
            {
                m_bColEnabled[nCol] = bEnable;

                if (m_bLoaded)
                    EnableControls();

            }

        }

        #endregion


        #region OEM Methods

        /// <summary>
        /// Captions are read only when SetNewPathAndFileName returns true, each with a default used
        /// when its key is missing. After Load the grid is refilled, so new action names take
        /// effect while selections are kept.
        /// </summary>
        public void LoadOemSkin(string oPath)
        {
            if (true == m_oIniFile.SetNewPathAndFileName(oPath, "\\Captions\\", "Alarm.ini"))
            {
                m_oIniFile.LoadOemStringsFromTag(this.Controls);
                //*****
                // OEM Strings
                m_sOemInput = m_oIniFile.Read("LABELS", "LB_INPUT", "Input Pin");
                m_sOemAction0 = m_oIniFile.Read("LABELS", "LB_ACTION0", "None");
                m_sOemAction1 = m_oIniFile.Read("LABELS", "LB_ACTION1", "Call Preset");
                m_sOemAction2 = m_oIniFile.Read("LABELS", "LB_ACTION2", "Interrupt PTZ");
                m_sOemAction3 = m_oIniFile.Read("LABELS", "LB_ACTION3", "Interrupt Detection");
                m_sOemAction4 = m_oIniFile.Read("LABELS", "LB_ACTION4", "Apply Profile");
                m_sOemParameterNone = m_oIniFile.Read("LABELS", "LB_PARAMETER_NONE", "None");

                //*****
                // set strings
                if (m_bLoaded)
                    FillGrid();

            }
        }
        #endregion
        /// <summary>
        /// Clears the preset list on every row; AddPreset appends each name to every row, so all
        /// rows share one preset list.
        /// </summary>
        public void ClearPresetList()
        {
            for (int row = 0; row < MAX_ALARM_PIN; row++)
            {
                grid1.ListClear(row, COL_PARAM_PRESET);
            }
        }

        public void AddPreset(string sName)
        {
            for (int row = 0; row < MAX_ALARM_PIN; row++)
            {
                grid1.ListAdd(row, COL_PARAM_PRESET, sName);
            }
        }
        /// <summary>
        /// Same pattern as the preset list, for the profile column.
        /// </summary>
        public void ClearProfileList()
        {
            for (int row = 0; row < MAX_ALARM_PIN; row++)
            {
                grid1.ListClear(row, COL_PARAM_PROFILE);
            }
        }

        public void AddProfile(string sName)
        {
            for (int row = 0; row < MAX_ALARM_PIN; row++)
            {
                grid1.ListAdd(row, COL_PARAM_PROFILE, sName);
            }
        }

        /// <summary>
        /// Ignores out-of-range pins. The action is translated to a list index for the current
        /// camera layout. One parameter index, raised to 0 if negative, is selected in both
        /// parameter lists, since the action decides which list is used.
        /// </summary>
        public void SetAlarmInput(int nInputNo,
            bool bRecord,
            bool bEmail,
            int nAction,
            int nParameter)
        {
            if ((nInputNo < 0) || (nInputNo >= MAX_ALARM_PIN))
                return;

            grid1.SetCheck(nInputNo, 1, bRecord);
            grid1.SetCheck(nInputNo, 2, bEmail);
            int actionIdx = ActionToListIndex(m_bCameraFixed, nAction);
            grid1.SetSelectedIndex(nInputNo, COL_ACTION, actionIdx);
            if (nParameter < 0)
                nParameter = 0;
            grid1.SetSelectedIndex(nInputNo, COL_PARAM_PRESET, nParameter);
            grid1.SetSelectedIndex(nInputNo, COL_PARAM_PROFILE, nParameter);
            // Refreshes enabling for the new action; in batch mode this is skipped and
            // BatchModeEnd does one full pass.
            EnableControls();
        }

        /// <summary>
        /// Returns false and leaves the ref arguments unchanged for an out-of-range pin. The
        /// parameter is the preset list index, except for Apply Profile, where the profile list
        /// index is returned.
        /// </summary>
        public bool GetAlarmInput(int nInputNo,
            ref bool bRecord,
            ref bool bEmail,
            ref int nAction,
            ref int nParameter)
        {
            if ((nInputNo < 0) || (nInputNo >= MAX_ALARM_PIN))
                return false;

            bRecord = grid1.GetCheck(nInputNo, 1);
            bEmail = grid1.GetCheck(nInputNo, 2);
            int actionIdx = grid1.GetSelectedIndex(nInputNo, COL_ACTION);
            nAction = ListIndexToAction(m_bCameraFixed, actionIdx);
            nParameter = grid1.GetSelectedIndex(nInputNo, COL_PARAM_PRESET);
            if (nAction == ACTION_APPLY_PROFILE)
                nParameter = grid1.GetSelectedIndex(nInputNo, COL_PARAM_PROFILE);


            return true;
        }

        /// <summary>
        /// Only action changes matter here, since they decide which parameter column is enabled and
        /// visible.
        /// </summary>
        private void grid1_CellChanged(object sender, GarneNix.GridEventArgs e)
        {
            if (e.nCellNo == COL_ACTION)
            {
                EnableControls();
            }
        }

        /// <summary>
        /// Pair with BatchModeEnd around a series of SetAlarmInput calls.
        /// </summary>
        public void BatchModeBegin()
        {
            m_bBatchMode = true;
        }

        public void BatchModeEnd()
        {
            m_bBatchMode = false;
            EnableControls();
        }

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
            this.grid1.Size = new System.Drawing.Size(670, 262);
            this.grid1.TabIndex = 1;
            this.grid1.CellChanged += new GarneNix.GridEventHandler(this.grid1_CellChanged);
            //
            // AlarmInputGridFixed
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.grid1);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "AlarmInputGridFixed";
            this.Size = new System.Drawing.Size(687, 474);
            this.Load += new System.EventHandler(this.AlarmInputGridFixed_Load);
            this.Resize += new System.EventHandler(this.AlarmInputGridFixed_Resize);
            this.ResumeLayout(false);

        }
        #endregion
    }


}
