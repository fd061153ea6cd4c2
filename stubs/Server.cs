// Stand-in for the video server and its connection library (VSC*) and for the licence server, which are not
// available. The server is a folder on this machine: VALROZO_SERVER_DIR (default: ValroZo under the local
// application data). It holds config.vcss (created with VALROZO_SERVER_CAMERAS cameras, default 4, named
// "Camera 1"..., odd ones PTZ, even ones fixed), config.lock (who holds config access), network.bin and
// requests.log (requests that would act on other machines: test e-mail, stop tour, watchdog). It reports
// version VALROZO_SERVER_VERSION (default "3.6.4").
// The server has no licence unless a test's own call to GiveLicences gives it some; the licence server always refuses.
using System;
using System.Collections.Generic;
using System.IO;

namespace Stubs
{
    public static unsafe class Server
    {
        // Error codes as the project's EErr numbers them.
        public const int ERR_NONE = 0, ERR_OTHER_CLIENT = 3, ERR_TIMEOUT = 7, ERR_NOTCONNECTED = 9, ERR_LICENSE_REFUSED = 11;
        static string Version
        {
            get { string s = Environment.GetEnvironmentVariable("VALROZO_SERVER_VERSION"); return string.IsNullOrEmpty(s) ? "3.6.4" : s; }
        }

        class Conn { public string m_sAddress = "", m_sUser = "", m_sTempFile = ""; public int m_nPort; public bool m_bOpen; public string m_sId = Guid.NewGuid().ToString(); }

        static readonly List<Conn> s_aConns = new List<Conn>();

        static Conn C(int h) { lock (s_aConns) return s_aConns[h]; }

        public static int Create() { lock (s_aConns) { s_aConns.Add(new Conn()); return s_aConns.Count - 1; } }

        public static string Folder
        {
            get
            {
                string s = Environment.GetEnvironmentVariable("VALROZO_SERVER_DIR");
                return string.IsNullOrEmpty(s) ? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ValroZo") : s;
            }
        }

        static string ConfigFile => Path.Combine(Folder, "config.vcss");
        static string LockFile => Path.Combine(Folder, "config.lock");
        static string NetworkFile => Path.Combine(Folder, "network.bin");

        internal static void Log(string s) => File.AppendAllText(Path.Combine(Folder, "requests.log"), DateTime.Now.ToString("s") + " " + s + Environment.NewLine);

        static void Zero(byte* p, int n) { for (int i = 0; i < n; i++) p[i] = 0; }

        /// <summary> Creates the folder, and a first configuration when it has none. </summary>
        static void EnsureServer()
        {
            Directory.CreateDirectory(Folder);
            if (File.Exists(ConfigFile)) return;
            int h = Vcss.Create();
            if (!int.TryParse(Environment.GetEnvironmentVariable("VALROZO_SERVER_CAMERAS"), out int n) || n < 1) n = 4;
            for (int i = 0; i < n; i++)
            {
                Vcss.AddCamera(h);
                fixed (sbyte* p = new sbyte[64])
                {
                    Crt.CopyAnsi(p, 64, "Camera " + (i + 1));
                    Vcss.SetCameraDetails(h, i, p, i % 2 == 0 ? 1 : 2, 0, false);
                }
            }
            SaveAs(h, ConfigFile);
        }

        static void SaveAs(int h, string sFile)
        {
            fixed (sbyte* p = new sbyte[1024]) { Crt.CopyAnsi(p, 1024, sFile); Vcss.SetFilename(h, p, false); }
            Vcss.Save(h, false);
        }

        /// <summary> The server's stored configuration, loaded into a new store. </summary>
        static int s_hServerConfig = -1;

        internal static int LoadServerConfig()
        {
            EnsureServer();
            int h = s_hServerConfig < 0 ? (s_hServerConfig = Vcss.Create()) : s_hServerConfig;
            fixed (sbyte* p = new sbyte[1024]) { Crt.CopyAnsi(p, 1024, ConfigFile); Vcss.SetFilename(h, p, false); }
            Vcss.Load(h, false);
            return h;
        }

        //-----------------------------------------------------------------------
        public static void SetConnectionInfo(int h, int eNetworkType, sbyte* pAddress, int nPort, sbyte* pUsername, sbyte* pPassword, bool bLogConnectEvent, bool bReceiveNotifications)
        {
            Conn c = C(h);
            c.m_sAddress = new string(pAddress); c.m_nPort = nPort; c.m_sUser = new string(pUsername);
        }

        /// <summary> A server folder that cannot be reached (or made) answers as a server that does not: VSTERR_TIMEOUT. </summary>
        public static int Open(int h)
        {
            try { EnsureServer(); }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException) { return ERR_TIMEOUT; }
            C(h).m_bOpen = true;
            return ERR_NONE;
        }

        public static void Close(int h) { ReleaseAccess(h); C(h).m_bOpen = false; }

        public static bool IsConnected(int h) => C(h).m_bOpen;

        public static int RequestServerInfo(int h, byte* pServerInfo)
        {
            Zero(pServerInfo, 444);
            Crt.CopyAnsi((sbyte*)pServerInfo, 256, Environment.MachineName);
            Crt.CopyAnsi((sbyte*)pServerInfo + 256, 16, Version);
            Crt.GetTimeZoneInformation(pServerInfo + 272);
            return ERR_NONE;
        }

        /// <summary> Config access: VSTERR_OTHER_CLIENT while another client holds the lock, unless forced. </summary>
        public static int RequestAccess(int h, bool bForce)
        {
            Conn c = C(h);
            if (!bForce && File.Exists(LockFile) && File.ReadAllText(LockFile) != c.m_sId) return ERR_OTHER_CLIENT;
            File.WriteAllText(LockFile, c.m_sId);
            return ERR_NONE;
        }

        public static bool HasAccess(int h) => File.Exists(LockFile) && File.ReadAllText(LockFile) == C(h).m_sId;

        public static void ReleaseAccess(int h) { if (HasAccess(h)) File.Delete(LockFile); }

        /// <summary> Copies the server's configuration to a temporary file (see GetConfigFileName); 0 on success, VSTERR_TIMEOUT when it cannot be read. </summary>
        public static int ReceiveConfig(int h)
        {
            Conn c = C(h);
            if (!c.m_bOpen) return ERR_NOTCONNECTED;
            try { EnsureServer(); c.m_sTempFile = Path.GetTempFileName(); File.Copy(ConfigFile, c.m_sTempFile, true); }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException) { return ERR_TIMEOUT; }
            return ERR_NONE;
        }

        public static void GetConfigFileName(int h, sbyte* pFileName, int nDim) => Crt.CopyAnsi(pFileName, nDim, C(h).m_sTempFile);

        /// <summary> Uploads the received (and saved) temporary file back, and the network settings when given; only while access is held. </summary>
        public static int SendConfig(int h, byte* pNetworkSettings, int nSize)
        {
            Conn c = C(h);
            if (!c.m_bOpen) return ERR_NOTCONNECTED;
            if (!HasAccess(h)) return ERR_OTHER_CLIENT;
            File.Copy(c.m_sTempFile, ConfigFile, true);
            if (pNetworkSettings != null)
            {
                var a = new byte[nSize];
                for (int i = 0; i < nSize; i++) a[i] = pNetworkSettings[i];
                File.WriteAllBytes(NetworkFile, a);
            }
            return ERR_NONE;
        }

        public static void SyncNetworkSettings(int h, byte* p, int nSize)
        {
            Zero(p, nSize);
            if (!File.Exists(NetworkFile)) return;
            byte[] a = File.ReadAllBytes(NetworkFile);
            for (int i = 0; i < nSize && i < a.Length; i++) p[i] = a[i];
        }

        public static bool GetCamera(int h, int nCamNo, sbyte* pName, int nDim, bool* bEnabled, bool* bAbsolute, int* eType, bool* bUseCameraPresets)
        {
            int s = LoadServerConfig();
            bool b = Vcss.GetCameraDetails(s, nCamNo, pName, nDim, eType, null, null);
            // The PTZ mode General stores, an int at +816 of the communication record: 1 relative, 0 and 2 absolute;
            // without a record, absolute, as General shows it.
            byte[] aComm = Vcss.Raw(s, "Cam/" + nCamNo + "/Communication", -1);
            if (bEnabled != null) *bEnabled = b;
            if (bAbsolute != null) *bAbsolute = aComm == null || BitConverter.ToInt32(aComm, 816) != 1;
            if (bUseCameraPresets != null) *bUseCameraPresets = false;
            return b;
        }

        public static int GetCameraType(int h, int nCamNo)
        {
            int nType = 0;
            GetCamera(h, nCamNo, null, 0, null, null, &nType, null);
            return nType;
        }

        public static uint GetPermissions(int h) => uint.MaxValue;

        public static int RequestServerDetails(int h, sbyte* pCamPackVersion, int nDim, int* nConfigurableCamCount, bool* bAllowHiResAnalytic, bool* bAllowRecording)
        {
            Crt.CopyAnsi(pCamPackVersion, nDim, Version);
            *nConfigurableCamCount = 32;
            *bAllowHiResAnalytic = s_nLicensePtz + s_nLicenseFixed > 0;
            *bAllowRecording = s_nLicensePtz + s_nLicenseFixed + s_nLicenseRecord > 0;
            return ERR_NONE;
        }

        /// <summary> Supported recording resolutions: count byte at +0, the 5 levels (0..4) as ints from +4. </summary>
        public static int SupportedRecordRes(int h, int nCamNo, byte* p)
        {
            *p = 5;
            for (int i = 0; i < 5; i++) ((int*)(p + 4))[i] = i;
            return ERR_NONE;
        }

        public static int RequestTestEmail(int h, sbyte* pServer, int nPort, sbyte* pFrom, sbyte* pTo, sbyte* pSubject, short* nSmtpErrorCode)
        {
            Log("test e-mail: server " + new string(pServer) + ":" + nPort + ", from " + new string(pFrom) + ", to " + new string(pTo) + ", subject " + new string(pSubject));
            if (nSmtpErrorCode != null) *nSmtpErrorCode = 0;
            return ERR_NONE;
        }

        public static int Request(int h, string sRequest) { Log(sRequest); return ERR_NONE; }

        /// <summary> An answer with nothing in it (no drives, no licences...): both records zeroed, no error. </summary>
        public static int Answer(byte* p1, int n1, byte* p2, int n2)
        {
            if (p1 != null) Zero(p1, n1);
            if (p2 != null) Zero(p2, n2);
            return ERR_NONE;
        }

        //-----------------------------------------------------------------------
        // Licences: none (0 PTZ, fixed and recording cameras) unless a test's own call gives some; every
        // activation, removal or check is refused.
        static int s_nLicensePtz, s_nLicenseFixed, s_nLicenseRecord;

        public static void GiveLicences(int nPtz, int nFixed, int nRecord) { s_nLicensePtz = nPtz; s_nLicenseFixed = nFixed; s_nLicenseRecord = nRecord; }

        public static int RequestLicences(int* nPtz, int* nFixed, int* nRecord)
        {
            *nPtz = s_nLicensePtz;
            *nFixed = s_nLicenseFixed;
            *nRecord = s_nLicenseRecord;
            return ERR_NONE;
        }

        public static int Activate() => ERR_LICENSE_REFUSED;
    }
}
