/*
 * Shows a modal password-change dialog and moves the password between native ANSI buffers and the
 * managed PasswordDlg control. The caller fills the buffers through the Set methods before the
 * form loads. Load then reads the window title from an INI file, clears the accept flag and hands
 * the old password to the control. Accept copies the control's new password into m_pNewPassword
 * and sets the flag, while Cancel, lost access or a lost connection only clears the flag and
 * closes. After the dialog ends the caller reads bSelectedAccept and GetModifiedConfig, and it
 * must do so before Dispose, because Cleanup frees all four buffers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;
using ValroZo;

namespace ValroZo
{
    public partial class PasswordForm : Form
    {
        private DialogInterface.PasswordDlg passwordDlg1;

        private Container components;
        /// <summary>
        /// A native, zero-filled ANSI buffer set by SetInstalledPath; LoadOemSkin builds the
        /// Captions folder from it and passes it to the control's skin loader.
        /// </summary>
        [MarshalAs(UnmanagedType.SysInt)]
        protected unsafe sbyte* m_pInstalledPath;
        [MarshalAs(UnmanagedType.SysInt)]
        protected unsafe sbyte* m_pIniFile;
        /// <summary>
        /// Stays false until the first FormClosing pass, which uses it to tell the cancelled first
        /// close from the posted second one.
        /// </summary>
        [MarshalAs(UnmanagedType.U1)]
        protected bool m_bClosing;
        /// <summary>
        /// True only after the Accept path has run; Load resets it, so a form shown again starts
        /// out not accepted.
        /// </summary>
        [MarshalAs(UnmanagedType.U1)]
        protected bool m_bSelectedAccept;
        [MarshalAs(UnmanagedType.SysInt)]
        protected unsafe sbyte* m_pOldPassword;
        /// <summary>
        /// Stays zero-filled, so it reads as an empty string, until RefreshFromGUI copies the
        /// control's new password into it on Accept.
        /// </summary>
        [MarshalAs(UnmanagedType.SysInt)]
        protected unsafe sbyte* m_pNewPassword;
        public unsafe PasswordForm()
        {
            this.InitializeComponent();
            // Each allocation size matches the capacity passed to strcpy_s or CopyStringAnsi for
            // the same buffer: 260 for the two paths and 256 for the two passwords.
            this.m_pInstalledPath = (sbyte*)Module1.AllocateZeroed(260);
            this.m_pIniFile = (sbyte*)Module1.AllocateZeroed(260);
            this.m_pOldPassword = (sbyte*)Module1.AllocateZeroed(256);
            this.m_pNewPassword = (sbyte*)Module1.AllocateZeroed(256);
        }
        public unsafe void SetInstalledPath(sbyte* pPath)
        {
            Module1.strcpy_s(this.m_pInstalledPath, 260u, pPath);
        }
        public unsafe void SetIniFile(sbyte* pFilename)
        {
            Module1.strcpy_s(this.m_pIniFile, 260u, pFilename);
        }
        public void SetDescription(string sDesc)
        {
            this.passwordDlg1.Description = sDesc;
        }
        public unsafe void SetOriginalConfig(sbyte* pOldPassword)
        {
            Module1.strcpy_s(this.m_pOldPassword, 256u, pOldPassword);
        }
        /// <summary>
        /// nDim is the size of the caller's buffer. The source is m_pNewPassword, so this has to
        /// run before Dispose, whose Cleanup frees that buffer and sets the field to null.
        /// </summary>
        public unsafe void GetModifiedConfig(sbyte* pNewPassword, int nDim)
        {
            Module1.strcpy_s(pNewPassword, (uint)nDim, this.m_pNewPassword);
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool bSelectedAccept()
        {
            return this.m_bSelectedAccept;
        }
        /// <summary>
        /// Both branches call Cleanup before the base Dispose. The finally blocks make base.Dispose
        /// run even if releasing throws. The return inside the try only skips the unmanaged branch,
        /// because the finally still runs first.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.ReleaseManaged();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            try
            {
                this.ReleaseUnmanaged();
            }
            finally
            {
                base.Dispose(false);
            }
        }
        private void ReleaseManaged()
        {
            this.Cleanup();
            Container container = this.components;
            if (container != null)
            {
                container.Dispose();
            }
        }
        private void ReleaseUnmanaged()
        {
            this.Cleanup();
        }
        private void InitializeComponent()
        {
            this.passwordDlg1 = new DialogInterface.PasswordDlg();
            base.SuspendLayout();
            this.passwordDlg1.BackColor = ValvoLia.SkinColor.Bkg;
            this.passwordDlg1.Description = "Change the password";
            this.passwordDlg1.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.passwordDlg1.Location = new Point(12, 6);
            this.passwordDlg1.Name = "passwordDlg1";
            this.passwordDlg1.Size = new Size(397, 222);
            this.passwordDlg1.TabIndex = 0;
            this.passwordDlg1.ButtonAccept += this.passwordDlg1_ButtonAccept;
            this.passwordDlg1.ButtonCancel += this.passwordDlg1_ButtonCancel;
            this.AutoScaleDimensions = new SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = ValvoLia.SkinColor.Bkg;
            this.ClientSize = new Size(418, 229);
            base.Controls.Add(this.passwordDlg1);
            this.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PasswordForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "PasswordForm";
            this.Load += this.PasswordForm_Load;
            this.FormClosing += this.PasswordForm_FormClosing;
            base.ResumeLayout(false);
        }
        /// <summary>
        /// Each non-null buffer is passed to Module1.FreeMemory once and its field is nulled, so a repeat
        /// call from the other Dispose path skips it.
        /// </summary>
        protected unsafe void Cleanup()
        {
            sbyte* pInstalledPath = this.m_pInstalledPath;
            if (pInstalledPath != null)
            {
                // Every buffer is released to a pool obtained with the same GetMemoryPool
                // arguments.
                Module1.FreeMemory(Module1.GetMemoryPool(20000000u, false, 60.0, 35.0, 3.75, 0.9375, 0.234375, 0.078125), pInstalledPath);
                this.m_pInstalledPath = null;
            }
            sbyte* pIniFile = this.m_pIniFile;
            if (pIniFile != null)
            {
                Module1.FreeMemory(Module1.GetMemoryPool(20000000u, false, 60.0, 35.0, 3.75, 0.9375, 0.234375, 0.078125), pIniFile);
                this.m_pIniFile = null;
            }
            sbyte* pOldPassword = this.m_pOldPassword;
            if (pOldPassword != null)
            {
                Module1.FreeMemory(Module1.GetMemoryPool(20000000u, false, 60.0, 35.0, 3.75, 0.9375, 0.234375, 0.078125), pOldPassword);
                this.m_pOldPassword = null;
            }
            sbyte* pNewPassword = this.m_pNewPassword;
            if (pNewPassword != null)
            {
                Module1.FreeMemory(Module1.GetMemoryPool(20000000u, false, 60.0, 35.0, 3.75, 0.9375, 0.234375, 0.078125), pNewPassword);
                this.m_pNewPassword = null;
            }
        }
        protected void ButtonCancelInternal()
        {
            this.m_bSelectedAccept = false;
            base.Close();
        }
        protected unsafe void LoadOemSkin()
        {
            string sTitle = null;
            // The title comes from the INI file named by m_pIniFile in the Captions folder under
            // the installed path, so a path "X" gives the folder "X\Captions". If the key is
            // missing, the default title given here is used.
            string sFolderName = new string(this.m_pInstalledPath) + "\\Captions";
            Module1.ReadIniString(ref sTitle, "LABELS", "LB_WINDOW_TITLE", "User Account Configuration", sFolderName, new string(this.m_pIniFile));
            this.Text = sTitle;
            this.passwordDlg1.LoadOemSkin(new string(this.m_pInstalledPath), new string(this.m_pIniFile));
        }
        /// <summary>
        /// The dialog accepts only when the old password typed matches this one.
        /// </summary>
        protected unsafe void FillGUI()
        {
            this.passwordDlg1.SetOldPassword(new string(this.m_pOldPassword));
        }
        protected unsafe void RefreshFromGUI()
        {
            // The control's string is written as ANSI into the 256-byte buffer that
            // GetModifiedConfig later copies out.
            Module1.CopyStringAnsi(this.m_pNewPassword, 256u, this.passwordDlg1.GetNewPassword());
        }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool bValidate()
        {
            return true;
        }
        protected int OnAccessLost(uint WParam, int LParam)
        {
            this.ButtonCancelInternal();
            return 0;
        }
        protected int OnConnectionLost(uint WParam, int LParam)
        {
            this.ButtonCancelInternal();
            return 0;
        }
        /// <summary>
        /// The order matters. The skin and title are loaded first, then the flag is cleared, then
        /// the control receives the old password from the buffer the caller filled beforehand.
        /// </summary>
        private void PasswordForm_Load(object sender, EventArgs e)
        {
            this.LoadOemSkin();
            this.m_bSelectedAccept = false;
            this.FillGUI();
        }
        /// <summary>
        /// Nothing happens unless bValidate succeeds. The new password is captured before the flag
        /// is set and the form closes, so a caller that sees the flag set finds m_pNewPassword
        /// already filled.
        /// </summary>
        private void passwordDlg1_ButtonAccept(object sender, EventArgs e)
        {
            if (this.bValidate())
            {
                this.RefreshFromGUI();
                this.m_bSelectedAccept = true;
                base.Close();
            }
        }
        private void passwordDlg1_ButtonCancel(object sender, EventArgs e)
        {
            this.ButtonCancelInternal();
        }
        /// <summary>
        /// The first close request is cancelled and a second Close is posted with BeginInvoke, so
        /// it runs after the current handler, such as a button event from the control, has
        /// returned. That posted call finds m_bClosing set and is let through.
        /// </summary>
        private void PasswordForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!this.m_bClosing)
            {
                this.m_bClosing = true;
                e.Cancel = true;
                base.BeginInvoke(new MethodInvoker(base.Close));
            }
        }
    }
}
