/*
 * Edits the calibration points that tie places in a fixed camera's image to a PTZ camera's pan,
 * tilt and zoom, one fixed and PTZ pair at a time, working in m_pConfigTemp and calling
 * SaveConfigToServer on Accept or when test mode is turned on. OnFormOpened picks the pair and
 * registers the dialog's windows. EnterCamera then opens the base viewer on the PTZ camera and a
 * second viewer on the fixed camera, and FillGUI loads the pair's points into m_oPoints and the
 * dialog's list. Switching either camera goes through LeaveCamera(true), whose RefreshFromGUI
 * writes m_oPoints back before the new pair loads. Closing takes two passes: the first FormClosing
 * is cancelled and posted again, and the second tears down viewers, windows and native memory.
 */
namespace ValroZo;

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DialogInterface;
using GarneNix;
using ValvoLia;
using static Module1;

/// <summary>
/// Fixed-to-PTZ bridge calibration: points that pair a place in a fixed camera's image with a PTZ
/// camera's pan, tilt and zoom, per fixed and PTZ camera pair. The base's live viewer shows the PTZ
/// camera; a second viewer shows the fixed camera, whose frames come back through
/// Module1.BridgeFixedVideoCallback and the form's BridgeFormRoot.
/// </summary>
public partial class BridgeForm : CVstConfigCamForm
{
    private BridgeDlg bridgeDlg1;
    /// <summary>
    /// Set by the first FormClosing pass; the second pass sees it and runs the teardown instead of
    /// cancelling again.
    /// </summary>
    private bool m_bClosing;
    /// <summary>
    /// -1 until OnFormOpened finds a camera of the right kind; the form refuses to open if either
    /// stays -1.
    /// </summary>
    private int m_nFixedCamNo;
    private int m_nPtzCamNo;
    /// <summary>
    /// Index into m_oPoints that a click in the fixed image moves, or -1 for none; FillGUI resets
    /// it and the dialog sets it without a range check, so each use checks the range first.
    /// </summary>
    private int m_nSelectedPoint = -1;
    /// <summary>
    /// Last place clicked in the fixed image as a fraction of the window, e.g. x = 320 in a
    /// 640-pixel window gives 0.5; both start at the image centre.
    /// </summary>
    private float m_fFixedX = 0.5f;
    private float m_fFixedY = 0.5f;
    /// <summary>
    /// Second viewer, for the fixed camera; the base's m_pLiveViewer shows the PTZ camera.
    /// </summary>
    private unsafe CVstLiveViewer* m_pFixedViewer;
    /// <summary>
    /// Zero-filled native list holding the big and small fixed windows, which FixedVideoCallback
    /// draws into.
    /// </summary>
    private unsafe CDisplayWindowList* m_pFixedDisplayList;
    private unsafe BridgeFormRoot* m_pBridgeRoot;
    /// <summary>
    /// Working copy of the current pair's points, in the order of the dialog's list; it reaches
    /// m_pConfigTemp only through RefreshFromGUI.
    /// </summary>
    private readonly List<stCfgFileBridgePoint> m_oPoints = new List<stCfgFileBridgePoint>();

    /// <summary>
    /// The three native blocks are created before the controls, and the root is pointed at this
    /// form so the fixed viewer's frames can reach FixedVideoCallback; Cleanup frees each one.
    /// </summary>
    public unsafe BridgeForm()
    {
        m_pFixedViewer = CreateLiveViewer();
        m_pFixedDisplayList = (CDisplayWindowList*)AllocateZeroed(sizeof(CDisplayWindowList));
        m_pBridgeRoot = AllocateBridgeFormRoot((BridgeFormRoot*)AllocateZeroed(sizeof(BridgeFormRoot)));
        SetBridgeFormTarget(m_pBridgeRoot, this);
        InitializeComponent();
    }

    /// <summary>
    /// The 1039 x 824 sizes are design values; BridgeForm_Load replaces them with DialogSize().
    /// </summary>
    private void InitializeComponent()
    {
        bridgeDlg1 = new BridgeDlg();
        SuspendLayout();
        bridgeDlg1.BackColor = SkinColor.Bkg;
        bridgeDlg1.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        bridgeDlg1.Location = new Point(0, 0);
        bridgeDlg1.Name = "bridgeDlg1";
        bridgeDlg1.Size = new Size(1039, 824);
        bridgeDlg1.TabIndex = 0;
        bridgeDlg1.ButtonAccept += bridgeDlg1_ButtonAccept;
        bridgeDlg1.ButtonCancel += bridgeDlg1_ButtonCancel;
        bridgeDlg1.ButtonTestMode += bridgeDlg1_ButtonTestMode;
        bridgeDlg1.ButtonCameraFixed += bridgeDlg1_ButtonCameraFixed;
        bridgeDlg1.ButtonCameraPtz += bridgeDlg1_ButtonCameraPtz;
        bridgeDlg1.PointAdded += bridgeDlg1_PointAdded;
        bridgeDlg1.PointDeleted += bridgeDlg1_PointDeleted;
        bridgeDlg1.PointSelected += bridgeDlg1_PointSelected;
        bridgeDlg1.PointSet += bridgeDlg1_PointSet;
        bridgeDlg1.PointCall += bridgeDlg1_PointCall;
        bridgeDlg1.FixedWndMouseDown += bridgeDlg1_FixedWndMouseDown;
        bridgeDlg1.FixedWndRectDrawn += bridgeDlg1_FixedWndRectDrawn;
        bridgeDlg1.FixedWndRightClick += bridgeDlg1_FixedWndRightClick;
        bridgeDlg1.PtzWndRectDrawn += bridgeDlg1_PtzWndRectDrawn;
        bridgeDlg1.PtzWndRightClick += bridgeDlg1_PtzWndRightClick;
        bridgeDlg1.PtzStart += bridgeDlg1_PtzStart;
        bridgeDlg1.PtzStop += bridgeDlg1_PtzStop;
        bridgeDlg1.PtzAbsolutePositionning += bridgeDlg1_PtzAbsolutePositionning;
        bridgeDlg1.ZoomSliderChanged += bridgeDlg1_ZoomSliderChanged;
        bridgeDlg1.MousePtzMoveBegin += bridgeDlg1_MousePtzMoveBegin;
        bridgeDlg1.MousePtzMove += bridgeDlg1_MousePtzMove;
        bridgeDlg1.MousePtzMoveDone += bridgeDlg1_MousePtzMoveDone;
        bridgeDlg1.MousePtzWheel += bridgeDlg1_MousePtzWheel;
        AutoScaleDimensions = new SizeF(96f, 96f);
        AutoScaleMode = AutoScaleMode.Dpi;
        BackColor = SkinColor.Bkg;
        ClientSize = new Size(1039, 824);
        Controls.Add(bridgeDlg1);
        Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "BridgeForm";
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = "BridgeForm";
        Load += BridgeForm_Load;
        FormClosing += BridgeForm_FormClosing;
        ResumeLayout(false);
    }

    //-----------------------------------------------------------------------
    protected override unsafe void Cleanup()
    {
        // Each block is freed once: its pointer is nulled after freeing, so a repeated Cleanup
        // skips it. The viewer feeding FixedVideoCallback goes first, before the list that
        // callback draws into.
        if (m_pFixedViewer != null)
        {
            Module1.Close(m_pFixedViewer);
            Marshal.FreeHGlobal((IntPtr)m_pFixedViewer);
            m_pFixedViewer = null;
        }
        if (m_pFixedDisplayList != null)
        {
            // Windows are removed and the downsample buffer, held inside the list block, is
            // released before the block itself is freed.
            DisplayListRemoveAll(m_pFixedDisplayList);
            FreeDownsampleBuffer(m_pFixedDisplayList);
            Marshal.FreeHGlobal((IntPtr)m_pFixedDisplayList);
            m_pFixedDisplayList = null;
        }
        if (m_pBridgeRoot != null)
        {
            // The native side lets go of the form before the root's memory is freed.
            ReleaseBridgeForm(m_pBridgeRoot);
            Marshal.FreeHGlobal((IntPtr)m_pBridgeRoot);
            m_pBridgeRoot = null;
        }
        base.Cleanup();
    }

    /// <summary>
    /// Called by the fixed camera's viewer for each frame; the fixed windows show it.
    /// </summary>
    public unsafe void FixedVideoCallback(byte* pBuffer, int nBufSize, int nWidth, int nHeight, int eFrameErrorNo, VstObjectArray* pObjectArray, float fAspectRatio, EPixelFormat ePixelFormat, EFrameKey eFrameKey, int nStreamID)
    {
        // Only a frame whose error number is 0 is drawn; any other number clears the overlay text
        // on the fixed windows instead.
        if ((EErr)eFrameErrorNo == EErr.VSTERR_NONE)
        {
            DisplayFrame(m_pFixedDisplayList, pBuffer, nWidth, nHeight, (int)ePixelFormat, false, null, fAspectRatio, 0u);
        }
        else
        {
            ClearOverlayText(m_pFixedDisplayList);
        }
    }

    /// <summary>
    /// The calibration needs a fixed and a PTZ camera. The initial camera is taken for whichever
    /// role its type gives it; the other role goes to the first camera of that type.
    /// </summary>
    protected override unsafe EErr OnFormOpened(EErr nConnectionResult)
    {
        // Example: cameras 0 fixed, 1 PTZ, 2 fixed, 3 PTZ, with m_nCamNo = 2. The fixed role goes
        // to 0, then to 2 because it is the initial camera; the PTZ role stays on 1, the first
        // PTZ, since 3 is not the initial camera.
        m_nFixedCamNo = -1;
        m_nPtzCamNo = -1;
        for (int nCamNo = 0; nCamNo < m_nCamCount; nCamNo++)
        {
            bool bPtz = GetCameraType(m_pSystemConnection, nCamNo) == ECamType.CAM_TYPE_PTZ;
            if (bPtz && (m_nPtzCamNo < 0 || nCamNo == m_nCamNo))
            {
                m_nPtzCamNo = nCamNo;
            }
            else if (!bPtz && (m_nFixedCamNo < 0 || nCamNo == m_nCamNo))
            {
                m_nFixedCamNo = nCamNo;
            }
        }

        // Returns before any window is registered or viewer opened, so the caller gets
        // VSTERR_INVALID_ADD_PTZ_CAM in place of the connection result.
        if (m_nFixedCamNo < 0 || m_nPtzCamNo < 0)
        {
            return EErr.VSTERR_INVALID_ADD_PTZ_CAM;
        }

        bridgeDlg1.SelectCameraCount(m_nCamCount);
        bridgeDlg1.SetAllCameraNames(m_sCameraNameArray);
        // Each camera is enabled in the one list its type fits, and only where the permission
        // manager allows it.
        for (int nCamNo = 0; nCamNo < m_nCamCount; nCamNo++)
        {
            bool bPtz = GetCameraType(m_pSystemConnection, nCamNo) == ECamType.CAM_TYPE_PTZ;
            bridgeDlg1.EnableFixedCamera(nCamNo, !bPtz && IsCameraAllowed(m_pUserPermissionManager, nCamNo));
            bridgeDlg1.EnablePtzCamera(nCamNo, bPtz && IsCameraAllowed(m_pUserPermissionManager, nCamNo));
        }

        bridgeDlg1.EnablePtzAccess(IsCameraControlAllowed(m_pUserPermissionManager, m_nPtzCamNo));
        // Fixed windows join the form's own list; the PTZ windows go through the base's
        // DisplayWindowAdd, as the base viewer shows the PTZ camera.
        DisplayListAdd(m_pFixedDisplayList, (HWND__*)bridgeDlg1.GetBigFixedWnd().ToPointer(), false, true);
        DisplayListAdd(m_pFixedDisplayList, (HWND__*)bridgeDlg1.GetSmallFixedWnd().ToPointer(), false, true);
        DisplayWindowAdd((HWND__*)bridgeDlg1.GetBigPtzWnd().ToPointer(), false, true);
        DisplayWindowAdd((HWND__*)bridgeDlg1.GetSmallPtzWnd().ToPointer(), false, true);
        EnterCamera();
        StartUpdating();
        // The dialog, hidden in BridgeForm_Load while it was sized, is shown only after both
        // viewers are open and the points are loaded.
        bridgeDlg1.Visible = true;
        return nConnectionResult;
    }

    protected override void OnUpdatePanTiltPos(float nPanPos, float nTiltPos)
    {
        // AwayFromZero rounds halves outward: 12.5 gives 13 and -12.5 gives -13, where the default
        // banker's rounding would give 12 and -12.
        bridgeDlg1.SetAbsolutePanTilt((int)Math.Round(nPanPos, MidpointRounding.AwayFromZero), (int)Math.Round(nTiltPos, MidpointRounding.AwayFromZero));
    }

    protected override void OnUpdateZoomPos(float nZoomPos)
    {
        bridgeDlg1.SetZoomLevel((int)Math.Round(nZoomPos, MidpointRounding.AwayFromZero));
    }

    /// <summary>
    /// Losing access, like losing the connection, takes the cancel path, so the current pair's
    /// unwritten edits are dropped.
    /// </summary>
    protected override void OnConfigAccessLost()
    {
        bridgeDlg1.ShowMessageBox(m_sMsgAccessLost1, m_sMsgAccessLost2, (long)MessageBoxType.MB_WARNING);
        ButtonCancelInternal();
    }

    protected override void OnConnectionLost()
    {
        bridgeDlg1.ShowMessageBox(m_sMsgConnectionLost1, m_sMsgConnectionLost2, (long)MessageBoxType.MB_WARNING);
        ButtonCancelInternal();
    }

    /// <summary>
    /// LeaveCamera(false) drops the current pair's edits; pairs already written to m_pConfigTemp by
    /// a camera switch stay there unsaved. Close then goes through the two-pass FormClosing.
    /// </summary>
    private void ButtonCancelInternal()
    {
        ShowWaitCursor();
        LeaveCamera(bFillConfig: false);
        Close();
    }

    private unsafe void EnterCamera()
    {
        // The base's camera number follows the PTZ camera, the one m_pLiveViewer shows; the fixed
        // viewer gets the same address, port, credentials and tunnelling, differing only in camera
        // number.
        m_nCamNo = m_nPtzCamNo;
        Module1.SetConnectionInfo(m_pLiveViewer, m_eNetworkType, m_pAddress, m_nPort, m_nPtzCamNo, m_pUsername, m_pPassword, m_eRtspTunneling);
        Module1.Open(m_pLiveViewer);
        Module1.SetConnectionInfo(m_pFixedViewer, m_eNetworkType, m_pAddress, m_nPort, m_nFixedCamNo, m_pUsername, m_pPassword, m_eRtspTunneling);
        Module1.Open(m_pFixedViewer);
        // FillGUI runs after both viewers are open and reads this pair's settings from
        // m_pConfigTemp.
        FillGUI();
    }

    private unsafe void LeaveCamera(bool bFillConfig)
    {
        // Both viewers close before anything is written back; with bFillConfig false the dialog's
        // edits for this pair are not written.
        Module1.Close(m_pLiveViewer);
        Module1.Close(m_pFixedViewer);
        if (bFillConfig)
        {
            RefreshFromGUI();
        }

        // PTZ windows are painted black; on the fixed windows only the overlay text is cleared.
        DisplayWindowPaintAllBlack();
        ClearOverlayText(m_pFixedDisplayList);
    }

    private unsafe void FillGUI()
    {
        bridgeDlg1.SelectFixedCamera(m_nFixedCamNo);
        bridgeDlg1.SelectPtzCamera(m_nPtzCamNo);
        bool bEnabled = false;
        ConfigServerSystem_GetBridgeSettings(m_pConfigTemp, m_nFixedCamNo, m_nPtzCamNo, &bEnabled);
        bridgeDlg1.SetCheckEnableBridge(bEnabled);
        m_oPoints.Clear();
        bridgeDlg1.ClearPointList();
        int nCount = ConfigServerSystem_GetBridgePointCount(m_pConfigTemp, m_nFixedCamNo, m_nPtzCamNo);
        stCfgFileBridgePoint oPoint;
        for (int i = 0; i < nCount; i++)
        {
            // A point the configuration fails to return is skipped, and the labels count only the
            // points kept: with 3 stored and the middle one failing, the list shows Point 1 and
            // Point 2.
            if (ConfigServerSystem_GetBridgePointAt(m_pConfigTemp, m_nFixedCamNo, m_nPtzCamNo, i, &oPoint))
            {
                m_oPoints.Add(oPoint);
                bridgeDlg1.AddPoint("Point " + m_oPoints.Count);
            }
        }

        // The selection is reset because its index referred to the previous pair's list.
        m_nSelectedPoint = -1;
        UpdateValidPoints();
    }

    /// <summary>
    /// The bridge maps the fixed image onto the PTZ camera, which takes 3 points that do not all lie
    /// on one line in the fixed image; until then the dialog asks for another point.
    /// </summary>
    private void UpdateValidPoints()
    {
        // For each triple, the cross product of B - A and C - A is twice the triangle's area in
        // image fractions. A(0,0), B(1,0), C(0,1) gives 1, which is valid; A(0,0), B(0.5,0.5),
        // C(1,1) gives 0.5 - 0.5 = 0, a line. Fewer than 3 points leaves bValid false, and only
        // the fixed coordinates count.
        bool bValid = false;
        for (int i = 0; i < m_oPoints.Count; i++)
        {
            for (int j = i + 1; j < m_oPoints.Count; j++)
            {
                for (int k = j + 1; k < m_oPoints.Count; k++)
                {
                    stCfgFileBridgePoint oA = m_oPoints[i], oB = m_oPoints[j], oC = m_oPoints[k];
                    bValid |= Math.Abs((oB.fFixedX - oA.fFixedX) * (oC.fFixedY - oA.fFixedY) - (oB.fFixedY - oA.fFixedY) * (oC.fFixedX - oA.fFixedX)) > 0.0001f;
                }
            }
        }

        bridgeDlg1.SetStateValidPoints(bValid);
    }

    /// <summary>
    /// The dialog is laid out at 128 DPI and its controls are scaled to the screen when it is
    /// created, so the form takes the size they cover; a control holding others covers what they
    /// cover within it.
    /// </summary>
    private Size DialogSize()
    {
        // Example: a panel at Left 10, 300 wide, whose children reach Right 250 adds 10 + 250 =
        // 260. The Min stops a child that reaches past its container from growing the form. A
        // control without children counts its own Left + Width, and no controls at all gives
        // Size.Empty.
        Size oSize = Size.Empty;
        foreach (Control oControl in bridgeDlg1.Controls)
        {
            Size oInner = oControl.Controls.Count > 0 ? Size.Empty : oControl.Size;
            foreach (Control oChild in oControl.Controls)
            {
                oInner = new Size(Math.Max(oInner.Width, oChild.Right), Math.Max(oInner.Height, oChild.Bottom));
            }

            oSize.Width = Math.Max(oSize.Width, oControl.Left + Math.Min(oInner.Width, oControl.Width));
            oSize.Height = Math.Max(oSize.Height, oControl.Top + Math.Min(oInner.Height, oControl.Height));
        }

        return oSize;
    }

    private unsafe void RefreshFromGUI()
    {
        // The enable flag is written first; then the stored list is cleared and refilled in order,
        // so deletions and reordering in m_oPoints carry over.
        ConfigServerSystem_SetBridgeSettings(m_pConfigTemp, m_nFixedCamNo, m_nPtzCamNo, bridgeDlg1.GetCheckEnableBridge());
        ConfigServerSystem_ClearBridgePointList(m_pConfigTemp, m_nFixedCamNo, m_nPtzCamNo);
        foreach (stCfgFileBridgePoint oPoint in m_oPoints)
        {
            // A foreach variable is read-only and its address cannot be taken, hence the local
            // copy.
            stCfgFileBridgePoint oCopy = oPoint;
            ConfigServerSystem_AddBridgePoint(m_pConfigTemp, m_nFixedCamNo, m_nPtzCamNo, &oCopy);
        }
    }

    /// <summary>
    /// A point pairs the last place clicked in the fixed image with the PTZ camera's current
    /// position.
    /// </summary>
    private stCfgFileBridgePoint CurrentPoint()
    {
        // Pan, tilt and zoom are taken from the base's m_nCurrent fields at the moment of the
        // call, while the fixed place is whatever m_fFixedX and m_fFixedY last held.
        return new stCfgFileBridgePoint { fFixedX = m_fFixedX, fFixedY = m_fFixedY, fPan = m_nCurrentPanPos, fTilt = m_nCurrentTiltPos, fZoom = m_nCurrentZoomPos };
    }

    //-----------------------------------------------------------------------
    private unsafe void BridgeForm_Load(object sender, EventArgs e)
    {
        // The dialog is kept hidden while it and the form take the scaled size; OnFormOpened shows
        // it.
        bridgeDlg1.Visible = false;
        bridgeDlg1.Size = DialogSize();
        ClientSize = bridgeDlg1.Size;
        string sTitle = null;
        // The title is read from the LABELS section of Captions\Bridge.ini under the installation
        // path, with Bridge Configuration given as the default.
        ReadIniString(ref sTitle, "LABELS", "LB_WINDOW_TITLE", "Bridge Configuration", new string(m_pInstalledPath) + "\\Captions", "Bridge.ini");
        Text = sTitle;
        bridgeDlg1.LoadOemSkin(new string(m_pInstalledPath));
        EnableJoystick(bEnable: true);
    }

    private void BridgeForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        ShowWaitCursor();
        // The first close request is cancelled and posted again, so the teardown runs once the
        // current message has finished.
        if (!m_bClosing)
        {
            m_bClosing = true;
            e.Cancel = true;
            BeginInvoke(new MethodInvoker(Close));
        }
        else
        {
            // Second pass: updates stop, both viewers close without writing back, then the PTZ
            // windows are unregistered and native memory is freed. Closing without writing back
            // cannot undo an Accept, which has already written and saved.
            StopUpdating();
            LeaveCamera(bFillConfig: false);
            DisplayWindowRemoveAll();
            Cleanup();
        }
    }

    private void bridgeDlg1_ButtonAccept(object sender, EventArgs e)
    {
        ShowWaitCursor();
        // Writing back before saving puts the current pair's points into m_pConfigTemp; a failed
        // save only warns, and the form closes anyway.
        LeaveCamera(bFillConfig: true);
        if (SaveConfigToServer() != 0)
        {
            bridgeDlg1.ShowMessageBox(m_sMsgSavingFailed1, m_sMsgSavingFailed2, (long)MessageBoxType.MB_WARNING);
        }

        Close();
    }

    private void bridgeDlg1_ButtonCancel(object sender, EventArgs e)
    {
        ButtonCancelInternal();
    }

    private void bridgeDlg1_ButtonCameraFixed(object sender, SimpleEventArgs e)
    {
        ShowWaitCursor();
        // The current pair is written back before the camera number changes, so each pair's edits
        // stay in m_pConfigTemp until Accept or Cancel.
        LeaveCamera(bFillConfig: true);
        m_nFixedCamNo = (int)e.nParam1;
        EnterCamera();
        HideWaitCursor();
    }

    private void bridgeDlg1_ButtonCameraPtz(object sender, SimpleEventArgs e)
    {
        ShowWaitCursor();
        // Same order as for the fixed camera: write back, switch, then reload.
        LeaveCamera(bFillConfig: true);
        m_nPtzCamNo = (int)e.nParam1;
        EnterCamera();
        HideWaitCursor();
    }

    private void bridgeDlg1_PointAdded(object sender, StringEventArgs e)
    {
        // The index is capped at the list length: with 3 points, an index of 5 appends at 3.
        m_oPoints.Insert(Math.Min((int)e.nParam1, m_oPoints.Count), CurrentPoint());
        UpdateValidPoints();
    }

    private void bridgeDlg1_PointDeleted(object sender, SimpleEventArgs e)
    {
        // Out-of-range indexes are ignored, and the validity check reruns either way.
        if (e.nParam1 >= 0 && e.nParam1 < m_oPoints.Count)
        {
            m_oPoints.RemoveAt((int)e.nParam1);
        }

        UpdateValidPoints();
    }

    private void bridgeDlg1_PointSelected(object sender, SimpleEventArgs e)
    {
        // Stored without a range check; FixedWndMouseDown checks it before use.
        m_nSelectedPoint = (int)e.nParam1;
    }

    private void bridgeDlg1_PointSet(object sender, SimpleEventArgs e)
    {
        if (e.nParam1 >= 0 && e.nParam1 < m_oPoints.Count)
        {
            m_oPoints[(int)e.nParam1] = CurrentPoint();
        }

        UpdateValidPoints();
    }

    private unsafe void bridgeDlg1_PointCall(object sender, SimpleEventArgs e)
    {
        if (e.nParam1 >= 0 && e.nParam1 < m_oPoints.Count)
        {
            // Calling a point moves the PTZ camera back to its stored pan, tilt and zoom and
            // restores its fixed mark, so a following Set keeps the same fixed place.
            stCfgFileBridgePoint oPoint = m_oPoints[(int)e.nParam1];
            m_fFixedX = oPoint.fFixedX;
            m_fFixedY = oPoint.fFixedY;
            PtzAbsoluteMove(m_pLiveViewer, oPoint.fPan, oPoint.fTilt, oPoint.fZoom, true, true, true);
        }
    }

    /// <summary>
    /// Outside test mode a click in the fixed image places the selected point there.
    /// </summary>
    private void bridgeDlg1_FixedWndMouseDown(object sender, PositionEventArgs e)
    {
        // A zero width or height would make the fractions infinite or NaN, so such clicks are
        // dropped.
        if (e.nWidth <= 0 || e.nHeight <= 0)
        {
            return;
        }

        m_fFixedX = (float)e.nX1 / e.nWidth;
        m_fFixedY = (float)e.nY1 / e.nHeight;
        // Without a valid selection, the click only moves the mark that the next added or set
        // point will use.
        if (m_nSelectedPoint >= 0 && m_nSelectedPoint < m_oPoints.Count)
        {
            stCfgFileBridgePoint oPoint = m_oPoints[m_nSelectedPoint];
            oPoint.fFixedX = m_fFixedX;
            oPoint.fFixedY = m_fFixedY;
            m_oPoints[m_nSelectedPoint] = oPoint;
        }

        UpdateValidPoints();
    }

    /// <summary>
    /// The server moves the PTZ camera by the points it holds, so turning test mode on sends it
    /// the points as shown; test mode ends when they cannot be saved.
    /// </summary>
    private void bridgeDlg1_ButtonTestMode(object sender, SimpleEventArgs e)
    {
        // Only turning test mode on does anything; turning it off sends nothing.
        if (e.nParam1 == 0)
        {
            return;
        }

        // The current points are written to m_pConfigTemp and saved; on failure the warning shows
        // and the test button is released.
        RefreshFromGUI();
        if (SaveConfigToServer() != 0)
        {
            bridgeDlg1.ShowMessageBox(m_sMsgSavingFailed1, m_sMsgSavingFailed2, (long)MessageBoxType.MB_WARNING);
            bridgeDlg1.PushTestButton(false);
        }
    }

    /// <summary>
    /// In test mode a rectangle drawn in the fixed image sends the PTZ camera onto it through the
    /// server's bridge.
    /// </summary>
    private unsafe void bridgeDlg1_FixedWndRectDrawn(object sender, PositionEventArgs e)
    {
        // The rectangle goes as its centre and then the corners (x1,y1), (x2,y1), (x2,y2), (x1,y2)
        // in window pixels, each with a third coordinate of 0; 100,50 to 300,150 gives centre
        // 200,100.
        float x1 = e.nX1, y1 = e.nY1, x2 = e.nX2, y2 = e.nY2;
        PtzFixedWindowMove(m_pLiveViewer, m_nFixedCamNo, 0, 5, (x1 + x2) / 2, (y1 + y2) / 2, 0f, x1, y1, 0f, x2, y1, 0f, x2, y2, 0f, x1, y2, 0f, (int)e.nWidth, (int)e.nHeight);
    }

    /// <summary>
    /// In test mode a right click in the fixed image sends the PTZ camera, zoomed out, onto that
    /// place.
    /// </summary>
    private unsafe void bridgeDlg1_FixedWndRightClick(object sender, PositionEventArgs e)
    {
        float x = e.nX1, y = e.nY1;
        // A click becomes a 1-pixel square: at 40,30 the corners are 40,30, 41,30, 41,31 and
        // 40,31, and the centre is the click itself.
        PtzFixedWindowMove(m_pLiveViewer, m_nFixedCamNo, 0, 3, x, y, 0f, x, y, 0f, x + 1, y, 0f, x + 1, y + 1, 0f, x, y + 1, 0f, (int)e.nWidth, (int)e.nHeight);
    }

    private unsafe void bridgeDlg1_PtzWndRectDrawn(object sender, PositionEventArgs e)
    {
        // Rectangles and right clicks in the PTZ image go straight to the PTZ viewer in window
        // pixels; a right click becomes a 1-pixel rectangle.
        PtzWindowMove(m_pLiveViewer, 5, (int)e.nX1, (int)e.nY1, (int)e.nX2, (int)e.nY2, (int)e.nWidth, (int)e.nHeight);
    }

    private unsafe void bridgeDlg1_PtzWndRightClick(object sender, PositionEventArgs e)
    {
        PtzWindowMove(m_pLiveViewer, 3, (int)e.nX1, (int)e.nY1, (int)e.nX1 + 1, (int)e.nY1 + 1, (int)e.nWidth, (int)e.nHeight);
    }

    private unsafe void bridgeDlg1_PtzStart(object sender, SimpleEventArgs e)
    {
        // The dialog's direction code is narrowed to a byte for ManualPtzStart.
        ManualPtzStart(m_pLiveViewer, (byte)e.nParam1);
    }

    private unsafe void bridgeDlg1_PtzStop(object sender, EventArgs e)
    {
        ManualPtzStop(m_pLiveViewer);
    }

    private unsafe void bridgeDlg1_PtzAbsolutePositionning(object sender, SimpleEventArgs e)
    {
        PtzAbsoluteMove(m_pLiveViewer, e.nParam1, e.nParam2, 0f, true, true, false);
    }

    private unsafe void bridgeDlg1_ZoomSliderChanged(object sender, SimpleEventArgs e)
    {
        PtzAbsoluteMove(m_pLiveViewer, 0f, 0f, e.nParam1, false, false, true);
    }

    private void bridgeDlg1_MousePtzMoveBegin(object sender, PositionEventArgs e)
    {
        // Mouse-driven PTZ is passed to the base's handlers, which receive the window size only at
        // the start of a drag.
        MousePtzMoveBegin((int)e.nX1, (int)e.nY1, (int)e.nWidth, (int)e.nHeight);
    }

    private void bridgeDlg1_MousePtzMove(object sender, PositionEventArgs e)
    {
        MousePtzMove((int)e.nX1, (int)e.nY1);
    }

    private void bridgeDlg1_MousePtzMoveDone(object sender, PositionEventArgs e)
    {
        MousePtzDone();
    }

    private void bridgeDlg1_MousePtzWheel(object sender, SimpleEventArgs e)
    {
        MousePtzWheel((int)e.nParam1);
    }
}
