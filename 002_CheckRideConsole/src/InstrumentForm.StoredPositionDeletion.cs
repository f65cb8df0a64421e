/*
 * Handles mouse, timer and menu events for an instrument form. A click on any of four gauge
 * widgets finds the element under the cursor and matches its name against 36 groups of shared
 * static fields. After the user confirms, it resets the matched group, shows an overlay, calls
 * ReportAllValues and asks DispatchTabAction to refresh the current tab. DispatchTabAction sends
 * refresh requests to the update methods for the selected tab and always hides the overlay, which
 * closes the sequence the click opened. The other handlers copy indicator values into text boxes,
 * cycle presets or steps by mouse button, and set clock sliders and an elapsed-time label. They
 * also move a zoom level within bounds, and rewrite a selected event's text in one of two stores
 * before reloading the list.
 */
using System;
using System.Windows.Forms;
using PerpetuumSoft.Instrumentation.Model;

public sealed partial class InstrumentForm : Form
{
    /// <summary>
    /// One mouse handler shared by four widgets. It resolves the clicked element, picks the first
    /// of 36 field groups whose element name matches and whose name field holds text, and confirms
    /// the choice with a modal question. On Yes it resets that group's fields, then runs
    /// ReportAllValues and a tab refresh through DispatchTabAction. Every exit before the
    /// confirmation leaves all static state untouched.
    /// </summary>
    private void HandleWidgetClick2(object sender, MouseEventArgs e)
    {
        // Starts as null so that a sender which is none of the four widgets leaves nothing to act
        // on, and the null check further down then skips the rest of the handler.
        Element element = null;
        // Senders are matched by reference against the form's own widget fields. e.X and e.Y are
        // relative to the control that raised the event, so each lookup has to use that same
        // widget.
        if (sender == this.mainWidget)
        {
            element = this.mainWidget.GetElementAt(e.X, e.Y);
        }
        else if (sender == this.secondaryWidget2)
        {
            element = this.secondaryWidget2.GetElementAt(e.X, e.Y);
        }
        else if (sender == this.detailWidget)
        {
            element = this.detailWidget.GetElementAt(e.X, e.Y);
        }
        else if (sender == this.bottomWidget)
        {
            element = this.bottomWidget.GetElementAt(e.X, e.Y);
        }
        // Needs both the AlertOptions.ShowTrend flag and a hit element. With ShowTrend false,
        // clicks on these widgets do nothing here, whatever they land on.
        if (AlertOptions.ShowTrend && element != null)
        {
            // index chooses which reset block runs after confirmation, and name is the text shown
            // in the prompt. Both keep their start values, 0 and empty, unless a branch below
            // matches, and the name.Length check then turns that case into a no-op.
            int index = 0;
            string name = string.Empty;
            // Each branch pairs one element name from StringLookup with one group of static
            // fields. It fires only when that group's name field is neither empty nor null; a null
            // field passes the first inequality but fails the null test. Branches are tried top to
            // bottom and the first match wins. Example: with SiteName "Alpha", this element sets
            // index 1 and name "Alpha". With SiteName empty the chain goes on, and if nothing else
            // matches, no prompt appears.
            if (string.Compare(element.Name, StringLookup.Get(-1937016002)) == 0 && LocationSettings.SiteName != string.Empty && LocationSettings.SiteName != null)
            {
                index = 1;
                name = LocationSettings.SiteName;
            }
            else if (string.Compare(element.Name, StringLookup.Get(-1937016021)) == 0 && ExtentDefaults.HeaderLabel != string.Empty && ExtentDefaults.HeaderLabel != null)
            {
                // ExtentDefaults is offered by its HeaderLabel field only. Its other text fields
                // play no part in deciding whether a click on this element leads to a prompt.
                index = 2;
                name = ExtentDefaults.HeaderLabel;
            }
            else if (string.Compare(element.Name, StringLookup.Get(-1937016028)) == 0 && TertiaryDefaults.DefaultTextOne != string.Empty && TertiaryDefaults.DefaultTextOne != null)
            {
                index = 3;
                name = TertiaryDefaults.DefaultTextOne;
            }
            else if (string.Compare(element.Name, StringLookup.Get(-1937015983)) == 0 && RecordOne.RecordName != string.Empty && RecordOne.RecordName != null)
            {
                index = 4;
                name = RecordOne.RecordName;
            }
            else if (string.Compare(element.Name, StringLookup.Get(-1937015998)) == 0 && RecordTwo.ArchiveName != string.Empty && RecordTwo.ArchiveName != null)
            {
                index = 5;
                name = RecordTwo.ArchiveName;
            }
            else if (string.Compare(element.Name, StringLookup.Get(-1937015937)) == 0 && SensorState.Key != string.Empty && SensorState.Key != null)
            {
                // For SensorState the field that must hold text is Key, and Key is what the prompt
                // shows to the user. Reset block 6 empties it again along with the coordinate
                // values.
                index = 6;
                name = SensorState.Key;
            }
            else if (string.Compare(element.Name, StringLookup.Get(-1937015960)) == 0 && Samples.NoteOne != string.Empty && Samples.NoteOne != null)
            {
                index = 7;
                name = Samples.NoteOne;
            }
            else if (string.Compare(element.Name, StringLookup.Get(-1937015963)) == 0 && SpeechBuffer.SpeechTextOne != string.Empty && SpeechBuffer.SpeechTextOne != null)
            {
                index = 8;
                name = SpeechBuffer.SpeechTextOne;
            }
            else if (string.Compare(element.Name, StringLookup.Get(-1937016170)) == 0 && StatsBlockThree.TextOne != string.Empty && StatsBlockThree.TextOne != null)
            {
                index = 9;
                name = StatsBlockThree.TextOne;
            }
            else if (string.Compare(element.Name, StringLookup.Get(-1937069382)) == 0 && ValueBuffer.NameA != string.Empty && ValueBuffer.NameA != null)
            {
                index = 10;
                name = ValueBuffer.NameA;
            }
            else if (string.Compare(element.Name, StringLookup.Get(-1937069388)) == 0 && MeasurementValues.PrimaryLabel != string.Empty && MeasurementValues.PrimaryLabel != null)
            {
                index = 11;
                name = MeasurementValues.PrimaryLabel;
            }
            else if (string.Compare(element.Name, StringLookup.Get(-1937069402)) == 0 && ConfigDefaults.TextDefault05 != string.Empty && ConfigDefaults.TextDefault05 != null)
            {
                index = 12;
                name = ConfigDefaults.TextDefault05;
            }
            else if (string.Compare(element.Name, StringLookup.Get(-1937069360)) == 0 && ValueDefaults.DefaultTitle != string.Empty && ValueDefaults.DefaultTitle != null)
            {
                index = 13;
                name = ValueDefaults.DefaultTitle;
            }
            else if (string.Compare(element.Name, StringLookup.Get(-1937069374)) == 0 && ReportTotals.FirstText != string.Empty && ReportTotals.FirstText != null)
            {
                index = 14;
                name = ReportTotals.FirstText;
            }
            else if (string.Compare(element.Name, StringLookup.Get(-1937069316)) == 0 && DisplayValues.Title != string.Empty && DisplayValues.Title != null)
            {
                index = 15;
                name = DisplayValues.Title;
            }
            else if (string.Compare(element.Name, StringLookup.Get(-1937069330)) == 0 && SummaryBuffer.NameA != string.Empty && SummaryBuffer.NameA != null)
            {
                index = 16;
                name = SummaryBuffer.NameA;
            }
            else if (string.Compare(element.Name, StringLookup.Get(-1937069544)) == 0 && CoordinateDefaults.PrimaryLabel != string.Empty && CoordinateDefaults.PrimaryLabel != null)
            {
                index = 17;
                name = CoordinateDefaults.PrimaryLabel;
            }
            else if (string.Compare(element.Name, StringLookup.Get(-1937069558)) == 0 && DrawingDefaults.SourcePath != string.Empty && DrawingDefaults.SourcePath != null)
            {
                // DrawingDefaults is tested on SourcePath, and that path string itself becomes the
                // name shown after the prompt prefix.
                index = 18;
                name = DrawingDefaults.SourcePath;
            }
            else if (string.Compare(element.Name, StringLookup.Get(-1937069564)) == 0 && NumericDefaults.TextDefault01 != string.Empty && NumericDefaults.TextDefault01 != null)
            {
                index = 19;
                name = NumericDefaults.TextDefault01;
            }
            else if (string.Compare(element.Name, StringLookup.Get(-1937069514)) == 0 && Totals.TextOne != string.Empty && Totals.TextOne != null)
            {
                index = 20;
                name = Totals.TextOne;
            }
            else if (string.Compare(element.Name, StringLookup.Get(-1937069536)) == 0 && SharedSettings.FirstText != string.Empty && SharedSettings.FirstText != null)
            {
                index = 21;
                name = SharedSettings.FirstText;
            }
            else if (string.Compare(element.Name, StringLookup.Get(-1937069486)) == 0 && StatsBuffer.NameA != string.Empty && StatsBuffer.NameA != null)
            {
                index = 22;
                name = StatsBuffer.NameA;
            }
            else if (string.Compare(element.Name, StringLookup.Get(-1937069492)) == 0 && ReportMetrics.PrimaryText != string.Empty && ReportMetrics.PrimaryText != null)
            {
                index = 23;
                name = ReportMetrics.PrimaryText;
            }
            else if (string.Compare(element.Name, StringLookup.Get(-1937069442)) == 0 && ExportRecord.RecordTitle != string.Empty && ExportRecord.RecordTitle != null)
            {
                index = 24;
                name = ExportRecord.RecordTitle;
            }
            else if (string.Compare(element.Name, StringLookup.Get(-1937069464)) == 0 && TrackingState.Name != string.Empty && TrackingState.Name != null)
            {
                index = 25;
                name = TrackingState.Name;
            }
            else if (string.Compare(element.Name, StringLookup.Get(-1937068646)) == 0 && Readings.LabelOne != string.Empty && Readings.LabelOne != null)
            {
                index = 26;
                name = Readings.LabelOne;
            }
            else if (string.Compare(element.Name, StringLookup.Get(-1937068652)) == 0 && FieldBuffer.FieldTextOne != string.Empty && FieldBuffer.FieldTextOne != null)
            {
                index = 27;
                name = FieldBuffer.FieldTextOne;
            }
            else if (string.Compare(element.Name, StringLookup.Get(-1937068666)) == 0 && StatsBlockOne.TextOne != string.Empty && StatsBlockOne.TextOne != null)
            {
                index = 28;
                name = StatsBlockOne.TextOne;
            }
            else if (string.Compare(element.Name, StringLookup.Get(-1937068624)) == 0 && ReadingBuffer.NameA != string.Empty && ReadingBuffer.NameA != null)
            {
                index = 29;
                name = ReadingBuffer.NameA;
            }
            else if (string.Compare(element.Name, StringLookup.Get(-1937068638)) == 0 && DefaultValues.NameValue != string.Empty && DefaultValues.NameValue != null)
            {
                index = 30;
                name = DefaultValues.NameValue;
            }
            else if (string.Compare(element.Name, StringLookup.Get(-1937068580)) == 0 && PositionState.Code != string.Empty && PositionState.Code != null)
            {
                // PositionState is tested on Code, so a group whose Code is empty is never
                // offered, even when its numeric fields hold values.
                index = 31;
                name = PositionState.Code;
            }
            else if (string.Compare(element.Name, StringLookup.Get(-1937068594)) == 0 && Metrics.TextOne != string.Empty && Metrics.TextOne != null)
            {
                index = 32;
                name = Metrics.TextOne;
            }
            else if (string.Compare(element.Name, StringLookup.Get(-1937068552)) == 0 && SecondaryBuffer.SecondaryTextOne != string.Empty && SecondaryBuffer.SecondaryTextOne != null)
            {
                index = 33;
                name = SecondaryBuffer.SecondaryTextOne;
            }
            else if (string.Compare(element.Name, StringLookup.Get(-1937068566)) == 0 && StatsBlockTwo.TextOne != string.Empty && StatsBlockTwo.TextOne != null)
            {
                index = 34;
                name = StatsBlockTwo.TextOne;
            }
            else if (string.Compare(element.Name, StringLookup.Get(-1937068572)) == 0 && AlternateReadingBuffer.NameA != string.Empty && AlternateReadingBuffer.NameA != null)
            {
                index = 35;
                name = AlternateReadingBuffer.NameA;
            }
            else if (string.Compare(element.Name, StringLookup.Get(-1937068778)) == 0 && ThresholdValues.NameThreshold != string.Empty && ThresholdValues.NameThreshold != null)
            {
                // The last branch. The indexes run from 1 to 36 with no gaps, and each value
                // selects exactly one block in the reset chain below.
                index = 36;
                name = ThresholdValues.NameThreshold;
            }
            // Reading Length here cannot hit a null reference. name starts as string.Empty and is
            // only ever assigned from fields that their branch has already checked for null.
            if (name.Length > 0)
            {
                // The prompt text is one fixed lookup string followed directly by the group's
                // name, with no separator added by this code.
                QuestionForm dialog = new QuestionForm();
                dialog.SetMessage(StringLookup.Get(-1937076958) + name);
                // Only DialogResult.Yes goes ahead. Any other result, including closing the
                // dialog, leaves every field as it was, and the overlay is never shown.
                if (dialog.ShowDialog() == DialogResult.Yes)
                {
                    // The overlay is shown before any field changes. It is hidden only by the last
                    // line of DispatchTabAction, so it stays visible through the reset,
                    // ReportAllValues and the tab refresh.
                    this.overlayWindow.Show();
                    // Every block has the same shape: three text fields and nine doubles. One text
                    // field is emptied and one is set to StringLookup.Get(-1937005419), the same
                    // lookup in all 36 blocks. The group's name field, the one its branch above
                    // tests, is emptied, and all nine doubles are set to 0.0.
                    if (index == 1)
                    {
                        LocationSettings.SiteCode = string.Empty;
                        LocationSettings.SiteRegion = StringLookup.Get(-1937005419);
                        LocationSettings.OffsetC = 0.0;
                        LocationSettings.OffsetA = 0.0;
                        LocationSettings.ElevationLimit = 0.0;
                        LocationSettings.LatitudeB = 0.0;
                        LocationSettings.LongitudeB = 0.0;
                        LocationSettings.LatitudeA = 0.0;
                        LocationSettings.LongitudeA = 0.0;
                        // Emptying SiteName is what stops the index 1 branch from matching on
                        // later clicks. The same element offers nothing until some other code puts
                        // text back into SiteName.
                        LocationSettings.SiteName = string.Empty;
                        LocationSettings.OffsetB = 0.0;
                        LocationSettings.OffsetD = 0.0;
                    }
                    else if (index == 2)
                    {
                        // No assignment in a block reads another field of the group, so the order
                        // of the lines within a block has no effect on the result.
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
                    else if (index == 3)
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
                    else if (index == 4)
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
                    else if (index == 5)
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
                    else if (index == 6)
                    {
                        SensorState.SourceId = string.Empty;
                        SensorState.DestinationId = StringLookup.Get(-1937005419);
                        SensorState.Distance = 0.0;
                        SensorState.X = 0.0;
                        SensorState.Accuracy = 0.0;
                        SensorState.Yaw = 0.0;
                        SensorState.Bearing = 0.0;
                        SensorState.Y = 0.0;
                        SensorState.Z = 0.0;
                        // Key is emptied together with the position and distance values, so
                        // SensorState drops out of the click chain in the same step that zeroes
                        // its numbers.
                        SensorState.Key = string.Empty;
                        SensorState.Elevation = 0.0;
                        SensorState.Timeout = 0.0;
                    }
                    else if (index == 7)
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
                    else if (index == 8)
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
                    else if (index == 9)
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
                    else if (index == 10)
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
                    else if (index == 11)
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
                    else if (index == 12)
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
                    else if (index == 13)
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
                    else if (index == 14)
                    {
                        ReportTotals.SecondText = string.Empty;
                        ReportTotals.ThirdText = StringLookup.Get(-1937005419);
                        ReportTotals.Measure7 = 0.0;
                        ReportTotals.Measure1 = 0.0;
                        // Only the fields listed here change. Any other members ReportTotals may
                        // have keep their values across the reset.
                        ReportTotals.Measure8 = 0.0;
                        ReportTotals.Measure4 = 0.0;
                        ReportTotals.Measure5 = 0.0;
                        ReportTotals.Measure2 = 0.0;
                        ReportTotals.Measure3 = 0.0;
                        ReportTotals.FirstText = string.Empty;
                        ReportTotals.Measure6 = 0.0;
                        ReportTotals.Measure9 = 0.0;
                    }
                    else if (index == 15)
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
                    else if (index == 16)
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
                    else if (index == 17)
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
                    else if (index == 18)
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
                    else if (index == 19)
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
                    else if (index == 20)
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
                    else if (index == 21)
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
                    else if (index == 22)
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
                    else if (index == 23)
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
                    else if (index == 24)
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
                    else if (index == 25)
                    {
                        TrackingState.Description = string.Empty;
                        TrackingState.Category = StringLookup.Get(-1937005419);
                        TrackingState.Roll = 0.0;
                        TrackingState.Latitude = 0.0;
                        TrackingState.MinRange = 0.0;
                        TrackingState.Heading = 0.0;
                        TrackingState.Speed = 0.0;
                        TrackingState.Longitude = 0.0;
                        TrackingState.Altitude = 0.0;
                        // TrackingState.Name is the field the index 25 branch tests. Emptying it
                        // stops later clicks from offering this group until it is set again.
                        TrackingState.Name = string.Empty;
                        TrackingState.Pitch = 0.0;
                        TrackingState.MaxRange = 0.0;
                    }
                    else if (index == 26)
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
                    else if (index == 27)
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
                    else if (index == 28)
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
                    else if (index == 29)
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
                    else if (index == 30)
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
                    else if (index == 31)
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
                    else if (index == 32)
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
                    else if (index == 33)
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
                    else if (index == 34)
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
                    else if (index == 35)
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
                    else if (index == 36)
                    {
                        // Block 36 is the last one. Index 0 is impossible at this point, because
                        // name would be empty and the confirmation code would never have been
                        // reached.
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
                    // Runs for every confirmed index, after its block has zeroed the fields and
                    // before the tab refresh, so the refresh sees the values as reset.
                    ReportAllValues();
                    // Passes the -1937076870 action. On tabs 17, 18, 10 and 16 this calls
                    // RefreshLabelTexts, UpdateInstrumentLabels, UpdateLabelVisibility or
                    // RefreshLabels. On any tab it hides the overlay shown above.
                    this.DispatchTabAction(StringLookup.Get(-1937076870));
                }
            }
        }
    }

    /// <summary>
    /// Copies indicatorWidget02's current Value into headingResultBox. All three Refresh*Box
    /// handlers use the same lookup format string, so the three boxes show their numbers in one
    /// format.
    /// </summary>
    private void RefreshPressureBox(object sender, MouseEventArgs e)
    {
        // The text is rewritten on each mouse event that reaches this handler, so the box always
        // shows the value the indicator held at that moment.
        this.headingResultBox.Text = this.indicatorWidget02.Value.ToString(StringLookup.Get(-1937071464));
    }

    /// <summary>
    /// Copies flowIndicator's Value into flowBox, using the same format lookup as the other two box
    /// handlers.
    /// </summary>
    private void RefreshFlowBox(object sender, MouseEventArgs e)
    {
        this.flowBox.Text = this.flowIndicator.Value.ToString(StringLookup.Get(-1937071464));
    }

    /// <summary>
    /// Copies indicatorWidget01's Value into headingBox. Only the source and target differ from the
    /// two handlers above.
    /// </summary>
    private void RefreshSpeedBox(object sender, MouseEventArgs e)
    {
        this.headingBox.Text = this.indicatorWidget01.Value.ToString(StringLookup.Get(-1937071464));
    }

    /// <summary>
    /// A left click calls CyclePreset with one lookup string and a right click with another. Middle
    /// and extra buttons fall through both tests and change nothing.
    /// </summary>
    private void HandleNavigationClick(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Left)
        {
            // The return ends the handler after the left-button case, so one event never reaches
            // both CyclePreset calls.
            this.CyclePreset(StringLookup.Get(-1937038258));
            return;
        }
        if (e.Button == MouseButtons.Right)
        {
            this.CyclePreset(StringLookup.Get(-1937038267));
        }
    }

    /// <summary>
    /// Works like HandleNavigationClick and uses the same two lookup strings, but drives CycleStep
    /// instead of CyclePreset.
    /// </summary>
    private void HandleWidgetButtonClick(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Left)
        {
            this.CycleStep(StringLookup.Get(-1937038258));
            return;
        }
        if (e.Button == MouseButtons.Right)
        {
            this.CycleStep(StringLookup.Get(-1937038267));
        }
    }

    /// <summary>
    /// Moves two sliders to the values in NoDataDefaults. While ReportState.IsBusy is true it also
    /// writes the time elapsed since baseTime into flightDurationLabel.
    /// </summary>
    private void UpdateClock(object sender, EventArgs e)
    {
        ((SliderBase)this.hourSlider).Value = NoDataDefaults.ZeroValue01;
        ((SliderBase)this.levelSlider30).Value = NoDataDefaults.ZeroValue02 / 60.0 * 10.0;
        // The duration is only worked out while ReportState.IsBusy is true. Otherwise the sliders
        // still move but the label keeps its last text.
        if (ReportState.IsBusy)
        {
            // currentTime is a decimal hour value: ZeroValue01 plus ZeroValue02 divided by 60.
            // Example: 14 and 45 give 14.75. With baseTime 12.5, elapsedHours becomes 2.25.
            this.currentTime = NoDataDefaults.ZeroValue01 + NoDataDefaults.ZeroValue02 / 60.0;
            this.elapsedHours = this.currentTime - this.baseTime;
            // Math.Floor rounds toward negative infinity, so a negative elapsed value of -0.5
            // gives hours -1. The next line then gives minutes 30.
            int hours = Convert.ToInt32(Math.Floor(this.elapsedHours));
            // Convert.ToInt32 rounds to the nearest integer with ties to even. Example: 0.25 of an
            // hour gives 15. A fraction of 0.9999 gives 59.994, which rounds to 60, so minutes can
            // range from 0 to 60.
            int minutes = Convert.ToInt32((this.elapsedHours - hours) * 60.0);
            // The label text comes from a lookup format string that receives hours as argument 0
            // and minutes as argument 1.
            this.flightDurationLabel.Text = string.Format(StringLookup.Get(-1937077473), hours, minutes);
        }
    }

    /// <summary>
    /// Sends an action string to the handler for the selected main tab. Only tabs 17, 18, 10 and 16
    /// react. Any other tab, or an action that matches nothing, does no refresh but still reaches
    /// the overlay Hide at the end.
    /// </summary>
    private void DispatchTabAction(string action)
    {
        // Tab indexes are compared as raw numbers. If the order of tabs in mainTabs changes, these
        // checks point at different pages.
        if (this.mainTabs.SelectedIndex == 17)
        {
            // Actions are compared with ==, which is an ordinal comparison of string contents. A
            // caller has to pass exactly the string that StringLookup returns for these ids.
            if (action == StringLookup.Get(-1937076920))
            {
                this.RefreshThirdWidget();
            }
            else if (action == StringLookup.Get(-1937076870))
            {
                this.RefreshLabelTexts();
            }
        }
        else if (this.mainTabs.SelectedIndex == 18)
        {
            if (action == StringLookup.Get(-1937076920))
            {
                this.RefreshSecondWidget();
            }
            else if (action == StringLookup.Get(-1937076870))
            {
                this.UpdateInstrumentLabels();
            }
            else if (action == StringLookup.Get(-1937077939))
            {
                // For the -1937077939 action on tab 18, Toggles.Counter chooses the update method:
                // 1 calls UpdatePrimaryFromGl and 2 calls UpdatePrimaryFromSources. Any other
                // counter value calls neither.
                if (Toggles.Counter == 1)
                {
                    this.UpdatePrimaryFromGl();
                }
                else if (Toggles.Counter == 2)
                {
                    this.UpdatePrimaryFromSources();
                }
            }
        }
        else if (this.mainTabs.SelectedIndex == 10)
        {
            if (action == StringLookup.Get(-1937076920))
            {
                this.FillSecondaryWidget();
            }
            else if (action == StringLookup.Get(-1937076870))
            {
                this.UpdateLabelVisibility();
            }
        }
        else if (this.mainTabs.SelectedIndex == 16)
        {
            if (action == StringLookup.Get(-1937076920))
            {
                this.FillTertiaryWidget();
            }
            else if (action == StringLookup.Get(-1937076870))
            {
                this.RefreshLabels();
            }
            else if (action == StringLookup.Get(-1937077939))
            {
                if (Toggles.Counter == 1)
                {
                    this.RefreshFirstWidget();
                }
                else if (Toggles.Counter == 2)
                {
                    this.UpdateSecondaryFromReadings();
                }
            }
        }
        // Runs whatever tab or action came in. This is the step that hides the overlay
        // HandleWidgetClick2 shows before its reset.
        this.overlayWindow.Hide();
    }

    /// <summary>
    /// Raises UiSettings.MarginTop by one, but only while the result stays at or below
    /// UiSettings.FontSize. Example: with FontSize 5 and MarginTop 5, the call changes nothing.
    /// </summary>
    private void GoToNextPage(object sender, EventArgs e)
    {
        if (UiSettings.MarginTop + 1 <= UiSettings.FontSize)
        {
            UiSettings.MarginTop++;
            // thirdViewer is passed by ref, so SetZoomLevel can replace the field itself and not
            // only change the object it refers to.
            this.SetZoomLevel(ref this.thirdViewer, UiSettings.MarginTop);
        }
    }

    /// <summary>
    /// Lowers MarginTop by one, but only while the result stays at or above UiSettings.LineWidth,
    /// the lower bound that matches FontSize in GoToNextPage.
    /// </summary>
    private void GoToPreviousPage(object sender, EventArgs e)
    {
        if (UiSettings.MarginTop - 1 >= UiSettings.LineWidth)
        {
            UiSettings.MarginTop--;
            // Uses the same call as GoToNextPage, so both directions apply the new MarginTop to
            // thirdViewer in the same way.
            this.SetZoomLevel(ref this.thirdViewer, UiSettings.MarginTop);
        }
    }

    /// <summary>
    /// Lets the user edit the text of the first selected event and stores it under a date key. It
    /// writes to DatabaseHelper or SqliteHelper depending on AppPaths.IsBusy, then reloads the
    /// event list for the current selection.
    /// </summary>
    private void ExportSelectedRecord(object sender, EventArgs e)
    {
        // With no selection nothing happens. With several items selected, only the first one is
        // read.
        if (this.eventList.SelectedItems.Count > 0)
        {
            // DateTime.Parse reads the first column using the current culture and throws
            // FormatException if the text is not a date it can parse.
            DateTime date = DateTime.Parse(this.eventList.SelectedItems[0].SubItems[0].Text);
            // The parsed date is written back out in a lookup format, so the key depends on that
            // format and not on how the list displays the date.
            string dateKey = date.ToString(StringLookup.Get(-1936992927));
            // The editor opens with the item's second column as its starting text. An empty result
            // cancels the write and the reload.
            string text = this.ShowTextEditor(this.eventList.SelectedItems[0].SubItems[1].Text, StringLookup.Get(-1937076886));
            if (text.Length > 0)
            {
                // AppPaths.IsBusy picks the store. Both branches receive the same selected index
                // as a string, the same date key and the same new text. Only the SQLite branch
                // also receives AppPaths.ReadingsPath.
                if (AppPaths.IsBusy)
                {
                    DatabaseHelper.UpdateColumnWhere(AppEnvironment.SelectedIndex.ToString(), dateKey, text);
                }
                else
                {
                    SqliteHelper.UpdateFieldWhere(AppPaths.ReadingsPath, AppEnvironment.SelectedIndex.ToString(), dateKey, text);
                }
                // Reloads for the same AppEnvironment.SelectedIndex that was used in the write, so
                // the list shows the row that was just updated.
                this.LoadEvents(AppEnvironment.SelectedIndex);
            }
        }
    }

    /// <summary>
    /// Disposes the designer's components container only when called with disposing set to true and
    /// the container exists. base.Dispose runs in every case.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
}
