extern alias console;

using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Encryption = console::Encryption;
using InstrumentForm = console::InstrumentForm;

namespace CheckRide.Tests
{
    /// <summary>
    /// The console's package and file jobs as the program joins them: a scenario package imported, accounts kept,
    /// a note edited, an account looked up, map files imported. The console's dialogs are answered as a user would.
    /// </summary>
    public class ConsolePackageTests : IDisposable
    {
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        private static readonly Assembly Console = typeof(InstrumentForm).Assembly;
        private readonly string work = Path.Combine(Path.GetTempPath(), "checkride-packages-" + Guid.NewGuid().ToString("N"));
        private readonly List<string> messages = new List<string>();
        private readonly InstrumentForm form;

        public ConsolePackageTests()
        {
            Directory.CreateDirectory(work);
            // The file dialog opens on the desktop when it has no folder of its own
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop, Environment.SpecialFolderOption.DoNotVerify));
            // The main database as the console creates it at start, empty
            Console.GetType("SqliteHelper").GetMethod("SeedDefaultRecords").Invoke(null, new object[] { Readings });
            foreach (string table in new[] { "Scenarios", "Steps", "Checks", "Conditions", "Triggers", "Chatter", "GradingSheet", "Sessions", "Notes", "Users" })
            {
                Sql("DELETE FROM " + table);
            }
            form = new InstrumentForm();
        }

        public void Dispose()
        {
            // Closing would end the application (the closing handler calls Application.Exit)
            form.Hide();
            form.Dispose();
            Directory.Delete(work, true);
        }

        private static string Readings
        {
            get { return (string)Static("AppPaths", "ReadingsPath"); }
        }

        private static object Static(string type, string field)
        {
            return Console.GetType(type).GetField(field, All).GetValue(null);
        }

        private static object Run(object target, string method, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(method, All).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        private static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, All).GetValue(target);
        }

        private static object Sql(string sql)
        {
            using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + Readings + ";Version=3;"))
            {
                connection.Open();
                return new SQLiteCommand(sql, connection).ExecuteScalar();
            }
        }

        // Runs a job while a timer answers the console's modal windows: `reply` fills a window as the user would, then the
        // first of its buttons named in `press` is pressed; the texts of the message boxes are kept in `messages`.
        private void Answering(Action act, Action<Form> reply, params string[] press)
        {
            Timer answer = new Timer { Interval = 100 };
            answer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(open => open.Modal).ToArray())
                {
                    FieldInfo text = open.GetType().GetField("msgbox_text", All);
                    if (text != null)
                    {
                        messages.Add((string)text.GetValue(open));
                    }
                    Button button = null;
                    try
                    {
                        reply(open);
                        button = press.Select(name => Controls(open).OfType<Button>().FirstOrDefault(b => b.Text == name)).FirstOrDefault(b => b != null);
                    }
                    catch (Exception e)
                    {
                        messages.Add(open.GetType().Name + ": " + e.Message);
                    }
                    if (button != null)
                    {
                        button.PerformClick();
                    }
                    else
                    {
                        messages.Add(open.GetType().Name + " " + open.Text + ": closed");
                        open.Close();
                    }
                }
            };
            answer.Start();
            try
            {
                act();
            }
            finally
            {
                answer.Stop();
                answer.Dispose();
            }
        }

        private static IEnumerable<Control> Controls(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(Controls(child)));
        }

        // A row of a list picked as the user clicks it (the list as shown, with its window)
        private static void Pick(ListView list, int index)
        {
            Assert.NotEqual(IntPtr.Zero, list.Handle);
            list.Items[index].Selected = true;
        }

        private static void Enter(Form dialog, string control, string text)
        {
            dialog.Controls.Find(control, true)[0].Text = text;
        }

        // The file dialog: the file's path typed into its name box
        private static void Choose(Form dialog, string path)
        {
            if (dialog.GetType().Name == "DialogForm")
            {
                Controls(dialog).OfType<ComboBox>().First(box => box.DropDownStyle != ComboBoxStyle.DropDownList).Text = path;
            }
        }

        // A scenario package as its author makes it: the import database (the schema's import group) with one exercise and
        // every table of it, its sounds in the package's Maps folder, zipped and encrypted.
        private string MakePackage(string pin)
        {
            string database = Path.Combine(work, "Import.db3");
            string schema = new StreamReader(Console.GetManifestResourceStream("CheckRideConsole.schema.sql")).ReadToEnd();
            int start = schema.IndexOf("-- database: import ");
            schema = schema.Substring(start, schema.IndexOf("-- database: ", start + 1) - start);
            using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + database + ";Version=3;"))
            {
                connection.Open();
                foreach (string statement in schema.Split(';').Where(statement => statement.Trim().Length > 0))
                {
                    new SQLiteCommand(statement, connection).ExecuteNonQuery();
                }
                Row(connection, "Scenarios", "id", 7, "Name", "Pattern work", "Version", "2", "LastModified", "2024-05-01 10:00");
                Row(connection, "Steps", "Scenario", 7, "ItemNo", 1, "Description", "Climb to 3000 ft");
                Row(connection, "Checks", "Scenario", 7, "ItemNo", 1);
                Row(connection, "Conditions", "Scenario", 7, "ItemNo", 1);
                Row(connection, "Triggers", "Scenario", 7, "ItemNo", 1);
                Row(connection, "Chatter", "Scenario", 7, "Message", "tower.wav");
                Row(connection, "GradingSheet", "Scenario", 7, "Headings", "Item|Grade");
                Row(connection, "PackageInfo", "PinCode", pin, "PackageId", "P-7", "Title", "Pattern work");
            }
            File.WriteAllText(Path.Combine(work, "tower.wav"), "RIFF");
            string zip = Path.Combine(work, "pattern.zip");
            using (ZipArchive archive = ZipFile.Open(zip, ZipArchiveMode.Create))
            {
                archive.CreateEntryFromFile(database, "Import.db3");
                archive.CreateEntryFromFile(Path.Combine(work, "tower.wav"), "Maps/tower.wav");
            }
            string package = Path.Combine(work, "pattern.crp");
            Assert.True(Encryption.EncryptFile(zip, package));
            return package;
        }

        // A row as the authoring tool writes it: every column set, numbers 0 and texts empty unless given
        private static void Row(SQLiteConnection connection, string table, params object[] values)
        {
            List<string[]> columns = new List<string[]>();
            using (SQLiteDataReader reader = new SQLiteCommand("PRAGMA table_info(" + table + ")", connection).ExecuteReader())
            {
                while (reader.Read())
                {
                    columns.Add(new[] { (string)reader["name"], (string)reader["type"] });
                }
            }
            SQLiteCommand insert = new SQLiteCommand("INSERT INTO " + table + " VALUES (" + string.Join(", ", columns.Select((column, i) => "@p" + i)) + ")", connection);
            for (int i = 0; i < columns.Count; i++)
            {
                int given = Array.IndexOf(values, columns[i][0]);
                insert.Parameters.AddWithValue("@p" + i, given >= 0 ? values[given + 1] : columns[i][1] == "TEXT" ? string.Empty : columns[i][1] == "BLOB" ? null : (object)0);
            }
            insert.ExecuteNonQuery();
        }

        private void Import(string package, string pin)
        {
            Answering(() => Run(form, "ImportFile", null, EventArgs.Empty), dialog =>
            {
                Choose(dialog, package);
                if (dialog.GetType().Name == "PinEntryForm")
                {
                    Enter(dialog, "pinTextBox", pin);
                }
            }, "Open", "Yes", "OK");
        }

        [Fact]
        public void AccountsAreAddedEditedAndDeletedWithTheirSessions()
        {
            // An account stored before (an earlier run), listed when the tools row's Users opens the accounts page
            Console.GetType("SqliteHelper").GetMethod("SaveEntryRecord").Invoke(null, new object[] { Readings, "trainee", "s3cret", "Y" });
            ListView accounts = Field<ListView>(form, "MainList");
            // The pages as shown, with their window
            TabControl pages = Field<TabControl>(form, "mainTabs");
            Assert.NotEqual(IntPtr.Zero, pages.Handle);
            ConsoleLinkTests.Click(Field<PerpetuumSoft.Instrumentation.Windows.Forms.Widget>(form, "ToolsWidget"), -1937015743);
            Assert.Same(pages.SelectedTab, accounts.Parent);
            Assert.Equal(new[] { "trainee", "Y", "s3cret" }, accounts.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Take(3).Select(item => item.Text));
            string id = accounts.Items[0].SubItems[3].Text;

            Answering(() => Run(form, "AddRecord", null, EventArgs.Empty), dialog =>
            {
                Enter(dialog, "primaryTextBox", "student");
                Enter(dialog, "passwordTextBox", "pa55");
            }, "OK");
            Assert.Equal(new[] { "student", "N", "pa55" }, accounts.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Take(3).Select(item => item.Text));
            Assert.Equal("pa55", Encryption.Decrypt((string)Sql("SELECT Password FROM Users WHERE UserName = 'student'")));

            Pick(accounts, 1);
            Answering(() => Run(form, "OnEditButtonClicked", null, EventArgs.Empty), dialog =>
            {
                Enter(dialog, "passwordTextBox", "n3w");
                ((RadioButton)dialog.Controls.Find("firstOptionButton", true)[0]).Checked = true;
            }, "OK");
            Assert.Equal(new[] { "trainee", "N", "n3w", id }, accounts.Items[1].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(item => item.Text));

            Sql("INSERT INTO Sessions (UserId, Scenario, Started) VALUES (" + id + ", 1, '2024-05-01 10:00')");
            Pick(accounts, 1);
            Answering(() => Run(form, "DeleteSelectedRecord", null, EventArgs.Empty), dialog => { }, "Yes");
            Assert.Equal("student", Assert.Single(accounts.Items.Cast<ListViewItem>()).Text);
            Assert.Equal(1L, Sql("SELECT (SELECT COUNT(*) FROM Users) + (SELECT COUNT(*) FROM Sessions)"));
        }

        [Fact]
        public void ANoteOfTheSelectedAccountIsRewritten()
        {
            Sql("INSERT INTO Notes (UserId, Started, Description) VALUES (5, '2024-05-01 10:00', 'Steep turns')");
            Sql("INSERT INTO Notes (UserId, Started, Description) VALUES (5, '2024-05-02 11:30', 'Holding')");
            Console.GetType("AppEnvironment").GetField("SelectedIndex", All).SetValue(null, 5);
            Run(form, "LoadEvents", 5);
            ListView notes = Field<ListView>(form, "eventList");
            Pick(notes, 1);

            Answering(() => Run(form, "ExportSelectedRecord", null, EventArgs.Empty), dialog => Enter(dialog, "entryTextBox", "Steep turns, 45 degrees"), "OK");
            Assert.Empty(messages);

            Assert.Equal("Steep turns, 45 degrees", Sql("SELECT Description FROM Notes WHERE Started = '2024-05-01 10:00'"));
            Assert.Equal("Holding", Sql("SELECT Description FROM Notes WHERE Started = '2024-05-02 11:30'"));
            Assert.Equal("Steep turns, 45 degrees", notes.Items[1].SubItems[1].Text);
            // A note is written as typed, an apostrophe too
            Pick(notes, 0);
            Answering(() => Run(form, "ExportSelectedRecord", null, EventArgs.Empty), dialog => Enter(dialog, "entryTextBox", "Holding on the VOR's east side"), "OK");
            Assert.Empty(messages);
            Assert.Equal("Holding on the VOR's east side", Sql("SELECT Description FROM Notes WHERE Started = '2024-05-02 11:30'"));
        }

        [Fact]
        public void TheSearchFindsAnAccountByNameAndPassword()
        {
            Console.GetType("SqliteHelper").GetMethod("SaveEntryRecord").Invoke(null, new object[] { Readings, "examiner", "pa55", "Y" });
            long id = (long)Sql("SELECT id FROM Users WHERE UserName = 'examiner'");
            Field<TextBox>(form, "textBox01").Text = "examiner";
            Field<TextBox>(form, "CodeTextBox").Text = "pa55";

            Run(form, "HandleSearchClick", null, new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));

            Assert.Equal((int)id, Static("AppEnvironment", "SelectedIndex"));
            Assert.True((bool)Static("AppEnvironment", "IsDirty"));
            Assert.Equal("examiner", Static("AppEnvironment", "LastFile"));
        }

        [Fact]
        public void MapFilesAreImportedIntoTheMapsFolder()
        {
            string name = "field" + Guid.NewGuid().ToString("N").Substring(0, 6);
            string other = "runway" + name.Substring(5);
            foreach (string file in new[] { name + ".shp", name + ".dbf", other + ".tif" })
            {
                File.WriteAllText(Path.Combine(work, file), file);
            }
            string maps = (string)Static("AppEnvironment", "ConfigPath") + "Maps\\";
            // The layer list starts empty
            console::IniFile.WriteValue("Layer0", console::StringLookup.Get(-1937002871), string.Empty);
            using (console::MainForm settings = new console::MainForm())
            {
                // The map layer list: the shape file and its companions are copied to the maps folder
                Answering(() => Run(settings, "OnAddClicked", null, EventArgs.Empty), dialog => Choose(dialog, Path.Combine(work, name + ".shp")), "Open");
                Assert.Equal(name, Field<ListBox>(settings, "ItemList").SelectedItem);
                Assert.Equal("1", console::IniFile.ReadValue("Layer0", "LineWidth"));
                Assert.Equal(name + ".dbf", File.ReadAllText(maps + name + ".dbf"));
                Assert.False(File.Exists(maps + other + ".tif"));

                // A base map chosen for the map settings
                Button browse = Field<Button>(settings, "browseButtonA");
                Answering(() => Run(settings, "ImportFilesFromFolder", browse, EventArgs.Empty), dialog => Choose(dialog, Path.Combine(work, other + ".tif")), "Open");
                Assert.Equal(other + ".tif", Field<TextBox>(settings, "browseTextA").Text);
                Assert.True(File.Exists(maps + other + ".tif"));
            }
        }

        [Fact]
        public void ImportingAPackageAddsItsExerciseWithItsTablesAndSounds()
        {
            string package = MakePackage("4711");
            string dataFolder = (string)Static("AppPaths", "DataFolder");
            File.Delete(dataFolder + "Sounds\\tower.wav");

            Import(package, "4711");

            Assert.Equal(new[] { "Import finished. Exercises imported: 1, skipped: 0" }, messages);
            long id = (long)Sql("SELECT id FROM Scenarios WHERE Name = 'Pattern work' AND Version = '2'");
            foreach (string table in new[] { "Steps", "Checks", "Conditions", "Triggers", "Chatter", "GradingSheet" })
            {
                Assert.Equal(1L, Sql("SELECT COUNT(*) FROM " + table + " WHERE Scenario = " + id));
            }
            Assert.Equal("Climb to 3000 ft", Sql("SELECT Description FROM Steps WHERE Scenario = " + id));
            Assert.True(File.Exists(dataFolder + "Sounds\\tower.wav"));
            Assert.False(File.Exists(dataFolder + "Import.db3"));
            Assert.Equal("Pattern work", Field<ListView>(form, "historyList").Items[0].Text);
            // The package is kept, encrypted again
            Assert.True(Encryption.DecryptFile(package, Path.Combine(work, "again.zip")));
            Assert.Equal(2, ZipFile.OpenRead(Path.Combine(work, "again.zip")).Entries.Count);
        }

        [Fact]
        public void APackageWithAnotherPinIsRefusedAndAReplacedExerciseKeepsItsSessions()
        {
            string package = MakePackage("4711");
            Import(package, "1234");
            Assert.Equal(new[] { "The PIN is not correct." }, messages);
            Assert.Equal(0L, Sql("SELECT COUNT(*) FROM Scenarios WHERE Name = 'Pattern work'"));

            Import(package, "4711");
            long first = (long)Sql("SELECT id FROM Scenarios WHERE Name = 'Pattern work'");
            Sql("INSERT INTO Sessions (UserId, Scenario, Started) VALUES (3, " + first + ", '2024-05-02 09:00')");
            Sql("INSERT INTO Tracks (UserId, Scenario, Started) VALUES (3, " + first + ", '2024-05-02 09:00')");
            Sql("INSERT INTO Scenarios (Name, LastModified) VALUES ('Holding', '2024-05-03 08:00')");
            messages.Clear();

            // Imported again: the user agrees to replace it; its recorded sessions and their logs follow the new copy
            Import(package, "4711");
            Assert.Equal(new[] { "Exercise 'Pattern work' already exists. Replace it?", "Import finished. Exercises imported: 1, skipped: 0" }, messages);
            long second = (long)Sql("SELECT id FROM Scenarios WHERE Name = 'Pattern work' AND Visible = 1");
            Assert.NotEqual(first, second);
            Assert.Equal(second, Sql("SELECT Scenario FROM Sessions WHERE UserId = 3"));
            Assert.Equal(second, Sql("SELECT Scenario FROM Tracks WHERE UserId = 3"));
            Assert.Equal(1L, Sql("SELECT COUNT(*) FROM Steps WHERE Scenario = " + second));
        }
    }
}
