using System;
using System.Windows.Forms;

namespace Election_Simulator
{
    /// <summary>
    /// Asks for the name to save the edited scenario under, starting from Globals.currentScenario.
    /// </summary>
    public partial class FormSaveScenario : Form
    {
        public FormSaveScenario()
        {
            InitializeComponent();
            textBoxName.Text = Globals.currentScenario;
        }

        /// <summary>
        /// An empty name, or one holding '~', would be dropped from the scenario file on load.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (textBoxName.Text.Length == 0 || textBoxName.Text.Contains("~"))
            {
                MessageBox.Show("A scenario name must not be empty or contain '~'.");
                return;
            }

            Globals.currentScenario = textBoxName.Text;
            DialogResult = DialogResult.OK;
        }
    }
}
