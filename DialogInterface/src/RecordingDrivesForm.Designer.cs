namespace DialogInterface
{
    partial class RecordingDrivesForm
    {
        private struct stLocalDrive
        {
            public bool bEnabled;
            public bool bExist;
            public string sName;
        };

        private System.ComponentModel.IContainer components;
        private GalraRo.VstButtonV04 BtnAccept;
        private GalraRo.VstButtonV04 BtnCancel;
        private GalraRo.VstListBoxV01 ListDrives;
        private GalraRo.VstRadioButtonV01 rbLocalDrive;
        private GalraRo.VstRadioButtonV01 rbNetworkDrive;
        private GalraRo.VstTextBoxV01 tbNetworkDrive;

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.BtnAccept = new GalraRo.VstButtonV04();
            this.BtnCancel = new GalraRo.VstButtonV04();
            this.ListDrives = new GalraRo.VstListBoxV01();
            this.rbLocalDrive = new GalraRo.VstRadioButtonV01();
            this.rbNetworkDrive = new GalraRo.VstRadioButtonV01();
            this.tbNetworkDrive = new GalraRo.VstTextBoxV01();
            this.SuspendLayout();
            // 
            // BtnAccept
            // 
            this.BtnAccept.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.BtnAccept.CustomInt1 = 0;
            this.BtnAccept.CustomInt2 = 0;
            this.BtnAccept.CustomInt3 = 0;
            this.BtnAccept.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnAccept.FontUseCustom = false;
            this.BtnAccept.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnAccept.Location = new System.Drawing.Point(206, 222);
            this.BtnAccept.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnAccept.Name = "BtnAccept";
            this.BtnAccept.Size = new System.Drawing.Size(90, 38);
            this.BtnAccept.TabIndex = 23;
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
            this.BtnCancel.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnCancel.FontUseCustom = false;
            this.BtnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtnCancel.Location = new System.Drawing.Point(301, 222);
            this.BtnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(90, 38);
            this.BtnCancel.TabIndex = 24;
            this.BtnCancel.Tag = "BTN_CANCEL";
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.BtnCancel.ButtonClick += new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnCancel_ButtonClick);
            // 
            // ListDrives
            // 
            this.ListDrives.AllString = "All";
            this.ListDrives.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.ListDrives.CheckBoxMode = false;
            this.ListDrives.CheckBoxShowAll = false;
            this.ListDrives.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ListDrives.HotItem = -1;
            this.ListDrives.HotTrack = false;
            this.ListDrives.HotTrackKeepFocus = false;
            this.ListDrives.ListBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ListDrives.Location = new System.Drawing.Point(16, 44);
            this.ListDrives.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ListDrives.Name = "ListDrives";
            this.ListDrives.PopupMode = false;
            this.ListDrives.RightClickSelectable = false;
            this.ListDrives.SelectedIndex = -1;
            this.ListDrives.Size = new System.Drawing.Size(375, 93);
            this.ListDrives.TabIndex = 25;
            this.ListDrives.TabStop = false;
            this.ListDrives.UseToolTip = false;
            this.ListDrives.SelectedIndexChanged += new GarneNix.SimpleEventHandler(this.ListDrives_SelectedIndexChanged);
            // 
            // rbLocalDrive
            // 
            this.rbLocalDrive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.rbLocalDrive.Checked = true;
            this.rbLocalDrive.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbLocalDrive.Location = new System.Drawing.Point(16, 15);
            this.rbLocalDrive.MaximumSize = new System.Drawing.Size(9999, 22);
            this.rbLocalDrive.MinimumSize = new System.Drawing.Size(14, 22);
            this.rbLocalDrive.Name = "rbLocalDrive";
            this.rbLocalDrive.Size = new System.Drawing.Size(312, 22);
            this.rbLocalDrive.TabIndex = 27;
            this.rbLocalDrive.Tag = "BTN_LOCAL_DRIVE";
            this.rbLocalDrive.Text = "Local Drive";
            this.rbLocalDrive.CheckedChanged += new GalraRo.VstRadioButtonV01.CheckedChangedHandler(this.rbLocalDrive_CheckedChanged);
            // 
            // rbNetworkDrive
            // 
            this.rbNetworkDrive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.rbNetworkDrive.Checked = true;
            this.rbNetworkDrive.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbNetworkDrive.Location = new System.Drawing.Point(16, 145);
            this.rbNetworkDrive.MaximumSize = new System.Drawing.Size(9999, 22);
            this.rbNetworkDrive.MinimumSize = new System.Drawing.Size(14, 22);
            this.rbNetworkDrive.Name = "rbNetworkDrive";
            this.rbNetworkDrive.Size = new System.Drawing.Size(312, 22);
            this.rbNetworkDrive.TabIndex = 28;
            this.rbNetworkDrive.Tag = "BTN_NETWORK_DRIVE";
            this.rbNetworkDrive.Text = "Network Drive";
            this.rbNetworkDrive.CheckedChanged += new GalraRo.VstRadioButtonV01.CheckedChangedHandler(this.rbNetworkDrive_CheckedChanged);
            // 
            // tbNetworkDrive
            // 
            this.tbNetworkDrive.BoxBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.tbNetworkDrive.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbNetworkDrive.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbNetworkDrive.Hint = "Type network drive location";
            this.tbNetworkDrive.LabelModeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.tbNetworkDrive.Location = new System.Drawing.Point(16, 174);
            this.tbNetworkDrive.Margin = new System.Windows.Forms.Padding(6);
            this.tbNetworkDrive.MaximumSize = new System.Drawing.Size(1000, 24);
            this.tbNetworkDrive.MaxLength = 254;
            this.tbNetworkDrive.MinimumSize = new System.Drawing.Size(10, 24);
            this.tbNetworkDrive.Name = "tbNetworkDrive";
            this.tbNetworkDrive.Padding = new System.Windows.Forms.Padding(6);
            this.tbNetworkDrive.PasswordChar = '\0';
            this.tbNetworkDrive.ReadOnly = false;
            this.tbNetworkDrive.Size = new System.Drawing.Size(375, 24);
            this.tbNetworkDrive.TabIndex = 29;
            this.tbNetworkDrive.Tag = "HINT_NETWORK_DRIVE";
            this.tbNetworkDrive.Text = "\\\\COMPUTER\\Shared\\";
            this.tbNetworkDrive.TextBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // RecordingDrivesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.ClientSize = new System.Drawing.Size(409, 267);
            this.Controls.Add(this.tbNetworkDrive);
            this.Controls.Add(this.rbLocalDrive);
            this.Controls.Add(this.rbNetworkDrive);
            this.Controls.Add(this.ListDrives);
            this.Controls.Add(this.BtnAccept);
            this.Controls.Add(this.BtnCancel);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RecordingDrivesForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "LB_ADD_DRIVE";
            this.Text = "Add Drive";
            this.Load += new System.EventHandler(this.RecordingDrivesForm_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
