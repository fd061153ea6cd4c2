/*
 * A WinForms user control that edits a list of alarm rules, one grid line per rule, in a
 * twelve-column grid. Each line picks a zone through a three-level tree (zone type, pattern, zone)
 * held in m_oZoneTypeList, plus an object type, an alarm input, minimum presence, maximum
 * occurrence, action check boxes and a multi-select list of output relays. AddLine turns packed
 * arguments (action bit flags, relay bit mask, seconds) into cell selections, and GetLine turns
 * them back. Setters called before Load only store values; Load then fills the input and relay
 * lists and applies column enables, and later setter calls refresh existing lines at once.
 */
using System;
using System.Linq;
using System.Windows.Forms;


namespace DialogInterface
{
    public partial class AlarmOutputGridVariable : UserControl
    {
        /// <summary>
        /// One bit per pin is packed into a ulong for both relay checks and the enable mask, so 64
        /// pins fill those masks exactly.
        /// </summary>
        const int MAX_ALARM_PIN = 64;

        //======================================================================================================
        //  GLOBAL VARIABLES
        bool  m_bLoaded;


        //======================================================================================================
        //  DO AN EVENT HAS SOMETHING ASSOCIATED ?
        public event         GarneNix.SimpleEventHandler LineSelected;
        /// <summary>
        /// Raises LineSelected to subscribers, if there are any; grid1_LineSelected is its only
        /// caller here.
        /// </summary>
        protected virtual    void            OnLineSelected(     GarneNix.SimpleEventArgs e)           { if (LineSelected != null ) LineSelected( this, e); }


        //======================================================================================================
        //  PRIVATE TYPE DEFINITION
        class CZoneType
        {
            /// <summary>
            /// Shown as a column 0 entry; its pattern list feeds column 1 when this type is
            /// selected.
            /// </summary>
            public  string              m_sName = "Zone Type";
            public  System.Collections.Generic.List<CZonePattern> m_oPatternList = new System.Collections.Generic.List<CZonePattern>();
        }

        /// <summary>
        /// Middle level of the zone tree; its zone names fill column 2 when this pattern is
        /// selected.
        /// </summary>
        class CZonePattern
        {
            public  string m_sName = "Pattern";
            public System.Collections.Generic.List<CZone> m_oZoneList = new System.Collections.Generic.List<CZone>();
        }

        class CZone
        {
            public  string m_sName = "Zone";
        }


        //======================================================================================================
        //  GLOBAL VARIABLES
        System.Collections.Generic.List<CZoneType> m_oZoneTypeList  = new System.Collections.Generic.List<CZoneType>();

        /// <summary>
        /// These three arrays and m_bColEnabled are indexed by column number 0..11. AddLine creates
        /// each cell with the matching width, control type and alignment, and EnableControls
        /// applies m_bColEnabled.
        /// </summary>
        int[]                     m_nColWidths      = new int[12];
        int[]                     m_nColControlType = new int[12];
        int[]                     m_nColAlignment   = new int[12];
        /// <summary>
        /// Defaults to 64 inputs and 4 relay outputs until the Set...Count methods change them.
        /// </summary>
        int                       m_nAvailableInputCount  = MAX_ALARM_PIN;
        int                       m_nAvailableOutputCount = 4;
        bool[]                    m_bColEnabled     = new bool[12];
        /// <summary>
        /// Index i is output pin i; bit i of the mask built from this array enables or greys out
        /// that pin in column 11.
        /// </summary>
        bool[]                    m_bPinEnabled     = new bool[MAX_ALARM_PIN];
        string[]                  m_sPinName        = new string[MAX_ALARM_PIN];
        /// <summary>
        /// Display strings that LoadOemSkin may replace from Alarm.ini. They are baked into list
        /// text when a line is built, so lines added earlier keep the old wording except in columns
        /// 5 and 11, which are refilled.
        /// </summary>
        string                    m_sOemSecond      = "sec";
        string                    m_sOemMinute      = "min";
        string                    m_sOemHour        = "hr";
        string                    m_sOemOncePer     = "once /";
        string                    m_sOemNone        = "None";
        string                    m_sOemPerson      = "Person";
        string                    m_sOemVehicule    = "Vehicule";
        string                    m_sOemUnknown     = "Unknown";
        string                    m_sOemDetection   = "Detection";
        string                    m_sOemTransition  = "Transition";
        /// <summary>
        /// Height passed to grid1.AddLine for every new line.
        /// </summary>
        int                       m_nLineHeight     = 20;

        VstTools.CIniFileTools    m_oIniFile        = new VstTools.CIniFileTools();


        public AlarmOutputGridVariable()
        {
            InitializeComponent();


            //-----------------------------------------------------------
            //  SET DEFAULT VALUES
            //
            for (int i = 0; i < 12; i++) m_bColEnabled[i] = true;

            // Every pin starts enabled, and pin i is named with its 1-based number, so pin 0 shows
            // as "1".
            for (int i = 0; i < MAX_ALARM_PIN; i++) 
            {   
                m_bPinEnabled[ i] = true; 
                m_sPinName[    i] = (i+1).ToString(); 
            }

            // Zone type index 0 is Detection and index 1 is Transition. LoadOemSkin renames them
            // by those indices, so both entries must exist.
            CZoneType  oTmp = new CZoneType();
            oTmp.m_sName = m_sOemDetection;

            m_oZoneTypeList.Add( oTmp);

            oTmp = new CZoneType();
            oTmp.m_sName = m_sOemTransition;

            m_oZoneTypeList.Add( oTmp);


            //-----------------------------------------------------------
            //  COLUMNS INITIALIZATION
            //
            m_nColWidths[0]  = 61; m_nColWidths[ 1] = 51; m_nColWidths[ 2] = 50; m_nColWidths[ 3] =  80; m_nColWidths[11] = 50;  
            m_nColWidths[4]  = 40; m_nColWidths[ 5] = 80; m_nColWidths[ 8] = 40; m_nColWidths[ 9] =  40; m_nColWidths[10] = 40;
            m_nColWidths[6]  = 80; m_nColWidths[ 7] =105;  

            // Check box columns are the ones later set with SetCheck, the multiple drop list
            // (column 11) is set with SetChecks, and drop list columns hold list selections.
            m_nColControlType[0]  = GalraRo.GV.DROP_LIST; m_nColControlType[ 1] = GalraRo.GV.DROP_LIST; m_nColControlType[ 2] = GalraRo.GV.DROP_LIST; m_nColControlType[ 3] = GalraRo.GV.DROP_LIST; m_nColControlType[11] = GalraRo.GV.DROP_LIST_MULTIPLE;
            m_nColControlType[4]  = GalraRo.GV.CHECKBOX; m_nColControlType[ 5] = GalraRo.GV.DROP_LIST; m_nColControlType[ 8] = GalraRo.GV.CHECKBOX; m_nColControlType[ 9] = GalraRo.GV.CHECKBOX; m_nColControlType[10] = GalraRo.GV.CHECKBOX;
            m_nColControlType[6]  = GalraRo.GV.DROP_LIST; m_nColControlType[ 7] = GalraRo.GV.DROP_LIST;

            for ( int i = 0; i < 12; i++) m_nColAlignment[i] = GalraRo.GV.LEFT;
            // Centred alignment goes to the same four check columns.
            m_nColAlignment[4] = GalraRo.GV.CENTER; m_nColAlignment[ 8] = GalraRo.GV.CENTER; m_nColAlignment[ 9] = GalraRo.GV.CENTER; m_nColAlignment[10] = GalraRo.GV.CENTER;


            //-----------------------------------------------------------
            //  INITIALIZE GRID
            //
            CreateGrid();
        }


        /// <summary>
        /// m_bLoaded is set first because the fill methods and EnableControls depend on it. The two
        /// fills then rebuild existing lines from counts and names that setters may have stored
        /// before the control loaded.
        /// </summary>
        private void AlarmOutputGridVariable_Load(object sender, EventArgs e)
        {
            m_bLoaded = true;

            FillCheckComboBoxes();

            FillAlarmInputConditionComboBoxes();

            EnableControls();
        }


        /// <summary>
        /// Applies each column's enable flag to that column's cell on every line. It is called
        /// again after every AddLine so the new line follows the current flags.
        /// </summary>
        void EnableControls()
        {
            if ( !m_bLoaded)                          return;

            int nLineCount = grid1.GetLineCount();

            for( int i = 0; i < nLineCount; i++)
                for (int j = 0; j < 12; j++) grid1.EnableCell( i, j, m_bColEnabled[j]);
        }


        /// <summary>
        /// Counts above 64 are cut to 64; a count of zero or less leaves column 11 with no pin
        /// names.
        /// </summary>
        public void SetAvailableAlarmOutputCount(int nOutputCount)
        {
            if ( nOutputCount > MAX_ALARM_PIN)             nOutputCount = MAX_ALARM_PIN;

            m_nAvailableOutputCount = nOutputCount;

            if ( m_bLoaded)                                FillCheckComboBoxes();
        }


        /// <summary>
        /// Capped the same way as the output count; a count of 3 gives the list None, Input #1,
        /// Input #2, Input #3.
        /// </summary>
        public void SetAvailableAlarmInputCount( int nInputCount)
        {
            if ( nInputCount > MAX_ALARM_PIN)              nInputCount = MAX_ALARM_PIN;

            m_nAvailableInputCount = nInputCount;

            if ( m_bLoaded)                                FillAlarmInputConditionComboBoxes();
        }


        /// <summary>
        /// Called once from the constructor, after InitializeComponent has created grid1.
        /// </summary>
        void CreateGrid()
        {
            grid1.SetRowSpacing( GalraRo.GV.ROW_SPACING);
            grid1.SetColSpacing( GalraRo.GV.COL_SPACING);

            m_nLineHeight = 20;

            grid1.EnableLineClickSelection( true);

            grid1.Visible = true;
        }


        /// <summary>
        /// Rebuilds the relay list in column 11 for every existing line. The checked bits are read
        /// before the list is cleared and written back afterwards, so renaming a pin or changing
        /// the count keeps each line's relay choices.
        /// </summary>
        void FillCheckComboBoxes()
        {
            int nLineCount = grid1.GetLineCount();

            for ( int i = 0; i < nLineCount; i++)
            {                        
                ulong nChecks =  grid1.GetChecks( i, 11);
                grid1.ListClear(   i, 11);
                grid1.SetNoneString( i, 11, m_sOemNone);

                for (int j = 0; j < m_nAvailableOutputCount; j++) grid1.ListAdd( i, 11, m_sPinName[ j]);

                grid1.SetChecks(   i, 11, nChecks);

                // Bit j of the mask is set when pin j is enabled. For example, with only pins 0
                // and 2 enabled the loop produces 0b101 = 5. The mask always covers all 64 pins,
                // even when fewer names are listed.
                ulong nEnableds = 0x0000000000000000;
                ulong nFlag     = 0x0000000000000001;

                for (int j = 0; j < MAX_ALARM_PIN; j++)
                {
                    if ( m_bPinEnabled[ j]) nEnableds |= nFlag;
                                            nFlag     <<= 1;
                }

                grid1.SetEnableds( i, 11, nEnableds);
            }
        }


        /// <summary>
        /// Keeps each line's selected index across the rebuild. Index 0 is always None and index n
        /// is "Input #n", so a stored selection keeps meaning the same input number.
        /// </summary>
        void FillAlarmInputConditionComboBoxes()
        {
            int nLineCount = grid1.GetLineCount();

            for ( int i = 0; i < nLineCount; i++)
            {
                const int nCol       = 5;

                int       nCurSelect = grid1.GetSelectedIndex( i, nCol);

                grid1.ListClear(   i, nCol);
                grid1.ListAdd(     i, nCol, m_sOemNone);

                for (int j = 1; j <= m_nAvailableInputCount; j++) 
                    grid1.ListAdd( i, nCol, "Input #" + j.ToString());

                grid1.SetSelectedIndex( i, nCol, nCurSelect);
            }
        }


        /// <summary>
        /// An out-of-range zone type is ignored without notice. The new pattern only appears in
        /// lists built afterwards: by AddLine, or by grid1_CellChanged when the zone type is
        /// reselected.
        /// </summary>
        public void AddZonePattern( int nZoneType, string sName)
        {
            if ( !ValidZoneType( nZoneType))        return;

            CZonePattern  oTmp = new CZonePattern();
            oTmp.m_sName       = sName;

            m_oZoneTypeList[ nZoneType].m_oPatternList.Add( oTmp);
        }


        bool ValidZoneType( int nZoneType)
        {
            return ( nZoneType >= 0  &&  nZoneType < m_oZoneTypeList.Count);
        }


        bool ValidZonePattern( int nZoneType, int nPatternNo)
        {
            if ( ValidZoneType( nZoneType)  &&  nPatternNo >= 0  &&  nPatternNo < m_oZoneTypeList[ nZoneType].m_oPatternList.Count)
                return true;

            return false;
        }


        /// <summary>
        /// Ignored unless both the type and pattern indices exist. Like AddZonePattern, it does not
        /// refresh lists already shown.
        /// </summary>
        public void AddZone( int nZoneType, int nPatternNo, string sName)
        {
            if ( !ValidZonePattern( nZoneType, nPatternNo))    return;

            CZone  oTmp  = new CZone();
            oTmp.m_sName = sName;

            m_oZoneTypeList[ nZoneType].m_oPatternList[ nPatternNo].m_oZoneList.Add( oTmp);
        }


        /// <summary>
        /// Removes all grid lines and empties every type's pattern list, which also drops their
        /// zones. The two zone types remain, so AddLine and LoadOemSkin can still index them.
        /// </summary>
        public void ClearAll()
        {
            grid1.Clear();

            for (int i = m_oZoneTypeList.Count(), j = 0; j < i; j++) m_oZoneTypeList[ j].m_oPatternList.Clear();
        }


        /// <summary>
        /// nActions packs the check columns as bit flags: 0x01 is column 9, 0x02 is column 4, 0x04
        /// is column 8 and 0x08 is column 10. For example, 0x05 checks columns 8 and 9. nRelays is
        /// a per-pin check mask for column 11, and nMinPresence is in seconds.
        /// </summary>
        public void AddLine(  int nZoneType, int nZonePatternNo, int nZoneNo, int nObjectType, int nAlarmInputCondition, 
                              ulong nRelays, uint nActions, int nMinPresence, int nMaxOccurrence)
        {
            // The current count is the index the new line will have once grid1.AddLine appends it.
            int  nLine = grid1.GetLineCount();
            grid1.AddLine( m_nLineHeight);

            bool bEditable = false;

            // Every column gets its cell before any list is filled, because the filling code below
            // addresses cells by column number.
            for ( int i = 0; i < 12; i++) grid1.AddCell( nLine, m_nColControlType[i], m_nColWidths[i], m_nColAlignment[i], bEditable);

            
            int  j = 0, k = m_oZoneTypeList.Count;

            for ( int i = 0; i < k; i++) grid1.ListAdd( nLine, j, m_oZoneTypeList[i].m_sName);

            // The requested type is bounded to 0..k-1; with the two default types, 5 becomes 1
            // (Transition). The bounded value is reused below to choose the pattern list.
            nZoneType = VstTools.GlobalTools.Clamp< int>( nZoneType, 0, k - 1);
            grid1.SetSelectedIndex( nLine, j, nZoneType);


            // Fills column 1 from the chosen type's patterns, with the pattern index bounded the
            // same way.
            j++; k = m_oZoneTypeList[ nZoneType].m_oPatternList.Count;

            for ( int i = 0; i < k; i++) grid1.ListAdd( nLine, j, m_oZoneTypeList[ nZoneType].m_oPatternList[i].m_sName);

            nZonePatternNo = VstTools.GlobalTools.Clamp< int>( nZonePatternNo, 0, k - 1);
            grid1.SetSelectedIndex( nLine, j, nZonePatternNo);


            j = 2; 

            // Column 2 is filled only when the chosen type has at least one pattern; otherwise it
            // stays empty.
            if ( k > 0)
            {
                k = m_oZoneTypeList[ nZoneType].m_oPatternList[ nZonePatternNo].m_oZoneList.Count;

                for ( int i = 0; i < k; i++) 
                    grid1.ListAdd( nLine, j, m_oZoneTypeList[ nZoneType].m_oPatternList[ nZonePatternNo].m_oZoneList[i].m_sName);
            
                nZoneNo = VstTools.GlobalTools.Clamp< int>( nZoneNo, 0, k - 1);
                grid1.SetSelectedIndex( nLine, j, nZoneNo);
            }


            //----------------------------------------------

            j = 3; 

            grid1.ListAdd( nLine, j, m_sOemPerson  );
            grid1.ListAdd( nLine, j, m_sOemVehicule);
            grid1.ListAdd( nLine, j, m_sOemUnknown );

            // Object type selections are 0 Person, 1 Vehicle and 2 Unknown; other values are
            // bounded into that range.
            nObjectType = VstTools.GlobalTools.Clamp< int>( nObjectType, 0, 2);
            grid1.SetSelectedIndex( nLine, j, nObjectType);

          
            j = 11;

            grid1.SetNoneString( nLine, j, m_sOemNone);

            for (int i = 0; i < m_nAvailableOutputCount; i++) grid1.ListAdd( nLine, j, m_sPinName[ i]);
            
            // The checks are set after the pin names are added, so they apply to the entries just
            // listed.
            grid1.SetChecks(   nLine, j, nRelays);

            ulong nEnableds = 0x0000000000000000;
            ulong nFlag     = 0x0000000000000001;

            for (int i = 0; i < MAX_ALARM_PIN; i++)
            {
                if ( m_bPinEnabled[ i]) nEnableds |= nFlag;
                                        nFlag     <<= 1;
            }

            grid1.SetEnableds( nLine, j, nEnableds);

          
            j = 4; grid1.SetCheck( nLine, j, (nActions & 0x02) != 0);                       // RESERVED


            j = 5;  

            grid1.ListAdd( nLine, j, m_sOemNone);

            // Same layout as FillAlarmInputConditionComboBoxes: None at 0, then Input #1..n. The
            // selection is passed on without bounding.
            for (int i = 1; i <= m_nAvailableInputCount; i++) grid1.ListAdd( nLine, j, "Input #" + i.ToString());

            grid1.SetSelectedIndex( nLine, j, nAlarmInputCondition);


            j = 8; grid1.SetCheck( nLine, j, (nActions & 0x04) != 0);   // SNAP
            j = 9; grid1.SetCheck( nLine, j, (nActions & 0x01) != 0);   // RECORD
            j = 10; grid1.SetCheck( nLine, j, (nActions & 0x08) != 0);   // BEEP


            //--------------------------------------------------------
            j = 6;

            grid1.ListAdd( nLine, j, m_sOemNone);

            // Index 0 is None and indices 1..20 show MinPresenceIdxToSec(i) seconds. The incoming
            // seconds are mapped back to a list index with MinPresenceSecToIdx.
            for (int i = 1; i <= 20; i++)
            {
                int  nSecs = VstTools.GlobalTools.MinPresenceIdxToSec( i);

                grid1.ListAdd( nLine, j, nSecs.ToString() + " " + m_sOemSecond);
            }

            int  nInx = VstTools.GlobalTools.MinPresenceSecToIdx( nMinPresence);

            grid1.SetSelectedIndex( nLine, j, nInx);

    
            j = 7;

            // Fourteen entries: index 0 is None and 1..13 run from once per 5 sec to once per 4
            // hr. nMaxOccurrence is a list index, so it is bounded to 0..13.
            grid1.ListAdd( nLine, j, m_sOemNone);
            grid1.ListAdd( nLine, j, m_sOemOncePer + " 5" + m_sOemSecond);
            grid1.ListAdd( nLine, j, m_sOemOncePer + " 10" + m_sOemSecond);
            grid1.ListAdd( nLine, j, m_sOemOncePer + " 15" + m_sOemSecond);
            grid1.ListAdd( nLine, j, m_sOemOncePer + " 30" + m_sOemSecond);
            grid1.ListAdd( nLine, j, m_sOemOncePer + " 1" + m_sOemMinute);
            grid1.ListAdd( nLine, j, m_sOemOncePer + " 5" + m_sOemMinute);
            grid1.ListAdd( nLine, j, m_sOemOncePer + " 10" + m_sOemMinute);
            grid1.ListAdd( nLine, j, m_sOemOncePer + " 15" + m_sOemMinute);
            grid1.ListAdd( nLine, j, m_sOemOncePer + " 30" + m_sOemMinute);
            grid1.ListAdd( nLine, j, m_sOemOncePer + " 1" + m_sOemHour);
            grid1.ListAdd( nLine, j, m_sOemOncePer + " 2" + m_sOemHour);
            grid1.ListAdd( nLine, j, m_sOemOncePer + " 3" + m_sOemHour);
            grid1.ListAdd( nLine, j, m_sOemOncePer + " 4" + m_sOemHour);

            nMaxOccurrence = VstTools.GlobalTools.Clamp< int>( nMaxOccurrence, 0, 13);

            grid1.SetSelectedIndex( nLine, j, nMaxOccurrence);


            //--------------------------------------------------------
            EnableControls();
        }


        /// <summary>
        /// Reverses AddLine. The bit flags are rebuilt from the check columns, and minimum presence
        /// is converted back from list index to seconds. An out-of-range index returns without
        /// touching any ref argument.
        /// </summary>
        public void GetLine( int nIndex, ref int nZoneType, ref int nZonePatternNo, ref int nZoneNo, ref int nObjectType,
                             ref int nAlarmInputCondition, ref ulong nRelays, ref uint nActions, ref int nMinPresence, ref int nMaxOccurrence)
        {
            if ( nIndex < 0  ||  nIndex >= grid1.GetLineCount()) return;

            // Must start at zero because the checks below only OR bits in.
            nActions = 0;

            int  j;

            j = 0; nZoneType = grid1.GetSelectedIndex( nIndex, j);
            j = 1; nZonePatternNo = grid1.GetSelectedIndex( nIndex, j);
            j = 2; nZoneNo = grid1.GetSelectedIndex( nIndex, j);
            j = 3; nObjectType = grid1.GetSelectedIndex( nIndex, j);

            j = 11; nRelays = grid1.GetChecks( nIndex, j);

            j = 4; if ( grid1.GetCheck( nIndex, j)) nActions |= 0x02;     // RESERVED
            j = 8; if ( grid1.GetCheck( nIndex, j)) nActions |= 0x04;     // SNAP
            j = 9; if ( grid1.GetCheck( nIndex, j)) nActions |= 0x01;     // RECORD
            j = 10; if ( grid1.GetCheck( nIndex, j)) nActions |= 0x08;     // SREEN BEEP

            j = 6;  nMinPresence = VstTools.GlobalTools.MinPresenceIdxToSec( grid1.GetSelectedIndex( nIndex, j));

            j = 7;  nMaxOccurrence = grid1.GetSelectedIndex( nIndex, j);

            j = 5;  nAlarmInputCondition = grid1.GetSelectedIndex( nIndex, j);
        }


        public int GetCount()
        {
            return grid1.GetLineCount();
        }


        /// <summary>
        /// Columns outside 0..11 are ignored. Before Load, the flag is only stored and is applied
        /// when Load runs.
        /// </summary>
        public void EnableCol( int nCol, bool bEnable)
        {
            if ( nCol >= 0  &&  nCol < 12)
            {
                m_bColEnabled[ nCol] = bEnable;

                if ( m_bLoaded)      EnableControls();
            }
        }

        /// <summary>
        /// Nothing changes unless the ini path is accepted. Read falls back to the given default
        /// when a key is absent. Only the relay and input columns of existing lines are rebuilt
        /// here; other lists pick up the new wording on lines added later.
        /// </summary>
        public void LoadOemSkin(string oPath)
        {
            if (m_oIniFile.SetNewPathAndFileName(oPath, "\\Captions\\", "Alarm.ini"))
            {
                m_oIniFile.LoadOemStringsFromTag(Controls);

                m_sOemSecond     = m_oIniFile.Read("LABELS", "LB_SECOND",     "sec");
                m_sOemMinute     = m_oIniFile.Read("LABELS", "LB_MINUTE",     "min");
                m_sOemHour       = m_oIniFile.Read("LABELS", "LB_HOUR",       "hr");
                m_sOemOncePer    = m_oIniFile.Read("LABELS", "LB_ONCE_PER",   "once /");
                m_sOemNone       = m_oIniFile.Read("LABELS", "LB_NONE",       "None");
                m_sOemPerson     = m_oIniFile.Read("LABELS", "LB_PERSON",     "Person");
                m_sOemVehicule   = m_oIniFile.Read("LABELS", "LB_VEHICLE",    "Vehicle");
                m_sOemUnknown    = m_oIniFile.Read("LABELS", "LB_UNKNOWN",    "Unknown");
                m_sOemDetection  = m_oIniFile.Read("LABELS", "LB_DETECTION",  "Detection");
                m_sOemTransition = m_oIniFile.Read("LABELS", "LB_TRANSITION", "Transition");

                m_oZoneTypeList[0].m_sName = m_sOemDetection;
                m_oZoneTypeList[1].m_sName = m_sOemTransition;

                if (m_bLoaded)
                {
                    FillCheckComboBoxes();

                    FillAlarmInputConditionComboBoxes();
                }
            }
        }


        /// <summary>
        /// Keeps the zone cascade consistent when a line's zone type or pattern changes; edits in
        /// other columns are ignored.
        /// </summary>
        private void grid1_CellChanged( object sender, GarneNix.GridEventArgs e)
        {
            int  nCellNo = e.nCellNo;

            if ( nCellNo != 0  &&  nCellNo != 1) return;

            int  nLineNo = e.nLineNo;
            int  nZoneType = grid1.GetSelectedIndex( nLineNo, 0);
            int  nZonePattern  = grid1.GetSelectedIndex( nLineNo, 1);

            // A new zone type refills the pattern list and selects pattern 0. nCellNo becomes 1,
            // so the block below also runs and the zone list follows the new pattern.
            if ( nCellNo == 0)
            {
                nCellNo = 1; grid1.ListClear( nLineNo, nCellNo);

                int  j = m_oZoneTypeList[ nZoneType].m_oPatternList.Count;
                
                for (int i = 0; i < j; i++) grid1.ListAdd( nLineNo, nCellNo, m_oZoneTypeList[ nZoneType].m_oPatternList[i].m_sName);

                nZonePattern = 0;
                grid1.SetSelectedIndex( nLineNo, nCellNo, nZonePattern);
            }

            if ( nCellNo == 1)
            {
                nCellNo = 2; grid1.ListClear( nLineNo, nCellNo);

                int  j = 0;

                // Without this guard, a type with no patterns would index an empty pattern list;
                // column 2 is then left empty.
                if (m_oZoneTypeList[ nZoneType].m_oPatternList.Count > 0)
                    j = m_oZoneTypeList[ nZoneType].m_oPatternList[ nZonePattern].m_oZoneList.Count;

                for (int i = 0; i < j; i++) 
                    grid1.ListAdd( nLineNo, nCellNo, m_oZoneTypeList[ nZoneType].m_oPatternList[ nZonePattern].m_oZoneList[i].m_sName);

                grid1.SetSelectedIndex( nLineNo, nCellNo, 0);
            }
        }


        /// <summary>
        /// Keeps the grid filling the whole control.
        /// </summary>
        private void AlarmOutputGridVariable_Resize(object sender, EventArgs e)
        {
            grid1.Size = Size;
        }

        public void SelectLine(int nLine)
        {
            grid1.SelectLine( nLine);
        }

        public int GetSelectedLine()
        {
            return grid1.GetSelectedLine();
        }

        public void DeleteLine(int nLine)
        {
            grid1.DeleteLine( nLine, true);
        }


        /// <summary>
        /// Forwards the grid's selection event to the control's own subscribers with the same
        /// arguments.
        /// </summary>
        private void grid1_LineSelected( object sender, GarneNix.SimpleEventArgs e)
        {
            OnLineSelected( e);
        }


        public int GetLineCount()
        {
            return grid1.GetLineCount();
        }


        /// <summary>
        /// Only records the flag. Existing lines see it the next time FillCheckComboBoxes runs,
        /// through SetAlarmOutputPinName, SetAvailableAlarmOutputCount or LoadOemSkin, and new
        /// lines see it at AddLine.
        /// </summary>
        public void EnableAlarmOutputPin( int nOutputNo, bool bEnable)
        {
            if ( nOutputNo >= 0  &&  nOutputNo < MAX_ALARM_PIN) m_bPinEnabled[ nOutputNo] = bEnable;
        }


        /// <summary>
        /// Out-of-range pin numbers are ignored. After Load, every line's relay list is rebuilt
        /// with its checks kept.
        /// </summary>
        public void SetAlarmOutputPinName( int nOutputNo, string sName)
        {
            if ( nOutputNo >= 0  &&  nOutputNo < MAX_ALARM_PIN)
            {
                m_sPinName[ nOutputNo] = sName;

                if ( m_bLoaded) FillCheckComboBoxes();
            }
        }
    }
}
