/// <summary>
/// One static string resolved by a lookup key that no other field uses.
/// </summary>
public struct TitleStrings
{
    public static string Value01 = TextLookup.ue(-939541265);
}
