/// <summary>
/// Static fields only, giving one process-wide copy of three notes and nine samples that start
/// empty and zero; struct instances carry no data.
/// </summary>
internal struct Samples {
    public static string NoteOne = string.Empty;
    public static string NoteTwo = string.Empty;
    public static string NoteThree = string.Empty;
    public static double Sample01 = 0d;
    public static double Sample02 = 0d;
    public static double Sample03 = 0d;
    public static double Sample04 = 0d;
    public static double Sample05 = 0d;
    public static double Sample06 = 0d;
    public static double Sample07 = 0d;
    public static double Sample08 = 0d;
    public static double Sample09 = 0d;
}
