/*
 * Writes data files to disk: a list of lines as text, either only into a new file or by
 * overwriting, and an XMLData tree as an XML document. SetXMLAllData builds the document from the
 * root node's name and hands its children to setXMLItem. setXMLItem recurses depth first and
 * produces the same tree shape that FileRead.GetXMLAllData reads back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace FileProc
{
    /// <summary>
    /// ファイル書き込みクラス
    /// </summary>
    public class FileWrite
    {
        #region Public method ------------------------

        /// <summary>
        /// 指定WriteLineで、ファイルデータを格納する
        /// </summary>
        /// <param name="strPath">出力先のファイルパス</param>
        /// <param name="lstData">出力するデータ</param>
        /// <returns>true:成功 false:ファイル既存または書き込み失敗</returns>
        public static bool SetFileAllData(string strPath,List<string> lstData)
        {
            // 出力先のファイルが既存していたら、上書きは行わず終了する
            if (File.Exists(strPath))
                return false;

            // StreamWriter writes UTF-8 here, and WriteLine adds a line ending after every item,
            // including the last.
            StreamWriter sw = new StreamWriter(strPath);
            try
            {
                for (int i = 0; i < lstData.Count; i++)
                {
                    sw.WriteLine(lstData[i]);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("ファイル書き込みException：" + e.Message);
                return false;
            }
            finally
            {
                // The finally block closes the writer on both paths, so the file handle is
                // released before false is returned.
                sw.Close();
            }

            return true;

        }

        /// <summary>
        /// 指定WriteLineで、ファイルデータを上書きで格納する
        /// </summary>
        /// <param name="strPath">出力先のファイルパス</param>
        /// <param name="lstData">出力するデータ</param>
        /// <returns>true:成功 false:書き込み失敗</returns>
        public static bool SetFileUpdateAllData(string strPath, List<string> lstData)
        {
            // Passing false for append truncates an existing file or creates a new one, so
            // afterwards the file holds exactly lstData.
            StreamWriter sw = new StreamWriter(strPath, false);
            try
            {
                for (int i = 0; i < lstData.Count; i++)
                {
                    sw.WriteLine(lstData[i]);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("ファイル書き込みException：" + e.Message);
                return false;
            }
            finally
            {
                sw.Close();
            }

            return true;
        }

        /// <summary>
        /// 指定WriteLineで、xmlファイルデータを格納する
        /// </summary>
        /// <param name="strPath">出力先のファイルパス</param>
        /// <param name="xmlData">出力するデータ</param>
        /// <returns>true:成功 false:ファイル存在なし</returns>
        public static bool SetXMLAllData(string strPath, XMLData xmlData)
        {
            // ファイルが存在しない場合は終了する
            if (!File.Exists(strPath))
                return false;

            // The file must already exist even though it is fully rewritten; FilePath.GetFilePath
            // creates empty files for most kinds, which meets this on the first save.
            XmlDocument doc = new XmlDocument();

            // ファイルの定義
            XmlDeclaration dec = doc.CreateXmlDeclaration("1.0", "shift-jis", null);

            // 最初の階層
            XmlElement root = doc.CreateElement(xmlData.NodeName);

            // XMLファイルを作る
            doc.AppendChild(dec);
            // The declaration is appended before the root so it is the document's first node, and
            // Save then writes in the Shift-JIS encoding it names.
            doc.AppendChild(root);

            // XMLのアイテムを書き込む
            setXMLItem(xmlData.ChildXMLData, ref doc, ref root);

            // xmlファイルにデータを出力する
            doc.Save(strPath);

            return true;

        }

        #endregion

        #region Private method ------------------------

        /// <summary>
        /// XMLドキュメントにアイテム設定
        /// </summary>
        /// <param name="lstData"></param>
        /// <param name="doc"></param>
        /// <param name="element"></param>
        private static void setXMLItem(List<XMLData> lstData, ref XmlDocument doc,
            ref XmlElement element)
        {
            // XMLを作る
            XmlElement item = null;

            // アイテム要素数分回す
            foreach (XMLData xmlData in lstData)
            {
                // アイテムのノードを作る
                item = doc.CreateElement(xmlData.NodeName);
                // Text is set before any child elements are appended, so a node with both is
                // written as its text followed by its children, the shape FileRead reads back into
                // Data plus ChildXMLData.
                item.InnerText = xmlData.Data;

                // 属性を書き込む
                if (xmlData.Attribute != null && xmlData.Attribute.Count > 0)
                {
                    foreach (string strKey in xmlData.Attribute.Keys)
                    {
                        // Dictionary keys are unique, so each attribute name is set once per
                        // element.
                        item.SetAttribute(strKey, xmlData.Attribute[strKey]);
                    }
                }

                // 子に持つアイテムがある場合は再帰呼び出し
                if (xmlData.ChildXMLData !=null && xmlData.ChildXMLData.Count > 0)
                {
                    setXMLItem(xmlData.ChildXMLData, ref doc, ref item);
                }
                // Nodes are appended in list order, so written siblings keep the order of
                // ChildXMLData.
                element.AppendChild(item);
            }
        }


        #endregion
    }
}
