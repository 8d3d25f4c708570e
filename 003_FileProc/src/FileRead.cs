/*
 * Reads data files from disk in two forms: plain text as a list of lines, and XML as a tree of
 * XMLData nodes. GetXMLAllData loads the document, names the result after the root element, and
 * hands the root to getXMLItem. getXMLItem walks each level of child nodes and recurses into
 * elements that contain further elements.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace FileProc
{
    /// <summary>
    /// ファイル読み込みクラス
    /// </summary>
    public class FileRead
    {
        #region Public method ---------------------------

        /// <summary>
        /// ファイルの全文を一行ずつ文字列に格納し、リストで返す
        /// </summary>
        /// <param name="strPath">読み込みファイルパス</param>
        /// <param name="lstData">出力リスト</param>
        /// <returns>falise:ファイルが存在しない true:成功</returns>
        public static bool GetFileAllData(string strPath, ref List<string> lstData)
        {
            // The output list is replaced first, so the caller gets an empty list back when the
            // file is missing, and the lines read so far when reading fails.
            lstData = new List<string>();

            if (!File.Exists(strPath))
                return false;

            StreamReader sr = new StreamReader(strPath);
            try
            {
                // 改行区切りで格納
                string temp;
                // ReadLine strips the line ending, so the list holds line contents only;
                // StreamReader reads UTF-8 by default.
                while ((temp = sr.ReadLine()) != null)
                {
                    lstData.Add(temp);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("ファイル読み込みException：" + e.Message);
                return false;
            }
            finally
            {
                sr.Close();
            }

            return true;

        }

        public static bool GetXMLAllData(string strPath , ref XMLData xmlData)
        {
            if (!File.Exists(strPath))
                return false;
            XmlDocument doc = new XmlDocument();
            // With no resolver, Load does not fetch external resources such as DTDs named in the
            // file.
            doc.XmlResolver = null;
            doc.Load(strPath);
            xmlData = new XMLData();

            // 子要素ルートを作成
            xmlData.NodeName = doc.DocumentElement.Name;
            // Only the root's name is copied; its attributes and any text directly under it are
            // not kept.
            XmlNode xmlRoot = doc.DocumentElement;

            getXMLItem(xmlRoot, ref xmlData);

            return true;

        }

        #endregion

        #region Private method ---------------------------

        /// <summary>
        /// XMLから全アイテムを取得
        /// </summary>
        /// <param name="xmlNode"></param>
        /// <param name="xmlData"></param>
        private static void getXMLItem(XmlNode xmlNode, ref XMLData xmlData)
        {
            // Each sibling becomes one XMLData with its name and attributes. It is added only if
            // it is an element; text, comments and other childless non-element nodes are skipped.
            XmlNode xmlChild = xmlNode.FirstChild;

            while (true)
            {
                if (xmlChild == null)
                    break;

                XMLData xmlChildData = new XMLData();
                xmlChildData.NodeName = xmlChild.Name;
                    
                // 属性を取る
                if (xmlChild.Attributes != null)
                {
                    foreach (XmlAttribute attr in xmlChild.Attributes)
                    {
                        xmlChildData.Attribute.Add(attr.Name,attr.Value);
                    }
                }

                // 値をとる
                if (xmlChild.FirstChild != null && xmlChild.FirstChild.Name == "#text")
                {
                    // Only the first text node becomes Data: for "<a>x<b/>y</a>", Data is "x", b
                    // is picked up by the recursive call, and the trailing "y" is not kept.
                    xmlChildData.Data = xmlChild.FirstChild.Value;
                    // 値の後ろに子要素があれば再帰呼び出し
                    if (xmlChild.FirstChild.NextSibling != null)
                    {
                        getXMLItem(xmlChild, ref xmlChildData);
                    }
                    xmlData.ChildXMLData.Add(xmlChildData);
                }
                // 子ども持っていたら再帰呼び出し
                else if (xmlChild.HasChildNodes)
                {
                    getXMLItem(xmlChild, ref xmlChildData);
                    xmlData.ChildXMLData.Add(xmlChildData);
                }
                // 子も値もない要素（属性だけの要素や空の要素）もそのまま加える
                else if (xmlChild.NodeType == XmlNodeType.Element)
                {
                    xmlData.ChildXMLData.Add(xmlChildData);
                }

                xmlChild = xmlChild.NextSibling;
            }
        }

        #endregion
    }
}
