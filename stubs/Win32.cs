// Replacement for the Win32 and C runtime calls the native side made (kernel32, user32, msvcrt), which are
// not available under Mono: bounded string copies, files, ticks, time zone, random numbers, the foreground
// window, and mutex/semaphore handles kept in a table (0 is never a valid handle).
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace Stubs
{
    public static unsafe class Crt
    {
        public static int strcpy_s(sbyte* pDest, uint nSize, sbyte* pSrc)
        {
            if (pDest == null || nSize == 0) return 22;
            uint i = 0;
            // A source longer than nSize - 1 is cut short and 0 returned here, unlike the C
            // runtime's strcpy_s, which empties pDest and returns ERANGE; a null pSrc also gives
            // an empty string here rather than EINVAL.
            for (; i < nSize - 1 && pSrc != null && pSrc[i] != 0; i++) pDest[i] = pSrc[i];
            pDest[i] = 0;
            return 0;
        }

        public static int wcscpy_s(char* pDest, uint nSize, char* pSrc)
        {
            if (pDest == null || nSize == 0) return 22;
            uint i = 0;
            for (; i < nSize - 1 && pSrc != null && pSrc[i] != 0; i++) pDest[i] = pSrc[i];
            pDest[i] = '\0';
            return 0;
        }

        public static void CopyAnsi(sbyte* pDest, int nSize, string s)
        {
            IntPtr p = Marshal.StringToHGlobalAnsi(s ?? "");
            strcpy_s(pDest, (uint)nSize, (sbyte*)p);
            Marshal.FreeHGlobal(p);
        }

        public static int tolower(int c) => c >= 'A' && c <= 'Z' ? c + 32 : c;

        public static int MultiByteToWideChar(uint nCodePage, uint nFlags, sbyte* pStr, int nCount, char* pWide, int nWide)
        {
            string s = new string(pStr) + "\0";
            if (nWide == 0) return s.Length;
            int n = Math.Min(s.Length, nWide);
            for (int i = 0; i < n; i++) pWide[i] = s[i];
            return n;
        }

        public static void OutputDebugStringW(char* p) => System.Diagnostics.Debug.Write(new string(p));

        public static bool DeleteFileA(sbyte* pFile)
        {
            try { string s = new string(pFile); if (!File.Exists(s)) return false; File.Delete(s); return true; }
            catch (Exception) { return false; }
        }

        public static uint GetTickCount() => (uint)Environment.TickCount;

        static readonly Random s_oRandom = new Random();
        public static int rand() { lock (s_oRandom) return s_oRandom.Next(32768); }

        /// <summary> Fills a 172-byte TIME_ZONE_INFORMATION from the local time zone (bias in minutes, UTC = local + bias). </summary>
        public static uint GetTimeZoneInformation(byte* p)
        {
            for (int i = 0; i < 172; i++) p[i] = 0;
            TimeZoneInfo tz = TimeZoneInfo.Local;
            *(int*)p = -(int)tz.BaseUtcOffset.TotalMinutes;
            string sStd = tz.StandardName ?? "", sDst = tz.DaylightName ?? "";
            for (int i = 0; i < 31 && i < sStd.Length; i++) ((char*)(p + 4))[i] = sStd[i];
            for (int i = 0; i < 31 && i < sDst.Length; i++) ((char*)(p + 88))[i] = sDst[i];
            if (!tz.SupportsDaylightSavingTime) return 0;
            *(int*)(p + 168) = -60;
            return tz.IsDaylightSavingTime(DateTime.Now) ? 2u : 1u;
        }

        public static bool SetForegroundWindow(IntPtr hWnd)
        {
            Form f = Control.FromHandle(hWnd)?.FindForm();
            if (f == null) return false;
            f.Activate();
            return true;
        }

        //-----------------------------------------------------------------------
        static readonly List<object> s_aHandles = new List<object> { null };

        static int AddHandle(object o) { lock (s_aHandles) { s_aHandles.Add(o); return s_aHandles.Count - 1; } }
        static object Handle(int h) { lock (s_aHandles) return h > 0 && h < s_aHandles.Count ? s_aHandles[h] : null; }

        /// <summary>
        /// A SemaphoreSlim of count 1 has no owning thread, so a second wait from the thread that
        /// holds it blocks, unlike a Win32 mutex, which that thread can take again.
        /// </summary>
        public static int CreateMutex() => AddHandle(new SemaphoreSlim(1, 1));
        public static int CreateSemaphore(int nInitial, int nMax) => AddHandle(new SemaphoreSlim(nInitial, nMax));

        /// <summary> 0 when signalled, 0x102 on time-out, 0xFFFFFFFF for an invalid handle. </summary>
        public static uint WaitForSingleObject(int h, uint nMilliseconds)
        {
            if (!(Handle(h) is SemaphoreSlim o)) return uint.MaxValue;
            return o.Wait(nMilliseconds == uint.MaxValue ? -1 : (int)nMilliseconds) ? 0u : 0x102u;
        }

        public static bool ReleaseMutex(int h) => ReleaseSemaphore(h, 1, null);

        public static bool ReleaseSemaphore(int h, int nCount, int* pPrevious)
        {
            if (!(Handle(h) is SemaphoreSlim o)) return false;
            int n = o.Release(nCount);
            if (pPrevious != null) *pPrevious = n;
            return true;
        }
    }
}
