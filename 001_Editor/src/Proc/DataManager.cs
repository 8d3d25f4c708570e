/*
 * Holds program-wide state as static fields that other classes read and write directly: the login
 * list, the chosen login, entry data, the shared browser, and the lists loaded from settings
 * files. InitInstance gives each field a fresh empty instance.
 */
using System.Collections.Generic;

using FileProc.Data;
using HtmlProc.Browser;

namespace Editor.Proc
{
    public static class DataManager
    {
        /// <summary>ログインデータ</summary>
        public static List<LoginData> _LoginDataList;

        /// <summary>ログインデータ</summary>
        public static LoginData _LoginData;

        /// <summary>投稿データ</summary>
        public static EntryData _EntryData;

        /// <summary>ブラウザ</summary>
        public static ExWebBrowser _ExWebBrowser;

        /// <summary>定型文データ</summary>
        public static List<FixSentenceData> _FixSentenceData;

        /// <summary>画像設定データ</summary>
        public static List<ImageSettingData> _ImageSettingData;

        /// <summary>ヘッダ・フッター</summary>
        public static HeaderFooterData _HeaderFooterData;

        /// <summary>テーマデータ</summary>
        public static List<ThemeData> _ThemeData;

        /// <summary>絵文字データ</summary>
        public static List<PicCharData> _PicCharData;

        /// <summary>おねだりボタンデータ</summary>
        public static List<DecoPetaData> _DecoPetaData;

        /// <summary>
        /// Must run before the file loaders, which receive these fields by ref; Program calls it
        /// first. Calling it again replaces all ten instances and drops any loaded data.
        /// </summary>
        public static void InitInstance()
        {
            _EntryData = new EntryData();
            _ExWebBrowser = new ExWebBrowser();
            _FixSentenceData = new List<FixSentenceData>();
            _LoginData = new LoginData();
            _LoginDataList = new List<LoginData>();
            _ImageSettingData = new List<ImageSettingData>();
            _ThemeData = new List<ThemeData>();
            _HeaderFooterData = new HeaderFooterData();
            _PicCharData = new List<PicCharData>();
            _DecoPetaData = new List<DecoPetaData>();
        }

    }
}
