/*
 * Shows a fixed camera and a PTZ camera as two overlapping large views above a row of two small
 * thumbnails, and re-raises mouse activity from the large views as its own events. Clicking any
 * part of a thumbnail makes that camera current: its large view is brought to the front, the
 * thumbnail gets the focus rectangle, and CameraChanged is raised. Three flags (test mode, enabled
 * mode, PTZ access) are set through public setters. Each setter reruns SetCursorMode so cursors
 * and selection modes follow the flags, and the same flags decide which large-view events get
 * forwarded. Hosts get the native video window handles from the four Get...Wnd methods.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using GarneNix;

namespace DialogInterface
{
    public partial class BridgeWnd : UserControl
    {
        /// <summary>
        /// Raised only when a thumbnail click changes the selection; the first argument passed is
        /// true when the PTZ camera became current.
        /// </summary>
        public event SimpleEventHandler CameraChanged;
        protected virtual void OnCameraChanged(SimpleEventArgs e)
        {
            // Raising an event with no subscribers would throw, so every On... method checks for
            // null first.
            if (CameraChanged != null)
                CameraChanged(this, e);
        }

        /// <summary>
        /// Down, move and up on the fixed view are forwarded only when test mode is off and both
        /// enabled flags are set.
        /// </summary>
        public event PositionEventHandler FixedWndMouseDown;
        protected virtual void OnFixedWndMouseDown(PositionEventArgs e)
        {
            if (FixedWndMouseDown != null)
                FixedWndMouseDown(this, e);
        }

        public event PositionEventHandler FixedWndMouseMove;
        protected virtual void OnFixedWndMouseMove(PositionEventArgs e)
        {
            if (FixedWndMouseMove != null)
                FixedWndMouseMove(this, e);
        }

        public event PositionEventHandler FixedWndMouseUp;
        protected virtual void OnFixedWndMouseUp(PositionEventArgs e)
        {
            if (FixedWndMouseUp != null)
                FixedWndMouseUp(this, e);
        }

        /// <summary>
        /// Forwarded only in test mode with both enabled flags set, the only state in which
        /// SetCursorMode turns on rectangle selection for the fixed view.
        /// </summary>
        public event PositionEventHandler FixedWndRectDrawn;
        protected virtual void OnFixedWndRectDrawn(PositionEventArgs e)
        {
            if (FixedWndRectDrawn != null)
                FixedWndRectDrawn(this, e);
        }

        public event PositionEventHandler FixedWndRightClick;
        protected virtual void OnFixedWndRightClick(PositionEventArgs e)
        {
            if (FixedWndRightClick != null)
                FixedWndRightClick(this, e);
        }

        /// <summary>
        /// The PTZ view's rectangle and right-click events depend only on PTZ access, not on test
        /// or enabled mode.
        /// </summary>
        public event PositionEventHandler PtzWndRectDrawn;
        protected virtual void OnPtzWndRectDrawn(PositionEventArgs e)
        {
            if (PtzWndRectDrawn != null)
                PtzWndRectDrawn(this, e);
        }

        public event PositionEventHandler PtzWndRightClick;
        protected virtual void OnPtzWndRightClick(PositionEventArgs e)
        {
            if (PtzWndRightClick != null)
                PtzWndRightClick(this, e);
        }

        /// <summary>
        /// These four PTZ mouse events are forwarded without checking any of the mode flags.
        /// </summary>
        public event PositionEventHandler MousePtzMoveBegin;
        protected virtual void OnMousePtzMoveBegin(PositionEventArgs e)
        {
            if (MousePtzMoveBegin != null)
                MousePtzMoveBegin(this, e);
        }

        public event PositionEventHandler MousePtzMove;
        protected virtual void OnMousePtzMove(PositionEventArgs e)
        {
            if (MousePtzMove != null)
                MousePtzMove(this, e);
        }

        public event PositionEventHandler MousePtzMoveDone;
        protected virtual void OnMousePtzMoveDone(PositionEventArgs e)
        {
            if (MousePtzMoveDone != null)
                MousePtzMoveDone(this, e);
        }

        public event SimpleEventHandler MousePtzWheel;
        protected virtual void OnMousePtzWheel(SimpleEventArgs e)
        {
            if (MousePtzWheel != null)
                MousePtzWheel(this, e);
        }

        /// <summary>
        /// Start state: test mode off, enabled mode off, PTZ access on.
        /// </summary>
        private bool m_bTestMode = false;
        private bool m_bEnabledMode = false;
        private bool m_bEnabledPtz = true;

        /// <summary>
        /// True when the fixed camera is the current one.
        /// </summary>
        private bool m_bCurrentIsFixed = true;

        public BridgeWnd()
        {
            InitializeComponent();
        }

        private void BridgeWnd_Load(object sender, EventArgs e)
        {
            // The layout computed here replaces the positions and sizes set in the designer.
            BigWndFixed.Location = new System.Drawing.Point(0, 20);
            BigWndPtz.Location = new System.Drawing.Point(0, 20);

            // Both large views get the same size and position, so they overlap exactly and only
            // z-order decides which one shows.
            Size sizeBigWnd = BigWndFixed.GetFittingSize(480, 360);
            BigWndFixed.Size = sizeBigWnd;
            BigWndPtz.Size = sizeBigWnd;

            Size sizeSmallWndLeft = SmallWndFixed.Size;
            // The width is split so the two thumbnails together span the large view. For example,
            // a width of 481 gives 240 on the left and 241 on the right; the height stays at
            // SmallWndFixed's current height.
            sizeSmallWndLeft.Width = sizeBigWnd.Width / 2;

            Size sizeSmallWndRight = sizeSmallWndLeft;
            sizeSmallWndRight.Width = sizeBigWnd.Width - sizeSmallWndLeft.Width;

            SmallWndFixed.Left = BigWndFixed.Left;
            SmallWndFixed.Top = BigWndFixed.Top + BigWndFixed.Height;

            SmallWndFixed.Size = sizeSmallWndLeft;

            SmallWndPtz.Left = SmallWndFixed.Left + SmallWndFixed.Width;
            SmallWndPtz.Top = SmallWndFixed.Top;

            SmallWndPtz.Size = sizeSmallWndRight;

            // The decoration is fitted to the combined area of the large view plus the thumbnail
            // row, minus 6 pixels in each direction.
            Size size = videoWndDecoration1.GetFittingSize(sizeBigWnd.Width - 6, sizeBigWnd.Height + sizeSmallWndLeft.Height - 6);
            videoWndDecoration1.Size = size;

            BigWndFixed.SetFocusRect(false);
            BigWndPtz.SetFocusRect(false);

            // These cursors are provisional, because SetCursorMode below overwrites them. With the
            // default flags, the fixed view ends up with cursor 0 and the PTZ view with cursor 1.
            BigWndFixed.SelectMouseCursor(2);
            BigWndPtz.SelectMouseCursor(1);

            // Forcing the opposite value stops SelectCameraInternal from returning early, so the
            // front view and focus rectangles really get applied. Passing false means no
            // CameraChanged event is raised at startup.
            m_bCurrentIsFixed = false;
            SelectCameraInternal(true, false);

            SetCursorMode(); // m_bTestMode, m_bEnabledMode, m_bEnabledPtz

        }

        /// <summary>
        /// Does nothing when the requested camera is already current, so repeated clicks on the
        /// same thumbnail raise no further events.
        /// </summary>
        private void SelectCameraInternal(bool bFixed, bool bRaiseEventIfChanged)
        {
            if (bFixed == m_bCurrentIsFixed)
                return;

            m_bCurrentIsFixed = bFixed;

            if (bFixed)
            {
                BigWndFixed.BringToFront();
                SmallWndFixed.SetFocusRect(true);
                SmallWndPtz.SetFocusRect(false);
            }
            else
            {
                BigWndPtz.BringToFront();
                SmallWndFixed.SetFocusRect(false);
                SmallWndPtz.SetFocusRect(true);
            }

            if (bRaiseEventIfChanged)
            {
                SimpleEventArgs e = new SimpleEventArgs(!bFixed, false);
                OnCameraChanged(e);
            }
        }

        /// <summary>
        /// Border, title, left-click and right-click on a thumbnail all select that thumbnail's
        /// camera.
        /// </summary>
        private void SmallWndFixed_BorderClickEvent(object sender, MouseEventArgs e)
        {
            SelectCameraInternal(true, true);
        }

        private void SmallWndFixed_TitleClickEvent(object sender, MouseEventArgs e)
        {
            SelectCameraInternal(true, true);
        }

        private void SmallWndPtz_BorderClickEvent(object sender, MouseEventArgs e)
        {
            SelectCameraInternal(false, true);
        }

        private void SmallWndPtz_TitleClickEvent(object sender, MouseEventArgs e)
        {
            SelectCameraInternal(false, true);
        }

        private void SmallWndFixed_VideoWndClickEvent(object sender, PositionEventArgs e)
        {
            SelectCameraInternal(true, true);
        }

        private void SmallWndFixed_VideoWndRightClickEvent(object sender, PositionEventArgs e)
        {
            SelectCameraInternal(true, true);
        }

        private void SmallWndPtz_VideoWndClickEvent(object sender, PositionEventArgs e)
        {
            SelectCameraInternal(false, true);
        }

        private void SmallWndPtz_VideoWndRightClickEvent(object sender, PositionEventArgs e)
        {
            SelectCameraInternal(false, true);
        }

        /// <summary>
        /// Sets both large views on every path, so the result depends only on the three flags and
        /// not on the order the setters were called in.
        /// </summary>
        private void SetCursorMode() // m_bTestMode, m_bEnabledMode, m_bEnabledPtz
        {
            // With PTZ access on, the PTZ view always allows rectangle selection with cursor 1.
            if (m_bEnabledPtz)
            {
                BigWndPtz.SelectionRectMode = 1;
                BigWndPtz.SelectMouseCursor(1);
            }

            // For the fixed view: no PTZ access or not enabled gives mode 0 and cursor 0; test
            // mode gives rectangle selection with cursor 1; otherwise plain mouse tracking with
            // cursor 2. Without PTZ access the PTZ view is also reset to 0.
            if (!m_bEnabledPtz)
            {
                BigWndFixed.SelectionRectMode = 0;
                BigWndFixed.SelectMouseCursor(0);

                BigWndPtz.SelectionRectMode = 0;
                BigWndPtz.SelectMouseCursor(0);
            }
            else if (!m_bEnabledMode)
            {
                BigWndFixed.SelectionRectMode = 0;
                BigWndFixed.SelectMouseCursor(0);
            }
            else if (m_bTestMode)
            {
                BigWndFixed.SelectionRectMode = 1;
                BigWndFixed.SelectMouseCursor(1);
            }
            else
            {
                BigWndFixed.SelectionRectMode = 0;
                BigWndFixed.SelectMouseCursor(2);
            }
        }

        /// <summary>
        /// Fires in exactly the state where SetCursorMode gives the fixed view cursor 2. In test
        /// mode these are held back, and the rectangle and right-click events are forwarded
        /// instead.
        /// </summary>
        private void BigWndFixed_VideoWndMouseDown(object sender, PositionEventArgs e)
        {
            if ((!m_bTestMode) && m_bEnabledMode && m_bEnabledPtz)
                OnFixedWndMouseDown(e); 
        }

        private void BigWndFixed_VideoWndMouseMove(object sender, PositionEventArgs e)
        {
            if ((!m_bTestMode) && m_bEnabledMode && m_bEnabledPtz)
                OnFixedWndMouseMove(e);
        }

        private void BigWndFixed_VideoWndMouseUp(object sender, PositionEventArgs e)
        {
            if ((!m_bTestMode) && m_bEnabledMode && m_bEnabledPtz)
                OnFixedWndMouseUp(e);
        }

        private void BigWndFixed_SelectionRectDoneEvent(object sender, PositionEventArgs e)
        {
            if (m_bTestMode && m_bEnabledMode && m_bEnabledPtz)
                OnFixedWndRectDrawn(e);
        }

        private void BigWndPtz_SelectionRectDoneEvent(object sender, PositionEventArgs e)
        {
            if (m_bEnabledPtz)
                OnPtzWndRectDrawn(e);
        }

        private void BigWndFixed_VideoWndRightClickEvent(object sender, PositionEventArgs e)
        {
            if (m_bTestMode && m_bEnabledMode && m_bEnabledPtz)
                OnFixedWndRightClick(e);
        }

        private void BigWndPtz_VideoWndRightClickEvent(object sender, PositionEventArgs e)
        {
            if (m_bEnabledPtz)
                OnPtzWndRightClick(e);
        }

        /// <summary>
        /// Returns the native handle of the child's video area, which a host can render video into.
        /// </summary>
        public IntPtr GetBigFixedWnd()
        {
            return BigWndFixed.GetVideoWnd();
        }

        public IntPtr GetBigPtzWnd()
        {
            return BigWndPtz.GetVideoWnd();
        }

        public IntPtr GetSmallFixedWnd()
        {
            return SmallWndFixed.GetVideoWnd();
        }

        public IntPtr GetSmallPtzWnd()
        {
            return SmallWndPtz.GetVideoWnd();
        }

        /// <summary>
        /// Each setter stores its flag and at once reapplies cursors and selection modes.
        /// </summary>
        public void SetTestMode(bool bTestMode)
        {
            m_bTestMode = bTestMode;
            SetCursorMode();
        }

        public void SetEnabledMode(bool bEnabledMode)
        {
            m_bEnabledMode = bEnabledMode;
            SetCursorMode();
        }

        /// <summary>
        /// Each name goes to both the small and the large view of the same camera, so their titles
        /// stay in step.
        /// </summary>
        public void SetCameraNames(string sFixed, string sPtz)
        {
            SmallWndFixed.CameraName = sFixed;
            SmallWndPtz.CameraName = sPtz;

            BigWndFixed.CameraName = sFixed;
            BigWndPtz.CameraName = sPtz;
        }

        public void EnablePtzAccess(bool bEnable)
        {
            m_bEnabledPtz = bEnable;
            SetCursorMode();
        }

        /// <summary>
        /// Only the PTZ view takes the requested mode; the fixed view is always reset to 0. Unlike
        /// the flag setters, this does not call SetCursorMode.
        /// </summary>
        public void EnableMousePtz(int nEnable)
        {
            BigWndFixed.MousePtzMode = 0;
            BigWndPtz.MousePtzMode = nEnable;
        }

        private void BigWndPtz_MousePtzBeginEvent(object sender, PositionEventArgs e)
        {
            OnMousePtzMoveBegin(e);
        }

        private void BigWndPtz_MousePtzMoveEvent(object sender, PositionEventArgs e)
        {
            OnMousePtzMove(e);
        }

        private void BigWndPtz_MousePtzDoneEvent(object sender, PositionEventArgs e)
        {
            OnMousePtzMoveDone(e);
        }

        private void BigWndPtz_MousePtzWheelEvent(object sender, SimpleEventArgs e)
        {
            OnMousePtzWheel(e);
        }
    }
}
