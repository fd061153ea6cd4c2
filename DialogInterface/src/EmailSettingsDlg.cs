/*
 * A settings panel for e-mail notifications: SMTP server, port, SSL, optional authentication,
 * sender and recipient addresses, and image attachment options. Each public property reads or
 * writes its control directly, so the host fills the properties, waits for the ButtonAccept,
 * ButtonCancel or ButtonTest event, and then reads the values back. EnableControls keeps the
 * enabled state consistent: the master check box turns the four groups and the Test button on or
 * off, and the authentication group's check turns the credential fields on or off. m_bLoaded holds
 * back setter-driven refreshes until the Load event, which does one full refresh. LoadOemSkin
 * replaces the captions with strings from an INI file.
 */
using System;
using System.Windows.Forms;

using GalraRo;

namespace DialogInterface
    {
    public partial class EmailSettingsDlg : UserControl
        {
        /// <summary>
        /// Keeps the path set by LoadOemSkin, so its later Read calls use the same captions file.
        /// </summary>
        VstTools.CIniFileTools m_oIniFile = new VstTools.CIniFileTools ();
        /// <summary>
        /// Stays true throughout this class and is passed to MsgBox.ShowModal as its last argument.
        /// </summary>
        bool m_bEmbeddedMode = true;
        /// <summary>
        /// Stays false until the Load event. The setters check it so they do not call
        /// EnableControls before the control has loaded.
        /// </summary>
        bool m_bLoaded;
        //-----------------------------

        public EmailSettingsDlg ()
            {
            InitializeComponent ();

            // Entry order is the index that Resolution reads and writes (same list as FtpSettingsDlg).
            comboResolution.AddString ("Same As Source");
            comboResolution.AddString ("Mini");
            comboResolution.AddString ("Low");
            comboResolution.AddString ("Medium");
            comboResolution.AddString ("High");
            comboResolution.AddString ("HD");
            // Selecting index 0 here means Resolution returns 0 (Same As Source) rather than -1
            // before the host assigns a value.
            comboResolution.SelectedIndex = 0;
            }


        private void EmailSettingsDlg_Load (object sender, EventArgs e)
            {
            // The flag is set before the refresh, so values the host assigned before Load are
            // reflected once here and refreshed directly by each setter after that.
            m_bLoaded = true;
            EnableControls ();
            }

        //-----------------------------

        public event EventHandler ButtonAccept;
        /// <summary>
        /// Raises the event only when a handler is attached; without the null check, a click with
        /// no subscriber would throw.
        /// </summary>
        protected virtual void OnButtonAccept (EventArgs e)
            {
            if (ButtonAccept != null)
                ButtonAccept (this, e);
            }

        //-----------------------------

        public event EventHandler ButtonCancel;
        protected virtual void OnButtonCancel (EventArgs e)
            {
            if (ButtonCancel != null)
                ButtonCancel (this, e);
            }

        //-----------------------------

        public event EventHandler ButtonTest;
        /// <summary>
        /// Only raises the event. Any actual test of the settings happens in the handler, which can
        /// read the properties.
        /// </summary>
        protected virtual void OnButtonTest (EventArgs e)
            {
            if (ButtonTest != null)
                ButtonTest (this, e);
            }

        //-----------------------------

        void EnableControls ()
            {
            // A single master switch. Unchecking it disables every group and the Test button, but
            // Accept and Cancel stay usable.
            bool bEnableNotif = CheckEnableEmailNotifications.Checked;

            groupServer.Enabled = bEnableNotif;
            groupAuthentication.Enabled = bEnableNotif;
            groupAddresses.Enabled = bEnableNotif;
            groupImageSettings.Enabled = bEnableNotif;
            BtnTest.Enabled = bEnableNotif;

            // Evaluated independently of the master switch. With notifications off and
            // authentication checked, the credential controls keep Enabled true while their group
            // is disabled.
            bool bUseAuth = groupAuthentication.Checked;

            lbUsername.Enabled = bUseAuth;
            lbPassword.Enabled = bUseAuth;
            tbUsername.Enabled = bUseAuth;
            tbPassword.Enabled = bUseAuth;
            }


        //---------------------------------------------------------

        private void BtnAccept_ButtonClick (object sender, GarneNix.ButtonEventArgs e)
            {
            // The button's event args are forwarded unchanged as the EventArgs of ButtonAccept.
            OnButtonAccept (e);
            }

        //-----------------------------

        private void BtnCancel_ButtonClick (object sender, GarneNix.ButtonEventArgs e)
            {
            OnButtonCancel (e);
            }

        //-----------------------------

        private void BtnTest_ButtonClick (object sender, GarneNix.ButtonEventArgs e)
            {
            OnButtonTest (e);
            }

        //-----------------------------

        public bool ShowMessageBox (string Title, string Description, long Icon)
            {
            // Icon is narrowed from long to int for MsgBox, and this control is passed as the
            // owner. The result of ShowModal is returned as is.
            return ( MsgBox.ShowModal ( Title, Description, (int)Icon, this, m_bEmbeddedMode ) );
            }

        //-----------------------------

        public void LoadOemSkin (string oPath)
            {
            // Nothing is relabelled unless SetNewPathAndFileName returns true. Otherwise the
            // current captions stay.
            if (m_oIniFile.SetNewPathAndFileName (oPath, @"\Captions\", "EmailSettings.ini"))
                {
                // Receives the top-level Controls collection. In the designer, each captioned
                // control, including those inside the groups, has a Tag key such as LB_SERVER.
                m_oIniFile.LoadOemStringsFromTag (Controls);

                // The entries are relabelled in place, so the current choice is restored afterwards.
                int iResIdx = comboResolution.SelectedIndex;
                // Any index outside the six entries falls back to 0. For example, -1 (no
                // selection) becomes Same As Source.
                if (iResIdx < 0 || iResIdx > 5)
                    iResIdx = 0;

                // Each third argument is the fallback caption and matches the constructor's list,
                // so the positions 0 to 5 keep their meaning.
                comboResolution.Clear ();
                comboResolution.AddString (m_oIniFile.Read ("LABELS", "LB_RES_SAME_AS_SOURCE", "Same As Source"));
                comboResolution.AddString (m_oIniFile.Read ("LABELS", "LB_RES_MINI", "Mini"));
                comboResolution.AddString (m_oIniFile.Read ("LABELS", "LB_RES_LOW", "Low"));
                comboResolution.AddString (m_oIniFile.Read ("LABELS", "LB_RES_MEDIUM", "Medium"));
                comboResolution.AddString (m_oIniFile.Read ("LABELS", "LB_RES_HIGH", "High"));
                comboResolution.AddString (m_oIniFile.Read ("LABELS", "LB_RES_HIDEF", "HD"));

                comboResolution.SelectedIndex = iResIdx;
                }
            }

        //------------------------------------
        // IMAGE SETTINGS

        public int Resolution
            {
            get
                {
                return comboResolution.SelectedIndex;
                }
            set
                {
                // Clamps to the six entries, 0 to 5. For example, -3 becomes 0 and 9 becomes 5.
                int iRes = value;
                if ( iRes < 0 )
                    iRes = 0;
                if ( iRes > 5 )
                    iRes = 5;
                comboResolution.SelectedIndex = iRes;
                }
            }

        //------------------------------------

        public int Compression
            {
            get
                {
                // The designer sets the slider's Minimum to 1 and its starting Value to 22.
                return SliderCompression.Value;
                }
            set
                {
                // Clamps to 1 to 100 before assigning. For example, 0 becomes 1 and 150 becomes
                // 100.
                int iCompr = value;
                if ( iCompr < 1 )
                    iCompr = 1;
                if ( iCompr > 100 )
                    iCompr = 100;
                SliderCompression.Value = iCompr;
                }
            }

        //------------------------------------

        public bool IncludeScreenshot
            {
            get
                {
                return CheckIncludeScreenshot.Checked;
                }
            set
                {
                CheckIncludeScreenshot.Checked = value;
                }
            }

        //------------------------------------

        public bool IncludeDetectionBoxes
            {
            get
                {
                return CheckIncludeBoxes.Checked;
                }
            set
                {
                CheckIncludeBoxes.Checked = value;
                }
            }

        //--------------------------------------------------------
        // SMTP SERVER

        public string SmtpServer
            {
            get
                {
                return tbServer.Text;
                }
            set
                {
                tbServer.Text = value;
                }
            }

        //------------------------------------

        public int SmtpPort
            {
            get
                {
                // Any text that parses is returned as is. For example, "587" gives 587.
                int iPort = 0;
                // Empty text gives the standard SMTP port.
                if ( int.TryParse ( tbPort.Text, out iPort ) )
                    return iPort;
                return 25;
                }
            set
                {
                // Stores the number as text. The getter parses it back the same way.
                tbPort.Text = value.ToString ();
                }
            }

        //------------------------------------

        public bool UseSSL
            {
            get
                {
                return CheckUseSSL.Checked;
                }
            set
                {
                CheckUseSSL.Checked = value;
                }
            }

        //------------------------------------

        public bool UseAuthentication
            {
            get
                {
                return groupAuthentication.Checked;
                }
            set
                {
                // The explicit refresh keeps the credential fields in step even if assigning
                // Checked in code raises no CheckedChanged. Before Load it is skipped, because
                // Load refreshes everything.
                groupAuthentication.Checked = value;
                if ( m_bLoaded )
                    EnableControls ();
                }
            }

        /// <summary>
        /// Handles the user toggling the group's own check box, which only changes the credential
        /// fields' enabled state.
        /// </summary>
        private void groupAuthentication_CheckedChanged (object sender, EventArgs e)
            {
            EnableControls ();
            }

        //------------------------------------

        public string Username
            {
            get
                {
                return tbUsername.Text;
                }
            set
                {
                tbUsername.Text = value;
                }
            }

        //------------------------------------

        public string Password
            {
            get
                {
                return tbPassword.Text;
                }
            set
                {
                tbPassword.Text = value;
                }
            }

        //--------------------------------------------------------
        // ADDRESSES

        public string SendFrom
            {
            get
                {
                return tbSendFrom.Text;
                }
            set
                {
                tbSendFrom.Text = value;
                }
            }

        //------------------------------------

        public string SendTo
            {
            get
                {
                return tbSendTo.Text;
                }
            set
                {
                tbSendTo.Text = value;
                }
            }

        //------------------------------------

        public string SendToCC
            {
            get
                {
                // Returned exactly as typed. Nothing here splits, trims or validates the
                // addresses.
                return tbSendToCC.Text;
                }
            set
                {
                tbSendToCC.Text = value;
                }
            }

        //------------------------------------

        public bool EnableEmailNotifications
            {
            get
                {
                return CheckEnableEmailNotifications.Checked;
                }
            set
                {
                // Same pattern as UseAuthentication: assign, then refresh the dependent groups
                // only once the control has loaded.
                CheckEnableEmailNotifications.Checked = value;
                if ( m_bLoaded )
                    EnableControls ();
                }
            }

        /// <summary>
        /// Handles a user click on the master check box and re-runs the full enable logic,
        /// including the authentication fields.
        /// </summary>
        private void CheckEnableEmailNotifications_CheckedChanged (object sender, EventArgs e)
            {
            EnableControls ();
            }

        }
    }
