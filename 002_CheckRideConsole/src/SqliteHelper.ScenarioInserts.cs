/*
 * Writes pipe-delimited text records and cached text/image data into a SQLite database file. Each
 * public method opens its own connection from a connection string built around the given database
 * path, and disposes it when done. InsertRecord runs a first insert, reads back an id, then binds
 * that id and the caller's owner id into a second, parameterized insert. InsertBatch reuses one
 * parameterized command for many lines under a shared parent id. SaveImage reads the static
 * CachedText and CachedImage fields, so callers set them before calling it; most execution errors
 * are shown in a DialogHelper2 dialog instead of being rethrown.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

internal sealed partial class SqliteHelper
{
    /// <summary>
    /// Shared state that SaveImage reads and writes as its string parameter; it must be assigned
    /// before SaveImage runs, because nothing in this class sets it.
    /// </summary>
    public static string CachedText;

    /// <summary>
    /// Shared state that SaveImage reads; when it is non-null it is encoded as JPEG bytes, and when
    /// it is null the binary parameter is given a null value.
    /// </summary>
    public static Image CachedImage;

    /// <summary>
    /// Returns the id read back after the first insert, or -1 when that insert changes no rows or
    /// the id query yields empty text. The line must split into at least 77 fields (index 76), or
    /// an IndexOutOfRangeException is thrown; field 0 is never read, and ownerId is bound in the
    /// slot between fields 70 and 72. Once an id has been obtained, a failed second insert is only
    /// shown in a dialog, and the id is still returned.
    /// </summary>
    public static Int32 InsertRecord(string databasePath, string recordLine, Int32 ownerId)
    {
        string sql;
        string[] fields;
        Int32 affected = 0;
        Int32 newId = -1;
        // Split keeps empty segments, so "|A||B" gives ["", "A", "", "B"]; the indexes below count
        // from that array, with index 0 unused.
        fields = recordLine.Split('|');
        // Fields 1 and 3 go straight into the SQL text, so each single quote is doubled to keep
        // the value inside one SQL string literal, e.g. pilot's becomes pilot''s.
        sql = StringLookup.zr(-1937013852) + fields[1].Replace("'", "''") + StringLookup.zr(-1937013985) + fields[3].Replace("'", "''") + StringLookup.zr(-1937014007);
        // The connection string is a fixed prefix, the path, then a fixed suffix; the same pattern
        // appears in every method here.
        using (SQLiteConnection connection = new SQLiteConnection(StringLookup.zr(-1937005382) + databasePath + StringLookup.zr(-1936997219)))
        {
            connection.Open();
            using (SQLiteCommand insertCommand = new SQLiteCommand(sql, connection))
            {
                // ExecuteNonQuery returns the count of changed rows; this call has no try/catch,
                // so a SQL error here propagates to the caller, while a count of 0 skips the id
                // lookup and leaves newId at -1.
                affected = insertCommand.ExecuteNonQuery();
            }
            if (affected > 0)
            {
                // The id query runs on the same open connection right after the insert, before any
                // other statement on it.
                sql = StringLookup.zr(-1937014010);
                string idText = string.Empty;
                using (SQLiteCommand idCommand = new SQLiteCommand(sql, connection))
                {
                    using (SQLiteDataReader reader = idCommand.ExecuteReader())
                    {
                        // If several rows come back, each one overwrites idText, so the last row's
                        // value wins; a row whose read throws shows a dialog and keeps the earlier
                        // value.
                        while (reader.Read())
                        {
                            try
                            {
                                idText = reader[StringLookup.zr(-1937013929)].ToString();
                            }
                            catch (Exception ex)
                            {
                                DialogHelper2.ShowThreeFieldDialog(ex.Message, StringLookup.zr(-1937006376), StringLookup.zr(-1937002819));
                            }
                        }
                    }
                }
                // Empty text (no rows) leaves newId at -1; non-numeric text makes Convert.ToInt32
                // throw a FormatException, which is not caught here.
                if (idText != string.Empty)
                {
                    newId = Convert.ToInt32(idText);
                }
            }
            // The second insert runs only when a non-negative id was parsed, so a failed first
            // step never produces an orphan detail insert.
            if (newId > -1)
            {
                // The statement is built by appending fragments in sequence; changing, dropping or
                // reordering one changes the statement text, and every named parameter it contains
                // needs a matching AddWithValue below.
                sql = StringLookup.zr(-1936996500);
                sql += StringLookup.zr(-1936996724);
                sql += StringLookup.zr(-1936996695);
                sql += StringLookup.zr(-1936996664);
                sql += StringLookup.zr(-1936996629);
                sql += StringLookup.zr(-1936996842);
                sql += StringLookup.zr(-1936996807);
                sql += StringLookup.zr(-1936996772);
                sql += StringLookup.zr(-1936996743);
                sql += StringLookup.zr(-1936995938);
                sql += StringLookup.zr(-1936995911);
                sql += StringLookup.zr(-1936995874);
                sql += StringLookup.zr(-1936995847);
                sql += StringLookup.zr(-1936995868);
                sql += StringLookup.zr(-1936996093);
                sql += StringLookup.zr(-1936996058);
                sql += StringLookup.zr(-1936996029);
                sql += StringLookup.zr(-1936996198);
                sql += StringLookup.zr(-1936996221);
                sql += StringLookup.zr(-1936996184);
                sql += StringLookup.zr(-1936996151);
                sql += StringLookup.zr(-1936996112);
                sql += StringLookup.zr(-1936996323);
                sql += StringLookup.zr(-1936996308);
                sql += StringLookup.zr(-1936996237);
                sql += StringLookup.zr(-1936995434);
                sql += StringLookup.zr(-1936995405);
                sql += StringLookup.zr(-1936995364);
                sql += StringLookup.zr(-1936995341);
                sql += StringLookup.zr(-1936995562);
                sql += StringLookup.zr(-1936995541);
                sql += StringLookup.zr(-1936995518);
                sql += StringLookup.zr(-1936995683);
                sql += StringLookup.zr(-1936995666);
                sql += StringLookup.zr(-1936995641);
                sql += StringLookup.zr(-1936995826);
                sql += StringLookup.zr(-1936995787);
                sql += StringLookup.zr(-1936995776);
                sql += StringLookup.zr(-1936994921);
                sql += StringLookup.zr(-1936994890);
                sql += StringLookup.zr(-1936994861);
                sql += StringLookup.zr(-1936994828);
                sql += StringLookup.zr(-1936995065);
                sql += StringLookup.zr(-1936995038);
                sql += StringLookup.zr(-1936994993);
                sql += StringLookup.zr(-1936994966);
                sql += StringLookup.zr(-1936995183);
                sql += StringLookup.zr(-1936995140);
                sql += StringLookup.zr(-1936995113);
                sql += StringLookup.zr(-1936995092);
                sql += StringLookup.zr(-1936995313);
                sql += StringLookup.zr(-1936995290);
                sql += StringLookup.zr(-1936995205);
                sql += StringLookup.zr(-1936994402);
                sql += StringLookup.zr(-1936994389);
                sql += StringLookup.zr(-1936994360);
                sql += StringLookup.zr(-1936994543);
                sql += StringLookup.zr(-1936994498);
                sql += StringLookup.zr(-1936994479);
                sql += StringLookup.zr(-1936994454);
                sql += StringLookup.zr(-1936994677);
                sql += StringLookup.zr(-1936994644);
                sql += StringLookup.zr(-1936994565);
                sql += StringLookup.zr(-1936994792);
                sql += StringLookup.zr(-1936994753);
                sql += StringLookup.zr(-1936994734);
                sql += StringLookup.zr(-1936994703);
                sql += StringLookup.zr(-1936993910);
                sql += StringLookup.zr(-1936993867);
                sql += StringLookup.zr(-1936993840);
                sql += StringLookup.zr(-1936993815);
                sql += StringLookup.zr(-1936994040);
                sql += StringLookup.zr(-1936994005);
                sql += StringLookup.zr(-1936993976);
                sql += StringLookup.zr(-1936993938);
                using (SQLiteCommand detailCommand = new SQLiteCommand(sql, connection))
                {
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1936994157), Convert.ToDouble(fields[4]));
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1936994173), Convert.ToDouble(fields[5]));
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1936994128), Convert.ToDouble(fields[6]));
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1937009137), Convert.ToDouble(fields[7]));
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1936994143), Convert.ToDouble(fields[8]));
                    // Text fields are bound as the raw split strings, with no trimming or quote
                    // handling needed because they are parameters.
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1936994094), fields[9]);
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1936994111), fields[10]);
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1937010694), Convert.ToDouble(fields[11]));
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1937010948), fields[12]);
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1937010732), fields[13]);
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1937010993), Convert.ToDouble(fields[14]));
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1937010963), Convert.ToDouble(fields[15]));
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1937011172), Convert.ToDouble(fields[16]));
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1937011150), Convert.ToDouble(fields[17]));
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1937011167), Convert.ToDouble(fields[18]));
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1936994063), Convert.ToDouble(fields[19]));
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1936994278), Convert.ToDouble(fields[20]));
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1936994284), Convert.ToDouble(fields[21]));
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1936994298), Convert.ToDouble(fields[22]));
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1937008295), Convert.ToDouble(fields[23]));
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1937008153), Convert.ToDouble(fields[24]));
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1936994252), fields[25]);
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1936994211), fields[26]);
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1937011185), Convert.ToDouble(fields[27]));
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1936994184), fields[28]);
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1937008198), Convert.ToDouble(fields[29]));
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1936994200), fields[30]);
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1936993377), Convert.ToDouble(fields[31]));
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1936993406), Convert.ToDouble(fields[32]));
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1936993354), Convert.ToDouble(fields[33]));
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1936993317), Convert.ToDouble(fields[34]));
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1936993344), Convert.ToDouble(fields[35]));
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1936993304), Convert.ToDouble(fields[36]));
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1936993518), Convert.ToDouble(fields[37]));
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1936993473), fields[38]);
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1936993490), fields[39]);
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1936993455), fields[40]);
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1937010712), fields[41]);
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1937010919), fields[42]);
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1937010935), fields[43]);
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1936993412), fields[44]);
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1936993435), fields[45]);
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1936993644), fields[46]);
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1936993660), fields[47]);
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1936993609), fields[48]);
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1936993626), fields[49]);
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1936993583), fields[50]);
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1936993542), fields[51]);
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1936993556), fields[52]);
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1936993763), Convert.ToInt32(fields[53]));
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1936993786), Convert.ToInt32(fields[54]));
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1936993750), fields[55]);
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1936993703), fields[56]);
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1936993727), fields[57]);
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1936993673), fields[58]);
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1936993691), fields[59]);
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1936992888), fields[60]);
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1936992833), fields[61]);
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1936992862), Convert.ToDouble(fields[62]));
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1936992820), fields[63]);
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1936992770), fields[64]);
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1936992797), fields[65]);
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1936993001), Convert.ToInt32(fields[66]));
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1936993019), Convert.ToInt32(fields[67]));
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1936986470), Convert.ToInt32(fields[68]));
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1936992983), fields[69]);
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1937011119), Convert.ToDouble(fields[70]));
                    // The caller's ownerId is bound here in place of a value from the line,
                    // between fields 70 and 72.
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1936992931), ownerId);
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1937011130), Convert.ToDouble(fields[72]));
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1937011096), Convert.ToDouble(fields[73]));
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1937010279), Convert.ToDouble(fields[74]));
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1936992948), fields[75]);
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1936992910), fields[76]);
                    // The id read after the first insert is bound here, which ties this second
                    // insert to the first one.
                    detailCommand.Parameters.AddWithValue(StringLookup.zr(-1936983644), newId);
                    try
                    {
                        // A failure here is caught and shown in a dialog; the method continues and
                        // still returns newId.
                        affected = detailCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        DialogHelper2.ShowThreeFieldDialog(ex.Message, StringLookup.zr(-1937006376), StringLookup.zr(-1937002819));
                    }
                }
            }
            // Closes the connection explicitly before the using block disposes it.
            if (connection.State != ConnectionState.Closed)
            {
                connection.Close();
            }
        }
        return newId;
    }

    /// <summary>
    /// The statement is two fixed fragments, then setValues, then a fixed fragment, then filter,
    /// all joined as raw text; e.g. setValues "a = 1" and filter "id = 5" are copied in unchanged,
    /// so callers supply valid SQL with their own quoting. Errors are shown in a dialog and nothing
    /// is returned, so the caller cannot tell whether any row changed.
    /// </summary>
    public static void RunUpdate(string databasePath, string filter, string setValues)
    {
        using (SQLiteConnection connection = new SQLiteConnection(StringLookup.zr(-1937005382) + databasePath + StringLookup.zr(-1936997219)))
        {
            connection.Open();
            string sql = StringLookup.zr(-1937012576) + StringLookup.zr(-1937012529) + setValues + StringLookup.zr(-1937012490) + filter;
            using (SQLiteCommand command = new SQLiteCommand(sql, connection))
            {
                try
                {
                    command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    DialogHelper2.ShowThreeFieldDialog(ex.Message, StringLookup.zr(-1937006376), StringLookup.zr(-1937002819));
                }
            }
            if (connection.State != ConnectionState.Closed)
            {
                connection.Close();
            }
        }
    }

    /// <summary>
    /// Runs two separate updates on the row picked by recordId, text first and then image, with no
    /// transaction around them; a failure in the first is shown in a dialog and the second still
    /// runs.
    /// </summary>
    public static void SaveImage(string databasePath, string recordId)
    {
        using (SQLiteConnection connection = new SQLiteConnection(StringLookup.zr(-1937005382) + databasePath + StringLookup.zr(-1936997219)))
        {
            connection.Open();
            // recordId is appended to the SQL text unquoted, so it has to be text that SQLite
            // reads as a valid value in that position, such as a plain number.
            string sql = StringLookup.zr(-1937012708) + StringLookup.zr(-1937012558) + recordId;
            using (SQLiteCommand textCommand = new SQLiteCommand(sql, connection))
            {
                // The text goes in as a typed string parameter, so quotes inside CachedText need
                // no escaping.
                SQLiteParameter textParameter = new SQLiteParameter(StringLookup.zr(-1937012703), DbType.String);
                textParameter.Value = CachedText;
                textCommand.Parameters.Add(textParameter);
                try
                {
                    textCommand.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    DialogHelper2.ShowThreeFieldDialog(ex.Message, StringLookup.zr(-1937006376), StringLookup.zr(-1937002819));
                }
            }
            // Uses the same trailing fragment and recordId as the text update, so both statements
            // target the same row.
            sql = StringLookup.zr(-1937012643) + StringLookup.zr(-1937012558) + recordId;
            using (SQLiteCommand imageCommand = new SQLiteCommand(sql, connection))
            {
                SQLiteParameter imageParameter = new SQLiteParameter(StringLookup.zr(-1937012636), DbType.Binary);
                if (CachedImage != null)
                {
                    // JPEG is a lossy format, so the stored bytes are a re-encoding and may differ
                    // from the image's original file data.
                    ImageFormat format = ImageFormat.Jpeg;
                    byte[] imageBytes = ImageToBytes(CachedImage, format);
                    imageParameter.Value = imageBytes;
                }
                else
                {
                    imageParameter.Value = null;
                }
                imageCommand.Parameters.Add(imageParameter);
                try
                {
                    imageCommand.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    DialogHelper2.ShowThreeFieldDialog(ex.Message, StringLookup.zr(-1937006376), StringLookup.zr(-1937002819));
                }
            }
            if (connection.State != ConnectionState.Closed)
            {
                connection.Close();
            }
        }
    }

    /// <summary>
    /// Encodes the image into an in-memory stream and returns a copy of its contents; ToArray
    /// returns only the bytes written, not the stream's spare buffer capacity, so the result is
    /// safe to store as-is. The stream is disposed after the copy is taken.
    /// </summary>
    public static Byte[] ImageToBytes(Image image, ImageFormat format)
    {
        using (MemoryStream stream = new MemoryStream())
        {
            image.Save(stream, format);
            return stream.ToArray();
        }
    }

    /// <summary>
    /// Binds each line to one reused command, with parentId on every row. The result is the
    /// ExecuteNonQuery test for the last line only, and true when lines is null or empty. There is
    /// no try/catch here, so a conversion or SQL error propagates, and rows inserted for earlier
    /// lines remain.
    /// </summary>
    public static Boolean InsertBatch(string databasePath, string[] lines, Int32 parentId)
    {
        string sql;
        string[] fields;
        Boolean success = true;
        using (SQLiteConnection connection = new SQLiteConnection(StringLookup.zr(-1937005382) + databasePath + StringLookup.zr(-1936997219)))
        {
            connection.Open();
            sql = StringLookup.zr(-1937011823);
            using (SQLiteCommand command = new SQLiteCommand(sql, connection))
            {
                // This array is replaced by each Split result, so its size does not limit
                // anything; each line needs at least 47 fields (index 46).
                fields = new string[47];
                // A null array skips the loop entirely, leaving success at its initial true.
                if (lines != null)
                {
                    foreach (string line in lines)
                    {
                        fields = line.Split('|');
                        // AddWithValue appends to the collection, so clearing first keeps the
                        // second line from adding a second set of the same parameter names next to
                        // the first line's values.
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue(StringLookup.zr(-1937011364), parentId);
                        // Field 0 of each line is never read; the numbered fields start at 1 and
                        // are converted with the current culture, like in InsertRecord.
                        command.Parameters.AddWithValue(StringLookup.zr(-1937011379), Convert.ToDouble(fields[1]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937011329), fields[2]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937011358), fields[3]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937011553), fields[4]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937011573), fields[5]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937011528), Convert.ToDouble(fields[6]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937011540), Convert.ToDouble(fields[7]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937011504), fields[8]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937011516), fields[9]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937011480), fields[10]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937011684), Convert.ToDouble(fields[11]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937011711), fields[12]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937011660), fields[13]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937011624), fields[14]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937011647), fields[15]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937011604), fields[16]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937010795), fields[17]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937010768), fields[18]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937010726), Convert.ToDouble(fields[19]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937010732), fields[20]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937010694), Convert.ToDouble(fields[21]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937010712), fields[22]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937010919), fields[23]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937010935), fields[24]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937010883), Convert.ToDouble(fields[25]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937010906), fields[26]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937010869), fields[27]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937010830), fields[28]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937010841), fields[29]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937011058), fields[30]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937011012), Convert.ToDouble(fields[31]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937011033), Convert.ToDouble(fields[32]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937010993), Convert.ToDouble(fields[33]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937010948), fields[34]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937010963), Convert.ToDouble(fields[35]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937011172), Convert.ToDouble(fields[36]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937011185), Convert.ToDouble(fields[37]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937011150), Convert.ToDouble(fields[38]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937011167), Convert.ToDouble(fields[39]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937011119), Convert.ToDouble(fields[40]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937011130), Convert.ToDouble(fields[41]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937011096), Convert.ToDouble(fields[42]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937010279), Convert.ToDouble(fields[43]));
                        command.Parameters.AddWithValue(StringLookup.zr(-1937010290), fields[44]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937010244), fields[45]);
                        command.Parameters.AddWithValue(StringLookup.zr(-1937010269), fields[46]);
                        // Each line overwrites success, so a line that changes no rows reports
                        // false only if it is the last one.
                        success = command.ExecuteNonQuery() > 0;
                    }
                }
            }
            // Closes the connection explicitly before the using block disposes it.
            if (connection.State != ConnectionState.Closed)
            {
                connection.Close();
            }
        }
        return success;
    }
}
