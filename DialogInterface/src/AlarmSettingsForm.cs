/*
 * Edits four alarm devices and names and types up to 64 input rows and 64 output rows, on six
 * panels that the Load handler stacks in one spot and push buttons switch between. The constructor
 * builds both grids and fills their type lists. The Load handler stacks the panels and calls
 * EnableControls, which reads all four device editors, gets each device's pin count from
 * GetAlarmDeviceIOCount, and enables and labels that many rows. Caller data passes through the
 * device, name, type and camera-port accessors. Accept runs ValidateInterface, which blocks a
 * type-2 device on a camera port or two type-2 devices with the same port and ID.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using VstTools;
using GalraRo;
using GarneNix;

namespace DialogInterface
{
	/// <summary>
	/// Dialog that edits up to four alarm devices (A to D) and names and types their input and
	/// relay pins. Callers set the devices, names, types and camera ports, show the dialog, then
	/// read everything back if m_bAccepted is true.
	/// </summary>
	public class AlarmSettingsForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Becomes true only after ValidateInterface passes on Accept. Cancel or closing the window
		/// leaves it false.
		/// </summary>
		public bool m_bAccepted = false;

		/// <summary>
		/// Selects the visible panel: 0 to 3 are devices A to D, 4 is inputs, 5 is outputs.
		/// </summary>
		int m_nTabNo = 0;
		/// <summary>
		/// Four devices with at most 16 pins each (see GetAlarmDeviceIOCount), so the grids can
		/// hold every pin: 4 × 16 = 64.
		/// </summary>
		const int MAX_PIN					= 64;
		/// <summary>
		/// Stays false until the Load handler runs. Until then EnableControls returns at once, so
		/// SetDevice calls made before the form is shown only store the device in its editor.
		/// </summary>
		bool m_bLoaded						= false;

		/// <summary>
		/// Owns the labels that InitializeComponent creates with it as their constructor argument;
		/// Dispose releases it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The four device group boxes each hold one device editor, device1 to device4 for devices
		/// A to D. The designer lays them out side by side, and the Load handler moves them onto
		/// groupInput's spot.
		/// </summary>
		private GalraRo.VstGroupBoxV01 groupAlarmDevice1;
		private GalraRo.VstGroupBoxV01 groupAlarmDevice2;
		private GalraRo.VstGroupBoxV01 groupInput;
		/// <summary>
		/// Both grids have MAX_PIN rows of three cells: column 0 is the number label, column 1 the
		/// name text and column 2 the type drop list. Every accessor in this class addresses cells
		/// by those column indexes.
		/// </summary>
		private GalraRo.VstGridV01 gridInput;
		private GalraRo.VstLabelV02 lbAlarmType;
		private GalraRo.VstLabelV02 lbAlarmName;
		private GalraRo.VstGroupBoxV01 groupOutput;
		private GalraRo.VstLabelV02 lbRelayType;
		private GalraRo.VstLabelV02 lbRelayName;
		private GalraRo.VstGridV01 gridOutput;
		/// <summary>
		/// The designer creates this button with Visible set to false.
		/// </summary>
		private GalraRo.VstButtonV04 BtnDefault;
		private GalraRo.VstButtonV04 BtnAccept;
		private GalraRo.VstButtonV04 BtnCancel;
		private GalraRo.VstLabelV02 lbNoAlarmInputs;
		private GalraRo.VstLabelV02 lbNoAlarmOutputs;
		private GalraRo.VstButtonV04 BtnInputs;
		private GalraRo.VstButtonV04 BtnOutputs;
		private GalraRo.VstButtonV04 BtnDeviceA;
		private GalraRo.VstButtonV04 BtnDeviceB;
		private GalraRo.VstButtonV04 BtnDeviceC;
		private GalraRo.VstButtonV04 BtnDeviceD;
		private AlarmSettingsDevice device1;
		private AlarmSettingsDevice device2;
		private GalraRo.VstLabelV02 lbDevice1;
		private GalraRo.VstGroupBoxV01 groupAlarmDevice3;
		private AlarmSettingsDevice device3;
		private GalraRo.VstLabelV02 lbDevice3;
		private GalraRo.VstLabelV02 vstLabelV021;
		private GalraRo.VstGroupBoxV01 groupAlarmDevice4;
		private AlarmSettingsDevice device4;
		private GalraRo.VstLabelV02 lbDevice4;
		private GalraRo.VstLabelV02 vstLabelV022;
		private GalraRo.VstLabelV02 vstLabelV023;

		Color m_oEnabledColor				= Color.White;
		Color m_oDisabledColor				= Color.FromArgb(172, 168, 153);

		/// <summary>
		/// Indexed by zero-based port number, so every valid port must stay below 256.
		/// ValidateInterface indexes it with each device's ComPort without a range check.
		/// </summary>
		bool[] m_bInUseCamPorts				= new bool[256];

		/// <summary>
		/// Pair 1 of each message is passed as the first argument to MsgBox.ShowModal and pair 2 as
		/// the second. The camera message also gets the one-based port number appended.
		/// </summary>
		string m_sOemMsgSamePortAsCamera1	= "COM Port in use by camera";
		string m_sOemMsgSamePortAsCamera2	= "The following port cannot be selected because it's already in use by a camera: COM";
		string m_sOemMsgSamePortAndId1		= "Invalid alarm devices";
		string m_sOemMsgSamePortAndId2		= "The alarm devices cannot have the same port and ID.";
		/// <summary>
		/// Type captions in list order. Inputs use 0 and 1 and outputs use 0 to 6, so a row's
		/// selected index is its type number.
		/// </summary>
		string m_sOemAlarmType0				= "Normally Opened";
		string m_sOemAlarmType1				= "Normally Closed";
		string m_sOemAlarmType2				= "Normally Opened (Pulse)";
		string m_sOemAlarmType3				= "Normally Closed (Pulse)";
		string m_sOemAlarmType4				= "Reliability (Normally Opened)";
		string m_sOemAlarmType5				= "Reliability (Normally Closed)";
		string m_sOemAlarmType6				= "Reliability (Heartbeat)";

		bool m_bEmbeddedMode				= true;
		public string m_sInstalledPath		= "";

		/// <summary>
		/// LoadOemSkin points it at the captions file before any strings are read from it.
		/// </summary>
		CIniFileTools m_oIniFile			= new CIniFileTools();

		/// <summary>
		/// Nothing here reads device data. Rows after the first 8 stay disabled until the Load
		/// handler runs EnableControls.
		/// </summary>
		public AlarmSettingsForm(bool bEmbeddedMode)
		{
			// Every port starts free. Only ports marked through SetInUseCamPorts count as taken by
			// a camera.
			for (int i = 0; i < 256; i++)
			{
				m_bInUseCamPorts[i] = false;
			}
			// Required for Windows Form Designer support
			InitializeComponent();
			// In embedded mode the window has no control box. m_bEmbeddedMode is also passed to
			// every message box.
			m_bEmbeddedMode = bEmbeddedMode;
			ControlBox = !bEmbeddedMode;
			
			// Must run after InitializeComponent, which creates the grids. FillInterface then
			// replaces the single placeholder entry in each type list with the real choices.
			CreateGrids();
			FillInterface();
		}

		/// <summary>
		/// Load fires when the form is first shown. The stacking layout and the first row count
		/// therefore see every Set call made before showing.
		/// </summary>
		private void AlarmSettingsForm_Load(object sender, System.EventArgs e)
		{
			// Set before EnableControls, which does nothing until the form has loaded.
			m_bLoaded = true;

			// LABELS
			lbNoAlarmInputs.Location = lbAlarmName.Location;
			// The "no inputs"/"no outputs" notes sit where the name headers are; EnableControls
			// shows one or the other.
			lbNoAlarmOutputs.Location = lbRelayName.Location;

			// TAB PANELS
			groupAlarmDevice1.Location = groupInput.Location;  
			// All six panels are stacked on the inputs panel's spot with the same size, so
			// switching panels only changes visibility.
			groupAlarmDevice2.Location = groupInput.Location;  
			groupAlarmDevice3.Location = groupInput.Location;  
			groupAlarmDevice4.Location = groupInput.Location;  
			groupOutput.Location = groupInput.Location;  
			
			groupAlarmDevice1.Size = groupInput.Size;  
			groupAlarmDevice2.Size = groupInput.Size;  
			groupAlarmDevice3.Size = groupInput.Size;  
			groupAlarmDevice4.Size = groupInput.Size;  
			groupOutput.Size = groupInput.Size;  

			// Leaves a margin to the right of the panel equal to twice its left offset. For
			// example, with the designer values: 12 × 3 + 566 = 602.
			Width = groupAlarmDevice1.Left * 3 + groupAlarmDevice1.Width;

			// Applies the saved tab, which starts on device A.
			EnableControls();
		}

		/// <summary>
		/// Both grids get the same layout. Row indexes stay fixed for the life of the form, and the
		/// public name and type accessors use them directly as overall pin numbers.
		/// </summary>
		private void CreateGrids()
		{
			gridInput.EnableLineClickSelection(false);
			gridOutput.EnableLineClickSelection(false);

			gridInput.SetColSpacing(5);
			gridOutput.SetColSpacing(5);

			gridInput.SetRowSpacing(0);
			gridOutput.SetRowSpacing(0);

			int nLineHeight = 20;
			// The grid gets no header row of its own; the group's labels placed above the grid act
			// as column titles.
			gridInput.ShowHeaderLine(false, nLineHeight);
			gridOutput.ShowHeaderLine(false, nLineHeight);

			int nNoWidth	= 30; 
			// Integer division. With a 519-wide grid: name = (519 - 30) / 3 = 163, and type = 519
			// - 30 - 163 = 326, so the three columns fill the width exactly.
			int nNameWidth	= (gridInput.Width - nNoWidth) / 3;
			int nTypeWidth	= gridInput.Width - nNoWidth - nNameWidth;
			
			// Cells must be added in this order because all later code finds them by column index
			// 0, 1 and 2.
			for (int i = 0; i < MAX_PIN; i++)
			{
				// Only the first 8 rows start enabled. EnableControls later enables as many rows
				// as the devices have pins.
				bool bEnabled = (i < 8);
				gridInput.AddLine(nLineHeight, bEnabled);
				gridOutput.AddLine(nLineHeight, bEnabled);
				gridInput.AddCell(i, GV.LABEL, nNoWidth, GV.LEFT, false);
				gridOutput.AddCell(i, GV.LABEL, nNoWidth, GV.LEFT, false);
				gridInput.AddCell(i, GV.TEXT, nNameWidth, GV.LEFT, false);
				gridOutput.AddCell(i, GV.TEXT, nNameWidth, GV.LEFT, false);
				gridInput.AddCell(i, GV.DROP_LIST, nTypeWidth, GV.LEFT, false);
				gridOutput.AddCell(i, GV.DROP_LIST, nTypeWidth, GV.LEFT, false);
				// Default labels run 1: to 64:. EnableControls overwrites the enabled rows with
				// device-lettered labels such as A1:.
				gridInput.SetText(i, 0, (i + 1).ToString() + ":");
				gridOutput.SetText(i, 0, (i + 1).ToString() + ":");
				// Placeholder names. SetDefaultNames at the end of this method blanks them again.
				gridInput.SetText(i, 1, "Input " + (i + 1).ToString());
				gridOutput.SetText(i, 1, "Output " + (i + 1).ToString());
				// Temporary single entry; FillInterface clears it and fills the real lists.
				gridInput.ListAdd(i, 2, m_sOemAlarmType4);
				gridOutput.ListAdd(i, 2, m_sOemAlarmType4);
			}

			// Name cells end up empty after construction. Callers fill them through
			// SetAlarmInputName and SetAlarmOutputName.
			SetDefaultNames();
		}		

		/// <summary>
		/// The same oPath also goes to each device editor, so all four device panels load their
		/// captions from the same base path.
		/// </summary>
		public void LoadOemSkin(string oPath)
		{
			// Nothing is replaced unless the captions file is found. Otherwise the built-in
			// English texts stay.
			if(m_oIniFile.SetNewPathAndFileName(oPath, "\\Captions\\", "AlarmSettings.ini"))
			{
				// Passes the form's top-level Controls, whose controls carry the Tag strings set
				// in InitializeComponent. Each Read call below passes the field's built-in English
				// text as its third argument.
				m_oIniFile.LoadOemStringsFromTag(Controls);

				// LABELS
				m_sOemAlarmType0	= m_oIniFile.Read("LABELS", "LB_ALARM_TYPE0", "Normally Opened");
				m_sOemAlarmType1	= m_oIniFile.Read("LABELS", "LB_ALARM_TYPE1", "Normally Closed");
				m_sOemAlarmType2	= m_oIniFile.Read("LABELS", "LB_ALARM_TYPE2", "Normally Opened (Pulse)");
				m_sOemAlarmType3	= m_oIniFile.Read("LABELS", "LB_ALARM_TYPE3", "Normally Closed (Pulse)");
				m_sOemAlarmType4	= m_oIniFile.Read("LABELS", "LB_ALARM_TYPE4", "Reliability (Normally Opened)");
				m_sOemAlarmType5	= m_oIniFile.Read("LABELS", "LB_ALARM_TYPE5", "Reliability (Normally Closed)");
				m_sOemAlarmType6	= m_oIniFile.Read("LABELS", "LB_ALARM_TYPE6", "Reliability (Heartbeat)");

				// MESSAGES
				m_sOemMsgSamePortAsCamera1	= m_oIniFile.Read("MESSAGES", "MSG_SAME_PORT_AS_CAMERA1", "COM Port in use by camera");
				m_sOemMsgSamePortAsCamera2	= m_oIniFile.Read("MESSAGES", "MSG_SAME_PORT_AS_CAMERA2", "The following port cannot be selected because it's already in use by a camera: COM");
				m_sOemMsgSamePortAndId1		= m_oIniFile.Read("MESSAGES", "MSG_SAME_PORT_AND_ID1", "Invalid alarm devices");
				m_sOemMsgSamePortAndId2		= m_oIniFile.Read("MESSAGES", "MSG_SAME_PORT_AND_ID2", "The alarm devices cannot have the same port and ID.");
			
				//DEVICE A
				device1.LoadOemSkin(oPath);
			
				//DEVICE B
				device2.LoadOemSkin(oPath);

				//DEVICE C
				device3.LoadOemSkin(oPath);
			
				//DEVICE D
				device4.LoadOemSkin(oPath);
			
				// Rebuilds the type lists so they show the new captions. Each row keeps its
				// selected index.
				FillInterface();
			}
		}		

		/// <summary>
		/// Rebuilds every type list while keeping each row's selected index. Inputs offer two types
		/// (0 and 1) and outputs offer seven (0 to 6). A row with no selection gets index 0. The
		/// ranges in SetAlarmInputType and SetAlarmOutputType must match these lists.
		/// </summary>
		private void FillInterface()
		{
			// The selection is read before ListClear, because clearing the list loses it. The list
			// is then rebuilt in the same order, so the saved index still means the same type. For
			// example, an output row on index 5 stays on index 5 after a caption change.
			int nCurrentSel = 0;

			for (int i = 0; i < MAX_PIN; i++)
			{
				nCurrentSel = gridInput.GetSelectedIndex(i, 2);
				gridInput.ListClear(i, 2);
				gridInput.ListAdd(i, 2, m_sOemAlarmType0);
				gridInput.ListAdd(i, 2, m_sOemAlarmType1);
				
				if(nCurrentSel < 0)
					nCurrentSel = 0;
				gridInput.SetSelectedIndex(i, 2, nCurrentSel);
			}

			for (int i = 0; i < MAX_PIN; i++)
			{
				nCurrentSel = gridOutput.GetSelectedIndex(i, 2);
				gridOutput.ListClear(i, 2);
				gridOutput.ListAdd(i, 2, m_sOemAlarmType0);
				gridOutput.ListAdd(i, 2, m_sOemAlarmType1);
				gridOutput.ListAdd(i, 2, m_sOemAlarmType2);
				gridOutput.ListAdd(i, 2, m_sOemAlarmType3);
				gridOutput.ListAdd(i, 2, m_sOemAlarmType4);
				gridOutput.ListAdd(i, 2, m_sOemAlarmType5);
				gridOutput.ListAdd(i, 2, m_sOemAlarmType6);
				
				if(nCurrentSel < 0)
					nCurrentSel = 0;
				gridOutput.SetSelectedIndex(i, 2, nCurrentSel);
			}
		}

		/// <summary>
		/// Every failing path in ValidateInterface has already shown a message, so on failure the
		/// dialog stays open for correction.
		/// </summary>
		private void BtnAccept_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
		{
			if (ValidateInterface())
			{
				m_bAccepted = true;
				Close();
			}
		}

		/// <summary>
		/// The edited values stay in the controls. Only m_bAccepted tells the caller to ignore
		/// them.
		/// </summary>
		private void BtnCancel_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
		{
			m_bAccepted = false;
			Close();
		}

		/// <summary>
		/// Only BtnDefault, which starts hidden, reaches this.
		/// </summary>
		private void BtnDefault_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
		{
			SetDefaultNames();
		}

		/// <summary>
		/// Blanks every pin name. It does not touch the types.
		/// </summary>
		private void SetDefaultNames()
		{
			// Covers all MAX_PIN rows, including disabled ones.
			for (int i = 0; i < MAX_PIN; i++)
			{
				gridInput.SetText(i, 1, "");
				gridOutput.SetText(i, 1, "");
			}
		}		

		//*****************************************************************************************************
		private bool ValidateInterface()
		{
			// Stays false on every camera-port branch. The port-and-ID branches return false
			// directly, and only the final else sets it true.
			bool bVal = false;

			// Fresh structs are filled from the four editors, so validation checks what the panels
			// show now rather than what was last passed to SetDevice.
			BriveVan.stAlarmDevice oDevA = new BriveVan.stAlarmDevice();
			BriveVan.stAlarmDevice oDevB = new BriveVan.stAlarmDevice();
			BriveVan.stAlarmDevice oDevC = new BriveVan.stAlarmDevice();
			BriveVan.stAlarmDevice oDevD = new BriveVan.stAlarmDevice();
			device1.GetDevice(ref oDevA);
			device2.GetDevice(ref oDevB);
			device3.GetDevice(ref oDevC);
			device4.GetDevice(ref oDevD);
			// Ports
			int nPortA			= oDevA.ComPort;
			int nPortB			= oDevB.ComPort;
			int nPortC			= oDevC.ComPort;
			int nPortD			= oDevD.ComPort;
			// Device type
			int nAlarmDeviceA	= oDevA.AlarmDevice;
			int nAlarmDeviceB	= oDevB.AlarmDevice;
			int nAlarmDeviceC	= oDevC.AlarmDevice;
			int nAlarmDeviceD	= oDevD.AlarmDevice;
			// Only devices whose AlarmDevice is 2 are tested against camera ports. Devices are
			// checked in order A to D, and only the first conflict is reported. For example, after
			// SetInUseCamPorts(2, true), device B of type 2 on port 2 fails with a message ending
			// in COM3.
			if(m_bInUseCamPorts[nPortA] && nAlarmDeviceA == 2)
			{
				// Ports are zero-based but shown to the user from 1. For example, port 0 is shown
				// as COM1.
				string sPort = m_sOemMsgSamePortAsCamera2 + (nPortA + 1).ToString();
				GalraRo.MsgBox.ShowModal(m_sOemMsgSamePortAsCamera1, sPort, 2, m_bEmbeddedMode);
			}
			else if(m_bInUseCamPorts[nPortB] && nAlarmDeviceB == 2)
			{
				string sPort = m_sOemMsgSamePortAsCamera2 + (nPortB + 1).ToString();
				GalraRo.MsgBox.ShowModal(m_sOemMsgSamePortAsCamera1, sPort, 2, m_bEmbeddedMode);
			}
			else if(m_bInUseCamPorts[nPortC] && nAlarmDeviceC == 2)
			{
				string sPort = m_sOemMsgSamePortAsCamera2 + (nPortC + 1).ToString();
				GalraRo.MsgBox.ShowModal(m_sOemMsgSamePortAsCamera1, sPort, 2, m_bEmbeddedMode);
			}
			else if(m_bInUseCamPorts[nPortD] && nAlarmDeviceD == 2)
			{
				string sPort = m_sOemMsgSamePortAsCamera2 + (nPortD + 1).ToString();
				GalraRo.MsgBox.ShowModal(m_sOemMsgSamePortAsCamera1, sPort, 2, m_bEmbeddedMode);
			}
			else 
			{
				// Same device boards
				int nIDA = oDevA.DeviceId;
				int nIDB = oDevB.DeviceId;
				int nIDC = oDevC.DeviceId;
				int nIDD = oDevD.DeviceId;
				// Tests all six pairs of the four devices in a fixed order. The first clash stops
				// the rest, so at most one message appears.
				if(UsingSamePortAndId(nAlarmDeviceA, nAlarmDeviceB, nPortA, nPortB, nIDA, nIDB))
				{
					return false;
				}
				else if(UsingSamePortAndId(nAlarmDeviceA, nAlarmDeviceC, nPortA, nPortC, nIDA, nIDC))
				{
					return false;
				}
				else if(UsingSamePortAndId(nAlarmDeviceA, nAlarmDeviceD, nPortA, nPortD, nIDA, nIDD))
				{
					return false;
				}
				else if(UsingSamePortAndId(nAlarmDeviceB, nAlarmDeviceC, nPortB, nPortC, nIDB, nIDC))
				{
					return false;
				}
				else if(UsingSamePortAndId(nAlarmDeviceB, nAlarmDeviceD, nPortB, nPortD, nIDB, nIDD))
				{
					return false;
				}
				else if(UsingSamePortAndId(nAlarmDeviceC, nAlarmDeviceD, nPortC, nPortD, nIDC, nIDD))
				{
					return false;
				}
				else
				{
					bVal = true;
				}
			}
 
			return bVal;
		}		

		//*****************************************************************************************************
		private bool UsingSamePortAndId(int nAlarmDevice1, int nAlarmDevice2, int nPort1, int nPort2, int nID1, int nID2)
		{
			if(nAlarmDevice1 == 2 && nAlarmDevice2 == 2 && nPort1 == nPort2 && nID1 == nID2)
			{
				GalraRo.MsgBox.ShowModal(m_sOemMsgSamePortAndId1, m_sOemMsgSamePortAndId2, 2, m_bEmbeddedMode);
				return true;
			}
			else
				return false; 
		}

		/// <summary>
		/// Shows the panel for m_nTabNo. Each device's pin count comes from GetAlarmDeviceIOCount;
		/// the counts are added up to enable grid rows, and rows are relabelled per device. Runs
		/// again after every SetDevice call and tab change.
		/// </summary>
		private void EnableControls()
		{
			if (!m_bLoaded)
				return;

			// For m_nTabNo 0 to 5, exactly one button is pushed and exactly one panel is visible.
			BtnDeviceA.Pushed = (m_nTabNo == 0);
			BtnDeviceB.Pushed = (m_nTabNo == 1);
			BtnDeviceC.Pushed = (m_nTabNo == 2);
			BtnDeviceD.Pushed = (m_nTabNo == 3);
			BtnInputs.Pushed = (m_nTabNo == 4);
			BtnOutputs.Pushed = (m_nTabNo == 5);

			groupAlarmDevice1.Visible = (m_nTabNo == 0);
			groupAlarmDevice2.Visible = (m_nTabNo == 1);
			groupAlarmDevice3.Visible = (m_nTabNo == 2);
			groupAlarmDevice4.Visible = (m_nTabNo == 3);
			groupInput.Visible = (m_nTabNo == 4);
			groupOutput.Visible = (m_nTabNo == 5);

			int nTotalInputs = 0;
			int nTotalOutputs = 0;

			int nInputCountA = 0;
			int nInputCountB = 0;
			int nInputCountC = 0;
			int nInputCountD = 0;
			int nOutputCountA = 0;
			int nOutputCountB = 0;
			int nOutputCountC = 0;
			int nOutputCountD = 0;
			
			// Read fresh on each call, so the counts follow whatever type and model each editor
			// shows right now.
			BriveVan.stAlarmDevice oDevA = new BriveVan.stAlarmDevice();
			BriveVan.stAlarmDevice oDevB = new BriveVan.stAlarmDevice();
			BriveVan.stAlarmDevice oDevC = new BriveVan.stAlarmDevice();
			BriveVan.stAlarmDevice oDevD = new BriveVan.stAlarmDevice();
			device1.GetDevice(ref oDevA);
			device2.GetDevice(ref oDevB);
			device3.GetDevice(ref oDevC);
			device4.GetDevice(ref oDevD);
			int nAlarmDevice = oDevA.AlarmDevice;
			int nModel = oDevA.DeviceModel;
			int nAdvantechModel = oDevA.AdvantechModel;
			GetAlarmDeviceIOCount(nAlarmDevice, nModel, nAdvantechModel, out nInputCountA, out nOutputCountA);
			nTotalInputs += nInputCountA;
			nTotalOutputs += nOutputCountA;
			nAlarmDevice = oDevB.AlarmDevice;
			nModel = oDevB.DeviceModel;
			nAdvantechModel = oDevB.AdvantechModel;
			nInputCountB = 0;
			nOutputCountB = 0;
			GetAlarmDeviceIOCount(nAlarmDevice, nModel, nAdvantechModel, out nInputCountB, out nOutputCountB);
			nTotalInputs += nInputCountB;
			nTotalOutputs += nOutputCountB;
			nAlarmDevice = oDevC.AlarmDevice;
			nModel = oDevC.DeviceModel;
			nAdvantechModel = oDevC.AdvantechModel;
			nInputCountC = 0;
			nOutputCountC = 0;
			GetAlarmDeviceIOCount(nAlarmDevice, nModel, nAdvantechModel, out nInputCountC, out nOutputCountC);
			nTotalInputs += nInputCountC;
			nTotalOutputs += nOutputCountC;
			nAlarmDevice = oDevD.AlarmDevice;
			nModel = oDevD.DeviceModel;
			nAdvantechModel = oDevD.AdvantechModel;
			nInputCountD = 0;
			nOutputCountD = 0;
			GetAlarmDeviceIOCount(nAlarmDevice, nModel, nAdvantechModel, out nInputCountD, out nOutputCountD);
			nTotalInputs += nInputCountD;
			nTotalOutputs += nOutputCountD;

			// Running totals mark where each device's rows start. For example, A with 8 inputs and
			// B with 16: A's rows are 0 to 7, B's rows are 8 to 23, and C starts at 24.
			int nLimInputA = 0 + nInputCountA;
			int nLimInputB = nLimInputA + nInputCountB;
			int nLimInputC = nLimInputB + nInputCountC;
			int nLimOutputA = 0 + nOutputCountA;
			int nLimOutputB = nLimOutputA + nOutputCountB;
			int nLimOutputC = nLimOutputB + nOutputCountC;
			
			// nSec counts pins within the current device and sSection names that device. Both are
			// reset again before each labelling loop.
			int nSec = 0;
			string sSection = "A";
			// bShow is always true inside this loop, so every row stays shown and only its enabled
			// state follows the totals. For example, totals of 8 inputs and 4 outputs enable input
			// rows 0 to 7 and output rows 0 to 3.
			for (int i = 0; i < MAX_PIN; i++)
			{
				bool bInputEnabled = (i < nTotalInputs);
				bool bOutputEnabled = (i < nTotalOutputs);
				bool bShow = (i < MAX_PIN);
				gridInput.ShowLine(i, bInputEnabled, bShow);
				gridOutput.ShowLine(i, bOutputEnabled, bShow);
			}

			nSec = 0;
			sSection = "A";
			// Labels restart at 1 for each device: "A1:".."A8:", then "B1:" and so on. If a device
			// has no pins, its limit equals the one before it, so several checks fire on the same
			// row and the label skips straight to the next device with pins.
			for (int i = 0; i < nTotalInputs; i++)
			{
				if(i == nLimInputA)
				{ 
					nSec = 0;
					sSection = "B";
				}
				if(i == nLimInputB)
				{ 
					nSec = 0;
					sSection = "C";
				}
				if(i == nLimInputC)
				{ 
					nSec = 0;
					sSection = "D";
				}
				gridInput.SetText(i, 0, sSection + (nSec + 1).ToString() + ":");
				nSec++;
			}

			nSec = 0;
			sSection = "A";
			// Outputs use the same scheme with the output limits, which can differ from the input
			// ones. For example, A of a type outside 0, 1, 3 and 4 on model 1 has 8 inputs and 4
			// outputs, so output row 4 becomes B1: while input row 8 does. Rows past the total
			// keep their earlier labels but are disabled by the loop above.
			for (int i = 0; i < nTotalOutputs; i++)
			{
				if(i == nLimOutputA)
				{ 
					nSec = 0;
					sSection = "B";
				}
				if(i == nLimOutputB)
				{ 
					nSec = 0;
					sSection = "C";
				}
				if(i == nLimOutputC)
				{ 
					nSec = 0;
					sSection = "D";
				}
				gridOutput.SetText(i, 0, sSection + (nSec + 1).ToString() + ":");
				nSec++;
			}

			lbAlarmName.Visible = nTotalInputs > 0;
			lbAlarmType.Visible = nTotalInputs > 0;
			lbRelayName.Visible = nTotalOutputs > 0;
			lbRelayType.Visible = nTotalOutputs > 0;
			// With no device pins, the headers are hidden and the note is shown instead.
			lbNoAlarmInputs.Visible = (nTotalInputs <= 0);
			lbNoAlarmOutputs.Visible = (nTotalOutputs <= 0);
		}		
		/// <summary>
		/// Pin counts by device type. Type 0 has none, type 1 has 8/8 and type 3 has 2/2. Type 4
		/// depends on nAdvantechModel: 0 gives 6/6, 1 gives 4/4, and any other value keeps 6/6.
		/// Every other type depends on nModel: 0 gives 8/8, 1 gives 8 inputs and 4 outputs, and any
		/// other value gives 16/16. No result exceeds 16, which keeps four devices within MAX_PIN.
		/// </summary>
		private void GetAlarmDeviceIOCount(int nAlarmDevice, int nModel, int nAdvantechModel, out int nInputCount, out int nOutputCount)
		{
			// An out parameter must be assigned before any return. Every path below replaces these
			// starting values.
			nInputCount = 16;
			nOutputCount = 16;

			if(nAlarmDevice == 0)
			{
				nInputCount = 0;
				nOutputCount = 0;
				return;
			}
			if(nAlarmDevice == 1)
			{
				nInputCount = 8;
				nOutputCount = 8;
				return;
			}

			if(nAlarmDevice == 3)
			{
				nInputCount = 2;
				nOutputCount = 2;
				return;
			}
			// Type 4 is the only type that reads nAdvantechModel, and it ignores nModel. Every
			// other type ignores nAdvantechModel.
			if (nAlarmDevice == 4)
			{
				nInputCount = 6;
				nOutputCount = 6;

				//	{ADVANTECH_MODEL_PCI1752U}	,
				if (nAdvantechModel == 0)
				{
					nInputCount = 6;
					nOutputCount = 6;
					return;
				}
				//	{ADVANTECH_MODEL_MIC3111UC}
				if (nAdvantechModel == 1)
				{
					nInputCount = 4;
					nOutputCount = 4;
					return;
				}
			}
			else
			{
				if(nModel == 0)
				{
					nInputCount = 8;
					nOutputCount = 8;
					return;
				}
				if(nModel == 1)
				{
					nInputCount = 8;
					nOutputCount = 4;
					return;
				}
				nInputCount = 16;
				nOutputCount = 16;
			}
		}

		//*****************************************************************************************************
		public void GetDevice1(ref BriveVan.stAlarmDevice oDevice)
		{
			// Reads straight from the editor, so the result reflects the panel's current state
			// whether or not Accept was pressed.
			device1.GetDevice(ref oDevice);
		}

		/// <summary>
		/// Refreshes the panels so the grid rows follow the new device's pin counts. Before Load
		/// this does nothing, and Load applies the counts itself.
		/// </summary>
		public void SetDevice1(BriveVan.stAlarmDevice oDevice)
		{
			device1.SetDevice(oDevice);
			EnableControls();
		}

		//*****************************************************************************************************
		public void GetDevice2(ref BriveVan.stAlarmDevice oDevice)
		{
			device2.GetDevice(ref oDevice);
		}

		/// <summary>
		/// Every setter refreshes the rows, because a change to any device can move the start row
		/// of each later device.
		/// </summary>
		public void SetDevice2(BriveVan.stAlarmDevice oDevice)
		{
			device2.SetDevice(oDevice);
			EnableControls();
		}

		//*****************************************************************************************************
		public void GetDevice3(ref BriveVan.stAlarmDevice oDevice)
		{
			device3.GetDevice(ref oDevice);
		}

		public void SetDevice3(BriveVan.stAlarmDevice oDevice)
		{
			device3.SetDevice(oDevice);
			EnableControls();
		}

		//*****************************************************************************************************
		public void GetDevice4(ref BriveVan.stAlarmDevice oDevice)
		{
			device4.GetDevice(ref oDevice);
		}

		public void SetDevice4(BriveVan.stAlarmDevice oDevice)
		{
			device4.SetDevice(oDevice);
			EnableControls();
		}
		
		//*****************************************************************************************************
		public void SetAlarmInputName(int nIndex, string  sName)
		{
			// Out-of-range indexes are ignored. nIndex is an overall row, not a pin within one
			// device, so device B's first input sits at the row equal to device A's input count.
			// Disabled rows can still be written.
			if(nIndex >= 0 && nIndex < MAX_PIN)
			{
				gridInput.SetText(nIndex, 1, sName);
			}
		}
		
		/// <summary>
		/// An index outside 0 to MAX_PIN - 1 returns an empty string instead of throwing.
		/// </summary>
		public string GetAlarmInputName(int nIndex)
		{
			if(nIndex >= 0 && nIndex < MAX_PIN)
			{
				return gridInput.GetText(nIndex, 1);
			}

			return "";
		}

		//*****************************************************************************************************
		public void SetAlarmOutputName(int nIndex, string  sName)
		{
			// Same overall row numbering as the inputs, but driven by the output counts, so a
			// device's first output row can differ from its first input row.
			if(nIndex >= 0 && nIndex < MAX_PIN)
			{
				gridOutput.SetText(nIndex, 1, sName);
			}
		}
		
		public string GetAlarmOutputName(int nIndex)
		{
			if(nIndex >= 0 && nIndex < MAX_PIN)
			{
				return gridOutput.GetText(nIndex, 1);
			}

			return "";
		}

		//*****************************************************************************************************
		public void SetAlarmInputType(int nIndex, int nType)
		{
			// Values outside 0 to 1 are ignored, matching the two input types that FillInterface
			// adds.
			if(nIndex >= 0 && nIndex < MAX_PIN && nType >= 0 && nType <= 1)
			{
				gridInput.SetSelectedIndex(nIndex, 2, nType);
			}
		}
		
		/// <summary>
		/// An index out of range returns 0, the first type.
		/// </summary>
		public int GetAlarmInputType(int nIndex)
		{
			if(nIndex >= 0 && nIndex < MAX_PIN)
			{
				return gridInput.GetSelectedIndex(nIndex, 2);
			}

			return 0;
		}

		//*****************************************************************************************************
		public void SetAlarmOutputType(int nIndex, int nType)
		{
			// Values outside 0 to 6 are ignored, matching the seven output types.
			if(nIndex >= 0 && nIndex < MAX_PIN && nType >= 0 && nType <= 6)
			{
				gridOutput.SetSelectedIndex(nIndex, 2, nType);
			}
		}
		
		/// <summary>
		/// An out-of-range index returns 0, which is also a valid type, so callers cannot tell the
		/// two apart.
		/// </summary>
		public int GetAlarmOutputType(int nIndex)
		{
			if(nIndex >= 0 && nIndex < MAX_PIN)
			{
				return gridOutput.GetSelectedIndex(nIndex, 2);
			}

			return 0;
		}

		//*****************************************************************************************************
		public void SetInUseCamPorts(int nPort, bool bInUse)
		{
			// Ports outside 0 to 255 are silently ignored.
			if(nPort >= 0 && nPort <= 255)
			{
				m_bInUseCamPorts[nPort] = bInUse;
			}
		}
		
		//*****************************************************************************************************
		private void BtnDeviceA_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
		{
			// Each tab button stores its panel number and reruns EnableControls, which also
			// recomputes rows. A device changed on its own panel therefore shows up in the grids
			// once Inputs or Outputs is opened.
			m_nTabNo = 0;
			EnableControls();
		}

		private void BtnDeviceB_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
		{
			m_nTabNo = 1;
			EnableControls();
		}

		private void BtnDeviceC_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
		{
			m_nTabNo = 2;
			EnableControls();
		}

		private void BtnDeviceD_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
		{
			m_nTabNo = 3;
			EnableControls();
		}

		private void BtnInputs_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
		{
			m_nTabNo = 4;
			EnableControls();
		}

		private void BtnOutputs_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
		{
			m_nTabNo = 5;
			EnableControls();
		}

		/// <summary>
		/// Releases the components container, and with it the labels created on it. The base Form
		/// disposes the child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Designer layout, with the six tab buttons, Accept, Cancel, Default and the form's Load
		/// handler wired here. The device panels sit at their design positions to the right, and
		/// the Load handler later restacks them and resets Width. Panel visibility at start comes
		/// from the first EnableControls call, not from these values.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			BtnDefault = new GalraRo.VstButtonV04();
			BtnAccept = new GalraRo.VstButtonV04();
			BtnCancel = new GalraRo.VstButtonV04();
			groupOutput = new GalraRo.VstGroupBoxV01();
			lbNoAlarmOutputs = new GalraRo.VstLabelV02(components);
			lbRelayType = new GalraRo.VstLabelV02(components);
			lbRelayName = new GalraRo.VstLabelV02(components);
			gridOutput = new GalraRo.VstGridV01();
			groupInput = new GalraRo.VstGroupBoxV01();
			lbNoAlarmInputs = new GalraRo.VstLabelV02(components);
			lbAlarmType = new GalraRo.VstLabelV02(components);
			lbAlarmName = new GalraRo.VstLabelV02(components);
			gridInput = new GalraRo.VstGridV01();
			groupAlarmDevice2 = new GalraRo.VstGroupBoxV01();
			device2 = new AlarmSettingsDevice();
			lbDevice1 = new GalraRo.VstLabelV02(components);
			groupAlarmDevice1 = new GalraRo.VstGroupBoxV01();
			device1 = new AlarmSettingsDevice();
			BtnInputs = new GalraRo.VstButtonV04();
			BtnOutputs = new GalraRo.VstButtonV04();
			BtnDeviceA = new GalraRo.VstButtonV04();
			BtnDeviceB = new GalraRo.VstButtonV04();
			BtnDeviceC = new GalraRo.VstButtonV04();
			BtnDeviceD = new GalraRo.VstButtonV04();
			groupAlarmDevice3 = new GalraRo.VstGroupBoxV01();
			device3 = new AlarmSettingsDevice();
			lbDevice3 = new GalraRo.VstLabelV02(components);
			vstLabelV021 = new GalraRo.VstLabelV02(components);
			groupAlarmDevice4 = new GalraRo.VstGroupBoxV01();
			device4 = new AlarmSettingsDevice();
			lbDevice4 = new GalraRo.VstLabelV02(components);
			vstLabelV022 = new GalraRo.VstLabelV02(components);
			vstLabelV023 = new GalraRo.VstLabelV02(components);
			groupOutput.SuspendLayout();
			groupInput.SuspendLayout();
			groupAlarmDevice2.SuspendLayout();
			device2.SuspendLayout();
			groupAlarmDevice1.SuspendLayout();
			groupAlarmDevice3.SuspendLayout();
			device3.SuspendLayout();
			groupAlarmDevice4.SuspendLayout();
			device4.SuspendLayout();
			SuspendLayout();
			// BtnDefault
			BtnDefault.BackColor = Color.FromArgb(66, 66, 66);
			BtnDefault.CustomInt1 = 0;
			BtnDefault.CustomInt2 = 0;
			BtnDefault.CustomInt3 = 0;
			BtnDefault.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			BtnDefault.FontUseCustom = false;
			BtnDefault.ForeColor = Color.FromArgb(224, 224, 224);
			BtnDefault.Location = new Point(12, 301);
			BtnDefault.Margin = new Padding(3, 2, 3, 2);
			BtnDefault.Name = "BtnDefault";
			BtnDefault.Size = new Size(90, 38);
			BtnDefault.TabIndex = 17;
			BtnDefault.Tag = "BTN_DEFAULT";
			BtnDefault.Text = "Default";
			BtnDefault.TextFont = new Font("Segoe UI Semibold", 9.75F, FontStyle.Regular);
			BtnDefault.Visible = false;
			BtnDefault.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(BtnDefault_ButtonClick);
			// BtnAccept
			BtnAccept.BackColor = Color.FromArgb(66, 66, 66);
			BtnAccept.CustomInt1 = 0;
			BtnAccept.CustomInt2 = 0;
			BtnAccept.CustomInt3 = 0;
			BtnAccept.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			BtnAccept.FontUseCustom = false;
			BtnAccept.ForeColor = Color.FromArgb(224, 224, 224);
			BtnAccept.Location = new Point(393, 301);
			BtnAccept.Margin = new Padding(3, 2, 3, 2);
			BtnAccept.Name = "BtnAccept";
			BtnAccept.Size = new Size(90, 38);
			BtnAccept.TabIndex = 18;
			BtnAccept.Tag = "BTN_ACCEPT";
			BtnAccept.Text = "Accept";
			BtnAccept.TextFont = new Font("Segoe UI Semibold", 9.75F, FontStyle.Regular);
			BtnAccept.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(BtnAccept_ButtonClick);
			// BtnCancel
			BtnCancel.BackColor = Color.FromArgb(66, 66, 66);
			BtnCancel.CustomInt1 = 0;
			BtnCancel.CustomInt2 = 0;
			BtnCancel.CustomInt3 = 0;
			BtnCancel.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			BtnCancel.FontUseCustom = false;
			BtnCancel.ForeColor = Color.FromArgb(224, 224, 224);
			BtnCancel.Location = new Point(488, 301);
			BtnCancel.Margin = new Padding(3, 2, 3, 2);
			BtnCancel.Name = "BtnCancel";
			BtnCancel.Size = new Size(90, 38);
			BtnCancel.TabIndex = 19;
			BtnCancel.Tag = "BTN_CANCEL";
			BtnCancel.Text = "Cancel";
			BtnCancel.TextFont = new Font("Segoe UI Semibold", 9.75F, FontStyle.Regular);
			BtnCancel.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(BtnCancel_ButtonClick);
			// groupOutput
			groupOutput.BackColor = Color.FromArgb(66, 66, 66);
			groupOutput.CheckBoxMode = false;
			groupOutput.Checked = false;
			groupOutput.Controls.Add(lbNoAlarmOutputs);
			groupOutput.Controls.Add(lbRelayType);
			groupOutput.Controls.Add(lbRelayName);
			groupOutput.Controls.Add(gridOutput);
			groupOutput.ForeColor = Color.White;
			groupOutput.Location = new Point(636, 278);
			groupOutput.Name = "groupOutput";
			groupOutput.RadioButtonMode = false;
			groupOutput.Size = new Size(566, 231);
			groupOutput.TabIndex = 16;
			groupOutput.TabStop = false;
			groupOutput.Tag = "LB_ALARM_OUTPUTS";
			groupOutput.Text = "Alarm Outputs";
			groupOutput.TextFont = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			// lbNoAlarmOutputs
			lbNoAlarmOutputs.BackColor = Color.FromArgb(66, 66, 66);
			lbNoAlarmOutputs.DisabledForeColor = Color.FromArgb(172, 168, 153);
			lbNoAlarmOutputs.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			lbNoAlarmOutputs.ForeColor = Color.White;
			lbNoAlarmOutputs.HighlightBackColor = Color.FromArgb(49, 106, 197);
			lbNoAlarmOutputs.Highlighted = false;
			lbNoAlarmOutputs.HotTrackBackColor = Color.FromArgb(110, 110, 110);
			lbNoAlarmOutputs.HotTracked = false;
			lbNoAlarmOutputs.Location = new Point(19, 176);
			lbNoAlarmOutputs.Margin = new Padding(4);
			lbNoAlarmOutputs.Name = "lbNoAlarmOutputs";
			lbNoAlarmOutputs.Size = new Size(338, 48);
			lbNoAlarmOutputs.TabIndex = 14;
			lbNoAlarmOutputs.Tag = "MSG_NO_ALARM_OUTPUTS";
			lbNoAlarmOutputs.Text = "No alarm outputs for the selected devices.";
			lbNoAlarmOutputs.Visible = false;
			// lbRelayType
			lbRelayType.BackColor = Color.FromArgb(66, 66, 66);
			lbRelayType.DisabledForeColor = Color.FromArgb(172, 168, 153);
			lbRelayType.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			lbRelayType.ForeColor = Color.White;
			lbRelayType.HighlightBackColor = Color.FromArgb(49, 106, 197);
			lbRelayType.Highlighted = false;
			lbRelayType.HotTrackBackColor = Color.FromArgb(110, 110, 110);
			lbRelayType.HotTracked = false;
			lbRelayType.Location = new Point(169, 31);
			lbRelayType.Margin = new Padding(4);
			lbRelayType.Name = "lbRelayType";
			lbRelayType.Size = new Size(180, 22);
			lbRelayType.TabIndex = 12;
			lbRelayType.Tag = "LB_RELAY_TYPE";
			lbRelayType.Text = "Relay Type";
			lbRelayType.TextAlign = ContentAlignment.TopCenter;
			// lbRelayName
			lbRelayName.BackColor = Color.FromArgb(66, 66, 66);
			lbRelayName.DisabledForeColor = Color.FromArgb(172, 168, 153);
			lbRelayName.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			lbRelayName.ForeColor = Color.White;
			lbRelayName.HighlightBackColor = Color.FromArgb(49, 106, 197);
			lbRelayName.Highlighted = false;
			lbRelayName.HotTrackBackColor = Color.FromArgb(110, 110, 110);
			lbRelayName.HotTracked = false;
			lbRelayName.Location = new Point(19, 31);
			lbRelayName.Margin = new Padding(4);
			lbRelayName.Name = "lbRelayName";
			lbRelayName.Size = new Size(158, 22);
			lbRelayName.TabIndex = 11;
			lbRelayName.Tag = "LB_RELAY_NAMES";
			lbRelayName.Text = "Relay Names";
			lbRelayName.TextAlign = ContentAlignment.TopCenter;
			// gridOutput
			gridOutput.AutoAdjustLastColWidth = true;
			gridOutput.AutoAdjustLineHeight = true;
			gridOutput.AutoHideScrollbar = true;
			gridOutput.BackColor = Color.FromArgb(66, 66, 66);
			gridOutput.BorderSize = 0;
			gridOutput.GridBackColor = Color.FromArgb(66, 66, 66);
			gridOutput.GridFont = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			gridOutput.HeaderBackColor = Color.FromArgb(66, 66, 66);
			gridOutput.HeaderForeColor = Color.White;
			gridOutput.HighlightBackground = false;
			gridOutput.HotTrack = false;
			gridOutput.LineBackColor = Color.FromArgb(66, 66, 66);
			gridOutput.Location = new Point(22, 53);
			gridOutput.Name = "gridOutput";
			gridOutput.Size = new Size(519, 160);
			gridOutput.TabIndex = 1;
			// groupInput
			groupInput.BackColor = Color.FromArgb(66, 66, 66);
			groupInput.CheckBoxMode = false;
			groupInput.Checked = false;
			groupInput.Controls.Add(lbNoAlarmInputs);
			groupInput.Controls.Add(lbAlarmType);
			groupInput.Controls.Add(lbAlarmName);
			groupInput.Controls.Add(gridInput);
			groupInput.ForeColor = Color.White;
			groupInput.Location = new Point(12, 55);
			groupInput.Name = "groupInput";
			groupInput.RadioButtonMode = false;
			groupInput.Size = new Size(566, 231);
			groupInput.TabIndex = 15;
			groupInput.TabStop = false;
			groupInput.Tag = "LB_ALARM_INPUTS";
			groupInput.Text = "Alarm Inputs";
			groupInput.TextFont = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			// lbNoAlarmInputs
			lbNoAlarmInputs.BackColor = Color.FromArgb(66, 66, 66);
			lbNoAlarmInputs.DisabledForeColor = Color.FromArgb(172, 168, 153);
			lbNoAlarmInputs.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			lbNoAlarmInputs.ForeColor = Color.White;
			lbNoAlarmInputs.HighlightBackColor = Color.FromArgb(49, 106, 197);
			lbNoAlarmInputs.Highlighted = false;
			lbNoAlarmInputs.HotTrackBackColor = Color.FromArgb(110, 110, 110);
			lbNoAlarmInputs.HotTracked = false;
			lbNoAlarmInputs.Location = new Point(23, 176);
			lbNoAlarmInputs.Margin = new Padding(4);
			lbNoAlarmInputs.Name = "lbNoAlarmInputs";
			lbNoAlarmInputs.Size = new Size(338, 48);
			lbNoAlarmInputs.TabIndex = 13;
			lbNoAlarmInputs.Tag = "MSG_NO_ALARM_INPUTS";
			lbNoAlarmInputs.Text = "No alarm inputs for the selected devices.";
			lbNoAlarmInputs.Visible = false;
			// lbAlarmType
			lbAlarmType.BackColor = Color.FromArgb(66, 66, 66);
			lbAlarmType.DisabledForeColor = Color.FromArgb(172, 168, 153);
			lbAlarmType.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			lbAlarmType.ForeColor = Color.White;
			lbAlarmType.HighlightBackColor = Color.FromArgb(49, 106, 197);
			lbAlarmType.Highlighted = false;
			lbAlarmType.HotTrackBackColor = Color.FromArgb(110, 110, 110);
			lbAlarmType.HotTracked = false;
			lbAlarmType.Location = new Point(169, 31);
			lbAlarmType.Margin = new Padding(4);
			lbAlarmType.Name = "lbAlarmType";
			lbAlarmType.Size = new Size(180, 22);
			lbAlarmType.TabIndex = 12;
			lbAlarmType.Tag = "LB_ALARM_TYPE";
			lbAlarmType.Text = "Alarm Type";
			lbAlarmType.TextAlign = ContentAlignment.TopCenter;
			// lbAlarmName
			lbAlarmName.BackColor = Color.FromArgb(66, 66, 66);
			lbAlarmName.DisabledForeColor = Color.FromArgb(172, 168, 153);
			lbAlarmName.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			lbAlarmName.ForeColor = Color.White;
			lbAlarmName.HighlightBackColor = Color.FromArgb(49, 106, 197);
			lbAlarmName.Highlighted = false;
			lbAlarmName.HotTrackBackColor = Color.FromArgb(110, 110, 110);
			lbAlarmName.HotTracked = false;
			lbAlarmName.Location = new Point(19, 31);
			lbAlarmName.Margin = new Padding(4);
			lbAlarmName.Name = "lbAlarmName";
			lbAlarmName.Size = new Size(158, 22);
			lbAlarmName.TabIndex = 11;
			lbAlarmName.Tag = "LB_ALARM_NAMES";
			lbAlarmName.Text = "Alarm Names";
			lbAlarmName.TextAlign = ContentAlignment.TopCenter;
			// gridInput
			gridInput.AutoAdjustLastColWidth = true;
			gridInput.AutoAdjustLineHeight = true;
			gridInput.AutoHideScrollbar = true;
			gridInput.BackColor = Color.FromArgb(66, 66, 66);
			gridInput.BorderSize = 0;
			gridInput.GridBackColor = Color.FromArgb(66, 66, 66);
			gridInput.GridFont = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			gridInput.HeaderBackColor = Color.FromArgb(66, 66, 66);
			gridInput.HeaderForeColor = Color.White;
			gridInput.HighlightBackground = false;
			gridInput.HotTrack = false;
			gridInput.LineBackColor = Color.FromArgb(66, 66, 66);
			gridInput.Location = new Point(22, 53);
			gridInput.Name = "gridInput";
			gridInput.Size = new Size(519, 160);
			gridInput.TabIndex = 1;
			// groupAlarmDevice2
			groupAlarmDevice2.BackColor = Color.FromArgb(66, 66, 66);
			groupAlarmDevice2.CheckBoxMode = false;
			groupAlarmDevice2.Checked = false;
			groupAlarmDevice2.Controls.Add(device2);
			groupAlarmDevice2.ForeColor = Color.White;
			groupAlarmDevice2.Location = new Point(636, 80);
			groupAlarmDevice2.Name = "groupAlarmDevice2";
			groupAlarmDevice2.RadioButtonMode = false;
			groupAlarmDevice2.Size = new Size(378, 69);
			groupAlarmDevice2.TabIndex = 14;
			groupAlarmDevice2.TabStop = false;
			groupAlarmDevice2.Tag = "LB_ALARM_DEVICE_B";
			groupAlarmDevice2.Text = "Alarm Device B";
			groupAlarmDevice2.TextFont = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			// device2
			device2.BackColor = Color.FromArgb(66, 66, 66);
			device2.Controls.Add(lbDevice1);
			device2.Font = new Font("Segoe UI", 9.75F);
			device2.Location = new Point(19, 30);
			device2.Name = "device2";
			device2.Size = new Size(541, 118);
			device2.TabIndex = 27;
			// lbDevice1
			lbDevice1.BackColor = Color.FromArgb(66, 66, 66);
			lbDevice1.DisabledForeColor = Color.FromArgb(172, 168, 153);
			lbDevice1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			lbDevice1.ForeColor = Color.White;
			lbDevice1.HighlightBackColor = Color.FromArgb(49, 106, 197);
			lbDevice1.Highlighted = false;
			lbDevice1.HotTrackBackColor = Color.FromArgb(110, 110, 110);
			lbDevice1.HotTracked = false;
			lbDevice1.Location = new Point(0, 3);
			lbDevice1.Margin = new Padding(4);
			lbDevice1.Name = "lbDevice1";
			lbDevice1.Size = new Size(70, 22);
			lbDevice1.TabIndex = 10;
			lbDevice1.Tag = "LB_DEVICE";
			lbDevice1.Text = "Device:";
			// groupAlarmDevice1
			groupAlarmDevice1.BackColor = Color.FromArgb(66, 66, 66);
			groupAlarmDevice1.CheckBoxMode = false;
			groupAlarmDevice1.Checked = false;
			groupAlarmDevice1.Controls.Add(device1);
			groupAlarmDevice1.ForeColor = Color.White;
			groupAlarmDevice1.Location = new Point(636, 2);
			groupAlarmDevice1.Name = "groupAlarmDevice1";
			groupAlarmDevice1.RadioButtonMode = false;
			groupAlarmDevice1.Size = new Size(378, 77);
			groupAlarmDevice1.TabIndex = 13;
			groupAlarmDevice1.TabStop = false;
			groupAlarmDevice1.Tag = "LB_ALARM_DEVICE_A";
			groupAlarmDevice1.Text = "Alarm Device A";
			groupAlarmDevice1.TextFont = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			// device1
			device1.BackColor = Color.FromArgb(66, 66, 66);
			device1.Font = new Font("Segoe UI", 9.75F);
			device1.Location = new Point(19, 30);
			device1.Name = "device1";
			device1.Size = new Size(541, 118);
			device1.TabIndex = 26;
			// BtnInputs
			BtnInputs.BackColor = Color.FromArgb(66, 66, 66);
			BtnInputs.CustomInt1 = 0;
			BtnInputs.CustomInt2 = 0;
			BtnInputs.CustomInt3 = 0;
			BtnInputs.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			BtnInputs.FontUseCustom = false;
			BtnInputs.ForeColor = Color.FromArgb(224, 224, 224);
			BtnInputs.Location = new Point(396, 12);
			BtnInputs.Margin = new Padding(3, 2, 3, 2);
			BtnInputs.Name = "BtnInputs";
			BtnInputs.PushMode = true;
			BtnInputs.Size = new Size(90, 38);
			BtnInputs.TabIndex = 20;
			BtnInputs.Tag = "BTN_INPUTS";
			BtnInputs.Text = "Inputs";
			BtnInputs.TextFont = new Font("Segoe UI Semibold", 9.75F, FontStyle.Regular);
			BtnInputs.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(BtnInputs_ButtonClick);
			// BtnOutputs
			BtnOutputs.BackColor = Color.FromArgb(66, 66, 66);
			BtnOutputs.CustomInt1 = 0;
			BtnOutputs.CustomInt2 = 0;
			BtnOutputs.CustomInt3 = 0;
			BtnOutputs.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			BtnOutputs.FontUseCustom = false;
			BtnOutputs.ForeColor = Color.FromArgb(224, 224, 224);
			BtnOutputs.Location = new Point(492, 12);
			BtnOutputs.Margin = new Padding(3, 2, 3, 2);
			BtnOutputs.Name = "BtnOutputs";
			BtnOutputs.PushMode = true;
			BtnOutputs.Size = new Size(90, 38);
			BtnOutputs.TabIndex = 21;
			BtnOutputs.Tag = "BTN_OUTPUTS";
			BtnOutputs.Text = "Outputs";
			BtnOutputs.TextFont = new Font("Segoe UI Semibold", 9.75F, FontStyle.Regular);
			BtnOutputs.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(BtnOutputs_ButtonClick);
			// BtnDeviceA
			BtnDeviceA.BackColor = Color.FromArgb(66, 66, 66);
			BtnDeviceA.CustomInt1 = 0;
			BtnDeviceA.CustomInt2 = 0;
			BtnDeviceA.CustomInt3 = 0;
			BtnDeviceA.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			BtnDeviceA.FontUseCustom = false;
			BtnDeviceA.ForeColor = Color.FromArgb(224, 224, 224);
			BtnDeviceA.Location = new Point(12, 12);
			BtnDeviceA.Margin = new Padding(3, 2, 3, 2);
			BtnDeviceA.Name = "BtnDeviceA";
			BtnDeviceA.Pushed = true;
			BtnDeviceA.PushMode = true;
			BtnDeviceA.Size = new Size(90, 38);
			BtnDeviceA.TabIndex = 22;
			BtnDeviceA.Tag = "BTN_DEVICE_A";
			BtnDeviceA.Text = "Device A";
			BtnDeviceA.TextFont = new Font("Segoe UI Semibold", 9.75F, FontStyle.Regular);
			BtnDeviceA.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(BtnDeviceA_ButtonClick);
			// BtnDeviceB
			BtnDeviceB.BackColor = Color.FromArgb(66, 66, 66);
			BtnDeviceB.CustomInt1 = 0;
			BtnDeviceB.CustomInt2 = 0;
			BtnDeviceB.CustomInt3 = 0;
			BtnDeviceB.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			BtnDeviceB.FontUseCustom = false;
			BtnDeviceB.ForeColor = Color.FromArgb(224, 224, 224);
			BtnDeviceB.Location = new Point(108, 12);
			BtnDeviceB.Margin = new Padding(3, 2, 3, 2);
			BtnDeviceB.Name = "BtnDeviceB";
			BtnDeviceB.PushMode = true;
			BtnDeviceB.Size = new Size(90, 38);
			BtnDeviceB.TabIndex = 23;
			BtnDeviceB.Tag = "BTN_DEVICE_B";
			BtnDeviceB.Text = "Device B";
			BtnDeviceB.TextFont = new Font("Segoe UI Semibold", 9.75F, FontStyle.Regular);
			BtnDeviceB.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(BtnDeviceB_ButtonClick);
			// BtnDeviceC
			BtnDeviceC.BackColor = Color.FromArgb(66, 66, 66);
			BtnDeviceC.CustomInt1 = 0;
			BtnDeviceC.CustomInt2 = 0;
			BtnDeviceC.CustomInt3 = 0;
			BtnDeviceC.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			BtnDeviceC.FontUseCustom = false;
			BtnDeviceC.ForeColor = Color.FromArgb(224, 224, 224);
			BtnDeviceC.Location = new Point(204, 12);
			BtnDeviceC.Margin = new Padding(3, 2, 3, 2);
			BtnDeviceC.Name = "BtnDeviceC";
			BtnDeviceC.PushMode = true;
			BtnDeviceC.Size = new Size(90, 38);
			BtnDeviceC.TabIndex = 24;
			BtnDeviceC.Tag = "BTN_DEVICE_C";
			BtnDeviceC.Text = "Device C";
			BtnDeviceC.TextFont = new Font("Segoe UI Semibold", 9.75F, FontStyle.Regular);
			BtnDeviceC.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(BtnDeviceC_ButtonClick);
			// BtnDeviceD
			BtnDeviceD.BackColor = Color.FromArgb(66, 66, 66);
			BtnDeviceD.CustomInt1 = 0;
			BtnDeviceD.CustomInt2 = 0;
			BtnDeviceD.CustomInt3 = 0;
			BtnDeviceD.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			BtnDeviceD.FontUseCustom = false;
			BtnDeviceD.ForeColor = Color.FromArgb(224, 224, 224);
			BtnDeviceD.Location = new Point(300, 12);
			BtnDeviceD.Margin = new Padding(3, 2, 3, 2);
			BtnDeviceD.Name = "BtnDeviceD";
			BtnDeviceD.PushMode = true;
			BtnDeviceD.Size = new Size(90, 38);
			BtnDeviceD.TabIndex = 25;
			BtnDeviceD.Tag = "BTN_DEVICE_D";
			BtnDeviceD.Text = "Device D";
			BtnDeviceD.TextFont = new Font("Segoe UI Semibold", 9.75F, FontStyle.Regular);
			BtnDeviceD.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(BtnDeviceD_ButtonClick);
			// groupAlarmDevice3
			groupAlarmDevice3.BackColor = Color.FromArgb(66, 66, 66);
			groupAlarmDevice3.CheckBoxMode = false;
			groupAlarmDevice3.Checked = false;
			groupAlarmDevice3.Controls.Add(device3);
			groupAlarmDevice3.ForeColor = Color.White;
			groupAlarmDevice3.Location = new Point(636, 155);
			groupAlarmDevice3.Name = "groupAlarmDevice3";
			groupAlarmDevice3.RadioButtonMode = false;
			groupAlarmDevice3.Size = new Size(378, 69);
			groupAlarmDevice3.TabIndex = 26;
			groupAlarmDevice3.TabStop = false;
			groupAlarmDevice3.Tag = "LB_ALARM_DEVICE_C";
			groupAlarmDevice3.Text = "Alarm Device C";
			groupAlarmDevice3.TextFont = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			// device3
			device3.BackColor = Color.FromArgb(66, 66, 66);
			device3.Controls.Add(lbDevice3);
			device3.Controls.Add(vstLabelV021);
			device3.Font = new Font("Segoe UI", 9.75F);
			device3.Location = new Point(19, 30);
			device3.Name = "device3";
			device3.Size = new Size(541, 118);
			device3.TabIndex = 27;
			// lbDevice3
			lbDevice3.BackColor = Color.FromArgb(66, 66, 66);
			lbDevice3.DisabledForeColor = Color.FromArgb(172, 168, 153);
			lbDevice3.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			lbDevice3.ForeColor = Color.White;
			lbDevice3.HighlightBackColor = Color.FromArgb(49, 106, 197);
			lbDevice3.Highlighted = false;
			lbDevice3.HotTrackBackColor = Color.FromArgb(110, 110, 110);
			lbDevice3.HotTracked = false;
			lbDevice3.Location = new Point(0, 3);
			lbDevice3.Margin = new Padding(4);
			lbDevice3.Name = "lbDevice3";
			lbDevice3.Size = new Size(70, 22);
			lbDevice3.TabIndex = 10;
			lbDevice3.Tag = "LB_DEVICE";
			lbDevice3.Text = "Device:";
			// vstLabelV021
			vstLabelV021.BackColor = Color.FromArgb(66, 66, 66);
			vstLabelV021.DisabledForeColor = Color.FromArgb(172, 168, 153);
			vstLabelV021.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			vstLabelV021.ForeColor = Color.White;
			vstLabelV021.HighlightBackColor = Color.FromArgb(49, 106, 197);
			vstLabelV021.Highlighted = false;
			vstLabelV021.HotTrackBackColor = Color.FromArgb(110, 110, 110);
			vstLabelV021.HotTracked = false;
			vstLabelV021.Location = new Point(0, 3);
			vstLabelV021.Margin = new Padding(4);
			vstLabelV021.Name = "vstLabelV021";
			vstLabelV021.Size = new Size(70, 22);
			vstLabelV021.TabIndex = 10;
			vstLabelV021.Tag = "LB_DEVICE";
			vstLabelV021.Text = "Device:";
			// groupAlarmDevice4
			groupAlarmDevice4.BackColor = Color.FromArgb(66, 66, 66);
			groupAlarmDevice4.CheckBoxMode = false;
			groupAlarmDevice4.Checked = false;
			groupAlarmDevice4.Controls.Add(device4);
			groupAlarmDevice4.ForeColor = Color.White;
			groupAlarmDevice4.Location = new Point(636, 231);
			groupAlarmDevice4.Name = "groupAlarmDevice4";
			groupAlarmDevice4.RadioButtonMode = false;
			groupAlarmDevice4.Size = new Size(378, 69);
			groupAlarmDevice4.TabIndex = 27;
			groupAlarmDevice4.TabStop = false;
			groupAlarmDevice4.Tag = "LB_ALARM_DEVICE_D";
			groupAlarmDevice4.Text = "Alarm Device D";
			groupAlarmDevice4.TextFont = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			// device4
			device4.BackColor = Color.FromArgb(66, 66, 66);
			device4.Controls.Add(lbDevice4);
			device4.Controls.Add(vstLabelV022);
			device4.Controls.Add(vstLabelV023);
			device4.Font = new Font("Segoe UI", 9.75F);
			device4.Location = new Point(19, 30);
			device4.Name = "device4";
			device4.Size = new Size(541, 118);
			device4.TabIndex = 27;
			// lbDevice4
			lbDevice4.BackColor = Color.FromArgb(66, 66, 66);
			lbDevice4.DisabledForeColor = Color.FromArgb(172, 168, 153);
			lbDevice4.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			lbDevice4.ForeColor = Color.White;
			lbDevice4.HighlightBackColor = Color.FromArgb(49, 106, 197);
			lbDevice4.Highlighted = false;
			lbDevice4.HotTrackBackColor = Color.FromArgb(110, 110, 110);
			lbDevice4.HotTracked = false;
			lbDevice4.Location = new Point(0, 3);
			lbDevice4.Margin = new Padding(4);
			lbDevice4.Name = "lbDevice4";
			lbDevice4.Size = new Size(70, 22);
			lbDevice4.TabIndex = 10;
			lbDevice4.Tag = "LB_DEVICE";
			lbDevice4.Text = "Device:";
			// vstLabelV022
			vstLabelV022.BackColor = Color.FromArgb(66, 66, 66);
			vstLabelV022.DisabledForeColor = Color.FromArgb(172, 168, 153);
			vstLabelV022.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			vstLabelV022.ForeColor = Color.White;
			vstLabelV022.HighlightBackColor = Color.FromArgb(49, 106, 197);
			vstLabelV022.Highlighted = false;
			vstLabelV022.HotTrackBackColor = Color.FromArgb(110, 110, 110);
			vstLabelV022.HotTracked = false;
			vstLabelV022.Location = new Point(0, 3);
			vstLabelV022.Margin = new Padding(4);
			vstLabelV022.Name = "vstLabelV022";
			vstLabelV022.Size = new Size(70, 22);
			vstLabelV022.TabIndex = 10;
			vstLabelV022.Tag = "LB_DEVICE";
			vstLabelV022.Text = "Device:";
			// vstLabelV023
			vstLabelV023.BackColor = Color.FromArgb(66, 66, 66);
			vstLabelV023.DisabledForeColor = Color.FromArgb(172, 168, 153);
			vstLabelV023.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			vstLabelV023.ForeColor = Color.White;
			vstLabelV023.HighlightBackColor = Color.FromArgb(49, 106, 197);
			vstLabelV023.Highlighted = false;
			vstLabelV023.HotTrackBackColor = Color.FromArgb(110, 110, 110);
			vstLabelV023.HotTracked = false;
			vstLabelV023.Location = new Point(0, 3);
			vstLabelV023.Margin = new Padding(4);
			vstLabelV023.Name = "vstLabelV023";
			vstLabelV023.Size = new Size(70, 22);
			vstLabelV023.TabIndex = 10;
			vstLabelV023.Tag = "LB_DEVICE";
			vstLabelV023.Text = "Device:";
			// AlarmSettingsForm
			AutoScaleDimensions = new SizeF(96F, 96F);
			AutoScaleMode = AutoScaleMode.Dpi;
			BackColor = Color.FromArgb(66, 66, 66);
			ClientSize = new Size(873, 347);
			Controls.Add(groupAlarmDevice4);
			Controls.Add(groupAlarmDevice3);
			Controls.Add(BtnDeviceC);
			Controls.Add(BtnDeviceD);
			Controls.Add(BtnDeviceA);
			Controls.Add(BtnDeviceB);
			Controls.Add(BtnInputs);
			Controls.Add(BtnOutputs);
			Controls.Add(BtnDefault);
			Controls.Add(BtnAccept);
			Controls.Add(BtnCancel);
			Controls.Add(groupOutput);
			Controls.Add(groupInput);
			Controls.Add(groupAlarmDevice2);
			Controls.Add(groupAlarmDevice1);
			Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "AlarmSettingsForm";
			ShowIcon = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Tag = "LB_WINDOW_TITLE";
			Text = "Alarm Settings";
			Load += new System.EventHandler(AlarmSettingsForm_Load);
			groupOutput.ResumeLayout(false);
			groupOutput.PerformLayout();
			groupInput.ResumeLayout(false);
			groupInput.PerformLayout();
			groupAlarmDevice2.ResumeLayout(false);
			groupAlarmDevice2.PerformLayout();
			device2.ResumeLayout(false);
			groupAlarmDevice1.ResumeLayout(false);
			groupAlarmDevice1.PerformLayout();
			groupAlarmDevice3.ResumeLayout(false);
			groupAlarmDevice3.PerformLayout();
			device3.ResumeLayout(false);
			groupAlarmDevice4.ResumeLayout(false);
			groupAlarmDevice4.PerformLayout();
			device4.ResumeLayout(false);
			ResumeLayout(false);
		}
		#endregion
		
	}
}
