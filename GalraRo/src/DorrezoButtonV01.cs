/*
 * Wraps one VstButtonV04 in a UserControl, keeps its text matched to TextLabel and its Enabled to
 * this control's, and raises its ButtonClick again as this control's Click. TextLabel goes to the
 * inner button both when it is set and on Load, so the label shown is always the last value set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
namespace GalraRo
{
    /// <summary>
    /// Wraps a VstButtonV04 and forwards its ButtonClick as a plain Click.
    /// </summary>
    [DefaultEvent("Click")]
    public class DorrezoButtonV01 : System.Windows.Forms.UserControl
    {

        /// <summary>
        /// This event hides the inherited Click. It fires only for clicks forwarded from the inner
        /// button, not for clicks on the surrounding control.
        /// </summary>
        public event System.EventHandler Click;
        // Invoke the Click event
        protected virtual void OnClick(System.EventArgs e)
        {
            // With no handler attached, the forwarded click is dropped.
            if (Click != null)
                Click(this, e);
        }

        /// <summary>
        /// Starts empty, so unless TextLabel is set, Load replaces the inner button's designer text
        /// with an empty string.
        /// </summary>
        string m_sLabel;

        private System.ComponentModel.IContainer components;
        private VstButtonV04 TheButton;
       

        public DorrezoButtonV01()
        {
            m_sLabel = "";

            InitializeComponent();
        }

        private void DorrezoButtonV01_Load(object sender, EventArgs e)
        {
            // Overwrites the designer text of the inner button, so it always shows TextLabel.
            TheButton.Text = m_sLabel;
        }

        [Bindable(true), Browsable(true)]
        public string TextLabel
        {
            get
            {
                return m_sLabel;
            }
            set
            {
                m_sLabel = value;
                // Pushed at once so a change after Load shows without waiting for another event.
                TheButton.Text = m_sLabel;
            }
        }

        private void DorrezoButtonV01_EnabledChanged(object sender, EventArgs e)
        {
            // The inner button follows this control's Enabled state.
            TheButton.Enabled = Enabled;
        }

        private void TheButton_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
        {
            // The inner button's event data is dropped; listeners receive empty EventArgs.
            System.EventArgs oEvent = new System.EventArgs();
            // Goes through OnClick, so a derived class can override OnClick to intercept forwarded
            // clicks.
            OnClick(oEvent);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.TheButton = new VstButtonV04();
            this.SuspendLayout();
            // 
            // TheButton
            // 
            this.TheButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.TheButton.CustomInt1 = 0;
            this.TheButton.CustomInt2 = 0;
            this.TheButton.CustomInt3 = 0;
            this.TheButton.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TheButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.TheButton.Location = new System.Drawing.Point(4, 3);
            this.TheButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.TheButton.Name = "TheButton";
            this.TheButton.Size = new System.Drawing.Size(90, 38);
            this.TheButton.TabIndex = 24;
            this.TheButton.Tag = "";
            this.TheButton.Text = "Button";
            this.TheButton.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular);
            this.TheButton.ButtonClick += new VstButtonV04.ButtonClickHandler(this.TheButton_ButtonClick);
            // 
            // DorrezoButtonV01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.Controls.Add(this.TheButton);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "DorrezoButtonV01";
            this.Size = new System.Drawing.Size(368, 208);
            this.Load += new System.EventHandler(this.DorrezoButtonV01_Load);
            this.EnabledChanged += new System.EventHandler(this.DorrezoButtonV01_EnabledChanged);
            this.ResumeLayout(false);
        }
    }
}
