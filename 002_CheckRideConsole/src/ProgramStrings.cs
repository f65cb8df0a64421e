/*
 * Three shared strings, each resolved once through StringLookup.GetString and writable afterwards,
 * since the fields are not readonly.
 */
using System.Data;

internal struct ProgramStrings
{
	public static string ExecutableName = StringLookup.GetString(-1937046038);
	public static string ProcessName = StringLookup.GetString(-1937046043);
	public static string FilePath = StringLookup.GetString(-1937046253);
}
