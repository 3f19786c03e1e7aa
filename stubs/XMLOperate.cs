// Stand-in for the maker's XMLOperate library, which is not in this repository: only the members
// that ProbeAngleOperate calls, reading and writing real XML files.
using System.IO;
using System.Xml;

namespace XMLOperate
{
    public interface IXMLFile
    {
        int OpenDocument(string filePath, bool isCreate, string rootName);
        int ReadNodes(string xpath, ref XmlNodeList nodes);
        XmlDocument GetXmlDocument();
        int SaveDocument();
    }

    public class CXMLFile : IXMLFile
    {
        private XmlDocument xmlDoc;
        private string path;

        /// <summary>
        /// Loads the file; an absent file gives -1, or with isCreate a new document holding only
        /// the root element.
        /// </summary>
        public int OpenDocument(string filePath, bool isCreate, string rootName)
        {
            path = filePath;
            xmlDoc = new XmlDocument();
            if (File.Exists(filePath))
            {
                xmlDoc.Load(filePath);
                return 0;
            }
            if (!isCreate)
            {
                xmlDoc = null;
                return -1;
            }
            xmlDoc.AppendChild(xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null));
            xmlDoc.AppendChild(xmlDoc.CreateElement(rootName));
            return 0;
        }

        public int ReadNodes(string xpath, ref XmlNodeList nodes)
        {
            if (xmlDoc == null)
            {
                return -1;
            }
            nodes = xmlDoc.SelectNodes(xpath);
            return nodes.Count;
        }

        public XmlDocument GetXmlDocument()
        {
            return xmlDoc;
        }

        /// <summary>
        /// Writes the open document back to its path, making the folder as needed.
        /// </summary>
        public int SaveDocument()
        {
            if (xmlDoc == null)
            {
                return -1;
            }
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            xmlDoc.Save(path);
            return 0;
        }
    }
}
