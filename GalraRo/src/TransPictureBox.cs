using System.Drawing;
using System.Windows.Forms;

namespace GalraRo
{
    /// <summary>
    /// Holds a button's picture or icon, with disabled variants, and draws the one matching
    /// Enabled onto the owner's surface, keeping its transparency. A disabled state without its
    /// own image draws the enabled one. Never added to Controls.
    /// </summary>
    public class TransPictureBox
    {
        public Image Picture;
        public Image PictureDisabled;
        public Icon Icon;
        public Icon IconDisabled;
        public Size Size;
        public bool Enabled = true;

        private Image CurrentPicture()
        {
            return (!Enabled && (PictureDisabled != null || IconDisabled != null)) ? PictureDisabled : Picture;
        }

        private Icon CurrentIcon()
        {
            return (!Enabled && (PictureDisabled != null || IconDisabled != null)) ? IconDisabled : Icon;
        }

        public bool bImageAvailable()
        {
            return (CurrentPicture() != null) || (CurrentIcon() != null);
        }

        public Size GetImageSize()
        {
            Image oPicture = CurrentPicture();
            if (oPicture != null)
                return oPicture.Size;
            Icon oIcon = CurrentIcon();
            return (oIcon != null) ? oIcon.Size : Size;
        }

        public void PaintOnControl(PaintEventArgs e, int x, int y)
        {
            Image oPicture = CurrentPicture();
            if (oPicture != null)
            {
                e.Graphics.DrawImage(oPicture, x, y, oPicture.Width, oPicture.Height);
                return;
            }
            Icon oIcon = CurrentIcon();
            if (oIcon != null)
                e.Graphics.DrawIcon(oIcon, new Rectangle(x, y, oIcon.Width, oIcon.Height));
        }
    }
}
