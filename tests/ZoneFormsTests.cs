using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DialogInterface;
using ValroZo;
using Xunit;
using static CZones;

namespace Tests
{
    // Detection zones (J16) and bridge calibration (J17) through Program.Main against a server folder of their
    // own, and the zone editor's rules.
    [Collection("Server")]
    public unsafe class ZoneFormsTests : IDisposable
    {
        readonly string m_sServerDir = Path.Combine(Path.GetTempPath(), "valrozo_" + Guid.NewGuid().ToString("N"));

        public ZoneFormsTests()
        {
            Environment.SetEnvironmentVariable("VALROZO_SERVER_DIR", m_sServerDir);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("VALROZO_SERVER_DIR", null);
            if (Directory.Exists(m_sServerDir)) Directory.Delete(m_sServerDir, true);
        }

        static void Click(Control oParent, string sName)
        {
            Control oBtn = oParent.Controls.Find(sName, true)[0];
            oBtn.GetType().GetMethod("RaiseButtonClickEvent", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(oBtn, null);
        }

        static void Mouse(Control oWnd, string sEvent, int x, int y) =>
            typeof(Control).GetMethod(sEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(oWnd, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });

        static object Field(object o, string sName) => o.GetType().GetField(sName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        static EErr Start(string[] aArgs, params Func<Form, bool>[] aSteps)
        {
            return FormSteps.Run(aArgs, aSteps);
        }

        static T Filled<T>(Form f) where T : Control
        {
            T oDlg = f.Controls.OfType<T>().FirstOrDefault();
            return oDlg != null && oDlg.Visible ? oDlg : null;
        }

        // Draw mode on the shown type's panel, then a triangle clicked on the video window and closed on its first corner.
        static void DrawTriangle(ZoneDlg oDlg, string sPanel)
        {
            Click(oDlg.Controls.Find(sPanel, true)[0], "BtnDraw");
            Control oWnd = oDlg.Controls.Find("videoWnd1", true)[0];
            foreach (var p in new[] { (100, 100), (200, 100), (200, 200), (102, 101) })
            {
                Mouse(oWnd, "OnMouseDown", p.Item1, p.Item2);
                Mouse(oWnd, "OnMouseUp", p.Item1, p.Item2);
            }
        }

        static void AssertOneZone(ZoneDlg oDlg)
        {
            string sName = null;
            Assert.True(oDlg.GetZoneName(0, ref sName));
            Assert.False(oDlg.GetZoneName(1, ref sName));
        }

        // The points of zone 0, pattern 0, camera 0 of a zone type in the server's stored config.
        int StoredPoints(int nZoneType)
        {
            CConfigServerSystem* pSystem = Module1.CreateConfigServerSystem();
            IntPtr pFile = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(Path.Combine(m_sServerDir, "config.vcss"));
            Module1.ConfigServerSystemSetFilename(pSystem, (sbyte*)pFile);
            Assert.True(Module1.ConfigServerSystemLoad(pSystem));
            sbyte* pName = stackalloc sbyte[256];
            ECamType eCamType;
            ECamLicense eLicense;
            bool bThermal;
            Module1.ConfigServerSystemGetCameraDetails(pSystem, 0, pName, 256, &eCamType, &eLicense, &bThermal, 0);
            Assert.Equal(1, Module1.ConfigServerSystem_GetZoneCount(pSystem, nZoneType, 0, eCamType, eLicense, 0, 0));
            return Module1.GetZonePointCount(pSystem, nZoneType, 0, 0, eCamType, 0);
        }

        [Fact]
        public void Zone_MaskAndDetectionDrawnWithMouseSurviveAccept()
        {
            Start(new[] { "Zone", "1" }, f =>
            {
                ZoneDlg oDlg = Filled<ZoneDlg>(f);
                if (oDlg == null) return false;
                DrawTriangle(oDlg, "panelMask1");
                Click(oDlg, "BtnDetection");
                DrawTriangle(oDlg, "panelDetection1");
                Click(oDlg, "BtnAccept");
                return true;
            });
            Assert.Equal(3, StoredPoints(0));
            Assert.Equal(3, StoredPoints(1));
            Start(new[] { "Zone", "1" }, f =>
            {
                ZoneDlg oDlg = Filled<ZoneDlg>(f);
                if (oDlg == null) return false;
                AssertOneZone(oDlg);
                Click(oDlg, "BtnDetection");
                AssertOneZone(oDlg);
                Click(oDlg, "BtnCancel");
                return true;
            });
        }

        [Fact]
        public void Bridge_TwoPointsSurviveAccept()
        {
            MethodInfo oAdd = typeof(BridgeDlg).GetMethod("List1_ButtonAdd", BindingFlags.NonPublic | BindingFlags.Instance);
            Start(new[] { "Bridge", "1" }, f =>
            {
                BridgeDlg oDlg = Filled<BridgeDlg>(f);
                if (oDlg == null) return false;
                oDlg.SetCheckEnableBridge(true);
                oAdd.Invoke(oDlg, new object[] { null, null });
                oAdd.Invoke(oDlg, new object[] { null, null });
                Click(oDlg, "BtnAccept");
                return true;
            });
            Start(new[] { "Bridge", "1" }, f =>
            {
                BridgeDlg oDlg = Filled<BridgeDlg>(f);
                if (oDlg == null) return false;
                Assert.True(oDlg.GetCheckEnableBridge());
                Assert.Equal(2, ((List<stCfgFileBridgePoint>)Field(f, "m_oPoints")).Count);
                Assert.Equal("Point 2", oDlg.GetPointName(1));
                Click(oDlg, "BtnCancel");
                return true;
            });
        }

        [Fact]
        public void CZones_DrawClicksBuildAPolygonClosedOnItsFirstVertex()
        {
            CZones* z = ZonesCreate(640, 480);
            ZonesSetDrawMode(z, 0);
            ZonesMouseDown(z, 10, 10);
            ZonesMouseDown(z, 100, 10);
            ZonesMouseDown(z, 5, 12);
            Assert.Equal(1, z->m_nRectNum);
            Assert.Equal(0, ZonesGetPointCount(z, 0));
            ZonesMouseDown(z, 100, 100);
            ZonesMouseDown(z, 12, 8);
            ZonesMouseDown(z, 300, 300);
            Assert.Equal(4, ZonesGetPointCount(z, 0));
            System.Runtime.InteropServices.Marshal.FreeHGlobal((IntPtr)z);
        }

        [Fact]
        public void CZones_ReorderAndDeleteKeepShapesAndSelectionTogether()
        {
            CZones* z = ZonesCreate(640, 480);
            for (int i = 0; i < 3; i++)
            {
                ZonesAdd(z, 1, i);
                ZonesLoadPoint(z, i, i / 10f, 0);
            }
            ZonesSelect(z, 0);
            ZonesSwitchOrder(z, 0, 2);
            Assert.Equal(2, z->m_nSelected);
            Assert.Equal(128, z->m_aX[0]);
            ZonesDelete(z, 1);
            Assert.Equal(1, z->m_nSelected);
            Assert.Equal(0, z->m_aX[CZones.MAX_POINTS]);
            ZonesDelete(z, 1);
            Assert.Equal(-1, z->m_nSelected);
            Assert.Equal(1, z->m_nRectNum);
            System.Runtime.InteropServices.Marshal.FreeHGlobal((IntPtr)z);
        }
    }
}
