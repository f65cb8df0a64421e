/// <summary>
/// Shared static counter starting at zero, plus a flag starting true.
/// </summary>
internal struct Toggles {
    public static int Counter = 0;
    public static bool IsEnabled = true;
}
