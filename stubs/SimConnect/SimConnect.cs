// Stand-in for Microsoft.FlightSimulator.SimConnect, the flight simulator's client library. The
// simulator is a host program that can't run here: this one "runs" while the environment
// variable SIMCONNECT_FLIGHT names a readable flight file, and replays that file.
// Flight file: one line per sample, the values of the registered struct's fields in their order,
// comma-separated; '#' starts a comment; an optional "plan=<path>" line names the flight plan
// (relative to the file's folder); "event,<system event name>,<number>" lines come between samples;
// an "exception,<number>" line rejects the data request that reaches it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace Microsoft.FlightSimulator.SimConnect
{
    public enum SIMCONNECT_DATATYPE { INT32 = 1, FLOAT64 = 4, STRING256 = 8 }

    public enum SIMCONNECT_SIMOBJECT_TYPE { USER }

    public enum SIMCONNECT_EVENT_FLAG { GROUPID_IS_PRIORITY = 16 }

    public class SIMCONNECT_RECV { }

    public class SIMCONNECT_RECV_OPEN : SIMCONNECT_RECV { public string szApplicationName; }

    public class SIMCONNECT_RECV_EXCEPTION : SIMCONNECT_RECV { public uint dwException; }

    public class SIMCONNECT_RECV_EVENT : SIMCONNECT_RECV { public uint uEventID; public uint dwData; }

    public class SIMCONNECT_RECV_SYSTEM_STATE : SIMCONNECT_RECV { public uint dwRequestID; public uint dwInteger; public string szString; }

    public class SIMCONNECT_RECV_SIMOBJECT_DATA_BYTYPE : SIMCONNECT_RECV { public uint dwRequestID; public object[] dwData; }

    public class SimConnect : IDisposable
    {
        public const uint SIMCONNECT_UNUSED = uint.MaxValue;
        public const uint SIMCONNECT_OBJECT_ID_USER = 0;

        public delegate void RecvOpenEventHandler(SimConnect sender, SIMCONNECT_RECV_OPEN data);
        public delegate void RecvQuitEventHandler(SimConnect sender, SIMCONNECT_RECV data);
        public delegate void RecvExceptionEventHandler(SimConnect sender, SIMCONNECT_RECV_EXCEPTION data);
        public delegate void RecvSimobjectDataBytypeEventHandler(SimConnect sender, SIMCONNECT_RECV_SIMOBJECT_DATA_BYTYPE data);
        public delegate void RecvSystemStateEventHandler(SimConnect sender, SIMCONNECT_RECV_SYSTEM_STATE data);
        public delegate void RecvEventEventHandler(SimConnect sender, SIMCONNECT_RECV_EVENT data);

        public event RecvOpenEventHandler OnRecvOpen;
        public event RecvQuitEventHandler OnRecvQuit;
        public event RecvExceptionEventHandler OnRecvException;
        public event RecvSimobjectDataBytypeEventHandler OnRecvSimobjectDataBytype;
        public event RecvSystemStateEventHandler OnRecvSystemState;
        public event RecvEventEventHandler OnRecvEvent;

        readonly IntPtr window;
        readonly uint userEvent;
        readonly string folder;
        readonly string planPath = string.Empty;
        readonly Queue<string> lines = new Queue<string>();
        readonly Queue<Action> messages = new Queue<Action>();
        readonly Dictionary<int, Type> structs = new Dictionary<int, Type>();
        readonly Dictionary<string, uint> subscriptions = new Dictionary<string, uint>();
        bool disposed;

        public SimConnect(string szName, IntPtr hWnd, uint UserEventWin32, WaitHandle hEventHandle, uint ConfigIndex)
        {
            string file = Environment.GetEnvironmentVariable("SIMCONNECT_FLIGHT");
            string[] all;
            try
            {
                all = File.ReadAllLines(file);
            }
            catch (Exception)
            {
                throw new COMException("No flight simulator is running.", unchecked((int)0x80004005));
            }
            window = hWnd;
            userEvent = UserEventWin32;
            folder = Path.GetDirectoryName(Path.GetFullPath(file));
            foreach (string raw in all)
            {
                string line = raw.Split('#')[0].Trim();
                if (line.StartsWith("plan=")) planPath = Path.GetFullPath(Path.Combine(folder, line.Substring(5)));
                else if (line.Length > 0) lines.Enqueue(line);
            }
            post(() => OnRecvOpen?.Invoke(this, new SIMCONNECT_RECV_OPEN { szApplicationName = Path.GetFileName(file) }));
        }

        public void Dispose()
        {
            disposed = true;
            messages.Clear();
        }

        /// <summary>
        /// Raises the queued messages in order.
        /// </summary>
        public void ReceiveMessage()
        {
            while (!disposed && messages.Count > 0) messages.Dequeue()();
        }

        public void AddToDataDefinition(Enum DefineID, string DatumName, string UnitsName, SIMCONNECT_DATATYPE DatumType, float fEpsilon, uint DatumID)
        {
            // The flight file gives the values in the registered struct's field order.
        }

        public void RegisterDataDefineStruct<T>(Enum dwID)
        {
            structs[Convert.ToInt32(dwID)] = typeof(T);
        }

        /// <summary>
        /// Answers with the flight file's next sample, after the events that come before it, with
        /// an exception where the file rejects the request, or with Quit when it has no more samples.
        /// </summary>
        public void RequestDataOnSimObjectType(Enum RequestID, Enum DefineID, uint dwRadiusMeters, SIMCONNECT_SIMOBJECT_TYPE type)
        {
            while (lines.Count > 0 && lines.Peek().StartsWith("event,"))
            {
                string[] parts = lines.Dequeue().Split(',');
                uint id;
                if (!subscriptions.TryGetValue(parts[1].Trim(), out id)) continue;
                SIMCONNECT_RECV_EVENT data = new SIMCONNECT_RECV_EVENT { uEventID = id, dwData = uint.Parse(parts[2].Trim(), CultureInfo.InvariantCulture) };
                post(() => OnRecvEvent?.Invoke(this, data));
            }
            if (lines.Count == 0)
            {
                post(() => OnRecvQuit?.Invoke(this, new SIMCONNECT_RECV()));
                return;
            }
            if (lines.Peek().StartsWith("exception,"))
            {
                SIMCONNECT_RECV_EXCEPTION rejected = new SIMCONNECT_RECV_EXCEPTION { dwException = uint.Parse(lines.Dequeue().Split(',')[1].Trim(), CultureInfo.InvariantCulture) };
                post(() => OnRecvException?.Invoke(this, rejected));
                return;
            }
            Type recordType = structs[Convert.ToInt32(DefineID)];
            object record = Activator.CreateInstance(recordType);
            FieldInfo[] fields = recordType.GetFields(BindingFlags.Public | BindingFlags.Instance).OrderBy(f => f.MetadataToken).ToArray();
            string[] values = lines.Dequeue().Split(',');
            for (int i = 0; i < fields.Length && i < values.Length; i++)
                fields[i].SetValue(record, Convert.ChangeType(values[i].Trim(), fields[i].FieldType, CultureInfo.InvariantCulture));
            SIMCONNECT_RECV_SIMOBJECT_DATA_BYTYPE sample = new SIMCONNECT_RECV_SIMOBJECT_DATA_BYTYPE { dwRequestID = Convert.ToUInt32(RequestID), dwData = new object[] { record } };
            post(() => OnRecvSimobjectDataBytype?.Invoke(this, sample));
        }

        /// <summary>
        /// Every state answers with the flight plan path in szString and 1 (running) in dwInteger.
        /// </summary>
        public void RequestSystemState(Enum RequestID, string szState)
        {
            SIMCONNECT_RECV_SYSTEM_STATE data = new SIMCONNECT_RECV_SYSTEM_STATE { dwRequestID = Convert.ToUInt32(RequestID), szString = planPath, dwInteger = 1 };
            post(() => OnRecvSystemState?.Invoke(this, data));
        }

        public void SubscribeToSystemEvent(Enum EventID, string SystemEventName)
        {
            subscriptions[SystemEventName] = Convert.ToUInt32(EventID);
        }

        public void UnsubscribeFromSystemEvent(Enum EventID)
        {
            foreach (string name in subscriptions.Where(s => s.Value == Convert.ToUInt32(EventID)).Select(s => s.Key).ToList()) subscriptions.Remove(name);
        }

        public void MapClientEventToSimEvent(Enum EventID, string EventName)
        {
        }

        public void TransmitClientEvent(uint ObjectID, Enum EventID, uint dwData, Enum GroupID, SIMCONNECT_EVENT_FLAG Flags)
        {
        }

        /// <summary>
        /// Saves the flight as file + ".FLT" in the flight file's folder.
        /// </summary>
        public void FlightSave(string szFileName, string szTitle, string szDescription, uint Flags)
        {
            File.WriteAllText(Path.Combine(folder, szFileName + ".FLT"), "[Main]\r\nTitle=" + szTitle + "\r\nDescription=" + szDescription + "\r\n");
        }

        /// <summary>
        /// Queues a message and, when there is a window, posts the user event so that it calls
        /// ReceiveMessage. Mono's internal XplatUI.PostMessage is reached by reflection.
        /// </summary>
        void post(Action message)
        {
            messages.Enqueue(message);
            if (window == IntPtr.Zero) return;
            Assembly forms = typeof(Control).Assembly;
            Type msgType = forms.GetType("System.Windows.Forms.Msg");
            MethodInfo postMessage = forms.GetType("System.Windows.Forms.XplatUI").GetMethod("PostMessage", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(IntPtr), msgType, typeof(IntPtr), typeof(IntPtr) }, null);
            postMessage.Invoke(null, new object[] { window, Enum.ToObject(msgType, (int)userEvent), IntPtr.Zero, IntPtr.Zero });
        }
    }
}
