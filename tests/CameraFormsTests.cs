using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DialogInterface;
using GarneNix;
using ValroZo;
using Xunit;

namespace Tests
{
    // Camera general settings and video adjustment (J8), live camera control (J9) through Program.Main
    // against a server folder of their own.
    [Collection("Server")]
    public unsafe class CameraFormsTests : IDisposable
    {
        readonly string m_sServerDir = Path.Combine(Path.GetTempPath(), "valrozo_" + Guid.NewGuid().ToString("N"));

        public CameraFormsTests()
        {
            Environment.SetEnvironmentVariable("VALROZO_SERVER_DIR", m_sServerDir);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("VALROZO_SERVER_DIR", null);
            Environment.SetEnvironmentVariable("VALROZO_SERVER_CAMERAS", null);
            Stubs.Server.GiveLicences(0, 0, 0);
            Directory.Delete(m_sServerDir, true);
        }

        static void Raise(Control oDlg, string sEvent, EventArgs e = null) =>
            oDlg.GetType().GetMethod("On" + sEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(oDlg, new object[] { e ?? EventArgs.Empty });

        // For an action that opens a modal form: it runs after the timer's tick has returned.
        static void Post(Control oDlg, Action oAction) => oDlg.BeginInvoke(oAction);

        static void Click(Control oParent, string sName)
        {
            Control oBtn = oParent.Controls.Find(sName, true)[0];
            oBtn.GetType().GetMethod("RaiseButtonClickEvent", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(oBtn, null);
        }

        // A step for the visible dialog of type T on the topmost open form.
        static Func<bool> On<T>(Action<T> oStep) where T : Control => () =>
        {
            Form oTop = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
            T oDlg = oTop?.Controls.OfType<T>().FirstOrDefault(d => d.Visible);
            if (oDlg == null) return false;
            try { oStep(oDlg); } catch (TimeoutException) { return false; }
            return true;
        };

        // Runs the start; each step is tried from a timer until it acts, then the next one.
        static EErr Start(string sDialog, params Func<bool>[] aSteps)
        {
            Queue<Func<bool>> oSteps = new Queue<Func<bool>>(aSteps);
            Timer oTimer = new Timer { Interval = 300 };
            oTimer.Tick += (s, e) =>
            {
                if (oSteps.Count > 0 && oSteps.Peek()())
                    oSteps.Dequeue();
            };
            oTimer.Start();
            EErr nResult = (EErr)Program.Main(new[] { sDialog, "1" });
            oTimer.Stop();
            Assert.Empty(oSteps);
            return nResult;
        }

        CConfigServerSystem* ServerConfig()
        {
            CConfigServerSystem* pConfig = Module1.CreateConfigServerSystem();
            IntPtr pFile = Marshal.StringToHGlobalAnsi(Path.Combine(m_sServerDir, "config.vcss"));
            Module1.ConfigServerSystemSetFilename(pConfig, (sbyte*)pFile);
            Assert.True(Module1.ConfigServerSystemLoad(pConfig));
            return pConfig;
        }

        [Fact]
        public void General_NameSourceProtocolAndBrightnessSurviveAcceptAndNextStart()
        {
            // PTZ Analytics (licence 3) on the PTZ camera takes one PTZ licence.
            Stubs.Server.GiveLicences(1, 0, 0);
            EErr nSaved = Start("General",
                On<GeneralDlg>(d =>
                {
                    d.CameraName = "Lobby";
                    d.SetTrackingType(3);
                    d.SetCamConnectionTypePtz(1);
                    d.SetCamera(0, 0, 0, 1, 0, 1, 0, 0, 0, 0, 0, 0);
                    d.SetLocalVideoSource(1);
                    d.SetLocalVideoStandard(1);
                    d.Parity = 2;
                    d.RtspSubUrl = "rtsp://cam/sub";
                    Post(d, () => Raise(d, "ButtonAdjust"));
                }),
                On<VideoAdjustDlg>(d => { d.Brightness = 80; Raise(d, "BrightnessChanged", new SimpleEventArgs(80, 0)); Raise(d, "ButtonAccept"); }),
                On<GeneralDlg>(d => Raise(d, "ButtonAccept")));
            Assert.Equal(EErr.VSTERR_NOTCONNECTED, nSaved);

            CConfigServerSystem* pConfig = ServerConfig();
            sbyte* pName = stackalloc sbyte[256];
            ECamType eType;
            ECamLicense eLicense;
            bool bThermal;
            stCfgFileCommunication oComm;
            stCfgFileVideoSource oSource;
            stCfgFileVideoAdjustPattern oPattern;
            Module1.ConfigServerSystemGetCameraDetails(pConfig, 0, pName, 256, &eType, &eLicense, &bThermal, 0);
            Assert.Equal("Lobby", new string(pName));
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
            Assert.Contains("video adjust brightness 80, camera 0", File.ReadAllText(Path.Combine(m_sServerDir, "requests.log")));

            string sName = null, sSubUrl = null;
            int nConnection = 0, nBrand = 0, nProtocol = 0, nSource = 0, nBrightness = 0, nParity = 0, nStandard = 0;
            Start("General",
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
            Start("General", On<GeneralDlg>(d =>
            {
                d.CameraName = "Gate";
                d.NetworkAddress = "10.0.0.1";
                Raise(d, "ButtonCamera", new SimpleEventArgs(1, 0));
                sOther = d.CameraName + "|" + d.NetworkAddress;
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
            Directory.CreateDirectory(m_sServerDir);
            foreach (string sCameras in new[] { "4", "32" })
            {
                Environment.SetEnvironmentVariable("VALROZO_SERVER_CAMERAS", sCameras);
                File.Delete(Path.Combine(m_sServerDir, "config.vcss"));
                EErr nResult = Start("General",
                    On<GeneralDlg>(d => { d.CameraName = "Refused"; d.SetTrackingType(3); Post(d, () => Raise(d, "ButtonAccept")); }),
                    () =>
                    {
                        GalraRo.MsgBox oBox = Application.OpenForms.OfType<GalraRo.MsgBox>().FirstOrDefault();
                        if (oBox == null) return false;
                        aSeen.Add(oBox.Controls.Find("labelDesc", true)[0].Text);
                        Click(oBox, "BtnOk");
                        return true;
                    },
                    On<GeneralDlg>(d => { nStillOpen++; Raise(d, "ButtonCancel"); }));
                Assert.Equal(EErr.VSTERR_NONE, nResult);
                Module1.ConfigServerSystemGetCameraDetails(ServerConfig(), 0, pName, 256, &eType, &eLicense, &bThermal, 0);
                Assert.Equal("Camera 1", new string(pName));
            }

            Assert.Equal(new[] { "The licence does not allow this many PTZ cameras.", "The licence does not allow this many cameras." }, aSeen);
            Assert.Equal(2, nStillOpen);
        }

        [Fact]
        public void General_CameraWithoutProtocolIsRefusedAndNotSaved()
        {
            List<string> aSeen = new List<string>();
            EErr nResult = Start("General",
                // An analog PTZ camera of brand 3, which has no model and so no protocol.
                On<GeneralDlg>(d => { d.SetCamConnectionTypePtz(1); d.SetCamera(0, 0, 0, 3, 0, 0, 0, 0, 0, 0, 0, 0); Post(d, () => Raise(d, "ButtonAccept")); }),
                () =>
                {
                    GalraRo.MsgBox oBox = Application.OpenForms.OfType<GalraRo.MsgBox>().FirstOrDefault();
                    if (oBox == null) return false;
                    aSeen.Add(oBox.Controls.Find("labelDesc", true)[0].Text);
                    Click(oBox, "BtnOk");
                    return true;
                },
                On<GeneralDlg>(d => Raise(d, "ButtonCancel")));

            Assert.Equal(new[] { "No protocol is selected for Camera 1." }, aSeen);
            Assert.Equal(EErr.VSTERR_NONE, nResult);
            stCfgFileCommunication oComm;
            Assert.False(Module1.ConfigServerSystem_GetCommunication(ServerConfig(), 0, &oComm));
        }

        [Fact]
        public void Camera_PtzOsdAndWatchdogReachViewerAndServer()
        {
            // Camera 1 stored with General's PTZ mode 0, absolute.
            Stubs.Server.Open(Stubs.Server.Create());
            CConfigServerSystem* pServer = ServerConfig();
            stCfgFileCommunication oComm = default;
            Module1.ConfigServerSystem_SetCommunication(pServer, 0, &oComm);
            Module1.ConfigServerSystemSave(pServer, false);

            float[] aPtz = new float[3];
            int nTries = 0;
            bool bAbsolute = false;
            string sPanShown = null;
            Start("Camera",
                On<CameraDlg>(d =>
                {
                    bAbsolute = d.Controls.Find("bullseye1", true)[0].Enabled;
                    Raise(d, "PtzAbsolutePositionning", new SimpleEventArgs(30, 10));
                    // The pad's right arrow: one step of the stand-in.
                    Raise(d, "PtzStart", new SimpleEventArgs(2, 0));
                    Raise(d, "PtzStop");
                    Raise(d, "ZoomSliderChanged", new SimpleEventArgs(4, 0));
                    Raise(d, "ButtonShow");
                    Raise(d, "ButtonUp");
                    Raise(d, "ButtonFocusFar");
                    Post(d, () => Click(d, "BtnTestWatchdog"));
                }),
                () =>
                {
                    GalraRo.MsgBox oBox = Application.OpenForms.OfType<GalraRo.MsgBox>().FirstOrDefault();
                    if (oBox == null) return false;
                    Click(oBox, "BtnYes");
                    return true;
                },
                // The form's timer reads the position back from the viewer.
                On<CameraDlg>(d =>
                {
                    string[] aField = { "m_nCurrentPanPos", "m_nCurrentTiltPos", "m_nCurrentZoomPos" };
                    for (int i = 0; i < 3; i++)
                        aPtz[i] = (float)typeof(CVstConfigCamForm).GetField(aField[i], BindingFlags.NonPublic | BindingFlags.Instance).GetValue(d.FindForm());
                    sPanShown = d.Controls.Find("lbPanPos", true)[0].Text;
                    if (sPanShown != "40" && ++nTries < 20) throw new TimeoutException();
                    Raise(d, "ButtonClose");
                }));

            Assert.True(bAbsolute);
            Assert.Equal(new[] { 40f, 10f, 4f }, aPtz);
            Assert.Equal("40", sPanShown);
            string sLog = File.ReadAllText(Path.Combine(m_sServerDir, "requests.log"));
            Assert.Contains("test watchdog", sLog);
            Assert.Contains("osd menu CAM_OSD_MENU_OPEN, camera 0", sLog);
            Assert.Contains("lens CAM_LENS_CMD_FOCUS_FAR, camera 0", sLog);
        }
    }
}
