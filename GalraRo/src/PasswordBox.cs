/*
 * Prompts for a password in a modal dialog and reports whether the typed text matched. Init
 * creates and captions a shared instance, and every ShowModal overload goes through
 * ShowModalInternal, which picks the shared instance, a fresh one when none exists, or a caption
 * copy when the shared one is already open, then resets its state and blocks in ShowDialog. The OK
 * button and the Enter key compare the text; a mismatch shows a refusal message and keeps the
 * dialog open. Cancel, Escape and an optional countdown close it with a false result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;


namespace GalraRo
{
	/// <summary>
	/// Modal password prompt with one shared instance; ShowModal returns true only when the typed
	/// text equals the expected password.
	/// </summary>
	public class PasswordBox : Form
	{

		#region Attributes


		/// <summary>
		/// The value ShowModalInternal returns; set true only by a matching password.
		/// </summary>
		private bool	m_bSelectedAccept;
		/// <summary>
		/// Set while this instance's dialog is open, so a nested ShowModal call does not reuse it.
		/// </summary>
		private bool	m_bInUse;
		/// <summary>
		/// Remaining countdown in milliseconds, lowered by timer1_Tick.
		/// </summary>
		private long	m_nTimeout;
		/// <summary>
		/// The starting countdown, restored after each refused attempt.
		/// </summary>
		private long	m_nInitialTimeout;
		/// <summary>
		/// Shared instance, assigned only by Init.
		/// </summary>
		private static PasswordBox m_oPasswordBox;
		/// <summary>
		/// Passed on to the refusal message box.
		/// </summary>
		private bool	m_bEmbeddedMode;

		public string m_sRefused  = "The specified password is invalid.";
		public string m_sPassword = "";
		public string m_sDescription = "";


		#endregion


		#region Initialization


		public PasswordBox()
		{
			InitializeComponent();
            m_bSelectedAccept = false;
        }


		/// <summary>
		/// Sets the captions on the shared instance; later calls reuse them, and the label always
		/// gets a trailing colon.
		/// </summary>
		public static void Init(string sOk, string sCancel, string sTitle, string sPassword, string sRefused)
		{
			// Only the first Init call creates the shared instance; later calls only recaption it.
			if(m_oPasswordBox == null)
			{
				m_oPasswordBox = new PasswordBox();
			}

			m_oPasswordBox.BtnOk.Text			= sOk;
			m_oPasswordBox.BtnCancel.Text		= sCancel;
			m_oPasswordBox.lbPassword.Text	= sPassword + ":";
			m_oPasswordBox.Text				= sTitle;
			m_oPasswordBox.m_sRefused			= sRefused;
		}
		

		#endregion


		#region Events


		public static bool ShowModal(string sPassword, bool bEmbeddedMode)
		{
			return ShowModalInternal(sPassword, false, null, bEmbeddedMode, 0, "");
		}

		public static bool ShowModal(string sPassword, bool bEmbeddedMode, string sDescription)
		{
			return ShowModalInternal(sPassword, false, null, bEmbeddedMode, 0, sDescription);
		}

		public static bool ShowModal(string sPassword, bool bEmbeddedMode, long nTimeout)
		{
			return ShowModalInternal(sPassword, false, null, bEmbeddedMode, nTimeout, "");
		}

		
		public static bool ShowModal(string sPassword, IWin32Window owner, bool bEmbeddedMode)
		{
			return ShowModalInternal(sPassword, true, owner, bEmbeddedMode, 0, "");
		}


		/// <summary>
		/// nTimeout is in milliseconds; zero or less disables the countdown.
		/// </summary>
		private static bool ShowModalInternal(string sPassword, bool bUseOwner, IWin32Window owner, bool bEmbeddedMode, long nTimeout, string sDescription)
		{
			PasswordBox oPasswordBox;
			// Without Init, each call gets a new unshared dialog with the designer's captions.
			if(m_oPasswordBox == null)
			{
				oPasswordBox = new PasswordBox();
			}
			else if(m_oPasswordBox.m_bInUse == false)
			{
				oPasswordBox = m_oPasswordBox;
			}
			else
			{
				// The shared dialog is already open, so a second one copies its captions.
				oPasswordBox = new PasswordBox();
				oPasswordBox.BtnOk.Text = m_oPasswordBox.BtnOk.Text;
				oPasswordBox.BtnCancel.Text = m_oPasswordBox.BtnCancel.Text;
				oPasswordBox.lbPassword.Text = m_oPasswordBox.lbPassword.Text;
				oPasswordBox.Text = m_oPasswordBox.Text;
				oPasswordBox.m_sRefused = m_oPasswordBox.m_sRefused;
			}
			// Marks the dialog busy, so a nested call takes the copying branch above.
			oPasswordBox.m_bInUse = true;
			oPasswordBox.m_bSelectedAccept = false;

			// Embedded mode hides the title-bar buttons, leaving OK, Cancel and Escape to close
			// the dialog.
			oPasswordBox.ControlBox = !bEmbeddedMode;
			oPasswordBox.m_sPassword = sPassword;
			oPasswordBox.m_sDescription = sDescription;
			oPasswordBox.m_bEmbeddedMode = bEmbeddedMode;
			oPasswordBox.tbPassword.Text = "";
			oPasswordBox.m_nTimeout = nTimeout;
			oPasswordBox.m_nInitialTimeout = nTimeout;
			// A stale countdown from an earlier call is replaced here before showing.
			oPasswordBox.timer1.Enabled = (nTimeout > 0);

			if(bUseOwner)
			{
				// Blocks until Close is called by a match, Cancel, Escape or the timer; a
				// title-bar close leaves the result false.
				oPasswordBox.ShowDialog(owner);
			}
			else
			{
				oPasswordBox.ShowDialog();
			}
			// Stops the countdown however the dialog closed, so a reused instance never ticks
			// while hidden.
			oPasswordBox.timer1.Enabled = false;

			// The result is read before the instance is released for reuse.
			bool bSelectedAccept = oPasswordBox.m_bSelectedAccept;
			oPasswordBox.m_bInUse = false;
			return bSelectedAccept;
		}


		private void PasswordBox_Load(object sender, System.EventArgs e)
		{
			lbPasswordDesc.Left = panel1.Left;
		}


		private void BtnOk_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
		{
			ButtonOkInternal();
		}


		private void ButtonOkInternal()
		{
			// Cleared first, so a refused attempt never leaves an earlier true behind.
			m_bSelectedAccept = false;
			// Exact, case-sensitive comparison.
			if(tbPassword.Text == m_sPassword)
			{
				m_bSelectedAccept	= true;
				Close();
				return;
			}

			// The countdown is paused while the refusal message is shown, so the dialog cannot
			// time out behind it, then restarts from the full timeout.
			m_nTimeout = m_nInitialTimeout;
			bool bTimerWasEnabled = timer1.Enabled;
			timer1.Enabled = false;

			MsgBox.ShowModal(Text, m_sRefused, 2, m_bEmbeddedMode);

			m_nTimeout = m_nInitialTimeout;
			// The typed text is kept and focus returns to the box for another try.
			tbPassword.Focus();
			timer1.Enabled = bTimerWasEnabled;
		}


		private void BtnCancel_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
		{
			ButtonCancelInternal();
		}


		private void ButtonCancelInternal()
		{
			// Cancel always reports false, whatever was typed.
			m_bSelectedAccept	= false;
			Close();
		}


		private void PasswordBox_Shown(object sender, System.EventArgs e)
		{
			if(m_sDescription == "")
			{
				lbPasswordDesc.Visible	= false;
				// panelRef marks the top the controls start from, 28 px in the designer layout.
				panel1.Top	= panelRef.Top;
			}
			else
			{
				lbPasswordDesc.Text		= m_sDescription;
				lbPasswordDesc.Visible	= true;
				// A description moves the controls down by 1.5 label heights, e.g. 22 px gives 33
				// px.
				panel1.Top	= panelRef.Top + (lbPasswordDesc.Height*3)/2;
			}
			// Height minus ClientSize.Height is the frame size, so the client area ends at the
			// bottom of panel1.
			Height			= Height - ClientSize.Height + panel1.Top + panel1.Height;
			tbPassword.Focus();
		}


		private void tbPassword_EnterKey(object sender, System.EventArgs e)
		{
			ButtonOkInternal();
		}


		private void timer1_Tick(object sender, System.EventArgs e)
		{
			// Each tick is 500 ms to match the timer interval, so 3000 closes on the sixth tick.
			m_nTimeout -= 500;
			if(m_nTimeout <= 0)
			{
				// Stopped before closing so no further tick runs during the close.
				timer1.Enabled = false;
				m_bSelectedAccept	= false;
				Close();
			}
		}


		protected override bool ProcessDialogKey(Keys keyData)
		{
			// A plain Escape cancels like the Cancel button; other keys keep their default
			// handling.
			if(ModifierKeys == 0 && keyData == Keys.Escape)
			{
				ButtonCancelInternal();
				return true;
			}
			else
			{
				return base.ProcessDialogKey(keyData);
			}
		}


		#endregion


		#region Component configuration  


		System.ComponentModel.IContainer	components;
		private GalraRo.VstButtonV04 BtnCancel;
		private GalraRo.VstButtonV04 BtnOk;
		private GalraRo.VstTextBoxV01 tbPassword;
		private GalraRo.VstLabelV02 lbPassword;
		private System.Windows.Forms.Timer timer1;
		private VstLabelV02 lbPasswordDesc;
		private Panel panel1;
		private Panel panelRef;


		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// timer1's 500 ms interval is the step timer1_Tick subtracts, and panelRef only serves as
		/// the layout anchor read in PasswordBox_Shown.
		/// </summary>
		private void InitializeComponent()
		{
			this.components				= new System.ComponentModel.Container();
			this.timer1					= new System.Windows.Forms.Timer(this.components);
			this.tbPassword				= new GalraRo.VstTextBoxV01();
			this.lbPassword				= new GalraRo.VstLabelV02(this.components);
			this.BtnCancel				= new GalraRo.VstButtonV04();
			this.BtnOk					= new GalraRo.VstButtonV04();
            this.lbPasswordDesc         = new VstLabelV02(this.components);
            this.panel1                 = new Panel();
            this.panelRef               = new Panel();
            this.panel1.SuspendLayout();
			this.SuspendLayout();

			this.timer1.Interval		= 500;
			this.timer1.Tick			+= new System.EventHandler(this.timer1_Tick);

			this.tbPassword.BoxBackColor			= Color.FromArgb(60, 60, 60);
			this.tbPassword.CharacterCasing			= System.Windows.Forms.CharacterCasing.Normal;
			this.tbPassword.Font					= new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbPassword.LabelModeBackColor		= Color.FromArgb(66, 66, 66);
			this.tbPassword.Location				= new System.Drawing.Point(106, 0);
			this.tbPassword.Margin					= new System.Windows.Forms.Padding(6);
			this.tbPassword.MaximumSize				= new System.Drawing.Size(1000, 23);
			this.tbPassword.MaxLength				= 254;
			this.tbPassword.MinimumSize				= new System.Drawing.Size(10, 23);
			this.tbPassword.Name					= "tbPassword";
			this.tbPassword.Padding					= new System.Windows.Forms.Padding(6);
			this.tbPassword.PasswordChar			= '*';
			this.tbPassword.ReadOnly				= false;
			this.tbPassword.Size					= new System.Drawing.Size(183, 23);
			this.tbPassword.TabIndex				= 0;
			this.tbPassword.Text					= "";
			this.tbPassword.TextBoxFont				= new System.Drawing.Font("Segoe UI", 9.75F);
			this.tbPassword.EnterKey				+= new System.EventHandler(this.tbPassword_EnterKey);

			this.lbPassword.BackColor				= Color.FromArgb(66, 66, 66);
			this.lbPassword.DisabledForeColor		= System.Drawing.Color.FromArgb(((System.Byte)(172)), ((System.Byte)(168)), ((System.Byte)(153)));
			this.lbPassword.Font					= new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbPassword.ForeColor				= Color.White;
			this.lbPassword.HighlightBackColor		= Color.FromArgb(49, 106, 197);
			this.lbPassword.Highlighted				= false;
			this.lbPassword.HotTrackBackColor		= Color.FromArgb(110, 110, 110);
			this.lbPassword.HotTracked				= false;
			this.lbPassword.Location				= new System.Drawing.Point(0, 3);
			this.lbPassword.Margin					= new System.Windows.Forms.Padding(4);
			this.lbPassword.Name					= "lbPassword";
			this.lbPassword.Size					= new System.Drawing.Size(102, 22);
			this.lbPassword.TabIndex				= 34;
			this.lbPassword.Tag						= "LB_PASSWORD";
			this.lbPassword.Text					= "Password:";

			this.BtnCancel.BackColor				= Color.FromArgb(66, 66, 66);
			this.BtnCancel.CustomInt1				= 0;
			this.BtnCancel.CustomInt2				= 0;
			this.BtnCancel.CustomInt3				= 0;
			this.BtnCancel.Font						= new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BtnCancel.FontUseCustom			= false;
			this.BtnCancel.ForeColor				= Color.FromArgb(224, 224, 224);
			this.BtnCancel.Location					= new System.Drawing.Point(202, 40);
			this.BtnCancel.Margin					= new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.BtnCancel.Name						= "BtnCancel";
			this.BtnCancel.Size						= new System.Drawing.Size(90, 38);
			this.BtnCancel.TabIndex					= 2;
			this.BtnCancel.Tag						= "BTN_CANCEL";
			this.BtnCancel.Text						= "Cancel";
			this.BtnCancel.TextFont					= new System.Drawing.Font("Segoe UI Semibold", 9.75F);
			this.BtnCancel.ButtonClick				+= new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnCancel_ButtonClick);

			this.BtnOk.BackColor					= Color.FromArgb(66, 66, 66);
			this.BtnOk.CustomInt1					= 0;
			this.BtnOk.CustomInt2					= 0;
			this.BtnOk.CustomInt3					= 0;
			this.BtnOk.Font							= new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BtnOk.FontUseCustom				= false;
			this.BtnOk.ForeColor					= Color.FromArgb(224, 224, 224);
			this.BtnOk.Location						= new System.Drawing.Point(105, 40);
			this.BtnOk.Margin						= new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.BtnOk.Name							= "BtnOk";
			this.BtnOk.Size							= new System.Drawing.Size(90, 38);
			this.BtnOk.TabIndex						= 1;
			this.BtnOk.Tag							= "BTN_OK";
			this.BtnOk.Text							= "OK";
			this.BtnOk.TextFont						= new System.Drawing.Font("Segoe UI Semibold", 9.75F);
			this.BtnOk.ButtonClick					+= new GalraRo.VstButtonV04.ButtonClickHandler(this.BtnOk_ButtonClick);

			this.lbPasswordDesc.BackColor			= Color.FromArgb(66, 66, 66);
			this.lbPasswordDesc.DisabledForeColor	= System.Drawing.Color.FromArgb(((System.Byte)(172)), ((System.Byte)(168)), ((System.Byte)(153)));
			this.lbPasswordDesc.Font				= new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbPasswordDesc.ForeColor			= Color.White;
			this.lbPasswordDesc.HighlightBackColor	= Color.FromArgb(49, 106, 197);
			this.lbPasswordDesc.Highlighted			= false;
			this.lbPasswordDesc.HotTrackBackColor	= Color.FromArgb(110, 110, 110);
			this.lbPasswordDesc.HotTracked			= false;
			this.lbPasswordDesc.Location			= new System.Drawing.Point(-86, 31);
			this.lbPasswordDesc.Margin				= new System.Windows.Forms.Padding(4);
			this.lbPasswordDesc.Name				= "lbPasswordDesc";
			this.lbPasswordDesc.Size				= new System.Drawing.Size(289, 22);
			this.lbPasswordDesc.TabIndex			= 35;
			this.lbPasswordDesc.Tag					= "";
			this.lbPasswordDesc.Text				= "Enter administrator password of import file.";
			this.lbPasswordDesc.Visible				= false;

			this.panel1.Controls.Add(this.tbPassword);
			this.panel1.Controls.Add(this.BtnOk);
			this.panel1.Controls.Add(this.BtnCancel);
			this.panel1.Controls.Add(this.lbPassword);
			this.panel1.Location					= new System.Drawing.Point(25, 28);
			this.panel1.Name						= "panel1";
			this.panel1.Size						= new System.Drawing.Size(296, 86);
			this.panel1.TabIndex					= 36;

			this.panelRef.Location					= new System.Drawing.Point(323, 28);
			this.panelRef.Name						= "panelRef";
			this.panelRef.Size						= new System.Drawing.Size(29, 21);
			this.panelRef.TabIndex					= 37;

			this.AutoScaleDimensions				= new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode						= System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor							= Color.FromArgb(66, 66, 66);
			this.ClientSize							= new System.Drawing.Size(329, 114);
			this.Controls.Add(this.panelRef);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.lbPasswordDesc);
			this.Font								= new System.Drawing.Font("Segoe UI", 9.75F);
			this.FormBorderStyle					= System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox						= false;
			this.MinimizeBox						= false;
			this.Name								= "PasswordBox";
			this.Padding							= new System.Windows.Forms.Padding(9);
			this.ShowIcon							= false;
			this.ShowInTaskbar						= false;
			this.StartPosition						= System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text								= "Password Required";
			this.Load								+= new System.EventHandler(this.PasswordBox_Load);
			this.Shown								+= new System.EventHandler(this.PasswordBox_Shown);
            this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

	
		#endregion

	}
}
