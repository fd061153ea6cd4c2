/*
 * Hosts a camera selector between an optional System push button and an optional Advanced button,
 * under a header beam, and lays them out in code. Clicking a camera releases the System button,
 * and clicking System deselects any camera, so at most one of the two reads as selected. Camera
 * and button clicks are raised again as this control's own events. Layout and camera-count changes
 * wait for Load, because the child controls' sizes are only applied after it.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using GarneNix;


namespace DialogInterface
{
	public partial class ConfigCameraSelector : UserControl 
	{

  #region Declaration
    /// <summary>
    /// Stored until Load passes it to the selector; later changes go through CameraCount.
    /// </summary>
    private int m_nCameraCount = 32;

    private bool m_bSystemButtonVisible;
    private bool m_bAdvancedButtonVisible;

    /// <summary>
    /// Set once in Load; until then ResizeInternal, EnableControls and the CameraCount setter skip
    /// their layout work.
    /// </summary>
    private bool m_bLoaded;

    public event SimpleEventHandler ButtonCamera;
    protected virtual void OnButtonCamera(SimpleEventArgs e)
    {
      if (ButtonCamera != null) {
        ButtonCamera(this, e);
      }
    }

    public event ButtonEventHandler ButtonSystem;
    protected virtual void OnButtonSystem(ButtonEventArgs e)
    {
      if (ButtonSystem != null) {
        ButtonSystem(this, e);
      }
    }

    public event ButtonEventHandler ButtonAdvanced;
    protected virtual void OnButtonAdvanced(ButtonEventArgs e)
    {
      if (ButtonAdvanced != null) {
        ButtonAdvanced(this, e);
      }
    }

  #endregion


  #region Window procedure
    public ConfigCameraSelector()
    {
      InitializeComponent();
    }

    private void ConfigCameraSelector_Load(object sender, EventArgs e)
    {
      // Must come before ResizeInternal, which otherwise returns at once.
      m_bLoaded = true;

      cameraSelector1.SelectCameraCount(m_nCameraCount);

      ResizeInternal();
    }

    private void ConfigCameraSelector_Resize(object sender, EventArgs e)
    {
      ResizeInternal();
    }

    private void ResizeInternal()
    {
      if (m_bLoaded == false) {
        return;
      }

      headerBeam1.Width = Width;

      //--------------
      btnSystem.Visible = m_bSystemButtonVisible;

      // The selector gets the header's underbeam width, minus the Advanced button and the
      // selector's own left offset.
      int w = headerBeam1.GetUnderbeamWidth();

      if (m_bAdvancedButtonVisible == true) {
        w -= btnAdvanced.Width;
      }

      if (m_bSystemButtonVisible == true) {
        cameraSelector1.Left = btnSystem.Left + btnSystem.Width + 1;
      } else {
        cameraSelector1.Left = btnSystem.Left;
      }

      // Worked example: underbeam 600 with Advanced shown (width 37) gives 563; with System shown
      // at left 15 and width 87 the selector starts at 103, so 563 - (103 + 5) = 455.
      w -= (cameraSelector1.Left + 5);

      // A narrow control would make the width zero or negative, so it is held at 1.
      if (w < 1) {
        w = 1;
      }

      cameraSelector1.Width = w;
      //--------------

      panelBottomLine.Left = 0;
      panelBottomLine.Width = Width;
      panelBottomLine.Height = 1;
      // Turns the panel into a one-pixel line along the control's bottom edge.
      panelBottomLine.Top = Height - 1;

      EnableControls();
    }

    private void EnableControls()
    {
      if (m_bLoaded == false) {
        return;
      }

      btnAdvanced.Visible = m_bAdvancedButtonVisible;
      // Places the Advanced button one pixel right of the last visible camera button, so it
      // follows the cameras rather than the selector's full width.
      btnAdvanced.Left = cameraSelector1.Left + cameraSelector1.GetLastVisibleBtnRightPos() + 1;
    }

    public bool TitleVisible
    {
      set
      {
        headerBeam1.TitleVisible = value;
      }
      get
      {
        return headerBeam1.TitleVisible;
      }
    }

    public bool VideoVisible
    {
      set
      {
        headerBeam1.VideoVisible = value;
        ResizeInternal();
      }
      get
      {
        return headerBeam1.VideoVisible;
      }
    }

    public bool SystemButtonVisible
    {
      set
      {
        m_bSystemButtonVisible = value;
        ResizeInternal();
      }
      get
      {
        return m_bSystemButtonVisible;
      }
    }

    public bool AdvancedButtonVisible
    {
      set
      {
        m_bAdvancedButtonVisible = value;
        ResizeInternal();
      }
      get
      {
        return m_bAdvancedButtonVisible;
      }
    }

    [Description("The text associated with the control")]
    [Category("Values")]
    [Browsable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public override string Text
    {
      set
      {
        headerBeam1.Text = value;
      }
      get
      {
        return headerBeam1.Text;
      }
    }

    private void cameraSelector1_ButtonCamera(object sender, SimpleEventArgs e)
    {
      // Keeps the selection exclusive: picking a camera releases the System button.
      btnSystem.Pushed = false;

      OnButtonCamera(e);
    }

    private void btnSystem_ButtonClick(object sender, ButtonEventArgs e)
    {
      // Index -1 clears the camera selection while System is active.
      cameraSelector1.SelectCamera(-1);

      OnButtonSystem(e);
    }

    public void LockCamera(int nIndex, bool bLocked)
    {
      cameraSelector1.LockCamera(nIndex, bLocked);
    }

    public void EnableCamera(int nIndex, bool bEnable)
    {
      cameraSelector1.EnableCamera(nIndex, bEnable);
    }

    public void SetCameraType(int nIndex, int nType)
    {
      cameraSelector1.SetCameraType(nIndex, nType);
    }

    public int CameraCount
    {
      set
      {
        m_nCameraCount = value;

        // Before Load the value is only stored; Load applies it.
        if (m_bLoaded == true) {
          cameraSelector1.SelectCameraCount(m_nCameraCount);
          EnableControls();
        }
      }
      get
      {
        return m_nCameraCount;
      }
    }

    public void SelectCamera(int nIndex)
    {
      cameraSelector1.SelectCamera(nIndex);
      // Mirrors the click handlers so programmatic selection keeps the same exclusivity.
      btnSystem.Pushed = false;
    }

    public void SelectSystem()
    {
      cameraSelector1.SelectCamera(-1);
      btnSystem.Pushed = true;
    }

    public int GetSelectedCamera()
    {
      return cameraSelector1.GetSelectedCamera();
    }

    public bool IsSystemButtonSelected()
    {
      return btnSystem.Pushed;
    }

    public IntPtr GetVideoWnd()
    {
      return headerBeam1.GetVideoWnd();
    }

    public string SystemLabel
    {
      set
      {
        btnSystem.Text = value;
      }
      get
      {
        return btnSystem.Text;
      }
    }
    #endregion

    private void ConfigCameraSelector_VisibleChanged(object sender, EventArgs e)
    {
      // Repositions the Advanced button when visibility changes.
      EnableControls();
    }

    private void btnAdvanced_ButtonClick(object sender, ButtonEventArgs e)
    {
      OnButtonAdvanced(e);
    }

    //-----------
    public void SetAllCameraNames(string[] arr)
    {
      // Names are applied by position, so arr[0] names camera 0.
      int nLen = arr.Count();

      for (int i = 0; i < nLen; i++) {
        cameraSelector1.SetCameraName(i, arr[i]);
      }
    }
  }
}
