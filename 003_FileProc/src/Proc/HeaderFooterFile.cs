/*
 * Saves and loads the single HeaderFooterData object as XML in HeaderFooter.xml through
 * XmlSerializer, which writes the two flags by enum name along with the two line arrays. Both
 * methods log any exception to the console and return false instead of throwing.
 */
using System;
using System.Xml.Serialization;
using System.IO;

namespace FileProc.Proc
{
    /// <summary>
    /// ヘッダ・フッタファイル
    /// </summary>
    public class HeaderFooterFile
    {
        /// <summary>
        /// ヘッダ・フッタデータ取得
        /// </summary>
        /// <param name="headerFooterData">出力データ</param>
        /// <returns></returns>
        public static bool GetHeaderFooterData(ref Data.HeaderFooterData headerFooterData)
        {
            string strPath = FilePath.GetFilePath(FilePath.FileKind.HEADER_FOOTER);
            FileStream stream = null;
            try
            {
                // The empty file GetFilePath creates on first use has no root element, so
                // Deserialize throws and false is returned with the caller's object unchanged.
                stream = new FileStream(strPath, FileMode.Open);
                XmlSerializer serializer = new XmlSerializer(typeof(Data.HeaderFooterData));
                headerFooterData = (Data.HeaderFooterData)serializer.Deserialize(stream);
            }
            catch (Exception e)
            {
                Console.WriteLine("ヘッダ・フッタデータ取得でのException："+ e.Message);
                return false;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }
            return true;
        }

        /// <summary>
        /// ヘッダ・フッタデータ保存
        /// </summary>
        /// <param name="headerFooterData">入力データ</param>
        /// <returns>false:保存失敗 true:保存成功</returns>
        public static bool SetHeaderFooterData(Data.HeaderFooterData headerFooterData)
        {
            string strPath = FilePath.GetFilePath(FilePath.FileKind.HEADER_FOOTER);
            FileStream stream = null;
            try
            {
                stream = new FileStream(strPath, FileMode.OpenOrCreate);
                // OpenOrCreate does not shorten an existing file, so the length is reset first;
                // otherwise a shorter new XML would leave old bytes after it.
                stream.SetLength(0);
                XmlSerializer serializer = new XmlSerializer(typeof(Data.HeaderFooterData));
                serializer.Serialize(stream, headerFooterData);
            }
            catch (Exception e)
            {
                Console.WriteLine("ヘッダ・フッタデータ保存でのException：" + e.Message);
                return false;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }
            return true;
        }
    }
}
