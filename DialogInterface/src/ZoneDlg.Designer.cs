namespace DialogInterface
{
    partial class ZoneDlg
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
            this.BtnMask = new GalraRo.VstButtonV04();
            this.BtnDetection = new GalraRo.VstButtonV04();
            this.BtnTransition = new GalraRo.VstButtonV04();
            this.BtnDimension = new GalraRo.VstButtonV04();
            this.BtnMotion = new GalraRo.VstButtonV04();
            this.BtnAll = new GalraRo.VstButtonV04();
            this.videoWndDecoration1 = new GalraRo.VideoWndDecoration();
            this.BtnAccept = new GalraRo.VstButtonV04();
            this.BtnCancel = new GalraRo.VstButtonV04();
            this.videoWnd1 = new GalraRo.VideoWnd();
            this.panelVideoWnd = new System.Windows.Forms.Panel();
            this.zonePanel1 = new DialogInterface.ZonePanel();
            this.configCameraSelector1 = new DialogInterface.ConfigCameraSelector();
            this.panelVideoWnd.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnMask
            // 
            this.BtnMask.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnMask.CustomInt1 = 0;
            this.BtnMask.CustomInt2 = 0;
            this.BtnMask.CustomInt3 = 0;
            this.BtnMask.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnMask.FontUseCustom = false;
            this.BtnMask.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnMask.Location = new System.Drawing.Point(15, 98);
            this.BtnMask.Margin = new System.Windows.Forms.Padding(2);
            this.BtnMask.Name = "BtnMask";
            this.BtnMask.Pushed = true;
            this.BtnMask.PushMode = true;
            this.BtnMask.Size = new System.Drawing.Size(96, 40);
            this.BtnMask.TabIndex = 4;
            this.BtnMask.Tag = "BTN_MASKING_ZONES";
            this.BtnMask.Text = "Masking";
            this.BtnMask.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnMask.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnMask_ButtonClick);
            // 
            // BtnDetection
            // 
            this.BtnDetection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnDetection.CustomInt1 = 0;
            this.BtnDetection.CustomInt2 = 0;
            this.BtnDetection.CustomInt3 = 0;
            this.BtnDetection.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnDetection.FontUseCustom = false;
            this.BtnDetection.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnDetection.Location = new System.Drawing.Point(117, 98);
            this.BtnDetection.Margin = new System.Windows.Forms.Padding(2);
            this.BtnDetection.Name = "BtnDetection";
            this.BtnDetection.PushMode = true;
            this.BtnDetection.Size = new System.Drawing.Size(96, 40);
            this.BtnDetection.TabIndex = 5;
            this.BtnDetection.Tag = "BTN_DETECTION_ZONES";
            this.BtnDetection.Text = "Detection";
            this.BtnDetection.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnDetection.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnDetection_ButtonClick);
            // 
            // BtnTransition
            // 
            this.BtnTransition.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnTransition.CustomInt1 = 0;
            this.BtnTransition.CustomInt2 = 0;
            this.BtnTransition.CustomInt3 = 0;
            this.BtnTransition.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnTransition.FontUseCustom = false;
            this.BtnTransition.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnTransition.Location = new System.Drawing.Point(219, 98);
            this.BtnTransition.Margin = new System.Windows.Forms.Padding(2);
            this.BtnTransition.Name = "BtnTransition";
            this.BtnTransition.PushMode = true;
            this.BtnTransition.Size = new System.Drawing.Size(96, 40);
            this.BtnTransition.TabIndex = 6;
            this.BtnTransition.Tag = "BTN_TRANSITION_ZONES";
            this.BtnTransition.Text = "Transition";
            this.BtnTransition.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnTransition.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnTransition_ButtonClick);
            // 
            // BtnDimension
            // 
            this.BtnDimension.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnDimension.CustomInt1 = 0;
            this.BtnDimension.CustomInt2 = 0;
            this.BtnDimension.CustomInt3 = 0;
            this.BtnDimension.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnDimension.FontUseCustom = false;
            this.BtnDimension.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnDimension.Location = new System.Drawing.Point(321, 98);
            this.BtnDimension.Margin = new System.Windows.Forms.Padding(2);
            this.BtnDimension.Name = "BtnDimension";
            this.BtnDimension.PushMode = true;
            this.BtnDimension.Size = new System.Drawing.Size(96, 40);
            this.BtnDimension.TabIndex = 7;
            this.BtnDimension.Tag = "BTN_DIMENSION_ZONES";
            this.BtnDimension.Text = "Dimension";
            this.BtnDimension.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnDimension.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnDimension_ButtonClick);
            // 
            // BtnMotion
            // 
            this.BtnMotion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnMotion.CustomInt1 = 0;
            this.BtnMotion.CustomInt2 = 0;
            this.BtnMotion.CustomInt3 = 0;
            this.BtnMotion.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnMotion.FontUseCustom = false;
            this.BtnMotion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnMotion.Location = new System.Drawing.Point(423, 98);
            this.BtnMotion.Margin = new System.Windows.Forms.Padding(2);
            this.BtnMotion.Name = "BtnMotion";
            this.BtnMotion.PushMode = true;
            this.BtnMotion.Size = new System.Drawing.Size(96, 40);
            this.BtnMotion.TabIndex = 8;
            this.BtnMotion.Tag = "BTN_MOTION_ZONES";
            this.BtnMotion.Text = "Motion";
            this.BtnMotion.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnMotion.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnMotion_ButtonClick);
            // 
            // BtnAll
            // 
            this.BtnAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnAll.CustomInt1 = 0;
            this.BtnAll.CustomInt2 = 0;
            this.BtnAll.CustomInt3 = 0;
            this.BtnAll.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnAll.FontUseCustom = false;
            this.BtnAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnAll.Location = new System.Drawing.Point(525, 98);
            this.BtnAll.Margin = new System.Windows.Forms.Padding(2);
            this.BtnAll.Name = "BtnAll";
            this.BtnAll.PushMode = true;
            this.BtnAll.Size = new System.Drawing.Size(96, 40);
            this.BtnAll.TabIndex = 9;
            this.BtnAll.Tag = "BTN_ALL_ZONES";
            this.BtnAll.Text = "All";
            this.BtnAll.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnAll.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnAll_ButtonClick);
            // 
            // videoWndDecoration1
            // 
            this.videoWndDecoration1.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.videoWndDecoration1.Location = new System.Drawing.Point(10, 128);
            this.videoWndDecoration1.Name = "videoWndDecoration1";
            this.videoWndDecoration1.Size = new System.Drawing.Size(708, 528);
            this.videoWndDecoration1.TabIndex = 71;
            this.videoWndDecoration1.TabStop = false;
            this.videoWndDecoration1.ThicknessStyle = 1;
            this.videoWndDecoration1.Visible = false;
            // 
            // BtnAccept
            // 
            this.BtnAccept.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnAccept.CustomInt1 = 0;
            this.BtnAccept.CustomInt2 = 0;
            this.BtnAccept.CustomInt3 = 0;
            this.BtnAccept.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnAccept.FontUseCustom = false;
            this.BtnAccept.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnAccept.Location = new System.Drawing.Point(714, 611);
            this.BtnAccept.Margin = new System.Windows.Forms.Padding(2);
            this.BtnAccept.Name = "BtnAccept";
            this.BtnAccept.Size = new System.Drawing.Size(90, 38);
            this.BtnAccept.TabIndex = 1;
            this.BtnAccept.Tag = "BTN_ACCEPT";
            this.BtnAccept.Text = "Accept";
            this.BtnAccept.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnAccept.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnAccept_ButtonClick);
            // 
            // BtnCancel
            // 
            this.BtnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnCancel.CustomInt1 = 0;
            this.BtnCancel.CustomInt2 = 0;
            this.BtnCancel.CustomInt3 = 0;
            this.BtnCancel.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnCancel.FontUseCustom = false;
            this.BtnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnCancel.Location = new System.Drawing.Point(809, 611);
            this.BtnCancel.Margin = new System.Windows.Forms.Padding(2);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(90, 38);
            this.BtnCancel.TabIndex = 2;
            this.BtnCancel.Tag = "BTN_CANCEL";
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnCancel.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnCancel_ButtonClick);
            // 
            // videoWnd1
            // 
            this.videoWnd1.BackColor = System.Drawing.Color.Black;
            this.videoWnd1.Cursor = System.Windows.Forms.Cursors.Default;
            this.videoWnd1.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.videoWnd1.Location = new System.Drawing.Point(77, 73);
            this.videoWnd1.Name = "videoWnd1";
            this.videoWnd1.Size = new System.Drawing.Size(450, 299);
            this.videoWnd1.TabIndex = 76;
            this.videoWnd1.TabStop = false;
            this.videoWnd1.SelectionRectBegin += new GarneNix.SimpleEventHandler(this.videoWnd1_SelectionRectBegin);
            this.videoWnd1.SelectionRectDone += new GarneNix.PositionEventHandler(this.videoWnd1_SelectionRectDone);
            this.videoWnd1.VideoWndRightClick += new GarneNix.PositionEventHandler(this.videoWnd1_VideoWndRightClick);
            this.videoWnd1.VideoWndMouseDown += new GarneNix.PositionEventHandler(this.videoWnd1_VideoWndMouseDown);
            this.videoWnd1.VideoWndMouseMove += new GarneNix.PositionEventHandler(this.videoWnd1_VideoWndMouseMove);
            this.videoWnd1.VideoWndMouseUp += new GarneNix.PositionEventHandler(this.videoWnd1_VideoWndMouseUp);
            this.videoWnd1.MousePtzBegin += new GarneNix.PositionEventHandler(this.videoWnd1_MousePtzBegin);
            this.videoWnd1.MousePtzMove += new GarneNix.PositionEventHandler(this.videoWnd1_MousePtzMove);
            this.videoWnd1.MousePtzDone += new GarneNix.PositionEventHandler(this.videoWnd1_MousePtzDone);
            this.videoWnd1.MousePtzWheel += new GarneNix.SimpleEventHandler(this.videoWnd1_MousePtzWheel);
            // 
            // panelVideoWnd
            // 
            this.panelVideoWnd.BackColor = System.Drawing.Color.Silver;
            this.panelVideoWnd.Controls.Add(this.videoWnd1);
            this.panelVideoWnd.Location = new System.Drawing.Point(15, 151);
            this.panelVideoWnd.Name = "panelVideoWnd";
            this.panelVideoWnd.Size = new System.Drawing.Size(644, 484);
            this.panelVideoWnd.TabIndex = 77;
            // 
            // zonePanel1
            // 
            this.zonePanel1.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.zonePanel1.Location = new System.Drawing.Point(688, 98);
            this.zonePanel1.Name = "zonePanel1";
            this.zonePanel1.Size = new System.Drawing.Size(225, 512);
            this.zonePanel1.TabIndex = 0;
            this.zonePanel1.ButtonDraw += new System.EventHandler(this.zonePanel1_ButtonDraw);
            this.zonePanel1.ButtonErase += new System.EventHandler(this.zonePanel1_ButtonErase);
            this.zonePanel1.ButtonCloseZone += new System.EventHandler(this.zonePanel1_ButtonCloseZone);
            this.zonePanel1.ButtonClear += new System.EventHandler(this.zonePanel1_ButtonClear);
            this.zonePanel1.ButtonToggleArrow += new System.EventHandler(this.zonePanel1_ButtonToggleArrow);
            this.zonePanel1.ButtonPositionning += new System.EventHandler(this.zonePanel1_ButtonPositionning);
            this.zonePanel1.ButtonEdit += new System.EventHandler(this.zonePanel1_ButtonEdit);
            this.zonePanel1.ZoneAdded += new GarneNix.StringEventHandler(this.zonePanel1_ZoneAdded);
            this.zonePanel1.ZoneDeleted += new GarneNix.SimpleEventHandler(this.zonePanel1_ZoneDeleted);
            this.zonePanel1.ZoneSwitchOrder += new GarneNix.SimpleEventHandler(this.zonePanel1_ZoneSwitchOrder);
            this.zonePanel1.ZoneSelected += new GarneNix.SimpleEventHandler(this.zonePanel1_ZoneSelected);
            this.zonePanel1.ButtonPattern += new System.EventHandler(this.zonePanel1_ButtonPattern);
            this.zonePanel1.PatternChanged += new GarneNix.SimpleEventHandler(this.zonePanel1_PatternChanged);
            this.zonePanel1.PtzStart += new GarneNix.SimpleEventHandler(this.zonePanel1_PtzStart);
            this.zonePanel1.PtzStop += new System.EventHandler(this.zonePanel1_PtzStop);
            this.zonePanel1.PtzAbsolutePositionning += new GarneNix.SimpleEventHandler(this.zonePanel1_PtzAbsolutePositionning);
            this.zonePanel1.ZoomSliderChanged += new GarneNix.SimpleEventHandler(this.zonePanel1_ZoomSliderChanged);
            this.zonePanel1.MotionLevelsChanged += new GarneNix.SimpleEventHandler(this.zonePanel1_MotionLevelsChanged);
            this.zonePanel1.ButtonObjectMove += new GarneNix.SimpleEventHandler(this.zonePanel1_ButtonObjectMove);
            this.zonePanel1.DimensionZoneModeChanged += new GarneNix.SimpleEventHandler(this.zonePanel1_DimensionZoneModeChanged);
            this.zonePanel1.ButtonCallPreset += new GarneNix.SimpleEventHandler(this.zonePanel1_ButtonCallPreset);
            // 
            // configCameraSelector1
            // 
            this.configCameraSelector1.AdvancedButtonVisible = false;
            this.configCameraSelector1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.configCameraSelector1.CameraCount = 16;
            this.configCameraSelector1.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.configCameraSelector1.Location = new System.Drawing.Point(0, 0);
            this.configCameraSelector1.Name = "configCameraSelector1";
            this.configCameraSelector1.Size = new System.Drawing.Size(949, 86);
            this.configCameraSelector1.SystemButtonVisible = false;
            this.configCameraSelector1.SystemLabel = "System";
            this.configCameraSelector1.TabIndex = 3;
            this.configCameraSelector1.Tag = "LB_DIALOG_TITLE";
            this.configCameraSelector1.Text = "Zones";
            this.configCameraSelector1.TitleVisible = true;
            this.configCameraSelector1.VideoVisible = true;
            this.configCameraSelector1.ButtonCamera += new GarneNix.SimpleEventHandler(this.configCameraSelector1_ButtonCamera);
            // 
            // ZoneDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.Controls.Add(this.panelVideoWnd);
            this.Controls.Add(this.BtnAll);
            this.Controls.Add(this.BtnMotion);
            this.Controls.Add(this.BtnDimension);
            this.Controls.Add(this.BtnTransition);
            this.Controls.Add(this.BtnDetection);
            this.Controls.Add(this.BtnMask);
            this.Controls.Add(this.BtnAccept);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.zonePanel1);
            this.Controls.Add(this.videoWndDecoration1);
            this.Controls.Add(this.configCameraSelector1);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Name = "ZoneDlg";
            this.Size = new System.Drawing.Size(952, 671);
            this.Load += new System.EventHandler(this.ZoneDlg_Load);
            this.panelVideoWnd.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ConfigCameraSelector configCameraSelector1;
        private GalraRo.VstButtonV04 BtnMask;
        private GalraRo.VstButtonV04 BtnDetection;
        private GalraRo.VstButtonV04 BtnTransition;
        private GalraRo.VstButtonV04 BtnDimension;
        private GalraRo.VstButtonV04 BtnMotion;
        private GalraRo.VstButtonV04 BtnAll;
        private GalraRo.VideoWndDecoration videoWndDecoration1;
        private GalraRo.VstButtonV04 BtnAccept;
        private GalraRo.VstButtonV04 BtnCancel;
        private ZonePanel zonePanel1;
        private GalraRo.VideoWnd videoWnd1;
        private System.Windows.Forms.Panel panelVideoWnd;
    }
}
