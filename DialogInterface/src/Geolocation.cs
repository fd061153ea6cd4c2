/*
 * Lets the user pick a location either from a country, state and city list or by typing latitude
 * and longitude. LoadFiles reads a country file and a city file into fixed-size arrays and derives
 * a sorted, de-duplicated list of "country,state" pairs; the Fill methods then rebuild the three
 * combos from those arrays in the order country, states, cities, coordinate label. Each city combo
 * entry carries its index into the city array as its key string, and GetCityCoordinates reads the
 * coordinates back through that key. Calls made before the control's Load event only store their
 * values, and Geolocation_Load applies them once m_bLoaded is set. The two radio buttons decide
 * which panel is shown and whether ValidateCoordinates checks the typed values.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace DialogInterface
{
    public partial class Geolocation : UserControl
    {
        public Geolocation()
        {
            InitializeComponent();

            // The designer leaves both radio buttons checked, so city mode is forced here as the
            // starting mode.
            this.radioCity.Checked = true;
            this.radioCoordinates.Checked = false;
        }

        //raise an event when the selection has changed
        public event EventHandler SelectionChanged;
        protected virtual void OnSelectionChanged(EventArgs e)
        {
            if(SelectionChanged != null) {
                SelectionChanged(this, e);
            }
        }

        /// <summary>
        /// Load is the first point where layout and selection are applied; every earlier public
        /// call only stores state.
        /// </summary>
        private void Geolocation_Load(object sender, EventArgs e)
        {
            m_bLoaded = true;

            // Both panels share one spot because only one of them is visible at a time.
            this.panelCoordinates.Location = this.panelCity.Location;

            RefillAll();
            
            EnableControls();

            // Applies coordinates passed to SelectCityByCoordinates before loading; with no match,
            // the default selection from RefillAll stays.
            SelectCityByCoordinatesInternal(m_sSelectedCityLatitude, m_sSelectedCityLongitude);
        }

        /// <summary>
        /// Passed to the message box shown by ValidateCoordinates.
        /// </summary>
        private bool m_bEmbeddedMode = true;
        public bool EmbeddedMode 
        {
            get { return m_bEmbeddedMode; }
            set { m_bEmbeddedMode = value; }
        }
        /// <summary>
        /// Lays out and shows the panel for the current mode; before Load this does nothing, and
        /// Geolocation_Load calls it again.
        /// </summary>
        private void EnableControls()
        {
            if (!m_bLoaded) {
                return;
            }

            bool bManual = this.radioCoordinates.Checked;

            this.lbCityCoordinates.Visible = !m_bWizardMode;

            // In wizard mode the panels move to the top of the control; otherwise they sit at the
            // height of the panelPos3 placeholder.
            if(m_bWizardMode) {
                this.panelCity.Top = 0;
                this.panelCoordinates.Top = 0;
            } else {
                this.panelCity.Top = this.panelPos3.Top;
                this.panelCoordinates.Top = this.panelPos3.Top;
            }

            this.panelCity.Visible = !bManual;
            this.panelCoordinates.Visible = bManual;
        }

        /// <summary>
        /// Array capacity; LoadCountries stops at the first line past this count.
        /// </summary>
        private const int MAX_COUNTRY_COUNT = 500;
        private int m_nCountryCount = 0;
        private struct stCountry
        {
            public string sCode;
            public string sName;
        };
        /// <summary>
        /// Only the first m_nCountryCount entries are valid.
        /// </summary>
        private stCountry[] m_oCountries = new stCountry[MAX_COUNTRY_COUNT];

        /// <summary>
        /// Capacity of m_oCities, after which LoadCities stops the same way.
        /// </summary>
        private const int MAX_CITY_COUNT = 5000;
        private int m_nCityCount = 0;
        private struct stCity
        {
            public string sCountryCode;
            public string sState;
            public string sCity;
            public string sLatitude;
            public string sLongitude;
        };
        /// <summary>
        /// Only the first m_nCityCount entries are valid; city combo keys are indexes into this
        /// array.
        /// </summary>
        private stCity[] m_oCities = new stCity[MAX_CITY_COUNT];

        /// <summary>
        /// Each entry is "countryCode,state", sorted, so FillStates can split it back on the comma.
        /// </summary>
        private List<string> m_oStateList = new List<string>();

        /// <summary>
        /// Set once by Geolocation_Load; until then fill and layout calls are deferred.
        /// </summary>
        private bool m_bLoaded = false;

        /// <summary>
        /// Country shown after a refill; SelectCountry replaces it with the first country when it
        /// is not in the list.
        /// </summary>
        private string m_sCurrentCountryCode = "CA";

        /// <summary>
        /// Pending city coordinates, applied when the control loads.
        /// </summary>
        private string m_sSelectedCityLatitude = "";
        private string m_sSelectedCityLongitude = "";

        private bool m_bWizardMode = false;
        private VstTools.CIniFileTools m_oIniFile = new VstTools.CIniFileTools();
        /// <summary>
        /// Reads captions from "Captions\Geolocation.ini" under the given path and the two message
        /// strings; when the file cannot be set, the current captions and messages stay.
        /// </summary>
        public void LoadOemSkin(string oPath)
        {
            if (m_oIniFile.SetNewPathAndFileName(oPath, "\\Captions\\", "Geolocation.ini")) {
                m_oIniFile.LoadOemStringsFromTag(this.Controls);
                m_sOemMsgInvalidCoordinates1 = m_oIniFile.Read("MESSAGES", "MSG_INVALID_COORDINATES_1", "Invalid Coordinates");
                m_sOemMsgInvalidCoordinates2 = m_oIniFile.Read("MESSAGES", "MSG_INVALID_COORDINATES_2", "The specified latitude and longitude coordinates are invalid.");
            }
        }
        /// <summary>
        /// Can be called before or after Load; before, the combos are filled later by
        /// Geolocation_Load.
        /// </summary>
        public void LoadFiles(string sFileCountries, string sFileCities)
        {
            LoadCountries(sFileCountries);
            LoadCities(sFileCities);
            LoadStateList();

            if (!m_bLoaded) {
                return;
            }

            RefillAll();
        }
        
        /// <summary>
        /// Each line must hold exactly two comma-separated fields, code then name; other lines are
        /// skipped, so a name holding a comma is dropped.
        /// </summary>
        private void LoadCountries(string sFileCountries)
        {
            m_nCountryCount = 0;
            try {
                using (StreamReader sr = new StreamReader(sFileCountries)) {
                    String sLine;

                    while ((sLine = sr.ReadLine()) != null) {
                        String[] asTokens = sLine.Split(',');

                        if (asTokens.Length == 2) {
                            m_oCountries[m_nCountryCount].sCode = asTokens[0];
                            m_oCountries[m_nCountryCount].sName = asTokens[1];
                            m_nCountryCount++;
                        }
                    }
                }
            }
            catch (Exception e) {
                // Any failure, such as a missing file or a line past MAX_COUNTRY_COUNT, ends
                // reading here and keeps the countries read so far.
                string s = e.Message;
            }
        }
        /// <summary>
        /// Each line must have exactly six comma-separated fields; the first field is ignored and
        /// the rest are country code, city, state, latitude and longitude.
        /// </summary>
        private void LoadCities(string sFileCities)
        {
            m_nCityCount = 0;
            try {
                using (StreamReader sr = new StreamReader(sFileCities)) {
                    String sLine;

                    while ((sLine = sr.ReadLine()) != null) {
                        String[] asTokens = sLine.Split(',');

                        if (asTokens.Length == 6) {
                            m_oCities[m_nCityCount].sCountryCode = asTokens[1];
                            m_oCities[m_nCityCount].sCity = asTokens[2]; ;
                            m_oCities[m_nCityCount].sState = asTokens[3];
                            m_oCities[m_nCityCount].sLatitude = asTokens[4];
                            m_oCities[m_nCityCount].sLongitude = asTokens[5];

                            m_nCityCount++;
                        }
                    }
                }
            }
            catch (Exception e) {
                // As in LoadCountries, an error stops reading and keeps the cities already stored.
                string s = e.Message;
            }
        }
        
        /// <summary>
        /// Rebuilds m_oStateList from the loaded cities, so it must run after LoadCities.
        /// </summary>
        private void LoadStateList()
        {
            m_oStateList.Clear();

            List<string> lStates = new List<string>();

            for(int i = 0; i < m_nCityCount; i++) {
                // Cities with no state add no entry; FillCities lists them in the no-state layout.
                if(m_oCities[i].sState != "") { 
                    lStates.Add(m_oCities[i].sCountryCode + "," + m_oCities[i].sState);
                }
            }
            
            // Duplicates come from every city in the same state, e.g. two Ontario cities both add
            // "CA,Ontario"; sorting then groups the pairs by country code and orders states within
            // each country.
            m_oStateList = RemoveDuplicates(lStates);
            m_oStateList.Sort();
        }
        /// <summary>
        /// Keeps the first occurrence of each string in input order, using the dictionary only as a
        /// set of values already seen.
        /// </summary>
        private static List<string> RemoveDuplicates(List<string> inputList)
        {
            Dictionary<string, int> uniqueStore = new Dictionary<string, int>();
            List<string> finalList = new List<string>();

            foreach (string currValue in inputList)
            {
                if (!uniqueStore.ContainsKey(currValue))
                {
                    uniqueStore.Add(currValue, 0);
                    finalList.Add(currValue);
                }
            }
            return finalList;
        }

        /// <summary>
        /// Rebuilds all combos for m_sCurrentCountryCode with no state or city preselected.
        /// </summary>
        private void RefillAll()
        {
            FillCountries();
            SelectCountry(m_sCurrentCountryCode);
            this.FillStatesAndCities(m_sCurrentCountryCode, "", "");
            this.FillCityCoordinates();

            // Falls back to the first city when the combo reports no selection after filling.
            if (this.comboCity.SelectedIndex < 0 && this.comboCity.GetCount() > 0) {
                this.comboCity.SelectedIndex = 0;
            }
        }
        private void FillCountries()
        {
            this.comboCountry.Clear();

            for (int i = 0; i < this.m_nCountryCount; i++) {
                string sIndex = m_oCountries[i].sCode;
                this.comboCountry.AddString(m_oCountries[i].sName, sIndex);
            }
        }

        /// <summary>
        /// Linear search by code; when nothing matches, nIndex stays 0 and the first country is
        /// selected. For example, with "XX" absent, index 0 is chosen and its code becomes the
        /// current one.
        /// </summary>
        private void SelectCountry(string sCountryCode)
        {
            int nIndex = 0;
            for (int i = 0; i < m_nCountryCount; i++) {
                if (m_oCountries[i].sCode == sCountryCode) {
                    nIndex = i;
                    break;
                }
            }

            // False only when no countries are loaded, in which case the current code is kept.
            if (nIndex < m_nCountryCount) {
                this.m_sCurrentCountryCode = m_oCountries[nIndex].sCode;
            }

            this.comboCountry.SelectedIndex = nIndex;
        }
        /// <summary>
        /// Rebuilds the state combo for a country and selects sSelectState, or the first state when
        /// it is not found.
        /// </summary>
        private void FillStates(string sCountryCode, string sSelectState)
        {
            this.comboState.Clear();

            // Only these three country codes get a state list; for any other country the combo
            // stays empty and FillCities lists all of that country's cities.
            if (sCountryCode != "CA" && sCountryCode != "US" && sCountryCode != "GB") {
                return;
            }

            String[] sSplit;

            int nSelIndex = 0;
            // loop on the states
            for (int i = 0, c = this.m_oStateList.Count; i < c; i++) {
                sSplit = this.m_oStateList[i].Split(',');

                if(sSplit[0] == sCountryCode) {
                    comboState.AddString(sSplit[1]);

                    // A later duplicate would win, but the de-duplicated list holds each state
                    // once per country.
                    if(sSplit[1] == sSelectState) {
                        nSelIndex = comboState.GetCount() - 1;
                    }
                }
            }

            this.comboState.SelectedIndex = nSelIndex;
        }
        private void FillStatesAndCities(string sCountryCode, string sSelectState, string sSelectCity)
        {
            FillStates(sCountryCode, sSelectState);
            FillCities(sCountryCode, sSelectCity);

            return;
        }
        /// <summary>
        /// Must run after FillStates, because its filter and layout depend on the state combo's
        /// current selection.
        /// </summary>
        private void FillCities(string sCountryCode, string sSelectCity)
        {
            bool bSameState = false;
            string sState = "";

            int nStateIndex = this.comboState.SelectedIndex;
            if (nStateIndex >= 0) {
                sState = this.comboState.GetString(nStateIndex);
                bSameState = true;
            }

            // With a state shown, the city row goes below the state row; without one, it moves up
            // into the state row's place.
            if(bSameState) {
                this.panelCityOnly.Top = this.panelPos2.Top;
            } else {
                this.panelCityOnly.Top = this.panelPos1.Top;
            }

            this.comboCity.Clear();

            int nSelIndex = 0;
            for (int i = 0; i < m_nCityCount; i++) {
                if (m_oCities[i].sCountryCode == sCountryCode) {
                    // The array index is stored as the entry's key so GetCityCoordinates can find
                    // the city again.
                    string sIndex = i.ToString();

                    if (bSameState) {

                        // Only cities in the selected state are listed, so their names are shown
                        // without a state suffix.
                        if (m_oCities[i].sState == sState) {
                            this.comboCity.AddString(m_oCities[i].sCity, sIndex);

                            if (m_oCities[i].sCity == sSelectCity) {
                                nSelIndex = comboCity.GetCount() - 1;
                            }
                        }
                    } else {
                        // Across a whole country the state is appended in parentheses to tell
                        // apart cities with the same name.
                        if (m_oCities[i].sState != "") {
                            this.comboCity.AddString(m_oCities[i].sCity + "  (" + m_oCities[i].sState + ")", sIndex);
                        } else {
                            this.comboCity.AddString(m_oCities[i].sCity, sIndex);
                        }

                        // Matches on the city name alone and keeps scanning, so when names repeat
                        // the last match is selected.
                        if (m_oCities[i].sCity == sSelectCity) {
                            nSelIndex = comboCity.GetCount() - 1;
                        }
                    }
                }
            }

            // With no match, the first city (index 0) is selected.
            this.comboCity.SelectedIndex = nSelIndex;
        }
        private void FillCityCoordinates()
        {
            this.lbCityCoordinates.Text = "";

            string sLatitude = "";
            string sLongitude = "";
            GetCityCoordinates(ref sLatitude, ref sLongitude);

            // Reuses the latitude and longitude label captions, so a caption loaded by LoadOemSkin
            // also shows up here.
            this.lbCityCoordinates.Text = this.lbLatitude.Text + " " + sLatitude + "   " + this.lbLongitude.Text + " " + sLongitude;
        }

        /////////////////////////////////// EVENTS ///////////////////////////////////
        
        private void comboCountry_SelectedIndexChanged(object sender, GarneNix.SimpleEventArgs e)
        {
            // Each country item's key string is its country code, set in FillCountries.
            this.m_sCurrentCountryCode = this.comboCountry.GetKeyString(this.comboCountry.SelectedIndex);

            this.FillStatesAndCities(m_sCurrentCountryCode, "", "");
            this.FillCityCoordinates();
        }
        private void comboState_SelectedIndexChanged(object sender, GarneNix.SimpleEventArgs e)
        {
            // Keeps the state combo as it is and only rebuilds the cities for the newly selected
            // state.
            this.FillCities(m_sCurrentCountryCode, "");
            this.FillCityCoordinates();
        }
        private void comboCity_SelectedIndexChanged(object sender, GarneNix.SimpleEventArgs e)
        {
            this.FillCityCoordinates();
        }
        /// <summary>
        /// The handlers keep the pair of radio buttons exclusive by clearing the other one, then
        /// redo the layout.
        /// </summary>
        private void radioCity_CheckedChanged(object sender, EventArgs e)
        {
            radioCoordinates.Checked = false;
            EnableControls();
        }
        private void radioCoordinates_CheckedChanged(object sender, EventArgs e)
        {
            radioCity.Checked = false;
            EnableControls();
        }

        /////////////////////////////////// EXTERNAL ROUTINES ///////////////////////////////////
        /// SELECT CITY BY CODES
        public void SelectDefaultCityByCountryCode(string sCountryCode)
        {
            // Clearing the pending coordinates stops Geolocation_Load from overriding this country
            // with an earlier city selection.
            m_sCurrentCountryCode = sCountryCode;
            m_sSelectedCityLatitude = "";
            m_sSelectedCityLongitude = "";

            if (m_bLoaded) {
                RefillAll();
            }
        }
        public void SelectCityByCoordinates(string sLatitude, string sLongitude)
        {
            this.m_sSelectedCityLatitude = sLatitude;
            this.m_sSelectedCityLongitude = sLongitude;

            // before the control is loaded, the selection is applied on load
            if (m_bLoaded) {
                SelectCityByCoordinatesInternal(m_sSelectedCityLatitude, m_sSelectedCityLongitude);
            }
        }
        /// <summary>
        /// Finds a city by exact string equality of both coordinates; the first match wins, and
        /// with none nothing changes.
        /// </summary>
        private void SelectCityByCoordinatesInternal(string sLatitude, string sLongitude)
        {
            int nCityPos = -1;
            // find the city in the array
            for (int i = 0; i < m_nCityCount; i++) {
                if (m_oCities[i].sLatitude == sLatitude && m_oCities[i].sLongitude == sLongitude) {
                    nCityPos = i;
                    break;
                }
            }
            if (nCityPos < 0) {
                return; // not found
            }

            this.m_sCurrentCountryCode = m_oCities[nCityPos].sCountryCode;

            this.SelectCountry(m_sCurrentCountryCode);
            // Refills with the found city's state and name so both combos end up on that city.
            this.FillStatesAndCities(m_sCurrentCountryCode, m_oCities[nCityPos].sState, m_oCities[nCityPos].sCity);
            this.FillCityCoordinates();
        }

        /// GET CITY COORDINATES
        public void GetCityCoordinates(ref string sLatitude, ref string sLongitude)
        {
            sLatitude = "";
            sLongitude = "";

            string sCityIndex = this.comboCity.GetKeyString(this.comboCity.SelectedIndex);
                
            if(sCityIndex == "") {
                return;
            }

            // The key is the city's index into m_oCities, written by FillCities.
            int nCityIndex = Convert.ToInt32(sCityIndex);

            sLatitude = m_oCities[nCityIndex].sLatitude;
            sLongitude = m_oCities[nCityIndex].sLongitude;
        }
        public void GetManualCoordinates(ref string sLatitude, ref string sLongitude)
        {
            sLatitude = this.tbLatitude.Text;
            sLongitude = this.tbLongitude.Text;
        }
        public void SetManualCoordinates(string sLatitude, string sLongitude)
        {
            this.tbLatitude.Text = sLatitude;
            this.tbLongitude.Text = sLongitude;
        }

        public void SetCoordinatesMode(bool bManual)
        {
            this.radioCity.Checked = !bManual;
            this.radioCoordinates.Checked = bManual;
            EnableControls();
        }
        /// <summary>
        /// Manual mode is reported whenever the city radio button is not checked.
        /// </summary>
        public void GetCoordinatesMode(ref bool bManual)
        {
            if(this.radioCity.Checked) {
                bManual = false;
                return;
            } 

            bManual = true;
        }

        /// <summary>
        /// Returns true in city mode; in manual mode the typed values are checked, and with
        /// bShowMsgBox set a failure shows the current message strings.
        /// </summary>
        public bool ValidateCoordinates(bool bShowMsgBox)
        {
            bool bResult = this.ValidateCoordinatesInternal();

            // show the message box if the coordinates are invalid and it was requested
            if (bResult == false & bShowMsgBox == true) {
                GalraRo.MsgBox.ShowModal(m_sOemMsgInvalidCoordinates1, m_sOemMsgInvalidCoordinates2, 2, m_bEmbeddedMode);
            }

            return bResult;
        }

        private string m_sOemMsgInvalidCoordinates1 = "Invalid Coordinates";
        private string m_sOemMsgInvalidCoordinates2 = "The specified latitude and longitude coordinates are not valid.";

        /// <summary>
        /// Expects each value as degrees, a hemisphere letter, then minutes, e.g. "45N30" and
        /// "069E12". Here 45 is within 0..90, 30 within 0..60, and 69 within 0..180, so the result
        /// is true.
        /// </summary>
        private bool ValidateCoordinatesInternal()
        {
            // if not in manual coordinates mode, always return true
            bool bManual = false;
            GetCoordinatesMode(ref bManual);
            if(!bManual) {
                return true;
            }

            string sLat = "";
            string sLong = "";
            GetManualCoordinates(ref sLat, ref sLong);

            // split the latitude
            string[] asLatSplit = SplitCoord(sLat, 'N', 'n', 'S', 's');
            if (asLatSplit == null) {
                return false;
            }

            // split the longitude
            string[] asLongSplit = SplitCoord(sLong, 'E', 'e', 'W', 'w');
            if(asLongSplit == null) {
                return false;
            }
            
            // convert to int
            try {
                // Convert.ToInt32 throws on an empty or non-numeric part, such as the "" before
                // the letter in "N30", and the catch turns that into false.
                int nLatDegrees = Convert.ToInt32(asLatSplit[0]);
                int nLatMinutes = Convert.ToInt32(asLatSplit[1]);
                
                // check for invalid values
                if (nLatDegrees < 0 || nLatDegrees > 90) {
                    return false;
                }
                if (nLatMinutes < 0 || nLatMinutes > 60) {
                    return false;
                }

                // now the longitude
                int nLongDegrees = Convert.ToInt32(asLongSplit[0]);
                int nLongMinutes = Convert.ToInt32(asLongSplit[1]);

                // check for invalid values
                if (nLongDegrees < 0 || nLongDegrees > 180) {
                    return false;
                }
                if (nLongMinutes < 0 || nLongMinutes > 60) {
                    return false;
                }

                return true;
            }
            catch {
                
            }

            // Reached only when a conversion threw.
            return false;
        }
        /// <summary>
        /// Tries the four letters in order and returns the first split giving exactly two parts.
        /// For "10S20", splitting on 'N' and on 'n' gives one part each, and 'S' gives ["10",
        /// "20"]. A letter that appears twice gives three parts and fails. The letter itself is
        /// dropped, so the hemisphere does not change the range checks.
        /// </summary>
        private string[] SplitCoord(string sStr, char c1, char c2, char c3, char c4)
        {
            string[] asSplit = sStr.Split(c1);
            if (asSplit.Length == 2) {
                return asSplit;
            }

            asSplit = sStr.Split(c2);
            if (asSplit.Length == 2) {
                return asSplit;
            }

            asSplit = sStr.Split(c3);
            if (asSplit.Length == 2) {
                return asSplit;
            }

            asSplit = sStr.Split(c4);
            if (asSplit.Length == 2) {
                return asSplit;
            }

            return null;
        }
        // WIZARD MODE
        public bool WizardMode
        {
            get { return this.m_bWizardMode; }
            // Changing the mode immediately redoes the layout once the control is loaded.
            set
            {
                this.m_bWizardMode = value;
                EnableControls();
            }
        }
    }
}
