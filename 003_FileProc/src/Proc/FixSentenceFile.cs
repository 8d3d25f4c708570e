/*
 * Loads and saves the stock message records in FixSentence.xml, converting between the XMLData
 * tree and a list of FixSentenceData. The XML has a root with one "Data" element per record. Each
 * record holds a "Title" child and a "Msg" child whose text is the record's lines joined by line
 * breaks. Saving builds this shape and loading reads it back.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace FileProc.Proc
{
    /// <summary>
    /// 連絡文ファイル
    /// </summary>
    public class FixSentenceFile
    {
        /// <summary>
        /// 連絡文データ取得
        /// </summary>
        /// <param name="lstFixSentence">出力データ</param>
        /// <returns></returns>
        public static bool GetFixSentenceData(ref List<Data.FixSentenceData> lstFixSentence)
        {
            string strPath = FilePath.GetFilePath(FilePath.FileKind.FIX_SENTENCE);

            XMLData xmlAllData = new XMLData();

            // XMLから文字列リストに
            if (!FileRead.GetXMLAllData(strPath, ref xmlAllData))
                return false;

            Data.FixSentenceData tempData;
            // Records are appended to the caller's list, which must already exist and is not
            // cleared first.
            foreach (XMLData xmlData in xmlAllData.ChildXMLData)
            {
                tempData = new Data.FixSentenceData();
                // Msg text is normalised to "\n" before splitting, so "a\r\nb" and "a\nb" both
                // give {"a","b"}.
                foreach (XMLData xmlChildData in xmlData.ChildXMLData)
                {
                    // Children other than Title and Msg are ignored, and a record without Msg
                    // keeps FixSentence null.
                    if (xmlChildData.NodeName == "Title")
                        tempData.Title = xmlChildData.Data;
                    else if (xmlChildData.NodeName == "Msg")
                        tempData.FixSentence = xmlChildData.Data.Replace("\r\n", "\n").Split('\n');
                }
                lstFixSentence.Add(tempData);
            }


            return true;
        }

        /// <summary>
        /// 連絡文保存
        /// </summary>
        /// <param name="lstFixSentence">入力データ</param>
        /// <returns></returns>
        public static bool SetFixSentenceData(List< Data.FixSentenceData> lstFixSentence)
        {
            string strPath = FilePath.GetFilePath(FilePath.FileKind.FIX_SENTENCE);

            XMLData fixSentenceXMLData = new XMLData();

            fixSentenceXMLData.NodeName = "FixSentence";

            // 定型文データを全部プロット
            foreach (Data.FixSentenceData fixSentenceData in lstFixSentence)
            {
                XMLData dataXMLData = new XMLData();
                dataXMLData.NodeName = "Data";

                XMLData titleXMLData = new XMLData();
                titleXMLData.NodeName = "Title";
                titleXMLData.Data = fixSentenceData.Title;

                XMLData msgXMLData = new XMLData();
                msgXMLData.NodeName = "Msg";
                StringBuilder sbTemp = new StringBuilder();

                foreach (string strTemp in fixSentenceData.FixSentence)
                {
                    // Lines are joined with "\r\n" between them and none at the end, e.g.
                    // {"a","b"} becomes "a\r\nb", which the loader splits back into the same two
                    // lines.
                    if (sbTemp.Length > 0)
                        sbTemp.Append("\r\n");
                    sbTemp.Append(strTemp);
                }

                msgXMLData.Data = sbTemp.ToString();

                dataXMLData.ChildXMLData.Add(titleXMLData);
                dataXMLData.ChildXMLData.Add(msgXMLData);
                fixSentenceXMLData.ChildXMLData.Add(dataXMLData);
            }

            // ファイルにXMLで保存
            if (!FileWrite.SetXMLAllData(strPath, fixSentenceXMLData))
                return false;

            return true;
        }
    }
}
