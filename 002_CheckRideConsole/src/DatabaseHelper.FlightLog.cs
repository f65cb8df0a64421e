using System;
using System.Data.SqlClient;
using System.Windows.Forms;

#region CLASS DatabaseHelper
internal sealed partial class DatabaseHelper
{
    #region supporting methods
    /// <summary>
    /// Returns one string per matching row, with five columns joined by a single separator. The
    /// first three filters always apply. The fourth and fifth are left out when their value equals
    /// the sentinel string.
    /// </summary>
    public static string[] FindRecords(string first, string second, string third, string fourth, string fifth)
{
int index;
string query;
string countQuery;
string[] rows;
SqlConnection connection=new SqlConnection(connectionString);
try{
connection.Open();
query = StringLookup.Get(-1936998266);
query = query + StringLookup.Get(-1936998239) + EscapeSqlLiteral(first) + StringLookup.Get(-1937003305);
query = query + StringLookup.Get(-1936998206) + EscapeSqlLiteral(second) + StringLookup.Get(-1937003305);
query = query + StringLookup.Get(-1936998167) + EscapeSqlLiteral(third) + StringLookup.Get(-1937003305);
if (fourth != StringLookup.Get(-1936998383))
{
query = query + StringLookup.Get(-1936998387) + EscapeSqlLiteral(fourth) + StringLookup.Get(-1937003305);
}
if (fifth != StringLookup.Get(-1936998383))
{
query = query + StringLookup.Get(-1936998347) + EscapeSqlLiteral(fifth) + StringLookup.Get(-1937003305);
}
query = query + StringLookup.Get(-1936998319);
// countQuery must carry exactly the same filters as query, because its result sizes the array
// filled below.
countQuery = StringLookup.Get(-1936998273);
countQuery = countQuery + StringLookup.Get(-1936998239) + EscapeSqlLiteral(first) + StringLookup.Get(-1937003305);
countQuery = countQuery + StringLookup.Get(-1936998206) + EscapeSqlLiteral(second) + StringLookup.Get(-1937003305);
countQuery = countQuery + StringLookup.Get(-1936998167) + EscapeSqlLiteral(third) + StringLookup.Get(-1937003305);
if (fourth != StringLookup.Get(-1936998383))
{
countQuery = countQuery + StringLookup.Get(-1936998387) + EscapeSqlLiteral(fourth) + StringLookup.Get(-1937003305);
}
if (fifth != StringLookup.Get(-1936998383))
{
countQuery = countQuery + StringLookup.Get(-1936998347) + EscapeSqlLiteral(fifth) + StringLookup.Get(-1937003305);
}
// The array is sized before reading, so any slot no row reaches stays null.
rows = new string[QueryInt(countQuery)];
index = 0;
using(SqlCommand command = new SqlCommand(query, connection))using(SqlDataReader reader = command.ExecuteReader()){
while (reader.Read())
{
// A row that fails shows a dialog and leaves index unchanged. The next row then reuses that slot
// and the read carries on.
try
{
rows[index] = reader[StringLookup.Get(-1937004854)].ToString();
rows[index] = rows[index] + StringLookup.Get(-1937005310) + reader[StringLookup.Get(-1937004823)].ToString();
rows[index] = rows[index] + StringLookup.Get(-1937005310) + reader[StringLookup.Get(-1937004973)].ToString();
rows[index] = rows[index] + StringLookup.Get(-1937005310) + reader[StringLookup.Get(-1937004980)].ToString();
rows[index] = rows[index] + StringLookup.Get(-1937005310) + reader[StringLookup.Get(-1937004956)].ToString();
index++;
}
catch (Exception ex)
{
DialogHelper2.ShowThreeFieldDialog(ex.Message, StringLookup.Get(-1937006376), StringLookup.Get(-1937002819));
}
}
}
}finally{
// This runs even when Open throws, and Dispose always follows. Nothing here catches, so exceptions
// still reach the caller.
if (connection.State != System.Data.ConnectionState.Closed)
{
connection.Close();
}
   connection.Dispose();
}
return rows;
}

    /// <summary>
    /// Values are bound as parameters, not concatenated. Two of the eight parameters always get the
    /// same looked-up constant. Returns true when at least one row is affected.
    /// </summary>
    public static bool SaveRecord(string first, string second, string third,string fourth, string fifth, string sixth)
    {
    bool result=false;
    SqlConnection connection =new SqlConnection(connectionString);
    try{
    connection.Open();
    using(SqlCommand command = new SqlCommand(StringLookup.Get(-1936997482), connection))
    {
    command.Parameters.AddWithValue(StringLookup.Get(-1936997518), first);
    command.Parameters.AddWithValue(StringLookup.Get(-1936997533), second);
    command.Parameters.AddWithValue(StringLookup.Get(-1936997741), third);
    command.Parameters.AddWithValue(StringLookup.Get(-1936997758), StringLookup.Get(-1937003510));
    command.Parameters.AddWithValue(StringLookup.Get(-1936997705), fourth);
    command.Parameters.AddWithValue(StringLookup.Get(-1936997727), fifth);
    command.Parameters.AddWithValue(StringLookup.Get(-1936997673), StringLookup.Get(-1937003510));
    command.Parameters.AddWithValue(StringLookup.Get(-1936997633), sixth);
    result = command.ExecuteNonQuery() > 0;}
    }finally{if (connection.State != System.Data.ConnectionState.Closed)
    {
    connection.Close();
    }
    connection.Dispose();
    }
    return result;
    }

    /// <summary>
    /// Differs from DeleteEntry only in query text. Both inputs are escaped, and the result is true
    /// only if a row was removed.
    /// </summary>
    public static bool DeleteItem(string value, string target)
    {
    bool result =false;
    SqlConnection connection=new SqlConnection(connectionString);
    try{
connection.Open();
using(SqlCommand command = new SqlCommand(StringLookup.Get(-1936997652) + EscapeSqlLiteral(target) + StringLookup.Get(-1936997826) + EscapeSqlLiteral(value) + StringLookup.Get(-1937003305), connection))
{
result=command.ExecuteNonQuery() > 0;
}
}finally{
if (connection.State != System.Data.ConnectionState.Closed)
{
connection.Close();
}
connection.Dispose();
}
return result;
}

    public static bool DeleteEntry(string value, string target)
    {
    bool result=false;
    SqlConnection connection=new SqlConnection(connectionString);
    try{
    connection.Open();
    using(SqlCommand command = new SqlCommand(StringLookup.Get(-1936997852) + EscapeSqlLiteral(target) + StringLookup.Get(-1936997771) + EscapeSqlLiteral(value) + StringLookup.Get(-1937003305), connection))
    {
    result=command.ExecuteNonQuery() > 0;
}
}finally{
if (connection.State != System.Data.ConnectionState.Closed)
{
connection.Close();
}
connection.Dispose();
}
return result;
}

    public static bool UpdateRecord( string first, string second, string third)
    {
    bool result = false;
    SqlConnection connection = new SqlConnection(connectionString);
    try{
    connection.Open();
    string query = StringLookup.Get(-1936996970);
    query=query+StringLookup.Get(-1936996944);
    // This clause and the parameter added below depend on the same comparison. If the clause were
    // added without the parameter, the command would reference an undeclared variable.
    if (third != StringLookup.Get(-1936996880))
    {
    query = query + StringLookup.Get(-1936996884);
    }
    using(SqlCommand command = new SqlCommand(query,connection))
    {
    command.Parameters.AddWithValue(StringLookup.Get(-1936997518), first);
    command.Parameters.AddWithValue(StringLookup.Get(-1936997533) , second);
    if (third != StringLookup.Get(-1936996880))
    {
    command.Parameters.AddWithValue(StringLookup.Get(-1936997741) , third);
    }
    result=command.ExecuteNonQuery() > 0;
}
}finally{
if (connection.State != System.Data.ConnectionState.Closed)
{
connection.Close();
}
connection.Dispose();
}
return result;

}

    /// <summary>
    /// Doubles each single quote so the value stays inside a quoted literal: it's becomes it''s.
    /// Null stays null, and concatenating null in C# adds nothing.
    /// </summary>
    private static string EscapeSqlLiteral(string value)
    {
    return value == null ? null : value.Replace("'", "''");
    }

    #endregion
}
#endregion
