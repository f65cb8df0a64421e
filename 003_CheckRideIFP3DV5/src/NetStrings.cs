/// <summary>
/// Six internal strings that use the keys of DisplayStrings.Value02 to Value07, with the last two
/// keys in swapped order.
/// </summary>
internal struct NetStrings
{
    public static string Value01 = TextLookup.ue(-939542079);
    public static string Value02 = TextLookup.ue(-939542060);
    public static string Value03 = TextLookup.ue(-939542049);
    public static string Value04 = TextLookup.ue(-939542046);
    public static string Value05 = TextLookup.ue(-939542027);
    public static string Value06 = TextLookup.ue(-939542017);
}
