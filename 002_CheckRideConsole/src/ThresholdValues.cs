/// <summary>
/// Shared global holders for three strings and nine doubles, all starting empty or zero; as static
/// writable fields they form one process-wide set of values rather than per-instance data.
/// </summary>
internal struct ThresholdValues
{
	public static string NameThreshold = string.Empty;

	public static string LabelThreshold = string.Empty;

	public static string TextThreshold = string.Empty;

	public static double FirstLimit = 0.0;

	public static double SecondLimit = 0.0;

	public static double ThirdLimit = 0.0;

	public static double FourthLimit = 0.0;

	public static double FifthLimit = 0.0;

	public static double SixthLimit = 0.0;

	public static double SeventhLimit = 0.0;

	public static double EighthLimit = 0.0;

	public static double NinthLimit = 0.0;
}
