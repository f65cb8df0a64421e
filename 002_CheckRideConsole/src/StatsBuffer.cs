/// <summary>
/// Every field is static, so there is one shared copy per process, and an instance created with new
/// holds nothing.
/// </summary>
internal struct StatsBuffer
{
    public static string NameA = string.Empty;
    public static string NameB = string.Empty;
    public static string NameC = string.Empty;
    public static double ValueA = 0;
    public static double ValueB = 0;
    public static double ValueC = 0;
    public static double ValueD = 0;
    public static double ValueE = 0;
    public static double ValueF = 0;
    public static double ValueG = 0;
    public static double ValueH = 0;
    public static double ValueI = 0;
}
