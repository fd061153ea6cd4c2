namespace DialogInterface
{
	partial class CamSettingsSelector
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

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lbConnection = new GalraRo.VstLabelV02(this.components);
			this.lbBrand = new GalraRo.VstLabelV02(this.components);
			this.lbModel = new GalraRo.VstLabelV02(this.components);
			this.lbProtocol = new GalraRo.VstLabelV02(this.components);
			this.lbPtzMode = new GalraRo.VstLabelV02(this.components);
			this.comboConnection = new GalraRo.VstComboBoxV03();
			this.comboPtzMode = new GalraRo.VstComboBoxV03();
			this.protocolPtzNetwork = new DialogInterface.ProtocolSelector();
			this.protocolPtzAnalog = new DialogInterface.ProtocolSelector();
			this.protocolFixedNetwork = new DialogInterface.ProtocolSelector();
			this.protocolFixedAnalog = new DialogInterface.ProtocolSelector();
			this.SuspendLayout();
			// 
			// lbConnection
			// 
			this.lbConnection.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
			this.lbConnection.DisabledForeColor = System.Drawing.Color.FromArgb(172, 168, 153);
			this.lbConnection.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbConnection.ForeColor = System.Drawing.Color.White;
			this.lbConnection.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
			this.lbConnection.Highlighted = false;
			this.lbConnection.HotTrackBackColor = System.Drawing.Color.FromArgb(110, 110, 110);
			this.lbConnection.HotTracked = false;
			this.lbConnection.Location = new System.Drawing.Point(0, 3);
			this.lbConnection.Margin = new System.Windows.Forms.Padding(4);
			this.lbConnection.Name = "lbConnection";
			this.lbConnection.Size = new System.Drawing.Size(109, 22);
			this.lbConnection.TabIndex = 0;
			this.lbConnection.Tag = "LB_CONNECTION";
			this.lbConnection.Text = "Connection:";
			// 
			// lbBrand
			// 
			this.lbBrand.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
			this.lbBrand.DisabledForeColor = System.Drawing.Color.FromArgb(172, 168, 153);
			this.lbBrand.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbBrand.ForeColor = System.Drawing.Color.White;
			this.lbBrand.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
			this.lbBrand.Highlighted = false;
			this.lbBrand.HotTrackBackColor = System.Drawing.Color.FromArgb(110, 110, 110);
			this.lbBrand.HotTracked = false;
			this.lbBrand.Location = new System.Drawing.Point(0, 33);
			this.lbBrand.Margin = new System.Windows.Forms.Padding(4);
			this.lbBrand.Name = "lbBrand";
			this.lbBrand.Size = new System.Drawing.Size(109, 22);
			this.lbBrand.TabIndex = 1;
			this.lbBrand.Tag = "LB_BRAND";
			this.lbBrand.Text = "Brand:";
			// 
			// lbModel
			// 
			this.lbModel.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
			this.lbModel.DisabledForeColor = System.Drawing.Color.FromArgb(172, 168, 153);
			this.lbModel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbModel.ForeColor = System.Drawing.Color.White;
			this.lbModel.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
			this.lbModel.Highlighted = false;
			this.lbModel.HotTrackBackColor = System.Drawing.Color.FromArgb(110, 110, 110);
			this.lbModel.HotTracked = false;
			this.lbModel.Location = new System.Drawing.Point(0, 63);
			this.lbModel.Margin = new System.Windows.Forms.Padding(4);
			this.lbModel.Name = "lbModel";
			this.lbModel.Size = new System.Drawing.Size(109, 22);
			this.lbModel.TabIndex = 2;
			this.lbModel.Tag = "LB_MODEL";
			this.lbModel.Text = "Model:";
			// 
			// lbProtocol
			// 
			this.lbProtocol.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
			this.lbProtocol.DisabledForeColor = System.Drawing.Color.FromArgb(172, 168, 153);
			this.lbProtocol.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbProtocol.ForeColor = System.Drawing.Color.White;
			this.lbProtocol.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
			this.lbProtocol.Highlighted = false;
			this.lbProtocol.HotTrackBackColor = System.Drawing.Color.FromArgb(110, 110, 110);
			this.lbProtocol.HotTracked = false;
			this.lbProtocol.Location = new System.Drawing.Point(0, 93);
			this.lbProtocol.Margin = new System.Windows.Forms.Padding(4);
			this.lbProtocol.Name = "lbProtocol";
			this.lbProtocol.Size = new System.Drawing.Size(109, 22);
			this.lbProtocol.TabIndex = 3;
			this.lbProtocol.Tag = "LB_PROTOCOL";
			this.lbProtocol.Text = "Protocol:";
			// 
			// lbPtzMode
			// 
			this.lbPtzMode.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
			this.lbPtzMode.DisabledForeColor = System.Drawing.Color.FromArgb(172, 168, 153);
			this.lbPtzMode.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbPtzMode.ForeColor = System.Drawing.Color.White;
			this.lbPtzMode.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
			this.lbPtzMode.Highlighted = false;
			this.lbPtzMode.HotTrackBackColor = System.Drawing.Color.FromArgb(110, 110, 110);
			this.lbPtzMode.HotTracked = false;
			this.lbPtzMode.Location = new System.Drawing.Point(0, 123);
			this.lbPtzMode.Margin = new System.Windows.Forms.Padding(4);
			this.lbPtzMode.Name = "lbPtzMode";
			this.lbPtzMode.Size = new System.Drawing.Size(109, 22);
			this.lbPtzMode.TabIndex = 4;
			this.lbPtzMode.Tag = "LB_PTZ_MODE";
			this.lbPtzMode.Text = "PTZ Mode:";
			// 
			// comboConnection
			// 
			this.comboConnection.AutoAdjustDropWidth = false;
			this.comboConnection.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
			this.comboConnection.CheckBoxMode = false;
			this.comboConnection.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.comboConnection.ForeColor = System.Drawing.Color.White;
			this.comboConnection.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
			this.comboConnection.Highlighted = false;
			this.comboConnection.ImageList = null;
			this.comboConnection.Location = new System.Drawing.Point(112, 0);
			this.comboConnection.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.comboConnection.MaximumSize = new System.Drawing.Size(9999, 24);
			this.comboConnection.MinimumSize = new System.Drawing.Size(40, 24);
			this.comboConnection.Name = "comboConnection";
			this.comboConnection.NoneString = "None";
			this.comboConnection.SelectedIndex = -1;
			this.comboConnection.Size = new System.Drawing.Size(245, 24);
			this.comboConnection.TabIndex = 5;
			this.comboConnection.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
			this.comboConnection.SelectedIndexChanged += new GarneNix.SimpleEventHandler(this.comboConnection_SelectedIndexChanged);
			// 
			// protocolPtzNetwork
			// 
			this.protocolPtzNetwork.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.protocolPtzNetwork.Location = new System.Drawing.Point(112, 30);
			this.protocolPtzNetwork.Name = "protocolPtzNetwork";
			this.protocolPtzNetwork.Size = new System.Drawing.Size(245, 84);
			this.protocolPtzNetwork.TabIndex = 6;
			this.protocolPtzNetwork.SelectionChanged += new System.EventHandler(this.protocolSelector_SelectionChanged);
			// 
			// protocolPtzAnalog
			// 
			this.protocolPtzAnalog.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.protocolPtzAnalog.Location = new System.Drawing.Point(112, 30);
			this.protocolPtzAnalog.Name = "protocolPtzAnalog";
			this.protocolPtzAnalog.Size = new System.Drawing.Size(245, 84);
			this.protocolPtzAnalog.TabIndex = 7;
			this.protocolPtzAnalog.SelectionChanged += new System.EventHandler(this.protocolSelector_SelectionChanged);
			// 
			// protocolFixedNetwork
			// 
			this.protocolFixedNetwork.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.protocolFixedNetwork.Location = new System.Drawing.Point(112, 30);
			this.protocolFixedNetwork.Name = "protocolFixedNetwork";
			this.protocolFixedNetwork.Size = new System.Drawing.Size(245, 84);
			this.protocolFixedNetwork.TabIndex = 8;
			this.protocolFixedNetwork.SelectionChanged += new System.EventHandler(this.protocolSelector_SelectionChanged);
			// 
			// protocolFixedAnalog
			// 
			this.protocolFixedAnalog.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.protocolFixedAnalog.Location = new System.Drawing.Point(112, 30);
			this.protocolFixedAnalog.Name = "protocolFixedAnalog";
			this.protocolFixedAnalog.Size = new System.Drawing.Size(245, 84);
			this.protocolFixedAnalog.TabIndex = 9;
			this.protocolFixedAnalog.SelectionChanged += new System.EventHandler(this.protocolSelector_SelectionChanged);
			// 
			// comboPtzMode
			// 
			this.comboPtzMode.AutoAdjustDropWidth = false;
			this.comboPtzMode.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
			this.comboPtzMode.CheckBoxMode = false;
			this.comboPtzMode.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.comboPtzMode.ForeColor = System.Drawing.Color.White;
			this.comboPtzMode.HighlightBackColor = System.Drawing.Color.FromArgb(49, 106, 197);
			this.comboPtzMode.Highlighted = false;
			this.comboPtzMode.ImageList = null;
			this.comboPtzMode.Location = new System.Drawing.Point(112, 120);
			this.comboPtzMode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.comboPtzMode.MaximumSize = new System.Drawing.Size(9999, 24);
			this.comboPtzMode.MinimumSize = new System.Drawing.Size(40, 24);
			this.comboPtzMode.Name = "comboPtzMode";
			this.comboPtzMode.NoneString = "None";
			this.comboPtzMode.SelectedIndex = -1;
			this.comboPtzMode.Size = new System.Drawing.Size(245, 24);
			this.comboPtzMode.TabIndex = 10;
			this.comboPtzMode.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
			this.comboPtzMode.SelectedIndexChanged += new GarneNix.SimpleEventHandler(this.comboPtzMode_SelectedIndexChanged);
			// 
			// CamSettingsSelector
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
			this.Controls.Add(this.lbConnection);
			this.Controls.Add(this.lbBrand);
			this.Controls.Add(this.lbModel);
			this.Controls.Add(this.lbProtocol);
			this.Controls.Add(this.lbPtzMode);
			this.Controls.Add(this.comboConnection);
			this.Controls.Add(this.comboPtzMode);
			this.Controls.Add(this.protocolPtzNetwork);
			this.Controls.Add(this.protocolPtzAnalog);
			this.Controls.Add(this.protocolFixedNetwork);
			this.Controls.Add(this.protocolFixedAnalog);
			this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "CamSettingsSelector";
			this.Size = new System.Drawing.Size(362, 152);
			this.ResumeLayout(false);
		}

		#endregion

		private GalraRo.VstLabelV02 lbConnection;
		private GalraRo.VstLabelV02 lbBrand;
		private GalraRo.VstLabelV02 lbModel;
		private GalraRo.VstLabelV02 lbProtocol;
		private GalraRo.VstLabelV02 lbPtzMode;
		private GalraRo.VstComboBoxV03 comboConnection;
		private GalraRo.VstComboBoxV03 comboPtzMode;
		private ProtocolSelector protocolPtzNetwork;
		private ProtocolSelector protocolPtzAnalog;
		private ProtocolSelector protocolFixedNetwork;
		private ProtocolSelector protocolFixedAnalog;
	}
}
