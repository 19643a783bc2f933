using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using App.Text;
using AppConstants;
using Xunit;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace FlightTracker.Tests
{
    /// <summary>
    /// Opens MainForm as Program does, with the settings file pointing it at a tracking service
    /// stand-in on this machine, and reaches its private members by reflection.
    /// </summary>
    public class Harness : IDisposable
    {
        public static readonly string ScreenshotFolder = Path.Combine(Path.GetTempPath(), "screenshots-" + Guid.NewGuid().ToString("N"));
        public static readonly string Address = StartService(ScreenshotFolder);
        public static readonly string Settings = new IniFile().filePath;
        public readonly string Folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
        public MainForm Form;

        static Harness()
        {
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
        }

        public Harness(bool keepSettings = false)
        {
            if (keepSettings) return;
            foreach (string file in new[] { Settings, BesideProgram(StringTable.StringAt384()), BesideProgram(StringTable.StringAt410()) }) File.Delete(file);
            Setting(StringTable.StringAt203(), StringTable.StringAt289(), Address);
            Environment.SetEnvironmentVariable("SIMCONNECT_FLIGHT", null);
        }

        /// <summary>
        /// Starts a tracking service stand-in in a process of its own on a free loopback port,
        /// settings as on its command line; it ends with the tests.
        /// </summary>
        public static string StartService(string screenshotFolder, params string[] settings)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            string address = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/TrackerService";
            listener.Stop();
            string service = typeof(global::TrackerService.TrackerService).Assembly.Location;
            string arguments = string.Join(" ", new[] { service, address, screenshotFolder }.Concat(settings).Select(a => "\"" + a + "\""));
            Process process = Process.Start(new ProcessStartInfo("mono", arguments) { UseShellExecute = false, RedirectStandardOutput = true });
            AppDomain.CurrentDomain.DomainUnload += (sender, e) => process.Kill();
            AppDomain.CurrentDomain.ProcessExit += (sender, e) => process.Kill();
            process.StandardOutput.ReadLine();
            return address;
        }

        public static string BesideProgram(string name)
        {
            return Path.GetDirectoryName(Application.ExecutablePath) + name;
        }

        public static void Setting(string section, string key, string value)
        {
            new IniFile(Settings).WriteValue(section, key, value);
        }

        public static string ReadSetting(string section, string key)
        {
            return new IniFile(Settings).ReadValue(section, key);
        }

        public MainForm Open()
        {
            // As under Application.Run, service replies come back on the form's thread.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Form = new MainForm();
            Form.Show();
            Pump(() => false, 300);
            return Form;
        }

        public void Dispose()
        {
            if (Form != null)
            {
                // Closing disconnects and stops the timers but the two that only Program's exit ends.
                Answer(() => Form.Close());
                Get<System.Windows.Forms.Timer>("timerForAutoConnect").Stop();
                Get<System.Timers.Timer>("timerForPollSimconnect").Stop();
                Form.Dispose();
            }
            Environment.SetEnvironmentVariable("SIMCONNECT_FLIGHT", null);
        }

        public T Get<T>(string name)
        {
            return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public void Set(string name, object value)
        {
            typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Form, value);
        }

        public string Text(string control)
        {
            return Get<Control>(control).Text;
        }

        public void Text(string control, string text)
        {
            Get<Control>(control).Text = text;
        }

        public object Call(string method, params object[] args)
        {
            try
            {
                return typeof(MainForm).GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                    .First(m => m.Name == method && m.GetParameters().Length == args.Length
                        && m.GetParameters().Select((p, i) => args[i] == null || p.ParameterType.IsInstanceOfType(args[i])).All(fits => fits))
                    .Invoke(Form, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>
        /// Calls an event handler such as btnConnect_Click and returns the texts of the message
        /// boxes it showed, each closed.
        /// </summary>
        public List<string> Click(string handler)
        {
            return Answer(() => Call(handler, null, EventArgs.Empty));
        }

        public static List<string> Answer(Action action)
        {
            List<string> texts = new List<string>();
            using (System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                closer.Tick += (sender, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                        box.Close();
                    }
                };
                closer.Start();
                action();
            }
            return texts;
        }

        /// <summary>
        /// Runs the message loop until done() holds or the time is up; returns done().
        /// </summary>
        public static bool Pump(Func<bool> done, int milliseconds = 15000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return done();
        }

        /// <summary>
        /// Opens the program and registers a new captain through the Captain tab.
        /// </summary>
        public string Register(string password = "secret1")
        {
            string code = "C" + Guid.NewGuid().ToString("N").Substring(0, 10);
            if (Form == null) Open();
            Text("txtCaptainCode", code);
            Text("txtCurrentPassword", password);
            Text("txtCaptainPassword", password);
            Text("txtCaptainFirstName", "Anna");
            Text("txtCaptainLastName", "Pilot");
            Text("txtCaptainEmailAddress", StringTable.StringAt441());
            Text("txtTrackTitle", "AnnaFlies");
            Click("btnRegister_Click");
            return code;
        }

        /// <summary>
        /// Writes a flight file for the SimConnect stand-in and points it there.
        /// </summary>
        public string Flight(params string[] lines)
        {
            string path = Path.Combine(Folder, "flight.txt");
            File.WriteAllLines(path, lines);
            Environment.SetEnvironmentVariable("SIMCONNECT_FLIGHT", path);
            return path;
        }

        /// <summary>
        /// Writes a flight plan file; each waypoint is "id", latitude and longitude, the first the
        /// departure and the last the destination.
        /// </summary>
        public string Plan(string name, params object[] waypoints)
        {
            string path = Path.Combine(Folder, name);
            List<string> xml = new List<string> { "<SimBase.Document Type=\"AceXML\" version=\"1,0\"><FlightPlan.FlightPlan>" };
            int last = waypoints.Length - 3;
            xml.Add("<DepartureID>" + waypoints[0] + "</DepartureID><DepartureLLA>" + Position((double)waypoints[1], (double)waypoints[2]) + "</DepartureLLA>");
            xml.Add("<DestinationID>" + waypoints[last] + "</DestinationID><DestinationLLA>" + Position((double)waypoints[last + 1], (double)waypoints[last + 2]) + "</DestinationLLA>");
            for (int i = 0; i < waypoints.Length; i += 3)
                xml.Add("<ATCWaypoint id=\"" + waypoints[i] + "\"><ATCWaypointType>Intersection</ATCWaypointType><WorldPosition>" + Position((double)waypoints[i + 1], (double)waypoints[i + 2]) + "</WorldPosition><ICAO><ICAOIdent>" + waypoints[i] + "</ICAOIdent></ICAO></ATCWaypoint>");
            xml.Add("</FlightPlan.FlightPlan></SimBase.Document>");
            File.WriteAllLines(path, xml);
            return path;
        }

        /// <summary>
        /// A position as the simulator writes it, degrees, minutes and seconds split by the
        /// separator that MainForm.parseCoordinate splits on.
        /// </summary>
        public static string Position(double latitude, double longitude)
        {
            return Degrees(latitude) + "," + Degrees(longitude) + ",+000000.00";
        }

        public static string Degrees(double value)
        {
            int degrees = (int)value;
            int minutes = (int)Math.Round((value - degrees) * 60, 6);
            double seconds = Math.Round(((value - degrees) * 60 - minutes) * 60, 2);
            return string.Join(StringTable.StringAt377(), degrees, minutes, seconds.ToString(CultureInfo.InvariantCulture));
        }

        public string Log
        {
            get { return Text("txtLog"); }
        }

        public int Count(string text)
        {
            return (Log.Length - Log.Replace(text, "").Length) / text.Length;
        }

        public bool Connected
        {
            get { return Get<object>("simconnect") != null; }
        }

        /// <summary>
        /// Connects and replays the flight file to its end, when the simulator stand-in quits.
        /// </summary>
        public void Fly()
        {
            Click("btnConnect_Click");
            Assert.True(Connected);
            Assert.True(Pump(() => !Connected, 60000));
        }

        /// <summary>
        /// One sample line: FlightDataRecord's fields in order.
        /// </summary>
        public static string Sample(double latitude, double longitude, uint groundSpeed, int utcSeconds, double fuel, bool onGround, double altitude = 3000)
        {
            return string.Join(",", new object[] { "B738", "738", "PH-BXA", "KLM", "KL1853", "Boeing 737-800", latitude, longitude, altitude, altitude, 0, 0, 90, groundSpeed, 0, 10, 91, 92, groundSpeed, groundSpeed, 2026, 12, 13, utcSeconds, 2026, 12, 13, utcSeconds + 3600, fuel, onGround, 1 }
                .Select(v => Convert.ToString(v, CultureInfo.InvariantCulture)));
        }
    }
}
