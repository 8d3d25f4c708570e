/*
 * Shared helpers: a static reference to the main form for showing or hiding it, conversion between
 * line arrays and CRLF text for text boxes, and a busy dialog meant to run on its own thread. The
 * busy dialog reads the static title and message when it starts. It closes once another thread
 * sets the volatile flag.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace Editor.Proc
{
    /// <summary>
    /// プログラム共通処理
    /// </summary>
    public static class Common
    {
        #region フィールド

        /// <summary>メインフォーム</summary>
        public static Main _Main;

        #endregion

        #region メソッド

        /// <summary>
        /// メインフォームの表示切替（メインフォームがまだなければ何もしない）
        /// </summary>
        /// <param name="blFlg">true：表示　false：非表示</param>
        public static void MainVisible(bool blFlg)
        {
            if (_Main != null)
            {
                _Main.Visible = blFlg;
            }
        }

        /// <summary>
        /// 行の配列をテキストボックス用の改行付きテキストにする
        /// </summary>
        /// <param name="strLines">行の配列</param>
        /// <returns>改行付きテキスト</returns>
        public static string AddBRLine(string[] strLines)
        {
            if (strLines == null)
            {
                return string.Empty;
            }
            // For example, {"a", "b"} becomes "a\r\nb", and an empty array gives an empty string.
            return string.Join("\r\n", strLines);
        }

        /// <summary>
        /// 改行付きテキストを行の配列にする（AddBRLineの逆）
        /// </summary>
        /// <param name="strText">改行付きテキスト</param>
        /// <returns>行の配列（空のテキストは空の配列）</returns>
        public static string[] RemoveBRLine(string strText)
        {
            if (string.IsNullOrEmpty(strText))
            {
                return new string[0];
            }
            // A bare LF also splits lines: "a\r\nb\n" gives {"a", "b", ""}. An array holding one
            // empty line joins to "", which comes back as an empty array.
            return strText.Replace("\r\n", "\n").Split('\n');
        }

        #endregion

        /// <summary>
        /// 処理中ダイアログのスレッド
        /// </summary>
        public static class ProcExe
        {
            /// <summary>ダイアログのタイトル</summary>
            public static string _Title = string.Empty;

            /// <summary>ダイアログのメッセージ</summary>
            public static string _Msg = string.Empty;

            /// <summary>終了フラグ（trueでダイアログを閉じる）</summary>
            public static volatile bool _Flg;

            /// <summary>
            /// スレッド本体：終了フラグが立つまで処理中ダイアログを表示する
            /// </summary>
            public static void ProcDialog()
            {
                using (Display.Dialog.ProcessDialog dlg = new Display.Dialog.ProcessDialog(_Title, _Msg))
                {
                    dlg.Show();
                    // The flag is never reset here, so it must be false before the thread starts
                    // or the dialog closes at once. DoEvents keeps this thread's dialog responsive
                    // while it polls every 50 ms.
                    while (!_Flg)
                    {
                        Application.DoEvents();
                        Thread.Sleep(50);
                    }
                    dlg.Close();
                }
            }
        }
    }
}
