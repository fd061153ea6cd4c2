// Module1's own helpers that have no body in the sources: the record list (CLinkedList), the memory pool,
// the permission manager reset, the display window list, the wrapper objects' construction, the config
// access and transfer calls of the connection, the licence calls, and the caption (INI) reader.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Stubs;

unsafe partial class Module1
{
    //-----------------------------------------------------------------------
    // CLinkedList: a list of fixed-size records, kept in s_aLists (the handle at +0 is index + 1).
    static readonly List<List<byte[]>> s_aLists = new List<List<byte[]>>();

    static List<byte[]> ListOf(CLinkedList* l)
    {
        lock (s_aLists)
        {
            if (l->m_nHandle == 0)
            {
                s_aLists.Add(new List<byte[]>());
                l->m_nHandle = s_aLists.Count;
            }
            return s_aLists[l->m_nHandle - 1];
        }
    }

    /// <summary> Sets the record size of the list. </summary>
    internal static void LinkedListSetElemSize(CLinkedList* l, int nElemSize)
    {
        ListOf(l);
        l->m_nElemSize = nElemSize;
    }

    /// <summary> Appends a copy of the record at p. </summary>
    internal static void LinkedListAdd(CLinkedList* l, void* p)
    {
        byte[] a = new byte[l->m_nElemSize];
        Marshal.Copy((IntPtr)p, a, 0, a.Length);
        ListOf(l).Add(a);
    }

    internal static int LinkedListGetCount(CLinkedList* l) => l->m_nHandle == 0 ? 0 : ListOf(l).Count;

    /// <summary> Copies record nIndex to p; false when there is none. </summary>
    internal static bool LinkedListGet(CLinkedList* l, int nIndex, void* p)
    {
        List<byte[]> o = ListOf(l);
        if (nIndex < 0 || nIndex >= o.Count) return false;
        Marshal.Copy(o[nIndex], 0, (IntPtr)p, o[nIndex].Length);
        return true;
    }

    internal static void LinkedListClear(CLinkedList* l) => ListOf(l).Clear();

    internal static bool LinkedListReplace(CLinkedList* l, int nIndex, void* p)
    {
        List<byte[]> o = ListOf(l);
        if (nIndex < 0 || nIndex >= o.Count) return false;
        Marshal.Copy((IntPtr)p, o[nIndex], 0, o[nIndex].Length);
        return true;
    }

    internal static void LinkedListRemove(CLinkedList* l, int nIndex)
    {
        List<byte[]> o = ListOf(l);
        if (nIndex >= 0 && nIndex < o.Count) o.RemoveAt(nIndex);
    }

    internal static void LinkedListSwap(CLinkedList* l, int nIndex1, int nIndex2)
    {
        List<byte[]> o = ListOf(l);
        if (nIndex1 < 0 || nIndex2 < 0 || nIndex1 >= o.Count || nIndex2 >= o.Count) return;
        byte[] a = o[nIndex1];
        o[nIndex1] = o[nIndex2];
        o[nIndex2] = a;
    }

    //-----------------------------------------------------------------------
    // Memory pool: blocks come from the process heap, zeroed; the pool token is not needed.
    internal static void* GetMemoryPool(uint nMaxSize, bool bFlag, double f1, double f2, double f3, double f4, double f5, double f6) => null;

    internal static void* AllocateZeroed(int nSize)
    {
        byte* p = (byte*)Marshal.AllocHGlobal(nSize);
        for (int i = 0; i < nSize; i++) p[i] = 0;
        return p;
    }

    internal static void FreeMemory(void* pPool, void* p) { if (p != null) Marshal.FreeHGlobal((IntPtr)p); }
    internal static void FreeMemory(void* pPool, uint p) => FreeMemory(pPool, (void*)p);

    //-----------------------------------------------------------------------
    /// <summary> Clears every right and every enabled camera of the permission manager. </summary>
    internal static void ClearPermissions(CUserPermissionManager* e) { for (int i = 0; i < sizeof(CUserPermissionManager); i++) ((byte*)e)[i] = 0; }

    //-----------------------------------------------------------------------
    // Display window list. An entry (40 bytes, working copy at +28): int +0 active, ints +4..+16 client
    // rectangle (left, top, right, bottom), byte +20 keep ratio, +21 visible, +22 text overlay, int +24 last
    // tick, int +28 display window handle, int +32 preview handle, int +36 window handle.
    static void DisplayListLock(CDisplayWindowList* e)
    {
        if (e->m_hSemaphore == 0) e->m_hSemaphore = CreateSemaphore(1, 1);
        if (e->m_oList.m_nElemSize == 0) LinkedListSetElemSize(&e->m_oList, 40);
        WaitForSingleObject(e->m_hSemaphore, uint.MaxValue);
    }

    internal static void DisplayListAdd(CDisplayWindowList* e, HWND__* hWnd, bool bKeepRatio, bool bEnableTextOverlay)
    {
        DisplayListLock(e);
        byte* p = (byte*)e + 28;
        for (int i = 0; i < 40; i++) p[i] = 0;
        System.Drawing.Rectangle r = Control.FromHandle((IntPtr)hWnd)?.ClientRectangle ?? System.Drawing.Rectangle.Empty;
        *(int*)p = 1;
        *(int*)(p + 4) = r.Left;
        *(int*)(p + 8) = r.Top;
        *(int*)(p + 12) = r.Right;
        *(int*)(p + 16) = r.Bottom;
        p[20] = bKeepRatio ? (byte)1 : (byte)0;
        p[21] = 1;
        p[22] = bEnableTextOverlay ? (byte)1 : (byte)0;
        *(int*)(p + 24) = (int)GetTickCount();
        *(int*)(p + 28) = VVDSCreateWindow(0, hWnd, 0, 0, r.Width, r.Height);
        *(int*)(p + 36) = (int)hWnd;
        LinkedListAdd(&e->m_oList, p);
        ReleaseSemaphore(e->m_hSemaphore, 1, null);
    }

    internal static void DisplayListRemove(CDisplayWindowList* e, HWND__* hWnd)
    {
        DisplayListLock(e);
        for (int i = LinkedListGetCount(&e->m_oList) - 1; i >= 0; i--)
        {
            if (LinkedListGet(&e->m_oList, i, (byte*)e + 28) && *(int*)((byte*)e + 64) == (int)hWnd) LinkedListRemove(&e->m_oList, i);
        }
        ReleaseSemaphore(e->m_hSemaphore, 1, null);
    }

    internal static void DisplayListRemoveAll(CDisplayWindowList* e)
    {
        DisplayListLock(e);
        LinkedListClear(&e->m_oList);
        ReleaseSemaphore(e->m_hSemaphore, 1, null);
    }

    // The text overlay call DisplayFrame and ClearOverlayText make with an unsigned window handle.
    internal static void SetWindowTextOverlay(uint hWindow, char* pText) => VVDSSetTextOverlay((int)hWindow, pText);

    //-----------------------------------------------------------------------
    // Wrapper objects: 12 zeroed bytes, loaded flag set, and a new instance of the library behind them.
    internal static CConfigServerSystem* CreateConfigServerSystem()
    {
        CConfigServerSystem* p = (CConfigServerSystem*)AllocateZeroed(12);
        p->m_bLoaded = 1;
        p->m_nIndex = Vcss.Create();
        return p;
    }

    internal static CVstSystemConnectionWrapper* CreateSystemConnection()
    {
        CVstSystemConnectionWrapper* p = (CVstSystemConnectionWrapper*)AllocateZeroed(12);
        p->m_bLoaded = 1;
        p->m_nIndex = Server.Create();
        return p;
    }

    internal static CVstLiveViewer* CreateLiveViewer()
    {
        CVstLiveViewer* p = (CVstLiveViewer*)AllocateZeroed(12);
        p->m_bLoaded = 1;
        p->m_nIndex = Viewer.Create();
        return p;
    }

    internal static CVstJoystickWrapper* CreateJoystick()
    {
        CVstJoystickWrapper* p = (CVstJoystickWrapper*)AllocateZeroed(12);
        p->m_bLoaded = 1;
        return p;
    }

    //-----------------------------------------------------------------------
    // Config access and transfer on the connection.
    internal static EErr RequestConfigAccess(CVstSystemConnectionWrapper* connection, bool bWizardMode) => (EErr)Server.RequestAccess(connection->m_nIndex, false);
    internal static EErr ForceConfigAccess(CVstSystemConnectionWrapper* connection, bool bWizardMode) => (EErr)Server.RequestAccess(connection->m_nIndex, true);
    internal static void ReleaseConfigAccess(CVstSystemConnectionWrapper* connection) => Server.ReleaseAccess(connection->m_nIndex);
    /// <summary> Receives the configuration into a temporary file (see GetReceivedConfigFileName); 0 on success. </summary>
    internal static int ReceiveConfig(CVstSystemConnectionWrapper* connection) => Server.ReceiveConfig(connection->m_nIndex);
    internal static void GetReceivedConfigFileName(CVstSystemConnectionWrapper* connection, sbyte* pFileName, int nDim) => Server.GetConfigFileName(connection->m_nIndex, pFileName, nDim);
    /// <summary> Sends the received file (saved by the caller) back to the server, with the network settings unless null. </summary>
    internal static EErr SendConfig(CVstSystemConnectionWrapper* connection, stNetworkSettings* pNetworkSettings) => (EErr)Server.SendConfig(connection->m_nIndex, (byte*)pNetworkSettings, sizeof(stNetworkSettings));
    /// <summary> Live video adjustment preview: the server applies the flagged values to the camera. </summary>
    internal static void AdjustVideo(CVstSystemConnectionWrapper* connection, int nCamNo, bool bBrightness, int nBrightness, bool bContrast, int nContrast, bool bSaturation, int nSaturation) => Viewer.AdjustVideo(nCamNo, bBrightness, nBrightness, bContrast, nContrast, bSaturation, nSaturation);
    internal static void SyncNetworkSettings(CVstSystemConnectionWrapper* connection, stNetworkSettings* pNetworkSettings) => Server.SyncNetworkSettings(connection->m_nIndex, (byte*)pNetworkSettings, sizeof(stNetworkSettings));
    internal static EErr RequestSupportedRecordRes(CVstSystemConnectionWrapper* connection, int nCamNo, stSupportedRecordRes* p) => (EErr)Server.SupportedRecordRes(connection->m_nIndex, nCamNo, (byte*)p);
    internal static EErr RequestStopTour(CVstSystemConnectionWrapper* connection, int nCamNo) => (EErr)Server.Request(connection->m_nIndex, "stop tour, camera " + nCamNo);
    internal static EErr RequestTestWatchdog(CVstSystemConnectionWrapper* connection) => (EErr)Server.Request(connection->m_nIndex, "test watchdog");

    // Licence server: no licence list, the server's licensed camera counts, and every activation, removal or check code is refused.
    internal static EErr RequestLicenseInfo(CVstSystemConnectionWrapper* connection, stLicenseInfo* pLicenseInfo, stRegInfo* pRegInfo)
    {
        Server.Answer((byte*)pLicenseInfo, sizeof(stLicenseInfo), (byte*)pRegInfo, sizeof(stRegInfo));
        return (EErr)Server.RequestLicences(&pLicenseInfo->nLicensePtz, &pLicenseInfo->nLicenseFixed, &pLicenseInfo->nLicenseRecord);
    }
    internal static void SyncLicenseInfo(CVstSystemConnectionWrapper* connection, stLicenseInfo* pLicenseInfo) => RequestLicenseInfo(connection, pLicenseInfo, null);
    internal static EErr RequestLicenseServer(string sRequest) => (EErr)Server.Activate();

    //-----------------------------------------------------------------------
    /// <summary> Reads a caption from sFolder\sFile; sDefault when the file or key is missing. </summary>
    internal static void ReadIniString(ref string sValue, string sSection, string sKey, string sDefault, string sFolder, string sFile)
    {
        var oIni = new VstTools.CIniFileTools();
        sValue = oIni.SetNewPathAndFileName(sFolder, "\\", sFile) ? oIni.Read(sSection, sKey, sDefault) : sDefault;
    }

    //-----------------------------------------------------------------------
    // Boxes around detected objects in an RGB24 frame; the corners are fractions (0..1) of the frame.
    internal static void DrawThinObjectInRGB24(byte* pFrame, int nWidth, int nHeight, float fX1, float fY1, float fX2, float fY2, EObjectType eType) => DrawBoxInRGB24(pFrame, nWidth, nHeight, fX1, fY1, fX2, fY2, eType, 1);
    internal static void DrawDoubleThinObjectInRGB24(byte* pFrame, int nWidth, int nHeight, float fX1, float fY1, float fX2, float fY2, EObjectType eType) => DrawBoxInRGB24(pFrame, nWidth, nHeight, fX1, fY1, fX2, fY2, eType, 2);

    static void DrawBoxInRGB24(byte* pFrame, int nWidth, int nHeight, float fX1, float fY1, float fX2, float fY2, EObjectType eType, int nThickness)
    {
        VstColor oColor;
        byte* c = (byte*)SetColorByObjectType(&oColor, eType);
        int x1 = Math.Max(0, (int)(fX1 * nWidth)), y1 = Math.Max(0, (int)(fY1 * nHeight));
        int x2 = Math.Min(nWidth - 1, (int)(fX2 * nWidth)), y2 = Math.Min(nHeight - 1, (int)(fY2 * nHeight));
        for (int y = y1; y <= y2; y++)
            for (int x = x1; x <= x2; x++)
            {
                if (x - x1 >= nThickness && x2 - x >= nThickness && y - y1 >= nThickness && y2 - y >= nThickness) continue;
                byte* p = pFrame + (y * nWidth + x) * 3;
                p[0] = c[2];
                p[1] = c[1];
                p[2] = c[0];
            }
    }

    //-----------------------------------------------------------------------
    // What the code that nothing reaches yet (STL plumbing, zone engine, validator, frame downsampling) calls.
    static float floatAtanOne1, floatAtanOne2, floatAtanOne3, floatCotOne1, floatCotOne2, floatCotOne3, floatTanOne1, floatTanOne2, floatTanOne3;
    static float floatZoneBaseAtanOne, floatZoneBaseCotOne, floatZoneBaseTanOne, floatDetectionAtanOne, floatDetectionCotOne, floatDetectionTanOne, floatDimensionAtanOne, floatDimensionCotOne, floatDimensionTanOne, floatFaceAtanOne, floatFaceCotOne, floatFaceTanOne, floatLicenseAtanOne, floatLicenseCotOne, floatLicenseTanOne, floatMaskAtanOne, floatMaskCotOne, floatMaskTanOne, floatTransitionAtanOne, floatTransitionCotOne, floatTransitionTanOne;

    internal static NewBlock @new(uint nSize) => new NewBlock { m_p = AllocateZeroed((int)nSize) };
    internal static void* AllocateLarge(uint nSize) => AllocateZeroed((int)nSize);
    internal static void* AllocateBuffer(uint nSize) => AllocateZeroed((int)nSize);
    internal static void FreeBuffer(void* p) => FreeMemory(null, p);
    internal static void delete(void* p, uint nSize) => FreeMemory(null, p);
    internal static void delete(int p, uint nSize) => FreeMemory(null, (uint)p);
    internal static void memmove(void* pDest, void* pSrc, uint nSize) => Buffer.MemoryCopy(pSrc, pDest, nSize, nSize);
    internal static void _invalid_parameter_noinfo_noreturn() => throw new ArgumentException();

    /// <summary> A list's head node, linked to itself. </summary>
    internal static int CreateListHeadNode(std.hu* e, int pNext, int pPrev)
    {
        int* p = (int*)AllocateZeroed(24);
        p[0] = p[1] = (int)p;
        return (int)p;
    }

    // Stream buffer pointers: begin at +8, current at +16.
    internal static sbyte* eback(std.al* e) => *(sbyte**)((byte*)e + 8);
    internal static sbyte* gptr(std.al* e) => *(sbyte**)((byte*)e + 16);
    internal static void gbump(std.al* e, int nCount) => *(sbyte**)((byte*)e + 16) += nCount;
    internal static void ban(std.gc* e) { }
    internal static void buh(std.am* e) { }

    /// <summary> Length of the vector (x at +4, y at +8). </summary>
    internal static float VectorLength(CVector* e) => (float)Math.Sqrt(*(float*)((byte*)e + 4) * *(float*)((byte*)e + 4) + *(float*)((byte*)e + 8) * *(float*)((byte*)e + 8));

    // Polygon: points (CPoint: x at +4, y at +8) in the list at +4; +24 and +44 hold no built data here.
    internal static void PointListAdd(std.PointList* e, CPoint* oP)
    {
        if (((CLinkedList*)e)->m_nElemSize == 0)
            LinkedListSetElemSize((CLinkedList*)e, sizeof(CPoint));
        LinkedListAdd((CLinkedList*)e, oP);
    }
    internal static void PointListClear(std.PointList* e) => LinkedListClear((CLinkedList*)e);
    internal static void auo(std.cq* e) { }
    internal static void auu(std.cs* e) { }
    internal static bool Triangulate(std.PointList* pPoints, std.cq* e1, std.cs* e2, bool* bConvex)
    {
        *bConvex = false;
        return LinkedListGetCount((CLinkedList*)pPoints) >= 3;
    }

    internal static void PolygonDeleteNode(CPolygon* e, int nNodeIndex)
    {
        LinkedListRemove((CLinkedList*)((byte*)e + 4), nNodeIndex);
        ((byte*)e)[65] = 0;
    }

    /// <summary> Whether oP lies inside the built polygon (even-odd rule). </summary>
    internal static bool PolygonContains(CPolygon* e, CPoint* oP)
    {
        if (!PolygonBuild(e)) return false;
        CLinkedList* l = (CLinkedList*)((byte*)e + 4);
        float x = *(float*)((byte*)oP + 4), y = *(float*)((byte*)oP + 8);
        CPoint a, b;
        bool bInside = false;
        for (int i = 0, n = LinkedListGetCount(l); i < n; i++)
        {
            LinkedListGet(l, i, &a);
            LinkedListGet(l, (i + 1) % n, &b);
            float x1 = *(float*)((byte*)&a + 4), y1 = *(float*)((byte*)&a + 8), x2 = *(float*)((byte*)&b + 4), y2 = *(float*)((byte*)&b + 8);
            if ((y1 > y) != (y2 > y) && x < x1 + (y - y1) * (x2 - x1) / (y2 - y1)) bInside = !bInside;
        }
        return bInside;
    }

    internal static void CrossingFinish(CCrossingLine* e) => PolygonBuild((CPolygon*)((byte*)e + 48));

    /// <summary> The crossing direction: the unit normal (+36, +40) of the line from point +8 to point +20. </summary>
    internal static void DirectionUpdate(CDirection* e)
    {
        byte* d = (byte*)e;
        float dx = *(float*)(d + 24) - *(float*)(d + 12), dy = *(float*)(d + 28) - *(float*)(d + 16);
        float len = (float)Math.Sqrt(dx * dx + dy * dy);
        *(float*)(d + 36) = len > 0 ? -dy / len : 0;
        *(float*)(d + 40) = len > 0 ? dx / len : 0;
    }

    internal static void SwapPoints(CPoint* a, CPoint* b)
    {
        CPoint t = *a;
        *a = *b;
        *b = t;
    }

    /// <summary>
    /// Counts the licensed cameras of the configuration by kind for CheckLicenses: a recording licence (1)
    /// makes a recording camera, an analytics licence (2 to 4) a PTZ or fixed one by the camera's type; a
    /// camera without licence (0) takes none.
    /// </summary>
    internal static void azy(CConfigServerValidator* e, CConfigServerSystem* pConfig)
    {
        int* v = (int*)e;
        v[4] = v[5] = v[6] = v[10] = v[12] = 0;
        v[7] = ConfigServerSystemGetCameraCount(pConfig);
        for (int i = 0; i < v[7]; i++)
        {
            ECamType eType;
            ECamLicense eLicense;
            bool bThermal;
            ConfigServerSystemGetCameraDetails(pConfig, i, null, 0, &eType, &eLicense, &bThermal, 0);
            if (eLicense == ECamLicense.CAM_LICENSE_STANDARD) v[6]++;
            else if (eLicense != ECamLicense.CAM_LICENSE_NONE && eType == ECamType.CAM_TYPE_PTZ) v[4]++;
            else if (eLicense != ECamLicense.CAM_LICENSE_NONE) v[5]++;
        }
    }

    /// <summary> Writes the friendly name of alarm pin nPinNo into the settings, cut to 8 characters for a short name. </summary>
    static void SetAlarmSettingsCore(CConfigServerSystem* system, bool bUseShortName, stCfgFileAlarmSettings* pAlarmSettings, int nPinNo, sbyte* pFriendlyName, int nDim, bool bShortName)
    {
        if (nPinNo < 0 || nPinNo >= stCfgFileAlarmSettings.PIN_COUNT) return;
        strcpy_s(pAlarmSettings->szInputName + nPinNo * stCfgFileAlarmSettings.NAME_SIZE, bUseShortName && bShortName ? 9u : stCfgFileAlarmSettings.NAME_SIZE, pFriendlyName);
    }

    /// <summary> Interlaced sources (as wide as at least twice their height) show every other line. </summary>
    internal static bool IsInterlaced(int nSrcWidth, int nSrcHeight) => nSrcWidth >= nSrcHeight * 2;

    /// <summary> Makes the downsample buffer (+68, size at +72) big enough for a half-height frame. </summary>
    internal static void EnsureDownsampleBuffer(CDisplayWindowList* e, int nWidth, int nHeight)
    {
        int nSize = nWidth * (nHeight / 2) * 4;
        if (*(int*)((byte*)e + 72) >= nSize) return;
        FreeDownsampleBuffer(e);
        *(int*)((byte*)e + 68) = (int)AllocateZeroed(nSize);
        *(int*)((byte*)e + 72) = nSize;
    }

    internal static void DrawPreview(CDisplayWindowList* e, sbyte* pFrame, uint nWidth, uint nHeight, uint nDstX, uint nDstY, uint nDstW, uint nDstH, uint hPreview) =>
        VVDSDrawRGB24((int)hPreview, (byte*)pFrame, (int)nWidth, (int)nHeight, (int)nDstX, (int)nDstY, (int)nDstW, (int)nDstH, 0f, 0u);

    /// <summary> Keeps every other line of a frame with nBpp bytes per pixel. </summary>
    static void DownsampleLines(byte* pSrc, byte* pDst, int nLineBytes, int nHeight)
    {
        for (int y = 0; y < nHeight / 2; y++) Buffer.MemoryCopy(pSrc + 2 * y * nLineBytes, pDst + y * nLineBytes, nLineBytes, nLineBytes);
    }

    internal static void Rgb16Downsample12(byte* pSrc, int pDst, int nWidth, int nHeight) => DownsampleLines(pSrc, (byte*)pDst, nWidth * 2, nHeight);
    internal static void Rgb24Downsample12(byte* pSrc, int pDst, int nWidth, int nHeight) => DownsampleLines(pSrc, (byte*)pDst, nWidth * 3, nHeight);
    internal static void Rgb32Downsample12(byte* pSrc, int pDst, int nWidth, int nHeight) => DownsampleLines(pSrc, (byte*)pDst, nWidth * 4, nHeight);

    /// <summary> YV12: every other line of the Y plane and of the two quarter-size chroma planes (V then U, or U then V for B). </summary>
    internal static void Downsample12(byte* pSrc, int pDst, int nWidth, int nHeight, bool bSwapChroma)
    {
        byte* d = (byte*)pDst;
        DownsampleLines(pSrc, d, nWidth, nHeight);
        int nY = nWidth * nHeight, nC = nY / 4;
        DownsampleLines(pSrc + nY, d + nY / 2, nWidth / 2, nHeight / 2);
        DownsampleLines(pSrc + nY + nC, d + nY / 2 + nC / 2, nWidth / 2, nHeight / 2);
    }

    /// <summary> YV12 (Y, V, U planes) to RGB24, last line first. </summary>
    internal static void IppYV12toRgb24Reverse(byte* pRgb, byte* pYV12, int nWidth, int nHeight)
    {
        byte* pV = pYV12 + nWidth * nHeight, pU = pV + nWidth * nHeight / 4;
        for (int y = 0; y < nHeight; y++)
            for (int x = 0; x < nWidth; x++)
            {
                int c = pYV12[y * nWidth + x] - 16, i = (y / 2) * (nWidth / 2) + x / 2, u = pU[i] - 128, v = pV[i] - 128;
                byte* p = pRgb + ((nHeight - 1 - y) * nWidth + x) * 3;
                p[0] = Clamp(c + 2.018 * u);
                p[1] = Clamp(c - 0.391 * u - 0.813 * v);
                p[2] = Clamp(c + 1.596 * v);
            }
    }

    static byte Clamp(double f) => (byte)Math.Max(0, Math.Min(255, f * 1.164));
}

/// <summary> What operator new returns: the block, usable as a pointer or as a 32-bit address. </summary>
unsafe struct NewBlock
{
    public void* m_p;
    public static implicit operator void*(NewBlock o) => o.m_p;
    public static implicit operator uint(NewBlock o) => (uint)o.m_p;
}

namespace DorrezoTools
{
    /// <summary> The OEM look shared by all dialogs: nothing to load beyond the captions. </summary>
    public static class COemGlobal
    {
        public static void Load(string sFolder) { }
    }
}
