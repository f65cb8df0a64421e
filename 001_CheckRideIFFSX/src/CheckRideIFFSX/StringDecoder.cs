using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

/// <summary>
/// This class reads the program's texts from the string table embedded in the program (strings.txt).
/// Each line holds a key, a tab and the text; in the text \t is a tab, \n a new line and \\ a backslash.
/// </summary>
internal static class StringDecoder
{
    // Texts by key, read once
    private static Dictionary<int, string> m_Table = null;
    // Lock for synchronization
    private static readonly Object m_TableLock = new Object();

    /// <summary>
    /// This function returns the text behind a key.
    /// </summary>
    /// <param name="key">String key</param>
    /// <returns>The text; a key with no text throws an exception naming the key.</returns>
    public static string Decode(int key)
    {
        lock (m_TableLock)
        {
            if (m_Table == null)
            {
                m_Table = ReadTable();
            }
        }

        string text;
        if (!m_Table.TryGetValue(key, out text))
        {
            throw new KeyNotFoundException("No text for string key " + key);
        }
        return text;
    }

    /// <summary>
    /// This function reads the string table from the program's resources.
    /// </summary>
    private static Dictionary<int, string> ReadTable()
    {
        Dictionary<int, string> table = new Dictionary<int, string>();
        using (Stream stream = typeof(StringDecoder).Assembly.GetManifestResourceStream("CheckRideIFFSX.strings.txt"))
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

    /// <summary>
    /// This function turns \t, \n and \\ into a tab, a new line and a backslash.
    /// </summary>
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
