using System.Collections.Generic;
using FileProc.Data;

namespace FileProc.Proc
{
    /// <summary>
    /// 顔文字ファイル関連処理クラス
    /// </summary>
    public class FaceFile
    {
        // 顔件名開始文字
        private const string TITLE_START = "/***";

        // 顔件名終了文字
        private const string TITLE_END = "***/";

        //------------------------------------------
        // 顔文字ファイルデータ取得
        //------------------------------------------
        /// <summary>
        /// 顔文字ファイルデータ取得
        /// </summary>
        /// <param name="lstData"></param>
        /// <returns></returns>
        public static bool GetFaceData(ref List<FaceData> lstData)
        {
            // 顔ファイルのパス取得
            string strFacePath = FilePath.GetFilePath(FilePath.FileKind.FACE);

            // 顔ファイルデータ取得
            List<string> lstFileData = new List<string>();

            // A read failure returns false and leaves lstData as it was.
            if (!FileRead.GetFileAllData(strFacePath, ref lstFileData))
            {
                return false;
            }

            // 顔データ整理
            FaceData faceData = null;

            // Groups are appended to lstData, which is not cleared, so any items the caller
            // already had remain.
            for (int i = 0; i < lstFileData.Count; i++)
            {
                // ファイルデータが顔タイトルかどうか判定
                if (lstFileData[i].Length > TITLE_START.Length + TITLE_END.Length)
                {
                    string strStart = lstFileData[i].Substring(0, TITLE_START.Length);
                    string strEnd = lstFileData[i].Substring(lstFileData[i].Length - TITLE_END.Length);

                    if (strStart == TITLE_START && strEnd == TITLE_END)
                    {
                        // The length is the total minus 8, which gives "Smile" in that example.
                        string strTitle = lstFileData[i].Substring(TITLE_START.Length, lstFileData[i].Length - (TITLE_END.Length + TITLE_START.Length));

                        if (faceData != null)
                        {
                            // A group is added only when the next title appears, which is why the
                            // last group needs its own add after the loop.
                            lstData.Add(faceData);
                        }

                        faceData = new FaceData();
                        faceData.Title = strTitle;
                        continue;
                    }
                }

                // Lines before the first title are dropped because no group exists yet; empty
                // lines are always skipped.
                if (lstFileData[i].Length > 0 && faceData != null)
                {
                    faceData.Data.Add(lstFileData[i]);
                }
            }

            // 最後のデータを追加（タイトル行がなければ何も加えない）
            if (faceData != null)
            {
                lstData.Add(faceData);
            }

            return true;
        }

        //------------------------------------------
        // 顔文字ファイルデータ設定
        //------------------------------------------
        /// <summary>
        /// 顔文字ファイルデータ設定
        /// </summary>
        /// <returns></returns>
        public static bool SetFaceData()
        {
            // Saves nothing; the result is always true.
            return true;
        }
    }

}
