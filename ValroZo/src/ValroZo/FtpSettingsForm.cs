/*
 * Edits one FTP settings record that the owner passes in as unmanaged memory. The constructor
 * allocates buffers for an original and a working copy. Load fills the dialog from the original.
 * Accept writes the dialog's values into the working copy at fixed byte offsets, sets the accepted
 * flag and closes. Cancel and the lost access or connection handlers close with the flag cleared.
 * After the dialog returns, the owner checks bSelectedAccept and takes the working copy through
 * GetModifiedConfig, before disposing the form frees every buffer in Cleanup.
 */
using DialogInterface;
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ValroZo
{
    public unsafe partial class FtpSettingsForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds the controls and the unmanaged buffers; the owner fills them with SetInstalledPath
        /// and SetOriginalConfig before the form is shown, and Load reads them.
        /// </summary>
        public FtpSettingsForm()
        {
			//This call is required by the Windows Form Designer.
			InitializeComponent();
            // 260 bytes hold the installed path, the same bound SetInstalledPath passes to
            // strcpy_s.
            m_pInstalledPath = (IntPtr)Module1.AllocateZeroed(260);
            // Both records are sized from stCfgFileFtpSettings, the layout that RefreshFromGUI and
            // FillGUI address by hard-coded byte offsets.
            m_pFtpSettingsOriginal = (IntPtr)Module1.AllocateZeroed(sizeof(stCfgFileFtpSettings));
            m_pFtpSettingsTemp = (IntPtr)Module1.AllocateZeroed(sizeof(stCfgFileFtpSettings));
        }

		//Form overrides dispose to clean up the component list.
        [HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
            // Cleanup runs on both paths, so Dispose and the finalizer alike free the unmanaged
            // buffers. base.Dispose still runs if Cleanup throws.
            if (disposing)
            {
                try
                {
                    Cleanup();
                    if (components != null)
                        components.Dispose();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                try
                {
                    Cleanup();
                }
                finally
                {
                    base.Dispose(disposing);
                }

            }
        }

        public unsafe void SetInstalledPath(sbyte* pPath)
        {
            // strcpy_s is given the full 260-byte size of the buffer, terminator included.
            Module1.strcpy_s((sbyte*)m_pInstalledPath, 260u, pPath);
        }
        /// <summary>
        /// The dialog shows a copy of these settings; Accept writes the working copy.
        /// </summary>
        public void SetOriginalConfig(stCfgFileFtpSettings* pFtpSettings)
        {
            *(stCfgFileFtpSettings*)m_pFtpSettingsOriginal = *pFtpSettings;
            *(stCfgFileFtpSettings*)m_pFtpSettingsTemp = *pFtpSettings;
        }
        /// <summary>
        /// The pointer refers to the form's own working copy. It stays valid only until the form is
        /// disposed, since Cleanup frees that buffer, so the owner must copy the record out first.
        /// </summary>
        public unsafe void GetModifiedConfig(stCfgFileFtpSettings** pFtpSettings)
        {
            *pFtpSettings = (stCfgFileFtpSettings*)m_pFtpSettingsTemp.ToPointer();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool bSelectedAccept()
        {
            // True only after Accept passed bValidate and stored the dialog; Load clears it.
            return m_bSelectedAccept;
        }

        protected void Cleanup()
        { 
            // Each pointer is zeroed after it is freed, so a second call, such as from Dispose,
            // frees nothing twice.
            if (m_pInstalledPath != IntPtr.Zero)
            { 
                Module1.FreeMemory(null, (void*)m_pInstalledPath);
                m_pInstalledPath = IntPtr.Zero;
            }
            if (m_pFtpSettingsOriginal != IntPtr.Zero)
            { 
                Module1.FreeMemory(null, (void*)m_pFtpSettingsOriginal);
                m_pFtpSettingsOriginal = IntPtr.Zero;
            }
            if (m_pFtpSettingsTemp != IntPtr.Zero)
            { 
                Module1.FreeMemory(null, (void*)m_pFtpSettingsTemp);
                m_pFtpSettingsTemp = IntPtr.Zero;
            }
        }

        protected void ButtonCancelInternal()
        {
            // The working copy is not written here, so it stays as SetOriginalConfig set it.
            m_bSelectedAccept = false;
            Close();
        }

        protected void LoadOemSkin()
        {
            string sCaption;

            // The caption is read from Captions\FtpSettings.ini under the installed path; each
            // call passes a section, a key and a default text.
            var sInstalledPath = Marshal.PtrToStringAnsi(m_pInstalledPath);
            string sCaptionFolder = sInstalledPath + @"\" + "Captions";
            sCaption = "";
            Module1.ReadIniString(ref sCaption, "LABELS", "LB_WINDOW_TITLE", "FTP Settings", sCaptionFolder, "FtpSettings.ini");
            Text = sCaption;

            ftpSettingsDlg1.LoadOemSkin(sInstalledPath);
        }
        /// <summary>
        /// Writes every dialog value into the working copy at offsets that must match
        /// stCfgFileFtpSettings: flags at bytes 0 and 1, the primary server from byte 2, the
        /// alternate server from 1032, the integers from 2060 and the detection-box flag at 2080.
        /// Bytes not named here keep the values copied from the original.
        /// </summary>
        protected void RefreshFromGUI()
        {
            if (ftpSettingsDlg1.EnableFtpNotifications == true)
                Marshal.WriteByte(m_pFtpSettingsTemp, 1);
            else
                Marshal.WriteByte(m_pFtpSettingsTemp, 0);

            //Address 1
            Module1.CopyStringAnsi((sbyte*)(m_pFtpSettingsTemp + 2), 512u, ftpSettingsDlg1.Address1);
            // Address 1 fills bytes 2 to 513 and the port is written at 516, so bytes 514 and 515
            // are left as they were.
            Marshal.WriteInt32(m_pFtpSettingsTemp + 516, ftpSettingsDlg1.Port1);

            //Username 1
            Module1.CopyStringAnsi((sbyte*)(m_pFtpSettingsTemp + 520), 256u, ftpSettingsDlg1.Username1);
            
            //Password 1
            Module1.CopyStringAnsi((sbyte*)(m_pFtpSettingsTemp + 776), 256u, ftpSettingsDlg1.Password1);

            //Address 2
            Module1.CopyStringAnsi((sbyte*)(m_pFtpSettingsTemp + 1032), 512u, ftpSettingsDlg1.Address2);
            // Address 2 fills bytes 1032 to 1543, so its port follows directly at 1544, with no
            // gap as in the primary block.
            Marshal.WriteInt32(m_pFtpSettingsTemp + 1544, ftpSettingsDlg1.Port2);

            //Username 2
            Module1.CopyStringAnsi((sbyte*)(m_pFtpSettingsTemp + 1548), 256u, ftpSettingsDlg1.Username2);

            //Password 2
            Module1.CopyStringAnsi((sbyte*)(m_pFtpSettingsTemp + 1804), 256u, ftpSettingsDlg1.Password2);
            if (ftpSettingsDlg1.UseAlternateServer == true)
                Marshal.WriteByte(m_pFtpSettingsTemp + 1, 1);
            else
                Marshal.WriteByte(m_pFtpSettingsTemp + 1, 0);

            // Five integers at four-byte steps from 2060, which is where Password 2 ends (1804 +
            // 256).
            Marshal.WriteInt32(m_pFtpSettingsTemp + 2060, ftpSettingsDlg1.ImageSec);
            Marshal.WriteInt32(m_pFtpSettingsTemp + 2064, ftpSettingsDlg1.PreAlarm);
            Marshal.WriteInt32(m_pFtpSettingsTemp + 2068, ftpSettingsDlg1.PostAlarm);
            Marshal.WriteInt32(m_pFtpSettingsTemp + 2072, ftpSettingsDlg1.Resolution);
            Marshal.WriteInt32(m_pFtpSettingsTemp + 2076, ftpSettingsDlg1.Compression);
            if (ftpSettingsDlg1.IncludeDetectionBoxes == true)
                Marshal.WriteByte(m_pFtpSettingsTemp + 2080, 1);
            else
                Marshal.WriteByte(m_pFtpSettingsTemp + 2080, 0);
        }
        /// <summary>
        /// Fills the dialog from the original record, not the working copy, using the same offsets
        /// as RefreshFromGUI. PtrToStringAnsi reads each string up to its first zero byte, so every
        /// string field needs its terminator inside its block.
        /// </summary>
        protected void FillGUI()
        {
            byte bValue;

            bValue = 0;
            // A flag byte counts as set only when it equals 1; any other value shows unchecked.
            if (Marshal.ReadByte(m_pFtpSettingsOriginal, 0) == 1)
                bValue = 1;
            ftpSettingsDlg1.EnableFtpNotifications = bValue == 1 ? true : false;

            //Address 1
            ftpSettingsDlg1.Address1 = Marshal.PtrToStringAnsi(m_pFtpSettingsOriginal + 2);
            ftpSettingsDlg1.Port1 = Marshal.ReadInt32(m_pFtpSettingsOriginal + 516);

            //Username 1
            ftpSettingsDlg1.Username1 = Marshal.PtrToStringAnsi(m_pFtpSettingsOriginal + 520);

            //Password 1
            ftpSettingsDlg1.Password1 = Marshal.PtrToStringAnsi(m_pFtpSettingsOriginal + 776);

            //Address 2
            ftpSettingsDlg1.Address2 = Marshal.PtrToStringAnsi(m_pFtpSettingsOriginal + 1032);
            ftpSettingsDlg1.Port2 = Marshal.ReadInt32(m_pFtpSettingsOriginal + 1544);

            //Username 2
            ftpSettingsDlg1.Username2 = Marshal.PtrToStringAnsi(m_pFtpSettingsOriginal + 1548);

            //Password 2
            ftpSettingsDlg1.Password2 = Marshal.PtrToStringAnsi(m_pFtpSettingsOriginal + 1804);

            bValue = 0;
            if (Marshal.ReadByte(m_pFtpSettingsOriginal + 1) == 1)
                bValue = 1;
            ftpSettingsDlg1.UseAlternateServer = bValue == 1 ? true : false;

            ftpSettingsDlg1.ImageSec = Marshal.ReadInt32(m_pFtpSettingsOriginal + 2060);
            ftpSettingsDlg1.PreAlarm = Marshal.ReadInt32(m_pFtpSettingsOriginal + 2064);
            ftpSettingsDlg1.PostAlarm = Marshal.ReadInt32(m_pFtpSettingsOriginal + 2068);
            ftpSettingsDlg1.Resolution = Marshal.ReadInt32(m_pFtpSettingsOriginal + 2072);
            ftpSettingsDlg1.Compression = Marshal.ReadInt32(m_pFtpSettingsOriginal + 2076);

            bValue = 0;
            if (Marshal.ReadByte(m_pFtpSettingsOriginal + 2080) == 1)
                bValue = 1;
            ftpSettingsDlg1.IncludeDetectionBoxes = bValue == 1 ? true : false;
        }

        /// <summary>
        /// Returns true in every case, so Accept always goes on to store the dialog.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool bValidate()
        {
            bool bResult = true;

            return bResult;
        }

        /// <summary>
        /// Handled as a Cancel: the working copy is not written, the accepted flag is cleared, and
        /// 0 is returned.
        /// </summary>
        protected int OnAccessLost(uint WParam, int LParam)
        {
            ButtonCancelInternal();
            return 0;
        }
        protected int OnConnectionLost(uint WParam, int LParam)
        {
            ButtonCancelInternal();
            return 0;
        }

        private void FtpSettingsForm_Load(object sender, EventArgs e)
        {
            LoadOemSkin();
            // The flag is cleared here, so only an Accept made after Load counts.
            m_bSelectedAccept = false;
            FillGUI();
        }

        private void FtpSettingsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The first close request is cancelled and posted again with BeginInvoke, so the form
            // closes after the current handler, such as an Accept or Cancel click, has returned.
            // The second pass finds m_bClosing set and lets the close go on.
            if (m_bClosing == false)
            {
                m_bClosing = true;
                e.Cancel = true;
                BeginInvoke(new MethodInvoker(Close));
            }
        }

        private void ftpSettingsDlg1_ButtonAccept(object sender, EventArgs e)
        {
            // The working copy is written before the flag is set and before Close, so the owner
            // never sees an accepted flag without the stored values.
            if (bValidate() == true)
            {
                RefreshFromGUI();
                m_bSelectedAccept = true;
                Close();
            }
        }

        private void ftpSettingsDlg1_ButtonCancel(object sender, EventArgs e)
		{
            ButtonCancelInternal();
        }
    }
}
