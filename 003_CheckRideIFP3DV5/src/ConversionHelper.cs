/*
 * Converts numeric strings by reading their decimal digits as hexadecimal digits, or the reverse,
 * with padding and truncation to fixed widths. Every public method funnels through the recursive
 * ConvertBase, which rebuilds a number digit by digit in another base. Before parsing, the
 * string-reading methods strip two lookup substrings, append a lookup suffix and cut out a fixed
 * span.
 */
using System;

internal sealed class ConversionHelper
{
    public ConversionHelper()
    {
    }

    /// <summary>
    /// Splits off the lowest digit in fromBase and puts it in the matching place in toBase,
    /// recursing on the quotient. For 1234 from base 10 to base 16 it builds 1 -&gt; 1, 12 -&gt;
    /// 18, 123 -&gt; 291 and 1234 -&gt; 4660, which is 0x1234. A zero input returns 0.
    /// </summary>
    private static uint ConvertBase(uint value, uint fromBase, uint toBase)
    {
        uint remainder = 0;
        uint quotient = 0;
        uint result = 0;

        remainder = value % fromBase;
        quotient = value / fromBase;

        if (quotient != 0 || remainder != 0)
        {
            result += (ConvertBase(quotient, fromBase, toBase) * toBase) + remainder;
        }

        return result;
    }

    public static uint ParseEncodedValue(string value)
    {
        // Parses the four characters that start at index 1, so the padded string needs at least
        // five characters.
        string hex = (value.Replace(TextLookup.ue(-939546583), string.Empty).Replace(TextLookup.ue(-939546575), string.Empty) + TextLookup.ue(-939546567)).Substring(1, 4);
        return ConvertBase(uint.Parse(hex), 10, 16);
    }

    public static int ToSignedCode(string value)
    {
        string hex = ConvertBase(uint.Parse(value), 16, 10).ToString();
        int result = 0;

        if (hex.Length == 3)
        {
            hex = TextLookup.ue(-939545656) + hex;
        }
        else
        {
            hex = TextLookup.ue(-939545647) + hex;
        }

        try
        {
            result = int.Parse(hex);
        }
        catch
        {
            // do nothing
        }

        return result;
    }

    public static uint EncodeToHex(string value)
    {
        string hex = value.Replace(TextLookup.ue(-939546583), string.Empty);
        hex = hex.Replace(TextLookup.ue(-939546575), string.Empty);

        if (Convert.ToDouble(value) < 1000)
        {
            hex = TextLookup.ue(-939545639) + hex;
        }

        hex = hex + TextLookup.ue(-939546567);
        hex = hex.Substring(0, 8);

        return ConvertBase(uint.Parse(hex), 10, 16);
    }

    public static int ToShortCode(string value)
    {
        string hex = ConvertBase(uint.Parse(value), 16, 10).ToString();

        if (hex.Length == 7)
        {
            hex = TextLookup.ue(-939545639) + hex;
        }

        hex = hex.Substring(0, 5);
        int result = 0;

        try
        {
            result = Convert.ToInt32(hex);
        }
        catch
        {
            // do nothing
        }

        return result;
    }

    public static uint DecodeToUint(string value)
    {
        string hex = value.Replace(TextLookup.ue(-939546583), string.Empty).Replace(TextLookup.ue(-939546575), string.Empty);
        uint base10;

        base10 = ConvertBase(uint.Parse((hex + TextLookup.ue(-939546567)).Substring(0, 4)), 10, 16);

        string result;

        if (base10 < 1000)
        {
            result = TextLookup.ue(-939545631) + base10.ToString();
            result = result.Substring(result.Length - 4, 4);
        }
        else
        {
            result = base10.ToString();
        }

        return Convert.ToUInt32(result);
    }

    public static int ToIntFromDouble(string value)
    {
        // Floors the number and then reads its hex digits as decimal: "4660.7" -> 4660 -> 0x1234
        // -> 1234.
        return (int)ConvertBase((uint)Math.Floor(Convert.ToDouble(value)), 16, 10);
    }
}
