extern alias console;

using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using InstrumentForm = console::InstrumentForm;

namespace CheckRide.Tests
{
    /// <summary>
    /// The console's start as the program joins it, on a fresh data folder, and its settings round trip.
    /// </summary>
    public class ConsoleStartTests
    {
        private static readonly Assembly Console = typeof(InstrumentForm).Assembly;

        private static object Static(string type, string field)
        {
            return Console.GetType(type).GetField(field, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(null);
        }

        private static void SetStatic(string type, string field, object value)
        {
            Console.GetType(type).GetField(field, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).SetValue(null, value);
        }

        [Fact]
        public void StartOnAFreshDataFolderCreatesTheDatabaseAndListens()
        {
            string readings = (string)Static("AppPaths", "ReadingsPath");
            if (File.Exists(readings))
            {
                File.Delete(readings);
            }
            // A fresh machine has nothing on 50102: a listener of an earlier test stopped before it bound keeps its
            // socket until it is collected
            for (DateTime free = DateTime.Now.AddSeconds(10); DateTime.Now < free && FsxBridgeTests.IsBound(50102); Thread.Sleep(50))
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            string refusal = null;
            InstrumentForm form = new InstrumentForm();
            // The licence stand-in refuses: the console tells so in a message box, which the test answers.
            System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer();
            answer.Interval = 200;
            answer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (open != form && open.Modal)
                    {
                        refusal = open.Text;
                        open.Close();
                    }
                }
            };
            answer.Start();
            try
            {
                form.Show();
                DateTime end = DateTime.Now.AddSeconds(20);
                while (DateTime.Now < end && !FsxBridgeTests.IsBound(50102))
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }

                Assert.True(FsxBridgeTests.IsBound(50102), "the console listens for the bridges on UDP 50102");
                Assert.Equal("Check Ride Global", refusal);
                Assert.Equal(Console.GetType("StringLookup").GetMethod("Get").Invoke(null, new object[] { -1937037816 }), Static("AppEnvironment", "ExportName"));
                using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + readings + ";Version=3;"))
                {
                    connection.Open();
                    string[] tables = connection.GetSchema("Tables").Rows.Cast<System.Data.DataRow>().Select(row => (string)row["TABLE_NAME"]).ToArray();
                    Assert.Contains("Scenarios", tables);
                    Assert.Contains("Sessions", tables);
                    Assert.Contains("FlightLog", tables);
                }
            }
            finally
            {
                // Closing would end the application (the closing handler calls Application.Exit)
                answer.Stop();
                form.Hide();
                form.Dispose();
                console::UdpListener.Stop();
            }
        }

        // Runs xdotool on the tests' display; its output
        private static string XDoTool(string arguments)
        {
            using (Process tool = Process.Start(new ProcessStartInfo("xdotool", arguments) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                string output = tool.StandardOutput.ReadToEnd();
                tool.WaitForExit();
                return output.Trim();
            }
        }

        // The program as a user starts it, on a data folder of its own: the licence refusal answered, the main
        // menu's Exit clicked (in a process of its own: the closing handler ends the application)
        [Fact]
        public void ExitFromTheMainMenuEndsTheProgram()
        {
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Console.Location + "\"") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            start.EnvironmentVariables["XDG_CONFIG_HOME"] = Path.Combine(Path.GetTempPath(), "checkride-exit-" + Guid.NewGuid().ToString("N"));
            using (Process program = Process.Start(start))
            {
                // What the program writes is read (and dropped) so that it never waits on a full pipe
                program.BeginOutputReadLine();
                program.BeginErrorReadLine();
                try
                {
                    Func<string, string> window = name =>
                    {
                        for (DateTime end = DateTime.Now.AddSeconds(30); DateTime.Now < end; Thread.Sleep(200))
                        {
                            string found = XDoTool("search --onlyvisible --pid " + program.Id + " --name \"" + name + "\"");
                            if (found.Length > 0)
                            {
                                return found.Split('\n')[0];
                            }
                        }
                        return null;
                    };
                    Assert.NotNull(window("^Check Ride Global$"));
                    // The splash window goes after two seconds, on a thread of its own (Mono stalls if it goes while
                    // the window behind the box is being shown)
                    Thread.Sleep(3000);
                    XDoTool("key Return");
                    string main = window("Pilot Fuel Computer");
                    Assert.NotNull(main);
                    // Exit is the fifth element of the main menu, at the window's top left (clicked again while the
                    // window is still being laid out)
                    for (DateTime end = DateTime.Now.AddSeconds(20); DateTime.Now < end && !program.HasExited; program.WaitForExit(2000))
                    {
                        XDoTool("mousemove --window " + main + " 450 12 click 1");
                    }

                    Assert.True(program.HasExited, "the program ends");
                }
                finally
                {
                    if (!program.HasExited)
                    {
                        program.Kill();
                    }
                }
            }
        }

        [Fact]
        public void SettingsWrittenAreReadBack()
        {
            InstrumentForm form = (InstrumentForm)FormatterServices.GetUninitializedObject(typeof(InstrumentForm));
            SetStatic("LocationSettings", "SiteCode", "KORL");
            SetStatic("LocationSettings", "LatitudeA", 28.5455);
            SetStatic("WeatherAlarmLimits", "PressureUnit", "hPa");
            InstrumentForm.ReportAllValues();
            InstrumentForm.WriteAllSettings();
            SetStatic("LocationSettings", "SiteCode", string.Empty);
            SetStatic("LocationSettings", "LatitudeA", 0.0);
            SetStatic("WeatherAlarmLimits", "PressureUnit", string.Empty);

            typeof(InstrumentForm).GetMethod("BindResources2", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
            typeof(InstrumentForm).GetMethod("InitializeBindings", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);

            Assert.Equal("KORL", Static("LocationSettings", "SiteCode"));
            Assert.Equal(28.5455, Static("LocationSettings", "LatitudeA"));
            Assert.Equal("hPa", Static("WeatherAlarmLimits", "PressureUnit"));
        }
    }
}
