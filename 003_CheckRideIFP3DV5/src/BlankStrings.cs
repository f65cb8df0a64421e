/// <summary>
/// Four mutable static strings, all empty until some code assigns them.
/// </summary>
public struct BlankStrings
{
    public static string Value01 = string.Empty;
    public static string Value02 = string.Empty;
    public static string Value03 = string.Empty;
    public static string Value04 = string.Empty;
}
