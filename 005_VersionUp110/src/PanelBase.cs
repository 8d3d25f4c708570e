/*
 * Base page for the wizard. It shares the title label with subclasses and lets each page override
 * CheckNextPage, which here always allows moving on.
 */
using System.Windows.Forms;

namespace VersionUp1._1._0
{
    /// <summary>
    /// ウィザードの各ページの基底パネル
    /// </summary>
    public partial class PanelBase : UserControl
    {
        public PanelBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 次のページへ進めるかどうか
        /// </summary>
        /// <returns>進める：true / 進めない：false</returns>
        public virtual bool CheckNextPage()
        {
            return true;
        }
    }
}
