/*
 * Runs a modal dialog for editing one camera's zones over its live video. FillGUI loads the zones
 * of the chosen type and pattern from m_pConfigTemp into the ZoneDlg lists and into the native
 * CZones store. Mouse and button events reshape the store, and RefreshFromGUI writes it back when
 * the camera, type or pattern changes, or on Accept, before the configuration is saved. Handlers
 * that touch m_pZones hold m_pZonesMutex around the call. The constructor creates the mutex and
 * store, and OnFormOpened enters the first allowed camera. Closing takes two passes, so teardown
 * runs only after the current message has finished.
 */
namespace ValroZo;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using DialogInterface;
using GalraRo;
using ValvoLia;
using GarneNix;
using static Module1;
using static CZones;

public partial class ZoneForm : CDorrezoConfigCamForm
{
    private ZoneDlg zoneDlg1;
    private Container components;
    /// <summary>
    /// Set by the first FormClosing pass, so the reposted Close takes the teardown branch.
    /// </summary>
    private bool m_bClosing;
    /// <summary>
    /// Holds the PatternForm while it is shown, so the access-lost and connection-lost handlers can
    /// close it and end its modal loop.
    /// </summary>
    private Form m_pSubForm;
    private unsafe CVideoDisplaySystem* m_pVideoDisplaySystem;
    /// <summary>
    /// False while EnterCamera is opening the stream and filling the GUI, true once both are done.
    /// </summary>
    private bool m_bOpened;
    /// <summary>
    /// Picks which patterns and zones FillGUI and RefreshFromGUI read and write, and which mode
    /// SwitchEditingMode picks. It is changed only by the zone type button.
    /// </summary>
    private int m_nZoneType;
    /// <summary>
    /// Loaded by FillGUI for zone type 4 and written back by RefreshFromGUI. SwitchEditingMode
    /// compares its byte value with 0.
    /// </summary>
    private EDimensionMode m_eDimensionZoneMode;
    /// <summary>
    /// Index into the current type's pattern list. It is reset to 0 on a camera or type change and
    /// after pattern editing, and FillGUI resets it when it is out of range.
    /// </summary>
    private int m_nPatternNo;
    private unsafe byte* m_pCurrentFrame;
    private int m_nCurrentFrameBufSize;
    private int m_nCurrentWidth;
    private int m_nCurrentHeight;
    private bool m_bMotionDetectorEnabled;
    /// <summary>
    /// Guards m_pZones between the handlers. The handlers pass the first int of this block to
    /// WaitForSingleObject and ReleaseMutex.
    /// </summary>
    private unsafe CDorrezoMutex* m_pZonesMutex;
    /// <summary>
    /// Native shape store, created 640 by 480 in the constructor. Cleanup frees it and sets it to
    /// null, which is why the handlers check for null.
    /// </summary>
    private unsafe CZones* m_pZones;
    /// <summary>
    /// Editing mode as SwitchEditingMode maps it: 0 positioning, 1 draw, 2 erase, 3 edit. At 0 the
    /// video window mouse handlers do nothing.
    /// </summary>
    private int m_nEditingMode;
    private unsafe void* m_hSemaphore;
    private bool m_bThreadStop;
    private Thread m_pVideoThread;

    /// <summary>
    /// Dispose(true) path: frees the zone store through Cleanup, then the designer components.
    /// </summary>
    private void DisposeManagedAndNative()
    {
        Cleanup();
        Container container = components;
        if (container != null)
        {
            container.Dispose();
        }
    }

    /// <summary>
    /// Dispose(false) path: only the native zone store is released, through Cleanup.
    /// </summary>
    private void DisposeNative()
    {
        Cleanup();
    }

    /// <summary>
    /// Builds the dialog, wires every ZoneDlg event to its handler, runs the base form's timer at
    /// 800 ms, and hooks Load and FormClosing.
    /// </summary>
    private void InitializeComponent()
    {
        zoneDlg1 = new ZoneDlg();
        SuspendLayout();
        m_pTimer.Enabled = true;
        m_pTimer.Interval = 800;
        zoneDlg1.BackColor = SkinColor.Bkg;
        zoneDlg1.CameraCount = 16;
        zoneDlg1.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        Point location = new Point(0, 0);
        zoneDlg1.Location = location;
        zoneDlg1.Name = "zoneDlg1";
        Size size = new Size(952, 693);
        zoneDlg1.Size = size;
        zoneDlg1.TabIndex = 0;
        zoneDlg1.ButtonAccept += zoneDlg1_ButtonAccept;
        zoneDlg1.ButtonEdit += zoneDlg1_ButtonEdit;
        zoneDlg1.MousePtzMove += zoneDlg1_MousePtzMove;
        zoneDlg1.ButtonClear += zoneDlg1_ButtonClear;
        zoneDlg1.ButtonDraw += zoneDlg1_ButtonDraw;
        zoneDlg1.ZoneAdded += zoneDlg1_ZoneAdded;
        zoneDlg1.VideoWndMouseMove += zoneDlg1_VideoWndMouseMove;
        zoneDlg1.DimensionZoneModeChanged += zoneDlg1_DimensionZoneModeChanged;
        zoneDlg1.ButtonCloseZone += zoneDlg1_ButtonCloseZone;
        zoneDlg1.MotionLevelsChanged += zoneDlg1_MotionLevelsChanged;
        zoneDlg1.ButtonPositionning += zoneDlg1_ButtonPositionning;
        zoneDlg1.MousePtzWheel += zoneDlg1_MousePtzWheel;
        zoneDlg1.PtzAbsolutePositionning += zoneDlg1_PtzAbsolutePositionning;
        zoneDlg1.PtzStop += zoneDlg1_PtzStop;
        zoneDlg1.ButtonObjectMove += zoneDlg1_ButtonObjectMove;
        zoneDlg1.PatternChanged += zoneDlg1_PatternChanged;
        zoneDlg1.ButtonPattern += zoneDlg1_ButtonPattern;
        zoneDlg1.VideoWndMouseUp += zoneDlg1_VideoWndMouseUp;
        zoneDlg1.ButtonCancel += zoneDlg1_ButtonCancel;
        zoneDlg1.VideoWndRightClick += zoneDlg1_VideoWndRightClick;
        zoneDlg1.ZoomSliderChanged += zoneDlg1_ZoomSliderChanged;
        zoneDlg1.ButtonErase += zoneDlg1_ButtonErase;
        zoneDlg1.SelectionRectBegin += zoneDlg1_SelectionRectBegin;
        zoneDlg1.ZoneSwitchOrder += zoneDlg1_ZoneSwitchOrder;
        zoneDlg1.PtzStart += zoneDlg1_PtzStart;
        zoneDlg1.ZoneDeleted += zoneDlg1_ZoneDeleted;
        zoneDlg1.ButtonZoneType += zoneDlg1_ButtonZoneType;
        zoneDlg1.ButtonCamera += zoneDlg1_ButtonCamera;
        zoneDlg1.SelectionRectDone += zoneDlg1_SelectionRectDone;
        zoneDlg1.ZoneSelected += zoneDlg1_ZoneSelected;
        zoneDlg1.MousePtzDone += zoneDlg1_MousePtzDone;
        zoneDlg1.ButtonToggleArrow += zoneDlg1_ButtonToggleArrow;
        zoneDlg1.VideoWndMouseDown += zoneDlg1_VideoWndMouseDown;
        zoneDlg1.MousePtzBegin += zoneDlg1_MousePtzBegin;
        zoneDlg1.ButtonCallPreset += zoneDlg1_ButtonCallPreset;
        SizeF sizeF = new SizeF(96f, 96f);
        AutoScaleDimensions = sizeF;
        AutoScaleMode = AutoScaleMode.Dpi;
        BackColor = SkinColor.Bkg;
        Size clientSize = new Size(947, 660);
        ClientSize = clientSize;
        Controls.Add(zoneDlg1);
        Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "ZoneForm";
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = "ZoneForm";
        Load += ZoneForm_Load;
        FormClosing += ZoneForm_FormClosing;
        ResumeLayout(false);
    }

    /// <summary>
    /// Rounds each angle half away from zero before handing it to the dialog. For example, 12.5
    /// becomes 13, -12.5 becomes -13 and 12.4 becomes 12.
    /// </summary>
    protected override void OnUpdatePanTiltPos(float nPanPos, float nTiltPos)
    {
        int tilt;
        int pan = ((nPanPos < 0f) ? ((int)(nPanPos - 0.5)) : ((int)(nPanPos + 0.5)));
        tilt = ((nTiltPos < 0f) ? ((int)(nTiltPos - 0.5)) : ((int)(nTiltPos + 0.5)));
        zoneDlg1.SetAbsolutePanTilt(pan, tilt);
    }

    /// <summary>
    /// Rounds the zoom the same way as pan and tilt, so 3.6 becomes 4 and -3.6 becomes -4.
    /// </summary>
    protected override void OnUpdateZoomPos(float nZoomPos)
    {
        int zoom = ((nZoomPos < 0f) ? ((int)(nZoomPos - 0.5)) : ((int)(nZoomPos + 0.5)));
        zoneDlg1.SetZoomLevel(zoom);
    }

    /// <summary>
    /// Warns, closes the pattern editor if it is open, then leaves without storing the shapes,
    /// since the configuration can no longer be saved.
    /// </summary>
    protected override void OnConfigAccessLost()
    {
        zoneDlg1.ShowMessageBox(m_sMsgAccessLost1, m_sMsgAccessLost2, (long)MessageBoxType.MB_WARNING);
        m_pSubForm?.Close();
        ButtonCancelInternal();
    }

    /// <summary>
    /// Same path as a lost configuration access: warn, close any pattern editor, and leave without
    /// storing.
    /// </summary>
    protected override void OnConnectionLost()
    {
        zoneDlg1.ShowMessageBox(m_sMsgConnectionLost1, m_sMsgConnectionLost2, (long)MessageBoxType.MB_WARNING);
        m_pSubForm?.Close();
        ButtonCancelInternal();
    }

    /// <summary>
    /// Passing false skips RefreshFromGUI, so shapes drawn since the last store are dropped. Close
    /// then goes through the two-pass FormClosing.
    /// </summary>
    private void ButtonCancelInternal()
    {
        ShowWaitCursor();
        LeaveCamera(bFillConfig: false);
        Close();
    }

    private unsafe void EnterCamera()
    {
        m_bOpened = false;
        // Points the live viewer at m_nCamNo before opening it, so the stream and the zones
        // FillGUI loads belong to the same camera.
        Module1.SetConnectionInfo(m_pLiveViewer, m_eNetworkType, m_pAddress, m_nPort, m_nCamNo, m_pUsername, m_pPassword, m_eRtspTunneling);
        Module1.Open(m_pLiveViewer);
        FillGUI();
        m_bOpened = true;
    }

    /// <summary>
    /// Sets a type on all 32 camera slots, whatever m_nCamCount is. The camera type is narrowed to
    /// a byte before it is passed.
    /// </summary>
    private unsafe void SetCameraTypes()
    {
        int camNo = 0;
        do
        {
            zoneDlg1.SetCameraType(camNo, (int)(byte)GetCameraType(m_pSystemConnection, camNo));
            camNo++;
        }
        while (camNo < 32);
    }

    /// <summary>
    /// First moves m_nCamNo to an allowed camera, then locks each disallowed one. CameraCount ends
    /// as the last allowed index plus one, so trailing disallowed cameras are hidden. For example,
    /// with 8 cameras and 0, 2 and 5 allowed, cameras 1, 3, 4, 6 and 7 are locked and CameraCount
    /// becomes 6. With no cameras or none allowed it becomes 1.
    /// </summary>
    private unsafe void LockUnavailableCameras()
    {
        zoneDlg1.CameraCount = m_nCamCount;
        SetCameraTypes();
        int camNo = 0;
        int selectedCamNo = (m_nCamNo = FindAllowedCamera(m_pUserPermissionManager, m_nCamNo));
        zoneDlg1.SelectCamera(selectedCamNo);
        int lastViewableCamNo = 0;
        if (0 < m_nCamCount)
        {
            do
            {
                zoneDlg1.LockCamera(camNo, !IsCameraAllowed(m_pUserPermissionManager, camNo));
                lastViewableCamNo = ((!IsCameraAllowed(m_pUserPermissionManager, camNo)) ? lastViewableCamNo : camNo);
                camNo++;
            }
            while (camNo < m_nCamCount);
        }
        zoneDlg1.CameraCount = lastViewableCamNo + 1;
    }

    private unsafe void LoadOemSkin()
    {
        string sTitle = null;
        string sCaptionFolder = new string(m_pInstalledPath) + "\\Captions";
        // The window title comes from Captions\Zone.ini under the installed path, section LABELS,
        // key LB_WINDOW_TITLE, with "Zones Configuration" as the fallback.
        ReadIniString(ref sTitle, "LABELS", "LB_WINDOW_TITLE", "Zones Configuration", sCaptionFolder, "Zone.ini");
        Text = sTitle;
        zoneDlg1.LoadOemSkin(new string(m_pInstalledPath));
    }

    /// <summary>
    /// The handlers call this while holding the zones mutex. It returns quietly once the store has
    /// been freed.
    /// </summary>
    private unsafe void SwitchEditingMode()
    {
        CZones* pZones = m_pZones;
        if (pZones == null)
        {
            return;
        }

        // Type 3 always positions. Type 4 positions when the dimension mode byte is 0. Otherwise
        // the editing mode decides. For example, type 4 with kDefine and editing mode 2 puts the
        // store in erase mode for type 4.
        int nZoneType = m_nZoneType;
        switch (nZoneType)
        {
        case 3:
            ZonesSetPositioningMode(pZones, 3);
            break;

        case 4 when (byte)m_eDimensionZoneMode == 0:
            ZonesSetPositioningMode(pZones, 4);
            break;

        default:
        {
            switch (m_nEditingMode)
            {
            case 1:
                ZonesSetDrawMode(pZones, nZoneType);
                break;
            case 2:
                ZonesSetEraseMode(pZones, nZoneType);
                break;
            case 3:
                ZonesSetEditMode(pZones, nZoneType);
                break;
            default:
                ZonesSetPositioningMode(pZones, nZoneType);
                break;
            }

            break;
        }
        }
    }

    private EDimensionType GetDimensionType(ECamType eCamType, ECamLicense eLicenseType, int nReserved)
    {
        // Only kIPN330Series cameras get width-and-height dimensions. Every other camera gets
        // DIMENSION_NONE, whatever the license is.
        return (eCamType != ECamType.kIPN330Series) ? EDimensionType.DIMENSION_NONE : EDimensionType.kWidthAndHeight;
    }

    private void ZoneForm_Load(object sender, EventArgs e)
    {
        // The dialog stays hidden until OnFormOpened has connected and filled it.
        zoneDlg1.Visible = false;
        LoadOemSkin();
        EnableJoystick(bEnable: true);
    }

    /// <summary>
    /// Stores the shapes in m_pConfigTemp before saving, so drawn zones are included. A failed save
    /// only warns, and the form closes either way.
    /// </summary>
    private void zoneDlg1_ButtonAccept(object sender, EventArgs e)
    {
        ShowWaitCursor();
        LeaveCamera(bFillConfig: true);
        if (SaveConfigToServer() != 0)
        {
            zoneDlg1.ShowMessageBox(m_sMsgSavingFailed1, m_sMsgSavingFailed2, (long)MessageBoxType.MB_WARNING);
        }

        Close();
    }

    private void zoneDlg1_ButtonCancel(object sender, EventArgs e)
    {
        ButtonCancelInternal();
    }

    /// <summary>
    /// Stores the current camera's zones before switching. An index of 32 or more is clamped to 31,
    /// the last of the 32 slots, and the dialog is moved there too.
    /// </summary>
    private void zoneDlg1_ButtonCamera(object sender, SimpleEventArgs e)
    {
        ShowWaitCursor();
        LeaveCamera(bFillConfig: true);
        int camNo = (int)e.nParam1;
        if (camNo >= 32)
        {
            camNo = 31;
            zoneDlg1.SelectCamera(31);
        }

        m_nCamNo = camNo;
        // The new camera starts at its first pattern, so the old index is not carried over.
        m_nPatternNo = 0;
        EnterCamera();
        HideWaitCursor();
    }

    /// <summary>
    /// Empties the store under the mutex. The dialog's zone list is cleared even if the wait fails.
    /// </summary>
    private unsafe void zoneDlg1_ButtonClear(object sender, EventArgs e)
    {
        if (WaitForSingleObject(*(int*)m_pZonesMutex, uint.MaxValue) == 0)
        {
            CZones* pZones = m_pZones;
            if (pZones != null)
            {
                ZonesClear(pZones);
            }

            ReleaseMutex(*(int*)m_pZonesMutex);
        }

        zoneDlg1.ClearZoneList();
    }

    /// <summary>
    /// Finishes the shape being drawn and switches to edit mode, both under the mutex.
    /// </summary>
    private unsafe void zoneDlg1_ButtonCloseZone(object sender, EventArgs e)
    {
        m_nEditingMode = 3;
        if (WaitForSingleObject(*(int*)m_pZonesMutex, uint.MaxValue) == 0)
        {
            CZones* pZones = m_pZones;
            if (pZones != null)
            {
                ZonesCloseCurrent(pZones);
            }

            SwitchEditingMode();
            ReleaseMutex(*(int*)m_pZonesMutex);
        }
    }

    /// <summary>
    /// Calls ZonesResetCurrent and switches to draw mode in one locked step, so mouse events never
    /// see one without the other.
    /// </summary>
    private unsafe void zoneDlg1_ButtonDraw(object sender, EventArgs e)
    {
        m_nEditingMode = 1;
        if (WaitForSingleObject(*(int*)m_pZonesMutex, uint.MaxValue) == 0)
        {
            CZones* pZones = m_pZones;
            if (pZones != null)
            {
                ZonesResetCurrent(pZones);
            }

            SwitchEditingMode();
            ReleaseMutex(*(int*)m_pZonesMutex);
        }
    }

    private unsafe void zoneDlg1_ButtonEdit(object sender, EventArgs e)
    {
        // Maps the dialog's draw button back to a mode: 1 stays draw, 2 becomes erase, and
        // anything else becomes edit.
        int drawButton = zoneDlg1.GetDrawButton();
        switch (drawButton)
        {
        case 1:
            m_nEditingMode = 1;
            break;
        case 2:
            m_nEditingMode = 2;
            break;
        default:
            m_nEditingMode = 3;
            break;
        }

        if (WaitForSingleObject(*(int*)m_pZonesMutex, uint.MaxValue) == 0)
        {
            SwitchEditingMode();
            ReleaseMutex(*(int*)m_pZonesMutex);
        }
    }

    private unsafe void zoneDlg1_ButtonErase(object sender, EventArgs e)
    {
        m_nEditingMode = 2;
        if (WaitForSingleObject(*(int*)m_pZonesMutex, uint.MaxValue) == 0)
        {
            CZones* pZones = m_pZones;
            if (pZones != null)
            {
                ZonesResetCurrent(pZones);
            }

            SwitchEditingMode();
            ReleaseMutex(*(int*)m_pZonesMutex);
        }
    }

    /// <summary>
    /// Mode 0 also makes the video window mouse handlers ignore clicks, leaving the mouse free for
    /// PTZ.
    /// </summary>
    private unsafe void zoneDlg1_ButtonPositionning(object sender, EventArgs e)
    {
        m_nEditingMode = 0;
        if (WaitForSingleObject(*(int*)m_pZonesMutex, uint.MaxValue) == 0)
        {
            SwitchEditingMode();
            ReleaseMutex(*(int*)m_pZonesMutex);
        }
    }

    private unsafe void zoneDlg1_PtzAbsolutePositionning(object sender, SimpleEventArgs e)
    {
        // Sends the pan and tilt with zoom 0 and the flags true, true, false. The zoom slider
        // handler uses the opposite flag pattern.
        PtzAbsoluteMove(m_pLiveViewer, (int)e.nParam1, (int)e.nParam2, 0f, true, true, false);
    }

    private unsafe void zoneDlg1_PtzStart(object sender, SimpleEventArgs e)
    {
        ManualPtzStart(m_pLiveViewer, (byte)e.nParam1);
    }

    private unsafe void zoneDlg1_PtzStop(object sender, EventArgs e)
    {
        ManualPtzStop(m_pLiveViewer);
    }

    /// <summary>
    /// The combined view only reloads its pattern lists. For other types, the zones are stored
    /// under the old m_nPatternNo before the index changes, so this order must be kept.
    /// </summary>
    private void zoneDlg1_PatternChanged(object sender, SimpleEventArgs e)
    {
        if (m_nZoneType == 3)
        {
            AllZonesLoadSelectedPatterns();
            return;
        }

        RefreshFromGUI();
        m_nPatternNo = (int)e.nParam1;
        FillGUI();
    }

    /// <summary>
    /// Finishes any open shape, adds a zone of the current type at the dialog's index, and
    /// continues in draw mode.
    /// </summary>
    private unsafe void zoneDlg1_ZoneAdded(object sender, StringEventArgs e)
    {
        int zoneIndex = (int)e.nParam1;
        m_nEditingMode = 1;
        if (WaitForSingleObject(*(int*)m_pZonesMutex, uint.MaxValue) == 0)
        {
            CZones* pZones = m_pZones;
            if (pZones != null)
            {
                ZonesCloseCurrent(pZones);
                ZonesAdd(m_pZones, m_nZoneType, zoneIndex);
                SwitchEditingMode();
            }

            ReleaseMutex(*(int*)m_pZonesMutex);
        }
    }

    /// <summary>
    /// Removes the zone at the dialog's index and switches to edit mode.
    /// </summary>
    private unsafe void zoneDlg1_ZoneDeleted(object sender, SimpleEventArgs e)
    {
        int zoneIndex = (int)e.nParam1;
        m_nEditingMode = 3;
        if (WaitForSingleObject(*(int*)m_pZonesMutex, uint.MaxValue) == 0)
        {
            CZones* pZones = m_pZones;
            if (pZones != null)
            {
                ZonesDelete(pZones, zoneIndex);
                SwitchEditingMode();
            }

            ReleaseMutex(*(int*)m_pZonesMutex);
        }
    }

    /// <summary>
    /// Finishes any open shape before selecting the zone, so the selection does not change a shape
    /// half-drawn.
    /// </summary>
    private unsafe void zoneDlg1_ZoneSelected(object sender, SimpleEventArgs e)
    {
        int zoneIndex = (int)e.nParam1;
        if (WaitForSingleObject(*(int*)m_pZonesMutex, uint.MaxValue) == 0)
        {
            CZones* pZones = m_pZones;
            if (pZones != null)
            {
                ZonesCloseCurrent(pZones);
                ZonesSelect(m_pZones, zoneIndex);
            }

            ReleaseMutex(*(int*)m_pZonesMutex);
        }
    }

    /// <summary>
    /// Swaps the two zones' positions in the store. RefreshFromGUI writes zones in store order, so
    /// this order is what gets saved.
    /// </summary>
    private unsafe void zoneDlg1_ZoneSwitchOrder(object sender, SimpleEventArgs e)
    {
        int firstIndex = (int)e.nParam1;
        int secondIndex = (int)e.nParam2;
        if (WaitForSingleObject(*(int*)m_pZonesMutex, uint.MaxValue) == 0)
        {
            CZones* pZones = m_pZones;
            if (pZones != null)
            {
                ZonesSwitchOrder(pZones, firstIndex, secondIndex);
            }

            ReleaseMutex(*(int*)m_pZonesMutex);
        }
    }

    private unsafe void zoneDlg1_ZoomSliderChanged(object sender, SimpleEventArgs e)
    {
        // Zoom only: pan and tilt are 0 and only the third flag is set.
        PtzAbsoluteMove(m_pLiveViewer, 0f, 0f, (int)e.nParam1, false, false, true);
    }

    private void zoneDlg1_SelectionRectBegin(object sender, SimpleEventArgs e)
    {
    }

    private void zoneDlg1_MousePtzBegin(object sender, PositionEventArgs e)
    {
        // Hands the start point and the window size to the base class's mouse PTZ handling. The
        // move, done and wheel handlers below continue the same gesture.
        MousePtzMoveBegin((int)e.nX1, (int)e.nY1, (int)e.nWidth, (int)e.nHeight);
    }

    private void zoneDlg1_MousePtzMove(object sender, PositionEventArgs e)
    {
        MousePtzMove((int)e.nX1, (int)e.nY1);
    }

    private void zoneDlg1_MousePtzDone(object sender, PositionEventArgs e)
    {
        MousePtzDone();
    }

    private void zoneDlg1_MousePtzWheel(object sender, SimpleEventArgs e)
    {
        MousePtzWheel((int)e.nParam1);
    }

    private unsafe void zoneDlg1_VideoWndMouseDown(object sender, PositionEventArgs e)
    {
        // The mode is tested before the wait, so in positioning mode the mutex is never taken.
        if (m_nEditingMode != 0 && WaitForSingleObject(*(int*)m_pZonesMutex, uint.MaxValue) == 0)
        {
            CZones* pZones = m_pZones;
            if (pZones != null)
            {
                // Adding 0.5 and truncating rounds a non-negative coordinate to the nearest pixel.
                // For example, 10.5 becomes 11 and 10.4 becomes 10.
                int x = (int)(e.nX1 + 0.5);
                int y = (int)(e.nY1 + 0.5);
                // The first stroke on an empty store in draw mode adds a zone row and selects it,
                // so the shape has a zone to belong to.
                if (m_nEditingMode == 1 && pZones->m_nRectNum == 0)
                {
                    zoneDlg1.AddZone();
                    zoneDlg1.SelectZone(0);
                }

                ZonesMouseDown(m_pZones, x, y);
            }

            ReleaseMutex(*(int*)m_pZonesMutex);
        }
    }

    private unsafe void zoneDlg1_VideoWndMouseMove(object sender, PositionEventArgs e)
    {
        if (m_nEditingMode != 0 && WaitForSingleObject(*(int*)m_pZonesMutex, uint.MaxValue) == 0)
        {
            CZones* pZones = m_pZones;
            if (pZones != null)
            {
                // Rounds the coordinates the same way as the mouse-down handler.
                ZonesMouseMove(pZones, (int)(e.nX1 + 0.5), (int)(e.nY1 + 0.5));
            }

            ReleaseMutex(*(int*)m_pZonesMutex);
        }
    }

    private unsafe void zoneDlg1_VideoWndMouseUp(object sender, PositionEventArgs e)
    {
        if (m_nEditingMode != 0 && WaitForSingleObject(*(int*)m_pZonesMutex, uint.MaxValue) == 0)
        {
            CZones* pZones = m_pZones;
            if (pZones != null)
            {
                // Rounds the coordinates the same way as mouse-down and move, so a stroke's
                // endpoints match.
                ZonesMouseUp(pZones, (int)(e.nX1 + 0.5), (int)(e.nY1 + 0.5));
            }

            ReleaseMutex(*(int*)m_pZonesMutex);
        }
    }

    private void zoneDlg1_ButtonZoneType(object sender, SimpleEventArgs e)
    {
        ShowWaitCursor();
        // Stores the old type's zones before m_nZoneType changes. The new type starts at pattern
        // 0.
        RefreshFromGUI();
        m_nPatternNo = 0;
        int zoneType = (int)e.nParam1;
        m_nZoneType = zoneType;
        zoneDlg1.SetZoneType(zoneType);
        FillGUI();
        HideWaitCursor();
    }

    private unsafe void zoneDlg1_ButtonToggleArrow(object sender, EventArgs e)
    {
        // Calls ZonesToggleArrow under the mutex. RefreshFromGUI later writes the zone's arrow
        // into every point's fZ.
        if (WaitForSingleObject(*(int*)m_pZonesMutex, uint.MaxValue) == 0)
        {
            CZones* pZones = m_pZones;
            if (pZones != null)
            {
                ZonesToggleArrow(pZones);
            }

            ReleaseMutex(*(int*)m_pZonesMutex);
        }
    }

    private unsafe void zoneDlg1_DimensionZoneModeChanged(object sender, SimpleEventArgs e)
    {
        if (WaitForSingleObject(*(int*)m_pZonesMutex, uint.MaxValue) == 0)
        {
            // A value of 1 selects kDefine. Any other value selects kNone, which makes zone
            // type 4 use positioning mode. In either case the editing mode is reset to draw.
            if ((int)e.nParam1 == 1)
            {
                m_eDimensionZoneMode = EDimensionMode.kDefine;
            }
            else
            {
                m_eDimensionZoneMode = EDimensionMode.kNone;
            }

            m_nEditingMode = 1;
            // Called under the mutex so the store's mode changes at once.
            SwitchEditingMode();
            ReleaseMutex(*(int*)m_pZonesMutex);
        }
    }

    private unsafe void zoneDlg1_ButtonObjectMove(object sender, SimpleEventArgs e)
    {
        if (WaitForSingleObject(*(int*)m_pZonesMutex, uint.MaxValue) == 0)
        {
            CZones* pZones = m_pZones;
            if (pZones != null)
            {
                // Kind 1 zooms the object in or out; any other kind moves it. The second parameter
                // is the direction.
                bool bZoom = e.nParam1 == 1;
                int nDirection = (int)e.nParam2;
                if (bZoom)
                {
                    ZonesObjectZoom(pZones, nDirection);
                }
                else
                {
                    ZonesObjectMove(pZones, nDirection);
                }
            }

            ReleaseMutex(*(int*)m_pZonesMutex);
        }
    }

    private unsafe void zoneDlg1_ButtonCallPreset(object sender, SimpleEventArgs e)
    {
        int presetNo = (int)e.nParam1;
        // A negative preset number calls nothing.
        if (presetNo >= 0)
        {
            CallPreset(m_pLiveViewer, presetNo);
        }
    }

    //-----------------------------------------------------------------------
    public unsafe ZoneForm()
    {
        // The mutex block is zero-filled before its handle is set. The store is created before
        // InitializeComponent wires the dialog events, so it already exists when any handler first
        // runs.
        m_pZonesMutex = (CDorrezoMutex*)AllocateZeroed(sizeof(CDorrezoMutex));
        m_pZonesMutex->m_hMutex = CreateMutex();
        m_pZones = ZonesCreate(640, 480);
        InitializeComponent();
    }

    /// <summary>
    /// Setting the pointer to null lets Cleanup run twice, once from FormClosing and once from
    /// Dispose, without a second free. It also makes the handlers' null checks skip the store.
    /// </summary>
    protected override unsafe void Cleanup()
    {
        if (m_pZones != null)
        {
            Marshal.FreeHGlobal((IntPtr)m_pZones);
            m_pZones = null;
        }
        base.Cleanup();
    }

    protected override unsafe EErr OnFormOpened(EErr nConnectionResult)
    {
        // Picks the allowed camera first, because EnterCamera opens m_nCamNo. Both video windows
        // are registered with the display before the stream starts. The connection result is
        // returned unchanged.
        LockUnavailableCameras();
        zoneDlg1.SetAllCameraNames(m_sCameraNameArray);
        DisplayWindowAdd((HWND__*)zoneDlg1.GetVideoWnd().ToPointer(), false, true);
        DisplayWindowAdd((HWND__*)zoneDlg1.GetHeaderVideoWnd().ToPointer(), false, true);
        zoneDlg1.SetZoneType(m_nZoneType);
        EnterCamera();
        StartUpdating();
        zoneDlg1.Visible = true;
        return nConnectionResult;
    }

    private unsafe void LeaveCamera(bool bFillConfig)
    {
        // Closes the stream before reading the dialog. When bFillConfig is true, the shapes are
        // stored. The windows are then painted black so no stale frame remains.
        Module1.Close(m_pLiveViewer);
        if (bFillConfig)
        {
            RefreshFromGUI();
        }

        DisplayWindowPaintAllBlack();
    }

    private void ZoneForm_FormClosing(object sender, FormClosingEventArgs e)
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
            // Second pass: stop updates, close the stream without storing (Accept has already
            // saved), unregister the display windows and free the store.
            StopUpdating();
            LeaveCamera(bFillConfig: false);
            DisplayWindowRemoveAll();
            Cleanup();
        }
    }

    //-----------------------------------------------------------------------
    // Zone types, in the dialog as in the store: 0 mask, 1 detection, 2 transition, 3 all (the
    // dialog only), 4 dimension and 5 motion.
    private unsafe void GetCameraDetails(ECamType* eCamType, ECamLicense* eLicense)
    {
        // The name and thermal flag are asked for but not kept. Type and license are set to NONE
        // first, so those are the values if the call fills nothing.
        sbyte* pName = stackalloc sbyte[256];
        bool bThermal;
        *eCamType = ECamType.CAM_TYPE_NONE;
        *eLicense = ECamLicense.CAM_LICENSE_NONE;
        ConfigServerSystemGetCameraDetails(m_pConfigTemp, m_nCamNo, pName, 256, eCamType, eLicense, &bThermal, 0);
    }

    /// <summary>
    /// Shows the camera's zones of the current type and pattern: the pattern list, the zone list
    /// with its values, and the shapes in m_pZones. Extra pattern values sit after the name:
    /// detection background priorities at +256..258, the mask predetection flag at +256, and the
    /// motion sensibility and level at +256 and +257.
    /// </summary>
    private unsafe void FillGUI()
    {
        ECamType eCamType;
        ECamLicense eLicense;
        GetCameraDetails(&eCamType, &eLicense);
        // The PTZ controls are enabled only for a PTZ camera.
        bool bPtz = GetCameraType(m_pSystemConnection, m_nCamNo) == ECamType.CAM_TYPE_PTZ;
        zoneDlg1.EnablePtzControls(bPtz, bPtz, bPtz);
        // The combined view only refreshes its pattern lists. The zone store and zone list are
        // left alone.
        if (m_nZoneType == 3)
        {
            AllZonesLoadSelectedPatterns();
            return;
        }

        int nType = m_nZoneType;
        stCfgFileZonePattern oPattern;
        stCfgFileMotionZonePattern oMotion;
        zoneDlg1.ClearPatternList();
        int nCount = ConfigServerSystem_GetZonePatternCount(m_pConfigTemp, nType, m_nCamNo);
        for (int i = 0; i < nCount; i++)
        {
            if (ConfigServerSystem_GetZonePattern(m_pConfigTemp, nType, m_nCamNo, i, &oPattern, &oMotion))
            {
                // Motion patterns take their name from the motion record, and the other types from
                // the zone pattern record.
                zoneDlg1.AddPattern(new string(nType == 5 ? oMotion.szName : oPattern.szName));
            }
        }

        // Keeps the index in range. For example, pattern 3 with only 2 patterns falls back to 0,
        // and so does any index when there are none.
        if (m_nPatternNo >= nCount)
        {
            m_nPatternNo = 0;
        }

        zoneDlg1.SetPattern(m_nPatternNo);
        // With no patterns at all this read fails, and the extra values below are left as the
        // dialog has them.
        bool bPattern = ConfigServerSystem_GetZonePattern(m_pConfigTemp, nType, m_nCamNo, m_nPatternNo, &oPattern, &oMotion);
        byte* pExtra = (byte*)&oPattern + 256;
        if (bPattern && nType == 0)
        {
            zoneDlg1.SetCheckMasksPredetection(pExtra[0] != 0);
        }
        else if (bPattern && nType == 1)
        {
            zoneDlg1.SetBkgPriorityPerson(pExtra[0]);
            zoneDlg1.SetBkgPriorityVehicule(pExtra[1]);
            zoneDlg1.SetBkgPriorityOther(pExtra[2]);
        }
        else if (bPattern && nType == 5)
        {
            zoneDlg1.SetMotionDetectionLevels(((byte*)&oMotion)[256], ((byte*)&oMotion)[257]);
        }

        EDimensionType eDimensionType = GetDimensionType(eCamType, eLicense, 0);
        if (nType == 4)
        {
            EDimensionMode eMode = EDimensionMode.kNone;
            GetDimensionZoneMode(m_pConfigTemp, m_nCamNo, eDimensionType, &eMode);
            m_eDimensionZoneMode = eMode;
            zoneDlg1.SetDimensionZonesMode(eMode == EDimensionMode.kDefine);
            zoneDlg1.SetCheckDetectObstructions(GetDimensionDetectObstructedPerson(m_pConfigTemp, m_nCamNo));
        }

        // If the wait fails, the method returns with the old zone list and store still shown.
        if (WaitForSingleObject(*(int*)m_pZonesMutex, uint.MaxValue) != 0)
        {
            return;
        }

        zoneDlg1.ClearZoneList();
        ZonesClear(m_pZones);
        stCfgFileZone oZone;
        stCfgFileZonePoint oPoint;
        stCfgFileDimensionObject oObject;
        // Dimension objects are counted without a pattern. Other types count the zones of the
        // current pattern.
        nCount = nType == 4 ? GetDimensionObjectCount(m_pConfigTemp, m_nCamNo, eDimensionType) : ConfigServerSystem_GetZoneCount(m_pConfigTemp, nType, m_nCamNo, eCamType, eLicense, m_nPatternNo, 0);
        for (int i = 0; i < nCount; i++)
        {
            if (nType == 4)
            {
                if (!GetDimensionObject(m_pConfigTemp, m_nCamNo, eDimensionType, i, &oObject))
                {
                    continue;
                }

                zoneDlg1.AddZone();
                // The new zone's index is the store's current count, so each loaded zone is
                // appended after the last.
                int nZone = m_pZones->m_nRectNum;
                ZonesAdd(m_pZones, 4, nZone);
                // Each dimension object becomes a two-point shape of its corners. For example, fX
                // 0.2, fY 0.3, fW 0.1 and fH 0.2 load (0.2, 0.3) and (0.3, 0.5).
                m_pZones->m_aPointNum[nZone] = 0;
                ZonesLoadPoint(m_pZones, nZone, oObject.fX, oObject.fY);
                ZonesLoadPoint(m_pZones, nZone, oObject.fX + oObject.fW, oObject.fY + oObject.fH);
            }
            else if (GetZone(m_pConfigTemp, nType, m_nCamNo, m_nPatternNo, eCamType, eLicense, i, &oZone, 0))
            {
                zoneDlg1.AddZone(new string(oZone.szName), oZone.aWeight[0], oZone.aWeight[1], oZone.aWeight[2], oZone.aWeight[3], oZone.bValueEnabled == 1, oZone.nValue, oZone.nParam);
                int nZone = m_pZones->m_nRectNum;
                ZonesAdd(m_pZones, m_nZoneType, nZone);
                int nPoints = GetZonePointCount(m_pConfigTemp, nType, m_nCamNo, m_nPatternNo, eCamType, i);
                for (int j = 0; j < nPoints; j++)
                {
                    if (GetZonePoint(m_pConfigTemp, nType, m_nCamNo, m_nPatternNo, eCamType, i, j, &oPoint))
                    {
                        // The arrow is overwritten by every point, so the last point's fZ decides.
                        // RefreshFromGUI writes the same value to all points, so normally they
                        // agree.
                        ZonesLoadPoint(m_pZones, nZone, oPoint.fX, oPoint.fY);
                        // A transition zone keeps its arrow direction in fZ.
                        m_pZones->m_aArrow[nZone] = (byte)oPoint.fZ;
                    }
                }
            }
        }

        // Leaves no zone selected, then restores the editing mode, all before the mutex is
        // released.
        ZonesSelect(m_pZones, -1);
        SwitchEditingMode();
        ReleaseMutex(*(int*)m_pZonesMutex);
    }

    /// <summary>
    /// Writes the shown zones back over the current pattern's zones. A type with no pattern yet
    /// gets one when zones are drawn, so zones drawn on a new camera have a pattern to go into.
    /// </summary>
    private unsafe void RefreshFromGUI()
    {
        // The combined view has nothing of its own to store.
        if (m_nZoneType == 3)
        {
            return;
        }

        ECamType eCamType;
        ECamLicense eLicense;
        GetCameraDetails(&eCamType, &eLicense);
        int nType = m_nZoneType;
        stCfgFileZonePattern oPattern = default;
        stCfgFileMotionZonePattern oMotion = default;
        // Dimension zones have no patterns. Other types get a first pattern once shapes exist, so
        // the zones have a pattern to be stored under.
        if (nType != 4 && m_pZones->m_nRectNum > 0)
        {
            AddFirstPattern(nType);
        }

        // Reads the current pattern, overwrites only the dialog-driven bytes after the name, and
        // replaces it in place.
        if (ConfigServerSystem_GetZonePattern(m_pConfigTemp, nType, m_nCamNo, m_nPatternNo, &oPattern, &oMotion))
        {
            byte* pExtra = (byte*)&oPattern + 256;
            if (nType == 0)
            {
                pExtra[0] = (byte)(zoneDlg1.GetCheckMasksPredetection() ? 1 : 0);
                ConfigServerSystemReplaceMaskingPattern(m_pConfigTemp, m_nCamNo, m_nPatternNo, &oPattern);
            }
            else if (nType == 1)
            {
                pExtra[0] = (byte)zoneDlg1.GetBkgPriorityPerson();
                pExtra[1] = (byte)zoneDlg1.GetBkgPriorityVehicule();
                pExtra[2] = (byte)zoneDlg1.GetBkgPriorityOther();
                ConfigServerSystem_ReplacePriorityPattern(m_pConfigTemp, m_nCamNo, m_nPatternNo, &oPattern);
            }
            else if (nType == 5)
            {
                int nSensibility = 0, nLevel = 0;
                zoneDlg1.GetMotionDetectionLevels(ref nSensibility, ref nLevel);
                ((byte*)&oMotion)[256] = (byte)nSensibility;
                ((byte*)&oMotion)[257] = (byte)nLevel;
                ReplaceMotionZonePattern(m_pConfigTemp, m_nCamNo, m_nPatternNo, &oMotion);
            }
        }

        EDimensionType eDimensionType = GetDimensionType(eCamType, eLicense, 0);
        if (nType == 4)
        {
            SetDimensionZoneMode(m_pConfigTemp, m_nCamNo, eDimensionType, m_eDimensionZoneMode);
            SetDimensionDetectObstructedPerson(m_pConfigTemp, m_nCamNo, zoneDlg1.GetCheckDetectObstructions());
        }

        // Motion zones store only their levels, so the shape store is not written for type 5. A
        // failed wait also skips writing.
        if (nType == 5 || WaitForSingleObject(*(int*)m_pZonesMutex, uint.MaxValue) != 0)
        {
            return;
        }

        // Finishes any open shape, so a shape still being drawn is saved too.
        ZonesCloseCurrent(m_pZones);
        string sName = null;
        if (nType == 4)
        {
            ClearDimensionObjects(m_pConfigTemp, m_nCamNo, eDimensionType);
            // Only two-point shapes become dimension objects. The corners are normalised, so (0.5,
            // 0.2) and (0.3, 0.6) give fX 0.3, fY 0.2, fW 0.2 and fH 0.4.
            for (int i = 0; i < m_pZones->m_nRectNum; i++)
            {
                if (ZonesGetPointCount(m_pZones, i) == 2)
                {
                    float fX1, fY1, fX2, fY2;
                    ZonesGetPoint(m_pZones, i, 0, &fX1, &fY1);
                    ZonesGetPoint(m_pZones, i, 1, &fX2, &fY2);
                    stCfgFileDimensionObject oObject = default;
                    oObject.nType = (int)eDimensionType;
                    oObject.fX = Math.Min(fX1, fX2);
                    oObject.fY = Math.Min(fY1, fY2);
                    oObject.fW = Math.Abs(fX2 - fX1);
                    oObject.fH = Math.Abs(fY2 - fY1);
                    AddDimensionObject(m_pConfigTemp, m_nCamNo, eDimensionType, &oObject);
                }
            }
        }
        else
        {
            // The pattern's zones are cleared and rewritten in store order, so a zone's store
            // index becomes its configuration index.
            ConfigServerSystem_ClearZones(m_pConfigTemp, nType, m_nCamNo, eCamType, eLicense, m_nPatternNo, 0);
            // Stops at the first index the dialog has no name for, so store shapes beyond the
            // dialog's list are not written.
            for (int i = 0; i < m_pZones->m_nRectNum && zoneDlg1.GetZoneName(i, ref sName); i++)
            {
                stCfgFileZone oZone = default;
                // The name is copied into the 256-byte field, and the weights, preset and duration
                // come from the dialog row with the same index.
                CopyStringAnsi(oZone.szName, 256, sName);
                oZone.aWeight[0] = (byte)zoneDlg1.GetPriorityZone(i);
                oZone.aWeight[1] = (byte)zoneDlg1.GetPriorityPerson(i);
                oZone.aWeight[2] = (byte)zoneDlg1.GetPriorityVehicule(i);
                oZone.aWeight[3] = (byte)zoneDlg1.GetPriorityOther(i);
                oZone.bValueEnabled = (byte)(zoneDlg1.GetCallPreset(i) ? 1 : 0);
                oZone.nValue = zoneDlg1.GetPresetNo(i);
                oZone.nParam = zoneDlg1.GetDuring(i);
                ConfigServerSystem_AddZone(m_pConfigTemp, nType, m_nCamNo, m_nPatternNo, eCamType, eLicense, &oZone, 0);
                for (int j = 0; j < ZonesGetPointCount(m_pZones, i); j++)
                {
                    stCfgFileZonePoint oPoint;
                    ZonesGetPoint(m_pZones, i, j, &oPoint.fX, &oPoint.fY);
                    oPoint.fZ = m_pZones->m_aArrow[i];
                    AddZonePoint(m_pConfigTemp, nType, m_nCamNo, m_nPatternNo, eCamType, i, &oPoint);
                }
            }
        }

        ReleaseMutex(*(int*)m_pZonesMutex);
    }

    /// <summary>
    /// The first pattern of a type without one, made when something is to be stored in it.
    /// </summary>
    private unsafe void AddFirstPattern(int nType)
    {
        stCfgFileZonePattern oPattern = default;
        stCfgFileMotionZonePattern oMotion = default;
        // Adds a pattern only when the type has none. m_nPatternNo is moved to 0 so later reads
        // and writes reach it.
        if (ConfigServerSystem_GetZonePatternCount(m_pConfigTemp, nType, m_nCamNo) == 0)
        {
            CopyStringAnsi(oPattern.szName, 256, "Pattern 1");
            CopyStringAnsi(oMotion.szName, 256, "Pattern 1");
            ConfigServerSystem_AddZonePattern(m_pConfigTemp, nType, m_nCamNo, &oPattern, &oMotion);
            m_nPatternNo = 0;
        }
    }

    /// <summary>
    /// The combined view lists the patterns of the mask, detection, transition and motion types
    /// (its lists 0, 1, 2 and 4), keeping each list's selection; a list without patterns shows
    /// its none entry.
    /// </summary>
    private unsafe void AllZonesLoadSelectedPatterns()
    {
        stCfgFileZonePattern oPattern;
        stCfgFileMotionZonePattern oMotion;
        // List 3 is skipped. Lists 0 to 2 match zone types 0 to 2, and list 4 maps to type 5.
        for (int nList = 0; nList < 5; nList++)
        {
            if (nList == 3)
            {
                continue;
            }

            int nType = nList < 3 ? nList : 5;
            int nSelected = zoneDlg1.GetPattern(nList);
            zoneDlg1.ClearPatternList(nList);
            int nCount = ConfigServerSystem_GetZonePatternCount(m_pConfigTemp, nType, m_nCamNo);
            for (int i = 0; i < nCount; i++)
            {
                if (ConfigServerSystem_GetZonePattern(m_pConfigTemp, nType, m_nCamNo, i, &oPattern, &oMotion))
                {
                    zoneDlg1.AddPattern(new string(nType == 5 ? oMotion.szName : oPattern.szName), nList);
                }
            }

            // Keeps the previous selection if it is still in range, else 0, or -1 when the list is
            // empty. For example, selection 2 with 2 patterns becomes 0.
            zoneDlg1.SetPattern((nSelected >= 0 && nSelected < nCount) ? nSelected : nCount > 0 ? 0 : -1, nList);
        }
    }

    /// <summary>
    /// The patterns of the current type are edited in PatternForm. Zones stay with the pattern of
    /// the same name; a new pattern starts empty.
    /// </summary>
    private unsafe void zoneDlg1_ButtonPattern(object sender, EventArgs e)
    {
        // The combined view and dimension zones have no pattern list to edit.
        if (m_nZoneType == 3 || m_nZoneType == 4)
        {
            return;
        }

        // The shown zones are stored first, so the snapshot below includes them.
        RefreshFromGUI();
        ECamType eCamType;
        ECamLicense eLicense;
        GetCameraDetails(&eCamType, &eLicense);
        int nType = m_nZoneType;
        // The record size depends on the type. The stack buffer is sized for the motion record and
        // is used for both kinds.
        int nSize = nType == 5 ? sizeof(stCfgFileMotionZonePattern) : sizeof(stCfgFileZonePattern);
        byte* pRecord = stackalloc byte[sizeof(stCfgFileMotionZonePattern)];
        // Native list of pattern records handed to PatternForm. It is allocated zero-filled here
        // and freed after the dialog, whether or not it was accepted.
        CLinkedList* pList = (CLinkedList*)AllocateZeroed(sizeof(CLinkedList));
        LinkedListSetElemSize(pList, nSize);
        // Snapshot of each pattern's zones and points, keyed by the name at the start of its
        // record. If two patterns share a name, the later one's zones are kept.
        Dictionary<string, List<stCfgFileZone>> oZonesByName = new Dictionary<string, List<stCfgFileZone>>();
        Dictionary<string, List<stCfgFileZonePoint[]>> oPointsByName = new Dictionary<string, List<stCfgFileZonePoint[]>>();
        int nCount = ConfigServerSystem_GetZonePatternCount(m_pConfigTemp, nType, m_nCamNo);
        for (int i = 0; i < nCount; i++)
        {
            ConfigServerSystem_GetZonePattern(m_pConfigTemp, nType, m_nCamNo, i, (stCfgFileZonePattern*)pRecord, (stCfgFileMotionZonePattern*)pRecord);
            LinkedListAdd(pList, pRecord);
            List<stCfgFileZone> oZones = new List<stCfgFileZone>();
            List<stCfgFileZonePoint[]> oPoints = new List<stCfgFileZonePoint[]>();
            stCfgFileZone oZone;
            // Reads zones until GetZone fails, rather than using a zone count.
            for (int j = 0; GetZone(m_pConfigTemp, nType, m_nCamNo, i, eCamType, eLicense, j, &oZone, 0); j++)
            {
                stCfgFileZonePoint[] aPoints = new stCfgFileZonePoint[GetZonePointCount(m_pConfigTemp, nType, m_nCamNo, i, eCamType, j)];
                for (int k = 0; k < aPoints.Length; k++)
                {
                    fixed (stCfgFileZonePoint* pPoint = &aPoints[k])
                    {
                        GetZonePoint(m_pConfigTemp, nType, m_nCamNo, i, eCamType, j, k, pPoint);
                    }
                }

                oZones.Add(oZone);
                oPoints.Add(aPoints);
            }

            oZonesByName[new string((sbyte*)pRecord)] = oZones;
            oPointsByName[new string((sbyte*)pRecord)] = oPoints;
        }

        PatternForm oForm = new PatternForm();
        m_pSubForm = oForm;
        oForm.SetInstalledPath(m_pInstalledPath);
        oForm.SetOriginalConfig(pList, nType == 5 ? 7 : nType + 3);
        oForm.ShowDialog(this);
        m_pSubForm = null;
        if (oForm.bSelectedAccept())
        {
            CLinkedList* pModified;
            oForm.GetModifiedConfig(&pModified);
            // Clearing the patterns also clears the zones under them; they are added back below.
            ConfigServerSystem_ClearZonePatterns(m_pConfigTemp, nType, m_nCamNo);
            // Patterns are added back in the edited order, and each takes index i. A pattern whose
            // name was not in the snapshot, such as a renamed one, gets no zones.
            for (int i = 0; LinkedListGet(pModified, i, pRecord); i++)
            {
                ConfigServerSystem_AddZonePattern(m_pConfigTemp, nType, m_nCamNo, (stCfgFileZonePattern*)pRecord, (stCfgFileMotionZonePattern*)pRecord);
                List<stCfgFileZone> oZones;
                if (!oZonesByName.TryGetValue(new string((sbyte*)pRecord), out oZones))
                {
                    continue;
                }

                for (int j = 0; j < oZones.Count; j++)
                {
                    stCfgFileZone oZone = oZones[j];
                    // Zones and points are re-added under the pattern's new index, so a reordered
                    // pattern keeps its own zones.
                    ConfigServerSystem_AddZone(m_pConfigTemp, nType, m_nCamNo, i, eCamType, eLicense, &oZone, 0);
                    foreach (stCfgFileZonePoint oPoint in oPointsByName[new string((sbyte*)pRecord)][j])
                    {
                        stCfgFileZonePoint oCopy = oPoint;
                        AddZonePoint(m_pConfigTemp, nType, m_nCamNo, i, eCamType, j, &oCopy);
                    }
                }
            }
        }

        oForm.Dispose();
        LinkedListClear(pList);
        Marshal.FreeHGlobal((IntPtr)pList);
        // Back to the first pattern and reloaded, also after Cancel, since the zones were stored
        // before the editor opened.
        m_nPatternNo = 0;
        FillGUI();
    }

    private void zoneDlg1_MotionLevelsChanged(object sender, SimpleEventArgs e)
    {
        // Levels set by the user are stored, in a first pattern if the camera has none.
        AddFirstPattern(5);
        // Stores the new levels at once, through the motion branch of RefreshFromGUI.
        RefreshFromGUI();
    }

    /// <summary>
    /// On a PTZ camera, a right click zooms out around the point and a drawn rectangle zooms in
    /// on it.
    /// </summary>
    private unsafe void zoneDlg1_VideoWndRightClick(object sender, PositionEventArgs e)
    {
        // A single click becomes a one-pixel rectangle at the clicked point, and the window size
        // is passed with it.
        PtzWindowMove(m_pLiveViewer, 3, (int)e.nX1, (int)e.nY1, (int)e.nX1 + 1, (int)e.nY1 + 1, (int)e.nWidth, (int)e.nHeight);
    }

    private unsafe void zoneDlg1_SelectionRectDone(object sender, PositionEventArgs e)
    {
        // Passes the drawn rectangle's two corners and the window size.
        PtzWindowMove(m_pLiveViewer, 5, (int)e.nX1, (int)e.nY1, (int)e.nX2, (int)e.nY2, (int)e.nWidth, (int)e.nHeight);
    }

    /// <summary>
    /// Each path runs this form's cleanup first. base.Dispose runs in a finally block, so it still
    /// runs if the cleanup throws.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            try
            {
                DisposeManagedAndNative();
            }
            finally
            {
                base.Dispose(true);
            }
        }
        else
        {
            try
            {
                DisposeNative();
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }
}
