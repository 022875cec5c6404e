using System.Reflection;
using System.Windows.Forms;

namespace Dice
{
    //バージョン情報　製品名、バージョン、著作権はアセンブリの属性から表示する
    public partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();

            Assembly assembly = Assembly.GetExecutingAssembly();
            // The assembly must carry AssemblyProduct and AssemblyCopyright attributes, because
            // GetCustomAttribute returns null without them and this line then throws.
            string product = assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;
            Text = product + " のバージョン情報";
            labelProductName.Text = product;
            labelVersion.Text = "バージョン " + assembly.GetName().Version;
            labelCopyright.Text = assembly.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright;
        }
    }
}
