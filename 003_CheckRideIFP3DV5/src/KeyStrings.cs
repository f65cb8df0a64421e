/// <summary>
/// Two internal strings looked up with the same key on first access.
/// </summary>
internal struct KeyStrings
{
    public static string Value01 = TextLookup.ue(-939540863);
    public static string Value02 = TextLookup.ue(-939540863);
}
