/*
 * Saves and loads one ID's list of ImageSettingData as XML at the IMAGE_SETTING path. Both methods
 * turn any exception into a logged message and false, and the stream is closed in finally.
 * ImageFile calls the save after downloading and relies on a false result to trigger its rollback.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;

namespace FileProc.Proc
{
    /// <summary>
    /// Stateless; all members are static.
    /// </summary>
    public class ImageSettingFile
    {
        /// <summary>
        /// 画像設定ファイル設定
        /// </summary>
        /// <param name="lstSettingData"></param>
        /// <returns></returns>
        public static bool SetImageSettingFile(string strID, List<Data.ImageSettingData> lstSettingData)
        {
            string strFilePath = FilePath.GetFilePath(FilePath.FileKind.IMAGE_SETTING, strID);
            FileStream fileStream = null;
            try
            {
                // OpenOrCreate keeps the old bytes, so the length is reset before writing.
                fileStream = new FileStream(strFilePath, FileMode.OpenOrCreate);
                // Without this truncation, a shorter list would leave old XML after the new
                // document.
                fileStream.SetLength(0);
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(List<Data.ImageSettingData>));
                xmlSerializer.Serialize(fileStream, lstSettingData);
            }
            catch (Exception ex)
            {
                Console.WriteLine("画像設定ファイルデータ保存でのException：" + ex.Message);
                return false;
            }
            finally
            {
                if (fileStream != null)
                {
                    fileStream.Close();
                }

            }
            return true;
        }

        /// <summary>
        /// 画像設定ファイル取得
        /// </summary>
        /// <param name="lstSettingData"></param>
        /// <returns></returns>
        public static bool GetImageSettingFile(string strID, ref List<Data.ImageSettingData> lstSettingData)
        {
            string strFilePath = FilePath.GetFilePath(FilePath.FileKind.IMAGE_SETTING, strID);
            FileStream fileStream = null;
            try
            {
                // A missing file makes FileMode.Open throw, which returns false.
                fileStream = new FileStream(strFilePath, FileMode.Open);
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(List<Data.ImageSettingData>));
                // The list is replaced only when deserialization succeeds; otherwise the caller's
                // reference is unchanged.
                lstSettingData = (List<Data.ImageSettingData>)xmlSerializer.Deserialize(fileStream);
            }
            catch (Exception ex)
            {
                Console.WriteLine("画像設定ファイルデータ取得でのException：" + ex.Message);
                return false;
            }
            finally
            {
                if (fileStream != null)
                {
                    fileStream.Close();
                }

            }
            return true;
        }
    }
}
