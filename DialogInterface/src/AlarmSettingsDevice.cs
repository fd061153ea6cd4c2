/*
 * Edits one alarm device record through combo boxes and text boxes. SetDevice stores the record,
 * pushes its fields into the controls held to each list's range, and then sets which controls are
 * visible. GetDevice starts from the stored record and overwrites only the edited fields, so
 * fields without a control carry through. The constructor fills every list before calling
 * SetDevice with a default record, so the lists already hold their entries when the first indices
 * are set.
 */
using System.Windows.Forms;
using GarneNix;
using VstTools;

namespace DialogInterface
{
    /// <summary>
    /// Edits one alarm device. AlarmDevice: 0 none, 1 8/8 board, 2 serial device (DeviceModel,
    /// ComPort 0..255, DeviceId), 3 2/2 board, 4 Advantech (AdvantechModel, AdvantechAddress,
    /// AdvantechPort). Only the fields of the chosen kind are shown; the Network fields are kept as
    /// set.
    /// </summary>
    public partial class AlarmSettingsDevice : UserControl
    {
        private BriveVan.stAlarmDevice m_oDevice = new BriveVan.stAlarmDevice();
        private CIniFileTools m_oIniFile = new CIniFileTools();

        /// <summary>
        /// Holds one caption per AlarmDevice value, indexed 0 to 4. LoadOemSkin overwrites entries
        /// in place, and FillDeviceTypes rebuilds comboDevice from this array.
        /// </summary>
        private string[] m_sOemDeviceType = { "None", "8/8 Alarm Board", "Serial Alarm Device", "2/2 Alarm Board", "Advantech" };

        public AlarmSettingsDevice()
        {
            InitializeComponent();

            FillDeviceTypes();
            comboModel.AddString("8 Inputs / 8 Outputs");
            comboModel.AddString("8 Inputs / 4 Outputs");
            comboModel.AddString("16 Inputs / 16 Outputs");
            comboAdvantechModel.AddString("PCI-1752U");
            comboAdvantechModel.AddString("MIC-3111UC");
            // Adds 256 entries, COM1 to COM256, so list index n stands for COM(n+1); for example,
            // ComPort 2 selects COM3.
            for (int n = 1; n <= 256; n++)
                comboComPort.AddString("COM" + n.ToString());

            SetDevice(m_oDevice);
        }

        public void LoadOemSkin(string oPath)
        {
            if (m_oIniFile.SetNewPathAndFileName(oPath, "\\Captions\\", "AlarmSettings.ini"))
            {
                m_oIniFile.LoadOemStringsFromTag(Controls);
                for (int i = 0; i < m_sOemDeviceType.Length; i++)
                    m_sOemDeviceType[i] = m_oIniFile.Read("LABELS", "LB_DEVICE_TYPE" + i.ToString(), m_sOemDeviceType[i]);
                FillDeviceTypes();
            }
        }

        private void FillDeviceTypes()
        {
            // The selection is saved before Clear and restored after refilling, so reloading
            // captions keeps the chosen device kind. When called from the constructor, the saved
            // value is still the designer's -1.
            int nSel = comboDevice.SelectedIndex;
            comboDevice.Clear();
            foreach (string s in m_sOemDeviceType)
                comboDevice.AddString(s);
            comboDevice.SelectedIndex = nSel;
        }

        //------------------------------------------------------------------------------------------
        public void GetDevice(ref BriveVan.stAlarmDevice oDevice)
        {
            oDevice = m_oDevice;
            oDevice.AlarmDevice = comboDevice.SelectedIndex;
            oDevice.DeviceModel = comboModel.SelectedIndex;
            oDevice.ComPort = comboComPort.SelectedIndex;
            // The ranges 0..255 and 0..65535 sit inside what the three- and five-digit numeric
            // boxes can hold, 999 and 99999.
            oDevice.DeviceId = GlobalTools.StringToInt(tbDeviceId.Text, 0, 255, 0);
            oDevice.AdvantechModel = comboAdvantechModel.SelectedIndex;
            oDevice.AdvantechAddress = tbAdvantechAddress.Text;
            oDevice.AdvantechPort = GlobalTools.StringToInt(tbAdvantechPort.Text, 0, 65535, 0);
        }

        /// <summary>
        /// Values outside the lists are held to them, e.g. ComPort 300 becomes 255 (COM256).
        /// </summary>
        public void SetDevice(BriveVan.stAlarmDevice oDevice)
        {
            m_oDevice = oDevice;
            // The Clamp bounds match the list sizes: five device kinds, three serial models, 256
            // ports and two Advantech models.
            comboDevice.SelectedIndex = GlobalTools.Clamp(oDevice.AlarmDevice, 0, 4);
            comboModel.SelectedIndex = GlobalTools.Clamp(oDevice.DeviceModel, 0, 2);
            comboComPort.SelectedIndex = GlobalTools.Clamp(oDevice.ComPort, 0, 255);
            tbDeviceId.Text = oDevice.DeviceId.ToString();
            comboAdvantechModel.SelectedIndex = GlobalTools.Clamp(oDevice.AdvantechModel, 0, 1);
            // A null address is shown as an empty box.
            tbAdvantechAddress.Text = oDevice.AdvantechAddress ?? "";
            tbAdvantechPort.Text = oDevice.AdvantechPort.ToString();
            EnableControls();
        }

        //------------------------------------------------------------------------------------------
        private void EnableControls()
        {
            // Serial and Advantech controls share positions: the port combo and the address box
            // both sit at 112,60, and the two model combos at 112,30. Because of this, only one
            // set may be visible at a time. Kinds 0, 1 and 3 show only the device combo.
            bool bSerial = (comboDevice.SelectedIndex == 2);
            bool bAdvantech = (comboDevice.SelectedIndex == 4);
            lbModel.Visible = bSerial || bAdvantech;
            comboModel.Visible = bSerial;
            comboAdvantechModel.Visible = bAdvantech;
            lbComPort.Visible = bSerial;
            comboComPort.Visible = bSerial;
            lbDeviceId.Visible = bSerial;
            tbDeviceId.Visible = bSerial;
            lbAddress.Visible = bAdvantech;
            tbAdvantechAddress.Visible = bAdvantech;
            lbAdvantechPort.Visible = bAdvantech;
            tbAdvantechPort.Visible = bAdvantech;
        }

        private void comboDevice_SelectedIndexChanged(object sender, SimpleEventArgs e)
        {
            // Runs on each change of device kind, so the visible fields follow the selection at
            // once.
            EnableControls();
        }
    }
}
