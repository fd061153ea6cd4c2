/*
 * Shows a video preview beside a pattern list and sliders for brightness, contrast and saturation,
 * and turns each user action into a public event with this control as sender. InitializeComponent
 * wires each inner control event to a private handler. That handler calls a protected virtual On*
 * method, which raises the matching public event with the same args object, so a subclass can
 * override On* to intercept it. The host fills the pattern list, reads and writes the slider
 * values, and gets the preview window handle from GetVideoWnd.
 */
using System;
using System.Windows.Forms;

using GalraRo;
using GarneNix;

namespace DialogInterface
    {
    public partial class VideoAdjustDlg : UserControl
        {
        /// <summary>
        /// Each LoadOemSkin call loads it again, so it holds the captions of the last
        /// VideoAdjust.ini read.
        /// </summary>
        VstTools.CIniFileTools m_oIniFile = new VstTools.CIniFileTools ();
        //-----------------------------

        public VideoAdjustDlg ()
            {
            // The designer sets Brightness and Contrast to 50 and Saturation to 75, and only then
            // attaches the ValueChanged handlers, so these starting values raise no event from
            // here.
            InitializeComponent ();
            }

        //-----------------------------

        public event EventHandler ButtonAccept;
        protected virtual void OnButtonAccept (EventArgs e)
            {
            // With no subscriber the click is dropped; the args are the button's ButtonEventArgs,
            // passed on as plain EventArgs.
            if (ButtonAccept != null)
                ButtonAccept (this, e);
            }

        public event EventHandler ButtonCancel;
        protected virtual void OnButtonCancel (EventArgs e)
            {
            if (ButtonCancel != null)
                ButtonCancel (this, e);
            }

        public event EventHandler ButtonPattern;
        protected virtual void OnButtonPattern (EventArgs e)
            {
            if (ButtonPattern != null)
                ButtonPattern (this, e);
            }

        public event SimpleEventHandler PatternChanged;
        protected virtual void OnPatternChanged (SimpleEventArgs e)
            {
            // The args come unchanged from comboPattern's SelectedIndexChanged.
            if (PatternChanged != null)
                PatternChanged (this, e);
            }

        //-----------------------------
        // nParam1 carries the slider's new value.

        public event SimpleEventHandler BrightnessChanged;
        protected virtual void OnBrightnessChanged (SimpleEventArgs e)
            {
            if (BrightnessChanged != null)
                BrightnessChanged (this, e);
            }

        public event SimpleEventHandler ContrastChanged;
        protected virtual void OnContrastChanged (SimpleEventArgs e)
            {
            if (ContrastChanged != null)
                ContrastChanged (this, e);
            }

        public event SimpleEventHandler SaturationChanged;
        protected virtual void OnSaturationChanged (SimpleEventArgs e)
            {
            if (SaturationChanged != null)
                SaturationChanged (this, e);
            }

        //---------------------------------------------------------

        private void BtnAccept_ButtonClick (object sender, ButtonEventArgs e)
            {
            OnButtonAccept (e);
            }

        private void BtnCancel_ButtonClick (object sender, ButtonEventArgs e)
            {
            OnButtonCancel (e);
            }

        private void BtnPattern_ButtonClick (object sender, ButtonEventArgs e)
            {
            OnButtonPattern (e);
            }

        private void comboPattern_SelectedIndexChanged (object sender, SimpleEventArgs e)
            {
            OnPatternChanged (e);
            }

        private void SliderBrightness_ValueChanged (object sender, SimpleEventArgs e)
            {
            OnBrightnessChanged (e);
            }

        private void SliderContrast_ValueChanged (object sender, SimpleEventArgs e)
            {
            OnContrastChanged (e);
            }

        private void SliderSaturation_ValueChanged (object sender, SimpleEventArgs e)
            {
            OnSaturationChanged (e);
            }

        //-----------------------------

        public void LoadOemSkin (string oPath)
            {
            // Captions come from oPath + \Captions\VideoAdjust.ini. The tags LB_PATTERN,
            // LB_BRIGHTNESS, LB_CONTRAST and LB_SATURATION are read from [LABELS], and
            // BTN_EDIT_PATTERN, BTN_ACCEPT and BTN_CANCEL from [BUTTONS]. A missing file or key
            // keeps the designer text.
            if (m_oIniFile.SetNewPathAndFileName (oPath, @"\Captions\", "VideoAdjust.ini"))
                m_oIniFile.LoadOemStringsFromTag (Controls);
            }

        //-----------------------------

        public IntPtr GetVideoWnd ()
            {
            // Returns the handle of videoWnd1, the black 352x288 window set one pixel inside the
            // silver 354x290 panel.
            return videoWnd1.GetHwnd ();
            }

        //------------------------------------
        // PATTERNS

        public void ClearPatternList ()
            {
            comboPattern.Clear ();
            }

        public void AddPattern (string sName)
            {
            // Items are added to the end, so after ClearPatternList the nth AddPattern call gives
            // index n-1, which is the index SetPattern takes.
            comboPattern.AddString (sName);
            }

        public void SetPattern (int nIndex)
            {
            comboPattern.SelectedIndex = nIndex;
            }

        //------------------------------------
        // IMAGE ADJUSTMENTS (0..100)

        public int Brightness
            {
            get
                {
                return SliderBrightness.Value;
                }
            set
                {
                // The given value goes straight to the slider; no range check is made here.
                SliderBrightness.Value = value;
                }
            }

        public int Contrast
            {
            get
                {
                return SliderContrast.Value;
                }
            set
                {
                SliderContrast.Value = value;
                }
            }

        public int Saturation
            {
            get
                {
                return SliderSaturation.Value;
                }
            set
                {
                SliderSaturation.Value = value;
                }
            }

        }
    }
