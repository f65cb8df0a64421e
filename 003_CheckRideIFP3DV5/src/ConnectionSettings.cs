/// <summary>
/// Static connection defaults: two hosts from one lookup key, ports 50101, 50102 and 50102, and
/// Enabled false.
/// </summary>
public struct ConnectionSettings
{
    public static int DefaultPort = 50101;
    public static string Host = TextLookup.ue(-939546980);
    public static int SecondPort = 50102;
    public static bool Enabled = false;
    public static string Host2 = TextLookup.ue(-939546980);
    public static int ThirdPort = 50102;
}
