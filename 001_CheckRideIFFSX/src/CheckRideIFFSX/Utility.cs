/*
 * Static helpers that re-encode whole numbers between ordinary decimal digits and binary-coded
 * decimal, in which each hex digit holds one decimal digit. Each parser first strips separators
 * from its input string and pads it. It then cuts a fixed-width slice and calls
 * Convert_Deciaml_To_Hex to reread the digits in the other base.
 */
using System;

/// <summary>
/// This class handles data conversion.
/// </summary>
internal sealed class FrequencyConverter
{
    public FrequencyConverter()
    {
    }

    /// <summary>
    /// Rewrites the digits of DecValue in base Dec as digits in base Hex by recursing on the
    /// quotient. With Dec 10 and Hex 16, an input of 12 gives remainder 2 and quotient 1; the call
    /// for 1 returns 1, so the result is 1*16+2 = 18 = 0x12. With Dec 16 and Hex 10 the conversion
    /// runs the other way, so 0x12 gives 12. An input of zero returns 0.
    /// </summary>
    private static uint Convert_Deciaml_To_Hex(uint DecValue, uint Dec, uint Hex)
    {
        uint num = 0;
        uint num2 = 0;
        uint num3 = 0;
        num = DecValue % Dec;
        num2 = DecValue / Dec;
        if ((num2 != 0L) || (num != 0L))
        {
            num3 += (Convert_Deciaml_To_Hex(num2, Dec, Hex) * Hex) + num;
        }
        return num3;
    }

    public static uint ParseEncodedValue(string Alt)
    {
        // Commas and one decoded token are removed, another token is appended, and the four
        // characters starting at index 1 are parsed. A string shorter than five characters at that
        // point makes Substring throw, and non-digits make uint.Parse throw.
        return Convert_Deciaml_To_Hex(uint.Parse(((Alt.Replace(",", string.Empty).Replace(StringDecoder.Decode(1068977714), string.Empty) + StringDecoder.Decode(1068977722)).Substring(1, 4))), 10, 0x10);
    }

    public static int ConvertSquawk(string BaroVal)
    {
        // Converts from BCD to decimal, so "4660" (0x1234) becomes 1234; the prefix chosen below
        // depends on whether the result has exactly three digits.
        string s = Convert_Deciaml_To_Hex(uint.Parse(BaroVal), 0x10, 10).ToString();
        int result = 0;
        if (s.Length == 3)
        {
            s = StringDecoder.Decode(1068977611) + s;
        }
        else
        {
            s = StringDecoder.Decode(1068977618) + s;
        }
        try
        {
            // A string that int.Parse rejects yields 0 rather than an exception.
            result = int.Parse(s);
        }
        catch
        {
        }
        return result;
    }

    public static uint ParseFrequencyToHex(string setCrsVal)
    {
        string value = setCrsVal.Replace(",", string.Empty);
        value = value.Replace(StringDecoder.Decode(1068977714), string.Empty);
        // This comparison parses the unmodified input with the current culture, not the stripped
        // string built above.
        if (Convert.ToDouble(setCrsVal) < 1000.0)
        {
            value = StringDecoder.Decode(1068977626) + value;
        }
        value = value + StringDecoder.Decode(1068977722);
        // Exactly eight characters are kept, so the padded string must be at least that long or
        // Substring throws.
        value = value.Substring(0, 8);
        return Convert_Deciaml_To_Hex(uint.Parse(value), 10, 0x10);
    }

    public static int ParseAltitudeCode(string Vor1Rdl)
    {
        string Hex = Convert_Deciaml_To_Hex(uint.Parse(Vor1Rdl), 0x10, 10).ToString();
        if (Hex.Length == 7)
        {
            Hex = StringDecoder.Decode(1068977626) + Hex;
        }
        // Substring runs outside the try block, so a decoded number shorter than five characters
        // throws instead of returning 0.
        Hex = Hex.Substring(0, 5);
        int result = 0;
        try
        {
            result = Convert.ToInt32(Hex);
        }
        catch
        {
        }
        return result;
    }

    public static uint ParseHeadingCode(string Vor2Rdl)
    {
        string DecValue = Vor2Rdl.Replace(",", string.Empty).Replace(StringDecoder.Decode(1068977714), string.Empty);
        uint num = 0;
        num = Convert_Deciaml_To_Hex(uint.Parse((DecValue + StringDecoder.Decode(1068977722)).Substring(0, 4)), 10, 0x10);
        string s;
        // 0x3e8 is 1000; smaller results get a prefix and are cut to their last four characters,
        // so the string converted below is four characters wide.
        if (num < 0x3e8)
        {
            s = StringDecoder.Decode(1068977634) + num.ToString();
            s = s.Substring(s.Length - 4, 4);
        }
        else
        {
            s = num.ToString();
        }
        return Convert.ToUInt32(s);
    }

    public static int ToBcdInt(string odVal)
    {
        // Floors the value, then reads its hex digits as decimal: 4660.7 floors to 4660, which is
        // 0x1234, so the method returns 1234.
        return (int)Convert_Deciaml_To_Hex((uint)Math.Floor(Convert.ToDouble(odVal)), 0x10, 10);
    }
}
