/*
 * Wraps the alarm configuration panel: a camera selector header, an input grid and three output
 * grids, all driven by a host that pushes data through setters and pulls it back through getters.
 * Header clicks switch between camera mode and system mode; Input/Output buttons act as two tabs.
 * Every mode, tab or selection change ends in EnableControls, which rebuilds visibility and
 * enabled state from m_bSystemMode, m_bGridVariableEnabled and the two buttons' Pushed state.
 * Fixed getters and setters go to gridOut, system ones to gridOutSys, and variable ones to
 * gridOut2, so the host must use the accessor that matches the current mode.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalraRo;
using GarneNix;
using VstTools;

namespace DialogInterface
{
    public partial class AlarmDlg : UserControl
    {
        /// <summary>
        /// Raised when the Accept button is clicked; the control itself neither validates nor
        /// closes anything.
        /// </summary>
        public event EventHandler ButtonAccept;
        protected virtual void OnButtonAccept(EventArgs e)
        {
            if (ButtonAccept != null)
            {
                ButtonAccept(this, e);
            }
        }

        public event EventHandler ButtonCancel;
        protected virtual void OnButtonCancel(EventArgs e)
        {
            if (ButtonCancel != null)
            {
                ButtonCancel(this, e);
            }
        }

        /// <summary>
        /// Forwards the header's camera-button event so the host can load that camera's settings.
        /// </summary>
        public event SimpleEventHandler ButtonCamera;
        protected virtual void OnButtonCamera(SimpleEventArgs e)
        {
            ButtonCamera?.Invoke(this, e);
        }

        /// <summary>
        /// Raised by the "Edit..." button next to the pattern combo.
        /// </summary>
        public event EventHandler ButtonPattern;
        protected virtual void OnButtonPattern(EventArgs e)
        {
            if (ButtonPattern != null)
            {
                ButtonPattern(this, e);
            }
        }

        /// <summary>
        /// Forwards the pattern combo's selection change with its original event args.
        /// </summary>
        public event SimpleEventHandler PatternChanged;
        protected virtual void OnPatternChanged(SimpleEventArgs e)
        {
            PatternChanged?.Invoke(this, e);
        }

        /// <summary>
        /// When false, EnableControls disables gridOut2, its header labels and the Add/Delete
        /// buttons. Set through EnableAlarmOutputVariable.
        /// </summary>
        bool m_bGridVariableEnabled = true;
        /// <summary>
        /// True while the header's System button is active. In that mode only gridOutSys stays
        /// visible among the grids, and the pattern and tab controls are hidden.
        /// </summary>
        bool m_bSystemMode = false;

        public AlarmDlg()
        {
            InitializeComponent();
        }

        //---------------------------------------------------------------------

        CIniFileTools m_oIniFile = new CIniFileTools();

        /// <summary>
        /// The designer places groupAlarmInput off to the right, so it is moved to
        /// panelAlarmOutput's column here. The two then overlap, and EnableControls shows only one
        /// of them. gridOutSys is laid over gridOut with the same bounds so that switching modes
        /// swaps them in place.
        /// </summary>
        private void AlarmDlg_Load(object sender, EventArgs e)
        {
            groupAlarmInput.Left = panelAlarmOutput.Left;
            lbNoInputDevice.Top = lbInRec.Top;

            gridOutSys.Location = gridOut.Location;
            gridOutSys.Size = gridOut.Size;

            EnableControls();
        }

        //---------------------------------------------------------------------

        bool m_bEmbeddedMode = true;
        /// <summary>
        /// Passed to MsgBox.ShowModal by ShowMessageBox; it has no other effect in this control.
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

        //---------------------------------------------------------------------

        private void BtnAccept_ButtonClick(object sender, ButtonEventArgs e)
        { 
            this.OnButtonAccept(new EventArgs()); 
        }

        private void BtnCancel_ButtonClick(object sender, ButtonEventArgs e)
        {
            this.OnButtonCancel(new EventArgs());
        }

        /// <summary>
        /// Returns the header's video window handle so the host can render live video into it.
        /// </summary>
        public IntPtr GetHeaderVideoWnd()
        {
            return configCameraSelector1.GetVideoWnd();
        }


        /// <summary>
        /// The host's handler runs before m_bSystemMode is cleared. The EnableControls call that
        /// follows then re-shows the camera-mode controls over whatever the handler left visible.
        /// </summary>
        private void configCameraSelector1_ButtonCamera(object sender, SimpleEventArgs e)
        {
            OnButtonCamera(e);
            m_bSystemMode = false;
            EnableControls();
        }

        void EnableControls()
        {
            configCameraSelector1.VideoVisible = ! m_bSystemMode;
            gridIn.Visible = ! m_bSystemMode;
            gridOut.Visible = ! m_bSystemMode;
            gridOut2.Visible = ! m_bSystemMode;
            gridOutSys.Visible = m_bSystemMode;
            
            groupOutputVariable.Visible = ! m_bSystemMode;
            lbZoneType.Visible = ! m_bSystemMode;
            lbPattern.Visible = ! m_bSystemMode;
            lbZone.Visible = ! m_bSystemMode;
            lbOutAlarmInput2.Visible = ! m_bSystemMode;
            lbOutEmail2.Visible = ! m_bSystemMode;
            lbOutFtp2.Visible = ! m_bSystemMode;
            lbOutMaxOccurrence2.Visible = ! m_bSystemMode;
            lbOutMinPresence2.Visible = ! m_bSystemMode;
            lbOutNotify2.Visible = ! m_bSystemMode;
            lbOutObjectType2.Visible = ! m_bSystemMode;
            lbOutRec2.Visible = ! m_bSystemMode;
            lbOutRelay2.Visible = ! m_bSystemMode;
            BtnAdd.Visible = ! m_bSystemMode;
            BtnDelete.Visible = ! m_bSystemMode;
            lbInAction.Visible = ! m_bSystemMode;
            lbInEmail.Visible = ! m_bSystemMode;
            lbInParameter.Visible = ! m_bSystemMode;
            lbInRec.Visible = ! m_bSystemMode;
            comboPattern.Visible = ! m_bSystemMode;
            BtnPattern.Visible = ! m_bSystemMode;
            BtnOutput.Visible = ! m_bSystemMode;
            BtnInput.Visible = ! m_bSystemMode;

            int nSelectedLine = gridOut2.GetSelectedLine();
            int nLineCount = gridOut2.GetLineCount();
            if (nSelectedLine < 0)
            {
                if (nLineCount > 0)
                {
                    gridOut2.SelectLine(0);
                }
            }
            nSelectedLine = gridOut2.GetSelectedLine();

            gridOut2.Enabled = m_bGridVariableEnabled;
            BtnAdd.Enabled = m_bGridVariableEnabled;
            BtnDelete.Enabled = (nSelectedLine >= 0) && m_bGridVariableEnabled;
            lbZoneType.Enabled = m_bGridVariableEnabled;
            lbPattern.Enabled = m_bGridVariableEnabled;
            lbZone.Enabled = m_bGridVariableEnabled;
            lbOutObjectType2.Enabled = m_bGridVariableEnabled;
            lbOutRelay2.Enabled = m_bGridVariableEnabled;
            lbOutRec2.Enabled = m_bGridVariableEnabled;
            lbOutEmail2.Enabled = m_bGridVariableEnabled;
            lbOutFtp2.Enabled = m_bGridVariableEnabled;
            lbOutNotify2.Enabled = m_bGridVariableEnabled;
            lbOutMinPresence2.Enabled = m_bGridVariableEnabled;
            lbOutMaxOccurrence2.Enabled = m_bGridVariableEnabled;
            lbOutAlarmInput2.Enabled = m_bGridVariableEnabled;

            // The input group appears only on the Input tab outside system mode. The output panel
            // follows the Output tab alone, because system mode forces that tab pushed.
            groupAlarmInput.Visible = BtnInput.Pushed && (! m_bSystemMode);
            panelAlarmOutput.Visible = BtnOutput.Pushed;
        }

        /// <summary>
        /// Call before a bulk refill and pair it with EndFillGUI. Only gridIn has a batch mode
        /// here; the other grids are just hidden during the fill.
        /// </summary>
        public void BeginFillGUI()
        {
            // Hide the grids while they are being updated.
            gridIn.Visible = false;
            gridOut.Visible = false;
            gridOut2.Visible = false;
            gridOutSys.Visible = false;

            // Avoid to send messages while items are being added to and updated in the grids.
            gridIn.BatchModeBegin();
        }

        /// <summary>
        /// Restores grid visibility by system mode only. It does not look at the input count or the
        /// selected tab.
        /// </summary>
        public void EndFillGUI()
        {
            gridIn.BatchModeEnd();

            // Show the grids after they are updated.
            gridIn.Visible = ! m_bSystemMode;
            gridOut.Visible = ! m_bSystemMode;
            gridOut2.Visible = ! m_bSystemMode;
            gridOutSys.Visible = m_bSystemMode;
        }

        /// <summary>
        /// Delegates to the header selector, which the designer starts at 16 cameras.
        /// </summary>
        public int CameraCount
        {
            set
            {
                configCameraSelector1.CameraCount = value;
            }
            get
            {
                return configCameraSelector1.CameraCount;
            }
        }

        public void SetAllCameraNames(string[] arr)
        {
            configCameraSelector1.SetAllCameraNames(arr);
        }

        /// <summary>
        /// Clears system mode without refreshing the controls. The change takes effect at the next
        /// EnableControls call.
        /// </summary>
        public void SelectCamera(int nIndex)
        {
            configCameraSelector1.SelectCamera(nIndex);
            m_bSystemMode = false;
        }

        public int GetSelectedCamera()
        {
            return configCameraSelector1.GetSelectedCamera();
        }

        public void LockCamera(int nIndex, bool bLocked)
        {
            configCameraSelector1.LockCamera(nIndex, bLocked);
        }

        public void SetCameraType(int nIndex, int nType)
        {
            configCameraSelector1.SetCameraType(nIndex, nType);
        }

        /// <summary>
        /// Only the input grid receives this flag.
        /// </summary>
        public void SetAsFixedCamera(bool bFixed)
        {
            gridIn.SetAsFixedCamera(bFixed);
        }

        /// <summary>
        /// Everything is skipped unless the selector accepts the path plus "\Captions\Alarm.ini".
        /// On success, captions are looked up by each control's Tag key (for example "LB_EMAIL"),
        /// and the same base path goes to every grid so each can load its own strings.
        /// </summary>
        public void LoadOemSkin(string oPath)
        {
            if (m_oIniFile.SetNewPathAndFileName(oPath, "\\Captions\\", "Alarm.ini"))
            {
                m_oIniFile.LoadOemStringsFromTag(Controls);
                gridIn.LoadOemSkin(oPath);
                gridOut.LoadOemSkin(oPath);
                gridOut2.LoadOemSkin(oPath);
                gridOutSys.LoadOemSkin(oPath);
            }
        }

        //---------------------------------------------------------------------

        public bool ShowMessageBox(string Title, string Description, Int64 Icon)
        {
            // Icon is narrowed from Int64 to int before it is passed on.
            return MsgBox.ShowModal(Title, Description, (int)Icon, this, m_bEmbeddedMode);
        }


        //---------------------------------------------------------------------

        private void BtnPattern_ButtonClick(object sender, ButtonEventArgs e)
        {
            this.OnButtonPattern(new EventArgs());
        }

        private void comboPattern_SelectedIndexChanged(object sender, SimpleEventArgs e)
        {
            OnPatternChanged(e);
        }

        //---------------------------------------------------------------------

        public void SetAvailableAlarmInputCount(int nInputCount)
        {
            gridOut.SetAvailableAlarmInputCount(nInputCount);
            gridOut2.SetAvailableAlarmInputCount(nInputCount);
            gridOutSys.SetAvailableAlarmInputCount(nInputCount);
            gridIn.SetAvailableAlarmInputCount(nInputCount);

            bool bInputExists = (nInputCount > 0);

            lbNoInputDevice.Visible = ! bInputExists;
            lbInRec.Visible = bInputExists;
            lbInEmail.Visible = bInputExists;
            lbInAction.Visible = bInputExists;
            lbInParameter.Visible = bInputExists;
            gridIn.Visible = bInputExists;
        }

        /// <summary>
        /// Only output grids take the output count; gridIn is not told.
        /// </summary>
        public void SetAvailableAlarmOutputCount(int nOutputCount)
        {
            gridOut.SetAvailableAlarmOutputCount(nOutputCount);
            gridOut2.SetAvailableAlarmOutputCount(nOutputCount);
            gridOutSys.SetAvailableAlarmOutputCount(nOutputCount);
        }

        public void ClearPatternList()
        {
            comboPattern.Clear();
        }

        public void AddPattern(string sName)
        {
            comboPattern.AddString(sName);
        }

        /// <summary>
        /// Setting the index through the combo may raise SelectedIndexChanged, and with it
        /// PatternChanged, while the host is filling the list.
        /// </summary>
        public void SetPattern(int nIndex)
        {
            comboPattern.SelectedIndex = nIndex;
        }

        public int GetPattern()
        {
            return comboPattern.SelectedIndex;
        }

        /// <summary>
        /// Writes one row of the per-camera fixed grid. gridOutSys has its own pair of accessors
        /// below.
        /// </summary>
        public void SetAlarmOutputFixed(int nIndex, int nInputCondition, UInt64 nRelays, UInt32 nActions, int nMinPresence, int nMaxOccurrence)
        {
            gridOut.SetAlarmOutput(nIndex, nInputCondition, nRelays, nActions, nMinPresence, nMaxOccurrence);
        }

        public void GetAlarmOutputFixed(int nIndex, ref int nInputCondition, ref UInt64 nRelays, ref UInt32 nActions, ref int nMinPresence, ref int nMaxOccurrence)
        {
            gridOut.GetAlarmOutput(nIndex, ref nInputCondition, ref nRelays, ref nActions, ref nMinPresence, ref nMaxOccurrence);
        }

        public void SetAlarmOutputSystem(int nIndex, int nInputCondition, UInt64 nRelays, UInt32 nActions, int nMinPresence, int nMaxOccurrence)
        {
            gridOutSys.SetAlarmOutput(nIndex, nInputCondition, nRelays, nActions, nMinPresence, nMaxOccurrence);
        }

        public void GetAlarmOutputSystem(int nIndex, ref int nInputCondition, ref UInt64 nRelays, ref UInt32 nActions, ref int nMinPresence, ref int nMaxOccurrence)
        {
            gridOutSys.GetAlarmOutput(nIndex, ref nInputCondition, ref nRelays, ref nActions, ref nMinPresence, ref nMaxOccurrence);
        }

        /// <summary>
        /// Clears only the variable rows. Zone pattern and zone name lists added through
        /// AddZonePattern/AddZone are a separate call.
        /// </summary>
        public void ClearAllAlarmOutputVariable()
        {
            gridOut2.ClearAll();
        }

        public int GetAlarmOutputVariableCount()
        {
            return gridOut2.GetLineCount();
        }

        public void AddZonePattern(int nZoneType, string sName)
        {
            gridOut2.AddZonePattern(nZoneType, sName);
        }

        public void AddZone(int nZoneType, int nPatternNo, string sName)
        {
            gridOut2.AddZone(nZoneType, nPatternNo, sName);
        }

        /// <summary>
        /// Reads every field of one variable row by reference. nIndex runs from 0 to
        /// GetAlarmOutputVariableCount() - 1.
        /// </summary>
        public void GetAlarmOutputVariable(int nIndex, ref int nZoneType, ref int nZonePatternNo, ref int nZoneNo, ref int nObjectType, ref int nInputCondition, ref UInt64 nRelays, ref UInt32 nActions, ref int nMinPresence, ref int nMaxOccurrence)
        {
            gridOut2.GetLine(nIndex, ref nZoneType, ref nZonePatternNo, ref nZoneNo, ref nObjectType, ref nInputCondition, ref nRelays, ref nActions, ref nMinPresence, ref nMaxOccurrence);
        }

        //---------------------------------------------------------------------

        public void EnableAlarmOutputPin(int nOutputNo, bool bEnable)
        {
            gridOut.EnableAlarmOutputPin(nOutputNo, bEnable);
            gridOut2.EnableAlarmOutputPin(nOutputNo, bEnable);
            gridOutSys.EnableAlarmOutputPin(nOutputNo, bEnable);
        }

        public void SetAlarmOutputPinName(int nOutputNo, string sName)
        {
            gridOut.SetAlarmOutputPinName(nOutputNo, sName);
            gridOut2.SetAlarmOutputPinName(nOutputNo, sName);
            gridOutSys.SetAlarmOutputPinName(nOutputNo, sName);
        }

        /// <summary>
        /// Input pin names only matter to gridIn.
        /// </summary>
        public void SetAlarmInputPinName(int nInputNo, string sName)
        {
            gridIn.SetAlarmInputPinName(nInputNo, sName);
        }

        public void EnableRowOutputSystem(int nRow, bool bEnable)
        {
            gridOutSys.EnableRow(nRow, bEnable);
        }

        public void EnableColOutputSystem(int nCol, bool bEnable)
        {
            gridOutSys.EnableCol(nCol, bEnable);
        }

        public void EnableRowOutputFixed(int nRow, bool bEnable)
        {
            gridOut.EnableRow(nRow, bEnable);
        }

        public void EnableColOutputFixed(int nCol, bool bEnable)
        {
            gridOut.EnableCol(nCol, bEnable);
        }

        public void EnableColOutputVariable(int nCol, bool bEnable)
        {
            gridOut2.EnableCol(nCol, bEnable);
        }

        public void EnableRowInput(int nRow, bool bEnable)
        {
            gridIn.EnableRow(nRow, bEnable);
        }

        public void EnableColInput(int nCol, bool bEnable)
        {
            gridIn.EnableCol(nCol, bEnable);
        }

        /// <summary>
        /// Stores the flag first so that the following EnableControls applies it, including to the
        /// Delete button.
        /// </summary>
        public void EnableAlarmOutputVariable(bool bEnable)
        {
            m_bGridVariableEnabled = bEnable;
            EnableControls();
        }

        public void SetAlarmInput(int nInputNo, bool bRecord, bool bEmail, int nAction, int nParameter)
        {
            gridIn.SetAlarmInput(nInputNo, bRecord, bEmail, nAction, nParameter);
        }

        public bool GetAlarmInput(int nInputNo, ref bool bRecord, ref bool bEmail, ref int nAction, ref int nParameter)
        {
            return gridIn.GetAlarmInput(nInputNo, ref bRecord, ref bEmail, ref nAction, ref nParameter);
        }

        /// <summary>
        /// The new all-zero row's index equals the old count. With 3 rows it becomes row 3 and is
        /// selected, so the user can edit it straight away and Delete becomes enabled.
        /// </summary>
        private void BtnAdd_ButtonClick(object sender, ButtonEventArgs e)
        {
            int nLineOffset = gridOut2.GetLineCount();
            gridOut2.AddLine(0, 0, 0, 0, 0, 0, 0, 0, 0);
            gridOut2.SelectLine(nLineOffset);
            
            EnableControls();
        }

        /// <summary>
        /// After a deletion, EnableControls may select row 0 again if rows remain and the grid left
        /// no selection.
        /// </summary>
        private void BtnDelete_ButtonClick(object sender, ButtonEventArgs e)
        {
            int nLineOffset = gridOut2.GetSelectedLine();
            if (nLineOffset >= 0)
            {
                gridOut2.DeleteLine(nLineOffset);
            }

            EnableControls();
        }

        private void gridOut2_LineSelected(object sender, SimpleEventArgs e)
        {
            EnableControls();

        }

        /// <summary>
        /// PushMode buttons stay pushed on click, so the other one is released here to keep the two
        /// as exclusive tabs.
        /// </summary>
        private void BtnInput_ButtonClick(object sender, ButtonEventArgs e)
        {
            BtnOutput.Pushed = false;
            EnableControls();
        }

        private void BtnOutput_ButtonClick(object sender, ButtonEventArgs e)
        {
            BtnInput.Pushed = false;
            EnableControls();
        }

        public void ClearPresetList()
        {
            gridIn.ClearPresetList();
        }

        public void AddPreset(string sName)
        {
            gridIn.AddPreset(sName);
        }

        public void ClearProfileList()
        {
            gridIn.ClearProfileList();
        }

        public void AddProfile(string sName)
        {
            gridIn.AddProfile(sName);
        }

        /// <summary>
        /// Host-side counterpart of BtnAdd. It appends a filled-in row without changing the
        /// selection.
        /// </summary>
        public void AddAlarmOutputVariable(
            int nZoneType, int nZonePatternNo, int nZoneNo, 
            int nObjectType, int nInputCondition, ulong nRelays, uint nActions, int nMinPresence, int nMaxOccurrence)
        {
            gridOut2.AddLine(nZoneType, nZonePatternNo, nZoneNo, nObjectType, nInputCondition, nRelays, nActions, nMinPresence, nMaxOccurrence);
        }


        /// <summary>
        /// Exposes gridIn's batch mode on its own, for fills that should not hide the grids the way
        /// BeginFillGUI does.
        /// </summary>
        public void BatchModeBegin()
        {
            gridIn.BatchModeBegin();
        }

        public void BatchModeEnd()
        {
            gridIn.BatchModeEnd();
        }

        /// <summary>
        /// Entering system mode forces the Output tab, since gridOutSys is the only grid shown in
        /// that mode.
        /// </summary>
        private void configCameraSelector1_ButtonSystem(object sender, ButtonEventArgs e)
        {
            m_bSystemMode = true;
            BtnOutput.Pushed = true;
            BtnInput.Pushed = false;
            EnableControls();
        }

        private void vstLabelV021_Click(object sender, EventArgs e)
        {

        }
    }
}
