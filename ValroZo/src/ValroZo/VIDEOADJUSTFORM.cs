/*
 * Edits the brightness, contrast and saturation patterns of one camera on a private copy of a
 * server configuration, and previews each slider change live on the connected system. The caller
 * sets the installed path, GeneralForm, connection, camera and original configuration before
 * showing the form. Load registers the dialog's video window with GeneralForm, loads the title and
 * fills the pattern list and sliders from m_pConfigTemp. Switching pattern, opening PatternForm
 * and Accept all write the sliders back into m_pConfigTemp first. On accept the caller takes
 * GetModifiedConfig, which returns the form's own copy rather than a duplicate. The video window
 * is removed on the final closing pass.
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
    public partial class VideoAdjustForm : Form
    {
        private DialogInterface.VideoAdjustDlg videoAdjustDlg1;

        private IContainer components;
        [MarshalAs(UnmanagedType.SysInt)]
        protected unsafe sbyte* m_pInstalledPath;
        [MarshalAs(UnmanagedType.U1)]
        protected bool m_bEmbeddedMode;
        [MarshalAs(UnmanagedType.U1)]
        protected bool m_bClosing;
        /// <summary>
        /// Points to PatternForm only while it is shown modally, so a lost connection or lost
        /// access can close it before cancelling this form.
        /// </summary>
        protected Form m_pSubForm;
        [MarshalAs(UnmanagedType.U1)]
        protected bool m_bSelectedAccept;
        /// <summary>
        /// May be null; if so, no video window is added or removed.
        /// </summary>
        protected GeneralForm m_pGeneralForm;
        [MarshalAs(UnmanagedType.SysInt)]
        protected unsafe CVstSystemConnectionWrapper* m_pSystemConnection;
        protected int m_nCamNo;
        /// <summary>
        /// The index of the selected pattern within m_nCamNo's list. FillGUI resets it to 0 when it
        /// is past the end.
        /// </summary>
        protected int m_nPatternNo;
        [MarshalAs(UnmanagedType.SysInt)]
        protected unsafe HWND__* m_hInterfaceWnd;
        /// <summary>
        /// The working copy that every edit goes to. It is created in the constructor, filled by
        /// SetOriginalConfig, and freed by Cleanup.
        /// </summary>
        [MarshalAs(UnmanagedType.SysInt)]
        protected unsafe CConfigServerSystem* m_pConfigTemp;
        public unsafe VideoAdjustForm()
        {
            this.m_pInstalledPath = (sbyte*)Module1.AllocateZeroed(260);
            this.m_pConfigTemp = Module1.CreateConfigServerSystem();
            this.InitializeComponent();
        }
        /// <summary>
        /// Frees the form's own store, so a pointer from GetModifiedConfig is gone after this.
        /// </summary>
        protected unsafe void Cleanup()
        {
            if (this.m_pConfigTemp != null)
            {
                Module1.ConfigServerSystemClear(this.m_pConfigTemp);
                Module1.FreeMemory(null, this.m_pConfigTemp);
                this.m_pConfigTemp = null;
            }
            Module1.FreeMemory(null, this.m_pInstalledPath);
            this.m_pInstalledPath = null;
        }
        /// <summary>
        /// A camera always has one pattern at least; the sliders show the selected one.
        /// </summary>
        protected unsafe void FillGUI()
        {
            stCfgFileVideoAdjustPattern oPattern = new stCfgFileVideoAdjustPattern();
            int i;

            // A camera with no patterns gets one named "Default" set to 50/50/75. These match the
            // slider defaults in InitializeComponent.
            if (Module1.ConfigServerSystem_GetVideoAdjustPatternCount(this.m_pConfigTemp, this.m_nCamNo) <= 0)
            {
                Module1.CopyStringAnsi(oPattern.szName, 256, "Default");
                oPattern.nBrightness = 50;
                oPattern.nContrast = 50;
                oPattern.nSaturation = 75;
                Module1.ConfigServerSystem_AddVideoAdjustPattern(this.m_pConfigTemp, this.m_nCamNo, &oPattern);
            }
            this.videoAdjustDlg1.ClearPatternList();
            // The loop reads patterns by increasing index until the getter fails, so on exit i
            // equals the pattern count.
            for (i = 0; Module1.ConfigServerSystem_GetVideoAdjustPattern(this.m_pConfigTemp, this.m_nCamNo, i, &oPattern); i++)
            {
                this.videoAdjustDlg1.AddPattern(new string(oPattern.szName));
            }
            // For example, with 3 patterns and m_nPatternNo 5, i is 3, so the selection falls back
            // to pattern 0.
            if (this.m_nPatternNo >= i)
            {
                this.m_nPatternNo = 0;
            }
            this.videoAdjustDlg1.SetPattern(this.m_nPatternNo);
            Module1.ConfigServerSystem_GetVideoAdjustPattern(this.m_pConfigTemp, this.m_nCamNo, this.m_nPatternNo, &oPattern);
            this.videoAdjustDlg1.Brightness = oPattern.nBrightness;
            this.videoAdjustDlg1.Contrast = oPattern.nContrast;
            this.videoAdjustDlg1.Saturation = oPattern.nSaturation;
        }
        /// <summary>
        /// Reads the selected pattern, overwrites its three values with the slider positions cast
        /// to byte, and stores it back at the same index. Nothing is written if that index does not
        /// exist.
        /// </summary>
        protected unsafe void RefreshFromGUI()
        {
            stCfgFileVideoAdjustPattern oPattern;

            if (Module1.ConfigServerSystem_GetVideoAdjustPattern(this.m_pConfigTemp, this.m_nCamNo, this.m_nPatternNo, &oPattern))
            {
                oPattern.nBrightness = (byte)this.videoAdjustDlg1.Brightness;
                oPattern.nContrast = (byte)this.videoAdjustDlg1.Contrast;
                oPattern.nSaturation = (byte)this.videoAdjustDlg1.Saturation;
                Module1.ConfigServerSystem_ReplaceVideoAdjustPattern(this.m_pConfigTemp, this.m_nCamNo, this.m_nPatternNo, &oPattern);
            }
        }
        public unsafe void SetInstalledPath(sbyte* pPath)
        {
            Module1.strcpy_s(this.m_pInstalledPath, 260u, pPath);
        }
        public void SetGeneralForm(GeneralForm pGeneralForm)
        {
            this.m_pGeneralForm = pGeneralForm;
        }
        public unsafe void SetSystemConnection(CVstSystemConnectionWrapper* pSystemConnection)
        {
            this.m_pSystemConnection = pSystemConnection;
        }
        public void SetInitialCamera(int nCamNo)
        {
            this.m_nCamNo = nCamNo;
        }
        public unsafe void SetOriginalConfig(CConfigServerSystem* pConfigServerSystem)
        {
            // The caller's configuration is copied into m_pConfigTemp, so edits do not reach it
            // until the caller takes GetModifiedConfig after an accept.
            Module1.ConfigServerSystem_CopyConfigTo(pConfigServerSystem, this.m_pConfigTemp, false);
        }
        public unsafe void GetModifiedConfig(CConfigServerSystem** pConfigServerSystem)
        {
            *pConfigServerSystem = this.m_pConfigTemp;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool bSelectedAccept()
        {
            return this.m_bSelectedAccept;
        }
        /// <summary>
        /// Any open PatternForm is closed before this form cancels, so the modal sub-form does not
        /// stay open on top of it.
        /// </summary>
        public void OnConfigAccessLost()
        {
            Form subForm = this.m_pSubForm;
            if (subForm != null)
            {
                subForm.Close();
            }
            this.ButtonCancelInternal();
        }
        public void OnConnectionLost()
        {
            Form subForm = this.m_pSubForm;
            if (subForm != null)
            {
                subForm.Close();
            }
            this.ButtonCancelInternal();
        }
        /// <summary>
        /// Both branches call Cleanup before the base Dispose. The finally blocks make base.Dispose
        /// run even if releasing throws. The return inside the try only skips the unmanaged branch.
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
            IContainer container = this.components;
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
            this.components = new Container();
            this.videoAdjustDlg1 = new DialogInterface.VideoAdjustDlg();
            base.SuspendLayout();
            this.videoAdjustDlg1.BackColor = ValvoLia.SkinColor.Bkg;
            this.videoAdjustDlg1.Brightness = 50;
            this.videoAdjustDlg1.Contrast = 50;
            this.videoAdjustDlg1.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.videoAdjustDlg1.Location = new Point(3, 3);
            this.videoAdjustDlg1.Name = "videoAdjustDlg1";
            this.videoAdjustDlg1.Saturation = 75;
            this.videoAdjustDlg1.Size = new Size(710, 307);
            this.videoAdjustDlg1.TabIndex = 0;
            this.videoAdjustDlg1.ButtonCancel += this.videoAdjustDlg1_ButtonCancel;
            this.videoAdjustDlg1.SaturationChanged += this.videoAdjustDlg1_SaturationChanged;
            this.videoAdjustDlg1.ContrastChanged += this.videoAdjustDlg1_ContrastChanged;
            this.videoAdjustDlg1.ButtonAccept += this.videoAdjustDlg1_ButtonAccept;
            this.videoAdjustDlg1.BrightnessChanged += this.videoAdjustDlg1_BrightnessChanged;
            this.videoAdjustDlg1.PatternChanged += this.videoAdjustDlg1_PatternChanged;
            this.videoAdjustDlg1.ButtonPattern += this.videoAdjustDlg1_ButtonPattern;
            this.AutoScaleDimensions = new SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = ValvoLia.SkinColor.Bkg;
            this.ClientSize = new Size(715, 314);
            base.Controls.Add(this.videoAdjustDlg1);
            this.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VideoAdjustForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "VideoAdjustForm";
            this.Load += this.VideoAdjustForm_Load;
            this.FormClosing += this.VideoAdjustForm_FormClosing;
            base.ResumeLayout(false);
        }
        protected void ButtonCancelInternal()
        {
            this.m_bSelectedAccept = false;
            base.Close();
        }
        protected unsafe void LoadOemSkin()
        {
            string sTitle = null;
            string sFolderName = new string(this.m_pInstalledPath) + "\\Captions";
            Module1.ReadIniString(ref sTitle, "LABELS", "LB_WINDOW_TITLE", "Video Adjustment", sFolderName, "VideoAdjust.ini");
            this.Text = sTitle;
            this.videoAdjustDlg1.LoadOemSkin(new string(this.m_pInstalledPath));
        }
        protected unsafe void CreateVideoWindows()
        {
            // The same handle is stored for later removal and handed to GeneralForm.
            void* pointer = this.videoAdjustDlg1.GetVideoWnd().ToPointer();
            HWND__* hVideoWnd = (HWND__*)pointer;
            this.m_hInterfaceWnd = (HWND__*)pointer;
            GeneralForm pGeneralForm = this.m_pGeneralForm;
            if (pGeneralForm != null)
            {
                pGeneralForm.DisplayWindowAdd(hVideoWnd, false, true);
            }
        }
        protected unsafe void DeleteVideoWindows()
        {
            GeneralForm pGeneralForm = this.m_pGeneralForm;
            if (pGeneralForm != null)
            {
                pGeneralForm.DisplayWindowRemove(this.m_hInterfaceWnd);
                this.m_hInterfaceWnd = null;
            }
        }
        /// <summary>
        /// The video window is registered before the GUI is filled. The accept flag is reset, so a
        /// form shown again starts out not accepted.
        /// </summary>
        private void VideoAdjustForm_Load(object sender, EventArgs e)
        {
            this.CreateVideoWindows();
            this.LoadOemSkin();
            this.m_bSelectedAccept = false;
            this.FillGUI();
        }
        /// <summary>
        /// The first close is cancelled and Close is posted again so it runs after the current
        /// handler returns. Only on that second pass is the video window removed from GeneralForm.
        /// </summary>
        private void VideoAdjustForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!this.m_bClosing)
            {
                this.m_bClosing = true;
                e.Cancel = true;
                base.BeginInvoke(new MethodInvoker(base.Close));
                return;
            }
            this.DeleteVideoWindows();
        }
        /// <summary>
        /// The slider values are saved into m_pConfigTemp before the flag is set and the form
        /// closes.
        /// </summary>
        private void videoAdjustDlg1_ButtonAccept(object sender, EventArgs e)
        {
            this.RefreshFromGUI();
            this.m_bSelectedAccept = true;
            base.Close();
        }
        private void videoAdjustDlg1_ButtonCancel(object sender, EventArgs e)
        {
            this.ButtonCancelInternal();
        }
        /// <summary>
        /// Each slider handler sends only its own setting with its flag set to true, together with
        /// the new value from e.nParam1. The other two settings are passed with their flags false.
        /// </summary>
        private unsafe void videoAdjustDlg1_BrightnessChanged(object sender, GarneNix.SimpleEventArgs e)
        {
            CVstSystemConnectionWrapper* pSystemConnection = this.m_pSystemConnection;
            if (pSystemConnection != null)
            {
                Module1.AdjustVideo(pSystemConnection, this.m_nCamNo, true, (int)e.nParam1, false, 50, false, 75);
            }
        }
        private unsafe void videoAdjustDlg1_ContrastChanged(object sender, GarneNix.SimpleEventArgs e)
        {
            CVstSystemConnectionWrapper* pSystemConnection = this.m_pSystemConnection;
            if (pSystemConnection != null)
            {
                Module1.AdjustVideo(pSystemConnection, this.m_nCamNo, false, 50, true, (int)e.nParam1, false, 75);
            }
        }
        private unsafe void videoAdjustDlg1_SaturationChanged(object sender, GarneNix.SimpleEventArgs e)
        {
            CVstSystemConnectionWrapper* pSystemConnection = this.m_pSystemConnection;
            if (pSystemConnection != null)
            {
                Module1.AdjustVideo(pSystemConnection, this.m_nCamNo, false, 50, false, 50, true, (int)e.nParam1);
            }
        }
        /// <summary>
        /// The camera's patterns are edited in PatternForm; the list it returns replaces them.
        /// </summary>
        private unsafe void videoAdjustDlg1_ButtonPattern(object sender, EventArgs e)
        {
            CLinkedList oList = new CLinkedList();
            CLinkedList* pModified;
            stCfgFileVideoAdjustPattern oPattern;
            int i;

            // The sliders are saved first, so edits to the current pattern are part of the list
            // handed to PatternForm.
            this.RefreshFromGUI();
            // The list is given the pattern struct's size before any element is added, and each
            // pattern is added from the local oPattern.
            Module1.LinkedListSetElemSize(&oList, sizeof(stCfgFileVideoAdjustPattern));
            for (i = 0; Module1.ConfigServerSystem_GetVideoAdjustPattern(this.m_pConfigTemp, this.m_nCamNo, i, &oPattern); i++)
            {
                Module1.LinkedListAdd(&oList, &oPattern);
            }
            PatternForm oForm = new PatternForm();
            // The sub-form is recorded only for the length of ShowDialog, so OnConfigAccessLost
            // and OnConnectionLost can close it meanwhile.
            this.m_pSubForm = oForm;
            oForm.SetInstalledPath(this.m_pInstalledPath);
            oForm.SetOriginalConfig(&oList, 6);
            oForm.ShowDialog(this);
            this.m_pSubForm = null;
            if (oForm.bSelectedAccept())
            {
                oForm.GetModifiedConfig(&pModified);
                Module1.ConfigServerSystem_ClearVideoAdjustPatterns(this.m_pConfigTemp, this.m_nCamNo);
                for (i = 0; Module1.LinkedListGet(pModified, i, &oPattern); i++)
                {
                    Module1.ConfigServerSystem_AddVideoAdjustPattern(this.m_pConfigTemp, this.m_nCamNo, &oPattern);
                }
                // The selection goes back to the first pattern, because the old index may not fit
                // the new list.
                this.m_nPatternNo = 0;
            }
            oForm.Dispose();
            Module1.LinkedListClear(&oList);
            // FillGUI runs whether PatternForm was accepted or not. If the new list is empty, it
            // adds the "Default" pattern again.
            this.FillGUI();
        }
        /// <summary>
        /// Only a real change of index saves the sliders into the old pattern and then loads the
        /// new one. Selecting the same index again leaves the sliders as they are.
        /// </summary>
        private void videoAdjustDlg1_PatternChanged(object sender, GarneNix.SimpleEventArgs e)
        {
            int nPatternNo = (int)e.nParam1;
            if (this.m_nPatternNo != nPatternNo)
            {
                this.RefreshFromGUI();
                this.m_nPatternNo = nPatternNo;
                this.FillGUI();
            }
        }
    }
}
