/// <summary>
/// Holds fifteen static strings resolved by TextLookup.ue on first access. Value02 to Value07 use
/// the same keys as NetStrings.Value01 to Value06, except that the last two appear in swapped
/// order. So DisplayStrings.Value06 matches NetStrings.Value06, and Value07 matches
/// NetStrings.Value05.
/// </summary>
public struct DisplayStrings
{
    public static string Value01 = TextLookup.ue(-939542295);
    public static string Value02 = TextLookup.ue(-939542079);
    public static string Value03 = TextLookup.ue(-939542060);
    public static string Value04 = TextLookup.ue(-939542049);
    public static string Value05 = TextLookup.ue(-939542046);
    public static string Value06 = TextLookup.ue(-939542017);
    public static string Value07 = TextLookup.ue(-939542027);
    public static string Value08 = TextLookup.ue(-939546930);
    public static string Value09 = TextLookup.ue(-939548447);
    public static string Value10 = TextLookup.ue(-939546928);
    public static string Value11 = TextLookup.ue(-939546917);
    public static string Value12 = TextLookup.ue(-939542276);
    public static string Value13 = TextLookup.ue(-939542395);
    public static string Value14 = TextLookup.ue(-939542391);
    public static string Value15 = TextLookup.ue(-939542371);
}
