/*
 * Presents a serial-port picker as a user control, with a port list of COM1 to COM255, a list of
 * twelve baud rates and an Advanced button for the remaining settings. Every setting is kept as an
 * integer index rather than a port name or rate, so Port 0 means COM1 and BaudRate 4 means 9600.
 * The two combos write their index straight into the fields. Data bits, parity, stop bits and flow
 * control change only through the properties or an accepted Advanced dialog. Each combo change and
 * each accepted dialog raises CommSettingsChanged so the host can read the properties again.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using VstTools;

namespace DialogInterface
{
    public partial class CommAnalogSelector : UserControl
    {
        /// <summary>
        /// Index into the baud list that matches the combo default set in the constructor (4 is
        /// 9600); the other defaults are indices handed unchanged to the Advanced dialog.
        /// </summary>
        int m_nBaudRate = 4;
        int m_nDataBits = 3;
        int m_nParity = 2;
        int m_nFlowControl = 2;
        string m_sOemPath = "";

        /// <summary>
        /// Holds the Advanced dialog only while it is shown modally, so CloseSubForms can close it
        /// from outside; it is null at all other times.
        /// </summary>
        private Form m_oSubForm = null;
        private int m_nPort;
        private int m_nStopBits;
        
        private CIniFileTools m_oIniFile = new CIniFileTools();

        private bool m_bLoaded = false;


        public event EventHandler CommSettingsChanged;
        /// <summary>
        /// The null check makes raising the event a no-op when nobody has subscribed.
        /// </summary>
        protected virtual void OnCommSettingsChanged(EventArgs e)
        {
            if (CommSettingsChanged != null)
                CommSettingsChanged(this, e);
        }

        public CommAnalogSelector()
        {
            InitializeComponent();

            // set defaults
            for (int n = 1; n <= 255; n++)
                comboPort.AddString("COM" + n.ToString());
            // Index n of the list holds COM(n+1), so selecting 0 shows COM1 and a Port value of 2
            // selects COM3.
            comboPort.SelectedIndex = 0;
           
            // Order matters because BaudRate stores a position in this list, so index 8 is 115200;
            // inserting a rate would shift the meaning of every stored index after it.
            comboBaudRate.Clear();
            comboBaudRate.AddString("300");
            comboBaudRate.AddString("1200");
            comboBaudRate.AddString("2400");
            comboBaudRate.AddString("4800");
            comboBaudRate.AddString("9600");
            comboBaudRate.AddString("19200");
            comboBaudRate.AddString("38400");
            comboBaudRate.AddString("57600");
            comboBaudRate.AddString("115200");
            comboBaudRate.AddString("230400");
            comboBaudRate.AddString("460800");
            comboBaudRate.AddString("921600");
            // Matches the m_nBaudRate default, so the field and the visible selection agree before
            // any user input.
            comboBaudRate.SelectedIndex = 4;
        }

        private void CommAnalogSelector_Load(object sender, EventArgs e)
        {
            m_bLoaded = true;
            // enable disable controls
            EnableControls();
        }

        private bool m_bEmbeddedMode = true;
        public bool EmbeddedMode
        {
            get { return m_bEmbeddedMode; }
            set { m_bEmbeddedMode = value; }
        }

        //********************** Enable Disable Controls **********************

        private void EnableControls()
        {
            if (m_bLoaded == false)
                return;
        }


        // ***********************************************************
        // GetDynamicHeight
        // ***********************************************************
        public int GetDynamicHeight(ref int nTopSpacing)
        {
            // With the designer layout this gives a top spacing of 4 and a height of 4 + 24 = 28,
            // measured from the port combo and not from the taller Advanced button.
            nTopSpacing = comboBaudRate.Top;
            return comboPort.Top + comboPort.Height;
        }

        // ***********************************************************
        // Public Accessors
        // ***********************************************************
        public void CloseSubForms()
        {
            if (m_oSubForm != null)
                m_oSubForm.Close();
        }

        // ***********************************************************
        // LoadOemSkin
        // ***********************************************************
        public void LoadOemSkin(string oPath)
        {
            // The path is kept even when the caption file cannot be set, because the Advanced
            // dialog reuses it for its own captions.
            m_sOemPath = oPath;
            if(m_oIniFile.SetNewPathAndFileName(oPath, @"\Captions\", "General.ini"))
            {
                m_oIniFile.LoadOemStringsFromTag(this.Controls);
            }
        }

        //************************** Control Events ****************************

        private void BtnAdvanced_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
        {
            // EmbeddedMode is passed at construction, and all six current settings are copied in
            // before the dialog opens.
            ComPortSettingsForm oSettings = new ComPortSettingsForm(m_bEmbeddedMode);
            m_oSubForm = oSettings;

            oSettings.Port = m_nPort;
            oSettings.BaudRate = m_nBaudRate;
            oSettings.DataBits = m_nDataBits;
            oSettings.Parity = m_nParity;
            oSettings.StopBits = m_nStopBits;
            oSettings.FlowControl = m_nFlowControl;
            oSettings.LoadOemSkin(m_sOemPath);
            oSettings.ShowDialog(this);

            // Cleared after ShowDialog returns so that CloseSubForms does not act on a form that
            // has already closed.
            m_oSubForm = null;
            // On cancel nothing changes and no event fires. On accept all six values are copied
            // back, both combos are moved to match, and the event is raised for the change.
            if (oSettings.m_bAccepted)
            {
                    m_nPort = oSettings.Port;
                    m_nBaudRate = oSettings.BaudRate;
                    m_nDataBits = oSettings.DataBits;
                    m_nParity = oSettings.Parity;
                    m_nStopBits = oSettings.StopBits;
                    m_nFlowControl = oSettings.FlowControl;
                    comboPort.SelectedIndex = m_nPort;
                    comboBaudRate.SelectedIndex = m_nBaudRate;
                    OnCommSettingsChanged(new EventArgs());
            }
                

            return;
        }

        private void comboPort_SelectedIndexChanged(object sender, GarneNix.SimpleEventArgs e)
        {
            // Only the port field changes here; the event lets the host pick up the new index.
            m_nPort = comboPort.SelectedIndex;
            OnCommSettingsChanged(new EventArgs());
        }

        private void comboBaudRate_SelectedIndexChanged(object sender, GarneNix.SimpleEventArgs e)
        {
            m_nBaudRate = comboBaudRate.SelectedIndex;
            OnCommSettingsChanged(new EventArgs());
        }

        public int Port
        {
            get
            {
                return m_nPort;
            }
            set
            {
                m_nPort = value;
                // Moves the visible selection as well, unlike DataBits, Parity, StopBits and
                // FlowControl, which only store the value.
                comboPort.SelectedIndex = m_nPort;
            }
        }

        public int BaudRate
        {
            get
            {
                return m_nBaudRate;
            }
            set
            {
                m_nBaudRate = value;
                comboBaudRate.SelectedIndex = m_nBaudRate;
            }
        }

        public int DataBits
        {
            get
            {
                return m_nDataBits;
            }
            set
            {
                // Stored only, and it takes effect when the Advanced dialog next opens or when the
                // host reads it.
                m_nDataBits = value;
            }
        }

        public int Parity
        {
            get
            {
                return m_nParity;
            }
            set
            {
                m_nParity = value;
            }
        }

        public int StopBits
        {
            get
            {
                return m_nStopBits;
            }
            set
            {
                m_nStopBits = value;
            }
        }

        public int FlowControl
        {
            get
            {
                return m_nFlowControl;
            }
            set
            {
                m_nFlowControl = value;
            }
        }
    }
}
