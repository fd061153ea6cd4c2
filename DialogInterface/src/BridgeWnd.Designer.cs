using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace DialogInterface
{
    public partial class BridgeWnd
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            SmallWndPtz = new GalraRo.VideoTitleBorderWnd();
            SmallWndFixed = new GalraRo.VideoTitleBorderWnd();
            BigWndPtz = new GalraRo.VideoTitleBorderWnd();
            videoWndDecoration1 = new GalraRo.VideoWndDecoration();
            BigWndFixed = new GalraRo.VideoTitleBorderWnd();
            SuspendLayout();
            // 
            // SmallWndPtz
            // 
            SmallWndPtz.ActionIconVisible = false;
            SmallWndPtz.BackColor = Color.Silver;
            SmallWndPtz.CameraName = "Camera PTZ";
            SmallWndPtz.CameraType = 1;
            SmallWndPtz.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            SmallWndPtz.ForeColor = SystemColors.ControlText;
            SmallWndPtz.IconToolTip = "";
            SmallWndPtz.LabelLiveVisible = false;
            SmallWndPtz.LabelTime = "";
            SmallWndPtz.LabelTimeVisible = true;
            SmallWndPtz.Location = new System.Drawing.Point(324, 535);
            SmallWndPtz.Margin = new Padding(5, 5, 5, 5);
            SmallWndPtz.MousePtzMode = 0;
            SmallWndPtz.Name = "SmallWndPtz";
            SmallWndPtz.PlaybackIconNo = 0;
            SmallWndPtz.PlaybackIconVisible = false;
            SmallWndPtz.SelectionRectMode = 0;
            SmallWndPtz.ServerName = "";
            SmallWndPtz.Size = new System.Drawing.Size(324, 205);
            SmallWndPtz.Speed = "25X";
            SmallWndPtz.SpeedVisible = false;
            SmallWndPtz.TabIndex = 3;
            SmallWndPtz.WarningIconVisible = false;
            SmallWndPtz.BorderClickEvent += new GalraRo.VideoTitleBorderWnd.BorderClickHandler(SmallWndPtz_BorderClickEvent);
            SmallWndPtz.TitleClickEvent += new GalraRo.VideoTitleBorderWnd.TitleClickHandler(SmallWndPtz_TitleClickEvent);
            SmallWndPtz.VideoWndRightClickEvent += new GalraRo.VideoTitleBorderWnd.VideoWndRightClickHandler(SmallWndPtz_VideoWndRightClickEvent);
            SmallWndPtz.VideoWndClickEvent += new GalraRo.VideoTitleBorderWnd.VideoWndClickHandler(SmallWndPtz_VideoWndClickEvent);
            // 
            // SmallWndFixed
            // 
            SmallWndFixed.ActionIconVisible = false;
            SmallWndFixed.BackColor = Color.Silver;
            SmallWndFixed.CameraName = "Camera Fixed";
            SmallWndFixed.CameraType = 2;
            SmallWndFixed.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            SmallWndFixed.ForeColor = SystemColors.ControlText;
            SmallWndFixed.IconToolTip = "";
            SmallWndFixed.LabelLiveVisible = false;
            SmallWndFixed.LabelTime = "";
            SmallWndFixed.LabelTimeVisible = true;
            SmallWndFixed.Location = new System.Drawing.Point(0, 535);
            SmallWndFixed.Margin = new Padding(5, 5, 5, 5);
            SmallWndFixed.MousePtzMode = 0;
            SmallWndFixed.Name = "SmallWndFixed";
            SmallWndFixed.PlaybackIconNo = 0;
            SmallWndFixed.PlaybackIconVisible = false;
            SmallWndFixed.SelectionRectMode = 0;
            SmallWndFixed.ServerName = "";
            SmallWndFixed.Size = new System.Drawing.Size(324, 205);
            SmallWndFixed.Speed = "25X";
            SmallWndFixed.SpeedVisible = false;
            SmallWndFixed.TabIndex = 2;
            SmallWndFixed.WarningIconVisible = false;
            SmallWndFixed.BorderClickEvent += new GalraRo.VideoTitleBorderWnd.BorderClickHandler(SmallWndFixed_BorderClickEvent);
            SmallWndFixed.TitleClickEvent += new GalraRo.VideoTitleBorderWnd.TitleClickHandler(SmallWndFixed_TitleClickEvent);
            SmallWndFixed.VideoWndRightClickEvent += new GalraRo.VideoTitleBorderWnd.VideoWndRightClickHandler(SmallWndFixed_VideoWndRightClickEvent);
            SmallWndFixed.VideoWndClickEvent += new GalraRo.VideoTitleBorderWnd.VideoWndClickHandler(SmallWndFixed_VideoWndClickEvent);
            // 
            // BigWndPtz
            // 
            BigWndPtz.ActionIconVisible = false;
            BigWndPtz.BackColor = Color.Silver;
            BigWndPtz.CameraName = "Camera PTZ";
            BigWndPtz.CameraType = 1;
            BigWndPtz.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            BigWndPtz.ForeColor = SystemColors.ControlText;
            BigWndPtz.IconToolTip = "";
            BigWndPtz.LabelLiveVisible = false;
            BigWndPtz.LabelTime = "";
            BigWndPtz.LabelTimeVisible = true;
            BigWndPtz.Location = new System.Drawing.Point(0, 27);
            BigWndPtz.Margin = new Padding(5, 5, 5, 5);
            BigWndPtz.MousePtzMode = 0;
            BigWndPtz.Name = "BigWndPtz";
            BigWndPtz.PlaybackIconNo = 0;
            BigWndPtz.PlaybackIconVisible = false;
            BigWndPtz.SelectionRectMode = 1;
            BigWndPtz.ServerName = "";
            BigWndPtz.Size = new System.Drawing.Size(648, 508);
            BigWndPtz.Speed = "25X";
            BigWndPtz.SpeedVisible = false;
            BigWndPtz.TabIndex = 0;
            BigWndPtz.WarningIconVisible = false;
            BigWndPtz.SelectionRectDoneEvent += new GalraRo.VideoTitleBorderWnd.SelectionRectDoneHandler(BigWndPtz_SelectionRectDoneEvent);
            BigWndPtz.VideoWndRightClickEvent += new GalraRo.VideoTitleBorderWnd.VideoWndRightClickHandler(BigWndPtz_VideoWndRightClickEvent);
            BigWndPtz.MousePtzBeginEvent += new GalraRo.VideoTitleBorderWnd.MousePtzBeginHandler(BigWndPtz_MousePtzBeginEvent);
            BigWndPtz.MousePtzMoveEvent += new GalraRo.VideoTitleBorderWnd.MousePtzMoveHandler(BigWndPtz_MousePtzMoveEvent);
            BigWndPtz.MousePtzDoneEvent += new GalraRo.VideoTitleBorderWnd.MousePtzDoneHandler(BigWndPtz_MousePtzDoneEvent);
            BigWndPtz.MousePtzWheelEvent += new GalraRo.VideoTitleBorderWnd.MousePtzWheelHandler(BigWndPtz_MousePtzWheelEvent);
            // 
            // videoWndDecoration1
            // 
            videoWndDecoration1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            videoWndDecoration1.Location = new System.Drawing.Point(0, 0);
            videoWndDecoration1.Margin = new Padding(5, 5, 5, 5);
            videoWndDecoration1.Name = "videoWndDecoration1";
            videoWndDecoration1.Size = new System.Drawing.Size(752, 769);
            videoWndDecoration1.TabIndex = 4;
            videoWndDecoration1.ThicknessStyle = 0;
            videoWndDecoration1.Visible = false;
            // 
            // BigWndFixed
            // 
            BigWndFixed.ActionIconVisible = false;
            BigWndFixed.BackColor = Color.Silver;
            BigWndFixed.CameraName = "Camera Fixed";
            BigWndFixed.CameraType = 2;
            BigWndFixed.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            BigWndFixed.ForeColor = SystemColors.ControlText;
            BigWndFixed.IconToolTip = "";
            BigWndFixed.LabelLiveVisible = false;
            BigWndFixed.LabelTime = "";
            BigWndFixed.LabelTimeVisible = true;
            BigWndFixed.Location = new System.Drawing.Point(0, 27);
            BigWndFixed.Margin = new Padding(5, 5, 5, 5);
            BigWndFixed.MousePtzMode = 0;
            BigWndFixed.Name = "BigWndFixed";
            BigWndFixed.PlaybackIconNo = 0;
            BigWndFixed.PlaybackIconVisible = false;
            BigWndFixed.SelectionRectMode = 0;
            BigWndFixed.ServerName = "";
            BigWndFixed.Size = new System.Drawing.Size(648, 508);
            BigWndFixed.Speed = "25X";
            BigWndFixed.SpeedVisible = false;
            BigWndFixed.TabIndex = 1;
            BigWndFixed.WarningIconVisible = false;
            BigWndFixed.SelectionRectDoneEvent += new GalraRo.VideoTitleBorderWnd.SelectionRectDoneHandler(BigWndFixed_SelectionRectDoneEvent);
            BigWndFixed.VideoWndRightClickEvent += new GalraRo.VideoTitleBorderWnd.VideoWndRightClickHandler(BigWndFixed_VideoWndRightClickEvent);
            BigWndFixed.VideoWndMouseDown += new GarneNix.PositionEventHandler(BigWndFixed_VideoWndMouseDown);
            BigWndFixed.VideoWndMouseMove += new GarneNix.PositionEventHandler(BigWndFixed_VideoWndMouseMove);
            BigWndFixed.VideoWndMouseUp += new GarneNix.PositionEventHandler(BigWndFixed_VideoWndMouseUp);
            // 
            // BridgeWnd
            // 
            AutoScaleDimensions = new SizeF(128F, 128F);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = Color.FromArgb(66, 66, 66);
            Controls.Add(SmallWndPtz);
            Controls.Add(SmallWndFixed);
            Controls.Add(BigWndFixed);
            Controls.Add(BigWndPtz);
            Controls.Add(videoWndDecoration1);
            Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Margin = new Padding(4, 4, 4, 4);
            Name = "BridgeWnd";
            Size = new System.Drawing.Size(752, 769);
            Load += new System.EventHandler(BridgeWnd_Load);
            ResumeLayout(false);
        }

        private GalraRo.VideoTitleBorderWnd BigWndPtz;
        private GalraRo.VideoTitleBorderWnd BigWndFixed;
        private GalraRo.VideoTitleBorderWnd SmallWndFixed;
        private GalraRo.VideoTitleBorderWnd SmallWndPtz;
        private GalraRo.VideoWndDecoration videoWndDecoration1;
    }
}
