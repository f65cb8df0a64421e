/// <summary>
/// Holds process-wide values in static fields only, so these structs are containers rather than
/// data: an instance carries nothing, and every reader and writer shares one copy of each field.
/// Nothing here assigns them, so every double reads 0.0, every int 0 and every bool false until
/// other code sets it. ChannelSettings pairs two integers with twenty-nine doubles, GainSettings
/// has four doubles, FlagSet nine booleans and LevelSettings twelve doubles.
/// </summary>
internal struct ChannelSettings
{
    /// <summary>
    /// Plain ints, so any value, negatives included, can be stored, and no range between
    /// ChannelIndex and ChannelCount is enforced here.
    /// </summary>
    public static int ChannelIndex;
    public static int ChannelCount;
    public static double Level01;
    public static double Level02;
    public static double Level03;
    public static double Level04;
    public static double Level05;
    public static double Level06;
    public static double Level07;
    public static double Level08;
    public static double Level09;
    public static double Level10;
    public static double Level11;
    public static double Level12;
    public static double Level13;
    public static double Level14;
    public static double Level15;
    public static double Level16;
    public static double Level17;
    public static double Level18;
    public static double Level19;
    public static double Level20;
    public static double Level21;
    public static double Level22;
    public static double Level23;
    public static double Level24;
    public static double Level25;
    public static double Level26;
    public static double Level27;
    public static double Level28;
    public static double Level29;
}

/// <summary>
/// Four static doubles shared by all callers; copying a GainSettings instance copies none of them.
/// </summary>
public struct GainSettings
{
    public static double Gain01;
    public static double Gain02;
    public static double Gain03;
    public static double Gain04;
}

/// <summary>
/// Nine static flags, each false until some other code sets it.
/// </summary>
public struct FlagSet
{
    public static bool Flag01;
    public static bool Flag02;
    public static bool Flag03;
    public static bool Flag04;
    public static bool Flag05;
    public static bool Flag06;
    public static bool Flag07;
    public static bool Flag08;
    public static bool Flag09;
}

/// <summary>
/// Twelve static doubles with no ordering or bounds kept between them by this code.
/// </summary>
public struct LevelSettings
{
    public static double Threshold01;
    public static double Threshold02;
    public static double Threshold03;
    public static double Threshold04;
    public static double Threshold05;
    public static double Threshold06;
    public static double Threshold07;
    public static double Threshold08;
    public static double Threshold09;
    public static double Threshold10;
    public static double Threshold11;
    public static double Threshold12;
}
