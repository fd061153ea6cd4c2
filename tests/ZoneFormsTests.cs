/*
 * Drives the zone and bridge dialogs by simulating mouse events on their video windows and calling
 * private panel handlers. It then checks the stored zone points, patterns and dimension objects
 * and the saved bridge points, both in a later run and in the store. The zone editor's list rules
 * are checked on a CZones object directly, with zones reordered and deleted while one is selected.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DialogInterface;
using Xunit;
using static Tests.FormSteps;
using static CZones;

namespace Tests
{
    // Detection zones and bridge calibration through Program.Main against a server folder of their
    // own, and the zone editor's rules.
    [Collection("Server")]
    public unsafe class ZoneFormsTests : ServerFolder
    {
        /// <summary>
        /// Calls Control's protected mouse method of that name by reflection with a single left
        /// click at x,y; Invoke dispatches to the window's override.
        /// </summary>
        static void Mouse(Control oWnd, string sEvent, int x, int y) =>
            typeof(Control).GetMethod(sEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(oWnd, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });

        static object Field(object o, string sName) => o.GetType().GetField(sName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        // Draw mode on the shown type's panel, then a triangle clicked on the video window: a click on the first
        // corner adds a corner while there are fewer than three, then closes the zone; a click after that adds nothing.
        static void DrawTriangle(ZoneDlg oDlg, string sPanel)
        {
            Click(oDlg.Controls.Find(sPanel, true)[0], "BtnDraw");
            Control oWnd = oDlg.Controls.Find("videoWnd1", true)[0];
            // Trace: corners go at (100,100) and (200,100); (102,101) counts as the first corner
            // but adds a third because only two exist; (101,102) closes the triangle, and
            // (200,200) adds nothing, leaving 3 points.
            foreach (var p in new[] { (100, 100), (200, 100), (102, 101), (101, 102), (200, 200) })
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
            // Reads camera 0's type and license, which the zone and point counts need, and asserts
            // there is exactly one zone before counting its points.
            CConfigServerSystem* pSystem = Stored();
            sbyte* pName = stackalloc sbyte[256];
            ECamType eCamType;
            ECamLicense eLicense;
            bool bThermal;
            Module1.ConfigServerSystemGetCameraDetails(pSystem, 0, pName, 256, &eCamType, &eLicense, &bThermal, 0);
            Assert.Equal(1, Module1.ConfigServerSystem_GetZoneCount(pSystem, nZoneType, 0, eCamType, eLicense, 0, 0));
            return Module1.GetZonePointCount(pSystem, nZoneType, 0, 0, eCamType, 0);
        }

        [Fact]
        public void Zone_MaskDetectionAndDimensionDrawnWithMouseSurviveAccept()
        {
            int nMotionList = -1, nTransitionList = -1;
            Run(new[] { "Zone", "1" }, On<ZoneDlg>(oDlg =>
            {
                Action<string, string, EventArgs> Raise = (sPanel, sHandler, e) =>
                {
                    Control oPanel = oDlg.Controls.Find(sPanel, true)[0];
                    oPanel.GetType().GetMethod(sHandler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(oPanel, new object[] { null, e });
                };
                DrawTriangle(oDlg, "panelMask1");
                Click(oDlg, "BtnDetection");
                DrawTriangle(oDlg, "panelDetection1");
                // Transition is only looked at; motion gets levels, as its sliders hand them on when one moves.
                Click(oDlg, "BtnTransition");
                Click(oDlg, "BtnMotion");
                oDlg.SetMotionDetectionLevels(30, 70);
                Raise("panelMotion1", "SliderLevels_ValueChanged", new GarneNix.SimpleEventArgs(0, 0));
                // In manual mode a new pedestrian (300,200 40x80) is dragged from its middle by (+100,-100).
                Click(oDlg, "BtnDimension");
                Raise("panelDimension1", "radioManual_CheckedChanged", EventArgs.Empty);
                Raise("panelDimension1", "List1_ButtonAdd", new GarneNix.SimpleEventArgs(0, 0));
                Control oWnd = oDlg.Controls.Find("videoWnd1", true)[0];
                // The press at the pedestrian's middle (320,240) and the release 100 right and 100
                // up move its corner from (300,200) to (400,100).
                Mouse(oWnd, "OnMouseDown", 320, 240);
                Mouse(oWnd, "OnMouseMove", 420, 140);
                Mouse(oWnd, "OnMouseUp", 420, 140);
                Click(oDlg, "BtnAll");
                nMotionList = ((GalraRo.VstComboBoxV03)oDlg.Controls.Find("comboMotion", true)[0]).SelectedIndex;
                nTransitionList = ((GalraRo.VstComboBoxV03)oDlg.Controls.Find("comboTransition", true)[0]).SelectedIndex;
                Click(oDlg, "BtnAccept");
            }));
            // Each of the two drawn types holds one zone of three points.
            Assert.Equal(3, StoredPoints(0));
            Assert.Equal(3, StoredPoints(1));
            // The All view shows the motion pattern and "#00 - None" for transition, which has none.
            Assert.Equal(new[] { 1, 0 }, new[] { nMotionList, nTransitionList });
            CConfigServerSystem* pSystem = Stored();
            // Type 2 keeps no pattern and type 5 keeps one, matching transition that was only
            // looked at and motion that was given levels.
            Assert.Equal(0, Module1.ConfigServerSystem_GetZonePatternCount(pSystem, 2, 0));
            Assert.Equal(1, Module1.ConfigServerSystem_GetZonePatternCount(pSystem, 5, 0));
            stCfgFileDimensionObject oObject;
            Assert.True(Module1.GetDimensionObject(pSystem, 0, 0, 0, &oObject));
            // The fractions match a 640x480 frame: 400/640 = 0.625, 100/480 ≈ 0.2083, 40/640 =
            // 0.0625, 80/480 ≈ 0.1667.
            Assert.Equal(new[] { 0.625, 0.2083, 0.0625, 0.1667 }, new double[] { oObject.fX, oObject.fY, oObject.fW, oObject.fH }.Select(d => Math.Round(d, 4)));
            int nSensibility = 0, nLevel = 0;
            Run(new[] { "Zone", "1" }, On<ZoneDlg>(oDlg =>
            {
                AssertOneZone(oDlg);
                Click(oDlg, "BtnDetection");
                // After the switch, the detection view still shows exactly one zone.
                AssertOneZone(oDlg);
                Click(oDlg, "BtnMotion");
                oDlg.GetMotionDetectionLevels(ref nSensibility, ref nLevel);
                Click(oDlg, "BtnCancel");
            }));
            Assert.Equal(new[] { 30, 70 }, new[] { nSensibility, nLevel });
        }

        [Fact]
        public void Bridge_PointsOffOneLineAllowTestModeWhichSavesThem()
        {
            MethodInfo oAdd = typeof(BridgeDlg).GetMethod("List1_ButtonAdd", BindingFlags.NonPublic | BindingFlags.Instance);
            MethodInfo oFixedDown = typeof(BridgeDlg).GetMethod("bridgeWnd1_FixedWndMouseDown", BindingFlags.NonPublic | BindingFlags.Instance);
            bool bOnOneLine = true, bOffOneLine = false;
            Size oFormSize = Size.Empty;
            Run(new[] { "Bridge", "1" }, On<BridgeDlg>(oDlg =>
            {
                oFormSize = oDlg.Parent.ClientSize;
                GalraRo.VstButtonV04 oTest = (GalraRo.VstButtonV04)oDlg.Controls.Find("BtnTestMode", true)[0];
                oDlg.SetCheckEnableBridge(true);
                // The three added points start at one place, and the test button stays disabled
                // while the points lie on one line.
                for (int i = 0; i < 3; i++)
                    oAdd.Invoke(oDlg, new object[] { null, null });
                // Three points at one place, the third then clicked elsewhere in the fixed image, and the
                // second at a third place.
                oFixedDown.Invoke(oDlg, new object[] { null, new GarneNix.PositionEventArgs(0, 0, 100, 50, 100, 50, 400, 300) });
                bOnOneLine = oTest.Enabled;
                typeof(BridgeDlg).GetMethod("List1_LineSelected", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(oDlg, new object[] { null, new GarneNix.SimpleEventArgs(1, 0) });
                oFixedDown.Invoke(oDlg, new object[] { null, new GarneNix.PositionEventArgs(0, 0, 300, 50, 300, 50, 400, 300) });
                bOffOneLine = oTest.Enabled;
                // The button is set pushed before its click; the later run shows the points were
                // saved even though Cancel ended this one.
                oTest.Pushed = true;
                Click(oDlg, "BtnTestMode");
                Click(oDlg, "BtnCancel");
            }));
            Assert.False(bOnOneLine);
            Assert.True(bOffOneLine);
            // The form takes its dialog's size, less than the 1039x824 the dialog was designed at 128 DPI.
            Assert.True(oFormSize.Width < 1039 && oFormSize.Height < 824);
            Run(new[] { "Bridge", "1" }, On<BridgeDlg>(oDlg =>
            {
                Assert.True(oDlg.GetCheckEnableBridge());
                // m_oPoints is a private list on the form that holds the dialog; index 2 is the
                // third point.
                Assert.Equal(0.25f, ((List<stCfgFileBridgePoint>)Field(oDlg.Parent, "m_oPoints"))[2].fFixedX);
                Assert.Equal("Point 3", oDlg.GetPointName(2));
                Click(oDlg, "BtnCancel");
            }));
        }

        [Fact]
        public void CZones_ReorderAndDeleteKeepShapesAndSelectionTogether()
        {
            CZones* z = ZonesCreate(640, 480);
            for (int i = 0; i < 3; i++)
            {
                ZonesAdd(z, 1, i);
                // Each zone gets one point at x 0, 0.1 and 0.2 of the width, so at width 640 the
                // points sit at 0, 64 and 128.
                ZonesLoadPoint(z, i, i / 10f, 0);
            }
            ZonesSelect(z, 0);
            // Trace: swapping 0 and 2 gives zones at 128, 64 and 0 and moves the selection from 0
            // to 2 along with its zone.
            ZonesSwitchOrder(z, 0, 2);
            Assert.Equal(2, z->m_nSelected);
            Assert.Equal(128, z->m_aX[0]);
            // Deleting slot 1 shifts the zone at 0 down into slot 1, whose points start at index
            // MAX_POINTS, and the selection follows it to 1.
            ZonesDelete(z, 1);
            Assert.Equal(1, z->m_nSelected);
            Assert.Equal(0, z->m_aX[CZones.MAX_POINTS]);
            // Deleting the selected zone leaves no selection, -1, and one zone.
            ZonesDelete(z, 1);
            Assert.Equal(-1, z->m_nSelected);
            Assert.Equal(1, z->m_nRectNum);
            System.Runtime.InteropServices.Marshal.FreeHGlobal((IntPtr)z);
        }
    }
}
