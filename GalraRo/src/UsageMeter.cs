/*
 * A Windows Forms control that draws a vertical bar meter made of horizontal bands on a black
 * background. The lit part fills from the bottom in green, then yellow, then red above it. The
 * property setters clamp each value and call Invalidate only when the stored value changes, so
 * OnPaint recomputes the band counts from the current fields on every repaint.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace GalraRo
{
	public class UsageMeter : System.Windows.Forms.Control
	{
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Current usage in the range 0 to 100, kept there by the Percent setter.
		/// </summary>
		private int m_nPercent = 50;
		/// <summary>
		/// Thresholds range from -1 to 100; -1 turns that colour's zone off.
		/// </summary>
		private int m_nYellowThreshold = 60;
		private int m_nRedThreshold = 80;

		public UsageMeter()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		public UsageMeter(System.ComponentModel.IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);
			InitializeComponent();
		}

		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
			double dfPercent = (double) m_nPercent;
			double dfYellow = (double) m_nYellowThreshold;
			// A disabled threshold becomes 1000, a value that Percent, capped at 100, can never
			// reach.
			if (m_nYellowThreshold <= -1)
				dfYellow = 1000;
			double dfRed = (double) m_nRedThreshold;
			if (m_nRedThreshold <= -1)
				dfRed = 1000;

			int nHeight = ClientRectangle.Height;
			int nWidth = ClientRectangle.Width;

			// Each band is two pixel rows plus a one-row gap, so a 30-pixel-high control has 10
			// bands.
			int nLines = nHeight / 3;

			Pen penBlack = new Pen(Color.FromArgb(0, 66, 0));
			Pen penGreen = new Pen(Color.FromArgb(0, 192, 0));
			Pen penYellow = new Pen(Color.FromArgb(255, 201, 14));
			Pen penRed = new Pen(Color.FromArgb(237, 28, 36));

			// Math.Round uses banker's rounding: with 10 bands and Percent 85, 8.5 rounds to 8 lit
			// bands and 2 black ones.
			double dfSegments = (dfPercent * (double) nLines) / 100.0;
			dfSegments = System.Math.Round(dfSegments);
			int nSegments = (int) dfSegments;
			int nBlack = nLines - nSegments;
			int nYellow = 0;
			// Yellow bands are taken out of the lit total, with at least one once the threshold is
			// reached: 85 minus 60 gives 2.5 bands, which rounds to 2, leaving 6 green.
			if (dfPercent >= dfYellow)
			{
				dfSegments = dfPercent - dfYellow;
				dfSegments = (dfSegments * (double) nLines) / 100.0;
				dfSegments = System.Math.Round(dfSegments);
				if (dfSegments <= 0)
					dfSegments = 1;
				nYellow = (int) dfSegments;
				nSegments -= nYellow;
			}

			int nRed = 0;
			if (dfPercent >= dfRed)
			{
				dfSegments = dfPercent - dfRed;
				dfSegments = (dfSegments * (double) nLines) / 100.0;
				dfSegments = System.Math.Round(dfSegments);
				if (dfSegments <= 0)
					dfSegments = 1;
				nRed = (int) dfSegments;
				// Red bands come out of the yellow share when there is one, but one yellow band is
				// kept. In the example, 85 minus 80 gives 0.5, which rounds to 0 and is raised to
				// 1, leaving 1 yellow.
				if (nYellow <= 0)
					nSegments -= nRed;
				else
				{
					nYellow -= nRed;
					if (nYellow <= 0)
					{
						nYellow = 1;
						nSegments--;
					}
				}
			}

			// A small nonzero percent that rounds to no bands still lights one green band. For
			// example, Percent 4 with 10 bands gives 0.4, which rounds to 0.
			if (dfPercent > 0 && nSegments <= 0 && nYellow <= 0 && nRed <= 0)
			{
				nSegments = 1;
				nBlack--;
			}

			int nLeft = 0;
			int nRight = nWidth - 1;
			int nY = 0;
			// Bands are drawn top-down in the order black, red, yellow, green, so the lit part
			// grows upward from the bottom edge.
			for (int i=0; i<nBlack; i++)
			{
				e.Graphics.DrawLine(penBlack, nLeft, nY, nRight, nY);
				e.Graphics.DrawLine(penBlack, nLeft, (nY + 1), nRight, (nY + 1));
				nY += 3;
			}
			for (int i=0; i<nRed; i++)
			{
				e.Graphics.DrawLine(penRed, nLeft, nY, nRight, nY);
				e.Graphics.DrawLine(penRed, nLeft, (nY + 1), nRight, (nY + 1));
				nY += 3;
			}
			for (int i=0; i<nYellow; i++)
			{
				e.Graphics.DrawLine(penYellow, nLeft, nY, nRight, nY);
				e.Graphics.DrawLine(penYellow, nLeft, (nY + 1), nRight, (nY + 1));
				nY += 3;
			}
			for (int i=0; i<nSegments; i++)
			{
				e.Graphics.DrawLine(penGreen, nLeft, nY, nRight, nY);
				e.Graphics.DrawLine(penGreen, nLeft, (nY + 1), nRight, (nY + 1));
				nY += 3;
			}
		}

		protected override void OnPaintBackground(System.Windows.Forms.PaintEventArgs e)
		{
			// Fills the whole client area with black, which shows through the gaps between bands.
			e.Graphics.FillRectangle(new SolidBrush(Color.Black), ClientRectangle);
		}

		[
			DefaultValue(50),
			Description("Indicates the current usage percent.")
		]
		public int Percent
		{
			get
			{
				return m_nPercent;
			}

			set
			{
				// Values outside 0 to 100 are clamped rather than rejected.
				int nValue = value;
				if (nValue > 100)
					nValue = 100;
				else if (nValue < 0)
					nValue = 0;
				else
					nValue = value;

				if (nValue != m_nPercent)
				{
					m_nPercent = nValue;
					Invalidate();
				}
			}
		}

		[
			DefaultValue(60),
			Description("Indicates the percent threshold for the yellow zone.")
		]
		public int YellowThreshold
		{
			get
			{
				return m_nYellowThreshold;
			}

			set
			{
				// Unlike Percent, this setter lets the value go down to -1, which disables the
				// zone.
				int nValue = value;
				if (nValue > 100)
					nValue = 100;
				else if (nValue < -1)
					nValue = -1;
				else
					nValue = value;

				if (nValue != m_nYellowThreshold)
				{
					m_nYellowThreshold = nValue;
					Invalidate();
				}
			}
		}

		[
			DefaultValue(80),
			Description("Indicates the percent threshold for the red zone.")
		]
		public int RedThreshold
		{
			get
			{
				return m_nRedThreshold;
			}

			set
			{
				int nValue = value;
				if (nValue > 100)
					nValue = 100;
				else if (nValue < -1)
					nValue = -1;
				else
					nValue = value;

				if (nValue != m_nRedThreshold)
				{
					m_nRedThreshold = nValue;
					Invalidate();
				}
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
		#endregion

	}
}
