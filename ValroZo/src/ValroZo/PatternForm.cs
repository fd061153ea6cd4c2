/*
 * Lets the user edit, in a modal dialog, the list of named records of one pattern kind, keeping a
 * native copy of the caller's list in step with the rows of the hosted pattern control. The caller
 * sets the install path and the source list with its kind, shows the form, then reads
 * bSelectedAccept, GetModifiedConfig and GetOriginalIndex before disposing it. On Load, captions
 * are read from the Pattern.ini caption file and FillGUI fills the control. The control's add,
 * delete and reorder events then change the native list and the index map together. Accept
 * requires a non-empty list, writes the edited names back into the records and marks the result
 * accepted, and each close is deferred once through BeginInvoke.
 */
#define TRACE
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

using GarneNix;
using ValvoLia;

namespace ValroZo
{
    public partial class PatternForm : Form
    {  

        #region Definição de eventos visuais e de acesso
        /// <summary>
        /// Hosts the list UI and raises the add, delete, reorder, accept and cancel events handled
        /// below. Its row i must always stand for entry i of m_pPatternList, because names are
        /// matched to records by position alone.
        /// </summary>
        private DialogInterface.PatternDlg patternDlg1;
        #endregion

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private Container components = null;

        /// <summary>
        /// Pattern kind codes, given by the caller to SetOriginalConfig. The kind picks the record
        /// layout, the scratch record, the captions, the list limit and the messages. A code
        /// outside 0 to 8 matches no case, so the list stays empty, the control gets no rows and
        /// validation always passes.
        /// </summary>
        private const Int32 PATTERN_TYPE_PROFILE = 0;
        private const Int32 PATTERN_TYPE_TOUR = 1;
        private const Int32 PATTERN_TYPE_ALARM = 2;
        private const Int32 PATTERN_TYPE_MASK = 3;
        private const Int32 PATTERN_TYPE_DETECTION = 4;
        private const Int32 PATTERN_TYPE_TRANSITION = 5;
        private const Int32 PATTERN_TYPE_VIDEO_ADJUST = 6;
        private const Int32 PATTERN_TYPE_MOTION = 7;
        private const Int32 PATTERN_TYPE_CAMERA = 8;

        /// <summary>
        /// Native buffer of 260 bytes for the install path. SetInstalledPath copies into it with
        /// the same limit, and LoadOemSkin reads it as a null-terminated ANSI string, so the path
        /// must be set before the form loads.
        /// </summary>
        protected unsafe sbyte* m_pInstalledPath;

        /// <summary>
        /// Set on the first close request so that the re-posted Close in PatternForm_FormClosing is
        /// let through instead of being deferred again.
        /// </summary>
        protected Boolean m_bClosing;
        /// <summary>
        /// Becomes true only in patternDlg1_ButtonAccept, after validation has passed and the names
        /// have been written back. Cancel and the lost-access and lost-connection paths clear it.
        /// </summary>
        protected Boolean m_bSelectedAccept;

        /// <summary>
        /// Set by SetOriginalConfig and read by every later switch. It must not change while the
        /// form is open, because the list's element size was chosen for this kind.
        /// </summary>
        protected Int32 m_nPatternType;

        /// <summary>
        /// Warning pairs for an empty list. The first string of each pair goes to ShowMessageBox as
        /// its first argument and the second as its second, chosen by kind in bValidate.
        /// </summary>
        protected String m_sMsgEmptyProfile1;
        protected String m_sMsgEmptyProfile2;
        protected String m_sMsgEmptyTour1;
        protected String m_sMsgEmptyTour2;
        protected String m_sMsgEmptyAlarm1;
        protected String m_sMsgEmptyAlarm2;
        protected String m_sMsgEmptyMask1;
        protected String m_sMsgEmptyMask2;
        protected String m_sMsgEmptyDetection1;
        protected String m_sMsgEmptyDetection2;
        protected String m_sMsgEmptyTransition1;
        protected String m_sMsgEmptyTransition2;
        protected String m_sMsgEmptyVideoAdjust1;
        protected String m_sMsgEmptyVideoAdjust2;
        protected String m_sMsgEmptyMotion1;
        protected String m_sMsgEmptyMotion2;
        protected String m_sMsgEmptyCamera1;
        protected String m_sMsgEmptyCamera2;


        /// <summary>
        /// Pairs for a full list, handed to the control with the limit in FillGUI. The default
        /// texts name the same limits FillGUI passes: 16, or 32 for cameras.
        /// </summary>
        protected String m_sMsgFullProfile1;
        protected String m_sMsgFullProfile2;
        protected String m_sMsgFullTour1;
        protected String m_sMsgFullTour2;
        protected String m_sMsgFullAlarm1;
        protected String m_sMsgFullAlarm2;
        protected String m_sMsgFullMask1;
        protected String m_sMsgFullMask2;
        protected String m_sMsgFullDetection1;
        protected String m_sMsgFullDetection2;
        protected String m_sMsgFullTransition1;
        protected String m_sMsgFullTransition2;
        protected String m_sMsgFullVideoAdjust1;
        protected String m_sMsgFullVideoAdjust2;
        protected String m_sMsgFullMotion1;
        protected String m_sMsgFullMotion2;
        protected String m_sMsgFullCamera1;
        protected String m_sMsgFullCamera2;
        /// <summary>
        /// Caption triples (description, new-entry text, name column) passed together to SetStrings
        /// in FillGUI. Mask, detection and transition share one record layout but each has its own
        /// triple.
        /// </summary>
        protected String m_sLabelDescProfile;
        protected String m_sLabelNewProfile;
        protected String m_sLabelNameProfile;
        protected String m_sLabelDescTour;
        protected String m_sLabelNewTour;
        protected String m_sLabelNameTour;
        protected String m_sLabelDescCamera;
        protected String m_sLabelNewCamera;
        protected String m_sLabelNameCamera;
        protected String m_sLabelDescAlarm;
        protected String m_sLabelNewAlarm;
        protected String m_sLabelNameAlarm;
        protected String m_sLabelDescMask;
        protected String m_sLabelNewMask;
        protected String m_sLabelNameMask;
        protected String m_sLabelDescDetection;
        protected String m_sLabelNewDetection;
        protected String m_sLabelNameDetection;
        protected String m_sLabelDescTransition;
        protected String m_sLabelNewTransition;
        protected String m_sLabelNameTransition;
        protected String m_sLabelDescVideoAdjust;
        protected String m_sLabelNewVideoAdjust;
        protected String m_sLabelNameVideoAdjust;
        protected String m_sLabelDescMotion;
        protected String m_sLabelNewMotion;
        protected String m_sLabelNameMotion;

        /// <summary>
        /// The form's own copy of the caller's list. Deletes, reorders, adds and the final names
        /// all go here, and the caller's list is only read. It stays owned by the form and is freed
        /// in Cleanup.
        /// </summary>
        protected unsafe CLinkedList* m_pPatternList;

        /// <summary>
        /// One scratch record per kind, used as the transfer buffer for every get, add and replace
        /// on the list. Its contents only hold an entry right after a LinkedListGet fills it. Mask,
        /// detection and transition all use m_pZone.
        /// </summary>
        protected unsafe stCfgFileProfile* m_pProfile;
        protected unsafe stCfgAlarmPattern* m_pAlarm;
        protected unsafe stCfgTourPattern* m_pTourPattern;
        protected unsafe stCfgZonePattern* m_pZone;
        protected unsafe stCfgFileVideoAdjustPattern* m_pVideoAdjust;
        protected unsafe stCfgFileMotionZonePattern* m_pMotionZone;
        protected unsafe stCfgCameraPattern* m_pCameraPattern;

        // Index each entry had in the caller's list (-1 for an added one), kept in step with deletes
        // and reorders so that the caller can move what it keeps per pattern along with the entry.
        protected List<Int32> m_aOriginalIndex = new List<Int32>();

        /// <summary>
        /// Allocates the path buffer, the list header and one scratch record per kind before
        /// building the controls. Every allocation here has a matching FreeMemory in Cleanup, which
        /// both Dispose paths call.
        /// </summary>
        public unsafe PatternForm()
        {
            m_pInstalledPath = (sbyte*)Module1.AllocateZeroed(260);
            m_pPatternList = (CLinkedList*)Module1.AllocateZeroed(sizeof(CLinkedList));
            m_pProfile = (stCfgFileProfile*)Module1.AllocateZeroed(sizeof(stCfgFileProfile));
            m_pAlarm = (stCfgAlarmPattern*)Module1.AllocateZeroed(sizeof(stCfgAlarmPattern));
            m_pTourPattern = (stCfgTourPattern*)Module1.AllocateZeroed(sizeof(stCfgTourPattern));
            m_pZone = (stCfgZonePattern*)Module1.AllocateZeroed(sizeof(stCfgZonePattern));
            m_pVideoAdjust = (stCfgFileVideoAdjustPattern*)Module1.AllocateZeroed(sizeof(stCfgFileVideoAdjustPattern));
            m_pMotionZone = (stCfgFileMotionZonePattern*)Module1.AllocateZeroed(sizeof(stCfgFileMotionZonePattern));
            m_pCameraPattern = (stCfgCameraPattern*)Module1.AllocateZeroed(sizeof(stCfgCameraPattern));
            m_bClosing = false;
            m_bSelectedAccept = false;
            InitializeComponent();
        }

        /// <summary>
        /// Frees the list and the records; the list handed out by GetModifiedConfig is gone after
        /// this, so callers copy it before the form is disposed.
        /// </summary>
        protected unsafe void Cleanup()
        {
            // The list pointer is set to null after it is freed, so a second Cleanup call skips
            // clearing and freeing the list.
            if (m_pPatternList != null)
            {
                // The entries are cleared first and the header is freed after it, because the
                // entries are reached through the header.
                Module1.LinkedListClear(m_pPatternList);
                Module1.FreeMemory(null, m_pPatternList);
                m_pPatternList = null;
            }
            Module1.FreeMemory(null, m_pInstalledPath);
            Module1.FreeMemory(null, m_pProfile);
            Module1.FreeMemory(null, m_pAlarm);
            Module1.FreeMemory(null, m_pTourPattern);
            Module1.FreeMemory(null, m_pZone);
            Module1.FreeMemory(null, m_pVideoAdjust);
            Module1.FreeMemory(null, m_pMotionZone);
            Module1.FreeMemory(null, m_pCameraPattern);
            m_pInstalledPath = null;
            m_pProfile = null;
            m_pAlarm = null;
            m_pTourPattern = null;
            m_pZone = null;
            m_pVideoAdjust = null;
            m_pMotionZone = null;
            m_pCameraPattern = null;
        }

        /// <summary>
        /// Maps a position in the edited list to the entry's position in the caller's list, or -1
        /// for an entry added in this form. For example, after deleting row 1 of three entries the
        /// map is [0, 2], so GetOriginalIndex(1) returns 2. An index outside the map throws
        /// ArgumentOutOfRangeException from the List indexer.
        /// </summary>
        public Int32 GetOriginalIndex(Int32 nIndex)
        {
            return m_aOriginalIndex[nIndex];
        }

        /// <summary>
        /// Copies the path into the form's own 260-byte buffer with strcpy_s, so the caller's
        /// buffer may be released afterwards. It must be called before the form loads, since
        /// LoadOemSkin builds the caption file path from it.
        /// </summary>
        public unsafe void SetInstalledPath(sbyte* pPath)
        {
            Module1.strcpy_s(m_pInstalledPath, 260, pPath);
        }

        /// <summary>
        /// Copies the caller's entries one by one into the form's list and records the kind. The
        /// form's list and the index map are cleared first, so a second call replaces the earlier
        /// content instead of appending to it.
        /// </summary>
        public unsafe void SetOriginalConfig(CLinkedList* pPatternList, Int32 nPatternType)
        {
            Int32 nCount;
            m_nPatternType = nPatternType;
            Module1.LinkedListClear(m_pPatternList);
            m_aOriginalIndex.Clear();

            switch (m_nPatternType)
            {
            // Each case passes a type-specific constant to LinkedListSetElemSize and reuses the matching scratch
            // record for every entry. That record must match the layout used by this pattern type.
            case PATTERN_TYPE_PROFILE:
                    Module1.LinkedListSetElemSize(m_pPatternList, 328);
                    nCount = Module1.LinkedListGetCount(pPatternList);
                    for (Int32 i = 0; i < nCount; i++)
                    {
                        // An entry is added only when LinkedListGet returns true for index i, so an index
                        // for which it returns false is left out of this form's list.
                        if (Module1.LinkedListGet(pPatternList, i, m_pProfile))
                            Module1.LinkedListAdd(m_pPatternList, m_pProfile);
                    }
                    break;
            case PATTERN_TYPE_TOUR:
                    Module1.LinkedListSetElemSize(m_pPatternList, 8468);
                    nCount = Module1.LinkedListGetCount(pPatternList);
                    for (Int32 i = 0; i < nCount; i++)
                    {
                        if (Module1.LinkedListGet(pPatternList, i, m_pTourPattern))
                            Module1.LinkedListAdd(m_pPatternList, m_pTourPattern);
                    }
                    break;
            case PATTERN_TYPE_ALARM:
                    Module1.LinkedListSetElemSize(m_pPatternList, 1272);
                    nCount = Module1.LinkedListGetCount(pPatternList);
                    for (Int32 i = 0; i < nCount; i++)
                    {
                        if (Module1.LinkedListGet(pPatternList, i, m_pAlarm))
                            Module1.LinkedListAdd(m_pPatternList, m_pAlarm);
                    }
                    break;
            // Mask, detection and transition patterns share the zone record and the same copying.
            // They differ only in the captions and messages chosen in FillGUI and bValidate.
            case PATTERN_TYPE_MASK:
            case PATTERN_TYPE_DETECTION:
            case PATTERN_TYPE_TRANSITION:
                    Module1.LinkedListSetElemSize(m_pPatternList, 276);
                    nCount = Module1.LinkedListGetCount(pPatternList);
                    for (Int32 i = 0; i < nCount; i++)
                    {
                        if (Module1.LinkedListGet(pPatternList, i, m_pZone))
                            Module1.LinkedListAdd(m_pPatternList, m_pZone);
                    }
                    break;
            case PATTERN_TYPE_VIDEO_ADJUST:
                    Module1.LinkedListSetElemSize(m_pPatternList, 260);
                    nCount = Module1.LinkedListGetCount(pPatternList);
                    for (Int32 i = 0; i < nCount; i++)
                    {
                        if (Module1.LinkedListGet(pPatternList, i, m_pVideoAdjust))
                            Module1.LinkedListAdd(m_pPatternList, m_pVideoAdjust);
                    }
                    break;
            case PATTERN_TYPE_MOTION:
                    Module1.LinkedListSetElemSize(m_pPatternList, 386);
                    nCount = Module1.LinkedListGetCount(pPatternList);
                    for (Int32 i = 0; i < nCount; i++)
                    {
                        if (Module1.LinkedListGet(pPatternList, i, m_pMotionZone))
                            Module1.LinkedListAdd(m_pPatternList, m_pMotionZone);
                    }
                    break;
            case PATTERN_TYPE_CAMERA:
                    Module1.LinkedListSetElemSize(m_pPatternList, 260);
                    nCount = Module1.LinkedListGetCount(pPatternList);
                    for (Int32 i = 0; i < nCount; i++)
                    {
                        if (Module1.LinkedListGet(pPatternList, i, m_pCameraPattern))
                            Module1.LinkedListAdd(m_pPatternList, m_pCameraPattern);
                    }
                    break;
            }
            // The index map starts as 0 to count-1, with one slot per entry that was actually
            // copied. For three copied entries it is [0, 1, 2].
            for (Int32 i = 0, j = Module1.LinkedListGetCount(m_pPatternList); i < j; i++)
                m_aOriginalIndex.Add(i);
        }

        /// <summary>
        /// Hands out the form's own list pointer and not a copy. The caller sees every change made
        /// here, and must copy the entries before the form is disposed.
        /// </summary>
        public unsafe void GetModifiedConfig(CLinkedList** pPatternList)
        {
            *pPatternList = m_pPatternList;
        }

        /// <summary>
        /// The Boolean result is marshalled as a single byte for native callers. It stays false
        /// unless Accept passed validation.
        /// </summary>
        [
        return : MarshalAs(UnmanagedType.U1)
        ]
        public Boolean bSelectedAccept()
        {
            return m_bSelectedAccept;
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.patternDlg1 = new DialogInterface.PatternDlg();
            this.SuspendLayout();
            // 
            // patternDlg1
            // 
            this.patternDlg1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.patternDlg1.Location = new System.Drawing.Point(12, 12);
            this.patternDlg1.Name = "patternDlg1";
            this.patternDlg1.Size = new System.Drawing.Size(424, 334);
            this.patternDlg1.TabIndex = 0;
            this.patternDlg1.ButtonAccept += new System.EventHandler(this.patternDlg1_ButtonAccept);
            this.patternDlg1.PatternAdded += new GarneNix.StringEventHandler(this.patternDlg1_PatternAdded);
            this.patternDlg1.ButtonCancel += new System.EventHandler(this.patternDlg1_ButtonCancel);
            this.patternDlg1.SwitchOrder += new GarneNix.SimpleEventHandler(this.patternDlg1_SwitchOrder);
            this.patternDlg1.PatternDeleted += new GarneNix.SimpleEventHandler(this.patternDlg1_PatternDeleted);
            // 
            // PatternForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = ValvoLia.SkinColor.Bkg;
            this.ClientSize = new System.Drawing.Size(441, 348);
            this.Controls.Add(this.patternDlg1);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PatternForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PatternForm";
            this.Load += new System.EventHandler(this.PatternForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PatternForm_FormClosing);
            this.ResumeLayout(false);

        }
        #endregion
        #region Override standard methods

        /// <summary>
        /// Shared by Cancel and the lost-access and lost-connection handlers. It clears the
        /// accepted flag before Close, so a closed form never reports acceptance, and the Close
        /// goes through the deferral in PatternForm_FormClosing.
        /// </summary>
        protected void ButtonCancelInternal()
        {
            m_bSelectedAccept = false;
            Close();
        }

        /// <summary>
        /// Loads the window title, every caption triple and every message pair for all nine kinds,
        /// whatever the current kind is, and then lets the control load its own captions. It must
        /// run before FillGUI, which hands these strings to the control.
        /// </summary>
        unsafe protected void LoadOemSkin()
        {
            String sFilename;
            String sValue = null;

            // Builds the caption folder as the install path followed by a Captions subfolder. The
            // file name Pattern.ini is passed on its own to each ReadIniString call.
            sFilename = "" + new String(m_pInstalledPath) + "\\" + "Captions";

            sValue = null;
            // Each read names a section and a key and passes an English text that serves as the
            // fallback. The title goes to a local string first and is then assigned to Text.
            Module1.ReadIniString(ref sValue, "LABELS", "LB_WINDOW_TITLE", "Configuration", sFilename, "Pattern.ini");
            Text = sValue;

            // The LABELS keys fill the caption triples, three per kind, for SetStrings in FillGUI.
            Module1.ReadIniString(ref m_sLabelDescProfile, "LABELS", "LB_DESC_PROFILE", "This list defines the number of profiles that you need.", sFilename, "Pattern.ini");
            Module1.ReadIniString(ref m_sLabelNewProfile, "LABELS", "LB_NEW_PROFILE", "New Profile", sFilename, "Pattern.ini");
            Module1.ReadIniString(ref m_sLabelNameProfile, "LABELS", "LB_NAME_PROFILE", "Profile Name", sFilename, "Pattern.ini");

            Module1.ReadIniString(ref m_sLabelDescTour, "LABELS", "LB_DESC_TOUR", "This list defines the number of tour pattern that you need.", sFilename, "Pattern.ini");
            Module1.ReadIniString(ref m_sLabelNewTour, "LABELS", "LB_NEW_TOUR", "New Tour Pattern", sFilename, "Pattern.ini");
            Module1.ReadIniString(ref m_sLabelNameTour, "LABELS", "LB_NAME_TOUR", "Tour Pattern Name", sFilename, "Pattern.ini");

            Module1.ReadIniString(ref m_sLabelDescCamera, "LABELS", "LB_DESC_CAMERA", "This list defines the order of the cameras.", sFilename, "Pattern.ini");
            Module1.ReadIniString(ref m_sLabelNewCamera, "LABELS", "LB_NEW_CAMERA", "New Camera Pattern", sFilename, "Pattern.ini");
            Module1.ReadIniString(ref m_sLabelNameCamera, "LABELS", "LB_NAME_CAMERA", "Camera Pattern Name", sFilename, "Pattern.ini");

            Module1.ReadIniString(ref m_sLabelDescAlarm, "LABELS", "LB_DESC_ALARM", "This list defines the number of alarm pattern that you need.", sFilename, "Pattern.ini");
            Module1.ReadIniString(ref m_sLabelNewAlarm, "LABELS", "LB_NEW_ALARM", "New Alarm Pattern", sFilename, "Pattern.ini");
            Module1.ReadIniString(ref m_sLabelNameAlarm, "LABELS", "LB_NAME_ALARM", "Alarm Pattern Name", sFilename, "Pattern.ini");

            Module1.ReadIniString(ref m_sLabelDescMask, "LABELS", "LB_DESC_MASK", "This list defines the number of masking zones that you need.", sFilename, "Pattern.ini");
            Module1.ReadIniString(ref m_sLabelNewMask, "LABELS", "LB_NEW_MASK", "New Masking Pattern", sFilename, "Pattern.ini");
            Module1.ReadIniString(ref m_sLabelNameMask, "LABELS", "LB_NAME_MASK", "Masking Pattern Name", sFilename, "Pattern.ini");

            Module1.ReadIniString(ref m_sLabelDescDetection, "LABELS", "LB_DESC_DETECTION", "This list defines the number of detection zones that you need.", sFilename, "Pattern.ini");
            Module1.ReadIniString(ref m_sLabelNewDetection, "LABELS", "LB_NEW_DETECTION", "New Detection Pattern", sFilename, "Pattern.ini");
            Module1.ReadIniString(ref m_sLabelNameDetection, "LABELS", "LB_NAME_DETECTION", "Detection Pattern Name", sFilename, "Pattern.ini");

            Module1.ReadIniString(ref m_sLabelDescTransition, "LABELS", "LB_DESC_TRANSITION", "This list defines the number of transition zones that you need.", sFilename, "Pattern.ini");
            Module1.ReadIniString(ref m_sLabelNewTransition, "LABELS", "LB_NEW_TRANSITION", "New Transition Pattern", sFilename, "Pattern.ini");
            Module1.ReadIniString(ref m_sLabelNameTransition, "LABELS", "LB_NAME_TRANSITION", "Transition Pattern Name", sFilename, "Pattern.ini");

            Module1.ReadIniString(ref m_sLabelDescVideoAdjust, "LABELS", "LB_DESC_VIDEO_ADJUST", "This list defines the number of video adjustment pattern that you need.", sFilename, "Pattern.ini");
            Module1.ReadIniString(ref m_sLabelNewVideoAdjust, "LABELS", "LB_NEW_VIDEO_ADJUST", "New Video Adjustment", sFilename, "Pattern.ini");
            Module1.ReadIniString(ref m_sLabelNameVideoAdjust, "LABELS", "LB_NAME_VIDEO_ADJUST", "Video Adjustment Name", sFilename, "Pattern.ini");

            Module1.ReadIniString(ref m_sLabelDescMotion, "LABELS", "LB_DESC_MOTION", "This list defines the number of motion zones pattern that you need.", sFilename, "Pattern.ini");
            Module1.ReadIniString(ref m_sLabelNewMotion, "LABELS", "LB_NEW_MOTION", "New Motion Pattern", sFilename, "Pattern.ini");
            Module1.ReadIniString(ref m_sLabelNameMotion, "LABELS", "LB_NAME_MOTION", "Motion Pattern Name", sFilename, "Pattern.ini");

            // The MESSAGES keys fill the empty-list pairs used by bValidate and the full-list
            // pairs used by FillGUI.
            Module1.ReadIniString(ref m_sMsgEmptyProfile1, "MESSAGES", "MSG_EMPTY_PROFILE1", "Invalid Profile List", sFilename, "Pattern.ini");
            Module1.ReadIniString(ref m_sMsgEmptyProfile2, "MESSAGES", "MSG_EMPTY_PROFILE2", "You must define at least 1 profile in the list. Please add a profile.", sFilename, "Pattern.ini");
            Module1.ReadIniString(ref m_sMsgEmptyTour1, "MESSAGES", "MSG_EMPTY_TOUR1", "Invalid Tour List", sFilename, "Pattern.ini");
            Module1.ReadIniString(ref m_sMsgEmptyTour2, "MESSAGES", "MSG_EMPTY_TOUR2", "You must define at least 1 tour pattern in the list. Please add a new tour.", sFilename, "Pattern.ini");
            Module1.ReadIniString(ref m_sMsgEmptyCamera1, "MESSAGES", "MSG_EMPTY_CAMERA1", "Invalid Camera List", sFilename, "Pattern.ini");
            Module1.ReadIniString(ref m_sMsgEmptyCamera2, "MESSAGES", "MSG_EMPTY_CAMERA2", "You must define at least 1 camera pattern in the list. Please add a new camera.", sFilename, "Pattern.ini");
            Module1.ReadIniString(ref m_sMsgEmptyAlarm1, "MESSAGES", "MSG_EMPTY_ALARM1", "Invalid Alarm List", sFilename, "Pattern.ini");
            Module1.ReadIniString(ref m_sMsgEmptyAlarm2, "MESSAGES", "MSG_EMPTY_ALARM2", "You must define at least 1 alarm pattern in the list. Please add a new pattern.", sFilename, "Pattern.ini");
            Module1.ReadIniString(ref m_sMsgEmptyMask1, "MESSAGES", "MSG_EMPTY_MASK1", "Invalid Detection Mask List", sFilename, "Pattern.ini");
            Module1.ReadIniString(ref m_sMsgEmptyMask2, "MESSAGES", "MSG_EMPTY_MASK2", "You must define at least 1 detection mask in the list. Please add a new mask.", sFilename, "Pattern.ini");
            Module1.ReadIniString(ref m_sMsgEmptyDetection1, "MESSAGES", "MSG_EMPTY_DETECTION1", "Invalid Detection Zone List", sFilename, "Pattern.ini");
            Module1.ReadIniString(ref m_sMsgEmptyDetection2, "MESSAGES", "MSG_EMPTY_DETECTION2", "You must define at least 1 detection zone in the list. Please add a new zone.", sFilename, "Pattern.ini");
            Module1.ReadIniString(ref m_sMsgEmptyTransition1, "MESSAGES", "MSG_EMPTY_TRANSITION1", "Invalid Transition Zone List", sFilename, "Pattern.ini");
            Module1.ReadIniString(ref m_sMsgEmptyTransition2, "MESSAGES", "MSG_EMPTY_TRANSITION2", "You must define at least 1 transition zone in the list. Please add a new zone.", sFilename, "Pattern.ini");
            Module1.ReadIniString(ref m_sMsgEmptyVideoAdjust1, "MESSAGES", "MSG_EMPTY_VIDEO_ADJUST1", "Invalid Video Adjustment Pattern List", sFilename, "Pattern.ini");
            Module1.ReadIniString(ref m_sMsgEmptyVideoAdjust2, "MESSAGES", "MSG_EMPTY_VIDEO_ADJUST2", "You must define at least 1 video adjustment pattern in the list. Please add a new video adjustment.", sFilename, "Pattern.ini");
            Module1.ReadIniString(ref m_sMsgEmptyMotion1, "MESSAGES", "MSG_EMPTY_MOTION1", "Invalid Motion Zone Pattern List", sFilename, "Pattern.ini");
            Module1.ReadIniString(ref m_sMsgEmptyMotion2, "MESSAGES", "MSG_EMPTY_MOTION2", "You must define at least 1 motion zone pattern in the list. Please add a new pattern.", sFilename, "Pattern.ini");

            Module1.ReadIniString(ref m_sMsgFullProfile1, "MESSAGES", "MSG_FULL_PROFILE1", "Profile List Full", sFilename, "Pattern.ini");
            Module1.ReadIniString(ref m_sMsgFullProfile2, "MESSAGES", "MSG_FULL_PROFILE2", "You cannot add more than 16 profiles.", sFilename, "Pattern.ini");
            Module1.ReadIniString(ref m_sMsgFullTour1, "MESSAGES", "MSG_FULL_TOUR1", "Tour Pattern List Full", sFilename, "Pattern.ini");
            Module1.ReadIniString(ref m_sMsgFullTour2, "MESSAGES", "MSG_FULL_TOUR2", "You cannot add more than 16 tour patterns.", sFilename, "Pattern.ini");
            Module1.ReadIniString(ref m_sMsgFullCamera1, "MESSAGES", "MSG_FULL_CAMERA1", "Camera Pattern List Full", sFilename, "Pattern.ini");
            Module1.ReadIniString(ref m_sMsgFullCamera2, "MESSAGES", "MSG_FULL_CAMERA2", "You cannot add more than 32 camera patterns.", sFilename, "Pattern.ini");
            Module1.ReadIniString(ref m_sMsgFullAlarm1, "MESSAGES", "MSG_FULL_ALARM1", "Alarm Pattern List Full", sFilename, "Pattern.ini");
            Module1.ReadIniString(ref m_sMsgFullAlarm2, "MESSAGES", "MSG_FULL_ALARM2", "You cannot add more than 16 alarm patterns.", sFilename, "Pattern.ini");
            Module1.ReadIniString(ref m_sMsgFullMask1, "MESSAGES", "MSG_FULL_MASK1", "Masking Pattern List Full", sFilename, "Pattern.ini");
            Module1.ReadIniString(ref m_sMsgFullMask2, "MESSAGES", "MSG_FULL_MASK2", "You cannot add more than 16 masking patterns.", sFilename, "Pattern.ini");
            Module1.ReadIniString(ref m_sMsgFullDetection1, "MESSAGES", "MSG_FULL_DETECTION1", "Detection Pattern List Full", sFilename, "Pattern.ini");
            Module1.ReadIniString(ref m_sMsgFullDetection2, "MESSAGES", "MSG_FULL_DETECTION2", "You cannot add more than 16 detection patterns.", sFilename, "Pattern.ini");
            Module1.ReadIniString(ref m_sMsgFullTransition1, "MESSAGES", "MSG_FULL_TRANSITION1", "Transition Pattern List Full", sFilename, "Pattern.ini");
            Module1.ReadIniString(ref m_sMsgFullTransition2, "MESSAGES", "MSG_FULL_TRANSITION2", "You cannot add more than 16 transition patterns.", sFilename, "Pattern.ini");
            Module1.ReadIniString(ref m_sMsgFullVideoAdjust1, "MESSAGES", "MSG_FULL_VIDEO_ADJUST1", "Video Adjustment Pattern List Full", sFilename, "Pattern.ini");
            Module1.ReadIniString(ref m_sMsgFullVideoAdjust2, "MESSAGES", "MSG_FULL_VIDEO_ADJUST2", "You cannot add more than 16 video adjustment patterns.", sFilename, "Pattern.ini");
            Module1.ReadIniString(ref m_sMsgFullMotion1, "MESSAGES", "MSG_FULL_MOTION1", "Motion Zone Pattern List Full", sFilename, "Pattern.ini");
            Module1.ReadIniString(ref m_sMsgFullMotion2, "MESSAGES", "MSG_FULL_MOTION2", "You cannot add more than 16 motion patterns.", sFilename, "Pattern.ini");

            // The control receives the install path as a managed string and reads its own
            // captions.
            patternDlg1.LoadOemSkin(new String(m_pInstalledPath));
        }

        /// <summary>
        /// Copies each row's current name from the control into the matching record of the form's
        /// list, writing only the name area and keeping the other fields as they were. It relies on
        /// row i and entry i being the same pattern, which the add, delete and reorder handlers
        /// keep true.
        /// </summary>
        unsafe protected void RefreshFromGUI()
        {
            String sBuffer = "";
            Int32 iCount;

            // The count is read once, before the loop. All records of one type share the scratch
            // buffer for that type, which each LinkedListGet call refills in turn.
            iCount = Module1.LinkedListGetCount(m_pPatternList);

            switch (m_nPatternType) {
                case PATTERN_TYPE_PROFILE:
                    for (Int32 i = 0; i < iCount; i++)
                    {
                        if (Module1.LinkedListGet(m_pPatternList, i, m_pProfile))
                        {
                            if (patternDlg1.GetPatternName(i, ref sBuffer) == true)
                            {
                                // At most 256 bytes are written at offset zero of the record. A
                                // row for which GetPatternName returns false keeps its previous
                                // name.
                                Module1.CopyStringAnsi((sbyte*)m_pProfile, 256, sBuffer);
                                Module1.LinkedListReplace(m_pPatternList, i, m_pProfile);
                            }
                        }
                    }
                    break;
                case PATTERN_TYPE_TOUR:
                    for (Int32 i = 0; i < iCount; i++)
                    {
                        if (Module1.LinkedListGet(m_pPatternList, i, m_pTourPattern))
                        {
                            if (patternDlg1.GetPatternName(i, ref sBuffer) == true)
                            {
                                Module1.CopyStringAnsi((sbyte*)m_pTourPattern, 256, sBuffer);
                                Module1.LinkedListReplace(m_pPatternList, i, m_pTourPattern);
                            }
                        }
                    }
                    break;
                case PATTERN_TYPE_ALARM:
                    for (Int32 i = 0; i < iCount; i++)
                    {
                        if (Module1.LinkedListGet(m_pPatternList, i, m_pAlarm))
                        {
                            if (patternDlg1.GetPatternName(i, ref sBuffer) == true)
                            {
                                // For alarm patterns the name is written starting 8 bytes into the
                                // record. FillGUI reads the name from the same offset, so the
                                // two places must always use the same offset.
                                Module1.CopyStringAnsi((sbyte*)m_pAlarm + 8, 256, sBuffer);
                                Module1.LinkedListReplace(m_pPatternList, i, m_pAlarm);
                            }
                        }
                    }
                    break;
                case PATTERN_TYPE_MASK:
                case PATTERN_TYPE_DETECTION:
                case PATTERN_TYPE_TRANSITION:
                    for (Int32 i = 0; i < iCount; i++)
                    {
                        if (Module1.LinkedListGet(m_pPatternList, i, m_pZone))
                        {
                            if (patternDlg1.GetPatternName(i, ref sBuffer) == true)
                            {
                                Module1.CopyStringAnsi((sbyte*)m_pZone, 256, sBuffer);
                                Module1.LinkedListReplace(m_pPatternList, i, m_pZone);
                            }
                        }
                    }
                    break;
                case PATTERN_TYPE_VIDEO_ADJUST:
                    for (Int32 i = 0; i < iCount; i++)
                    {
                        if (Module1.LinkedListGet(m_pPatternList, i, m_pVideoAdjust))
                        {
                            if (patternDlg1.GetPatternName(i, ref sBuffer) == true)
                            {
                                Module1.CopyStringAnsi((sbyte*)m_pVideoAdjust, 256, sBuffer);
                                Module1.LinkedListReplace(m_pPatternList, i, m_pVideoAdjust);
                            }
                        }
                    }
                    break;
                case PATTERN_TYPE_MOTION:
                    for (Int32 i = 0; i < iCount; i++)
                    {
                        if (Module1.LinkedListGet(m_pPatternList, i, m_pMotionZone))
                        {
                            if (patternDlg1.GetPatternName(i, ref sBuffer) == true)
                            {
                                Module1.CopyStringAnsi((sbyte*)m_pMotionZone, 256, sBuffer);
                                Module1.LinkedListReplace(m_pPatternList, i, m_pMotionZone);
                            }
                        }
                    }
                    break;
                case PATTERN_TYPE_CAMERA:
                    for (Int32 i = 0; i < iCount; i++)
                    {
                        if (Module1.LinkedListGet(m_pPatternList, i, m_pCameraPattern))
                        {
                            if (patternDlg1.GetPatternName(i, ref sBuffer) == true)
                            {
                                Module1.CopyStringAnsi((sbyte*)m_pCameraPattern, 256, sBuffer);
                                Module1.LinkedListReplace(m_pPatternList, i, m_pCameraPattern);
                            }
                        }
                    }
                    break;
            }
        }
	
        unsafe protected void FillGUI()
        {
            patternDlg1.ClearPatternList();

            // Camera lists can be renamed but not resized here, so Add and Delete are hidden for
            // them and only the rename-all button is shown. Every other kind shows Add and Delete
            // and hides rename-all.
            patternDlg1.ShowButtonAdd(!(m_nPatternType == PATTERN_TYPE_CAMERA));
            patternDlg1.ShowButtonDelete(!(m_nPatternType == PATTERN_TYPE_CAMERA));
            patternDlg1.ShowButtonRenameAll(m_nPatternType == PATTERN_TYPE_CAMERA);
            switch (m_nPatternType) {
                case PATTERN_TYPE_PROFILE:
                        patternDlg1.SetStrings(m_sLabelDescProfile, m_sLabelNewProfile, m_sLabelNameProfile);
                        // The limit and the full-list pair are handed to the control, which is
                        // where adding past the limit is refused. It is 16 here and 32 for
                        // cameras.
                        patternDlg1.SetListLimit(16, m_sMsgFullProfile1, m_sMsgFullProfile2);
                        // j is read once from m_pPatternList. Row i in the control is added only
                        // when LinkedListGet succeeds, which is what keeps rows and list indices aligned.
                        for (Int32 i = 0, j = Module1.LinkedListGetCount(m_pPatternList); i < j; i++)
                        {
                            if (Module1.LinkedListGet(m_pPatternList, i, m_pProfile))
                                patternDlg1.AddPattern(new String((sbyte*)m_pProfile));
                        }
                        break;
                case PATTERN_TYPE_TOUR:
                        patternDlg1.SetStrings(m_sLabelDescTour, m_sLabelNewTour, m_sLabelNameTour);
                        patternDlg1.SetListLimit(16, m_sMsgFullTour1, m_sMsgFullTour2);
                        for (Int32 i = 0, j = Module1.LinkedListGetCount(m_pPatternList); i < j; i++)
                        {
                            if (Module1.LinkedListGet(m_pPatternList, i, m_pTourPattern))
                                patternDlg1.AddPattern(new String((sbyte*)m_pTourPattern));
                        }
                        break;
                case PATTERN_TYPE_ALARM:
                        patternDlg1.SetStrings(m_sLabelDescAlarm, m_sLabelNewAlarm, m_sLabelNameAlarm);
                        patternDlg1.SetListLimit(16, m_sMsgFullAlarm1, m_sMsgFullAlarm2);
                        for (Int32 i = 0, j = Module1.LinkedListGetCount(m_pPatternList); i < j; i++)
                        {
                            // The alarm name is read from 8 bytes into the record, matching where
                            // RefreshFromGUI and patternDlg1_PatternAdded write it.
                            if (Module1.LinkedListGet(m_pPatternList, i, m_pAlarm))
                                patternDlg1.AddPattern(new String((sbyte*)m_pAlarm + 8));
                        }
                        break;
                case PATTERN_TYPE_MASK:
                        patternDlg1.SetStrings(m_sLabelDescMask, m_sLabelNewMask, m_sLabelNameMask);
                        patternDlg1.SetListLimit(16, m_sMsgFullMask1, m_sMsgFullMask2);
                        for (Int32 i = 0, j = Module1.LinkedListGetCount(m_pPatternList); i < j; i++)
                        {
                            if (Module1.LinkedListGet(m_pPatternList, i, m_pZone))
                                patternDlg1.AddPattern(new String((sbyte*)m_pZone));
                        }
                        break;
                case PATTERN_TYPE_DETECTION:
                        patternDlg1.SetStrings(m_sLabelDescDetection, m_sLabelNewDetection, m_sLabelNameDetection);
                        patternDlg1.SetListLimit(16, m_sMsgFullDetection1, m_sMsgFullDetection2);
                        for (Int32 i = 0, j = Module1.LinkedListGetCount(m_pPatternList); i < j; i++)
                        {
                            if (Module1.LinkedListGet(m_pPatternList, i, m_pZone))
                                patternDlg1.AddPattern(new String((sbyte*)m_pZone));
                        }
                        break;
                case PATTERN_TYPE_TRANSITION:
                        patternDlg1.SetStrings(m_sLabelDescTransition, m_sLabelNewTransition, m_sLabelNameTransition);
                        patternDlg1.SetListLimit(16, m_sMsgFullTransition1, m_sMsgFullTransition2);
                        for (Int32 i = 0, j = Module1.LinkedListGetCount(m_pPatternList); i < j; i++)
                        {
                            if (Module1.LinkedListGet(m_pPatternList, i, m_pZone))
                                patternDlg1.AddPattern(new String((sbyte*)m_pZone));
                        }
                        break;
                case PATTERN_TYPE_VIDEO_ADJUST:
                        patternDlg1.SetStrings(m_sLabelDescVideoAdjust, m_sLabelNewVideoAdjust, m_sLabelNameVideoAdjust);
                        patternDlg1.SetListLimit(16, m_sMsgFullVideoAdjust1, m_sMsgFullVideoAdjust2);
                        for (Int32 i = 0, j = Module1.LinkedListGetCount(m_pPatternList); i < j; i++)
                        {
                            if (Module1.LinkedListGet(m_pPatternList, i, m_pVideoAdjust))
                                patternDlg1.AddPattern(new String((sbyte*)m_pVideoAdjust));
                        }
                        break;
                case PATTERN_TYPE_MOTION:
                        patternDlg1.SetStrings(m_sLabelDescMotion, m_sLabelNewMotion, m_sLabelNameMotion);
                        patternDlg1.SetListLimit(16, m_sMsgFullMotion1, m_sMsgFullMotion2);
                        for (Int32 i = 0, j = Module1.LinkedListGetCount(m_pPatternList); i < j; i++)
                        {
                            if (Module1.LinkedListGet(m_pPatternList, i, m_pMotionZone))
                                patternDlg1.AddPattern(new String((sbyte*)m_pMotionZone));
                        }
                        break;
                case PATTERN_TYPE_CAMERA:
                        patternDlg1.SetStrings(m_sLabelDescCamera, m_sLabelNewCamera, m_sLabelNameCamera);
                        // Cameras allow 32 entries, the only kind whose limit is not 16.
                        patternDlg1.SetListLimit(32, m_sMsgFullCamera1, m_sMsgFullCamera2);
                        for (Int32 i = 0, j = Module1.LinkedListGetCount(m_pPatternList); i < j; i++)
                        {
                            if (Module1.LinkedListGet(m_pPatternList, i, m_pCameraPattern))
                                patternDlg1.AddPattern(new String((sbyte*)m_pCameraPattern));
                        }
                        break;
            }
        }

        /// <summary>
        /// Closes the form as cancelled. Both parameters are ignored and the return value is always
        /// 0.
        /// </summary>
        protected int OnAccessLost(UInt32 WParam, Int32 LParam)
        {
            ButtonCancelInternal();
            return 0;
        }

        /// <summary>
        /// Same as OnAccessLost: closes the form as cancelled, ignores both parameters and returns
        /// 0.
        /// </summary>
        protected int OnConnectionLost(UInt32 WParam, Int32 LParam)
        {
            ButtonCancelInternal();
            return 0;
        }

        /// <summary>
        /// Accepts the list only when the control holds at least one row. Otherwise it shows the
        /// kind's empty-list warning pair and returns false, which leaves the form open.
        /// </summary>
        [
        return : MarshalAs(UnmanagedType.U1)
        ]
        protected Boolean bValidate()
        {
            switch (m_nPatternType)
            {
            case PATTERN_TYPE_PROFILE:
                    // The control's row count is checked, not the native list's count. The two
                    // match as long as the event handlers keep them aligned.
                    if (patternDlg1.GetPatternCount() <= 0)
                    {
                        patternDlg1.ShowMessageBox(m_sMsgEmptyProfile1, m_sMsgEmptyProfile2, (long)MessageBoxType.MB_WARNING);
                        return false;
                    }
                    break;
            case PATTERN_TYPE_TOUR:
                    if (patternDlg1.GetPatternCount() <= 0)
                    {
                        patternDlg1.ShowMessageBox(m_sMsgEmptyTour1, m_sMsgEmptyTour2, (long)MessageBoxType.MB_WARNING);
                        return false;
                    }
                    break;
            case PATTERN_TYPE_ALARM:
                    if (patternDlg1.GetPatternCount() <= 0)
                    {
                        patternDlg1.ShowMessageBox(m_sMsgEmptyAlarm1, m_sMsgEmptyAlarm2, (long)MessageBoxType.MB_WARNING);
                        return false;
                    }
                    break;
            case PATTERN_TYPE_MASK:
                    if (patternDlg1.GetPatternCount() <= 0)
                    {
                        patternDlg1.ShowMessageBox(m_sMsgEmptyMask1, m_sMsgEmptyMask2, (long)MessageBoxType.MB_WARNING);
                        return false;
                    }
                    break;
            case PATTERN_TYPE_DETECTION:
                    if (patternDlg1.GetPatternCount() <= 0)
                    {
                        patternDlg1.ShowMessageBox(m_sMsgEmptyDetection1, m_sMsgEmptyDetection2, (long)MessageBoxType.MB_WARNING);
                        return false;
                    }
                    break;
            case PATTERN_TYPE_TRANSITION:
                    if (patternDlg1.GetPatternCount() <= 0)
                    {
                        patternDlg1.ShowMessageBox(m_sMsgEmptyTransition1, m_sMsgEmptyTransition2, (long)MessageBoxType.MB_WARNING);
                        return false;
                    }
                    break;
            case PATTERN_TYPE_VIDEO_ADJUST:
                    if (patternDlg1.GetPatternCount() <= 0)
                    {
                        patternDlg1.ShowMessageBox(m_sMsgEmptyVideoAdjust1, m_sMsgEmptyVideoAdjust2, (long)MessageBoxType.MB_WARNING);
                        return false;
                    }
                    break;
            case PATTERN_TYPE_MOTION:
                    if (patternDlg1.GetPatternCount() <= 0)
                    {
                        patternDlg1.ShowMessageBox(m_sMsgEmptyMotion1, m_sMsgEmptyMotion2, (long)MessageBoxType.MB_WARNING);
                        return false;
                    }
                    break;
            case PATTERN_TYPE_CAMERA:
                    if (patternDlg1.GetPatternCount() <= 0)
                    {
                        patternDlg1.ShowMessageBox(m_sMsgEmptyCamera1, m_sMsgEmptyCamera2, (long)MessageBoxType.MB_WARNING);
                        return false;
                    }
                    break;

            }
            // Reached for any non-empty list, and also for a kind outside the nine cases.
            return true;
        }
        #endregion

        private void PatternForm_Load(object sender, EventArgs e)
        {
            // The order matters: captions must be loaded before FillGUI passes them to the
            // control. m_bSelectedAccept is cleared so a reused form starts out as not accepted.
            LoadOemSkin();
            m_bSelectedAccept = false;
            FillGUI();
        }

        /// <summary>
        /// On a failed validation nothing happens and the dialog stays open for more edits.
        /// </summary>
        private void patternDlg1_ButtonAccept(object sender, EventArgs e)
        {
            if (bValidate() == true)
            {
                // Names are written back before the flag is set and the form closes, so the list
                // that GetModifiedConfig hands out already holds the final names.
                RefreshFromGUI();

                m_bSelectedAccept = true;
                Close();
            }
        }

        /// <summary>
        /// Closes without writing any names back and leaves the accepted flag false.
        /// </summary>
        private void patternDlg1_ButtonCancel(object sender, EventArgs e)
        {
            ButtonCancelInternal();
        }

        private unsafe void patternDlg1_PatternDeleted(object sender, SimpleEventArgs e)
        {
            // Removes the entry at the index the control reports, at the moment it is deleted. The
            // list must stay index-aligned with the control's rows for RefreshFromGUI to put
            // names on the right records.
            Module1.LinkedListRemove(m_pPatternList, (Int32)e.nParam1);
            m_aOriginalIndex.RemoveAt((Int32)e.nParam1);
        }

        /// <summary>
        /// Swaps two entries in the native list and the matching slots of the index map, so each
        /// entry keeps its original position. For example, a map of [0, 1, 2] switched at 0 and 2
        /// becomes [2, 1, 0], and GetOriginalIndex(0) then returns 2.
        /// </summary>
        private unsafe void patternDlg1_SwitchOrder(object sender, SimpleEventArgs e)
        {
            Module1.LinkedListSwap(m_pPatternList, (Int32)e.nParam1, (Int32)e.nParam2);
            // A plain three-step swap through a temporary value. Both indices must be inside the
            // map, or the List indexer throws.
            Int32 nOriginalIndex = m_aOriginalIndex[(Int32)e.nParam1];
            m_aOriginalIndex[(Int32)e.nParam1] = m_aOriginalIndex[(Int32)e.nParam2];
            m_aOriginalIndex[(Int32)e.nParam2] = nOriginalIndex;
        }

        /// <summary>
        /// Appends a new record of the list's kind carrying the new name, so that the list stays
        /// index-aligned with the control's rows (the new row is always the last one). A profile
        /// and a video adjustment start at the defaults their forms give; other kinds start blank.
        /// </summary>
        private unsafe void patternDlg1_PatternAdded(object sender, StringEventArgs e)
        {
            // pRecord points to the scratch record of the current kind. nNameOffset is where the
            // name starts in it: 8 for alarms and 0 for all other kinds.
            byte* pRecord;
            Int32 nNameOffset = 0;
            switch (m_nPatternType)
            {
            case PATTERN_TYPE_PROFILE: pRecord = (byte*)m_pProfile; break;
            case PATTERN_TYPE_TOUR: pRecord = (byte*)m_pTourPattern; break;
            case PATTERN_TYPE_ALARM: pRecord = (byte*)m_pAlarm; nNameOffset = 8; break;
            case PATTERN_TYPE_MASK:
            case PATTERN_TYPE_DETECTION:
            case PATTERN_TYPE_TRANSITION: pRecord = (byte*)m_pZone; break;
            case PATTERN_TYPE_VIDEO_ADJUST: pRecord = (byte*)m_pVideoAdjust; break;
            case PATTERN_TYPE_MOTION: pRecord = (byte*)m_pMotionZone; break;
            case PATTERN_TYPE_CAMERA: pRecord = (byte*)m_pCameraPattern; break;
            // An unknown kind adds nothing to the list or to the index map.
            default: return;
            }
            // Clears as many bytes as the list's element size, which SetOriginalConfig set for
            // this kind. That call must come first, or the element size would not match the
            // record.
            for (Int32 i = 0; i < m_pPatternList->m_nElemSize; i++)
                pRecord[i] = 0;
            // The name from the event is written with the same 256-byte limit and offset that
            // RefreshFromGUI uses.
            Module1.CopyStringAnsi((sbyte*)pRecord + nNameOffset, 256, e.oString);
            if (m_nPatternType == PATTERN_TYPE_PROFILE)
                Module1.SetProfileDefaults(m_pProfile);
            else if (m_nPatternType == PATTERN_TYPE_VIDEO_ADJUST)
            {
                // As VideoAdjustForm's "Default" pattern.
                m_pVideoAdjust->nBrightness = 50;
                m_pVideoAdjust->nContrast = 50;
                m_pVideoAdjust->nSaturation = 75;
            }
            // The record is complete before it is added. The map gets -1 at the same time so it
            // stays as long as the list, which tells the caller through GetOriginalIndex that this
            // entry has no source.
            Module1.LinkedListAdd(m_pPatternList, pRecord);
            m_aOriginalIndex.Add(-1);
        }

        /// <summary>
        /// The first close request is cancelled and Close is posted again through BeginInvoke, so
        /// the real close runs after the current handler, such as an accept or cancel event from
        /// the control, has returned. The second request finds m_bClosing set and closes the form.
        /// </summary>
        private void PatternForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (m_bClosing == false)
            {
                m_bClosing = true;
                e.Cancel = true;
                BeginInvoke(new MethodInvoker(this.Close));
            }
        }


#region Standard dispose structure
        /// <summary>
        /// Both branches run Cleanup to free the native buffers. Only the disposing branch disposes
        /// the managed components, and each branch calls base.Dispose in a finally block so it runs
        /// even if Cleanup throws.
        /// </summary>
        [
        HandleProcessCorruptedStateExceptions
        ]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
        {
            // Reached from an explicit Dispose. Besides freeing the native memory, the designer
            // container is disposed when it exists.
            if (disposing)
            {
                try
                {
                    this.Cleanup();

                    if (this.components != null)
                        this.components.Dispose();
                }
                finally
                {
                    base.Dispose(disposing);
                }

            }
            else
            {
                // Reached from the finalizer. Only the native memory is freed here, because other
                // managed objects must not be touched then.
                try
                {
                    this.Cleanup();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
        }
#endregion

    }

}
