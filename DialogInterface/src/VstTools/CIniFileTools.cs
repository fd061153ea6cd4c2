using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GalraRo;

namespace VstTools
{
    /// <summary>
    /// Caption loader: reads one INI file (sections, key=value) into memory. Sections and keys match
    /// case-insensitively and are trimmed. Read returns the given default when the file, section or
    /// key is missing.
    /// </summary>
    public class CIniFileTools
    {
        private Dictionary<string, Dictionary<string, string>> m_oSections = NewTable<Dictionary<string, string>>();

        private static DateTimeFormatInfo m_oInvariant = CultureInfo.InvariantCulture.DateTimeFormat;
        private string[] m_sLongWeekday = m_oInvariant.DayNames;
        private string[] m_sShortWeekday = m_oInvariant.AbbreviatedDayNames;
        private string[] m_sLongMonth = m_oInvariant.MonthNames;

        private static Dictionary<string, T> NewTable<T>() {
            return new Dictionary<string, T>(StringComparer.OrdinalIgnoreCase);
        }

        //------------------------------------------------------------------------------------------
        /// <summary>
        /// Loads sRoot + sSub + sFile. Backslashes and slashes both separate folders, doubled
        /// separators count once, and the file name matches in any case. As an INI reader does,
        /// a file that cannot be read loads nothing, so each Read gives its default; returns true.
        /// </summary>
        public bool SetNewPathAndFileName(string sRoot, string sSub, string sFile)
        {
            m_oSections = NewTable<Dictionary<string, string>>();
            string sSep = Path.DirectorySeparatorChar.ToString();
            string sPath = (sRoot + sSub + sFile).Replace("\\", sSep).Replace("/", sSep);
            if (sPath.Length > 1) {
                sPath = sPath.Substring(0, 1) + Regex.Replace(sPath.Substring(1), Regex.Escape(sSep) + "+", sSep);
            }

            try {
                if (!File.Exists(sPath)) {
                    string sDir = Path.GetDirectoryName(sPath);
                    string sName = Path.GetFileName(sPath);
                    sPath = Array.Find(Directory.GetFiles(sDir), s => string.Equals(Path.GetFileName(s), sName, StringComparison.OrdinalIgnoreCase));
                }
                if (sPath == null) {
                    return true;
                }

                Dictionary<string, string> oSection = null;
                foreach (string sRaw in File.ReadAllLines(sPath)) {
                    string sLine = sRaw.Trim();
                    if (sLine.StartsWith("[") && sLine.EndsWith("]")) {
                        string sName = sLine.Substring(1, sLine.Length - 2).Trim();
                        if (!m_oSections.TryGetValue(sName, out oSection)) {
                            oSection = NewTable<string>();
                            m_oSections[sName] = oSection;
                        }
                        continue;
                    }

                    int nEq = sLine.IndexOf('=');
                    if (oSection == null || nEq <= 0 || sLine.StartsWith(";")) {
                        continue;
                    }

                    string sKey = sLine.Substring(0, nEq).Trim();
                    string sValue = sLine.Substring(nEq + 1).Trim();
                    if (sValue.Length >= 2 && sValue.StartsWith("\"") && sValue.EndsWith("\"")) {
                        sValue = sValue.Substring(1, sValue.Length - 2);
                    }
                    if (!oSection.ContainsKey(sKey)) {
                        oSection[sKey] = sValue;
                    }
                }
                return true;
            }
            catch (Exception) {
                return true;
            }
        }

        //------------------------------------------------------------------------------------------
        public string Read(string sSection, string sKey, string sDefault)
        {
            Dictionary<string, string> oSection;
            string sValue;
            if (m_oSections.TryGetValue(sSection.Trim(), out oSection) && oSection.TryGetValue(sKey.Trim(), out sValue)) {
                return sValue;
            }
            return sDefault;
        }

        //------------------------------------------------------------------------------------------
        /// <summary>
        /// Walks every control below oControls. A Tag key LB_* is read from [LABELS], BTN_* from
        /// [BUTTONS] and MSG_* from [MESSAGES] into Text; HINT_* is read from [LABELS] into the
        /// text box's Hint. A missing key keeps the current text.
        /// </summary>
        public void LoadOemStringsFromTag(Control.ControlCollection oControls)
        {
            foreach (Control oControl in oControls) {
                string sTag = oControl.Tag as string ?? "";
                string sSection = sTag.StartsWith("LB_") ? "LABELS" : sTag.StartsWith("BTN_") ? "BUTTONS" : sTag.StartsWith("MSG_") ? "MESSAGES" : null;
                if (sSection != null) {
                    string sText = Read(sSection, sTag, oControl.Text);
                    if (sText != oControl.Text) {
                        oControl.Text = sText;
                    }
                }
                else if (sTag.StartsWith("HINT_") && oControl is VstTextBoxV01 oTextBox) {
                    oTextBox.Hint = Read("LABELS", sTag, oTextBox.Hint);
                }

                LoadOemStringsFromTag(oControl.Controls);
            }
        }

        //------------------------------------------------------------------------------------------
        // Calendar strings (Global.ini, [LABELS]). Weekday 0 is Sunday, month 0 is January.

        public void ReadCalendarStrings()
        {
            for (int i = 0; i < 7; i++) {
                m_sLongWeekday[i] = Read("LABELS", "LB_WEEKDAY_LONG_" + i, m_oInvariant.DayNames[i]);
                m_sShortWeekday[i] = Read("LABELS", "LB_WEEKDAY_SHORT_" + i, m_oInvariant.AbbreviatedDayNames[i]);
            }
            for (int i = 0; i < 12; i++) {
                m_sLongMonth[i] = Read("LABELS", "LB_MONTH_LONG_" + i, m_oInvariant.MonthNames[i]);
            }
        }

        public string GetLongWeekday(int nDay)
        {
            return m_sLongWeekday[nDay];
        }

        public string GetShortWeekday(int nDay)
        {
            return m_sShortWeekday[nDay];
        }

        public string GetLongMonthName(int nMonth)
        {
            return m_sLongMonth[nMonth];
        }
    }
}
