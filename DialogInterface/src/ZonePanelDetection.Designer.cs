namespace DialogInterface
{
    partial class ZonePanelDetection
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZonePanelDetection));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.groupPriorities = new GalraRo.VstGroupBoxV01();
            this.lbPriorityOther = new GalraRo.VstLabelV02(this.components);
            this.comboPriorityOther = new GalraRo.VstComboBoxV03();
            this.lbPriorityVehicule = new GalraRo.VstLabelV02(this.components);
            this.lbPriorityPerson = new GalraRo.VstLabelV02(this.components);
            this.comboPriorityVehicule = new GalraRo.VstComboBoxV03();
            this.comboPriorityPerson = new GalraRo.VstComboBoxV03();
            this.comboPriorityZone = new GalraRo.VstComboBoxV03();
            this.lbPriorityZone = new GalraRo.VstLabelV02(this.components);
            this.panelEdit = new System.Windows.Forms.Panel();
            this.CheckCallPtzPreset = new GalraRo.VstGroupBoxV01();
            this.lbDuring = new GalraRo.VstLabelV02(this.components);
            this.comboDuring = new GalraRo.VstComboBoxV03();
            this.comboPreset = new GalraRo.VstComboBoxV03();
            this.lbPreset = new GalraRo.VstLabelV02(this.components);
            this.BtnClear = new GalraRo.VstButtonV04();
            this.BtnCloseZone = new GalraRo.VstButtonV04();
            this.BtnErase = new GalraRo.VstButtonV04();
            this.BtnDraw = new GalraRo.VstButtonV04();
            this.List1 = new GalraRo.ConfigurableList();
            this.BtnEdit = new GalraRo.VstButtonV04();
            this.BtnPtz = new GalraRo.VstButtonV04();
            this.BtnBullseye = new GalraRo.VstButtonV04();
            this.comboPattern = new GalraRo.VstComboBoxV03();
            this.BtnPattern = new GalraRo.VstButtonV04();
            this.ptzControl1 = new GalraRo.PtzControl();
            this.cbPreset = new GalraRo.VstComboBoxV03();
            this.BtnGo = new GalraRo.VstButtonV04();
            this.groupPriorities.SuspendLayout();
            this.panelEdit.SuspendLayout();
            this.CheckCallPtzPreset.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "GridColor5.ico");
            this.imageList1.Images.SetKeyName(1, "GridColor6.ico");
            // 
            // groupPriorities
            // 
            this.groupPriorities.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.groupPriorities.CheckBoxMode = false;
            this.groupPriorities.Checked = false;
            this.groupPriorities.Controls.Add(this.lbPriorityOther);
            this.groupPriorities.Controls.Add(this.comboPriorityOther);
            this.groupPriorities.Controls.Add(this.lbPriorityVehicule);
            this.groupPriorities.Controls.Add(this.lbPriorityPerson);
            this.groupPriorities.Controls.Add(this.comboPriorityVehicule);
            this.groupPriorities.Controls.Add(this.comboPriorityPerson);
            this.groupPriorities.Controls.Add(this.comboPriorityZone);
            this.groupPriorities.Controls.Add(this.lbPriorityZone);
            this.groupPriorities.ForeColor = System.Drawing.Color.White;
            this.groupPriorities.Location = new System.Drawing.Point(9, 228);
            this.groupPriorities.Name = "groupPriorities";
            this.groupPriorities.RadioButtonMode = false;
            this.groupPriorities.Size = new System.Drawing.Size(209, 136);
            this.groupPriorities.TabIndex = 5;
            this.groupPriorities.TabStop = false;
            this.groupPriorities.Tag = "LB_TRACKING_PRIORITIES";
            this.groupPriorities.Text = "Tracking Priorities";
            this.groupPriorities.TextFont = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // lbPriorityOther
            // 
            this.lbPriorityOther.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.lbPriorityOther.DisabledForeColor = System.Drawing.Color.FromArgb(172, 168, 153);
            this.lbPriorityOther.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lbPriorityOther.ForeColor = System.Drawing.Color.White;
            this.lbPriorityOther.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.lbPriorityOther.Highlighted = false;
            this.lbPriorityOther.HotTrackBackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            this.lbPriorityOther.HotTracked = false;
            this.lbPriorityOther.Location = new System.Drawing.Point(19, 109);
            this.lbPriorityOther.Margin = new System.Windows.Forms.Padding(4);
            this.lbPriorityOther.Name = "lbPriorityOther";
            this.lbPriorityOther.Size = new System.Drawing.Size(71, 22);
            this.lbPriorityOther.TabIndex = 9;
            this.lbPriorityOther.Tag = "LB_TRACKING_OTHER";
            this.lbPriorityOther.Text = "Other:";
            // 
            // comboPriorityOther
            // 
            this.comboPriorityOther.AllString = "All";
            this.comboPriorityOther.CheckBoxMode = false;
            this.comboPriorityOther.CheckBoxModeRaiseEvent = false;
            this.comboPriorityOther.CheckBoxShowAll = false;
            this.comboPriorityOther.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.comboPriorityOther.ForeColor = System.Drawing.Color.White;
            this.comboPriorityOther.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.comboPriorityOther.Highlighted = false;
            this.comboPriorityOther.ImageList = null;
            this.comboPriorityOther.Location = new System.Drawing.Point(93, 106);
            this.comboPriorityOther.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboPriorityOther.MaximumSize = new System.Drawing.Size(9999, 20);
            this.comboPriorityOther.MinimumSize = new System.Drawing.Size(40, 20);
            this.comboPriorityOther.Name = "comboPriorityOther";
            this.comboPriorityOther.NoneString = "None";
            this.comboPriorityOther.SelectedIndex = -1;
            this.comboPriorityOther.Size = new System.Drawing.Size(104, 20);
            this.comboPriorityOther.TabIndex = 3;
            this.comboPriorityOther.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            this.comboPriorityOther.SelectedIndexChanged += new GarneNix.SimpleEventHandler(this.comboPriorityOther_SelectedIndexChanged);
            // 
            // lbPriorityVehicule
            // 
            this.lbPriorityVehicule.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.lbPriorityVehicule.DisabledForeColor = System.Drawing.Color.FromArgb(172, 168, 153);
            this.lbPriorityVehicule.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lbPriorityVehicule.ForeColor = System.Drawing.Color.White;
            this.lbPriorityVehicule.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.lbPriorityVehicule.Highlighted = false;
            this.lbPriorityVehicule.HotTrackBackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            this.lbPriorityVehicule.HotTracked = false;
            this.lbPriorityVehicule.Location = new System.Drawing.Point(19, 83);
            this.lbPriorityVehicule.Margin = new System.Windows.Forms.Padding(4);
            this.lbPriorityVehicule.Name = "lbPriorityVehicule";
            this.lbPriorityVehicule.Size = new System.Drawing.Size(71, 22);
            this.lbPriorityVehicule.TabIndex = 7;
            this.lbPriorityVehicule.Tag = "LB_TRACKING_VEHICLE";
            this.lbPriorityVehicule.Text = "Vehicle:";
            // 
            // lbPriorityPerson
            // 
            this.lbPriorityPerson.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.lbPriorityPerson.DisabledForeColor = System.Drawing.Color.FromArgb(172, 168, 153);
            this.lbPriorityPerson.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lbPriorityPerson.ForeColor = System.Drawing.Color.White;
            this.lbPriorityPerson.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.lbPriorityPerson.Highlighted = false;
            this.lbPriorityPerson.HotTrackBackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            this.lbPriorityPerson.HotTracked = false;
            this.lbPriorityPerson.Location = new System.Drawing.Point(19, 57);
            this.lbPriorityPerson.Margin = new System.Windows.Forms.Padding(4);
            this.lbPriorityPerson.Name = "lbPriorityPerson";
            this.lbPriorityPerson.Size = new System.Drawing.Size(71, 22);
            this.lbPriorityPerson.TabIndex = 6;
            this.lbPriorityPerson.Tag = "LB_TRACKING_PERSON";
            this.lbPriorityPerson.Text = "Person:";
            // 
            // comboPriorityVehicule
            // 
            this.comboPriorityVehicule.AllString = "All";
            this.comboPriorityVehicule.CheckBoxMode = false;
            this.comboPriorityVehicule.CheckBoxModeRaiseEvent = false;
            this.comboPriorityVehicule.CheckBoxShowAll = false;
            this.comboPriorityVehicule.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.comboPriorityVehicule.ForeColor = System.Drawing.Color.White;
            this.comboPriorityVehicule.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.comboPriorityVehicule.Highlighted = false;
            this.comboPriorityVehicule.ImageList = null;
            this.comboPriorityVehicule.Location = new System.Drawing.Point(93, 80);
            this.comboPriorityVehicule.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboPriorityVehicule.MaximumSize = new System.Drawing.Size(9999, 20);
            this.comboPriorityVehicule.MinimumSize = new System.Drawing.Size(40, 20);
            this.comboPriorityVehicule.Name = "comboPriorityVehicule";
            this.comboPriorityVehicule.NoneString = "None";
            this.comboPriorityVehicule.SelectedIndex = -1;
            this.comboPriorityVehicule.Size = new System.Drawing.Size(104, 20);
            this.comboPriorityVehicule.TabIndex = 2;
            this.comboPriorityVehicule.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            this.comboPriorityVehicule.SelectedIndexChanged += new GarneNix.SimpleEventHandler(this.comboPriorityVehicule_SelectedIndexChanged);
            // 
            // comboPriorityPerson
            // 
            this.comboPriorityPerson.AllString = "All";
            this.comboPriorityPerson.CheckBoxMode = false;
            this.comboPriorityPerson.CheckBoxModeRaiseEvent = false;
            this.comboPriorityPerson.CheckBoxShowAll = false;
            this.comboPriorityPerson.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.comboPriorityPerson.ForeColor = System.Drawing.Color.White;
            this.comboPriorityPerson.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.comboPriorityPerson.Highlighted = false;
            this.comboPriorityPerson.ImageList = null;
            this.comboPriorityPerson.Location = new System.Drawing.Point(93, 54);
            this.comboPriorityPerson.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboPriorityPerson.MaximumSize = new System.Drawing.Size(9999, 20);
            this.comboPriorityPerson.MinimumSize = new System.Drawing.Size(40, 20);
            this.comboPriorityPerson.Name = "comboPriorityPerson";
            this.comboPriorityPerson.NoneString = "None";
            this.comboPriorityPerson.SelectedIndex = -1;
            this.comboPriorityPerson.Size = new System.Drawing.Size(104, 20);
            this.comboPriorityPerson.TabIndex = 1;
            this.comboPriorityPerson.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            this.comboPriorityPerson.SelectedIndexChanged += new GarneNix.SimpleEventHandler(this.comboPriorityPerson_SelectedIndexChanged);
            // 
            // comboPriorityZone
            // 
            this.comboPriorityZone.AllString = "All";
            this.comboPriorityZone.CheckBoxMode = false;
            this.comboPriorityZone.CheckBoxModeRaiseEvent = false;
            this.comboPriorityZone.CheckBoxShowAll = false;
            this.comboPriorityZone.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboPriorityZone.ForeColor = System.Drawing.Color.White;
            this.comboPriorityZone.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.comboPriorityZone.Highlighted = false;
            this.comboPriorityZone.ImageList = null;
            this.comboPriorityZone.Location = new System.Drawing.Point(93, 28);
            this.comboPriorityZone.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboPriorityZone.MaximumSize = new System.Drawing.Size(9999, 20);
            this.comboPriorityZone.MinimumSize = new System.Drawing.Size(40, 20);
            this.comboPriorityZone.Name = "comboPriorityZone";
            this.comboPriorityZone.NoneString = "None";
            this.comboPriorityZone.SelectedIndex = -1;
            this.comboPriorityZone.Size = new System.Drawing.Size(104, 20);
            this.comboPriorityZone.TabIndex = 0;
            this.comboPriorityZone.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            this.comboPriorityZone.SelectedIndexChanged += new GarneNix.SimpleEventHandler(this.comboPriorityZone_SelectedIndexChanged);
            // 
            // lbPriorityZone
            // 
            this.lbPriorityZone.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.lbPriorityZone.DisabledForeColor = System.Drawing.Color.FromArgb(172, 168, 153);
            this.lbPriorityZone.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lbPriorityZone.ForeColor = System.Drawing.Color.White;
            this.lbPriorityZone.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.lbPriorityZone.Highlighted = false;
            this.lbPriorityZone.HotTrackBackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            this.lbPriorityZone.HotTracked = false;
            this.lbPriorityZone.Location = new System.Drawing.Point(19, 31);
            this.lbPriorityZone.Margin = new System.Windows.Forms.Padding(4);
            this.lbPriorityZone.Name = "lbPriorityZone";
            this.lbPriorityZone.Size = new System.Drawing.Size(71, 22);
            this.lbPriorityZone.TabIndex = 2;
            this.lbPriorityZone.Tag = "LB_TRACKING_ZONE";
            this.lbPriorityZone.Text = "Zone:";
            // 
            // panelEdit
            // 
            this.panelEdit.Controls.Add(this.CheckCallPtzPreset);
            this.panelEdit.Controls.Add(this.groupPriorities);
            this.panelEdit.Controls.Add(this.BtnClear);
            this.panelEdit.Controls.Add(this.BtnCloseZone);
            this.panelEdit.Controls.Add(this.BtnErase);
            this.panelEdit.Controls.Add(this.BtnDraw);
            this.panelEdit.Controls.Add(this.List1);
            this.panelEdit.Location = new System.Drawing.Point(0, 309);
            this.panelEdit.Name = "panelEdit";
            this.panelEdit.Size = new System.Drawing.Size(225, 462);
            this.panelEdit.TabIndex = 6;
            // 
            // CheckCallPtzPreset
            // 
            this.CheckCallPtzPreset.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.CheckCallPtzPreset.CheckBoxMode = true;
            this.CheckCallPtzPreset.Checked = false;
            this.CheckCallPtzPreset.Controls.Add(this.lbDuring);
            this.CheckCallPtzPreset.Controls.Add(this.comboDuring);
            this.CheckCallPtzPreset.Controls.Add(this.comboPreset);
            this.CheckCallPtzPreset.Controls.Add(this.lbPreset);
            this.CheckCallPtzPreset.ForeColor = System.Drawing.Color.White;
            this.CheckCallPtzPreset.Location = new System.Drawing.Point(9, 375);
            this.CheckCallPtzPreset.Name = "CheckCallPtzPreset";
            this.CheckCallPtzPreset.RadioButtonMode = false;
            this.CheckCallPtzPreset.Size = new System.Drawing.Size(209, 84);
            this.CheckCallPtzPreset.TabIndex = 6;
            this.CheckCallPtzPreset.TabStop = false;
            this.CheckCallPtzPreset.Tag = "LB_CALL_PTZ_PRESET";
            this.CheckCallPtzPreset.Text = "Call PTZ Preset";
            this.CheckCallPtzPreset.TextFont = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckCallPtzPreset.CheckedChanged += new GalraRo.VstGroupBoxV01.CheckedChangedHandler(this.CheckCallPtzPreset_CheckedChanged);
            // 
            // lbDuring
            // 
            this.lbDuring.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.lbDuring.DisabledForeColor = System.Drawing.Color.FromArgb(172, 168, 153);
            this.lbDuring.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lbDuring.ForeColor = System.Drawing.Color.White;
            this.lbDuring.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.lbDuring.Highlighted = false;
            this.lbDuring.HotTrackBackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            this.lbDuring.HotTracked = false;
            this.lbDuring.Location = new System.Drawing.Point(19, 57);
            this.lbDuring.Margin = new System.Windows.Forms.Padding(4);
            this.lbDuring.Name = "lbDuring";
            this.lbDuring.Size = new System.Drawing.Size(71, 22);
            this.lbDuring.TabIndex = 6;
            this.lbDuring.Tag = "LB_DURING";
            this.lbDuring.Text = "During:";
            // 
            // comboDuring
            // 
            this.comboDuring.AllString = "All";
            this.comboDuring.CheckBoxMode = false;
            this.comboDuring.CheckBoxModeRaiseEvent = false;
            this.comboDuring.CheckBoxShowAll = false;
            this.comboDuring.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.comboDuring.ForeColor = System.Drawing.Color.White;
            this.comboDuring.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.comboDuring.Highlighted = false;
            this.comboDuring.ImageList = null;
            this.comboDuring.Location = new System.Drawing.Point(93, 54);
            this.comboDuring.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboDuring.MaximumSize = new System.Drawing.Size(9999, 20);
            this.comboDuring.MinimumSize = new System.Drawing.Size(40, 20);
            this.comboDuring.Name = "comboDuring";
            this.comboDuring.NoneString = "None";
            this.comboDuring.SelectedIndex = -1;
            this.comboDuring.Size = new System.Drawing.Size(104, 20);
            this.comboDuring.TabIndex = 1;
            this.comboDuring.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            this.comboDuring.SelectedIndexChanged += new GarneNix.SimpleEventHandler(this.comboDuring_SelectedIndexChanged);
            // 
            // comboPreset
            // 
            this.comboPreset.AllString = "All";
            this.comboPreset.CheckBoxMode = false;
            this.comboPreset.CheckBoxModeRaiseEvent = false;
            this.comboPreset.CheckBoxShowAll = false;
            this.comboPreset.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboPreset.ForeColor = System.Drawing.Color.White;
            this.comboPreset.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.comboPreset.Highlighted = false;
            this.comboPreset.ImageList = null;
            this.comboPreset.Location = new System.Drawing.Point(93, 28);
            this.comboPreset.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboPreset.MaximumSize = new System.Drawing.Size(9999, 20);
            this.comboPreset.MinimumSize = new System.Drawing.Size(40, 20);
            this.comboPreset.Name = "comboPreset";
            this.comboPreset.NoneString = "None";
            this.comboPreset.SelectedIndex = -1;
            this.comboPreset.Size = new System.Drawing.Size(104, 20);
            this.comboPreset.TabIndex = 0;
            this.comboPreset.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            this.comboPreset.SelectedIndexChanged += new GarneNix.SimpleEventHandler(this.comboPreset_SelectedIndexChanged);
            // 
            // lbPreset
            // 
            this.lbPreset.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.lbPreset.DisabledForeColor = System.Drawing.Color.FromArgb(172, 168, 153);
            this.lbPreset.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lbPreset.ForeColor = System.Drawing.Color.White;
            this.lbPreset.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.lbPreset.Highlighted = false;
            this.lbPreset.HotTrackBackColor = System.Drawing.Color.FromArgb(110, 110, 110);
            this.lbPreset.HotTracked = false;
            this.lbPreset.Location = new System.Drawing.Point(19, 31);
            this.lbPreset.Margin = new System.Windows.Forms.Padding(4);
            this.lbPreset.Name = "lbPreset";
            this.lbPreset.Size = new System.Drawing.Size(71, 22);
            this.lbPreset.TabIndex = 2;
            this.lbPreset.Tag = "LB_PRESET";
            this.lbPreset.Text = "Preset:";
            // 
            // BtnClear
            // 
            this.BtnClear.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.BtnClear.CustomInt1 = 0;
            this.BtnClear.CustomInt2 = 0;
            this.BtnClear.CustomInt3 = 0;
            this.BtnClear.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnClear.FontUseCustom = false;
            this.BtnClear.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.BtnClear.Location = new System.Drawing.Point(113, 45);
            this.BtnClear.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnClear.Name = "BtnClear";
            this.BtnClear.Size = new System.Drawing.Size(93, 38);
            this.BtnClear.TabIndex = 3;
            this.BtnClear.Tag = "BTN_CLEAR";
            this.BtnClear.Text = "Clear All";
            this.BtnClear.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnClear.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnClear_ButtonClick);
            // 
            // BtnCloseZone
            // 
            this.BtnCloseZone.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.BtnCloseZone.CustomInt1 = 0;
            this.BtnCloseZone.CustomInt2 = 0;
            this.BtnCloseZone.CustomInt3 = 0;
            this.BtnCloseZone.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnCloseZone.FontUseCustom = false;
            this.BtnCloseZone.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.BtnCloseZone.Location = new System.Drawing.Point(113, 3);
            this.BtnCloseZone.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnCloseZone.Name = "BtnCloseZone";
            this.BtnCloseZone.Size = new System.Drawing.Size(93, 38);
            this.BtnCloseZone.TabIndex = 2;
            this.BtnCloseZone.Tag = "BTN_CLOSE_ZONE";
            this.BtnCloseZone.Text = "Close";
            this.BtnCloseZone.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnCloseZone.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnCloseZone_ButtonClick);
            // 
            // BtnErase
            // 
            this.BtnErase.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.BtnErase.CustomInt1 = 0;
            this.BtnErase.CustomInt2 = 0;
            this.BtnErase.CustomInt3 = 0;
            this.BtnErase.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnErase.FontUseCustom = false;
            this.BtnErase.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.BtnErase.Icon = ((System.Drawing.Icon)(resources.GetObject("BtnErase.Icon")));
            this.BtnErase.IconDisabled = ((System.Drawing.Icon)(resources.GetObject("BtnErase.IconDisabled")));
            this.BtnErase.Location = new System.Drawing.Point(67, 3);
            this.BtnErase.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnErase.Name = "BtnErase";
            this.BtnErase.PushMode = true;
            this.BtnErase.Size = new System.Drawing.Size(44, 38);
            this.BtnErase.TabIndex = 1;
            this.BtnErase.Text = "Log";
            this.BtnErase.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnErase.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnErase_ButtonClick);
            // 
            // BtnDraw
            // 
            this.BtnDraw.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.BtnDraw.CustomInt1 = 0;
            this.BtnDraw.CustomInt2 = 0;
            this.BtnDraw.CustomInt3 = 0;
            this.BtnDraw.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnDraw.FontUseCustom = false;
            this.BtnDraw.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.BtnDraw.Icon = ((System.Drawing.Icon)(resources.GetObject("BtnDraw.Icon")));
            this.BtnDraw.IconDisabled = ((System.Drawing.Icon)(resources.GetObject("BtnDraw.IconDisabled")));
            this.BtnDraw.Location = new System.Drawing.Point(21, 3);
            this.BtnDraw.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnDraw.Name = "BtnDraw";
            this.BtnDraw.PushMode = true;
            this.BtnDraw.Size = new System.Drawing.Size(44, 38);
            this.BtnDraw.TabIndex = 0;
            this.BtnDraw.Text = "Log";
            this.BtnDraw.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnDraw.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnDraw_ButtonClick);
            // 
            // List1
            // 
            this.List1.AutoAdjustLastColWidth = true;
            this.List1.AutoHideScrollbar = false;
            this.List1.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.List1.BtnAddAsIcon = true;
            this.List1.BtnAddVisible = true;
            this.List1.BtnCustom1Visible = false;
            this.List1.BtnCustom2Visible = false;
            this.List1.BtnDeleteAsIcon = true;
            this.List1.BtnDeleteVisible = true;
            this.List1.BtnHorizontalPadding = 6;
            this.List1.BtnModifyVisible = false;
            this.List1.BtnUpDownVisible = true;
            this.List1.BtnVerticalPadding = 0;
            this.List1.ComboBoxMode = false;
            this.List1.DoubleClickEditable = true;
            this.List1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.List1.GridFont = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.List1.Header = "Zone Name";
            this.List1.HeaderVisible = true;
            this.List1.ImageList = null;
            this.List1.IndiceColAsIcon = true;
            this.List1.IndiceColVisible = true;
            this.List1.IndiceColWidth = 25;
            this.List1.IndiceHeader = " ";
            this.List1.Location = new System.Drawing.Point(9, 87);
            this.List1.LockedRows = 1;
            this.List1.Name = "List1";
            this.List1.Size = new System.Drawing.Size(213, 137);
            this.List1.TabIndex = 4;
            this.List1.TagBtnAdd = "";
            this.List1.TagBtnCustom1 = "";
            this.List1.TagBtnCustom2 = "";
            this.List1.TagBtnDelete = "";
            this.List1.TagBtnModify = "";
            this.List1.TextBtnAdd = "Add...";
            this.List1.TextBtnCustom1 = "Set";
            this.List1.TextBtnCustom2 = "Test";
            this.List1.TextBtnDelete = "Delete";
            this.List1.TextBtnModify = "Modify...";
            this.List1.UseSmallButtons = true;
            this.List1.ButtonAdd += new GarneNix.SimpleEventHandler(this.List1_ButtonAdd);
            this.List1.ButtonDelete += new GarneNix.SimpleEventHandler(this.List1_ButtonDelete);
            this.List1.ButtonUp += new GarneNix.SimpleEventHandler(this.List1_ButtonUp);
            this.List1.ButtonDown += new GarneNix.SimpleEventHandler(this.List1_ButtonDown);
            this.List1.LineSelected += new GarneNix.SimpleEventHandler(this.List1_LineSelected);
            // 
            // BtnEdit
            // 
            this.BtnEdit.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.BtnEdit.CustomInt1 = 0;
            this.BtnEdit.CustomInt2 = 0;
            this.BtnEdit.CustomInt3 = 0;
            this.BtnEdit.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnEdit.FontUseCustom = false;
            this.BtnEdit.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.BtnEdit.Icon = ((System.Drawing.Icon)(resources.GetObject("BtnEdit.Icon")));
            this.BtnEdit.IconDisabled = ((System.Drawing.Icon)(resources.GetObject("BtnEdit.IconDisabled")));
            this.BtnEdit.Location = new System.Drawing.Point(130, 42);
            this.BtnEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnEdit.Name = "BtnEdit";
            this.BtnEdit.PushMode = true;
            this.BtnEdit.Size = new System.Drawing.Size(44, 38);
            this.BtnEdit.TabIndex = 4;
            this.BtnEdit.Text = "Log";
            this.BtnEdit.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnEdit.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnEdit_ButtonClick);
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
            this.BtnPtz.Location = new System.Drawing.Point(84, 42);
            this.BtnPtz.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnPtz.Name = "BtnPtz";
            this.BtnPtz.PushMode = true;
            this.BtnPtz.Size = new System.Drawing.Size(44, 38);
            this.BtnPtz.TabIndex = 3;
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
            this.BtnBullseye.Location = new System.Drawing.Point(38, 42);
            this.BtnBullseye.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnBullseye.Name = "BtnBullseye";
            this.BtnBullseye.PushMode = true;
            this.BtnBullseye.Size = new System.Drawing.Size(44, 38);
            this.BtnBullseye.TabIndex = 2;
            this.BtnBullseye.Text = "Log";
            this.BtnBullseye.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnBullseye.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnBullseye_ButtonClick);
            // 
            // comboPattern
            // 
            this.comboPattern.AllString = "All";
            this.comboPattern.CheckBoxMode = false;
            this.comboPattern.CheckBoxModeRaiseEvent = false;
            this.comboPattern.CheckBoxShowAll = false;
            this.comboPattern.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.comboPattern.ForeColor = System.Drawing.Color.White;
            this.comboPattern.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.comboPattern.Highlighted = false;
            this.comboPattern.ImageList = null;
            this.comboPattern.Location = new System.Drawing.Point(9, 6);
            this.comboPattern.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboPattern.MaximumSize = new System.Drawing.Size(9999, 24);
            this.comboPattern.MinimumSize = new System.Drawing.Size(40, 24);
            this.comboPattern.Name = "comboPattern";
            this.comboPattern.NoneString = "None";
            this.comboPattern.SelectedIndex = -1;
            this.comboPattern.Size = new System.Drawing.Size(166, 24);
            this.comboPattern.TabIndex = 0;
            this.comboPattern.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            this.comboPattern.SelectedIndexChanged += new GarneNix.SimpleEventHandler(this.comboPattern_SelectedIndexChanged);
            // 
            // BtnPattern
            // 
            this.BtnPattern.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.BtnPattern.CustomInt1 = 0;
            this.BtnPattern.CustomInt2 = 0;
            this.BtnPattern.CustomInt3 = 0;
            this.BtnPattern.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnPattern.FontUseCustom = true;
            this.BtnPattern.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.BtnPattern.Location = new System.Drawing.Point(178, 4);
            this.BtnPattern.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnPattern.Name = "BtnPattern";
            this.BtnPattern.Size = new System.Drawing.Size(36, 32);
            this.BtnPattern.TabIndex = 1;
            this.BtnPattern.Tag = "";
            this.BtnPattern.Text = ". . .";
            this.BtnPattern.TextFont = new System.Drawing.Font("Segoe UI Semibold", 7.75F);
            this.BtnPattern.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnPattern_ButtonClick);
            // 
            // ptzControl1
            // 
            this.ptzControl1.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.ptzControl1.BullseyeMode = true;
            this.ptzControl1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ptzControl1.Location = new System.Drawing.Point(43, 91);
            this.ptzControl1.Name = "ptzControl1";
            this.ptzControl1.Size = new System.Drawing.Size(137, 181);
            this.ptzControl1.TabIndex = 5;
            this.ptzControl1.ZoomLevel = 50;
            this.ptzControl1.PtzAbsolutePositionning += new GarneNix.SimpleEventHandler(this.ptzControl1_PtzAbsolutePositionning);
            this.ptzControl1.ZoomSliderChanged += new GarneNix.SimpleEventHandler(this.ptzControl1_ZoomSliderChanged);
            this.ptzControl1.PtzStart += new GarneNix.SimpleEventHandler(this.ptzControl1_PtzStart);
            this.ptzControl1.PtzStop += new System.EventHandler(this.ptzControl1_PtzStop);
            // 
            // cbPreset
            // 
            this.cbPreset.AllString = "All";
            this.cbPreset.CheckBoxMode = false;
            this.cbPreset.CheckBoxModeRaiseEvent = false;
            this.cbPreset.CheckBoxShowAll = false;
            this.cbPreset.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.cbPreset.ForeColor = System.Drawing.Color.White;
            this.cbPreset.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
            this.cbPreset.Highlighted = false;
            this.cbPreset.ImageList = null;
            this.cbPreset.Location = new System.Drawing.Point(11, 277);
            this.cbPreset.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbPreset.Name = "cbPreset";
            this.cbPreset.NoneString = "None";
            this.cbPreset.SelectedIndex = -1;
            this.cbPreset.Size = new System.Drawing.Size(142, 24);
            this.cbPreset.TabIndex = 7;
            this.cbPreset.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // BtnGo
            // 
            this.BtnGo.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.BtnGo.CustomInt1 = 0;
            this.BtnGo.CustomInt2 = 0;
            this.BtnGo.CustomInt3 = 0;
            this.BtnGo.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnGo.FontUseCustom = true;
            this.BtnGo.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.BtnGo.Location = new System.Drawing.Point(159, 275);
            this.BtnGo.Margin = new System.Windows.Forms.Padding(2);
            this.BtnGo.Name = "BtnGo";
            this.BtnGo.Size = new System.Drawing.Size(43, 32);
            this.BtnGo.TabIndex = 8;
            this.BtnGo.Tag = "BTN_GO";
            this.BtnGo.Text = "Go";
            this.BtnGo.TextFont = new System.Drawing.Font("Segoe UI Semibold", 7.75F);
            this.BtnGo.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnGo_ButtonClick);
            // 
            // ZonePanelDetection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.Controls.Add(this.cbPreset);
            this.Controls.Add(this.BtnGo);
            this.Controls.Add(this.BtnEdit);
            this.Controls.Add(this.BtnPtz);
            this.Controls.Add(this.BtnBullseye);
            this.Controls.Add(this.comboPattern);
            this.Controls.Add(this.BtnPattern);
            this.Controls.Add(this.ptzControl1);
            this.Controls.Add(this.panelEdit);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ZonePanelDetection";
            this.Size = new System.Drawing.Size(378, 830);
            this.Load += new System.EventHandler(this.ZonePanelDetection_Load);
            this.groupPriorities.ResumeLayout(false);
            this.groupPriorities.PerformLayout();
            this.panelEdit.ResumeLayout(false);
            this.CheckCallPtzPreset.ResumeLayout(false);
            this.CheckCallPtzPreset.PerformLayout();
            this.ResumeLayout(false);

        }

        private GalraRo.VstButtonV04 BtnEdit;
        private GalraRo.VstButtonV04 BtnPtz;
        private GalraRo.VstButtonV04 BtnBullseye;
        private GalraRo.VstLabelV02 lbPriorityZone;
        private GalraRo.VstComboBoxV03 comboPattern;
        private System.Windows.Forms.ImageList imageList1;
        private GalraRo.VstButtonV04 BtnPattern;
        private GalraRo.VstGroupBoxV01 groupPriorities;
        private GalraRo.VstLabelV02 lbPriorityOther;
        private GalraRo.VstComboBoxV03 comboPriorityOther;
        private GalraRo.VstLabelV02 lbPriorityVehicule;
        private GalraRo.VstLabelV02 lbPriorityPerson;
        private GalraRo.VstComboBoxV03 comboPriorityVehicule;
        private GalraRo.VstComboBoxV03 comboPriorityPerson;
        private GalraRo.VstComboBoxV03 comboPriorityZone;
        private GalraRo.PtzControl ptzControl1;
        private System.Windows.Forms.Panel panelEdit;
        private GalraRo.VstButtonV04 BtnClear;
        private GalraRo.VstButtonV04 BtnCloseZone;
        private GalraRo.VstButtonV04 BtnErase;
        private GalraRo.VstButtonV04 BtnDraw;
        private GalraRo.ConfigurableList List1;
        private GalraRo.VstGroupBoxV01 CheckCallPtzPreset;
        private GalraRo.VstLabelV02 lbDuring;
        private GalraRo.VstComboBoxV03 comboDuring;
        private GalraRo.VstComboBoxV03 comboPreset;
        private GalraRo.VstLabelV02 lbPreset;
        private GalraRo.VstComboBoxV03 cbPreset;
        private GalraRo.VstButtonV04 BtnGo;
    }
}
