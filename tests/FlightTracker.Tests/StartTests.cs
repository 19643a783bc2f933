/*
 * Tests how MainForm starts up and keeps its settings by writing values to two settings sections
 * through the Harness before Open, then checking the controls, timers and stored values. One test
 * opens a second Harness with keepSettings so it reads back what the first one saved. Other tests
 * check that a custom server address is chosen over the default, that the latest client version is
 * fetched from a service started for the test, and that the log colours, trims and saves its text.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using App.Text;
using AppConstants;
using FlightTracker.TrackerWs;
using Xunit;

namespace FlightTracker.Tests
{
    public class StartTests
    {
        static string Option(string key)
        {
            // Reads a value back from the same options section that the start-up test writes with
            // Harness.Setting.
            return Harness.ReadSetting(StringTable.StringAt203(), key);
        }

        [Fact]
        public void TheMainWindowOpensWithSavedOptionsCaptainAndVersion()
        {
            using (Harness h = new Harness())
            {
                // Both folders sit under the harness's own folder, so each run gets its own paths.
                string shots = Path.Combine(h.Folder, "shots"), plans = Path.Combine(h.Folder, "plans");
                Harness.Setting(StringTable.StringAt203(), StringTable.StringAt280(), shots);
                Harness.Setting(StringTable.StringAt203(), StringTable.StringAt281(), plans);
                Harness.Setting(StringTable.StringAt203(), StringTable.StringAt282(), "True");
                Harness.Setting(StringTable.StringAt203(), StringTable.StringAt284(), "15");
                Harness.Setting(StringTable.StringAt203(), StringTable.StringAt285(), "90");
                Harness.Setting(StringTable.StringAt203(), StringTable.StringAt287(), "True");
                Harness.Setting(StringTable.StringAt203(), StringTable.StringAt288(), "120");
                Harness.Setting(StringTable.StringAt126(), StringTable.StringAt401(), "7");
                Harness.Setting(StringTable.StringAt126(), StringTable.StringAt402(), "CODE7");
                Harness.Setting(StringTable.StringAt126(), StringTable.StringAt403(), "KEY7");
                Harness.Setting(StringTable.StringAt126(), StringTable.StringAt405(), "Anna");
                Harness.Setting(StringTable.StringAt126(), StringTable.StringAt408(), "AnnaFlies");
                Harness.Setting(StringTable.StringAt126(), StringTable.StringAt409(), SecurityHelper.Encrypt("secret7", "CODE7"));

                MainForm form = h.Open();
                Assert.True(form.Visible);
                Assert.Equal(4, h.Get<TabControl>("tabControl").TabCount);
                Version version = typeof(MainForm).Assembly.GetName().Version;
                Assert.Equal(version.ToString(), h.Text("txtVersion"));
                // The title is a table prefix, then the major version, a table separator and the
                // minor version.
                Assert.Equal(StringTable.StringAt278() + version.Major + StringTable.StringAt279() + version.Minor, form.Text);

                Assert.Equal(shots, h.Text("txtScreenshotFolder"));
                Assert.Equal(plans, h.Text("txtFlightPlanFolder"));
                Assert.True(h.Get<CheckBox>("chkScreenshotsTop").Checked);
                // The saved strings "15" and "90" become the trackbar positions.
                Assert.Equal(15, h.Get<TrackBar>("trkScreenshotFrequency").Value);
                Assert.Equal(90, h.Get<TrackBar>("trkAutorefreshFrequency").Value);
                Assert.True(h.Get<CheckBox>("chkDistanceAlert").Checked);
                Assert.Equal("120", h.Text("txtAlertDistance"));
                Assert.Equal("CODE7", h.Text("txtCaptainCode"));
                Assert.Equal("Anna", h.Text("txtCaptainFirstName"));
                Assert.Equal("AnnaFlies", h.Text("txtDisplayNameTop"));
                Assert.Equal("secret7", h.Text("txtCurrentPassword"));
                // A captain code read from the settings can't be edited.
                Assert.True(h.Get<TextBox>("txtCaptainCode").ReadOnly);
                Assert.Equal(0, h.Get<TabControl>("tabControl").SelectedIndex);
            }
        }

        [Fact]
        public void OptionsAreSavedAndReadBack()
        {
            using (Harness h = new Harness())
            {
                h.Open();
                h.Get<CheckBox>("chkScreenshots").Checked = true;
                h.Get<CheckBox>("chkAutorefresh").Checked = true;
                h.Get<CheckBox>("chkAutoConnect").Checked = true;
                h.Get<CheckBox>("chkDistanceAlert").Checked = true;
                h.Get<TrackBar>("trkScreenshotFrequency").Value = 20;
                h.Get<TrackBar>("trkAutorefreshFrequency").Value = 45;
                h.Text("txtAlertDistance", "150");
                // The screenshot frequency is in seconds: 20 becomes an interval of 20000 ms,
                // while autorefresh uses minutes, so 45 becomes 2,700,000 ms.
                Assert.Equal(20000, h.Get<System.Windows.Forms.Timer>("timerForCapture").Interval);
                Assert.Equal(45 * 60000, h.Get<System.Windows.Forms.Timer>("timerForAutorefresh").Interval);
                Assert.True(h.Get<CheckBox>("chkScreenshotsTop").Checked);
                // Changes are written to the settings at once, without a save step.
                Assert.Equal("True", Option(StringTable.StringAt282()));
                Assert.Equal("20", Option(StringTable.StringAt284()));
                Assert.Equal("150", Option(StringTable.StringAt288()));
                // An empty distance is not stored: both the saved setting and flt_alertDistance
                // keep 150.
                h.Text("txtAlertDistance", "");
                Assert.Equal("150", Option(StringTable.StringAt288()));
                Assert.Equal(150, h.Get<int>("flt_alertDistance"));

                // A non-empty screenshot path is set first, so clearing it has something to
                // replace.
                h.Set("screenshot_path", "/somewhere");
                h.Click("btnClearScreenshotFolder_Click");
                // Clearing a folder writes the same table value that the folder box shows on the
                // next start.
                Assert.Equal(StringTable.StringAt22(), Option(StringTable.StringAt280()));
                h.Click("btnClearFlightPlanFolder_Click");
                Assert.Equal(StringTable.StringAt22(), Option(StringTable.StringAt281()));
            }
            // keepSettings makes this second form start from the values the first one wrote.
            using (Harness h = new Harness(keepSettings: true))
            {
                h.Open();
                Assert.True(h.Get<CheckBox>("chkScreenshots").Checked);
                Assert.True(h.Get<CheckBox>("chkAutorefresh").Checked);
                Assert.True(h.Get<CheckBox>("chkAutoConnectTop").Checked);
                Assert.True(h.Get<CheckBox>("chkDistanceAlert").Checked);
                Assert.Equal(20, h.Get<TrackBar>("trkScreenshotFrequency").Value);
                Assert.Equal(45, h.Get<TrackBar>("trkAutorefreshFrequency").Value);
                Assert.Equal("150", h.Text("txtAlertDistance"));
                Assert.Equal(StringTable.StringAt22(), h.Text("txtScreenshotFolder"));
            }
        }

        [Fact]
        public void CustomServerIsPreferredToTheDefault()
        {
            using (Harness h = new Harness())
            {
                h.Open();
                CheckBox useDefault = h.Get<CheckBox>("chkDefaultServer");
                // A fresh Harness leaves a custom server configured, so the default box is off and
                // trackerWS points at Harness.Address.
                Assert.False(useDefault.Checked);
                Assert.Equal(new Uri(Harness.Address), h.Get<ServiceClient>("trackerWS").Endpoint.Address.Uri);
                useDefault.Checked = true;
                ServiceClient before = h.Get<ServiceClient>("trackerStatWS");
                useDefault.Checked = false;
                // Turning the default off again builds a new trackerStatWS client for the custom
                // address, not the earlier one.
                Assert.NotSame(before, h.Get<ServiceClient>("trackerStatWS"));
                Assert.Equal(new Uri(Harness.Address), h.Get<ServiceClient>("trackerStatWS").Endpoint.Address.Uri);
            }
            using (Harness h = new Harness())
            {
                // An empty custom address makes the form fall back to the default server and
                // leaves custom_srvr_path null.
                Harness.Setting(StringTable.StringAt203(), StringTable.StringAt289(), "");
                h.Open();
                Assert.True(h.Get<CheckBox>("chkDefaultServer").Checked);
                Assert.Null(h.Get<string>("custom_srvr_path"));
                // the default address is hidden in the string table; the stand-in's is no address
                Assert.Null(h.Get<ServiceClient>("trackerWS"));
            }
        }

        [Fact]
        public void ANewerClientVersionIsReadFromTheService()
        {
            string address = Harness.StartService(Harness.ScreenshotFolder, "ClientVersion=99.0");
            using (Harness h = new Harness())
            {
                Harness.Setting(StringTable.StringAt203(), StringTable.StringAt289(), address);
                MainForm form = h.Open();
                string title = form.Text;
                // The version arrives asynchronously, so Pump waits until the field holds it.
                Assert.True(Harness.Pump(() => h.Get<string>("m_LatestClientVersion") == "99.0"));
                // with the stand-in table the local version text is not a number, so the title stays
                Assert.Equal(title, form.Text);
            }
        }

        [Fact]
        public void TheLogIsColouredTrimmedAndSavedOnDisconnect()
        {
            using (Harness h = new Harness())
            {
                h.Register();
                RichTextBox log = h.Get<RichTextBox>("txtLog");
                h.Call("send_mesg_to_log", "engine fire", Color.Red);
                // A message with no colour is written in black.
                h.Call("send_mesg_to_log", "all clear");
                // 11 and 9 are the lengths of the two messages, so each selection covers exactly
                // one message.
                log.Select(log.Text.IndexOf("engine fire"), 11);
                Assert.Equal(Color.Red, log.SelectionColor);
                log.Select(log.Text.IndexOf("all clear"), 9);
                Assert.Equal(Color.Black, log.SelectionColor);

                // The log is filled past 204800 characters with a table marker near the end, so
                // the next message makes the log trim.
                log.Text = new string('x', 204700) + StringTable.StringAt382() + new string('y', 300);
                h.Call("send_mesg_to_log", "trimmed", Color.Blue);
                // After trimming, the log is shorter than 204800 plus 100 characters and still
                // ends with the new message.
                Assert.True(log.TextLength < 204800 + 100);
                Assert.EndsWith("trimmed", log.Text);

                // Deleting the log file first means its existence afterwards can only come from
                // this flight.
                File.Delete(Harness.BesideProgram(StringTable.StringAt384()));
                h.Flight(Harness.Sample(50, 5, 0, 36000, 1000, true), Harness.Sample(50, 5, 0, 36060, 1000, true));
                // Fly runs the two queued samples, and the disconnect at the end of the flight
                // writes the log file beside the program.
                h.Fly();
                Assert.True(File.Exists(Harness.BesideProgram(StringTable.StringAt384())));
            }
        }
    }
}
