/*
 * Three shared key strings, each resolved once through StringLookup.GetString at static
 * initialization.
 */
using System.Data;

internal struct Keys2
{
	public static string PrimaryKey = StringLookup.GetString(-1937005160);

	public static string SecondaryKey = StringLookup.GetString(-1937005164);

	public static string TertiaryKey = StringLookup.GetString(-1937005177);
}
