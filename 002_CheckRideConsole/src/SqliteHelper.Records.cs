using System;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;

// SQLite halves of DatabaseHelper.QueryInt (DatabaseHelper.Connection.cs), QueryRecords and
// ReadSingleRecord (DatabaseHelper.Scenarios.cs) and BuildReportRows (DatabaseHelper.SchemaAndLookups.cs): the same statements
// (the same string keys) on the database file passed in.
internal sealed partial class SqliteHelper
{
    private static int ExecuteScalarInt(string dbPath, string sql, params SQLiteParameter[] parameters)
    {
        int result = 0;
        using (SQLiteConnection conn = new SQLiteConnection(StringLookup.zr(-1937005382) + dbPath + StringLookup.zr(-1936997219)))
        {
            conn.Open();
            using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
            {
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddRange(parameters);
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
        return string.Join(StringLookup.zr(-1937005310), DatabaseHelper.ReportColumnKeys.Select(key => reader[StringLookup.zr(key)].ToString()).ToArray());
    }

    // Twin of DatabaseHelper.QueryRecords(table, condition, extended)
    public static string QueryRows(string dbPath, string table, string condition, bool extended)
    {
        string query = StringLookup.Get(-1937001092);
        if (extended)
        {
            query += StringLookup.Get(-1937002681);
        }
        query += StringLookup.Get(-1937001272) + table + StringLookup.Get(-1937001230) + condition;
        return JoinRecordRows(dbPath, query);
    }

    // Twin of DatabaseHelper.ReadSingleRecord(key)
    public static string QueryFirstRow(string dbPath, string key)
    {
        string data = string.Empty;
        using (SQLiteConnection conn = new SQLiteConnection(StringLookup.zr(-1937005382) + dbPath + StringLookup.zr(-1936997219)))
        {
            conn.Open();
            using (SQLiteCommand cmd = new SQLiteCommand(StringLookup.Get(-1937001245) + EscapeLiteral(key) + StringLookup.Get(-1937003305), conn))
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
        return JoinRecordRows(dbPath, query);
    }

    // The rows the query reads, each its columns joined, the rows joined with the row separator
    private static string JoinRecordRows(string dbPath, string query)
    {
        string result = string.Empty;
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
