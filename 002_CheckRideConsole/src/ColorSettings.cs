/*
 * Static, process-wide drawing defaults. HeaderColor and BodyColor come from the same lookup key,
 * so both start as the same named color.
 */
using System.Drawing;

internal struct ColorSettings
{
	public static Color HeaderColor = Color.FromName(StringLookup.Get(-1937006021));

	public static Color BodyColor = Color.FromName(StringLookup.Get(-1937006021));

	public static int LineWidth = 1;

	public static string FontName = StringLookup.Get(-1937037372);

	public static int Opacity = 100;

	public static bool ShowGrid = false;

	public static bool Printable = false;
}
