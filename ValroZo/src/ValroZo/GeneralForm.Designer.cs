using System;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace ValroZo
{
    public partial class GeneralForm : CDorrezoConfigCamForm
    {
        private DialogInterface.GeneralDlg generalDlg1;
        private System.ComponentModel.IContainer components;

        private bool m_bClosing;

        private VideoAdjustForm m_pVideoAdjustForm;
        private IntPtr m_pVideoSourceList;

        private int m_nMaxPtzCameraCount;
        private int m_nMaxTrackingCameraCount;
        private IntPtr m_pConfigValidator;
        private stCfgFileCommunication m_oDefaultCommunication;
        private stCfgFileVideoSource m_oDefaultVideoSource;


        private string m_sMsgInvalidSource1;
        private string m_sMsgInvalidSource2;
        private string m_sMsgSameSource1;
        private string m_sMsgSameSource2;
        private string m_sMsgInvalidPort1;
        private string m_sMsgInvalidPort2;
        private string m_sMsgInvalidProtocol1;
        private string m_sMsgInvalidProtocol2;
        private string m_sMsgInvalidProtocol3;
        private string m_sMsgInvalidCamId1;
        private string m_sMsgInvalidCamId2;
        private string m_sMsgTooManyCameras;
        private string m_sMsgTooManyPtz;
        private string m_sMsgTooManyFixed;
        private string m_sMsgTooManyRecord;
        private string m_sLabelCaptureNone;
        private string m_sLabelBrandGeneric;
        private string m_sLabelMjpeg;
        private string m_sLabelMpeg4Tcp;
        private string m_sLabelMpeg4Udp;
        private string m_sLabelSameAsSource;
        private string m_sMsgSamePortAsAlarm1;
        private string m_sMsgSamePortAsAlarm2;

        private System.Windows.Forms.Form m_pSubForm;

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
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

        private void InitializeComponent()
        {
			this.generalDlg1 = new DialogInterface.GeneralDlg();
			this.SuspendLayout();
			// 
			// generalDlg1
			// 
			this.generalDlg1.BackColor = ValvoLia.SkinColor.Bkg;
			this.generalDlg1.BaudRate = 4;
			this.generalDlg1.CameraCount = 16;
			this.generalDlg1.CameraID = 1;
			this.generalDlg1.CameraName = "Camera";
			this.generalDlg1.DataBits = 3;
			this.generalDlg1.FlowControl = 2;
			this.generalDlg1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.generalDlg1.Location = new System.Drawing.Point(0, 0);
			this.generalDlg1.Name = "generalDlg1";
			this.generalDlg1.NetworkAddress = "192.168.1.25";
			this.generalDlg1.NetworkDataPort = 4000;
			this.generalDlg1.NetworkPassword = "root";
			this.generalDlg1.NetworkPort = 80;
			this.generalDlg1.NetworkUsername = "root";
			this.generalDlg1.Parity = 2;
			this.generalDlg1.Port = 0;
			this.generalDlg1.Size = new System.Drawing.Size(812, 543);
			this.generalDlg1.StopBits = 0;
			this.generalDlg1.TabIndex = 0;
			this.generalDlg1.ButtonCancel += new System.EventHandler(this.generalDlg1_ButtonCancel);
			this.generalDlg1.CaptureTypeChanged += new System.EventHandler(this.generalDlg1_CaptureTypeChanged);
			this.generalDlg1.ButtonConnectCamera += new System.EventHandler(this.generalDlg1_ButtonConnectCamera);
			this.generalDlg1.ButtonCamera += new GarneNix.SimpleEventHandler(this.generalDlg1_ButtonCamera);
			this.generalDlg1.ButtonCameraAdvanced += new System.EventHandler(this.generalDlg1_ButtonCameraAdvanced);
			this.generalDlg1.ButtonAdjust += new System.EventHandler(this.generalDlg1_ButtonAdjust);
			this.generalDlg1.VideoSourceChanged += new GarneNix.SimpleEventHandler(this.generalDlg1_VideoSourceChanged);
			this.generalDlg1.ButtonAccept += new System.EventHandler(this.generalDlg1_ButtonAccept);
			// 
			// GeneralForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = ValvoLia.SkinColor.Bkg;
			this.ClientSize = new System.Drawing.Size(808, 547);
			this.Controls.Add(this.generalDlg1);
			this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "GeneralForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "GeneralForm";
			this.Load += new System.EventHandler(this.GeneralForm_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GeneralForm_FormClosing);
			this.ResumeLayout(false);
		}
	}
}
