/*
 * Builds a test panel holding five custom drop-downs, one custom text box, a standard combo box
 * and a button, all placed by the designer method that the constructor calls. The Load handler
 * then fills every custom drop-down with strings, each paired with an integer, and selects an
 * entry in combo1. Clicking the button flips combo2's label mode and copies the result to all five
 * drop-downs, so they always share one display mode.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace GalraRo
{
    /// <summary>
    /// Test panel for the custom drop-downs and text box; button1 switches the drop-downs between
    /// editable and label display.
    /// </summary>
    public class UserControl1 : System.Windows.Forms.UserControl
    {
        #region Controls
        private VstComboBoxV03 combo1;
        private VstComboBoxV03 combo2;
        private VstTextBoxV01 dorrezoTextBoxV011;
        private VstComboBoxV03 combo3;
        private System.Windows.Forms.ComboBox comboBox1;
        private VstComboBoxV03 combo4;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button button1;
        private VstComboBoxV03 combo5;
        #endregion

        /// <summary>
        /// Owns imageList1, which is created with this container, so disposing the container in
        /// Dispose also releases the image list.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public UserControl1()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so this 400x300 size replaces the designer's
            // 470x317.
            this.Size = new Size(400, 300);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Contained components are disposed only on an explicit Dispose call; on the finalizer
            // path disposing is false and only the base cleanup runs.
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControl1));
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.button1 = new System.Windows.Forms.Button();
            this.combo4 = new GalraRo.VstComboBoxV03();
            this.combo3 = new GalraRo.VstComboBoxV03();
            this.dorrezoTextBoxV011 = new GalraRo.VstTextBoxV01();
            this.combo2 = new GalraRo.VstComboBoxV03();
            this.combo1 = new GalraRo.VstComboBoxV03();
            this.combo5 = new GalraRo.VstComboBoxV03();
            this.SuspendLayout();
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(110, 128);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(121, 24);
            this.comboBox1.TabIndex = 4;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            Properties.Resources.BlankImages(this.imageList1, 2, 16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "GridColor2.ico");
            this.imageList1.Images.SetKeyName(1, "GridColor1.ico");
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(349, 126);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 6;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // combo4
            // 
            this.combo4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.combo4.CheckBoxMode = true;
            this.combo4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.combo4.ForeColor = System.Drawing.Color.White;
            this.combo4.ImageList = null;
            this.combo4.Location = new System.Drawing.Point(165, 99);
            this.combo4.Name = "combo4";
            this.combo4.SelectedIndex = -1;
            this.combo4.Size = new System.Drawing.Size(128, 21);
            this.combo4.TabIndex = 5;
            // 
            // combo3
            // 
            this.combo3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.combo3.CheckBoxMode = false;
            this.combo3.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.combo3.ForeColor = System.Drawing.Color.White;
            this.combo3.ImageList = this.imageList1;
            this.combo3.Location = new System.Drawing.Point(179, 240);
            this.combo3.Name = "combo3";
            this.combo3.SelectedIndex = -1;
            this.combo3.Size = new System.Drawing.Size(219, 45);
            this.combo3.TabIndex = 3;
            // 
            // dorrezoTextBoxV011
            // 
            this.dorrezoTextBoxV011.BoxBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.dorrezoTextBoxV011.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dorrezoTextBoxV011.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.dorrezoTextBoxV011.LabelModeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.dorrezoTextBoxV011.Location = new System.Drawing.Point(140, 46);
            this.dorrezoTextBoxV011.Margin = new System.Windows.Forms.Padding(6);
            this.dorrezoTextBoxV011.MaximumSize = new System.Drawing.Size(1000, 23);
            this.dorrezoTextBoxV011.MaxLength = 32767;
            this.dorrezoTextBoxV011.MinimumSize = new System.Drawing.Size(10, 23);
            this.dorrezoTextBoxV011.Name = "dorrezoTextBoxV011";
            this.dorrezoTextBoxV011.Padding = new System.Windows.Forms.Padding(6);
            this.dorrezoTextBoxV011.PasswordChar = '\0';
            this.dorrezoTextBoxV011.ReadOnly = false;
            this.dorrezoTextBoxV011.Size = new System.Drawing.Size(169, 23);
            this.dorrezoTextBoxV011.TabIndex = 2;
            this.dorrezoTextBoxV011.Text = "dorrezoTextBoxV011";
            this.dorrezoTextBoxV011.TextBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // combo2
            // 
            this.combo2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.combo2.CheckBoxMode = false;
            this.combo2.ComboBoxFont = new System.Drawing.Font("Tahoma", 8F);
            this.combo2.Location = new System.Drawing.Point(3, 17);
            this.combo2.MaximumSize = new System.Drawing.Size(9999, 20);
            this.combo2.MinimumSize = new System.Drawing.Size(40, 20);
            this.combo2.Name = "combo2";
            this.combo2.SelectedIndex = -1;
            this.combo2.Size = new System.Drawing.Size(141, 20);
            this.combo2.TabIndex = 1;
            // 
            // combo1
            // 
            this.combo1.BackColor = System.Drawing.Color.Gray;
            this.combo1.CheckBoxMode = false;
            this.combo1.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.combo1.ForeColor = System.Drawing.Color.White;
            this.combo1.ImageList = this.imageList1;
            this.combo1.Location = new System.Drawing.Point(321, 46);
            this.combo1.Name = "combo1";
            this.combo1.SelectedIndex = -1;
            this.combo1.Size = new System.Drawing.Size(118, 23);
            this.combo1.TabIndex = 0;
            // 
            // combo5
            // 
            this.combo5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.combo5.CheckBoxMode = false;
            this.combo5.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.combo5.ForeColor = System.Drawing.Color.White;
            this.combo5.HighlightBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.combo5.Highlighted = false;
            this.combo5.ImageList = null;
            this.combo5.Location = new System.Drawing.Point(48, 177);
            this.combo5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.combo5.Name = "combo5";
            this.combo5.NoneString = "None";
            this.combo5.SelectedIndex = -1;
            this.combo5.Size = new System.Drawing.Size(163, 24);
            this.combo5.TabIndex = 7;
            this.combo5.TextFont = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // UserControl1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.Controls.Add(this.combo5);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.combo4);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.combo3);
            this.Controls.Add(this.dorrezoTextBoxV011);
            this.Controls.Add(this.combo2);
            this.Controls.Add(this.combo1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Name = "UserControl1";
            this.Size = new System.Drawing.Size(470, 317);
            this.Load += new System.EventHandler(this.UserControl1_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.UserControl1_Paint);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Runs after the constructor, so every drop-down and the image list already exist when
        /// items are added here.
        /// </summary>
        private void UserControl1_Load(object sender, EventArgs e)
        {
            // Each drop-down receives the same first two strings, paired with 0 and 1.
            this.combo1.AddString("Premier", 0);
            this.combo1.AddString("Deuxième", 1);

            // The designer gives combo2 no image list, so it is attached here before any items are
            // added.
            this.combo2.SetImageList(ref this.imageList1);
            this.combo2.AddString("Premier", 0);
            this.combo2.AddString("Deuxième", 1);

            this.combo3.AddString("Premier", 0);
            this.combo3.AddString("Deuxième", 1);

            this.combo4.AddString("Premier", 0);
            this.combo4.AddString("Deuxième", 1);

            // combo5 gets eight entries while the other drop-downs get two each, which gives it
            // the longest list.
            this.combo5.AddString("Premier", 0);
            this.combo5.AddString("Deuxième", 1);
            this.combo5.AddString("a", 1);
            this.combo5.AddString("b", 1);
            this.combo5.AddString("c", 1);
            this.combo5.AddString("d", 1);
            this.combo5.AddString("e", 1);
            this.combo5.AddString("f", 1);

            // Set only after the items exist; index 1 is "Deuxième".
            this.combo1.SelectedIndex = 1;
        }

        private void UserControl1_Paint(object sender, PaintEventArgs e)
        {
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // combo2's current state decides the new one, and all five receive the same value, so
            // they stay in step after each click.
            bool bLabelMode = !this.combo2.LabelMode;
            this.combo1.LabelMode = bLabelMode;
            this.combo2.LabelMode = bLabelMode;
            this.combo3.LabelMode = bLabelMode;
            this.combo4.LabelMode = bLabelMode;
            this.combo5.LabelMode = bLabelMode;
        }
    }
}
