/*
 * Reads and writes probe XML files through the one CXMLFile1 field: the installation result list,
 * one angle-table file per probe name, and the table range config. Readers open a document, select
 * nodes by XPath and copy each child element's inner text into model objects, parsing numbers with
 * CPubData helpers. Writers clear the root element, rebuild its children from the model, then
 * save. Failed opens or node reads return false. A record lacking an expected child element makes
 * SelectSingleNode return null, and reading InnerText then throws a NullReferenceException instead
 * of returning false.
 */
using Inspect_Model;
using System.Windows.Forms;
using XMLOperate;

namespace ProbeAngleOperate.Model
{
    public class CXMLOperate
    {
        /// <summary>
        /// Shared by every method; each method opens its own document on it before reading or
        /// writing.
        /// </summary>
        protected IXMLFile CXMLFile1 = new CXMLFile();

        //探针安装数据的存储目录结构
        protected string folderPath = Application.StartupPath + "\\TempFolder\\XML\\";
        /// <summary>
        /// Joined to folderPath only by ReadProbeListParameters.
        /// </summary>
        protected string fileName = "INSTALL_RESULT.xml";

        //保存探针表格范围设置数据
        protected string ConfigFolderPath = Application.StartupPath + "\\Config\\";
        /// <summary>
        /// Joined to ConfigFolderPath by SaveAngleConfig and ReadAngleConfig.
        /// </summary>
        protected string AngleConfigFileName = "Angle_Config.xml";
        public bool ReadProbeListParameters()  //读取探针列表参数列表
        {
            string FilePath = folderPath + fileName;
            if (string.IsNullOrEmpty(FilePath))
            {
                return false;
            }

            // Opened with false here and in ReadAngleConfig; ReadAngleList and both save methods
            // pass true.
            if (CXMLFile1.OpenDocument(FilePath, false, "dataroot") < 0)
            {
                return false;
            }
            System.Xml.XmlNodeList nodes = null;
            if (CXMLFile1.ReadNodes("/dataroot/INSTALL_RESULT", ref nodes) < 0)
            {
                return false;
            }

            // The shared list is cleared only after the file opened and its nodes were read, so a
            // failed read keeps the previous list.
            CDataDefine.cInstallResultList.Clear();
            CInstallResult cInstall = null;
            for (int i = 0; i < nodes.Count; i++)
            {
                // cInstall is rebuilt for each node and only stays null if no node has been read
                // yet.
                GetSingleInstallResult(nodes[i], ref cInstall);
                if (cInstall != null)
                {
                    // The shared list keeps a copy of each entry read.
                    CDataDefine.cInstallResultList.Add(cInstall.Copy());
                }
            }
            return true;
        }
        /// <summary>
        /// 获取每个探针信息
        /// </summary>
        /// <param name="node"></param>
        /// <param name="cInstall"></param>
        /// <returns></returns>
        public bool GetSingleInstallResult(System.Xml.XmlNode node, ref CInstallResult cInstall)
        {
            if (node == null)
            {
                return false;
            }
            cInstall = new CInstallResult();

            cInstall.ID = CPubData.ToInt(node.SelectSingleNode("ID").InnerText);
            cInstall.FileName = node.SelectSingleNode("FILE_NAME").InnerText;
            cInstall.SensorName = node.SelectSingleNode("SENSOR_NAME").InnerText;
            cInstall.StyleID = CPubData.ToInt(node.SelectSingleNode("STYLI_ID").InnerText);
            cInstall.Auto = CPubData.ToInt(node.SelectSingleNode("AUTO").InnerText);
            cInstall.CenterDef = CPubData.ToInt(node.SelectSingleNode("CENTER_DEF").InnerText);
            cInstall.Dia = CPubData.ToInt(node.SelectSingleNode("DIA").InnerText);
            cInstall.Length = CPubData.ToInt(node.SelectSingleNode("LENGTH").InnerText);
            cInstall.Ballr = CPubData.ToInt(node.SelectSingleNode("BALLR").InnerText);
            cInstall.Fashion = CPubData.ToInt(node.SelectSingleNode("FASHION").InnerText);
            cInstall.DA = CPubData.ToDouble(node.SelectSingleNode("DA").InnerText);
            cInstall.DB = CPubData.ToDouble(node.SelectSingleNode("DB").InnerText);
            cInstall.CenterX = CPubData.ToDouble(node.SelectSingleNode("CENTER_X").InnerText);
            cInstall.CenterY = CPubData.ToDouble(node.SelectSingleNode("CENTER_Y").InnerText);
            cInstall.CenterZ = CPubData.ToDouble(node.SelectSingleNode("CENTER_Z").InnerText);
            cInstall.Date = node.SelectSingleNode("DATE").InnerText;
            cInstall.Mark = CPubData.ToInt(node.SelectSingleNode("MARK").InnerText);

            cInstall.SprobePARA = CPubData.ToDouble(node.SelectSingleNode("SPROBE_PARA").InnerText);
            cInstall.StarPARAH = CPubData.ToDouble(node.SelectSingleNode("STAR_PARA_H").InnerText);
            cInstall.StarPARAW = CPubData.ToDouble(node.SelectSingleNode("STAR_PARA_W").InnerText);
            return true;
        }

        /// <summary>
        /// 读取某个探针号下的探针表格数据
        /// </summary>
        /// <param name="FileName"></param>
        /// <param name="cAngles"></param>
        /// <returns></returns>
        public bool ReadAngleList(string FileName,ref CSingleSquareList cAngles)
        {
            if (string.IsNullOrEmpty(FileName))
            {
                return false;
            }

            // Records are elements named after FileName itself, matching the element name
            // SetSingleAngle writes, so the XPath below finds them.
            string FilePath = folderPath  + FileName + ".xml";
            if (string.IsNullOrEmpty(FilePath))
            {
                return false;
            }
            if (CXMLFile1.OpenDocument(FilePath, true, "dataroot") < 0)
            {
                return false;
            }
            System.Xml.XmlNodeList nodes = null;
            if (CXMLFile1.ReadNodes("/dataroot/" + FileName, ref nodes) < 0)
            {
                return false;
            }

            CAngleAdjustResult cAngle = null;
            CSingleSquare cSquare = null;
            for (int i = 0; i < nodes.Count; i++)
            {
                if (GetSingleAngle(nodes[i], ref cAngle) == true)
                {
                    // Each record is matched to a grid cell by its Alpha and Beta. A matched cell
                    // gets a copy of the record and is marked selected; a record with no matching
                    // cell is dropped. Cells absent from the file keep their previous state.
                    cSquare = cAngles.Find(cAngle.Alpha, cAngle.Beta);
                    if (cSquare != null)
                    {
                        cSquare.cAngle = cAngle.Copy();
                        cSquare.IsSelect = true;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// 获取探针表格数据里面的每个角度信息
        /// </summary>
        /// <param name="node"></param>
        /// <param name="cAngle"></param>
        /// <returns></returns>
        public bool GetSingleAngle(System.Xml.XmlNode node, ref CAngleAdjustResult cAngle)
        {
            if (node == null)
            {
                return false;
            }
            // MARK is read with ToBool. CYL_BALL is read into i_cylball, though SetSingleAngle
            // always writes "0" for it.
            cAngle = new CAngleAdjustResult();

            cAngle.FileName = node.SelectSingleNode("FILE_NAME").InnerText;
            cAngle.Name = node.SelectSingleNode("NAME").InnerText;
            cAngle.Radius = CPubData.ToDouble(node.SelectSingleNode("R").InnerText);
            cAngle.Alpha = CPubData.ToDouble(node.SelectSingleNode("A").InnerText);
            cAngle.Beta = CPubData.ToDouble(node.SelectSingleNode("B").InnerText);
            cAngle.Nor_Zero_x = CPubData.ToDouble(node.SelectSingleNode("NOR_ZERO_X").InnerText);
            cAngle.Nor_Zero_y = CPubData.ToDouble(node.SelectSingleNode("NOR_ZERO_Y").InnerText);
            cAngle.Nor_Zero_z = CPubData.ToDouble(node.SelectSingleNode("NOR_ZERO_Z").InnerText);
            cAngle.Zero_x = CPubData.ToDouble(node.SelectSingleNode("ZERO_X").InnerText);
            cAngle.Zero_y = CPubData.ToDouble(node.SelectSingleNode("ZERO_Y").InnerText);
            cAngle.Zero_z = CPubData.ToDouble(node.SelectSingleNode("ZERO_Z").InnerText);
            cAngle.Shape_Error = CPubData.ToDouble(node.SelectSingleNode("SHAPE_ERROR").InnerText);
            cAngle.Repeat_Error = CPubData.ToDouble(node.SelectSingleNode("REPEAT_ERROR").InnerText);
            cAngle.Len = CPubData.ToDouble(node.SelectSingleNode("LENGTH").InnerText);
            cAngle.sTime = node.SelectSingleNode("DATE").InnerText;
            cAngle.mark = CPubData.ToBool(node.SelectSingleNode("MARK").InnerText);

            cAngle.Gun_Height = CPubData.ToDouble(node.SelectSingleNode("GUNH").InnerText);
            cAngle.AngleX = CPubData.ToDouble(node.SelectSingleNode("ANGLEX").InnerText);
            cAngle.AngleY = CPubData.ToDouble(node.SelectSingleNode("ANGLEY").InnerText);
            cAngle.AngleZ = CPubData.ToDouble(node.SelectSingleNode("ANGLEZ").InnerText);
            cAngle.Len_Cir = CPubData.ToDouble(node.SelectSingleNode("LENCIR").InnerText);
            cAngle.i_cylball = CPubData.ToDouble(node.SelectSingleNode("CYL_BALL").InnerText);
            cAngle.TheoryDia = CPubData.ToDouble(node.SelectSingleNode("THERO_DIA").InnerText);
            cAngle.AdjustMode = CPubData.ToInt(node.SelectSingleNode("ADJUSTMODE").InnerText);
            cAngle.curUccName = node.SelectSingleNode("CURUCCNAME").InnerText;
            return true;
        }

        /// <summary>
        /// 保存某个探针的表格数据
        /// </summary>
        /// <param name="FileName"></param>
        /// <param name="cAngles"></param>
        /// <returns></returns>
        public bool SaveAngleList(string FileName, CSingleSquareList cAngles)
        {
            if (string.IsNullOrEmpty(FileName) || cAngles == null)
            {
                return false;
            }

            // The file name and element name both come from FileName, the same pairing
            // ReadAngleList uses.
            string FilePath = folderPath + FileName + ".xml";
            if (string.IsNullOrEmpty(FilePath))
            {
                return false;
            }
            if (CXMLFile1.OpenDocument(FilePath, true, "dataroot") < 0)
            {
                return false;
            }
            System.Xml.XmlDocument xmlDoc = CXMLFile1.GetXmlDocument();
            System.Xml.XmlElement root = xmlDoc.DocumentElement;
            // Clears every existing record, so the saved file holds exactly the cells selected
            // now.
            root.RemoveAll();

            CSingleSquare cSquare = null;
            int i_id = 0;
            bool isLater = true;
            // Selected cells are written in row-major order, and IDs count from 0 in that scan
            // order. Say the cells (A10,B0), (A0,B0) and (A20,B0) are scanned in that order. ID 0
            // is appended, ID 1 is inserted first, and ID 2 is appended, so the file order is ID
            // 1, ID 0, ID 2.
            for (int i = 0; i < cAngles.RowNum; i++)
            {
                for (int j = 0; j < cAngles.ColumnNum; j++)
                {
                    cSquare = cAngles[i, j];
                    if (cSquare == null || !cSquare.IsSelect)
                    {
                        continue;
                    }
                    // The A0B0 cell, with Alpha and Beta within CPubData.dZero of zero, is written
                    // ahead of all existing entries instead of being appended.
                    if (System.Math.Abs(cSquare.cAngle.Alpha) < CPubData.dZero && System.Math.Abs(cSquare.cAngle.Beta) < CPubData.dZero)
                    {
                        isLater = false;
                    }
                    else
                    {
                        isLater = true;
                    }
                    SetSingleAngle(xmlDoc, root, FileName, cSquare.cAngle, i_id, isLater);
                    i_id += 1;
                }
            }
            CXMLFile1.SaveDocument();
            return true;
        }
        /// <summary>
        /// 保存某个角度数据
        /// </summary>
        /// <param name="node"></param>
        /// <param name="cAngle"></param>
        /// <returns></returns>
        public bool SetSingleAngle(System.Xml.XmlDocument xmlDoc, System.Xml.XmlNode node, string FileName, CAngleAdjustResult cAngle, int Id, bool IsLater)
        {
            if (xmlDoc == null || node == null)
            {
                return false;
            }
            // CDataDefine.SetAngleSaveValues runs on cAngle before any of its fields are written.
            CDataDefine.SetAngleSaveValues(cAngle, FileName);

            // Named after FileName, so FileName must be a valid XML element name or CreateElement
            // throws.
            System.Xml.XmlElement elem = xmlDoc.CreateElement(FileName);  //角度文档节点
            elem.AppendChild(CreateNode(xmlDoc, "ID", Id.ToString()));
            elem.AppendChild(CreateNode(xmlDoc, "FILE_NAME", FileName));
            elem.AppendChild(CreateNode(xmlDoc, "NAME", cAngle.Name));
            elem.AppendChild(CreateNode(xmlDoc, "R", cAngle.Radius.ToString()));
            elem.AppendChild(CreateNode(xmlDoc, "A", cAngle.Alpha.ToString()));
            elem.AppendChild(CreateNode(xmlDoc, "B", cAngle.Beta.ToString()));
            elem.AppendChild(CreateNode(xmlDoc, "NOR_ZERO_X", cAngle.Nor_Zero_x.ToString()));
            elem.AppendChild(CreateNode(xmlDoc, "NOR_ZERO_Y", cAngle.Nor_Zero_y.ToString()));
            elem.AppendChild(CreateNode(xmlDoc, "NOR_ZERO_Z", cAngle.Nor_Zero_z.ToString()));
            elem.AppendChild(CreateNode(xmlDoc, "ZERO_X", cAngle.Zero_x.ToString()));
            elem.AppendChild(CreateNode(xmlDoc, "ZERO_Y", cAngle.Zero_y.ToString()));
            elem.AppendChild(CreateNode(xmlDoc, "ZERO_Z", cAngle.Zero_z.ToString()));
            elem.AppendChild(CreateNode(xmlDoc, "SHAPE_ERROR", cAngle.Shape_Error.ToString()));
            elem.AppendChild(CreateNode(xmlDoc, "REPEAT_ERROR", cAngle.Repeat_Error.ToString()));
            elem.AppendChild(CreateNode(xmlDoc, "LENGTH", cAngle.Len.ToString()));
            elem.AppendChild(CreateNode(xmlDoc, "DATE", cAngle.sTime));
            // bool.ToString writes "True" or "False"; GetSingleAngle reads it back through
            // CPubData.ToBool.
            elem.AppendChild(CreateNode(xmlDoc, "MARK", cAngle.mark.ToString()));
            elem.AppendChild(CreateNode(xmlDoc, "GUNH", cAngle.Gun_Height.ToString()));
            elem.AppendChild(CreateNode(xmlDoc, "ANGLEX", cAngle.AngleX.ToString()));
            elem.AppendChild(CreateNode(xmlDoc, "ANGLEY", cAngle.AngleY.ToString()));
            elem.AppendChild(CreateNode(xmlDoc, "ANGLEZ", cAngle.AngleZ.ToString()));
            elem.AppendChild(CreateNode(xmlDoc, "LENCIR", cAngle.Len_Cir.ToString()));
            // Always written as "0", whatever i_cylball holds.
            elem.AppendChild(CreateNode(xmlDoc, "CYL_BALL", "0"));
            elem.AppendChild(CreateNode(xmlDoc, "THERO_DIA", cAngle.TheoryDia.ToString()));
            elem.AppendChild(CreateNode(xmlDoc, "ADJUSTMODE", cAngle.AdjustMode.ToString()));
            elem.AppendChild(CreateNode(xmlDoc, "CURUCCNAME", cAngle.curUccName));
            if (IsLater)
            {
                node.AppendChild(elem);
            }
            else
            {
                // An empty root gives a null ChildNodes[0], and InsertBefore with a null reference
                // node appends. So an A0B0 cell written first simply becomes the only child.
                System.Xml.XmlNode firstElem = node.ChildNodes[0];
                node.InsertBefore(elem, firstElem);
            }
            return true;
        }

        /// <summary>
        /// An empty node name returns null, and AppendChild on null then throws in the callers.
        /// </summary>
        public System.Xml.XmlElement CreateNode(System.Xml.XmlDocument xmlDoc, string NodeName, string Value)
        {
            if (xmlDoc == null || string.IsNullOrEmpty(NodeName))
            {
                return null;
            }
            System.Xml.XmlElement elemNode = xmlDoc.CreateElement(NodeName);  //文档节点
            // Assigned as InnerText, so XML special characters in the value are escaped rather
            // than parsed as markup.
            elemNode.InnerText = Value;
            return elemNode;
        }

        /// <summary>
        /// 保存 探针表格范围 设置数据
        /// </summary>
        /// <returns></returns>
        public bool SaveAngleConfig()
        {
            string filePath = ConfigFolderPath + AngleConfigFileName;
            if (string.IsNullOrEmpty(filePath))
            {
                return false;
            }
            if (CXMLFile1.OpenDocument(filePath, true, "dataroot") < 0)
            {
                return false;
            }
            System.Xml.XmlDocument xmlDoc = CXMLFile1.GetXmlDocument();
            System.Xml.XmlElement root = xmlDoc.DocumentElement;
            // Replaces the whole config with six elements. The A range comes from the Row fields
            // and the B range from the Column fields, under the names ReadAngleConfig reads back.
            root.RemoveAll();

            root.AppendChild(CreateNode(xmlDoc, "AFrom", CDataDefine.RowStart.ToString()));
            root.AppendChild(CreateNode(xmlDoc, "ATo", CDataDefine.RowEnd.ToString()));
            root.AppendChild(CreateNode(xmlDoc, "AInterval", CDataDefine.RowIntervalNum.ToString()));

            root.AppendChild(CreateNode(xmlDoc, "BFrom", CDataDefine.ColumnStart.ToString()));
            root.AppendChild(CreateNode(xmlDoc, "BTo", CDataDefine.ColumnEnd.ToString()));
            root.AppendChild(CreateNode(xmlDoc, "BInterval", CDataDefine.ColumnIntervalNum.ToString()));


            CXMLFile1.SaveDocument();
            return true;
        }

        /// <summary>
        /// 读取 探针表格范围 设置数据
        /// </summary>
        /// <returns></returns>
        public bool ReadAngleConfig()
        {
            string filePath = ConfigFolderPath + AngleConfigFileName;
            if (string.IsNullOrEmpty(filePath))
            {
                return false;
            }
            if (CXMLFile1.OpenDocument(filePath, false, "dataroot") < 0)
            {
                return false;
            }
            System.Xml.XmlDocument xmlDoc = CXMLFile1.GetXmlDocument();
            System.Xml.XmlElement root = xmlDoc.DocumentElement;
            // Values are assigned one by one. If a later element is missing, the exception comes
            // after the earlier CDataDefine values have already changed.
            CDataDefine.RowStart = CPubData.ToDouble(root.SelectSingleNode("AFrom").InnerText);
            CDataDefine.RowEnd = CPubData.ToDouble(root.SelectSingleNode("ATo").InnerText);
            CDataDefine.RowIntervalNum = CPubData.ToDouble(root.SelectSingleNode("AInterval").InnerText);

            CDataDefine.ColumnStart = CPubData.ToDouble(root.SelectSingleNode("BFrom").InnerText);
            CDataDefine.ColumnEnd = CPubData.ToDouble(root.SelectSingleNode("BTo").InnerText);
            CDataDefine.ColumnIntervalNum = CPubData.ToDouble(root.SelectSingleNode("BInterval").InnerText);

            return true;
        }
    }
}
