namespace GalraRo
{
    partial class VstDateTimePickerV01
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VstDateTimePickerV01));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureButton = new System.Windows.Forms.PictureBox();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panelCalendarSize = new System.Windows.Forms.Panel();
            this.pictureButtonUp = new System.Windows.Forms.PictureBox();
            this.pictureButtonDown = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureButtonUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureButtonDown)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Maroon;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(144, 37);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // pictureButton
            // 
            this.pictureButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.pictureButton.Location = new System.Drawing.Point(303, 155);
            this.pictureButton.Name = "pictureButton";
            this.pictureButton.Size = new System.Drawing.Size(20, 24);
            this.pictureButton.TabIndex = 4;
            this.pictureButton.TabStop = false;
            this.pictureButton.Click += new System.EventHandler(this.pictureButton_Click);
            this.pictureButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureButton_MouseDown);
            this.pictureButton.MouseEnter += new System.EventHandler(this.pictureButton_MouseEnter);
            this.pictureButton.MouseLeave += new System.EventHandler(this.pictureButton_MouseLeave);
            this.pictureButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureButton_MouseMove);
            this.pictureButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureButton_MouseUp);
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            Properties.Resources.BlankImages(this.imageList2, 9, 16, 16);
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "ComboBoxDropAV02.ico");
            this.imageList2.Images.SetKeyName(1, "ComboBoxDropBV02.ico");
            this.imageList2.Images.SetKeyName(2, "ComboBoxDropCV02.ico");
            this.imageList2.Images.SetKeyName(3, "ComboBoxDropDV02.ico");
            this.imageList2.Images.SetKeyName(4, "ComboBoxUpDown1V02.ico");
            this.imageList2.Images.SetKeyName(5, "ComboBoxUpDown2V02.ico");
            this.imageList2.Images.SetKeyName(6, "ComboBoxUpDown3V02.ico");
            this.imageList2.Images.SetKeyName(7, "ComboBoxUpDown4V02.ico");
            this.imageList2.Images.SetKeyName(8, "ComboBoxUpDown5V02.ico");
            // 
            // timer1
            // 
            this.timer1.Interval = 150;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panelCalendarSize
            // 
            this.panelCalendarSize.Location = new System.Drawing.Point(117, 88);
            this.panelCalendarSize.Name = "panelCalendarSize";
            this.panelCalendarSize.Size = new System.Drawing.Size(180, 100);
            this.panelCalendarSize.TabIndex = 5;
            // 
            // pictureButtonUp
            // 
            this.pictureButtonUp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.pictureButtonUp.Location = new System.Drawing.Point(303, 88);
            this.pictureButtonUp.Name = "pictureButtonUp";
            this.pictureButtonUp.Size = new System.Drawing.Size(20, 12);
            this.pictureButtonUp.TabIndex = 6;
            this.pictureButtonUp.TabStop = false;
            this.pictureButtonUp.Click += new System.EventHandler(this.pictureButtonUp_Click);
            this.pictureButtonUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureButtonUp_MouseDown);
            this.pictureButtonUp.MouseEnter += new System.EventHandler(this.pictureButtonUp_MouseEnter);
            this.pictureButtonUp.MouseLeave += new System.EventHandler(this.pictureButtonUp_MouseLeave);
            this.pictureButtonUp.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureButtonUp_MouseMove);
            this.pictureButtonUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureButtonUp_MouseUp);
            // 
            // pictureButtonDown
            // 
            this.pictureButtonDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.pictureButtonDown.Location = new System.Drawing.Point(303, 118);
            this.pictureButtonDown.Name = "pictureButtonDown";
            this.pictureButtonDown.Size = new System.Drawing.Size(20, 12);
            this.pictureButtonDown.TabIndex = 7;
            this.pictureButtonDown.TabStop = false;
            this.pictureButtonDown.Click += new System.EventHandler(this.pictureButtonDown_Click);
            this.pictureButtonDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureButtonDown_MouseDown);
            this.pictureButtonDown.MouseEnter += new System.EventHandler(this.pictureButtonDown_MouseEnter);
            this.pictureButtonDown.MouseLeave += new System.EventHandler(this.pictureButtonDown_MouseLeave);
            this.pictureButtonDown.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureButtonDown_MouseMove);
            this.pictureButtonDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureButtonDown_MouseUp);
            // 
            // VstDateTimePickerV01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.Controls.Add(this.pictureButtonDown);
            this.Controls.Add(this.pictureButtonUp);
            this.Controls.Add(this.pictureButton);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.panelCalendarSize);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "VstDateTimePickerV01";
            this.Size = new System.Drawing.Size(345, 230);
            this.Load += new System.EventHandler(this.VstDateTimePickerV01_Load);
            this.EnabledChanged += new System.EventHandler(this.VstDateTimePickerV01_EnabledChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.VstDateTimePickerV01_Paint);
            this.Enter += new System.EventHandler(this.VstDateTimePickerV01_Enter);
            this.Leave += new System.EventHandler(this.VstDateTimePickerV01_Leave);
            this.Resize += new System.EventHandler(this.VstDateTimePickerV01_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureButtonUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureButtonDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureButton;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel panelCalendarSize;
        private System.Windows.Forms.PictureBox pictureButtonUp;
        private System.Windows.Forms.PictureBox pictureButtonDown;
    }
}
