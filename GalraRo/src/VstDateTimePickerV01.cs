/*
 * A skinned date and time picker. A hosted DateTimePickerEx, clipped inside pictureBox1, shows and
 * edits the value. The picture-box buttons on the right either pop up a VstCalendar through a
 * PoperContainer in date mode, or send Up and Down keystrokes to the hosted picker in time mode.
 * Load builds the hosted picker and lays everything out; before it, Value and TimeMode only store
 * fields and ResizeInternal returns early. Value changes flow from the hosted picker's
 * ValueChanged into m_oDateTime and out through ValueChanged, unless m_bInternalModif marks them
 * as set in code. The three buttons share the PerformMouse* methods, which hit-test against
 * pictureButton's screen area.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValvoLia;

namespace GalraRo
{
    public partial class VstDateTimePickerV01 : UserControl
    {
        /// <summary>
        /// Raised with the new value, and zeroes for the other two DateTimeEventArgs arguments,
        /// whenever the hosted picker changes while m_bInternalModif is false.
        /// </summary>
        public event GarneNix.DateTimeEventHandler ValueChanged;
        
        //Pens
        private Pen m_oPenBorder = new Pen(ValvoLia.SkinColor.Underline);
        /// <summary>
        /// In Paint, the focused pen draws the bottom underline while m_bFocused is true; the pen
        /// above is used otherwise.
        /// </summary>
        private Pen m_oPenBorderFocused = new Pen(ValvoLia.SkinColor.Highlight);

        //Operational stuff
        private DateTime m_oDateTime = System.DateTime.Today;
        /// <summary>
        /// The popup container and calendar are created once in the constructor and reused for
        /// every drop-down.
        /// </summary>
        private PoperContainer m_poperContainer = null;
        private VstCalendar m_popedControl = null;
        private DateTimePickerEx m_oDateTimePicker = null;
        /// <summary>
        /// m_oDateTimePicker is null until Load sets this flag, so members that touch it check
        /// m_bLoaded or run only after Load.
        /// </summary>
        private bool m_bLoaded = false;
        /// <summary>
        /// Set by a same-month calendar pick and cleared by timer1_Tick when it closes the popup.
        /// </summary>
        private bool m_bMustClosePopup = false;
        /// <summary>
        /// While true, dateTimePicker_ValueChanged still updates m_oDateTime but does not raise
        /// ValueChanged.
        /// </summary>
        private bool m_bInternalModif = false;
        private bool m_bTimeMode = false;
        /// <summary>
        /// True between a press accepted by PerformMouseDown and the next PerformMouseUp. It
        /// freezes hover colors and decides whether a release does anything.
        /// </summary>
        private bool m_bMouseDown = false;
        private bool m_bFocused = false;

        public VstDateTimePickerV01()
        {
            InitializeComponent();

            // The calendar is sized from the designer's panelCalendarSize, whose Size is the only
            // thing this code reads from that panel.
            m_popedControl = new VstCalendar();
            m_popedControl.BackColor = ValvoLia.SkinColor.Bkg;
            m_popedControl.BackCalDates = ValvoLia.SkinColor.Bkg;
            m_popedControl.BackSelDates = Color.White;
            m_popedControl.ForeColor = Color.White;
            m_popedControl.Holid = Color.Red;
            m_popedControl.Size = panelCalendarSize.Size;
            m_popedControl.CanPopMonth = false;
            m_poperContainer = new PoperContainer(m_popedControl);
            m_poperContainer.PopupClosed += new EventHandler(poperContainer_PopupClosed);
            // Picks in the calendar come back through vstCalendar_SELCHANGE, which writes them
            // into the hosted picker.
            m_popedControl.SELCHANGE += new VstCalendar.SELECTION_CHANGE(vstCalendar_SELCHANGE);
        }

        private void VstDateTimePickerV01_Load(object sender, EventArgs e)
        {
            m_bLoaded = true;

            // The calendar is given panelCalendarSize's size, here and in ResizeInternal; VstCalendar
            // keeps its month calendar's own size instead.
            m_popedControl.Size = panelCalendarSize.Size;
            
            // Created here rather than in the constructor, which is why m_bLoaded guards every
            // other access to it.
            m_oDateTimePicker = new DateTimePickerEx();
            m_oDateTimePicker.Value = m_oDateTime;
            m_oDateTimePicker.Font = this.Font;
            m_oDateTimePicker.CalendarFont = this.Font;
            pictureBox1.Controls.Add(m_oDateTimePicker);
            // The -2 offset inside pictureBox1 clips the picker's own border. ResizeInternal also
            // makes it wider than the box, so its right end, where DateTimePicker draws its native
            // button, falls outside the visible area.
            m_oDateTimePicker.Location = new Point(-2, -2);
            if (m_bTimeMode)
            {
                m_oDateTimePicker.Format = DateTimePickerFormat.Time;
            }
            else
            {
                m_oDateTimePicker.Format = DateTimePickerFormat.Short;
            }
            // Temporary size only; the ResizeInternal call at the end of Load replaces it.
            m_oDateTimePicker.Size = new Size(Width, Height);
            m_oDateTimePicker.CalendarForeColor = this.ForeColor;
            m_oDateTimePicker.CalendarTitleBackColor = ValvoLia.SkinColor.Bkg;

            m_oDateTimePicker.Enter += new System.EventHandler(DateTimePicker_Enter);
            m_oDateTimePicker.Leave += new System.EventHandler(DateTimePicker_Leave);
            m_oDateTimePicker.ValueChanged += new EventHandler(dateTimePicker_ValueChanged);

            // SetFocus(false) turns UserPaint on, so DateTimePickerEx.OnPaint draws the text on
            // the skin background until the picker gains focus.
            m_oDateTimePicker.SetFocus(false);

            // The ValueChanged handler is attached by now, so this assignment is wrapped to keep
            // Load from raising ValueChanged if it changes the value.
            m_bInternalModif = true;
            m_oDateTimePicker.Value = m_oDateTime;
            m_bInternalModif = false;

            m_oDateTimePicker.Invalidate();

            pictureButton.Image = Properties.Resources.ComboBoxDropArrow.ToBitmap();
            pictureButton.BackColor = ValvoLia.SkinColor.Bkg;
            pictureButton.Top = 0;
            // Repeated by ResizeInternal. All three buttons share the right edge, with Up and Down
            // stacked inside pictureButton's area, which is 24 high against two 12-high halves at
            // design size.
            pictureButton.Left = Width - pictureButton.Width;
            pictureButton.BringToFront();

            pictureButtonUp.Image = Properties.Resources.TimeUp.ToBitmap();
            pictureButtonUp.BackColor = ValvoLia.SkinColor.Bkg;
            pictureButtonUp.Top = 0;
            pictureButtonUp.Left = Width - pictureButton.Width;
            pictureButtonUp.BringToFront();

            pictureButtonDown.Image = Properties.Resources.TimeDown.ToBitmap();
            pictureButtonDown.BackColor = ValvoLia.SkinColor.Bkg;
            pictureButtonDown.Top = pictureButtonUp.Height;
            pictureButtonDown.Left = Width - pictureButton.Width;
            pictureButtonDown.BringToFront();

            // Either the drop button alone or the Up and Down pair is visible, matching the Format
            // chosen above; the TimeMode setter applies the same rule after Load.
            pictureButton.Visible = !m_bTimeMode;
            pictureButtonUp.Visible = m_bTimeMode;
            pictureButtonDown.Visible = m_bTimeMode;
            
            ResizeInternal();
        }

        /// <summary>
        /// Always copies Start into the hosted picker, which raises ValueChanged if the value
        /// differs. The popup is closed only when the pick stays in the month and year shown
        /// before. For example, with the picker on 10 March, picking 14 March arms the close timer,
        /// while picking 2 April leaves the popup open.
        /// </summary>
        private void vstCalendar_SELCHANGE(DateTime Start, DateTime End)
        {
            DateTime oActualDT = m_oDateTimePicker.Value;

            m_oDateTimePicker.Value = Start;

            if (Start.Month != oActualDT.Month || Start.Year != oActualDT.Year)
            {
                return;
            }

            // The popup is not closed inside the calendar's own event; timer1_Tick closes it about
            // 150 ms later, at the designer interval.
            m_bMustClosePopup = true;
            timer1.Enabled = true;
        }

        private void poperContainer_PopupClosed(object sender, EventArgs e)
        {
        }

        //Events
        private void DateTimePicker_Enter(object sender, System.EventArgs e)
        {
            // While the hosted picker has focus, UserPaint is off, so the native control draws and
            // edits itself; DateTimePicker_Leave reverses this.
            m_oDateTimePicker.SetFocus(true);
            m_oDateTimePicker.Invalidate();
        }

        private void DateTimePicker_Leave(object sender, System.EventArgs e)
        {
            m_oDateTimePicker.SetFocus(false);
            m_oDateTimePicker.Invalidate();
        }

        private void VstDateTimePickerV01_Resize(object sender, EventArgs e)
        {
            ResizeInternal();
        }

        /// <summary>
        /// Returns early before Load. The control's height is locked to the bottom of the picture
        /// box rectangle plus 3, and the width may range from 40 to 9999. For example, a hosted
        /// picker 24 high gives the rectangle (2, 2, Width - 13, 20), so the height is fixed at 2 +
        /// 20 + 3 = 25.
        /// </summary>
        private void ResizeInternal()
        {
            if (!m_bLoaded)
            {
                return;
            }

            if (m_oDateTimePicker == null)
            {
                return;
            }

            Rectangle oRect = GetPictureBoxRect();

            this.MinimumSize = new Size(40, oRect.Top + oRect.Height + 3);
            this.MaximumSize = new Size(9999, oRect.Top + oRect.Height + 3);


            m_oDateTimePicker.Location = new Point(-2, -2);

            int nNewDropButtonWidth = 20;
            // Trace with Width 200: the rectangle is 187 wide and the picker 187 + 10 + 2 + 20 =
            // 219 wide at x = -2, so it runs 30 pixels past pictureBox1's right edge.
            int nWidth = oRect.Width + m_oDateTimePicker.m_nDropDownButtonWidth + 2 + nNewDropButtonWidth;
            m_oDateTimePicker.Size = new Size(nWidth, oRect.Height + 2);
            pictureBox1.Location = oRect.Location;
            pictureBox1.Size = oRect.Size;

            // Down sits directly below Up, offset by Up's height (12 at design size).
            pictureButton.Location = new Point(this.Width - pictureButton.Width, 0);
            pictureButtonUp.Location = new Point(this.Width - pictureButton.Width, 0);
            pictureButtonDown.Location = new Point(this.Width - pictureButton.Width, pictureButtonUp.Height);

            m_popedControl.Size = panelCalendarSize.Size;
        }

        private void pictureButton_MouseEnter(object sender, EventArgs e)
        {
            PerformMouseEnter();
        }

        /// <summary>
        /// Every button's hit test uses pictureButton's rectangle, so Up and Down are only
        /// recognized inside that area.
        /// </summary>
        private Rectangle GetScreenRect()
        {
            return RectangleToScreen(new Rectangle(pictureButton.Left, pictureButton.Top, pictureButton.Width, pictureButton.Height));
        }

        /// <summary>
        /// Runs on enter and on every mouse move over any of the buttons, and does nothing while
        /// the cursor is outside the area. In time mode the top half (12 of 24 pixels at design
        /// size) counts as Up and the rest as Down. Colors stay unchanged while a press is held.
        /// </summary>
        private void PerformMouseEnter()
        {
            Rectangle oRect = GetScreenRect();
            if (oRect.Contains(Cursor.Position))
            {
                if (m_bTimeMode)
                {
                    oRect.Height = oRect.Height / 2;
                    if (!m_bMouseDown)
                    {
                        if (oRect.Contains(Cursor.Position))
                        {
                            pictureButtonUp.BackColor = ValvoLia.SkinColor.BtnHover;
                            pictureButtonDown.BackColor = ValvoLia.SkinColor.Bkg;
                        }
                        else
                        {
                            pictureButtonUp.BackColor = ValvoLia.SkinColor.Bkg;
                            pictureButtonDown.BackColor = ValvoLia.SkinColor.BtnHover;
                        }
                    }
                }
                else
                {
                    pictureButton.Image = Properties.Resources.ComboBoxDropArrow.ToBitmap();
                    if (!m_bMouseDown)
                    {
                        pictureButton.BackColor = ValvoLia.SkinColor.BtnHover;
                    }
                }
            }
        }

        /// <summary>
        /// With bCheckMousePos true, images, colors and the pressed offset are reset only once the
        /// cursor has left pictureButton's area. Moving from Up onto Down, both inside it,
        /// therefore resets nothing.
        /// </summary>
        private void PerformMouseLeave(bool bCheckMousePos)
        {
            Rectangle oRect = GetScreenRect();

            if (bCheckMousePos == true)
            {
                if (!oRect.Contains(Cursor.Position))
                {
                    pictureButton.Image = Properties.Resources.ComboBoxDropArrow.ToBitmap();
                    pictureButton.BackColor = ValvoLia.SkinColor.Bkg;

                    pictureButtonUp.BackColor = ValvoLia.SkinColor.Bkg;
                    pictureButtonDown.BackColor = ValvoLia.SkinColor.Bkg;

                    pictureButton.Top = 0;
                }
            }
            else
            {
                pictureButton.Image = Properties.Resources.ComboBoxDropArrow.ToBitmap();
                pictureButton.BackColor = ValvoLia.SkinColor.Bkg;

                pictureButtonUp.BackColor = ValvoLia.SkinColor.Bkg;
                pictureButtonDown.BackColor = ValvoLia.SkinColor.Bkg;

                pictureButton.Top = 0;
            }
        }

        /// <summary>
        /// Records a press only when it lands on the area and CanDropDownNow allows it. Otherwise
        /// m_bMouseDown is cleared, so the next PerformMouseUp only resets the colors.
        /// </summary>
        private void PerformMouseDown()
        {
            Rectangle oRect = GetScreenRect();
            if (oRect.Contains(Cursor.Position))
            {
                if (CanDropDownNow())
                {
                    m_bMouseDown = true;

                    if (m_bTimeMode)
                    {
                        // Same half split as in PerformMouseEnter; the pressed half is painted
                        // BtnDown.
                        oRect.Height = oRect.Height / 2;
                        if (oRect.Contains(Cursor.Position))
                        {
                            pictureButtonUp.BackColor = ValvoLia.SkinColor.BtnDown;
                            pictureButtonDown.BackColor = ValvoLia.SkinColor.Bkg;
                        }
                        else
                        {
                            pictureButtonUp.BackColor = ValvoLia.SkinColor.Bkg;
                            pictureButtonDown.BackColor = ValvoLia.SkinColor.BtnDown;
                        }
                        pictureButton.Top = 0;
                    }
                    else
                    {
                        pictureButton.Image = Properties.Resources.ComboBoxDropArrow.ToBitmap();
                        // A one-pixel shift down shows the drop button as pressed; every reset
                        // puts Top back to 0.
                        pictureButton.Top = 1;
                    }

                    pictureButton.BackColor = ValvoLia.SkinColor.BtnDown;
                }
                else
                {
                    m_bMouseDown = false;
                }
            }
            else
            {
                m_bMouseDown = false;
            }
        }

        /// <summary>
        /// Acts only on a release inside the area after an accepted press. In time mode the release
        /// position, not the press position, chooses Up or Down. m_bMouseDown is cleared at the end
        /// in every case.
        /// </summary>
        private void PerformMouseUp()
        {
            Rectangle oRect = GetScreenRect();

            if (oRect.Contains(Cursor.Position))
            {
                if (m_bMouseDown == true)
                {
                    pictureButton.Image = Properties.Resources.ComboBoxDropArrow.ToBitmap();
                    pictureButton.BackColor = ValvoLia.SkinColor.Bkg;
                    pictureButtonUp.BackColor = ValvoLia.SkinColor.Bkg;
                    pictureButtonDown.BackColor = ValvoLia.SkinColor.Bkg;
                    pictureButton.Top = 0;


                    if (m_bTimeMode)
                    {
                        string sKey;
                        oRect.Height = oRect.Height / 2;
                        if (oRect.Contains(Cursor.Position))
                        {
                            sKey = "{UP}";
                        }
                        else
                        {
                            sKey = "{DOWN}";
                        }
                        // SendKeys delivers the keystroke to the focused control, so the hosted
                        // picker is focused first; the native picker then steps the field under
                        // its caret.
                        m_oDateTimePicker.Focus();
                        SendKeys.Send(sKey);
                    }
                    else
                    {
                        // The calendar is moved to the current value before the container shows
                        // it. The container's later close time feeds CanDropDownNow.
                        m_popedControl.SelectDate(m_oDateTime);
                        m_poperContainer.Show(this);
                    }
                }
            }
            else
            {
                pictureButton.Image = Properties.Resources.ComboBoxDropArrow.ToBitmap();
                pictureButton.BackColor = ValvoLia.SkinColor.Bkg;

                pictureButtonUp.BackColor = ValvoLia.SkinColor.Bkg;
                pictureButtonDown.BackColor = ValvoLia.SkinColor.Bkg;

                pictureButton.Top = 0;
            }

            m_bMouseDown = false;
        }

        /// <summary>
        /// A press is always allowed in time mode. In date mode it is refused within 100 ms of the
        /// popup's last close; for example, with a close at tick 5000, a press at 5060 gives 60 and
        /// is refused, while a press at 5100 is accepted.
        /// </summary>
        private bool CanDropDownNow()
        {
            if (m_bTimeMode)
            {
                return true;
            }

            long nTimeNow = Environment.TickCount;
            long nTimeOfLastClose = m_poperContainer.GetLastCloseTime();
            bool bRet;

            bRet = (nTimeNow - nTimeOfLastClose) >= 100;

            return bRet;
        }

        private void pictureButton_MouseDown(object sender, MouseEventArgs e)
        {
            PerformMouseDown();
        }

        private void pictureButton_MouseUp(object sender, MouseEventArgs e)
        {
            PerformMouseUp();
        }

        private void pictureButton_MouseLeave(object sender, EventArgs e)
        {
            PerformMouseLeave(true);
        }

        private void pictureButton_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Swaps the drop arrow between its normal and disabled images and resets all button
        /// backgrounds; m_bMouseDown is not touched.
        /// </summary>
        private void VstDateTimePickerV01_EnabledChanged(object sender, EventArgs e)
        {
            if (this.Enabled)
            {
                pictureButton.Image = Properties.Resources.ComboBoxDropArrow.ToBitmap();
                pictureButton.BackColor = ValvoLia.SkinColor.Bkg;

                pictureButtonUp.BackColor = ValvoLia.SkinColor.Bkg;
                pictureButtonDown.BackColor = ValvoLia.SkinColor.Bkg;
            }
            else
            {
                pictureButton.Image = Properties.Resources.ComboBoxDropArrowDisabled.ToBitmap();
                pictureButton.BackColor = ValvoLia.SkinColor.Bkg;

                pictureButtonUp.BackColor = ValvoLia.SkinColor.Bkg;
                pictureButtonDown.BackColor = ValvoLia.SkinColor.Bkg;

            }
        }

        #region paint
        /// <summary>
        /// The visible text area: a 2-pixel inset, a width that leaves m_nDropDownButtonWidth + 3
        /// on the right, and a height 4 less than the hosted picker. It reads m_oDateTimePicker, so
        /// it needs Load to have run.
        /// </summary>
        private Rectangle GetPictureBoxRect()
        {
            return new Rectangle(2, 2, Width - m_oDateTimePicker.m_nDropDownButtonWidth - 3, m_oDateTimePicker.Height - 4);
        }

        /// <summary>
        /// Draws no box, only two lines at the bottom of the height that ResizeInternal fixes: a
        /// background-colored line, then an underline two pixels lower. With a rectangle height of
        /// 20, oRect.Height is 25 and nBottom is 23, so the lines fall at y 22 and 24.
        /// </summary>
        private void VstDateTimePickerV01_Paint(object sender, PaintEventArgs e)
        {
            // A zero-width clip region leaves nothing to repaint.
            if (e.ClipRectangle.Width == 0)
            {
                return;
            }

            Rectangle oRect = ClientRectangle;
            oRect.Width = oRect.Width + 1;

            Rectangle oRectPict = GetPictureBoxRect();

            oRect.Height = oRectPict.Top + oRectPict.Height + 3;

            int nLeft = oRect.Left;
            int nTop = oRect.Top;
            int nRight = nLeft + oRect.Width - 1;
            int nBottom = nTop + oRect.Height - 2;

            e.Graphics.DrawLine(new Pen(ValvoLia.SkinColor.Bkg),
                new Point(nLeft + 2, nBottom - 1),
                new Point(nRight, nBottom - 1));

            if (m_bFocused)
            {
                e.Graphics.DrawLine(m_oPenBorderFocused,
                    new Point(nLeft, nBottom + 1),
                    new Point(nRight, nBottom + 1));
            }
            else
            {
                e.Graphics.DrawLine(m_oPenBorder,
                    new Point(nLeft, nBottom + 1),
                    new Point(nRight, nBottom + 1));
            }
        }
        #endregion

        /// <summary>
        /// Acts as a one-shot: the first tick after a same-month pick disables the timer and closes
        /// the popup.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (m_bMustClosePopup)
            {
                timer1.Enabled = false;
                m_bMustClosePopup = false;
                m_poperContainer.Close();
            }
        }

        /// <summary>
        /// Every change of the hosted picker arrives here, whether from typing, a sent Up or Down
        /// key, or a calendar pick. m_oDateTime is updated even when the event is suppressed.
        /// </summary>
        private void dateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            DateTime dt = m_oDateTimePicker.Value;

            GarneNix.DateTimeEventArgs oArgs = new GarneNix.DateTimeEventArgs(0, 0, dt);

            m_oDateTime = dt;
            if (!m_bInternalModif)
            {
                this.OnValueChanged(oArgs);
            }
        }

        #region Public methods or props
        /// <summary>
        /// The getter returns the cached field, which is valid before Load. Before Load the setter
        /// only stores the value, and Load later pushes it into the hosted picker; after Load the
        /// write is wrapped so that code-set values raise no ValueChanged.
        /// </summary>
        public DateTime Value
        {
            get
            {
                return m_oDateTime;
            }
            set
            {
                m_bInternalModif = true;

                m_oDateTime = value;
                if (m_bLoaded)
                {
                    m_oDateTimePicker.Value = value;
                }

                m_bInternalModif = false;
            }
        }

        /// <summary>
        /// Can be set before Load, which applies it when it builds the picker, or afterwards, when
        /// the format and button visibility change at once.
        /// </summary>
        public bool TimeMode
        {
            get
            {
                return m_bTimeMode;
            }

            set
            {
                m_bTimeMode = value;
                if (m_bLoaded)
                {
                    if (m_bTimeMode)
                    {
                        m_oDateTimePicker.Format = DateTimePickerFormat.Time;
                    }
                    else
                    {
                        m_oDateTimePicker.Format = DateTimePickerFormat.Short;
                    }

                    pictureButton.Visible = !m_bTimeMode;
                    pictureButtonUp.Visible = m_bTimeMode;
                    pictureButtonDown.Visible = m_bTimeMode;

                    //Se podria poner "dirty" pero es mas facil asi
                    Invalidate();
                    Refresh();
                }
            }
        }

        public void SetShortDayName(int nDay, string sName)
        {
            // Forwarded to the popup calendar; the valid nDay and nMonth values are whatever
            // VstCalendar accepts.
            m_popedControl.SetShortDayName(nDay, sName);
        }

        public void SetMonthName(int nMonth, string sName)
        {
            m_popedControl.SetMonthName(nMonth, sName);
        }
        #endregion

        private void pictureButton_MouseMove(object sender, MouseEventArgs e)
        {
            PerformMouseEnter();
        }

        private void VstDateTimePickerV01_Enter(object sender, EventArgs e)
        {
            // m_bFocused selects the underline pen in Paint; Invalidate waits until Load has run.
            m_bFocused = true;
            if (m_bLoaded) Invalidate();
        }

        private void VstDateTimePickerV01_Leave(object sender, EventArgs e)
        {
            // Returns the hosted picker to custom painting, as DateTimePicker_Leave does, before
            // the underline is redrawn unfocused.
            m_oDateTimePicker.SetFocus(false);
            m_oDateTimePicker.Invalidate();
            m_bFocused = false;
            if (m_bLoaded) Invalidate();
        }

        private void pictureButtonUp_Click(object sender, EventArgs e)
        {
        }

        private void pictureButtonDown_Click(object sender, EventArgs e)
        {
        }

        private void pictureButtonUp_MouseDown(object sender, MouseEventArgs e)
        {
            PerformMouseDown();
        }

        private void pictureButtonDown_MouseDown(object sender, MouseEventArgs e)
        {
            PerformMouseDown();
        }

        private void pictureButtonUp_MouseEnter(object sender, EventArgs e)
        {
            PerformMouseEnter();
        }

        private void pictureButtonDown_MouseEnter(object sender, EventArgs e)
        {
            PerformMouseEnter();
        }

        private void pictureButtonUp_MouseLeave(object sender, EventArgs e)
        {
            PerformMouseLeave(true);
        }

        private void pictureButtonDown_MouseLeave(object sender, EventArgs e)
        {
            PerformMouseLeave(true);
        }

        private void pictureButtonUp_MouseMove(object sender, MouseEventArgs e)
        {
            PerformMouseEnter();
        }

        private void pictureButtonDown_MouseMove(object sender, MouseEventArgs e)
        {
            PerformMouseEnter();
        }

        private void pictureButtonUp_MouseUp(object sender, MouseEventArgs e)
        {
            PerformMouseUp();
        }

        private void pictureButtonDown_MouseUp(object sender, MouseEventArgs e)
        {
            PerformMouseUp();
        }

        /// <summary>
        /// Raises ValueChanged only when a handler is attached; derived classes can override it to
        /// observe changes.
        /// </summary>
        protected virtual void OnValueChanged(GarneNix.DateTimeEventArgs e)
        {
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }
    }

    /// <summary>
    /// A DateTimePicker that switches between native painting and its own OnPaint, depending on
    /// SetFocus.
    /// </summary>
    internal class DateTimePickerEx : System.Windows.Forms.DateTimePicker
    {
        const int WM_ERASEBKGND = 0x0014;

        /// <summary>
        /// The width the parent's layout reserves for the native drop button; no shown code changes
        /// it from 10.
        /// </summary>
        public int m_nDropDownButtonWidth = 10;

        public DateTimePickerEx()
        {
        }

        public void SetFocus(bool bFocus)
        {
            // SetFocus(true) turns UserPaint off for native drawing; SetFocus(false) turns it on
            // so OnPaint below is used.
            SetStyle(ControlStyles.UserPaint, !bFocus);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            StringFormat oSf = new StringFormat();
            oSf.LineAlignment = StringAlignment.Center;

            using (Brush oBrsB = new SolidBrush(this.CalendarTitleBackColor))
            {
                // Fills the whole client area with CalendarTitleBackColor, which the parent sets
                // to the skin background.
                e.Graphics.FillRectangle(oBrsB, 0, 0, ClientRectangle.Width, ClientRectangle.Height);
            }

            using (Brush oBrsF = new SolidBrush(this.CalendarForeColor))
            {
                // Text holds the formatted value. It is drawn in CalendarForeColor over the full
                // client area, vertically centered by oSf and left-aligned by default.
                e.Graphics.DrawString(this.Text, this.Font, oBrsF, this.ClientRectangle, oSf);

            }
        }
    }
}
