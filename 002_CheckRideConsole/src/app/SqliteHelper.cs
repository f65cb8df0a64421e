using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

internal sealed partial class SqliteHelper
{
	public static string[] LoadRecordRows(string id, string by)
	{
		SQLiteDataReader sQLiteDataReader;
		SQLiteConnection sQLiteConnection;
		int num;
		string[] result;
		SQLiteCommand sQLiteCommand;
		string text = string.Empty;
		num = 0;
		result = new string[ExecuteScalarInt(id, "select count(*) from " + by + " ;")];
		sQLiteConnection = new SQLiteConnection("Data Source=" + id + ";Version=3");
		try
		{
			sQLiteConnection.Open();
			sQLiteCommand = new SQLiteCommand("select*from " + by + " ;", sQLiteConnection);
			try
			{
				sQLiteDataReader = sQLiteCommand.ExecuteReader();
				try
				{
					while (sQLiteDataReader.Read())
					{
						try
						{
							text = sQLiteDataReader["PageOrder"].ToString() + "^" + sQLiteDataReader["RptProperties"].ToString() + "^" + sQLiteDataReader["StartRow"].ToString() + "^" + sQLiteDataReader["StartColumn"].ToString() + "^" + sQLiteDataReader["Br01X"].ToString() + "^" + sQLiteDataReader["Br01Y"].ToString() + "^" + sQLiteDataReader["Br02X"].ToString() + "^" + sQLiteDataReader["Br02Y"].ToString() + "^" + sQLiteDataReader["Br03X"].ToString() + "^" + sQLiteDataReader["Br03Y"].ToString() + "^" + sQLiteDataReader["Br04X"].ToString() + "^" + sQLiteDataReader["Br04Y"].ToString() + "^" + sQLiteDataReader["BodyStartR"].ToString() + "^" + sQLiteDataReader["BodyStartC"].ToString() + "^" + sQLiteDataReader["XLSPageLand"].ToString() + "^" + sQLiteDataReader["PaperHeight"].ToString() + "^" + sQLiteDataReader["PaperWidth"].ToString() + "^" + sQLiteDataReader["FitToPage"].ToString() + "^" + sQLiteDataReader["HeaderSourceType"].ToString() + "^" + sQLiteDataReader["HeaderStarR"].ToString() + "^" + sQLiteDataReader["HeaderStarC"].ToString() + "^" + sQLiteDataReader["HeaderEndR"].ToString() + "^" + sQLiteDataReader["HeaderEndC"].ToString() + "^" + sQLiteDataReader["HeaderSelectSQL"].ToString() + "^" + sQLiteDataReader["HeaderSelectColumnName"].ToString() + "^" + sQLiteDataReader["HeaderPictFullpath"].ToString() + "^" + sQLiteDataReader["FooterSourceType"].ToString() + "^" + sQLiteDataReader["FooterStarR"].ToString() + "^" + sQLiteDataReader["FooterStarC"].ToString() + "^" + sQLiteDataReader["FooterEndR"].ToString() + "^" + sQLiteDataReader["FooterEndC"].ToString() + "^" + sQLiteDataReader["FooterSelectSQL"].ToString() + "^" + sQLiteDataReader["FooterSelectColumnName"].ToString() + "^" + sQLiteDataReader["FooterPictFullpath"].ToString() + "^" + sQLiteDataReader["FooterLeftEnd"].ToString() + "^" + sQLiteDataReader["FooterCenterEnd"].ToString() + "^" + sQLiteDataReader["FooterCenterPosEnd"].ToString() + "^" + sQLiteDataReader["FooterRightPosEnd"].ToString() + "^" + UnitConverter.SanitizeText(sQLiteDataReader["PageHeaderSourceType"].ToString()) + "^" + UnitConverter.SanitizeText(sQLiteDataReader["PageHeaderStarR"].ToString()) + "^" + sQLiteDataReader["PageHeaderStarC"].ToString() + "^" + sQLiteDataReader["PageHeaderEndR"].ToString() + "^" + sQLiteDataReader["PageHeaderEndC"].ToString() + "^" + sQLiteDataReader["PageHeaderSelectSQL"].ToString() + "^" + sQLiteDataReader["PageHeaderSelectColumnName"].ToString() + "^" + sQLiteDataReader["PageHeaderPictFullpath"].ToString() + "^" + sQLiteDataReader["PageFooterSourceType"].ToString() + "^" + sQLiteDataReader["PageFooterStarR"].ToString() + "^" + sQLiteDataReader["PageFooterStarC"].ToString() + "^" + sQLiteDataReader["PageFooterEndR"].ToString() + "^" + sQLiteDataReader["PageFooterEndC"].ToString() + "^" + sQLiteDataReader["PageFooterSelectSQL"].ToString() + "^" + sQLiteDataReader["PageFooterSelectColumnName"].ToString() + "^" + sQLiteDataReader["PageFooterPictFullpath"].ToString() + "^" + sQLiteDataReader["DateTextArrayX"].ToString() + "^" + sQLiteDataReader["DateTextArrayY"].ToString() + "^" + sQLiteDataReader["DateTextBold"].ToString() + "^" + sQLiteDataReader["DateTextAlingment"].ToString() + "^" + sQLiteDataReader["DateTextFontSize"].ToString() + "^" + sQLiteDataReader["DateTextFormat"].ToString() + "^" + sQLiteDataReader["BetaID"].ToString() + "^" + sQLiteDataReader["BetaValue"].ToString() + "^" + sQLiteDataReader["BetaID2"].ToString() + "^" + sQLiteDataReader["BetaValue2"].ToString() + "^" + sQLiteDataReader["GaID"].ToString() + "^" + sQLiteDataReader["GaValue"].ToString() + "^" + sQLiteDataReader["GaID2"].ToString() + "^" + sQLiteDataReader["GaValue2"].ToString() + "^" + sQLiteDataReader["Column69"].ToString() + "^" + sQLiteDataReader["Column70"].ToString() + "^" + sQLiteDataReader["Column71"].ToString() + "^" + sQLiteDataReader["Column72"].ToString() + "^" + sQLiteDataReader["Column73"].ToString() + "^" + sQLiteDataReader["Column74"].ToString() + "^" + sQLiteDataReader["Column75"].ToString() + "^" + sQLiteDataReader["Column76"].ToString() + "^" + sQLiteDataReader["Column77"].ToString() + "^" + sQLiteDataReader["Column78"].ToString() + "^" + sQLiteDataReader["Column79"].ToString() + "^" + sQLiteDataReader["Column80"].ToString() + "^" + sQLiteDataReader["Column81"].ToString() + "^" + sQLiteDataReader["Column82"].ToString() + "^" + sQLiteDataReader["Column83"].ToString() + "^" + sQLiteDataReader["Column84"].ToString() + "^" + sQLiteDataReader["Column85"].ToString() + "^" + sQLiteDataReader["Column86"].ToString() + "^" + sQLiteDataReader["Column87"].ToString() + "^" + sQLiteDataReader["Column88"].ToString() + "^" + sQLiteDataReader["Column89"].ToString() + "^" + sQLiteDataReader["Column90"].ToString() + "^" + sQLiteDataReader["Column91"].ToString() + "^" + sQLiteDataReader["Column92"].ToString() + "^" + sQLiteDataReader["Column93"].ToString();
							result[num] = result[num] + text;
							num++;
						}
						catch (Exception ex)
						{
							DialogHelper2.ShowThreeFieldDialog(ex.Message, "MiCheckRideHC", "mscheckapp");
						}
					}
					sQLiteDataReader.Dispose();
				}
				finally
				{
					if (sQLiteDataReader != null)
					{
						sQLiteDataReader.Dispose();
					}
				}
				sQLiteCommand.Dispose();
			}
			finally
			{
				sQLiteCommand.Dispose();
			}
			if (sQLiteConnection.State != ConnectionState.Closed)
			{
				sQLiteConnection.Close();
			}
			sQLiteConnection.Dispose();
		}
		finally
		{
			sQLiteConnection.Dispose();
		}
		return result;
	}

	public static string[] LoadRecordRowsShowErrors(string id, string by)
	{
		SQLiteDataReader sQLiteDataReader;
		SQLiteConnection sQLiteConnection;
		int num;
		string[] result;
		SQLiteCommand sQLiteCommand;
		string text = string.Empty;
		num = 0;
		result = new string[ExecuteScalarInt(id, "select count(*) from " + by + " ;")];
		sQLiteConnection = new SQLiteConnection("Data Source=" + id + ";Version=3");
		try
		{
			sQLiteConnection.Open();
			sQLiteCommand = new SQLiteCommand("SELECT ELE_PageOrder as PageOrder,fs_RptProperties as RptProperties ,fs_StartRow as StartRow,fs_StartColumn as StartColumn,fs_Br01X as Br01X,fs_Br01Y as Br01Y,fs_Br02X as Br02X,fs_Br02Y as Br02Y,fs_Br03X as Br03X,fs_Br03Y as Br03Y,fs_Br04X as Br04X,fs_Br04Y as Br04Y,fs_BodyStartR as BodyStartR,fs_BodyStartC as BodyStartC,fs_XLSPageLand as XLSPageLand,fs_PaperHeight as PaperHeight,fs_PaperWidth as PaperWidth,fs_FitToPage as FitToPage,HeaderSourceType, HeaderStarR, HeaderStarC, HeaderEndR, HeaderEndC, HeaderSelectSQL, HeaderSelectColumnName, HeaderPictFullpath,FooterSourceType, FooterStarR, FooterStarC, FooterEndR, FooterEndC, FooterSelectSQL, FooterSelectColumnName, FooterPictFullpath,FooterLeftEnd, FooterCenterEnd, FooterCenterPosEnd, FooterRightPosEnd,PageHeaderSourceType, PageHeaderStarR, PageHeaderStarC, PageHeaderEndR, PageHeaderEndC, PageHeaderSelectSQL, PageHeaderSelectColumnName, PageHeaderPictFullpath,PageFooterSourceType, PageFooterStarR, PageFooterStarC, PageFooterEndR, PageFooterEndC, PageFooterSelectSQL, PageFooterSelectColumnName ,PageFooterPictFullpath,DateTextArrayX, DateTextArrayY, DateTextBold, DateTextAlingment, DateTextFontSize, DateTextFormat ,BetaID,BetaValue,BetaID2,BetaValue2,GaID,GaValue,GaID2,GaValue2,Column69,Column70,Column71,Column72,Column73,Column74,Column75,Column76,Column77,Column78,Column79,Column80,Column81,Column82,Column83,Column84,Column85,Column86,Column87,Column88,Column89,Column90,Column91,Column92,Column93 FROM " + by + " ;", sQLiteConnection);
			try
			{
				sQLiteDataReader = sQLiteCommand.ExecuteReader();
				try
				{
					while (sQLiteDataReader.Read())
					{
						try
						{
							text = sQLiteDataReader["PageOrder"].ToString() + "^" + sQLiteDataReader["RptProperties"].ToString() + "^" + sQLiteDataReader["StartRow"].ToString() + "^" + sQLiteDataReader["StartColumn"].ToString() + "^" + sQLiteDataReader["Br01X"].ToString() + "^" + sQLiteDataReader["Br01Y"].ToString() + "^" + sQLiteDataReader["Br02X"].ToString() + "^" + sQLiteDataReader["Br02Y"].ToString() + "^" + sQLiteDataReader["Br03X"].ToString() + "^" + sQLiteDataReader["Br03Y"].ToString() + "^" + sQLiteDataReader["Br04X"].ToString() + "^" + sQLiteDataReader["Br04Y"].ToString() + "^" + sQLiteDataReader["BodyStartR"].ToString() + "^" + sQLiteDataReader["BodyStartC"].ToString() + "^" + sQLiteDataReader["XLSPageLand"].ToString() + "^" + sQLiteDataReader["PaperHeight"].ToString() + "^" + sQLiteDataReader["PaperWidth"].ToString() + "^" + sQLiteDataReader["FitToPage"].ToString() + "^" + sQLiteDataReader["HeaderSourceType"].ToString() + "^" + sQLiteDataReader["HeaderStarR"].ToString() + "^" + sQLiteDataReader["HeaderStarC"].ToString() + "^" + sQLiteDataReader["HeaderEndR"].ToString() + "^" + sQLiteDataReader["HeaderEndC"].ToString() + "^" + sQLiteDataReader["HeaderSelectSQL"].ToString() + "^" + sQLiteDataReader["HeaderSelectColumnName"].ToString() + "^" + sQLiteDataReader["HeaderPictFullpath"].ToString() + "^" + sQLiteDataReader["FooterSourceType"].ToString() + "^" + sQLiteDataReader["FooterStarR"].ToString() + "^" + sQLiteDataReader["FooterStarC"].ToString() + "^" + sQLiteDataReader["FooterEndR"].ToString() + "^" + sQLiteDataReader["FooterEndC"].ToString() + "^" + sQLiteDataReader["FooterSelectSQL"].ToString() + "^" + sQLiteDataReader["FooterSelectColumnName"].ToString() + "^" + sQLiteDataReader["FooterPictFullpath"].ToString() + "^" + sQLiteDataReader["FooterLeftEnd"].ToString() + "^" + sQLiteDataReader["FooterCenterEnd"].ToString() + "^" + sQLiteDataReader["FooterCenterPosEnd"].ToString() + "^" + sQLiteDataReader["FooterRightPosEnd"].ToString() + "^" + UnitConverter.SanitizeText(sQLiteDataReader["PageHeaderSourceType"].ToString()) + "^" + UnitConverter.SanitizeText(sQLiteDataReader["PageHeaderStarR"].ToString()) + "^" + sQLiteDataReader["PageHeaderStarC"].ToString() + "^" + sQLiteDataReader["PageHeaderEndR"].ToString() + "^" + sQLiteDataReader["PageHeaderEndC"].ToString() + "^" + sQLiteDataReader["PageHeaderSelectSQL"].ToString() + "^" + sQLiteDataReader["PageHeaderSelectColumnName"].ToString() + "^" + sQLiteDataReader["PageHeaderPictFullpath"].ToString() + "^" + sQLiteDataReader["PageFooterSourceType"].ToString() + "^" + sQLiteDataReader["PageFooterStarR"].ToString() + "^" + sQLiteDataReader["PageFooterStarC"].ToString() + "^" + sQLiteDataReader["PageFooterEndR"].ToString() + "^" + sQLiteDataReader["PageFooterEndC"].ToString() + "^" + sQLiteDataReader["PageFooterSelectSQL"].ToString() + "^" + sQLiteDataReader["PageFooterSelectColumnName"].ToString() + "^" + sQLiteDataReader["PageFooterPictFullpath"].ToString() + "^" + sQLiteDataReader["DateTextArrayX"].ToString() + "^" + sQLiteDataReader["DateTextArrayY"].ToString() + "^" + sQLiteDataReader["DateTextBold"].ToString() + "^" + sQLiteDataReader["DateTextAlingment"].ToString() + "^" + sQLiteDataReader["DateTextFontSize"].ToString() + "^" + sQLiteDataReader["DateTextFormat"].ToString() + "^" + sQLiteDataReader["BetaID"].ToString() + "^" + sQLiteDataReader["BetaValue"].ToString() + "^" + sQLiteDataReader["BetaID2"].ToString() + "^" + sQLiteDataReader["BetaValue2"].ToString() + "^" + sQLiteDataReader["GaID"].ToString() + "^" + sQLiteDataReader["GaValue"].ToString() + "^" + sQLiteDataReader["GaID2"].ToString() + "^" + sQLiteDataReader["GaValue2"].ToString() + "^" + sQLiteDataReader["Column69"].ToString() + "^" + sQLiteDataReader["Column70"].ToString() + "^" + sQLiteDataReader["Column71"].ToString() + "^" + sQLiteDataReader["Column72"].ToString() + "^" + sQLiteDataReader["Column73"].ToString() + "^" + sQLiteDataReader["Column74"].ToString() + "^" + sQLiteDataReader["Column75"].ToString() + "^" + sQLiteDataReader["Column76"].ToString() + "^" + sQLiteDataReader["Column77"].ToString() + "^" + sQLiteDataReader["Column78"].ToString() + "^" + sQLiteDataReader["Column79"].ToString() + "^" + sQLiteDataReader["Column80"].ToString() + "^" + sQLiteDataReader["Column81"].ToString() + "^" + sQLiteDataReader["Column82"].ToString() + "^" + sQLiteDataReader["Column83"].ToString() + "^" + sQLiteDataReader["Column84"].ToString() + "^" + sQLiteDataReader["Column85"].ToString() + "^" + sQLiteDataReader["Column86"].ToString() + "^" + sQLiteDataReader["Column87"].ToString() + "^" + sQLiteDataReader["Column88"].ToString() + "^" + sQLiteDataReader["Column89"].ToString() + "^" + sQLiteDataReader["Column90"].ToString() + "^" + sQLiteDataReader["Column91"].ToString() + "^" + sQLiteDataReader["Column92"].ToString() + "^" + sQLiteDataReader["Column93"].ToString();
							result[num] = result[num] + text;
							num++;
						}
						catch (Exception ex)
						{
							MessageBox.Show(ex.Message);
						}
					}
					sQLiteDataReader.Dispose();
				}
				finally
				{
					if (sQLiteDataReader != null)
					{
						sQLiteDataReader.Dispose();
					}
				}
				sQLiteCommand.Dispose();
			}
			finally
			{
				sQLiteCommand.Dispose();
			}
			if (sQLiteConnection.State != ConnectionState.Closed)
			{
				sQLiteConnection.Close();
			}
			sQLiteConnection.Dispose();
		}
		finally
		{
			sQLiteConnection.Dispose();
		}
		return result;
	}

	public static string ReadKeyValueList(string id, string by)
	{
		SQLiteDataReader sQLiteDataReader;
		SQLiteConnection sQLiteConnection;
		string text = string.Empty;
		sQLiteConnection = new SQLiteConnection("Data Source=" + id + ";Version=3");
		try
		{
			sQLiteConnection.Open();
			string cmdText = "SELECT ELE_PageOrder as PageOrder ,HeaderPictFullpath FROM " + by;
			string text2 = string.Empty;
			int num = 0;
			SQLiteCommand sQLiteCommand = new SQLiteCommand(cmdText, sQLiteConnection);
			try
			{
				sQLiteDataReader = sQLiteCommand.ExecuteReader();
				try
				{
					while (sQLiteDataReader.Read())
					{
						try
						{
							text2 = ((num != 0) ? ("^" + sQLiteDataReader["PageOrder"].ToString() + "^" + sQLiteDataReader["HeaderPictFullpath"].ToString()) : (sQLiteDataReader["PageOrder"].ToString() + "^" + sQLiteDataReader["HeaderPictFullpath"].ToString()));
							text += text2;
							num++;
						}
						catch (Exception ex)
						{
							DialogHelper2.ShowThreeFieldDialog(ex.Message, "MiCheckRideHC", "mscheckapp");
						}
					}
					sQLiteDataReader.Dispose();
				}
				finally
				{
					if (sQLiteDataReader != null)
					{
						sQLiteDataReader.Dispose();
					}
				}
				sQLiteCommand.Dispose();
			}
			finally
			{
				sQLiteCommand.Dispose();
			}
			if (sQLiteConnection.State != ConnectionState.Closed)
			{
				sQLiteConnection.Close();
			}
			sQLiteConnection.Dispose();
		}
		finally
		{
			sQLiteConnection.Dispose();
		}
		return text;
	}

	public static string ReadRecordFields(string id, string by, out string @do, out string @if, out string @in, out string @is, out string on, out string @or, out string @add, out string @and, out string @for, out string @get)
	{
		string result;
		SQLiteDataReader sQLiteDataReader;
		result = string.Empty;
		@do = string.Empty;
		@if = string.Empty;
		@in = string.Empty;
		@is = string.Empty;
		on = string.Empty;
		@or = string.Empty;
		@add = string.Empty;
		@and = string.Empty;
		@for = string.Empty;
		@get = string.Empty;
		SQLiteConnection sQLiteConnection = new SQLiteConnection("Data Source=" + id + ";Version=3");
		try
		{
			sQLiteConnection.Open();
			SQLiteCommand sQLiteCommand = new SQLiteCommand("select * from " + by, sQLiteConnection);
			try
			{
				using (sQLiteDataReader = sQLiteCommand.ExecuteReader())
				{
					if (sQLiteDataReader.Read())
					{
						try
						{
							result = sQLiteDataReader["PageName"].ToString();
							@do = sQLiteDataReader["PageSize"].ToString();
							@if = sQLiteDataReader["LeftMargin"].ToString();
							@in = sQLiteDataReader["RightMargin"].ToString();
							@is = sQLiteDataReader["TopMargin"].ToString();
							on = sQLiteDataReader["BottomMargin"].ToString();
							@or = sQLiteDataReader["FacingPage"].ToString();
							@add = sQLiteDataReader["BindMargin"].ToString();
							@and = sQLiteDataReader["PreWidth"].ToString();
							@for = sQLiteDataReader["PreHeight"].ToString();
							@get = sQLiteDataReader["IsEdit"].ToString();
						}
						catch (Exception ex)
						{
							MessageBox.Show(ex.Message);
						}
					}
					sQLiteDataReader.Dispose();
				}
				sQLiteCommand.Dispose();
			}
			finally
			{
				sQLiteCommand.Dispose();
			}
			if (sQLiteConnection.State != ConnectionState.Closed)
			{
				sQLiteConnection.Close();
			}
			sQLiteConnection.Dispose();
		}
		finally
		{
			sQLiteConnection.Dispose();
		}
		return result;
	}

	public static bool RecordExists(string id, string by, string @do)
	{
		string cmdText = "select count(*) from " + by + " where " + @do + " ;";
		return ExecuteScalarInt(id, cmdText) > 0;
	}
}
