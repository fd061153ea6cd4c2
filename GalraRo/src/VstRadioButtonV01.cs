using System.Windows.Forms.Design.Behavior;
using System.Security.Permissions;
using System;
using System.Collections;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;

namespace GalraRo
{
    [Designer(typeof(VstRadioButtonV01.UserControlDesigner))]
	public class VstRadioButtonV01 : UserControl
	{
		private IContainer components;
		private VstCheckBoxV01 check1;

		public delegate void CheckedChangedHandler(object sender, EventArgs e);
		public event CheckedChangedHandler CheckedChanged;
		protected virtual void OnCheckedChanged(EventArgs e)
		{
			if (CheckedChanged != null) CheckedChanged(this, e);
		}

		internal class UserControlDesigner : ControlDesigner
		{
			public override bool ParticipatesWithSnapLines {
				get { return true; }
			}

			public override IList SnapLines {
				get {
					List<SnapLine> prevSnapLines = new List<SnapLine>();

					int c = base.SnapLines.Count;
					for (int i = 0; i < c; i++) {
						SnapLine sl = (SnapLine)base.SnapLines[i];

						prevSnapLines.Add(sl);
					}

					prevSnapLines.Add(new SnapLine(SnapLineType.Baseline, 16));

					return prevSnapLines;
				}
			}
		}


		public VstRadioButtonV01()
		{
			InitializeComponent();
		}

		private void VstRadioButtonV01_Load(object sender, EventArgs e)
		{
			ResizeInternal();
		}

		[Description("The text associated with the control")]
		[Category("Values")]
		[DefaultValue("Check")]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public override string Text
		{
			set { check1.Text = value; }
			get { return check1.Text; }
		}

		[Description("The check state")]
		[Category("Values")]
		[DefaultValue(true)]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public bool Checked
		{
			// This control keeps no check state of its own; Checked reads and writes the inner
			// box.
			set { check1.Checked = value; }
			get { return check1.Checked; }
		}

		private void VstRadioButtonV01_Resize(object sender, EventArgs e)
		{
			ResizeInternal();
		}

		private void ResizeInternal()
		{
			// Height is pinned to the inner box's height, which is 22 as set up. Width may run
			// from 14 to 9999.
			MinimumSize = new Size(14, check1.Height);
			MaximumSize = new Size(9999, check1.Height);

			// The inner box always spans the full width from the left edge.
			check1.Width = Width;
		}

		/// <summary>
		/// Re-raises the inner box's change with this control as the sender.
		/// </summary>
		private void check1_CheckedChanged(object sender, EventArgs e)
		{
			OnCheckedChanged(e);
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
			this.check1 = new VstCheckBoxV01();
			this.SuspendLayout();
			// 
			// check1
			// 
			this.check1.Alignment = 0;
			this.check1.BackColor = Color.FromArgb(66, 66, 66);
			this.check1.CheckBoxFont = new Font("Segoe UI", 9.75F);
			this.check1.Checked = true;
			this.check1.CheckState = CheckState.Checked;
			this.check1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.check1.Highlighted = false;
			this.check1.Location = new Point(0, 0);
			this.check1.MaximumSize = new Size(9999, 22);
			this.check1.MinimumSize = new Size(11, 22);
			this.check1.Name = "check1";
			this.check1.RadioButtonMode = true;
			this.check1.Size = new Size(124, 22);
			this.check1.TabIndex = 22;
			this.check1.Text = "Radio";
			this.check1.CheckedChanged += new VstCheckBoxV01.CheckedChangedHandler(this.check1_CheckedChanged);
			// 
			// VstRadioButtonV01
			// 
			this.AutoScaleDimensions = new SizeF(96F, 96F);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.BackColor = Color.FromArgb(66, 66, 66);
			this.Controls.Add(this.check1);
			this.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.Name = "VstRadioButtonV01";
			this.Size = new Size(312, 22);
			this.Load += new EventHandler(this.VstRadioButtonV01_Load);
			this.Resize += new EventHandler(this.VstRadioButtonV01_Resize);
			this.ResumeLayout(false);
		}
	}
}
