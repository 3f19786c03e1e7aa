/*
 * Stores the grid of squares in a two-dimensional array indexed by row and column; row 0 and
 * column 0 hold the titles, and cell (0,0) is the corner. It finds squares by angle, by screen
 * point or by display name, and it changes press state, border flags and selection for one square,
 * a row, a column or a rectangular range. The press methods and SetSelectState first call
 * ResetDefaultState(false) to clear the old press and border flags. Selection changes either go
 * through each square's IsSelect setter, or set the flags silently and then rebuild
 * CDataDefine.AngleNameList from all selected squares.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Inspect_Model;

namespace ProbeAngleOperate.Model
{
    public class CSingleSquareList
    {
        /// <summary>
        /// Stays null when the constructor gets a size that is not positive.
        /// </summary>
        private CSingleSquare[,] squares;

        public CSingleSquareList(int row, int column)
        {
            if (row > 0 && column > 0)
            {
                this.squares = new CSingleSquare[row, column];
            }
        }
        public CSingleSquare this[int row, int column]
        {
            get
            {
                return squares[row, column];
            }
            set
            {
                squares[row, column] = value;
            }
        }
        public int Count
        {
            get
            {
                // Counts every cell, the title row and column included; for example, 16 rows and
                // 50 columns give 800.
                return squares.GetLength(0) * squares.GetLength(1);
            }
        }
        public int RowNum
        {
            get
            {
                return squares.GetLength(0);
            }
        }
        public int ColumnNum
        {
            get
            {
                return squares.GetLength(1);
            }
        }
        /// <summary>
        /// Overwrites any square already stored at that position.
        /// </summary>
        public void Add(int row, int column, CSingleSquare ThisObj)
        {
            this.squares[row, column] = ThisObj;
        }

        /// <summary>
        /// Makes a deep copy: each square goes through CSingleSquare.Copy, so the new grid shares
        /// no squares or calibration results with this one.
        /// </summary>
        public CSingleSquareList Copy()
        {
            CSingleSquareList csl = new CSingleSquareList(this.squares.GetLength(0), this.squares.GetLength(1));
            for (int r = 0; r < this.squares.GetLength(0); r++)
            {
                for (int c = 0; c < this.squares.GetLength(1); c++)
                {
                    csl[r, c] = this.squares[r, c].Copy();
                }
            }
            return csl;
        }
        /// <summary>
        /// Copies each square into the given grid, which needs at least this grid's size for the
        /// indexing to succeed, and returns 0.
        /// </summary>
        public int CopyTo(CSingleSquareList list)
        {
            if (list == null)
            {
                list = new CSingleSquareList(this.squares.GetLength(0), this.squares.GetLength(1));

            }
            for (int r = 0; r < this.squares.GetLength(0); r++)
            {
                for (int c = 0; c < this.squares.GetLength(1); c++)
                {
                    list[r, c] = this.squares[r, c].Copy();
                }
            }
            return 0;
        }
        #region Find
        /// <summary>
        /// Maps the angles straight to array indexes through CDataDefine. An off-grid angle gives
        /// -1 and returns null, while NotAngle gives 0, so NotAngle with a valid B returns that
        /// column's title square.
        /// </summary>
        public CSingleSquare Find(double rowAngle, double columnAngle)
        {
            if (squares == null)
            {
                return null;
            }
            int rows = CDataDefine.GetRowsByAAngle(rowAngle);
            int columns = CDataDefine.GetColumnByBAngle(columnAngle);
            if (0 > rows || rows >= this.RowNum || 0 > columns || columns >= this.ColumnNum)
            {
                return null;
            }
            return this.squares[rows, columns];
        }
        /// <summary>
        /// Hit-tests against the SquareRec rectangles set by CSquareOperate.SquareShow and returns
        /// the first square, in row-major order, that contains the point, or null.
        /// </summary>
        public CSingleSquare Find(System.Drawing.Point point)
        {
            if (squares == null)
            {
                return null;
            }
            CSingleSquare singleSquare = null;
            for (int r = 0; r < squares.GetLength(0); r++)
            {
                for (int c = 0; c < squares.GetLength(1); c++)
                {
                    singleSquare = squares[r, c];
                    if (singleSquare != null)
                    {
                        if (singleSquare.SquareRec.Contains(point))
                        {
                            return singleSquare;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Compares each square's GetDisplayName, such as "A15B-90", with the name and returns the
        /// first match or null.
        /// </summary>
        public CSingleSquare Find(string name)
        {
            if (squares == null || string.IsNullOrEmpty(name))
            {
                return null;
            }
            CSingleSquare singleSquare = null;
            for (int r = 0; r < squares.GetLength(0); r++)
            {
                for (int c = 0; c < squares.GetLength(1); c++)
                {
                    singleSquare = squares[r, c];
                    if (singleSquare != null)
                    {
                        string tempName = singleSquare.GetDisplayName();
                        if (tempName == name)
                        {
                            return singleSquare;
                        }
                    }
                }
            }
            return null;
        }
        #endregion
        #region 重设状态
        /// <summary>
        /// Clears the press flag and all four border flags on each square. With IsContainSelect, it
        /// also deselects through the IsSelect setter, which removes each square's name from
        /// AngleNameList. Returns false only when the grid array is null.
        /// </summary>
        public bool ResetDefaultState(bool IsContainSelect)
        {
            if (squares == null)
            {
                return false;
            }
            CSingleSquare singleSquare = null;
            for (int r = 0; r < squares.GetLength(0); r++)
            {
                for (int c = 0; c < squares.GetLength(1); c++)
                {
                    singleSquare = squares[r, c];
                    if (singleSquare != null)
                    {
                        singleSquare.IsPress = false;
                        if (IsContainSelect)
                        {
                            singleSquare.IsSelect = false;
                        }
                        singleSquare.IsDisplayTop = false;
                        singleSquare.IsDisplayLeft = false;
                        singleSquare.IsDisplayBottom = false;
                        singleSquare.IsDisplayRight = false;
                    }
                }
            }
            return true;
        }
        #endregion

        #region 设置压下和选择对象
        /// <summary>
        /// 设置压下方法，并显示区域
        /// </summary>
        /// <param name="square"></param>
        /// <param name="isPress"></param>
        public bool SetPressState(CSingleSquare square, bool isPress)
        {
            if (square == null)
            {
                return false;
            }
            // Old press and border flags are cleared first so that only the new press shows;
            // selection is kept.
            this.ResetDefaultState(false);
            CSingleSquare sqTemp = null;
            switch (square.SquareProper)
            {
                // Pressing the corner presses every square in the grid.
                case eSquareProper.OriginPoint:
                    for (int r = 0; r < squares.GetLength(0); r++)
                    {
                        for (int c = 0; c < squares.GetLength(1); c++)
                        {
                            sqTemp = squares[r, c];
                            if (sqTemp != null)
                            {
                                sqTemp.IsPress = isPress;
                            }
                        }
                    }
                    break;
                // A row title presses its whole row, the title cell included; the title square's
                // own RowNum picks the row.
                case eSquareProper.RowTitle:
                    for (int c = 0; c < squares.GetLength(1); c++)
                    {
                        sqTemp = squares[square.RowNum, c];
                        if (sqTemp != null)
                        {
                            sqTemp.IsPress = isPress;
                        }
                    }
                    break;
                case eSquareProper.ColumnTitle:
                    for (int r = 0; r < squares.GetLength(0); r++)
                    {
                        sqTemp = squares[r, square.ColumnNum];
                        if (sqTemp != null)
                        {
                            sqTemp.IsPress = isPress;
                        }
                    }
                    break;
                // A data square is pressed alone, and a crosshair is drawn back to the titles. For
                // the square at row 3, column 5, rows 0 to 3 of column 5 get left and right
                // borders, and columns 0 to 5 of row 3 get top and bottom borders.
                case eSquareProper.Data:
                    square.IsPress = isPress;
                    for (int r = 0; r <= square.RowNum; r++)
                    {
                        sqTemp = squares[r, square.ColumnNum];
                        if (sqTemp != null)
                        {
                            sqTemp.IsDisplayLeft = true;
                            sqTemp.IsDisplayRight = true;
                        }
                    }
                    for (int c = 0; c <= square.ColumnNum; c++)
                    {
                        sqTemp = squares[square.RowNum, c];
                        if (sqTemp != null)
                        {
                            sqTemp.IsDisplayTop = true;
                            sqTemp.IsDisplayBottom = true;
                        }
                    }
                    break;
                default:
                    break;
            }
            return true;
        }

        /// <summary>
        /// 设置压下方法，并显示区域
        /// </summary>
        /// <param name="StartSquare"></param>
        /// <param name="EndSquare"></param>
        /// <param name="isPress"></param>
        /// <returns></returns>
        public bool SetPressState(CSingleSquare StartSquare, CSingleSquare EndSquare, bool isPress)
        {
            if (StartSquare == null || EndSquare == null)
            {
                return false;
            }
            this.ResetDefaultState(false);
            int startRow = 1;
            int startColumn = 1;
            int endRow = 1;
            int endColumn = 1;
            // A range must start on a data square; any other start returns false, after the flags
            // have already been cleared.
            if (StartSquare.SquareProper == eSquareProper.Data)
            {
                startRow = StartSquare.RowNum;
                startColumn = StartSquare.ColumnNum;
            }
            else
            {
                return false;
            }
            // A data end fixes both bounds, a row title end fixes only the row, and a column title
            // end fixes only the column, with the other bound left at 1. So a start of (2,3) with
            // the row title of row 6 gives endColumn 1, and after the swap the range covers rows 2
            // to 6 and columns 1 to 3.
            if (EndSquare.SquareProper == eSquareProper.Data)
            {
                endRow = EndSquare.RowNum;
                endColumn = EndSquare.ColumnNum;
            }
            else if (EndSquare.SquareProper == eSquareProper.RowTitle)
            {
                endRow = EndSquare.RowNum;
            }
            else if (EndSquare.SquareProper == eSquareProper.ColumnTitle)
            {
                endColumn = EndSquare.ColumnNum;
            }
            // Swapping makes start the smaller index, so a drag in any direction gives the same
            // rectangle.
            if (startRow > endRow)
            {
                CDataDefine.Swap(ref startRow, ref endRow);
            }
            if (startColumn > endColumn)
            {
                CDataDefine.Swap(ref startColumn, ref endColumn);
            }
            CSingleSquare sq = null;
            //压下方格变色,并选中相应的方格
            for (int r = 0; r <= endRow; r++)
            {
                // Both loops start at index 0 so that title cells are reached. Squares inside the
                // rectangle are pressed, row startRow left of startColumn gets top borders, and
                // row endRow gets bottom borders. Column startColumn above startRow gets left
                // borders, and column endColumn gets right borders from row 0 down.
                for (int c = 0; c <= endColumn; c++)
                {

                    sq = squares[r, c];
                    if (r >= startRow && c >= startColumn)
                    {
                        sq.IsPress = isPress;
                    }
                    if (sq != null)
                    {
                        if (r == startRow && c < startColumn)
                        {
                            sq.IsDisplayTop = true;
                        }
                        if (r == endRow)
                        {
                            sq.IsDisplayBottom = true;
                        }
                        if (c == startColumn && r < startRow)
                        {
                            sq.IsDisplayLeft = true;
                        }
                        if (c == endColumn)
                        {
                            sq.IsDisplayRight = true;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 根据被压下的格子的数据来确定是否选中该数据
        /// </summary>
        /// <param name="isSelect"></param>
        /// <returns></returns>
        public bool SetSelectStateByPressState(bool isSelect)
        {
            CSingleSquare sq = null;
            string name = "";
            // The list is cleared and rebuilt, so it ends up with one entry for each selected
            // square, in row-major order.
            CDataDefine.AngleNameList.Clear();
            for (int r = 0; r < squares.GetLength(0); r++)
            {
                for (int c = 0; c < squares.GetLength(1); c++)
                {
                    sq = squares[r, c];
                    // Only pressed data squares change. SetSelectNoAddList leaves the list alone,
                    // so the rebuild below is the one place where names are added.
                    if (sq != null && sq.IsPress && sq.SquareProper == eSquareProper.Data)
                    {
                        sq.SetSelectNoAddList(isSelect);
                    }
                    if (sq.IsSelect)
                    {
                        name = sq.GetDisplayName();
                        CDataDefine.AngleNameList.Add(new System.Collections.DictionaryEntry(name, name));
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 根据左右listBox中数据选择状态，来改变矩阵中方格的状态
        /// </summary>
        /// <param name="items"></param>
        /// <param name="isSelect"></param>
        /// <returns></returns>
        public bool SetSelectStateBySelectedData(System.Windows.Forms.ListBox.SelectedObjectCollection items, bool isSelect)
        {
            CSingleSquare sq = null;
            // The selected items are copied to an array so the loop works on a fixed snapshot;
            // each item is expected to be a DictionaryEntry whose key is a square's display name.
            System.Collections.DictionaryEntry[] entryArray = new System.Collections.DictionaryEntry[items.Count];

            items.CopyTo(entryArray, 0);
            foreach (System.Collections.DictionaryEntry entryTemp in entryArray)
            {
                System.Collections.DictionaryEntry entry = entryTemp;
                for (int r = 0; r < squares.GetLength(0); r++)
                {
                    for (int c = 0; c < squares.GetLength(1); c++)
                    {
                        sq = squares[r, c];
                        if (sq != null && sq.SquareProper == eSquareProper.Data)
                        {
                            // Only data squares are matched, by display name, and the entry itself
                            // is added or removed. DictionaryEntry is a struct, so Remove finds an
                            // entry with an equal key and value.
                            if (entry.Key.ToString() == sq.GetDisplayName())
                            {
                                sq.SetSelectNoAddList(isSelect);
                                if (isSelect)
                                {
                                    CDataDefine.AngleNameList.Add(entry);
                                }
                                else
                                {
                                    CDataDefine.AngleNameList.Remove(entry);
                                }
                            }
                        }
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// 设置单个方格选择属性
        /// </summary>
        /// <param name="square"></param>
        /// <param name="isSelect"></param>
        /// <returns></returns>
        public bool SetSelectState(CSingleSquare square, bool isSelect)
        {
            if (square == null)
            {
                return false;
            }
            // In each title case below, AngleNameList is cleared and rebuilt from every selected
            // square after the targeted data squares change.
            this.ResetDefaultState(false);
            CSingleSquare sqTemp = null;
            string name = "";
            switch (square.SquareProper)
            {
                // The corner selects or deselects every data square in the grid.
                case eSquareProper.OriginPoint:
                    CDataDefine.AngleNameList.Clear();
                    for (int r = 0; r < squares.GetLength(0); r++)
                    {
                        for (int c = 0; c < squares.GetLength(1); c++)
                        {
                            sqTemp = squares[r, c];
                            if (sqTemp != null && sqTemp.SquareProper == eSquareProper.Data)
                            {
                                sqTemp.SetSelectNoAddList(isSelect);
                            }
                            if (sqTemp.IsSelect)
                            {
                                name = sqTemp.GetDisplayName();
                                CDataDefine.AngleNameList.Add(new System.Collections.DictionaryEntry(name, name));
                            }
                        }
                    }
                    break;
                case eSquareProper.RowTitle:
                    CDataDefine.AngleNameList.Clear();
                    for (int r = 0; r < squares.GetLength(0); r++)
                    {
                        for (int c = 0; c < squares.GetLength(1); c++)
                        {
                            sqTemp = squares[r, c];
                            // For a row title, only the data squares in row square.RowNum change;
                            // the title cell itself is never selected.
                            if (sqTemp != null && r == square.RowNum && sqTemp.SquareProper == eSquareProper.Data)
                            {
                                sqTemp.SetSelectNoAddList(isSelect);
                            }
                            if (sqTemp.IsSelect)
                            {
                                name = sqTemp.GetDisplayName();
                                CDataDefine.AngleNameList.Add(new System.Collections.DictionaryEntry(name, name));
                            }
                        }
                    }
                    break;
                case eSquareProper.ColumnTitle:
                    CDataDefine.AngleNameList.Clear();
                    for (int r = 0; r < squares.GetLength(0); r++)
                    {
                        for (int c = 0; c < squares.GetLength(1); c++)
                        {
                            sqTemp = squares[r, c];
                            if (sqTemp != null && c == square.ColumnNum && sqTemp.SquareProper == eSquareProper.Data)
                            {
                                sqTemp.SetSelectNoAddList(isSelect);
                            }
                            if (sqTemp.IsSelect)
                            {
                                name = sqTemp.GetDisplayName();
                                CDataDefine.AngleNameList.Add(new System.Collections.DictionaryEntry(name, name));
                            }
                        }
                    }
                    break;
                case eSquareProper.Data:
                    // A single data square goes through the IsSelect setter, which updates
                    // AngleNameList by itself without a full rebuild.
                    square.IsSelect = isSelect;
                    break;
                default:
                    break;
            }
            return true;
        }

        /// <summary>
        /// 根据步长配置选择，抬起所有已经显示为选择的部分
        /// </summary>
        /// <param name="AStep"></param>
        /// <param name="BStep"></param>
        /// <param name="AFrom"></param>
        /// <param name="ATo"></param>
        /// <param name="ADistance"></param>
        /// <param name="BFrom"></param>
        /// <param name="BTo"></param>
        /// <param name="BDistance"></param>
        /// <param name="isSelect"></param>
        /// <returns></returns>
        public bool SetSelectStateByStepDistance(double AStep, double BStep, double AFrom, double ATo, double ADistance, double BFrom, double BTo, double BDistance, bool isSelect)
        {
            // Returns false only when all four step values are zero or negative. Otherwise each
            // distance is raised to at least its grid step, so a distance of 5 on a 7.5 grid
            // becomes 7.5.
            if (AStep <= 0.0 && BStep <= 0.0 && ADistance <= 0.0 && BDistance <= 0.0)
            {
                return false;
            }
            //赋值
            if(ADistance <= AStep)
            {
            	ADistance = AStep;
            }
            if (BDistance <= BStep)
            {
                BDistance = BStep;
            }
            CSingleSquare singleSq = null;
            string name = "";
            CDataDefine.AngleNameList.Clear();
            for (int r = 0; r < squares.GetLength(0); r++)
            {
                for (int c = 0; c < squares.GetLength(1); c++)
                {
                    singleSq = squares[r, c];
                    // A data square is chosen when both angles lie in the closed ranges and their
                    // offsets from AFrom and BFrom are multiples of the distances within
                    // CPubData.dZero. For example, AFrom 0, ATo 45 and ADistance 15 select A at 0,
                    // 15, 30 and 45.
                    if (singleSq != null && singleSq.SquareProper == eSquareProper.Data &&
                        AFrom <= singleSq.cAngle.Alpha && singleSq.cAngle.Alpha <= ATo &&
                        BFrom <= singleSq.cAngle.Beta && singleSq.cAngle.Beta <= BTo)
                    {
                        double remainA = Math.Abs(Math.IEEERemainder(singleSq.cAngle.Alpha - AFrom, ADistance));
                        double remainB = Math.Abs(Math.IEEERemainder(singleSq.cAngle.Beta - BFrom, BDistance));
                        if (remainA < CPubData.dZero && remainB < CPubData.dZero)
                        {
                            singleSq.SetSelectNoAddList(isSelect);
                        }
                    }
                    // Every selected square, including one selected earlier and outside the range,
                    // is written back into the cleared list.
                    if (singleSq.IsSelect)
                    {
                        name = singleSq.GetDisplayName();
                        CDataDefine.AngleNameList.Add(new System.Collections.DictionaryEntry(name, name));
                    }
                }
            }
            return true;
        }
        #endregion
    }
}
