/*
 * Shared message strings and four fixed error codes; all fields are static and writable, so any
 * caller may change them.
 */
using System.Data;

internal struct Messages
{
	public static string EmptyMessage = string.Empty;

	public static string DefaultMessage = StringLookup.GetString(-1937006402);

	public static int ErrorCodeOne = 50101;

	public static int ErrorCodeTwo = 50102;

	public static int ErrorCodeThree = 50103;

	public static int ErrorCodeFour = 50200;
}
