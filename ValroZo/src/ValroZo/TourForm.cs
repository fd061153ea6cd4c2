/*
 * Edits the tours of one camera at a time in the working configuration m_pConfigTemp through a
 * TourDlg control, and saves that configuration to the server on accept. On opening, the form
 * picks an allowed camera, opens live video and fills the dialog. FillGUI reads the configuration
 * into the dialog and three native lists. RefreshFromGUI writes the dialog back before a camera or
 * tour switch, a tour test, the tour-list editor or accept. The list of steps mirrors the dialog's
 * lines by index, so the delete, reorder and add handlers change it in step with the dialog.
 * Closing takes two FormClosing passes: the first is cancelled and reposts Close, and the second
 * tears down video and frees the lists.
 */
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

		/// <summary>
		/// 0-based index of the tour being edited among the current camera's tours; reset to 0 when
		/// the camera changes or the tour list is edited.
		/// </summary>
		private int m_nPatternNo;

		private unsafe CLinkedList*  m_pTourPresetList;

		private unsafe CLinkedList*  m_pPresetList;

		/// <summary>
		/// Entry k of this list, entry k of m_pPresetList and entry k of the dialog's preset combo
		/// describe the same preset, because FillGUI adds to all three only when a preset is read
		/// successfully.
		/// </summary>
		private unsafe CLinkedList*  m_pPresetNumberList;

		/// <summary>
		/// False until the first FormClosing pass, which sets it and reposts Close; while true, the
		/// next pass does the teardown instead of cancelling.
		/// </summary>
		private bool m_bClosing;

		/// <summary>
		/// The open tour-list editor, or null; the access-lost and connection-lost handlers close
		/// it before closing this form.
		/// </summary>
		private Form m_pSubForm;

		public unsafe TourForm()
		{
			this.InitializeComponent();
			this.ControlBox = !this.m_bEmbeddedMode;
			this.tourDlg1.EmbeddedMode = this.m_bEmbeddedMode;
			this.m_bClosing = false;
			this.m_pSubForm = null;
			this.m_nPatternNo = 0;
			// Working copies for the current camera and tour: the tour's steps (one per dialog
			// line), the camera's presets, and the preset number of each entry of the preset combo.
			this.m_pTourPresetList = (CLinkedList*)Module1.AllocateZeroed(sizeof(CLinkedList));
			this.m_pPresetList = (CLinkedList*)Module1.AllocateZeroed(sizeof(CLinkedList));
			this.m_pPresetNumberList = (CLinkedList*)Module1.AllocateZeroed(sizeof(CLinkedList));
			Module1.LinkedListSetElemSize(this.m_pTourPresetList, sizeof(stCfgFileTourPreset));
			Module1.LinkedListSetElemSize(this.m_pPresetList, sizeof(stCfgFilePreset));
			Module1.LinkedListSetElemSize(this.m_pPresetNumberList, sizeof(int));
		}

		/// <summary>
		/// Runs from the second FormClosing pass and again from Dispose; the null check on the
		/// first list, together with nulling all three pointers, makes any later call skip the
		/// frees.
		/// </summary>
		protected override unsafe void Cleanup()
		{
			if (this.m_pTourPresetList != null)
			{
				Module1.LinkedListClear(this.m_pTourPresetList);
				Module1.LinkedListClear(this.m_pPresetList);
				Module1.LinkedListClear(this.m_pPresetNumberList);
				Module1.FreeMemory(null, this.m_pTourPresetList);
				Module1.FreeMemory(null, this.m_pPresetList);
				Module1.FreeMemory(null, this.m_pPresetNumberList);
				this.m_pTourPresetList = null;
				this.m_pPresetList = null;
				this.m_pPresetNumberList = null;
			}
			base.Cleanup();
		}

		/// <summary>
		/// Passes the connection result through unchanged. LockUnavailableCameras runs first
		/// because it may move m_nCamNo to an allowed camera, which EnterCamera then opens. The
		/// dialog, hidden since Load, is shown only after it has been filled.
		/// </summary>
		protected override unsafe EErr OnFormOpened(EErr nConnectionResult)
		{
			this.m_nPatternNo = 0;
			this.LockUnavailableCameras();
			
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

		/// <summary>
		/// Warns, closes the tour-list editor if one is open, then closes the form without saving
		/// anything to the server.
		/// </summary>
		protected override void OnConfigAccessLost()
		{
			this.tourDlg1.ShowMessageBox(this.m_sMsgAccessLost1, this.m_sMsgAccessLost2, (long)MessageBoxType.MB_WARNING);
			Form pSubForm = this.m_pSubForm;
			if (pSubForm != null)
			{
				pSubForm.Close();
			}
			this.ButtonCancelInternal();
		}

		/// <summary>
		/// Same sequence as OnConfigAccessLost, with the connection-lost texts.
		/// </summary>
		protected override void OnConnectionLost()
		{
			this.tourDlg1.ShowMessageBox(this.m_sMsgConnectionLost1, this.m_sMsgConnectionLost2, (long)MessageBoxType.MB_WARNING);
			
			Form pSubForm = this.m_pSubForm;
			if (pSubForm != null)
			{
				pSubForm.Close();
			}
			this.ButtonCancelInternal();
		}

		/// <summary>
		/// Shared by Cancel and both loss handlers: stops a running test tour, closes the viewer
		/// without writing the dialog back, and closes the form.
		/// </summary>
		private void ButtonCancelInternal()
		{
			this.ShowWaitCursor();
			this.TourStopInternal();
			this.LeaveCamera(false);
			base.Close();
		}

		/// <summary>
		/// Asks the server to stop the tour on the current camera; with no connection it does
		/// nothing, so it can be called after the connection is gone.
		/// </summary>
		private unsafe void TourStopInternal()
		{
			CVstSystemConnectionWrapper* pConnection = this.m_pSystemConnection;
			if (pConnection != null)
			{
				Module1.RequestStopTour(pConnection, this.m_nCamNo);
			}
		}

		/// <summary>
		/// Points the live viewer at the current camera with the stored address, port and
		/// credentials, opens it, and refills the dialog for that camera and m_nPatternNo.
		/// </summary>
		private unsafe void EnterCamera()
		{
			Module1.SetConnectionInfo(this.m_pLiveViewer, this.m_eNetworkType
				, this.m_pAddress, this.m_nPort, this.m_nCamNo, this.m_pUsername
				, this.m_pPassword, this.m_eRtspTunneling);
			Module1.Open(this.m_pLiveViewer);
			this.FillGUI();
		}

		/// <summary>
		/// Shows the camera's tours, its presets, and the steps and options of tour m_nPatternNo.
		/// The options sit after the tour's name: intermediate steps at +256, random steps at +257.
		/// </summary>
		private unsafe void FillGUI()
		{
			stCfgFileTour oTour;
			stCfgFilePreset oPreset;
			stCfgFileTourPreset oTourPreset;
			int nPresetNo;
			this.tourDlg1.SetAllCameraNames(this.m_sCameraNameArray);
			this.tourDlg1.SetCameraName(this.m_sCameraNameArray[this.m_nCamNo]);
			this.tourDlg1.SetAsFixedCamera(Module1.GetCameraType(this.m_pSystemConnection, this.m_nCamNo) != ECamType.CAM_TYPE_PTZ);
			this.tourDlg1.EnablePtzAccess(Module1.IsCameraControlAllowed(this.m_pUserPermissionManager, this.m_nCamNo));
			this.tourDlg1.ClearPatternList();
			int nCount = Module1.ConfigServerSystemGetTourCount(this.m_pConfigTemp, this.m_nCamNo);
			for (int i = 0; i < nCount; i++)
			{
				if (Module1.ConfigServerSystemGetTour(this.m_pConfigTemp, this.m_nCamNo, i, &oTour))
				{
					this.tourDlg1.AddPattern(new string(oTour.szName));
				}
			}
			// An index past the tour count, such as 0 on a camera with no tours, selects nothing
			// (-1).
			this.tourDlg1.SetPattern(this.m_nPatternNo < nCount ? this.m_nPatternNo : -1);
			this.tourDlg1.ClearPresetList();
			// The preset combo and both preset lists are rebuilt together so that their entries
			// stay aligned by index.
			Module1.LinkedListClear(this.m_pPresetList);
			Module1.LinkedListClear(this.m_pPresetNumberList);
			nCount = Module1.ConfigServerSystemGetPresetCount(this.m_pConfigTemp, this.m_nCamNo);
			for (int i = 0; i < nCount; i++)
			{
				if (Module1.ConfigServerSystemGetPreset(this.m_pConfigTemp, this.m_nCamNo, i, &oPreset))
				{
					this.tourDlg1.AddPreset(new string(oPreset.szName));
					Module1.LinkedListAdd(this.m_pPresetList, &oPreset);
					Module1.LinkedListAdd(this.m_pPresetNumberList, &oPreset.nPresetNo);
				}
			}
			this.tourDlg1.ClearTourPresetList();
			Module1.LinkedListClear(this.m_pTourPresetList);
			nCount = Module1.ConfigServerSystemGetTourPresetCount(this.m_pConfigTemp, this.m_nCamNo, this.m_nPatternNo);
			for (int i = 0; i < nCount; i++)
			{
				if (Module1.ConfigServerSystemGetTourPreset(this.m_pConfigTemp, this.m_nCamNo, this.m_nPatternNo, i, &oTourPreset))
				{
					// The line shows the combo entry of the step's preset number.
					int nEntry = Module1.LinkedListGetCount(this.m_pPresetNumberList) - 1;
					// Searches from the last entry downward and stops at entry 1 at the latest, so
					// a step whose preset is not found lands on entry 0. With preset numbers
					// [5,7,9], a step on preset 7 shows entry 1 and one on preset 3 shows entry 0;
					// with no presets nEntry is -1 and the line shows 0.
					while (nEntry > 0 && !(Module1.LinkedListGet(this.m_pPresetNumberList, nEntry, &nPresetNo) && nPresetNo == oTourPreset.nPresetNo))
					{
						nEntry--;
					}
					// The whole step is kept so that RefreshFromGUI can write back its other
					// fields, changing only the preset number.
					Module1.LinkedListAdd(this.m_pTourPresetList, &oTourPreset);
					this.tourDlg1.AddTourPreset(nEntry < 0 ? 0 : nEntry);
				}
			}
			if (Module1.ConfigServerSystemGetTour(this.m_pConfigTemp, this.m_nCamNo, this.m_nPatternNo, &oTour))
			{
				this.tourDlg1.SetIntermediateStepsCheck(((byte*)&oTour)[256] != 0);
				this.tourDlg1.SetRandomStepsCheck(((byte*)&oTour)[257] != 0);
			}
		}

		/// <summary>
		/// Writes the option flags and then the steps of tour m_nPatternNo back into the working
		/// configuration, rebuilding the steps from scratch in dialog order. If the tour cannot be
		/// read, nothing is written. Each step takes its stored fields from the same index of
		/// m_pTourPresetList and its preset number from the combo entry chosen on that line.
		/// </summary>
		private unsafe void RefreshFromGUI()
		{
			stCfgFileTour oTour;
			stCfgFileTourPreset oTourPreset;
			int nPresetNo;
			if (!Module1.ConfigServerSystemGetTour(this.m_pConfigTemp, this.m_nCamNo, this.m_nPatternNo, &oTour))
			{
				return;
			}
			((byte*)&oTour)[256] = (byte)(this.tourDlg1.GetIntermediateStepsCheck() ? 1 : 0);
			((byte*)&oTour)[257] = (byte)(this.tourDlg1.GetRandomStepsCheck() ? 1 : 0);
			Module1.ConfigServerSystemReplaceTour(this.m_pConfigTemp, this.m_nCamNo, this.m_nPatternNo, &oTour);
			Module1.ConfigServerSystemClearTourPresets(this.m_pConfigTemp, this.m_nCamNo, this.m_nPatternNo);
			for (int i = 0; i < this.tourDlg1.GetTourPresetCount(); i++)
			{
				// A step whose combo entry names no preset (the camera has none) is dropped.
				if (Module1.LinkedListGet(this.m_pTourPresetList, i, &oTourPreset)
					&& Module1.LinkedListGet(this.m_pPresetNumberList, this.tourDlg1.GetTourPresetNumber(i), &nPresetNo))
				{
					oTourPreset.nPresetNo = nPresetNo;
					Module1.ConfigServerSystemAddTourPreset(this.m_pConfigTemp, this.m_nCamNo, this.m_nPatternNo, &oTourPreset);
				}
			}
		}

		/// <summary>
		/// Closes the viewer, optionally writes the dialog back into the working configuration, and
		/// blanks the display windows. Switching camera and accepting pass true; the close and
		/// cancel paths pass false.
		/// </summary>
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
		/// Sets a type for each of 32 camera slots, 0 to 31, regardless of m_nCamCount; 31 is also
		/// the highest number tourDlg1_ButtonCamera accepts.
		/// </summary>
		private unsafe void SetCameraTypes()
		{
			int nCamNo = 0;
			do
			{
				this.tourDlg1.SetCameraType(nCamNo, (int)Module1.GetCameraType(this.m_pSystemConnection
					, nCamNo));
				nCamNo++;
			}
			while (nCamNo < 32);
		}

		/// <summary>
		/// The count is first set to m_nCamCount so the select and lock calls can address every
		/// camera; afterwards it is cut to just past the last camera the user may control. With 8
		/// cameras and control allowed on 0, 2 and 5, the final count is 6; with control allowed on
		/// none it is 1.
		/// </summary>
		private unsafe void LockUnavailableCameras()
		{
			int nLastPtzCam;
            int nCamNo;
			this.tourDlg1.CameraCount = this.m_nCamCount;
			this.SetCameraTypes();
			this.m_nCamNo = Module1.FindAllowedCamera(this.m_pUserPermissionManager, this.m_nCamNo);
			this.tourDlg1.SelectCamera(this.m_nCamNo);
			nCamNo = 0;
			nLastPtzCam = 0;
			if (0 < this.m_nCamCount)
			{
                do
				{
					// A camera the user cannot view is locked.
					
					this.tourDlg1.LockCamera(nCamNo, !Module1.IsCameraAllowed(this.m_pUserPermissionManager, nCamNo));
					nLastPtzCam = Module1.IsCameraControlAllowed(this.m_pUserPermissionManager, nCamNo) ? nCamNo : nLastPtzCam;
					nCamNo++;
				}
				while (nCamNo < this.m_nCamCount);
			}
			this.tourDlg1.CameraCount = nLastPtzCam + 1;
		}

		/// <summary>
		/// Reads the title from LB_WINDOW_TITLE in section LABELS of Captions\Tour.ini under the
		/// install path, falling back to "Tour Configuration"; the dialog then loads its own skin
		/// from the same path.
		/// </summary>
		private unsafe void LoadOemSkin()
		{
			string sDir = new string(this.m_pInstalledPath) + "\\Captions";
			string sTitle = null;
			Module1.ReadIniString(ref sTitle, "LABELS", "LB_WINDOW_TITLE", "Tour Configuration", sDir
				, "Tour.ini");
			base.Text = sTitle;
			this.tourDlg1.LoadOemSkin(new string(this.m_pInstalledPath));
		}

		private unsafe int GetNextTourPos(int nCurrentTourPos)
		{
			int nNextPos;
			int nPos = nCurrentTourPos + 1;
			if (nPos < Module1.LinkedListGetCount(this.m_pTourPresetList))
			{
				nNextPos = nPos;
			}
			else
			{
				nNextPos = 0;
			}
			return nNextPos;
		}

		/// <summary>
		/// The dialog stays hidden until OnFormOpened has filled it.
		/// </summary>
		private void TourForm_Load(object sender, EventArgs e)
		{
			this.tourDlg1.Visible = false;
			this.LoadOemSkin();
		}

		/// <summary>
		/// The first pass cancels the close and reposts Close through BeginInvoke, so the real
		/// close runs in a later message after this handler returns. The second pass, with
		/// m_bClosing set, stops the tour and updating, closes the viewer without writing back,
		/// removes the display windows and frees the lists.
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

		/// <summary>
		/// The dialog is written back before saving so the last edits reach the server; a failed
		/// save (non-zero result) only shows a warning, and the form closes anyway.
		/// </summary>
		private void tourDlg1_ButtonAccept(object sender, EventArgs e)
		{
			this.ShowWaitCursor();
			this.TourStopInternal();
			this.LeaveCamera(true);
			if (this.SaveConfigToServer() != 0)
			{
				this.tourDlg1.ShowMessageBox(this.m_sMsgSavingFailed1, this.m_sMsgSavingFailed2, (long)MessageBoxType.MB_WARNING);
			}
			base.Close();
		}

		private void tourDlg1_ButtonCancel(object sender, EventArgs e)
		{
			this.ButtonCancelInternal();
		}

		/// <summary>
		/// Keeps the current camera's edits in the working configuration, then opens the chosen
		/// camera on its first tour. A number of 32 or above becomes 31, and the dialog's selection
		/// is moved to match.
		/// </summary>
		private void tourDlg1_ButtonCamera(object sender, GarneNix.SimpleEventArgs e)
		{
			this.ShowWaitCursor();
			this.TourStopInternal();
			this.tourDlg1.SetTestTourButtonState(0);
			this.LeaveCamera(true);
			int nCamNo = (int)e.nParam1;
			if (nCamNo >= 32)
			{
				nCamNo = 31;
				this.tourDlg1.SelectCamera(31);
			}
			this.m_nCamNo = nCamNo;
			this.m_nPatternNo = 0;
			this.EnterCamera();
			this.HideWaitCursor();
		}

		/// <summary>
		/// Does nothing when the same tour is chosen again. RefreshFromGUI must run before
		/// m_nPatternNo changes, because it writes to the tour that index names.
		/// </summary>
		private void tourDlg1_PatternChanged(object sender, GarneNix.SimpleEventArgs e)
		{
			int nPatternNo = (int)e.nParam1;
			if (this.m_nPatternNo != nPatternNo)
			{
				this.TourStopInternal();
				this.tourDlg1.SetTestTourButtonState(0);
				this.RefreshFromGUI();
				this.m_nPatternNo = nPatternNo;
				this.FillGUI();
			}
		}

		/// <summary>
		/// Keeps m_pTourPresetList aligned with the dialog's lines: the dialog reports the index of
		/// the removed line, and RefreshFromGUI later pairs list entry i with line i.
		/// </summary>
		private unsafe void tourDlg1_PresetDeleted(object sender, GarneNix.SimpleEventArgs e)
		{
			Module1.LinkedListRemove(this.m_pTourPresetList, (int)e.nParam1);
		}

		/// <summary>
		/// Swaps the same two stored steps the dialog swapped, keeping that alignment.
		/// </summary>
		private unsafe void tourDlg1_SwitchOrder(object sender, GarneNix.SimpleEventArgs e)
		{
			Module1.LinkedListSwap(this.m_pTourPresetList, (int)e.nParam1, (int)e.nParam2);
		}

		private void tourDlg1_TourStop(object sender, EventArgs e)
		{
			this.TourStopInternal();
		}

		/// <summary>
		/// The server runs the tour as shown, so the edits are stored first.
		/// </summary>
		private unsafe void tourDlg1_TourTest(object sender, EventArgs e)
		{
			this.RefreshFromGUI();
			Module1.RequestTestTour(this.m_pSystemConnection, this.m_nCamNo, this.m_nPatternNo);
			// State 1 marks a running test; switching camera or tour, or opening the tour-list
			// editor, sets it back to 0.
			this.tourDlg1.SetTestTourButtonState(1);
		}

		/// <summary>
		/// A new step starts on the first preset of the combo, as the dialog shows it.
		/// </summary>
		private unsafe void tourDlg1_PresetAdded(object sender, GarneNix.StringEventArgs e)
		{
			stCfgFileTourPreset oTourPreset = new stCfgFileTourPreset();
			// The step starts zeroed; with no presets the read fails and its preset number stays
			// 0.
			Module1.LinkedListGet(this.m_pPresetNumberList, 0, &oTourPreset.nPresetNo);
			Module1.LinkedListAdd(this.m_pTourPresetList, &oTourPreset);
		}

		/// <summary>
		/// nParam1 is the combo entry of the step's preset; the camera moves to its position.
		/// </summary>
		private unsafe void tourDlg1_PresetTest(object sender, GarneNix.SimpleEventArgs e)
		{
			stCfgFilePreset oPreset;
			if (Module1.LinkedListGet(this.m_pPresetList, (int)e.nParam1, &oPreset))
			{
				Module1.PtzAbsoluteMove(this.m_pLiveViewer, oPreset.fPan, oPreset.fTilt, oPreset.fZoom, true, true, true);
			}
		}

		/// <summary>
		/// Edits the camera's tour list. Each tour keeps its steps and the profiles choosing it
		/// through renames, reorders and deletes: they are read from a copy of the configuration
		/// taken before the list is rewritten, at the index the tour had when the editor opened.
		/// </summary>
		private unsafe void tourDlg1_ButtonPattern(object sender, EventArgs e)
		{
			stCfgFileTour oTour;
			stCfgFileTourPreset oTourPreset;
			stCfgFileProfile oProfile;
			CLinkedList* pModifiedList;
			this.TourStopInternal();
			this.tourDlg1.SetTestTourButtonState(0);
			// Current edits are written back first, so that both the snapshot below and the later
			// copy in pOriginal contain them.
			this.RefreshFromGUI();
			CLinkedList* pTourList = (CLinkedList*)Module1.AllocateZeroed(sizeof(CLinkedList));
			Module1.LinkedListSetElemSize(pTourList, sizeof(stCfgFileTour));
			for (int i = 0; i < Module1.ConfigServerSystemGetTourCount(this.m_pConfigTemp, this.m_nCamNo); i++)
			{
				if (Module1.ConfigServerSystemGetTour(this.m_pConfigTemp, this.m_nCamNo, i, &oTour))
				{
					Module1.LinkedListAdd(pTourList, &oTour);
				}
			}
			PatternForm oPatternForm = new PatternForm();
			this.m_pSubForm = oPatternForm;
			oPatternForm.SetInstalledPath(this.m_pInstalledPath);
			oPatternForm.SetOriginalConfig(pTourList, 1);
			oPatternForm.ShowDialog(this);
			if (oPatternForm.bSelectedAccept())
			{
				oPatternForm.GetModifiedConfig(&pModifiedList);
				CConfigServerSystem* pOriginal = Module1.CreateConfigServerSystem();
				Module1.ConfigServerSystem_CopyConfigTo(this.m_pConfigTemp, pOriginal, false);
				Module1.ConfigServerSystemClearTours(this.m_pConfigTemp, this.m_nCamNo);
				for (int i = 0; i < Module1.LinkedListGetCount(pModifiedList); i++)
				{
					if (Module1.LinkedListGet(pModifiedList, i, &oTour))
					{
						Module1.ConfigServerSystemAddTour(this.m_pConfigTemp, this.m_nCamNo, &oTour);
						int nOriginal = oPatternForm.GetOriginalIndex(i);
						// New tour i receives, in order, the steps of the tour at original index
						// nOriginal; after two tours are swapped, new tour 0 gets the steps of old
						// tour 1.
						for (int j = 0; j < Module1.ConfigServerSystemGetTourPresetCount(pOriginal, this.m_nCamNo, nOriginal); j++)
						{
							if (Module1.ConfigServerSystemGetTourPreset(pOriginal, this.m_nCamNo, nOriginal, j, &oTourPreset))
							{
								Module1.ConfigServerSystemAddTourPreset(this.m_pConfigTemp, this.m_nCamNo, i, &oTourPreset);
							}
						}
					}
				}
				// A profile's tour choice (1-based, 0 = none) follows its tour; a deleted tour leaves none.
				for (int i = 0; Module1.ConfigServerSystem_GetProfile(pOriginal, this.m_nCamNo, i, &oProfile); i++)
				{
					int nTour = 0;
					// Example: a profile on tour 2 (old index 1), after a swap that gives original
					// indices [1,0], matches at j = 0 and is set to tour 1.
					for (int j = 0; j < Module1.LinkedListGetCount(pModifiedList); j++)
					{
						if (oProfile.aPattern[0] > 0 && oPatternForm.GetOriginalIndex(j) == oProfile.aPattern[0] - 1)
						{
							nTour = j + 1;
						}
					}
					oProfile.aPattern[0] = nTour;
					Module1.ConfigServerSystem_ReplaceProfile(this.m_pConfigTemp, this.m_nCamNo, i, &oProfile);
				}
				Module1.ConfigServerSystemClear(pOriginal);
				Module1.FreeMemory(null, pOriginal);
				// The tour list may now be shorter, so editing restarts on the first tour.
				this.m_nPatternNo = 0;
				this.FillGUI();
			}
			// Runs whether or not the editor was accepted; the editor and the snapshot list are
			// released here.
			this.m_pSubForm = null;
			oPatternForm.Dispose();
			Module1.LinkedListClear(pTourList);
			Module1.FreeMemory(null, pTourList);
		}

		/// <summary>
		/// Both branches run Cleanup, which frees nothing if FormClosing already freed the lists;
		/// the base Dispose sits in a finally block so it runs even when Cleanup throws.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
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
			IContainer container = this.components;
			if (container != null)
			{
				container.Dispose();
			}
		}

		private void DisposeUnmanaged()
		{
			this.Cleanup();
		}

		/// <summary>
		/// Builds the dialog, wires each of its events to the handlers above, and hooks Load and
		/// FormClosing. The camera count of 16 set here is replaced in LockUnavailableCameras, and
		/// the inherited timer is enabled with an 800 ms interval.
		/// </summary>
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
