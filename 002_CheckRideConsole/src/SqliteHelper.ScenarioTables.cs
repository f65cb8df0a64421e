/*
 * Reads records from a SQLite database file whose path is passed as id, selecting the ones that
 * match the key value by. Each method opens its own connection with a "Data Source=…;Version=3"
 * string, usually binds by to @id, and releases the reader, command and connection in nested
 * try/finally blocks before returning. The two row loaders first run a count query through
 * ExecuteScalarInt to size their result array, then join each row's columns into one delimited
 * string per slot. ReadKeyValueList joins two columns from every row into a single string.
 * ReadRecordFields copies eleven columns of the first row into its return value and ten out
 * parameters, and RecordExists reports whether a count query returns more than zero; per-row read
 * errors are caught and shown to the user, and the read goes on.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

internal sealed partial class SqliteHelper
{
	/// <summary>
	/// Returns one delimited string for each row matching by in the database at path id. Read
	/// errors on a row are shown through DialogHelper2.ShowThreeFieldDialog and that row is
	/// skipped.
	/// </summary>
	public static string[] LoadRecordRows(string id, string by)
	{
		SQLiteDataReader sQLiteDataReader;
		SQLiteConnection sQLiteConnection;
		int num;
		string[] result;
		SQLiteCommand sQLiteCommand;
		// Holds the joined text of the row currently being read; it is overwritten on each pass of
		// the loop.
		string text = string.Empty;
		// Index of the next free slot in result; it moves forward only after a row has been
		// stored.
		num = 0;
		// The array length comes from a separate count query that binds by to @id, run before the
		// main read. For example, a count of 3 gives three null slots. A count of 0 gives an empty
		// array, and that empty array is returned as is.
		result = new string[ExecuteScalarInt(id, StringLookup.zr(-1936999302) + "@id" + StringLookup.zr(-1937000728), new SQLiteParameter("@id", by))];
		// This connection is separate from any connection the count call may use, so the count and
		// the rows are read in two distinct steps.
		sQLiteConnection = new SQLiteConnection("Data Source=" + id + ";Version=3");
		try
		{
			sQLiteConnection.Open();
			// The select text is built from looked-up fragments placed around the @id placeholder,
			// and ends with the same trailing fragment as the count query. The key is bound as a
			// parameter and is not inlined into the SQL.
			sQLiteCommand = new SQLiteCommand(StringLookup.zr(-1936998475) + "@id" + StringLookup.zr(-1937000728), sQLiteConnection);
			sQLiteCommand.Parameters.AddWithValue("@id", by);
			try
			{
				sQLiteDataReader = sQLiteCommand.ExecuteReader();
				try
				{
					while (sQLiteDataReader.Read())
					{
						try
						{
							// Joins the row's columns in a fixed order, with the same separator
							// between each pair and none at either end, so field positions stay
							// the same from row to row. A NULL column becomes an empty field
							// because DBNull's ToString returns an empty string. Only the two
							// columns wrapped in UnitConverter.SanitizeText are transformed; every
							// other column is taken as its raw ToString value.
							text = sQLiteDataReader[StringLookup.zr(-1937000941)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937000499)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936999460)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936999473)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936999434)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936999650)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936999674)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936999633)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936999586)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936999603)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936999564)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937002074)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936998411)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936999767)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936999720)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936999741)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003799)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003804)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937004009)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937004030)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003971)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003992)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003941)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003946)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003967)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003905)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003927)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003931)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003114)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003136)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003087)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003092)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936999880)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936999893)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936999854)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936999814)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936999829)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936998920)].ToString() + StringLookup.zr(-1937005310) + UnitConverter.SanitizeText(sQLiteDataReader[StringLookup.zr(-1937000630)].ToString()) + StringLookup.zr(-1937005310) + UnitConverter.SanitizeText(sQLiteDataReader[StringLookup.zr(-1937000578)].ToString()) + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936998929)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936999149)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936999161)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936999133)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936999092)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936998626)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936999289)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936998649)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936999170)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936998612)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936998572)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936999340)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937004591)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937004576)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937004783)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937004797)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937004752)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937004765)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937004361)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937004378)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937004332)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937004293)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937004298)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937004320)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937004525)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937004531)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937004494)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937004512)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937004458)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937004424)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937004428)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937004441)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003625)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003590)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003614)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003555)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003746)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003764)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003583)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003529)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003704)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003708)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003657)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003673)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003886)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003892)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003841)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003851)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003866)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003824)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003839)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003721)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003737)].ToString();
							// Each slot starts as null, and concatenating null with a string
							// yields just the string, so this stores text in the empty slot.
							result[num] = result[num] + text;
							// num advances only when the row was stored, so a row that throws
							// leaves no gap. The next good row takes that slot, and any unused
							// slots at the end stay null.
							num++;
						}
						catch (Exception ex)
						{
							// Reports the row's error and goes on to the next row. If the reader
							// returns more rows than the count gave slots, the extra rows fail at
							// result[num] with an index error and are reported here one by one.
							DialogHelper2.ShowThreeFieldDialog(ex.Message, "MiCheckRideHC", "mscheckapp");
						}
					}
					// Releases the reader once all rows are read, before the command is released.
					sQLiteDataReader.Dispose();
				}
				finally
				{
					// This finally block also releases the reader when an exception escapes the
					// loop. Only an exception not caught by the per-row handler can do that, for
					// example one thrown by Read itself.
					if (sQLiteDataReader != null)
					{
						sQLiteDataReader.Dispose();
					}
				}
				sQLiteCommand.Dispose();
			}
			finally
			{
				sQLiteCommand.Dispose();
			}
			// The connection is closed only if it is not already closed, and it is then disposed
			// on the normal path. The outer finally disposes it if Open or the read throws.
			if (sQLiteConnection.State != ConnectionState.Closed)
			{
				sQLiteConnection.Close();
			}
			sQLiteConnection.Dispose();
		}
		finally
		{
			sQLiteConnection.Dispose();
		}
		// Holds one entry per stored row, in reader order. Slots with no row stored remain null.
		return result;
	}

	/// <summary>
	/// Does the same work as LoadRecordRows, but takes its count and select fragments from
	/// different lookup entries. Row errors appear in a plain MessageBox instead of the three-field
	/// dialog.
	/// </summary>
	public static string[] LoadRecordRowsShowErrors(string id, string by)
	{
		SQLiteDataReader sQLiteDataReader;
		SQLiteConnection sQLiteConnection;
		int num;
		string[] result;
		SQLiteCommand sQLiteCommand;
		string text = string.Empty;
		num = 0;
		// Sizes the array from a count query whose leading fragment differs from LoadRecordRows',
		// while using the same @id binding and trailing fragment.
		result = new string[ExecuteScalarInt(id, StringLookup.zr(-1936998529) + "@id" + StringLookup.zr(-1937000728), new SQLiteParameter("@id", by))];
		sQLiteConnection = new SQLiteConnection("Data Source=" + id + ";Version=3");
		try
		{
			sQLiteConnection.Open();
			// The select text differs from LoadRecordRows' only in its leading fragment; the key
			// is still bound through @id.
			sQLiteCommand = new SQLiteCommand(StringLookup.zr(-1936998742) + "@id" + StringLookup.zr(-1937000728), sQLiteConnection);
			sQLiteCommand.Parameters.AddWithValue("@id", by);
			try
			{
				sQLiteDataReader = sQLiteCommand.ExecuteReader();
				try
				{
					while (sQLiteDataReader.Read())
					{
						try
						{
							// Uses exactly the same column list, order, separator and sanitized
							// columns as LoadRecordRows. Callers can therefore split the rows from
							// either method by the same field positions.
							text = sQLiteDataReader[StringLookup.zr(-1937000941)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937000499)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936999460)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936999473)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936999434)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936999650)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936999674)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936999633)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936999586)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936999603)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936999564)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937002074)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936998411)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936999767)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936999720)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936999741)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003799)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003804)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937004009)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937004030)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003971)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003992)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003941)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003946)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003967)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003905)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003927)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003931)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003114)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003136)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003087)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003092)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936999880)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936999893)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936999854)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936999814)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936999829)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936998920)].ToString() + StringLookup.zr(-1937005310) + UnitConverter.SanitizeText(sQLiteDataReader[StringLookup.zr(-1937000630)].ToString()) + StringLookup.zr(-1937005310) + UnitConverter.SanitizeText(sQLiteDataReader[StringLookup.zr(-1937000578)].ToString()) + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936998929)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936999149)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936999161)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936999133)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936999092)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936998626)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936999289)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936998649)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936999170)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936998612)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936998572)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1936999340)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937004591)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937004576)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937004783)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937004797)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937004752)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937004765)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937004361)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937004378)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937004332)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937004293)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937004298)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937004320)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937004525)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937004531)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937004494)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937004512)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937004458)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937004424)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937004428)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937004441)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003625)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003590)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003614)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003555)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003746)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003764)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003583)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003529)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003704)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003708)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003657)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003673)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003886)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003892)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003841)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003851)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003866)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003824)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003839)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003721)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937003737)].ToString();
							// Writes the row into its slot as in LoadRecordRows. Rows beyond the
							// counted length throw here and are reported below.
							result[num] = result[num] + text;
							// Advances only after a successful store, so failed rows do not use up
							// slots.
							num++;
						}
						catch (Exception ex)
						{
							// Shows the exception text in a message box, and the loop goes on with
							// the next row.
							MessageBox.Show(ex.Message);
						}
					}
					sQLiteDataReader.Dispose();
				}
				finally
				{
					if (sQLiteDataReader != null)
					{
						sQLiteDataReader.Dispose();
					}
				}
				sQLiteCommand.Dispose();
			}
			finally
			{
				sQLiteCommand.Dispose();
			}
			// Same close-then-dispose sequence as in the other readers, with the outer finally as
			// backup.
			if (sQLiteConnection.State != ConnectionState.Closed)
			{
				sQLiteConnection.Close();
			}
			sQLiteConnection.Dispose();
		}
		finally
		{
			sQLiteConnection.Dispose();
		}
		return result;
	}

	/// <summary>
	/// Returns a single string that joins two columns from every row matching by. The row entries
	/// are linked by one looked-up fragment, and each row's two values are split by the column
	/// separator.
	/// </summary>
	public static string ReadKeyValueList(string id, string by)
	{
		SQLiteDataReader sQLiteDataReader;
		SQLiteConnection sQLiteConnection;
		// Holds the result being built up. If no rows match, or every row fails, it is returned as
		// an empty string.
		string text = string.Empty;
		sQLiteConnection = new SQLiteConnection("Data Source=" + id + ";Version=3");
		try
		{
			sQLiteConnection.Open();
			// Unlike the row loaders, this query has no trailing fragment after @id, and no count
			// query runs first because the result is not an array.
			string cmdText = StringLookup.zr(-1936998666) + "@id";
			string text2 = string.Empty;
			// Counts the rows appended so far, so the method can tell whether a row is the first
			// one.
			int num = 0;
			SQLiteCommand sQLiteCommand = new SQLiteCommand(cmdText, sQLiteConnection);
			sQLiteCommand.Parameters.AddWithValue("@id", by);
			try
			{
				sQLiteDataReader = sQLiteCommand.ExecuteReader();
				try
				{
					while (sQLiteDataReader.Read())
					{
						try
						{
							// The first stored row is written bare, and each later row is preceded
							// by the row-linking fragment. For example, rows (a,b) and (c,d) give
							// "a" + sep + "b" + link + "c" + sep + "d", with no link at the start
							// or end.
							text2 = ((num != 0) ? (StringLookup.zr(-1937005302) + sQLiteDataReader[StringLookup.zr(-1937000941)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937000872)].ToString()) : (sQLiteDataReader[StringLookup.zr(-1937000941)].ToString() + StringLookup.zr(-1937005310) + sQLiteDataReader[StringLookup.zr(-1937000872)].ToString()));
							// Rows are appended in the order the reader returns them.
							text += text2;
							// Counts only rows that were appended. If the first row throws, num
							// stays 0 and the next good row is still written without a leading
							// link.
							num++;
						}
						catch (Exception ex)
						{
							// Reports the row's error and continues; that row adds nothing to the
							// result.
							DialogHelper2.ShowThreeFieldDialog(ex.Message, "MiCheckRideHC", "mscheckapp");
						}
					}
					sQLiteDataReader.Dispose();
				}
				finally
				{
					if (sQLiteDataReader != null)
					{
						sQLiteDataReader.Dispose();
					}
				}
				sQLiteCommand.Dispose();
			}
			finally
			{
				sQLiteCommand.Dispose();
			}
			if (sQLiteConnection.State != ConnectionState.Closed)
			{
				sQLiteConnection.Close();
			}
			sQLiteConnection.Dispose();
		}
		finally
		{
			sQLiteConnection.Dispose();
		}
		// Returns the accumulated string, which is empty when nothing was appended.
		return text;
	}

	/// <summary>
	/// Reads the first row matching by, returning one column and placing ten more in the out
	/// parameters. Each value is the column's ToString text.
	/// </summary>
	public static string ReadRecordFields(string id, string by, out string @do, out string @if, out string @in, out string @is, out string on, out string @or, out string @add, out string @and, out string @for, out string @get)
	{
		string result;
		SQLiteDataReader sQLiteDataReader;
		// Every output is set to empty before the query runs. Callers therefore get empty strings
		// when no row matches, and out parameters are always assigned even if an exception
		// escapes.
		result = string.Empty;
		@do = string.Empty;
		@if = string.Empty;
		@in = string.Empty;
		@is = string.Empty;
		on = string.Empty;
		@or = string.Empty;
		@add = string.Empty;
		@and = string.Empty;
		@for = string.Empty;
		@get = string.Empty;
		SQLiteConnection sQLiteConnection = new SQLiteConnection("Data Source=" + id + ";Version=3");
		try
		{
			sQLiteConnection.Open();
			// The key is bound through @id. As in ReadKeyValueList, no fragment follows the
			// placeholder.
			SQLiteCommand sQLiteCommand = new SQLiteCommand(StringLookup.zr(-1936998852) + "@id", sQLiteConnection);
			sQLiteCommand.Parameters.AddWithValue("@id", by);
			try
			{
				// The using block disposes the reader even if reading throws, so this method needs
				// no separate reader finally.
				using (sQLiteDataReader = sQLiteCommand.ExecuteReader())
				{
					// Read is called only once, so only the first matching row is used and any
					// further rows are ignored.
					if (sQLiteDataReader.Read())
					{
						try
						{
							// Columns are copied in this order. If one throws, the outputs already
							// assigned keep their values, and the later outputs stay empty.
							result = sQLiteDataReader[StringLookup.zr(-1936998790)].ToString();
							@do = sQLiteDataReader[StringLookup.zr(-1936998801)].ToString();
							@if = sQLiteDataReader[StringLookup.zr(-1937014378)].ToString();
							@in = sQLiteDataReader[StringLookup.zr(-1937014343)].ToString();
							@is = sQLiteDataReader[StringLookup.zr(-1937014368)].ToString();
							on = sQLiteDataReader[StringLookup.zr(-1937014325)].ToString();
							@or = sQLiteDataReader[StringLookup.zr(-1937014286)].ToString();
							@add = sQLiteDataReader[StringLookup.zr(-1937014299)].ToString();
							@and = sQLiteDataReader[StringLookup.zr(-1937014516)].ToString();
							@for = sQLiteDataReader[StringLookup.zr(-1937014473)].ToString();
							@get = sQLiteDataReader[StringLookup.zr(-1937014434)].ToString();
						}
						catch (Exception ex)
						{
							// Shows the read error in a message box. The method still returns
							// normally, with whatever values it had assigned.
							MessageBox.Show(ex.Message);
						}
					}
					sQLiteDataReader.Dispose();
				}
				sQLiteCommand.Dispose();
			}
			finally
			{
				sQLiteCommand.Dispose();
			}
			// Closes the connection if it is still open, then disposes it. The outer finally
			// covers the paths where an exception is thrown.
			if (sQLiteConnection.State != ConnectionState.Closed)
			{
				sQLiteConnection.Close();
			}
			sQLiteConnection.Dispose();
		}
		finally
		{
			sQLiteConnection.Dispose();
		}
		// Returns the first column's text, or an empty string when no row matched or that column
		// failed to read.
		return result;
	}

	/// <summary>
	/// Returns true when a count query over the two values returns more than zero; a count of zero
	/// or less gives false.
	/// </summary>
	public static bool RecordExists(string id, string by, string @do)
	{
		// Unlike the other queries here, both values are passed through EscapeLiteral and inlined
		// into the SQL text between looked-up fragments, with no bound parameters.
		// ExecuteScalarInt then opens its own connection to run the query.
		return ExecuteScalarInt(id, StringLookup.zr(-1937001433) + EscapeLiteral(by) + StringLookup.zr(-1937014463) + EscapeLiteral(@do) + StringLookup.zr(-1937003305)) > 0;
	}
}
