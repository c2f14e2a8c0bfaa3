using System.Windows.Forms;

namespace PELRIMEX.Main
{
    /// <summary>
    /// The start-up splash that Program.Main shows until MainForm has loaded (MainForm.LoadAndClose.cs closes it).
    /// </summary>
    public partial class SplashScreen1 : Form
    {
        public SplashScreen1()
        {
            InitializeComponent();
            lbl_version.Text = Application.ProductVersion;
        }
    }
}
