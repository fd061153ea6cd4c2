using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace ValroZo
{
    partial class CameraForm
    {
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
				try
				{
					Cleanup();
					if (components != null)
						components.Dispose();
				}
				finally
				{
					base.Dispose(disposing);
				}
			else
				try
				{
					Cleanup();
				}
				finally
				{
					base.Dispose(disposing);
				}
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cameraDlg1 = new DialogInterface.CameraDlg();
            this.SuspendLayout();
            // 
            // cameraDlg1
            // 
            this.cameraDlg1.CameraCount = 16;
            this.cameraDlg1.EmbeddedMode = true;
            this.cameraDlg1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cameraDlg1.Location = new System.Drawing.Point(0, 0);
            this.cameraDlg1.Name = "cameraDlg1";
            this.cameraDlg1.Size = new System.Drawing.Size(930, 624);
            this.cameraDlg1.TabIndex = 0;
            this.cameraDlg1.ButtonFocusNear += new System.EventHandler(this.cameraDlg1_ButtonFocusNear);
            this.cameraDlg1.ButtonDown += new System.EventHandler(this.cameraDlg1_ButtonDown);
            this.cameraDlg1.ButtonShow += new System.EventHandler(this.cameraDlg1_ButtonShow);
            this.cameraDlg1.MousePtzMove += new GarneNix.PositionEventHandler(this.cameraDlg1_MousePtzMove);
            this.cameraDlg1.WindowRectDrawn += new GarneNix.PositionEventHandler(this.cameraDlg1_WindowRectDrawn);
            this.cameraDlg1.ButtonLeft += new System.EventHandler(this.cameraDlg1_ButtonLeft);
            this.cameraDlg1.WindowRightClick += new GarneNix.PositionEventHandler(this.cameraDlg1_WindowRightClick);
            this.cameraDlg1.ButtonHide += new System.EventHandler(this.cameraDlg1_ButtonHide);
            this.cameraDlg1.ButtonReset += new System.EventHandler(this.cameraDlg1_ButtonReset);
            this.cameraDlg1.ButtonUp += new System.EventHandler(this.cameraDlg1_ButtonUp);
            this.cameraDlg1.ButtonIrisClose += new System.EventHandler(this.cameraDlg1_ButtonIrisClose);
            this.cameraDlg1.ButtonOk += new System.EventHandler(this.cameraDlg1_ButtonOk);
            this.cameraDlg1.WindowRectDrawBegin += new System.EventHandler(this.cameraDlg1_WindowRectDrawBegin);
            this.cameraDlg1.PtzAbsolutePositionning += new GarneNix.SimpleEventHandler(this.cameraDlg1_PtzAbsolutePositionning);
            this.cameraDlg1.ButtonClose += new System.EventHandler(this.cameraDlg1_ButtonClose);
            this.cameraDlg1.PtzStop += new System.EventHandler(this.cameraDlg1_PtzStop);
            this.cameraDlg1.MousePtzMoveBegin += new GarneNix.PositionEventHandler(this.cameraDlg1_MousePtzMoveBegin);
            this.cameraDlg1.ButtonFocusFar += new System.EventHandler(this.cameraDlg1_ButtonFocusFar);
            this.cameraDlg1.ZoomSliderChanged += new GarneNix.SimpleEventHandler(this.cameraDlg1_ZoomSliderChanged);
            this.cameraDlg1.ButtonEsc += new System.EventHandler(this.cameraDlg1_ButtonEsc);
            this.cameraDlg1.PtzStart += new GarneNix.SimpleEventHandler(this.cameraDlg1_PtzStart);
            this.cameraDlg1.ButtonIrisOpen += new System.EventHandler(this.cameraDlg1_ButtonIrisOpen);
            this.cameraDlg1.ButtonMinus += new System.EventHandler(this.cameraDlg1_ButtonMinus);
            this.cameraDlg1.ButtonRight += new System.EventHandler(this.cameraDlg1_ButtonRight);
            this.cameraDlg1.ButtonEnter += new System.EventHandler(this.cameraDlg1_ButtonEnter);
            this.cameraDlg1.MousePtzMoveDone += new GarneNix.PositionEventHandler(this.cameraDlg1_MousePtzMoveDone);
            this.cameraDlg1.ButtonCamera += new GarneNix.SimpleEventHandler(this.cameraDlg1_ButtonCamera);
            this.cameraDlg1.ButtonPlus += new System.EventHandler(this.cameraDlg1_ButtonPlus);
            this.cameraDlg1.MousePtzWheel += new GarneNix.SimpleEventHandler(this.cameraDlg1_MousePtzWheel);
            this.cameraDlg1.ButtonTestWatchdog += new System.EventHandler(this.cameraDlg1_ButtonTestWatchdog);
            // 
            // CameraForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = ValvoLia.SkinColor.Bkg;
            this.ClientSize = new System.Drawing.Size(932, 622);
            this.Controls.Add(this.cameraDlg1);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CameraForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CameraForm";
            this.Load += new System.EventHandler(this.CameraForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CameraForm_FormClosing);
            this.ResumeLayout(false);
        }

        #endregion

        private DialogInterface.CameraDlg cameraDlg1;
        private System.ComponentModel.Container components = null;

        private bool m_bClosing;
    }
}
