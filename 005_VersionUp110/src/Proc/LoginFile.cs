/*
 * Loads and saves login data as Login.xml in the file folder under an install path, using
 * XmlSerializer. GetLoginData reads a single LoginData, while the two SetLoginData overloads write
 * either one LoginData or a list, so the file holds whichever shape was written last. Each method
 * creates the folder if needed and turns any exception into a console message and false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace VersionUp1._1._0.Proc
{
    public class LoginFile
    {
        private const string FILE_PATH = "/file/";
        private const string FILE_NAME = "Login.xml";

        /// <summary>
        /// ログインデータ取得
        /// </summary>
        /// <param name="strFilePath">ファイルパス</param>
        /// <param name="loginData">ログインデータ</param>
        /// <returns>成功：true / 失敗：false</returns>
        public static bool GetLoginData(string strFilePath, ref LoginData loginData)
        {
            //初期化
            string strPath = initializeEntry(strFilePath);

            strPath += FILE_NAME;

            FileStream stream = null;
            
            try
            {

                // FileMode.Open throws when Login.xml is absent, which reaches the catch and
                // returns false.
                stream = new FileStream(strPath, FileMode.Open);

                XmlSerializer xs = new XmlSerializer(
                    typeof(LoginData)
                    );

                // XmlSerializer builds a new LoginData and assigns LoginID and LoginPassword
                // through their setters, so the previous-value fields end up empty. The ref
                // argument is replaced only when deserialization succeeds.
                loginData = (LoginData)
                    xs.Deserialize(stream);

            }
            catch (Exception e)
            {
                Console.WriteLine("ログインデータ取得でのException：" + e.Message);
                return false;
            }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                }
            }

            return true;
        }

        /// <summary>
        /// ログインデータ保存
        /// </summary>
        /// <param name="strFolderPath">インストールパス</param>
        /// <param name="loginData">保存データ</param>
        /// <returns>成功：true / 失敗：false</returns>
        public static bool SetLoginData(string strFolderPath, LoginData loginData)
        {
            //初期化
            string strPath = initializeEntry(strFolderPath);

            strPath += FILE_NAME;

            FileStream stream = null;

            try
            {
                // FileMode.Create truncates an existing file, so its previous content is fully
                // replaced.
                stream = new FileStream(strPath, FileMode.Create);
                
                XmlSerializer xs = new XmlSerializer(
                    typeof(LoginData)
                    );

                xs.Serialize(stream, loginData);

            }
            catch (Exception e)
            {
                Console.WriteLine("ログインデータ保存でのException：" + e.Message);
                return false;
            }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                }
            }

            return true;
        }

        /// <summary>
        /// ログインデータ保存
        /// </summary>
        /// <param name="strFilePath">インストールパス</param>
        /// <param name="loginData">保存データ</param>
        /// <returns>成功：true / 失敗：false</returns>
        public static bool SetLoginData(string strFilePath, List<LoginData> loginData)
        {
            //初期化
            string strPath = initializeEntry(strFilePath);

            strPath += FILE_NAME;

            FileStream stream = null;

            try
            {
                stream = new FileStream(strPath, FileMode.Create);

                XmlSerializer xs = new XmlSerializer(
                    typeof(List<LoginData>)
                    );

                // A List<LoginData> is written under an ArrayOfLoginData root, which the
                // single-object reader in GetLoginData does not accept, so it returns false for
                // this file afterwards.
                xs.Serialize(stream, loginData);

            }
            catch (Exception e)
            {
                Console.WriteLine("ログインデータ保存でのException：" + e.Message);
                return false;
            }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                }
            }

            return true;
        }

        private static string initializeEntry(string strFilePath)
        {
            //絶対パスの取得
            string strReturn = strFilePath + FILE_PATH;
            // The folder is created even on a read, so a missing folder alone never causes a
            // failure.
            if (!Directory.Exists(strReturn))
            {
                Directory.CreateDirectory(strReturn);
            }

            return strReturn;
        }
    }
}
