internal struct ListenerSettings
{
    public static string ListenerName = StringLookup.zr(-1937046097);
    public static string BindAddress = StringLookup.zr(-1937006402);
    public static int PrimaryPort = 50101;
    public static int SecondaryPort = 50102;
    public static int TertiaryPort = 50103;

    public static int ControlPort = 50200;
}
