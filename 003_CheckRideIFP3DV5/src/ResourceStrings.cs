/// <summary>
/// Nine static strings, each resolved by TextLookup.ue with a distinct key when the struct is first
/// used. The fields are writable, so any reassignment is seen by every later reader.
/// </summary>
public struct ResourceStrings
{
    public static string Value01 = TextLookup.ue(-939541534);
    public static string Value02 = TextLookup.ue(-939541515);
    public static string Value03 = TextLookup.ue(-939541511);
    public static string Value04 = TextLookup.ue(-939541619);
    public static string Value05 = TextLookup.ue(-939541615);
    public static string Value06 = TextLookup.ue(-939541595);
    public static string Value07 = TextLookup.ue(-939541591);
    public static string Value08 = TextLookup.ue(-939541571);
    public static string Value09 = TextLookup.ue(-939541695);
}
