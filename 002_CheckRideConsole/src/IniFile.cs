/*
 * Wraps the Win32 private-profile functions to read and write settings in three files:
 * AppEnvironment.CachePath, AppEnvironment.DataPath, and ConfigPath joined with a looked-up
 * suffix. Each reader asks Windows for the value with an empty default into a 256-character buffer
 * and treats a zero-length result as absent. The Load methods take a ref argument and overwrite it
 * only when a value was found and any conversion succeeded, so callers preset defaults and a
 * missing or malformed entry keeps them. The Read methods return the text or an empty string, and
 * the Write methods return the Win32 success flag.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Data.SQLite;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;

public sealed class IniFile
{
	/// <summary>
	/// Returns the count of characters copied, excluding the terminator, so an absent key and an
	/// empty value both yield zero with the empty default used here.
	/// </summary>
	[DllImport("kernel32.dll")]
	private static extern int GetPrivateProfileString(string section, string key, string lpDefault, StringBuilder returnBuffer, int charsToReturn, string inifile);

	[DllImport("kernel32.dll")]
	private static extern bool WritePrivateProfileString(string section, string key, string value, string inifile);

	/// <summary>
	/// Fills the byte buffer with the section's entries as null-separated key=value strings ending
	/// in a double null; strings marshal as ANSI by default.
	/// </summary>
	[DllImport("kernel32.dll")]
	private static extern int GetPrivateProfileSection(string section, byte[] returnBuffer, int charsToReturn, string inifile);

	
	/// <summary>
	/// Reads the whole given section from the CachePath file; each returned element is an entire
	/// key=value line, not a section name.
	/// </summary>
	public static string[] GetSectionNames(string section)
	{
		// A section whose content exceeds 4096 bytes comes back cut short.
		byte[] array = new byte[4096];
		IniFile.GetPrivateProfileSection(section, array, 4096, AppEnvironment.CachePath);
		// Trimming '\0' drops the unused buffer tail before splitting on '\0'; an empty or missing
		// section gives a one-element array holding an empty string. ASCII decoding turns bytes
		// above 127 into '?'.
		return Encoding.ASCII.GetString(array).Trim(new char[1]).Split(new char[1]);
	}

	/// <summary>
	/// Same as GetSectionNames but against the ConfigPath file, so elements are again key=value
	/// lines rather than bare key names.
	/// </summary>
	public static string[] GetKeyNames(string section)
	{
		byte[] array = new byte[4096];
		IniFile.GetPrivateProfileSection(section, array, 4096, AppEnvironment.ConfigPath + StringLookup.GetString(-1937037353));
		return Encoding.ASCII.GetString(array).Trim(new char[1]).Split(new char[1]);
	}

	/// <summary>
	/// Returns the ConfigPath value, or an empty string when the key is missing or empty; values
	/// longer than 255 characters are cut to fit the buffer.
	/// </summary>
	public static string ReadValue(string section, string key)
	{
		int num = 256;
		StringBuilder stringBuilder = new StringBuilder(num);
		string empty = string.Empty;
		if (IniFile.GetPrivateProfileString(section, key, string.Empty, stringBuilder, num, AppEnvironment.ConfigPath + StringLookup.GetString(-1937037353)) != 0)
		{
			try
			{
				empty = stringBuilder.ToString();
			}
			catch
			{
			}
		}
		return empty;
	}

	/// <summary>
	/// Same as ReadValue but against the CachePath file.
	/// </summary>
	public static string ReadValueAlt(string section, string key)
	{
		int num = 256;
		StringBuilder stringBuilder = new StringBuilder(num);
		string empty = string.Empty;
		if (IniFile.GetPrivateProfileString(section, key, string.Empty, stringBuilder, num, AppEnvironment.CachePath) != 0)
		{
			try
			{
				empty = stringBuilder.ToString();
			}
			catch
			{
			}
		}
		return empty;
	}

	/// <summary>
	/// Overwrites value only when the CachePath entry is non-empty, so a caller's preset default
	/// survives a missing key.
	/// </summary>
	public static void LoadString(string section, string key, ref string value)
	{
		int num = 256;
		StringBuilder stringBuilder = new StringBuilder(num);
		if (IniFile.GetPrivateProfileString(section, key, string.Empty, stringBuilder, num, AppEnvironment.CachePath) != 0)
		{
			try
			{
				value = stringBuilder.ToString();
			}
			catch
			{
			}
		}
	}

	/// <summary>
	/// DataPath counterpart of LoadString; each Alt loader likewise reads DataPath instead of
	/// CachePath.
	/// </summary>
	public static void LoadAltString(string section, string key, ref string value)
	{
		int num = 256;
		StringBuilder stringBuilder = new StringBuilder(num);
		if (IniFile.GetPrivateProfileString(section, key, string.Empty, stringBuilder, num, AppEnvironment.DataPath) != 0)
		{
			try
			{
				value = stringBuilder.ToString();
			}
			catch
			{
			}
		}
	}

	/// <summary>
	/// Passes the stored text through Encryption.Decrypt; if that throws, the exception is
	/// swallowed and value keeps its prior content.
	/// </summary>
	public static void LoadDecodedString(string section, string key, ref string value)
	{
		int num = 256;
		StringBuilder stringBuilder = new StringBuilder(num);
		if (IniFile.GetPrivateProfileString(section, key, string.Empty, stringBuilder, num, AppEnvironment.CachePath) != 0)
		{
			try
			{
				value = Encryption.Decrypt(stringBuilder.ToString());
			}
			catch
			{
			}
		}
	}

	public static void LoadDouble(string section, string key, ref double value)
	{
		int num = 256;
		StringBuilder stringBuilder = new StringBuilder(num);
		if (IniFile.GetPrivateProfileString(section, key, string.Empty, stringBuilder, num, AppEnvironment.CachePath) != 0)
		{
			try
			{
				value = Convert.ToDouble(stringBuilder.ToString());
			}
			catch
			{
			}
		}
	}

	public static void LoadAltDouble(string section, string key, ref double value)
	{
		int num = 256;
		StringBuilder stringBuilder = new StringBuilder(num);
		if (IniFile.GetPrivateProfileString(section, key, string.Empty, stringBuilder, num, AppEnvironment.DataPath) != 0)
		{
			try
			{
				value = Convert.ToDouble(stringBuilder.ToString());
			}
			catch
			{
			}
		}
	}

	/// <summary>
	/// Text such as "3.5" or a number outside the Int32 range makes Convert.ToInt32 throw, which is
	/// swallowed, leaving value as passed in.
	/// </summary>
	public static void LoadInt(string section, string key, ref int value)
	{
		int num = 256;
		StringBuilder stringBuilder = new StringBuilder(num);
		if (IniFile.GetPrivateProfileString(section, key, string.Empty, stringBuilder, num, AppEnvironment.CachePath) != 0)
		{
			try
			{
				value = Convert.ToInt32(stringBuilder.ToString());
			}
			catch
			{
			}
		}
	}

	public static void LoadAltInt(string section, string key, ref int value)
	{
		int num = 256;
		StringBuilder stringBuilder = new StringBuilder(num);
		if (IniFile.GetPrivateProfileString(section, key, string.Empty, stringBuilder, num, AppEnvironment.DataPath) != 0)
		{
			try
			{
				value = Convert.ToInt32(stringBuilder.ToString());
			}
			catch
			{
			}
		}
	}

	/// <summary>
	/// Convert.ToBoolean accepts only True or False, ignoring case and surrounding whitespace;
	/// anything else leaves value unchanged.
	/// </summary>
	public static void LoadBool(string section, string key, ref bool value)
	{
		int num = 256;
		StringBuilder stringBuilder = new StringBuilder(num);
		if (IniFile.GetPrivateProfileString(section, key, string.Empty, stringBuilder, num, AppEnvironment.CachePath) != 0)
		{
			try
			{
				value = Convert.ToBoolean(stringBuilder.ToString());
			}
			catch
			{
			}
		}
	}

	public static void LoadAltBool(string section, string key, ref bool value)
	{
		int num = 256;
		StringBuilder stringBuilder = new StringBuilder(num);
		if (IniFile.GetPrivateProfileString(section, key, string.Empty, stringBuilder, num, AppEnvironment.DataPath) != 0)
		{
			try
			{
				value = Convert.ToBoolean(stringBuilder.ToString());
			}
			catch
			{
			}
		}

	}

	/// <summary>
	/// Color.FromName does not throw for an unknown name; it yields a color carrying that name with
	/// all ARGB components zero, so value is replaced whenever the entry is non-empty.
	/// </summary>
	public static void LoadColor(string section, string key, ref Color value)
	{
		int num = 256;
		StringBuilder stringBuilder = new StringBuilder(num);
		if (IniFile.GetPrivateProfileString(section, key, string.Empty, stringBuilder, num, AppEnvironment.CachePath) != 0)
		{
			try
			{
				value = Color.FromName(stringBuilder.ToString());
			}
			catch
			{
			}
		}
	}

	/// <summary>
	/// DataPath version of LoadColor, with the same unknown-name result.
	/// </summary>
	public static void LoadAltColor(string section, string key, ref Color value)
	{
		int num = 256;
		StringBuilder stringBuilder = new StringBuilder(num);
		if (IniFile.GetPrivateProfileString(section, key, string.Empty, stringBuilder, num, AppEnvironment.DataPath) != 0)
		{
			try
			{
				value = Color.FromName(stringBuilder.ToString());
			}
			catch
			{
			}
		}
	}

	/// <summary>
	/// Reads from CachePath and rewrites the decimal separator before storing the string unparsed.
	/// </summary>
	public static void LoadLocalizedString(string section, string key, ref string value)
	{
		int num = 256;
		StringBuilder stringBuilder = new StringBuilder(num);
		string text = string.Empty;
		if (IniFile.GetPrivateProfileString(section, key, string.Empty, stringBuilder, num, AppEnvironment.CachePath) != 0)
		{
			text = stringBuilder.ToString();
			// If DecimalSeparator equals the first looked-up string, every occurrence of the
			// second becomes DecimalSeparator; otherwise every occurrence of the first does.
			if (AppEnvironment.DecimalSeparator == StringLookup.GetString(-1937005241))
			{
				text = text.Replace(StringLookup.GetString(-1937005233), AppEnvironment.DecimalSeparator);
			}
			else
			{
				text = text.Replace(StringLookup.GetString(-1937005241), AppEnvironment.DecimalSeparator);
			}
			try
			{
				value = text;
			}
			catch
			{
			}
		}
	}

	public static void LoadLocalizedDouble(string section, string key, ref double value)
	{
		int num = 256;
		StringBuilder stringBuilder = new StringBuilder(num);
		string text = string.Empty;
		if (IniFile.GetPrivateProfileString(section, key, string.Empty, stringBuilder, num, AppEnvironment.CachePath) != 0)
		{
			text = stringBuilder.ToString();
			if (AppEnvironment.DecimalSeparator == StringLookup.GetString(-1937005241))
			{
				text = text.Replace(StringLookup.GetString(-1937005233), AppEnvironment.DecimalSeparator);
			}
			else
			{
				text = text.Replace(StringLookup.GetString(-1937005241), AppEnvironment.DecimalSeparator);
			}
			try
			{
				value = Convert.ToDouble(text);
			}
			catch
			{
			}
		}
	}

	/// <summary>
	/// After the rewrite, any text still holding a separator makes Convert.ToInt32 throw, so value
	/// stays as it was.
	/// </summary>
	public static void LoadLocalizedInt(string section, string key, ref int value)
	{
		int num = 256;
		StringBuilder stringBuilder = new StringBuilder(num);
		string text = string.Empty;
		if (IniFile.GetPrivateProfileString(section, key, string.Empty, stringBuilder, num, AppEnvironment.CachePath) != 0)
		{
			text = stringBuilder.ToString();
			if (AppEnvironment.DecimalSeparator == StringLookup.GetString(-1937005241))
			{
				text = text.Replace(StringLookup.GetString(-1937005233), AppEnvironment.DecimalSeparator);
			}
			else
			{
				text = text.Replace(StringLookup.GetString(-1937005241), AppEnvironment.DecimalSeparator);
			}
			try
			{
				value = Convert.ToInt32(text);
			}
			catch
			{
			}
		}
	}

	/// <summary>
	/// Same rewrite and swallow-on-failure pattern as the other localized loaders, ending in
	/// Convert.ToBoolean.
	/// </summary>
	public static void LoadLocalizedBool(string section, string key, ref bool value)
	{
		int num = 256;
		StringBuilder stringBuilder = new StringBuilder(num);
		string text = string.Empty;
		if (IniFile.GetPrivateProfileString(section, key, string.Empty, stringBuilder, num, AppEnvironment.CachePath) != 0)
		{
			text = stringBuilder.ToString();
			if (AppEnvironment.DecimalSeparator == StringLookup.GetString(-1937005241))
			{
				text = text.Replace(StringLookup.GetString(-1937005233), AppEnvironment.DecimalSeparator);
			}
			else
			{
				text = text.Replace(StringLookup.GetString(-1937005241), AppEnvironment.DecimalSeparator);
			}
			try
			{
				value = Convert.ToBoolean(text);
			}
			catch
			{
			}
		}
	}

	/// <summary>
	/// Writes to CachePath and returns false when Windows reports failure.
	/// </summary>
	public static bool WriteValue(string section, string key, string value)
	{
		return IniFile.WritePrivateProfileString(section, key, value, AppEnvironment.CachePath);
	}

	/// <summary>
	/// DataPath counterpart of WriteValue.
	/// </summary>
	public static bool WriteAltValue(string section, string key, string value)
	{
		return IniFile.WritePrivateProfileString(section, key, value, AppEnvironment.DataPath);
	}

	/// <summary>
	/// Writes into the ConfigPath file that ReadValue and GetKeyNames read.
	/// </summary>
	public static bool WriteDefaultValue(string section, string key, string value)
	{
		return IniFile.WritePrivateProfileString(section, key, value, AppEnvironment.ConfigPath + StringLookup.GetString(-1937037353));
	}

	/// <summary>
	/// Checks CachePath only, and reports false for a key present with an empty value, since the
	/// returned length is zero in both cases.
	/// </summary>
	public static bool KeyExists(string section, string key)
	{
		int num = 256;
		StringBuilder stringBuilder = new StringBuilder(num);
		bool result = false;
		if (IniFile.GetPrivateProfileString(section, key, string.Empty, stringBuilder, num, AppEnvironment.CachePath) != 0)
		{
			result = true;
		}
		return result;
	}
}
