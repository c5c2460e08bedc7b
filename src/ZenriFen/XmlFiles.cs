/*
 * Loads an XML file in the constructor, then answers XPath lookups against it: the first matching
 * node, its text, or its children.
 */
using System.Xml;

namespace ZenriFen
{
    /// <summary>
    /// 说明:XML帮助类
    /// </summary>
    /// 
    public class XmlFiles : XmlDocument
    {
        private string _xmlFileName;
        public string XmlFileName
        {
            get { return _xmlFileName; }
            set { _xmlFileName = value; }
        }
        public XmlFiles(string xmlFile)
        {
            this.XmlFileName = xmlFile;

            // Clearing the resolver keeps Load from fetching external resources.
            this.XmlResolver = null;
            this.Load(xmlFile);
        }


        /// <summary>
        /// 根据路径找xmlnode
        /// </summary>
        /// <param name="xPath">路径</param>
        /// <returns></returns>
        public XmlNode FindNode(string xPath)
        {
            return this.SelectSingleNode(xPath);
        }

        public string GetNodeValue(string xPath)
        {
            XmlNode node = SelectSingleNode(xPath);
            // When nothing matches, node is null and this throws.
            return node.InnerText;
        }

        /// <summary>
        /// 根据路径获取xmlnodelist
        /// </summary>
        /// <param name="xPath">路径</param>
        /// <returns></returns>
        public XmlNodeList GetNodeList(string xPath)
        {
            // Returns only the direct children of the first match.
            return SelectSingleNode(xPath).ChildNodes;

        }
    }
}
