/*
 * Runs a three-page setup wizard (camera, home position, recording) that collects settings for up
 * to 32 cameras and writes them into the temporary configuration as a new one. The wizard camera,
 * communication and video source records live in unmanaged arrays of 32 entries, and the home
 * preset names in a managed array. OnFormOpened fills these records from the server configuration,
 * or from the camera page's defaults. EnterCamera copies one camera's records into the pages, and
 * LeaveCamera copies the pages back, so the camera on show has current records only after
 * LeaveCamera. Finish builds the configuration with CreateFromWizard, adds the records, presets
 * and drives, and saves. Cleanup frees the unmanaged memory.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

/////////////////////////////////////////////////////////////////////////////
// SETUP WIZARD FORM: cameras, home positions and recording, saved as a new configuration
////////////////////////////////////////////////////////////////////////////
namespace ValroZo
{
	public unsafe partial class WizardForm : CVstConfigForm
	{
		/// <summary>
		/// ShowStep and Back/Next move by adding or subtracting 1, so these values must stay
		/// consecutive from 0.
		/// </summary>
		private const int STEP_CAMERA = 0, STEP_HOME_POSITION = 1, STEP_RECORD = 2;

		/// <summary>
		/// Index of the visible page. Back is disabled on the first page and Next on the last,
		/// which keeps this within 0..2.
		/// </summary>
		private int m_nStep;
		/// <summary>
		/// Index of the camera the pages show. LeaveCamera writes the pages into this index, so
		/// EnterCamera must set it before the pages are edited.
		/// </summary>
		private int m_nCamNo;
		/// <summary>
		/// Filled in OnFormOpened from the server's DVR settings. It stays zeroed when they cannot
		/// be read.
		/// </summary>
		private stCfgFileWizardSystem* m_pWizardSystem;
		private stCfgFileWizardCamera* m_pWizardCameraArray;
		private stCfgFileCommunication* m_pCommArray;
		private stCfgFileVideoSource* m_pSourceArray;
		private string[] m_sHomeNameArray;
		/// <summary>
		/// Filled by RequestDrivesInfo. szDrive holds 4 chars per drive letter.
		/// </summary>
		private stDrivesInfo* m_pDrivesInfo;
		private CVstLiveViewer* m_pLiveViewer;
		/// <summary>
		/// Read in LoadOemSkin and passed to FillVideoFormats when the camera page is filled.
		/// </summary>
		private string m_sLabelMjpeg;

		////////////////////////////////////////////////////////////////////////
		public WizardForm()
		{
			InitializeComponent();

			// In embedded mode the form has no control box, and each panel gets the same mode.
			ControlBox = !m_bEmbeddedMode;
			wizardPanelCamera1.EmbeddedMode = m_bEmbeddedMode;
			wizardPanelHomePos1.EmbeddedMode = m_bEmbeddedMode;
			wizardPanelRecord1.EmbeddedMode = m_bEmbeddedMode;

			// Zeroed allocations, so any field not read from the server stays 0. Each array holds
			// 32 entries, matching the cap on m_nCamCount in OnFormOpened. Cleanup frees them.
			m_pWizardSystem = (stCfgFileWizardSystem*)Module1.AllocateZeroed(sizeof(stCfgFileWizardSystem));
			m_pWizardCameraArray = (stCfgFileWizardCamera*)Module1.AllocateZeroed(32 * sizeof(stCfgFileWizardCamera));
			m_pCommArray = (stCfgFileCommunication*)Module1.AllocateZeroed(32 * sizeof(stCfgFileCommunication));
			m_pSourceArray = (stCfgFileVideoSource*)Module1.AllocateZeroed(32 * sizeof(stCfgFileVideoSource));
			m_sHomeNameArray = new string[32];
			m_pDrivesInfo = (stDrivesInfo*)Module1.AllocateZeroed(sizeof(stDrivesInfo));
			// The one viewer is reused for the connect button and for the PTZ position reads in
			// Finish.
			m_pLiveViewer = Module1.CreateLiveViewer();
		}

		////////////////////////////////////////////////////////////////////////
		protected override void Cleanup()
		{
			// m_pWizardSystem guards the whole block. Nulling every pointer afterwards makes a
			// second Cleanup free nothing twice.
			if (m_pWizardSystem != null)
			{
				// The viewer is closed before its memory is freed.
				Module1.Close(m_pLiveViewer);
				Marshal.FreeHGlobal((IntPtr)m_pWizardSystem);
				Marshal.FreeHGlobal((IntPtr)m_pWizardCameraArray);
				Marshal.FreeHGlobal((IntPtr)m_pCommArray);
				Marshal.FreeHGlobal((IntPtr)m_pSourceArray);
				Marshal.FreeHGlobal((IntPtr)m_pDrivesInfo);
				Marshal.FreeHGlobal((IntPtr)m_pLiveViewer);
				m_pWizardSystem = null;
				m_pWizardCameraArray = null;
				m_pCommArray = null;
				m_pSourceArray = null;
				m_pDrivesInfo = null;
				m_pLiveViewer = null;
			}
			base.Cleanup();
		}

		////////////////////////////////////////////////////////////////////////
		private void LoadOemSkin()
		{
			string sPath = new string(m_pInstalledPath);
			string sTitle = null;
			VstTools.CIniFileTools oIniFile = new VstTools.CIniFileTools();

			// Reads the title from Captions\Wizard.ini under the installed path, with "Setup
			// Wizard" passed as the fallback value.
			Module1.ReadIniString(ref sTitle, "LABELS", "LB_WINDOW_TITLE", "Setup Wizard", sPath + "\\Captions", "Wizard.ini");
			Text = sTitle;
			// The General form's stream profile label.
			Module1.ReadIniString(ref m_sLabelMjpeg, "LABELS", "LB_MJPEG", "MJPEG", sPath + "\\Captions", "General.ini");
			// The tagged controls get their captions only when the ini file's path can be set.
			if (oIniFile.SetNewPathAndFileName(sPath, "\\Captions\\", "Wizard.ini"))
			{
				oIniFile.LoadOemStringsFromTag(Controls);
			}
			wizardPanelCamera1.LoadOemSkin(sPath);
			wizardPanelHomePos1.LoadOemSkin(sPath);
			wizardPanelRecord1.LoadOemSkin(sPath);
		}

		////////////////////////////////////////////////////////////////////////
		// The wizard records start from the server's cameras, with their communication and video
		// source records (else the camera page's first values, read once its own Load has filled its
		// lists); the home preset name and the record mode from the panels' defaults. The server
		// details give the licence check its camera count.
		protected override EErr OnFormOpened(EErr nConnectionResult)
		{
			stCfgFileDvrSettings oDvrSettings;
			stCfgFileRecordingDrives oDrives = new stCfgFileRecordingDrives();
			stCfgFileCommunication oDefaultComm = new stCfgFileCommunication();
			stCfgFileVideoSource oDefaultSource = new stCfgFileVideoSource();
			stRecordingAvailableDates oDates;
			bool bThermal;
			int i;

			// On error the method returns before any record is filled, and the arrays stay zeroed.
			EErr eErr = RefreshServerDetails();
			if (eErr != EErr.ERR_NONE)
				return eErr;
			if (Module1.ConfigServerSystemGetDvrSettings(m_pConfigTemp, &oDvrSettings))
			{
				Module1.strcpy_s(m_pWizardSystem->szServerName, 256u, oDvrSettings.szServerName);
				m_pWizardSystem->nLanguage = oDvrSettings.nLanguage;
				m_pWizardSystem->nVideoStandard = oDvrSettings.nVideoStandard;
			}

			// The arrays hold 32 entries. A server reporting 40 cameras is handled as 32.
			m_nCamCount = Math.Min(m_nCamCount, 32);
			// Makes the camera page visible before its values are read.
			ShowStep(STEP_CAMERA);
			// The video formats are filled before the page's defaults are read, so those defaults
			// include a format.
			GeneralForm.FillVideoFormats(wizardPanelCamera1, m_sLabelMjpeg);
			// These page defaults are what every camera without a stored record gets.
			ReadCameraPage(&oDefaultComm, &oDefaultSource);
			// The auto reset the page doesn't have, as General's dialog starts it: 02:00 AM, every 24 hours.
			oDefaultComm.nAutoResetDailyHour = 2;
			oDefaultComm.nAutoResetEveryHour = 24;
			// Both pages list m_nCamCount cameras with the first one selected.
			wizardPanelCamera1.SelectCameraCount(m_nCamCount, 0);
			wizardPanelHomePos1.SelectCameraCount(m_nCamCount, 0);
			for (i = 0; i < m_nCamCount; i++)
			{
				stCfgFileWizardCamera* pCamera = m_pWizardCameraArray + i;
				Module1.ConfigServerSystemGetCameraDetails(m_pConfigTemp, i, pCamera->szName, 256, &pCamera->eCamType, &pCamera->eCamLicense, &bThermal, 0);
				bool bNew = false;
				// A camera missing either record is marked new and takes the defaults. Its pages
				// are then read back below.
				if (Module1.ConfigServerSystem_GetCommunication(m_pConfigTemp, i, m_pCommArray + i) == false)
				{
					m_pCommArray[i] = oDefaultComm;
					bNew = true;
				}
				if (Module1.ConfigServerSystem_GetVideoSource(m_pConfigTemp, i, m_pSourceArray + i) == false)
				{
					m_pSourceArray[i] = oDefaultSource;
					bNew = true;
				}
				// Record mode and home name start from the panels' defaults. Finish sets the
				// record mode again for every camera.
				pCamera->nRecordMode = wizardPanelRecord1.GetEnableMode();
				m_sHomeNameArray[i] = wizardPanelHomePos1.HomePosition;
				wizardPanelCamera1.SetCameraType(i, (int)pCamera->eCamType);
				wizardPanelHomePos1.SetCameraType(i, (int)pCamera->eCamType);
				// A camera without records takes what its page shows, also when the user never clicks it.
				if (bNew)
				{
					// This also moves m_nCamNo, which is why EnterCamera(0) follows the loop.
					EnterCamera(i);
					LeaveCamera();
				}
			}

			// Drives the server has, and those the configuration records on.
			Module1.RequestDrivesInfo(m_pSystemConnection, m_pDrivesInfo, &oDates);
			Module1.ConfigServerSystemGetRecordingDrives(m_pConfigTemp, &oDrives);
			// One entry per drive letter, A to Z. For i = 2 the label is "[C:]", and presence is
			// tested at szDrive[8].
			for (i = 0; i < 26; i++)
			{
				wizardPanelRecord1.SetLocalDrive(i, oDrives.bLocalDrive[i] != 0, m_pDrivesInfo->szDrive[i * 4] != 0, "[" + (char)('A' + i) + ":]");
			}
			// Cleared first so the list holds only the configuration's network drives.
			wizardPanelRecord1.ClearNetworkDrives();
			for (i = 0; i < oDrives.nNetworkDriveCount; i++)
			{
				// Network drive names sit in 256-char slots, so drive 1 starts at offset 256.
				wizardPanelRecord1.AddNetworkDrive(new string(oDrives.szNetworkDrive + i * 256));
			}

			// Shows camera 0 and makes it the current camera after the loop.
			EnterCamera(0);
			// Passes on the connection result, not the RefreshServerDetails error, which is
			// already known to be ERR_NONE here.
			return nConnectionResult;
		}

		////////////////////////////////////////////////////////////////////////
		private void EnterCamera(int nCamNo)
		{
			stCfgFileWizardCamera* pCamera = m_pWizardCameraArray + nCamNo;

			m_nCamNo = nCamNo;
			wizardPanelCamera1.SelectCamera(nCamNo);
			wizardPanelCamera1.CameraName = new string(pCamera->szName);
			// Types above 2 are shown as 2. LeaveCamera then stores the page's type, so such a
			// camera comes back as the page's value.
			wizardPanelCamera1.SetCameraType(Math.Min((int)pCamera->eCamType, 2), false);
			wizardPanelCamera1.SetTrackingType((int)pCamera->eCamLicense);
			wizardPanelCamera1.CamConnectionType = m_pSourceArray[nCamNo].nSourceType;
			wizardPanelCamera1.SetCamera(m_pCommArray[nCamNo].nBrand, m_pCommArray[nCamNo].nModel, m_pCommArray[nCamNo].nProtocol);
			GeneralForm.FillSettings(wizardPanelCamera1, m_pCommArray + nCamNo, m_pSourceArray + nCamNo);
			wizardPanelHomePos1.SelectCamera(nCamNo);
			// The home page shows this camera's stored preset name.
			wizardPanelHomePos1.HomePosition = m_sHomeNameArray[nCamNo];
		}

		////////////////////////////////////////////////////////////////////////
		private void LeaveCamera()
		{
			stCfgFileWizardCamera* pCamera = m_pWizardCameraArray + m_nCamNo;
			bool bThermal = false;

			// Writes into the record of m_nCamNo, so this must run before m_nCamNo changes.
			Module1.CopyStringAnsi(pCamera->szName, 256u, wizardPanelCamera1.CameraName);
			pCamera->eCamType = (ECamType)wizardPanelCamera1.GetCameraType(ref bThermal);
			pCamera->eCamLicense = (ECamLicense)wizardPanelCamera1.GetTrackingType();
			ReadCameraPage(m_pCommArray + m_nCamNo, m_pSourceArray + m_nCamNo);
			m_sHomeNameArray[m_nCamNo] = wizardPanelHomePos1.HomePosition;
			// Keeps the home page's camera type in step with the type just chosen, which decides
			// whether the camera gets a preset.
			wizardPanelHomePos1.SetCameraType(m_nCamNo, (int)pCamera->eCamType);
		}

		////////////////////////////////////////////////////////////////////////
		// The camera page's values into pComm and pSource, as the General form reads its dialog; the
		// rest of the records stays.
		private void ReadCameraPage(stCfgFileCommunication* pComm, stCfgFileVideoSource* pSource)
		{
			GeneralForm.ReadCommunication(wizardPanelCamera1, pComm);
			GeneralForm.ReadVideoSource(wizardPanelCamera1, pSource);
			// These page values are set after General's readers, so they override whatever those
			// readers stored in the same fields.
			pSource->nSourceType = wizardPanelCamera1.CamConnectionType;
			pComm->nBrand = wizardPanelCamera1.GetBrand();
			pComm->nModel = wizardPanelCamera1.GetModel();
			pComm->nProtocol = wizardPanelCamera1.GetProtocol();
			pComm->nPtzMode = wizardPanelCamera1.GetPtzMode();
		}

		////////////////////////////////////////////////////////////////////////
		private void ShowStep(int nStep)
		{
			m_nStep = nStep;
			wizardPanelCamera1.Visible = (nStep == STEP_CAMERA);
			wizardPanelHomePos1.Visible = (nStep == STEP_HOME_POSITION);
			wizardPanelRecord1.Visible = (nStep == STEP_RECORD);
			// Back is disabled on the first page, Next on the last, and Finish is enabled only on
			// the last page.
			BtnBack.Enabled = (nStep != STEP_CAMERA);
			BtnNext.Enabled = (nStep != STEP_RECORD);
			BtnFinish.Enabled = (nStep == STEP_RECORD);
		}

		////////////////////////////////////////////////////////////////////////
		private void WizardForm_Load(object sender, EventArgs e)
		{
			// Hidden until OnFormOpened has filled the records.
			wizardPanelCamera1.Visible = false;
			wizardPanelHomePos1.Visible = false;
			wizardPanelRecord1.Visible = false;
			LoadOemSkin();
		}

		////////////////////////////////////////////////////////////////////////
		private void wizardPanel_ButtonCamera(object sender, GarneNix.SimpleEventArgs e)
		{
			// Stores the shown camera's edits before another camera's records replace them on the
			// pages.
			LeaveCamera();
			EnterCamera((int)e.nParam1);
		}

		////////////////////////////////////////////////////////////////////////
		private void BtnBack_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
		{
			// Unlike Next, no LeaveCamera here. The step stays in range because Back is disabled
			// on step 0.
			ShowStep(m_nStep - 1);
		}

		////////////////////////////////////////////////////////////////////////
		private void BtnNext_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
		{
			// Keeps the camera page's edits before the page is hidden.
			LeaveCamera();
			ShowStep(m_nStep + 1);
		}

		////////////////////////////////////////////////////////////////////////
		// The page's settings are kept, and the live view is opened again on the camera at the page's
		// address, port and user, as the General form's view follows its dialog.
		private void wizardPanelCamera1_ButtonConnectCamera(object sender, EventArgs e)
		{
			// Points into the array, so it shows the values LeaveCamera stores on the next line.
			stCfgFileCommunication* pComm = m_pCommArray + m_nCamNo;

			LeaveCamera();
			// Closed first, so the viewer reopens with the new address, port and user.
			Module1.Close(m_pLiveViewer);
			Module1.SetConnectionInfo(m_pLiveViewer, m_eNetworkType, pComm->szAddress, pComm->nPort, m_nCamNo, pComm->szUserName, pComm->szPassword, m_eRtspTunneling);
			Module1.Open(m_pLiveViewer);
		}

		////////////////////////////////////////////////////////////////////////
		private void BtnCancel_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
		{
			Close();
		}

		////////////////////////////////////////////////////////////////////////
		// Each new camera gets the camera page's communication and video source records. The home
		// position of a PTZ camera is where the camera stands now, kept as its first preset under
		// the name given; the recording drives follow the new configuration. The cameras go through
		// the General form's licence check: when refused, nothing is saved and the wizard stays open.
		private void BtnFinish_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
		{
			stCfgFileRecordingDrives oDrives = new stCfgFileRecordingDrives();
			stCfgFilePreset oPreset;
			CConfigServerValidator oValidator;
			string sMsg;
			int i;

			ShowWaitCursor();
			// Stores the edits of the camera still on show before the records are used.
			LeaveCamera();
			for (i = 0; i < m_nCamCount; i++)
			{
				stCfgFileWizardCamera* pCamera = m_pWizardCameraArray + i;
				// Every camera gets the single mode chosen on the record page.
				pCamera->nRecordMode = wizardPanelRecord1.GetEnableMode();
				if (pCamera->eCamType == ECamType.CAM_TYPE_PTZ)
				{
					// Unlike the connect button, this uses the form's server address and login,
					// with camera i.
					Module1.SetConnectionInfo(m_pLiveViewer, m_eNetworkType, m_pAddress, m_nPort, i, m_pUsername, m_pPassword, m_eRtspTunneling);
					// The home pan, tilt and zoom are read only when the viewer opens. Otherwise
					// they keep their earlier values, zero unless set before.
					if (Module1.Open(m_pLiveViewer) == EErr.VSTERR_NONE)
					{
						Module1.GetPtzPosition(m_pLiveViewer, &pCamera->fHomePan, &pCamera->fHomeTilt, &pCamera->fHomeZoom, true);
						Module1.Close(m_pLiveViewer);
					}
				}
			}

			// The temporary configuration is rebuilt here. On a licence refusal it keeps this
			// build, but nothing is sent to the server.
			Module1.CreateFromWizard(m_pConfigTemp, m_nCamCount, m_pWizardSystem, m_pWizardCameraArray);
			sMsg = CheckLicenseLimits(&oValidator);
			if (sMsg != null)
			{
				ShowMessageBox(m_sMsgSavingFailed1, sMsg, 2);
				HideWaitCursor();
				return;
			}

			// Communication and video source are set after CreateFromWizard, on the cameras it
			// created.
			for (i = 0; i < m_nCamCount; i++)
			{
				stCfgFileWizardCamera* pCamera = m_pWizardCameraArray + i;
				Module1.ConfigServerSystem_SetCommunication(m_pConfigTemp, i, m_pCommArray + i);
				Module1.ConfigServerSystem_SetVideoSource(m_pConfigTemp, i, m_pSourceArray + i);
				if (pCamera->eCamType == ECamType.CAM_TYPE_PTZ)
				{
					oPreset = new stCfgFilePreset();
					Module1.CopyStringAnsi(oPreset.szName, 256u, m_sHomeNameArray[i]);
					// The home position is always preset number 1.
					oPreset.nPresetNo = 1;
					oPreset.fPan = pCamera->fHomePan;
					oPreset.fTilt = pCamera->fHomeTilt;
					oPreset.fZoom = pCamera->fHomeZoom;
					Module1.ConfigServerSystemAddPreset(m_pConfigTemp, i, &oPreset);
				}
			}
			// Drive letters A to Z, one byte each, 1 when checked.
			for (i = 0; i < 26; i++)
			{
				oDrives.bLocalDrive[i] = (byte)(wizardPanelRecord1.GetLocalDrive(i) ? 1 : 0);
			}
			// At most 16 network drives are saved. With 20 listed, only the first 16 are kept.
			oDrives.nNetworkDriveCount = Math.Min(wizardPanelRecord1.GetNetworkDriveCount(), 16);
			for (i = 0; i < oDrives.nNetworkDriveCount; i++)
			{
				Module1.CopyStringAnsi(oDrives.szNetworkDrive + i * 256, 256u, wizardPanelRecord1.GetNetworkDrive(i));
			}
			Module1.ConfigServerSystemSetRecordingDrives(m_pConfigTemp, &oDrives);

			// A failed save shows a warning, but the wizard still closes.
			if (SaveConfigToServer() != EErr.VSTERR_NONE)
			{
				ShowMessageBox(m_sMsgSavingFailed1, m_sMsgSavingFailed2, (int)MessageBoxType.MB_WARNING);
			}
			Close();
		}
	}
}
