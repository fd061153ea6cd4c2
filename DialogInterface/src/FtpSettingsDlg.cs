/*
 * Implements a settings panel for FTP notifications: primary and alternate server credentials,
 * upload rate and pre- and post-alarm image counts, and image resolution, quality and
 * detection-box options. The host reads and writes these through public properties and listens to
 * ButtonAccept and ButtonCancel, which the Accept and Cancel buttons raise. The constructor fills
 * the combo lists, and LoadOemSkin can later relabel controls and the resolution list from a
 * Captions ini file. EnableControls keeps control enablement in step with the notification check
 * box and the alternate-server group check; it runs on Load and from both CheckedChanged handlers.
 */
using System;
using System.Windows.Forms;

using GalraRo;

namespace DialogInterface
    {
    public partial class FtpSettingsDlg : UserControl
        {
        /// <summary>
        /// Value ranges for the three transmission combos. Each combo holds MIN..MAX as text, so
        /// list index i shows MIN + i. The getters add a fixed 1, so index and value agree only
        /// while each MIN stays 1.
        /// </summary>
        const int MIN_IMG_SEC    =  1;
        const int MAX_IMG_SEC    =  5;
        const int MIN_PRE_ALARM  = 1;
        const int MAX_PRE_ALARM  =  10;
        const int MIN_POST_ALARM = 1;
        const int MAX_POST_ALARM = 25;

        /// <summary>
        /// Ini reader whose path LoadOemSkin sets and from which it takes caption strings.
        /// </summary>
        VstTools.CIniFileTools m_oIniFile = new VstTools.CIniFileTools ();
        /// <summary>
        /// Starts as true and, in this class, is only handed on to MsgBox.ShowModal by
        /// ShowMessageBox.
        /// </summary>
        bool m_bEmbeddedMode = true;
        /// <summary>
        /// Set once the Load event has run. Before that, the UseAlternateServer and
        /// EnableFtpNotifications setters skip EnableControls, because the Load handler applies it.
        /// </summary>
        bool m_bLoaded;
        //-----------------------------

        public FtpSettingsDlg ()
            {
            InitializeComponent ();

            // The six entries must stay in this order: LoadOemSkin rebuilds them in the same
            // order, and Resolution exchanges the raw index 0..5.
            comboResolution.AddString ("Same As Source");
            comboResolution.AddString ("Mini");
            comboResolution.AddString ("Low");
            comboResolution.AddString ("Medium");
            comboResolution.AddString ("High");
            comboResolution.AddString ("HD");
            comboResolution.SelectedIndex = 0;

            // ImageSec
            for (int ILoop = MIN_IMG_SEC; ILoop <= MAX_IMG_SEC; ILoop++)
                comboImagesSec.AddString (ILoop.ToString());
            // Index 1 is the second entry, "2", so ImageSec starts as 2.
            comboImagesSec.SelectedIndex = ( MIN_IMG_SEC );

            for (int ILoop = MIN_PRE_ALARM; ILoop <= MAX_PRE_ALARM; ILoop++)
                comboPreAlarm.AddString (ILoop.ToString());
            // Index 3 shows "4", so PreAlarm starts as 4.
            comboPreAlarm.SelectedIndex = ( 3 );

            for (int ILoop = MIN_POST_ALARM; ILoop <= MAX_POST_ALARM; ILoop++)
                comboPostAlarm.AddString (ILoop.ToString());
            // Index 5 shows "6", so PostAlarm starts as 6.
            comboPostAlarm.SelectedIndex = ( 5 );
            }


        private void FtpSettingsDlg_Load (object sender, EventArgs e)
            {
            // The loaded flag is set before EnableControls, so later property sets refresh
            // enablement on their own.
            m_bLoaded = true;
            EnableControls ();
            }

        //-----------------------------

        public event EventHandler ButtonAccept;
        /// <summary>
        /// Raises ButtonAccept only if a handler is attached. BtnAccept_ButtonClick passes its
        /// button event args through as the EventArgs.
        /// </summary>
        protected virtual void OnButtonAccept (EventArgs e)
            {
            if (ButtonAccept != null)
                ButtonAccept (this, e);
            }

       //-----------------------------

        public event EventHandler ButtonCancel;
        /// <summary>
        /// Same pattern as OnButtonAccept, fed by BtnCancel_ButtonClick.
        /// </summary>
        protected virtual void OnButtonCancel (EventArgs e)
            {
            if (ButtonCancel != null)
                ButtonCancel (this, e);
            }

        //-----------------------------

        public bool EmbeddedMode
            {
            get
                {
                return m_bEmbeddedMode;
                }
            set
                {
                m_bEmbeddedMode = value;
                }
            }

        //-----------------------------

        void EnableControls ()
            {
            //----------
            bool bEnableNotif = CheckEnableFtpNotifications.Checked;

            // The notification check box gates all four groups at once.
            groupServer1.Enabled = bEnableNotif;
            groupServer2.Enabled = bEnableNotif;
            groupTransmissionSettings.Enabled = bEnableNotif;
            groupImageSettings.Enabled = bEnableNotif;

            //----------
            bool bUseBackupFtp = groupServer2.Checked;

            // The alternate-server fields follow the group's own check, apart from the
            // notification check. When notifications are off, the whole group has already been
            // disabled above.
            lbAddress2.Enabled = bUseBackupFtp;
            lbPort2.Enabled = bUseBackupFtp;
            lbUsername2.Enabled = bUseBackupFtp;
            lbPassword2.Enabled = bUseBackupFtp;

            tbAddress2.Enabled = bUseBackupFtp;
            tbPort2.Enabled = bUseBackupFtp;
            tbUsername2.Enabled = bUseBackupFtp;
            tbPassword2.Enabled = bUseBackupFtp;
            }


        //---------------------------------------------------------

        private void BtnAccept_ButtonClick (object sender, GarneNix.ButtonEventArgs e)
            {
            OnButtonAccept (e);
            }

        //-----------------------------

        private void BtnCancel_ButtonClick (object sender, GarneNix.ButtonEventArgs e)
            {
            OnButtonCancel (e);
            }

        //-----------------------------

        public bool ShowMessageBox (string Title, string Description, long Icon)
            {
            // Icon is narrowed from long to int. The control is passed as owner along with the
            // embedded flag, and MsgBox's result is returned unchanged.
            return ( MsgBox.ShowModal ( Title, Description, (int)Icon, this, m_bEmbeddedMode ) );
            }

        //-----------------------------

        public void LoadOemSkin (string oPath)
            {
            // SET NEW PATH 
            if (m_oIniFile.SetNewPathAndFileName (oPath, @"\Captions\", "FtpSettings.ini"))
                {
                // REFRESH ALL OEM TAGGED STRING INFO
                m_oIniFile.LoadOemStringsFromTag (Controls);

                //REFRESH SPECIFIC COMBO BOX INFO
                string s = "";
                // The current choice is saved before Clear so it can be restored once the entries
                // are relabelled. An index outside 0 to 5, including -1 when nothing is selected,
                // falls back to 2.
                int iResIdx = comboResolution.SelectedIndex;
                if (iResIdx < 0 || iResIdx > 5)
                    iResIdx = 2;

                // Clearing drops the selection, which is why the index was saved first. The six
                // labels are re-added in the constructor's order, and each Read's third argument
                // matches the constructor's text.
                comboResolution.Clear ();
                s = m_oIniFile.Read ("LABELS", "LB_RES_SAME_AS_SOURCE", "Same As Source");
                comboResolution.AddString (s);
                s = m_oIniFile.Read ("LABELS", "LB_RES_MINI", "Mini");
                comboResolution.AddString (s);
                s = m_oIniFile.Read ("LABELS", "LB_RES_LOW", "Low");
                comboResolution.AddString (s);
                s = m_oIniFile.Read ("LABELS", "LB_RES_MEDIUM", "Medium");
                comboResolution.AddString (s);
                s = m_oIniFile.Read ("LABELS", "LB_RES_HIGH", "High");
                comboResolution.AddString (s);
                s = m_oIniFile.Read ("LABELS", "LB_RES_HIDEF", "HD");
                comboResolution.AddString (s);

                // Restores the saved choice; for example, High (index 4) stays High after
                // relabelling. With no prior choice, Low (index 2) is selected.
                comboResolution.SelectedIndex = iResIdx;
                }
            }

        //------------------------------------
        // IMAGE SETTINGS

        public int Resolution
            {
            get
                {
                // Returns the raw list index: 0 for the first entry up to 5 for the last, in the
                // order the list is built.
                return comboResolution.SelectedIndex;
                }
            set
                {
                int iRes = value;
                // The index is held to 0..5, so -3 gives 0 and 9 gives 5.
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
                return SliderCompression.Value;
                }
            set
                {
                int iCompr = value;
                // Held to 1..100, so 0 gives 1 and 150 gives 100. The lower bound matches the
                // slider's Minimum set in the designer.
                if ( iCompr < 1 )
                    iCompr = 1;
                if ( iCompr > 100 )
                    iCompr = 100;
                SliderCompression.Value = iCompr;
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
        //--------------------------------------------------------
        // SERVER INFO

        private void groupServer2_CheckedChanged (object sender, EventArgs e)
            {
            // Re-evaluates enablement whenever the alternate-server group's check box toggles.
            EnableControls ();
            }

        //------------------------------------

        public string Address1
            {
            get
                {
                return tbAddress1.Text;
                }
            set
                {
                tbAddress1.Text = value;
                }
            }

        //------------------------------------

        public int Port1
            {
            get
                {
                int iPort = 0;
                // Text that is not a whole number, including empty text, makes the getter return
                // 9393 instead of failing. For example, "21" gives 21 and "" gives 9393.
                if ( int.TryParse ( tbPort1.Text, out iPort ) )
                    return iPort;
                return 9393;
                }
            set
                {
                tbPort1.Text = value.ToString ();
                }
            }

        //------------------------------------

        public string Username1
            {
            get
                {
                return tbUsername1.Text;
                }
            set
                {
                tbUsername1.Text = value;
                }
            }

        //------------------------------------

        public string Password1
            {
            get
                {
                return tbPassword1.Text;
                }
            set
                {
                tbPassword1.Text = value;
                }
            }

        //------------------------------------

        public string Address2
            {
            get
                {
                return tbAddress2.Text;
                }
            set
                {
                tbAddress2.Text = value;
                }
            }

        //------------------------------------

        public int Port2
            {
            get
                {
                int iPort = 0;
                // Same parsing and 9393 fallback as Port1, applied to the alternate server's port
                // box.
                if ( int.TryParse ( tbPort2.Text, out iPort ) )
                    return iPort;
                return 9393;
                }
            set
                {
                tbPort2.Text = value.ToString ();
                }
            }

        //------------------------------------

        public string Username2
            {
            get
                {
                return tbUsername2.Text;
                }
            set
                {
                tbUsername2.Text = value;
                }
            }

        //------------------------------------

        public string Password2
            {
            get
                {
                return tbPassword2.Text;
                }
            set
                {
                tbPassword2.Text = value;
                }
            }

        //--------------------------------------------------------
        //--------------------------------------------------------
        // TRANSMISSION SETTINGS

        public int ImageSec
            {
            get
                {
                // Index 1 reads as 2. With no selection (-1), the result is 0.
                return comboImagesSec.SelectedIndex + 1;
                }
            set
                {
                int iSec = value;
                // Clamps to 1..5 before mapping value to index, so 0 selects "1" at index 0 and 9
                // selects "5" at index 4.
                if ( iSec < MIN_IMG_SEC )
                    iSec = MIN_IMG_SEC;
                if ( iSec > MAX_IMG_SEC )
                    iSec = MAX_IMG_SEC;
                comboImagesSec.SelectedIndex = ( iSec - 1 );
                }
            }

        //------------------------------------

        public int PreAlarm
            {
            get
                {
                return comboPreAlarm.SelectedIndex + 1;
                }
            set
                {
                int iPre = value;
                // Clamped to 1..10; for example, 12 becomes 10 and lands on index 9.
                if ( iPre < MIN_PRE_ALARM )
                    iPre = MIN_PRE_ALARM;
                if ( iPre > MAX_PRE_ALARM )
                    iPre = MAX_PRE_ALARM;
                comboPreAlarm.SelectedIndex = ( iPre - 1 );
                }
            }

        //------------------------------------

        public int PostAlarm
            {
            get
                {
                return comboPostAlarm.SelectedIndex + 1;
                }
            set
                {
                int iPost = value;
                // Clamped to 1..25; for example, 6 lands on index 5, the constructor default.
                if ( iPost < MIN_POST_ALARM )
                    iPost = MIN_POST_ALARM;
                if ( iPost > MAX_POST_ALARM )
                    iPost = MAX_POST_ALARM;
                comboPostAlarm.SelectedIndex = ( iPost - 1 );
                }
            }


        //------------------------------------
        // FTP SERVER USE

        public bool UseAlternateServer
            {
            get
                {
                return groupServer2.Checked;
                }
            set
                {
                groupServer2.Checked = value;
                // Before Load, enablement is left to the Load handler, which calls EnableControls
                // once.
                if ( m_bLoaded )
                    EnableControls ();
                }
            }

        //------------------------------------

        public bool EnableFtpNotifications
            {
            get
                {
                return CheckEnableFtpNotifications.Checked;
                }
            set
                {
                CheckEnableFtpNotifications.Checked = value;
                // Same loaded-flag rule as UseAlternateServer.
                if ( m_bLoaded )
                    EnableControls ();
                }
            }

        /// <summary>
        /// Keeps the four groups' enablement tied to the check box as the user toggles it.
        /// </summary>
        private void CheckEnableFtpNotifications_CheckedChanged (object sender, EventArgs e)
            {
            EnableControls ();
            }

        }
    }
