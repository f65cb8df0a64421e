/// <summary>
/// Holds a flat set of public, mutable settings with fixed starting values and no behavior of its
/// own. Code holding an instance reads and writes the fields directly, and nothing checks their
/// range or whether they agree with each other. Many fields come in runs of one bool followed by
/// the numbers or text stored beside it, each run set off by a blank line. Each new instance starts
/// from the defaults below, so separate instances do not share changes.
/// </summary>
internal sealed class ConfigState2
{
    /// <summary>
    /// Count19 and Count20 start at -1, unlike every other int here, which starts at 0.
    /// </summary>
    public int Count19 = -1;
    public int Count20 = -1;
    /// <summary>
    /// Flag41 is the only bool that starts true; every other flag starts false.
    /// </summary>
    public bool Flag41 = true;

    public bool Flag01 = false;
    public int Count01 = 0;

    public bool Flag02 = false;
    public double Value01 = 0;
    public double Value02 = 0;
    public double Value03 = 0;
    public double Value04 = 0;

    public bool Flag03 = false;
    /// <summary>
    /// Text01 and Text14 both read the same StringLookup.zr key, while Text04 reads a different
    /// one.
    /// </summary>
    public string Text01 = StringLookup.zr(-1937036478);
    public double Value05 = 0;
    public double Value06 = 0;

    public bool Flag04 = false;
    /// <summary>
    /// Like every double in this class, these start at 0, so a zero here cannot be told apart from
    /// a value that was never set.
    /// </summary>
    public double Value07 = 0;
    public double Value08 = 0;

    public bool Flag05 = false;
    public double Value09 = 0;
    public double Value10 = 0;

    public bool Flag06 = false;
    public double Value11 = 0;
    public double Value12 = 0;

    public bool Flag07 = false;
    public double Value13 = 0;
    public double Value14 = 0;

    public bool Flag08 = false;
    public double Value15 = 0;
    public double Value16 = 0;

    public bool Flag09 = false;
    public double Value17 = 0;
    public double Value18 = 0;

    public bool Flag10 = false;
    public bool Flag11 = false;
    public double Value19 = 0;

    public bool Flag12 = false;
    public double Value20 = 0;

    public bool Flag13 = false;
    public double Value21 = 0;

    public bool Flag14 = false;
    public double Value22 = 0;

    public bool Flag15 = false;
    public double Value23 = 0;

    public bool Flag16 = false;
    public int Count02 = 0;

    public bool Flag17 = false;
    public int Count03 = 0;

    public bool Flag18 = false;
    public int Count04 = 0;
    public int Count05 = 0;

    public bool Flag19 = false;
    public double Value24 = 0;
    public double Value25 = 0;
    public double Value26 = 0;

    /// <summary>
    /// Text fields not filled from StringLookup start as empty strings rather than null, so they
    /// can be read without a null check until code assigns null to them.
    /// </summary>
    public string Text02 = string.Empty;

    public bool Flag20 = false;

    public string Text03 = string.Empty;
    public string Text04 = StringLookup.zr(-1937037752);
    public string Text05 = string.Empty;
    public string Text06 = string.Empty;

    public bool Flag21 = false;
    public int Count06 = 0;

    public string Text07 = string.Empty;
    public int Count07 = 0;

    public string Text08 = string.Empty;
    public int Count08 = 0;

    public string Text09 = string.Empty;

    public string Text10 = string.Empty;
    public string Text11 = string.Empty;
    public string Text12 = string.Empty;
    public string Text13 = string.Empty;

    public bool Flag22 = false;
    public int Count09 = 0;
    public string Text14 = StringLookup.zr(-1937036478);

    public bool Flag23 = false;
    public int Count10 = 0;

    public bool Flag24 = false;
    public int Count11 = 0;
    public int Count12 = 0;

    public bool Flag25 = false;
    public int Count13 = 0;
    public int Count14 = 0;

    public bool Flag26 = false;
    public int Count15 = 0;
    public int Count16 = 0;

    public bool Flag27 = false;
    public string Text15 = string.Empty;

    public bool Flag28 = false;
    public int Count17 = 0;
    public int Count18 = 0;

    public bool Flag29 = false;
    public string Text16 = string.Empty;

    public bool Flag30 = false;
    public string Text17 = string.Empty;

    public bool Flag31 = false;
    public string Text18 = string.Empty;

    public bool Flag32 = false;
    public string Text19 = string.Empty;

    public bool Flag33 = false;
    public string Text20 = string.Empty;

    /// <summary>
    /// Flag10 with Flag11, Flag34 with Flag35, and Flag36 with Flag37 open their runs with two
    /// bools instead of one.
    /// </summary>
    public bool Flag34 = false;
    public bool Flag35 = false;
    public string Text21 = string.Empty;

    public bool Flag36 = false;
    public bool Flag37 = false;
    public string Text22 = string.Empty;

    public bool Flag38 = false;
    public double Value27 = 0;
    public double Value28 = 0;

    public bool Flag39 = false;
    public double Value29 = 0;
    public double Value30 = 0;

    public bool Flag40 = false;
    public double Value31 = 0;
    public double Value32 = 0;
}
