/// <summary>
/// One static string looked up with the key CaptionStrings also uses.
/// </summary>
public struct LabelStrings
{
    public static string Value01 = TextLookup.ue(-939546140);
}
