/*
 * A user control for editing a weekly grid of numbered profiles for the selected camera, and a
 * list of up to 32 special dates. Profile names are kept in m_oProfileList and comboProfile in the
 * same order, and each profile index also picks the cell colours, so index n means the same
 * profile everywhere. Special days are stored only as text rows in Grid1: a "yyyy-MM-dd" date and
 * a weekday name. Weekday numbers and names are converted through m_oIniFileGlobal, so LoadOemSkin
 * changes which names are written and which are recognised. Button clicks raise events for the
 * host, and camera calls are passed straight to configCameraSelector1.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GalraRo;
using GarneNix;
using VstTools;

namespace DialogInterface {
    public partial class ScheduleDlg : UserControl {
        public event EventHandler ButtonAccept;

        /// <summary>
        /// Raises ButtonAccept for its subscribers; with none attached, nothing happens. The other
        /// On… methods follow the same pattern.
        /// </summary>
        protected virtual void OnButtonAccept(EventArgs e) {
            if (ButtonAccept != null) {
                ButtonAccept(this, e);
            }
        }

        public event EventHandler ButtonCancel;

        protected virtual void OnButtonCancel(EventArgs e) {
            if (ButtonCancel != null) {
                ButtonCancel(this, e);
            }
        }

        /// <summary>
        /// Carries the camera selector's SimpleEventArgs to the host unchanged, through
        /// configCameraSelector1_ButtonCamera.
        /// </summary>
        public event SimpleEventHandler ButtonCamera;

        protected virtual void OnButtonCamera(SimpleEventArgs e) {
            if (ButtonCamera != null) {
                ButtonCamera(this, e);
            }
        }

        /// <summary>
        /// Raised only after the user answers yes to the confirmation box in
        /// BtnDuplicate_ButtonClick.
        /// </summary>
        public event EventHandler ButtonDuplicate;

        protected virtual void OnButtonDuplicate(EventArgs e) {
            if (ButtonDuplicate != null) {
                ButtonDuplicate(this, e);
            }
        }

        /// <summary>
        /// These defaults are shown until LoadOemSkin reads Schedule.ini. The same texts are also
        /// the fallback values passed to each Read call there.
        /// </summary>
        private string m_sOemMsgListFull1 = "Special Days";
        private string m_sOemMsgListFull2 = "Special Days list is full.";
        private string m_sOemMsgDateExist1 = "Date Already Exist";
        private string m_sOemMsgDateExist2 = "You cannot add the same date twice.";
        private string m_sOemMsgConfirmDuplicate1 = "Duplicate Settings";
        private string m_sOemMsgConfirmDuplicate2 = "The current settings will be applied to all the cameras. Do you wish to proceed?";

        /// <summary>
        /// Kept in step with comboProfile by ProfileAdd and ProfileClear, because GetProfileName
        /// looks names up here by combo index.
        /// </summary>
        private List<string> m_oProfileList = new List<string>();
        private CIniFileTools m_oIniFile = new CIniFileTools();
        /// <summary>
        /// Source of the localized weekday and month names used by FillWeekdays, FillMonths,
        /// WeekDayNoToName and NameToWeekDayNo.
        /// </summary>
        private CIniFileTools m_oIniFileGlobal = new CIniFileTools();
        /// <summary>
        /// Passed to MsgBox.ShowModal for every message box this control shows.
        /// </summary>
        private bool m_bEmbeddedMode = true;

        public ScheduleDlg() {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // The image list is attached before any profile is added to the combo.
            comboProfile.ImageList = imageList1;

            // Add profils color
            ProfileClear();
            ProfileAdd("#01 - No Tracking");
            ProfileAdd("#02 - Tracking");
            ProfileAdd("#03 - Tour");
            ProfileAdd("#04 - Tour + Tracking");
            ProfileAdd("#05 - Profile 5");
            ProfileAdd("#06 - Profile 6");
            ProfileAdd("#07 - Profile 7");
            ProfileAdd("#08 - Profile 8");
            ProfileAdd("#09 - Profile 9");
            ProfileAdd("#10 - Profile 10");
            // ProfileAdd resets the selection to 0 on every call, so index 1 ("#02 - Tracking")
            // has to be selected after the last add.
            comboProfile.SelectedIndex = 1;

            // DateTime.Today has a zero time part, so the picker starts on today's date at
            // midnight.
            dtpDate.Value = DateTime.Today;
        }

        private void ScheduleDlg_Load(object sender, EventArgs e) {
            // Set Background skin
            this.BackColor = Color.FromArgb(66, 66, 66);

            // Init Grid1
            Grid1.AutoAdjustLastColWidth = true;
            // The width of 105 matches the cell width used in AddSpecialDayInternal, so header and
            // rows line up.
            int tw;
            tw = 105;
            Grid1.ShowHeaderLine(true, 18);
            Grid1.AddHeaderCell(tw, 0, "Date");
            Grid1.AddHeaderCell(tw, 0, "Set As");
            Grid1.EnableLineClickSelection(true);

            // LoadOemSkin may already have filled the weekday combo before Load runs; refilling
            // here only when it is empty keeps those localized names.
            if (ComboWeek.GetCount() <= 0) {
                FillWeekdays();
            }

            // Sets the starting enabled state of Delete and Set from the selections in both grids.
            UpdateControlsVisibility();
        }

        public bool EmbeddedMode {
            get { return m_bEmbeddedMode; }
            set { m_bEmbeddedMode = value; }
        }

        private void BtnAccept_ButtonClick(object sender, ButtonEventArgs e) {
            // Close Dialog
            OnButtonAccept(new EventArgs());

            int nDay = 0;
            int nMonth = 0;
            int nYear = 0;
            int nWeekDay = 0;
            GetSpecialDay(0, ref nDay, ref nMonth, ref nYear, ref nWeekDay);
        }

        private void BtnCancel_ButtonClick(object sender, ButtonEventArgs e) {
            // Close Dialog
            OnButtonCancel(new EventArgs());
        }

        private void scheduleGrid1_SelectionChanged(object sender, EventArgs e) {
            UpdateControlsVisibility();
        }

        private void configCameraSelector1_ButtonCamera(object sender, SimpleEventArgs e) {
            OnButtonCamera(e);
        }

        public IntPtr GetHeaderVideoWnd() {
            return configCameraSelector1.GetVideoWnd();
        }

        public int CameraCount {
            get { return configCameraSelector1.CameraCount; }
            set { configCameraSelector1.CameraCount = value; }
        }

        public void SetAllCameraNames(string[] arr) {
            configCameraSelector1.SetAllCameraNames(arr);
        }

        public void SelectCamera(int nIndex) {
            configCameraSelector1.SelectCamera(nIndex);
        }

        public int GetSelectedCamera() {
            return configCameraSelector1.GetSelectedCamera();
        }

        public void LockCamera(int nIndex, bool bLocked) {
            configCameraSelector1.LockCamera(nIndex, bLocked);
        }

        public void SetCameraType(int nIndex, int nType) {
            configCameraSelector1.SetCameraType(nIndex, nType);
        }

        /// <summary>
        /// Reads captions from two ini files under oPath + "\Captions\". Global.ini supplies
        /// calendar strings, and Schedule.ini supplies control texts, grid skin, messages and Grid1
        /// headers. If either file is accepted, the weekday and month names are refilled
        /// afterwards.
        /// </summary>
        public void LoadOemSkin(string oPath) {
            // Load ini file
            bool bIniLoaded = false;
            if (m_oIniFileGlobal.SetNewPathAndFileName(oPath, "\\Captions\\", "Global.ini")) {
                m_oIniFileGlobal.ReadCalendarStrings();
                bIniLoaded = true;
            }

            // Fix Grid
            if (m_oIniFile.SetNewPathAndFileName(oPath, "\\Captions\\", "Schedule.ini")) {
                // Applies the ini strings to the top-level controls in this.Controls.
                m_oIniFile.LoadOemStringsFromTag(this.Controls);
                scheduleGrid1.LoadOemSkin(oPath);

                m_sOemMsgListFull1 = m_oIniFile.Read("MESSAGES", "MSG_LIST_FULL_1", "Special Days");
                m_sOemMsgListFull2 = m_oIniFile.Read("MESSAGES", "MSG_LIST_FULL_2", "Special Days list is full.");
                m_sOemMsgDateExist1 = m_oIniFile.Read("MESSAGES", "MSG_DATE_EXIST_1", "Date Already Exist");
                m_sOemMsgDateExist2 = m_oIniFile.Read("MESSAGES", "MSG_DATE_EXIST_2", "You cannot add the same date twice.");
                m_sOemMsgConfirmDuplicate1 = m_oIniFile.Read("MESSAGES", "MSG_CONFIRM_DUPLICATE1", "Duplicate Settings");
                m_sOemMsgConfirmDuplicate2 = m_oIniFile.Read("MESSAGES", "MSG_CONFIRM_DUPLICATE2", "The current settings will be applied to all the cameras. Do you wish to proceed?");

                String sDate = m_oIniFile.Read("LABELS", "LB_GRID_DATE", "Date");
                String sSetAs = m_oIniFile.Read("LABELS", "LB_GRID_SET_AS", "Set As");
                Grid1.SetHeaderText(0, sDate);
                Grid1.SetHeaderText(1, sSetAs);

                bIniLoaded = true;
            }

            // A refill clears ComboWeek and selects its first item again, so any weekday the user
            // had chosen is lost.
            if (bIniLoaded) {
                FillWeekdays();
                FillMonths();
            }
        }

        /// <summary>
        /// Icon is narrowed to int for MsgBox. The bool result is what BtnDuplicate_ButtonClick
        /// checks before going on.
        /// </summary>
        public bool ShowMessageBox(String Title, String Description, long Icon) {
            return MsgBox.ShowModal(Title, Description, (int)Icon, this, m_bEmbeddedMode);
        }

        private void BtnAdd_ButtonClick(object sender, ButtonEventArgs e) {
            // ERROR - Grid is full
            int nCount = Grid1.GetLineCount();
            // The limit of 32 rows is the same one AddSpecialDay uses. Here the user sees an error
            // message; AddSpecialDay returns without one.
            if (nCount >= 32) {
                ShowMessageBox(m_sOemMsgListFull1, m_sOemMsgListFull2, 2 /*IDC_ERROR*/);
                return;
            }

            // ERROR - Date already exist
            DateTime oNewDate = dtpDate.Value;
            // Dates are compared as formatted text, so two picks on the same calendar day always
            // collide, whatever their time part.
            string snewDate = oNewDate.ToString("yyyy-MM-dd");
            int nIndex;
            for (nIndex = 0; nIndex < nCount; nIndex++) {
                if (Grid1.GetText(nIndex, 0) == snewDate) {
                    ShowMessageBox(m_sOemMsgDateExist1, m_sOemMsgDateExist2, 2 /*IDC_ERROR*/);
                    return;
                }
            }

            // Add new Date
            int nWeekDay = ComboWeek.SelectedIndex;
            AddSpecialDayInternal(oNewDate, nWeekDay);

            // Update Buttons
            UpdateControlsVisibility();
        }

        /// <summary>
        /// Appends a row at index nNew, the old line count, with two 105-wide label cells: column 0
        /// holds the date and column 1 the weekday name.
        /// </summary>
        private void AddSpecialDayInternal(DateTime oNewDate, int nWeekDay) {
            int nNew = Grid1.GetLineCount();
            int tw;
            tw = 105;
            Grid1.AddLine(18);
            Grid1.AddCell(nNew, GV.LABEL, tw, GV.LEFT, false);
            Grid1.AddCell(nNew, GV.LABEL, tw, GV.LEFT, false);
            string snewDate = oNewDate.ToString("yyyy-MM-dd");
            Grid1.SetText(nNew, 0, snewDate);
            Grid1.SetText(nNew, 1, WeekDayNoToName(nWeekDay));
        }

        /// <summary>
        /// Only 0–6 are mapped; any other number gives an empty name.
        /// </summary>
        private string WeekDayNoToName(int nDayNo) {
            if (nDayNo >= 0 && nDayNo <= 6) {
                return m_oIniFileGlobal.GetLongWeekday(nDayNo);
            }

            return "";
        }

        /// <summary>
        /// Searches the current long weekday names. Any name with no match, including an empty one,
        /// maps to 0, the same as the first weekday. Rows saved before LoadOemSkin changed the
        /// names fall into this case.
        /// </summary>
        private int NameToWeekDayNo(string sDayName) {
            int n;
            for (n = 0; n < 7; n++) {
                if (sDayName == m_oIniFileGlobal.GetLongWeekday(n)) {
                    return n;
                }
            }

            return 0;
        }

        /// <summary>
        /// Fills ComboWeek with the seven long names and also gives the date picker the matching
        /// short day names.
        /// </summary>
        private void FillWeekdays() {
            // Fill Combo
            ComboWeek.Clear();
            for (int iDay = 0; iDay < 7; iDay++) {
                ComboWeek.AddString(m_oIniFileGlobal.GetLongWeekday(iDay));
                dtpDate.SetShortDayName(iDay, m_oIniFileGlobal.GetShortWeekday(iDay));
            }

            ComboWeek.SelectedIndex = 0;
        }

        /// <summary>
        /// Month indices run 0–11 here.
        /// </summary>
        private void FillMonths() {
            for (int iMonth = 0; iMonth < 12; iMonth++) {
                dtpDate.SetMonthName(iMonth, m_oIniFileGlobal.GetLongMonthName(iMonth));
            }
        }

        /// <summary>
        /// GetSelectedLine gives a negative value when no row is selected, and the method then does
        /// nothing.
        /// </summary>
        private void BtnDelete_ButtonClick(object sender, ButtonEventArgs e) {
            int nLine = Grid1.GetSelectedLine();
            if (nLine <= -1) {
                return;
            }

            Grid1.DeleteLine(nLine, true);

            // Update Buttons
            UpdateControlsVisibility();
        }

        /// <summary>
        /// Delete follows the selection in the special-day list (Grid1). Set follows the selection
        /// in the weekly schedule grid (scheduleGrid1).
        /// </summary>
        private void UpdateControlsVisibility() {
            BtnDelete.Enabled = (Grid1.GetSelectedLine() >= 0);
            BtnSet.Enabled = !scheduleGrid1.IsSelectionEmpty();
        }

        private void Grid1_LineSelected(object sender, SimpleEventArgs e) {
            UpdateControlsVisibility();
        }

        /// <summary>
        /// Writes the chosen profile into every selected cell of scheduleGrid1, then clears the
        /// selection, which disables Set again.
        /// </summary>
        private void BtnSet_ButtonClick(object sender, ButtonEventArgs e) {
            int nProfile = comboProfile.SelectedIndex;
            if (nProfile < 0) {
                return;
            }

            // Cell data is the 1-based profile number as text. For example, combo index 2 is
            // stored as "3", and GetSchedule subtracts one to return 2.
            string tyData = (nProfile + 1).ToString();
            string tyText = GetProfileName(nProfile);
            Color clBk = GetProfileBackColor(nProfile);
            Color clFont = GetProfileForeColor(nProfile);

            scheduleGrid1.ModifySelection(tyData, tyText, clFont, clBk);
            scheduleGrid1.ClearSelection();

            UpdateControlsVisibility();
        }

        /// <summary>
        /// An index past the end of the list gives an empty name instead of an exception.
        /// </summary>
        private string GetProfileName(int nProfile) {
            if (nProfile >= m_oProfileList.Count) {
                return "";
            }

            return m_oProfileList[nProfile];
        }

        /// <summary>
        /// Indices 0–9 match the ten profiles added in the constructor. Any other index gets a
        /// white background.
        /// </summary>
        Color GetProfileBackColor(int nProfile) {
            Color clBk = Color.FromArgb(255, 255, 255);
            switch (nProfile) {
                case 0:
                    clBk = Color.FromArgb(255, 0, 0);
                    break;
                case 1:
                    clBk = Color.FromArgb(255, 255, 0);
                    break;
                case 2:
                    clBk = Color.FromArgb(0, 128, 0);
                    break;
                case 3:
                    clBk = Color.FromArgb(0, 255, 255);
                    break;
                case 4:
                    clBk = Color.FromArgb(128, 0, 128);
                    break;
                case 5:
                    clBk = Color.FromArgb(255, 128, 64);
                    break;
                case 6:
                    clBk = Color.FromArgb(255, 0, 128);
                    break;
                case 7:
                    clBk = Color.FromArgb(128, 64, 0);
                    break;
                case 8:
                    clBk = Color.FromArgb(0, 0, 128);
                    break;
                case 9:
                    clBk = Color.FromArgb(128, 128, 128);
                    break;
            }

            return clBk;
        }

        /// <summary>
        /// Profiles 0, 2 and 4–9 get white text. Profiles 1 and 3 and unknown indices keep black.
        /// </summary>
        private Color GetProfileForeColor(int nProfile) {
            Color clFont = Color.FromArgb(0, 0, 0);
            switch (nProfile) {
                case 0:
                    clFont = Color.White;
                    break;
                case 2:
                    clFont = Color.White;
                    break;
                case 4:
                    clFont = Color.White;
                    break;
                case 5:
                    clFont = Color.White;
                    break;
                case 6:
                    clFont = Color.White;
                    break;
                case 7:
                    clFont = Color.White;
                    break;
                case 8:
                    clFont = Color.White;
                    break;
                case 9:
                    clFont = Color.White;
                    break;
            }

            return clFont;
        }

        /// <summary>
        /// scheduleGrid1.SetCell takes the hour first and the day second, the reverse of this
        /// method's parameter order.
        /// </summary>
        public void SetSchedule(int nDay, int nHour, int nProfile) {
            string tyData = (nProfile + 1).ToString();
            string tyText = GetProfileName(nProfile);
            Color clBk = GetProfileBackColor(nProfile);
            Color clFont = GetProfileForeColor(nProfile);

            scheduleGrid1.SetCell(nHour, nDay, tyData, tyText, clFont, clBk);
        }

        /// <summary>
        /// An empty or null cell returns 0, the same value as the first profile. A cell holding "5"
        /// returns 4.
        /// </summary>
        public int GetSchedule(int nDay, int nHour) {
            string tyData = scheduleGrid1.GetCell(nHour, nDay);
            if (tyData == null) {
                return 0;
            }

            if (tyData == "") {
                return 0;
            }

            // Convert.ToInt32 throws FormatException if a cell holds text that is not a number.
            return (Convert.ToInt32(tyData) - 1);
        }

        public void ClearSpecialDayList() {
            Grid1.Clear();
        }

        public int GetSpecialDayCount() {
            return Grid1.GetLineCount();
        }

        /// <summary>
        /// Returns silently when the list is full and does no duplicate-date check. Invalid day,
        /// month or year values make the DateTime constructor throw.
        /// </summary>
        public void AddSpecialDay(int nDay, int nMonth, int nYear, int nWeekDay) {
            // ERROR - Grid is full
            int nLines = Grid1.GetLineCount();
            if (nLines >= 32) {
                return;
            }

            // Add new Date
            DateTime oNewDate = new DateTime(nYear, nMonth, nDay, 0, 0, 0);
            AddSpecialDayInternal(oNewDate, nWeekDay);
        }

        /// <summary>
        /// Returns false and leaves the ref arguments untouched when nIndex is outside 0 to
        /// count−1.
        /// </summary>
        public bool GetSpecialDay(int nIndex, ref int nDay, ref int nMonth, ref int nYear, ref int nWeekDay) {
            int nLines = Grid1.GetLineCount();
            if (nIndex < 0 || nIndex >= nLines) {
                return false;
            }

            string sDate = Grid1.GetText(nIndex, 0);
            string sWeekDay = Grid1.GetText(nIndex, 1);

            // Convert date string to numbers
            DateTime oDate = DateTime.ParseExact(sDate, "yyyy-MM-dd", null);
            nDay = oDate.Day;
            nMonth = oDate.Month;
            nYear = oDate.Year;
            nWeekDay = NameToWeekDayNo(sWeekDay);

            return true;
        }

        public void ProfileClear() {
            comboProfile.Clear();
            m_oProfileList.Clear();
        }

        /// <summary>
        /// Adds the name at the same position in both the list and the combo, so their indices stay
        /// aligned. It always returns true and resets the selection to the first profile.
        /// </summary>
        public bool ProfileAdd(string oName) {
            int nCount = comboProfile.GetCount();
            m_oProfileList.Add(oName);
            comboProfile.AddString(oName, nCount);
            comboProfile.SelectedIndex = 0;
            return true;
        }

        /// <summary>
        /// The 1 passed as the icon asks a question. ButtonDuplicate is raised only if
        /// ShowMessageBox returns true.
        /// </summary>
        private void BtnDuplicate_ButtonClick(object sender, ButtonEventArgs e) {
            if (ShowMessageBox(m_sOemMsgConfirmDuplicate1, m_sOemMsgConfirmDuplicate2, 1 /*IDC_QUESTION*/)) {
                OnButtonDuplicate(new EventArgs());
            }
        }


    }
}
