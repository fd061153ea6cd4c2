using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ValroZo
{
	public partial class TourForm : CVstConfigCamForm
	{
		private DialogInterface.TourDlg tourDlg1;

		private IContainer components;

		private int m_nPatternNo;

		private unsafe CLinkedList*  m_pTourPresetList;

		private unsafe CLinkedList*  m_pPresetList;

		private unsafe CLinkedList*  m_pPresetNumberList;

		private bool m_bClosing;

		private Form m_pSubForm;

		protected override unsafe EErr OnFormOpened(EErr nConnectionResult)
		{
			this.m_nPatternNo = 0;
			this.LockUnavailableCameras();
			
			// Both the main and header video windows are registered before EnterCamera connects
			// the live viewer.
			IntPtr intPtr = this.tourDlg1.GetVideoWnd();
			this.DisplayWindowAdd((HWND__*)intPtr.ToPointer(), false, true);
			intPtr = this.tourDlg1.GetHeaderVideoWnd();
			this.DisplayWindowAdd((HWND__*)intPtr.ToPointer(), false, true);
			this.EnterCamera();
			this.StartUpdating();
			this.tourDlg1.Width = this.Width;
			this.tourDlg1.Visible = true;
			return nConnectionResult;
		}

		protected override void OnConfigAccessLost()
		{
			this.tourDlg1.ShowMessageBox(this.m_sMsgAccessLost1, this.m_sMsgAccessLost2, 2L);
			// The sub form is closed before this form is cancelled.
			Form mSubForm = this.m_pSubForm;
			if (mSubForm != null)
			{
				mSubForm.Close();
			}
			this.ButtonCancelInternal();
		}

		protected override void OnConnectionLost()
		{
			this.tourDlg1.ShowMessageBox(this.m_sMsgConnectionLost1, this.m_sMsgConnectionLost2, 2L);
			
			Form mSubForm = this.m_pSubForm;
			if (mSubForm != null)
			{
				mSubForm.Close();
			}
			this.ButtonCancelInternal();
		}

		private void ButtonCancelInternal()
		{
			this.ShowWaitCursor();
			this.TourStopInternal();
			this.LeaveCamera(false);
			base.Close();
		}

		private unsafe void TourStopInternal()
		{
			CVstSystemConnectionWrapper* pConnection = this.m_pSystemConnection;
			if (pConnection != null)
			{
				Module1.RequestStopTour(pConnection, this.m_nCamNo);
			}
		}

		private unsafe void EnterCamera()
		{
			Module1.SetConnectionInfo(this.m_pLiveViewer, this.m_eNetworkType
				, this.m_pAddress, this.m_nPort, this.m_nCamNo, this.m_pUsername
				, this.m_pPassword, this.m_eRtspTunneling);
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

		/// <summary>
		/// Fills all 32 camera slots, whatever m_nCamCount is.
		/// </summary>
		private unsafe void SetCameraTypes()
		{
			int num = 0;
			do
			{
				this.tourDlg1.SetCameraType(num, (int)Module1.GetCameraType(this.m_pSystemConnection
					, num));
				num++;
			}
			while (num < 32);
		}

		/// <summary>
		/// Locks every camera the user may not view. The tour dialog then lists only cameras up to
		/// the last one with manual PTZ permission. For example, with 8 cameras and PTZ allowed on
		/// 0, 2 and 5, CameraCount becomes 6; with none allowed it becomes 1.
		/// </summary>
		private unsafe void LockUnavailableCameras()
		{
			int nLastPtzCam;
            int num;
			this.tourDlg1.CameraCount = this.m_nCamCount;
			this.SetCameraTypes();
			// Starts on a camera the user is allowed to use, which may differ from the one
			// requested.
			int num2 = Module1.FindAllowedCamera(this.m_pUserPermissionManager, this.m_nCamNo);
			this.m_nCamNo = num2;
			this.tourDlg1.SelectCamera(num2);
			num = 0;
			nLastPtzCam = 0;
			if (0 < this.m_nCamCount)
			{
				short num4;
                do
				{
					// The result is 1 when the user cannot view the camera, so that camera is
					// locked.
					num4 = (short)(((Module1.IsCameraAllowed(this.m_pUserPermissionManager, num)) ? 1 : 0) ^ 1);
					
					this.tourDlg1.LockCamera(num, (num4 == 1));
					int num3;
					if (!Module1.IsCameraControlAllowed(this.m_pUserPermissionManager, num))
					{
						num3 = nLastPtzCam;
					}
					else
					{
						num3 = num;
					}
					nLastPtzCam = num3;
					num++;
				}
				while (num < this.m_nCamCount);
			}
			this.tourDlg1.CameraCount = nLastPtzCam + 1;
		}

		private unsafe void LoadOemSkin()
		{
			string text = null;
			string sDir = new string(this.m_pInstalledPath) + "\\Captions";
			string text2 = null;
			Module1.agv(ref text2, "LABELS", "LB_WINDOW_TITLE", "Tour Configuration", sDir
				, "Tour.ini");
			text = text2;
			base.Text = text;
			this.tourDlg1.LoadOemSkin(new string(this.m_pInstalledPath));
		}

		/// <summary>
		/// Wraps to the start. With 3 presets, position 2 gives 0; an empty list always gives 0.
		/// </summary>
		private unsafe int GetNextTourPos(int nCurrentTourPos)
		{
			int nNextPos;
			int num = nCurrentTourPos + 1;
			if (num < Module1.bsv(this.m_pTourPresetList))
			{
				nNextPos = num;
			}
			else
			{
				nNextPos = 0;
			}
			num = nNextPos;
			return num;
		}

		private void TourForm_Load(object sender, EventArgs e)
		{
			this.tourDlg1.Visible = false;
			this.LoadOemSkin();
		}

		/// <summary>
		/// The first close request is cancelled and Close is posted again through BeginInvoke, so
		/// teardown runs on a later message after the current handler returns. m_bClosing makes the
		/// second pass do the teardown: stop the tour, stop updating, disconnect, then remove the
		/// display windows and clean up.
		/// </summary>
		private void TourForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			this.ShowWaitCursor();
			if (!this.m_bClosing)
			{
				this.m_bClosing = true;
				e.Cancel = true;
				base.BeginInvoke(new MethodInvoker(base.Close));
			}
			else
			{
				this.TourStopInternal();
				this.StopUpdating();
				this.LeaveCamera(false);
				this.DisplayWindowRemoveAll();
				this.Cleanup();
			}
		}

		private void tourDlg1_ButtonAccept(object sender, EventArgs e)
		{
			this.ShowWaitCursor();
			this.TourStopInternal();
			// Passing true reads the dialog edits back before saving.
			this.LeaveCamera(true);
			if (this.SaveConfigToServer() != 0)
			{
				this.tourDlg1.ShowMessageBox(this.m_sMsgSavingFailed1, this.m_sMsgSavingFailed2, 2L);
			}
			// The form closes even when saving fails, after the message is shown.
			base.Close();
		}

		private void tourDlg1_ButtonCancel(object sender, EventArgs e)
		{
			this.ButtonCancelInternal();
		}

		private void tourDlg1_ButtonCamera(object sender, GarneNix.SimpleEventArgs e)
		{
			this.ShowWaitCursor();
			this.TourStopInternal();
			this.tourDlg1.SetTestTourButtonState(0);
			this.LeaveCamera(true);
			int num = (int)e.nParam1;
			// Camera numbers go up to 31, matching the 32 slots. A higher number is clamped to 31
			// and the dialog selection is moved to match.
			if (num >= 32)
			{
				num = 31;
				this.tourDlg1.SelectCamera(31);
			}
			this.m_nCamNo = num;
			this.m_nPatternNo = 0;
			this.EnterCamera();
			this.HideWaitCursor();
		}

		private void tourDlg1_PatternChanged(object sender, GarneNix.SimpleEventArgs e)
		{
			int num = (int)e.nParam1;
			// Reselecting the same pattern does nothing. Otherwise the current edits are read back
			// while m_nPatternNo still names the old pattern, and only then is the new one shown.
			if (this.m_nPatternNo != num)
			{
				this.TourStopInternal();
				this.tourDlg1.SetTestTourButtonState(0);
				this.RefreshFromGUI();
				this.m_nPatternNo = num;
				this.FillGUI();
			}
		}

		private unsafe void tourDlg1_PresetDeleted(object sender, GarneNix.SimpleEventArgs e)
		{
			Module1.btl(this.m_pTourPresetList, (int)e.nParam1);
		}

		private unsafe void tourDlg1_SwitchOrder(object sender, GarneNix.SimpleEventArgs e)
		{
			Module1.btm(this.m_pTourPresetList, (int)e.nParam1, (int)e.nParam2);
		}

		private void tourDlg1_TourStop(object sender, EventArgs e)
		{
			this.TourStopInternal();
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				// The finally block makes the base Dispose run even if cleanup throws.
				try
				{
					DisposeManaged();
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
					DisposeUnmanaged();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}

		private void DisposeManaged()
		{
            Cleanup();
			IContainer obj = this.components;
			if (obj != null)
			{
				obj.Dispose();
			}
		}

		private void DisposeUnmanaged()
		{
			this.Cleanup();
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tourDlg1 = new DialogInterface.TourDlg();
			this.SuspendLayout();

			this.m_pTimer.Enabled = true;
			this.m_pTimer.Interval = 800;

			this.tourDlg1.BackColor = ValvoLia.SkinColor.Bkg;
			this.tourDlg1.CameraCount = 16;
			this.tourDlg1.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tourDlg1.Location = new System.Drawing.Point(0, 0);
			this.tourDlg1.Name = "tourDlg1";
			this.tourDlg1.Size = new System.Drawing.Size(864, 575);
			this.tourDlg1.TabIndex = 0;
			this.tourDlg1.SwitchOrder += new GarneNix.SimpleEventHandler(this.tourDlg1_SwitchOrder);
			this.tourDlg1.ButtonCancel += new System.EventHandler(this.tourDlg1_ButtonCancel);
			this.tourDlg1.ButtonCamera += new GarneNix.SimpleEventHandler(this.tourDlg1_ButtonCamera);
			this.tourDlg1.TourStop += new System.EventHandler(this.tourDlg1_TourStop);
			this.tourDlg1.ButtonPattern += new System.EventHandler(this.tourDlg1_ButtonPattern);
			this.tourDlg1.PatternChanged += new GarneNix.SimpleEventHandler(this.tourDlg1_PatternChanged);
			this.tourDlg1.ButtonAccept += new System.EventHandler(this.tourDlg1_ButtonAccept);
			this.tourDlg1.PresetDeleted += new GarneNix.SimpleEventHandler(this.tourDlg1_PresetDeleted);
			this.tourDlg1.PresetAdded += new GarneNix.StringEventHandler(this.tourDlg1_PresetAdded);
			this.tourDlg1.PresetTest += new GarneNix.SimpleEventHandler(this.tourDlg1_PresetTest);
			this.tourDlg1.TourTest += new System.EventHandler(this.tourDlg1_TourTest);

			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = ValvoLia.SkinColor.Bkg;
			this.ClientSize = new System.Drawing.Size(862, 545);
			this.Controls.Add(this.tourDlg1);
			this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TourForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "TourForm";
			
			this.Load += new System.EventHandler(this.TourForm_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TourForm_FormClosing);

			this.ResumeLayout(false);

		}
	}
}
