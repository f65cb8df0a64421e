/// <summary>
/// Static fields only, so there is one process-wide copy of three texts and nine doubles, starting
/// empty and zero; struct instances carry no data.
/// </summary>
internal struct Metrics {
    public static string TextOne = string.Empty;
    public static string TextTwo = string.Empty;
    public static string TextThree = string.Empty;
    public static double Value01 = 0d;
    public static double Value02 = 0d;
    public static double Value03 = 0d;
    public static double Value04 = 0d;
    public static double Value05 = 0d;
    public static double Value06 = 0d;
    public static double Value07 = 0d;
    public static double Value08 = 0d;
    public static double Value09 = 0d;
}
