/*
 * Analog capture picker with a source combo whose first entry always means no video, a format
 * combo offering NTSC and PAL, and an adjust button. Choosing a real source enables the format
 * combo and the button. A selection change in either combo raises VideoSourceChanged with fixed
 * (0, 0) arguments, and a button click raises ButtonAdjust. Enable and visibility state is applied
 * in EnableControls, which does nothing until Load has run.
 */
using System;
using System.Windows.Forms;

using GalraRo;
using VstTools;
using GarneNix;

namespace DialogInterface
{
    public partial class VideoSourceSelectorAnalog : UserControl
    {
        private bool m_bLoaded = false;
        private Int32 m_nWizardMode = 0;
        public event GarneNix.SimpleEventHandler VideoSourceChanged;
        protected virtual void OnVideoSourceChanged(GarneNix.SimpleEventArgs e)
        {
            if (VideoSourceChanged != null)
                VideoSourceChanged(this, e);
        }
        public event EventHandler ButtonAdjust;
        protected virtual void OnButtonAdjust(EventArgs e)
        {
            if (ButtonAdjust != null)
                ButtonAdjust(this, e);
        }

        /// <summary>
        /// These defaults are used in the constructor, and LoadOemSkin replaces them from the
        /// caption file. A new no-video caption shows up only after the next
        /// ClearLocalVideoSourceList, because the source list is not rebuilt.
        /// </summary>
        private string m_sOemCaptureTypeNone = "None (No Video)";
        private string m_sOemNtsc = "NTSC";
        private string m_sOemPal = "PAL";

        private VstTools.CIniFileTools m_oIniFile = new VstTools.CIniFileTools();

        /// <summary>
        /// Starts with the no-video entry, two placeholder inputs and NTSC selected, so the format
        /// combo has a valid selection before any caller fills the lists.
        /// </summary>
        public VideoSourceSelectorAnalog()
        {
            InitializeComponent();
            ClearLocalVideoSourceList();
            AddLocalVideoSource("Input #1");
            AddLocalVideoSource("Input #2");
            comboVideoFormat.AddString(m_sOemNtsc);
            comboVideoFormat.AddString(m_sOemPal);
            comboVideoFormat.SelectedIndex = 0;
        }

        private void VideoSourceSelectorAnalog_Load(object sender, EventArgs e)
        {
            m_bLoaded = true;
            EnableControls();
        }

        private void EnableControls()
        {
            if (!m_bLoaded)
                return;
            // Index 0 is the no-video entry that ClearLocalVideoSourceList inserts, so format and
            // adjust are enabled only for a real input at index 1 or higher. The button is shown
            // only when wizard mode is 0.
            bool bEnable = (comboVideoSource.SelectedIndex > 0);
            lbVideoFormat.Enabled = bEnable;
            comboVideoFormat.Enabled = bEnable;
            BtnAdjust.Enabled = bEnable;
            BtnAdjust.Visible = (m_nWizardMode == 0);
        }

        public int GetDynamicHeight()
        {
            // With the designer layout this is 30 + 24 = 54 pixels, the bottom edge of the format
            // combo.
            return (comboVideoFormat.Top + comboVideoFormat.Height);
        }

        public void ClearLocalVideoSourceList()
        {
            comboVideoSource.Clear();
            comboVideoSource.AddString(m_sOemCaptureTypeNone);
        }
        public void AddLocalVideoSource(string sName)
        {
            comboVideoSource.AddString(sName);
        }
        public Int32 GetLocalVideoSource()
        {
            return comboVideoSource.SelectedIndex;
        }
        public Int32 SetLocalVideoSource(Int32 nIndex)
        {
            // Only an index past the end is reset, and it falls back to 0, the no-video entry. For
            // example, with the no-video entry plus two inputs the count is 3, so nIndex 5 selects
            // 0 and the method returns 0.
            if (nIndex >= comboVideoSource.GetCount())
                nIndex = 0;
            comboVideoSource.SelectedIndex = nIndex;
            EnableControls();
            return comboVideoSource.SelectedIndex;
        }

        private void comboVideoSource_SelectedIndexChanged(object sender, GarneNix.SimpleEventArgs e)
        {
            EnableControls();
            GarneNix.SimpleEventArgs oEvent = new GarneNix.SimpleEventArgs(0,0);
            OnVideoSourceChanged(oEvent);
        }

        public void LoadOemSkin(string oPath)
        {
            if (m_oIniFile.SetNewPathAndFileName(oPath, "\\Captions\\", "General.ini"))
            {
                m_oIniFile.LoadOemStringsFromTag(this.Controls);
                m_sOemCaptureTypeNone = m_oIniFile.Read("LABELS", "LB_CAPTURE_NONE", "None (No Video)");
                m_sOemNtsc = m_oIniFile.Read("LABELS", "LB_FORMAT_NTSC", "NTSC");
                m_sOemPal = m_oIniFile.Read("LABELS", "LB_FORMAT_PAL", "PAL");
                // The format list is rebuilt with the new captions and the previous index is
                // restored, so NTSC and PAL keep positions 0 and 1.
                int nVideoFormat = comboVideoFormat.SelectedIndex;
                comboVideoFormat.Clear();
                comboVideoFormat.AddString(m_sOemNtsc);
                comboVideoFormat.AddString(m_sOemPal);
                comboVideoFormat.SelectedIndex = nVideoFormat;
            }
        }

        public Int32 GetVideoStandard()
        {
            return comboVideoFormat.SelectedIndex;
        }
        public void SetVideoStandard(Int32 nIndex)
        {
            comboVideoFormat.SelectedIndex = nIndex;
            EnableControls();
        }
        private void comboVideoFormat_SelectedIndexChanged(object sender, GarneNix.SimpleEventArgs e)
        {
            GarneNix.SimpleEventArgs oEvent = new GarneNix.SimpleEventArgs(0, 0);
            OnVideoSourceChanged(oEvent);
        }

        private void BtnAdjust_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
        {
            OnButtonAdjust(new EventArgs());
        }
        public void SetWizardMode(Int32 nMode)
        {
            m_nWizardMode = nMode;
            EnableControls();
        }

    }
}
