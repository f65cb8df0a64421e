extern alias console;

using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using PerpetuumSoft.Instrumentation.Model;
using PerpetuumSoft.Instrumentation.Windows.Forms;
using Xunit;
using ColorPickerForm = console::ColorPickerForm;
using IniFile = console::IniFile;
using InstrumentForm = console::InstrumentForm;
using StringLookup = console::StringLookup;

namespace CheckRide.Tests
{
    /// <summary>The console, started once on a data folder of its own (restricted mode: the licence stand-in refuses).</summary>
    public sealed class ConsoleSettingsSession : IDisposable
    {
        public readonly InstrumentForm Form;

        public ConsoleSettingsSession()
        {
            if (Environment.GetEnvironmentVariable("XDG_CONFIG_HOME") == null)
            {
                string home = Path.Combine(Path.GetTempPath(), "checkride-settings-" + Guid.NewGuid().ToString("N"), "config");
                Directory.CreateDirectory(home);
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
            }
            Form = new InstrumentForm();
            ConsoleSettingsTests.Answering(dialog => false, () => Form.Show());
        }

        public void Dispose()
        {
            // Closing would end the application (the closing handler calls Application.Exit)
            Form.Hide();
            Form.Dispose();
            console::UdpListener.Stop();
        }
    }

    /// <summary>
    /// The console's settings jobs as a user runs them: the settings dialog (map layers, connection profile, SQL
    /// Server, licence), the theme editor, stored positions, the location search and the gauge presets.
    /// </summary>
    public class ConsoleSettingsTests : IClassFixture<ConsoleSettingsSession>
    {
        private static readonly Assembly Console = typeof(InstrumentForm).Assembly;
        private readonly InstrumentForm form;

        public ConsoleSettingsTests(ConsoleSettingsSession session)
        {
            form = session.Form;
        }

        // Runs an action that opens modal dialogs and answers each dialog as it opens: a message box with Yes (its
        // text is kept), any other dialog through `answer` (run from the message loop, so that it may open dialogs
        // in turn), or with OK when `answer` does not take it. Returns the texts of the message boxes.
        internal static List<string> Answering(Func<Form, bool> answer, Action action)
        {
            List<string> messages = new List<string>();
            // The dialogs being answered (null) or answered (when); one still open a while after its answer is
            // answered again (the file dialog may ignore a click while it is still filling its list)
            Dictionary<Form, DateTime?> answered = new Dictionary<Form, DateTime?>();
            Exception failure = null;
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(open => open.Modal && open.Visible);
                DateTime? done;
                if (top == null || (answered.TryGetValue(top, out done) && (done == null || DateTime.Now - done.Value < TimeSpan.FromSeconds(1))))
                {
                    return;
                }
                FieldInfo text = top.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (text != null)
                {
                    messages.Add((string)text.GetValue(top));
                    answered[top] = DateTime.Now;
                    top.DialogResult = DialogResult.Yes;
                    return;
                }
                answered[top] = null;
                top.BeginInvoke((Action)delegate
                {
                    try
                    {
                        if (!answer(top))
                        {
                            top.DialogResult = DialogResult.OK;
                        }
                    }
                    catch (Exception e)
                    {
                        failure = failure ?? e;
                        top.DialogResult = DialogResult.Cancel;
                    }
                    answered[top] = DateTime.Now;
                });
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            if (failure != null)
            {
                throw new InvalidOperationException("a dialog was answered wrongly", failure);
            }
            return messages;
        }

        internal static T Get<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (field != null)
                {
                    return (T)field.GetValue(owner);
                }
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        private static object Static(string type, string name)
        {
            return Console.GetType(type).GetField(name, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(null);
        }

        private static void SetStatic(string type, string name, object value)
        {
            Console.GetType(type).GetField(name, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).SetValue(null, value);
        }

        internal static void Handle(object owner, string handler, object sender = null, EventArgs e = null)
        {
            owner.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, new object[] { sender, e ?? EventArgs.Empty });
        }

        // A click at the middle of a gauge element
        private static MouseEventArgs ClickOn(Widget widget, string element)
        {
            Element target = widget.Instrument.GetObject(element);
            return new MouseEventArgs(MouseButtons.Left, 1, (int)((target.Location.X + target.Size.X / 2) * widget.ZoomScale), (int)((target.Location.Y + target.Size.Y / 2) * widget.ZoomScale), 0);
        }

        private static string Ini(int section, int key, string suffix = "")
        {
            return IniFile.ReadValueAlt(StringLookup.Get(section) + suffix, StringLookup.Get(key));
        }

        // Opens the settings dialog from the console (its button on the exercise files' page, from the main menu), lets
        // `use` work in it and answers it with OK or Cancel.
        private List<string> InSettingsDialog(Func<Form, bool> answer, Action<Form> use, bool ok)
        {
            return Answering(dialog =>
            {
                if (dialog.GetType().Name != "MainForm")
                {
                    return answer(dialog);
                }
                use(dialog);
                Get<Button>(dialog, ok ? "okButton" : "cancelButton").PerformClick();
                return true;
            }, () =>
            {
                ConsoleLinkTests.Click(Get<Widget>(form, "LegendWidget"), -1937015125);
                Get<Button>(form, "button14").PerformClick();
            });
        }

        [Fact]
        public void SettingsDialogKeepsTheMapLayersAndReappliesTheConnectionProfile()
        {
            string maps = Path.Combine(Path.GetTempPath(), "checkride-maps-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(maps);
            File.WriteAllText(Path.Combine(maps, "Rivers.shp"), "shapes");
            File.WriteAllText(Path.Combine(maps, "Roads.shp"), "shapes");
            File.WriteAllText(Path.Combine(maps, "Roads.dbf"), "records");
            int listenPort;
            using (UdpClient probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                listenPort = ((IPEndPoint)probe.Client.LocalEndPoint).Port;
            }
            string chosen = null;
            // The layer list starts empty
            IniFile.WriteValue(StringLookup.Get(-1937047466) + "0", StringLookup.Get(-1937002871), string.Empty);
            try
            {
                InSettingsDialog(dialog =>
                {
                    if (dialog.GetType().Name == "DialogForm")
                    {
                        // The file dialog: the user types the map file's path and opens it
                        Form main = Application.OpenForms.Cast<Form>().First(open => open.GetType().Name == "MainForm");
                        FileDialog files = Get<FileDialog>(main, "ImportDialog");
                        Get<ComboBox>(files, "fileNameComboBox").Text = chosen;
                        Get<Button>(files, "openSaveButton").PerformClick();
                        return true;
                    }
                    if (dialog.GetType().Name == "SettingsForm")
                    {
                        Get<NumericUpDown>(dialog, "searchTimeUpDown").Value = 3;
                        Get<ComboBox>(dialog, "stringTranslationComboBox").Text = StringLookup.Get(-1937046771);
                        Get<Button>(dialog, "okButton").PerformClick();
                        return true;
                    }
                    return false;
                }, main =>
                {
                    ListBox layers = Get<ListBox>(main, "ItemList");
                    foreach (string map in new[] { "Rivers.shp", "Roads.shp" })
                    {
                        // The file dialog opens in the folder of the last file chosen
                        chosen = Path.Combine(maps, map);
                        Get<FileDialog>(main, "ImportDialog").FileName = chosen;
                        Handle(main, "OnAddClicked");
                    }
                    Handle(main, "OnMoveUpClicked");
                    Assert.Equal(new object[] { "Roads", "Rivers" }, layers.Items.Cast<object>().ToArray());
                    Handle(main, "OnEditClicked");
                    layers.SelectedIndex = 1;
                    Handle(main, "OnDeleteClicked");
                    Get<NumericUpDown[]>(main, "profileSendPorts")[0].Value = 50111;
                    Get<NumericUpDown[]>(main, "profileListenPorts")[0].Value = listenPort;
                }, true);

                // The layer list and the style the layer dialog set are where the map reads them
                Assert.Equal("Roads", Ini(-1937047466, -1937002871, "0"));
                Assert.Equal("3", Ini(-1937047466, -1937047486, "0"));
                Assert.Equal(StringLookup.Get(-1937046771), Ini(-1937047466, -1937046639, "0"));
                Assert.Equal(string.Empty, Ini(-1937047466, -1937002871, "1"));
                // The first connection profile is written and applied: the console listens and sends anew
                Assert.Equal(listenPort.ToString(), Ini(-1937021977, -1937022167));
                DateTime end = DateTime.Now.AddSeconds(10);
                while (DateTime.Now < end && !FsxBridgeTests.IsBound(listenPort))
                {
                    // The listener binds on its own thread
                    System.Threading.Thread.Sleep(20);
                }
                Assert.True(FsxBridgeTests.IsBound(listenPort), "the console listens on the profile's new port");
                Assert.Equal(50111, console::UdpSender3.Port);
            }
            finally
            {
                SetStatic("ListenerSettings", "PrimaryPort", 50101);
                SetStatic("ListenerSettings", "SecondaryPort", 50102);
                typeof(InstrumentForm).GetMethod("ExportSettingNames", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                SetStatic("AppEnvironment", "WindowWidth", -1);
                InstrumentForm.ApplyConnectionProfile(1);
                Directory.Delete(maps, true);
            }
        }
        [Fact]
        public void SqlServerSetupBuildsItsConnectionStringAndReportsTheFailedConnection()
        {
            List<string> messages = InSettingsDialog(dialog => false, main =>
            {
                Get<TextBox>(main, "settingKeyOne").Text = "127.0.0.1";
                Get<TextBox>(main, "settingKeyTwo").Text = "CHECKRIDE";
                Get<TextBox>(main, "settingKeyThree").Text = "trainer";
                Get<TextBox>(main, "settingKeyFour").Text = "secret";
                Handle(main, "SaveAccountSettings");
            }, false);

            Assert.Equal("Data Source=127.0.0.1\\CHECKRIDE;Initial Catalog=CheckRide;User ID=trainer;Password=secret;",
                Console.GetType("DatabaseHelper").GetField("connectionString", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null));
            // No SQL Server here: the console says so and goes on
            Assert.StartsWith("Could not connect to database: ", Assert.Single(messages));
            Assert.True(form.Visible);
        }

        [Fact]
        public void LicenceActivationRegistrationAndLoginAllRefuseAndTheRestrictedModeClosesOnItsTimer()
        {
            List<string> messages = InSettingsDialog(dialog => false, main =>
            {
                Get<TextBox>(main, "licenseNameBox").Text = "Flight School";
                Get<TextBox>(main, "licenseKeyBox").Text = "CR-1234-5678";
                Handle(main, "ActivateLicense");
                Get<TextBox>(main, "licenseNameBox").Text = "Flight School";
                Get<TextBox>(main, "licenseKeyBox").Text = "CR-1234-5678";
                Handle(main, "ShowRegistrationDialog");
                Get<TextBox>(main, "loginUserBox").Text = "trainer";
                Get<TextBox>(main, "loginPasswordBox").Text = "secret";
                Handle(main, "LoginUser");
                Assert.True(main.Visible, "a refused login leaves the dialog open");
            }, false);

            // The stand-in has no installation code and writes no licence file
            Assert.Equal(new[] { "No installation code was found.", "No installation code was found.", "Licence file not created." }, messages);
            Assert.Equal(StringLookup.Get(-1937037816), Static("AppEnvironment", "ExportName"));

            // Restricted mode: the console closes itself after 15 minutes
            Timer closeTimer = Get<Timer>(form, "RefreshTimer");
            Assert.True(closeTimer.Enabled);
            Assert.Equal(900000, closeTimer.Interval);
            EventInfo closing = typeof(Form).GetEvent("FormClosing");
            FormClosingEventHandler exits = (FormClosingEventHandler)Delegate.CreateDelegate(typeof(FormClosingEventHandler), form, "HandleFormClosing");
            bool closed = false;
            FormClosingEventHandler keep = (sender, e) =>
            {
                closed = true;
                e.Cancel = true;
            };
            closing.RemoveEventHandler(form, exits);
            closing.AddEventHandler(form, keep);
            try
            {
                Handle(form, "OnCloseTimerTick", closeTimer);
            }
            finally
            {
                closing.RemoveEventHandler(form, keep);
                closing.AddEventHandler(form, exits);
            }
            Assert.True(closed);
            Assert.False(closeTimer.Enabled);
        }

        [Fact]
        public void ThemeEditorColourIsKeptInTheThemeFile()
        {
            string theme = (string)Static("AppEnvironment", "DataPath");
            if (!File.Exists(theme))
            {
                // The theme of the console (the settings dialog's first OK writes it)
                File.WriteAllText(theme, string.Empty);
            }
            string shown = null;
            InSettingsDialog(dialog =>
            {
                if (dialog.GetType().Name == "ThemeEditorForm")
                {
                    Handle(dialog, "BackgroundWidgetClick");
                    shown = Get<LinkLabel>(dialog, "darkBackgroundLink").Text;
                    Handle(dialog, "SaveButtonClick");
                    dialog.Close();
                    return true;
                }
                if (dialog is ColorPickerForm)
                {
                    ((ColorPickerForm)dialog).SelectedColor(Color.Crimson);
                }
                return false;
            }, main => Handle(main, "OpenViewerIfReady"), true);

            Color header = Color.Empty;
            IniFile.LoadAltColor(StringLookup.Get(-1937031139), StringLookup.Get(-1937029745), ref header);
            Assert.Equal("Crimson", shown);
            Assert.Equal(Color.Crimson, header);
        }

        [Fact]
        public void StoredPositionFromTheCalculatorIsSavedAppliedFromItsSlotAndDeleted()
        {
            // The calculator opens with Position on the exercise files' page (its map overlays read the nav database)
            ConsoleLinkTests.Click(Get<Widget>(form, "LegendWidget"), -1937015125);
            Get<Button>(form, "button17").PerformClick();
            Assert.Equal(13, Get<TabControl>(form, "mainTabs").SelectedIndex);
            Get<NumericUpDown>(form, "slotSelector").Value = 1;
            Get<ComboBox>(form, "categoryCombo").SelectedIndex = 2;
            Get<TextBox>(form, "inputPathBox").Text = "KORL";
            Get<TextBox>(form, "originLatBox").Text = string.Empty;
            foreach (string box in new[] { "destLatBox", "destLonBox", "headingResultBox", "altitudeTextA", "angleBoxTwo", "firstValueBox", "endTextBox", "bearingBox", "distanceBox" })
            {
                Get<TextBox>(form, box).Text = "12";
            }
            Answering(dialog => false, () => Get<Button>(form, "button34").PerformClick());
            string saved = (string)Static("LocationSettings", "SiteName");
            Assert.Contains("KORL", saved);
            Assert.Equal(12.0, Static("LocationSettings", "LatitudeA"));

            // With a simulator linked (its bridge names it), a click on the filled slot on the Stage page applies it
            Widget markers = Get<Widget>(form, "mainWidget");
            try
            {
                FsxBridgeTests.SendCommand((int)Static("ListenerSettings", "SecondaryPort"), "USINGIMPERIAL:FSX");
                Assert.True(ConsoleLinkTests.Pump(() => (string)Static("ToggleState", "Path") == "FSX"), "the console hears the simulator's name");
                ConsoleLinkTests.Click(Get<Widget>(form, "OverviewWidget"), -1937014893);
                ConsoleLinkTests.Click(markers, -1937070662);
                Assert.Equal("KORL", Static("MapSettings", "DataPath"));
                Assert.Equal(12.0, Static("LocationDefaults", "LatitudeA"));
            }
            finally
            {
                ConsoleLinkTests.ResetContact();
            }

            Answering(dialog =>
            {
                dialog.DialogResult = DialogResult.Yes;
                return true;
            }, () => Handle(form, "HandleWidgetClick2", markers, ClickOn(markers, StringLookup.Get(-1937016002))));
            Assert.Equal(string.Empty, Static("LocationSettings", "SiteName"));
            Assert.DoesNotContain(File.ReadAllLines((string)Static("AppEnvironment", "CachePath")), line => line.Contains(saved));
        }

        [Fact]
        public void LocationSearchSetsTheOriginGaugePresetsAreEditedAndTheMapZooms()
        {
            using (SQLiteConnection places = new SQLiteConnection("Data Source=" + Static("AppPaths", "DataFolder") + "\\Location2.mit;Version=3;"))
            {
                places.Open();
                SQLiteCommand insert = places.CreateCommand();
                insert.CommandText = "DELETE FROM Places; INSERT INTO Places VALUES ('KORL', 'Orlando Executive', 28.5455, -81.3329), ('KMCO', 'Orlando International', 28.4294, -81.3090), ('KMIA', 'Miami International', 25.7932, -80.2906);";
                insert.ExecuteNonQuery();
            }
            Get<TextBox>(form, "firstValueBox").Text = "28.5";
            Get<TextBox>(form, "endTextBox").Text = "-81.3";
            Get<TextBox>(form, "bearingBox").Text = "90";
            Get<TextBox>(form, "distanceBox").Text = "10";
            string[] found = null;
            Answering(dialog =>
            {
                // Search by identifier, type its first letters, take the first place found
                Get<ComboBox>(dialog, "keywordComboBox").SelectedIndex = 0;
                Get<TextBox>(dialog, "keywordTextBox").Text = "KM";
                ListView list = Get<ListView>(dialog, "namesListView");
                found = list.Items.Cast<ListViewItem>().Select(item => item.Text).ToArray();
                list.Items[0].Selected = true;
                return false;
            }, () => Handle(form, "EditCoordinates"));

            Assert.Equal(new[] { "KMCO" }, found);
            Assert.Equal("KMCO", Get<TextBox>(form, "originLatBox").Text);
            double[] destination = console::GeoMath.DestinationPoint(28.4294, -81.3090, 90, 10, (string)Static("LabelTexts2", "MessageText"));
            Assert.Equal(destination[0].ToString(), Get<TextBox>(form, "destLatBox").Text);

            Widget gauges = Get<Widget>(form, "PrimaryWidget");
            Answering(dialog =>
            {
                Get<Slider>(dialog, "cycleSlider").Value = 240;
                Get<Button>(dialog, "okButton").PerformClick();
                return true;
            }, () => Handle(form, "HandleInstrumentClick", gauges, ClickOn(gauges, StringLookup.Get(-1937065982))));
            Assert.Equal(240.0, Static("SensorDefaults", "CycleC"));

            // The inset map zooms a level in and out
            TatukGIS.NDK.WinForms.TGIS_ViewerWnd inset = Get<TatukGIS.NDK.WinForms.TGIS_ViewerWnd>(form, "fourthViewer");
            SetStatic("UiSettings", "MarginTop", 5);
            Handle(form, "ZoomInFourthViewer");
            double zoom = inset.Zoom;
            Handle(form, "ZoomInFourthViewer");
            Assert.Equal(2 * zoom, inset.Zoom, 12);
            Handle(form, "ZoomOutFourthViewer");
            Assert.Equal(zoom, inset.Zoom, 12);
        }
    }
}
