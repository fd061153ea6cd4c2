using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalraRo
{
    /// <summary>
    /// Month calendar of the VstDateTimePickerV01 pop-up: a MonthCalendar whose day picks raise
    /// SELCHANGE.
    /// </summary>
    public class VstCalendar : UserControl
    {
        public delegate void SELECTION_CHANGE(DateTime Start, DateTime End);
        public event SELECTION_CHANGE SELCHANGE;

        private MonthCalendar m_oCalendar = new MonthCalendar();
        private Color m_oBackSelDates = Color.White;
        private Color m_oHolid = Color.Red;
        private bool m_bCanPopMonth = true;
        /// <summary>
        /// Localised names given by the host (months 0-11, days 0-6 from Sunday). MonthCalendar
        /// draws the culture's own names, so these are only kept.
        /// </summary>
        private string[] m_sMonthNames = new string[12];
        private string[] m_sShortDayNames = new string[7];

        public VstCalendar()
        {
            m_oCalendar.MaxSelectionCount = 1;
            m_oCalendar.DateSelected += m_oCalendar_DateSelected;
            m_oCalendar.SizeChanged += m_oCalendar_SizeChanged;
            Controls.Add(m_oCalendar);
        }

        /// <summary>
        /// The month calendar keeps its own size (from its font); the pop-up takes that size,
        /// whatever size its host asks for, so every day and both month arrows show.
        /// </summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            base.SetBoundsCore(x, y, m_oCalendar.Width, m_oCalendar.Height, specified);
        }

        private void m_oCalendar_SizeChanged(object sender, EventArgs e)
        {
            Size = m_oCalendar.Size;
        }

        private void m_oCalendar_DateSelected(object sender, DateRangeEventArgs e)
        {
            SELCHANGE?.Invoke(e.Start, e.End);
        }

        public Color BackCalDates
        {
            get { return m_oCalendar.BackColor; }
            set { m_oCalendar.BackColor = value; }
        }

        public Color BackSelDates
        {
            get { return m_oBackSelDates; }
            set { m_oBackSelDates = value; m_oCalendar.TitleForeColor = value; }
        }

        public Color Holid
        {
            get { return m_oHolid; }
            set { m_oHolid = value; m_oCalendar.TrailingForeColor = value; }
        }

        public override Color ForeColor
        {
            get { return base.ForeColor; }
            set { base.ForeColor = value; m_oCalendar.ForeColor = value; }
        }

        public bool CanPopMonth
        {
            get { return m_bCanPopMonth; }
            set { m_bCanPopMonth = value; }
        }

        public void SelectDate(DateTime oDate)
        {
            m_oCalendar.SetDate(oDate);
        }

        public void SetMonthName(int nMonth, string sName)
        {
            if (nMonth >= 0 && nMonth < 12) m_sMonthNames[nMonth] = sName;
        }

        public void SetShortDayName(int nDay, string sName)
        {
            if (nDay >= 0 && nDay < 7) m_sShortDayNames[nDay] = sName;
        }
    }
}
