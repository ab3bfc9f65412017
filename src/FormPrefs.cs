/*
 * Edits the preferences kept in Globals. The constructor copies each value into its control, and
 * OK copies them back and saves them at once through Globals.WritePreferences. Cancel changes
 * nothing in Globals, because only the OK handler writes.
 */
using System;
using System.Windows.Forms;

namespace Election_Simulator
{
    /// <summary>
    /// Database connection, election date, data folder and timeline switch, kept by Globals.
    /// </summary>
    public partial class FormPrefs : Form
    {
        public FormPrefs()
        {
            InitializeComponent();

            textBoxServer.Text = Globals.MySQLServer;
            int port;
            // Port text that is not a whole number shows as 3306, and the control holds only 1 to
            // 65535, so the port saved on OK always lies in that range.
            numericPort.Value = int.TryParse(Globals.MySQLPort, out port) ? port : 3306;
            textBoxDatabase.Text = Globals.DatabaseName;
            textBoxUser.Text = Globals.MySQLUserid;
            textBoxPassword.Text = Globals.MySQLPassword;
            dateTimePickerElection.Value = Globals.electionDate;
            textBoxDataDir.Text = Globals.dataDir;
            checkBoxTimeline.Checked = Globals.writeTimelineData;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Globals.MySQLServer = textBoxServer.Text;
            // The decimal has no fraction here, so 3306 becomes "3306", which Database.Init reads
            // back with uint.Parse.
            Globals.MySQLPort = numericPort.Value.ToString();
            Globals.DatabaseName = textBoxDatabase.Text;
            Globals.MySQLUserid = textBoxUser.Text;
            Globals.MySQLPassword = textBoxPassword.Text;
            // Only the day is kept, because the preferences file stores the date without its time.
            Globals.electionDate = dateTimePickerElection.Value.Date;
            Globals.dataDir = textBoxDataDir.Text;
            Globals.writeTimelineData = checkBoxTimeline.Checked;
            Globals.WritePreferences();
        }
    }
}
