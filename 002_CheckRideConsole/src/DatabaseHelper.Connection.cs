internal sealed partial class DatabaseHelper
{
	public static string DefaultText = string.Empty;

	public static global::System.Drawing.Image PreviewImage = null;

	private static string connectionString;

	public static void BuildConnectionString()
	{
		if (global::AppPaths.ConfigFileName == string.Empty || global::AppPaths.ConfigFileName == null)
		{
			connectionString = global::StringLookup.zr(-1937005382) + global::AppPaths.ReadingsFileName + global::StringLookup.zr(-1937005399) + global::AppPaths.AlertsFileName + global::StringLookup.zr(-1937005407);
		}
		else
		{
			connectionString = global::StringLookup.zr(-1937005382) + global::AppPaths.ReadingsFileName + global::StringLookup.zr(-1937005399) + global::AppPaths.AlertsFileName + global::StringLookup.zr(-1937005341) + global::AppPaths.ConfigFileName + global::StringLookup.zr(-1937005508) + global::AppPaths.LogFileName + global::StringLookup.zr(-1937005534);
		}
	}

	public static void TestConnection()
	{
		using (global::System.Data.SqlClient.SqlConnection sqlConnection = new global::System.Data.SqlClient.SqlConnection(connectionString))
		{
			try
			{
				sqlConnection.Open();
				global::System.Windows.Forms.MessageBox.Show(global::StringLookup.zr(-1937005478), global::StringLookup.zr(-1937005462), global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Asterisk);
			}
			catch (global::System.Data.SqlClient.SqlException ex)
			{
				global::System.Windows.Forms.MessageBox.Show(global::StringLookup.zr(-1937004644) + ex.Message, global::StringLookup.zr(-1937005462), global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Hand);
			}
			finally
			{
				if (sqlConnection.State != global::System.Data.ConnectionState.Closed)
				{
					sqlConnection.Close();
				}
				sqlConnection.Dispose();
			}
		}
	}

	private static int QueryInt(global::System.String sql, params global::System.Data.SqlClient.SqlParameter[] parameters)
	{
		int result = 0;
		using (global::System.Data.SqlClient.SqlConnection sqlConnection = new global::System.Data.SqlClient.SqlConnection(connectionString))
		{
			sqlConnection.Open();
			global::System.Data.SqlClient.SqlCommand sqlCommand = new global::System.Data.SqlClient.SqlCommand(sql, sqlConnection);
			sqlCommand.CommandType = global::System.Data.CommandType.Text;
			sqlCommand.Parameters.AddRange(parameters);
			result = global::System.Convert.ToInt32(sqlCommand.ExecuteScalar());
			sqlCommand.Dispose();
			if (sqlConnection.State != global::System.Data.ConnectionState.Closed)
			{
				sqlConnection.Close();
			}
			sqlConnection.Dispose();
		}
		return result;
	}
}
