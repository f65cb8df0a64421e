/// <summary>
/// Six static doubles shared process-wide, each reading zero until other code assigns it.
/// </summary>
public struct SextetSettings {
    public static double Value01;
    public static double Value02;
    public static double Value03;
    public static double Value04;
    public static double Value05;
    public static double Value06;
}
