/*
 * Entry point. It enables visual styles, then runs BaseDialog as the main form on an STA thread
 * until that form closes.
 */
using System;
using System.Windows.Forms;

namespace VersionUp1._1._0
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new BaseDialog());
        }
    }
}
