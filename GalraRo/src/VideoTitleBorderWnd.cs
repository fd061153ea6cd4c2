/*
 * Frames a VideoTitleWnd child with a 3-pixel margin on the left, right and bottom, and uses its
 * own background color as the visible border. Most properties and methods pass straight through to
 * the child, and most child events are raised again with this control as sender. The border color
 * is set only by UpdateVisibility (and by the ResizeBegin/ResizeEnd pair), which reads the
 * dragging, focus, hover, focus-monitor and dragging-mode flags. Hover is tracked from enter/leave
 * events of both controls, checked against the real cursor position, with a timer that keeps
 * polling while the mouse is over the control. Callers bracket interactive resizing with
 * ResizeBegin and ResizeEnd, which hide the child and defer its layout until the end.
 */
using System.ComponentModel;
using System.Drawing;
using System;
using System.Linq;
using System.Windows.Forms;

namespace GalraRo
{
    public class VideoTitleBorderWnd : UserControl
    {
        /// <summary>
        /// InitializeComponent has to run first because it creates VideoWnd1 and timer1 and wires
        /// every event handler. The backup color stays black until ResizeBegin records the real
        /// one.
        /// </summary>
        public VideoTitleBorderWnd()
        {
            InitializeComponent();

            m_bResizeBeginned = false;
            m_oBackupColor = System.Drawing.Color.Black;
        }
        /// <summary>
        /// Margin in pixels on the left, right and bottom only; the top has none, so the child sits
        /// flush with the top edge. Example: the designer size 329x258 gives a child of 323x255.
        /// </summary>
        private const int BORDER_SIZE = 3;
        /// <summary>
        /// Replaces the designer location (24,23) with (3,0), sizes the child, then colors the
        /// border from the current focus flag, which is false unless SetFocusRect was called before
        /// Load.
        /// </summary>
        private void VideoTitleBorderWnd_Load(object sender, EventArgs e)
        {
            VideoWnd1.Left = BORDER_SIZE;
            VideoWnd1.Top = 0;
            ResizeInternal();

            SetFocusRect(m_bFocused);
        }

        private bool m_bResizeBeginned;
        /// <summary>
        /// Width loses both side margins and height only the bottom one, matching the (3,0) origin
        /// set in Load. The result is not clamped, so a control narrower than 6 pixels yields a
        /// negative computed width.
        /// </summary>
        private void ResizeInternal()
        {
            VideoWnd1.Width = this.Width - BORDER_SIZE - BORDER_SIZE;
            VideoWnd1.Height = this.Height - BORDER_SIZE;
        }

        private Color m_oBackupColor;
        /// <summary>
        /// Saves the current border color, shows a black 3D frame and hides the child, and sets the
        /// flag that stops the Resize handler from relaying out the child on every step. It must be
        /// paired with ResizeEnd. Calling it twice in a row saves black as the backup, and
        /// ResizeEnd would then restore black.
        /// </summary>
        public void ResizeBegin()
        {
            m_oBackupColor = this.BackColor;
            this.BackColor = System.Drawing.Color.Black;
            this.BorderStyle = BorderStyle.Fixed3D;

            m_bResizeBeginned = true;

            VideoWnd1.Visible = false;
        }

        /// <summary>
        /// While a resize session is open the child keeps its old size; ResizeEnd applies the final
        /// size once.
        /// </summary>
        private void VideoTitleBorderWnd_Resize(object sender, EventArgs e)
        {
            if (!m_bResizeBeginned)
            {
                ResizeInternal();
            }
        }

        /// <summary>
        /// Restores the color saved by ResizeBegin rather than recomputing it, so a state change
        /// made during the session shows only after the next UpdateVisibility call. The child is
        /// resized before it is made visible again, so it is never shown at a stale size.
        /// </summary>
        public void ResizeEnd()
        {
            this.BackColor = m_oBackupColor;
            this.BorderStyle = BorderStyle.None;
            ResizeInternal();

            VideoWnd1.Visible = true;

            m_bResizeBeginned = false;            
        }

        /// <summary>
        /// Adds the margins to the child's own fitting size: twice the border in width and once in
        /// height. Example: if the child returns 320x240, the result is 326x243.
        /// </summary>
        public System.Drawing.Size GetFittingSize(int nVideoWidth, int nVideoHeight)
        {
            Size oVideoSize = VideoWnd1.GetFittingSize(nVideoWidth, nVideoHeight);

            oVideoSize.Width += BORDER_SIZE * 2;
            oVideoSize.Height += BORDER_SIZE * 1;

            return oVideoSize;
        }

        /// <summary>
        /// This property and the others through MousePtzMode only forward to VideoWnd1 and keep no
        /// state in this control.
        /// </summary>
        public int CameraType
        {
            set
            {
                VideoWnd1.CameraType = value;
            }
            get
            {
                return VideoWnd1.CameraType;
            }
        }

        /// <summary>
        /// The focus-monitor flag defaults to on. The gray below is the border used when the
        /// control is focused, the monitor is off and dragging mode is off.
        /// </summary>
        private bool m_bMonitorOnFocus = true;
        private Color m_oUnfocusMonitorColor = Color.FromArgb(160, 160, 160);

        /// <summary>
        /// Stores the flag for UpdateVisibility, forwards it to the child, then reapplies the
        /// current focus state so the border is recolored at once.
        /// </summary>
        public void SetFocusMonitor(bool bOnFocus)
        {
            m_bMonitorOnFocus = bOnFocus;
            VideoWnd1.SetFocusMonitor(bOnFocus);

            SetFocusRect(m_bFocused);
        }

        /// <summary>
        /// The stored color is used by UpdateVisibility only in the focused case with the monitor
        /// off, so the recolor shows a change only then.
        /// </summary>
        public void SetUnfocusMonitorColor(Color oColor)
        {
            m_oUnfocusMonitorColor = oColor;
            VideoWnd1.SetUnfocusMonitorColor(oColor);

            UpdateVisibility();
        }

        private bool m_bDraggingMode;
        /// <summary>
        /// The mode is stored and forwarded but not applied to the border here. It takes effect on
        /// the next UpdateVisibility call, for example after a focus, hover or drag change.
        /// </summary>
        public void SetDraggingMode(bool bDraggingMode)
        {
            m_bDraggingMode = bDraggingMode;
            VideoWnd1.SetDraggingMode(bDraggingMode);
        }

        public void EnableDragging(bool bEnable)
        {
            VideoWnd1.EnableDragging(bEnable);
        }

        private bool m_bFocused;
        /// <summary>
        /// Only records focus here. UpdateVisibility chooses the border color and tells the child
        /// whether to draw its own focus rectangle.
        /// </summary>
        public void SetFocusRect(bool bOnFocus)
        {
            m_bFocused = bOnFocus;
            UpdateVisibility();
        }

        public void ActivateMouseFunctions(bool bActivate)
        {
            VideoWnd1.ActivateMouseFunctions(bActivate);
        }

        public bool PlaybackIconVisible
        {
            set
            {
                VideoWnd1.PlaybackIconVisible = value;
            }
            get
            {
                return VideoWnd1.PlaybackIconVisible;
            }
        }

        public int PlaybackIconNo
        {
            set
            {
                VideoWnd1.PlaybackIconNo = value;
            }
            get
            {
                return VideoWnd1.PlaybackIconNo;
            }
        }

        public bool SpeedVisible
        {
            set
            {
                VideoWnd1.SpeedVisible = value;
            }
            get
            {
                return VideoWnd1.SpeedVisible;
            }
        }

        public string Speed
        {
            set
            {
                VideoWnd1.Speed = value;
            }
            get
            {
                return VideoWnd1.Speed;
            }
        }

        public bool LabelLiveVisible
        {
            set
            {
                VideoWnd1.LabelLiveVisible = value;
            }
            get
            {
                return VideoWnd1.LabelLiveVisible;
            }
        }

        public string CameraName
        {
            set
            {
                VideoWnd1.CameraName = value;
            }
            get
            {
                return VideoWnd1.CameraName;
            }
        }

        public string ServerName
        {
            set
            {
                VideoWnd1.ServerName = value;
            }
            get
            {
                return VideoWnd1.ServerName;
            }
        }

        public bool ActionIconVisible
        {
            set
            {
                VideoWnd1.ActionIconVisible = value;
            }
            get
            {
                return VideoWnd1.ActionIconVisible;
            }
        }

        public bool WarningIconVisible
        {
            set
            {
                VideoWnd1.WarningIconVisible = value;
            }
            get
            {
                return VideoWnd1.WarningIconVisible;
            }
        }

        public string IconToolTip
        {
            set
            {
                VideoWnd1.IconToolTip = value;
            }
            get
            {
                return VideoWnd1.IconToolTip;
            }
        }

        public string LabelTime
        {
            set
            {
                VideoWnd1.LabelTime = value;
            }
            get
            {
                return VideoWnd1.LabelTime;
            }
        }

        public bool LabelTimeVisible
        {
            set
            {
                VideoWnd1.LabelTimeVisible = value;
            }
            get
            {
                return VideoWnd1.LabelTimeVisible;
            }
        }

        public int SelectionRectMode
        {
            set
            {
                VideoWnd1.SelectionRectMode = value;
            }
            get
            {
                return VideoWnd1.SelectionRectMode;
            }
        }

        public int MousePtzMode
        {
            set
            {
                VideoWnd1.MousePtzMode = value;
            }
            get
            {
                return VideoWnd1.MousePtzMode;
            }
        }

        public void SelectMouseCursor(int nCursorNo)
        {
            VideoWnd1.SelectMouseCursor(nCursorNo);
        }

        /// <summary>
        /// Returns the handle the child reports, presumably for video rendering code outside this
        /// control.
        /// </summary>
        public IntPtr GetVideoWnd()
        {
            return VideoWnd1.GetVideoWnd();
        }

        /// <summary>
        /// These two events come from this control's own surface. Because the child covers all but
        /// the margin, they fire only for clicks on the 3-pixel border strips.
        /// </summary>
        public delegate void BorderClickHandler(object sender, MouseEventArgs e);
        public event BorderClickHandler BorderClickEvent;
        private void VideoTitleBorderWnd_MouseClick(object sender, MouseEventArgs e)
        {
            if (BorderClickEvent != null)
                BorderClickEvent(this, e);
        }

        public delegate void BorderDoubleClickHandler(object sender, MouseEventArgs e);
        public event BorderDoubleClickHandler BorderDoubleClickEvent;
        private void VideoTitleBorderWnd_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (BorderDoubleClickEvent != null)
                BorderDoubleClickEvent(this, e);
        }
      
        /// <summary>
        /// From here on, each child event is raised again with this control as sender, so
        /// subscribers see the framed control and not the inner child.
        /// </summary>
        public delegate void SelectionRectBeginHandler(object sender, GarneNix.SimpleEventArgs e);
        public event SelectionRectBeginHandler SelectionRectBeginEvent;
        private void VideoWnd1_SelectionRectBeginEvent(object sender, GarneNix.SimpleEventArgs e)
        {
            if (SelectionRectBeginEvent != null)
            {
                SelectionRectBeginEvent(this, e);
            }
        }

        public delegate void SelectionRectDoneHandler(object sender, GarneNix.PositionEventArgs e);
        public event SelectionRectDoneHandler SelectionRectDoneEvent;
        private void VideoWnd1_SelectionRectDoneEvent(object sender, GarneNix.PositionEventArgs e)
        {
            if (SelectionRectDoneEvent != null)
            {
                SelectionRectDoneEvent(this, e);
            }
        }

        public delegate void TitleClickHandler(object sender, MouseEventArgs e);
        public event TitleClickHandler TitleClickEvent;
        private void VideoWnd1_TitleClickEvent(object sender, MouseEventArgs e)
        {
            if (TitleClickEvent != null)
            {
                TitleClickEvent(this, e);
            }
        }

        public delegate void TitleDoubleClickHandler(object sender, MouseEventArgs e);
        public event TitleDoubleClickHandler TitleDoubleClickEvent;
        private void VideoWnd1_TitleDoubleClickEvent(object sender, MouseEventArgs e)
        {
            if (TitleDoubleClickEvent != null)
            {
                TitleDoubleClickEvent(this, e);
            }
        }

        public delegate void TitleRightClickHandler(object sender, System.Windows.Forms.MouseEventArgs e);
        public event TitleRightClickHandler TitleRightClickEvent;
        private void VideoWnd1_TitleRightClickEvent(object sender, MouseEventArgs e)
        {
            if (TitleRightClickEvent != null)
            {
                TitleRightClickEvent(this, e);
            }
        }

        public delegate void VideoWndRightClickHandler(object sender, GarneNix.PositionEventArgs e);
        public event VideoWndRightClickHandler VideoWndRightClickEvent;
        private void VideoWnd1_VideoWndRightClickEvent(object sender, GarneNix.PositionEventArgs e)
        {
            if (VideoWndRightClickEvent != null)
            {
                VideoWndRightClickEvent(this, e);
            }
        }

        public delegate void VideoWndClickHandler(object sender, GarneNix.PositionEventArgs e);
        public event VideoWndClickHandler VideoWndClickEvent;
        private void VideoWnd1_VideoWndClickEvent(object sender, GarneNix.PositionEventArgs e)
        {
            if (VideoWndClickEvent != null)
            {
                VideoWndClickEvent(this, e);
            }
        }

        public delegate void MousePtzBeginHandler(object sender, GarneNix.PositionEventArgs e);
        public event MousePtzBeginHandler MousePtzBeginEvent;
        private void VideoWnd1_MousePtzBegin(object sender, GarneNix.PositionEventArgs e)
        {
            if (MousePtzBeginEvent != null)
            {
                MousePtzBeginEvent(this, e);
            }
        }

        public delegate void MousePtzMoveHandler(object sender, GarneNix.PositionEventArgs e);
        public event MousePtzMoveHandler MousePtzMoveEvent;
        private void VideoWnd1_MousePtzMove(object sender, GarneNix.PositionEventArgs e)
        {
            if (MousePtzMoveEvent != null)
            {
                MousePtzMoveEvent(this, e);
            }
        }

        public delegate void MousePtzDoneHandler(object sender, GarneNix.PositionEventArgs e);
        public event MousePtzDoneHandler MousePtzDoneEvent;
        private void VideoWnd1_MousePtzDone(object sender, GarneNix.PositionEventArgs e)
        {
            if (MousePtzDoneEvent != null)
            {
                MousePtzDoneEvent(this, e);
            }
        }

        public delegate void MousePtzWheelHandler(object sender, GarneNix.SimpleEventArgs e);
        public event MousePtzWheelHandler MousePtzWheelEvent;
        private void VideoWnd1_MousePtzWheel(object sender, GarneNix.SimpleEventArgs e)
        {
            if (MousePtzWheelEvent != null)
            {
                MousePtzWheelEvent(this, e);
            }
        }

        public delegate void DragWndBeginHandler(object sender, GarneNix.PositionEventArgs e);
        public event DragWndBeginHandler DragWndBeginEvent;
        /// <summary>
        /// The dragging flag and the silver border are set only when DragWndBeginEvent has a
        /// subscriber. The done handler below clears the flag in every case.
        /// </summary>
        private void VideoWnd1_DragWndBeginEvent(object sender, GarneNix.PositionEventArgs e)
        {
            if (DragWndBeginEvent != null)
            {
                m_bDragging = true;
                UpdateVisibility();

                DragWndBeginEvent(this, e);
            }
        }

        public delegate void DragWndMoveHandler(object sender, GarneNix.PositionEventArgs e);
        public event DragWndMoveHandler DragWndMoveEvent;
        private void VideoWnd1_DragWndMoveEvent(object sender, GarneNix.PositionEventArgs e)
        {
            if (DragWndMoveEvent != null)
            {
                DragWndMoveEvent(this, e);
            }
        }

        public delegate void DragWndDoneHandler(object sender, GarneNix.PositionEventArgs e);
        public event DragWndDoneHandler DragWndDoneEvent;
        /// <summary>
        /// Clears the dragging state and recolors before forwarding, so subscribers see the final
        /// border color.
        /// </summary>
        private void VideoWnd1_DragWndDoneEvent(object sender, GarneNix.PositionEventArgs e)
        {
            m_bDragging = false;
            UpdateVisibility();

            if (DragWndDoneEvent != null)
            {
                DragWndDoneEvent(this, e);
            }
        }

        public event GarneNix.PositionEventHandler VideoWndMouseDown;
        /// <summary>
        /// These protected virtual raisers let a subclass intercept the mouse events forwarded from
        /// the child below.
        /// </summary>
        protected virtual void OnVideoWndMouseDown(GarneNix.PositionEventArgs e)
        {
            if (VideoWndMouseDown != null)
            {
                VideoWndMouseDown(this, e);
            }
        }

        public event GarneNix.PositionEventHandler VideoWndMouseMove;
        protected virtual void OnVideoWndMouseMove(GarneNix.PositionEventArgs e)
        {
            if (VideoWndMouseMove != null)
            {
                VideoWndMouseMove(this, e);
            }
        }

        public event GarneNix.PositionEventHandler VideoWndMouseUp;
        protected virtual void OnVideoWndMouseUp(GarneNix.PositionEventArgs e)
        {
            if (VideoWndMouseUp != null)
            {
                VideoWndMouseUp(this, e);
            }
        }

        public event GarneNix.PositionEventHandler DragWndMove;
        protected virtual void OnDragWndMove(GarneNix.PositionEventArgs e)
        {
            if (DragWndMove != null)
            {
                DragWndMove(this, e);
            }
        }

        public event GarneNix.PositionEventHandler DragWndDone;
        protected virtual void OnDragWndDone(GarneNix.PositionEventArgs e)
        {
            if (DragWndDone != null)
            {
                DragWndDone(this, e);
            }
        }

        /// <summary>
        /// Child mouse events go through the On methods rather than raising the events directly, so
        /// overrides in subclasses apply.
        /// </summary>
        private void VideoWnd1_VideoWndMouseDown(object sender, GarneNix.PositionEventArgs e)
        {
            OnVideoWndMouseDown(e);
        }

        private void VideoWnd1_VideoWndMouseMove(object sender, GarneNix.PositionEventArgs e)
        {
            OnVideoWndMouseMove(e);
        }

        private void VideoWnd1_VideoWndMouseUp(object sender, GarneNix.PositionEventArgs e)
        {
            OnVideoWndMouseUp(e);
        }

        /// <summary>
        /// All six enter/leave handlers (the child's control events, its video-area events and this
        /// control's own) funnel into two methods. Because those methods test the real cursor
        /// position, moving between the child and the margin does not toggle hover.
        /// </summary>
        private void VideoWnd1_MouseEnter(object sender, EventArgs e)
        {
            PerformMouseEnter();
        }

        private void VideoWnd1_MouseLeave(object sender, EventArgs e)
        {
            PerformMouseLeave();
        }

        private void VideoWnd1_VideoWndMouseEnter(object sender, System.EventArgs e)
        {
            PerformMouseEnter();
        }

        private void VideoWnd1_VideoWndMouseLeave(object sender, System.EventArgs e)
        {
            PerformMouseLeave();
        }

        private void VideoTitleBorderWnd_MouseEnter(object sender, EventArgs e)
        {
            PerformMouseEnter();
        }

        private void VideoTitleBorderWnd_MouseLeave(object sender, EventArgs e)
        {
            PerformMouseLeave();
        }

        private bool m_bMouseHover;
        /// <summary>
        /// Sets hover only if the cursor is inside this control's screen rectangle. The recolor and
        /// the start of the polling timer happen only on the false-to-true change, so repeated
        /// enter events do nothing.
        /// </summary>
        private void PerformMouseEnter()
        {
            if (GetScreenRect().Contains(Control.MousePosition))
            {
                bool bBackupMouseHover = m_bMouseHover;
                m_bMouseHover = true;
                if (bBackupMouseHover != m_bMouseHover)
                {
                    UpdateVisibility();                    
                    timer1.Enabled = true;
                }                
            }            
        }

        /// <summary>
        /// Clears hover and stops the timer only when the cursor is outside the whole control. A
        /// leave event from the child into the margin therefore keeps hover on. The border is
        /// recolored only when the flag actually changed.
        /// </summary>
        private void PerformMouseLeave()
        {
            bool bBackupMouseHover = m_bMouseHover;
            if (!GetScreenRect().Contains(Control.MousePosition))
            {
                m_bMouseHover = false;
                timer1.Enabled = false;
            }

            if (bBackupMouseHover != m_bMouseHover)
            {
                UpdateVisibility();
            }
        }

        /// <summary>
        /// Converts the client rectangle to screen coordinates so it can be compared with
        /// Control.MousePosition, which is in screen coordinates.
        /// </summary>
        private Rectangle GetScreenRect()
        {
            return RectangleToScreen(new Rectangle(0, 0, Width, Height));
        }

        /// <summary>
        /// Runs every 50 ms while hovered. It clears hover even when the last leave event arrived
        /// while the cursor was still inside the rectangle.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            PerformMouseLeave();
        }

        private bool m_bDragging;

        /// <summary>
        /// Priority is dragging, then focus, then hover, then default. Example: a control that is
        /// both focused and hovered takes the focus branch. When focused with the monitor off and
        /// dragging mode off, it uses the unfocus color. Only the hover and default branches also
        /// recolor the child's background; the other branches leave it as last set.
        /// </summary>
        private void UpdateVisibility()
        {
            if (m_bDragging)
            {
                this.BackColor = System.Drawing.Color.Silver;
                VideoWnd1.SetFocusRect(false);
                return;
            }

            if (m_bFocused)
            {
                if (m_bMonitorOnFocus || m_bDraggingMode == true)
                {
                    this.BackColor = ValvoLia.SkinColor.Highlight;
                }
                else
                {
                    this.BackColor = m_oUnfocusMonitorColor;
                }
                
                VideoWnd1.SetFocusRect(true);
                return;
            }

            if (m_bMouseHover)
            {
                this.BackColor = System.Drawing.Color.FromArgb(212, 212, 212);
                VideoWnd1.SetFocusRect(false);

                VideoWnd1.BackColor = System.Drawing.Color.FromArgb(212, 212, 212);

                return;
            }

            this.BackColor = System.Drawing.Color.Silver;
            VideoWnd1.SetFocusRect(false);

            VideoWnd1.BackColor = System.Drawing.Color.Silver;
        }

        /// <summary>
        /// timer1 is created with the components container, so disposing the container disposes it.
        /// The child is in Controls and is disposed by the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Owns timer1 for disposal.
        /// </summary>
        private IContainer components;
        private VideoTitleWnd VideoWnd1;
        private System.Windows.Forms.Timer timer1;

        /// <summary>
        /// The timer interval is 50 ms, and the timer is enabled only by PerformMouseEnter. The
        /// child's location and size here are replaced in Load and in ResizeInternal.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.VideoWnd1 = new GalraRo.VideoTitleWnd();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 50;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // VideoWnd1
            // 
            this.VideoWnd1.ActionIconVisible = false;
            this.VideoWnd1.BackColor = System.Drawing.Color.Silver;
            this.VideoWnd1.CameraName = "Camera";
            this.VideoWnd1.CameraType = 1;
            this.VideoWnd1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VideoWnd1.IconToolTip = "";
            this.VideoWnd1.LabelLiveVisible = true;
            this.VideoWnd1.LabelTime = "";
            this.VideoWnd1.LabelTimeVisible = true;
            this.VideoWnd1.Location = new System.Drawing.Point(24, 23);
            this.VideoWnd1.MousePtzMode = 0;
            this.VideoWnd1.Name = "VideoWnd1";
            this.VideoWnd1.PlaybackIconNo = 0;
            this.VideoWnd1.PlaybackIconVisible = true;
            this.VideoWnd1.SelectionRectMode = 0;
            this.VideoWnd1.ServerName = "";
            this.VideoWnd1.Size = new System.Drawing.Size(262, 186);
            this.VideoWnd1.Speed = "25X";
            this.VideoWnd1.SpeedVisible = true;
            this.VideoWnd1.TabIndex = 0;
            this.VideoWnd1.WarningIconVisible = false;
            this.VideoWnd1.VideoWndRightClick += new GarneNix.PositionEventHandler(this.VideoWnd1_VideoWndRightClickEvent);
            this.VideoWnd1.VideoWndClick += new GarneNix.PositionEventHandler(this.VideoWnd1_VideoWndClickEvent);
            this.VideoWnd1.MousePtzBegin += new GarneNix.PositionEventHandler(this.VideoWnd1_MousePtzBegin);
            this.VideoWnd1.MousePtzMove += new GarneNix.PositionEventHandler(this.VideoWnd1_MousePtzMove);
            this.VideoWnd1.MousePtzDone += new GarneNix.PositionEventHandler(this.VideoWnd1_MousePtzDone);
            this.VideoWnd1.MousePtzWheel += new GarneNix.SimpleEventHandler(this.VideoWnd1_MousePtzWheel);
            this.VideoWnd1.VideoWndMouseDown += new GarneNix.PositionEventHandler(this.VideoWnd1_VideoWndMouseDown);
            this.VideoWnd1.VideoWndMouseMove += new GarneNix.PositionEventHandler(this.VideoWnd1_VideoWndMouseMove);
            this.VideoWnd1.VideoWndMouseUp += new GarneNix.PositionEventHandler(this.VideoWnd1_VideoWndMouseUp);
            this.VideoWnd1.VideoWndMouseEnter += new System.EventHandler(this.VideoWnd1_VideoWndMouseEnter);
            this.VideoWnd1.VideoWndMouseLeave += new System.EventHandler(this.VideoWnd1_VideoWndMouseLeave);
            this.VideoWnd1.DragWndBegin += new GarneNix.PositionEventHandler(this.VideoWnd1_DragWndBeginEvent);
            this.VideoWnd1.DragWndMove += new GarneNix.PositionEventHandler(this.VideoWnd1_DragWndMoveEvent);
            this.VideoWnd1.DragWndDone += new GarneNix.PositionEventHandler(this.VideoWnd1_DragWndDoneEvent);
            this.VideoWnd1.TitleClickEvent += new GalraRo.VideoTitleWnd.TitleClickHandler(this.VideoWnd1_TitleClickEvent);
            this.VideoWnd1.TitleDoubleClickEvent += new GalraRo.VideoTitleWnd.TitleDoubleClickHandler(this.VideoWnd1_TitleDoubleClickEvent);
            this.VideoWnd1.TitleRightClickEvent += new GalraRo.VideoTitleWnd.TitleRightClickHandler(this.VideoWnd1_TitleRightClickEvent);
            this.VideoWnd1.SelectionRectBeginEvent += new GalraRo.VideoTitleWnd.SelectionRectBeginHandler(this.VideoWnd1_SelectionRectBeginEvent);
            this.VideoWnd1.SelectionRectDoneEvent += new GalraRo.VideoTitleWnd.SelectionRectDoneHandler(this.VideoWnd1_SelectionRectDoneEvent);
            this.VideoWnd1.MouseEnter += new System.EventHandler(this.VideoWnd1_MouseEnter);
            this.VideoWnd1.MouseLeave += new System.EventHandler(this.VideoWnd1_MouseLeave);
            // 
            // VideoTitleBorderWnd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Silver;
            this.Controls.Add(this.VideoWnd1);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Name = "VideoTitleBorderWnd";
            this.Size = new System.Drawing.Size(329, 258);
            this.Load += new System.EventHandler(this.VideoTitleBorderWnd_Load);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.VideoTitleBorderWnd_MouseClick);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.VideoTitleBorderWnd_MouseDoubleClick);
            this.MouseEnter += new System.EventHandler(this.VideoTitleBorderWnd_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.VideoTitleBorderWnd_MouseLeave);
            this.Resize += new System.EventHandler(this.VideoTitleBorderWnd_Resize);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
