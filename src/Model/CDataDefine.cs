/*
 * Holds static settings and helpers shared across the program: the A (row) and B (column) angle
 * ranges and steps that size the grid, the grid dimensions computed from them, the shared list of
 * selected angle names and the shared list of probe installations. GetRowsByAAngle and
 * GetColumnByBAngle map an angle to its grid index, and SetAngleSaveValues fills a calibration
 * result from an installation record.
 */
using System;
using System.ComponentModel;
using Inspect_Model;

namespace ProbeAngleOperate.Model
{
    /// <summary>
    /// 定义基本参数类
    /// </summary>
    public class CDataDefine
    {
        /// <summary>
        /// Selected angle names as entries whose key and value are both a square's display name;
        /// CSingleSquare and CSingleSquareList add and remove entries here as squares are selected.
        /// </summary>
        public static BindingList<System.Collections.DictionaryEntry> AngleNameList = new BindingList<System.Collections.DictionaryEntry>();

        public static CCInstallResultList cInstallResultList = new CCInstallResultList();

        //角度
        public static double RowIntervalNum = 7.5;
        public static double RowStart = 0.0;
        public static double RowEnd = 105.0;

        public static double ColumnIntervalNum = 7.5;
        public static double ColumnStart = -180.0;
        public static double ColumnEnd = 180.0;

        public static int TitleRows = 1;
        /// <summary>
        /// Rows and Columns stay 0 until CSquareOperate.DefaultDatas sets them, and each count
        /// includes the title row or column.
        /// </summary>
        public static int Rows = 0;
        public static int TitleColumns = 1;
        public static int Columns = 0;

        public static int RowNameWidthTimes = 2;
        public static int ColumnNameHeightTimes = 2;

        /// <summary>
        /// A轴或B轴的大小没有，则用该值替代
        /// </summary>
        public static double NotAngle = -3600.0;
        public static void Swap(ref int x, ref int y)
        {
            int temp = x;
            x = y;
            y = temp;
        }
        /// <summary>
        /// 角度值变成矩阵中的行数，（没有数据的话，返回-1）
        /// </summary>
        /// <param name="AAngle"></param>
        /// <returns></returns>
        public static int GetRowsByAAngle(double AAngle)
        {
            int rows = -1;
            if (AAngle == CDataDefine.NotAngle)
            {
                return 0;
            }
            // An angle maps to a row only when its offset from RowStart is a multiple of
            // RowIntervalNum within CPubData.dZero, and the +1 skips the title row. With the
            // defaults, 15 gives round(15/7.5)+1 = 3, while 16 leaves remainder 1 and returns -1;
            // the NotAngle marker returns 0, the title row itself.
            if (Math.Abs(Math.IEEERemainder(AAngle - RowStart, RowIntervalNum)) < CPubData.dZero)
            {
                rows = (int)Math.Round(Math.Abs((AAngle - RowStart) / RowIntervalNum)) + 1;
            }
            return rows;
        }
        /// <summary>
        /// 角度值变成矩阵中的列数，（没有数据的话，返回-1）
        /// </summary>
        /// <param name="BAngle"></param>
        /// <returns></returns>
        public static int GetColumnByBAngle(double BAngle)
        {
            int columns = -1;
            if (BAngle == CDataDefine.NotAngle)
            {
                return 0;
            }
            // Columns follow the same rule: with ColumnStart -180 and step 7.5, a B angle of 0
            // gives 180/7.5+1 = 25.
            if (Math.Abs(Math.IEEERemainder(BAngle - ColumnStart, ColumnIntervalNum)) < CPubData.dZero)
            {
            	columns = (int)Math.Round(Math.Abs((BAngle - ColumnStart)/ColumnIntervalNum)) + 1;
            }
            return columns;
        }

        /// <summary>
        /// 获取当前时间
        /// </summary>
        /// <returns></returns>
        public static string GetCurrentTime()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm");
        }

        /// <summary>
        /// 获取下限起始，上限结束，间隔的最大值
        /// </summary>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <param name="step"></param>
        /// <returns></returns>
        public static double GetMaxValueUnderTheTopValue(double start, double end, double step)
        {
            // The cast truncates toward zero, so the result is the last step point not past end:
            // start 0, end 100, step 7.5 gives n = 13 and 97.5.
            int n = (int)((end - start) / step);
            return start + n * step;
        }

        /// <summary>
        /// 设置角度的保存信息
        /// </summary>
        /// <param name="cAngle"></param>
        /// <returns></returns>
        public static bool SetAngleSaveValues(CAngleAdjustResult cAngle, string ProName)
        {
            if (cAngle == null || string.IsNullOrEmpty(ProName))
            {
                return false;
            }
            CInstallResult cIns = cInstallResultList.Find(ProName);//根据探针名获取安装结果
            if (cIns == null)
            {
                return false;
            }
            //注意：这里想按直杆来计算，仅用在特殊情况下
            cAngle.FileName = ProName;
            cAngle.Radius = cIns.Dia / 2.0;
            double aAngle = 0;
            double bAngle = 0;
            double Aa = cAngle.Alpha;
            double Ba = cAngle.Beta;
            // An A angle above 90 is folded to 180 - A, and the flag below flips the sign of the
            // Length term in z.
            if (Aa <= 90.0)
            {
                aAngle = Aa * CPubData.ANG;
            }
            else
            {
                aAngle = (180.0 - Aa) * CPubData.ANG;
            }
            bAngle = Ba * CPubData.ANG;
            double[] xyz = new double[3];
            // Combines the stylus Length along the probe direction with the CenterDef offset; for
            // A = 0 and B = 0 this gives x = 0, y = CenterDef, z = Length.
            xyz[0] = cIns.Length * Math.Sin(-aAngle) * Math.Sin(bAngle) - cIns.CenterDef * Math.Cos(-aAngle) * Math.Sin(bAngle);
            xyz[1] = cIns.Length * Math.Sin(-aAngle) * Math.Cos(bAngle + CPubData.dPI) + cIns.CenterDef * Math.Cos(-aAngle) * Math.Cos(bAngle);
            double flag = 1.0;
            if (Aa > 90.0)
            {
                flag = -1.0;
            }
            xyz[2] = flag * cIns.Length * Math.Cos(aAngle) + cIns.CenterDef * Math.Sin(-aAngle);
            cAngle.AdjustMode = 0;
            cAngle.TheoryDia = cIns.Dia;
            cAngle.Zero_x = xyz[0];
            cAngle.Zero_y = xyz[1];
            cAngle.Zero_z = xyz[2];
            cAngle.Nor_Zero_x = xyz[0];
            cAngle.Nor_Zero_y = xyz[1];
            cAngle.Nor_Zero_z = xyz[2];
            cAngle.Shape_Error = 0.0;
            cAngle.Repeat_Error = 0.0;
            cAngle.Len = cIns.Length;
            // Mark 1 gives mark false, and any other value gives true.
            if (1 == cIns.Mark)
            {
                cAngle.mark = false;
            }
            else
            {
                cAngle.mark = true;
            }
            double x;
            double y;
            double z=0;

            // x, y and z form the probe's unit direction, and Math.Acos returns each axis angle in
            // radians. For A = 0 and B = 0, z = 1, so AngleZ is 0 and AngleX and AngleY are π/2.
            x = Math.Sin(aAngle) * Math.Sin(bAngle + CPubData.dPI);
            y = Math.Sin(aAngle) * Math.Cos(bAngle + CPubData.dPI);
            z = flag * Math.Cos(aAngle);

            cAngle.AngleX = Math.Acos(x);
            cAngle.AngleY = Math.Acos(y);
            cAngle.AngleZ = Math.Acos(z);

            cAngle.sTime = GetCurrentTime();
            cAngle.Gun_Height = 0;
            cAngle.Len_Cir = 0;
            cAngle.i_cylball = 0;
            return true;
        }

        public static void GetActAandB(ref double a, ref double b)
        {
            // B always gains 360, and A gains 360 times Math.Cos(b * CPubData.ANG); for B = 0 the
            // cosine is 1, so A also gains 360.
            a = a + 360.0 * Math.Cos(b * CPubData.ANG);
            b = b + 360.0;
        }
    }
}
