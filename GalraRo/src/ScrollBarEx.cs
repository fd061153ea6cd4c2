using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalraRo
{
    /// <summary>
    /// Scroll bar of either orientation for VstScrollbarV01. Value runs from Minimum to Maximum
    /// inclusive; LargeChange is the page step. The view-port settings are kept for the owner.
    /// </summary>
    public class ScrollBarEx : UserControl
    {
        private ScrollBar m_oBar;
        private ScrollBarOrientation m_nOrientation = ScrollBarOrientation.Vertical;
        private int m_nMinimum = 0;
        private int m_nMaximum = 100;
        private int m_nLargeChange = 10;

        public event ScrollEventHandler Scroll;
        public event EventHandler ScrollMouseLeave;

        public int ViewPortMax { get; set; } = 5;
        public bool AutoViewPort { get; set; } = true;

        public ScrollBarEx()
        {
            CreateBar();
        }

        private void CreateBar()
        {
            int nValue = (m_oBar != null) ? m_oBar.Value : m_nMinimum;
            if (m_oBar != null)
            {
                Controls.Remove(m_oBar);
                m_oBar.Dispose();
            }
            m_oBar = (m_nOrientation == ScrollBarOrientation.Vertical) ? (ScrollBar)new VScrollBar() : new HScrollBar();
            m_oBar.Dock = DockStyle.Fill;
            // The bar tells a move before its Value changes, then again as the move ends (ThumbPosition
            // after a drag, EndScroll): the move alone is passed on, with the bar already at the new value.
            m_oBar.Scroll += delegate (object sender, ScrollEventArgs e)
            {
                if (Scroll == null || e.Type == ScrollEventType.EndScroll || e.Type == ScrollEventType.ThumbPosition)
                    return;
                m_oBar.Value = e.NewValue;
                Scroll(this, e);
            };
            m_oBar.MouseLeave += delegate (object sender, EventArgs e) { if (ScrollMouseLeave != null) ScrollMouseLeave(this, e); };
            Controls.Add(m_oBar);
            UpdateBar();
            Value = nValue;
        }

        private void UpdateBar()
        {
            m_oBar.Minimum = m_nMinimum;
            m_oBar.LargeChange = Math.Max(1, m_nLargeChange);
            m_oBar.Maximum = Math.Max(m_nMinimum, m_nMaximum) + m_oBar.LargeChange - 1;
        }

        public ScrollBarOrientation Orientation
        {
            get { return m_nOrientation; }
            set { if (m_nOrientation != value) { m_nOrientation = value; CreateBar(); } }
        }

        public int Minimum
        {
            get { return m_nMinimum; }
            set { m_nMinimum = value; UpdateBar(); }
        }

        public int Maximum
        {
            get { return m_nMaximum; }
            set { m_nMaximum = value; UpdateBar(); }
        }

        public int LargeChange
        {
            get { return m_nLargeChange; }
            set { m_nLargeChange = value; UpdateBar(); }
        }

        public int Value
        {
            get { return m_oBar.Value; }
            set { m_oBar.Value = Math.Max(m_nMinimum, Math.Min(m_nMaximum, value)); }
        }

        public void PreventActivate(bool bPrevent)
        {
            SetStyle(ControlStyles.Selectable, !bPrevent);
            m_oBar.TabStop = !bPrevent;
        }
    }
}
