/*
 * Enumerations for scroll bar drawing states and orientation.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace GalraRo
{
  internal enum ScrollBarState
  {
    Normal,
    Hot,
    Active,
    Pressed,
    Disabled
  }

  /// <summary>
  /// With default numbering, up states take values 0 to 4 and down states 5 to 9, each in
  /// ScrollBarState's order.
  /// </summary>
  internal enum ScrollBarArrowButtonState
  {
    UpNormal,
    UpHot,
    UpActive,
    UpPressed,
    UpDisabled,
    DownNormal,
    DownHot,
    DownActive,
    DownPressed,
    DownDisabled
  }

  public enum ScrollBarOrientation
  {
    Horizontal,
    Vertical
  }
}
