/*
 * Edits, for one camera at a time, the profiles held in the working config m_pConfigTemp, with
 * live video beside the dialog. OnFormOpened refreshes the server details, locks unavailable
 * cameras, registers the video windows and calls EnterCamera, which connects the live viewer and
 * runs FillGUI to load the profile at m_nPatternNo. RefreshFromGUI writes the dialog back into
 * that same profile, so it runs before m_nPatternNo or m_nCamNo changes, before the pattern sub
 * form opens, and on Accept, where SaveConfigToServer follows. Closing takes two passes through
 * FormClosing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using DialogInterface;
using ValvoLia;
using GarneNix;

namespace ValroZo
{
	public partial class ProfileForm : CVstConfigCamForm
	{


		//***************************************************************************************************************


		private ProfileDlg profileDlg1;


		//***************************************************************************************************************


		private System.ComponentModel.Container components;


		//***************************************************************************************************************


		private bool m_bClosing;

		/// <summary>
		/// The pattern form while its ShowDialog is running, null otherwise, so the connection and
		/// access loss handlers can close it.
		/// </summary>
		private Form m_pSubForm;

		/// <summary>
		/// Index of the profile shown. FillGUI reads and RefreshFromGUI writes the profile at this
		/// index, so changing it before RefreshFromGUI would write the dialog into the wrong
		/// profile.
		/// </summary>
		private int m_nPatternNo;
		
		private bool m_bAllowHiResAnalytic;
		
		private string m_sLabelNoHome;

		private string m_sLabelNoTour;

		private string m_sLabelNoMask;

		private string m_sLabelNoAlarm;

		private string m_sLabelNoDetection;

		private string m_sLabelNoTransition;

		private string m_sLabelNoMotion;

		private string m_sLabelNoVideoAdjust;

		private string m_sLabelSelectProfile;

		private string m_sLabelCurrentProfile;

		private string m_sLabelCurrentProfileSpecialDay;

		/// <summary>
		/// Title and text of the confirmation asked before profiles are reset.
		/// </summary>
		private string m_sMsgResetProfiles1;

		private string m_sMsgResetProfiles2;


		//***************************************************************************************************************


		public ProfileForm()
		{

			// Set before InitializeComponent so it holds even if initialisation throws.
			this.m_bAllowHiResAnalytic = true;

			bool bInitialized = false;
			
			try
			{

				this.InitializeComponent();

				this.ControlBox = !this.m_bEmbeddedMode;

				this.profileDlg1.EmbeddedMode = this.m_bEmbeddedMode;
				
				this.m_bClosing = false;

				this.m_pSubForm = null;

				this.m_nPatternNo = 0;

				bInitialized = true;

			}
			finally

			{

				// If anything above threw, bInitialized is still false and the base form is disposed
				// before the exception leaves the constructor.
				if (bInitialized == false)

				{

					base.Dispose(true);

				} // END if

			} // END try
			
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{

			// Both paths run Cleanup and then the base Dispose in a finally, so the base form is
			// disposed even if Cleanup throws. Only the disposing path disposes the managed
			// components.
			if (disposing)

			{

				try

				{

					Cleanup();

					if( this.components != null )

					{

						this.components.Dispose();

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
		/// The inherited timer is enabled at 800 ms. The -1 times and the tracking modes of 1 stay
		/// on screen until FillGUI loads a profile.
		/// </summary>
		private void InitializeComponent()
		{

			this.profileDlg1 = new DialogInterface.ProfileDlg();
			this.SuspendLayout();
			this.m_pTimer.Enabled = true;
			this.m_pTimer.Interval = 800;
			// 
			// profileDlg1
			// 
			this.profileDlg1.CameraCount = 16;
			this.profileDlg1.ExternalPtzTime = -1;
			this.profileDlg1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.profileDlg1.Location = new System.Drawing.Point(0, 0);
			this.profileDlg1.ManualPtzTime = -1;
			this.profileDlg1.Name = "profileDlg1";
			this.profileDlg1.TourPresetTime = -1;
			this.profileDlg1.ReturnHomeTime = -1;
			this.profileDlg1.Size = new System.Drawing.Size(881, 644);
			this.profileDlg1.TabIndex = 0;
			this.profileDlg1.TrackingLimit = -1;
			this.profileDlg1.TrackingModeFixed = 1;
			this.profileDlg1.TrackingModePtz = 1;
			this.profileDlg1.UnzoomTime = -1;
			this.profileDlg1.ButtonCancel += new System.EventHandler(this.profileDlg1_ButtonCancel);
			this.profileDlg1.HomePresetChanged += new GarneNix.SimpleEventHandler(this.profileDlg1_HomePresetChanged);
			this.profileDlg1.ButtonCamera += new GarneNix.SimpleEventHandler(this.profileDlg1_ButtonCamera);
			this.profileDlg1.ButtonResetPattern += new System.EventHandler(this.profileDlg1_ButtonResetPattern);
			this.profileDlg1.ButtonAccept += new System.EventHandler(this.profileDlg1_ButtonAccept);
			this.profileDlg1.PatternChanged += new GarneNix.SimpleEventHandler(this.profileDlg1_PatternChanged);
			this.profileDlg1.ButtonPattern += new System.EventHandler(this.profileDlg1_ButtonPattern);
			// 
			// ProfileForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = ValvoLia.SkinColor.Bkg;
			this.ClientSize = new System.Drawing.Size(881, 648);
			this.Controls.Add(this.profileDlg1);
			this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ProfileForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "ProfileForm";
			this.Load += new System.EventHandler(this.ProfileForm_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProfileForm_FormClosing);
			this.ResumeLayout(false);

		}

		
		//***************************************************************************************************************


		protected override unsafe EErr OnFormOpened(EErr nConnectionResult)
		{

			// If the server refresh fails, the error is returned before any camera is locked or
			// connected.
			EErr eErr = base.RefreshServerDetails();

			if (eErr != EErr.N_NOERROR)

				return eErr;

			// Each opening starts on the first pattern.
			this.m_nPatternNo = 0;

			// Must come before EnterCamera, because it can replace m_nCamNo with a camera the user
			// may access, and EnterCamera connects to m_nCamNo.
			this.LockUnavailableCameras();

			HWND__* pVideoWnd = (HWND__*) this.profileDlg1.GetVideoWnd().ToPointer();

			// Both windows join the base form's display windows, which LeaveCamera paints black
			// and the closing pass removes.
			DisplayWindowAdd(pVideoWnd, false, true);

			HWND__* pHeaderVideoWnd = (HWND__*) this.profileDlg1.GetHeaderVideoWnd().ToPointer();

			DisplayWindowAdd(pHeaderVideoWnd, false, true);
			
			EnterCamera();

			// Paired with StopUpdating in the second closing pass.
			StartUpdating();

			this.profileDlg1.Visible = true;

			return nConnectionResult;

		}
		
		protected override void OnConfigAccessLost()
		{

			profileDlg1.ShowMessageBox(m_sMsgAccessLost1, m_sMsgAccessLost2, (long)MessageBoxType.MB_WARNING);
			
			// Sub forms are closed before the cancel path stops the live viewer and closes this
			// form.
			profileDlg1.CloseSubForms();

			if(m_pSubForm != null)

				m_pSubForm.Close();

			ButtonCancelInternal();

		}

		protected override void OnConnectionLost()
		{

			profileDlg1.ShowMessageBox(m_sMsgConnectionLost1, m_sMsgConnectionLost2, (long)MessageBoxType.MB_WARNING);

			profileDlg1.CloseSubForms();

			if (m_pSubForm != null)

				m_pSubForm.Close();

			ButtonCancelInternal();
			
		}

		/// <summary>
		/// Leaves with bKeepData false, so the dialog's current values are dropped. Close runs
		/// without SaveConfigToServer, and the two-pass FormClosing does the teardown.
		/// </summary>
		private void ButtonCancelInternal()
		{

			ShowWaitCursor();

			LeaveCamera(false);

			Close();

		}

		/// <summary>
		/// Does nothing. Both Dispose paths and the second closing pass call it, so anything added
		/// here runs twice on a normal close.
		/// </summary>
		private void Cleanup()
		{
				
		}
		
		/// <summary>
		/// Connects the viewer to m_nCamNo with the stored address and credentials, then FillGUI
		/// loads that camera's data from m_pConfigTemp.
		/// </summary>
		private unsafe void EnterCamera()
		{
		
			Module1.SetConnectionInfo(m_pLiveViewer, m_eNetworkType, m_pAddress, m_nPort, m_nCamNo, m_pUsername, m_pPassword, m_eRtspTunneling);
			Module1.Open(m_pLiveViewer);

			FillGUI();

		}

		/// <summary>
		/// With bKeepData the dialog is written into profile m_nPatternNo of m_nCamNo, so callers
		/// must change either one only after this call.
		/// </summary>
		private unsafe void LeaveCamera(bool bKeepData)
		{

			Module1.Close(this.m_pLiveViewer);

			if (bKeepData)

			{

				RefreshFromGUI();

			} // END if

			this.DisplayWindowPaintAllBlack();

		}

		private unsafe void SetCameraTypes()
		{
		
			int nCamNo = 0;

			// Sets a type for all 32 slots, whatever m_nCamCount is.
			do
			{

				this.profileDlg1.SetCameraType(nCamNo, (int) Module1.GetCameraType(this.m_pSystemConnection, nCamNo));

				nCamNo++;

			} while (nCamNo < 32);

		}
		
		private unsafe void LockUnavailableCameras()
		{

			// The full count goes in first so every index up to m_nCamCount - 1 can be selected
			// and locked. The loop below then trims the list: with 8 cameras where 0 to 4 are
			// allowed, the count becomes 5.
			this.profileDlg1.CameraCount = this.m_nCamCount;

			SetCameraTypes();

			m_nCamNo = Module1.FindAllowedCamera(m_pUserPermissionManager, m_nCamNo);

			this.profileDlg1.SelectCamera(m_nCamNo);

			int nMaxCamNo = 0;

			int nCamNo = 0;
			// With no cameras nothing is locked, nMaxCamNo stays 0 and the list keeps one entry.
			if (0 < m_nCamCount)
			{
				do
				{

					this.profileDlg1.LockCamera(nCamNo, !Module1.IsCameraAllowed(m_pUserPermissionManager, nCamNo));

					nMaxCamNo = Module1.IsCameraAllowed(m_pUserPermissionManager, nCamNo) ? nCamNo : nMaxCamNo;

					nCamNo++;

				} while (nCamNo < m_nCamCount);
			}
			
			this.profileDlg1.CameraCount = nMaxCamNo + 1;

		}
		
		private unsafe void LoadOemSkin()
		{

			string sTitle = null;

			string sCaptionFolder = new string(m_pInstalledPath) + "\\Captions";

			Module1.ReadIniString(ref sTitle, "LABELS", "LB_WINDOW_TITLE", "Profile Configuration", sCaptionFolder, "Profile.ini");

			this.Text = sTitle;

			// Each value falls back to its English default when the key is missing from
			// Profile.ini.
			Module1.ReadIniString(ref m_sLabelNoHome, "LABELS", "LB_NO_HOME", "No home position", sCaptionFolder, "Profile.ini");
			Module1.ReadIniString(ref m_sLabelNoTour, "LABELS", "LB_NO_TOUR", "No tour", sCaptionFolder, "Profile.ini");
			Module1.ReadIniString(ref m_sLabelNoMask, "LABELS", "LB_NO_MASK", "No masking", sCaptionFolder, "Profile.ini");
			Module1.ReadIniString(ref m_sLabelNoAlarm, "LABELS", "LB_NO_ALARM", "No alarm", sCaptionFolder, "Profile.ini");
			Module1.ReadIniString(ref m_sLabelNoDetection, "LABELS", "LB_NO_DETECTION", "No detection", sCaptionFolder, "Profile.ini");
			Module1.ReadIniString(ref m_sLabelNoTransition, "LABELS", "LB_NO_TRANSITION", "No transition", sCaptionFolder, "Profile.ini");
			Module1.ReadIniString(ref m_sLabelNoMotion, "LABELS", "LB_NO_MOTION", "No motion", sCaptionFolder, "Profile.ini");
			Module1.ReadIniString(ref m_sLabelNoVideoAdjust, "LABELS", "LB_NO_VIDEO_ADJUST", "No video adjustment", sCaptionFolder, "Profile.ini");
			Module1.ReadIniString(ref m_sLabelSelectProfile, "LABELS", "LB_SELECT_PROFILE", "Select a profile", sCaptionFolder, "Profile.ini");
			Module1.ReadIniString(ref m_sLabelCurrentProfile, "LABELS", "LB_CURRENT_PROFILE", "Current profile", sCaptionFolder, "Profile.ini");
			Module1.ReadIniString(ref m_sLabelCurrentProfileSpecialDay, "LABELS", "LB_CURRENT_PROFILE_SPECIAL_DAY", "Current profile (special day)", sCaptionFolder, "Profile.ini");
			Module1.ReadIniString(ref m_sMsgResetProfiles1, "MESSAGES", "MSG_RESET_PROFILES1", "Reset Profiles", sCaptionFolder, "Profile.ini");
			Module1.ReadIniString(ref m_sMsgResetProfiles2, "MESSAGES", "MSG_RESET_PROFILES2", "All the profiles of this camera will be replaced by one default profile. Do you want to continue?", sCaptionFolder, "Profile.ini");

			this.profileDlg1.LoadOemSkin(new string(m_pInstalledPath));

		}

		// The values after a profile's name (+256), as ints: 0 home preset (1-based, 0 = none),
		// 1..7 the active patterns (aPattern), 8..13 the timings (-1 = unset), 14..15 the fixed and
		// PTZ tracking modes.
		private static unsafe int* ProfileValues(stCfgFileProfile* pProfile)
		{

			// pValue[i] lies at byte 256 + 4 * i, so pValue[8] is byte 288. The pointer points
			// into the caller's struct, so writes through it change that struct.
			return (int*) ((byte*) pProfile + 256);

		}

		// The name of the camera's nIndex-th pattern of a ProfileDlg pattern kind, or null past the
		// last one. Masking, detection, transition and motion patterns are the store's zone types 0, 1,
		// 2 and 5.
		private unsafe string GetPatternName(int nKind, int nIndex)
		{

			stCfgFileTour oTour;

			stCfgFileAlarm oAlarm;

			stCfgFileVideoAdjustPattern oVideoAdjust;

			stCfgFileZonePattern oZonePattern;

			stCfgFileMotionZonePattern oMotionPattern;

			// The kind numbers follow the combo order of aNoLabel in FillGUI: 0 tour, 1 masking, 2
			// alarm, 3 detection, 4 transition, 5 motion, 6 video adjustment.
			switch (nKind)

			{

			case 0:

				return Module1.ConfigServerSystemGetTour(m_pConfigTemp, m_nCamNo, nIndex, &oTour) ? new string(oTour.szName) : null;

			case 2:

				return Module1.ConfigServerSystem_GetAlarm(m_pConfigTemp, m_nCamNo, nIndex, &oAlarm) ? new string(oAlarm.szName) : null;

			case 5:

				// Motion patterns use their own record in the last argument, with the zone record
				// left null.
				return Module1.ConfigServerSystem_GetZonePattern(m_pConfigTemp, 5, m_nCamNo, nIndex, null, &oMotionPattern) ? new string(oMotionPattern.szName) : null;

			case 6:

				return Module1.ConfigServerSystem_GetVideoAdjustPattern(m_pConfigTemp, m_nCamNo, nIndex, &oVideoAdjust) ? new string(oVideoAdjust.szName) : null;

			default:

				// Only kinds 1, 3 and 4 reach here: kind 1 maps to zone type 0, kind 3 to 1 and
				// kind 4 to 2.
				return Module1.ConfigServerSystem_GetZonePattern(m_pConfigTemp, nKind == 1 ? 0 : nKind - 2, m_nCamNo, nIndex, &oZonePattern, null) ? new string(oZonePattern.szName) : null;

			} // END switch

		}

		private unsafe void FillGUI()
		{

			stCfgFileProfile oProfile;

			stCfgFilePreset oPreset;

			this.profileDlg1.ClearPatternList();

			int nCount = Module1.ConfigServerSystem_GetProfileCount(m_pConfigTemp, m_nCamNo);

			for (int i = 0; i < nCount; i++)

			{

				if (Module1.ConfigServerSystem_GetProfile(m_pConfigTemp, m_nCamNo, i, &oProfile))

					this.profileDlg1.AddPattern(new string(oProfile.szName));

			} // END for

			// When m_nPatternNo is past the end, -1 is passed instead. With 3 profiles and index 3
			// this gives -1, and with no profiles index 0 gives -1.
			this.profileDlg1.SetPattern(m_nPatternNo < nCount ? m_nPatternNo : -1);

			this.profileDlg1.ClearHomePresetList();

			this.profileDlg1.AddHomePreset(m_sLabelNoHome);

			nCount = Module1.ConfigServerSystemGetPresetCount(m_pConfigTemp, m_nCamNo);

			for (int i = 0; i < nCount; i++)

			{

				if (Module1.ConfigServerSystemGetPreset(m_pConfigTemp, m_nCamNo, i, &oPreset))

					this.profileDlg1.AddHomePreset(new string(oPreset.szName));

			} // END for

			string[] aNoLabel = { m_sLabelNoTour, m_sLabelNoMask, m_sLabelNoAlarm, m_sLabelNoDetection, m_sLabelNoTransition, m_sLabelNoMotion, m_sLabelNoVideoAdjust };

			string sName;

			for (int nKind = 0; nKind < 7; nKind++)

			{

				this.profileDlg1.ClearPatternCombo(nKind);

				this.profileDlg1.AddPatternCombo(nKind, aNoLabel[nKind]);

				// Names are added until GetPatternName returns null for the first index past the
				// last one.
				for (int i = 0; (sName = GetPatternName(nKind, i)) != null; i++)

					this.profileDlg1.AddPatternCombo(nKind, sName);

			} // END for

			// Without a profile the dialog keeps the values it shows.
			if (Module1.ConfigServerSystem_GetProfile(m_pConfigTemp, m_nCamNo, m_nPatternNo, &oProfile))

			{

				int* pValue = ProfileValues(&oProfile);

				// The profile holds the home preset's number + 1; the combo lists presets by line.
				int nHomeEntry = 0;

				for (int i = 0; Module1.ConfigServerSystemGetPreset(m_pConfigTemp, m_nCamNo, i, &oPreset); i++)

				{

					if (oPreset.nPresetNo + 1 == oProfile.nHomePreset)

						nHomeEntry = i + 1;

				} // END for

				this.profileDlg1.SetHomePreset(nHomeEntry);

				for (int nKind = 0; nKind < 7; nKind++)

					this.profileDlg1.SetPatternCombo(nKind, oProfile.aPattern[nKind]);

				// Slots 8 to 15 map one to one onto the dialog's time and tracking properties.
				// RefreshFromGUI writes them back in the same order.
				this.profileDlg1.ExternalPtzTime = pValue[8];
				this.profileDlg1.ManualPtzTime = pValue[9];
				this.profileDlg1.TourPresetTime = pValue[10];
				this.profileDlg1.ReturnHomeTime = pValue[11];
				this.profileDlg1.TrackingLimit = pValue[12];
				this.profileDlg1.UnzoomTime = pValue[13];
				this.profileDlg1.TrackingModeFixed = pValue[14];
				this.profileDlg1.TrackingModePtz = pValue[15];

			} // END if

		}

		private unsafe void RefreshFromGUI()
		{

			stCfgFileProfile oProfile;

			// With no profile at m_nPatternNo nothing is written, and the dialog's values are not
			// kept anywhere.
			if (Module1.ConfigServerSystem_GetProfile(m_pConfigTemp, m_nCamNo, m_nPatternNo, &oProfile))

			{

				int* pValue = ProfileValues(&oProfile);

				// Turns the combo line back into the stored preset number + 1, or 0 for the
				// no-home line.
				oProfile.nHomePreset = GetHomePresetNumber(this.profileDlg1.GetHomePreset());

				for (int nKind = 0; nKind < 7; nKind++)

					oProfile.aPattern[nKind] = this.profileDlg1.GetPatternCombo(nKind);

				pValue[8] = this.profileDlg1.ExternalPtzTime;
				pValue[9] = this.profileDlg1.ManualPtzTime;
				pValue[10] = this.profileDlg1.TourPresetTime;
				pValue[11] = this.profileDlg1.ReturnHomeTime;
				pValue[12] = this.profileDlg1.TrackingLimit;
				pValue[13] = this.profileDlg1.UnzoomTime;
				pValue[14] = this.profileDlg1.TrackingModeFixed;
				pValue[15] = this.profileDlg1.TrackingModePtz;

				// Replacing at the same index keeps the profile order that the pattern list and
				// m_nPatternNo rely on.
				Module1.ConfigServerSystem_ReplaceProfile(m_pConfigTemp, m_nCamNo, m_nPatternNo, &oProfile);

			} // END if

		}

		// The number + 1 of the preset on a line of the home preset combo, 0 for "No home".
		private unsafe int GetHomePresetNumber(int nEntry)
		{

			stCfgFilePreset oPreset;

			if (nEntry > 0 && Module1.ConfigServerSystemGetPreset(m_pConfigTemp, m_nCamNo, nEntry - 1, &oPreset))

				return oPreset.nPresetNo + 1;

			return 0;

		}

		private unsafe void CallHomePreset(int nPresetNo)
		{

			// Home preset numbers start at 1, and the value sent to PtzGotoPreset is one lower.
			// 0 or less moves nothing.
			if (nPresetNo > 0)

				Module1.CallPreset(this.m_pLiveViewer, nPresetNo - 1);

		}


		//***************************************************************************************************************


		private void ProfileForm_Load(object sender, EventArgs e)
		{

			profileDlg1.Visible = false;

			LoadOemSkin();

		}
		
		private void ProfileForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			
			ShowWaitCursor();

			// The first request is cancelled and Close is queued again with BeginInvoke.
			// m_bClosing makes that second call take the teardown branch.
			if (m_bClosing == false)

			{

				m_bClosing = true;
				e.Cancel = true;

				BeginInvoke(new MethodInvoker(Close));

			} // END if
			else

			{
					
				// Updating stops before the viewer closes, and windows are removed only after
				// LeaveCamera has blacked them out.
				StopUpdating();

				LeaveCamera(false);

				DisplayWindowRemoveAll();

				Cleanup();

			} // END else

		}

		private void profileDlg1_ButtonAccept(object sender, EventArgs e)
		{

			ShowWaitCursor();

			// Writes the dialog into m_pConfigTemp before the save. The form closes even when the
			// save fails, after a warning.
			LeaveCamera(true);

			if(SaveConfigToServer() != EErr.N_NOERROR)

				profileDlg1.ShowMessageBox(m_sMsgSavingFailed1, m_sMsgSavingFailed2, (long)MessageBoxType.MB_WARNING);

			Close();

		}

		private void profileDlg1_ButtonCancel(object sender, EventArgs e)
		{

			ButtonCancelInternal();

		}

		private void profileDlg1_ButtonCamera(object sender, SimpleEventArgs e)
		{

			this.ShowWaitCursor();

			// Saves the edits into the old camera's profile while m_nCamNo still names it.
			LeaveCamera(true);

			int nCamNo = (int) e.nParam1;

			// Numbers from 32 up are clamped to 31, and the dialog's selection is moved to match.
			if (nCamNo >= 32)

			{

				nCamNo = 31;

				this.profileDlg1.SelectCamera(31);

			} // END if

			this.m_nCamNo = nCamNo;

			// A new camera always starts on its first pattern.
			this.m_nPatternNo = 0;

			EnterCamera();

			HideWaitCursor();

		}

		private void profileDlg1_HomePresetChanged(object sender, SimpleEventArgs e)
		{

			this.CallHomePreset(GetHomePresetNumber((int) e.nParam1));

		}

		private void profileDlg1_PatternChanged(object sender, SimpleEventArgs e)
		{

			int nNewPatternNo = (int) e.nParam1;

			// Negative pattern numbers are ignored. Reselecting the current pattern does not
			// reload it.
			if (nNewPatternNo >= 0)

			{

				if (this.m_nPatternNo != nNewPatternNo)

				{

					// The GUI is saved into the old pattern before m_nPatternNo changes, and
					// FillGUI then loads the new one.
					RefreshFromGUI();

					this.m_nPatternNo = nNewPatternNo;

					FillGUI();

				} // END if

			} // END if

		}

		/// <summary>
		/// Copies the camera's profiles into a temporary native list, edits them in a modal
		/// PatternForm and, on accept, replaces the stored profiles with the result.
		/// </summary>
		private unsafe void profileDlg1_ButtonPattern(object sender, EventArgs e)
		{

			stCfgFileProfile oProfile;

			CLinkedList* pModifiedList;

			// Written first so the copy handed to the pattern form includes the dialog's current
			// values.
			RefreshFromGUI();

			CLinkedList* pProfileList = (CLinkedList*) Module1.AllocateZeroed(sizeof(CLinkedList));

			Module1.LinkedListSetElemSize(pProfileList, sizeof(stCfgFileProfile));

			for (int i = 0; i < Module1.ConfigServerSystem_GetProfileCount(m_pConfigTemp, m_nCamNo); i++)

			{

				if (Module1.ConfigServerSystem_GetProfile(m_pConfigTemp, m_nCamNo, i, &oProfile))

					Module1.LinkedListAdd(pProfileList, &oProfile);

			} // END for

			PatternForm oPatternForm = new PatternForm();

			m_pSubForm = oPatternForm;

			oPatternForm.SetInstalledPath(m_pInstalledPath);

			oPatternForm.SetOriginalConfig(pProfileList, 0);

			oPatternForm.ShowDialog(this);

			// A profile holds all its values, so the edited list replaces the camera's profiles.
			if (oPatternForm.bSelectedAccept())

			{

				// The store's profiles are cleared and rebuilt from the modified list in its
				// order. The view then goes back to the first profile.
				oPatternForm.GetModifiedConfig(&pModifiedList);

				Module1.ConfigServerSystem_ClearProfiles(m_pConfigTemp, m_nCamNo);

				for (int i = 0; i < Module1.LinkedListGetCount(pModifiedList); i++)

				{

					if (Module1.LinkedListGet(pModifiedList, i, &oProfile))

						Module1.ConfigServerSystem_AddProfile(m_pConfigTemp, m_nCamNo, &oProfile);

				} // END for

				m_nPatternNo = 0;

				FillGUI();

			} // END if

			// The temporary list is cleared and freed whether or not the user accepted. m_pSubForm
			// is reset so the loss handlers stop targeting the closed form.
			m_pSubForm = null;

			oPatternForm.Dispose();

			Module1.LinkedListClear(pProfileList);

			Module1.FreeMemory(null, pProfileList);

		}

		private unsafe void profileDlg1_ButtonResetPattern(object sender, EventArgs e)
		{

			// Profiles are reset only when the user confirms. They are reset in m_pConfigTemp for
			// the current camera, and the view returns to pattern 0.
			if (profileDlg1.ShowMessageBox(m_sMsgResetProfiles1, m_sMsgResetProfiles2, (long)MessageBoxType.MB_QUESTION))

			{

				// Replaces the current camera's profiles in m_pConfigTemp only. Nothing reaches
				// the server until Accept saves.
				Module1.ConfigServerSystem_ResetProfiles(m_pConfigTemp, m_nCamNo);

				m_nPatternNo = 0;

				FillGUI();

			} // END if

		}


		//***************************************************************************************************************


	}

}
