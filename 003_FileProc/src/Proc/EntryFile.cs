/*
 * Manages post text files kept under a per-ID folder, grouped in yyyyMM subfolders and named
 * "title-theme-yyyyMMddHHmmss.txt". The list methods scan these folders and parse each file name
 * into a five-slot string row indexed by EntryIdx. GetEntryData reads one file and assigns its
 * lines to EntryData by the positions in EntryFileIdx. The save methods rebuild the path from
 * EntryData and write the same line layout through writeFile. ConvertDateTime converts between the
 * 14-digit stamp and a "yyyy-MM-dd HH:mm:ss" form.
 */
using System;
using System.Collections.Generic;
using System.IO;
using FileProc.Data;


namespace FileProc.Proc
{
    /// <summary>
    /// All members are static; the class keeps no state.
    /// </summary>
    public class EntryFile
    {
        //---------------------------------------------
        // データファイルインデックス
        public enum EntryIdx
        {
            /// <summary>
            /// These are the slot positions in each string[] row that GetEntryList returns; every
            /// row has exactly five slots.
            /// </summary>
            FileName,
            Title,
            Theme,
            Date,
            AmebaID
        };

        //---------------------------------------------
        // ファイル内部変数
        //
        private enum EntryFileIdx
        {
            /// <summary>
            /// These are the line positions in a post file: 0 date, 1 title, 2 theme, 3 theme ID, 4
            /// blank, and 5 onward the body.
            /// </summary>
            Date,
            Title,
            Theme,
            ThemeID,
            Space,
            Entry
        };

        /// <summary>
        /// This is the length of a "yyyyMMddHHmmss" stamp.
        /// </summary>
        private const int DATETIME_LEN = 14;

        //---------------------------------------------
        // 記事リスト取得
        public static List<string[]> GetEntryList()
        {
            List<string[]> lstData = new List<string[]>();

            string strEntryPath = FilePath.GetFilePath(FilePath.FileKind.ENTRY);

            // ID毎のフォルダを参照し、記事ファイルパスのリストを取得する
            string[] strIdDirPaths = Directory.GetDirectories(strEntryPath, "*", SearchOption.TopDirectoryOnly);

            // Each top-level folder name under the entry root is treated as an ID, and its rows
            // are gathered in folder order.
            for (int i = 0; i < strIdDirPaths.Length; i++)
            {
                // Am/AmebaIDの取得
                string[] strIdDirArray = strIdDirPaths[i].Split('\\', '/');

                // ID毎の記事リストを加える（ファイル名の分解はID指定の一覧と同じ）
                lstData.AddRange(GetEntryList(strIdDirArray[strIdDirArray.Length - 1]));
            }

            return lstData;
        }

        //---------------------------------------------
        // 記事リスト取得
        public static List<string[]> GetEntryList(string strID)
        {
            List<string[]> lstData = new List<string[]>();

            // The file names arrive without ".txt" and are collected from the ID folder and all of
            // its subfolders.
            List<string> lstFile = getEntryFileList(initializeEntry(strID));

            for (int j = 0; j < lstFile.Count; j++)
            {
                string[] strData = new string[5];
                strData[(int)EntryIdx.AmebaID] = strID;
                strData[(int)EntryIdx.FileName] = lstFile[j];

                // ファイル名を "-" で分割（題名の "-" は題名に含める）
                string[] strSplitArray = lstFile[j].Split(new char[] { '-' });

                // The last part is the date and the one before it the theme; any "-" before
                // those belongs to the title. A name with fewer than three parts is left out.
                if (strSplitArray.Length >= 3)
                {
                    int iDate = strSplitArray.Length - 1;
                    // If the last part is not exactly 14 characters, the Date slot becomes empty
                    // but the row is still added.
                    strSplitArray[iDate] = ConvertDateTime(strSplitArray[iDate], false);

                    // Join with a count of iDate-1 takes parts 0 to iDate-2. For example,
                    // "A-B-Tech-<stamp>" splits into 4 parts, so iDate = 3, Title = "A-B" and
                    // Theme = "Tech".
                    strData[(int)EntryIdx.Title] = string.Join("-", strSplitArray, 0, iDate - 1);
                    strData[(int)EntryIdx.Theme] = strSplitArray[iDate - 1];
                    strData[(int)EntryIdx.Date] = strSplitArray[iDate];
                    lstData.Add(strData);
                }
            }
            return lstData;
        }


        //---------------------------------------------
        // 記事データ取得
        public static bool GetEntryData(string strId, string strFileName, ref EntryData entryData)
        {
            // ファイルのオープン
            string strEntryPath = initializeEntry(strId);

            // The whole ID tree is searched. Both zero matches and the same name in two month
            // folders return false.
            string[] strPath = Directory.GetFiles(strEntryPath, strFileName + ".txt", SearchOption.AllDirectories);
            if (strPath.Length != 1)
            {
                return false;
            }

            List<string> lstFile = new List<string>();
            // A read failure returns false before entryData is changed.
            if (!FileRead.GetFileAllData(strPath[0], ref lstFile))
            {
                return false;
            }

            // ファイルパス保存
            entryData.FilePath = strPath[0];

            // ファイル内容をクラスに格納
            if (lstFile.Count > (int)EntryFileIdx.Entry)
            {
                for (int i = 0; i < lstFile.Count; i++)
                {
                    switch (i)
                    {
                        case (int)EntryFileIdx.Date:
                            // An unparsable date line aborts with false before any other field is
                            // set.
                            if (!entryData.SetDateTime(lstFile[i]))
                            {
                                return false;
                            }
                            break;

                        case (int)EntryFileIdx.Title:
                            entryData.Title = lstFile[i];
                            break;

                        case (int)EntryFileIdx.Theme:
                            entryData.Theme = lstFile[i];
                            break;

                        case (int)EntryFileIdx.ThemeID:
                            entryData.ThemeID = lstFile[i];
                            break;

                        case (int)EntryFileIdx.Entry:
                            // Dropping the five header lines leaves only the body. The loop then
                            // runs over the shorter list, but only indices 0 to 5 have cases, so
                            // the remaining iterations do nothing.
                            lstFile.RemoveRange(0, (int)EntryFileIdx.Entry);
                            entryData.Entry = lstFile.ToArray();
                            break;

                        case (int)EntryFileIdx.Space:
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

        //---------------------------------------------
        // 記事追加保存
        public static bool SetNewEntryData(string strId, EntryData entryData)
        {
            // ファイルパスを生成
            entryData.FilePath = makeFilePath(strId, entryData);

            return writeFile(entryData, false);
        }

        //---------------------------------------------
        // 記事編集保存
        public static bool SetUpdateEntryData(string strId, EntryData entryData)
        {
            // 変更前のファイルパスを一時的に格納
            string strOldFilePath = entryData.FilePath;

            // ファイルパスを生成
            entryData.FilePath = makeFilePath(strId, entryData);

            // パスが更新されていれば、変更前のファイルを新しいパスへ移してから上書きする
            if (strOldFilePath != entryData.FilePath)
            {
                // Moving rather than deleting keeps the post on disk if the write below fails.
                File.Move(strOldFilePath, entryData.FilePath);
            }

            // Passing true makes writeFile use the update write.
            return writeFile(entryData, true);
        }


        //---------------------------------------------
        // 記事リスト削除
        public static bool DeleteEntryData(string strId, string strFileName)
        {
            // ファイルのオープン
            string strEntryPath = initializeEntry(strId);

            // A missing or ambiguous match, or an exception (which is logged), returns false.
            try
            {
                string[] strPath = Directory.GetFiles(strEntryPath, strFileName + ".txt", SearchOption.AllDirectories);
                if (strPath.Length != 1)
                {
                    return false;
                }

                File.Delete(strPath[0]);
            }
            catch (Exception ex)
            {
                Console.WriteLine("記事ファイル削除Exception：" + ex.Message);
                return false;
            }
            
            return true;
        }

        //-----------------------------------------------------
        // パスの初期化
        //-----------------------------------------------------
        private static string initializeEntry(string strID)
        {
            // Resolves the root folder for one ID; every read, list and save in this class goes
            // through it.
            return FilePath.GetFilePath(FilePath.FileKind.ENTRY_ADDID, strID);
        }

        //-----------------------------------------------------
        // 記事ファイルパス名生成
        //-----------------------------------------------------
        private static string makeFilePath(string strID, EntryData entryData)
        {
            // パスの生成
            string strBasePath = initializeEntry(strID);

            // 日付
            DateTime datetime = entryData.DateTimeData;

            // ファイル名の生成
            string strFileName = entryData.Title + "-" + entryData.Theme + "-" + datetime.ToString("yyyyMMddHHmmss");

            // フォルダ名の生成
            string strFolderName = datetime.ToString("yyyyMM") + "/";

            // パスの追加
            strBasePath += strFolderName;

            // フォルダがなければ作成する
            if (!Directory.Exists(strBasePath))
            {
                // CreateDirectory also creates any missing parent folders.
                Directory.CreateDirectory(strBasePath);
            }

            // フルパスの生成
            return strBasePath + strFileName + ".txt";
        }

        /// <summary>
        /// Writes the lines in the order that GetEntryData reads them: date, title, theme, theme
        /// ID, a blank line, then the body. The flag selects which FileWrite method is used.
        /// </summary>
        private static bool writeFile(EntryData entryData, bool blUpdateFlg)
        {
            // 未保存のファイルリスト化
            List<string> lstSaveData = new List<string>();
            // The date is written with DATEPICKER_FORMAT, which SetDateTime must parse when the
            // file is read back.
            lstSaveData.Add(entryData.DateTimeData.ToString(EntryData.DATEPICKER_FORMAT));
            lstSaveData.Add(entryData.Title);
            lstSaveData.Add(entryData.Theme);
            lstSaveData.Add(entryData.ThemeID);
            lstSaveData.Add("");
            lstSaveData.AddRange(entryData.Entry);

            // 保存
            if (!blUpdateFlg)
            {
                if (!FileWrite.SetFileAllData(entryData.FilePath, lstSaveData))
                {
                    return false;
                }
            }
            else
            {
                if (!FileWrite.SetFileUpdateAllData(entryData.FilePath, lstSaveData))
                {
                    return false;
                }
            }

            return true;
        }

        //---------------------------------------------
        // ファイルリスト取得
        //---------------------------------------------
        private static List<string> getEntryFileList(string strPath)
        {
            List<string> lstData = new List<string>();

            // 拡張子「.txt」のファイルのみ取得する
            string[] strEntryFiles = Directory.GetFiles(strPath, "*.txt", SearchOption.AllDirectories);

            foreach (var file in strEntryFiles)
            {
                string strBaseName = Path.GetFileName(file);
                // Only the final extension is removed: "a.b.txt" splits into three parts, and the
                // loop rejoins the first two as "a.b".
                string[] strSplit = strBaseName.Split('.');
                string strFileName = string.Empty;
                for (int i = 0; i < strSplit.Length - 1; i++)
                {
                    if (i != 0)
                    {
                        strFileName += ".";
                    }
                    strFileName += strSplit[i];
                }

                // 記事リストに格納
                lstData.Add(strFileName);
            }

            return lstData;
        }

        //---------------------------------------------
        // 日付変換
        //---------------------------------------------
        public static string ConvertDateTime(string strDateTime, bool blRemoveFlg)
        {
            // Compacting example: "yyyy-MM-dd HH:mm:ss" (19 characters) loses its "-", ":" and " "
            // and becomes the 14 digits. Any other length after stripping returns an empty string.
            if (blRemoveFlg)
            {
                strDateTime = strDateTime.Replace("-", "");
                strDateTime = strDateTime.Replace(":", "");
                strDateTime = strDateTime.Replace(" ", "");

                if (strDateTime.Length == DATETIME_LEN)
                {
                    return strDateTime;
                }

                return string.Empty;
            }
            else
            {
                if (strDateTime.Length == DATETIME_LEN)
                {
                    // Inserting from the right end first keeps the earlier indices valid: 14
                    // digits become "yyyy-MM-dd HH:mm:ss" after inserts at 12, 10, 8, 6 and 4.
                    strDateTime = strDateTime.Insert(12, ":");
                    strDateTime = strDateTime.Insert(10, ":");
                    strDateTime = strDateTime.Insert(8, " ");
                    strDateTime = strDateTime.Insert(6, "-");
                    strDateTime = strDateTime.Insert(4, "-");

                    return strDateTime;
                }

                return string.Empty;
            }
        }
    }

}
