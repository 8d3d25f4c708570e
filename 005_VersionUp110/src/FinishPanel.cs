namespace VersionUp1._1._0
{
    public partial class FinishPanel : PanelBase
    {
        public FinishPanel()
        {
            InitializeComponent();
            titleLabel.Text = "アップデートが完了しました。【終了】ボタンを押してください";
        }
    }
}
