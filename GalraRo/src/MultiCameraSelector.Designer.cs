namespace GalraRo
{
	partial class MultiCameraSelector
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
			this.cameraSelector4 = new GalraRo.CameraSelector();
			this.cameraSelector3 = new GalraRo.CameraSelector();
			this.cameraSelector2 = new GalraRo.CameraSelector();
			this.cameraSelector1 = new GalraRo.CameraSelector();
			this.SuspendLayout();
			// 
			// cameraSelector4
			// 
			this.cameraSelector4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
			this.cameraSelector4.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cameraSelector4.Location = new System.Drawing.Point(68, 68);
			this.cameraSelector4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cameraSelector4.Name = "cameraSelector4";
			this.cameraSelector4.Size = new System.Drawing.Size(634, 52);
			this.cameraSelector4.TabIndex = 3;
			this.cameraSelector4.Visible = false;
			this.cameraSelector4.ButtonCamera += new GalraRo.CameraSelector.ButtonCameraHandler(this.cameraSelector4_ButtonCamera);
			// 
			// cameraSelector3
			// 
			this.cameraSelector3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
			this.cameraSelector3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cameraSelector3.Location = new System.Drawing.Point(54, 49);
			this.cameraSelector3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cameraSelector3.Name = "cameraSelector3";
			this.cameraSelector3.Size = new System.Drawing.Size(634, 52);
			this.cameraSelector3.TabIndex = 2;
			this.cameraSelector3.Visible = false;
			this.cameraSelector3.ButtonCamera += new GalraRo.CameraSelector.ButtonCameraHandler(this.cameraSelector3_ButtonCamera);
			// 
			// cameraSelector2
			// 
			this.cameraSelector2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
			this.cameraSelector2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cameraSelector2.Location = new System.Drawing.Point(22, 24);
			this.cameraSelector2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cameraSelector2.Name = "cameraSelector2";
			this.cameraSelector2.Size = new System.Drawing.Size(634, 52);
			this.cameraSelector2.TabIndex = 1;
			this.cameraSelector2.Visible = false;
			this.cameraSelector2.ButtonCamera += new GalraRo.CameraSelector.ButtonCameraHandler(this.cameraSelector2_ButtonCamera);
			// 
			// cameraSelector1
			// 
			this.cameraSelector1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
			this.cameraSelector1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cameraSelector1.Location = new System.Drawing.Point(0, 0);
			this.cameraSelector1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cameraSelector1.Name = "cameraSelector1";
			this.cameraSelector1.Size = new System.Drawing.Size(634, 52);
			this.cameraSelector1.TabIndex = 0;
			this.cameraSelector1.ButtonCamera += new GalraRo.CameraSelector.ButtonCameraHandler(this.cameraSelector1_ButtonCamera);
			// 
			// MultiCameraSelector
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
			this.Controls.Add(this.cameraSelector4);
			this.Controls.Add(this.cameraSelector3);
			this.Controls.Add(this.cameraSelector2);
			this.Controls.Add(this.cameraSelector1);
			this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "MultiCameraSelector";
			this.Size = new System.Drawing.Size(742, 150);
			this.Load += new System.EventHandler(this.MultiCameraSelector_Load);
			this.Resize += new System.EventHandler(this.MultiCameraSelector_Resize);
			this.ResumeLayout(false);

		}

		#endregion

		private CameraSelector cameraSelector1;
		private CameraSelector cameraSelector2;
		private CameraSelector cameraSelector3;
		private CameraSelector cameraSelector4;
	}
}
