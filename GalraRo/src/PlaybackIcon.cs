/*
 * Shows one of six playback icons at a fixed 21x14 size, in a focused or an unfocused look. IconNo
 * and SetFocus both feed RefreshIcon, which turns the icon number and focus flag into an index in
 * a 12-image list. IconNo only refreshes once Load has run, while SetFocus refreshes at once.
 * Clicks on the inner picture box are raised again as the control's own mouse events.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;


namespace GalraRo
{
    public class PlaybackIcon:UserControl
	{
		#region Attributes


		/// <summary>
		/// Set once in Load; until then IconNo changes are stored but not drawn.
		/// </summary>
		bool			m_bLoaded;
		/// <summary>
		/// Stays within 0 to 5; defaults to 0.
		/// </summary>
		int				m_nIcon;
		/// <summary>
		/// Defaults to false, so the unfocused image shows until SetFocus(true).
		/// </summary>
		bool			m_bOnFocus;


		#endregion


		#region Initialization


		public PlaybackIcon()
		{
            // The size is fixed before InitializeComponent, so the designer's 360x110 is clamped
            // to the 21x14 image.
            MaximumSize = new Size(21, 14);
            MinimumSize = new Size(21, 14);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
			InitializeComponent();
		}


		private void PlaybackIcon_Load(object sender, System.EventArgs e)
		{
			m_bLoaded	= true;
			// The designer places the image at (11, 3); moving it to the corner makes it fill the
			// 21x14 control.
			pbImage.Left	= 0;
			pbImage.Top	= 0;
			RefreshIcon();
		}
		

		#endregion


		#region Properties


		public int IconNo
		{
			get {return m_nIcon;}
			set
			{
				// Values outside 0 to 5 keep the previous icon but still trigger a refresh.
				if(value >= 0 && value <= 5)
				{
					m_nIcon	= value;
				}
				if(m_bLoaded)
				{
					RefreshIcon();
				}
			}
			
		}


		public void SetFocus(bool bOnFocus)
		{
			m_bOnFocus	= bOnFocus;
			RefreshIcon();
		}


		private void RefreshIcon()
		{
			int nImg	= m_nIcon;
			if(!m_bOnFocus)
			{
				// Images 0 to 5 are the focused look and 6 to 11 the unfocused one, so unfocused
				// Pause (1) shows image 7.
				nImg	+= 6;
			}

			// An index past the list's end leaves the current image unchanged.
			if(nImg >= 0 && nImg < imageList1.Images.Count)
			{
				pbImage.Image	= imageList1.Images[nImg];
			}
		}


		#endregion


        #region Events


        private void pbImage_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The picture box covers the control, so its clicks are re-raised as the control's
            // own.
            OnMouseClick(e);
        }


        private void pbImage_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            OnMouseDoubleClick(e);
        }


        #endregion


		#region Component configuration  


		System.ComponentModel.IContainer components;
        private PictureBox pbImage;
        private ImageList imageList1;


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
		/// The order of image keys set here is the order RefreshIcon's index arithmetic relies on.
		/// </summary>
		private void InitializeComponent()
		{
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlaybackIcon));
            this.pbImage = new PictureBox();
            this.imageList1 = new ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).BeginInit();
            this.SuspendLayout();
            // 
            // pbImage
            // 
            this.pbImage.Location = new System.Drawing.Point(11, 3);
            this.pbImage.Name = "pbImage";
            this.pbImage.Size = new System.Drawing.Size(21, 14);
            this.pbImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImage.TabIndex = 32;
            this.pbImage.TabStop = false;
            this.pbImage.MouseDoubleClick += new MouseEventHandler(this.pbImage_MouseDoubleClick);
            this.pbImage.MouseClick += new MouseEventHandler(this.pbImage_MouseClick);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            Properties.Resources.BlankImages(this.imageList1, 12, 21, 14);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "IconPlaybackPlay2.ico");
            this.imageList1.Images.SetKeyName(1, "IconPlaybackPause2.ico");
            this.imageList1.Images.SetKeyName(2, "IconPlaybackFfwd2.ico");
            this.imageList1.Images.SetKeyName(3, "IconPlaybackRew2.ico");
            this.imageList1.Images.SetKeyName(4, "IconPlaybackSkip2.ico");
            this.imageList1.Images.SetKeyName(5, "IconPlaybackReplay2.ico");
            this.imageList1.Images.SetKeyName(6, "IconPlaybackPlay1.ico");
            this.imageList1.Images.SetKeyName(7, "IconPlaybackPause1.ico");
            this.imageList1.Images.SetKeyName(8, "IconPlaybackFfwd1.ico");
            this.imageList1.Images.SetKeyName(9, "IconPlaybackRew1.ico");
            this.imageList1.Images.SetKeyName(10, "IconPlaybackSkip1.ico");
            this.imageList1.Images.SetKeyName(11, "IconPlaybackReplay1.ico");
            // 
            // PlaybackIcon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pbImage);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "PlaybackIcon";
            this.Size = new System.Drawing.Size(360, 110);
            this.Load += new System.EventHandler(this.PlaybackIcon_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion


		#endregion

	}
}
