/*
 * Keeps two combo lists docked over the same area and shows one at a time. Calls take a list
 * number and pick list 1 for 1 and list 0 for anything else. The host fills and selects either
 * list by number, SelectedIndexCur works on whichever list is shown, and each inner
 * SelectedIndexChanged is raised again from this control with the list number added.
 */
using System.Windows.Forms;
using GalraRo;
using GarneNix;

namespace DialogInterface
{
    /// <summary>
    /// Two lists on one spot (0 PTZ, 1 fixed); SelectCombo shows one of them. SelectedIndexChanged
    /// is raised on a user pick only: nParam1 is the list and nParam2 the index.
    /// </summary>
    public partial class VstDualComboBox : UserControl
    {
        /// <summary>
        /// Starts at 0 to match the designer, which leaves comboList1 hidden.
        /// </summary>
        private int m_nCurrent = 0;

        public event SimpleEventHandler SelectedIndexChanged;

        protected virtual void OnSelectedIndexChanged(SimpleEventArgs e)
        {
            if (SelectedIndexChanged != null)
                SelectedIndexChanged(this, e);
        }

        public VstDualComboBox()
        {
            InitializeComponent();
        }

        //------------------------------------------------------------------------------------------
        private VstComboBoxV03 GetCombo(int nList)
        {
            // Any value other than 1 falls back to list 0, for example 2 or -1.
            return (nList == 1) ? comboList1 : comboList0;
        }

        public void AddString(int nList, string sText)
        {
            GetCombo(nList).AddString(sText);
        }

        public void Clear(int nList)
        {
            GetCombo(nList).Clear();
        }

        public void ClearAll()
        {
            comboList0.Clear();
            comboList1.Clear();
        }

        public void Enable(int nList, bool bEnabled)
        {
            GetCombo(nList).Enabled = bEnabled;
        }

        public void SelectCombo(int nList)
        {
            // Uses the same fallback as GetCombo, so m_nCurrent is only ever 0 or 1 and exactly
            // one list is visible.
            m_nCurrent = (nList == 1) ? 1 : 0;
            comboList0.Visible = (m_nCurrent == 0);
            comboList1.Visible = (m_nCurrent == 1);
        }

        public int GetSelectedItem(int nList)
        {
            return GetCombo(nList).SelectedIndex;
        }

        public void SetSelectedItem(int nList, int nIndex)
        {
            GetCombo(nList).SelectedIndex = nIndex;
        }

        public int SelectedIndexCur
        {
            get { return GetCombo(m_nCurrent).SelectedIndex; }
            set { GetCombo(m_nCurrent).SelectedIndex = value; }
        }

        //------------------------------------------------------------------------------------------
        private void comboList0_SelectedIndexChanged(object sender, SimpleEventArgs e)
        {
            OnSelectedIndexChanged(new SimpleEventArgs(0, e.nParam1));
        }

        private void comboList1_SelectedIndexChanged(object sender, SimpleEventArgs e)
        {
            // The inner list's nParam1 is taken as the index, so a pick of item 3 in list 1
            // arrives as SimpleEventArgs(1, 3).
            OnSelectedIndexChanged(new SimpleEventArgs(1, e.nParam1));
        }
    }
}
