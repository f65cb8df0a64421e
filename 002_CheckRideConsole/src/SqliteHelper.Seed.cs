using System.Data.SQLite;
using System.IO;

/// <summary>
/// Keeps the layout of a SQLite database up to date: the twin of DatabaseHelper.EnsureDefaults (DatabaseHelper.SchemaUpgrade.cs),
/// through the SQLite helpers of SqliteHelper.SchemaAndLookups.cs.
/// </summary>
internal sealed partial class SqliteHelper
{
	/// <summary>
	/// Creates the tables of a fresh database, then adds every entry that the expected layout defines but the database lacks.
	/// </summary>
	public static void SeedDefaultRecords(string dbPath)
	{
		string firstTable = StringLookup.Get(-1937004618);
		string secondTable = StringLookup.Get(-1937004718);
		string thirdTable = StringLookup.Get(-1937004679);
		string fourthTable = StringLookup.Get(-1937004891);
		string fifthTable = StringLookup.Get(-1937004068);

		if(!CheckQueryReadable(dbPath, firstTable))
		{
			CreateSchema(dbPath, "main");
		}
		CreateSchema(AppPaths.DataFolder + StringLookup.Get(-1936997059), "nav");
		CreateSchema(AppPaths.AlertsPath, "alerts");
		CreateSchema(AppPaths.DataFolder + "\\" + "Location2.mit", "location");
		CreateSchema(AppPaths.DataFolder + "\\EventLogs\\EventLog.db3", "eventlog");

		string primaryKind = StringLookup.Get(-1937004607);
		string primaryDefault = StringLookup.Get(-1937004556);
		string secondaryKind = StringLookup.Get(-1937004273);
		string secondaryDefault = StringLookup.Get(-1937005210);

		SeedBaseEntries(dbPath, firstTable, primaryKind, primaryDefault);
		SeedBaseEntries(dbPath, secondTable, primaryKind, primaryDefault);

		string thirdKind = StringLookup.Get(-1937004910);
		SeedIfMissing(dbPath, thirdTable, StringLookup.Get(-1937004691), thirdKind, string.Empty);
		SeedIfMissing(dbPath, thirdTable, StringLookup.Get(-1937004922), thirdKind, string.Empty);
		SeedIfMissing(dbPath, thirdTable, StringLookup.Get(-1937004876), thirdKind, string.Empty);

		if(!CheckQueryReadable(dbPath, fourthTable))
		{
			DropTable(dbPath, fourthTable);
		}
		string fourthKind = StringLookup.Get(-1937004806);
		string fifthKind = StringLookup.Get(-1937005046);
		string sixthKind = StringLookup.Get(-1937005011);
		SeedIfMissing(dbPath, fourthTable, StringLookup.Get(-1937004854), fourthKind, string.Empty);
		SeedIfMissing(dbPath, fourthTable, StringLookup.Get(-1937004823), fourthKind, string.Empty);
		SeedIfMissing(dbPath, fourthTable, StringLookup.Get(-1937005032), fifthKind, string.Empty);
		SeedIfMissing(dbPath, fourthTable, StringLookup.Get(-1937004999), sixthKind, string.Empty);
		SeedIfMissing(dbPath, fourthTable, StringLookup.Get(-1937004973), fifthKind, string.Empty);
		SeedIfMissing(dbPath, fourthTable, StringLookup.Get(-1937004980), fifthKind, string.Empty);
		SeedIfMissing(dbPath, fourthTable, StringLookup.Get(-1937004931), sixthKind, string.Empty);
		string lastName = StringLookup.Get(-1937004956);
		if(!RowExists(dbPath, fourthTable, lastName))
		{
			UpsertRow(dbPath, fourthTable, lastName, ColumnKind(fifthKind), string.Empty);
			InsertRow(dbPath, StringLookup.Get(-1937004140), fourthTable, StringLookup.Get(-1937004103));
		}

		SeedIfMissing(dbPath, fifthTable, StringLookup.Get(-1937004037), primaryKind, primaryDefault);
		SeedIfMissing(dbPath, fifthTable, StringLookup.Get(-1937004051), secondaryKind, secondaryDefault);
		SeedIfMissing(dbPath, fifthTable, StringLookup.Get(-1937004231), primaryKind, string.Empty);
		SeedIfMissing(dbPath, fifthTable, StringLookup.Get(-1937004249), secondaryKind, secondaryDefault);
		SeedIfMissing(dbPath, fifthTable, StringLookup.Get(-1937004223), primaryKind, string.Empty);
		SeedIfMissing(dbPath, fifthTable, StringLookup.Get(-1937004177), secondaryKind, secondaryDefault);
		SeedIfMissing(dbPath, fifthTable, StringLookup.Get(-1937004407), primaryKind, string.Empty);
		SeedBaseEntries(dbPath, fifthTable, primaryKind, primaryDefault);
		SeedSharedEntries(dbPath, fifthTable, primaryKind, primaryDefault, secondaryKind, secondaryDefault);

		SeedIfMissing(dbPath, firstTable, StringLookup.Get(-1937003824), primaryKind, primaryDefault);
		SeedIfMissing(dbPath, firstTable, StringLookup.Get(-1937003839), secondaryKind, secondaryDefault);
		SeedSharedEntries(dbPath, firstTable, primaryKind, primaryDefault, secondaryKind, secondaryDefault);

		SeedIfMissing(dbPath, secondTable, StringLookup.Get(-1937003799), primaryKind, primaryDefault);
		SeedIfMissing(dbPath, secondTable, StringLookup.Get(-1937003804), secondaryKind, secondaryDefault);
		SeedIfMissing(dbPath, secondTable, StringLookup.Get(-1937004009), primaryKind, primaryDefault);
		SeedIfMissing(dbPath, secondTable, StringLookup.Get(-1937004030), secondaryKind, secondaryDefault);
		SeedIfMissing(dbPath, secondTable, StringLookup.Get(-1937003971), primaryKind, primaryDefault);
		SeedIfMissing(dbPath, secondTable, StringLookup.Get(-1937003992), secondaryKind, secondaryDefault);
		SeedIfMissing(dbPath, secondTable, StringLookup.Get(-1937003941), primaryKind, primaryDefault);
		SeedIfMissing(dbPath, secondTable, StringLookup.Get(-1937003946), secondaryKind, secondaryDefault);
		SeedIfMissing(dbPath, secondTable, StringLookup.Get(-1937003967), primaryKind, primaryDefault);
		SeedIfMissing(dbPath, secondTable, StringLookup.Get(-1937003905), secondaryKind, secondaryDefault);
		SeedIfMissing(dbPath, secondTable, StringLookup.Get(-1937003927), primaryKind, primaryDefault);
		SeedIfMissing(dbPath, secondTable, StringLookup.Get(-1937003931), secondaryKind, secondaryDefault);
		SeedIfMissing(dbPath, secondTable, StringLookup.Get(-1937003114), primaryKind, primaryDefault);
		SeedIfMissing(dbPath, secondTable, StringLookup.Get(-1937003136), secondaryKind, secondaryDefault);
		SeedIfMissing(dbPath, secondTable, StringLookup.Get(-1937003087), primaryKind, primaryDefault);
		SeedIfMissing(dbPath, secondTable, StringLookup.Get(-1937003092), secondaryKind, secondaryDefault);
		SeedIfMissing(dbPath, secondTable, StringLookup.Get(-1937003824), primaryKind, primaryDefault);
		SeedIfMissing(dbPath, secondTable, StringLookup.Get(-1937003839), secondaryKind, secondaryDefault);
		SeedSharedEntries(dbPath, secondTable, primaryKind, primaryDefault, secondaryKind, secondaryDefault);
	}

	/// <summary>
	/// Adds the six entries every main table starts with.
	/// </summary>
	static void SeedBaseEntries(string dbPath, string table, string primaryKind, string primaryDefault)
	{
		SeedIfMissing(dbPath, table, StringLookup.Get(-1937004591), primaryKind, primaryDefault);
		SeedIfMissing(dbPath, table, StringLookup.Get(-1937004576), primaryKind, primaryDefault);
		SeedIfMissing(dbPath, table, StringLookup.Get(-1937004783), primaryKind, string.Empty);
		SeedIfMissing(dbPath, table, StringLookup.Get(-1937004797), primaryKind, primaryDefault);
		SeedIfMissing(dbPath, table, StringLookup.Get(-1937004752), primaryKind, primaryDefault);
		SeedIfMissing(dbPath, table, StringLookup.Get(-1937004765), primaryKind, string.Empty);
	}

	/// <summary>
	/// Adds the entries that the main tables have in common.
	/// </summary>
	static void SeedSharedEntries(string dbPath, string table, string primaryKind, string primaryDefault, string secondaryKind, string secondaryDefault)
	{
		SeedIfMissing(dbPath, table, StringLookup.Get(-1937004361), primaryKind, primaryDefault);
		SeedIfMissing(dbPath, table, StringLookup.Get(-1937004378), secondaryKind, secondaryDefault);
		SeedIfMissing(dbPath, table, StringLookup.Get(-1937004332), secondaryKind, secondaryDefault);
		SeedIfMissing(dbPath, table, StringLookup.Get(-1937004293), primaryKind, primaryDefault);
		SeedIfMissing(dbPath, table, StringLookup.Get(-1937004298), secondaryKind, secondaryDefault);
		SeedIfMissing(dbPath, table, StringLookup.Get(-1937004320), secondaryKind, secondaryDefault);
		SeedIfMissing(dbPath, table, StringLookup.Get(-1937004525), primaryKind, primaryDefault);
		SeedIfMissing(dbPath, table, StringLookup.Get(-1937004531), secondaryKind, secondaryDefault);
		SeedIfMissing(dbPath, table, StringLookup.Get(-1937004494), secondaryKind, secondaryDefault);
		SeedIfMissing(dbPath, table, StringLookup.Get(-1937004512), primaryKind, primaryDefault);
		SeedIfMissing(dbPath, table, StringLookup.Get(-1937004458), primaryKind, string.Empty);
		SeedIfMissing(dbPath, table, StringLookup.Get(-1937004424), primaryKind, primaryDefault);
		SeedIfMissing(dbPath, table, StringLookup.Get(-1937004428), secondaryKind, secondaryDefault);
		SeedIfMissing(dbPath, table, StringLookup.Get(-1937004441), secondaryKind, secondaryDefault);
		SeedIfMissing(dbPath, table, StringLookup.Get(-1937003625), primaryKind, primaryDefault);
		SeedIfMissing(dbPath, table, StringLookup.Get(-1937003590), primaryKind, string.Empty);
		SeedIfMissing(dbPath, table, StringLookup.Get(-1937003614), primaryKind, primaryDefault);
		SeedIfMissing(dbPath, table, StringLookup.Get(-1937003555), primaryKind, string.Empty);
		SeedIfMissing(dbPath, table, StringLookup.Get(-1937003583), primaryKind, primaryDefault);
		SeedIfMissing(dbPath, table, StringLookup.Get(-1937003529), primaryKind, string.Empty);
		SeedIfMissing(dbPath, table, StringLookup.Get(-1937003746), primaryKind, primaryDefault);
		SeedIfMissing(dbPath, table, StringLookup.Get(-1937003764), primaryKind, string.Empty);
		SeedIfMissing(dbPath, table, StringLookup.Get(-1937003721), primaryKind, primaryDefault);
		SeedIfMissing(dbPath, table, StringLookup.Get(-1937003737), primaryKind, string.Empty);
		SeedIfMissing(dbPath, table, StringLookup.Get(-1937003704), primaryKind, primaryDefault);
		SeedIfMissing(dbPath, table, StringLookup.Get(-1937003708), secondaryKind, secondaryDefault);
		SeedIfMissing(dbPath, table, StringLookup.Get(-1937003657), secondaryKind, secondaryDefault);
		SeedIfMissing(dbPath, table, StringLookup.Get(-1937003673), primaryKind, primaryDefault);
		SeedIfMissing(dbPath, table, StringLookup.Get(-1937003886), secondaryKind, secondaryDefault);
		SeedIfMissing(dbPath, table, StringLookup.Get(-1937003892), secondaryKind, secondaryDefault);
		SeedIfMissing(dbPath, table, StringLookup.Get(-1937003841), primaryKind, primaryDefault);
		SeedIfMissing(dbPath, table, StringLookup.Get(-1937003851), secondaryKind, secondaryDefault);
		SeedIfMissing(dbPath, table, StringLookup.Get(-1937003866), secondaryKind, secondaryDefault);
	}

	/// <summary>
	/// Adds a single entry when the table does not have it yet.
	/// </summary>
	static void SeedIfMissing(string dbPath, string table, string name, string kind, string defaultValue)
	{
		if(!RowExists(dbPath, table, name))
		{
			UpsertRow(dbPath, table, name, ColumnKind(kind), defaultValue);
		}
	}

	/// <summary>
	/// Creates the tables a database lacks from its group of the console's schema (the embedded resource
	/// CheckRideConsole.schema.sql: CREATE TABLE IF NOT EXISTS statements separated by ';', one group per
	/// database, each after a line "-- database: name").
	/// </summary>
	static void CreateSchema(string dbPath, string group)
	{
		string schema;
		using (Stream stream = typeof(SqliteHelper).Assembly.GetManifestResourceStream("CheckRideConsole.schema.sql"))
		{
			if (stream == null)
			{
				return;
			}
			using (StreamReader reader = new StreamReader(stream))
			{
				schema = reader.ReadToEnd();
			}
		}
		int start = schema.IndexOf("-- database: " + group + " ");
		int end = schema.IndexOf("-- database: ", start + 1);
		schema = schema.Substring(start, (end < 0 ? schema.Length : end) - start);
		using (SQLiteConnection connection = new SQLiteConnection(StringLookup.zr(-1937005382) + dbPath + StringLookup.zr(-1936997219)))
		{
			connection.Open();
			using (SQLiteTransaction transaction = connection.BeginTransaction())
			{
				// The group's statements in one command (a trigger's body holds statements of its own)
				using (SQLiteCommand command = new SQLiteCommand(schema, connection, transaction))
				{
					command.ExecuteNonQuery();
				}
				transaction.Commit();
			}
		}
	}

	/// <summary>
	/// SQL Server's text kinds (the ones its upgrade writes quoted defaults for) are SQLite's TEXT,
	/// the one kind UpsertRow writes quoted defaults for.
	/// </summary>
	static string ColumnKind(string kind)
	{
		if(kind.Length >= 8 && kind.Substring(0, 8) == StringLookup.Get(-1937003356))
		{
			return StringLookup.Get(-1936997245);
		}
		return kind;
	}
}
