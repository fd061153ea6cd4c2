/*
 * A settings dialog that lets the user pick one of two video codecs and an upload bandwidth,
 * either unlimited or a positive kbps figure, and hands the choice back through three properties
 * and m_bAccepted. Callers set VideoCodec, BandwidthUnlimited and BandwidthValue, and each setter
 * rewrites the controls through UpdateInterface. LoadOemSkin can replace captions and messages.
 * Radio clicks and Default change the same fields and redraw. The typed bandwidth reaches
 * m_nBandwidthValue only through ValidateBandwidth, which runs when focus leaves the box and again
 * on Accept.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using GalraRo;
using VstTools;
using GarneNix;

namespace DialogInterface
{
    public class TransmissionForm : Form
    {
        /// <summary>
        /// Becomes true only after Accept passes validation. Cancel and a close without Accept
        /// leave it false.
        /// </summary>
        public bool m_bAccepted = false;

        // Local variables.
        private CIniFileTools m_oIniFile = new CIniFileTools();
        private Color m_oEnabledColor = Color.White;
        /// <summary>
        /// Matches lbKbps.DisabledForeColor, so the group title and label grey out alike.
        /// </summary>
        private Color m_oDisabledColor = Color.FromArgb(172, 168, 153);

        private int m_nVideoCodec = 0;                      // 0 = VST, 1 = MJPEG.
        private bool m_bBandwidthUnlimited = false;
        /// <summary>
        /// The last accepted bandwidth in kbps. It starts at 600, which Default restores and the
        /// designer writes into the text box. It is kept while Unlimited is chosen, so switching
        /// back to Limited shows it again.
        /// </summary>
        private int m_nBandwidthValue = 600;

        /// <summary>
        /// These are the two strings ValidateBandwidth passes to the message box on a rejected
        /// entry, and LoadOemSkin may replace both.
        /// </summary>
        private string m_sOemMsgInvalidKbps1 = "Invalid Bandwidth Value";
        private string m_sOemMsgInvalidKbps2 = "The kbps bandwidth value is not valid.";
        private bool m_bEmbeddedMode = true;

        private IContainer components;
        private VstButtonV04 BtnAccept;
        private VstButtonV04 BtnCancel;
        private VstButtonV04 BtnDefault;
        private VstGroupBoxV01 groupVideoCodec;
        private VstRadioButtonV01 radioCodecVst;
        private VstRadioButtonV01 radioCodecMjpeg;
        private VstGroupBoxV01 groupBandwidth;
        private VstRadioButtonV01 radioLimited;
        private VstRadioButtonV01 radioUnlimited;
        private VstTextBoxV01 tbBandwidth;
        private VstLabelV02 lbKbps;

        public TransmissionForm(bool bEmbeddedMode)
        {
            InitializeComponent();
            m_bEmbeddedMode = bEmbeddedMode;
            // In embedded mode the title-bar buttons are hidden, so Accept or Cancel must close
            // the dialog. The same flag is passed to the message box.
            ControlBox = (!bEmbeddedMode);
        }

        /// <summary>
        /// Syncs the controls with the fields when the form loads, so they match even when no
        /// property setter was called before showing.
        /// </summary>
        private void TransmissionForm_Load(object sender, EventArgs e)
        {
            UpdateInterface();
        }

        public void LoadOemSkin(string oPath)
        {
            // The VST codec caption is read by key, since its Tag is empty, unlike the other
            // captioned controls.
            if (m_oIniFile.SetNewPathAndFileName(oPath, "\\Captions\\", "OEM.ini"))
            {
                radioCodecVst.Text = m_oIniFile.Read("LABELS", "LB_CODEC_VST", radioCodecVst.Text);
            }
            // This repoints the same m_oIniFile reader, so the OEM.ini read above must happen
            // first. A false return skips the whole block and keeps the current texts and
            // messages.
            if (m_oIniFile.SetNewPathAndFileName(oPath, "\\Captions\\", "System.ini"))
            {
                m_oIniFile.LoadOemStringsFromTag(Controls);
                // The defaults match the field initialisers, so a missing key keeps the built-in
                // text.
                m_sOemMsgInvalidKbps1 = m_oIniFile.Read("MESSAGES", "MSG_INVALID_KBPS_1", "Invalid Bandwidth Value");
                m_sOemMsgInvalidKbps2 = m_oIniFile.Read("MESSAGES", "MSG_INVALID_KBPS_2", "The kbps bandwidth value is not valid.");
            }
        }

        /// <summary>
        /// Validation runs even when the text box is disabled, because of Unlimited or MJPEG. In
        /// that case the box holds the stored value as UpdateInterface last wrote it. On failure
        /// the message box is shown and the dialog stays open.
        /// </summary>
        private void BtnAccept_ButtonClick(object sender, ButtonEventArgs e)
        {
            if (ValidateBandwidth())
            {
                m_bAccepted = true;
                Close();
            }
        }

        private void BtnCancel_ButtonClick(object sender, ButtonEventArgs e)
        {
            m_bAccepted = false;
            Close();
        }

        /// <summary>
        /// This resets only the fields and controls, so nothing is reported as accepted until
        /// Accept succeeds.
        /// </summary>
        private void BtnDefault_ButtonClick(object sender, ButtonEventArgs e)
        {
            m_nVideoCodec = 0;
            m_bBandwidthUnlimited = false;
            m_nBandwidthValue = 600;

            UpdateInterface();
        }

        /// <summary>
        /// The getters return the live fields, which radio clicks and Default also change. After
        /// Cancel they may therefore differ from what the caller set.
        /// </summary>
        public int VideoCodec
        {
            get { return m_nVideoCodec; }
            // Each setter refreshes the controls at once. BandwidthValue is not validated here.
            set
            {
                m_nVideoCodec = value;
                UpdateInterface();
            }
        }

        public bool BandwidthUnlimited
        {
            get { return m_bBandwidthUnlimited; }
            set
            {
                m_bBandwidthUnlimited = value;
                UpdateInterface();
            }
        }

        public int BandwidthValue
        {
            get { return m_nBandwidthValue; }
            set
            {
                m_nBandwidthValue = value;
                UpdateInterface();
            }
        }

        #region UserInterfaceActions ==============================================================

        /// <summary>
        /// Each handler sets its field according to which button raised the event, not by reading
        /// its Checked value, and then redraws.
        /// </summary>
        private void radioCodecMjpeg_CheckedChanged(object sender, EventArgs e)
        {
            m_nVideoCodec = 1;
            UpdateInterface();
        }

        private void radioCodecVst_CheckedChanged(object sender, EventArgs e)
        {
            m_nVideoCodec = 0;
            UpdateInterface();
        }

        private void radioUnlimited_CheckedChanged(object sender, EventArgs e)
        {
            m_bBandwidthUnlimited = true;
            UpdateInterface();
        }

        private void radioLimited_CheckedChanged(object sender, EventArgs e)
        {
            m_bBandwidthUnlimited = false;
            UpdateInterface();
        }

        /// <summary>
        /// Pushes the fields onto the controls. Any codec value other than 1 shows as VST, and
        /// MJPEG disables the whole bandwidth group. The text box is always rewritten from the last
        /// accepted value, so unaccepted typed text is replaced.
        /// </summary>
        private void UpdateInterface()
        {
            // For example, codec 1 with Limited gives bEnabled false, so the text box, the label
            // and both bandwidth radios are disabled and the group title turns grey. Codec 0 with
            // Unlimited keeps the radios enabled but disables the text box and label.
            bool bEnabled = (m_nVideoCodec != 1);

            radioCodecMjpeg.Checked = !bEnabled;
            radioCodecVst.Checked = bEnabled;

            radioUnlimited.Checked = m_bBandwidthUnlimited;
            radioLimited.Checked = !m_bBandwidthUnlimited;

            tbBandwidth.Text = m_nBandwidthValue.ToString();
            tbBandwidth.Enabled = bEnabled && !m_bBandwidthUnlimited;
            lbKbps.Enabled = bEnabled && !m_bBandwidthUnlimited;
            radioUnlimited.Enabled = bEnabled;
            radioLimited.Enabled = bEnabled;
            if (bEnabled)
            {
                groupBandwidth.ForeColor = m_oEnabledColor;
            }
            else
            {
                groupBandwidth.ForeColor = m_oDisabledColor;
            }
        }

        /// <summary>
        /// Accepts only a positive int. Empty, non-numeric, "0", "-5" and "9999999999" (over
        /// int.MaxValue, yet within MaxLength 10) all fail. The stored value changes only on
        /// success.
        /// </summary>
        private bool ValidateBandwidth()
        {
            bool bValid = true;
            int nValue = 0;
            // For example, "600" parses and is stored, while "0" parses but fails the positive
            // check below. Text that TryParse rejects never reaches that check.
            if (int.TryParse(tbBandwidth.Text, out nValue))
            {
                if (nValue <= 0)
                {
                    bValid = false;
                }
            }
            else
            {
                bValid = false;
            }
            if (!bValid)
            {
                MsgBox.ShowModal(m_sOemMsgInvalidKbps1, m_sOemMsgInvalidKbps2, 2, m_bEmbeddedMode);
            }
            else
            {
                m_nBandwidthValue = nValue;
            }
            return bValid;
        }

        private void tbBandwidth_Validating(object sender, CancelEventArgs e)
        {
            // The result does not set e.Cancel, so focus still moves after an invalid entry.
            // Accept validates again before closing.
            ValidateBandwidth();
        }

        #endregion 

        /// <summary>
        /// lbKbps is the only control built with components. The other controls are children of the
        /// form and are released by base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// UpdateInterface on Load overwrites the checked states and the text "600" set here. Each
        /// Tag is the key that LoadOemStringsFromTag uses, through Controls, to look up a caption.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.BtnAccept = new VstButtonV04();
            this.BtnCancel = new VstButtonV04();
            this.BtnDefault = new VstButtonV04();
            this.groupVideoCodec = new VstGroupBoxV01();
            this.radioCodecVst = new VstRadioButtonV01();
            this.radioCodecMjpeg = new VstRadioButtonV01();
            this.groupBandwidth = new VstGroupBoxV01();
            this.lbKbps = new VstLabelV02(this.components);
            this.tbBandwidth = new VstTextBoxV01();
            this.radioLimited = new VstRadioButtonV01();
            this.radioUnlimited = new VstRadioButtonV01();
            this.groupVideoCodec.SuspendLayout();
            this.groupBandwidth.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnAccept
            // 
            this.BtnAccept.BackColor = Color.FromArgb(66, 66, 66);
            this.BtnAccept.CustomInt1 = 0;
            this.BtnAccept.CustomInt2 = 0;
            this.BtnAccept.CustomInt3 = 0;
            this.BtnAccept.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.BtnAccept.ForeColor = Color.FromArgb(224, 224, 224);
            this.BtnAccept.Location = new Point(221, 20);
            this.BtnAccept.Margin = new Padding(3, 2, 3, 2);
            this.BtnAccept.Name = "BtnAccept";
            this.BtnAccept.Size = new Size(90, 38);
            this.BtnAccept.TabIndex = 9;
            this.BtnAccept.Tag = "BTN_ACCEPT";
            this.BtnAccept.Text = "Accept";
            this.BtnAccept.TextFont = new Font("Segoe UI Semibold", 9.75F, FontStyle.Regular);
            this.BtnAccept.ButtonClick += new VstButtonV04.ButtonClickHandler(this.BtnAccept_ButtonClick);
            // 
            // BtnCancel
            // 
            this.BtnCancel.BackColor = Color.FromArgb(66, 66, 66);
            this.BtnCancel.CustomInt1 = 0;
            this.BtnCancel.CustomInt2 = 0;
            this.BtnCancel.CustomInt3 = 0;
            this.BtnCancel.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.BtnCancel.ForeColor = Color.FromArgb(224, 224, 224);
            this.BtnCancel.Location = new Point(221, 64);
            this.BtnCancel.Margin = new Padding(3, 2, 3, 2);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new Size(90, 38);
            this.BtnCancel.TabIndex = 10;
            this.BtnCancel.Tag = "BTN_CANCEL";
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.TextFont = new Font("Segoe UI Semibold", 9.75F, FontStyle.Regular);
            this.BtnCancel.ButtonClick += new VstButtonV04.ButtonClickHandler(this.BtnCancel_ButtonClick);
            // 
            // BtnDefault
            // 
            this.BtnDefault.BackColor = Color.FromArgb(66, 66, 66);
            this.BtnDefault.CustomInt1 = 0;
            this.BtnDefault.CustomInt2 = 0;
            this.BtnDefault.CustomInt3 = 0;
            this.BtnDefault.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.BtnDefault.ForeColor = Color.FromArgb(224, 224, 224);
            this.BtnDefault.Location = new Point(221, 217);
            this.BtnDefault.Margin = new Padding(3, 2, 3, 2);
            this.BtnDefault.Name = "BtnDefault";
            this.BtnDefault.Size = new Size(90, 38);
            this.BtnDefault.TabIndex = 11;
            this.BtnDefault.Tag = "BTN_DEFAULT";
            this.BtnDefault.Text = "Default";
            this.BtnDefault.TextFont = new Font("Segoe UI Semibold", 9.75F, FontStyle.Regular);
            this.BtnDefault.ButtonClick += new VstButtonV04.ButtonClickHandler(this.BtnDefault_ButtonClick);
            // 
            // groupVideoCodec
            // 
            this.groupVideoCodec.BackColor = Color.FromArgb(66, 66, 66);
            this.groupVideoCodec.CheckBoxMode = false;
            this.groupVideoCodec.Checked = false;
            this.groupVideoCodec.Controls.Add(this.radioCodecVst);
            this.groupVideoCodec.Controls.Add(this.radioCodecMjpeg);
            this.groupVideoCodec.ForeColor = Color.White;
            this.groupVideoCodec.Location = new Point(12, 12);
            this.groupVideoCodec.Name = "groupVideoCodec";
            this.groupVideoCodec.RadioButtonMode = false;
            this.groupVideoCodec.Size = new Size(198, 102);
            this.groupVideoCodec.TabIndex = 12;
            this.groupVideoCodec.TabStop = false;
            this.groupVideoCodec.Tag = "LB_VIDEO_CODEC";
            this.groupVideoCodec.Text = "Video Codec";
            this.groupVideoCodec.TextFont = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // 
            // radioCodecVst
            // 
            this.radioCodecVst.BackColor = Color.FromArgb(66, 66, 66);
            this.radioCodecVst.Checked = true;
            this.radioCodecVst.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.radioCodecVst.Location = new Point(22, 61);
            this.radioCodecVst.MaximumSize = new Size(9999, 22);
            this.radioCodecVst.MinimumSize = new Size(14, 22);
            this.radioCodecVst.Name = "radioCodecVst";
            this.radioCodecVst.Size = new Size(156, 22);
            this.radioCodecVst.TabIndex = 9;
            this.radioCodecVst.Tag = "";
            this.radioCodecVst.Text = "VideoWave Codec";
            this.radioCodecVst.CheckedChanged += new VstRadioButtonV01.CheckedChangedHandler(this.radioCodecVst_CheckedChanged);
            // 
            // radioCodecMjpeg
            // 
            this.radioCodecMjpeg.BackColor = Color.FromArgb(66, 66, 66);
            this.radioCodecMjpeg.Checked = true;
            this.radioCodecMjpeg.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.radioCodecMjpeg.Location = new Point(22, 31);
            this.radioCodecMjpeg.MaximumSize = new Size(9999, 22);
            this.radioCodecMjpeg.MinimumSize = new Size(14, 22);
            this.radioCodecMjpeg.Name = "radioCodecMjpeg";
            this.radioCodecMjpeg.Size = new Size(156, 22);
            this.radioCodecMjpeg.TabIndex = 8;
            this.radioCodecMjpeg.Tag = "LB_CODEC_MJPEG";
            this.radioCodecMjpeg.Text = "MJPEG Codec";
            this.radioCodecMjpeg.CheckedChanged += new VstRadioButtonV01.CheckedChangedHandler(this.radioCodecMjpeg_CheckedChanged);
            // 
            // groupBandwidth
            // 
            this.groupBandwidth.BackColor = Color.FromArgb(66, 66, 66);
            this.groupBandwidth.CheckBoxMode = false;
            this.groupBandwidth.Checked = false;
            this.groupBandwidth.Controls.Add(this.lbKbps);
            this.groupBandwidth.Controls.Add(this.tbBandwidth);
            this.groupBandwidth.Controls.Add(this.radioLimited);
            this.groupBandwidth.Controls.Add(this.radioUnlimited);
            this.groupBandwidth.ForeColor = Color.White;
            this.groupBandwidth.Location = new Point(12, 120);
            this.groupBandwidth.Name = "groupBandwidth";
            this.groupBandwidth.RadioButtonMode = false;
            this.groupBandwidth.Size = new Size(198, 135);
            this.groupBandwidth.TabIndex = 13;
            this.groupBandwidth.TabStop = false;
            this.groupBandwidth.Tag = "LB_UPLOAD_BANDWIDTH";
            this.groupBandwidth.Text = "Upload Bandwidth";
            this.groupBandwidth.TextFont = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // 
            // lbKbps
            // 
            this.lbKbps.BackColor = Color.FromArgb(66, 66, 66);
            this.lbKbps.DisabledForeColor = Color.FromArgb(172, 168, 153);
            this.lbKbps.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbKbps.ForeColor = Color.White;
            this.lbKbps.HighlightBackColor = Color.FromArgb(49, 106, 197);
            this.lbKbps.Highlighted = false;
            this.lbKbps.HotTrackBackColor = Color.FromArgb(110, 110, 110);
            this.lbKbps.HotTracked = false;
            this.lbKbps.Location = new Point(117, 95);
            this.lbKbps.Margin = new Padding(4);
            this.lbKbps.Name = "lbKbps";
            this.lbKbps.Size = new Size(56, 22);
            this.lbKbps.TabIndex = 11;
            this.lbKbps.Tag = "LB_KBPS";
            this.lbKbps.Text = "Kbps";
            // 
            // tbBandwidth
            // 
            this.tbBandwidth.BoxBackColor = Color.FromArgb(60, 60, 60);
            this.tbBandwidth.CharacterCasing = CharacterCasing.Normal;
            this.tbBandwidth.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbBandwidth.LabelModeBackColor = Color.FromArgb(66, 66, 66);
            this.tbBandwidth.Location = new Point(39, 92);
            this.tbBandwidth.Margin = new Padding(6);
            this.tbBandwidth.MaximumSize = new Size(1000, 23);
            this.tbBandwidth.MaxLength = 10;
            this.tbBandwidth.MinimumSize = new Size(10, 23);
            this.tbBandwidth.Name = "tbBandwidth";
            this.tbBandwidth.NumericOnly = true;
            this.tbBandwidth.Padding = new Padding(6);
            this.tbBandwidth.PasswordChar = '\0';
            this.tbBandwidth.ReadOnly = false;
            this.tbBandwidth.Size = new Size(71, 23);
            this.tbBandwidth.TabIndex = 10;
            this.tbBandwidth.Text = "600";
            this.tbBandwidth.TextBoxFont = new Font("Segoe UI", 9.75F);
            this.tbBandwidth.Validating += new CancelEventHandler(this.tbBandwidth_Validating);
            // 
            // radioLimited
            // 
            this.radioLimited.BackColor = Color.FromArgb(66, 66, 66);
            this.radioLimited.Checked = true;
            this.radioLimited.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.radioLimited.Location = new Point(22, 61);
            this.radioLimited.MaximumSize = new Size(9999, 22);
            this.radioLimited.MinimumSize = new Size(14, 22);
            this.radioLimited.Name = "radioLimited";
            this.radioLimited.Size = new Size(156, 22);
            this.radioLimited.TabIndex = 9;
            this.radioLimited.Tag = "LB_LIMITED";
            this.radioLimited.Text = "Limited";
            this.radioLimited.CheckedChanged += new VstRadioButtonV01.CheckedChangedHandler(this.radioLimited_CheckedChanged);
            // 
            // radioUnlimited
            // 
            this.radioUnlimited.BackColor = Color.FromArgb(66, 66, 66);
            this.radioUnlimited.Checked = true;
            this.radioUnlimited.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.radioUnlimited.Location = new Point(22, 31);
            this.radioUnlimited.MaximumSize = new Size(9999, 22);
            this.radioUnlimited.MinimumSize = new Size(14, 22);
            this.radioUnlimited.Name = "radioUnlimited";
            this.radioUnlimited.Size = new Size(156, 22);
            this.radioUnlimited.TabIndex = 8;
            this.radioUnlimited.Tag = "LB_UNLIMITED";
            this.radioUnlimited.Text = "Unlimited";
            this.radioUnlimited.CheckedChanged += new VstRadioButtonV01.CheckedChangedHandler(this.radioUnlimited_CheckedChanged);
            // 
            // TransmissionForm
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.FromArgb(66, 66, 66);
            this.ClientSize = new Size(319, 262);
            this.Controls.Add(this.groupBandwidth);
            this.Controls.Add(this.groupVideoCodec);
            this.Controls.Add(this.BtnDefault);
            this.Controls.Add(this.BtnAccept);
            this.Controls.Add(this.BtnCancel);
            this.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TransmissionForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Tag = "LB_TRANSMISSION_SETTINGS";
            this.Text = "Transmission Settings";
            this.Load += new EventHandler(this.TransmissionForm_Load);
            this.groupVideoCodec.ResumeLayout(false);
            this.groupVideoCodec.PerformLayout();
            this.groupBandwidth.ResumeLayout(false);
            this.groupBandwidth.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
