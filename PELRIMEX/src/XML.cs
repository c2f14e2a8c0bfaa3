using System.Xml;

namespace PELRIMEX
{
    /// <summary>Reads the settings kept in a company's XML file.</summary>
    public static class XML
    {
        /// <summary>The text of the first element named node in the file, or "" when it has none.</summary>
        public static string new_get_node_value(string path, string node)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            XmlNodeList list = doc.GetElementsByTagName(node);
            return list.Count > 0 ? list[0].InnerText : "";
        }
    }
}
