/*
 * Opens a fixed looked-up file when it exists, otherwise shows a message through DialogHelper2,
 * and can kill one process found by a looked-up name.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Linq;

public sealed class ProcessLauncher
{
	public static void LaunchFile()
	{
		if (File.Exists(StringLookup.GetString(-1937045079)))
		{
			Process.Start(StringLookup.GetString(-1937045079));
		}
		else
		{
			DialogHelper2.ShowThreeFieldDialog(StringLookup.GetString(-1937045011), StringLookup.GetString(-1937045242), StringLookup.GetString(-1937002819));
		}
	}

	public static void KillRunningInstance()
	{
		try
		{
			// Kills only the first match; any exception, including the process exiting between the
			// two lookups, is swallowed.
			if (Process.GetProcessesByName(StringLookup.GetString(-1937045201)).Count<Process>() > 0)
			{
				Process.GetProcessesByName(StringLookup.GetString(-1937045201)).First<Process>().Kill();
			}
		}
		catch {}
	}
}
