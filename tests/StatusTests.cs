/*
 * Tests check the main form's heartbeat rows, update status and Help menu through the Harness base
 * class. Each test starts a form with Start, drives it by raising a handler by name or clicking
 * named menu items, then asserts on the agent_status table, the status label, the targets passed
 * to Opened, or files on disk.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace Election_Simulator.Tests
{
    public class StatusTests : Harness
    {
        static string Heartbeat()
        {
            // Joins the Elector row's three columns with spaces, so a row reads like "True 2
            // Application Launched"; Single throws if there is no matching row or more than one.
            return string.Join(" ", Query("SELECT running, minutes, status FROM agent_status WHERE module = 'Elector'").Single());
        }

        static ToolStripStatusLabel Status(FormMain form)
        {
            return Get<ToolStripStatusLabel>(form, "toolStripStatusSim");
        }

        [Fact]
        public void Heartbeats_ReportLaunchIdleAndClose()
        {
            FormMain form = Start();
            Assert.Equal("True 2 Application Launched", Heartbeat());

            // Raises the tick handler directly rather than waiting for the timer, so the idle
            // heartbeat can be checked straight away.
            Raise(form, "timerHeartbeat_Tick");
            Assert.Equal("True 2 Application Idle", Heartbeat());

            form.Close();
            // Closing must set running to false and minutes to 0.
            Assert.Equal("False 0 Application Closed", Heartbeat());
        }

        [Fact]
        public void UpdateStatus_FollowsTheUpdateRegistry()
        {
            string product = Application.ProductName;
            FormMain form = Start();
            Assert.Equal(product + " is not in the Check For Updates database", Status(form).Text);
            Answering(() => Get<RadMenuItem>(form, "radMenuItemReleaseNotes").PerformClick(), Message());
            Assert.Equal("Release notes are unavailable.", Messages.Single());

            // Each line holds tab-separated fields: product, version, notes URL and installer URL.
            // Here the version equals the running one, so the status reads up-to-date. A new form
            // is started after each rewrite so it reads the new file.
            File.WriteAllText(UpdatesFile, product + "\t" + Application.ProductVersion + "\thttp://notes.example\thttp://installer.example\n");
            form = Start();
            Assert.Equal(product + " is up-to-date", Status(form).Text);
            Assert.False(Status(form).IsLink);

            // Version 99.0 is above the running version, so the label becomes a link.
            File.WriteAllText(UpdatesFile, product + "\t99.0\thttp://notes.example\thttp://installer.example\n");
            form = Start();
            Assert.Equal("An update is available for " + product, Status(form).Text);
            Assert.True(Status(form).IsLink);
            Status(form).PerformClick();
            Get<RadMenuItem>(form, "radMenuItemReleaseNotes").PerformClick();
            // Sorted because the test does not depend on the order the two targets were opened in.
            Assert.Equal(new[] { "http://installer.example", "http://notes.example" }, Opened(2).OrderBy(o => o));
        }

        [Fact]
        public void HelpMenu_OpensLogAndPages_AboutNamesTheProgram_ExitSaves()
        {
            File.WriteAllLines(ScenarioFile, new[] { "Run~A|B|" });
            FormMain form = Start();

            Get<RadMenuItem>(form, "radMenuItemReadLogs").PerformClick();
            Get<RadMenuItem>(form, "radMenuItemReportABug").PerformClick();
            Get<RadMenuItem>(form, "radMenuItemContact").PerformClick();
            // The test relies on the log file path sorting ahead of both links.
            string[] opened = Opened(3).OrderBy(o => o).ToArray();
            Assert.Contains("Application Launched", File.ReadAllText(opened[0]));
            Assert.Equal(new[] { "http://support.vendor.example", "http://www.vendor.example/contact/" }, opened.Skip(1));

            string about = null;
            Answering(() => Get<RadMenuItem>(form, "radMenuItemAbout").PerformClick(), dialog =>
            {
                about = Get<Label>(dialog, "labelProduct").Text + " " + Get<Label>(dialog, "labelVersion").Text;
                Press("btnOK")(dialog);
            });
            Assert.Equal(Application.ProductName + " Version " + Application.ProductVersion, about);

            // Deleting the file first shows that Exit writes the scenario again rather than
            // leaving the old file in place.
            File.Delete(ScenarioFile);
            Get<RadMenuItem>(form, "radMenuItemExit").PerformClick();
            Assert.True(form.IsDisposed);
            Assert.Equal(new[] { "Run~A|B|" }, File.ReadAllLines(ScenarioFile));
        }
    }
}
