/// <summary>
/// A shared archive record made of a name, a code, a note and nine readings. It is held in static
/// fields that start empty or zero, so the whole process sees one copy.
/// </summary>
internal struct RecordTwo
{
	public static string ArchiveName = string.Empty;

	public static string ArchiveCode = string.Empty;

	public static string ArchiveNote = string.Empty;

	public static double ArchiveReading1 = 0.0;

	public static double ArchiveReading2 = 0.0;

	public static double ArchiveReading3 = 0.0;

	public static double ArchiveReading4 = 0.0;

	public static double ArchiveReading5 = 0.0;

	public static double ArchiveReading6 = 0.0;

	public static double ArchiveReading7 = 0.0;

	public static double ArchiveReading8 = 0.0;

	public static double ArchiveReading9 = 0.0;
}
