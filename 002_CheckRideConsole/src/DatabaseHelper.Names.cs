using System;
using System.Data.SqlClient;

// SQL Server halves of the flight-log name lists of SqliteHelper.FlightLog.cs (ReadNameColumn,
// ReadNames): the same statements (the same string keys), on the shared connection string.
internal sealed partial class DatabaseHelper
{
    // Twin of SqliteHelper.ReadNameColumn
    public static string[] GetNameList(bool isOrderBy)
    {
        string query;
        string[] rows;
        int index;
        if (isOrderBy)
        {
            query = StringLookup.Get(-1936983040);
            rows = new string[QueryInt(StringLookup.Get(-1936993144))];
        }
        else
        {
            query = StringLookup.Get(-1936982935);
            rows = new string[QueryInt(StringLookup.Get(-1936993032))];
        }
        index = 0;
        using (SqlConnection connection = new SqlConnection(connectionString))
        {
            connection.Open();
            using (SqlCommand command = new SqlCommand(query, connection))
            using (SqlDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    try
                    {
                        rows[index] = reader["VarName"].ToString();
                        index++;
                    }
                    catch (Exception ex)
                    {
                        DialogHelper2.ShowThreeFieldDialog(ex.Message, StringLookup.Get(-1937006376), StringLookup.Get(-1937002819));
                    }
                }
            }
        }
        return rows;
    }

    // Twin of SqliteHelper.ReadNames
    public static string[] GetTitleList(bool isOrderBy)
    {
        string query;
        string[] rows;
        int index;
        if (isOrderBy)
        {
            query = StringLookup.Get(-1936982318);
            rows = new string[QueryInt(StringLookup.Get(-1936993209))];
        }
        else
        {
            query = StringLookup.Get(-1936982480);
            rows = new string[QueryInt(StringLookup.Get(-1936992343))];
        }
        index = 0;
        using (SqlConnection connection = new SqlConnection(connectionString))
        {
            connection.Open();
            using (SqlCommand command = new SqlCommand(query, connection))
            using (SqlDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    try
                    {
                        rows[index] = reader[StringLookup.Get(-1937004980)].ToString();
                        index++;
                    }
                    catch (Exception ex)
                    {
                        DialogHelper2.ShowThreeFieldDialog(ex.Message, StringLookup.Get(-1937006376), StringLookup.Get(-1937002819));
                    }
                }
            }
        }
        return rows;
    }
}
