/// <summary>
/// One mutable static string that starts empty until some code assigns it.
/// </summary>
public struct EmptyStrings
{
    public static string Value01 = string.Empty;
}
