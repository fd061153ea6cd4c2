/*
 * Lets the user edit each camera's recording settings (mode, resolution, frame rates, alarm
 * durations, compression) and the server's recording drives, working on the m_pConfigTemp
 * configuration. OnFormOpened locks cameras the user may not configure, asks the server for its
 * drives and enters the selected camera. EnterCamera opens the live viewer, loads the camera's
 * supported resolutions into a native buffer and calls FillGUI. Before switching camera,
 * duplicating or accepting, RefreshFromGUI writes the dialog back into m_pConfigTemp, and Accept
 * then saves it to the server. Closing runs in two FormClosing passes guarded by m_bClosing, and
 * Cleanup frees the two native buffers.
 */
using DialogInterface;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ValvoLia;
using GarneNix;

namespace ValroZo
{
	public partial class RecordingForm : CDorrezoConfigCamForm
	{
		/// <summary>
		/// Both branches run Cleanup, which nulls each buffer pointer after freeing it, so calling
		/// it again after FormClosing has cleaned up frees nothing twice.
		/// </summary>
		protected unsafe override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
                    this.DisposeManaged();
                }
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				try
				{
                    this.DisposeUnmanaged();
                }
				finally
				{
					base.Dispose(false);
				}
			}
		}

		private void DisposeManaged()
		{
			this.Cleanup();
			Container container = this.components;
			if (container != null)
			{
				container.Dispose();
			}
		}

		private void DisposeUnmanaged()
		{
			this.Cleanup();
		}

		private void InitializeComponent()
		{
			this.recordingDlg1 = new RecordingDlg();
			base.SuspendLayout();
			this.recordingDlg1.BackColor = SkinColor.Bkg;
			this.recordingDlg1.CameraCount = 16;
			this.recordingDlg1.EmbeddedMode = true;
			this.recordingDlg1.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Point point = default(Point);
            point.X = 0;
            point.Y = 0;
            this.recordingDlg1.Location = point;
			this.recordingDlg1.Name = "recordingDlg1";
            Size size = default(Size);
            size.Width = 848;
            size.Height = 420;
            this.recordingDlg1.Size = size;
			this.recordingDlg1.TabIndex = 0;
			this.recordingDlg1.ButtonAccept += new EventHandler(this.recordingDlg1_ButtonAccept);
			this.recordingDlg1.ButtonCancel += new EventHandler(this.recordingDlg1_ButtonCancel);
			this.recordingDlg1.ButtonSystem += new EventHandler(this.recordingDlg1_ButtonSystem);
			this.recordingDlg1.ButtonCamera += new SimpleEventHandler(this.recordingDlg1_ButtonCamera);
			this.recordingDlg1.ButtonDuplicate += new EventHandler(this.recordingDlg1_ButtonDuplicate);
			SizeF sizeF = new SizeF(96f, 96f);
			this.AutoScaleDimensions = sizeF;
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.BackColor = SkinColor.Bkg;
            size = new Size(849, 421);
            this.ClientSize = size;
			this.Controls.Add(this.recordingDlg1);
			this.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RecordingForm";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "RecordingForm";
			this.Load += new EventHandler(this.RecordingForm_Load);
			this.FormClosing += new FormClosingEventHandler(this.RecordingForm_FormClosing);
			base.ResumeLayout(false);
		}

		/// <summary>
		/// The two buffers start zeroed, so the resolution count byte reads 0 until EnterCamera
		/// fills it. The control box is shown only outside embedded mode.
		/// </summary>
		public unsafe RecordingForm()
		{
			this.InitializeComponent();
			base.ControlBox = !this.m_bEmbeddedMode;
			this.recordingDlg1.EmbeddedMode = this.m_bEmbeddedMode;
			this.m_bClosing = false;
			this.m_pSupportedRecordRes = (stSupportedRecordRes*)Module1.AllocateZeroed(sizeof(stSupportedRecordRes));
			this.m_pDrivesInfo = (stDrivesInfo*)Module1.AllocateZeroed(sizeof(stDrivesInfo));
		}

		protected unsafe override EErr OnFormOpened(EErr nConnectionResult)
		{
			stRecordingAvailableDates oDates;
			// As in the other camera forms: the first allowed camera is selected, the others the
			// user may not configure are locked, and the count ends after the last allowed one.
			this.recordingDlg1.CameraCount = this.m_nCamCount;
			this.SetCameraTypes();
			this.m_nCamNo = Module1.FindAllowedCamera(this.m_pUserPermissionManager, this.m_nCamNo);
			this.recordingDlg1.SelectCamera(this.m_nCamNo);
			int nLastCamera = 0;
			for (int i = 0; i < this.m_nCamCount; i++)
			{
				this.recordingDlg1.LockCamera(i, !Module1.IsCameraAllowed(this.m_pUserPermissionManager, i));
				if (Module1.IsCameraAllowed(this.m_pUserPermissionManager, i))
				{
					nLastCamera = i;
				}
			}
			// Example: with 8 cameras of which 0, 2 and 5 are allowed, the count becomes 6; with
			// none allowed it stays at 1.
			this.recordingDlg1.CameraCount = nLastCamera + 1;
			// The server's drives are asked once; FillGUI shows them on the System page.
			Module1.RequestDrivesInfo(this.m_pSystemConnection, this.m_pDrivesInfo, &oDates);
			// The dialog's header video window is registered as a display before EnterCamera opens
			// the live viewer for the selected camera.
			this.DisplayWindowAdd((HWND__*)this.recordingDlg1.GetHeaderVideoWnd().ToPointer(), false, true);
			this.EnterCamera();
			this.StartUpdating();
			this.recordingDlg1.Visible = true;
			return nConnectionResult;
		}

		/// <summary>
		/// stCfgFileRecording: bEnable is the mode (0 off, 1 continuous, 2 on event), nResolution
		/// the level, nFrameRate the event fps, nQuality the compression, nPreAlarm and nPostAlarm
		/// the seconds, aReserved[0] and aReserved[1] the idle and pre-alarm fps. A camera without
		/// a record shows the dialog's defaults.
		/// </summary>
		private unsafe void FillGUI()
		{
			stCfgFileRecording oRecording;
			stCfgFileRecordingDrives oDrives = new stCfgFileRecordingDrives();
			// The buffer holds the level count in its first byte and the levels as 4-byte integers
			// from offset 4: with a count of 3 they sit at offsets 4, 8 and 12.
			byte* pData = (byte*)this.m_pSupportedRecordRes;
			string sResName = null;
			int i;

			this.recordingDlg1.ClearResolutionList();
			for (i = 0; i < *pData; i++)
			{
				EResolutionLevel eLevel = (EResolutionLevel)(*(int*)(pData + 4 + i * 4));
				// Width and height are passed as 0, so only the OEM label is used, with no size
				// suffix.
				this.GetResolutionString(ref sResName, eLevel, false, 0, 0);
				this.recordingDlg1.AddResolution(sResName, (int)eLevel, eLevel != EResolutionLevel.RES_SAME_AS_SOURCE, 0, 1, true, true);
			}
			if (!Module1.ConfigServerSystem_GetRecording(this.m_pConfigTemp, this.m_nCamNo, &oRecording))
			{
				oRecording = Module1.NewRecording();
			}
			// The resolution goes first: it limits the fps lists.
			this.recordingDlg1.SetResolution(this.ResolutionLevelToIndex((EResolutionLevel)oRecording.nResolution));
			this.recordingDlg1.SetEnableMode(oRecording.bEnable);
			this.recordingDlg1.SetFpsOnIdle(oRecording.aReserved[0]);
			this.recordingDlg1.SetFpsOnEvent(oRecording.nFrameRate);
			this.recordingDlg1.SetFpsPreAlarm(oRecording.aReserved[1]);
			this.recordingDlg1.SetDurationPreAlarm(oRecording.nPreAlarm);
			this.recordingDlg1.SetDurationPostAlarm(oRecording.nPostAlarm);
			this.recordingDlg1.SetCompression(oRecording.nQuality);

			// The drive info has a 4-character slot per letter, empty when the drive is absent.
			Module1.ConfigServerSystemGetRecordingDrives(this.m_pConfigTemp, &oDrives);
			for (i = 0; i < 26; i++)
			{
				// The first flag is the drive's checked state from the configuration, the second
				// whether the server reported that drive; for i = 2 the label is "[C:]".
				this.recordingDlg1.SetLocalDrive(i, oDrives.bLocalDrive[i] != 0, this.m_pDrivesInfo->szDrive[i * 4] != 0, "[" + (char)('A' + i) + ":]");
			}
			this.recordingDlg1.ClearNetworkDrives();
			for (i = 0; i < oDrives.nNetworkDriveCount; i++)
			{
				// Network paths are stored in 256-character slots, each read up to its terminator.
				this.recordingDlg1.AddNetworkDrive(new string(oDrives.szNetworkDrive + i * 256));
			}
		}

		private unsafe void RefreshFromGUI()
		{
			stCfgFileRecording oRecording = new stCfgFileRecording();
			stCfgFileRecordingDrives oDrives = new stCfgFileRecordingDrives();
			int i;

			// The camera's stored record is read first, with its result ignored, so fields the
			// dialog does not edit, such as the other aReserved bytes, keep their values; without
			// a record they stay zero from the constructor call.
			Module1.ConfigServerSystem_GetRecording(this.m_pConfigTemp, this.m_nCamNo, &oRecording);
			oRecording.bEnable = (byte)this.recordingDlg1.GetEnableMode();
			oRecording.nResolution = (int)this.ResolutionIndexToLevel(this.recordingDlg1.GetResolution());
			// The idle and pre-alarm rates are cut to a byte to fit aReserved.
			oRecording.aReserved[0] = (byte)this.recordingDlg1.GetFpsOnIdle();
			oRecording.nFrameRate = this.recordingDlg1.GetFpsOnEvent();
			oRecording.aReserved[1] = (byte)this.recordingDlg1.GetFpsPreAlarm();
			oRecording.nPreAlarm = this.recordingDlg1.GetDurationPreAlarm();
			oRecording.nPostAlarm = this.recordingDlg1.GetDurationPostAlarm();
			oRecording.nQuality = this.recordingDlg1.GetCompression();
			Module1.ConfigServerSystem_SetRecording(this.m_pConfigTemp, this.m_nCamNo, &oRecording);

			// The drive settings take no camera number, so they are written on every call
			// whichever camera is selected.
			for (i = 0; i < 26; i++)
			{
				oDrives.bLocalDrive[i] = (byte)(this.recordingDlg1.GetLocalDrive(i) ? 1 : 0);
			}
			// At most 16 network drives are kept: with 20 in the dialog only the first 16 are
			// copied, each into its own 256-character slot.
			oDrives.nNetworkDriveCount = Math.Min(this.recordingDlg1.GetNetworkDriveCount(), 16);
			for (i = 0; i < oDrives.nNetworkDriveCount; i++)
			{
				Module1.CopyStringAnsi(oDrives.szNetworkDrive + i * 256, 256, this.recordingDlg1.GetNetworkDrive(i));
			}
			Module1.ConfigServerSystemSetRecordingDrives(this.m_pConfigTemp, &oDrives);
		}

		/// <summary>
		/// Used when the server does not give the camera's resolutions: Same As Source, Low,
		/// Medium and High.
		/// </summary>
		private unsafe void SetDefaultSupportedRecordRes()
		{
			// Fills the same layout that FillGUI and the index conversions read: count byte 4,
			// then levels 0 to 3 as integers from offset 4.
			byte* pData = (byte*)this.m_pSupportedRecordRes;
			*pData = 4;
			for (int i = 0; i < 4; i++)
			{
				((int*)(pData + 4))[i] = i;
			}
		}

		private unsafe void recordingDlg1_ButtonDuplicate(object sender, EventArgs e)
		{
			stCfgFileRecording oRecording;
			base.ShowWaitCursor();
			// The dialog is first written to the current camera so the copy carries unsaved edits;
			// if the record still cannot be read back, no camera is changed.
			this.RefreshFromGUI();
			if (Module1.ConfigServerSystem_GetRecording(this.m_pConfigTemp, this.m_nCamNo, &oRecording))
			{
				for (int i = 0; i < this.m_nCamCount; i++)
				{
					if (i != this.m_nCamNo && Module1.IsCameraAllowed(this.m_pUserPermissionManager, i))
					{
						// Only the per-camera recording record is copied, not the drive settings.
						Module1.ConfigServerSystem_SetRecording(this.m_pConfigTemp, i, &oRecording);
					}
				}
			}
			this.HideWaitCursor();
		}

        /// <summary>
        /// Warns the user, then leaves the camera without writing dialog edits back and closes the
        /// form.
        /// </summary>
        protected override void OnConfigAccessLost()
        {
            this.recordingDlg1.ShowMessageBox(this.m_sMsgAccessLost1, this.m_sMsgAccessLost2, (long)MessageBoxType.MB_WARNING);
            this.ButtonCancelInternal();
        }

        protected override void OnConnectionLost()
        {
            this.recordingDlg1.ShowMessageBox(this.m_sMsgConnectionLost1, this.m_sMsgConnectionLost2, (long)MessageBoxType.MB_WARNING);
            this.ButtonCancelInternal();
        }

        /// <summary>
        /// Both buffers are returned to the pool GetMemoryPool gives for these arguments, and each
        /// pointer is nulled so repeated calls from FormClosing and Dispose free it only once.
        /// </summary>
        private unsafe void Cleanup()
        {
            stSupportedRecordRes* pSupportedRecordRes = this.m_pSupportedRecordRes;
            if (pSupportedRecordRes != null)
            {
                Module1.FreeMemory(Module1.GetMemoryPool(20000000U, false, 60d, 35d, 3.75, 0.9375, 0.234375, 0.078125), (void*)pSupportedRecordRes);
                this.m_pSupportedRecordRes = null;
            }
            stDrivesInfo* pDrivesInfo = this.m_pDrivesInfo;
            if (pDrivesInfo != null)
            {
                Module1.FreeMemory(Module1.GetMemoryPool(20000000U, false, 60d, 35d, 3.75, 0.9375, 0.234375, 0.078125), (void*)pDrivesInfo);
                this.m_pDrivesInfo = null;
            }
        }

        /// <summary>
        /// LeaveCamera(false) skips RefreshFromGUI, so edits made in the dialog never reach
        /// m_pConfigTemp.
        /// </summary>
        private void ButtonCancelInternal()
        {
            base.ShowWaitCursor();
            this.LeaveCamera(false);
            this.Close();
        }

        private unsafe void EnterCamera()
        {
            Module1.SetConnectionInfo(this.m_pLiveViewer, this.m_eNetworkType, this.m_pAddress, this.m_nPort, this.m_nCamNo, this.m_pUsername, this.m_pPassword, this.m_eRtspTunneling);
            Module1.Open(this.m_pLiveViewer);
            // A nonzero result means the server gave no list, and the four default levels are used
            // instead; FillGUI needs the list to build the resolution choices and to map the
            // stored level to an index.
            if ((int)Module1.RequestSupportedRecordRes(this.m_pSystemConnection, this.m_nCamNo, this.m_pSupportedRecordRes) != 0)
            {
                this.SetDefaultSupportedRecordRes();
            }
            this.FillGUI();
        }

		private unsafe void LeaveCamera([MarshalAs(UnmanagedType.U1)] bool bKeepData)
		{
            // The live viewer is closed before the dialog is read back; with bKeepData false the
            // dialog's values are dropped.
            Module1.Close(this.m_pLiveViewer);
			if (bKeepData)
			{
				this.RefreshFromGUI();
			}
			this.DisplayWindowPaintAllBlack();
		}

		private unsafe void SetCameraTypes()
		{
			// All 32 camera slots get a type, whatever m_nCamCount is; the server's value is cut
			// to a byte.
			int nCamNo = 0;
			do
			{
				this.recordingDlg1.SetCameraType(nCamNo, (int)(byte)Module1.GetCameraType(this.m_pSystemConnection, nCamNo));
				nCamNo++;
			}
			while (nCamNo < 32);
		}

		private unsafe void LoadOemSkin()
		{
			string sCaptionFolder;
			string sTitle = null;
			// Captions come from Captions\Recording.ini under the install path, each with the
			// fallback text given here when the key is not found.
			sCaptionFolder = new string(this.m_pInstalledPath) + "\\Captions";
			Module1.ReadIniString(ref sTitle, "LABELS", "LB_WINDOW_TITLE", "Recording Configuration", sCaptionFolder, "Recording.ini");
			this.Text = sTitle;
			Module1.ReadIniString(ref this.m_sOemResSameAsSource, "LABELS", "LB_RES_SAME_AS_SOURCE", "Same As Source", sCaptionFolder, "Recording.ini");
			Module1.ReadIniString(ref this.m_sOemResLow, "LABELS", "LB_RES_LOW", "Low ", sCaptionFolder, "Recording.ini");
			Module1.ReadIniString(ref this.m_sOemResMedium, "LABELS", "LB_RES_MEDIUM", "Med ", sCaptionFolder, "Recording.ini");
			Module1.ReadIniString(ref this.m_sOemResHigh, "LABELS", "LB_RES_HIGH", "High", sCaptionFolder, "Recording.ini");
            Module1.ReadIniString(ref this.m_sOemResHidef, "LABELS", "LB_RES_HIDEF", "HD  ", sCaptionFolder, "Recording.ini");
			this.recordingDlg1.LoadOemSkin(new string(this.m_pInstalledPath));
		}

        /// <summary>
        /// Example: level High with 1920 by 1080 and bAvgSize true gives the High label followed by
        /// " (~1920x1080)"; an unlisted level gives an empty name, and a zero width or height
        /// leaves the label bare.
        /// </summary>
        private void GetResolutionString(ref string sResName, EResolutionLevel eLevel, [MarshalAs(UnmanagedType.U1)] bool bAvgSize, ushort nWidth, ushort nHeight)
        {
            if (eLevel == EResolutionLevel.RES_SAME_AS_SOURCE)
            {
                sResName = this.m_sOemResSameAsSource;
            }
            else if (eLevel == EResolutionLevel.RES_LOW)
            {
                sResName = this.m_sOemResLow;
            }
            else if (eLevel == EResolutionLevel.RES_MEDIUM)
            {
                sResName = this.m_sOemResMedium;
            }
            else if (eLevel == EResolutionLevel.RES_HIGH)
            {
                sResName = this.m_sOemResHigh;
            }
            else if (eLevel == EResolutionLevel.RES_HIDEF)
            {
                sResName = this.m_sOemResHidef;
            }
            else
            {
                sResName = "";
            }

            if (nWidth > 0 && nHeight > 0)
            {
                sResName = sResName + " (";
                if (bAvgSize)
                {
                    sResName = sResName + "~";
                }
                sResName = sResName + nWidth.ToString() + "x" + nHeight.ToString() + ")";
            }
        }

        /// <summary>
        /// Falls back in order: the exact level, then Same As Source, then Medium, then index 0.
        /// Example: with levels Low, Medium and High and a stored Hidef, neither an exact nor a
        /// Same As Source match exists, so Medium's index 1 is returned. An empty list gives 0.
        /// </summary>
        private unsafe int ResolutionLevelToIndex(EResolutionLevel eLevel)
        {
            byte* pData = (byte*)this.m_pSupportedRecordRes;
            int nCount = *pData;
            int* pLevels = (int*)(pData + 4);
            for (int i = 0; i < nCount; i++)
            {
                if (pLevels[i] == (int)eLevel)
                {
                    return i;
                }
            }
            for (int i = 0; i < nCount; i++)
            {
                if (pLevels[i] == (int)EResolutionLevel.RES_SAME_AS_SOURCE)
                {
                    return i;
                }
            }
            for (int i = 0; i < nCount; i++)
            {
                if (pLevels[i] == (int)EResolutionLevel.RES_MEDIUM)
                {
                    return i;
                }
            }
            return 0;
        }

        private unsafe EResolutionLevel ResolutionIndexToLevel(int nIndex)
        {
            byte* pData = (byte*)this.m_pSupportedRecordRes;
            int nCount = *pData;
            // The index is clamped to the range 0..count-1. An empty list has no level to read, so
            // it gives Same As Source.
            if (nCount == 0)
            {
                return EResolutionLevel.RES_SAME_AS_SOURCE;
            }
            // Example: with 3 levels, index 5 reads the level at position 2 and index -1 the one
            // at position 0.
            if (nIndex < 0)
            {
                nIndex = 0;
            }
            else if (nIndex >= nCount)
            {
                nIndex = nCount - 1;
            }
            return (EResolutionLevel)(*(int*)(pData + 4 + nIndex * 4));
        }

        /// <summary>
        /// Always succeeds, so Accept always goes on to save and close.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool ValidateData()
        {
            return true;
        }

        private void RecordingForm_Load(object sender, EventArgs e)
        {
            // The dialog stays hidden from Load until OnFormOpened has filled it and makes it
            // visible.
            this.recordingDlg1.Visible = false;
            this.LoadOemSkin();
        }

        private void RecordingForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            base.ShowWaitCursor();
            // The first close request is cancelled and posted again with BeginInvoke, so the
            // teardown runs in a second FormClosing after the current message has been handled;
            // m_bClosing is never reset.
            if (!this.m_bClosing)
            {
                this.m_bClosing = true;
                e.Cancel = true;
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
            else
            {
                // Teardown: stop updates, close the live viewer without keeping edits, remove the
                // display windows, then free the native buffers.
                this.StopUpdating();
                this.LeaveCamera(false);
                this.DisplayWindowRemoveAll();
                this.Cleanup();
            }
        }

        private void recordingDlg1_ButtonAccept(object sender, EventArgs e)
        {
            base.ShowWaitCursor();
            // Edits are written into m_pConfigTemp before SaveConfigToServer; the form closes even
            // when saving fails, after the warning.
            this.LeaveCamera(true);
            if (this.ValidateData())
            {
                if (this.SaveConfigToServer() != EErr.ERR_NONE)
                {
                    this.recordingDlg1.ShowMessageBox(this.m_sMsgSavingFailed1, this.m_sMsgSavingFailed2, (long)MessageBoxType.MB_WARNING);
                }
                this.Close();
            }
        }

        private void recordingDlg1_ButtonCancel(object sender, EventArgs e)
        {
            this.ButtonCancelInternal();
        }

        private void recordingDlg1_ButtonCamera(object sender, SimpleEventArgs e)
        {
            base.ShowWaitCursor();
            // The current camera's edits are stored before switching. Example: nParam1 = 40
            // becomes camera 31, and the dialog is reselected to match.
            this.LeaveCamera(true);
            int nCamNo = (int)e.nParam1;
            if (nCamNo >= 32)
            {
                nCamNo = 31;
                this.recordingDlg1.SelectCamera(31);
            }
            this.m_nCamNo = nCamNo;
            this.EnterCamera();
            this.HideWaitCursor();
        }

        private void recordingDlg1_ButtonSystem(object sender, EventArgs e)
        {
            base.ShowWaitCursor();
            // Stores the edits and refills the dialog for the same camera, which shows the shared
            // drive settings as last written.
            this.LeaveCamera(true);
            this.FillGUI();
            this.HideWaitCursor();
        }

        private RecordingDlg recordingDlg1;

        private Container components;

        /// <summary>
        /// Set by the first FormClosing pass so that the second one runs the teardown.
        /// </summary>
        private bool m_bClosing;

        private string m_sOemResSameAsSource;

        private string m_sOemResLow;

        private string m_sOemResMedium;

        private string m_sOemResHigh;

        private string m_sOemResHidef;

        /// <summary>
        /// Native buffer with the resolution count in the first byte and 4-byte level values from
        /// offset 4; freed by Cleanup.
        /// </summary>
        private unsafe stSupportedRecordRes* m_pSupportedRecordRes;

        /// <summary>
        /// Server drive info, filled once in OnFormOpened; FillGUI tests the first character of
        /// each letter's 4-character slot.
        /// </summary>
        private unsafe stDrivesInfo* m_pDrivesInfo;

    }
}
