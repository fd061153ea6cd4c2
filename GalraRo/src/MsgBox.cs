using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace GalraRo
{
    public partial class MsgBox : Form
    {
        /// <summary>
        /// True only when Yes was clicked; OK, No, Escape and the window's close box all leave it
        /// false.
        /// </summary>
        private bool m_bSelectedYes;
        /// <summary>
        /// Set while this instance is showing modally, so a call arriving meanwhile builds a
        /// separate form instead of reusing a busy one.
        /// </summary>
        private bool m_bInUse;

        // Not constructed until first use.
        private static MsgBox m_oMsgBox = null; // shared instance

        public MsgBox()
        {
            InitializeComponent();
            m_bSelectedYes = false;
        }

        /// <summary>
        /// Captions set here persist on the shared instance and are copied to any extra instance.
        /// Without a prior Init, every call builds a fresh, unstored form with the designer
        /// captions.
        /// </summary>
        public static void Init(string sYes, string sNo, string sOk)
        {
            if (m_oMsgBox == null)
            {
                m_oMsgBox = new MsgBox();
            }

            m_oMsgBox.BtnYes.Text = sYes;
            m_oMsgBox.BtnNo.Text = sNo;
            m_oMsgBox.BtnOk.Text = sOk;
        }

        // close to MessageBox.Show :
        public static bool ShowModal(string sTitle, string sDescription, int nIcon, bool bEmbeddedMode)
        {
            return ShowModalInternal(sTitle, sDescription, nIcon, false, null, bEmbeddedMode);
        }

        public static bool ShowModal(string sTitle, string sDescription, int nIcon, IWin32Window owner, bool bEmbeddedMode)
        {
            return ShowModalInternal(sTitle, sDescription, nIcon, true, owner, bEmbeddedMode);
        }

        /// <summary>
        /// nIcon: 0 error, 1 question, 2 exclamation, 3 information. Only 1 shows Yes/No; any other
        /// value, including one outside 0..3, shows OK, and outside 0..3 no icon at all. Returns
        /// true only for Yes.
        /// </summary>
        private static bool ShowModalInternal(string sTitle, string sDescription, int nIcon, bool bUseOwner, IWin32Window owner, bool bEmbeddedMode)
        {
            MsgBox oMsgBox;
            if (m_oMsgBox == null)
            {
                oMsgBox = new MsgBox();
            }
            else if (m_oMsgBox.m_bInUse == false)
            {
                oMsgBox = m_oMsgBox;
            }
            else  // create a 2nd one for 2nd thread 
            {
                // Captions were set only on the shared instance by Init, so the extra form copies
                // them from there.
                oMsgBox = new MsgBox();

                oMsgBox.BtnYes.Text = m_oMsgBox.BtnYes.Text;
                oMsgBox.BtnNo.Text = m_oMsgBox.BtnNo.Text;
                oMsgBox.BtnOk.Text = m_oMsgBox.BtnOk.Text;
            }
            // Marked before ShowDialog because a call made while this dialog's modal loop is
            // running must see it as busy.
            oMsgBox.m_bInUse = true;
            // The shared instance keeps the previous answer, so it is cleared before each show.
            oMsgBox.m_bSelectedYes = false;
            // Embedded mode hides the title-bar control box.
            oMsgBox.ControlBox = !(bEmbeddedMode);

            oMsgBox.Text = sTitle;
            oMsgBox.labelDesc.Text = sDescription;
            oMsgBox.pictureError.Visible = (nIcon == 0);
            oMsgBox.pictureQuestion.Visible = (nIcon == 1);
            oMsgBox.pictureExclamation.Visible = (nIcon == 2);
            oMsgBox.pictureInformation.Visible = (nIcon == 3);

            if (nIcon == 1)
            {
                oMsgBox.BtnOk.Visible = false;
                oMsgBox.BtnYes.Visible = true;
                oMsgBox.BtnNo.Visible = true;

                // Focus is set before showing so Enter hits the default button: Yes for a
                // question, OK otherwise.
                oMsgBox.BtnYes.Select();
            }
            else
            {
                oMsgBox.BtnOk.Visible = true;
                oMsgBox.BtnYes.Visible = false;
                oMsgBox.BtnNo.Visible = false;

                oMsgBox.BtnOk.Select();
            }

            // Blocks until a handler calls Close; a form shown with ShowDialog is hidden, not
            // disposed, on Close, which is what lets the shared instance be shown again.
            if (bUseOwner) { oMsgBox.ShowDialog(owner); }
            else { oMsgBox.ShowDialog(); }

            // Read the answer before releasing the instance, since another caller may reuse it
            // right after.
            bool bRetVal = oMsgBox.m_bSelectedYes;
            oMsgBox.m_bInUse = false;

            return bRetVal;
        }


        #region Assembly Attribute Accessors

        public string AssemblyTitle
        {
            get
            {
                // Get all Title attributes on this assembly
                object[] oArrAttrs = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                // If there is at least one Title attribute
                if (oArrAttrs.Length > 0)
                {
                    // Select the first one
                    AssemblyTitleAttribute oAttrTitle = (AssemblyTitleAttribute)oArrAttrs[0];
                    // If it is not an empty string, return it
                    if (oAttrTitle.Title != "")
                        return oAttrTitle.Title;
                }
                // If there was no Title attribute, or if the Title attribute was the empty string, return the .exe name
                return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        public string AssemblyVersion
        {
            get
            {
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        public string AssemblyDescription
        {
            get
            {
                // Get all Description attributes on this assembly
                object[] oArrAttrs = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
                // If there aren't any Description attributes, return an empty string
                if (oArrAttrs.Length == 0)
                    return "";
                // If there is a Description attribute, return its value
                return ((AssemblyDescriptionAttribute)oArrAttrs[0]).Description;
            }
        }

        public string AssemblyProduct
        {
            get
            {
                // Get all Product attributes on this assembly
                object[] oArrAttrs = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                // If there aren't any Product attributes, return an empty string
                if (oArrAttrs.Length == 0)
                    return "";
                // If there is a Product attribute, return its value
                return ((AssemblyProductAttribute)oArrAttrs[0]).Product;
            }
        }

        public string AssemblyCopyright
        {
            get
            {
                // Get all Copyright attributes on this assembly
                object[] oArrAttrs = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                // If there aren't any Copyright attributes, return an empty string
                if (oArrAttrs.Length == 0)
                    return "";
                // If there is a Copyright attribute, return its value
                return ((AssemblyCopyrightAttribute)oArrAttrs[0]).Copyright;
            }
        }

        public string AssemblyCompany
        {
            get
            {
                // Get all Company attributes on this assembly
                object[] oArrAttrs = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                // If there aren't any Company attributes, return an empty string
                if (oArrAttrs.Length == 0)
                    return "";
                // If there is a Company attribute, return its value
                return ((AssemblyCompanyAttribute)oArrAttrs[0]).Company;
            }
        }
        #endregion

        /// <summary>
        /// The designer spreads the four icons apart; all are stacked on the question icon's spot
        /// so whichever one is visible appears in the same place.
        /// </summary>
        private void MsgBox_Load(object sender, EventArgs e)
        {
            // Fix locations of icons
            pictureError.Location = pictureQuestion.Location;
            pictureExclamation.Location = pictureQuestion.Location;
            pictureInformation.Location = pictureQuestion.Location;
        }

        private void BtnOk_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
        {
            m_bSelectedYes = false;
            Close();
        }

        private void BtnYes_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
        {
            m_bSelectedYes = true;
            Close();
        }

        private void BtnNo_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
        {
            m_bSelectedYes = false;
            Close();
        }

        /// <summary>
        /// Plain Escape closes with the same false result as No and returns true to consume the
        /// key; with modifiers or other keys the base handling applies.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (ModifierKeys == 0 && keyData == Keys.Escape)
            {
                m_bSelectedYes = false;
                Close();

                return true;
            }
            else return base.ProcessDialogKey(keyData);
        }
    }
}
