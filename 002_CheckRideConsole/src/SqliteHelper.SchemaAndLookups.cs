using System;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;

internal sealed partial class SqliteHelper
{
	private static bool CheckQueryReadable(string ArchPath, string Sql)
	{
		bool result = true;
		// The connection string is a StringLookup.zr prefix, the database path and a
		// StringLookup.zr suffix; every method in this part builds its connection the same way.
		SQLiteConnection connection = new SQLiteConnection(StringLookup.zr(-1937005382) + ArchPath + StringLookup.zr(-1936997219));
		try
		{
			// An exception from Open is not caught inside the try, so it reaches the caller after
			// the finally disposes the connection.
			connection.Open();
			using (SQLiteCommand command = new SQLiteCommand(StringLookup.zr(-1936997186) + Sql, connection))
			{
				// Only the reader step is guarded: if ExecuteReader or the first Read throws,
				// result becomes false. The return value of Read is ignored, so a command that
				// returns no rows still yields true.
				try
				{
					SQLiteDataReader reader = command.ExecuteReader();
					try
					{
						reader.Read();
						reader.Dispose();
					}
					finally
					{
						if (reader != null)
						{
							((IDisposable)reader).Dispose();
						}
					}
				}
				catch
				{
					result = false;
				}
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
		return result;
	}

	/// <summary>
	/// This works like CheckQueryReadable, but the command text puts StringSQL and Sql between
	/// three StringLookup.zr fragments. False means running or reading the command failed. It does
	/// not mean zero rows, because Read's return value is never checked.
	/// </summary>
	private static bool RowExists(string ArchPath, string Sql, string StringSQL)
	{
		bool result = true;
		SQLiteConnection connection = new SQLiteConnection(StringLookup.zr(-1937005382) + ArchPath + StringLookup.zr(-1936997219));
		try
		{
			connection.Open();
			using (SQLiteCommand command = new SQLiteCommand(StringLookup.zr(-1936997213) + StringSQL + StringLookup.zr(-1937003140) + Sql + StringLookup.zr(-1936997155), connection))
			{
				try
				{
					SQLiteDataReader reader = command.ExecuteReader();
					try
					{
						reader.Read();
						reader.Dispose();
					}
					finally
					{
						if (reader != null)
						{
							((IDisposable)reader).Dispose();
						}
					}
				}
				catch
				{
					result = false;
				}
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
		return result;
	}

	/// <summary>
	/// result is never set to false, so the method either returns true or lets an exception from
	/// Open or ExecuteNonQuery escape to the caller.
	/// </summary>
	private static bool DropTable(string ArchPath, string StringSQL)
	{
		bool result = true;
		SQLiteConnection connection = new SQLiteConnection(StringLookup.zr(-1937005382) + ArchPath + StringLookup.zr(-1936997219));
		try
		{
			connection.Open();
			using (SQLiteCommand command = new SQLiteCommand(StringLookup.zr(-1937003067) + StringSQL + StringLookup.zr(-1936997172) + StringLookup.zr(-1936997130), connection))
			{
				command.ExecuteNonQuery();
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
		return result;
	}

	private static bool InsertRow(string ArchPath, string StringSQL1, string StringSQL2, string StringValue)
	{
		bool result = true;
		SQLiteConnection connection = new SQLiteConnection(StringLookup.zr(-1937005382) + ArchPath + StringLookup.zr(-1936997219));
		try
		{
			connection.Open();
			// The pieces are joined in this order: fragment plus StringSQL1, fragment, StringSQL2,
			// fragment, StringValue, closing fragment. As with DropTable, the method returns true
			// or throws.
			using (SQLiteCommand command = new SQLiteCommand(string.Concat(new string[]
			{
				StringLookup.zr(-1937003259) + StringSQL1,
				StringLookup.zr(-1937003223),
				StringSQL2,
				StringLookup.zr(-1937003228),
				StringValue,
				StringLookup.zr(-1937003182)
			}), connection))
			{
				command.ExecuteNonQuery();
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
		return result;
	}

	private static bool UpsertRow(string ArchPath, string StringSQL1, string StringSQL2, string StringValue1, string StringValue2)
	{
		bool result = true;
		SQLiteConnection connection = new SQLiteConnection(StringLookup.zr(-1937005382) + ArchPath + StringLookup.zr(-1936997219));
		try
		{
			connection.Open();
			// Two non-queries run in order on the same open connection. This first one is built
			// from StringSQL1, StringSQL2 and StringValue1.
			using (SQLiteCommand command = new SQLiteCommand(StringLookup.zr(-1937003159) + StringSQL1 + StringLookup.zr(-1937003364) + StringSQL2 + StringLookup.zr(-1937003384) + StringValue1, connection))
			{
				command.ExecuteNonQuery();
			}
			// When StringValue1 equals one particular lookup string, StringValue2 is wrapped in
			// the same StringLookup.zr fragment on both sides. Otherwise it is inserted bare, so
			// for a value v the tail is either fragment+v+fragment or just v.
			using (SQLiteCommand command2 = new SQLiteCommand(string.Concat(new string[]
			{
				StringLookup.zr(-1937003392),
				StringSQL1,
				StringLookup.zr(-1937003342),
				StringSQL2,
				StringLookup.zr(-1937003346),
				(StringValue1 == StringLookup.zr(-1936997245)) ? StringLookup.zr(-1937003305) : "",
				StringValue2,
				(StringValue1 == StringLookup.zr(-1936997245)) ? StringLookup.zr(-1937003305) : ""
			}), connection))
			{
				command2.ExecuteNonQuery();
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
		return result;
	}

	public static void ReadFirstRecord(string ArchPath, out string ChordID, out string CkID, out string CkName)
	{
		// The outputs start empty so that any field not reached below stays empty rather than
		// unassigned.
		ChordID = string.Empty;
		CkID = string.Empty;
		CkName = string.Empty;
		string sql = StringLookup.zr(-1936997367);
		SQLiteConnection connection = new SQLiteConnection(StringLookup.zr(-1937005382) + ArchPath + StringLookup.zr(-1936997219));
		try
		{
			connection.Open();
			using (SQLiteCommand command = new SQLiteCommand(sql, connection))
			{
				using (SQLiteDataReader reader = command.ExecuteReader())
				{
					// If no row is read, the column access below fails and the catch only shows
					// the message. Fields assigned before the failure keep their values, and the
					// rest stay empty.
					reader.Read();
					try
					{
						ChordID = reader[StringLookup.zr(-1936997335)].ToString();
						CkID = reader[StringLookup.zr(-1936997294)].ToString();
						CkName = reader[StringLookup.zr(-1936997305)].ToString();
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.Message);
					}
					reader.Dispose();
				}
			}
		}
		finally
		{
			((IDisposable)connection).Dispose();
		}
	}

	public static void ReplaceAndReinsert(string ArchPath, string ChordID)
	{
		// boolView stays false unless a row is found and its column equals the lookup value.
		// Errors reading that column are swallowed, which also leaves it false.
		bool boolView = false;
		SQLiteConnection connection = new SQLiteConnection(StringLookup.zr(-1937005382) + ArchPath + StringLookup.zr(-1936997219));
		try
		{
			connection.Open();
			using (SQLiteCommand command = new SQLiteCommand(StringLookup.zr(-1937003478) + ChordID, connection))
			{
				using (SQLiteDataReader reader = command.ExecuteReader())
				{
					if (reader.Read())
					{
						try
						{
							boolView = (reader[StringLookup.zr(-1937003395)].ToString() == StringLookup.zr(-1937003422));
						}
						catch
						{
						}
					}
					reader.Dispose();
				}
			}
			if (boolView)
			{
				// The helpers below receive the path and run while this method's connection is
				// still open.
				string[] array = ReadPairs(ArchPath, ChordID.ToString());
				// An empty array skips both ExecuteTableCommand and UpdateValues.
				if (array.Count<string>() > 0)
				{
					for (int i = 0; i < array.Count<string>(); i++)
					{
						array[i] = array[i].Replace(StringLookup.zr(-1937002600), StringLookup.zr(-1937002614));
					}
					// ExecuteTableCommand runs before ChordID is converted, so a ChordID that
					// Convert.ToInt32 cannot parse throws only after that command has run.
					ExecuteTableCommand(ArchPath, ChordID);
					UpdateValues(ArchPath, array, Convert.ToInt32(ChordID));
				}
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
	}

	public static string ListValues(string InitialPath, int ErrorLine, bool exStatus)
	{
		string text = string.Empty;
		SQLiteConnection connection = new SQLiteConnection(StringLookup.zr(-1937005382) + InitialPath + StringLookup.zr(-1936997219));
		try
		{
			connection.Open();
			string s = StringLookup.zr(-1937002620);
			// Any ErrorLine of 0 or more switches to the second base text and appends a clause
			// containing the number. A value of -1 or less keeps the default text.
			bool flag = ErrorLine > -1;
			if (flag)
			{
				s = StringLookup.zr(-1937002553);
				s = s + StringLookup.zr(-1937002669) + ErrorLine.ToString() + StringLookup.zr(-1937003384);
			}
			bool flag2 = exStatus;
			if (flag2)
			{
				s += StringLookup.zr(-1937002681);
			}
			// This suffix is appended in every case, after the optional exStatus fragment.
			s += StringLookup.zr(-1937002649);
			string text2 = string.Empty;
			int num = 0;
			using (SQLiteCommand command = new SQLiteCommand(s, connection))
			{
				SQLiteDataReader reader = command.ExecuteReader();
				try
				{
					while (reader.Read())
					{
						try
						{
							// Values from one column are joined with a lookup separator that is
							// placed before every value but the first. For example, rows a, b, c
							// give a+sep+b+sep+c. num counts only rows that were added, so if the
							// first row fails, the next good row still gets no separator.
							text2 = ((num == 0) ? reader[StringLookup.zr(-1937002871)].ToString() : (StringLookup.zr(-1937005310) + reader[StringLookup.zr(-1937002871)].ToString()));
							text += text2;
							num++;
						}
						catch (Exception ex)
						{
							// A failing row shows a dialog with the current count and the error.
							// The loop then continues, and that row adds nothing to the result.
							DialogHelper2.ShowThreeFieldDialog(num.ToString() + StringLookup.zr(-1937002876) + ex.Message, StringLookup.zr(-1937006376), StringLookup.zr(-1937002819));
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
		return text;
	}
}
