/*
 * Holds one probe calibration result for a single A/B angle pair, as kept in a grid square and
 * filled by CDataDefine.SetAngleSaveValues. The constructor sets every field to a neutral value,
 * with both angles at CDataDefine.NotAngle so that a fresh result counts as having no angle. Copy
 * builds an independent object with the same values, and FormatToInch rescales the length fields
 * in place.
 */
namespace ProbeAngleOperate.Model
{
    public class CAngleAdjustResult
    {
        public int FileNo;//陈列矩阵中的文件编号
        public int ProbeNo;

        #region 校准结果
        public string FileName;
        public string Name;
        public string curUccName;
        public double TheoryDia;
        public double Radius;
        public double Zero_x;
        public double Zero_y;
        public double Zero_z;
        public double Nor_Zero_x;
        public double Nor_Zero_y;
        public double Nor_Zero_z;
        public double Shape_Error;
        public double Repeat_Error;
        public double Alpha;
        public double Beta;
        public int AdjustMode;
        public double Len;
        public bool mark;
        #endregion

        #region 新增
        public string sTime;//时间
        public double Gun_Height;//测座中心高度
        public double AngleX;//探针单位矢量和坐标轴X轴夹角
        public double AngleY;//探针单位矢量和坐标轴Y轴夹角
        public double AngleZ;//探针单位矢量和坐标轴Z轴夹角
        public double Len_Cir;//探针二维补偿数据
        public double i_cylball;//楔形探针补偿值
        #endregion

        /// <summary>
        /// 创建探针校准结果
        /// </summary>
        public CAngleAdjustResult()
        {
            #region 校准结果
            FileName = "";
            Name = "";
            curUccName = "";
            TheoryDia = 0.0;
            Radius = 0.0;
            Zero_x = 0.0;
            Zero_y = 0.0;
            Zero_z = 0.0;
            Nor_Zero_x = Nor_Zero_y = Nor_Zero_z = 0.0;
            Shape_Error = 0.0;
            Repeat_Error = 0.0;
            // Both angles start at the NotAngle marker; CSingleSquare treats a square whose Alpha
            // and Beta are both NotAngle as the grid's corner square and names it "A\\B".
            Alpha = Beta = CDataDefine.NotAngle;
            AdjustMode = 0;
            Len = 0.0;
            mark = false;
            #endregion
            #region 新增
            Gun_Height = 0.0;
            AngleX = 0.0;
            AngleY = 0.0;
            AngleZ = 0.0;
            Len_Cir = 0.0;
            i_cylball = 0.0;
            sTime = "";
            #endregion
        }

        /// <summary>
        /// Copies every field one by one; all of them are value types or strings, so the copy
        /// shares no mutable state with this object. A field added to the class must also be added
        /// here, or the copy gets its constructor default.
        /// </summary>
        public CAngleAdjustResult Copy()
        {
            CAngleAdjustResult ka = new CAngleAdjustResult();
            ka.FileNo = this.FileNo;
            ka.ProbeNo = this.ProbeNo;
            #region 校准结果
            ka.FileName = this.FileName;
            ka.Name = this.Name;
            ka.curUccName = this.curUccName;
            ka.TheoryDia = this.TheoryDia;
            ka.Radius = this.Radius;
            ka.Zero_x = this.Zero_x;
            ka.Zero_y = this.Zero_y;
            ka.Zero_z = this.Zero_z;
            ka.Nor_Zero_x = this.Nor_Zero_x;
            ka.Nor_Zero_y = this.Nor_Zero_y;
            ka.Nor_Zero_z = this.Nor_Zero_z;
            ka.Shape_Error = this.Shape_Error;
            ka.Repeat_Error = this.Repeat_Error;
            ka.Alpha = this.Alpha;
            ka.Beta = this.Beta;
            ka.AdjustMode = this.AdjustMode;
            ka.Len = this.Len;
            ka.mark = this.mark;
            #endregion

            #region 新增
            ka.Gun_Height = this.Gun_Height;
            ka.AngleX = this.AngleX;
            ka.AngleY = this.AngleY;
            ka.AngleZ = this.AngleZ;
            ka.Len_Cir = this.Len_Cir;
            ka.i_cylball = this.i_cylball;
            ka.sTime = this.sTime;
            #endregion

            return ka;
        }

        /// <summary>
        /// 把毫米转换成英寸
        /// </summary>
        public void FormatToInch()
        {
            // Divides by 25.4 millimetres per inch, so a Radius of 5.08 becomes 0.2. Only Radius
            // and the six zero-point coordinates are scaled, while TheoryDia, Len and Gun_Height
            // keep their values, and a second call divides again.
            Radius /= 25.4;
            Zero_x /= 25.4;
            Zero_y /= 25.4;
            Zero_z /= 25.4;
            Nor_Zero_x /= 25.4;
            Nor_Zero_y /= 25.4;
            Nor_Zero_z /= 25.4;
        }
    }
}
