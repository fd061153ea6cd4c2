/*
 * Shows an alarm toggle as one of twelve 15x15 images picked from colour, on/off state and mouse
 * hover, and reports clicks on it to its owner. Property setters and the mouse enter and leave
 * handlers update the fields and then call UpdateImage, which works out the image index and
 * applies the tooltip again. A click does not change State. It raises ButtonClick carrying the
 * opposite of the current state, and the picture follows only once State is set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace GalraRo
{
    /// <summary>
    /// A 15x15 coloured toggle image with hover state. The image index is ColorIndex*4, plus 2 when
    /// on, plus 1 when hovered and clickable. For example, green (1), on and hovered gives 4+2+1 =
    /// 7.
    /// </summary>
    [DefaultEvent("ButtonClick")]
    public class DorrezoAlarmButtonV01 : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// When false, clicks are ignored and the hover image is not used; setting Clickable does
        /// not redraw, so a hover image already showing stays until the next update.
        /// </summary>
        private bool m_bClickable = true;
        /// <summary>
        /// The highest colour index. ColorIndex is clamped to 0..2, which covers the twelve slots
        /// of imageList2.
        /// </summary>
        const int MAX_INDEX = 2;
       
        /// <summary>
        /// Raised only from pictureBox1_Click, and only while Clickable is true.
        /// </summary>
        public event GarneNix.SimpleEventHandler ButtonClick;
        // Invoke the ButtonClick event
        protected virtual void OnButtonClick(GarneNix.SimpleEventArgs e)
        {
            // With no handler attached, the click is dropped silently.
            if (ButtonClick != null)
                ButtonClick(this, e);
        }
        /// <summary>
        /// Kept in 0..2 by the ColorIndex setter; times 4 it gives the first of that colour's four
        /// slots in imageList2.
        /// </summary>
        private int m_nColorIndex;
        private bool m_bState;
        /// <summary>
        /// True between MouseEnter and MouseLeave on the picture box; adds 1 to the image index
        /// when clickable.
        /// </summary>
        private bool m_bHover;
        /// <summary>
        /// Stored and returned by PinIndex; nothing else in this class reads it.
        /// </summary>
        int m_nPinIndex=0;
        string m_sToolTip = "";
        
         /// <summary>
         /// A single ToolTip owned by the control; UpdateImage sets its text and timing each time
         /// it runs.
         /// </summary>
         ToolTip m_oToolTip = new ToolTip();

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// UpdateImage reads this list by index, so it needs twelve images in
        /// colour-then-state-then-hover order.
        /// </summary>
        private System.Windows.Forms.ImageList imageList2;

        public DorrezoAlarmButtonV01()
        {
            // The picture box and image lists exist after this call, so setters that call
            // UpdateImage work straight after construction.
            InitializeComponent();
        }

        private void DorrezoAlarmButtonV01_Load(object sender, EventArgs e)
        {
            // With default fields this shows index 0, the red off image without hover.
            UpdateImage();
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            if (m_bClickable == false)
            {
                return;
            }

            // The toggled state goes out only in the event. m_bState stays as it is until the
            // owner sets State.
            bool bState = !m_bState;
            // Redraws with the unchanged m_bState, so only a hover change can alter the picture
            // here.
            UpdateImage();
            
            //event
            GarneNix.SimpleEventArgs oEventArgs = new GarneNix.SimpleEventArgs(bState, false);
            OnButtonClick(oEventArgs);
        }

       


        [DefaultValue(0),
          Description("The Alarm Pin Index")]
        public int PinIndex
        {
            get
            {
                return m_nPinIndex;
            }
            set
            {
                m_nPinIndex = value;
            }
        }
    


        /// <summary>
        /// Values below 0 become 0 and values above 2 become 2.
        /// </summary>
        public int ColorIndex //0-red, 1-green,2-yellow
        {
            set
            {
                // For example, 5 becomes 2 and -1 becomes 0; every assignment redraws, even an
                // unchanged value.
                m_nColorIndex = value;
                if (m_nColorIndex < 0)
                {
                    m_nColorIndex = 0;
                }
                if (m_nColorIndex >= MAX_INDEX)
                {
                    m_nColorIndex = MAX_INDEX;
                }

                UpdateImage();
            }
            get
            {
                return m_nColorIndex;
            }
        }

        public bool State
        {
            set
            {
                // For example, ColorIndex 2 with State true shows index 8+2 = 10, or 11 while
                // hovered.
                m_bState = value;
                UpdateImage();
            }

            get
            {
                return m_bState;
            }
        }

        public bool Clickable
        {
            set
            {
                // No redraw here, unlike the other setters.
                m_bClickable = value;
            }

            get
            {
                return m_bClickable;
            }
        }

        public string ToolTip
        {
            set
            {
                // Setting the text redraws so the new text is registered on the picture box at
                // once.
                m_sToolTip = value;
                UpdateImage();
            }
            get
            {
                return m_sToolTip;
            }
        }

        private void UpdateImage()
        {
            // For example, yellow (2), off and hovered while clickable gives 8+0+1 = 9; the
            // highest reachable index is 11.
            int nIndex = m_nColorIndex * 4;

            if (m_bState == true)
            {
                nIndex += 2;
            }

            // A non-clickable button never shows the hover image.
            if (m_bHover == true && m_bClickable==true)
            {
                nIndex++;
            }

            pictureBox1.Image = imageList2.Images[nIndex];
            // The tooltip is cleared and set again on every image update, so a new ToolTip text
            // replaces the old one.
            m_oToolTip.RemoveAll();
            m_oToolTip.SetToolTip(pictureBox1, m_sToolTip);
            m_oToolTip.UseFading = false;
            m_oToolTip.UseAnimation = false;
            m_oToolTip.InitialDelay = 200;
        }



        private void DorrezoAlarmButtonV01_Resize(object sender, EventArgs e)
        {
            // Pins the control to the 15x15 image size on every resize.
            this.MinimumSize = new System.Drawing.Size(15, 15);
            this.MaximumSize = new System.Drawing.Size(15, 15);
        }

        private void pictureBox1_MouseEnter(object sender, EventArgs e)
        {
            m_bHover = true;
            UpdateImage();
        }

        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
            m_bHover = false;
            UpdateImage();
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DorrezoAlarmButtonV01));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(15, 15);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseEnter += new System.EventHandler(this.pictureBox1_MouseEnter);
            this.pictureBox1.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            Properties.Resources.BlankImages(this.imageList1, 12, 16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "AlarmBtnRedOff.ico");
            this.imageList1.Images.SetKeyName(1, "AlarmBtnRedOffHover.ico");
            this.imageList1.Images.SetKeyName(2, "AlarmBtnRedOn.ico");
            this.imageList1.Images.SetKeyName(3, "AlarmBtnRedOnHover.ico");
            this.imageList1.Images.SetKeyName(4, "AlarmBtnGreenOff.ico");
            this.imageList1.Images.SetKeyName(5, "AlarmBtnGreenOffHover.ico");
            this.imageList1.Images.SetKeyName(6, "AlarmBtnGreenOn.ico");
            this.imageList1.Images.SetKeyName(7, "AlarmBtnGreenOnHover.ico");
            this.imageList1.Images.SetKeyName(8, "AlarmBtnYellowOff.ico");
            this.imageList1.Images.SetKeyName(9, "AlarmBtnYellowOffHover.ico");
            this.imageList1.Images.SetKeyName(10, "AlarmBtnYellowOn.ico");
            this.imageList1.Images.SetKeyName(11, "AlarmBtnYellowOnHover.ico");
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            Properties.Resources.BlankImages(this.imageList2, 12, 16, 16);
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "AlarmRed2.png");
            this.imageList2.Images.SetKeyName(1, "AlarmRed3.png");
            this.imageList2.Images.SetKeyName(2, "AlarmRed1.png");
            this.imageList2.Images.SetKeyName(3, "AlarmRed3.png");
            this.imageList2.Images.SetKeyName(4, "AlarmGreen2.png");
            this.imageList2.Images.SetKeyName(5, "AlarmGreen3.png");
            this.imageList2.Images.SetKeyName(6, "AlarmGreen1.png");
            this.imageList2.Images.SetKeyName(7, "AlarmGreen3.png");
            this.imageList2.Images.SetKeyName(8, "AlarmYellow2.png");
            this.imageList2.Images.SetKeyName(9, "AlarmYellow3.png");
            this.imageList2.Images.SetKeyName(10, "AlarmYellow1.png");
            this.imageList2.Images.SetKeyName(11, "AlarmYellow3.png");
            // 
            // DorrezoAlarmButtonV01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.Controls.Add(this.pictureBox1);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "DorrezoAlarmButtonV01";
            this.Load += new System.EventHandler(this.DorrezoAlarmButtonV01_Load);
            this.Resize += new System.EventHandler(this.DorrezoAlarmButtonV01_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
