/*
 * Moves blog entry text files under the install folder's file/entry directory into per-ID
 * subfolders. GetEntryList finds entry names, and GetEntryData reads one file into an EntryData by
 * line position. SetNewEntryData writes the entry again below an ID folder and a year-month
 * folder, with a name built from title, theme and timestamp. DeleteDirectory removes every
 * top-level folder except the given ID's, while DeleteNewDirectory removes only that ID's folder.
 * Each path helper creates missing directories, so searches on a fresh install return empty
 * results instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using FileProc;

namespace VersionUp1._1._0.Proc
{
    /// <summary>
    /// エントリファイル
    /// </summary>
    public class EntryFile
    {
        /// <summary>
        /// Appended to the install path to form the entry root; the ID overload of initializeEntry
        /// adds an ID folder below it.
        /// </summary>
        private const string FILE_PATH = "/file/entry/";

        #region インナークラス 定数定義

        /// <summary>
        /// Line positions in an entry file: date, title, theme, theme ID and one blank line, then
        /// body lines from index 5 on.
        /// </summary>
        private enum EntryFileIdx
        { 
            Date,
            Title,
            Theme,
            ThemeID,
            Space,
            Entry,
        }

        #endregion

        #region 公開メソッド

        /// <summary>
        /// エントリファイルの取得
        /// </summary>
        /// <param name="strPath">インストールパス</param>
        /// <returns>エントリファイル名リスト</returns>
        public static List<string> GetEntryList(string strPath)
        {
            List<string> lstReturn = new List<string>();

            string strEntryPath = initializeEntry(strPath);
            
            // The search is recursive, so files already inside ID or year-month subfolders are
            // listed too, and the same name can appear more than once.
            string[] lstFilePath = Directory.GetFiles(strEntryPath, "*.txt", SearchOption.AllDirectories);
            for (int i = 0; i < lstFilePath.Length; i++)
            {
                string strName;
                // The extension is dropped and the remaining dot-separated parts are joined
                // with their dots. "a.txt" gives "a", and "a.b.txt" gives "a.b".
                string[] fileSearch = Path.GetFileName(lstFilePath[i]).Split('.','\\');
                
                strName = string.Empty;
                for (int j = 0; j < fileSearch.Length - 1; j++)
                {
                    strName += (j == 0 ? string.Empty : ".") + fileSearch[j];
                }


                lstReturn.Add(strName);
            }

            return lstReturn;
        }

        /// <summary>
        /// エントリファイルの取得
        /// </summary>
        /// <param name="strPath">インストールパス</param>
        /// <param name="strFileName">ファイル名</param>
        /// <param name="entryData">エントリデータ</param>
        /// <returns>成功：true / 失敗：false</returns>
        public static bool GetEntryData(string strPath, string strFileName, ref EntryData entryData)
        {
            //パスの初期化
            string strEntryPath = initializeEntry(strPath);

            //ファイルパスの取得
            string [] strFilePath = Directory.GetFiles(strEntryPath, strFileName+".txt" , SearchOption.AllDirectories);

            //ファイル数のチェック。１つしかなかったらOK
            if( strFilePath.Length != 1)
            {
                // The name is searched recursively, so both zero matches and the same name in two
                // folders give false.
                return false;
            }

            List<string> lstValue = new List<string>();
            
            //1ファイルの読み込み
            if (!FileRead.GetFileAllData(strFilePath[0], ref lstValue))
            {
                // When FileRead reports failure, entryData is left unfilled.
                return false;
            }

            //エントリデータに代入
            entryData.FilePath = strFilePath[0];
            // At least six lines are needed, so the body always has at least one line; a file with
            // only the header and the blank line gives false.
            if (lstValue.Count > (int)EntryFileIdx.Entry)
            {
                for (int i = 0; i < lstValue.Count; i++)
                {
                    switch (i)
                    {
                        case (int)EntryFileIdx.Date:

                            // A bad date line stops reading; entryData keeps FilePath but none of
                            // the later fields.
                            if (!entryData.SetDateTime(lstValue[i]))
                            {
                                return false;
                            }
                            break;

                        case (int)EntryFileIdx.Title:
                            entryData.Title = lstValue[i];
                            break;

                        case (int)EntryFileIdx.Theme:
                            entryData.Theme = lstValue[i];
                            break;

                        case (int)EntryFileIdx.ThemeID:
                            entryData.ThemeID = lstValue[i];
                            break;

                        //5以上の値はすべて本文とみなす
                        case (int)EntryFileIdx.Entry:
                            // Removes the date, title, theme, theme ID and blank line so that the
                            // remaining lines become the body; an 8-line file gives a 3-line body.
                            // The list shrinks, so the loop ends or its later indexes fall to the
                            // default case.
                            lstValue.RemoveRange(0, (int)EntryFileIdx.Entry);
                            entryData.Entry = lstValue.ToArray();
                            break;
                        default:
                            break;
                    }
                    
                }
                
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// エントリファイルの取得
        /// </summary>
        /// <param name="strFolderPath">インストールパス</param>
        /// <param name="strID">ID</param>
        /// <returns>エントリファイル名リスト</returns>
        public static List<string> GetEntryList(string strFolderPath, string strID)
        {

            // Same name extraction as the one-argument overload, but it searches only under the
            // given ID's folder, which is created if absent.
            List<string> lstReturn = new List<string>();

            //初期化
            string strEntryPath = initializeEntry(strFolderPath, strID);
            
            //リスト取得
            string[] lstFilePath = Directory.GetFiles(strEntryPath, "*.txt", SearchOption.AllDirectories);

            for (int i = 0; i < lstFilePath.Length; i++)
            {
                string strName;
                string[] fileSearch = Path.GetFileName(lstFilePath[i]).Split('.', '\\');
                
                strName = string.Empty;
                for (int j = 0; j < fileSearch.Length - 1; j++)
                {
                    strName += (j == 0 ? string.Empty : ".") + fileSearch[j];
                }


                lstReturn.Add(strName);
            }

            return lstReturn;
        }

        /// <summary>
        /// エントリファイルの設定
        /// </summary>
        /// <param name="strPath">保存パス</param>
        /// <param name="strId">ID</param>
        /// <param name="entryData">ブログデータ</param>
        /// <returns>成功：true / 失敗（起動中）：false</returns>
        public static bool SetNewEntryData(string strPath, string strId, EntryData entryData)
        {
            // The path is assigned before writing so that entryData carries its new location;
            // writing with false means an existing file is not overwritten.
            entryData.FilePath = makeFilePath(strPath, strId, entryData);
            return writeFile(entryData, false);

        }

        /// <summary>
        ///指定フォルダ以外の削除 
        /// </summary>
        public static void DeleteDirectory(string strID, string strPath)
        {

            // Only folders directly under the entry root are removed, each with all its contents;
            // .txt files lying directly in the root stay.
            string strEntryPath = initializeEntry(strPath);

            //フォルダの場所取得
            string[] subFolderPath = Directory.GetDirectories(
                                            strEntryPath, "*", SearchOption.TopDirectoryOnly);
            //フォルダ毎に削除処理
            for (int i = 0; i < subFolderPath.Length; i++)
            {
                string strTemp = subFolderPath[i];
                string[] subFolderName;
                string strName;
                subFolderName = strTemp.Split('\\', '/');
                strName = subFolderName[subFolderName.Length - 1];
                // The folder name is the last part after splitting on either slash, and any folder
                // whose name differs from strID by ordinal comparison is deleted.
                if (strName != strID)
                {
                    Directory.Delete(subFolderPath[i], true);
                }
            }
        
        }

        /// <summary>
        ///指定フォルダの削除 
        /// </summary>
        public static void DeleteNewDirectory(string strId, string strPath)
        {
            string strEntryPath = initializeEntry(strPath);

            //フォルダの場所取得
            string[] subFolderPath = Directory.GetDirectories(
                                            strEntryPath, "*", SearchOption.TopDirectoryOnly);
            //フォルダ毎に削除処理
            for (int i = 0; i < subFolderPath.Length; i++)
            {
                string strTemp = subFolderPath[i];
                string[] subFolderName;
                string strName;
                subFolderName = strTemp.Split('\\', '/');
                strName = subFolderName[subFolderName.Length - 1];
                // Stops after the first match, since folder names under one directory are unique.
                if (strName == strId)
                {
                    Directory.Delete(subFolderPath[i], true);
                    break;
                }

            }

        }
        #endregion

        #region 非公開メソッド

        #region 初期化メソッド

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="strPath">インストールパス</param>
        /// <returns>ファイルパス</returns>
        private static string initializeEntry(string strPath)
        {
            // Plain concatenation with no separator handling: the install path is followed
            // directly by /file/entry/.
            string strReturn = strPath + FILE_PATH;

            if (!Directory.Exists(strReturn))
            {
                Directory.CreateDirectory(strReturn);
            }

            return strReturn;
        }

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="strFolderPath">インストールパス</param>
        /// <param name="strID">ID</param>
        /// <returns>ファイルパス</returns>
        private static string initializeEntry(string strFolderPath, string strID)
        {
            string strReturn = strFolderPath + FILE_PATH;

            if (!Directory.Exists(strReturn))
            {
                Directory.CreateDirectory(strReturn);
            }

            // The result is the entry root, then the ID, then a trailing slash.
            strReturn = strReturn + strID + "/";
            if (!Directory.Exists(strReturn))
            {
                Directory.CreateDirectory(strReturn);
            }

            return strReturn;
        }

        #endregion

        /// <summary>
        /// ファイルパスの作成
        /// </summary>
        /// <param name="strPath">パス</param>
        /// <param name="strID">ID</param>
        /// <param name="entryData">エントリーデータ</param>
        /// <returns>ファイルパス</returns>
        private static string makeFilePath(string strPath, string strID, EntryData entryData )
        {
            
            //Entryパスの取得
            string strDirPath = initializeEntry(strPath, strID);

            //Entryファイル名の取得
            DateTime dtp = entryData.DateTimeData;
            // Title "a" and theme "b" give "a-b-" followed by the 14-digit yyyyMMddHHmmss stamp of
            // the entry's date.
            string strFileName = entryData.Title + "-" + entryData.Theme + "-"
                                + dtp.ToString("yyyyMMddHHmmss");

            //年月パスの取得
            strDirPath = strDirPath + dtp.ToString("yyyyMM") + "/";
            // Entries are grouped by the year and month of their date, in a six-digit yyyyMM
            // folder below the ID folder.
            if (!Directory.Exists(strDirPath))
            {
                Directory.CreateDirectory(strDirPath);
            }

            return strDirPath + strFileName + ".txt";
        }

        /// <summary>
        /// ファイルの作成
        /// </summary>
        /// <param name="entryData">エントリデータ</param>
        /// <returns>成功：true / 異常：false</returns>
        private static bool writeFile(EntryData entryData, bool blUpdateFlg)
        {

            List<string> lstWriteData = new List<string>();

            //データ作成
            lstWriteData.Add(entryData.DateTimeData.ToString(EntryData.DATEPICKER_FORMAT));
            lstWriteData.Add(entryData.Title);
            lstWriteData.Add(entryData.Theme);
            lstWriteData.Add(entryData.ThemeID);
            // This blank line fills index 4 (Space), keeping the layout GetEntryData expects when
            // the file is read back.
            lstWriteData.Add("");
            lstWriteData.AddRange(entryData.Entry);

            //ファイル保存
            if (!blUpdateFlg)
            {
                // SetFileAllData gives false when the file already exists, so a second entry with
                // the same title, theme and second makes this write return false.
                if (!FileWrite.SetFileAllData(entryData.FilePath, lstWriteData))
                {
                    return false;
                }
            }
            else
            {
                // The update path replaces the content of an existing file.
                if (!FileWrite.SetFileUpdateAllData(entryData.FilePath, lstWriteData))
                {
                    return false;
                }
            }

            return true;
        }



        #endregion

    }
}
