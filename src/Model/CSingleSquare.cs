/*
 * Represents one cell of the angle grid: a calibration result whose Alpha and Beta decide its row
 * and column, plus press, selection and border-highlight flags and its screen rectangle. Row and
 * column indexes are recomputed from the angles through CDataDefine on every read, and the cell's
 * kind (corner, row title, column title or data) follows from which indexes are zero. Setting
 * IsSelect also updates the shared CDataDefine.AngleNameList, while SetSelectNoAddList changes
 * only the flag.
 */
using System.Collections.Generic;
using System.Linq;

namespace ProbeAngleOperate.Model
{
    //矩阵显示的探针信息
    public class CSingleSquare
    {
        private bool isSelect;
        /// <summary>
        /// 被压下
        /// </summary>
        public bool IsPress;

        public bool IsDisplayTop;
        public bool IsDisplayLeft;
        public bool IsDisplayBottom;
        public bool IsDisplayRight;
        public System.Drawing.RectangleF SquareRec;
        /// <summary>
        /// Field initializers run before the constructor body, so when the constructor assigns
        /// IsSelect, cAngle still has both angles at NotAngle; the name is then "A\\B" and nothing
        /// is added to AngleNameList.
        /// </summary>
        public CAngleAdjustResult cAngle = new CAngleAdjustResult();

        private eSquareProper squareProper = eSquareProper.Data;

        public CSingleSquare(bool isSelect, bool IsUseSetType)
        {
            if (IsUseSetType)
            {
                this.IsSelect = isSelect;
            }
            else
            {
                this.IsSelect = false;
            }
        }

        //isSelect的get，set,属性
        public bool IsSelect
        {
            get
            {
            	return this.isSelect;
            }
            set
            {
                // The name comes from the current angles, so the angles must be set before
                // selecting. Because every entry with that key is removed first, this setter never
                // leaves two entries for the same name.
                string name = GetDisplayName();
                //1、将同名数据从列表中移除
                List<System.Collections.DictionaryEntry> list = CDataDefine.AngleNameList.Where(g => g.Key.ToString() == name).ToList();
                for (int i = 0; i < list.Count; i++)
                {
                    CDataDefine.AngleNameList.Remove(list[i]);
                }
                //2、选中且角度值合法时，加入列表
                if (value == true && cAngle.Alpha != CDataDefine.NotAngle && cAngle.Beta != CDataDefine.NotAngle)
                {
                    CDataDefine.AngleNameList.Add(new System.Collections.DictionaryEntry(name, name));
                }
                //3、改变选择状态
                this.isSelect = value;
            }
        }
        /// <summary>
        /// 设置选择状态，但并不添加列表数据，主要用于权重较高的列表（报表）数据选中时处理
        /// </summary>
        /// <param name="select"></param>
        public void SetSelectNoAddList(bool select)
        {
            this.isSelect = select;
        }
        /// <summary>
        /// 该数据对应矩阵的行数
        /// </summary>
        public int RowNum
        {
            get { return CDataDefine.GetRowsByAAngle(cAngle.Alpha); }
        }
        /// <summary>
        /// 该数据对应矩阵的列数
        /// </summary>
        public int ColumnNum
        {
            get { return CDataDefine.GetColumnByBAngle(cAngle.Beta); }
        }

        /// <summary>
        /// 标示A角，B角的有效性，分为数据该，行标志位，列标志位和起始点
        /// </summary>
        public eSquareProper SquareProper
        {
            get
            {
                // RowNum or ColumnNum is 0 only for the NotAngle marker: both at NotAngle make the
                // corner, Beta alone at NotAngle a row title, and Alpha alone a column title. The
                // getter recomputes on every read, so a value given to the setter is replaced at
                // the next read.
                if (this.RowNum == 0 && this.ColumnNum == 0)
                {
                    this.squareProper = eSquareProper.OriginPoint;
                }
                else if (this.RowNum != 0 && this.ColumnNum == 0)
                {
                    this.squareProper = eSquareProper.RowTitle;
                }
                else if (this.RowNum == 0 && this.ColumnNum != 0)
                {
                    this.squareProper = eSquareProper.ColumnTitle;
                }
                else
                {
                    this.squareProper = eSquareProper.Data;
                }
                return this.squareProper;
            }
            set
            {
                this.squareProper = value;
            }
        }
        /// <summary>
        /// 比较两个对象是否相等
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equal(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (!(obj is CSingleSquare))
            {
                return false;
            }
            CSingleSquare tempSquare = obj as CSingleSquare;
            // Two squares count as equal when they map to the same grid row and column, whatever
            // their other data.
            if (tempSquare.RowNum == this.RowNum && tempSquare.ColumnNum == this.ColumnNum)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 获取显示名称
        /// </summary>
        /// <returns></returns>
        public string GetDisplayName()
        {
            string name = "";
            if (cAngle.Alpha == CDataDefine.NotAngle && cAngle.Beta == CDataDefine.NotAngle)
            {
                name = "A\\B";
            }
            else if (cAngle.Alpha != CDataDefine.NotAngle && cAngle.Beta == CDataDefine.NotAngle)
            {
                name = cAngle.Alpha.ToString();
            }
            else if (cAngle.Alpha == CDataDefine.NotAngle && cAngle.Beta != CDataDefine.NotAngle)
            {
                name = cAngle.Beta.ToString();
            }
            else if (cAngle.Alpha != CDataDefine.NotAngle && cAngle.Beta != CDataDefine.NotAngle)
            {
                // Alpha 15 and Beta -90 give "A15B-90", and title squares show only their single
                // angle. This name is the key used in AngleNameList and by
                // CSingleSquareList.Find(string).
                name = string.Format("{0}{1}{2}{3}", "A", cAngle.Alpha, "B", cAngle.Beta);
            }
            return name;
        }

        /// <summary>
        /// 复制方格对象
        /// </summary>
        /// <returns></returns>
        public CSingleSquare Copy()
        {
            // The object initializer runs after the constructor, so the IsSelect setter sees the
            // default cAngle and never adds the copied name to AngleNameList. The calibration
            // result is copied, not shared.
            return new CSingleSquare(this.IsSelect, true)
            {
                SquareRec = new System.Drawing.RectangleF(this.SquareRec.Location, this.SquareRec.Size),
                SquareProper = this.SquareProper,
                cAngle = this.cAngle.Copy()
            };
        }
    }
}
