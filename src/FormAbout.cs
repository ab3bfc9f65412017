/*
 * Fills the About dialog with the application's product name and version once, when it is
 * constructed.
 */
using System.Windows.Forms;

namespace Election_Simulator
{
    public partial class FormAbout : Form
    {
        public FormAbout()
        {
            InitializeComponent();
            labelProduct.Text = Application.ProductName;
            labelVersion.Text = string.Format("Version {0}", Application.ProductVersion);
        }
    }
}
