/*
 * Loads and saves the list of DecoPetaData as a single XML file at the path FilePath resolves for
 * DECO_PETA. Both static methods turn any exception into a logged message and a false result
 * instead of throwing. The stream is closed in finally whether or not serialization succeeds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using FileProc.Data;

namespace FileProc.Proc
{
    /// <summary>
    /// Stateless; all members are static.
    /// </summary>
    public class DecoPetaFile
    {
        //---------------------------------------------------------------------
        // おねだり内容データ取得関数
        //---------------------------------------------------------------------
        /// <summary>
        /// おねだり内容データ取得関数
        /// </summary>
        public static bool GetDecoPetaData(ref List<DecoPetaData> lstData)
        {
            // おねだり内容ファイルパスを取得
            string strFilePath = FilePath.GetFilePath(FilePath.FileKind.DECO_PETA);


            // ファイル読み込み
            FileStream fileStream = null;
            try
            {
                // FileMode.Open throws when the file is missing, so a missing file returns false.
                fileStream = new FileStream(strFilePath, FileMode.Open);
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(List<DecoPetaData>));
                // The caller's list is replaced only after deserialization succeeds; on failure
                // lstData keeps its previous reference.
                lstData = (List<DecoPetaData>)xmlSerializer.Deserialize(fileStream);
            }
            catch (Exception ex)
            {
                Console.WriteLine("おねだりデータ取得でのException：" + ex.Message);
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

        //---------------------------------------------------------------------
        // おねだり内容データ設定関数
        //---------------------------------------------------------------------
        /// <summary>
        /// おねだり内容データ設定関数
        /// </summary>
        public static bool SetDecoPetaData(List<DecoPetaData> lstData)
        {
            // おねだり内容ファイルパスを取得
            string strFilePath = FilePath.GetFilePath(FilePath.FileKind.DECO_PETA);


            // ファイル書き込み
            FileStream fileStream = null;
            try
            {
                // OpenOrCreate neither fails on a missing file nor truncates an existing one.
                fileStream = new FileStream(strFilePath, FileMode.OpenOrCreate);
                // Truncating first matters: if the new XML is shorter than the old file, leftover
                // trailing bytes would make the file unreadable.
                fileStream.SetLength(0);
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(List<DecoPetaData>));
                xmlSerializer.Serialize(fileStream, lstData);
            }
            catch (Exception ex)
            {
                Console.WriteLine("おねだりデータ保存でのException：" + ex.Message);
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
