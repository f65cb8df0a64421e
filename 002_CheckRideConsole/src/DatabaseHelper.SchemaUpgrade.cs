/// <summary>
/// Keeps the database layout up to date.
/// </summary>
internal sealed partial class DatabaseHelper
{
	/// <summary>
	/// Adds every entry that the expected layout defines but the database lacks.
	/// </summary>
	public static void EnsureDefaults()
	{
		string firstTable = StringLookup.Get(-1937004618);
		string secondTable = StringLookup.Get(-1937004718);
		string thirdTable = StringLookup.Get(-1937004679);
		string fourthTable = StringLookup.Get(-1937004891);
		string fifthTable = StringLookup.Get(-1937004068);

		string primaryKind = StringLookup.Get(-1937004607);
		string primaryDefault = StringLookup.Get(-1937004556);
		string secondaryKind = StringLookup.Get(-1937004273);
		string secondaryDefault = StringLookup.Get(-1937005210);

		EnsureBaseEntries(firstTable, primaryKind, primaryDefault);
		EnsureBaseEntries(secondTable, primaryKind, primaryDefault);

		string thirdKind = StringLookup.Get(-1937004910);
		AddIfMissing(thirdTable, StringLookup.Get(-1937004691), thirdKind, string.Empty);
		AddIfMissing(thirdTable, StringLookup.Get(-1937004922), thirdKind, string.Empty);
		AddIfMissing(thirdTable, StringLookup.Get(-1937004876), thirdKind, string.Empty);

		if(!QueryIsReadable(fourthTable))
		{
			RunNonQuery(fourthTable);
		}
		string fourthKind = StringLookup.Get(-1937004806);
		string fifthKind = StringLookup.Get(-1937005046);
		string sixthKind = StringLookup.Get(-1937005011);
		AddIfMissing(fourthTable, StringLookup.Get(-1937004854), fourthKind, string.Empty);
		AddIfMissing(fourthTable, StringLookup.Get(-1937004823), fourthKind, string.Empty);
		AddIfMissing(fourthTable, StringLookup.Get(-1937005032), fifthKind, string.Empty);
		AddIfMissing(fourthTable, StringLookup.Get(-1937004999), sixthKind, string.Empty);
		AddIfMissing(fourthTable, StringLookup.Get(-1937004973), fifthKind, string.Empty);
		AddIfMissing(fourthTable, StringLookup.Get(-1937004980), fifthKind, string.Empty);
		AddIfMissing(fourthTable, StringLookup.Get(-1937004931), sixthKind, string.Empty);
		string lastName = StringLookup.Get(-1937004956);
		if(!RecordExists(fourthTable, lastName))
		{
			UpdateTwoStatements(fourthTable, lastName, fifthKind, string.Empty);
			RunParameterizedCommand(StringLookup.Get(-1937004140), fourthTable, StringLookup.Get(-1937004103));
		}

		AddIfMissing(fifthTable, StringLookup.Get(-1937004037), primaryKind, primaryDefault);
		AddIfMissing(fifthTable, StringLookup.Get(-1937004051), secondaryKind, secondaryDefault);
		AddIfMissing(fifthTable, StringLookup.Get(-1937004231), primaryKind, string.Empty);
		AddIfMissing(fifthTable, StringLookup.Get(-1937004249), secondaryKind, secondaryDefault);
		AddIfMissing(fifthTable, StringLookup.Get(-1937004223), primaryKind, string.Empty);
		AddIfMissing(fifthTable, StringLookup.Get(-1937004177), secondaryKind, secondaryDefault);
		AddIfMissing(fifthTable, StringLookup.Get(-1937004407), primaryKind, string.Empty);
		EnsureBaseEntries(fifthTable, primaryKind, primaryDefault);
		EnsureSharedEntries(fifthTable, primaryKind, primaryDefault, secondaryKind, secondaryDefault);

		AddIfMissing(firstTable, StringLookup.Get(-1937003824), primaryKind, primaryDefault);
		AddIfMissing(firstTable, StringLookup.Get(-1937003839), secondaryKind, secondaryDefault);
		EnsureSharedEntries(firstTable, primaryKind, primaryDefault, secondaryKind, secondaryDefault);

		AddIfMissing(secondTable, StringLookup.Get(-1937003799), primaryKind, primaryDefault);
		AddIfMissing(secondTable, StringLookup.Get(-1937003804), secondaryKind, secondaryDefault);
		AddIfMissing(secondTable, StringLookup.Get(-1937004009), primaryKind, primaryDefault);
		AddIfMissing(secondTable, StringLookup.Get(-1937004030), secondaryKind, secondaryDefault);
		AddIfMissing(secondTable, StringLookup.Get(-1937003971), primaryKind, primaryDefault);
		AddIfMissing(secondTable, StringLookup.Get(-1937003992), secondaryKind, secondaryDefault);
		AddIfMissing(secondTable, StringLookup.Get(-1937003941), primaryKind, primaryDefault);
		AddIfMissing(secondTable, StringLookup.Get(-1937003946), secondaryKind, secondaryDefault);
		AddIfMissing(secondTable, StringLookup.Get(-1937003967), primaryKind, primaryDefault);
		AddIfMissing(secondTable, StringLookup.Get(-1937003905), secondaryKind, secondaryDefault);
		AddIfMissing(secondTable, StringLookup.Get(-1937003927), primaryKind, primaryDefault);
		AddIfMissing(secondTable, StringLookup.Get(-1937003931), secondaryKind, secondaryDefault);
		AddIfMissing(secondTable, StringLookup.Get(-1937003114), primaryKind, primaryDefault);
		AddIfMissing(secondTable, StringLookup.Get(-1937003136), secondaryKind, secondaryDefault);
		AddIfMissing(secondTable, StringLookup.Get(-1937003087), primaryKind, primaryDefault);
		AddIfMissing(secondTable, StringLookup.Get(-1937003092), secondaryKind, secondaryDefault);
		AddIfMissing(secondTable, StringLookup.Get(-1937003824), primaryKind, primaryDefault);
		AddIfMissing(secondTable, StringLookup.Get(-1937003839), secondaryKind, secondaryDefault);
		EnsureSharedEntries(secondTable, primaryKind, primaryDefault, secondaryKind, secondaryDefault);
	}

	/// <summary>
	/// Adds the six entries every main table starts with.
	/// </summary>
	static void EnsureBaseEntries(string table, string primaryKind, string primaryDefault)
	{
		AddIfMissing(table, StringLookup.Get(-1937004591), primaryKind, primaryDefault);
		AddIfMissing(table, StringLookup.Get(-1937004576), primaryKind, primaryDefault);
		AddIfMissing(table, StringLookup.Get(-1937004783), primaryKind, string.Empty);
		AddIfMissing(table, StringLookup.Get(-1937004797), primaryKind, primaryDefault);
		AddIfMissing(table, StringLookup.Get(-1937004752), primaryKind, primaryDefault);
		AddIfMissing(table, StringLookup.Get(-1937004765), primaryKind, string.Empty);
	}

	/// <summary>
	/// Adds the entries that the main tables have in common.
	/// </summary>
	static void EnsureSharedEntries(string table, string primaryKind, string primaryDefault, string secondaryKind, string secondaryDefault)
	{
		AddIfMissing(table, StringLookup.Get(-1937004361), primaryKind, primaryDefault);
		AddIfMissing(table, StringLookup.Get(-1937004378), secondaryKind, secondaryDefault);
		AddIfMissing(table, StringLookup.Get(-1937004332), secondaryKind, secondaryDefault);
		AddIfMissing(table, StringLookup.Get(-1937004293), primaryKind, primaryDefault);
		AddIfMissing(table, StringLookup.Get(-1937004298), secondaryKind, secondaryDefault);
		AddIfMissing(table, StringLookup.Get(-1937004320), secondaryKind, secondaryDefault);
		AddIfMissing(table, StringLookup.Get(-1937004525), primaryKind, primaryDefault);
		AddIfMissing(table, StringLookup.Get(-1937004531), secondaryKind, secondaryDefault);
		AddIfMissing(table, StringLookup.Get(-1937004494), secondaryKind, secondaryDefault);
		AddIfMissing(table, StringLookup.Get(-1937004512), primaryKind, primaryDefault);
		AddIfMissing(table, StringLookup.Get(-1937004458), primaryKind, string.Empty);
		AddIfMissing(table, StringLookup.Get(-1937004424), primaryKind, primaryDefault);
		AddIfMissing(table, StringLookup.Get(-1937004428), secondaryKind, secondaryDefault);
		AddIfMissing(table, StringLookup.Get(-1937004441), secondaryKind, secondaryDefault);
		AddIfMissing(table, StringLookup.Get(-1937003625), primaryKind, primaryDefault);
		AddIfMissing(table, StringLookup.Get(-1937003590), primaryKind, string.Empty);
		AddIfMissing(table, StringLookup.Get(-1937003614), primaryKind, primaryDefault);
		AddIfMissing(table, StringLookup.Get(-1937003555), primaryKind, string.Empty);
		AddIfMissing(table, StringLookup.Get(-1937003583), primaryKind, primaryDefault);
		AddIfMissing(table, StringLookup.Get(-1937003529), primaryKind, string.Empty);
		AddIfMissing(table, StringLookup.Get(-1937003746), primaryKind, primaryDefault);
		AddIfMissing(table, StringLookup.Get(-1937003764), primaryKind, string.Empty);
		AddIfMissing(table, StringLookup.Get(-1937003721), primaryKind, primaryDefault);
		AddIfMissing(table, StringLookup.Get(-1937003737), primaryKind, string.Empty);
		AddIfMissing(table, StringLookup.Get(-1937003704), primaryKind, primaryDefault);
		AddIfMissing(table, StringLookup.Get(-1937003708), secondaryKind, secondaryDefault);
		AddIfMissing(table, StringLookup.Get(-1937003657), secondaryKind, secondaryDefault);
		AddIfMissing(table, StringLookup.Get(-1937003673), primaryKind, primaryDefault);
		AddIfMissing(table, StringLookup.Get(-1937003886), secondaryKind, secondaryDefault);
		AddIfMissing(table, StringLookup.Get(-1937003892), secondaryKind, secondaryDefault);
		AddIfMissing(table, StringLookup.Get(-1937003841), primaryKind, primaryDefault);
		AddIfMissing(table, StringLookup.Get(-1937003851), secondaryKind, secondaryDefault);
		AddIfMissing(table, StringLookup.Get(-1937003866), secondaryKind, secondaryDefault);
	}

	/// <summary>
	/// Adds a single entry when the table does not have it yet.
	/// </summary>
	static void AddIfMissing(string table, string name, string kind, string defaultValue)
	{
		if(!RecordExists(table, name))
		{
			UpdateTwoStatements(table, name, kind, defaultValue);
		}
	}
}
