/*
 * Draws a decorative frame made of bitmap border pieces around a black inner PictureBox that marks
 * the video area. PositionControl reads piece sizes from resources for the chosen thickness style.
 * ResizeControl then anchors the right and bottom pieces to the client size and stretches the
 * strips between them. CreateMemoryBmp composes every piece into one cached bitmap, which OnPaint
 * copies to the screen. Load, the ThicknessStyle setter and Resize run these steps in that order
 * once m_bLoaded is set; Resize skips PositionControl because piece sizes depend only on the
 * style.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
namespace GalraRo
{
    public class VideoWndDecoration : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Only Standard (1) is named; every check compares against it, so any other value selects
        /// the "Big" resource set.
        /// </summary>
        public static class ThicknessMode { public const int Standard = 1; }
        private int m_nThicknessStyle;
        /// <summary>
        /// Layout rectangles for the border pieces, in client coordinates, each numbered like the
        /// resource it is drawn with; they stay 1x1 at the origin until PositionControl and
        /// ResizeControl fill them in.
        /// </summary>
        Rectangle m_oRect0 = new Rectangle(0, 0, 1, 1);
        Rectangle m_oRect1 = new Rectangle(0, 0, 1, 1);
        Rectangle m_oRect2 = new Rectangle(0, 0, 1, 1);
        Rectangle m_oRect3 = new Rectangle(0, 0, 1, 1);
        Rectangle m_oRect3a = new Rectangle(0, 0, 1, 1);
        Rectangle m_oRect4 = new Rectangle(0, 0, 1, 1);
        Rectangle m_oRect5 = new Rectangle(0, 0, 1, 1);
        Rectangle m_oRect5a = new Rectangle(0, 0, 1, 1);
        Rectangle m_oRect6 = new Rectangle(0, 0, 1, 1);
        Rectangle m_oRect7 = new Rectangle(0, 0, 1, 1);
        Rectangle m_oRect7a = new Rectangle(0, 0, 1, 1);
        Rectangle m_oRect8 = new Rectangle(0, 0, 1, 1);
        Rectangle m_oRect9 = new Rectangle(0, 0, 1, 1);
        /// <summary>
        /// Set only in the Load handler; until then Resize and the ThicknessStyle setter skip
        /// layout, and Load performs it in full.
        /// </summary>
        bool m_bLoaded;
        /// <summary>
        /// Null before Load and after a failed build; CreateMemoryBmp rebuilds it whenever size or
        /// style differs.
        /// </summary>
        Bitmap m_oMemoryBmp;  //identical to client rect
        /// <summary>
        /// Thickness style the cached bitmap was drawn with, so a style change forces a rebuild
        /// even at an unchanged size.
        /// </summary>
        int m_nMemoryThicknessStyle = -1;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Inner rectangle left for the video; hidden by default so the frame has an empty middle.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox9;


        public VideoWndDecoration()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows or hides the black inner box; Load forces it visible in design mode regardless of
        /// this setting.
        /// </summary>
        public void EnablePaintBackground(bool bEnable)
        {
            pictureBox9.Visible = bEnable;
        }


        /// <summary>
        /// Full layout sequence: fixed offsets, then size-dependent placement, then the cached
        /// bitmap that OnPaint needs.
        /// </summary>
        private void VideoWndDecoration_Load(object sender, EventArgs e)
        {
            m_bLoaded = true;

            //show background for designer mode
            if (this.DesignMode == true)
            {
                pictureBox9.Visible = true;
            }

            PositionControl();
            ResizeControl();
            CreateMemoryBmp();
            this.Invalidate();
        }

        private void VideoWndDecoration_Resize(object sender, EventArgs e)
        {
            // Resize can fire before Load, when the piece sizes are not yet known.
            if (m_bLoaded == false)
            {
                return;
            }
            // Piece sizes depend only on the style, so the offsets from PositionControl are still
            // valid.
            ResizeControl();
            CreateMemoryBmp();
            this.Invalidate();
        }

        /// <summary>
        /// A style change swaps the piece set and their sizes, so the whole layout sequence is
        /// rerun when already loaded.
        /// </summary>
        public int ThicknessStyle
        {
            set
            {
                m_nThicknessStyle = value;
                if (m_bLoaded == true)
                {
                    PositionControl();
                    ResizeControl();
                    CreateMemoryBmp();
                    this.Invalidate();
                }
            }
            get
            {
                return m_nThicknessStyle;
            }
        }

        /// <summary>
        /// Reflects the inner box as last laid out by ResizeControl; before Load it is the designer
        /// placement.
        /// </summary>
        public Rectangle GetVideoWndRectangle()
        {
            return new Rectangle(pictureBox9.Location, pictureBox9.Size);
        }


        /// <summary>
        /// Outer size that gives the inner box exactly the video size: left border width
        /// (style-dependent) plus right strip width, top strip height plus bottom strip height.
        /// With a 640x480 video, left 10, right 12, top 20 and bottom 8, the result is 662x508.
        /// </summary>
        public Size GetFittingSize(int nVideoWidth, int nVideoHeight)
        {
            int nWidthAdd;

            if (m_nThicknessStyle == ThicknessMode.Standard)
            {
                nWidthAdd=Properties.Resources.VideoWndMedBorder1.Width;
            }
            else
            {
                nWidthAdd=Properties.Resources.VideoWndBigBorder1.Width;
            }

            int nHeightAdd = Properties.Resources.VideoWndBigBorder8.Height;
            int nWidthAdd2 = Properties.Resources.VideoWndBigBorder6.Width;
            int nHeightAdd2 = Properties.Resources.VideoWndBigBorder4.Height;

            return new Size(nVideoWidth + nWidthAdd + nWidthAdd2, nVideoHeight + nHeightAdd + nHeightAdd2);
        }

        /// <summary>
        /// Sets sizes and offsets measured from the top-left corner only; anything anchored to the
        /// right or bottom edge waits for ResizeControl.
        /// </summary>
        private void PositionControl()
        {
            if (m_nThicknessStyle == ThicknessMode.Standard)
            {
                //positioning
                m_oRect0.Width = Properties.Resources.VideoWndMedBorder0.Width;
                m_oRect0.Height = Properties.Resources.VideoWndMedBorder0.Height;
                m_oRect1.Width = Properties.Resources.VideoWndMedBorder1.Width;
                m_oRect1.Height = Properties.Resources.VideoWndMedBorder1.Height;
                // Piece 1 sits directly below corner piece 0 on the left side.
                m_oRect1.Y = m_oRect0.Height;
                m_oRect3.Width = Properties.Resources.VideoWndMedBorder3.Width;
                m_oRect3.Height = Properties.Resources.VideoWndMedBorder3.Height;
                m_oRect2.Width = Properties.Resources.VideoWndMedBorder2.Width;
            }
            else //2
            {
                //positioning
                m_oRect0.Width = Properties.Resources.VideoWndBigBorder0.Width;
                m_oRect0.Height = Properties.Resources.VideoWndBigBorder0.Height;
                m_oRect1.Width = Properties.Resources.VideoWndBigBorder1.Width;
                m_oRect1.Height = Properties.Resources.VideoWndBigBorder1.Height;
                m_oRect1.Y = m_oRect0.Height;
                m_oRect3.Width = Properties.Resources.VideoWndBigBorder3.Width;
                m_oRect3.Height = Properties.Resources.VideoWndBigBorder3.Height;
                m_oRect2.Width = Properties.Resources.VideoWndBigBorder2.Width;
            }

            // The remaining pieces come from the "Big" set in both styles.
            m_oRect3a.Width = Properties.Resources.VideoWndBigBorder3a.Width;
            m_oRect3a.Height = Properties.Resources.VideoWndBigBorder3a.Height;
            m_oRect3a.X = m_oRect3.Width;

            m_oRect5.Width = Properties.Resources.VideoWndBigBorder5.Width;
            m_oRect5.Height = Properties.Resources.VideoWndBigBorder5.Height;
            m_oRect5a.Width = Properties.Resources.VideoWndBigBorder5a.Width;
            m_oRect5a.Height = Properties.Resources.VideoWndBigBorder5a.Height;
            m_oRect4.Height = Properties.Resources.VideoWndBigBorder4.Height;

            m_oRect7.Width = Properties.Resources.VideoWndBigBorder7.Width;
            m_oRect7.Height = Properties.Resources.VideoWndBigBorder7.Height;
            m_oRect7a.Width = Properties.Resources.VideoWndBigBorder7a.Width;
            m_oRect7a.Height = Properties.Resources.VideoWndBigBorder7a.Height;
            m_oRect7a.Y = m_oRect7.Height;

            m_oRect6.Width = Properties.Resources.VideoWndBigBorder6.Width;
            // The right strip starts below pieces 7 and 7a, which are stacked at the top right.
            m_oRect6.Y = m_oRect7.Height + m_oRect7a.Height;

            m_oRect8.Height = Properties.Resources.VideoWndBigBorder8.Height;
            m_oRect8.X = m_oRect0.Width;

            // Inner box sits right of the left border piece and below the top strip.
            pictureBox9.Location = new System.Drawing.Point(m_oRect1.Width, m_oRect8.Height);
        }

        /// <summary>
        /// Anchors bottom and right pieces to the current client size and stretches the middle
        /// strips into the gaps. Left strip example: client height 132 with heights 20 (piece 0),
        /// 30 (piece 1) and 25 (piece 3) gives piece 2 height 57 at Y 50, ending at 107 where piece
        /// 3 begins.
        /// </summary>
        private void ResizeControl()
        {

            int nW = this.ClientRectangle.Width;
            int nH = this.ClientRectangle.Height;
            m_oRect3.Y = nH - m_oRect3.Height;

            m_oRect2.Height = nH - m_oRect3.Height - m_oRect1.Height - m_oRect0.Height;
            m_oRect2.Y = m_oRect1.Top + m_oRect1.Height;

            m_oRect3a.Y = nH - m_oRect3a.Height;

            m_oRect5.X = nW - m_oRect5.Width;
            m_oRect5.Y = nH - m_oRect5.Height;

            m_oRect5a.X = nW - m_oRect5a.Width;
            m_oRect5a.Y = nH - m_oRect5.Height - m_oRect5a.Height;

            m_oRect4.X = m_oRect3.Width + m_oRect3a.Width;
            m_oRect4.Y = nH - m_oRect4.Height;
            // Bottom strip spans from the end of pieces 3 and 3a to the start of corner piece 5;
            // for a narrow client this width can drop to zero or below.
            m_oRect4.Width = nW - m_oRect3.Width - m_oRect3a.Width - m_oRect5.Width;


            m_oRect7.X = nW - m_oRect7.Width;
            m_oRect7a.X = nW - m_oRect7a.Width;


            // Right strip fills the height left between the two top-right pieces and the two
            // bottom-right pieces.
            m_oRect6.Height = nH - m_oRect5.Height - m_oRect5a.Height - m_oRect7.Height - m_oRect7a.Height;
            m_oRect6.X = nW - m_oRect6.Width;

            m_oRect8.Width = nW - m_oRect0.Width - m_oRect7.Width;

            m_oRect9.Size = new Size(nW - m_oRect6.Width - m_oRect2.Width, nH - m_oRect8.Height - m_oRect4.Height);


            // Inner box fills the client area between the left piece and the right strip, and
            // between the top and bottom strips, matching GetFittingSize.
            pictureBox9.Size = new Size(nW - m_oRect6.Width - m_oRect1.Width, nH - m_oRect4.Height - m_oRect8.Height);
        }

        /// <summary>
        /// Nothing is erased here; OnPaint covers the client area with the cached bitmap.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {

        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Before Load no cached bitmap has been built.
            if (m_bLoaded == true)
            {
                try
                {
                    e.Graphics.DrawImage(m_oMemoryBmp, new Rectangle(0, 0, m_oMemoryBmp.Width, m_oMemoryBmp.Height), new Rectangle(0, 0, m_oMemoryBmp.Width, m_oMemoryBmp.Height), GraphicsUnit.Pixel);
                }
                catch (Exception ex)
                {
                    string sMessage = ex.Message;
                }
            }
        }


        /// <summary>
        /// Draws bm into oRect, a destination rectangle. Mode 1 steps X from the left edge by the
        /// bitmap width until the right edge; mode 2 steps Y by the bitmap height until the bottom.
        /// Mode 0 draws once. Every draw takes its source from the bitmap origin, sized like oRect.
        /// </summary>
        private void PaintPicture(ref Graphics g, Bitmap bm, Rectangle oRect, int nTileWay)//0-single, 1-horizontal, 2-vertical
        {
            int nWidth = bm.Width;
            int nHeight = bm.Height;

            if (nTileWay == 1)
            {
                int nRightBoundary = oRect.Left + oRect.Width;
                for (int nX = oRect.Left; nX < nRightBoundary; nX += nWidth)
                {
                    g.DrawImage(bm, new Rectangle(nX, oRect.Y, oRect.Width, oRect.Height), new Rectangle(0, 0, oRect.Width, oRect.Height), GraphicsUnit.Pixel);
                }
            }
            else if (nTileWay == 2)
            {
                int nBottomBoundary = oRect.Top + oRect.Height;
                for (int nY = oRect.Top; nY < nBottomBoundary; nY += nHeight)
                {
                    g.DrawImage(bm, new Rectangle(oRect.X, nY, oRect.Width, oRect.Height), new Rectangle(0, 0, oRect.Width, oRect.Height), GraphicsUnit.Pixel);
                }
            }
            else
            {
                g.DrawImage(bm, oRect, new Rectangle(0, 0, oRect.Width, oRect.Height), GraphicsUnit.Pixel);
            }
        }

        private void CreateMemoryBmp()
        {
            try
            {
                int nW = this.ClientRectangle.Width;
                int nH = this.ClientRectangle.Height;
                if (m_oMemoryBmp != null)
                {
                    // Reuse the cache only when both size and style still match.
                    if (m_nMemoryThicknessStyle != m_nThicknessStyle || m_oMemoryBmp.Width != nW || m_oMemoryBmp.Height != nH)
                    {
                        m_oMemoryBmp.Dispose();
                        m_oMemoryBmp = null;
                    }
                }


                // Strips are drawn first and the corner and end pieces after them, so wherever
                // they overlap the corners end up on top.
                if (m_oMemoryBmp == null)
                {
                    m_oMemoryBmp = new Bitmap(nW, nH);
                    Graphics g = Graphics.FromImage(m_oMemoryBmp);

                    // Recorded before drawing so the next call can detect a style change.
                    m_nMemoryThicknessStyle = m_nThicknessStyle;

                    if (m_nThicknessStyle == ThicknessMode.Standard)
                    {
                        PaintPicture(ref g, Properties.Resources.VideoWndMedBorder2, m_oRect2, 2);
                    }
                    else
                    {
                        PaintPicture(ref g, Properties.Resources.VideoWndBigBorder2, m_oRect2, 2);
                    }

                    PaintPicture(ref g, Properties.Resources.VideoWndBigBorder4, m_oRect4, 1);
                    PaintPicture(ref g, Properties.Resources.VideoWndBigBorder6, m_oRect6, 2);
                    PaintPicture(ref g, Properties.Resources.VideoWndBigBorder8, m_oRect8, 1);

                    if (m_nThicknessStyle == ThicknessMode.Standard)
                    {
                        PaintPicture(ref g, Properties.Resources.VideoWndMedBorder0, m_oRect0, 0);
                        PaintPicture(ref g, Properties.Resources.VideoWndMedBorder1, m_oRect1, 0);
                        PaintPicture(ref g, Properties.Resources.VideoWndMedBorder3, m_oRect3, 0);
                    }
                    else
                    {
                        PaintPicture(ref g, Properties.Resources.VideoWndBigBorder0, m_oRect0, 0);
                        PaintPicture(ref g, Properties.Resources.VideoWndBigBorder1, m_oRect1, 0);
                        PaintPicture(ref g, Properties.Resources.VideoWndBigBorder3, m_oRect3, 0);
                    }
                    PaintPicture(ref g, Properties.Resources.VideoWndBigBorder3a, m_oRect3a, 0);
                    PaintPicture(ref g, Properties.Resources.VideoWndBigBorder5, m_oRect5, 0);
                    PaintPicture(ref g, Properties.Resources.VideoWndBigBorder5a, m_oRect5a, 0);
                    PaintPicture(ref g, Properties.Resources.VideoWndBigBorder7, m_oRect7, 0);
                    PaintPicture(ref g, Properties.Resources.VideoWndBigBorder7a, m_oRect7a, 0);
                }
            }
            catch (Exception ex)
            {
                //resize may be too fast and cause exceptions
                if (m_oMemoryBmp != null)
                {
                    // Dropping the partial bitmap leaves the cache null, so the next call builds a
                    // fresh one.
                    m_oMemoryBmp.Dispose();
                    m_oMemoryBmp = null;
                }

                string sMessage = ex.Message;
            }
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
        /// Wires the Load and Resize handlers that drive the layout; the inner box's designer
        /// position and size hold only until PositionControl and ResizeControl replace them.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox9
            // 
            this.pictureBox9.BackColor = System.Drawing.Color.Black;
            this.pictureBox9.Location = new System.Drawing.Point(34, 22);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(45, 48);
            this.pictureBox9.TabIndex = 8;
            this.pictureBox9.TabStop = false;
            this.pictureBox9.Visible = false;
            // 
            // VideoWndDecoration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.pictureBox9);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "VideoWndDecoration";
            this.Size = new System.Drawing.Size(166, 132);
            this.Load += new System.EventHandler(this.VideoWndDecoration_Load);
            this.Resize += new System.EventHandler(this.VideoWndDecoration_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
