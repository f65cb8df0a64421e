/// <summary>
/// One static string resolved by a lookup key that no other field uses.
/// </summary>
public struct PrefixStrings
{
    public static string Value01 = TextLookup.ue(-939548093);
}
