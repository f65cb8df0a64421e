using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

// The program's texts by key, from the table embedded in the program (strings.txt): one line a key,
// KEY<TAB>TEXT, where the text writes a tab as \t, a new line as \n and a backslash as \\.
internal static class TextLookup
{
    private static Dictionary<int, string> texts;
    private static readonly object textsLock = new object();

    public static string ue(int key)
    {
        lock (textsLock)
        {
            if (texts == null)
            {
                texts = ReadTexts();
            }
        }

        string text;
        if (!texts.TryGetValue(key, out text))
        {
            throw new KeyNotFoundException("No text for string key " + key);
        }

        return text;
    }

    private static Dictionary<int, string> ReadTexts()
    {
        Dictionary<int, string> table = new Dictionary<int, string>();
        using (Stream stream = typeof(TextLookup).Assembly.GetManifestResourceStream("CheckRideIFP3DV5.strings.txt"))
        using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
        {
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                int tab = line.IndexOf('\t');
                if (tab > 0)
                {
                    table[int.Parse(line.Substring(0, tab))] = Unescape(line.Substring(tab + 1));
                }
            }
        }

        return table;
    }

    private static string Unescape(string text)
    {
        StringBuilder result = new StringBuilder(text.Length);
        for (int i = 0; i < text.Length; i++)
        {
            if (text[i] == '\\' && i + 1 < text.Length)
            {
                i++;
                result.Append(text[i] == 't' ? '\t' : (text[i] == 'n' ? '\n' : text[i]));
            }
            else
            {
                result.Append(text[i]);
            }
        }

        return result.ToString();
    }
}
