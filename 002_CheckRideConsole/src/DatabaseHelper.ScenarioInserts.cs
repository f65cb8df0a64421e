/*
 * Writes pipe-delimited text records into a SQL Server database through three static methods, each
 * inserting one row per record in its own layout of 47, 115 or 93 bound parameters. Each method
 * opens its own connection from the class's connectionString and prepares a single SqlCommand
 * whose SQL text comes from StringLookup.Get. In the summary case that text is assembled from 22
 * concatenated fragments. Then, per record, the method clears the parameters, splits the record on
 * '|', binds ownerId followed by fields 1 onward, and executes. Field 0 of every record is never
 * read, numeric pieces are parsed with Convert under the current culture, and a short or malformed
 * record throws and stops the batch. The returned flag reflects only the last record's row count,
 * and several lookup keys recur across the layouts at different field positions.
 */
using System;
using System.Data;
using System.Data.SqlClient;

internal sealed partial class DatabaseHelper
{
    /// <summary>
    /// Inserts one row per record with every value bound as a string: 47 parameters, ownerId
    /// followed by fields 1 through 46. A record with fewer than 47 pipe-separated pieces makes
    /// fields[k] throw IndexOutOfRangeException. No transaction wraps the loop, so records written
    /// before the failing one stay written. Returns true for a null or empty array; otherwise it
    /// returns whether the final ExecuteNonQuery reported more than zero affected rows.
    /// </summary>
    public static bool InsertBasicRecords(string[] records, int ownerId)
    {
        SqlCommand command;
        string[] fields;
        SqlConnection connection;
        bool result = true;

        // One connection serves every record in the batch. It is opened before the command is
        // built, and nothing here catches an exception from Open, so such an exception reaches the
        // caller.
        using (connection = new SqlConnection(connectionString))
        {
            connection.Open();
            // The SQL text is fetched once by key, and the same command object is re-executed for
            // each record, so only its parameter collection changes between iterations.
            using (command = new SqlCommand(StringLookup.Get(-1937011823), connection))
            {
                // The length 47 equals the highest index read (46) plus one. Split assigns a new
                // array for each record, so each record must itself supply at least that many
                // pieces.
                fields = new string[47];
                // A null array skips the loop entirely; the connection is still opened and closed
                // before the initial true is returned.
                if (records != null)
                {
                    foreach (string record in records)
                    {
                        // Clearing first is required because AddWithValue appends. Without it, the
                        // second record would carry two sets of identically named parameters.
                        command.Parameters.Clear();
                        // Split on '|' keeps empty pieces, so "x||y" gives three fields with an
                        // empty middle one, which is bound below as an empty string rather than
                        // NULL. A null element in records throws NullReferenceException here.
                        fields = record.Split('|');
                        // ownerId always takes the first parameter and fields[0] is never bound,
                        // so the leading piece of each record can hold anything.
                        command.Parameters.AddWithValue(StringLookup.Get(-1937011364), ownerId);
                        // Values are passed as the raw strings, so AddWithValue infers NVarChar
                        // for each, and any conversion to the column type happens on the server.
                        // InsertFullRecords parses the piece at index 1 as a double for this same
                        // key, while this method sends it as text.
                        command.Parameters.AddWithValue(StringLookup.Get(-1937011379), fields[1]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937011329), fields[2]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937011358), fields[3]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937011553), fields[4]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937011573), fields[5]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937011528), fields[6]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937011540), fields[7]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937011504), fields[8]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937011516), fields[9]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937011480), fields[10]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937011684), fields[11]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937011711), fields[12]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937011660), fields[13]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937011624), fields[14]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937011647), fields[15]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937011604), fields[16]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937010795), fields[17]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937010768), fields[18]);
                        // Each line pairs a key with a field index by hand, and the key numbers do
                        // not follow the index order. Moving a column therefore means editing both
                        // halves of the pair, and the incoming record layout must match this
                        // pairing exactly.
                        command.Parameters.AddWithValue(StringLookup.Get(-1937010726), fields[19]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937010732), fields[20]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937010694), fields[21]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937010712), fields[22]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937010919), fields[23]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937010935), fields[24]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937010883), fields[25]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937010906), fields[26]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937010869), fields[27]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937010830), fields[28]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937010841), fields[29]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937011058), fields[30]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937011012), fields[31]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937011033), fields[32]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937010993), fields[33]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937010948), fields[34]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937010963), fields[35]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937011172), fields[36]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937011185), fields[37]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937011150), fields[38]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937011167), fields[39]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937011119), fields[40]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937011130), fields[41]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937011096), fields[42]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937010279), fields[43]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937010290), fields[44]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937010244), fields[45]);
                        // Index 46 is the last one read. Pieces beyond it are ignored, so a record
                        // with trailing extra fields still inserts.
                        command.Parameters.AddWithValue(StringLookup.Get(-1937010269), fields[46]);
                        // Each iteration overwrites result, so earlier outcomes are lost: row
                        // counts of 1, 1 and 0 across three records give false, while 0, 0 and 1
                        // give true. If the statement suppresses row counts, ExecuteNonQuery
                        // returns -1 and result is false even when the row was written.
                        result = command.ExecuteNonQuery() > 0;
                    }
                }
                // The command is disposed here and again when its using block ends; SqlCommand
                // accepts the second Dispose without error.
                command.Dispose();
            }
            // Close is called only when the connection is not already Closed. The surrounding
            // using block also closes and disposes it on exit, including when an exception skips
            // these lines.
            if (connection.State != ConnectionState.Closed)
            {
                connection.Close();
            }
            // Disposing returns the underlying connection to the pool when pooling is enabled for
            // the connection string.
            connection.Dispose();
        }
        // This line is reached only when every record inserted without an exception; any parse or
        // SQL failure propagates instead of returning false.
        return result;
    }

    public static bool InsertFullRecords(string[] records, int ownerId)
    {
        SqlCommand command;
        string[] fields;
        SqlConnection connection;
        bool result = true;
        using (connection = new SqlConnection(connectionString))
        {
            connection.Open();
            // The SQL key differs from InsertBasicRecords, but the text is likewise fixed for the
            // whole batch and the command is reused for every record.
            using (command = new SqlCommand(StringLookup.Get(-1937010223), connection))
            {
                // 115 is the highest index read (114) plus one, and each record must split into at
                // least that many pieces.
                fields = new string[115];
                if (records != null)
                {
                    foreach (string record in records)
                    {
                        command.Parameters.Clear();
                        // A record that splits into, say, 100 pieces binds fields 1 through 99 and
                        // then throws IndexOutOfRangeException at fields[100]; nothing is inserted
                        // for that record.
                        fields = record.Split('|');
                        command.Parameters.AddWithValue(StringLookup.Get(-1937011364), ownerId);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937011379), Convert.ToDouble(fields[1]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008837), fields[2]);
                        // Parsed values are boxed as double or int, so AddWithValue infers Float
                        // or Int for them, while unconverted pieces go as NVarChar. Which
                        // positions are parsed is fixed per line, and the incoming record must
                        // follow exactly that pattern.
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008850), Convert.ToDouble(fields[3]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008810), fields[4]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008826), Convert.ToDouble(fields[5]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008786), Convert.ToDouble(fields[6]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937009001), Convert.ToDouble(fields[7]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008964), Convert.ToDouble(fields[8]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008934), fields[9]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008950), fields[10]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008898), Convert.ToDouble(fields[11]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008922), Convert.ToDouble(fields[12]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937009137), fields[13]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937009090), Convert.ToDouble(fields[14]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937009119), Convert.ToDouble(fields[15]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937009079), fields[16]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937009031), Convert.ToDouble(fields[17]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937009055), Convert.ToDouble(fields[18]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008242), fields[19]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008198), Convert.ToDouble(fields[20]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008214), fields[21]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008161), fields[22]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008177), fields[23]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008133), Convert.ToDouble(fields[24]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008149), fields[25]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008153), Convert.ToDouble(fields[26]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008361), fields[27]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008381), Convert.ToDouble(fields[28]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008333), fields[29]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008338), Convert.ToDouble(fields[30]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008295), fields[31]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008310), Convert.ToDouble(fields[32]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008316), fields[33]);
                        // Convert.ToInt32 accepts only whole-number text. "7" binds 7 as an Int
                        // parameter, while "7.0" or "7.5" throws FormatException, and values
                        // outside the Int32 range throw OverflowException.
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008265), Convert.ToInt32(fields[34]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008283), fields[35]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008495), Convert.ToInt32(fields[36]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008512), Convert.ToInt32(fields[37]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008461), fields[38]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008477), Convert.ToDouble(fields[39]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008437), Convert.ToDouble(fields[40]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008400), Convert.ToDouble(fields[41]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008410), fields[42]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008625), fields[43]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008583), fields[44]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008596), fields[45]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008559), fields[46]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008517), fields[47]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008535), fields[48]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007715), fields[49]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007738), fields[50]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007704), fields[51]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007651), fields[52]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007674), Convert.ToDouble(fields[53]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007645), Convert.ToDouble(fields[54]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007859), fields[55]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007824), Convert.ToDouble(fields[56]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007777), Convert.ToDouble(fields[57]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007749), fields[58]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007762), Convert.ToDouble(fields[59]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007979), Convert.ToDouble(fields[60]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007951), fields[61]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007961), Convert.ToDouble(fields[62]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007923), Convert.ToDouble(fields[63]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007896), fields[64]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008098), Convert.ToInt32(fields[65]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008128), fields[66]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008073), fields[67]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008091), Convert.ToDouble(fields[68]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008062), fields[69]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008013), fields[70]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008031), fields[71]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007216), fields[72]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007226), fields[73]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007178), fields[74]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007194), fields[75]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007146), Convert.ToInt32(fields[76]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007163), Convert.ToInt32(fields[77]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007127), fields[78]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007131), Convert.ToInt32(fields[79]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007340), Convert.ToInt32(fields[80]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007356), fields[81]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007305), Convert.ToInt32(fields[82]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007323), Convert.ToInt32(fields[83]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007288), fields[84]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007233), fields[85]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007258), fields[86]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007469), Convert.ToDouble(fields[87]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007485), Convert.ToDouble(fields[88]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007440), fields[89]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007452), fields[90]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007411), fields[91]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007363), fields[92]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007386), fields[93]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007595), fields[94]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007555), fields[95]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007584), fields[96]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007544), fields[97]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007547), Convert.ToDouble(fields[98]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007499), Convert.ToDouble(fields[99]));
                        // The same pattern continues up to index 114. Several keys in this stretch
                        // are also used by InsertSummaryRecords, which binds them from lower field
                        // indices.
                        command.Parameters.AddWithValue(StringLookup.Get(-1937006694), fields[100]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937006698), Convert.ToDouble(fields[101]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937006719), Convert.ToDouble(fields[102]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937006671), fields[103]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937006676), Convert.ToDouble(fields[104]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937006626), Convert.ToDouble(fields[105]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937006647), fields[106]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937006608), Convert.ToInt32(fields[107]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937006829), fields[108]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937006786), Convert.ToInt32(fields[109]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937006759), fields[110]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937006780), Convert.ToInt32(fields[111]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937006745), fields[112]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937006974), fields[113]);
                        // Index 114 is the last piece read; anything after it in the record is
                        // ignored.
                        command.Parameters.AddWithValue(StringLookup.Get(-1937006925), fields[114]);
                        // Only this last assignment survives the loop, so the return value
                        // describes the final record alone.
                        result = command.ExecuteNonQuery() > 0;
                    }
                }
                command.Dispose();
            }
            // The shutdown sequence matches InsertBasicRecords. On an exception these lines are
            // skipped, and the using blocks alone release the command and connection.
            if (connection.State != ConnectionState.Closed)
            {
                connection.Close();
            }
            connection.Dispose();
        }
        // Returns true for a null or empty array because result started true.
        return result;
    }

    /// <summary>
    /// Inserts one row per record in a 93-parameter layout, ownerId plus fields 1 through 92, with
    /// SQL text assembled from fragments at call time. It binds many of the same parameter keys as
    /// InsertFullRecords but reads them from different positions, so a record laid out for that
    /// method cannot be passed here. Unlike the other two methods, it returns false when records is
    /// null or empty.
    /// </summary>
    public static bool InsertSummaryRecords(string[] records, int ownerId)
    {
        SqlCommand command;
        string[] fields;
        string sql;
        SqlConnection connection;
        // Because result starts false, a call with nothing to insert reports failure, the opposite
        // of the other two methods; callers that treat false as an error will see one for empty
        // input.
        bool result = false;

        // The statement is built by concatenating 22 fragments in this exact order with no
        // separator between them. Each fragment must therefore carry its own spacing, and
        // reordering or dropping one changes the SQL text.
        sql = StringLookup.Get(-1937006939);
        sql += StringLookup.Get(-1937007009);
        sql += StringLookup.Get(-1936989779);
        sql += StringLookup.Get(-1936989869);
        sql += StringLookup.Get(-1936990077);
        sql += StringLookup.Get(-1936990014);
        sql += StringLookup.Get(-1936990093);
        sql += StringLookup.Get(-1936989264);
        sql += StringLookup.Get(-1936989422);
        sql += StringLookup.Get(-1936989346);
        sql += StringLookup.Get(-1936989535);
        sql += StringLookup.Get(-1936989663);
        sql += StringLookup.Get(-1936988749);
        sql += StringLookup.Get(-1936988872);
        sql += StringLookup.Get(-1936988963);
        sql += StringLookup.Get(-1936989178);
        sql += StringLookup.Get(-1936989115);
        sql += StringLookup.Get(-1936988180);
        sql += StringLookup.Get(-1936988377);
        sql += StringLookup.Get(-1936988482);
        sql += StringLookup.Get(-1936988417);
        sql += StringLookup.Get(-1936988546);
        // The SQL is fully assembled before the connection opens, so the string work happens even
        // if Open fails.
        using (connection = new SqlConnection(connectionString))
        {
            connection.Open();
            using (command = new SqlCommand(sql, connection))
            {
                // 93 is the highest index read (92) plus one, and each record must split into at
                // least that many pieces.
                fields = new string[93];
                if (records != null)
                {
                    foreach (string record in records)
                    {
                        command.Parameters.Clear();
                        // As in the other methods, a record with too few pieces throws at the
                        // first missing index, and records inserted before it are not rolled back
                        // here.
                        fields = record.Split('|');
                        // ownerId again fills the first parameter under the same key as in the
                        // other methods; fields[0] is skipped.
                        command.Parameters.AddWithValue(StringLookup.Get(-1937011364), ownerId);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937011379), Convert.ToDouble(fields[1]));
                        // InsertFullRecords binds this key from fields[4], but this method binds
                        // it from fields[2]; the same key reads a different position in each
                        // layout, so the two record formats are not interchangeable.
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008810), fields[2]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008826), Convert.ToDouble(fields[3]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008786), Convert.ToDouble(fields[4]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937009001), Convert.ToDouble(fields[5]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008964), Convert.ToDouble(fields[6]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008934), fields[7]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008950), fields[8]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008898), Convert.ToDouble(fields[9]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008922), Convert.ToDouble(fields[10]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937009137), fields[11]);
                        // This key appears only in this method and takes a double parsed from
                        // fields[12]. The keys bound from fields 45, 47, 49 and 50 below are
                        // likewise specific to this method.
                        command.Parameters.AddWithValue(StringLookup.Get(-1936987670), Convert.ToDouble(fields[12]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937009079), fields[13]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937009031), Convert.ToDouble(fields[14]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937009055), Convert.ToDouble(fields[15]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008242), fields[16]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008198), Convert.ToDouble(fields[17]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008177), fields[18]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008133), Convert.ToDouble(fields[19]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008149), fields[20]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008153), Convert.ToDouble(fields[21]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008361), fields[22]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008381), Convert.ToDouble(fields[23]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008333), fields[24]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008338), Convert.ToDouble(fields[25]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008295), fields[26]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008310), Convert.ToDouble(fields[27]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008316), fields[28]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008265), Convert.ToInt32(fields[29]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008283), fields[30]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008495), Convert.ToInt32(fields[31]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008461), fields[32]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008477), Convert.ToDouble(fields[33]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008437), Convert.ToDouble(fields[34]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008400), Convert.ToDouble(fields[35]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008410), fields[36]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008535), fields[37]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007715), fields[38]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007738), fields[39]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007704), fields[40]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007651), fields[41]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007674), Convert.ToDouble(fields[42]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007645), Convert.ToDouble(fields[43]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007859), fields[44]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1936987876), Convert.ToDouble(fields[45]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007749), fields[46]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1936987846), Convert.ToDouble(fields[47]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007951), fields[48]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1936987872), Convert.ToDouble(fields[49]));
                        // An integer position: only whole-number text parses, as with the other
                        // Convert.ToInt32 calls.
                        command.Parameters.AddWithValue(StringLookup.Get(-1936987831), Convert.ToInt32(fields[50]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008128), fields[51]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008062), fields[52]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008013), fields[53]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008031), fields[54]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007216), fields[55]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007226), fields[56]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007178), fields[57]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007194), fields[58]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007146), Convert.ToInt32(fields[59]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007163), Convert.ToInt32(fields[60]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007127), fields[61]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007131), Convert.ToInt32(fields[62]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007340), Convert.ToInt32(fields[63]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007356), fields[64]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007305), Convert.ToInt32(fields[65]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007323), Convert.ToInt32(fields[66]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007288), fields[67]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007233), fields[68]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007258), fields[69]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007469), Convert.ToDouble(fields[70]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007485), Convert.ToDouble(fields[71]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007440), fields[72]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007452), fields[73]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007411), fields[74]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007363), fields[75]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007386), fields[76]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007595), fields[77]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007555), fields[78]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007584), fields[79]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007544), fields[80]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007547), Convert.ToDouble(fields[81]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937007499), Convert.ToDouble(fields[82]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937006694), fields[83]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937006698), Convert.ToDouble(fields[84]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937006719), Convert.ToDouble(fields[85]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937006671), fields[86]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937006676), Convert.ToDouble(fields[87]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937006626), Convert.ToDouble(fields[88]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008073), fields[89]);
                        command.Parameters.AddWithValue(StringLookup.Get(-1937008091), Convert.ToInt32(fields[90]));
                        command.Parameters.AddWithValue(StringLookup.Get(-1937006974), fields[91]);
                        // Index 92 is the last piece read; trailing extra pieces are ignored.
                        command.Parameters.AddWithValue(StringLookup.Get(-1937006925), fields[92]);
                        // As in the other methods, each record's outcome replaces the previous
                        // one. In a batch of two where the first inserts a row and the second
                        // affects none, the method returns false.
                        result = command.ExecuteNonQuery() > 0;
                    }
                }
                command.Dispose();
            }
            // Close is skipped when the connection is already Closed; the using block disposes it
            // either way.
            if (connection.State != ConnectionState.Closed)
            {
                connection.Close();
            }
            connection.Dispose();
        }
        // False here means no records, a final statement that affected no rows, or one that
        // reported -1; exceptions propagate rather than producing false.
        return result;
    }
}
