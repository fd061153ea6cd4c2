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
    internal static void bsr(CLinkedList* l, int nElemSize) { ListOf(l); l->m_nElemSize = nElemSize; }

    /// <summary> Appends a copy of the record at p. </summary>
    internal static void bsu(CLinkedList* l, void* p)
    {
        var a = new byte[l->m_nElemSize];
        Marshal.Copy((IntPtr)p, a, 0, a.Length);
        ListOf(l).Add(a);
    }

    internal static int bsv(CLinkedList* l) => l->m_nHandle == 0 ? 0 : ListOf(l).Count;

    /// <summary> Copies record nIndex to p; false when there is none. </summary>
    internal static bool bsw(CLinkedList* l, int nIndex, void* p)
    {
        List<byte[]> o = ListOf(l);
        if (nIndex < 0 || nIndex >= o.Count) return false;
        Marshal.Copy(o[nIndex], 0, (IntPtr)p, o[nIndex].Length);
        return true;
    }

    internal static void btj(CLinkedList* l) => ListOf(l).Clear();

    internal static bool btk(CLinkedList* l, int nIndex, void* p)
    {
        List<byte[]> o = ListOf(l);
        if (nIndex < 0 || nIndex >= o.Count) return false;
        Marshal.Copy((IntPtr)p, o[nIndex], 0, o[nIndex].Length);
        return true;
    }

    internal static void btl(CLinkedList* l, int nIndex)
    {
        List<byte[]> o = ListOf(l);
        if (nIndex >= 0 && nIndex < o.Count) o.RemoveAt(nIndex);
    }

    internal static void btm(CLinkedList* l, int nIndex1, int nIndex2)
    {
        List<byte[]> o = ListOf(l);
        if (nIndex1 < 0 || nIndex2 < 0 || nIndex1 >= o.Count || nIndex2 >= o.Count) return;
        byte[] a = o[nIndex1]; o[nIndex1] = o[nIndex2]; o[nIndex2] = a;
    }

    //-----------------------------------------------------------------------
    // Memory pool: blocks come from the process heap, zeroed; the pool token is not needed.
    internal static void* bsm(uint nMaxSize, bool bFlag, double f1, double f2, double f3, double f4, double f5, double f6) => null;

    internal static void* AllocateZeroed(int nSize)
    {
        byte* p = (byte*)Marshal.AllocHGlobal(nSize);
        for (int i = 0; i < nSize; i++) p[i] = 0;
        return p;
    }

    internal static void bso(void* pPool, void* p) { if (p != null) Marshal.FreeHGlobal((IntPtr)p); }
    internal static void bso(void* pPool, uint p) => bso(pPool, (void*)p);

    //-----------------------------------------------------------------------
    /// <summary> Clears every right and every enabled camera of the permission manager. </summary>
    internal static void bbm(CUserPermissionManager* e) { for (int i = 0; i < sizeof(CUserPermissionManager); i++) ((byte*)e)[i] = 0; }

    internal static bool bbr(CUserPermissionManager* e, int nCamNo) => HasCameraPermissionBit2(e, nCamNo);
    internal static bool bbs(CUserPermissionManager* e, int nCamNo) => HasCameraPermissionBit3(e, nCamNo);
    internal static bool bbt(CUserPermissionManager* e, int nCamNo) => HasCameraPermissionBit4(e, nCamNo);
    internal static bool bbu(CUserPermissionManager* e, int nCamNo) => HasCameraPermissionBit5(e, nCamNo);
    internal static bool bbv(CUserPermissionManager* e, int nCamNo) => HasCameraPermissionBit6(e, nCamNo);
    internal static bool bbw(CUserPermissionManager* e, int nCamNo) => HasCameraPermissionBit7(e, nCamNo);

    //-----------------------------------------------------------------------
    // Display window list. An entry (40 bytes, working copy at +28): int +0 active, ints +4..+16 client
    // rectangle (left, top, right, bottom), byte +20 keep ratio, +21 visible, +22 text overlay, int +24 last
    // tick, int +28 display window handle, int +32 preview handle, int +36 window handle.
    static void DisplayListLock(CDisplayWindowList* e)
    {
        if (e->m_hSemaphore == 0) e->m_hSemaphore = CreateSemaphore(1, 1);
        if (e->m_oList.m_nElemSize == 0) bsr(&e->m_oList, 40);
        WaitForSingleObject(e->m_hSemaphore, uint.MaxValue);
    }

    internal static void bad(CDisplayWindowList* e, HWND__* hWnd, bool bKeepRatio, bool bEnableTextOverlay)
    {
        DisplayListLock(e);
        byte* p = (byte*)e + 28;
        for (int i = 0; i < 40; i++) p[i] = 0;
        System.Drawing.Rectangle r = Control.FromHandle((IntPtr)hWnd)?.ClientRectangle ?? System.Drawing.Rectangle.Empty;
        *(int*)p = 1;
        *(int*)(p + 4) = r.Left; *(int*)(p + 8) = r.Top; *(int*)(p + 12) = r.Right; *(int*)(p + 16) = r.Bottom;
        p[20] = bKeepRatio ? (byte)1 : (byte)0; p[21] = 1; p[22] = bEnableTextOverlay ? (byte)1 : (byte)0;
        *(int*)(p + 24) = (int)GetTickCount();
        *(int*)(p + 28) = VVDSCreateWindow(0, hWnd, 0, 0, r.Width, r.Height);
        *(int*)(p + 36) = (int)hWnd;
        bsu(&e->m_oList, p);
        ReleaseSemaphore(e->m_hSemaphore, 1, null);
    }

    internal static void bae(CDisplayWindowList* e, HWND__* hWnd)
    {
        DisplayListLock(e);
        for (int i = bsv(&e->m_oList) - 1; i >= 0; i--)
        {
            if (bsw(&e->m_oList, i, (byte*)e + 28) && *(int*)((byte*)e + 64) == (int)hWnd) btl(&e->m_oList, i);
        }
        ReleaseSemaphore(e->m_hSemaphore, 1, null);
    }

    internal static void baf(CDisplayWindowList* e)
    {
        DisplayListLock(e);
        btj(&e->m_oList);
        ReleaseSemaphore(e->m_hSemaphore, 1, null);
    }

    // The display calls DisplayFrame and ClearOverlayText make with a window handle.
    internal static void anm(uint hWindow, char* pText) => VVDSSetTextOverlay((int)hWindow, pText);
    internal static int ann(int hWindow, byte* p, int nSrcW, int nSrcH, int nDstX, int nDstY, int nDstW, int nDstH, float fAspectRatio, uint nMaxStretchPercent) => VVDSDrawYV12(hWindow, p, nSrcW, nSrcH, nDstX, nDstY, nDstW, nDstH, fAspectRatio, nMaxStretchPercent);
    internal static int ano(int hWindow, byte* p, int nSrcW, int nSrcH, int nDstX, int nDstY, int nDstW, int nDstH, float fAspectRatio, uint nMaxStretchPercent) => VVDSDrawYV12B(hWindow, p, nSrcW, nSrcH, nDstX, nDstY, nDstW, nDstH, fAspectRatio, nMaxStretchPercent);
    internal static int anp(int hWindow, byte* p, int nSrcW, int nSrcH, int nDstX, int nDstY, int nDstW, int nDstH, float fAspectRatio, uint nMaxStretchPercent) => VVDSDrawRGB32(hWindow, p, nSrcW, nSrcH, nDstX, nDstY, nDstW, nDstH, fAspectRatio, nMaxStretchPercent);
    internal static int anq(int hWindow, byte* p, int nSrcW, int nSrcH, int nDstX, int nDstY, int nDstW, int nDstH, float fAspectRatio, uint nMaxStretchPercent) => VVDSDrawRGB24(hWindow, p, nSrcW, nSrcH, nDstX, nDstY, nDstW, nDstH, fAspectRatio, nMaxStretchPercent);
    internal static int anr(int hWindow, byte* p, int nSrcW, int nSrcH, int nDstX, int nDstY, int nDstW, int nDstH, float fAspectRatio, uint nMaxStretchPercent) => VVDSDrawRGB16(hWindow, p, nSrcW, nSrcH, nDstX, nDstY, nDstW, nDstH, fAspectRatio, nMaxStretchPercent);
    internal static int ans(int hWindow) => VVDSFillWithBlack(hWindow);

    //-----------------------------------------------------------------------
    // Wrapper objects: 12 zeroed bytes, loaded flag set, and a new instance of the library behind them.
    internal static CConfigServerSystem* CreateConfigServerSystem() { var p = (CConfigServerSystem*)AllocateZeroed(12); p->m_bLoaded = 1; p->m_nIndex = Vcss.Create(); return p; }
    internal static CVstSystemConnectionWrapper* CreateSystemConnection() { var p = (CVstSystemConnectionWrapper*)AllocateZeroed(12); p->m_bLoaded = 1; p->m_nIndex = Server.Create(); return p; }
    internal static CVstLiveViewer* CreateLiveViewer() { var p = (CVstLiveViewer*)AllocateZeroed(12); p->m_bLoaded = 1; p->m_nIndex = Viewer.Create(); return p; }
    internal static CVideoDisplaySystem* CreateVideoDisplaySystem() { var p = (CVideoDisplaySystem*)AllocateZeroed(12); p->m_bLoaded = 1; return p; }
    internal static CVstJoystickWrapper* CreateJoystick() { var p = (CVstJoystickWrapper*)AllocateZeroed(12); p->m_bLoaded = 1; return p; }

    //-----------------------------------------------------------------------
    // Config access and transfer on the connection.
    internal static EErr aqd(CVstSystemConnectionWrapper* connection, bool bWizardMode) => (EErr)Server.RequestAccess(connection->m_nIndex, false);
    internal static EErr aqe(CVstSystemConnectionWrapper* connection, bool bWizardMode) => (EErr)Server.RequestAccess(connection->m_nIndex, true);
    internal static void aqf(CVstSystemConnectionWrapper* connection) => Server.ReleaseAccess(connection->m_nIndex);
    /// <summary> Receives the configuration into a temporary file (see GetReceivedConfigFileName); 0 on success. </summary>
    internal static int aqg(CVstSystemConnectionWrapper* connection) => Server.ReceiveConfig(connection->m_nIndex);
    internal static void GetReceivedConfigFileName(CVstSystemConnectionWrapper* connection, sbyte* pFileName, int nDim) => Server.GetConfigFileName(connection->m_nIndex, pFileName, nDim);
    /// <summary> Sends the received file (saved by the caller) back to the server, with the network settings unless null. </summary>
    internal static EErr SendConfig(CVstSystemConnectionWrapper* connection, stNetworkSettings* pNetworkSettings) => (EErr)Server.SendConfig(connection->m_nIndex, (byte*)pNetworkSettings, sizeof(stNetworkSettings));
    /// <summary> Live video adjustment preview; the stand-in shows no video. </summary>
    internal static void aqv(CVstSystemConnectionWrapper* connection, int nCamNo, bool bBrightness, int nBrightness, bool bContrast, int nContrast, bool bSaturation, int nSaturation) { }
    internal static void SyncNetworkSettings(CVstSystemConnectionWrapper* connection, stNetworkSettings* pNetworkSettings) => Server.SyncNetworkSettings(connection->m_nIndex, (byte*)pNetworkSettings, sizeof(stNetworkSettings));
    internal static EErr RequestSupportedRecordRes(CVstSystemConnectionWrapper* connection, int nCamNo, stSupportedRecordRes* p) => (EErr)Server.SupportedRecordRes(connection->m_nIndex, nCamNo, (byte*)p);
    internal static EErr RequestStopTour(CVstSystemConnectionWrapper* connection, int nCamNo) => (EErr)Server.Request(connection->m_nIndex, "stop tour, camera " + nCamNo);
    internal static EErr RequestTestWatchdog(CVstSystemConnectionWrapper* connection) => (EErr)Server.Request(connection->m_nIndex, "test watchdog");

    // Licence server: no licences are installed, and every activation, removal or check code is refused.
    internal static EErr RequestLicenseInfo(CVstSystemConnectionWrapper* connection, stLicenseInfo* pLicenseInfo, stRegInfo* pRegInfo) => (EErr)Server.Answer((byte*)pLicenseInfo, sizeof(stLicenseInfo), (byte*)pRegInfo, sizeof(stRegInfo));
    internal static void SyncLicenseInfo(CVstSystemConnectionWrapper* connection, stLicenseInfo* pLicenseInfo) => Server.Answer((byte*)pLicenseInfo, sizeof(stLicenseInfo), null, 0);
    internal static EErr RequestLicenseServer(string sRequest) => (EErr)Server.Activate();

    //-----------------------------------------------------------------------
    /// <summary> Reads a caption from sFolder\sFile; sDefault when the file or key is missing. </summary>
    internal static void agv(ref string sValue, string sSection, string sKey, string sDefault, string sFolder, string sFile)
    {
        var oIni = new VstTools.CIniFileTools();
        sValue = oIni.SetNewPathAndFileName(sFolder, "\\", sFile) ? oIni.Read(sSection, sKey, sDefault) : sDefault;
    }
}

namespace DorrezoTools
{
    /// <summary> The OEM look shared by all dialogs: nothing to load beyond the captions. </summary>
    public static class COemGlobal
    {
        public static void Load(string sFolder) { }
    }
}
