/*
 * Shows one of four stacked camera selectors at a time, all pinned to the origin and sized to fill
 * this control, so switching position just swaps which one is visible. Settings such as locks,
 * types, names, camera count and unselect mode are pushed to all four selectors, keeping them
 * consistent whichever is shown. Camera clicks from any child are re-raised as one ButtonCamera
 * event tagged with the child's position.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalraRo
{
	public partial class MultiCameraSelector : UserControl
	{
		private const int MAX_POS = 4;
		/// <summary>
		/// Position of the visible selector; it starts at 0, matching the designer, where only
		/// cameraSelector1 is visible, and SelectSelector uses it to hide the previous one.
		/// </summary>
		private int m_nCurPos;

		public MultiCameraSelector()
		{
			InitializeComponent();
		}


		private void MultiCameraSelector_Load(object sender, EventArgs e)
		{
			for (int i = 0; i < MAX_POS; i++) 
			{
				// Stacking all four at the origin lets a visibility swap replace one selector in
				// place.
				GetSelectorFromPos(i).Location = new Point(0, 0); 
				GetSelectorFromPos(i).SetLightBkg(false);
			}

			ResizeControls();
		}

		private void MultiCameraSelector_Resize(object sender, EventArgs e)
		{
			ResizeControls();
		}

		private void ResizeControls()
		{
			for (int i = 0; i < MAX_POS; i++)
			{
				// Each selector covers the whole control, reapplied on every Resize.
				GetSelectorFromPos(i).Size = new Size(this.Width, this.Height);
			}
		}

		private int ValidatePos(int nPos)
		{
			// Clamps instead of rejecting: -2 becomes 0 and 7 becomes 3.
			if (nPos < 0) nPos = 0;
			if (nPos >= MAX_POS) nPos = MAX_POS - 1;

			return nPos;
		}


		public void SelectSelector(int nPos)
		{
			nPos = ValidatePos(nPos);

			// The old selector is hidden before the new one is shown, so selecting the current
			// position hides it and then shows it again, leaving it visible.
			GetSelectorFromPos(m_nCurPos).Visible = false;
			m_nCurPos = nPos;
			GetSelectorFromPos(m_nCurPos).Visible = true;
		}

		public void SelectCamera(int nPos, int nIndex)
		{
			nPos = ValidatePos(nPos);
			// Unlike the methods below, this changes only the selection at one position.
			GetSelectorFromPos(nPos).SelectCamera(nIndex);
		}

		public void EnableUnselect(bool bUnselectable)
		{
			for (int i = 0; i < MAX_POS; i++)
			{
				GetSelectorFromPos(i).EnableUnselect(bUnselectable);
			}
		}

		public void LockCamera(int nIndex, bool bLocked)
		{
			for (int i = 0; i < MAX_POS; i++)
			{
				GetSelectorFromPos(i).LockCamera(nIndex, bLocked);
			}
		}

		public void SetCameraType(int nIndex, int nType)
		{
			for (int i = 0; i < MAX_POS; i++)
			{
				GetSelectorFromPos(i).SetCameraType(nIndex, nType);
			}
		}

		public void SetCameraName(int nCamera, string sName)
		{
			for (int i = 0; i < MAX_POS; i++)
			{
				GetSelectorFromPos(i).SetCameraName(nCamera, sName);
			}
		}

		public void SelectCameraCount(int nCount)
		{
			for (int i = 0; i < MAX_POS; i++)
			{
				GetSelectorFromPos(i).SelectCameraCount(nCount);
			}
		}

		private CameraSelector GetSelectorFromPos(int nPos)
		{
			CameraSelector oSelector = null;

			switch (nPos)
			{
				case 0: oSelector = cameraSelector1; break;
				case 1: oSelector = cameraSelector2; break;
				case 2: oSelector = cameraSelector3; break;
				case 3: oSelector = cameraSelector4; break;
				default: oSelector = cameraSelector1; break;
			}

			return oSelector;
		}



		#region Event & Handler

		public delegate void ButtonCameraHandler(object sender, GarneNix.SimpleEventArgs e);
		public event ButtonCameraHandler ButtonCamera;
		protected virtual void OnButtonCamera(GarneNix.SimpleEventArgs e)
		{
			if (ButtonCamera != null)
				ButtonCamera(this, e);  // camera selection, camera index
		}

		private void cameraSelector1_ButtonCamera(object sender, GarneNix.SimpleEventArgs e)
		{
			// The child reports the camera index in nParam1; it is re-raised with this selector's
			// position (0 here, 1 to 3 in the handlers below) so listeners can tell which selector
			// was clicked.
			int nIndex = (int)e.nParam1;
			GarneNix.SimpleEventArgs oArgs = new GarneNix.SimpleEventArgs(0, nIndex);
			OnButtonCamera(oArgs);
		}

		private void cameraSelector2_ButtonCamera(object sender, GarneNix.SimpleEventArgs e)
		{
			int nIndex = (int)e.nParam1;
			GarneNix.SimpleEventArgs oArgs = new GarneNix.SimpleEventArgs(1, nIndex);
			OnButtonCamera(oArgs);
		}

		private void cameraSelector3_ButtonCamera(object sender, GarneNix.SimpleEventArgs e)
		{
			int nIndex = (int)e.nParam1;
			GarneNix.SimpleEventArgs oArgs = new GarneNix.SimpleEventArgs(2, nIndex);
			OnButtonCamera(oArgs);
		}

		private void cameraSelector4_ButtonCamera(object sender, GarneNix.SimpleEventArgs e)
		{
			int nIndex = (int)e.nParam1;
			GarneNix.SimpleEventArgs oArgs = new GarneNix.SimpleEventArgs(3, nIndex);
			OnButtonCamera(oArgs);
		}

		#endregion
	}
}
