using System.Reflection;
using System.Windows.Forms;
using DialogInterface;
using GarneNix;
using Xunit;

namespace Tests
{
    public class CameraDialogsTests
    {
        static Control Find(Control oParent, string sName)
        {
            return oParent.Controls.Find(sName, true)[0];
        }

        // Calls a control's own protected raiser, as its mouse or keyboard handler does.
        static void Raise(Control oParent, string sName, string sMethod, params object[] args)
        {
            Control oCtrl = Find(oParent, sName);
            oCtrl.GetType().GetMethod(sMethod, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(oCtrl, args);
        }

        [Fact]
        public void EmailSettingsDlg_EditsReadBack_PortFallsBack_TestRaised()
        {
            EmailSettingsDlg oDlg = FormSteps.Host(new EmailSettingsDlg(), 900, 650);

            oDlg.SmtpServer = "smtp.example";
            oDlg.Resolution = 9;
            Assert.Equal("smtp.example", Find(oDlg, "tbServer").Text);
            Assert.Equal(5, oDlg.Resolution);
            Find(oDlg, "tbPort").Text = "";
            Assert.Equal(25, oDlg.SmtpPort);

            // Authentication off greys out the user name, whatever the master switch says.
            oDlg.EnableEmailNotifications = true;
            oDlg.UseAuthentication = false;
            Assert.False(Find(oDlg, "tbUsername").Enabled);

            bool bTest = false;
            oDlg.ButtonTest += (s, e) => bTest = true;
            Raise(oDlg, "BtnTest", "RaiseButtonClickEvent");
            Assert.True(bTest);
        }

        [Fact]
        public void VideoAdjustDlg_SliderRaisesValue_PatternButtonRaised()
        {
            VideoAdjustDlg oDlg = FormSteps.Host(new VideoAdjustDlg(), 900, 650);

            Assert.Equal(75, oDlg.Saturation);
            oDlg.Contrast = 30;
            long nContrast = -1;
            oDlg.ContrastChanged += (s, e) => nContrast = e.nParam1;
            ((GalraRo.VstSliderV01)Find(oDlg, "SliderContrast")).Value = 80;
            Raise(oDlg, "SliderContrast", "OnValueChanged", new SimpleEventArgs(80, 0));
            Assert.Equal(80, nContrast);
            Assert.Equal(80, oDlg.Contrast);

            oDlg.AddPattern("Day");
            oDlg.AddPattern("Night");
            oDlg.SetPattern(1);
            Assert.Equal(1, oDlg.GetPattern());
            Assert.NotEqual(System.IntPtr.Zero, oDlg.GetVideoWnd());

            bool bPattern = false;
            oDlg.ButtonPattern += (s, e) => bPattern = true;
            Raise(oDlg, "BtnPattern", "RaiseButtonClickEvent");
            Assert.True(bPattern);
        }

        [Fact]
        public void ProfileDlg_EmptyTimeIsUnset_HomePresetRaised()
        {
            ProfileDlg oDlg = FormSteps.Host(new ProfileDlg(), 900, 650);

            oDlg.ReturnHomeTime = -1;
            Assert.Equal("", Find(oDlg, "tbReturnHome").Text);
            Find(oDlg, "tbReturnHome").Text = "45";
            Assert.Equal(45, oDlg.ReturnHomeTime);
            oDlg.TrackingModePtz = 1;
            Assert.Equal(1, oDlg.TrackingModePtz);

            long nPreset = -1;
            oDlg.HomePresetChanged += (s, e) => nPreset = e.nParam1;
            oDlg.AddHomePreset("No home position");
            oDlg.AddHomePreset("Preset 1");
            Raise(oDlg, "comboHomePreset", "OnSelectedIndexChanged", new SimpleEventArgs(1, 0));
            Assert.Equal(1, nPreset);

            bool bReset = false;
            oDlg.ButtonResetPattern += (s, e) => bReset = true;
            Raise(oDlg, "BtnResetPattern", "RaiseButtonClickEvent");
            Assert.True(bReset);
        }
    }
}
