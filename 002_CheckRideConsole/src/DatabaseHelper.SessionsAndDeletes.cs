/*
 * Writes and deletes rows in a SQL Server database, and reads rows back as delimited strings,
 * through static methods that each open and dispose their own connection from
 * DatabaseHelper.connectionString. The batch inserts split each input string on '|' or '^' and
 * bind its pieces by position to the named parameters of one reused command. The readers join
 * column values with the field and record separators from StringLookup, the same ones SaveSnapshot
 * uses to build its stored string. DeleteBatch runs a first delete and, only if it removed a row,
 * calls the six Purge methods one after another. Each Purge method uses its own connection, and no
 * call is wrapped in a transaction.
 */
using System;
using System.Data.SqlClient;

internal sealed partial class DatabaseHelper
{
    public static bool InsertDetailRows(string[] rows, int log_id)
    {
        string q;
        string[] fields;
        bool result = false;
        // The statement text is joined from 22 lookup pieces in this exact order. Its parameter
        // placeholders must match the names added in the loop below, so reordering, adding or
        // dropping a piece changes which value lands in which column.
        q = global::StringLookup.zr(-1936987791);
        q += global::StringLookup.zr(-1937007009);
        q += global::StringLookup.zr(-1936989779);
        q += global::StringLookup.zr(-1936989869);
        q += global::StringLookup.zr(-1936990077);
        q += global::StringLookup.zr(-1936990014);
        q += global::StringLookup.zr(-1936990093);
        q += global::StringLookup.zr(-1936989264);
        q += global::StringLookup.zr(-1936989422);
        q += global::StringLookup.zr(-1936989346);
        q += global::StringLookup.zr(-1936989535);
        q += global::StringLookup.zr(-1936989663);
        q += global::StringLookup.zr(-1936988749);
        q += global::StringLookup.zr(-1936988872);
        q += global::StringLookup.zr(-1936988963);
        q += global::StringLookup.zr(-1936989178);
        q += global::StringLookup.zr(-1936989115);
        q += global::StringLookup.zr(-1936988180);
        q += global::StringLookup.zr(-1936988377);
        q += global::StringLookup.zr(-1936988482);
        q += global::StringLookup.zr(-1936988417);
        q += global::StringLookup.zr(-1936988546);
        // A single connection and command serve every row in the batch. Rows inserted before an
        // exception stay in the table, because nothing rolls them back.
        using (SqlConnection sqlConnection = new SqlConnection(DatabaseHelper.connectionString))
        {
            sqlConnection.Open();
            using (SqlCommand sqlCommand = new SqlCommand(q, sqlConnection))
            {
                // This 93-slot array is replaced by the result of Split on the first row, so its
                // size is not enforced. A row with fewer pieces throws IndexOutOfRangeException
                // once the code reaches a missing index.
                fields = new string[93];
                // When rows is null or empty, no statement runs and the method returns false.
                if (rows != null)
                {
                    foreach (string row in rows)
                    {
                        // With '|' as the only separator, a row such as "x|12.5|abc|..." gives
                        // fields[1] = "12.5" and fields[2] = "abc". The text in a piece cannot
                        // itself contain '|', or every later index shifts by one.
                        fields = row.Split(new char[]
                        {
                            '|'
                        });
                        // The same command is reused for every row, so the parameters from the
                        // previous row must be cleared before they are added again. Without this,
                        // the second row would add duplicate parameter names.
                        sqlCommand.Parameters.Clear();
                        // Every row is tagged with the same log_id argument. The row text never
                        // supplies this value.
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937011364), log_id);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937011379), Convert.ToDouble(fields[1]));
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937008810), fields[2]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937008826), Convert.ToDouble(fields[3]));
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937008786), Convert.ToDouble(fields[4]));
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937009001), Convert.ToDouble(fields[5]));
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937008964), Convert.ToDouble(fields[6]));
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937008934), fields[7]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937008950), fields[8]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937008898), Convert.ToDouble(fields[9]));
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937008922), Convert.ToDouble(fields[10]));
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937009137), fields[11]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1936987670), Convert.ToDouble(fields[12]));
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937009079), fields[13]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937009031), Convert.ToDouble(fields[14]));
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937009055), Convert.ToDouble(fields[15]));
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937008242), fields[16]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937008198), Convert.ToDouble(fields[17]));
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937008177), fields[18]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937008133), Convert.ToDouble(fields[19]));
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937008149), fields[20]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937008153), Convert.ToDouble(fields[21]));
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937008361), fields[22]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937008381), Convert.ToDouble(fields[23]));
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937008333), fields[24]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937008338), Convert.ToDouble(fields[25]));
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937008295), fields[26]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937008310), Convert.ToDouble(fields[27]));
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937008316), fields[28]);
                        // Convert.ToInt32 takes whole numbers only. A piece such as "3.0" or ""
                        // throws FormatException rather than being rounded.
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937008265), Convert.ToInt32(fields[29]));
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937008283), fields[30]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937008495), Convert.ToInt32(fields[31]));
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937008461), fields[32]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937008477), Convert.ToDouble(fields[33]));
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937008437), Convert.ToDouble(fields[34]));
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937008400), Convert.ToDouble(fields[35]));
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937008410), fields[36]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937008535), fields[37]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937007715), fields[38]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937007738), fields[39]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937007704), fields[40]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937007651), fields[41]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937007674), Convert.ToDouble(fields[42]));
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937007645), Convert.ToDouble(fields[43]));
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937007859), fields[44]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1936987876), Convert.ToDouble(fields[45]));
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937007749), fields[46]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1936987846), Convert.ToDouble(fields[47]));
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937007951), fields[48]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1936987872), Convert.ToDouble(fields[49]));
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1936987831), Convert.ToInt32(fields[50]));
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937008128), fields[51]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937008062), fields[52]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937008013), fields[53]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937008031), fields[54]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937007216), fields[55]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937007226), fields[56]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937007178), fields[57]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937007194), fields[58]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937007146), Convert.ToInt32(fields[59]));
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937007163), Convert.ToInt32(fields[60]));
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937007127), fields[61]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937007131), Convert.ToInt32(fields[62]));
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937007340), Convert.ToInt32(fields[63]));
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937007356), fields[64]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937007305), Convert.ToInt32(fields[65]));
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937007323), Convert.ToInt32(fields[66]));
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937007288), fields[67]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937007233), fields[68]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937007258), fields[69]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937007469), Convert.ToDouble(fields[70]));
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937007485), Convert.ToDouble(fields[71]));
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937007440), fields[72]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937007452), fields[73]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937007411), fields[74]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937007363), fields[75]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937007386), fields[76]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937007595), fields[77]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937007555), fields[78]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937007584), fields[79]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937007544), fields[80]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937007547), Convert.ToDouble(fields[81]));
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937007499), Convert.ToDouble(fields[82]));
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937006694), fields[83]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937006698), Convert.ToDouble(fields[84]));
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937006719), Convert.ToDouble(fields[85]));
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937006671), fields[86]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937006676), Convert.ToDouble(fields[87]));
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937006626), Convert.ToDouble(fields[88]));
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937008073), fields[89]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937008091), Convert.ToInt32(fields[90]));
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937006974), fields[91]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937006925), fields[92]);
                        // The result is overwritten on each pass, so for a batch it reflects only
                        // the final row.
                        result = (sqlCommand.ExecuteNonQuery() > 0);
                    }
                }
            }
        }
        return result;
    }
    /// <summary>
    /// Returns one string per matching row, each holding two columns joined by the field separator.
    /// The array length comes from QueryInt, run on a separate lookup prefix with the same filter
    /// appended. The filter text is appended directly to both statements, so they apply the same
    /// condition.
    /// </summary>
    public static string[] QueryRecords(string filter)
    {
        string[] result;
        string line = string.Empty;
        // The array is sized before the read starts. If the reader later returns more rows than
        // this count, the extra rows overflow the array. If it returns fewer, the trailing slots
        // stay null.
        result = new string[global::DatabaseHelper.QueryInt(global::StringLookup.zr(-1936987913) + filter)];
        using (SqlConnection sqlConnection = new SqlConnection(DatabaseHelper.connectionString))
        {
            int index = 0;
            sqlConnection.Open();
            using (SqlCommand sqlCommand = new SqlCommand(global::StringLookup.zr(-1936998666) + filter, sqlConnection))
            {
                using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
                {
                    // An overflowing row throws IndexOutOfRangeException when it is assigned, and
                    // the catch below handles it.
                    while (sqlDataReader.Read())
                    {
                        try
                        {
                            line = sqlDataReader[global::StringLookup.zr(-1937000941)].ToString() + global::StringLookup.zr(-1937005310) + sqlDataReader[global::StringLookup.zr(-1937000872)].ToString();
                            // Each slot starts null, and `+=` on a null string yields just line.
                            // The slot therefore ends up holding exactly one row's text.
                            result[index] += line;
                            index++;
                        }
                        catch (Exception ex)
                        {
                            // A failing row shows a dialog with the exception message, and reading
                            // continues with the next row. Because index is not advanced, that row
                            // leaves no slot behind.
                            global::DialogHelper2.ShowThreeFieldDialog(ex.Message, global::StringLookup.zr(-1937006376), global::StringLookup.zr(-1937002819));
                        }
                    }
                }
            }
        }
        return result;
    }
    /// <summary>
    /// Inserts one row per element, binding start_log_id and the piece after the first '|'. Unlike
    /// InsertDetailRows, result starts true, so a null or empty rows array returns true without
    /// touching the table.
    /// </summary>
    public static bool InsertRows(string[] rows, int start_log_id)
    {
        bool result = true;
        using (SqlConnection sqlConnection = new SqlConnection(DatabaseHelper.connectionString))
        {
            sqlConnection.Open();
            using (SqlCommand sqlCommand = new SqlCommand(global::StringLookup.zr(-1936988116), sqlConnection))
            {
                // This array is replaced by each Split. A row with no '|' has only fields[0], so
                // reading fields[1] throws IndexOutOfRangeException.
                string[] fields = new string[2];
                if (rows != null)
                {
                    foreach (string row in rows)
                    {
                        fields = row.Split(new char[]
                        {
                            '|'
                        });
                        sqlCommand.Parameters.Clear();
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937011364), start_log_id);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937011573), fields[1]);
                        // As with the other batch inserts, only the last row's outcome is
                        // returned.
                        result = (sqlCommand.ExecuteNonQuery() > 0);
                    }
                }
            }
        }
        return result;
    }
    /// <summary>
    /// Inserts one row per element, splitting on '^' instead of '|'. Pieces 1 to 11 are bound as
    /// text with no conversion, so each row needs at least 12 pieces. A null or empty array returns
    /// true, because result starts true.
    /// </summary>
    public static bool InsertSummaryRows(string[] rows, int start_log_id)
    {
        bool result = true;
        using (SqlConnection sqlConnection = new SqlConnection(DatabaseHelper.connectionString))
        {
            sqlConnection.Open();
            using (SqlCommand sqlCommand = new SqlCommand(global::StringLookup.zr(-1936987254), sqlConnection))
            {
                string[] fields = new string[12];
                if (rows != null)
                {
                    foreach (string row in rows)
                    {
                        fields = row.Split(new char[]
                        {
                            '^'
                        });
                        // Clearing is required because the one command is reused for every row. It
                        // keeps each row's eleven values from piling up alongside the previous
                        // row's parameters.
                        sqlCommand.Parameters.Clear();
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937011364), start_log_id);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1936987286), fields[1]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1936987492), fields[2]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1936987516), fields[3]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1936987476), fields[4]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1936987436), fields[5]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1936987396), fields[6]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1936987420), fields[7]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1936987636), fields[8]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1936987596), fields[9]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1936987556), fields[10]);
                        sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1936987580), fields[11]);
                        result = (sqlCommand.ExecuteNonQuery() > 0);
                    }
                }
            }
        }
        return result;
    }
    /// <summary>
    /// Inserts a single row built from the arguments plus two values computed at call time. Returns
    /// true when the insert affects at least one row.
    /// </summary>
    public static bool InsertAuditEntry(int ownerId, string detail, int valueA, int valueB, string remark)
    {
        bool result = false;
        using (SqlConnection sqlConnection = new SqlConnection(DatabaseHelper.connectionString))
        {
            sqlConnection.Open();
            using (SqlCommand sqlCommand = new SqlCommand(global::StringLookup.zr(-1936987540), sqlConnection))
            {
                sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1936986790), ownerId);
                // The timestamp is the local time from DateTime.Now, formatted to text with a
                // format string from the lookup table. It is therefore stored as a string in that
                // format rather than as a date value.
                sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1936986796), DateTime.Now.ToString(global::StringLookup.zr(-1936986809)));
                sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937011329), detail);
                // BuildReport runs on every call, so the stored text reflects the converter state
                // at the moment of the insert.
                sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1936986770), UnitConverter.BuildReport());
                sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1936986977), valueA);
                sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1936986995), valueB);
                sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1936986960), remark);
                result = (sqlCommand.ExecuteNonQuery() > 0);
            }
        }
        return result;
    }
    /// <summary>
    /// Inserts one row that combines the arguments with three RuntimeState values read at call
    /// time. A later change to RuntimeState does not alter a row that has already been written.
    /// Returns true when at least one row is affected.
    /// </summary>
    public static bool InsertFullRecord(int ownerId, int logId, string title, string textA, string textB, string textC, int valueA, int valueB, string remark, string extraA, string extraB, string extraC)
    {
        bool result = false;
        using (SqlConnection sqlConnection = new SqlConnection(DatabaseHelper.connectionString))
        {
            sqlConnection.Open();
            using (SqlCommand sqlCommand = new SqlCommand(global::StringLookup.zr(-1936986972), sqlConnection))
            {
                sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1936986790), ownerId);
                sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937011364), logId);
                // This parameter name is the same one InsertAuditEntry fills with a formatted
                // timestamp. Here it receives RuntimeState.PortName instead.
                sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1936986796), RuntimeState.PortName);
                sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1936986139), title);
                sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1936986355), RuntimeState.PollCount);
                sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1936986317), RuntimeState.StatusText);
                sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1936986770), UnitConverter.BuildReport());
                sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1936986329), textA);
                sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1936986282), textB);
                sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1936986248), textC);
                sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1936986977), valueA);
                sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1936986995), valueB);
                sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1936986960), remark);
                sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1936986263), extraA);
                sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1936986470), extraB);
                sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1936986483), extraC);
                result = (sqlCommand.ExecuteNonQuery() > 0);
            }
        }
        return result;
    }
    /// <summary>
    /// Serializes every item in ItemList.Items into one string and stores it in a single row under
    /// ownerId and log_id. It uses the same field and record separators that ReadRecordList uses
    /// when it reads rows back.
    /// </summary>
    public static bool SaveSnapshot(int ownerId, int log_id)
    {
        string combined = string.Empty;
        string entry = string.Empty;
        // The first flag keeps a record separator from appearing before the first item. For items
        // A and B the result is "A<f>lat<f>lon<f>code<f>note<f>address<f>city<f>region<r>B<f>...",
        // where <f> and <r> stand for the two separators.
        bool first = true;
        bool result = false;
        // When Items is null, nothing is written and false is returned. An empty list still
        // inserts a row, whose combined text is the empty string.
        if (ItemList.Items != null)
        {
            foreach (ReadingRecord item in ItemList.Items)
            {
                if (first)
                {
                    entry = item.Name;
                    first = false;
                }
                else
                {
                    entry = global::StringLookup.zr(-1937005302) + item.Name;
                }
                // Latitude and Longitude are formatted with the current culture, so the decimal
                // separator in the stored text depends on the machine that saves it.
                entry = entry + global::StringLookup.zr(-1937005310) + item.Latitude.ToString();
                entry = entry + global::StringLookup.zr(-1937005310) + item.Longitude.ToString();
                entry = entry + global::StringLookup.zr(-1937005310) + item.Code;
                entry = entry + global::StringLookup.zr(-1937005310) + item.Note;
                entry = entry + global::StringLookup.zr(-1937005310) + item.Address;
                entry = entry + global::StringLookup.zr(-1937005310) + item.City;
                entry = entry + global::StringLookup.zr(-1937005310) + item.Region;
                // Each item's entry is appended to combined, so the string grows with every item
                // in the list.
                combined += entry;
            }
            using (SqlConnection sqlConnection = new SqlConnection(DatabaseHelper.connectionString))
            {
                sqlConnection.Open();
                using (SqlCommand sqlCommand = new SqlCommand(global::StringLookup.zr(-1936986435), sqlConnection))
                {
                    sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1936986790), ownerId);
                    sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1937011364), log_id);
                    sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1936986796), RuntimeState.PortName);
                    sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1936986612), combined);
                    result = (sqlCommand.ExecuteNonQuery() > 0);
                }
            }
        }
        return result;
    }
    /// <summary>
    /// Deletes by start_id with a parameterized statement, then cascades to related tables through
    /// the Purge methods. Returns whether the first delete removed any row.
    /// </summary>
    public static bool DeleteBatch(string start_id)
    {
        bool result = false;
        int count = 0;
        // The lookup text must end where a value is expected, because the @start_id placeholder is
        // appended directly after it.
        string cmdText = global::StringLookup.zr(-1936986561) + "@start_id";
        using (SqlConnection sqlConnection = new SqlConnection(DatabaseHelper.connectionString))
        {
            sqlConnection.Open();
            using (SqlCommand sqlCommand = new SqlCommand(cmdText, sqlConnection))
            {
                sqlCommand.Parameters.AddWithValue("@start_id", start_id);
                count = sqlCommand.ExecuteNonQuery();
            }
        }
        // The purges run only when the first delete affected a row. If start_id matched nothing
        // there, related rows in the other tables are left as they are.
        result = (count > 0);
        if (result)
        {
            // The six purges run in this order, each on its own connection. An exception in one
            // stops the ones after it and propagates, while the deletes already done remain.
            DatabaseHelper.PurgeDetail(start_id);
            DatabaseHelper.PurgeSummary(start_id);
            DatabaseHelper.PurgeHeader(start_id);
            DatabaseHelper.PurgeFooter(start_id);
            DatabaseHelper.PurgeIndex(start_id);
            DatabaseHelper.PurgeTrace(start_id);
        }
        return result;
    }
    /// <summary>
    /// Deletes rows matching start_id and ignores how many were removed. DeleteBatch calls it last.
    /// </summary>
    public static void PurgeTrace(string start_id)
    {
        string cmdText = global::StringLookup.zr(-1936986549) + "@start_id";
        using (SqlConnection sqlConnection = new SqlConnection(DatabaseHelper.connectionString))
        {
            sqlConnection.Open();
            using (SqlCommand sqlCommand = new SqlCommand(cmdText, sqlConnection))
            {
                sqlCommand.Parameters.AddWithValue("@start_id", start_id);
                sqlCommand.ExecuteNonQuery();
            }
        }
    }
    /// <summary>
    /// Runs a parameterized delete by start_id with no follow-up purges. Returns true when at least
    /// one row was removed.
    /// </summary>
    public static bool RemoveRecord2(string start_id)
    {
        bool result = false;
        int count = 0;
        string cmdText = global::StringLookup.zr(-1936985709) + "@start_id";
        using (SqlConnection sqlConnection = new SqlConnection(DatabaseHelper.connectionString))
        {
            sqlConnection.Open();
            using (SqlCommand sqlCommand = new SqlCommand(cmdText, sqlConnection))
            {
                sqlCommand.Parameters.AddWithValue("@start_id", start_id);
                count = sqlCommand.ExecuteNonQuery();
            }
        }
        result = (count > 0);
        return result;
    }
    /// <summary>
    /// Deletes rows matching start_id and ignores the affected count. DeleteBatch calls it first
    /// among the purges.
    /// </summary>
    public static void PurgeDetail(string start_id)
    {
        string cmdText = global::StringLookup.zr(-1936985639) + "@start_id";
        using (SqlConnection sqlConnection = new SqlConnection(DatabaseHelper.connectionString))
        {
            sqlConnection.Open();
            using (SqlCommand sqlCommand = new SqlCommand(cmdText, sqlConnection))
            {
                sqlCommand.Parameters.AddWithValue("@start_id", start_id);
                sqlCommand.ExecuteNonQuery();
            }
        }
    }
    /// <summary>
    /// Deletes rows matching start_id and ignores the affected count. DeleteBatch calls it second
    /// among the purges.
    /// </summary>
    public static void PurgeSummary(string start_id)
    {
        string cmdText = global::StringLookup.zr(-1936985620) + "@start_id";
        using (SqlConnection sqlConnection = new SqlConnection(DatabaseHelper.connectionString))
        {
            sqlConnection.Open();
            using (SqlCommand sqlCommand = new SqlCommand(cmdText, sqlConnection))
            {
                sqlCommand.Parameters.AddWithValue("@start_id", start_id);
                sqlCommand.ExecuteNonQuery();
            }
        }
    }
    /// <summary>
    /// Deletes rows matching start_id and ignores the affected count. DeleteBatch calls it third
    /// among the purges.
    /// </summary>
    public static void PurgeHeader(string start_id)
    {
        string cmdText = global::StringLookup.zr(-1936985814) + "@start_id";
        using (SqlConnection sqlConnection = new SqlConnection(DatabaseHelper.connectionString))
        {
            sqlConnection.Open();
            using (SqlCommand sqlCommand = new SqlCommand(cmdText, sqlConnection))
            {
                sqlCommand.Parameters.AddWithValue("@start_id", start_id);
                sqlCommand.ExecuteNonQuery();
            }
        }
    }
    /// <summary>
    /// Deletes rows matching start_id and ignores the affected count. DeleteBatch calls it fourth
    /// among the purges.
    /// </summary>
    public static void PurgeFooter(string start_id)
    {
        string cmdText = global::StringLookup.zr(-1936985740) + "@start_id";
        using (SqlConnection sqlConnection = new SqlConnection(DatabaseHelper.connectionString))
        {
            sqlConnection.Open();
            using (SqlCommand sqlCommand = new SqlCommand(cmdText, sqlConnection))
            {
                sqlCommand.Parameters.AddWithValue("@start_id", start_id);
                sqlCommand.ExecuteNonQuery();
            }
        }
    }
    /// <summary>
    /// Deletes rows matching start_id and ignores the affected count. DeleteBatch calls it fifth,
    /// and unlike the other purges it builds the statement text inline.
    /// </summary>
    public static void PurgeIndex(string start_id)
    {
        using (SqlConnection sqlConnection = new SqlConnection(DatabaseHelper.connectionString))
        {
            sqlConnection.Open();
            using (SqlCommand sqlCommand = new SqlCommand(global::StringLookup.zr(-1936985934) + "@start_id", sqlConnection))
            {
                sqlCommand.Parameters.AddWithValue("@start_id", start_id);
                sqlCommand.ExecuteNonQuery();
            }
        }
    }
    /// <summary>
    /// Returns an integer column from the first row matched by start_id, or -1. Unlike the delete
    /// methods, start_id is passed through EscapeSqlLiteral and embedded between two lookup strings
    /// in the text, rather than bound as a parameter.
    /// </summary>
    public static int ReadFirstInt(string start_id)
    {
        int result = -1;
        using (SqlConnection sqlConnection = new SqlConnection(DatabaseHelper.connectionString))
        {
            sqlConnection.Open();
            // Only the first row returned is read, and any later rows are ignored.
            using (SqlCommand sqlCommand = new SqlCommand(global::StringLookup.zr(-1936985862) + EscapeSqlLiteral(start_id) + global::StringLookup.zr(-1937003305), sqlConnection))
            {
                using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
                {
                    // The empty catch turns several cases into -1. If no row exists, Read returns
                    // false and the indexer throws. A DBNull value becomes "", which
                    // Convert.ToInt32 rejects, and a non-integer value fails the same way.
                    // Exceptions from Open or ExecuteReader are outside this try and still
                    // propagate.
                    try
                    {
                        sqlDataReader.Read();
                        result = Convert.ToInt32(sqlDataReader[global::StringLookup.zr(-1937003518)].ToString());
                    }
                    catch
                    {
                    }
                }
            }
        }
        return result;
    }
    /// <summary>
    /// Returns all matching rows as one string, with records separated by the record separator and
    /// four fields per record. The third field is decrypted on the way out. An empty result means
    /// no row was read successfully.
    /// </summary>
    public static string ReadRecordList(string obs, string log_id)
    {
        string result = string.Empty;
        using (SqlConnection sqlConnection = new SqlConnection(DatabaseHelper.connectionString))
        {
            sqlConnection.Open();
            string cmdText = global::StringLookup.zr(-1936986089) + "@log_id";
            // An empty obs selects the first statement. Any other value, including null since the
            // test is only against string.Empty, is spliced into the text ahead of a middle piece,
            // and @log_id still comes at the end.
            if (obs != string.Empty)
            {
                cmdText = global::StringLookup.zr(-1936986069) + obs + global::StringLookup.zr(-1937001230) + "@log_id";
            }
            string line = string.Empty;
            int index = 0;
            using (SqlCommand sqlCommand = new SqlCommand(cmdText, sqlConnection))
            {
                sqlCommand.Parameters.AddWithValue("@log_id", log_id);
                using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
                {
                    while (sqlDataReader.Read())
                    {
                        try
                        {
                            // The record separator is added only before records after the first.
                            // If the first row fails, index stays 0, so the next row that succeeds
                            // still gets no leading separator.
                            if (index == 0)
                            {
                                // For a row (7, a, cipher, x) the line is "7<f>a<f>plain<f>x",
                                // where plain is what Encryption.Decrypt returns for that column.
                                line = sqlDataReader[global::StringLookup.zr(-1937003518)].ToString() + global::StringLookup.zr(-1937005310) + sqlDataReader[global::StringLookup.zr(-1936986035)].ToString() + global::StringLookup.zr(-1937005310) + Encryption.Decrypt(sqlDataReader[global::StringLookup.zr(-1937003461)].ToString()) + global::StringLookup.zr(-1937005310) + sqlDataReader[global::StringLookup.zr(-1937003496)].ToString();
                            }
                            else
                            {
                                line = global::StringLookup.zr(-1937005302) + sqlDataReader[global::StringLookup.zr(-1937003518)].ToString() + global::StringLookup.zr(-1937005310) + sqlDataReader[global::StringLookup.zr(-1936986035)].ToString() + global::StringLookup.zr(-1937005310) + Encryption.Decrypt(sqlDataReader[global::StringLookup.zr(-1937003461)].ToString()) + global::StringLookup.zr(-1937005310) + sqlDataReader[global::StringLookup.zr(-1937003496)].ToString();
                            }
                            result += line;
                            index++;
                        }
                        catch (Exception ex)
                        {
                            // A failing row, for example one where Decrypt throws, shows a dialog
                            // and is left out of the result. Reading continues with the next row.
                            global::DialogHelper2.ShowThreeFieldDialog(ex.Message, global::StringLookup.zr(-1937006376), global::StringLookup.zr(-1937002819));
                        }
                    }
                }
            }
        }
        return result;
    }
    public static string ReadSummaryList(string start_id)
    {
        string result = string.Empty;
        using (SqlConnection sqlConnection = new SqlConnection(DatabaseHelper.connectionString))
        {
            sqlConnection.Open();
            string cmdText = global::StringLookup.zr(-1936985988) + global::StringLookup.zr(-1936985211) + "@start_id" + global::StringLookup.zr(-1936985172);
            string line = string.Empty;
            int index = 0;
            using (SqlCommand sqlCommand = new SqlCommand(cmdText, sqlConnection))
            {
                sqlCommand.Parameters.AddWithValue("@start_id", start_id);
                using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
                {
                    while (sqlDataReader.Read())
                    {
                        try
                        {
                            // As in ReadRecordList, only records after the first successfully read
                            // one get a leading record separator. For rows (1, p) and (2, q) the
                            // result is "1<f>p<r>2<f>q".
                            if (index == 0)
                            {
                                line = sqlDataReader[global::StringLookup.zr(-1936985143)].ToString() + global::StringLookup.zr(-1937005310) + sqlDataReader[global::StringLookup.zr(-1937000957)].ToString();
                            }
                            else
                            {
                                line = global::StringLookup.zr(-1937005302) + sqlDataReader[global::StringLookup.zr(-1936985143)].ToString() + global::StringLookup.zr(-1937005310) + sqlDataReader[global::StringLookup.zr(-1937000957)].ToString();
                            }
                            result += line;
                            index++;
                        }
                        catch (Exception ex)
                        {
                            // The dialog message starts with index, the number of records already
                            // read. Counting from zero, this number equals the position of the
                            // record that failed.
                            global::DialogHelper2.ShowThreeFieldDialog(index + global::StringLookup.zr(-1937002876) + ex.Message, global::StringLookup.zr(-1937006376), global::StringLookup.zr(-1937002819));
                        }
                    }
                }
            }
        }
        return result;
    }
}
