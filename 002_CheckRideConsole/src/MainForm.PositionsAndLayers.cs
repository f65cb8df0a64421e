/*
 * Handlers on the main form keep a list of imported entries in step with numbered INI sections and
 * reset one numbered group of stored values. Entry i in ItemList always pairs with the INI section
 * named by a fixed prefix plus i, holding seven keys. The add, delete and move-up handlers each
 * rewrite those sections so that the pairing still holds after the list changes. The reset handler
 * picks one of 36 static value holders by the number in SlotSelector, blanks its fields and then
 * asks InstrumentForm to report all values. Every caption, key, default value and pattern comes
 * from StringLookup by numeric id.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

public sealed partial class MainForm : Form
{
  /// <summary>
  /// After a Yes answer, clears the stored group chosen by SlotSelector and then reports all
  /// values. Any other answer leaves everything unchanged.
  /// </summary>
  private void OnResetClicked(object sender, EventArgs e)
  {
    // The question text is built from two looked-up parts with the slot number between them.
    // Closing the box or answering No returns before any field is touched.
    if (MessageBox.Show(StringLookup.Get(-1937059469) + this.SlotSelector.Value.ToString() + StringLookup.Get(-1937047174), StringLookup.Get(-1937059694), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
      return;
    // Each branch compares the decimal slot value with one number from 1 to 36, and each number
    // selects one static holder. Decimal equality is numeric, so a value of 1.0 matches this
    // branch as well as 1. A value outside 1 to 36 matches no branch and resets nothing.
    if (this.SlotSelector.Value == Decimal.One)
    {
      // Every branch follows the same pattern for its holder. Two text fields become empty, one
      // text field gets the looked-up default, and nine numeric fields become 0.0. For slot 1 that
      // gives SiteCode and SiteName empty, SiteRegion the default, and all offsets, coordinates
      // and ElevationLimit zero.
      LocationSettings.SiteCode = string.Empty;
      // The same looked-up string id is the reset value for the third text field in every branch,
      // so all 36 holders end with the same text there.
      LocationSettings.SiteRegion = StringLookup.Get(-1937005419);
      LocationSettings.OffsetC = 0.0;
      LocationSettings.OffsetA = 0.0;
      LocationSettings.ElevationLimit = 0.0;
      LocationSettings.LatitudeB = 0.0;
      LocationSettings.LongitudeB = 0.0;
      LocationSettings.LatitudeA = 0.0;
      LocationSettings.LongitudeA = 0.0;
      LocationSettings.SiteName = string.Empty;
      LocationSettings.OffsetB = 0.0;
      LocationSettings.OffsetD = 0.0;
    }
    else if (this.SlotSelector.Value == new Decimal(2))
    {
      // Slot 2 resets ExtentDefaults in the same pattern. FooterLabel and HeaderLabel become
      // empty, NoteLabel gets the shared default, and the nine size and style numbers become 0.0.
      ExtentDefaults.FooterLabel = string.Empty;
      ExtentDefaults.NoteLabel = StringLookup.Get(-1937005419);
      ExtentDefaults.LineWidth = 0.0;
      ExtentDefaults.Width = 0.0;
      ExtentDefaults.Radius = 0.0;
      ExtentDefaults.Offset = 0.0;
      ExtentDefaults.Spacing = 0.0;
      ExtentDefaults.Height = 0.0;
      ExtentDefaults.Depth = 0.0;
      ExtentDefaults.HeaderLabel = string.Empty;
      ExtentDefaults.Padding = 0.0;
      ExtentDefaults.Opacity = 0.0;
    }
    else if (this.SlotSelector.Value == new Decimal(3))
    {
      TertiaryDefaults.DefaultTextTwo = string.Empty;
      TertiaryDefaults.DefaultTextThree = StringLookup.Get(-1937005419);
      TertiaryDefaults.DefaultValueSeven = 0.0;
      TertiaryDefaults.DefaultValueOne = 0.0;
      TertiaryDefaults.DefaultValueEight = 0.0;
      TertiaryDefaults.DefaultValueFour = 0.0;
      TertiaryDefaults.DefaultValueFive = 0.0;
      TertiaryDefaults.DefaultValueTwo = 0.0;
      TertiaryDefaults.DefaultValueThree = 0.0;
      TertiaryDefaults.DefaultTextOne = string.Empty;
      TertiaryDefaults.DefaultValueSix = 0.0;
      TertiaryDefaults.DefaultValueNine = 0.0;
    }
    else if (this.SlotSelector.Value == new Decimal(4))
    {
      RecordOne.RecordCode = string.Empty;
      RecordOne.RecordNote = StringLookup.Get(-1937005419);
      RecordOne.Measure7 = 0.0;
      RecordOne.Measure1 = 0.0;
      RecordOne.Measure8 = 0.0;
      RecordOne.Measure4 = 0.0;
      RecordOne.Measure5 = 0.0;
      RecordOne.Measure2 = 0.0;
      RecordOne.Measure3 = 0.0;
      RecordOne.RecordName = string.Empty;
      RecordOne.Measure6 = 0.0;
      RecordOne.Measure9 = 0.0;
    }
    else if (this.SlotSelector.Value == new Decimal(5))
    {
      RecordTwo.ArchiveCode = string.Empty;
      RecordTwo.ArchiveNote = StringLookup.Get(-1937005419);
      RecordTwo.ArchiveReading7 = 0.0;
      RecordTwo.ArchiveReading1 = 0.0;
      RecordTwo.ArchiveReading8 = 0.0;
      RecordTwo.ArchiveReading4 = 0.0;
      RecordTwo.ArchiveReading5 = 0.0;
      RecordTwo.ArchiveReading2 = 0.0;
      RecordTwo.ArchiveReading3 = 0.0;
      RecordTwo.ArchiveName = string.Empty;
      RecordTwo.ArchiveReading6 = 0.0;
      RecordTwo.ArchiveReading9 = 0.0;
    }
    else if (this.SlotSelector.Value == new Decimal(6))
    {
      // Slot 6 resets SensorState in the same pattern. Two ids are cleared and the destination id
      // takes the shared default, while position, angle, distance, accuracy and timeout values all
      // become 0.0.
      SensorState.SourceId = string.Empty;
      SensorState.DestinationId = StringLookup.Get(-1937005419);
      SensorState.Distance = 0.0;
      SensorState.X = 0.0;
      SensorState.Accuracy = 0.0;
      SensorState.Yaw = 0.0;
      SensorState.Bearing = 0.0;
      SensorState.Y = 0.0;
      SensorState.Z = 0.0;
      SensorState.Key = string.Empty;
      SensorState.Elevation = 0.0;
      SensorState.Timeout = 0.0;
    }
    else if (this.SlotSelector.Value == new Decimal(7))
    {
      Samples.NoteTwo = string.Empty;
      Samples.NoteThree = StringLookup.Get(-1937005419);
      Samples.Sample07 = 0.0;
      Samples.Sample01 = 0.0;
      Samples.Sample08 = 0.0;
      Samples.Sample04 = 0.0;
      Samples.Sample05 = 0.0;
      Samples.Sample02 = 0.0;
      Samples.Sample03 = 0.0;
      Samples.NoteOne = string.Empty;
      Samples.Sample06 = 0.0;
      Samples.Sample09 = 0.0;
    }
    else if (this.SlotSelector.Value == new Decimal(8))
    {
      SpeechBuffer.SpeechTextTwo = string.Empty;
      SpeechBuffer.SpeechTextThree = StringLookup.Get(-1937005419);
      SpeechBuffer.SpeechValueSeven = 0.0;
      SpeechBuffer.SpeechValueOne = 0.0;
      SpeechBuffer.SpeechValueEight = 0.0;
      SpeechBuffer.SpeechValueFour = 0.0;
      SpeechBuffer.SpeechValueFive = 0.0;
      SpeechBuffer.SpeechValueTwo = 0.0;
      SpeechBuffer.SpeechValueThree = 0.0;
      SpeechBuffer.SpeechTextOne = string.Empty;
      SpeechBuffer.SpeechValueSix = 0.0;
      SpeechBuffer.SpeechValueNine = 0.0;
    }
    else if (this.SlotSelector.Value == new Decimal(9))
    {
      StatsBlockThree.TextTwo = string.Empty;
      StatsBlockThree.TextThree = StringLookup.Get(-1937005419);
      StatsBlockThree.MetricSeven = 0.0;
      StatsBlockThree.MetricOne = 0.0;
      StatsBlockThree.MetricEight = 0.0;
      StatsBlockThree.MetricFour = 0.0;
      StatsBlockThree.MetricFive = 0.0;
      StatsBlockThree.MetricTwo = 0.0;
      StatsBlockThree.MetricThree = 0.0;
      StatsBlockThree.TextOne = string.Empty;
      StatsBlockThree.MetricSix = 0.0;
      StatsBlockThree.MetricNine = 0.0;
    }
    else if (this.SlotSelector.Value == new Decimal(10))
    {
      ValueBuffer.NameB = string.Empty;
      ValueBuffer.NameC = StringLookup.Get(-1937005419);
      ValueBuffer.ValueG = 0.0;
      ValueBuffer.ValueA = 0.0;
      ValueBuffer.ValueH = 0.0;
      ValueBuffer.ValueD = 0.0;
      ValueBuffer.ValueE = 0.0;
      ValueBuffer.ValueB = 0.0;
      ValueBuffer.ValueC = 0.0;
      ValueBuffer.NameA = string.Empty;
      ValueBuffer.ValueF = 0.0;
      ValueBuffer.ValueI = 0.0;
    }
    else if (this.SlotSelector.Value == new Decimal(11))
    {
      MeasurementValues.SecondaryLabel = string.Empty;
      MeasurementValues.TertiaryLabel = StringLookup.Get(-1937005419);
      MeasurementValues.Step = 0.0;
      MeasurementValues.Gain = 0.0;
      MeasurementValues.Factor = 0.0;
      MeasurementValues.Scale = 0.0;
      MeasurementValues.Limit = 0.0;
      MeasurementValues.Bias = 0.0;
      MeasurementValues.Offset = 0.0;
      MeasurementValues.PrimaryLabel = string.Empty;
      MeasurementValues.Margin = 0.0;
      MeasurementValues.Baseline = 0.0;
    }
    else if (this.SlotSelector.Value == new Decimal(12))
    {
      ConfigDefaults.TextDefault06 = string.Empty;
      ConfigDefaults.TextDefault07 = StringLookup.Get(-1937005419);
      ConfigDefaults.ConfigValue07 = 0.0;
      ConfigDefaults.ConfigValue01 = 0.0;
      ConfigDefaults.ConfigValue08 = 0.0;
      ConfigDefaults.ConfigValue04 = 0.0;
      ConfigDefaults.ConfigValue05 = 0.0;
      ConfigDefaults.ConfigValue02 = 0.0;
      ConfigDefaults.ConfigValue03 = 0.0;
      ConfigDefaults.TextDefault05 = string.Empty;
      ConfigDefaults.ConfigValue06 = 0.0;
      ConfigDefaults.ConfigValue09 = 0.0;
    }
    else if (this.SlotSelector.Value == new Decimal(13))
    {
      ValueDefaults.DefaultAuthor = string.Empty;
      ValueDefaults.DefaultNote = StringLookup.Get(-1937005419);
      ValueDefaults.DefaultValue7 = 0.0;
      ValueDefaults.DefaultValue1 = 0.0;
      ValueDefaults.DefaultValue8 = 0.0;
      ValueDefaults.DefaultValue4 = 0.0;
      ValueDefaults.DefaultValue5 = 0.0;
      ValueDefaults.DefaultValue2 = 0.0;
      ValueDefaults.DefaultValue3 = 0.0;
      ValueDefaults.DefaultTitle = string.Empty;
      ValueDefaults.DefaultValue6 = 0.0;
      ValueDefaults.DefaultValue9 = 0.0;
    }
    else if (this.SlotSelector.Value == new Decimal(14))
    {
      ReportTotals.SecondText = string.Empty;
      ReportTotals.ThirdText = StringLookup.Get(-1937005419);
      ReportTotals.Measure7 = 0.0;
      ReportTotals.Measure1 = 0.0;
      ReportTotals.Measure8 = 0.0;
      ReportTotals.Measure4 = 0.0;
      ReportTotals.Measure5 = 0.0;
      ReportTotals.Measure2 = 0.0;
      ReportTotals.Measure3 = 0.0;
      ReportTotals.FirstText = string.Empty;
      ReportTotals.Measure6 = 0.0;
      ReportTotals.Measure9 = 0.0;
    }
    else if (this.SlotSelector.Value == new Decimal(15))
    {
      DisplayValues.Subtitle = string.Empty;
      DisplayValues.Footer = StringLookup.Get(-1937005419);
      DisplayValues.ScaleY = 0.0;
      DisplayValues.MinValue = 0.0;
      DisplayValues.Rotation = 0.0;
      DisplayValues.OffsetX = 0.0;
      DisplayValues.OffsetY = 0.0;
      DisplayValues.MaxValue = 0.0;
      DisplayValues.StepSize = 0.0;
      DisplayValues.Title = string.Empty;
      DisplayValues.ScaleX = 0.0;
      DisplayValues.Opacity = 0.0;
    }
    else if (this.SlotSelector.Value == new Decimal(16))
    {
      SummaryBuffer.NameB = string.Empty;
      SummaryBuffer.NameC = StringLookup.Get(-1937005419);
      SummaryBuffer.ValueG = 0.0;
      SummaryBuffer.ValueA = 0.0;
      SummaryBuffer.ValueH = 0.0;
      SummaryBuffer.ValueD = 0.0;
      SummaryBuffer.ValueE = 0.0;
      SummaryBuffer.ValueB = 0.0;
      SummaryBuffer.ValueC = 0.0;
      SummaryBuffer.NameA = string.Empty;
      SummaryBuffer.ValueF = 0.0;
      SummaryBuffer.ValueI = 0.0;
    }
    else if (this.SlotSelector.Value == new Decimal(17))
    {
      CoordinateDefaults.SecondaryLabel = string.Empty;
      CoordinateDefaults.TertiaryLabel = StringLookup.Get(-1937005419);
      CoordinateDefaults.ScaleFactor = 0.0;
      CoordinateDefaults.MinX = 0.0;
      CoordinateDefaults.Tolerance = 0.0;
      CoordinateDefaults.MaxY = 0.0;
      CoordinateDefaults.OriginX = 0.0;
      CoordinateDefaults.MinY = 0.0;
      CoordinateDefaults.MaxX = 0.0;
      CoordinateDefaults.PrimaryLabel = string.Empty;
      CoordinateDefaults.OriginY = 0.0;
      CoordinateDefaults.Margin = 0.0;
    }
    else if (this.SlotSelector.Value == new Decimal(18))
    {
      DrawingDefaults.TargetPath = string.Empty;
      DrawingDefaults.Remark = StringLookup.Get(-1937005419);
      DrawingDefaults.Tolerance = 0.0;
      DrawingDefaults.OffsetX = 0.0;
      DrawingDefaults.Threshold = 0.0;
      DrawingDefaults.ScaleY = 0.0;
      DrawingDefaults.MinValue = 0.0;
      DrawingDefaults.OffsetY = 0.0;
      DrawingDefaults.ScaleX = 0.0;
      DrawingDefaults.SourcePath = string.Empty;
      DrawingDefaults.MaxValue = 0.0;
      DrawingDefaults.Ratio = 0.0;
    }
    else if (this.SlotSelector.Value == new Decimal(19))
    {
      NumericDefaults.TextDefault02 = string.Empty;
      NumericDefaults.TextDefault03 = StringLookup.Get(-1937005419);
      NumericDefaults.NumericDefault07 = 0.0;
      NumericDefaults.NumericDefault01 = 0.0;
      NumericDefaults.NumericDefault08 = 0.0;
      NumericDefaults.NumericDefault04 = 0.0;
      NumericDefaults.NumericDefault05 = 0.0;
      NumericDefaults.NumericDefault02 = 0.0;
      NumericDefaults.NumericDefault03 = 0.0;
      NumericDefaults.TextDefault01 = string.Empty;
      NumericDefaults.NumericDefault06 = 0.0;
      NumericDefaults.NumericDefault09 = 0.0;
    }
    else if (this.SlotSelector.Value == new Decimal(20))
    {
      Totals.TextTwo = string.Empty;
      Totals.TextThree = StringLookup.Get(-1937005419);
      Totals.Total07 = 0.0;
      Totals.Total01 = 0.0;
      Totals.Total08 = 0.0;
      Totals.Total04 = 0.0;
      Totals.Total05 = 0.0;
      Totals.Total02 = 0.0;
      Totals.Total03 = 0.0;
      Totals.TextOne = string.Empty;
      Totals.Total06 = 0.0;
      Totals.Total09 = 0.0;
    }
    else if (this.SlotSelector.Value == new Decimal(21))
    {
      SharedSettings.SecondText = string.Empty;
      SharedSettings.ThirdText = StringLookup.Get(-1937005419);
      SharedSettings.SeventhValue = 0.0;
      SharedSettings.FirstValue = 0.0;
      SharedSettings.EighthValue = 0.0;
      SharedSettings.FourthValue = 0.0;
      SharedSettings.FifthValue = 0.0;
      SharedSettings.SecondValue = 0.0;
      SharedSettings.ThirdValue = 0.0;
      SharedSettings.FirstText = string.Empty;
      SharedSettings.SixthValue = 0.0;
      SharedSettings.NinthValue = 0.0;
    }
    else if (this.SlotSelector.Value == new Decimal(22))
    {
      StatsBuffer.NameB = string.Empty;
      StatsBuffer.NameC = StringLookup.Get(-1937005419);
      StatsBuffer.ValueG = 0.0;
      StatsBuffer.ValueA = 0.0;
      StatsBuffer.ValueH = 0.0;
      StatsBuffer.ValueD = 0.0;
      StatsBuffer.ValueE = 0.0;
      StatsBuffer.ValueB = 0.0;
      StatsBuffer.ValueC = 0.0;
      StatsBuffer.NameA = string.Empty;
      StatsBuffer.ValueF = 0.0;
      StatsBuffer.ValueI = 0.0;
    }
    else if (this.SlotSelector.Value == new Decimal(23))
    {
      ReportMetrics.SecondaryText = string.Empty;
      ReportMetrics.TertiaryText = StringLookup.Get(-1937005419);
      ReportMetrics.Metric7 = 0.0;
      ReportMetrics.Metric1 = 0.0;
      ReportMetrics.Metric8 = 0.0;
      ReportMetrics.Metric4 = 0.0;
      ReportMetrics.Metric5 = 0.0;
      ReportMetrics.Metric2 = 0.0;
      ReportMetrics.Metric3 = 0.0;
      ReportMetrics.PrimaryText = string.Empty;
      ReportMetrics.Metric6 = 0.0;
      ReportMetrics.Metric9 = 0.0;
    }
    else if (this.SlotSelector.Value == new Decimal(24))
    {
      ExportRecord.RecordCode = string.Empty;
      ExportRecord.RecordNote = StringLookup.Get(-1937005419);
      ExportRecord.Metric7 = 0.0;
      ExportRecord.Metric1 = 0.0;
      ExportRecord.Metric8 = 0.0;
      ExportRecord.Metric4 = 0.0;
      ExportRecord.Metric5 = 0.0;
      ExportRecord.Metric2 = 0.0;
      ExportRecord.Metric3 = 0.0;
      ExportRecord.RecordTitle = string.Empty;
      ExportRecord.Metric6 = 0.0;
      ExportRecord.Metric9 = 0.0;
    }
    else if (this.SlotSelector.Value == new Decimal(25))
    {
      // Slot 25 resets TrackingState in the same pattern. Description and Name become empty,
      // Category gets the shared default, and every position, attitude, speed and range value
      // becomes 0.0.
      TrackingState.Description = string.Empty;
      TrackingState.Category = StringLookup.Get(-1937005419);
      TrackingState.Roll = 0.0;
      TrackingState.Latitude = 0.0;
      TrackingState.MinRange = 0.0;
      TrackingState.Heading = 0.0;
      TrackingState.Speed = 0.0;
      TrackingState.Longitude = 0.0;
      TrackingState.Altitude = 0.0;
      TrackingState.Name = string.Empty;
      TrackingState.Pitch = 0.0;
      TrackingState.MaxRange = 0.0;
    }
    else if (this.SlotSelector.Value == new Decimal(26))
    {
      Readings.LabelTwo = string.Empty;
      Readings.LabelThree = StringLookup.Get(-1937005419);
      Readings.Measure07 = 0.0;
      Readings.Measure01 = 0.0;
      Readings.Measure08 = 0.0;
      Readings.Measure04 = 0.0;
      Readings.Measure05 = 0.0;
      Readings.Measure02 = 0.0;
      Readings.Measure03 = 0.0;
      Readings.LabelOne = string.Empty;
      Readings.Measure06 = 0.0;
      Readings.Measure09 = 0.0;
    }
    else if (this.SlotSelector.Value == new Decimal(27))
    {
      FieldBuffer.FieldTextTwo = string.Empty;
      FieldBuffer.FieldTextThree = StringLookup.Get(-1937005419);
      FieldBuffer.FieldValueSeven = 0.0;
      FieldBuffer.FieldValueOne = 0.0;
      FieldBuffer.FieldValueEight = 0.0;
      FieldBuffer.FieldValueFour = 0.0;
      FieldBuffer.FieldValueFive = 0.0;
      FieldBuffer.FieldValueTwo = 0.0;
      FieldBuffer.FieldValueThree = 0.0;
      FieldBuffer.FieldTextOne = string.Empty;
      FieldBuffer.FieldValueSix = 0.0;
      FieldBuffer.FieldValueNine = 0.0;
    }
    else if (this.SlotSelector.Value == new Decimal(28))
    {
      StatsBlockOne.TextTwo = string.Empty;
      StatsBlockOne.TextThree = StringLookup.Get(-1937005419);
      StatsBlockOne.MetricSeven = 0.0;
      StatsBlockOne.MetricOne = 0.0;
      StatsBlockOne.MetricEight = 0.0;
      StatsBlockOne.MetricFour = 0.0;
      StatsBlockOne.MetricFive = 0.0;
      StatsBlockOne.MetricTwo = 0.0;
      StatsBlockOne.MetricThree = 0.0;
      StatsBlockOne.TextOne = string.Empty;
      StatsBlockOne.MetricSix = 0.0;
      StatsBlockOne.MetricNine = 0.0;
    }
    else if (this.SlotSelector.Value == new Decimal(29))
    {
      ReadingBuffer.NameB = string.Empty;
      ReadingBuffer.NameC = StringLookup.Get(-1937005419);
      ReadingBuffer.ValueG = 0.0;
      ReadingBuffer.ValueA = 0.0;
      ReadingBuffer.ValueH = 0.0;
      ReadingBuffer.ValueD = 0.0;
      ReadingBuffer.ValueE = 0.0;
      ReadingBuffer.ValueB = 0.0;
      ReadingBuffer.ValueC = 0.0;
      ReadingBuffer.NameA = string.Empty;
      ReadingBuffer.ValueF = 0.0;
      ReadingBuffer.ValueI = 0.0;
    }
    else if (this.SlotSelector.Value == new Decimal(30))
    {
      DefaultValues.LabelValue = string.Empty;
      DefaultValues.TextValue = StringLookup.Get(-1937005419);
      DefaultValues.SeventhNumber = 0.0;
      DefaultValues.FirstNumber = 0.0;
      DefaultValues.EighthNumber = 0.0;
      DefaultValues.FourthNumber = 0.0;
      DefaultValues.FifthNumber = 0.0;
      DefaultValues.SecondNumber = 0.0;
      DefaultValues.ThirdNumber = 0.0;
      DefaultValues.NameValue = string.Empty;
      DefaultValues.SixthNumber = 0.0;
      DefaultValues.NinthNumber = 0.0;
    }
    else if (this.SlotSelector.Value == new Decimal(31))
    {
      PositionState.Label = string.Empty;
      PositionState.Unit = StringLookup.Get(-1937005419);
      PositionState.Threshold = 0.0;
      PositionState.OffsetX = 0.0;
      PositionState.MinValue = 0.0;
      PositionState.ScaleX = 0.0;
      PositionState.ScaleY = 0.0;
      PositionState.OffsetY = 0.0;
      PositionState.OffsetZ = 0.0;
      PositionState.Code = string.Empty;
      PositionState.ScaleZ = 0.0;
      PositionState.MaxValue = 0.0;
    }
    else if (this.SlotSelector.Value == new Decimal(32))
    {
      Metrics.TextTwo = string.Empty;
      Metrics.TextThree = StringLookup.Get(-1937005419);
      Metrics.Value07 = 0.0;
      Metrics.Value01 = 0.0;
      Metrics.Value08 = 0.0;
      Metrics.Value04 = 0.0;
      Metrics.Value05 = 0.0;
      Metrics.Value02 = 0.0;
      Metrics.Value03 = 0.0;
      Metrics.TextOne = string.Empty;
      Metrics.Value06 = 0.0;
      Metrics.Value09 = 0.0;
    }
    else if (this.SlotSelector.Value == new Decimal(33))
    {
      SecondaryBuffer.SecondaryTextTwo = string.Empty;
      SecondaryBuffer.SecondaryTextThree = StringLookup.Get(-1937005419);
      SecondaryBuffer.SecondaryValueSeven = 0.0;
      SecondaryBuffer.SecondaryValueOne = 0.0;
      SecondaryBuffer.SecondaryValueEight = 0.0;
      SecondaryBuffer.SecondaryValueFour = 0.0;
      SecondaryBuffer.SecondaryValueFive = 0.0;
      SecondaryBuffer.SecondaryValueTwo = 0.0;
      SecondaryBuffer.SecondaryValueThree = 0.0;
      SecondaryBuffer.SecondaryTextOne = string.Empty;
      SecondaryBuffer.SecondaryValueSix = 0.0;
      SecondaryBuffer.SecondaryValueNine = 0.0;
    }
    else if (this.SlotSelector.Value == new Decimal(34))
    {
      StatsBlockTwo.TextTwo = string.Empty;
      StatsBlockTwo.TextThree = StringLookup.Get(-1937005419);
      StatsBlockTwo.MetricSeven = 0.0;
      StatsBlockTwo.MetricOne = 0.0;
      StatsBlockTwo.MetricEight = 0.0;
      StatsBlockTwo.MetricFour = 0.0;
      StatsBlockTwo.MetricFive = 0.0;
      StatsBlockTwo.MetricTwo = 0.0;
      StatsBlockTwo.MetricThree = 0.0;
      StatsBlockTwo.TextOne = string.Empty;
      StatsBlockTwo.MetricSix = 0.0;
      StatsBlockTwo.MetricNine = 0.0;
    }
    else if (this.SlotSelector.Value == new Decimal(35))
    {
      AlternateReadingBuffer.NameB = string.Empty;
      AlternateReadingBuffer.NameC = StringLookup.Get(-1937005419);
      AlternateReadingBuffer.ValueG = 0.0;
      AlternateReadingBuffer.ValueA = 0.0;
      AlternateReadingBuffer.ValueH = 0.0;
      AlternateReadingBuffer.ValueD = 0.0;
      AlternateReadingBuffer.ValueE = 0.0;
      AlternateReadingBuffer.ValueB = 0.0;
      AlternateReadingBuffer.ValueC = 0.0;
      AlternateReadingBuffer.NameA = string.Empty;
      AlternateReadingBuffer.ValueF = 0.0;
      AlternateReadingBuffer.ValueI = 0.0;
    }
    else if (this.SlotSelector.Value == new Decimal(36))
    {
      // Slot 36 is the highest number handled. Any larger value falls through every comparison,
      // and only the final report call runs.
      ThresholdValues.LabelThreshold = string.Empty;
      ThresholdValues.TextThreshold = StringLookup.Get(-1937005419);
      ThresholdValues.SeventhLimit = 0.0;
      ThresholdValues.FirstLimit = 0.0;
      ThresholdValues.EighthLimit = 0.0;
      ThresholdValues.FourthLimit = 0.0;
      ThresholdValues.FifthLimit = 0.0;
      ThresholdValues.SecondLimit = 0.0;
      ThresholdValues.ThirdLimit = 0.0;
      ThresholdValues.NameThreshold = string.Empty;
      ThresholdValues.SixthLimit = 0.0;
      ThresholdValues.NinthLimit = 0.0;
    }
    // This call sits outside the branch chain. It therefore runs once on every confirmed reset,
    // including one whose slot number matched no holder.
    InstrumentForm.ReportAllValues();
  }

  /// <summary>
  /// Lets the user import an entry through ImportDialog. It copies the matching files into the
  /// configuration folder, appends the entry to ItemList and writes starting values for its INI
  /// section.
  /// </summary>
  private void OnAddClicked(object sender, EventArgs e)
  {
    // The size check runs before the entry is added. A list of 10 still passes and grows to 11, so
    // the list holds at most 11 entries. From 11 on, only an information message is shown.
    if (this.ItemList.Items.Count <= 10)
    {
      // Cancelling the file dialog returns without copying, adding or writing anything.
      if (this.ImportDialog.ShowDialog() != DialogResult.OK)
        return;
      // Becomes true when the chosen name is already in the list. It decides between importing and
      // showing the duplicate warning.
      bool flag = false;
      // The folder of the chosen file. All related files are searched for here.
      string path1 = System.IO.Path.GetDirectoryName(this.ImportDialog.FileName);
      // The destination folder is the configuration path plus a looked-up suffix. File names are
      // joined to it by plain string concatenation, so any separator must already be part of this
      // string.
      string str2 = AppEnvironment.ConfigPath + StringLookup.Get(-1937041623);
      string fileName = System.IO.Path.GetFileName(this.ImportDialog.FileName);
      // The entry is named by the file name without its extension. This name is what the list
      // shows and what the duplicate check compares.
      string fileNameWithoutExtension = System.IO.Path.GetFileNameWithoutExtension(this.ImportDialog.FileName);
      // Each list item's text is compared with ordinal, case-sensitive string equality. The loop
      // does not stop at a match but scans every item, which is harmless because the flag only
      // ever turns true.
      foreach (object obj in this.ItemList.Items)
      {
        if (fileNameWithoutExtension == obj.ToString())
          flag = true;
      }
      // Only a new name is imported. A duplicate gets the exclamation message in the else branch
      // instead, and the list and INI stay as they were.
      if (!flag)
      {
        // The search pattern is the chosen file name with its extension replaced by a looked-up
        // one. Every file in the source folder matching that pattern is copied, not only the file
        // the user picked.
        foreach (string file in System.IO.Directory.GetFiles(path1, System.IO.Path.ChangeExtension(fileName, StringLookup.Get(-1937059412))))
        {
          // A file that already exists in the destination is skipped. An earlier copy with the
          // same name is therefore kept, and the overwrite argument never comes into play.
          if (!System.IO.File.Exists(str2 + System.IO.Path.GetFileName(file)))
            System.IO.File.Copy(file, str2 + System.IO.Path.GetFileName(file), true);
        }
        // The new entry always goes at the end. Selecting it makes SelectedIndex equal to Count -
        // 1, and that number then names the INI section to fill.
        this.ItemList.Items.Add(fileNameWithoutExtension);
        this.ItemList.SelectedItem = this.ItemList.Items[this.ItemList.Items.Count - 1];
        // For example, with three entries already listed, the new entry lands at index 3 and its
        // settings go into the section named by the prefix plus "3".
        int selectedIndex = this.ItemList.SelectedIndex;
        // Seven keys are written with starting values under the section for the new index. The
        // delete and move-up handlers read and write the same seven keys, so all seven must stay
        // in step across the three handlers.
        IniFile.WriteValue(StringLookup.Get(-1937047466) + selectedIndex.ToString(), StringLookup.Get(-1937047486), StringLookup.Get(-1937005202));
        IniFile.WriteValue(StringLookup.Get(-1937047466) + selectedIndex.ToString(), StringLookup.Get(-1937047438), StringLookup.Get(-1937020953));
        // The third and fourth keys take the same starting value, because both calls use the same
        // string id.
        IniFile.WriteValue(StringLookup.Get(-1937047466) + selectedIndex.ToString(), StringLookup.Get(-1937047455), StringLookup.Get(-1937019463));
        IniFile.WriteValue(StringLookup.Get(-1937047466) + selectedIndex.ToString(), StringLookup.Get(-1937046656), StringLookup.Get(-1937019463));
        IniFile.WriteValue(StringLookup.Get(-1937047466) + selectedIndex.ToString(), StringLookup.Get(-1937046639), StringLookup.Get(-1937037372));
        IniFile.WriteValue(StringLookup.Get(-1937047466) + selectedIndex.ToString(), StringLookup.Get(-1937046608), StringLookup.Get(-1937019912));
        IniFile.WriteValue(StringLookup.Get(-1937047466) + selectedIndex.ToString(), StringLookup.Get(-1937046623), StringLookup.Get(-1937004556));
      }
      else
        MessageBox.Show(StringLookup.Get(-1937059705) + fileNameWithoutExtension + StringLookup.Get(-1937059664), StringLookup.Get(-1937059622), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
    }
    else
      MessageBox.Show(StringLookup.Get(-1937059637), StringLookup.Get(-1937059622), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
  }

  /// <summary>
  /// Deletes the selected entry. It first shifts the INI sections of every later entry down by one,
  /// so that section i again matches list entry i, and then removes the item from the list.
  /// </summary>
  private void OnDeleteClicked(object sender, EventArgs e)
  {
    // The index is read before any change. The list item is removed only at the very end, so this
    // index and Items.Count both still count the entry being deleted.
    int index1 = this.ItemList.SelectedIndex;
    // These seven buffers carry one section's values from the read calls to the write calls. They
    // are reused across every loop pass.
    string index2str = string.Empty;
    string folderVal1 = string.Empty;
    string folderVal2 = string.Empty;
    string folderVal3 = string.Empty;
    string folderVal4 = string.Empty;
    string folderVal5 = string.Empty;
    string text = string.Empty;
    // With nothing selected, SelectedIndex is -1, and the method returns without touching the INI
    // or the list.
    if (index1 < 0)
      return;
    // Writes fixed values into the deleted entry's section. If the deleted entry is the last one,
    // these are the only writes and that section is left holding them. Otherwise the first pass of
    // the loop below overwrites them with the next section's values.
    IniFile.WriteValue(StringLookup.Get(-1937047466) + index1.ToString(), StringLookup.Get(-1937047486), StringLookup.Get(-1937005202));
    IniFile.WriteValue(StringLookup.Get(-1937047466) + index1.ToString(), StringLookup.Get(-1937047438), StringLookup.Get(-1937020953));
    IniFile.WriteValue(StringLookup.Get(-1937047466) + index1.ToString(), StringLookup.Get(-1937047455), StringLookup.Get(-1937019463));
    IniFile.WriteValue(StringLookup.Get(-1937047466) + index1.ToString(), StringLookup.Get(-1937046656), StringLookup.Get(-1937019463));
    IniFile.WriteValue(StringLookup.Get(-1937047466) + index1.ToString(), StringLookup.Get(-1937046639), StringLookup.Get(-1937037372));
    IniFile.WriteValue(StringLookup.Get(-1937047466) + index1.ToString(), StringLookup.Get(-1937046608), StringLookup.Get(-1937019912));
    IniFile.WriteValue(StringLookup.Get(-1937047466) + index1.ToString(), StringLookup.Get(-1937046623), StringLookup.Get(-1937004556));
    // Deleting the last entry needs no shifting, because no later section exists to move down.
    if (index1 < this.ItemList.Items.Count - 1)
    {
      // The loop runs from the deleted index to Count - 2, moving section i+1 into section i. For
      // example, with four entries and index 1 deleted, section 2 is copied to 1 and then section
      // 3 to 2. Section 3 is left with fixed values, and three sections remain for three entries.
      for (int index3 = index1; index3 < this.ItemList.Items.Count - 1; ++index3)
      {
        // All seven values of the next section are read before the current section is written.
        // This keeps the current section complete even though it is overwritten key by key.
        IniFile.LoadString(StringLookup.Get(-1937047466) + (index3 + 1).ToString(), StringLookup.Get(-1937047486), ref index2str);
        IniFile.LoadString(StringLookup.Get(-1937047466) + (index3 + 1).ToString(), StringLookup.Get(-1937047438), ref folderVal1);
        IniFile.LoadString(StringLookup.Get(-1937047466) + (index3 + 1).ToString(), StringLookup.Get(-1937047455), ref folderVal2);
        IniFile.LoadString(StringLookup.Get(-1937047466) + (index3 + 1).ToString(), StringLookup.Get(-1937046656), ref folderVal3);
        IniFile.LoadString(StringLookup.Get(-1937047466) + (index3 + 1).ToString(), StringLookup.Get(-1937046639), ref folderVal4);
        IniFile.LoadString(StringLookup.Get(-1937047466) + (index3 + 1).ToString(), StringLookup.Get(-1937046608), ref folderVal5);
        IniFile.LoadString(StringLookup.Get(-1937047466) + (index3 + 1).ToString(), StringLookup.Get(-1937046623), ref text);
        // The current section takes the next section's values, key by key, in the same order the
        // values were read.
        IniFile.WriteValue(StringLookup.Get(-1937047466) + index3.ToString(), StringLookup.Get(-1937047486), index2str);
        IniFile.WriteValue(StringLookup.Get(-1937047466) + index3.ToString(), StringLookup.Get(-1937047438), folderVal1);
        IniFile.WriteValue(StringLookup.Get(-1937047466) + index3.ToString(), StringLookup.Get(-1937047455), folderVal2);
        IniFile.WriteValue(StringLookup.Get(-1937047466) + index3.ToString(), StringLookup.Get(-1937046656), folderVal3);
        IniFile.WriteValue(StringLookup.Get(-1937047466) + index3.ToString(), StringLookup.Get(-1937046639), folderVal4);
        IniFile.WriteValue(StringLookup.Get(-1937047466) + index3.ToString(), StringLookup.Get(-1937046608), folderVal5);
        IniFile.WriteValue(StringLookup.Get(-1937047466) + index3.ToString(), StringLookup.Get(-1937046623), text);
        // The next section is then filled with fixed values. The following pass copies over them
        // again, so only the final section, at the old Count - 1, keeps these values after the
        // loop.
        IniFile.WriteValue(StringLookup.Get(-1937047466) + (index3 + 1).ToString(), StringLookup.Get(-1937047486), StringLookup.Get(-1937005202));
        IniFile.WriteValue(StringLookup.Get(-1937047466) + (index3 + 1).ToString(), StringLookup.Get(-1937047438), StringLookup.Get(-1937020953));
        IniFile.WriteValue(StringLookup.Get(-1937047466) + (index3 + 1).ToString(), StringLookup.Get(-1937047455), StringLookup.Get(-1937019463));
        IniFile.WriteValue(StringLookup.Get(-1937047466) + (index3 + 1).ToString(), StringLookup.Get(-1937046656), StringLookup.Get(-1937019463));
        IniFile.WriteValue(StringLookup.Get(-1937047466) + (index3 + 1).ToString(), StringLookup.Get(-1937046639), StringLookup.Get(-1937037372));
        IniFile.WriteValue(StringLookup.Get(-1937047466) + (index3 + 1).ToString(), StringLookup.Get(-1937046608), StringLookup.Get(-1937004556));
        IniFile.WriteValue(StringLookup.Get(-1937047466) + (index3 + 1).ToString(), StringLookup.Get(-1937046623), StringLookup.Get(-1937004556));
      }
    }
    // The item is removed only after the INI shift, because the loop bounds rely on Count still
    // including it. Removal is by value, so it removes the first entry equal to the one at index1.
    this.ItemList.Items.Remove(this.ItemList.Items[index1]);
  }

  /// <summary>
  /// Opens SettingsForm for the selected entry. Its title is the entry's text, and its profile name
  /// is the entry's index as a string, the same number that names the INI section. The method needs
  /// a selected item, and OnSelectionChanged disables EditButton when none is selected.
  /// </summary>
  private void OnEditClicked(object sender, EventArgs e)
  {
    SettingsForm settingsForm = new SettingsForm();
    settingsForm.SetTitle(this.ItemList.SelectedItem.ToString());
    settingsForm.SetProfileName(this.ItemList.SelectedIndex.ToString());
    // ShowDialog blocks until the settings form closes. A form shown this way is not disposed when
    // it closes, so it is disposed explicitly on the next line.
    settingsForm.ShowDialog();
    settingsForm.Dispose();
  }

  /// <summary>
  /// Turns the four entry buttons on or off together, depending on whether any entry is selected.
  /// Any exception raised while doing so is caught and ignored.
  /// </summary>
  private void OnSelectionChanged(object sender, EventArgs e)
  {
    try
    {
      // An index of -1 means no entry is selected. Move-up, edit, delete and reset are then all
      // disabled, because each works on a selected entry.
      if (this.ItemList.SelectedIndex == -1)
      {
        this.MoveUpButton.Enabled = false;
        this.EditButton.Enabled = false;
        this.DeleteButton.Enabled = false;
        this.ResetButton.Enabled = false;
      }
      else
      {
        this.MoveUpButton.Enabled = true;
        this.EditButton.Enabled = true;
        this.DeleteButton.Enabled = true;
        this.ResetButton.Enabled = true;
      }
    }
    catch
    {
    }
  }

  /// <summary>
  /// Swaps the selected entry with the one above it, both in ItemList and in their two INI
  /// sections, and then keeps the moved entry selected.
  /// </summary>
  private void OnMoveUpClicked(object sender, EventArgs e)
  {
    int selectedIndex = this.ItemList.SelectedIndex;
    // An index below 1 covers both no selection (-1) and the top entry (0). Neither can move up,
    // so nothing changes.
    if (selectedIndex < 1)
      return;
    // The texts of both entries are captured before the list changes, because the remove and
    // insert calls below replace the items at both positions.
    string index1Str = this.ItemList.Items[selectedIndex].ToString();
    string folderVal1 = string.Empty;
    string folderVal2 = string.Empty;
    string folderVal3 = string.Empty;
    string folderVal4 = string.Empty;
    string folderVal5 = string.Empty;
    string folderVal6 = string.Empty;
    string text = string.Empty;
    // All seven values of the selected entry's section are read before any write. Both sections
    // are overwritten further down, so reading later would lose one side of the swap.
    IniFile.LoadString(StringLookup.Get(-1937047466) + selectedIndex.ToString(), StringLookup.Get(-1937047486), ref folderVal1);
    IniFile.LoadString(StringLookup.Get(-1937047466) + selectedIndex.ToString(), StringLookup.Get(-1937047438), ref folderVal2);
    IniFile.LoadString(StringLookup.Get(-1937047466) + selectedIndex.ToString(), StringLookup.Get(-1937047455), ref folderVal3);
    IniFile.LoadString(StringLookup.Get(-1937047466) + selectedIndex.ToString(), StringLookup.Get(-1937046656), ref folderVal4);
    IniFile.LoadString(StringLookup.Get(-1937047466) + selectedIndex.ToString(), StringLookup.Get(-1937046639), ref folderVal5);
    IniFile.LoadString(StringLookup.Get(-1937047466) + selectedIndex.ToString(), StringLookup.Get(-1937046608), ref folderVal6);
    IniFile.LoadString(StringLookup.Get(-1937047466) + selectedIndex.ToString(), StringLookup.Get(-1937046623), ref text);
    string index2Str = this.ItemList.Items[selectedIndex - 1].ToString();
    string folderVal7 = string.Empty;
    string folderVal8 = string.Empty;
    string folderVal9 = string.Empty;
    string folderVal10 = string.Empty;
    string folderVal11 = string.Empty;
    string folderVal12 = string.Empty;
    string text1 = string.Empty;
    // The seven values of the section above are read as well. This completes the snapshot of both
    // sections before anything changes.
    IniFile.LoadString(StringLookup.Get(-1937047466) + (selectedIndex - 1).ToString(), StringLookup.Get(-1937047486), ref folderVal7);
    IniFile.LoadString(StringLookup.Get(-1937047466) + (selectedIndex - 1).ToString(), StringLookup.Get(-1937047438), ref folderVal8);
    IniFile.LoadString(StringLookup.Get(-1937047466) + (selectedIndex - 1).ToString(), StringLookup.Get(-1937047455), ref folderVal9);
    IniFile.LoadString(StringLookup.Get(-1937047466) + (selectedIndex - 1).ToString(), StringLookup.Get(-1937046656), ref folderVal10);
    IniFile.LoadString(StringLookup.Get(-1937047466) + (selectedIndex - 1).ToString(), StringLookup.Get(-1937046639), ref folderVal11);
    IniFile.LoadString(StringLookup.Get(-1937047466) + (selectedIndex - 1).ToString(), StringLookup.Get(-1937046608), ref folderVal12);
    IniFile.LoadString(StringLookup.Get(-1937047466) + (selectedIndex - 1).ToString(), StringLookup.Get(-1937046623), ref text1);
    // The list swap uses remove and insert at the same two positions, so Count stays the same
    // throughout. The lower slot gets the upper text, and the upper slot gets the selected text.
    this.ItemList.Items.RemoveAt(selectedIndex);
    this.ItemList.Items.Insert(selectedIndex, index2Str);
    this.ItemList.Items.RemoveAt(selectedIndex - 1);
    this.ItemList.Items.Insert(selectedIndex - 1, index1Str);
    // Writes are crossed. The lower section (selectedIndex) receives the values read from the
    // upper one, keeping each entry's settings with it after the move.
    IniFile.WriteValue(StringLookup.Get(-1937047466) + selectedIndex.ToString(), StringLookup.Get(-1937047486), folderVal7);
    IniFile.WriteValue(StringLookup.Get(-1937047466) + selectedIndex.ToString(), StringLookup.Get(-1937047438), folderVal8);
    IniFile.WriteValue(StringLookup.Get(-1937047466) + selectedIndex.ToString(), StringLookup.Get(-1937047455), folderVal9);
    IniFile.WriteValue(StringLookup.Get(-1937047466) + selectedIndex.ToString(), StringLookup.Get(-1937046656), folderVal10);
    IniFile.WriteValue(StringLookup.Get(-1937047466) + selectedIndex.ToString(), StringLookup.Get(-1937046639), folderVal11);
    IniFile.WriteValue(StringLookup.Get(-1937047466) + selectedIndex.ToString(), StringLookup.Get(-1937046608), folderVal12);
    IniFile.WriteValue(StringLookup.Get(-1937047466) + selectedIndex.ToString(), StringLookup.Get(-1937046623), text1);
    // The upper section (selectedIndex - 1) receives the values read from the selected entry.
    // Together with the writes above, this completes the swap of all seven keys.
    IniFile.WriteValue(StringLookup.Get(-1937047466) + (selectedIndex - 1).ToString(), StringLookup.Get(-1937047486), folderVal1);
    IniFile.WriteValue(StringLookup.Get(-1937047466) + (selectedIndex - 1).ToString(), StringLookup.Get(-1937047438), folderVal2);
    IniFile.WriteValue(StringLookup.Get(-1937047466) + (selectedIndex - 1).ToString(), StringLookup.Get(-1937047455), folderVal3);
    IniFile.WriteValue(StringLookup.Get(-1937047466) + (selectedIndex - 1).ToString(), StringLookup.Get(-1937046656), folderVal4);
    IniFile.WriteValue(StringLookup.Get(-1937047466) + (selectedIndex - 1).ToString(), StringLookup.Get(-1937046639), folderVal5);
    IniFile.WriteValue(StringLookup.Get(-1937047466) + (selectedIndex - 1).ToString(), StringLookup.Get(-1937046608), folderVal6);
    IniFile.WriteValue(StringLookup.Get(-1937047466) + (selectedIndex - 1).ToString(), StringLookup.Get(-1937046623), text);
    // Reselecting the entry at its new position lets repeated clicks keep moving it upward. For
    // example, an entry at index 3 goes to 2 and then to 1, until the index-below-1 check stops it
    // at the top.
    this.ItemList.SelectedItem = this.ItemList.Items[selectedIndex - 1];
  }
}
