/// <summary>
/// Global, mutable threshold, altitude and range settings stored as static fields. The string
/// fields resolve through StringLookup when the type initializes. LabelOne, LabelThree and
/// LabelFive share one key, and LabelTwo, LabelFour and LabelSix share another.
/// </summary>
internal struct PrimaryThresholds
{
	public static string TemperatureUnit = StringLookup.Get(-1936990760);

	/// <summary>
	/// With these defaults the high limit sits 1 above the low limit. HumidityHigh (25) likewise
	/// sits above HumidityLow (18).
	/// </summary>
	public static double HighTempLimit = 11.0;

	public static double LowTempLimit = 10.0;

	/// <summary>
	/// This value is 29.92f widened to double, so an equality test against the double literal 29.92
	/// is false.
	/// </summary>
	public static double PressureReference = 29.920000076293945;

	public static double HumidityHigh = 25.0;

	public static double HumidityLow = 18.0;

	public static string WindUnit = StringLookup.Get(-1937005160);

	public static string WindDirection = StringLookup.Get(-1937006004);

	public static bool AlarmEnabled = false;

	public static double MinimumReading = 0.0;

	/// <summary>
	/// The default base altitude (1200) lies below MaxAltitude (5000).
	/// </summary>
	public static double BaseAltitude = 1200.0;

	public static double MaxAltitude = 5000.0;

	public static double AltitudeOffset = 0.0;

	public static string LabelOne = StringLookup.Get(-1936990764);

	public static string LabelTwo = StringLookup.Get(-1937005718);

	/// <summary>
	/// Range A (5500–8000) and range B (8500–10000) default in increasing order with a gap of 500
	/// between them.
	/// </summary>
	public static double RangeStartA = 5500.0;

	public static double RangeEndA = 8000.0;

	public static double RangeOffsetA = 0.0;

	public static string LabelThree = StringLookup.Get(-1936990764);

	public static string LabelFour = StringLookup.Get(-1937005718);

	public static double RangeStartB = 8500.0;

	public static double RangeEndB = 10000.0;

	public static double RangeOffsetB = 0.0;

	public static string LabelFive = StringLookup.Get(-1936990764);

	public static string LabelSix = StringLookup.Get(-1937005718);

	public static double RangeOffsetC = 0.0;

	public static double SpanC = 180.0;

	public static double MaxSpanC = 3000.0;

	public static double OffsetD = 0.0;

	public static double SpanD = 180.0;

	public static double OffsetE = 0.0;

	public static double OffsetF = 0.0;

	public static double SpanF = 180.0;

	public static double LimitG = 10000.0;

	public static double OffsetG = 0.0;

	public static double SpanG = 180.0;

	public static double OffsetH = 0.0;

	public static double OffsetI = 0.0;

	public static double SpanI = 180.0;

	public static double LimitJ = 15000.0;

	public static double OffsetJ = 0.0;

	public static double SpanJ = 180.0;

	public static double OffsetK = 0.0;

	public static string NameOne = StringLookup.Get(-1936990782);

	public static string NameTwo = StringLookup.Get(-1936990728);
}
