/*
 * Static helpers run text commands against a SQLite database file whose path each caller passes
 * in. Readers flatten the rows they get into one delimited string, and writes report whether any
 * row changed. Every method builds its own connection from the same looked-up prefix and suffix
 * around dataPath, opens it, runs one command and disposes it in a finally block, so no connection
 * or state is shared between calls. Command text is assembled from StringLookup.zr pieces plus
 * caller strings, some passed through EscapeLiteral, while InsertRecordBatch, UpdateRecordStatus,
 * SaveEntryRecord and SetFlagValue bind their values as parameters. DeleteIfPresent is the only
 * method that calls others, running DeleteByName and then DeleteDependents.
 */
using System;
using System.Data.SQLite;

// Sqlite functions class
sealed partial class SqliteHelper
{
    /// <summary>
    /// Returns every readable row as four columns joined by the zr(-1937005310) string, with rows
    /// joined by the zr(-1937005302) string, and the third column passed through Encryption.Decrypt
    /// first. With no rows the result is empty. Example: rows (a,b,X,d) and (e,f,Y,g) give a, b,
    /// Decrypt(X) and d joined by the field string, then the row string, then the second row's four
    /// values the same way.
    /// </summary>
    public static String FetchFilteredRecords(String dataPath, String strWHERE, String strSQL)
    {
        SQLiteDataReader SQLiteRdr = default(SQLiteDataReader);
        // The connection string is a looked-up prefix, the caller's dataPath and a looked-up
        // suffix; every other method here builds it the same way, so a change to it must be
        // repeated in each.
        SQLiteConnection SQLiteCnn = new SQLiteConnection(StringLookup.zr(-1937005382) + dataPath + StringLookup.zr(-1936997219));
        var filtered_SQLTxt = string.Empty;
        String strJSNbuild = string.Empty;
        // Counts rows appended so far; it decides whether the next row needs a leading row
        // separator.
        Int32 iCnt = 0;
        try
        {
            SQLiteCnn.Open();

            // Default command text is a looked-up prefix followed directly by strSQL.
            string strSQLCmd = StringLookup.zr(-1936986089) + strSQL;
            // A non-empty strWHERE switches to a different prefix and places strWHERE before
            // strSQL with a looked-up joiner between them. A null strWHERE also takes this branch,
            // because null is not equal to string.Empty, and then concatenates as nothing.
            if (strWHERE != string.Empty)
                strSQLCmd = StringLookup.zr(-1936986069) + strWHERE + StringLookup.zr(-1937001230) + strSQL;

            using (SQLiteCommand SQLiteCmd = new SQLiteCommand(strSQLCmd, SQLiteCnn))
            {
                using (SQLiteRdr = SQLiteCmd.ExecuteReader())
                {
                    while (SQLiteRdr.Read())
                    {
                        // Each row is built inside its own try, so a row whose column reads or
                        // decryption fail shows a dialog and is skipped while the loop goes on
                        // with the next row.
                        try
                        {
                            // Only the first appended row omits the leading separator. Because
                            // iCnt rises only after a successful append, a failing first row
                            // leaves iCnt at 0 and the next good row still starts without a
                            // separator, so the result never begins with one.
                            if (iCnt == 0) { strJSNbuild = SQLiteRdr[StringLookup.zr(-1937003518)].ToString() + StringLookup.zr(-1937005310) + SQLiteRdr[StringLookup.zr(-1936986035)].ToString() + StringLookup.zr(-1937005310) + Encryption.Decrypt(SQLiteRdr[StringLookup.zr(-1937003461)].ToString()) + StringLookup.zr(-1937005310) + SQLiteRdr[StringLookup.zr(-1937003496)].ToString(); }
                            else { strJSNbuild = StringLookup.zr(-1937005302) + SQLiteRdr[StringLookup.zr(-1937003518)].ToString() + StringLookup.zr(-1937005310) + SQLiteRdr[StringLookup.zr(-1936986035)].ToString() + StringLookup.zr(-1937005310) + Encryption.Decrypt(SQLiteRdr[StringLookup.zr(-1937003461)].ToString()) + StringLookup.zr(-1937005310) + SQLiteRdr[StringLookup.zr(-1937003496)].ToString(); }

                            filtered_SQLTxt += strJSNbuild;
                            iCnt++;
                        }
                        catch (Exception ex) { DialogHelper2.ShowThreeFieldDialog(ex.Message, StringLookup.zr(-1937006376), StringLookup.zr(-1937002819)); }
                    }
                    SQLiteRdr.Dispose();
                }

                SQLiteCmd.Dispose();
            }

            // Closing here plus the Dispose in finally releases the connection both on normal exit
            // and when Open, the command or the reader throws; such exceptions, outside the
            // per-row try, are not caught and reach the caller.
            if (SQLiteCnn.State != System.Data.ConnectionState.Closed) { SQLiteCnn.Close(); }
            SQLiteCnn.Dispose();
        }
        finally { SQLiteCnn.Dispose(); }

        return filtered_SQLTxt;
    }

    /// <summary>
    /// Wraps strSQL between looked-up pieces and reads seven named columns per row, joining fields
    /// and rows with the same two separator strings as FetchFilteredRecords. FetchSingleRecord
    /// reads the same seven columns in the same order, so its result has the layout of one row from
    /// here.
    /// </summary>
    public static String FetchRecordSummaries(String dataPath, String strSQL)
    {

        SQLiteDataReader SQLiteRdr = default(SQLiteDataReader);
        SQLiteConnection SQLiteCnn = new SQLiteConnection(StringLookup.zr(-1937005382) + dataPath + StringLookup.zr(-1936997219));
        String summary_SQLtxt = string.Empty;
        try
        {
            SQLiteCnn.Open();
            // strSQL is enclosed by the zr(-1936985211) and zr(-1936985172) pieces after the
            // zr(-1936985093) prefix; FetchNameValuePairs wraps its argument the same way with a
            // different prefix.
            String tmpSQL = StringLookup.zr(-1936985093) + StringLookup.zr(-1936985211) + strSQL + StringLookup.zr(-1936985172);
            String summary_JSNbuild = string.Empty;
            Int32 summary_Cnt = 0;
            using (SQLiteCommand SQLiteCmd = new SQLiteCommand(tmpSQL, SQLiteCnn))
            {
                using (SQLiteRdr = SQLiteCmd.ExecuteReader())
                {
                    while (SQLiteRdr.Read())
                    {
                        try
                        {
                            if (summary_Cnt == 0)
                            { summary_JSNbuild = SQLiteRdr[StringLookup.zr(-1937002871)].ToString() + StringLookup.zr(-1937005310) + SQLiteRdr[StringLookup.zr(-1936985143)].ToString() + StringLookup.zr(-1937005310) + SQLiteRdr[StringLookup.zr(-1936985362)].ToString() + StringLookup.zr(-1937005310) + SQLiteRdr[StringLookup.zr(-1936985573)].ToString() + StringLookup.zr(-1937005310) + SQLiteRdr[StringLookup.zr(-1936985590)].ToString() + StringLookup.zr(-1937005310) + SQLiteRdr[StringLookup.zr(-1937000995)].ToString() + StringLookup.zr(-1937005310) + SQLiteRdr[StringLookup.zr(-1936985594)].ToString(); }
                            else { summary_JSNbuild = StringLookup.zr(-1937005302) + SQLiteRdr[StringLookup.zr(-1937002871)].ToString() + StringLookup.zr(-1937005310) + SQLiteRdr[StringLookup.zr(-1936985143)].ToString() + StringLookup.zr(-1937005310) + SQLiteRdr[StringLookup.zr(-1936985362)].ToString() + StringLookup.zr(-1937005310) + SQLiteRdr[StringLookup.zr(-1936985573)].ToString() + StringLookup.zr(-1937005310) + SQLiteRdr[StringLookup.zr(-1936985590)].ToString() + StringLookup.zr(-1937005310) + SQLiteRdr[StringLookup.zr(-1937000995)].ToString() + StringLookup.zr(-1937005310) + SQLiteRdr[StringLookup.zr(-1936985594)].ToString(); }
                            summary_SQLtxt += summary_JSNbuild;
                            summary_Cnt++;
                        }
                        catch (Exception ex) { DialogHelper2.ShowThreeFieldDialog(summary_Cnt.ToString() + StringLookup.zr(-1937002876) + ex.Message, StringLookup.zr(-1937006376), StringLookup.zr(-1937002819)); }
                    }
                    SQLiteRdr.Dispose();
                }
                SQLiteCmd.Dispose();
            }
            if (SQLiteCnn.State != System.Data.ConnectionState.Closed) { SQLiteCnn.Close(); }
            SQLiteCnn.Dispose();
        } finally { SQLiteCnn.Dispose(); }
        return summary_SQLtxt;
    }

    /// <summary>
    /// Reads only the first row of the query and returns its seven columns joined by the
    /// zr(-1937005310) string, or an empty string when the column reads fail.
    /// </summary>
    public static String FetchSingleRecord(String dataPath, String strSELECT, String strFROM, String strWHERE)
    {
        String record_SQLTxt = string.Empty;
        string sSELECT;
        SQLiteConnection SQLiteCnn = new SQLiteConnection(StringLookup.zr(-1937005382) + dataPath + StringLookup.zr(-1936997219));
        try
        {
            SQLiteCnn.Open();

            // The fixed part of the command is concatenated from seven looked-up pieces before any
            // caller argument is added.
            sSELECT = StringLookup.zr(-1936985551);
            sSELECT += StringLookup.zr(-1936985532);
            sSELECT += StringLookup.zr(-1936984701);
            sSELECT += StringLookup.zr(-1936984623);
            sSELECT += StringLookup.zr(-1936984596);
            sSELECT += StringLookup.zr(-1936984773);
            sSELECT += StringLookup.zr(-1936984735);
            // strSELECT is inserted as given while strFROM and strWHERE go through EscapeLiteral;
            // FetchFirstValue, FetchTextField and FetchRecordFields place their second and third
            // arguments between the same two looked-up pieces and end with the same closing piece.
            sSELECT = sSELECT + StringLookup.zr(-1936985211) + strSELECT + StringLookup.zr(-1936984870) + EscapeLiteral(strFROM) + StringLookup.zr(-1936984882) + EscapeLiteral(strWHERE) + StringLookup.zr(-1937003305);

            using (SQLiteCommand SQLiteCmd = new SQLiteCommand(sSELECT, SQLiteCnn))
            {
                using (SQLiteDataReader SQLiteRdr = SQLiteCmd.ExecuteReader())
                {
                    // A single Read is made, so any further rows are ignored; when there is no row
                    // at all, the column reads below throw inside the try, the dialog appears and
                    // record_SQLTxt stays empty.
                    SQLiteRdr.Read();

                    try
                    {
                        record_SQLTxt = SQLiteRdr[StringLookup.zr(-1937002871)].ToString() + StringLookup.zr(-1937005310) + SQLiteRdr[StringLookup.zr(-1936985143)].ToString() + StringLookup.zr(-1937005310) + SQLiteRdr[StringLookup.zr(-1936985362)].ToString() + StringLookup.zr(-1937005310) + SQLiteRdr[StringLookup.zr(-1936985573)].ToString() + StringLookup.zr(-1937005310) + SQLiteRdr[StringLookup.zr(-1936985590)].ToString() + StringLookup.zr(-1937005310) + SQLiteRdr[StringLookup.zr(-1937000995)].ToString() + StringLookup.zr(-1937005310) + SQLiteRdr[StringLookup.zr(-1936985594)].ToString();
                    }
                    catch (Exception ex) { DialogHelper2.ShowThreeFieldDialog(ex.Message, StringLookup.zr(-1937006376), StringLookup.zr(-1937002819)); }
                    SQLiteRdr.Dispose();
                }

                SQLiteCmd.Dispose();
            }
            if (SQLiteCnn.State != System.Data.ConnectionState.Closed) { SQLiteCnn.Close(); }
            SQLiteCnn.Dispose();
        }
        finally { SQLiteCnn.Dispose(); }
        return record_SQLTxt;

    }

    /// <summary>
    /// Returns two columns per row, joined by the zr(-1937005310) string, with rows joined by the
    /// zr(-1937005302) string; the first column is the one FetchRecordSummaries reads second.
    /// Example: rows (k1,v1) and (k2,v2) give k1, field string, v1, row string, k2, field string,
    /// v2.
    /// </summary>
    public static String FetchNameValuePairs(String dataPath, String strSQL)
    {
        SQLiteDataReader SQLiteRdr = default(SQLiteDataReader);
        SQLiteConnection SQLiteCnn = new SQLiteConnection(StringLookup.zr(-1937005382) + dataPath + StringLookup.zr(-1936997219));
        String pairs_SQLtxt = string.Empty;
        Int32 iCnt = 0;
        try
        {
            SQLiteCnn.Open();
            string tmpSQL = StringLookup.zr(-1936985988) + StringLookup.zr(-1936985211) + strSQL + StringLookup.zr(-1936985172);
            String pairs_JSNbuild = string.Empty;

            using (SQLiteCommand SQLiteCmd = new SQLiteCommand(tmpSQL, SQLiteCnn))
            {
                using (SQLiteRdr = SQLiteCmd.ExecuteReader())
                {
                    while (SQLiteRdr.Read())
                    {
                        try
                        {
                            if (iCnt == 0) { pairs_JSNbuild = SQLiteRdr[StringLookup.zr(-1936985143)].ToString() + StringLookup.zr(-1937005310) + SQLiteRdr[StringLookup.zr(-1937000957)].ToString(); }
                            else { pairs_JSNbuild = StringLookup.zr(-1937005302) + SQLiteRdr[StringLookup.zr(-1936985143)].ToString() + StringLookup.zr(-1937005310) + SQLiteRdr[StringLookup.zr(-1937000957)].ToString(); }

                            pairs_SQLtxt += pairs_JSNbuild;
                            iCnt++;
                        }
                        catch (Exception ex) { DialogHelper2.ShowThreeFieldDialog(iCnt.ToString() + StringLookup.zr(-1937002876) + ex.Message, StringLookup.zr(-1937006376), StringLookup.zr(-1937002819)); }
                    }
                    SQLiteRdr.Dispose();
                }
                SQLiteCmd.Dispose();
            }
            if (SQLiteCnn.State != System.Data.ConnectionState.Closed) { SQLiteCnn.Close(); }
            SQLiteCnn.Dispose();
        }
        finally { SQLiteCnn.Dispose(); }
        return pairs_SQLtxt;
    }

    /// <summary>
    /// Runs strSQL after a looked-up prefix as a non-query and discards the changed-row count; any
    /// failure propagates to the caller once the finally block has disposed the connection.
    /// </summary>
    public static void DeleteDependents(String dataPath, String strSQL)
    {
        SQLiteConnection SQLiteCnn = new SQLiteConnection(StringLookup.zr(-1937005382) + dataPath + StringLookup.zr(-1936997219));
        try
        {
            SQLiteCnn.Open();
            String myUpdate = StringLookup.zr(-1936984842) + strSQL;
            using (SQLiteCommand SQLiteCmd = new SQLiteCommand(myUpdate, SQLiteCnn))
            {
                SQLiteCmd.ExecuteNonQuery();
                SQLiteCmd.Dispose();
            }

            if (SQLiteCnn.State != System.Data.ConnectionState.Closed) { SQLiteCnn.Close(); }
            SQLiteCnn.Dispose();
        }
        finally { SQLiteCnn.Dispose(); }
    }

    /// <summary>
    /// Executes one parameterized command per element of strSearchArray, all sharing iVideoID.
    /// Returns true when the array is null or empty, otherwise whether the last element's execution
    /// changed at least one row.
    /// </summary>
    public static Boolean InsertRecordBatch(
        String dataPath, String[] strSearchArray, Int32 iVideoID)
    {
        SQLiteCommand SQLiteCmd;
        String[] strFields;

        Boolean blnResult = true;

        SQLiteConnection SQLiteCnn = new SQLiteConnection(StringLookup.zr(-1937005382) + dataPath + StringLookup.zr(-1936997219));
        try
        {
            SQLiteCnn.Open();

            // One command object is reused for every element; only its parameter values change
            // between executions.
            using (SQLiteCmd = new SQLiteCommand(StringLookup.zr(-1936987254), SQLiteCnn))
            {
                // This array is replaced by the Split result of the first element, so its size of
                // 12 has no effect on the bound values.
                strFields = new String[12];

                if (strSearchArray != null)
                {
                    foreach (String strData in strSearchArray)
                    {
                        // Each element must split on '^' into at least 12 parts: part 0 is ignored
                        // and parts 1 to 11 fill the eleven parameters in order, so
                        // 'x^a^b^c^d^e^f^g^h^i^j^k' binds a through k. Fewer parts throw
                        // IndexOutOfRangeException, which is not caught here; elements already
                        // executed stay applied and the rest are not run.
                        strFields = strData.Split('^');
                        // Clearing first stops the previous element's parameters from accumulating
                        // on the shared command.
                        SQLiteCmd.Parameters.Clear();
                        SQLiteCmd.Parameters.AddWithValue(StringLookup.zr(-1937011364), iVideoID);
                        SQLiteCmd.Parameters.AddWithValue(StringLookup.zr(-1936987286), strFields[1]);
                        SQLiteCmd.Parameters.AddWithValue(StringLookup.zr(-1936987492), strFields[2]);
                        SQLiteCmd.Parameters.AddWithValue(StringLookup.zr(-1936987516), strFields[3]);
                        SQLiteCmd.Parameters.AddWithValue(StringLookup.zr(-1936987476), strFields[4]);
                        SQLiteCmd.Parameters.AddWithValue(StringLookup.zr(-1936987436), strFields[5]);
                        SQLiteCmd.Parameters.AddWithValue(StringLookup.zr(-1936987396), strFields[6]);
                        SQLiteCmd.Parameters.AddWithValue(StringLookup.zr(-1936987420), strFields[7]);
                        SQLiteCmd.Parameters.AddWithValue(StringLookup.zr(-1936987636), strFields[8]);
                        SQLiteCmd.Parameters.AddWithValue(StringLookup.zr(-1936987596), strFields[9]);
                        SQLiteCmd.Parameters.AddWithValue(StringLookup.zr(-1936987556), strFields[10]);
                        SQLiteCmd.Parameters.AddWithValue(StringLookup.zr(-1936987580), strFields[11]);
                        // Each execution overwrites blnResult, so an earlier element that changed
                        // no rows is not reflected once a later one succeeds.
                        blnResult = SQLiteCmd.ExecuteNonQuery() > 0;
                    }
                }
                SQLiteCmd.Dispose();
            }

            if (SQLiteCnn.State != System.Data.ConnectionState.Closed) { SQLiteCnn.Close(); }
            SQLiteCnn.Dispose();
        }
        finally { SQLiteCnn.Dispose(); }
        return blnResult;
    }

    /// <summary>
    /// Binds iPIdx and iVideoID to a fixed looked-up command and returns true when it changes at
    /// least one row; iVideoID goes under the same parameter name InsertRecordBatch uses.
    /// </summary>
    public static Boolean UpdateRecordStatus(
        String dataPath, Int32 iPIdx, Int32 iVideoID)
    {
        Boolean blnResult = true;
        SQLiteConnection SQLiteCnn = new SQLiteConnection(StringLookup.zr(-1937005382) + dataPath + StringLookup.zr(-1936997219));
        try
        {
            SQLiteCnn.Open();

            using (SQLiteCommand SQLiteCmd = new SQLiteCommand(StringLookup.zr(-1936985087), SQLiteCnn))
            {
                SQLiteCmd.Parameters.AddWithValue(StringLookup.zr(-1936986790), iPIdx);
                SQLiteCmd.Parameters.AddWithValue(StringLookup.zr(-1937011364), iVideoID);
                blnResult = SQLiteCmd.ExecuteNonQuery() > 0;

                SQLiteCmd.Dispose();
            }
            if (SQLiteCnn.State != System.Data.ConnectionState.Closed) { SQLiteCnn.Close(); }
            SQLiteCnn.Dispose();
        }
        finally { SQLiteCnn.Dispose(); }
        return blnResult;
    }

    /// <summary>
    /// Returns one column from each row, the column FetchRecordSummaries reads first, joined with
    /// the zr(-1937005302) string; no rows yields an empty string. Example: values 5, 7 and 9 give
    /// 5, separator, 7, separator, 9.
    /// </summary>
    public static String FetchColumnValues(String dataPath, String strSQL)
    {
        SQLiteDataReader SQLiteRdr = default(SQLiteDataReader);
        SQLiteConnection SQLiteCnn = new SQLiteConnection(StringLookup.zr(-1937005382) + dataPath + StringLookup.zr(-1936997219));
        String values_SQLtxt = string.Empty;
        string strJSNbuild = string.Empty;
        Int32 iCnt = 0;
        try
        {
            SQLiteCnn.Open();

            // The command is a looked-up prefix followed by strSQL, with no closing piece.
            String tmpSQL = StringLookup.zr(-1936984976) + strSQL;

            using (SQLiteCommand SQLiteCmd = new SQLiteCommand(tmpSQL, SQLiteCnn))
            {
                using (SQLiteRdr = SQLiteCmd.ExecuteReader())
                {
                    while (SQLiteRdr.Read())
                    {
                        try
                        {
                            if (iCnt == 0) { strJSNbuild = SQLiteRdr[StringLookup.zr(-1937002871)].ToString(); }
                            else { strJSNbuild = StringLookup.zr(-1937005302) + SQLiteRdr[StringLookup.zr(-1937002871)].ToString(); }
                            values_SQLtxt += strJSNbuild;
                            iCnt++;
                        }
                        catch (Exception ex) { DialogHelper2.ShowThreeFieldDialog(iCnt.ToString() + StringLookup.zr(-1937002876) + ex.Message, StringLookup.zr(-1937006376), StringLookup.zr(-1937002819)); }
                    }
                    SQLiteRdr.Dispose();
                }
                SQLiteCmd.Dispose();
            }
            if (SQLiteCnn.State != System.Data.ConnectionState.Closed) { SQLiteCnn.Close(); }
            SQLiteCnn.Dispose();
        }
        finally { SQLiteCnn.Dispose(); }
        return values_SQLtxt;
    }

    /// <summary>
    /// Builds prefix, strSQL, the zr(-1936984084) joiner, strWHERE and the zr(-1937003305) closing
    /// piece into one non-query, with both caller strings inserted as given. DeleteByName uses the
    /// same prefix but adds neither the joiner nor the closing piece.
    /// </summary>
    public static void ExecuteUpdateField(String dataPath, String strSQL, String strWHERE)
    {
        SQLiteConnection SQLiteCnn = new SQLiteConnection(StringLookup.zr(-1937005382) + dataPath + StringLookup.zr(-1936997219));
        try
        {
            SQLiteCnn.Open();
            using (SQLiteCommand SQLiteCmd = new SQLiteCommand(StringLookup.zr(-1936984110) + strSQL + StringLookup.zr(-1936984084) + strWHERE + StringLookup.zr(-1937003305), SQLiteCnn))
            {
                SQLiteCmd.ExecuteNonQuery();
                SQLiteCmd.Dispose();
            }
            if (SQLiteCnn.State != System.Data.ConnectionState.Closed) { SQLiteCnn.Close(); }
            SQLiteCnn.Dispose();
        }
        finally { SQLiteCnn.Dispose(); }
    }

    /// <summary>
    /// Same layout as ExecuteUpdateField but with the prefix DeleteRecord uses; the changed-row
    /// count is discarded.
    /// </summary>
    public static void RunKeyedCommand(String dataPath, String strSQL, String strWHERE)
    {
        SQLiteConnection SQLiteCnn = new SQLiteConnection(StringLookup.zr(-1937005382) + dataPath + StringLookup.zr(-1936997219));
        try
        {
            SQLiteCnn.Open();
            using (SQLiteCommand SQLiteCmd = new SQLiteCommand(StringLookup.zr(-1936984297) + strSQL + StringLookup.zr(-1936984084) + strWHERE + StringLookup.zr(-1937003305), SQLiteCnn))
            {
                SQLiteCmd.ExecuteNonQuery();
                SQLiteCmd.Dispose();
            }
            if (SQLiteCnn.State != System.Data.ConnectionState.Closed) { SQLiteCnn.Close(); }
            SQLiteCnn.Dispose();
        }
        finally { SQLiteCnn.Dispose(); }
    }

    /// <summary>
    /// Only strTABLE goes through EscapeLiteral. In the command text strWHERE comes before strSQL,
    /// the reverse of ExecuteUpdateField, whose first text argument is strSQL, so callers moving
    /// between the two must swap arguments.
    /// </summary>
    public static void UpdateFieldWhere(String dataPath, String strWHERE, String strSQL, String strTABLE)
    {
        SQLiteConnection SQLiteCnn = new SQLiteConnection(StringLookup.zr(-1937005382) + dataPath + StringLookup.zr(-1936997219));
        try
        {
            SQLiteCnn.Open();
            using (SQLiteCommand SQLiteCmd = new SQLiteCommand(StringLookup.zr(-1936984229) + EscapeLiteral(strTABLE) + StringLookup.zr(-1936984210) + strWHERE + StringLookup.zr(-1936984084) + strSQL + StringLookup.zr(-1937003305), SQLiteCnn))
            {
                SQLiteCmd.ExecuteNonQuery();
                SQLiteCmd.Dispose();
            }
            if (SQLiteCnn.State != System.Data.ConnectionState.Closed) { SQLiteCnn.Close(); }
            SQLiteCnn.Dispose();
        }
        finally { SQLiteCnn.Dispose(); }
    }

    /// <summary>
    /// Runs strSQL after the prefix shared with RunKeyedCommand, with no trailing piece, and
    /// returns nothing.
    /// </summary>
    public static void DeleteRecord(String dataPath, String strSQL)
    {
        SQLiteConnection SQLiteCnn = new SQLiteConnection(StringLookup.zr(-1937005382) + dataPath + StringLookup.zr(-1936997219));
        try
        {
            SQLiteCnn.Open();
            using (SQLiteCommand SQLiteCmd = new SQLiteCommand(StringLookup.zr(-1936984297) + strSQL, SQLiteCnn))
            {
                SQLiteCmd.ExecuteNonQuery();
                SQLiteCmd.Dispose();
            }
            if (SQLiteCnn.State != System.Data.ConnectionState.Closed) { SQLiteCnn.Close(); }
            SQLiteCnn.Dispose();
        }
        finally { SQLiteCnn.Dispose(); }
    }

    /// <summary>
    /// Runs strSQL after the prefix shared with ExecuteUpdateField; DeleteIfPresent calls it with
    /// its own unchanged strSQL.
    /// </summary>
    public static void DeleteByName(String dataPath, String strSQL)
    {
        SQLiteConnection SQLiteCnn = new SQLiteConnection(StringLookup.zr(-1937005382) + dataPath + StringLookup.zr(-1936997219));
        try
        {
            SQLiteCnn.Open();
            using (SQLiteCommand SQLiteCmd = new SQLiteCommand(StringLookup.zr(-1936984110) + strSQL, SQLiteCnn))
            {
                SQLiteCmd.ExecuteNonQuery();
                SQLiteCmd.Dispose();
            }
            if (SQLiteCnn.State != System.Data.ConnectionState.Closed) { SQLiteCnn.Close(); }
            SQLiteCnn.Dispose();
        }
        finally { SQLiteCnn.Dispose(); }
    }

    /// <summary>
    /// Runs strSQL after its own looked-up prefix and, only when ExecuteNonQuery reports at least
    /// one changed row, passes the same strSQL to DeleteByName and then to DeleteDependents.
    /// </summary>
    public static void DeleteIfPresent(String dataPath, String strSQL)
    {
        Int32 iCnt = 0;

        SQLiteConnection SQLiteCnn = new SQLiteConnection(StringLookup.zr(-1937005382) + dataPath + StringLookup.zr(-1936997219));
        try
        {
            SQLiteCnn.Open();
            using (SQLiteCommand SQLiteCmd = new SQLiteCommand(StringLookup.zr(-1936984426) + strSQL, SQLiteCnn))
            {
                iCnt = SQLiteCmd.ExecuteNonQuery();
                SQLiteCmd.Dispose();
            }
            if (SQLiteCnn.State != System.Data.ConnectionState.Closed) { SQLiteCnn.Close(); }
            SQLiteCnn.Dispose();
        }
        finally { SQLiteCnn.Dispose(); }
        // The follow-up calls run after this method's connection is disposed and each opens its
        // own, so the three commands share no transaction: if DeleteDependents throws, the first
        // two commands remain applied and the exception reaches the caller.
        if (iCnt > 0)
        {
            DeleteByName(dataPath, strSQL);
            DeleteDependents(dataPath, strSQL);
        }
    }

    /// <summary>
    /// Runs strSQL after yet another looked-up prefix as a non-query; neither rows nor a
    /// changed-row count are returned.
    /// </summary>
    public static void DeleteItem(String dataPath, String strSQL)
    {
        SQLiteConnection SQLiteCnn = new SQLiteConnection(StringLookup.zr(-1937005382) + dataPath + StringLookup.zr(-1936997219));
        try
        {
            SQLiteCnn.Open();
            using (SQLiteCommand SQLiteCmd = new SQLiteCommand(StringLookup.zr(-1936984406) + strSQL, SQLiteCnn))
            {
                SQLiteCmd.ExecuteNonQuery();
                SQLiteCmd.Dispose();
            }
            if (SQLiteCnn.State != System.Data.ConnectionState.Closed) { SQLiteCnn.Close(); }
            SQLiteCnn.Dispose();
        }
        finally { SQLiteCnn.Dispose(); }


    }

    /// <summary>
    /// Binds strVID and iSTS as given and strTS after Encryption.Encrypt, so the stored value is
    /// the encrypted text; returns true when at least one row changed, and exceptions reach the
    /// caller.
    /// </summary>
    public static Boolean SaveEntryRecord(
      String dataPath, String strVID, String strTS, String iSTS)
    {
        Boolean blnResult = true;

        SQLiteConnection SQLiteCnn = new SQLiteConnection(StringLookup.zr(-1937005382) + dataPath + StringLookup.zr(-1936997219));
        try
        {
            SQLiteCnn.Open();

            using (SQLiteCommand SQLiteCmd = new SQLiteCommand(StringLookup.zr(-1936984328), SQLiteCnn))
            {
                SQLiteCmd.Parameters.AddWithValue(StringLookup.zr(-1936984486), strVID);
                SQLiteCmd.Parameters.AddWithValue(StringLookup.zr(-1936984502), Encryption.Encrypt(strTS));
                SQLiteCmd.Parameters.AddWithValue(StringLookup.zr(-1936984454), iSTS);
                blnResult = SQLiteCmd.ExecuteNonQuery() > 0;

                SQLiteCmd.Dispose();
            }
            if (SQLiteCnn.State != System.Data.ConnectionState.Closed) { SQLiteCnn.Close(); }
            SQLiteCnn.Dispose();
        }
        finally { SQLiteCnn.Dispose(); }
        return blnResult;
    }

    /// <summary>
    /// Binds the encrypted strTS, a status string chosen from SLTbool, and strVID to a fixed
    /// command, returning true when at least one row changed. strTS uses the same parameter name
    /// and encryption as in SaveEntryRecord, while strVID is bound here under a different parameter
    /// name.
    /// </summary>
    public static Boolean SetFlagValue(
        String dataPath, String strVID, String strTS, Boolean SLTbool)
    {
        Boolean blnResult = true;
        SQLiteConnection SQLiteCnn = new SQLiteConnection(StringLookup.zr(-1937005382) + dataPath + StringLookup.zr(-1936997219));
        try
        {
            SQLiteCnn.Open();

            // true picks zr(-1937003510) and false picks zr(-1937014568); the chosen text is bound
            // under the same parameter name that carries iSTS in SaveEntryRecord.
            String iSTS = SLTbool == true ? StringLookup.zr(-1937003510) : StringLookup.zr(-1937014568);

            using (SQLiteCommand SQLiteCmd = new SQLiteCommand(StringLookup.zr(-1936984459), SQLiteCnn))
            {
                SQLiteCmd.Parameters.AddWithValue(StringLookup.zr(-1936984502), Encryption.Encrypt(strTS));
                SQLiteCmd.Parameters.AddWithValue(StringLookup.zr(-1936984454), iSTS);
                SQLiteCmd.Parameters.AddWithValue(StringLookup.zr(-1936983644), strVID);
                blnResult = SQLiteCmd.ExecuteNonQuery() > 0;
                SQLiteCmd.Dispose();
            }
            if (SQLiteCnn.State != System.Data.ConnectionState.Closed) { SQLiteCnn.Close(); }
            SQLiteCnn.Dispose();
        }
        finally { SQLiteCnn.Dispose(); }
        return blnResult;
    }

    /// <summary>
    /// strMinWHERE is inserted as given and the other two arguments through EscapeLiteral. Every
    /// row overwrites first_strData, so with several rows the last row read supplies the value;
    /// with none, an empty string is returned.
    /// </summary>
    public static String FetchFirstValue(String dataPath, String strMinWHERE, String strMaxWHERE, String strSQL)
    {
        String first_strData = string.Empty;

        SQLiteConnection SQLiteCnn = new SQLiteConnection(StringLookup.zr(-1937005382) + dataPath + StringLookup.zr(-1936997219));
        try
        {
            SQLiteCnn.Open();
            using (SQLiteCommand SQLiteCmd = new SQLiteCommand(StringLookup.zr(-1936983598) + strMinWHERE + StringLookup.zr(-1936984870) + EscapeLiteral(strMaxWHERE) + StringLookup.zr(-1936984882) + EscapeLiteral(strSQL) + StringLookup.zr(-1937003305), SQLiteCnn))
            {
                using (SQLiteDataReader SQLiteRdr = SQLiteCmd.ExecuteReader())
                {
                    while (SQLiteRdr.Read())
                    {
                        // The empty catch drops a failing row silently, keeping whatever an
                        // earlier row stored.
                        try
                        {

                            first_strData = SQLiteRdr[StringLookup.zr(-1936983753)].ToString();
                        }
                        catch
                        {
                        }
                    }
                    SQLiteRdr.Dispose();
                }
                SQLiteCmd.Dispose();
            }
            if (SQLiteCnn.State != System.Data.ConnectionState.Closed) { SQLiteCnn.Close(); }
            SQLiteCnn.Dispose();
        }
        finally { SQLiteCnn.Dispose(); }
        return first_strData;
    }

    /// <summary>
    /// Reads the same column as FetchFirstValue, with strWHERE and strSQL both inserted as given
    /// between looked-up pieces; returns the last row's value, or an empty string when there are no
    /// rows or every read fails.
    /// </summary>
    public static String FetchScalarText(String dataPath, String strWHERE, String strSQL)
    {
        String scalar_strData = string.Empty;

        SQLiteConnection SQLiteCnn = new SQLiteConnection(StringLookup.zr(-1937005382) + dataPath + StringLookup.zr(-1936997219));
        try
        {
            SQLiteCnn.Open();
            using (SQLiteCommand SQLiteCmd = new SQLiteCommand(StringLookup.zr(-1936983769) + strWHERE + StringLookup.zr(-1936983711) + strSQL + StringLookup.zr(-1937003305), SQLiteCnn))
            {
                using (SQLiteDataReader SQLiteRdr = SQLiteCmd.ExecuteReader())
                {
                    while (SQLiteRdr.Read())
                    {
                        try
                        {

                            scalar_strData = SQLiteRdr[StringLookup.zr(-1936983753)].ToString();
                        }
                        catch
                        {
                        }
                    }
                    SQLiteRdr.Dispose();
                }

                SQLiteCmd.Dispose();
            }
            if (SQLiteCnn.State != System.Data.ConnectionState.Closed) { SQLiteCnn.Close(); }
            SQLiteCnn.Dispose();
        }
        finally { SQLiteCnn.Dispose(); }
        return scalar_strData;
    }

    /// <summary>
    /// Same shape as FetchFirstValue but with its own prefix and result column; strWHERE is
    /// inserted as given, while strSQL and STIDX go through EscapeLiteral.
    /// </summary>
    public static String FetchTextField(String dataPath, String strWHERE, String strSQL, String STIDX)
    {
        string st_SQLtxt = string.Empty;


        SQLiteConnection SQLiteCnn = new SQLiteConnection(StringLookup.zr(-1937005382) + dataPath + StringLookup.zr(-1936997219));
        try
        {
            SQLiteCnn.Open();
            using (SQLiteCommand SQLiteCmd = new SQLiteCommand(StringLookup.zr(-1936983928) + strWHERE + StringLookup.zr(-1936984870) + EscapeLiteral(strSQL) + StringLookup.zr(-1936984882) + EscapeLiteral(STIDX) + StringLookup.zr(-1937003305), SQLiteCnn))
            {
                using (SQLiteDataReader SQLiteRdr = SQLiteCmd.ExecuteReader())
                {
                    while (SQLiteRdr.Read())
                    {
                        try
                        {

                            // A row whose read throws is skipped silently, so the last successful
                            // row decides the result.
                            st_SQLtxt = SQLiteRdr[StringLookup.zr(-1936983825)].ToString();
                        }
                        catch
                        {
                        }
                    }
                    SQLiteRdr.Dispose();
                }



                SQLiteCmd.Dispose();
            }
            if (SQLiteCnn.State != System.Data.ConnectionState.Closed) { SQLiteCnn.Close(); }
            SQLiteCnn.Dispose();
        }
        finally { SQLiteCnn.Dispose(); }
        return st_SQLtxt;
    }

    /// <summary>
    /// Returns four columns of the last row read, joined with the zr(-1937005302) string, which the
    /// list readers above use between rows rather than between fields; no rows gives an empty
    /// string.
    /// </summary>
    public static String FetchRecordFields(String dataPath, String strWHERE, String strSQL, String strFilter)
    {

        string fields_SQLtxt = string.Empty;

        SQLiteConnection SQLiteCnn = new SQLiteConnection(StringLookup.zr(-1937005382) + dataPath + StringLookup.zr(-1936997219));
        try
        {
            SQLiteCnn.Open();
            using (SQLiteCommand SQLiteCmd = new SQLiteCommand(StringLookup.zr(-1936984039) + strWHERE + StringLookup.zr(-1936984870) + EscapeLiteral(strSQL) + StringLookup.zr(-1936984882) + EscapeLiteral(strFilter) + StringLookup.zr(-1937003305), SQLiteCnn))
            {
                using (SQLiteDataReader SQLiteRdr = SQLiteCmd.ExecuteReader())
                {
                    while (SQLiteRdr.Read())
                    {
                        try
                        {
                            // This assignment resets the string for each row, so earlier rows are
                            // discarded. If a later column read throws, the empty catch leaves a
                            // partial string: a failure on the third column returns only the first
                            // two values joined, unless another row follows and overwrites it.
                            fields_SQLtxt = SQLiteRdr[StringLookup.zr(-1936983158)].ToString();
                            fields_SQLtxt += StringLookup.zr(-1937005302) + SQLiteRdr[StringLookup.zr(-1936983109)].ToString();
                            fields_SQLtxt += StringLookup.zr(-1937005302) + SQLiteRdr[StringLookup.zr(-1936983127)].ToString();
                            fields_SQLtxt += StringLookup.zr(-1937005302) + SQLiteRdr[StringLookup.zr(-1937001882)].ToString();

                        }
                        catch
                        {
                        }
                    }
                    SQLiteRdr.Dispose();
                }
                SQLiteCmd.Dispose();
            }
            if (SQLiteCnn.State != System.Data.ConnectionState.Closed) { SQLiteCnn.Close(); }
            SQLiteCnn.Dispose();
        }
        finally { SQLiteCnn.Dispose(); }

        return fields_SQLtxt;
    }
} //class
