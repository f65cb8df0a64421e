/*
 * Saves the current calculator result, or a snapshot of the sensor defaults, into one of many
 * numbered storage slots when the save button is clicked. On the tab at index 13 the handler
 * parses numbers from the form. It builds a description whose shape depends on the selected
 * category and asks before overwriting a slot whose stored start value is nonzero. It then lets
 * the user edit the description, writes ten values into the static holder chosen by the slot
 * number, and calls ReportAllValues. On the tab at index 15 it instead copies SensorDefaults
 * members into one of twelve holders, asking first when that holder's name text is non-empty.
 * ConfirmReplace is the shared yes/no gate for both paths, and on the calculator path every parse
 * happens before any holder is written.
 */
using System;
using System.Windows.Forms;

public sealed partial class InstrumentForm : Form
{
    /// <summary>
    /// Builds the question from the caller's prompt, then the name currently stored in the slot,
    /// then a fixed trailing StringLookup text, and passes a second StringLookup text as the
    /// dialog's other argument. Only an explicit DialogResult.No stops the overwrite; every other
    /// result the dialog returns counts as consent. Both tabs pass the same prompt key for the same
    /// slot number, so slot 4 on either tab asks with the same wording even though the holders
    /// behind it differ.
    /// </summary>
    private static bool ConfirmReplace(string prompt, string existingName)
    {
        return DialogHelper2.ShowTextDialog(prompt + existingName + StringLookup.zr(-1937080209), StringLookup.zr(-1937080220)) != DialogResult.No;
    }

    /// <summary>
    /// Handles the save button. Only tab indexes 13 and 15 do anything; on every other tab the
    /// click has no effect at all. The two paths share the slotSelector number, the editor caption
    /// and the per-slot prompt keys, but they store into different groups of static holders. A
    /// maintainer adding a slot has to add a matching branch to the relevant chain below, because
    /// nothing maps slot numbers to holders except these if/else chains.
    /// </summary>
    private void SaveClick(object sender, EventArgs e)
    {
        // Calculator path. It ends with ReportAllValues and an explicit return, so control never
        // continues into the sensor-defaults test further down.
        if (mainTabs.SelectedIndex == 13)
        {
            if (!HasRequiredInputs())
            {
                // The second argument is the same StringLookup key that ConfirmReplace passes as
                // its second argument, so both dialogs share that text.
                DialogHelper2.ShowThreeFieldDialog(StringLookup.zr(-1937078273), StringLookup.zr(-1937080220), StringLookup.zr(-1937002819));
                return;
            }

            // NumericUpDown.Value is a decimal, and the cast drops any fraction toward zero, so
            // 7.9 selects slot 7. Numbers outside 1 to 36 match no branch below. In that case
            // nothing is stored, but ReportAllValues still runs.
            int slot = (int)slotSelector.Value;
            // Stays true unless the chosen slot is occupied and the user answers No in
            // ConfirmReplace. It gates only the writes inside each slot branch, not the report at
            // the end.
            bool proceed = true;
            // This text becomes the editor's initial content. If the category index is none of 0,
            // 1 or 2, it stays empty. sourceName and itemName then stay empty too, and every
            // number except the start and end values stays zero, yet the save still goes ahead
            // with those values.
            string description = string.Empty;
            // Stored as the holder's second text member. Every category that runs sets it to
            // inputPathBox.Text, independent of whatever the description ends up saying.
            string sourceName = string.Empty;
            // Stored as the holder's third text member. It is the selected list entry in
            // categories 0 and 1 when there is one; otherwise it is a fixed StringLookup fallback.
            string itemName = string.Empty;
            // Latitude, longitude, altitude, angle and heading all start at zero. Category 0 also
            // sets altitude and angle to zero explicitly, so slots saved from that category always
            // carry zeros in those members.
            double latitude = 0d;
            double longitude = 0d;
            double startValue = Convert.ToDouble(firstValueBox.Text);
            // The end value goes into the fifth numeric member of each holder. Unlike the start
            // value, it plays no part in the occupancy test that decides whether to ask before
            // overwriting.
            double endValue = Convert.ToDouble(endTextBox.Text);
            double altitude = 0d;
            double angle = 0d;
            double heading = 0d;

            // Category 0 builds a description from the input path and, if one is chosen, the
            // selected listBox01 entry. Its numbers come from the first coordinate box, the
            // primary code box and the heading box.
            if (categoryCombo.SelectedIndex == 0)
            {
                // SelectedItems.Count also covers multi-select lists. With several items selected,
                // SelectedIndex and SelectedItem both refer to the lowest-indexed one, so only
                // that entry is used.
                if (listBox01.SelectedItems.Count > 0)
                {
                    // The text read through Items[SelectedIndex] is the same item that
                    // SelectedItem returns when itemName is set below.
                    description = listBox01.Items[listBox01.SelectedIndex].ToString();
                    // The first character of the entry decides which separator goes between the
                    // path and the entry. Substring(0, 1) needs the entry text to have at least
                    // one character; on an empty string it throws ArgumentOutOfRangeException.
                    if (description.Substring(0, 1) == StringLookup.zr(-1937042467))
                    {
                        // Both branches start with the same StringLookup prefix followed by the
                        // path. Only the middle separator differs, and the entry text is appended
                        // unchanged after it.
                        description = StringLookup.zr(-1937080075) + inputPathBox.Text + StringLookup.zr(-1937080091) + listBox01.Items[listBox01.SelectedIndex].ToString();
                    }
                    else
                    {
                        // This separator uses the same StringLookup key that category 1 puts
                        // between the source name and the item name. In this case both categories
                        // therefore join path and entry the same way.
                        description = StringLookup.zr(-1937080075) + inputPathBox.Text + StringLookup.zr(-1937080299) + listBox01.Items[listBox01.SelectedIndex].ToString();
                    }
                    // itemName keeps the bare entry text, separate from the description. The
                    // holder's third text member therefore records the entry even if the user
                    // rewrites the description in the editor.
                    itemName = listBox01.SelectedItem.ToString();
                }
                else
                {
                    // With nothing selected, the description is just the prefix and the path.
                    // itemName falls back to a fixed StringLookup text that category 2 also uses.
                    description = StringLookup.zr(-1937080075) + inputPathBox.Text;
                    itemName = StringLookup.zr(-1937005419);
                }
                sourceName = inputPathBox.Text;
                // primaryCodeBox is parsed as the longitude value. As with every box here, text
                // that will not parse throws before any save happens.
                latitude = Convert.ToDouble(firstCoordinateBox.Text);
                longitude = Convert.ToDouble(primaryCodeBox.Text);
                // These are explicit zeros because this category has no altitude or angle input.
                // Saving from category 0 therefore overwrites the holder's altitude and angle
                // members with 0.
                altitude = 0d;
                angle = 0d;
                // headingBox supplies the heading, which is stored in the member numbered 8 in the
                // numbered holders. In category 0 it is saved but does not appear in the
                // description text.
                heading = Convert.ToDouble(headingBox.Text);
            }
            else if (categoryCombo.SelectedIndex == 1)
            {
                // Category 1 needs a listBox02 selection. Without one the handler returns
                // silently: no message, no save and no ReportAllValues. The start and end values
                // have already been parsed by then, so bad text in those two boxes still throws
                // first.
                if (listBox02.SelectedItems.Count < 1)
                {
                    return;
                }
                sourceName = inputPathBox.Text;
                // itemName comes from the selected entry and is also embedded in the description
                // built below.
                itemName = listBox02.SelectedItem.ToString();
                // All five numbers are parsed before any description text is built. A
                // FormatException from any of these boxes therefore leaves the description unbuilt
                // and every slot untouched.
                latitude = Convert.ToDouble(firstCoordinateBoxOne.Text);
                longitude = Convert.ToDouble(secondBoxA.Text);
                altitude = Convert.ToDouble(altitudeTextB.Text);
                angle = Convert.ToDouble(angleBoxOne.Text);
                heading = Convert.ToDouble(flowBox.Text);

                // The description is assembled in this order: a fixed prefix, then a mode word
                // from the radio buttons, then an optional suffix chosen by
                // LabelTexts2.MessageText. After that come the source and item names, then the
                // altitude, flow and angle figures. Altitude and angle each get a unit suffix
                // chosen by a LabelTexts2 field.
                description = StringLookup.zr(-1937080319);
                // Radio buttons are tested from 04 down to 01, so the first checked one in that
                // order supplies the word even if more than one reports Checked.
                if (radioButton04.Checked)
                {
                    description += radioButton04.Text;
                }
                else if (radioButton03.Checked)
                {
                    description += radioButton03.Text;
                }
                else if (radioButton02.Checked)
                {
                    description += radioButton02.Text;
                }
                else if (radioButton01.Checked && radioButton01.Text != StringLookup.zr(-1937047174))
                {
                    description += radioButton01.Text;
                }
                else
                {
                    // This branch runs when no button is checked, or when only radioButton01 is
                    // checked and its text equals the specific StringLookup value. In either case
                    // the fixed fallback word is appended instead of any button text.
                    description += StringLookup.zr(-1937005210);
                }

                // One of two suffixes is added depending on MessageText; any other MessageText
                // adds nothing at this point. Category 2 uses the same field, upper-cased, in its
                // distance description.
                if (LabelTexts2.MessageText == StringLookup.zr(-1937005118))
                {
                    description += StringLookup.zr(-1937080147);
                }
                else if (LabelTexts2.MessageText == StringLookup.zr(-1937038287))
                {
                    description += StringLookup.zr(-1937080101);
                }

                // The source and item names are joined by the same separator used in category 0's
                // second branch. They are followed by the separator key that recurs between every
                // later figure in both category 1 and category 2.
                description = description + sourceName + StringLookup.zr(-1937080299) + itemName + StringLookup.zr(-1937003384);
                // ErrorText picks which suffix follows the altitude text. If it matches neither
                // key, the altitude text is left out of the description entirely, although the
                // parsed altitude is still saved.
                if (LabelTexts2.ErrorText == StringLookup.zr(-1937005061))
                {
                    // The altitude appears as typed in the box, not as the parsed number, so any
                    // formatting the user entered carries into the description unchanged.
                    description = description + altitudeTextB.Text + StringLookup.zr(-1937080259);
                }
                else if (LabelTexts2.ErrorText == StringLookup.zr(-1936990286))
                {
                    description = description + altitudeTextB.Text + StringLookup.zr(-1937080274);
                }
                // The flow box text is always appended, with no unit suffix, followed by the
                // common separator. Its parsed value is the one saved as heading.
                description = description + flowBox.Text + StringLookup.zr(-1937003384);
                // ButtonText picks the angle suffix the same way ErrorText picks the altitude
                // suffix. With no match, the angle text is omitted from the description while the
                // numeric angle is still stored.
                if (LabelTexts2.ButtonText == StringLookup.zr(-1937005093))
                {
                    description = description + angleBoxOne.Text + StringLookup.zr(-1937080230);
                }
                else if (LabelTexts2.ButtonText == StringLookup.zr(-1937036007))
                {
                    description = description + angleBoxOne.Text + StringLookup.zr(-1937080240);
                }
            }
            else if (categoryCombo.SelectedIndex == 2)
            {
                // Category 2 saves destination coordinates and needs no list selection. itemName
                // reuses the fixed fallback text from category 0's no-selection case.
                sourceName = inputPathBox.Text;
                itemName = StringLookup.zr(-1937005419);
                // Latitude and longitude are parsed before the description is built because the
                // bearing label below takes them as arguments.
                latitude = Convert.ToDouble(destLatBox.Text);
                longitude = Convert.ToDouble(destLonBox.Text);
                altitude = Convert.ToDouble(altitudeTextA.Text);
                angle = Convert.ToDouble(angleBoxTwo.Text);
                heading = Convert.ToDouble(headingResultBox.Text);

                // A non-empty originLatBox selects the distance-style description; an empty one
                // falls back to BuildBearingLabel. Only Length is tested, so a box holding nothing
                // but spaces still takes the first branch.
                if (originLatBox.Text.Length > 0)
                {
                    // MessageText is upper-cased here before it joins the distance text. The
                    // category 1 comparisons use it unchanged, so its casing in this description
                    // can differ from what those tests see.
                    description = distanceBox.Text + LabelTexts2.MessageText.ToUpper() + StringLookup.zr(-1937003384);
                    // comboBox05's displayed text, not its selected index, goes into the
                    // description.
                    description = description + comboBox05.Text + StringLookup.zr(-1937003384);
                    // The origin latitude text and the label68 text are appended as displayed, not
                    // re-parsed, each followed by the common separator.
                    description = description + originLatBox.Text + StringLookup.zr(-1937003384) + label68.Text + StringLookup.zr(-1937003384);
                }
                else
                {
                    // BuildBearingLabel receives the parsed destination latitude and longitude
                    // plus the start and end values. Its result becomes the head of the
                    // description.
                    description = BuildBearingLabel(latitude, longitude, startValue, endValue);
                    // In this branch the input path follows the bearing label, whereas the
                    // distance branch above leaves it out of the description. Both branches still
                    // store the path as the source name.
                    description = description + StringLookup.zr(-1937003384) + inputPathBox.Text + StringLookup.zr(-1937003384);
                }

                // From here the tail matches category 1 but reads altitudeTextA, headingResultBox
                // and angleBoxTwo. It appends altitude with a suffix chosen by ErrorText, then the
                // heading text, then angle with a suffix chosen by ButtonText. Altitude and angle
                // are each dropped when their selector matches neither key.
                if (LabelTexts2.ErrorText == StringLookup.zr(-1937005061))
                {
                    description = description + altitudeTextA.Text + StringLookup.zr(-1937080259);
                }
                else if (LabelTexts2.ErrorText == StringLookup.zr(-1936990286))
                {
                    description = description + altitudeTextA.Text + StringLookup.zr(-1937080274);
                }
                // The heading text is appended unconditionally; unlike altitude and angle it has
                // no selector-dependent suffix.
                description = description + headingResultBox.Text + StringLookup.zr(-1937003384);
                if (LabelTexts2.ButtonText == StringLookup.zr(-1937005093))
                {
                    description = description + angleBoxTwo.Text + StringLookup.zr(-1937080230);
                }
                else if (LabelTexts2.ButtonText == StringLookup.zr(-1937036007))
                {
                    description = description + angleBoxTwo.Text + StringLookup.zr(-1937080240);
                }
            }

            // A single caption is shared by the editor in every slot of both paths.
            string editorTitle = StringLookup.zr(-1937079416);

            // Slot dispatch for the calculator path. Each branch follows one pattern. It tests
            // whether the member that receives the start value is nonzero, asks through
            // ConfirmReplace while showing the member that holds the edited description, and, if
            // allowed, stores the editor result, sourceName, itemName and the seven numbers. A
            // slot whose saved start value was exactly 0 therefore counts as empty and is
            // overwritten without asking.
            if (slot == 1)
            {
                // Slot 1 is occupied when LatitudeB, its start-value member, is nonzero. SiteName
                // appears in the prompt because it holds the description edited at the previous
                // save.
                if (LocationSettings.LatitudeB != 0d)
                {
                    // proceed is overwritten by the answer, so answering No is the only way to
                    // skip the writes below.
                    proceed = ConfirmReplace(StringLookup.zr(-1937080243), LocationSettings.SiteName);
                }
                if (proceed)
                {
                    // ShowTextEditor is called only after consent, so declining skips the editor
                    // too. Its return value replaces SiteName directly; the description built
                    // above only seeds the editor and is never stored itself.
                    LocationSettings.SiteName = ShowTextEditor(description, editorTitle);
                    LocationSettings.SiteCode = sourceName;
                    LocationSettings.SiteRegion = itemName;
                    LocationSettings.LatitudeA = latitude;
                    LocationSettings.LongitudeA = longitude;
                    // The start value lands in LatitudeB, the same member the occupancy check
                    // reads. This assignment is what marks slot 1 as used for the next save.
                    LocationSettings.LatitudeB = startValue;
                    LocationSettings.LongitudeB = endValue;
                    LocationSettings.OffsetA = altitude;
                    LocationSettings.OffsetD = angle;
                    LocationSettings.ElevationLimit = heading;
                }
            }
            else if (slot == 2)
            {
                // Slot 2 uses ExtentDefaults.Offset as its occupancy flag because Offset receives
                // the start value below. HeaderLabel, shown in the prompt, receives the edited
                // description, while FooterLabel and NoteLabel take the source and item names.
                if (ExtentDefaults.Offset != 0d)
                {
                    proceed = ConfirmReplace(StringLookup.zr(-1937079382), ExtentDefaults.HeaderLabel);
                }
                if (proceed)
                {
                    ExtentDefaults.HeaderLabel = ShowTextEditor(description, editorTitle);
                    ExtentDefaults.FooterLabel = sourceName;
                    ExtentDefaults.NoteLabel = itemName;
                    ExtentDefaults.Height = latitude;
                    ExtentDefaults.Depth = longitude;
                    ExtentDefaults.Offset = startValue;
                    ExtentDefaults.Spacing = endValue;
                    ExtentDefaults.Width = altitude;
                    ExtentDefaults.Opacity = angle;
                    ExtentDefaults.Radius = heading;
                }
            }
            else if (slot == 3)
            {
                // Slot 3 checks TertiaryDefaults.DefaultValueFour. The numbered members take the
                // values by number: Two and Three get latitude and longitude, Four and Five the
                // start and end values, One the altitude, Nine the angle and Eight the heading.
                if (TertiaryDefaults.DefaultValueFour != 0d)
                {
                    proceed = ConfirmReplace(StringLookup.zr(-1937079340), TertiaryDefaults.DefaultTextOne);
                }
                if (proceed)
                {
                    TertiaryDefaults.DefaultTextOne = ShowTextEditor(description, editorTitle);
                    TertiaryDefaults.DefaultTextTwo = sourceName;
                    TertiaryDefaults.DefaultTextThree = itemName;
                    TertiaryDefaults.DefaultValueTwo = latitude;
                    TertiaryDefaults.DefaultValueThree = longitude;
                    TertiaryDefaults.DefaultValueFour = startValue;
                    TertiaryDefaults.DefaultValueFive = endValue;
                    TertiaryDefaults.DefaultValueOne = altitude;
                    TertiaryDefaults.DefaultValueNine = angle;
                    TertiaryDefaults.DefaultValueEight = heading;
                }
            }
            else if (slot == 4)
            {
                // Slot 4 follows the numbered layout on RecordOne. Measure4 both holds the new
                // start value and decides, next time, whether RecordName must be confirmed before
                // it is replaced.
                if (RecordOne.Measure4 != 0d)
                {
                    proceed = ConfirmReplace(StringLookup.zr(-1937079306), RecordOne.RecordName);
                }
                if (proceed)
                {
                    RecordOne.RecordName = ShowTextEditor(description, editorTitle);
                    RecordOne.RecordCode = sourceName;
                    RecordOne.RecordNote = itemName;
                    RecordOne.Measure2 = latitude;
                    RecordOne.Measure3 = longitude;
                    RecordOne.Measure4 = startValue;
                    RecordOne.Measure5 = endValue;
                    RecordOne.Measure1 = altitude;
                    RecordOne.Measure9 = angle;
                    RecordOne.Measure8 = heading;
                }
            }
            else if (slot == 5)
            {
                // Slot 5 uses RecordTwo.ArchiveReading4 as the gate. If a previous save's start
                // value parsed as 0, this member stays 0 and ArchiveName is replaced without a
                // prompt.
                if (RecordTwo.ArchiveReading4 != 0d)
                {
                    proceed = ConfirmReplace(StringLookup.zr(-1937079536), RecordTwo.ArchiveName);
                }
                if (proceed)
                {
                    RecordTwo.ArchiveName = ShowTextEditor(description, editorTitle);
                    RecordTwo.ArchiveCode = sourceName;
                    RecordTwo.ArchiveNote = itemName;
                    RecordTwo.ArchiveReading2 = latitude;
                    RecordTwo.ArchiveReading3 = longitude;
                    RecordTwo.ArchiveReading4 = startValue;
                    RecordTwo.ArchiveReading5 = endValue;
                    RecordTwo.ArchiveReading1 = altitude;
                    RecordTwo.ArchiveReading9 = angle;
                    RecordTwo.ArchiveReading8 = heading;
                }
            }
            else if (slot == 6)
            {
                // Slot 6 checks SensorState.Yaw, which receives the start value. SensorState.Key
                // is both the text named in the confirmation and the member replaced by the editor
                // result; SourceId and DestinationId take the source and item names.
                if (SensorState.Yaw != 0d)
                {
                    proceed = ConfirmReplace(StringLookup.zr(-1937079502), SensorState.Key);
                }
                if (proceed)
                {
                    SensorState.Key = ShowTextEditor(description, editorTitle);
                    SensorState.SourceId = sourceName;
                    SensorState.DestinationId = itemName;
                    SensorState.Y = latitude;
                    SensorState.Z = longitude;
                    SensorState.Yaw = startValue;
                    SensorState.Bearing = endValue;
                    SensorState.X = altitude;
                    SensorState.Timeout = angle;
                    SensorState.Accuracy = heading;
                }
            }
            else if (slot == 7)
            {
                // Slot 7 writes into Samples with the same numbered layout as slot 3. Sample04 and
                // Sample05 hold start and end, Sample02 and Sample03 the coordinates, Sample01 the
                // altitude, Sample09 the angle and Sample08 the heading.
                if (Samples.Sample04 != 0d)
                {
                    proceed = ConfirmReplace(StringLookup.zr(-1937079460), Samples.NoteOne);
                }
                if (proceed)
                {
                    Samples.NoteOne = ShowTextEditor(description, editorTitle);
                    Samples.NoteTwo = sourceName;
                    Samples.NoteThree = itemName;
                    Samples.Sample02 = latitude;
                    Samples.Sample03 = longitude;
                    Samples.Sample04 = startValue;
                    Samples.Sample05 = endValue;
                    Samples.Sample01 = altitude;
                    Samples.Sample09 = angle;
                    Samples.Sample08 = heading;
                }
            }
            else if (slot == 8)
            {
                // Slot 8 uses SpeechBuffer.SpeechValueFour as the occupancy test. SpeechTextOne,
                // SpeechTextTwo and SpeechTextThree receive the edited description, the source
                // name and the item name, in that order.
                if (SpeechBuffer.SpeechValueFour != 0d)
                {
                    proceed = ConfirmReplace(StringLookup.zr(-1937079426), SpeechBuffer.SpeechTextOne);
                }
                if (proceed)
                {
                    SpeechBuffer.SpeechTextOne = ShowTextEditor(description, editorTitle);
                    SpeechBuffer.SpeechTextTwo = sourceName;
                    SpeechBuffer.SpeechTextThree = itemName;
                    SpeechBuffer.SpeechValueTwo = latitude;
                    SpeechBuffer.SpeechValueThree = longitude;
                    SpeechBuffer.SpeechValueFour = startValue;
                    SpeechBuffer.SpeechValueFive = endValue;
                    SpeechBuffer.SpeechValueOne = altitude;
                    SpeechBuffer.SpeechValueNine = angle;
                    SpeechBuffer.SpeechValueEight = heading;
                }
            }
            else if (slot == 9)
            {
                // Slot 9 checks StatsBlockThree.MetricFour. StatsBlockOne and StatsBlockTwo, used
                // by slots 28 and 34, have the same member names, and each block is filled the
                // same way from the same locals.
                if (StatsBlockThree.MetricFour != 0d)
                {
                    proceed = ConfirmReplace(StringLookup.zr(-1937079656), StatsBlockThree.TextOne);
                }
                if (proceed)
                {
                    StatsBlockThree.TextOne = ShowTextEditor(description, editorTitle);
                    StatsBlockThree.TextTwo = sourceName;
                    StatsBlockThree.TextThree = itemName;
                    StatsBlockThree.MetricTwo = latitude;
                    StatsBlockThree.MetricThree = longitude;
                    StatsBlockThree.MetricFour = startValue;
                    StatsBlockThree.MetricFive = endValue;
                    StatsBlockThree.MetricOne = altitude;
                    StatsBlockThree.MetricNine = angle;
                    StatsBlockThree.MetricEight = heading;
                }
            }
            else if (slot == 10)
            {
                if (ValueBuffer.ValueD != 0d)
                {
                    proceed = ConfirmReplace(StringLookup.zr(-1937079622), ValueBuffer.NameA);
                }
                if (proceed)
                {
                    ValueBuffer.NameA = ShowTextEditor(description, editorTitle);
                    ValueBuffer.NameB = sourceName;
                    ValueBuffer.NameC = itemName;
                    ValueBuffer.ValueB = latitude;
                    ValueBuffer.ValueC = longitude;
                    ValueBuffer.ValueD = startValue;
                    ValueBuffer.ValueE = endValue;
                    ValueBuffer.ValueA = altitude;
                    ValueBuffer.ValueI = angle;
                    ValueBuffer.ValueH = heading;
                }
            }
            else if (slot == 11)
            {
                // Slot 11 tests MeasurementValues.Scale, and the prompt shows PrimaryLabel. After
                // consent, Bias and Offset take latitude and longitude, Scale and Limit the start
                // and end values, Gain the altitude, Baseline the angle and Factor the heading.
                if (MeasurementValues.Scale != 0d)
                {
                    proceed = ConfirmReplace(StringLookup.zr(-1937079643), MeasurementValues.PrimaryLabel);
                }
                if (proceed)
                {
                    MeasurementValues.PrimaryLabel = ShowTextEditor(description, editorTitle);
                    MeasurementValues.SecondaryLabel = sourceName;
                    MeasurementValues.TertiaryLabel = itemName;
                    MeasurementValues.Bias = latitude;
                    MeasurementValues.Offset = longitude;
                    MeasurementValues.Scale = startValue;
                    MeasurementValues.Limit = endValue;
                    MeasurementValues.Gain = altitude;
                    MeasurementValues.Baseline = angle;
                    MeasurementValues.Factor = heading;
                }
            }
            else if (slot == 12)
            {
                // Slot 12 checks ConfigDefaults.ConfigValue04 and stores its three texts in
                // TextDefault05 to TextDefault07. The numeric members follow the same 1-to-9
                // numbering as the other numbered holders; 06 and 07 are not assigned in this
                // handler.
                if (ConfigDefaults.ConfigValue04 != 0d)
                {
                    proceed = ConfirmReplace(StringLookup.zr(-1937079612), ConfigDefaults.TextDefault05);
                }
                if (proceed)
                {
                    ConfigDefaults.TextDefault05 = ShowTextEditor(description, editorTitle);
                    ConfigDefaults.TextDefault06 = sourceName;
                    ConfigDefaults.TextDefault07 = itemName;
                    ConfigDefaults.ConfigValue02 = latitude;
                    ConfigDefaults.ConfigValue03 = longitude;
                    ConfigDefaults.ConfigValue04 = startValue;
                    ConfigDefaults.ConfigValue05 = endValue;
                    ConfigDefaults.ConfigValue01 = altitude;
                    ConfigDefaults.ConfigValue09 = angle;
                    ConfigDefaults.ConfigValue08 = heading;
                }
            }
            else if (slot == 13)
            {
                // Slot 13 uses ValueDefaults.DefaultValue4 as its gate. DefaultTitle,
                // DefaultAuthor and DefaultNote take the edited description, the input path and
                // the item name.
                if (ValueDefaults.DefaultValue4 != 0d)
                {
                    proceed = ConfirmReplace(StringLookup.zr(-1937079577), ValueDefaults.DefaultTitle);
                }
                if (proceed)
                {
                    ValueDefaults.DefaultTitle = ShowTextEditor(description, editorTitle);
                    ValueDefaults.DefaultAuthor = sourceName;
                    ValueDefaults.DefaultNote = itemName;
                    ValueDefaults.DefaultValue2 = latitude;
                    ValueDefaults.DefaultValue3 = longitude;
                    ValueDefaults.DefaultValue4 = startValue;
                    ValueDefaults.DefaultValue5 = endValue;
                    ValueDefaults.DefaultValue1 = altitude;
                    ValueDefaults.DefaultValue9 = angle;
                    ValueDefaults.DefaultValue8 = heading;
                }
            }
            else if (slot == 14)
            {
                // Slot 14 tests ReportTotals.Measure4 and names FirstText in the prompt. Measure1
                // to Measure5, Measure8 and Measure9 receive altitude, coordinates, start, end,
                // heading and angle in the common numbered order.
                if (ReportTotals.Measure4 != 0d)
                {
                    proceed = ConfirmReplace(StringLookup.zr(-1937079802), ReportTotals.FirstText);
                }
                if (proceed)
                {
                    ReportTotals.FirstText = ShowTextEditor(description, editorTitle);
                    ReportTotals.SecondText = sourceName;
                    ReportTotals.ThirdText = itemName;
                    ReportTotals.Measure2 = latitude;
                    ReportTotals.Measure3 = longitude;
                    ReportTotals.Measure4 = startValue;
                    ReportTotals.Measure5 = endValue;
                    ReportTotals.Measure1 = altitude;
                    ReportTotals.Measure9 = angle;
                    ReportTotals.Measure8 = heading;
                }
            }
            else if (slot == 15)
            {
                // Slot 15 tests DisplayValues.OffsetX because that is where the start value is
                // stored. OffsetY takes the end value, MaxValue and StepSize the coordinates,
                // MinValue the altitude, Opacity the angle and Rotation the heading.
                if (DisplayValues.OffsetX != 0d)
                {
                    proceed = ConfirmReplace(StringLookup.zr(-1937079775), DisplayValues.Title);
                }
                if (proceed)
                {
                    DisplayValues.Title = ShowTextEditor(description, editorTitle);
                    DisplayValues.Subtitle = sourceName;
                    DisplayValues.Footer = itemName;
                    DisplayValues.MaxValue = latitude;
                    DisplayValues.StepSize = longitude;
                    DisplayValues.OffsetX = startValue;
                    DisplayValues.OffsetY = endValue;
                    DisplayValues.MinValue = altitude;
                    DisplayValues.Opacity = angle;
                    DisplayValues.Rotation = heading;
                }
            }
            else if (slot == 16)
            {
                // Slot 16 repeats slot 10's lettered layout on SummaryBuffer, with ValueD as the
                // gate and NameA as the text that is both prompted and replaced.
                if (SummaryBuffer.ValueD != 0d)
                {
                    proceed = ConfirmReplace(StringLookup.zr(-1937079744), SummaryBuffer.NameA);
                }
                if (proceed)
                {
                    SummaryBuffer.NameA = ShowTextEditor(description, editorTitle);
                    SummaryBuffer.NameB = sourceName;
                    SummaryBuffer.NameC = itemName;
                    SummaryBuffer.ValueB = latitude;
                    SummaryBuffer.ValueC = longitude;
                    SummaryBuffer.ValueD = startValue;
                    SummaryBuffer.ValueE = endValue;
                    SummaryBuffer.ValueA = altitude;
                    SummaryBuffer.ValueI = angle;
                    SummaryBuffer.ValueH = heading;
                }
            }
            else if (slot == 17)
            {
                // Slot 17 checks CoordinateDefaults.MaxY. PrimaryLabel is replaced by the editor
                // text, MinY and MaxX take the coordinates, OriginX the end value, MinX the
                // altitude, Margin the angle and Tolerance the heading.
                if (CoordinateDefaults.MaxY != 0d)
                {
                    proceed = ConfirmReplace(StringLookup.zr(-1937079709), CoordinateDefaults.PrimaryLabel);
                }
                if (proceed)
                {
                    CoordinateDefaults.PrimaryLabel = ShowTextEditor(description, editorTitle);
                    CoordinateDefaults.SecondaryLabel = sourceName;
                    CoordinateDefaults.TertiaryLabel = itemName;
                    CoordinateDefaults.MinY = latitude;
                    CoordinateDefaults.MaxX = longitude;
                    CoordinateDefaults.MaxY = startValue;
                    CoordinateDefaults.OriginX = endValue;
                    CoordinateDefaults.MinX = altitude;
                    CoordinateDefaults.Margin = angle;
                    CoordinateDefaults.Tolerance = heading;
                }
            }
            else if (slot == 18)
            {
                // Slot 18 checks DrawingDefaults.ScaleY and shows SourcePath in the prompt.
                // SourcePath then receives the editor text and TargetPath the input path, while
                // ScaleY and MinValue take the start and end values.
                if (DrawingDefaults.ScaleY != 0d)
                {
                    proceed = ConfirmReplace(StringLookup.zr(-1937078910), DrawingDefaults.SourcePath);
                }
                if (proceed)
                {
                    DrawingDefaults.SourcePath = ShowTextEditor(description, editorTitle);
                    DrawingDefaults.TargetPath = sourceName;
                    DrawingDefaults.Remark = itemName;
                    DrawingDefaults.OffsetY = latitude;
                    DrawingDefaults.ScaleX = longitude;
                    DrawingDefaults.ScaleY = startValue;
                    DrawingDefaults.MinValue = endValue;
                    DrawingDefaults.OffsetX = altitude;
                    DrawingDefaults.Ratio = angle;
                    DrawingDefaults.Threshold = heading;
                }
            }
            else if (slot == 19)
            {
                // Slot 19 checks NumericDefaults.NumericDefault04 and puts the three texts into
                // TextDefault01 to TextDefault03. Unlike slot 12, its text numbering starts at 01.
                if (NumericDefaults.NumericDefault04 != 0d)
                {
                    proceed = ConfirmReplace(StringLookup.zr(-1937078867), NumericDefaults.TextDefault01);
                }
                if (proceed)
                {
                    NumericDefaults.TextDefault01 = ShowTextEditor(description, editorTitle);
                    NumericDefaults.TextDefault02 = sourceName;
                    NumericDefaults.TextDefault03 = itemName;
                    NumericDefaults.NumericDefault02 = latitude;
                    NumericDefaults.NumericDefault03 = longitude;
                    NumericDefaults.NumericDefault04 = startValue;
                    NumericDefaults.NumericDefault05 = endValue;
                    NumericDefaults.NumericDefault01 = altitude;
                    NumericDefaults.NumericDefault09 = angle;
                    NumericDefaults.NumericDefault08 = heading;
                }
            }
            else if (slot == 20)
            {
                // Slot 20 uses Totals.Total04 as its gate. Total01 to Total05, Total08 and Total09
                // follow the common numbered order, and TextOne, shown in the prompt, takes the
                // edited description.
                if (Totals.Total04 != 0d)
                {
                    proceed = ConfirmReplace(StringLookup.zr(-1937078836), Totals.TextOne);
                }
                if (proceed)
                {
                    Totals.TextOne = ShowTextEditor(description, editorTitle);
                    Totals.TextTwo = sourceName;
                    Totals.TextThree = itemName;
                    Totals.Total02 = latitude;
                    Totals.Total03 = longitude;
                    Totals.Total04 = startValue;
                    Totals.Total05 = endValue;
                    Totals.Total01 = altitude;
                    Totals.Total09 = angle;
                    Totals.Total08 = heading;
                }
            }
            else if (slot == 21)
            {
                // Slot 21 tests SharedSettings.FourthValue. The ordinal members follow the
                // numbered order: First for altitude, Second and Third for the coordinates, Fourth
                // and Fifth for start and end, Eighth for heading and Ninth for angle.
                if (SharedSettings.FourthValue != 0d)
                {
                    proceed = ConfirmReplace(StringLookup.zr(-1937078801), SharedSettings.FirstText);
                }
                if (proceed)
                {
                    SharedSettings.FirstText = ShowTextEditor(description, editorTitle);
                    SharedSettings.SecondText = sourceName;
                    SharedSettings.ThirdText = itemName;
                    SharedSettings.SecondValue = latitude;
                    SharedSettings.ThirdValue = longitude;
                    SharedSettings.FourthValue = startValue;
                    SharedSettings.FifthValue = endValue;
                    SharedSettings.FirstValue = altitude;
                    SharedSettings.NinthValue = angle;
                    SharedSettings.EighthValue = heading;
                }
            }
            else if (slot == 22)
            {
                // Slot 22 uses the lettered layout on StatsBuffer. ValueD gates the prompt, NameA
                // is replaced by the edited description, and NameB and NameC record the input path
                // and item name.
                if (StatsBuffer.ValueD != 0d)
                {
                    proceed = ConfirmReplace(StringLookup.zr(-1937079026), StatsBuffer.NameA);
                }
                if (proceed)
                {
                    StatsBuffer.NameA = ShowTextEditor(description, editorTitle);
                    StatsBuffer.NameB = sourceName;
                    StatsBuffer.NameC = itemName;
                    StatsBuffer.ValueB = latitude;
                    StatsBuffer.ValueC = longitude;
                    StatsBuffer.ValueD = startValue;
                    StatsBuffer.ValueE = endValue;
                    StatsBuffer.ValueA = altitude;
                    StatsBuffer.ValueI = angle;
                    StatsBuffer.ValueH = heading;
                }
            }
            else if (slot == 23)
            {
                // Slot 23 checks ReportMetrics.Metric4. PrimaryText is the text shown when
                // confirming and the one overwritten by the editor result.
                if (ReportMetrics.Metric4 != 0d)
                {
                    proceed = ConfirmReplace(StringLookup.zr(-1937078999), ReportMetrics.PrimaryText);
                }
                if (proceed)
                {
                    ReportMetrics.PrimaryText = ShowTextEditor(description, editorTitle);
                    ReportMetrics.SecondaryText = sourceName;
                    ReportMetrics.TertiaryText = itemName;
                    ReportMetrics.Metric2 = latitude;
                    ReportMetrics.Metric3 = longitude;
                    ReportMetrics.Metric4 = startValue;
                    ReportMetrics.Metric5 = endValue;
                    ReportMetrics.Metric1 = altitude;
                    ReportMetrics.Metric9 = angle;
                    ReportMetrics.Metric8 = heading;
                }
            }
            else if (slot == 24)
            {
                // Slot 24 checks ExportRecord.Metric4 and shows RecordTitle. RecordCode takes the
                // input path and RecordNote the item name; RecordNote gets the fixed fallback text
                // when category 0 had no selection or category 2 was used.
                if (ExportRecord.Metric4 != 0d)
                {
                    proceed = ConfirmReplace(StringLookup.zr(-1937078968), ExportRecord.RecordTitle);
                }
                if (proceed)
                {
                    ExportRecord.RecordTitle = ShowTextEditor(description, editorTitle);
                    ExportRecord.RecordCode = sourceName;
                    ExportRecord.RecordNote = itemName;
                    ExportRecord.Metric2 = latitude;
                    ExportRecord.Metric3 = longitude;
                    ExportRecord.Metric4 = startValue;
                    ExportRecord.Metric5 = endValue;
                    ExportRecord.Metric1 = altitude;
                    ExportRecord.Metric9 = angle;
                    ExportRecord.Metric8 = heading;
                }
            }
            else if (slot == 25)
            {
                // Slot 25 tests TrackingState.Heading, the member that receives the start value in
                // this branch, and names TrackingState.Name in the prompt. Speed takes the end
                // value, and MaxRange and MinRange take the angle and heading.
                if (TrackingState.Heading != 0d)
                {
                    proceed = ConfirmReplace(StringLookup.zr(-1937078933), TrackingState.Name);
                }
                if (proceed)
                {
                    TrackingState.Name = ShowTextEditor(description, editorTitle);
                    TrackingState.Description = sourceName;
                    TrackingState.Category = itemName;
                    TrackingState.Longitude = latitude;
                    TrackingState.Altitude = longitude;
                    TrackingState.Heading = startValue;
                    TrackingState.Speed = endValue;
                    TrackingState.Latitude = altitude;
                    TrackingState.MaxRange = angle;
                    TrackingState.MinRange = heading;
                }
            }
            else if (slot == 26)
            {
                // Slot 26 checks Readings.Measure04 and writes the texts into LabelOne to
                // LabelThree. Its two-digit measure members follow the same numbered order as slot
                // 14's single-digit ones.
                if (Readings.Measure04 != 0d)
                {
                    proceed = ConfirmReplace(StringLookup.zr(-1937079158), Readings.LabelOne);
                }
                if (proceed)
                {
                    Readings.LabelOne = ShowTextEditor(description, editorTitle);
                    Readings.LabelTwo = sourceName;
                    Readings.LabelThree = itemName;
                    Readings.Measure02 = latitude;
                    Readings.Measure03 = longitude;
                    Readings.Measure04 = startValue;
                    Readings.Measure05 = endValue;
                    Readings.Measure01 = altitude;
                    Readings.Measure09 = angle;
                    Readings.Measure08 = heading;
                }
            }
            else if (slot == 27)
            {
                // Slot 27 checks FieldBuffer.FieldValueFour and fills FieldTextOne to
                // FieldTextThree with the edited description, the input path and the item name.
                if (FieldBuffer.FieldValueFour != 0d)
                {
                    proceed = ConfirmReplace(StringLookup.zr(-1937079115), FieldBuffer.FieldTextOne);
                }
                if (proceed)
                {
                    FieldBuffer.FieldTextOne = ShowTextEditor(description, editorTitle);
                    FieldBuffer.FieldTextTwo = sourceName;
                    FieldBuffer.FieldTextThree = itemName;
                    FieldBuffer.FieldValueTwo = latitude;
                    FieldBuffer.FieldValueThree = longitude;
                    FieldBuffer.FieldValueFour = startValue;
                    FieldBuffer.FieldValueFive = endValue;
                    FieldBuffer.FieldValueOne = altitude;
                    FieldBuffer.FieldValueNine = angle;
                    FieldBuffer.FieldValueEight = heading;
                }
            }
            else if (slot == 28)
            {
                // Slot 28 applies slot 9's layout to StatsBlockOne, with MetricFour as the
                // occupancy test and TextOne as the prompted text.
                if (StatsBlockOne.MetricFour != 0d)
                {
                    proceed = ConfirmReplace(StringLookup.zr(-1937079084), StatsBlockOne.TextOne);
                }
                if (proceed)
                {
                    StatsBlockOne.TextOne = ShowTextEditor(description, editorTitle);
                    StatsBlockOne.TextTwo = sourceName;
                    StatsBlockOne.TextThree = itemName;
                    StatsBlockOne.MetricTwo = latitude;
                    StatsBlockOne.MetricThree = longitude;
                    StatsBlockOne.MetricFour = startValue;
                    StatsBlockOne.MetricFive = endValue;
                    StatsBlockOne.MetricOne = altitude;
                    StatsBlockOne.MetricNine = angle;
                    StatsBlockOne.MetricEight = heading;
                }
            }
            else if (slot == 29)
            {
                // Slot 29 applies the lettered layout to ReadingBuffer. ValueD, left from a
                // previous save, decides whether NameA must be confirmed before it is replaced.
                if (ReadingBuffer.ValueD != 0d)
                {
                    proceed = ConfirmReplace(StringLookup.zr(-1937079049), ReadingBuffer.NameA);
                }
                if (proceed)
                {
                    ReadingBuffer.NameA = ShowTextEditor(description, editorTitle);
                    ReadingBuffer.NameB = sourceName;
                    ReadingBuffer.NameC = itemName;
                    ReadingBuffer.ValueB = latitude;
                    ReadingBuffer.ValueC = longitude;
                    ReadingBuffer.ValueD = startValue;
                    ReadingBuffer.ValueE = endValue;
                    ReadingBuffer.ValueA = altitude;
                    ReadingBuffer.ValueI = angle;
                    ReadingBuffer.ValueH = heading;
                }
            }
            else if (slot == 30)
            {
                // Slot 30 tests DefaultValues.FourthNumber. NameValue, LabelValue and TextValue
                // take the three texts, and the ordinal Number members follow the common order.
                if (DefaultValues.FourthNumber != 0d)
                {
                    proceed = ConfirmReplace(StringLookup.zr(-1937079274), DefaultValues.NameValue);
                }
                if (proceed)
                {
                    DefaultValues.NameValue = ShowTextEditor(description, editorTitle);
                    DefaultValues.LabelValue = sourceName;
                    DefaultValues.TextValue = itemName;
                    DefaultValues.SecondNumber = latitude;
                    DefaultValues.ThirdNumber = longitude;
                    DefaultValues.FourthNumber = startValue;
                    DefaultValues.FifthNumber = endValue;
                    DefaultValues.FirstNumber = altitude;
                    DefaultValues.NinthNumber = angle;
                    DefaultValues.EighthNumber = heading;
                }
            }
            else if (slot == 31)
            {
                // Slot 31 checks PositionState.ScaleX. Code is prompted and replaced, and Label
                // and Unit take the input path and item name. OffsetY and OffsetZ take the
                // coordinates, ScaleY the end value, OffsetX the altitude, MaxValue the angle and
                // MinValue the heading.
                if (PositionState.ScaleX != 0d)
                {
                    proceed = ConfirmReplace(StringLookup.zr(-1937079247), PositionState.Code);
                }
                if (proceed)
                {
                    PositionState.Code = ShowTextEditor(description, editorTitle);
                    PositionState.Label = sourceName;
                    PositionState.Unit = itemName;
                    PositionState.OffsetY = latitude;
                    PositionState.OffsetZ = longitude;
                    PositionState.ScaleX = startValue;
                    PositionState.ScaleY = endValue;
                    PositionState.OffsetX = altitude;
                    PositionState.MaxValue = angle;
                    PositionState.MinValue = heading;
                }
            }
            else if (slot == 32)
            {
                // Slot 32 uses Metrics.Value04 as its gate. Value01 to Value05, Value08 and
                // Value09 are filled in the common numbered order, and TextOne takes the edited
                // description.
                if (Metrics.Value04 != 0d)
                {
                    proceed = ConfirmReplace(StringLookup.zr(-1937079216), Metrics.TextOne);
                }
                if (proceed)
                {
                    Metrics.TextOne = ShowTextEditor(description, editorTitle);
                    Metrics.TextTwo = sourceName;
                    Metrics.TextThree = itemName;
                    Metrics.Value02 = latitude;
                    Metrics.Value03 = longitude;
                    Metrics.Value04 = startValue;
                    Metrics.Value05 = endValue;
                    Metrics.Value01 = altitude;
                    Metrics.Value09 = angle;
                    Metrics.Value08 = heading;
                }
            }
            else if (slot == 33)
            {
                // Slot 33 tests SecondaryBuffer.SecondaryValueFour and fills SecondaryTextOne to
                // SecondaryTextThree. As in every branch here, a previous start value of 0 means
                // the question is skipped.
                if (SecondaryBuffer.SecondaryValueFour != 0d)
                {
                    proceed = ConfirmReplace(StringLookup.zr(-1937079181), SecondaryBuffer.SecondaryTextOne);
                }
                if (proceed)
                {
                    SecondaryBuffer.SecondaryTextOne = ShowTextEditor(description, editorTitle);
                    SecondaryBuffer.SecondaryTextTwo = sourceName;
                    SecondaryBuffer.SecondaryTextThree = itemName;
                    SecondaryBuffer.SecondaryValueTwo = latitude;
                    SecondaryBuffer.SecondaryValueThree = longitude;
                    SecondaryBuffer.SecondaryValueFour = startValue;
                    SecondaryBuffer.SecondaryValueFive = endValue;
                    SecondaryBuffer.SecondaryValueOne = altitude;
                    SecondaryBuffer.SecondaryValueNine = angle;
                    SecondaryBuffer.SecondaryValueEight = heading;
                }
            }
            else if (slot == 34)
            {
                // Slot 34 is the third block with slot 9's layout, on StatsBlockTwo, gated by
                // MetricFour.
                if (StatsBlockTwo.MetricFour != 0d)
                {
                    proceed = ConfirmReplace(StringLookup.zr(-1937078382), StatsBlockTwo.TextOne);
                }
                if (proceed)
                {
                    StatsBlockTwo.TextOne = ShowTextEditor(description, editorTitle);
                    StatsBlockTwo.TextTwo = sourceName;
                    StatsBlockTwo.TextThree = itemName;
                    StatsBlockTwo.MetricTwo = latitude;
                    StatsBlockTwo.MetricThree = longitude;
                    StatsBlockTwo.MetricFour = startValue;
                    StatsBlockTwo.MetricFive = endValue;
                    StatsBlockTwo.MetricOne = altitude;
                    StatsBlockTwo.MetricNine = angle;
                    StatsBlockTwo.MetricEight = heading;
                }
            }
            else if (slot == 35)
            {
                // Slot 35 is the last lettered buffer, AlternateReadingBuffer, gated by ValueD.
                // Declining here leaves NameA and all the values from the earlier save intact.
                if (AlternateReadingBuffer.ValueD != 0d)
                {
                    proceed = ConfirmReplace(StringLookup.zr(-1937078339), AlternateReadingBuffer.NameA);
                }
                if (proceed)
                {
                    AlternateReadingBuffer.NameA = ShowTextEditor(description, editorTitle);
                    AlternateReadingBuffer.NameB = sourceName;
                    AlternateReadingBuffer.NameC = itemName;
                    AlternateReadingBuffer.ValueB = latitude;
                    AlternateReadingBuffer.ValueC = longitude;
                    AlternateReadingBuffer.ValueD = startValue;
                    AlternateReadingBuffer.ValueE = endValue;
                    AlternateReadingBuffer.ValueA = altitude;
                    AlternateReadingBuffer.ValueI = angle;
                    AlternateReadingBuffer.ValueH = heading;
                }
            }
            else if (slot == 36)
            {
                // Slot 36, the highest number this path handles, tests
                // ThresholdValues.FourthLimit. NameThreshold is prompted and replaced, and the
                // ordinal Limit members take the values in the common order.
                if (ThresholdValues.FourthLimit != 0d)
                {
                    proceed = ConfirmReplace(StringLookup.zr(-1937078308), ThresholdValues.NameThreshold);
                }
                if (proceed)
                {
                    ThresholdValues.NameThreshold = ShowTextEditor(description, editorTitle);
                    ThresholdValues.LabelThreshold = sourceName;
                    ThresholdValues.TextThreshold = itemName;
                    ThresholdValues.SecondLimit = latitude;
                    ThresholdValues.ThirdLimit = longitude;
                    ThresholdValues.FourthLimit = startValue;
                    ThresholdValues.FifthLimit = endValue;
                    ThresholdValues.FirstLimit = altitude;
                    ThresholdValues.NinthLimit = angle;
                    ThresholdValues.EighthLimit = heading;
                }
            }

            // Runs after every calculator-path save that got this far. That includes cases where
            // the user declined the overwrite or the slot number matched no branch, so the report
            // runs whether or not any holder changed.
            ReportAllValues();
            return;
        }

        // Sensor-defaults path. No form fields are parsed and no description is built from inputs.
        // Each of the twelve holders can receive a snapshot of the SensorDefaults members listed,
        // and ReportAllValues is not called afterwards.
        if (mainTabs.SelectedIndex == 15)
        {
            // Same truncating cast as the calculator path, but only 1 to 12 match a branch. Any
            // other number leaves every holder unchanged and shows no message.
            int slot = (int)slotSelector.Value;
            bool proceed = true;
            // A fixed initial editor text is used for every slot on this path, since there is no
            // computed result to describe.
            string defaultDescription = StringLookup.zr(-1937078525);
            string editorTitle = StringLookup.zr(-1937079416);

            // Each branch here tests the holder's name text rather than a number: null or empty
            // means free, and anything else triggers ConfirmReplace with that same text. Because
            // the editor result becomes the name, a save that ends with an empty name leaves the
            // slot looking free the next time.
            if (slot == 1)
            {
                // Slot 1 on this path stores into WeatherAlarmLimits and treats a non-empty
                // PressureUnit as occupied. Its prompt key is the same as calculator slot 1's, so
                // the question reads alike, but the holder being checked is different.
                if (!string.IsNullOrEmpty(WeatherAlarmLimits.PressureUnit))
                {
                    proceed = ConfirmReplace(StringLookup.zr(-1937080243), WeatherAlarmLimits.PressureUnit);
                }
                if (proceed)
                {
                    // The editor runs before any value is copied. Each of the twelve branches then
                    // copies the same 44 SensorDefaults members in one fixed order, from
                    // TemperatureLow through LabelDateFormat, into the holder member at the
                    // matching position. A SensorDefaults member that should be saved must
                    // therefore be added to every branch.
                    WeatherAlarmLimits.PressureUnit = ShowTextEditor(defaultDescription, editorTitle);
                    WeatherAlarmLimits.HighTempLimit = SensorDefaults.TemperatureLow;
                    WeatherAlarmLimits.LowTempLimit = SensorDefaults.TemperatureHigh;
                    WeatherAlarmLimits.PressureStandard = SensorDefaults.PressureReference;
                    WeatherAlarmLimits.HumidityHighLimit = SensorDefaults.WindLimit;
                    WeatherAlarmLimits.HumidityLowLimit = SensorDefaults.HumidityLimit;
                    WeatherAlarmLimits.RainUnit = SensorDefaults.LabelName;
                    WeatherAlarmLimits.WindUnit = SensorDefaults.LabelUnits;
                    WeatherAlarmLimits.RainAlarmEnabled = SensorDefaults.AlarmLatched;
                    WeatherAlarmLimits.RainLowLimit = SensorDefaults.RainOffset;
                    WeatherAlarmLimits.RainMediumLimit = SensorDefaults.ThresholdLow;
                    WeatherAlarmLimits.RainHighLimit = SensorDefaults.ThresholdHigh;
                    WeatherAlarmLimits.TempUnit = SensorDefaults.DisplayLabelA;
                    WeatherAlarmLimits.RainOffset = SensorDefaults.ThresholdBase;
                    WeatherAlarmLimits.TempUnitAlt = SensorDefaults.DisplayUnitA;
                    WeatherAlarmLimits.SolarLowLimit = SensorDefaults.RangeLowA;
                    WeatherAlarmLimits.SolarHighLimit = SensorDefaults.RangeHighA;
                    WeatherAlarmLimits.SoilUnit = SensorDefaults.DisplayLabelB;
                    WeatherAlarmLimits.SolarOffset = SensorDefaults.RangeBaseA;
                    WeatherAlarmLimits.SoilUnitAlt = SensorDefaults.DisplayUnitB;
                    WeatherAlarmLimits.SoilLowLimit = SensorDefaults.RangeLowB;
                    WeatherAlarmLimits.SoilHighLimit = SensorDefaults.RangeHighB;
                    WeatherAlarmLimits.LeafUnit = SensorDefaults.DisplayLabelC;
                    WeatherAlarmLimits.SoilOffset = SensorDefaults.RangeBaseB;
                    WeatherAlarmLimits.LeafUnitAlt = SensorDefaults.DisplayUnitC;
                    WeatherAlarmLimits.LeafMaxLimit = SensorDefaults.RangeLimitC;
                    WeatherAlarmLimits.LeafHighLimit = SensorDefaults.CycleC;
                    WeatherAlarmLimits.LeafLowLimit = SensorDefaults.StepC;
                    WeatherAlarmLimits.LeafOffset = SensorDefaults.StepD;
                    WeatherAlarmLimits.LeafLimitB = SensorDefaults.OffsetD;
                    WeatherAlarmLimits.LeafOffsetB = SensorDefaults.OffsetE;
                    WeatherAlarmLimits.WindMaxLimit = SensorDefaults.LimitE;
                    WeatherAlarmLimits.WindHighLimit = SensorDefaults.ScaleE;
                    WeatherAlarmLimits.WindLowLimit = SensorDefaults.StepE;
                    WeatherAlarmLimits.WindOffset = SensorDefaults.OffsetF;
                    WeatherAlarmLimits.WindLimitB = SensorDefaults.OffsetG;
                    WeatherAlarmLimits.WindOffsetB = SensorDefaults.OffsetH;
                    WeatherAlarmLimits.GustMaxLimit = SensorDefaults.LimitH;
                    WeatherAlarmLimits.GustHighLimit = SensorDefaults.StepI;
                    WeatherAlarmLimits.GustLowLimit = SensorDefaults.StepH;
                    WeatherAlarmLimits.GustOffset = SensorDefaults.OffsetI;
                    WeatherAlarmLimits.GustLimitB = SensorDefaults.OffsetJ;
                    WeatherAlarmLimits.GustOffsetB = SensorDefaults.OffsetK;
                    WeatherAlarmLimits.CompassLabelA = SensorDefaults.LabelTimeFormat;
                    WeatherAlarmLimits.CompassLabelB = SensorDefaults.LabelDateFormat;
                }
            }
            else if (slot == 2)
            {
                // Slot 2 checks PrimaryThresholds.TemperatureUnit. A null or empty value proceeds
                // without asking; after consent, that member takes the editor text while the other
                // 44 take SensorDefaults members in the fixed sequence.
                if (!string.IsNullOrEmpty(PrimaryThresholds.TemperatureUnit))
                {
                    proceed = ConfirmReplace(StringLookup.zr(-1937079382), PrimaryThresholds.TemperatureUnit);
                }
                if (proceed)
                {
                    PrimaryThresholds.TemperatureUnit = ShowTextEditor(defaultDescription, editorTitle);
                    PrimaryThresholds.HighTempLimit = SensorDefaults.TemperatureLow;
                    PrimaryThresholds.LowTempLimit = SensorDefaults.TemperatureHigh;
                    PrimaryThresholds.PressureReference = SensorDefaults.PressureReference;
                    PrimaryThresholds.HumidityHigh = SensorDefaults.WindLimit;
                    PrimaryThresholds.HumidityLow = SensorDefaults.HumidityLimit;
                    PrimaryThresholds.WindDirection = SensorDefaults.LabelName;
                    PrimaryThresholds.WindUnit = SensorDefaults.LabelUnits;
                    PrimaryThresholds.AlarmEnabled = SensorDefaults.AlarmLatched;
                    PrimaryThresholds.MinimumReading = SensorDefaults.RainOffset;
                    PrimaryThresholds.BaseAltitude = SensorDefaults.ThresholdLow;
                    PrimaryThresholds.MaxAltitude = SensorDefaults.ThresholdHigh;
                    PrimaryThresholds.LabelOne = SensorDefaults.DisplayLabelA;
                    PrimaryThresholds.AltitudeOffset = SensorDefaults.ThresholdBase;
                    PrimaryThresholds.LabelTwo = SensorDefaults.DisplayUnitA;
                    PrimaryThresholds.RangeStartA = SensorDefaults.RangeLowA;
                    PrimaryThresholds.RangeEndA = SensorDefaults.RangeHighA;
                    PrimaryThresholds.LabelThree = SensorDefaults.DisplayLabelB;
                    PrimaryThresholds.RangeOffsetA = SensorDefaults.RangeBaseA;
                    PrimaryThresholds.LabelFour = SensorDefaults.DisplayUnitB;
                    PrimaryThresholds.RangeStartB = SensorDefaults.RangeLowB;
                    PrimaryThresholds.RangeEndB = SensorDefaults.RangeHighB;
                    PrimaryThresholds.LabelFive = SensorDefaults.DisplayLabelC;
                    PrimaryThresholds.RangeOffsetB = SensorDefaults.RangeBaseB;
                    PrimaryThresholds.LabelSix = SensorDefaults.DisplayUnitC;
                    PrimaryThresholds.MaxSpanC = SensorDefaults.RangeLimitC;
                    PrimaryThresholds.SpanC = SensorDefaults.CycleC;
                    PrimaryThresholds.RangeOffsetC = SensorDefaults.StepC;
                    PrimaryThresholds.OffsetD = SensorDefaults.StepD;
                    PrimaryThresholds.SpanD = SensorDefaults.OffsetD;
                    PrimaryThresholds.OffsetE = SensorDefaults.OffsetE;
                    PrimaryThresholds.LimitG = SensorDefaults.LimitE;
                    PrimaryThresholds.SpanF = SensorDefaults.ScaleE;
                    PrimaryThresholds.OffsetF = SensorDefaults.StepE;
                    PrimaryThresholds.OffsetG = SensorDefaults.OffsetF;
                    PrimaryThresholds.SpanG = SensorDefaults.OffsetG;
                    PrimaryThresholds.OffsetH = SensorDefaults.OffsetH;
                    PrimaryThresholds.LimitJ = SensorDefaults.LimitH;
                    PrimaryThresholds.SpanI = SensorDefaults.StepI;
                    PrimaryThresholds.OffsetI = SensorDefaults.StepH;
                    PrimaryThresholds.OffsetJ = SensorDefaults.OffsetI;
                    PrimaryThresholds.SpanJ = SensorDefaults.OffsetJ;
                    PrimaryThresholds.OffsetK = SensorDefaults.OffsetK;
                    PrimaryThresholds.NameOne = SensorDefaults.LabelTimeFormat;
                    PrimaryThresholds.NameTwo = SensorDefaults.LabelDateFormat;
                }
            }
            else if (slot == 3)
            {
                // Slot 3 tests EnvironmentDefaults.TemperatureUnitLabel, the same member that
                // receives the edited description. That one member both records the save and gates
                // the next one.
                if (!string.IsNullOrEmpty(EnvironmentDefaults.TemperatureUnitLabel))
                {
                    proceed = ConfirmReplace(StringLookup.zr(-1937079340), EnvironmentDefaults.TemperatureUnitLabel);
                }
                if (proceed)
                {
                    EnvironmentDefaults.TemperatureUnitLabel = ShowTextEditor(defaultDescription, editorTitle);
                    EnvironmentDefaults.WindSpeedLimitLow = SensorDefaults.TemperatureLow;
                    EnvironmentDefaults.WindSpeedLimitMid = SensorDefaults.TemperatureHigh;
                    EnvironmentDefaults.StandardPressureInHg = SensorDefaults.PressureReference;
                    EnvironmentDefaults.TemperatureCeiling = SensorDefaults.WindLimit;
                    EnvironmentDefaults.TemperatureFloor = SensorDefaults.HumidityLimit;
                    EnvironmentDefaults.HumidityUnitLabel = SensorDefaults.LabelName;
                    EnvironmentDefaults.PressureUnitLabel = SensorDefaults.LabelUnits;
                    EnvironmentDefaults.UseMetricUnits = SensorDefaults.AlarmLatched;
                    EnvironmentDefaults.MinimumAltitude = SensorDefaults.RainOffset;
                    EnvironmentDefaults.AltitudeLimitLow = SensorDefaults.ThresholdLow;
                    EnvironmentDefaults.AltitudeLimitHigh = SensorDefaults.ThresholdHigh;
                    EnvironmentDefaults.LowBandLabel = SensorDefaults.DisplayLabelA;
                    EnvironmentDefaults.MinimumDistance = SensorDefaults.ThresholdBase;
                    EnvironmentDefaults.LowBandUnitLabel = SensorDefaults.DisplayUnitA;
                    EnvironmentDefaults.LowBandUpperLimit = SensorDefaults.RangeLowA;
                    EnvironmentDefaults.LowBandMaxValue = SensorDefaults.RangeHighA;
                    EnvironmentDefaults.MidBandLabel = SensorDefaults.DisplayLabelB;
                    EnvironmentDefaults.LowBandMinValue = SensorDefaults.RangeBaseA;
                    EnvironmentDefaults.MidBandUnitLabel = SensorDefaults.DisplayUnitB;
                    EnvironmentDefaults.MidBandUpperLimit = SensorDefaults.RangeLowB;
                    EnvironmentDefaults.MidBandMaxValue = SensorDefaults.RangeHighB;
                    EnvironmentDefaults.HighBandLabel = SensorDefaults.DisplayLabelC;
                    EnvironmentDefaults.MidBandMinValue = SensorDefaults.RangeBaseB;
                    EnvironmentDefaults.HighBandUnitLabel = SensorDefaults.DisplayUnitC;
                    EnvironmentDefaults.DistanceLimitHigh = SensorDefaults.RangeLimitC;
                    EnvironmentDefaults.HeadingLimitLow = SensorDefaults.CycleC;
                    EnvironmentDefaults.HighBandMinValue = SensorDefaults.StepC;
                    EnvironmentDefaults.DistanceMinValue = SensorDefaults.StepD;
                    EnvironmentDefaults.HeadingLimitMid = SensorDefaults.OffsetD;
                    EnvironmentDefaults.HeadingMinValue = SensorDefaults.OffsetE;
                    EnvironmentDefaults.BearingLimitHigh = SensorDefaults.LimitE;
                    EnvironmentDefaults.BearingLimitMid = SensorDefaults.ScaleE;
                    EnvironmentDefaults.BearingMinValue = SensorDefaults.StepE;
                    EnvironmentDefaults.BearingFloorValue = SensorDefaults.OffsetF;
                    EnvironmentDefaults.BearingCeilingValue = SensorDefaults.OffsetG;
                    EnvironmentDefaults.SpeedFloorValue = SensorDefaults.OffsetH;
                    EnvironmentDefaults.SpeedLimitHigh = SensorDefaults.LimitH;
                    EnvironmentDefaults.SpeedCeilingValue = SensorDefaults.StepI;
                    EnvironmentDefaults.SpeedMinValue = SensorDefaults.StepH;
                    EnvironmentDefaults.SpeedFloorLimit = SensorDefaults.OffsetI;
                    EnvironmentDefaults.SpeedCeilingLimit = SensorDefaults.OffsetJ;
                    EnvironmentDefaults.SpeedZeroValue = SensorDefaults.OffsetK;
                    EnvironmentDefaults.AlertSoundName = SensorDefaults.LabelTimeFormat;
                    EnvironmentDefaults.AlertSoundFallbackName = SensorDefaults.LabelDateFormat;
                }
            }
            else if (slot == 4)
            {
                // Slot 4 fills Thresholds. Caption01 is the gate and receives the edited text;
                // Limit01 to Limit33 take the numeric defaults and Caption02 to Caption11 the
                // label defaults. Where each lands follows the fixed sequence rather than the
                // numbering, so for example Limit18 is assigned before Limit17 and Limit16.
                if (!string.IsNullOrEmpty(Thresholds.Caption01))
                {
                    proceed = ConfirmReplace(StringLookup.zr(-1937079306), Thresholds.Caption01);
                }
                if (proceed)
                {
                    Thresholds.Caption01 = ShowTextEditor(defaultDescription, editorTitle);
                    Thresholds.Limit01 = SensorDefaults.TemperatureLow;
                    Thresholds.Limit02 = SensorDefaults.TemperatureHigh;
                    Thresholds.Limit03 = SensorDefaults.PressureReference;
                    Thresholds.Limit04 = SensorDefaults.WindLimit;
                    Thresholds.Limit05 = SensorDefaults.HumidityLimit;
                    Thresholds.Caption03 = SensorDefaults.LabelName;
                    Thresholds.Caption02 = SensorDefaults.LabelUnits;
                    Thresholds.Enabled01 = SensorDefaults.AlarmLatched;
                    Thresholds.Limit06 = SensorDefaults.RainOffset;
                    Thresholds.Limit07 = SensorDefaults.ThresholdLow;
                    Thresholds.Limit08 = SensorDefaults.ThresholdHigh;
                    Thresholds.Caption04 = SensorDefaults.DisplayLabelA;
                    Thresholds.Limit09 = SensorDefaults.ThresholdBase;
                    Thresholds.Caption05 = SensorDefaults.DisplayUnitA;
                    Thresholds.Limit10 = SensorDefaults.RangeLowA;
                    Thresholds.Limit11 = SensorDefaults.RangeHighA;
                    Thresholds.Caption06 = SensorDefaults.DisplayLabelB;
                    Thresholds.Limit12 = SensorDefaults.RangeBaseA;
                    Thresholds.Caption07 = SensorDefaults.DisplayUnitB;
                    Thresholds.Limit13 = SensorDefaults.RangeLowB;
                    Thresholds.Limit14 = SensorDefaults.RangeHighB;
                    Thresholds.Caption08 = SensorDefaults.DisplayLabelC;
                    Thresholds.Limit15 = SensorDefaults.RangeBaseB;
                    Thresholds.Caption09 = SensorDefaults.DisplayUnitC;
                    Thresholds.Limit18 = SensorDefaults.RangeLimitC;
                    Thresholds.Limit17 = SensorDefaults.CycleC;
                    Thresholds.Limit16 = SensorDefaults.StepC;
                    Thresholds.Limit19 = SensorDefaults.StepD;
                    Thresholds.Limit20 = SensorDefaults.OffsetD;
                    Thresholds.Limit21 = SensorDefaults.OffsetE;
                    Thresholds.Limit24 = SensorDefaults.LimitE;
                    Thresholds.Limit23 = SensorDefaults.ScaleE;
                    Thresholds.Limit22 = SensorDefaults.StepE;
                    Thresholds.Limit25 = SensorDefaults.OffsetF;
                    Thresholds.Limit26 = SensorDefaults.OffsetG;
                    Thresholds.Limit27 = SensorDefaults.OffsetH;
                    Thresholds.Limit30 = SensorDefaults.LimitH;
                    Thresholds.Limit29 = SensorDefaults.StepI;
                    Thresholds.Limit28 = SensorDefaults.StepH;
                    Thresholds.Limit31 = SensorDefaults.OffsetI;
                    Thresholds.Limit32 = SensorDefaults.OffsetJ;
                    Thresholds.Limit33 = SensorDefaults.OffsetK;
                    Thresholds.Caption10 = SensorDefaults.LabelTimeFormat;
                    Thresholds.Caption11 = SensorDefaults.LabelDateFormat;
                }
            }
            else if (slot == 5)
            {
                // Slot 5 targets SecondarySensorDefaults, gated on LabelX. AlarmLatched lands in
                // FlagX, and the two final label defaults land in StatusLabel and StatusUnit.
                if (!string.IsNullOrEmpty(SecondarySensorDefaults.LabelX))
                {
                    proceed = ConfirmReplace(StringLookup.zr(-1937079536), SecondarySensorDefaults.LabelX);
                }
                if (proceed)
                {
                    SecondarySensorDefaults.LabelX = ShowTextEditor(defaultDescription, editorTitle);
                    SecondarySensorDefaults.TempMaxX = SensorDefaults.TemperatureLow;
                    SecondarySensorDefaults.TempMinX = SensorDefaults.TemperatureHigh;
                    SecondarySensorDefaults.PressureX = SensorDefaults.PressureReference;
                    SecondarySensorDefaults.DewLimitX = SensorDefaults.WindLimit;
                    SecondarySensorDefaults.HumidityX = SensorDefaults.HumidityLimit;
                    SecondarySensorDefaults.UnitsY = SensorDefaults.LabelName;
                    SecondarySensorDefaults.LabelY = SensorDefaults.LabelUnits;
                    SecondarySensorDefaults.FlagX = SensorDefaults.AlarmLatched;
                    SecondarySensorDefaults.OffsetX = SensorDefaults.RainOffset;
                    SecondarySensorDefaults.ThresholdLowX = SensorDefaults.ThresholdLow;
                    SecondarySensorDefaults.ThresholdHighX = SensorDefaults.ThresholdHigh;
                    SecondarySensorDefaults.DisplayLabelX = SensorDefaults.DisplayLabelA;
                    SecondarySensorDefaults.BaseX = SensorDefaults.ThresholdBase;
                    SecondarySensorDefaults.DisplayUnitX = SensorDefaults.DisplayUnitA;
                    SecondarySensorDefaults.RangeLowX = SensorDefaults.RangeLowA;
                    SecondarySensorDefaults.RangeHighX = SensorDefaults.RangeHighA;
                    SecondarySensorDefaults.DisplayLabelY = SensorDefaults.DisplayLabelB;
                    SecondarySensorDefaults.RangeBaseX = SensorDefaults.RangeBaseA;
                    SecondarySensorDefaults.DisplayUnitY = SensorDefaults.DisplayUnitB;
                    SecondarySensorDefaults.RangeLimitY = SensorDefaults.RangeLowB;
                    SecondarySensorDefaults.RangeMaxY = SensorDefaults.RangeHighB;
                    SecondarySensorDefaults.DisplayLabelZ = SensorDefaults.DisplayLabelC;
                    SecondarySensorDefaults.RangeBaseY = SensorDefaults.RangeBaseB;
                    SecondarySensorDefaults.DisplayUnitZ = SensorDefaults.DisplayUnitC;
                    SecondarySensorDefaults.LimitZ = SensorDefaults.RangeLimitC;
                    SecondarySensorDefaults.CycleZ = SensorDefaults.CycleC;
                    SecondarySensorDefaults.OffsetZ = SensorDefaults.StepC;
                    SecondarySensorDefaults.OffsetW = SensorDefaults.StepD;
                    SecondarySensorDefaults.CycleW = SensorDefaults.OffsetD;
                    SecondarySensorDefaults.OffsetV = SensorDefaults.OffsetE;
                    SecondarySensorDefaults.LimitU = SensorDefaults.LimitE;
                    SecondarySensorDefaults.CycleU = SensorDefaults.ScaleE;
                    SecondarySensorDefaults.OffsetU = SensorDefaults.StepE;
                    SecondarySensorDefaults.OffsetT = SensorDefaults.OffsetF;
                    SecondarySensorDefaults.CycleT = SensorDefaults.OffsetG;
                    SecondarySensorDefaults.OffsetS = SensorDefaults.OffsetH;
                    SecondarySensorDefaults.LimitR = SensorDefaults.LimitH;
                    SecondarySensorDefaults.CycleR = SensorDefaults.StepI;
                    SecondarySensorDefaults.OffsetR = SensorDefaults.StepH;
                    SecondarySensorDefaults.OffsetQ = SensorDefaults.OffsetI;
                    SecondarySensorDefaults.CycleQ = SensorDefaults.OffsetJ;
                    SecondarySensorDefaults.OffsetP = SensorDefaults.OffsetK;
                    SecondarySensorDefaults.StatusLabel = SensorDefaults.LabelTimeFormat;
                    SecondarySensorDefaults.StatusUnit = SensorDefaults.LabelDateFormat;
                }
            }
            else if (slot == 6)
            {
                // Slot 6 uses WeatherAlarmDefaults, whose Default-prefixed members carry the same
                // names as WeatherAlarmLimits in slot 1 and receive SensorDefaults members at the
                // same positions. DefaultPressureUnit is the gate.
                if (!string.IsNullOrEmpty(WeatherAlarmDefaults.DefaultPressureUnit))
                {
                    proceed = ConfirmReplace(StringLookup.zr(-1937079502), WeatherAlarmDefaults.DefaultPressureUnit);
                }
                if (proceed)
                {
                    WeatherAlarmDefaults.DefaultPressureUnit = ShowTextEditor(defaultDescription, editorTitle);
                    WeatherAlarmDefaults.DefaultHighTempLimit = SensorDefaults.TemperatureLow;
                    WeatherAlarmDefaults.DefaultLowTempLimit = SensorDefaults.TemperatureHigh;
                    WeatherAlarmDefaults.DefaultPressureStandard = SensorDefaults.PressureReference;
                    WeatherAlarmDefaults.DefaultHumidityHighLimit = SensorDefaults.WindLimit;
                    WeatherAlarmDefaults.DefaultHumidityLowLimit = SensorDefaults.HumidityLimit;
                    WeatherAlarmDefaults.DefaultRainUnit = SensorDefaults.LabelName;
                    WeatherAlarmDefaults.DefaultWindUnit = SensorDefaults.LabelUnits;
                    WeatherAlarmDefaults.DefaultRainAlarmEnabled = SensorDefaults.AlarmLatched;
                    WeatherAlarmDefaults.DefaultRainLowLimit = SensorDefaults.RainOffset;
                    WeatherAlarmDefaults.DefaultRainMediumLimit = SensorDefaults.ThresholdLow;
                    WeatherAlarmDefaults.DefaultRainHighLimit = SensorDefaults.ThresholdHigh;
                    WeatherAlarmDefaults.DefaultTempUnit = SensorDefaults.DisplayLabelA;
                    WeatherAlarmDefaults.DefaultRainOffset = SensorDefaults.ThresholdBase;
                    WeatherAlarmDefaults.DefaultTempUnitAlt = SensorDefaults.DisplayUnitA;
                    WeatherAlarmDefaults.DefaultSolarLowLimit = SensorDefaults.RangeLowA;
                    WeatherAlarmDefaults.DefaultSolarHighLimit = SensorDefaults.RangeHighA;
                    WeatherAlarmDefaults.DefaultSoilUnit = SensorDefaults.DisplayLabelB;
                    WeatherAlarmDefaults.DefaultSolarOffset = SensorDefaults.RangeBaseA;
                    WeatherAlarmDefaults.DefaultSoilUnitAlt = SensorDefaults.DisplayUnitB;
                    WeatherAlarmDefaults.DefaultSoilLowLimit = SensorDefaults.RangeLowB;
                    WeatherAlarmDefaults.DefaultSoilHighLimit = SensorDefaults.RangeHighB;
                    WeatherAlarmDefaults.DefaultLeafUnit = SensorDefaults.DisplayLabelC;
                    WeatherAlarmDefaults.DefaultSoilOffset = SensorDefaults.RangeBaseB;
                    WeatherAlarmDefaults.DefaultLeafUnitAlt = SensorDefaults.DisplayUnitC;
                    WeatherAlarmDefaults.DefaultLeafMaxLimit = SensorDefaults.RangeLimitC;
                    WeatherAlarmDefaults.DefaultLeafHighLimit = SensorDefaults.CycleC;
                    WeatherAlarmDefaults.DefaultLeafLowLimit = SensorDefaults.StepC;
                    WeatherAlarmDefaults.DefaultLeafOffset = SensorDefaults.StepD;
                    WeatherAlarmDefaults.DefaultLeafLimitB = SensorDefaults.OffsetD;
                    WeatherAlarmDefaults.DefaultLeafOffsetB = SensorDefaults.OffsetE;
                    WeatherAlarmDefaults.DefaultWindMaxLimit = SensorDefaults.LimitE;
                    WeatherAlarmDefaults.DefaultWindHighLimit = SensorDefaults.ScaleE;
                    WeatherAlarmDefaults.DefaultWindLowLimit = SensorDefaults.StepE;
                    WeatherAlarmDefaults.DefaultWindOffset = SensorDefaults.OffsetF;
                    WeatherAlarmDefaults.DefaultWindLimitB = SensorDefaults.OffsetG;
                    WeatherAlarmDefaults.DefaultWindOffsetB = SensorDefaults.OffsetH;
                    WeatherAlarmDefaults.DefaultGustMaxLimit = SensorDefaults.LimitH;
                    WeatherAlarmDefaults.DefaultGustHighLimit = SensorDefaults.StepI;
                    WeatherAlarmDefaults.DefaultGustLowLimit = SensorDefaults.StepH;
                    WeatherAlarmDefaults.DefaultGustOffset = SensorDefaults.OffsetI;
                    WeatherAlarmDefaults.DefaultGustLimitB = SensorDefaults.OffsetJ;
                    WeatherAlarmDefaults.DefaultGustOffsetB = SensorDefaults.OffsetK;
                    WeatherAlarmDefaults.DefaultCompassLabelA = SensorDefaults.LabelTimeFormat;
                    WeatherAlarmDefaults.DefaultCompassLabelB = SensorDefaults.LabelDateFormat;
                }
            }
            else if (slot == 7)
            {
                // Slot 7 writes SecondaryThresholds, whose Alt-prefixed members follow the names
                // of slot 2's PrimaryThresholds. AltTemperatureUnit is both the gate and the
                // edited text.
                if (!string.IsNullOrEmpty(SecondaryThresholds.AltTemperatureUnit))
                {
                    proceed = ConfirmReplace(StringLookup.zr(-1937079460), SecondaryThresholds.AltTemperatureUnit);
                }
                if (proceed)
                {
                    SecondaryThresholds.AltTemperatureUnit = ShowTextEditor(defaultDescription, editorTitle);
                    SecondaryThresholds.AltHighTempLimit = SensorDefaults.TemperatureLow;
                    SecondaryThresholds.AltLowTempLimit = SensorDefaults.TemperatureHigh;
                    SecondaryThresholds.AltPressureReference = SensorDefaults.PressureReference;
                    SecondaryThresholds.AltHumidityHigh = SensorDefaults.WindLimit;
                    SecondaryThresholds.AltHumidityLow = SensorDefaults.HumidityLimit;
                    SecondaryThresholds.AltWindDirection = SensorDefaults.LabelName;
                    SecondaryThresholds.AltWindUnit = SensorDefaults.LabelUnits;
                    SecondaryThresholds.AltAlarmEnabled = SensorDefaults.AlarmLatched;
                    SecondaryThresholds.AltMinimumReading = SensorDefaults.RainOffset;
                    SecondaryThresholds.AltBaseAltitude = SensorDefaults.ThresholdLow;
                    SecondaryThresholds.AltMaxAltitude = SensorDefaults.ThresholdHigh;
                    SecondaryThresholds.AltLabelOne = SensorDefaults.DisplayLabelA;
                    SecondaryThresholds.AltAltitudeOffset = SensorDefaults.ThresholdBase;
                    SecondaryThresholds.AltLabelTwo = SensorDefaults.DisplayUnitA;
                    SecondaryThresholds.AltRangeStartA = SensorDefaults.RangeLowA;
                    SecondaryThresholds.AltRangeEndA = SensorDefaults.RangeHighA;
                    SecondaryThresholds.AltLabelThree = SensorDefaults.DisplayLabelB;
                    SecondaryThresholds.AltRangeOffsetA = SensorDefaults.RangeBaseA;
                    SecondaryThresholds.AltLabelFour = SensorDefaults.DisplayUnitB;
                    SecondaryThresholds.AltRangeStartB = SensorDefaults.RangeLowB;
                    SecondaryThresholds.AltRangeEndB = SensorDefaults.RangeHighB;
                    SecondaryThresholds.AltLabelFive = SensorDefaults.DisplayLabelC;
                    SecondaryThresholds.AltRangeOffsetB = SensorDefaults.RangeBaseB;
                    SecondaryThresholds.AltLabelSix = SensorDefaults.DisplayUnitC;
                    SecondaryThresholds.AltMaxSpanC = SensorDefaults.RangeLimitC;
                    SecondaryThresholds.AltSpanC = SensorDefaults.CycleC;
                    SecondaryThresholds.AltRangeOffsetC = SensorDefaults.StepC;
                    SecondaryThresholds.AltOffsetD = SensorDefaults.StepD;
                    SecondaryThresholds.AltSpanD = SensorDefaults.OffsetD;
                    SecondaryThresholds.AltOffsetE = SensorDefaults.OffsetE;
                    SecondaryThresholds.AltLimitG = SensorDefaults.LimitE;
                    SecondaryThresholds.AltSpanF = SensorDefaults.ScaleE;
                    SecondaryThresholds.AltOffsetF = SensorDefaults.StepE;
                    SecondaryThresholds.AltOffsetG = SensorDefaults.OffsetF;
                    SecondaryThresholds.AltSpanG = SensorDefaults.OffsetG;
                    SecondaryThresholds.AltOffsetH = SensorDefaults.OffsetH;
                    SecondaryThresholds.AltLimitJ = SensorDefaults.LimitH;
                    SecondaryThresholds.AltSpanI = SensorDefaults.StepI;
                    SecondaryThresholds.AltOffsetI = SensorDefaults.StepH;
                    SecondaryThresholds.AltOffsetJ = SensorDefaults.OffsetI;
                    SecondaryThresholds.AltSpanJ = SensorDefaults.OffsetJ;
                    SecondaryThresholds.AltOffsetK = SensorDefaults.OffsetK;
                    SecondaryThresholds.AltNameOne = SensorDefaults.LabelTimeFormat;
                    SecondaryThresholds.AltNameTwo = SensorDefaults.LabelDateFormat;
                }
            }
            else if (slot == 8)
            {
                // Slot 8 stores into StationDefaults, gated on DefaultStationName. Declining the
                // prompt leaves the whole holder as it was, because every copy sits inside the
                // proceed block.
                if (!string.IsNullOrEmpty(StationDefaults.DefaultStationName))
                {
                    proceed = ConfirmReplace(StringLookup.zr(-1937079426), StationDefaults.DefaultStationName);
                }
                if (proceed)
                {
                    StationDefaults.DefaultStationName = ShowTextEditor(defaultDescription, editorTitle);
                    StationDefaults.WindSpeedLimit = SensorDefaults.TemperatureLow;
                    StationDefaults.GustLimit = SensorDefaults.TemperatureHigh;
                    StationDefaults.PressureDefault = SensorDefaults.PressureReference;
                    StationDefaults.TemperatureLow = SensorDefaults.WindLimit;
                    StationDefaults.TemperatureHigh = SensorDefaults.HumidityLimit;
                    StationDefaults.Header = SensorDefaults.LabelName;
                    StationDefaults.Caption = SensorDefaults.LabelUnits;
                    StationDefaults.IsActive = SensorDefaults.AlarmLatched;
                    StationDefaults.RainMin = SensorDefaults.RainOffset;
                    StationDefaults.RainRange = SensorDefaults.ThresholdLow;
                    StationDefaults.RainMax = SensorDefaults.ThresholdHigh;
                    StationDefaults.UnitLabel = SensorDefaults.DisplayLabelA;
                    StationDefaults.RainOffset = SensorDefaults.ThresholdBase;
                    StationDefaults.UnitSymbol = SensorDefaults.DisplayUnitA;
                    StationDefaults.HumidityLow = SensorDefaults.RangeLowA;
                    StationDefaults.HumidityHigh = SensorDefaults.RangeHighA;
                    StationDefaults.AltUnitLabel = SensorDefaults.DisplayLabelB;
                    StationDefaults.HumidityOffset = SensorDefaults.RangeBaseA;
                    StationDefaults.AltUnitSymbol = SensorDefaults.DisplayUnitB;
                    StationDefaults.SolarLow = SensorDefaults.RangeLowB;
                    StationDefaults.SolarHigh = SensorDefaults.RangeHighB;
                    StationDefaults.ModeLabel = SensorDefaults.DisplayLabelC;
                    StationDefaults.SolarOffset = SensorDefaults.RangeBaseB;
                    StationDefaults.ModeSymbol = SensorDefaults.DisplayUnitC;
                    StationDefaults.UvLimit = SensorDefaults.RangeLimitC;
                    StationDefaults.UvMax = SensorDefaults.CycleC;
                    StationDefaults.UvMin = SensorDefaults.StepC;
                    StationDefaults.WindMin = SensorDefaults.StepD;
                    StationDefaults.WindMax = SensorDefaults.OffsetD;
                    StationDefaults.WindOffset = SensorDefaults.OffsetE;
                    StationDefaults.GustLimitHigh = SensorDefaults.LimitE;
                    StationDefaults.GustMax = SensorDefaults.ScaleE;
                    StationDefaults.GustMin = SensorDefaults.StepE;
                    StationDefaults.PressureMin = SensorDefaults.OffsetF;
                    StationDefaults.PressureMax = SensorDefaults.OffsetG;
                    StationDefaults.PressureOffset = SensorDefaults.OffsetH;
                    StationDefaults.DewLimit = SensorDefaults.LimitH;
                    StationDefaults.DewMax = SensorDefaults.StepI;
                    StationDefaults.DewMin = SensorDefaults.StepH;
                    StationDefaults.CloudMin = SensorDefaults.OffsetI;
                    StationDefaults.CloudMax = SensorDefaults.OffsetJ;
                    StationDefaults.CloudOffset = SensorDefaults.OffsetK;
                    StationDefaults.LeftText = SensorDefaults.LabelTimeFormat;
                    StationDefaults.RightText = SensorDefaults.LabelDateFormat;
                }
            }
            else if (slot == 9)
            {
                // Slot 9 checks WeatherDefaults.Notes, the text that the editor result replaces
                // and that the prompt quotes back to the user.
                if (!string.IsNullOrEmpty(WeatherDefaults.Notes))
                {
                    proceed = ConfirmReplace(StringLookup.zr(-1937079656), WeatherDefaults.Notes);
                }
                if (proceed)
                {
                    WeatherDefaults.Notes = ShowTextEditor(defaultDescription, editorTitle);
                    WeatherDefaults.TemperatureLow = SensorDefaults.TemperatureLow;
                    WeatherDefaults.TemperatureHigh = SensorDefaults.TemperatureHigh;
                    WeatherDefaults.Pressure = SensorDefaults.PressureReference;
                    WeatherDefaults.WindSpeed = SensorDefaults.WindLimit;
                    WeatherDefaults.Humidity = SensorDefaults.HumidityLimit;
                    WeatherDefaults.PressureUnitKey = SensorDefaults.LabelName;
                    WeatherDefaults.WindUnitKey = SensorDefaults.LabelUnits;
                    WeatherDefaults.IsEnabled = SensorDefaults.AlarmLatched;
                    WeatherDefaults.LowerBound = SensorDefaults.RainOffset;
                    WeatherDefaults.UpperBound = SensorDefaults.ThresholdLow;
                    WeatherDefaults.Limit = SensorDefaults.ThresholdHigh;
                    WeatherDefaults.LabelKeyA = SensorDefaults.DisplayLabelA;
                    WeatherDefaults.OffsetBase = SensorDefaults.ThresholdBase;
                    WeatherDefaults.LabelKeyB = SensorDefaults.DisplayUnitA;
                    WeatherDefaults.ThresholdA = SensorDefaults.RangeLowA;
                    WeatherDefaults.ThresholdB = SensorDefaults.RangeHighA;
                    WeatherDefaults.LabelKeyC = SensorDefaults.DisplayLabelB;
                    WeatherDefaults.OffsetA = SensorDefaults.RangeBaseA;
                    WeatherDefaults.LabelKeyD = SensorDefaults.DisplayUnitB;
                    WeatherDefaults.ThresholdC = SensorDefaults.RangeLowB;
                    WeatherDefaults.ThresholdD = SensorDefaults.RangeHighB;
                    WeatherDefaults.LabelKeyE = SensorDefaults.DisplayLabelC;
                    WeatherDefaults.OffsetB = SensorDefaults.RangeBaseB;
                    WeatherDefaults.LabelKeyF = SensorDefaults.DisplayUnitC;
                    WeatherDefaults.Distance = SensorDefaults.RangeLimitC;
                    WeatherDefaults.AngleA = SensorDefaults.CycleC;
                    WeatherDefaults.OffsetC = SensorDefaults.StepC;
                    WeatherDefaults.OffsetD = SensorDefaults.StepD;
                    WeatherDefaults.AngleB = SensorDefaults.OffsetD;
                    WeatherDefaults.OffsetE = SensorDefaults.OffsetE;
                    WeatherDefaults.RangeA = SensorDefaults.LimitE;
                    WeatherDefaults.AngleC = SensorDefaults.ScaleE;
                    WeatherDefaults.OffsetF = SensorDefaults.StepE;
                    WeatherDefaults.OffsetG = SensorDefaults.OffsetF;
                    WeatherDefaults.AngleD = SensorDefaults.OffsetG;
                    WeatherDefaults.OffsetH = SensorDefaults.OffsetH;
                    WeatherDefaults.RangeB = SensorDefaults.LimitH;
                    WeatherDefaults.AngleE = SensorDefaults.StepI;
                    WeatherDefaults.OffsetI = SensorDefaults.StepH;
                    WeatherDefaults.OffsetJ = SensorDefaults.OffsetI;
                    WeatherDefaults.AngleF = SensorDefaults.OffsetJ;
                    WeatherDefaults.OffsetK = SensorDefaults.OffsetK;
                    WeatherDefaults.ColorKeyA = SensorDefaults.LabelTimeFormat;
                    WeatherDefaults.ColorKeyB = SensorDefaults.LabelDateFormat;
                }
            }
            else if (slot == 10)
            {
                // Slot 10 fills StationDefaults2, gated on DefaultName. Its band and range members
                // take the SensorDefaults values at their fixed positions.
                if (!string.IsNullOrEmpty(StationDefaults2.DefaultName))
                {
                    proceed = ConfirmReplace(StringLookup.zr(-1937079622), StationDefaults2.DefaultName);
                }
                if (proceed)
                {
                    StationDefaults2.DefaultName = ShowTextEditor(defaultDescription, editorTitle);
                    StationDefaults2.DefaultWindSpeed = SensorDefaults.TemperatureLow;
                    StationDefaults2.DefaultGustSpeed = SensorDefaults.TemperatureHigh;
                    StationDefaults2.DefaultPressure = SensorDefaults.PressureReference;
                    StationDefaults2.DefaultHumidity = SensorDefaults.WindLimit;
                    StationDefaults2.DefaultDewPoint = SensorDefaults.HumidityLimit;
                    StationDefaults2.DefaultDirectionText = SensorDefaults.LabelName;
                    StationDefaults2.DefaultUnitText = SensorDefaults.LabelUnits;
                    StationDefaults2.AlertEnabled = SensorDefaults.AlarmLatched;
                    StationDefaults2.AlertMinimum = SensorDefaults.RainOffset;
                    StationDefaults2.AlertThreshold = SensorDefaults.ThresholdLow;
                    StationDefaults2.AlertMaximum = SensorDefaults.ThresholdHigh;
                    StationDefaults2.LowBandLabel = SensorDefaults.DisplayLabelA;
                    StationDefaults2.AlertOffset = SensorDefaults.ThresholdBase;
                    StationDefaults2.LowBandUnit = SensorDefaults.DisplayUnitA;
                    StationDefaults2.LowBandMinimum = SensorDefaults.RangeLowA;
                    StationDefaults2.LowBandMaximum = SensorDefaults.RangeHighA;
                    StationDefaults2.MidBandLabel = SensorDefaults.DisplayLabelB;
                    StationDefaults2.LowBandOffset = SensorDefaults.RangeBaseA;
                    StationDefaults2.MidBandUnit = SensorDefaults.DisplayUnitB;
                    StationDefaults2.MidBandMinimum = SensorDefaults.RangeLowB;
                    StationDefaults2.MidBandMaximum = SensorDefaults.RangeHighB;
                    StationDefaults2.HighBandLabel = SensorDefaults.DisplayLabelC;
                    StationDefaults2.MidBandOffset = SensorDefaults.RangeBaseB;
                    StationDefaults2.HighBandUnit = SensorDefaults.DisplayUnitC;
                    StationDefaults2.HighBandThreshold = SensorDefaults.RangeLimitC;
                    StationDefaults2.HighBandMaximum = SensorDefaults.CycleC;
                    StationDefaults2.HighBandMinimum = SensorDefaults.StepC;
                    StationDefaults2.HighBandOffset = SensorDefaults.StepD;
                    StationDefaults2.RangeMaximumA = SensorDefaults.OffsetD;
                    StationDefaults2.RangeMinimumA = SensorDefaults.OffsetE;
                    StationDefaults2.RangeThresholdB = SensorDefaults.LimitE;
                    StationDefaults2.RangeMaximumB = SensorDefaults.ScaleE;
                    StationDefaults2.RangeOffsetA = SensorDefaults.StepE;
                    StationDefaults2.RangeMinimumB = SensorDefaults.OffsetF;
                    StationDefaults2.RangeMaximumC = SensorDefaults.OffsetG;
                    StationDefaults2.RangeMinimumC = SensorDefaults.OffsetH;
                    StationDefaults2.RangeThresholdD = SensorDefaults.LimitH;
                    StationDefaults2.RangeMaximumD = SensorDefaults.StepI;
                    StationDefaults2.RangeOffsetC = SensorDefaults.StepH;
                    StationDefaults2.RangeMinimumD = SensorDefaults.OffsetI;
                    StationDefaults2.RangeMaximumE = SensorDefaults.OffsetJ;
                    StationDefaults2.RangeMinimumE = SensorDefaults.OffsetK;
                    StationDefaults2.DefaultFormatA = SensorDefaults.LabelTimeFormat;
                    StationDefaults2.DefaultFormatB = SensorDefaults.LabelDateFormat;
                }
            }
            else if (slot == 11)
            {
                // Slot 11 uses FallbackDefaults, whose Fallback-prefixed members carry the same
                // names as StationDefaults in slot 8. EmptyName is the gate and receives the
                // edited text.
                if (!string.IsNullOrEmpty(FallbackDefaults.EmptyName))
                {
                    proceed = ConfirmReplace(StringLookup.zr(-1937079643), FallbackDefaults.EmptyName);
                }
                if (proceed)
                {
                    FallbackDefaults.EmptyName = ShowTextEditor(defaultDescription, editorTitle);
                    FallbackDefaults.FallbackWindSpeedLimit = SensorDefaults.TemperatureLow;
                    FallbackDefaults.FallbackGustLimit = SensorDefaults.TemperatureHigh;
                    FallbackDefaults.FallbackPressureDefault = SensorDefaults.PressureReference;
                    FallbackDefaults.FallbackTemperatureLow = SensorDefaults.WindLimit;
                    FallbackDefaults.FallbackTemperatureHigh = SensorDefaults.HumidityLimit;
                    FallbackDefaults.FallbackHeader = SensorDefaults.LabelName;
                    FallbackDefaults.FallbackCaption = SensorDefaults.LabelUnits;
                    FallbackDefaults.FallbackIsActive = SensorDefaults.AlarmLatched;
                    FallbackDefaults.FallbackRainMin = SensorDefaults.RainOffset;
                    FallbackDefaults.FallbackRainRange = SensorDefaults.ThresholdLow;
                    FallbackDefaults.FallbackRainMax = SensorDefaults.ThresholdHigh;
                    FallbackDefaults.FallbackUnitLabel = SensorDefaults.DisplayLabelA;
                    FallbackDefaults.FallbackRainOffset = SensorDefaults.ThresholdBase;
                    FallbackDefaults.FallbackUnitSymbol = SensorDefaults.DisplayUnitA;
                    FallbackDefaults.FallbackHumidityLow = SensorDefaults.RangeLowA;
                    FallbackDefaults.FallbackHumidityHigh = SensorDefaults.RangeHighA;
                    FallbackDefaults.FallbackAltUnitLabel = SensorDefaults.DisplayLabelB;
                    FallbackDefaults.FallbackHumidityOffset = SensorDefaults.RangeBaseA;
                    FallbackDefaults.FallbackAltUnitSymbol = SensorDefaults.DisplayUnitB;
                    FallbackDefaults.FallbackSolarLow = SensorDefaults.RangeLowB;
                    FallbackDefaults.FallbackSolarHigh = SensorDefaults.RangeHighB;
                    FallbackDefaults.FallbackModeLabel = SensorDefaults.DisplayLabelC;
                    FallbackDefaults.FallbackSolarOffset = SensorDefaults.RangeBaseB;
                    FallbackDefaults.FallbackModeSymbol = SensorDefaults.DisplayUnitC;
                    FallbackDefaults.FallbackUvLimit = SensorDefaults.RangeLimitC;
                    FallbackDefaults.FallbackUvMax = SensorDefaults.CycleC;
                    FallbackDefaults.FallbackUvMin = SensorDefaults.StepC;
                    FallbackDefaults.FallbackWindMin = SensorDefaults.StepD;
                    FallbackDefaults.FallbackWindMax = SensorDefaults.OffsetD;
                    FallbackDefaults.FallbackWindOffset = SensorDefaults.OffsetE;
                    FallbackDefaults.FallbackGustLimitHigh = SensorDefaults.LimitE;
                    FallbackDefaults.FallbackGustMax = SensorDefaults.ScaleE;
                    FallbackDefaults.FallbackGustMin = SensorDefaults.StepE;
                    FallbackDefaults.FallbackPressureMin = SensorDefaults.OffsetF;
                    FallbackDefaults.FallbackPressureMax = SensorDefaults.OffsetG;
                    FallbackDefaults.FallbackPressureOffset = SensorDefaults.OffsetH;
                    FallbackDefaults.FallbackDewLimit = SensorDefaults.LimitH;
                    FallbackDefaults.FallbackDewMax = SensorDefaults.StepI;
                    FallbackDefaults.FallbackDewMin = SensorDefaults.StepH;
                    FallbackDefaults.FallbackCloudMin = SensorDefaults.OffsetI;
                    FallbackDefaults.FallbackCloudMax = SensorDefaults.OffsetJ;
                    FallbackDefaults.FallbackCloudOffset = SensorDefaults.OffsetK;
                    FallbackDefaults.FallbackLeftText = SensorDefaults.LabelTimeFormat;
                    FallbackDefaults.FallbackRightText = SensorDefaults.LabelDateFormat;
                }
            }
            else if (slot == 12)
            {
                // Slot 12, the highest number handled on this path, writes AltWeatherDefaults with
                // Notes as the gate. A slot number of 13 or more on this tab falls through every
                // branch, and the click does nothing.
                if (!string.IsNullOrEmpty(AltWeatherDefaults.Notes))
                {
                    proceed = ConfirmReplace(StringLookup.zr(-1937079612), AltWeatherDefaults.Notes);
                }
                if (proceed)
                {
                    AltWeatherDefaults.Notes = ShowTextEditor(defaultDescription, editorTitle);
                    AltWeatherDefaults.TemperatureLow = SensorDefaults.TemperatureLow;
                    AltWeatherDefaults.TemperatureHigh = SensorDefaults.TemperatureHigh;
                    AltWeatherDefaults.Pressure = SensorDefaults.PressureReference;
                    AltWeatherDefaults.Humidity = SensorDefaults.WindLimit;
                    AltWeatherDefaults.WindSpeed = SensorDefaults.HumidityLimit;
                    AltWeatherDefaults.PressureUnitKey = SensorDefaults.LabelName;
                    AltWeatherDefaults.WindUnitKey = SensorDefaults.LabelUnits;
                    AltWeatherDefaults.IsEnabled = SensorDefaults.AlarmLatched;
                    AltWeatherDefaults.LowerBound = SensorDefaults.RainOffset;
                    AltWeatherDefaults.UpperBound = SensorDefaults.ThresholdLow;
                    AltWeatherDefaults.Limit = SensorDefaults.ThresholdHigh;
                    AltWeatherDefaults.LabelKeyA = SensorDefaults.DisplayLabelA;
                    AltWeatherDefaults.OffsetBase = SensorDefaults.ThresholdBase;
                    AltWeatherDefaults.LabelKeyB = SensorDefaults.DisplayUnitA;
                    AltWeatherDefaults.ThresholdA = SensorDefaults.RangeLowA;
                    AltWeatherDefaults.ThresholdB = SensorDefaults.RangeHighA;
                    AltWeatherDefaults.LabelKeyC = SensorDefaults.DisplayLabelB;
                    AltWeatherDefaults.OffsetA = SensorDefaults.RangeBaseA;
                    AltWeatherDefaults.LabelKeyD = SensorDefaults.DisplayUnitB;
                    AltWeatherDefaults.ThresholdC = SensorDefaults.RangeLowB;
                    AltWeatherDefaults.ThresholdD = SensorDefaults.RangeHighB;
                    AltWeatherDefaults.LabelKeyE = SensorDefaults.DisplayLabelC;
                    AltWeatherDefaults.OffsetB = SensorDefaults.RangeBaseB;
                    AltWeatherDefaults.LabelKeyF = SensorDefaults.DisplayUnitC;
                    AltWeatherDefaults.Distance = SensorDefaults.RangeLimitC;
                    AltWeatherDefaults.AngleA = SensorDefaults.CycleC;
                    AltWeatherDefaults.OffsetC = SensorDefaults.StepC;
                    AltWeatherDefaults.OffsetD = SensorDefaults.StepD;
                    AltWeatherDefaults.AngleB = SensorDefaults.OffsetD;
                    AltWeatherDefaults.OffsetE = SensorDefaults.OffsetE;
                    AltWeatherDefaults.RangeA = SensorDefaults.LimitE;
                    AltWeatherDefaults.AngleC = SensorDefaults.ScaleE;
                    AltWeatherDefaults.OffsetF = SensorDefaults.StepE;
                    AltWeatherDefaults.OffsetG = SensorDefaults.OffsetF;
                    AltWeatherDefaults.AngleD = SensorDefaults.OffsetG;
                    AltWeatherDefaults.OffsetH = SensorDefaults.OffsetH;
                    AltWeatherDefaults.RangeB = SensorDefaults.LimitH;
                    AltWeatherDefaults.AngleE = SensorDefaults.StepI;
                    AltWeatherDefaults.OffsetI = SensorDefaults.StepH;
                    AltWeatherDefaults.OffsetJ = SensorDefaults.OffsetI;
                    AltWeatherDefaults.AngleF = SensorDefaults.OffsetJ;
                    AltWeatherDefaults.OffsetK = SensorDefaults.OffsetK;
                    AltWeatherDefaults.ColorKeyA = SensorDefaults.LabelTimeFormat;
                    AltWeatherDefaults.ColorKeyB = SensorDefaults.LabelDateFormat;
                }
            }
        }
    }
}
