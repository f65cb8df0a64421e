/// <summary>
/// Five static doubles that every caller shares; each starts at zero until assigned.
/// </summary>
public struct ScaleSettings {
    public static double Scale01;
    public static double Scale02;
    public static double Scale03;
    public static double Scale04;
    public static double Scale05;
}
