/*
 * A header strip control that positions its images, labels and video panel, using one of two
 * layouts chosen by the version flag. No layout happens until Load sets the loaded flag. Before
 * that, Text, TitleVisible and VideoVisible only store their values, and Load then copies the text
 * into both labels and runs the first layout. After load, every Resize and every change to
 * TitleVisible or VideoVisible lays the children out again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DialogInterface.Properties;

namespace DialogInterface;

public class HeaderBeam : UserControl
{
    private bool m_bTitleVisible = true;

    private bool m_bVideoVisible = false;

    private string m_sText = "Configuration";

    /// <summary>
    /// Set by Load; until then ResizeInternal and the property setters leave child controls
    /// untouched.
    /// </summary>
    private bool m_bLoaded = false;

    /// <summary>
    /// True selects the single-title layout in ResizeInternal; false selects the segmented image
    /// row.
    /// </summary>
    private bool m_bVersion3Mode = true;

    private IContainer components;
    private PictureBox pb1;
    private Panel pb2;
    private Label label1;
    private PictureBox pb3;
    private PictureBox pb4;
    private PictureBox pb5;
    private Panel pb6;
    private PictureBox pbVideo;
    private PictureBox pictureGear;
    private Label label2;
    private GalraRo.VstLabelV02 label3;
    private Panel pb7;
    private Panel panelBottomLine;

    public HeaderBeam()
    {
        InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components is not null) {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void HeaderBeam_Load(object sender, EventArgs e)
    {
        // Must be set before ResizeInternal, which returns at once while this is false.
        m_bLoaded = true;
        label1.Text = m_sText;
        label2.Text = m_sText;
        ResizeInternal();
    }

    private void HeaderBeam_Resize(object sender, EventArgs e)
    {
        ResizeInternal();
    }

    void ResizeInternal()
    {
        if (!m_bLoaded) {
            return;
        }

        panelBottomLine.Left = 0;
        panelBottomLine.Width = Width;
        panelBottomLine.Height = 1;
        // The bottom line is one pixel tall, spans the full width and sits on the last row.
        panelBottomLine.Top = Height - 1;
        pb2.Top = 0;

        if (m_bVersion3Mode) {
            pb1.Visible = false;
            pb2.Visible = false;
            pb3.Visible = false;
            pb4.Visible = false;
            pb5.Visible = false;
            pb6.Visible = false;
            label1.Visible = false;
            label2.Visible = true;
            label3.Visible = false;
            // Right-aligns pb7, using the gear icon's left offset as the right margin; at width
            // 835 that is 835 - 96 - 15 = 724.
            pb7.Left = Width - pb7.Width - pictureGear.Left;
            pb7.Visible = m_bVideoVisible;
        } else {
            pictureGear.Visible = false;
            label1.Visible = true;
            label2.Visible = false;
            label3.Visible = false;
            // x is the next free left edge; w starts at the full width and ends as the width left
            // over for pb3.
            var x = 0;
            var w = Width;
            pb1.Left = x;
            x += pb1.Width;
            w -= pb1.Width;
            if (m_bTitleVisible) {
                pb2.Left = x;
                x += pb2.Width;
                w -= pb2.Width;
            }

            pb2.Visible = m_bTitleVisible;
            pb3.Left = x;
            if (m_bVideoVisible) {
                // With video shown, pb6 sits on the right edge with pb4 just to its left;
                // otherwise pb5 alone caps the right edge.
                pb6.Left = Width - pb6.Width;
                w -= pb6.Width;
                pb4.Left = pb6.Left - pb4.Width;
                w -= pb4.Width;
                pb4.Visible = true;
                pb5.Visible = false;
                pb6.Visible = true;
            } else {
                pb5.Left = Width - pb5.Width;
                w -= pb5.Width;
                pb4.Visible = false;
                pb5.Visible = true;
                pb6.Visible = false;
            }
                // Example with title and video shown: 835 - 39 - 168 - 127 - 16 = 485.
                pb3.Width = w;
        }
    }

    [Description("The text associated with the control")]
    [Category("Values")]
    [Browsable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public override string Text {
    get => m_sText;
    // Before load, only the stored value changes; Load copies it into the labels later.
    set {
            m_sText = value;
            if (m_bLoaded) {
                label1.Text = m_sText;
                label2.Text = m_sText;
            }
        }
    }

    public bool TitleVisible {
    get => m_bTitleVisible;
    set {
            m_bTitleVisible = value;
            if (m_bLoaded) {
                ResizeInternal();
            }
        }
    }

    public bool VideoVisible {
    get => m_bVideoVisible;
    set {
            m_bVideoVisible = value;
            if (m_bLoaded) {
                ResizeInternal();
            }
        }
    }

    public int GetUnderbeamWidth()
    {
        // Subtracts pb6's width whenever video is visible, whatever the layout mode; for example
        // 835 - 127 = 708.
        var w = Width;
        if (m_bVideoVisible) {
            w -= pb6.Width;
        }

        return w;
    }

    public nint GetVideoWnd()
    {
        // Reading Handle creates the native window if it does not exist yet.
        return pbVideo.Handle;
    }

    void pb2_Paint(object sender, PaintEventArgs e)
    {
        // Draws the image at its own pixel size from the top-left corner; any exception is caught,
        // leaving the panel unpainted.
        try {
            var img = Resources.HeaderBeam2;
            var r = new Rectangle(0, 0, img.Width, img.Height);
            e.Graphics.DrawImage(img, r, r, GraphicsUnit.Pixel);
        } catch (Exception ex) {
            _ = ex.Message;
        }
    }

    private void InitializeComponent()
    {
        components = new Container();
        var resources = new ComponentResourceManager(typeof(HeaderBeam));
        pb1 = new PictureBox();
        pb2 = new Panel();
        label1 = new Label();
        pb3 = new PictureBox();
        pb4 = new PictureBox();
        pb5 = new PictureBox();
        pb6 = new Panel();
        pbVideo = new PictureBox();
        pictureGear = new PictureBox();
        label2 = new Label();
        label3 = new GalraRo.VstLabelV02(components);
        pb7 = new Panel();
        panelBottomLine = new Panel();
        ((ISupportInitialize)pb1).BeginInit();
        pb2.SuspendLayout();
        ((ISupportInitialize)pb3).BeginInit();
        ((ISupportInitialize)pb4).BeginInit();
        ((ISupportInitialize)pb5).BeginInit();
        ((ISupportInitialize)pbVideo).BeginInit();
        ((ISupportInitialize)pictureGear).BeginInit();
        pb7.SuspendLayout();
        SuspendLayout();

        pb1.BackgroundImage = (Image)resources.GetObject("pb1.BackgroundImage");
        pb1.BackgroundImageLayout = ImageLayout.None;
        pb1.Location = new Point(0, 0);
        pb1.Name = "pb1";
        pb1.Size = new Size(39, 50);
        pb1.TabIndex = 0;
        pb1.TabStop = false;

        pb2.BackgroundImageLayout = ImageLayout.None;
        pb2.Controls.Add(label1);
        pb2.Location = new Point(89, 52);
        pb2.Name = "pb2";
        pb2.Size = new Size(168, 50);
        pb2.TabIndex = 2;
        pb2.Paint += pb2_Paint;

        label1.AutoEllipsis = true;
        label1.BackColor = Color.Transparent;
        label1.Font = new Font("Segoe UI Semibold", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        label1.ForeColor = Color.FromArgb(64, 64, 64);
        label1.Location = new Point(0, 13);
        label1.Name = "label1";
        label1.Size = new Size(170, 27);
        label1.TabIndex = 0;
        label1.Text = "Configuration";
        label1.TextAlign = ContentAlignment.MiddleCenter;

        pb3.BackgroundImage = (Image)resources.GetObject("pb3.BackgroundImage");
        pb3.Location = new Point(387, 0);
        pb3.Name = "pb3";
        pb3.Size = new Size(25, 50);
        pb3.TabIndex = 3;
        pb3.TabStop = false;

        pb4.BackgroundImage = (Image)resources.GetObject("pb4.BackgroundImage");
        pb4.BackgroundImageLayout = ImageLayout.None;
        pb4.Location = new Point(428, 0);
        pb4.Name = "pb4";
        pb4.Size = new Size(16, 50);
        pb4.TabIndex = 4;
        pb4.TabStop = false;

        pb5.BackgroundImage = (Image)resources.GetObject("pb5.BackgroundImage");
        pb5.BackgroundImageLayout = ImageLayout.None;
        pb5.Location = new Point(465, 0);
        pb5.Name = "pb5";
        pb5.Size = new Size(41, 50);
        pb5.TabIndex = 5;
        pb5.TabStop = false;

        pb6.BackgroundImage = (Image)resources.GetObject("pb6.BackgroundImage");
        pb6.BackgroundImageLayout = ImageLayout.None;
        pb6.Location = new Point(543, 0);
        pb6.Name = "pb6";
        pb6.Size = new Size(127, 102);
        pb6.TabIndex = 6;

        pbVideo.BackColor = Color.Black;
        pbVideo.Location = new Point(3, 3);
        pbVideo.Name = "pbVideo";
        pbVideo.Size = new Size(90, 60);
        pbVideo.TabIndex = 0;
        pbVideo.TabStop = false;

        pictureGear.BackgroundImage = (Image)resources.GetObject("pictureGear.BackgroundImage");
        pictureGear.BackgroundImageLayout = ImageLayout.None;
        pictureGear.Location = new Point(15, 8);
        pictureGear.Name = "pictureGear";
        pictureGear.Size = new Size(32, 32);
        pictureGear.TabIndex = 7;
        pictureGear.TabStop = false;

        label2.AutoEllipsis = true;
        label2.BackColor = Color.Transparent;
        label2.Font = new Font("Segoe UI Semibold", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        label2.ForeColor = Color.White;
        label2.Location = new Point(50, 5);
        label2.Name = "label2";
        label2.Size = new Size(253, 38);
        label2.TabIndex = 8;
        label2.Text = "Configuration";
        label2.TextAlign = ContentAlignment.MiddleLeft;

        label3.DisabledForeColor = Color.FromArgb(172, 168, 153);
        label3.Font = new Font("Noto Sans", 18f, FontStyle.Regular, GraphicsUnit.Point, 0);
        label3.ForeColor = Color.White;
        label3.HighlightBackColor = Color.FromArgb(49, 106, 197);
        label3.Highlighted = false;
        label3.HotTrackBackColor = Color.FromArgb(110, 110, 110);
        label3.HotTracked = false;
        label3.Location = new Point(263, 66);
        label3.Name = "label3";
        label3.Size = new Size(236, 36);
        label3.TabIndex = 9;
        label3.Text = "Order Confirmation";

        pb7.BackColor = Color.Silver;
        pb7.BackgroundImageLayout = ImageLayout.None;
        pb7.Controls.Add(pbVideo);
        pb7.Location = new Point(693, 8);
        pb7.Name = "pb7";
        pb7.Size = new Size(96, 66);
        pb7.TabIndex = 10;

        panelBottomLine.BackColor = Color.Black;
        panelBottomLine.ForeColor = SystemColors.ButtonHighlight;
        panelBottomLine.Location = new Point(15, 108);
        panelBottomLine.Name = "panelBottomLine";
        panelBottomLine.Size = new Size(200, 11);
        panelBottomLine.TabIndex = 11;

        AutoScaleMode = AutoScaleMode.None;
        BackColor = Color.FromArgb(64, 64, 64);
        Controls.Add(panelBottomLine);
        Controls.Add(pb7);
        Controls.Add(label3);
        Controls.Add(label2);
        Controls.Add(pictureGear);
        Controls.Add(pb6);
        Controls.Add(pb5);
        Controls.Add(pb4);
        Controls.Add(pb3);
        Controls.Add(pb2);
        Controls.Add(pb1);
        Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        Name = "HeaderBeam";
        Size = new Size(835, 125);
        Load += HeaderBeam_Load;
        Resize += HeaderBeam_Resize;
        ((ISupportInitialize)pb1).EndInit();
        pb2.ResumeLayout(false);
        ((ISupportInitialize)pb3).EndInit();
        ((ISupportInitialize)pb4).EndInit();
        ((ISupportInitialize)pb5).EndInit();
        ((ISupportInitialize)pbVideo).EndInit();
        ((ISupportInitialize)pictureGear).EndInit();
        pb7.ResumeLayout(false);
        ResumeLayout(false);
    }
}
