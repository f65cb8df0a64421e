extern alias console;

using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using PerpetuumSoft.Instrumentation.Windows.Forms;
using Xunit;
using InstrumentForm = console::InstrumentForm;
using IniFile = console::IniFile;

namespace CheckRide.Tests
{
    /// <summary>
    /// The console's records as an instructor uses them: the manual flight-time log and its report, the
    /// history of exercises with the replay of a session, and deleting a scenario with what belongs to it.
    /// </summary>
    public class ConsoleRecordsTests
    {
        private static readonly Assembly Console = typeof(InstrumentForm).Assembly;
        private const BindingFlags All = BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        private readonly string main = Readings;

        // Answers a modal window of the console (the licence refusal is closed before it); one not expected is closed
        private Action<Form> answer = dialog => dialog.Close();

        private static FieldInfo Field(string type, string field)
        {
            return Console.GetType(type).GetField(field, All);
        }

        private static T Member<T>(InstrumentForm form, string field)
        {
            return (T)typeof(InstrumentForm).GetField(field, All).GetValue(form);
        }

        private static object Call(object target, string method, params object[] arguments)
        {
            Type type = target as Type ?? target.GetType();
            return type.GetMethods(All).Single(m => m.Name == method && m.GetParameters().Length == arguments.Length)
                .Invoke(target is Type ? null : target, arguments);
        }

        private static string Text(int key)
        {
            return (string)Call(Console.GetType("StringLookup"), "Get", key);
        }

        private static string Readings
        {
            get { return (string)Field("AppPaths", "ReadingsPath").GetValue(null); }
        }

        private static object Scalar(string sql)
        {
            using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + Readings + ";Version=3;"))
            {
                connection.Open();
                using (SQLiteCommand command = new SQLiteCommand(sql, connection))
                {
                    return command.ExecuteScalar();
                }
            }
        }

        private static void Press(Form dialog, string button)
        {
            dialog.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(c.Controls.Cast<Control>())).OfType<Button>()
                .First(b => b.Text.Replace("&", "") == button).PerformClick();
        }

        // The console's window as the program shows it on start, on a main database of the test's own
        private InstrumentForm Start()
        {
            Field("AppPaths", "ReadingsPath").SetValue(null, main + "." + Guid.NewGuid().ToString("N"));
            // No user logged in, as at the program's start
            Field("AppEnvironment", "SelectedIndex").SetValue(null, -1);
            InstrumentForm form = new InstrumentForm();
            System.Windows.Forms.Timer modal = new System.Windows.Forms.Timer { Interval = 200 };
            modal.Tick += delegate
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != form && f.Modal).ToArray())
                {
                    if (open.Text == "Check Ride Global")
                    {
                        open.Close();
                    }
                    else
                    {
                        answer(open);
                    }
                }
            };
            modal.Start();
            form.Disposed += delegate { modal.Dispose(); };
            form.Show();
            DateTime end = DateTime.Now.AddSeconds(20);
            while (DateTime.Now < end && !FsxBridgeTests.IsBound(50102))
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return form;
        }

        // A page opened from the main menu
        private static void Menu(InstrumentForm form, int key)
        {
            ConsoleLinkTests.Click(Member<Widget>(form, "LegendWidget"), key);
        }

        private void Stop(InstrumentForm form)
        {
            // Closing would end the application (the closing handler calls Application.Exit)
            form.Hide();
            form.Dispose();
            console::UdpListener.Stop();
            File.Delete(Readings);
            Field("AppPaths", "ReadingsPath").SetValue(null, main);
        }

        [Fact]
        public void FlightTimeLogRecordsTheFlightAndRemembersTheCrew()
        {
            InstrumentForm form = Start();
            try
            {
                string pilot = "A. Pilot";
                IniFile.WriteValue(Text(-1937026771), "C172", "Cessna 172");
                Menu(form, -1937015025);
                Assert.Contains("C172", Member<ComboBox>(form, "comboBox04").Items.Cast<string>());

                Member<ComboBox>(form, "comboBox02").Text = pilot;
                Member<ComboBox>(form, "comboBox03").Text = "J. Examiner";
                Member<ComboBox>(form, "comboBox04").Text = "C172";
                Member<TextBox>(form, "durationLimitBox").Text = "1";
                Member<RadioButton>(form, "autoStopRadio").Checked = true;
                Call(form, "StartRecording", Member<Button>(form, "button100"), EventArgs.Empty);
                // The flight began 75 minutes ago; the one-minute limit stops the log on the sixth tick of ten seconds
                typeof(InstrumentForm).GetField("startTime", All).SetValue(form, DateTime.Now.AddMinutes(-75));
                for (int tick = 0; tick < 6; tick++)
                {
                    Call(form, "OnTimerTick", Member<System.Windows.Forms.Timer>(form, "loadTimer"), EventArgs.Empty);
                }

                Assert.False(Member<System.Windows.Forms.Timer>(form, "loadTimer").Enabled);
                Assert.Equal("C172|J. Examiner|01:15", Scalar("SELECT Device || '|' || Instructor || '|' || Duration FROM FlightLog WHERE Trainee = '" + pilot + "'"));
                Menu(form, -1937014943);
                Menu(form, -1937015025);
                Assert.Equal("J. Examiner", Member<ComboBox>(form, "comboBox03").Text);
            }
            finally
            {
                Stop(form);
            }
        }

        [Fact]
        public void SimulatorClockLogShowsItsPageAndCountsSimulatorTime()
        {
            InstrumentForm form = Start();
            FieldInfo mode = Field("AlertOptions", "HumidityLabel");
            object timer = mode.GetValue(null);
            try
            {
                string pilot = "A. Pilot";
                mode.SetValue(null, Text(-1937028914));
                Menu(form, -1937015025);
                Assert.Equal(1, Member<TabControl>(form, "settingsTabs").SelectedIndex);

                Member<ComboBox>(form, "comboBox02").Text = pilot;
                Member<ComboBox>(form, "comboBox03").Text = "J. Examiner";
                Member<ComboBox>(form, "comboBox04").Text = "C172";
                // The simulator's clock reads 10:50 at the start and 12:05 at the stop
                Field("NoDataDefaults", "ZeroValue01").SetValue(null, 10.0);
                Field("NoDataDefaults", "ZeroValue02").SetValue(null, 50.0);
                Call(form, "StartRecording", Member<Button>(form, "button100"), EventArgs.Empty);
                Field("NoDataDefaults", "ZeroValue01").SetValue(null, 12.0);
                Field("NoDataDefaults", "ZeroValue02").SetValue(null, 5.0);
                Call(form, "StopRecording", Member<Button>(form, "button141"), EventArgs.Empty);

                Assert.Equal("01:15", Scalar("SELECT Duration FROM FlightLog WHERE Trainee = '" + pilot + "'"));
            }
            finally
            {
                mode.SetValue(null, timer);
                Stop(form);
            }
        }

        [Fact]
        public void FlightTimesOfAPilotAreExportedAsPdf()
        {
            InstrumentForm form = Start();
            FieldInfo printer = Field("AppEnvironment", "LanguageCode");
            object chosen = printer.GetValue(null);
            try
            {
                string pilot = "A. Pilot";
                string today = DateTime.Now.ToString("yyyy-MM-dd ");
                Type sqlite = Console.GetType("SqliteHelper");
                Call(sqlite, "InsertRecord", Readings, today + "00:10", today + "01:25", pilot, "C172", "J. Examiner", "01:15");
                Call(sqlite, "InsertRecord", Readings, today + "02:00", today + "02:50", pilot, "PA28", "J. Examiner", "00:50");
                Call(sqlite, "InsertRecord", Readings, today + "03:00", today + "04:00", "Someone else", "C172", "J. Examiner", "01:00");
                printer.SetValue(null, Text(-1937047197));
                string pdf = (string)Field("AppEnvironment", "ConfigPath").GetValue(null) + Text(-1937047395);
                File.Delete(pdf);
                answer = dialog =>
                {
                    ComboBox pilots = (ComboBox)dialog.GetType().GetField("primaryComboBox", All).GetValue(dialog);
                    pilots.SelectedItem = pilot;
                    Press(dialog, "OK");
                };

                Call(form, "ImportRecords", Member<Button>(form, "button99"), EventArgs.Empty);

                string report = Encoding.GetEncoding("ISO-8859-1").GetString(File.ReadAllBytes(pdf));
                Assert.Contains(pilot, report);
                Assert.Contains("PA28", report);
                Assert.Contains("02:05", report);
                Assert.DoesNotContain("Someone else", report);
            }
            finally
            {
                printer.SetValue(null, chosen);
                Stop(form);
            }
        }

        // A scenario of the main database, with no map and no map layers
        private static long AddScenario(string name)
        {
            Scalar("INSERT INTO Scenarios (Name, LastModified, MapName, Version) VALUES ('" + name + "', '2026-01-05 08:00', 'None', '1')");
            return (long)Scalar("SELECT MAX(id) FROM Scenarios");
        }

        // A session of the scenario as the session writes it at its end: its samples, its track and its log entry
        private static void AddSession(long scenario, string started, params double[] latitudes)
        {
            Field("RuntimeState", "PortName").SetValue(null, started);
            ((System.Collections.ArrayList)Field("EventList", "Events").GetValue(null)).Clear();
            ((System.Collections.ArrayList)Field("ItemList", "Items").GetValue(null)).Clear();
            foreach (double latitude in latitudes)
            {
                InstrumentForm.AddParameterSet(0, 1, latitude, 8.55, 3000, 3000, 0, 0, 0, 90, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, "", 0, 0, "");
                InstrumentForm.AppendLogEntry("00:01", latitude, 8.55, "", "", "", "", "");
            }
            int user = (int)Field("AppEnvironment", "SelectedIndex").GetValue(null);
            Type sqlite = Console.GetType("SqliteHelper");
            Call(sqlite, "InsertDetailedEntry", Readings, user, (int)scenario, "N", "N", "N", "Y", 0, latitudes.Length, "", "", "", "");
            Call(sqlite, "SaveBatch", Readings, user, (int)scenario);
        }

        [Fact]
        public void SelectedSessionOfTheHistoryIsReplayed()
        {
            InstrumentForm form = Start();
            try
            {
                string name = "Holding";
                long scenario = AddScenario(name);
                AddSession(scenario, "2026-01-05 09:00", 47.1, 47.2, 47.3);
                // A later session of more samples than the replay bar holds until a session gives it its range
                AddSession(scenario, "2026-01-05 10:30", Enumerable.Range(1, 12).Select(i => 46 + i / 100.0).ToArray());
                // The history menu: the entries of the current user, on the history tab
                Menu(form, -1937015051);
                ListView history = Member<ListView>(form, "HistoryList");
                ListViewItem[] sessions = history.Items.Cast<ListViewItem>().Where(i => i.Text == name).ToArray();
                Assert.Equal(2, sessions.Length);

                // The earlier session, listed second (the latest comes first)
                sessions[1].Selected = true;
                System.Collections.ArrayList samples = (System.Collections.ArrayList)Field("EventList", "Events").GetValue(null);
                Assert.Equal(3, samples.Count);
                Call(form, "OnShowSamplesClicked", Member<Button>(form, "button09"), EventArgs.Empty);
                Call(form, "OnPlayTick", form, EventArgs.Empty);
                Call(form, "OnPlayTick", form, EventArgs.Empty);
                Assert.Equal(2, Member<int>(form, "currentIndex"));
                Call(form, "StopPlayback", Member<Button>(form, "button07"), EventArgs.Empty);
                Assert.False(Member<System.Windows.Forms.Timer>(form, "playTimer").Enabled);
                // The whole-map view of a replay offers the drag tool
                Assert.True(Member<Button>(form, "button12").Visible);
                Call(form, "RewindPlayback", Member<Button>(form, "button06"), EventArgs.Empty);
                Assert.Equal(0, Member<int>(form, "currentIndex"));
                Member<TrackBar>(form, "progressBar").Value = 3;
                Call(form, "OnProgressMouseUp", form, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.Equal(2, Member<int>(form, "currentIndex"));

                // Back to the history, the later session is replayed to its end
                Menu(form, -1937015051);
                history.Items.Cast<ListViewItem>().First(i => i.Text == name).Selected = true;
                Assert.Equal(12, samples.Count);
                Call(form, "OnShowSamplesClicked", Member<Button>(form, "button09"), EventArgs.Empty);
                for (int tick = 0; tick < 12; tick++)
                {
                    Call(form, "OnPlayTick", form, EventArgs.Empty);
                }
                Assert.Equal(12, Member<int>(form, "currentIndex"));
            }
            finally
            {
                Stop(form);
            }
        }

        [Fact]
        public void DeletedScenarioLeavesTheListWithItsSteps()
        {
            InstrumentForm form = Start();
            try
            {
                string name = "Holding";
                long scenario = AddScenario(name);
                long kept = AddScenario(name + " kept");
                foreach (long id in new[] { scenario, kept })
                {
                    foreach (string table in new[] { "Steps", "Checks", "Conditions", "Triggers", "Chatter", "GradingSheet" })
                    {
                        Scalar("INSERT INTO " + table + " (Scenario) VALUES (" + id + ")");
                    }
                }
                answer = dialog => Press(dialog, "Yes");

                // The scenarios' tab lists them; the first one is selected and deleted
                Menu(form, -1937015125);
                ListView scenarios = Member<ListView>(form, "historyList");
                scenarios.Items.Cast<ListViewItem>().Single(i => i.Text == name).Selected = true;
                Call(form, "DeleteSelectedHistory", Member<Button>(form, "button04"), EventArgs.Empty);

                Assert.DoesNotContain(name, scenarios.Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Contains(name + " kept", scenarios.Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM Scenarios WHERE id = " + scenario));
                foreach (string table in new[] { "Steps", "Checks", "Conditions", "Triggers", "Chatter", "GradingSheet" })
                {
                    Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM " + table + " WHERE Scenario = " + scenario));
                    Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM " + table + " WHERE Scenario = " + kept));
                }
            }
            finally
            {
                Stop(form);
            }
        }
    }
}
