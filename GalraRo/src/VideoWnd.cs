/*
 * Turns raw mouse input over a black surface, whose window handle the native renderer draws into,
 * into position events in client pixels. OnMouseDown records the press in m_bButtonDown and
 * m_oStart and may start a mouse PTZ sequence. OnMouseMove either keeps that sequence going or
 * grows a selection rectangle once the pointer has moved past half the system drag size. OnMouseUp
 * ends whichever gesture is running, and a release without a drag becomes a click. OnPaint draws
 * the rectangle from m_oStart to m_oEnd only while m_bSelecting is set, so each Invalidate call
 * either redraws the rectangle or erases it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GarneNix;

namespace GalraRo
{
    /// <summary>
    /// Values of VideoTitleWnd.SelectionRectMode (0 off, 1 on, 2 only while focused).
    /// </summary>
    public static class SelectionRectangle
    {
        public static class VstSelectionRectMode { public const int NoSelectionRectangle = 0, DisableSelectionRectangle = 0; }
    }

    /// <summary>
    /// Values of VideoTitleWnd.MousePtzMode (0 off, 1 on, 2 only while focused).
    /// </summary>
    public static class MousePtz
    {
        public static class VstMouseMode { public const int Disabled = 0; }
    }

    /// <summary>
    /// Black surface whose handle the native renderer draws the video into. Positions in the
    /// events are client pixels, with the client size in nWidth/nHeight.
    /// With the selection rectangle enabled, a left drag draws a rectangle: SelectionRectBegin
    /// when the drag starts, SelectionRectDone (start x1,y1, end x2,y2) on release. Otherwise,
    /// with mouse PTZ enabled, a left press, move and release raise MousePtzBegin/Move/Done, and
    /// the wheel raises MousePtzWheel (nParam1 = delta). A press and release without a drag is a
    /// VideoWndClick or VideoWndRightClick. Mouse down/move/up/enter/leave are always forwarded.
    /// </summary>
    public class VideoWnd : UserControl
    {
        /// <summary>
        /// Set only through EnableSelectionRect. While it is true, a left press starts no PTZ
        /// sequence and a left drag tracks a rectangle instead.
        /// </summary>
        private bool m_bSelectionRect;
        private bool m_bMousePtz;
        /// <summary>
        /// Set by a press of any button and cleared by the next release. A release with no recorded
        /// press forwards VideoWndMouseUp and stops there.
        /// </summary>
        private bool m_bButtonDown;
        /// <summary>
        /// Becomes true only after a left drag passes the drag threshold. It stays true until the
        /// release, and OnPaint draws the rectangle for that whole time.
        /// </summary>
        private bool m_bSelecting;
        /// <summary>
        /// Set on a left press when mouse PTZ is on and the selection rectangle is off. From then
        /// until the release, every move raises MousePtzMove.
        /// </summary>
        private bool m_bPtzMoving;
        /// <summary>
        /// The press point: the origin for the drag threshold, one corner of the rectangle and the
        /// x1,y1 of SelectionRectDone.
        /// </summary>
        private Point m_oStart;
        /// <summary>
        /// The latest drag point while selecting, and the release point at the end. A new press
        /// resets it to the press point.
        /// </summary>
        private Point m_oEnd;

        public event SimpleEventHandler SelectionRectBegin;
        public event PositionEventHandler SelectionRectDone;
        public event PositionEventHandler VideoWndClick;
        public event PositionEventHandler VideoWndRightClick;
        public event PositionEventHandler VideoWndMouseDown;
        public event PositionEventHandler VideoWndMouseMove;
        public event PositionEventHandler VideoWndMouseUp;
        public event EventHandler VideoWndMouseEnter;
        public event EventHandler VideoWndMouseLeave;
        public event PositionEventHandler MousePtzBegin;
        public event PositionEventHandler MousePtzMove;
        public event PositionEventHandler MousePtzDone;
        public event SimpleEventHandler MousePtzWheel;

        public VideoWnd()
        {
            BackColor = Color.Black;
        }

        /// <summary>
        /// Reading Handle makes WinForms create the window handle if the control has none yet, so
        /// the renderer always gets a real window.
        /// </summary>
        public IntPtr GetHwnd()
        {
            return Handle;
        }

        /// <summary>
        /// 0 default, 1 PTZ / selection, 2 and 3 the zone draw and erase cursors.
        /// </summary>
        public void SelectMouseCursor(int nCursorNo)
        {
            // The index is the cursor number. A number outside 0 to 3, for example 5 or -1, falls
            // back to the default cursor.
            Cursor[] oCursors = { Cursors.Default, Cursors.Cross, Cursors.Hand, Cursors.No };
            Cursor = (nCursorNo >= 0 && nCursorNo < oCursors.Length) ? oCursors[nCursorNo] : Cursors.Default;
        }

        public void EnableSelectionRect(bool bEnable)
        {
            m_bSelectionRect = bEnable;
        }

        public void EnableMousePtz(bool bEnable)
        {
            m_bMousePtz = bEnable;
        }

        //------------------------------------------------------------------------------------------

        private PositionEventArgs Pos(Point p)
        {
            // Carries the point as both the start pair and the end pair, followed by the current
            // client size. The first two arguments are always 0.
            return new PositionEventArgs(0, 0, p.X, p.Y, p.X, p.Y, ClientSize.Width, ClientSize.Height);
        }

        private bool IsDrag(Point p)
        {
            // Uses half the system drag size on each axis. If DragSize is 4 by 4, a move of 3
            // pixels on either axis is a drag and a move of 2 is not.
            Size oDrag = SystemInformation.DragSize;
            return Math.Abs(p.X - m_oStart.X) > oDrag.Width / 2 || Math.Abs(p.Y - m_oStart.Y) > oDrag.Height / 2;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Any button press takes the keyboard focus before the event is forwarded.
            Focus();
            VideoWndMouseDown?.Invoke(this, Pos(e.Location));

            m_bButtonDown = true;
            // The end point is reset as well, so a rectangle from an earlier drag can never be
            // drawn with the new start point.
            m_oStart = m_oEnd = e.Location;
            // A right or middle press only records the press; PTZ starts on the left button alone.
            if ((e.Button == MouseButtons.Left) && !m_bSelectionRect && m_bMousePtz)
            {
                m_bPtzMoving = true;
                MousePtzBegin?.Invoke(this, Pos(e.Location));
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            VideoWndMouseMove?.Invoke(this, Pos(e.Location));

            // Unlike the selection, PTZ moves need no threshold: every move after the press is
            // reported, however small.
            if (m_bPtzMoving)
                MousePtzMove?.Invoke(this, Pos(e.Location));

            // Rectangle tracking needs the left button still held and the selection rectangle
            // still enabled.
            if (m_bButtonDown && (e.Button == MouseButtons.Left) && m_bSelectionRect)
            {
                // SelectionRectBegin is raised once per drag, with the press point, at the first
                // move past the threshold. Smaller wobbles draw nothing and still count as a
                // click.
                if (!m_bSelecting && IsDrag(e.Location))
                {
                    m_bSelecting = true;
                    SelectionRectBegin?.Invoke(this, new SimpleEventArgs(m_oStart.X, m_oStart.Y));
                }
                if (m_bSelecting)
                {
                    m_oEnd = e.Location;
                    // Invalidate makes OnPaint redraw the rectangle at the new end point.
                    Invalidate();
                }
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Forwarded before the press check, so every release is reported.
            VideoWndMouseUp?.Invoke(this, Pos(e.Location));
            if (!m_bButtonDown)
                return;
            m_bButtonDown = false;

            // A finished selection returns early, so it raises neither MousePtzDone nor a click.
            if (m_bSelecting)
            {
                m_bSelecting = false;
                m_oEnd = e.Location;
                // m_bSelecting is already false here, so this repaint erases the rectangle.
                Invalidate();
                // The corners are passed in drag order, not sorted: a press at (10,20) and a
                // release at (5,40) give x1=10, y1=20, x2=5, y2=40.
                SelectionRectDone?.Invoke(this, new PositionEventArgs(0, 0, m_oStart.X, m_oStart.Y, m_oEnd.X, m_oEnd.Y, ClientSize.Width, ClientSize.Height));
                return;
            }

            // After MousePtzDone the code falls through to the click test, so a PTZ press released
            // without a drag also raises VideoWndClick.
            if (m_bPtzMoving)
            {
                m_bPtzMoving = false;
                MousePtzDone?.Invoke(this, Pos(e.Location));
            }

            // Only the press and release points are compared. With a 4 by 4 drag size, a press at
            // (100,100) and a release at (101,101) is a click, even if the pointer wandered in
            // between.
            if (IsDrag(e.Location))
                return;
            // A middle-button release raises no click event.
            if (e.Button == MouseButtons.Right)
                VideoWndRightClick?.Invoke(this, Pos(e.Location));
            else if (e.Button == MouseButtons.Left)
                VideoWndClick?.Invoke(this, Pos(e.Location));
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            // The wheel is reported whenever mouse PTZ is on, even while the selection rectangle
            // is enabled. nParam1 carries the raw delta, for example 120 or -120 for one notch.
            if (m_bMousePtz)
                MousePtzWheel?.Invoke(this, new SimpleEventArgs(e.Delta, 0));
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            VideoWndMouseEnter?.Invoke(this, e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            VideoWndMouseLeave?.Invoke(this, e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (m_bSelecting)
            {
                // The min/max pairs sort the corners, so drags up or to the left draw too: start
                // (50,60) and end (10,20) give the rectangle (10,20)-(50,60).
                Rectangle r = Rectangle.FromLTRB(Math.Min(m_oStart.X, m_oEnd.X), Math.Min(m_oStart.Y, m_oEnd.Y), Math.Max(m_oStart.X, m_oEnd.X), Math.Max(m_oStart.Y, m_oEnd.Y));
                e.Graphics.DrawRectangle(Pens.White, r);
            }
        }
    }
}
