// Stand-in for System.Speech (Windows speech synthesis), which Mono does not have. It speaks through
// the espeak-ng program when that is installed, and otherwise says nothing.
using System;
using System.Diagnostics;
using System.IO;

namespace System.Speech.Synthesis
{
    public class SpeechSynthesizer : IDisposable
    {
        private string waveFile;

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
                Arguments = waveFile == null ? "--stdin" : "--stdin -w \"" + waveFile.Replace("\"", "\\\"") + "\"",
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
