/*
 * Hosts a single UsageMeter set to 81 percent on a dark gray background, laid out by the
 * designer-generated InitializeComponent.
 */
#region Using directives

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

#endregion

namespace GalraRo
{
    public partial class TestControl2 : System.Windows.Forms.UserControl
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion 

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only an explicit dispose releases the designer container, and a finalizer call skips
            // it.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            // The base call runs on both paths so the control's own handle and children are still
            // released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The constructor just builds the child meter through InitializeComponent.
        /// </summary>
        public TestControl2()
        {
            //This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.usageMeter1 = new GalraRo.UsageMeter(this.components);
            this.SuspendLayout();
            // 
            // usageMeter1
            // 
            this.usageMeter1.Location = new System.Drawing.Point(99, 99);
            this.usageMeter1.Name = "usageMeter1";
            this.usageMeter1.Percent = 81;
            this.usageMeter1.Size = new System.Drawing.Size(10, 40);
            this.usageMeter1.TabIndex = 0;
            this.usageMeter1.Text = "usageMeter1";
            // 
            // TestControl2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.Controls.Add(this.usageMeter1);
            this.Name = "TestControl2";
            this.Size = new System.Drawing.Size(287, 278);
            this.ResumeLayout(false);

        }
        private GalraRo.UsageMeter usageMeter1;
        #endregion
    }
}
