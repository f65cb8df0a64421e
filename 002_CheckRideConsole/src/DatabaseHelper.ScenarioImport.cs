/*
 * Reads and writes rows of the SQLite table tblSetting, selected by shop id and type id or by row
 * id, with each method opening its own connection from connectionString. The read methods take the
 * first matching row and fall back to preset defaults, an empty string, -1 or a false flag when no
 * row matches or a column will not convert. The import path starts with TrySetCurrentIndex, which
 * feeds a pipe-delimited row to SavePipeRecord and stores the id of the overwritten row in
 * AppPaths.SelectedIndex. TrySaveRecord and the TryAssignGroup methods then target
 * AppPaths.SelectedIndex, so TrySetCurrentIndex has to run first. Images move between the shared
 * PreviewImage and DefaultText fields and the picture and datevalue columns as JPEG bytes, and
 * failures become return values or a DialogHelper2 dialog.
 */
using System;
using System.Data.SQLite;
using System.Drawing;
using System.IO;

internal sealed partial class DatabaseHelper
{
	/// <summary>
	/// Returns the setting column of the first row that matches both keys. If no row matches, Read
	/// returns false and the empty string is returned. A NULL setting also comes back as an empty
	/// string, because the value's ToString is used.
	/// </summary>
	public static string ReadStringField(string shopId, string typeId)
	{
		string result = string.Empty;
		string commandText = "SELECT setting from tblSetting WHERE shopID = @shopID AND typeID = @typeID";
		using (SQLiteConnection sQLiteConnection = new SQLiteConnection(connectionString))
		{
			sQLiteConnection.Open();
			using (SQLiteCommand sQLiteCommand = new SQLiteCommand(commandText, sQLiteConnection))
			{
				sQLiteCommand.Parameters.AddWithValue("@shopID", shopId);
				sQLiteCommand.Parameters.AddWithValue("@typeID", typeId);
				using (SQLiteDataReader sQLiteDataReader = sQLiteCommand.ExecuteReader())
				{
					if (sQLiteDataReader.Read())
					{
						result = sQLiteDataReader["setting"].ToString();
					}
					sQLiteDataReader.Dispose();
				}
				sQLiteCommand.Dispose();
			}
			if (sQLiteConnection.State != System.Data.ConnectionState.Closed)
			{
				sQLiteConnection.Close();
			}
			sQLiteConnection.Dispose();
		}
		return result;
	}

	/// <summary>
	/// The result starts as true and becomes false only when reading a column throws. The usual
	/// case is no matching row: Read is not checked, so indexing the reader with no current row
	/// throws. On failure every out value stays empty.
	/// </summary>
	public static bool TryReadNameFields(string shopId, string typeId, out string setting, out string numericValue, out string textValue)
	{
		bool result = true;
		setting = string.Empty;
		numericValue = string.Empty;
		textValue = string.Empty;
		using (SQLiteConnection sQLiteConnection = new SQLiteConnection(connectionString))
		{
			sQLiteConnection.Open();
			using (SQLiteCommand sQLiteCommand = new SQLiteCommand("SELECT setting,numericvalue,textvalue from tblSetting WHERE shopID = @shopID AND typeID = @typeID", sQLiteConnection))
			{
				sQLiteCommand.Parameters.AddWithValue("@shopID", shopId);
				sQLiteCommand.Parameters.AddWithValue("@typeID", typeId);
				using (SQLiteDataReader sQLiteDataReader = sQLiteCommand.ExecuteReader())
				{
					sQLiteDataReader.Read();
					try
					{
						setting = sQLiteDataReader["setting"].ToString();
						numericValue = sQLiteDataReader["numericvalue"].ToString();
						textValue = sQLiteDataReader["textvalue"].ToString();
					}
					catch
					{
						result = false;
					}
					sQLiteDataReader.Dispose();
				}
				sQLiteCommand.Dispose();
			}
			if (sQLiteConnection.State != System.Data.ConnectionState.Closed)
			{
				sQLiteConnection.Close();
			}
			sQLiteConnection.Dispose();
		}
		return result;
	}

	/// <summary>
	/// Every out value gets a default before the query runs, so each one has a value even when the
	/// method returns false.
	/// </summary>
	public static bool TryReadFullRecord(string shopId, string typeId, out int setting, out string floatValue, out string textValue, out string licenseStart, out int licenseEnd, out int numericValue, out int numericValueLast500, out string textValue500, out int numericValue500, out int numericValue500Last500, out string numericValueLastDaily, out string dateValueStart, out string textValueStart, out double toleranceSpdBlackZone, out double toleranceSpdRedZone, out double toleranceSpdOrangeZone, out double toleranceVarSpdZone, out double toleranceReactionTime, out bool toleranceReaction, out bool toleranceSlowHalfStop, out bool toleranceReactionTimeStart)
	{
		bool success = false;
		setting = -1;
		floatValue = string.Empty;
		textValue = "2019-03-07";
		licenseStart = "2019-09-10";
		licenseEnd = 100;
		numericValue = 5;
		numericValueLast500 = 75;
		textValue500 = string.Empty;
		numericValue500 = 0;
		numericValue500Last500 = 0;
		numericValueLastDaily = string.Empty;
		dateValueStart = string.Empty;
		textValueStart = string.Empty;
		toleranceSpdBlackZone = 1.0;
		toleranceSpdRedZone = 1.0;
		toleranceSpdOrangeZone = 1.0;
		toleranceVarSpdZone = 1.0;
		toleranceReactionTime = 1.0;
		toleranceReaction = true;
		toleranceSlowHalfStop = true;
		toleranceReactionTimeStart = true;
		using (SQLiteConnection sQLiteConnection = new SQLiteConnection(connectionString))
		{
			sQLiteConnection.Open();
			using (SQLiteCommand sQLiteCommand = new SQLiteCommand("SELECT setting,floatvalue,textvalue,licenseStart,licenseEnd,numericvalue,numericvaluelast500,numericvalue500,textvalue500,numericvalue500Last500, datevalue,datevalueStart, textvalueStart, numericvalueLastDaily, datevalueLastDaily, toleranceSpdBlackZone, toleranceSpdRedZone, toleranceSpdOrangeZone, toleranceReaction, toleranceSlowHalfStop, toleranceVarSpdZone, toleranceReactionTime, toleranceReactionTimeStart from tblSetting WHERE shopID = @shopID AND typeID = @typeID", sQLiteConnection))
			{
				sQLiteCommand.Parameters.AddWithValue("@shopID", shopId);
				sQLiteCommand.Parameters.AddWithValue("@typeID", typeId);
				using (SQLiteDataReader sQLiteDataReader = sQLiteCommand.ExecuteReader())
				{
					// Read's result is ignored. When no row matches, the first column access
					// throws and is caught, and only the defaults are returned.
					sQLiteDataReader.Read();
					try
					{
						// Columns are converted one at a time in this order. If a conversion
						// throws, the values already assigned keep the data from the database and
						// the later ones keep their defaults. For example, if licenseEnd holds
						// text that is not an integer, setting, floatValue, textValue and
						// licenseStart come from the row and everything from licenseEnd on stays
						// at its default. A NULL numeric column turns into "" and also makes
						// Convert throw.
						setting = Convert.ToInt32(sQLiteDataReader["setting"].ToString());
						floatValue = sQLiteDataReader["floatvalue"].ToString();
						textValue = sQLiteDataReader["textvalue"].ToString();
						licenseStart = sQLiteDataReader["licenseStart"].ToString();
						licenseEnd = Convert.ToInt32(sQLiteDataReader["licenseEnd"].ToString());
						numericValue = Convert.ToInt32(sQLiteDataReader["numericvalue"].ToString());
						numericValueLast500 = Convert.ToInt32(sQLiteDataReader["numericvaluelast500"].ToString());
						textValue500 = sQLiteDataReader["textvalue500"].ToString();
						numericValue500 = Convert.ToInt32(sQLiteDataReader["numericvalue500"].ToString());
						numericValue500Last500 = Convert.ToInt32(sQLiteDataReader["numericvalue500Last500"].ToString());
						numericValueLastDaily = sQLiteDataReader["numericvalueLastDaily"].ToString();
						dateValueStart = sQLiteDataReader["datevalueStart"].ToString();
						textValueStart = sQLiteDataReader["textvalueStart"].ToString();
						toleranceSpdBlackZone = Convert.ToDouble(sQLiteDataReader["toleranceSpdBlackZone"].ToString());
						toleranceSpdRedZone = Convert.ToDouble(sQLiteDataReader["toleranceSpdRedZone"].ToString());
						toleranceSpdOrangeZone = Convert.ToDouble(sQLiteDataReader["toleranceSpdOrangeZone"].ToString());
						toleranceVarSpdZone = Convert.ToDouble(sQLiteDataReader["toleranceVarSpdZone"].ToString());
						toleranceReactionTime = Convert.ToDouble(sQLiteDataReader["toleranceReactionTime"].ToString());
						// These flags are true only when the column's text is exactly "1". Any
						// other value, NULL included, gives false.
						toleranceReaction = ((sQLiteDataReader["toleranceReaction"].ToString() == "1") ? true : false);
						toleranceSlowHalfStop = ((sQLiteDataReader["toleranceSlowHalfStop"].ToString() == "1") ? true : false);
						toleranceReactionTimeStart = ((sQLiteDataReader["toleranceReactionTimeStart"].ToString() == "1") ? true : false);
						success = true;
					}
					catch
					{
						success = false;
					}
					sQLiteDataReader.Dispose();
				}
				sQLiteCommand.Dispose();
			}
			if (sQLiteConnection.State != System.Data.ConnectionState.Closed)
			{
				sQLiteConnection.Close();
			}
			sQLiteConnection.Dispose();
		}
		return success;
	}

	/// <summary>
	/// Filters on shopID alone, so when a shop has several rows the values come from whichever row
	/// the reader returns first. The return value is that row's shopId, which is read first. An
	/// empty result therefore means no row was read, and a non-empty result means at least the
	/// shopId was read.
	/// </summary>
	public static string ReadRecordText(string shopId, out int setting, out double floatValue, out double floatValue2, out int id, out bool spdBlackZone, out bool spdRedZone, out bool spdOrangeZone, out bool reaction, out bool slowHalfStop, out bool varSpdZone, out bool reactionTime, out string reactionTimeStart)
	{
		string result = string.Empty;
		setting = -1;
		floatValue = 0.0;
		floatValue2 = 0.0;
		id = 0;
		spdBlackZone = false;
		spdRedZone = false;
		spdOrangeZone = false;
		reaction = false;
		slowHalfStop = false;
		varSpdZone = false;
		reactionTime = false;
		reactionTimeStart = string.Empty;
		using (SQLiteConnection sQLiteConnection = new SQLiteConnection(connectionString))
		{
			sQLiteConnection.Open();
			using (SQLiteCommand sQLiteCommand = new SQLiteCommand("SELECT id,setting,shopId,floatvalue,floatvalue2,numericvalue,toleranceSpdBlackZone, toleranceSpdRedZone, toleranceSpdOrangeZone, toleranceReaction, toleranceSlowHalfStop, toleranceVarSpdZone, toleranceReactionTime, toleranceReactionTimeStart, textvalue from tblSetting WHERE shopID = @shopID", sQLiteConnection))
			{
				sQLiteCommand.Parameters.AddWithValue("@shopID", shopId);
				using (SQLiteDataReader sQLiteDataReader = sQLiteCommand.ExecuteReader())
				{
					sQLiteDataReader.Read();
					try
					{
						// The catch below is empty. After a conversion failure, the outputs
						// assigned before it keep their row values, the rest keep their defaults,
						// and the caller gets no signal beyond that.
						result = sQLiteDataReader["shopId"].ToString();
						setting = Convert.ToInt32(sQLiteDataReader["setting"].ToString());
						id = Convert.ToInt32(sQLiteDataReader["id"].ToString());
						floatValue = Convert.ToDouble(sQLiteDataReader["floatvalue"].ToString());
						floatValue2 = Convert.ToDouble(sQLiteDataReader["floatvalue2"].ToString());
						spdBlackZone = ((sQLiteDataReader["toleranceSpdBlackZone"].ToString() == "1") ? true : false);
						spdRedZone = ((sQLiteDataReader["toleranceSpdRedZone"].ToString() == "1") ? true : false);
						spdOrangeZone = ((sQLiteDataReader["toleranceSpdOrangeZone"].ToString() == "1") ? true : false);
						reaction = ((sQLiteDataReader["toleranceReaction"].ToString() == "1") ? true : false);
						slowHalfStop = ((sQLiteDataReader["toleranceSlowHalfStop"].ToString() == "1") ? true : false);
						varSpdZone = ((sQLiteDataReader["toleranceVarSpdZone"].ToString() == "1") ? true : false);
						reactionTime = ((sQLiteDataReader["toleranceReactionTime"].ToString() == "1") ? true : false);
						// This one value is passed through as raw text, while the columns above
						// are reduced to a comparison with "1".
						reactionTimeStart = sQLiteDataReader["toleranceReactionTimeStart"].ToString();
					}
					catch
					{
					}
					sQLiteDataReader.Dispose();
				}
				sQLiteCommand.Dispose();
			}
			if (sQLiteConnection.State != System.Data.ConnectionState.Closed)
			{
				sQLiteConnection.Close();
			}
			sQLiteConnection.Dispose();
		}
		return result;
	}

	/// <summary>
	/// Looks up a row by its id column and returns setting as an integer. It returns -1 when no row
	/// exists, when setting is NULL, or when setting is not an integer.
	/// </summary>
	public static int ReadIntField(string id)
	{
		int result = -1;
		using (SQLiteConnection sQLiteConnection = new SQLiteConnection(connectionString))
		{
			sQLiteConnection.Open();
			using (SQLiteCommand sQLiteCommand = new SQLiteCommand("SELECT setting from tblSetting WHERE id = @id", sQLiteConnection))
			{
				sQLiteCommand.Parameters.AddWithValue("@id", id);
				using (SQLiteDataReader sQLiteDataReader = sQLiteCommand.ExecuteReader())
				{
					sQLiteDataReader.Read();
					try
					{
						result = Convert.ToInt32(sQLiteDataReader["setting"].ToString());
					}
					catch
					{
						result = -1;
					}
					sQLiteDataReader.Dispose();
				}
				sQLiteCommand.Dispose();
			}
			if (sQLiteConnection.State != System.Data.ConnectionState.Closed)
			{
				sQLiteConnection.Close();
			}
			sQLiteConnection.Dispose();
		}
		return result;
	}

	/// <summary>
	/// The stream wraps the given array. The Write call overwrites it with the same bytes and
	/// leaves the position at the end. The stream is not disposed, because a Bitmap created from a
	/// stream needs that stream to stay open for the image's lifetime.
	/// </summary>
	public static Image BytesToImage(byte[] bytes)
	{
		MemoryStream memoryStream = new MemoryStream(bytes, 0, bytes.Length);
		memoryStream.Write(bytes, 0, bytes.Length);
		return new Bitmap(memoryStream);
	}

	/// <summary>
	/// Reads datevalue and picture of the shop's typeID 80 row with two queries on one connection.
	/// The empty catch means the two outputs can end up in different states. If no row exists, both
	/// stay empty or null. If the row exists but picture is NULL, the cast to byte[] throws, so
	/// text is filled and image stays null.
	/// </summary>
	public static void LoadImageRecord(string shopId, out string text, out Image image)
	{
		text = string.Empty;
		image = null;
		using (SQLiteConnection sQLiteConnection = new SQLiteConnection(connectionString))
		{
			sQLiteConnection.Open();
			try
			{
				// The type id is part of the SQL string as a literal, and only the shop id is a
				// parameter.
				using (SQLiteCommand sQLiteCommand = new SQLiteCommand("SELECT datevalue from tblSetting WHERE shopID = @shopID AND typeID = " + "80", sQLiteConnection))
				{
					sQLiteCommand.Parameters.AddWithValue("@shopID", shopId);
					using (SQLiteDataReader sQLiteDataReader = sQLiteCommand.ExecuteReader())
					{
						sQLiteDataReader.Read();
						text = sQLiteDataReader["datevalue"].ToString();
					}
				}
				using (SQLiteCommand sQLiteCommand2 = new SQLiteCommand("SELECT picture from tblSetting WHERE shopID = @shopID AND typeID = " + "80", sQLiteConnection))
				{
					sQLiteCommand2.Parameters.AddWithValue("@shopID", shopId);
					using (SQLiteDataReader sQLiteDataReader2 = sQLiteCommand2.ExecuteReader())
					{
						sQLiteDataReader2.Read();
						byte[] bytes = (byte[])sQLiteDataReader2[0];
						image = BytesToImage(bytes);
					}
				}
			}
			catch
			{
			}
			if (sQLiteConnection.State != System.Data.ConnectionState.Closed)
			{
				sQLiteConnection.Close();
			}
			sQLiteConnection.Dispose();
		}
	}

	/// <summary>
	/// Joins every typeID 82 row of the shop into one string, in the form "datevalue|textvalue",
	/// with ", " between rows. For example, rows (A, x) and (B, y) give "A|x, B|y", and no rows
	/// give an empty string.
	/// </summary>
	public static string ReadJoinedRows(string shopId)
	{
		string result = string.Empty;
		using (SQLiteConnection sQLiteConnection = new SQLiteConnection(connectionString))
		{
			sQLiteConnection.Open();
			string cmdText = "SELECT datevalue, textvalue from tblSetting WHERE typeID = 82 AND shopID = @shopID";
			string entry = string.Empty;
			int count = 0;
			using (SQLiteCommand sQLiteCommand = new SQLiteCommand(cmdText, sQLiteConnection))
			{
				sQLiteCommand.Parameters.AddWithValue("@shopID", shopId);
				using (SQLiteDataReader sQLiteDataReader = sQLiteCommand.ExecuteReader())
				{
					while (sQLiteDataReader.Read())
					{
						try
						{
							// The count rises only after a row is appended. If the first row fails
							// and shows the dialog, the next row that succeeds becomes the first
							// entry and has no leading comma.
							entry = ((count != 0) ? (", " + sQLiteDataReader["datevalue"].ToString() + "|" + sQLiteDataReader["textvalue"].ToString()) : (sQLiteDataReader["datevalue"].ToString() + "|" + sQLiteDataReader["textvalue"].ToString()));
							result += entry;
							count++;
						}
						catch (Exception ex)
						{
							DialogHelper2.ShowThreeFieldDialog(ex.Message, "Fehler", "Shared_Common_Repository/fvc");
						}
					}
					sQLiteDataReader.Dispose();
				}
				sQLiteCommand.Dispose();
			}
			if (sQLiteConnection.State != System.Data.ConnectionState.Closed)
			{
				sQLiteConnection.Close();
			}
			sQLiteConnection.Dispose();
		}
		return result;
	}

	/// <summary>
	/// Turns the exported row of the given id into a pipe-delimited line and overwrites a slot row
	/// with it through SavePipeRecord. The resulting row id becomes AppPaths.SelectedIndex, and the
	/// later import calls use that id. It returns false only on an exception, in which case
	/// SelectedIndex keeps its old value. When SavePipeRecord finds no slot, it returns -1 without
	/// throwing, so SelectedIndex becomes -1 and this method still returns true.
	/// </summary>
	public static bool TrySetCurrentIndex(int id, string source, int index)
	{
		bool result = true;
		try
		{
			AppPaths.SelectedIndex = SavePipeRecord(SqliteHelper.ExportTable(source, id.ToString(), "setting", false), index);
		}
		catch
		{
			result = false;
		}
		return result;
	}

	/// <summary>
	/// SaveImageBlob writes whatever DefaultText and PreviewImage hold. They are cleared first so
	/// values left from an earlier call cannot be written to the new row when the load does not set
	/// them. They are cleared again afterwards so the shared state does not carry into the next
	/// call. The row id used is AppPaths.SelectedIndex, so TrySetCurrentIndex must have run before
	/// this.
	/// </summary>
	public static bool TrySaveRecord(int id, string source)
	{
		bool result = true;
		DefaultText = string.Empty;
		PreviewImage = null;
		try
		{
			SqliteHelper.LoadImageResources(source, id.ToString());
			SaveImageBlob(AppPaths.SelectedIndex.ToString());
		}
		catch
		{
			result = false;
		}
		DefaultText = string.Empty;
		PreviewImage = null;
		return result;
	}

	/// <summary>
	/// Reads rows for the given id from the source and passes them to InsertBasicRecords, keyed by
	/// AppPaths.SelectedIndex. It returns that method's result, or false if anything throws.
	/// TryAssignGroupTwo through TryAssignGroupSix follow the same pattern, each with its own
	/// reader and insert pair.
	/// </summary>
	public static bool TryAssignGroupOne(int id, string source)
	{
		bool result = true;
		try
		{
			result = InsertBasicRecords(SqliteHelper.ReadRecords(source, id.ToString()), AppPaths.SelectedIndex);
		}
		catch
		{
			result = false;
		}
		return result;
	}

	public static bool TryAssignGroupTwo(int id, string source)
	{
		bool result = true;
		try
		{
			result = InsertFullRecords(SqliteHelper.ReadExtendedRecords(source, id.ToString()), AppPaths.SelectedIndex);
		}
		catch
		{
			result = false;
		}
		return result;
	}

	public static bool TryAssignGroupThree(int id, string source)
	{
		bool result = true;
		try
		{
			result = InsertSummaryRecords(SqliteHelper.LoadRecordRows(source, id.ToString()), AppPaths.SelectedIndex);
		}
		catch
		{
			result = false;
		}
		return result;
	}

	public static bool TryAssignGroupFour(int id, string source)
	{
		bool result = true;
		try
		{
			result = InsertDetailRows(SqliteHelper.LoadRecordRowsShowErrors(source, id.ToString()), AppPaths.SelectedIndex);
		}
		catch
		{
			result = false;
		}
		return result;
	}

	public static bool TryAssignGroupFive(int id, string source)
	{
		bool result = true;
		try
		{
			result = InsertRows(SqliteHelper.ReadPairs(source, id.ToString()), AppPaths.SelectedIndex);
		}
		catch
		{
			result = false;
		}
		return result;
	}

	public static bool TryAssignGroupSix(int id, string source)
	{
		bool result = true;
		try
		{
			result = InsertSummaryRows(SqliteHelper.GetRowsJoined(source, id.ToString()), AppPaths.SelectedIndex);
		}
		catch
		{
			result = false;
		}
		return result;
	}

	/// <summary>
	/// Splits the line on '|' and uses the field positions directly: field 1 is the shop id and
	/// field 3 is the text value to match. The line needs at least 77 fields, because fields 4 to
	/// 76 are bound below. A shorter line throws IndexOutOfRangeException here without any catch,
	/// so the caller sees the exception.
	/// </summary>
	public static int SavePipeRecord(string line, int index)
	{
		string[] fields = line.Split(new char[1] { '|' });
		string cmdText = "SELECT id from tblSetting WHERE shopId = @shopId AND typeID = 82 AND textvalue = @textvalue";
		int affected = 0;
		int maxId = -1;
		using (SQLiteConnection sQLiteConnection = new SQLiteConnection(connectionString))
		{
			sQLiteConnection.Open();
			using (SQLiteCommand sQLiteCommand = new SQLiteCommand(cmdText, sQLiteConnection))
			{
				sQLiteCommand.Parameters.AddWithValue("@shopId", fields[1]);
				sQLiteCommand.Parameters.AddWithValue("@textvalue", fields[3]);
				// ExecuteScalar returns null when no row matches, so affected is 1 only if the
				// shop already has a typeID 82 row with this text value. Without such a row,
				// nothing is written and the method returns -1.
				affected = ((sQLiteCommand.ExecuteScalar() != null) ? 1 : 0);
				sQLiteCommand.Dispose();
			}
			if (affected > 0)
			{
				// Picks the highest id among the typeID 82 rows whose shopId is -1, and that row
				// is the one overwritten below.
				cmdText = "SELECT MAX(id) from tblSetting WHERE shopId = -1 AND typeID = 82";
				string text = string.Empty;
				using (SQLiteCommand sQLiteCommand2 = new SQLiteCommand(cmdText, sQLiteConnection))
				{
					using (SQLiteDataReader sQLiteDataReader = sQLiteCommand2.ExecuteReader())
					{
						while (sQLiteDataReader.Read())
						{
							try
							{
								text = sQLiteDataReader["MAX(id)"].ToString();
							}
							catch (Exception ex)
							{
								DialogHelper2.ShowThreeFieldDialog(ex.Message, "Fehler", "Shared_Common_Repository/fvc");
							}
						}
						sQLiteDataReader.Dispose();
					}
					sQLiteCommand2.Dispose();
				}
				// MAX over no rows still yields one row, with a NULL value that reads as "". In
				// that case maxId stays -1 and the update is skipped.
				if (text != string.Empty)
				{
					maxId = Convert.ToInt32(text);
				}
			}
			if (maxId > -1)
			{
				cmdText = "UPDATE tblSetting SET ";
				cmdText = cmdText + "typeID = @value4, ";
				cmdText = cmdText + "shopId = @value5, ";
				cmdText = cmdText + "textvalue = @value6, ";
				cmdText = cmdText + "textvalueStart = @value7, ";
				cmdText = cmdText + "setting = @value8, ";
				cmdText = cmdText + "floatvalue = @value9, ";
				cmdText = cmdText + "floatvalue2 = @value10, ";
				cmdText = cmdText + "licenseStart = @value11, ";
				cmdText = cmdText + "licenseEnd = @value12, ";
				cmdText = cmdText + "editable = @value13, ";
				cmdText = cmdText + "shopVisible = @value14, ";
				cmdText = cmdText + "numericvalue = @value15, ";
				cmdText = cmdText + "numericvalueStart = @value16, ";
				cmdText = cmdText + "numericvalueEnd = @value17, ";
				cmdText = cmdText + "datevalue = @value18, ";
				cmdText = cmdText + "datevalueStart = @value19, ";
				cmdText = cmdText + "deleteable = @value20, ";
				cmdText = cmdText + "backgroundcolor = @value21, ";
				cmdText = cmdText + "activated = @value22, ";
				cmdText = cmdText + "port = @value23, ";
				cmdText = cmdText + "licenseLink = @value24, ";
				cmdText = cmdText + "numericvalue500 = @value25, ";
				cmdText = cmdText + "editableInDesigner = @value26, ";
				cmdText = cmdText + "numericvalueLastday = @value27, ";
				cmdText = cmdText + "numericvalue10min = @value28, ";
				cmdText = cmdText + "numericvalueLast500 = @value29, ";
				cmdText = cmdText + "textvalue500 = @value30, ";
				cmdText = cmdText + "numericvalue500Last500 = @value31, ";
				cmdText = cmdText + "numericvalueLastDaily = @value32, ";
				cmdText = cmdText + "toleranceSpdBlackZone = @value33, ";
				cmdText = cmdText + "toleranceSpdRedZone = @value34, ";
				cmdText = cmdText + "toleranceSpdOrangeZone = @value35, ";
				cmdText = cmdText + "toleranceReaction = @value36, ";
				cmdText = cmdText + "toleranceSlowHalfStop = @value37, ";
				cmdText = cmdText + "toleranceVarSpdZone = @value38, ";
				cmdText = cmdText + "toleranceReactionTime = @value39, ";
				cmdText = cmdText + "toleranceReactionTimeStart = @value40, ";
				cmdText = cmdText + "consumedUnits = @value41, ";
				cmdText = cmdText + "maxUnits = @value42, ";
				cmdText = cmdText + "consumedUnitsLastday = @value43, ";
				cmdText = cmdText + "consumedUnits10min = @value44, ";
				cmdText = cmdText + "permanentMaxUnits = @value45, ";
				cmdText = cmdText + "consumedUnitsLast500 = @value46, ";
				cmdText = cmdText + "consumedUnitsLastDaily = @value47, ";
				cmdText = cmdText + "consumedUnits500 = @value48, ";
				cmdText = cmdText + "consumedUnitsLastmonth = @value49, ";
				cmdText = cmdText + "consumedUnits3Month = @value50, ";
				cmdText = cmdText + "consumedUnits6Month = @value51, ";
				cmdText = cmdText + "consumedUnits365days = @value52, ";
				cmdText = cmdText + "notificationMonthly = @value53, ";
				cmdText = cmdText + "notificationWeekly = @value54, ";
				cmdText = cmdText + "maxUnitsLastUpdate = @value55, ";
				cmdText = cmdText + "maxUnitsLast3MonthUpdate = @value56, ";
				cmdText = cmdText + "maxUnitsLast6MonthUpdate = @value57, ";
				cmdText = cmdText + "maxUnitsLast365dayUpdate = @value58, ";
				cmdText = cmdText + "maxUnitsLastDailyUpdate = @value59, ";
				cmdText = cmdText + "maxUnitsLast500Update = @value60, ";
				cmdText = cmdText + "maxUnitsLastMonthUpdate = @value61, ";
				cmdText = cmdText + "maxUnitsLastUpdate2 = @value62, ";
				cmdText = cmdText + "MaxUnitsLastWarning = @value63, ";
				cmdText = cmdText + "MaxUnitsLast500Warning = @value64, ";
				cmdText = cmdText + "MaxUnitsLastMonthWarning = @value65, ";
				cmdText = cmdText + "MaxUnitsLast3MonthWarning = @value66, ";
				cmdText = cmdText + "MaxUnitsLast6MonthWarning = @value67, ";
				cmdText = cmdText + "MaxUnitsLast365DayWarning = @value68, ";
				cmdText = cmdText + "MaxUnitsLastDailyWarning = @value69, ";
				cmdText = cmdText + "replaceID = @value70, ";
				cmdText = cmdText + "replaceID1 = @value71, ";
				cmdText = cmdText + "MaxUnitsLast10minWarning = @value72, ";
				cmdText = cmdText + "userStepLastUpdate = @value73, ";
				cmdText = cmdText + "prepayCurrentIndex = @value74, ";
				cmdText = cmdText + "lastSentUntil = @value75, ";
				cmdText = cmdText + "timeoutSmsApps = @value76";
				// Each placeholder number matches the index of the field it takes, so @value4 gets
				// fields[4] and @value76 gets fields[76]. Adding, removing or reordering a column
				// here changes which field lands in which column.
				cmdText = cmdText + " WHERE ID = @id";
				using (SQLiteCommand sQLiteCommand3 = new SQLiteCommand(cmdText, sQLiteConnection))
				{
					for (int i = 4; i < 77; i++)
					{
						// replaceID1 (@value71) takes the caller's index instead of field 71, and
						// field 71 is never used.
						if (i == 71)
						{
							sQLiteCommand3.Parameters.AddWithValue("@value71", index);
						}
						else
						{
							sQLiteCommand3.Parameters.AddWithValue("@value" + i, fields[i]);
						}
					}
					// The row is chosen by maxId. The method returns maxId whether or not the
					// update succeeds, and a failed update only shows a dialog.
					sQLiteCommand3.Parameters.AddWithValue("@id", maxId);
					try
					{
						affected = sQLiteCommand3.ExecuteNonQuery();
					}
					catch (Exception ex2)
					{
						DialogHelper2.ShowThreeFieldDialog(ex2.Message, "Fehler", "Shared_Common_Repository/fvc");
					}
					sQLiteCommand3.Dispose();
				}
			}
			if (sQLiteConnection.State != System.Data.ConnectionState.Closed)
			{
				sQLiteConnection.Close();
			}
			sQLiteConnection.Dispose();
		}
		return maxId;
	}

	/// <summary>
	/// Deletes the shop's typeID 82 rows whose setting equals the key. Errors are shown in a dialog
	/// and are not thrown to the caller.
	/// </summary>
	public static void DeleteRecordByKey(string key, string shopId)
	{
		string commandText = "DELETE FROM tblSetting WHERE typeID = 82 AND shopId = @shopId AND setting = @setting";
		using (SQLiteConnection sQLiteConnection = new SQLiteConnection(connectionString))
		{
			sQLiteConnection.Open();
			using (SQLiteCommand sQLiteCommand = new SQLiteCommand(commandText, sQLiteConnection))
			{
				sQLiteCommand.Parameters.AddWithValue("@shopId", shopId);
				sQLiteCommand.Parameters.AddWithValue("@setting", key);
				try
				{
					sQLiteCommand.ExecuteNonQuery();
				}
				catch (Exception ex)
				{
					DialogHelper2.ShowThreeFieldDialog(ex.Message, "Fehler", "Shared_Common_Repository/fvc");
				}
				sQLiteCommand.Dispose();
			}
			if (sQLiteConnection.State != System.Data.ConnectionState.Closed)
			{
				sQLiteConnection.Close();
			}
			sQLiteConnection.Dispose();
		}
	}

	/// <summary>
	/// Copies the shared DefaultText into the datevalue column and PreviewImage into the picture
	/// column of the row with this id, using two separate updates. A failure in the first update
	/// shows a dialog, and the second update still runs.
	/// </summary>
	public static void SaveImageBlob(string id)
	{
		using (SQLiteConnection sQLiteConnection = new SQLiteConnection(connectionString))
		{
			sQLiteConnection.Open();
			using (SQLiteCommand sQLiteCommand = new SQLiteCommand("UPDATE tblSetting SET " + "datevalue" + "=@datevalue" + " WHERE ID = @id", sQLiteConnection))
			{
				// The parameter is typed explicitly as a string, so DefaultText is stored as text
				// whatever the column's declared type.
				SQLiteParameter sQLiteParameter = new SQLiteParameter("@datevalue", System.Data.DbType.String);
				sQLiteParameter.Value = DefaultText;
				sQLiteCommand.Parameters.Add(sQLiteParameter);
				sQLiteCommand.Parameters.AddWithValue("@id", id);
				try
				{
					sQLiteCommand.ExecuteNonQuery();
				}
				catch (Exception ex)
				{
					DialogHelper2.ShowThreeFieldDialog(ex.Message, "Fehler", "Shared_Common_Repository/fvc");
				}
				sQLiteCommand.Dispose();
			}
			using (SQLiteCommand sQLiteCommand2 = new SQLiteCommand("UPDATE tblSetting SET " + "picture" + "=@picture" + " WHERE ID = @id", sQLiteConnection))
			{
				SQLiteParameter sQLiteParameter2 = new SQLiteParameter("@picture", System.Data.DbType.Binary);
				// PreviewImage is encoded as JPEG before storage. When there is no image, the
				// parameter value is set to null.
				if (PreviewImage != null)
				{
					System.Drawing.Imaging.ImageFormat format = System.Drawing.Imaging.ImageFormat.Jpeg;
					byte[] bytes = ImageToBytes(PreviewImage, format);
					sQLiteParameter2.Value = bytes;
				}
				else
				{
					sQLiteParameter2.Value = null;
				}
				sQLiteCommand2.Parameters.Add(sQLiteParameter2);
				sQLiteCommand2.Parameters.AddWithValue("@id", id);
				try
				{
					sQLiteCommand2.ExecuteNonQuery();
				}
				catch (Exception ex2)
				{
					DialogHelper2.ShowThreeFieldDialog(ex2.Message, "Fehler", "Shared_Common_Repository/fvc");
				}
				sQLiteCommand2.Dispose();
			}
			if (sQLiteConnection.State != System.Data.ConnectionState.Closed)
			{
				sQLiteConnection.Close();
			}
			sQLiteConnection.Dispose();
		}
	}

	/// <summary>
	/// Saves the image into a new memory stream in the given format and returns a copy of its
	/// bytes. The caller must pass a non-null image.
	/// </summary>
	public static byte[] ImageToBytes(Image image, System.Drawing.Imaging.ImageFormat format)
	{
		using (MemoryStream memoryStream = new MemoryStream())
		{
			image.Save(memoryStream, format);
			return memoryStream.ToArray();
		}
	}
}
