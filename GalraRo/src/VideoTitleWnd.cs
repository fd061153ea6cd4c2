/*
 * Hosts a video surface under a title strip of icons and labels, and routes mouse input from both.
 * Display values are stored in fields and are pushed to the child controls at once only after Load
 * has run; Load then applies whatever was stored before it. SetFocusRect, the two mouse-mode
 * properties, ActivateMouseFunctions and SelectMouseCursor all lead into RefreshVideoWnd. That
 * method works out from the combined focus state whether the video surface allows selection
 * rectangles and mouse PTZ, and which cursor it shows. Events from the video surface are raised
 * again with this control as sender, while clicks and drags on the strip go through the Raise* and
 * PerformMouse* methods. A drag needs MouseDown, then MouseMove past a threshold, then MouseUp, in
 * that order.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalraRo
{
    /// <summary>
    /// UserControl that combines a title strip (camera icon, name, time, speed, playback icon and
    /// live label) with a VideoWnd placed directly beneath it.
    /// </summary>
    public class VideoTitleWnd : UserControl
    {
        /// <summary>
        /// When false, a focused control is drawn with the unfocus monitor color and black text,
        /// mode 2 in RefreshVideoWnd counts the control as unfocused, and PerformMouseDown ignores
        /// presses.
        /// </summary>
        private bool m_bMonitorOnFocus = true;

        /// <summary>
        /// Set at the start of Load. Until then the setters only store values, because Load applies
        /// them.
        /// </summary>
        private bool m_bLoaded = false;

        /// <summary>
        /// Background used when the control is focused but both monitoring focus and dragging mode
        /// are off. A change takes effect only on the next SetFocusRect call.
        /// </summary>
        private Color m_oUnfocusMonitorColor = Color.FromArgb(160, 160, 160);

        /// <summary>
        /// Focus state last passed to SetFocusRect. RefreshVideoWnd, the click routing and
        /// PerformMouseDown all read it.
        /// </summary>
        private bool m_bOnFocus = false;

        /// <summary>
        /// Read only by SetFocusRect: when set, a focused control gets the highlight colors even
        /// with monitoring focus off.
        /// </summary>
        private bool m_bDraggingMode = false;

        /// <summary>
        /// Checked in PerformMouseMove before a press can turn into a drag. Clicks are not
        /// affected.
        /// </summary>
        private bool m_bDraggingEnabled = true;

        public delegate void SelectionRectBeginHandler(object sender, GarneNix.SimpleEventArgs e);
        public delegate void SelectionRectDoneHandler(object sender, GarneNix.PositionEventArgs e);

        /// <summary>
        /// Cached title values. Load copies them into the labels; after Load each setter copies
        /// them directly.
        /// </summary>
        string m_sCameraName = "Camera";
        string m_sServerName = "";
        int m_nCameraType = 1;

        bool m_bPlaybackIconVisible = true;
        bool m_bSpeedVisible = true;
        string m_sSpeed = "25X";

        string m_sLabelTime = "";
        bool m_bLabelTimeVisible = true;

        bool m_bLabelLiveVisible = true;

        /// <summary>
        /// Master switch. When false, RefreshVideoWnd turns off both selection rectangles and mouse
        /// PTZ whatever their modes are; the constructor sets it to true.
        /// </summary>
        bool m_bActivatedMouseFunctions = false;

        /// <summary>
        /// 0 turns selection rectangles off, 2 turns them on only while focused with monitoring on,
        /// and any other value turns them on (see RefreshVideoWnd).
        /// </summary>
        int m_nSelectionRectMode = 0;

        /// <summary>
        /// Follows the same three-way rule as the selection mode, but for mouse PTZ.
        /// </summary>
        int m_nMousePtzEnabledMode = 0;

        private System.ComponentModel.IContainer components = null;
        private VideoWnd videoWnd1;
        private System.Windows.Forms.Label labelTime;
        private System.Windows.Forms.Label labelCameraName;
        private System.Windows.Forms.Label labelSpeed;
        private PlaybackIcon playbackIcon1;
        private CameraIcon cameraIcon1;
        private System.Windows.Forms.Label labelLive;

        #region EVENT HANDLERS

        /// <summary>
        /// Each On* method raises its event with this control as sender and passes on unchanged the
        /// arguments it received. With no subscriber the call does nothing.
        /// </summary>
        public event GarneNix.PositionEventHandler VideoWndRightClick;
        protected virtual void OnVideoWndRightClick(GarneNix.PositionEventArgs e)
        {
            if (VideoWndRightClick != null)
                VideoWndRightClick(this, e);
        }

        public event GarneNix.PositionEventHandler VideoWndClick;
        protected virtual void OnVideoWndClick(GarneNix.PositionEventArgs e)
        {
            if (VideoWndClick != null)
                VideoWndClick(this, e);
        }



        public event GarneNix.PositionEventHandler MousePtzBegin;
        protected virtual void OnMousePtzBegin(GarneNix.PositionEventArgs e)
        {
            if (MousePtzBegin != null)
                MousePtzBegin(this, e);
        }

        public event GarneNix.PositionEventHandler MousePtzMove;
        protected virtual void OnMousePtzMove(GarneNix.PositionEventArgs e)
        {
            if (MousePtzMove != null)
                MousePtzMove(this, e);
        }

        public event GarneNix.PositionEventHandler MousePtzDone;
        protected virtual void OnMousePtzDone(GarneNix.PositionEventArgs e)
        {
            if (MousePtzDone != null)
                MousePtzDone(this, e);
        }

        public event GarneNix.SimpleEventHandler MousePtzWheel;
        protected virtual void OnMousePtzWheel(GarneNix.SimpleEventArgs e)
        {
            if (MousePtzWheel != null)
                MousePtzWheel(this, e);
        }


        public event GarneNix.PositionEventHandler VideoWndMouseDown;
        protected virtual void OnVideoWndMouseDown(GarneNix.PositionEventArgs e)
        {
            if (VideoWndMouseDown != null)
                VideoWndMouseDown(this, e);
        }

        public event GarneNix.PositionEventHandler VideoWndMouseMove;
        protected virtual void OnVideoWndMouseMove(GarneNix.PositionEventArgs e)
        {
            if (VideoWndMouseMove != null)
                VideoWndMouseMove(this, e);
        }

        public event GarneNix.PositionEventHandler VideoWndMouseUp;
        protected virtual void OnVideoWndMouseUp(GarneNix.PositionEventArgs e)
        {
            if (VideoWndMouseUp != null)
                VideoWndMouseUp(this, e);
        }

        public event EventHandler VideoWndMouseEnter;
        protected virtual void OnVideoWndMouseEnter(EventArgs e)
        {
            if (VideoWndMouseEnter != null)
                VideoWndMouseEnter(this, e);
        }

        public event EventHandler VideoWndMouseLeave;
        protected virtual void OnVideoWndMouseLeave(EventArgs e)
        {
            if (VideoWndMouseLeave != null)
                VideoWndMouseLeave(this, e);
        }

        /// <summary>
        /// The drag events come from PerformMouseMove and PerformMouseUp, not from videoWnd1. Their
        /// arguments carry a screen point in the third and fourth positions and zeros in all the
        /// others.
        /// </summary>
        public event GarneNix.PositionEventHandler DragWndBegin;
        protected virtual void OnDragWndBegin(GarneNix.PositionEventArgs e)
        {
            if (DragWndBegin != null)
                DragWndBegin(this, e);
        }

        public event GarneNix.PositionEventHandler DragWndMove;
        protected virtual void OnDragWndMove(GarneNix.PositionEventArgs e)
        {
            if (DragWndMove != null)
                DragWndMove(this, e);
        }

        public event GarneNix.PositionEventHandler DragWndDone;
        protected virtual void OnDragWndDone(GarneNix.PositionEventArgs e)
        {
            if (DragWndDone != null)
                DragWndDone(this, e);
        }




        #endregion

        /// <summary>
        /// The fields are set before InitializeComponent creates the children. The cursor starts at
        /// 0 and Load later switches it to 1.
        /// </summary>
        public VideoTitleWnd()
        {
            m_bActivatedMouseFunctions = true;
            m_bOnFocus = false;
            m_bMonitorOnFocus = true;
            m_nMouseCursor = 0;
            InitializeComponent();
        }


        /// <summary>
        /// Screen position of the left press that may start a drag. PerformMouseMove measures the
        /// cursor's distance from it.
        /// </summary>
        private Point m_oMouseDownPoint = new Point(0, 0);

        /// <summary>
        /// Order matters here. m_bLoaded is set first so later setter calls apply at once. The icon
        /// is positioned before ResizeInternal because the video window is placed below
        /// cameraIcon1. UpdateCameraIcon then puts the name label beside the fitted icon.
        /// SetFocusRect(false) sets the unfocused colors and also refreshes the video window.
        /// </summary>
        private void VideoTitleWnd_Load(object sender, EventArgs e)
        {
            m_bLoaded = true;
            cameraIcon1.Left = 2;
            cameraIcon1.Top = 1;
            playbackIcon1.Top = 2;

            ResizeInternal();
            UpdateCameraIcon();

            playbackIcon1.Visible = m_bPlaybackIconVisible;

            SetFocusRect(false);

            labelSpeed.Visible = m_bSpeedVisible;
            labelSpeed.Text = m_sSpeed;

            labelTime.Visible = m_bLabelTimeVisible;
            labelTime.Text = m_sLabelTime;

            labelLive.Visible = m_bLabelLiveVisible;

            UpdateCameraName();

            RefreshVideoWnd();


            // Cursor 1 reaches videoWnd1 only while selection rectangles are enabled; otherwise
            // RefreshVideoWnd sends 0.
            SelectMouseCursor(1);
        }

        /// <summary>
        /// The icon receives the type at once, even before Load. Its visibility and width are
        /// recomputed only after Load.
        /// </summary>
        public int CameraType
        {
            set
            {
                m_nCameraType = value;
                cameraIcon1.CameraType = value;
                if (m_bLoaded)
                    UpdateCameraIcon();
            }

            get
            {
                return m_nCameraType;
            }
        }

        /// <summary>
        /// Hides the icon for the NONE type but still fits its width, then places the name label 3
        /// pixels past the icon's right edge. For example, an icon at 2 with width 16 puts the
        /// label at 21, and the label is placed the same way when the icon is hidden.
        /// </summary>
        private void UpdateCameraIcon()
        {
            cameraIcon1.Visible = (m_nCameraType == (int)ValvoLia.CameraTypes.NONE) ? false : true;
            cameraIcon1.Width = cameraIcon1.GetFittingWidth();

            labelCameraName.Left = cameraIcon1.Left + cameraIcon1.Width + 3;
        }

        public IntPtr GetVideoWnd()
        {
            return videoWnd1.GetHwnd();
        }

        /// <summary>
        /// Recolors using the current focus state so the new monitoring flag applies at once.
        /// Through SetFocusRect, this also refreshes the mouse modes that depend on it.
        /// </summary>
        public void SetFocusMonitor(bool bOnFocus)
        {
            m_bMonitorOnFocus = bOnFocus;
            SetFocusRect(m_bOnFocus);
        }

        public void SetUnfocusMonitorColor(Color oColor)
        {
            m_oUnfocusMonitorColor = oColor;
        }


        public void SetDraggingMode(bool bDraggingMode)
        {
            m_bDraggingMode = bDraggingMode;
        }

        public void EnableDragging(bool bEnable)
        {
            m_bDraggingEnabled = bEnable;
        }

        /// <summary>
        /// Sets one of three color states. Unfocused is silver with black text. Focused with
        /// monitoring or dragging mode on uses the skin highlight with white text. Any other
        /// focused case uses the unfocus monitor color with black text. Keyboard focus moves to
        /// videoWnd1 only when the control is focused with monitoring on. The final refresh is
        /// needed because modes set to 2 depend on m_bOnFocus.
        /// </summary>
        public void SetFocusRect(bool bOnFocus)
        {
            m_bOnFocus = bOnFocus;

            if (m_bOnFocus)
            {
                if ((m_bMonitorOnFocus == true) || (m_bDraggingMode == true))
                {
                    BackColor = ValvoLia.SkinColor.Highlight;


                    labelCameraName.ForeColor = Color.White;
                    labelTime.ForeColor = Color.White;
                    labelSpeed.ForeColor = Color.White;
                    labelLive.ForeColor = Color.White;

                    playbackIcon1.SetFocus(true);
                    cameraIcon1.SetFocus(true);
                }
                else
                {
                    BackColor = m_oUnfocusMonitorColor;


                    labelCameraName.ForeColor = Color.Black;
                    labelTime.ForeColor = Color.Black;
                    labelSpeed.ForeColor = Color.Black;
                    labelLive.ForeColor = Color.Black;

                    playbackIcon1.SetFocus(false);
                    cameraIcon1.SetFocus(false);
                }

                if (m_bMonitorOnFocus == true)
                    videoWnd1.Focus();
            }
            else
            {
                BackColor = Color.Silver;



                labelCameraName.ForeColor = Color.Black;
                labelTime.ForeColor = Color.Black;
                labelSpeed.ForeColor = Color.Black;
                labelLive.ForeColor = Color.Black;

                playbackIcon1.SetFocus(false);
                cameraIcon1.SetFocus(false);
            }

            RefreshVideoWnd();
        }

        /// <summary>
        /// Turning this off overrides both mouse modes until it is turned back on.
        /// </summary>
        public void ActivateMouseFunctions(bool bActivate)
        {
            m_bActivatedMouseFunctions = bActivate;
            RefreshVideoWnd();
        }

        private void VideoTitleWnd_Resize(object sender, EventArgs e)
        {
            ResizeInternal();
        }

        /// <summary>
        /// Lays the children out against the current size. Worked through with the designer size
        /// 316x222 and an icon at top 1 with height 16: the video window gets top 18 and height
        /// 204, the time label (width 93) goes to 158-46=112, the playback icon (width 21) to 290,
        /// the speed label (width 34) to 256 and the live label (width 49) to 267.
        /// </summary>
        private void ResizeInternal()
        {
            videoWnd1.Left = 0;
            videoWnd1.Width = Width;
            videoWnd1.Top = cameraIcon1.Top + cameraIcon1.Height + 1;
            videoWnd1.Height = Height - videoWnd1.Top;

            labelTime.Left = (Width / 2) - (labelTime.Width / 2);

            playbackIcon1.Left = Width - playbackIcon1.Width - 5;
            labelSpeed.Left = playbackIcon1.Left - labelSpeed.Width;

            labelLive.Left = Width - labelLive.Width;
        }

        /// <summary>
        /// Adds the title strip height to a video size so the video area keeps exactly that size.
        /// With the icon at top 1 and height 16, 640x480 becomes 640x498; the width is unchanged.
        /// </summary>
        public Size GetFittingSize(int nVideoWidth, int nVideoHeight)
        {
            return new Size(nVideoWidth, nVideoHeight + cameraIcon1.Top + cameraIcon1.Height + 1);
        }

        public Size GetVideoWndSize()
        {
            return videoWnd1.Size;
        }

        public bool PlaybackIconVisible
        {
            set
            {
                m_bPlaybackIconVisible = value;
                if (m_bLoaded)
                    playbackIcon1.Visible = m_bPlaybackIconVisible;
            }

            get
            {
                return m_bPlaybackIconVisible;
            }
        }

        /// <summary>
        /// Passes straight through to the icon, so unlike the cached properties it applies even
        /// before Load.
        /// </summary>
        public int PlaybackIconNo
        {
            set
            {
                playbackIcon1.IconNo = value;
            }

            get
            {
                return playbackIcon1.IconNo;
            }
        }

        public bool SpeedVisible
        {
            set
            {
                m_bSpeedVisible = value;
                if (m_bLoaded)
                    labelSpeed.Visible = value;
            }

            get
            {
                return m_bSpeedVisible;
            }
        }

        public string Speed
        {
            set
            {
                m_sSpeed = value;
                if (m_bLoaded)
                    labelSpeed.Text = value;
            }

            get
            {
                return m_sSpeed;
            }
        }

        public string CameraName
        {
            set
            {
                m_sCameraName = value;
                if (m_bLoaded)
                    UpdateCameraName();
            }

            get
            {
                return m_sCameraName;
            }
        }

        /// <summary>
        /// Joins server and camera with " - " only when a server name is set. For example, "Srv"
        /// and "Cam 2" give "Srv - Cam 2", while an empty server name leaves just "Cam 2".
        /// </summary>
        private void UpdateCameraName()
        {
            string sText = "";

            if (m_sServerName != "")
            {
                sText = m_sServerName + " - ";
            }

            sText += m_sCameraName;

            labelCameraName.Text = sText;

        }


        public string ServerName
        {
            set
            {
                m_sServerName = value;
                if (m_bLoaded)
                    UpdateCameraName();
            }

            get
            {
                return m_sServerName;
            }
        }



        public string LabelTime
        {
            get
            {
                return m_sLabelTime;
            }
            set
            {
                m_sLabelTime = value;
                if (m_bLoaded)
                    labelTime.Text = value;
            }
        }

        public bool LabelTimeVisible
        {
            get
            {
                return m_bLabelTimeVisible;
            }
            set
            {
                m_bLabelTimeVisible = value;
                if (m_bLoaded)
                    labelTime.Visible = value;
            }
        }

        public bool LabelLiveVisible
        {
            get
            {
                return m_bLabelLiveVisible;
            }
            set
            {
                m_bLabelLiveVisible = value;
                if (m_bLoaded)
                    labelLive.Visible = value;
            }
        }

        /// <summary>
        /// Refreshes only after Load; the refresh at the end of Load covers any earlier change.
        /// </summary>
        public int SelectionRectMode
        {
            set
            {
                m_nSelectionRectMode = value;
                if (m_bLoaded)
                    RefreshVideoWnd();
            }

            get
            {
                return m_nSelectionRectMode;
            }
        }



        public int MousePtzMode
        {
            set
            {
                m_nMousePtzEnabledMode = value;
                if (m_bLoaded)
                    RefreshVideoWnd();
            }

            get
            {
                return m_nMousePtzEnabledMode;
            }
        }


        /// <summary>
        /// Cursor number requested by SelectMouseCursor. RefreshVideoWnd may pass 0 in its place.
        /// </summary>
        int m_nMouseCursor = 0;

        public void SelectMouseCursor(int nCursorNo)
        {
            m_nMouseCursor = nCursorNo;
            RefreshVideoWnd();
        }

        /// <summary>
        /// Works out all three video window settings from scratch on every call, using the stored
        /// modes and focus state, so no caller has to track which input changed. With mode 2, a
        /// focused control with monitoring on enables the feature, and the same control with
        /// monitoring off disables it. Deactivated mouse functions then override both results.
        /// Cursor 1 becomes 0 when selection rectangles are off; other cursor numbers pass through
        /// unchanged.
        /// </summary>
        private void RefreshVideoWnd()
        {
            bool bSelectionRect = (m_nSelectionRectMode == 0) ? false : true;
            if (m_nSelectionRectMode == 2)
                bSelectionRect = (m_bOnFocus && m_bMonitorOnFocus) ? true : false;
            if (m_bActivatedMouseFunctions == false)
                bSelectionRect = false;


            bool bMousePtz = (m_nMousePtzEnabledMode == 0) ? false : true;
            if (m_nMousePtzEnabledMode == 2)
                bMousePtz = (m_bOnFocus && m_bMonitorOnFocus) ? true : false;
            if (m_bActivatedMouseFunctions == false)
                bMousePtz = false;


            int nVideoWndCursor = m_nMouseCursor;
            if ((nVideoWndCursor == 1) && (bSelectionRect == false))
                nVideoWndCursor = 0;



            videoWnd1.SelectMouseCursor(nVideoWndCursor);
            videoWnd1.EnableSelectionRect(bSelectionRect);
            videoWnd1.EnableMousePtz(bMousePtz);
        }



        #region TITLE EVENT HANDLERS

        public delegate void TitleClickHandler(object sender, MouseEventArgs e);

        public event TitleClickHandler TitleClickEvent;
        /// <summary>
        /// Every title click, from any part of the strip, first gives keyboard focus to videoWnd1
        /// and only then raises TitleClickEvent with this control as sender.
        /// </summary>
        void RaiseTitleMouseClick(Object sender, MouseEventArgs e)
        {
            videoWnd1.Focus();

            if (TitleClickEvent != null)
                TitleClickEvent(this, e);
        }


        public delegate void TitleDoubleClickHandler(object sender, MouseEventArgs e);
        public event TitleDoubleClickHandler TitleDoubleClickEvent;
        void RaiseTitleMouseDblClick(Object sender, MouseEventArgs e)
        {
            if (TitleDoubleClickEvent != null)
                TitleDoubleClickEvent(this, e);
        }

        public delegate void TitleRightClickHandler(object sender, MouseEventArgs e);
        public event TitleRightClickHandler TitleRightClickEvent;
        void RaiseTitleMouseRightClick(Object sender, MouseEventArgs e)
        {
            if (TitleRightClickEvent != null)
                TitleRightClickEvent(this, e);
        }

        /// <summary>
        /// For a right click on the background while unfocused, a title click is raised first and
        /// the right click second, so subscribers see both in that order. When focused, only the
        /// right click is raised. Any other button raises a title click.
        /// </summary>
        private void VideoTitleWnd_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (m_bOnFocus == false)
                    RaiseTitleMouseClick(sender, e);

                RaiseTitleMouseRightClick(sender, e);
            }
            else
            {
                RaiseTitleMouseClick(sender, e);
            }
        }

        private void playbackIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            RaiseTitleMouseClick(sender, e);
        }

        /// <summary>
        /// Unlike the background, a right click here while unfocused raises only the title click
        /// and no right-click event.
        /// </summary>
        private void cameraIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            if ((m_bOnFocus == true) && (e.Button == System.Windows.Forms.MouseButtons.Right))
            {
                RaiseTitleMouseRightClick(sender, e);
            }
            else
            {
                RaiseTitleMouseClick(sender, e);
            }
        }

        /// <summary>
        /// Routes clicks by the same rule as the camera icon.
        /// </summary>
        private void labelCameraName_MouseClick(object sender, MouseEventArgs e)
        {
            if ((m_bOnFocus == true) && (e.Button == System.Windows.Forms.MouseButtons.Right))
            {
                RaiseTitleMouseRightClick(sender, e);
            }
            else
            {
                RaiseTitleMouseClick(sender, e);
            }
        }

        private void labelTime_MouseClick(object sender, MouseEventArgs e)
        {
            RaiseTitleMouseClick(sender, e);
        }

        private void labelSpeed_MouseClick(object sender, MouseEventArgs e)
        {
            RaiseTitleMouseClick(sender, e);
        }

        /// <summary>
        /// Background double clicks arrive through MouseDoubleClick. The camera icon and the name,
        /// time and live labels detect double clicks in their MouseDown handlers instead, which is
        /// why their MouseDoubleClick handlers are empty.
        /// </summary>
        private void VideoTitleWnd_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            RaiseTitleMouseDblClick(sender, e);
        }

        private void cameraIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        private void labelCameraName_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        private void labelTime_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// labelSpeed and playbackIcon1 have no MouseDown handlers, so MouseDoubleClick is their
        /// only double-click route, and neither can start a drag.
        /// </summary>
        private void labelSpeed_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            RaiseTitleMouseDblClick(sender, e);
        }

        private void playbackIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            RaiseTitleMouseDblClick(sender, e);
        }
        #endregion

        #region VIDEOWND EVENT HANDLERS

        /// <summary>
        /// Selection rectangle events come from videoWnd1 and are raised again with this control as
        /// sender.
        /// </summary>
        public event SelectionRectBeginHandler SelectionRectBeginEvent;
        private void videoWnd1_SelectionRectBegin(object sender, GarneNix.SimpleEventArgs e)
        {
            if (SelectionRectBeginEvent != null)
                SelectionRectBeginEvent(this, e);
        }

        public event SelectionRectDoneHandler SelectionRectDoneEvent;
        private void videoWnd1_SelectionRectDone(object sender, GarneNix.PositionEventArgs e)
        {
            if (SelectionRectDoneEvent != null)
                SelectionRectDoneEvent(this, e);
        }


        #endregion

        private void labelLive_MouseClick(object sender, MouseEventArgs e)
        {
            RaiseTitleMouseClick(sender, e);
        }

        private void labelLive_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        private void videoWnd1_VideoWndRightClick(object sender, GarneNix.PositionEventArgs e)
        {
            OnVideoWndRightClick(e);
        }

        private void videoWnd1_VideoWndClick(object sender, GarneNix.PositionEventArgs e)
        {
            OnVideoWndClick(e);
        }

        private void videoWnd1_MousePtzBegin(object sender, GarneNix.PositionEventArgs e)
        {
            OnMousePtzBegin(e);
        }

        private void videoWnd1_MousePtzMove(object sender, GarneNix.PositionEventArgs e)
        {
            OnMousePtzMove(e);
        }

        private void videoWnd1_MousePtzDone(object sender, GarneNix.PositionEventArgs e)
        {
            OnMousePtzDone(e);
        }

        private void videoWnd1_MousePtzWheel(object sender, GarneNix.SimpleEventArgs e)
        {
            OnMousePtzWheel(e);
        }


        /// <summary>
        /// After Load, changing the flag recomputes the icon's fitting width and the name label's
        /// position.
        /// </summary>
        public bool ActionIconVisible
        {
            get
            {
                return cameraIcon1.ActionIconVisible;
            }
            set
            {
                cameraIcon1.ActionIconVisible = value;
                if (m_bLoaded)
                    UpdateCameraIcon();
            }
        }

        public bool WarningIconVisible
        {
            get
            {
                return cameraIcon1.WarningIconVisible;
            }
            set
            {
                cameraIcon1.WarningIconVisible = value;
                if (m_bLoaded)
                    UpdateCameraIcon();
            }
        }

        public string IconToolTip
        {
            get
            {
                return cameraIcon1.ToolTip;
            }
            set
            {
                cameraIcon1.ToolTip = value;
            }
        }

        private void videoWnd1_VideoWndMouseDown(object sender, GarneNix.PositionEventArgs e)
        {
            OnVideoWndMouseDown(e);
        }

        private void videoWnd1_VideoWndMouseMove(object sender, GarneNix.PositionEventArgs e)
        {
            OnVideoWndMouseMove(e);
        }

        private void videoWnd1_VideoWndMouseUp(object sender, GarneNix.PositionEventArgs e)
        {
            OnVideoWndMouseUp(e);
        }

        private void videoWnd1_VideoWndMouseEnter(object sender, EventArgs e)
        {
            OnVideoWndMouseEnter(e);
        }

        private void videoWnd1_VideoWndMouseLeave(object sender, EventArgs e)
        {
            OnVideoWndMouseLeave(e);
        }



        /// <summary>
        /// A press arms a possible drag only when the control is focused with monitoring on and the
        /// left button is used; a second press while armed is ignored. When armed, it stores the
        /// screen cursor position, captures the mouse on this control, clears the drag flag and
        /// shows videoWnd1.
        /// </summary>
        void PerformMouseDown(MouseEventArgs e)
        {
            if ((!m_bOnFocus) || (!m_bMonitorOnFocus))
                return;

            if (e.Button != System.Windows.Forms.MouseButtons.Left)
                return;


            if (!m_bMouseDown)
            {
                m_bMouseDown = true;
                m_oMouseDownPoint = System.Windows.Forms.Cursor.Position;
                Capture = true;
                m_bDragging = false;

                videoWnd1.Visible = true;
            }
        }

        /// <summary>
        /// Until a drag starts, each move made while pressed compares the cursor with the press
        /// point. A distance of 30 pixels on either axis starts the drag: for example, a press at
        /// (500,300) and a cursor at (510,331) give a dy of 31. Once dragging, each move raises
        /// DragWndMove with e.Location converted through this control's PointToScreen.
        /// </summary>
        void PerformMouseMove(MouseEventArgs e)
        {
            if (m_bMouseDown)
            {
                if (m_bDragging)
                {
                    Point oPoint = PointToScreen(e.Location);

                    GarneNix.PositionEventArgs ea = new GarneNix.PositionEventArgs(0, 0,
                        oPoint.X, oPoint.Y, 0, 0, 0, 0);
                    OnDragWndMove(ea);
                }
                else
                {

                    if (m_bDraggingEnabled == true)
                    {
                        Point oPoint = System.Windows.Forms.Cursor.Position;


                        int nDx = Math.Abs(oPoint.X - m_oMouseDownPoint.X);
                        int nDy = Math.Abs(oPoint.Y - m_oMouseDownPoint.Y);

                        if ((nDx >= 30) || (nDy >= 30))
                        {
                            //Start dragging
                            Point oOriginOnScreen = PointToScreen(new Point(0, 0));
                            // Converts the press point to client coordinates and back again. With
                            // the control's origin on screen at (400,250) and the press at
                            // (500,300), the client point (100,50) maps back to (500,300), so
                            // DragWndBegin reports the press point, not the current cursor.
                            nDx = m_oMouseDownPoint.X - oOriginOnScreen.X;
                            nDy = m_oMouseDownPoint.Y - oOriginOnScreen.Y;

                            Point oDragStartOnScreen = PointToScreen(new Point(nDx, nDy));

                            GarneNix.PositionEventArgs ea = new GarneNix.PositionEventArgs(0, 0,
                                oDragStartOnScreen.X, oDragStartOnScreen.Y, 0, 0, 0, 0);
                            OnDragWndBegin(ea);


                            m_bDragging = true;

                            // The video surface stays hidden until PerformMouseUp ends the drag.
                            videoWnd1.Visible = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Releases capture whenever a press was armed. A drag, if one started, ends with
        /// DragWndDone at the release point and the video surface shown again. A release without a
        /// drag raises nothing here.
        /// </summary>
        void PerformMouseUp(MouseEventArgs e)
        {
            if (m_bMouseDown)
            {
                m_bMouseDown = false;
                Capture = false;
            }

            if (m_bDragging)
            {
                Point oPoint = PointToScreen(e.Location);

                GarneNix.PositionEventArgs ea = new GarneNix.PositionEventArgs(0, 0,
                    oPoint.X, oPoint.Y, 0, 0, 0, 0);
                OnDragWndDone(ea);

                m_bDragging = false;

                videoWnd1.Visible = true;
            }
        }

            /// <summary>
            /// True from an accepted left press until the next mouse up.
            /// </summary>
            bool m_bMouseDown = false;

        /// <summary>
        /// True from DragWndBegin until DragWndDone.
        /// </summary>
        bool m_bDragging = false;

        
        /// <summary>
        /// These handlers, like the down, move and up handlers of the camera icon and the name,
        /// time and live labels, all feed the same PerformMouse* methods, so a drag can begin on
        /// any of them.
        /// </summary>
        private void VideoTitleWnd_MouseDown(object sender, MouseEventArgs e)
        {
            PerformMouseDown(e);
        }

        private void VideoTitleWnd_MouseMove(object sender, MouseEventArgs e)
        {
            PerformMouseMove(e);
        }

        private void VideoTitleWnd_MouseUp(object sender, MouseEventArgs e)
        {
            PerformMouseUp(e);
        }

        /// <summary>
        /// A second left press counts as a double click and does not arm a drag.
        /// </summary>
        private void labelCameraName_MouseDown(object sender, MouseEventArgs e)
        {
            if ((e.Button == System.Windows.Forms.MouseButtons.Left) && 
                (e.Clicks == 2))
            {
                RaiseTitleMouseDblClick(sender, e);
                return;
            }

            PerformMouseDown(e);
        }

        private void labelCameraName_MouseMove(object sender, MouseEventArgs e)
        {
            PerformMouseMove(e);
        }

        private void labelCameraName_MouseUp(object sender, MouseEventArgs e)
        {
            PerformMouseUp(e);
        }

        private void cameraIcon1_MouseDown(object sender, MouseEventArgs e)
        {
            if ((e.Button == MouseButtons.Left) &&
                (e.Clicks == 2))
            {
                RaiseTitleMouseDblClick(sender, e);
                return;
            }

            PerformMouseDown(e);
        }

        private void cameraIcon1_MouseMove(object sender, MouseEventArgs e)
        {
            PerformMouseMove(e);
        }

        private void cameraIcon1_MouseUp(object sender, MouseEventArgs e)
        {
            PerformMouseUp(e);
        }

        private void labelLive_MouseDown(object sender, MouseEventArgs e)
        {
            if ((e.Button == System.Windows.Forms.MouseButtons.Left) &&
                (e.Clicks == 2))
            {
                RaiseTitleMouseDblClick(sender, e);
                return;
            }

            PerformMouseDown(e);
        }

        private void labelLive_MouseMove(object sender, MouseEventArgs e)
        {
            PerformMouseMove(e);
        }

        private void labelLive_MouseUp(object sender, MouseEventArgs e)
        {
            PerformMouseUp(e);
        }

        private void labelTime_MouseDown(object sender, MouseEventArgs e)
        {
            if ((e.Button == System.Windows.Forms.MouseButtons.Left) &&
                (e.Clicks == 2))
            {
                RaiseTitleMouseDblClick(sender, e);
                return;
            }

            PerformMouseDown(e);
        }

        private void labelTime_MouseMove(object sender, MouseEventArgs e)
        {
            PerformMouseMove(e);
        }

        private void labelTime_MouseUp(object sender, MouseEventArgs e)
        {
            PerformMouseUp(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the children and wires their handlers. The positions and the time, speed and
        /// name texts set here are design values: ResizeInternal, UpdateCameraIcon and Load replace
        /// them. labelLive starts hidden here, but Load sets its visibility from
        /// m_bLabelLiveVisible.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelTime = new System.Windows.Forms.Label();
            this.labelCameraName = new System.Windows.Forms.Label();
            this.labelSpeed = new System.Windows.Forms.Label();
            this.labelLive = new System.Windows.Forms.Label();
            this.cameraIcon1 = new CameraIcon();
            this.playbackIcon1 = new PlaybackIcon();
            this.videoWnd1 = new VideoWnd();
            this.SuspendLayout();
            // 
            // labelTime
            // 
            this.labelTime.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTime.Location = new System.Drawing.Point(104, 2);
            this.labelTime.Name = "labelTime";
            this.labelTime.Size = new System.Drawing.Size(93, 23);
            this.labelTime.TabIndex = 1;
            this.labelTime.Text = "13:18:44.200";
            this.labelTime.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelTime.MouseClick += new System.Windows.Forms.MouseEventHandler(this.labelTime_MouseClick);
            this.labelTime.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.labelTime_MouseDoubleClick);
            this.labelTime.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelTime_MouseDown);
            this.labelTime.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelTime_MouseMove);
            this.labelTime.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelTime_MouseUp);
            // 
            // labelCameraName
            // 
            this.labelCameraName.AutoSize = true;
            this.labelCameraName.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCameraName.Location = new System.Drawing.Point(20, 2);
            this.labelCameraName.Name = "labelCameraName";
            this.labelCameraName.Size = new System.Drawing.Size(53, 13);
            this.labelCameraName.TabIndex = 2;
            this.labelCameraName.Text = "Camera 1";
            this.labelCameraName.MouseClick += new System.Windows.Forms.MouseEventHandler(this.labelCameraName_MouseClick);
            this.labelCameraName.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.labelCameraName_MouseDoubleClick);
            this.labelCameraName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelCameraName_MouseDown);
            this.labelCameraName.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelCameraName_MouseMove);
            this.labelCameraName.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelCameraName_MouseUp);
            // 
            // labelSpeed
            // 
            this.labelSpeed.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSpeed.Location = new System.Drawing.Point(203, 2);
            this.labelSpeed.Name = "labelSpeed";
            this.labelSpeed.Size = new System.Drawing.Size(34, 13);
            this.labelSpeed.TabIndex = 3;
            this.labelSpeed.Text = "2X";
            this.labelSpeed.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelSpeed.MouseClick += new System.Windows.Forms.MouseEventHandler(this.labelSpeed_MouseClick);
            this.labelSpeed.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.labelSpeed_MouseDoubleClick);
            // 
            // labelLive
            // 
            this.labelLive.BackColor = System.Drawing.Color.Transparent;
            this.labelLive.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLive.Location = new System.Drawing.Point(256, 2);
            this.labelLive.Name = "labelLive";
            this.labelLive.Size = new System.Drawing.Size(49, 13);
            this.labelLive.TabIndex = 22;
            this.labelLive.Text = "LIVE";
            this.labelLive.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelLive.Visible = false;
            this.labelLive.MouseClick += new System.Windows.Forms.MouseEventHandler(this.labelLive_MouseClick);
            this.labelLive.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.labelLive_MouseDoubleClick);
            this.labelLive.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelLive_MouseDown);
            this.labelLive.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelLive_MouseMove);
            this.labelLive.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelLive_MouseUp);
            // 
            // cameraIcon1
            // 
            this.cameraIcon1.ActionIconVisible = false;
            this.cameraIcon1.BackColor = System.Drawing.Color.Transparent;
            this.cameraIcon1.CameraType = 0;
            this.cameraIcon1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cameraIcon1.Location = new System.Drawing.Point(2, 1);
            this.cameraIcon1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cameraIcon1.MaximumSize = new System.Drawing.Size(9999, 16);
            this.cameraIcon1.MinimumSize = new System.Drawing.Size(16, 16);
            this.cameraIcon1.Name = "cameraIcon1";
            this.cameraIcon1.Size = new System.Drawing.Size(16, 16);
            this.cameraIcon1.TabIndex = 21;
            this.cameraIcon1.ToolTip = "";
            this.cameraIcon1.WarningIconVisible = false;
            this.cameraIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cameraIcon1_MouseClick);
            this.cameraIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.cameraIcon1_MouseDoubleClick);
            this.cameraIcon1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cameraIcon1_MouseDown);
            this.cameraIcon1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cameraIcon1_MouseMove);
            this.cameraIcon1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cameraIcon1_MouseUp);
            // 
            // playbackIcon1
            // 
            this.playbackIcon1.BackColor = System.Drawing.Color.Transparent;
            this.playbackIcon1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.playbackIcon1.IconNo = 0;
            this.playbackIcon1.Location = new System.Drawing.Point(244, 3);
            this.playbackIcon1.MaximumSize = new System.Drawing.Size(21, 14);
            this.playbackIcon1.MinimumSize = new System.Drawing.Size(21, 14);
            this.playbackIcon1.Name = "playbackIcon1";
            this.playbackIcon1.Size = new System.Drawing.Size(21, 14);
            this.playbackIcon1.TabIndex = 20;
            this.playbackIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.playbackIcon1_MouseClick);
            this.playbackIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.playbackIcon1_MouseDoubleClick);
            // 
            // videoWnd1
            // 
            this.videoWnd1.BackColor = System.Drawing.Color.Black;
            this.videoWnd1.Cursor = System.Windows.Forms.Cursors.Default;
            this.videoWnd1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.videoWnd1.Location = new System.Drawing.Point(0, 18);
            this.videoWnd1.Name = "videoWnd1";
            this.videoWnd1.Size = new System.Drawing.Size(272, 179);
            this.videoWnd1.TabIndex = 0;
            this.videoWnd1.SelectionRectBegin += new GarneNix.SimpleEventHandler(this.videoWnd1_SelectionRectBegin);
            this.videoWnd1.SelectionRectDone += new GarneNix.PositionEventHandler(this.videoWnd1_SelectionRectDone);
            this.videoWnd1.VideoWndRightClick += new GarneNix.PositionEventHandler(this.videoWnd1_VideoWndRightClick);
            this.videoWnd1.VideoWndClick += new GarneNix.PositionEventHandler(this.videoWnd1_VideoWndClick);
            this.videoWnd1.VideoWndMouseDown += new GarneNix.PositionEventHandler(this.videoWnd1_VideoWndMouseDown);
            this.videoWnd1.VideoWndMouseMove += new GarneNix.PositionEventHandler(this.videoWnd1_VideoWndMouseMove);
            this.videoWnd1.VideoWndMouseUp += new GarneNix.PositionEventHandler(this.videoWnd1_VideoWndMouseUp);
            this.videoWnd1.VideoWndMouseEnter += new System.EventHandler(this.videoWnd1_VideoWndMouseEnter);
            this.videoWnd1.VideoWndMouseLeave += new System.EventHandler(this.videoWnd1_VideoWndMouseLeave);
            this.videoWnd1.MousePtzBegin += new GarneNix.PositionEventHandler(this.videoWnd1_MousePtzBegin);
            this.videoWnd1.MousePtzMove += new GarneNix.PositionEventHandler(this.videoWnd1_MousePtzMove);
            this.videoWnd1.MousePtzDone += new GarneNix.PositionEventHandler(this.videoWnd1_MousePtzDone);
            this.videoWnd1.MousePtzWheel += new GarneNix.SimpleEventHandler(this.videoWnd1_MousePtzWheel);
            // 
            // VideoTitleWnd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Silver;
            this.Controls.Add(this.labelLive);
            this.Controls.Add(this.cameraIcon1);
            this.Controls.Add(this.playbackIcon1);
            this.Controls.Add(this.videoWnd1);
            this.Controls.Add(this.labelSpeed);
            this.Controls.Add(this.labelCameraName);
            this.Controls.Add(this.labelTime);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "VideoTitleWnd";
            this.Size = new System.Drawing.Size(316, 222);
            this.Load += new System.EventHandler(this.VideoTitleWnd_Load);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.VideoTitleWnd_MouseClick);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.VideoTitleWnd_MouseDoubleClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VideoTitleWnd_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.VideoTitleWnd_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.VideoTitleWnd_MouseUp);
            this.Resize += new System.EventHandler(this.VideoTitleWnd_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
