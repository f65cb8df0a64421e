using System;
using System.Collections.Generic;
using System.Media;
using System.Speech.Synthesis;
using System.Threading;

// The console's spoken messages and sound clips. Messages and clips queue for one worker thread, which
// speaks (System.Speech) or plays (SoundPlayer, WAV files) them one after another, so a session's alerts
// never talk over each other. StartWorker keeps the worker running for a session; StopWorker lets it
// finish what is queued and end; a message queued with no worker running starts one that ends when the
// queue is empty. Speech goes to the default audio output.
internal sealed class VoiceAlerts
{
    private sealed class Alert
    {
        public string Text;
        public string Voice;
        public int Rate;
        public int Volume;
        public string SoundFile;
    }

    private static readonly Queue<Alert> queue = new Queue<Alert>();
    private static readonly object queueLock = new object();
    private static Thread worker;
    private static bool keepRunning = false;

    public static void StartWorker()
    {
        lock (queueLock)
        {
            keepRunning = true;
            EnsureWorker();
        }
    }

    public static void StopWorker()
    {
        lock (queueLock)
        {
            keepRunning = false;
            Monitor.PulseAll(queueLock);
        }
    }

    // Speaks a message in the voice named (an installed voice's name; the default voice when none has it).
    public static void SpeakMessageForLocale(string text, string voice)
    {
        Enqueue(new Alert { Text = text, Voice = voice, Rate = 0, Volume = 100 });
    }

    // Plays a sound file (WAV).
    public static void SpeakText(string soundFile)
    {
        Enqueue(new Alert { SoundFile = soundFile });
    }

    // Speaks two messages one after the other, each with its voice, rate (-10 to 10) and volume (0 to 100).
    public static void SpeakPairedMessages(string firstText, string firstVoice, int firstRate, int firstVolume, string secondText, string secondVoice, int secondRate, int secondVolume)
    {
        Enqueue(new Alert { Text = firstText, Voice = firstVoice, Rate = firstRate, Volume = firstVolume });
        Enqueue(new Alert { Text = secondText, Voice = secondVoice, Rate = secondRate, Volume = secondVolume });
    }

    // Speaks a message with the voice, rate (-10 to 10) and volume (0 to 100) given: in the background
    // (returns at once) or before returning. The output device index is that of the settings dialog's
    // list; System.Speech speaks to the default output, which every index reaches.
    public static void SpeakToDevice(string text, bool inBackground, string voice, int rate, int volume, int device)
    {
        Alert alert = new Alert { Text = text, Voice = voice, Rate = rate, Volume = volume };
        if (inBackground)
        {
            Enqueue(alert);
        }
        else
        {
            Play(alert);
        }
    }

    private static void Enqueue(Alert alert)
    {
        lock (queueLock)
        {
            queue.Enqueue(alert);
            EnsureWorker();
            Monitor.PulseAll(queueLock);
        }
    }

    // Called with queueLock held.
    private static void EnsureWorker()
    {
        if (worker == null)
        {
            worker = new Thread(Work);
            worker.IsBackground = true;
            worker.Start();
        }
    }

    private static void Work()
    {
        while (true)
        {
            Alert alert;
            lock (queueLock)
            {
                while (queue.Count == 0 && keepRunning)
                {
                    Monitor.Wait(queueLock);
                }
                if (queue.Count == 0)
                {
                    worker = null;
                    return;
                }
                alert = queue.Dequeue();
            }
            Play(alert);
        }
    }

    private static void Play(Alert alert)
    {
        try
        {
            if (alert.SoundFile != null)
            {
                using (SoundPlayer player = new SoundPlayer(alert.SoundFile))
                {
                    player.PlaySync();
                }
            }
            else if (!string.IsNullOrEmpty(alert.Text))
            {
                using (SpeechSynthesizer synthesizer = new SpeechSynthesizer())
                {
                    SelectVoice(synthesizer, alert.Voice);
                    synthesizer.Rate = Math.Max(-10, Math.Min(10, alert.Rate));
                    synthesizer.Volume = Math.Max(0, Math.Min(100, alert.Volume));
                    synthesizer.SetOutputToDefaultAudioDevice();
                    synthesizer.Speak(alert.Text);
                }
            }
        }
        catch (Exception ex)
        {
            Console.Error.WriteLine(ex.Message);
        }
    }

    private static void SelectVoice(SpeechSynthesizer synthesizer, string voice)
    {
        if (string.IsNullOrEmpty(voice))
        {
            return;
        }
        try
        {
            synthesizer.SelectVoice(voice);
        }
        catch (ArgumentException)
        {
            // Not an installed voice: the default voice speaks.
        }
    }
}
