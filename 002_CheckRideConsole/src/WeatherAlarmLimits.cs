/*
 * Holds process-wide settings as static fields on structs, so they are read and written through
 * the type name and no instance carries any data. WeatherAlarmLimits keeps the working limits,
 * units and offsets, and WeatherAlarmDefaults starts with the same values field for field under
 * Default names. AlertOptions keeps display switches, alarm switches, timing values and scale
 * factors. String fields taken from StringLookup.zr are filled when each type's static fields are
 * first initialized, not at compile time.
 */
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;

/// <summary>
/// Each quantity's limits start in rising order, e.g. humidity 18 below 25 and rain 0, 1200, 5000.
/// Leaf, wind and gust share a low of 0 and a high of 180 but have different maximums: 3000, 10000
/// and 15000.
/// </summary>
struct WeatherAlarmLimits
{
    public static string PressureUnit = "Check_Ride";
    public static double HighTempLimit = 11;
    public static double LowTempLimit = 10;
    /// <summary>
    /// 29.92f is a float literal widened to double, so the stored value is about 29.920000076
    /// rather than exactly 29.92.
    /// </summary>
    public static double PressureStandard = 29.92f;
    public static double HumidityHighLimit = 25;
    public static double HumidityLowLimit = 18;
    public static string WindUnit = "325";

    public static string RainUnit = "Sea Level";
    public static bool RainAlarmEnabled = false;
    public static double RainLowLimit = 0;
    public static double RainMediumLimit = 1200;

    public static double RainHighLimit = 5000;
    public static double RainOffset = 0;
    /// <summary>
    /// TempUnit, SoilUnit and LeafUnit use the same lookup key and so start equal. Their Alt fields
    /// likewise share one key with each other.
    /// </summary>
    public static string TempUnit = StringLookup.zr(-1936990764);
    public static string TempUnitAlt = StringLookup.zr(-1937005718);

    public static double SolarLowLimit = 5500;
    public static double SolarHighLimit = 8000;
    public static double SolarOffset = 0;

    public static string SoilUnit = StringLookup.zr(-1936990764);
    public static string SoilUnitAlt = StringLookup.zr(-1937005718);
    public static double SoilLowLimit = 8500;
    public static double SoilHighLimit = 10000;
    public static double SoilOffset = 0;

    public static string LeafUnit = StringLookup.zr(-1936990764);
    public static string LeafUnitAlt = StringLookup.zr(-1937005718);
    public static double LeafLowLimit = 0;
    public static double LeafHighLimit = 180;
    public static double LeafMaxLimit = 3000;

    public static double LeafOffset = 0;
    public static double LeafLimitB = 180;
    public static double LeafOffsetB = 0;

    public static double WindLowLimit = 0;
    public static double WindHighLimit = 180;
    public static double WindMaxLimit = 10000;

    public static double WindOffset = 0;
    public static double WindLimitB = 180;
    public static double WindOffsetB = 0;

    public static double GustLowLimit = 0;
    public static double GustHighLimit = 180;
    public static double GustMaxLimit = 15000;

    public static double GustOffset = 0;
    public static double GustLimitB = 180;
    public static double GustOffsetB = 0;

    public static string CompassLabelA = StringLookup.zr(-1936990782);
    public static string CompassLabelB = StringLookup.zr(-1936990728);
}

/// <summary>
/// The switches are plain flags, all true except ShowLeaf, UseMetricUnits and
/// UseAltitudeCorrection. RefreshSeconds is 10 and ArchiveMinutes is 60, while DateFormat holds the
/// string "1" rather than a number.
/// </summary>
struct AlertOptions
{
    public static bool ShowPressure = true;
    public static bool ShowTemperature = true;
    public static bool ShowHumidity = true;
    public static string DateFormat = "1";
    public static int RefreshSeconds = 10;

    public static bool ShowWind = true;
    public static bool ShowRain = true;
    public static int ArchiveMinutes = 60;
    public static bool ShowSolar = true;
    public static string StationNote = string.Empty;
    public static string StationId = string.Empty;
    public static bool UseMetricUnits = false;
    public static bool UseAltitudeCorrection = false;
    public static bool ShowSoil = true;
    public static bool ShowLeaf = false;
    public static bool ShowGust = true;
    public static string PressureLabel = "Automatic";
    public static string TempLabel = "History";
    public static string HumidityLabel = StringLookup.zr(-1936990868);
    public static bool AlarmOnHigh = true;
    public static bool AlarmOnLow = true;
    public static bool AlarmOnRain = true;
    public static bool AlarmOnWind = true;
    public static bool AlarmOnSolar = true;
    public static bool AlarmOnSoil = true;
    public static bool AlarmOnLeaf = true;
    public static string TrendUpLabel = StringLookup.zr(-1936991080);
    public static string TrendDownLabel = StringLookup.zr(-1936991102);
    public static bool ShowTrend = true;
    public static bool ShowForecast = true;
    public static bool ShowAverages = true;
    /// <summary>
    /// ScaleFactor starts at 1, with LowScale at 0.5 below HighScale at 0.75.
    /// </summary>
    public static double ScaleFactor = 1;
    public static double LowScale = 0.5;
    public static double HighScale = 0.75;

}
/// <summary>
/// Starts with the same values as WeatherAlarmLimits. These are separate static fields, so a change
/// to a Default field is not seen through the matching WeatherAlarmLimits field, and the reverse
/// holds too.
/// </summary>
struct WeatherAlarmDefaults
{
    public static string DefaultPressureUnit = "Check_Ride";
    public static double DefaultHighTempLimit = 11;
    public static double DefaultLowTempLimit = 10;
    /// <summary>
    /// The same float widening as PressureStandard applies, so both fields start as the identical
    /// double and compare equal.
    /// </summary>
    public static double DefaultPressureStandard = 29.92f;
    public static double DefaultHumidityHighLimit = 25;
    public static double DefaultHumidityLowLimit = 18;
    public static string DefaultWindUnit = "325";

    public static string DefaultRainUnit = "Sea Level";
    public static bool DefaultRainAlarmEnabled = false;
    public static double DefaultRainLowLimit = 0;
    public static double DefaultRainMediumLimit = 1200;

    public static double DefaultRainHighLimit = 5000;
    public static double DefaultRainOffset = 0;
    public static string DefaultTempUnit = StringLookup.zr(-1936990764);
    public static string DefaultTempUnitAlt = StringLookup.zr(-1937005718);

    public static double DefaultSolarLowLimit = 5500;
    public static double DefaultSolarHighLimit = 8000;
    public static double DefaultSolarOffset = 0;

    public static string DefaultSoilUnit = StringLookup.zr(-1936990764);
    public static string DefaultSoilUnitAlt = StringLookup.zr(-1937005718);
    public static double DefaultSoilLowLimit = 8500;
    public static double DefaultSoilHighLimit = 10000;
    public static double DefaultSoilOffset = 0;

    public static string DefaultLeafUnit = StringLookup.zr(-1936990764);
    public static string DefaultLeafUnitAlt = StringLookup.zr(-1937005718);
    public static double DefaultLeafLowLimit = 0;
    public static double DefaultLeafHighLimit = 180;
    public static double DefaultLeafMaxLimit = 3000;

    public static double DefaultLeafOffset = 0;
    public static double DefaultLeafLimitB = 180;
    public static double DefaultLeafOffsetB = 0;

    public static double DefaultWindLowLimit = 0;
    public static double DefaultWindHighLimit = 180;
    public static double DefaultWindMaxLimit = 10000;

    public static double DefaultWindOffset = 0;
    public static double DefaultWindLimitB = 180;
    public static double DefaultWindOffsetB = 0;

    public static double DefaultGustLowLimit = 0;
    public static double DefaultGustHighLimit = 180;
    public static double DefaultGustMaxLimit = 15000;

    public static double DefaultGustOffset = 0;
    public static double DefaultGustLimitB = 180;
    public static double DefaultGustOffsetB = 0;

    public static string DefaultCompassLabelA = StringLookup.zr(-1936990782);
    public static string DefaultCompassLabelB = StringLookup.zr(-1936990728);
}
