/*
 * One XML element for FileWrite.SetXMLAllData, holding its name, attributes, text and child
 * elements; ChildXMLData links elements into a tree.
 */
using System;
using System.Collections.Generic;

namespace VersionUp1._1._0.Proc
{
    /// <summary>
    /// XMLの要素を格納するデータ
    /// </summary>
    public class XMLData
    {

        private string m_strNodeName = string.Empty;
        public string NodeName
        {
            get { return m_strNodeName; }
            set { m_strNodeName = value; }

        }

        /// <summary>
        /// Starts empty rather than null, and the writer also skips a null or empty dictionary.
        /// </summary>
        private Dictionary<string, string> m_dicAttribute = new Dictionary<string, string>();
        public Dictionary<string, string> Attribute
        {
            get { return m_dicAttribute; }
            set { m_dicAttribute = value; }
        }


        private string m_strData = string.Empty;
        public string Data
        {
            get{ return m_strData;}
            set{ m_strData = value;}
        }


        /// <summary>
        /// Starts empty; a leaf element simply has no children.
        /// </summary>
        private List<XMLData> m_lstXMLData = new List<XMLData>();
        public List<XMLData> ChildXMLData
        {
            get { return m_lstXMLData; }
            set { m_lstXMLData = value; }
        }

    }
}
