/// <summary>
/// One static string looked up with the key TextStrings also uses.
/// </summary>
public struct ValueStrings
{
    public static string Value01 = TextLookup.ue(-939546140);
}
