/// <summary>
/// One static string whose lookup key matches ResourceKeys.Value01 and NameStrings.Value01.
/// </summary>
public struct TokenStrings
{
    public static string Value01 = TextLookup.ue(-939546140);
}
