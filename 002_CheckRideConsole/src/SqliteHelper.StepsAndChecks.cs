/*
 * Reads text data from a SQLite database file, opening a new connection for each query. Every
 * connection string is the given path placed between the same prefix and suffix strings.
 * TryLoadColumns runs three lookups in a chain, each feeding the text of the next: a value read
 * for the table, then a record id for the item, then two columns of that record, which it splits
 * on '#'. ReadRecords and ReadExtendedRecords first size an array with a count query, then fill it
 * with one string per returned row, made by joining named columns in a fixed order with a
 * separator string. Errors while reading a value are shown in a dialog and do not propagate. An
 * exception from opening a connection or running a command is not caught and reaches the caller
 * after the finally blocks dispose what was created.
 */
using System;
using System.Data;
using System.Data.SQLite;

internal sealed partial class SqliteHelper
{
	/// <summary>
	/// Returns true only when none of the three stages reaches its catch. The stages run in order
	/// even after an earlier one fails, so a later query is then built with the empty text still
	/// left in linkedTable or recordId. Each failing stage shows its own dialog. The out arrays
	/// keep whatever was last assigned, which is an empty array unless the third stage got as far
	/// as setting firstValues.
	/// </summary>
	public static bool TryLoadColumns(string databasePath, string table, string itemName, out string[] firstValues, out string[] secondValues)
	{
    SQLiteConnection firstConnection;
    SQLiteConnection secondConnection;
    SQLiteConnection thirdConnection;
    SQLiteDataReader thirdReader;
    bool result;
    SQLiteDataReader firstReader;
    SQLiteDataReader secondReader;
    // Starts empty so the second and third query texts can still be built when the first read
    // fails.
    string linkedTable = string.Empty;
    SQLiteCommand firstCommand;
    SQLiteCommand secondCommand;
    SQLiteCommand thirdCommand;
    // Filled by the second stage and appended to the third query text exactly as it was read.
    string recordId = string.Empty;  
    result = true;
    // Out parameters must be assigned before the method can return; these empty arrays are what
    // the caller gets when no stage reaches the split.
    firstValues = new string[] { };
		secondValues = new string[] { };
		// Each stage opens and closes its own connection on the same path, so no connection or
		// reader is shared between the three queries.
		firstConnection = new SQLiteConnection(StringLookup.zr(-1937005382) + databasePath + StringLookup.zr(-1936997219));
		try
		{
      firstConnection.Open();
      // The table argument is passed through EscapeLiteral before it is placed between the two
      // fixed pieces of query text.
      firstCommand = new SQLiteCommand(StringLookup.zr(-1937001433) + EscapeLiteral(table) + StringLookup.zr(-1937003305), firstConnection);
			try
			{
        firstReader = firstCommand.ExecuteReader();
				try
				{
					try
					{
						// Only the first row is used, and the result of Read is not checked. When
						// no row comes back, the column access below is what fails, and the catch
						// handles it.
						firstReader.Read();
						linkedTable = firstReader[StringLookup.zr(-1937003518)].ToString();
					}
          catch (Exception ex)
					{
            // The failure is recorded and shown, not thrown, so control goes on to the second
            // stage with linkedTable still empty.
            result = false;
            DialogHelper2.ShowThreeFieldDialog(ex.Message, StringLookup.zr(-1937006376), StringLookup.zr(-1937002819));
					}
          // The reader is disposed here on the normal path; the finally below releases it as well
          // when an exception escapes the inner try.
          firstReader.Dispose();
				}
				finally
				{
					if (firstReader != null)
					{
            ((IDisposable)firstReader).Dispose();
					}
				}
        firstCommand.Dispose();
			}
			finally
			{
        ((IDisposable)firstCommand).Dispose();
			}
			// The connection is closed before it is disposed, and the next stage then opens a new
			// connection on the same path.
			if (firstConnection.State != ConnectionState.Closed)
			{
        firstConnection.Close();
			}
      firstConnection.Dispose();
		}
		finally
		{
			((IDisposable)firstConnection).Dispose();
		}
		secondConnection = new SQLiteConnection(StringLookup.zr(-1937005382) + databasePath + StringLookup.zr(-1936997219));
		try
		{
      secondConnection.Open();
      // This query text joins the value found by the first stage with the escaped item name, so
      // its result depends on the first stage having run. The column it reads becomes recordId.
      secondCommand = new SQLiteCommand(StringLookup.zr(-1937000552) + linkedTable + StringLookup.zr(-1937000538) + EscapeLiteral(itemName) + StringLookup.zr(-1937003305), secondConnection);
			try
			{
        secondReader = secondCommand.ExecuteReader();
				try
				{
					try
					{
						secondReader.Read();
						recordId = secondReader[StringLookup.zr(-1937000499)].ToString();
					}
          catch (Exception ex)
					{
            // Same dialog captions as the first stage. recordId stays empty and the third query is
            // still built with it.
            result = false;
            DialogHelper2.ShowThreeFieldDialog(ex.Message, StringLookup.zr(-1937006376), StringLookup.zr(-1937002819));
					}
          secondReader.Dispose();
				}
				finally
				{
					if (secondReader != null)
					{
            ((IDisposable)secondReader).Dispose();
					}
				}
        secondCommand.Dispose();
			}
			finally
			{
        ((IDisposable)secondCommand).Dispose();
			}
			// Closing here releases the second connection before the third one is opened, so at
			// most one connection from this method is open at a time.
			if (secondConnection.State != ConnectionState.Closed)
			{
        secondConnection.Close();
			}
      secondConnection.Dispose();
		}
		finally
		{
			((IDisposable)secondConnection).Dispose();
		}
		thirdConnection = new SQLiteConnection(StringLookup.zr(-1937005382) + databasePath + StringLookup.zr(-1936997219));
		try
		{
      thirdConnection.Open();
      // The third query text is built from the first-stage value and recordId, so both earlier
      // reads determine which record is fetched.
      thirdCommand = new SQLiteCommand(StringLookup.zr(-1937000450) + linkedTable + StringLookup.zr(-1937000671) + recordId, thirdConnection);
			try
			{
        thirdReader = thirdCommand.ExecuteReader();
				try
				{
					try
					{
						thirdReader.Read();
						// Both columns are passed through SanitizeText and then split on '#'. For
						// example, sanitized text "a#b#c" gives the three elements a, b and c. An
						// empty sanitized text gives an array holding one empty string, not an
						// empty array.
						firstValues = UnitConverter.SanitizeText(thirdReader[StringLookup.zr(-1937000630)].ToString()).Split(new char[]
						{
							'#'
						});
						// firstValues is already assigned when this line runs, so if reading this
						// second column fails, the caller gets the split first column alongside
						// the empty secondValues.
						secondValues = UnitConverter.SanitizeText(thirdReader[StringLookup.zr(-1937000578)].ToString()).Split(new char[]
						{
							'#'
						});
					}
          catch (Exception ex)
					{
            // result becomes false, but neither out array is reset, so any value already split
            // stays visible to the caller.
            result = false;
            DialogHelper2.ShowThreeFieldDialog(ex.Message, StringLookup.zr(-1937006376), StringLookup.zr(-1937002819));
					}
          // On the normal path the reader is disposed here before the command and connection, the
          // reverse of the order in which they were created.
          thirdReader.Dispose();
				}
				finally
				{
					if (thirdReader != null)
					{
            ((IDisposable)thirdReader).Dispose();
					}
				}
        thirdCommand.Dispose();
			}
			finally
			{
        ((IDisposable)thirdCommand).Dispose();
			}
			if (thirdConnection.State != ConnectionState.Closed)
			{
        thirdConnection.Close();
			}
      thirdConnection.Dispose();
		}
		finally
		{
			((IDisposable)thirdConnection).Dispose();
		}
		// True only means that no stage hit its catch. It does not mean the split arrays hold more
		// than one element.
		return result;
	}

	/// <summary>
	/// Builds one string per row returned for table, each joining a fixed list of named columns
	/// with the same separator. The array length is set beforehand by a separate count query, so
	/// the count and the row query must cover the same rows.
	/// </summary>
	public static string[] ReadRecords(string databasePath, string table)
	{
    
    SQLiteConnection connection;
    SQLiteDataReader reader;
    string line = string.Empty;
    int index = 0;
    string[] rows;
    // ExecuteScalarInt runs the count query with table bound to the @id parameter, so the value is
    // passed as a parameter and not spliced into the text. A count of zero gives an empty array.
    rows = new string[SqliteHelper.ExecuteScalarInt(databasePath, StringLookup.zr(-1937000605) + "@id", new SQLiteParameter("@id", table))];
		connection = new SQLiteConnection(StringLookup.zr(-1937005382) + databasePath + StringLookup.zr(-1936997219));
		try
		{
      connection.Open();
      // The row query binds table to @id in the same way as the count query, with a fixed suffix
      // after the parameter that the count query here does not have.
      SQLiteCommand command = new SQLiteCommand(StringLookup.zr(-1937000793) + "@id" + StringLookup.zr(-1937000728), connection);
      command.Parameters.AddWithValue("@id", table);
			try
			{
        reader = command.ExecuteReader();
				try
				{
          // Every returned row is tried, and a failure in one row does not end the loop.
          while (reader.Read())
					{
						try
						{
							// Columns are read by name in this fixed order and joined with the
							// separator string, so a caller that splits the line on that separator
							// finds each field at a fixed position. A NULL column turns into empty
							// text through ToString.
							line = string.Concat(new string[]
							{
                reader[StringLookup.zr(-1937000941)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937000499)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937000957)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937000911)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937000915)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937000872)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937000888)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937000833)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937000862)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937000047)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937000060)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937000021)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1936999969)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1936999987)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1936999952)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937000168)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937000186)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937000146)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937000108)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937000071)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937002238)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937002003)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937001493)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937001701)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937001718)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937000086)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937000290)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937000318)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937000268)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937000232)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937000254)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937000205)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937000219)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937002189)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937002222)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937002205)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937002147)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937002243)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937002161)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937002115)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937000982)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937001196)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937001159)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937001175)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937004691)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937004922)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937004876)].ToString()
							});
							// rows[index] is still null here, and concatenating null with line
							// yields line, so the slot simply receives the row text. A row beyond
							// the counted length throws on this index and goes to the catch.
							rows[index] = rows[index] + line;
							// index advances only after a row is stored, so a failed row leaves no
							// gap: the next good row takes its slot, and any unused slots at the
							// end stay null.
							index++;
						}
            catch (Exception ex)
						{
              // A failing row, such as one with a missing column or one beyond the array length,
              // is shown in a dialog and skipped.
              DialogHelper2.ShowThreeFieldDialog(ex.Message, StringLookup.zr(-1937006376), StringLookup.zr(-1937002819));
						}
					}
          // The reader is released once all rows are read; the finally below covers the case where
          // an exception escapes the loop.
          reader.Dispose();
				}
				finally
				{
					if (reader != null)
					{
            ((IDisposable)reader).Dispose();
					}
				}
        command.Dispose();
			}
			finally
			{
        ((IDisposable)command).Dispose();
			}
			// The connection is closed only if it is still open, and then disposed.
			if (connection.State != ConnectionState.Closed)
			{
        connection.Close();
			}
      connection.Dispose();
		}
		finally
		{
			((IDisposable)connection).Dispose();
		}
		// Slots hold the joined lines in read order. Trailing entries are null when fewer rows
		// were stored than the count reported.
		return rows;
	}

	public static string[] ReadExtendedRecords(string databasePath, string table)
	{
    
    SQLiteConnection connection;
    SQLiteDataReader reader;
    string line = string.Empty;
    int index = 0;
    string[] rows;
    // The count query sizes the array before any row is read; table is bound to @id just as in the
    // row query below.
    rows = new string[SqliteHelper.ExecuteScalarInt(databasePath, StringLookup.zr(-1937000436) + "@id" + StringLookup.zr(-1937000728), new SQLiteParameter("@id", table))];
		connection = new SQLiteConnection(StringLookup.zr(-1937005382) + databasePath + StringLookup.zr(-1936997219));
		try
		{
      connection.Open();
      // The row query binds table to @id in the same way, so both queries see the same parameter
      // value.
      SQLiteCommand command = new SQLiteCommand(StringLookup.zr(-1937000325) + "@id" + StringLookup.zr(-1937000728), connection);
      command.Parameters.AddWithValue("@id", table);
			try
			{
        reader = command.ExecuteReader();
				try
				{
          // Each row is tried on its own; rows that fail are skipped and do not end the loop.
          while (reader.Read())
					{
						try
						{
							// Two columns in the middle of the list, the same two that
							// TryLoadColumns splits on '#', are passed through SanitizeText. Here
							// they are not split, and each stays a single field of the joined
							// line.
							line = string.Concat(new string[]
							{
                reader[StringLookup.zr(-1937000941)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937000499)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1936999545)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1936999499)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1936999460)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1936999473)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1936999434)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1936999650)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1936999674)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1936999633)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1936999586)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1936999603)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1936999564)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937002074)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1936999780)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1936999802)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1936999767)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1936999720)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1936999741)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937003799)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937003804)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1936999701)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1936999905)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937004009)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937004030)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937003971)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937003992)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937003941)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937003946)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937003967)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937003905)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937003927)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937003931)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937003114)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937003136)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937003087)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937003092)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1936999922)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1936999880)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1936999893)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1936999854)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1936999814)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1936999829)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1936999021)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1936999028)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1936998990)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1936999002)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1936998965)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1936998920)].ToString(),
								StringLookup.zr(-1937005310),
                UnitConverter.SanitizeText(reader[StringLookup.zr(-1937000630)].ToString()),
								StringLookup.zr(-1937005310),
                UnitConverter.SanitizeText(reader[StringLookup.zr(-1937000578)].ToString()),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1936998929)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1936999149)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1936999161)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1936999133)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1936999092)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1936999054)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1936999272)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1936999289)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1936999243)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1936999213)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1936999170)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1936999185)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1936999404)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1936999374)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1936999389)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1936999340)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937003824)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937003839)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937004591)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937004576)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937004783)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937004797)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937004752)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937004765)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937004361)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937004378)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937004332)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937004293)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937004298)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937004320)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937004525)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937004531)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937004494)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937004512)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937004458)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937004424)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937004428)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937004441)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937003625)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937003590)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937003614)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937003555)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937003746)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937003764)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937003583)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937003529)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937003704)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937003708)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937003657)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937003673)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937003886)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937003892)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937003841)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937003851)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937003866)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937004037)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937004051)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937004231)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937004249)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937004223)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937004177)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937004407)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937003721)].ToString(),
								StringLookup.zr(-1937005310),
                reader[StringLookup.zr(-1937003737)].ToString()
							});
							// Same slot rule as ReadRecords: the null slot plus line gives line,
							// and index advances only after a row is stored.
							rows[index] = rows[index] + line;
							index++;
						}
            catch (Exception ex)
						{
              // Row errors are shown in a dialog and skipped, not rethrown, so the method still
              // returns the array.
              DialogHelper2.ShowThreeFieldDialog(ex.Message, StringLookup.zr(-1937006376), StringLookup.zr(-1937002819));
						}
					}
          reader.Dispose();
				}
				finally
				{
					if (reader != null)
					{
            ((IDisposable)reader).Dispose();
					}
				}
        command.Dispose();
			}
			finally
			{
        ((IDisposable)command).Dispose();
			}
			if (connection.State != ConnectionState.Closed)
			{
        connection.Close();
			}
      connection.Dispose();
		}
		finally
		{
			((IDisposable)connection).Dispose();
		}
		// Callers must allow for null entries at the end of the array when fewer rows were stored
		// than counted.
		return rows;
	}
}
