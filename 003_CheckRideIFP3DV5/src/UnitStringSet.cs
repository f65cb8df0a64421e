/// <summary>
/// Three static strings, all resolved with one shared lookup key.
/// </summary>
public struct UnitStringSet
{
    public static string Value01 = TextLookup.ue(-939546295);
    public static string Value02 = TextLookup.ue(-939546295);
    public static string Value03 = TextLookup.ue(-939546295);
}
