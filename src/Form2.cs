/*
 * The print preview dialog, whose public controls callers fill and read directly.
 */
using System.Windows.Forms;

namespace Dice
{
    //印刷プレビューフォーム　印刷ボタンはOK、キャンセルボタンはCancelを返して閉じる
    public partial class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();
        }
    }
}
