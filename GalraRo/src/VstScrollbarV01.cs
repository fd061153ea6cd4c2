using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalraRo
{
	/// <summary>
	/// The inner bar joins Controls only at Load. Setters called before then only store their
	/// values, which Load applies.
	/// </summary>
	public class VstScrollbarV01 : UserControl
	{
		private IContainer components;

		public event GarneNix.SimpleEventHandler Scroll;
		protected virtual void OnScroll(GarneNix.SimpleEventArgs e)
		{
			if (Scroll != null) Scroll(this, e);
		}

		public event EventHandler ScrollMouseLeave;
		protected virtual void OnScrollMouseLeave(EventArgs e)
		{
			if (ScrollMouseLeave != null) ScrollMouseLeave(this, e);
		}

		private bool m_bPreventActivate;
		private bool m_bLoaded;
		private bool m_bInternalModif;
		private ScrollBarEx m_oScrollBar = new ScrollBarEx();

		private ScrollBarOrientation m_nOrientation = ScrollBarOrientation.Vertical;
		private int m_nMinimum = 0;
		private int m_nMaximum = 100;
		private bool m_bAutoLargeChange = true;
		private int m_nLargeChange = 10;
		private bool m_bAutoViewPort = true;
		private int m_nViewPortMax = 5;

		public VstScrollbarV01()
		{
			InitializeComponent();
		}

		private void VstScrollbarV01_Load(object sender, EventArgs e)
		{
			m_bLoaded = true;

			m_oScrollBar.Orientation = m_nOrientation;
			m_oScrollBar.Location = new Point(0, 0);

			UpdateMinMax();
			ResizeInternal();

			Controls.Add(m_oScrollBar);

			// Handlers are attached after the initial setup, so that setup raises no Scroll here.
			m_oScrollBar.Scroll += new ScrollEventHandler(m_oScrollBar_Scroll);
			m_oScrollBar.ScrollMouseLeave += new EventHandler(m_oScrollBar_ScrollMouseLeave);
		}

		private void m_oScrollBar_Scroll(object sender, EventArgs e)
		{
			// Setting Value from code raises this flag, so only user scrolling reaches Scroll
			// subscribers.
			if (m_bInternalModif) return;

			GarneNix.SimpleEventArgs ev = new GarneNix.SimpleEventArgs(m_oScrollBar.Value, 0);
			OnScroll(ev);
		}

		private void m_oScrollBar_ScrollMouseLeave(object sender, EventArgs e)
		{
			OnScrollMouseLeave(e);
		}

		public void PreventActivate(bool bPrevent)
		{
			m_bPreventActivate = bPrevent;
			m_oScrollBar.PreventActivate(m_bPreventActivate);
		}

		/// <summary>
		/// The background is never painted; after Load the bar covers the whole control.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs pevent)
		{
		}

		public ScrollBarOrientation Orientation
		{
			get { return m_nOrientation; }
			set {
				m_nOrientation = value;
				if (m_bLoaded) {
					m_oScrollBar.Orientation = value;
					ResizeInternal();
				}
			}
		}

		public int Minimum
		{
			get { return m_nMinimum; }
			set {
				m_nMinimum = value;
				if (m_bLoaded) {
					UpdateMinMax();
					ResizeInternal();
				}
			}
		}

		public int Maximum
		{
			get { return m_nMaximum; }
			set {
				m_nMaximum = value;
				if (m_bLoaded) {
					UpdateMinMax();
					ResizeInternal();
				}
			}
		}

		public int LargeChange
		{
			get { return m_nLargeChange; }
			set {
				m_nLargeChange = value;
				if (m_bLoaded) {
					UpdateMinMax();
					ResizeInternal();
				}
			}
		}

		public bool AutoLargeChange
		{
			get { return m_bAutoLargeChange; }
			set {
				m_bAutoLargeChange = value;
				if (m_bLoaded) {
					UpdateMinMax();
					ResizeInternal();
				}
			}
		}

		public int ViewPortMax
		{
			get { return m_nViewPortMax; }
			set {
				m_nViewPortMax = value;
				if (m_bLoaded) {
					UpdateMinMax();
					ResizeInternal();
				}
			}
		}

		public bool AutoViewPort
		{
			get { return m_bAutoViewPort; }
			set {
				m_bAutoViewPort = value;
				if (m_bLoaded) {
					UpdateMinMax();
					ResizeInternal();
				}
			}
		}

		/// <summary>
		/// The range is clamped before it is handed on. Negatives become 0, and Maximum ends at
		/// least Minimum + 1, so Minimum 5 with Maximum 3 gives 5..6. The clamped values stay in
		/// the fields, so the getters report them.
		/// </summary>
		private void UpdateMinMax()
		{
			if (m_nMinimum < 0) m_nMinimum = 0;
			if (m_nMaximum < 0) m_nMaximum = 0;
			if (m_nMaximum <= m_nMinimum) m_nMaximum = m_nMinimum + 1;

			int nLargeChange = 1;
			if (m_bAutoLargeChange) {
				// The automatic step is a tenth of the range, at least 1: 0..100 gives 10, and
				// 0..5 gives 1.
				nLargeChange = (m_nMaximum - m_nMinimum) / 10;
				if (nLargeChange < 1) nLargeChange = 1;
			} else {
				nLargeChange = m_nLargeChange;
			}
			m_oScrollBar.LargeChange = nLargeChange;
			m_oScrollBar.AutoViewPort = m_bAutoViewPort;
			m_oScrollBar.ViewPortMax = m_nViewPortMax;
			m_oScrollBar.Minimum = m_nMinimum;
			m_oScrollBar.Maximum = m_nMaximum;
		}

		public int Value
		{
			get { return m_oScrollBar.Value; }
			set {
				m_bInternalModif = true;
				m_oScrollBar.Value = value;
				m_bInternalModif = false;
			}
		}

		private void ResizeInternal()
		{
            if (!m_bLoaded) return;

			// Thickness is fixed at 19 pixels. Length runs from 40 to 9999 and follows the
			// control.
			if (m_nOrientation == ScrollBarOrientation.Horizontal) {
				MinimumSize = new Size(40, 19);
				MaximumSize = new Size(9999, 19);

				m_oScrollBar.Size = new Size(Width, 19);
			} else {
				MinimumSize = new Size(19, 40);
				MaximumSize = new Size(19, 9999);

				m_oScrollBar.Size = new Size(19, Height);
			}
		}

        private void VstScrollbarV01_Resize(object sender, EventArgs e)
        {
			ResizeInternal();
        }

		protected override void DefWndProc(ref Message m)
		{
			if (!m_bPreventActivate) {
				base.DefWndProc(ref m);
				return;
			}

			// With PreventActivate on, a click is answered with MA_NOACTIVATE, so the window
			// holding the bar is not activated.
			const int WM_MOUSEACTIVATE = 0x21;

			if (m.Msg == WM_MOUSEACTIVATE) {
				m.Result = (IntPtr)0x03;												// MA_NOACTIVATE

				return;
			}

			base.DefWndProc(ref m);
		}

		private void VstScrollbarV01_MouseEnter(object sender, EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// VstScrollbarV01
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.Red;
			this.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.Name = "VstScrollbarV01";
			this.Size = new Size(311, 250);
			this.Load += new EventHandler(this.VstScrollbarV01_Load);
			this.MouseEnter += new EventHandler(this.VstScrollbarV01_MouseEnter);
			this.Resize += new EventHandler(this.VstScrollbarV01_Resize);
			this.ResumeLayout(false);
		}
	}
}
