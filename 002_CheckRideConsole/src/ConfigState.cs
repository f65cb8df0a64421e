/// <summary>
/// Mutable process-wide settings held in static fields, so a struct instance carries no data.
/// </summary>
internal struct ConfigState
{
	public static string Label = string.Empty;

	public static int Capacity = 100;

	public static int Step = 1;

	public static bool Enabled = false;
}
