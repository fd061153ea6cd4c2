// Replacement for the native config store library (VCSS*), which is not available: per handle, settings
// blocks and lists of fixed-size records kept byte for byte under path-like keys; Clear of a key also
// clears every key under it; Load/Save to a file, the compressed variants through GZip.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.InteropServices;

namespace Stubs
{
    public static unsafe class Vcss
    {
        class Store
        {
            public string m_sFile = "", m_sPackedFile = "";
            public Dictionary<string, byte[]> m_oBlocks = new Dictionary<string, byte[]>();
            public Dictionary<string, List<byte[]>> m_oLists = new Dictionary<string, List<byte[]>>();
        }

        static readonly List<Store> s_aStores = new List<Store>();

        static Store S(int h) { lock (s_aStores) return s_aStores[h]; }

        public static int Create()
        {
            lock (s_aStores) { s_aStores.Add(new Store()); return s_aStores.Count - 1; }
        }

        static byte[] Bytes(void* p, int n) { var a = new byte[n]; Marshal.Copy((IntPtr)p, a, 0, n); return a; }

        static void Fill(byte[] a, void* p, int n)
        {
            for (int i = 0; i < n; i++) ((byte*)p)[i] = 0;
            Marshal.Copy(a, 0, (IntPtr)p, Math.Min(n, a.Length));
        }

        static string Str(sbyte* p) => p == null ? "" : new string(p);

        //-----------------------------------------------------------------------
        public static void Clear(int h) { var s = S(h); s.m_oBlocks.Clear(); s.m_oLists.Clear(); }

        public static void SetFilename(int h, sbyte* p, bool bPacked)
        {
            if (bPacked) S(h).m_sPackedFile = Str(p); else S(h).m_sFile = Str(p);
        }

        /// <summary> Removes the key and every key under it ("key/..."). </summary>
        public static bool ClearKey(int h, string sKey)
        {
            var s = S(h);
            foreach (var k in s.m_oBlocks.Keys.Where(k => k == sKey || k.StartsWith(sKey + "/")).ToList()) s.m_oBlocks.Remove(k);
            foreach (var k in s.m_oLists.Keys.Where(k => k == sKey || k.StartsWith(sKey + "/")).ToList()) s.m_oLists.Remove(k);
            return true;
        }

        public static bool Set<T>(int h, string sKey, T* p) where T : unmanaged { S(h).m_oBlocks[sKey] = Bytes(p, sizeof(T)); return true; }

        public static bool Get<T>(int h, string sKey, T* p) where T : unmanaged
        {
            if (!S(h).m_oBlocks.TryGetValue(sKey, out var a)) return false;
            Fill(a, p, sizeof(T));
            return true;
        }

        public static void SetString(int h, string sKey, string sValue) => S(h).m_oBlocks[sKey] = System.Text.Encoding.UTF8.GetBytes(sValue);

        public static bool Add<T>(int h, string sKey, T* p) where T : unmanaged
        {
            var s = S(h);
            if (!s.m_oLists.TryGetValue(sKey, out var l)) s.m_oLists[sKey] = l = new List<byte[]>();
            l.Add(p == null ? new byte[sizeof(T)] : Bytes(p, sizeof(T)));
            return true;
        }

        /// <summary> The stored bytes of a block (nIndex -1) or of item nIndex of a list; null when absent. </summary>
        public static byte[] Raw(int h, string sKey, int nIndex)
        {
            var s = S(h);
            if (nIndex < 0) return s.m_oBlocks.TryGetValue(sKey, out var a) ? a : null;
            return s.m_oLists.TryGetValue(sKey, out var l) && nIndex < l.Count ? l[nIndex] : null;
        }

        public static int Count(int h, string sKey) => S(h).m_oLists.TryGetValue(sKey, out var l) ? l.Count : 0;

        public static bool At<T>(int h, string sKey, int nIndex, T* p) where T : unmanaged
        {
            if (!S(h).m_oLists.TryGetValue(sKey, out var l) || nIndex < 0 || nIndex >= l.Count) return false;
            Fill(l[nIndex], p, sizeof(T));
            return true;
        }

        public static bool Replace<T>(int h, string sKey, int nIndex, T* p) where T : unmanaged
        {
            if (!S(h).m_oLists.TryGetValue(sKey, out var l) || nIndex < 0 || nIndex >= l.Count) return false;
            l[nIndex] = Bytes(p, sizeof(T));
            return true;
        }

        //-----------------------------------------------------------------------
        // Cameras: list "Cams" (one empty record per camera), details under "Cam/<n>/Details".
        public static void AddCamera(int h) => Add<byte>(h, "Cams", null);

        public static bool SetCameraDetails(int h, int nCamNo, sbyte* pName, int eCamType, int eCamLicense, bool bThermal)
        {
            if (nCamNo < 0 || nCamNo >= Count(h, "Cams")) return false;
            var ms = new MemoryStream();
            var w = new BinaryWriter(ms);
            w.Write(Str(pName)); w.Write(eCamType); w.Write(eCamLicense); w.Write(bThermal);
            S(h).m_oBlocks["Cam/" + nCamNo + "/Details"] = ms.ToArray();
            return true;
        }

        public static bool GetCameraDetails(int h, int nCamNo, sbyte* pName, int nDim, int* eCamType, int* eCamLicense, bool* bThermal)
        {
            if (nCamNo < 0 || nCamNo >= Count(h, "Cams")) return false;
            string sName = ""; int nType = 0, nLicense = 0; bool bTh = false;
            if (S(h).m_oBlocks.TryGetValue("Cam/" + nCamNo + "/Details", out var a))
            {
                var r = new BinaryReader(new MemoryStream(a));
                sName = r.ReadString(); nType = r.ReadInt32(); nLicense = r.ReadInt32(); bTh = r.ReadBoolean();
            }
            if (pName != null) Crt.CopyAnsi(pName, nDim, sName);
            if (eCamType != null) *eCamType = nType;
            if (eCamLicense != null) *eCamLicense = nLicense;
            if (bThermal != null) *bThermal = bTh;
            return true;
        }

        //-----------------------------------------------------------------------
        static void Write(Store s, Stream o)
        {
            var w = new BinaryWriter(o);
            w.Write("VCSS1");
            w.Write(s.m_oBlocks.Count);
            foreach (var kv in s.m_oBlocks) { w.Write(kv.Key); w.Write(kv.Value.Length); w.Write(kv.Value); }
            w.Write(s.m_oLists.Count);
            foreach (var kv in s.m_oLists)
            {
                w.Write(kv.Key); w.Write(kv.Value.Count);
                foreach (var a in kv.Value) { w.Write(a.Length); w.Write(a); }
            }
            w.Flush();
        }

        static bool Read(Store s, Stream i)
        {
            var r = new BinaryReader(i);
            if (r.ReadString() != "VCSS1") return false;
            s.m_oBlocks.Clear(); s.m_oLists.Clear();
            for (int n = r.ReadInt32(); n > 0; n--) { string k = r.ReadString(); s.m_oBlocks[k] = r.ReadBytes(r.ReadInt32()); }
            for (int n = r.ReadInt32(); n > 0; n--)
            {
                string k = r.ReadString();
                var l = s.m_oLists[k] = new List<byte[]>();
                for (int c = r.ReadInt32(); c > 0; c--) l.Add(r.ReadBytes(r.ReadInt32()));
            }
            return true;
        }

        public static bool Save(int h, bool bPacked)
        {
            var s = S(h);
            try
            {
                using (var f = File.Create(bPacked ? s.m_sPackedFile : s.m_sFile))
                    if (bPacked) using (var z = new GZipStream(f, CompressionMode.Compress)) Write(s, z);
                    else Write(s, f);
                return true;
            }
            catch (Exception) { return false; }
        }

        public static bool Load(int h, bool bPacked)
        {
            var s = S(h);
            try
            {
                using (var f = File.OpenRead(bPacked ? s.m_sPackedFile : s.m_sFile))
                    if (bPacked) using (var z = new GZipStream(f, CompressionMode.Decompress)) return Read(s, z);
                    else return Read(s, f);
            }
            catch (Exception) { return false; }
        }

        public static bool Copy(int h, int hDest)
        {
            Store s = S(h), d = S(hDest);
            d.m_oBlocks = s.m_oBlocks.ToDictionary(kv => kv.Key, kv => (byte[])kv.Value.Clone());
            d.m_oLists = s.m_oLists.ToDictionary(kv => kv.Key, kv => kv.Value.Select(a => (byte[])a.Clone()).ToList());
            return true;
        }
    }
}
