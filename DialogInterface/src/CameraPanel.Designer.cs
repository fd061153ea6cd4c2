namespace DialogInterface
{
    partial class CameraPanel
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CameraPanel));
            this.panelMenu = new System.Windows.Forms.Panel();
            this.BtnResetPtz = new GalraRo.VstButtonV04();
            this.BtnIrisOpen = new GalraRo.VstButtonV04();
            this.BtnMinus = new GalraRo.VstButtonV04();
            this.BtnPlus = new GalraRo.VstButtonV04();
            this.BtnEsc = new GalraRo.VstButtonV04();
            this.BtnEnter = new GalraRo.VstButtonV04();
            this.BtnOk = new GalraRo.VstButtonV04();
            this.BtnDown = new GalraRo.VstButtonV04();
            this.BtnUp = new GalraRo.VstButtonV04();
            this.BtnRight = new GalraRo.VstButtonV04();
            this.BtnLeft = new GalraRo.VstButtonV04();
            this.BtnFocusFar = new GalraRo.VstButtonV04();
            this.BtnHideMenu = new GalraRo.VstButtonV04();
            this.BtnShowMenu = new GalraRo.VstButtonV04();
            this.BtnFocusNear = new GalraRo.VstButtonV04();
            this.BtnIrisClose = new GalraRo.VstButtonV04();
            this.BtnPtz = new GalraRo.VstButtonV04();
            this.BtnMenu = new GalraRo.VstButtonV04();
            this.BtnBullseye = new GalraRo.VstButtonV04();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.ptzControl1 = new GalraRo.PtzControl();
            this.groupPtzInfo = new GalraRo.VstGroupBoxV01();
            this.lbZoomPos = new GalraRo.VstLabelV02(this.components);
            this.lbTiltPos = new GalraRo.VstLabelV02(this.components);
            this.lbPanPos = new GalraRo.VstLabelV02(this.components);
            this.lbZoom = new GalraRo.VstLabelV02(this.components);
            this.lbTilt = new GalraRo.VstLabelV02(this.components);
            this.lbPan = new GalraRo.VstLabelV02(this.components);
            this.panelNoPtz = new System.Windows.Forms.Panel();
            this.lbNoPtz = new System.Windows.Forms.Label();
            this.lbPtzRefused = new System.Windows.Forms.Label();
            this.panelMenu.SuspendLayout();
            this.groupPtzInfo.SuspendLayout();
            this.panelNoPtz.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMenu
            // 
            this.panelMenu.Controls.Add(this.BtnResetPtz);
            this.panelMenu.Controls.Add(this.BtnIrisOpen);
            this.panelMenu.Controls.Add(this.BtnMinus);
            this.panelMenu.Controls.Add(this.BtnPlus);
            this.panelMenu.Controls.Add(this.BtnEsc);
            this.panelMenu.Controls.Add(this.BtnEnter);
            this.panelMenu.Controls.Add(this.BtnOk);
            this.panelMenu.Controls.Add(this.BtnDown);
            this.panelMenu.Controls.Add(this.BtnUp);
            this.panelMenu.Controls.Add(this.BtnRight);
            this.panelMenu.Controls.Add(this.BtnLeft);
            this.panelMenu.Controls.Add(this.BtnFocusFar);
            this.panelMenu.Controls.Add(this.BtnHideMenu);
            this.panelMenu.Controls.Add(this.BtnShowMenu);
            this.panelMenu.Controls.Add(this.BtnFocusNear);
            this.panelMenu.Controls.Add(this.BtnIrisClose);
            this.panelMenu.Location = new System.Drawing.Point(270, 215);
            this.panelMenu.Name = "panelMenu";
            this.panelMenu.Size = new System.Drawing.Size(213, 370);
            this.panelMenu.TabIndex = 4;
            // 
            // BtnResetPtz
            // 
            this.BtnResetPtz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnResetPtz.CustomInt1 = 0;
            this.BtnResetPtz.CustomInt2 = 0;
            this.BtnResetPtz.CustomInt3 = 0;
            this.BtnResetPtz.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnResetPtz.FontUseCustom = false;
            this.BtnResetPtz.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnResetPtz.Location = new System.Drawing.Point(57, 323);
            this.BtnResetPtz.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnResetPtz.Name = "BtnResetPtz";
            this.BtnResetPtz.Size = new System.Drawing.Size(93, 38);
            this.BtnResetPtz.TabIndex = 15;
            this.BtnResetPtz.Tag = "BTN_RESET";
            this.BtnResetPtz.Text = "Reset PTZ";
            this.BtnResetPtz.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnResetPtz.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnResetPtz_ButtonClick);
            // 
            // BtnIrisOpen
            // 
            this.BtnIrisOpen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnIrisOpen.CustomInt1 = 0;
            this.BtnIrisOpen.CustomInt2 = 0;
            this.BtnIrisOpen.CustomInt3 = 0;
            this.BtnIrisOpen.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnIrisOpen.FontUseCustom = false;
            this.BtnIrisOpen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnIrisOpen.Icon = ((System.Drawing.Icon)(resources.GetObject("BtnIrisOpen.Icon")));
            this.BtnIrisOpen.Location = new System.Drawing.Point(84, 270);
            this.BtnIrisOpen.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnIrisOpen.Name = "BtnIrisOpen";
            this.BtnIrisOpen.Size = new System.Drawing.Size(44, 38);
            this.BtnIrisOpen.TabIndex = 13;
            this.BtnIrisOpen.Text = "Log";
            this.BtnIrisOpen.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnIrisOpen.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnIrisOpen_ButtonClick);
            // 
            // BtnMinus
            // 
            this.BtnMinus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnMinus.CustomInt1 = 0;
            this.BtnMinus.CustomInt2 = 0;
            this.BtnMinus.CustomInt3 = 0;
            this.BtnMinus.Font = new System.Drawing.Font("Segoe UI Semibold", 12.75F);
            this.BtnMinus.FontUseCustom = false;
            this.BtnMinus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnMinus.Icon = ((System.Drawing.Icon)(resources.GetObject("BtnMinus.Icon")));
            this.BtnMinus.IconDisabled = ((System.Drawing.Icon)(resources.GetObject("BtnMinus.IconDisabled")));
            this.BtnMinus.Location = new System.Drawing.Point(38, 270);
            this.BtnMinus.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.BtnMinus.Name = "BtnMinus";
            this.BtnMinus.Size = new System.Drawing.Size(44, 38);
            this.BtnMinus.TabIndex = 12;
            this.BtnMinus.Tag = "";
            this.BtnMinus.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnMinus.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnMinus_ButtonClick);
            // 
            // BtnPlus
            // 
            this.BtnPlus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnPlus.CustomInt1 = 0;
            this.BtnPlus.CustomInt2 = 0;
            this.BtnPlus.CustomInt3 = 0;
            this.BtnPlus.Font = new System.Drawing.Font("Segoe UI Semibold", 12.75F);
            this.BtnPlus.FontUseCustom = false;
            this.BtnPlus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnPlus.Icon = ((System.Drawing.Icon)(resources.GetObject("BtnPlus.Icon")));
            this.BtnPlus.IconDisabled = ((System.Drawing.Icon)(resources.GetObject("BtnPlus.IconDisabled")));
            this.BtnPlus.Location = new System.Drawing.Point(38, 229);
            this.BtnPlus.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.BtnPlus.Name = "BtnPlus";
            this.BtnPlus.Size = new System.Drawing.Size(44, 38);
            this.BtnPlus.TabIndex = 9;
            this.BtnPlus.Tag = "";
            this.BtnPlus.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnPlus.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnPlus_ButtonClick);
            // 
            // BtnEsc
            // 
            this.BtnEsc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnEsc.CustomInt1 = 0;
            this.BtnEsc.CustomInt2 = 0;
            this.BtnEsc.CustomInt3 = 0;
            this.BtnEsc.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnEsc.FontUseCustom = false;
            this.BtnEsc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnEsc.Location = new System.Drawing.Point(111, 45);
            this.BtnEsc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnEsc.Name = "BtnEsc";
            this.BtnEsc.Size = new System.Drawing.Size(93, 38);
            this.BtnEsc.TabIndex = 3;
            this.BtnEsc.Tag = "BTN_ESC";
            this.BtnEsc.Text = "Esc";
            this.BtnEsc.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnEsc.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnEsc_ButtonClick);
            // 
            // BtnEnter
            // 
            this.BtnEnter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnEnter.CustomInt1 = 0;
            this.BtnEnter.CustomInt2 = 0;
            this.BtnEnter.CustomInt3 = 0;
            this.BtnEnter.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnEnter.FontUseCustom = false;
            this.BtnEnter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnEnter.Location = new System.Drawing.Point(12, 45);
            this.BtnEnter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnEnter.Name = "BtnEnter";
            this.BtnEnter.Size = new System.Drawing.Size(93, 38);
            this.BtnEnter.TabIndex = 2;
            this.BtnEnter.Tag = "BTN_ENTER";
            this.BtnEnter.Text = "Enter";
            this.BtnEnter.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnEnter.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnEnter_ButtonClick);
            // 
            // BtnOk
            // 
            this.BtnOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnOk.CustomInt1 = 0;
            this.BtnOk.CustomInt2 = 0;
            this.BtnOk.CustomInt3 = 0;
            this.BtnOk.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnOk.FontUseCustom = false;
            this.BtnOk.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnOk.Location = new System.Drawing.Point(84, 135);
            this.BtnOk.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnOk.Name = "BtnOk";
            this.BtnOk.Size = new System.Drawing.Size(44, 38);
            this.BtnOk.TabIndex = 6;
            this.BtnOk.Tag = "BTN_OK";
            this.BtnOk.Text = "OK";
            this.BtnOk.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnOk.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnOk_ButtonClick);
            // 
            // BtnDown
            // 
            this.BtnDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnDown.CustomInt1 = 0;
            this.BtnDown.CustomInt2 = 0;
            this.BtnDown.CustomInt3 = 0;
            this.BtnDown.Font = new System.Drawing.Font("Segoe UI Semibold", 12.75F);
            this.BtnDown.FontUseCustom = false;
            this.BtnDown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnDown.Icon = ((System.Drawing.Icon)(resources.GetObject("BtnDown.Icon")));
            this.BtnDown.IconDisabled = ((System.Drawing.Icon)(resources.GetObject("BtnDown.IconDisabled")));
            this.BtnDown.Location = new System.Drawing.Point(84, 176);
            this.BtnDown.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.BtnDown.Name = "BtnDown";
            this.BtnDown.Size = new System.Drawing.Size(44, 38);
            this.BtnDown.TabIndex = 8;
            this.BtnDown.Tag = "";
            this.BtnDown.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnDown.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnDown_ButtonClick);
            // 
            // BtnUp
            // 
            this.BtnUp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnUp.CustomInt1 = 0;
            this.BtnUp.CustomInt2 = 0;
            this.BtnUp.CustomInt3 = 0;
            this.BtnUp.Font = new System.Drawing.Font("Segoe UI Semibold", 12.75F);
            this.BtnUp.FontUseCustom = false;
            this.BtnUp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnUp.Icon = ((System.Drawing.Icon)(resources.GetObject("BtnUp.Icon")));
            this.BtnUp.IconDisabled = ((System.Drawing.Icon)(resources.GetObject("BtnUp.IconDisabled")));
            this.BtnUp.Location = new System.Drawing.Point(84, 94);
            this.BtnUp.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.BtnUp.Name = "BtnUp";
            this.BtnUp.Size = new System.Drawing.Size(44, 38);
            this.BtnUp.TabIndex = 4;
            this.BtnUp.Tag = "";
            this.BtnUp.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnUp.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnUp_ButtonClick);
            // 
            // BtnRight
            // 
            this.BtnRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnRight.CustomInt1 = 0;
            this.BtnRight.CustomInt2 = 0;
            this.BtnRight.CustomInt3 = 0;
            this.BtnRight.Font = new System.Drawing.Font("Segoe UI Semibold", 12.75F);
            this.BtnRight.FontUseCustom = false;
            this.BtnRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnRight.Icon = ((System.Drawing.Icon)(resources.GetObject("BtnRight.Icon")));
            this.BtnRight.IconDisabled = ((System.Drawing.Icon)(resources.GetObject("BtnRight.IconDisabled")));
            this.BtnRight.Location = new System.Drawing.Point(130, 135);
            this.BtnRight.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.BtnRight.Name = "BtnRight";
            this.BtnRight.Size = new System.Drawing.Size(44, 38);
            this.BtnRight.TabIndex = 7;
            this.BtnRight.Tag = "";
            this.BtnRight.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnRight.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnRight_ButtonClick);
            // 
            // BtnLeft
            // 
            this.BtnLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnLeft.CustomInt1 = 0;
            this.BtnLeft.CustomInt2 = 0;
            this.BtnLeft.CustomInt3 = 0;
            this.BtnLeft.Font = new System.Drawing.Font("Segoe UI Semibold", 12.75F);
            this.BtnLeft.FontUseCustom = false;
            this.BtnLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnLeft.Icon = ((System.Drawing.Icon)(resources.GetObject("BtnLeft.Icon")));
            this.BtnLeft.IconDisabled = ((System.Drawing.Icon)(resources.GetObject("BtnLeft.IconDisabled")));
            this.BtnLeft.Location = new System.Drawing.Point(38, 135);
            this.BtnLeft.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.BtnLeft.Name = "BtnLeft";
            this.BtnLeft.Size = new System.Drawing.Size(44, 38);
            this.BtnLeft.TabIndex = 5;
            this.BtnLeft.Tag = "";
            this.BtnLeft.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnLeft.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnLeft_ButtonClick);
            // 
            // BtnFocusFar
            // 
            this.BtnFocusFar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnFocusFar.CustomInt1 = 0;
            this.BtnFocusFar.CustomInt2 = 0;
            this.BtnFocusFar.CustomInt3 = 0;
            this.BtnFocusFar.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnFocusFar.FontUseCustom = false;
            this.BtnFocusFar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnFocusFar.Icon = ((System.Drawing.Icon)(resources.GetObject("BtnFocusFar.Icon")));
            this.BtnFocusFar.Location = new System.Drawing.Point(130, 270);
            this.BtnFocusFar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnFocusFar.Name = "BtnFocusFar";
            this.BtnFocusFar.Size = new System.Drawing.Size(44, 38);
            this.BtnFocusFar.TabIndex = 14;
            this.BtnFocusFar.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnFocusFar.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnFocusFar_ButtonClick);
            // 
            // BtnHideMenu
            // 
            this.BtnHideMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnHideMenu.CustomInt1 = 0;
            this.BtnHideMenu.CustomInt2 = 0;
            this.BtnHideMenu.CustomInt3 = 0;
            this.BtnHideMenu.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnHideMenu.FontUseCustom = false;
            this.BtnHideMenu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnHideMenu.Location = new System.Drawing.Point(111, 3);
            this.BtnHideMenu.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnHideMenu.Name = "BtnHideMenu";
            this.BtnHideMenu.Size = new System.Drawing.Size(93, 38);
            this.BtnHideMenu.TabIndex = 1;
            this.BtnHideMenu.Tag = "BTN_HIDE_MENU";
            this.BtnHideMenu.Text = "Hide";
            this.BtnHideMenu.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnHideMenu.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnHideMenu_ButtonClick);
            // 
            // BtnShowMenu
            // 
            this.BtnShowMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnShowMenu.CustomInt1 = 0;
            this.BtnShowMenu.CustomInt2 = 0;
            this.BtnShowMenu.CustomInt3 = 0;
            this.BtnShowMenu.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnShowMenu.FontUseCustom = false;
            this.BtnShowMenu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnShowMenu.Location = new System.Drawing.Point(12, 3);
            this.BtnShowMenu.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnShowMenu.Name = "BtnShowMenu";
            this.BtnShowMenu.Size = new System.Drawing.Size(93, 38);
            this.BtnShowMenu.TabIndex = 0;
            this.BtnShowMenu.Tag = "BTN_SHOW_MENU";
            this.BtnShowMenu.Text = "Show";
            this.BtnShowMenu.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnShowMenu.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnShowMenu_ButtonClick);
            // 
            // BtnFocusNear
            // 
            this.BtnFocusNear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnFocusNear.CustomInt1 = 0;
            this.BtnFocusNear.CustomInt2 = 0;
            this.BtnFocusNear.CustomInt3 = 0;
            this.BtnFocusNear.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnFocusNear.FontUseCustom = false;
            this.BtnFocusNear.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnFocusNear.Icon = ((System.Drawing.Icon)(resources.GetObject("BtnFocusNear.Icon")));
            this.BtnFocusNear.Location = new System.Drawing.Point(130, 229);
            this.BtnFocusNear.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnFocusNear.Name = "BtnFocusNear";
            this.BtnFocusNear.Size = new System.Drawing.Size(44, 38);
            this.BtnFocusNear.TabIndex = 11;
            this.BtnFocusNear.Text = "Log";
            this.BtnFocusNear.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnFocusNear.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnFocusNear_ButtonClick);
            // 
            // BtnIrisClose
            // 
            this.BtnIrisClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnIrisClose.CustomInt1 = 0;
            this.BtnIrisClose.CustomInt2 = 0;
            this.BtnIrisClose.CustomInt3 = 0;
            this.BtnIrisClose.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnIrisClose.FontUseCustom = false;
            this.BtnIrisClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnIrisClose.Icon = ((System.Drawing.Icon)(resources.GetObject("BtnIrisClose.Icon")));
            this.BtnIrisClose.Location = new System.Drawing.Point(84, 229);
            this.BtnIrisClose.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnIrisClose.Name = "BtnIrisClose";
            this.BtnIrisClose.Size = new System.Drawing.Size(44, 38);
            this.BtnIrisClose.TabIndex = 10;
            this.BtnIrisClose.Text = "Log";
            this.BtnIrisClose.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnIrisClose.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnIrisClose_ButtonClick);
            // 
            // BtnPtz
            // 
            this.BtnPtz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnPtz.CustomInt1 = 0;
            this.BtnPtz.CustomInt2 = 0;
            this.BtnPtz.CustomInt3 = 0;
            this.BtnPtz.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnPtz.FontUseCustom = false;
            this.BtnPtz.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnPtz.Icon = ((System.Drawing.Icon)(resources.GetObject("BtnPtz.Icon")));
            this.BtnPtz.IconDisabled = ((System.Drawing.Icon)(resources.GetObject("BtnPtz.IconDisabled")));
            this.BtnPtz.Location = new System.Drawing.Point(84, 0);
            this.BtnPtz.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnPtz.Name = "BtnPtz";
            this.BtnPtz.PushMode = true;
            this.BtnPtz.Size = new System.Drawing.Size(44, 38);
            this.BtnPtz.TabIndex = 1;
            this.BtnPtz.Text = "Log";
            this.BtnPtz.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnPtz.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnPtz_ButtonClick);
            // 
            // BtnMenu
            // 
            this.BtnMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnMenu.CustomInt1 = 0;
            this.BtnMenu.CustomInt2 = 0;
            this.BtnMenu.CustomInt3 = 0;
            this.BtnMenu.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnMenu.FontUseCustom = false;
            this.BtnMenu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnMenu.Icon = ((System.Drawing.Icon)(resources.GetObject("BtnMenu.Icon")));
            this.BtnMenu.Location = new System.Drawing.Point(130, 0);
            this.BtnMenu.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnMenu.Name = "BtnMenu";
            this.BtnMenu.Pushed = true;
            this.BtnMenu.PushMode = true;
            this.BtnMenu.Size = new System.Drawing.Size(44, 38);
            this.BtnMenu.TabIndex = 2;
            this.BtnMenu.Text = "Log";
            this.BtnMenu.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnMenu.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnMenu_ButtonClick);
            // 
            // BtnBullseye
            // 
            this.BtnBullseye.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnBullseye.CustomInt1 = 0;
            this.BtnBullseye.CustomInt2 = 0;
            this.BtnBullseye.CustomInt3 = 0;
            this.BtnBullseye.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnBullseye.FontUseCustom = false;
            this.BtnBullseye.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnBullseye.Icon = ((System.Drawing.Icon)(resources.GetObject("BtnBullseye.Icon")));
            this.BtnBullseye.IconDisabled = ((System.Drawing.Icon)(resources.GetObject("BtnBullseye.IconDisabled")));
            this.BtnBullseye.Location = new System.Drawing.Point(38, 0);
            this.BtnBullseye.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnBullseye.Name = "BtnBullseye";
            this.BtnBullseye.PushMode = true;
            this.BtnBullseye.Size = new System.Drawing.Size(44, 38);
            this.BtnBullseye.TabIndex = 0;
            this.BtnBullseye.Text = "Log";
            this.BtnBullseye.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnBullseye.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnBullseye_ButtonClick);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "GridColor1.ico");
            this.imageList1.Images.SetKeyName(1, "GridColor2.ico");
            // 
            // ptzControl1
            // 
            this.ptzControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.ptzControl1.BullseyeMode = true;
            this.ptzControl1.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.ptzControl1.Location = new System.Drawing.Point(41, 49);
            this.ptzControl1.Name = "ptzControl1";
            this.ptzControl1.Size = new System.Drawing.Size(137, 192);
            this.ptzControl1.TabIndex = 3;
            this.ptzControl1.ZoomLevel = 50;
            this.ptzControl1.PtzAbsolutePositionning += new GarneNix.SimpleEventHandler(this.ptzControl1_PtzAbsolutePositionning);
            this.ptzControl1.ZoomSliderChanged += new GarneNix.SimpleEventHandler(this.ptzControl1_ZoomSliderChanged);
            this.ptzControl1.PtzStart += new GarneNix.SimpleEventHandler(this.ptzControl1_PtzStart);
            this.ptzControl1.PtzStop += new System.EventHandler(this.ptzControl1_PtzStop);
            // 
            // groupPtzInfo
            // 
            this.groupPtzInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.groupPtzInfo.CheckBoxMode = false;
            this.groupPtzInfo.Checked = false;
            this.groupPtzInfo.Controls.Add(this.lbZoomPos);
            this.groupPtzInfo.Controls.Add(this.lbTiltPos);
            this.groupPtzInfo.Controls.Add(this.lbPanPos);
            this.groupPtzInfo.Controls.Add(this.lbZoom);
            this.groupPtzInfo.Controls.Add(this.lbTilt);
            this.groupPtzInfo.Controls.Add(this.lbPan);
            this.groupPtzInfo.ForeColor = System.Drawing.Color.White;
            this.groupPtzInfo.Location = new System.Drawing.Point(28, 242);
            this.groupPtzInfo.Name = "groupPtzInfo";
            this.groupPtzInfo.RadioButtonMode = false;
            this.groupPtzInfo.Size = new System.Drawing.Size(159, 126);
            this.groupPtzInfo.TabIndex = 67;
            this.groupPtzInfo.TabStop = false;
            this.groupPtzInfo.Tag = "LB_PTZ_POSITION";
            this.groupPtzInfo.Text = "PTZ Position";
            this.groupPtzInfo.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // lbZoomPos
            // 
            this.lbZoomPos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbZoomPos.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbZoomPos.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lbZoomPos.ForeColor = System.Drawing.Color.White;
            this.lbZoomPos.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbZoomPos.Highlighted = false;
            this.lbZoomPos.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbZoomPos.HotTracked = false;
            this.lbZoomPos.Location = new System.Drawing.Point(91, 90);
            this.lbZoomPos.Margin = new System.Windows.Forms.Padding(4);
            this.lbZoomPos.Name = "lbZoomPos";
            this.lbZoomPos.Size = new System.Drawing.Size(35, 22);
            this.lbZoomPos.TabIndex = 14;
            this.lbZoomPos.Tag = "";
            this.lbZoomPos.Text = "0";
            // 
            // lbTiltPos
            // 
            this.lbTiltPos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbTiltPos.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbTiltPos.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lbTiltPos.ForeColor = System.Drawing.Color.White;
            this.lbTiltPos.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbTiltPos.Highlighted = false;
            this.lbTiltPos.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbTiltPos.HotTracked = false;
            this.lbTiltPos.Location = new System.Drawing.Point(91, 64);
            this.lbTiltPos.Margin = new System.Windows.Forms.Padding(4);
            this.lbTiltPos.Name = "lbTiltPos";
            this.lbTiltPos.Size = new System.Drawing.Size(35, 22);
            this.lbTiltPos.TabIndex = 13;
            this.lbTiltPos.Tag = "";
            this.lbTiltPos.Text = "0";
            // 
            // lbPanPos
            // 
            this.lbPanPos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbPanPos.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbPanPos.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lbPanPos.ForeColor = System.Drawing.Color.White;
            this.lbPanPos.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbPanPos.Highlighted = false;
            this.lbPanPos.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbPanPos.HotTracked = false;
            this.lbPanPos.Location = new System.Drawing.Point(91, 38);
            this.lbPanPos.Margin = new System.Windows.Forms.Padding(4);
            this.lbPanPos.Name = "lbPanPos";
            this.lbPanPos.Size = new System.Drawing.Size(35, 22);
            this.lbPanPos.TabIndex = 12;
            this.lbPanPos.Tag = "";
            this.lbPanPos.Text = "0";
            // 
            // lbZoom
            // 
            this.lbZoom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbZoom.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbZoom.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lbZoom.ForeColor = System.Drawing.Color.White;
            this.lbZoom.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbZoom.Highlighted = false;
            this.lbZoom.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbZoom.HotTracked = false;
            this.lbZoom.Location = new System.Drawing.Point(22, 90);
            this.lbZoom.Margin = new System.Windows.Forms.Padding(4);
            this.lbZoom.Name = "lbZoom";
            this.lbZoom.Size = new System.Drawing.Size(61, 22);
            this.lbZoom.TabIndex = 11;
            this.lbZoom.Tag = "LB_ZOOM";
            this.lbZoom.Text = "Zoom:";
            // 
            // lbTilt
            // 
            this.lbTilt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbTilt.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbTilt.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lbTilt.ForeColor = System.Drawing.Color.White;
            this.lbTilt.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbTilt.Highlighted = false;
            this.lbTilt.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbTilt.HotTracked = false;
            this.lbTilt.Location = new System.Drawing.Point(22, 64);
            this.lbTilt.Margin = new System.Windows.Forms.Padding(4);
            this.lbTilt.Name = "lbTilt";
            this.lbTilt.Size = new System.Drawing.Size(61, 22);
            this.lbTilt.TabIndex = 10;
            this.lbTilt.Tag = "LB_TILT";
            this.lbTilt.Text = "Tilt:";
            // 
            // lbPan
            // 
            this.lbPan.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbPan.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbPan.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lbPan.ForeColor = System.Drawing.Color.White;
            this.lbPan.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbPan.Highlighted = false;
            this.lbPan.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbPan.HotTracked = false;
            this.lbPan.Location = new System.Drawing.Point(22, 38);
            this.lbPan.Margin = new System.Windows.Forms.Padding(4);
            this.lbPan.Name = "lbPan";
            this.lbPan.Size = new System.Drawing.Size(61, 22);
            this.lbPan.TabIndex = 2;
            this.lbPan.Tag = "LB_PAN";
            this.lbPan.Text = "Pan:";
            // 
            // panelNoPtz
            // 
            this.panelNoPtz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.panelNoPtz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelNoPtz.Controls.Add(this.lbNoPtz);
            this.panelNoPtz.Controls.Add(this.lbPtzRefused);
            this.panelNoPtz.Location = new System.Drawing.Point(285, 3);
            this.panelNoPtz.Name = "panelNoPtz";
            this.panelNoPtz.Size = new System.Drawing.Size(221, 206);
            this.panelNoPtz.TabIndex = 68;
            this.panelNoPtz.Visible = false;
            // 
            // lbNoPtz
            // 
            this.lbNoPtz.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lbNoPtz.ForeColor = System.Drawing.Color.White;
            this.lbNoPtz.Location = new System.Drawing.Point(15, 18);
            this.lbNoPtz.Name = "lbNoPtz";
            this.lbNoPtz.Size = new System.Drawing.Size(182, 83);
            this.lbNoPtz.TabIndex = 0;
            this.lbNoPtz.Tag = "MSG_NOT_PTZ";
            this.lbNoPtz.Text = "This camera is not a PTZ camera. You cannot access the menu of this camera.";
            this.lbNoPtz.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbPtzRefused
            // 
            this.lbPtzRefused.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lbPtzRefused.ForeColor = System.Drawing.Color.White;
            this.lbPtzRefused.Location = new System.Drawing.Point(15, 102);
            this.lbPtzRefused.Name = "lbPtzRefused";
            this.lbPtzRefused.Size = new System.Drawing.Size(182, 83);
            this.lbPtzRefused.TabIndex = 1;
            this.lbPtzRefused.Tag = "MSG_PTZ_REFUSED";
            this.lbPtzRefused.Text = "You do not have the permission to access the PTZ controls for this camera.";
            this.lbPtzRefused.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // CameraPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.Controls.Add(this.panelNoPtz);
            this.Controls.Add(this.groupPtzInfo);
            this.Controls.Add(this.panelMenu);
            this.Controls.Add(this.BtnPtz);
            this.Controls.Add(this.BtnMenu);
            this.Controls.Add(this.BtnBullseye);
            this.Controls.Add(this.ptzControl1);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Name = "CameraPanel";
            this.Size = new System.Drawing.Size(522, 599);
            this.Load += new System.EventHandler(this.CameraPanel_Load);
            this.panelMenu.ResumeLayout(false);
            this.groupPtzInfo.ResumeLayout(false);
            this.groupPtzInfo.PerformLayout();
            this.panelNoPtz.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelMenu;
        private GalraRo.VstButtonV04 BtnFocusFar;
        private GalraRo.VstButtonV04 BtnHideMenu;
        private GalraRo.VstButtonV04 BtnShowMenu;
        private GalraRo.VstButtonV04 BtnFocusNear;
        private GalraRo.VstButtonV04 BtnIrisClose;
        private GalraRo.VstButtonV04 BtnPtz;
        private GalraRo.VstButtonV04 BtnMenu;
        private GalraRo.VstButtonV04 BtnBullseye;
        private System.Windows.Forms.ImageList imageList1;
        private GalraRo.PtzControl ptzControl1;
        private GalraRo.VstButtonV04 BtnOk;
        private GalraRo.VstButtonV04 BtnDown;
        private GalraRo.VstButtonV04 BtnUp;
        private GalraRo.VstButtonV04 BtnRight;
        private GalraRo.VstButtonV04 BtnLeft;
        private GalraRo.VstButtonV04 BtnEsc;
        private GalraRo.VstButtonV04 BtnEnter;
        private GalraRo.VstButtonV04 BtnMinus;
        private GalraRo.VstButtonV04 BtnPlus;
        private GalraRo.VstButtonV04 BtnResetPtz;
        private GalraRo.VstButtonV04 BtnIrisOpen;
        private GalraRo.VstGroupBoxV01 groupPtzInfo;
        private GalraRo.VstLabelV02 lbZoom;
        private GalraRo.VstLabelV02 lbTilt;
        private GalraRo.VstLabelV02 lbPan;
        private GalraRo.VstLabelV02 lbZoomPos;
        private GalraRo.VstLabelV02 lbTiltPos;
        private GalraRo.VstLabelV02 lbPanPos;
        private System.Windows.Forms.Panel panelNoPtz;
        private System.Windows.Forms.Label lbNoPtz;
        private System.Windows.Forms.Label lbPtzRefused;
    }
}
