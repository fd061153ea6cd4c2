/*
 * Edits the PTZ presets of one camera at a time through an embedded PresetDlg, sending its events
 * to native Module1 calls on m_pLiveViewer and to a native list that mirrors the dialog's preset
 * lines index by index. On open, cameras are locked by permission and the video windows are
 * registered before the first camera is entered, which opens its connection and fills the dialog
 * from m_pConfigTemp. Switching camera or accepting writes the dialog back into m_pConfigTemp and
 * drops tour steps and profile home presets whose preset number is gone; only accepting saves to
 * the server. Closing runs twice: the first request is cancelled and re-posted, and the second one
 * tears everything down.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DialogInterface;
using ValvoLia;
using GarneNix;


namespace ValroZo
{
	public partial class PresetForm : CVstConfigCamForm
	{


		//***************************************************************************************************************


		private PresetDlg presetDlg1;


		//***************************************************************************************************************


		private System.ComponentModel.Container components;
		private bool m_bClosing;
		private unsafe CLinkedList* m_pPresetList;


		//***************************************************************************************************************


		public unsafe PresetForm()
		{

			InitializeComponent();

			// In embedded mode the form shows no title-bar buttons.
			this.ControlBox = !this.m_bEmbeddedMode;

			this.presetDlg1.EmbeddedMode = this.m_bEmbeddedMode;

			this.m_bClosing = false;

			// The working copy of the current camera's presets, one record per dialog line.
			m_pPresetList = (CLinkedList*) Module1.AllocateZeroed(sizeof(CLinkedList));

			// The element size is set before any record is added.
			Module1.LinkedListSetElemSize(m_pPresetList, sizeof(stCfgFilePreset));

		}

		protected override unsafe void Cleanup()
		{

			// The pointer is set to null afterwards, so a second call, from Dispose after
			// FormClosing has already run Cleanup, does nothing here.
			if (m_pPresetList != null)

			{

				Module1.LinkedListClear(m_pPresetList);

				Module1.FreeMemory(null, m_pPresetList);

				m_pPresetList = null;

			} // END if

			base.Cleanup();

		}


		//***************************************************************************************************************


		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{

			// Cleanup runs on both paths, and base.Dispose sits in finally so it still runs if
			// Cleanup throws.
			if (disposing)

			{

				try

				{

					Cleanup();

					if(components != null)

					{

						components.Dispose();
					
					} // END if

				}
				finally

				{

					base.Dispose(true);

				} // END try

			} // END if

			else

			{

				try

				{

					Cleanup();

				}
				finally

				{

					base.Dispose(false);

				} // END try

			} // END else

		}

		/// <summary>
		/// CameraCount 16 only holds until LockUnavailableCameras sets it from the real camera
		/// count.
		/// </summary>
		private void InitializeComponent()
		{
			this.presetDlg1 = new DialogInterface.PresetDlg();
			this.SuspendLayout();
			// 
			// presetDlg1
			// 
			this.presetDlg1.CameraCount = 16;
			this.presetDlg1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.presetDlg1.Location = new System.Drawing.Point(0, 0);
			this.presetDlg1.Name = "presetDlg1";
			this.presetDlg1.Size = new System.Drawing.Size(958, 447);
			this.presetDlg1.TabIndex = 0;
			this.presetDlg1.SwitchOrder += new GarneNix.SimpleEventHandler(this.presetDlg1_SwitchOrder);
			this.presetDlg1.ButtonCancel += new System.EventHandler(this.presetDlg1_ButtonCancel);
			this.presetDlg1.MousePtzWheel += new GarneNix.SimpleEventHandler(this.presetDlg1_MousePtzWheel);
			this.presetDlg1.WindowRectDrawn += new GarneNix.PositionEventHandler(this.presetDlg1_WindowRectDrawn);
			this.presetDlg1.ButtonCamera += new GarneNix.SimpleEventHandler(this.presetDlg1_ButtonCamera);
			this.presetDlg1.PtzAbsolutePositionning += new GarneNix.SimpleEventHandler(this.presetDlg1_PtzAbsolutePositionning);
			this.presetDlg1.PtzStop += new System.EventHandler(this.presetDlg1_PtzStop);
			this.presetDlg1.WindowRectDrawBegin += new System.EventHandler(this.presetDlg1_WindowRectDrawBegin);
			this.presetDlg1.WindowRightClick += new GarneNix.PositionEventHandler(this.presetDlg1_WindowRightClick);
			this.presetDlg1.ButtonSystem += new System.EventHandler(this.presetDlg1_ButtonSystem);
			this.presetDlg1.ButtonAccept += new System.EventHandler(this.presetDlg1_ButtonAccept);
			this.presetDlg1.PresetDeleted += new GarneNix.SimpleEventHandler(this.presetDlg1_PresetDeleted);
			this.presetDlg1.MousePtzMove += new GarneNix.PositionEventHandler(this.presetDlg1_MousePtzMove);
			this.presetDlg1.PresetAdded += new GarneNix.StringEventHandler(this.presetDlg1_PresetAdded);
			this.presetDlg1.PresetTest += new GarneNix.SimpleEventHandler(this.presetDlg1_PresetTest);
			this.presetDlg1.MousePtzMoveBegin += new GarneNix.PositionEventHandler(this.presetDlg1_MousePtzMoveBegin);
			this.presetDlg1.MousePtzMoveDone += new GarneNix.PositionEventHandler(this.presetDlg1_MousePtzMoveDone);
			this.presetDlg1.ZoomSliderChanged += new GarneNix.SimpleEventHandler(this.presetDlg1_ZoomSliderChanged);
			this.presetDlg1.PtzStart += new GarneNix.SimpleEventHandler(this.presetDlg1_PtzStart);
			this.presetDlg1.PresetSet += new GarneNix.SimpleEventHandler(this.presetDlg1_PresetSet);
			// 
			// PresetForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = ValvoLia.SkinColor.Bkg;
			this.ClientSize = new System.Drawing.Size(955, 448);
			this.Controls.Add(this.presetDlg1);
			this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PresetForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "PresetForm";
			this.Load += new System.EventHandler(this.PresetForm_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PresetForm_FormClosing);
			this.ResumeLayout(false);

		}


		//***************************************************************************************************************


		protected override unsafe EErr OnFormOpened(EErr nConnectionResult)
		{

			// This runs first because it may move m_nCamNo to an allowed camera, so the connection
			// opened by EnterCamera is for that camera.
			LockUnavailableCameras();

			HWND__* pVideoWnd = (HWND__*) presetDlg1.GetVideoWnd().ToPointer();

			DisplayWindowAdd(pVideoWnd, false, true);

			HWND__* pHeaderVideoWnd = (HWND__*) presetDlg1.GetHeaderVideoWnd().ToPointer();

			DisplayWindowAdd(pHeaderVideoWnd, false, true);

			EnterCamera();

			StartUpdating();

			this.presetDlg1.Visible = true;

			// The dialog was hidden in PresetForm_Load and is shown only once the camera is
			// entered.
			return nConnectionResult;

		}

		protected override void OnUpdatePanTiltPos(float nPanPos, float nTiltPos)
		{

			// Values are rounded half away from zero: 12.5 gives 13, -12.5 gives -13 and 12.4
			// gives 12.
			int nPanPosR = (nPanPos < 0f) ? (int) (nPanPos - 0.5) : (int) (nPanPos + 0.5);
			int nTiltPosR = (nTiltPos < 0f) ? (int) (nTiltPos - 0.5) : (int) (nTiltPos + 0.5);

			presetDlg1.SetAbsolutePanTilt(nPanPosR, nTiltPosR);

		}

		protected override void OnUpdateZoomPos(float nZoomPos)
		{

			int nZoomPosR = (nZoomPos < 0f) ? (int) (nZoomPos - 0.5) : (int) (nZoomPos + 0.5);

			presetDlg1.SetZoomLevel(nZoomPosR);

		}

		protected override void OnConfigAccessLost()
		{

			presetDlg1.ShowMessageBox(m_sMsgAccessLost1, m_sMsgAccessLost2, (long)MessageBoxType.MB_WARNING);

			// The warning comes first, and the dialog data is then thrown away, because
			// ButtonCancelInternal leaves without RefreshFromGUI and nothing is saved to the
			// server.
			ButtonCancelInternal();

		}

		protected override void OnConnectionLost()
		{

			presetDlg1.ShowMessageBox(m_sMsgConnectionLost1, m_sMsgConnectionLost2, (long)MessageBoxType.MB_WARNING);

			ButtonCancelInternal();

		}

		private void ButtonCancelInternal()
		{

			ShowWaitCursor();

			LeaveCamera(false);

			// Close raises FormClosing, which cancels and re-posts the first request; see
			// PresetForm_FormClosing.
			Close();

		}

		private unsafe void EnterCamera()
		{

			Module1.SetConnectionInfo(m_pLiveViewer, m_eNetworkType, m_pAddress, m_nPort, m_nCamNo, m_pUsername, m_pPassword, m_eRtspTunneling);
			Module1.Open(m_pLiveViewer);

			// FillGUI reads m_nCamNo, so it must be set before this is called.
			FillGUI();

		}

		private unsafe void LeaveCamera(bool bKeepData)
		{

			// The connection is closed before the dialog is read back; with bKeepData false, the
			// edits for this camera never reach m_pConfigTemp.
			Module1.Close(m_pLiveViewer);

			if (bKeepData)

			{

				RefreshFromGUI();

			} // END if
			
			DisplayWindowPaintAllBlack();

		}

		private unsafe void FillGUI()
		{

			stCfgFilePreset oPreset;

			presetDlg1.SetAllCameraNames(m_sCameraNameArray);

			presetDlg1.SetCameraName(m_sCameraNameArray[m_nCamNo]);

			// Any camera type other than PTZ is shown as a fixed camera.
			presetDlg1.SetAsFixedCamera(Module1.GetCameraType(m_pSystemConnection, m_nCamNo) != ECamType.CAM_TYPE_PTZ);

			bool bPtzAllowed = Module1.IsCameraControlAllowed(m_pUserPermissionManager, m_nCamNo);

			presetDlg1.EnablePtzControls(bPtzAllowed, bPtzAllowed);

			presetDlg1.EnableMousePtz(bPtzAllowed ? 1 : 0);

			// The dialog and the list are cleared together and filled in the same order. A preset
			// whose read fails is skipped in both, so dialog line i always matches list record i.
			presetDlg1.ClearPresetList();

			Module1.LinkedListClear(m_pPresetList);

			int nCount = Module1.ConfigServerSystemGetPresetCount(m_pConfigTemp, m_nCamNo);

			for (int i = 0; i < nCount; i++)

			{

				if (Module1.ConfigServerSystemGetPreset(m_pConfigTemp, m_nCamNo, i, &oPreset))

				{

					Module1.LinkedListAdd(m_pPresetList, &oPreset);

					presetDlg1.AddPreset(new string(oPreset.szName));

				} // END if

			} // END for

		}

		private unsafe void RefreshFromGUI()
		{

			stCfgFilePreset oPreset;

			string sName = null;

			stCfgFileTourPreset oTourPreset;

			stCfgFileProfile oProfile;

			// The list is written back in the dialog's order; a preset keeps its number, the
			// number tours and the home preset of profiles (number + 1) refer to.
			Module1.ConfigServerSystemClearPresets(m_pConfigTemp, m_nCamNo);

			for (int i = 0; i < presetDlg1.GetPresetCount(); i++)

			{

				// A line is written only if both the record and the name at index i exist. The
				// dialog's name replaces the record's name, so renames carry over while number and
				// position stay with the record.
				if (Module1.LinkedListGet(m_pPresetList, i, &oPreset) && presetDlg1.GetPresetName(i, ref sName))

				{

					Module1.CopyStringAnsi(oPreset.szName, 256, sName);

					Module1.ConfigServerSystemAddPreset(m_pConfigTemp, m_nCamNo, &oPreset);

				} // END if

			} // END for

			// Tour steps and home presets of a deleted preset are dropped, so that a new preset
			// taking its number does not stand in for it.
			for (int nTourNo = 0; nTourNo < Module1.ConfigServerSystemGetTourCount(m_pConfigTemp, m_nCamNo); nTourNo++)

			{

				int nStepCount = Module1.ConfigServerSystemGetTourPresetCount(m_pConfigTemp, m_nCamNo, nTourNo);

				// The steps are copied out before the tour is cleared and then added back in their
				// old order, keeping only those whose preset number still exists.
				stCfgFileTourPreset[] aStep = new stCfgFileTourPreset[nStepCount];

				for (int i = 0; i < nStepCount; i++)

				{

					Module1.ConfigServerSystemGetTourPreset(m_pConfigTemp, m_nCamNo, nTourNo, i, &oTourPreset);

					aStep[i] = oTourPreset;

				} // END for

				Module1.ConfigServerSystemClearTourPresets(m_pConfigTemp, m_nCamNo, nTourNo);

				for (int i = 0; i < nStepCount; i++)

				{

					oTourPreset = aStep[i];

					if (IsPresetNumberUsed(oTourPreset.nPresetNo))

						Module1.ConfigServerSystemAddTourPreset(m_pConfigTemp, m_nCamNo, nTourNo, &oTourPreset);

				} // END for

			} // END for

			for (int i = 0; Module1.ConfigServerSystem_GetProfile(m_pConfigTemp, m_nCamNo, i, &oProfile); i++)

			{

				// nHomePreset 0 means no home preset. For example, a home value of 4 points at
				// preset number 3; if number 3 is gone, the home value is reset to 0.
				if (oProfile.nHomePreset > 0 && !IsPresetNumberUsed(oProfile.nHomePreset - 1))

				{

					oProfile.nHomePreset = 0;

					Module1.ConfigServerSystem_ReplaceProfile(m_pConfigTemp, m_nCamNo, i, &oProfile);

				} // END if

			} // END for

		}

		// Whether a preset of the working copy, or of the camera as it was shown, has this number. A
		// new preset takes neither, so it does not stand in for one deleted before the tours and
		// profiles were mended.
		private unsafe bool IsPresetNumberUsed(int nPresetNo)
		{

			stCfgFilePreset oPreset;

			// The list read stops at the first index LinkedListGet rejects, and the config read
			// stops the same way.
			for (int i = 0; Module1.LinkedListGet(m_pPresetList, i, &oPreset); i++)

			{

				if (oPreset.nPresetNo == nPresetNo)

					return true;

			} // END for

			for (int i = 0; Module1.ConfigServerSystemGetPreset(m_pConfigTemp, m_nCamNo, i, &oPreset); i++)

			{

				if (oPreset.nPresetNo == nPresetNo)

					return true;

			} // END for

			return false;

		}

		// A preset holds the position the viewer reports for the camera at the moment it is set.
		private unsafe void ReadPtzPosition(stCfgFilePreset* pPreset)
		{

			Module1.GetPtzPosition(m_pLiveViewer, &pPreset->fPan, &pPreset->fTilt, &pPreset->fZoom, true);

		}

		private unsafe void SetCameraTypes()
		{

			int nCamNo = 0;

			// All 32 camera slots get a type, whatever m_nCamCount is.
			do
			{
				
				presetDlg1.SetCameraType(nCamNo, (int) Module1.GetCameraType(m_pSystemConnection, nCamNo));

				nCamNo++;

			} while (nCamNo < 32);

		}

		private unsafe void LockUnavailableCameras()
		{

			presetDlg1.CameraCount = m_nCamCount;

			SetCameraTypes();

			m_nCamNo =  Module1.FindAllowedCamera(m_pUserPermissionManager, m_nCamNo);

			presetDlg1.SelectCamera(m_nCamNo);

			int nMaxCamNo = 0;

			int nCamNo = 0;
			if (0 < m_nCamCount)
			{
				do
				{
					presetDlg1.LockCamera(nCamNo, !Module1.IsCameraAllowed(m_pUserPermissionManager, nCamNo));

					// nMaxCamNo ends as the highest allowed index. With 8 cameras where only 2 and
					// 5 are allowed, CameraCount becomes 6. If none are allowed, or the count is
					// 0, it becomes 1.
					nMaxCamNo = Module1.IsCameraAllowed(m_pUserPermissionManager, nCamNo) ? nCamNo : nMaxCamNo;

					nCamNo++;

				} while (nCamNo < m_nCamCount);
			}

			presetDlg1.CameraCount = nMaxCamNo + 1;

		}

		private unsafe void LoadOemSkin()
		{

			string sTitle = null;

			string sCaptionFolder = new string(m_pInstalledPath) + "\\Captions";

			// The title comes from Captions\Preset.ini under the install path, with "Preset
			// Configuration" as the default when the key is absent.
			Module1.ReadIniString(ref sTitle, "LABELS", "LB_WINDOW_TITLE", "Preset Configuration", sCaptionFolder, "Preset.ini");
			
			this.Text = sTitle;

			this.presetDlg1.LoadOemSkin(new string(m_pInstalledPath));
		}


		//***************************************************************************************************************


		private void PresetForm_Load(object sender, EventArgs e)
		{

			this.presetDlg1.Visible = false;

			LoadOemSkin();

		}

		private void PresetForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			
			ShowWaitCursor();

			if (m_bClosing == false)

			{

				m_bClosing = true;
				// The first closing request is cancelled and Close is posted back through the
				// message queue. m_bClosing lets that second request pass, and the teardown below
				// then runs.
				e.Cancel = true;

				BeginInvoke(new MethodInvoker(Close));

			} // END if
			else

			{

				// Updating stops before the connection closes and the display windows are removed;
				// Cleanup then frees the preset list.
				StopUpdating();

				LeaveCamera(false);

				DisplayWindowRemoveAll();

				Cleanup();
				
			} // END else

		}
		
		private void presetDlg1_ButtonAccept(object sender, EventArgs e)
		{

			ShowWaitCursor();

			// LeaveCamera(true) copies the dialog into m_pConfigTemp before it is saved. If saving
			// fails, a warning is shown, but the form closes anyway.
			LeaveCamera(true);

			if(SaveConfigToServer() != EErr.N_NOERROR)

				presetDlg1.ShowMessageBox(m_sMsgSavingFailed1, m_sMsgSavingFailed2, (long)MessageBoxType.MB_WARNING);

			Close();

		}
		
		private void presetDlg1_ButtonCancel(object sender, EventArgs e)
		{
		
			ButtonCancelInternal();

		}
		
		private void presetDlg1_ButtonCamera(object sender, SimpleEventArgs e)
		{

			this.ShowWaitCursor();

			// The current camera's edits go into m_pConfigTemp before switching, so they survive a
			// later Accept.
			LeaveCamera(true);

			int nCamNo = (int) e.nParam1;

			// Indexes above 31 are clamped to the last of the 32 slots, and the dialog's selection
			// is moved to match.
			if (nCamNo >= 32)

			{

				nCamNo = 31;

				presetDlg1.SelectCamera(31);

			} // END if

			m_nCamNo = nCamNo;

			EnterCamera();

			HideWaitCursor();

		}

		private void presetDlg1_ButtonSystem(object sender, EventArgs e)
		{

			
		}
		
		private unsafe void presetDlg1_SwitchOrder(object sender, SimpleEventArgs e)
		{
			
			// The records are swapped exactly as the dialog swapped its lines, keeping index i of
			// both aligned.
			Module1.LinkedListSwap(m_pPresetList, (int) e.nParam1, (int) e.nParam2);

		}

		private unsafe void presetDlg1_PresetDeleted(object sender, SimpleEventArgs e)
		{

			// Removing at the same index shifts later records down just as the dialog's lines
			// shift.
			Module1.LinkedListRemove(m_pPresetList, (int) e.nParam1);

		}
		
		private unsafe void presetDlg1_PtzStart(object sender, SimpleEventArgs e)
		{

			Module1.ManualPtzStart(m_pLiveViewer,(byte) e.nParam1);
			
		}
		
		private unsafe void presetDlg1_PtzStop(object sender, EventArgs e)
		{

			Module1.ManualPtzStop(m_pLiveViewer);

		}
		
		private unsafe void presetDlg1_PtzAbsolutePositionning(object sender, SimpleEventArgs e)
		{

			// Only pan and tilt come from the event here; zoom is passed as 0 with its flag false.
			// This is the reverse of the zoom slider call below.
			Module1.PtzAbsoluteMove(m_pLiveViewer,(int) e.nParam1,(int) e.nParam2, 0f, true, true, false);

		}
		
		private unsafe void presetDlg1_ZoomSliderChanged(object sender, SimpleEventArgs e)
		{

			Module1.PtzAbsoluteMove(m_pLiveViewer, 0f, 0f, (int) e.nParam1, false, false, true);

		}

		private void presetDlg1_WindowRectDrawBegin(object sender, EventArgs e)
		{
			
		}

		private unsafe void presetDlg1_WindowRectDrawn(object sender, PositionEventArgs e)
		{

			// The camera centres and zooms on the drawn rectangle.
			Module1.PtzWindowMove(m_pLiveViewer, 5, (int) e.nX1, (int) e.nY1, (int) e.nX2, (int) e.nY2, (int) e.nWidth, (int) e.nHeight);

		}

		private unsafe void presetDlg1_WindowRightClick(object sender, PositionEventArgs e)
		{

			// The camera zooms out around the clicked point.
			Module1.PtzWindowMove(m_pLiveViewer, 3, (int) e.nX1, (int) e.nY1, (int) e.nX2, (int) e.nY2, (int) e.nWidth, (int) e.nHeight);

		}

		private unsafe void presetDlg1_PresetAdded(object sender, StringEventArgs e)
		{

			// The new line is the last one, so the record is appended at the same index. It takes
			// the lowest number no other preset has.
			stCfgFilePreset oPreset = new stCfgFilePreset();

			Module1.CopyStringAnsi(oPreset.szName, 256, e.oString);

			// A new record starts at number 0 and counts up. With numbers 0, 1 and 3 taken, it
			// gets 2.
			while (IsPresetNumberUsed(oPreset.nPresetNo))

				oPreset.nPresetNo++;

			ReadPtzPosition(&oPreset);

			Module1.LinkedListAdd(m_pPresetList, &oPreset);

		}

		private unsafe void presetDlg1_PresetSet(object sender, SimpleEventArgs e)
		{

			stCfgFilePreset oPreset;

			if (Module1.LinkedListGet(m_pPresetList, (int) e.nParam1, &oPreset))

			{

				ReadPtzPosition(&oPreset);

				// Only the position changes; the record keeps its name, its number and its index.
				Module1.LinkedListReplace(m_pPresetList, (int) e.nParam1, &oPreset);

			} // END if

		}

		private unsafe void presetDlg1_PresetTest(object sender, SimpleEventArgs e)
		{

			stCfgFilePreset oPreset;

			// The camera moves to the stored pan, tilt and zoom of the record at the dialog's line
			// index.
			if (Module1.LinkedListGet(m_pPresetList, (int) e.nParam1, &oPreset))

				Module1.PtzAbsoluteMove(m_pLiveViewer, oPreset.fPan, oPreset.fTilt, oPreset.fZoom, true, true, true);

		}
		
		private void presetDlg1_MousePtzMoveBegin(object sender, PositionEventArgs e)
		{

			// Mouse PTZ begins from the press point and the video size. The move, done and wheel
			// handlers below pass the events on to the matching base methods.
			MousePtzMoveBegin((int) e.nX1, (int) e.nY1, (int) e.nWidth, (int) e.nHeight);

		}
		
		private void presetDlg1_MousePtzMove(object sender, PositionEventArgs e)
		{

			MousePtzMove((int) e.nX1, (int) e.nY1);

		}

		private void presetDlg1_MousePtzMoveDone(object sender, PositionEventArgs e)
		{

			MousePtzDone();

		}
		
		private void presetDlg1_MousePtzWheel(object sender, SimpleEventArgs e)
		{

			MousePtzWheel((int) e.nParam1);

		}


		//***************************************************************************************************************


	}


}
