/*
 * Listens on the default microphone for one word out of a space-separated list and records the
 * first word it hears. LoadCommands must run before StartListening, because StopListening unloads
 * the grammar and detaches the handler after each match.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Speech.Recognition;

internal sealed class VoiceCommand
{
    public VoiceCommand()
    {

    }
    private static SpeechRecognitionEngine recognizer = new SpeechRecognitionEngine();

    public static bool IsEnabled = false;
    public static bool IsRecognized = false;
    public static bool IsBusy = false;
    public static string LastCommand = string.Empty;

    public static void LoadCommands(string commands)
    {
        recognizer.SetInputToDefaultAudioDevice();

        recognizer.SpeechRecognized += OnSpeechRecognized;

        // Splitting on single spaces gives one choice per word, and the grammar then matches
        // exactly one of those words per phrase.
        string[] words = commands.Split(' ');

        GrammarBuilder builder = new GrammarBuilder();
        Choices choices = new Choices();

        for (int i = 0; i < words.Length; i++)
        {
            choices.Add(words[i]);
        }
        builder.Append(choices);

        Grammar grammar = new Grammar(builder);

        recognizer.LoadGrammar(grammar);
    }
    private static void OnSpeechRecognized(object sender, SpeechRecognizedEventArgs e)
    {
        IsRecognized = true;
        LastCommand = e.Result.Text;
        // Ending recognition after the first match leaves LastCommand holding that word until the
        // next load and listen.
        StopListening();
    }
    public static void StartListening()
    {
        recognizer.RecognizeAsync(RecognizeMode.Multiple);
    }
    public static void StopListening()
    {
        recognizer.RecognizeAsyncCancel();
        recognizer.UnloadAllGrammars();
        recognizer.SpeechRecognized -= OnSpeechRecognized;
    }
}
