/*
 * Holds the installation parameters of one probe, looked up by FileName through
 * CCInstallResultList; the constructor sets defaults and Copy returns a field-by-field duplicate.
 */
namespace ProbeAngleOperate.Model
{
    public class CInstallResult
    {
        public int ID;                   //序列号
        public string FileName;          //文件名
        public string SensorName;        //探测器名
        public int StyleID;              //测头型号，关联数据库t_StyleFixture
        public int Auto;                 //不确定
        public int CenterDef;            //测尖中心偏距
        public int Dia;                  //测尖直径
        public int Length;               //测尖长度
        public int Ballr;                //真球半径
        public int Fashion;              //安装类型：0；自动旋转、1：手动固定
        public double DA;				 //固定角度
        public double DB;				 //固定角度
        public double CenterX;           //第五轴中心X
        public double CenterY;           //第五轴中心Y
        public double CenterZ;           //第五轴中心Z
        public string Date;              //安装时间
        public int Mark;                 //=1时：杆类型为直杆；否则是曲杆
        public double SprobePARA;        //偏置角度（用于四轴时）
        public double StarPARAH;         //星形探针H参数
        public double StarPARAW;         //星形探针W参数
        public CInstallResult()
        {
            ID = 0;
            FileName = "";
            SensorName = "";
            StyleID = 0;
            Auto = 0;
            CenterDef = 0;
            // CenterDef, Dia and Length are ints, so SetAngleSaveValues computes from whole
            // values; the defaults are a tip diameter of 2 and a length of 100.
            Dia = 2;
            Length = 100;
            Ballr = 0;
            Fashion = 0;
            // DA and DB default to 360.0, not to the NotAngle marker -3600 used by calibration
            // results.
            DA = 360.0;
            DB = 360.0;
            CenterX = 0.0;
            CenterY = 0.0;
            CenterZ = 0.0;
            Date = "00:00:00:00:00:00";
            Mark = 0;
            SprobePARA = 0.0;
            StarPARAH = 0.0;
            StarPARAW = 0.0;
        }
        /// <summary>
        /// Every field is a value type or a string, so the copy shares no mutable state; a new
        /// field must be added here to be copied.
        /// </summary>
        public CInstallResult Copy()
        {
            CInstallResult ka = new CInstallResult();
            ka.ID = ID;
            ka.FileName = FileName;
            ka.SensorName = SensorName;
            ka.StyleID = StyleID;
            ka.Auto = Auto;
            ka.CenterDef = CenterDef;
            ka.Dia = Dia;
            ka.Length = Length;
            ka.Ballr = Ballr;
            ka.Fashion = Fashion;
            ka.DA = DA;
            ka.DB = DB;
            ka.CenterX = CenterX;
            ka.CenterY = CenterY;
            ka.CenterZ = CenterZ;
            ka.Date = Date;
            ka.Mark = Mark;
            ka.SprobePARA = SprobePARA;
            ka.StarPARAH = StarPARAH;
            ka.StarPARAW = StarPARAW;

            return ka;
        }
    }
}
