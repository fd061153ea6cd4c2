/*
 * A group box that paints its own skin-colored frame and caption, and can show an embedded
 * VstCheckBoxV01 in the caption spot, exposing and forwarding its check state. The hidden label1
 * is used only to size and place the caption, and its text follows Text at construction and in
 * OnTextChanged. Property setters and the text and visibility handlers go through EnableControls,
 * which shows or hides the check box, sizes it and repaints. OnPaint draws the border below the
 * caption's midline, blanks the caption area and draws the text itself only when CheckBoxMode is
 * off.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalraRo
{
	public class VstGroupBoxV01 : GroupBox
	{
		private bool m_bCheckBoxMode;

		private IContainer components;

		private Label label1;

		private VstCheckBoxV01 check1;

		public delegate void CheckedChangedHandler(object sender, EventArgs e);

		public event CheckedChangedHandler CheckedChanged;

		protected virtual void OnCheckedChanged(EventArgs e)
		{
			if (CheckedChanged != null)
			{
				CheckedChanged(this, e);
			}
		}
		/// <summary>
		/// Both brushes are made once per instance, and OnPaint picks between them by Enabled.
		/// </summary>
		private System.Drawing.SolidBrush m_oTextBrush = new SolidBrush(ValvoLia.SkinColor.GroupBoxText);
		private System.Drawing.SolidBrush m_oDisabledTextBrush = new SolidBrush(ValvoLia.SkinColor.GroupBoxTextDisabled);
		public VstGroupBoxV01()
		{
			InitializeComponent();

			label1.Text = this.Text;
			check1.Text = this.Text;

			EnableControls();
		}

		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
			try
			{
				System.Drawing.Pen GroupBoxPen = new System.Drawing.Pen(ValvoLia.SkinColor.GroupBox);

				// With label1 at Height 16 and Top 0 this gives 8 - 0 - 2 = 6, so the top edge is
				// drawn at y 8, or at y 10 in design mode.
				int iLabelY = label1.Height / 2 - label1.Top - 2;
				// designer properties provide /2 -5
				// runtime provides +2 !? but exit position is still the same.....
				if (DesignMode == true)
				{
					iLabelY = iLabelY + 2;
				}
				e.Graphics.DrawLine(GroupBoxPen, new System.Drawing.Point(0, iLabelY + 2), new System.Drawing.Point(this.Width - 1, iLabelY + 2));
				e.Graphics.DrawLine(GroupBoxPen, new System.Drawing.Point(0, iLabelY + 2), new System.Drawing.Point(0, this.Height - 1));

				int iMaxY = this.Height - 1;
				e.Graphics.DrawLine(GroupBoxPen, new System.Drawing.Point(0, iMaxY), new System.Drawing.Point(this.Width - 1, iMaxY));
				e.Graphics.DrawLine(GroupBoxPen, new System.Drawing.Point(this.Width - 1, iLabelY + 2), new System.Drawing.Point(this.Width - 1, iMaxY));

				Rectangle NameRectangle = new System.Drawing.Rectangle(label1.Location, label1.Size);
				// Filling the label's rectangle with the back color erases the part of the top
				// line under the caption.
				e.Graphics.FillRectangle(new System.Drawing.SolidBrush(this.BackColor), NameRectangle);
				if (m_bCheckBoxMode == false)
				{
					System.Drawing.Brush oTextBrushToDraw = m_oTextBrush;
					if (Enabled == false)
					{
						oTextBrushToDraw = m_oDisabledTextBrush;
					}
					// Drawing at the check box's position and in its font makes the plain caption
					// line up with the check box caption.
					e.Graphics.DrawString(label1.Text, check1.CheckBoxFont, oTextBrushToDraw, check1.Left, check1.Top + 3, StringFormat.GenericTypographic);
				}

			}
			catch (System.Exception exc1)
			{
				// Any exception while painting is caught here and not rethrown.
				System.String sExceptionDescription = exc1.Message;
			}
		}

		private void EnableControls()
		{
			label1.Visible = false;
			check1.Visible = m_bCheckBoxMode;
			// The extra 16 pixels leave room for the box glyph, so a 62-pixel label gives a
			// 78-pixel check box.
			check1.Width = label1.Width + 16;

			Invalidate();  // this makes that it is required to call Refresh() every time....

			Refresh();
		}

		protected override void OnTextChanged(EventArgs e)
		{
			// label1 is AutoSize, so its width follows this text before EnableControls sizes
			// check1 from it.
			label1.Text = this.Text;
			check1.Text = this.Text;

			EnableControls();

			base.OnTextChanged(e);
		}
		protected override void OnVisibleChanged(EventArgs e)
		{
			EnableControls();

			base.OnVisibleChanged(e);
		}

		public System.Drawing.Font TextFont
		{
			get { return check1.CheckBoxFont; }
			set
			{
				label1.Font = value;
				label1.Refresh();
				check1.CheckBoxFont = value;
				EnableControls();
			}
		}
		public bool CheckBoxMode
		{
			get { return m_bCheckBoxMode; }
			set { m_bCheckBoxMode = value; EnableControls(); }
		}

		public bool RadioButtonMode
		{
			get { return check1.RadioButtonMode; }
			set { check1.RadioButtonMode = value; }
		}

		public bool Checked
		{
			get { return check1.Checked; }
			set { check1.Checked = value; }
		}

		/// <summary>
		/// Raises this control's CheckedChanged with itself as sender whenever the inner check box
		/// changes.
		/// </summary>
		private void check1_CheckedChanged(object sender, EventArgs e)
		{
			OnCheckedChanged(e);
		}
		/// <summary>
		///  Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		///  Required method for Designer support - do not modify
		///  the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.check1 = new GalraRo.VstCheckBoxV01();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(8, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(62, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "GroupBox";
			// 
			// check1
			// 
			this.check1.Alignment = 0;
			this.check1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
			this.check1.CheckBoxFont = new System.Drawing.Font("Segoe UI", 9.75F);
			this.check1.Highlighted = false;
			this.check1.Location = new System.Drawing.Point(11, -2);
			this.check1.MaximumSize = new System.Drawing.Size(9999, 22);
			this.check1.MinimumSize = new System.Drawing.Size(11, 22);
			this.check1.Name = "check1";
			this.check1.RadioButtonMode = false;
			this.check1.Size = new System.Drawing.Size(62, 22);
			this.check1.TabIndex = 0;
			this.check1.Text = "check1";
			this.check1.CheckedChanged += new GalraRo.VstCheckBoxV01.CheckedChangedHandler(this.check1_CheckedChanged);
			// 
			// VstGroupBoxV01
			// 
			this.Controls.Add(this.label1);
			this.Controls.Add(this.check1);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
