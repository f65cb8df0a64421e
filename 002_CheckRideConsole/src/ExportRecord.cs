/// <summary>
/// A single shared export record, made of a title, a code, a note and nine numeric metrics. It
/// lives in static fields that start empty or zero, so the process holds only one such record at a
/// time.
/// </summary>
internal struct ExportRecord
{
	public static string RecordTitle = string.Empty;

	public static string RecordCode = string.Empty;

	public static string RecordNote = string.Empty;

	public static double Metric1 = 0.0;

	public static double Metric2 = 0.0;

	public static double Metric3 = 0.0;

	public static double Metric4 = 0.0;

	public static double Metric5 = 0.0;

	public static double Metric6 = 0.0;

	public static double Metric7 = 0.0;

	public static double Metric8 = 0.0;

	public static double Metric9 = 0.0;
}
