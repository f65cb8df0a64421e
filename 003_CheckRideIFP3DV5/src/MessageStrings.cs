/// <summary>
/// Three static strings resolved by separate lookup keys on first access.
/// </summary>
public struct MessageStrings
{
    public static string Value01 = TextLookup.ue(-939546859);
    public static string Value02 = TextLookup.ue(-939546848);
    public static string Value03 = TextLookup.ue(-939546829);
}
