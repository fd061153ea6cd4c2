/*
 * A user control that keeps an ordered list of pattern names and passes list and button actions on
 * to its host through events. Additions, deletions and moves are applied to the list first and
 * then raised as PatternAdded, PatternDeleted or SwitchOrder, so the host can make the same change
 * to its own data. The host sets the captions, the size limit and the skin-based camera label
 * through SetStrings, SetListLimit and LoadOemSkin. Rename All overwrites each line using that
 * camera label.
 */
using System;
using System.Windows.Forms;
using GalraRo;
using GarneNix;
using VstTools;

namespace DialogInterface
{
    public partial class PatternDlg : UserControl
    {
        public event EventHandler ButtonAccept;
        protected virtual void OnButtonAccept(EventArgs e) => ButtonAccept?.Invoke(this, e);

        public event EventHandler ButtonCancel;
        protected virtual void OnButtonCancel(EventArgs e) => ButtonCancel?.Invoke(this, e);

        public event SimpleEventHandler SwitchOrder;
        protected virtual void OnSwitchOrder(SimpleEventArgs e) => SwitchOrder?.Invoke(this, e);

        public event StringEventHandler PatternAdded;
        protected virtual void OnPatternAdded(StringEventArgs e) => PatternAdded?.Invoke(this, e);

        public event SimpleEventHandler PatternDeleted;
        protected virtual void OnPatternDeleted(SimpleEventArgs e) => PatternDeleted?.Invoke(this, e);

        /// <summary>
        /// The default limit message repeats the default count of 32; SetListLimit replaces the
        /// limit and its message together.
        /// </summary>
        private string m_sNewPatternName = "New Pattern";
        private int m_nMaxItems = 32;
        private string m_sMaxItemsTitle = "List Full";
        private string m_sMaxItemsDescription = "You cannot add more than 32 patterns.";
        private string m_sOemCamera = "Camera";
        private CIniFileTools m_oIniFile = new CIniFileTools();
        /// <summary>
        /// Passed to MsgBox.ShowModal each time a message box is shown.
        /// </summary>
        private bool m_bEmbeddedMode = true;

        public PatternDlg()
        {
            InitializeComponent();
        }

        private void PatternDlg_Load(object sender, EventArgs e)
        {

        }
        public bool EmbeddedMode {
            get => m_bEmbeddedMode;
            set => m_bEmbeddedMode = value;
        }
        public void SetStrings(string sDescription, string sNewPatternName, string sHeader)
        {
            List1.Header = sHeader;
            lbDescription.Text = sDescription;
            m_sNewPatternName = sNewPatternName;
        }
        public void SetListLimit(int nMaxListCount, string sMessageTitle, string sMessageDescription)
        {
            m_nMaxItems = nMaxListCount;
            m_sMaxItemsTitle = sMessageTitle;
            m_sMaxItemsDescription = sMessageDescription;
        }
        //***********
        // buttons events
        //***********
        private void BtnAccept_ButtonClick(object sender, ButtonEventArgs e)
        {
            OnButtonAccept(new EventArgs());
        }

        private void BtnCancel_ButtonClick(object sender, ButtonEventArgs e)
        {
            OnButtonCancel(new EventArgs());
        }
        //*********
        // list events
        //*********
        private void List1_ButtonAdd(object sender, SimpleEventArgs e)
        {
            // nCount is read before the add, so it doubles as the new line's index: with 3 lines,
            // the new line is row 3, the event carries 3 and editing starts on row 3. With a limit
            // of 32, the add is refused once 32 lines exist.
            int nCount = List1.GetLineCount();
            if (nCount >= m_nMaxItems)
            {
                ShowMessageBox(m_sMaxItemsTitle, m_sMaxItemsDescription, 2);
                return;
            }
            List1.AddLine(m_sNewPatternName);
            StringEventArgs ev2 = new StringEventArgs(nCount, 0, m_sNewPatternName);
            OnPatternAdded(ev2);
            List1.EnterEditable(nCount);
        }
        public bool ShowMessageBox(string Title, string Description, long Icon)
        {
            return MsgBox.ShowModal(Title, Description, (int)Icon,this, m_bEmbeddedMode);
        }
        private void List1_ButtonDelete(object sender, SimpleEventArgs e)
        {
            // Deletion happens only when the list has lines, and the host is given the row that
            // was selected at that moment.
            if (List1.GetLineCount() > 0)
            {
                int nIndex = List1.GetSelectedIndex();
                List1.DeleteLine(nIndex);
                SimpleEventArgs ev2 = new SimpleEventArgs(nIndex, 0);
                OnPatternDeleted(ev2);
            }
        }

        private void List1_ButtonUp(object sender, SimpleEventArgs e)
        {
            // Up and Down are handled the same way: the list supplies the two row indices in
            // nParam1 and nParam2, and the same args are forwarded unchanged so the host swaps the
            // same pair.
            List1.SwapLines((int)e.nParam1, (int)e.nParam2);
            OnSwitchOrder(e);
        }

        private void List1_ButtonDown(object sender, SimpleEventArgs e)
        {
            List1.SwapLines((int)e.nParam1, (int)e.nParam2);
            OnSwitchOrder(e);
        }
        //*******
        // UTIL
        //*****
        public int GetPatternCount()
        {
            return List1.GetLineCount();
        }
        public bool GetPatternName(int nIndex, ref string sName)
        {
            // An out-of-range index returns false and leaves sName unchanged.
            if (nIndex < 0 || nIndex >= List1.GetLineCount()) return false;
            sName = List1.GetLine(nIndex);
            return true;
        }
        /// <summary>
        /// Unlike the list buttons, ClearPatternList and AddPattern raise no events, so the host is
        /// not notified of these changes.
        /// </summary>
        public void ClearPatternList()
        {
            List1.Clear();
        }
        public void AddPattern(string sName)
        {
            List1.AddLine(sName);
        }
        public void LoadOemSkin(string oPath)
        {
            // Tagged control texts and the camera label are reloaded only when Pattern.ini is
            // found under Captions; otherwise the previous camera label is kept. A missing
            // LB_CAMERA key falls back to "Camera".
            if (m_oIniFile.SetNewPathAndFileName(oPath, @"\Captions\", "Pattern.ini"))
            {
                m_oIniFile.LoadOemStringsFromTag(this.Controls);
                m_sOemCamera = m_oIniFile.Read("LABELS", "LB_CAMERA", "Camera");
            }
        }

        public void ShowButtonAdd(bool bShow)
        {
            List1.BtnAddVisible = bShow;
        }

        public void ShowButtonDelete(bool bShow)
        {
            List1.BtnDeleteVisible = bShow;
        }

        public void ShowButtonRenameAll(bool bShow) { BtnRename.Visible = bShow; }
        private void BtnRename_ButtonClick(object sender, ButtonEventArgs e)
        {
            // Names use the camera label plus a 1-based position, such as "Camera 1" and "Camera
            // 2". No event is raised, so the host is not told about the new names.
            int nCount =  List1.GetLineCount();
            for (int i = 0; i < nCount; i++)
            {
                List1.ModifyLine(i, m_sOemCamera + " " + (i + 1).ToString());
            }
        }
    }
}
