/*
 * Checks what FormMain does when it opens: the preferences dialog, loading the election for the
 * chosen date, and closing the program when it cannot go on. Each test answers the preferences
 * dialog through Start and reads the form's private controls by reflection.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Election_Simulator.Tests
{
    public class StartTests : Harness
    {
        [Fact]
        public void Start_LoadsTheElectionOfThePreferredDate()
        {
            // One scenario whose East entry is empty.
            File.WriteAllText(ScenarioFile, "Sweep~A|B|\n");

            FormMain form = Start();

            // The seeded election has three ridings on the preferred date.
            Assert.Equal("3", Get<TextBox>(form, "textBoxRidings").Text);
            foreach (string grid in new[] { "gridScenario", "gridDisplayScenario" })
            {
                DataGridView rows = Get<DataGridView>(form, grid);
                // Rows follow datafeed IDs 1, 2 and 3, not the insert order East, North, South.
                Assert.Equal(new[] { "North", "South", "East" }, rows.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[1].Value));
            }
            DataGridViewComboBoxColumn parties = (DataGridViewComboBoxColumn)Get<DataGridView>(form, "gridScenario").Columns[2];
            // The choices are an empty entry and then the main parties in letter order, whatever
            // the insert order. X, which is not a main party, is not offered.
            Assert.Equal(new[] { "", "A", "B", "C" }, parties.Items.Cast<string>());
            // The only scenario in the file becomes current.
            Assert.Equal("Sweep", Globals.currentScenario);
            // A fresh settings folder gives 120 step rows.
            Assert.Equal(120, Get<DataGridView>(form, "gridSteps").Rows.Count);
        }

        [Fact]
        public void Preferences_AreThereAgainAtTheNextStart()
        {
            // The first start saves preferences with timeline on, and Close ends it before the
            // second start reads them.
            Start(Preferences(timeline: true)).Close();

            string[] shown = null;
            FormMain form = Start(dialog =>
            {
                // These are read before OK, so they are the values the dialog opened with.
                shown = new[] { "textBoxServer", "textBoxDatabase", "textBoxUser", "textBoxPassword", "textBoxDataDir" }
                    .Select(name => Get<TextBox>(dialog, name).Text)
                    .Concat(new[] { Get<NumericUpDown>(dialog, "numericPort").Value.ToString(), Get<DateTimePicker>(dialog, "dateTimePickerElection").Value.Date.ToString("d"),
                        Get<CheckBox>(dialog, "checkBoxTimeline").Checked.ToString() }).ToArray();
                Press("btnOK")(dialog);
            });

            // The date is compared by day, in short date form.
            Assert.Equal(new[] { Server, Database, User, Password, DataDir, "3306", ElectionDate.ToString("d"), "True" }, shown);
            Assert.True(form.Visible);
        }

        /// <summary>
        /// Cancel in the preferences dialog, a database that cannot be reached, and an election date
        /// with no ridings each close the program.
        /// </summary>
        [Fact]
        public void Start_ClosesWhenCancelledUnreachableOrWithoutRidings()
        {
            // Cancel disposes the form without any message.
            Assert.True(Start(Press("btnCancel")).IsDisposed);

            // Port 1 cannot connect, and 29 April has no ridings; each shows one message and then
            // the form is disposed.
            Assert.True(Start(Preferences(port: "1"), Message()).IsDisposed);
            Assert.True(Start(Preferences(date: new DateTime(2025, 4, 29)), Message()).IsDisposed);

            Assert.Equal(new[] { "Could not connect to the Elector database.",
                "The election date is likely wrong since there were no ridings found for the specified election date." }, Messages);
        }
    }
}
