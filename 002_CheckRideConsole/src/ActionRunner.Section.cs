// Loading a scenario's steps, with their checks, conditions and triggers, into the runner's lists (from its first step), the session loop's step check, and clearing what a session collects.
public sealed partial class ActionRunner {
	public static void LoadSection(string sIn) {
		string[] sRows;
		if (AppPaths.IsBusy) sRows = DatabaseHelper.ReadRowArray(sIn); else sRows = SqliteHelper.ReadRecords(AppPaths.ReadingsPath, sIn);
		LoadBearingRecords(sRows);
		LoadPrimaryRecords(AppPaths.IsBusy ? DatabaseHelper.LoadDetailRows(sIn) : SqliteHelper.ReadExtendedRecords(AppPaths.ReadingsPath, sIn));
		LoadSecondaryRecords(AppPaths.IsBusy ? DatabaseHelper.LoadSummaryRows(sIn) : SqliteHelper.LoadRecordRows(AppPaths.ReadingsPath, sIn));
		LoadTertiaryRecords(AppPaths.IsBusy ? DatabaseHelper.LoadLegacyRows(sIn) : SqliteHelper.LoadRecordRowsShowErrors(AppPaths.ReadingsPath, sIn));
		LoadEntryList(sIn);
		RuntimeState.RetryCount = Lists.First.Count;
		RuntimeState.ErrorCount = 0;
	}
	// The session loop asks whether the current step's entry conditions hold (the elapsed ticks are the loop's own).
	public static bool Evaluate(int index, int ticks) {
		string expectedText, actualText, hintText;
		return MatchObservation(index, out expectedText, out actualText, out hintText);
	}
	public static void ResetCollections() {
		EventList.Events.Clear();
		ItemList.Items.Clear();
	}
}
