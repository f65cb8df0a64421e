// Stand-in for System.Speech (Windows speech recognition), which Mono does not have. The engine
// keeps the grammars loaded into it; it hears nothing, so it raises no
// recognitions by itself.
using System;
using System.Collections.Generic;

namespace System.Speech.Recognition
{
    public enum RecognizeMode
    {
        Single,
        Multiple
    }

    /// <summary>Phrases of which any one is recognised.</summary>
    public class Choices
    {
        internal readonly List<string> Phrases = new List<string>();

        public void Add(params string[] phrases)
        {
            Phrases.AddRange(phrases);
        }
    }

    /// <summary>Parts to be recognised in sequence.</summary>
    public class GrammarBuilder
    {
        private readonly List<string> phrases = new List<string>();

        public void Append(Choices alternatives)
        {
            phrases.Add("(" + string.Join("|", alternatives.Phrases) + ")");
        }

        internal string Text
        {
            get { return string.Join(" ", phrases); }
        }
    }

    /// <summary>A grammar made from a builder.</summary>
    public class Grammar
    {
        public Grammar(GrammarBuilder builder)
        {
            Text = builder.Text;
        }

        internal string Text { get; private set; }
    }

    /// <summary>What was recognised.</summary>
    public class RecognitionResult
    {
        internal RecognitionResult(string text)
        {
            Text = text;
        }

        public string Text { get; private set; }
    }

    public class SpeechRecognizedEventArgs : EventArgs
    {
        internal SpeechRecognizedEventArgs(RecognitionResult result)
        {
            Result = result;
        }

        public RecognitionResult Result { get; private set; }
    }

    public class SpeechRecognitionEngine
    {
        private readonly List<Grammar> grammars = new List<Grammar>();

        // Never raised: nothing is heard here.
#pragma warning disable CS0067
        public event EventHandler<SpeechRecognizedEventArgs> SpeechRecognized;
#pragma warning restore CS0067

        /// <summary>Listens to the default microphone (there is none here).</summary>
        public void SetInputToDefaultAudioDevice()
        {
        }

        public void LoadGrammar(Grammar grammar)
        {
            if (grammar == null)
            {
                throw new ArgumentNullException(nameof(grammar));
            }
            grammars.Add(grammar);
        }

        public void UnloadAllGrammars()
        {
            grammars.Clear();
        }

        /// <summary>Starts listening with the loaded grammars (no audio is heard here).</summary>
        public void RecognizeAsync(RecognizeMode mode)
        {
        }

        public void RecognizeAsyncCancel()
        {
        }
    }
}
