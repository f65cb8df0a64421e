using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

// The console's texts, read from its string table (strings.txt, embedded in the program): one line a key,
// KEY<TAB>TEXT, where the text writes a tab as \t, a new line as \n and a backslash as \\.
// Callers use one lookup under three names: zr, Get and GetString.
public static class StringLookup
{
	private static Dictionary<int, string> table;

	private static readonly object tableLock = new object();

	public static string zr(int key)
	{
		return Get(key);
	}

	public static string GetString(int key)
	{
		return Get(key);
	}

	public static string Get(int key)
	{
		lock (tableLock)
		{
			if (table == null)
			{
				table = ReadTable();
			}
		}
		string text;
		if (!table.TryGetValue(key, out text))
		{
			throw new KeyNotFoundException("No text for string key " + key);
		}
		return text;
	}

	private static Dictionary<int, string> ReadTable()
	{
		Dictionary<int, string> result = new Dictionary<int, string>();
		using (Stream stream = typeof(StringLookup).Assembly.GetManifestResourceStream("CheckRideConsole.strings.txt"))
		using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
		{
			string line;
			while ((line = reader.ReadLine()) != null)
			{
				int tab = line.IndexOf('\t');
				if (tab > 0)
				{
					result[int.Parse(line.Substring(0, tab))] = Unescape(line.Substring(tab + 1));
				}
			}
		}
		return result;
	}

	private static string Unescape(string text)
	{
		StringBuilder builder = new StringBuilder(text.Length);
		for (int i = 0; i < text.Length; i++)
		{
			if (text[i] == '\\' && i + 1 < text.Length)
			{
				i++;
				builder.Append(text[i] == 't' ? '\t' : (text[i] == 'n' ? '\n' : text[i]));
			}
			else
			{
				builder.Append(text[i]);
			}
		}
		return builder.ToString();
	}
}
