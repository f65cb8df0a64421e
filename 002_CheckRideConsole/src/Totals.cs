/// <summary>
/// Static fields only, giving one process-wide copy of three texts and nine totals that start empty
/// and zero; struct instances carry no data.
/// </summary>
internal struct Totals {
    public static string TextOne = string.Empty;
    public static string TextTwo = string.Empty;
    public static string TextThree = string.Empty;
    public static double Total01 = 0d;
    public static double Total02 = 0d;
    public static double Total03 = 0d;
    public static double Total04 = 0d;
    public static double Total05 = 0d;
    public static double Total06 = 0d;
    public static double Total07 = 0d;
    public static double Total08 = 0d;
    public static double Total09 = 0d;
}
