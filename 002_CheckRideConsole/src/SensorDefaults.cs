/// <summary>
/// All values are static and shared process-wide. The struct only groups them.
/// </summary>
internal struct SensorDefaults
{
    public static bool SensorsEnabled = true;

    public static double TemperatureLow = 11.0;
    public static double TemperatureHigh = 10.0;

    /// <summary>
    /// The literal is a float widened to double, so the stored value is about 29.92000008, not
    /// exactly 29.92. An exact comparison with the double 29.92 is false.
    /// </summary>
    public static double PressureReference = 29.92f;

    public static double WindLimit = 25;
    public static double HumidityLimit = 9;
    public static double RainOffset = 0;
    public static bool AlarmLatched = false;

    public static string LabelUnits = StringLookup.zr(-1937005160);
    public static string LabelName = StringLookup.zr(-1937006004);
    public static string LabelTimeFormat = StringLookup.zr(-1936990935);
    public static string LabelDateFormat = StringLookup.zr(-1936990728);
    /// <summary>
    /// The three bands are ordered and do not overlap: 1200–5000, 5500–8000 and 8500–10000. Values
    /// between 5000 and 5500, or between 8000 and 8500, fall in no band.
    /// </summary>
    public static double ThresholdLow = 1200;
    public static double ThresholdHigh = 5000;
    public static double ThresholdBase = 0;

    /// <summary>
    /// DisplayLabelA, B and C use one lookup key, and their units share another, so all three show
    /// identical text.
    /// </summary>
    public static string DisplayLabelA = StringLookup.zr(-1936990764);
    public static string DisplayUnitA = StringLookup.zr(-1937005718);
    public static double RangeLowA = 5500;
    public static double RangeHighA = 8000;
    public static double RangeBaseA = 0;

    public static string DisplayLabelB = StringLookup.zr(-1936990764);
    public static string DisplayUnitB = StringLookup.zr(-1937005718);
    public static double RangeLowB = 8500;
    public static double RangeHighB = 10000;
    public static double RangeBaseB = 0;

    public static string DisplayLabelC = StringLookup.zr(-1936990764);
    public static string DisplayUnitC = StringLookup.zr(-1937005718);
    public static double RangeLimitC = 3000;
    public static double StepC = 10;
    public static double CycleC = 180;

    public static double StepD = 5;
    public static double OffsetD = 0;
    public static double OffsetE = 0;
    public static double LimitE = 10000;
    public static double StepE = 15;
    public static double ScaleE = 100;
    public static double OffsetF = 0;
    public static double OffsetG = 0;
    public static double OffsetH = 0;
    public static double LimitH = 15000;
    public static double StepH = 20;
    public static double StepI = 30;
    public static double OffsetI = 0;
    public static double OffsetJ = 0;
    public static double OffsetK = 0;

    public static bool FlagA = false;
    public static bool FlagB = true;
    public static bool FlagC = false;
}

/// <summary>
/// This mirrors SensorDefaults: RangeLimitY and RangeMaxY match RangeLowB and RangeHighB. HumidityX
/// is 18, where HumidityLimit is 9. PressureX has the same float-to-double widening.
/// </summary>
internal struct SecondarySensorDefaults
{
    public static string LabelX = StringLookup.zr(-1936990760);
    public static double TempMaxX = 11.0;
    public static double TempMinX = 10.0;
    public static double PressureX = 29.92f;
    public static double DewLimitX = 25;
    public static double HumidityX = 18;

    public static string LabelY = StringLookup.zr(-1937005160);
    public static string UnitsY = StringLookup.zr(-1937006004);
    public static bool FlagX = false;
    public static double OffsetX = 0;

    public static double ThresholdLowX = 1200;
    public static double ThresholdHighX = 5000;
    public static double BaseX = 0;

    public static string DisplayLabelX = StringLookup.zr(-1936990764);
    public static string DisplayUnitX = StringLookup.zr(-1937005718);
    public static double RangeLowX = 5500;
    public static double RangeHighX = 8000;
    public static double RangeBaseX = 0;

    public static string DisplayLabelY = StringLookup.zr(-1936990764);
    public static string DisplayUnitY = StringLookup.zr(-1937005718);
    public static double RangeLimitY = 8500;
    public static double RangeMaxY = 10000;
    public static double RangeBaseY = 0;

    public static string DisplayLabelZ = StringLookup.zr(-1936990764);
    public static string DisplayUnitZ = StringLookup.zr(-1937005718);
    public static double OffsetZ = 0;
    public static double CycleZ = 180;
    public static double LimitZ = 3000;

    public static double OffsetW = 0;
    public static double CycleW = 180;
    public static double OffsetV = 0;
    public static double OffsetU = 0;
    public static double CycleU = 180;
    public static double LimitU = 10000;
    public static double OffsetT = 0;
    public static double CycleT = 180;
    public static double OffsetS = 0;
    public static double OffsetR = 0;
    public static double CycleR = 180;
    public static double LimitR = 15000;
    public static double OffsetQ = 0;
    public static double CycleQ = 180;
    public static double OffsetP = 0;

    public static string StatusLabel = StringLookup.zr(-1936990782);
    public static string StatusUnit = StringLookup.zr(-1936990728);
}

internal struct ZeroedCounters
{
    public static double CountA = 0;
    public static double CountB = 0;
    public static double CountC = 0;
    public static double CountD = 0;
    public static string NameE = string.Empty;
    public static double CountF = 0;
    public static double CountG = 0;
    public static double CountH = 0;
    public static double CountI = 0;
    public static string NameJ = string.Empty;
}
