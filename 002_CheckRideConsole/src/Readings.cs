/// <summary>
/// A single shared static copy of three labels and nine measures, all starting empty or zero, which
/// any code can overwrite; instances of the struct hold nothing.
/// </summary>
internal struct Readings {
    public static string LabelOne = string.Empty;
    public static string LabelTwo = string.Empty;
    public static string LabelThree = string.Empty;
    public static double Measure01 = 0d;
    public static double Measure02 = 0d;
    public static double Measure03 = 0d;
    public static double Measure04 = 0d;
    public static double Measure05 = 0d;
    public static double Measure06 = 0d;
    public static double Measure07 = 0d;
    public static double Measure08 = 0d;
    public static double Measure09 = 0d;
}
