/*
 * Paints a check box's label itself instead of using the standard rendering, except in the
 * designer. The label goes into the rectangle from TextRectangle, which is the client area minus
 * the check glyph width. The text is centred vertically on one line, in ForeColor when enabled or
 * in a settable disabled colour otherwise, with a focus box over it while focused.
 */
using System.Drawing;
using System.Windows.Forms;

using ValvoLia;

namespace GalraRo
{
    class CustomCheckBox : CheckBox
    {
        private Rectangle textRectangleValue;
        private SolidBrush backgroundbrush = new SolidBrush(Color.Yellow);
        private static readonly SolidBrush bluebrush = new SolidBrush(Color.Blue);
        private Pen bluepen = new Pen(bluebrush);
        private StringFormat strFormat = new StringFormat();
        /// <summary>
        /// Label colour while disabled; starts as the skin's disabled text colour and
        /// SetDisabledColor can replace it.
        /// </summary>
        private Color m_oDisabledColor = SkinColor.TextDisabled;

        public CustomCheckBox()
        {
        }

        /// <summary>
        /// Recomputed with a new Graphics on each read, so it follows size changes; e.g. a 100x20
        /// client area with a 13-pixel glyph gives X 15, Y 1, width 85, height 19.
        /// </summary>
        public Rectangle TextRectangle
        {
            get
            {
                using (Graphics g = this.CreateGraphics())
                {
                    this.textRectangleValue.X = this.ClientRectangle.X + (CheckBoxRenderer.GetGlyphSize(g, System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal)).Width;
                    this.textRectangleValue.Y = this.ClientRectangle.Y;
                    this.textRectangleValue.Width = this.ClientRectangle.Width - (CheckBoxRenderer.GetGlyphSize(g, System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal)).Width;
                    this.textRectangleValue.Height = this.ClientRectangle.Height;

                    this.textRectangleValue.X = this.textRectangleValue.X + 2;
                    this.textRectangleValue.Y = this.textRectangleValue.Y + 1;
                    this.textRectangleValue.Width = this.textRectangleValue.Width - 2;
                    this.textRectangleValue.Height = this.textRectangleValue.Height - 1;
                }

                return this.textRectangleValue;
            }
        }

        public void SetDisabledColor(Color oColor)
        {
            // No repaint is requested here, so the colour appears on the next paint.
            m_oDisabledColor = oColor;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (this.DesignMode)
            {
                base.OnPaint(e);
                return;
            }
            
            e.Graphics.FillRectangle(new SolidBrush(this.BackColor), this.ClientRectangle);

            Rectangle textRectangle = TextRectangle;
            StringFormat oFormat = new StringFormat(StringFormatFlags.NoClip);
            oFormat.Alignment = StringAlignment.Near;
            oFormat.LineAlignment = StringAlignment.Center;
            oFormat.Trimming = StringTrimming.None;
            // Assigning FormatFlags replaces the NoClip flag given to the constructor, leaving
            // only NoWrap.
            oFormat.FormatFlags = StringFormatFlags.NoWrap;
            
            if( Enabled == true )
            { 
                e.Graphics.DrawString(this.Text, this.Font, new SolidBrush(this.ForeColor), textRectangle, oFormat);
            }
            else
            {
                e.Graphics.DrawString(this.Text, this.Font, new SolidBrush(m_oDisabledColor), textRectangle, oFormat);
            }
            
            if (this.Focused)
            {
                // Insets the focus box 2 pixels at top and bottom of the text rectangle.
                textRectangle.Y += 2;
                textRectangle.Height -= 4;
                ControlPaint.DrawFocusRectangle(e.Graphics, textRectangle);
            }
        }
    }
}
