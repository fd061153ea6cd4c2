/*
 * Lays out camera windows inside a drawing area of the given width and height as a grid of cells.
 * Each cell holds a camera number, -1 when empty, or -2 once it belongs to the large window. The
 * constructor picks the grid shape for split mode 1 or 2. ClearGrid, ResizeGrid and
 * DistributeCameras then fill the cell array and its parallel rectangle array, and mode 2 also
 * calls Flip to push the small cells to the bottom and right. Callers read a camera's rectangle
 * with GetWndRect; in mode 2, GetOtherRectangles gives the large window and up to two leftover
 * empty areas.
 */
using System;
using System.Drawing;

namespace GalraRo
{
    class VideoSplitGrid
    {
        /// <summary>
        /// Only 1 or 2 build a grid; any other value leaves the grid empty, so GetWndRect and
        /// GetOtherRectangles return zero-sized rectangles.
        /// </summary>
        private int m_nSplitMode;
        private int m_nGridCols;
        private int m_nGridRows;
        private int m_nGridSize;
        /// <summary>
        /// Row-major cell array indexed by GetIndex, one entry per cell: a camera number, -1 for an
        /// empty cell, or -2 for a cell of the large window in mode 2.
        /// </summary>
        private int[] m_oGrid;
        /// <summary>
        /// Columns and rows that DistributeCameras fills before any flip; in a mode 2 strip layout
        /// they are smaller than the grid, and the difference is the large window.
        /// </summary>
        private int m_nValidCols;
        private int m_nValidRows;
        /// <summary>
        /// Depth of the horizontal and vertical strips of small cells in an L-shaped mode 2 layout;
        /// both stay 0 for mode 1 and for strip layouts.
        /// </summary>
        private int m_nLShapedRows;
        private int m_nLShapedCols;
        /// <summary>
        /// Set by Flip; GetBigWndRect reads it to decide whether the large window starts at cell
        /// (0,0).
        /// </summary>
        private bool m_bFlipped;
        /// <summary>
        /// Pixel rectangle of each cell, with the same indexing as m_oGrid.
        /// </summary>
        private Rectangle[] m_oGridRects;

        /// <summary>
        /// These defaults are kept only when the constructor rejects its arguments.
        /// </summary>
        private int m_nCamCount = 1;
        private int m_nTotalWidth = 100;
        private int m_nTotalHeight = 100;

        public VideoSplitGrid(int nCamCount, int nSplitMode, int nWidth, int nHeight)
        {
            // A zero or negative camera count or size leaves the object with no grid, so the
            // lookup methods find nothing and return zero rectangles.
            if (nCamCount <= 0 || nWidth <= 0 || nHeight <= 0)
                return;

            m_bFlipped = false;
            m_nCamCount = nCamCount;
            m_nSplitMode = nSplitMode;
            m_nTotalWidth = nWidth;
            m_nTotalHeight = nHeight;

            if (nSplitMode == 1)
                CreateMode1();
            else if (nSplitMode == 2)
                CreateMode2();
        }

        /// <summary>
        /// Uniform grid: SplitGrid1 picks rows and columns, every cell is a valid camera cell, and
        /// cameras fill the cells row by row, leaving cells past the camera count at -1.
        /// </summary>
        private void CreateMode1()
        {
            m_nGridCols = 1;
            m_nGridRows = 1;
            m_nValidCols = 1;
            m_nValidRows = 1;
            m_nLShapedRows = 0;
            m_nLShapedCols = 0;


            //Split Grid
            SplitGrid1(m_nCamCount, out m_nGridRows, out m_nGridCols);

            m_nValidCols = m_nGridCols;
            m_nValidRows = m_nGridRows;

            m_nGridSize = m_nGridCols * m_nGridRows;
            m_oGrid = new int[m_nGridSize];
            m_oGridRects = new Rectangle[m_nGridSize];

            // ClearGrid must run before DistributeCameras, because only cells left without a
            // camera should read -1; ResizeGrid needs the row and column counts set just above.
            ClearGrid();
            ResizeGrid();
            DistributeCameras();
        }

        /// <summary>
        /// Mode 2 builds a large window plus small cells along the edges. SplitGrid2 picks the
        /// small cell size, meaning the screen split s by s, and how many rows (h) and columns (v)
        /// of small cells to use. Each strip may take at most a third of the width or height.
        /// </summary>
        private void CreateMode2()
        {
            int nHorizontalRows = 1;
            int nVerticalCols = 1;
            int nSplitGrid = 1;

            int nMaxWidth = (int)(m_nTotalWidth / 3.0f);
            int nMaxHeight = (int)(m_nTotalHeight / 3.0f);

            //Split Grid
            SplitGrid2(m_nCamCount,
                        m_nTotalWidth,
                        m_nTotalHeight,
                        nMaxWidth,
                        nMaxHeight,
                        ref nHorizontalRows,
                        ref nVerticalCols,
                        ref nSplitGrid);

            int nGridCols = nSplitGrid;
            int nGridRows = nSplitGrid;

            // Columns only when h is 0, rows only when v is 0, otherwise L-shaped.
            bool bColumnsOnly = (nHorizontalRows == 0) && (nVerticalCols > 0);
            bool bRowsOnly = (nVerticalCols == 0) && (nHorizontalRows > 0);
            bool bLShaped = ((bColumnsOnly == false) && (bRowsOnly == false));

            if (bLShaped == true)
            {
                if (nSplitGrid > 3)
                {
                    // Capacity of the L is h full rows of s cells plus v full columns of s cells,
                    // minus the h*v corner cells counted twice; for s = 4, h = 1, v = 1 that is 4
                    // + 4 - 1 = 7.
                    int nSum = (nHorizontalRows * nSplitGrid) + (nVerticalCols * nSplitGrid) - (nHorizontalRows * nVerticalCols);
                    int nSpare = nSum - m_nCamCount;

                    // Cameras fill the top rows of the L first, then the column part row by row,
                    // so spare cells sit at the end of the column part's last row, which has v
                    // cells. With at least v but fewer than 2v spare, that last row is empty and
                    // is dropped, making every row taller. With 6 cameras in the 7-cell L above,
                    // spare is 1, so the grid becomes 4 columns by 3 rows.
                    if (nSpare >= nVerticalCols && nSpare < (nVerticalCols * 2))
                        nGridRows--;
                }
            }

            m_nValidCols = nGridCols;
            m_nValidRows = nGridRows;

            m_nLShapedRows = 0;
            m_nLShapedCols = 0;

            if (bColumnsOnly == true)
            {
                // The strip of v columns gets a third of the width, so the grid is 3v columns
                // wide; cameras go only in the first v columns, and the other 2v columns form the
                // large window.
                nGridCols = nVerticalCols * 3;
                m_nValidCols = nVerticalCols;
            }
            else if (bRowsOnly == true)
            {
                // Rows only works the same way: 3h rows, cameras in the first h rows, and the
                // other 2h rows forming the large window.
                nGridRows = nHorizontalRows * 3;
                m_nValidRows = nHorizontalRows;
            }
            else if (bLShaped == true)
            {
                m_nLShapedRows = nHorizontalRows;
                m_nLShapedCols = nVerticalCols;
            }

            m_nGridCols = nGridCols;
            m_nGridRows = nGridRows;
            m_nGridSize = m_nGridCols * m_nGridRows;
            m_oGrid = new int[m_nGridSize];
            m_oGridRects = new Rectangle[m_nGridSize];

            ClearGrid();
            ResizeGrid();
            DistributeCameras();
            // Flip must follow DistributeCameras because it moves the placed cameras from the top
            // and left to the bottom and right; it also sets m_bFlipped, which GetBigWndRect
            // reads.
            Flip();
        }

        private void ClearGrid()
        {
            for (int i = 0; i < m_nGridSize; i++)
            {
                m_oGrid[i] = -1;
            }
        }

        /// <summary>
        /// Every cell first gets the integer-divided size. The pixels lost to division are then
        /// given one each to the first columns and rows, and later cells are shifted by the extra
        /// pixels before them, so the cells tile the whole width and height exactly.
        /// </summary>
        private void ResizeGrid()
        {
            int nWidthEach = m_nTotalWidth / m_nGridCols;
            int nHeightEach = m_nTotalHeight / m_nGridRows;

            int nX = 0;
            int nY = 0;
            int nIndex = 0;

            //resize rectangles
            for (int nR = 0; nR < m_nGridRows; nR++)
            {
                nX = 0;

                for (int nC = 0; nC < m_nGridCols; nC++)
                {
                    nIndex = GetIndex(nC, nR);

                    m_oGridRects[nIndex].X = nX;
                    m_oGridRects[nIndex].Y = nY;
                    m_oGridRects[nIndex].Width = nWidthEach;
                    m_oGridRects[nIndex].Height = nHeightEach;

                    nX += nWidthEach;
                }

                nY += nHeightEach;
            }

            //distribute remania to columns
            int nRemanentX = m_nTotalWidth - (nWidthEach * m_nGridCols);
            // Example: a width of 802 over 4 columns gives 200 each and 2 spare pixels, so columns
            // 0 and 1 become 201 wide, and the columns start at 0, 201, 402 and 602.
            int nRemanentY = m_nTotalHeight - (nHeightEach * m_nGridRows);

            int[] pColsStart = new int[m_nGridCols];
            int[] pColsEachSize = new int[m_nGridCols];

            for (nIndex = 0; nIndex < m_nGridCols; nIndex++)
            {
                pColsStart[nIndex] = 0;
                pColsEachSize[nIndex] = 0;
            }

            nIndex = 0;

            // The remainder of the division is smaller than the column count, so each column gets
            // at most one extra pixel.
            while (nRemanentX > 0)
            {
                pColsEachSize[nIndex]++;

                nRemanentX--;
                nIndex++;

                if (nIndex >= m_nGridCols)
                    nIndex = 0;
            }

            nX = 0;

            // Each start offset is the sum of the extra pixels of all earlier columns; it is added
            // to the plain start set in the first pass.
            for (nIndex = 0; nIndex < m_nGridCols; nIndex++)
            {
                pColsStart[nIndex] += nX;

                nX += pColsEachSize[nIndex];
            }

            //distribute remania to rows
            int[] pRowsStart = new int[m_nGridRows];
            int[] pRowsEachSize = new int[m_nGridRows];

            for (nIndex = 0; nIndex < m_nGridRows; nIndex++)
            {
                pRowsStart[nIndex] = 0;
                pRowsEachSize[nIndex] = 0;
            }

            nIndex = 0;

            while (nRemanentY > 0)
            {
                pRowsEachSize[nIndex]++;

                nRemanentY--;
                nIndex++;

                if (nIndex >= m_nGridRows)
                    nIndex = 0;
            }

            nY = 0;

            for (nIndex = 0; nIndex < m_nGridRows; nIndex++)
            {
                pRowsStart[nIndex] += nY;

                nY += pRowsEachSize[nIndex];
            }

            //distribute to resize rectangles
            //resize rectangles
            for (int nR = 0; nR < m_nGridRows; nR++)
            {
                for (int nC = 0; nC < m_nGridCols; nC++)
                {
                    nIndex = GetIndex(nC, nR);

                    m_oGridRects[nIndex].X += pColsStart[nC];
                    m_oGridRects[nIndex].Y += pRowsStart[nR];
                    m_oGridRects[nIndex].Width += pColsEachSize[nC];
                    m_oGridRects[nIndex].Height += pRowsEachSize[nR];
                }
            }
        }

        /// <summary>
        /// Numbers cameras from 0 in row-major order. First come the m_nLShapedRows full-width
        /// rows, then the remaining valid rows. Those rows span only the first m_nLShapedCols
        /// columns in an L layout, and all valid columns otherwise. Placement stops at the camera
        /// count, leaving the remaining cells at -1.
        /// </summary>
        private void DistributeCameras()
        {
            int nCam = 0;
            int nRow = 0;

            //------LShaped-R------
            for (; nRow < m_nLShapedRows; nRow++)
            {
                for (int nC = 0; nC < m_nValidCols; nC++)
                {
                    if (nCam < m_nCamCount)
                    {
                        int nIndex = GetIndex(nC, nRow);

                        m_oGrid[nIndex] = nCam;

                        nCam++;
                    }
                }
            }

            //------LShaped-C------
            //process rows
            int nLimit = m_nValidCols;

            if (m_nLShapedCols > 0)
                nLimit = m_nLShapedCols;

            //------Normal------

            while (nRow < m_nValidRows)
            {
                for (int nC = 0; nC < nLimit; nC++)
                {
                    if (nCam < m_nCamCount)
                    {
                        int nIndex = GetIndex(nC, nRow);

                        m_oGrid[nIndex] = nCam;

                        nCam++;
                    }
                }
                nRow++;
            }
        }

        /// <summary>
        /// Row-major index; a column past the grid width would land in the next row, so the
        /// bCellValid helpers check the column and row before calling this.
        /// </summary>
        private int GetIndex(int nCol, int nRow)
        {
            return ((nRow * m_nGridCols) + nCol);
        }

        /// <summary>
        /// Linear search for the cell holding the camera number; a number past the camera count, or
        /// any number when no grid was built, gives a zero rectangle.
        /// </summary>
        public Rectangle GetWndRect(int nCamNo)
        {
            for (int i = 0; i < m_nGridSize; i++)
            {
                if (m_oGrid[i] == nCamNo)
                    return m_oGridRects[i];
            }

            return new Rectangle(0, 0, 0, 0);
        }

        /// <summary>
        /// GetBigWndRect marks the large window's cells -2 before GetEmptyRectangles searches for
        /// -1 cells, so the empty areas never include the large window; the result is always true.
        /// </summary>
        public bool GetOtherRectangles(ref Rectangle oBigRect, ref Rectangle oEmptyRect1, ref Rectangle oEmptyRect2)
        {
            oBigRect = GetBigWndRect();

            GetEmptyRectangles(out oEmptyRect1, out oEmptyRect2);

            return true;
        }

        /// <summary>
        /// Finds the block of cells forming the large window, marks those cells -2 and returns the
        /// block's pixel rectangle; outside mode 2 it returns a zero rectangle and marks nothing.
        /// </summary>
        private Rectangle GetBigWndRect()
        {
            Rectangle oRect = new Rectangle(0, 0, 0, 0);

            if (m_nSplitMode != 2)
                return oRect;

            int nCol = 0;
            int nRow = 0;
            int nEndColumn = m_nGridCols;
            // For a strip layout these deltas are the columns or rows left over for the large
            // window; each is 0 on the axis the strip does not use.
            int nColumnDelta = m_nGridCols - m_nValidCols;
            int nRowDelta = m_nGridRows - m_nValidRows;

            // The large window's width in cells is the grid minus the vertical L strip, or the
            // strip layout's leftover columns, or else the whole grid width; rows follow the same
            // rule below.
            if (m_nLShapedCols > 0)
            {
                nEndColumn -= m_nLShapedCols;
            }
            else if (nColumnDelta > 0)
            {
                nEndColumn = nColumnDelta;
            }

            int nEndRow = m_nGridRows;

            if (m_nLShapedRows > 0)
            {
                nEndRow -= m_nLShapedRows;
            }
            else if (nRowDelta > 0)
            {
                nEndRow = nRowDelta;
            }

            int nColEnd = (nCol + nEndColumn) - 1;
            int nRowEnd = (nRow + nEndRow) - 1;
            
            if (m_bFlipped == false)
            {
                if (m_nLShapedCols > 0)
                {
                    nCol += m_nLShapedCols;
                    nColEnd += m_nLShapedCols;
                }
                else if (nColumnDelta > 0)
                {
                    nCol += m_nValidCols;
                    nColEnd += m_nValidCols;
                }

                if (m_nLShapedRows > 0)
                {
                    nRow += m_nLShapedRows;
                    nRowEnd += m_nLShapedRows;
                }
                else if (nRowDelta > 0)
                {
                    nRow += m_nValidRows;
                    nRowEnd += m_nValidRows;
                }
            }

            // The rectangle spans from the top-left corner of the block's first cell to the
            // bottom-right corner of its last cell.
            int nIndex = GetIndex(nCol, nRow);
            oRect.X = m_oGridRects[nIndex].X;
            oRect.Y = m_oGridRects[nIndex].Y;

            nIndex = GetIndex(nColEnd, nRowEnd);
            // After Flip the block starts at cell (0,0), whose corner is at 0,0, so the last
            // cell's right and bottom edges equal the width and height. Example: in the 4 by 3 L
            // grid with 6 cameras, the block is columns 0 to 2 and rows 0 to 1.
            oRect.Width = m_oGridRects[nIndex].X + m_oGridRects[nIndex].Width;
            oRect.Height = m_oGridRects[nIndex].Y + m_oGridRects[nIndex].Height;

            for (int r = nRow; r <= nRowEnd; r++)
            {
                for (int c = nCol; c <= nColEnd; c++)
                {
                    nIndex = GetIndex(c, r);

                    // The -2 mark keeps these cells out of the -1 search in GetEmptyRectangles,
                    // while GetWndRect still finds every camera, since camera numbers are 0 or
                    // above.
                    m_oGrid[nIndex] = -2;
                }
            }

            return oRect;
        }

        /// <summary>
        /// Starts from the first -1 cell in row-major order and builds two candidate rectangles
        /// over empty cells: Rect1 grows right first and then down, Rect2 grows down first and then
        /// right. Both stay zero when no cell is -1.
        /// </summary>
        private void GetEmptyRectangles(out Rectangle oEmptyRect1, out Rectangle oEmptyRect2)
        {
            oEmptyRect1 = new Rectangle(0, 0, 0, 0);
            oEmptyRect2 = new Rectangle(0, 0, 0, 0);

            bool bRectFound = false;
            int nStartR = 0;
            int nStartC = 0;
            int nR = 0;
            int nC = 0;
            int nIndex = 0;

            //Find first empty cell
            for (nR = 0; nR < m_nGridRows; nR++)
            {
                for (nC = 0; nC < m_nGridCols; nC++)
                {
                    nIndex = GetIndex(nC, nR);

                    if (m_oGrid[nIndex] == -1)
                    {
                        bRectFound = true;
                        nStartC = nC;
                        nStartR = nR;
                        break;
                    }
                }

                if (bRectFound == true)
                    break;
            }

            if (bRectFound == false)
                return;

            //Find Rect1
            int nEndC = nStartC;
            int nEndR = nStartR;

            //...X
            nR = nStartR;
            nC = nStartC + 1;

            // Extends along the start row while the next cell to the right is -1.
            while (bCellValidAndAtMinus1(nC, nR))
            {
                nEndC = nC;

                nC++;
            }

            //X
            //.
            bool bSearching = true;

            while (bSearching == true)
            {
                // Grows down only while the cells under the start column and under the end column
                // are both -1; cells between those two columns are not checked.
                if (bCellValidAndAtMinus1(nStartC, nEndR + 1) && bCellValidAndAtMinus1(nEndC, nEndR + 1))
                {
                    nEndR++;
                }
                else
                {
                    bSearching = false;
                }
            }

            nIndex = GetIndex(nStartC, nStartR);
            oEmptyRect1.X = m_oGridRects[nIndex].X;
            oEmptyRect1.Y = m_oGridRects[nIndex].Y;

            nIndex = GetIndex(nEndC, nEndR);
            // Width and height run from the start cell's top-left corner to the end cell's
            // bottom-right corner.
            oEmptyRect1.Width = (m_oGridRects[nIndex].X + m_oGridRects[nIndex].Width) - oEmptyRect1.X;
            oEmptyRect1.Height = (m_oGridRects[nIndex].Y + m_oGridRects[nIndex].Height) - oEmptyRect1.Y;

            //Find Rect2
            nEndC = nStartC;
            nEndR = nStartR;

            //.
            //X
            nR = nStartR + 1;
            nC = nStartC;

            while (bCellValidAndAtMinus1(nC, nR))
            {
                nEndR = nR;

                nR++;
            }

            //X..
            bSearching = true;

            while (bSearching == true)
            {
                // Grows right only while the next column's cells in the start row and in the end
                // row are both -1.
                if (bCellValidAndAtMinus1(nEndC + 1, nStartR) && bCellValidAndAtMinus1(nEndC + 1, nEndR))
                {
                    nEndC++;
                }
                else
                {
                    bSearching = false;
                }
            }

            nIndex = GetIndex(nStartC, nStartR);
            oEmptyRect2.X = m_oGridRects[nIndex].X;
            oEmptyRect2.Y = m_oGridRects[nIndex].Y;

            nIndex = GetIndex(nEndC, nEndR);
            // Rect2 shares its start cell with Rect1, so Rect1's X and Y are also Rect2's origin.
            // Example: 5 cameras in a 4 by 4 L leave cells (3,0) and (3,1) empty above the right
            // column, and both rectangles cover exactly those two cells.
            oEmptyRect2.Width = (m_oGridRects[nIndex].X + m_oGridRects[nIndex].Width) - oEmptyRect1.X;
            oEmptyRect2.Height = (m_oGridRects[nIndex].Y + m_oGridRects[nIndex].Height) - oEmptyRect1.Y;
        }

        /// <summary>
        /// Tries every column count c and row count r from 1 to the camera count where c*r cells
        /// hold all cameras, and keeps the shape whose cell fits the largest picture per
        /// GetCellArea. Only a strictly larger area replaces the best, so ties keep the shape found
        /// first, with fewer columns and then fewer rows. Example: with 4 cameras on 800 by 600, 2
        /// by 2 cells of 400 by 300 score 103788, while 1 column by 4 rows of 800 by 150 scores
        /// 22188.
        /// </summary>
        private void SplitGrid1(int nCameraCount, out int nRows, out int nCols)
        {
            int nCellWidth = 0;
            int nCellHeight = 0;
            int nCellAreaNow = 0;
            int nCellAreaBest = 0;

            nRows = 1;
            nCols = 1;

            for (int c = 1; c <= nCameraCount; c++)
            {
                nCellWidth = m_nTotalWidth / c;

                for (int r = 1; r <= nCameraCount; r++)
                {
                    if ((c * r) >= nCameraCount)
                    {
                        nCellHeight = m_nTotalHeight / r;

                        nCellAreaNow = GetCellArea(nCellWidth, nCellHeight);

                        if (nCellAreaNow > nCellAreaBest)
                        {
                            nCellAreaBest = nCellAreaNow;

                            nRows = r;
                            nCols = c;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This is the area of a 4:3 picture that fits in a cell once the title and border are
        /// taken off. A cell of 406 by 321 becomes 400 by 300, so nPictureHeight is 300, the width
        /// is 400, and the area is 120000. It returns 0 when the cell is too small.
        /// </summary>
        private int GetCellArea(int nCellWidth, int nCellHeight)
        {
            nCellHeight -= 21; //21 is Title + lineseparation
            nCellWidth -= 6; //6 is border

            if (nCellWidth <= 0 || nCellHeight <= 0)
                return 0;

            // The picture height is three quarters of the usable width, capped by the usable
            // height; the width is then rebuilt from that height, so a short cell narrows the
            // picture too.
            int nPictureHeight = (int)System.Math.Round(nCellWidth * 0.75f);

            if (nPictureHeight > nCellHeight)
                nPictureHeight = nCellHeight;

            return ((int)System.Math.Round(nPictureHeight * 1.3333f)) * nPictureHeight;
        }

        /// <summary>
        /// Searches every split size s from 1 to the square of the camera count, and every strip
        /// row count h and column count v from 0 to the camera count. A candidate must hold all
        /// cameras and keep each strip within the given maxima. It is scored by the small cell's
        /// picture area; a strictly larger score wins, and an equal score wins only with a larger
        /// picture area for the space left to the large window. The ref parameters keep their
        /// incoming values if no candidate qualifies.
        /// </summary>
        private void SplitGrid2(int nCamCount, int nTotalWidth, int nTotalHeight, int nMaxWidth, int nMaxHeight, ref int nHorizontalRows, ref int nVerticalCols, ref int nSplitGrid)
        {
            int nMaxArea = 0;
            int nRestArea = 0;

            for (int nNowSplitGrid = 1; nNowSplitGrid <= nCamCount * nCamCount; nNowSplitGrid++)
            {
                for (int nNowHorizontalRows = 0; nNowHorizontalRows <= nCamCount; nNowHorizontalRows++)
                {
                    for (int nNowVerticalCols = 0; nNowVerticalCols <= nCamCount; nNowVerticalCols++)
                    {
                        int nNowBigWidth = nTotalWidth / nNowSplitGrid;
                        int nNowBigHeight = nTotalHeight / nNowSplitGrid;

                        // Strip layouts size their cells so that v columns share nMaxWidth, or h
                        // rows share nMaxHeight, and use the s by s split on the other side; an L
                        // layout uses the s by s split on both sides.
                        if (nNowHorizontalRows == 0 && nNowVerticalCols > 0)
                        {
                            nNowBigWidth = nMaxWidth / nNowVerticalCols;
                            nNowBigHeight = nTotalHeight / nNowSplitGrid;
                        }

                        if (nNowVerticalCols == 0 && nNowHorizontalRows > 0)
                        {
                            nNowBigHeight = nMaxHeight / nNowHorizontalRows;
                            nNowBigWidth = nTotalWidth / nNowSplitGrid;
                        }

                        // This is the same capacity formula as in CreateMode2; h = v = 0 gives 0
                        // and is always skipped.
                        if (((nNowHorizontalRows * nNowSplitGrid) + (nNowVerticalCols * nNowSplitGrid) - (nNowHorizontalRows * nNowVerticalCols)) < nCamCount)
                            continue;

                        if (((nNowBigHeight * nNowHorizontalRows) > nMaxHeight) || (nNowBigWidth * nNowVerticalCols) > nMaxWidth)
                            continue;

                        //now calculate rest of the area of horz
                        int nRestWidth = nTotalWidth - (nNowBigWidth * nNowVerticalCols);
                        // What is left after the strips is the large window's area; its score only
                        // breaks ties.
                        int nRestHeight = nTotalHeight - (nNowBigHeight * nNowHorizontalRows);

                        int nAreaNow = GetCellArea(nNowBigWidth, nNowBigHeight);
                        bool bBig = false;

                        if (nNowHorizontalRows > 0 && nNowVerticalCols > 0)
                        {
                            int r = (nNowSplitGrid * nNowHorizontalRows) + 1;
                            int c = (nNowSplitGrid * nNowVerticalCols) + 1;

                            // An L layout's score is raised by half when the camera count is at
                            // least s*h + 1 and at least s*v + 1; for example, a score of 100
                            // becomes 150.
                            if (nCamCount >= r && nCamCount >= c) //Le sobra al menos otro espacio grande para utilizar
                            {
                                bBig = true;
                            }
                        }

                        if (bBig == true)
                        {
                            nAreaNow = (nAreaNow * 6) / 4; //O.75/0.5
                        }

                        int nAreaRest = GetCellArea(nRestWidth, nRestHeight);
                        bool bBiggerRest = false;

                        if (nAreaNow == nMaxArea && nAreaRest > nRestArea)
                        {
                            //use the area with larger big sized.
                            bBiggerRest = true;
                        }

                        if ((nAreaNow > nMaxArea) || bBiggerRest)
                        {
                            nMaxArea = nAreaNow;
                            nRestArea = nAreaRest;
                            nHorizontalRows = nNowHorizontalRows;
                            nVerticalCols = nNowVerticalCols;
                            nSplitGrid = nNowSplitGrid;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Moves every camera as far down as the cells allow, then as far right, and renumbers them
        /// row by row, turning the top and left strips filled by DistributeCameras into bottom and
        /// right strips. Example: in a 4 by 3 grid, cameras 0-3 across row 0 and cameras 4 and 5
        /// down column 0 end up as 0 and 1 in column 3 of rows 0 and 1, and as 2 to 5 along row 2.
        /// </summary>
        private void Flip()
        {
            MoveCellsDown();
            MoveCellsRight();
            OrderCells();

            m_bFlipped = true;
        }

        /// <summary>
        /// True for any cell below 0, so both -1 and -2 count as empty here.
        /// </summary>
        bool bCellValidAndEmpty(int nCol, int nRow)
        {
            if (nCol >= m_nGridCols)
                return false;

            if (nRow >= m_nGridRows)
                return false;

            int nIndex = GetIndex(nCol, nRow);

            if (nIndex < 0 || nIndex >= m_nGridSize)
                return false;

            if (m_oGrid[nIndex] < 0)
                return true;

            return false;
        }

        /// <summary>
        /// Unlike bCellValidAndEmpty, only -1 counts, so cells marked -2 for the large window are
        /// never treated as free.
        /// </summary>
        bool bCellValidAndAtMinus1(int nCol, int nRow)
        {
            if (nCol >= m_nGridCols)
                return false;

            if (nRow >= m_nGridRows)
                return false;

            int nIndex = GetIndex(nCol, nRow);

            if (nIndex < 0 || nIndex >= m_nGridSize)
                return false;

            if (m_oGrid[nIndex] == -1)
                return true;

            return false;
        }

        /// <summary>
        /// True for cells holding a camera number, which is 0 or above.
        /// </summary>
        bool bCellValidAndOccupied(int nCol, int nRow)
        {
            if (nCol >= m_nGridCols)
                return false;

            if (nRow >= m_nGridRows)
                return false;

            int nIndex = GetIndex(nCol, nRow);

            if (nIndex < 0 || nIndex >= m_nGridSize)
                return false;

            if (m_oGrid[nIndex] >= 0)
                return true;

            return false;
        }

        /// <summary>
        /// Each call moves one camera down by one cell and then calls itself to rescan from the
        /// top, so a camera falls row by row until the cell below is occupied or off the grid; the
        /// nesting depth equals the number of moves made.
        /// </summary>
        void MoveCellsDown()
        {
            for (int nR = 0; nR < m_nGridRows; nR++)
            {
                for (int nC = 0; nC < m_nGridCols; nC++)
                {
                    if (bCellValidAndOccupied(nC, nR))
                    {
                        int nRowDown = nR + 1;

                        if (bCellValidAndEmpty(nC, nRowDown))
                        {
                            //Move cell
                            int nIndex = GetIndex(nC, nR);
                            int nCam = m_oGrid[nIndex];
                            int nIndexDown = GetIndex(nC, nRowDown);

                            m_oGrid[nIndexDown] = nCam;
                            m_oGrid[nIndex] = -1;

                            //We need to check again the grid
                            MoveCellsDown();
                            // The nested call has already scanned the whole grid, so this scan
                            // ends here.
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same one-move-then-rescan scheme as MoveCellsDown, moving cameras right within
        /// their row.
        /// </summary>
        void MoveCellsRight()
        {
            for (int nR = 0; nR < m_nGridRows; nR++)
            {
                for (int nC = 0; nC < m_nGridCols; nC++)
                {
                    if (bCellValidAndOccupied(nC, nR))
                    {
                        int nColRight = nC + 1;

                        if (bCellValidAndEmpty(nColRight, nR))
                        {
                            //Move cell
                            int nIndex = GetIndex(nC, nR);
                            int nCam = m_oGrid[nIndex];
                            int nIndexRight = GetIndex(nColRight, nR);

                            m_oGrid[nIndexRight] = nCam;
                            m_oGrid[nIndex] = -1;

                            //We need to check again the grid
                            MoveCellsRight();
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Renumbers the occupied cells from 0 in row-major order, so camera numbers read left to
        /// right and top to bottom after the moves.
        /// </summary>
        void OrderCells()
        {
            int nCam = 0;

            for (int nR = 0; nR < m_nGridRows; nR++)
            {
                for (int nC = 0; nC < m_nGridCols; nC++) //cameras left to right
                {
                    if (bCellValidAndOccupied(nC, nR) && nCam < m_nCamCount)
                    {
                        int nIndex = GetIndex(nC, nR);
                        m_oGrid[nIndex] = nCam;

                        nCam++;
                    }
                }
            }
        }
    }
}
