using System;
using System.Collections.Generic;

namespace FileProc.Proc
{
    /// <summary>
    /// ピクチャ文字ファイル
    /// </summary>
    public class PicCharFile
    {
        // ピクチャ文字タイトルのはじめ
        private const string TITLE_START = "/***";
       
        // ピクチャ文字のタイトルの終わり
        private const string TITLE_END = "***/";

        /// <summary>
        /// ピクチャ文字データを文字列から取得
        /// </summary>
        /// <param name="lstData">出力データ</param>
        /// <returns>false:取得失敗 true:取得成功</returns>
        public static bool GetPicCharData(ref List<Data.PicCharData> lstData)
        {
            // ピクチャ文字ファイルからデータを取り出す
            string strPath = FilePath.GetFilePath(FilePath.FileKind.PIC_CHAR);
            List<string> lstString = new List<string>();
            // The list passed in must already exist; groups are added to it without clearing it.
            if (!FileRead.GetFileAllData(strPath, ref lstString))
                return false;

           Data.PicCharData picCharData = null;
            

            // データファイルから一行ずつ データに格納する
            for (int i = 0; i < lstString.Count; i++)
            {
                
                // Empty fields are dropped when splitting, so a blank line gives no fields, and a
                // line with three or more fields, such as text containing a comma, is skipped.
                string temp = lstString[i];

                // 行データから、文字からアイテムファイルパスと代表文字を分解
                string[] split = temp.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                // 項目名は単一データで入ってるので判断する 
                if (split.Length == 1)
                {
                    // プロットしてること以外は一番最初にプロットされるので一個前に突っ込む
                    if (picCharData!=null)
                        lstData.Add(picCharData);
                    // 新しいピクチャ文字データを作る
                    picCharData = new Data.PicCharData();

                    // タイトルを挿入
                    if (lstString[i].Length > TITLE_START.Length + TITLE_END.Length)
                    {
                        // タイトルのスタートとエンドを確認する
                        string strTitleStart = lstString[i].Substring(0 , TITLE_START.Length);
                        string strTitleEnd = lstString[i].Substring(lstString[i].Length - TITLE_END.Length);
                        if (strTitleStart == TITLE_START && strTitleEnd == TITLE_END)
                        {
                            // はじめの記号を消す
                            string strDataTitle = lstString[i].Substring(TITLE_START.Length, lstString[i].Length - (TITLE_END.Length + TITLE_START.Length));
                            picCharData.Title = strDataTitle;
                        }
                    }
                }
                else if (split.Length == 2)
                {
                    picCharData.InsertData(split[0], split[1]);
                }
            }
            // The last group is added after the loop; a file with no group line adds nothing.
            if (picCharData != null)
                lstData.Add(picCharData);
            return true;
        }
    }
}
