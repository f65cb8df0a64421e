using System.Data.SqlClient;

#region STRUCT ColumnLabels
/// <summary>
/// Holds only static fields, so it works as a shared table of looked-up strings. No instance of the
/// struct carries any of this text.
/// </summary>
internal struct ColumnLabels
{
    /// <summary>
    /// Static initializers run in declaration order the first time any static member of the struct
    /// is used, so every lookup below happens then, together. None of the fields is readonly, so a
    /// reassignment anywhere changes the text for every reader.
    /// </summary>
    public static string Text01  = StringLookup.Get(-1936991356);
    public static string Text02  = StringLookup.Get(-1936991312);
    public static string Text03  = StringLookup.Get(-1936991315);
    public static string Text04  = StringLookup.Get(-1936991266);
    public static string Text05  = StringLookup.Get(-1936991288);
    public static string Text06  = StringLookup.Get(-1936991291);
    public static string Text07  = StringLookup.Get(-1936991241);
    public static string Text08  = StringLookup.Get(-1936991264);

    public static string Text09  = StringLookup.Get(-1936991470);
    public static string Text10  = StringLookup.Get(-1936991473);
    public static string Text11  = StringLookup.Get(-1936991431);
    public static string Text12  = StringLookup.Get(-1936991446);
    public static string Text13  = StringLookup.Get(-1936991449);
    public static string Text14  = StringLookup.Get(-1936991408);
    public static string Text15  = StringLookup.Get(-1936991411);
    public static string Text16  = StringLookup.Get(-1936991362);
    public static string Text17  = StringLookup.Get(-1936991381);
    public static string Text18  = StringLookup.Get(-1936991387);

    public static string Text19  = StringLookup.Get(-1936991593);
    public static string Text20  = StringLookup.Get(-1936991615);
    public static string Text21  = StringLookup.Get(-1936991565);
    public static string Text22  = StringLookup.Get(-1936991569);
    public static string Text23  = StringLookup.Get(-1936991525);
    public static string Text24  = StringLookup.Get(-1936991530);
    public static string Text25  = StringLookup.Get(-1936991549);
    public static string Text26  = StringLookup.Get(-1936991492);
    public static string Text27  = StringLookup.Get(-1936991512);
    public static string Text28  = StringLookup.Get(-1936991516);

    public static string Text29  = StringLookup.Get(-1936991728);
    public static string Text30  = StringLookup.Get(-1936991731);
    public static string Text31  = StringLookup.Get(-1936991682);
    public static string Text32  = StringLookup.Get(-1936991702);
    public static string Text33  = StringLookup.Get(-1936991708);
    public static string Text34  = StringLookup.Get(-1936991663);
    public static string Text35  = StringLookup.Get(-1936991677);
    public static string Text36  = StringLookup.Get(-1936991620);
    public static string Text37  = StringLookup.Get(-1936991639);
    public static string Text38  = StringLookup.Get(-1936990822);
    public static string Text39  = StringLookup.Get(-1936990825);
    public static string Text40  = StringLookup.Get(-1936990848);
    public static string Text41  = StringLookup.Get(-1936990798);
    public static string Text42  = StringLookup.Get(-1936990801);
}
#endregion

#region STRUCT MessageTexts
/// <summary>
/// Same pattern as ColumnLabels: mutable statics filled once, on first use of the struct.
/// </summary>
internal struct MessageTexts
{
    public static string Text43 = StringLookup.Get(-1936990729);
    public static string Text44 = StringLookup.Get(-1936990750);
    public static string Text45 = StringLookup.Get(-1936990951);
    public static string Text46 = StringLookup.Get(-1936990956);
    public static string Text47 = StringLookup.Get(-1936990976);
    public static string Text48 = StringLookup.Get(-1936990915);
}
#endregion

#region STRUCT Thresholds
/// <summary>
/// Mixes captions, numeric limits and one flag. All are writable statics, so a value changed at run
/// time stays for the rest of the process.
/// </summary>
internal struct Thresholds
{
    public static string Caption01 = StringLookup.Get(-1936990760);
    public static double Limit01 = 11;
    public static double Limit02 = 10;
    /// <summary>
    /// The f suffix makes this a float literal widened to double. The stored value is the float
    /// nearest 29.92, which differs slightly from the double literal 29.92.
    /// </summary>
    public static double Limit03 = 29.92f;
    public static double Limit04 = 25;
    public static double Limit05 = 18;
    public static string  Caption02   = StringLookup.Get(-1937005160);
    public static string  Caption03   = StringLookup.Get(-1937006004);
    /// <summary>
    /// Starts false and nothing in this struct sets it.
    /// </summary>
    public static bool    Enabled01   = false;
    public static double Limit06 = 0;
    public static double Limit07 = 1200;
    public static double Limit08 = 5000;
    public static double Limit09 = 0;
    /// <summary>
    /// Caption04, Caption06 and Caption08 use the same lookup key, as do Caption05, Caption07 and
    /// Caption09, so each trio starts with identical text.
    /// </summary>
    public static string  Caption04   = StringLookup.Get(-1936990764);
    public static string  Caption05   = StringLookup.Get(-1937005718);

    /// <summary>
    /// Repeats the layout of the block above: two limits, a zero, then the shared caption pair. The
    /// second limit rises block to block: 5000, 8000, 10000.
    /// </summary>
    public static double Limit10 = 5500;
    public static double Limit11 = 8000;
    public static double Limit12 = 0;
    public static string  Caption06   = StringLookup.Get(-1936990764);
    public static string  Caption07   = StringLookup.Get(-1937005718);

    public static double Limit13 = 8500;
    public static double Limit14 = 10000;
    public static double Limit15 = 0;
    public static string  Caption08   = StringLookup.Get(-1936990764);
    public static string  Caption09   = StringLookup.Get(-1937005718);

    /// <summary>
    /// Each following group opens with 180, then holds either a nonzero figure or 0.
    /// </summary>
    public static double Limit16 = 0;
    public static double Limit17 = 180;
    public static double Limit18 = 3000;
    public static double Limit19 = 0;

    public static double Limit20 = 180;
    public static double Limit21 = 0;
    public static double Limit22 = 0;

    public static double Limit23 = 180;
    public static double Limit24 = 10000;
    public static double Limit25 = 0;

    public static double Limit26 = 180;
    public static double Limit27 = 0;
    public static double Limit28 = 0;

    public static double Limit29 = 180;
    public static double Limit30 = 15000;
    public static double Limit31 = 0;

    public static double Limit32 = 180;
    public static double Limit33 = 0;
    public static string Caption10 = StringLookup.Get(-1936990782);
    public static string Caption11 = StringLookup.Get(-1936990728);
}
#endregion

#region STRUCT DefaultSettings
/// <summary>
/// Blank01 to Blank03 start as empty strings rather than null, so member calls on them do not throw
/// unless they are later set to null.
/// </summary>
internal struct DefaultSettings
{
    public static string Blank01 = "";
    public static string Blank02 = "";
    public static string Blank03 = "";
    public static string Setting01  = StringLookup.Get(-1937037387);
    public static string Setting02   = StringLookup.Get(-1937037405);
    public static string Setting03   = StringLookup.Get(-1937037352);
}
#endregion
