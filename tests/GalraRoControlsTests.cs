/*
 * Exercises the GalraRo controls one by one: each is hosted on a shown form through
 * FormSteps.Host, and its protected On… raisers are called through reflection with made-up mouse
 * and key arguments. The tests then check the events the control raised and the state it was left
 * in. Press moves the real cursor onto the button before raising the events, because the test
 * treats VstButtonV04 as checking the pointer position. Modal boxes go through Answer<T>: it
 * starts a short timer before the blocking ShowModal call, so a tick that runs inside the modal
 * loop finds the visible form and acts on it.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalraRo;
using GarneNix;
using Xunit;
using static Tests.FormSteps;

namespace Tests
{
    public class GalraRoControlsTests
    {
        /// <summary>
        /// Click count is 1 and the wheel delta is nDelta; x and y are client coordinates of the
        /// control the event is raised on.
        /// </summary>
        static MouseEventArgs Mouse(int x, int y, MouseButtons nButton = MouseButtons.Left, int nDelta = 0)
        {
            return new MouseEventArgs(nButton, 1, x, y, nDelta);
        }

        // A left press and release with the pointer over the button, as VstButtonV04 checks it.
        static void Press(Control oBtn, bool bDown = true, bool bUp = true)
        {
            // PointToScreen turns the client centre into screen coordinates, for example (40, 15)
            // for an 80×30 button, so the button's own pointer check sees the cursor inside it.
            Cursor.Position = oBtn.PointToScreen(new Point(oBtn.Width / 2, oBtn.Height / 2));
            if (bDown) Raise(oBtn, "MouseDown", Mouse(oBtn.Width / 2, oBtn.Height / 2));
            if (bUp) Raise(oBtn, "MouseUp", Mouse(oBtn.Width / 2, oBtn.Height / 2));
            // Lets any messages that the press posted run before the caller asserts.
            Application.DoEvents();
        }

        [Fact]
        public void VstButtonV04_PushModeToggles_PushedIgnoresPressUnlessUnpushable()
        {
            // With PushMode set, each full press flips Pushed and reports the new state in the
            // click.
            VstButtonV04 oBtn = Host(new VstButtonV04 { PushMode = true, Size = new Size(80, 30) }, 600, 500);
            var oStates = new System.Collections.Generic.List<bool>();
            // e.bPushed is the state the button reports with each click, collected in order.
            oBtn.ButtonClick += (s, e) => oStates.Add(e.bPushed);

            Press(oBtn);
            Press(oBtn);
            // The third press is made on a button that is no longer pushed, after Unpushable is
            // set. It adds no entry: the expected list holds only the two toggles, and Pushed
            // stays false.
            oBtn.Unpushable = true;
            Press(oBtn);

            Assert.Equal(new[] { true, false }, oStates);
            Assert.False(oBtn.Pushed);
        }

        [Fact]
        public void CameraSelector_ClickSelects_LockDisables()
        {
            CameraSelector oSel = Host(new CameraSelector { Width = 500 }, 600, 500);
            // Four buttons, indexed 0 to 3. Button 1 is pushed first so the test can see it
            // released when button 2 is picked.
            oSel.SelectCameraCount(4);
            oSel.SelectCamera(1);
            long nRaised = -1;
            oSel.ButtonCamera += (s, e) => nRaised = e.nParam1;

            // MyControlArray is private, so it is read through reflection to reach the individual
            // buttons.
            BtnArray oBtns = (BtnArray)typeof(CameraSelector).GetField("MyControlArray", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(oSel);
            // Pressing button 2 raises ButtonCamera with nParam1 2, makes it the selected camera
            // and releases button 1, so only one button stays pushed.
            Press(oBtns[2]);
            Assert.Equal(2, nRaised);
            Assert.Equal(2, oSel.GetSelectedCamera());
            Assert.False(oBtns[1].Pushed);

            // Locking disables that camera's button and unlocking enables it again.
            oSel.LockCamera(3, true);
            Assert.False(oBtns[3].Enabled);
            oSel.LockCamera(3, false);
            Assert.True(oBtns[3].Enabled);
        }

        [Fact]
        public void PtzControl_PadPressStartsWithDirection_ReleaseOrLeaveStops()
        {
            PtzControl oPtz = Host(new PtzControl(), 600, 500);
            long nDir = -1;
            bool bStop = false;
            oPtz.PtzStart += (s, e) => nDir = e.nParam1;
            oPtz.PtzStop += (s, e) => bStop = true;

            Control oRight = oPtz.Controls.Find("BtnRight", true)[0];
            // Press is split into its down half and its up half so the test can check in between:
            // the start comes on the press, and no stop comes until the release.
            Press(oRight, true, false);
            // The value expected for BtnRight.
            Assert.Equal(2, nDir);
            Assert.False(bStop);
            Press(oRight, false, true);
            Assert.True(bStop);

            // Leaving the pad while it is held stops the camera too.
            bStop = false;
            Press(oRight, true, false);
            Raise(oRight, "MouseLeave");
            Application.DoEvents();
            Assert.True(bStop);
        }

        // Calls oShow, and once the modal form T that it opens is shown, hands that form to oAnswer.
        static bool Answer<T>(Func<bool> oShow, Action<T> oAnswer) where T : Form
        {
            // The timer is started before oShow because ShowModal blocks until the box closes; the
            // tick runs inside the modal message loop.
            Timer oTimer = new Timer { Interval = 50 };
            oTimer.Tick += (s, e) =>
            {
                T oBox = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (oBox == null) return;
                // Stopped before oAnswer because Press calls DoEvents, which could dispatch
                // another tick that acts on the same box again.
                oTimer.Stop();
                oAnswer(oBox);
            };
            oTimer.Start();
            // Returns what ShowModal returned once the answered box has closed.
            return oShow();
        }

        static bool Answer(int nIcon, string sButton) =>
            Answer<MsgBox>(() => MsgBox.ShowModal("Title", "Text", nIcon, false), oBox => Press(oBox.Controls.Find(sButton, true)[0]));

        [Fact]
        public void MsgBox_TrueOnlyForYes()
        {
            // Only BtnYes gives true. The tests press BtnYes and BtnNo on icon 1 and BtnOk on icon
            // 2.
            Assert.True(Answer(1, "BtnYes"));
            Assert.False(Answer(1, "BtnNo"));
            Assert.False(Answer(2, "BtnOk"));
        }

        // The shared password prompt, answered with sText and OK, or closed from its title bar when sText is null.
        static bool AnswerPassword(string sText) =>
            Answer<PasswordBox>(() => PasswordBox.ShowModal("secret", false), oBox =>
            {
                // Closing the box without OK must make ShowModal return false.
                if (sText == null) { oBox.Close(); return; }
                // The text goes into the inner tbPassword box. OK with "secret", the password
                // passed to ShowModal, makes ShowModal return true.
                oBox.Controls.Find("tbPassword", true)[0].Text = sText;
                Press(oBox.Controls.Find("BtnOk", true)[0]);
            });

        [Fact]
        public void PasswordBox_TrueOnlyForTheRightPassword()
        {
            // Init gets its five texts before any ShowModal call.
            PasswordBox.Init("OK", "Cancel", "Title", "Password", "Refused");
            Assert.True(AnswerPassword("secret"));
            Assert.False(AnswerPassword(null));
        }

        [Fact]
        public void VstTextBoxV01_NumericOnlyRefusesLetters_EnterRaisesEnterKey()
        {
            VstTextBoxV01 oBox = Host(new VstTextBoxV01 { NumericOnly = true }, 600, 500);
            // The key events are raised on the single inner TextBox, where the real keys arrive;
            // the wrapper must react to them.
            TextBox oInner = oBox.Controls.OfType<TextBox>().Single();
            bool bEnter = false;
            oBox.EnterKey += (s, e) => bEnter = true;

            KeyPressEventArgs oLetter = new KeyPressEventArgs('a'), oDigit = new KeyPressEventArgs('7');
            typeof(TextBox).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(oInner, new object[] { oLetter });
            typeof(TextBox).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(oInner, new object[] { oDigit });
            // Handled set to true means the letter is thrown away; the digit passes through.
            Assert.True(oLetter.Handled);
            Assert.False(oDigit.Handled);

            // An Enter KeyDown on the inner box has to come out as EnterKey on the wrapper.
            typeof(TextBox).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(oInner, new object[] { new KeyEventArgs(Keys.Enter) });
            Assert.True(bEnter);
        }

        // Two controls no dialog uses yet. Each wind press doubles the speed (2, 4, 8, then 2 again), a
        // change of direction starts at 2 and play reports 1; each down-arrow click raises the new value once.
        [Fact]
        public void PlayerButtons_WindSpeedCycles_ScrollbarRaisesEachNewValueOnce()
        {
            PlayerButtons oPlayer = Host(new PlayerButtons(), 700, 300);
            var aCommands = new System.Collections.Generic.List<string>();
            // Each command is recorded as "nParam1xnParam2".
            oPlayer.PlayerButton += (s, e) => aCommands.Add(e.nParam1 + "x" + e.nParam2);
            // Each Press is a full press and release followed by DoEvents, so each press adds
            // exactly one entry, six in all.
            foreach (string sButton in new[] { "BtnFfwd2", "BtnFfwd2", "BtnFfwd2", "BtnFfwd2", "BtnRew2", "BtnPlay2" })
                Press(oPlayer.Controls.Find(sButton, true)[0]);
            Assert.Equal(new[] { "2x2", "2x4", "2x8", "2x2", "3x2", "0x1" }, aCommands);

            VstScrollbarV01 oBar = Host(new VstScrollbarV01 { Height = 200 }, 300, 300);
            var aValues = new System.Collections.Generic.List<long>();
            oBar.Scroll += (s, e) => aValues.Add(e.nParam1);
            // The WinForms ScrollBar sits inside ScrollBarEx, two levels down; mouse events are
            // raised on it because that is where the real control receives them.
            ScrollBar oInner = oBar.Controls.OfType<ScrollBarEx>().Single().Controls.OfType<ScrollBar>().Single();
            for (int i = 0; i < 2; i++)
            {
                // y at Height − 4 falls on the bottom arrow. Two press-and-release pairs step the
                // value from 0 to 1 and then 2, and the release adds no extra event.
                Raise(oInner, "MouseDown", Mouse(oInner.Width / 2, oInner.Height - 4));
                Raise(oInner, "MouseUp", Mouse(oInner.Width / 2, oInner.Height - 4));
            }
            Assert.Equal(new long[] { 1, 2 }, aValues);
            Assert.Equal(2, oBar.Value);
        }

        [Fact]
        public void VideoWnd_LeftDragDrawsSelection_ElsePtzGesture()
        {
            VideoWnd oWnd = Host(new VideoWnd { Size = new Size(320, 240) }, 600, 500);
            // Both modes are on; the first drag shows that a left drag goes to the selection
            // rectangle rather than to the PTZ gesture.
            oWnd.EnableSelectionRect(true);
            oWnd.EnableMousePtz(true);
            bool bBegin = false, bPtz = false, bClick = false;
            PositionEventArgs oDone = null;
            oWnd.SelectionRectBegin += (s, e) => bBegin = true;
            oWnd.SelectionRectDone += (s, e) => oDone = e;
            oWnd.MousePtzBegin += (s, e) => bPtz = true;
            oWnd.VideoWndClick += (s, e) => bClick = true;

            Raise(oWnd, "MouseDown", Mouse(10, 20));
            Raise(oWnd, "MouseMove", Mouse(60, 80));
            Raise(oWnd, "MouseUp", Mouse(60, 80));
            Assert.True(bBegin);
            // Done reports both corners, (10, 20) and (60, 80), together with the 320×240 window
            // size.
            Assert.Equal(new long[] { 10, 20, 60, 80, 320, 240 }, new[] { oDone.nX1, oDone.nY1, oDone.nX2, oDone.nY2, oDone.nWidth, oDone.nHeight });
            Assert.False(bPtz || bClick);

            // With selection off, the same kind of left drag becomes a mouse PTZ gesture.
            oWnd.EnableSelectionRect(false);
            PositionEventArgs oMove = null;
            bool bPtzDone = false;
            oWnd.MousePtzMove += (s, e) => oMove = e;
            oWnd.MousePtzDone += (s, e) => bPtzDone = true;
            Raise(oWnd, "MouseDown", Mouse(100, 100));
            Raise(oWnd, "MouseMove", Mouse(120, 90));
            Raise(oWnd, "MouseUp", Mouse(120, 90));
            Assert.True(bPtz && bPtzDone);
            // The move reports the pointer's current x, 120, as nX1.
            Assert.Equal(120, oMove.nX1);
        }
    }
}
