/*
 * Saves and loads a blog's theme list as Theme.xml inside that blog's folder under entry, chosen
 * by the ID passed in. Each call asks FilePath for the path, which creates the folder and an empty
 * file if missing, and then uses XmlSerializer on a List of ThemeData. Errors are logged to the
 * console and returned as false.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;

namespace FileProc.Proc
{
    /// <summary>
    /// テーマファイル
    /// </summary>
    public static class ThemeFile
    {
        /// <summary>
        /// テーマデータ保存
        /// </summary>
        /// <param name="strID">対象ブログのID</param>
        /// <param name="lstThemeData">入力データ</param>
        /// <returns>false:保存失敗 true:保存成功</returns>
        public static bool SetThemeFile(string strID, List<Data.ThemeData> lstThemeData)
        {
            // The ID becomes one folder segment, e.g. "blog1" gives
            // ".../file/entry/blog1/Theme.xml".
            string strPath = FilePath.GetFilePath(FilePath.FileKind.THEME,new string[]{strID});
            FileStream stream = null;
            try
            {
                stream = new FileStream(strPath, FileMode.OpenOrCreate);
                // The length is cut to zero after opening, so a shorter new list leaves no old
                // bytes at the end of the file.
                stream.SetLength(0);
                XmlSerializer serializer = new XmlSerializer(typeof(List<Data.ThemeData>));
                serializer.Serialize(stream, lstThemeData);
            }
            catch (Exception e)
            {
                Console.WriteLine("テーマデータ保存でのException：" + e.Message);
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
        /// テーマデータ取得
        /// </summary>
        /// <param name="strID">対象ブログのID</param>
        /// <param name="lstThemeData">出力データ</param>
        /// <returns></returns>
        public static bool  GetThemeFile(string strID, ref List<Data.ThemeData> lstThemeData)
        {
            string strPath = FilePath.GetFilePath(FilePath.FileKind.THEME, new string[] { strID });
            FileStream stream = null;
            try
            {
                // A fresh empty file has no XML root, so Deserialize throws and the caller's list
                // is left unchanged; on success the list is replaced, not added to.
                stream = new FileStream(strPath, FileMode.Open);
                XmlSerializer serializer = new XmlSerializer(typeof(List<Data.ThemeData>));
                lstThemeData = (List<Data.ThemeData>)serializer.Deserialize(stream);
            }
            catch (Exception e)
            {
                Console.WriteLine("テーマデータ取得でのException：" + e.Message);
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
