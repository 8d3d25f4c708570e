/*
 * Maps each kind of data file to a path under a "file" folder beside the running executable,
 * creating any missing folder or empty file before returning the path. The Proc classes ask for a
 * path and then open it, which works on first run because the file already exists, even if empty.
 * Kinds tied to a blog take extra path segments, and connectDirectory appends each one as a
 * folder. Every call checks the disk and may write to it, except the single-argument overload's
 * web image root.
 */
using System;
using System.IO;

namespace FileProc
{
    /// <summary>
    /// 画像・デスクトップ・記事ファイルパスを取得する
    /// </summary>
    public class FilePath
    {
        #region Enum ------------------

        /// <summary>
        /// ファイル種別
        /// </summary>
        public enum FileKind
        {
            /// <summary>
            /// 顔文字
            /// </summary>
            FACE,

            /// <summary>
            /// 記事
            /// </summary>
            ENTRY,

            /// <summary>
            /// 記事,引数ブログID指定
            /// </summary>
            ENTRY_ADDID,

            /// <summary>
            /// ブログ設定
            /// </summary>
            LOGIN,

            /// <summary>
            /// ブログ上の画像リンク
            /// </summary>
            IMAGE_WEB,

            /// <summary>
            /// 画像
            /// </summary>
            IMAGE_ROOT,

            /// <summary>
            /// 画像,引数ブログID指定
            /// </summary>
            IMAGE_DATE,

            /// <summary>
            /// 画像,設定ファイル,引数ブログID指定
            /// </summary>
            IMAGE_SETTING,

            /// <summary>
            /// 定型文ファイル
            /// </summary>
            FIX_SENTENCE,

            /// <summary>
            /// ヘッダ・フッタファイル
            /// </summary>
            HEADER_FOOTER,

            /// <summary>
            /// テーマファイル,引数ブログID指定
            /// </summary>
            THEME,

            /// <summary>
            /// ピクチャ文字
            /// </summary>
            PIC_CHAR,

            /// <summary>
            /// デコペタ
            /// </summary>
            DECO_PETA
        }

        #endregion

        #region Field ------------------

        /// <summary>
        /// ファイル格納先
        /// </summary>
        private const string FILE_PATH = "/file/";

        /// <summary>
        /// 記事ファイル格納先
        /// </summary>
        private const string ENTRY_PATH = "entry/";

        /// <summary>
        /// 画像ファイル日付別フォルダ格納先
        /// </summary>
        private const string IMAGE_PATH = "image/";

        /// <summary>
        /// 顔文字データファイルパス
        /// </summary>
        private const string FACE_FILE_PATH = "face.txt";

        /// <summary>
        /// ブログ設定データファイルパス
        /// </summary>
        private const string LOGIN_FILE_PATH = "Login.xml";

        /// <summary>
        /// 画像設定データファイルパス
        /// </summary>
        private const string IMAGE_SET_FILE_PATH = "Setting.xml";

        /// <summary>
        /// 定型文データのパス
        /// </summary>
        private const string FIX_FILE_PATH = "FixSentence.xml";

        /// <summary>
        /// ヘッダ・フッタデータのパス
        /// </summary>
        private const string HEADER_FOOTER_PATH = "HeaderFooter.xml";

        /// <summary>
        /// テーマデータファイルパス
        /// </summary>
        private const string THEME_PATH = "Theme.xml";

        /// <summary>
        /// ピクチャ文字データファイルパス
        /// </summary>
        private const string PIC_CHAR_PATH = "PicChar.txt";

        /// <summary>
        /// デコぺタデータファイルパス
        /// </summary>
        private const string DECO_PETA_PATH = "DecoPeta.txt";

        /// <summary>
        /// WEB上の画像ファイルルート
        /// </summary>
        private const string WEB_IMAGE_LINK = "http://stat.ameba.jp";

        #endregion

        #region Public method ---------------
       
        /// <summary>
        /// 指定ファイル種別のパスを取得する
        /// </summary>
        /// <param name="fileKind">指定ファイル種別</param>
        /// <returns>指定ファイル種別のパス</returns>
        public static string GetFilePath(FileKind fileKind)
        {
            // ブログ上のパスはWebリンク
            if (fileKind == FileKind.IMAGE_WEB)
                return WEB_IMAGE_LINK;
            // An empty array means no extra folders, so ENTRY_ADDID, IMAGE_DATE and THEME reached
            // through this overload use the bare entry or image folder.
            return GetFilePath(fileKind, new string[] { });
        }

        /// <summary>
        /// 指定ファイル種別のパスを取得する
        /// </summary>
        /// <param name="fileKind">指定ファイル種別</param>
        /// <param name="strParam">引数のパス</param>
        /// <returns>指定ファイル種別のパス</returns>
        public static string GetFilePath(FileKind fileKind, params string[] strParam)
        {
            // ファイル格納先までの親パス取得
            string strPath = Directory.GetParent(System.Windows.Forms.Application.ExecutablePath).FullName + FILE_PATH;
            // For an executable at C:\App\Tool.exe the base is "C:\App/file/", and Windows path
            // APIs accept the mixed separators. The base folder is created on every call, before
            // the kind-specific part is added.
            makeDirectory(strPath);
            switch (fileKind)
            {
                case FileKind.FACE:
                    strPath += FACE_FILE_PATH;
                    makeFile(strPath);
                    break;
                // ENTRY ignores strParam, so any segments passed with it are dropped.
                case FileKind.ENTRY:
                    strPath += ENTRY_PATH;
                    makeDirectory(strPath);
                    break;
                // With strParam {"blog1"} this yields "C:\App/file/entry/blog1/", and that folder
                // is created.
                case FileKind.ENTRY_ADDID:
                    strPath += ENTRY_PATH;
                    connectDirectory(strParam, ref strPath);
                    makeDirectory(strPath);
                    break;
                case FileKind.LOGIN:
                    strPath += LOGIN_FILE_PATH;
                    makeFile(strPath);
                    break;
                // IMAGE_ROOT and IMAGE_DATE share one path: with no segments the result is the
                // image folder itself, and with segments it is a folder below it.
                case FileKind.IMAGE_ROOT:
                case FileKind.IMAGE_DATE:
                    strPath += IMAGE_PATH;
                    connectDirectory(strParam, ref strPath);
                    makeDirectory(strPath);
                    break;
                // Only the folder is created here; Setting.xml itself is not created, unlike the
                // other file kinds.
                case FileKind.IMAGE_SETTING:
                    strPath += IMAGE_PATH;
                    connectDirectory(strParam, ref strPath);
                    makeDirectory(strPath);
                    strPath += IMAGE_SET_FILE_PATH;
                    break;
                case FileKind.FIX_SENTENCE:
                    strPath += FIX_FILE_PATH;
                    makeFile(strPath);
                    break;
                case FileKind.HEADER_FOOTER:
                    strPath += HEADER_FOOTER_PATH;
                    makeFile(strPath);
                    break;
                // Theme data sits beside the entries: {"blog1"} gives
                // "C:\App/file/entry/blog1/Theme.xml", and both the folder and an empty file are
                // created.
                case FileKind.THEME:
                    strPath += ENTRY_PATH;
                    connectDirectory(strParam, ref strPath);
                    makeDirectory(strPath);
                    strPath +=THEME_PATH;
                    makeFile(strPath);
                    break;
                case FileKind.PIC_CHAR:
                    strPath += PIC_CHAR_PATH;
                    makeFile(strPath);
                    break;
                case FileKind.DECO_PETA:
                    strPath += DECO_PETA_PATH;
                    makeFile(strPath);
                    break;
                
            }

            // A kind with no case, such as IMAGE_WEB passed straight to this overload, returns the
            // base folder path.
            return strPath;
        }

        
        #endregion

        #region Private method ---------------

        /// <summary>
        /// ディレクトリがなければ作成する
        /// </summary>
        /// <param name="strPath">確認するパス</param>
        private static void makeDirectory(string strPath)
        {
            // CreateDirectory also makes any missing parent folders, so nested segment paths need
            // no separate steps.
            if (!Directory.Exists(strPath))
                Directory.CreateDirectory(strPath);
        }

        /// <summary>
        /// ファイルがなければ作成する
        /// </summary>
        /// <param name="strPath">確認するパス</param> 
        private static void makeFile(string strPath)
        {
            if (!File.Exists(strPath))
            {
                // Closing the stream at once releases the handle, so the caller can open the new
                // zero-length file right after.
                FileStream fs = File.Create(strPath);
                fs.Close();
            }
        }

        /// <summary>
        /// strParam内のパスをstrPathに追加する
        /// </summary>
        /// <param name="strParam"></param>
        /// <param name="strPath"></param>
        private static void connectDirectory(string[] strParam, ref string strPath)
        {
            // パラメータの数だけディレクトリを結合
            if (strParam != null)
            {
                // Each segment gets a trailing "/", e.g. {"a","b"} turns ".../image/" into
                // ".../image/a/b/", so a file name can be appended directly; a null array adds
                // nothing.
                for (int i = 0; i < strParam.Length; i++)
                {
                    strPath += strParam[i] + "/";
                }
            }
        }
        #endregion
    }
}
