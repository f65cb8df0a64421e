/*
 * Moves data between '|'-separated strings or in-memory records and a SQLite database file given
 * by path. Every method opens its own SQLiteConnection and closes it before returning, so no
 * connection or transaction is shared between calls. Command texts, parameter keys, separators and
 * the text around the file path all come from StringLookup.zr. Statements tied to a table take the
 * caller's name appended to a looked-up prefix. DeleteItem2 runs its own statement first, and only
 * when that affects a row does it chain six further per-name statements, each on a separate
 * connection.
 */
using System;
using System.Data.SQLite;

internal sealed partial class SqliteHelper
{
	/// <summary>
	/// Pieces of the row command text; InsertRows looks each one up and concatenates them in array
	/// order, so the order of entries fixes the statement it runs.
	/// </summary>
	private static readonly int[] RowCommandParts =
	{
		-1936987791, -1937007009, -1936989779, -1936989869, -1936990077, -1936990014,
		-1936990093, -1936989264, -1936989422, -1936989346, -1936989535, -1936989663,
		-1936988749, -1936988872, -1936988963, -1936989178, -1936989115, -1936988180,
		-1936988377, -1936988482, -1936988417, -1936988546
	};

	// Parameter keys for the fields 1 to 92 of a row.
	private static readonly int[] RowParameterKeys =
	{
		-1937011379, -1937008810, -1937008826, -1937008786, -1937009001, -1937008964, -1937008934, -1937008950, -1937008898, -1937008922,
		-1937009137, -1936987670, -1937009079, -1937009031, -1937009055, -1937008242, -1937008198, -1937008177, -1937008133, -1937008149,
		-1937008153, -1937008361, -1937008381, -1937008333, -1937008338, -1937008295, -1937008310, -1937008316, -1937008265, -1937008283,
		-1937008495, -1937008461, -1937008477, -1937008437, -1937008400, -1937008410, -1937008535, -1937007715, -1937007738, -1937007704,
		-1937007651, -1937007674, -1937007645, -1937007859, -1936987876, -1937007749, -1936987846, -1937007951, -1936987872, -1936987831,
		-1937008128, -1937008062, -1937008013, -1937008031, -1937007216, -1937007226, -1937007178, -1937007194, -1937007146, -1937007163,
		-1937007127, -1937007131, -1937007340, -1937007356, -1937007305, -1937007323, -1937007288, -1937007233, -1937007258, -1937007469,
		-1937007485, -1937007440, -1937007452, -1937007411, -1937007363, -1937007386, -1937007595, -1937007555, -1937007584, -1937007544,
		-1937007547, -1937007499, -1937006694, -1937006698, -1937006719, -1937006671, -1937006676, -1937006626, -1937008073, -1937008091,
		-1937006974, -1937006925
	};

	// Type of each field: d = double, i = integer, s = text.
	private const string RowParameterKinds =
		"dsddddssdd" + "sdsddsdsds" + "dsdsdsdsis" + "isdddsssss" + "sddsdsdsdi" +
		"ssssssssii" + "siisiisssd" + "dsssssssss" + "ddsddsddsi" + "ss";

	/// <summary>
	/// Binds setId plus 92 typed fields from each '|'-separated row and runs the command once per
	/// row. A null or empty rows array touches no row and returns false; otherwise the result
	/// reflects only the last row's execution.
	/// </summary>
	public static bool InsertRows(string dbPath, string[] rows, int setId)
	{
		bool result = false;
		string commandText = string.Empty;
		// The command text is assembled once, before any row, and the same SQLiteCommand is reused
		// for every row.
		foreach (int part in RowCommandParts)
		{
			commandText += StringLookup.zr(part);
		}
		// Every method in this class builds its connection string the same way, with dbPath placed
		// between the same two looked-up pieces.
		using (SQLiteConnection connection = new SQLiteConnection(StringLookup.zr(-1937005382) + dbPath + StringLookup.zr(-1936997219)))
		{
			connection.Open();
			using (SQLiteCommand command = new SQLiteCommand(commandText, connection))
			{
				string[] parts;
				if (rows != null)
				{
					foreach (string row in rows)
					{
						// Field 0 of the split row is never bound, so each row needs at least 93
						// fields for parts[i + 1] to stay in range.
						parts = row.Split(new char[] { '|' });
						// Clearing is needed because the command is reused; without it the next
						// row would add a second parameter under each key.
						command.Parameters.Clear();
						command.Parameters.AddWithValue(StringLookup.zr(-1937011364), setId);
						// RowParameterKinds is indexed by the same i, so it must stay at least as
						// long as RowParameterKeys (both are 92 now).
						for (int i = 0; i < RowParameterKeys.Length; i++)
						{
							string key = StringLookup.zr(RowParameterKeys[i]);
							string value = parts[i + 1];
							// For example, with a row "x|2.5|abc|…", i = 0 reads kind 'd' and
							// binds the double 2.5, and i = 1 reads 's' and binds the text "abc".
							// A value that doesn't parse for its kind throws out of the method.
							switch (RowParameterKinds[i])
							{
								case 'd':
									command.Parameters.AddWithValue(key, Convert.ToDouble(value));
									break;
								case 'i':
									command.Parameters.AddWithValue(key, Convert.ToInt32(value));
									break;
								default:
									command.Parameters.AddWithValue(key, value);
									break;
							}
						}
						// Each iteration overwrites result, so an earlier row that changed nothing
						// is hidden when a later row succeeds.
						result = (command.ExecuteNonQuery() > 0);
					}
				}
			}
			if (connection.State == System.Data.ConnectionState.Open)
			{
				connection.Close();
			}
		}
		return result;
	}

	/// <summary>
	/// Returns one string per row of the named table, each made of two columns joined by the same
	/// field separator that SaveBatch uses.
	/// </summary>
	public static string[] ReadPairs(string dbPath, string name)
	{
		int index = 0;
		string line = string.Empty;
		// The array is sized from a separate count query run before the reader opens. If the
		// reader yields more rows than that count, the extra ones fail on rows[index] and reach
		// the catch below. If it yields fewer, the trailing slots stay null.
		string[] rows = new string[ExecuteScalarInt(dbPath, StringLookup.zr(-1936987913) + name)];
		using (SQLiteConnection connection = new SQLiteConnection(StringLookup.zr(-1937005382) + dbPath + StringLookup.zr(-1936997219)))
		{
			connection.Open();
			using (SQLiteCommand command = new SQLiteCommand(StringLookup.zr(-1936998666) + name, connection))
			{
				using (SQLiteDataReader reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						try
						{
							line = reader[StringLookup.zr(-1937000941)].ToString() + StringLookup.zr(-1937005310) + reader[StringLookup.zr(-1937000872)].ToString();
							// The slot starts out null, and concatenating null with a string gives
							// just the string, so += stores line.
							rows[index] += line;
							index++;
						}
						catch (Exception ex)
						{
							// A failing row shows a dialog and does not advance index, so later
							// rows shift up into its slot.
							DialogHelper2.ShowThreeFieldDialog(ex.Message, StringLookup.zr(-1937006376), StringLookup.zr(-1937002819));
						}
					}
					reader.Dispose();
				}
			}
			if (connection.State == System.Data.ConnectionState.Open)
			{
				connection.Close();
			}
		}
		return rows;
	}

	/// <summary>
	/// Runs the same looked-up command once per row, binding setId and only the second
	/// '|'-separated field. Unlike InsertRows, result starts true, so a null or empty rows array
	/// returns true. Otherwise the value reflects only the last row.
	/// </summary>
	public static bool UpdateValues(string dbPath, string[] rows, int setId)
	{
		bool result = true;
		using (SQLiteConnection connection = new SQLiteConnection(StringLookup.zr(-1937005382) + dbPath + StringLookup.zr(-1936997219)))
		{
			if (connection.State == System.Data.ConnectionState.Closed)
			{
				connection.Open();
			}
			using (SQLiteCommand command = new SQLiteCommand(StringLookup.zr(-1936988116), connection))
			{
				string[] array = new string[2];
				if (rows != null)
				{
					string[] array2 = rows;
					for (int i = 0; i < array2.Length; i++)
					{
						array = array2[i].Split(new char[]
						{
							'|'
						});
						command.Parameters.Clear();
						command.Parameters.AddWithValue(StringLookup.zr(-1937011364), setId);
						// array[1] needs each row to contain at least one '|'; a row without one
						// throws IndexOutOfRangeException.
						command.Parameters.AddWithValue(StringLookup.zr(-1937011573), array[1]);
						result = (command.ExecuteNonQuery() > 0);
					}
				}
			}
			if (connection.State == System.Data.ConnectionState.Open)
			{
				connection.Close();
			}
		}
		return result;
	}

	/// <summary>
	/// Adds a single entry stamped with the local time at the moment of the call and with the
	/// current UnitConverter.BuildReport() output, and returns whether a row was affected.
	/// </summary>
	public static bool InsertEntry(string dbPath, int entryId, string value, int start, int end, string note)
	{
		bool result = false;
		using (SQLiteConnection connection = new SQLiteConnection(StringLookup.zr(-1937005382) + dbPath + StringLookup.zr(-1936997219)))
		{
			connection.Open();
			using (SQLiteCommand command = new SQLiteCommand(StringLookup.zr(-1936987540), connection))
			{
				command.Parameters.AddWithValue(StringLookup.zr(-1936986790), entryId);
				// The timestamp is stored as text in the looked-up format, not as a DateTime
				// value.
				command.Parameters.AddWithValue(StringLookup.zr(-1936986796), DateTime.Now.ToString(StringLookup.zr(-1936992927)));
				command.Parameters.AddWithValue(StringLookup.zr(-1937011329), value);
				command.Parameters.AddWithValue(StringLookup.zr(-1936986770), UnitConverter.BuildReport());
				command.Parameters.AddWithValue(StringLookup.zr(-1936986977), start);
				command.Parameters.AddWithValue(StringLookup.zr(-1936986995), end);
				command.Parameters.AddWithValue(StringLookup.zr(-1936986960), note);
				result = (command.ExecuteNonQuery() > 0);
			}
			if (connection.State == System.Data.ConnectionState.Open)
			{
				connection.Close();
			}
		}
		return result;
	}

	/// <summary>
	/// Adds a single entry that combines the caller's fields with the current RuntimeState values
	/// (PortName, PollCount, StatusText) and a fresh UnitConverter.BuildReport(). Those shared
	/// values are read at the time of the call.
	/// </summary>
	public static bool InsertDetailedEntry(string dbPath, int entryId, int setId, string value, string detail1, string detail2, string detail3, int start, int end, string note, string extra1, string extra2, string extra3)
	{
		bool result = false;
		using (SQLiteConnection connection = new SQLiteConnection(StringLookup.zr(-1937005382) + dbPath + StringLookup.zr(-1936997219)))
		{
			connection.Open();
			using (SQLiteCommand command = new SQLiteCommand(StringLookup.zr(-1936986972), connection))
			{
				command.Parameters.AddWithValue(StringLookup.zr(-1936986790), entryId);
				command.Parameters.AddWithValue(StringLookup.zr(-1937011364), setId);
				command.Parameters.AddWithValue(StringLookup.zr(-1936986796), RuntimeState.PortName);
				command.Parameters.AddWithValue(StringLookup.zr(-1936986139), value);
				command.Parameters.AddWithValue(StringLookup.zr(-1936986355), RuntimeState.PollCount);
				command.Parameters.AddWithValue(StringLookup.zr(-1936986317), RuntimeState.StatusText);
				command.Parameters.AddWithValue(StringLookup.zr(-1936986770), UnitConverter.BuildReport());
				command.Parameters.AddWithValue(StringLookup.zr(-1936986329), detail1);
				command.Parameters.AddWithValue(StringLookup.zr(-1936986282), detail2);
				command.Parameters.AddWithValue(StringLookup.zr(-1936986248), detail3);
				command.Parameters.AddWithValue(StringLookup.zr(-1936986977), start);
				command.Parameters.AddWithValue(StringLookup.zr(-1936986995), end);
				command.Parameters.AddWithValue(StringLookup.zr(-1936986960), note);
				command.Parameters.AddWithValue(StringLookup.zr(-1936986263), extra1);
				command.Parameters.AddWithValue(StringLookup.zr(-1936986470), extra2);
				command.Parameters.AddWithValue(StringLookup.zr(-1936986483), extra3);
				result = (command.ExecuteNonQuery() > 0);
			}
			if (connection.State == System.Data.ConnectionState.Open)
			{
				connection.Close();
			}
		}
		return result;
	}

	/// <summary>
	/// Packs every ItemList.Items record into one text value and stores it with entryId, setId and
	/// RuntimeState.PortName. When Items is null, no connection is opened and the method returns
	/// false. An empty list still stores an empty string.
	/// </summary>
	public static bool SaveBatch(string dbPath, int entryId, int setId)
	{
		string text = string.Empty;
		string text2 = string.Empty;
		bool flag = true;
		bool result = false;
		if (ItemList.Items != null)
		{
			foreach (ReadingRecord record in ItemList.Items)
			{
				// Only the first record skips the record separator. With two records A and B the
				// text becomes A, field separator, A's fields, then record separator, B, field
				// separator, B's fields.
				if (flag)
				{
					text2 = record.Name;
					flag = false;
				}
				else
				{
					text2 = StringLookup.zr(-1937005302) + record.Name;
				}
				// The seven fields always follow the name in this order, so a reader of the stored
				// text must split them in the same order.
				text2 = text2 + StringLookup.zr(-1937005310) + record.Latitude.ToString();
				text2 = text2 + StringLookup.zr(-1937005310) + record.Longitude.ToString();
				text2 = text2 + StringLookup.zr(-1937005310) + record.Code;
				text2 = text2 + StringLookup.zr(-1937005310) + record.Note;
				text2 = text2 + StringLookup.zr(-1937005310) + record.Address;
				text2 = text2 + StringLookup.zr(-1937005310) + record.City;
				text2 = text2 + StringLookup.zr(-1937005310) + record.Region;
				// text2 is rebuilt from scratch for each record before being appended, so no
				// record's fields leak into the next.
				text += text2;
			}
			using (SQLiteConnection connection = new SQLiteConnection(StringLookup.zr(-1937005382) + dbPath + StringLookup.zr(-1936997219)))
			{
				connection.Open();
				using (SQLiteCommand command = new SQLiteCommand(StringLookup.zr(-1936986435), connection))
				{
					command.Parameters.AddWithValue(StringLookup.zr(-1936986790), entryId);
					command.Parameters.AddWithValue(StringLookup.zr(-1937011364), setId);
					command.Parameters.AddWithValue(StringLookup.zr(-1936986796), RuntimeState.PortName);
					command.Parameters.AddWithValue(StringLookup.zr(-1936986612), text);
					result = (command.ExecuteNonQuery() > 0);
				}
				if (connection.State == System.Data.ConnectionState.Open)
				{
					connection.Close();
				}
			}
		}
		return result;
	}

	/// <summary>
	/// Runs the looked-up statement for name and returns whether it affected any row. The six
	/// follow-up statements run only on success, after this connection has already been disposed.
	/// </summary>
	public static bool DeleteItem2(string dbPath, string name)
	{
		SQLiteConnection connection = new SQLiteConnection(StringLookup.zr(-1937005382) + dbPath + StringLookup.zr(-1936997219));
		int num = 0;
		bool result = false;
		string commandText = StringLookup.zr(-1936986561) + name;
		using (connection)
		{
			using (SQLiteCommand command = new SQLiteCommand(commandText, connection))
			{
				if (connection.State == System.Data.ConnectionState.Closed)
				{
					connection.Open();
				}
				num = command.ExecuteNonQuery();
			}
			result = (num > 0);
			if (connection.State == System.Data.ConnectionState.Open)
			{
				connection.Close();
			}
		}
		// The follow-ups run in a fixed order, each on its own connection with no shared
		// transaction. If one throws, the ones after it never run, even though the first statement
		// has already taken effect.
		if (result)
		{
			DropPageTable(dbPath, name);
			DropSettingsTable(dbPath, name);
			DropMarkTable(dbPath, name);
			DropNoteTable(dbPath, name);
			ExecuteTableCommand(dbPath, name);
			DropTable2(dbPath, name);
		}
		return result;
	}

	/// <summary>
	/// Runs a single per-name statement and discards the affected-row count, so the caller gets no
	/// success signal; any failure surfaces only as an exception.
	/// </summary>
	public static void DropTable2(string dbPath, string name)
	{
		string commandText = StringLookup.zr(-1936986549) + name;
		using (SQLiteConnection connection = new SQLiteConnection(StringLookup.zr(-1937005382) + dbPath + StringLookup.zr(-1936997219)))
		{
			if (connection.State == System.Data.ConnectionState.Closed)
			{
				connection.Open();
			}
			using (SQLiteCommand command = new SQLiteCommand(commandText, connection))
			{
				command.ExecuteNonQuery();
			}
			if (connection.State == System.Data.ConnectionState.Open)
			{
				connection.Close();
			}
		}
	}

	/// <summary>
	/// Uses the same open-run-close pattern as the first half of DeleteItem2, with a different
	/// looked-up prefix and no follow-up statements.
	/// </summary>
	public static bool ExecuteStatement(string dbPath, string name)
	{
		SQLiteConnection connection = new SQLiteConnection(StringLookup.zr(-1937005382) + dbPath + StringLookup.zr(-1936997219));
		int num = 0;
		bool result = false;
		string commandText = StringLookup.zr(-1936985709) + name;
		using (connection)
		{
			using (SQLiteCommand command = new SQLiteCommand(commandText, connection))
			{
				if (connection.State == System.Data.ConnectionState.Closed)
				{
					connection.Open();
				}
				num = command.ExecuteNonQuery();
			}
			result = (num > 0);
			if (connection.State == System.Data.ConnectionState.Open)
			{
				connection.Close();
			}
		}
		return result;
	}

	/// <summary>
	/// Like DropTable2, this runs one per-name statement on its own connection and ignores the
	/// count. DropSettingsTable, DropMarkTable, DropNoteTable and ExecuteTableCommand follow the
	/// same pattern, each with its own prefix.
	/// </summary>
	public static void DropPageTable(string dbPath, string name)
	{
		string commandText = StringLookup.zr(-1936985639) + name;
		using (SQLiteConnection connection = new SQLiteConnection(StringLookup.zr(-1937005382) + dbPath + StringLookup.zr(-1936997219)))
		{
			if (connection.State == System.Data.ConnectionState.Closed)
			{
				connection.Open();
			}
			using (SQLiteCommand command = new SQLiteCommand(commandText, connection))
			{
				command.ExecuteNonQuery();
			}
			if (connection.State == System.Data.ConnectionState.Open)
			{
				connection.Close();
			}
		}
	}

	public static void DropSettingsTable(string dbPath, string name)
	{
		string commandText = StringLookup.zr(-1936985620) + name;
		using (SQLiteConnection connection = new SQLiteConnection(StringLookup.zr(-1937005382) + dbPath + StringLookup.zr(-1936997219)))
		{
			if (connection.State == System.Data.ConnectionState.Closed)
			{
				connection.Open();
			}
			using (SQLiteCommand command = new SQLiteCommand(commandText, connection))
			{
				command.ExecuteNonQuery();
			}
			if (connection.State == System.Data.ConnectionState.Open)
			{
				connection.Close();
			}
		}
	}

	public static void DropMarkTable(string dbPath, string name)
	{
		string commandText = StringLookup.zr(-1936985814) + name;
		using (SQLiteConnection connection = new SQLiteConnection(StringLookup.zr(-1937005382) + dbPath + StringLookup.zr(-1936997219)))
		{
			if (connection.State == System.Data.ConnectionState.Closed)
			{
				connection.Open();
			}
			using (SQLiteCommand command = new SQLiteCommand(commandText, connection))
			{
				command.ExecuteNonQuery();
			}
			if (connection.State == System.Data.ConnectionState.Open)
			{
				connection.Close();
			}
		}
	}

	public static void DropNoteTable(string dbPath, string name)
	{
		string commandText = StringLookup.zr(-1936985740) + name;
		using (SQLiteConnection connection = new SQLiteConnection(StringLookup.zr(-1937005382) + dbPath + StringLookup.zr(-1936997219)))
		{
			if (connection.State == System.Data.ConnectionState.Closed)
			{
				connection.Open();
			}
			using (SQLiteCommand command = new SQLiteCommand(commandText, connection))
			{
				command.ExecuteNonQuery();
			}
			if (connection.State == System.Data.ConnectionState.Open)
			{
				connection.Close();
			}
		}
	}

	public static void ExecuteTableCommand(string dbPath, string name)
	{
		using (SQLiteConnection connection = new SQLiteConnection(StringLookup.zr(-1937005382) + dbPath + StringLookup.zr(-1936997219)))
		{
			if (connection.State == System.Data.ConnectionState.Closed)
			{
				connection.Open();
			}
			using (SQLiteCommand command = new SQLiteCommand(StringLookup.zr(-1936985934) + name, connection))
			{
				command.ExecuteNonQuery();
			}
			if (connection.State == System.Data.ConnectionState.Open)
			{
				connection.Close();
			}
		}
	}

	/// <summary>
	/// Returns the integer in the looked-up column of the first result row, or -1 when there is no
	/// row, the column is missing or the value does not convert.
	/// </summary>
	public static int ReadCount(string dbPath, string name)
	{
		int result = -1;
		using (SQLiteConnection connection = new SQLiteConnection(StringLookup.zr(-1937005382) + dbPath + StringLookup.zr(-1936997219)))
		{
			if (connection.State == System.Data.ConnectionState.Closed)
			{
				connection.Open();
			}
			// Here name goes through EscapeLiteral and sits between two looked-up pieces, unlike
			// the other methods, which append name unchanged.
			using (SQLiteCommand command = new SQLiteCommand(StringLookup.zr(-1936985862) + EscapeLiteral(name) + StringLookup.zr(-1937003305), connection))
			{
				using (SQLiteDataReader reader = command.ExecuteReader())
				{
					try
					{
						// The return value of Read is not checked. With no rows, the indexer below
						// throws, the empty catch swallows the exception, and result keeps its -1.
						reader.Read();
						result = Convert.ToInt32(reader[StringLookup.zr(-1937003518)].ToString());
					}
					catch
					{
					}
					reader.Dispose();
				}
			}
			if (connection.State == System.Data.ConnectionState.Open)
			{
				connection.Close();
			}
		}
		return result;
	}
}
