using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DialogInterface;
using GarneNix;
using Xunit;

namespace Tests
{
    public class SystemDialogsTests
    {
        // A click as the button reports it: the same call its mouse-up queues.
        static void Click(Control oParent, string sName)
        {
            Control oBtn = oParent.Controls.Find(sName, true)[0];
            oBtn.GetType().GetMethod("RaiseButtonClickEvent", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(oBtn, null);
        }

        [Fact]
        public void SystemDlg_SubFormTakesValuesBack_UserListRaisesIndex()
        {
            SystemDlg oDlg = FormSteps.Host(new SystemDlg(), 900, 650);

            oDlg.ControlPort = 8000;
            Control tbPort = oDlg.Controls.Find("tbControlPort", true)[0];
            Assert.Equal("8000", tbPort.Text);
            tbPort.Text = "8001";
            Assert.Equal((ushort)8001, oDlg.ControlPort);

            // The transmission sub-form gets the current value and hands back the accepted one.
            oDlg.BandwidthValue = 700;
            int nSeen = 0;
            Timer oTimer = new Timer { Interval = 200 };
            oTimer.Tick += (s, e) =>
            {
                TransmissionForm oSub = Application.OpenForms.OfType<TransmissionForm>().FirstOrDefault();
                if (oSub == null) return;
                oTimer.Stop();
                nSeen = oSub.BandwidthValue;
                oSub.BandwidthValue = 800;
                oSub.m_bAccepted = true;
                oSub.Close();
            };
            oTimer.Start();
            Click(oDlg, "BtnTransmission");
            Assert.Equal(700, nSeen);
            Assert.Equal(800, oDlg.BandwidthValue);

            oDlg.AddUser("admin");
            oDlg.AddUser("bob");
            long nModified = -1;
            oDlg.ButtonModifyUser += (s, e) => nModified = e.nParam1;
            Control oList = oDlg.Controls.Find("listUsers", true)[0];
            ((GalraRo.ConfigurableList)oList).SelectLine(1);
            Click(oList, "BtnModify");
            Assert.Equal(1, nModified);

            bool bAccepted = false;
            oDlg.ButtonAccept += (s, e) => bAccepted = true;
            Click(oDlg, "BtnAccept");
            Assert.True(bAccepted);
        }

        [Fact]
        public void UserAccountDlg_PasswordFillsConfirmation_EditsReadBack()
        {
            UserAccountDlg oDlg = FormSteps.Host(new UserAccountDlg(), 900, 650);

            oDlg.Username = "bob";
            oDlg.Password = "1234";
            Assert.Equal("1234", oDlg.PasswordConfirm);
            oDlg.Controls.Find("tbConfirmPassword", true)[0].Text = "1235";
            Assert.Equal("1235", oDlg.PasswordConfirm);
            Assert.Equal("bob", oDlg.Controls.Find("tbUsername", true)[0].Text);

            bool bCancelled = false;
            oDlg.ButtonCancel += (s, e) => bCancelled = true;
            Click(oDlg, "BtnCancel");
            Assert.True(bCancelled);
        }

        [Fact]
        public void ActivationDlg_ListsLicences_RemoveRaised()
        {
            ActivationDlg oDlg = FormSteps.Host(new ActivationDlg(), 900, 650);

            oDlg.SiteCode = "SITE-1";
            Assert.Equal("SITE-1", oDlg.Controls.Find("tbSiteCode", true)[0].Text);
            oDlg.AddLicense("Licence A");
            oDlg.AddLicense("Licence B");
            oDlg.SelectedLicense = 1;
            Assert.Equal(2, oDlg.GetLicenseCount());
            Assert.Equal(1, oDlg.SelectedLicense);

            bool bRemove = false;
            oDlg.ButtonRemove += (s, e) => bRemove = true;
            Click(oDlg, "BtnRemove");
            Assert.True(bRemove);
        }
    }
}
