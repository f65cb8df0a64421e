/*
 * Reads rows from SQL Server through System.Data.SqlClient and turns them into delimited strings
 * or string arrays for the rest of DatabaseHelper. Each method opens its own SqlConnection from
 * the class's connectionString, builds command text from StringLookup.Get fragments plus caller
 * values, reads columns by name, and joins the values with the separator text stored under key
 * -1937005310. QueryRecords and ReadSingleRecord read the same column list in the same order, so a
 * record from either has the same field layout. TryLoadSplitFields chains three queries, each
 * feeding keys into the next. Column-read errors are caught and shown to the user, while errors
 * from opening a connection or running a command reach the caller.
 */
using System;
using System.Data.SqlClient;

internal sealed partial class DatabaseHelper
{
    /// <summary>
    /// Runs one query over the given table and condition and returns all matching rows as a single
    /// string. Within a row, fields are joined by separator S (key -1937005310), and every row
    /// after the first is prefixed with P (key -1937005302). For two rows with fields a,b and c,d
    /// the result is a S b P c S d. When no row matches, the result is string.Empty.
    /// </summary>
    public static string QueryRecords(string table, string condition, bool extended)
    {
        // Command text is built up in this variable in three steps: the base fragment, the
        // optional extended fragment, then the table and condition.
        string dbcnp;
        string data = string.Empty;
        // The connection is disposed twice, once explicitly inside the block and once by the using
        // statement. SqlConnection accepts repeated Dispose calls.
        SqlConnection dbcn = new SqlConnection(connectionString);
        using (dbcn)
        {
            // Open is outside any try block, so a connection failure propagates to the caller
            // instead of showing a dialog.
            dbcn.Open();
            dbcnp = StringLookup.Get(-1937001092); ;
            // When extended is true, one extra fragment goes between the base fragment and the
            // table part. With extended false, the text is base + table part only.
            if (extended)
            {
                dbcnp += StringLookup.Get(-1937002681);
            }
            // Table and condition go into the command text exactly as passed; neither goes through
            // EscapeSqlLiteral as the keys in the other methods do. Callers therefore provide them
            // in their final form, including any quoting the condition needs.
            dbcnp += StringLookup.Get(-1937001272) + table + StringLookup.Get(-1937001230) + condition;
            string temp = "";
            // Counts rows already appended to data. The count decides whether the next row needs
            // the row prefix, and it is also shown in the error dialog.
            int i = 0;
            using (SqlCommand cmnp = new SqlCommand(dbcnp, dbcn))
            {
                using (SqlDataReader rd = cmnp.ExecuteReader())
                {
                    // Every row returned by the reader is processed in order. The row prefix is
                    // based on the append count, not on the reader position.
                    while (rd.Read())
                    {
                        try
                        {
                            // Only the first appended row is written without the leading prefix.
                            // That keeps P strictly between rows, never before the first one or
                            // after the last.
                            if (i == 0)
                            {
                                // Each value is read by column name. A column missing from the
                                // result makes the indexer throw, which is handled by the catch
                                // below. A database NULL becomes an empty string through
                                // DBNull.ToString, so the field count per row does not change.
                                // This column list and its order must stay identical to the else
                                // branch and to ReadSingleRecord, or consumers splitting on S will
                                // misalign fields.
                                temp = rd[StringLookup.Get(-1937003518)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002871)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002895)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002912)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002089)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002106)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002058)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002074)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002032)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002036)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001998)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002003)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002222)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002238)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002189)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002205)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002147)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002161)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002115)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002132)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002352)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002355)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002306)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937003927)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937003992)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002321)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002281)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002243)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002269)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937003804)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002478)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002496)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002442)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002459)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002423)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002383)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001576)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001587)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001559)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001509)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001523)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001493)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001701)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001718)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001671)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001695)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001645)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001662)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001604)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001618)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001832)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001844)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001807)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001823)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001771)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001736)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001746)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937003395)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001967)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001978)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001932)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001894)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001912)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001867)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001882)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001078)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001031)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001042)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937000995)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001017)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937000982)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001190)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001196)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001159)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001175)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001127)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001138)].ToString();
                            }
                            else
                            {
                                // Same column list and order as the first-row branch, with P
                                // placed in front so rows stay separated inside data.
                                temp = StringLookup.Get(-1937005302) + rd[StringLookup.Get(-1937003518)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002871)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002895)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002912)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002089)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002106)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002058)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002074)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002032)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002036)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001998)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002003)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002222)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002238)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002189)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002205)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002147)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002161)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002115)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002132)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002352)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002355)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002306)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937003927)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937003992)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002321)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002281)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002243)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002269)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937003804)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002478)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002496)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002442)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002459)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002423)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002383)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001576)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001587)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001559)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001509)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001523)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001493)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001701)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001718)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001671)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001695)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001645)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001662)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001604)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001618)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001832)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001844)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001807)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001823)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001771)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001736)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001746)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937003395)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001967)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001978)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001932)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001894)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001912)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001867)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001882)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001078)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001031)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001042)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937000995)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001017)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937000982)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001190)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001196)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001159)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001175)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001127)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001138)].ToString();
                            }
                            // data grows by string concatenation, one row per pass. The row is
                            // only appended after the whole row has been built without error.
                            data += temp;
                            // i advances only after a successful append. If a row fails, i keeps
                            // its value, so a failed first row leaves i at 0 and the next good row
                            // is written without a prefix.
                            i++;
                        }
                        catch (Exception ne)
                        {
                            // A failing row is reported and skipped, and the loop moves on to the
                            // next row. The dialog text starts with the current append count,
                            // followed by a lookup text and the exception message.
                            DialogHelper2.ShowThreeFieldDialog((i.ToString() + StringLookup.Get(-1937002876) + ne.Message), StringLookup.Get(-1937006376), StringLookup.Get(-1937002819));
                        }
                    }
                    // Explicit Dispose before the using block ends. The using block disposes again
                    // on exit, which these types allow.
                    rd.Dispose();
                }
                cmnp.Dispose();
            }
            // The connection is closed and disposed before the block ends, so it is released
            // before the method returns the accumulated string.
            if (dbcn.State != System.Data.ConnectionState.Closed)
            {
                dbcn.Close();
            }
            dbcn.Dispose();
        }
        // Returns whatever rows were appended. Skipped rows leave no trace in the string apart
        // from the dialog shown for them.
        return data;
    }
    /// <summary>
    /// Reads a single record matched by key and returns its fields joined by separator S, with the
    /// same column list and order as QueryRecords but no row prefix. Only the first row of the
    /// result is used.
    /// </summary>
    public static string ReadSingleRecord(string key)
    {
        string data = string.Empty;
        SqlConnection dbcn = new SqlConnection(connectionString);
        using (dbcn)
        {
            dbcn.Open();
            // The key is passed through EscapeSqlLiteral before it is placed between the two
            // fragments of the command text.
            using (SqlCommand cmnp = new SqlCommand(StringLookup.Get(-1937001245) + EscapeSqlLiteral(key) + StringLookup.Get(-1937003305), dbcn))
            {
                using (SqlDataReader rd = cmnp.ExecuteReader())
                {
                    // The return value of Read is not checked. If no row matches, the first column
                    // access inside the try throws, the catch shows the message, and data stays
                    // string.Empty.
                    rd.Read();
                    try
                    {
                        // Same column list and order as QueryRecords, so a caller can split this
                        // result on S exactly like one row of that method.
                        data = rd[StringLookup.Get(-1937003518)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002871)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002895)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002912)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002089)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002106)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002058)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002074)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002032)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002036)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001998)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002003)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002222)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002238)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002189)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002205)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002147)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002161)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002115)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002132)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002352)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002355)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002306)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937003927)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937003992)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002321)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002281)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002243)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002269)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937003804)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002478)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002496)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002442)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002459)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002423)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002383)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001576)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001587)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001559)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001509)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001523)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001493)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001701)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001718)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001671)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001695)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001645)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001662)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001604)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001618)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001832)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001844)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001807)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001823)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001771)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001736)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001746)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937003395)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001967)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001978)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001932)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001894)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001912)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001867)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001882)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001078)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001031)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001042)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937000995)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001017)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937000982)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001190)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001196)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001159)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001175)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001127)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001138)].ToString(); ;
                    }
                    catch(Exception e)
                    {
                        // Unlike the other methods, this one reports the error with a plain
                        // MessageBox showing only the exception message, and then returns an empty
                        // string.
                        System.Windows.Forms.MessageBox.Show(e.Message);
                    }
                    rd.Dispose();
                }
                cmnp.Dispose();
            }
            if (dbcn.State != System.Data.ConnectionState.Closed)
            {
                dbcn.Close();
            }
            dbcn.Dispose();
        }
        // An empty string means either that no row matched or that a column read failed. Callers
        // cannot tell the two cases apart from the return value.
        return data;
    }
    /// <summary>
    /// Resolves two keys through two lookups and then loads two '#'-separated text columns as
    /// arrays. The first query maps key to firstKey. The second maps firstKey and name to
    /// secondKey. The third reads the fields for that pair. The order is fixed because each query
    /// uses the result of the one before. Returns true only if all three column reads succeed.
    /// </summary>
    public static bool TryLoadSplitFields(string key, string name, out string[] firstFields, out string[] secondFields)
    {
        // Any of the three catch blocks sets this to false. Nothing sets it back to true, so a
        // single failure makes the whole call report false.
        bool enddata = true;
        string firstKey = string.Empty;
        // The out arrays are assigned empty arrays up front, which the compiler requires before
        // any return. Callers get empty arrays when the third read fails before assigning them.
        firstFields = new string[0];
        secondFields = new string[0];
        SqlConnection dbcn = new SqlConnection(connectionString);
        using (dbcn)
        {
            dbcn.Open();
            // Key is escaped with EscapeSqlLiteral. Only the first row's value is used, and a
            // missing row makes the read below throw into the catch.
            using (SqlCommand cmnp = new SqlCommand(StringLookup.Get(-1937001433) + EscapeSqlLiteral(key) + StringLookup.Get(-1937003305), dbcn))
            {
                using (SqlDataReader rd = cmnp.ExecuteReader())
                {
                    rd.Read();
                    try
                    {
                        // firstKey is taken from the same column that leads the QueryRecords field
                        // list. If this read fails, firstKey stays empty and the next two queries
                        // still run with it.
                        firstKey = rd[StringLookup.Get(-1937003518)].ToString();
                    }
                    catch (Exception e)
                    {
                        enddata = false;
                        DialogHelper2.ShowThreeFieldDialog(e.Message, StringLookup.Get(-1937006376), StringLookup.Get(-1937002819));
                    }
                    rd.Dispose();
                }
                cmnp.Dispose();
            }
            if (dbcn.State != System.Data.ConnectionState.Closed)
            {
                dbcn.Close();
            }
            dbcn.Dispose();
        }
        string secondKey = string.Empty;
        SqlConnection dbcne = new SqlConnection(connectionString);
        using (dbcne)
        {
            dbcne.Open();
            // Both firstKey and name are escaped with EscapeSqlLiteral before being placed into
            // the second command text.
            using (SqlCommand cmncne = new SqlCommand(StringLookup.Get(-1937000552) + EscapeSqlLiteral(firstKey) + StringLookup.Get(-1937000538) + EscapeSqlLiteral(name) + StringLookup.Get(-1937003305), dbcne))
            {
                using (SqlDataReader rd = cmncne.ExecuteReader())
                {
                    rd.Read();
                    try
                    {
                        // secondKey is read from the column under key -1937000499, the same column
                        // ReadRowArray places second in each row.
                        secondKey = rd[StringLookup.Get(-1937000499)].ToString();
                    }
                    catch (Exception e)
                    {
                        enddata = false;
                        DialogHelper2.ShowThreeFieldDialog(e.Message, StringLookup.Get(-1937006376), StringLookup.Get(-1937002819));
                    }
                    rd.Dispose();
                }
                cmncne.Dispose();
            }
            if (dbcne.State != System.Data.ConnectionState.Closed)
            {
                dbcne.Close();
            }
            dbcne.Dispose();
        }
        // A third connection is opened. Each of the three steps uses its own connection, closing
        // and disposing it before the next step opens another.
        SqlConnection dbcnee = new SqlConnection(connectionString);
        using (dbcnee)
        {
            dbcnee.Open();
            // firstKey and secondKey are appended directly, without EscapeSqlLiteral, so the
            // command text depends on the exact values the first two queries returned.
            using (SqlCommand cmncnee = new SqlCommand(StringLookup.Get(-1937000450) + firstKey + StringLookup.Get(-1937000671) + secondKey, dbcnee))
            {
                using (SqlDataReader rd = cmncnee.ExecuteReader())
                {
                    rd.Read();
                    try
                    {
                        // Both columns go through UnitConverter.SanitizeText, then String.Split on
                        // '#'. Split keeps empty entries, so "a#b#" gives ["a","b",""] and an
                        // empty string gives one empty element, never a zero-length array. If only
                        // the second line throws, firstFields keeps its new value while
                        // secondFields stays empty.
                        firstFields = UnitConverter.SanitizeText(rd[StringLookup.Get(-1937000630)].ToString()).Split('#');
                        secondFields = UnitConverter.SanitizeText(rd[StringLookup.Get(-1937000578)].ToString()).Split('#');
                    }
                    catch (Exception e)
                    {
                        enddata = false;
                        DialogHelper2.ShowThreeFieldDialog(e.Message, StringLookup.Get(-1937006376), StringLookup.Get(-1937002819));
                    }
                    rd.Dispose();
                }
                cmncnee.Dispose();
            }
            if (dbcnee.State != System.Data.ConnectionState.Closed)
            {
                dbcnee.Close();
            }
            dbcnee.Dispose();
        }
        // True means all three column reads succeeded. Exceptions from Open or ExecuteReader are
        // not caught here, so those failures reach the caller instead of producing false.
        return enddata;
    }
    /// <summary>
    /// Returns one string per row for the given key, each row's fields joined by separator S. The
    /// number of slots comes from a separate QueryInt call, and the rows come from a reader that
    /// uses the same key as a command parameter.
    /// </summary>
    public static string[] ReadRowArray(string key)
    {
        int count = 0;
        // The array size is the integer QueryInt returns for a command that takes key as parameter
        // @id. That call runs before this method opens its own connection. A negative value makes
        // the array creation throw before any row is read.
        string[] GetInTableRes = new string[QueryInt(StringLookup.Get(-1937000605) + "@id", new SqlParameter("@id", key))];
        SqlConnection dbcn = new SqlConnection(connectionString);
        using (dbcn)
        {
            dbcn.Open();
            // This command uses parameter @id bound with AddWithValue, so key reaches the server
            // as a value instead of being part of the command text.
            using (SqlCommand cmn = new SqlCommand(StringLookup.Get(-1937000793) + "@id" + StringLookup.Get(-1937000728), dbcn))
            {
                cmn.Parameters.AddWithValue("@id", key);
                using (SqlDataReader rd = cmn.ExecuteReader())
                {
                    // count doubles as the array index. It advances only after a row is stored, so
                    // rows land in consecutive slots starting at 0.
                    while (rd.Read())
                    {
                        string MyData = "";
                        try
                        {
                            // This column list differs from the one in QueryRecords, although some
                            // of the same column names reappear. Consumers splitting a slot on S
                            // must follow this order.
                            MyData = rd[StringLookup.Get(-1937000941)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937000499)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937000957)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937000911)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937000915)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937000872)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937000888)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937000833)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937000862)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937000047)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937000060)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937000021)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1936999969)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1936999987)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1936999952)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937000168)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937000186)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937000146)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937000108)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937000071)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002238)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002003)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001493)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001701)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001718)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937000086)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937000290)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937000318)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937000268)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937000232)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937000254)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937000205)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937000219)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002189)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002222)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002205)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002147)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002243)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002161)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937002115)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937000982)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001196)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001159)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937001175)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937004691)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937004922)].ToString() + StringLookup.Get(-1937005310) + rd[StringLookup.Get(-1937004876)].ToString();
                            // Slots start out null, and in C# null + string yields the string, so
                            // each slot ends up holding just its row. If the reader returns more
                            // rows than QueryInt reported, the index goes past the end and throws
                            // into the catch.
                            GetInTableRes[count] = GetInTableRes[count] + MyData;
                            count++;
                        }
                        catch (Exception e)
                        {
                            // A failed row is reported and skipped without advancing count. Once
                            // the array is full, each further row fails here too and shows its own
                            // dialog.
                            DialogHelper2.ShowThreeFieldDialog((e.Message), StringLookup.Get(-1937006376), StringLookup.Get(-1937002819));
                        }
                    }
                    rd.Dispose();
                }
                cmn.Dispose();
            }
            if (dbcn.State != System.Data.ConnectionState.Closed)
            {
                dbcn.Close();
            }
            dbcn.Dispose();
        }
        // Slots left unfilled stay null. That happens when fewer rows were read than QueryInt
        // reported, or when rows failed, so callers should expect nulls at the end of the array.
        return GetInTableRes;
    }
}
