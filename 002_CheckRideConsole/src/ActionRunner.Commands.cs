/*
 * Turns records in Lists.First into actions. ExecuteQueuedCommand reads the record at an index,
 * compares its NameB with a chain of looked-up strings and runs the first branch that matches. A
 * branch may speak text or sound files, send UDP commands through PlayTone or PlayAnnouncement,
 * update SensorDefaults, evaluate a condition, or queue a PositionState2 in EntryBuffer.Entries.
 * DispatchDueCommands later walks that queue and fires each live entry on its period. Lists.First,
 * Lists.Third and Lists.Fourth are all read at the same index, so their entries must line up
 * record for record.
 */
using System;
using System.IO;

public sealed partial class ActionRunner
{
    /// <summary>
    /// One shared generator for every RollChance call, created once with the class, so successive
    /// rolls come from one sequence instead of new seeds.
    /// </summary>
    private static Random random = new Random();

    /// <summary>
    /// Runs the record at index as a one-off command and returns nothing; results show up as
    /// speech, UDP messages, shared static state and log lines. The index must be valid for
    /// Lists.First, and the entry there must be a RecordData, because every access casts it. A
    /// NameB that matches no branch does nothing beyond clearing IsConnected.
    /// </summary>
    public static void ExecuteQueuedCommand(int index)
    {
        // Cleared before any branch runs. Only the evaluate branch, when its result disagrees with
        // the expected sense, sets it back to true, so every other path leaves it false.
        RuntimeState.IsConnected = false;
        string summary, optionsText, detailText;
        bool isFirst;
        double converted;
        PositionState2 positionState;
        string message;
        // The branches are tested in order and the first equal NameB wins, so two branches never
        // run for one call. The record is re-read from Lists.First by cast on each access rather
        // than held in a local.
        if (((RecordData)Lists.First[index]).NameB == StringLookup.zr(-1937033490))
        {
            // NameD is a message template. One looked-up token inside it is replaced before the
            // text is logged and spoken.
            message = ((RecordData)Lists.First[index]).NameD;
            // ShowGrid picks what replaces the token: DisplayOptions.DefaultFolder when it is set,
            // MapSettings.Owner otherwise. Every occurrence of the token is replaced.
            if (DisplayOptions.ShowGrid)
            {
                message = message.Replace(StringLookup.zr(-1937033498), DisplayOptions.DefaultFolder);
            }
            else
            {
                message = message.Replace(StringLookup.zr(-1937033498), MapSettings.Owner);
            }
            // The first six arguments (formatted tick count, current latitude and longitude,
            // status, last error and command text) recur in most log calls here. The last two are
            // a category string and the detail, which is NameC, a separator, then the finished
            // message.
            InstrumentForm.AppendLogEntry(UnitConverter.FormatDuration(RuntimeState.TickCount), LocationDefaults.LatitudeA, LocationDefaults.LongitudeA, RuntimeState.StatusText, RuntimeState.LastError, RuntimeState.CommandText, StringLookup.zr(-1937033705), ((RecordData)Lists.First[index]).NameC + StringLookup.zr(-1937002876) + message);
            // NameC is passed as the locale, so the same record field both labels the log line and
            // picks the voice language.
            VoiceAlerts.SpeakMessageForLocale(message, ((RecordData)Lists.First[index]).NameC);
            return;
        }
        string clipName, failureClip, randomClip;
        string[] soundFiles;
        string bearingText, category, spokenText;
        if (((RecordData)Lists.First[index]).NameB == StringLookup.zr(-1937033665))
        {
            // TagH holds '#'-separated file names. This copy swaps one looked-up string for
            // another, for display in the log only; the split below works on the raw TagH.
            string displayList = ((RecordData)Lists.First[index]).TagH.Replace(StringLookup.zr(-1937033673), StringLookup.zr(-1937033681));
            InstrumentForm.AppendLogEntry(UnitConverter.FormatDuration(RuntimeState.TickCount), LocationDefaults.LatitudeA, LocationDefaults.LongitudeA, RuntimeState.StatusText, RuntimeState.LastError, RuntimeState.CommandText, StringLookup.zr(-1937033691), displayList);
            // Split always yields at least one element. For example, "a#b" gives two names, each
            // tried in turn, and two adjacent '#' give an empty name between them.
            soundFiles = ((RecordData)Lists.First[index]).TagH.Split(new char[] { '#' });
            if (soundFiles.Length != 0)
            {
                foreach (string soundFile in soundFiles)
                {
                    // Each name is joined to AppEnvironment.ConfigPath with a looked-up separator.
                    // Names whose file does not exist are skipped without a log line, while the
                    // names before and after still play.
                    if (File.Exists(AppEnvironment.ConfigPath + StringLookup.zr(-1937033662) + soundFile))
                    {
                        VoiceAlerts.SpeakText(AppEnvironment.ConfigPath + StringLookup.zr(-1937033662) + soundFile);
                        // The 200 ms pause blocks the calling thread after each clip that is
                        // found. Three existing files add about 600 ms before the method returns.
                        System.Threading.Thread.Sleep(200);
                    }
                }
                return;
            }
        }
        else if (((RecordData)Lists.First[index]).NameB == StringLookup.zr(-1937033610))
        {
            // The current position comes from LocationDefaults, and the target comes from the
            // record's ValueA and ValueB. Offset3 and Offset4 are passed through as they stand.
            double latitude = LocationDefaults.LatitudeA;
            double longitude = LocationDefaults.LongitudeA;
            double offset = LocationDefaults.Offset3;
            double targetLatitude = ((RecordData)Lists.First[index]).ValueA;
            double targetLongitude = ((RecordData)Lists.First[index]).ValueB;
            // isAlternate is true for any NameC other than the one looked-up value, so an empty or
            // unexpected NameC also counts as alternate.
            bool isAlternate = ((RecordData)Lists.First[index]).NameC != StringLookup.zr(-1937004980);
            // The same bearing text is logged with the NameC prefix and then spoken in the NameC
            // locale.
            bearingText = BuildBearingText(index, latitude, longitude, targetLatitude, targetLongitude, LocationDefaults.Offset4, offset, isAlternate);
            InstrumentForm.AppendLogEntry(UnitConverter.FormatDuration(RuntimeState.TickCount), LocationDefaults.LatitudeA, LocationDefaults.LongitudeA, RuntimeState.StatusText, RuntimeState.LastError, RuntimeState.CommandText, StringLookup.zr(-1937033618), ((RecordData)Lists.First[index]).NameC + StringLookup.zr(-1937002876) + bearingText);
            VoiceAlerts.SpeakMessageForLocale(bearingText, ((RecordData)Lists.First[index]).NameC);
            return;
        }
        else if (((RecordData)Lists.First[index]).NameB == StringLookup.zr(-1937037262))
        {
            // The UDP command goes out first and the clip or message is played after it. PlayTone
            // sends nothing when NameG matches none of its settings.
            PlayTone(((RecordData)Lists.First[index]).NameG, ((RecordData)Lists.First[index]).ValueC);
            failureClip = ((RecordData)Lists.First[index]).TagG;
            // A clip is recognised by its uppercased name containing either of two looked-up
            // substrings. Such a name is played as a file under ConfigPath only if it exists, and
            // any other text is spoken as a message. The same test recurs for TagF, NameN and TagE
            // below.
            if (failureClip.ToUpper().Contains(StringLookup.zr(-1937032802)) || failureClip.ToUpper().Contains(StringLookup.zr(-1937032811)))
            {
                if (File.Exists(AppEnvironment.ConfigPath + StringLookup.zr(-1937033662) + failureClip))
                {
                    VoiceAlerts.SpeakText(AppEnvironment.ConfigPath + StringLookup.zr(-1937033662) + failureClip);
                }
            }
            else
            {
                VoiceAlerts.SpeakMessageForLocale(((RecordData)Lists.First[index]).TagG, ((RecordData)Lists.First[index]).NameC);
            }
            // ValueC is formatted with the default ToString here, not with the format strings
            // PlayTone uses, so the logged number may differ in digits from the one sent.
            string failureText = ((RecordData)Lists.First[index]).NameG + StringLookup.zr(-1937002876) + ((RecordData)Lists.First[index]).ValueC.ToString();
            InstrumentForm.AppendLogEntry(UnitConverter.FormatDuration(RuntimeState.TickCount), LocationDefaults.LatitudeA, LocationDefaults.LongitudeA, RuntimeState.StatusText, RuntimeState.LastError, RuntimeState.CommandText, StringLookup.zr(-1937032832), failureText);
            return;
        }
        else if (((RecordData)Lists.First[index]).NameB == StringLookup.zr(-1937037752))
        {
            // Level is the odds of the roll: 1 always fires and 4 fires about a quarter of the
            // time. A failed roll falls through to the end of the method with nothing sent, spoken
            // or logged.
            if (RollChance(((RecordData)Lists.First[index]).Level))
            {
                // NameH selects which labels are sent and NameI selects the values written to
                // them.
                PlayAnnouncement(((RecordData)Lists.First[index]).NameH, ((RecordData)Lists.First[index]).NameI);
                randomClip = ((RecordData)Lists.First[index]).TagF;
                if (randomClip.ToUpper().Contains(StringLookup.zr(-1937032802)) || randomClip.ToUpper().Contains(StringLookup.zr(-1937032811)))
                {
                    if (File.Exists(AppEnvironment.ConfigPath + StringLookup.zr(-1937033662) + randomClip))
                    {
                        VoiceAlerts.SpeakText(AppEnvironment.ConfigPath + StringLookup.zr(-1937033662) + randomClip);
                    }
                }
                else
                {
                    VoiceAlerts.SpeakMessageForLocale(((RecordData)Lists.First[index]).TagF, ((RecordData)Lists.First[index]).NameC);
                }
                string randomText = ((RecordData)Lists.First[index]).NameH + StringLookup.zr(-1937002876) + ((RecordData)Lists.First[index]).NameI;
                InstrumentForm.AppendLogEntry(UnitConverter.FormatDuration(RuntimeState.TickCount), LocationDefaults.LatitudeA, LocationDefaults.LongitudeA, RuntimeState.StatusText, RuntimeState.LastError, RuntimeState.CommandText, StringLookup.zr(-1937032777), randomText);
                return;
            }
        }
        else if (((RecordData)Lists.First[index]).NameB == StringLookup.zr(-1937032795))
        {
            // summary starts empty and gains one labelled fragment per field below. A fragment is
            // skipped when its Note field is empty or when the display setting it depends on
            // matches neither case.
            summary = string.Empty;
            // Revision is the odds of the roll. If the roll fails, SensorDefaults is left
            // untouched and nothing is logged.
            if (RollChance(((RecordData)Lists.First[index]).Revision))
            {
                // An empty NoteA leaves DisplayLabelA and ThresholdBase at their previous values.
                if (((RecordData)Lists.First[index]).NoteA != string.Empty)
                {
                    SensorDefaults.DisplayLabelA = ((RecordData)Lists.First[index]).NoteA;
                    // Five looked-up labels map to ThresholdBase values of 0, 2, 4, 6 and 8. A
                    // label that matches none of them is still stored and logged, but
                    // ThresholdBase keeps its old value.
                    if (SensorDefaults.DisplayLabelA == StringLookup.zr(-1936990764))
                    {
                        SensorDefaults.ThresholdBase = 0.0d;
                    }
                    else if (SensorDefaults.DisplayLabelA == StringLookup.zr(-1937032739))
                    {
                        SensorDefaults.ThresholdBase = 2.0d;
                    }
                    else if (SensorDefaults.DisplayLabelA == StringLookup.zr(-1937032757))
                    {
                        SensorDefaults.ThresholdBase = 4.0d;
                    }
                    else if (SensorDefaults.DisplayLabelA == StringLookup.zr(-1937032767))
                    {
                        SensorDefaults.ThresholdBase = 6.0d;
                    }
                    else if (SensorDefaults.DisplayLabelA == StringLookup.zr(-1937032705))
                    {
                        SensorDefaults.ThresholdBase = 8.0d;
                    }
                    summary = summary + StringLookup.zr(-1937032715) + SensorDefaults.DisplayLabelA + StringLookup.zr(-1937036334);
                }
                // ThresholdLow and ThresholdHigh are overwritten unconditionally, even when the
                // display setting below adds nothing to the summary.
                SensorDefaults.ThresholdLow = ((RecordData)Lists.First[index]).ValueE;
                SensorDefaults.ThresholdHigh = ((RecordData)Lists.First[index]).ValueF;
                // LabelTexts2.ErrorText picks the unit shown. The first case logs the stored
                // numbers as they are; the second converts each with FeetToMetres for the text
                // only, and the stored values stay unconverted.
                if (LabelTexts2.ErrorText == StringLookup.zr(-1937005061))
                {
                    summary = summary + StringLookup.zr(-1937032930) + SensorDefaults.ThresholdLow.ToString() + StringLookup.zr(-1937032958);
                    summary = summary + StringLookup.zr(-1937032898) + SensorDefaults.ThresholdHigh.ToString() + StringLookup.zr(-1937032958);
                }
                else if (LabelTexts2.ErrorText == StringLookup.zr(-1936990286))
                {
                    string lowHead = summary;
                    string lowLabel = StringLookup.zr(-1937032930);
                    // converted is a scratch value reused by every conversion below. It holds only
                    // the most recent result and is never written back into SensorDefaults.
                    converted = UnitConverter.FeetToMetres(SensorDefaults.ThresholdLow);
                    summary = lowHead + lowLabel + converted.ToString() + StringLookup.zr(-1937032926);
                    string highHead = summary;
                    string highLabel = StringLookup.zr(-1937032898);
                    converted = UnitConverter.FeetToMetres(SensorDefaults.ThresholdHigh);
                    summary = highHead + highLabel + converted.ToString() + StringLookup.zr(-1937032926);
                }
                // An empty NoteE leaves DisplayUnitA as it was and adds no fragment.
                if (((RecordData)Lists.First[index]).NoteE != string.Empty)
                {
                    SensorDefaults.DisplayUnitA = ((RecordData)Lists.First[index]).NoteE;
                    summary = summary + StringLookup.zr(-1937032871) + SensorDefaults.DisplayUnitA + StringLookup.zr(-1937036334);
                }
                // WindLimit is stored raw from ValueM. LabelTexts2.TitleText decides whether the
                // text shows it passed through CelsiusToFahrenheit or unchanged with another
                // suffix.
                SensorDefaults.WindLimit = ((RecordData)Lists.First[index]).ValueM;
                if (LabelTexts2.TitleText == StringLookup.zr(-1937005136))
                {
                    string windHead = summary;
                    string windLabel = StringLookup.zr(-1937032883);
                    converted = UnitConverter.CelsiusToFahrenheit(SensorDefaults.WindLimit);
                    summary = windHead + windLabel + converted.ToString() + StringLookup.zr(-1937032842);
                }
                else if (LabelTexts2.TitleText == StringLookup.zr(-1937032851))
                {
                    summary = summary + StringLookup.zr(-1937032883) + SensorDefaults.WindLimit.ToString() + StringLookup.zr(-1937033063);
                }
                // HumidityLimit follows the same TitleText rule as WindLimit: it is stored raw
                // from ValueN and only converted in the text.
                SensorDefaults.HumidityLimit = ((RecordData)Lists.First[index]).ValueN;
                if (LabelTexts2.TitleText == StringLookup.zr(-1937005136))
                {
                    string humidityHead = summary;
                    string humidityLabel = StringLookup.zr(-1937033068);
                    converted = UnitConverter.CelsiusToFahrenheit(SensorDefaults.HumidityLimit);
                    summary = humidityHead + humidityLabel + converted.ToString() + StringLookup.zr(-1937032842);
                }
                else if (LabelTexts2.TitleText == StringLookup.zr(-1937032851))
                {
                    summary = summary + StringLookup.zr(-1937033068) + SensorDefaults.HumidityLimit.ToString() + StringLookup.zr(-1937033063);
                }
                // CycleC has no unit choice, so its fragment is always appended.
                SensorDefaults.CycleC = ((RecordData)Lists.First[index]).ValueH;
                summary = summary + StringLookup.zr(-1937033030) + SensorDefaults.CycleC.ToString() + StringLookup.zr(-1937033054);
                // StepC is stored from ValueG. LabelTexts2.ButtonText chooses between the raw
                // value and KnotsToKmh in the text; any other ButtonText adds no fragment.
                SensorDefaults.StepC = ((RecordData)Lists.First[index]).ValueG;
                if (LabelTexts2.ButtonText == StringLookup.zr(-1937005093))
                {
                    summary = summary + StringLookup.zr(-1937033005) + SensorDefaults.StepC.ToString() + StringLookup.zr(-1937032966);
                }
                else if (LabelTexts2.ButtonText == StringLookup.zr(-1937036007))
                {
                    string stepHead = summary;
                    string stepLabel = StringLookup.zr(-1937033005);
                    converted = UnitConverter.KnotsToKmh(SensorDefaults.StepC);
                    summary = stepHead + stepLabel + converted.ToString() + StringLookup.zr(-1937032969);
                }
                // StepD from ValueI is always stored and always appended, with no conversion.
                SensorDefaults.StepD = ((RecordData)Lists.First[index]).ValueI;
                summary = summary + StringLookup.zr(-1937032991) + SensorDefaults.StepD.ToString() + StringLookup.zr(-1937036334);
                // OffsetD uses the same ButtonText rule and KnotsToKmh conversion as StepC.
                SensorDefaults.OffsetD = ((RecordData)Lists.First[index]).ValueJ;
                if (LabelTexts2.ButtonText == StringLookup.zr(-1937005093))
                {
                    summary = summary + StringLookup.zr(-1937033202) + SensorDefaults.OffsetD.ToString() + StringLookup.zr(-1937032966);
                }
                else if (LabelTexts2.ButtonText == StringLookup.zr(-1937036007))
                {
                    string offsetHead = summary;
                    string offsetLabel = StringLookup.zr(-1937033202);
                    converted = UnitConverter.KnotsToKmh(SensorDefaults.OffsetD);
                    summary = offsetHead + offsetLabel + converted.ToString() + StringLookup.zr(-1937032969);
                }
                // OffsetE from ValueK is always appended, as it stands.
                SensorDefaults.OffsetE = ((RecordData)Lists.First[index]).ValueK;
                summary = summary + StringLookup.zr(-1937033166) + SensorDefaults.OffsetE.ToString() + StringLookup.zr(-1937033054);
                // PressureReference is never converted. SubtitleText only picks which of two
                // suffixes follows the number.
                SensorDefaults.PressureReference = ((RecordData)Lists.First[index]).ValueL;
                if (LabelTexts2.SubtitleText == StringLookup.zr(-1937005140))
                {
                    summary = summary + StringLookup.zr(-1937033178) + SensorDefaults.PressureReference.ToString() + StringLookup.zr(-1937033149);
                }
                else if (LabelTexts2.SubtitleText == StringLookup.zr(-1937033091))
                {
                    summary = summary + StringLookup.zr(-1937033178) + SensorDefaults.PressureReference.ToString() + StringLookup.zr(-1937033106);
                }
                // TemperatureHigh comes from ValueD. MessageText chooses between the raw value and
                // NauticalMilesToKilometres in the text; the stored value stays unconverted.
                SensorDefaults.TemperatureHigh = ((RecordData)Lists.First[index]).ValueD;
                if (LabelTexts2.MessageText == StringLookup.zr(-1937005118))
                {
                    summary = summary + StringLookup.zr(-1937032290) + SensorDefaults.TemperatureHigh.ToString() + StringLookup.zr(-1937032318);
                }
                else if (LabelTexts2.MessageText == StringLookup.zr(-1937038287))
                {
                    string temperatureHead = summary;
                    string temperatureLabel = StringLookup.zr(-1937032290);
                    converted = UnitConverter.NauticalMilesToKilometres(SensorDefaults.TemperatureHigh);
                    summary = temperatureHead + temperatureLabel + converted.ToString() + StringLookup.zr(-1937032258);
                }
                // NoteB, NoteC and NoteD each update their setting only when non-empty, so an
                // empty field keeps the earlier value.
                if (((RecordData)Lists.First[index]).NoteB != string.Empty)
                {
                    SensorDefaults.LabelName = ((RecordData)Lists.First[index]).NoteB;
                    summary = summary + StringLookup.zr(-1937032278) + SensorDefaults.LabelName + StringLookup.zr(-1937036334);
                }
                if (((RecordData)Lists.First[index]).NoteC != string.Empty)
                {
                    SensorDefaults.LabelUnits = ((RecordData)Lists.First[index]).NoteC;
                    summary = summary + StringLookup.zr(-1937032231) + SensorDefaults.LabelUnits + StringLookup.zr(-1937036334);
                }
                if (((RecordData)Lists.First[index]).NoteD != string.Empty)
                {
                    // Only the one looked-up value sets AlarmLatched true. Any other non-empty
                    // NoteD sets it false, and the resulting bool is logged as True or False.
                    SensorDefaults.AlarmLatched = ((RecordData)Lists.First[index]).NoteD == StringLookup.zr(-1937003510);
                    summary = summary + StringLookup.zr(-1937032241) + SensorDefaults.AlarmLatched.ToString() + StringLookup.zr(-1937036334);
                }
                // FlagA is raised only on this path, and only after every field above has been
                // written, so a reader that sees it set gets a complete update.
                SensorDefaults.FlagA = true;
                // The whole summary goes out as a single log line, with the category looked up
                // here.
                InstrumentForm.AppendLogEntry(UnitConverter.FormatDuration(RuntimeState.TickCount), LocationDefaults.LatitudeA, LocationDefaults.LongitudeA, RuntimeState.StatusText, RuntimeState.LastError, RuntimeState.CommandText, StringLookup.zr(-1937032202), summary);
                return;
            }
        }
        else
        {
            if (((RecordData)Lists.First[index]).NameB == StringLookup.zr(-1937038361))
            {
                category = string.Empty;
                detailText = string.Empty;
                // spokenText is preset to a looked-up string that serves as a marker. When
                // Evaluate hands back that same string, the record's NameN is used instead of text
                // from Evaluate.
                spokenText = StringLookup.zr(-1937033525);
                clipName = string.Empty;
                // Evaluate must assign all three out values. The result and the category and
                // detail strings it produces drive everything below.
                bool matched = Evaluate(index, out category, out detailText, out spokenText);
                // NameM sets the expected sense. The branch fires when the result equals it: NameM
                // equal to the looked-up value with a true result fires, and any other NameM with
                // a false result fires too.
                bool expected = ((RecordData)Lists.First[index]).NameM == StringLookup.zr(-1937032421);
                if (matched == expected)
                {
                    // Text returned by Evaluate takes priority over NameN, the record's own clip
                    // or message.
                    if (spokenText == StringLookup.zr(-1937033525))
                    {
                        clipName = ((RecordData)Lists.First[index]).NameN;
                        if (clipName.ToUpper().Contains(StringLookup.zr(-1937032802)) || clipName.ToUpper().Contains(StringLookup.zr(-1937032811)))
                        {
                            if (File.Exists(AppEnvironment.ConfigPath + StringLookup.zr(-1937033662) + clipName))
                            {
                                VoiceAlerts.SpeakText(AppEnvironment.ConfigPath + StringLookup.zr(-1937033662) + clipName);
                            }
                        }
                        else
                        {
                            VoiceAlerts.SpeakMessageForLocale(((RecordData)Lists.First[index]).NameN, ((RecordData)Lists.First[index]).NameC);
                        }
                    }
                    else
                    {
                        VoiceAlerts.SpeakMessageForLocale(spokenText, ((RecordData)Lists.First[index]).NameC);
                    }
                    // NameJ selects a follow-up. One value only appends a suffix. A second also
                    // sets RuntimeState.HostName. A third also switches RuntimeOptions.Mode and
                    // MapSettings.Mode. In each case NameM chooses between two suffixes, and a
                    // NameJ matching none of them adds nothing.
                    if (((RecordData)Lists.First[index]).NameJ == StringLookup.zr(-1937032431))
                    {
                        if (((RecordData)Lists.First[index]).NameM == StringLookup.zr(-1937032421))
                        {
                            detailText = detailText + StringLookup.zr(-1937032439);
                        }
                        else
                        {
                            detailText = detailText + StringLookup.zr(-1937032410);
                        }
                    }
                    else if (((RecordData)Lists.First[index]).NameJ == StringLookup.zr(-1937037752))
                    {
                        if (((RecordData)Lists.First[index]).NameM == StringLookup.zr(-1937032421))
                        {
                            detailText = detailText + StringLookup.zr(-1937032333);
                        }
                        else
                        {
                            detailText = detailText + StringLookup.zr(-1937032556);
                        }
                        // HostName is set to the same looked-up string that selects this evaluate
                        // branch in ExecuteQueuedCommand.
                        RuntimeState.HostName = StringLookup.zr(-1937038361);
                    }
                    else if (((RecordData)Lists.First[index]).NameJ == StringLookup.zr(-1937033490))
                    {
                        if (((RecordData)Lists.First[index]).NameM == StringLookup.zr(-1937032421))
                        {
                            detailText = detailText + StringLookup.zr(-1937032531);
                        }
                        else
                        {
                            detailText = detailText + StringLookup.zr(-1937032449);
                        }
                        // NameK and NameL supply the new modes. Both are applied together, and
                        // ErrorCount is reset to RetryCount in the same step.
                        string newMode = ((RecordData)Lists.First[index]).NameK;
                        string newMapMode = ((RecordData)Lists.First[index]).NameL;
                        RuntimeOptions.Mode = newMode;
                        MapSettings.Mode = newMapMode;
                        RuntimeState.ErrorCount = RuntimeState.RetryCount;
                    }
                    // When Limits.PrimaryKey matches, ItemCount grows by Index05 of Lists.Third at
                    // the same index. Lists.Third must therefore hold a ScanState at that
                    // position.
                    if (Limits.PrimaryKey == StringLookup.zr(-1937003510))
                    {
                        RuntimeState.ItemCount += ((ScanState)Lists.Third[index]).Index05;
                    }
                    // category and detailText come from Evaluate, with the NameJ suffix added, so
                    // the log line carries its text rather than a fixed category.
                    InstrumentForm.AppendLogEntry(UnitConverter.FormatDuration(RuntimeState.TickCount), LocationDefaults.LatitudeA, LocationDefaults.LongitudeA, RuntimeState.StatusText, RuntimeState.LastError, RuntimeState.CommandText, category, detailText);
                    return;
                }
                // Reached only when the result disagrees with NameM. Nothing is spoken; a suffix
                // chosen by NameM is added, the line is logged, and IsConnected is set.
                if (((RecordData)Lists.First[index]).NameM == StringLookup.zr(-1937032421))
                {
                    detailText = detailText + StringLookup.zr(-1937032691);
                }
                else
                {
                    detailText = detailText + StringLookup.zr(-1937032610);
                }
                InstrumentForm.AppendLogEntry(UnitConverter.FormatDuration(RuntimeState.TickCount), LocationDefaults.LatitudeA, LocationDefaults.LongitudeA, RuntimeState.StatusText, RuntimeState.LastError, RuntimeState.CommandText, category, detailText);
                RuntimeState.IsConnected = true;
                return;
            }
            if (((RecordData)Lists.First[index]).NameB == StringLookup.zr(-1937036478))
            {
                // Queues a timed entry for DispatchDueCommands. IndexB becomes PreviousIndex,
                // which is read as a one-based record number; IndexB of 3 points at
                // Lists.First[2]. CountA becomes the period in seconds and CountB the lifetime,
                // with 0 meaning it never expires.
                positionState = new PositionState2();
                positionState.SelectedIndex = ((RecordData)Lists.First[index]).IndexA;
                positionState.PreviousIndex = ((RecordData)Lists.First[index]).IndexB;
                positionState.Position = ((RecordData)Lists.First[index]).CountA;
                positionState.Length = ((RecordData)Lists.First[index]).CountB;
                positionState.IsActive = true;
                // The entry is added before any of the option checks below. It stays queued even
                // when the method returns early from the option handling.
                EntryBuffer.Entries.Add((object)positionState);
                // Builds optionsText from the flags in Lists.Fourth at this index, in a fixed
                // order. The first enabled flag sets the starting text and each later one appends
                // its own variant; isFirst records whether anything has been written yet.
                optionsText = string.Empty;
                isFirst = true;
                if (((SettingsState)Lists.Fourth[index]).IsOptionSevenEnabled)
                {
                    if (isFirst)
                    {
                        optionsText = StringLookup.zr(-1936999767);
                        isFirst = false;
                    }
                    else
                    {
                        optionsText += StringLookup.zr(-1937032585);
                    }
                }
                if (((SettingsState)Lists.Fourth[index]).IsOptionFiveEnabled)
                {
                    if (isFirst)
                    {
                        optionsText = StringLookup.zr(-1936999633);
                        isFirst = false;
                    }
                    else
                    {
                        optionsText += StringLookup.zr(-1937032604);
                    }
                }
                if (((SettingsState)Lists.Fourth[index]).IsOptionElevenEnabled)
                {
                    if (isFirst)
                    {
                        optionsText = StringLookup.zr(-1937002074);
                        isFirst = false;
                    }
                    else
                    {
                        optionsText += StringLookup.zr(-1937031787);
                    }
                }
                if (((SettingsState)Lists.Fourth[index]).IsOptionFortyThreeEnabled)
                {
                    if (isFirst)
                    {
                        optionsText = StringLookup.zr(-1937004591);
                        isFirst = false;
                    }
                    else
                    {
                        optionsText += StringLookup.zr(-1937031803);
                    }
                }
                if (((SettingsState)Lists.Fourth[index]).IsOptionFortyFourEnabled)
                {
                    if (isFirst)
                    {
                        optionsText = StringLookup.zr(-1937031765);
                        isFirst = false;
                    }
                    else
                    {
                        optionsText += StringLookup.zr(-1937031720);
                    }
                }
                // For this flag, OptionTextSix picks between two texts, using the same looked-up
                // string that selects the bearing branch above.
                if (((SettingsState)Lists.Fourth[index]).IsOptionTwentyFourEnabled)
                {
                    if (isFirst)
                    {
                        if (((SettingsState)Lists.Fourth[index]).OptionTextSix == StringLookup.zr(-1937033610))
                        {
                            optionsText = StringLookup.zr(-1937031729);
                        }
                        else
                        {
                            optionsText = StringLookup.zr(-1937031693);
                        }
                        isFirst = false;
                    }
                    else if (((SettingsState)Lists.Fourth[index]).OptionTextSix == StringLookup.zr(-1937033610))
                    {
                        optionsText += StringLookup.zr(-1937031711);
                    }
                    else
                    {
                        optionsText += StringLookup.zr(-1937031925);
                    }
                }
                // OptionTextOne picks the text, and for one of its values OptionTextFour decides
                // further. Combinations matching none of the tests leave optionsText unchanged,
                // and the method ends here whichever way the flag is handled.
                if (((SettingsState)Lists.Fourth[index]).IsOptionOneEnabled)
                {
                    if (isFirst)
                    {
                        if (((SettingsState)Lists.Fourth[index]).OptionTextOne == StringLookup.zr(-1937036864))
                        {
                            optionsText = StringLookup.zr(-1937031873);
                        }
                        else if (((SettingsState)Lists.Fourth[index]).OptionTextOne == StringLookup.zr(-1937037153))
                        {
                            if (((SettingsState)Lists.Fourth[index]).OptionTextFour == StringLookup.zr(-1937038361))
                            {
                                optionsText = StringLookup.zr(-1937031898);
                            }
                            else if (((SettingsState)Lists.Fourth[index]).OptionTextFour == StringLookup.zr(-1937037126))
                            {
                                optionsText = StringLookup.zr(-1937031852);
                            }
                        }
                        isFirst = false;
                        return;
                    }
                    if (((SettingsState)Lists.Fourth[index]).OptionTextOne == StringLookup.zr(-1937036864))
                    {
                        optionsText = optionsText + StringLookup.zr(-1937031814);
                        return;
                    }
                    if (((SettingsState)Lists.Fourth[index]).OptionTextOne == StringLookup.zr(-1937037153))
                    {
                        if (((SettingsState)Lists.Fourth[index]).OptionTextFour == StringLookup.zr(-1937038361))
                        {
                            optionsText = optionsText + StringLookup.zr(-1937031837);
                            return;
                        }
                        if (((SettingsState)Lists.Fourth[index]).OptionTextFour == StringLookup.zr(-1937037126))
                        {
                            optionsText = optionsText + StringLookup.zr(-1937032041);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Called with the elapsed time and the current second; both are compared against each queued
    /// PositionState2. Active entries that are due run MatchObservation and the same speak,
    /// follow-up and log steps as the evaluate branch, but with the Tag fields. Entries past their
    /// lifetime are marked inactive but stay in the list, so later calls still walk over them.
    /// </summary>
    public static void DispatchDueCommands(int elapsed, int currentSeconds)
    {
        if (EntryBuffer.Entries.Count > 0)
        {
            {
                int recordIndex;
                string detailText;
                int i = 0;
                // Entries is read with an index and cast to PositionState2 on each access, so
                // every item must be a PositionState2 queued by ExecuteQueuedCommand.
                for (; i < EntryBuffer.Entries.Count; i++)
                {
                    if (((PositionState2)EntryBuffer.Entries[i]).IsActive)
                    {
                        // PreviousIndex is one-based, so 1 maps to Lists.First[0]. A value of 0
                        // would give index -1.
                        recordIndex = ((PositionState2)EntryBuffer.Entries[i]).PreviousIndex - 1;
                        string clipName, spokenText;
                        // recordName is read before the lifetime test. It is used in place of the
                        // status text in the log line.
                        string recordName = ((RecordData)Lists.First[recordIndex]).NameA;
                        // An entry stays live while Length exceeds elapsed, or forever when Length
                        // is 0. With Length 30, elapsed 29 still runs and elapsed 30 retires it.
                        if (((PositionState2)EntryBuffer.Entries[i]).Length > elapsed || ((PositionState2)EntryBuffer.Entries[i]).Length == 0)
                        {
                            // Fires only on multiples of Position. With Position 5 it fires when
                            // currentSeconds is 0, 5, 10 and so on, and other seconds pass
                            // silently.
                            if (currentSeconds % ((PositionState2)EntryBuffer.Entries[i]).Position == 0)
                            {
                                string category = string.Empty;
                                detailText = string.Empty;
                                spokenText = StringLookup.zr(-1937033525);
                                clipName = string.Empty;
                                // MatchObservation uses the same marker convention for spokenText
                                // as Evaluate. TagD gives the expected sense, in the same way
                                // NameM does for the immediate branch.
                                bool matched = MatchObservation(recordIndex, out category, out detailText, out spokenText);
                                bool expected = ((RecordData)Lists.First[recordIndex]).TagD == StringLookup.zr(-1937032421);
                                if (matched == expected)
                                {
                                    if (spokenText == StringLookup.zr(-1937033525))
                                    {
                                        // TagE is the fallback clip or text, used when
                                        // MatchObservation returns the marker.
                                        clipName = ((RecordData)Lists.First[recordIndex]).TagE;
                                        if (clipName.ToUpper().Contains(StringLookup.zr(-1937032802)) || clipName.ToUpper().Contains(StringLookup.zr(-1937032811)))
                                        {
                                            if (File.Exists(AppEnvironment.ConfigPath + StringLookup.zr(-1937033662) + clipName))
                                            {
                                                VoiceAlerts.SpeakText(AppEnvironment.ConfigPath + StringLookup.zr(-1937033662) + clipName);
                                            }
                                        }
                                        else
                                        {
                                            VoiceAlerts.SpeakMessageForLocale(((RecordData)Lists.First[recordIndex]).TagE, ((RecordData)Lists.First[recordIndex]).NameC);
                                        }
                                    }
                                    else
                                    {
                                        VoiceAlerts.SpeakMessageForLocale(spokenText, ((RecordData)Lists.First[recordIndex]).NameC);
                                    }
                                    // TagA plays the role that NameJ plays in the immediate
                                    // branch, with the same three follow-ups and the same suffix
                                    // strings.
                                    if (((RecordData)Lists.First[recordIndex]).TagA == StringLookup.zr(-1937032431))
                                    {
                                        if (((RecordData)Lists.First[recordIndex]).TagD == StringLookup.zr(-1937032421))
                                        {
                                            detailText += StringLookup.zr(-1937032439);
                                        }
                                        else
                                        {
                                            detailText += StringLookup.zr(-1937032410);
                                        }
                                    }
                                    else if (((RecordData)Lists.First[recordIndex]).TagA == StringLookup.zr(-1937037752))
                                    {
                                        if (((RecordData)Lists.First[recordIndex]).TagD == StringLookup.zr(-1937032421))
                                        {
                                            detailText += StringLookup.zr(-1937032333);
                                        }
                                        else
                                        {
                                            detailText += StringLookup.zr(-1937032556);
                                        }
                                        // Unlike the immediate branch, HostName is set here to the
                                        // string that selects the scheduling branch in
                                        // ExecuteQueuedCommand. The later value tells which path
                                        // last touched it.
                                        RuntimeState.HostName = StringLookup.zr(-1937036478);
                                    }
                                    else if (((RecordData)Lists.First[recordIndex]).TagA == StringLookup.zr(-1937033490))
                                    {
                                        if (((RecordData)Lists.First[recordIndex]).TagD == StringLookup.zr(-1937032421))
                                        {
                                            detailText += StringLookup.zr(-1937032531);
                                        }
                                        else
                                        {
                                            detailText += StringLookup.zr(-1937032449);
                                        }
                                        // TagB and TagC supply the new modes, and ErrorCount is
                                        // again reset to RetryCount.
                                        string newMode = ((RecordData)Lists.First[recordIndex]).TagB;
                                        string newMapMode = ((RecordData)Lists.First[recordIndex]).TagC;
                                        RuntimeOptions.Mode = newMode;
                                        MapSettings.Mode = newMapMode;
                                        RuntimeState.ErrorCount = RuntimeState.RetryCount;
                                    }
                                    if (Limits.PrimaryKey == StringLookup.zr(-1937003510))
                                    {
                                        // Here ItemCount grows by OptionTwentySevenInt from
                                        // Lists.Fourth at the record index, not by the Lists.Third
                                        // value that the immediate branch adds.
                                        RuntimeState.ItemCount += ((SettingsState)Lists.Fourth[recordIndex]).OptionTwentySevenInt;
                                    }
                                    // The time is formatted from currentSeconds, not
                                    // RuntimeState.TickCount. A fixed looked-up string fills the
                                    // error slot, and the command slot shows the period wrapped in
                                    // two looked-up strings.
                                    InstrumentForm.AppendLogEntry(UnitConverter.FormatDuration(currentSeconds), LocationDefaults.LatitudeA, LocationDefaults.LongitudeA, recordName, StringLookup.zr(-1937032005), StringLookup.zr(-1937032027) + ((PositionState2)EntryBuffer.Entries[i]).Position.ToString() + StringLookup.zr(-1937031990), category, detailText);
                                }
                            }
                        }
                        else
                        {
                            ((PositionState2)EntryBuffer.Entries[i]).IsActive = false;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Maps a setting name to UDP output. Most settings send one message, a looked-up prefix
    /// followed by value formatted with one of several format strings. One setting sends two
    /// messages with the same value. The last setting sends a fixed six-message sequence, and only
    /// when value is exactly 0. An unknown setting sends nothing.
    /// </summary>
    private static void PlayTone(string setting, double value)
    {
        if (setting == StringLookup.zr(-1937031995))
        {
            UdpSender3.SendMessage(StringLookup.zr(-1937031957) + value.ToString(StringLookup.zr(-1937005226)));
            return;
        }
        if (setting == StringLookup.zr(-1937003799))
        {
            UdpSender3.SendMessage(StringLookup.zr(-1937031964) + value.ToString(StringLookup.zr(-1937005261)));
            return;
        }
        if (setting == StringLookup.zr(-1937004009))
        {
            UdpSender3.SendMessage(StringLookup.zr(-1937032176) + value.ToString(StringLookup.zr(-1937005261)));
            return;
        }
        if (setting == StringLookup.zr(-1937003971))
        {
            UdpSender3.SendMessage(StringLookup.zr(-1937032180) + value.ToString(StringLookup.zr(-1937005261)));
            return;
        }
        if (setting == StringLookup.zr(-1937003941))
        {
            UdpSender3.SendMessage(StringLookup.zr(-1937032136) + value.ToString(StringLookup.zr(-1937005261)));
            return;
        }
        if (setting == StringLookup.zr(-1937003967))
        {
            UdpSender3.SendMessage(StringLookup.zr(-1937032140) + value.ToString(StringLookup.zr(-1937005272)));
            return;
        }
        if (setting == StringLookup.zr(-1937032157))
        {
            // Both messages carry the same value and format, sent back to back without a pause.
            UdpSender3.SendMessage(StringLookup.zr(-1937032110) + value.ToString(StringLookup.zr(-1937005226)));
            UdpSender3.SendMessage(StringLookup.zr(-1937032114) + value.ToString(StringLookup.zr(-1937005226)));
            return;
        }
        if (setting == StringLookup.zr(-1937003087))
        {
            UdpSender3.SendMessage(StringLookup.zr(-1937032123) + value.ToString(StringLookup.zr(-1937005226)));
            return;
        }
        // Any setting not matched so far returns here, so the sequence below can only come from
        // this last name.
        if (setting != StringLookup.zr(-1937032079)) return;
        // Exact double comparison: 0.0 sends the sequence, while any other value, even one close
        // to zero, sends nothing.
        if (value == 0.0d)
        {
            UdpSender3.SendMessage(StringLookup.zr(-1937032095));
            // 100 ms pauses separate the six messages, so the call blocks about half a second.
            System.Threading.Thread.Sleep(100);
            UdpSender3.SendMessage(StringLookup.zr(-1937031277));
            System.Threading.Thread.Sleep(100);
            UdpSender3.SendMessage(StringLookup.zr(-1937031283));
            System.Threading.Thread.Sleep(100);
            UdpSender3.SendMessage(StringLookup.zr(-1937031236));
            System.Threading.Thread.Sleep(100);
            UdpSender3.SendMessage(StringLookup.zr(-1937031249));
            System.Threading.Thread.Sleep(100);
            UdpSender3.SendMessage(StringLookup.zr(-1937031206));
        }
    }

    /// <summary>
    /// Sends label-and-value pairs over UDP for a named item, joined by one looked-up separator
    /// with 50 ms pauses between messages. When state equals the looked-up value, the main label
    /// and the sub labels get two different values; for any other state both get the same value. An
    /// unknown item sends nothing.
    /// </summary>
    private static void PlayAnnouncement(string item, string state)
    {
        string mainValue = state == StringLookup.zr(-1937033888) ? StringLookup.zr(-1937005202) : StringLookup.zr(-1937005210);
        string subValue = state == StringLookup.zr(-1937033888) ? StringLookup.zr(-1937031210) : StringLookup.zr(-1937005210);
        if (item == StringLookup.zr(-1937031218))
        {
            UdpSender3.SendMessage(LabelTexts.Text02 + StringLookup.zr(-1937031189) + mainValue);
            System.Threading.Thread.Sleep(50);
            UdpSender3.SendMessage(ColumnLabels.Text03 + StringLookup.zr(-1937031189) + subValue);
            System.Threading.Thread.Sleep(50);
            UdpSender3.SendMessage(ColumnLabels.Text04 + StringLookup.zr(-1937031189) + subValue);
        }
        else if (item == StringLookup.zr(-1937031197))
        {
            // For this item and the next three, DisplayOptions.DefaultTheme picks between two
            // label sets. A theme matching neither sends nothing.
            if (DisplayOptions.DefaultTheme == StringLookup.zr(-1936991080))
            {
                UdpSender3.SendMessage(LabelTexts.Text08 + StringLookup.zr(-1937031189) + mainValue);
                System.Threading.Thread.Sleep(50);
                UdpSender3.SendMessage(ColumnLabels.Text13 + StringLookup.zr(-1937031189) + subValue);
                return;
            }
            if (DisplayOptions.DefaultTheme == StringLookup.zr(-1937031414))
            {
                UdpSender3.SendMessage(LabelTexts.Text12 + StringLookup.zr(-1937031189) + mainValue);
                System.Threading.Thread.Sleep(50);
                UdpSender3.SendMessage(ColumnLabels.Text17 + StringLookup.zr(-1937031189) + subValue);
                return;
            }
        }
        else if (item == StringLookup.zr(-1937031368))
        {
            if (DisplayOptions.DefaultTheme == StringLookup.zr(-1936991080))
            {
                UdpSender3.SendMessage(LabelTexts.Text09 + StringLookup.zr(-1937031189) + mainValue);
                System.Threading.Thread.Sleep(50);
                UdpSender3.SendMessage(ColumnLabels.Text14 + StringLookup.zr(-1937031189) + subValue);
                return;
            }
            if (DisplayOptions.DefaultTheme == StringLookup.zr(-1937031414))
            {
                UdpSender3.SendMessage(LabelTexts.Text13 + StringLookup.zr(-1937031189) + mainValue);
                System.Threading.Thread.Sleep(50);
                UdpSender3.SendMessage(ColumnLabels.Text18 + StringLookup.zr(-1937031189) + subValue);
                return;
            }
        }
        else if (item == StringLookup.zr(-1937031389))
        {
            if (DisplayOptions.DefaultTheme == StringLookup.zr(-1936991080))
            {
                UdpSender3.SendMessage(LabelTexts.Text10 + StringLookup.zr(-1937031189) + mainValue);
                System.Threading.Thread.Sleep(50);
                UdpSender3.SendMessage(ColumnLabels.Text15 + StringLookup.zr(-1937031189) + subValue);
                return;
            }
            if (DisplayOptions.DefaultTheme == StringLookup.zr(-1937031414))
            {
                UdpSender3.SendMessage(LabelTexts.Text14 + StringLookup.zr(-1937031189) + mainValue);
                System.Threading.Thread.Sleep(50);
                UdpSender3.SendMessage(ColumnLabels.Text19 + StringLookup.zr(-1937031189) + subValue);
                return;
            }
        }
        else if (item == StringLookup.zr(-1937031350))
        {
            if (DisplayOptions.DefaultTheme == StringLookup.zr(-1936991080))
            {
                UdpSender3.SendMessage(LabelTexts.Text11 + StringLookup.zr(-1937031189) + mainValue);
                System.Threading.Thread.Sleep(50);
                UdpSender3.SendMessage(ColumnLabels.Text16 + StringLookup.zr(-1937031189) + subValue);
                return;
            }
            if (DisplayOptions.DefaultTheme == StringLookup.zr(-1937031414))
            {
                UdpSender3.SendMessage(LabelTexts.Text15 + StringLookup.zr(-1937031189) + mainValue);
                System.Threading.Thread.Sleep(50);
                UdpSender3.SendMessage(ColumnLabels.Text20 + StringLookup.zr(-1937031189) + subValue);
                return;
            }
        }
        else if (item == StringLookup.zr(-1937031299))
        {
            // This item and the next two each send one main label and two sub labels, three
            // messages in about 100 ms.
            UdpSender3.SendMessage(LabelTexts.Text03 + StringLookup.zr(-1937031189) + mainValue);
            System.Threading.Thread.Sleep(50);
            UdpSender3.SendMessage(ColumnLabels.Text05 + StringLookup.zr(-1937031189) + subValue);
            System.Threading.Thread.Sleep(50);
            UdpSender3.SendMessage(ColumnLabels.Text06 + StringLookup.zr(-1937031189) + subValue);
            return;
        }
        else if (item == StringLookup.zr(-1937031322))
        {
            UdpSender3.SendMessage(LabelTexts.Text04 + StringLookup.zr(-1937031189) + mainValue);
            System.Threading.Thread.Sleep(50);
            UdpSender3.SendMessage(ColumnLabels.Text07 + StringLookup.zr(-1937031189) + subValue);
            System.Threading.Thread.Sleep(50);
            UdpSender3.SendMessage(ColumnLabels.Text08 + StringLookup.zr(-1937031189) + subValue);
            return;
        }
        else if (item == StringLookup.zr(-1937031540))
        {
            UdpSender3.SendMessage(LabelTexts.Text01 + StringLookup.zr(-1937031189) + mainValue);
            System.Threading.Thread.Sleep(50);
            UdpSender3.SendMessage(ColumnLabels.Text01 + StringLookup.zr(-1937031189) + subValue);
            System.Threading.Thread.Sleep(50);
            UdpSender3.SendMessage(ColumnLabels.Text02 + StringLookup.zr(-1937031189) + subValue);
            return;
        }
        else if (item == StringLookup.zr(-1937031499))
        {
            UdpSender3.SendMessage(LabelTexts.Text16 + StringLookup.zr(-1937031189) + mainValue);
            System.Threading.Thread.Sleep(50);
            UdpSender3.SendMessage(ColumnLabels.Text21 + StringLookup.zr(-1937031189) + subValue);
            return;
        }
        else if (item == StringLookup.zr(-1937031470))
        {
            UdpSender3.SendMessage(LabelTexts.Text17 + StringLookup.zr(-1937031189) + mainValue);
            System.Threading.Thread.Sleep(50);
            UdpSender3.SendMessage(ColumnLabels.Text22 + StringLookup.zr(-1937031189) + subValue);
            return;
        }
        else if (item == StringLookup.zr(-1937031486))
        {
            UdpSender3.SendMessage(LabelTexts.Text18 + StringLookup.zr(-1937031189) + mainValue);
            System.Threading.Thread.Sleep(50);
            UdpSender3.SendMessage(ColumnLabels.Text23 + StringLookup.zr(-1937031189) + subValue);
            return;
        }
        else if (item == StringLookup.zr(-1937031445))
        {
            UdpSender3.SendMessage(LabelTexts.Text19 + StringLookup.zr(-1937031189) + mainValue);
            System.Threading.Thread.Sleep(50);
            UdpSender3.SendMessage(ColumnLabels.Text24 + StringLookup.zr(-1937031189) + subValue);
            return;
        }
        else if (item == StringLookup.zr(-1937031662))
        {
            UdpSender3.SendMessage(LabelTexts.Text20 + StringLookup.zr(-1937031189) + mainValue);
            System.Threading.Thread.Sleep(50);
            UdpSender3.SendMessage(ColumnLabels.Text25 + StringLookup.zr(-1937031189) + subValue);
            return;
        }
        else if (item == StringLookup.zr(-1937031675))
        {
            UdpSender3.SendMessage(LabelTexts.Text21 + StringLookup.zr(-1937031189) + mainValue);
            System.Threading.Thread.Sleep(50);
            UdpSender3.SendMessage(ColumnLabels.Text26 + StringLookup.zr(-1937031189) + subValue);
            return;
        }
        else if (item == StringLookup.zr(-1937031644))
        {
            UdpSender3.SendMessage(LabelTexts.Text24 + StringLookup.zr(-1937031189) + mainValue);
            System.Threading.Thread.Sleep(50);
            UdpSender3.SendMessage(ColumnLabels.Text35 + StringLookup.zr(-1937031189) + subValue);
            return;
        }
        else if (item == StringLookup.zr(-1937031595))
        {
            UdpSender3.SendMessage(LabelTexts.Text27 + StringLookup.zr(-1937031189) + mainValue);
            System.Threading.Thread.Sleep(50);
            UdpSender3.SendMessage(ColumnLabels.Text36 + StringLookup.zr(-1937031189) + subValue);
            return;
        }
        else if (item == StringLookup.zr(-1937031558))
        {
            UdpSender3.SendMessage(LabelTexts.Text28 + StringLookup.zr(-1937031189) + mainValue);
            System.Threading.Thread.Sleep(50);
            UdpSender3.SendMessage(ColumnLabels.Text37 + StringLookup.zr(-1937031189) + subValue);
            return;
        }
        else if (item == StringLookup.zr(-1937031573))
        {
            UdpSender3.SendMessage(LabelTexts.Text25 + StringLookup.zr(-1937031189) + mainValue);
            System.Threading.Thread.Sleep(50);
            UdpSender3.SendMessage(ColumnLabels.Text38 + StringLookup.zr(-1937031189) + subValue);
            return;
        }
        else if (item == StringLookup.zr(-1937047144))
        {
            UdpSender3.SendMessage(LabelTexts.Text26 + StringLookup.zr(-1937031189) + mainValue);
            System.Threading.Thread.Sleep(50);
            UdpSender3.SendMessage(ColumnLabels.Text39 + StringLookup.zr(-1937031189) + subValue);
            return;
        }
        else if (item == StringLookup.zr(-1937047159))
        {
            // This item combines two single items: it writes the main labels and the sub labels
            // that two separate items above each send alone. The next item does the same for
            // another pair.
            UdpSender3.SendMessage(LabelTexts.Text25 + StringLookup.zr(-1937031189) + mainValue);
            System.Threading.Thread.Sleep(50);
            UdpSender3.SendMessage(LabelTexts.Text27 + StringLookup.zr(-1937031189) + mainValue);
            System.Threading.Thread.Sleep(50);
            UdpSender3.SendMessage(ColumnLabels.Text38 + StringLookup.zr(-1937031189) + subValue);
            System.Threading.Thread.Sleep(50);
            UdpSender3.SendMessage(ColumnLabels.Text36 + StringLookup.zr(-1937031189) + subValue);
            return;
        }
        else if (item == StringLookup.zr(-1937047107))
        {
            UdpSender3.SendMessage(LabelTexts.Text26 + StringLookup.zr(-1937031189) + mainValue);
            System.Threading.Thread.Sleep(50);
            UdpSender3.SendMessage(LabelTexts.Text28 + StringLookup.zr(-1937031189) + mainValue);
            System.Threading.Thread.Sleep(50);
            UdpSender3.SendMessage(ColumnLabels.Text39 + StringLookup.zr(-1937031189) + subValue);
            System.Threading.Thread.Sleep(50);
            UdpSender3.SendMessage(ColumnLabels.Text37 + StringLookup.zr(-1937031189) + subValue);
            return;
        }
        else if (item == StringLookup.zr(-1937031995))
        {
            // This item name is the same looked-up string as the first setting in PlayTone, so one
            // record field can address both maps.
            UdpSender3.SendMessage(LabelTexts.Text29 + StringLookup.zr(-1937031189) + mainValue);
            System.Threading.Thread.Sleep(50);
            UdpSender3.SendMessage(ColumnLabels.Text40 + StringLookup.zr(-1937031189) + subValue);
        }
    }

    /// <summary>
    /// Returns true with a chance of about one in odds. Odds of 1 always succeed without using the
    /// generator. Odds of 3 give about 0.333 against NextDouble, which lies in [0, 1).
    /// </summary>
    public static bool RollChance(int odds)
    {
        bool result = false;
        if (odds == 1)
        {
            result = true;
        }
        else
        {
            // Computed as a float and widened to double. Odds of 0 give positive infinity, so the
            // roll always succeeds, and a negative odds gives a negative probability, so it never
            // does.
            double probability = 1f / odds;
            if (random.NextDouble() < probability)
            {
                result = true;
            }
            else
            {
                result = false;
            }
        }
        return result;
    }

    /// <summary>
    /// Sends a record's two notice fields over UDP, each behind its own looked-up prefix. NameE
    /// goes out whenever it is non-empty. NameF goes out when set, and otherwise the previous
    /// record's NameF is copied into this record and sent.
    /// </summary>
    private static void ShowPendingNotices(int index)
    {
        if (((RecordData)Lists.First[index]).NameE != string.Empty)
        {
            UdpSender3.SendMessage(StringLookup.zr(-1937047135) + ((RecordData)Lists.First[index]).NameE);
        }
        if (((RecordData)Lists.First[index]).NameF != string.Empty)
        {
            UdpSender3.SendMessage(StringLookup.zr(-1937047086) + ((RecordData)Lists.First[index]).NameF);
            return;
        }
        // The copy changes the record in Lists.First, so a later call for index + 1 sees it too.
        // If only record 0 has a NameF, calling for 1 and then 2 carries it down to both.
        if (index > 0 && ((RecordData)Lists.First[index - 1]).NameF != string.Empty)
        {
            ((RecordData)Lists.First[index]).NameF = ((RecordData)Lists.First[index - 1]).NameF;
            UdpSender3.SendMessage(StringLookup.zr(-1937047086) + ((RecordData)Lists.First[index]).NameF);
        }
    }
}
