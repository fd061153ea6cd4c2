/*
 * Builds a horizontal slider from picture boxes: a grip plus left and right track segments that
 * are stretched to meet the grip's edges, with an optional value caption and tooltip. The value
 * lives in m_nPosition and is converted to and from a grip pixel offset over a travel of control
 * width minus grip width, scaled by m_nRange. Layout, validation and grip placement do nothing
 * until the Load handler sets m_bLoaded, so property values set earlier are only stored and are
 * applied at load. A mouse drag raises Scrolling on press and from a 50 ms timer while the value
 * changes, then ValueChanged on release. Keyboard input arrives through textBox1, which takes
 * focus when the grip is pressed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalraRo
{
	/// <summary>
	/// Horizontal slider control with a draggable grip.
	/// </summary>
	[DefaultEvent("ValueChanged")] 
	public class VstSliderV01 : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// pbLineMiddle starts hidden in InitializeComponent, so the visible track is pbLineLeft
		/// (the filled part) and pbLineRight, both resized around the grip by ResizeSliderLines.
		/// </summary>
		private System.Windows.Forms.PictureBox pbLineMiddle;
		private System.Windows.Forms.PictureBox pbLineLeft;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.PictureBox pbLineRight;
		private System.Windows.Forms.PictureBox pbGrip;

		/// <summary>
		/// Gates ValidateAll, SetGripToPosition and the ShowCaption/ShowToolTip setters; before
		/// Load those only store values.
		/// </summary>
		private bool m_bLoaded = false;
		/// <summary>
		/// True from a grip MouseDown until the matching MouseUp; MouseMove drags only while it is
		/// set.
		/// </summary>
		private bool m_bScrolling = false;

		/// <summary>
		/// Copy of Enabled refreshed by EnableInternal; the grip mouse and hover handlers check it.
		/// </summary>
		private bool m_bEnabled = true;

		private int m_nMinVal = 0;
		private int m_nMaxVal = 100;
		/// <summary>
		/// Maximum minus Minimum, kept at least 1 by ValidateAll because it is the divisor in
		/// SetGripToPosition.
		/// </summary>
		private int m_nRange = 100;

		private int m_nPosition = 50;
		private bool m_bTickMode = false;

		/// <summary>
		/// Fired when the grip is pressed and while it is dragged to a new value.
		/// </summary>
		public event GarneNix.SimpleEventHandler Scrolling; 
		protected virtual void OnScrolling(GarneNix.SimpleEventArgs e)
		{
			if( Scrolling != null ) Scrolling(this,e );
		}

		/// <summary>
		/// Fired when the grip is released or the value is changed by clicking the track or using the keyboard.
		/// </summary>
		public event GarneNix.SimpleEventHandler ValueChanged; 
		protected virtual void OnValueChanged(GarneNix.SimpleEventArgs e)
		{
			if( ValueChanged != null ) ValueChanged(this,e );
		}

		/// <summary>
		/// Packs the current value as the first argument; the second is always 0.
		/// </summary>
		private GarneNix.SimpleEventArgs CreatePositionArgs()
		{
			long wParam = this.m_nPosition;
			long lParam = 0;
			return new GarneNix.SimpleEventArgs(wParam,lParam);
		}

		/// <summary>
		/// Set while textBox1 has focus; together with m_bSkipFocusRect it decides whether Paint
		/// draws the focus rectangle.
		/// </summary>
		private bool m_bHasFocus = false;
		/// <summary>
		/// Set when focus comes from a grip press so no focus rectangle appears; cleared by the
		/// first arrow key that moves the value or when focus leaves.
		/// </summary>
		private bool m_bSkipFocusRect = false;
		private bool m_bShowCaption = false;
		private bool m_bShowCaptionPercentSign = false;
		private System.Windows.Forms.Label lbCaption;
		private bool m_bShowToolTip = false;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.ToolTip m_oToolTip = new System.Windows.Forms.ToolTip();
		
		/// <summary>
		/// Last value reported through Scrolling; timer1_Tick compares against it so unchanged
		/// values are not reported again.
		/// </summary>
		int		m_nLastPosition = 50;
		/// <summary>
		/// Enabled only during a drag, with a 50 ms interval set in InitializeComponent.
		/// </summary>
		private System.Windows.Forms.Timer timer1;

		public VstSliderV01()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		private void VstSliderV01_Load(object sender, System.EventArgs e)
		{
			// Must be set first, or ValidateAll and SetGripToPosition below would return without
			// doing anything.
			m_bLoaded = true;

			this.m_oToolTip.Active = this.m_bShowToolTip;

			Size oGripSize = new Size(10,24);
			this.pbGrip.Size = oGripSize;
			this.pbLineLeft.Width = 4;
			this.pbLineLeft.Height = 2;
			this.pbLineMiddle.Height = 2;
			this.pbLineRight.Width = 4;
			this.pbLineRight.Height = 2;

			// Centres the 2-pixel lines on the 24-pixel grip: 24/2 - 2/2 = 11.
			int y = oGripSize.Height / 2 - this.pbLineMiddle.Height / 2;
			this.pbLineLeft.Location = new Point(0, y);
			this.pbLineMiddle.Location = new Point(this.pbLineLeft.Width, y);
			// These positions are provisional; SetGripToPosition, reached through ResizeInternal
			// and again below, moves the grip and resizes both segments through ResizeSliderLines.
			this.pbLineRight.Location = new Point(50, y);
			this.pbGrip.Location = new Point(this.Width / 2, 0);
			this.pbGrip.BringToFront();
			this.lbCaption.Visible = this.m_bShowCaption && this.Enabled;
			this.lbCaption.Left = 1;

			ResizeInternal();
			
			// Recomputes m_nRange from Minimum and Maximum set before load and clamps the value,
			// so the following SetGripToPosition uses the real range.
			this.ValidateAll();
			this.SetGripToPosition(this.m_nPosition);
			this.UpdateCaption();

			this.EnableInternal();
		}

		#region Public Enc
		/// <summary>
		/// The minimum value for the slider.
		/// </summary>
		[Description("The minimum value of the slider")]
		[Category("Values")]
		[DefaultValue(0)]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public int Minimum
		{
			get{ return this.m_nMinVal; }
			set{ 
				// After load, a Minimum at or above Maximum pushes Maximum up: Min 150 with Max
				// 100 gives Max 151, range 1.
				this.m_nMinVal = value;
				this.ValidateAll();
				this.SetGripToPosition(this.m_nPosition);
				this.UpdateCaption();
			}
		}

		/// <summary>
		/// The maximum value for the slider.
		/// </summary>
		[Description("The maximum value of the slider")]
		[Category("Values")]
		[DefaultValue(100)]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public int Maximum
		{
			get{ return this.m_nMaxVal; }
			set{ 
				this.m_nMaxVal = value;
				this.ValidateAll();
				this.SetGripToPosition(this.m_nPosition);
				this.UpdateCaption();
			}
		}

		/// <summary>
		/// The value of this slider.
		/// </summary>
		[Description("The value of the slider")]
		[Category("Values")]
		[DefaultValue(50)]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public int Value
		{
			get{ return this.m_nPosition; }
			set{ 
				// The value is clamped by ValidateAll (Max 100, set 130, becomes 100); the setter
				// raises no event, so callers that need ValueChanged raise it themselves.
				this.m_nPosition = value;
				this.ValidateAll();
				this.SetGripToPosition(this.m_nPosition);
				this.UpdateCaption();
			}
		}

		/// <summary>
		/// The tick mode changes the visual effect when dragging the grip, if True the grip will move in steps included in the range Minimum-Maximum.
		/// </summary>
		[Description("If the slider moves in smooth or direct steps")]
		[Category("Behavior")]
		[DefaultValue(false)]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public bool TickMode
		{
			// Affects only how MouseMove places the grip during a drag.
			get{ return this.m_bTickMode; }
			set{ 
				this.m_bTickMode = value;
				this.ValidateAll();
				this.SetGripToPosition(this.m_nPosition);
				this.UpdateCaption();
			}
		}

		/// <summary>
		/// Show grip value within a small label.
		/// </summary>
		public bool ShowCaption
		{
			get{ return this.m_bShowCaption; }
			set
			{
				// Before load only the field changes; the Load handler applies visibility.
				this.m_bShowCaption = value;
				if( this.m_bLoaded )
					this.lbCaption.Visible = this.m_bShowCaption && this.Enabled;
			}
		}

		/// <summary>
		/// Caption will be ended with '%' sign.
		/// </summary>
		public bool ShowCaptionPercentSign
		{
			get{ return this.m_bShowCaptionPercentSign; }
			set
			{
				this.m_bShowCaptionPercentSign = value;
				this.UpdateCaption();
			}
		}

		/// <summary>
		/// Show/Hide a tooltip on the grip.
		/// </summary>
		public bool ShowToolTip
		{
			get{ return this.m_bShowToolTip; }
			set
			{
				this.m_bShowToolTip = value;
				if( this.m_bLoaded )
					this.m_oToolTip.Active = this.m_bShowToolTip;
			}
		}
		#endregion

		/// <summary>
		/// Range fix example: Min 10, Max 10 gives range 0, so Max becomes 11 and range 1. The
		/// value is then clamped into [Min, Max].
		/// </summary>
		private void ValidateAll()
		{
			if( !this.m_bLoaded )
				return;

			this.m_nRange = this.m_nMaxVal - this.m_nMinVal;
			if( this.m_nRange <= 0 )
			{
				this.m_nMaxVal = this.m_nMinVal + 1;
				this.m_nRange = 1;
			}
				
			if( this.m_nPosition < this.m_nMinVal )
				this.m_nPosition = this.m_nMinVal;
			if( this.m_nPosition > this.m_nMaxVal )
				this.m_nPosition = this.m_nMaxVal;
		}

		private void VstSliderV01_Resize(object sender, System.EventArgs e)
		{
			ResizeInternal();
		}

		private void ResizeInternal()
		{
			// Keeps the width at least grip width + 2, so the travel used as a divisor in the
			// pixel-to-value conversions stays positive.
			this.MinimumSize = new Size(this.pbGrip.Width + 2, this.pbGrip.Height);
			this.MaximumSize = new Size(9999, 9999);

			// Width minus the two 4-pixel end pieces set in Load.
			this.pbLineMiddle.Width = this.Width - this.pbLineLeft.Width - this.pbLineRight.Width;
			this.lbCaption.Width = this.Width-2;
			
			this.SetGripToPosition(this.m_nPosition);
		}

		/// <summary>
		/// The left segment runs from 0 to the grip's left edge and the right segment from the
		/// grip's right edge to the control's right edge, so the track always meets the grip.
		/// </summary>
		private void ResizeSliderLines()
		{
			this.pbLineLeft.Width = this.pbGrip.Left;

			int xStart = this.pbGrip.Left + this.pbGrip.Width;
			int nRightWidth = this.Width - xStart;
			this.pbLineRight.Left = xStart;
			this.pbLineRight.Width = nRightWidth;
		}

		private void pbGrip_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if( this.m_bEnabled )
			{
				// Set before focusing so the Enter handler's repaint does not draw a focus
				// rectangle for a mouse interaction; focusing textBox1 routes arrow keys to
				// textBox1_KeyDown.
				this.m_bSkipFocusRect = true;
				this.Focus();
				this.textBox1.Focus();
				this.m_bScrolling = true;
				this.Invalidate();
				this.pbGrip.BackColor = ValvoLia.SkinColor.Highlight;
				this.pbLineLeft.BackColor = ValvoLia.SkinColor.Highlight;

				// Reads the value from the grip's current pixel position, which may round
				// differently than the stored value.
				this.UpdatePositionValue(true);	

				if( this.m_bShowToolTip )
					this.m_oToolTip.SetToolTip(this.pbGrip,this.lbCaption.Text);

				this.OnScrolling(this.CreatePositionArgs());
				// Recorded after Scrolling fires so the timer reports only later changes.
				this.m_nLastPosition = this.m_nPosition;
				this.timer1.Enabled = true;
			}
		}

		private void pbGrip_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if( this.m_bScrolling )
			{
				// e.X is relative to the grip; subtracting (10-1)/2 = 4 centres the grip on the
				// cursor. Grip at 100 with e.X 7 gives 103, then clamped to [0, Width - grip
				// width].
				int xLocation = this.pbGrip.Left + e.X - (this.pbGrip.Width-1)/2;

				if( xLocation < 0 )
					xLocation = 0;
				else if( xLocation > this.Width - this.pbGrip.Width )
					xLocation = this.Width - this.pbGrip.Width;

				// Snaps to whole values: with travel 100 and range 10, pixel 37 gives round(3.7) =
				// 4 and the grip goes to pixel 40.
				if( this.m_bTickMode )
				{
					int nValue = this.GetPositionFromPixel(xLocation);
					this.SetGripToPosition(nValue);
				}
				else
				{
					this.pbGrip.Left = xLocation;
				}

				// The caption is not refreshed here; timer1_Tick updates it when the value has
				// moved, so the tooltip text can trail by one tick.
				UpdatePositionValue(false);					

				if( this.m_bShowToolTip )
					this.m_oToolTip.SetToolTip(this.pbGrip,this.lbCaption.Text);
			}
		}

		private void pbGrip_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if( this.m_bScrolling )
			{
				this.m_bScrolling = false;	

				this.pbGrip.BackColor = ValvoLia.SkinColor.Text;
				this.pbLineLeft.BackColor = ValvoLia.SkinColor.Text;

				// Recomputes the final value and caption, and m_nLastPosition is synced after the
				// timer stops; ValueChanged is raised even if the value did not change.
				this.UpdatePositionValue(true);

				this.timer1.Enabled = false;
				this.m_nLastPosition = this.m_nPosition;

				this.OnValueChanged(this.CreatePositionArgs());
			}
		}

		private void UpdatePositionValue(bool bUpdateCaption)
		{
			m_nPosition = GetPositionFromGrip();
			if( bUpdateCaption ) this.UpdateCaption();
			ResizeSliderLines();
		}

		private void UpdateCaption()
		{
			if( this.m_bShowCaptionPercentSign )
				this.lbCaption.Text = this.m_nPosition.ToString() + "%";
			else lbCaption.Text = this.m_nPosition.ToString();
		}

		/// <summary>
		/// value = Minimum + round(left * range / travel). Travel 100, range 100, left 37 gives 37.
		/// Math.Round uses round-half-to-even by default, so 2.5 becomes 2.
		/// </summary>
		private int GetPositionFromGrip()
		{
			float fTravel = this.Width - this.pbGrip.Width;
			float fOffset = this.pbGrip.Left;
			float fRange = (float)this.m_nRange;
			return (int)Math.Round((double)(fOffset * fRange / fTravel)) + this.m_nMinVal;
		}

		/// <summary>
		/// Same mapping as GetPositionFromGrip for an arbitrary pixel, used by tick mode before the
		/// grip moves.
		/// </summary>
		private int GetPositionFromPixel(int X)
		{
			float fTravel = this.Width - this.pbGrip.Width;
			float fOffset = X;
			float fRange = (float)this.m_nRange;
			return (int)Math.Round((double)(fOffset * fRange / fTravel)) + this.m_nMinVal;
		}


		/// <summary>
		/// Inverse mapping: left = round(travel * (value - Minimum) / range); travel 100, range 10,
		/// value 4 gives 40. The value is not clamped here.
		/// </summary>
		private void SetGripToPosition(int nPosition)
		{	
			if( !m_bLoaded ) return;

			float fTravel = this.Width - this.pbGrip.Width;
			float fPosition = nPosition - this.m_nMinVal;
			float fRange = (float)this.m_nRange;

			int nVal = (int)Math.Round((double)(fTravel * fPosition / fRange));
			this.pbGrip.Left = nVal;
			this.ResizeSliderLines();
		}

		private void IncrementSlider()
		{
			// Step is one fifth of the range by integer division: range 100 steps 20, range 4
			// steps 0. The Value setter clamps, and ValueChanged fires even when nothing moved.
			int nIncrement = this.m_nRange/5;
			this.Value = this.m_nPosition + nIncrement;
			this.OnValueChanged(this.CreatePositionArgs());
		}

		private void DecrementSlider()
		{
			int nDecrement = this.m_nRange/5;
			this.Value = this.m_nPosition - nDecrement;
			this.OnValueChanged(this.CreatePositionArgs());
		}

		private void pbLineLeft_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.DecrementSlider();
		}

		private void pbLineRight_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.IncrementSlider();
		}

		private void pbLineMiddle_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Clicks right of the grip's left edge step up, others step down.
			if( e.X > this.pbGrip.Left)
			{	
				this.IncrementSlider();
				return;
			}

			this.DecrementSlider();
		}

		private void VstSliderV01_EnabledChanged(object sender, System.EventArgs e)
		{
			this.EnableInternal();
		}

		private void EnableInternal()
		{
			// Right segment gets TextHint to set the unfilled part apart; disabled state greys all
			// pieces and hides the caption.
			this.m_bEnabled = this.Enabled;
			if( this.m_bEnabled )
			{
				this.pbGrip.BackColor = ValvoLia.SkinColor.Text;
				this.pbLineLeft.BackColor = ValvoLia.SkinColor.Text;
				this.pbLineRight.BackColor = ValvoLia.SkinColor.TextHint;
				this.lbCaption.Visible = this.m_bShowCaption && this.Enabled;
			}
			else
			{
				this.pbGrip.BackColor = ValvoLia.SkinColor.UnderlineDisabled;
				this.pbLineLeft.BackColor = ValvoLia.SkinColor.UnderlineDisabled;
				this.pbLineRight.BackColor = ValvoLia.SkinColor.UnderlineDisabled;
				this.lbCaption.Visible = false;
			}
		}

		/// <summary>
		/// Hover colouring only; a drag's Highlight colour is set in MouseDown and reset in
		/// MouseUp.
		/// </summary>
		private void pbGrip_MouseEnter(object sender, System.EventArgs e)
		{
			if( this.m_bEnabled )
			{
				this.pbGrip.BackColor = ValvoLia.SkinColor.TextPushed;
				this.pbLineLeft.BackColor = ValvoLia.SkinColor.Text;
			}
		}

		private void pbGrip_MouseLeave(object sender, System.EventArgs e)
		{
			if( this.m_bEnabled )
			{		
				this.pbGrip.BackColor = ValvoLia.SkinColor.Text;
				this.pbLineLeft.BackColor = ValvoLia.SkinColor.Text;
			}
		}

		private void trackBar1_Scroll(object sender, System.EventArgs e)
		{
		}

		private void trackBar1_ValueChanged(object sender, System.EventArgs e)
		{
		}

		private void VstSliderV01_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Draws over the full width and the grip's height only for keyboard focus, not focus
			// that came from a grip press.
			if( this.m_bHasFocus && !this.m_bSkipFocusRect)
			{
				ControlPaint.DrawFocusRectangle(e.Graphics,new Rectangle(0,0,this.Width,this.pbGrip.Height));
			}
		}

		private void textBox1_Enter(object sender, System.EventArgs e)
		{
			this.m_bHasFocus = true;
			this.Invalidate();
		}

		private void textBox1_Leave(object sender, System.EventArgs e)
		{
			this.m_bHasFocus = false;
			// Clearing the skip flag here means the next focus by keyboard shows the rectangle
			// again.
			this.m_bSkipFocusRect = false;
			this.Invalidate();
		}

		private void textBox1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			int nOldPos = this.m_nPosition;
			int nNewPos = this.m_nPosition;

			// Right and Down add 1; Left and Up subtract 1.
			if( e.KeyCode == Keys.Right )
				nNewPos = this.m_nPosition+1;
			else if( e.KeyCode == Keys.Left )
				nNewPos = this.m_nPosition-1;
			else if( e.KeyCode == Keys.Up )
				nNewPos = this.m_nPosition-1;
			else if( e.KeyCode == Keys.Down )
				nNewPos = this.m_nPosition+1;
			
			if( nNewPos != this.m_nPosition )
			{
				if( this.m_bSkipFocusRect )
				{
					this.m_bSkipFocusRect = false;
					this.Invalidate();
				}
				this.Value = nNewPos;
			}

			// Compared after the Value setter clamps, so a key pressed at a limit raises no event.
			if( nOldPos != this.m_nPosition )
			{
				this.OnValueChanged(this.CreatePositionArgs());
			}
		}

		private void timer1_Tick(object sender, System.EventArgs e)
		{
			// Throttles drag reporting: MouseMove may change the value many times, but Scrolling
			// and the caption update at most once per 50 ms tick and only on change.
			if( this.m_nLastPosition != this.m_nPosition )
			{
				this.UpdateCaption();
				this.OnScrolling(this.CreatePositionArgs());
				this.m_nLastPosition = this.m_nPosition;
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// The container owns imageList1 and timer1, which were created with it in
				// InitializeComponent.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VstSliderV01));
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.pbGrip = new System.Windows.Forms.PictureBox();
			this.pbLineRight = new System.Windows.Forms.PictureBox();
			this.pbLineLeft = new System.Windows.Forms.PictureBox();
			this.pbLineMiddle = new System.Windows.Forms.PictureBox();
			this.lbCaption = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pbGrip)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLineRight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLineLeft)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLineMiddle)).BeginInit();
			this.SuspendLayout();
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			Properties.Resources.BlankImages(this.imageList1, 4, 10, 24);
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "SliderGripV02.bmp");
			this.imageList1.Images.SetKeyName(1, "SliderGripDisabledV02.bmp");
			this.imageList1.Images.SetKeyName(2, "SliderGrip2V02.bmp");
			this.imageList1.Images.SetKeyName(3, "SliderGrip3V02.bmp");
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(126, 112);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(42, 25);
			this.textBox1.TabIndex = 5;
			this.textBox1.Enter += new System.EventHandler(this.textBox1_Enter);
			this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
			this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave);
			// 
			// timer1
			// 
			this.timer1.Interval = 50;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// pbGrip
			// 
			this.pbGrip.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pbGrip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.pbGrip.Location = new System.Drawing.Point(279, 54);
			this.pbGrip.Name = "pbGrip";
			this.pbGrip.Size = new System.Drawing.Size(10, 24);
			this.pbGrip.TabIndex = 4;
			this.pbGrip.TabStop = false;
			this.pbGrip.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbGrip_MouseDown);
			this.pbGrip.MouseEnter += new System.EventHandler(this.pbGrip_MouseEnter);
			this.pbGrip.MouseLeave += new System.EventHandler(this.pbGrip_MouseLeave);
			this.pbGrip.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbGrip_MouseMove);
			this.pbGrip.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbGrip_MouseUp);
			// 
			// pbLineRight
			// 
			this.pbLineRight.BackColor = System.Drawing.Color.Gray;
			this.pbLineRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.pbLineRight.Location = new System.Drawing.Point(323, 19);
			this.pbLineRight.Name = "pbLineRight";
			this.pbLineRight.Size = new System.Drawing.Size(4, 2);
			this.pbLineRight.TabIndex = 3;
			this.pbLineRight.TabStop = false;
			this.pbLineRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbLineRight_MouseDown);
			// 
			// pbLineLeft
			// 
			this.pbLineLeft.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pbLineLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.pbLineLeft.Location = new System.Drawing.Point(3, 19);
			this.pbLineLeft.Name = "pbLineLeft";
			this.pbLineLeft.Size = new System.Drawing.Size(15, 2);
			this.pbLineLeft.TabIndex = 2;
			this.pbLineLeft.TabStop = false;
			this.pbLineLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbLineLeft_MouseDown);
			// 
			// pbLineMiddle
			// 
			this.pbLineMiddle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pbLineMiddle.Location = new System.Drawing.Point(46, 19);
			this.pbLineMiddle.Name = "pbLineMiddle";
			this.pbLineMiddle.Size = new System.Drawing.Size(247, 2);
			this.pbLineMiddle.TabIndex = 1;
			this.pbLineMiddle.TabStop = false;
			this.pbLineMiddle.Visible = false;
			this.pbLineMiddle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbLineMiddle_MouseDown);
			// 
			// lbCaption
			// 
			this.lbCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.lbCaption.Location = new System.Drawing.Point(0, 30);
			this.lbCaption.Name = "lbCaption";
			this.lbCaption.Size = new System.Drawing.Size(341, 17);
			this.lbCaption.TabIndex = 8;
			this.lbCaption.Text = "50%";
			this.lbCaption.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// VstSliderV01
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.pbGrip);
			this.Controls.Add(this.pbLineRight);
			this.Controls.Add(this.pbLineLeft);
			this.Controls.Add(this.pbLineMiddle);
			this.Controls.Add(this.lbCaption);
			this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "VstSliderV01";
			this.Size = new System.Drawing.Size(341, 146);
			this.Load += new System.EventHandler(this.VstSliderV01_Load);
			this.EnabledChanged += new System.EventHandler(this.VstSliderV01_EnabledChanged);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.VstSliderV01_Paint);
			this.Resize += new System.EventHandler(this.VstSliderV01_Resize);
			((System.ComponentModel.ISupportInitialize)(this.pbGrip)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLineRight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLineLeft)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLineMiddle)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
