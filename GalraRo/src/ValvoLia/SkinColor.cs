/*
 * Supplies a fixed palette of grays and one blue accent as static colors for drawing controls:
 * backgrounds, text states, underlines, button borders and faces, frames and group boxes.
 */
namespace ValvoLia
{
    public class SkinColor
    {
        /// <summary>
        /// Color is a struct that cannot be const, so static readonly stops reassignment while each
        /// read hands out a copy.
        /// </summary>
        public static readonly System.Drawing.Color Bkg = System.Drawing.Color.FromArgb(66, 66, 66);
        public static readonly System.Drawing.Color BkgLight = System.Drawing.Color.FromArgb(88, 88, 88);
        public static readonly System.Drawing.Color Text = System.Drawing.Color.FromArgb(224, 224, 224);
        public static readonly System.Drawing.Color TextPushed = System.Drawing.Color.FromArgb(255, 255, 255);
        public static readonly System.Drawing.Color TextHint = System.Drawing.Color.FromArgb(128, 128, 128);
        public static readonly System.Drawing.Color Underline = System.Drawing.Color.FromArgb(224, 224, 224);
        public static readonly System.Drawing.Color UnderlineDisabled = System.Drawing.Color.FromArgb(99, 99, 99);
        public static readonly System.Drawing.Color TextDisabled = System.Drawing.Color.FromArgb(99, 99, 99);
        public static readonly System.Drawing.Color BtnBorder = System.Drawing.Color.FromArgb(48, 48, 48);
        public static readonly System.Drawing.Color BtnBorderDisabled = System.Drawing.Color.FromArgb(48, 48, 48);
        public static readonly System.Drawing.Color Btn = System.Drawing.Color.FromArgb(85, 85, 85);
        /// <summary>
        /// Button faces brighten with each state, from Btn 85 to BtnHover 125, BtnDown 145 and
        /// BtnPushed 174.
        /// </summary>
        public static readonly System.Drawing.Color BtnDown = System.Drawing.Color.FromArgb(145, 145, 145);
        public static readonly System.Drawing.Color BtnHover = System.Drawing.Color.FromArgb(125, 125, 125);
        public static readonly System.Drawing.Color BtnPushed = System.Drawing.Color.FromArgb(174, 174, 174);
        public static readonly System.Drawing.Color Highlight = System.Drawing.Color.FromArgb(32, 138, 199);
        public static readonly System.Drawing.Color Frame = System.Drawing.Color.FromArgb(192, 192, 192);
        public static readonly System.Drawing.Color GroupBox = System.Drawing.Color.FromArgb(99, 99, 99);
        public static readonly System.Drawing.Color GroupBoxText = System.Drawing.Color.FromArgb(224, 224, 224);
        /// <summary>
        /// GroupBoxTextDisabled uses the same 66 gray as Bkg. TextDisabled, UnderlineDisabled and
        /// GroupBox share 99, and BtnBorder matches BtnBorderDisabled at 48.
        /// </summary>
        public static readonly System.Drawing.Color GroupBoxTextDisabled = System.Drawing.Color.FromArgb(66, 66, 66);
    }
}
