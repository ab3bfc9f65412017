/*
 * Runs the simulation in FormMain against the seeded election and checks what each step writes to
 * the test database. Settings sets the number of steps, makes each step one minute long, sets the
 * vote count to 30000 and names the scenario for each step. Play starts the run and then stops the
 * form's timer, so RunStep can tick the countdown itself and wait until the background worker has
 * finished a step. Polls, Leading, Elected and Votes read riding, party and candidate rows back as
 * short strings. The Run scenario gives East no party, so East shows what happens to a riding with
 * an empty entry.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Telerik.WinControls.UI;
using Xunit;

namespace Election_Simulator.Tests
{
    public class SimulationTests : Harness
    {
        // FormMain's share profiles for two and three main-party candidates.
        static readonly double[][] Two = { new[] { .59, .40 }, new[] { .69, .30 }, new[] { .52, .47 } };
        static readonly double[][] Three = { new[] { .49, .30, .20 }, new[] { .59, .25, .15 }, new[] { .41, .38, .20 } };

        /// <summary>
        /// Each riding as "datafeedID pollsReporting", in datafeed ID order.
        /// </summary>
        static string[] Polls()
        {
            return Query("SELECT rdg_datafeedID, rdg_pollsreporting FROM elc_riding ORDER BY rdg_datafeedID").Select(r => string.Join(" ", r)).ToArray();
        }

        /// <summary>
        /// prt_leading for the main parties A, B and C; the prt_main filter leaves X out.
        /// </summary>
        static string[] Leading()
        {
            return Query("SELECT prt_datafeedChar, prt_leading FROM elc_party WHERE prt_main = 1 ORDER BY prt_datafeedChar").Select(r => string.Join(" ", r)).ToArray();
        }

        /// <summary>
        /// Keeps the leading "riding party" of each candidate whose elected column reads "True".
        /// The three characters hold both only because every datafeed ID and party code here is one
        /// character.
        /// </summary>
        static string[] Elected()
        {
            return Candidates().Where(c => c.EndsWith(" True")).Select(c => c.Substring(0, 3)).ToArray();
        }

        /// <summary>
        /// The votes field of the one candidate line that starts with the riding and the party,
        /// such as "1 A ".
        /// </summary>
        static int Votes(string riding, string party)
        {
            return int.Parse(Candidates().Single(c => c.StartsWith(riding + " " + party + " ")).Split(' ')[2]);
        }

        /// <summary>
        /// Column 1 of row i gets the scenario for step i + 1; rows after the given names keep what
        /// they held.
        /// </summary>
        static void Settings(FormMain form, int steps, params string[] stepScenarios)
        {
            Get<RadSpinEditor>(form, "radSpinEditorSteps").Value = steps;
            Get<RadSpinEditor>(form, "radSpinEditorStepMinutes").Value = 1;
            Get<RadSpinEditor>(form, "radSpinEditorVotes").Value = 30000;
            for (int row = 0; row < stepScenarios.Length; row++)
            {
                Get<DataGridView>(form, "gridSteps")[1, row].Value = stepScenarios[row];
            }
        }

        /// <summary>
        /// Votes are the per-step share of 30000 / 3 votes times the step index, the leader taking
        /// share 0 of one profile and the other main parties the next shares; the non-main X splits 1%.
        /// </summary>
        static void AssertVotes(int step)
        {
            // 30000 votes over three ridings gives 10000 per riding per step. A, North's leader,
            // takes share 0 of one two-party profile and B takes share 1. Each share is truncated
            // to an int before it is multiplied by the step, so step 3 is exactly three times step
            // 1. X, which is not a main party, gets 1% of 10000, which is 100 per step.
            Assert.Contains(Two, p => Votes("1", "A") == (int)(10000 * p[0]) * step && Votes("1", "B") == (int)(10000 * p[1]) * step);
            Assert.Equal(100 * step, Votes("1", "X"));
            // South runs A, B and C. B leads with share 0 of one three-party profile, and A and C
            // take the other two shares in either order, so the two are compared sorted.
            Assert.Contains(Three, p => Votes("2", "B") == (int)(10000 * p[0]) * step
                && new[] { Votes("2", "A"), Votes("2", "C") }.OrderBy(v => v).SequenceEqual(new[] { (int)(10000 * p[2]) * step, (int)(10000 * p[1]) * step }));
            // East's scenario entry is empty, so its candidates sit at 0 rather than the seeded
            // 77, which shows that the run resets the votes.
            Assert.Equal(new[] { 0, 0, 0 }, new[] { Votes("3", "A"), Votes("3", "B"), Votes("3", "X") });
        }

        [Fact]
        public void Simulation_WritesEachStepIntoTheDatabase()
        {
            // A leads North, B leads South and East is left empty; timeline is on, so report rows
            // are written.
            File.WriteAllLines(ScenarioFile, new[] { "Run~A|B|" });
            FormMain form = Start(Preferences(timeline: true));
            Settings(form, 3, "Run");

            Play(form);
            // After step 1 of 3, 33 of North's 100 polls and 1 of South's 2 have reported. East
            // drops from its seeded 9 to 0.
            RunStep(form);

            Assert.Equal(new[] { "1 33", "2 1", "3 0" }, Polls());
            AssertVotes(1);
            Assert.Empty(Elected());
            // A and B each lead one riding, and C leads none.
            Assert.Equal(new[] { "A 1", "B 1", "C 0" }, Leading());
            // Each riding that got votes this step has a report row with its polls reported; East
            // has none.
            Assert.Equal(new[] { "1 33", "2 1" }, Query("SELECT R.rdg_datafeedID, D.pollsReported FROM datafeed_report D JOIN elc_riding R ON R.id = D.ridingID ORDER BY R.rdg_datafeedID").Select(r => string.Join(" ", r)));
            // North and South have three candidates each.
            Assert.Equal("6", Query("SELECT count(*) FROM datafeed_report_candidate D JOIN datafeed_report R ON R.id = D.datafeed_reportID").Single()[0]);

            // Nobody is elected until the last step; after it every poll has reported and the
            // leaders are elected.
            RunStep(form);
            RunStep(form);

            Assert.Equal(new[] { "1 100", "2 2", "3 0" }, Polls());
            AssertVotes(3);
            Assert.Equal(new[] { "1 A", "2 B" }, Elected());
            // Each step adds 2 report rows and 6 candidate rows, so 3 steps give 6 and 18.
            Assert.Equal("6 18", string.Join(" ", Query("SELECT (SELECT count(*) FROM datafeed_report), (SELECT count(*) FROM datafeed_report_candidate)").Single()));
            // The end of the run shows its status in both the status strip and agent_status, and
            // puts Play back on the button.
            Assert.Equal("Simulation Complete", form.Controls.OfType<StatusStrip>().Single().Items[0].Text);
            Assert.Equal("Play", Get<Button>(form, "btnStartTicker").Text);
            Assert.Equal("Simulation Complete", Query("SELECT status FROM agent_status").Single()[0]);
            DataGridView totals = Get<DataGridView>(form, "gridTotalsSimulation");
            // Column 1 holds each party's seats and column 0 its code; C, with 0 seats, comes
            // last.
            Assert.Equal(new[] { 1, 1, 0 }, totals.Rows.Cast<DataGridViewRow>().Select(r => (int)r.Cells[1].Value));
            Assert.Equal("C", totals[0, 2].Value);
        }

        /// <summary>
        /// A later step row naming another scenario switches to it; with timeline data off no
        /// report rows are written.
        /// </summary>
        [Fact]
        public void Simulation_SwitchesScenarioAtALaterStepRow()
        {
            // Step 1 uses One, with A everywhere, and step 2 uses Two, with B everywhere.
            File.WriteAllLines(ScenarioFile, new[] { "One~A|A|A", "Two~B|B|B" });
            FormMain form = Start();
            Settings(form, 2, "One", "Two");

            Play(form);
            RunStep(form);
            Assert.Equal(new[] { "A 3", "B 0", "C 0" }, Leading());

            // The switch takes effect on step 2 itself. B leads all three ridings and is elected
            // in each, East included, since Two gives East a party.
            RunStep(form);
            Assert.Equal(new[] { "A 0", "B 3", "C 0" }, Leading());
            Assert.Equal(new[] { "1 B", "2 B", "3 B" }, Elected());
            // Start with no arguments turns timeline data off, so no report rows exist.
            Assert.Empty(Query("SELECT id FROM datafeed_report"));
        }

        [Fact]
        public void Play_IsRefusedWithoutAScenarioOnStepOne()
        {
            // No scenario file is written, so step 1 has no scenario.
            FormMain form = Start();

            // Play shows one message instead of starting.
            Answering(() => Get<Button>(form, "btnStartTicker").PerformClick(), Message());

            Assert.Equal("The first step of the simulation must be defined", Messages.Single());
            Assert.Equal("Play", Get<Button>(form, "btnStartTicker").Text);
            // The vote count is still the seeded 77, so the refused Play wrote nothing.
            Assert.Equal(77, Votes("1", "A"));
        }

        [Fact]
        public void PauseHoldsTheClock_StopEndsTheRun()
        {
            File.WriteAllLines(ScenarioFile, new[] { "Run~A|B|" });
            // Unlike Play(form), this keeps the form's own timer running.
            FormMain form = Start();
            Settings(form, 2, "Run");
            Button pause = Get<Button>(form, "btnPauseTicker");
            Timer clock = Get<Timer>(form, "timerSimulate");

            Get<Button>(form, "btnStartTicker").PerformClick();
            // Two steps of one minute each give 2:00 on the countdown.
            Assert.Equal("2:00", Get<TextBox>(form, "textBoxClock").Text);
            pause.PerformClick();
            Assert.False(clock.Enabled);
            Assert.Equal("Resume", pause.Text);
            pause.PerformClick();
            Assert.True(clock.Enabled);

            // During a run the Play button stops it, turns off the timer and clears the countdown.
            Get<Button>(form, "btnStartTicker").PerformClick();
            Assert.False(clock.Enabled);
            Assert.Equal("Play", Get<Button>(form, "btnStartTicker").Text);
            Assert.Equal("0:00", Get<TextBox>(form, "textBoxClock").Text);
            // After the stop, the step count can be edited again.
            Assert.True(Get<RadSpinEditor>(form, "radSpinEditorSteps").Enabled);
        }

        /// <summary>
        /// Stop while a step is still being written (the test holds North's row) keeps Play off
        /// until the step ends, so no new run resets the database or the scenario under it.
        /// </summary>
        [Fact]
        public void StopDuringAStep_HoldsPlayUntilTheStepEnds()
        {
            File.WriteAllLines(ScenarioFile, new[] { "Run~A|B|" });
            FormMain form = Start();
            Settings(form, 3, "Run");
            Button start = Get<Button>(form, "btnStartTicker");
            Play(form);

            // The open transaction on this separate connection locks North's row, so the step's
            // write to that row waits.
            using (MySqlConnection conn = new MySqlConnection(ConnectionString(Database)))
            {
                conn.Open();
                MySqlTransaction hold = conn.BeginTransaction();
                new MySqlCommand("UPDATE elc_riding SET rdg_pollsreporting = 5 WHERE rdg_datafeedID = 1", conn, hold).ExecuteNonQuery();
                // Starts the step's writes, which then wait on North's row.
                TickToNextStep(form);
                // A Stop in the middle of a step disables the button. The second click raises
                // nothing, since PerformClick on a disabled button does not fire Click.
                start.PerformClick();
                Assert.False(start.Enabled);
                start.PerformClick();
                // The rollback frees the row; the step finishes with its own counts, not the held
                // 5.
                hold.Rollback();
            }

            WaitFor(() => start.Enabled);
            Assert.Equal("Play", start.Text);
            // Step 1's counts stand, so no new run reset them after the stop.
            Assert.Equal(new[] { "1 33", "2 1", "3 0" }, Polls());
        }

        [Fact]
        public void Settings_RebuildStepRowsAndAreKeptInPreferences()
        {
            File.WriteAllLines(ScenarioFile, new[] { "Run~A|B|" });
            FormMain form = Start();
            DataGridView steps = Get<DataGridView>(form, "gridSteps");

            // Raising the count to 4 rebuilds the rows, numbered 1 to 4 in column 0.
            Settings(form, 4, "Run");
            Assert.Equal(new[] { "1", "2", "3", "4" }, steps.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value));
            // Lowering the count to 2 keeps the first row's scenario and drops the rows after row
            // 2.
            Get<RadSpinEditor>(form, "radSpinEditorSteps").Value = 2;
            Assert.Equal(new[] { "Run", null }, steps.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[1].Value));
            form.Close();

            // A fresh start reads back the three spinner values and builds one step row per saved
            // step.
            form = Start();
            Assert.Equal(new[] { 2m, 1m, 30000m }, new[] { "radSpinEditorSteps", "radSpinEditorStepMinutes", "radSpinEditorVotes" }.Select(name => Get<RadSpinEditor>(form, name).Value));
            Assert.Equal(2, Get<DataGridView>(form, "gridSteps").Rows.Count);
        }
    }
}
