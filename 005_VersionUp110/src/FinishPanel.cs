/*
 * Last wizard page. Its label announces completion by default, and SetFailed replaces that with a
 * message saying the data was restored.
 */
namespace VersionUp1._1._0
{
    public partial class FinishPanel : PanelBase
    {
        public FinishPanel()
        {
            InitializeComponent();
            titleLabel.Text = "アップデートが完了しました。【終了】ボタンを押してください";
        }

        /// <summary>
        /// アップデートに失敗してデータを元に戻したことを表示する
        /// </summary>
        public void SetFailed()
        {
            titleLabel.Text = "アップデートに失敗したため、データを元に戻しました。【終了】ボタンを押してください";
        }
    }
}
