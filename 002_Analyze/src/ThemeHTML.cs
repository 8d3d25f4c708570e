/*
 * Collects theme id and name pairs from the line after the contents-form marker, then removes
 * repeated pairs in place before returning the list. That line is split into tags on '<', and each
 * hidden theme_id input gives one entry. Its id comes from that tag and its name from the tag two
 * positions later. Two entries count as duplicates only when both id and name are equal.
 */
namespace Analyze
{
    using System;
    using System.Collections.Generic;
    using FileProc.Data;

    /// <summary>
    /// テーマHTML解析クラス
    /// </summary>
    /// <remarks>
    /// 最終更新日：2008/09/09
    /// </remarks>
    public class ThemeHTML : BaseHTML
    {
        /// <summary>テーマ一覧を取得(重複のおそれあり)</summary>
        /// <remarks>
        /// 重複するのはフレームワークが重複して設計されているため。RayReader機能ではないので検出はしない。
        /// </remarks>
        /// <param name="strHTML">HTML文字列配列</param>
        /// <returns>テーマリスト</returns>
        public static List<ThemeData> GetThemeData(string[] strHTML)
        {
            List<ThemeData> lstData = new List<ThemeData>();
            string[] tmp;
            string[] strAttr;
            for (int i = 0; i < strHTML.Length; ++i)
            {
                if (strHTML[i] == "<div id=\"contentsForm\">")
                {
                    tmp = strHTML[i + 1].Split(new char[1] { '<' }, StringSplitOptions.RemoveEmptyEntries);
                    for (int j = 0; j < tmp.Length; ++j)
                    {
                        // 35文字に満たないタグ（閉じタグなど）はそのまま比べる
                        string strInput = tmp[j].Length < 35 ? tmp[j] : tmp[j].Substring(0, 35);
                        // The marker is exactly 35 characters long, so any attributes after
                        // name="theme_id" do not affect the match.
                        if (strInput == "input type=\"hidden\" name=\"theme_id\"")
                        {
                            ThemeData stData = new ThemeData();
                            strAttr = tmp[j].Split(new char[1] { '"' }, StringSplitOptions.RemoveEmptyEntries);
                            // The id is the sixth non-empty quote-delimited field. For `input
                            // type="hidden" name="theme_id" value="12"/>`, index 5 is `12`.
                            stData.ThemeID = strAttr[5];
                            // The name is taken from the tag two positions after the id tag, using
                            // the same sixth-field rule.
                            strAttr = tmp[j + 2].Split(new char[1] { '"' }, StringSplitOptions.RemoveEmptyEntries);
                            stData.ThemeName = strAttr[5];
                            lstData.Add(stData);
                        }
                    }
                }
            }
            // Repeated pairs are removed here, so each id and name pair appears at most once in
            // the result.
            NarrowData(ref lstData);
            return lstData;
        }

        /// <summary>重複しているテーマを配列から消す</summary>
        /// <remarks>
        /// 線形探査で消すとき、  0-1-2-3-4-21-22-23-24-19-20-21-22-23-24ように重複していき、
        /// そこを消してみると 0-1-2-3-4-19-20-21-22-23-24 になってしまう。
        /// 後ろ向きに消せばそのようなことは起きないことを確認している。
        /// </remarks>
        /// <param name="lstData">重複したデータが入ったリスト</param>
        private static void NarrowData(ref List<ThemeData> lstData)
        {
            // For each entry i, later entries are scanned from the end back to i+1 and equal ones
            // are removed. Removing at j only shifts elements that have already been checked, so
            // no entry is skipped, and the first occurrence keeps its place. Example: [A,B,A,A]
            // with i=0 removes indices 3 and 2, leaving [A,B].
            for (int i = 0; i < lstData.Count; ++i)
            {
                ThemeData stTmp = lstData[i];
                for (int j = lstData.Count - 1; j > i; --j)
                {
                    ThemeData stData = lstData[j];
                    if (stTmp.ThemeID == stData.ThemeID
                        && stTmp.ThemeName == stData.ThemeName)
                    {
                        lstData.RemoveAt(j);
                    }
                }
            }
        }
    }
}
