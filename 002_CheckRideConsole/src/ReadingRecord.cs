/// <summary>
/// A mutable record of a named reading with coordinates and address parts. Every string starts
/// empty rather than null.
/// </summary>
internal sealed class ReadingRecord
{
	public string Name = string.Empty;

	public double Latitude = 0.0;

	public double Longitude = 0.0;

	public string Code = string.Empty;

	public string Note = string.Empty;

	public string Address = string.Empty;

	public string City = string.Empty;

	public string Region = string.Empty;
}
