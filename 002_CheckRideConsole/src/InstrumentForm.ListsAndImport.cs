/*
 * Reads stored settings, status values and record lists into this form's tables and list views,
 * imports encrypted record packages, and sets the instrument's display texts. Each read uses
 * DatabaseHelper when AppPaths.IsBusy is set and otherwise SqliteHelper on the file at
 * AppPaths.ReadingsPath. Results come back as one string, with '^' between rows and '|' between
 * fields. The list loaders clear a list view, split that string and add one item per row.
 * ImportFile decrypts and unpacks a package, merges its records one by one, re-encrypts the file
 * and reloads the history list. The display setters move onto the UI thread through Invoke when
 * called from another thread.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Security;
using System.IO;
using System.Drawing.Imaging;
using Microsoft.Win32;
using System.Data.SQLite;
using System.Collections;
using System.Collections.Generic;
using PerpetuumSoft.Instrumentation.Model;
using PerpetuumSoft.Instrumentation.Model.Specialized;

  public sealed partial class InstrumentForm : Form
  {
    /// <summary>
    /// Fills the ten-row RowTable arrays for the given key, either with fixed defaults or with
    /// values parsed from ten stored row strings.
    /// </summary>
    private void LoadSettings(string key)
    {
      // The ten row strings are out parameters of the read below. Each holds one table row as
      // seven '|'-separated fields.
      string row1Text = string.Empty;
      string row2Text = string.Empty;
      string row3Text = string.Empty;
      string row4Text = string.Empty;
      string row5Text = string.Empty;
      string row6Text = string.Empty;
      string row7Text = string.Empty;
      string row8Text = string.Empty;
      string row9Text = string.Empty;
      string row10Text = string.Empty;
      // The main result is split on '|' into the MapSettings entries. The backend is chosen by
      // AppPaths.IsBusy.
      string[] items = !AppPaths.IsBusy ? SqliteHelper.ReadRecordFields(AppPaths.ReadingsPath, key, out row1Text, out row2Text, out row3Text, out row4Text, out row5Text, out row6Text, out row7Text, out row8Text, out row9Text, out row10Text).Split('|') : DatabaseHelper.ReadRecordFields(key, out row1Text, out row2Text, out row3Text, out row4Text, out row5Text, out row6Text, out row7Text, out row8Text, out row9Text, out row10Text).Split('|');
      // An empty first entry means nothing is stored for this key. Splitting an empty string gives
      // one empty element, so this also covers an empty result.
      if (items[0].Length <= 0)
      {
        // The default branch replaces every array with a new ten-element one, so earlier contents
        // are discarded rather than changed in place.
        RowTable.Titles = new string[10]
        {
          StringLookup.zr(-1937037372),
          StringLookup.zr(-1937037372),
          StringLookup.zr(-1937037372),
          StringLookup.zr(-1937037372),
          StringLookup.zr(-1937037372),
          StringLookup.zr(-1937037372),
          StringLookup.zr(-1937037372),
          StringLookup.zr(-1937037372),
          StringLookup.zr(-1937037372),
          StringLookup.zr(-1937037372)
        };
        // All ten rows default to code 2.
        RowTable.Codes = new int[10]
        {
          2,
          2,
          2,
          2,
          2,
          2,
          2,
          2,
          2,
          2
        };
        RowTable.Hints = new string[10]
        {
          StringLookup.zr(-1937006021),
          StringLookup.zr(-1937006021),
          StringLookup.zr(-1937006021),
          StringLookup.zr(-1937006021),
          StringLookup.zr(-1937006021),
          StringLookup.zr(-1937006021),
          StringLookup.zr(-1937006021),
          StringLookup.zr(-1937006021),
          StringLookup.zr(-1937006021),
          StringLookup.zr(-1937006021)
        };
        RowTable.Notes = new string[10]
        {
          StringLookup.zr(-1937006021),
          StringLookup.zr(-1937006021),
          StringLookup.zr(-1937006021),
          StringLookup.zr(-1937006021),
          StringLookup.zr(-1937006021),
          StringLookup.zr(-1937006021),
          StringLookup.zr(-1937006021),
          StringLookup.zr(-1937006021),
          StringLookup.zr(-1937006021),
          StringLookup.zr(-1937006021)
        };
        // All ten rows default to a limit of 100.
        RowTable.Limits = new int[10]
        {
          100,
          100,
          100,
          100,
          100,
          100,
          100,
          100,
          100,
          100
        };
        // A new bool array starts all false, so no row is selected by default.
        RowTable.Selected = new bool[10];
        // All ten rows start active.
        RowTable.Active = new bool[10]
        {
          true,
          true,
          true,
          true,
          true,
          true,
          true,
          true,
          true,
          true
        };
      }
      else
      {
        // The list is cleared first so entries from an earlier key are not kept.
        MapSettings.Items.Clear();
        // Every split piece is added, including any empty ones between consecutive separators.
        for (int index = 0; index < ((IEnumerable<string>) items).Count<string>(); ++index)
          MapSettings.Items.Add((object) items[index]);
        // Each row string must have at least seven fields (indexes 0 to 6), or the indexing below
        // throws. For example, "n|True|False|h|t|2|100" gives note "n", active true, selected
        // false, hint "h", title "t", code 2 and limit 100.
        string[] row1 = row1Text.Split('|');
        string[] row2 = row2Text.Split('|');
        string[] row3 = row3Text.Split('|');
        string[] row4 = row4Text.Split('|');
        string[] row5 = row5Text.Split('|');
        string[] row6 = row6Text.Split('|');
        string[] row7 = row7Text.Split('|');
        string[] row8 = row8Text.Split('|');
        string[] row9 = row9Text.Split('|');
        string[] row10 = row10Text.Split('|');
        // Unlike the default branch, this branch writes into the existing arrays. They must
        // already exist and hold at least ten elements.
        RowTable.Notes[0] = row1[0];
        RowTable.Notes[1] = row2[0];
        RowTable.Notes[2] = row3[0];
        RowTable.Notes[3] = row4[0];
        RowTable.Notes[4] = row5[0];
        RowTable.Notes[5] = row6[0];
        RowTable.Notes[6] = row7[0];
        RowTable.Notes[7] = row8[0];
        RowTable.Notes[8] = row9[0];
        RowTable.Notes[9] = row10[0];
        // Convert.ToBoolean accepts "True" or "False" in any letter case. Any other text throws a
        // FormatException.
        RowTable.Active[0] = Convert.ToBoolean(row1[1]);
        RowTable.Active[1] = Convert.ToBoolean(row2[1]);
        RowTable.Active[2] = Convert.ToBoolean(row3[1]);
        RowTable.Active[3] = Convert.ToBoolean(row4[1]);
        RowTable.Active[4] = Convert.ToBoolean(row5[1]);
        RowTable.Active[5] = Convert.ToBoolean(row6[1]);
        RowTable.Active[6] = Convert.ToBoolean(row7[1]);
        RowTable.Active[7] = Convert.ToBoolean(row8[1]);
        RowTable.Active[8] = Convert.ToBoolean(row9[1]);
        RowTable.Active[9] = Convert.ToBoolean(row10[1]);
        RowTable.Selected[0] = Convert.ToBoolean(row1[2]);
        RowTable.Selected[1] = Convert.ToBoolean(row2[2]);
        RowTable.Selected[2] = Convert.ToBoolean(row3[2]);
        RowTable.Selected[3] = Convert.ToBoolean(row4[2]);
        RowTable.Selected[4] = Convert.ToBoolean(row5[2]);
        RowTable.Selected[5] = Convert.ToBoolean(row6[2]);
        RowTable.Selected[6] = Convert.ToBoolean(row7[2]);
        RowTable.Selected[7] = Convert.ToBoolean(row8[2]);
        RowTable.Selected[8] = Convert.ToBoolean(row9[2]);
        RowTable.Selected[9] = Convert.ToBoolean(row10[2]);
        RowTable.Hints[0] = row1[3];
        RowTable.Hints[1] = row2[3];
        RowTable.Hints[2] = row3[3];
        RowTable.Hints[3] = row4[3];
        RowTable.Hints[4] = row5[3];
        RowTable.Hints[5] = row6[3];
        RowTable.Hints[6] = row7[3];
        RowTable.Hints[7] = row8[3];
        RowTable.Hints[8] = row9[3];
        RowTable.Hints[9] = row10[3];
        RowTable.Titles[0] = row1[4];
        RowTable.Titles[1] = row2[4];
        RowTable.Titles[2] = row3[4];
        RowTable.Titles[3] = row4[4];
        RowTable.Titles[4] = row5[4];
        RowTable.Titles[5] = row6[4];
        RowTable.Titles[6] = row7[4];
        RowTable.Titles[7] = row8[4];
        RowTable.Titles[8] = row9[4];
        RowTable.Titles[9] = row10[4];
        // Codes and limits must be integer text. An empty or non-numeric field throws here.
        RowTable.Codes[0] = Convert.ToInt32(row1[5]);
        RowTable.Codes[1] = Convert.ToInt32(row2[5]);
        RowTable.Codes[2] = Convert.ToInt32(row3[5]);
        RowTable.Codes[3] = Convert.ToInt32(row4[5]);
        RowTable.Codes[4] = Convert.ToInt32(row5[5]);
        RowTable.Codes[5] = Convert.ToInt32(row6[5]);
        RowTable.Codes[6] = Convert.ToInt32(row7[5]);
        RowTable.Codes[7] = Convert.ToInt32(row8[5]);
        RowTable.Codes[8] = Convert.ToInt32(row9[5]);
        RowTable.Codes[9] = Convert.ToInt32(row10[5]);
        RowTable.Limits[0] = Convert.ToInt32(row1[6]);
        RowTable.Limits[1] = Convert.ToInt32(row2[6]);
        RowTable.Limits[2] = Convert.ToInt32(row3[6]);
        RowTable.Limits[3] = Convert.ToInt32(row4[6]);
        RowTable.Limits[4] = Convert.ToInt32(row5[6]);
        RowTable.Limits[5] = Convert.ToInt32(row6[6]);
        RowTable.Limits[6] = Convert.ToInt32(row7[6]);
        RowTable.Limits[7] = Convert.ToInt32(row8[6]);
        RowTable.Limits[8] = Convert.ToInt32(row9[6]);
        RowTable.Limits[9] = Convert.ToInt32(row10[6]);
      }
    }

    /// <summary>
    /// Reads one record for the key as a single '|'-separated string and copies chosen fields into
    /// SensorDefaults. Only the indexes read here are used; the rest are skipped.
    /// </summary>
    private void ParseStatusRecord(string key)
    {
      string record = !AppPaths.IsBusy ? SqliteHelper.ExportTable(AppPaths.ReadingsPath, key, StringLookup.zr(-1937003518), true) : DatabaseHelper.BuildReportRows(key, StringLookup.zr(-1937003518), true);
      // The record must have at least 75 fields, because index 74 is the highest one read below.
      string[] fields = record.Split('|');
      SensorDefaults.TemperatureHigh = fields[11] == string.Empty ? 0.0 : Convert.ToDouble(fields[11]);
      SensorDefaults.DisplayUnitA = fields[12];
      SensorDefaults.DisplayLabelA = fields[13];
      SensorDefaults.ThresholdLow = fields[14] == string.Empty ? 0.0 : Convert.ToDouble(fields[14]);
      SensorDefaults.StepC = fields[15] == string.Empty ? 0.0 : Convert.ToDouble(fields[15]);
      SensorDefaults.CycleC = fields[16] == string.Empty ? 0.0 : Convert.ToDouble(fields[16]);
      SensorDefaults.WindLimit = fields[17] == string.Empty ? 0.0 : Convert.ToDouble(fields[17]);
      SensorDefaults.HumidityLimit = fields[18] == string.Empty ? 0.0 : Convert.ToDouble(fields[18]);
      SensorDefaults.PressureReference = fields[27] == string.Empty ? 0.0 : Convert.ToDouble(fields[27]);
      SensorDefaults.LabelName = fields[41];
      SensorDefaults.LabelUnits = fields[42];
      // AlarmLatched is true only when field 43 equals this exact lookup string. Any other value,
      // including empty, gives false.
      SensorDefaults.AlarmLatched = fields[43] == StringLookup.zr(-1937003510);
      SensorDefaults.ThresholdHigh = fields[70] == string.Empty ? 0.0 : Convert.ToDouble(fields[70]);
      SensorDefaults.StepD = fields[72] == string.Empty ? 0.0 : Convert.ToDouble(fields[72]);
      SensorDefaults.OffsetD = fields[73] == string.Empty ? 0.0 : Convert.ToDouble(fields[73]);
      SensorDefaults.OffsetE = fields[74] == string.Empty ? 0.0 : Convert.ToDouble(fields[74]);
      // Chooses ThresholdBase from the display label: the five known labels give 0, 2, 4, 6 or 8.
      // A label that matches none of them leaves ThresholdBase at its previous value.
      if (SensorDefaults.DisplayLabelA == StringLookup.zr(-1936990764))
        SensorDefaults.ThresholdBase = 0.0;
      else if (SensorDefaults.DisplayLabelA == StringLookup.zr(-1937032739))
        SensorDefaults.ThresholdBase = 2.0;
      else if (SensorDefaults.DisplayLabelA == StringLookup.zr(-1937032757))
        SensorDefaults.ThresholdBase = 4.0;
      else if (SensorDefaults.DisplayLabelA == StringLookup.zr(-1937032767))
        SensorDefaults.ThresholdBase = 6.0;
      else if (SensorDefaults.DisplayLabelA == StringLookup.zr(-1937032705))
        SensorDefaults.ThresholdBase = 8.0;
    }

    /// <summary>
    /// Mouse handler that flips ResultsPanel between shown and hidden.
    /// </summary>
    private void ToggleOverlay(object sender, MouseEventArgs e)
    {
      if (ResultsPanel.Visible)
      {
        ResultsPanel.Visible = false;
      }
      else
      {
        ResultsPanel.Visible = true;
        // When the panel is shown, DetailsTextBox is moved to the back of the z-order so it cannot
        // draw over the panel.
        DetailsTextBox.SendToBack();
      }
    }

    private void HideOverlay(object sender, MouseEventArgs e) => ResultsPanel.Visible = false;

    /// <summary>
    /// Starts a lookup only when Return is pressed, passing the text of the two input boxes. All
    /// other keys are ignored.
    /// </summary>
    private void OnSearchKeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode != Keys.Return)
        return;
      RunLookup(cpu.Text, CodeTextBox.Text);
    }

    /// <summary>
    /// Rebuilds historyList from all stored records. Each item shows field 1, field 58 and a
    /// reformatted timestamp, and keeps the record id (field 0) in its fourth column.
    /// </summary>
    private void RefreshHistory()
    {
      // The wait cursor covers the read. If any parse below throws, the cursor is not reset.
      Cursor = Cursors.WaitCursor;
      historyList.Items.Clear();
      // An empty key reads every row. Rows are split on '^'.
      string[] rows = (AppPaths.IsBusy ? DatabaseHelper.BuildReportRows(string.Empty, StringLookup.zr(-1937002871), true) : SqliteHelper.ExportTable(AppPaths.ReadingsPath, string.Empty, StringLookup.zr(-1937002871), true)).Split('^');
      // An empty result splits into a single empty string, so checking rows[0] is what tells "no
      // rows" apart from real data.
      if (rows.Count<string>() > 0 && rows[0] != string.Empty)
      {
        foreach (string row in rows)
        {
          string[] fields = row.Split('|');
          ListViewItem listViewItem = new ListViewItem();
          listViewItem.Text = fields[1];
          listViewItem.SubItems.Add(fields[58]);
          // The timestamp must match the lookup format exactly; ParseExact throws a
          // FormatException otherwise. A null provider means the current culture.
          DateTime dateTime = DateTime.ParseExact(fields[3], StringLookup.zr(-1936992927), null);
          listViewItem.SubItems.Add(dateTime.ToString(StringLookup.zr(-1937026745)));
          // DeleteSelectedHistory reads the record id back from this fourth column (SubItems[3]).
          listViewItem.SubItems.Add(fields[0]);
          historyList.Items.Add(listViewItem);
        }
      }
      Cursor = Cursors.Default;
    }

    /// <summary>
    /// Rebuilds MainList from all records matching the lookup filter. Each item shows fields 1, 3
    /// and 2, in that order, then the id from field 0.
    /// </summary>
    private void RefreshDetails()
    {
      Cursor = Cursors.WaitCursor;
      MainList.Items.Clear();
      string[] rows = (AppPaths.IsBusy ? DatabaseHelper.ReadRecordList(string.Empty, StringLookup.zr(-1936986035)) : SqliteHelper.FetchFilteredRecords(AppPaths.ReadingsPath, string.Empty, StringLookup.zr(-1936986035))).Split('^');
      if (rows.Count<string>() > 0 && rows[0] != string.Empty)
      {
        foreach (string row in rows)
        {
          string[] fields = row.Split('|');
          ListViewItem listViewItem = new ListViewItem();
          listViewItem.Text = fields[1];
          listViewItem.SubItems.Add(fields[3]);
          listViewItem.SubItems.Add(fields[2]);
          listViewItem.SubItems.Add(fields[0]);
          MainList.Items.Add(listViewItem);
        }
      }
      Cursor = Cursors.Default;
    }

    /// <summary>
    /// Fills eventList with the rows linked to one record id. Each row is a timestamp and a value,
    /// and the timestamp is reformatted for display.
    /// </summary>
    private void LoadEvents(int recordId)
    {
      Cursor = Cursors.WaitCursor;
      eventList.Items.Clear();
      string[] rows = (AppPaths.IsBusy ? DatabaseHelper.ReadSummaryList(recordId.ToString()) : SqliteHelper.FetchNameValuePairs(AppPaths.ReadingsPath, recordId.ToString())).Split('^');
      if (rows.Count<string>() > 0 && rows[0] != string.Empty)
      {
        foreach (string row in rows)
        {
          string[] fields = row.Split('|');
          ListViewItem listViewItem = new ListViewItem();
          DateTime dateTime = DateTime.ParseExact(fields[0], StringLookup.zr(-1936992927), null);
          listViewItem.Text = dateTime.ToString(StringLookup.zr(-1937026745));
          listViewItem.SubItems.Add(fields[1]);
          eventList.Items.Add(listViewItem);
        }
      }
      Cursor = Cursors.Default;
    }

    /// <summary>
    /// Fills HistoryList with one record's rows. The column order is field 0, the reformatted
    /// timestamp from field 1, then fields 2 and 3.
    /// </summary>
    private void LoadEntries(int recordId)
    {
      Cursor = Cursors.WaitCursor;
      HistoryList.Items.Clear();
      string[] rows = (AppPaths.IsBusy ? DatabaseHelper.ReadRecordsByFilter(recordId.ToString()) : SqliteHelper.FetchRecordSummaries(AppPaths.ReadingsPath, recordId.ToString())).Split('^');
      if (rows.Count<string>() > 0 && rows[0] != string.Empty)
      {
        foreach (string row in rows)
        {
          string[] fields = row.Split('|');
          ListViewItem listViewItem = new ListViewItem();
          listViewItem.Text = fields[0];
          DateTime dateTime = DateTime.ParseExact(fields[1], StringLookup.zr(-1936992927), null);
          listViewItem.SubItems.Add(dateTime.ToString(StringLookup.zr(-1937026745)));
          listViewItem.SubItems.Add(fields[2]);
          listViewItem.SubItems.Add(fields[3]);
          HistoryList.Items.Add(listViewItem);
        }
      }
      Cursor = Cursors.Default;
    }

    /// <summary>
    /// Checks the CheckList items named by the stored values for the record. It only ever sets
    /// Checked to true, so items that are already checked stay checked.
    /// </summary>
    private void LoadCheckedItems(int recordId)
    {
      Cursor = Cursors.WaitCursor;
      HistoryList.Items.Clear();
      string[] rows = (AppPaths.IsBusy ? DatabaseHelper.ReadColumnValues(recordId.ToString()) : SqliteHelper.FetchColumnValues(AppPaths.ReadingsPath, recordId.ToString())).Split('^');
      if (rows.Count<string>() > 0 && rows[0] != string.Empty)
      {
        foreach (string row in rows)
        {
          string[] fields = row.Split('|');
          // Matching uses the first field of each row. Only the first item found is checked, and a
          // value with no match is skipped.
          ListViewItem listViewItem = CheckList.FindItemWithText(fields[0]);
          if (listViewItem != null)
            listViewItem.Checked = true;
        }
      }
      Cursor = Cursors.Default;
    }

    /// <summary>
    /// Imports records from a package chosen by the user. The file is decrypted in place, unpacked,
    /// and its records are merged into the current store. The file is then encrypted again, whether
    /// the import succeeded or not.
    /// </summary>
    private void ImportFile(object sender, EventArgs e)
    {
      bool success = true;
      DialogResult dialogResult = openFileDialog.ShowDialog();
      // Stays 0 when the choice dialog is cancelled, so the import still runs with the first
      // option.
      int choice = 0;
      if (dialogResult == DialogResult.OK)
      {
        ChoiceDialog choiceDialog = new ChoiceDialog();
        if (choiceDialog.ShowDialog() == DialogResult.OK)
          choice = choiceDialog.GetSelectedIndex();
        string fileName = openFileDialog.FileName;
        // Temporary path with the same name and a different extension. It receives the output of
        // both decryption and re-encryption before being moved over the original.
        string path = Path.ChangeExtension(fileName, StringLookup.zr(-1937026689));
        int imported = 0;
        int skipped = 0;
        if (Encryption.DecryptFile(fileName, path))
        {
          // The decrypted copy replaces the original file, so the package is left unencrypted on
          // disk until the final re-encrypt step.
          if (File.Exists(fileName))
            File.Delete(fileName);
          File.Move(path, fileName);

          try
          {
            // If extraction throws, the file is encrypted back into place and success is set to
            // false. The method then ends without importing or refreshing.
            ZipExtractor.ExtractZip(fileName, AppPaths.DataFolder + StringLookup.zr(-1937026699));
          }
          catch (Exception ex)
          {
            DialogHelper2.ShowThreeFieldDialog(ex.Message, StringLookup.zr(-1937006376), StringLookup.zr(-1937002819));
            success = false;
            if (Encryption.EncryptFile(fileName, path))
            {
              if (File.Exists(fileName))
                File.Delete(fileName);
              File.Move(path, fileName);
            }
          }
          if (success)
          {
            // Stays true when the import database has no PIN, or does not exist, so no prompt is
            // shown in those cases.
            bool pinAccepted = true;
            // Extracted files matching the two patterns are moved into the destination folder. A
            // file whose name already exists there is left in the extract folder and not
            // overwritten.
            foreach (string file in Directory.GetFiles(AppPaths.DataFolder + StringLookup.zr(-1937041623), StringLookup.zr(-1937026719)))
            {
              if (!File.Exists(AppPaths.DataFolder + StringLookup.zr(-1937033662) + Path.GetFileName(file)))
                File.Move(file, AppPaths.DataFolder + StringLookup.zr(-1937033662) + Path.GetFileName(file));
            }
            foreach (string file in Directory.GetFiles(AppPaths.DataFolder + StringLookup.zr(-1937041623), StringLookup.zr(-1937026915)))
            {
              if (!File.Exists(AppPaths.DataFolder + StringLookup.zr(-1937033662) + Path.GetFileName(file)))
                File.Move(file, AppPaths.DataFolder + StringLookup.zr(-1937033662) + Path.GetFileName(file));
            }
            string importDb = AppPaths.DataFolder + StringLookup.zr(-1937026935);
            if (File.Exists(importDb))
              SqliteHelper.SeedDefaultRecords(importDb);
            if (File.Exists(importDb))
            {
              string pin;
              string secondField;
              string thirdField;
              // The first record supplies the package PIN. An empty PIN means no prompt is needed.
              SqliteHelper.ReadFirstRecord(importDb, out pin, out secondField, out thirdField);
              if (pin.Length > 0)
              {
                PinEntryForm pinForm = new PinEntryForm();
                pinForm.ShowDialog();
                // The typed PIN must equal the stored one exactly. Otherwise nothing is imported
                // and the rejection message is shown.
                pinAccepted = pin == pinForm.GetPin();
                pinForm.Dispose();
              }
            }
            if (pinAccepted)
            {
              int[] ids;
              string[] names;
              string[] details;
              // success is shared by every record and every step below. Once any call returns
              // false, the remaining steps and all later records skip their Try calls, and
              // imported stops growing.
              success = SqliteHelper.TryGetAllRows(importDb, out ids, out names, out details);
              Cursor.Current = Cursors.WaitCursor;
              // Each row is matched to an existing record by its name and detail pair. A new
              // record is imported straight away; an existing one is replaced only if the user
              // agrees.
              for (int index = 0; index < ((IEnumerable<int>) ids).Count<int>(); ++index)
              {
                bool isNew = !AppPaths.IsBusy ? !SqliteHelper.RecordExists(AppPaths.ReadingsPath, names[index], details[index]) : !DatabaseHelper.HasRecord(names[index], details[index]);
                if (isNew)
                {
                  if (AppPaths.IsBusy)
                  {
                    // The steps run in a fixed order, and each one runs only if all earlier steps
                    // succeeded. choice is passed only to the first step.
                    if (success)
                      success = DatabaseHelper.TrySetCurrentIndex(ids[index], importDb, choice);
                    if (success)
                      success = DatabaseHelper.TrySaveRecord(ids[index], importDb);
                    if (success)
                      success = DatabaseHelper.TryAssignGroupOne(ids[index], importDb);
                    if (success)
                      success = DatabaseHelper.TryAssignGroupTwo(ids[index], importDb);
                    if (success)
                      success = DatabaseHelper.TryAssignGroupThree(ids[index], importDb);
                    if (success)
                      success = DatabaseHelper.TryAssignGroupFour(ids[index], importDb);
                    if (success)
                      success = DatabaseHelper.TryAssignGroupFive(ids[index], importDb);
                    if (success)
                      success = DatabaseHelper.TryAssignGroupSix(ids[index], importDb);
                    // Runs after every new record, even when a step failed.
                    DatabaseHelper.ProcessPendingRecords(AppPaths.SelectedIndex.ToString());
                  }
                  else
                  {
                    if (success)
                      success = SqliteHelper.TrySetValue(ids[index], importDb, AppPaths.ReadingsPath, choice);
                    if (success)
                      success = SqliteHelper.TryLoadItem(ids[index], importDb, AppPaths.ReadingsPath);
                    if (success)
                      success = SqliteHelper.TrySyncList(ids[index], importDb, AppPaths.ReadingsPath);
                    if (success)
                      success = SqliteHelper.TrySyncGroup(ids[index], importDb, AppPaths.ReadingsPath);
                    if (success)
                      success = SqliteHelper.TrySyncBatch(ids[index], importDb, AppPaths.ReadingsPath);
                    if (success)
                      success = SqliteHelper.TrySyncSet(ids[index], importDb, AppPaths.ReadingsPath);
                    if (success)
                      success = SqliteHelper.TrySyncMap(ids[index], importDb, AppPaths.ReadingsPath);
                    if (success)
                      success = SqliteHelper.TrySyncRange(ids[index], importDb, AppPaths.ReadingsPath);
                    // Same step chain as the DatabaseHelper branch, but copying from the import
                    // database into the file at AppPaths.ReadingsPath.
                    SqliteHelper.ReplaceAndReinsert(AppPaths.ReadingsPath, AppPaths.SelectedIndex.ToString());
                  }
                  if (success)
                    ++imported;
                }
                else if (DialogHelper2.ShowTextDialog(StringLookup.zr(-1937026896) + names[index] + StringLookup.zr(-1937026911), StringLookup.zr(-1937026821)) == DialogResult.Yes)
                {
                  string existingKey;
                  if (AppPaths.IsBusy)
                  {
                    // The key of the existing record is read before it is removed, because the
                    // final call after the import steps needs it.
                    existingKey = DatabaseHelper.ReadStringField(names[index], details[index]);
                    // The removal call depends on both AutoSave and ShowGrid, matching the branch
                    // in DeleteSelectedHistory.
                    if (AppEnvironment.AutoSave && AppEnvironment.ShowGrid)
                      success = DatabaseHelper.RemoveRecord2(existingKey);
                    else
                      success = DatabaseHelper.DeleteBatch(existingKey);
                    if (success)
                      success = DatabaseHelper.TrySetCurrentIndex(ids[index], importDb, choice);
                    if (success)
                      success = DatabaseHelper.TrySaveRecord(ids[index], importDb);
                    if (success)
                      success = DatabaseHelper.TryAssignGroupOne(ids[index], importDb);
                    if (success)
                      success = DatabaseHelper.TryAssignGroupTwo(ids[index], importDb);
                    if (success)
                      success = DatabaseHelper.TryAssignGroupThree(ids[index], importDb);
                    if (success)
                      success = DatabaseHelper.TryAssignGroupFour(ids[index], importDb);
                    if (success)
                      success = DatabaseHelper.TryAssignGroupFive(ids[index], importDb);
                    if (success)
                      success = DatabaseHelper.TryAssignGroupSix(ids[index], importDb);
                    DatabaseHelper.ProcessPendingRecords(AppPaths.SelectedIndex.ToString());
                    // After the new copy is imported, the old key is passed, together with the
                    // selected index, to a last delete call.
                    DatabaseHelper.DeleteRecordByKey(existingKey, AppPaths.SelectedIndex.ToString());
                  }
                  else
                  {
                    // Same replace sequence as the DatabaseHelper branch, using the SqliteHelper
                    // calls on the readings file.
                    existingKey = SqliteHelper.ReadStringValue(AppPaths.ReadingsPath, names[index], details[index]);
                    if (AppEnvironment.AutoSave && AppEnvironment.ShowGrid)
                      success = SqliteHelper.ExecuteStatement(AppPaths.ReadingsPath, existingKey);
                    else
                      success = SqliteHelper.DeleteItem2(AppPaths.ReadingsPath, existingKey);
                    if (success)
                      success = SqliteHelper.TrySetValue(ids[index], importDb, AppPaths.ReadingsPath, choice);
                    if (success)
                      success = SqliteHelper.TryLoadItem(ids[index], importDb, AppPaths.ReadingsPath);
                    if (success)
                      success = SqliteHelper.TrySyncList(ids[index], importDb, AppPaths.ReadingsPath);
                    if (success)
                      success = SqliteHelper.TrySyncGroup(ids[index], importDb, AppPaths.ReadingsPath);
                    if (success)
                      success = SqliteHelper.TrySyncBatch(ids[index], importDb, AppPaths.ReadingsPath);
                    if (success)
                      success = SqliteHelper.TrySyncSet(ids[index], importDb, AppPaths.ReadingsPath);
                    if (success)
                      success = SqliteHelper.TrySyncMap(ids[index], importDb, AppPaths.ReadingsPath);
                    if (success)
                      success = SqliteHelper.TrySyncRange(ids[index], importDb, AppPaths.ReadingsPath);
                    SqliteHelper.ReplaceAndReinsert(AppPaths.ReadingsPath, AppPaths.SelectedIndex.ToString());
                    SqliteHelper.RunUpdate(AppPaths.ReadingsPath, existingKey, AppPaths.SelectedIndex.ToString());
                  }
                  if (success)
                    ++imported;
                }
                else
                  ++skipped;
              }
              Cursor.Current = Cursors.Default;
              // The summary shows the imported and skipped counts. For example, 5 rows with 3
              // imported and 2 declined give 3 and 2. If any step failed, a generic failure
              // message is shown instead.
              if (success)
              {
                DialogHelper2.ShowThreeFieldDialog(StringLookup.zr(-1937026846) + imported.ToString() + StringLookup.zr(-1937027024) + skipped.ToString(), StringLookup.zr(-1937026821), StringLookup.zr(-1937022060));
              }
              else
              {
                DialogHelper2.ShowThreeFieldDialog(StringLookup.zr(-1937027034), StringLookup.zr(-1937026821), StringLookup.zr(-1937002819));
              }
            }
            else
            {
              DialogHelper2.ShowThreeFieldDialog(StringLookup.zr(-1937026950), StringLookup.zr(-1937026821), StringLookup.zr(-1937002819));
            }
            // The extracted import database is deleted whatever the outcome.
            if (File.Exists(importDb))
              File.Delete(importDb);
            // The package is encrypted back over the original name. If that fails, both the
            // temporary and the decrypted files are deleted, so the package is gone from disk.
            if (Encryption.EncryptFile(fileName, path))
            {
              if (File.Exists(fileName))
                File.Delete(fileName);
              File.Move(path, fileName);
            }
            else
            {
              DialogHelper2.ShowThreeFieldDialog(StringLookup.zr(-1937026971), StringLookup.zr(-1937026821), StringLookup.zr(-1937002819));
              if (File.Exists(path))
                File.Delete(path);
              if (File.Exists(fileName))
                File.Delete(fileName);
            }
            // The history list is reloaded so imported records appear.
            RefreshHistory();
            return;
          }
        }
        else
        {
          // When decryption fails, any partial temporary file is removed. Errors from that delete
          // are ignored so the failure message is still shown.
          try
          {
            if (File.Exists(path))
              File.Delete(path);
          }
          catch
          {
          }
          DialogHelper2.ShowThreeFieldDialog(StringLookup.zr(-1937026121), StringLookup.zr(-1937026821), StringLookup.zr(-1937002819));
        }
      }
    }

    /// <summary>
    /// Deletes the first selected history entry after the user confirms. The id comes from the
    /// fourth column that RefreshHistory filled from field 0.
    /// </summary>
    private void DeleteSelectedHistory(object sender, EventArgs e)
    {
      if (historyList.SelectedItems.Count <= 0)
        return;
      string text = historyList.SelectedItems[0].SubItems[0].Text;
      // The id column must hold integer text, or Convert.ToInt32 throws.
      int recordId = Convert.ToInt32(historyList.SelectedItems[0].SubItems[3].Text);
      // Ids below 0 are ignored. So is any answer other than Yes.
      if (recordId <= -1 || DialogHelper2.ShowTextDialog(StringLookup.zr(-1937026051) + text + StringLookup.zr(-1937047174), StringLookup.zr(-1937006376)) != DialogResult.Yes)
        return;
      // With AutoSave and ShowGrid both set, two calls are made on the chosen backend. Otherwise a
      // single batch or item delete is used.
      if (AppEnvironment.AutoSave && AppEnvironment.ShowGrid)
      {
        if (AppPaths.IsBusy)
        {
          DatabaseHelper.RemoveRecord2(recordId.ToString());
          DatabaseHelper.PurgeRecord(recordId.ToString());
        }
        else
        {
          SqliteHelper.ExecuteStatement(AppPaths.ReadingsPath, recordId.ToString());
          SqliteHelper.DeleteItem(AppPaths.ReadingsPath, recordId.ToString());
        }
      }
      else if (AppPaths.IsBusy)
        DatabaseHelper.DeleteBatch(recordId.ToString());
      else
        SqliteHelper.DeleteItem2(AppPaths.ReadingsPath, recordId.ToString());
      // The list is reloaded so the deleted entry disappears.
      RefreshHistory();
    }

    /// <summary>
    /// Sets the text of one named DigitalText element inside the instrument widget. When called off
    /// the UI thread it re-invokes itself through Invoke. The named element must be a DigitalText,
    /// since the cast yields null for any other type.
    /// </summary>
    private void SetDisplayText(string text)
    {
      if (instrumentWidget.InvokeRequired)
      {
        InstrumentForm.NameAction nameAction = new InstrumentForm.NameAction(SetDisplayText);
        this.Invoke(nameAction, text);
      }
      else
        (((Element) instrumentWidget.Instrument).GetObject(StringLookup.zr(-1937026284)) as DigitalText).Text = text;
    }

    /// <summary>
    /// Same pattern as SetDisplayText, for a second named DigitalText element.
    /// </summary>
    private void SetStatusText(string text)
    {
      if (instrumentWidget.InvokeRequired)
      {
        InstrumentForm.LabelAction labelAction = new InstrumentForm.LabelAction(SetStatusText);
        this.Invoke(labelAction, text);
      }
      else
        (((Element) instrumentWidget.Instrument).GetObject(StringLookup.zr(-1937026241)) as DigitalText).Text = text;
    }

    /// <summary>
    /// Clears the display text, the status text, or both. Passing false for both does nothing.
    /// </summary>
    private void UpdateDisplays(bool clearDisplay, bool clearStatus)
    {
      if (clearDisplay)
        SetDisplayText(string.Empty);
      if (!clearStatus)
        return;
      SetStatusText(string.Empty);
    }

    /// <summary>
    /// Passes -1 to both calls. For SetOutputText this clears outputBox and shows no response.
    /// </summary>
    private void ResetDisplays()
    {
      ShowRecordDetails(-1);
      SetOutputText(-1);
    }

    /// <summary>
    /// For a valid index, stores the entry's NameA as the status text and shows it as the title.
    /// For -1 only the title is cleared, and RuntimeState.StatusText keeps its old value.
    /// </summary>
    private void ShowSelectedRecord(int index)
    {
      if (index > -1)
      {
        RuntimeState.StatusText = ((RecordData) Lists.First[index]).NameA;
        SetTitleText(((RecordData) Lists.First[index]).NameA);
      }
      else
        SetTitleText(string.Empty);
    }

    /// <summary>
    /// Shows the entry's NameA as the description, or clears it for a negative index.
    /// </summary>
    private void ShowSelectedNotes(int index)
    {
      if (index > -1)
        SetDescriptionText(((RecordData) Lists.First[index]).NameA);
      else
        SetDescriptionText(string.Empty);
    }

    /// <summary>
    /// index must be valid in Lists.First, because there is no negative check here. An empty NameE
    /// leaves the display text unchanged.
    /// </summary>
    private void ShowSelectedValues(int index)
    {
      if (((RecordData) Lists.First[index]).NameE != string.Empty)
        SetDisplayText(((RecordData) Lists.First[index]).NameE);
      if (((RecordData) Lists.First[index]).NameF != string.Empty)
      {
        SetStatusText(((RecordData) Lists.First[index]).NameF);
      }
      else
      {
        // An empty NameF is filled from the previous entry and written back into the list, so it
        // carries forward. For example, if entry 0 has "X" and entries 1 and 2 are empty, showing
        // 1 and then 2 gives both "X". Index 0, or an empty previous entry, leaves the status
        // unchanged.
        if (index <= 0 || ((RecordData) Lists.First[index - 1]).NameF == string.Empty)
          return;
        ((RecordData) Lists.First[index]).NameF = ((RecordData) Lists.First[index - 1]).NameF;
        SetStatusText(((RecordData) Lists.First[index]).NameF);
      }
    }

    /// <summary>
    /// Clears outputBox and then, for an index of 0 or more, shows RuntimeState.ResponseText. Off
    /// the UI thread it re-invokes itself through Invoke.
    /// </summary>
    private void SetOutputText(int index)
    {
      if (instrumentWidget.InvokeRequired)
      {
        InstrumentForm.IndexAction indexAction = new InstrumentForm.IndexAction(SetOutputText);
        this.Invoke(indexAction, index);
      }
      else
      {
        outputBox.Text = string.Empty;
        // Processes pending messages so the cleared box can repaint before the new text is set.
        Application.DoEvents();
        if (index <= -1)
          return;
        outputBox.Text = RuntimeState.ResponseText;
      }
    }
  }
