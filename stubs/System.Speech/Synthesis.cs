// Stand-in for System.Speech (Windows speech synthesis), which Mono does not have. It speaks through
// the espeak-ng program when that is installed (at the rate and volume set), and otherwise says nothing.
// It has no System.Speech voices, so SelectVoice refuses every name, as Windows does for a missing voice.
using System;
using System.Diagnostics;
using System.IO;

namespace System.Speech.Synthesis
{
    public class SpeechSynthesizer : IDisposable
    {
        private string waveFile;
        private int rate;
        private int volume = 100;

        /// <summary>Speaking rate, -10 (slowest) to 10 (fastest); 0 is normal.</summary>
        public int Rate
        {
            get { return rate; }
            set
            {
                if (value < -10 || value > 10)
                {
                    throw new ArgumentOutOfRangeException(nameof(value));
                }
                rate = value;
            }
        }

        /// <summary>Volume, 0 to 100.</summary>
        public int Volume
        {
            get { return volume; }
            set
            {
                if (value < 0 || value > 100)
                {
                    throw new ArgumentOutOfRangeException(nameof(value));
                }
                volume = value;
            }
        }

        /// <summary>Selects an installed voice by name; no System.Speech voice is installed here.</summary>
        public void SelectVoice(string name)
        {
            throw new ArgumentException("Cannot set voice. No matching voice is installed or the voice was disabled.", nameof(name));
        }

        /// <summary>Speaks to the default audio device (the default).</summary>
        public void SetOutputToDefaultAudioDevice()
        {
            waveFile = null;
        }

        /// <summary>Writes what is spoken to a WAV file instead.</summary>
        public void SetOutputToWaveFile(string path)
        {
            waveFile = path;
        }

        /// <summary>Speaks the text and returns when done.</summary>
        public void Speak(string textToSpeak)
        {
            Process process = Start(textToSpeak);
            if (process != null)
            {
                process.WaitForExit();
                process.Dispose();
            }
        }

        /// <summary>Starts speaking the text and returns at once.</summary>
        public void SpeakAsync(string textToSpeak)
        {
            Process process = Start(textToSpeak);
            if (process != null)
            {
                process.EnableRaisingEvents = true;
                process.Exited += (sender, e) => process.Dispose();
            }
        }

        public void Dispose()
        {
        }

        private Process Start(string text)
        {
            string program = FindEspeak();
            if (program == null || string.IsNullOrEmpty(text))
            {
                return null;
            }
            ProcessStartInfo info = new ProcessStartInfo(program)
            {
                Arguments = "-s " + (int)Math.Round(175.0 * Math.Pow(3.0, rate / 10.0)) + " -a " + volume + " "
                    + (waveFile == null ? "--stdin" : "--stdin -w \"" + waveFile.Replace("\"", "\\\"") + "\""),
                UseShellExecute = false,
                RedirectStandardInput = true,
                CreateNoWindow = true
            };
            try
            {
                Process process = Process.Start(info);
                process.StandardInput.Write(text);
                process.StandardInput.Close();
                return process;
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static string FindEspeak()
        {
            string path = Environment.GetEnvironmentVariable("PATH") ?? string.Empty;
            foreach (string directory in path.Split(Path.PathSeparator))
            {
                if (directory.Length == 0)
                {
                    continue;
                }
                string candidate = Path.Combine(directory, "espeak-ng");
                if (File.Exists(candidate))
                {
                    return candidate;
                }
            }
            return null;
        }
    }
}
