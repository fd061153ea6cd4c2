/*
 * Hosts a native live viewer and joystick behind a WinForms form. Frames arrive through
 * VideoCallback; when objects are present on an RGB24 frame, their boxes are drawn on a copy, and
 * the frame then goes to every registered display window. Viewer notifications and an 800 ms timer
 * re-read the PTZ position, and UpdatingExecute forwards it to the OnUpdate hooks on the UI thread
 * only when it changes. Mouse drags, the wheel and joystick moves reach the camera either directly
 * or, in unidirectional mode, as a queued virtual window move that the timer sends and later
 * stops. Native blocks are allocated in the constructor and freed in Cleanup, which nulls each
 * pointer so that a second run does nothing.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

public unsafe partial class CVstConfigCamForm : CVstConfigForm
{
    /// <summary>
    /// Camera index, set through SetInitialCamera before the form opens.
    /// </summary>
    protected int            m_nCamNo = 0;
    /// <summary>
    /// Scratch copy of an RGB24 frame that object boxes are drawn on; it grows to the largest frame
    /// seen and is freed only in Cleanup.
    /// </summary>
    protected byte*          m_pRgbBuffer = null;
    protected int            m_nRgbBufferSize = 0;
    protected CVstLiveViewer* m_pLiveViewer = null;
    protected CVstJoystickWrapper* m_pJoystick = null;

    // ptz position settings
    protected bool     m_bPtzPositionReceived = false;
    /// <summary>
    /// Last position read by RefreshPtzPosition, written on timer ticks and notifications and read
    /// by UpdatingExecute.
    /// </summary>
    protected float    m_nCurrentPanPos      = 0.0F;
    protected float    m_nCurrentTiltPos     = 0.0F;
    protected float    m_nCurrentZoomPos     = 0.0F;
    protected float    m_nCurrentPanDegrees  = 0.0F;
    protected float    m_nCurrentTiltDegrees = 0.0F;
    /// <summary>
    /// Source frame size from the latest VideoCallback; it is 640 x 480 until the first frame
    /// arrives.
    /// </summary>
    protected int      m_nCurrentSrcWidth    = 640;
    protected int      m_nCurrentSrcHeight   = 480;
    /// <summary>
    /// Start point (X1, Y1) and current point (X2, Y2) of a mouse drag, plus the window size; all
    /// of them are sent on each MousePtzMove.
    /// </summary>
    protected int      m_nMousePtzX1         = 0;
    protected int      m_nMousePtzY1         = 0;
    protected int      m_nMousePtzX2         = 0;
    protected int      m_nMousePtzY2         = 0;
    protected int      m_nMousePtzWidth      = 0;
    protected int      m_nMousePtzHeight     = 0;
    protected bool     m_bMousePtzUnidirMove = false;
    /// <summary>
    /// Latest joystick speeds after the dead zone. The Force values keep the largest magnitude per
    /// axis since the last stop, and the timer sends them for pan and tilt.
    /// </summary>
    protected int      m_nJoystickPtzPanDirSpeed       = 0;
    protected int      m_nJoystickPtzTiltDirSpeed      = 0;
    protected int      m_nJoystickPtzZoomDirSpeed      = 0;
    protected int      m_nJoystickPtzPanDirSpeedForce  = 0;
    protected int      m_nJoystickPtzTiltDirSpeedForce = 0;
    protected int      m_nJoystickPtzZoomDirSpeedForce = 0;
    /// <summary>
    /// Set by JoystickUnidirMode when a move is queued and by MousePtzWheel for the stop; the timer
    /// tick consumes both.
    /// </summary>
    protected bool     m_bJoystickPtzUnidirMove        = false;
    protected bool     m_bJoystickPtzMustStop          = false;

    // joystick PTZ control
    bool m_bJoystickEnabled = false;
    /// <summary>
    /// The default policy leaves the camera's own unidirectional flag in effect in
    /// bUnidirJoystickMode.
    /// </summary>
    int m_nJoystickForcedPtzMode = (int)EJoystickForcedPtzMode.PTZCHANGEPOLICY_JoystickConfigured;

    // used to execute OnUpdatePanTiltPos and OnUpdateZoomPos on the main thread
    private delegate bool ExecuteUpdatePanTiltPosDelegate(GarneNix.SimpleEventArgs e, bool bMustInvoke);
    private delegate bool ExecuteUpdateZoomPosDelegate(GarneNix.SimpleEventArgs e, bool bMustInvoke);
    /// <summary>
    /// Values handed to the UI-thread update; they are read when the posted call runs, so a newer
    /// value written before then is the one shown.
    /// </summary>
    private float  m_nUpdatePanPos = 0.0F;
    private float  m_nUpdateTiltPos = 0.0F;
    private float  m_nUpdateZoomPos = 0.0F;
    private float  m_nLastPanPos = 0.0F;
    private float  m_nLastTiltPos = 0.0F;
    // No zoom position is -1, so the first zoom read, 0 included, is always shown.
    private float  m_nLastZoomPos = -1.0F;

    /// <summary>
    /// -1 matches no real error, so the first error frame always blanks the windows.
    /// </summary>
    private EErr             m_eLastDisplayFrameErrorNo = (EErr)(-1);
    CDisplayWindowList*      m_pDisplayWindowList = null;
    VstObjectArray*          m_pObjectArray;
    CVideoCallbackHelper*    m_pVideoCallbackHelper = null;
    public CNotifyCallbackHelper*  m_pNotifyCallbackHelper = null;
    public CJoystickCallbackHelper* m_pJoystickCallbackHelper = null;

    public System.Windows.Forms.Timer m_pTimer = null;
    public uint m_nTimerStartTimer;
    public uint m_nTimerStopTimer;

    /// <summary>
    /// Allocates the native viewer, the joystick, the zeroed display list and object array, and the
    /// three callback roots; Cleanup releases all of them, and the timer only starts in Load.
    /// </summary>
    public CVstConfigCamForm()
    {
        m_pLiveViewer = Module1.CreateLiveViewer();
        m_pJoystick = Module1.CreateJoystick();
        m_pDisplayWindowList = (CDisplayWindowList*)Module1.AllocateZeroed(sizeof(CDisplayWindowList));
        m_pObjectArray = (VstObjectArray*)Module1.AllocateZeroed(sizeof(VstObjectArray));

        // Each helper holds the root through which the viewer's and joystick's callbacks reach this form.
        m_pVideoCallbackHelper = (CVideoCallbackHelper*)NewCallbackRoot(sizeof(CVideoCallbackHelper));
        m_pNotifyCallbackHelper = (CNotifyCallbackHelper*)NewCallbackRoot(sizeof(CNotifyCallbackHelper));
        m_pJoystickCallbackHelper = (CJoystickCallbackHelper*)NewCallbackRoot(sizeof(CJoystickCallbackHelper));

        m_pTimer = new System.Windows.Forms.Timer();
        m_pTimer.Tick += new EventHandler(m_pTimer_Tick);

        Load += new EventHandler(CVstConfigCamForm_Load);
        FormClosed += new FormClosedEventHandler(CVstConfigCamForm_FormClosed);
    }

    /// <summary>
    /// Allocates a zeroed helper block and registers it as a root whose target is this form, so
    /// that native callbacks can reach the instance; FreeCallbackRoot undoes both steps.
    /// </summary>
    private void* NewCallbackRoot(int nSize)
    {
        void* pHelper = Module1.AllocateZeroed(nSize);
        Module1.SetConfigCamFormTarget(Module1.AllocateConfigCamFormRoot((ConfigCamFormRoot*)pHelper), this);
        return pHelper;
    }

    private void FreeCallbackRoot(void* pHelper)
    {
        if (pHelper != null)
        {
            // The root is released before its memory is freed.
            Module1.ReleaseConfigCamForm((ConfigCamFormRoot*)pHelper);
            Marshal.FreeHGlobal((IntPtr)pHelper);
        }
    }

    protected override void Cleanup()
    {
        // The timer goes first, so that no tick reads the viewer after it is freed.
        if (m_pTimer != null)
        {
            m_pTimer.Stop();
            m_pTimer.Dispose();
            m_pTimer = null;
        }
        if (m_pLiveViewer != null)
        {
            // The viewer is closed and the joystick stopped before their memory is freed; the
            // joystick is freed together with the viewer.
            Module1.Close(m_pLiveViewer);
            Module1.StopJoystick(m_pJoystick);
            Marshal.FreeHGlobal((IntPtr)m_pLiveViewer);
            Marshal.FreeHGlobal((IntPtr)m_pJoystick);
            m_pLiveViewer = null;
            m_pJoystick = null;
        }
        if (m_pDisplayWindowList != null)
        {
            // Windows are removed and the downsample buffer released before the list block itself
            // is freed.
            Module1.DisplayListRemoveAll(m_pDisplayWindowList);
            Module1.FreeDownsampleBuffer(m_pDisplayWindowList);
            Marshal.FreeHGlobal((IntPtr)m_pDisplayWindowList);
            m_pDisplayWindowList = null;
        }
        if (m_pObjectArray != null)
        {
            Marshal.FreeHGlobal((IntPtr)m_pObjectArray);
            m_pObjectArray = null;
        }
        if (m_pRgbBuffer != null)
        {
            Marshal.FreeHGlobal((IntPtr)m_pRgbBuffer);
            m_pRgbBuffer = null;
            m_nRgbBufferSize = 0;
        }
        FreeCallbackRoot(m_pVideoCallbackHelper);
        FreeCallbackRoot(m_pNotifyCallbackHelper);
        FreeCallbackRoot(m_pJoystickCallbackHelper);
        m_pVideoCallbackHelper = null;
        m_pNotifyCallbackHelper = null;
        m_pJoystickCallbackHelper = null;

        // Base cleanup runs last, after all native state of this class is gone.
        base.Cleanup();
    }

    /// <summary>
    /// Called by the viewer for each decoded frame. Error frames blank the windows once; object
    /// boxes are drawn on a copy of an RGB24 frame.
    /// </summary>
    public void VideoCallback(byte* pBuffer, int nBufSize, int nWidth, int nHeight, int eFrameErrorNo, VstObjectArray* pObjectArray, float fAspectRatio, EPixelFormat ePixelFormat, EFrameKey eFrameKey, int nStreamID)
    {
        // The source size is stored for every frame, error frames included.
        m_nCurrentSrcWidth = nWidth;
        m_nCurrentSrcHeight = nHeight;
        // Subclasses see every frame, errors included, before any display work.
        OnReceiveFrame(pBuffer, nBufSize, nWidth, nHeight, (EErr)eFrameErrorNo, pObjectArray, ePixelFormat);

        if ((EErr)eFrameErrorNo != EErr.VSTERR_NONE)
        {
            // Repeated frames with the same error do nothing, and a new error code blanks the
            // windows once. DisplayWindowPaintAllBlack resets the stored code to -1, and the
            // assignment after it records the current code.
            if ((EErr)eFrameErrorNo != m_eLastDisplayFrameErrorNo)
            {
                DisplayWindowPaintAllBlack();
                m_eLastDisplayFrameErrorNo = (EErr)eFrameErrorNo;
            }
            return;
        }
        // A good frame resets the code, so that the next error frame blanks the windows again.
        m_eLastDisplayFrameErrorNo = EErr.VSTERR_NONE;

        byte* pFrame = pBuffer;
        // Boxes are drawn only on RGB24 frames with at least one object; every other frame is
        // shown straight from the viewer's buffer, which is never written.
        if (ePixelFormat == EPixelFormat.PIXEL_FORMAT_RGB24 && pObjectArray != null && pObjectArray->nCount > 0)
        {
            // The buffer only grows: frames of 921600 bytes and then 230400 bytes keep the
            // 921600-byte block.
            if (m_nRgbBufferSize < nBufSize)
            {
                if (m_pRgbBuffer != null)
                    Marshal.FreeHGlobal((IntPtr)m_pRgbBuffer);
                m_pRgbBuffer = (byte*)Marshal.AllocHGlobal(nBufSize);
                m_nRgbBufferSize = nBufSize;
            }
            Buffer.MemoryCopy(pBuffer, m_pRgbBuffer, m_nRgbBufferSize, nBufSize);
            DrawObjectArray(m_pRgbBuffer, nWidth, nHeight, pObjectArray);
            pFrame = m_pRgbBuffer;
        }
        // The frame, either the original or the annotated copy, is drawn into every window in the
        // display list.
        Module1.DisplayFrame(m_pDisplayWindowList, pFrame, nWidth, nHeight, (int)ePixelFormat, false, null, fAspectRatio, 0u);
    }

    /// <summary>
    /// Called by the viewer when its state changes; the PTZ position is read again.
    /// </summary>
    public void NotifyCallback(uint nNotifyType, uint nNotifySubType)
    {
        // Notification type and subtype are not inspected; any notification causes a re-read.
        RefreshPtzPosition();
    }

    /// <summary>
    /// Reads pan, tilt, zoom and both degree values in one call; on failure, or with no viewer, the
    /// previous values and the received flag stay as they were.
    /// </summary>
    private void RefreshPtzPosition()
    {
        float nPanPos, nTiltPos, nZoomPos, nPanDegrees, nTiltDegrees;

        if (m_pLiveViewer != null && Module1.GetPtzPositionEx(m_pLiveViewer, &nPanPos, &nTiltPos, &nZoomPos, &nPanDegrees, &nTiltDegrees))
        {
            m_nCurrentPanPos = nPanPos;
            m_nCurrentTiltPos = nTiltPos;
            m_nCurrentZoomPos = nZoomPos;
            m_nCurrentPanDegrees = nPanDegrees;
            m_nCurrentTiltDegrees = nTiltDegrees;
            m_bPtzPositionReceived = true;
        }
    }

    /// <summary>
    /// Keeps the PTZ position current, and sends the unidirectional moves that JoystickUnidirMode
    /// and MousePtzWheel queue: a pending move first, a pending stop on a later tick.
    /// </summary>
    private void m_pTimer_Tick(object sender, EventArgs e)
    {
        // The position is refreshed on every tick, whether or not a joystick move is pending.
        RefreshPtzPosition();

        // A pending move wins over a pending stop, so a stop queued together with a move, as
        // MousePtzWheel does, is sent on the tick after the move.
        if (m_bJoystickPtzUnidirMove)
        {
            m_bJoystickPtzUnidirMove = false;
            // Pan and tilt use the latched Force speeds, while zoom uses the latest speed.
            MousePtzUnidirMode(m_nJoystickPtzPanDirSpeedForce, m_nJoystickPtzTiltDirSpeedForce, m_nJoystickPtzZoomDirSpeed);
        }
        else if (m_bJoystickPtzMustStop)
        {
            m_bJoystickPtzMustStop = false;
            // Forces are zeroed so that the next move latches fresh speeds.
            m_nJoystickPtzPanDirSpeedForce = 0;
            m_nJoystickPtzTiltDirSpeedForce = 0;
            m_nJoystickPtzZoomDirSpeedForce = 0;
            Module1.JoystickPtzStop(m_pLiveViewer);
        }
    }

    /// <summary>
    /// A mouse drag in the video window: the start point and the window size, then each new point.
    /// </summary>
    protected void MousePtzMoveBegin(int nX, int nY, int nWidth, int nHeight)
    {
        // Both points start at the press point, so a Move before any motion sends a zero-length
        // drag.
        m_nMousePtzX1 = nX;
        m_nMousePtzY1 = nY;
        m_nMousePtzX2 = nX;
        m_nMousePtzY2 = nY;
        m_nMousePtzWidth = nWidth;
        m_nMousePtzHeight = nHeight;
    }

    protected void MousePtzMove(int nX, int nY)
    {
        m_nMousePtzX2 = nX;
        m_nMousePtzY2 = nY;
        // Each call sends mode 1 with the fixed start point, the latest point and the window size.
        Module1.PtzWindowMove(m_pLiveViewer, 1, m_nMousePtzX1, m_nMousePtzY1, m_nMousePtzX2, m_nMousePtzY2, m_nMousePtzWidth, m_nMousePtzHeight);
    }

    public void SetInitialCamera(int nCamNo)
    {
        m_nCamNo = nCamNo;
    }

    public void SetConnectionInfo(ENetworkType eNetworkType, sbyte* pAddress, int nPort, sbyte* pUsername, sbyte* pPassword, ERtspTunneling eRtspTunneling, 
        [MarshalAs(UnmanagedType.U1)] bool bForceAccess, [MarshalAs(UnmanagedType.U1)] bool bWizardMode)
    {
        // Wizard mode goes to the viewer before the base class stores the connection data.
        Module1.SetGeneralWizardMode(m_pLiveViewer, bWizardMode);
        base.SetConnectionInfo(eNetworkType, pAddress, nPort, pUsername, pPassword, eRtspTunneling, bForceAccess, bWizardMode);    
    }

    public void DisplayWindowAdd(HWND__* hWnd, [MarshalAs(UnmanagedType.U1)] bool bKeepRatio, [MarshalAs(UnmanagedType.U1)] bool bEnableTextOverlay)
    {
        // Registers a window that VideoCallback draws frames into; text overlay and aspect keeping
        // are set per window.
        Module1.DisplayListAdd(m_pDisplayWindowList, hWnd, bKeepRatio, bEnableTextOverlay);
    }
    public void DisplayWindowRemove(HWND__* hWnd)
    {
        Module1.DisplayListRemove(m_pDisplayWindowList, hWnd);
    }

    /// <summary>
    /// Compares the current PTZ position with the last one sent and posts the zoom and pan/tilt
    /// updates only on a change, and only after a position has been read. The current values are
    /// copied first, because the timer and notifications may overwrite them meanwhile.
    /// </summary>
    protected override void UpdatingExecute()
    {
        float nZoomPos = m_nCurrentZoomPos;
        // Zoom starts at -1, so the first read reports. Pan and tilt start at 0, so a first
        // reading of exactly 0, 0 reports nothing until either value changes.
        if (nZoomPos != m_nLastZoomPos && m_bPtzPositionReceived)
        {
            m_nUpdateZoomPos = nZoomPos;
            GarneNix.SimpleEventArgs e = new GarneNix.SimpleEventArgs(false, false);
            if (ExecuteUpdateZoomPos(e, true))
                m_nLastZoomPos = m_nUpdateZoomPos;
            else
                m_nLastZoomPos = -1.0F;
        }
        float nPanPos = m_nCurrentPanPos;
        float nTiltPos = m_nCurrentTiltPos;
        if (nPanPos != m_nLastPanPos || nTiltPos != m_nLastTiltPos)
        {
            if (m_bPtzPositionReceived)
            {
                m_nUpdatePanPos = nPanPos;
                m_nUpdateTiltPos = nTiltPos;
                GarneNix.SimpleEventArgs e = new GarneNix.SimpleEventArgs(false, false);
                if (ExecuteUpdatePanTiltPos(e, true))
                {
                    // The last values are taken from the posted ones, so each change is posted
                    // once.
                    m_nLastPanPos = m_nUpdatePanPos;
                    m_nLastTiltPos = m_nUpdateTiltPos;
                }
                else
                {
                    m_nLastPanPos = -1.0F;
                    m_nLastTiltPos = -1.0F;
                }
            }
        }
    }

    protected virtual void OnAccept()
    {
    }

    /// <summary>
    /// Hook for subclasses, called from VideoCallback for every frame before the error check.
    /// </summary>
    protected virtual void OnReceiveFrame(byte* pBuffer, int nBufSize, int nWidth, int nHeight, EErr eFrameErrorNo, VstObjectArray* pObjectArray, EPixelFormat ePixelFormat)
    {
    }

    /// <summary>
    /// Runs on the UI thread, reached through BeginInvoke from ExecuteUpdatePanTiltPos.
    /// </summary>
    protected virtual void OnUpdatePanTiltPos(float nPanPos, float nTiltPos)
    {
    }

    /// <summary>
    /// Runs on the UI thread, reached through BeginInvoke from ExecuteUpdateZoomPos.
    /// </summary>
    protected virtual void OnUpdateZoomPos(float nZoomPos)
    {
    }


    /// <summary>
    /// Removes every window registered through DisplayWindowAdd; Cleanup does the same before
    /// freeing the list.
    /// </summary>
    protected void DisplayWindowRemoveAll()
    {
        Module1.DisplayListRemoveAll(m_pDisplayWindowList);
    }

    /// <summary>
    /// Clears overlay text on all windows and resets the stored error, so that the next error frame
    /// repaints.
    /// </summary>
    protected void DisplayWindowPaintAllBlack()
    {
        m_eLastDisplayFrameErrorNo = (EErr)(-1); // force redraw
        Module1.ClearOverlayText(m_pDisplayWindowList);
    }

    /// <summary>
    /// The array starts with a 16-bit count. Object k has its type byte at offset 4 + 20k and four
    /// floats at offsets 8 + 20k to 20 + 20k, read here relative to pObjET, which starts at offset
    /// 16; for example, the second object's floats sit at 28, 32, 36 and 40.
    /// </summary>
    protected void DrawObjectArray(byte* pFrame, int width, int height, VstObjectArray* pObjectArray)
    {
        if (pObjectArray != null && (*(ushort*)pObjectArray) > 0)
        {
            byte* pObjET = (byte*)pObjectArray + 16;
            for (int ii = 0; ii < *(ushort*)pObjectArray; ++ii)
            {
                // Display a thin box around the object
                if (width < 600)
                    Module1.DrawThinObjectInRGB24(pFrame, width, height, *(float*)(pObjET - 8), *(float*)(pObjET - 4), *(float*)pObjET, *(float*)(pObjET + 4), (EObjectType)(*(pObjET - 12)));
                else
                    Module1.DrawDoubleThinObjectInRGB24(pFrame, width, height, *(float*)(pObjET - 8), *(float*)(pObjET - 4), *(float*)pObjET, *(float*)(pObjET + 4), (EObjectType)(*(pObjET - 12)));
                pObjET = pObjET + 20; // to next object
            }
        }
    }

    protected void MousePtzDone()
    {
        // In unidirectional mode the end of a drag sends nothing; otherwise mode 9 is sent with
        // every other argument zero.
        m_bMousePtzUnidirMove = false;
        if (!bUnidirJoystickMode())
            Module1.PtzWindowMove(m_pLiveViewer, 9, 0, 0, 0, 0, 0, 0);
    }
    protected void MousePtzWheel(int nDelta)
    {
        // Direct mode passes the raw wheel delta as mode 10. Unidirectional mode turns any delta
        // into a zoom speed of 25 or -25, with 0 counting as positive, and queues a stop right
        // after, so each wheel call gives one move tick and then one stop tick.
        if (!bUnidirJoystickMode())
            Module1.PtzWindowMove(m_pLiveViewer, 10, nDelta, 0, 0, 0, 0, 0);
        else
        {
            int nZoomSpeed;
            if (nDelta >= 0)
                nZoomSpeed = 25;
            else
                nZoomSpeed = -25;
            JoystickUnidirMode(0, 0, nZoomSpeed);
            m_bJoystickPtzMustStop = true;
        }
    }

    protected void EnableJoystick([MarshalAs(UnmanagedType.U1)] bool bEnable)
    {
        // JoystickCallback ignores every event while this is false, which is the initial state.
        m_bJoystickEnabled = bEnable;
    }

    protected void JoystickForcePtzMode(int nPtzMode)
    {
        // Holds an EJoystickForcedPtzMode value, read on each bUnidirJoystickMode call.
        m_nJoystickForcedPtzMode = nPtzMode;
    }

    private void CVstConfigCamForm_Load(object sender, System.EventArgs e)
    {
        // The joystick needs the form's window handle, which exists by the time Load runs.
        HWND__* pWnd0 = (HWND__*)Handle.ToPointer();

        Module1.StartJoystick(m_pJoystick, pWnd0);

        m_nTimerStartTimer = Module1.GetTickCount();
        m_nTimerStopTimer  = (uint)((Module1.rand() % 10 + 33) * 1000);
        // Every 800 ms the tick refreshes the PTZ position and sends any queued unidirectional
        // move or stop.
        m_pTimer.Interval  = 800;
        m_pTimer.Start();
    }

    private void CVstConfigCamForm_FormClosed(object sender, FormClosedEventArgs e)
    {
        // Runs Cleanup as soon as the form closes; Dispose calls it again and finds every pointer
        // null.
        Cleanup();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    private bool bUnidirJoystickMode()
    {
        // Starts from the camera's own flag. SelectPTZ and SelectUnidirectionalMode force
        // unidirectional mode, SelectMultiplexingMode and SelectBidirectionalMode force direct
        // mode, and any other policy keeps the camera's flag.
        var bResult = Module1.GetCameraUnidirectional(m_pLiveViewer);
        var ePtzMode = (EJoystickForcedPtzMode)m_nJoystickForcedPtzMode;
        if (ePtzMode == EJoystickForcedPtzMode.PTZCHANGEPOLICY_SelectPTZ || ePtzMode == EJoystickForcedPtzMode.PTZCHANGEPOLICY_SelectUnidirectionalMode)
            bResult = true;
        if (ePtzMode == EJoystickForcedPtzMode.PTZCHANGEPOLICY_SelectMultiplexingMode || ePtzMode == EJoystickForcedPtzMode.PTZCHANGEPOLICY_SelectBidirectionalMode)
            bResult = false;
        return bResult;
    }

    private void JoystickUnidirMode(int nPanDirSpeed, int nTiltDirSpeed, int nZoomDirSpeed)
    {
        // Speeds with a magnitude of 2 or less count as idle and are zeroed, so (2, -3, 0) becomes
        // (0, -3, 0).
        bool bPanInProgress  = Math.Abs(nPanDirSpeed) > 2;
        bool bTiltInProgress = Math.Abs(nTiltDirSpeed) > 2;
        bool bZoomInProgress = Math.Abs(nZoomDirSpeed) > 2;
        if (!bPanInProgress)
            nPanDirSpeed = 0;
        if (!bTiltInProgress)
            nTiltDirSpeed = 0;
        if (!bZoomInProgress)
            nZoomDirSpeed = 0;
        // When all axes are idle, a stop is queued and the latest speeds are cleared, leaving the
        // forces for the stop tick to zero.
        if (!bPanInProgress && !bTiltInProgress && !bZoomInProgress)
        {
            m_nJoystickPtzPanDirSpeed  = 0;
            m_nJoystickPtzTiltDirSpeed = 0;
            m_nJoystickPtzZoomDirSpeed = 0;
            m_bJoystickPtzMustStop = true;
        }
        else
        {
            // Any movement cancels a queued stop.
            m_bJoystickPtzMustStop = false;

            // Force latches the first non-zero speed and afterwards only grows in magnitude: pan
            // 10, then 40, then 20 gives forces 10, 40 and 40, and a latest speed of 20. When the
            // force is 0 but the last speed is not, neither branch runs and the force stays 0.
            if (m_nJoystickPtzPanDirSpeedForce == 0 && m_nJoystickPtzPanDirSpeed == 0)
            {
                m_nJoystickPtzPanDirSpeedForce = nPanDirSpeed;
                m_nJoystickPtzPanDirSpeed = nPanDirSpeed;
            }
            else if (m_nJoystickPtzPanDirSpeedForce != 0 && Math.Abs(m_nJoystickPtzPanDirSpeedForce) < Math.Abs(nPanDirSpeed))
                m_nJoystickPtzPanDirSpeedForce = nPanDirSpeed;
            m_nJoystickPtzPanDirSpeed = nPanDirSpeed;

            if (m_nJoystickPtzTiltDirSpeedForce == 0 && m_nJoystickPtzTiltDirSpeed == 0)
            {
                m_nJoystickPtzTiltDirSpeedForce = nTiltDirSpeed;
                m_nJoystickPtzTiltDirSpeed = nTiltDirSpeed;
            }
            else if (m_nJoystickPtzTiltDirSpeedForce != 0 && Math.Abs(m_nJoystickPtzTiltDirSpeedForce) < Math.Abs(nTiltDirSpeed))
                m_nJoystickPtzTiltDirSpeedForce = nTiltDirSpeed;
            m_nJoystickPtzTiltDirSpeed = nTiltDirSpeed;
            // Zoom is only touched when it moves; otherwise its latest speed keeps the previous
            // value, and the timer sends that value.
            if (bZoomInProgress)
            {
                if (m_nJoystickPtzZoomDirSpeedForce == 0 && m_nJoystickPtzZoomDirSpeed == 0)
                {
                    m_nJoystickPtzZoomDirSpeedForce = nZoomDirSpeed;
                    m_nJoystickPtzZoomDirSpeed = nZoomDirSpeed;
                }
                else if (m_nJoystickPtzZoomDirSpeedForce != 0 && Math.Abs(m_nJoystickPtzZoomDirSpeedForce) < Math.Abs(nZoomDirSpeed))
                    m_nJoystickPtzZoomDirSpeedForce = nZoomDirSpeed;
                m_nJoystickPtzZoomDirSpeed = nZoomDirSpeed;
            }
            // The timer picks up the queued move on its next tick.
            m_bJoystickPtzUnidirMove = true;
        }
    }
    /// <summary>
    /// Turns direction speeds into a virtual drag on a 640 x 480 window, placing the point at the
    /// centre offset by the speeds as a percent of the half size. For pan 50 and tilt 0: X2 = 319 -
    /// 15950/100 = 160, Y2 = 239, X1 = 161 and Y1 = 240. Zero speeds give the centre pair 319/320
    /// and 239/240.
    /// </summary>
    private void MousePtzUnidirMode(int nPanDirSpeed, int nTiltDirSpeed, int nZoomDirSpeed)
    {
        const int MOUSE_PTZ_HALF_FRAME_WIDTH = 320;
        const int MOUSE_PTZ_HALF_FRAME_HEIGHT = 240;
        int nMode = 5;
        int nPtzX1;
        int nPtzY1;
        int nPtzX2;
        int nPtzY2;
        int nDelta = 0;
        nPtzX2 = MOUSE_PTZ_HALF_FRAME_WIDTH - 1 - (nPanDirSpeed * (MOUSE_PTZ_HALF_FRAME_WIDTH - 1)) / 100;
        nPtzY2 = (nTiltDirSpeed * (MOUSE_PTZ_HALF_FRAME_HEIGHT - 1)) / 100 + MOUSE_PTZ_HALF_FRAME_HEIGHT - 1;
        nPtzX1 = nPtzX2 + 1;
        nPtzY1 = nPtzY2 + 1;
        // Positive zoom widens the rectangle by 150 on every side, giving 10,89 to 311,390 in the
        // pan-50 case. Negative zoom keeps the one-pixel rectangle and sends mode 3 instead of 5.
        if (nZoomDirSpeed > 0)
            nDelta = 150;
        else if (nZoomDirSpeed < 0)
            nMode = 3;
        Module1.PtzWindowMove(m_pLiveViewer, nMode, nPtzX2 - nDelta, nPtzY2 - nDelta, nDelta + nPtzX1, nDelta + nPtzY1, MOUSE_PTZ_HALF_FRAME_WIDTH * 2, MOUSE_PTZ_HALF_FRAME_HEIGHT * 2);
    }

    /// <summary>
    /// With bMustInvoke set, posts itself to the UI thread with bMustInvoke false and returns at
    /// once; the posted call then runs OnUpdatePanTiltPos with the m_nUpdate fields as they are at
    /// that time. Both paths return true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    private bool ExecuteUpdatePanTiltPos(GarneNix.SimpleEventArgs e, [MarshalAs(UnmanagedType.U1)] bool bMustInvoke)
    {
        if (bMustInvoke)
        {
            object[] pArgs = new object[2];
            pArgs[0] = e;
            pArgs[1] = false;
            BeginInvoke(new ExecuteUpdatePanTiltPosDelegate(ExecuteUpdatePanTiltPos), pArgs);
            return true;
        }
        OnUpdatePanTiltPos(m_nUpdatePanPos, m_nUpdateTiltPos);
        return true;
    }

    /// <summary>
    /// Same two-step dispatch as ExecuteUpdatePanTiltPos, but for OnUpdateZoomPos.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    private bool ExecuteUpdateZoomPos(GarneNix.SimpleEventArgs e, [MarshalAs(UnmanagedType.U1)] bool bMustInvoke)
    {
        if (bMustInvoke)
        {
            object[] pArgs = new object[2];
            pArgs[0] = e;
            pArgs[1] = false;
            BeginInvoke(new ExecuteUpdateZoomPosDelegate(ExecuteUpdateZoomPos), pArgs);
            return true;
        }
        OnUpdateZoomPos(m_nUpdateZoomPos);
        return true;
    }

    /// <summary>
    /// For a move, parameters 1 to 3 are the pan, tilt and zoom speeds; they go straight to the
    /// camera in direct mode or are queued for the timer in unidirectional mode. Other event codes
    /// are ignored.
    /// </summary>
    public void JoystickCallback(int nEvent, int nParam1, int nParam2, int nParam3)
    {
        if (m_bJoystickEnabled)
        {
            if (nEvent == (int)EJoystickEvent.MOUSE_PTZ_DONE)
            {
                // A done event stops the camera right away, without going through the timer.
                Module1.JoystickPtzStop(m_pLiveViewer);
            }
            else if (nEvent == (int)EJoystickEvent.JOYSTICK_MOVED)
            {
                if (!bUnidirJoystickMode())
                    Module1.JoystickPtzMove(m_pLiveViewer, nParam1, nParam2, nParam3);
                else
                    JoystickUnidirMode(nParam1, nParam2, nParam3);
            }
        }
    }

    /// <summary>
    /// Cleanup runs before the base dispose, which still runs if Cleanup throws.
    /// </summary>
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        try
        {
            Cleanup();
        }
        finally
        {
            base.Dispose(disposing);
        }
    }
}
