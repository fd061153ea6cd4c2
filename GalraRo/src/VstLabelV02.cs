/*
 * Draws a Label itself instead of leaving it to the base class. The background gets the base fill
 * and then, when Highlighted or when hovered with HotTracked on, a fill in the matching colour.
 * The text is drawn with TextRenderer, using flags built from WordWrap and TextAlign. Mouse enter
 * and leave keep a hover flag that the background painting reads, and each property setter
 * invalidates so that a change shows on the next paint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalraRo
{
    /// <summary>
    /// Label painted in skin colours: HighlightBackColor while Highlighted, HotTrackBackColor while
    /// hovered when HotTracked, and the text in DisabledForeColor when disabled. The text stays on
    /// one line unless WordWrap is set.
    /// </summary>
    public class VstLabelV02 : Label
    {
        private Color m_oDisabledForeColor = ValvoLia.SkinColor.TextDisabled;
        private Color m_oHighlightBackColor = ValvoLia.SkinColor.Highlight;
        private Color m_oHotTrackBackColor = ValvoLia.SkinColor.BtnHover;
        private bool m_bHighlighted;
        private bool m_bHotTracked;
        private bool m_bWordWrap;
        /// <summary>
        /// Set by OnMouseEnter and cleared by OnMouseLeave; it only matters while m_bHotTracked is
        /// on.
        /// </summary>
        private bool m_bMouseOver;

        public VstLabelV02()
        {
        }

        public VstLabelV02(IContainer container) : this()
        {
            container.Add(this);
        }

        //------------------------------------------------------------------------------------------

        public Color DisabledForeColor
        {
            get { return m_oDisabledForeColor; }
            set { m_oDisabledForeColor = value; Invalidate(); }
        }

        public Color HighlightBackColor
        {
            get { return m_oHighlightBackColor; }
            set { m_oHighlightBackColor = value; Invalidate(); }
        }

        public Color HotTrackBackColor
        {
            get { return m_oHotTrackBackColor; }
            set { m_oHotTrackBackColor = value; Invalidate(); }
        }

        public bool Highlighted
        {
            get { return m_bHighlighted; }
            set { m_bHighlighted = value; Invalidate(); }
        }

        public bool HotTracked
        {
            get { return m_bHotTracked; }
            set { m_bHotTracked = value; Invalidate(); }
        }

        public bool WordWrap
        {
            get { return m_bWordWrap; }
            set { m_bWordWrap = value; Invalidate(); }
        }

        //------------------------------------------------------------------------------------------

        protected override void OnMouseEnter(EventArgs e)
        {
            m_bMouseOver = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            m_bMouseOver = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);

            // Highlighted wins over hot tracking: with both on and the mouse over the label, the
            // fill uses HighlightBackColor.
            if (m_bHighlighted || (m_bHotTracked && m_bMouseOver))
            {
                using (SolidBrush oBrush = new SolidBrush(m_bHighlighted ? m_oHighlightBackColor : m_oHotTrackBackColor))
                    e.Graphics.FillRectangle(oBrush, ClientRectangle);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            TextFormatFlags nFlags = TextFormatFlags.NoPrefix;
            // Without WordWrap the text is kept to one line and cut with an ellipsis rather than
            // wrapped.
            nFlags |= m_bWordWrap ? TextFormatFlags.WordBreak : (TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);

            // The ContentAlignment values put Left, Center and Right in one, two and four,
            // repeated per row at 0x1, 0x10 and 0x100. So 0x222 matches any Center, 0x444 any
            // Right, 0x070 any Middle and 0x700 any Bottom. Left and Top need no flag because they
            // are the TextFormatFlags defaults. For example, MiddleRight is 0x40, which matches
            // 0x444 and 0x070 and gives Right plus VerticalCenter.
            int nAlign = (int)TextAlign;
            if ((nAlign & 0x222) != 0) nFlags |= TextFormatFlags.HorizontalCenter;
            if ((nAlign & 0x444) != 0) nFlags |= TextFormatFlags.Right;
            if ((nAlign & 0x070) != 0) nFlags |= TextFormatFlags.VerticalCenter;
            if ((nAlign & 0x700) != 0) nFlags |= TextFormatFlags.Bottom;

            // While the control is disabled, ForeColor is ignored and DisabledForeColor is used.
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : m_oDisabledForeColor, nFlags);
        }
    }
}
