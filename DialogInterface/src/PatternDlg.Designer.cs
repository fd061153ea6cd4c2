namespace DialogInterface
{
    public partial class PatternDlg : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            List1 = new GalraRo.ConfigurableList();
            lbDescription = new System.Windows.Forms.Label();
            BtnAccept = new GalraRo.VstButtonV04();
            BtnCancel = new GalraRo.VstButtonV04();
            BtnRename = new GalraRo.VstButtonV04();
            SuspendLayout();
            //
            // List1
            //
            List1.AutoAdjustLastColWidth = true;
            List1.AutoHideScrollbar = false;
            List1.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            List1.BtnAddAsIcon = false;
            List1.BtnAddVisible = true;
            List1.BtnCustom1Visible = false;
            List1.BtnCustom2Visible = false;
            List1.BtnDeleteAsIcon = false;
            List1.BtnDeleteVisible = true;
            List1.BtnHorizontalPadding = 16;
            List1.BtnModifyVisible = false;
            List1.BtnUpDownVisible = true;
            List1.BtnVerticalPadding = 2;
            List1.ComboBoxMode = false;
            List1.DoubleClickEditable = true;
            List1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            List1.GridFont = new System.Drawing.Font("Segoe UI", 9.75F);
            List1.Header = "Header";
            List1.HeaderVisible = true;
            List1.ImageList = null;
            List1.IndiceColAsIcon = false;
            List1.IndiceColVisible = true;
            List1.IndiceColWidth = 50;
            List1.IndiceHeader = "#";
            List1.Location = new System.Drawing.Point(0, 37);
            List1.LockedRows = 0;
            List1.Name = "List1";
            List1.Size = new System.Drawing.Size(421, 247);
            List1.TabIndex = 0;
            List1.TagBtnAdd = "BTN_ADD";
            List1.TagBtnCustom1 = "";
            List1.TagBtnCustom2 = "";
            List1.TagBtnDelete = "BTN_DELETE";
            List1.TagBtnModify = "";
            List1.TextBtnAdd = "Add";
            List1.TextBtnCustom1 = "Custom 1";
            List1.TextBtnCustom2 = "Custom 2";
            List1.TextBtnDelete = "Delete";
            List1.TextBtnModify = "Modify...";
            List1.UseSmallButtons = false;
            List1.ButtonAdd += List1_ButtonAdd;
            List1.ButtonDelete += List1_ButtonDelete;
            List1.ButtonUp += List1_ButtonUp;
            List1.ButtonDown += List1_ButtonDown;
            //
            // lbDescription
            //
            lbDescription.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            lbDescription.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbDescription.ForeColor = System.Drawing.Color.White;
            lbDescription.Location = new System.Drawing.Point(0, 0);
            lbDescription.Name = "lbDescription";
            lbDescription.Size = new System.Drawing.Size(421, 36);
            lbDescription.TabIndex = 2;
            lbDescription.Text = "This list defines the number of tour patterns that you need.";
            //
            // BtnAccept
            //
            BtnAccept.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            BtnAccept.CustomInt1 = 0;
            BtnAccept.CustomInt2 = 0;
            BtnAccept.CustomInt3 = 0;
            BtnAccept.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            BtnAccept.FontUseCustom = false;
            BtnAccept.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            BtnAccept.Location = new System.Drawing.Point(236, 294);
            BtnAccept.Margin = new System.Windows.Forms.Padding(2);
            BtnAccept.Name = "BtnAccept";
            BtnAccept.Size = new System.Drawing.Size(90, 38);
            BtnAccept.TabIndex = 1;
            BtnAccept.Tag = "BTN_ACCEPT";
            BtnAccept.Text = "Accept";
            BtnAccept.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular);
            BtnAccept.ButtonClick += BtnAccept_ButtonClick;
            //
            // BtnCancel
            //
            BtnCancel.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            BtnCancel.CustomInt1 = 0;
            BtnCancel.CustomInt2 = 0;
            BtnCancel.CustomInt3 = 0;
            BtnCancel.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            BtnCancel.FontUseCustom = false;
            BtnCancel.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            BtnCancel.Location = new System.Drawing.Point(331, 294);
            BtnCancel.Margin = new System.Windows.Forms.Padding(2);
            BtnCancel.Name = "BtnCancel";
            BtnCancel.Size = new System.Drawing.Size(90, 38);
            BtnCancel.TabIndex = 2;
            BtnCancel.Tag = "BTN_CANCEL";
            BtnCancel.Text = "Cancel";
            BtnCancel.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular);
            BtnCancel.ButtonClick += BtnCancel_ButtonClick;
            //
            // BtnRename
            //
            BtnRename.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            BtnRename.CustomInt1 = 0;
            BtnRename.CustomInt2 = 0;
            BtnRename.CustomInt3 = 0;
            BtnRename.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            BtnRename.FontUseCustom = false;
            BtnRename.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            BtnRename.Location = new System.Drawing.Point(0, 294);
            BtnRename.Margin = new System.Windows.Forms.Padding(2);
            BtnRename.Name = "BtnRename";
            BtnRename.Size = new System.Drawing.Size(112, 38);
            BtnRename.TabIndex = 3;
            BtnRename.Tag = "BTN_RENAME_ALL";
            BtnRename.Text = "Rename All";
            BtnRename.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular);
            BtnRename.Visible = false;
            BtnRename.ButtonClick += BtnRename_ButtonClick;
            //
            // PatternDlg
            //
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(BtnRename);
            Controls.Add(BtnAccept);
            Controls.Add(BtnCancel);
            Controls.Add(lbDescription);
            Controls.Add(List1);
            Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Name = "PatternDlg";
            Size = new System.Drawing.Size(424, 334);
            Load += PatternDlg_Load;
            ResumeLayout(false);
        }
        private GalraRo.ConfigurableList List1;
        private System.Windows.Forms.Label lbDescription;
        private GalraRo.VstButtonV04 BtnAccept;
        private GalraRo.VstButtonV04 BtnCancel;
        private GalraRo.VstButtonV04 BtnRename;
    }
}
