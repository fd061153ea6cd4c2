/*
 * Fills six lists in the constructor and exposes each selection as a bare index, so callers turn
 * indices into settings by the same fixed orders. Accept and Cancel set m_bAccepted and then close
 * the form, and that flag is the only way to tell confirmed values from abandoned ones.
 * LoadOemSkin can replace the designer captions after construction.
 */
using System.Windows.Forms;
using GarneNix;
using VstTools;

namespace DialogInterface
{
    /// <summary>
    /// Modal COM-port settings. Every property is a list index, in the order the constructor fills
    /// the lists (the same port and baud lists as CommAnalogSelector). Values are valid for the
    /// caller only when m_bAccepted is true.
    /// </summary>
    public partial class ComPortSettingsForm : Form
    {
        public bool m_bAccepted = false;

        private CIniFileTools m_oIniFile = new CIniFileTools();

        public ComPortSettingsForm(bool bEmbeddedMode)
        {
            InitializeComponent();
            // Embedded mode removes the title-bar buttons, which leaves Accept and Cancel as the
            // visible ways to close the form.
            ControlBox = !bEmbeddedMode;

            // A port's index is its number minus one: COM1 is index 0 and COM255 is index 254.
            for (int n = 1; n <= 255; n++)
                comboPort.AddString("COM" + n.ToString());
            // Baud indices follow this array, so index 4 selects 9600 and index 11 selects 921600.
            foreach (string s in new string[] { "300", "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200", "230400", "460800", "921600" })
                comboBaudRate.AddString(s);
            foreach (string s in new string[] { "5", "6", "7", "8" })
                comboDataBits.AddString(s);
            foreach (string s in new string[] { "Even", "Odd", "None", "Mark", "Space" })
                comboParity.AddString(s);
            foreach (string s in new string[] { "1", "1.5", "2" })
                comboStopBits.AddString(s);
            foreach (string s in new string[] { "Xon / Xoff", "Hardware", "None" })
                comboFlowControl.AddString(s);
        }

        public void LoadOemSkin(string oPath)
        {
            // Captions are loaded only when the caption file path is set; otherwise the designer
            // texts stay.
            if (m_oIniFile.SetNewPathAndFileName(oPath, "\\Captions\\", "General.ini"))
            {
                m_oIniFile.LoadOemStringsFromTag(Controls);
            }
        }

        //------------------------------------------------------------------------------------------
        public int Port
        {
            get { return comboPort.SelectedIndex; }
            set { comboPort.SelectedIndex = value; }
        }

        public int BaudRate
        {
            get { return comboBaudRate.SelectedIndex; }
            set { comboBaudRate.SelectedIndex = value; }
        }

        public int DataBits
        {
            get { return comboDataBits.SelectedIndex; }
            set { comboDataBits.SelectedIndex = value; }
        }

        public int Parity
        {
            get { return comboParity.SelectedIndex; }
            set { comboParity.SelectedIndex = value; }
        }

        public int StopBits
        {
            get { return comboStopBits.SelectedIndex; }
            set { comboStopBits.SelectedIndex = value; }
        }

        public int FlowControl
        {
            get { return comboFlowControl.SelectedIndex; }
            set { comboFlowControl.SelectedIndex = value; }
        }

        //------------------------------------------------------------------------------------------
        private void BtnAccept_ButtonClick(object sender, ButtonEventArgs e)
        {
            // The flag is set before Close so the caller can read it once the form has closed.
            m_bAccepted = true;
            Close();
        }

        private void BtnCancel_ButtonClick(object sender, ButtonEventArgs e)
        {
            // The flag is reset explicitly, so a form accepted earlier and shown again reports a
            // cancel.
            m_bAccepted = false;
            Close();
        }
    }
}
