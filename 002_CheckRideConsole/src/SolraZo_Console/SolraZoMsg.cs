internal struct PortSettings
{
    public static string HostName = string.Empty;
    public static string BindAddress = @"CHR_CTRL_LT";
    public static int PrimaryPort = 50101;
    public static int SecondaryPort = 50102;
    public static int TertiaryPort = 50103;

    public static int ControlPort = 50200;
}
