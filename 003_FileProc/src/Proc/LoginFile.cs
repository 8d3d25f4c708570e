/*
 * Saves and loads the list of LoginData entries as XML in Login.xml through XmlSerializer, which
 * writes each entry's ID, password and blog title. Failures are logged to the console and reported
 * as false.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;

namespace FileProc.Proc
{
    /// <summary>
    /// ログインファイル
    /// </summary>
    public class LoginFile
    {
        /// <summary>
        /// ログインデータ取得
        /// </summary>
        /// <param name="loginData">出力データ</param>
        /// <returns>false:取得失敗 true:取得成功</returns>
        public static bool GetLoginData(ref List<Data.LoginData> loginData)
        {
            string strPath = FilePath.GetFilePath(FilePath.FileKind.LOGIN);
            FileStream stream = null;
            try
            {
                // On success the caller's list is replaced by a new one, not added to. On failure,
                // including on the empty file created on first use, the list is left as it was.
                stream = new FileStream(strPath, FileMode.Open);
                XmlSerializer serializer = new XmlSerializer(typeof(List<Data.LoginData>));
                loginData = (List<Data.LoginData>)serializer.Deserialize(stream);
            }
            catch (Exception e)
            {
                Console.WriteLine("ログインデータ取得でのException：" + e.Message);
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
        /// ログインデータ保存
        /// </summary>
        /// <param name="loginData">入力データ</param>
        /// <returns>false:保存失敗 true:保存成功</returns>
        public static bool SetLoginData(List<Data.LoginData> loginData)
        {
            string strPath = FilePath.GetFilePath(FilePath.FileKind.LOGIN);
            FileStream stream = null;
            try
            {
                stream = new FileStream(strPath, FileMode.OpenOrCreate);
                // Truncating after OpenOrCreate makes the file hold only the new XML, even when it
                // is shorter than before.
                stream.SetLength(0);
                XmlSerializer serializer = new XmlSerializer(typeof(List<Data.LoginData>));
                serializer.Serialize(stream, loginData);
            }
            catch (Exception e)
            {
                Console.WriteLine("ログインデータ保存でのException：" + e.Message);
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
