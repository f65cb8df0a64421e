extern alias p3d;

using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using LockheedMartin.Prepar3D.SimConnect;
using Xunit;
using P3dForm = p3d::MainForm;

namespace CheckRide.Tests
{
    /// <summary>
    /// The Prepar3D v5 bridge (003) as the program joins it: MainForm with its settings, its UDP listener,
    /// the stand-in simulator behind SimConnect and the console on loopback.
    /// </summary>
    public class P3dBridgeTests : IDisposable
    {
        private readonly string configHome = Path.Combine(Path.GetTempPath(), "checkride-p3d-" + Guid.NewGuid().ToString("N"));
        private readonly UdpClient console = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
        private P3dForm form;

        public P3dBridgeTests()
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
                FieldInfo simConnect = typeof(P3dForm).GetField("simConnect", BindingFlags.Static | BindingFlags.NonPublic);
                ((SimConnect)simConnect.GetValue(null))?.Dispose();
                simConnect.SetValue(null, null);
                form.Dispose();
            }
            p3d::UdpListener.Stop();
            console.Close();
        }

        private int ConsolePort
        {
            get { return ((IPEndPoint)console.Client.LocalEndPoint).Port; }
        }

        private static T Field<T>(object owner, string name)
        {
            return (T)typeof(P3dForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        // Writes the bridge's INI file (the application data folder plus its own path pieces) and starts the bridge
        private int StartBridge()
        {
            int listenPort;
            using (UdpClient probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                listenPort = ((IPEndPoint)probe.Client.LocalEndPoint).Port;
            }
            File.WriteAllText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\CheckRideIFP3DV5\\CheckRideIFP3DV5.ini",
                "[Network]\nPort = " + listenPort + "\nHost = 127.0.0.1\nToPort = " + ConsolePort + "\nAuto = False\nHost2 = 127.0.0.1\nPort2 = " + ConsolePort + "\n");
            form = new P3dForm();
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

        // Reads the console's datagrams, split into their KEY:value fields, until the key carries the value
        private bool ConsoleReceives(string key, string value)
        {
            console.Client.ReceiveTimeout = 50;
            return Pump(() =>
            {
                try
                {
                    IPEndPoint from = null;
                    return Encoding.ASCII.GetString(console.Receive(ref from)).Split('|').Contains(key + ":" + value);
                }
                catch (SocketException)
                {
                    return false;
                }
            });
        }

        [Fact]
        public void StartReadsTheSettingsAndListens()
        {
            int listenPort = StartBridge();

            Assert.Equal(ConsolePort, p3d::ConnectionSettings.SecondPort);
            Assert.True(Pump(() => FsxBridgeTests.IsBound(listenPort)), "the bridge listens on the port of its INI file");
        }

        [Fact]
        public void ConsoleCommandReachesTheSimulatorAsItsEvent()
        {
            int listenPort = StartBridge();
            Connect();

            using (UdpClient sender = new UdpClient())
            {
                byte[] bytes = Encoding.ASCII.GetBytes("NAV1=110.50");
                sender.Send(bytes, bytes.Length, new IPEndPoint(IPAddress.Loopback, listenPort));
            }

            Assert.True(Pump(() =>
            {
                lock (Simulator.Events)
                {
                    return Simulator.Events.Any(e => e.Key == "NAV1_RADIO_SET" && e.Value == 0x1050);
                }
            }));
        }

        [Fact]
        public void SimulatorValueReachesTheConsoleUnderItsKey()
        {
            StartBridge();
            Connect();
            lock (Simulator.Variables)
            {
                Simulator.Variables["GENERAL ENG RPM:1"] = 2400.0;
                Simulator.Variables["TITLE"] = "Mooney Bravo";
            }

            Assert.True(ConsoleReceives("GPSSATS", "2400"));
            Assert.True(ConsoleReceives("ENGINE8EGT", "Mooney Bravo"));
            Assert.True(ConsoleReceives("USINGIMPERIAL", "P3DV5"));
        }
    }
}
