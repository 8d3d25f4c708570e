using System.Windows.Forms;

namespace Editor.Display.Dialog
{
    /// <summary>
    /// 処理中ダイアログ（Common.ProcExe のスレッドが表示する）
    /// </summary>
    public partial class ProcessDialog : Form
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="strTitle">タイトル</param>
        /// <param name="strMsg">メッセージ</param>
        public ProcessDialog(string strTitle, string strMsg)
        {
            InitializeComponent();
            this.Text = strTitle;
            msgLabel.Text = strMsg;
        }
    }
}
