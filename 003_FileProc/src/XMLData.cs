/*
 * One node of a simple XML tree: element name, attribute map, text value and child nodes. FileRead
 * builds these from a document and FileWrite turns them back into one. Every field starts as an
 * empty string or an empty collection, so a new node can be filled with Add calls straight away.
 */
using System;
using System.Collections.Generic;

namespace FileProc
{
    /// <summary>
    /// XMLノードデータ
    /// </summary>
    public class XMLData
    {
        #region Field -------------

        // ノード名
        private string m_strNodeName = string.Empty;

        // 属性(属性名,値
        private Dictionary<string, string> m_dicAttribute = new Dictionary<string, string>();

        // ノードの値
        private string m_strData = string.Empty;

        // 子ノードデータ
        private List<XMLData> m_lstXMLData = new List<XMLData>();

        #endregion

        #region Accessor ------------

        /// <summary>
        /// ノード名アクセサ
        /// </summary>
        public string NodeName
        {
            set { m_strNodeName = value; }
            get { return m_strNodeName; }
        }

        /// <summary>
        /// 属性アクセサ
        /// </summary>
        public Dictionary<string, string> Attribute
        {
            // The setters accept null; FileWrite checks Attribute and ChildXMLData for null before
            // using them.
            set { m_dicAttribute = value; }
            get { return m_dicAttribute; }
        }

        /// <summary>
        /// ノードの値アクセサ
        /// </summary>
        public string Data
        {
            set { m_strData = value; }
            get { return m_strData; }
        }

        /// <summary>
        /// 子ノードデータアクセサ
        /// </summary>
        public List<XMLData> ChildXMLData
        {
            set { m_lstXMLData = value; }
            get { return m_lstXMLData; }
        }

        #endregion

        #region Constructor ------------

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public XMLData()
        {

        }

        #endregion
    }
}
