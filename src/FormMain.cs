/*
 * Loads one election date's ridings, parties and candidates from MySQL into parallel in-memory
 * lists, and lets the user edit named scenarios that give a leading party for each riding.
 * Scenarios are stored as '|'-joined strings in a text file for that date. A run starts with Play:
 * SetScenario assigns leaders and random profiles, and ResetDatabase zeroes the stored results.
 * Once a second, the timer counts down, and at each step boundary it starts the background worker,
 * which writes polls reporting and cumulative candidate votes for every riding. The worker reads
 * m_ridings, m_ridingCandidates and m_mainParties. The UI thread changes them only in SetScenario,
 * which runs at Play or while the worker is idle.
 */
using ReaderUtils;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using MySql.Data.MySqlClient;
using System.ComponentModel;
using System.Diagnostics;
using BLSoft;
using System.IO;

namespace Election_Simulator
{
    public partial class FormMain : Form
    {
        #region member variables

        /// <summary>
        /// Starts as a parameterless instance. FormMain_Load replaces it with one built from the
        /// connection settings, but only after the database checks pass. FormMain_FormClosed calls
        /// HeartBeat on whichever instance is present, so a close during Load reaches the
        /// parameterless one.
        /// </summary>
        private AgentStatus m_agentStatus = new AgentStatus();

        /// <summary>
        /// True from Play until Stop or the end of the countdown. It chooses which branch
        /// btnStartTicker_Click takes and suppresses the idle heartbeat.
        /// </summary>
        private bool m_running;

        /// <summary>
        /// Toggled by the Pause button and cleared on Stop. While it is set, the countdown timer is
        /// disabled.
        /// </summary>
        private bool m_paused;

        /// <summary>
        /// Copied from Globals.steps at Play. DoWork compares m_stepsIndex with it to recognise the
        /// final step, which reports all polls and marks the winners elected.
        /// </summary>
        private int m_steps = 2;

        /// <summary>
        /// Play sets this to 0. Each step boundary increments it before the worker starts, so the
        /// worker sees 1 through m_steps. The worker also multiplies each candidate's per-step
        /// votes by it to get running totals.
        /// </summary>
        private int m_stepsIndex = 1;

        /// <summary>
        /// Seconds left on the countdown. Step boundaries fall where it is a multiple of 60 times
        /// the minutes per step.
        /// </summary>
        private int m_seconds;

        /// <summary>
        /// Votes added per riding at each step: the votes-per-riding setting divided by the step
        /// count, using integer division. For example, 20000 / 120 gives 166.
        /// </summary>
        private int m_votesPerUpdate = 1000;

        /// <summary>
        /// Number of elc_riding rows for the election date. It bounds the loops over riding-indexed
        /// lists at Play and in DoWork.
        /// </summary>
        private int m_ridingsCount;

        #endregion member variables

        #region support classes

        /// <summary>
        /// One candidate in a riding. The votes field holds only the per-step increment; the value
        /// written to the database is votes times m_stepsIndex.
        /// </summary>
        public class Candidate
        {
            public string party;
            public int candidateID;
            public int votes;

            public Candidate()
            {
            }
        }

        /// <summary>
        /// Vote-share tables keyed by how many main-party candidates a riding has. Element 0 goes
        /// to the scenario's leading party; later elements go, in candidate order, to the other
        /// main parties.
        /// </summary>
        public class Profile
        {
            public double[] two;
            public double[] three;
            public double[] four;
            public double[] five;
            public double[] six;
            public double[] seven;

            public Profile()
            {
            }
        }

        /// <summary>
        /// Per-riding simulation state, in the same order as m_ridingIDs and the grids. An empty
        /// partyLeading means the riding reports nothing; profile indexes m_profiles.
        /// </summary>
        public class Riding
        {
            public int profile;
            public string partyLeading = string.Empty;

            public Riding()
            {
            }
        }

        public class Party
        {
            public string name;
            public int leading;

            public Party()
            {
            }
        }

        #endregion support classes

        #region election data

        /// <summary>
        /// Total polls for each riding, indexed in rdg_datafeedID order like m_ridings.
        /// </summary>
        List<int> m_totalPolls = new List<int>();
        /// <summary>
        /// Maps a party's datafeed character to its elc_party id. DoWork uses it for the
        /// prt_leading updates.
        /// </summary>
        Dictionary<string, int> m_partyIDs = new Dictionary<string, int>();
        /// <summary>
        /// Key is rdg_datafeedID and value is the elc_riding id. DoWork looks up index + 1, so it
        /// relies on datafeed IDs numbering the ridings from 1 in the same order as m_ridings.
        /// </summary>
        Dictionary<int, int> m_ridingIDs = new Dictionary<int, int>();
        /// <summary>
        /// Main parties by datafeed character. The value is how many ridings the current scenario
        /// gives each party, reset and recounted by SetScenario. The keys also serve as the set of
        /// main parties.
        /// </summary>
        Dictionary<string, int> m_mainParties = new Dictionary<string, int>();
        /// <summary>
        /// Scenario used by the running simulation. It is separate from Globals.currentScenario,
        /// which follows the Edit Scenarios page.
        /// </summary>
        string m_currentScenario = string.Empty;

        /// <summary>
        /// One candidate list per riding, built in riding datafeed order. Index i matches
        /// m_ridings[i] only when every riding has at least one candidate row.
        /// </summary>
        List<List<Candidate>> m_ridingCandidates = new List<List<Candidate>>();
        /// <summary>
        /// Count of main-party candidates in each riding, aligned with m_ridingCandidates. It
        /// selects which profile array DoWork uses.
        /// </summary>
        List<int> m_mainPartyCandidatesPerRiding = new List<int>();

        /// <summary>
        /// Filled with three profiles in FormMain_Load. SetScenario picks one at random for each
        /// riding that has a leader.
        /// </summary>
        List<Profile> m_profiles = new List<Profile>();
        List<Riding> m_ridings = new List<Riding>();
        List<Party> m_parties = new List<Party>();

        /// <summary>
        /// Formatted with month, day and year, unpadded, and appended to Globals.dataDir, giving
        /// one scenario file per election date.
        /// </summary>
        const string SCENARIOS_FILENAME = @"\{0}{1}{2}.txt";
        /// <summary>
        /// Date-only format used for every comparison against the date columns in the queries
        /// below.
        /// </summary>
        const string MYSQL_DATETIME_FORMAT = "yyyy-MM-dd";

        #endregion election data

        /// <summary>
        /// Constructor
        /// </summary>
        public FormMain()
        {
            // Builds the controls and wires the handlers; all data loading waits for
            // FormMain_Load.
            InitializeComponent();
        }

        /// <summary>
        /// Setup runs in this order: preferences, connection dialog, riding/party/candidate
        /// queries, vote profiles, update check, scenario file, then step grid. Each later step
        /// depends on the lists and grids filled by the earlier ones.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            ErrorLog.Log("Application Launched");

            // Preferences are read before the spin editors are set. Setting a different value
            // fires their ValueChanged handlers, which write the preferences back.
            Globals.ReadPreferences();

            radSpinEditorVotes.Value = Globals.votesPerRiding;
            radSpinEditorStepMinutes.Value = Globals.minutesPerStep;            

            FormPrefs formPrefsDlg = new FormPrefs();
            // Any result other than OK closes the form before anything is loaded.
            if (formPrefsDlg.ShowDialog(this) == DialogResult.OK)
            {
                Globals.db.Init();
                // The shared command is bound to the shared connection, so every later CommandText
                // runs on that connection.
                Globals.db.m_dbCommand.Connection = Globals.db.m_dbConn;

                if (!Globals.db.Connect())
                {
                    MessageBox.Show("Could not connect to the Elector database.");
                    Close();
                    return;
                }
            }
            else
            {
                Close();
                return;
            }

            int port;
            // Falls back to 3306, the MySQL default port, when the saved port is not a number.
            port = int.TryParse(Globals.MySQLPort, out port) ? port : 3306;

            m_agentStatus = new AgentStatus(
                Globals.MySQLServer,
                port,
                Globals.DatabaseName,
                Globals.MySQLUserid,
                Globals.MySQLPassword);

            m_agentStatus.ModuleName = "Elector";
            m_agentStatus.HeartBeat(true, "Application Launched", 2);

            // Opens the connection for the loading queries. The Disconnect after this block runs
            // whether or not Connect succeeded.
            Globals.db.Init();
            if (Globals.db.Connect())
            {
                Globals.db.m_dbCommand.CommandText = string.Format("SELECT count(*) from elc_riding where rdg_date='{0}'", Globals.electionDate.ToString(MYSQL_DATETIME_FORMAT));
                MySqlDataReader rdr = Globals.db.m_dbCommand.ExecuteReader();

                if (rdr.HasRows)
                {
                    rdr.Read();
                    m_ridingsCount = rdr.GetInt32(0);
                }
                rdr.Close();
                // A date with no ridings leaves nothing to simulate, so the form closes.
                if (m_ridingsCount == 0)
                {
                    MessageBox.Show("The election date is likely wrong since there were no ridings found for the specified election date.");
                    Close();
                    return;
                }

                Globals.db.m_dbCommand.CommandText = string.Format("SELECT id, prt_datafeedChar from elc_party where prt_date='{0}' ORDER BY prt_datafeedChar", Globals.electionDate.ToString(MYSQL_DATETIME_FORMAT));
                rdr = Globals.db.m_dbCommand.ExecuteReader();

                if (rdr.HasRows)
                {
                    while (rdr.Read())
                    {
                        m_partyIDs.Add(rdr.GetString(1), rdr.GetInt32(0));
                    }
                }
                rdr.Close();

                // Each riding row adds one entry to both scenario grids, m_ridingIDs, m_ridings
                // and m_totalPolls. The shared datafeed-ID order keeps all of these indexes
                // aligned.
                Globals.db.m_dbCommand.CommandText = string.Format("SELECT id, rdg_datafeedID, rdg_ridingname_1, rdg_totalpolls FROM elc_riding WHERE rdg_date='{0}' ORDER BY rdg_datafeedID", Globals.electionDate.ToString(MYSQL_DATETIME_FORMAT));
                rdr = Globals.db.m_dbCommand.ExecuteReader();

                if (rdr.HasRows)
                {
                    // One-based number shown in the ID column. Grid rows themselves stay
                    // zero-based.
                    int ind = 1;
                    while (rdr.Read())
                    {
                        int gridInd = gridScenario.Rows.Add();
                        gridDisplayScenario.Rows.Add();
                        gridScenario[0, gridInd].Value = ind;
                        gridScenario[1, gridInd].Value = rdr.GetString(2);
                        gridScenario[2, gridInd].Value = string.Empty;

                        gridDisplayScenario[0, gridInd].Value = ind;
                        gridDisplayScenario[1, gridInd].Value = rdr.GetString(2);
                        gridDisplayScenario[2, gridInd].Value = string.Empty;

                        m_ridingIDs.Add(rdr.GetInt32(1), rdr.GetInt32(0));
                        m_ridings.Add(new Riding());

                        m_totalPolls.Add(rdr.GetInt32(3));

                        ind++;
                    }
                }
                rdr.Close();

                // Sorted only by riding, so candidates within a riding come in server order. That
                // order decides which trailing main party receives which profile share.
                Globals.db.m_dbCommand.CommandText = string.Format("SELECT C.ID, R.rdg_datafeedID, P.prt_datafeedChar, P.prt_main FROM elc_candidates C, elc_party P, elc_riding R WHERE P.ID = C.cnd_partyID AND R.ID = C.cnd_ridingID AND cnd_date='{0}' ORDER BY R.rdg_datafeedID", Globals.electionDate.ToString(MYSQL_DATETIME_FORMAT));
                rdr = Globals.db.m_dbCommand.ExecuteReader();

                if (rdr.HasRows)
                {
                    // The -1 sentinel forces a new group on the first row.
                    int lastRidingID = -1;
                    int currentRiding = -1;
                    List<Candidate> currentRidingCandidates = new List<Candidate>();
                    while (rdr.Read())
                    {
                        int ridingID = rdr.GetInt32(1);
                        // Because rows are sorted by riding, each change of riding ID starts
                        // exactly one new list and one new main-party counter.
                        if (ridingID != lastRidingID)
                        {
                            currentRidingCandidates = new List<Candidate>();
                            m_ridingCandidates.Add(currentRidingCandidates);
                            lastRidingID = ridingID;
                            m_mainPartyCandidatesPerRiding.Add(0);
                            currentRiding++;
                        }
                        if (rdr.GetBoolean(3))
                        {
                            // currentRiding is the index of the group just opened, so the count
                            // lands on the same riding as the candidate.
                            m_mainPartyCandidatesPerRiding[currentRiding]++;
                        }

                        Candidate candidate = new Candidate();
                        candidate.party = rdr.GetString(2);
                        candidate.votes = 0;
                        candidate.candidateID = rdr.GetInt32(0);

                        currentRidingCandidates.Add(candidate);
                    }
                }
                rdr.Close();

                Globals.db.m_dbCommand.CommandText = string.Format("SELECT prt_datafeedChar FROM elc_party WHERE prt_main = 1 AND prt_date='{0}' ORDER BY prt_datafeedChar", Globals.electionDate.ToString(MYSQL_DATETIME_FORMAT));
                rdr = Globals.db.m_dbCommand.ExecuteReader();

                if (rdr.HasRows)
                {
                    while (rdr.Read())
                    {
                        m_mainParties.Add(rdr.GetString(0), 0);
                    }
                }
                rdr.Close();

                // fill party combobox drop down
                ((DataGridViewComboBoxColumn)gridScenario.Columns[2]).Items.Add("");

                // The empty first entry lets a riding be set to no party. Sorting is switched on
                // after the items are added.
                foreach (string party in m_mainParties.Keys)
                {
                    ((DataGridViewComboBoxColumn)gridScenario.Columns[2]).Items.Add(party);
                }

                ((DataGridViewComboBoxColumn)gridScenario.Columns[2]).Sorted = true;

            }
            Globals.db.Disconnect();

            // Each array sums to .99; for example, .59 + .40. The remaining 1% is split among
            // non-main candidates in DoWork.
            Profile profile = new Profile();
            profile.two = new double[] { .59, .40 };
            profile.three = new double[] { .49, .30, .20 };
            profile.four = new double[] { .40, .30, .19, .1 };
            profile.five = new double[] { .35, .30, .15, .14, .05 };
            profile.six = new double[] { .35, .30, .15, .10, .05, .04 };
            profile.seven = new double[] { .34, .29, .12, .09, .06, .05, .04 };
            m_profiles.Add(profile);

            // Second profile: a wider lead, for example .69 against .30 in a two-way race.
            profile = new Profile();
            profile.two = new double[] { .69, .30 };
            profile.three = new double[] { .59, .25, .15 };
            profile.four = new double[] { .50, .30, .14, .05 };
            profile.five = new double[] { .44, .25, .13, .12, .05 };
            profile.six = new double[] { .40, .28, .14, .08, .05, .04 };
            profile.seven = new double[] { .39, .27, .11, .07, .06, .05, .04 };
            m_profiles.Add(profile);

            // Third profile: a close race, for example .52 against .47.
            profile = new Profile();
            profile.two = new double[] { .52, .47 };
            profile.three = new double[] { .41, .38, .20 };
            profile.four = new double[] { .36, .34, .19, .1 };
            profile.five = new double[] { .33, .32, .15, .14, .05 };
            profile.six = new double[] { .35, .33, .12, .10, .05, .04 };
            profile.seven = new double[] { .35, .33, .09, .07, .06, .05, .04 };
            m_profiles.Add(profile);

            textBoxRidings.Text = m_ridingsCount.ToString();

            // The status label starts as plain text. toolStripStatusSim_Click opens the installer
            // only while IsLink is true.
            toolStripStatusSim.IsLink = false;

            if (CheckForUpdates.IsUpToDate(
                Application.ProductName,
                Application.ProductVersion) == false)
            {
                // An empty current version means the product is unknown to the update service.
                // Only a known newer version turns the label into a link.
                if (CheckForUpdates.GetCurrentVersion(Application.ProductName).Length == 0)
                {
                    toolStripStatusSim.Text = string.Format(
                        "{0} is not in the Check For Updates database",
                        Application.ProductName);
                }
                else
                {
                    toolStripStatusSim.IsLink = true;
                    toolStripStatusSim.Text = string.Format(
                        "An update is available for {0}",
                        Application.ProductName);
                }
            }
            else
            {
                toolStripStatusSim.Text = string.Format("{0} is up-to-date",
                    Application.ProductName);
            }

            // This must follow the grid fill. Selecting the first scenario fires the
            // SelectedIndexChanged handlers, which write into existing grid rows by index.
            LoadScenarios();

            ((DataGridViewComboBoxColumn)gridSteps.Columns[1]).Sorted = true;

            // Placed after LoadScenarios. When this changes the value, ValueChanged builds the
            // step rows and fills their combo items from Globals.scenarios.
            radSpinEditorSteps.Value = Globals.steps;
        }

        /// <summary>
        /// Sends a final not-running heartbeat. The scenario file is rewritten only while scenarios
        /// exist; Delete writes the file itself when the last one goes.
        /// </summary>
        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_agentStatus.HeartBeat(false, "Application Closed", 0);
            if (Globals.scenarios.Count > 0)
            {
                SaveScenarios();
            }
        }

        /// <summary>
        /// Writes one "name~parties" line per scenario, replacing the whole file. A name containing
        /// '~' splits into more than two fields and is skipped when loaded again.
        /// </summary>
        void SaveScenarios()
        {
            string fileName = Globals.dataDir + string.Format(SCENARIOS_FILENAME, Globals.electionDate.Month, Globals.electionDate.Day, Globals.electionDate.Year);

            List<string> lines = new List<string>();
            foreach (string key in Globals.scenarios.Keys)
            {
                lines.Add(string.Format("{0}~{1}", key, Globals.scenarios[key]));
            }
            File.WriteAllLines(fileName, lines.ToArray());
        }

        /// <summary>
        /// Lines that do not split into exactly two fields on '~' are ignored. For a repeated name,
        /// the first line wins. Both dropdowns receive the names in file order.
        /// </summary>
        void LoadScenarios()
        {
            string fileName = Globals.dataDir + string.Format(SCENARIOS_FILENAME, Globals.electionDate.Month, Globals.electionDate.Day, Globals.electionDate.Year);

            if (File.Exists(fileName))
            {
                foreach (string line in File.ReadAllLines(fileName))
                {
                    string[] entry = line.Split(new char[] { '~' });
                    if (entry.Length == 2)
                    {
                        if (!Globals.scenarios.ContainsKey(entry[0]))
                        {
                            Globals.scenarios.Add(entry[0], entry[1]);
                            radDropDownListScenarios.Items.Add(entry[0]);
                            radDropDownListEditScenarios.Items.Add(entry[0]);
                        }
                    }
                }
            }

            if (radDropDownListScenarios.Items.Count > 0)
            {
                radDropDownListScenarios.SelectedIndex = 0;
            }

            if (radDropDownListEditScenarios.Items.Count > 0)
            {
                radDropDownListEditScenarios.SelectedIndex = 0;
            }

            // Left empty when no scenarios were loaded, so Save has nothing to update until Save
            // As creates one.
            Globals.currentScenario = radDropDownListEditScenarios.Text;
        }

        /// <summary>
        /// Clears the date's votes, elected flags, leading counts, winner columns, report rows and
        /// party totals, and empties elc_interesting. Errors are logged only, so Play continues
        /// even if the reset fails.
        /// </summary>
        void ResetDatabase()
        {
            if (Globals.db.Connect())
            {
                try
                {
                    string datefmt = Globals.electionDate.ToString(MYSQL_DATETIME_FORMAT);
                    using (MySqlTransaction tran = Globals.db.m_dbConn.BeginTransaction())
                    {
                        // The statements are joined with ';' so a single ExecuteNonQuery runs the
                        // whole batch inside one transaction.
                        Globals.db.m_dbCommand.CommandText = "UPDATE elc_candidates SET cnd_votes=0, cnd_elected=0  WHERE cnd_date='" + datefmt + "';";
                        Globals.db.m_dbCommand.CommandText += "UPDATE elc_party SET prt_leading=0 WHERE prt_date='" + datefmt + "';";
                        Globals.db.m_dbCommand.CommandText += "UPDATE elc_election_date SET dte_winning_type=NULL, dte_winning_partyID=NULL WHERE dte_date='" + datefmt + "';";
                        Globals.db.m_dbCommand.CommandText += "DELETE FROM elc_interesting;";
                        Globals.db.m_dbCommand.CommandText += "DELETE FROM datafeed_report WHERE electionDate='" + datefmt + "';";
                        Globals.db.m_dbCommand.CommandText += "DELETE FROM party_total WHERE electionDate='" + datefmt + "';";
                        Globals.db.m_dbCommand.ExecuteNonQuery();
                        tran.Commit();
                    }
                }
                catch (Exception e)
                {
                    ErrorLog.Log(e.Message);
                }

                Globals.db.Disconnect();
            }
        }


        /// <summary>
        /// Toggles between Stop and Play. RunWorkerCompleted also calls it through PerformClick to
        /// stop the run once the countdown reaches zero.
        /// </summary>
        private void btnStartTicker_Click(object sender, EventArgs e)
        {
            if (m_running)
            {
                m_running = false;
                btnStartTicker.Text = "Play";
                btnStartTicker.ImageIndex = 0;

                // Stopping the timer does not cancel a worker already running; that step still
                // writes its results.
                timerSimulate.Stop();
                // A step still being written keeps Play off until RunWorkerCompleted.
                btnStartTicker.Enabled = !bgWorkerSimulate.IsBusy;

                m_paused = false;
                btnPauseTicker.Text = "Pause";
                btnPauseTicker.Enabled = false;

                textBoxClock.Text = "0:00";
            }
            else
            {
                // Step 1 needs a scenario because later steps with an empty cell keep whatever
                // scenario is current.
                if (gridSteps[1, 0].Value == null)
                {
                    MessageBox.Show("The first step of the simulation must be defined");
                    return;
                }

                // The scenario is applied before the reset and the first step, so the first write
                // already has leaders and profiles.
                m_currentScenario = (string)gridSteps[1, 0].Value;
                SetScenario();

                m_running = true;
                btnStartTicker.Text = "Stop";
                btnStartTicker.ImageIndex = 1;

                btnPauseTicker.Enabled = true;

                // For example, 120 steps × 3 minutes × 60 gives 21600 seconds.
                m_seconds = Globals.steps * Globals.minutesPerStep * 60;
                m_steps = Globals.steps;
                m_stepsIndex = 0;
                // With 20000 votes and 120 steps, this is 166. The final leader total is 166 times
                // the share times 120, slightly under the setting because of truncation.
                m_votesPerUpdate = (int)radSpinEditorVotes.Value / m_steps;
                // The steps editor times the minutes per step; for example, 120 × 3 shows
                // "360:00".
                textBoxClock.Text = string.Format("{0}:00", radSpinEditorSteps.Value * Globals.minutesPerStep);
                ResetDatabase();

                // Clears the in-memory increments left from an earlier run. Main candidates that
                // get no profile share keep this zero.
                for (int ridingInd = 0; ridingInd < m_ridingsCount; ridingInd++)
                {
                    foreach (Candidate candidate in m_ridingCandidates[ridingInd])
                    {
                        candidate.votes = 0;
                    }
                }

                toolStripStatusSim.Text = "Simulation Started";
                m_agentStatus.HeartBeat(true, toolStripStatusSim.Text, Globals.minutesPerStep);

                // One row per main party at 0, sorted by name. RunWorkerCompleted later overwrites
                // these rows by position.
                gridTotalsSimulation.Rows.Clear();
                Dictionary<string, int> winningParties = new Dictionary<string, int>();

                foreach (string party in m_mainParties.Keys)
                {
                    winningParties.Add(party, 0);
                }

                foreach (KeyValuePair<string, int> entry in winningParties)
                {
                    int rowInd = gridTotalsSimulation.Rows.Add();
                    gridTotalsSimulation[0, rowInd].Value = entry.Key;
                    gridTotalsSimulation[1, rowInd].Value = entry.Value;
                }

                gridTotalsSimulation.Sort(gridTotalsSimulation.Columns[0], ListSortDirection.Ascending);

                // The first step fires one full step after Play. With 3-minute steps, it happens
                // when the countdown reaches 21420.
                timerSimulate.Start();
            }

            // Step count, votes, minutes and scenario functions are locked while running because
            // the run copied their values at Play.
            radSpinEditorSteps.Enabled =
            radSpinEditorVotes.Enabled =
            radSpinEditorStepMinutes.Enabled =
            radDropDownButtonEditScenarios.Enabled = !m_running;

        }

        /// <summary>
        /// Splits the scenario on '|' and gives ridings[i] the i-th party. Every non-empty party is
        /// counted and assigned a random profile. An unknown scenario name changes nothing, leaving
        /// the previous assignments in place.
        /// </summary>
        void SetScenario()
        {
            string parties;
            if (Globals.scenarios.TryGetValue(m_currentScenario, out parties))
            {
                string[] partiesAsArray = parties.Split(new char[] { '|' });

                // The keys are copied first, so the counts can be reset without changing the
                // dictionary while its key collection is being enumerated.
                List<string> partiesAsList = new List<string>();

                foreach (string party in m_mainParties.Keys)
                {
                    partiesAsList.Add(party);
                }

                foreach (string party in partiesAsList)
                {
                    m_mainParties[party] = 0;
                }

                // Seeded from the clock's millisecond, 0 to 999. Profiles are redrawn every time a
                // scenario is applied.
                Random rand = new Random(DateTime.Now.Millisecond);

                for (int ind = 0; ind < m_ridings.Count; ind++)
                {
                    // Requires the stored string to have at least one field per riding;
                    // SaveScenario writes exactly one per grid row.
                    string party = partiesAsArray[ind];
                    m_ridings[ind].partyLeading = party;
                    if (party.Length > 0)
                    {
                        m_ridings[ind].profile = rand.Next(0, m_profiles.Count);
                        m_mainParties[party]++;
                    }
                }
            }
        }

        /// <summary>
        /// Pause only stops the countdown; a step already running in the worker still finishes.
        /// </summary>
        private void btnPauseTicker_Click(object sender, EventArgs e)
        {
            m_paused = !m_paused;
            btnPauseTicker.Text = (m_paused) ? "Resume" : "Pause";
            timerSimulate.Enabled = !m_paused;
        }

        private void timerSimulate_Tick(object sender, EventArgs e)
        {
            m_seconds--;
            // The tick that reaches zero still falls on a boundary, since 0 is a multiple of the
            // step length, so the final step runs.
            if (m_seconds == 0)
            {
                timerSimulate.Stop();
            }

            textBoxClock.Text = string.Format("{0}:{1:00}", m_seconds / 60, m_seconds % 60);

            // Steps run only on minute-per-step boundaries. If the worker is still busy at a
            // boundary, that step is skipped and m_stepsIndex does not advance.
            if ((m_seconds % (60 * Globals.minutesPerStep) == 0) && (!bgWorkerSimulate.IsBusy))
            {
                // Pause stays disabled while a step is being written. RunWorkerCompleted turns it
                // back on if the run has not been stopped.
                btnPauseTicker.Enabled = false;
                // Step 1 uses the scenario set at Play. Later, with m_stepsIndex = k, row k holds
                // step k+1's scenario; an empty cell keeps the current one.
                if (m_stepsIndex > 0)
                {
                    if (gridSteps[1, m_stepsIndex].Value != null)
                    {
                        if (m_currentScenario != (string)gridSteps[1, m_stepsIndex].Value)
                        {
                            m_currentScenario = (string)gridSteps[1, m_stepsIndex].Value;
                            SetScenario();
                        }
                    }
                }

                // Incremented before the worker starts, so the worker's first run sees 1 and the
                // run at zero seconds sees m_steps.
                m_stepsIndex++;

                // The worker reads m_stepsIndex and the riding lists on another thread.
                // SetScenario above runs only while it is idle.
                bgWorkerSimulate.RunWorkerAsync();

                toolStripStatusSim.Text = string.Format("Simulation in progress: Step {0}/{1}, Scenario: {2}", m_stepsIndex, Globals.steps, m_currentScenario);
                m_agentStatus.HeartBeat(true, toolStripStatusSim.Text, Globals.minutesPerStep);
            }


        }

        /// <summary>
        /// Runs on the UI thread after each step. At zero seconds it stops the run; otherwise it
        /// re-enables the controls disabled at the boundary.
        /// </summary>
        private void bgWorkerSimulate_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (m_seconds == 0)
            {
                btnStartTicker.PerformClick();
                btnPauseTicker.Enabled = false;
                btnStartTicker.Enabled = true;

                toolStripStatusSim.Text = "Simulation Complete";
                m_agentStatus.HeartBeat(true, toolStripStatusSim.Text, Globals.minutesPerStep);
            }
            else
            {
                btnStartTicker.Enabled = true;
                // Pause comes back only if Stop was not pressed while the step was running.
                btnPauseTicker.Enabled = m_running;
            }

            // Overwrites the rows by position in m_mainParties order, then re-sorts by count. This
            // requires one grid row per main party, as added at Play. The totals are scenario
            // leader counts, not votes.
            int gridRow = 0;
            foreach (KeyValuePair<string, int> entry in m_mainParties)
            {
                gridTotalsSimulation[0, gridRow].Value = entry.Key;
                gridTotalsSimulation[1, gridRow].Value = entry.Value;

                gridRow++;
            }

            gridTotalsSimulation.Sort(gridTotalsSimulation.Columns[1], ListSortDirection.Descending);
        }

        /// <summary>
        /// Runs one step on a worker thread. Each riding gets its own transaction for polls, votes
        /// and optional timeline rows; party leading counts follow in a final transaction.
        /// </summary>
        private void bgWorkerSimulate_DoWork(object sender, DoWorkEventArgs e)
        {
            MySqlCommand cmdUpdateCandidate = null;
            try
            {
                if (Globals.db.Connect())
                {
                    // Prepared once and reused for every candidate; only the two parameter values
                    // change.
                    cmdUpdateCandidate = new MySqlCommand("UPDATE elc_candidates SET cnd_votes=@votes WHERE ID=@id", Globals.db.m_dbConn);
                    cmdUpdateCandidate.Parameters.AddWithValue("@votes", 0);
                    cmdUpdateCandidate.Parameters.AddWithValue("@id", 0);
                    cmdUpdateCandidate.Prepare();

                    for (int ind = 0; ind < m_ridingsCount; ind++)
                    {
                        using (MySqlTransaction tran = Globals.db.m_dbConn.BeginTransaction())
                        {
                            Riding riding = m_ridings[ind];

                            int reportID = 0;

                            // Only ridings with a leader report polls and votes. The others are
                            // zeroed below.
                            if (riding.partyLeading.Length > 0)
                            {
                                int polls;
                                // Polls grow in proportion to the step and are truncated. With 150
                                // polls, step 60 of 120 gives 75, and the last step gives all 150.
                                if (m_stepsIndex == m_steps)
                                {
                                    polls = m_totalPolls[ind];
                                }
                                else
                                {
                                    polls = (int)(m_totalPolls[ind] * ((double)m_stepsIndex / m_steps));
                                }

                                // Keeps a riding with few polls from showing none; for example, 40
                                // × 1/120 truncates to 0 and becomes 1.
                                if ((polls == 0) && (m_stepsIndex > 0))
                                {
                                    polls = 1;
                                }

                                Globals.db.m_dbCommand.CommandText = string.Format(
                                    "UPDATE elc_riding SET rdg_pollsreporting = {0} WHERE id = {1}",
                                    polls, m_ridingIDs[ind + 1]);
                                Globals.db.m_dbCommand.ExecuteNonQuery();

                                // The report row's id is kept so the candidate rows below can
                                // point to it.
                                if (Globals.writeTimelineData)
                                {
                                    Globals.db.m_dbCommand.CommandText = string.Format("INSERT INTO datafeed_report (ridingID, pollsReported, electionDate) VALUES ({0}, {1}, '{2}')",
                                        m_ridingIDs[ind + 1],
                                        polls,
                                        Globals.electionDate.ToString(MYSQL_DATETIME_FORMAT));

                                    Globals.db.m_dbCommand.ExecuteNonQuery();
                                    reportID = (int)Globals.db.m_dbCommand.LastInsertedId;
                                }
                            }
                            else
                            {
                                // A riding without a leader has its polls and all candidate votes
                                // zeroed, then commits and skips the vote logic.
                                Globals.db.m_dbCommand.CommandText = string.Format("UPDATE elc_riding SET rdg_pollsreporting = 0 WHERE id = {0}", m_ridingIDs[ind + 1]);
                                Globals.db.m_dbCommand.ExecuteNonQuery();
                                Globals.db.m_dbCommand.CommandText = string.Format("UPDATE elc_candidates SET cnd_votes = 0 WHERE cnd_ridingID = {0}", m_ridingIDs[ind + 1]);
                                Globals.db.m_dbCommand.ExecuteNonQuery();
                                tran.Commit();

                                continue;
                            }


                            // Candidates outside the main parties share the 1% that every profile
                            // leaves over.
                            int numberLosers = m_ridingCandidates[ind].Count - m_mainPartyCandidatesPerRiding[ind];

                            // Used when the main-party count is outside 2 to 7. Index 0 still goes
                            // to the leader.
                            double[] percentages = new double[] { .15, .14, .13, .12, .11, .10, .09, .08, .07, .06, .05, .04, .03, .02, .01 };

                            switch (m_mainPartyCandidatesPerRiding[ind])
                            {
                                case 2:
                                    percentages = new double[] { m_profiles[riding.profile].two[0], m_profiles[riding.profile].two[1] };
                                    break;

                                case 3:
                                    percentages = new double[] { m_profiles[riding.profile].three[0], m_profiles[riding.profile].three[1], m_profiles[riding.profile].three[2] };
                                    break;

                                case 4:
                                    percentages = new double[] { m_profiles[riding.profile].four[0], m_profiles[riding.profile].four[1], m_profiles[riding.profile].four[2], m_profiles[riding.profile].four[3] };
                                    break;

                                case 5:
                                    percentages = new double[] { m_profiles[riding.profile].five[0], m_profiles[riding.profile].five[1], m_profiles[riding.profile].five[2], m_profiles[riding.profile].five[3], m_profiles[riding.profile].five[4] };
                                    break;

                                case 6:
                                    percentages = new double[] { m_profiles[riding.profile].six[0], m_profiles[riding.profile].six[1], m_profiles[riding.profile].six[2], m_profiles[riding.profile].six[3], m_profiles[riding.profile].six[4], m_profiles[riding.profile].six[5] };
                                    break;

                                case 7:
                                    percentages = new double[] { m_profiles[riding.profile].seven[0], m_profiles[riding.profile].seven[1], m_profiles[riding.profile].seven[2], m_profiles[riding.profile].seven[3], m_profiles[riding.profile].seven[4], m_profiles[riding.profile].seven[5], m_profiles[riding.profile].seven[6] };
                                    break;

                            }
                            // Index 0 is reserved for the leader, so the other main parties take
                            // 1, 2 and so on in candidate order.
                            int percentIndex = 1;
                            foreach (Candidate c in m_ridingCandidates[ind])
                            {
                                if (m_mainParties.ContainsKey(c.party))
                                {
                                    if (c.party == riding.partyLeading)
                                    {
                                        // With 166 votes per step and a 0.49 share, the leader
                                        // gets 81 per step, written as 81 × step; that is 9720 at
                                        // step 120.
                                        c.votes = (int)(m_votesPerUpdate * percentages[0]);

                                        // The leader is marked elected only on the final step.
                                        if (m_stepsIndex == m_steps)
                                        {
                                            Globals.db.m_dbCommand.CommandText = string.Format("UPDATE elc_candidates SET cnd_elected = 1 WHERE ID = {0}", c.candidateID);
                                            Globals.db.m_dbCommand.ExecuteNonQuery();
                                        }
                                    }
                                    else
                                    {
                                        if (percentIndex < percentages.Length)
                                        {
                                            c.votes = (int)(m_votesPerUpdate * percentages[percentIndex]);
                                            percentIndex++;
                                        }
                                    }
                                }
                                else
                                {
                                    // The 1% is split evenly and truncated. With 166 votes per
                                    // step and two such candidates, each gets 0.83, truncated to
                                    // 0.
                                    c.votes = (int)(m_votesPerUpdate * 0.01 / numberLosers);
                                }

                                // Running total: the per-step increment times the step number.
                                cmdUpdateCandidate.Parameters["@votes"].Value = c.votes * m_stepsIndex;
                                cmdUpdateCandidate.Parameters["@id"].Value = c.candidateID;
                                cmdUpdateCandidate.ExecuteNonQuery();

                                if (Globals.writeTimelineData)
                                {
                                    // reportID is non-zero only when this riding's report row was
                                    // inserted above.
                                    if (reportID != 0)
                                    {
                                        Globals.db.m_dbCommand.CommandText = string.Format("INSERT INTO datafeed_report_candidate (datafeed_reportID, candidateID, votes) VALUES ({0}, {1}, {2})",
                                            reportID,
                                            c.candidateID,
                                            c.votes * m_stepsIndex);
                                        Globals.db.m_dbCommand.ExecuteNonQuery();
                                    }
                                }
                            }

                            tran.Commit();
                        }
                    }

                    // Writes each main party's count of led ridings from the current scenario.
                    using (MySqlTransaction tran = Globals.db.m_dbConn.BeginTransaction())
                    {
                        foreach (KeyValuePair<string, int> entry in m_mainParties)
                        {
                            Globals.db.m_dbCommand.CommandText = string.Format("UPDATE elc_party SET prt_leading={0} WHERE id={1}", entry.Value, m_partyIDs[entry.Key]);
                            Globals.db.m_dbCommand.ExecuteNonQuery();
                        }
                        tran.Commit();
                    }

                    cmdUpdateCandidate.Dispose();

                    Globals.db.Disconnect();
                }
            }
            catch (Exception excp)
            {
                // An exception ends the step; ridings already committed keep their results.
                // Because the exception is caught here, RunWorkerCompleted still runs normally.
                ErrorLog.Log(ErrorLogType.ErrorLogException, excp.Message);
                if (cmdUpdateCandidate != null)
                {
                    cmdUpdateCandidate.Dispose();
                }
                Globals.db.Disconnect();
            }
        }

        private void radMenuItemExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void radMenuItemAbout_Click(object sender, EventArgs e)
        {
            FormAbout dlg = new FormAbout();
            dlg.ShowDialog();
        }

        private void radMenuItemReadLogs_Click(object sender, EventArgs e)
        {
            ErrorLog.ShowCurrentLog();
        }

        private void radMenuItemReportABug_Click(object sender, EventArgs e)
        {
            // xdg-open hands the address to the desktop's default handler.
            Process.Start("xdg-open", "http://support.vendor.example");
        }

        private void radMenuItemContact_Click(object sender, EventArgs e)
        {
            Process.Start("xdg-open", "http://www.vendor.example/contact/");
        }

        private void radMenuItemReleaseNotes_Click(object sender, EventArgs e)
        {
            // A null or empty address means no release notes are listed, and a message is shown
            // instead.
            string releaseNotesURL = CheckForUpdates.GetReleaseNotesURL(Application.ProductName);
            if ((releaseNotesURL != null) && (releaseNotesURL.Length > 0))
            {
                Process.Start("xdg-open", releaseNotesURL);
            }
            else
            {
                MessageBox.Show("Release notes are unavailable.");
            }
        }


        /// <summary>
        /// Keeps gridSteps at one row per step and stores the new count in the preferences. Growing
        /// appends numbered rows; shrinking removes rows from the end, so earlier steps keep their
        /// scenarios.
        /// </summary>
        private void radSpinEditorSteps_ValueChanged(object sender, EventArgs e)
        {
            Globals.steps = (int)radSpinEditorSteps.Value;

            int currRowCount = gridSteps.Rows.Count;
            if (Globals.steps > gridSteps.Rows.Count)
            {
                // Adds the missing rows in one call; the loop then numbers only the new ones.
                gridSteps.Rows.Add(Globals.steps - gridSteps.Rows.Count);
                for (int rowInd = currRowCount; rowInd < Globals.steps; rowInd++)
                {
                    // Step numbers are stored as text, one-based.
                    gridSteps[0, rowInd].Value = (rowInd + 1).ToString();

                    ((DataGridViewComboBoxColumn)gridSteps.Columns[1]).Items.Clear();
                    ((DataGridViewComboBoxColumn)gridSteps.Columns[1]).Items.Add(string.Empty);
                    // Combo items belong to the whole column, so this rebuild restores the same
                    // list for each added row.
                    foreach (string key in Globals.scenarios.Keys)
                    {
                        ((DataGridViewComboBoxColumn)gridSteps.Columns[1]).Items.Add(key);
                    }
                }
                // Commits any open edit after the rows change.
                gridSteps.EndEdit();
            }
            else
            {
                int removeRows = gridSteps.Rows.Count - Globals.steps;
                for (int ind = 0; ind < removeRows; ind++)
                {
                    gridSteps.Rows.RemoveAt(gridSteps.Rows.Count - 1);
                }
            }
            Globals.WritePreferences();
        }

        private void radSpinEditorStepMinutes_ValueChanged(object sender, EventArgs e)
        {
            Globals.minutesPerStep = (int)radSpinEditorStepMinutes.Value;
            Globals.WritePreferences();
        }

        private void radSpinEditorVotes_ValueChanged(object sender, EventArgs e)
        {
            Globals.votesPerRiding = (int)radSpinEditorVotes.Value;
            Globals.WritePreferences();
        }

        /// <summary>
        /// Fires every 120000 ms, that is, two minutes. While a run is active, heartbeats come from
        /// the step ticks instead.
        /// </summary>
        private void timerHeartbeat_Tick(object sender, EventArgs e)
        {
            if (!m_running)
            {
                m_agentStatus.HeartBeat(true, "Application Idle", 2);
            }
        }

        #region display scenario
        /// <summary>
        /// Recounts leaders for the scenario named in the display dropdown, fills the party column,
        /// and lists per-party counts, most ridings first. With an empty name the totals grid is
        /// left empty.
        /// </summary>
        void UpdateDisplayedScenario()
        {
            gridTotals.Rows.Clear();

            Dictionary<string, int> totalParties = new Dictionary<string, int>();

            foreach (string party in m_mainParties.Keys)
            {
                totalParties.Add(party, 0);
            }

            if (radDropDownListScenarios.Text.Length > 0)
            {
                string parties;
                if (Globals.scenarios.TryGetValue(radDropDownListScenarios.Text, out parties))
                {
                    string[] partiesAsArray = parties.Split(new char[] { '|' });

                    for (int ind = 0; ind < gridDisplayScenario.Rows.Count; ind++)
                    {
                        // Requires at least one field per grid row, which SaveScenario guarantees
                        // for strings it writes.
                        string party = partiesAsArray[ind];
                        if (party.Length > 0)
                        {
                            // A party not among the main parties has no key here, so the count
                            // assumes scenario strings use main-party codes only.
                            totalParties[party]++;
                        }
                        gridDisplayScenario[2, ind].Value = party;
                    }
                }

                foreach (KeyValuePair<string, int> entry in totalParties)
                {
                    int rowInd = gridTotals.Rows.Add();
                    gridTotals[0, rowInd].Value = entry.Key;
                    gridTotals[1, rowInd].Value = entry.Value;
                }

                gridTotals.Sort(gridTotals.Columns[1], ListSortDirection.Descending);
            }
        }
        private void radDropDownListScenarios_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs args)
        {
            UpdateDisplayedScenario();
        }

        #endregion display scenario

        #region edit scenario

        /// <summary>
        /// Copies the named scenario's parties into the editable grid. An empty or unknown name
        /// leaves the grid unchanged.
        /// </summary>
        void UpdateEditedScenario()
        {
            if (radDropDownListEditScenarios.Text.Length > 0)
            {
                string parties;
                if (Globals.scenarios.TryGetValue(radDropDownListEditScenarios.Text, out parties))
                {
                    string[] partiesAsArray = parties.Split(new char[] { '|' });

                    for (int ind = 0; ind < gridScenario.Rows.Count; ind++)
                    {
                        string party = partiesAsArray[ind];
                        gridScenario[2, ind].Value = party;
                    }
                }
            }
        }

        private void radDropDownListEditScenarios_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs args)
        {
            UpdateEditedScenario();
            // Save and Save As work on this name, so it must follow the edit dropdown.
            Globals.currentScenario = radDropDownListEditScenarios.Text;
        }

        #endregion edit scenario

        private void radMenuItemDelete_Click(object sender, EventArgs e)
        {
            if (radDropDownButtonEditScenarios.Items.Count == 0)
            {
                return;
            }

            // Only the scenario shown in the edit dropdown can be deleted; a name not in
            // Globals.scenarios ends here.
            string scenarioToRemove = radDropDownListEditScenarios.Text;

            if (!Globals.scenarios.ContainsKey(scenarioToRemove))
            {
                return;
            }

            if (MessageBox.Show(string.Format("Are you sure you want to delete scenario {0}", scenarioToRemove), "Delete Scenario", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }

            Globals.scenarios.Remove(scenarioToRemove);

            // Removed by its selected index, which refers to the same entry whose text was read
            // above.
            radDropDownListEditScenarios.Items.RemoveAt(radDropDownListEditScenarios.SelectedIndex);
            // Refreshes the edit grid from whatever name the dropdown now shows.
            UpdateEditedScenario();
            if (radDropDownListEditScenarios.Items.Count > 0)
            {
                radDropDownListEditScenarios.SelectedIndex = 0;
                Globals.currentScenario = radDropDownListEditScenarios.Text;
            }
            else
            {
                Globals.currentScenario =
                radDropDownListEditScenarios.Text = string.Empty;
            }

            // With no scenarios left, the display list is cleared and its party column blanked.
            // Otherwise, only the matching entry is removed.
            if (Globals.scenarios.Count == 0)
            {
                radDropDownListScenarios.Items.Clear();

                for (int gridRow = 0; gridRow < gridDisplayScenario.Rows.Count; gridRow++)
                {
                    gridDisplayScenario[2, gridRow].Value = string.Empty;
                }
            }
            else
            {
                //remove 
                for (int ind = 0; ind < radDropDownListScenarios.Items.Count; ind++)
                {
                    if (radDropDownListScenarios.Items[ind].ToString() == scenarioToRemove)
                    {
                        radDropDownListScenarios.Items.RemoveAt(ind);
                        break;
                    }
                }
            }

            ((DataGridViewComboBoxColumn)gridSteps.Columns[1]).Items.Clear();
            ((DataGridViewComboBoxColumn)gridSteps.Columns[1]).Items.Add(string.Empty);
            // Step combo items are rebuilt from the remaining scenarios.
            foreach (string key in Globals.scenarios.Keys)
            {
                ((DataGridViewComboBoxColumn)gridSteps.Columns[1]).Items.Add(key);
            }

            // A combo cell whose value is missing from its column's items is reported by the grid
            // as a data error. Steps naming the deleted scenario are therefore cleared to null.
            for (int rowInd = 0; rowInd < gridSteps.Rows.Count; rowInd++)
            {
                if (gridSteps[1, rowInd].Value != null)
                {
                    string scenarioName = (string)gridSteps[1, rowInd].Value;
                    if (Globals.scenarios.ContainsKey(scenarioName))
                    {
                        gridSteps[1, rowInd].Value = scenarioName;
                    }
                    else
                    {
                        gridSteps[1, rowInd].Value = null;
                    }
                }
            }

            // Writes the file at once, including an empty file when the last scenario is gone.
            SaveScenarios();
        }

        private void toolStripStatusSim_Click(object sender, EventArgs e)
        {
            if (toolStripStatusSim.IsLink)
            {
                try
                {
                    // Errors from starting the process or getting the address are shown in a
                    // message rather than thrown.
                    Process.Start("xdg-open", CheckForUpdates.GetInstallerURL(Application.ProductName));
                }
                catch (Exception excp)
                {
                    MessageBox.Show(string.Format("Trouble downloading new build: {0}", excp.Message));
                }
            }

        }

        /// <summary>
        /// Joins the party column with '|', writing null as empty; rows A, null, B give "A||B". It
        /// updates only an existing scenario, then rewrites the file.
        /// </summary>
        void SaveScenario()
        {
            string parties = string.Empty;
            for (int ind = 0; ind < gridScenario.Rows.Count; ind++)
            {
                if (gridScenario[2, ind].Value == null)
                {
                    parties += "|";
                }
                else
                {
                    parties += string.Format("{0}|", gridScenario[2, ind].Value.ToString());
                }
            }

            if (parties.Length > 0)
            {
                // Drops the trailing separator, so the string has exactly one field per riding.
                parties = parties.Remove(parties.Length - 1);
            }

            if (Globals.scenarios.ContainsKey(Globals.currentScenario))
            {
                Globals.scenarios[Globals.currentScenario] = parties;
            }

            SaveScenarios();
        }

        private void radMenuItemSave_Click(object sender, EventArgs e)
        {
            SaveScenario();
        }

        private void radMenuItemSaveAs_Click(object sender, EventArgs e)
        {
            // Kept so that an unchanged Globals.currentScenario after the dialog can be treated as
            // a plain Save.
            string origScenario = Globals.currentScenario;

            FormSaveScenario formScenario = new FormSaveScenario();
            if (formScenario.ShowDialog(this) == DialogResult.OK)
            {
                if (Globals.currentScenario == origScenario)
                {
                    SaveScenario();
                    return;
                }

                // Same encoding as SaveScenario: one '|'-separated field per grid row.
                string parties = string.Empty;
                for (int ind = 0; ind < gridScenario.Rows.Count; ind++)
                {
                    if (gridScenario[2, ind].Value == null)
                    {
                        parties += "|";
                    }
                    else
                    {
                        parties += string.Format("{0}|", gridScenario[2, ind].Value.ToString());
                    }
                }

                if (parties.Length > 0)
                {
                    parties = parties.Remove(parties.Length - 1);
                }

                // An existing name is overwritten. If that scenario is on the display page, it is
                // redrawn.
                if (Globals.scenarios.ContainsKey(Globals.currentScenario))
                {
                    Globals.scenarios[Globals.currentScenario] = parties;

                    if (Globals.currentScenario == radDropDownListScenarios.Text)
                    {
                        // display scenario
                        UpdateDisplayedScenario();
                    }
                }
                else
                {
                    // A new name is added to the map, both dropdowns and the step combo column.
                    Globals.scenarios.Add(Globals.currentScenario, parties);
                    radDropDownListEditScenarios.Items.Add(Globals.currentScenario);

                    for (int ind = 0; ind < radDropDownListEditScenarios.Items.Count; ind++)
                    {
                        if (radDropDownListEditScenarios.Items[ind].ToString() == Globals.currentScenario)
                        {
                            // Selecting it fires the edit handler, which reloads the grid from the
                            // string just stored, so the grid keeps the same parties.
                            radDropDownListEditScenarios.SelectedIndex = ind;
                            break;
                        }
                    }
                    radDropDownListScenarios.Items.Add(Globals.currentScenario);
                    // The display list selects its first entry only when nothing is selected yet.
                    if (radDropDownListScenarios.SelectedIndex == -1)
                    {
                        radDropDownListScenarios.SelectedIndex = 0;
                    }

                    ((DataGridViewComboBoxColumn)gridSteps.Columns[1]).Items.Add(Globals.currentScenario);
                }

                SaveScenarios();
            }
        }

        /// <summary>
        /// Blanks every party cell in the edit grid. Nothing is stored until Save or Save As.
        /// </summary>
        private void radMenuItemClear_Click(object sender, EventArgs e)
        {
            for (int row = 0; row < gridScenario.Rows.Count; row++)
            {
                gridScenario[2, row].Value = string.Empty;
            }

        }
    }
}
