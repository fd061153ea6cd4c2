/*
 * Connects native callbacks and handles to managed forms, and wraps a native configuration-server
 * object. For three kinds of form, a root struct keeps a GCHandle value in its first four bytes.
 * Allocate creates an empty handle and Set attaches the form. The static callbacks receive the
 * root as their context pointer and use Get to cast it back to the form. Release frees the handle
 * and zeroes the slot. The ConfigServerSystem methods read a flag byte at offset 4 and, only when
 * it is nonzero, pass the int at offset 8 to the matching VCSS call. The smaller helpers align
 * allocations, copy strings into fixed buffers and store trigonometric constants.
 */
using DialogInterfaceV364;
using std;
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;

unsafe partial class Module1
{

    /// <summary>
    /// Returns the same pointer without writing any field, so the helper's memory is left exactly
    /// as the caller supplied it.
    /// </summary>
    internal static CVersionHelper* CVersionHelperConstruct(CVersionHelper* helper)
    {
        return helper;
    }

    internal static void CVersionHelperDestruct(CVersionHelper* helper)
    {
    }

    /// <summary>
    /// Ignores helper and decides only by a threshold. Values below 1000 give 1 and anything from
    /// 1000 up gives 12. For example, 999 gives 1, 1000 gives 12, and negative numbers also give 1.
    /// </summary>
    internal static int GetVersionType(CVersionHelper* helper, int nVersion)
    {
        int res1;
        if (nVersion < 1000)
        {
            res1 = 1;
        }
        else
        {
            res1 = 12;
        }
        return res1;
    }

    internal static void DestroyStringBase(std.StringBase* value)
    {
    }

    internal static void DestroyStringBuffer(std.StringValue._Bxty* buffer)
    {
    }

    /// <summary>
    /// Ignores the allocator and returns int.MaxValue (2147483647) as a uint, which is half the
    /// range a uint could report.
    /// </summary>
    internal static uint GetAllocatorMaxSize(std.StringAllocator* allocator)
    {
        return int.MaxValue;
    }

    /// <summary>
    /// Returns a block aligned to 32 bytes. The raw allocation address is stored in the 4 bytes
    /// just before the returned pointer, so the raw address can be recovered from the aligned one.
    /// </summary>
    internal static void* AllocateAligned(uint _Bytes)
    {
        // The 35 extra bytes cover up to 31 bytes of alignment shift plus the 4-byte slot that
        // holds the raw address.
        uint paddedSize = _Bytes + 35u;

        uint size;
        // Unsigned addition wraps to a small number when _Bytes is above uint.MaxValue - 35. The
        // comparison catches that wrap and asks for uint.MaxValue instead of a tiny block.
        if (paddedSize > _Bytes)
        {
            size = paddedSize;
        }
        else
        {
            size = uint.MaxValue;
        }
        paddedSize = size;

        // Addresses are handled here as 32-bit uints, both when allocating and when storing the
        // raw pointer.
        uint raw = @new(paddedSize);
        if (raw != 0)
        {
            // Adding 35 and clearing the low five bits (mask 0xFFFFFFE0) rounds down to a multiple
            // of 32 that is at least 4 bytes past raw. For example, raw 4096 gives 4131 & mask =
            // 4128, leaving bytes 4124 to 4127 for the stored address. Raw 4100 gives 4135, which
            // also rounds to 4128.
            void* aligned = (void*)((raw + 35u) & 4294967264u);
            *(int*)((byte*)aligned - 4) = (int)raw;
            return aligned;
        }
        // A zero result goes to the runtime's invalid-parameter handler. The null below is
        // returned only if that handler comes back.
        _invalid_parameter_noinfo_noreturn();
        return null;
    }

    internal static void DestroyIteratorBase(std._Iterator_base12* iterator)
    {
    }

    /// <summary>
    /// Static entry point for native video frames. pContext must be a BridgeFormRoot whose slot was
    /// filled by AllocateBridgeFormRoot and then SetBridgeFormTarget. Every frame argument is
    /// passed to the form unchanged.
    /// </summary>
    internal static void BridgeFixedVideoCallback(void* pContext, byte* pBuffer, int nBufSize, int nWidth, int nHeight, int eFrameErrorNo, VstObjectArray* pObjectArray, float fAspectRatio, EPixelFormat ePixelFormat, EFrameKey eFrameKey, int nStreamID)
    {
        Module1.GetBridgeFormTarget((BridgeFormRoot*)pContext).FixedVideoCallback(pBuffer, nBufSize, nWidth, nHeight, eFrameErrorNo, pObjectArray, fAspectRatio, ePixelFormat, eFrameKey, nStreamID);
    }

    /// <summary>
    /// Stores atan(1) = π/4 ≈ 0.785398 as a float. The variants numbered 2 and 3 below set their
    /// own fields to the same values.
    /// </summary>
    internal static void InitFloatAtanOne1()
    {
        floatAtanOne1 = (float)Math.Atan(1.0);
    }

    /// <summary>
    /// Cotangent of 1 radian, computed as 1 / tan(1) ≈ 0.642093 before narrowing to float.
    /// </summary>
    internal static void InitFloatCotOne1()
    {
        floatCotOne1 = (float)(1.0 / Math.Tan(1.0));
    }

    internal static void InitFloatTanOne1()
    {
        // tan(1 radian) ≈ 1.557408, narrowed to float.
        floatTanOne1 = (float)Math.Tan(1.0);
    }

    internal static void DestroyStaticNameEntry(std.StaticNameEntry* entry)
    {
    }

    internal static void DestroyOutNameData(std.OutNameData* data)
    {
    }

    /// <summary>
    /// Reads the first four bytes of root as a GCHandle value and casts its target to the form
    /// type. A handle whose target was never set gives null. A zeroed slot, from before allocation
    /// or after release, makes the conversion to GCHandle throw.
    /// </summary>
    [SecuritySafeCritical]
    internal static ValroZo.BridgeForm GetBridgeFormTarget(BridgeFormRoot* root)
    {
        IntPtr handlePtr = new IntPtr(*(int*)root);
        GCHandle handle = (GCHandle)handlePtr;
        return (ValroZo.BridgeForm)handle.Target;
    }

    /// <summary>
    /// Replaces the target of the existing handle in place, so the value stored in root does not
    /// change. The handle must already exist through AllocateBridgeFormRoot.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static BridgeFormRoot* SetBridgeFormTarget(BridgeFormRoot* root, ValroZo.BridgeForm form)
    {
        IntPtr handlePtr = new IntPtr(*(int*)root);
        GCHandle handle = (GCHandle)handlePtr;
        handle.Target = form;
        return root;
    }

    /// <summary>
    /// Frees the handle so the form is no longer held alive, then zeroes the slot. After this, Get
    /// or Set on the same root throw until the root is allocated again.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void ReleaseBridgeForm(BridgeFormRoot* root)
    {
        IntPtr handlePtr = new IntPtr(*(int*)root);
        GCHandle handle = (GCHandle)handlePtr;
        handle.Free();
        *(int*)root = 0;
    }

    /// <summary>
    /// Creates a normal, strong handle with a null target and stores its value, narrowed to 32
    /// bits, in root. The form is attached later with SetBridgeFormTarget, and ReleaseBridgeForm
    /// ends the pairing.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static BridgeFormRoot* AllocateBridgeFormRoot(BridgeFormRoot* root)
    {
        IntPtr handlePtr = (IntPtr)GCHandle.Alloc(null);
        *(int*)root = (int)handlePtr.ToPointer();
        return root;
    }

    internal static void InitFloatAtanOne2()
    {
        floatAtanOne2 = (float)Math.Atan(1.0);
    }

    internal static void InitFloatCotOne2()
    {
        floatCotOne2 = (float)(1.0 / Math.Tan(1.0));
    }

    internal static void InitFloatTanOne2()
    {
        floatTanOne2 = (float)Math.Tan(1.0);
    }

    /// <summary>
    /// The terminator is written first so that pStr holds an empty string even if the copy is
    /// skipped. Marshaling a null oString gives a zero pointer, and no copy is made.
    /// </summary>
    internal static void CopyStringAnsi(sbyte* pStr, uint nSize, string oString)
    {
        *pStr = 0;

        sbyte* source;
        // Converts to ANSI in unmanaged memory. The buffer is freed below whether or not the copy
        // ran, and freeing a zero pointer does nothing.
        IntPtr hglobal = Marshal.StringToHGlobalAnsi(oString);
        source = (sbyte*)hglobal.ToPointer();
        if (source != null)
        {
            // nSize is the destination capacity in bytes, including the terminator. strcpy_s does
            // not truncate; a source that does not fit goes to the CRT's invalid-parameter
            // handling.
            strcpy_s(pStr, nSize, source);
        }
        Marshal.FreeHGlobal(hglobal);
    }

    /// <summary>
    /// Wide-character counterpart of CopyStringAnsi. Here nSize counts UTF-16 chars, not bytes, as
    /// wcscpy_s expects.
    /// </summary>
    internal static void CopyStringWide(char* pStr, uint nSize, string oString)
    {
        *pStr = '\0';

        char* source;
        IntPtr hglobal = Marshal.StringToHGlobalUni(oString);
        source = (char*)hglobal.ToPointer();
        if (source != null)
        {
            wcscpy_s(pStr, nSize, source);
        }
        Marshal.FreeHGlobal(hglobal);
    }

    /// <summary>
    /// Same routing as BridgeFixedVideoCallback, but pContext must be a ConfigCamFormRoot, and the
    /// frame goes to that form's VideoCallback.
    /// </summary>
    internal static void ConfigCamVideoCallback(void* pContext, byte* pBuffer, int nBufSize, int nWidth, int nHeight, int eFrameErrorNo, VstObjectArray* pObjectArray, float fAspectRatio, EPixelFormat ePixelFormat, EFrameKey eFrameKey, int nStreamID)
    {
        Module1.GetConfigCamFormTarget((ConfigCamFormRoot*)pContext).VideoCallback(pBuffer, nBufSize, nWidth, nHeight, eFrameErrorNo, pObjectArray, fAspectRatio, ePixelFormat, eFrameKey, nStreamID);
    }

    /// <summary>
    /// Passes the notification type and subtype unchanged to the CVstConfigCamForm held by the
    /// root.
    /// </summary>
    internal static void ConfigCamNotifyCallback(void* pContext, uint nNotifyType, uint nNotifySubType)
    {
        Module1.GetConfigCamFormTarget((ConfigCamFormRoot*)pContext).NotifyCallback(nNotifyType, nNotifySubType);
    }

    /// <summary>
    /// Passes the joystick event and its three parameters unchanged to the same form.
    /// </summary>
    internal static void ConfigCamJoystickCallback(void* pContext, int nEvent, int nParam1, int nParam2, int nParam3)
    {
        Module1.GetConfigCamFormTarget((ConfigCamFormRoot*)pContext).JoystickCallback(nEvent, nParam1, nParam2, nParam3);
    }

    /// <summary>
    /// Same handle lookup as GetBridgeFormTarget. A target that is not a CVstConfigCamForm makes
    /// the cast throw.
    /// </summary>
    [SecuritySafeCritical]
    internal static CVstConfigCamForm GetConfigCamFormTarget(ConfigCamFormRoot* root)
    {
        IntPtr handlePtr = new IntPtr(*(int*)root);
        GCHandle handle = (GCHandle)handlePtr;
        return (CVstConfigCamForm)handle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static ConfigCamFormRoot* SetConfigCamFormTarget(ConfigCamFormRoot* root, CVstConfigCamForm form)
    {
        IntPtr handlePtr = new IntPtr(*(int*)root);
        GCHandle handle = (GCHandle)handlePtr;
        handle.Target = form;
        return root;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void ReleaseConfigCamForm(ConfigCamFormRoot* root)
    {
        IntPtr handlePtr = new IntPtr(*(int*)root);
        GCHandle handle = (GCHandle)handlePtr;
        handle.Free();
        *(int*)root = 0;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static ConfigCamFormRoot* AllocateConfigCamFormRoot(ConfigCamFormRoot* root)
    {
        IntPtr handlePtr = (IntPtr)GCHandle.Alloc(null);
        *(int*)root = (int)handlePtr.ToPointer();
        return root;
    }

    /// <summary>
    /// Native system notification entry point. pContext must be a ConfigFormRoot, and both
    /// arguments pass through unchanged.
    /// </summary>
    internal static void ConfigSystemNotifyCallback(void* pContext, ENotify nNotifyType, uint nNotifySubType)
    {
        Module1.GetConfigFormTarget((ConfigFormRoot*)pContext).SystemNotifyCallback(nNotifyType, nNotifySubType);
    }

    [SecuritySafeCritical]
    internal static CVstConfigForm GetConfigFormTarget(ConfigFormRoot* root)
    {
        IntPtr handlePtr = new IntPtr(*(int*)root);
        GCHandle handle = (GCHandle)handlePtr;
        return (CVstConfigForm)handle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static ConfigFormRoot* SetConfigFormTarget(ConfigFormRoot* root, CVstConfigForm form)
    {
        IntPtr handlePtr = new IntPtr(*(int*)root);
        GCHandle handle = (GCHandle)handlePtr;
        handle.Target = form;
        return root;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void ReleaseConfigForm(ConfigFormRoot* root)
    {
        IntPtr handlePtr = new IntPtr(*(int*)root);
        GCHandle handle = (GCHandle)handlePtr;
        handle.Free();
        *(int*)root = 0;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static ConfigFormRoot* AllocateConfigFormRoot(ConfigFormRoot* root)
    {
        IntPtr handlePtr = (IntPtr)GCHandle.Alloc(null);
        *(int*)root = (int)handlePtr.ToPointer();
        return root;
    }

    /// <summary>
    /// Returns the constant 3640 whatever pReserved holds.
    /// </summary>
    internal static int VDLGGetDllVersion(void* pReserved)
    {
        return 3640;
    }

    internal static void InitFloatAtanOne3()
    {
        floatAtanOne3 = (float)Math.Atan(1.0);
    }

    internal static void InitFloatCotOne3()
    {
        floatCotOne3 = (float)(1.0 / Math.Tan(1.0));
    }

    internal static void InitFloatTanOne3()
    {
        floatTanOne3 = (float)Math.Tan(1.0);
    }

    /// <summary>
    /// The byte at offset 4 acts as an active flag, and the int at offset 8 is the handle passed to
    /// each VCSS call. Void methods like this one do nothing when the flag is zero.
    /// </summary>
    internal static void ConfigServerSystemClear(CConfigServerSystem* configSystem)
    {
        if (*((byte*)configSystem + 4) != 0)
        {
            Module1.VCSSClear(*(int*)((byte*)configSystem + 8));
        }
    }

    internal static void ConfigServerSystemSetFilename(CConfigServerSystem* configSystem, sbyte* pFilename)
    {
        if (*((byte*)configSystem + 4) != 0)
        {
            Module1.VCSSSetFilename(*(int*)((byte*)configSystem + 8), pFilename);
        }
    }

    internal static void ConfigServerSystemSetCompressedFilename(CConfigServerSystem* configSystem, sbyte* pFilename)
    {
        if (*((byte*)configSystem + 4) != 0)
        {
            Module1.VCSSSetCompressedFilename(*(int*)((byte*)configSystem + 8), pFilename);
        }
    }

    /// <summary>
    /// Methods that return bool give false when the flag is zero. A caller therefore cannot tell an
    /// inactive object from a native call that failed.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ConfigServerSystemSave(CConfigServerSystem* configSystem, [MarshalAs(UnmanagedType.U1)] bool bAddToHistory)
    {
        if (*((byte*)configSystem + 4) == 0)
        {
            return false;
        }
        // bAddToHistory is passed through unchanged, so any history handling happens in VCSSSave.
        return Module1.VCSSSave(*(int*)((byte*)configSystem + 8), bAddToHistory);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ConfigServerSystemExport(CConfigServerSystem* configSystem)
    {
        if (*((byte*)configSystem + 4) == 0)
        {
            return false;
        }
        return Module1.VCSSExport(*(int*)((byte*)configSystem + 8));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ConfigServerSystemLoad(CConfigServerSystem* configSystem)
    {
        if (*((byte*)configSystem + 4) == 0)
        {
            return false;
        }
        return Module1.VCSSLoad(*(int*)((byte*)configSystem + 8));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ConfigServerSystemLoadFromCompressedFile(CConfigServerSystem* configSystem)
    {
        if (*((byte*)configSystem + 4) == 0)
        {
            return false;
        }
        return Module1.VCSSLoadFromCompressedFile(*(int*)((byte*)configSystem + 8));
    }

    /// <summary>
    /// The Set and Get settings pairs below all follow this shape. They pass the caller's struct
    /// pointer straight through, and when the flag is zero they leave it untouched.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ConfigServerSystemSetDvrSettings(CConfigServerSystem* configSystem, stCfgFileDvrSettings* pDvrSettings)
    {
        if (*((byte*)configSystem + 4) == 0)
        {
            return false;
        }
        return Module1.VCSSSetDvrSettings(*(int*)((byte*)configSystem + 8), pDvrSettings);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ConfigServerSystemGetDvrSettings(CConfigServerSystem* configSystem, stCfgFileDvrSettings* pDvrSettings)
    {
        if (*((byte*)configSystem + 4) == 0)
        {
            return false;
        }
        return Module1.VCSSGetDvrSettings(*(int*)((byte*)configSystem + 8), pDvrSettings);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ConfigServerSystemSetEmailSettings(CConfigServerSystem* configSystem, stCfgFileEmailSettings* pEmailSettings)
    {
        if (*((byte*)configSystem + 4) == 0)
        {
            return false;
        }
        return Module1.VCSSSetEmailSettings(*(int*)((byte*)configSystem + 8), pEmailSettings);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ConfigServerSystemGetEmailSettings(CConfigServerSystem* configSystem, stCfgFileEmailSettings* pEmailSettings)
    {
        if (*((byte*)configSystem + 4) == 0)
        {
            return false;
        }
        return Module1.VCSSGetEmailSettings(*(int*)((byte*)configSystem + 8), pEmailSettings);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ConfigServerSystemSetFtpSettings(CConfigServerSystem* configSystem, stCfgFileFtpSettings* pFtpSettings)
    {
        if (*((byte*)configSystem + 4) == 0)
        {
            return false;
        }
        return Module1.VCSSSetFtpSettings(*(int*)((byte*)configSystem + 8), pFtpSettings);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ConfigServerSystemGetFtpSettings(CConfigServerSystem* configSystem, stCfgFileFtpSettings* pFtpSettings)
    {
        if (*((byte*)configSystem + 4) == 0)
        {
            return false;
        }
        return Module1.VCSSGetFtpSettings(*(int*)((byte*)configSystem + 8), pFtpSettings);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ConfigServerSystemSetAlarmSettings(CConfigServerSystem* configSystem, stCfgFileAlarmSettings* pAlarmSettings)
    {
        if (*((byte*)configSystem + 4) == 0)
        {
            return false;
        }
        return Module1.VCSSSetAlarmSettings(*(int*)((byte*)configSystem + 8), pAlarmSettings);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ConfigServerSystemGetAlarmSettings(CConfigServerSystem* configSystem, stCfgFileAlarmSettings* pAlarmSettings)
    {
        if (*((byte*)configSystem + 4) == 0)
        {
            return false;
        }
        return Module1.VCSSGetAlarmSettings(*(int*)((byte*)configSystem + 8), pAlarmSettings);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ConfigServerSystemSetStreamingSettings(CConfigServerSystem* configSystem, stCfgFileStreamingSettings* pStreamingSettings)
    {
        if (*((byte*)configSystem + 4) == 0)
        {
            return false;
        }
        return Module1.VCSSSetStreamingSettings(*(int*)((byte*)configSystem + 8), pStreamingSettings);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ConfigServerSystemGetStreamingSettings(CConfigServerSystem* configSystem, stCfgFileStreamingSettings* pStreamingSettings)
    {
        if (*((byte*)configSystem + 4) == 0)
        {
            return false;
        }
        return Module1.VCSSGetStreamingSettings(*(int*)((byte*)configSystem + 8), pStreamingSettings);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ConfigServerSystemSetGeolocationSettings(CConfigServerSystem* configSystem, stCfgFileGeolocationSettings* pGeolocationSettings)
    {
        if (*((byte*)configSystem + 4) == 0)
        {
            return false;
        }
        return Module1.VCSSSetGeolocationSettings(*(int*)((byte*)configSystem + 8), pGeolocationSettings);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ConfigServerSystemGetGeolocationSettings(CConfigServerSystem* configSystem, stCfgFileGeolocationSettings* pGeolocationSettings)
    {
        if (*((byte*)configSystem + 4) == 0)
        {
            return false;
        }
        return Module1.VCSSGetGeolocationSettings(*(int*)((byte*)configSystem + 8), pGeolocationSettings);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ConfigServerSystemSetAdvancedSettings(CConfigServerSystem* configSystem, stCfgFileAdvancedSettings* pAdvancedSettings)
    {
        if (*((byte*)configSystem + 4) == 0)
        {
            return false;
        }
        return Module1.VCSSSetAdvancedSettings(*(int*)((byte*)configSystem + 8), pAdvancedSettings);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ConfigServerSystemGetAdvancedSettings(CConfigServerSystem* configSystem, stCfgFileAdvancedSettings* pAdvancedSettings)
    {
        if (*((byte*)configSystem + 4) == 0)
        {
            return false;
        }
        return Module1.VCSSGetAdvancedSettings(*(int*)((byte*)configSystem + 8), pAdvancedSettings);
    }

    /// <summary>
    /// Clearing and adding user accounts go through separate calls. The add method returns nothing,
    /// so only the count shows whether an add took effect.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ConfigServerSystemClearUserAccounts(CConfigServerSystem* configSystem)
    {
        if (*((byte*)configSystem + 4) == 0)
        {
            return false;
        }
        return Module1.VCSSClearUserAccounts(*(int*)((byte*)configSystem + 8));
    }

    internal static void ConfigServerSystemAddUserAccount(CConfigServerSystem* configSystem, stCfgFileUserAccount* pUserAccount)
    {
        if (*((byte*)configSystem + 4) != 0)
        {
            Module1.VCSSAddUserAccount(*(int*)((byte*)configSystem + 8), pUserAccount);
        }
    }

    /// <summary>
    /// Count methods return 0 when the flag is zero, which looks the same as an empty list.
    /// </summary>
    internal static int ConfigServerSystemGetUserAccountCount(CConfigServerSystem* configSystem)
    {
        if (*((byte*)configSystem + 4) == 0)
        {
            return 0;
        }
        return Module1.VCSSGetUserAccountCount(*(int*)((byte*)configSystem + 8));
    }

    /// <summary>
    /// nUserNo is passed unchanged. GetUserAccountCount gives the number of entries to iterate
    /// over.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ConfigServerSystemGetUserAccount(CConfigServerSystem* configSystem, int nUserNo, stCfgFileUserAccount* pUserAccount)
    {
        if (*((byte*)configSystem + 4) == 0)
        {
            return false;
        }
        return Module1.VCSSGetUserAccount(*(int*)((byte*)configSystem + 8), nUserNo, pUserAccount);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ConfigServerSystemClearCameras(CConfigServerSystem* configSystem)
    {
        if (*((byte*)configSystem + 4) == 0)
        {
            return false;
        }
        return Module1.VCSSClearCameras(*(int*)((byte*)configSystem + 8));
    }

    /// <summary>
    /// Adds a camera without taking any data and reports no result. Unlike most methods here, it
    /// gives no feedback.
    /// </summary>
    internal static void ConfigServerSystemAddCamera(CConfigServerSystem* configSystem)
    {
        if (*((byte*)configSystem + 4) != 0)
        {
            Module1.VCSSAddCamera(*(int*)((byte*)configSystem + 8));
        }
    }

    internal static int ConfigServerSystemGetCameraCount(CConfigServerSystem* configSystem)
    {
        if (*((byte*)configSystem + 4) == 0)
        {
            return 0;
        }
        return Module1.VCSSGetCameraCount(*(int*)((byte*)configSystem + 8));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ConfigServerSystemSetCameraDetails(CConfigServerSystem* configSystem, int nCamNo, sbyte* pCameraName, ECamType eCameraType, ECamLicense eLicenseType, [MarshalAs(UnmanagedType.U1)] bool bThermal, int nReserved)
    {
        if (*((byte*)configSystem + 4) == 0)
        {
            return false;
        }
        return Module1.VCSSSetCameraDetails(*(int*)((byte*)configSystem + 8), nCamNo, pCameraName, eCameraType, eLicenseType, bThermal, nReserved);
    }

    /// <summary>
    /// nDim goes with pCameraName as the size of that buffer. When the flag is zero, none of the
    /// output pointers are written, so they keep their earlier contents.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ConfigServerSystemGetCameraDetails(CConfigServerSystem* configSystem, int nCamNo, sbyte* pCameraName, int nDim, ECamType* eCameraType, ECamLicense* eLicenseType, bool* bThermal, int nReserved)
    {
        if (*((byte*)configSystem + 4) == 0)
        {
            return false;
        }
        return Module1.VCSSGetCameraDetails(*(int*)((byte*)configSystem + 8), nCamNo, pCameraName, nDim, eCameraType, eLicenseType, bThermal, nReserved);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ConfigServerSystemSetSchedule(CConfigServerSystem* configSystem, int nCamNo, stCfgFileSchedule* pSchedule)
    {
        if (*((byte*)configSystem + 4) == 0)
        {
            return false;
        }
        return Module1.VCSSSetSchedule(*(int*)((byte*)configSystem + 8), nCamNo, pSchedule);
    }

    /// <summary>
    /// Works on a single cell: nHour and nDay choose the slot and nProfile is its value. All three
    /// are passed on unchanged, with no range check here.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ConfigServerSystemSetSchedule2(CConfigServerSystem* configSystem, int nCamNo, int nHour, int nDay, int nProfile)
    {
        if (*((byte*)configSystem + 4) == 0)
        {
            return false;
        }
        return Module1.VCSSSetSchedule2(*(int*)((byte*)configSystem + 8), nCamNo, nHour, nDay, nProfile);
    }

    /// <summary>
    /// The profile comes back through nProfile. It is left unchanged when the flag is zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ConfigServerSystemGetSchedule2(CConfigServerSystem* configSystem, int nCamNo, int nHour, int nDay, int* nProfile)
    {
        if (*((byte*)configSystem + 4) == 0)
        {
            return false;
        }
        return Module1.VCSSGetSchedule2(*(int*)((byte*)configSystem + 8), nCamNo, nHour, nDay, nProfile);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ConfigServerSystemGetSchedule(CConfigServerSystem* configSystem, int nCamNo, stCfgFileSchedule* pSchedule)
    {
        if (*((byte*)configSystem + 4) == 0)
        {
            return false;
        }
        return Module1.VCSSGetSchedule(*(int*)((byte*)configSystem + 8), nCamNo, pSchedule);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ConfigServerSystemSetMaintenance(CConfigServerSystem* configSystem, int nCamNo, stCfgFileMaintenance* pMaintenance)
    {
        if (*((byte*)configSystem + 4) == 0)
        {
            return false;
        }
        return Module1.VCSSSetMaintenance(*(int*)((byte*)configSystem + 8), nCamNo, pMaintenance);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ConfigServerSystemGetMaintenance(CConfigServerSystem* configSystem, int nCamNo, stCfgFileMaintenance* pMaintenance)
    {
        if (*((byte*)configSystem + 4) == 0)
        {
            return false;
        }
        return Module1.VCSSGetMaintenance(*(int*)((byte*)configSystem + 8), nCamNo, pMaintenance);
    }

    /// <summary>
    /// Special days, presets and tours below are kept per camera. Each set has a clear, add, count
    /// and indexed get, and all of them take nCamNo first.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ConfigServerSystemClearSpecialDays(CConfigServerSystem* configSystem, int nCamNo)
    {
        if (*((byte*)configSystem + 4) == 0)
        {
            return false;
        }
        return Module1.VCSSClearSpecialDays(*(int*)((byte*)configSystem + 8), nCamNo);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ConfigServerSystemAddSpecialDay(CConfigServerSystem* configSystem, int nCamNo, stCfgFileSpecialDay* pSpecialDay)
    {
        if (*((byte*)configSystem + 4) == 0)
        {
            return false;
        }
        return Module1.VCSSAddSpecialDay(*(int*)((byte*)configSystem + 8), nCamNo, pSpecialDay);
    }

    internal static int ConfigServerSystemGetSpecialDayCount(CConfigServerSystem* configSystem, int nCamNo)
    {
        if (*((byte*)configSystem + 4) == 0)
        {
            return 0;
        }
        return Module1.VCSSGetSpecialDayCount(*(int*)((byte*)configSystem + 8), nCamNo);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ConfigServerSystemGetSpecialDay(CConfigServerSystem* configSystem, int nCamNo, int nIndex, stCfgFileSpecialDay* pSpecialDay)
    {
        if (*((byte*)configSystem + 4) == 0)
        {
            return false;
        }
        return Module1.VCSSGetSpecialDay(*(int*)((byte*)configSystem + 8), nCamNo, nIndex, pSpecialDay);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ConfigServerSystemClearPresets(CConfigServerSystem* configSystem, int nCamNo)
    {
        if (*((byte*)configSystem + 4) == 0)
        {
            return false;
        }
        return Module1.VCSSClearPresets(*(int*)((byte*)configSystem + 8), nCamNo);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ConfigServerSystemAddPreset(CConfigServerSystem* configSystem, int nCamNo, stCfgFilePreset* pPreset)
    {
        if (*((byte*)configSystem + 4) == 0)
        {
            return false;
        }
        return Module1.VCSSAddPreset(*(int*)((byte*)configSystem + 8), nCamNo, pPreset);
    }

    /// <summary>
    /// Counts are per camera, so the nIndex used with GetPreset should be measured against the
    /// count for the same nCamNo.
    /// </summary>
    internal static int ConfigServerSystemGetPresetCount(CConfigServerSystem* configSystem, int nCamNo)
    {
        if (*((byte*)configSystem + 4) == 0)
        {
            return 0;
        }
        return Module1.VCSSGetPresetCount(*(int*)((byte*)configSystem + 8), nCamNo);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ConfigServerSystemGetPreset(CConfigServerSystem* configSystem, int nCamNo, int nIndex, stCfgFilePreset* pPreset)
    {
        if (*((byte*)configSystem + 4) == 0)
        {
            return false;
        }
        return Module1.VCSSGetPreset(*(int*)((byte*)configSystem + 8), nCamNo, nIndex, pPreset);
    }

    internal static int ConfigServerSystemGetTourCount(CConfigServerSystem* configSystem, int nCamNo)
    {
        if (*((byte*)configSystem + 4) == 0)
        {
            return 0;
        }
        return Module1.VCSSGetTourCount(*(int*)((byte*)configSystem + 8), nCamNo);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ConfigServerSystemClearTours(CConfigServerSystem* configSystem, int nCamNo)
    {
        if (*((byte*)configSystem + 4) == 0)
        {
            return false;
        }
        return Module1.VCSSClearTours(*(int*)((byte*)configSystem + 8), nCamNo);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ConfigServerSystemAddTour(CConfigServerSystem* configSystem, int nCamNo, stCfgFileTour* pTour)
    {
        if (*((byte*)configSystem + 4) == 0)
        {
            return false;
        }
        return Module1.VCSSAddTour(*(int*)((byte*)configSystem + 8), nCamNo, pTour);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ConfigServerSystemGetTour(CConfigServerSystem* configSystem, int nCamNo, int nIndex, stCfgFileTour* pTour)
    {
        if (*((byte*)configSystem + 4) == 0)
        {
            return false;
        }
        return Module1.VCSSGetTour(*(int*)((byte*)configSystem + 8), nCamNo, nIndex, pTour);
    }

    /// <summary>
    /// Overwrites the tour at nIndex. It does not append; AddTour does that.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ConfigServerSystemReplaceTour(CConfigServerSystem* configSystem, int nCamNo, int nIndex, stCfgFileTour* pTour)
    {
        if (*((byte*)configSystem + 4) == 0)
        {
            return false;
        }
        return Module1.VCSSReplaceTour(*(int*)((byte*)configSystem + 8), nCamNo, nIndex, pTour);
    }

    /// <summary>
    /// Tour presets are nested one level deeper, addressed by camera and then by tour number, and
    /// have their own clear, add, count and get calls.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ConfigServerSystemClearTourPresets(CConfigServerSystem* configSystem, int nCamNo, int nTourNo)
    {
        if (*((byte*)configSystem + 4) == 0)
        {
            return false;
        }
        return Module1.VCSSClearTourPresets(*(int*)((byte*)configSystem + 8), nCamNo, nTourNo);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ConfigServerSystemAddTourPreset(CConfigServerSystem* configSystem, int nCamNo, int nTourNo, stCfgFileTourPreset* pTourPreset)
    {
        if (*((byte*)configSystem + 4) == 0)
        {
            return false;
        }
        return Module1.VCSSAddTourPreset(*(int*)((byte*)configSystem + 8), nCamNo, nTourNo, pTourPreset);
    }

    internal static int ConfigServerSystemGetTourPresetCount(CConfigServerSystem* configSystem, int nCamNo, int nTourNo)
    {
        if (*((byte*)configSystem + 4) == 0)
        {
            return 0;
        }
        return Module1.VCSSGetTourPresetCount(*(int*)((byte*)configSystem + 8), nCamNo, nTourNo);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ConfigServerSystemGetTourPreset(CConfigServerSystem* configSystem, int nCamNo, int nTourNo, int nIndex, stCfgFileTourPreset* pTourPreset)
    {
        if (*((byte*)configSystem + 4) == 0)
        {
            return false;
        }
        return Module1.VCSSGetTourPreset(*(int*)((byte*)configSystem + 8), nCamNo, nTourNo, nIndex, pTourPreset);
    }

    /// <summary>
    /// Masking patterns are counted per camera. Patterns are read or replaced by index, and no add
    /// call for whole patterns appears in this set.
    /// </summary>
    internal static int ConfigServerSystemGetMaskingPatternCount(CConfigServerSystem* configSystem, int nCamNo)
    {
        if (*((byte*)configSystem + 4) == 0)
        {
            return 0;
        }
        return Module1.VCSSGetMaskingPatternCount(*(int*)((byte*)configSystem + 8), nCamNo);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ConfigServerSystemGetMaskingPattern(CConfigServerSystem* configSystem, int nCamNo, int nPattern, stCfgFileZonePattern* pMaskingPattern)
    {
        if (*((byte*)configSystem + 4) == 0)
        {
            return false;
        }
        return Module1.VCSSGetMaskingPattern(*(int*)((byte*)configSystem + 8), nCamNo, nPattern, pMaskingPattern);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ConfigServerSystemReplaceMaskingPattern(CConfigServerSystem* configSystem, int nCamNo, int nPattern, stCfgFileZonePattern* pMaskingPattern)
    {
        if (*((byte*)configSystem + 4) == 0)
        {
            return false;
        }
        return Module1.VCSSReplaceMaskingPattern(*(int*)((byte*)configSystem + 8), nCamNo, nPattern, pMaskingPattern);
    }

    /// <summary>
    /// Zones sit inside a pattern and are told apart by eCamType as well as by camera and pattern.
    /// AddMaskingPoint below then picks a zone by its nZone index.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ConfigServerSystemAddMaskingZone(CConfigServerSystem* configSystem, int nCamNo, int nPattern, ECamType eCamType, stCfgFileZone* pZone)
    {
        if (*((byte*)configSystem + 4) == 0)
        {
            return false;
        }
        return Module1.VCSSAddMaskingZone(*(int*)((byte*)configSystem + 8), nCamNo, nPattern, eCamType, pZone);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ConfigServerSystemGetMaskingZone(CConfigServerSystem* configSystem, int nCamNo, int nPattern, ECamType eCamType, int nZone, stCfgFileZone* pZone)
    {
        if (*((byte*)configSystem + 4) == 0)
        {
            return false;
        }
        return Module1.VCSSGetMaskingZone(*(int*)((byte*)configSystem + 8), nCamNo, nPattern, eCamType, nZone, pZone);
    }

    /// <summary>
    /// Adds one point to a zone already created by AddMaskingZone. The camera, pattern, type and
    /// zone index must match the zone's.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ConfigServerSystemAddMaskingPoint(CConfigServerSystem* configSystem, int nCamNo, int nPattern, ECamType eCamType, int nZone, stCfgFileZonePoint* pPoint)
    {
        if (*((byte*)configSystem + 4) == 0)
        {
            return false;
        }
        return Module1.VCSSAddMaskingPoint(*(int*)((byte*)configSystem + 8), nCamNo, nPattern, eCamType, nZone, pPoint);
    }
};
