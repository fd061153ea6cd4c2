namespace DialogInterface
{
  partial class VideoSourceSelectorNetServer
  {
    /// <summary> 
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Verwendete Ressourcen bereinigen.
    /// </summary>
    /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Vom Komponenten-Designer generierter Code

    /// <summary> 
    /// Erforderliche Methode für die Designerunterstützung. 
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.lbVideoServer = new GalraRo.VstLabelV02(this.components);
      this.comboNetServerProtocol = new GalraRo.VstComboBoxV03();
      this.videoSourceSelectorNetwork1 = new DialogInterface.VideoSourceSelectorNetwork();
      this.SuspendLayout();
      // 
      // lbVideoServer
      // 
      this.lbVideoServer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
      this.lbVideoServer.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
      this.lbVideoServer.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbVideoServer.ForeColor = System.Drawing.Color.White;
      this.lbVideoServer.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
      this.lbVideoServer.Highlighted = false;
      this.lbVideoServer.HotTrackBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
      this.lbVideoServer.HotTracked = false;
      this.lbVideoServer.Location = new System.Drawing.Point(0, 3);
      this.lbVideoServer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.lbVideoServer.Name = "lbVideoServer";
      this.lbVideoServer.Size = new System.Drawing.Size(109, 22);
      this.lbVideoServer.TabIndex = 25;
      this.lbVideoServer.Tag = "LB_VIDEO_SERVER";
      this.lbVideoServer.Text = "Video Server:";
      // 
      // comboNetServerProtocol
      // 
      this.comboNetServerProtocol.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
      this.comboNetServerProtocol.CheckBoxMode = false;
      this.comboNetServerProtocol.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.comboNetServerProtocol.ForeColor = System.Drawing.Color.White;
      this.comboNetServerProtocol.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
      this.comboNetServerProtocol.Highlighted = false;
      this.comboNetServerProtocol.ImageList = null;
      this.comboNetServerProtocol.Location = new System.Drawing.Point(112, 0);
      this.comboNetServerProtocol.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.comboNetServerProtocol.MaximumSize = new System.Drawing.Size(9999, 24);
      this.comboNetServerProtocol.MinimumSize = new System.Drawing.Size(40, 24);
      this.comboNetServerProtocol.Name = "comboNetServerProtocol";
      this.comboNetServerProtocol.NoneString = "None";
      this.comboNetServerProtocol.SelectedIndex = -1;
      this.comboNetServerProtocol.Size = new System.Drawing.Size(245, 24);
      this.comboNetServerProtocol.TabIndex = 24;
      this.comboNetServerProtocol.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
      this.comboNetServerProtocol.SelectedIndexChanged += new GarneNix.SimpleEventHandler(this.comboNetServerProtocol_SelectedIndexChanged);
      // 
      // videoSourceSelectorNetwork1
      // 
      this.videoSourceSelectorNetwork1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.videoSourceSelectorNetwork1.Location = new System.Drawing.Point(0, 30);
      this.videoSourceSelectorNetwork1.Name = "videoSourceSelectorNetwork1";
      this.videoSourceSelectorNetwork1.Size = new System.Drawing.Size(361, 64);
      this.videoSourceSelectorNetwork1.TabIndex = 30;
      this.videoSourceSelectorNetwork1.VideoSourceChanged += new GarneNix.SimpleEventHandler(this.videoSourceSelectorNetwork1_VideoSourceChanged);
      // 
      // VideoSourceSelectorNetServer
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.Controls.Add(this.videoSourceSelectorNetwork1);
      this.Controls.Add(this.lbVideoServer);
      this.Controls.Add(this.comboNetServerProtocol);
      this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
      this.Name = "VideoSourceSelectorNetServer";
      this.Size = new System.Drawing.Size(364, 119);
      this.Load += new System.EventHandler(this.VideoSourceSelectorNetServer_Load);
      this.ResumeLayout(false);

    }

    #endregion

    private GalraRo.VstLabelV02 lbVideoServer;
    private GalraRo.VstComboBoxV03 comboNetServerProtocol;
    private VideoSourceSelectorNetwork videoSourceSelectorNetwork1;

  }
}
