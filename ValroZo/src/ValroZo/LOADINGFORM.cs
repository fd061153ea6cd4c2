/*
 * Builds a small fixed-size notice window that centres on its parent and holds one white label on
 * a grey background. While it is shown, callers can swap the label text through SetDesc. Dispose
 * frees the components container first and then the base form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;
using ValroZo;

namespace ValroZo
{
    /// <summary>
    /// A notice window that stays TopMost and has no control box.
    /// </summary>
    public class LoadingForm : Form
    {
        private Label label1;

        private Container components;
        /// <summary>
        /// If InitializeComponent throws, bInitialized stays false and the half-built form is disposed
        /// before the exception leaves the constructor.
        /// </summary>
        public LoadingForm()
        {
            bool bInitialized = false;
            try
            {
                this.InitializeComponent();
                bInitialized = true;
            }
            finally
            {
                if (!bInitialized)
                {
                    // This calls the base directly, so ReleaseManaged is skipped for the
                    // half-built form.
                    base.Dispose(true);
                }
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.ReleaseManaged();
                    // The finally block still runs base.Dispose(true) after this return, so the
                    // line after the if is reached only when disposing is false.
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            base.Dispose(false);
        }
        private void ReleaseManaged()
        {
            Container container = this.components;
            if (container != null)
            {
                container.Dispose();
            }
        }
        /// <summary>
        /// The form scales by DPI from a 96 dpi base, so at 144 dpi the 368-wide client area grows
        /// by half, to about 552.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            base.SuspendLayout();
            this.label1.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Size = new Size(344, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Connecting, Please Wait...";
            this.label1.TextAlign = ContentAlignment.TopCenter;
            this.AutoScaleDimensions = new SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.FromArgb(99, 99, 99);
            this.ClientSize = new Size(368, 47);
            base.Controls.Add(this.label1);
            this.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ControlBox = false;
            this.Name = "LoadingForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Loading";
            this.TopMost = true;
            this.Load += this.LoadingForm_Load;
            base.ResumeLayout(false);
        }
        private void LoadingForm_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Replaces the fixed "Connecting, Please Wait..." text.
        /// </summary>
        public void SetDesc(string sDesc)
        {
            // Like any WinForms control access, this must run on the thread that created the form.
            this.label1.Text = sDesc;
        }
    }
}
