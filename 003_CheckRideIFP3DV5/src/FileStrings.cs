/// <summary>
/// Six static strings resolved by TextLookup.ue with distinct keys the first time any field of the
/// struct is read.
/// </summary>
public struct FileStrings
{
    public static string Value01 = TextLookup.ue(-939546131);
    public static string Value02 = TextLookup.ue(-939546128);
    public static string Value03 = TextLookup.ue(-939546117);
    public static string Value04 = TextLookup.ue(-939546232);
    public static string Value05 = TextLookup.ue(-939546211);
    public static string Value06 = TextLookup.ue(-939546206);
}
