/*
 * Tests that reach MainForm's private methods and fields by name through a Harness, opening the
 * form first and then calling methods or setting fields directly, without going through its
 * controls. Each test makes its own Harness in a using block, so whatever the harness sets up is
 * disposed when the test ends. The tests cover coordinate parsing, the capped flight-data queue
 * and batch removal, when the send timer is stopped, and which password fields each profile mode
 * shows.
 */
using System;
using System.Collections.Generic;
using System.Device.Location;
using System.Windows.Forms;
using App.Text;
using AppConstants;
using FlightTracker.TrackerWs;
using Xunit;

namespace FlightTracker.Tests
{
    /// <summary>
    /// The rules that the jobs rest on, through MainForm's own members.
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void CoordinatesParseFromDegreesMinutesAndSeconds()
        {
            using (Harness h = new Harness())
            {
                h.Open();
                string separator = StringTable.StringAt377();
                // Degrees, minutes and seconds add up as 47 + 30/60 + 36/3600 = 47 + 0.5 + 0.01 =
                // 47.51, compared to six decimal places.
                Assert.Equal(47.51, (double)h.Call("parseCoordinate", "47" + separator + "30" + separator + "36"), 6);
                // With only degrees and minutes the parser returns zero instead of a partial
                // value.
                Assert.Equal(0.0, (double)h.Call("parseCoordinate", "47" + separator + "30"));
                // A part that is not a number also gives zero.
                Assert.Equal(0.0, (double)h.Call("parseCoordinate", "north" + separator + "30" + separator + "36"));
                GeoCoordinate point = (GeoCoordinate)h.Call("pointToGeo", Harness.Position(52.5, 4.25));
                Assert.Equal(52.5, point.Latitude, 6);
                Assert.Equal(4.25, point.Longitude, 6);
                // pointToGeo does not accept the degrees-minutes-seconds text form, and its result
                // has a NaN latitude.
                Assert.True(double.IsNaN(((GeoCoordinate)h.Call("pointToGeo", "52" + separator + "30" + separator + "0")).Latitude));
                Assert.True(double.IsNaN(((GeoCoordinate)h.Call("pointToGeo", (string)null)).Latitude));
            }
        }

        [Fact]
        public void TheQueueDropsTheOldestAndABatchTakesOnlyWhatWasSent()
        {
            using (Harness h = new Harness())
            {
                h.Open();
                List<FlightData> queue = h.Get<List<FlightData>>("m_FlightDataList");
                // With a cap of 3, adding records 1 to 5 drops the oldest each time, leaving 3, 4,
                // 5.
                h.Set("m_MaxBatchSize", 3);
                for (int i = 1; i <= 5; i++) h.Call("addFlightData", new FlightData { CaptainID = i });
                Assert.Equal(new[] { 3, 4, 5 }, queue.ConvertAll(r => r.CaptainID));
                // Removing 2 takes records from the front of the queue, so 3 and 4 go and 5 stays.
                h.Call("removeFlightData", 2);
                Assert.Equal(new[] { 5 }, queue.ConvertAll(r => r.CaptainID));

                // a batch sent while more records arrive removes only the sent ones
                h.Set("m_SendBatchSize", 1);
                h.Set("trackerWS", null);
                // The queue is now 5, 6, and one record counts as sent.
                h.Call("addFlightData", new FlightData { CaptainID = 6 });
                h.Set("m_SentBatchSize", 1);
                // The completion handler gets one result and removes m_SentBatchSize records from
                // the front, so 5 goes and 6, which arrived after the send, stays.
                h.Call("onSendFlightDataListCompleted", null, new SendFlightDataListCompletedEventArgs(new object[] { new[] { new Result { Status = StringTable.StringAt293() } } }, null, false, null));
                Assert.Equal(new[] { 6 }, queue.ConvertAll(r => r.CaptainID));
                Assert.Equal(0, h.Get<int>("m_SentBatchSize"));
            }
        }

        [Fact]
        public void TheSendTimerIsStoppedOnlyWhileABatchIsInFlight()
        {
            using (Harness h = new Harness())
            {
                h.Open();
                Timer send = h.Get<Timer>("timerForSendData");
                // With an empty queue a tick has nothing to send, so the timer keeps running.
                h.Call("OnTimerForSendDataTick", null, EventArgs.Empty);
                Assert.True(send.Enabled);

                h.Call("addFlightData", new FlightData());
                // With a record queued the tick stops the timer, and Pump waits until the send
                // completes and turns it back on.
                h.Call("OnTimerForSendDataTick", null, EventArgs.Empty);
                Assert.False(send.Enabled);
                Assert.True(Harness.Pump(() => send.Enabled));

                // a send that can't start logs the error and keeps the loop going
                Assert.True(Harness.Pump(() => h.Get<List<FlightData>>("m_FlightDataList").Count == 0));
                // The previous Pump left the queue empty, so this is the only record.
                h.Call("addFlightData", new FlightData());
                h.Set("trackerWS", null);
                h.Call("OnTimerForSendDataTick", null, EventArgs.Empty);
                // When the send can't start, the timer is on again, the error text is in the log
                // and the record is still queued.
                Assert.True(send.Enabled);
                Assert.Contains(StringTable.StringAt314(), h.Log);
                Assert.Single(h.Get<List<FlightData>>("m_FlightDataList"));
            }
        }

        [Fact]
        public void ProfileModesShowTheirPasswordFields()
        {
            using (Harness h = new Harness())
            {
                // Register sets up a captain profile, and the test expects its password to read
                // back as secret1.
                h.Register();
                h.Get<TabControl>("tabControl").SelectedIndex = 1;
                Assert.True(h.Get<TextBox>("txtCurrentPassword").ReadOnly);
                Assert.Equal("secret1", h.Text("txtCurrentPassword"));
                Assert.False(h.Get<TextBox>("txtConfirmPassword").Visible);

                // Change-password mode shows the confirm field, makes the current password
                // editable and relabels it.
                h.Click("btnChangePassword_Click");
                Assert.True(h.Get<TextBox>("txtConfirmPassword").Visible);
                Assert.False(h.Get<TextBox>("txtCurrentPassword").ReadOnly);
                Assert.Equal(StringTable.StringAt422(), h.Text("lblCurrentPassword"));

                h.Click("btnCancel_Click");
                // Edit mode after a cancel hides the confirm field and the change-password button,
                // shows Save and keeps the password read-only.
                h.Click("btnEdit_Click");
                Assert.False(h.Get<TextBox>("txtConfirmPassword").Visible);
                Assert.True(h.Get<TextBox>("txtCurrentPassword").ReadOnly);
                Assert.False(h.Get<Button>("btnChangePassword").Visible);
                Assert.True(h.Get<Button>("btnSave").Visible);
            }
        }
    }
}
