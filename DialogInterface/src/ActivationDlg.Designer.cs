namespace DialogInterface
{
    partial class ActivationDlg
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
            this.lbSiteCode = new GalraRo.VstLabelV02(this.components);
            this.tbSiteCode = new GalraRo.VstTextBoxV01();
            this.lbMachineID = new GalraRo.VstLabelV02(this.components);
            this.tbMachineID = new GalraRo.VstTextBoxV01();
            this.listLicenses = new GalraRo.ConfigurableList();
            this.BtnAdd = new GalraRo.VstButtonV04();
            this.BtnRemove = new GalraRo.VstButtonV04();
            this.BtnRemoveAll = new GalraRo.VstButtonV04();
            this.BtnValidate = new GalraRo.VstButtonV04();
            this.BtnClose = new GalraRo.VstButtonV04();
            this.SuspendLayout();
            // 
            // lbSiteCode
            // 
            this.lbSiteCode.BackColor = ValvoLia.SkinColor.Bkg;
            this.lbSiteCode.DisabledForeColor = ValvoLia.SkinColor.TextDisabled;
            this.lbSiteCode.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSiteCode.ForeColor = ValvoLia.SkinColor.Text;
            this.lbSiteCode.HighlightBackColor = ValvoLia.SkinColor.Highlight;
            this.lbSiteCode.HotTrackBackColor = ValvoLia.SkinColor.BtnHover;
            this.lbSiteCode.Location = new System.Drawing.Point(0, 4);
            this.lbSiteCode.Name = "lbSiteCode";
            this.lbSiteCode.Size = new System.Drawing.Size(120, 22);
            this.lbSiteCode.TabIndex = 0;
            this.lbSiteCode.Tag = "LB_SITE_CODE";
            this.lbSiteCode.Text = "Site Code:";
            // 
            // tbSiteCode
            // 
            this.tbSiteCode.BoxBackColor = ValvoLia.SkinColor.BkgLight;
            this.tbSiteCode.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSiteCode.LabelModeBackColor = ValvoLia.SkinColor.Bkg;
            this.tbSiteCode.Location = new System.Drawing.Point(124, 2);
            this.tbSiteCode.MaxLength = 254;
            this.tbSiteCode.Name = "tbSiteCode";
            this.tbSiteCode.Size = new System.Drawing.Size(365, 24);
            this.tbSiteCode.TabIndex = 1;
            this.tbSiteCode.TextBoxFont = new System.Drawing.Font("Tahoma", 9.75F);
            this.tbSiteCode.ReadOnly = true;
            // 
            // lbMachineID
            // 
            this.lbMachineID.BackColor = ValvoLia.SkinColor.Bkg;
            this.lbMachineID.DisabledForeColor = ValvoLia.SkinColor.TextDisabled;
            this.lbMachineID.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMachineID.ForeColor = ValvoLia.SkinColor.Text;
            this.lbMachineID.HighlightBackColor = ValvoLia.SkinColor.Highlight;
            this.lbMachineID.HotTrackBackColor = ValvoLia.SkinColor.BtnHover;
            this.lbMachineID.Location = new System.Drawing.Point(0, 34);
            this.lbMachineID.Name = "lbMachineID";
            this.lbMachineID.Size = new System.Drawing.Size(120, 22);
            this.lbMachineID.TabIndex = 2;
            this.lbMachineID.Tag = "LB_MACHINE_ID";
            this.lbMachineID.Text = "Machine ID:";
            // 
            // tbMachineID
            // 
            this.tbMachineID.BoxBackColor = ValvoLia.SkinColor.BkgLight;
            this.tbMachineID.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbMachineID.LabelModeBackColor = ValvoLia.SkinColor.Bkg;
            this.tbMachineID.Location = new System.Drawing.Point(124, 32);
            this.tbMachineID.MaxLength = 254;
            this.tbMachineID.Name = "tbMachineID";
            this.tbMachineID.Size = new System.Drawing.Size(365, 24);
            this.tbMachineID.TabIndex = 3;
            this.tbMachineID.TextBoxFont = new System.Drawing.Font("Tahoma", 9.75F);
            this.tbMachineID.ReadOnly = true;
            // 
            // listLicenses
            // 
            this.listLicenses.BackColor = ValvoLia.SkinColor.Bkg;
            this.listLicenses.BtnAddVisible = false;
            this.listLicenses.BtnDeleteVisible = false;
            this.listLicenses.BtnModifyVisible = false;
            this.listLicenses.BtnUpDownVisible = false;
            this.listLicenses.DoubleClickEditable = false;
            this.listLicenses.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listLicenses.GridFont = new System.Drawing.Font("Tahoma", 9.75F);
            this.listLicenses.Header = "Licenses";
            this.listLicenses.IndiceColVisible = true;
            this.listLicenses.Location = new System.Drawing.Point(0, 64);
            this.listLicenses.Name = "listLicenses";
            this.listLicenses.Size = new System.Drawing.Size(489, 220);
            this.listLicenses.TabIndex = 4;
            this.listLicenses.TagBtnAdd = "BTN_ADD";
            this.listLicenses.TagBtnDelete = "BTN_DELETE";
            this.listLicenses.TagBtnModify = "BTN_MODIFY";
            this.listLicenses.TextBtnAdd = "Add...";
            this.listLicenses.TextBtnDelete = "Delete";
            this.listLicenses.TextBtnModify = "Modify...";
            // 
            // BtnAdd
            // 
            this.BtnAdd.BackColor = ValvoLia.SkinColor.Bkg;
            this.BtnAdd.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnAdd.ForeColor = ValvoLia.SkinColor.Text;
            this.BtnAdd.Location = new System.Drawing.Point(0, 294);
            this.BtnAdd.Name = "BtnAdd";
            this.BtnAdd.Size = new System.Drawing.Size(93, 38);
            this.BtnAdd.TabIndex = 5;
            this.BtnAdd.Tag = "BTN_ADD";
            this.BtnAdd.Text = "Add...";
            this.BtnAdd.TextFont = new System.Drawing.Font("Tahoma", 9.75F);
            this.BtnAdd.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnAdd_ButtonClick);
            // 
            // BtnRemove
            // 
            this.BtnRemove.BackColor = ValvoLia.SkinColor.Bkg;
            this.BtnRemove.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnRemove.ForeColor = ValvoLia.SkinColor.Text;
            this.BtnRemove.Location = new System.Drawing.Point(99, 294);
            this.BtnRemove.Name = "BtnRemove";
            this.BtnRemove.Size = new System.Drawing.Size(93, 38);
            this.BtnRemove.TabIndex = 6;
            this.BtnRemove.Tag = "BTN_REMOVE";
            this.BtnRemove.Text = "Remove...";
            this.BtnRemove.TextFont = new System.Drawing.Font("Tahoma", 9.75F);
            this.BtnRemove.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnRemove_ButtonClick);
            // 
            // BtnRemoveAll
            // 
            this.BtnRemoveAll.BackColor = ValvoLia.SkinColor.Bkg;
            this.BtnRemoveAll.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnRemoveAll.ForeColor = ValvoLia.SkinColor.Text;
            this.BtnRemoveAll.Location = new System.Drawing.Point(198, 294);
            this.BtnRemoveAll.Name = "BtnRemoveAll";
            this.BtnRemoveAll.Size = new System.Drawing.Size(93, 38);
            this.BtnRemoveAll.TabIndex = 7;
            this.BtnRemoveAll.Tag = "BTN_REMOVE_ALL";
            this.BtnRemoveAll.Text = "Remove All";
            this.BtnRemoveAll.TextFont = new System.Drawing.Font("Tahoma", 9.75F);
            this.BtnRemoveAll.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnRemoveAll_ButtonClick);
            // 
            // BtnValidate
            // 
            this.BtnValidate.BackColor = ValvoLia.SkinColor.Bkg;
            this.BtnValidate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnValidate.ForeColor = ValvoLia.SkinColor.Text;
            this.BtnValidate.Location = new System.Drawing.Point(297, 294);
            this.BtnValidate.Name = "BtnValidate";
            this.BtnValidate.Size = new System.Drawing.Size(93, 38);
            this.BtnValidate.TabIndex = 8;
            this.BtnValidate.Tag = "BTN_VALIDATE";
            this.BtnValidate.Text = "Validate";
            this.BtnValidate.TextFont = new System.Drawing.Font("Tahoma", 9.75F);
            this.BtnValidate.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnValidate_ButtonClick);
            // 
            // BtnClose
            // 
            this.BtnClose.BackColor = ValvoLia.SkinColor.Bkg;
            this.BtnClose.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnClose.ForeColor = ValvoLia.SkinColor.Text;
            this.BtnClose.Location = new System.Drawing.Point(396, 294);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(93, 38);
            this.BtnClose.TabIndex = 9;
            this.BtnClose.Tag = "BTN_CLOSE";
            this.BtnClose.Text = "Close";
            this.BtnClose.TextFont = new System.Drawing.Font("Tahoma", 9.75F);
            this.BtnClose.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnClose_ButtonClick);
            // 
            // ActivationDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = ValvoLia.SkinColor.Bkg;
            this.Controls.Add(this.lbSiteCode);
            this.Controls.Add(this.tbSiteCode);
            this.Controls.Add(this.lbMachineID);
            this.Controls.Add(this.tbMachineID);
            this.Controls.Add(this.listLicenses);
            this.Controls.Add(this.BtnAdd);
            this.Controls.Add(this.BtnRemove);
            this.Controls.Add(this.BtnRemoveAll);
            this.Controls.Add(this.BtnValidate);
            this.Controls.Add(this.BtnClose);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ActivationDlg";
            this.Size = new System.Drawing.Size(489, 341);
            this.ResumeLayout(false);
        }

        private GalraRo.VstLabelV02 lbSiteCode;
        private GalraRo.VstTextBoxV01 tbSiteCode;
        private GalraRo.VstLabelV02 lbMachineID;
        private GalraRo.VstTextBoxV01 tbMachineID;
        private GalraRo.ConfigurableList listLicenses;
        private GalraRo.VstButtonV04 BtnAdd;
        private GalraRo.VstButtonV04 BtnRemove;
        private GalraRo.VstButtonV04 BtnRemoveAll;
        private GalraRo.VstButtonV04 BtnValidate;
        private GalraRo.VstButtonV04 BtnClose;
    }
}
