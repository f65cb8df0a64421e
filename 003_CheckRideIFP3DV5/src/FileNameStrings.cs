/// <summary>
/// Three internal static strings, each resolved by its own lookup key.
/// </summary>
internal struct FileNameStrings
{
    public static string Value01 = TextLookup.ue(-939547718);
    public static string Value02 = TextLookup.ue(-939547828);
    public static string Value03 = TextLookup.ue(-939547818);
}
