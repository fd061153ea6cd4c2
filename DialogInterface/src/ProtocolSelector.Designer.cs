namespace DialogInterface
{
	public partial class ProtocolSelector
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
			this.comboBrand = new GalraRo.VstComboBoxV03();
			this.comboModel = new GalraRo.VstComboBoxV03();
			this.comboProtocol = new GalraRo.VstComboBoxV03();
			this.panelPos1 = new System.Windows.Forms.Panel();
			this.panelPos2 = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// comboBrand
			// 
			this.comboBrand.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
			this.comboBrand.CheckBoxMode = false;
			this.comboBrand.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.comboBrand.ForeColor = System.Drawing.Color.White;
			this.comboBrand.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
			this.comboBrand.Highlighted = false;
			this.comboBrand.ImageList = null;
			this.comboBrand.Location = new System.Drawing.Point(0, 0);
			this.comboBrand.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.comboBrand.MaximumSize = new System.Drawing.Size(9999, 24);
			this.comboBrand.MinimumSize = new System.Drawing.Size(40, 24);
			this.comboBrand.Name = "comboBrand";
			this.comboBrand.NoneString = "None";
			this.comboBrand.SelectedIndex = -1;
			this.comboBrand.Size = new System.Drawing.Size(230, 24);
			this.comboBrand.TabIndex = 12;
			this.comboBrand.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
			this.comboBrand.SelectedIndexChanged += new GarneNix.SimpleEventHandler(this.comboBrand_SelectedIndexChanged);
			// 
			// comboModel
			// 
			this.comboModel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
			this.comboModel.CheckBoxMode = false;
			this.comboModel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.comboModel.ForeColor = System.Drawing.Color.White;
			this.comboModel.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
			this.comboModel.Highlighted = false;
			this.comboModel.ImageList = null;
			this.comboModel.Location = new System.Drawing.Point(0, 30);
			this.comboModel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.comboModel.MaximumSize = new System.Drawing.Size(9999, 24);
			this.comboModel.MinimumSize = new System.Drawing.Size(40, 24);
			this.comboModel.Name = "comboModel";
			this.comboModel.NoneString = "None";
			this.comboModel.SelectedIndex = -1;
			this.comboModel.Size = new System.Drawing.Size(230, 24);
			this.comboModel.TabIndex = 13;
			this.comboModel.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
			this.comboModel.SelectedIndexChanged += new GarneNix.SimpleEventHandler(this.comboModel_SelectedIndexChanged);
			// 
			// comboProtocol
			// 
			this.comboProtocol.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
			this.comboProtocol.CheckBoxMode = false;
			this.comboProtocol.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.comboProtocol.ForeColor = System.Drawing.Color.White;
			this.comboProtocol.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
			this.comboProtocol.Highlighted = false;
			this.comboProtocol.ImageList = null;
			this.comboProtocol.Location = new System.Drawing.Point(0, 60);
			this.comboProtocol.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.comboProtocol.MaximumSize = new System.Drawing.Size(9999, 24);
			this.comboProtocol.MinimumSize = new System.Drawing.Size(40, 24);
			this.comboProtocol.Name = "comboProtocol";
			this.comboProtocol.NoneString = "None";
			this.comboProtocol.SelectedIndex = -1;
			this.comboProtocol.Size = new System.Drawing.Size(230, 24);
			this.comboProtocol.TabIndex = 14;
			this.comboProtocol.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
			this.comboProtocol.SelectedIndexChanged += new GarneNix.SimpleEventHandler(this.comboProtocol_SelectedIndexChanged);
			// 
			// panelPos1
			// 
			this.panelPos1.Location = new System.Drawing.Point(236, 30);
			this.panelPos1.Name = "panelPos1";
			this.panelPos1.Size = new System.Drawing.Size(37, 24);
			this.panelPos1.TabIndex = 15;
			// 
			// panelPos2
			// 
			this.panelPos2.Location = new System.Drawing.Point(236, 60);
			this.panelPos2.Name = "panelPos2";
			this.panelPos2.Size = new System.Drawing.Size(37, 24);
			this.panelPos2.TabIndex = 16;
			// 
			// ProtocolSelector
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.comboProtocol);
			this.Controls.Add(this.comboModel);
			this.Controls.Add(this.panelPos2);
			this.Controls.Add(this.panelPos1);
			this.Controls.Add(this.comboBrand);
			this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "ProtocolSelector";
			this.Size = new System.Drawing.Size(276, 102);
			this.Load += new System.EventHandler(this.ProtocolSelector_Load);
			this.VisibleChanged += new System.EventHandler(this.ProtocolSelector_VisibleChanged);
			this.Resize += new System.EventHandler(this.ProtocolSelector_Resize);
			this.ResumeLayout(false);
		}
        #endregion
        private GalraRo.VstComboBoxV03 comboBrand;
		private GalraRo.VstComboBoxV03 comboModel;
		private GalraRo.VstComboBoxV03 comboProtocol;
        private System.Windows.Forms.Panel panelPos1;
        private System.Windows.Forms.Panel panelPos2;
    }
}
