using System.Drawing;
using System.Windows.Forms;

namespace GalraRo.Properties
{
    /// <summary>
    /// The controls' images. The art is missing, so every name gives a blank (transparent) image
    /// of the size the layouts need.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// new Bitmap(w, h) uses the 32-bit ARGB format with every pixel zero, which is fully
        /// transparent. Both w and h must be positive, or the constructor throws.
        /// </summary>
        private static Bitmap B(int w, int h) { return new Bitmap(w, h); }
        /// <summary>
        /// Builds a bitmap of the same size and wraps its HICON, so the icon measures w by h.
        /// </summary>
        private static Icon I(int w, int h) { return Icon.FromHandle(B(w, h).GetHicon()); }

        /// <summary>
        /// The designer image lists come without their image streams, so they get nCount blank
        /// images of the given size (their key names are set right after).
        /// </summary>
        internal static void BlankImages(ImageList oList, int nCount, int w, int h)
        {
            // ImageSize is set before the images go in, so each w by h blank is stored without
            // scaling. With nCount zero or less the loop adds nothing, but the size still changes.
            // Example: BlankImages on an empty list with 3, 16, 16 gives indices 0, 1 and 2, each
            // 16 by 16.
            oList.ImageSize = new Size(w, h);
            for (int i = 0; i < nCount; i++)
                oList.Images.Add(B(w, h));
        }

        /// <summary>
        /// Every property is expression-bodied, so each read allocates a fresh object owned by the
        /// caller. Two reads of the same name give two distinct instances that never compare equal
        /// by reference.
        /// </summary>
        internal static Bitmap ButtonUpEdge2V05 => B(3, 30);
        internal static Bitmap ButtonUpEdge6V05 => B(3, 30);
        internal static Bitmap radarC1 => B(128, 126);
        internal static Bitmap radarC3 => B(137, 133);
        internal static Bitmap alert1 => B(32, 32);
        internal static Bitmap alert2 => B(32, 32);
        internal static Bitmap alert3 => B(32, 32);
        internal static Bitmap alert4 => B(32, 32);
        internal static Bitmap arrow_up => B(16, 16);
        internal static Bitmap arrow_up2 => B(16, 16);
        internal static Bitmap arrow_down => B(16, 16);
        internal static Bitmap arrow_down2 => B(16, 16);
        internal static Bitmap magnify_plus => B(16, 16);
        internal static Bitmap magnify_plus2 => B(16, 16);
        internal static Bitmap magnify_minus => B(16, 16);
        internal static Bitmap magnify_minus2 => B(16, 16);
        internal static Bitmap rosace1 => B(16, 16);
        internal static Bitmap rosace1b => B(16, 16);
        internal static Bitmap rosace2 => B(16, 16);
        internal static Bitmap rosace2b => B(16, 16);
        internal static Bitmap rosace3 => B(16, 16);
        internal static Bitmap rosace3b => B(16, 16);
        internal static Bitmap rosace4 => B(16, 16);
        internal static Bitmap rosace4b => B(16, 16);
        internal static Bitmap rosace5 => B(16, 16);
        internal static Bitmap rosace5b => B(16, 16);
        internal static Bitmap rosace6 => B(16, 16);
        internal static Bitmap rosace6b => B(16, 16);
        internal static Bitmap rosace7 => B(16, 16);
        internal static Bitmap rosace7b => B(16, 16);
        internal static Bitmap rosace8 => B(16, 16);
        internal static Bitmap rosace8b => B(16, 16);
        internal static Bitmap play => B(16, 16);
        internal static Bitmap pause => B(16, 16);
        internal static Bitmap fast_forward => B(16, 16);
        internal static Bitmap rewind => B(16, 16);
        internal static Bitmap skip_next => B(16, 16);
        internal static Bitmap skip_previous => B(16, 16);
        /// <summary>
        /// The border pieces differ only in size. VideoWndBigBorder2 (8 by 1) and
        /// VideoWndBigBorder4 (1 by 8) are the same blank with width and height swapped.
        /// </summary>
        internal static Bitmap VideoWndBigBorder0 => B(8, 8);
        internal static Bitmap VideoWndBigBorder1 => B(8, 16);
        internal static Bitmap VideoWndBigBorder2 => B(8, 1);
        internal static Bitmap VideoWndBigBorder3 => B(8, 8);
        internal static Bitmap VideoWndBigBorder3a => B(16, 8);
        internal static Bitmap VideoWndBigBorder4 => B(1, 8);
        internal static Bitmap VideoWndBigBorder5 => B(8, 8);
        internal static Bitmap VideoWndBigBorder5a => B(8, 16);
        internal static Bitmap VideoWndBigBorder6 => B(8, 1);
        internal static Bitmap VideoWndBigBorder7 => B(8, 8);
        internal static Bitmap VideoWndBigBorder7a => B(8, 16);
        internal static Bitmap VideoWndBigBorder8 => B(1, 8);
        internal static Bitmap VideoWndMedBorder0 => B(4, 8);
        internal static Bitmap VideoWndMedBorder1 => B(4, 16);
        internal static Bitmap VideoWndMedBorder2 => B(4, 1);
        internal static Bitmap VideoWndMedBorder3 => B(4, 8);
        /// <summary>
        /// These entries return System.Drawing.Icon, not Bitmap, so callers that need an image must
        /// go through the Icon API, such as ToBitmap or DrawIcon.
        /// </summary>
        internal static Icon CamBtnPtz => I(16, 8);
        internal static Icon CamBtnFixed => I(16, 8);
        internal static Icon CamBtnLockDisabled => I(16, 8);
        internal static Icon ListAdd => I(16, 16);
        internal static Icon ListAddDisabled => I(16, 16);
        internal static Icon ListDelete => I(16, 16);
        internal static Icon ListDeleteDisabled => I(16, 16);
        /// <summary>
        /// The four drop-frame icons are 21 by 24 while the two arrow icons are 20 by 24, so the
        /// two sets share a height but not a width.
        /// </summary>
        internal static Icon ComboBoxDropA => I(21, 24);
        internal static Icon ComboBoxDropB => I(21, 24);
        internal static Icon ComboBoxDropC => I(21, 24);
        internal static Icon ComboBoxDropD => I(21, 24);
        internal static Icon ComboBoxDropArrow => I(20, 24);
        internal static Icon ComboBoxDropArrowDisabled => I(20, 24);
        internal static Icon TimeUp => I(20, 12);
        internal static Icon TimeDown => I(20, 12);
    }
}
