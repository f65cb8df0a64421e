/// <summary>
/// Five static strings resolved through TextLookup.ue with distinct keys on first access to the
/// struct.
/// </summary>
public struct SimVarStrings
{
    public static string Value01 = TextLookup.ue(-939547595);
    public static string Value02 = TextLookup.ue(-939547592);
    public static string Value03 = TextLookup.ue(-939546685);
    public static string Value04 = TextLookup.ue(-939546666);
    public static string Value05 = TextLookup.ue(-939546662);
}
