using System;
using System.IO;
using Xunit;

namespace Tests
{
    public unsafe class NativeLayerTests
    {
        static stCfgFilePreset Preset(int nNo) { var o = new stCfgFilePreset { nPresetNo = nNo }; return o; }

        [Fact]
        public void ConfigSurvivesSaveAndLoadIntoNewStore()
        {
            CConfigServerSystem* pConfig = Module1.CreateConfigServerSystem();
            var oDvr = new stCfgFileDvrSettings { nControlPort = 9500 };
            var oPreset = Preset(7);
            Module1.ConfigServerSystemSetDvrSettings(pConfig, &oDvr);
            Module1.ConfigServerSystemAddCamera(pConfig);
            Module1.ConfigServerSystemAddCamera(pConfig);
            Module1.ConfigServerSystemAddPreset(pConfig, 1, &oPreset);
            string sFile = Path.GetTempFileName();
            fixed (sbyte* p = new sbyte[512])
            {
                Module1.CopyStringAnsi(p, 512, sFile);
                Module1.ConfigServerSystemSetFilename(pConfig, p);
                Assert.True(Module1.ConfigServerSystemSave(pConfig, false));
                CConfigServerSystem* pLoaded = Module1.CreateConfigServerSystem();
                Module1.ConfigServerSystemSetFilename(pLoaded, p);
                Assert.True(Module1.ConfigServerSystemLoad(pLoaded));

                var oDvr2 = new stCfgFileDvrSettings();
                var oPreset2 = new stCfgFilePreset();
                Assert.True(Module1.ConfigServerSystemGetDvrSettings(pLoaded, &oDvr2));
                Assert.Equal(9500, oDvr2.nControlPort);
                Assert.Equal(2, Module1.ConfigServerSystemGetCameraCount(pLoaded));
                Assert.Equal(0, Module1.ConfigServerSystemGetPresetCount(pLoaded, 0));
                Assert.True(Module1.ConfigServerSystemGetPreset(pLoaded, 1, 0, &oPreset2));
                Assert.Equal(7, oPreset2.nPresetNo);
                Assert.False(Module1.ConfigServerSystemGetPreset(pLoaded, 1, 1, &oPreset2));
            }
            File.Delete(sFile);
        }

        [Fact]
        public void ClearRemovesWhatLiesUnderIt()
        {
            CConfigServerSystem* pConfig = Module1.CreateConfigServerSystem();
            var oPattern = new stCfgFileZonePattern();
            var oZone = new stCfgFileZone();
            var oPoint = new stCfgFileZonePoint();
            Module1.ConfigServerSystem_AddZonePattern(pConfig, 0, 0, &oPattern, null);
            Module1.ConfigServerSystem_AddZone(pConfig, 0, 0, 0, ECamType.CAM_TYPE_FIXED, 0, &oZone, 0);
            Module1.AddZonePoint(pConfig, 0, 0, 0, ECamType.CAM_TYPE_FIXED, 0, &oPoint);
            Assert.Equal(1, Module1.GetZonePointCount(pConfig, 0, 0, 0, ECamType.CAM_TYPE_FIXED, 0));

            Module1.ConfigServerSystem_ClearZonePatterns(pConfig, 0, 0);

            Assert.Equal(0, Module1.ConfigServerSystem_GetZoneCount(pConfig, 0, 0, ECamType.CAM_TYPE_FIXED, 0, 0, 0));
            Assert.Equal(0, Module1.GetZonePointCount(pConfig, 0, 0, 0, ECamType.CAM_TYPE_FIXED, 0));
        }

        [Fact]
        public void CopyConfigToIsDeep()
        {
            CConfigServerSystem* pSource = Module1.CreateConfigServerSystem(), pCopy = Module1.CreateConfigServerSystem();
            var oDvr = new stCfgFileDvrSettings { nControlPort = 1 };
            var oPreset = Preset(3);
            Module1.ConfigServerSystemSetDvrSettings(pSource, &oDvr);
            Module1.ConfigServerSystemAddPreset(pSource, 0, &oPreset);
            Assert.True(Module1.ConfigServerSystem_CopyConfigTo(pSource, pCopy, false));

            oDvr.nControlPort = 2;
            Module1.ConfigServerSystemSetDvrSettings(pSource, &oDvr);
            Module1.ConfigServerSystemClearPresets(pSource, 0);

            Module1.ConfigServerSystemGetDvrSettings(pCopy, &oDvr);
            Assert.Equal(1, oDvr.nControlPort);
            Assert.Equal(1, Module1.ConfigServerSystemGetPresetCount(pCopy, 0));
        }

        [Fact]
        public void ServerRefusesSecondClientUnlessForced()
        {
            string sDir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Environment.SetEnvironmentVariable("VALROZO_SERVER_DIR", sDir);
            CVstSystemConnectionWrapper* pFirst = Module1.CreateSystemConnection(), pSecond = Module1.CreateSystemConnection();
            Assert.Equal(EErr.VSTERR_NONE, Module1.Open(pFirst));
            Assert.Equal(EErr.VSTERR_NONE, Module1.Open(pSecond));
            Assert.Equal(EErr.VSTERR_NONE, Module1.aqd(pFirst, false));

            Assert.Equal(EErr.VSTERR_OTHER_CLIENT, Module1.aqd(pSecond, false));
            Assert.Equal(EErr.VSTERR_NONE, Module1.aqe(pSecond, false));
            Assert.Equal(0, Module1.aqg(pFirst));
            Assert.Equal(EErr.VSTERR_OTHER_CLIENT, Module1.SendConfig(pFirst, null));
            Assert.Equal(ECamType.CAM_TYPE_FIXED, Module1.GetCameraType(pSecond, 3));
            Environment.SetEnvironmentVariable("VALROZO_SERVER_DIR", null);
            Directory.Delete(sDir, true);
        }

        [Fact]
        public void PermissionPredicatesAnswerFromManagerBits()
        {
            var oManager = new CUserPermissionManager();
            CUserPermissionManager* pManager = &oManager;
            Module1.SetGlobalPermission(pManager, 0x2);
            Module1.SetCameraEnabled(pManager, 5, true);
            Module1.SetCameraPermission(pManager, 5, 0x1 | 0x40);
            Module1.SetCameraEnabled(pManager, 6, true);
            Module1.SetCameraPermission(pManager, 6, 0x1);

            Assert.True(Module1.IsCameraAllowed(pManager, 6));
            Assert.False(Module1.HasCameraPermissionBit6(pManager, 6));
            Assert.Equal(5, Module1.FindCamera4(pManager, 6));
            Module1.bbm(pManager);
            Assert.False(Module1.IsCameraAllowed(pManager, 6));
        }

        [Fact]
        public void LinkedListAddsReplacesSwapsAndRemoves()
        {
            var oList = new CLinkedList();
            CLinkedList* pList = &oList;
            Module1.bsr(pList, sizeof(int));
            for (int i = 1; i <= 3; i++) Module1.bsu(pList, &i);
            int n = 9;
            Module1.btk(pList, 0, &n);
            Module1.btm(pList, 0, 2);
            Module1.btl(pList, 1);

            Assert.Equal(2, Module1.bsv(pList));
            Module1.bsw(pList, 0, &n);
            Assert.Equal(3, n);
            Module1.bsw(pList, 1, &n);
            Assert.Equal(9, n);
            Assert.False(Module1.bsw(pList, 2, &n));
        }
    }
}
