/*
 * Alarm configuration dialog that edits one camera's alarm patterns at a time in a working copy of
 * the server configuration. FillGUI copies the current camera and pattern from that copy into
 * alarmDlg1, and RefreshFromGUI writes the dialog back to the same pattern. RefreshFromGUI must
 * therefore run before m_nCamNo or m_nPatternNo change, which camera switches, pattern switches
 * and the pattern editor all do. EnterCamera and LeaveCamera wrap these calls with opening and
 * closing the live viewer. Accept stores the dialog and sends the copy to the server, while cancel
 * and lost access close without storing.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ValroZo
{
    public partial class AlarmForm : CVstConfigCamForm
    {
        /// <summary>
        /// Index of the pattern shown; reset to 0 on open, on a camera change and after the pattern
        /// list is edited.
        /// </summary>
        private int m_nPatternNo = 0;
        /// <summary>
        /// False until the first FormClosing, which defers the real teardown to a second close.
        /// </summary>
        private bool m_bClosing = false;
        /// <summary>
        /// The open PatternForm, if any; it is closed when access or the connection is lost.
        /// </summary>
        Form m_pSubForm = null;

        private void Cleanup()
        {
        }

        /// <summary>
        /// Points the viewer at m_nCamNo using the base class's connection data, opens it, and
        /// fills the dialog for m_nCamNo and m_nPatternNo.
        /// </summary>
        private unsafe void EnterCamera()
        {
            Module1.SetConnectionInfo(m_pLiveViewer, m_eNetworkType, m_pAddress, m_nPort, m_nCamNo, m_pUsername, m_pPassword, m_eRtspTunneling);
            Module1.Open(m_pLiveViewer);
            FillGUI();
        }

        /// <summary>
        /// Closes the viewer, stores the dialog into the working copy only when bKeepData is set,
        /// and blanks the video windows.
        /// </summary>
        private unsafe void LeaveCamera([MarshalAs(UnmanagedType.U1)] bool bKeepData)
        {
            Module1.Close(m_pLiveViewer);
            if (bKeepData)
                RefreshFromGUI();
            DisplayWindowPaintAllBlack();
        }

        // Pins, names and the system rule of the alarm settings; the alarm record (one per pattern) holds the
        // inputs and the fixed rules; the variable grid's zone types 0 and 1 are the store's 1 and 2.
        private const int ALARM_PIN_COUNT = stCfgFileAlarmSettings.PIN_COUNT, ALARM_NAME_SIZE = stCfgFileAlarmSettings.NAME_SIZE, ALARM_FIXED_COUNT = 8, ALARM_INPUT_OFFSET = 264, ALARM_RULE_OFFSET = 1032;

        /// <summary>
        /// Reads the working copy into alarmDlg1 between BeginFillGUI and EndFillGUI. Every list is
        /// cleared before it is refilled, and each store list is read by index until a getter
        /// returns false.
        /// </summary>
        private unsafe void FillGUI()
        {
            stCfgFileAlarmSettings oSettings;
            stCfgFileAlarm oAlarm = new stCfgFileAlarm();
            stCfgFileAlarmOutput oOutput;
            stCfgFilePreset oPreset;
            stCfgFileProfile oProfile;
            stCfgFileZonePattern oZonePattern;
            stCfgFileMotionZonePattern oMotionPattern;
            stCfgFileZone oZone;
            stCfgFileAlarmRule* pRule;
            stCfgFileAlarmInput* pInput;
            ECamType eCamType = ECamType.CAM_TYPE_NONE;
            ECamLicense eLicense = ECamLicense.CAM_LICENSE_NONE;
            bool bThermal;
            int nInputCount = 0, nOutputCount = 0, nIn, nOut, i, j, k;

            alarmDlg1.BeginFillGUI();

            if (Module1.ConfigServerSystemGetAlarmSettings(m_pConfigTemp, &oSettings))
            {
                // At most 16 devices are counted. Their input and output counts are summed into
                // the totals the dialog may use, and the totals stay 0 if the settings can't be
                // read.
                for (i = 0; i < oSettings.nDeviceCount && i < 16; i++)
                {
                    Module1.GetAlarmCount(m_pConfigTemp, (stCfgFileAlarmDevice*)oSettings.aDevice + i, &nIn, &nOut);
                    nInputCount += nIn;
                    nOutputCount += nOut;
                }
                for (i = 0; i < ALARM_PIN_COUNT; i++)
                {
                    // Names sit in fixed-size slots; an empty slot, whose first char is 0, leaves
                    // the dialog's default name.
                    if (oSettings.szInputName[i * ALARM_NAME_SIZE] != 0)
                        alarmDlg1.SetAlarmInputPinName(i, new string(oSettings.szInputName + i * ALARM_NAME_SIZE));
                    if (oSettings.szOutputName[i * ALARM_NAME_SIZE] != 0)
                        alarmDlg1.SetAlarmOutputPinName(i, new string(oSettings.szOutputName + i * ALARM_NAME_SIZE));
                }
            }
            alarmDlg1.SetAvailableAlarmInputCount(nInputCount);
            alarmDlg1.SetAvailableAlarmOutputCount(nOutputCount);

            // GetZone below needs the type and license.
            Module1.ConfigServerSystemGetCameraDetails(m_pConfigTemp, m_nCamNo, null, 0, &eCamType, &eLicense, &bThermal, 0);
            alarmDlg1.SetAsFixedCamera(Module1.GetCameraType(m_pSystemConnection, m_nCamNo) == ECamType.CAM_TYPE_FIXED);

            // A camera always has one pattern at least.
            if (Module1.ConfigServerSystem_GetAlarmCount(m_pConfigTemp, m_nCamNo) <= 0)
            {
                // A zeroed record with only its name set.
                Module1.CopyStringAnsi(oAlarm.szName, 256, "Default");
                Module1.ConfigServerSystem_AddAlarm(m_pConfigTemp, m_nCamNo, &oAlarm);
            }
            alarmDlg1.ClearPatternList();
            for (i = 0; Module1.ConfigServerSystem_GetAlarm(m_pConfigTemp, m_nCamNo, i, &oAlarm); i++)
                alarmDlg1.AddPattern(new string(oAlarm.szName));
            // The pattern is selected only after the full list has been added.
            alarmDlg1.SetPattern(m_nPatternNo);

            alarmDlg1.ClearPresetList();
            for (i = 0; Module1.ConfigServerSystemGetPreset(m_pConfigTemp, m_nCamNo, i, &oPreset); i++)
                alarmDlg1.AddPreset(new string(oPreset.szName));
            alarmDlg1.ClearProfileList();
            for (i = 0; Module1.ConfigServerSystem_GetProfile(m_pConfigTemp, m_nCamNo, i, &oProfile); i++)
                alarmDlg1.AddProfile(new string(oProfile.szName));

            // The record is zeroed again so that, if the read fails, zeros are shown instead of
            // the last pattern listed.
            oAlarm = new stCfgFileAlarm();
            Module1.ConfigServerSystem_GetAlarm(m_pConfigTemp, m_nCamNo, m_nPatternNo, &oAlarm);
            pInput = (stCfgFileAlarmInput*)((byte*)&oAlarm + ALARM_INPUT_OFFSET);
            for (i = 0; i < ALARM_PIN_COUNT; i++)
                alarmDlg1.SetAlarmInput(i, pInput[i].bRecord != 0, pInput[i].bEmail != 0, pInput[i].nAction, pInput[i].nParameter);
            pRule = (stCfgFileAlarmRule*)((byte*)&oAlarm + ALARM_RULE_OFFSET);
            for (i = 0; i < ALARM_FIXED_COUNT; i++)
                alarmDlg1.SetAlarmOutputFixed(i, pRule[i].nInputCondition, pRule[i].nRelays, pRule[i].nActions, pRule[i].nMinPresence, MaxOccurrenceSecondsToIndex(pRule[i].nMaxOccurrenceSeconds));
            // The system rule comes from the server-wide settings, not from the pattern.
            pRule = &oSettings.oSystemRule;
            alarmDlg1.SetAlarmOutputSystem(0, pRule->nInputCondition, pRule->nRelays, pRule->nActions, pRule->nMinPresence, MaxOccurrenceSecondsToIndex(pRule->nMaxOccurrenceSeconds));

            // The zones first, so that the lines can name them.
            alarmDlg1.ClearAllAlarmOutputVariable();
            // Store zone types are 1 and 2, while the dialog's are 0 and 1.
            for (i = 0; i < 2; i++)
            {
                for (j = 0; Module1.ConfigServerSystem_GetZonePattern(m_pConfigTemp, i + 1, m_nCamNo, j, &oZonePattern, &oMotionPattern); j++)
                {
                    alarmDlg1.AddZonePattern(i, new string(oZonePattern.szName));
                    for (k = 0; Module1.GetZone(m_pConfigTemp, i + 1, m_nCamNo, j, eCamType, eLicense, k, &oZone, 0); k++)
                        alarmDlg1.AddZone(i, j, new string(oZone.szName));
                }
            }
            // In each variable rule line, bytes 0 to 3 are the zone type, zone pattern, zone
            // number and object type, and the rule starts at byte 4.
            for (i = 0; Module1.ConfigServerSystem_GetCustomAlarmOutputAt(m_pConfigTemp, m_nCamNo, m_nPatternNo, i, &oOutput); i++)
            {
                byte* pLine = (byte*)&oOutput;
                pRule = (stCfgFileAlarmRule*)(pLine + 4);
                alarmDlg1.AddAlarmOutputVariable(pLine[0], pLine[1], pLine[2], pLine[3], pRule->nInputCondition, pRule->nRelays, pRule->nActions, pRule->nMinPresence, MaxOccurrenceSecondsToIndex(pRule->nMaxOccurrenceSeconds));
            }

            alarmDlg1.EndFillGUI();
        }

        /// <summary>
        /// Writes the dialog back into the working copy for m_nCamNo and m_nPatternNo: the
        /// pattern's inputs and fixed rules, the server-wide system rule, and the variable rules,
        /// which are cleared and rebuilt. If the pattern can't be read, nothing at all is written.
        /// </summary>
        private unsafe void RefreshFromGUI()
        {
            stCfgFileAlarmSettings oSettings;
            stCfgFileAlarm oAlarm;
            stCfgFileAlarmOutput oOutput;
            stCfgFileAlarmRule* pRule;
            stCfgFileAlarmInput* pInput;
            bool bRecord = false, bEmail = false;
            int nAction = 0, nParameter = 0, nZoneType = 0, nZonePatternNo = 0, nZoneNo = 0, nObjectType = 0, nMaxOccurrence = 0, i;

            // The record is read first, so that its name stays.
            if (!Module1.ConfigServerSystem_GetAlarm(m_pConfigTemp, m_nCamNo, m_nPatternNo, &oAlarm))
                return;
            pInput = (stCfgFileAlarmInput*)((byte*)&oAlarm + ALARM_INPUT_OFFSET);
            for (i = 0; i < ALARM_PIN_COUNT; i++)
            {
                alarmDlg1.GetAlarmInput(i, ref bRecord, ref bEmail, ref nAction, ref nParameter);
                pInput[i].bRecord = (byte)(bRecord ? 1 : 0);
                pInput[i].bEmail = (byte)(bEmail ? 1 : 0);
                pInput[i].nAction = nAction;
                pInput[i].nParameter = nParameter;
            }
            pRule = (stCfgFileAlarmRule*)((byte*)&oAlarm + ALARM_RULE_OFFSET);
            for (i = 0; i < ALARM_FIXED_COUNT; i++)
            {
                // Each rule field is filled in place through ref; only the occurrence limit passes
                // through the index table.
                alarmDlg1.GetAlarmOutputFixed(i, ref pRule[i].nInputCondition, ref pRule[i].nRelays, ref pRule[i].nActions, ref pRule[i].nMinPresence, ref nMaxOccurrence);
                pRule[i].nMaxOccurrenceSeconds = MaxOccurrenceIndexToSeconds(nMaxOccurrence);
            }
            Module1.ConfigServerSystem_ReplaceAlarm(m_pConfigTemp, m_nCamNo, m_nPatternNo, &oAlarm);

            // The System page's rule is the server's one rule.
            Module1.ConfigServerSystemGetAlarmSettings(m_pConfigTemp, &oSettings);
            pRule = &oSettings.oSystemRule;
            alarmDlg1.GetAlarmOutputSystem(0, ref pRule->nInputCondition, ref pRule->nRelays, ref pRule->nActions, ref pRule->nMinPresence, ref nMaxOccurrence);
            pRule->nMaxOccurrenceSeconds = MaxOccurrenceIndexToSeconds(nMaxOccurrence);
            Module1.ConfigServerSystemSetAlarmSettings(m_pConfigTemp, &oSettings);

            // Old variable rules are dropped first, so the stored list matches the grid exactly
            // and in grid order.
            Module1.ConfigServerSystem_ClearCustomAlarmOutputList(m_pConfigTemp, m_nCamNo, m_nPatternNo);
            for (i = 0; i < alarmDlg1.GetAlarmOutputVariableCount(); i++)
            {
                // The line is zeroed for each entry, so no field of the previous line carries
                // over.
                oOutput = new stCfgFileAlarmOutput();
                byte* pLine = (byte*)&oOutput;
                pRule = (stCfgFileAlarmRule*)(pLine + 4);
                alarmDlg1.GetAlarmOutputVariable(i, ref nZoneType, ref nZonePatternNo, ref nZoneNo, ref nObjectType, ref pRule->nInputCondition, ref pRule->nRelays, ref pRule->nActions, ref pRule->nMinPresence, ref nMaxOccurrence);
                // Each value is cut to one byte, so 300 is stored as 44.
                pLine[0] = (byte)nZoneType;
                pLine[1] = (byte)nZonePatternNo;
                pLine[2] = (byte)nZoneNo;
                pLine[3] = (byte)nObjectType;
                pRule->nMaxOccurrenceSeconds = MaxOccurrenceIndexToSeconds(nMaxOccurrence);
                Module1.ConfigServerSystem_AddCustomAlarmOutput(m_pConfigTemp, m_nCamNo, m_nPatternNo, &oOutput);
            }
        }

        /// <summary>
        /// Sends the type of each of the 32 camera slots to the dialog, whatever m_nCamCount is.
        /// </summary>
        private unsafe void SetCameraTypes()
        {
            for (int ii = 0; ii < 32; ++ii)
                alarmDlg1.SetCameraType(ii, (int)Module1.GetCameraType(m_pSystemConnection, ii));
        }

        /// <summary>
        /// Applies the permission manager's camera mapping to m_nCamNo, locks cameras with no
        /// access, and trims the visible count to the last camera that IsCameraEnabled accepts. If none is
        /// accepted, the count becomes 1.
        /// </summary>
        private unsafe void LockUnavailableCameras()
        {
            int ii;
            alarmDlg1.CameraCount = m_nCamCount;

            SetCameraTypes();

            m_nCamNo = Module1.FindCameraWithPermissionBit6(m_pUserPermissionManager, m_nCamNo);
            alarmDlg1.SelectCamera(m_nCamNo);
            int nLastUnlockedCamera = 0;
            for (ii = 0; ii < m_nCamCount; ++ii)
            {
                bool bCamLocked = !Module1.HasCameraPermissionBit6(m_pUserPermissionManager, ii);
                alarmDlg1.LockCamera(ii, bCamLocked);
                if (Module1.IsCameraEnabled(m_pUserPermissionManager, ii))
                    nLastUnlockedCamera = ii;
            }
            alarmDlg1.CameraCount = nLastUnlockedCamera + 1;
        }

        /// <summary>
        /// The window title comes from LABELS/LB_WINDOW_TITLE in Captions\Alarm.ini under the
        /// install path, or is "Alarm Configuration" if absent; the dialog then loads its skin from
        /// the same path.
        /// </summary>
        private unsafe void LoadOemSkin()
        {
            string sTitle = null;
            string sCaptionFolder = new string(m_pInstalledPath) + "\\" + "Captions";

            Module1.ReadIniString(ref sTitle, "LABELS", "LB_WINDOW_TITLE", "Alarm Configuration", sCaptionFolder, "Alarm.ini");
            this.Text = sTitle;

            alarmDlg1.LoadOemSkin(new string(m_pInstalledPath));
        }

        /// <summary>
        /// Maps a dialog list index to a limit in seconds. An index of 0 or below gives 0, 13 or
        /// above gives 4 hours, and 7 gives 600.
        /// </summary>
        private int MaxOccurrenceIndexToSeconds(int nIndex)
        {
            if (nIndex <= 0) return 0;
            if (nIndex <= 1) return 5;
            if (nIndex <= 2) return 10;
            if (nIndex <= 3) return 15;
            if (nIndex <= 4) return 30;
            if (nIndex <= 5) return 1 * 60;
            if (nIndex <= 6) return 5 * 60;
            if (nIndex <= 7) return 10 * 60;
            if (nIndex <= 8) return 15 * 60;
            if (nIndex <= 9) return 30 * 60;
            if (nIndex <= 10) return 1 * 3600;
            if (nIndex <= 11) return 2 * 3600;
            if (nIndex <= 12) return 3 * 3600;
            return 4 * 3600;
        }

        /// <summary>
        /// Inverse of the table above, rounding up to the next step: 20 s gives index 4, which maps
        /// back to 30 s, and anything over 3 hours gives 13.
        /// </summary>
        private int MaxOccurrenceSecondsToIndex(int nSeconds)
        {
            if (nSeconds <= 0) return 0;
            if (nSeconds <= 5) return 1;
            if (nSeconds <= 10) return 2;
            if (nSeconds <= 15) return 3;
            if (nSeconds <= 30) return 4;
            if (nSeconds <= 1 * 60) return 5;
            if (nSeconds <= 5 * 60) return 6;
            if (nSeconds <= 10 * 60) return 7;
            if (nSeconds <= 15 * 60) return 8;
            if (nSeconds <= 30 * 60) return 9;
            if (nSeconds <= 1 * 3600) return 10;
            if (nSeconds <= 2 * 3600) return 11;
            if (nSeconds <= 3 * 3600) return 12;
            return 13;
        }

        /// <summary>
        /// On any failure the base dispose runs before the exception is rethrown, so the native
        /// blocks allocated by the base constructor are released.
        /// </summary>
        public AlarmForm()
        {
            try
            {
                InitializeComponent();

                // Embedded mode hides the window's control box and is passed on to the dialog.
                ControlBox = !m_bEmbeddedMode;
                alarmDlg1.EmbeddedMode = m_bEmbeddedMode;

                m_bClosing = false;
                m_pSubForm = null;
                m_nPatternNo = 0;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        // CONFIG CALLBACKS

        private void AlarmForm_Load(object sender, System.EventArgs e)
        {
            // The dialog stays hidden until OnFormOpened has filled it.
            alarmDlg1.Visible = false;

            LoadOemSkin();
        }

        private void AlarmForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            ShowWaitCursor();

            // The first close request is cancelled and posted again, so this handler returns
            // before any teardown. The second request stops updating, closes the viewer without
            // storing and removes the video windows.
            if (!m_bClosing)
            {
                m_bClosing = true;
                e.Cancel = true;
                BeginInvoke((System.Windows.Forms.MethodInvoker)Close);
            }
            else
            {
                StopUpdating();
                LeaveCamera(false);
                DisplayWindowRemoveAll();
                Cleanup();
            }
        }

        /// <summary>
        /// Runs once the configuration connection is open. Camera locking may change m_nCamNo, so
        /// it runs before the video window is added and the camera entered. The connection result
        /// is passed through unchanged.
        /// </summary>
        protected override unsafe EErr OnFormOpened(EErr nConnectionResult)
        {
            m_nPatternNo = 0;

            // initialize pattern groupbox
            LockUnavailableCameras();

            // enter camera
            DisplayWindowAdd((HWND__*)alarmDlg1.GetHeaderVideoWnd().ToPointer(), false, true);
            EnterCamera();

            // start auto-updating
            StartUpdating();

            alarmDlg1.Visible = true;

            return nConnectionResult;
        }

        protected override void OnConfigAccessLost()
        {
            alarmDlg1.ShowMessageBox(m_sMsgAccessLost1, m_sMsgAccessLost2, (long)MessageBoxType.MB_WARNING);
            // The open pattern editor is closed, and then the dialog is cancelled without storing
            // edits.
            if (m_pSubForm != null)
                m_pSubForm.Close();
            ButtonCancelInternal();
        }
        protected override void OnConnectionLost()
        {
            alarmDlg1.ShowMessageBox(m_sMsgConnectionLost1, m_sMsgConnectionLost2, (long)MessageBoxType.MB_WARNING);
            if (m_pSubForm != null)
                m_pSubForm.Close();
            ButtonCancelInternal();
        }

        private void alarmDlg1_ButtonAccept(object sender, System.EventArgs e)
        {
            ShowWaitCursor();

            // Edits are stored into the working copy before it is sent; on a failed save a warning
            // is shown and the form still closes.
            LeaveCamera(true);
            int nStatus = (int)SaveConfigToServer();
            if (nStatus != 0) 
                alarmDlg1.ShowMessageBox(m_sMsgSavingFailed1, m_sMsgSavingFailed2, (long)MessageBoxType.MB_WARNING);

            Close();
        }
        private void alarmDlg1_ButtonCancel(object sender, System.EventArgs e)
        {
            ButtonCancelInternal();
        }
        /// <summary>
        /// Shared by the Cancel button and the lost-access handlers: closes the viewer without
        /// storing, then closes the form.
        /// </summary>
        private void ButtonCancelInternal()
        {
            ShowWaitCursor();

            LeaveCamera(false);
            Close();
        }

        private void alarmDlg1_ButtonCamera(object sender, GarneNix.SimpleEventArgs e)
        {
            ShowWaitCursor();

            // The current camera's edits are stored before switching.
            LeaveCamera(true);

            int nCamNo = (int)e.nParam1;

            // Camera numbers above 31 are clamped to 31 in both the form and the dialog.
            if (nCamNo >= 32)
            {
                nCamNo = 32 - 1;
                alarmDlg1.SelectCamera(32 - 1);
            }

            m_nCamNo = nCamNo;
            m_nPatternNo = 0;
            EnterCamera();

            HideWaitCursor();
        }
        private void alarmDlg1_PatternChanged(object sender, GarneNix.SimpleEventArgs e)
        {
            int nPatternNo = alarmDlg1.GetPattern();
            // Selecting the same pattern does nothing. Otherwise the old pattern's edits are
            // stored before the index changes, and then the new pattern is shown.
            if (m_nPatternNo != nPatternNo)
            {
                RefreshFromGUI();

                m_nPatternNo = nPatternNo;
                FillGUI();
            }
        }

        /// <summary>
        /// The pattern list is edited in PatternForm; on Accept the camera's alarm records are
        /// replaced by its list, and each pattern's variable rules follow their pattern.
        /// </summary>
        private unsafe void alarmDlg1_ButtonPattern(object sender, System.EventArgs e)
        {
            CLinkedList oList = new CLinkedList();
            CLinkedList* pModifiedList = null;
            stCfgFileAlarm oAlarm;
            stCfgFileAlarmOutput oOutput;
            // One list of variable rules per existing pattern, indexed by the pattern's original
            // position.
            int nCount = Module1.ConfigServerSystem_GetAlarmCount(m_pConfigTemp, m_nCamNo);
            var aOutputs = new System.Collections.Generic.List<stCfgFileAlarmOutput>[nCount];
            int i, j;

            // Pending edits go into the working copy first, so the copied records and rules are
            // current.
            RefreshFromGUI();

            Module1.LinkedListSetElemSize(&oList, sizeof(stCfgFileAlarm));
            for (i = 0; i < nCount; i++)
            {
                aOutputs[i] = new System.Collections.Generic.List<stCfgFileAlarmOutput>();
                if (Module1.ConfigServerSystem_GetAlarm(m_pConfigTemp, m_nCamNo, i, &oAlarm))
                    Module1.LinkedListAdd(&oList, &oAlarm);
                // Each pattern's variable rules are kept in memory under its original index.
                for (j = 0; Module1.ConfigServerSystem_GetCustomAlarmOutputAt(m_pConfigTemp, m_nCamNo, i, j, &oOutput); j++)
                    aOutputs[i].Add(oOutput);
            }

            PatternForm oForm = new PatternForm();
            m_pSubForm = oForm;
            oForm.SetInstalledPath(m_pInstalledPath);
            oForm.SetOriginalConfig(&oList, 2);
            oForm.ShowDialog(this);
            // Cleared once the modal dialog returns, so a lost-access close no longer targets it.
            m_pSubForm = null;

            if (oForm.bSelectedAccept())
            {
                oForm.GetModifiedConfig(&pModifiedList);
                // Clearing the alarms clears the variable rules under them too.
                Module1.ConfigServerSystem_ClearAlarms(m_pConfigTemp, m_nCamNo);
                for (i = 0; Module1.LinkedListGet(pModifiedList, i, &oAlarm); i++)
                {
                    Module1.ConfigServerSystem_AddAlarm(m_pConfigTemp, m_nCamNo, &oAlarm);
                    // A negative original index marks a new pattern, which starts with no variable
                    // rules. Every other pattern gets the rules of the pattern it came from, now
                    // under index i, so swapping patterns 0 and 1 moves each one's rules with it.
                    if (oForm.GetOriginalIndex(i) < 0)
                        continue;
                    foreach (stCfgFileAlarmOutput oRule in aOutputs[oForm.GetOriginalIndex(i)])
                    {
                        oOutput = oRule;
                        Module1.ConfigServerSystem_AddCustomAlarmOutput(m_pConfigTemp, m_nCamNo, i, &oOutput);
                    }
                }
                // The view returns to the first pattern, because the list may have changed.
                m_nPatternNo = 0;
                FillGUI();
            }
            // The form and the copied list are released whether or not Accept was chosen.
            oForm.Dispose();
            Module1.LinkedListClear(&oList);
        }
    }
}
