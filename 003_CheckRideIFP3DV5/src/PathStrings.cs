/// <summary>
/// Three static strings, each resolved by its own lookup key on first access.
/// </summary>
public struct PathStrings
{
    public static string Value01 = TextLookup.ue(-939546493);
    public static string Value02 = TextLookup.ue(-939546473);
    public static string Value03 = TextLookup.ue(-939546470);
}
