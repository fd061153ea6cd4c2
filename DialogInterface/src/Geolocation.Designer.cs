namespace DialogInterface
{
    partial class Geolocation
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.comboState = new GalraRo.VstComboBoxV03();
            this.comboCity = new GalraRo.VstComboBoxV03();
            this.comboCountry = new GalraRo.VstComboBoxV03();
            this.lbCountry = new GalraRo.VstLabelV02(this.components);
            this.lbCity = new GalraRo.VstLabelV02(this.components);
            this.lbState = new GalraRo.VstLabelV02(this.components);
            this.tbLatitude = new GalraRo.VstTextBoxV01();
            this.lbLatitude = new GalraRo.VstLabelV02(this.components);
            this.tbLongitude = new GalraRo.VstTextBoxV01();
            this.lbLongitude = new GalraRo.VstLabelV02(this.components);
            this.radioCoordinates = new GalraRo.VstRadioButtonV01();
            this.radioCity = new GalraRo.VstRadioButtonV01();
            this.panelCoordinates = new System.Windows.Forms.Panel();
            this.panelCity = new System.Windows.Forms.Panel();
            this.panelPos2 = new System.Windows.Forms.Panel();
            this.panelCityOnly = new System.Windows.Forms.Panel();
            this.lbCityCoordinates = new GalraRo.VstLabelV02(this.components);
            this.panelPos1 = new System.Windows.Forms.Panel();
            this.panelPos3 = new System.Windows.Forms.Panel();
            this.panelCoordinates.SuspendLayout();
            this.panelCity.SuspendLayout();
            this.panelCityOnly.SuspendLayout();
            this.SuspendLayout();
            //
            // comboState
            //
            this.comboState.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.comboState.CheckBoxMode = false;
            this.comboState.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboState.ForeColor = System.Drawing.Color.White;
            this.comboState.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.comboState.Highlighted = false;
            this.comboState.ImageList = null;
            this.comboState.Location = new System.Drawing.Point(112, 30);
            this.comboState.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboState.MaximumSize = new System.Drawing.Size(9999, 24);
            this.comboState.MinimumSize = new System.Drawing.Size(40, 24);
            this.comboState.Name = "comboState";
            this.comboState.NoneString = "None";
            this.comboState.SelectedIndex = -1;
            this.comboState.Size = new System.Drawing.Size(245, 24);
            this.comboState.TabIndex = 26;
            this.comboState.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            this.comboState.SelectedIndexChanged += new GarneNix.SimpleEventHandler(this.comboState_SelectedIndexChanged);
            //
            // comboCity
            //
            this.comboCity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.comboCity.CheckBoxMode = false;
            this.comboCity.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboCity.ForeColor = System.Drawing.Color.White;
            this.comboCity.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.comboCity.Highlighted = false;
            this.comboCity.ImageList = null;
            this.comboCity.Location = new System.Drawing.Point(112, 0);
            this.comboCity.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboCity.MaximumSize = new System.Drawing.Size(9999, 24);
            this.comboCity.MinimumSize = new System.Drawing.Size(40, 24);
            this.comboCity.Name = "comboCity";
            this.comboCity.NoneString = "None";
            this.comboCity.SelectedIndex = -1;
            this.comboCity.Size = new System.Drawing.Size(245, 24);
            this.comboCity.TabIndex = 25;
            this.comboCity.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            this.comboCity.SelectedIndexChanged += new GarneNix.SimpleEventHandler(this.comboCity_SelectedIndexChanged);
            //
            // comboCountry
            //
            this.comboCountry.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.comboCountry.CheckBoxMode = false;
            this.comboCountry.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboCountry.ForeColor = System.Drawing.Color.White;
            this.comboCountry.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.comboCountry.Highlighted = false;
            this.comboCountry.ImageList = null;
            this.comboCountry.Location = new System.Drawing.Point(112, 0);
            this.comboCountry.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboCountry.MaximumSize = new System.Drawing.Size(9999, 24);
            this.comboCountry.MinimumSize = new System.Drawing.Size(40, 24);
            this.comboCountry.Name = "comboCountry";
            this.comboCountry.NoneString = "None";
            this.comboCountry.SelectedIndex = -1;
            this.comboCountry.Size = new System.Drawing.Size(245, 24);
            this.comboCountry.TabIndex = 24;
            this.comboCountry.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            this.comboCountry.SelectedIndexChanged += new GarneNix.SimpleEventHandler(this.comboCountry_SelectedIndexChanged);
            //
            // lbCountry
            //
            this.lbCountry.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbCountry.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbCountry.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCountry.ForeColor = System.Drawing.Color.White;
            this.lbCountry.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbCountry.Highlighted = false;
            this.lbCountry.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbCountry.HotTracked = false;
            this.lbCountry.Location = new System.Drawing.Point(0, 3);
            this.lbCountry.Margin = new System.Windows.Forms.Padding(4);
            this.lbCountry.Name = "lbCountry";
            this.lbCountry.Size = new System.Drawing.Size(110, 22);
            this.lbCountry.TabIndex = 21;
            this.lbCountry.Tag = "LB_COUNTRY";
            this.lbCountry.Text = "Country:";
            //
            // lbCity
            //
            this.lbCity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbCity.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbCity.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCity.ForeColor = System.Drawing.Color.White;
            this.lbCity.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbCity.Highlighted = false;
            this.lbCity.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbCity.HotTracked = false;
            this.lbCity.Location = new System.Drawing.Point(0, 3);
            this.lbCity.Margin = new System.Windows.Forms.Padding(4);
            this.lbCity.Name = "lbCity";
            this.lbCity.Size = new System.Drawing.Size(110, 22);
            this.lbCity.TabIndex = 23;
            this.lbCity.Tag = "LB_CITY";
            this.lbCity.Text = "City:";
            //
            // lbState
            //
            this.lbState.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbState.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbState.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbState.ForeColor = System.Drawing.Color.White;
            this.lbState.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbState.Highlighted = false;
            this.lbState.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbState.HotTracked = false;
            this.lbState.Location = new System.Drawing.Point(0, 33);
            this.lbState.Margin = new System.Windows.Forms.Padding(4);
            this.lbState.Name = "lbState";
            this.lbState.Size = new System.Drawing.Size(110, 22);
            this.lbState.TabIndex = 22;
            this.lbState.Tag = "LB_STATE";
            this.lbState.Text = "State/Province:";
            //
            // tbLatitude
            //
            this.tbLatitude.BoxBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.tbLatitude.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbLatitude.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbLatitude.LabelModeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.tbLatitude.Location = new System.Drawing.Point(112, 0);
            this.tbLatitude.Margin = new System.Windows.Forms.Padding(6);
            this.tbLatitude.MaximumSize = new System.Drawing.Size(1000, 23);
            this.tbLatitude.MaxLength = 254;
            this.tbLatitude.MinimumSize = new System.Drawing.Size(10, 23);
            this.tbLatitude.Name = "tbLatitude";
            this.tbLatitude.Padding = new System.Windows.Forms.Padding(6);
            this.tbLatitude.PasswordChar = '\0';
            this.tbLatitude.ReadOnly = false;
            this.tbLatitude.Size = new System.Drawing.Size(110, 23);
            this.tbLatitude.TabIndex = 27;
            this.tbLatitude.Text = "";
            this.tbLatitude.TextBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            //
            // lbLatitude
            //
            this.lbLatitude.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbLatitude.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbLatitude.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLatitude.ForeColor = System.Drawing.Color.White;
            this.lbLatitude.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbLatitude.Highlighted = false;
            this.lbLatitude.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbLatitude.HotTracked = false;
            this.lbLatitude.Location = new System.Drawing.Point(0, 3);
            this.lbLatitude.Margin = new System.Windows.Forms.Padding(4);
            this.lbLatitude.Name = "lbLatitude";
            this.lbLatitude.Size = new System.Drawing.Size(110, 22);
            this.lbLatitude.TabIndex = 28;
            this.lbLatitude.Tag = "LB_LATITUDE";
            this.lbLatitude.Text = "Latitude:";
            //
            // tbLongitude
            //
            this.tbLongitude.BoxBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.tbLongitude.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbLongitude.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbLongitude.LabelModeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.tbLongitude.Location = new System.Drawing.Point(112, 30);
            this.tbLongitude.Margin = new System.Windows.Forms.Padding(6);
            this.tbLongitude.MaximumSize = new System.Drawing.Size(1000, 23);
            this.tbLongitude.MaxLength = 254;
            this.tbLongitude.MinimumSize = new System.Drawing.Size(10, 23);
            this.tbLongitude.Name = "tbLongitude";
            this.tbLongitude.Padding = new System.Windows.Forms.Padding(6);
            this.tbLongitude.PasswordChar = '\0';
            this.tbLongitude.ReadOnly = false;
            this.tbLongitude.Size = new System.Drawing.Size(110, 23);
            this.tbLongitude.TabIndex = 29;
            this.tbLongitude.Text = "069E12";
            this.tbLongitude.TextBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            //
            // lbLongitude
            //
            this.lbLongitude.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbLongitude.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbLongitude.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLongitude.ForeColor = System.Drawing.Color.White;
            this.lbLongitude.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbLongitude.Highlighted = false;
            this.lbLongitude.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbLongitude.HotTracked = false;
            this.lbLongitude.Location = new System.Drawing.Point(0, 33);
            this.lbLongitude.Margin = new System.Windows.Forms.Padding(4);
            this.lbLongitude.Name = "lbLongitude";
            this.lbLongitude.Size = new System.Drawing.Size(110, 22);
            this.lbLongitude.TabIndex = 30;
            this.lbLongitude.Tag = "LB_LONGITUDE";
            this.lbLongitude.Text = "Longitude:";
            //
            // radioCoordinates
            //
            this.radioCoordinates.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.radioCoordinates.Checked = true;
            this.radioCoordinates.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioCoordinates.Location = new System.Drawing.Point(149, 0);
            this.radioCoordinates.MaximumSize = new System.Drawing.Size(9999, 22);
            this.radioCoordinates.MinimumSize = new System.Drawing.Size(14, 22);
            this.radioCoordinates.Name = "radioCoordinates";
            this.radioCoordinates.Size = new System.Drawing.Size(117, 22);
            this.radioCoordinates.TabIndex = 32;
            this.radioCoordinates.Tag = "BTN_BY_COORDINATES";
            this.radioCoordinates.Text = "By Coordinates";
            this.radioCoordinates.CheckedChanged += new GalraRo.VstRadioButtonV01.CheckedChangedHandler(this.radioCoordinates_CheckedChanged);
            //
            // radioCity
            //
            this.radioCity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.radioCity.Checked = true;
            this.radioCity.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioCity.Location = new System.Drawing.Point(0, 0);
            this.radioCity.MaximumSize = new System.Drawing.Size(9999, 22);
            this.radioCity.MinimumSize = new System.Drawing.Size(14, 22);
            this.radioCity.Name = "radioCity";
            this.radioCity.Size = new System.Drawing.Size(117, 22);
            this.radioCity.TabIndex = 31;
            this.radioCity.Tag = "BTN_BY_CLOSEST_CITY";
            this.radioCity.Text = "By Closest City";
            this.radioCity.CheckedChanged += new GalraRo.VstRadioButtonV01.CheckedChangedHandler(this.radioCity_CheckedChanged);
            //
            // panelCoordinates
            //
            this.panelCoordinates.Controls.Add(this.lbLatitude);
            this.panelCoordinates.Controls.Add(this.tbLatitude);
            this.panelCoordinates.Controls.Add(this.lbLongitude);
            this.panelCoordinates.Controls.Add(this.tbLongitude);
            this.panelCoordinates.Location = new System.Drawing.Point(383, 30);
            this.panelCoordinates.Name = "panelCoordinates";
            this.panelCoordinates.Size = new System.Drawing.Size(333, 100);
            this.panelCoordinates.TabIndex = 33;
            //
            // panelCity
            //
            this.panelCity.Controls.Add(this.panelPos2);
            this.panelCity.Controls.Add(this.panelCityOnly);
            this.panelCity.Controls.Add(this.panelPos1);
            this.panelCity.Controls.Add(this.lbCountry);
            this.panelCity.Controls.Add(this.lbState);
            this.panelCity.Controls.Add(this.comboCountry);
            this.panelCity.Controls.Add(this.comboState);
            this.panelCity.Location = new System.Drawing.Point(0, 30);
            this.panelCity.Name = "panelCity";
            this.panelCity.Size = new System.Drawing.Size(377, 171);
            this.panelCity.TabIndex = 34;
            //
            // panelPos2
            //
            this.panelPos2.Location = new System.Drawing.Point(364, 60);
            this.panelPos2.Name = "panelPos2";
            this.panelPos2.Size = new System.Drawing.Size(10, 25);
            this.panelPos2.TabIndex = 32;
            //
            // panelCityOnly
            //
            this.panelCityOnly.Controls.Add(this.lbCity);
            this.panelCityOnly.Controls.Add(this.comboCity);
            this.panelCityOnly.Controls.Add(this.lbCityCoordinates);
            this.panelCityOnly.Location = new System.Drawing.Point(0, 60);
            this.panelCityOnly.Name = "panelCityOnly";
            this.panelCityOnly.Size = new System.Drawing.Size(362, 65);
            this.panelCityOnly.TabIndex = 31;
            //
            // lbCityCoordinates
            //
            this.lbCityCoordinates.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.lbCityCoordinates.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.lbCityCoordinates.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCityCoordinates.ForeColor = System.Drawing.Color.White;
            this.lbCityCoordinates.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.lbCityCoordinates.Highlighted = false;
            this.lbCityCoordinates.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbCityCoordinates.HotTracked = false;
            this.lbCityCoordinates.Location = new System.Drawing.Point(109, 30);
            this.lbCityCoordinates.Margin = new System.Windows.Forms.Padding(4);
            this.lbCityCoordinates.Name = "lbCityCoordinates";
            this.lbCityCoordinates.Size = new System.Drawing.Size(248, 22);
            this.lbCityCoordinates.TabIndex = 29;
            this.lbCityCoordinates.Tag = "";
            this.lbCityCoordinates.Text = "Latitude: XXXX, Longitude: XXXX";
            //
            // panelPos1
            //
            this.panelPos1.Location = new System.Drawing.Point(364, 30);
            this.panelPos1.Name = "panelPos1";
            this.panelPos1.Size = new System.Drawing.Size(10, 25);
            this.panelPos1.TabIndex = 30;
            //
            // panelPos3
            //
            this.panelPos3.Location = new System.Drawing.Point(722, 30);
            this.panelPos3.Name = "panelPos3";
            this.panelPos3.Size = new System.Drawing.Size(10, 25);
            this.panelPos3.TabIndex = 35;
            //
            // Geolocation
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.panelPos3);
            this.Controls.Add(this.panelCity);
            this.Controls.Add(this.panelCoordinates);
            this.Controls.Add(this.radioCoordinates);
            this.Controls.Add(this.radioCity);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Name = "Geolocation";
            this.Size = new System.Drawing.Size(767, 323);
            this.Load += new System.EventHandler(this.Geolocation_Load);
            this.panelCoordinates.ResumeLayout(false);
            this.panelCity.ResumeLayout(false);
            this.panelCityOnly.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private GalraRo.VstLabelV02 lbCountry;
        private GalraRo.VstLabelV02 lbCity;
        private GalraRo.VstLabelV02 lbState;
        private GalraRo.VstComboBoxV03 comboCountry;
        private GalraRo.VstComboBoxV03 comboCity;
        private GalraRo.VstComboBoxV03 comboState;
        private GalraRo.VstTextBoxV01 tbLatitude;
        private GalraRo.VstLabelV02 lbLatitude;
        private GalraRo.VstTextBoxV01 tbLongitude;
        private GalraRo.VstLabelV02 lbLongitude;
        private GalraRo.VstRadioButtonV01 radioCoordinates;
        private GalraRo.VstRadioButtonV01 radioCity;
        private System.Windows.Forms.Panel panelCoordinates;
        private System.Windows.Forms.Panel panelCity;
        private GalraRo.VstLabelV02 lbCityCoordinates;
        private System.Windows.Forms.Panel panelPos2;
        private System.Windows.Forms.Panel panelCityOnly;
        private System.Windows.Forms.Panel panelPos1;
        private System.Windows.Forms.Panel panelPos3;
    }
}
