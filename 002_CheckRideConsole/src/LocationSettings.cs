internal struct LocationSettings
{
    /// <summary>
    /// All members are static, so the whole process shares one copy and the struct only groups
    /// names.
    /// </summary>
    public static string SiteName = StringLookup.zr(-1937046053);
    public static string SiteCode = StringLookup.zr(-1937046074);
    public static string SiteRegion = StringLookup.zr(-1937046019);

    public static double OffsetA = 0;
    /// <summary>
    /// Point A and point B start at identical coordinates, so anything comparing them sees zero
    /// separation until one of them is changed.
    /// </summary>
    public static double LatitudeA = 28.542827606201172;
    public static double LongitudeA = -81.33926391601562;
    public static double LatitudeB = 28.542827606201172;
    public static double LongitudeB = -81.33926391601562;
    public static double OffsetB = 0;
    public static double OffsetC = 0;
    public static double ElevationLimit = 73;
    public static double OffsetD = 0;
}
