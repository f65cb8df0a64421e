/// <summary>
/// One shared record made of a name, a code, a note and nine measures. It is held in static fields
/// starting empty or zero, so the process has only one.
/// </summary>
internal struct RecordOne
{
	public static string RecordName = string.Empty;

	public static string RecordCode = string.Empty;

	public static string RecordNote = string.Empty;

	public static double Measure1 = 0.0;

	public static double Measure2 = 0.0;

	public static double Measure3 = 0.0;

	public static double Measure4 = 0.0;

	public static double Measure5 = 0.0;

	public static double Measure6 = 0.0;

	public static double Measure7 = 0.0;

	public static double Measure8 = 0.0;

	public static double Measure9 = 0.0;
}
