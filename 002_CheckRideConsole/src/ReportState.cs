/// <summary>
/// Shared report progress state held in static fields.
/// </summary>
internal struct ReportState
{
	public static int Counter = 0;

	public static string SourceName = string.Empty;

	public static string TargetName = string.Empty;

	public static bool IsBusy = false;
}
