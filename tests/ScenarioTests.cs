/*
 * Drives FormMain's scenario editor through its menus and dialogs, then checks the scenario file,
 * Globals.scenarios and every list that shows scenario names. Each test writes the data folder's
 * scenario file before Start. The file holds one "name~party|party|party" line per scenario, with
 * one entry per riding in the order North, South, East. The form's private controls are reached by
 * reflection. Each dialog a click opens is answered through Answering, in the order the click
 * opens them.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace Election_Simulator.Tests
{
    public class ScenarioTests : Harness
    {
        /// <summary>
        /// Reads one column of every row of the named grid as strings, in row order. Column 2 of
        /// gridScenario and gridDisplayScenario holds each riding's party.
        /// </summary>
        static string[] Column(FormMain form, string grid, int column)
        {
            return Get<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[column].Value).ToArray();
        }

        /// <summary>
        /// Item texts of a Telerik drop-down list, in list order.
        /// </summary>
        static string[] Items(FormMain form, string list)
        {
            return Get<RadDropDownList>(form, list).Items.Cast<object>().Select(i => i.ToString()).ToArray();
        }

        /// <summary>
        /// Answers the Save As dialog by typing the name and pressing OK; a message that OK opens
        /// is left to the next answer in the queue.
        /// </summary>
        Action<Form> SaveAsName(string name)
        {
            return dialog =>
            {
                Get<TextBox>(dialog, "textBoxName").Text = name;
                Press("btnOK")(dialog);
            };
        }

        [Fact]
        public void EditScenarios_FunctionsMenuKeepsTheScenarioFile()
        {
            // Both lines load, and the first is shown in the editor, which the next assertion
            // checks as A, B, C.
            File.WriteAllLines(ScenarioFile, new[] { "First~A|B|C", "Second~B|B|B" });
            FormMain form = Start();
            Assert.Equal(new[] { "A", "B", "C" }, Column(form, "gridScenario", 2));

            // The grid indexer takes column then row, so this sets East's party in the edited
            // scenario to A.
            Get<DataGridView>(form, "gridScenario")[2, 2].Value = "A";
            // Save rewrites the file in place, keeping line order and changing only First.
            Get<RadMenuItem>(form, "radMenuItemSave").PerformClick();
            Assert.Equal(new[] { "First~A|B|A", "Second~B|B|B" }, File.ReadAllLines(ScenarioFile));

            // Save As with a new name appends a line and offers the name wherever a scenario can
            // be picked: the editor list, the display list and the scenario column of the step
            // grid.
            Answering(() => Get<RadMenuItem>(form, "radMenuItemSaveAs").PerformClick(), SaveAsName("Third"));
            Assert.Equal("Third", Get<RadDropDownList>(form, "radDropDownListEditScenarios").Text);
            Assert.Equal(new[] { "First", "Second", "Third" }, Items(form, "radDropDownListScenarios"));
            Assert.Contains("Third", ((DataGridViewComboBoxColumn)Get<DataGridView>(form, "gridSteps").Columns[1]).Items.Cast<string>());
            Assert.Contains("Third~A|B|A", File.ReadAllLines(ScenarioFile));

            // Clear empties only the grid; the parties stored for Third stay in Globals.scenarios.
            Get<RadMenuItem>(form, "radMenuItemClear").PerformClick();
            Assert.Equal(new[] { "", "", "" }, Column(form, "gridScenario", 2));
            Assert.Equal("A|B|A", Globals.scenarios["Third"]);

            // Delete asks first; Yes removes Third, the scenario in the editor, from both lists
            // and from the file.
            Answering(() => Get<RadMenuItem>(form, "radMenuItemDelete").PerformClick(), Message(DialogResult.Yes));
            Assert.Equal(new[] { "First", "Second" }, Items(form, "radDropDownListEditScenarios"));
            Assert.Equal(new[] { "First", "Second" }, Items(form, "radDropDownListScenarios"));
            Assert.Equal(new[] { "First~A|B|A", "Second~B|B|B" }, File.ReadAllLines(ScenarioFile));
            Assert.Equal("Are you sure you want to delete scenario Third", Messages.Single());

            // Closing the form leaves the file as the last save wrote it.
            form.Close();
            Assert.Equal(new[] { "First~A|B|A", "Second~B|B|B" }, File.ReadAllLines(ScenarioFile));
        }

        /// <summary>
        /// Save As under an existing name updates that scenario; a refused Delete keeps it; a name
        /// with '~' is refused and the dialog stays open.
        /// </summary>
        [Fact]
        public void SaveAsExistingNameUpdatesIt_DeleteAnsweredNoKeepsIt()
        {
            File.WriteAllLines(ScenarioFile, new[] { "First~A|B|C", "Second~B|B|B" });
            FormMain form = Start();
            // North's party becomes C, so the grid now reads C|B|C.
            Get<DataGridView>(form, "gridScenario")[2, 0].Value = "C";

            // An existing name takes the grid's parties in its own line; no second Second line or
            // list entry appears.
            Answering(() => Get<RadMenuItem>(form, "radMenuItemSaveAs").PerformClick(), SaveAsName("Second"));
            Assert.Equal(new[] { "First~A|B|C", "Second~C|B|C" }, File.ReadAllLines(ScenarioFile));
            Assert.Equal(new[] { "First", "Second" }, Items(form, "radDropDownListEditScenarios"));

            // Set directly so the Delete below targets First.
            Globals.currentScenario = "First";
            Answering(() => Get<RadMenuItem>(form, "radMenuItemDelete").PerformClick(), Message(DialogResult.No));
            Assert.Equal(2, Globals.scenarios.Count);

            // OK on a name with '~' opens a message while Save As is still open. Once the message
            // is answered, the same dialog is free again and takes the third answer, Cancel.
            Answering(() => Get<RadMenuItem>(form, "radMenuItemSaveAs").PerformClick(), SaveAsName("Bad~Name"), Message(), Press("btnCancel"));
            Assert.Equal("A scenario name must not be empty or contain '~'.", Messages.Last());
            Assert.Equal(2, Globals.scenarios.Count);
        }

        [Fact]
        public void ScenarioFile_IgnoresMalformedLinesAndKeepsTheFirstOfADuplicate()
        {
            // A line without '~' and a line with two '~' are dropped, and the second Good is
            // ignored.
            File.WriteAllLines(ScenarioFile, new[] { "Good~A|B|C", "no separator", "Two~A~B", "Good~C|C|C", "Other~B|B|B" });

            FormMain form = Start();

            Assert.Equal(new[] { "Good", "Other" }, Globals.scenarios.Keys);
            Assert.Equal("A|B|C", Globals.scenarios["Good"]);
            Assert.Equal(new[] { "Good", "Other" }, Items(form, "radDropDownListEditScenarios"));
        }

        [Fact]
        public void DisplayScenario_ShowsLeadersAndSeatsLargestFirst()
        {
            // Empty leaves every riding without a party; Mixed gives B two ridings and A one.
            File.WriteAllLines(ScenarioFile, new[] { "Empty~||", "Mixed~B|A|B" });
            FormMain form = Start();

            // Index 1 picks Mixed, the second line of the file.
            Get<RadDropDownList>(form, "radDropDownListScenarios").SelectedIndex = 1;

            Assert.Equal(new[] { "B", "A", "B" }, Column(form, "gridDisplayScenario", 2));
            DataGridView totals = Get<DataGridView>(form, "gridTotals");
            // Rows run from most seats to fewest, and C, a main party that leads nowhere, still
            // gets a row with 0.
            Assert.Equal(new[] { "B 2", "A 1", "C 0" }, totals.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + " " + r.Cells[1].Value));
        }
    }
}
