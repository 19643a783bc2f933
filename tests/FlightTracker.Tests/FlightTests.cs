/*
 * Drives MainForm end to end through Harness. Each test writes settings, flight sample files and
 * flight plans, then invokes private handlers and timer ticks by reflection. It pumps the message
 * loop until a condition holds, then checks text boxes, private fields, the log text and files on
 * disk. Every test opens its own Harness in a using block, so Dispose closes the form and stops
 * its timers before the next test. Sample times are in seconds, and the expected durations, rates
 * and distances below are derived from them.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using App.Text;
using AppConstants;
using FlightTracker.TrackerWs;
using Xunit;

namespace FlightTracker.Tests
{
    public class FlightTests
    {
        /// <summary>
        /// Samples standing still on the ground, one a minute of sim time.
        /// </summary>
        static string[] Parked(int count, double latitude = 50, double longitude = 5)
        {
            // Only the time advances, by 60 seconds per sample from 36000, so count 3 gives times
            // 36000, 36060 and 36120 with fuel 1000 and ground speed 0 throughout.
            return Enumerable.Range(0, count).Select(i => Harness.Sample(latitude, longitude, 0, 36000 + i * 60, 1000, true)).ToArray();
        }

        /// <summary>
        /// The latitude south of 51° N, 5° E at the given distance in nautical miles.
        /// </summary>
        static double SouthOfDestination(double nauticalMiles)
        {
            // Dividing by 0.00053996 nautical miles per metre gives metres, then by 111194.93
            // metres per degree of latitude gives degrees. For example, 30 nm is about 55560 m,
            // about 0.4997°, so the result is a latitude of about 50.5.
            return 51 - nauticalMiles / 0.00053996 / 111194.93;
        }

        [Fact]
        public void ConnectAndDisconnect()
        {
            using (Harness h = new Harness())
            {
                h.Open();
                // Before Register the click shows exactly one message box, whose text Click
                // captures and closes.
                Assert.Equal(new[] { StringTable.StringAt379() }, h.Click("btnConnect_Click"));
                h.Register();
                // The Harness constructor cleared SIMCONNECT_FLIGHT, so with a captain but no
                // flight file the attempt only logs and leaves simconnect null.
                h.Click("btnConnect_Click");
                Assert.Contains(StringTable.StringAt380(), h.Log);
                Assert.False(h.Connected);

                // a data request that the simulator rejects doesn't stop the polling
                h.Flight(new[] { Harness.Sample(50, 5, 0, 35940, 1000, true), "exception,1", Harness.Sample(50, 5, 0, 35970, 999, true) }.Concat(Parked(30)).ToArray());
                h.Click("btnConnect_Click");
                Assert.True(h.Connected);
                Assert.False(h.Get<Button>("btnConnect").Enabled);
                Assert.True(h.Get<Button>("btnDisconnect").Enabled);
                Assert.True(Harness.Pump(() => h.Log.Contains(StringTable.StringAt373() + StringTable.StringAt382()) && h.Text("txtOnGround") == "True"));
                // Fuel 999 belongs to the sample after the exception line, so seeing it shows that
                // polling went on past the rejected request.
                Assert.True(Harness.Pump(() => h.Text("txtCurrentFuel") == "999"));
                // The trailing 1 matches the number written after exception in the flight file.
                Assert.Contains(StringTable.StringAt375() + "1", h.Log);
                h.Click("btnDisconnect_Click");
                Assert.False(h.Connected);
                Assert.True(h.Get<Button>("btnConnect").Enabled);
                Assert.False(h.Get<Button>("btnSaveFlight").Enabled);
                Assert.Contains(StringTable.StringAt320(), h.Log);
            }
        }

        [Fact]
        public void AutoConnectOnceTheSimulatorCanBeReached()
        {
            using (Harness h = new Harness())
            {
                h.Open();
                h.Get<CheckBox>("chkAutoConnect").Checked = true;
                // Six seconds with auto-connect on but no flight file must leave the form
                // disconnected.
                Harness.Pump(() => false, 6000);
                Assert.False(h.Connected);
                h.Flight(Parked(60));
                // without a captain it waits, and asks nothing
                Assert.Empty(Harness.Answer(() => Harness.Pump(() => false, 12000)));
                Assert.False(h.Connected);
                h.Register();
                // No click follows Register, so the connection must come from the auto-connect
                // timer within twenty seconds.
                Assert.True(Harness.Pump(() => h.Connected, 20000));
            }
        }

        [Fact]
        public void FlightDisplayTakeOffLandingDistanceFuelAndTime()
        {
            using (Harness h = new Harness())
            {
                h.Register();
                // Each leg is 0.5° of latitude, about 30 nm (0.5 × 111194.93 × 0.00053996 ≈
                // 30.02), so the direct and planned distances are both 60.
                h.Plan("route.PLN", "AAAA", 50.0, 5.0, "MIDL", 50.5, 5.0, "BBBB", 51.0, 5.0);
                h.Flight("plan=route.PLN",
                    Harness.Sample(50, 5, 0, 36000, 1000, true),
                    Harness.Sample(50, 5, 120, 36060, 990, true),
                    Harness.Sample(50.5, 5, 200, 36660, 900, false, 9000),
                    Harness.Sample(51, 5, 20, 37260, 800, true),
                    Harness.Sample(51, 5, 0, 37320, 800, true));
                h.Click("btnConnect_Click");
                // Altitude 9000 marks the third sample, and the checks that follow read the
                // display at that moment.
                Assert.True(Harness.Pump(() => h.Text("txtAltitude") == "9000"));
                Assert.True(h.Get<bool>("flt_isFlying"));
                // Fuel used counts from the take-off fuel 990, not from the first sample's 1000:
                // 990 − 900 = 90.
                Assert.Equal("90", h.Text("txtFuelUsed"));
                Assert.Equal("30", h.Text("txtDistanceFlown"));
                // Altitude rose from 3000 to 9000 between times 36060 and 36660, which is 6000
                // over 10 minutes, or 600 per minute.
                Assert.Equal("600", h.Text("txtVerticalSpeed"));
                Assert.Equal("30", h.Text("txtDistanceToDestination"));
                // The replay ends after the fifth sample and the connection drops; the test allows
                // thirty seconds for that.
                Assert.True(Harness.Pump(() => !h.Connected, 30000));
                Assert.False(h.Get<bool>("flt_isFlying"));
                Assert.Equal("AAAA" + StringTable.StringAt390() + "BBBB", h.Text("txtRoute"));
                Assert.Equal("60", h.Text("txtDistanceDirect"));
                Assert.Equal("60", h.Text("txtDistancePlanned"));
                // Flown distance must stay 30 after the on-ground sample at 51° N, and remaining
                // is planned 60 minus flown 30.
                Assert.Equal("30", h.Text("txtDistanceFlown"));
                Assert.Equal("30", h.Text("txtDistanceRemaining"));
                Assert.Equal("990", h.Text("txtTakeOffFuel"));
                Assert.Equal("800", h.Text("txtLandedFuel"));
                // 190 = take-off fuel 990 − landed fuel 800.
                Assert.Equal("190", h.Text("txtFuelUsed"));
                // 20 minutes = landing time 37260 − take-off time 36060 = 1200 seconds.
                Assert.Equal("00:20:00", h.Text("txtFlightTime"));
                Assert.Equal("0", h.Text("txtGroundSpeed"));
                Assert.Contains(StringTable.StringAt374(), h.Log);
            }
        }

        [Fact]
        public void RecordsAreSentInBatchesAndAFailedBatchIsSentAgain()
        {
            // A separate service process is started with SendBatchSize=2, and the form is pointed
            // at it.
            string address = Harness.StartService(Harness.ScreenshotFolder, "SendBatchSize=2");
            using (Harness h = new Harness())
            {
                Harness.Setting(StringTable.StringAt203(), StringTable.StringAt289(), address);
                h.Register();
                // The test waits until the form's field holds the service's batch size before
                // queuing anything.
                Assert.True(Harness.Pump(() => h.Get<int>("m_SendBatchSize") == 2));
                Action<int> queue = count =>
                {
                    for (int i = 0; i < count; i++)
                        h.Call("addFlightData", new FlightData { CaptainID = h.Get<int>("captain_id"), SecretKey = SecurityHelper.Encrypt(h.Get<string>("captain_key"), h.Get<string>("captain_lic")) });
                };
                queue(5);
                // Calling the timer handler directly triggers the send without waiting for the
                // timer interval.
                h.Call("OnTimerForSendDataTick", null, EventArgs.Empty);
                Assert.True(Harness.Pump(() => h.Get<System.Collections.Generic.List<FlightData>>("m_FlightDataList").Count == 0));
                // The success text appears 5 times here and 8 after the three retried records,
                // once per record queued.
                Assert.Equal(5, h.Count(StringTable.StringAt295() + StringTable.StringAt293()));
                Assert.Equal(0, h.Count(StringTable.StringAt294() + "3"));

                // Sends are pointed at port 9 on loopback, where the test expects no service, so
                // the next send fails.
                h.Call("initiate_send_srvr", "http://127.0.0.1:9/TrackerService");
                queue(3);
                h.Call("OnTimerForSendDataTick", null, EventArgs.Empty);
                Assert.True(Harness.Pump(() => h.Log.Contains(StringTable.StringAt297())));
                // After the failure all three records stay queued and the send timer stays
                // enabled, so they can go out again.
                Assert.Equal(3, h.Get<System.Collections.Generic.List<FlightData>>("m_FlightDataList").Count);
                Assert.True(h.Get<System.Windows.Forms.Timer>("timerForSendData").Enabled);
                // Restoring the working address lets the three queued records go out: 5 + 3 = 8
                // success entries.
                h.Call("initiate_send_srvr", address);
                Assert.True(Harness.Pump(() => h.Get<System.Collections.Generic.List<FlightData>>("m_FlightDataList").Count == 0));
                Assert.Equal(8, h.Count(StringTable.StringAt295() + StringTable.StringAt293()));
            }
        }

        [Fact]
        public void FlightPlanRouteDistancesWaypointsReloadAndFolder()
        {
            using (Harness h = new Harness())
            {
                h.Register();
                string plan = h.Plan("first.PLN", "AAAA", 50.0, 5.0, "MIDL", 50.5, 5.0, "BBBB", 51.0, 5.0);
                h.Flight(new[] { "plan=first.PLN" }.Concat(Parked(60)).ToArray());
                h.Click("btnConnect_Click");
                Assert.True(Harness.Pump(() => h.Text("txtRoute") == "AAAA" + StringTable.StringAt390() + "BBBB"));
                Assert.Equal(StringTable.StringAt22() + "AAAA" + StringTable.StringAt377() + "MIDL" + StringTable.StringAt377() + "BBBB" + StringTable.StringAt377(), h.Text("txtMemo"));
                Assert.Equal("60", h.Text("txtDistancePlanned"));
                Assert.Equal("60", h.Text("txtDistanceDirect"));

                // This counts the load entries so far; loading the same unchanged file must not
                // add one, and logs a different entry instead.
                int reloads = h.Count(StringTable.StringAt388());
                h.Call("loadFlightPlan", plan);
                Assert.Equal(reloads, h.Count(StringTable.StringAt388()));
                Assert.Contains(StringTable.StringAt394(), h.Log);
                h.Plan("first.PLN", "AAAA", 50.0, 5.0, "CCCC", 52.0, 5.0);
                // The write time is moved a minute ahead so the reload sees the file as changed.
                // AAAA to CCCC spans 2°, about 120 nm.
                File.SetLastWriteTime(plan, DateTime.Now.AddMinutes(1));
                h.Call("loadFlightPlan", plan);
                Assert.Equal(reloads + 1, h.Count(StringTable.StringAt388()));
                Assert.Equal("AAAA" + StringTable.StringAt390() + "CCCC", h.Text("txtRoute"));
                Assert.Equal("120", h.Text("txtDistancePlanned"));

                h.Set("flightplan_path", Path.Combine(h.Folder, "plans"));
                h.Plan("plans" + StringTable.StringAt385() + "second.PLN", "DDDD", 50.0, 5.0, "EEEE", 50.0, 6.0);
                // With flightplan_path set, a path that does not exist is resolved by its file
                // name inside that folder.
                h.Call("loadFlightPlan", "/not/here/second.PLN");
                Assert.Equal("DDDD" + StringTable.StringAt390() + "EEEE", h.Text("txtRoute"));

                // An empty path resets the route, the planned distance and flt_a_pos.
                h.Call("loadFlightPlan", "");
                Assert.Equal(StringTable.StringAt110(), h.Text("txtRoute"));
                Assert.Equal("0", h.Text("txtDistancePlanned"));
                Assert.Null(h.Get<object>("flt_a_pos"));
            }
        }

        [Fact]
        public void TheLastFlightIsRestoredFromTheServiceAtFirstLoad()
        {
            int captain;
            string flown;
            using (Harness h = new Harness())
            {
                h.Register();
                // The captain id is kept so the service can be queried after this form is closed.
                captain = h.Get<int>("captain_id");
                h.Flight(Harness.Sample(50, 5, 0, 36000, 1000, true), Harness.Sample(50, 5, 120, 36060, 990, true),
                    Harness.Sample(50.5, 5, 200, 36660, 900, false), Harness.Sample(50.6, 5, 200, 36720, 890, false),
                    Harness.Sample(50.7, 5, 200, 36780, 880, false), Harness.Sample(50.8, 5, 200, 36840, 870, false));
                h.Fly();
                flown = h.Text("txtDistanceFlown");
            }
            // A new client queries the service directly, outside the form; the last sample was
            // airborne, so the record says flying.
            FlightData last = new ServiceClient(new BasicHttpBinding(), new EndpointAddress(Harness.Address)).GetFlightData(captain, false);
            Assert.True(last.IsFlying);
            // The service's distance, rounded, must lie between 1 and the distance the form
            // showed.
            Assert.InRange(Math.Round(last.DistanceFlown.Value), 1, double.Parse(flown));
            // With keepSettings the constructor skips the reset, so the first form's settings,
            // captain included, carry over.
            using (Harness h = new Harness(keepSettings: true))
            {
                h.Open();
                // Both new samples repeat the last position, adding no distance, so flown must
                // equal the restored value.
                h.Flight(Harness.Sample(last.Latitude, 5, 200, 36900, 860, false), Harness.Sample(last.Latitude, 5, 200, 36960, 850, false));
                h.Click("btnConnect_Click");
                Assert.True(Harness.Pump(() => h.Text("txtCurrentFuel") == "860"));
                Assert.True(h.Get<bool>("flt_isFlying"));
                // Take-off fuel 990 comes back from the service, so fuel used is 990 − 860 = 130.
                Assert.Equal("990", h.Text("txtTakeOffFuel"));
                Assert.Equal("130", h.Text("txtFuelUsed"));
                Assert.Equal(Math.Round(last.DistanceFlown.Value).ToString(), h.Text("txtDistanceFlown"));
            }
        }

        [Fact]
        public void ScreenshotsAreRequestedAndTheNewestIsUploaded()
        {
            using (Harness h = new Harness())
            {
                string shots = Directory.CreateDirectory(Path.Combine(h.Folder, "shots")).FullName;
                Harness.Setting(StringTable.StringAt203(), StringTable.StringAt280(), shots);
                Harness.Setting(StringTable.StringAt203(), StringTable.StringAt282(), "True");
                h.Register();
                h.Flight(Parked(60));
                // Files already in the service's screenshot folder are counted first, because the
                // folder is shared across tests.
                int uploaded = Directory.GetFiles(Harness.ScreenshotFolder).Length;
                h.Click("btnConnect_Click");
                // The form logs its request first, and only then is the image written.
                Assert.True(Harness.Pump(() => h.Log.Contains(StringTable.StringAt414())));
                string image = Path.Combine(shots, StringTable.StringAt416());
                using (Bitmap picture = new Bitmap(8, 8)) picture.Save(image, ImageFormat.Png);
                Assert.True(Harness.Pump(() => h.Log.Contains(StringTable.StringAt309() + StringTable.StringAt293())));
                // The upload adds exactly one file to the service's folder, and the local image is
                // then removed.
                Assert.Equal(uploaded + 1, Directory.GetFiles(Harness.ScreenshotFolder).Length);
                Assert.False(File.Exists(image));
            }
        }

        [Fact]
        public void TheDistanceAlertFiresOnceInsideItsBand()
        {
            using (Harness h = new Harness())
            {
                h.Register();
                h.Get<CheckBox>("chkDistanceAlert").Checked = true;
                // AAAA to BBBB spans 2° of latitude, about 120 nm, and the samples move north
                // toward BBBB.
                h.Plan("route.PLN", "AAAA", 49.0, 5.0, "BBBB", 51.0, 5.0);
                // The samples sit 110, 99, 97, 96 and 90 nm from BBBB, airborne at 300, one minute
                // apart.
                h.Flight(new[] { "plan=route.PLN" }.Concat(new[] { 110, 99, 97, 96, 90 }
                    .Select((miles, i) => Harness.Sample(SouthOfDestination(miles), 5, 300, 36000 + i * 60, 1000, false))).ToArray());
                h.Fly();
                // Across all five samples the alert text must appear exactly once.
                Assert.Equal(1, h.Count(StringTable.StringAt412()));
            }
        }

        [Fact]
        public void SaveFlightByButtonAndByAutorefreshAtOrAbove8000()
        {
            using (Harness h = new Harness())
            {
                h.Register();
                string saved = Path.Combine(h.Folder, StringTable.StringAt399() + ".FLT");
                h.Flight(Parked(60));
                h.Click("btnConnect_Click");
                Assert.True(Harness.Pump(() => h.Get<bool>("flt_isSimRunning")));
                h.Click("btnSaveFlight_Click");
                Assert.True(File.Exists(saved));
                Assert.Contains(StringTable.StringAt400() + StringTable.StringAt399(), h.Log);

                // The file is deleted so that each autorefresh check sees only its own save.
                File.Delete(saved);
                h.Get<CheckBox>("chkAutorefresh").Checked = true;
                // The altitude is set in the text box directly: 7999 must not save and 8000 must,
                // so the threshold is inclusive.
                h.Text("txtAltitude", "7999");
                h.Call("OnTimerForAutorefreshTick", null, EventArgs.Empty);
                Assert.False(File.Exists(saved));
                h.Text("txtAltitude", "8000");
                h.Call("OnTimerForAutorefreshTick", null, EventArgs.Empty);
                Assert.True(File.Exists(saved));
            }
        }

        [Fact]
        public void SimulatorEventsRunningPausedAndACrashReportedOnce()
        {
            using (Harness h = new Harness())
            {
                // no service: the records stay queued
                Harness.Setting(StringTable.StringAt203(), StringTable.StringAt289(), "http://127.0.0.1:9/TrackerService");
                // Three values are written straight into one settings section, in place of
                // Register.
                Harness.Setting(StringTable.StringAt126(), StringTable.StringAt401(), "5");
                Harness.Setting(StringTable.StringAt126(), StringTable.StringAt402(), "CODE5");
                Harness.Setting(StringTable.StringAt126(), StringTable.StringAt403(), "KEY5");
                h.Open();
                string[] samples = Parked(6);
                // The flight file interleaves three event lines, each with a name and a 0 or 1,
                // among six samples.
                h.Flight(samples[0], "event," + StringTable.StringAt321() + ",0", samples[1], "event," + StringTable.StringAt323() + ",1", samples[2], samples[3],
                    "event," + StringTable.StringAt322() + ",1", samples[4], samples[5]);
                h.Click("btnConnect_Click");
                Assert.True(Harness.Pump(() => h.Get<bool>("flt_isSimPaused")));
                Assert.Contains(StringTable.StringAt367() + "False", h.Log);
                Assert.Contains(StringTable.StringAt368() + "True", h.Log);
                // This gives the remaining polling time to run before the queue is read.
                Harness.Pump(() => false, 2500);
                // Every send fails, so this list holds every record made so far.
                System.Collections.Generic.List<FlightData> records = h.Get<System.Collections.Generic.List<FlightData>>("m_FlightDataList");
                // the pause came with the fifth sample; the sixth is not asked for while paused
                Assert.Equal(new[] { false, false, true, false, false }, records.Select(r => r.IsCrashed));
                // Pausing leaves the connection open.
                Assert.True(h.Connected);
            }
        }
    }
}
