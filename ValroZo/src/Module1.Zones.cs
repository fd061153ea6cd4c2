/*
 * Answers permission, colour, zone and container questions by reading and writing raw records at
 * fixed byte offsets. Permission checks combine a user-wide rights word at offset 4 with
 * per-camera rights words and per-camera enable bytes, and the Find helpers try a preferred camera
 * before scanning cameras 0 to 255. Zones share a polygon whose byte 65 marks whether its
 * triangulation is current: adding points or resetting clears that flag, and Finish rebuilds it.
 * The zone CheckObject methods then test an object's point, and for transitions its motion,
 * against that shape, and score the hit from values stored by ZoneBaseLoadConfig. The remaining
 * helpers fill colour records, size allocations, convert strings and set up trigonometric
 * constants.
 */
using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsCameraAllowed(CUserPermissionManager* e, int nCamNo)
    {
        // Reads three things from the record: the per-camera enable byte at 1032 + nCamNo, the
        // user rights word at 4 (bit 0x2) and the per-camera rights word at 8 + 4 * nCamNo (bit
        // 0x1). The 256 words from offset 8 end exactly at 1032, where the 256 enable bytes begin.
        // All three must pass.
        byte* manager = (byte*)e;
        return manager[1032 + nCamNo] != 0
            && (*(int*)(manager + 4) & 0x2) == 2
            && (*(int*)(manager + 8 + nCamNo * 4) & 0x1) == 1;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsUserRight3Allowed(CUserPermissionManager* e, int nCamNo)
    {
        // Only the user rights word is read, and both bit 0x2 and bit 0x8 must be set; a word of
        // 0x0A passes, 0x02 fails.
        uint userRights = (uint)*(int*)((byte*)e + 4);
        return (userRights & 0x2) == 2 && (userRights & 0x8) == 8;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsCameraRight5Allowed(CUserPermissionManager* e, int nCamNo)
    {
        byte* manager = (byte*)e;
        // Returns early for a camera whose enable byte is zero, so neither rights word is read for
        // it.
        if (manager[1032 + nCamNo] == 0)
            return false;
        // The user word needs both 0x2 and 0x20, and the camera word needs bit 0x1; for example,
        // user 0x22 with camera word 0x1 passes.
        uint userRights = (uint)*(int*)(manager + 4);
        return (userRights & 0x2) == 2
            && (*(int*)(manager + 8 + nCamNo * 4) & 0x1) == 1
            && (userRights & 0x20) == 32;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsCameraRight6Allowed(CUserPermissionManager* e, int nCamNo)
    {
        byte* manager = (byte*)e;
        // Same gate as IsCameraRight5Allowed, except the user bit tested is 0x40 instead of 0x20.
        if (manager[1032 + nCamNo] == 0)
            return false;
        uint userRights = (uint)*(int*)(manager + 4);
        return (userRights & 0x2) == 2
            && (*(int*)(manager + 8 + nCamNo * 4) & 0x1) == 1
            && (userRights & 0x40) == 64;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsCameraControlAllowed(CUserPermissionManager* e, int nCamNo)
    {
        byte* manager = (byte*)e;
        // Camera control uses user bit 0x1 instead of 0x2, and the camera word needs both bits 0x1
        // and 0x2. A camera word of 0x3 passes; 0x1 fails.
        if (manager[1032 + nCamNo] == 0 || (*(int*)(manager + 4) & 0x1) != 1)
            return false;
        uint cameraRights = (uint)*(int*)(manager + 8 + nCamNo * 4);
        return (cameraRights & 0x1) == 1 && (cameraRights & 0x2) == 2;
    }

    internal static int FindCameraWithPermissionBit4(CUserPermissionManager* e, int nPreferedCamNo)
    {
        // Tries the preferred camera first, then takes the lowest camera number from 0 to 255 that
        // passes. A result of 0 means either that camera 0 passes or that no camera does, so
        // callers cannot tell the two apart.
        if (HasCameraPermissionBit4(e, nPreferedCamNo))
            return nPreferedCamNo;
        for (int camNo = 0; camNo < 256; camNo++)
        {
            if (HasCameraPermissionBit4(e, camNo))
                return camNo;
        }
        return 0;
    }

    internal static int FindCameraWithPermissionBit5(CUserPermissionManager* e, int nPreferedCamNo)
    {
        if (HasCameraPermissionBit5(e, nPreferedCamNo))
            return nPreferedCamNo;
        for (int camNo = 0; camNo < 256; camNo++)
        {
            if (HasCameraPermissionBit5(e, camNo))
                return camNo;
        }
        return 0;
    }

    internal static int FindCameraWithPermissionBit3(CUserPermissionManager* e, int nPreferedCamNo)
    {
        if (HasCameraPermissionBit3(e, nPreferedCamNo))
            return nPreferedCamNo;
        for (int camNo = 0; camNo < 256; camNo++)
        {
            if (HasCameraPermissionBit3(e, camNo))
                return camNo;
        }
        return 0;
    }

    internal static int FindCameraWithPermissionBit6(CUserPermissionManager* e, int nPreferedCamNo)
    {
        if (HasCameraPermissionBit6(e, nPreferedCamNo))
            return nPreferedCamNo;
        for (int camNo = 0; camNo < 256; camNo++)
        {
            if (HasCameraPermissionBit6(e, camNo))
                return camNo;
        }
        return 0;
    }

    internal static int FindCameraWithPermissionBit2(CUserPermissionManager* e, int nPreferedCamNo)
    {
        if (HasCameraPermissionBit2(e, nPreferedCamNo))
            return nPreferedCamNo;
        for (int camNo = 0; camNo < 256; camNo++)
        {
            if (HasCameraPermissionBit2(e, camNo))
                return camNo;
        }
        return 0;
    }

    internal static int FindCameraWithPermissionBit7(CUserPermissionManager* e, int nPreferedCamNo)
    {
        if (HasCameraPermissionBit7(e, nPreferedCamNo))
            return nPreferedCamNo;
        for (int camNo = 0; camNo < 256; camNo++)
        {
            if (HasCameraPermissionBit7(e, camNo))
                return camNo;
        }
        return 0;
    }

    /// <summary>
    /// Same preferred-then-scan rule as the bit helpers, using IsCameraAllowed; with camera 7
    /// preferred but disabled and camera 3 allowed, it returns 3.
    /// </summary>
    internal static int FindAllowedCamera(CUserPermissionManager* e, int nPreferedCamNo)
    {
        if (IsCameraAllowed(e, nPreferedCamNo))
            return nPreferedCamNo;
        for (int camNo = 0; camNo < 256; camNo++)
        {
            if (IsCameraAllowed(e, camNo))
                return camNo;
        }
        return 0;
    }

    /// <summary>
    /// Uses the same preferred-then-scan rule, with IsUserRight3Allowed as the test.
    /// </summary>
    internal static int FindUserRight3Camera(CUserPermissionManager* e, int nPreferedCamNo)
    {
        if (IsUserRight3Allowed(e, nPreferedCamNo))
            return nPreferedCamNo;
        for (int camNo = 0; camNo < 256; camNo++)
        {
            if (IsUserRight3Allowed(e, camNo))
                return camNo;
        }
        return 0;
    }

    internal static VstColor* SetColorGreen(VstColor* e)
    {
        // Each preset overwrites all six bytes of the colour record and returns the same pointer,
        // so a call can be used inline.
        byte* color = (byte*)e;
        color[0] = 0;
        color[1] = 255;
        color[2] = 0;
        color[3] = 144;
        color[4] = 53;
        color[5] = 34;
        return e;
    }

    internal static VstColor* SetColorBlue(VstColor* e)
    {
        byte* color = (byte*)e;
        color[0] = 0;
        color[1] = 0;
        color[2] = 255;
        color[3] = 40;
        color[4] = 239;
        color[5] = 109;
        return e;
    }

    internal static VstColor* SetColorCyan(VstColor* e)
    {
        byte* color = (byte*)e;
        color[0] = 0;
        color[1] = 255;
        color[2] = 255;
        color[3] = 170;
        color[4] = 166;
        color[5] = 16;
        return e;
    }

    internal static VstColor* SetColorWhite(VstColor* e)
    {
        byte* color = (byte*)e;
        color[0] = 255;
        color[1] = 255;
        color[2] = 255;
        color[3] = 255;
        color[4] = 128;
        color[5] = 128;
        return e;
    }

    internal static VstColor* SetColorSilver(VstColor* e)
    {
        byte* color = (byte*)e;
        color[0] = 192;
        color[1] = 192;
        color[2] = 192;
        color[3] = 178;
        color[4] = 128;
        color[5] = 128;
        return e;
    }

    internal static VstColor* SetColorOrange(VstColor* e)
    {
        byte* color = (byte*)e;
        color[0] = 255;
        color[1] = 128;
        color[2] = 0;
        color[3] = 146;
        color[4] = 53;
        color[5] = 192;
        return e;
    }

    internal static VstColor* SetColorPink(VstColor* e)
    {
        byte* color = (byte*)e;
        color[0] = 255;
        color[1] = 128;
        color[2] = 255;
        color[3] = 180;
        color[4] = 170;
        color[5] = 181;
        return e;
    }

    internal static VstColor* SetColorByObjectType(VstColor* e, EObjectType eType)
    {
        // Picks a preset by object type. Any type without a case below, such as EOT_RIVERS,
        // EOT_LEFT or EOT_GONE, falls to white.
        switch (eType)
        {
            case EObjectType.EOT_DUMMY:
                SetColorBlue(e);
                return e;
            case EObjectType.EOT_PERSON:
                SetColorOrange(e);
                return e;
            case EObjectType.EOT_VEHICLE:
                SetColorGreen(e);
                return e;
            case EObjectType.EOT_SMOKE:
                SetColorCyan(e);
                return e;
            case EObjectType.Eot_NA:
                SetColorSilver(e);
                return e;
            case EObjectType.EOT_FIRE:
                SetColorPink(e);
                return e;
            default:
                SetColorWhite(e);
                return e;
        }
    }

    internal static void vstIppFree(void* ptr)
    {
        // The arguments passed to GetMemoryPool are kept as they stand; the pointer is handed to FreeMemory for
        // release.
        FreeMemory(GetMemoryPool(0x1312D00u, false, 60.0, 35.0, 3.75, 0.9375, 0.234375, 0.078125), ptr);
    }

    internal static void YV12toRgb24Reverse(byte* pRgb, byte* pYV12, int Width, int Height)
    {
        IppYV12toRgb24Reverse(pRgb, pYV12, Width, Height);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool GetErrorText(CVstErrorMessage* e, EErr eErr, char* pStr, int nDim)
    {
        byte* message = (byte*)e;
        // The semaphore handle is stored inside the record. Waiting with uint.MaxValue blocks
        // without a timeout, and any wait result other than 0 returns false without touching the
        // list.
        int semaphore = *(int*)(message + 2096);
        if (WaitForSingleObject(semaphore, uint.MaxValue) != 0u)
            return false;

        // The scan and the text copy happen while the semaphore is held. Both exit paths below
        // release it once, and a missing code releases it and returns false.
        CLinkedList* list = (CLinkedList*)(message + 4);
        int* currentError = (int*)(message + 28);
        int count = LinkedListGetCount(list);
        for (int index = 0; index < count; index++)
        {
            // LinkedListGet fills the current entry at offset 28; on a match the text held at offset 544 is
            // copied, and nDim is the destination size in characters.
            if (LinkedListGet(list, index, currentError) && *currentError == (int)eErr)
            {
                wcscpy_s(pStr, (uint)nDim, (char*)(message + 544));
                ReleaseSemaphore(semaphore, 1, null);
                return true;
            }
        }
        ReleaseSemaphore(semaphore, 1, null);
        return false;
    }

    internal static void OutputDebugWideString(sbyte* pString)
    {
        // Passing -1 as the length makes the first call report the wide-character count including
        // the terminator. Code page 0 selects the system ANSI page.
        int length = MultiByteToWideChar(0u, 0u, pString, -1, null, 0);
        // Converts the character count to bytes at two per char; for example, "abc" gives 4
        // characters and 8 bytes. A count that would read as negative becomes -1, which the uint
        // cast turns into the largest size.
        int size = (uint)length <= int.MaxValue ? length << 1 : -1;
        char* wideString = (char*)AllocateBuffer((uint)size);
        MultiByteToWideChar(0u, 0u, pString, -1, wideString, length);
        // The wide buffer exists only for this call and is freed right after it.
        OutputDebugStringW(wideString);
        FreeBuffer(wideString);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool GetBitByPos(uint nVal, byte nBitPos)
    {
        // Tests one bit; nVal 10 (binary 1010) gives true at position 1 and false at position 2.
        return ((1 << nBitPos) & (int)nVal) != 0;
    }

    internal static void SetBitByPos(uint* nVal, byte nBitPos, [MarshalAs(UnmanagedType.U1)] bool bBitOn)
    {
        // Sets or clears a single bit in place; for example, clearing position 3 of 15 leaves 7.
        if (bBitOn)
        {
            *nVal |= (uint)(1 << nBitPos);
        }
        else
        {
            *nVal &= ~(uint)(1 << nBitPos);
        }
    }

    internal static void StrToLower(sbyte* pStr)
    {
        sbyte* end = pStr;
        // Finds the terminating zero first, then lowers each byte before it in place; an empty
        // string changes nothing.
        while (*end != 0)
            ++end;
        uint length = (uint)(end - pStr);
        for (uint i = 0; i < length; ++i)
        {
            pStr[i] = (sbyte)tolower(pStr[i]);
        }
    }

    internal static void ZoneBaseComplete(CZoneBase* e)
    {
    }

    internal static void ZoneBaseClear(CZoneBase* e)
    {
    }

    internal static void ZoneBaseMove(CZoneBase* e, int nMoveDir)
    {
    }

    internal static void ZoneBaseResize(CZoneBase* e, int nResizeType)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ZoneBaseGetRect(CZoneBase* e, int* X, int* Y, int* W, int* H)
    {
        return false;
    }

    internal static int ZoneBaseCheckObject(CZoneBase* e, EObjectType* eObjType, CPoint* oP, CVector* oV, int* nEventNo)
    {
        return 0;
    }

    internal static void ZoneBaseLoadConfig(CZoneBase* e, stCfgFileZone* pCfgFileZone)
    {
        byte* zone = (byte*)e;
        byte* config = (byte*)pCfgFileZone;
        *(int*)(zone + 20) = 5 - config[260];
        *(int*)(zone + 24) = 5 - config[261];
        *(int*)(zone + 28) = 5 - config[262];
        *(int*)(zone + 32) = 5 - config[263];
        *(int*)(zone + 16) = *(int*)(zone + 20) * 10;
        // The base score drops to 0 when the vehicle, person and dummy weights at 24, 28 and 32
        // are all zero, so CheckObject then reports 0 for every hit.
        if (*(int*)(zone + 24) == 0 && *(int*)(zone + 28) == 0 && *(int*)(zone + 32) == 0)
            *(int*)(zone + 16) = 0;
        // The value at offset 36 is taken from the config only when its flag byte is 1; otherwise
        // it is -1.
        if (config[272] == 1)
            *(int*)(zone + 36) = *(int*)(config + 264);
        else
            *(int*)(zone + 36) = -1;
        *(int*)(zone + 40) = *(int*)(config + 268);
    }

    internal static void InitZoneBaseAtanOne()
    {
        // atan(1) is π/4, about 0.7854, stored as float.
        floatZoneBaseAtanOne = (float)Math.Atan(1.0);
    }

    internal static void InitZoneBaseCotOne()
    {
        // cot(1) is computed as 1 / tan(1), about 0.6421.
        floatZoneBaseCotOne = (float)(1.0 / Math.Tan(1.0));
    }

    internal static void InitZoneBaseTanOne()
    {
        // tan(1) in radians is about 1.5574.
        floatZoneBaseTanOne = (float)Math.Tan(1.0);
    }

    internal static void DetectionDeleteNode(CZoneFixedDetection* e, int nNodeIndex)
    {
        // The zone's polygon starts at offset 44, so node edits go straight to PolygonDeleteNode.
        PolygonDeleteNode((CPolygon*)((byte*)e + 44), nNodeIndex);
    }

    internal static void DetectionFinish(CZoneFixedDetection* e)
    {
        // Finishing only triangulates; the result is cached in the polygon's byte 65.
        PolygonBuild((CPolygon*)((byte*)e + 44));
    }

    internal static void DetectionReset(CZoneFixedDetection* e)
    {
        // Marks the triangulation stale and empties the two triangulation containers but keeps the
        // points, unlike PolygonClear.
        byte* polygon = (byte*)e + 44;
        polygon[65] = 0;
        auo((std.cq*)(polygon + 24));
        auu((std.cs*)(polygon + 44));
    }

    internal static int DetectionCheckObject(CZoneFixedDetection* e, EObjectType* eObjType, CPoint* oP, CVector* oV, int* nEventNo)
    {
        byte* zone = (byte*)e;
        int weight = 0;

        // Picks the weight for the object type and the event number to report. Types that only
        // break keep weight 0 and leave nEventNo unchanged, except EOT_GONE, which sets it without
        // a weight.
        switch (*eObjType)
        {
            case EObjectType.EOT_PERSON:
                weight = *(int*)(zone + 28);
                *nEventNo = 15;
                break;
            case EObjectType.EOT_VEHICLE:
                weight = *(int*)(zone + 24);
                *nEventNo = 14;
                break;
            case EObjectType.EOT_DUMMY:
                weight = *(int*)(zone + 32);
                *nEventNo = 16;
                break;
            case EObjectType.Eot_NA:
                break;
            case EObjectType.EOT_FIRE:
                break;
            case EObjectType.EOT_SMOKE:
                break;
            case EObjectType.EOT_RIVERS:
                break;
            case EObjectType.EOT_LEFT:
                break;
            case EObjectType.EOT_GONE:
                *nEventNo = 20;
                break;
        }

        // Returns -1 when the point is outside the polygon and 0 when it is inside but the score
        // or weight is zero. Otherwise it returns their sum; for example, a base score of 30 with
        // a person weight of 4 gives 34.
        if (PolygonContains((CPolygon*)(zone + 44), oP))
        {
            int score = *(int*)(zone + 16);
            if (score != 0 && weight != 0)
                return score + weight;
            else
                return 0;
        }
        return -1;
    }

    internal static void PolygonAddPoint(CPolygon* e, CPoint* oP)
    {
        byte* polygon = (byte*)e;
        // Any added point makes the old triangulation stale. The flag and containers are cleared
        // so that the next PolygonBuild recomputes it.
        if (polygon[65] != 0)
        {
            polygon[65] = 0;
            auo((std.cq*)(polygon + 24));
            auu((std.cs*)(polygon + 44));
        }
        PointListAdd((std.PointList*)(polygon + 4), oP);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool PolygonBuild(CPolygon* e)
    {
        byte* polygon = (byte*)e;
        // Triangulates only when byte 65 is clear and stores the outcome there, so repeated builds
        // on an unchanged shape cost nothing. A failed triangulation leaves the flag clear and
        // returns false.
        if (polygon[65] == 0)
            *(bool*)(polygon + 65) = Triangulate((std.PointList*)(polygon + 4), (std.cq*)(polygon + 24), (std.cs*)(polygon + 44), (bool*)(polygon + 64));
        return polygon[65] != 0;
    }

    internal static void PolygonClear(CPolygon* e)
    {
        // Resets the triangulation the same way PolygonAddPoint does and then also empties the
        // point list.
        byte* polygon = (byte*)e;
        polygon[65] = 0;
        auo((std.cq*)(polygon + 24));
        auu((std.cs*)(polygon + 44));
        PointListClear((std.PointList*)(polygon + 4));
    }

    internal static void DestroyListAllocator(std.ho* e)
    {
    }

    internal static void DestroyListTypes(std.hp* e)
    {
    }

    internal static void DestroyListValue(std.hq* e)
    {
    }

    internal static void DestroyList(std.ht* e)
    {
        FreeListHead((std.hu*)e);
    }

    internal static void FreeListHead(std.hu* e)
    {
        // The head pointer lives in the container's first field and is freed with the 24-byte node
        // size used by AllocateNodes.
        delete(*(void**)e, 24u);
    }

    internal static void FreeListNode(std.ht* e, std.ListNode* _Pnode)
    {
        delete(_Pnode, 24u);
    }

    internal static void DestroyContainerProxy(std.hx* e)
    {
        FreeContainerProxy(e);
    }

    internal static int* AllocateInts(std.IntAllocator* e, uint _Count)
    {
        // Requests are in 4-byte units. Counts above 0x3FFFFFFF would overflow the shift, so the
        // size is forced to uint.MaxValue and sent to AllocateLarge.
        uint size = _Count << 2;
        if (_Count > 0x3FFFFFFFu)
            size = uint.MaxValue;
        else if (size < 0x1000u)
            return size != 0u ? (int*)@new(size) : null;
        return (int*)AllocateLarge(size);
    }

    internal static std.hu* InitList(std.hu* e)
    {
        *(int*)e = 0;
        *(int*)((byte*)e + 4) = 0;
        *(int*)e = CreateListHeadNode(e, 0, 0);
        return e;
    }

    internal static int** AllocatePointers(std.IntPtrAllocator* e, uint _Count)
    {
        // Uses the same thresholds and size rules as AllocateInts, with 4 bytes per element.
        uint size = _Count << 2;
        if (_Count > 0x3FFFFFFFu)
            size = uint.MaxValue;
        else if (size < 0x1000u)
            return size != 0u ? (int**)@new(size) : null;
        return (int**)AllocateLarge(size);
    }

    internal static void FreeContainerProxy(std.hx* e)
    {
        delete(*(void**)e, 8u);
        *(void**)e = null;
    }

    internal static void DequeDecrementSize(std.hs* e)
    {
        byte* deque = (byte*)e;
        // Decrements the element count at 16; when it reaches zero, the value at 12 is reset to 0
        // as well.
        --*(int*)(deque + 16);
        if (*(int*)(deque + 16) == 0)
            *(int*)(deque + 12) = 0;
    }

    internal static std.ListNode* AllocateNodes(std.ListNodeAllocator* e, uint _Count)
    {
        uint size = 24 * _Count;
        // 0x0AAAAAAA is the largest count for which 24 times the count still fits in 32 bits
        // (0xFFFFFFF0); any larger count is forced to uint.MaxValue.
        if (_Count > 0x0AAAAAAAu)
            size = uint.MaxValue;
        else if (size < 0x1000u)
            return size != 0u ? (std.ListNode*)@new(size) : null;
        return (std.ListNode*)AllocateLarge(size);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsValueNegative(cm* e)
    {
        float value = *(float*)((byte*)e + 88);
        // Zero, including negative zero, compares equal to 0 and so yields false.
        if (value != 0f)
            return value < 0f;
        return false;
    }

    internal static std.hw* ZeroDeque(std.hw* e)
    {
        int* deque = (int*)e;
        deque[0] = 0;
        deque[1] = 0;
        deque[2] = 0;
        deque[3] = 0;
        deque[4] = 0;
        return e;
    }

    internal static int** CopyPointers(int** _First, int** _Last, int** _Dest)
    {
        // The byte distance between the pointers sets the copy length, and memmove tolerates
        // overlapping ranges. The return value points just past the last element written.
        uint byteCount = (uint)((byte*)_Last - (byte*)_First);
        memmove(_Dest, _First, byteCount);
        return (int**)((byte*)_Dest + byteCount);
    }

    internal static void InitDetectionAtanOne()
    {
        floatDetectionAtanOne = (float)Math.Atan(1.0);
    }

    internal static void InitDetectionCotOne()
    {
        floatDetectionCotOne = (float)(1.0 / Math.Tan(1.0));
    }

    internal static void InitDetectionTanOne()
    {
        floatDetectionTanOne = (float)Math.Tan(1.0);
    }

    internal static void DimensionAddNode(CZoneFixedDimension* e, int nX, int nY)
    {
    }

    internal static void DimensionDeleteNode(CZoneFixedDimension* e, int nNodeIndex)
    {
    }

    internal static void DimensionFinish(CZoneFixedDimension* e)
    {
    }

    internal static void DimensionReset(CZoneFixedDimension* e)
    {
    }

    internal static void InitDimensionAtanOne()
    {
        floatDimensionAtanOne = (float)Math.Atan(1.0);
    }

    internal static void InitDimensionCotOne()
    {
        floatDimensionCotOne = (float)(1.0 / Math.Tan(1.0));
    }

    internal static void InitDimensionTanOne()
    {
        floatDimensionTanOne = (float)Math.Tan(1.0);
    }

    internal static void FaceAddNode(CZoneFixedDimensionFace* e, int nX, int nY)
    {
    }

    internal static void FaceDeleteNode(CZoneFixedDimensionFace* e, int nNodeIndex)
    {
    }

    internal static void FaceFinish(CZoneFixedDimensionFace* e)
    {
    }

    internal static void FaceReset(CZoneFixedDimensionFace* e)
    {
    }

    internal static int FaceHeightFromWidth(CZoneFixedDimensionFace* e, int nWidth)
    {
        // Height is width times 1.411, rounded half away from zero: 100 gives 141.1 and then 141,
        // and -3 gives -4.233 and then -4.
        float height = (float)nWidth * 1.411f;
        if (height >= 0.0)
            return (int)(height + 0.5);
        else
            return (int)(height + -0.5);
    }

    internal static void InitFaceAtanOne()
    {
        floatFaceAtanOne = (float)Math.Atan(1.0);
    }

    internal static void InitFaceCotOne()
    {
        floatFaceCotOne = (float)(1.0 / Math.Tan(1.0));
    }

    internal static void InitFaceTanOne()
    {
        floatFaceTanOne = (float)Math.Tan(1.0);
    }

    internal static void LicenseAddNode(CZoneFixedDimensionLicense* e, int nX, int nY)
    {
    }

    internal static void LicenseDeleteNode(CZoneFixedDimensionLicense* e, int nNodeIndex)
    {
    }

    internal static void LicenseFinish(CZoneFixedDimensionLicense* e)
    {
    }

    internal static void LicenseReset(CZoneFixedDimensionLicense* e)
    {
    }

    internal static int LicenseHeightFromWidth(CZoneFixedDimensionLicense* e, int nWidth)
    {
        // Uses the same rounding with a factor of about 0.482: 100 gives 48.2 and then 48, and 1
        // gives 0.482 and then 0.
        float height = (float)((float)nWidth * 0.4819999933242798);
        if (height >= 0.0)
            return (int)(height + 0.5);
        else
            return (int)(height + -0.5);
    }

    internal static void InitLicenseAtanOne()
    {
        floatLicenseAtanOne = (float)Math.Atan(1.0);
    }

    internal static void InitLicenseCotOne()
    {
        floatLicenseCotOne = (float)(1.0 / Math.Tan(1.0));
    }

    internal static void InitLicenseTanOne()
    {
        floatLicenseTanOne = (float)Math.Tan(1.0);
    }

    internal static void MaskDeleteNode(CZoneFixedMask* e, int nNodeIndex)
    {
        // The mask zone keeps its polygon at offset 44, the same layout as the detection zone.
        PolygonDeleteNode((CPolygon*)((byte*)e + 44), nNodeIndex);
    }

    internal static void MaskFinish(CZoneFixedMask* e)
    {
        PolygonBuild((CPolygon*)((byte*)e + 44));
    }

    internal static void MaskReset(CZoneFixedMask* e)
    {
        byte* polygon = (byte*)e + 44;
        polygon[65] = 0;
        auo((std.cq*)(polygon + 24));
        auu((std.cs*)(polygon + 44));
    }

    internal static void InitMaskAtanOne()
    {
        floatMaskAtanOne = (float)Math.Atan(1.0);
    }

    internal static void InitMaskCotOne()
    {
        floatMaskCotOne = (float)(1.0 / Math.Tan(1.0));
    }

    internal static void InitMaskTanOne()
    {
        floatMaskTanOne = (float)Math.Tan(1.0);
    }

    internal static void TransitionDeleteNode(CZoneFixedTransition* e, int nNodeIndex)
    {
        // The transition zone's polygon sits at 92, which is offset 48 inside the crossing line
        // that starts at 44.
        PolygonDeleteNode((CPolygon*)((byte*)e + 92), nNodeIndex);
    }

    internal static void TransitionFinish(CZoneFixedTransition* e)
    {
        CrossingFinish((CCrossingLine*)((byte*)e + 44));
    }

    internal static void TransitionReset(CZoneFixedTransition* e)
    {
        byte* polygon = (byte*)e + 92;
        polygon[65] = 0;
        auo((std.cq*)(polygon + 24));
        auu((std.cs*)(polygon + 44));
    }

    internal static void TransitionCycleDirection(CZoneFixedTransition* e)
    {
        byte* zone = (byte*)e;
        // Cycling happens only when byte 160 is set. The mode at 164 steps 0→1→2→0, and byte 52 is
        // the direction's two-way flag (direction at 48, flag at +4).
        if (zone[160] != 0)
        {
            int mode = (*(int*)(zone + 164) + 1) % 3;
            *(int*)(zone + 164) = mode;
            CDirection* direction = (CDirection*)(zone + 48);
            switch (mode)
            {
                case 0:
                    // Stepping to mode 1 swaps the endpoints to reverse the line. Mode 2 then
                    // makes it two-way, and mode 0 swaps back and restores the one-way flag, so
                    // three steps return to the start.
                    SwapPoints((CPoint*)((byte*)direction + 8), (CPoint*)((byte*)direction + 20));
                    DirectionUpdate(direction);
                    zone[52] = 0;
                    break;
                case 1:
                    SwapPoints((CPoint*)((byte*)direction + 8), (CPoint*)((byte*)direction + 20));
                    DirectionUpdate(direction);
                    break;
                case 2:
                    zone[52] = 1;
                    break;
            }
        }
    }

    internal static int TransitionCheckObject(CZoneFixedTransition* e, EObjectType* eObjType, CPoint* oP, CVector* oV, int* nEventNo)
    {
        byte* zone = (byte*)e;
        int weight = 0;

        switch (*eObjType)
        {
            case EObjectType.EOT_PERSON:
                weight = *(int*)(zone + 28);
                *nEventNo = 18;
                break;
            case EObjectType.EOT_VEHICLE:
                weight = *(int*)(zone + 24);
                *nEventNo = 17;
                break;
            case EObjectType.EOT_DUMMY:
                weight = *(int*)(zone + 32);
                *nEventNo = 19;
                break;
            case EObjectType.Eot_NA:
                break;
            case EObjectType.EOT_FIRE:
                break;
            case EObjectType.EOT_SMOKE:
                break;
            case EObjectType.EOT_RIVERS:
                break;
            case EObjectType.EOT_LEFT:
                break;
            case EObjectType.EOT_GONE:
                *nEventNo = 21;
                break;
        }

        byte* crossing = zone + 44;
        // A hit needs both the point inside the polygon and the motion vector matching the line's
        // direction. The scoring then follows the same -1, 0 or sum rule as DetectionCheckObject.
        if (PolygonContains((CPolygon*)(crossing + 48), oP) && DirectionMatches((CDirection*)(crossing + 4), oV))
        {
            int score = *(int*)(zone + 16);
            if (score != 0 && weight != 0)
                return score + weight;
            else
                return 0;
        }
        return -1;
    }

    internal static void CrossingSetLine(CCrossingLine* e, CPoint* oPA, CPoint* oPB)
    {
        byte* crossing = (byte*)e;
        *(float*)(crossing + 16) = *(float*)((byte*)oPA + 4);
        *(float*)(crossing + 20) = *(float*)((byte*)oPA + 8);
        *(float*)(crossing + 28) = *(float*)((byte*)oPB + 4);
        *(float*)(crossing + 32) = *(float*)((byte*)oPB + 8);
        DirectionUpdate((CDirection*)(crossing + 4));
        crossing[116] = 1;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool DirectionMatches(CDirection* e, CVector* oV)
    {
        byte* direction = (byte*)e;
        // Dot product of the stored vector with the object's motion. For a stored (1, 0) and
        // motion (-0.8, 0), the dot is -0.8: it passes when the two-way flag at +4 is set and
        // fails when one-way.
        float dot = (float)((double)*(float*)(direction + 40) * *(float*)((byte*)oV + 8)
            + (double)*(float*)(direction + 36) * *(float*)((byte*)oV + 4));
        if (direction[4] != 0)
            return dot < -0.5f || dot > 0.5f;
        return dot > 0.5f;
    }

    internal static void InitTransitionAtanOne()
    {
        floatTransitionAtanOne = (float)Math.Atan(1.0);
    }

    internal static void InitTransitionCotOne()
    {
        floatTransitionCotOne = (float)(1.0 / Math.Tan(1.0));
    }

    internal static void InitTransitionTanOne()
    {
        floatTransitionTanOne = (float)Math.Tan(1.0);
    }

    internal static void PtzDimensionAddNode(CZonePtzDimension* e, int nX, int nY)
    {
    }

    internal static void PtzDimensionDeleteNode(CZonePtzDimension* e, int nNodeIndex)
    {
    }

    internal static void PtzDimensionFinish(CZonePtzDimension* e)
    {
    }

    internal static void PtzDimensionReset(CZonePtzDimension* e)
    {
    }
}
