/*
 * Main maps the first argument to one configuration form and prints the usage line, returning 1,
 * for any other value. Show converts the remaining arguments to ANSI strings in unmanaged memory,
 * passes them as LAN connection info, runs the form modally, then disposes it and frees the
 * strings. Main prints each result. If the form reports that the wizard was selected, it runs
 * WizardForm through Show with the same arguments and wizard mode on. The last result printed
 * becomes the process exit code.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using DorrezoDialogSystemV364;

namespace ValroZo
{
    /// <summary>
    /// The start: ValroZo.exe Dialog [camera] [address] [port] [username] [password], with Dialog one of
    /// System, General, Camera, Preset, Tour, Profile, Alarm, Recording, Schedule, Zone, Bridge and camera
    /// counted from 1. Opens that form against the server and prints the EErr it returns.
    /// </summary>
    public static class Program
    {
        //-----------------------------------------------------------------------
        [STAThread]
        public static unsafe int Main(string[] args)
        {
            CDorrezoConfigForm oForm;
            EErr nResult;

            // With no arguments the switch sees an empty string, which falls through to the usage
            // message.
            switch (args.Length > 0 ? args[0] : "")
            {
                case "System": oForm = new SystemForm(); break;
                case "General": oForm = new GeneralForm(); break;
                case "Camera": oForm = new CameraForm(); break;
                case "Preset": oForm = new PresetForm(); break;
                case "Tour": oForm = new TourForm(); break;
                case "Profile": oForm = new ProfileForm(); break;
                case "Alarm": oForm = new AlarmForm(); break;
                case "Recording": oForm = new RecordingForm(); break;
                case "Schedule": oForm = new ScheduleForm(); break;
                case "Zone": oForm = new ZoneForm(); break;
                case "Bridge": oForm = new BridgeForm(); break;
                default:
                    Console.WriteLine("ValroZo.exe System|General|Camera|Preset|Tour|Profile|Alarm|Recording|Schedule|Zone|Bridge [camera] [address] [port] [username] [password]");
                    return 1;
            }

            nResult = Show(oForm, args, false);
            Console.WriteLine(nResult);
            // Only this result opens a second form; the exit code is then the wizard's result, not
            // the first form's.
            if (nResult == EErr.ERR_VEC_WIZARD_SELECTED)
            {
                // The system page's Setup Wizard button: the wizard opens on the same server.
                nResult = Show(new WizardForm(), args, true);
                Console.WriteLine(nResult);
            }
            return (int)nResult;
        }

        //-----------------------------------------------------------------------
        // Connects the form to the server given by the arguments, shows it, and disposes it.
        static unsafe EErr Show(CDorrezoConfigForm oForm, string[] args, bool bWizardMode)
        {
            CVstConfigCamForm oCamForm;
            EErr nResult;
            int nPort = args.Length > 3 ? int.Parse(args[3]) : 9393;
            // The install path is the folder holding this assembly.
            IntPtr pInstalledPath = Marshal.StringToHGlobalAnsi(Path.GetDirectoryName(typeof(Program).Assembly.Location));
            IntPtr pAddress = Marshal.StringToHGlobalAnsi(args.Length > 2 ? args[2] : "127.0.0.1");
            IntPtr pUsername = Marshal.StringToHGlobalAnsi(args.Length > 4 ? args[4] : "");
            IntPtr pPassword = Marshal.StringToHGlobalAnsi(args.Length > 5 ? args[5] : "");

            oForm.SetInstalledPath((sbyte*)pInstalledPath);
            // Forms that are CVstConfigCamForm get their connection info through the camera-form
            // type and also receive a starting camera.
            oCamForm = oForm as CVstConfigCamForm;
            if (oCamForm != null)
            {
                // The camera argument counts from 1, so "3" selects index 2; without it, index 0
                // is used.
                oCamForm.SetInitialCamera(args.Length > 1 ? int.Parse(args[1]) - 1 : 0);
                oCamForm.SetConnectionInfo(ENetworkType.NETWORK_TYPE_LAN, (sbyte*)pAddress, nPort, (sbyte*)pUsername, (sbyte*)pPassword, ERtspTunneling.RTSP_TUNNELING_NONE, false, bWizardMode);
            }
            else
            {
                oForm.SetConnectionInfo(ENetworkType.NETWORK_TYPE_LAN, (sbyte*)pAddress, nPort, (sbyte*)pUsername, (sbyte*)pPassword, ERtspTunneling.RTSP_TUNNELING_NONE, false, bWizardMode);
            }

            nResult = oForm.ShowDialog();
            oForm.Dispose();
            // The ANSI buffers are freed only after the dialog has closed and been disposed, so
            // the pointers handed to the form stay valid while it runs.
            Marshal.FreeHGlobal(pInstalledPath);
            Marshal.FreeHGlobal(pAddress);
            Marshal.FreeHGlobal(pUsername);
            Marshal.FreeHGlobal(pPassword);
            return nResult;
        }
    }
}
