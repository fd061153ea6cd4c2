/*
 * Lets the user edit each camera's weekly schedule, a 7 by 24 grid of profile numbers, and its
 * list of special days, working on the m_pConfigTemp configuration. OnFormOpened locks cameras the
 * user may not configure and enters the selected one; EnterCamera opens the live viewer, and
 * FillGUI loads the camera's profiles, grid and special days. Switching camera and Accept call
 * LeaveCamera(true), whose RefreshFromGUI writes the dialog back and keeps copies in m_oSchedule
 * and m_pSpecialDayList for Duplicate. Closing runs in two FormClosing passes guarded by
 * m_bClosing.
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
	public partial class ScheduleForm : CDorrezoConfigCamForm
	{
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
			System.ComponentModel.IContainer container = this.components;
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
			this.components = new System.ComponentModel.Container();
			this.scheduleDlg1 = new ScheduleDlg();
			base.SuspendLayout();
			this.m_pTimer.Enabled = true;
			this.m_pTimer.Interval = 800;
			this.scheduleDlg1.BackColor = SkinColor.Bkg;
			this.scheduleDlg1.CameraCount = 16;
			this.scheduleDlg1.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Point point = default(Point);
            point.X = 0;
            point.Y = 0;
            this.scheduleDlg1.Location = point;
			this.scheduleDlg1.Name = "scheduleDlg1";
            Size size = default(Size);
            size.Width = 938;
            size.Height = 585;
            this.scheduleDlg1.Size = size;
			this.scheduleDlg1.TabIndex = 0;
			this.scheduleDlg1.ButtonAccept += new EventHandler(this.scheduleDlg1_ButtonAccept);
			this.scheduleDlg1.ButtonCancel += new EventHandler(this.scheduleDlg1_ButtonCancel);
			this.scheduleDlg1.ButtonCamera += new SimpleEventHandler(this.scheduleDlg1_ButtonCamera);
			this.scheduleDlg1.ButtonDuplicate += new EventHandler(this.scheduleDlg1_ButtonDuplicate);
			SizeF sizeF = new SizeF(96f, 96f);
			this.AutoScaleDimensions = sizeF;
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.BackColor = SkinColor.Bkg;
            size = new Size(939, 549);
            this.ClientSize = size;
			this.Controls.Add(this.scheduleDlg1);
			this.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ScheduleForm";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "ScheduleForm";
			this.Load += new EventHandler(this.ScheduleForm_Load);
			this.FormClosing += new FormClosingEventHandler(this.ScheduleForm_FormClosing);
			base.ResumeLayout(false);
		}

		/// <summary>
		/// The list's element size is set to one stCfgFileSpecialDay so that its entries hold whole
		/// records; m_oSchedule is indexed by day, then hour.
		/// </summary>
		public unsafe ScheduleForm()
		{
			this.InitializeComponent();
			base.ControlBox = !this.m_bEmbeddedMode;
			this.scheduleDlg1.EmbeddedMode = this.m_bEmbeddedMode;
			this.m_bClosing = false;
			this.m_oSchedule = new int[7, 24];
			this.m_pSpecialDayList = (CLinkedList*)Module1.AllocateZeroed(sizeof(CLinkedList));
			Module1.LinkedListSetElemSize(this.m_pSpecialDayList, sizeof(stCfgFileSpecialDay));
		}

		/// <summary>
		/// Runs from FormClosing and again from Dispose; the list pointer is nulled, so the second
		/// call does nothing.
		/// </summary>
		private unsafe void Cleanup()
		{
			if (this.m_pSpecialDayList != null)
			{
				Module1.LinkedListClear(this.m_pSpecialDayList);
				Module1.FreeMemory(null, this.m_pSpecialDayList);
				this.m_pSpecialDayList = null;
			}
		}

		/// <summary>
		/// An hour without a stored profile shows the first one. A special day keeps in nProfile
		/// the weekday whose schedule it takes. The profile list names the camera's profiles, or
		/// keeps the dialog's own when the camera has none.
		/// </summary>
		private unsafe void FillGUI()
		{
			stCfgFileProfile oProfile;
			stCfgFileSpecialDay oSpecialDay;
			int nProfile, nDay, nHour, i;

			if (Module1.ConfigServerSystem_GetProfileCount(this.m_pConfigTemp, this.m_nCamNo) > 0)
			{
				this.scheduleDlg1.ProfileClear();
				// Profiles are read until GetProfile fails; the first one, named "Day", is
				// labelled "#01 - Day".
				for (i = 0; Module1.ConfigServerSystem_GetProfile(this.m_pConfigTemp, this.m_nCamNo, i, &oProfile); i++)
				{
					this.scheduleDlg1.ProfileAdd("#" + (i + 1).ToString("00") + " - " + new string(oProfile.szName));
				}
			}
			for (nDay = 0; nDay < 7; nDay++)
			{
				for (nHour = 0; nHour < 24; nHour++)
				{
					nProfile = 0;
					// The config calls take hour before day, while the dialog takes day before
					// hour.
					Module1.ConfigServerSystemGetSchedule2(this.m_pConfigTemp, this.m_nCamNo, nHour, nDay, &nProfile);
					this.scheduleDlg1.SetSchedule(nDay, nHour, nProfile);
				}
			}
			this.scheduleDlg1.ClearSpecialDayList();
			for (i = 0; Module1.ConfigServerSystemGetSpecialDay(this.m_pConfigTemp, this.m_nCamNo, i, &oSpecialDay); i++)
			{
				this.scheduleDlg1.AddSpecialDay(oSpecialDay.nDay, oSpecialDay.nMonth, oSpecialDay.nYear, oSpecialDay.nProfile);
			}
		}

		/// <summary>
		/// The grid goes to m_oSchedule and the special days to m_pSpecialDayList, and both to the
		/// camera's records; Duplicate copies them from there to the other cameras.
		/// </summary>
		private unsafe void RefreshFromGUI()
		{
			stCfgFileSpecialDay oSpecialDay;
			int nDay = 0, nMonth = 0, nYear = 0, nWeekDay = 0, i, j;

			for (i = 0; i < 7; i++)
			{
				for (j = 0; j < 24; j++)
				{
					this.m_oSchedule[i, j] = this.scheduleDlg1.GetSchedule(i, j);
					Module1.ConfigServerSystemSetSchedule2(this.m_pConfigTemp, this.m_nCamNo, j, i, this.m_oSchedule[i, j]);
				}
			}
			// Both the local list and the camera's stored special days are cleared before
			// refilling, so days removed in the dialog disappear from both.
			Module1.LinkedListClear(this.m_pSpecialDayList);
			Module1.ConfigServerSystemClearSpecialDays(this.m_pConfigTemp, this.m_nCamNo);
			// Rows are read until GetSpecialDay returns false.
			for (i = 0; this.scheduleDlg1.GetSpecialDay(i, ref nDay, ref nMonth, ref nYear, ref nWeekDay); i++)
			{
				oSpecialDay = new stCfgFileSpecialDay { nYear = nYear, nMonth = nMonth, nDay = nDay, nProfile = nWeekDay };
				Module1.LinkedListAdd(this.m_pSpecialDayList, &oSpecialDay);
				Module1.ConfigServerSystemAddSpecialDay(this.m_pConfigTemp, this.m_nCamNo, &oSpecialDay);
			}
		}

		private unsafe void scheduleDlg1_ButtonDuplicate(object sender, EventArgs e)
		{
			stCfgFileSpecialDay oSpecialDay;
			base.ShowWaitCursor();
			this.RefreshFromGUI();
			// Copies from m_oSchedule and m_pSpecialDayList, just filled by RefreshFromGUI, to
			// every allowed camera except the current one.
			for (int nCamNo = 0; nCamNo < this.m_nCamCount; nCamNo++)
			{
				if (nCamNo == this.m_nCamNo || !Module1.IsCameraAllowed(this.m_pUserPermissionManager, nCamNo))
				{
					continue;
				}
				for (int i = 0; i < 7; i++)
				{
					for (int j = 0; j < 24; j++)
					{
						Module1.ConfigServerSystemSetSchedule2(this.m_pConfigTemp, nCamNo, j, i, this.m_oSchedule[i, j]);
					}
				}
				// Each target's special days are cleared first, so it ends with exactly the
				// current camera's list.
				Module1.ConfigServerSystemClearSpecialDays(this.m_pConfigTemp, nCamNo);
				for (int i = 0; Module1.LinkedListGet(this.m_pSpecialDayList, i, &oSpecialDay); i++)
				{
					Module1.ConfigServerSystemAddSpecialDay(this.m_pConfigTemp, nCamNo, &oSpecialDay);
				}
			}
			this.HideWaitCursor();
		}

        protected unsafe override EErr OnFormOpened(EErr nConnectionResult)
        {
            this.LockUnavailableCameras();
            IntPtr headerVideoWnd = this.scheduleDlg1.GetHeaderVideoWnd();
            HWND__* value = (HWND__*)headerVideoWnd.ToPointer();
            this.DisplayWindowAdd(value, false, true);
            this.EnterCamera();
            this.StartUpdating();
            this.scheduleDlg1.Width = base.Width;
            this.scheduleDlg1.Visible = true;
            return nConnectionResult;
        }

		protected override void OnConfigAccessLost()
		{
			this.scheduleDlg1.ShowMessageBox(this.m_sMsgAccessLost1, this.m_sMsgAccessLost2, (long)MessageBoxType.MB_WARNING);
			this.ButtonCancelInternal();
		}

		protected override void OnConnectionLost()
		{
			this.scheduleDlg1.ShowMessageBox(this.m_sMsgConnectionLost1, this.m_sMsgConnectionLost2, (long)MessageBoxType.MB_WARNING);
			this.ButtonCancelInternal();
		}

		/// <summary>
		/// Closes the live viewer without RefreshFromGUI, so dialog edits do not reach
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
			this.FillGUI();
		}

		private unsafe void LeaveCamera([MarshalAs(UnmanagedType.U1)] bool bKeepData)
		{
            Module1.Close(this.m_pLiveViewer);
			if (bKeepData)
			{
				this.RefreshFromGUI();
			}
			this.DisplayWindowPaintAllBlack();
		}

		private unsafe void SetCameraTypes()
		{
			int nCamNo = 0;
			do
			{
				this.scheduleDlg1.SetCameraType(nCamNo, (int)(byte)Module1.GetCameraType(this.m_pSystemConnection, nCamNo));
				nCamNo++;
			}
			while (nCamNo < 32);
		}

		/// <summary>
		/// CameraCount is the full count while cameras are typed, selected and locked, and is then
		/// trimmed to end after the last allowed camera. Example: 4 cameras with 1 and 2 allowed
		/// gives a count of 3; with m_nCamCount 0 nothing is locked and the count is 1.
		/// </summary>
		private unsafe void LockUnavailableCameras()
		{
			this.scheduleDlg1.CameraCount = this.m_nCamCount;
			this.SetCameraTypes();
			this.m_nCamNo = Module1.FindAllowedCamera(this.m_pUserPermissionManager, this.m_nCamNo);
			this.scheduleDlg1.SelectCamera(this.m_nCamNo);
			int nLastAllowedCamNo = 0;
			int nCamNo = 0;
			if (0 < this.m_nCamCount)
			{
				do
				{
					this.scheduleDlg1.LockCamera(nCamNo, !Module1.IsCameraAllowed(this.m_pUserPermissionManager, nCamNo));
					if (Module1.IsCameraAllowed(this.m_pUserPermissionManager, nCamNo))
                    {
						nLastAllowedCamNo = nCamNo;
					}
					nCamNo++;
				}
				while (nCamNo < this.m_nCamCount);
			}
			this.scheduleDlg1.CameraCount = nLastAllowedCamNo + 1;
		}

		private unsafe void LoadOemSkin()
		{
			string sCaptionFolder;
			string sTitle = null;
			sCaptionFolder = new string(this.m_pInstalledPath) + "\\Captions";
			// The title comes from Captions\Schedule.ini under the install path, falling back to
			// the text given here.
			Module1.ReadIniString(ref sTitle, "LABELS", "LB_WINDOW_TITLE", "Schedule Configuration", sCaptionFolder, "Schedule.ini");
			this.Text = sTitle;
			this.scheduleDlg1.LoadOemSkin(new string(this.m_pInstalledPath));
		}

		private void ScheduleForm_Load(object sender, EventArgs e)
		{
			this.scheduleDlg1.Visible = false;
			this.LoadOemSkin();
		}

		private void ScheduleForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			base.ShowWaitCursor();
			// The first close request is cancelled and reissued with BeginInvoke; the second pass
			// stops updates, closes the viewer without keeping edits, removes the displays and
			// frees the list.
			if (!this.m_bClosing)
			{
				this.m_bClosing = true;
				e.Cancel = true;
				this.BeginInvoke(new MethodInvoker(this.Close));
			}
			else
			{
				this.StopUpdating();
				this.LeaveCamera(false);
				this.DisplayWindowRemoveAll();
				this.Cleanup();
			}
		}

		private void scheduleDlg1_ButtonAccept(object sender, EventArgs e)
		{
			base.ShowWaitCursor();
			// Edits are stored before saving; there is no validation step, and the form closes
			// even after a failed save.
			this.LeaveCamera(true);
			if (this.SaveConfigToServer() != EErr.ERR_NONE)
			{
				this.scheduleDlg1.ShowMessageBox(this.m_sMsgSavingFailed1, this.m_sMsgSavingFailed2, (long)MessageBoxType.MB_WARNING);
			}
			this.Close();
		}

		private void scheduleDlg1_ButtonCancel(object sender, EventArgs e)
		{
			this.ButtonCancelInternal();
		}

		private void scheduleDlg1_ButtonCamera(object sender, SimpleEventArgs e)
		{
			base.ShowWaitCursor();
			this.LeaveCamera(true);
			// Example: nParam1 = 35 becomes camera 31, and the dialog reselects it.
			int nCamNo = (int)e.nParam1;
			if (nCamNo >= 32)
			{
				nCamNo = 31;
				this.scheduleDlg1.SelectCamera(31);
			}
			this.m_nCamNo = nCamNo;
			this.EnterCamera();
			this.HideWaitCursor();
		}

        private ScheduleDlg scheduleDlg1;

        private System.ComponentModel.IContainer components;

        private bool m_bClosing;

        /// <summary>
        /// Last grid written by RefreshFromGUI, profile numbers indexed [day, hour], read by
        /// Duplicate.
        /// </summary>
        private int[,] m_oSchedule;

        /// <summary>
        /// Native list of the special days last read from the dialog; freed and nulled by Cleanup.
        /// </summary>
        private unsafe CLinkedList* m_pSpecialDayList;

	}
}
