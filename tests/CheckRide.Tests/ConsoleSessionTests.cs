extern alias console;

using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using InstrumentForm = console::InstrumentForm;

namespace CheckRide.Tests
{
    /// <summary>
    /// A check-ride exercise as the console runs it: a scenario made in its database is chosen, prepared and
    /// started from the button panel, its steps run on the session thread against the live values the bridge
    /// sends, its messages are spoken, and the session is written to the database at its end.
    /// </summary>
    public class ConsoleSessionTests
    {
        private static readonly Assembly Console = typeof(InstrumentForm).Assembly;

        private static FieldInfo Field(string type, string field)
        {
            return Console.GetType(type).GetField(field, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
        }

        private static object Call(string type, string method, params object[] arguments)
        {
            return Console.GetType(type).GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                .Single(m => m.Name == method && m.GetParameters().Length == arguments.Length).Invoke(null, arguments);
        }

        private static string Readings
        {
            get { return (string)Field("AppPaths", "ReadingsPath").GetValue(null); }
        }

        // Adds a row to a table of the console's database, by column name and value
        private static long Insert(SQLiteConnection connection, string table, params object[] columnsAndValues)
        {
            string[] columns = columnsAndValues.Where((x, i) => i % 2 == 0).Cast<string>().ToArray();
            using (SQLiteCommand command = new SQLiteCommand("INSERT INTO " + table + " (" + string.Join(",", columns) + ") VALUES (@" + string.Join(",@", columns) + ")", connection))
            {
                for (int i = 0; i < columns.Length; i++)
                {
                    command.Parameters.AddWithValue("@" + columns[i], columnsAndValues[2 * i + 1]);
                }
                command.ExecuteNonQuery();
            }
            return connection.LastInsertRowId;
        }

        // A scenario of two steps: a message to the trainee, then a check that the aircraft has left 3000 ft
        // MSL (30 penalty points of 100, 75 to pass), with radio chatter each second. Each step has its checks
        // row (a minute to complete it, then continue; the second also shows a runway), its conditions and
        // its entry trigger (none, or the aircraft within 100 ft above the height given).
        private static long MakeScenario(string name, double triggerFeet = 0)
        {
            Call("SqliteHelper", "SeedDefaultRecords", Readings);
            using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + Readings + ";Version=3;"))
            {
                connection.Open();
                long id = Insert(connection, "Scenarios", "Name", name, "LastModified", "2026-01-05 08:00", "Owner", "November one two three", "Locked", "True", "RunMode", "",
                    "PrimaryCode", "Y", "MaxScore", 100, "PassScore", 75, "ChatInterval", 1, "ChatChance", 1, "ChatType", "Text");
                Insert(connection, "Chatter", "Scenario", id, "Message", "Tower, Cessna two four#Cessna two four, Tower, go ahead");
                Insert(connection, "Steps", "Scenario", id, "ItemNo", 1, "Kind", "S", "Voice", "", "Message", "[CALLSIGN], climb to three thousand feet", "TimerStart", 0, "TimerLength", 0);
                Insert(connection, "Steps", "Scenario", id, "ItemNo", 2, "Kind", "I", "Voice", "", "Condition", "C", "Expected", "Not met", "ClipName", "Check your altitude", "TimerStart", 0, "TimerLength", 0);
                for (int item = 1; item <= 2; item++)
                {
                    Insert(connection, "Checks", "Scenario", id, "ItemNo", item, "Count05", 60, "Text04", "C", "RunwayHdg", (item == 2).ToString(), "RunwayId", "KORL#07");
                    Insert(connection, "Conditions", "Scenario", id, "ItemNo", item, "Altitude", (item == 2).ToString(), "AltitudeUnit", "M", "AltitudeLow", 2900.0, "AltitudeHigh", 3100.0, "Index05", 30);
                    Insert(connection, "Triggers", "Scenario", id, "ItemNo", item, "Altitude", (triggerFeet > 0).ToString(), "AltitudeUnit", "M", "AltitudeLow", triggerFeet, "AltitudeHigh", triggerFeet + 100);
                }
                return id;
            }
        }

        // The rows of a table written for a scenario (joined on its Scenario column), oldest first
        private static List<object[]> Rows(string table, string scenario)
        {
            List<object[]> rows = new List<object[]>();
            using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + Readings + ";Version=3;"))
            using (SQLiteCommand command = new SQLiteCommand("SELECT " + table + ".* FROM " + table + " JOIN Scenarios ON Scenarios.id = Scenario WHERE Name = @name ORDER BY " + table + ".id", connection))
            {
                connection.Open();
                command.Parameters.AddWithValue("@name", scenario);
                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        object[] row = new object[reader.FieldCount];
                        reader.GetValues(row);
                        rows.Add(row);
                    }
                }
            }
            return rows;
        }

        private static bool WaitFor(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(30);
            while (DateTime.Now < end && !done())
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            return done();
        }

        // Shows the console and chooses the scenario; with the simulator (as the bridge reports it) at the
        // altitude given, prepares and starts the exercise from the button panel, sends the bridge's packets
        // given while it runs (each once the last has written its session), and waits for its end.
        private static List<object[]> RunExercise(string scenario, double metres, params string[] whileRunning)
        {
            InstrumentForm form = new InstrumentForm();
            // The licence stand-in refuses: the console tells so in a message box, which the test answers.
            System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 200 };
            answer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(open => open != form && open.Modal).ToArray())
                {
                    open.Close();
                }
            };
            answer.Start();
            // The bridge sends to the port the console listens on (50102, or the next one free)
            UdpClient bridge = new UdpClient();
            Func<int> listening = () =>
            {
                object listener = typeof(console::UdpListener).GetField("instance", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
                Socket socket = listener == null ? null : (Socket)listener.GetType().GetField("socket", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(listener);
                return socket != null && socket.IsBound ? ((IPEndPoint)socket.LocalEndPoint).Port : 0;
            };
            Action<string> send = text => bridge.Send(Encoding.ASCII.GetBytes(text), text.Length, new IPEndPoint(IPAddress.Loopback, listening()));
            object panel = typeof(InstrumentForm).GetField("ButtonPanelWidget", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            Func<int, bool> shown = x =>
            {
                object element = panel.GetType().GetMethod("GetElementAt").Invoke(panel, new object[] { x, 10 });
                return ("" + element.GetType().GetProperty("Name").GetValue(element)).EndsWith("Label");
            };
            Action<int> press = x => typeof(InstrumentForm).GetMethod("HandleWidgetClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { panel, new MouseEventArgs(MouseButtons.Left, 1, x, 10, 0) });
            try
            {
                form.Show();
                Assert.True(WaitFor(() => listening() != 0), "the console listens");
                // The instructor chooses the scenario in the exercise list of the page the console starts on, with
                // the simulator running (not paused)
                ListView exercises = (ListView)typeof(InstrumentForm).GetField("ResultsListView", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                exercises.Items.Cast<ListViewItem>().Single(item => item.Text == scenario).Selected = true;
                string state = string.Format("USINGIMPERIAL:FSX|VALIDIGNITION:1|VALIDENG:0|BAROALT:{0}", metres);
                Assert.True(WaitFor(() =>
                {
                    send(state);
                    return shown(10) && !shown(110);
                }), "the run button shows");
                press(10);
                Assert.True(WaitFor(() => shown(110) && !shown(10)), "the start button shows");
                press(110);
                foreach (string packet in whileRunning)
                {
                    int written = Rows("Sessions", scenario).Count;
                    send(packet);
                    Assert.True(WaitFor(() => Rows("Sessions", scenario).Count > written), packet + " writes the session");
                }
                Assert.True(WaitFor(() => !(bool)Field("ToggleState", "IsModified").GetValue(null)), "the session ends");
                return Rows("Sessions", scenario);
            }
            finally
            {
                // Closing would end the application (the closing handler calls Application.Exit)
                answer.Stop();
                bridge.Close();
                form.Hide();
                form.Dispose();
                console::UdpListener.Stop();
            }
        }

        [Fact]
        public void ExerciseRunToItsEndWritesTheSessionWithItsResult()
        {
            string scenario = "Altitude hold " + Guid.NewGuid().ToString("N");
            MakeScenario(scenario);

            object[] session = RunExercise(scenario, 1066.8).Single();

            // Completed (the first of the four end flags); 70 of 100 points after the altitude penalty: failed
            Assert.Equal(new object[] { "Y", "N", "N", "N" }, new[] { session[4], session[8], session[9], session[10] });
            Assert.Equal(new object[] { "70/100", "75%", "FAIL" }, new[] { session[14], session[15], session[16] });
            // and its log of the steps
            Assert.Contains("November one two three, climb to three thousand feet", (string)Rows("Tracks", scenario).Last()[4]);
        }

        [Fact]
        public void ExerciseSpeaksItsMessagesAndChatter()
        {
            // The speech stand-in speaks through espeak-ng: a stand-in for that program writes down what it is given.
            string voice = Path.Combine(Path.GetTempPath(), "checkride-voice-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(voice);
            File.WriteAllText(Path.Combine(voice, "espeak-ng"), "#!/bin/sh\n(cat; echo) >> \"$(dirname \"$0\")/spoken\"\n");
            Process.Start("chmod", "+x " + Path.Combine(voice, "espeak-ng")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", voice + Path.PathSeparator + path);
            try
            {
                string scenario = "Altitude hold " + Guid.NewGuid().ToString("N");
                MakeScenario(scenario);
                RunExercise(scenario, 1066.8);

                string[] expected = { "November one two three, climb to three thousand feet", "Check your altitude", "Tower, Cessna two four", "Cessna two four, Tower, go ahead" };
                Func<string[]> spoken = () => File.Exists(Path.Combine(voice, "spoken")) ? File.ReadAllLines(Path.Combine(voice, "spoken")) : new string[0];
                WaitFor(() => expected.All(spoken().Contains));
                Assert.Empty(expected.Except(spoken()));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        [Fact]
        public void BridgeCrashAndResetWriteTheSession()
        {
            string scenario = "Altitude hold " + Guid.NewGuid().ToString("N");
            MakeScenario(scenario, 9000);

            // The step waits for 9000 ft; the simulator crashes, then is reset
            List<object[]> sessions = RunExercise(scenario, 1066.8, "STARTLOGGING:1", "STOPLOGGING:1");

            // Crashed (the second end flag), no points: failed; then terminated (the fourth)
            Assert.Equal(2, sessions.Count);
            Assert.Equal(new object[] { "N", "Y", "N", "N", "0/100", "FAIL" }, new[] { sessions[0][4], sessions[0][8], sessions[0][9], sessions[0][10], sessions[0][14], sessions[0][16] });
            Assert.Equal(new object[] { "N", "N", "N", "Y" }, new[] { sessions[1][4], sessions[1][8], sessions[1][9], sessions[1][10] });
        }

        [Fact]
        public void LoadingAScenarioStartsAtItsFirstStepAndRandomEventsRoll()
        {
            long id = MakeScenario("Altitude hold " + Guid.NewGuid().ToString("N"));
            // Where the last session ended, past its second step
            Field("RuntimeState", "ErrorCount").SetValue(null, 2);

            console::ActionRunner.LoadSection(id.ToString());

            Assert.Equal(new object[] { 2, 0 }, new[] { Field("RuntimeState", "RetryCount").GetValue(null), Field("RuntimeState", "ErrorCount").GetValue(null) });
            // Random failures and radio chatter come with a chance of one in n
            bool[] rolls = Enumerable.Range(0, 200).Select(i => console::ActionRunner.RollChance(2)).ToArray();
            Assert.Contains(true, rolls);
            Assert.Contains(false, rolls);
        }
    }
}
