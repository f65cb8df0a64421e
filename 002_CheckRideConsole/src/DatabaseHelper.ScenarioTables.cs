/*
 * Reads rows tied to one identifier from SQL Server and returns them as delimited strings, as one
 * joined string, or as separate out values. The three Load methods follow one pattern. A QueryInt
 * call with the identifier fixes the size of the result array. A second parameterized query then
 * opens a reader, and each row's columns are joined with one separator string into the next array
 * slot. ReadConcatenatedValues joins two columns per row into a single string, ReadRecordFields
 * copies one row into a return value plus ten out parameters, and HasRecord tests whether QueryInt
 * gives a positive value for escaped text. Every SQL fragment and column name comes from
 * StringLookup.zr, and each method opens and disposes its own connection built from the shared
 * connectionString.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

internal sealed partial class DatabaseHelper {

    /// <summary>
    /// Returns one delimited string per row that the reader query yields for i_strId. The array
    /// length is fixed by the QueryInt result before any row is read. If QueryInt gives 3 and the
    /// reader yields 2 rows, sw[2] stays null. If the reader yields a fourth row, sw[3] throws
    /// IndexOutOfRangeException; the per-row catch reports it and reading continues. Exceptions
    /// from QueryInt, Open or ExecuteReader are not caught here, so they reach the caller after the
    /// finally has run.
    /// </summary>
    public static string[] LoadDetailRows(String i_strId) {
        SqlConnection objConn;

        int my;
        String[] sw;

        // Holds the string being built for the current row; it is reassigned in full for every
        // row, so nothing carries over from the previous row.
        String w = string.Empty;

        // my is the index of the next free slot in sw; it counts only rows whose string was built
        // and stored without an exception.
        my = 0;
        // QueryInt runs with its own SqlParameter before this method's connection exists, so its
        // value reflects the data at that moment; rows added or removed before the reader runs
        // change how many slots get filled. A negative result would make the array creation throw
        // OverflowException before any connection is made.
        sw = new string[QueryInt(StringLookup.zr(-1937000436) + "@id" + StringLookup.zr(-1937000728), new SqlParameter("@id", i_strId))];
        // The connection is created before the try so that the finally can dispose it even when
        // Open throws.
        objConn = new SqlConnection(connectionString);

        try {
            objConn.Open();
            using (SqlCommand objCommand = new SqlCommand(StringLookup.zr(-1937000325) + "@id" + StringLookup.zr(-1937000728), objConn)) {
                // The parameter name must match the "@id" text placed into the SQL above;
                // AddWithValue infers the parameter type from the string argument.
                objCommand.Parameters.AddWithValue("@id", i_strId);

                using (SqlDataReader objDataReader = objCommand.ExecuteReader()) {
                    while (objDataReader.Read()) {
                        // This try covers one row only, so a failing row is reported and skipped
                        // while the loop goes on to the next row, instead of the whole read
                        // ending.
                        try {

                            // Each column is turned into text with ToString, so a DBNull value
                            // contributes an empty string. Values are joined by the single
                            // separator from zr(-1937005310), with none after the last value, so a
                            // caller that splits on that separator gets the fields in exactly this
                            // order. Two columns go through UnitConverter.SanitizeText before
                            // being joined. Adding, removing or moving a column here shifts every
                            // later field position for whoever splits the result. A column name
                            // the reader does not have throws, and the catch below reports it.
                            w = objDataReader[StringLookup.zr(-1937000941)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937000499)].ToString() + StringLookup.zr(-1937005310) +
                            objDataReader[StringLookup.zr(-1936999545)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999499)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999460)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1936999473)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999434)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999650)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1936999674)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999633)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999586)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1936999603)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999564)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937002074)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1936999780)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999802)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999767)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1936999720)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999741)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003799)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937003804)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999701)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999905)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937004009)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937004030)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003971)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937003992)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003941)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003946)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937003967)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003905)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003927)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937003931)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003114)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003136)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937003087)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003092)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999922)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1936999880)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999893)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999854)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1936999814)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999829)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999021)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1936999028)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936998990)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999002)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1936998965)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936998920)].ToString() + StringLookup.zr(-1937005310) + UnitConverter.SanitizeText(objDataReader[StringLookup.zr(-1937000630)].ToString()) + StringLookup.zr(-1937005310) +
                             UnitConverter.SanitizeText(objDataReader[StringLookup.zr(-1937000578)].ToString()) + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936998929)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999149)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1936999161)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999133)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999092)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1936999054)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999272)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999289)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1936999243)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999213)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999170)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1936999185)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999404)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999374)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1936999389)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999340)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003824)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937003839)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937004591)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937004576)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937004783)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937004797)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937004752)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937004765)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937004361)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937004378)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937004332)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937004293)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937004298)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937004320)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937004525)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937004531)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937004494)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937004512)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937004458)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937004424)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937004428)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937004441)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937003625)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003590)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003614)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937003555)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003746)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003764)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937003583)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003529)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003704)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937003708)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003657)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003673)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937003886)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003892)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003841)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937003851)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003866)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937004037)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937004051)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937004231)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937004249)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937004223)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937004177)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937004407)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937003721)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003737)].ToString();

                            // sw[my] is still null here, and C# string concatenation treats null
                            // as empty, so the slot ends up equal to w.
                            sw[my] = sw[my] + w;
                            // This advances only after a successful store, so a row that threw
                            // leaves no gap in the middle of sw; any unused slots collect at the
                            // end.
                            my++;
                        } catch (Exception msg) {
                            // Shows the exception message with two lookup strings; the failed row
                            // is then dropped, and the loop reads the next one.
                            DialogHelper2.ShowThreeFieldDialog(msg.Message, StringLookup.zr(-1937006376), StringLookup.zr(-1937002819));
                        }
                    }
                    // The reader is disposed explicitly here; the enclosing using block also
                    // disposes it when an exception leaves the block early.
                    objDataReader.Dispose();
                }
                objCommand.Dispose();
            }
            // Close runs only when the connection is not already closed. On the normal path
            // Dispose follows directly, and the finally calls Dispose again on every path,
            // including when Open or the query throws.
            if (objConn.State != ConnectionState.Closed) {
                objConn.Close();
            }
            objConn.Dispose();
        } finally {
            objConn.Dispose();
        }
        // The array is returned even when trailing slots are null, so callers must allow for null
        // entries at the end.
        return sw;
    }

    /// <summary>
    /// Same flow as LoadDetailRows, but it sizes and reads with a different pair of queries and
    /// builds each row from a different column list. That list leaves out several columns
    /// LoadDetailRows reads and places some columns in another order. The rules on array length,
    /// null trailing slots and per-row error reporting are the same.
    /// </summary>
    public static string[] LoadSummaryRows(String i_strId) {
        SqlConnection objConn;

        int my;
        String[] sw;

        String w = string.Empty;

        my = 0;
        // The array length comes from this method's own QueryInt query. For every row to be
        // stored, it has to return at least as many as the reader query yields for the same id;
        // otherwise the extra rows fail on the array index and are reported and dropped.
        sw = new string[QueryInt(StringLookup.zr(-1936999302) + "@id" + StringLookup.zr(-1937000728), new SqlParameter("@id", i_strId))];
        objConn = new SqlConnection(connectionString);

        try {
            objConn.Open();
            // The reader SQL is built the same way as the sizing query, with the literal "@id"
            // between two lookup fragments, and the parameter added below must use that same name.
            using (SqlCommand objCommand = new SqlCommand(StringLookup.zr(-1936998475) + "@id" + StringLookup.zr(-1937000728), objConn)) {
                objCommand.Parameters.AddWithValue("@id", i_strId);

                using (SqlDataReader objDataReader = objCommand.ExecuteReader()) {
                    while (objDataReader.Read()) {
                        try {

                            // Uses the same separator and the same SanitizeText treatment as
                            // LoadDetailRows, but the column sequence differs from the third field
                            // onward. Strings from the two methods therefore cannot be split with
                            // the same field positions. Keep this list in step with LoadLegacyRows
                            // if both are read by shared code.
                            w = objDataReader[StringLookup.zr(-1937000941)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937000499)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999460)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1936999473)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999434)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999650)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1936999674)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999633)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999586)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1936999603)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999564)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937002074)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1936998411)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999767)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999720)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1936999741)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003799)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003804)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937004009)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937004030)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003971)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937003992)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003941)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003946)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937003967)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003905)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003927)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937003931)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003114)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003136)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937003087)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003092)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999880)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1936999893)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999854)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999814)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1936999829)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936998920)].ToString() + StringLookup.zr(-1937005310) + UnitConverter.SanitizeText(objDataReader[StringLookup.zr(-1937000630)].ToString()) + StringLookup.zr(-1937005310) +
                             UnitConverter.SanitizeText(objDataReader[StringLookup.zr(-1937000578)].ToString()) + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936998929)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999149)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1936999161)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999133)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999092)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1936998626)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999289)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936998649)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1936999170)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936998612)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936998572)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1936999340)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937004591)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937004576)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937004783)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937004797)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937004752)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937004765)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937004361)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937004378)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937004332)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937004293)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937004298)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937004320)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937004525)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937004531)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937004494)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937004512)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937004458)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937004424)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937004428)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937004441)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937003625)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003590)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003614)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937003555)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003746)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003764)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937003583)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003529)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003704)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937003708)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003657)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003673)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937003886)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003892)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003841)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937003851)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003866)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003824)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937003839)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003721)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003737)].ToString();

                            // As in LoadDetailRows, the slot is null before this line, so the
                            // result is just w.
                            sw[my] = sw[my] + w;
                            // Advanced only after the row is stored; failed rows leave no hole in
                            // the array.
                            my++;
                        } catch (Exception msg) {
                            // A failed row is reported through DialogHelper2 and skipped; the loop
                            // carries on with the next row.
                            DialogHelper2.ShowThreeFieldDialog(msg.Message, StringLookup.zr(-1937006376), StringLookup.zr(-1937002819));
                        }
                    }
                    objDataReader.Dispose();
                }
                objCommand.Dispose();
            }
            // Closing here and disposing in the finally leaves the connection released on both the
            // normal and the exception path.
            if (objConn.State != ConnectionState.Closed) {
                objConn.Close();
            }
            objConn.Dispose();
        } finally {
            objConn.Dispose();
        }
        // May contain null entries at the end when fewer rows were read than QueryInt reported.
        return sw;
    }

    /// <summary>
    /// Builds each row from the same column sequence as LoadSummaryRows, but against another pair
    /// of sizing and reader queries. It reports per-row failures with a plain MessageBox instead of
    /// DialogHelper2. Array sizing, null trailing slots and skipped failed rows behave the same as
    /// in the other Load methods.
    /// </summary>
    public static string[] LoadLegacyRows(String i_strId) {
        SqlConnection objConn;

        int my;
        string[] sw;

        String w = string.Empty;

        my = 0;
        // The sizing query has its own lookup fragment, separate from the reader query below; both
        // get i_strId as "@id".
        sw = new string[QueryInt(StringLookup.zr(-1936998529) + "@id" + StringLookup.zr(-1937000728), new SqlParameter("@id", i_strId))];
        objConn = new SqlConnection(connectionString);

        try {
            objConn.Open();
            using (SqlCommand objCommand = new SqlCommand(StringLookup.zr(-1936998742) + "@id" + StringLookup.zr(-1937000728), objConn)) {
                objCommand.Parameters.AddWithValue("@id", i_strId);

                using (SqlDataReader objDataReader = objCommand.ExecuteReader()) {
                    while (objDataReader.Read()) {
                        try {

                            // Field order and separator match LoadSummaryRows exactly, so both
                            // outputs can be split with the same field positions. Two columns pass
                            // through UnitConverter.SanitizeText, and DBNull values become empty
                            // fields.
                            w = objDataReader[StringLookup.zr(-1937000941)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937000499)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999460)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1936999473)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999434)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999650)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1936999674)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999633)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999586)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1936999603)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999564)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937002074)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1936998411)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999767)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999720)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1936999741)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003799)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003804)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937004009)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937004030)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003971)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937003992)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003941)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003946)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937003967)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003905)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003927)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937003931)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003114)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003136)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937003087)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003092)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999880)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1936999893)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999854)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999814)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1936999829)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936998920)].ToString() + StringLookup.zr(-1937005310) + UnitConverter.SanitizeText(objDataReader[StringLookup.zr(-1937000630)].ToString()) + StringLookup.zr(-1937005310) +
                             UnitConverter.SanitizeText(objDataReader[StringLookup.zr(-1937000578)].ToString()) + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936998929)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999149)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1936999161)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999133)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999092)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1936998626)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936999289)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936998649)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1936999170)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936998612)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1936998572)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1936999340)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937004591)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937004576)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937004783)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937004797)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937004752)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937004765)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937004361)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937004378)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937004332)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937004293)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937004298)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937004320)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937004525)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937004531)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937004494)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937004512)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937004458)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937004424)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937004428)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937004441)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937003625)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003590)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003614)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937003555)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003746)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003764)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937003583)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003529)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003704)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937003708)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003657)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003673)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937003886)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003892)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003841)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937003851)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003866)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003824)].ToString() + StringLookup.zr(-1937005310) +
                             objDataReader[StringLookup.zr(-1937003839)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003721)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937003737)].ToString();

                            // sw[my] starts out null, so after this line it holds just w.
                            sw[my] = sw[my] + w;
                            my++;
                        } catch (Exception msg) {
                            // Unlike the other Load methods, the error appears in a standard
                            // MessageBox with only the exception text; the row is skipped and
                            // reading continues.
                            MessageBox.Show(msg.Message);
                        }
                    }
                    objDataReader.Dispose();
                }
                objCommand.Dispose();
            }
            // Close happens only while the connection is still open; the finally disposes it again
            // whether or not an exception occurred.
            if (objConn.State != ConnectionState.Closed) {
                objConn.Close();
            }
            objConn.Dispose();
        } finally {
            objConn.Dispose();
        }
        // Callers get an array whose length came from QueryInt, not from the number of rows
        // actually read.
        return sw;
    }

    /// <summary>
    /// Reads two columns from every row the query returns for i_strId and joins them into one
    /// string. Within a row the two values are joined by the same separator the Load methods use,
    /// and every row after the first is prefixed with a second lookup string, zr(-1937005302). With
    /// rows (a, b) and (c, d), and the two strings written as S and R, the result is a S b R c S d.
    /// If no row is returned, the result is string.Empty.
    /// </summary>
    public static string ReadConcatenatedValues(String i_strId) {
        SqlConnection objConn;
        string w = string.Empty;

        objConn = new SqlConnection(connectionString);

        try {
            objConn.Open();
            // Unlike the Load methods, nothing is appended after "@id", so the parameter ends the
            // SQL text.
            string strSql = StringLookup.zr(-1936998666) + "@id";
            string out2 = string.Empty;
            // p counts the rows appended so far and decides whether the row prefix is needed. It
            // rises only after a successful append, so if the first row throws, the next good row
            // is still written without the leading prefix.
            int p = 0;

            using (SqlCommand objCommand = new SqlCommand(strSql, objConn)) {
                objCommand.Parameters.AddWithValue("@id", i_strId);

                using (SqlDataReader objDataReader = objCommand.ExecuteReader()) {
                    while (objDataReader.Read()) {
                        try {
                            if (p == 0) {
                                // The first stored row starts the string with no prefix, so the
                                // result never begins with the row separator.
                                out2 = objDataReader[StringLookup.zr(-1937000941)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937000872)].ToString();
                            } else {
                                // Later rows carry the row separator in front, which keeps
                                // separators strictly between rows and never after the last one.
                                out2 = StringLookup.zr(-1937005302) + objDataReader[StringLookup.zr(-1937000941)].ToString() + StringLookup.zr(-1937005310) + objDataReader[StringLookup.zr(-1937000872)].ToString();
                            }
                            // Appending to the immutable string copies it each time, so the work
                            // grows with the total length for queries that return many rows.
                            w = w + out2;
                            p++;
                        } catch (Exception msg) {
                            // A failed row is reported and left out of the joined string; the rows
                            // before and after it are kept.
                            DialogHelper2.ShowThreeFieldDialog(msg.Message, StringLookup.zr(-1937006376), StringLookup.zr(-1937002819));
                        }
                    }
                    objDataReader.Dispose();
                }
                objCommand.Dispose();
            }
            if (objConn.State != ConnectionState.Closed) {
                objConn.Close();
            }
            objConn.Dispose();
        } finally {
            objConn.Dispose();
        }
        // Returned after the connection is disposed; it is string.Empty when no row was read or
        // every row failed.
        return w;
    }

    /// <summary>
    /// Reads only the first row the query returns for i_strId. One column becomes the return value,
    /// and ten more go to i_s1 through i_s10 in that order. With no matching row, the return value
    /// and every out parameter stay empty.
    /// </summary>
    public static string ReadRecordFields(String i_strId, out string i_s1, out string i_s2, out string i_s3, out string i_s4, out string i_s5, out string i_s6, out string i_s7, out string i_s8, out string i_s9, out string i_s10) {
        string strRet = "";

        // Every out parameter is assigned before the connection opens, as C# requires before a
        // normal return. These empty strings are what callers see when no row matches or when
        // reading stops partway.
        i_s1 = string.Empty;
        i_s2 = string.Empty;
        i_s3 = string.Empty;
        i_s4 = string.Empty;
        i_s5 = string.Empty;
        i_s6 = string.Empty;
        i_s7 = string.Empty;
        i_s8 = string.Empty;
        i_s9 = string.Empty;
        i_s10 = string.Empty;

        SqlConnection objConn = new SqlConnection(connectionString);

        try {
            objConn.Open();
            // The SQL ends with the "@id" placeholder, which the parameter below fills with
            // i_strId.
            using (SqlCommand objCommand = new SqlCommand(StringLookup.zr(-1936998852) + "@id", objConn)) {
                objCommand.Parameters.AddWithValue("@id", i_strId);

                using (SqlDataReader objDataReader = objCommand.ExecuteReader()) {
                    // if instead of while, so only the first row is used and any further rows are
                    // ignored.
                    if (objDataReader.Read()) {
                        // Columns are read one at a time. If one throws, the values read before it
                        // stay set, the later out parameters keep their empty defaults, and strRet
                        // may already hold its value.
                        try {
                            strRet = objDataReader[StringLookup.zr(-1936998790)].ToString();
                            i_s1 = objDataReader[StringLookup.zr(-1936998801)].ToString();
                            i_s2 = objDataReader[StringLookup.zr(-1937014378)].ToString();
                            i_s3 = objDataReader[StringLookup.zr(-1937014343)].ToString();
                            i_s4 = objDataReader[StringLookup.zr(-1937014368)].ToString();
                            i_s5 = objDataReader[StringLookup.zr(-1937014325)].ToString();
                            i_s6 = objDataReader[StringLookup.zr(-1937014286)].ToString();
                            i_s7 = objDataReader[StringLookup.zr(-1937014299)].ToString();
                            i_s8 = objDataReader[StringLookup.zr(-1937014516)].ToString();
                            i_s9 = objDataReader[StringLookup.zr(-1937014473)].ToString();
                            i_s10 = objDataReader[StringLookup.zr(-1937014434)].ToString();
                        } catch (Exception msg) {
                            // The error is shown in a MessageBox and not rethrown, so the return
                            // value alone cannot tell a failed read apart from an empty column.
                            MessageBox.Show(msg.Message);
                        }
                    }
                    objDataReader.Dispose();
                }
                objCommand.Dispose();
            }
            // The connection is closed if it is still open and then disposed; the finally disposes
            // it again on every path.
            if (objConn.State != ConnectionState.Closed) {
                objConn.Close();
            }
            objConn.Dispose();
        } finally {
            objConn.Dispose();
        }
        // This is empty when no row was found, when reading failed before the first column, or
        // when that column held DBNull.
        return strRet;
    }

    /// <summary>
    /// Builds one SQL string from three lookup fragments, with i_strSql and i_strValues placed
    /// between them after each has gone through EscapeSqlLiteral. It returns true only when
    /// QueryInt yields a value greater than zero. Unlike the other methods here, no SqlParameter is
    /// used, so the quoting of both inputs depends entirely on EscapeSqlLiteral.
    /// </summary>
    public static bool HasRecord(string i_strSql, string i_strValues) {
        // A result of zero or below gives false. Any exception from QueryInt propagates to the
        // caller, because nothing here catches it.
        return QueryInt(StringLookup.zr(-1937001433) + EscapeSqlLiteral(i_strSql) + StringLookup.zr(-1937014463) + EscapeSqlLiteral(i_strValues) + StringLookup.zr(-1937003305)) > 0;
    }
}
