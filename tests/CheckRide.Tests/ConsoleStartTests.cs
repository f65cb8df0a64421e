extern alias console;

using System;
using System.Data.SQLite;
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
