/*
 * Drives the camera dialogs through Run with On and Answer steps. Each outcome is checked in the
 * stored configuration through Stored() and Module1, in requests.log, in a second Run that reads
 * the dialog back, or in the text a message box showed. The General tests cover saving with a
 * video adjustment, switching cameras inside one open dialog, and two refusals that leave the
 * dialog open and store nothing. The live control test sends PTZ, OSD, lens and watchdog commands,
 * then waits for the form's timer to show the position that Viewer keeps.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DialogInterface;
using GarneNix;
using Xunit;
using static Tests.FormSteps;

namespace Tests
{
    // Camera general settings and video adjustment, live camera control through Program.Main
    // against a server folder of their own.
    [Collection("Server")]
    public unsafe class CameraFormsTests : ServerFolder
    {
        [Fact]
        public void General_NameSourceProtocolAndBrightnessSurviveAcceptAndNextStart()
        {
            // PTZ Analytics (licence 3) on the PTZ camera takes one PTZ licence.
            Stubs.Server.GiveLicences(1, 0, 0);
            EErr nSaved = Run(new[] { "General", "1" },
                On<GeneralDlg>(d =>
                {
                    d.CameraName = "Lobby";
                    d.SetTrackingType(3);
                    d.SetCamConnectionTypePtz(1);
                    // The fourth argument is the brand, which is read back as 1 through
                    // GetBrandCurrent.
                    d.SetCamera(0, 0, 0, 1, 0, 1, 0, 0, 0, 0, 0, 0);
                    // Source 1 is stored as both nSourceType 1 and nInput 1, as the checks below
                    // show.
                    d.SetLocalVideoSource(1);
                    d.SetLocalVideoStandard(1);
                    d.Parity = 2;
                    d.RtspSubUrl = "rtsp://cam/sub";
                    Post(d, () => Raise(d, "ButtonAdjust"));
                }),
                // The brightness slider moved: the dialog hands its value on.
                On<VideoAdjustDlg>(d =>
                {
                    Control oSlider = d.Controls.Find("SliderBrightness", true)[0];
                    ((GalraRo.VstSliderV01)oSlider).Value = 80;
                    Raise(oSlider, "ValueChanged", new SimpleEventArgs(80, 0));
                    Raise(d, "ButtonAccept");
                }),
                On<GeneralDlg>(d => Raise(d, "ButtonAccept")));
            // Run reports not connected, yet each value asserted below was stored.
            Assert.Equal(EErr.VSTERR_NOTCONNECTED, nSaved);

            CConfigServerSystem* pConfig = Stored();
            sbyte* pName = stackalloc sbyte[256];
            ECamType eType;
            ECamLicense eLicense;
            bool bThermal;
            stCfgFileCommunication oComm;
            stCfgFileVideoSource oSource;
            stCfgFileVideoAdjustPattern oPattern;
            Module1.ConfigServerSystemGetCameraDetails(pConfig, 0, pName, 256, &eType, &eLicense, &bThermal, 0);
            Assert.Equal("Lobby", new string(pName));
            // The licence follows the tracking type: SetTrackingType(3) gives licence 3, which the
            // single PTZ licence granted above allows.
            Assert.Equal((ECamLicense)3, eLicense);
            Assert.True(Module1.ConfigServerSystem_GetCommunication(pConfig, 0, &oComm));
            Assert.Equal(1, oComm.nProtocol);
            Assert.Equal(2, oComm.nParity);
            Assert.True(Module1.ConfigServerSystem_GetVideoSource(pConfig, 0, &oSource));
            Assert.Equal(1, oSource.nSourceType);
            Assert.Equal(1, oSource.nInput);
            Assert.Equal(1, oSource.nVideoStandard);
            Assert.True(Module1.ConfigServerSystem_GetVideoAdjustPattern(pConfig, 0, 0, &oPattern));
            Assert.Equal(80, oPattern.nBrightness);
            // Viewer.AdjustVideo logs only the adjustments whose flag is set, so this exact line
            // shows that brightness alone was sent, for camera 0.
            Assert.Contains("video adjust brightness 80, camera 0", File.ReadAllText(Path.Combine(m_sServerDir, "requests.log")));

            string sName = null, sSubUrl = null;
            int nConnection = 0, nBrand = 0, nProtocol = 0, nSource = 0, nBrightness = 0, nParity = 0, nStandard = 0;
            // Reopening reads every value back from what was saved. The adjust dialog is opened
            // again to read the brightness, and both dialogs are then cancelled.
            Run(new[] { "General", "1" },
                On<GeneralDlg>(d =>
                {
                    sName = d.CameraName;
                    nConnection = d.GetConnectionTypeCurrent();
                    nBrand = d.GetBrandCurrent();
                    nProtocol = d.GetProtocolCurrent();
                    nSource = d.GetLocalVideoSource();
                    nStandard = d.GetLocalVideoStandard();
                    nParity = d.Parity;
                    sSubUrl = d.RtspSubUrl;
                    Post(d, () => Raise(d, "ButtonAdjust"));
                }),
                On<VideoAdjustDlg>(d => { nBrightness = d.Brightness; Raise(d, "ButtonCancel"); }),
                On<GeneralDlg>(d => Raise(d, "ButtonCancel")));
            Assert.Equal("Lobby", sName);
            Assert.Equal(1, nConnection);
            Assert.Equal(1, nBrand);
            Assert.Equal(1, nProtocol);
            Assert.Equal(1, nSource);
            Assert.Equal(1, nStandard);
            Assert.Equal(2, nParity);
            Assert.Equal("rtsp://cam/sub", sSubUrl);
            Assert.Equal(80, nBrightness);
        }

        [Fact]
        public void General_CameraSwitchKeepsEachCamerasValues()
        {
            string sBack = null, sOther = null;
            Run(new[] { "General", "1" }, On<GeneralDlg>(d =>
            {
                d.CameraName = "Gate";
                d.NetworkAddress = "10.0.0.1";
                // ButtonCamera with index 1 switches the open dialog to the second camera without
                // closing it.
                Raise(d, "ButtonCamera", new SimpleEventArgs(1, 0));
                sOther = d.CameraName + "|" + d.NetworkAddress;
                // This address is given to camera 2, and it must still be there after switching
                // back to camera 1 and then to camera 2 again.
                d.NetworkAddress = "10.0.0.2";
                Raise(d, "ButtonCamera", new SimpleEventArgs(0, 0));
                sBack = d.CameraName + "|" + d.NetworkAddress;
                Raise(d, "ButtonCamera", new SimpleEventArgs(1, 0));
                sOther += "," + d.NetworkAddress;
                Raise(d, "ButtonCancel");
            }));
            // Camera 2 has no settings yet: the dialog's first defaults, not zeros.
            Assert.Equal("Camera 2|192.168.1.25,10.0.0.2", sOther);
            Assert.Equal("Gate|10.0.0.1", sBack);
        }

        // The server has no licence: a PTZ Analytics camera is refused. Then a configuration of 32 cameras
        // leaves no room, the server details allowing 32 configurable cameras.
        [Fact]
        public void General_OverLicenceLimitIsRefusedAndNotSaved()
        {
            List<string> aSeen = new List<string>();
            int nStillOpen = 0;
            sbyte* pName = stackalloc sbyte[256];
            ECamType eType;
            ECamLicense eLicense;
            bool bThermal;
            // The folder is created first, so that File.Delete on config.vcss does not throw when
            // the folder does not exist yet.
            Directory.CreateDirectory(m_sServerDir);
            foreach (string sCameras in new[] { "4", "32" })
            {
                Environment.SetEnvironmentVariable("VALROZO_SERVER_CAMERAS", sCameras);
                // Each round starts with no configuration file and with the camera count already
                // set in the environment.
                File.Delete(Path.Combine(m_sServerDir, "config.vcss"));
                EErr nResult = Run(new[] { "General", "1" },
                    On<GeneralDlg>(d => { d.CameraName = "Refused"; d.SetTrackingType(3); Post(d, () => Raise(d, "ButtonAccept")); }),
                    Answer(aSeen),
                    On<GeneralDlg>(d => { nStillOpen++; Raise(d, "ButtonCancel"); }));
                // The refusal appears only as a message, and Run still returns VSTERR_NONE; the
                // stored name stays the default Camera 1, not Refused.
                Assert.Equal(EErr.VSTERR_NONE, nResult);
                Module1.ConfigServerSystemGetCameraDetails(Stored(), 0, pName, 256, &eType, &eLicense, &bThermal, 0);
                Assert.Equal("Camera 1", new string(pName));
            }

            Assert.Equal(new[] { "Saving Failed: The licence does not allow this many PTZ cameras.", "Saving Failed: The licence does not allow this many cameras." }, aSeen);
            // Both rounds reach the third step, so after each message the General dialog was still
            // open.
            Assert.Equal(2, nStillOpen);
        }

        [Fact]
        public void General_CameraWithoutProtocolIsRefusedAndNotSaved()
        {
            List<string> aSeen = new List<string>();
            EErr nResult = Run(new[] { "General", "1" },
                // An analog PTZ camera of brand 3, which has no model and so no protocol.
                On<GeneralDlg>(d => { d.SetCamConnectionTypePtz(1); d.SetCamera(0, 0, 0, 3, 0, 0, 0, 0, 0, 0, 0, 0); Post(d, () => Raise(d, "ButtonAccept")); }),
                Answer(aSeen),
                On<GeneralDlg>(d => Raise(d, "ButtonCancel")));

            // This message is the only one shown, and no communication record is stored for index
            // 0.
            Assert.Equal(new[] { "Invalid Protocol: No protocol is selected for Camera 1." }, aSeen);
            Assert.Equal(EErr.VSTERR_NONE, nResult);
            stCfgFileCommunication oComm;
            Assert.False(Module1.ConfigServerSystem_GetCommunication(Stored(), 0, &oComm));
        }

        [Fact]
        public void Camera_PtzOsdAndWatchdogReachViewerAndServer()
        {
            // Camera 1 has no records yet: absolute, as General shows it.
            float[] aPtz = new float[3];
            int nTries = 0;
            bool bAbsolute = false;
            string sPanShown = null;
            Run(new[] { "Camera", "1" },
                On<CameraDlg>(d =>
                {
                    bAbsolute = d.Controls.Find("bullseye1", true)[0].Enabled;
                    // Pan 30 and tilt 10; Viewer's absolute move records them as the last
                    // position.
                    Raise(d, "PtzAbsolutePositionning", new SimpleEventArgs(30, 10));
                    // The pad's right arrow: one step of the stand-in.
                    Raise(d, "PtzStart", new SimpleEventArgs(2, 0));
                    Raise(d, "PtzStop");
                    Raise(d, "ZoomSliderChanged", new SimpleEventArgs(4, 0));
                    Raise(d, "ButtonShow");
                    Raise(d, "ButtonUp");
                    Raise(d, "ButtonFocusFar");
                    // The watchdog test asks for confirmation, which the following Answer step
                    // gives by pressing BtnYes.
                    Click(d, "BtnTestWatchdog", true);
                }),
                Answer(new List<string>(), "BtnYes"),
                // The form's timer reads the position back from the viewer.
                f =>
                {
                    CameraDlg d = f.Controls.OfType<CameraDlg>().FirstOrDefault();
                    // While a message box is open, or before the dialog is found on the form, the
                    // step returns false and is tried again.
                    if (d == null || Application.OpenForms.OfType<GalraRo.MsgBox>().Any()) return false;
                    string[] aField = { "m_nCurrentPanPos", "m_nCurrentTiltPos", "m_nCurrentZoomPos" };
                    for (int i = 0; i < 3; i++)
                        aPtz[i] = (float)typeof(CVstConfigCamForm).GetField(aField[i], BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                    sPanShown = d.Controls.Find("lbPanPos", true)[0].Text;
                    // The label may lag behind the viewer. The step retries up to 20 times waiting
                    // for "40", then closes the dialog anyway so that the assertions report what
                    // was read.
                    if (sPanShown != "40" && ++nTries < 20) return false;
                    Raise(d, "ButtonClose");
                    return true;
                });

            Assert.True(bAbsolute);
            // 40, 10 and 4: the absolute move's pan of 30 plus one pad step of 10, its tilt of 10,
            // and the zoom slider's 4.
            Assert.Equal(new[] { 40f, 10f, 4f }, aPtz);
            Assert.Equal("40", sPanShown);
            string sLog = File.ReadAllText(Path.Combine(m_sServerDir, "requests.log"));
            Assert.Contains("test watchdog", sLog);
            // ButtonShow and ButtonFocusFar reach the viewer as an OSD menu open and a far focus,
            // both for camera 0.
            Assert.Contains("osd menu CAM_OSD_MENU_OPEN, camera 0", sLog);
            Assert.Contains("lens CAM_LENS_CMD_FOCUS_FAR, camera 0", sLog);
        }
    }
}
