// Stand-in for the simulator's managed SimConnect client library (Microsoft.FlightSimulator.SimConnect
// for FSX; built with P3D for LockheedMartin.Prepar3D.SimConnect). The real library ships with the
// simulators' SDKs and talks to a running simulator; this one plays the simulator inside the process:
// it keeps the simulation variables that are defined (Simulator.Variables, in the units asked for),
// records the events it is sent (Simulator.Events), and answers data requests through its receive
// events when ReceiveMessage is called, posting the user message to the window as the simulator does.
// With Simulator.Running false, opening a connection fails as it does when no simulator runs.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

#if P3D
namespace LockheedMartin.Prepar3D.SimConnect
#else
namespace Microsoft.FlightSimulator.SimConnect
#endif
{
    public enum SIMCONNECT_DATATYPE
    {
        INVALID,
        INT32,
        INT64,
        FLOAT32,
        FLOAT64,
        STRING8,
        STRING32,
        STRING64,
        INITPOSITION = 10,
    }

    public enum SIMCONNECT_PERIOD
    {
        NEVER,
        ONCE,
        VISUAL_FRAME,
        SIM_FRAME,
        SECOND,
    }

    public enum SIMCONNECT_DATA_REQUEST_FLAG
    {
        DEFAULT,
        CHANGED,
        TAGGED,
    }

    public enum SIMCONNECT_DATA_SET_FLAG
    {
        DEFAULT,
    }

    public enum SIMCONNECT_EVENT_FLAG
    {
        DEFAULT = 0,
        GROUPID_IS_PRIORITY = 16,
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SIMCONNECT_DATA_INITPOSITION
    {
        public double Latitude;
        public double Longitude;
        public double Altitude;
        public double Pitch;
        public double Bank;
        public double Heading;
        public uint OnGround;
        public uint Airspeed;
    }

    public class SIMCONNECT_RECV
    {
        public uint dwID;
    }

    public class SIMCONNECT_RECV_OPEN : SIMCONNECT_RECV
    {
        public string szApplicationName;
    }

    public class SIMCONNECT_RECV_QUIT : SIMCONNECT_RECV
    {
    }

    public class SIMCONNECT_RECV_EXCEPTION : SIMCONNECT_RECV
    {
        public uint dwException;
    }

    public class SIMCONNECT_RECV_EVENT : SIMCONNECT_RECV
    {
        public uint uGroupID;
        public uint uEventID;
        public uint dwData;
    }

    public class SIMCONNECT_RECV_SIMOBJECT_DATA : SIMCONNECT_RECV
    {
        public uint dwRequestID;
        public uint dwObjectID;
        public uint dwDefineID;
        public object[] dwData;
    }

    /// <summary>
    /// The simulator this stand-in plays: its variables, the events it was sent, and whether it runs.
    /// </summary>
    public static class Simulator
    {
        public static bool Running = true;
        public static readonly Dictionary<string, object> Variables = new Dictionary<string, object>();
        public static readonly List<KeyValuePair<string, uint>> Events = new List<KeyValuePair<string, uint>>();
    }

    public class SimConnect : IDisposable
    {
        public const uint SIMCONNECT_OBJECT_ID_USER = 0;
        public const uint SIMCONNECT_UNUSED = 0xFFFFFFFF;
        public const uint SIMCONNECT_GROUP_PRIORITY_HIGHEST = 1;

        public delegate void RecvOpenEventHandler(SimConnect sender, SIMCONNECT_RECV_OPEN data);
        public delegate void RecvQuitEventHandler(SimConnect sender, SIMCONNECT_RECV data);
        public delegate void RecvExceptionEventHandler(SimConnect sender, SIMCONNECT_RECV_EXCEPTION data);
        public delegate void RecvEventEventHandler(SimConnect sender, SIMCONNECT_RECV_EVENT data);
        public delegate void RecvSimobjectDataEventHandler(SimConnect sender, SIMCONNECT_RECV_SIMOBJECT_DATA data);

        public event RecvOpenEventHandler OnRecvOpen;
        public event RecvQuitEventHandler OnRecvQuit;
        public event RecvExceptionEventHandler OnRecvException;
        public event RecvEventEventHandler OnRecvEvent;
        public event RecvSimobjectDataEventHandler OnRecvSimobjectData;

        private class Request
        {
            public uint RequestId;
            public uint DefineId;
            public SIMCONNECT_PERIOD Period;
            public DateTime Due;
        }

        private readonly IntPtr window;
        private readonly uint userMessage;
        private readonly object sync = new object();
        private readonly Dictionary<uint, List<string>> definitions = new Dictionary<uint, List<string>>();
        private readonly Dictionary<uint, Type> structs = new Dictionary<uint, Type>();
        private readonly Dictionary<uint, string> clientEvents = new Dictionary<uint, string>();
        private readonly Dictionary<string, uint> systemEvents = new Dictionary<string, uint>();
        private readonly List<Request> requests = new List<Request>();
        private readonly Queue<SIMCONNECT_RECV> pending = new Queue<SIMCONNECT_RECV>();
        private System.Threading.Timer pump;

        public SimConnect(string szName, IntPtr hWnd, uint UserEventWin32, WaitHandle hEventHandle, uint ConfigIndex)
        {
            if (!Simulator.Running)
            {
                throw new COMException("No simulator is running", unchecked((int)0x80004005));
            }
            window = hWnd;
            userMessage = UserEventWin32;
#if P3D
            pending.Enqueue(new SIMCONNECT_RECV_OPEN { dwID = 2, szApplicationName = "Lockheed Martin Prepar3D v5" });
#else
            pending.Enqueue(new SIMCONNECT_RECV_OPEN { dwID = 2, szApplicationName = "Microsoft Flight Simulator X" });
#endif
            pump = new System.Threading.Timer(Post, null, 100, 100);
        }

        public void SubscribeToSystemEvent(Enum EventID, string SystemEventName)
        {
            lock (sync)
            {
                systemEvents[SystemEventName] = Convert.ToUInt32(EventID);
                if (SystemEventName == "SimStart")
                {
                    pending.Enqueue(new SIMCONNECT_RECV_EVENT { dwID = 4, uEventID = Convert.ToUInt32(EventID) });
                }
            }
        }

        public void MapClientEventToSimEvent(Enum EventID, string EventName)
        {
            lock (sync)
            {
                clientEvents[Convert.ToUInt32(EventID)] = EventName;
            }
        }

        public void AddClientEventToNotificationGroup(Enum GroupID, Enum EventID, bool bMaskable)
        {
        }

        public void SetNotificationGroupPriority(Enum GroupID, uint uPriority)
        {
        }

        public void TransmitClientEvent(uint ObjectID, Enum EventID, uint dwData, Enum GroupID, SIMCONNECT_EVENT_FLAG Flags)
        {
            lock (sync)
            {
                string simEvent;
                if (!clientEvents.TryGetValue(Convert.ToUInt32(EventID), out simEvent))
                {
                    pending.Enqueue(new SIMCONNECT_RECV_EXCEPTION { dwID = 1, dwException = 1 });
                    return;
                }
                lock (Simulator.Events)
                {
                    Simulator.Events.Add(new KeyValuePair<string, uint>(simEvent, dwData));
                }
            }
        }

        public void AddToDataDefinition(Enum DefineID, string DatumName, string UnitsName, SIMCONNECT_DATATYPE DatumType, float fEpsilon, uint DatumID)
        {
            lock (sync)
            {
                uint id = Convert.ToUInt32(DefineID);
                if (!definitions.ContainsKey(id))
                {
                    definitions[id] = new List<string>();
                }
                definitions[id].Add(DatumName);
                lock (Simulator.Variables)
                {
                    if (!Simulator.Variables.ContainsKey(DatumName))
                    {
                        Simulator.Variables[DatumName] = DatumType >= SIMCONNECT_DATATYPE.STRING8 ? (object)string.Empty : 0.0;
                    }
                }
            }
        }

        public void RegisterDataDefineStruct<T>(Enum dwID)
        {
            lock (sync)
            {
                structs[Convert.ToUInt32(dwID)] = typeof(T);
            }
        }

        public void RequestDataOnSimObject(Enum RequestID, Enum DefineID, uint ObjectID, SIMCONNECT_PERIOD Period, SIMCONNECT_DATA_REQUEST_FLAG Flags, uint origin, uint interval, uint limit)
        {
            lock (sync)
            {
                uint id = Convert.ToUInt32(RequestID);
                requests.RemoveAll(r => r.RequestId == id);
                if (Period != SIMCONNECT_PERIOD.NEVER)
                {
                    requests.Add(new Request { RequestId = id, DefineId = Convert.ToUInt32(DefineID), Period = Period, Due = DateTime.MinValue });
                }
            }
        }

        public void SetDataOnSimObject(Enum DefineID, uint ObjectID, SIMCONNECT_DATA_SET_FLAG Flags, object pDataSet)
        {
            lock (sync)
            {
                List<string> names;
                if (!definitions.TryGetValue(Convert.ToUInt32(DefineID), out names))
                {
                    pending.Enqueue(new SIMCONNECT_RECV_EXCEPTION { dwID = 1, dwException = 2 });
                    return;
                }
                if (pDataSet is SIMCONNECT_DATA_INITPOSITION)
                {
                    names = new List<string> { "PLANE LATITUDE", "PLANE LONGITUDE", "PLANE ALTITUDE", "PLANE PITCH DEGREES", "PLANE BANK DEGREES", "PLANE HEADING DEGREES TRUE", "SIM ON GROUND", "AIRSPEED TRUE" };
                }
                FieldInfo[] fields = pDataSet.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                lock (Simulator.Variables)
                {
                    for (int i = 0; i < names.Count; i++)
                    {
                        Simulator.Variables[names[i]] = pDataSet.GetType().IsPrimitive ? pDataSet : fields[i].GetValue(pDataSet);
                    }
                }
            }
        }

        /// <summary>
        /// Hands the pending messages and the data that is due to the receive events.
        /// </summary>
        public void ReceiveMessage()
        {
            List<SIMCONNECT_RECV> messages = new List<SIMCONNECT_RECV>();
            lock (sync)
            {
                while (pending.Count > 0)
                {
                    messages.Add(pending.Dequeue());
                }
                DateTime now = DateTime.Now;
                foreach (Request request in requests.ToArray())
                {
                    if (request.Due > now)
                    {
                        continue;
                    }
                    messages.Add(new SIMCONNECT_RECV_SIMOBJECT_DATA { dwID = 8, dwRequestID = request.RequestId, dwObjectID = SIMCONNECT_OBJECT_ID_USER, dwDefineID = request.DefineId, dwData = new object[] { Read(request.DefineId) } });
                    request.Due = request.Period == SIMCONNECT_PERIOD.SECOND ? now.AddSeconds(1) : now;
                    if (request.Period == SIMCONNECT_PERIOD.ONCE)
                    {
                        requests.Remove(request);
                    }
                }
            }
            foreach (SIMCONNECT_RECV message in messages)
            {
                if (message is SIMCONNECT_RECV_OPEN && OnRecvOpen != null)
                {
                    OnRecvOpen(this, (SIMCONNECT_RECV_OPEN)message);
                }
                else if (message is SIMCONNECT_RECV_QUIT && OnRecvQuit != null)
                {
                    OnRecvQuit(this, message);
                }
                else if (message is SIMCONNECT_RECV_EXCEPTION && OnRecvException != null)
                {
                    OnRecvException(this, (SIMCONNECT_RECV_EXCEPTION)message);
                }
                else if (message is SIMCONNECT_RECV_EVENT && OnRecvEvent != null)
                {
                    OnRecvEvent(this, (SIMCONNECT_RECV_EVENT)message);
                }
                else if (message is SIMCONNECT_RECV_SIMOBJECT_DATA && OnRecvSimobjectData != null)
                {
                    OnRecvSimobjectData(this, (SIMCONNECT_RECV_SIMOBJECT_DATA)message);
                }
            }
        }

        public void Dispose()
        {
            if (pump != null)
            {
                pump.Dispose();
                pump = null;
            }
        }

        // Fills the struct registered for a definition with the variables' values, in field order.
        private object Read(uint defineId)
        {
            Type type;
            if (!structs.TryGetValue(defineId, out type))
            {
                throw new InvalidOperationException("No struct registered for definition " + defineId);
            }
            object data = Activator.CreateInstance(type);
            List<string> names = definitions[defineId];
            FieldInfo[] fields = type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            lock (Simulator.Variables)
            {
                if (fields.Length == 1 && fields[0].FieldType == typeof(double[]))
                {
                    // one array of values for the whole definition
                    fields[0].SetValue(data, names.ConvertAll(name => Convert.ToDouble(Simulator.Variables[name])).ToArray());
                    return data;
                }
                for (int i = 0; i < fields.Length && i < names.Count; i++)
                {
                    fields[i].SetValue(data, Convert.ChangeType(Simulator.Variables[names[i]], fields[i].FieldType));
                }
            }
            return data;
        }

        // The simulator posts its user message to the window so that the program calls ReceiveMessage.
        private void Post(object state)
        {
            Control control = Control.FromHandle(window);
            if (control == null || control.IsDisposed || !control.IsHandleCreated)
            {
                return;
            }
            try
            {
                control.BeginInvoke(new MethodInvoker(delegate
                {
                    object[] args = new object[] { Message.Create(window, (int)userMessage, IntPtr.Zero, IntPtr.Zero) };
                    typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, args);
                }));
            }
            catch (InvalidOperationException)
            {
            }
        }
    }
}
