/*
 * Reads points, values and lists from SQLite database files by joining StringLookup fragments with
 * caller values into SQL text. Single-row readers zero their out values first, then return true
 * only when the first row converted fully. List readers first run a count query through
 * ExecuteCount to size a string array, then fill it with column text joined by a separator
 * fragment. The two interpolation methods read a reference point and two stored numbers through
 * single-row readers, then call GeoMath.HeadingOffsetSide three times using the distance from the
 * caller's position. Exceptions while converting a row's columns go to DialogHelper2 instead of
 * the caller, and reading goes on.
 */
using System;
using System.Data;
using System.Globalization;


/// <summary>
/// Holds only static helpers and keeps no state between calls, so every method builds its own
/// connection and query from its arguments.
/// </summary>
internal sealed class SqliteHelper2 {


    /// <summary>
    /// Runs a scalar query on its own connection and returns the first column of the first row as
    /// an int. List readers use it to size their result arrays. Exceptions from opening or
    /// executing are not caught here and reach the caller.
    /// </summary>
    private static int ExecuteCount(string dbPath, string query)
    {
        int DBQuery = 0;
        // The connection string is a lookup fragment, then dbPath, then a second fragment; every
        // method here builds it the same way, so a change to the format must be made in each.
        using (System.Data.SQLite.SQLiteConnection connection = new System.Data.SQLite.SQLiteConnection(StringLookup.Get(-1937005382) + dbPath + StringLookup.Get(-1936997219)))
        {
            connection.Open();
            using (System.Data.SQLite.SQLiteCommand SQLiteComm = new System.Data.SQLite.SQLiteCommand(connection))
            {
                SQLiteComm.CommandText = query;
                SQLiteComm.CommandType = CommandType.Text;
                // With no row, ExecuteScalar gives null and Convert.ToInt32 turns that into 0,
                // which yields an empty array in the callers. A count beyond int range throws
                // OverflowException.
                DBQuery = Convert.ToInt32(SQLiteComm.ExecuteScalar());
                SQLiteComm.Dispose();
            }
            // Closes explicitly before the using block ends. The Dispose call that follows and the
            // end of the using block then act on a connection that is already closed.
            if (connection.State != ConnectionState.Closed) { connection.Close(); }
            connection.Dispose();
        }
        return DBQuery;
    }
    /// <summary>
    /// Reads one reference point for the scale and filter from a database under
    /// AppPaths.DataFolder, then derives three results from it. On a false return all three outs
    /// stay 0, because no computation runs.
    /// </summary>
    public static Boolean TryLoadInterpolatedValues(double scale, string filter, Double x, Double y, Double plusOffset, Double minusOffset, out Double result, out Double resultPlus, out Double resultMinus)
    {
        // Outs are zeroed first so callers see 0 rather than stale values when no matching row
        // exists.
        result = 0; resultPlus = 0; resultMinus = 0;
        double distance, extraValue, pointValue, plusValue, minusValue;
        double pointX = 0, pointY = 0;
        extraValue = 0; pointValue = 0; plusValue = 0; minusValue = 0; distance = 0;
        Boolean DBSelPointXY;
        // TryReadScaledValuesExtended multiplies scale by 100 before matching, so scale 1.5
        // matches stored text 150. It returns the point position, the value used as the third
        // HeadingOffsetSide argument and the extra value that is shifted below.
        DBSelPointXY = TryReadScaledValuesExtended(AppPaths.DataFolder + StringLookup.Get(-1936997059), scale, filter, out pointX, out pointY, out pointValue, out extraValue);
        if (DBSelPointXY == true)
        {
            // Distance runs from the caller's (x, y) to the stored point. It uses the same unit
            // fragment as the three HeadingOffsetSide calls, so all four results share units.
            distance = GeoMath.DistanceInUnits(x, y, pointX, pointY, StringLookup.Get(-1937005118));
            // Example: extraValue 10, plusOffset 2 and minusOffset 3 give plusValue 12 and
            // minusValue 7. minusOffset is subtracted, so a positive number lowers the value.
            plusValue = extraValue + plusOffset;
            minusValue = extraValue - minusOffset;
            // The base, plus and minus results differ only in their first argument; distance and
            // pointValue are the same for all three.
            result = GeoMath.HeadingOffsetSide(extraValue, distance, pointValue, StringLookup.Get(-1937005118));
            resultPlus = GeoMath.HeadingOffsetSide(plusValue, distance, pointValue, StringLookup.Get(-1937005118));
            resultMinus = GeoMath.HeadingOffsetSide(minusValue, distance, pointValue, StringLookup.Get(-1937005118));
        }
        return DBSelPointXY;
    }
    /// <summary>
    /// Same computation as TryLoadInterpolatedValues, but the point comes from AppPaths.AlertsPath
    /// through TryReadValuesAndFlag. That method matches on the escaped name and filter instead of
    /// a scaled number.
    /// </summary>
    public static Boolean TryLoadInterpolatedValuesByName(string name, string filter, Double x, Double y, Double plusOffset, Double minusOffset, out Double result, out Double resultPlus, out Double resultMinus)
    {
        result = 0; resultPlus = 0; resultMinus = 0;
        double distance, extraValue, pointValue, plusValue, minusValue;
        double pointX = 0, pointY = 0;
        extraValue = 0; pointValue = 0; plusValue = 0; minusValue = 0; distance = 0;
        Boolean DBSelPointXY;
        // Failure here, whether no row matched or a conversion failed, leaves result, resultPlus
        // and resultMinus at 0 and returns false.
        DBSelPointXY = TryReadValuesAndFlag(AppPaths.AlertsPath, name, filter, out pointX, out pointY, out pointValue, out extraValue);
        if (DBSelPointXY == true)
        {
            distance = GeoMath.DistanceInUnits(x, y, pointX, pointY, StringLookup.Get(-1937005118));
            plusValue = extraValue + plusOffset;
            minusValue = extraValue - minusOffset;
            result = GeoMath.HeadingOffsetSide(extraValue, distance, pointValue, StringLookup.Get(-1937005118));
            resultPlus = GeoMath.HeadingOffsetSide(plusValue, distance, pointValue, StringLookup.Get(-1937005118));
            resultMinus = GeoMath.HeadingOffsetSide(minusValue, distance, pointValue, StringLookup.Get(-1937005118));
        }
        return DBSelPointXY;
    }
    /// <summary>
    /// Reads every row matching the escaped name and joins each row's fields into one summary
    /// string. label and value come from the last row that converted without error. With no
    /// matching rows the summary and label are empty and value is 0.
    /// </summary>
    public static string ReadRowSummary(string dbPath, string name, out string label, out Double value)
    {
        System.Data.SQLite.SQLiteDataReader SQLiteReader;
        string summary = string.Empty;
        label = string.Empty;
        value = 0;
        using (System.Data.SQLite.SQLiteConnection connection = new System.Data.SQLite.SQLiteConnection(StringLookup.Get(-1937005382) + dbPath + StringLookup.Get(-1936997219)))
        {
            connection.Open();
            // The query is built from two fixed fragments, then a WHERE part around the escaped
            // name. Only the closing fragment depends on ConnectionOptions.VerboseOutput.
            string query = StringLookup.Get(-1936991041);
            query += StringLookup.Get(-1936990985);
            // Both branches splice the same escaped name. Only the closing fragment after it
            // differs, so the verbose flag changes the query tail and nothing else.
            if (ConnectionOptions.VerboseOutput)
            {
                query += StringLookup.Get(-1936991205) + SqliteHelper.EscapeLiteral(name) + StringLookup.Get(-1936991226);
            }
            else { query += StringLookup.Get(-1936991205) + SqliteHelper.EscapeLiteral(name) + StringLookup.Get(-1936991185); }
            string row = string.Empty;
            int rowIndex = 0;
            using (System.Data.SQLite.SQLiteCommand SQLiteComm = new System.Data.SQLite.SQLiteCommand(query, connection))
            {
                // This reader is not in a using block, so it is disposed by hand after the loop.
                // An exception thrown by Read itself skips that call.
                SQLiteReader = SQLiteComm.ExecuteReader();
                while (SQLiteReader.Read())
                {
                    try
                    {
                        // The label format depends on LabelTexts2.ErrorText. If it matches neither
                        // fragment, label keeps its earlier value, which is empty before the first
                        // row.
                        if (LabelTexts2.ErrorText == StringLookup.Get(-1937005061))
                        {
                            label = SQLiteReader[StringLookup.Get(-1936990312)].ToString() + StringLookup.Get(-1936990322) + SQLiteReader[StringLookup.Get(-1937002058)].ToString() + StringLookup.Get(-1936990332);
                        }
                        else if (LabelTexts2.ErrorText == StringLookup.Get(-1936990286))
                        {
                            // The stored number is parsed with the current culture, converted
                            // through UnitConverter.FeetToMetres and rounded to a whole number.
                            // Math.Round with 0 digits rounds halves to even, so 304.5 becomes 304
                            // and 305.5 becomes 306.
                            double converted = UnitConverter.FeetToMetres(Convert.ToDouble(SQLiteReader[StringLookup.Get(-1937002058)].ToString()));
                            converted = Math.Round(converted, 0);
                            label = SQLiteReader[StringLookup.Get(-1936990312)].ToString() + StringLookup.Get(-1936990322) + converted.ToString() + StringLookup.Get(-1936990289);
                        }
                        // value is overwritten on every row, so after the loop it holds the number
                        // from the last row that got this far.
                        value = Convert.ToDouble(SQLiteReader[StringLookup.Get(-1937002058)].ToString());
                        // The first row has no leading separator fragment, so the summary begins
                        // directly with that row's fields. Each later row is prefixed with the
                        // separator, which gives a joined list without a trailing separator.
                        if (rowIndex == 0)
                        {
                            row = SQLiteReader[StringLookup.Get(-1937001867)].ToString() + StringLookup.Get(-1937005310) + Convert.ToDouble(SQLiteReader[StringLookup.Get(-1937002089)]).ToString(StringLookup.Get(-1937005254)) + StringLookup.Get(-1937005310) + Convert.ToDouble(SQLiteReader[StringLookup.Get(-1937002106)]).ToString(StringLookup.Get(-1937005254));
                        }
                        else
                        {
                            row = StringLookup.Get(-1937005302) + SQLiteReader[StringLookup.Get(-1937001867)].ToString() + StringLookup.Get(-1937005310) + Convert.ToDouble(SQLiteReader[StringLookup.Get(-1937002089)]).ToString(StringLookup.Get(-1937005254)) + StringLookup.Get(-1937005310) + Convert.ToDouble(SQLiteReader[StringLookup.Get(-1937002106)]).ToString(StringLookup.Get(-1937005254));
                        }
                        // rowIndex grows only after a row is appended. A failed row adds nothing
                        // and does not advance the index shown in later dialogs.
                        summary = summary + row; rowIndex = rowIndex + 1;
                    }
                    catch (Exception ex)
                    {
                        // The dialog text starts with the count of rows appended so far, then a
                        // separator fragment, then the exception message. The loop then moves on
                        // to the next row.
                        DialogHelper2.ShowThreeFieldDialog(rowIndex.ToString() + StringLookup.Get(-1937002876) + ex.Message, StringLookup.Get(-1937006376), StringLookup.Get(-1937002819));
                    }
                }
                SQLiteReader.Dispose();
                SQLiteComm.Dispose();
            }
            if (connection.State != ConnectionState.Closed) { connection.Close(); }
            connection.Dispose();
        }
        return summary;
    }
    /// <summary>
    /// Reads position and value from the first row matching the escaped name, and returns true once
    /// all three numbers convert.
    /// </summary>
    public static Boolean TryReadThreeValues(string dbPath, string name, out Double x, out Double y, out Double value)
    {
        y = 0; x = 0; value = 0;
        Boolean found = false;
        using (System.Data.SQLite.SQLiteConnection connection = new System.Data.SQLite.SQLiteConnection(StringLookup.Get(-1937005382) + dbPath + StringLookup.Get(-1936997219)))
        {
            connection.Open();
            // The query is a fixed prefix, the WHERE fragment, the escaped name and a closing
            // fragment. Only the first returned row is used, even if several match.
            using (System.Data.SQLite.SQLiteCommand SQLiteComm = new System.Data.SQLite.SQLiteCommand(StringLookup.Get(-1936990300) + StringLookup.Get(-1936991205) + SqliteHelper.EscapeLiteral(name) + StringLookup.Get(-1937003305), connection))
            {
                using (System.Data.SQLite.SQLiteDataReader SQLiteReader = SQLiteComm.ExecuteReader())
                {
                    // The result of Read is not checked and there is no HasRows test here. With no
                    // matching row, the column reads below run without a current row, and any
                    // exception goes to the catch with found still false.
                    SQLiteReader.Read();
                    try
                    {
                        x = Convert.ToDouble(SQLiteReader[StringLookup.Get(-1937002089)].ToString()); y = Convert.ToDouble(SQLiteReader[StringLookup.Get(-1937002106)].ToString()); value = Convert.ToDouble(SQLiteReader[StringLookup.Get(-1937002058)].ToString());
                        found = true;
                    }
                    catch (Exception ex)
                    {
                        DialogHelper2.ShowThreeFieldDialog(ex.Message, StringLookup.Get(-1937006376), StringLookup.Get(-1937002819));
                    }
                    SQLiteReader.Dispose();
                }
                SQLiteComm.Dispose();
            }
            if (connection.State != ConnectionState.Closed) { connection.Close(); }
            connection.Dispose();
        }
        return found;
    }
    /// <summary>
    /// Finds the entry closest to (x, y) within a box of 0.5 units on each side and returns how
    /// many rows the box query gave. The out values describe the nearest entry, or stay empty and 0
    /// when none qualifies.
    /// </summary>
    public static int FindNearestEntry(string dbPath, Double x, Double y, Boolean mode, out string id, out string name, out Double pointX, out Double pointY, out Double value, out Double distance)
    {
        int rowCount = 0;
        pointY = 0; pointX = 0; value = 0; distance = 0;
        id = string.Empty; name = string.Empty;
        string DBQuery;
        double bound;
        string nearestId = string.Empty, nearestName = string.Empty;
        double nearestX = 0, nearestY = 0, nearestValue = 0, nearestDistance = 0;
        // The search starts at a distance of 1e8, so a row farther than that is counted but never
        // chosen.
        double minDistance = 1e+08;
        using (System.Data.SQLite.SQLiteConnection connection = new System.Data.SQLite.SQLiteConnection(StringLookup.Get(-1937005382) + dbPath + StringLookup.Get(-1936997219)))
        {
            connection.Open();
            DBQuery = StringLookup.Get(-1936990237);
            DBQuery = DBQuery + StringLookup.Get(-1936990431);
            DBQuery = DBQuery + StringLookup.Get(-1936990391);
            // Bounds are written with the invariant culture so the decimal point is a dot in any
            // locale. Example: x = 10.2 gives a lower bound of 9.7 and an upper bound of 10.7.
            bound = x - 0.5; DBQuery = DBQuery + bound.ToString(System.Globalization.CultureInfo.InvariantCulture);
            DBQuery = DBQuery + StringLookup.Get(-1936990346);
            bound = x + 0.5; DBQuery = DBQuery + bound.ToString(System.Globalization.CultureInfo.InvariantCulture);
            DBQuery = DBQuery + StringLookup.Get(-1936990567);
            bound = y - 0.5; DBQuery = DBQuery + bound.ToString(System.Globalization.CultureInfo.InvariantCulture);
            DBQuery = DBQuery + StringLookup.Get(-1936990591);
            bound = y + 0.5; DBQuery = DBQuery + bound.ToString(System.Globalization.CultureInfo.InvariantCulture);
            // mode selects one of two fragments appended after the box condition. Both paths then
            // end with the same closing fragment.
            if (mode == true)
            {
                DBQuery = DBQuery + StringLookup.Get(-1936990551);
            }
            else
            {
                DBQuery = DBQuery + StringLookup.Get(-1936990473);
            }
            DBQuery = DBQuery + StringLookup.Get(-1936990697);
            using (System.Data.SQLite.SQLiteCommand SQLiteComm = new System.Data.SQLite.SQLiteCommand(DBQuery, connection))
            {
                using (System.Data.SQLite.SQLiteDataReader SQLiteReader = SQLiteComm.ExecuteReader())
                {
                    while (SQLiteReader.Read())
                    {
                        // The count grows before the try, so rows whose columns fail to convert
                        // are still included in the returned number.
                        rowCount = rowCount + 1;
                        try
                        {
                            // The out parameters serve as scratch space for the current row. They
                            // are overwritten with the nearest entry's data after the connection
                            // closes.
                            id = SQLiteReader[StringLookup.Get(-1937001807)].ToString();
                            name = SQLiteReader[StringLookup.Get(-1936990312)].ToString();
                            pointX = Convert.ToDouble(SQLiteReader[StringLookup.Get(-1937002089)].ToString());
                            pointY = Convert.ToDouble(SQLiteReader[StringLookup.Get(-1937002106)].ToString());
                            value = Convert.ToDouble(SQLiteReader[StringLookup.Get(-1937002058)].ToString());
                            distance = GeoMath.DistanceInUnits(x, y, pointX, pointY, StringLookup.Get(-1937005118));
                            // The comparison uses <=, so when two rows are equally close, the
                            // later row read replaces the earlier one.
                            if (distance <= minDistance)
                            {
                                minDistance = distance;
                                nearestId = id;
                                nearestName = name;
                                nearestX = pointX;
                                nearestY = pointY;
                                nearestValue = value;
                                nearestDistance = distance;
                            }
                        }
                        catch (Exception ex)
                        {
                            DialogHelper2.ShowThreeFieldDialog(ex.Message, StringLookup.Get(-1937006376), StringLookup.Get(-1937002819));
                        }
                    }
                    SQLiteReader.Dispose();
                }
                SQLiteComm.Dispose();
            }
            if (connection.State != ConnectionState.Closed) { connection.Close(); }
            connection.Dispose();
            // The kept nearest values replace whatever the loop left in the outs. When no row beat
            // 1e8, or every row failed, the outs go back to empty strings and 0, even though the
            // loop assigned the last row.
            id = nearestId;
            name = nearestName;
            pointX = nearestX;
            pointY = nearestY;
            value = nearestValue;
            distance = nearestDistance;
        }
        return rowCount;
    }
    /// <summary>
    /// Reads position and one value from the first row matching both the escaped name and the
    /// escaped filter. It returns false without a dialog when nothing matches.
    /// </summary>
    public static Boolean TryReadWithFlag(string dbPath, string name, string filter, out Double x, out Double y, out Double value)
    {
        Boolean DBSelPoint = false;
        x = 0; y = 0; value = 0;
        using (System.Data.SQLite.SQLiteConnection connection = new System.Data.SQLite.SQLiteConnection(StringLookup.Get(-1937005382) + dbPath + StringLookup.Get(-1936997219)))
        {
            connection.Open();
            // The name and filter each sit between fixed fragments and a closing fragment, forming
            // two conditions on one query.
            using (System.Data.SQLite.SQLiteCommand SQLiteComm = new System.Data.SQLite.SQLiteCommand(StringLookup.Get(-1936990678) + StringLookup.Get(-1936991205) + SqliteHelper.EscapeLiteral(name) + StringLookup.Get(-1937003305) + StringLookup.Get(-1936990607) + SqliteHelper.EscapeLiteral(filter) + StringLookup.Get(-1937003305), connection))
            {
                using (System.Data.SQLite.SQLiteDataReader SQLiteReader = SQLiteComm.ExecuteReader())
                {
                    // Read moves to the first row if there is one. HasRows then tells whether the
                    // result set has any rows, and that guards the column reads.
                    SQLiteReader.Read();
                    if (SQLiteReader.HasRows)
                    {
                        try
                        {
                            // value is taken from a different column key than TryReadThreeValues
                            // uses, although the x and y keys are the same.
                            x = Convert.ToDouble(SQLiteReader[StringLookup.Get(-1937002089)].ToString()); y = Convert.ToDouble(SQLiteReader[StringLookup.Get(-1937002106)].ToString()); value = Convert.ToDouble(SQLiteReader[StringLookup.Get(-1937038949)].ToString());
                            DBSelPoint = true;
                        }
                        catch (Exception ex)
                        {
                            // The dialog message starts with a method-specific fragment, so a
                            // failure here can be told apart from those in the other readers.
                            DialogHelper2.ShowThreeFieldDialog(StringLookup.Get(-1937038964) + ex.Message, StringLookup.Get(-1937006376), StringLookup.Get(-1937002819));
                        }
                    }
                    SQLiteReader.Dispose();
                }
                SQLiteComm.Dispose();
            }
            if (connection.State != ConnectionState.Closed) { connection.Close(); }
            connection.Dispose();
        }
        return DBSelPoint;
    }
    /// <summary>
    /// Like TryReadWithFlag, but it also returns a fourth stored number as extraValue.
    /// TryLoadInterpolatedValuesByName calls it to get the value it shifts by the offsets.
    /// </summary>
    public static Boolean TryReadValuesAndFlag(string dbPath, string name, string filter, out Double x, out Double y, out Double value, out Double extraValue)
    {
        Boolean DBSelPoint = false;
        x = 0; y = 0; value = 0; extraValue = 0;
        using (System.Data.SQLite.SQLiteConnection connection = new System.Data.SQLite.SQLiteConnection(StringLookup.Get(-1937005382) + dbPath + StringLookup.Get(-1936997219)))
        {
            connection.Open();
            using (System.Data.SQLite.SQLiteCommand SQLiteComm = new System.Data.SQLite.SQLiteCommand(StringLookup.Get(-1937038928) + StringLookup.Get(-1936991205) + SqliteHelper.EscapeLiteral(name) + StringLookup.Get(-1937003305) + StringLookup.Get(-1936990607) + SqliteHelper.EscapeLiteral(filter) + StringLookup.Get(-1937003305), connection))
            {
                using (System.Data.SQLite.SQLiteDataReader SQLiteReader = SQLiteComm.ExecuteReader())
                {
                    SQLiteReader.Read();
                    if (SQLiteReader.HasRows)
                    {
                        try
                        {
                            // All four columns must convert before the method reports success. An
                            // earlier assignment survives a later failure, even though the method
                            // then returns false.
                            x = Convert.ToDouble(SQLiteReader[StringLookup.Get(-1937002089)].ToString()); y = Convert.ToDouble(SQLiteReader[StringLookup.Get(-1937002106)].ToString()); value = Convert.ToDouble(SQLiteReader[StringLookup.Get(-1937002058)].ToString()); extraValue = Convert.ToDouble(SQLiteReader[StringLookup.Get(-1937038870)].ToString());
                            DBSelPoint = true;
                        }
                        catch (Exception ex)
                        {
                            DialogHelper2.ShowThreeFieldDialog(StringLookup.Get(-1937039076) + ex.Message, StringLookup.Get(-1937006376), StringLookup.Get(-1937002819));
                        }
                    }
                    SQLiteReader.Dispose();
                }
                SQLiteComm.Dispose();
            }
            if (connection.State != ConnectionState.Closed) { connection.Close(); }
            connection.Dispose();
        }
        return DBSelPoint;
    }
    /// <summary>
    /// Matches one row on scale times 100 and on the escaped filter, and returns its position and
    /// one value. Example: scale 0.75 is written into the query as 75.
    /// </summary>
    public static Boolean TryReadScaledValues(string dbPath, Double scale, string filter, out Double x, out Double y, out Double value)
    {
        Boolean DBSelPoint = false;
        x = 0; y = 0; value = 0;
        using (System.Data.SQLite.SQLiteConnection connection = new System.Data.SQLite.SQLiteConnection(StringLookup.Get(-1937005382) + dbPath + StringLookup.Get(-1936997219)))
        {
            connection.Open();
            // The scaled number is written with the invariant culture so the SQL text keeps a dot
            // decimal point. It is not escaped, because it is a number rather than caller text.
            using (System.Data.SQLite.SQLiteCommand SQLiteComm = new System.Data.SQLite.SQLiteCommand(StringLookup.Get(-1937039101) + StringLookup.Get(-1937039034) + (scale * 100).ToString(System.Globalization.CultureInfo.InvariantCulture) + StringLookup.Get(-1937038996) + SqliteHelper.EscapeLiteral(filter) + StringLookup.Get(-1937003305), connection))
            {
                using (System.Data.SQLite.SQLiteDataReader SQLiteReader = SQLiteComm.ExecuteReader())
                {
                    // Only the first row is read, so when several rows share the scaled value and
                    // filter, the order the database returns them in decides the result.
                    SQLiteReader.Read();
                    if (SQLiteReader.HasRows)
                    {
                        try
                        {
                            x = Convert.ToDouble(SQLiteReader[StringLookup.Get(-1937002089)].ToString()); y = Convert.ToDouble(SQLiteReader[StringLookup.Get(-1937002106)].ToString()); value = Convert.ToDouble(SQLiteReader[StringLookup.Get(-1937039221)].ToString());
                            DBSelPoint = true;
                        }
                        catch (Exception ex)
                        {
                            DialogHelper2.ShowThreeFieldDialog(StringLookup.Get(-1937039182) + ex.Message, StringLookup.Get(-1937006376), StringLookup.Get(-1937002819));
                        }
                    }
                    SQLiteReader.Dispose();
                }
                SQLiteComm.Dispose();
            }
            if (connection.State != ConnectionState.Closed) { connection.Close(); }
            connection.Dispose();
        }
        return DBSelPoint;
    }
    /// <summary>
    /// Like TryReadScaledValues with a different query prefix and middle fragment, and it also
    /// returns an extra value. TryLoadInterpolatedValues calls it to get both the HeadingOffsetSide
    /// third argument and the value shifted by the offsets.
    /// </summary>
    public static Boolean TryReadScaledValuesExtended(string dbPath, Double scale, string filter, out Double x, out Double y, out Double value, out Double extraValue)
    {
        Boolean DBSelPoint = false;
        x = 0; y = 0; value = 0; extraValue = 0;
        using (System.Data.SQLite.SQLiteConnection connection = new System.Data.SQLite.SQLiteConnection(StringLookup.Get(-1937005382) + dbPath + StringLookup.Get(-1936997219)))
        {
            connection.Open();
            using (System.Data.SQLite.SQLiteCommand SQLiteComm = new System.Data.SQLite.SQLiteCommand(StringLookup.Get(-1937039142) + StringLookup.Get(-1937039034) + (scale * 100).ToString(System.Globalization.CultureInfo.InvariantCulture) + StringLookup.Get(-1937039337) + SqliteHelper.EscapeLiteral(filter) + StringLookup.Get(-1937003305), connection))
            {
                using (System.Data.SQLite.SQLiteDataReader SQLiteReader = SQLiteComm.ExecuteReader())
                {
                    SQLiteReader.Read();
                    if (SQLiteReader.HasRows)
                    {
                        try
                        {
                            // value comes from the same column key as TryReadThreeValues, and
                            // extraValue from its own key. Both must convert before success is
                            // reported.
                            x = Convert.ToDouble(SQLiteReader[StringLookup.Get(-1937002089)].ToString()); y = Convert.ToDouble(SQLiteReader[StringLookup.Get(-1937002106)].ToString()); value = Convert.ToDouble(SQLiteReader[StringLookup.Get(-1937002058)].ToString()); extraValue = Convert.ToDouble(SQLiteReader[StringLookup.Get(-1937039309)].ToString());
                            DBSelPoint = true;
                        }
                        catch (Exception ex)
                        {
                            DialogHelper2.ShowThreeFieldDialog(StringLookup.Get(-1937039323) + ex.Message, StringLookup.Get(-1937006376), StringLookup.Get(-1937002819));
                        }
                    }
                    SQLiteReader.Dispose();
                }
                SQLiteComm.Dispose();
            }
            if (connection.State != ConnectionState.Closed) { connection.Close(); }
            connection.Dispose();
        }
        return DBSelPoint;
    }
    /// <summary>
    /// Same matching on scale times 100 and filter as TryReadScaledValues. It uses its own query
    /// fragments and reads its value from a different column key.
    /// </summary>
    public static Boolean TryReadScaledAlternate(string dbPath, Double scale, string filter, out Double x, out Double y, out Double value)
    {
        Boolean DBSelPoint = false;
        x = 0; y = 0; value = 0;
        using (System.Data.SQLite.SQLiteConnection connection = new System.Data.SQLite.SQLiteConnection(StringLookup.Get(-1937005382) + dbPath + StringLookup.Get(-1936997219)))
        {
            connection.Open();
            using (System.Data.SQLite.SQLiteCommand SQLiteComm = new System.Data.SQLite.SQLiteCommand(StringLookup.Get(-1937039294) + StringLookup.Get(-1937039034) + (scale * 100).ToString(System.Globalization.CultureInfo.InvariantCulture) + StringLookup.Get(-1937038447) + SqliteHelper.EscapeLiteral(filter) + StringLookup.Get(-1937003305), connection))
            {
                using (System.Data.SQLite.SQLiteDataReader SQLiteReader = SQLiteComm.ExecuteReader())
                {
                    SQLiteReader.Read();
                    if (SQLiteReader.HasRows)
                    {
                        try
                        {
                            // Only three columns are read here. x and y use the shared keys, and
                            // the value key is specific to this method.
                            x = Convert.ToDouble(SQLiteReader[StringLookup.Get(-1937002089)].ToString()); y = Convert.ToDouble(SQLiteReader[StringLookup.Get(-1937002106)].ToString()); value = Convert.ToDouble(SQLiteReader[StringLookup.Get(-1937038406)].ToString());
                            DBSelPoint = true;
                        }
                        catch (Exception ex)
                        {
                            DialogHelper2.ShowThreeFieldDialog(StringLookup.Get(-1937038409) + ex.Message, StringLookup.Get(-1937006376), StringLookup.Get(-1937002819));
                        }
                    }
                    SQLiteReader.Dispose();
                }
                SQLiteComm.Dispose();
            }
            if (connection.State != ConnectionState.Closed) { connection.Close(); }
            connection.Dispose();
        }
        return DBSelPoint;
    }
    /// <summary>
    /// Returns one string per row, made of the id column, a separator and the name column. The
    /// array length comes from a separate count query that shares the table and filter parts.
    /// </summary>
    public static string[] GetFilteredRows(string dbPath, string filter, string kind)
    {
        string[] rows;
        string query, DBQuery;
        System.Data.SQLite.SQLiteDataReader SQLiteReader;
        using (System.Data.SQLite.SQLiteConnection connection = new System.Data.SQLite.SQLiteConnection(StringLookup.Get(-1937005382) + dbPath + StringLookup.Get(-1936997219)))
        {
            connection.Open();
            // Two statements are built side by side: query fetches rows and DBQuery counts them.
            // They must receive the same conditions so the count matches the number of rows
            // returned.
            query = StringLookup.Get(-1937038426);
            DBQuery = StringLookup.Get(-1937038395);
            query = query + StringLookup.Get(-1936990431);
            DBQuery = DBQuery + StringLookup.Get(-1936990431);
            // A filter clause is added only when filter is non-empty and kind matches one of two
            // fragments, and each kind uses its own clause fragment. A null filter throws on
            // Length before anything runs.
            if ((filter.Length > 0) && (kind == StringLookup.Get(-1937038361)))
            {
                query = query + StringLookup.Get(-1937038561) + SqliteHelper.EscapeLiteral(filter) + StringLookup.Get(-1937038535);
                DBQuery = DBQuery + StringLookup.Get(-1937038561) + SqliteHelper.EscapeLiteral(filter) + StringLookup.Get(-1937038535);
            }
            else if ((filter.Length > 0) && (kind == StringLookup.Get(-1937014568)))
            {
                query = query + StringLookup.Get(-1937038538) + SqliteHelper.EscapeLiteral(filter) + StringLookup.Get(-1937038535);
                DBQuery = DBQuery + StringLookup.Get(-1937038538) + SqliteHelper.EscapeLiteral(filter) + StringLookup.Get(-1937038535);
            }
            // The trailing fragment chosen by kind goes only onto the row query, not the count.
            // When kind matches neither fragment, both statements run without any filter or tail.
            if (kind == StringLookup.Get(-1937038361))
            {
                query = query + StringLookup.Get(-1937038506);
            }
            else if (kind == StringLookup.Get(-1937014568))
            {
                query = query + StringLookup.Get(-1937038468);
            }
            // ExecuteCount opens a second connection to the same file while this one is still
            // open. Example: a count of 3 gives rows[0] to rows[2].
            rows = new string[ExecuteCount(dbPath, DBQuery)];
            int rowIndex = 0;
            using (System.Data.SQLite.SQLiteCommand SQLiteComm = new System.Data.SQLite.SQLiteCommand(query, connection))
            {
                SQLiteReader = SQLiteComm.ExecuteReader();
                while (SQLiteReader.Read())
                {
                    try
                    {
                        // A row that fails leaves its slot null and does not advance rowIndex. A
                        // row beyond the counted length throws an index exception, which the catch
                        // shows as a dialog.
                        rows[rowIndex] = SQLiteReader[StringLookup.Get(-1937001807)].ToString() + StringLookup.Get(-1937005310) + SQLiteReader[StringLookup.Get(-1936990312)].ToString(); rowIndex = rowIndex + 1;
                    }
                    catch (Exception ex)
                    {
                        DialogHelper2.ShowThreeFieldDialog(ex.Message, StringLookup.Get(-1937006376), StringLookup.Get(-1937002819));
                    }
                }
                SQLiteReader.Dispose();
                SQLiteComm.Dispose();
            }
            if (connection.State != ConnectionState.Closed) { connection.Close(); }
            connection.Dispose();
        }
        return rows;
    }
    /// <summary>
    /// Returns rows inside a box of 2 units on each side of (x, y). Each string joins two columns,
    /// then x, then y, with the separator fragment between them.
    /// </summary>
    public static string[] GetBoundedRows(string dbPath, string filter, string kind, double x, double y)
    {
        string query, DBQuery;
        double bound;
        string[] rows;
        System.Data.SQLite.SQLiteDataReader SQLiteReader;
        using (System.Data.SQLite.SQLiteConnection connection = new System.Data.SQLite.SQLiteConnection(StringLookup.Get(-1937005382) + dbPath + StringLookup.Get(-1936997219)))
        {
            connection.Open();
            query = StringLookup.Get(-1937038696);
            DBQuery = StringLookup.Get(-1937038678);
            // The same table fragment goes into both statements, so the count and the row fetch
            // read from the same source.
            query = query + StringLookup.Get(-1937038640);
            DBQuery = DBQuery + StringLookup.Get(-1937038640);
            query = query + StringLookup.Get(-1936990391);
            // Example: x = 5 and y = 1.5 give x bounds of 3 and 7 and y bounds of -0.5 and 3.5,
            // each written with the invariant culture.
            bound = x - 2; query = query + bound.ToString(CultureInfo.InvariantCulture);
            query = query + StringLookup.Get(-1936990346);
            bound = x + 2; query = query + bound.ToString(CultureInfo.InvariantCulture);
            query = query + StringLookup.Get(-1936990567);
            bound = y - 2; query = query + bound.ToString(CultureInfo.InvariantCulture);
            query = query + StringLookup.Get(-1936990591);
            bound = y + 2; query = query + bound.ToString(CultureInfo.InvariantCulture);
            // The count statement receives the same bounds as the row query, which keeps the array
            // length equal to the number of rows in the box.
            DBQuery = DBQuery + StringLookup.Get(-1936990391);
            bound = x - 2; DBQuery = DBQuery + bound.ToString(CultureInfo.InvariantCulture);
            DBQuery = DBQuery + StringLookup.Get(-1936990346);
            bound = x + 2; DBQuery = DBQuery + bound.ToString(CultureInfo.InvariantCulture);
            DBQuery = DBQuery + StringLookup.Get(-1936990567);
            bound = y - 2; DBQuery = DBQuery + bound.ToString(CultureInfo.InvariantCulture);
            DBQuery = DBQuery + StringLookup.Get(-1936990591);
            bound = y + 2; DBQuery = DBQuery + bound.ToString(CultureInfo.InvariantCulture);
            // The filter clause is added to both statements, with a clause fragment chosen by
            // kind. An empty filter adds nothing.
            if ((filter.Length > 0) && (kind == StringLookup.Get(-1937038361)))
            {
                query = query + StringLookup.Get(-1937038649) + SqliteHelper.EscapeLiteral(filter) + StringLookup.Get(-1937038535);
                DBQuery = DBQuery + StringLookup.Get(-1937038649) + SqliteHelper.EscapeLiteral(filter) + StringLookup.Get(-1937038535);
            }
            else if ((filter.Length > 0) && (kind == StringLookup.Get(-1937014568)))
            {
                query = query + StringLookup.Get(-1937038609) + SqliteHelper.EscapeLiteral(filter) + StringLookup.Get(-1937038535);
                DBQuery = DBQuery + StringLookup.Get(-1937038609) + SqliteHelper.EscapeLiteral(filter) + StringLookup.Get(-1937038535);
            }
            // As in GetFilteredRows, the tail chosen by kind is added to the row query only.
            if (kind == StringLookup.Get(-1937038361))
            {
                query = query + StringLookup.Get(-1937038827);
            }
            else if (kind == StringLookup.Get(-1937014568))
            {
                query = query + StringLookup.Get(-1937038785);
            }
            rows = new string[ExecuteCount(dbPath, DBQuery)];
            int rowIndex = 0;
            using (System.Data.SQLite.SQLiteCommand SQLiteComm = new System.Data.SQLite.SQLiteCommand(query, connection))
            {
                SQLiteReader = SQLiteComm.ExecuteReader();
                while (SQLiteReader.Read())
                {
                    try
                    {
                        // Coordinates are copied as the database's text form, not reformatted, so
                        // their decimal style depends on how ToString renders the stored value.
                        rows[rowIndex] = SQLiteReader[StringLookup.Get(-1937038809)].ToString() + StringLookup.Get(-1937005310) + SQLiteReader[StringLookup.Get(-1937038765)].ToString() + StringLookup.Get(-1937005310) + SQLiteReader[StringLookup.Get(-1937002089)].ToString() + StringLookup.Get(-1937005310) + SQLiteReader[StringLookup.Get(-1937002106)].ToString(); rowIndex = rowIndex + 1;
                    }
                    catch (Exception ex)
                    {
                        DialogHelper2.ShowThreeFieldDialog(ex.Message, StringLookup.Get(-1937006376), StringLookup.Get(-1937002819));
                    }
                }
                SQLiteReader.Dispose();
                SQLiteComm.Dispose();
            }
            if (connection.State != ConnectionState.Closed) { connection.Close(); }
            connection.Dispose();
        }
        return rows;
    }
    /// <summary>
    /// Same box of 2 units and the same four-field row layout as GetBoundedRows. It uses its own
    /// query, table, filter and column fragments.
    /// </summary>
    public static string[] GetBoundedRowsAlternate(string dbPath, string filter, string kind, double x, double y)
    {
        string query, DBQuery;
        double bound;
        string[] rows;
        System.Data.SQLite.SQLiteDataReader SQLiteReader;
        using (System.Data.SQLite.SQLiteConnection connection = new System.Data.SQLite.SQLiteConnection(StringLookup.Get(-1937005382) + dbPath + StringLookup.Get(-1936997219)))
        {
            connection.Open();
            // The row query and the count query start with different fragments and share the table
            // fragment, and both receive identical bound text below.
            query = StringLookup.Get(-1937038771);
            DBQuery = StringLookup.Get(-1937037921);
            query = query + StringLookup.Get(-1937037947);
            DBQuery = DBQuery + StringLookup.Get(-1937037947);
            query = query + StringLookup.Get(-1936990391);
            bound = x - 2; query = query + bound.ToString(CultureInfo.InvariantCulture);
            query = query + StringLookup.Get(-1936990346);
            bound = x + 2; query = query + bound.ToString(CultureInfo.InvariantCulture);
            query = query + StringLookup.Get(-1936990567);
            bound = y - 2; query = query + bound.ToString(CultureInfo.InvariantCulture);
            query = query + StringLookup.Get(-1936990591);
            bound = y + 2; query = query + bound.ToString(CultureInfo.InvariantCulture);
            DBQuery = DBQuery + StringLookup.Get(-1936990391);
            bound = x - 2; DBQuery = DBQuery + bound.ToString(CultureInfo.InvariantCulture);
            DBQuery = DBQuery + StringLookup.Get(-1936990346);
            bound = x + 2; DBQuery = DBQuery + bound.ToString(CultureInfo.InvariantCulture);
            DBQuery = DBQuery + StringLookup.Get(-1936990567);
            bound = y - 2; DBQuery = DBQuery + bound.ToString(CultureInfo.InvariantCulture);
            DBQuery = DBQuery + StringLookup.Get(-1936990591);
            bound = y + 2; DBQuery = DBQuery + bound.ToString(CultureInfo.InvariantCulture);
            // Each kind has its own clause fragment, applied to both statements so the array size
            // matches the fetched rows.
            if ((filter.Length > 0) && (kind == StringLookup.Get(-1937038361)))
            {
                query = query + StringLookup.Get(-1937037912) + SqliteHelper.EscapeLiteral(filter) + StringLookup.Get(-1937038535);
                DBQuery = DBQuery + StringLookup.Get(-1937037912) + SqliteHelper.EscapeLiteral(filter) + StringLookup.Get(-1937038535);
            }
            else if ((filter.Length > 0) && (kind == StringLookup.Get(-1937014568)))
            {
                query = query + StringLookup.Get(-1937037872) + SqliteHelper.EscapeLiteral(filter) + StringLookup.Get(-1937038535);
                DBQuery = DBQuery + StringLookup.Get(-1937037872) + SqliteHelper.EscapeLiteral(filter) + StringLookup.Get(-1937038535);
            }
            if (kind == StringLookup.Get(-1937038361))
            {
                query = query + StringLookup.Get(-1937037826);
            }
            else if (kind == StringLookup.Get(-1937014568))
            {
                query = query + StringLookup.Get(-1937037856);
            }
            // The array is sized before the row query runs, and each successful row fills the next
            // slot in the order rows are returned.
            rows = new string[ExecuteCount(dbPath, DBQuery)];
            int rowIndex = 0;
            using (System.Data.SQLite.SQLiteCommand SQLiteComm = new System.Data.SQLite.SQLiteCommand(query, connection))
            {
                SQLiteReader = SQLiteComm.ExecuteReader();
                while (SQLiteReader.Read())
                {
                    try
                    {
                        // Two method-specific columns come before x and y, all joined with the
                        // shared separator fragment.
                        rows[rowIndex] = SQLiteReader[StringLookup.Get(-1937038072)].ToString() + StringLookup.Get(-1937005310) + SQLiteReader[StringLookup.Get(-1937038076)].ToString() + StringLookup.Get(-1937005310) + SQLiteReader[StringLookup.Get(-1937002089)].ToString() + StringLookup.Get(-1937005310) + SQLiteReader[StringLookup.Get(-1937002106)].ToString(); rowIndex = rowIndex + 1;
                    }
                    catch (Exception ex)
                    {
                        DialogHelper2.ShowThreeFieldDialog(ex.Message, StringLookup.Get(-1937006376), StringLookup.Get(-1937002819));
                    }
                }
                SQLiteReader.Dispose();
                SQLiteComm.Dispose();
            }
            if (connection.State != ConnectionState.Closed) { connection.Close(); }
            connection.Dispose();
        }
        return rows;
    }
    /// <summary>
    /// Same box of 2 units around (x, y) as the other bounded readers. Each row becomes a fixed
    /// prefix fragment followed by one column, x and y.
    /// </summary>
    public static string[] GetBoundedRowsSimple(string dbPath, string filter, string kind, double x, double y)
    {
        string query, DBQuery;
        double bound;
        string[] rows;
        System.Data.SQLite.SQLiteDataReader SQLiteReader;
        using (System.Data.SQLite.SQLiteConnection connection = new System.Data.SQLite.SQLiteConnection(StringLookup.Get(-1937005382) + dbPath + StringLookup.Get(-1936997219)))
        {
            connection.Open();
            query = StringLookup.Get(-1937038026);
            DBQuery = StringLookup.Get(-1937038002);
            query = query + StringLookup.Get(-1937037974);
            DBQuery = DBQuery + StringLookup.Get(-1937037974);
            query = query + StringLookup.Get(-1936990391);
            bound = x - 2; query = query + bound.ToString(CultureInfo.InvariantCulture);
            query = query + StringLookup.Get(-1936990346);
            bound = x + 2; query = query + bound.ToString(CultureInfo.InvariantCulture);
            query = query + StringLookup.Get(-1936990567);
            bound = y - 2; query = query + bound.ToString(CultureInfo.InvariantCulture);
            query = query + StringLookup.Get(-1936990591);
            bound = y + 2; query = query + bound.ToString(CultureInfo.InvariantCulture);
            DBQuery = DBQuery + StringLookup.Get(-1936990391);
            bound = x - 2; DBQuery = DBQuery + bound.ToString(CultureInfo.InvariantCulture);
            DBQuery = DBQuery + StringLookup.Get(-1936990346);
            bound = x + 2; DBQuery = DBQuery + bound.ToString(CultureInfo.InvariantCulture);
            DBQuery = DBQuery + StringLookup.Get(-1936990567);
            bound = y - 2; DBQuery = DBQuery + bound.ToString(CultureInfo.InvariantCulture);
            DBQuery = DBQuery + StringLookup.Get(-1936990591);
            bound = y + 2; DBQuery = DBQuery + bound.ToString(CultureInfo.InvariantCulture);
            // Both kind branches append the same clause fragment, so any non-empty filter gives
            // the same query whichever of the two kinds is passed. An unrecognised kind still adds
            // no filter.
            if ((filter.Length > 0) && (kind == StringLookup.Get(-1937038361)))
            {
                query = query + StringLookup.Get(-1937038183) + SqliteHelper.EscapeLiteral(filter) + StringLookup.Get(-1937038535);
                DBQuery = DBQuery + StringLookup.Get(-1937038183) + SqliteHelper.EscapeLiteral(filter) + StringLookup.Get(-1937038535);
            }
            else if ((filter.Length > 0) && (kind == StringLookup.Get(-1937014568)))
            {
                query = query + StringLookup.Get(-1937038183) + SqliteHelper.EscapeLiteral(filter) + StringLookup.Get(-1937038535);
                DBQuery = DBQuery + StringLookup.Get(-1937038183) + SqliteHelper.EscapeLiteral(filter) + StringLookup.Get(-1937038535);
            }
            // Both branches add the same tail fragment to the row query. Only a kind matching
            // neither fragment leaves the tail off.
            if (kind == StringLookup.Get(-1937038361))
            {
                query = query + StringLookup.Get(-1937038201);
            }
            else if (kind == StringLookup.Get(-1937014568))
            {
                query = query + StringLookup.Get(-1937038201);
            }
            // The count query receives the same bounds and filter clause as the row query. The
            // resulting number is the array length, and 0 gives an empty array.
            rows = new string[ExecuteCount(dbPath, DBQuery)];
            int rowIndex = 0;
            using (System.Data.SQLite.SQLiteCommand SQLiteComm = new System.Data.SQLite.SQLiteCommand(query, connection))
            {
                SQLiteReader = SQLiteComm.ExecuteReader();
                while (SQLiteReader.Read())
                {
                    try
                    {
                        // Each string starts with a constant prefix fragment, then one column, x
                        // and y. Rows that fail conversion leave null slots at the end of the
                        // array.
                        rows[rowIndex] = StringLookup.Get(-1937038161) + SQLiteReader[StringLookup.Get(-1937038172)].ToString() + StringLookup.Get(-1937005310) + SQLiteReader[StringLookup.Get(-1937002089)].ToString() + StringLookup.Get(-1937005310) + SQLiteReader[StringLookup.Get(-1937002106)].ToString(); rowIndex = rowIndex + 1;
                    }
                    catch (Exception ex)
                    {
                        DialogHelper2.ShowThreeFieldDialog(ex.Message, StringLookup.Get(-1937006376), StringLookup.Get(-1937002819));
                    }
                }
                SQLiteReader.Dispose();
                SQLiteComm.Dispose();
            }
            if (connection.State != ConnectionState.Closed) { connection.Close(); }
            connection.Dispose();
        }
        return rows;
    }
}
