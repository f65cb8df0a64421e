using System;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;

// SQLite halves of DatabaseHelper.QueryInt (Tartan.CheckRide/DBConnection_SQLServer.cs), QueryRecords and
// ReadSingleRecord (Forms/DatabaseHelper.cs) and BuildReportRows (CheckRideConsole/database.cs): the same statements
// (the same string keys) on the database file passed in.
internal sealed partial class SqliteHelper
{
    // The 77 columns of a scenario header row, in the order its readers join them
    private static readonly int[] RecordColumnKeys = new int[]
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

    private static int ExecuteScalarInt(string dbPath, string sql)
    {
        int result = 0;
        using (SQLiteConnection conn = new SQLiteConnection(StringLookup.zr(-1937005382) + dbPath + StringLookup.zr(-1936997219)))
        {
            conn.Open();
            using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
            {
                cmd.CommandType = CommandType.Text;
                result = Convert.ToInt32(cmd.ExecuteScalar());
            }
            if (conn.State != ConnectionState.Closed)
            {
                conn.Close();
            }
        }
        return result;
    }

    private static string JoinRecordColumns(SQLiteDataReader reader)
    {
        return string.Join(StringLookup.zr(-1937005310), RecordColumnKeys.Select(key => reader[StringLookup.zr(key)].ToString()).ToArray());
    }

    // Twin of DatabaseHelper.QueryRecords(table, condition, extended)
    public static string QueryRows(string dbPath, string table, string condition, bool extended)
    {
        string data = string.Empty;
        string query = StringLookup.Get(-1937001092);
        if (extended)
        {
            query += StringLookup.Get(-1937002681);
        }
        query += StringLookup.Get(-1937001272) + table + StringLookup.Get(-1937001230) + condition;
        int i = 0;
        using (SQLiteConnection conn = new SQLiteConnection(StringLookup.zr(-1937005382) + dbPath + StringLookup.zr(-1936997219)))
        {
            conn.Open();
            using (SQLiteCommand cmd = new SQLiteCommand(query, conn))
            using (SQLiteDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    try
                    {
                        data += (i == 0 ? string.Empty : StringLookup.Get(-1937005302)) + JoinRecordColumns(reader);
                        i++;
                    }
                    catch (Exception ex)
                    {
                        DialogHelper2.ShowThreeFieldDialog(i.ToString() + StringLookup.Get(-1937002876) + ex.Message, StringLookup.Get(-1937006376), StringLookup.Get(-1937002819));
                    }
                }
            }
            if (conn.State != ConnectionState.Closed)
            {
                conn.Close();
            }
        }
        return data;
    }

    // Twin of DatabaseHelper.ReadSingleRecord(key)
    public static string QueryFirstRow(string dbPath, string key)
    {
        string data = string.Empty;
        using (SQLiteConnection conn = new SQLiteConnection(StringLookup.zr(-1937005382) + dbPath + StringLookup.zr(-1936997219)))
        {
            conn.Open();
            using (SQLiteCommand cmd = new SQLiteCommand(StringLookup.Get(-1937001245) + key + StringLookup.Get(-1937003305), conn))
            using (SQLiteDataReader reader = cmd.ExecuteReader())
            {
                reader.Read();
                try
                {
                    data = JoinRecordColumns(reader);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message);
                }
            }
            if (conn.State != ConnectionState.Closed)
            {
                conn.Close();
            }
        }
        return data;
    }

    // Twin of DatabaseHelper.BuildReportRows(filter, order, flag)
    public static string ExportTable(string dbPath, string filter, string order, bool flag)
    {
        string result = string.Empty;
        string query = StringLookup.zr(-1937002839);
        if (flag)
        {
            query += StringLookup.zr(-1937002767);
        }
        query = query + StringLookup.zr(-1937002989) + order;
        if (filter != string.Empty)
        {
            query = StringLookup.zr(-1937003005) + filter + StringLookup.zr(-1937002915) + order;
        }
        int count = 0;
        using (SQLiteConnection conn = new SQLiteConnection(StringLookup.zr(-1937005382) + dbPath + StringLookup.zr(-1936997219)))
        {
            conn.Open();
            using (SQLiteCommand cmd = new SQLiteCommand(query, conn))
            using (SQLiteDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    try
                    {
                        result += (count == 0 ? string.Empty : StringLookup.zr(-1937005302)) + JoinRecordColumns(reader);
                        count++;
                    }
                    catch (Exception e)
                    {
                        DialogHelper2.ShowThreeFieldDialog(count.ToString() + StringLookup.zr(-1937002876) + e.Message, StringLookup.zr(-1937006376), StringLookup.zr(-1937002819));
                    }
                }
            }
            if (conn.State != ConnectionState.Closed)
            {
                conn.Close();
            }
        }
        return result;
    }
}
