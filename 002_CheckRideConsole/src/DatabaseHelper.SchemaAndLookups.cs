/*
 * Runs SQL Server commands for the partial DatabaseHelper class, building each statement by
 * concatenating caller strings with fragments that StringLookup.zr resolves from integer keys.
 * Each method opens its own SqlConnection from the shared connectionString, runs one or two
 * commands and closes it again. The probe methods turn command failures into false, while the
 * write helpers let exceptions escape. The readers either return values through out parameters or
 * flatten result rows into delimited strings, with ReportColumnKeys fixing the field order of
 * report rows.
 */
using System.Linq;

internal sealed partial class DatabaseHelper
{
    /// <summary>
    /// Lookup keys for the 77 columns BuildReportRows reads from every row, in output order. The
    /// first key is also the column VerifyAccount parses the account id from, and the second is the
    /// column GetJoinedValues joins, so reordering this array changes the report layout.
    /// </summary>
    internal static readonly int[] ReportColumnKeys = new int[]
    {
        -1937003518, -1937002871, -1937002895, -1937002912, -1937002089, -1937002106, -1937002058, -1937002074,
        -1937002032, -1937002036, -1937001998, -1937002003, -1937002222, -1937002238, -1937002189, -1937002205,
        -1937002147, -1937002161, -1937002115, -1937002132, -1937002352, -1937002355, -1937002306, -1937003927,
        -1937003992, -1937002321, -1937002281, -1937002243, -1937002269, -1937003804, -1937002478, -1937002496,
        -1937002442, -1937002459, -1937002423, -1937002383, -1937001576, -1937001587, -1937001559, -1937001509,
        -1937001523, -1937001493, -1937001701, -1937001718, -1937001671, -1937001695, -1937001645, -1937001662,
        -1937001604, -1937001618, -1937001832, -1937001844, -1937001807, -1937001823, -1937001771, -1937001736,
        -1937001746, -1937003395, -1937001967, -1937001978, -1937001932, -1937001894, -1937001912, -1937001867,
        -1937001882, -1937001078, -1937001031, -1937001042, -1937000995, -1937001017, -1937000982, -1937001190,
        -1937001196, -1937001159, -1937001175, -1937001127, -1937001138
    };

    /// <summary>
    /// Reports whether the looked-up prefix plus criteria executes and yields a first Read without
    /// throwing. Whether any row came back is not considered.
    /// </summary>
    private static bool QueryIsReadable(string criteria)
    {
        bool readable = true;
        string query = StringLookup.zr(-1937003042) + criteria;
        using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(connectionString))
        {
            connection.Open();
            using (System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(query, connection))
            {
                try
                {
                    // Only ExecuteReader and Read are guarded here; an exception from Open escapes
                    // to the caller instead of producing false.
                    using (System.Data.SqlClient.SqlDataReader reader = command.ExecuteReader())
                    {
                        reader.Read();
                    }
                }
                catch
                {
                    readable = false;
                }
            }
            if (connection.State != System.Data.ConnectionState.Closed)
            {
                connection.Close();
            }
        }
        return readable;
    }

    /// <summary>
    /// Places the argument between two looked-up fragments and runs it once. Exceptions from Open
    /// or ExecuteNonQuery propagate, so whenever the method returns normally the result is true.
    /// </summary>
    private static bool RunNonQuery(string argument)
    {
        bool succeeded = true;
        using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(connectionString))
        {
            connection.Open();
            using (System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(StringLookup.zr(-1937003067) + argument + StringLookup.zr(-1937003031), connection))
            {
                command.ExecuteNonQuery();
            }
            if (connection.State != System.Data.ConnectionState.Closed)
            {
                connection.Close();
            }
        }
        return succeeded;
    }

    /// <summary>
    /// Splices first, second and third, in that order, between four looked-up fragments and
    /// executes the text as one non-query. Failures propagate the same way as in RunNonQuery.
    /// </summary>
    private static bool RunParameterizedCommand(string first, string second, string third)
    {
        bool succeeded = true;
        using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(connectionString))
        {
            connection.Open();
            using (System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(StringLookup.zr(-1937003259) + first + StringLookup.zr(-1937003223) + second + StringLookup.zr(-1937003228) + third + StringLookup.zr(-1937003182), connection))
            {
                command.ExecuteNonQuery();
            }
            if (connection.State != System.Data.ConnectionState.Closed)
            {
                connection.Close();
            }
        }
        return succeeded;
    }

    /// <summary>
    /// Same probe pattern as QueryIsReadable, with the query assembled as fragment, source,
    /// fragment, filter. It returns true when the query runs, even if Read finds no row, and false
    /// only when execution throws.
    /// </summary>
    private static bool RecordExists(string filter, string source)
    {
        bool exists = true;
        string query = StringLookup.zr(-1937003192) + source + StringLookup.zr(-1937003140) + filter;
        using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(connectionString))
        {
            connection.Open();
            using (System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(query, connection))
            {
                try
                {
                    using (System.Data.SqlClient.SqlDataReader reader = command.ExecuteReader())
                    {
                        reader.Read();
                    }
                }
                catch
                {
                    exists = false;
                }
            }
            if (connection.State != System.Data.ConnectionState.Closed)
            {
                connection.Close();
            }
        }
        return exists;
    }

    /// <summary>
    /// Issues two statements in sequence on one connection. If the first throws, the second never
    /// runs, and the exception reaches the caller.
    /// </summary>
    private static bool UpdateTwoStatements(string table, string key, string column, string value)
    {
        bool succeeded = true;
        using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(connectionString))
        {
            connection.Open();
            // The first statement is built from table, key and column only; value is used solely
            // by the second statement.
            string statement = StringLookup.zr(-1937003159);
            statement += table;
            statement += StringLookup.zr(-1937003364);
            statement += key;
            statement += StringLookup.zr(-1937003384);
            statement += column;
            using (System.Data.SqlClient.SqlCommand firstCommand = new System.Data.SqlClient.SqlCommand(statement, connection))
            {
                firstCommand.ExecuteNonQuery();
            }
            statement = StringLookup.zr(-1937003392);
            statement += table;
            statement += StringLookup.zr(-1937003342);
            statement += key;
            statement += StringLookup.zr(-1937003346);
            // When column's first eight characters match the looked-up marker, value is wrapped on
            // both sides by the same fragment VerifyAccount appends after the user name. The
            // Length check keeps Substring from throwing ArgumentOutOfRangeException on columns
            // shorter than eight characters.
            if (column.Length >= 8 && column.Substring(0, 8) == StringLookup.zr(-1937003356))
            {
                statement += StringLookup.zr(-1937003305);
            }
            statement += value;
            if (column.Length >= 8 && column.Substring(0, 8) == StringLookup.zr(-1937003356))
            {
                statement += StringLookup.zr(-1937003305);
            }
            using (System.Data.SqlClient.SqlCommand secondCommand = new System.Data.SqlClient.SqlCommand(statement, connection))
            {
                secondCommand.ExecuteNonQuery();
            }
            if (connection.State != System.Data.ConnectionState.Closed)
            {
                connection.Close();
            }
        }
        return succeeded;
    }

    /// <summary>
    /// Looks up one account row by user name and compares the decrypted stored value with password.
    /// flag and accountId default to false and -1 when no row matches.
    /// </summary>
    public static bool VerifyAccount(string userName, string password, out bool flag, out int accountId)
    {
        bool verified = false;
        flag = false;
        accountId = -1;
        using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(connectionString))
        {
            connection.Open();
            // Doubling each single quote keeps a name such as O'Neil inside the quoted literal as
            // O''Neil. A null name is treated as empty.
            string query = StringLookup.zr(-1937003313) + (userName ?? string.Empty).Replace("'", "''") + StringLookup.zr(-1937003305);
            using (System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(query, connection))
            {
                using (System.Data.SqlClient.SqlDataReader reader = command.ExecuteReader())
                {
                    // Only the first returned row is examined; HasRows guards the column reads
                    // when the name matched nothing.
                    reader.Read();
                    if (reader.HasRows)
                    {
                        try
                        {
                            // Assignments run in order, so if decryption or the Int32 conversion
                            // throws, flag (and accountId if already parsed) keep their new values
                            // while verified ends up false.
                            flag = (reader[StringLookup.zr(-1937003496)].ToString() == StringLookup.zr(-1937003510));
                            accountId = System.Convert.ToInt32(reader[StringLookup.zr(-1937003518)].ToString());
                            verified = (Encryption.Decrypt(reader[StringLookup.zr(-1937003461)].ToString()) == password);
                        }
                        catch
                        {
                            verified = false;
                        }
                    }
                }
            }
            if (connection.State != System.Data.ConnectionState.Closed)
            {
                connection.Close();
            }
        }
        return verified;
    }

    /// <summary>
    /// Re-imports the rows for one id, but only when its status column equals the looked-up marker
    /// value. The connection opened here stays open while QueryRecords, PurgeIndex and InsertRows
    /// run.
    /// </summary>
    public static void ProcessPendingRecords(string id)
    {
        string[] records;
        int index;
        bool pending = false;
        using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(connectionString))
        {
            connection.Open();
            using (System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(StringLookup.zr(-1937003478) + id, connection))
            {
                using (System.Data.SqlClient.SqlDataReader reader = command.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        try
                        {
                            // A missing column or read error is swallowed, which leaves pending
                            // false and skips the re-import.
                            pending = (reader[StringLookup.zr(-1937003395)].ToString() == StringLookup.zr(-1937003422));
                        }
                        catch
                        {
                        }
                    }
                }
            }
            if (pending == true)
            {
                records = QueryRecords(id.ToString());
                // An empty result from QueryRecords skips both the purge and the insert, so
                // existing rows are kept.
                if (System.Linq.Enumerable.Count(records) > 0)
                {
                    for (index = 0; index < System.Linq.Enumerable.Count(records); index++)
                    {
                        // Rewrites one looked-up substring in each record before the records are
                        // stored again.
                        records[index] = records[index].Replace(StringLookup.zr(-1937002600), StringLookup.zr(-1937002614));
                    }
                    // The purge must come before InsertRows so the rewritten records replace the
                    // old ones rather than duplicate them. Convert.ToInt32 throws FormatException
                    // if id is not numeric, and at that point the purge has already happened.
                    PurgeIndex(id);
                    InsertRows(records, System.Convert.ToInt32(id));
                }
            }
            if (connection.State != System.Data.ConnectionState.Closed)
            {
                connection.Close();
            }
        }
    }

    /// <summary>
    /// Returns one column from every selected row, joined by the same field separator
    /// BuildReportRows uses. For rows A and B the result is A, then the separator, then B; no rows
    /// gives an empty string.
    /// </summary>
    public static string GetJoinedValues(int index, bool flag)
    {
        string result = string.Empty;
        using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(connectionString))
        {
            connection.Open();
            string query;
            query = StringLookup.zr(-1937002620);
            // Any index of -1 or lower keeps the default query. A non-negative index replaces it
            // with a query that embeds the index as text.
            if (index > -1)
            {
                query = StringLookup.zr(-1937002553);
                query = query + StringLookup.zr(-1937002669) + index.ToString() + StringLookup.zr(-1937003384);
            }
            if (flag == true)
            {
                query += StringLookup.zr(-1937002681);
            }
            query += StringLookup.zr(-1937002649);
            string item = string.Empty;
            int count = 0;
            using (System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(query, connection))
            {
                using (System.Data.SqlClient.SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        try
                        {
                            // count only advances on success, so if the first row fails, the next
                            // good row is the one emitted without a leading separator.
                            if (count == 0)
                            {
                                item = reader[StringLookup.zr(-1937002871)].ToString();
                            }
                            else
                            {
                                item = StringLookup.zr(-1937005310) + reader[StringLookup.zr(-1937002871)].ToString();
                            }
                            result += item;
                            count++;
                        }
                        catch (System.Exception e)
                        {
                            // A failing row is reported in a dialog with its position and the
                            // exception message, and reading continues with the next row.
                            DialogHelper2.ShowThreeFieldDialog(count.ToString() + StringLookup.zr(-1937002876) + e.Message, StringLookup.zr(-1937006376), StringLookup.zr(-1937002819));
                        }
                    }
                }
            }
            if (connection.State != System.Data.ConnectionState.Closed)
            {
                connection.Close();
            }
        }
        return result;
    }

    /// <summary>
    /// Flattens each selected row into one string of fields taken in ReportColumnKeys order. Fields
    /// are separated by one looked-up delimiter and rows by another.
    /// </summary>
    public static string BuildReportRows(string filter, string order, bool flag)
    {
        string result = string.Empty;
        using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(connectionString))
        {
            connection.Open();
            string query;
            query = StringLookup.zr(-1937002839);
            if (flag == true)
            {
                query += StringLookup.zr(-1937002767);
            }
            query = query + StringLookup.zr(-1937002989) + order;
            // A non-empty filter replaces the whole query, so the flag clause is dropped in that
            // case. A null filter also enters this branch, and string concatenation treats the
            // null as empty.
            if (filter != string.Empty)
            {
                query = StringLookup.zr(-1937003005) + filter + StringLookup.zr(-1937002915) + order;
            }
            string row = string.Empty;
            int count = 0;
            using (System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(query, connection))
            {
                using (System.Data.SqlClient.SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        try
                        {
                            // The row delimiter goes only before the second and later successful
                            // rows, so the result never starts or ends with it.
                            string prefix = count == 0 ? string.Empty : StringLookup.zr(-1937005302);
                            // Every key is resolved to a column name and read; if any of the 77
                            // columns is missing, the exception discards the whole row before
                            // anything is appended.
                            row = prefix + string.Join(StringLookup.zr(-1937005310), ReportColumnKeys.Select(key => reader[StringLookup.zr(key)].ToString()).ToArray());
                            result += row;
                            count++;
                        }
                        catch (System.Exception e)
                        {
                            // A failed row is reported with the count of rows already emitted, and
                            // it is left out of the result.
                            DialogHelper2.ShowThreeFieldDialog(count.ToString() + StringLookup.zr(-1937002876) + e.Message, StringLookup.zr(-1937006376), StringLookup.zr(-1937002819));
                        }
                    }
                }
            }
            if (connection.State != System.Data.ConnectionState.Closed)
            {
                connection.Close();
            }
        }
        return result;
    }
}
