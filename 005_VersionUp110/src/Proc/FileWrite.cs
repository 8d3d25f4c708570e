/*
 * Writes text files line by line and writes XML documents built from an XMLData tree.
 * SetFileAllData creates only new files, and SetFileUpdateAllData replaces any existing content.
 * SetXMLAllData writes only to a file that already exists, adding a declaration, one root element
 * and the nested children built by the recursive SetXMLItem. Exceptions raised while writing lines
 * are printed to the console and turned into false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace VersionUp1._1._0.Proc
{
    public class FileWrite
    {
        /// <summary>
        /// ファイル書き込み処理
        /// </summary>
        /// <param name="strPath">パス</param>
        /// <param name="lstData">書き込みデータリスト</param>
        /// <returns>成功：true / 失敗：false</returns>
        public static bool SetFileAllData(string strPath, List<string> lstData)
        {
            // ファイルがあったらreturnする
            if (File.Exists(strPath) == true)
            {
                // An existing file is left untouched and reported as false.
                return false;
            }

            // The writer is created before the try, so an exception while opening the file reaches
            // the caller instead of becoming false. It writes UTF-8 without a byte order mark, the
            // StreamWriter default.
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
                // Close runs on both the success and failure paths, so the file handle is released
                // even when a line fails.
                sw.Close();
            }

            return true;
        }

        /// <summary>
        /// ファイル書き込み処理
        /// </summary>
        /// <param name="strPath">パス</param>
        /// <param name="lstData">書き込みデータリスト</param>
        /// <returns>成功：true / 失敗：false</returns>
        public static bool SetFileUpdateAllData(string strPath, List<string> lstData)
        {
            // With the append flag false, an existing file is truncated; otherwise a new one is
            // created.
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
        /// XML書き込み処理
        /// </summary>
        /// <param name="strPath">パス</param>
        /// <param name="xmlData">書き込みデータ</param>
        /// <returns>成功：true / 失敗：false</returns>
        public static bool SetXMLAllData(string strPath, XMLData xmlData)
        {
            // Unlike the text writers, this requires the file to exist already; Save then replaces
            // its content.
            if (File.Exists(strPath) == false)
            {
                return false;
            }

            XmlDocument xmlDoc = new XmlDocument();

            //XML宣言
            XmlDeclaration xmlDec = xmlDoc.CreateXmlDeclaration("1.0", "shift-jis", null);

            //親要素作成
            XmlElement element = xmlDoc.CreateElement(xmlData.NodeName);

            //XMLファイルに適応
            xmlDoc.AppendChild(xmlDec);
            // An XmlDocument takes a single root element, so all data goes under this one. The
            // declaration names shift-jis, and Save uses that as the file's encoding.
            xmlDoc.AppendChild(element);

            //構成される要素に適応
            SetXMLItem(xmlData.ChildXMLData, ref xmlDoc, ref element);

            //保存
            xmlDoc.Save(strPath);

            return true;
        }

        //データを設定していく
        private static void SetXMLItem(List<XMLData> lstData, ref XmlDocument doc, ref XmlElement element)
        {

            XmlElement childElement;

            foreach (XMLData sChild in lstData)
            {

                //要素作成
                childElement = doc.CreateElement(sChild.NodeName);
                // The text is set before any children are appended, so an element with both holds
                // its text first and then its child elements.
                childElement.InnerText = sChild.Data;

                //属性があれば付ける
                if (sChild.Attribute != null && sChild.Attribute.Count > 0)
                {
                    foreach (string strKey in sChild.Attribute.Keys)
                    {
                        // SetAttribute replaces an attribute with the same name, and the
                        // dictionary keys are already unique.
                        childElement.SetAttribute(strKey, sChild.Attribute[strKey]);
                    }
                }

                //子データがあれば設定する
                if (sChild.ChildXMLData != null && sChild.ChildXMLData.Count > 0)
                {
                    // Recursion is as deep as the ChildXMLData tree.
                    SetXMLItem(sChild.ChildXMLData, ref doc, ref childElement);
                }

                //親要素に適応
                element.AppendChild(childElement);

            }
        
        }
    }
}
