using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.FlightSimulator.SimConnect;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CheckRide.Tests
{
    /// <summary>
    /// The FSX bridge (001) as the program joins it: MainForm with its settings, its UDP listener,
    /// the stand-in simulator behind SimConnect and the console on loopback.
    /// </summary>
    public class FsxBridgeTests : IDisposable
    {
        private readonly string configHome = Path.Combine(Path.GetTempPath(), "checkride-fsx-" + Guid.NewGuid().ToString("N"));
        private readonly UdpClient console = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
        private MainForm form;

        public FsxBridgeTests()
        {
            Directory.CreateDirectory(configHome);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", configHome);
            Simulator.Running = true;
            Simulator.Events.Clear();
        }

        public void Dispose()
        {
            if (form != null)
            {
                Field<SimConnect>(null, "simConnect")?.Dispose();
                typeof(MainForm).GetField("simConnect", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
                form.Dispose();
            }
            UdpListener.Stop();
            console.Close();
        }

        // The INI file as the bridge names it: the application data folder plus the program's own path pieces
        private string IniFile
        {
            get { return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\CheckRideIFFSX\\CheckRideIFFSX.ini"; }
        }

        private int ConsolePort
        {
            get { return ((IPEndPoint)console.Client.LocalEndPoint).Port; }
        }

        private static int FreePort()
        {
            using (UdpClient probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                return ((IPEndPoint)probe.Client.LocalEndPoint).Port;
            }
        }

        // Whether a UDP socket of this machine is bound to the port (the kernel's table of UDP sockets)
        internal static bool IsBound(int port)
        {
            string local = ":" + port.ToString("X4");
            return File.ReadAllLines("/proc/net/udp").Skip(1).Any(line => line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[1].EndsWith(local));
        }

        private static T Field<T>(object owner, string name)
        {
            BindingFlags flags = BindingFlags.NonPublic | (owner == null ? BindingFlags.Static : BindingFlags.Instance);
            return (T)typeof(MainForm).GetField(name, flags).GetValue(owner);
        }

        private int StartBridge()
        {
            int listenPort = FreePort();
            File.WriteAllText(IniFile, "[Network]\nPort = " + listenPort + "\nHost = 127.0.0.1\nToPort = " + ConsolePort + "\nAuto = False\nHost2 = 127.0.0.1\nPort2 = " + ConsolePort + "\n");
            form = new MainForm();
            form.Show();
            return listenPort;
        }

        private void Connect()
        {
            Field<Button>(form, "button").PerformClick();
            Assert.True(Pump(() => Field<ToolStripStatusLabel>(form, "statusLabel").Text == "Connected"));
        }

        // Runs the window's message loop until the condition holds, as the program's loop would
        private static bool Pump(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(5);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                if (condition())
                {
                    return true;
                }
                Thread.Sleep(20);
            }
            return false;
        }

        internal static void SendCommand(int port, string command)
        {
            using (UdpClient sender = new UdpClient())
            {
                byte[] bytes = Encoding.ASCII.GetBytes(command);
                sender.Send(bytes, bytes.Length, new IPEndPoint(IPAddress.Loopback, port));
            }
        }

        private static bool HasEvent(string name, uint data)
        {
            lock (Simulator.Events)
            {
                return Simulator.Events.Any(e => e.Key == name && e.Value == data);
            }
        }

        // Reads the console's datagrams, split into their KEY:value fields, until the key carries the value
        private bool ConsoleReceives(string key, string value)
        {
            console.Client.ReceiveTimeout = 50;
            return Pump(() =>
            {
                try
                {
                    IPEndPoint from = null;
                    foreach (string field in Encoding.ASCII.GetString(console.Receive(ref from)).Split('|'))
                    {
                        string[] pair = field.Split(':');
                        if (pair[0] == key && pair[1] == value)
                        {
                            return true;
                        }
                    }
                }
                catch (SocketException)
                {
                }
                return false;
            });
        }

        [Fact]
        public void StartReadsTheSettingsAndListens()
        {
            int listenPort = StartBridge();

            Assert.Equal(listenPort, ListenSettings.ListenPort);
            Assert.Equal(ConsolePort, ListenSettings.RemotePort);
            Assert.True(Pump(() => IsBound(listenPort)), "the bridge listens on the port of its INI file");
        }

        [Fact]
        public void MissingSettingsFileIsWrittenWithTheDefaults()
        {
            form = new MainForm();

            string ini = File.ReadAllText(IniFile);
            Assert.Contains("Port = " + ListenSettings.ListenPort, ini);
            Assert.Contains("ToPort = " + ListenSettings.RemotePort, ini);
            Assert.Contains("Host2 = " + ListenSettings.RemoteLabel, ini);
            Assert.Contains("Auto = False", ini);
            Assert.True(Pump(() => IsBound(ListenSettings.ListenPort)));
        }

        [Fact]
        public void ConsoleCommandReachesTheSimulatorAsItsEvent()
        {
            int listenPort = StartBridge();
            Connect();

            SendCommand(listenPort, "COM1=118.30");

            Assert.True(Pump(() => HasEvent("COM_RADIO_SET", 0x1830)));
        }

        [Fact]
        public void FailureCommandsSetTheSimulatorAndToggleOnlyOnAChange()
        {
            int listenPort = StartBridge();
            Connect();

            SendCommand(listenPort, "ALTM=1");
            SendCommand(listenPort, "ENG1=1");
            Assert.True(Pump(() => HasEvent("TOGGLE_ENGINE1_FAILURE", 0) && Equals(Simulator.Variables["PARTIAL PANEL ALTIMETER"], 1.0)));
            SendCommand(listenPort, "ENG1=1");
            SendCommand(listenPort, "PB1");

            Assert.True(Pump(() => Equals(Simulator.Variables["BRAKE PARKING POSITION"], 1.0)));
            Assert.Equal(1, Simulator.Events.Count(e => e.Key == "TOGGLE_ENGINE1_FAILURE"));
        }

        [Fact]
        public void UnknownCommandIsIgnored()
        {
            int listenPort = StartBridge();
            Connect();

            SendCommand(listenPort, "NOSUCH=1");
            SendCommand(listenPort, "XPNDR=7000");

            Assert.True(Pump(() => HasEvent("XPNDR_SET", 0x7000)));
            Assert.Single(Simulator.Events);
        }

        [Fact]
        public void SimulatorValueReachesTheConsoleUnderItsKey()
        {
            StartBridge();
            Connect();
            lock (Simulator.Variables)
            {
                Simulator.Variables["PLANE LATITUDE"] = 47.25;
                Simulator.Variables["NAV ACTIVE FREQUENCY:1"] = (double)0x0830;
            }

            Assert.True(ConsoleReceives("ALTIMETERSETTING", "47.25"));
            Assert.True(ConsoleReceives("LEFTTANKLEVELLAST", "10830"));
            // the simulator's name comes again with the data, for a console started later
            Assert.True(ConsoleReceives("USINGIMPERIAL", "FSX"));
        }

        [Fact]
        public void WithoutASimulatorTheStatusSaysSoAndTheBridgeRuns()
        {
            int listenPort = StartBridge();
            Simulator.Running = false;

            Field<Button>(form, "button").PerformClick();

            Assert.Equal("No simulator", Field<ToolStripStatusLabel>(form, "statusLabel").Text);
            Assert.Null(Field<SimConnect>(null, "simConnect"));
            MainForm.OnReceive("COM1=118.30");
        }

        private static object Convert(string method, string value)
        {
            return typeof(MainForm).Assembly.GetType("FrequencyConverter").GetMethod(method).Invoke(null, new object[] { value });
        }

        [Fact]
        public void FrequencyConversionsKeepTheLeadingDigits()
        {
            Assert.Equal(11830, Convert("ConvertSquawk", "6192"));
            Assert.Equal(10830, Convert("ConvertSquawk", "2096"));
            Assert.Equal(0x0805u, Convert("ParseEncodedValue", "108.05"));
            Assert.Equal(0x03505000u, Convert("ParseFrequencyToHex", "350.5"));
            Assert.Equal(0x12500000u, Convert("ParseFrequencyToHex", "1250"));
            Assert.Equal(3505, Convert("ParseAltitudeCode", "55595008"));
            Assert.Equal(0x0012u, Convert("ParseHeadingCode", "0012"));
            Assert.Equal(7000, Convert("ToBcdInt", "28672"));
        }
    }
}
