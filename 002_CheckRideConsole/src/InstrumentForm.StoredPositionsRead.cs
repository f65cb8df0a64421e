/*
 * Reads thirty-six named sections of settings, each with three text entries and seven numeric
 * entries, into the fields of separate holder types. BindResources2 passes, for each section, a
 * section name fetched from StringLookup and references to ten target fields. LoadSection then
 * reads one fixed set of ten keys from that section through IniFile and writes each result
 * straight into the referenced field. Because the targets go by ref, they must be fields rather
 * than properties, and nothing is returned: the loaded values live only in those holders. Each
 * call targets a different holder, so no call overwrites another call's fields.
 */
using System.Windows.Forms;

public sealed partial class InstrumentForm : Form
{
    /// <summary>
    /// Makes one LoadSection call per section. Only the section name and the target holder change
    /// between calls, because LoadSection always uses the same keys. Which key fills which field
    /// depends purely on argument position: three strings, then value1 to value5, then value8 and
    /// value9. A new section therefore needs its own section name from StringLookup and ten fields
    /// in that order. A ref argument must match the parameter type exactly, so the first three
    /// fields must be declared string and the other seven double, or the call will not compile.
    /// </summary>
    private void BindResources2()
    {
        // Traced through LoadSection, SiteName is filled by the third text key read and SiteCode
        // and SiteRegion by the first two. LatitudeA, LongitudeA, LatitudeB and LongitudeB take
        // the first four numeric keys. OffsetA, in the value1 slot, takes the fifth numeric key.
        // ElevationLimit and OffsetD take the last two.
        LoadSection(StringLookup.Get(-1937066702), ref LocationSettings.SiteName, ref LocationSettings.SiteCode, ref LocationSettings.SiteRegion,
            ref LocationSettings.OffsetA, ref LocationSettings.LatitudeA, ref LocationSettings.LongitudeA, ref LocationSettings.LatitudeB, ref LocationSettings.LongitudeB,
            ref LocationSettings.ElevationLimit, ref LocationSettings.OffsetD);
        LoadSection(StringLookup.Get(-1937066662), ref ExtentDefaults.HeaderLabel, ref ExtentDefaults.FooterLabel, ref ExtentDefaults.NoteLabel,
            ref ExtentDefaults.Width, ref ExtentDefaults.Height, ref ExtentDefaults.Depth, ref ExtentDefaults.Offset, ref ExtentDefaults.Spacing,
            ref ExtentDefaults.Radius, ref ExtentDefaults.Opacity);
        LoadSection(StringLookup.Get(-1937066686), ref TertiaryDefaults.DefaultTextOne, ref TertiaryDefaults.DefaultTextTwo, ref TertiaryDefaults.DefaultTextThree,
            ref TertiaryDefaults.DefaultValueOne, ref TertiaryDefaults.DefaultValueTwo, ref TertiaryDefaults.DefaultValueThree, ref TertiaryDefaults.DefaultValueFour, ref TertiaryDefaults.DefaultValueFive,
            ref TertiaryDefaults.DefaultValueEight, ref TertiaryDefaults.DefaultValueNine);
        LoadSection(StringLookup.Get(-1937066646), ref RecordOne.RecordName, ref RecordOne.RecordCode, ref RecordOne.RecordNote,
            ref RecordOne.Measure1, ref RecordOne.Measure2, ref RecordOne.Measure3, ref RecordOne.Measure4, ref RecordOne.Measure5,
            ref RecordOne.Measure8, ref RecordOne.Measure9);
        LoadSection(StringLookup.Get(-1937066862), ref RecordTwo.ArchiveName, ref RecordTwo.ArchiveCode, ref RecordTwo.ArchiveNote,
            ref RecordTwo.ArchiveReading1, ref RecordTwo.ArchiveReading2, ref RecordTwo.ArchiveReading3, ref RecordTwo.ArchiveReading4, ref RecordTwo.ArchiveReading5,
            ref RecordTwo.ArchiveReading8, ref RecordTwo.ArchiveReading9);
        // Key, SourceId and DestinationId occupy the three string slots. X through Timeout all
        // come through the double reader, with X in the value1 slot and so filled by the fifth
        // numeric key read.
        LoadSection(StringLookup.Get(-1937066822), ref SensorState.Key, ref SensorState.SourceId, ref SensorState.DestinationId,
            ref SensorState.X, ref SensorState.Y, ref SensorState.Z, ref SensorState.Yaw, ref SensorState.Bearing,
            ref SensorState.Accuracy, ref SensorState.Timeout);
        LoadSection(StringLookup.Get(-1937066846), ref Samples.NoteOne, ref Samples.NoteTwo, ref Samples.NoteThree,
            ref Samples.Sample01, ref Samples.Sample02, ref Samples.Sample03, ref Samples.Sample04, ref Samples.Sample05,
            ref Samples.Sample08, ref Samples.Sample09);
        LoadSection(StringLookup.Get(-1937066806), ref SpeechBuffer.SpeechTextOne, ref SpeechBuffer.SpeechTextTwo, ref SpeechBuffer.SpeechTextThree,
            ref SpeechBuffer.SpeechValueOne, ref SpeechBuffer.SpeechValueTwo, ref SpeechBuffer.SpeechValueThree, ref SpeechBuffer.SpeechValueFour, ref SpeechBuffer.SpeechValueFive,
            ref SpeechBuffer.SpeechValueEight, ref SpeechBuffer.SpeechValueNine);
        LoadSection(StringLookup.Get(-1937066766), ref StatsBlockThree.TextOne, ref StatsBlockThree.TextTwo, ref StatsBlockThree.TextThree,
            ref StatsBlockThree.MetricOne, ref StatsBlockThree.MetricTwo, ref StatsBlockThree.MetricThree, ref StatsBlockThree.MetricFour, ref StatsBlockThree.MetricFive,
            ref StatsBlockThree.MetricEight, ref StatsBlockThree.MetricNine);
        LoadSection(StringLookup.Get(-1937066982), ref ValueBuffer.NameA, ref ValueBuffer.NameB, ref ValueBuffer.NameC,
            ref ValueBuffer.ValueA, ref ValueBuffer.ValueB, ref ValueBuffer.ValueC, ref ValueBuffer.ValueD, ref ValueBuffer.ValueE,
            ref ValueBuffer.ValueH, ref ValueBuffer.ValueI);
        LoadSection(StringLookup.Get(-1937067006), ref MeasurementValues.PrimaryLabel, ref MeasurementValues.SecondaryLabel, ref MeasurementValues.TertiaryLabel,
            ref MeasurementValues.Gain, ref MeasurementValues.Bias, ref MeasurementValues.Offset, ref MeasurementValues.Scale, ref MeasurementValues.Limit,
            ref MeasurementValues.Factor, ref MeasurementValues.Baseline);
        LoadSection(StringLookup.Get(-1937066965), ref ConfigDefaults.TextDefault05, ref ConfigDefaults.TextDefault06, ref ConfigDefaults.TextDefault07,
            ref ConfigDefaults.ConfigValue01, ref ConfigDefaults.ConfigValue02, ref ConfigDefaults.ConfigValue03, ref ConfigDefaults.ConfigValue04, ref ConfigDefaults.ConfigValue05,
            ref ConfigDefaults.ConfigValue08, ref ConfigDefaults.ConfigValue09);
        LoadSection(StringLookup.Get(-1937066928), ref ValueDefaults.DefaultTitle, ref ValueDefaults.DefaultAuthor, ref ValueDefaults.DefaultNote,
            ref ValueDefaults.DefaultValue1, ref ValueDefaults.DefaultValue2, ref ValueDefaults.DefaultValue3, ref ValueDefaults.DefaultValue4, ref ValueDefaults.DefaultValue5,
            ref ValueDefaults.DefaultValue8, ref ValueDefaults.DefaultValue9);
        LoadSection(StringLookup.Get(-1937066887), ref ReportTotals.FirstText, ref ReportTotals.SecondText, ref ReportTotals.ThirdText,
            ref ReportTotals.Measure1, ref ReportTotals.Measure2, ref ReportTotals.Measure3, ref ReportTotals.Measure4, ref ReportTotals.Measure5,
            ref ReportTotals.Measure8, ref ReportTotals.Measure9);
        // For this holder, MinValue sits in the value1 slot and is filled by the fifth numeric
        // key. MaxValue, StepSize, OffsetX and OffsetY take the first four numeric keys. Rotation
        // and Opacity take the sixth and seventh.
        LoadSection(StringLookup.Get(-1937066906), ref DisplayValues.Title, ref DisplayValues.Subtitle, ref DisplayValues.Footer,
            ref DisplayValues.MinValue, ref DisplayValues.MaxValue, ref DisplayValues.StepSize, ref DisplayValues.OffsetX, ref DisplayValues.OffsetY,
            ref DisplayValues.Rotation, ref DisplayValues.Opacity);
        LoadSection(StringLookup.Get(-1937066097), ref SummaryBuffer.NameA, ref SummaryBuffer.NameB, ref SummaryBuffer.NameC,
            ref SummaryBuffer.ValueA, ref SummaryBuffer.ValueB, ref SummaryBuffer.ValueC, ref SummaryBuffer.ValueD, ref SummaryBuffer.ValueE,
            ref SummaryBuffer.ValueH, ref SummaryBuffer.ValueI);
        // OriginX lands in the value5 slot and so takes the fourth numeric key read. Tolerance and
        // Margin take the last two, like every holder's final pair.
        LoadSection(StringLookup.Get(-1937066060), ref CoordinateDefaults.PrimaryLabel, ref CoordinateDefaults.SecondaryLabel, ref CoordinateDefaults.TertiaryLabel,
            ref CoordinateDefaults.MinX, ref CoordinateDefaults.MinY, ref CoordinateDefaults.MaxX, ref CoordinateDefaults.MaxY, ref CoordinateDefaults.OriginX,
            ref CoordinateDefaults.Tolerance, ref CoordinateDefaults.Margin);
        LoadSection(StringLookup.Get(-1937066019), ref DrawingDefaults.SourcePath, ref DrawingDefaults.TargetPath, ref DrawingDefaults.Remark,
            ref DrawingDefaults.OffsetX, ref DrawingDefaults.OffsetY, ref DrawingDefaults.ScaleX, ref DrawingDefaults.ScaleY, ref DrawingDefaults.MinValue,
            ref DrawingDefaults.Threshold, ref DrawingDefaults.Ratio);
        LoadSection(StringLookup.Get(-1937065990), ref NumericDefaults.TextDefault01, ref NumericDefaults.TextDefault02, ref NumericDefaults.TextDefault03,
            ref NumericDefaults.NumericDefault01, ref NumericDefaults.NumericDefault02, ref NumericDefaults.NumericDefault03, ref NumericDefaults.NumericDefault04, ref NumericDefaults.NumericDefault05,
            ref NumericDefaults.NumericDefault08, ref NumericDefaults.NumericDefault09);
        LoadSection(StringLookup.Get(-1937066013), ref Totals.TextOne, ref Totals.TextTwo, ref Totals.TextThree,
            ref Totals.Total01, ref Totals.Total02, ref Totals.Total03, ref Totals.Total04, ref Totals.Total05,
            ref Totals.Total08, ref Totals.Total09);
        LoadSection(StringLookup.Get(-1937066232), ref SharedSettings.FirstText, ref SharedSettings.SecondText, ref SharedSettings.ThirdText,
            ref SharedSettings.FirstValue, ref SharedSettings.SecondValue, ref SharedSettings.ThirdValue, ref SharedSettings.FourthValue, ref SharedSettings.FifthValue,
            ref SharedSettings.EighthValue, ref SharedSettings.NinthValue);
        LoadSection(StringLookup.Get(-1937066191), ref StatsBuffer.NameA, ref StatsBuffer.NameB, ref StatsBuffer.NameC,
            ref StatsBuffer.ValueA, ref StatsBuffer.ValueB, ref StatsBuffer.ValueC, ref StatsBuffer.ValueD, ref StatsBuffer.ValueE,
            ref StatsBuffer.ValueH, ref StatsBuffer.ValueI);
        LoadSection(StringLookup.Get(-1937066146), ref ReportMetrics.PrimaryText, ref ReportMetrics.SecondaryText, ref ReportMetrics.TertiaryText,
            ref ReportMetrics.Metric1, ref ReportMetrics.Metric2, ref ReportMetrics.Metric3, ref ReportMetrics.Metric4, ref ReportMetrics.Metric5,
            ref ReportMetrics.Metric8, ref ReportMetrics.Metric9);
        LoadSection(StringLookup.Get(-1937066169), ref ExportRecord.RecordTitle, ref ExportRecord.RecordCode, ref ExportRecord.RecordNote,
            ref ExportRecord.Metric1, ref ExportRecord.Metric2, ref ExportRecord.Metric3, ref ExportRecord.Metric4, ref ExportRecord.Metric5,
            ref ExportRecord.Metric8, ref ExportRecord.Metric9);
        // Latitude sits in the value1 slot and is filled by the fifth numeric key. Longitude,
        // Altitude, Heading and Speed take the first four. MinRange and MaxRange take the sixth
        // and seventh.
        LoadSection(StringLookup.Get(-1937066132), ref TrackingState.Name, ref TrackingState.Description, ref TrackingState.Category,
            ref TrackingState.Latitude, ref TrackingState.Longitude, ref TrackingState.Altitude, ref TrackingState.Heading, ref TrackingState.Speed,
            ref TrackingState.MinRange, ref TrackingState.MaxRange);
        LoadSection(StringLookup.Get(-1937066347), ref Readings.LabelOne, ref Readings.LabelTwo, ref Readings.LabelThree,
            ref Readings.Measure01, ref Readings.Measure02, ref Readings.Measure03, ref Readings.Measure04, ref Readings.Measure05,
            ref Readings.Measure08, ref Readings.Measure09);
        LoadSection(StringLookup.Get(-1937066318), ref FieldBuffer.FieldTextOne, ref FieldBuffer.FieldTextTwo, ref FieldBuffer.FieldTextThree,
            ref FieldBuffer.FieldValueOne, ref FieldBuffer.FieldValueTwo, ref FieldBuffer.FieldValueThree, ref FieldBuffer.FieldValueFour, ref FieldBuffer.FieldValueFive,
            ref FieldBuffer.FieldValueEight, ref FieldBuffer.FieldValueNine);
        LoadSection(StringLookup.Get(-1937066277), ref StatsBlockOne.TextOne, ref StatsBlockOne.TextTwo, ref StatsBlockOne.TextThree,
            ref StatsBlockOne.MetricOne, ref StatsBlockOne.MetricTwo, ref StatsBlockOne.MetricThree, ref StatsBlockOne.MetricFour, ref StatsBlockOne.MetricFive,
            ref StatsBlockOne.MetricEight, ref StatsBlockOne.MetricNine);
        LoadSection(StringLookup.Get(-1937066304), ref ReadingBuffer.NameA, ref ReadingBuffer.NameB, ref ReadingBuffer.NameC,
            ref ReadingBuffer.ValueA, ref ReadingBuffer.ValueB, ref ReadingBuffer.ValueC, ref ReadingBuffer.ValueD, ref ReadingBuffer.ValueE,
            ref ReadingBuffer.ValueH, ref ReadingBuffer.ValueI);
        LoadSection(StringLookup.Get(-1937066263), ref DefaultValues.NameValue, ref DefaultValues.LabelValue, ref DefaultValues.TextValue,
            ref DefaultValues.FirstNumber, ref DefaultValues.SecondNumber, ref DefaultValues.ThirdNumber, ref DefaultValues.FourthNumber, ref DefaultValues.FifthNumber,
            ref DefaultValues.EighthNumber, ref DefaultValues.NinthNumber);
        LoadSection(StringLookup.Get(-1937066474), ref PositionState.Code, ref PositionState.Label, ref PositionState.Unit,
            ref PositionState.OffsetX, ref PositionState.OffsetY, ref PositionState.OffsetZ, ref PositionState.ScaleX, ref PositionState.ScaleY,
            ref PositionState.MinValue, ref PositionState.MaxValue);
        LoadSection(StringLookup.Get(-1937066433), ref Metrics.TextOne, ref Metrics.TextTwo, ref Metrics.TextThree,
            ref Metrics.Value01, ref Metrics.Value02, ref Metrics.Value03, ref Metrics.Value04, ref Metrics.Value05,
            ref Metrics.Value08, ref Metrics.Value09);
        LoadSection(StringLookup.Get(-1937066460), ref SecondaryBuffer.SecondaryTextOne, ref SecondaryBuffer.SecondaryTextTwo, ref SecondaryBuffer.SecondaryTextThree,
            ref SecondaryBuffer.SecondaryValueOne, ref SecondaryBuffer.SecondaryValueTwo, ref SecondaryBuffer.SecondaryValueThree, ref SecondaryBuffer.SecondaryValueFour, ref SecondaryBuffer.SecondaryValueFive,
            ref SecondaryBuffer.SecondaryValueEight, ref SecondaryBuffer.SecondaryValueNine);
        LoadSection(StringLookup.Get(-1937066419), ref StatsBlockTwo.TextOne, ref StatsBlockTwo.TextTwo, ref StatsBlockTwo.TextThree,
            ref StatsBlockTwo.MetricOne, ref StatsBlockTwo.MetricTwo, ref StatsBlockTwo.MetricThree, ref StatsBlockTwo.MetricFour, ref StatsBlockTwo.MetricFive,
            ref StatsBlockTwo.MetricEight, ref StatsBlockTwo.MetricNine);
        LoadSection(StringLookup.Get(-1937066390), ref AlternateReadingBuffer.NameA, ref AlternateReadingBuffer.NameB, ref AlternateReadingBuffer.NameC,
            ref AlternateReadingBuffer.ValueA, ref AlternateReadingBuffer.ValueB, ref AlternateReadingBuffer.ValueC, ref AlternateReadingBuffer.ValueD, ref AlternateReadingBuffer.ValueE,
            ref AlternateReadingBuffer.ValueH, ref AlternateReadingBuffer.ValueI);
        // Last section loaded. Any holder added after it follows the same three-string,
        // seven-double argument shape.
        LoadSection(StringLookup.Get(-1937065581), ref ThresholdValues.NameThreshold, ref ThresholdValues.LabelThreshold, ref ThresholdValues.TextThreshold,
            ref ThresholdValues.FirstLimit, ref ThresholdValues.SecondLimit, ref ThresholdValues.ThirdLimit, ref ThresholdValues.FourthLimit, ref ThresholdValues.FifthLimit,
            ref ThresholdValues.EighthLimit, ref ThresholdValues.NinthLimit);
    }

    /// <summary>
    /// Reads one section's ten keys and forwards each caller field reference to IniFile, so the
    /// write lands directly in the caller's field. The method is static and uses only its
    /// parameters and the IniFile and StringLookup calls. The key names come from StringLookup and
    /// are identical for every section.
    /// </summary>
    private static void LoadSection(string section,
        ref string firstText, ref string secondText, ref string thirdText,
        ref double value1, ref double value2, ref double value3, ref double value4, ref double value5,
        ref double value8, ref double value9)
    {
        // Text keys are read in the order secondText, thirdText, firstText. Each read writes only
        // its own parameter, so this order does not change which field receives which key.
        IniFile.LoadString(section, StringLookup.Get(-1937001807), ref secondText);
        IniFile.LoadString(section, StringLookup.Get(-1937001867), ref thirdText);
        IniFile.LoadString(section, StringLookup.Get(-1937002871), ref firstText);
        // The first four numeric keys read here fill value2 through value5. A caller's value1
        // argument is filled only afterwards, by the fifth key.
        IniFile.LoadLocalizedDouble(section, StringLookup.Get(-1937065544), ref value2);
        IniFile.LoadLocalizedDouble(section, StringLookup.Get(-1937065546), ref value3);
        IniFile.LoadLocalizedDouble(section, StringLookup.Get(-1937065556), ref value4);
        IniFile.LoadLocalizedDouble(section, StringLookup.Get(-1937065506), ref value5);
        // This fifth numeric key is the one that fills value1, the fourth argument overall in each
        // BindResources2 call.
        IniFile.LoadLocalizedDouble(section, StringLookup.Get(-1937065528), ref value1);
        // value8 and value9 are the last two double parameters. They fill each holder's final two
        // fields, such as Radius and Opacity for ExtentDefaults.
        IniFile.LoadLocalizedDouble(section, StringLookup.Get(-1937065530), ref value8);
        // Last key read, going to the tenth argument of every call, such as NinthLimit for
        // ThresholdValues.
        IniFile.LoadLocalizedDouble(section, StringLookup.Get(-1937065476), ref value9);
    }
}
