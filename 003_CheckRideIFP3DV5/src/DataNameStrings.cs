/// <summary>
/// Holds ten public static strings, each resolved by TextLookup.ue with a distinct key on the
/// struct's first static access. The fields are not readonly, so a reassignment affects every later
/// reader.
/// </summary>
public struct DataNameStrings
{
    public static string Value01 = TextLookup.ue(-939548048);
    public static string Value02 = TextLookup.ue(-939548150);
    public static string Value03 = TextLookup.ue(-939548114);
    public static string Value04 = TextLookup.ue(-939548102);
    public static string Value05 = TextLookup.ue(-939547190);
    public static string Value06 = TextLookup.ue(-939547164);
    public static string Value07 = TextLookup.ue(-939547138);
    public static string Value08 = TextLookup.ue(-939547246);
    public static string Value09 = TextLookup.ue(-939547218);
    public static string Value10 = TextLookup.ue(-939547202);
}
