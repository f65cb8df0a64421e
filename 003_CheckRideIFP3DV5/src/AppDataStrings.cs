/// <summary>
/// One mutable static string that stays empty until some code assigns it.
/// </summary>
public struct AppDataStrings
{
    public static string AppDataPath = string.Empty;
}
