using System;

/// <summary>
/// ZoneForm's zone editor: the zones of the shown type and pattern, each a polygon of up to
/// MAX_POINTS vertices in video-window pixels (a dimension object, type 4, is a rectangle of 2
/// corners). The mode decides what the mouse does: 0 positioning (nothing), 1 draw (a click adds a
/// vertex to the selected zone; a click near its first vertex closes it; a dimension object is
/// dragged from inside it or drawn anew from elsewhere), 2 erase (a click removes the nearest
/// vertex), 3 edit (a vertex is dragged). ZoneForm calls these under its zones mutex.
/// </summary>
public unsafe struct CZones
{
    public const int MAX_ZONES = 256;
    public const int MAX_POINTS = 32;
    public const int PICK_DISTANCE = 8;

    public int m_nRectNum;
    public int m_nType;
    public int m_nMode;
    public int m_nSelected;
    public int m_nWidth;
    public int m_nHeight;
    public int m_nDragPoint;
    public int m_nMouseX;
    public int m_nMouseY;
    public int m_bMoving;
    public fixed int m_aPointNum[MAX_ZONES];
    public fixed byte m_aClosed[MAX_ZONES];
    public fixed byte m_aArrow[MAX_ZONES];
    public fixed int m_aX[MAX_ZONES * MAX_POINTS];
    public fixed int m_aY[MAX_ZONES * MAX_POINTS];

    //-----------------------------------------------------------------------
    public static CZones* ZonesCreate(int nWidth, int nHeight)
    {
        CZones* z = (CZones*)Module1.AllocateZeroed(sizeof(CZones));
        z->m_nWidth = nWidth;
        z->m_nHeight = nHeight;
        z->m_nSelected = -1;
        z->m_nDragPoint = -1;
        return z;
    }

    static int PointsNeeded(CZones* z) => z->m_nType == 4 ? 2 : 3;

    public static void ZonesSetPositioningMode(CZones* z, int nType) => SetMode(z, nType, 0);
    public static void ZonesSetDrawMode(CZones* z, int nType) => SetMode(z, nType, 1);
    public static void ZonesSetEraseMode(CZones* z, int nType) => SetMode(z, nType, 2);
    public static void ZonesSetEditMode(CZones* z, int nType) => SetMode(z, nType, 3);

    static void SetMode(CZones* z, int nType, int nMode)
    {
        z->m_nType = nType;
        z->m_nMode = nMode;
        z->m_nDragPoint = -1;
        z->m_bMoving = 0;
    }

    public static void ZonesClear(CZones* z)
    {
        z->m_nRectNum = 0;
        z->m_nSelected = -1;
        z->m_nDragPoint = -1;
    }

    /// <summary>
    /// An open polygon of the selected zone is closed once it has enough vertices; otherwise its
    /// vertices are dropped, so no zone is left half drawn.
    /// </summary>
    public static void ZonesCloseCurrent(CZones* z)
    {
        int n = z->m_nSelected;
        z->m_nDragPoint = -1;
        if (n < 0 || z->m_aClosed[n] != 0)
            return;
        if (z->m_aPointNum[n] >= PointsNeeded(z))
            z->m_aClosed[n] = 1;
        else
            z->m_aPointNum[n] = 0;
    }

    public static void ZonesResetCurrent(CZones* z)
    {
        int n = z->m_nSelected;
        z->m_nDragPoint = -1;
        if (n >= 0 && z->m_aClosed[n] == 0)
            z->m_aPointNum[n] = 0;
    }

    /// <summary>
    /// Inserts an empty zone at nIndex (clamped to the end) and selects it. A dimension object
    /// starts as a 40x80 rectangle in the middle of the window.
    /// </summary>
    public static void ZonesAdd(CZones* z, int nType, int nIndex)
    {
        if (z->m_nRectNum >= MAX_ZONES)
            return;
        z->m_nType = nType;
        nIndex = Math.Max(0, Math.Min(nIndex, z->m_nRectNum));
        for (int i = z->m_nRectNum; i > nIndex; i--)
            CopyZone(z, i - 1, i);
        z->m_nRectNum++;
        z->m_aPointNum[nIndex] = 0;
        z->m_aClosed[nIndex] = 0;
        z->m_aArrow[nIndex] = 0;
        z->m_nSelected = nIndex;
        z->m_nDragPoint = -1;
        if (nType == 4)
        {
            int x = z->m_nWidth / 2, y = z->m_nHeight / 2;
            AddPoint(z, nIndex, x - 20, y - 40);
            AddPoint(z, nIndex, x + 20, y + 40);
            z->m_aClosed[nIndex] = 1;
        }
    }

    /// <summary>
    /// Later zones move down one place; the selection follows its zone and is cleared when the
    /// selected zone itself goes.
    /// </summary>
    public static void ZonesDelete(CZones* z, int nIndex)
    {
        if (nIndex < 0 || nIndex >= z->m_nRectNum)
            return;
        for (int i = nIndex + 1; i < z->m_nRectNum; i++)
            CopyZone(z, i, i - 1);
        z->m_nRectNum--;
        if (z->m_nSelected == nIndex)
            z->m_nSelected = -1;
        else if (z->m_nSelected > nIndex)
            z->m_nSelected--;
        z->m_nDragPoint = -1;
    }

    public static void ZonesSelect(CZones* z, int nIndex)
    {
        z->m_nSelected = (nIndex >= 0 && nIndex < z->m_nRectNum) ? nIndex : -1;
        z->m_nDragPoint = -1;
    }

    public static void ZonesSwitchOrder(CZones* z, int nIndex1, int nIndex2)
    {
        if (nIndex1 < 0 || nIndex2 < 0 || nIndex1 >= z->m_nRectNum || nIndex2 >= z->m_nRectNum || nIndex1 == nIndex2)
            return;
        Swap(&z->m_aPointNum[nIndex1], &z->m_aPointNum[nIndex2]);
        byte b = z->m_aClosed[nIndex1]; z->m_aClosed[nIndex1] = z->m_aClosed[nIndex2]; z->m_aClosed[nIndex2] = b;
        b = z->m_aArrow[nIndex1]; z->m_aArrow[nIndex1] = z->m_aArrow[nIndex2]; z->m_aArrow[nIndex2] = b;
        for (int i = 0; i < MAX_POINTS; i++)
        {
            Swap(&z->m_aX[nIndex1 * MAX_POINTS + i], &z->m_aX[nIndex2 * MAX_POINTS + i]);
            Swap(&z->m_aY[nIndex1 * MAX_POINTS + i], &z->m_aY[nIndex2 * MAX_POINTS + i]);
        }
        if (z->m_nSelected == nIndex1)
            z->m_nSelected = nIndex2;
        else if (z->m_nSelected == nIndex2)
            z->m_nSelected = nIndex1;
    }

    public static void ZonesToggleArrow(CZones* z)
    {
        if (z->m_nSelected >= 0)
            z->m_aArrow[z->m_nSelected] ^= 1;
    }

    //-----------------------------------------------------------------------
    public static void ZonesMouseDown(CZones* z, int nX, int nY)
    {
        z->m_nMouseX = nX;
        z->m_nMouseY = nY;
        if (z->m_nMode == 1 && z->m_nRectNum == 0)
            ZonesAdd(z, z->m_nType, 0);
        int n = z->m_nSelected;
        if (n < 0)
            return;
        int* x = &z->m_aX[n * MAX_POINTS], y = &z->m_aY[n * MAX_POINTS];
        switch (z->m_nMode)
        {
        case 1:
            if (z->m_nType == 4 && z->m_aPointNum[n] == 2 && Math.Min(x[0], x[1]) <= nX && nX <= Math.Max(x[0], x[1]) && Math.Min(y[0], y[1]) <= nY && nY <= Math.Max(y[0], y[1]))
                z->m_bMoving = 1;
            else if (z->m_nType == 4)
            {
                z->m_aPointNum[n] = 0;
                AddPoint(z, n, nX, nY);
                AddPoint(z, n, nX, nY);
                z->m_nDragPoint = 1;
            }
            else if (z->m_aClosed[n] != 0)
                break;
            else if (z->m_aPointNum[n] >= 3 && Distance(z, n, 0, nX, nY) <= PICK_DISTANCE)
                z->m_aClosed[n] = 1;
            else
            {
                AddPoint(z, n, nX, nY);
                if (z->m_aPointNum[n] == MAX_POINTS)
                    z->m_aClosed[n] = 1;
            }
            break;
        case 2:
        {
            int p = Nearest(z, n, nX, nY);
            if (p < 0)
                break;
            for (int i = p + 1; i < z->m_aPointNum[n]; i++)
            {
                z->m_aX[n * MAX_POINTS + i - 1] = z->m_aX[n * MAX_POINTS + i];
                z->m_aY[n * MAX_POINTS + i - 1] = z->m_aY[n * MAX_POINTS + i];
            }
            z->m_aPointNum[n]--;
            if (z->m_aPointNum[n] < PointsNeeded(z))
                z->m_aClosed[n] = 0;
            break;
        }
        case 3:
            z->m_nDragPoint = Nearest(z, n, nX, nY);
            break;
        }
    }

    public static void ZonesMouseMove(CZones* z, int nX, int nY)
    {
        for (int i = 0; z->m_bMoving != 0 && z->m_nSelected >= 0 && i < z->m_aPointNum[z->m_nSelected]; i++)
        {
            z->m_aX[z->m_nSelected * MAX_POINTS + i] += nX - z->m_nMouseX;
            z->m_aY[z->m_nSelected * MAX_POINTS + i] += nY - z->m_nMouseY;
        }
        z->m_nMouseX = nX;
        z->m_nMouseY = nY;
        if (z->m_nSelected >= 0 && z->m_nDragPoint >= 0)
        {
            z->m_aX[z->m_nSelected * MAX_POINTS + z->m_nDragPoint] = nX;
            z->m_aY[z->m_nSelected * MAX_POINTS + z->m_nDragPoint] = nY;
        }
    }

    /// <summary>
    /// Ends a drag. A rectangle drawn as a dimension object is kept only when its corners differ.
    /// </summary>
    public static void ZonesMouseUp(CZones* z, int nX, int nY)
    {
        ZonesMouseMove(z, nX, nY);
        int n = z->m_nSelected;
        if (n >= 0 && z->m_nMode == 1 && z->m_nType == 4 && z->m_nDragPoint >= 0)
        {
            int* x = &z->m_aX[n * MAX_POINTS], y = &z->m_aY[n * MAX_POINTS];
            if (x[0] != x[1] && y[0] != y[1])
                z->m_aClosed[n] = 1;
            else
                z->m_aPointNum[n] = 0;
        }
        z->m_nDragPoint = -1;
        z->m_bMoving = 0;
    }

    /// <summary>
    /// Moves the selected zone 4 pixels: direction 0 left, 1 right, 2 up, 3 down.
    /// </summary>
    public static void ZonesObjectMove(CZones* z, int nDirection)
    {
        int n = z->m_nSelected;
        if (n < 0)
            return;
        int dx = nDirection == 0 ? -4 : nDirection == 1 ? 4 : 0;
        int dy = nDirection == 2 ? -4 : nDirection == 3 ? 4 : 0;
        for (int i = 0; i < z->m_aPointNum[n]; i++)
        {
            z->m_aX[n * MAX_POINTS + i] = Math.Max(0, Math.Min(z->m_nWidth - 1, z->m_aX[n * MAX_POINTS + i] + dx));
            z->m_aY[n * MAX_POINTS + i] = Math.Max(0, Math.Min(z->m_nHeight - 1, z->m_aY[n * MAX_POINTS + i] + dy));
        }
    }

    /// <summary>
    /// Scales the selected zone about its centre: direction 1 grows it by a tenth, 0 shrinks it.
    /// </summary>
    public static void ZonesObjectZoom(CZones* z, int nDirection)
    {
        int n = z->m_nSelected;
        int nCount = n < 0 ? 0 : z->m_aPointNum[n];
        if (nCount == 0)
            return;
        float cx = 0, cy = 0, f = nDirection == 1 ? 1.1f : 1 / 1.1f;
        for (int i = 0; i < nCount; i++)
        {
            cx += z->m_aX[n * MAX_POINTS + i];
            cy += z->m_aY[n * MAX_POINTS + i];
        }
        cx /= nCount;
        cy /= nCount;
        for (int i = 0; i < nCount; i++)
        {
            z->m_aX[n * MAX_POINTS + i] = (int)Math.Round(cx + (z->m_aX[n * MAX_POINTS + i] - cx) * f);
            z->m_aY[n * MAX_POINTS + i] = (int)Math.Round(cy + (z->m_aY[n * MAX_POINTS + i] - cy) * f);
        }
    }

    //-----------------------------------------------------------------------
    // Points in and out as fractions of the window, the way the config stores them.
    public static int ZonesGetPointCount(CZones* z, int nZone) => z->m_aClosed[nZone] != 0 ? z->m_aPointNum[nZone] : 0;

    public static void ZonesGetPoint(CZones* z, int nZone, int nPoint, float* fX, float* fY)
    {
        *fX = (float)z->m_aX[nZone * MAX_POINTS + nPoint] / z->m_nWidth;
        *fY = (float)z->m_aY[nZone * MAX_POINTS + nPoint] / z->m_nHeight;
    }

    /// <summary>
    /// Appends a stored point to zone nZone, which counts as closed once it holds enough points.
    /// </summary>
    public static void ZonesLoadPoint(CZones* z, int nZone, float fX, float fY)
    {
        AddPoint(z, nZone, (int)Math.Round(fX * z->m_nWidth), (int)Math.Round(fY * z->m_nHeight));
        z->m_aClosed[nZone] = (byte)(z->m_aPointNum[nZone] >= PointsNeeded(z) ? 1 : 0);
    }

    //-----------------------------------------------------------------------
    static void AddPoint(CZones* z, int n, int nX, int nY)
    {
        if (z->m_aPointNum[n] >= MAX_POINTS)
            return;
        z->m_aX[n * MAX_POINTS + z->m_aPointNum[n]] = nX;
        z->m_aY[n * MAX_POINTS + z->m_aPointNum[n]] = nY;
        z->m_aPointNum[n]++;
    }

    static void CopyZone(CZones* z, int nFrom, int nTo)
    {
        z->m_aPointNum[nTo] = z->m_aPointNum[nFrom];
        z->m_aClosed[nTo] = z->m_aClosed[nFrom];
        z->m_aArrow[nTo] = z->m_aArrow[nFrom];
        for (int i = 0; i < MAX_POINTS; i++)
        {
            z->m_aX[nTo * MAX_POINTS + i] = z->m_aX[nFrom * MAX_POINTS + i];
            z->m_aY[nTo * MAX_POINTS + i] = z->m_aY[nFrom * MAX_POINTS + i];
        }
    }

    static void Swap(int* a, int* b) { int t = *a; *a = *b; *b = t; }

    static int Distance(CZones* z, int n, int p, int nX, int nY) =>
        Math.Max(Math.Abs(z->m_aX[n * MAX_POINTS + p] - nX), Math.Abs(z->m_aY[n * MAX_POINTS + p] - nY));

    static int Nearest(CZones* z, int n, int nX, int nY)
    {
        int nBest = -1;
        for (int i = 0; i < z->m_aPointNum[n]; i++)
            if (Distance(z, n, i, nX, nY) <= PICK_DISTANCE && (nBest < 0 || Distance(z, n, i, nX, nY) < Distance(z, n, nBest, nX, nY)))
                nBest = i;
        return nBest;
    }
}
