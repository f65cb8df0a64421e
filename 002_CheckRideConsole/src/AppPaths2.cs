/*
 * Holds one shared file name, resolved once through StringLookup.GetString when the struct's
 * static fields initialize.
 */
using System.Data;
using System.Data.SQLite;

internal struct AppPaths2
{
	public static string DefaultFileName = StringLookup.GetString(-1937047182);
}
