// Stand-ins for the live viewer (VLV*), video display (VVDS*) and joystick (VJS*) libraries, which are not
// available. Each command to a camera (opening a live view, PTZ moves and stops, preset calls, OSD menu, lens,
// video adjustment) is a line in the server folder's requests.log with its arguments and camera. The last PTZ
// position is kept and read back: an absolute move sets it, a manual, joystick or window move steps it in the
// direction asked, a preset call goes to the preset as the server stores it. No video frames arrive, nothing
// is drawn, and no joystick is present.
using System;
using System.Collections.Generic;

namespace Stubs
{
    public static unsafe class Viewer
    {
        class View { public int m_nCamNo; public float m_fPan, m_fTilt, m_fZoom; public string m_sAddress = "", m_sUser = ""; public int m_nPort; }

        static readonly List<View> s_aViews = new List<View>();

        static View V(int h) { lock (s_aViews) return s_aViews[h]; }

        public static int Create() { lock (s_aViews) { s_aViews.Add(new View()); return s_aViews.Count - 1; } }

        public static void SetConnectionInfo(int h, sbyte* pAddress, int nPort, int nCamNo, sbyte* pUsername)
        {
            View v = V(h);
            v.m_nCamNo = nCamNo;
            v.m_sAddress = new string(pAddress);
            v.m_nPort = nPort;
            v.m_sUser = new string(pUsername);
        }

        /// <summary> The view's connection, as SetConnectionInfo gave it (the password stays out of the log). </summary>
        public static int Open(int h)
        {
            View v = V(h);
            Command(h, "live view " + v.m_sAddress + ":" + v.m_nPort + " user " + v.m_sUser);
            return Server.ERR_NONE;
        }

        public static int GetCameraType(int h) => Server.GetCameraType(0, V(h).m_nCamNo);

        public static bool GetCameraName(int h, sbyte* pName, int nDim) => Server.GetCamera(0, V(h).m_nCamNo, pName, nDim, null, null, null, null);

        public static void PtzAbsoluteMove(int h, float fPan, float fTilt, float fZoom, bool bPan, bool bTilt, bool bZoom)
        {
            View v = V(h);
            Command(h, "absolute move" + (bPan ? " pan " + fPan : "") + (bTilt ? " tilt " + fTilt : "") + (bZoom ? " zoom " + fZoom : ""));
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
        // Commands

        /// <summary> A command to the view's camera: a line in requests.log. </summary>
        public static void Command(int h, string sCommand) => Server.Log(sCommand + ", camera " + V(h).m_nCamNo);

        /// <summary> The video adjustment preview the server applies to a camera. </summary>
        public static void AdjustVideo(int nCamNo, bool bBrightness, int nBrightness, bool bContrast, int nContrast, bool bSaturation, int nSaturation) =>
            Server.Log("video adjust" + (bBrightness ? " brightness " + nBrightness : "") + (bContrast ? " contrast " + nContrast : "") + (bSaturation ? " saturation " + nSaturation : "") + ", camera " + nCamNo);

        /// <summary> One step of 10 (degrees of pan and tilt, zoom percent) in each direction given as -1, 0 or 1. </summary>
        static void Step(int h, int nPanDir, int nTiltDir, int nZoomDir)
        {
            View v = V(h);
            v.m_fPan = ((v.m_fPan + nPanDir * 10f) % 360f + 360f) % 360f;
            v.m_fTilt = Math.Max(-90f, Math.Min(90f, v.m_fTilt + nTiltDir * 10f));
            v.m_fZoom = Math.Max(0f, Math.Min(100f, v.m_fZoom + nZoomDir * 10f));
        }

        // The PTZ pad's directions: 0 up, clockwise to 7 up-left, 8 zoom in, 9 zoom out.
        static readonly int[] s_aPadPan = { 0, 1, 1, 1, 0, -1, -1, -1, 0, 0 };
        static readonly int[] s_aPadTilt = { 1, 1, 0, -1, -1, -1, 0, 1, 0, 0 };

        public static void ManualPtzStart(int h, int nDirection)
        {
            Command(h, "manual move " + nDirection);
            if (nDirection < 10)
                Step(h, s_aPadPan[nDirection], s_aPadTilt[nDirection], nDirection == 8 ? 1 : nDirection == 9 ? -1 : 0);
        }

        public static void JoystickPtzMove(int h, int nPanSpeed, int nTiltSpeed, int nZoomSpeed)
        {
            Command(h, "joystick move " + nPanSpeed + " " + nTiltSpeed + " " + nZoomSpeed);
            Step(h, Math.Sign(nPanSpeed), Math.Sign(nTiltSpeed), Math.Sign(nZoomSpeed));
        }

        /// <summary>
        /// Track type 1 drags from point 1 towards point 2, 3 zooms out around the rectangle and 5 zooms in on
        /// it (pan and tilt towards its centre), 9 ends a drag, 10 zooms by the wheel's delta in nX1.
        /// </summary>
        public static void PtzWindowMove(int h, int nTrackType, int nX1, int nY1, int nX2, int nY2, int nWidth, int nHeight)
        {
            Command(h, "window move " + nTrackType + ": " + nX1 + "," + nY1 + " " + nX2 + "," + nY2 + " in " + nWidth + "x" + nHeight);
            if (nTrackType == 1)
                Step(h, Math.Sign(nX2 - nX1), Math.Sign(nY1 - nY2), 0);
            else if (nTrackType == 3 || nTrackType == 5)
                Step(h, Math.Sign(nX1 + nX2 - nWidth), Math.Sign(nHeight - nY1 - nY2), nTrackType == 5 ? 1 : -1);
            else if (nTrackType == 10)
                Step(h, 0, 0, Math.Sign(nX1));
        }

        /// <summary> A rectangle in fixed camera nFixedCamNo's image (centre, then four corners, x y z each) for the PTZ camera. </summary>
        public static void PtzFixedWindowMove(int h, int nFixedCamNo, int nCoordType, int nTrackType, float[] aPoint, int nWidth, int nHeight)
        {
            Command(h, "fixed window move " + nTrackType + " from camera " + nFixedCamNo + " (coordinates " + nCoordType + "): " + string.Join(" ", aPoint) + " in " + nWidth + "x" + nHeight);
            Step(h, Math.Sign(2 * aPoint[0] - nWidth), Math.Sign(nHeight - 2 * aPoint[1]), nTrackType == 5 ? 1 : 0);
        }

        /// <summary> The server's stored preset numbered nPresetNo (int at +256): pan, tilt and zoom floats at +260 of the record. </summary>
        public static void CallPreset(int h, int nPresetNo)
        {
            View v = V(h);
            byte[] a;
            int i = 0, s = Server.LoadServerConfig();
            Command(h, "call preset " + nPresetNo);
            while ((a = Vcss.Raw(s, "Cam/" + v.m_nCamNo + "/Preset", i++)) != null && BitConverter.ToInt32(a, 256) != nPresetNo) { }
            if (a == null) return;
            v.m_fPan = BitConverter.ToSingle(a, 260);
            v.m_fTilt = BitConverter.ToSingle(a, 264);
            v.m_fZoom = BitConverter.ToSingle(a, 268);
        }

        //-----------------------------------------------------------------------
        static int s_nLastWindow;

        public static int CreateDisplayWindow() => ++s_nLastWindow;

        public static int Draw() => 0;

        public static bool StartJoystick() => false;
    }
}
