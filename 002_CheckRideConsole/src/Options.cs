/// <summary>
/// Process-wide mutable settings: a label, item count bounds and a flag that starts false.
/// </summary>
internal struct Options {
    public static string Label = string.Empty;
    public static int MaxItems = 100;
    public static int MinItems = 1;
    public static bool IsEnabled = false;
}
