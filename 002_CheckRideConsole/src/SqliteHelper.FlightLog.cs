/*
 * Reads and writes rows in a SQLite database file named by path, opening one short-lived
 * connection per call. Each reader runs one statement, walks the rows and packs them either into a
 * single string or into a string array. In the single strings, fields are usually joined by "?"
 * and rows by "/". Each array's length comes first from a separate count statement run through
 * ExecuteScalarInt. Statement text mostly comes from StringLookup.zr, and caller values are either
 * bound as parameters or passed through EscapeLiteral before being concatenated in. Read errors
 * are caught one row at a time: most readers report them through
 * DialogHelper2.ShowThreeFieldDialog and go on with the next row.
 */
using System;
using System.Data;
using System.Data.SQLite;

internal sealed partial class SqliteHelper
{
    /// <summary>
    /// Doubles every single quote so the value can sit inside a single-quoted SQL literal, e.g.
    /// O'Neil becomes O''Neil. Null comes back as null, and concatenating null into a string adds
    /// nothing, so the spliced literal is then empty.
    /// </summary>
    internal static string EscapeLiteral(string value)
    {
        return value == null ? null : value.Replace("'", "''");
    }

    public static string ReadRowFields(string DBFILE, string tn0, string tn)
    {
        string rtn = string.Empty;
        using (SQLiteConnection sqlConnect = new SQLiteConnection("Data Source=" + DBFILE + ";Version=3;"))
        {
            sqlConnect.Open();
            using (SQLiteCommand cmd = new SQLiteCommand("SELECT * FROM " + tn0 + " where TailNo=@TailNo;", sqlConnect))
            {
                cmd.Parameters.AddWithValue("@TailNo", tn);
                using (SQLiteDataReader sqlReader = cmd.ExecuteReader())
                {
                    // rtn is overwritten on every row, so when several rows match only the last
                    // row's fields come back.
                    while (sqlReader.Read())
                    {
                        // Any read failure is ignored without a dialog. If it happens after the
                        // first assignment, rtn keeps the partial text built so far for that row.
                        try
                        {
                            rtn = sqlReader["ChartNo"].ToString();
                            rtn = rtn + "/" + sqlReader["StartTime"].ToString();
                            rtn = rtn + "/" + sqlReader["EndTime"].ToString();
                        }
                        catch
                        {
                        }
                    }
                    sqlReader.Dispose();
                }
                cmd.Dispose();
            }

            // The connection is closed only if it is still open and is then disposed here, and the
            // enclosing using disposes it again on exit; the same closing pattern ends every
            // method below.
            if (sqlConnect.State != System.Data.ConnectionState.Closed)
            {
                sqlConnect.Close();
            }
            sqlConnect.Dispose();
        }
        return rtn;
    }

    /// <summary>
    /// Returns every row of the filtered statement as "Id?Dpt" entries separated by "/", e.g. rows
    /// (3, Ops) and (7, Maint) give "3?Ops/7?Maint". With no rows the result is an empty string.
    /// </summary>
    public static string ReadKeyValueRows(string DBFILE, string filter)
    {
        string result = string.Empty;
        using (SQLiteConnection sqlConnect = new SQLiteConnection("Data Source=" + DBFILE + ";Version=3;"))
        {
            sqlConnect.Open();
            // The statement is built by concatenation, and of its parts only filter is run through
            // EscapeLiteral.
            string stm = StringLookup.zr(-1936983292) + StringLookup.zr(-1937001272) + EscapeLiteral(filter) + StringLookup.zr(-1936983352);
            string rtn = string.Empty;
            int n = 0;
            using (SQLiteCommand cmd = new SQLiteCommand(stm, sqlConnect))
            {
                using (SQLiteDataReader sqlReader = cmd.ExecuteReader())
                {
                    while (sqlReader.Read())
                    {
                        try
                        {
                            // n counts rows read without error, and only the first such row gets
                            // no leading "/", so the result never starts with a separator.
                            if (n == 0)
                            {
                                rtn = sqlReader["Id"].ToString() + "?";
                                rtn = rtn + sqlReader["Dpt"].ToString();
                            }
                            else
                            {
                                rtn = "/" + sqlReader["Id"].ToString() + "?";
                                rtn = rtn + sqlReader["Dpt"].ToString();
                            }
                            result = result + rtn;
                            n++;
                        }
                        catch (Exception exp)
                        {
                            // A failed row adds nothing and does not advance n. The dialog shows
                            // how many rows were read so far together with the error, and then
                            // reading goes on.
                            DialogHelper2.ShowThreeFieldDialog(n.ToString() + ">" + exp.Message, "SQLite read", StringLookup.zr(-1937002819));
                        }
                    }
                    sqlReader.Dispose();
                }
                cmd.Dispose();
            }

            if (sqlConnect.State != System.Data.ConnectionState.Closed)
            {
                sqlConnect.Close();
            }
            sqlConnect.Dispose();
        }
        return result;
    }

    /// <summary>
    /// Same packing as ReadKeyValueRows, but over every row of the Customers table with no filter.
    /// </summary>
    public static string ReadAllKeyValues(string DBFILE)
    {
        string result = string.Empty;
        using (SQLiteConnection sqlConnect = new SQLiteConnection("Data Source=" + DBFILE + ";Version=3;"))
        {
            sqlConnect.Open();
            string stm = "SELECT * FROM Customers;";
            string rtn = string.Empty;
            int n = 0;
            using (SQLiteCommand cmd = new SQLiteCommand(stm, sqlConnect))
            {
                using (SQLiteDataReader sqlReader = cmd.ExecuteReader())
                {
                    while (sqlReader.Read())
                    {
                        try
                        {
                            if (n == 0)
                            {
                                rtn = sqlReader["Id"].ToString() + "?";
                                rtn = rtn + sqlReader["Dpt"].ToString();
                            }
                            else
                            {
                                rtn = "/" + sqlReader["Id"].ToString() + "?";
                                rtn = rtn + sqlReader["Dpt"].ToString();
                            }
                            result = result + rtn;
                            n++;
                        }
                        catch (Exception exp)
                        {
                            DialogHelper2.ShowThreeFieldDialog(n.ToString() + ">" + exp.Message, "SQLite read", StringLookup.zr(-1937002819));
                        }
                    }
                    sqlReader.Dispose();
                }
                cmd.Dispose();
            }

            if (sqlConnect.State != System.Data.ConnectionState.Closed)
            {
                sqlConnect.Close();
            }
            sqlConnect.Dispose();
        }
        return result;
    }

    /// <summary>
    /// Packs six looked-up columns per row with "?" and joins rows with "/", e.g.
    /// "a?b?c?d?e?f/g?h?i?j?k?l". With no rows the result is empty.
    /// </summary>
    public static string ReadRecordRows(string DBFILE, string filter)
    {
        string result = string.Empty;
        using (SQLiteConnection sqlConnect = new SQLiteConnection("Data Source=" + DBFILE + ";Version=3;"))
        {
            sqlConnect.Open();
            string stm = StringLookup.zr(-1936982635) + StringLookup.zr(-1936982718) + EscapeLiteral(filter) + StringLookup.zr(-1936982858);
            string rtn = string.Empty;
            int n = 0;
            using (SQLiteCommand cmd = new SQLiteCommand(stm, sqlConnect))
            {
                using (SQLiteDataReader sqlReader = cmd.ExecuteReader())
                {
                    while (sqlReader.Read())
                    {
                        try
                        {
                            // The row text is built in a local first, so a missing column throws
                            // before anything is appended and a failed row leaves result
                            // unchanged.
                            string fields = sqlReader[StringLookup.zr(-1937002871)].ToString()
                                + "?" + sqlReader[StringLookup.zr(-1936982821)].ToString()
                                + "?" + sqlReader[StringLookup.zr(-1936982838)].ToString()
                                + "?" + sqlReader[StringLookup.zr(-1936982785)].ToString()
                                + "?" + sqlReader[StringLookup.zr(-1936982814)].ToString()
                                + "?" + sqlReader[StringLookup.zr(-1936983021)].ToString();
                            if (n == 0)
                            {
                                rtn = fields;
                            }
                            else
                            {
                                rtn = "/" + fields;
                            }
                            result = result + rtn;
                            n++;
                        }
                        catch (Exception exp)
                        {
                            DialogHelper2.ShowThreeFieldDialog(n.ToString() + ">" + exp.Message, "SQLite read", StringLookup.zr(-1937002819));
                        }
                    }
                    sqlReader.Dispose();
                }
                cmd.Dispose();
            }

            if (sqlConnect.State != System.Data.ConnectionState.Closed)
            {
                sqlConnect.Close();
            }
            sqlConnect.Dispose();
        }
        return result;
    }

    /// <summary>
    /// Returns the VarName column as an array. isOrderBy picks both the select statement and its
    /// matching count statement, and the two must agree on the row count for the array to fit.
    /// </summary>
    public static string[] ReadNameColumn(string DBFILE, bool isOrderBy)
    {
        string[] rtn;
        using (SQLiteConnection sqlConnect = new SQLiteConnection("Data Source=" + DBFILE + ";Version=3;"))
        {
            sqlConnect.Open();
            string stm = string.Empty;
            if (isOrderBy)
            {
                stm = StringLookup.zr(-1936983040);
            }
            else
            {
                stm = StringLookup.zr(-1936982935);
            }
            int n = 0;
            if (isOrderBy)
            {
                // The count runs through ExecuteScalarInt with the file path rather than through
                // sqlConnect, and it finishes before the reader opens.
                n = ExecuteScalarInt(DBFILE, StringLookup.zr(-1936993144));
            }
            else
            {
                n = ExecuteScalarInt(DBFILE, StringLookup.zr(-1936993032));
            }
            // The array length is fixed here, and n is then reset to 0 and reused as the write
            // index.
            rtn = new string[n];
            n = 0;
            using (SQLiteCommand cmd = new SQLiteCommand(stm, sqlConnect))
            {
                using (SQLiteDataReader sqlReader = cmd.ExecuteReader())
                {
                    while (sqlReader.Read())
                    {
                        try
                        {
                            // If the reader yields more rows than the count, the index throws, the
                            // catch shows a dialog and that row is dropped. Fewer rows leave null
                            // entries at the end: with a count of 3 and two rows, the result is
                            // ["A", "B", null].
                            rtn[n] = sqlReader["VarName"].ToString();
                            n++;
                        }
                        catch (Exception exp)
                        {
                            DialogHelper2.ShowThreeFieldDialog(exp.Message, "SQLite read", StringLookup.zr(-1937002819));
                        }
                    }
                    sqlReader.Dispose();
                }
                cmd.Dispose();
            }
            if (sqlConnect.State != System.Data.ConnectionState.Closed)
            {
                sqlConnect.Close();
            }
            sqlConnect.Dispose();
        }
        return rtn;
    }

    /// <summary>
    /// Works like ReadNameColumn without the ordering choice. Each entry is VarName and a second
    /// looked-up column joined by "?", e.g. "Alt?1200".
    /// </summary>
    public static string[] ReadPairList(string DBFILE)
    {
        string[] rtn;
        using (SQLiteConnection sqlConnect = new SQLiteConnection("Data Source=" + DBFILE + ";Version=3;"))
        {
            sqlConnect.Open();
            string stm = StringLookup.zr(-1936982228);
            rtn = new string[ExecuteScalarInt(DBFILE, StringLookup.zr(-1936993278))];
            int n = 0;
            using (SQLiteCommand cmd = new SQLiteCommand(stm, sqlConnect))
            {
                using (SQLiteDataReader sqlReader = cmd.ExecuteReader())
                {
                    while (sqlReader.Read())
                    {
                        try
                        {
                            rtn[n] = sqlReader["VarName"].ToString();
                            rtn[n] = rtn[n] + "?" + sqlReader[StringLookup.zr(-1937004999)].ToString();
                            n++;
                        }
                        catch (Exception exp)
                        {
                            DialogHelper2.ShowThreeFieldDialog(exp.Message, "SQLite read", StringLookup.zr(-1937002819));
                        }
                    }
                    sqlReader.Dispose();
                }
                cmd.Dispose();
            }
            if (sqlConnect.State != System.Data.ConnectionState.Closed)
            {
                sqlConnect.Close();
            }
            sqlConnect.Dispose();
        }
        return rtn;
    }

    /// <summary>
    /// Same shape as ReadNameColumn, but it reads a looked-up column with its own pair of select
    /// and count statements.
    /// </summary>
    public static string[] ReadNames(string DBFILE, bool isOrderBy)
    {
        string[] rtn;
        using (SQLiteConnection sqlConnect = new SQLiteConnection("Data Source=" + DBFILE + ";Version=3;"))
        {
            sqlConnect.Open();
            string stm = string.Empty;
            if (isOrderBy)
            {
                stm = StringLookup.zr(-1936982318);
            }
            else
            {
                stm = StringLookup.zr(-1936982480);
            }
            int n = 0;
            if (isOrderBy)
            {
                n = ExecuteScalarInt(DBFILE, StringLookup.zr(-1936993209));
            }
            else
            {
                n = ExecuteScalarInt(DBFILE, StringLookup.zr(-1936992343));
            }
            rtn = new string[n];
            n = 0;
            using (SQLiteCommand cmd = new SQLiteCommand(stm, sqlConnect))
            {
                using (SQLiteDataReader sqlReader = cmd.ExecuteReader())
                {
                    while (sqlReader.Read())
                    {
                        try
                        {
                            rtn[n] = sqlReader[StringLookup.zr(-1937004980)].ToString();
                            n++;
                        }
                        catch (Exception exp)
                        {
                            DialogHelper2.ShowThreeFieldDialog(exp.Message, "SQLite read", StringLookup.zr(-1937002819));
                        }
                    }
                    sqlReader.Dispose();
                }
                cmd.Dispose();
            }
            if (sqlConnect.State != System.Data.ConnectionState.Closed)
            {
                sqlConnect.Close();
            }
            sqlConnect.Dispose();
        }
        return rtn;
    }

    /// <summary>
    /// Pairs the column ReadNames reads with another looked-up column as "x?y" per entry, in an
    /// array sized by its own count statement.
    /// </summary>
    public static string[] ReadNamedPairs(string DBFILE)
    {
        string[] rtn;
        using (SQLiteConnection sqlConnect = new SQLiteConnection("Data Source=" + DBFILE + ";Version=3;"))
        {
            sqlConnect.Open();
            string stm = StringLookup.zr(-1936997914);
            rtn = new string[ExecuteScalarInt(DBFILE, StringLookup.zr(-1936992266))];
            int n = 0;
            using (SQLiteCommand cmd = new SQLiteCommand(stm, sqlConnect))
            {
                using (SQLiteDataReader sqlReader = cmd.ExecuteReader())
                {
                    while (sqlReader.Read())
                    {
                        try
                        {
                            rtn[n] = sqlReader[StringLookup.zr(-1937004980)].ToString();
                            rtn[n] = rtn[n] + "?" + sqlReader[StringLookup.zr(-1937004931)].ToString();
                            n++;
                        }
                        catch (Exception exp)
                        {
                            DialogHelper2.ShowThreeFieldDialog(exp.Message, "SQLite read", StringLookup.zr(-1937002819));
                        }
                    }
                    sqlReader.Dispose();
                }
                cmd.Dispose();
            }
            if (sqlConnect.State != System.Data.ConnectionState.Closed)
            {
                sqlConnect.Close();
            }
            sqlConnect.Dispose();
        }
        return rtn;
    }

    /// <summary>
    /// Returns rows that match filterA, keyA and keyB, and filterB and filterC when those are
    /// given. Each entry is five columns joined by a looked-up separator string.
    /// </summary>
    public static string[] QueryFilteredRows(string DBFILE, string keyA, string keyB, string filterA, string filterB, string filterC)
    {
        string[] rtn;
        using (SQLiteConnection sqlConnect = new SQLiteConnection("Data Source=" + DBFILE + ";Version=3;"))
        {
            sqlConnect.Open();
            string query = StringLookup.zr(-1936998266);
            query = query + StringLookup.zr(-1936992467) + EscapeLiteral(filterA) + StringLookup.zr(-1937003305);
            // filterB and filterC add a condition only when they differ from a looked-up sentinel
            // value, while filterA always adds one.
            if (filterB != StringLookup.zr(-1936998383))
            {
                query = query + StringLookup.zr(-1936992437) + EscapeLiteral(filterB) + StringLookup.zr(-1937003305);
            }
            if (filterC != StringLookup.zr(-1936998383))
            {
                query = query + StringLookup.zr(-1936992398) + EscapeLiteral(filterC) + StringLookup.zr(-1937003305);
            }
            query = query + StringLookup.zr(-1936992615) + EscapeLiteral(keyA) + StringLookup.zr(-1937003305);
            query = query + StringLookup.zr(-1936998206) + EscapeLiteral(keyB) + StringLookup.zr(-1937003305);
            query = query + StringLookup.zr(-1936998319);

            // The count statement repeats the same conditions in a different order, with the same
            // sentinel checks, so that its count matches the rows the main statement yields and
            // sizes rtn.
            string countQuery = StringLookup.zr(-1936998273);
            countQuery = countQuery + StringLookup.zr(-1936998239) + EscapeLiteral(keyA) + StringLookup.zr(-1937003305);
            countQuery = countQuery + StringLookup.zr(-1936998206) + EscapeLiteral(keyB) + StringLookup.zr(-1937003305);
            countQuery = countQuery + StringLookup.zr(-1936998167) + EscapeLiteral(filterA) + StringLookup.zr(-1937003305);
            if (filterB != StringLookup.zr(-1936998383))
            {
                countQuery = countQuery + StringLookup.zr(-1936998387) + EscapeLiteral(filterB) + StringLookup.zr(-1937003305);
            }
            if (filterC != StringLookup.zr(-1936998383))
            {
                countQuery = countQuery + StringLookup.zr(-1936998347) + EscapeLiteral(filterC) + StringLookup.zr(-1937003305);
            }

            // As in ReadNameColumn, a count that disagrees with the rows leaves null entries at
            // the end or raises the dialog for each extra row.
            rtn = new string[ExecuteScalarInt(DBFILE, countQuery)];
            int n = 0;
            using (SQLiteCommand cmd = new SQLiteCommand(query, sqlConnect))
            {
                using (SQLiteDataReader sqlReader = cmd.ExecuteReader())
                {
                    while (sqlReader.Read())
                    {
                        try
                        {
                            // rtn[n] is built up step by step. If a column read fails partway, n
                            // does not advance, so the next row overwrites the partial text; if
                            // the last row fails, its partial text stays.
                            rtn[n] = sqlReader[StringLookup.zr(-1937004854)].ToString();
                            rtn[n] = rtn[n] + StringLookup.zr(-1937005310) + sqlReader[StringLookup.zr(-1937004823)].ToString();
                            rtn[n] = rtn[n] + StringLookup.zr(-1937005310) + sqlReader[StringLookup.zr(-1937004973)].ToString();
                            rtn[n] = rtn[n] + StringLookup.zr(-1937005310) + sqlReader[StringLookup.zr(-1937004980)].ToString();
                            rtn[n] = rtn[n] + StringLookup.zr(-1937005310) + sqlReader[StringLookup.zr(-1937004956)].ToString();
                            n++;
                        }
                        catch (Exception exp)
                        {
                            DialogHelper2.ShowThreeFieldDialog(exp.Message, "SQLite read", StringLookup.zr(-1937002819));
                        }
                    }
                    sqlReader.Dispose();
                }
                cmd.Dispose();
            }

            if (sqlConnect.State != System.Data.ConnectionState.Closed)
            {
                sqlConnect.Close();
            }
            sqlConnect.Dispose();
        }
        return rtn;
    }

    /// <summary>
    /// Runs a parameterized statement with eight parameters, filled in order by first, second,
    /// third, a constant, fourth, fifth, the same constant again and sixth. The two constant slots
    /// get the same looked-up value rather than an argument.
    /// </summary>
    public static bool InsertRecord(string DBFILE, string first, string second, string third, string fourth, string fifth, string sixth)
    {
        bool rtn = false;
        using (SQLiteConnection sqlConnect = new SQLiteConnection("Data Source=" + DBFILE + ";Version=3;"))
        {
            sqlConnect.Open();
            using (SQLiteCommand cmd = new SQLiteCommand(StringLookup.zr(-1936992636), sqlConnect))
            {
                cmd.Parameters.AddWithValue(StringLookup.zr(-1936997518), first);
                cmd.Parameters.AddWithValue(StringLookup.zr(-1936997533), second);
                cmd.Parameters.AddWithValue(StringLookup.zr(-1936997741), third);
                cmd.Parameters.AddWithValue(StringLookup.zr(-1936997758), StringLookup.zr(-1937003510));
                cmd.Parameters.AddWithValue(StringLookup.zr(-1936997705), fourth);
                cmd.Parameters.AddWithValue(StringLookup.zr(-1936997727), fifth);
                cmd.Parameters.AddWithValue(StringLookup.zr(-1936997673), StringLookup.zr(-1937003510));
                cmd.Parameters.AddWithValue(StringLookup.zr(-1936997633), sixth);
                // ExecuteNonQuery returns the number of affected rows, so the result is true when
                // at least one row was written.
                rtn = cmd.ExecuteNonQuery() > 0;
                cmd.Dispose();
            }

            if (sqlConnect.State != System.Data.ConnectionState.Closed)
            {
                sqlConnect.Close();
            }
            sqlConnect.Dispose();
        }
        return rtn;
    }

    /// <summary>
    /// Deletes the rows of table that match key and returns true if at least one row was removed.
    /// The table name goes into the text as given, and only key passes through EscapeLiteral.
    /// </summary>
    public static bool RemoveByKey(string DBFILE, string key, string table)
    {
        string connection = "Data Source=" + DBFILE + ";Version=3;";
        bool success = false;
        using (SQLiteConnection sqlConnect = new SQLiteConnection(connection))
        {
            sqlConnect.Open();
            using (SQLiteCommand cmd = new SQLiteCommand(StringLookup.zr(-1936997652) + table + StringLookup.zr(-1936997826) + EscapeLiteral(key) + StringLookup.zr(-1937003305), sqlConnect))
            {
                success = cmd.ExecuteNonQuery() > 0;
                cmd.Dispose();
            }

            if (sqlConnect.State != System.Data.ConnectionState.Closed)
            {
                sqlConnect.Close();
            }
            sqlConnect.Dispose();
        }
        return success;
    }

    /// <summary>
    /// Same as RemoveByKey, but a different looked-up condition clause sits between the table name
    /// and key.
    /// </summary>
    public static bool RemoveByFilter(string DBFILE, string key, string table)
    {
        string connection = "Data Source=" + DBFILE + ";Version=3;";
        bool success = false;
        using (SQLiteConnection sqlConnect = new SQLiteConnection(connection))
        {
            sqlConnect.Open();
            using (SQLiteCommand cmd = new SQLiteCommand(StringLookup.zr(-1936997852) + table + StringLookup.zr(-1936997771) + EscapeLiteral(key) + StringLookup.zr(-1937003305), sqlConnect))
            {
                success = cmd.ExecuteNonQuery() > 0;
                cmd.Dispose();
            }

            if (sqlConnect.State != System.Data.ConnectionState.Closed)
            {
                sqlConnect.Close();
            }
            sqlConnect.Dispose();
        }
        return success;
    }

    /// <summary>
    /// Runs a parameterized statement with two parameters, or three when third differs from a
    /// looked-up sentinel. Returns true when at least one row is affected.
    /// </summary>
    public static bool SaveRecord(string DBFILE, string first, string second, string third)
    {
        bool rtn = false;
        using (SQLiteConnection sqlConnect = new SQLiteConnection("Data Source=" + DBFILE + ";Version=3;"))
        {
            sqlConnect.Open();
            string query = StringLookup.zr(-1936996970);
            query += StringLookup.zr(-1936996944);
            // The text check and the parameter check below use the same sentinel, so the extra
            // clause and its parameter are added together or not at all.
            if (third != StringLookup.zr(-1936996880))
            {
                query += StringLookup.zr(-1936996884);
            }
            using (SQLiteCommand cmd = new SQLiteCommand(query, sqlConnect))
            {
                cmd.Parameters.AddWithValue(StringLookup.zr(-1936997518), first);
                cmd.Parameters.AddWithValue(StringLookup.zr(-1936997533), second);
                if (third != StringLookup.zr(-1936996880))
                {
                    cmd.Parameters.AddWithValue(StringLookup.zr(-1936997741), third);
                }
                rtn = cmd.ExecuteNonQuery() > 0;
                cmd.Dispose();
            }

            if (sqlConnect.State != System.Data.ConnectionState.Closed)
            {
                sqlConnect.Close();
            }
            sqlConnect.Dispose();
        }
        return rtn;
    }
}
