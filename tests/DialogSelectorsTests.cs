using DialogInterface;
using Xunit;
using static Tests.FormSteps;

namespace Tests
{
    public class DialogSelectorsTests
    {
        [Fact]
        public void CamSettings_SelectionFollowsTypeAndConnection()
        {
            // GeneralDlg's Load adds its own brands: Axis (5) network PTZ and fixed, Pelco (1)
            // analog PTZ, Panasonic (2) network PTZ only.
            GeneralDlg oDlg = Host(new GeneralDlg());
            oDlg.SetCamera(5, 10, 5, 1, 0, 0, 2, 10, 5, 4, 7, 0);
            oDlg.SetCameraType(1, false);

            oDlg.SetCamConnectionTypePtz(0);
            Assert.Equal(new[] { 0, 5, 10, 5 }, new[] { oDlg.GetConnectionTypeCurrent(), oDlg.GetBrandCurrent(), oDlg.GetModelCurrent(), oDlg.GetProtocolCurrent() });
            oDlg.SetCamConnectionTypePtz(1);
            Assert.Equal(new[] { 1, 1, 0, 0 }, new[] { oDlg.GetConnectionTypeCurrent(), oDlg.GetBrandCurrent(), oDlg.GetModelCurrent(), oDlg.GetProtocolCurrent() });

            // Panasonic is flagged PTZ only, so the fixed network list falls back to Axis.
            oDlg.SetCameraType(2, false);
            oDlg.SetCamConnectionTypeFixed(0);
            Assert.Equal(5, oDlg.GetBrandFixedNetwork());
            Assert.Equal(5, oDlg.GetBrandCurrent());
            Assert.Equal(1, oDlg.GetConnectionTypePtz());
        }

        [Fact]
        public void CommNetwork_RtspRowsAndConnect()
        {
            CommNetworkSelector oSel = Host(new CommNetworkSelector());
            oSel.SetRtspProtocolId(7);
            oSel.SetProtocolId(5);
            int nPlain = oSel.GetDynamicHeight();
            oSel.SetProtocolId(7);
            Assert.True(oSel.GetDynamicHeight() > nPlain);
            oSel.UseVideoServer = true;
            Assert.Equal(nPlain, oSel.GetDynamicHeight());

            // Connect goes out through GeneralDlg with the stream profile raised to 1.
            GeneralDlg oDlg = Host(new GeneralDlg());
            oDlg.SetNetCamStreamProfile(0);
            bool bConnect = false;
            oDlg.ButtonConnectCamera += (s, e) => bConnect = true;
            Raise(oDlg.Controls.Find("BtnConnect", true)[0], "ButtonClick", new GarneNix.ButtonEventArgs(0, 0, false));
            Assert.True(bConnect);
            Assert.Equal(1, oDlg.GetNetCamStreamProfile());
        }
    }
}
