using DialogInterface;
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VertXDll;

namespace ValroZo
{
    public partial class FtpSettingsForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Only builds the controls; the unmanaged buffers and installed path are supplied by the
        /// owner before the form is shown, and Load reads them.
        /// </summary>
        public FtpSettingsForm()
        {
			//This call is required by the Windows Form Designer.
			InitializeComponent();
        }

		//Form overrides dispose to clean up the component list.
        [HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
            // Both branches run Cleanup so the unmanaged buffers are freed even when the form is
            // finalized instead of disposed, and base.Dispose always runs through the finally.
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

        /// <summary>
        /// Copies at most 260 bytes into m_pInstalledPath, so that buffer must already exist; a
        /// longer path is cut to fit by strcpy_s.
        /// </summary>
        public unsafe void SetInstalledPath(sbyte* pPath)
        {
            CStr.strcpy_s(m_pInstalledPath, 260u, new IntPtr(pPath));
        }
        /// <summary>
        /// Hands out the working buffer itself, not a copy; it stays valid only until this form is
        /// disposed and Cleanup frees it.
        /// </summary>
        public unsafe void GetModifiedConfig(stCfgFileFtpSettings** pFtpSettings)
        {
            *pFtpSettings = (stCfgFileFtpSettings*)m_pFtpSettingsTemp.ToPointer();
        }

        /// <summary>
        /// Marshalled as a one-byte bool for native callers; it stays false unless Accept passed
        /// validation and wrote the working buffer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool bSelectedAccept()
        {
            return m_bSelectedAccept;
        }

        /// <summary>
        /// Each pointer is reset to zero after free, so a second Cleanup call, from both Dispose
        /// and the owner, frees nothing twice.
        /// </summary>
        protected void Cleanup()
        { 
            if (m_pInstalledPath != IntPtr.Zero)
            { 
                CMem.free(CMem.SUB_SYSTEM_DIALOG_SYS, m_pInstalledPath);
                m_pInstalledPath = IntPtr.Zero;
            }
            if (m_pFtpSettingsOriginal != IntPtr.Zero)
            { 
                CMem.free(CMem.SUB_SYSTEM_DIALOG_SYS, m_pFtpSettingsOriginal);
                m_pFtpSettingsOriginal = IntPtr.Zero;
            }
            if (m_pFtpSettingsTemp != IntPtr.Zero)
            { 
                CMem.free(CMem.SUB_SYSTEM_DIALOG_SYS, m_pFtpSettingsTemp);
                m_pFtpSettingsTemp = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Leaves m_pFtpSettingsTemp unchanged, so a caller that checks bSelectedAccept sees false
        /// and ignores it.
        /// </summary>
        protected void ButtonCancelInternal()
        {
            m_bSelectedAccept = false;
            Close();
        }

        protected void LoadOemSkin()
        {
            string sCaption;

            // The caption file is read from the "Captions" folder under the installed path, with
            // "FTP Settings" used when the key is absent.
            var tempstrArray = m_pInstalledPath.ConvertToString();
            string tempString = tempstrArray + @"\" + "Captions";
            sCaption = "";
            CIni.mGetValue2(out sCaption, "LABELS", "LB_WINDOW_TITLE", "FTP Settings", tempString, "FtpSettings.ini");
            Text = sCaption;

            ftpSettingsDlg1.LoadOemSkin(tempstrArray);
        }
        /// <summary>
        /// Writes into the working buffer with fixed byte offsets that must match FillGUI and the
        /// native struct layout: flags at 0 and 1, server 1 at 2 (512 chars) with port at 516, user
        /// at 520 and password at 776 (256 each), server 2 from 1032 with the same spacing, then
        /// five ints from 2060 and the detection-box flag at 2080.
        /// </summary>
        protected void RefreshFromGUI()
        {
            if (ftpSettingsDlg1.EnableFtpNotifications == true)
                CConverter.memcpy(m_pFtpSettingsTemp, CConverter.ToByte(1), 0, 1);
            else
                CConverter.memcpy(m_pFtpSettingsTemp, CConverter.ToByte(0), 0, 1);

            //Address 1
            CStr.strcpy_s(new IntPtr(m_pFtpSettingsTemp.ToInt32() + 2), 512u, ftpSettingsDlg1.Address1);
            // Port goes right after the 512-byte address field: 2 + 512 = 516.
            CArray.SetMem32(new IntPtr(m_pFtpSettingsTemp.ToInt32() + 516), ftpSettingsDlg1.Port1);

            //Username 1
            CStr.strcpy_s(new IntPtr(m_pFtpSettingsTemp.ToInt32() + 520), 256u, ftpSettingsDlg1.Username1);
            
            //Password 1
            CStr.strcpy_s(new IntPtr(m_pFtpSettingsTemp.ToInt32() + 776), 256u, ftpSettingsDlg1.Password1);

            //Address 2
            CStr.strcpy_s(new IntPtr(m_pFtpSettingsTemp.ToInt32() + 1032), 512u, ftpSettingsDlg1.Address2);
            CArray.SetMem32(new IntPtr(m_pFtpSettingsTemp.ToInt32() + 1544), ftpSettingsDlg1.Port2);

            //Username 2
            CStr.strcpy_s(new IntPtr(m_pFtpSettingsTemp.ToInt32() + 1548), 256u, ftpSettingsDlg1.Username2);

            //Password 2
            CStr.strcpy_s(new IntPtr(m_pFtpSettingsTemp.ToInt32() + 1804), 256u, ftpSettingsDlg1.Password2);
            // The alternate-server flag is byte 1, next to the enable flag at byte 0.
            if (ftpSettingsDlg1.UseAlternateServer == true)
                CConverter.memcpy(new IntPtr(m_pFtpSettingsTemp.ToInt32() + 1), CConverter.ToByte(1), 0, 1);
            else
                CConverter.memcpy(new IntPtr(m_pFtpSettingsTemp.ToInt32() + 1), CConverter.ToByte(0), 0, 1);

            // Five 4-byte ints in a row: 2060, 2064, 2068, 2072, 2076; the detection flag follows
            // at 2076 + 4 = 2080.
            CArray.SetMem32(new IntPtr(m_pFtpSettingsTemp.ToInt32() + 2060), ftpSettingsDlg1.ImageSec);
            CArray.SetMem32(new IntPtr(m_pFtpSettingsTemp.ToInt32() + 2064), ftpSettingsDlg1.PreAlarm);
            CArray.SetMem32(new IntPtr(m_pFtpSettingsTemp.ToInt32() + 2068), ftpSettingsDlg1.PostAlarm);
            CArray.SetMem32(new IntPtr(m_pFtpSettingsTemp.ToInt32() + 2072), ftpSettingsDlg1.Resolution);
            CArray.SetMem32(new IntPtr(m_pFtpSettingsTemp.ToInt32() + 2076), ftpSettingsDlg1.Compression);
            if (ftpSettingsDlg1.IncludeDetectionBoxes == true)
                CConverter.memcpy(new IntPtr(m_pFtpSettingsTemp.ToInt32() + 2080), CConverter.ToByte(1), 0, 1);
            else
                CConverter.memcpy(new IntPtr(m_pFtpSettingsTemp.ToInt32() + 2080), CConverter.ToByte(0), 0, 1);
        }
        /// <summary>
        /// Reads from the original buffer, not the working one, so the dialog always opens with the
        /// values the owner handed in.
        /// </summary>
        protected void FillGUI()
        {
            byte bValue;

            bValue = 0;
            // Only the value exactly 1 counts as true; any other byte shows as unchecked.
            if (Marshal.ReadByte(m_pFtpSettingsOriginal, 0) == 1)
                bValue = 1;
            ftpSettingsDlg1.EnableFtpNotifications = bValue == 1 ? true : false;

            //Address 1
            ftpSettingsDlg1.Address1 = (new IntPtr((m_pFtpSettingsOriginal.ToInt32() + 2))).ConvertToString();
            ftpSettingsDlg1.Port1 = Marshal.ReadInt32(new IntPtr((m_pFtpSettingsOriginal.ToInt32() + 516)));

            //Username 1
            ftpSettingsDlg1.Username1 = new IntPtr((m_pFtpSettingsOriginal.ToInt32() + 520)).ConvertToString();

            //Password 1
            ftpSettingsDlg1.Password1 = new IntPtr((m_pFtpSettingsOriginal.ToInt32() + 776)).ConvertToString();

            //Address 2
            ftpSettingsDlg1.Address2 = new IntPtr((m_pFtpSettingsOriginal.ToInt32() + 1032)).ConvertToString();
            ftpSettingsDlg1.Port2 = Marshal.ReadInt32(new IntPtr((m_pFtpSettingsOriginal.ToInt32() + 1544)));

            //Username 2
            ftpSettingsDlg1.Username2 = new IntPtr((m_pFtpSettingsOriginal.ToInt32() + 1548)).ConvertToString();

            //Password 2
            ftpSettingsDlg1.Password2 = new IntPtr((m_pFtpSettingsOriginal.ToInt32() + 1804)).ConvertToString();

            bValue = 0;
            if (Marshal.ReadByte(new IntPtr((m_pFtpSettingsOriginal.ToInt32() + 1))) == 1)
                bValue = 1;
            ftpSettingsDlg1.UseAlternateServer = bValue == 1 ? true : false;

            ftpSettingsDlg1.ImageSec = Marshal.ReadInt32(new IntPtr((m_pFtpSettingsOriginal.ToInt32() + 2060)));
            ftpSettingsDlg1.PreAlarm = Marshal.ReadInt32(new IntPtr((m_pFtpSettingsOriginal.ToInt32() + 2064)));
            ftpSettingsDlg1.PostAlarm = Marshal.ReadInt32(new IntPtr((m_pFtpSettingsOriginal.ToInt32() + 2068)));
            ftpSettingsDlg1.Resolution = Marshal.ReadInt32(new IntPtr((m_pFtpSettingsOriginal.ToInt32() + 2072)));
            ftpSettingsDlg1.Compression = Marshal.ReadInt32(new IntPtr((m_pFtpSettingsOriginal.ToInt32() + 2076)));

            bValue = 0;
            if (Marshal.ReadByte(new IntPtr((m_pFtpSettingsOriginal.ToInt32() + 2080))) == 1)
                bValue = 1;
            ftpSettingsDlg1.IncludeDetectionBoxes = bValue == 1 ? true : false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        protected bool bValidate()
        {
            bool bResult = true;

            return bResult;
        }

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

        /// <summary>
        /// The skin must load before FillGUI so the caption and control skins are in place before
        /// the values appear.
        /// </summary>
        private void FtpSettingsForm_Load(object sender, EventArgs e)
        {
            LoadOemSkin();
            m_bSelectedAccept = false;
            FillGUI();
        }

        /// <summary>
        /// The first close request is cancelled and posted again with BeginInvoke, so the real
        /// close runs after the current event handler returns.
        /// </summary>
        private void FtpSettingsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (m_bClosing == false)
            {
                m_bClosing = true;
                e.Cancel = true;
                BeginInvoke(new MethodInvoker(Close));
            }
        }

        /// <summary>
        /// The settings are copied into the working buffer only after validation, and the accept
        /// flag is set before Close so the owner reads it afterwards.
        /// </summary>
        private void ftpSettingsDlg1_ButtonAccept(object sender, EventArgs e)
        {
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
