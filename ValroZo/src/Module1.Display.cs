internal partial class Module1
{
    /// <summary>
    /// Decrements the counter at offset 16. The field at offset 12 is cleared only when the counter
    /// lands exactly on zero. A counter already at 0 becomes -1 and leaves offset 12 as it was.
    /// </summary>
    internal static unsafe void DecrementUseCount(std.fg* e)
    {
        *(int*)((byte*)e + 16) = *(int*)((byte*)e + 16) - 1;
        if (*(int*)((byte*)e + 16) == 0)
        {
            *(int*)((byte*)e + 12) = 0;
        }
    }

    internal static unsafe std.fh** AllocatePointers(std.fy* e, uint _Count)
    {
        // Four bytes per pointer. Counts over 0x3FFFFFFF would wrap when shifted, so the size is
        // forced to uint.MaxValue and AllocateLarge is asked for it instead of getting a small wrapped size.
        // A count of zero returns null.
        uint size = _Count << 2;
        if (_Count > 1073741823u)
        {
            size = uint.MaxValue;
        }

        void* memory;
        // Requests of 4096 bytes or more go through AllocateLarge and smaller ones through @new. Memory from
        // this method must be released by whichever path allocated it.
        if (size >= 4096u)
        {
            memory = AllocateLarge(size);
        }
        else if (size != 0u)
        {
            memory = @new(size);
        }
        else
        {
            memory = null;
        }

        return (std.fh**)memory;
    }

    /// <summary>
    /// Passes the value held in the first field to delete with a size of 8, then zeroes the field
    /// so the object no longer refers to the released storage.
    /// </summary>
    internal static unsafe void FreeStorage(std.fs* e)
    {
        delete(*(int*)e, 8u);
        *(int*)e = 0;
    }

    /// <summary>
    /// Same counter rule as the std.fg overload: offset 16 is decremented and offset 12 is cleared
    /// only when the result is exactly zero.
    /// </summary>
    internal static unsafe void DecrementUseCount(std.fi* e)
    {
        *(int*)((byte*)e + 16) = *(int*)((byte*)e + 16) - 1;
        if (*(int*)((byte*)e + 16) == 0)
        {
            *(int*)((byte*)e + 12) = 0;
        }
    }

    /// <summary>
    /// Same sizing rule as the std.fh overload. A _Count of 0x40000000 would shift to 0, so the
    /// size is forced to uint.MaxValue and goes to AllocateLarge. A _Count of 0 yields null.
    /// </summary>
    internal static unsafe cm** AllocatePointers(std.cw* e, uint _Count)
    {
        uint size = _Count << 2;
        if (_Count > 1073741823u)
        {
            size = uint.MaxValue;
        }

        void* memory;
        if (size >= 4096u)
        {
            memory = AllocateLarge(size);
        }
        else if (size != 0u)
        {
            memory = @new(size);
        }
        else
        {
            memory = null;
        }

        return (cm**)memory;
    }

    internal static unsafe CTriangleIndex** AllocatePointers(std.TriangleIndexPtrAllocator* e, uint _Count)
    {
        uint size = _Count << 2;
        if (_Count > 1073741823u)
        {
            size = uint.MaxValue;
        }

        void* memory;
        if (size >= 4096u)
        {
            memory = AllocateLarge(size);
        }
        else if (size != 0u)
        {
            memory = @new(size);
        }
        else
        {
            memory = null;
        }

        return (CTriangleIndex**)memory;
    }

    /// <summary>
    /// Scales the components at offsets 4 and 8 by the length that VectorLength reports. A length
    /// of 0 or less returns false and leaves the vector untouched, so no division by zero occurs.
    /// If VectorLength gives 5 for components (3, 4), they become (0.6, 0.8).
    /// </summary>
    internal static unsafe bool Normalize(CVector* e)
    {
        float length = VectorLength(e);
        if (length <= 0f)
        {
            return false;
        }

        *(float*)((byte*)e + 4) = *(float*)((byte*)e + 4) / length;
        *(float*)((byte*)e + 8) = *(float*)((byte*)e + 8) / length;
        return true;
    }

    /// <summary>
    /// Tests oP against the circle through the triangle's three vertices. The vertices are read as
    /// x/y float pairs at offsets 32, 44 and 56, and the point's x/y at offsets 4 and 8. Each
    /// vertex is shifted so oP is the origin, then the sign of a 3x3 determinant decides the
    /// answer. A point exactly on the circle gives 0 and returns false.
    /// </summary>
    internal static unsafe bool IsInsideCircumcircle(CTriangle* e, CPoint* oP)
    {
        float x0 = *(float*)((byte*)e + 32);
        float y0 = *(float*)((byte*)e + 36);
        float x1 = *(float*)((byte*)e + 44);
        float y1 = *(float*)((byte*)e + 48);
        float x2 = *(float*)((byte*)e + 56);
        float y2 = *(float*)((byte*)e + 60);
        float px = *(float*)((byte*)oP + 4);
        float py = *(float*)((byte*)oP + 8);
        float dx0 = x0 - px;
        float dy0 = y0 - py;
        float dx1 = x1 - px;
        float dy1 = y1 - py;
        float dx2 = x2 - px;
        float dy2 = y2 - py;
        float lengthSquared0 = (float)((double)dx0 * dx0 + (double)dy0 * dy0);
        float lengthSquared1 = (float)((double)dx1 * dx1 + (double)dy1 * dy1);
        float lengthSquared2 = (float)((double)dx2 * dx2 + (double)dy2 * dy2);
        // Expands the determinant of the rows (dx, dy, dx²+dy²) along the last column. Example:
        // vertices (0,0), (1,0), (0,1) with oP (0.25,0.25) give squared lengths 0.125, 0.625 and
        // 0.625. The terms 0.15625 + 0.1875 + 0.03125 sum to 0.375, so the point counts as inside
        // when offset 64 is not negative.
        float determinant = (float)(((double)lengthSquared2 * dy1 - (double)lengthSquared1 * dy2) * dx0 - ((double)lengthSquared2 * dy0 - (double)lengthSquared0 * dy2) * dx1 + ((double)lengthSquared1 * dy0 - (double)lengthSquared0 * dy1) * dx2);
        // The float at offset 64 picks which sign means inside. When it is negative, only a
        // negative determinant returns true; otherwise only a positive one does.
        if (*(float*)((byte*)e + 64) < 0f)
        {
            if (determinant < 0f)
            {
                return true;
            }

            return false;
        }

        if (determinant > 0f)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Copies the pointers in [_First, _Last) to _Dest with memmove, so overlapping ranges are
    /// copied correctly. Returns the slot just past the last one written. _First must not lie after
    /// _Last, since the byte count is an unsigned difference. Three 4-byte pointers give 12 bytes,
    /// so the result is _Dest advanced by three slots.
    /// </summary>
    internal static unsafe ce** CopyRange(ce** _First, ce** _Last, ce** _Dest)
    {
        uint byteCount = (uint)((byte*)_Last - (byte*)_First);
        memmove(_Dest, _First, byteCount);
        return (ce**)((byte*)_Dest + byteCount);
    }

    /// <summary>
    /// Zeroes five consecutive 4-byte fields, offsets 0 through 16, and returns e so the call can
    /// be chained.
    /// </summary>
    internal static unsafe std.fk* Initialize(std.fk* e)
    {
        *(int*)e = 0;
        *(int*)((byte*)e + 4) = 0;
        *(int*)((byte*)e + 8) = 0;
        *(int*)((byte*)e + 12) = 0;
        *(int*)((byte*)e + 16) = 0;
        return e;
    }

    /// <summary>
    /// Same zeroing of the 20 bytes at offsets 0 to 16 as the std.fk overload, returning e.
    /// </summary>
    internal static unsafe std.fn* Initialize(std.fn* e)
    {
        *(int*)e = 0;
        *(int*)((byte*)e + 4) = 0;
        *(int*)((byte*)e + 8) = 0;
        *(int*)((byte*)e + 12) = 0;
        *(int*)((byte*)e + 16) = 0;
        return e;
    }

    /// <summary>
    /// Same zeroing of the 20 bytes at offsets 0 to 16, returning e.
    /// </summary>
    internal static unsafe std.fq* Initialize(std.fq* e)
    {
        *(int*)e = 0;
        *(int*)((byte*)e + 4) = 0;
        *(int*)((byte*)e + 8) = 0;
        *(int*)((byte*)e + 12) = 0;
        *(int*)((byte*)e + 16) = 0;
        return e;
    }

    /// <summary>
    /// Same zeroing of the 20 bytes at offsets 0 to 16, returning e.
    /// </summary>
    internal static unsafe std.ft* Initialize(std.ft* e)
    {
        *(int*)e = 0;
        *(int*)((byte*)e + 4) = 0;
        *(int*)((byte*)e + 8) = 0;
        *(int*)((byte*)e + 12) = 0;
        *(int*)((byte*)e + 16) = 0;
        return e;
    }

    /// <summary>
    /// Same memmove copy as the ce** overload; returns _Dest advanced by the number of bytes
    /// copied, ready for a following copy.
    /// </summary>
    internal static unsafe CPoint** CopyRange(CPoint** _First, CPoint** _Last, CPoint** _Dest)
    {
        uint byteCount = (uint)((byte*)_Last - (byte*)_First);
        memmove(_Dest, _First, byteCount);
        return (CPoint**)((byte*)_Dest + byteCount);
    }

    /// <summary>
    /// Same memmove copy over a range of ex** slots; _First must not be after _Last.
    /// </summary>
    internal static unsafe ex*** CopyRange(ex*** _First, ex*** _Last, ex*** _Dest)
    {
        uint byteCount = (uint)((byte*)_Last - (byte*)_First);
        memmove(_Dest, _First, byteCount);
        return (ex***)((byte*)_Dest + byteCount);
    }

    /// <summary>
    /// Same memmove copy over a range of fe** slots, returning the end of the written range.
    /// </summary>
    internal static unsafe fe*** CopyRange(fe*** _First, fe*** _Last, fe*** _Dest)
    {
        uint byteCount = (uint)((byte*)_Last - (byte*)_First);
        memmove(_Dest, _First, byteCount);
        return (fe***)((byte*)_Dest + byteCount);
    }

    /// <summary>
    /// Same memmove copy over a range of CPoint** slots, returning the end of the written range.
    /// </summary>
    internal static unsafe CPoint*** CopyRange(CPoint*** _First, CPoint*** _Last, CPoint*** _Dest)
    {
        uint byteCount = (uint)((byte*)_Last - (byte*)_First);
        memmove(_Dest, _First, byteCount);
        return (CPoint***)((byte*)_Dest + byteCount);
    }

    /// <summary>
    /// Same memmove copy over std.fh* slots; pairs with the std.fh AllocatePointers overload when
    /// moving contents into new storage.
    /// </summary>
    internal static unsafe std.fh** CopyRange(std.fh** _First, std.fh** _Last, std.fh** _Dest)
    {
        uint byteCount = (uint)((byte*)_Last - (byte*)_First);
        memmove(_Dest, _First, byteCount);
        return (std.fh**)((byte*)_Dest + byteCount);
    }

    /// <summary>
    /// Same memmove copy over cm* slots, returning the end of the written range.
    /// </summary>
    internal static unsafe cm** CopyRange(cm** _First, cm** _Last, cm** _Dest)
    {
        uint byteCount = (uint)((byte*)_Last - (byte*)_First);
        memmove(_Dest, _First, byteCount);
        return (cm**)((byte*)_Dest + byteCount);
    }

    /// <summary>
    /// Same memmove copy over CTriangleIndex* slots, returning the end of the written range.
    /// </summary>
    internal static unsafe CTriangleIndex** CopyRange(CTriangleIndex** _First, CTriangleIndex** _Last, CTriangleIndex** _Dest)
    {
        uint byteCount = (uint)((byte*)_Last - (byte*)_First);
        memmove(_Dest, _First, byteCount);
        return (CTriangleIndex**)((byte*)_Dest + byteCount);
    }

    /// <summary>
    /// Copies the two floats at +4 and +8 of each of the seven 12-byte blocks starting at offsets
    /// 4, 16, 28, 40, 52, 64 and 76, plus the floats at 88 and 92. The first four bytes of each
    /// block and the field at offset 0 are not copied, so they keep e's own values. Returns e.
    /// </summary>
    internal static unsafe cm* Assign(cm* e, cm* oT)
    {
        *(float*)((byte*)e + 4 + 4) = *(float*)((byte*)oT + 4 + 4);
        *(float*)((byte*)e + 4 + 8) = *(float*)((byte*)oT + 4 + 8);
        *(float*)((byte*)e + 16 + 4) = *(float*)((byte*)oT + 16 + 4);
        *(float*)((byte*)e + 16 + 8) = *(float*)((byte*)oT + 16 + 8);
        *(float*)((byte*)e + 28 + 4) = *(float*)((byte*)oT + 28 + 4);
        *(float*)((byte*)e + 28 + 8) = *(float*)((byte*)oT + 28 + 8);
        *(float*)((byte*)e + 40 + 4) = *(float*)((byte*)oT + 40 + 4);
        *(float*)((byte*)e + 40 + 8) = *(float*)((byte*)oT + 40 + 8);
        *(float*)((byte*)e + 52 + 4) = *(float*)((byte*)oT + 52 + 4);
        *(float*)((byte*)e + 52 + 8) = *(float*)((byte*)oT + 52 + 8);
        *(float*)((byte*)e + 64 + 4) = *(float*)((byte*)oT + 64 + 4);
        *(float*)((byte*)e + 64 + 8) = *(float*)((byte*)oT + 64 + 8);
        *(float*)((byte*)e + 76 + 4) = *(float*)((byte*)oT + 76 + 4);
        *(float*)((byte*)e + 76 + 8) = *(float*)((byte*)oT + 76 + 8);
        *(float*)((byte*)e + 88) = *(float*)((byte*)oT + 88);
        *(float*)((byte*)e + 92) = *(float*)((byte*)oT + 92);
        return e;
    }

    /// <summary>
    /// Stores the limits that CheckLicenses reads: PTZ at offset 4, fixed at 8, record at 12 and
    /// configurable cameras at 32. The counts at offsets 16 to 28 compared against these limits are
    /// not set here.
    /// </summary>
    internal static unsafe void SetLicenseLimits(CConfigServerValidator* e, int nLicensePtz, int nLicenseFixed, int nLicenseRecord, int nConfigurableCamCount)
    {
        *(int*)((byte*)e + 4) = nLicensePtz;
        *(int*)((byte*)e + 8) = nLicenseFixed;
        *(int*)((byte*)e + 12) = nLicenseRecord;
        *(int*)((byte*)e + 32) = nConfigurableCamCount;
    }

    /// <summary>
    /// Calls azy with pConfig, clears all four output flags, then runs the checks in a fixed order.
    /// It returns false at the first check that fails, so at most one flag is set per call. Unused
    /// licenses of one kind cover the next: spare PTZ licenses cover fixed cameras, and spare PTZ
    /// and fixed licenses cover recording.
    /// </summary>
    internal static unsafe bool CheckLicenses(CConfigServerValidator* e, CConfigServerSystem* pConfig, bool* bTooManyPtz, bool* bTooManyFixed, bool* bTooManyRecord, bool* bTooManyConfigurableCamCount)
    {
        // azy runs before any count field is read, so the checks below see the values present
        // after it returns.
        azy(e, pConfig);
        *bTooManyPtz = false;
        *bTooManyFixed = false;
        *bTooManyRecord = false;
        *bTooManyConfigurableCamCount = false;
        // A positive value at offset 40 or 48 fails the check with no flag set, so callers see
        // false with all four flags cleared.
        if (*(int*)((byte*)e + 40) > 0)
        {
            return false;
        }

        if (*(int*)((byte*)e + 48) > 0)
        {
            return false;
        }

        // The count at offset 28 plus one must fit the limit at 32. With a limit of 10, a count of
        // 9 passes and a count of 10 fails.
        if (*(int*)((byte*)e + 28) + 1 > *(int*)((byte*)e + 32))
        {
            *bTooManyConfigurableCamCount = true;
            return false;
        }

        int ptzLicenses = *(int*)((byte*)e + 4);
        int ptzCount = *(int*)((byte*)e + 16);
        if (ptzCount > ptzLicenses)
        {
            *bTooManyPtz = true;
            return false;
        }

        int fixedLicenses = *(int*)((byte*)e + 8);
        int fixedCount = *(int*)((byte*)e + 20);
        // Fixed cameras may use PTZ licenses left over. With 4 PTZ licenses and 2 PTZ cameras, 3
        // fixed licenses allow up to 3 + 2 = 5 fixed cameras.
        if (fixedCount > fixedLicenses - ptzCount + ptzLicenses)
        {
            *bTooManyFixed = true;
            return false;
        }

        // Recording may use the record licenses plus whatever PTZ and fixed licenses remain.
        // Continuing the example with 4 fixed cameras, 1 record license allows 1 + (3 - 4) + (4 -
        // 2) = 2 recordings. The fixed overrun already covered by PTZ spares is subtracted here.
        if (*(int*)((byte*)e + 24) > *(int*)((byte*)e + 12) - fixedCount - ptzCount + fixedLicenses + ptzLicenses)
        {
            *bTooManyRecord = true;
            return false;
        }

        return true;
    }

    /// <summary>
    /// Draws one frame into every window in the list at offset 4 while holding the semaphore at
    /// offset 76. Each entry is copied into the working area starting at offset 28 and read from
    /// there. A frame is downsampled at most once per call, and that copy is shared by all windows
    /// that need it. The preview handle at offset 60 gets the original frame after the loop.
    /// </summary>
    internal static unsafe void DisplayFrame(CDisplayWindowList* e, byte* pFrame, int width, int height, int nFrameFormat, bool bUpdateOverlayText, char* pOverlayText, float fAspectRatio, uint nMaxStretchPercent)
    {
        // An infinite wait that returns anything other than 0 skips the whole frame, and the
        // release at the end is not reached.
        if (WaitForSingleObject(*(int*)((byte*)e + 76), uint.MaxValue) != 0)
        {
            return;
        }

        int windowCount = LinkedListGetCount((CLinkedList*)((byte*)e + 4));
        bool downsampled = false;
        uint tickCount = GetTickCount();
        for (int index = 0; index < windowCount; index++)
        {
            LinkedListGet((CLinkedList*)((byte*)e + 4), index, (byte*)e + 28);
            // The byte at offset 49 of the entry marks a visible window. A hidden window is drawn
            // at most once every 1500 ms; between those draws only its overlay text is refreshed.
            bool isVisible = *((byte*)e + 49) != 0;
            if (!isVisible)
            {
                // The subtraction is unsigned, so it stays correct when GetTickCount wraps. With a
                // stored tick of 10000, a call at 11200 skips the window, while a call at 11600
                // draws it and stores 11600.
                if (tickCount - (uint)(*(int*)((byte*)e + 52)) < 1500u)
                {
                    uint idleHandle = (uint)(*(int*)((byte*)e + 56));
                    if (idleHandle != 0 && bUpdateOverlayText)
                    {
                        SetWindowTextOverlay(idleHandle, pOverlayText);
                    }

                    continue;
                }

                *(int*)((byte*)e + 52) = (int)tickCount;
                // Stores the updated timestamp back into the list entry. The entry at offset 28 is
                // a working copy filled by LinkedListGet.
                LinkedListReplace((CLinkedList*)((byte*)e + 4), index, (byte*)e + 28);
            }

            byte* source;
            int sourceHeight;
            // The frame is downsampled only when it exceeds 480x360 and the window is under 500
            // wide or under 400 tall. The window size is measured from the entry's coordinates at
            // offsets 32 to 44. A 704x576 frame in a 352x288 window is downsampled; a 640x480
            // frame in an 800x600 window is not.
            if (width > 480 && height > 360 && (*(int*)((byte*)e + 40) - *(int*)((byte*)e + 32) < 500 || *(int*)((byte*)e + 44) - *(int*)((byte*)e + 36) < 400))
            {
                if (!downsampled)
                {
                    DownsampleFrame(e, pFrame, width, height, nFrameFormat);
                    downsampled = true;
                }

                source = (byte*)(*(int*)((byte*)e + 68));
                sourceHeight = height / 2;
            }
            else
            {
                source = pFrame;
                sourceHeight = height;
            }

            uint displayHandle = (uint)(*(int*)((byte*)e + 56));
            // A window without a display handle is skipped entirely, including its overlay text.
            if (displayHandle == 0)
            {
                continue;
            }

            if (bUpdateOverlayText)
            {
                SetWindowTextOverlay(displayHandle, pOverlayText);
            }

            // An entry whose first field is 0 still gets its overlay text updated above but is not
            // drawn.
            if (*(int*)((byte*)e + 28) == 0)
            {
                continue;
            }

            // Only formats 1, 2, 3, 6 and 7 are drawn; any other value draws nothing. Each draw
            // passes the same 640x480 rectangle with the caller's aspect ratio and stretch limit.
            switch (nFrameFormat)
            {
                case 1:
                    VVDSDrawRGB16(*(int*)((byte*)e + 56), source, width, sourceHeight, 0, 0, 640, 480, fAspectRatio, nMaxStretchPercent);
                    break;
                case 2:
                    VVDSDrawRGB24(*(int*)((byte*)e + 56), source, width, sourceHeight, 0, 0, 640, 480, fAspectRatio, nMaxStretchPercent);
                    break;
                case 3:
                    VVDSDrawRGB32(*(int*)((byte*)e + 56), source, width, sourceHeight, 0, 0, 640, 480, fAspectRatio, nMaxStretchPercent);
                    break;
                case 6:
                    VVDSDrawYV12(*(int*)((byte*)e + 56), source, width, sourceHeight, 0, 0, 640, 480, fAspectRatio, nMaxStretchPercent);
                    break;
                case 7:
                    VVDSDrawYV12B(*(int*)((byte*)e + 56), source, width, sourceHeight, 0, 0, 640, 480, fAspectRatio, nMaxStretchPercent);
                    break;
            }
        }

        // The preview is fed the full-size frame even when windows were drawn from the downsampled
        // copy.
        uint previewHandle = (uint)(*(int*)((byte*)e + 60));
        if (previewHandle != 0)
        {
            DrawPreview(e, (sbyte*)pFrame, (uint)width, (uint)height, 0u, 0u, 640u, 480u, previewHandle);
        }

        // Every path after a successful wait reaches this release, including windows skipped by
        // continue.
        ReleaseSemaphore(*(int*)((byte*)e + 76), 1, null);
    }

    /// <summary>
    /// Always returns true, whatever the format. Formats 6 and 7 share Downsample12 and differ only
    /// in its last argument, matching the separate YV12 and YV12B draw calls in DisplayFrame.
    /// </summary>
    internal static unsafe bool DownsampleFrame(CDisplayWindowList* e, byte* pFrame, int width, int height, int nFrameFormat)
    {
        // EnsureDownsampleBuffer is called before the buffer at offset 68 is written. Formats 4 and 5 leave it
        // unchanged.
        EnsureDownsampleBuffer(e, width, height);
        switch (nFrameFormat)
        {
            case 1:
                Rgb16Downsample12(pFrame, *(int*)((byte*)e + 68), width, height);
                break;
            case 2:
                Rgb24Downsample12(pFrame, *(int*)((byte*)e + 68), width, height);
                break;
            case 3:
                Rgb32Downsample12(pFrame, *(int*)((byte*)e + 68), width, height);
                break;
            case 4:
            case 5:
                break;
            case 6:
                Downsample12(pFrame, *(int*)((byte*)e + 68), width, height, false);
                break;
            case 7:
                Downsample12(pFrame, *(int*)((byte*)e + 68), width, height, true);
                break;
        }

        return true;
    }

    /// <summary>
    /// The field at offset 72 is cleared even when no buffer was held.
    /// </summary>
    internal static unsafe void FreeDownsampleBuffer(CDisplayWindowList* e)
    {
        uint buffer = (uint)(*(int*)((byte*)e + 68));
        if (buffer != 0)
        {
            // Releases the buffer through the allocator returned by GetMemoryPool, then zeroes the pointer
            // and the field at offset 72 so a second call does nothing.
            FreeMemory(GetMemoryPool(20000000u, false, 60.0, 35.0, 3.75, 0.9375, 0.234375, 0.078125), buffer);
            *(int*)((byte*)e + 68) = 0;
        }

        *(int*)((byte*)e + 72) = 0;
    }

    /// <summary>
    /// Takes the same semaphore as DisplayFrame. It then clears the overlay text and fills with
    /// black every window whose entry's first field and display handle are both nonzero. Entries
    /// are only read here, never written back to the list.
    /// </summary>
    internal static unsafe void ClearOverlayText(CDisplayWindowList* e)
    {
        if (WaitForSingleObject(*(int*)((byte*)e + 76), uint.MaxValue) != 0)
        {
            return;
        }

        int windowCount = LinkedListGetCount((CLinkedList*)((byte*)e + 4));
        int index = 0;
        // The guard keeps the do-while body from running once on an empty list.
        if (0 < windowCount)
        {
            do
            {
                LinkedListGet((CLinkedList*)((byte*)e + 4), index, (byte*)e + 28);
                if (*(int*)((byte*)e + 28) != 0)
                {
                    uint displayHandle = (uint)(*(int*)((byte*)e + 56));
                    if (displayHandle != 0)
                    {
                        SetWindowTextOverlay(displayHandle, null);
                        VVDSFillWithBlack(*(int*)((byte*)e + 56));
                    }
                }

                index++;
            } while (index < windowCount);
        }

        ReleaseSemaphore(*(int*)((byte*)e + 76), 1, null);
    }

    /// <summary>
    /// Works on the embedded object at offset 80 rather than on e itself; ban runs on it before
    /// buh.
    /// </summary>
    internal static unsafe void DestroyBuffer(std.gc* e)
    {
        std.gc* buffer = (std.gc*)((byte*)e + 80);
        ban(buffer);
        buh((std.am*)buffer);
    }

    /// <summary>
    /// Steps the read position back one character. The step needs a read position past the start of
    /// the buffer, and one of three cases must hold: _Meta is -1, _Meta equals the character just
    /// before the read position, or flag 2 at offset 60 is clear. In the last case the character is
    /// overwritten with _Meta. Returns -1 on failure.
    /// </summary>
    internal static unsafe int PutBackFail(std.gd* e, int _Meta)
    {
        sbyte* next = gptr((std.al*)e);
        // Example: after reading 'a' from "ab", putting back 'a' matches and returns 'a'. Putting
        // back 'x' succeeds only when flag 2 is clear, and then replaces 'a' with 'x'.
        if (next != null && next > eback((std.al*)e) && (-1 == _Meta || (sbyte)_Meta == *(next - 1) || (*(int*)((byte*)e + 60) & 2) == 0))
        {
            gbump((std.al*)e, -1);
            if (-1 != _Meta)
            {
                *gptr((std.al*)e) = (sbyte)_Meta;
            }

            // Success with _Meta of -1 returns 0 rather than -1, so callers can tell it apart from
            // the failure result.
            return _Meta != -1 ? _Meta : 0;
        }

        return -1;
    }

    /// <summary>
    /// Builds state bits from open-mode bits. Mode bit 1 clear sets 4, mode bit 2 clear sets 2,
    /// mode bit 8 sets 8 and mode bit 4 sets 0x10. For example, _Mode 9 gives 0 | 2 | 8 = 10, and
    /// _Mode 3 gives 0.
    /// </summary>
    internal static int GetOpenState(int _Mode)
    {
        int state = ((_Mode & 1) == 0) ? 4 : 0;
        if ((_Mode & 2) == 0)
        {
            state |= 2;
        }

        if ((_Mode & 8) != 0)
        {
            state |= 8;
        }

        if ((_Mode & 4) != 0)
        {
            state |= 0x10;
        }

        return state;
    }

    /// <summary>
    /// Fits the source into the window at its own aspect ratio and widens the short side by up to
    /// nMaxStretchPercent. It then centres the result and maps the window point into that video
    /// area, clamped to [0, size - 1]. For a 640x480 source in an 800x400 window with no stretch,
    /// the video area is 533x400 at x offset 133. Window point (400, 200) therefore maps to (267,
    /// 200).
    /// </summary>
    internal unsafe static void WindowToVideoPoint(int nSrcWidth, int nSrcHeight, int nWndX1, int nWndY1, int nWndWidth, int nWndHeight, int* nVideoX1, int* nVideoY1, int* nVideoWidth, int* nVideoHeight, int nMaxStretchPercent)
    {
        // When IsInterlaced reports a field-format source, its height is doubled so the aspect ratio
        // matches the displayed frame.
        if (IsInterlaced(nSrcWidth, nSrcHeight))
        {
            nSrcHeight <<= 1;
        }

        int sourceWidth = nSrcWidth;
        int sourceHeight = nSrcHeight;
        // Sizes below 1 are raised to 1 so the divisions below never divide by zero.
        if (nSrcWidth < 1)
        {
            sourceWidth = 1;
        }

        if (nSrcHeight < 1)
        {
            sourceHeight = 1;
        }

        int videoWidth = nWndWidth;
        int videoHeight;
        if (sourceWidth > 0)
        {
            videoHeight = sourceHeight * nWndWidth / sourceWidth;
        }
        else
        {
            videoHeight = 0;
        }

        // The video is first fitted by width; if that height overflows the window, the height is
        // pinned to the window and the width derived from it. Example: 480*800/640 = 600 exceeds
        // 400, so height becomes 400 and width 640*400/480 = 533.
        if (videoHeight > nWndHeight)
        {
            videoHeight = nWndHeight;
            if (sourceHeight > 0)
            {
                videoWidth = sourceWidth * nWndHeight / sourceHeight;
            }
            else
            {
                videoWidth = 0;
            }
        }

        // The stretch percentage is limited to 0..100; zero or negative means no stretch.
        int stretchPercent = 0;
        if (nMaxStretchPercent > 0)
        {
            stretchPercent = nMaxStretchPercent;
            if (nMaxStretchPercent > 100)
            {
                stretchPercent = 100;
            }
        }

        // Stretch grows only the dimension that does not already fill the window, capped at the
        // window size. A 10% stretch turns the 533 width above into 533 + 53 = 586.
        if (videoWidth == nWndWidth)
        {
            videoHeight = stretchPercent * videoHeight / 100 + videoHeight;
            if (videoHeight > nWndHeight)
            {
                videoHeight = nWndHeight;
            }
        }
        else
        {
            videoWidth = stretchPercent * videoWidth / 100 + videoWidth;
            if (videoWidth > nWndWidth)
            {
                videoWidth = nWndWidth;
            }
        }

        // The leftover space is split evenly so the video is centred; negative offsets are raised
        // to 0.
        int offsetY = (nWndHeight - videoHeight) / 2;
        if (offsetY < 0)
        {
            offsetY = 0;
        }

        int offsetX = (nWndWidth - videoWidth) / 2;
        if (offsetX < 0)
        {
            offsetX = 0;
        }

        int videoX = nWndX1 - offsetX;
        int videoY = nWndY1 - offsetY;
        if (videoX < 0)
        {
            videoX = 0;
        }
        else if (videoX > videoWidth - 1)
        {
            videoX = videoWidth - 1;
        }

        if (videoY < 0)
        {
            videoY = 0;
        }
        else if (videoY > videoHeight - 1)
        {
            videoY = videoHeight - 1;
        }

        *nVideoX1 = videoX;
        *nVideoY1 = videoY;
        *nVideoWidth = videoWidth;
        *nVideoHeight = videoHeight;
    }

    /// <summary>
    /// Same fitting, stretch and centring as WindowToVideoPoint, but the mapped point is not
    /// clamped. It can be negative or beyond the video size: window x 50 in the 800x400 example
    /// gives 50 - 133 = -83.
    /// </summary>
    internal unsafe static void WindowToVideoPointNoClamp(int nSrcWidth, int nSrcHeight, int nWndX1, int nWndY1, int nWndWidth, int nWndHeight, int* nVideoX1, int* nVideoY1, int* nVideoWidth, int* nVideoHeight, int nMaxStretchPercent)
    {
        if (IsInterlaced(nSrcWidth, nSrcHeight))
        {
            nSrcHeight <<= 1;
        }

        int sourceWidth = nSrcWidth;
        int sourceHeight = nSrcHeight;
        if (nSrcWidth < 1)
        {
            sourceWidth = 1;
        }

        if (nSrcHeight < 1)
        {
            sourceHeight = 1;
        }

        int videoWidth = nWndWidth;
        int videoHeight;
        if (sourceWidth > 0)
        {
            videoHeight = sourceHeight * nWndWidth / sourceWidth;
        }
        else
        {
            videoHeight = 0;
        }

        if (videoHeight > nWndHeight)
        {
            videoHeight = nWndHeight;
            if (sourceHeight > 0)
            {
                videoWidth = sourceWidth * nWndHeight / sourceHeight;
            }
            else
            {
                videoWidth = 0;
            }
        }

        int stretchPercent = 0;
        if (nMaxStretchPercent > 0)
        {
            stretchPercent = nMaxStretchPercent;
            if (nMaxStretchPercent > 100)
            {
                stretchPercent = 100;
            }
        }

        if (videoWidth == nWndWidth)
        {
            videoHeight = stretchPercent * videoHeight / 100 + videoHeight;
            if (videoHeight > nWndHeight)
            {
                videoHeight = nWndHeight;
            }
        }
        else
        {
            videoWidth = stretchPercent * videoWidth / 100 + videoWidth;
            if (videoWidth > nWndWidth)
            {
                videoWidth = nWndWidth;
            }
        }

        int offsetY = (nWndHeight - videoHeight) / 2;
        if (offsetY < 0)
        {
            offsetY = 0;
        }

        int offsetX = (nWndWidth - videoWidth) / 2;
        if (offsetX < 0)
        {
            offsetX = 0;
        }

        *nVideoX1 = nWndX1 - offsetX;
        *nVideoY1 = nWndY1 - offsetY;
        *nVideoWidth = videoWidth;
        *nVideoHeight = videoHeight;
    }

    /// <summary>
    /// Same fitting, stretch and centring as WindowToVideoPoint, applied to both rectangle corners.
    /// Each coordinate is clamped on its own to [0, size - 1], and the corners are not reordered.
    /// X2 stays below X1 when the input had them that way.
    /// </summary>
    internal unsafe static void WindowToVideoRect(int nSrcWidth, int nSrcHeight, int nWndX1, int nWndY1, int nWndX2, int nWndY2, int nWndWidth, int nWndHeight, int* nVideoX1, int* nVideoY1, int* nVideoX2, int* nVideoY2, int* nVideoWidth, int* nVideoHeight, int nMaxStretchPercent)
    {
        if (IsInterlaced(nSrcWidth, nSrcHeight))
        {
            nSrcHeight <<= 1;
        }

        int sourceWidth = nSrcWidth;
        int sourceHeight = nSrcHeight;
        if (nSrcWidth < 1)
        {
            sourceWidth = 1;
        }

        if (nSrcHeight < 1)
        {
            sourceHeight = 1;
        }

        int videoWidth = nWndWidth;
        int videoHeight;
        if (sourceWidth > 0)
        {
            videoHeight = sourceHeight * nWndWidth / sourceWidth;
        }
        else
        {
            videoHeight = 0;
        }

        if (videoHeight > nWndHeight)
        {
            videoHeight = nWndHeight;
            if (sourceHeight > 0)
            {
                videoWidth = sourceWidth * nWndHeight / sourceHeight;
            }
            else
            {
                videoWidth = 0;
            }
        }

        int stretchPercent = 0;
        if (nMaxStretchPercent > 0)
        {
            stretchPercent = nMaxStretchPercent;
            if (nMaxStretchPercent > 100)
            {
                stretchPercent = 100;
            }
        }

        if (videoWidth == nWndWidth)
        {
            videoHeight = stretchPercent * videoHeight / 100 + videoHeight;
            if (videoHeight > nWndHeight)
            {
                videoHeight = nWndHeight;
            }
        }
        else
        {
            videoWidth = stretchPercent * videoWidth / 100 + videoWidth;
            if (videoWidth > nWndWidth)
            {
                videoWidth = nWndWidth;
            }
        }

        int offsetY = (nWndHeight - videoHeight) / 2;
        if (offsetY < 0)
        {
            offsetY = 0;
        }

        int offsetX = (nWndWidth - videoWidth) / 2;
        if (offsetX < 0)
        {
            offsetX = 0;
        }

        int videoX1 = nWndX1 - offsetX;
        int videoY1 = nWndY1 - offsetY;
        int videoX2 = nWndX2 - offsetX;
        int videoY2 = nWndY2 - offsetY;
        if (videoX1 < 0)
        {
            videoX1 = 0;
        }
        else if (videoX1 > videoWidth - 1)
        {
            videoX1 = videoWidth - 1;
        }

        if (videoY1 < 0)
        {
            videoY1 = 0;
        }
        else if (videoY1 > videoHeight - 1)
        {
            videoY1 = videoHeight - 1;
        }

        if (videoX2 < 0)
        {
            videoX2 = 0;
        }
        else if (videoX2 > videoWidth - 1)
        {
            videoX2 = videoWidth - 1;
        }

        if (videoY2 < 0)
        {
            videoY2 = 0;
        }
        else if (videoY2 > videoHeight - 1)
        {
            videoY2 = videoHeight - 1;
        }

        *nVideoX1 = videoX1;
        *nVideoY1 = videoY1;
        *nVideoX2 = videoX2;
        *nVideoY2 = videoY2;
        *nVideoWidth = videoWidth;
        *nVideoHeight = videoHeight;
    }

    /// <summary>
    /// The global permission word is stored at offset 4; the per-camera checks below require its
    /// bit 1.
    /// </summary>
    internal static unsafe void SetGlobalPermission(CUserPermissionManager* e, uint nGlobalPermission)
    {
        *(int*)((byte*)e + 4) = (int)nGlobalPermission;
    }

    /// <summary>
    /// Per-camera permission words are 4 bytes each from offset 8. The enabled flags start at 1032,
    /// so this table has room for 256 cameras and nCamNo must be 0 to 255.
    /// </summary>
    internal static unsafe void SetCameraPermission(CUserPermissionManager* e, int nCamNo, uint nCameraPermission)
    {
        *(int*)((byte*)e + 8 + nCamNo * 4) = (int)nCameraPermission;
    }

    /// <summary>
    /// One byte per camera from offset 1032, indexed by the same nCamNo as the permission words.
    /// </summary>
    internal static unsafe void SetCameraEnabled(CUserPermissionManager* e, int nCamNo, bool bEnabled)
    {
        *(bool*)((byte*)e + 1032 + nCamNo) = bEnabled;
    }

    internal static unsafe bool IsCameraEnabled(CUserPermissionManager* e, int nCamNo)
    {
        return *((byte*)e + 1032 + nCamNo) != 0;
    }

    /// <summary>
    /// True only when the camera is enabled, global bit 1 is set, and the camera's word has both
    /// bit 0 and bit 2 set. With global 0x2 and camera word 0x5, this returns true while
    /// HasCameraPermissionBit3 returns false.
    /// </summary>
    internal static unsafe bool HasCameraPermissionBit2(CUserPermissionManager* e, int nCamNo)
    {
        if (*((byte*)e + 1032 + nCamNo) != 0 && ((*(uint*)((byte*)e + 4) >> 1) & 1u) != 0)
        {
            uint cameraPermission = *(uint*)((byte*)e + 8 + nCamNo * 4);
            if ((cameraPermission & 1u) != 0 && ((cameraPermission >> 2) & 1u) != 0)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Same test as HasCameraPermissionBit2, checking bit 3 of the camera word.
    /// </summary>
    internal static unsafe bool HasCameraPermissionBit3(CUserPermissionManager* e, int nCamNo)
    {
        if (*((byte*)e + 1032 + nCamNo) != 0 && ((*(uint*)((byte*)e + 4) >> 1) & 1u) != 0)
        {
            uint cameraPermission = *(uint*)((byte*)e + 8 + nCamNo * 4);
            if ((cameraPermission & 1u) != 0 && ((cameraPermission >> 3) & 1u) != 0)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Same test as HasCameraPermissionBit2, checking bit 4 of the camera word.
    /// </summary>
    internal static unsafe bool HasCameraPermissionBit4(CUserPermissionManager* e, int nCamNo)
    {
        if (*((byte*)e + 1032 + nCamNo) != 0 && ((*(uint*)((byte*)e + 4) >> 1) & 1u) != 0)
        {
            uint cameraPermission = *(uint*)((byte*)e + 8 + nCamNo * 4);
            if ((cameraPermission & 1u) != 0 && ((cameraPermission >> 4) & 1u) != 0)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Same test as HasCameraPermissionBit2, checking bit 5 of the camera word.
    /// </summary>
    internal static unsafe bool HasCameraPermissionBit5(CUserPermissionManager* e, int nCamNo)
    {
        if (*((byte*)e + 1032 + nCamNo) != 0 && ((*(uint*)((byte*)e + 4) >> 1) & 1u) != 0)
        {
            uint cameraPermission = *(uint*)((byte*)e + 8 + nCamNo * 4);
            if ((cameraPermission & 1u) != 0 && ((cameraPermission >> 5) & 1u) != 0)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Same test as HasCameraPermissionBit2, checking bit 6 of the camera word.
    /// </summary>
    internal static unsafe bool HasCameraPermissionBit6(CUserPermissionManager* e, int nCamNo)
    {
        if (*((byte*)e + 1032 + nCamNo) != 0 && ((*(uint*)((byte*)e + 4) >> 1) & 1u) != 0)
        {
            uint cameraPermission = *(uint*)((byte*)e + 8 + nCamNo * 4);
            if ((cameraPermission & 1u) != 0 && ((cameraPermission >> 6) & 1u) != 0)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Same test as HasCameraPermissionBit2, checking bit 7 of the camera word.
    /// </summary>
    internal static unsafe bool HasCameraPermissionBit7(CUserPermissionManager* e, int nCamNo)
    {
        if (*((byte*)e + 1032 + nCamNo) != 0 && ((*(uint*)((byte*)e + 4) >> 1) & 1u) != 0)
        {
            uint cameraPermission = *(uint*)((byte*)e + 8 + nCamNo * 4);
            if ((cameraPermission & 1u) != 0 && ((cameraPermission >> 7) & 1u) != 0)
            {
                return true;
            }
        }

        return false;
    }
}
