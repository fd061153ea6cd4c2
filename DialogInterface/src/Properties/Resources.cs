using System.Drawing;

namespace DialogInterface.Properties
{
    internal static class Resources
    {
        private static Bitmap m_oHeaderBeam2;

        /// <summary>
        /// Blank placeholder of the beam panel's size; the original art is not in the repo.
        /// </summary>
        internal static Bitmap HeaderBeam2
        {
            get { return m_oHeaderBeam2 ?? (m_oHeaderBeam2 = new Bitmap(168, 50)); }
        }
    }
}
