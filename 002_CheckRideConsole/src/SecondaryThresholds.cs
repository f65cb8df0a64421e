/// <summary>
/// A separate copy of PrimaryThresholds with the Alt prefix, the same defaults and the same lookup
/// keys. Because each set has its own static fields, changing one never affects the other.
/// AltLabelOne, AltLabelThree and AltLabelFive share one key, and AltLabelTwo, AltLabelFour and
/// AltLabelSix share another.
/// </summary>
internal struct SecondaryThresholds
{
	public static string AltTemperatureUnit = StringLookup.Get(-1936990760);

	public static double AltHighTempLimit = 11.0;

	public static double AltLowTempLimit = 10.0;

	/// <summary>
	/// This is 29.92f widened to double, so it does not equal the double literal 29.92.
	/// </summary>
	public static double AltPressureReference = 29.920000076293945;

	public static double AltHumidityHigh = 25.0;

	public static double AltHumidityLow = 18.0;

	public static string AltWindUnit = StringLookup.Get(-1937005160);

	public static string AltWindDirection = StringLookup.Get(-1937006004);

	public static bool AltAlarmEnabled = false;

	public static double AltMinimumReading = 0.0;

	public static double AltBaseAltitude = 1200.0;

	public static double AltMaxAltitude = 5000.0;

	public static double AltAltitudeOffset = 0.0;

	public static string AltLabelOne = StringLookup.Get(-1936990764);

	public static string AltLabelTwo = StringLookup.Get(-1937005718);

	/// <summary>
	/// Range A (5500–8000) and range B (8500–10000) default in order with a 500 gap.
	/// </summary>
	public static double AltRangeStartA = 5500.0;

	public static double AltRangeEndA = 8000.0;

	public static double AltRangeOffsetA = 0.0;

	public static string AltLabelThree = StringLookup.Get(-1936990764);

	public static string AltLabelFour = StringLookup.Get(-1937005718);

	public static double AltRangeStartB = 8500.0;

	public static double AltRangeEndB = 10000.0;

	public static double AltRangeOffsetB = 0.0;

	public static string AltLabelFive = StringLookup.Get(-1936990764);

	public static string AltLabelSix = StringLookup.Get(-1937005718);

	public static double AltRangeOffsetC = 0.0;

	public static double AltSpanC = 180.0;

	public static double AltMaxSpanC = 3000.0;

	public static double AltOffsetD = 0.0;

	public static double AltSpanD = 180.0;

	public static double AltOffsetE = 0.0;

	public static double AltOffsetF = 0.0;

	public static double AltSpanF = 180.0;

	public static double AltLimitG = 10000.0;

	public static double AltOffsetG = 0.0;

	public static double AltSpanG = 180.0;

	public static double AltOffsetH = 0.0;

	public static double AltOffsetI = 0.0;

	public static double AltSpanI = 180.0;

	public static double AltLimitJ = 15000.0;

	public static double AltOffsetJ = 0.0;

	public static double AltSpanJ = 180.0;

	public static double AltOffsetK = 0.0;

	public static string AltNameOne = StringLookup.Get(-1936990782);

	public static string AltNameTwo = StringLookup.Get(-1936990728);
}
