/*
 * Owns the angle grid and ties it to configuration, layout and file reading and writing.
 * Construction reads the angle configuration and then builds the grid from the CDataDefine ranges,
 * so those ranges must be set before DefaultDatas runs. SquareShow lays out each square's
 * rectangle in a drawing area, and the point-based Find in CSingleSquareList depends on that
 * layout. The remaining methods pass selection requests and angle-list reads and writes on to
 * CSingleSquareList and CXMLOperate.
 */
namespace ProbeAngleOperate.Model
{
    public class CSquareOperate
    {
        public CXMLOperate cXMLOperate = new CXMLOperate();

        /// <summary>
        /// Each DefaultDatas call creates a new grid, and ReadAngleList receives this field by ref
        /// and so can replace it, so a reference held elsewhere can become stale.
        /// </summary>
        public CSingleSquareList cSingleSquareList;

        public CSquareOperate()
        {
            //读取默认参数
            DefaultParameter();
        }

        /// <summary>
        /// 默认参数处理
        /// </summary>
        public void DefaultParameter()
        {
            //获取角度软件配置信息
            cXMLOperate.ReadAngleConfig();
            //初始化默认数据
            DefaultDatas();
        }

        /// <summary>
        /// 初始化默认数据
        /// </summary>
        public void DefaultDatas()
        {
            //行
            CDataDefine.Rows = 0;
            if (CDataDefine.RowEnd > CDataDefine.RowStart)
            {
            	// The +2 adds one row for the titles and one so that both ends of the range get a
            	// row. The default 0 to 105 with step 7.5 gives 105/7.5 + 2 = 16 rows, and -180 to
            	// 180 gives 50 columns; if the end is not above the start, the count stays 0.
            	CDataDefine.Rows = (int)((CDataDefine.RowEnd - CDataDefine.RowStart) / CDataDefine.RowIntervalNum) + 2;
            }
            //列
            CDataDefine.Columns = 0;
            if (CDataDefine.ColumnEnd > CDataDefine.ColumnStart)
            {
                CDataDefine.Columns = (int)((CDataDefine.ColumnEnd - CDataDefine.ColumnStart) / CDataDefine.ColumnIntervalNum) + 2;
            }
            //矩阵
            this.cSingleSquareList = new CSingleSquareList(CDataDefine.Rows, CDataDefine.Columns);
            //生成子单元矩阵
            CSingleSquare singleSquare = null;
            for (int r = 0; r < this.cSingleSquareList.RowNum; r++)
            {
                for (int c = 0; c < this.cSingleSquareList.ColumnNum; c++)
                {
                    singleSquare = new CSingleSquare(false, true);
                    // Row 0 holds the column titles and column 0 the row titles. A square at row r
                    // and column c gets A = RowStart + step*(r-1) and B = ColumnStart +
                    // step*(c-1); row 3 gets A = 15, which GetRowsByAAngle maps back to 3, and the
                    // corner keeps both angles at NotAngle.
                    if (r != 0 && c == 0)
                    {
                        singleSquare.cAngle.Alpha = CDataDefine.RowStart + CDataDefine.RowIntervalNum * (r - 1);
                    }
                    else if (r == 0 && c != 0)
                    {
                        singleSquare.cAngle.Beta = CDataDefine.ColumnStart + CDataDefine.ColumnIntervalNum * (c - 1);
                    }
                    else if (r != 0 && c != 0)
                    {
                        singleSquare.cAngle.Alpha = CDataDefine.RowStart + CDataDefine.RowIntervalNum * (r - 1);
                        singleSquare.cAngle.Beta = CDataDefine.ColumnStart + CDataDefine.ColumnIntervalNum * (c - 1);
                    }
                    // Name is read after the angles are set, so it matches the square's display
                    // name.
                    singleSquare.cAngle.Name = singleSquare.GetDisplayName();
                    this.cSingleSquareList.Add(r, c, singleSquare);
                }
            }
        }

        /// <summary>
        /// 获取探针列表信息
        /// </summary>
        public void SetProbeList()
        {
            //读取探针列表
            cXMLOperate.ReadProbeListParameters();
        }

        /// <summary>
        /// 绘制子对象
        /// </summary>
        /// <param name="rectangle"></param>
        public void SquareShow(System.Drawing.RectangleF rectangle)
        {
            int oneInterval = 1;
            // Leaves 3 units free at the right and 2 at the bottom of the given area.
            System.Drawing.RectangleF clientRectangle = new System.Drawing.RectangleF(rectangle.X, rectangle.Y, rectangle.Width - 3 * oneInterval, rectangle.Height - 2 * oneInterval);
            //开始显示
            CSingleSquare singleSquare = null;
            // The title column counts as RowNameWidthTimes cells and the title row as
            // ColumnNameHeightTimes cells. A client width of 1000 with 50 columns and factor 2
            // gives 1000/51 ≈ 19.6 per data cell and about 39.2 for the row titles.
            double allWidth = (double)clientRectangle.Width / (CDataDefine.Columns + CDataDefine.RowNameWidthTimes - 1);
            double allHeight = (double)clientRectangle.Height / (CDataDefine.Rows + CDataDefine.ColumnNameHeightTimes - 1);

            double rowNameWidth = allWidth * CDataDefine.RowNameWidthTimes;
            double colNameHeight = allHeight * CDataDefine.ColumnNameHeightTimes;

            System.Drawing.RectangleF rec = new System.Drawing.RectangleF();
            for (int r = 0; r < this.cSingleSquareList.RowNum; r++)
            {
                for (int c = 0; c < this.cSingleSquareList.ColumnNum; c++)
                {
                    singleSquare = this.cSingleSquareList[r, c];
                    switch (singleSquare.SquareProper)
                    {
                        case eSquareProper.OriginPoint:
                            rec = new System.Drawing.RectangleF(clientRectangle.X, clientRectangle.Y, (float)rowNameWidth, (float)colNameHeight);
                            break;
                        case eSquareProper.RowTitle:
                            // Cells after the titles sit one cell size apart per index, hence r -
                            // 1 and c - 1 added to the title size.
                            rec = new System.Drawing.RectangleF(clientRectangle.X, (float)((r - 1) * (float)allHeight + colNameHeight + clientRectangle.Y), (float)rowNameWidth, (float)allHeight);
                            break;
                        case eSquareProper.ColumnTitle:
                            rec = new System.Drawing.RectangleF((float)((c - 1) * (float)allWidth + rowNameWidth + clientRectangle.X), clientRectangle.Y, (float)allWidth, (float)colNameHeight);
                            break;
                        case eSquareProper.Data:
                            rec = new System.Drawing.RectangleF((float)((c - 1) * (float)allWidth + rowNameWidth + clientRectangle.X), (float)((r - 1) * (float)allHeight + colNameHeight + clientRectangle.Y), (float)allWidth, (float)allHeight);
                            break;
                        default:
                            break;
                    }
                    // Each rectangle moves one unit right and down and shrinks by one, so
                    // neighbouring squares leave a gap line between them.
                    rec = new System.Drawing.RectangleF(rec.X + 1, rec.Y + 1, rec.Width - 1, rec.Height - 1);
                    singleSquare.SquareRec = rec;
                }
            }
        }

        /// <summary>
        /// 根据间隔设置变色区域
        /// </summary>
        /// <param name="AFrom"></param>
        /// <param name="ATo"></param>
        /// <param name="ADistance"></param>
        /// <param name="BFrom"></param>
        /// <param name="BTo"></param>
        /// <param name="BDistance"></param>
        /// <param name="isSelect"></param>
        /// <returns></returns>
        public bool SetSelectStateByStepDistance(double AFrom, double ATo, double ADistance, double BFrom, double BTo, double BDistance, bool isSelect)
        {
            // The grid intervals are passed as the minimum steps, so a distance below the grid
            // spacing is raised to it.
            cSingleSquareList.SetSelectStateByStepDistance(CDataDefine.RowIntervalNum, CDataDefine.ColumnIntervalNum, AFrom, ATo, ADistance, BFrom, BTo, BDistance, isSelect);
            return true;
        }

        /// <summary>
        /// 读取文件中的角度数据到矩阵中
        /// </summary>
        /// <param name="FileName">文件名</param>
        /// <returns></returns>
        public bool ReadAnglesThenToSquares(string FileName)
        {
            // Returns true once ReadAngleList returns; because the grid goes in by ref,
            // cSingleSquareList may point to a new grid afterwards.
            cXMLOperate.ReadAngleList(FileName, ref cSingleSquareList);
            return true;
        }

        /// <summary>
        /// 写入文件
        /// </summary>
        /// <param name="FileName"></param>
        /// <returns></returns>
        public bool WriteAnglesThenToSquares(string FileName)
        {
            // Returns SaveAngleList's own result.
            return cXMLOperate.SaveAngleList(FileName, cSingleSquareList);
        }
    }
}
