extern alias console;

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using Xunit;
using Encryption = console::Encryption;
using GeoMath = console::GeoMath;
using StringLookup = console::StringLookup;

namespace CheckRide.Tests
{
    /// <summary>
    /// The rules the console's jobs rest on: great-circle navigation, the encryption of stored secrets and
    /// packages, the string table behind every text, and the SQL its SQLite code runs against its schema.
    /// </summary>
    public class ConsoleRulesTests
    {
        // The console's sources, found from the test's folder upwards
        internal static string ConsoleSource
        {
            get
            {
                DirectoryInfo folder = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!Directory.Exists(Path.Combine(folder.FullName, "002_CheckRideConsole")))
                {
                    folder = folder.Parent;
                }
                return Path.Combine(folder.FullName, "002_CheckRideConsole", "src");
            }
        }

        [Fact]
        public void GreatCircleDistanceBearingAndDestinationAgree()
        {
            string km = StringLookup.zr(-1937038287);
            string nm = StringLookup.zr(-1937005118);

            double distance = GeoMath.DistanceInUnits(47.4647, 8.5492, 46.2381, 6.1090, km);
            double bearing = GeoMath.InitialBearingDegrees(47.4647, 8.5492, 46.2381, 6.1090);
            double[] arrival = GeoMath.DestinationPoint(47.4647, 8.5492, bearing, distance, km);

            Assert.InRange(distance, 229.5, 231.0);
            Assert.InRange(bearing, 234.0, 235.5);
            Assert.Equal(46.2381, arrival[0], 4);
            Assert.Equal(6.1090, arrival[1], 4);
            Assert.InRange(GeoMath.DistanceInUnits(47.4647, 8.5492, 46.2381, 6.1090, nm) * 1.852 / distance, 0.9999, 1.0001);
            Assert.Throws<ArgumentException>(() => GeoMath.DistanceInUnits(0, 0, 1, 1, "furlongs"));
        }

        [Fact]
        public void EncryptionRoundTripsAndRefusesDataOfAnotherKey()
        {
            string secret = Encryption.Encrypt("p4ss word");
            Assert.NotEqual("p4ss word", secret);
            Assert.Equal("p4ss word", Encryption.Decrypt(secret));

            byte[] tampered = Convert.FromBase64String(secret);
            tampered[tampered.Length / 2] ^= 1;
            Assert.Throws<CryptographicException>(() => Encryption.Decrypt(Convert.ToBase64String(tampered)));

            byte[] foreign;
            using (Aes aes = Aes.Create())
            using (ICryptoTransform encryptor = aes.CreateEncryptor())
            {
                byte[] cipher = encryptor.TransformFinalBlock(new byte[] { 1, 2, 3 }, 0, 3);
                foreign = aes.IV.Concat(cipher).Concat(new byte[32]).ToArray();
            }
            Assert.Throws<CryptographicException>(() => Encryption.Decrypt(Convert.ToBase64String(foreign)));

            string folder = Path.Combine(Path.GetTempPath(), "checkride-crypt-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "plain"), "scenario package");
            Assert.True(Encryption.EncryptFile(Path.Combine(folder, "plain"), Path.Combine(folder, "sealed")));
            Assert.True(Encryption.DecryptFile(Path.Combine(folder, "sealed"), Path.Combine(folder, "opened")));
            Assert.Equal("scenario package", File.ReadAllText(Path.Combine(folder, "opened")));
            Assert.False(Encryption.DecryptFile(Path.Combine(folder, "plain"), Path.Combine(folder, "refused")));
            Assert.False(File.Exists(Path.Combine(folder, "refused")));
            // A file already at the target (a package's zip beside it) outlives a refused decryption
            File.WriteAllText(Path.Combine(folder, "kept"), "the author's zip");
            Assert.False(Encryption.DecryptFile(Path.Combine(folder, "plain"), Path.Combine(folder, "kept")));
            Assert.Equal("the author's zip", File.ReadAllText(Path.Combine(folder, "kept")));
        }

        // A step's trigger and its condition with a position range bounded in latitude only: the aircraft is
        // checked in latitude, whatever its longitude
        [Fact]
        public void APositionRangeBoundedOnOneAxisChecksThatAxisOnly()
        {
            Assembly console = typeof(console::ActionRunner).Assembly;
            Func<string, object> make = type => Activator.CreateInstance(console.GetType(type), true);
            Action<object, string, object> set = (target, field, value) => target.GetType().GetField(field).SetValue(target, value);
            string range = StringLookup.zr(-1937036864);
            object trigger = make("ScanState");
            set(trigger, "IsToggle01", true);
            set(trigger, "Text03", range);
            set(trigger, "Reading01", 28.0);
            object condition = make("SettingsState");
            set(condition, "IsOptionOneEnabled", true);
            set(condition, "OptionTextOne", range);
            set(condition, "OptionOneValue", 28.0);
            Type lists = console.GetType("Lists");
            foreach (var list in new[] { new { Name = "First", Item = make("RecordData") }, new { Name = "Third", Item = trigger }, new { Name = "Fourth", Item = condition } })
            {
                lists.GetField(list.Name).SetValue(null, new System.Collections.ArrayList { list.Item });
            }
            FieldInfo latitude = console.GetType("LocationDefaults").GetField("LatitudeA");
            console.GetType("LocationDefaults").GetField("LongitudeA").SetValue(null, -81.34);
            string expected, current, hint;

            latitude.SetValue(null, 28.54);
            Assert.True(console::ActionRunner.Evaluate(0, out expected, out current, out hint), current);
            Assert.True(console::ActionRunner.MatchObservation(0, out expected, out current, out hint), current);
            latitude.SetValue(null, 27.9);
            Assert.False(console::ActionRunner.Evaluate(0, out expected, out current, out hint));
            Assert.False(console::ActionRunner.MatchObservation(0, out expected, out current, out hint));
        }

        [Fact]
        public void EveryKeyOfTheSourceHasAText()
        {
            HashSet<int> keys = new HashSet<int>();
            foreach (string file in Directory.GetFiles(ConsoleSource, "*.cs", SearchOption.AllDirectories))
            {
                foreach (Match key in Regex.Matches(File.ReadAllText(file), @"-193[67]\d{6}\b"))
                {
                    keys.Add(int.Parse(key.Value));
                }
            }
            List<int> missing = keys.Where(key =>
            {
                try
                {
                    StringLookup.Get(key);
                    return false;
                }
                catch (KeyNotFoundException)
                {
                    return true;
                }
            }).ToList();

            Assert.True(keys.Count > 2500);
            Assert.Empty(missing);
        }

        [Fact]
        public void SchemaAcceptsEveryStatementOfTheSqliteCode()
        {
            ProcessStartInfo start = new ProcessStartInfo("python3", "check_sql.py --src \"" + ConsoleSource + "\"");
            start.WorkingDirectory = Path.Combine(ConsoleSource, "..", "..", "tests", "CheckRide.Tests");
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            using (Process check = Process.Start(start))
            {
                string report = check.StandardOutput.ReadToEnd();
                check.WaitForExit();
                Assert.True(check.ExitCode == 0, report);
                Assert.Contains(" 0 failed", report);
            }
        }
    }
}
