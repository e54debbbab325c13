namespace MirrorPartsChecker
{
    /// <summary>
    /// 外部参照パーツ名の変更。Form5と同じ画面で、押したボタンはProgram.f6buttonNoに記録する。
    /// </summary>
    public partial class Form6 : Form5
    {
        public Form6()
        {
            InitializeComponent();
        }

        protected override void SetButtonNo(int no)
        {
            Program.f6buttonNo = no;
        }
    }
}
