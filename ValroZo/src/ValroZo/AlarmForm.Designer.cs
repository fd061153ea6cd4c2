using System.Windows.Forms;

namespace ValroZo
{
    partial class AlarmForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    Cleanup();
                    if (components != null) components.Dispose();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                try
                {
                    Cleanup();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.alarmDlg1 = new DialogInterface.AlarmDlg();
            this.SuspendLayout();
            // 
            // alarmDlg1
            // 
            this.alarmDlg1.BackColor = ValvoLia.SkinColor.Bkg;
            this.alarmDlg1.CameraCount = 16;
            this.alarmDlg1.EmbeddedMode = true;
            this.alarmDlg1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alarmDlg1.Location = new System.Drawing.Point(0, 0);
            this.alarmDlg1.Name = "alarmDlg1";
            this.alarmDlg1.Size = new System.Drawing.Size(1333, 622);
            this.alarmDlg1.TabIndex = 0;
            this.alarmDlg1.ButtonPattern += new System.EventHandler(this.alarmDlg1_ButtonPattern);
            this.alarmDlg1.ButtonAccept += new System.EventHandler(this.alarmDlg1_ButtonAccept);
            this.alarmDlg1.ButtonCancel += new System.EventHandler(this.alarmDlg1_ButtonCancel);
            this.alarmDlg1.PatternChanged += new GarneNix.SimpleEventHandler(this.alarmDlg1_PatternChanged);
            this.alarmDlg1.ButtonCamera += new GarneNix.SimpleEventHandler(this.alarmDlg1_ButtonCamera);
            // 
            // AlarmForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = ValvoLia.SkinColor.Bkg;
            this.ClientSize = new System.Drawing.Size(923, 621);
            this.Controls.Add(this.alarmDlg1);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AlarmForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AlarmForm";
            this.Load += new System.EventHandler(this.AlarmForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AlarmForm_FormClosing);
            this.ResumeLayout(false);
        }
        #endregion

        private DialogInterface.AlarmDlg alarmDlg1;
    }
}
