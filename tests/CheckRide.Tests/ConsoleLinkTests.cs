extern alias console;

using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.FlightSimulator.SimConnect;
using PerpetuumSoft.Instrumentation.Model;
using PerpetuumSoft.Instrumentation.Windows.Forms;
using Xunit;
using IniFile = console::IniFile;
using InstrumentForm = console::InstrumentForm;
using StringLookup = console::StringLookup;

namespace CheckRide.Tests
{
    /// <summary>
    /// The link as the programs join it: the console and the FSX bridge (with its stand-in simulator) in this
    /// process, on loopback at the ports of the console's settings.
    /// </summary>
    public class ConsoleLinkTests : IDisposable
    {
        private static readonly Assembly Console = typeof(InstrumentForm).Assembly;
        private readonly System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer();
        private InstrumentForm consoleForm;
        private MainForm bridge;
        // The console's ports in its settings (section Connection1: SendPort, ListenPort) before the test
        private int sendPort = 50101;
        private int listenPort = 50102;

        public ConsoleLinkTests()
        {
            string configHome = Path.Combine(Path.GetTempPath(), "checkride-link-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(configHome);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", configHome);
        }

        public void Dispose()
        {
            if (bridge != null)
            {
                FieldInfo simConnect = typeof(MainForm).GetField("simConnect", BindingFlags.Static | BindingFlags.NonPublic);
                ((SimConnect)simConnect.GetValue(null))?.Dispose();
                simConnect.SetValue(null, null);
                bridge.Dispose();
                UdpListener.Stop();
            }
            answer.Stop();
            WritePorts(sendPort, listenPort);
            // Closing would end the application (the closing handler calls Application.Exit)
            consoleForm.Hide();
            consoleForm.Dispose();
            console::UdpListener.Stop();
            ResetContact();
        }

        // The console's connection state as before a first contact with a simulator
        internal static void ResetContact()
        {
            foreach (FieldInfo flag in Console.GetType("ToggleState").GetFields(BindingFlags.Static | BindingFlags.Public).Where(f => f.FieldType == typeof(bool)))
            {
                flag.SetValue(null, false);
            }
            SetStatic("ToggleState", "Path", string.Empty);
        }

        private static object Static(string type, string field)
        {
            return Console.GetType(type).GetField(field, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(null);
        }

        private static void SetStatic(string type, string field, object value)
        {
            Console.GetType(type).GetField(field, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).SetValue(null, value);
        }

        private T Control<T>(string name)
        {
            return (T)typeof(InstrumentForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(consoleForm);
        }

        private static T Picker<T>(console::ItemPickerForm picker, string name)
        {
            return (T)typeof(console::ItemPickerForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(picker);
        }

        // Runs the windows' message loop until the condition holds
        internal static bool Pump(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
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

        private static int FreePort()
        {
            using (UdpClient probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                return ((IPEndPoint)probe.Client.LocalEndPoint).Port;
            }
        }

        // The section as a person would write it: name, address and the two ports (a missing name would make the
        // console write its defaults over the section)
        private static void WritePorts(int send, int listen)
        {
            IniFile.WriteValue(StringLookup.Get(-1937021977), StringLookup.Get(-1937002871), (string)Static("ListenerSettings", "ListenerName"));
            IniFile.WriteValue(StringLookup.Get(-1937021977), StringLookup.Get(-1937022194), "127.0.0.1");
            IniFile.WriteValue(StringLookup.Get(-1937021977), StringLookup.Get(-1937022146), send.ToString());
            IniFile.WriteValue(StringLookup.Get(-1937021977), StringLookup.Get(-1937022167), listen.ToString());
        }

        private static bool HasEvent(string name, uint data)
        {
            lock (Simulator.Events)
            {
                return Simulator.Events.Any(e => e.Key == name && e.Value == data);
            }
        }

        // A click on a gauge element, as the user's mouse gives it (the menus are gauges too)
        internal static void Click(Widget widget, int key)
        {
            Element element = widget.Instrument.GetObject(StringLookup.Get(key));
            MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, (int)element.Location.X + 5, (int)element.Location.Y + 5, 0);
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(widget, new object[] { click });
        }

        // The console as the program starts it (the licence stand-in's refusal answered), at free ports that its
        // settings give and not yet in contact with a simulator; then the FSX bridge at the same ports, connected
        // to its stand-in simulator.
        private void StartConsoleAndBridge()
        {
            IniFile.LoadInt(StringLookup.Get(-1937021977), StringLookup.Get(-1937022146), ref sendPort);
            IniFile.LoadInt(StringLookup.Get(-1937021977), StringLookup.Get(-1937022167), ref listenPort);
            WritePorts(FreePort(), FreePort());
            ResetContact();
            consoleForm = new InstrumentForm();
            answer.Interval = 200;
            answer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(open => open != consoleForm && open.Modal).ToArray())
                {
                    open.Close();
                }
            };
            answer.Start();
            consoleForm.Show();
            Assert.True(Pump(() => FsxBridgeTests.IsBound((int)Static("ListenerSettings", "SecondaryPort"))), "the console listens");

            lock (Simulator.Variables)
            {
                Simulator.Variables.Clear();
            }
            lock (Simulator.Events)
            {
                Simulator.Events.Clear();
            }
            Simulator.Running = true;
            File.WriteAllText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\CheckRideIFFSX\\CheckRideIFFSX.ini",
                "[Network]\nPort = " + Static("ListenerSettings", "PrimaryPort") + "\nHost = 127.0.0.1\nToPort = " + Static("ListenerSettings", "SecondaryPort") +
                "\nAuto = True\nHost2 = 127.0.0.1\nPort2 = " + Static("ListenerSettings", "SecondaryPort") + "\n");
            bridge = new MainForm();
            bridge.Show();
            Assert.True(Pump(() => (bool)Static("ToggleState", "IsExpanded")), "the console hears the simulator running");
        }

        [Fact]
        public void SimulatorDataReachesTheConsoleWhichPausesTheSimulatorAtFirstContact()
        {
            StartConsoleAndBridge();
            lock (Simulator.Variables)
            {
                Simulator.Variables["PLANE LATITUDE"] = 47.25;
            }

            Assert.True(Pump(() => (double)Static("LocationDefaults", "LatitudeA") == 47.25));
            Assert.True(Pump(() => HasEvent("PAUSE_SET", 1)), "first contact pauses the simulator");
            Assert.True(Pump(() => consoleForm.Text.EndsWith("MS FSX paused")), consoleForm.Text);
        }

        [Fact]
        public void ClickedFailureLampReachesTheSimulatorAndItsEchoFlipsTheLamp()
        {
            StartConsoleAndBridge();
            Widget lamps = Control<Widget>("LeftWidget");
            Element altimeterLamp = lamps.Instrument.GetObject(StringLookup.Get(-1937070677));
            Assert.True(altimeterLamp.Visible);

            Click(lamps, -1937070677);

            Assert.True(Pump(() => Equals(Simulator.Variables["PARTIAL PANEL ALTIMETER"], 1.0)), "ALTM=1 fails the altimeter");
            Assert.True(Pump(() => !altimeterLamp.Visible), "the echo FLOWHISTORY:1 turns the lamp");
        }

        [Fact]
        public void RunButtonPausesTheSimulatorAndPlacesTheAircraft()
        {
            StartConsoleAndBridge();
            SetStatic("Tunables", "Value1", 3500.0);
            SetStatic("Tunables", "Value2", 47.5);
            SetStatic("Tunables", "Value3", 8.25);
            SetStatic("Tunables", "Value6", 270.0);
            Assert.True(Pump(() => HasEvent("PAUSE_SET", 1)), "first contact pauses the simulator");
            lock (Simulator.Events)
            {
                Simulator.Events.Clear();
            }

            Widget buttons = Control<Widget>("ButtonPanelWidget");
            Assert.True(Pump(() => buttons.Instrument.GetObject(StringLookup.Get(-1937022812)).Visible), "the run button shows");
            Click(buttons, -1937022812);

            Assert.True(Pump(() => HasEvent("PAUSE_SET", 1)), "PAUSE=1");
            Assert.True(Pump(() => Equals(Simulator.Variables["PLANE LATITUDE"], 47.5)), "POSITION=3500.00|47.500000|8.250000|…");
            Assert.Equal(8.25, Simulator.Variables["PLANE LONGITUDE"]);
            Assert.Equal(270.0, Simulator.Variables["PLANE HEADING DEGREES TRUE"]);
        }

        [Fact]
        public void CalculateOnTheCalculatorPagePlacesTheAircraftOnTheChosenRunway()
        {
            StartConsoleAndBridge();
            // The airport the calculator opens with (KORL on a first start) and its runway's two ends in the nav database
            SetStatic("MapSettings", "DataPath", string.Empty);
            using (SQLiteConnection nav = new SQLiteConnection("Data Source=" + Static("AppPaths", "DataFolder") + "\\NavData.db3;Version=3;"))
            {
                nav.Open();
                SQLiteCommand insert = nav.CreateCommand();
                insert.CommandText = "INSERT INTO Airports VALUES ('KORL', 'Orlando Executive', 28.5455, -81.3329, 113); " +
                    "INSERT INTO Runways VALUES ('KORL', 'Orlando Executive', 113, '07/25', 28.5449, -81.3406, 85, 85), ('KORL', 'Orlando Executive', 113, '07/25', 28.5461, -81.3252, 265, 265);";
                insert.ExecuteNonQuery();
            }
            Click(Control<Widget>("LegendWidget"), -1937015125);
            Control<Button>("button17").PerformClick();
            Control<ComboBox>("categoryCombo").SelectedIndex = 0;
            // In Select mode, a click on the map before a runway gives the heading takes the clicked point
            Assert.Equal(string.Empty, Control<TextBox>("headingBox").Text);
            Control<Button>("button87").PerformClick();
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Control<Control>("thirdViewer"), new object[] { new MouseEventArgs(MouseButtons.Left, 1, 20, 20, 0) });
            Assert.NotEqual(string.Empty, Control<TextBox>("firstCoordinateBox").Text);
            Control<ListBox>("listBox01").SelectedIndex = 0;
            Button calculate = Control<Button>("button33");
            Assert.True(Pump(() => calculate.Enabled), "Calculate is enabled with a simulator linked");

            calculate.PerformClick();

            double latitude = Convert.ToDouble(Control<TextBox>("firstCoordinateBox").Text);
            Assert.True(Pump(() => Equals(Simulator.Variables["PLANE LATITUDE"], latitude)), "POSITION=0.00|" + latitude + "|…");
            Assert.Equal(Convert.ToDouble(Control<TextBox>("primaryCodeBox").Text), Simulator.Variables["PLANE LONGITUDE"]);
            Assert.Equal(Convert.ToDouble(Control<TextBox>("headingBox").Text), Simulator.Variables["PLANE HEADING DEGREES TRUE"]);

            // The airport picker (a click on the airport box opens it) takes a code typed on its own keys
            using (console::ItemPickerForm picker = new console::ItemPickerForm())
            {
                picker.SetSearchText(string.Empty);
                picker.Show();
                foreach (char letter in "KMIA")
                {
                    Picker<Panel>(picker, "keyboardPanel").Controls.OfType<Button>().Single(key => key.Text == letter.ToString()).PerformClick();
                }
                Assert.Equal("KMIA", Picker<TextBox>(picker, "searchTextBox").Text);
            }
        }
    }
}
