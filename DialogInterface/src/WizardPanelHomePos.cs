/*
 * Hosts a wizard page for a PTZ camera's home preset name. A camera selector sits at the top, and
 * below it either the preset panel or a notice is shown, depending on whether the selected
 * camera's type is 1. The host sets the camera count and the type of each index. Selector clicks
 * are relayed out through ButtonCamera, and HomePosition reads and writes the text box that holds
 * the name.
 */
using System;
using System.Windows.Forms;
using GalraRo;
using GarneNix;
using VstTools;

namespace DialogInterface
{
    public partial class WizardPanelHomePos : UserControl
    {
        // ---------------------------------------------------
        // private vars

        private CIniFileTools m_oIniFile = new CIniFileTools();
        private bool m_bEmbeddedMode = true;

        // ---------------------------------------------------
        public WizardPanelHomePos()
        {
            InitializeComponent();

            // Starts the selector with 32 entries; SelectCameraCount replaces this count once the
            // host knows its fixed and PTZ totals.
            cameraSelector1.SelectCameraCount(32);

        }

        // ---------------------------------------------------
        private void WizardPanelHomePos_Load(object sender, EventArgs e)
        {
            // The designer places the notice panel lower down; moving it onto panel1's spot makes
            // the two panels take turns in the same place.
            panelNoPtz.Location = panel1.Location;

            cameraSelector1.SetLightBkg(false);
            EnableControls();

        }

         // ---------------------------------------------------
        public bool EmbeddedMode
        {
            get { return m_bEmbeddedMode; }
            set { m_bEmbeddedMode = value; }        
        }


        // ---------------------------------------------------
        private void EnableControls()
        {
            // Type 1 counts as PTZ, so panel1 shows for it and the notice shows for any other
            // type.
            int nCam = cameraSelector1.GetSelectedCamera();
            bool bIsPtz = (cameraSelector1.GetCameraType(nCam) == 1);
            panel1.Visible = bIsPtz;
            panelNoPtz.Visible = !bIsPtz;
        }


        // ---------------------------------------------------
        public void LoadOemSkin(string oPath)
        {
            // If the captions file can't be set, the designer texts stay as they are.
            if (!m_oIniFile.SetNewPathAndFileName(oPath, @"\Captions\", "Wizard.ini"))
                return;

            m_oIniFile.LoadOemStringsFromTag(this.Controls);
        }

        // ---------------------------------------------------
        public bool ShowMessageBox(string Title, string Description, long Icon)
        {
            // Icon is narrowed to int, and the embedded flag set through EmbeddedMode is passed
            // along with it.
            return MsgBox.ShowModal(Title, Description, (int)Icon, this, m_bEmbeddedMode);
        }


        // ---------------------------------------------------
        // calls OnButtonCamera() through cameraSelector1_ButtonCamera()
        public event GarneNix.SimpleEventHandler ButtonCamera;
         
        protected virtual void OnButtonCamera(SimpleEventArgs e)
        {
            // With no subscriber attached, the relayed click is simply dropped.
            if (ButtonCamera != null)
                ButtonCamera(this, e);
        }

        public void SelectCamera(int nIndex)
        {
            cameraSelector1.SelectCamera(nIndex);
            EnableControls();
        }

        public void SelectCameraCount(int nFixedCount, int nPtzCount)
        {
            // Only the sum reaches the selector, e.g. 4 fixed plus 2 PTZ gives 6 entries; which of
            // them are PTZ comes from SetCameraType.
            cameraSelector1.SelectCameraCount(nFixedCount + nPtzCount);
        }

        public void SetCameraType(int nIndex, int nType)
        {
            cameraSelector1.SetCameraType(nIndex, nType);
            EnableControls();
        }

        public string HomePosition
        {
            get { return this.tbHomeName.Text; }
            set { this.tbHomeName.Text = value; }
        }


        private void cameraSelector1_ButtonCamera(object sender, SimpleEventArgs e)
        {
            OnButtonCamera(e);
        }

    }
}
