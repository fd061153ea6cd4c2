/*
 * Turns clicks on a row of six transport buttons into one PlayerButton event that carries a
 * command code and a speed. Each click handler updates the shared mode and speed fields, then
 * calls PerformButtonClicked, which wraps both values and raises the event through OnPlayerButton.
 * Play and pause reset the speed to 1, and forward and rewind double it in a cycle that the shared
 * mode field decides whether to continue or restart. The host can call Pause() to reset that state
 * without an event, and can hide the skip buttons with EnableSkipButtons.
 */
using System.ComponentModel;

using System;
using System.Drawing;
using System.Windows.Forms;
using GalraRo.Properties;

namespace GalraRo
{
    //***********************************************************************
    //***********************************************************************
    //***********************************************************************
    public class PlayerButtons : UserControl
    {
        // constructor
        public PlayerButtons()
        {
            InitializeComponent();

            // Starts paused at speed 1, so the first fast-forward or rewind press reports 2.
            m_nCurrentSpeed = 1;
            m_nCurrentPlaybackMode = PLAYBACK_MODE_PAUSE;
        }

        //***********************************************************************
        //***********************************************************************
        //***********************************************************************

        #region EVENTS

        // event declaration
        public delegate void PlayerButtonHandler(object sender, GarneNix.SimpleEventArgs e);
        // event declaration
        public event PlayerButtonHandler PlayerButton;

        /// <summary>
        /// Raises PlayerButton with this control as sender. With no subscribers the click is
        /// dropped silently.
        /// </summary>
        protected virtual void OnPlayerButton(GarneNix.SimpleEventArgs e)
        {
            if (PlayerButton != null)
                PlayerButton(this, e);
        }
        
        #endregion



        //***********************************************************************
        //***********************************************************************
        //***********************************************************************
        // PRIVATE PART
        //***********************************************************************
        //***********************************************************************
        //***********************************************************************

        #region PRIVATE

        private const int PLAYBACK_MODE_PLAY = 0;
        private const int PLAYBACK_MODE_PAUSE = 1;
        private const int PLAYBACK_MODE_FORWARD = 2;
        private const int PLAYBACK_MODE_BACKWARD = 3;

        /// <summary>
        /// Command codes are sent to subscribers as the first value of SimpleEventArgs. They are
        /// separate from the playback modes above, even where the numbers match.
        /// </summary>
        private const int BUTTON_COMMAND_PLAY = 0;
        private const int BUTTON_COMMAND_PAUSE = 1;
        private const int BUTTON_COMMAND_FORWARD = 2;
        private const int BUTTON_COMMAND_BACKWARD = 3;
        /// <summary>
        /// The skip commands have no matching playback mode because the skip handlers never change
        /// the mode.
        /// </summary>
        private const int BUTTON_COMMAND_SKIPNEXT = 4;
        private const int BUTTON_COMMAND_SKIPPREVIOUS = 5;

        /// <summary>
        /// The speed multiplier is reported with each command. It is 1 for play and pause, and 2, 4
        /// or 8 while winding.
        /// </summary>
        private int m_nCurrentSpeed;
        /// <summary>
        /// Only the wind handlers read this field, and only to compare it with FORWARD or BACKWARD.
        /// Any other value, whether play or pause, makes the next wind press restart its cycle at
        /// 2.
        /// </summary>
        private int m_nCurrentPlaybackMode;

        private IContainer components;
        /// <summary>
        /// BtnReplay2 sends BUTTON_COMMAND_SKIPPREVIOUS and shows the skip_previous picture. It is
        /// the left-hand counterpart of BtnSkip2.
        /// </summary>
        private VstButtonV04 BtnReplay2;
        private VstButtonV04 BtnRew2;
        private VstButtonV04 BtnSkip2;
        private VstButtonV04 BtnPlay2;
        private VstButtonV04 BtnPause2;
        private VstButtonV04 BtnFfwd2;

        #endregion

        //***********************************************************************
        //***********************************************************************
        //***********************************************************************
        // PUBLIC METHODS
        //***********************************************************************
        //***********************************************************************
        //***********************************************************************

        #region PUBLIC METHODS

        private void PlayerButtons_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Every button goes through here, so subscribers always get a (command, speed) pair.
        /// </summary>
        private void PerformButtonClicked(int nButton, int nSpeed)
        {
            // The first value is the command code and the second the speed, so a third forward
            // press in a row sends (2, 8).
            GarneNix.SimpleEventArgs e = new GarneNix.SimpleEventArgs(nButton, nSpeed);
            OnPlayerButton(e);
        }

        /// <summary>
        /// Resets the state to paused at speed 1 without raising an event, so the next wind press
        /// starts again at 2.
        /// </summary>
        public void Pause() {
            m_nCurrentSpeed = 1;
            m_nCurrentPlaybackMode = PLAYBACK_MODE_PAUSE;
        }

        /// <summary>
        /// Hides the two skip buttons rather than disabling them, so they drop out of the row
        /// entirely.
        /// </summary>
        public void EnableSkipButtons(Boolean bEnable)
        {
            // Both skip buttons always share one visibility flag, and the other four buttons are
            // never hidden here.
            BtnSkip2.Visible = bEnable;
            BtnReplay2.Visible = bEnable;
        }

        #endregion

        #region EVENT MANAGEMENT

        private void BtnReplay2_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
        {
            // Skips leave mode and speed untouched and report the current speed as it stands.
            PerformButtonClicked(BUTTON_COMMAND_SKIPPREVIOUS, m_nCurrentSpeed);
        }

        private void BtnRew2_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
        {
            // Switching direction restarts the cycle. Forward at 8 followed by one rewind press
            // gives 2, not 16.
            if (m_nCurrentPlaybackMode != PLAYBACK_MODE_BACKWARD)
                m_nCurrentSpeed = 1;
            // Traced from rewind at 4, this press gives 8, which is kept because 8 is not above
            // the cap. The press after that gives 16, which wraps back to 2.
            m_nCurrentSpeed *= 2;
            // The cycle wraps after the cap: repeated presses give 2, 4, 8, then 2 again.
            if (m_nCurrentSpeed > 8)
                m_nCurrentSpeed = 2;
            // The mode is set after the speed is computed, so the direction check above still sees
            // the previous mode.
            m_nCurrentPlaybackMode = PLAYBACK_MODE_BACKWARD;

            PerformButtonClicked(BUTTON_COMMAND_BACKWARD, m_nCurrentSpeed);
        }

        private void BtnPlay2_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
        {
            m_nCurrentSpeed = 1;
            m_nCurrentPlaybackMode = PLAYBACK_MODE_PLAY;

            // Play always reports speed 1, even straight after winding at 8.
            PerformButtonClicked(BUTTON_COMMAND_PLAY, m_nCurrentSpeed);
        }

        private void BtnPause2_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
        {
            m_nCurrentSpeed = 1;
            m_nCurrentPlaybackMode = PLAYBACK_MODE_PAUSE;

            // Unlike the public Pause() method, this button also notifies subscribers.
            PerformButtonClicked(BUTTON_COMMAND_PAUSE, m_nCurrentSpeed);
        }

        private void BtnFfwd2_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
        {
            // Uses the same doubling cycle as rewind, tracked separately by mode.
            if (m_nCurrentPlaybackMode != PLAYBACK_MODE_FORWARD)
                m_nCurrentSpeed = 1;
            // Traced from rewind at 4, this press finds the mode is not FORWARD, resets the speed
            // to 1 and doubles it to 2.
            m_nCurrentSpeed *= 2;
            if (m_nCurrentSpeed > 8)
                m_nCurrentSpeed = 2;
            m_nCurrentPlaybackMode = PLAYBACK_MODE_FORWARD;
            
            PerformButtonClicked(BUTTON_COMMAND_FORWARD, m_nCurrentSpeed);
        }

        private void BtnSkip2_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
        {
            // Pressed during fast-forward at 4, this sends (4, 4). The mode stays FORWARD, so the
            // next forward press continues the cycle to 8.
            PerformButtonClicked(BUTTON_COMMAND_SKIPNEXT, m_nCurrentSpeed);
        }

        #endregion

        #region Dispose

        /// <summary> 
        /// Release the resources used by the control.
        /// </summary>
        /// <param name="disposing">
        /// true if the managed resources are to be released; otherwise, false.
        /// </param>
        /// <remarks>
        /// Calling <b>Dispose</b> allows the resources used by the component to be
        /// reallocated for other purposes. For more information about <b>Dispose</b>, see 
        /// <see href="http://msdn.microsoft.com/library/default.asp?url=/library/en-us/cpcon/html/cpconfinalizedispose.asp" target="_blank">Implementing Finalize and Dispose to Clean Up Unmanaged Resources</see> 
        /// </remarks>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Each button is created, styled and wired to its click handler between SuspendLayout and
        /// ResumeLayout(false), so no layout pass runs partway through. The buttons sit at fixed
        /// positions 49 pixels apart (44 wide plus the gap), from left to right: previous, rewind,
        /// play, pause, forward and next. The tab indices run from 7 to 12 in the same order.
        /// </summary>
        private void InitializeComponent()
        {
            BtnFfwd2 = new VstButtonV04();
            BtnPause2 = new VstButtonV04();
            BtnPlay2 = new VstButtonV04();
            BtnSkip2 = new VstButtonV04();
            BtnRew2 = new VstButtonV04();
            BtnReplay2 = new VstButtonV04();
            SuspendLayout();
            // 
            // BtnFfwd2
            // 
            BtnFfwd2.BackColor = Color.FromArgb(66, 66, 66);
            BtnFfwd2.Borderless = true;
            BtnFfwd2.CustomInt1 = 0;
            BtnFfwd2.CustomInt2 = 0;
            BtnFfwd2.CustomInt3 = 0;
            BtnFfwd2.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            BtnFfwd2.FontUseCustom = false;
            BtnFfwd2.ForeColor = Color.FromArgb(224, 224, 224);
            BtnFfwd2.Location = new Point(200, 3);
            BtnFfwd2.Margin = new Padding(2);
            BtnFfwd2.Name = "BtnFfwd2";
            BtnFfwd2.Picture = Resources.fast_forward;
            BtnFfwd2.Size = new Size(44, 38);
            BtnFfwd2.TabIndex = 12;
            BtnFfwd2.Text = "dorrezoButtonV023";
            BtnFfwd2.TextFont = new Font("Segoe UI Semibold", 9.75F);
            BtnFfwd2.ButtonClick += new VstButtonV04.ButtonClickHandler(BtnFfwd2_ButtonClick);
            // 
            // BtnPause2
            // 
            BtnPause2.BackColor = Color.FromArgb(66, 66, 66);
            BtnPause2.Borderless = true;
            BtnPause2.CustomInt1 = 0;
            BtnPause2.CustomInt2 = 0;
            BtnPause2.CustomInt3 = 0;
            BtnPause2.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            BtnPause2.FontUseCustom = false;
            BtnPause2.ForeColor = Color.FromArgb(224, 224, 224);
            BtnPause2.Location = new Point(151, 3);
            BtnPause2.Margin = new Padding(2);
            BtnPause2.Name = "BtnPause2";
            BtnPause2.Picture = Resources.pause;
            BtnPause2.Size = new Size(44, 38);
            BtnPause2.TabIndex = 11;
            BtnPause2.Text = "dorrezoButtonV023";
            BtnPause2.TextFont = new Font("Segoe UI Semibold", 9.75F);
            BtnPause2.ButtonClick += new VstButtonV04.ButtonClickHandler(BtnPause2_ButtonClick);
            // 
            // BtnPlay2
            // 
            BtnPlay2.BackColor = Color.FromArgb(66, 66, 66);
            BtnPlay2.Borderless = true;
            BtnPlay2.CustomInt1 = 0;
            BtnPlay2.CustomInt2 = 0;
            BtnPlay2.CustomInt3 = 0;
            BtnPlay2.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            BtnPlay2.FontUseCustom = false;
            BtnPlay2.ForeColor = Color.FromArgb(224, 224, 224);
            BtnPlay2.Location = new Point(102, 3);
            BtnPlay2.Margin = new Padding(2);
            BtnPlay2.Name = "BtnPlay2";
            BtnPlay2.Picture = Resources.play;
            BtnPlay2.Size = new Size(44, 38);
            BtnPlay2.TabIndex = 10;
            BtnPlay2.Text = "dorrezoButtonV022";
            BtnPlay2.TextFont = new Font("Segoe UI Semibold", 9.75F);
            BtnPlay2.ButtonClick += new VstButtonV04.ButtonClickHandler(BtnPlay2_ButtonClick);
            // 
            // BtnSkip2
            // 
            BtnSkip2.BackColor = Color.FromArgb(66, 66, 66);
            BtnSkip2.Borderless = true;
            BtnSkip2.CustomInt1 = 0;
            BtnSkip2.CustomInt2 = 0;
            BtnSkip2.CustomInt3 = 0;
            BtnSkip2.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            BtnSkip2.FontUseCustom = false;
            BtnSkip2.ForeColor = Color.FromArgb(224, 224, 224);
            BtnSkip2.Location = new Point(249, 3);
            BtnSkip2.Margin = new Padding(2);
            BtnSkip2.Name = "BtnSkip2";
            BtnSkip2.Picture = Resources.skip_next;
            BtnSkip2.Size = new Size(44, 38);
            BtnSkip2.TabIndex = 9;
            BtnSkip2.Text = "dorrezoButtonV022";
            BtnSkip2.TextFont = new Font("Segoe UI Semibold", 9.75F);
            BtnSkip2.ButtonClick += new VstButtonV04.ButtonClickHandler(BtnSkip2_ButtonClick);
            // 
            // BtnRew2
            // 
            BtnRew2.BackColor = Color.FromArgb(66, 66, 66);
            BtnRew2.Borderless = true;
            BtnRew2.CustomInt1 = 0;
            BtnRew2.CustomInt2 = 0;
            BtnRew2.CustomInt3 = 0;
            BtnRew2.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            BtnRew2.FontUseCustom = false;
            BtnRew2.ForeColor = Color.FromArgb(224, 224, 224);
            BtnRew2.Location = new Point(53, 3);
            BtnRew2.Margin = new Padding(2);
            BtnRew2.Name = "BtnRew2";
            BtnRew2.Picture = Resources.rewind;
            BtnRew2.Size = new Size(44, 38);
            BtnRew2.TabIndex = 8;
            BtnRew2.Text = "dorrezoButtonV022";
            BtnRew2.TextFont = new Font("Segoe UI Semibold", 9.75F);
            BtnRew2.ButtonClick += new VstButtonV04.ButtonClickHandler(BtnRew2_ButtonClick);
            // 
            // BtnReplay2
            // 
            BtnReplay2.BackColor = Color.FromArgb(66, 66, 66);
            BtnReplay2.Borderless = true;
            BtnReplay2.CustomInt1 = 0;
            BtnReplay2.CustomInt2 = 0;
            BtnReplay2.CustomInt3 = 0;
            BtnReplay2.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            BtnReplay2.FontUseCustom = false;
            BtnReplay2.ForeColor = Color.FromArgb(224, 224, 224);
            BtnReplay2.Location = new Point(4, 3);
            BtnReplay2.Margin = new Padding(2);
            BtnReplay2.Name = "BtnReplay2";
            BtnReplay2.Picture = Resources.skip_previous;
            BtnReplay2.Size = new Size(44, 38);
            BtnReplay2.TabIndex = 7;
            BtnReplay2.Text = "dorrezoButtonV022";
            BtnReplay2.TextFont = new Font("Segoe UI Semibold", 9.75F);
            BtnReplay2.ButtonClick += new VstButtonV04.ButtonClickHandler(BtnReplay2_ButtonClick);
            // 
            // PlayerButtons
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = Color.FromArgb(66, 66, 66);
            Controls.Add(BtnFfwd2);
            Controls.Add(BtnPause2);
            Controls.Add(BtnPlay2);
            Controls.Add(BtnSkip2);
            Controls.Add(BtnRew2);
            Controls.Add(BtnReplay2);
            Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "PlayerButtons";
            Size = new Size(662, 219);
            Load += new EventHandler(PlayerButtons_Load);
            ResumeLayout(false);
        }
    }
}
