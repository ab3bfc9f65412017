using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Election_Simulator.Tests
{
    /// <summary>
    /// Starts FormMain as Program's Main does, against the database elector_test filled with a small
    /// election of its own, in a settings folder of its own, and answers the program's dialogs as a
    /// user would. The server comes from ELECTOR_TEST_SERVER (default localhost), the account from
    /// ELECTOR_TEST_USER and ELECTOR_TEST_PASSWORD (default elector/elector).
    /// </summary>
    public class Harness : IDisposable
    {
        public static readonly string Server = Environment.GetEnvironmentVariable("ELECTOR_TEST_SERVER") ?? "localhost";
        public static readonly string User = Environment.GetEnvironmentVariable("ELECTOR_TEST_USER") ?? "elector";
        public static readonly string Password = Environment.GetEnvironmentVariable("ELECTOR_TEST_PASSWORD") ?? "elector";
        public const string Database = "elector_test";
        public static readonly DateTime ElectionDate = new DateTime(2025, 4, 28);

        static readonly string SystemPath = Environment.GetEnvironmentVariable("PATH");

        public readonly string DataDir;
        public readonly List<string> Messages = new List<string>();

        /// <summary>
        /// Riding datafeed IDs 1 North (100 polls), 2 South (2 polls), 3 East (50 polls, 9 reporting
        /// from an earlier run), inserted out of order so row ids differ from datafeed IDs. Main
        /// parties A, B, C and the non-main X; North and East run A, B, X and South A, B, C.
        /// </summary>
        const string ELECTION =
            "INSERT INTO elc_election_date (dte_date) VALUES ('2025-04-28');" +
            "INSERT INTO elc_party (prt_date, prt_datafeedChar, prt_main) VALUES ('2025-04-28', 'X', 0), ('2025-04-28', 'B', 1), ('2025-04-28', 'A', 1), ('2025-04-28', 'C', 1);" +
            "INSERT INTO elc_riding (rdg_date, rdg_datafeedID, rdg_ridingname_1, rdg_totalpolls, rdg_pollsreporting) VALUES ('2025-04-28', 3, 'East', 50, 9), ('2025-04-28', 1, 'North', 100, 0), ('2025-04-28', 2, 'South', 2, 0);" +
            "INSERT INTO elc_candidates (cnd_date, cnd_ridingID, cnd_partyID, cnd_votes) SELECT '2025-04-28', R.id, P.id, 77 FROM elc_riding R, elc_party P " +
            "WHERE (R.rdg_datafeedID = 2 AND P.prt_main = 1) OR (R.rdg_datafeedID <> 2 AND P.prt_datafeedChar IN ('A', 'B', 'X'));";

        public Harness()
        {
            string root = Path.Combine(Path.GetTempPath(), "elector-tests", Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", root);
            DataDir = Path.Combine(root, "data");
            Directory.CreateDirectory(DataDir);

            using (MySqlConnection conn = new MySqlConnection(ConnectionString(null)))
            {
                conn.Open();
                new MySqlCommand("DROP DATABASE IF EXISTS " + Database + "; CREATE DATABASE " + Database + "; USE " + Database + ";" +
                    File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")) + ELECTION, conn).ExecuteNonQuery();
            }

            // xdg-open, which opens the log and the web pages, notes what it is given instead.
            string bin = Path.Combine(root, "bin");
            Directory.CreateDirectory(bin);
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" >> '" + Path.Combine(root, "opened") + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x '" + Path.Combine(bin, "xdg-open") + "'").WaitForExit();
            Environment.SetEnvironmentVariable("PATH", bin + ":" + SystemPath);

            // A new process starts with no scenarios.
            Globals.scenarios.Clear();
            File.Delete(UpdatesFile);
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Close();
            }
            File.Delete(UpdatesFile);
        }

        public static string ConnectionString(string database)
        {
            MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder();
            builder.Server = Server;
            builder.UserID = User;
            builder.Password = Password;
            if (database != null)
            {
                builder.Database = database;
            }
            return builder.ConnectionString;
        }

        public static string UpdatesFile
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CheckForUpdates.tsv"); }
        }

        /// <summary>
        /// What xdg-open was asked to open, once it has been asked count times.
        /// </summary>
        public string[] Opened(int count)
        {
            string file = Path.Combine(Path.GetDirectoryName(DataDir), "opened");
            WaitFor(() => File.Exists(file) && File.ReadAllLines(file).Length == count);
            return File.ReadAllLines(file);
        }

        public string ScenarioFile
        {
            get { return Path.Combine(DataDir, "4282025.txt"); }
        }

        /// <summary>
        /// Rows of a query on the test database, each column as a string.
        /// </summary>
        public static List<string[]> Query(string sql)
        {
            List<string[]> rows = new List<string[]>();
            using (MySqlConnection conn = new MySqlConnection(ConnectionString(Database)))
            {
                conn.Open();
                using (MySqlDataReader rdr = new MySqlCommand(sql, conn).ExecuteReader())
                {
                    while (rdr.Read())
                    {
                        rows.Add(Enumerable.Range(0, rdr.FieldCount).Select(i => Convert.ToString(rdr.GetValue(i))).ToArray());
                    }
                }
            }
            return rows;
        }

        /// <summary>
        /// One line a candidate: riding datafeed ID, party, votes and elected, as "1 A 5900 0".
        /// </summary>
        public static List<string> Candidates()
        {
            return Query("SELECT R.rdg_datafeedID, P.prt_datafeedChar, C.cnd_votes, C.cnd_elected FROM elc_candidates C JOIN elc_riding R ON R.id = C.cnd_ridingID " +
                "JOIN elc_party P ON P.id = C.cnd_partyID ORDER BY R.rdg_datafeedID, P.prt_datafeedChar").Select(r => string.Join(" ", r)).ToList();
        }

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Calls a handler of the form as its control's event would.
        /// </summary>
        public static void Raise(object owner, string handler)
        {
            owner.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Runs action while answering, in order, each dialog it opens.
        /// </summary>
        public void Answering(Action action, params Action<Form>[] answers)
        {
            Queue<Action<Form>> pending = new Queue<Action<Form>>(answers);
            HashSet<Form> answered = new HashSet<Form>();
            using (Timer timer = new Timer())
            {
                timer.Interval = 50;
                timer.Tick += delegate
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && !answered.Contains(f));
                    if (dialog != null && pending.Count > 0)
                    {
                        answered.Add(dialog);
                        // Posted, so a dialog that the answer opens finds the timer free; a
                        // dialog still open after its answer can take the next one.
                        Action<Form> answer = pending.Dequeue();
                        dialog.BeginInvoke((MethodInvoker)delegate
                        {
                            answer(dialog);
                            answered.Remove(dialog);
                        });
                    }
                };
                timer.Start();
                action();
            }
            Assert.Empty(pending);
        }

        /// <summary>
        /// The preferences dialog filled in for the test database and data folder, then OK.
        /// </summary>
        public Action<Form> Preferences(bool timeline = false, string port = "3306", DateTime? date = null)
        {
            return dialog =>
            {
                Get<TextBox>(dialog, "textBoxServer").Text = Server;
                Get<NumericUpDown>(dialog, "numericPort").Value = decimal.Parse(port);
                Get<TextBox>(dialog, "textBoxDatabase").Text = Database;
                Get<TextBox>(dialog, "textBoxUser").Text = User;
                Get<TextBox>(dialog, "textBoxPassword").Text = Password;
                Get<DateTimePicker>(dialog, "dateTimePickerElection").Value = date ?? ElectionDate;
                Get<TextBox>(dialog, "textBoxDataDir").Text = DataDir;
                Get<CheckBox>(dialog, "checkBoxTimeline").Checked = timeline;
                Get<Button>(dialog, "btnOK").PerformClick();
            };
        }

        public static Action<Form> Press(string button)
        {
            return dialog => Get<Button>(dialog, button).PerformClick();
        }

        /// <summary>
        /// Notes a message box's text and answers it.
        /// </summary>
        public Action<Form> Message(DialogResult answer = DialogResult.OK)
        {
            return dialog =>
            {
                Messages.Add(Get<string>(dialog, "msgbox_text"));
                dialog.DialogResult = answer;
            };
        }

        /// <summary>
        /// A new FormMain shown as Program's Main shows it, its preferences dialog answered with
        /// prefs (the test database when null), then the dialogs that follow with answers.
        /// </summary>
        public FormMain Start(Action<Form> prefs = null, params Action<Form>[] answers)
        {
            FormMain form = new FormMain();
            Answering(() => form.Show(), new[] { prefs ?? Preferences() }.Concat(answers).ToArray());
            return form;
        }

        /// <summary>
        /// Ticks the countdown through one step, as the clock does every second, and waits for the
        /// step's writes.
        /// </summary>
        public static void RunStep(FormMain form)
        {
            BackgroundWorker worker = Get<BackgroundWorker>(form, "bgWorkerSimulate");
            bool done = false;
            RunWorkerCompletedEventHandler completed = delegate { done = true; };
            worker.RunWorkerCompleted += completed;
            TickToNextStep(form);
            WaitFor(() => done);
            worker.RunWorkerCompleted -= completed;
        }

        /// <summary>
        /// Ticks the countdown to the next step boundary, where the step's writes start.
        /// </summary>
        public static void TickToNextStep(FormMain form)
        {
            for (int second = 0; second < Globals.minutesPerStep * 60; second++)
            {
                Raise(form, "timerSimulate_Tick");
            }
        }

        /// <summary>
        /// Presses Play; the test then drives the clock itself.
        /// </summary>
        public static void Play(FormMain form)
        {
            Get<Button>(form, "btnStartTicker").PerformClick();
            Get<Timer>(form, "timerSimulate").Stop();
        }

        public static void WaitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }
    }
}
