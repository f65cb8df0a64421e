/// <summary>
/// Three static doubles shared by all code; instances of the struct hold no data.
/// </summary>
public struct OriginSettings {
    public static double Origin01;
    public static double Origin02;
    public static double Origin03;
}
