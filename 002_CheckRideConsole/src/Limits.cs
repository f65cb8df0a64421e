/// <summary>
/// Mutable static settings shared process-wide: two key strings resolved through StringLookup, plus
/// integer bounds, a step and a threshold.
/// </summary>
internal struct Limits {
    public static string PrimaryKey = StringLookup.Get(-1937014568);
    public static string SecondaryKey = StringLookup.Get(-1937014576);
    public static int MaxValue = 100;
    public static int MinValue = 0;
    public static int Step = 5;
    public static int Threshold = 75;
}
