/*
 * Reads values, rows and whole tables from SQLite database files given by path, and copies records
 * from one such file to another. Each read method opens its own SQLiteConnection, runs one command
 * built by joining looked-up text fragments with the caller's table, field, key or id arguments,
 * and reads either the first row or all rows. Return values and out parameters are set to defaults
 * before the query, so on a failed read the caller still gets those defaults. Two loaders fill the
 * shared CachedText and CachedImage or matching out parameters from a text query and an image
 * query. TrySetValue stores InsertRecord's result in AppPaths.SelectedIndex, and TryLoadItem and
 * the TrySync methods then pass that value to their writers, so TrySetValue has to run before
 * them.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

internal sealed partial class SqliteHelper
{
    /// <summary>
    /// Returns one column of the first row from a query built from fieldName and tableName. The
    /// result starts empty and is only replaced when a row is read. Exceptions from opening,
    /// querying or reading are not caught here and go to the caller.
    /// </summary>
    public static string ReadStringValue(string dbPath, string fieldName, string tableName)
    {
        string FieldType = string.Empty;
        // Both arguments go through EscapeLiteral before they are joined with the fragments. The
        // other methods in this file insert their arguments into the command text as given.
        string str2 = StringLookup.zr(-1937001433) + EscapeLiteral(fieldName) + StringLookup.zr(-1937014463) + EscapeLiteral(tableName) + StringLookup.zr(-1937003305);
        // Every method builds its connection string the same way, with dbPath between two fixed
        // fragments. No connection is kept between calls.
        SQLiteConnection conn = new SQLiteConnection(StringLookup.zr(-1937005382) + dbPath + StringLookup.zr(-1936997219));
        try
        {
            conn.Open();
            SQLiteCommand cmd = new SQLiteCommand(str2, conn);
            try
            {
                SQLiteDataReader reader = cmd.ExecuteReader();
                try
                {
                    // The result of Read is not checked, so the next line relies on the query
                    // returning at least one row.
                    reader.Read();
                    FieldType = reader[StringLookup.zr(-1937003518)].ToString();
                    // The reader is disposed here and again in the finally block. The finally call
                    // is the one that releases it when the line above throws.
                    reader.Dispose();
                }
                finally
                {

                    if (reader != null)
                    {
                        ((IDisposable)reader).Dispose();
                    }
                }
                cmd.Dispose();
            }
            finally
            {
                ((IDisposable)cmd).Dispose();
            }
            // The connection is closed and disposed in the normal path. The finally block disposes
            // it again if anything above throws.
            if (conn.State != ConnectionState.Closed)
            {
                conn.Close();
            }
            conn.Dispose();
        }
        finally
        {
            ((IDisposable)conn).Dispose();
        }
        return FieldType;
    }

    /// <summary>
    /// Reads three fixed columns from the first row of a query on fieldNames and tableName. Both
    /// arguments are inserted unescaped, so fieldNames can carry any column list the query accepts.
    /// Returns false only when reading those columns throws. Connection and query errors go to the
    /// caller instead.
    /// </summary>
    public static bool TryGetRecord(string dbPath, string fieldNames, string tableName, out string first, out string second, out string third)
    {
        bool flag = true;
        first = string.Empty;
        second = string.Empty;
        third = string.Empty;
        string str2 = StringLookup.zr(-1937014420) + fieldNames + StringLookup.zr(-1937014595) + tableName + StringLookup.zr(-1937003305);
        SQLiteConnection conn = new SQLiteConnection(StringLookup.zr(-1937005382) + dbPath + StringLookup.zr(-1936997219));
        try
        {
            conn.Open();
            SQLiteCommand cmd = new SQLiteCommand(str2, conn);
            try
            {
                using (SQLiteDataReader reader = cmd.ExecuteReader())
                {
                    // Read is outside the inner try, so an error on Read goes to the caller. Only
                    // errors from the column reads below are turned into a false result.
                    reader.Read();
                    try
                    {
                        // The outs are filled in order. If the third column is missing, first and
                        // second already hold row data while the method returns false.
                        first = reader[StringLookup.zr(-1937001978)].ToString();
                        second = reader[StringLookup.zr(-1937001932)].ToString();
                        third = reader[StringLookup.zr(-1937001894)].ToString();
                    }
                    catch
                    {
                        flag = false;
                    }
                    reader.Dispose();
                }
                cmd.Dispose();
            }
            finally
            {
                ((IDisposable)cmd).Dispose();
            }
            if (conn.State != ConnectionState.Closed)
            {
                conn.Close();
            }
            conn.Dispose();
        }
        finally
        {
            ((IDisposable)conn).Dispose();
        }
        return flag;
    }

    /// <summary>
    /// Returns one string per row of tableName, with twelve named columns of each row joined by the
    /// same separator fragment. Row failures are shown in a MessageBox rather than returned.
    /// </summary>
    public static string[] GetRowsJoined(string dbPath, string tableName)
    {
        int num;
        string[] strArray;
        num = 0;
        // The array length is the integer ExecuteScalarInt returns for a fragment plus tableName.
        // If fewer rows are read than that, the trailing slots stay null.
        strArray = new string[ExecuteScalarInt(dbPath, StringLookup.zr(-1936997260) + tableName)];
        string str = string.Empty;
        SQLiteConnection conn = new SQLiteConnection(StringLookup.zr(-1937005382) + dbPath + StringLookup.zr(-1936997219));
        try
        {
            conn.Open();
            SQLiteCommand cmd = new SQLiteCommand(StringLookup.zr(-1936998852) + tableName, conn);
            try
            {
                SQLiteDataReader reader = cmd.ExecuteReader();
                try
                {
                    while (reader.Read())
                    {
                        try
                        {
                            // Twelve columns joined with eleven separators. For example, a row
                            // with the values a through l gives "a", separator, "b", and so on up
                            // to "l".
                            str = reader[StringLookup.zr(-1937000941)].ToString() + StringLookup.zr(-1937005302) + reader[StringLookup.zr(-1936998790)].ToString() + StringLookup.zr(-1937005302) + reader[StringLookup.zr(-1936998801)].ToString() + StringLookup.zr(-1937005302) + reader[StringLookup.zr(-1937014378)].ToString() + StringLookup.zr(-1937005302) + reader[StringLookup.zr(-1937014343)].ToString() + StringLookup.zr(-1937005302) + reader[StringLookup.zr(-1937014368)].ToString() + StringLookup.zr(-1937005302) + reader[StringLookup.zr(-1937014325)].ToString() + StringLookup.zr(-1937005302) + reader[StringLookup.zr(-1937014286)].ToString() + StringLookup.zr(-1937005302) + reader[StringLookup.zr(-1937014299)].ToString() + StringLookup.zr(-1937005302) + reader[StringLookup.zr(-1937014516)].ToString() + StringLookup.zr(-1937005302) + reader[StringLookup.zr(-1937014473)].ToString() + StringLookup.zr(-1937005302) + reader[StringLookup.zr(-1937014434)].ToString();
                            // Each slot starts as null. In C#, null + str yields str, so this
                            // stores the joined row.
                            strArray[num] = strArray[num] + str;
                            // num only advances after a successful row. A failing row, including
                            // one past the end of the array, throws inside the try and its message
                            // is shown. The loop then goes on, and the next row uses the same
                            // slot.
                            num++;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    reader.Dispose();
                }
                finally
                {
                    if (reader != null)
                    {
                        ((IDisposable)reader).Dispose();
                    }
                }
                cmd.Dispose();
            }
            finally
            {
                ((IDisposable)cmd).Dispose();
            }
            if (conn.State != ConnectionState.Closed)
            {
                conn.Close();
            }
            conn.Dispose();
        }
        finally
        {
            ((IDisposable)conn).Dispose();
        }
        return strArray;
    }

    /// <summary>
    /// Fills three parallel arrays with the id, name and value columns of every row from a fixed
    /// query. The array size comes from a fixed count query run first. Returns false when any row
    /// fails to convert, but keeps the rows that did convert.
    /// </summary>
    public static bool TryGetAllRows(string dbPath, out int[] ids, out string[] names, out string[] values)
    {
        bool flag = true;
        int num = ExecuteScalarInt(dbPath, StringLookup.zr(-1936996435));
        ids = new int[num];
        names = new string[num];
        values = new string[num];
        // num1 is the next free index shared by all three arrays. It advances only when a whole
        // row has been stored.
        var num1 = 0;
        var conn = new SQLiteConnection(StringLookup.zr(-1937005382) + dbPath + StringLookup.zr(-1936997219));
        try
        {
            conn.Open();
            var cmd = new SQLiteCommand(StringLookup.zr(-1936996357), conn);
            try
            {
                var reader = cmd.ExecuteReader();
                try
                {
                    while (reader.Read())
                    {
                        try
                        {
                            // Convert.ToInt32 parses the column's text form, so an id that is not
                            // numeric throws FormatException and is caught below. For example,
                            // with a count of 3 and a bad second row, ids ends as [first, third,
                            // 0] and the method returns false.
                            ids[num1] = Convert.ToInt32(reader[StringLookup.zr(-1937003518)].ToString());
                            names[num1] = reader[StringLookup.zr(-1937002871)].ToString();
                            values[num1] = reader[StringLookup.zr(-1937001967)].ToString();
                            num1++;
                            // A later good row overwrites any partial entry left at num1 by a
                            // failed row. That works because num1 was not advanced for the failed
                            // row.
                            continue;
                        }
                        catch
                        {
                            flag = false;
                            continue;
                        }
                    }

                    reader.Dispose();
                }
                finally
                {
                    if (reader != null)
                    {
                        ((IDisposable)reader).Dispose();
                    }
                }
                cmd.Dispose();
            }
            finally
            {
                ((IDisposable)cmd).Dispose();
            }

            if (conn.State != ConnectionState.Closed)
            {
                conn.Close();
            }
            conn.Dispose();
        }
        finally
        {
            ((IDisposable)conn).Dispose();
        }

        return flag;
    }

    /// <summary>
    /// Reads one settings row, selected by inserting key between fragments, into 21 typed out
    /// parameters. Returns true only when every column is read and converted. On failure, outs
    /// assigned before the failing column keep their new values, and the remaining outs keep their
    /// defaults.
    /// </summary>
    public static bool TryLoadSettings(string dbPath, string tableName, string key, out int id, out string name, out string firstText, out string secondText, out int firstNumber, out int secondNumber, out int thirdNumber, out string thirdText, out int fourthNumber, out int fifthNumber, out string fourthText, out string fifthText, out string sixthText, out double factor1, out double factor2, out double factor3, out double factor4, out double factor5, out bool option1, out bool option2, out bool option3)
    {
        bool flag = false;
        id = -1;
        name = string.Empty;
        // These defaults are what the caller sees when the row is missing or a read fails before
        // the field is reached. The defaults are two looked-up texts, the numbers 100, 5 and 75,
        // factors of 1, and options set to true.
        firstText = StringLookup.zr(-1937014568);
        secondText = StringLookup.zr(-1937014576);
        firstNumber = 100;
        secondNumber = 5;
        thirdNumber = 75;
        thirdText = string.Empty;
        fourthNumber = 0;
        fifthNumber = 0;
        fourthText = string.Empty;
        fifthText = string.Empty;
        sixthText = string.Empty;
        factor1 = 1;
        factor2 = 1;
        factor3 = 1;
        factor4 = 1;
        factor5 = 1;
        option1 = true;
        option2 = true;
        option3 = true;
        SQLiteConnection conn = new SQLiteConnection(StringLookup.zr(-1937005382) + dbPath + StringLookup.zr(-1936997219));
        try
        {
            conn.Open();
            // tableName and key are joined into the command text unescaped, with key placed
            // between two fragments.
            SQLiteCommand cmd = new SQLiteCommand(StringLookup.zr(-1937014420) + tableName + StringLookup.zr(-1937014463) + key + StringLookup.zr(-1937014584), conn);
            try
            {
                using (SQLiteDataReader reader = cmd.ExecuteReader())
                {
                    // If Read finds no row, the first column access below throws. The catch then
                    // returns false with every out still at its default.
                    reader.Read();
                    try
                    {
                        id = Convert.ToInt32(reader[StringLookup.zr(-1937003518)].ToString());
                        name = reader[StringLookup.zr(-1937002871)].ToString();
                        firstText = reader[StringLookup.zr(-1937001882)].ToString();
                        secondText = reader[StringLookup.zr(-1937001078)].ToString();
                        firstNumber = Convert.ToInt32(reader[StringLookup.zr(-1937001031)].ToString());
                        secondNumber = Convert.ToInt32(reader[StringLookup.zr(-1937001042)].ToString());
                        thirdNumber = Convert.ToInt32(reader[StringLookup.zr(-1937000995)].ToString());
                        thirdText = reader[StringLookup.zr(-1937002281)].ToString();
                        fourthNumber = Convert.ToInt32(reader[StringLookup.zr(-1937001823)].ToString());
                        fifthNumber = Convert.ToInt32(reader[StringLookup.zr(-1937001771)].ToString());
                        fourthText = reader[StringLookup.zr(-1937001736)].ToString();
                        fifthText = reader[StringLookup.zr(-1937001746)].ToString();
                        sixthText = reader[StringLookup.zr(-1937003395)].ToString();
                        factor1 = Convert.ToDouble(reader[StringLookup.zr(-1937002423)].ToString());
                        factor2 = Convert.ToDouble(reader[StringLookup.zr(-1937002383)].ToString());
                        factor3 = Convert.ToDouble(reader[StringLookup.zr(-1937001576)].ToString());
                        factor4 = Convert.ToDouble(reader[StringLookup.zr(-1937001912)].ToString());
                        factor5 = Convert.ToDouble(reader[StringLookup.zr(-1937001587)].ToString());
                        // An option is true only when the column text equals this fragment
                        // exactly, using ordinal and case-sensitive string equality. Any other
                        // text, including an empty string, gives false.
                        option1 = reader[StringLookup.zr(-1937001559)].ToString() == StringLookup.zr(-1937003510);
                        option2 = reader[StringLookup.zr(-1937001509)].ToString() == StringLookup.zr(-1937003510);
                        option3 = reader[StringLookup.zr(-1937001523)].ToString() == StringLookup.zr(-1937003510);
                        flag = true;
                    }
                    catch
                    {
                        flag = false;
                    }

                    reader.Dispose();
                }
                cmd.Dispose();
            }
            finally
            {
                ((IDisposable)cmd).Dispose();
            }
            if (conn.State != ConnectionState.Closed)
            {
                conn.Close();
            }
            conn.Dispose();
        }
        finally
        {
            ((IDisposable)conn).Dispose();
        }
        return flag;
    }

    /// <summary>
    /// Returns one text column of the first row of tableName and fills twelve typed outs from the
    /// same row. The empty catch means there is no failure signal. The caller only sees the
    /// defaults, an empty string, -1, 0 or false, for fields that were not reached.
    /// </summary>
    public static string ReadAttributes(string dbPath, string tableName, out int id, out double firstValue, out double secondValue, out int count, out bool option1, out bool option2, out bool option3, out bool option4, out bool option5, out bool option6, out bool option7, out string note)
    {
        string text = string.Empty;
        id = -1;
        firstValue = 0;
        secondValue = 0;
        count = 0;
        option1 = false;
        option2 = false;
        option3 = false;
        option4 = false;
        option5 = false;
        option6 = false;
        option7 = false;
        note = string.Empty;
        SQLiteConnection conn = new SQLiteConnection(StringLookup.zr(-1937005382) + dbPath + StringLookup.zr(-1936997219));
        try
        {
            conn.Open();
            SQLiteCommand cmd = new SQLiteCommand(StringLookup.zr(-1937014420) + tableName + StringLookup.zr(-1937003305), conn);
            try
            {
                using (SQLiteDataReader reader = cmd.ExecuteReader())
                {
                    reader.Read();
                    try
                    {
                        // The returned text is read first. A row that fails on a later column can
                        // therefore still return its text, while the outs from the failing column
                        // onward keep their defaults.
                        text = reader[StringLookup.zr(-1937002478)].ToString();
                        id = Convert.ToInt32(reader[StringLookup.zr(-1937003518)].ToString());
                        count = Convert.ToInt32(reader[StringLookup.zr(-1937002496)].ToString());
                        firstValue = Convert.ToDouble(reader[StringLookup.zr(-1937002442)].ToString());
                        secondValue = Convert.ToDouble(reader[StringLookup.zr(-1937002459)].ToString());
                        option1 = reader[StringLookup.zr(-1937001695)].ToString() == StringLookup.zr(-1937003510);
                        option2 = reader[StringLookup.zr(-1937001645)].ToString() == StringLookup.zr(-1937003510);
                        option3 = reader[StringLookup.zr(-1937001662)].ToString() == StringLookup.zr(-1937003510);
                        option4 = reader[StringLookup.zr(-1937001604)].ToString() == StringLookup.zr(-1937003510);
                        option5 = reader[StringLookup.zr(-1937001618)].ToString() == StringLookup.zr(-1937003510);
                        option6 = reader[StringLookup.zr(-1937001127)].ToString() == StringLookup.zr(-1937003510);
                        option7 = reader[StringLookup.zr(-1937001138)].ToString() == StringLookup.zr(-1937003510);
                        note = reader[StringLookup.zr(-1937001807)].ToString();
                    }
                    catch
                    {
                    }
                    reader.Dispose();
                }
                cmd.Dispose();
            }
            finally
            {
                ((IDisposable)cmd).Dispose();
            }
            if (conn.State != ConnectionState.Closed)
            {
                conn.Close();
            }
            conn.Dispose();
        }
        finally
        {
            ((IDisposable)conn).Dispose();
        }
        return text;
    }


    /// <summary>
    /// Returns the id column of the first row of tableName, or -1 when that column is missing,
    /// unreadable or not numeric. A failure to open or query still throws to the caller.
    /// </summary>
    public static int ReadFirstInt(string dbPath, string tableName)
    {
        int num = -1;
        SQLiteConnection conn = new SQLiteConnection(StringLookup.zr(-1937005382) + dbPath + StringLookup.zr(-1936997219));
        try
        {
            conn.Open();
            SQLiteCommand cmd = new SQLiteCommand(StringLookup.zr(-1937014537) + tableName + StringLookup.zr(-1937003305), conn);
            try
            {
                using (SQLiteDataReader reader = cmd.ExecuteReader())
                {
                    reader.Read();
                    try
                    {
                        num = Convert.ToInt32(reader[StringLookup.zr(-1937003518)].ToString());
                    }
                    catch
                    {
                        num = -1;
                    }
                    reader.Dispose();
                }
                cmd.Dispose();
            }
            finally
            {
                ((IDisposable)cmd).Dispose();
            }
            if (conn.State != ConnectionState.Closed)
            {
                conn.Close();
            }
            conn.Dispose();
        }
        finally
        {
            ((IDisposable)conn).Dispose();
        }
        return num;
    }

    /// <summary>
    /// Reads the first row of tableName, reports its flag column as isSet and its id as id, and
    /// returns whether Encryption.Decrypt of a third column equals expectedValue. The result is
    /// false when there are no rows or any step throws.
    /// </summary>
    public static bool TryCheckEntry(string dbPath, string tableName, string expectedValue, out bool isSet, out int id)
    {
        bool flag = false;
        isSet = false;
        id = -1;
        string cmdText = StringLookup.zr(-1937003313) + tableName + StringLookup.zr(-1937003305);
        SQLiteConnection conn = new SQLiteConnection(StringLookup.zr(-1937005382) + dbPath + StringLookup.zr(-1936997219));
        try
        {
            conn.Open();
            SQLiteCommand cmd = new SQLiteCommand(cmdText, conn);
            try
            {
                SQLiteDataReader reader = cmd.ExecuteReader();
                try
                {
                    reader.Read();
                    // HasRows is checked after Read. An empty result therefore leaves isSet false,
                    // id -1 and the result false, without reading any column.
                    if (reader.HasRows)
                    {
                        try
                        {
                            // isSet and id are assigned before the decrypt. If Decrypt or the
                            // comparison throws, the caller still gets them from the row while the
                            // result is false.
                            isSet = reader[StringLookup.zr(-1937003496)].ToString() == StringLookup.zr(-1937003510);
                            id = Convert.ToInt32(reader[StringLookup.zr(-1937003518)].ToString());
                            flag = Encryption.Decrypt(reader[StringLookup.zr(-1937003461)].ToString()) == expectedValue;
                        }
                        catch
                        {
                            flag = false;
                        }
                    }
                    reader.Dispose();
                }
                finally
                {
                    if (reader != null)
                    {
                        ((IDisposable)reader).Dispose();
                    }
                }
                cmd.Dispose();
            }
            finally
            {
                ((IDisposable)cmd).Dispose();
            }
            if (conn.State != ConnectionState.Closed)
            {
                conn.Close();
            }
            conn.Dispose();
        }
        finally
        {
            ((IDisposable)conn).Dispose();
        }
        return flag;
    }
    /// <summary>
    /// Wraps the byte array in a MemoryStream and builds a Bitmap from it. The stream is not
    /// disposed here. A null array throws at image.Length.
    /// </summary>
    public static Image ToImage(byte[] image)
    {
        MemoryStream mtrmi = new MemoryStream(image, 0, image.Length);
        mtrmi.Write(image, 0, image.Length);
        return new Bitmap(mtrmi);
    }

    /// <summary>
    /// Runs two queries keyed by id on one connection. The first sets CachedText from a named
    /// column, and the second sets CachedImage from the first column of its row. Any error in
    /// either query is swallowed by the empty catch, but a failure in conn.Open still reaches the
    /// caller.
    /// </summary>
    public static void LoadImageResources(string dbPath, string id)
    {
        SQLiteConnection conn = new SQLiteConnection(StringLookup.zr(-1937005382) + dbPath + StringLookup.zr(-1936997219));
        try
        {
            conn.Open();
            try
            {
                SQLiteDataReader reader;
                SQLiteCommand cmd = new SQLiteCommand(StringLookup.zr(-1936996583) + id, conn);
                try
                {
                    reader = cmd.ExecuteReader();
                    try
                    {
                        reader.Read();
                        // If the second query then fails, CachedText is set while CachedImage
                        // keeps whatever it held before. TryLoadItem clears both before calling
                        // this method so that no stale value is left.
                        CachedText = reader[StringLookup.zr(-1937014668)].ToString();
                        reader.Dispose();
                    }
                    finally
                    {
                        if (reader != null)
                        {
                            ((IDisposable)reader).Dispose();
                        }
                    }
                    cmd.Dispose();
                }
                finally
                {
                    ((IDisposable)cmd).Dispose();
                }
                // The same connection and the same reader variable are reused for the second
                // query. The first command and reader have already been disposed at this point.
                cmd = new SQLiteCommand(StringLookup.zr(-1936996570) + id, conn);
                try
                {
                    reader = cmd.ExecuteReader();
                    try
                    {
                        reader.Read();
                        // The cast requires the column to hold a BLOB. A NULL value comes back as
                        // DBNull, and the cast throws into the empty catch.
                        byte[] image = (byte[])reader[0];
                        CachedImage = ToImage(image);
                        reader.Dispose();
                    }
                    finally
                    {
                        if (reader != null)
                        {
                            ((IDisposable)reader).Dispose();
                        }
                    }
                    cmd.Dispose();
                }
                finally
                {
                    ((IDisposable)cmd).Dispose();
                }
            }
            catch
            {
            }
            if (conn.State != ConnectionState.Closed)
            {
                conn.Close();
            }
            conn.Dispose();
        }
        finally
        {
            ((IDisposable)conn).Dispose();
        }
    }

    /// <summary>
    /// Works like LoadImageResources, but selects both rows with key placed between fragments. It
    /// returns the results through out parameters instead of the shared cache. Each out keeps its
    /// default, empty or null, when its query fails, and the failure is swallowed.
    /// </summary>
    public static void LoadTextAndImage(string dbPath, string key, out string text, out Image imageformat)
    {
        text = string.Empty;
        imageformat = null;

        SQLiteConnection conn = new SQLiteConnection(StringLookup.zr(-1937005382) + dbPath + StringLookup.zr(-1936997219));

        try
        {
            conn.Open();

            try
            {
                SQLiteDataReader reader;
                SQLiteCommand cmd = new SQLiteCommand(StringLookup.zr(-1937014744) + key + StringLookup.zr(-1937014584), conn);
                try
                {
                    reader = cmd.ExecuteReader();

                    try
                    {
                        reader.Read();
                        text = reader[StringLookup.zr(-1937014668)].ToString();

                    }
                    finally
                    {
                        if (reader != null)
                        {
                            ((IDisposable)reader).Dispose();
                        }
                    }
                }
                finally
                {
                    ((IDisposable)cmd).Dispose();
                }

                // This runs only if the text query completed, because an exception there jumps
                // straight to the outer catch. In that case imageformat stays null.
                cmd = new SQLiteCommand(StringLookup.zr(-1937013861) + key + StringLookup.zr(-1937014584), conn);
                try
                {
                    reader = cmd.ExecuteReader();

                    try
                    {
                        reader.Read();
                        byte[] image = (byte[])reader[0];
                        imageformat = ToImage(image);
                    }
                    finally
                    {
                        if (reader != null)
                        {
                            ((IDisposable)reader).Dispose();
                        }
                    }
                }
                finally
                {
                    ((IDisposable)cmd).Dispose();
                }
            }
            catch
            {
            }
            if (conn.State != ConnectionState.Closed)
            {
                conn.Close();
            }
            conn.Dispose();
        }
        finally
        {
            ((IDisposable)conn).Dispose();
        }
    }

    /// <summary>
    /// Joins two named columns of every row of tableName into one string. Within a row, the two
    /// values are separated by one fragment, and rows are separated by a second fragment, the same
    /// one GetRowsJoined puts between columns.
    /// </summary>
    public static string ReadJoinedRows(string dbPath, string tableName)
    {
        string text = string.Empty;
        SQLiteConnection conn = new SQLiteConnection(StringLookup.zr(-1937005382) + dbPath + StringLookup.zr(-1936997219));
        try
        {
            conn.Open();
            string cmdText = StringLookup.zr(-1936998666) + tableName;
            string text2 = string.Empty;
            // iii counts the rows appended so far. It decides whether a row separator goes in
            // front of the next row.
            int iii = 0;
            SQLiteCommand cmd = new SQLiteCommand(cmdText, conn);
            try
            {
                SQLiteDataReader reader = cmd.ExecuteReader();
                try
                {
                    while (reader.Read())
                    {
                        try
                        {
                            if (iii == 0)
                            {
                                // The first row gets no leading separator. For example, the rows
                                // (1,x) and (2,y) give "1", sep1, "x", sep2, "2", sep1, "y".
                                text2 = reader[StringLookup.zr(-1937000941)].ToString() + StringLookup.zr(-1937005310) + reader[StringLookup.zr(-1937000872)].ToString();
                            }
                            else
                            {
                                text2 = StringLookup.zr(-1937005302) + reader[StringLookup.zr(-1937000941)].ToString() + StringLookup.zr(-1937005310) + reader[StringLookup.zr(-1937000872)].ToString();
                            }
                            text += text2;
                            iii++;
                        }
                        catch (Exception ex)
                        {
                            // A failing row is reported in a dialog and skipped. iii does not
                            // advance, so if the first row fails, the next good row is still
                            // written without a leading separator.
                            DialogHelper2.ShowThreeFieldDialog(ex.Message, StringLookup.zr(-1937006376), StringLookup.zr(-1937002819));
                        }
                    }
                    reader.Dispose();
                }
                finally
                {
                    if (reader != null)
                    {
                        ((IDisposable)reader).Dispose();
                    }
                }
                cmd.Dispose();
            }
            finally
            {
                ((IDisposable)cmd).Dispose();
            }
            if (conn.State != ConnectionState.Closed)
            {
                conn.Close();
            }
            conn.Dispose();
        }
        finally
        {
            ((IDisposable)conn).Dispose();
        }
        return text;
    }

    /// <summary>
    /// Exports the source row identified by id with ExportTable and inserts that text into
    /// targetPath together with value. InsertRecord's result is stored in AppPaths.SelectedIndex
    /// for the copy methods below. If anything throws, the result is false, and SelectedIndex is
    /// left unchanged when the throw happens before the assignment.
    /// </summary>
    public static bool TrySetValue(int id, string sourcePath, string targetPath, int value)
    {
        bool flag = true;
        try
        {
            string exported = ExportTable(sourcePath, id.ToString(), StringLookup.zr(-1937003518), false);
            AppPaths.SelectedIndex = InsertRecord(targetPath, exported, value);
        }
        catch
        {
            flag = false;
        }
        return flag;
    }

    /// <summary>
    /// Loads the text and image for id from sourcePath into the shared cache, then calls SaveImage
    /// with targetPath and SelectedIndex as text. The cache is cleared before the load and again
    /// afterwards, whatever the outcome.
    /// </summary>
    public static bool TryLoadItem(int id, string sourcePath, string targetPath)
    {
        bool flag = true;
        CachedText = string.Empty;
        CachedImage = null;
        try
        {
            // LoadImageResources swallows its own query errors. A missing row therefore shows up
            // as an empty or null cache rather than a false result. The result is false only when
            // an exception escapes this call or SaveImage.
            LoadImageResources(sourcePath, id.ToString());
            SaveImage(targetPath, AppPaths.SelectedIndex.ToString());
        }
        catch
        {
            flag = false;
        }
        CachedText = string.Empty;
        CachedImage = null;
        return flag;
    }

    /// <summary>
    /// Reads the source records for id with ReadRecords and passes them to InsertBatch along with
    /// SelectedIndex. The result is the writer's own result, or false if either call throws.
    /// </summary>
    public static bool TrySyncList(int id, string sourcePath, string targetPath)
    {
        bool flag = true;
        try
        {
            string[] rows = ReadRecords(sourcePath, id.ToString());
            flag = InsertBatch(targetPath, rows, AppPaths.SelectedIndex);
        }
        catch
        {
            flag = false;
        }
        return flag;
    }

    /// <summary>
    /// Same pattern as TrySyncList, with ReadExtendedRecords as the reader and InsertRecords as the
    /// writer, both keyed as above.
    /// </summary>
    public static bool TrySyncGroup(int id, string sourcePath, string targetPath)
    {
        bool flag = true;
        try
        {
            string[] rows = ReadExtendedRecords(sourcePath, id.ToString());
            flag = InsertRecords(targetPath, rows, AppPaths.SelectedIndex);
        }
        catch
        {
            flag = false;
        }
        return flag;
    }
    /// <summary>
    /// Same pattern as TrySyncList, with LoadRecordRows as the reader and InsertCompactRecords as
    /// the writer.
    /// </summary>
    public static bool TrySyncBatch(int id, string sourcePath, string targetPath)
    {
        bool flag = true;
        try
        {
            string[] rows = LoadRecordRows(sourcePath, id.ToString());
            flag = InsertCompactRecords(targetPath, rows, AppPaths.SelectedIndex);
        }
        catch
        {
            flag = false;
        }
        return flag;
    }

    /// <summary>
    /// Same pattern as TrySyncList, with LoadRecordRowsShowErrors as the reader and InsertRows as
    /// the writer.
    /// </summary>
    public static bool TrySyncSet(int id, string sourcePath, string targetPath)
    {
        bool flag = true;
        try
        {
            string[] rows = LoadRecordRowsShowErrors(sourcePath, id.ToString());
            flag = InsertRows(targetPath, rows, AppPaths.SelectedIndex);
        }
        catch
        {
            flag = false;
        }
        return flag;
    }

    /// <summary>
    /// Same pattern as TrySyncList, except that ReadPairs supplies the rows and UpdateValues writes
    /// them against SelectedIndex.
    /// </summary>
    public static bool TrySyncMap(int id, string sourcePath, string targetPath)
    {
        bool flag = true;
        try
        {
            string[] rows = ReadPairs(sourcePath, id.ToString());
            flag = UpdateValues(targetPath, rows, AppPaths.SelectedIndex);
        }
        catch
        {
            flag = false;
        }
        return flag;
    }

    public static bool TrySyncRange(int id, string sourcePath, string targetPath)
    {
        bool flag = true;
        try
        {
            // id.ToString() is passed as GetRowsJoined's tableName argument, so it is appended to
            // that method's fragments. Any null trailing slots from that method are passed on to
            // InsertRecordBatch unchanged.
            string[] rows = GetRowsJoined(sourcePath, id.ToString());
            flag = InsertRecordBatch(targetPath, rows, AppPaths.SelectedIndex);
        }
        catch
        {
            flag = false;
        }
        return flag;
    }
}
