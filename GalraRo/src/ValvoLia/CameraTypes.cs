/*
 * Numeric codes for camera kinds: none, PTZ and FIXED.
 */
namespace ValvoLia
{
    public enum CameraTypes { NONE = 0, PTZ = 1, FIXED = 2 }
}
