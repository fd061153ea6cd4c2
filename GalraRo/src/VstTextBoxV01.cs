/*
 * A user control that wraps a borderless inner TextBox and a hint Label laid over it, and forwards
 * most of its properties to the inner box. Its state flags meet in three helpers. UpdateColors
 * picks the plate colour and then calls UpdateHint. ResizeInternal places both children whenever
 * the size, the font or the label mode changes. Key events on the inner box decide whether Enter
 * raises EnterKey and which typed characters are kept.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalraRo
{
    /// <summary>
    /// Borderless text box on a BoxBackColor plate. Hint is shown in the hint colour while the text
    /// is empty; LabelMode shows the text as a flat read-only label on LabelModeBackColor;
    /// NumericOnly refuses every typed character but digits; Enter raises EnterKey.
    /// </summary>
    [DefaultEvent("EnterKey")]
    public class VstTextBoxV01 : UserControl
    {
        private TextBox m_oTextBox;
        private Label m_oHintLabel;
        private Color m_oBoxBackColor = Color.FromArgb(60, 60, 60);
        private Color m_oLabelModeBackColor = ValvoLia.SkinColor.Bkg;
        /// <summary>
        /// The caller's ReadOnly and LabelMode are stored apart, so leaving label mode gives the
        /// inner box back the caller's ReadOnly choice.
        /// </summary>
        private bool m_bLabelMode;
        private bool m_bReadOnly;
        private bool m_bNumericOnly;

        public event EventHandler EnterKey;
        protected virtual void OnEnterKey(EventArgs e)
        {
            if (EnterKey != null)
                EnterKey(this, e);
        }

        public VstTextBoxV01()
        {
            m_oTextBox = new TextBox();
            m_oTextBox.BorderStyle = BorderStyle.None;
            m_oTextBox.ForeColor = ValvoLia.SkinColor.Text;
            // The inner box's text changes are re-raised as this control's TextChanged, after the
            // hint visibility has been updated.
            m_oTextBox.TextChanged += delegate (object sender, EventArgs e) { UpdateHint(); OnTextChanged(e); };
            m_oTextBox.KeyDown += m_oTextBox_KeyDown;
            m_oTextBox.KeyPress += m_oTextBox_KeyPress;

            m_oHintLabel = new Label();
            m_oHintLabel.ForeColor = ValvoLia.SkinColor.TextHint;
            m_oHintLabel.TextAlign = ContentAlignment.MiddleLeft;
            m_oHintLabel.Visible = false;
            // The visible hint covers the inner box, so a click on the hint must pass focus on to
            // the box.
            m_oHintLabel.Click += delegate (object sender, EventArgs e) { m_oTextBox.Focus(); };

            Controls.Add(m_oHintLabel);
            Controls.Add(m_oTextBox);
            // The size change raises OnResize, which lays out both children.
            Size = new Size(110, 23);
            UpdateColors();
        }

        //------------------------------------------------------------------------------------------

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return m_oTextBox.Text; }
            set { m_oTextBox.Text = value; }
        }

        public int MaxLength
        {
            get { return m_oTextBox.MaxLength; }
            set { m_oTextBox.MaxLength = value; }
        }

        public char PasswordChar
        {
            get { return m_oTextBox.PasswordChar; }
            set { m_oTextBox.PasswordChar = value; }
        }

        public bool ReadOnly
        {
            get { return m_bReadOnly; }
            // The inner box is read-only if either flag is set. For example, ReadOnly false with
            // LabelMode true still leaves the box read-only.
            set { m_bReadOnly = value; m_oTextBox.ReadOnly = m_bReadOnly || m_bLabelMode; }
        }

        public CharacterCasing CharacterCasing
        {
            get { return m_oTextBox.CharacterCasing; }
            set { m_oTextBox.CharacterCasing = value; }
        }

        public Color BoxBackColor
        {
            get { return m_oBoxBackColor; }
            set { m_oBoxBackColor = value; UpdateColors(); }
        }

        public Color LabelModeBackColor
        {
            get { return m_oLabelModeBackColor; }
            set { m_oLabelModeBackColor = value; UpdateColors(); }
        }

        public Font TextBoxFont
        {
            get { return m_oTextBox.Font; }
            // The hint shares the box's font so the two line up, and the layout is redone because
            // the box's height follows its font.
            set { m_oTextBox.Font = value; m_oHintLabel.Font = value; ResizeInternal(); }
        }

        public string Hint
        {
            get { return m_oHintLabel.Text; }
            set { m_oHintLabel.Text = value; UpdateHint(); }
        }

        public bool LabelMode
        {
            get { return m_bLabelMode; }
            set
            {
                m_bLabelMode = value;
                m_oTextBox.ReadOnly = m_bReadOnly || m_bLabelMode;
                // In label mode the inner box also leaves the tab order.
                m_oTextBox.TabStop = !m_bLabelMode;
                UpdateColors();
                ResizeInternal();
            }
        }

        public bool NumericOnly
        {
            get { return m_bNumericOnly; }
            set { m_bNumericOnly = value; }
        }

        //------------------------------------------------------------------------------------------

        private void m_oTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Marking the key as suppressed stops Enter from reaching KeyPress and the inner
                // box's own handling.
                e.SuppressKeyPress = true;
                OnEnterKey(EventArgs.Empty);
            }
        }

        private void m_oTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as backspace still pass, so digits can be erased while
            // NumericOnly is set.
            if (m_bNumericOnly && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                e.Handled = true;
        }

        private void UpdateHint()
        {
            // The hint shows only when the text is empty, a hint is set, and label mode is off.
            m_oHintLabel.Visible = (m_oTextBox.Text.Length == 0) && !string.IsNullOrEmpty(m_oHintLabel.Text) && !m_bLabelMode;
            if (m_oHintLabel.Visible)
                m_oHintLabel.BringToFront();
        }

        private void UpdateColors()
        {
            BackColor = m_bLabelMode ? m_oLabelModeBackColor : m_oBoxBackColor;
            m_oTextBox.BackColor = BackColor;
            m_oHintLabel.BackColor = BackColor;
            UpdateHint();
        }

        private void ResizeInternal()
        {
            int nLeft = m_bLabelMode ? 0 : 4;
            // Outside label mode there is a 4-pixel inset on each side. At the default width of
            // 110 the box is 102 wide. An inner box 15 high in a 23-high control sits at (23 - 15)
            // / 2 = 4. The top is clamped to 0 and the width to at least 1.
            m_oTextBox.Bounds = new Rectangle(nLeft, Math.Max(0, (Height - m_oTextBox.Height) / 2), Math.Max(1, Width - 2 * nLeft), m_oTextBox.Height);
            // The hint spans the full control height but only the inner box's width.
            m_oHintLabel.Bounds = new Rectangle(nLeft, 0, m_oTextBox.Width, Height);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ResizeInternal();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            // Only the inner box's text colour follows Enabled; the plate colour is left as it is.
            m_oTextBox.ForeColor = Enabled ? ValvoLia.SkinColor.Text : ValvoLia.SkinColor.TextDisabled;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // Focus given to the control itself is handed on to the inner box.
            m_oTextBox.Focus();
        }
    }
}
