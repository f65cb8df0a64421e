using System;
using System.Data.SqlClient;

// SQL Server halves of the history, mark and flag methods of SqliteHelper.UsersAndSessions.cs: each one runs the
// same statement (the same string keys) as its SQLite twin, on the shared connection string.
internal sealed partial class DatabaseHelper
{
    // Twin of SqliteHelper.FetchSingleRecord
    public static string ReadSingleRecord(string selectId, string fromId, string whereValue)
    {
        string result = string.Empty;
        string cmdText = global::StringLookup.zr(-1936985551);
        cmdText += global::StringLookup.zr(-1936985532);
        cmdText += global::StringLookup.zr(-1936984701);
        cmdText += global::StringLookup.zr(-1936984623);
        cmdText += global::StringLookup.zr(-1936984596);
        cmdText += global::StringLookup.zr(-1936984773);
        cmdText += global::StringLookup.zr(-1936984735);
        cmdText = cmdText + global::StringLookup.zr(-1936985211) + DatabaseHelper.EscapeSqlLiteral(selectId) + global::StringLookup.zr(-1936984870) + DatabaseHelper.EscapeSqlLiteral(fromId) + global::StringLookup.zr(-1936984882) + DatabaseHelper.EscapeSqlLiteral(whereValue) + global::StringLookup.zr(-1937003305);
        using (SqlConnection sqlConnection = new SqlConnection(DatabaseHelper.connectionString))
        {
            sqlConnection.Open();
            using (SqlCommand sqlCommand = new SqlCommand(cmdText, sqlConnection))
            {
                using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
                {
                    sqlDataReader.Read();
                    try
                    {
                        result = sqlDataReader[global::StringLookup.zr(-1937002871)].ToString() + global::StringLookup.zr(-1937005310) + sqlDataReader[global::StringLookup.zr(-1936985143)].ToString() + global::StringLookup.zr(-1937005310) + sqlDataReader[global::StringLookup.zr(-1936985362)].ToString() + global::StringLookup.zr(-1937005310) + sqlDataReader[global::StringLookup.zr(-1936985573)].ToString() + global::StringLookup.zr(-1937005310) + sqlDataReader[global::StringLookup.zr(-1936985590)].ToString() + global::StringLookup.zr(-1937005310) + sqlDataReader[global::StringLookup.zr(-1937000995)].ToString() + global::StringLookup.zr(-1937005310) + sqlDataReader[global::StringLookup.zr(-1936985594)].ToString();
                    }
                    catch (Exception ex)
                    {
                        global::DialogHelper2.ShowThreeFieldDialog(ex.Message, global::StringLookup.zr(-1937006376), global::StringLookup.zr(-1937002819));
                    }
                }
            }
        }
        return result;
    }
    // Twin of SqliteHelper.FetchRecordSummaries
    public static string ReadRecordsByFilter(string start_id)
    {
        string result = string.Empty;
        string cmdText = global::StringLookup.zr(-1936985093) + global::StringLookup.zr(-1936985211) + DatabaseHelper.EscapeSqlLiteral(start_id) + global::StringLookup.zr(-1936985172);
        string line = string.Empty;
        int index = 0;
        using (SqlConnection sqlConnection = new SqlConnection(DatabaseHelper.connectionString))
        {
            sqlConnection.Open();
            using (SqlCommand sqlCommand = new SqlCommand(cmdText, sqlConnection))
            {
                using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
                {
                    while (sqlDataReader.Read())
                    {
                        try
                        {
                            line = sqlDataReader[global::StringLookup.zr(-1937002871)].ToString() + global::StringLookup.zr(-1937005310) + sqlDataReader[global::StringLookup.zr(-1936985143)].ToString() + global::StringLookup.zr(-1937005310) + sqlDataReader[global::StringLookup.zr(-1936985362)].ToString() + global::StringLookup.zr(-1937005310) + sqlDataReader[global::StringLookup.zr(-1936985573)].ToString() + global::StringLookup.zr(-1937005310) + sqlDataReader[global::StringLookup.zr(-1936985590)].ToString() + global::StringLookup.zr(-1937005310) + sqlDataReader[global::StringLookup.zr(-1937000995)].ToString() + global::StringLookup.zr(-1937005310) + sqlDataReader[global::StringLookup.zr(-1936985594)].ToString();
                            if (index > 0)
                            {
                                line = global::StringLookup.zr(-1937005302) + line;
                            }
                            result += line;
                            index++;
                        }
                        catch (Exception ex)
                        {
                            global::DialogHelper2.ShowThreeFieldDialog(index.ToString() + global::StringLookup.zr(-1937002876) + ex.Message, global::StringLookup.zr(-1937006376), global::StringLookup.zr(-1937002819));
                        }
                    }
                }
            }
        }
        return result;
    }
    // Twin of SqliteHelper.FetchColumnValues
    public static string ReadColumnValues(string start_id)
    {
        string result = string.Empty;
        string line = string.Empty;
        int index = 0;
        using (SqlConnection sqlConnection = new SqlConnection(DatabaseHelper.connectionString))
        {
            sqlConnection.Open();
            using (SqlCommand sqlCommand = new SqlCommand(global::StringLookup.zr(-1936984976) + "@start_id", sqlConnection))
            {
                sqlCommand.Parameters.AddWithValue("@start_id", start_id);
                using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
                {
                    while (sqlDataReader.Read())
                    {
                        try
                        {
                            if (index == 0)
                            {
                                line = sqlDataReader[global::StringLookup.zr(-1937002871)].ToString();
                            }
                            else
                            {
                                line = global::StringLookup.zr(-1937005302) + sqlDataReader[global::StringLookup.zr(-1937002871)].ToString();
                            }
                            result += line;
                            index++;
                        }
                        catch (Exception ex)
                        {
                            global::DialogHelper2.ShowThreeFieldDialog(index.ToString() + global::StringLookup.zr(-1937002876) + ex.Message, global::StringLookup.zr(-1937006376), global::StringLookup.zr(-1937002819));
                        }
                    }
                }
            }
        }
        return result;
    }
    // Twin of SqliteHelper.UpdateFieldWhere
    public static void UpdateColumnWhere(string whereValue, string dateKey, string text)
    {
        using (SqlConnection sqlConnection = new SqlConnection(DatabaseHelper.connectionString))
        {
            sqlConnection.Open();
            using (SqlCommand sqlCommand = new SqlCommand(global::StringLookup.zr(-1936984229) + DatabaseHelper.EscapeSqlLiteral(text) + global::StringLookup.zr(-1936984210) + DatabaseHelper.EscapeSqlLiteral(whereValue) + global::StringLookup.zr(-1936984084) + dateKey + global::StringLookup.zr(-1937003305), sqlConnection))
            {
                sqlCommand.ExecuteNonQuery();
            }
        }
    }
    // Twin of SqliteHelper.DeleteIfPresent (with its DeleteByName and DeleteDependents)
    public static void DeleteIfExists(string start_id)
    {
        int count = 0;
        using (SqlConnection sqlConnection = new SqlConnection(DatabaseHelper.connectionString))
        {
            sqlConnection.Open();
            using (SqlCommand sqlCommand = new SqlCommand(global::StringLookup.zr(-1936984426) + "@start_id", sqlConnection))
            {
                sqlCommand.Parameters.AddWithValue("@start_id", start_id);
                count = sqlCommand.ExecuteNonQuery();
            }
            if (count > 0)
            {
                using (SqlCommand sqlCommand = new SqlCommand(global::StringLookup.zr(-1936984110) + "@start_id", sqlConnection))
                {
                    sqlCommand.Parameters.AddWithValue("@start_id", start_id);
                    sqlCommand.ExecuteNonQuery();
                }
                using (SqlCommand sqlCommand = new SqlCommand(global::StringLookup.zr(-1936984842) + "@start_id", sqlConnection))
                {
                    sqlCommand.Parameters.AddWithValue("@start_id", start_id);
                    sqlCommand.ExecuteNonQuery();
                }
            }
        }
    }
    // Twin of SqliteHelper.DeleteItem
    public static void PurgeRecord(string start_id)
    {
        using (SqlConnection sqlConnection = new SqlConnection(DatabaseHelper.connectionString))
        {
            sqlConnection.Open();
            using (SqlCommand sqlCommand = new SqlCommand(global::StringLookup.zr(-1936984406) + "@start_id", sqlConnection))
            {
                sqlCommand.Parameters.AddWithValue("@start_id", start_id);
                sqlCommand.ExecuteNonQuery();
            }
        }
    }
    // Twin of SqliteHelper.SaveEntryRecord
    public static bool InsertRecord(string name, string secret, string state)
    {
        bool result = false;
        using (SqlConnection sqlConnection = new SqlConnection(DatabaseHelper.connectionString))
        {
            sqlConnection.Open();
            using (SqlCommand sqlCommand = new SqlCommand(global::StringLookup.zr(-1936984328), sqlConnection))
            {
                sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1936984486), name);
                sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1936984502), Encryption.Encrypt(secret));
                sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1936984454), state);
                result = (sqlCommand.ExecuteNonQuery() > 0);
            }
        }
        return result;
    }
    // Twin of SqliteHelper.SetFlagValue
    public static bool SetActiveFlag(string id, string secret, bool active)
    {
        bool result = false;
        string state = active ? global::StringLookup.zr(-1937003510) : global::StringLookup.zr(-1937014568);
        using (SqlConnection sqlConnection = new SqlConnection(DatabaseHelper.connectionString))
        {
            sqlConnection.Open();
            using (SqlCommand sqlCommand = new SqlCommand(global::StringLookup.zr(-1936984459), sqlConnection))
            {
                sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1936984502), Encryption.Encrypt(secret));
                sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1936984454), state);
                sqlCommand.Parameters.AddWithValue(global::StringLookup.zr(-1936983644), id);
                result = (sqlCommand.ExecuteNonQuery() > 0);
            }
        }
        return result;
    }
    // Twin of SqliteHelper.FetchFirstValue
    public static string GetSingleValue(string selectId, string fromId, string whereValue)
    {
        string result = string.Empty;
        using (SqlConnection sqlConnection = new SqlConnection(DatabaseHelper.connectionString))
        {
            sqlConnection.Open();
            using (SqlCommand sqlCommand = new SqlCommand(global::StringLookup.zr(-1936983598) + selectId + global::StringLookup.zr(-1936984870) + DatabaseHelper.EscapeSqlLiteral(fromId) + global::StringLookup.zr(-1936984882) + DatabaseHelper.EscapeSqlLiteral(whereValue) + global::StringLookup.zr(-1937003305), sqlConnection))
            {
                using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
                {
                    while (sqlDataReader.Read())
                    {
                        try
                        {
                            result = sqlDataReader[global::StringLookup.zr(-1936983753)].ToString();
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }
        return result;
    }
    // Twin of SqliteHelper.FetchTextField
    public static string FindValue(string selectId, string fromId, string whereValue)
    {
        string result = string.Empty;
        using (SqlConnection sqlConnection = new SqlConnection(DatabaseHelper.connectionString))
        {
            sqlConnection.Open();
            using (SqlCommand sqlCommand = new SqlCommand(global::StringLookup.zr(-1936983928) + selectId + global::StringLookup.zr(-1936984870) + DatabaseHelper.EscapeSqlLiteral(fromId) + global::StringLookup.zr(-1936984882) + DatabaseHelper.EscapeSqlLiteral(whereValue) + global::StringLookup.zr(-1937003305), sqlConnection))
            {
                using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
                {
                    while (sqlDataReader.Read())
                    {
                        try
                        {
                            result = sqlDataReader[global::StringLookup.zr(-1936983825)].ToString();
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }
        return result;
    }
    // Twin of SqliteHelper.FetchRecordFields
    public static string GetRecordSummary(string selectId, string fromId, string whereValue)
    {
        string result = string.Empty;
        using (SqlConnection sqlConnection = new SqlConnection(DatabaseHelper.connectionString))
        {
            sqlConnection.Open();
            using (SqlCommand sqlCommand = new SqlCommand(global::StringLookup.zr(-1936984039) + selectId + global::StringLookup.zr(-1936984870) + DatabaseHelper.EscapeSqlLiteral(fromId) + global::StringLookup.zr(-1936984882) + DatabaseHelper.EscapeSqlLiteral(whereValue) + global::StringLookup.zr(-1937003305), sqlConnection))
            {
                using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
                {
                    while (sqlDataReader.Read())
                    {
                        try
                        {
                            result = sqlDataReader[global::StringLookup.zr(-1936983158)].ToString();
                            result += global::StringLookup.zr(-1937005302) + sqlDataReader[global::StringLookup.zr(-1936983109)].ToString();
                            result += global::StringLookup.zr(-1937005302) + sqlDataReader[global::StringLookup.zr(-1936983127)].ToString();
                            result += global::StringLookup.zr(-1937005302) + sqlDataReader[global::StringLookup.zr(-1937001882)].ToString();
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }
        return result;
    }
}
