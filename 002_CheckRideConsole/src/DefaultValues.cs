/// <summary>
/// Shared global holders for three strings and nine doubles, all starting empty or zero; being
/// static and writable, they act as one process-wide set of values, not per-instance data.
/// </summary>
internal struct DefaultValues
{
	public static string NameValue = string.Empty;

	public static string LabelValue = string.Empty;

	public static string TextValue = string.Empty;

	public static double FirstNumber = 0.0;

	public static double SecondNumber = 0.0;

	public static double ThirdNumber = 0.0;

	public static double FourthNumber = 0.0;

	public static double FifthNumber = 0.0;

	public static double SixthNumber = 0.0;

	public static double SeventhNumber = 0.0;

	public static double EighthNumber = 0.0;

	public static double NinthNumber = 0.0;
}
