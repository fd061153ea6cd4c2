// Stand-ins for the live viewer (VLV*), video display (VVDS*) and joystick (VJS*) libraries, which are not
// available: commands are accepted, the last absolute PTZ position is kept and read back, no video frames
// arrive, nothing is drawn, and no joystick is present.
using System.Collections.Generic;

namespace Stubs
{
    public static unsafe class Viewer
    {
        class View { public int m_nCamNo; public float m_fPan, m_fTilt, m_fZoom; }

        static readonly List<View> s_aViews = new List<View>();

        static View V(int h) { lock (s_aViews) return s_aViews[h]; }

        public static int Create() { lock (s_aViews) { s_aViews.Add(new View()); return s_aViews.Count - 1; } }

        public static void SetConnectionInfo(int h, int nCamNo) => V(h).m_nCamNo = nCamNo;

        public static int Open(int h) => Server.ERR_NONE;

        public static int GetCameraType(int h) => Server.GetCameraType(0, V(h).m_nCamNo);

        public static bool GetCameraName(int h, sbyte* pName, int nDim) => Server.GetCamera(0, V(h).m_nCamNo, pName, nDim, null, null, null, null);

        public static void PtzAbsoluteMove(int h, float fPan, float fTilt, float fZoom, bool bPan, bool bTilt, bool bZoom)
        {
            View v = V(h);
            if (bPan) v.m_fPan = fPan;
            if (bTilt) v.m_fTilt = fTilt;
            if (bZoom) v.m_fZoom = fZoom;
        }

        public static bool GetPtzPosition(int h, float* fPan, float* fTilt, float* fZoom)
        {
            View v = V(h);
            *fPan = v.m_fPan; *fTilt = v.m_fTilt; *fZoom = v.m_fZoom;
            return true;
        }

        //-----------------------------------------------------------------------
        static int s_nLastWindow;

        public static int CreateDisplayWindow() => ++s_nLastWindow;

        public static int Draw() => 0;

        public static bool StartJoystick() => false;
    }
}
