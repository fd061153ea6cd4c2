namespace GalraRo
{
    /// <summary>
    /// One entry of VstComboBoxV03: text, image index (-1 none), check state and an optional key.
    /// </summary>
    public class VstComboBoxItem
    {
        public string Text;
        public int ImageIndex;
        public bool Checked = false;
        public string Key = "";

        public VstComboBoxItem(string sText, int nImageIndex)
        {
            Text = sText;
            ImageIndex = nImageIndex;
        }
    }
}
