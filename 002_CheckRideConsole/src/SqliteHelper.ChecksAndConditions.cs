/*
 * Parses pipe-delimited text lines and inserts each one as a row into a SQLite database file,
 * using one of two layouts: a full layout of 115 fields and a compact layout of 93. Both methods
 * build the same connection string around the given path. Each opens one connection and one
 * command for the whole batch, then rebinds every parameter for each line before executing it.
 * Field 0 of a line is never read; the caller's graph node id is bound as the first parameter
 * instead. Field positions, parameter keys and numeric conversions must stay in step with the
 * command text fetched from StringLookup.zr.
 */
using System;
using System.Data;
using System.Data.SQLite;

internal sealed partial class SqliteHelper
{
    /// <summary>
    /// Вставляет записи полного формата (строки с разделителем '|') в базу данных.
    /// </summary>
    /// <param name="dataSource">Путь к файлу базы данных.</param>
    /// <param name="lines">Строки с данными.</param>
    /// <param name="idGisNode">Ид вершины графа.</param>
    /// <returns>Признак - вставилась ли последняя запись.</returns>
    public static bool InsertRecords(string dataSource, string[] lines, int idGisNode)
    {
        // Starts true, so a null or empty lines array makes the method return true without
        // executing anything; otherwise each executed line overwrites it.
        bool flag = true;

        // The path is placed between two fixed looked-up fragments. InsertCompactRecords uses the
        // same two keys, so both methods build identical connection strings for the same path.
        string connectionString = StringLookup.zr(-1937005382) + dataSource + StringLookup.zr(-1936997219);
        using (SQLiteConnection connection = new SQLiteConnection(connectionString))
        {
            // The connection is opened once for the whole batch rather than once per line.
            connection.Open();
            // One command object is reused for every line; only its parameter collection changes
            // between executions. The parameter names added below must match those used in this
            // command text.
            using (SQLiteCommand command = new SQLiteCommand(StringLookup.zr(-1937010223), connection))
            {
                string[] strArray = new string[115];
                // A null array skips the loop; the command is still created and disposed, and flag
                // keeps its initial value.
                if (lines != null)
                {
                    foreach (string line in lines)
                    {
                        // Split keeps empty fields, so "a||b" gives three entries with an empty
                        // middle one. The line must yield at least 115 entries (indices 0 to 114,
                        // so 114 separators) or a read below throws IndexOutOfRangeException;
                        // extra trailing fields are ignored. A null element in lines throws
                        // NullReferenceException here.
                        strArray = line.Split('|');

                        // Clearing is required because AddWithValue appends. Without it, the
                        // second line would add a second set of parameters with the same names
                        // next to the first line's values.
                        command.Parameters.Clear();
                        // The node id comes from the argument and is the same for every line, not
                        // from the line itself.
                        command.Parameters.AddWithValue(StringLookup.zr(-1937011364), idGisNode);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937011379), Convert.ToDouble(strArray[1]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008837), strArray[2]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008850), Convert.ToDouble(strArray[3]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008810), strArray[4]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008826), Convert.ToDouble(strArray[5]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008786), Convert.ToDouble(strArray[6]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937009001), Convert.ToDouble(strArray[7]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008964), Convert.ToDouble(strArray[8]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008934), strArray[9]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008950), strArray[10]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008898), Convert.ToDouble(strArray[11]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008922), Convert.ToDouble(strArray[12]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937009137), strArray[13]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937009090), Convert.ToDouble(strArray[14]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937009119), Convert.ToDouble(strArray[15]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937009079), strArray[16]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937009031), Convert.ToDouble(strArray[17]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937009055), Convert.ToDouble(strArray[18]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008242), strArray[19]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008198), Convert.ToDouble(strArray[20]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008214), strArray[21]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008161), strArray[22]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008177), strArray[23]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008133), Convert.ToDouble(strArray[24]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008149), strArray[25]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008153), Convert.ToDouble(strArray[26]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008361), strArray[27]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008381), Convert.ToDouble(strArray[28]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008333), strArray[29]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008338), Convert.ToDouble(strArray[30]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008295), strArray[31]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008310), Convert.ToDouble(strArray[32]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008316), strArray[33]);
                        // Integer fields use Convert.ToInt32: "42" binds as 42, fractional text
                        // such as "3.0" throws FormatException, and values outside the Int32 range
                        // throw OverflowException.
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008265), Convert.ToInt32(strArray[34]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008283), strArray[35]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008495), Convert.ToInt32(strArray[36]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008512), Convert.ToInt32(strArray[37]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008461), strArray[38]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008477), Convert.ToDouble(strArray[39]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008437), Convert.ToDouble(strArray[40]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008400), Convert.ToDouble(strArray[41]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008410), strArray[42]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008625), strArray[43]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008583), strArray[44]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008596), strArray[45]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008559), strArray[46]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008517), strArray[47]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008535), strArray[48]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007715), strArray[49]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007738), strArray[50]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007704), strArray[51]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007651), strArray[52]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007674), Convert.ToDouble(strArray[53]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007645), Convert.ToDouble(strArray[54]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007859), strArray[55]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007824), Convert.ToDouble(strArray[56]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007777), Convert.ToDouble(strArray[57]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007749), strArray[58]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007762), Convert.ToDouble(strArray[59]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007979), Convert.ToDouble(strArray[60]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007951), strArray[61]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007961), Convert.ToDouble(strArray[62]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007923), Convert.ToDouble(strArray[63]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007896), strArray[64]);
                        // The Convert call fixes the type of each position, so a line whose column
                        // types differ fails at the first mismatching field.
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008098), Convert.ToInt32(strArray[65]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008128), strArray[66]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008073), strArray[67]);
                        // The full layout reads this key as a double from field 68;
                        // InsertCompactRecords reads the same key as an Int32.
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008091), Convert.ToDouble(strArray[68]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008062), strArray[69]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008013), strArray[70]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008031), strArray[71]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007216), strArray[72]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007226), strArray[73]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007178), strArray[74]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007194), strArray[75]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007146), Convert.ToInt32(strArray[76]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007163), Convert.ToInt32(strArray[77]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007127), strArray[78]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007131), Convert.ToInt32(strArray[79]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007340), Convert.ToInt32(strArray[80]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007356), strArray[81]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007305), Convert.ToInt32(strArray[82]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007323), Convert.ToInt32(strArray[83]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007288), strArray[84]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007233), strArray[85]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007258), strArray[86]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007469), Convert.ToDouble(strArray[87]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007485), Convert.ToDouble(strArray[88]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007440), strArray[89]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007452), strArray[90]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007411), strArray[91]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007363), strArray[92]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007386), strArray[93]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007595), strArray[94]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007555), strArray[95]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007584), strArray[96]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007544), strArray[97]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007547), Convert.ToDouble(strArray[98]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007499), Convert.ToDouble(strArray[99]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937006694), strArray[100]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937006698), Convert.ToDouble(strArray[101]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937006719), Convert.ToDouble(strArray[102]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937006671), strArray[103]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937006676), Convert.ToDouble(strArray[104]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937006626), Convert.ToDouble(strArray[105]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937006647), strArray[106]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937006608), Convert.ToInt32(strArray[107]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937006829), strArray[108]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937006786), Convert.ToInt32(strArray[109]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937006759), strArray[110]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937006780), Convert.ToInt32(strArray[111]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937006745), strArray[112]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937006974), strArray[113]);
                        // Field 114 is the last one read. With idGisNode, that gives 115 bound
                        // parameters per row.
                        command.Parameters.AddWithValue(StringLookup.zr(-1937006925), strArray[114]);

                        // Runs one statement per line, so N lines mean N executions. The result is
                        // replaced on every pass: if the first of three lines affects a row and
                        // the last affects none, the method returns false. No transaction is begun
                        // in this method, so if a later line throws, the earlier lines have
                        // already been executed.
                        flag = command.ExecuteNonQuery() > 0;
                    }
                }
                // Reached only when every line succeeds; if a line throws, the using blocks
                // dispose the command and connection instead.
                command.Dispose();
            }
            // Like the Dispose call after it, this explicit close runs only on normal completion
            // of the loop.
            if (connection.State != ConnectionState.Closed)
                connection.Close();
            connection.Dispose();
        }
        // Returns the outcome of the last line, or true when there were no lines.
        return flag;
    }

    /// <summary>
    /// Вставляет записи сокращённого формата (строки с разделителем '|') в базу данных.
    /// </summary>
    /// <param name="dataSource">Путь к файлу базы данных.</param>
    /// <param name="lines">Строки с данными.</param>
    /// <param name="idGisNode">Ид вершины графа.</param>
    /// <returns>Признак - вставилась ли последняя запись.</returns>
    public static bool InsertCompactRecords(string dataSource, string[] lines, int idGisNode)
    {
        // Unlike InsertRecords this starts false, so a null or empty lines array returns false.
        bool flag = false;

        // The compact command text is assembled from 22 looked-up fragments joined in order with
        // nothing added between them. Any spacing must therefore be inside the fragments, and
        // reordering these lines changes the SQL.
        string query = StringLookup.zr(-1937006939);
        query += StringLookup.zr(-1937007009);
        query += StringLookup.zr(-1936989779);
        query += StringLookup.zr(-1936989869);
        query += StringLookup.zr(-1936990077);
        query += StringLookup.zr(-1936990014);
        query += StringLookup.zr(-1936990093);
        query += StringLookup.zr(-1936989264);
        query += StringLookup.zr(-1936989422);
        query += StringLookup.zr(-1936989346);
        query += StringLookup.zr(-1936989535);
        query += StringLookup.zr(-1936989663);
        query += StringLookup.zr(-1936988749);
        query += StringLookup.zr(-1936988872);
        query += StringLookup.zr(-1936988963);
        query += StringLookup.zr(-1936989178);
        query += StringLookup.zr(-1936989115);
        query += StringLookup.zr(-1936988180);
        query += StringLookup.zr(-1936988377);
        query += StringLookup.zr(-1936988482);
        query += StringLookup.zr(-1936988417);
        query += StringLookup.zr(-1936988546);

        // Same two fragments and same resulting connection string as in InsertRecords.
        string connectionString = StringLookup.zr(-1937005382) + dataSource + StringLookup.zr(-1936997219);
        using (SQLiteConnection connection = new SQLiteConnection(connectionString))
        {
            connection.Open();
            // The assembled text is used for every line; the parameter names bound below must
            // match it.
            using (SQLiteCommand command = new SQLiteCommand(query, connection))
            {
                string[] strArray = new string[93];
                if (lines != null)
                {
                    foreach (string line in lines)
                    {
                        // Needs at least 93 entries (indices 0 to 92, so 92 separators). The two
                        // layouts are not interchangeable: the same key is read from different
                        // positions, so key -1937008810 is field 4 in the full layout and field 2
                        // here.
                        strArray = line.Split('|');

                        // Cleared on each line so the appended parameters from the previous line
                        // are not kept alongside the new ones.
                        command.Parameters.Clear();
                        // As in the full layout, the node id comes first and field 1 is a double;
                        // fields 2 to 4 of the full layout have no counterpart here.
                        command.Parameters.AddWithValue(StringLookup.zr(-1937011364), idGisNode);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937011379), Convert.ToDouble(strArray[1]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008810), strArray[2]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008826), Convert.ToDouble(strArray[3]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008786), Convert.ToDouble(strArray[4]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937009001), Convert.ToDouble(strArray[5]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008964), Convert.ToDouble(strArray[6]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008934), strArray[7]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008950), strArray[8]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008898), Convert.ToDouble(strArray[9]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008922), Convert.ToDouble(strArray[10]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937009137), strArray[11]);
                        // This key appears only in the compact layout. It binds field 12 as one
                        // double where the full layout binds two doubles (its fields 14 and 15)
                        // between the same pair of string keys.
                        command.Parameters.AddWithValue(StringLookup.zr(-1936987670), Convert.ToDouble(strArray[12]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937009079), strArray[13]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937009031), Convert.ToDouble(strArray[14]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937009055), Convert.ToDouble(strArray[15]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008242), strArray[16]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008198), Convert.ToDouble(strArray[17]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008177), strArray[18]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008133), Convert.ToDouble(strArray[19]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008149), strArray[20]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008153), Convert.ToDouble(strArray[21]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008361), strArray[22]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008381), Convert.ToDouble(strArray[23]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008333), strArray[24]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008338), Convert.ToDouble(strArray[25]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008295), strArray[26]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008310), Convert.ToDouble(strArray[27]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008316), strArray[28]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008265), Convert.ToInt32(strArray[29]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008283), strArray[30]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008495), Convert.ToInt32(strArray[31]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008461), strArray[32]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008477), Convert.ToDouble(strArray[33]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008437), Convert.ToDouble(strArray[34]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008400), Convert.ToDouble(strArray[35]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008410), strArray[36]);
                        // Full-layout fields 43 to 47 have no counterpart here; the compact layout
                        // goes straight from key -1937008410 to key -1937008535.
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008535), strArray[37]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007715), strArray[38]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007738), strArray[39]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007704), strArray[40]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007651), strArray[41]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007674), Convert.ToDouble(strArray[42]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007645), Convert.ToDouble(strArray[43]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007859), strArray[44]);
                        // Fields 45, 47 and 49 follow the same pattern: each compact-only key
                        // stands where the full layout binds two doubles.
                        command.Parameters.AddWithValue(StringLookup.zr(-1936987876), Convert.ToDouble(strArray[45]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007749), strArray[46]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1936987846), Convert.ToDouble(strArray[47]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007951), strArray[48]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1936987872), Convert.ToDouble(strArray[49]));
                        // Another compact-only key, bound as an Int32 where the full layout has a
                        // string field followed by an Int32 field.
                        command.Parameters.AddWithValue(StringLookup.zr(-1936987831), Convert.ToInt32(strArray[50]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008128), strArray[51]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008062), strArray[52]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008013), strArray[53]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008031), strArray[54]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007216), strArray[55]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007226), strArray[56]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007178), strArray[57]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007194), strArray[58]);
                        // From here to field 88, the keys follow the full layout's fields 76 to
                        // 105 in the same order and with the same conversions, shifted down by 17
                        // positions.
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007146), Convert.ToInt32(strArray[59]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007163), Convert.ToInt32(strArray[60]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007127), strArray[61]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007131), Convert.ToInt32(strArray[62]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007340), Convert.ToInt32(strArray[63]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007356), strArray[64]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007305), Convert.ToInt32(strArray[65]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007323), Convert.ToInt32(strArray[66]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007288), strArray[67]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007233), strArray[68]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007258), strArray[69]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007469), Convert.ToDouble(strArray[70]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007485), Convert.ToDouble(strArray[71]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007440), strArray[72]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007452), strArray[73]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007411), strArray[74]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007363), strArray[75]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007386), strArray[76]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007595), strArray[77]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007555), strArray[78]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007584), strArray[79]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007544), strArray[80]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007547), Convert.ToDouble(strArray[81]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937007499), Convert.ToDouble(strArray[82]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937006694), strArray[83]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937006698), Convert.ToDouble(strArray[84]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937006719), Convert.ToDouble(strArray[85]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937006671), strArray[86]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937006676), Convert.ToDouble(strArray[87]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937006626), Convert.ToDouble(strArray[88]));
                        // These two keys come near the end here, but the full layout reads them
                        // from fields 67 and 68.
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008073), strArray[89]);
                        // Field 90 must be integer text: "7" binds as 7, while "7.5" throws
                        // FormatException, even though the full layout accepts a fraction for this
                        // key.
                        command.Parameters.AddWithValue(StringLookup.zr(-1937008091), Convert.ToInt32(strArray[90]));
                        // The compact layout ends with the same two keys as the full one. Field 92
                        // is the last read, so with the node id each row binds 93 parameters.
                        command.Parameters.AddWithValue(StringLookup.zr(-1937006974), strArray[91]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937006925), strArray[92]);

                        // As in InsertRecords, this runs one statement per line, and the flag
                        // keeps only the most recent line's result.
                        flag = command.ExecuteNonQuery() > 0;
                    }
                }
                // Reached only when the loop finishes; an exception from a line leaves disposal to
                // the using blocks.
                command.Dispose();
            }
            // Closed explicitly only on the normal path; on an exception the using block disposes
            // the connection.
            if (connection.State != ConnectionState.Closed)
                connection.Close();
            connection.Dispose();
        }
        // Returns the outcome of the last line, or false when no line was executed.
        return flag;
    }
}
