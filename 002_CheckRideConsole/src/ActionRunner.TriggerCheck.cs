/*
 * Decides whether the current readings satisfy every enabled condition of one settings entry, and
 * builds three display texts while doing so: what was expected, what was measured, and an optional
 * hint. The entry is picked by one index shared by Lists.First, Lists.Second and Lists.Fourth, and
 * the measured values come from static state such as LocationDefaults, ProgramOptions,
 * DisplayOptions and MapSettings. Each enabled option block sets a checked flag and a matched flag
 * and appends to the texts. A final pass then fails the result for any criterion that was checked
 * but did not match. Some blocks also read stored points or levels through SqliteHelper2 before
 * comparing.
 */
using System;

public sealed partial class ActionRunner
{
    /// <summary>
    /// Ocena EntryConditions rozwiązań danego algorytmu. Zgodne z ustawieniami warunków wejścia - oceny TRUE, niezgodne - oceny FALSE.
    /// </summary>
    public static bool MatchObservation(int index, out string expectedText, out string actualText, out string hintText)
    {
        // The four number formats are looked up once and reused by every block below. Coordinates,
        // decimals, whole numbers and plain values each keep their own format, so changing one
        // lookup changes every text that uses it.
        string coordinateFormat = StringLookup.Get(-1937033402);
        string decimalFormat = StringLookup.Get(-1937036898);
        string wholeFormat = StringLookup.Get(-1937005210);
        string valueFormat = StringLookup.Get(-1937036908);
        // The expected text starts from one of two looked-up headers, chosen by comparing the
        // record's TagD with a looked-up text. Every block below only appends to it, so this
        // header always comes first.
        if (((RecordData)Lists.First[index]).TagD == StringLookup.Get(-1937033359))
        {
            expectedText = StringLookup.Get(-1937033373);
        }
        else
        {
            expectedText = StringLookup.Get(-1937033594);
        }
        // The hint starts as a looked-up default. The range checks later compare hintText against
        // this same lookup to tell whether an earlier bearing check has already replaced it, so
        // this starting value must stay in step with those comparisons.
        actualText = StringLookup.Get(-1937033511);
        hintText = StringLookup.Get(-1937033525);
        // The result starts true and is only ever set to false in the final pass. When no option
        // is enabled, every checked flag stays false and the method returns true with only the
        // header texts.
        bool result = true;

        // The same index is used for Lists.First, Lists.Second and Lists.Fourth. It must be in
        // range for each list, and the casts throw InvalidCastException if an element is not of
        // the expected type.
        SettingsState settings = (SettingsState)Lists.Fourth[index];

        // Each criterion has a pair of flags. The Checked flag records that the option was enabled
        // and evaluated. The Matched flag records the outcome. A Matched value is ignored unless
        // its Checked partner is true, so criteria that are switched off can never fail the
        // result.
        bool positionChecked = false, positionMatched = false;
        bool distanceChecked = false, distanceMatched = false;
        bool altitudeChecked = false, altitudeMatched = false;
        bool headingChecked = false, headingMatched = false;
        bool speedChecked = false, speedMatched = false;
        bool levelChecked = false, levelMatched = false;
        bool metric1Checked = false, metric1Matched = false;
        bool metric2Checked = false, metric2Matched = false;
        bool metric3Checked = false, metric3Matched = false;
        bool metric4Checked = false, metric4Matched = false;
        bool metric5Checked = false, metric5Matched = false;
        bool metric6Checked = false, metric6Matched = false;
        bool metric7Checked = false, metric7Matched = false;
        bool metric8Checked = false, metric8Matched = false;
        bool metric9Checked = false, metric9Matched = false;
        bool window12Checked = false, window12Matched = false;
        bool window13Checked = false, window13Matched = false;
        bool window14Checked = false, window14Matched = false;
        bool markerBearingChecked = false, markerBearingMatched = false;
        bool markerRangeChecked = false, markerRangeMatched = false;
        bool alertBearingChecked = false, alertBearingMatched = false;
        bool alertRangeChecked = false, alertRangeMatched = false;
        bool offset2Checked = false, offset2Matched = false;
        bool offset3Checked = false, offset3Matched = false;
        bool offset4Checked = false, offset4Matched = false;
        bool offset5Checked = false, offset5Matched = false;
        bool offset6Checked = false, offset6Matched = false;
        bool offset7Checked = false, offset7Matched = false;
        bool offset1Checked = false, offset1Matched = false;
        bool modeChecked = false, modeMatched = false;
        bool count1Checked = false, count1Matched = false;
        bool count2Checked = false, count2Matched = false;
        bool count3Checked = false, count3Matched = false;
        bool count4Checked = false, count4Matched = false;
        bool count5Checked = false, count5Matched = false;

        // Position check. Depending on OptionTextOne, the current point is tested against latitude
        // and longitude bounds or against a polygon. If OptionTextOne matches neither looked-up
        // mode, positionMatched stays false and the enabled check fails.
        if (settings.IsOptionOneEnabled)
        {
            positionChecked = true;
            // The current point always comes from LocationDefaults.LatitudeA and LongitudeA, in
            // both the bounds mode and the polygon mode.
            double latitude = LocationDefaults.LatitudeA;
            double longitude = LocationDefaults.LongitudeA;
            if (settings.OptionTextOne == StringLookup.Get(-1937036864))
            {
                // A bound of exactly 0 means "unset". If both latitude bounds are 0,
                // latitudeMatched starts true and no branch below runs, so latitude is
                // unconstrained and adds no text. The same holds for longitude. One consequence is
                // that 0 itself can never be used as a limit.
                bool latitudeMatched = settings.OptionOneValue == 0d && settings.OptionTwoValue == 0d;
                bool longitudeMatched = settings.OptionThreeValue == 0d && settings.OptionFourValue == 0d;
                double minLatitude = settings.OptionOneValue;
                double maxLatitude = settings.OptionTwoValue;
                // With both bounds set, the pair is reordered so the smaller value is the minimum.
                // For example, OptionOneValue 50 and OptionTwoValue 40 become min 40 and max 50,
                // and a latitude of 45 matches. The test is inclusive at both ends.
                if (minLatitude != 0d && maxLatitude != 0d)
                {
                    if (minLatitude > maxLatitude)
                    {
                        minLatitude = settings.OptionTwoValue;
                        maxLatitude = settings.OptionOneValue;
                    }
                    latitudeMatched = latitude >= minLatitude && latitude <= maxLatitude;
                    expectedText += StringLookup.Get(-1937036808) + minLatitude.ToString(coordinateFormat) + StringLookup.Get(-1937036822) + maxLatitude.ToString(coordinateFormat) + StringLookup.Get(-1937037031);
                    actualText += StringLookup.Get(-1937037039) + latitude.ToString(coordinateFormat) + StringLookup.Get(-1937037031);
                }
                else if (minLatitude != 0d)
                {
                    // With only a minimum set, its sign decides the direction of the test. A
                    // minimum of 10 requires latitude >= 10. A minimum of -10 requires latitude <=
                    // -10, so a negative limit is read as "at least this far on the negative
                    // side".
                    if (minLatitude < 0d)
                    {
                        latitudeMatched = latitude <= minLatitude;
                    }
                    else
                    {
                        latitudeMatched = latitude >= minLatitude;
                    }
                    expectedText += StringLookup.Get(-1937036808) + minLatitude.ToString(coordinateFormat) + StringLookup.Get(-1937037031);
                    actualText += StringLookup.Get(-1937037039) + latitude.ToString(coordinateFormat) + StringLookup.Get(-1937037031);
                }
                else if (maxLatitude != 0d)
                {
                    // With only a maximum set, the sign again flips the test. A maximum of 20
                    // requires latitude <= 20. A maximum of -20 requires latitude >= -20. Each of
                    // these branches appends its own looked-up prefix before the value.
                    if (maxLatitude < 0d)
                    {
                        latitudeMatched = latitude >= maxLatitude;
                    }
                    else
                    {
                        latitudeMatched = latitude <= maxLatitude;
                    }
                    expectedText += StringLookup.Get(-1937037005) + maxLatitude.ToString(coordinateFormat) + StringLookup.Get(-1937037031);
                    actualText += StringLookup.Get(-1937037039) + latitude.ToString(coordinateFormat) + StringLookup.Get(-1937037031);
                }

                // Longitude uses the same rules as latitude with OptionThreeValue and
                // OptionFourValue: zero means unset, both set are reordered into an inclusive
                // range, and a single bound is tested in the direction given by its sign.
                double minLongitude = settings.OptionThreeValue;
                double maxLongitude = settings.OptionFourValue;
                if (minLongitude != 0d && maxLongitude != 0d)
                {
                    if (minLongitude > maxLongitude)
                    {
                        minLongitude = settings.OptionFourValue;
                        maxLongitude = settings.OptionThreeValue;
                    }
                    longitudeMatched = longitude >= minLongitude && longitude <= maxLongitude;
                    expectedText += StringLookup.Get(-1937037011) + minLongitude.ToString(coordinateFormat) + StringLookup.Get(-1937036961) + maxLongitude.ToString(coordinateFormat) + StringLookup.Get(-1937037031);
                    actualText += StringLookup.Get(-1937036990) + longitude.ToString(coordinateFormat) + StringLookup.Get(-1937037031);
                }
                else if (minLongitude != 0d)
                {
                    if (minLongitude < 0d)
                    {
                        longitudeMatched = longitude <= minLongitude;
                    }
                    else
                    {
                        longitudeMatched = longitude >= minLongitude;
                    }
                    expectedText += StringLookup.Get(-1937037011) + minLongitude.ToString(coordinateFormat) + StringLookup.Get(-1937037031);
                    actualText += StringLookup.Get(-1937036990) + longitude.ToString(coordinateFormat) + StringLookup.Get(-1937037031);
                }
                else if (maxLongitude != 0d)
                {
                    if (maxLongitude < 0d)
                    {
                        longitudeMatched = longitude >= maxLongitude;
                    }
                    else
                    {
                        longitudeMatched = longitude <= maxLongitude;
                    }
                    expectedText += StringLookup.Get(-1937036947) + maxLongitude.ToString(coordinateFormat) + StringLookup.Get(-1937037031);
                    actualText += StringLookup.Get(-1937036990) + longitude.ToString(coordinateFormat) + StringLookup.Get(-1937037031);
                }
                // Position matches only when both axes match. The non-short-circuit & is harmless
                // here because both flags are already computed and plain booleans.
                positionMatched = latitudeMatched & longitudeMatched;
            }
            else if (settings.OptionTextOne == StringLookup.Get(-1937037153))
            {
                // OptionTextFour chooses "must be inside" (the plain result) or "must be outside"
                // (the negated result). If it matches neither looked-up text, no polygon test
                // runs, positionMatched stays false and nothing is appended to the actual text.
                if (settings.OptionTextFour == StringLookup.Get(-1937038361))
                {
                    expectedText += StringLookup.Get(-1937037161);
                    positionMatched = IsPointInPolygon(latitude, longitude, settings.OptionTextTwo.Split('#'), settings.OptionTextThree.Split('#'));
                }
                else if (settings.OptionTextFour == StringLookup.Get(-1937037126))
                {
                    expectedText += StringLookup.Get(-1937037134);
                    positionMatched = !IsPointInPolygon(latitude, longitude, settings.OptionTextTwo.Split('#'), settings.OptionTextThree.Split('#'));
                }
                // The actual label reflects where the point really is, not whether the check
                // passed. In inside mode a match shows the first label. In outside mode a match
                // shows the second label, because it means the point lies outside. So the same
                // label always stands for the same side of the polygon.
                if (settings.OptionTextFour == StringLookup.Get(-1937038361))
                {
                    actualText += positionMatched ? StringLookup.Get(-1937037146) : StringLookup.Get(-1937037077);
                }
                else if (settings.OptionTextFour == StringLookup.Get(-1937037126))
                {
                    actualText += positionMatched ? StringLookup.Get(-1937037077) : StringLookup.Get(-1937037146);
                }
            }
        }

        // Distance check. It compares the distance from the current point to the point stored in
        // OptionTwentyFourValue and OptionTwentyFiveValue against the limit in
        // OptionTwentySixValue.
        if (settings.IsOptionTwentyFourEnabled)
        {
            distanceChecked = true;
            // The distance is requested with the same looked-up unit text that, when it equals
            // LabelTexts2.MessageText, shows values unconverted. The comparison below therefore
            // works in that unit, and only the display may be converted.
            double distance = GeoMath.DistanceInUnits(LocationDefaults.LatitudeA, LocationDefaults.LongitudeA, settings.OptionTwentyFourValue, settings.OptionTwentyFiveValue, StringLookup.Get(-1937005118));
            double distanceLimit = settings.OptionTwentySixValue;
            // OptionTextSix decides the direction: one looked-up text requires distance <= limit,
            // and anything else requires distance >= limit. Both tests are inclusive, so a
            // distance equal to the limit matches either way.
            if (settings.OptionTextSix == StringLookup.Get(-1937037262))
            {
                distanceMatched = distance <= distanceLimit;
                // Display only: values are shown as they are, or passed through
                // UnitConverter.NauticalMilesToKilometres, depending on MessageText. If
                // MessageText matches neither text, nothing is appended, but distanceMatched is
                // still set.
                if (LabelTexts2.MessageText == StringLookup.Get(-1937005118))
                {
                    expectedText += StringLookup.Get(-1937037279) + distanceLimit.ToString(decimalFormat) + StringLookup.Get(-1937037228);
                }
                else if (LabelTexts2.MessageText == StringLookup.Get(-1937038287))
                {
                    expectedText += StringLookup.Get(-1937037279) + UnitConverter.NauticalMilesToKilometres(distanceLimit).ToString(decimalFormat) + StringLookup.Get(-1937037246);
                }
            }
            else
            {
                distanceMatched = distance >= distanceLimit;
                if (LabelTexts2.MessageText == StringLookup.Get(-1937005118))
                {
                    expectedText += StringLookup.Get(-1937037199) + distanceLimit.ToString(decimalFormat) + StringLookup.Get(-1937037228);
                }
                else if (LabelTexts2.MessageText == StringLookup.Get(-1937038287))
                {
                    expectedText += StringLookup.Get(-1937037199) + UnitConverter.NauticalMilesToKilometres(distanceLimit).ToString(decimalFormat) + StringLookup.Get(-1937037246);
                }
            }
            // The measured distance follows the same display choice as the limit, so the expected
            // and actual texts share units whenever either is written.
            if (LabelTexts2.MessageText == StringLookup.Get(-1937005118))
            {
                actualText += StringLookup.Get(-1937037212) + distance.ToString(decimalFormat) + StringLookup.Get(-1937037228);
            }
            else if (LabelTexts2.MessageText == StringLookup.Get(-1937038287))
            {
                actualText += StringLookup.Get(-1937037212) + UnitConverter.NauticalMilesToKilometres(distance).ToString(decimalFormat) + StringLookup.Get(-1937037246);
            }
        }

        // Altitude check. OptionTextFive selects which measured value is compared,
        // LocationDefaults.Span or LocationDefaults.Offset1. If it matches neither looked-up text,
        // altitudeMatched stays false and the enabled check fails.
        if (settings.IsOptionFiveEnabled)
        {
            altitudeChecked = true;
            if (settings.OptionTextFive == StringLookup.Get(-1937036478))
            {
                // The measured value is rounded with Math.Round, whose default midpoint rule
                // rounds to even. For example, 1500.5 becomes 1500 and 1501.5 becomes 1502, so a
                // limit of 1501 may be missed by a value that looks just above it.
                double altitude = Math.Round(LocationDefaults.Span);
                double minAltitude = settings.OptionFiveValue;
                double maxAltitude = settings.OptionSixValue;
                // Zero again means an unset bound. Unlike the position bounds, these are not
                // reordered, so a minimum above the maximum lets nothing match. If both bounds are
                // 0, no branch runs and altitudeMatched stays false.
                if (minAltitude != 0d && maxAltitude != 0d)
                {
                    altitudeMatched = altitude >= minAltitude && altitude <= maxAltitude;
                    // LabelTexts2.ErrorText chooses between unconverted values and
                    // UnitConverter.FeetToMetres for display. The comparison above always uses the
                    // raw values.
                    if (LabelTexts2.ErrorText == StringLookup.Get(-1937005061))
                    {
                        expectedText += StringLookup.Get(-1937036422) + minAltitude.ToString(wholeFormat) + StringLookup.Get(-1937036439) + maxAltitude.ToString(wholeFormat) + StringLookup.Get(-1937036649);
                    }
                    else if (LabelTexts2.ErrorText == StringLookup.Get(-1936990286))
                    {
                        expectedText += StringLookup.Get(-1937036422) + UnitConverter.FeetToMetres(minAltitude).ToString(wholeFormat) + StringLookup.Get(-1937036659) + UnitConverter.FeetToMetres(maxAltitude).ToString(wholeFormat) + StringLookup.Get(-1937036630);
                    }
                }
                else if (minAltitude != 0d)
                {
                    altitudeMatched = altitude >= minAltitude;
                    if (LabelTexts2.ErrorText == StringLookup.Get(-1937005061))
                    {
                        expectedText += StringLookup.Get(-1937036422) + minAltitude.ToString(wholeFormat) + StringLookup.Get(-1937036649);
                    }
                    else if (LabelTexts2.ErrorText == StringLookup.Get(-1936990286))
                    {
                        expectedText += StringLookup.Get(-1937036422) + UnitConverter.FeetToMetres(minAltitude).ToString(wholeFormat) + StringLookup.Get(-1937036630);
                    }
                }
                else if (maxAltitude != 0d)
                {
                    altitudeMatched = altitude <= maxAltitude;
                    if (LabelTexts2.ErrorText == StringLookup.Get(-1937005061))
                    {
                        expectedText += StringLookup.Get(-1937036637) + maxAltitude.ToString(wholeFormat) + StringLookup.Get(-1937036649);
                    }
                    else if (LabelTexts2.ErrorText == StringLookup.Get(-1936990286))
                    {
                        expectedText += StringLookup.Get(-1937036637) + UnitConverter.FeetToMetres(maxAltitude).ToString(wholeFormat) + StringLookup.Get(-1937036630);
                    }
                }
                // The measured altitude is appended using the same display choice as the bounds.
                // If ErrorText matches neither text, the check still runs but no actual text is
                // added.
                if (LabelTexts2.ErrorText == StringLookup.Get(-1937005061))
                {
                    actualText += StringLookup.Get(-1937036586) + altitude.ToString(wholeFormat) + StringLookup.Get(-1937036649);
                }
                else if (LabelTexts2.ErrorText == StringLookup.Get(-1936990286))
                {
                    actualText += StringLookup.Get(-1937036586) + UnitConverter.FeetToMetres(altitude).ToString(wholeFormat) + StringLookup.Get(-1937036630);
                }
            }
            else if (settings.OptionTextFive == StringLookup.Get(-1937037262))
            {
                // The second altitude source is LocationDefaults.Offset1, rounded the same way.
                // The bound rules and display choice are identical to the first source, and only
                // the looked-up prefixes differ.
                double altitude = Math.Round(LocationDefaults.Offset1);
                double minAltitude = settings.OptionFiveValue;
                double maxAltitude = settings.OptionSixValue;
                if (minAltitude != 0d && maxAltitude != 0d)
                {
                    altitudeMatched = altitude >= minAltitude && altitude <= maxAltitude;
                    if (LabelTexts2.ErrorText == StringLookup.Get(-1937005061))
                    {
                        expectedText += StringLookup.Get(-1937036561) + minAltitude.ToString(wholeFormat) + StringLookup.Get(-1937036782) + maxAltitude.ToString(wholeFormat) + StringLookup.Get(-1937036649);
                    }
                    else if (LabelTexts2.ErrorText == StringLookup.Get(-1936990286))
                    {
                        expectedText += StringLookup.Get(-1937036561) + UnitConverter.FeetToMetres(minAltitude).ToString(wholeFormat) + StringLookup.Get(-1937036744) + UnitConverter.FeetToMetres(maxAltitude).ToString(wholeFormat) + StringLookup.Get(-1937036630);
                    }
                }
                else if (minAltitude != 0d)
                {
                    altitudeMatched = altitude >= minAltitude;
                    if (LabelTexts2.ErrorText == StringLookup.Get(-1937005061))
                    {
                        expectedText += StringLookup.Get(-1937036561) + minAltitude.ToString(wholeFormat) + StringLookup.Get(-1937036649);
                    }
                    else if (LabelTexts2.ErrorText == StringLookup.Get(-1936990286))
                    {
                        expectedText += StringLookup.Get(-1937036561) + UnitConverter.FeetToMetres(minAltitude).ToString(wholeFormat) + StringLookup.Get(-1937036630);
                    }
                }
                else if (maxAltitude != 0d)
                {
                    altitudeMatched = altitude <= maxAltitude;
                    if (LabelTexts2.ErrorText == StringLookup.Get(-1937005061))
                    {
                        expectedText += StringLookup.Get(-1937036767) + maxAltitude.ToString(wholeFormat) + StringLookup.Get(-1937036649);
                    }
                    else if (LabelTexts2.ErrorText == StringLookup.Get(-1936990286))
                    {
                        expectedText += StringLookup.Get(-1937036767) + UnitConverter.FeetToMetres(maxAltitude).ToString(wholeFormat) + StringLookup.Get(-1937036630);
                    }
                }
                if (LabelTexts2.ErrorText == StringLookup.Get(-1937005061))
                {
                    actualText += StringLookup.Get(-1937036716) + altitude.ToString(wholeFormat) + StringLookup.Get(-1937036649);
                }
                else if (LabelTexts2.ErrorText == StringLookup.Get(-1936990286))
                {
                    actualText += StringLookup.Get(-1937036716) + UnitConverter.FeetToMetres(altitude).ToString(wholeFormat) + StringLookup.Get(-1937036630);
                }
            }
        }

        // Heading check. The measured heading is tested against a window of ±MapSettings.ZoomStep
        // around OptionElevenValue on a 0–360 circle.
        if (settings.IsOptionElevenEnabled)
        {
            headingChecked = true;
            // The heading comes from LocationDefaults.Offset2 unless the matching Lists.Second
            // entry has a Text14 equal to a looked-up text. In that case it comes from Offset3 and
            // the label changes too. Either value is rounded half to even.
            double heading = Math.Round(LocationDefaults.Offset2);
            string headingLabel = StringLookup.Get(-1937036691);
            if (((ConfigState2)Lists.Second[index]).Text14 == StringLookup.Get(-1937036478))
            {
                heading = Math.Round(LocationDefaults.Offset3);
                headingLabel = StringLookup.Get(-1937035883);
            }
            double targetHeading = settings.OptionElevenValue;
            // Worked example with a step of 10. A target of 90 gives 80..100. A target of 5 gives
            // -5..15, and -5 is then normalised to 355.
            double lowHeading = targetHeading - MapSettings.ZoomStep;
            double highHeading = targetHeading + MapSettings.ZoomStep;
            // Bounds are folded back into the circle. Negatives get 360 added, values above 360
            // lose 360, and an exact 0 becomes 360. For example, a target of 355 with a step of 10
            // gives low 345 and high 365, which becomes 5.
            if (lowHeading < 0d)
            {
                lowHeading += 360d;
            }
            else if (lowHeading == 0d)
            {
                lowHeading = 360d;
            }
            if (highHeading > 360d)
            {
                highHeading -= 360d;
            }
            else if (highHeading == 0d)
            {
                highHeading = 360d;
            }
            // The expected text is assembled from the label and the normalised bounds before any
            // window bound is rebuilt below, so it always shows the values computed above.
            expectedText += headingLabel + StringLookup.Get(-1937035897) + lowHeading.ToString(wholeFormat) + StringLookup.Get(-1937003384) + headingLabel + StringLookup.Get(-1937035854) + headingLabel + StringLookup.Get(-1937035858) + highHeading.ToString(wholeFormat) + StringLookup.Get(-1937037031);
            // When low exceeds high, the window crosses north. The heading matches if it lies in
            // [low, 360] or in [0, high]. With low 355 and high 15, a heading of 358 matches and a
            // heading of 20 does not.
            if (lowHeading > highHeading)
            {
                if (lowHeading != 0d && highHeading != 0d)
                {
                    headingMatched = (heading >= lowHeading && heading <= 360d) || (heading >= 0d && heading <= highHeading);
                }
                else if (lowHeading != 0d)
                {
                    // If only one end of a crossing window is nonzero, the other end is rebuilt
                    // half a circle away from it, folding back into 0–360 in the same way as
                    // above.
                    highHeading = lowHeading + 180d;
                    if (highHeading > 360d)
                    {
                        highHeading -= 360d;
                    }
                    headingMatched = (heading >= lowHeading && heading <= 360d) || (heading >= 0d && heading <= highHeading);
                }
                else if (highHeading != 0d)
                {
                    lowHeading = highHeading - 180d;
                    if (lowHeading < 0d)
                    {
                        lowHeading = 360d + lowHeading;
                    }
                    headingMatched = (heading <= highHeading && heading > 360d) || (heading <= 360d && heading >= lowHeading);
                }
            }
            else if (lowHeading != 0d && highHeading != 0d)
            {
                headingMatched = heading >= lowHeading && heading <= highHeading;
            }
            else if (lowHeading != 0d)
            {
                headingMatched = heading >= lowHeading;
            }
            else if (highHeading != 0d)
            {
                headingMatched = heading <= highHeading;
            }
            // The actual text shows the rounded heading with the same label that was chosen for
            // the source.
            actualText += headingLabel + StringLookup.Get(-1937003346) + heading.ToString(wholeFormat) + StringLookup.Get(-1937037031);
        }

        // Speed check. It uses LocationDefaults.Offset6 rounded half to even, against minimum
        // OptionSevenValue and maximum OptionEightValue. Zero bounds are unset, the range is
        // inclusive and is not reordered, and with both bounds at 0 the check fails.
        if (settings.IsOptionSevenEnabled)
        {
            speedChecked = true;
            double speed = Math.Round(LocationDefaults.Offset6);
            double minSpeed = settings.OptionSevenValue;
            double maxSpeed = settings.OptionEightValue;
            if (minSpeed != 0d && maxSpeed != 0d)
            {
                speedMatched = speed >= minSpeed && speed <= maxSpeed;
                // LabelTexts2.ButtonText picks between unconverted values and
                // UnitConverter.KnotsToKmh for display. Only the texts change, never the
                // comparison.
                if (LabelTexts2.ButtonText == StringLookup.Get(-1937005093))
                {
                    expectedText += StringLookup.Get(-1937035826) + minSpeed.ToString(decimalFormat) + StringLookup.Get(-1937035784) + maxSpeed.ToString(decimalFormat) + StringLookup.Get(-1937035806);
                }
                else if (LabelTexts2.ButtonText == StringLookup.Get(-1937036007))
                {
                    expectedText += StringLookup.Get(-1937035826) + UnitConverter.KnotsToKmh(minSpeed).ToString(decimalFormat) + StringLookup.Get(-1937036012) + UnitConverter.KnotsToKmh(maxSpeed).ToString(decimalFormat) + StringLookup.Get(-1937035969);
                }
            }
            else if (minSpeed != 0d)
            {
                speedMatched = speed >= minSpeed;
                if (LabelTexts2.ButtonText == StringLookup.Get(-1937005093))
                {
                    expectedText += StringLookup.Get(-1937035826) + minSpeed.ToString(decimalFormat) + StringLookup.Get(-1937035806);
                }
                else if (LabelTexts2.ButtonText == StringLookup.Get(-1937036007))
                {
                    expectedText += StringLookup.Get(-1937035826) + UnitConverter.KnotsToKmh(minSpeed).ToString(decimalFormat) + StringLookup.Get(-1937035969);
                }
            }
            else if (maxSpeed != 0d)
            {
                speedMatched = speed <= maxSpeed;
                if (LabelTexts2.ButtonText == StringLookup.Get(-1937005093))
                {
                    expectedText += StringLookup.Get(-1937035989) + maxSpeed.ToString(decimalFormat) + StringLookup.Get(-1937035806);
                }
                else if (LabelTexts2.ButtonText == StringLookup.Get(-1937036007))
                {
                    expectedText += StringLookup.Get(-1937035989) + UnitConverter.KnotsToKmh(maxSpeed).ToString(decimalFormat) + StringLookup.Get(-1937035969);
                }
            }
            if (LabelTexts2.ButtonText == StringLookup.Get(-1937005093))
            {
                actualText += StringLookup.Get(-1937035995) + speed.ToString(decimalFormat) + StringLookup.Get(-1937035806);
            }
            else if (LabelTexts2.ButtonText == StringLookup.Get(-1937036007))
            {
                actualText += StringLookup.Get(-1937035995) + UnitConverter.KnotsToKmh(speed).ToString(decimalFormat) + StringLookup.Get(-1937035969);
            }
        }

        // Level check. It uses LocationDefaults.Offset7 rounded half to even, against
        // OptionNineValue and OptionTenValue, with the same zero-means-unset and inclusive rules
        // as speed.
        if (settings.IsOptionNineEnabled)
        {
            levelChecked = true;
            double level = Math.Round(LocationDefaults.Offset7);
            double minLevel = settings.OptionNineValue;
            double maxLevel = settings.OptionTenValue;
            if (minLevel != 0d && maxLevel != 0d)
            {
                levelMatched = level >= minLevel && level <= maxLevel;
                // LabelTexts2.CancelText picks unconverted display or
                // UnitConverter.InchTenthsToMetres. If it matches neither text, the level is still
                // compared but nothing is appended.
                if (LabelTexts2.CancelText == StringLookup.Get(-1937005097))
                {
                    expectedText += StringLookup.Get(-1937035961) + minLevel.ToString(decimalFormat) + StringLookup.Get(-1937035919) + maxLevel.ToString(decimalFormat) + StringLookup.Get(-1937036136);
                }
                else if (LabelTexts2.CancelText == StringLookup.Get(-1937036140))
                {
                    expectedText += StringLookup.Get(-1937035961) + UnitConverter.InchTenthsToMetres(minLevel).ToString(decimalFormat) + StringLookup.Get(-1937036158) + UnitConverter.InchTenthsToMetres(maxLevel).ToString(decimalFormat) + StringLookup.Get(-1937036108);
                }
            }
            else if (minLevel != 0d)
            {
                levelMatched = level >= minLevel;
                if (LabelTexts2.CancelText == StringLookup.Get(-1937005097))
                {
                    expectedText += StringLookup.Get(-1937035961) + minLevel.ToString(decimalFormat) + StringLookup.Get(-1937036136);
                }
                else if (LabelTexts2.CancelText == StringLookup.Get(-1937036140))
                {
                    expectedText += StringLookup.Get(-1937035961) + UnitConverter.InchTenthsToMetres(minLevel).ToString(decimalFormat) + StringLookup.Get(-1937036108);
                }
            }
            else if (maxLevel != 0d)
            {
                levelMatched = level <= maxLevel;
                if (LabelTexts2.CancelText == StringLookup.Get(-1937005097))
                {
                    expectedText += StringLookup.Get(-1937036125) + maxLevel.ToString(decimalFormat) + StringLookup.Get(-1937036136);
                }
                else if (LabelTexts2.CancelText == StringLookup.Get(-1937036140))
                {
                    expectedText += StringLookup.Get(-1937036125) + UnitConverter.InchTenthsToMetres(maxLevel).ToString(decimalFormat) + StringLookup.Get(-1937036108);
                }
            }
            if (LabelTexts2.CancelText == StringLookup.Get(-1937005097))
            {
                actualText += StringLookup.Get(-1937036067) + level.ToString(decimalFormat) + StringLookup.Get(-1937036136);
            }
            else if (LabelTexts2.CancelText == StringLookup.Get(-1937036140))
            {
                actualText += StringLookup.Get(-1937036067) + UnitConverter.InchTenthsToMetres(level).ToString(decimalFormat) + StringLookup.Get(-1937036108);
            }
        }

        // These value checks use exact equality between the stored double and the live
        // ProgramOptions value, with no rounding or tolerance. The target must therefore hold the
        // identical double for the check to pass.
        if (settings.IsOptionFifteenEnabled)
        {
            metric1Checked = true;
            metric1Matched = settings.OptionFifteenValue == ProgramOptions.Metric1;
            expectedText += StringLookup.Get(-1937036047) + settings.OptionFifteenValue.ToString(valueFormat) + StringLookup.Get(-1937037031);
            actualText += StringLookup.Get(-1937036047) + ProgramOptions.Metric1.ToString(valueFormat) + StringLookup.Get(-1937037031);
        }
        if (settings.IsOptionSixteenEnabled)
        {
            metric2Checked = true;
            metric2Matched = settings.OptionSixteenValue == ProgramOptions.Metric2;
            expectedText += StringLookup.Get(-1937036266) + settings.OptionSixteenValue.ToString(valueFormat) + StringLookup.Get(-1937037031);
            actualText += StringLookup.Get(-1937036266) + ProgramOptions.Metric2.ToString(valueFormat) + StringLookup.Get(-1937037031);
        }
        if (settings.IsOptionSeventeenEnabled)
        {
            metric3Checked = true;
            metric3Matched = settings.OptionSeventeenValue == ProgramOptions.Metric3;
            expectedText += StringLookup.Get(-1937036233) + settings.OptionSeventeenValue.ToString(valueFormat) + StringLookup.Get(-1937037031);
            actualText += StringLookup.Get(-1937036233) + ProgramOptions.Metric3.ToString(valueFormat) + StringLookup.Get(-1937037031);
        }
        if (settings.IsOptionEighteenEnabled)
        {
            metric4Checked = true;
            metric4Matched = settings.OptionEighteenValue == ProgramOptions.Metric4;
            expectedText += StringLookup.Get(-1937036204) + settings.OptionEighteenValue.ToString(valueFormat) + StringLookup.Get(-1937037031);
            actualText += StringLookup.Get(-1937036204) + ProgramOptions.Metric4.ToString(valueFormat) + StringLookup.Get(-1937037031);
        }
        if (settings.IsOptionNineteenEnabled)
        {
            metric5Checked = true;
            metric5Matched = settings.OptionNineteenValue == ProgramOptions.Metric5;
            expectedText += StringLookup.Get(-1937036171) + settings.OptionNineteenValue.ToString(valueFormat) + StringLookup.Get(-1937037031);
            actualText += StringLookup.Get(-1937036171) + ProgramOptions.Metric5.ToString(decimalFormat) + StringLookup.Get(-1937037031);
        }
        // This check compares integers, OptionTwentyInt against ProgramOptions.Metric6, so it has
        // exact integer equality with no rounding step.
        if (settings.IsOptionTwentyEnabled)
        {
            metric6Checked = true;
            metric6Matched = settings.OptionTwentyInt == ProgramOptions.Metric6;
            expectedText += StringLookup.Get(-1937013269) + settings.OptionTwentyInt.ToString(wholeFormat) + StringLookup.Get(-1937037031);
            actualText += StringLookup.Get(-1937013269) + ProgramOptions.Metric6.ToString(wholeFormat) + StringLookup.Get(-1937037031);
        }
        // The angle checks treat 0 and 360 as the same direction. A setting of 0 or 360 matches
        // when the rounded value is 0 or 360, so 359.6 rounds to 360 and matches. Any other
        // setting must equal the rounded value exactly, so a setting of 90 matches 90.4 but not
        // 90.6.
        if (settings.IsOptionTwentyOneEnabled)
        {
            metric7Checked = true;
            if (settings.OptionTwentyOneInt == 0 || settings.OptionTwentyOneInt == 360)
            {
                metric7Matched = Math.Round(ProgramOptions.Metric7) == 0d || Math.Round(ProgramOptions.Metric7) == 360d;
            }
            else
            {
                metric7Matched = settings.OptionTwentyOneInt == Math.Round(ProgramOptions.Metric7);
            }
            expectedText += StringLookup.Get(-1937035391) + settings.OptionTwentyOneInt.ToString(wholeFormat) + StringLookup.Get(-1937037031);
            actualText += StringLookup.Get(-1937035391) + ProgramOptions.Metric7.ToString(wholeFormat) + StringLookup.Get(-1937037031);
        }
        // This is the same 0/360 rule, applied to OptionTwentyTwoInt and ProgramOptions.Metric8.
        if (settings.IsOptionTwentyTwoEnabled)
        {
            metric8Checked = true;
            if (settings.OptionTwentyTwoInt == 0 || settings.OptionTwentyTwoInt == 360)
            {
                metric8Matched = Math.Round(ProgramOptions.Metric8) == 0d || Math.Round(ProgramOptions.Metric8) == 360d;
            }
            else
            {
                metric8Matched = settings.OptionTwentyTwoInt == Math.Round(ProgramOptions.Metric8);
            }
            expectedText += StringLookup.Get(-1937035356) + settings.OptionTwentyTwoInt.ToString(wholeFormat) + StringLookup.Get(-1937037031);
            actualText += StringLookup.Get(-1937035356) + ProgramOptions.Metric8.ToString(wholeFormat) + StringLookup.Get(-1937037031);
        }
        // This is the same 0/360 rule, applied to OptionTwentyThreeInt and ProgramOptions.Metric9.
        if (settings.IsOptionTwentyThreeEnabled)
        {
            metric9Checked = true;
            if (settings.OptionTwentyThreeInt == 0 || settings.OptionTwentyThreeInt == 360)
            {
                metric9Matched = Math.Round(ProgramOptions.Metric9) == 0d || Math.Round(ProgramOptions.Metric9) == 360d;
            }
            else
            {
                metric9Matched = settings.OptionTwentyThreeInt == Math.Round(ProgramOptions.Metric9);
            }
            expectedText += StringLookup.Get(-1937035325) + settings.OptionTwentyThreeInt.ToString(wholeFormat) + StringLookup.Get(-1937037031);
            actualText += StringLookup.Get(-1937035325) + ProgramOptions.Metric9.ToString(wholeFormat) + StringLookup.Get(-1937037031);
        }

        // This check uses the same ±ZoomStep circular window as the heading check, around
        // OptionTwelveValue. The compared angle ProgramOptions.Metric12 is used unrounded, so
        // 100.4 falls outside a window ending at 100.
        if (settings.IsOptionTwelveEnabled)
        {
            window12Checked = true;
            double angle = ProgramOptions.Metric12;
            double target = settings.OptionTwelveValue;
            double low = target - MapSettings.ZoomStep;
            double high = target + MapSettings.ZoomStep;
            if (low < 0d)
            {
                low += 360d;
            }
            else if (low == 0d)
            {
                low = 360d;
            }
            if (high > 360d)
            {
                high -= 360d;
            }
            else if (high == 0d)
            {
                high = 360d;
            }
            expectedText += StringLookup.Get(-1937035593) + low.ToString(wholeFormat) + StringLookup.Get(-1937035558) + high.ToString(wholeFormat) + StringLookup.Get(-1937037031);
            // The crossing-north and plain-range rules are the same as for the heading window. For
            // example, low 350 and high 10 accept 355 and 5 but reject 20.
            if (low > high)
            {
                if (low != 0d && high != 0d)
                {
                    window12Matched = (angle >= low && angle <= 360d) || (angle >= 0d && angle <= high);
                }
                else if (low != 0d)
                {
                    high = low + 180d;
                    if (high > 360d)
                    {
                        high -= 360d;
                    }
                    window12Matched = (angle >= low && angle <= 360d) || (angle >= 0d && angle <= high);
                }
                else if (high != 0d)
                {
                    low = high - 180d;
                    if (low < 0d)
                    {
                        low = 360d + low;
                    }
                    window12Matched = (angle <= high && angle > 360d) || (angle <= 360d && angle >= low);
                }
            }
            else if (low != 0d && high != 0d)
            {
                window12Matched = angle >= low && angle <= high;
            }
            else if (low != 0d)
            {
                window12Matched = angle >= low;
            }
            else if (high != 0d)
            {
                window12Matched = angle <= high;
            }
            actualText += StringLookup.Get(-1937035535) + angle.ToString(wholeFormat) + StringLookup.Get(-1937037031);
        }

        // This is the same circular window around OptionThirteenValue, compared with unrounded
        // ProgramOptions.Metric13, and it has its own looked-up text prefixes.
        if (settings.IsOptionThirteenEnabled)
        {
            window13Checked = true;
            double angle = ProgramOptions.Metric13;
            double target = settings.OptionThirteenValue;
            double low = target - MapSettings.ZoomStep;
            double high = target + MapSettings.ZoomStep;
            if (low < 0d)
            {
                low += 360d;
            }
            else if (low == 0d)
            {
                low = 360d;
            }
            if (high > 360d)
            {
                high -= 360d;
            }
            else if (high == 0d)
            {
                high = 360d;
            }
            expectedText += StringLookup.Get(-1937035768) + low.ToString(wholeFormat) + StringLookup.Get(-1937035713) + high.ToString(wholeFormat) + StringLookup.Get(-1937037031);
            if (low > high)
            {
                if (low != 0d && high != 0d)
                {
                    window13Matched = (angle >= low && angle <= 360d) || (angle >= 0d && angle <= high);
                }
                else if (low != 0d)
                {
                    high = low + 180d;
                    if (high > 360d)
                    {
                        high -= 360d;
                    }
                    window13Matched = (angle >= low && angle <= 360d) || (angle >= 0d && angle <= high);
                }
                else if (high != 0d)
                {
                    low = high - 180d;
                    if (low < 0d)
                    {
                        low = 360d + low;
                    }
                    window13Matched = (angle <= high && angle > 360d) || (angle <= 360d && angle >= low);
                }
            }
            else if (low != 0d && high != 0d)
            {
                window13Matched = angle >= low && angle <= high;
            }
            else if (low != 0d)
            {
                window13Matched = angle >= low;
            }
            else if (high != 0d)
            {
                window13Matched = angle <= high;
            }
            actualText += StringLookup.Get(-1937035702) + angle.ToString(wholeFormat) + StringLookup.Get(-1937037031);
        }

        // This is the same circular window around OptionFourteenValue, compared with unrounded
        // ProgramOptions.Metric14, and it has its own looked-up text prefixes.
        if (settings.IsOptionFourteenEnabled)
        {
            window14Checked = true;
            double angle = ProgramOptions.Metric14;
            double target = settings.OptionFourteenValue;
            double low = target - MapSettings.ZoomStep;
            double high = target + MapSettings.ZoomStep;
            if (low < 0d)
            {
                low += 360d;
            }
            else if (low == 0d)
            {
                low = 360d;
            }
            if (high > 360d)
            {
                high -= 360d;
            }
            else if (high == 0d)
            {
                high = 360d;
            }
            expectedText += StringLookup.Get(-1937035667) + low.ToString(wholeFormat) + StringLookup.Get(-1937034861) + high.ToString(wholeFormat) + StringLookup.Get(-1937037031);
            if (low > high)
            {
                if (low != 0d && high != 0d)
                {
                    window14Matched = (angle >= low && angle <= 360d) || (angle >= 0d && angle <= high);
                }
                else if (low != 0d)
                {
                    high = low + 180d;
                    if (high > 360d)
                    {
                        high -= 360d;
                    }
                    window14Matched = (angle >= low && angle <= 360d) || (angle >= 0d && angle <= high);
                }
                else if (high != 0d)
                {
                    low = high - 180d;
                    if (low < 0d)
                    {
                        low = 360d + low;
                    }
                    window14Matched = (angle <= high && angle > 360d) || (angle <= 360d && angle >= low);
                }
            }
            else if (low != 0d && high != 0d)
            {
                window14Matched = angle >= low && angle <= high;
            }
            else if (low != 0d)
            {
                window14Matched = angle >= low;
            }
            else if (high != 0d)
            {
                window14Matched = angle <= high;
            }
            actualText += StringLookup.Get(-1937034840) + angle.ToString(wholeFormat) + StringLookup.Get(-1937037031);
        }

        // Marker bearing check. It runs only when LocationDefaults.Offset1 is at least
        // DisplayOptions.GridSpacing. Below that threshold the criterion stays unchecked and
        // cannot fail the result, even if the option is enabled.
        if (settings.IsOptionFortyThreeEnabled && LocationDefaults.Offset1 >= DisplayOptions.GridSpacing)
        {
            markerBearingChecked = true;
            markerBearingMatched = false;
            double markerValue = Convert.ToDouble(settings.OptionTextFourteen.Split('#')[3]) / 100d;
            double pointLatitude = 0d;
            double pointLongitude = 0d;
            double pointHeading = 0d;
            bool found = false;
            // The marker value picks which source to query. ProgramOptions.Metric3 with NameE and
            // CountA is tried first, then Metric4 with NameJ and CountF. Both use exact double
            // equality. When neither applies, found stays false.
            if (ProgramOptions.Metric3 == markerValue && ZeroedCounters.CountA > 0d && ZeroedCounters.NameE != null && ZeroedCounters.NameE.Length > 0)
            {
                found = SqliteHelper2.TryReadScaledValues(AppPaths.DataFolder + StringLookup.Get(-1936997059), ProgramOptions.Metric3, ZeroedCounters.NameE, out pointLatitude, out pointLongitude, out pointHeading);
            }
            else if (ProgramOptions.Metric4 == markerValue && ZeroedCounters.CountF > 0d && ZeroedCounters.NameJ != null && ZeroedCounters.NameJ.Length > 0)
            {
                found = SqliteHelper2.TryReadScaledValues(AppPaths.DataFolder + StringLookup.Get(-1936997059), ProgramOptions.Metric4, ZeroedCounters.NameJ, out pointLatitude, out pointLongitude, out pointHeading);
            }
            if (found)
            {
                // The bearing runs from the current point to the stored point. The acceptance
                // window around the stored heading is asymmetric: DisplayOptions.BorderWidth below
                // it and DisplayOptions.PaddingSize above it.
                double bearing = GeoMath.InitialBearingDegrees(LocationDefaults.LatitudeA, LocationDefaults.LongitudeA, pointLatitude, pointLongitude);
                double low = pointHeading - DisplayOptions.BorderWidth;
                double high = pointHeading + DisplayOptions.PaddingSize;
                // The bounds are folded into the circle the same way as the heading window. For
                // example, with a stored heading of 5, a width of 10 below and padding of 20
                // above, low is -5 → 355 and high is 25, so bearings 355..360 and 0..25 match.
                if (low < 0d)
                {
                    low += 360d;
                }
                else if (low == 0d)
                {
                    low = 360d;
                }
                if (high > 360d)
                {
                    high -= 360d;
                }
                else if (high == 0d)
                {
                    high = 360d;
                }
                // The marker value and the folded window are appended as two separate expected
                // entries before the match is evaluated.
                expectedText += StringLookup.Get(-1937034803) + markerValue.ToString(valueFormat) + StringLookup.Get(-1937037031);
                expectedText += StringLookup.Get(-1937034763) + low.ToString(wholeFormat) + StringLookup.Get(-1937034985) + high.ToString(wholeFormat) + StringLookup.Get(-1937037031);
                if (low > high)
                {
                    if (low != 0d && high != 0d)
                    {
                        markerBearingMatched = (bearing >= low && bearing <= 360d) || (bearing >= 0d && bearing <= high);
                    }
                    else if (low != 0d)
                    {
                        high = low + 180d;
                        if (high > 360d)
                        {
                            high -= 360d;
                        }
                        markerBearingMatched = (bearing >= low && bearing <= 360d) || (bearing >= 0d && bearing <= high);
                    }
                    else if (high != 0d)
                    {
                        low = high - 180d;
                        if (low < 0d)
                        {
                            low = 360d + low;
                        }
                        markerBearingMatched = (bearing <= high && bearing > 360d) || (bearing <= 360d && bearing >= low);
                    }
                }
                else if (low != 0d && high != 0d)
                {
                    markerBearingMatched = bearing >= low && bearing <= high;
                }
                else if (low != 0d)
                {
                    markerBearingMatched = bearing >= low;
                }
                else if (high != 0d)
                {
                    markerBearingMatched = bearing <= high;
                }
                actualText += StringLookup.Get(-1937035002) + bearing.ToString(wholeFormat) + StringLookup.Get(-1937037031);
                // On a mismatch, a direction hint from GeoMath.OffsetDirectionLabel replaces
                // hintText, but only when the record's TagE contains the looked-up marker tag.
                // Later range checks may overwrite this hint.
                if (!markerBearingMatched && ((RecordData)Lists.First[index]).TagE.Contains(StringLookup.Get(-1937033535)))
                {
                    hintText = GeoMath.OffsetDirectionLabel(bearing, pointHeading, MapSettings.ZoomStep);
                }
            }
            else
            {
                // When no stored point was found, the expected text shows pointHeading, which is
                // still 0, and the criterion fails. LabelSet.Label11 becomes the hint when the
                // TagE condition holds.
                markerBearingMatched = false;
                expectedText += StringLookup.Get(-1937034803) + markerValue.ToString(valueFormat) + StringLookup.Get(-1937037031);
                expectedText += StringLookup.Get(-1937034973) + pointHeading.ToString(wholeFormat) + StringLookup.Get(-1937037031);
                actualText += StringLookup.Get(-1937034931);
                if (((RecordData)Lists.First[index]).TagE.Contains(StringLookup.Get(-1937033535)))
                {
                    hintText = LabelSet.Label11;
                }
            }
        }

        // Marker range check. It has the same Offset1 gate and the same parsing of the fourth
        // OptionTextFourteen field as the bearing check. It loads a reference level and lower and
        // upper levels for the current position.
        if (settings.IsOptionFortyFourEnabled && LocationDefaults.Offset1 >= DisplayOptions.GridSpacing)
        {
            markerRangeChecked = true;
            markerRangeMatched = false;
            double markerValue = Convert.ToDouble(settings.OptionTextFourteen.Split('#')[3]) / 100d;
            double referenceLevel = 0d;
            double upperLevel = 0d;
            double lowerLevel = 0d;
            bool found = false;
            // The first source also requires CountB, and the second also requires CountG, in
            // addition to the conditions of the bearing check. Metric3 is still tried before
            // Metric4.
            if (ProgramOptions.Metric3 == markerValue && ZeroedCounters.CountB > 0d && ZeroedCounters.CountA > 0d && ZeroedCounters.NameE != null && ZeroedCounters.NameE.Length > 0)
            {
                found = SqliteHelper2.TryLoadInterpolatedValues(ProgramOptions.Metric3, ZeroedCounters.NameE, LocationDefaults.LatitudeA, LocationDefaults.LongitudeA, DisplayOptions.ZoomFactor, DisplayOptions.OpacityLevel, out referenceLevel, out upperLevel, out lowerLevel);
            }
            else if (ProgramOptions.Metric4 == markerValue && ZeroedCounters.CountG > 0d && ZeroedCounters.CountF > 0d && ZeroedCounters.NameJ != null && ZeroedCounters.NameJ.Length > 0)
            {
                found = SqliteHelper2.TryLoadInterpolatedValues(ProgramOptions.Metric4, ZeroedCounters.NameJ, LocationDefaults.LatitudeA, LocationDefaults.LongitudeA, DisplayOptions.ZoomFactor, DisplayOptions.OpacityLevel, out referenceLevel, out upperLevel, out lowerLevel);
            }
            if (found)
            {
                // LocationDefaults.Span is compared unrounded against the loaded lower and upper
                // levels, inclusive at both ends. The loaded values are taken as given and are not
                // reordered.
                double level = LocationDefaults.Span;
                double low = lowerLevel;
                double high = upperLevel;
                markerRangeMatched = level >= low && level <= high;
                if (LabelTexts2.ErrorText == StringLookup.Get(-1937005061))
                {
                    expectedText += StringLookup.Get(-1937034905) + low.ToString(wholeFormat) + StringLookup.Get(-1937035078) + high.ToString(wholeFormat) + StringLookup.Get(-1937036649);
                    actualText += StringLookup.Get(-1937035093) + level.ToString(wholeFormat) + StringLookup.Get(-1937036649);
                }
                else if (LabelTexts2.ErrorText == StringLookup.Get(-1936990286))
                {
                    expectedText += StringLookup.Get(-1937034905) + UnitConverter.FeetToMetres(low).ToString(wholeFormat) + StringLookup.Get(-1937035060) + UnitConverter.FeetToMetres(high).ToString(wholeFormat) + StringLookup.Get(-1937036630);
                    actualText += StringLookup.Get(-1937035093) + UnitConverter.FeetToMetres(level).ToString(wholeFormat) + StringLookup.Get(-1937036630);
                }
                // On a mismatch with the marker tag present, the status label from
                // GeoMath.ThresholdStatusLabel becomes the hint. If a bearing hint was already
                // set, hintText becomes a looked-up prefix followed by the status label instead of
                // the plain label.
                if (!markerRangeMatched && ((RecordData)Lists.First[index]).TagE.Contains(StringLookup.Get(-1937033535)))
                {
                    if (hintText == StringLookup.Get(-1937033525))
                    {
                        hintText = GeoMath.ThresholdStatusLabel(level, low, high);
                    }
                    else
                    {
                        hintText = StringLookup.Get(-1937035854) + GeoMath.ThresholdStatusLabel(level, low, high);
                    }
                }
            }
            else
            {
                // When no levels were loaded, the expected text shows referenceLevel (still 0
                // unless the loader set it), the actual text gets a fixed looked-up text, and the
                // criterion fails.
                markerRangeMatched = false;
                if (LabelTexts2.ErrorText == StringLookup.Get(-1937005061))
                {
                    expectedText += StringLookup.Get(-1937035012) + referenceLevel.ToString(wholeFormat) + StringLookup.Get(-1937036649);
                }
                else if (LabelTexts2.ErrorText == StringLookup.Get(-1936990286))
                {
                    expectedText += StringLookup.Get(-1937035012) + UnitConverter.FeetToMetres(referenceLevel).ToString(wholeFormat) + StringLookup.Get(-1937036630);
                }
                actualText += StringLookup.Get(-1937035245);
            }
        }

        // Alert bearing check. It has the same Offset1 gate and bearing window as the marker
        // check, but the stored point is read from AppPaths.AlertsPath by group and name.
        if (settings.IsOptionFortyFiveEnabled && LocationDefaults.Offset1 >= DisplayOptions.GridSpacing)
        {
            alertBearingChecked = true;
            alertBearingMatched = false;
            double pointLatitude = 0d;
            double pointLongitude = 0d;
            double pointHeading = 0d;
            // OptionTextFifteen must hold at least two '#'-separated fields, for example "G#N"
            // gives group "G" and name "N". Extra fields are ignored, and fewer than two throws
            // IndexOutOfRangeException.
            string[] alertParts = settings.OptionTextFifteen.Split('#');
            string alertGroup = alertParts[0];
            string alertName = alertParts[1];
            // There is no branch for a failed read. In that case nothing is appended,
            // alertBearingChecked is already true and alertBearingMatched stays false, so the
            // result becomes false without any explanatory text.
            if (SqliteHelper2.TryReadWithFlag(AppPaths.AlertsPath, alertGroup, alertName, out pointLatitude, out pointLongitude, out pointHeading))
            {
                double bearing = GeoMath.InitialBearingDegrees(LocationDefaults.LatitudeA, LocationDefaults.LongitudeA, pointLatitude, pointLongitude);
                double low = pointHeading - DisplayOptions.BorderWidth;
                double high = pointHeading + DisplayOptions.PaddingSize;
                if (low < 0d)
                {
                    low += 360d;
                }
                else if (low == 0d)
                {
                    low = 360d;
                }
                if (high > 360d)
                {
                    high -= 360d;
                }
                else if (high == 0d)
                {
                    high = 360d;
                }
                expectedText += StringLookup.Get(-1937035222) + low.ToString(wholeFormat) + StringLookup.Get(-1937034985) + high.ToString(wholeFormat) + StringLookup.Get(-1937037031);
                if (low > high)
                {
                    if (low != 0d && high != 0d)
                    {
                        alertBearingMatched = (bearing >= low && bearing <= 360d) || (bearing >= 0d && bearing <= high);
                    }
                    else if (low != 0d)
                    {
                        high = low + 180d;
                        if (high > 360d)
                        {
                            high -= 360d;
                        }
                        alertBearingMatched = (bearing >= low && bearing <= 360d) || (bearing >= 0d && bearing <= high);
                    }
                    else if (high != 0d)
                    {
                        low = high - 180d;
                        if (low < 0d)
                        {
                            low = 360d + low;
                        }
                        alertBearingMatched = (bearing <= high && bearing > 360d) || (bearing <= 360d && bearing >= low);
                    }
                }
                else if (low != 0d && high != 0d)
                {
                    alertBearingMatched = bearing >= low && bearing <= high;
                }
                else if (low != 0d)
                {
                    alertBearingMatched = bearing >= low;
                }
                else if (high != 0d)
                {
                    alertBearingMatched = bearing <= high;
                }
                actualText += StringLookup.Get(-1937035002) + bearing.ToString(wholeFormat) + StringLookup.Get(-1937037031);
                // The hint condition tests TagE for a different looked-up tag than the marker
                // checks. Marker hints and alert hints are therefore enabled separately per
                // record.
                if (!alertBearingMatched && ((RecordData)Lists.First[index]).TagE.Contains(StringLookup.Get(-1937033475)))
                {
                    hintText = GeoMath.OffsetDirectionLabel(bearing, pointHeading, MapSettings.ZoomStep);
                }
            }
        }

        // Alert range check. It has the same gate and parsing of OptionTextFifteen as the alert
        // bearing check, with levels loaded by group and name. As with the bearing check, a failed
        // load adds no text and fails the criterion.
        if (settings.IsOptionFortySixEnabled && LocationDefaults.Offset1 >= DisplayOptions.GridSpacing)
        {
            alertRangeChecked = true;
            alertRangeMatched = false;
            double referenceLevel = 0d;
            double upperLevel = 0d;
            double lowerLevel = 0d;
            string[] alertParts = settings.OptionTextFifteen.Split('#');
            string alertGroup = alertParts[0];
            string alertName = alertParts[1];
            if (SqliteHelper2.TryLoadInterpolatedValuesByName(alertGroup, alertName, LocationDefaults.LatitudeA, LocationDefaults.LongitudeA, DisplayOptions.ZoomFactor, DisplayOptions.OpacityLevel, out referenceLevel, out upperLevel, out lowerLevel))
            {
                double level = LocationDefaults.Span;
                double low = lowerLevel;
                double high = upperLevel;
                alertRangeMatched = level >= low && level <= high;
                if (LabelTexts2.ErrorText == StringLookup.Get(-1937005061))
                {
                    expectedText += StringLookup.Get(-1937035184) + low.ToString(wholeFormat) + StringLookup.Get(-1937035078) + high.ToString(wholeFormat) + StringLookup.Get(-1937036649);
                    actualText += StringLookup.Get(-1937035093) + level.ToString(wholeFormat) + StringLookup.Get(-1937036649);
                }
                else if (LabelTexts2.ErrorText == StringLookup.Get(-1936990286))
                {
                    expectedText += StringLookup.Get(-1937035184) + UnitConverter.FeetToMetres(low).ToString(wholeFormat) + StringLookup.Get(-1937035060) + UnitConverter.FeetToMetres(high).ToString(wholeFormat) + StringLookup.Get(-1937036630);
                    actualText += StringLookup.Get(-1937035093) + UnitConverter.FeetToMetres(level).ToString(wholeFormat) + StringLookup.Get(-1937036630);
                }
                // The hint rules match the marker range check: the plain status label is used if
                // the hint is still the default, and the looked-up prefix plus the label is used
                // otherwise.
                if (!alertRangeMatched && ((RecordData)Lists.First[index]).TagE.Contains(StringLookup.Get(-1937033475)))
                {
                    if (hintText == StringLookup.Get(-1937033525))
                    {
                        hintText = GeoMath.ThresholdStatusLabel(level, low, high);
                    }
                    else
                    {
                        hintText = StringLookup.Get(-1937035854) + GeoMath.ThresholdStatusLabel(level, low, high);
                    }
                }
            }
        }

        // The offset checks share one pattern: a live ProgramOptions value against settings
        // bounds, with zero meaning unset and inclusive tests. The bounds are not reordered, and
        // when both bounds are 0 the criterion fails. The values are neither rounded nor
        // converted.
        if (settings.IsOptionFortySevenEnabled)
        {
            offset2Checked = true;
            double value = ProgramOptions.Offset2;
            double min = settings.OptionFortyEightValue;
            double max = settings.OptionFortyNineValue;
            // For example, with min 2 and max 5 a value of 5 matches. With only max 5 set, a value
            // of -3 also matches, because a single maximum is tested without any lower limit.
            if (min != 0d && max != 0d)
            {
                offset2Matched = value >= min && value <= max;
                expectedText += StringLookup.Get(-1937035159) + min.ToString(decimalFormat) + StringLookup.Get(-1937034343) + max.ToString(decimalFormat) + StringLookup.Get(-1937034367);
            }
            else if (min != 0d)
            {
                offset2Matched = value >= min;
                expectedText += StringLookup.Get(-1937035159) + min.ToString(decimalFormat) + StringLookup.Get(-1937034367);
            }
            else if (max != 0d)
            {
                offset2Matched = value <= max;
                expectedText += StringLookup.Get(-1937034308) + max.ToString(decimalFormat) + StringLookup.Get(-1937034367);
            }
            actualText += StringLookup.Get(-1937034324) + value.ToString(decimalFormat) + StringLookup.Get(-1937034367);
        }

        // This is the same offset pattern, applied to ProgramOptions.Offset3 with OptionFiftyValue
        // and OptionFiftyOneValue.
        if (settings.IsOptionFiftyEnabled)
        {
            offset3Checked = true;
            double value = ProgramOptions.Offset3;
            double min = settings.OptionFiftyValue;
            double max = settings.OptionFiftyOneValue;
            if (min != 0d && max != 0d)
            {
                offset3Matched = value >= min && value <= max;
                expectedText += StringLookup.Get(-1937034295) + min.ToString(decimalFormat) + StringLookup.Get(-1937034248) + max.ToString(decimalFormat) + StringLookup.Get(-1937034367);
            }
            else if (min != 0d)
            {
                offset3Matched = value >= min;
                expectedText += StringLookup.Get(-1937034295) + min.ToString(decimalFormat) + StringLookup.Get(-1937034367);
            }
            else if (max != 0d)
            {
                offset3Matched = value <= max;
                expectedText += StringLookup.Get(-1937034269) + max.ToString(decimalFormat) + StringLookup.Get(-1937034367);
            }
            actualText += StringLookup.Get(-1937034478) + value.ToString(decimalFormat) + StringLookup.Get(-1937034367);
        }

        // This is the same offset pattern, applied to ProgramOptions.Offset4 with
        // OptionFiftyTwoValue and OptionFiftyThreeValue.
        if (settings.IsOptionFiftyTwoEnabled)
        {
            offset4Checked = true;
            double value = ProgramOptions.Offset4;
            double min = settings.OptionFiftyTwoValue;
            double max = settings.OptionFiftyThreeValue;
            if (min != 0d && max != 0d)
            {
                offset4Matched = value >= min && value <= max;
                expectedText += StringLookup.Get(-1937034439) + min.ToString(decimalFormat) + StringLookup.Get(-1937034453) + max.ToString(decimalFormat) + StringLookup.Get(-1937034367);
            }
            else if (min != 0d)
            {
                offset4Matched = value >= min;
                expectedText += StringLookup.Get(-1937034439) + min.ToString(decimalFormat) + StringLookup.Get(-1937034367);
            }
            else if (max != 0d)
            {
                offset4Matched = value <= max;
                expectedText += StringLookup.Get(-1937034403) + max.ToString(decimalFormat) + StringLookup.Get(-1937034367);
            }
            actualText += StringLookup.Get(-1937034417) + value.ToString(decimalFormat) + StringLookup.Get(-1937034367);
        }

        // The bounds here come from integer settings widened to double, so a bound of 0 still
        // means unset. The decimal format shows them with the same precision as the live value.
        if (settings.IsOptionTwentyEightEnabled)
        {
            offset5Checked = true;
            double value = ProgramOptions.Offset5;
            double min = settings.OptionTwentyEightInt;
            double max = settings.OptionTwentyNineInt;
            if (min != 0d && max != 0d)
            {
                offset5Matched = value >= min && value <= max;
                expectedText += StringLookup.Get(-1937034380) + min.ToString(decimalFormat) + StringLookup.Get(-1937034597) + max.ToString(decimalFormat) + StringLookup.Get(-1937034624);
            }
            else if (min != 0d)
            {
                offset5Matched = value >= min;
                expectedText += StringLookup.Get(-1937034380) + min.ToString(decimalFormat) + StringLookup.Get(-1937034624);
            }
            else if (max != 0d)
            {
                offset5Matched = value <= max;
                expectedText += StringLookup.Get(-1937034567) + max.ToString(decimalFormat) + StringLookup.Get(-1937034624);
            }
            actualText += StringLookup.Get(-1937034580) + value.ToString(decimalFormat) + StringLookup.Get(-1937034624);
        }

        // This is the same pattern with integer bounds OptionThirtyInt and OptionThirtyOneInt
        // against ProgramOptions.Offset6.
        if (settings.IsOptionThirtyEnabled)
        {
            offset6Checked = true;
            double value = ProgramOptions.Offset6;
            double min = settings.OptionThirtyInt;
            double max = settings.OptionThirtyOneInt;
            if (min != 0d && max != 0d)
            {
                offset6Matched = value >= min && value <= max;
                expectedText += StringLookup.Get(-1937034557) + min.ToString(decimalFormat) + StringLookup.Get(-1937034510) + max.ToString(decimalFormat) + StringLookup.Get(-1937034624);
            }
            else if (min != 0d)
            {
                offset6Matched = value >= min;
                expectedText += StringLookup.Get(-1937034557) + min.ToString(decimalFormat) + StringLookup.Get(-1937034624);
            }
            else if (max != 0d)
            {
                offset6Matched = value <= max;
                expectedText += StringLookup.Get(-1937034521) + max.ToString(decimalFormat) + StringLookup.Get(-1937034624);
            }
            actualText += StringLookup.Get(-1937034730) + value.ToString(decimalFormat) + StringLookup.Get(-1937034624);
        }

        // This is the same pattern with integer bounds OptionThirtyTwoInt and OptionThirtyThreeInt
        // against ProgramOptions.Offset7.
        if (settings.IsOptionThirtyTwoEnabled)
        {
            offset7Checked = true;
            double value = ProgramOptions.Offset7;
            double min = settings.OptionThirtyTwoInt;
            double max = settings.OptionThirtyThreeInt;
            if (min != 0d && max != 0d)
            {
                offset7Matched = value >= min && value <= max;
                expectedText += StringLookup.Get(-1937034691) + min.ToString(decimalFormat) + StringLookup.Get(-1937034717) + max.ToString(decimalFormat) + StringLookup.Get(-1937034624);
            }
            else if (min != 0d)
            {
                offset7Matched = value >= min;
                expectedText += StringLookup.Get(-1937034691) + min.ToString(decimalFormat) + StringLookup.Get(-1937034624);
            }
            else if (max != 0d)
            {
                offset7Matched = value <= max;
                expectedText += StringLookup.Get(-1937034677) + max.ToString(decimalFormat) + StringLookup.Get(-1937034624);
            }
            actualText += StringLookup.Get(-1937034631) + value.ToString(decimalFormat) + StringLookup.Get(-1937034624);
        }

        // This is the same pattern with integer bounds OptionThirtySixInt and OptionThirtySevenInt
        // against ProgramOptions.Offset1. Its flags are tested near the end of the final pass, but
        // that order has no effect on the result.
        if (settings.IsOptionThirtyFiveEnabled)
        {
            offset1Checked = true;
            double value = ProgramOptions.Offset1;
            double min = settings.OptionThirtySixInt;
            double max = settings.OptionThirtySevenInt;
            if (min != 0d && max != 0d)
            {
                offset1Matched = value >= min && value <= max;
                expectedText += StringLookup.Get(-1937033826) + min.ToString(decimalFormat) + StringLookup.Get(-1937033842) + max.ToString(decimalFormat) + StringLookup.Get(-1937034624);
            }
            else if (min != 0d)
            {
                offset1Matched = value >= min;
                expectedText += StringLookup.Get(-1937033826) + min.ToString(decimalFormat) + StringLookup.Get(-1937034624);
            }
            else if (max != 0d)
            {
                offset1Matched = value <= max;
                expectedText += StringLookup.Get(-1937033808) + max.ToString(decimalFormat) + StringLookup.Get(-1937034624);
            }
            actualText += StringLookup.Get(-1937033824) + value.ToString(decimalFormat) + StringLookup.Get(-1937034624);
        }

        if (settings.IsOptionThirtyFourEnabled)
        {
            modeChecked = true;
            // ProgramOptions.Mode4 values 0, 1 and 2 each get their own label. Any other value
            // leaves modeText empty, so the actual text shows only the prefix and suffix.
            bool modeTwo = ProgramOptions.Mode4 == 2;
            bool modeZero = ProgramOptions.Mode4 == 0;
            bool modeOne = ProgramOptions.Mode4 == 1;
            string modeText = string.Empty;
            modeMatched = false;
            if (modeTwo)
            {
                modeText = StringLookup.Get(-1937033779);
            }
            else if (modeZero)
            {
                modeText = StringLookup.Get(-1937033737);
            }
            else if (modeOne)
            {
                modeText = StringLookup.Get(-1937033755);
            }
            // OptionTextEight selects whether Mode4 must be 0 or must be 2. A Mode4 of 1 only sets
            // its label and satisfies neither setting. If OptionTextEight matches neither text,
            // modeMatched stays false and the check fails.
            if (settings.OptionTextEight == StringLookup.Get(-1937033981))
            {
                expectedText += StringLookup.Get(-1937033925);
                modeMatched = modeZero;
            }
            else if (settings.OptionTextEight == StringLookup.Get(-1937005279))
            {
                expectedText += StringLookup.Get(-1937033939);
                modeMatched = modeTwo;
            }
            actualText += StringLookup.Get(-1937033899) + modeText + StringLookup.Get(-1937037031);
        }

        if (settings.IsOptionThirtyEightEnabled)
        {
            count1Checked = true;
            // The count checks treat 1 as on and 0 as off. Any other value gets no state label and
            // satisfies neither setting.
            bool isOn = ProgramOptions.Count1 == 1;
            bool isOff = ProgramOptions.Count1 == 0;
            string stateText = string.Empty;
            count1Matched = false;
            if (isOn)
            {
                stateText = StringLookup.Get(-1937033888);
            }
            else if (isOff)
            {
                stateText = StringLookup.Get(-1937034090);
            }
            // OptionTextNine chooses which state is required, off for the first looked-up text and
            // on for the second. Any other text leaves count1Matched false and appends no expected
            // text.
            if (settings.OptionTextNine == StringLookup.Get(-1937005210))
            {
                expectedText += StringLookup.Get(-1937034054);
                count1Matched = isOff;
            }
            else if (settings.OptionTextNine == StringLookup.Get(-1937005202))
            {
                expectedText += StringLookup.Get(-1937034077);
                count1Matched = isOn;
            }
            actualText += StringLookup.Get(-1937034037) + stateText + StringLookup.Get(-1937037031);
        }

        // This is the same on/off rule for ProgramOptions.Count2, selected by OptionTextTen.
        if (settings.IsOptionThirtyNineEnabled)
        {
            count2Checked = true;
            bool isOn = ProgramOptions.Count2 == 1;
            bool isOff = ProgramOptions.Count2 == 0;
            string stateText = string.Empty;
            count2Matched = false;
            if (isOn)
            {
                stateText = StringLookup.Get(-1937033888);
            }
            else if (isOff)
            {
                stateText = StringLookup.Get(-1937034090);
            }
            if (settings.OptionTextTen == StringLookup.Get(-1937005210))
            {
                expectedText += StringLookup.Get(-1937034214);
                count2Matched = isOff;
            }
            else if (settings.OptionTextTen == StringLookup.Get(-1937005202))
            {
                expectedText += StringLookup.Get(-1937034225);
                count2Matched = isOn;
            }
            actualText += StringLookup.Get(-1937034189) + stateText + StringLookup.Get(-1937037031);
        }

        // This is the same on/off rule for ProgramOptions.Count3, selected by OptionTextTwelve.
        if (settings.IsOptionFortyOneEnabled)
        {
            count3Checked = true;
            bool isOn = ProgramOptions.Count3 == 1;
            bool isOff = ProgramOptions.Count3 == 0;
            string stateText = string.Empty;
            count3Matched = false;
            if (isOn)
            {
                stateText = StringLookup.Get(-1937033888);
            }
            else if (isOff)
            {
                stateText = StringLookup.Get(-1937034090);
            }
            if (settings.OptionTextTwelve == StringLookup.Get(-1937005210))
            {
                expectedText += StringLookup.Get(-1937034166);
                count3Matched = isOff;
            }
            else if (settings.OptionTextTwelve == StringLookup.Get(-1937005202))
            {
                expectedText += StringLookup.Get(-1937034126);
                count3Matched = isOn;
            }
            actualText += StringLookup.Get(-1937034139) + stateText + StringLookup.Get(-1937037031);
        }

        // Count5 is evaluated before Count4, so its texts appear first. The final pass combines
        // both regardless of this order.
        if (settings.IsOptionFortyTwoEnabled)
        {
            count5Checked = true;
            bool isOn = ProgramOptions.Count5 == 1;
            bool isOff = ProgramOptions.Count5 == 0;
            string stateText = string.Empty;
            count5Matched = false;
            if (isOn)
            {
                stateText = StringLookup.Get(-1937033888);
            }
            else if (isOff)
            {
                stateText = StringLookup.Get(-1937034090);
            }
            if (settings.OptionTextThirteen == StringLookup.Get(-1937005210))
            {
                expectedText += StringLookup.Get(-1937033290);
                count5Matched = isOff;
            }
            else if (settings.OptionTextThirteen == StringLookup.Get(-1937005202))
            {
                expectedText += StringLookup.Get(-1937033256);
                count5Matched = isOn;
            }
            actualText += StringLookup.Get(-1937033267) + stateText + StringLookup.Get(-1937037031);
        }

        // This is the same on/off rule for ProgramOptions.Count4, selected by OptionTextEleven.
        if (settings.IsOptionFortyEnabled)
        {
            count4Checked = true;
            bool isOn = ProgramOptions.Count4 == 1;
            bool isOff = ProgramOptions.Count4 == 0;
            string stateText = string.Empty;
            count4Matched = false;
            if (isOn)
            {
                stateText = StringLookup.Get(-1937033888);
            }
            else if (isOff)
            {
                stateText = StringLookup.Get(-1937034090);
            }
            if (settings.OptionTextEleven == StringLookup.Get(-1937005210))
            {
                expectedText += StringLookup.Get(-1937033446);
                count4Matched = isOff;
            }
            else if (settings.OptionTextEleven == StringLookup.Get(-1937005202))
            {
                expectedText += StringLookup.Get(-1937033461);
                count4Matched = isOn;
            }
            actualText += StringLookup.Get(-1937033413) + stateText + StringLookup.Get(-1937037031);
        }

        // Each criterion that was checked but not matched sets result to false. This is a logical
        // AND over the enabled criteria, so the order of these tests does not matter and a single
        // failure is enough.
        if (positionChecked && !positionMatched)
        {
            result = false;
        }
        if (altitudeChecked && !altitudeMatched)
        {
            result = false;
        }
        if (headingChecked && !headingMatched)
        {
            result = false;
        }
        if (speedChecked && !speedMatched)
        {
            result = false;
        }
        if (levelChecked && !levelMatched)
        {
            result = false;
        }
        if (metric1Checked && !metric1Matched)
        {
            result = false;
        }
        if (metric2Checked && !metric2Matched)
        {
            result = false;
        }
        if (metric3Checked && !metric3Matched)
        {
            result = false;
        }
        if (metric4Checked && !metric4Matched)
        {
            result = false;
        }
        if (metric5Checked && !metric5Matched)
        {
            result = false;
        }
        if (metric6Checked && !metric6Matched)
        {
            result = false;
        }
        if (metric7Checked && !metric7Matched)
        {
            result = false;
        }
        if (metric8Checked && !metric8Matched)
        {
            result = false;
        }
        if (metric9Checked && !metric9Matched)
        {
            result = false;
        }
        // Distance is tested here even though its block ran second. Moving any of these tests does
        // not change the result, only the block order above changes the text order.
        if (distanceChecked && !distanceMatched)
        {
            result = false;
        }
        if (window12Checked && !window12Matched)
        {
            result = false;
        }
        if (window13Checked && !window13Matched)
        {
            result = false;
        }
        if (window14Checked && !window14Matched)
        {
            result = false;
        }
        if (markerBearingChecked && !markerBearingMatched)
        {
            result = false;
        }
        if (markerRangeChecked && !markerRangeMatched)
        {
            result = false;
        }
        if (alertBearingChecked && !alertBearingMatched)
        {
            result = false;
        }
        if (alertRangeChecked && !alertRangeMatched)
        {
            result = false;
        }
        if (offset2Checked && !offset2Matched)
        {
            result = false;
        }
        if (offset3Checked && !offset3Matched)
        {
            result = false;
        }
        if (offset4Checked && !offset4Matched)
        {
            result = false;
        }
        if (offset5Checked && !offset5Matched)
        {
            result = false;
        }
        if (offset6Checked && !offset6Matched)
        {
            result = false;
        }
        if (offset7Checked && !offset7Matched)
        {
            result = false;
        }
        if (modeChecked && !modeMatched)
        {
            result = false;
        }
        if (offset1Checked && !offset1Matched)
        {
            result = false;
        }
        if (count1Checked && !count1Matched)
        {
            result = false;
        }
        if (count2Checked && !count2Matched)
        {
            result = false;
        }
        if (count3Checked && !count3Matched)
        {
            result = false;
        }
        if (count4Checked && !count4Matched)
        {
            result = false;
        }
        if (count5Checked && !count5Matched)
        {
            result = false;
        }
        // The result is false if any enabled criterion failed, and true otherwise, including when
        // nothing was enabled. The out texts hold every entry appended above, in block order.
        return result;
    }
}
