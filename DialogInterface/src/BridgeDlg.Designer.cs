namespace DialogInterface
{
    partial class BridgeDlg
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BridgeDlg));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panelNoPtz = new System.Windows.Forms.Panel();
            this.lbPtzRefused = new System.Windows.Forms.Label();
            this.BtnTestMode = new GalraRo.VstButtonV04();
            this.BtnAccept = new GalraRo.VstButtonV04();
            this.BtnCancel = new GalraRo.VstButtonV04();
            this.lbStateInvalidPoints = new GalraRo.VstLabelV02(this.components);
            this.lb3PointsMinimum = new GalraRo.VstLabelV02(this.components);
            this.CheckEnableBridge = new GalraRo.VstCheckBoxV01();
            this.List1 = new GalraRo.ConfigurableList();
            this.BtnPtz = new GalraRo.VstButtonV04();
            this.BtnBullseye = new GalraRo.VstButtonV04();
            this.ptzControl1 = new GalraRo.PtzControl();
            this.lbPtzCameras = new GalraRo.VstLabelV02(this.components);
            this.lbFixedCameras = new GalraRo.VstLabelV02(this.components);
            this.cameraSelectorPtz = new GalraRo.CameraSelector();
            this.cameraSelectorFixed = new GalraRo.CameraSelector();
            this.panelTop = new System.Windows.Forms.Panel();
            this.bridgeWnd1 = new BridgeWnd();
            this.panelNoPtz.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "GridColor1.ico");
            this.imageList1.Images.SetKeyName(1, "GridColor2.ico");
            // 
            // panelNoPtz
            // 
            this.panelNoPtz.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.panelNoPtz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelNoPtz.Controls.Add(this.lbPtzRefused);
            this.panelNoPtz.Location = new System.Drawing.Point(240, 116);
            this.panelNoPtz.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelNoPtz.Name = "panelNoPtz";
            this.panelNoPtz.Size = new System.Drawing.Size(326, 707);
            this.panelNoPtz.TabIndex = 60;
            this.panelNoPtz.Visible = false;
            // 
            // lbPtzRefused
            // 
            this.lbPtzRefused.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPtzRefused.ForeColor = System.Drawing.Color.White;
            this.lbPtzRefused.Location = new System.Drawing.Point(24, 24);
            this.lbPtzRefused.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbPtzRefused.Name = "lbPtzRefused";
            this.lbPtzRefused.Size = new System.Drawing.Size(288, 163);
            this.lbPtzRefused.TabIndex = 1;
            this.lbPtzRefused.Tag = "MSG_PTZ_REFUSED";
            this.lbPtzRefused.Text = "You do not have the permission to access the PTZ controls for this camera.";
            this.lbPtzRefused.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // BtnTestMode
            // 
            this.BtnTestMode.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.BtnTestMode.CustomInt1 = 0;
            this.BtnTestMode.CustomInt2 = 0;
            this.BtnTestMode.CustomInt3 = 0;
            this.BtnTestMode.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnTestMode.FontUseCustom = false;
            this.BtnTestMode.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.BtnTestMode.Location = new System.Drawing.Point(808, 696);
            this.BtnTestMode.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.BtnTestMode.Name = "BtnTestMode";
            this.BtnTestMode.PushMode = true;
            this.BtnTestMode.Size = new System.Drawing.Size(120, 51);
            this.BtnTestMode.TabIndex = 2;
            this.BtnTestMode.Tag = "BTN_TEST_MODE";
            this.BtnTestMode.Text = "Test Mode";
            this.BtnTestMode.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnTestMode.Unpushable = true;
            this.BtnTestMode.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnTestMode_ButtonClick);
            // 
            // BtnAccept
            // 
            this.BtnAccept.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.BtnAccept.CustomInt1 = 0;
            this.BtnAccept.CustomInt2 = 0;
            this.BtnAccept.CustomInt3 = 0;
            this.BtnAccept.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnAccept.FontUseCustom = false;
            this.BtnAccept.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.BtnAccept.Location = new System.Drawing.Point(748, 769);
            this.BtnAccept.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.BtnAccept.Name = "BtnAccept";
            this.BtnAccept.Size = new System.Drawing.Size(120, 51);
            this.BtnAccept.TabIndex = 3;
            this.BtnAccept.Tag = "BTN_ACCEPT";
            this.BtnAccept.Text = "Accept";
            this.BtnAccept.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnAccept.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnAccept_ButtonClick);
            // 
            // BtnCancel
            // 
            this.BtnCancel.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.BtnCancel.CustomInt1 = 0;
            this.BtnCancel.CustomInt2 = 0;
            this.BtnCancel.CustomInt3 = 0;
            this.BtnCancel.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnCancel.FontUseCustom = false;
            this.BtnCancel.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.BtnCancel.Location = new System.Drawing.Point(875, 769);
            this.BtnCancel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(120, 51);
            this.BtnCancel.TabIndex = 4;
            this.BtnCancel.Tag = "BTN_CANCEL";
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnCancel.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnCancel_ButtonClick);
            // 
            // lbStateInvalidPoints
            // 
            this.lbStateInvalidPoints.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.lbStateInvalidPoints.DisabledForeColor = System.Drawing.Color.FromArgb(172, 168, 153);
            this.lbStateInvalidPoints.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbStateInvalidPoints.ForeColor = System.Drawing.Color.White;
            this.lbStateInvalidPoints.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.lbStateInvalidPoints.Highlighted = false;
            this.lbStateInvalidPoints.HotTrackBackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            this.lbStateInvalidPoints.HotTracked = false;
            this.lbStateInvalidPoints.Location = new System.Drawing.Point(700, 661);
            this.lbStateInvalidPoints.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.lbStateInvalidPoints.Name = "lbStateInvalidPoints";
            this.lbStateInvalidPoints.Size = new System.Drawing.Size(327, 53);
            this.lbStateInvalidPoints.TabIndex = 56;
            this.lbStateInvalidPoints.Tag = "LB_ANOTHER_REQUIRED";
            this.lbStateInvalidPoints.Text = "Another point is required for this bridge.";
            this.lbStateInvalidPoints.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbStateInvalidPoints.WordWrap = true;
            // 
            // lb3PointsMinimum
            // 
            this.lb3PointsMinimum.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.lb3PointsMinimum.DisabledForeColor = System.Drawing.Color.FromArgb(172, 168, 153);
            this.lb3PointsMinimum.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb3PointsMinimum.ForeColor = System.Drawing.Color.White;
            this.lb3PointsMinimum.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.lb3PointsMinimum.Highlighted = false;
            this.lb3PointsMinimum.HotTrackBackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            this.lb3PointsMinimum.HotTracked = false;
            this.lb3PointsMinimum.Location = new System.Drawing.Point(700, 635);
            this.lb3PointsMinimum.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.lb3PointsMinimum.Name = "lb3PointsMinimum";
            this.lb3PointsMinimum.Size = new System.Drawing.Size(327, 53);
            this.lb3PointsMinimum.TabIndex = 55;
            this.lb3PointsMinimum.Tag = "LB_3_MINIMUM";
            this.lb3PointsMinimum.Text = "You must define at least 3 points.";
            this.lb3PointsMinimum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb3PointsMinimum.WordWrap = true;
            // 
            // CheckEnableBridge
            // 
            this.CheckEnableBridge.Alignment = 0;
            this.CheckEnableBridge.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.CheckEnableBridge.CheckBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            this.CheckEnableBridge.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckEnableBridge.Highlighted = false;
            this.CheckEnableBridge.Location = new System.Drawing.Point(700, 411);
            this.CheckEnableBridge.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.CheckEnableBridge.MaximumSize = new System.Drawing.Size(9999, 22);
            this.CheckEnableBridge.MinimumSize = new System.Drawing.Size(11, 22);
            this.CheckEnableBridge.Name = "CheckEnableBridge";
            this.CheckEnableBridge.RadioButtonMode = false;
            this.CheckEnableBridge.Size = new System.Drawing.Size(327, 22);
            this.CheckEnableBridge.TabIndex = 0;
            this.CheckEnableBridge.Tag = "BTN_CHECK_ENABLE";
            this.CheckEnableBridge.Text = "Enable this camera association";
            this.CheckEnableBridge.CheckedChanged += new GalraRo.VstCheckBoxV01.CheckedChangedHandler(this.CheckEnableBridge_CheckedChanged);
            // 
            // List1
            // 
            this.List1.AutoAdjustLastColWidth = true;
            this.List1.AutoHideScrollbar = false;
            this.List1.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.List1.BtnAddAsIcon = false;
            this.List1.BtnAddVisible = true;
            this.List1.BtnCustom1Visible = true;
            this.List1.BtnCustom2Visible = true;
            this.List1.BtnDeleteAsIcon = false;
            this.List1.BtnDeleteVisible = true;
            this.List1.BtnHorizontalPadding = 16;
            this.List1.BtnModifyVisible = false;
            this.List1.BtnUpDownVisible = false;
            this.List1.BtnVerticalPadding = 2;
            this.List1.ComboBoxMode = false;
            this.List1.DoubleClickEditable = true;
            this.List1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.List1.GridFont = new System.Drawing.Font("Segoe UI", 8F);
            this.List1.Header = "Header";
            this.List1.HeaderVisible = true;
            this.List1.ImageList = this.imageList1;
            this.List1.IndiceColAsIcon = true;
            this.List1.IndiceColVisible = true;
            this.List1.IndiceColWidth = 25;
            this.List1.IndiceHeader = "#";
            this.List1.Location = new System.Drawing.Point(700, 448);
            this.List1.LockedRows = 0;
            this.List1.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.List1.Name = "List1";
            this.List1.Size = new System.Drawing.Size(327, 187);
            this.List1.TabIndex = 1;
            this.List1.TagBtnAdd = "BTN_ADD";
            this.List1.TagBtnCustom1 = "BTN_SET";
            this.List1.TagBtnCustom2 = "BTN_CALL";
            this.List1.TagBtnDelete = "BTN_DELETE";
            this.List1.TagBtnModify = "";
            this.List1.TextBtnAdd = "Add";
            this.List1.TextBtnCustom1 = "Set";
            this.List1.TextBtnCustom2 = "Call";
            this.List1.TextBtnDelete = "Delete";
            this.List1.TextBtnModify = "Modify...";
            this.List1.UseSmallButtons = true;
            this.List1.ButtonAdd += new GarneNix.SimpleEventHandler(this.List1_ButtonAdd);
            this.List1.ButtonDelete += new GarneNix.SimpleEventHandler(this.List1_ButtonDelete);
            this.List1.ButtonCustom1 += new GarneNix.SimpleEventHandler(this.List1_ButtonCustom1);
            this.List1.ButtonCustom2 += new GarneNix.SimpleEventHandler(this.List1_ButtonCustom2);
            this.List1.LineSelected += new GarneNix.SimpleEventHandler(this.List1_LineSelected);
            // 
            // BtnPtz
            // 
            this.BtnPtz.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.BtnPtz.CustomInt1 = 0;
            this.BtnPtz.CustomInt2 = 0;
            this.BtnPtz.CustomInt3 = 0;
            this.BtnPtz.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnPtz.FontUseCustom = false;
            this.BtnPtz.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.BtnPtz.Icon = ((System.Drawing.Icon)(resources.GetObject("BtnPtz.Icon")));
            this.BtnPtz.IconDisabled = ((System.Drawing.Icon)(resources.GetObject("BtnPtz.IconDisabled")));
            this.BtnPtz.Location = new System.Drawing.Point(860, 103);
            this.BtnPtz.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.BtnPtz.Name = "BtnPtz";
            this.BtnPtz.PushMode = true;
            this.BtnPtz.Size = new System.Drawing.Size(59, 51);
            this.BtnPtz.TabIndex = 8;
            this.BtnPtz.Text = "Log";
            this.BtnPtz.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnPtz.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnPtz_ButtonClick);
            // 
            // BtnBullseye
            // 
            this.BtnBullseye.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.BtnBullseye.CustomInt1 = 0;
            this.BtnBullseye.CustomInt2 = 0;
            this.BtnBullseye.CustomInt3 = 0;
            this.BtnBullseye.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnBullseye.FontUseCustom = false;
            this.BtnBullseye.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.BtnBullseye.Icon = ((System.Drawing.Icon)(resources.GetObject("BtnBullseye.Icon")));
            this.BtnBullseye.IconDisabled = ((System.Drawing.Icon)(resources.GetObject("BtnBullseye.IconDisabled")));
            this.BtnBullseye.Location = new System.Drawing.Point(799, 103);
            this.BtnBullseye.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.BtnBullseye.Name = "BtnBullseye";
            this.BtnBullseye.PushMode = true;
            this.BtnBullseye.Size = new System.Drawing.Size(59, 51);
            this.BtnBullseye.TabIndex = 7;
            this.BtnBullseye.Text = "Log";
            this.BtnBullseye.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnBullseye.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnBullseye_ButtonClick);
            // 
            // ptzControl1
            // 
            this.ptzControl1.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.ptzControl1.BullseyeMode = true;
            this.ptzControl1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ptzControl1.Location = new System.Drawing.Point(773, 159);
            this.ptzControl1.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ptzControl1.Name = "ptzControl1";
            this.ptzControl1.Size = new System.Drawing.Size(183, 236);
            this.ptzControl1.TabIndex = 50;
            this.ptzControl1.ZoomLevel = 50;
            this.ptzControl1.PtzAbsolutePositionning += new GarneNix.SimpleEventHandler(this.ptzControl1_PtzAbsolutePositionning);
            this.ptzControl1.ZoomSliderChanged += new GarneNix.SimpleEventHandler(this.ptzControl1_ZoomSliderChanged);
            this.ptzControl1.PtzStart += new GarneNix.SimpleEventHandler(this.ptzControl1_PtzStart);
            this.ptzControl1.PtzStop += new System.EventHandler(this.ptzControl1_PtzStop);
            // 
            // lbPtzCameras
            // 
            this.lbPtzCameras.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lbPtzCameras.DisabledForeColor = System.Drawing.Color.FromArgb(172, 168, 153);
            this.lbPtzCameras.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPtzCameras.ForeColor = System.Drawing.Color.White;
            this.lbPtzCameras.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.lbPtzCameras.Highlighted = false;
            this.lbPtzCameras.HotTrackBackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            this.lbPtzCameras.HotTracked = false;
            this.lbPtzCameras.Location = new System.Drawing.Point(16, 57);
            this.lbPtzCameras.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.lbPtzCameras.Name = "lbPtzCameras";
            this.lbPtzCameras.Size = new System.Drawing.Size(151, 29);
            this.lbPtzCameras.TabIndex = 4;
            this.lbPtzCameras.Tag = "LB_PTZ_CAMERAS";
            this.lbPtzCameras.Text = "PTZ Cameras:";
            // 
            // lbFixedCameras
            // 
            this.lbFixedCameras.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lbFixedCameras.DisabledForeColor = System.Drawing.Color.FromArgb(172, 168, 153);
            this.lbFixedCameras.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFixedCameras.ForeColor = System.Drawing.Color.White;
            this.lbFixedCameras.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.lbFixedCameras.Highlighted = false;
            this.lbFixedCameras.HotTrackBackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            this.lbFixedCameras.HotTracked = false;
            this.lbFixedCameras.Location = new System.Drawing.Point(16, 12);
            this.lbFixedCameras.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.lbFixedCameras.Name = "lbFixedCameras";
            this.lbFixedCameras.Size = new System.Drawing.Size(151, 29);
            this.lbFixedCameras.TabIndex = 3;
            this.lbFixedCameras.Tag = "LB_FIXED_CAMERAS";
            this.lbFixedCameras.Text = "Fixed Cameras:";
            // 
            // cameraSelectorPtz
            // 
            this.cameraSelectorPtz.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.cameraSelectorPtz.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cameraSelectorPtz.Location = new System.Drawing.Point(164, 51);
            this.cameraSelectorPtz.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cameraSelectorPtz.Name = "cameraSelectorPtz";
            this.cameraSelectorPtz.Size = new System.Drawing.Size(871, 48);
            this.cameraSelectorPtz.TabIndex = 6;
            this.cameraSelectorPtz.ButtonCamera += new GalraRo.CameraSelector.ButtonCameraHandler(this.cameraSelectorPtz_ButtonCamera);
            // 
            // cameraSelectorFixed
            // 
            this.cameraSelectorFixed.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.cameraSelectorFixed.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cameraSelectorFixed.Location = new System.Drawing.Point(164, 3);
            this.cameraSelectorFixed.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cameraSelectorFixed.Name = "cameraSelectorFixed";
            this.cameraSelectorFixed.Size = new System.Drawing.Size(871, 48);
            this.cameraSelectorFixed.TabIndex = 5;
            this.cameraSelectorFixed.ButtonCamera += new GalraRo.CameraSelector.ButtonCameraHandler(this.cameraSelectorFixed_ButtonCamera);
            // 
            // panelTop
            // 
            this.panelTop.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.panelTop.Controls.Add(this.cameraSelectorFixed);
            this.panelTop.Controls.Add(this.cameraSelectorPtz);
            this.panelTop.Controls.Add(this.lbFixedCameras);
            this.panelTop.Controls.Add(this.lbPtzCameras);
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1099, 95);
            this.panelTop.TabIndex = 61;
            // 
            // bridgeWnd1
            // 
            this.bridgeWnd1.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.bridgeWnd1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bridgeWnd1.Location = new System.Drawing.Point(0, 71);
            this.bridgeWnd1.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.bridgeWnd1.Name = "bridgeWnd1";
            this.bridgeWnd1.Size = new System.Drawing.Size(756, 779);
            this.bridgeWnd1.TabIndex = 0;
            this.bridgeWnd1.TabStop = false;
            this.bridgeWnd1.CameraChanged += new GarneNix.SimpleEventHandler(this.bridgeWnd1_CameraChanged);
            this.bridgeWnd1.FixedWndMouseDown += new GarneNix.PositionEventHandler(this.bridgeWnd1_FixedWndMouseDown);
            this.bridgeWnd1.FixedWndMouseMove += new GarneNix.PositionEventHandler(this.bridgeWnd1_FixedWndMouseMove);
            this.bridgeWnd1.FixedWndMouseUp += new GarneNix.PositionEventHandler(this.bridgeWnd1_FixedWndMouseUp);
            this.bridgeWnd1.FixedWndRectDrawn += new GarneNix.PositionEventHandler(this.bridgeWnd1_FixedWndRectDrawn);
            this.bridgeWnd1.FixedWndRightClick += new GarneNix.PositionEventHandler(this.bridgeWnd1_FixedWndRightClick);
            this.bridgeWnd1.PtzWndRectDrawn += new GarneNix.PositionEventHandler(this.bridgeWnd1_PtzWndRectDrawn);
            this.bridgeWnd1.PtzWndRightClick += new GarneNix.PositionEventHandler(this.bridgeWnd1_PtzWndRightClick);
            this.bridgeWnd1.MousePtzMoveBegin += new GarneNix.PositionEventHandler(this.bridgeWnd1_MousePtzMoveBegin);
            this.bridgeWnd1.MousePtzMove += new GarneNix.PositionEventHandler(this.bridgeWnd1_MousePtzMove);
            this.bridgeWnd1.MousePtzMoveDone += new GarneNix.PositionEventHandler(this.bridgeWnd1_MousePtzMoveDone);
            this.bridgeWnd1.MousePtzWheel += new GarneNix.SimpleEventHandler(this.bridgeWnd1_MousePtzWheel);
            // 
            // BridgeDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(128F, 128F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelNoPtz);
            this.Controls.Add(this.BtnTestMode);
            this.Controls.Add(this.BtnAccept);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.lbStateInvalidPoints);
            this.Controls.Add(this.lb3PointsMinimum);
            this.Controls.Add(this.CheckEnableBridge);
            this.Controls.Add(this.List1);
            this.Controls.Add(this.BtnPtz);
            this.Controls.Add(this.BtnBullseye);
            this.Controls.Add(this.ptzControl1);
            this.Controls.Add(this.bridgeWnd1);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "BridgeDlg";
            this.Size = new System.Drawing.Size(1039, 824);
            this.Load += new System.EventHandler(this.BridgeDlg_Load);
            this.Resize += new System.EventHandler(this.BridgeDlg_Resize);
            this.panelNoPtz.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private BridgeWnd bridgeWnd1;
        private GalraRo.CameraSelector cameraSelectorFixed;
        private GalraRo.CameraSelector cameraSelectorPtz;
        private GalraRo.VstLabelV02 lbFixedCameras;
        private GalraRo.VstLabelV02 lbPtzCameras;
        private GalraRo.VstButtonV04 BtnPtz;
        private GalraRo.VstButtonV04 BtnBullseye;
        private GalraRo.PtzControl ptzControl1;
        private GalraRo.ConfigurableList List1;
        private System.Windows.Forms.ImageList imageList1;
        private GalraRo.VstCheckBoxV01 CheckEnableBridge;
        private GalraRo.VstLabelV02 lb3PointsMinimum;
        private GalraRo.VstLabelV02 lbStateInvalidPoints;
        private GalraRo.VstButtonV04 BtnAccept;
        private GalraRo.VstButtonV04 BtnCancel;
        private GalraRo.VstButtonV04 BtnTestMode;
        private System.Windows.Forms.Panel panelNoPtz;
        private System.Windows.Forms.Label lbPtzRefused;
        private System.Windows.Forms.Panel panelTop;
    }
}
