/*
 * Evaluates the enabled conditions of one indexed entry against live values held in static state
 * (LocationDefaults, ProgramOptions, ZeroedCounters, DisplayOptions, MapSettings), and reports
 * pass or fail together with display texts. Evaluate pulls the entry's RecordData, ScanState and
 * ConfigState2 from the parallel collections Lists.First, Lists.Third and Lists.Second at the same
 * index, so those slots must be populated and aligned. Each IsToggle flag on the ScanState
 * switches on one independent check. That check marks itself checked, computes its own pass flag
 * and appends segments to the expected and current texts. Some checks query SqliteHelper2 lookups
 * and GeoMath helpers, and some failures write a hint. The method returns true unless an enabled
 * check failed.
 */
using System;

public sealed partial class ActionRunner
{
    /// <summary>
    /// Returns true when every enabled check passes, and fills three out strings: expectedText
    /// collects the required values, currentText the observed ones, and hintText an optional
    /// suggestion from the beacon and runway checks. The checks run in a fixed order and none of
    /// them returns early, so the texts carry every enabled check even after one has already
    /// failed. A check whose toggle is off leaves both of its flags false and cannot affect the
    /// result. With no toggle on, the method returns true with only the initial texts. Index must
    /// be valid for Lists.First and Lists.Third, and for Lists.Second when the heading check runs.
    /// </summary>
    public static bool Evaluate(int index, out string expectedText, out string currentText, out string hintText)
    {
        // These four format strings are read once and reused by every check. The names do not fix
        // their use: angleFormat also formats lateral span, offset and range bounds,
        // distanceFormat formats the option and offset bounds, and metricFormat formats the metric
        // values and beacon identifiers.
        string latLonFormat = StringLookup.zr(-1937033402);
        string distanceFormat = StringLookup.zr(-1937036898);
        string metricFormat = StringLookup.zr(-1937036908);
        string angleFormat = StringLookup.zr(-1937005210);
        // The casts throw InvalidCastException if a slot holds another type, and the indexers
        // throw if index is out of range. Lists.Second is read later, and only inside the heading
        // check.
        RecordData record = (RecordData)Lists.First[index];
        ScanState scan = (ScanState)Lists.Third[index];
        // The starting text of expectedText depends only on whether record.NameM equals this zr
        // string. Every later check appends to that start and never replaces it.
        if (record.NameM == StringLookup.zr(-1937033359))
        {
            expectedText = StringLookup.zr(-1937033373);
        }
        else
        {
            expectedText = StringLookup.zr(-1937033594);
        }
        // hintText starts as the zr(-1937033525) string. The beacon range and runway range checks
        // compare hintText against that exact value to tell whether an earlier check has already
        // written a hint.
        currentText = StringLookup.zr(-1937033511);
        hintText = StringLookup.zr(-1937033525);
        // result starts true and is lowered only in the aggregation block after all checks have
        // run.
        bool result = true;

        // Each check owns a Checked/Ok pair. Checked records that its toggle was on. Ok starts
        // false, so a check that is switched on but reaches no branch that assigns Ok counts as a
        // failure, even when it appends no text.
        bool positionChecked = false;
        bool positionOk = false;
        bool lateralChecked = false;
        bool lateralOk = false;
        bool headingChecked = false;
        bool headingOk = false;
        bool leftOffsetChecked = false;
        bool leftOffsetOk = false;
        bool rightOffsetChecked = false;
        bool rightOffsetOk = false;
        bool metric1Checked = false;
        bool metric1Ok = false;
        bool metric2Checked = false;
        bool metric2Ok = false;
        bool metric3Checked = false;
        bool metric3Ok = false;
        bool metric4Checked = false;
        bool metric4Ok = false;
        bool metric5Checked = false;
        bool metric5Ok = false;
        bool metric6Checked = false;
        bool metric6Ok = false;
        bool metric7Checked = false;
        bool metric7Ok = false;
        bool metric8Checked = false;
        bool metric8Ok = false;
        bool metric9Checked = false;
        bool metric9Ok = false;
        bool geofenceChecked = false;
        bool geofenceOk = false;
        bool metric12Checked = false;
        bool metric12Ok = false;
        bool metric13Checked = false;
        bool metric13Ok = false;
        bool metric14Checked = false;
        bool metric14Ok = false;
        bool beaconBearingChecked = false;
        bool beaconBearingOk = false;
        bool beaconRangeChecked = false;
        bool beaconRangeOk = false;
        bool runwayBearingChecked = false;
        bool runwayBearingOk = false;
        bool runwayRangeChecked = false;
        bool runwayRangeOk = false;
        bool option2Checked = false;
        bool option2Ok = false;
        bool option3Checked = false;
        bool option3Ok = false;
        bool option4Checked = false;
        bool option4Ok = false;
        bool option5Checked = false;
        bool option5Ok = false;
        bool option6Checked = false;
        bool option6Ok = false;
        bool option7Checked = false;
        bool option7Ok = false;
        bool modeSideChecked = false;
        bool modeSideOk = false;
        bool option1Checked = false;
        bool option1Ok = false;
        bool count1SideChecked = false;
        bool count1SideOk = false;
        bool count2SideChecked = false;
        bool count2SideOk = false;
        bool count3SideChecked = false;
        bool count3SideOk = false;
        bool count4SideChecked = false;
        bool count4SideOk = false;
        bool count5SideChecked = false;
        bool count5SideOk = false;

        // Position check. Text03 selects either a coordinate bounds test or a polygon test. If
        // Text03 matches neither string, positionOk stays false and the check fails with nothing
        // appended.
        if (scan.IsToggle01)
        {
            positionChecked = true;
            // Both tests use LocationDefaults.LatitudeA and LongitudeA, unrounded, as the observed
            // point.
            double latitude = LocationDefaults.LatitudeA;
            double longitude = LocationDefaults.LongitudeA;
            if (scan.Text03 == StringLookup.zr(-1937036864))
            {
                // Unlike most other checks, the per-axis flags here start true. An axis whose two
                // bounds are both 0.0 is therefore unconstrained, passes, and appends nothing.
                bool latitudeOk = true;
                bool longitudeOk = true;
                double latitudeFrom = scan.Reading01;
                double latitudeTo = scan.Reading02;
                // A bound of 0.0 means no bound. When both bounds are set, the test is an
                // inclusive range. For example, Reading01 = 52.0 and Reading02 = 51.0 are first
                // swapped to 51.0..52.0; latitude 51.4 then passes and 52.3 fails.
                if (latitudeFrom != 0.0 && latitudeTo != 0.0)
                {
                    if (latitudeFrom > latitudeTo)
                    {
                        latitudeFrom = scan.Reading02;
                        latitudeTo = scan.Reading01;
                    }
                    latitudeOk = (latitude >= latitudeFrom && latitude <= latitudeTo);
                    // The expected text shows the bounds after any swap, so the smaller value is
                    // always printed first.
                    expectedText = expectedText + StringLookup.zr(-1937036808) + latitudeFrom.ToString(latLonFormat) + StringLookup.zr(-1937036822) + latitudeTo.ToString(latLonFormat) + StringLookup.zr(-1937037031);
                    currentText = currentText + StringLookup.zr(-1937037039) + latitude.ToString(latLonFormat) + StringLookup.zr(-1937037031);
                }
                else if (latitudeFrom != 0.0)
                {
                    // With only the lower bound set, its sign picks the direction: a negative
                    // value requires latitude at or below it, and a positive value requires
                    // latitude at or above it. For example, latitudeFrom = -33.5 passes latitude
                    // -34.0 and fails -33.0, while latitudeFrom = 40.0 passes 41.0 and fails 39.0.
                    if (latitudeFrom < 0.0)
                    {
                        latitudeOk = (latitude <= latitudeFrom);
                    }
                    else
                    {
                        latitudeOk = (latitude >= latitudeFrom);
                    }
                    expectedText = expectedText + StringLookup.zr(-1937036808) + latitudeFrom.ToString(latLonFormat) + StringLookup.zr(-1937037031);
                    currentText = currentText + StringLookup.zr(-1937037039) + latitude.ToString(latLonFormat) + StringLookup.zr(-1937037031);
                }
                else if (latitudeTo != 0.0)
                {
                    // The upper-only case reverses those directions: a negative latitudeTo
                    // requires latitude at or above it, and a positive one requires latitude at or
                    // below it. For example, latitudeTo = 10.0 passes 9.5 and fails 10.5, while
                    // latitudeTo = -20.0 passes -15.0.
                    if (latitudeTo < 0.0)
                    {
                        latitudeOk = (latitude >= latitudeTo);
                    }
                    else
                    {
                        latitudeOk = (latitude <= latitudeTo);
                    }
                    expectedText = expectedText + StringLookup.zr(-1937037005) + latitudeTo.ToString(latLonFormat) + StringLookup.zr(-1937037031);
                    currentText = currentText + StringLookup.zr(-1937037039) + latitude.ToString(latLonFormat) + StringLookup.zr(-1937037031);
                }
                // Longitude applies the latitude rules to Reading03 and Reading04: the bounds are
                // swapped when reversed, both set gives an inclusive range, a single bound's sign
                // sets the direction, and both zero leaves the axis passing.
                double longitudeFrom = scan.Reading03;
                double longitudeTo = scan.Reading04;
                if (longitudeFrom != 0.0 && longitudeTo != 0.0)
                {
                    if (longitudeFrom > longitudeTo)
                    {
                        longitudeFrom = scan.Reading04;
                        longitudeTo = scan.Reading03;
                    }
                    longitudeOk = (longitude >= longitudeFrom && longitude <= longitudeTo);
                    expectedText = expectedText + StringLookup.zr(-1937037011) + longitudeFrom.ToString(latLonFormat) + StringLookup.zr(-1937036961) + longitudeTo.ToString(latLonFormat) + StringLookup.zr(-1937037031);
                    currentText = currentText + StringLookup.zr(-1937036990) + longitude.ToString(latLonFormat) + StringLookup.zr(-1937037031);
                }
                else if (longitudeFrom != 0.0)
                {
                    if (longitudeFrom < 0.0)
                    {
                        longitudeOk = (longitude <= longitudeFrom);
                    }
                    else
                    {
                        longitudeOk = (longitude >= longitudeFrom);
                    }
                    expectedText = expectedText + StringLookup.zr(-1937037011) + longitudeFrom.ToString(latLonFormat) + StringLookup.zr(-1937037031);
                    currentText = currentText + StringLookup.zr(-1937036990) + longitude.ToString(latLonFormat) + StringLookup.zr(-1937037031);
                }
                else if (longitudeTo != 0.0)
                {
                    if (longitudeTo < 0.0)
                    {
                        longitudeOk = (longitude >= longitudeTo);
                    }
                    else
                    {
                        longitudeOk = (longitude <= longitudeTo);
                    }
                    expectedText = expectedText + StringLookup.zr(-1937036947) + longitudeTo.ToString(latLonFormat) + StringLookup.zr(-1937037031);
                    currentText = currentText + StringLookup.zr(-1937036990) + longitude.ToString(latLonFormat) + StringLookup.zr(-1937037031);
                }
                // The position passes only when both axes pass. An axis skipped because its bounds
                // were zero contributes true.
                positionOk = (latitudeOk && longitudeOk);
            }
            else if (scan.Text03 == StringLookup.zr(-1937037153))
            {
                // Polygon test. Text04 and Text05 are '#'-separated lists that IsPointInPolygon
                // receives as two arrays, alongside the current point. One Text06 value keeps the
                // returned flag, the other negates it, and any other Text06 value leaves
                // positionOk false with no text.
                if (scan.Text06 == StringLookup.zr(-1937038361))
                {
                    expectedText = expectedText + StringLookup.zr(-1937037161);
                    positionOk = IsPointInPolygon(latitude, longitude, scan.Text04.Split(new char[] { '#' }), scan.Text05.Split(new char[] { '#' }));
                }
                else if (scan.Text06 == StringLookup.zr(-1937037126))
                {
                    expectedText = expectedText + StringLookup.zr(-1937037134);
                    positionOk = !IsPointInPolygon(latitude, longitude, scan.Text04.Split(new char[] { '#' }), scan.Text05.Split(new char[] { '#' }));
                }
                // currentText reports an outcome string, not coordinates. Between the two Text06
                // modes the pair of strings is swapped. As a result, zr(-1937037146) appears
                // whenever IsPointInPolygon returned true, and zr(-1937037077) whenever it
                // returned false, whichever mode is required.
                if (scan.Text06 == StringLookup.zr(-1937038361))
                {
                    if (positionOk)
                    {
                        currentText = currentText + StringLookup.zr(-1937037146);
                    }
                    else
                    {
                        currentText = currentText + StringLookup.zr(-1937037077);
                    }
                }
                else if (scan.Text06 == StringLookup.zr(-1937037126))
                {
                    if (positionOk)
                    {
                        currentText = currentText + StringLookup.zr(-1937037077);
                    }
                    else
                    {
                        currentText = currentText + StringLookup.zr(-1937037146);
                    }
                }
            }
        }
        // Geofence check. GeoMath.DistanceInUnits gives the distance from the current point to the
        // point Reading20, Reading21, with the zr(-1937005118) string as its last argument. That
        // distance is compared with the limit Reading22.
        if (scan.IsToggle18)
        {
            geofenceChecked = true;
            double latitude = LocationDefaults.LatitudeA;
            double longitude = LocationDefaults.LongitudeA;
            double geofenceDistance = GeoMath.DistanceInUnits(latitude, longitude, scan.Reading20, scan.Reading21, StringLookup.zr(-1937005118));
            double geofenceLimit = scan.Reading22;
            // When Text02 equals this string, the distance must be at most the limit; otherwise it
            // must be at least the limit. Both comparisons are inclusive, so a distance exactly
            // equal to the limit passes in either mode. For example, with limit 5 a distance of 3
            // passes only the first mode.
            if (scan.Text02 == StringLookup.zr(-1937037262))
            {
                geofenceOk = (geofenceDistance <= geofenceLimit);
                // The pass flag uses raw values. LabelTexts2.MessageText only chooses how the
                // limit is printed: as is, or through UnitConverter.NauticalMilesToKilometres with
                // another suffix. If MessageText matches neither string, the check still counts
                // but adds no text.
                if (LabelTexts2.MessageText == StringLookup.zr(-1937005118))
                {
                    expectedText = expectedText + StringLookup.zr(-1937037279) + geofenceLimit.ToString(distanceFormat) + StringLookup.zr(-1937037228);
                }
                else if (LabelTexts2.MessageText == StringLookup.zr(-1937038287))
                {
                    expectedText = expectedText + StringLookup.zr(-1937037279) + UnitConverter.NauticalMilesToKilometres(geofenceLimit).ToString(distanceFormat) + StringLookup.zr(-1937037246);
                }
            }
            else
            {
                geofenceOk = (geofenceDistance >= geofenceLimit);
                if (LabelTexts2.MessageText == StringLookup.zr(-1937005118))
                {
                    expectedText = expectedText + StringLookup.zr(-1937037199) + geofenceLimit.ToString(distanceFormat) + StringLookup.zr(-1937037228);
                }
                else if (LabelTexts2.MessageText == StringLookup.zr(-1937038287))
                {
                    expectedText = expectedText + StringLookup.zr(-1937037199) + UnitConverter.NauticalMilesToKilometres(geofenceLimit).ToString(distanceFormat) + StringLookup.zr(-1937037246);
                }
            }
            // The observed distance is printed in the same form as the limit, chosen by the same
            // MessageText comparison.
            if (LabelTexts2.MessageText == StringLookup.zr(-1937005118))
            {
                currentText = currentText + StringLookup.zr(-1937037212) + geofenceDistance.ToString(distanceFormat) + StringLookup.zr(-1937037228);
            }
            else if (LabelTexts2.MessageText == StringLookup.zr(-1937038287))
            {
                currentText = currentText + StringLookup.zr(-1937037212) + UnitConverter.NauticalMilesToKilometres(geofenceDistance).ToString(distanceFormat) + StringLookup.zr(-1937037246);
            }
        }
        // Lateral check. Text01 chooses whether the rounded LocationDefaults.Span or the rounded
        // Offset1 is tested against Reading05 and Reading06. Any other Text01 value leaves
        // lateralOk false, so the check fails with no text appended.
        if (scan.IsToggle02)
        {
            lateralChecked = true;
            if (scan.Text01 == StringLookup.zr(-1937036478))
            {
                // Math.Round defaults to banker's rounding, so a span of 2.5 is compared as 2 and
                // 3.5 as 4.
                double span = Math.Round(LocationDefaults.Span);
                double spanFrom = scan.Reading05;
                double spanTo = scan.Reading06;
                // A zero bound is missing. Both bounds zero means no branch assigns lateralOk, so
                // the check fails. The bounds are not reordered here, so a pair with spanFrom
                // above spanTo admits no value. For example, with 100 and 300, span 250 passes and
                // 301 fails; with spanFrom 100 alone, any span of 100 or more passes.
                if (spanFrom != 0.0 && spanTo != 0.0)
                {
                    lateralOk = (span >= spanFrom && span <= spanTo);
                    // LabelTexts2.ErrorText only selects the printed form, either raw values or
                    // UnitConverter.FeetToMetres with another suffix. The comparison above always
                    // uses the raw values.
                    if (LabelTexts2.ErrorText == StringLookup.zr(-1937005061))
                    {
                        expectedText = expectedText + StringLookup.zr(-1937036422) + spanFrom.ToString(angleFormat) + StringLookup.zr(-1937036439) + spanTo.ToString(angleFormat) + StringLookup.zr(-1937036649);
                    }
                    else if (LabelTexts2.ErrorText == StringLookup.zr(-1936990286))
                    {
                        expectedText = expectedText + StringLookup.zr(-1937036422) + UnitConverter.FeetToMetres(spanFrom).ToString(angleFormat) + StringLookup.zr(-1937036659) + UnitConverter.FeetToMetres(spanTo).ToString(angleFormat) + StringLookup.zr(-1937036630);
                    }
                }
                else if (spanFrom != 0.0)
                {
                    lateralOk = (span >= spanFrom);
                    if (LabelTexts2.ErrorText == StringLookup.zr(-1937005061))
                    {
                        expectedText = expectedText + StringLookup.zr(-1937036422) + spanFrom.ToString(angleFormat) + StringLookup.zr(-1937036649);
                    }
                    else if (LabelTexts2.ErrorText == StringLookup.zr(-1936990286))
                    {
                        expectedText = expectedText + StringLookup.zr(-1937036422) + UnitConverter.FeetToMetres(spanFrom).ToString(angleFormat) + StringLookup.zr(-1937036630);
                    }
                }
                else if (spanTo != 0.0)
                {
                    lateralOk = (span <= spanTo);
                    if (LabelTexts2.ErrorText == StringLookup.zr(-1937005061))
                    {
                        expectedText = expectedText + StringLookup.zr(-1937036637) + spanTo.ToString(angleFormat) + StringLookup.zr(-1937036649);
                    }
                    else if (LabelTexts2.ErrorText == StringLookup.zr(-1936990286))
                    {
                        expectedText = expectedText + StringLookup.zr(-1937036637) + UnitConverter.FeetToMetres(spanTo).ToString(angleFormat) + StringLookup.zr(-1937036630);
                    }
                }
                // The observed span is appended once, after the bound text, in the same form as
                // the bounds. If ErrorText matches neither string, no text is added for this check
                // at all.
                if (LabelTexts2.ErrorText == StringLookup.zr(-1937005061))
                {
                    currentText = currentText + StringLookup.zr(-1937036586) + span.ToString(angleFormat) + StringLookup.zr(-1937036649);
                }
                else if (LabelTexts2.ErrorText == StringLookup.zr(-1936990286))
                {
                    currentText = currentText + StringLookup.zr(-1937036586) + UnitConverter.FeetToMetres(span).ToString(angleFormat) + StringLookup.zr(-1937036630);
                }
            }
            else if (scan.Text01 == StringLookup.zr(-1937037262))
            {
                // Offset mode follows span mode exactly. It uses its own label strings and the
                // rounded LocationDefaults.Offset1 as the observed value.
                double offset = Math.Round(LocationDefaults.Offset1);
                double offsetFrom = scan.Reading05;
                double offsetTo = scan.Reading06;
                if (offsetFrom != 0.0 && offsetTo != 0.0)
                {
                    lateralOk = (offset >= offsetFrom && offset <= offsetTo);
                    if (LabelTexts2.ErrorText == StringLookup.zr(-1937005061))
                    {
                        expectedText = expectedText + StringLookup.zr(-1937036561) + offsetFrom.ToString(angleFormat) + StringLookup.zr(-1937036782) + offsetTo.ToString(angleFormat) + StringLookup.zr(-1937036649);
                    }
                    else if (LabelTexts2.ErrorText == StringLookup.zr(-1936990286))
                    {
                        expectedText = expectedText + StringLookup.zr(-1937036561) + UnitConverter.FeetToMetres(offsetFrom).ToString(angleFormat) + StringLookup.zr(-1937036744) + UnitConverter.FeetToMetres(offsetTo).ToString(angleFormat) + StringLookup.zr(-1937036630);
                    }
                }
                else if (offsetFrom != 0.0)
                {
                    lateralOk = (offset >= offsetFrom);
                    if (LabelTexts2.ErrorText == StringLookup.zr(-1937005061))
                    {
                        expectedText = expectedText + StringLookup.zr(-1937036561) + offsetFrom.ToString(angleFormat) + StringLookup.zr(-1937036649);
                    }
                    else if (LabelTexts2.ErrorText == StringLookup.zr(-1936990286))
                    {
                        expectedText = expectedText + StringLookup.zr(-1937036561) + UnitConverter.FeetToMetres(offsetFrom).ToString(angleFormat) + StringLookup.zr(-1937036630);
                    }
                }
                else if (offsetTo != 0.0)
                {
                    lateralOk = (offset <= offsetTo);
                    if (LabelTexts2.ErrorText == StringLookup.zr(-1937005061))
                    {
                        expectedText = expectedText + StringLookup.zr(-1937036767) + offsetTo.ToString(angleFormat) + StringLookup.zr(-1937036649);
                    }
                    else if (LabelTexts2.ErrorText == StringLookup.zr(-1936990286))
                    {
                        expectedText = expectedText + StringLookup.zr(-1937036767) + UnitConverter.FeetToMetres(offsetTo).ToString(angleFormat) + StringLookup.zr(-1937036630);
                    }
                }
                if (LabelTexts2.ErrorText == StringLookup.zr(-1937005061))
                {
                    currentText = currentText + StringLookup.zr(-1937036716) + offset.ToString(angleFormat) + StringLookup.zr(-1937036649);
                }
                else if (LabelTexts2.ErrorText == StringLookup.zr(-1936990286))
                {
                    currentText = currentText + StringLookup.zr(-1937036716) + UnitConverter.FeetToMetres(offset).ToString(angleFormat) + StringLookup.zr(-1937036630);
                }
            }
        }
        // Heading check. The observed value is the rounded LocationDefaults.Offset2. When the
        // ConfigState2 at the same index has Text14 equal to the selecting string, the rounded
        // Offset3 is used instead. headingLabel switches along with the value, so both texts name
        // the source.
        if (scan.IsToggle05)
        {
            headingChecked = true;
            double heading = Math.Round(LocationDefaults.Offset2);
            string headingLabel = StringLookup.zr(-1937036691);
            if (((ConfigState2)Lists.Second[index]).Text14 == StringLookup.zr(-1937036478))
            {
                heading = Math.Round(LocationDefaults.Offset3);
                headingLabel = StringLookup.zr(-1937035883);
            }
            // The window is Reading11 ± MapSettings.ZoomStep, normalised into (0, 360] with 0
            // mapped to 360. For example, target 350 with step 20 gives lower 330 and upper 370 →
            // 10. Target 20 with step 20 gives lower 0 → 360 and upper 40.
            double target = scan.Reading11;
            double lower = target - MapSettings.ZoomStep;
            double upper = target + MapSettings.ZoomStep;
            if (lower < 0.0)
            {
                lower += 360.0;
            }
            else if (lower == 0.0)
            {
                lower = 360.0;
            }
            if (upper > 360.0)
            {
                upper -= 360.0;
            }
            else if (upper == 0.0)
            {
                upper = 360.0;
            }
            // The expected text is written from the normalised bounds before the wrap logic below.
            // Any 180-degree bound that the fallback branches compute is therefore never shown.
            expectedText = expectedText + headingLabel + StringLookup.zr(-1937035897) + lower.ToString(angleFormat) + StringLookup.zr(-1937003384) + headingLabel + StringLookup.zr(-1937035854) + headingLabel + StringLookup.zr(-1937035858) + upper.ToString(angleFormat) + StringLookup.zr(-1937037031);
            // When lower > upper, the window crosses the 360/0 boundary. With both bounds nonzero,
            // the heading passes in [lower, 360] or [0, upper]. For 330..10, heading 345 and
            // heading 5 pass and 20 fails. For 360..40, the first interval admits only 360 and the
            // second covers 0..40.
            if (lower > upper)
            {
                if (lower != 0.0 && upper != 0.0)
                {
                    if (heading >= lower && heading <= 360.0)
                    {
                        headingOk = true;
                    }
                    else if (heading >= 0.0 && heading <= upper)
                    {
                        headingOk = true;
                    }
                    else
                    {
                        headingOk = false;
                    }
                }
                else if (lower != 0.0)
                {
                    // When only one bound is nonzero, the missing bound is rebuilt 180 degrees
                    // from the other and wrapped, which gives a half-circle window starting at the
                    // remaining bound.
                    upper = lower + 180.0;
                    if (upper > 360.0)
                    {
                        upper -= 360.0;
                    }
                    if (heading >= lower && heading <= 360.0)
                    {
                        headingOk = true;
                    }
                    else if (heading >= 0.0 && heading <= upper)
                    {
                        headingOk = true;
                    }
                    else
                    {
                        headingOk = false;
                    }
                }
                else if (upper != 0.0)
                {
                    lower = upper - 180.0;
                    if (lower < 0.0)
                    {
                        lower = 360.0 + lower;
                    }
                    if (heading <= upper && heading > 360.0)
                    {
                        headingOk = true;
                    }
                    else if (heading <= 360.0 && heading >= lower)
                    {
                        headingOk = true;
                    }
                    else
                    {
                        headingOk = false;
                    }
                }
            }
            else if (lower != 0.0 && upper != 0.0)
            {
                // A window that does not cross 360/0 is an inclusive range. For example, target
                // 180 with step 10 gives 170..190, so heading 175 passes and 191 fails. The
                // single-bound branches below apply when the other bound is zero.
                headingOk = (heading >= lower && heading <= upper);
            }
            else if (lower != 0.0)
            {
                headingOk = (heading >= lower);
            }
            else if (upper != 0.0)
            {
                headingOk = (heading <= upper);
            }
            // The observed heading is printed after rounding, so the text matches the value that
            // was compared.
            currentText = currentText + headingLabel + StringLookup.zr(-1937003346) + heading.ToString(angleFormat) + StringLookup.zr(-1937037031);
        }
        // Left offset check. The rounded LocationDefaults.Offset6 is tested against Reading07 and
        // Reading08. A zero bound is missing, both set gives an inclusive range, the bounds are
        // not reordered, and both zero fails the check.
        if (scan.IsToggle03)
        {
            leftOffsetChecked = true;
            double value = Math.Round(LocationDefaults.Offset6);
            double from = scan.Reading07;
            double to = scan.Reading08;
            if (from != 0.0 && to != 0.0)
            {
                leftOffsetOk = (value >= from && value <= to);
                // LabelTexts2.ButtonText chooses raw printing or UnitConverter.KnotsToKmh with
                // another suffix. The comparison never uses the converted values, and if
                // ButtonText matches neither string nothing is printed.
                if (LabelTexts2.ButtonText == StringLookup.zr(-1937005093))
                {
                    expectedText = expectedText + StringLookup.zr(-1937035826) + from.ToString(distanceFormat) + StringLookup.zr(-1937035784) + to.ToString(distanceFormat) + StringLookup.zr(-1937035806);
                }
                else if (LabelTexts2.ButtonText == StringLookup.zr(-1937036007))
                {
                    expectedText = expectedText + StringLookup.zr(-1937035826) + UnitConverter.KnotsToKmh(from).ToString(distanceFormat) + StringLookup.zr(-1937036012) + UnitConverter.KnotsToKmh(to).ToString(distanceFormat) + StringLookup.zr(-1937035969);
                }
            }
            else if (from != 0.0)
            {
                leftOffsetOk = (value >= from);
                if (LabelTexts2.ButtonText == StringLookup.zr(-1937005093))
                {
                    expectedText = expectedText + StringLookup.zr(-1937035826) + from.ToString(distanceFormat) + StringLookup.zr(-1937035806);
                }
                else if (LabelTexts2.ButtonText == StringLookup.zr(-1937036007))
                {
                    expectedText = expectedText + StringLookup.zr(-1937035826) + UnitConverter.KnotsToKmh(from).ToString(distanceFormat) + StringLookup.zr(-1937035969);
                }
            }
            else if (to != 0.0)
            {
                leftOffsetOk = (value <= to);
                if (LabelTexts2.ButtonText == StringLookup.zr(-1937005093))
                {
                    expectedText = expectedText + StringLookup.zr(-1937035989) + to.ToString(distanceFormat) + StringLookup.zr(-1937035806);
                }
                else if (LabelTexts2.ButtonText == StringLookup.zr(-1937036007))
                {
                    expectedText = expectedText + StringLookup.zr(-1937035989) + UnitConverter.KnotsToKmh(to).ToString(distanceFormat) + StringLookup.zr(-1937035969);
                }
            }
            if (LabelTexts2.ButtonText == StringLookup.zr(-1937005093))
            {
                currentText = currentText + StringLookup.zr(-1937035995) + value.ToString(distanceFormat) + StringLookup.zr(-1937035806);
            }
            else if (LabelTexts2.ButtonText == StringLookup.zr(-1937036007))
            {
                currentText = currentText + StringLookup.zr(-1937035995) + UnitConverter.KnotsToKmh(value).ToString(distanceFormat) + StringLookup.zr(-1937035969);
            }
        }
        // Right offset check. The rounded Offset7 is tested against Reading09 and Reading10 under
        // the same bound rules. LabelTexts2.CancelText chooses raw printing or
        // UnitConverter.InchTenthsToMetres for the text only.
        if (scan.IsToggle04)
        {
            rightOffsetChecked = true;
            double value = Math.Round(LocationDefaults.Offset7);
            double from = scan.Reading09;
            double to = scan.Reading10;
            if (from != 0.0 && to != 0.0)
            {
                rightOffsetOk = (value >= from && value <= to);
                if (LabelTexts2.CancelText == StringLookup.zr(-1937005097))
                {
                    expectedText = expectedText + StringLookup.zr(-1937035961) + from.ToString(distanceFormat) + StringLookup.zr(-1937035919) + to.ToString(distanceFormat) + StringLookup.zr(-1937036136);
                }
                else if (LabelTexts2.CancelText == StringLookup.zr(-1937036140))
                {
                    expectedText = expectedText + StringLookup.zr(-1937035961) + UnitConverter.InchTenthsToMetres(from).ToString(distanceFormat) + StringLookup.zr(-1937036158) + UnitConverter.InchTenthsToMetres(to).ToString(distanceFormat) + StringLookup.zr(-1937036108);
                }
            }
            else if (from != 0.0)
            {
                rightOffsetOk = (value >= from);
                if (LabelTexts2.CancelText == StringLookup.zr(-1937005097))
                {
                    expectedText = expectedText + StringLookup.zr(-1937035961) + from.ToString(distanceFormat) + StringLookup.zr(-1937036136);
                }
                else if (LabelTexts2.CancelText == StringLookup.zr(-1937036140))
                {
                    expectedText = expectedText + StringLookup.zr(-1937035961) + UnitConverter.InchTenthsToMetres(from).ToString(distanceFormat) + StringLookup.zr(-1937036108);
                }
            }
            else if (to != 0.0)
            {
                rightOffsetOk = (value <= to);
                if (LabelTexts2.CancelText == StringLookup.zr(-1937005097))
                {
                    expectedText = expectedText + StringLookup.zr(-1937036125) + to.ToString(distanceFormat) + StringLookup.zr(-1937036136);
                }
                else if (LabelTexts2.CancelText == StringLookup.zr(-1937036140))
                {
                    expectedText = expectedText + StringLookup.zr(-1937036125) + UnitConverter.InchTenthsToMetres(to).ToString(distanceFormat) + StringLookup.zr(-1937036108);
                }
            }
            if (LabelTexts2.CancelText == StringLookup.zr(-1937005097))
            {
                currentText = currentText + StringLookup.zr(-1937036067) + value.ToString(distanceFormat) + StringLookup.zr(-1937036136);
            }
            else if (LabelTexts2.CancelText == StringLookup.zr(-1937036140))
            {
                currentText = currentText + StringLookup.zr(-1937036067) + UnitConverter.InchTenthsToMetres(value).ToString(distanceFormat) + StringLookup.zr(-1937036108);
            }
        }
        // Metric checks 1 to 5 require exact double equality between the stored reading and the
        // live ProgramOptions value. There is no tolerance and no rounding, so 110.3 and
        // 110.30000001 do not match.
        if (scan.IsToggle10)
        {
            metric1Checked = true;
            metric1Ok = (scan.Reading15 == ProgramOptions.Metric1);
            expectedText = expectedText + StringLookup.zr(-1937036047) + scan.Reading15.ToString(metricFormat) + StringLookup.zr(-1937037031);
            currentText = currentText + StringLookup.zr(-1937036047) + ProgramOptions.Metric1.ToString(metricFormat) + StringLookup.zr(-1937037031);
        }
        if (scan.IsToggle11)
        {
            metric2Checked = true;
            metric2Ok = (scan.Reading16 == ProgramOptions.Metric2);
            expectedText = expectedText + StringLookup.zr(-1937036266) + scan.Reading16.ToString(metricFormat) + StringLookup.zr(-1937037031);
            currentText = currentText + StringLookup.zr(-1937036266) + ProgramOptions.Metric2.ToString(metricFormat) + StringLookup.zr(-1937037031);
        }
        if (scan.IsToggle12)
        {
            metric3Checked = true;
            metric3Ok = (scan.Reading17 == ProgramOptions.Metric3);
            expectedText = expectedText + StringLookup.zr(-1937036233) + scan.Reading17.ToString(metricFormat) + StringLookup.zr(-1937037031);
            currentText = currentText + StringLookup.zr(-1937036233) + ProgramOptions.Metric3.ToString(metricFormat) + StringLookup.zr(-1937037031);
        }
        if (scan.IsToggle13)
        {
            metric4Checked = true;
            metric4Ok = (scan.Reading18 == ProgramOptions.Metric4);
            expectedText = expectedText + StringLookup.zr(-1937036204) + scan.Reading18.ToString(metricFormat) + StringLookup.zr(-1937037031);
            currentText = currentText + StringLookup.zr(-1937036204) + ProgramOptions.Metric4.ToString(metricFormat) + StringLookup.zr(-1937037031);
        }
        if (scan.IsToggle14)
        {
            metric5Checked = true;
            metric5Ok = (scan.Reading19 == ProgramOptions.Metric5);
            expectedText = expectedText + StringLookup.zr(-1937036171) + scan.Reading19.ToString(metricFormat) + StringLookup.zr(-1937037031);
            currentText = currentText + StringLookup.zr(-1937036171) + ProgramOptions.Metric5.ToString(distanceFormat) + StringLookup.zr(-1937037031);
        }
        // Metric 6 compares Index02 with Metric6 exactly. Unlike metrics 7 to 9, neither value is
        // rounded.
        if (scan.IsToggle15)
        {
            metric6Checked = true;
            metric6Ok = (scan.Index02 == ProgramOptions.Metric6);
            expectedText = expectedText + StringLookup.zr(-1937013269) + scan.Index02.ToString(angleFormat) + StringLookup.zr(-1937037031);
            currentText = currentText + StringLookup.zr(-1937013269) + ProgramOptions.Metric6.ToString(angleFormat) + StringLookup.zr(-1937037031);
        }
        // Metrics 7 to 9 compare a stored index with the rounded live value, and treat 0 and 360
        // as equal: an index of either passes when the value rounds to 0 or to 360. For example,
        // Index03 0 with Metric7 359.6 rounds to 360 and passes.
        if (scan.IsToggle16)
        {
            metric7Checked = true;
            if (scan.Index03 == 0)
            {
                metric7Ok = (Math.Round(ProgramOptions.Metric7) == 0.0 || Math.Round(ProgramOptions.Metric7) == 360.0);
            }
            else if (scan.Index03 == 360)
            {
                metric7Ok = (Math.Round(ProgramOptions.Metric7) == 0.0 || Math.Round(ProgramOptions.Metric7) == 360.0);
            }
            else
            {
                // For any other index, equality is tested after banker's rounding. Index03 90
                // passes for Metric7 90.4, and also for 90.5, which rounds to 90. It fails for
                // 91.5, which rounds to 92.
                metric7Ok = (scan.Index03 == Math.Round(ProgramOptions.Metric7));
            }
            expectedText = expectedText + StringLookup.zr(-1937035391) + scan.Index03.ToString(angleFormat) + StringLookup.zr(-1937037031);
            // The current text prints the unrounded Metric7, although the comparison used its
            // rounded value.
            currentText = currentText + StringLookup.zr(-1937035391) + ProgramOptions.Metric7.ToString(angleFormat) + StringLookup.zr(-1937037031);
        }
        // Metric 8 repeats the metric 7 logic with Index04 and ProgramOptions.Metric8.
        if (scan.IsToggle17)
        {
            metric8Checked = true;
            if (scan.Index04 == 0)
            {
                metric8Ok = (Math.Round(ProgramOptions.Metric8) == 0.0 || Math.Round(ProgramOptions.Metric8) == 360.0);
            }
            else if (scan.Index04 == 360)
            {
                metric8Ok = (Math.Round(ProgramOptions.Metric8) == 0.0 || Math.Round(ProgramOptions.Metric8) == 360.0);
            }
            else
            {
                metric8Ok = (scan.Index04 == Math.Round(ProgramOptions.Metric8));
            }
            expectedText = expectedText + StringLookup.zr(-1937035356) + scan.Index04.ToString(angleFormat) + StringLookup.zr(-1937037031);
            currentText = currentText + StringLookup.zr(-1937035356) + ProgramOptions.Metric8.ToString(angleFormat) + StringLookup.zr(-1937037031);
        }
        // Metric 9 repeats the same logic with Index01 and ProgramOptions.Metric9, despite being
        // guarded by IsToggle06.
        if (scan.IsToggle06)
        {
            metric9Checked = true;
            if (scan.Index01 == 0)
            {
                metric9Ok = (Math.Round(ProgramOptions.Metric9) == 0.0 || Math.Round(ProgramOptions.Metric9) == 360.0);
            }
            else if (scan.Index01 == 360)
            {
                metric9Ok = (Math.Round(ProgramOptions.Metric9) == 0.0 || Math.Round(ProgramOptions.Metric9) == 360.0);
            }
            else
            {
                metric9Ok = (scan.Index01 == Math.Round(ProgramOptions.Metric9));
            }
            expectedText = expectedText + StringLookup.zr(-1937035325) + scan.Index01.ToString(angleFormat) + StringLookup.zr(-1937037031);
            currentText = currentText + StringLookup.zr(-1937035325) + ProgramOptions.Metric9.ToString(angleFormat) + StringLookup.zr(-1937037031);
        }
        // Metrics 12 to 14 reuse the heading window: target Reading12 to Reading14, width ±
        // MapSettings.ZoomStep, and the same normalisation. They compare the unrounded
        // ProgramOptions value rather than a rounded one.
        if (scan.IsToggle07)
        {
            metric12Checked = true;
            double actual = ProgramOptions.Metric12;
            double target = scan.Reading12;
            double lower = target - MapSettings.ZoomStep;
            double upper = target + MapSettings.ZoomStep;
            if (lower < 0.0)
            {
                lower += 360.0;
            }
            else if (lower == 0.0)
            {
                lower = 360.0;
            }
            if (upper > 360.0)
            {
                upper -= 360.0;
            }
            else if (upper == 0.0)
            {
                upper = 360.0;
            }
            expectedText = expectedText + StringLookup.zr(-1937035593) + lower.ToString(angleFormat) + StringLookup.zr(-1937035558) + upper.ToString(angleFormat) + StringLookup.zr(-1937037031);
            // Wrap handling matches the heading check. For example, target 0 with step 20 gives
            // lower -20 → 340 and upper 20, so actual 355 and actual 10 pass and 30 fails. The
            // fallback branches rebuild a missing bound 180 degrees away.
            if (lower > upper)
            {
                if (lower != 0.0 && upper != 0.0)
                {
                    if (actual >= lower && actual <= 360.0)
                    {
                        metric12Ok = true;
                    }
                    else if (actual >= 0.0 && actual <= upper)
                    {
                        metric12Ok = true;
                    }
                    else
                    {
                        metric12Ok = false;
                    }
                }
                else if (lower != 0.0)
                {
                    upper = lower + 180.0;
                    if (upper > 360.0)
                    {
                        upper -= 360.0;
                    }
                    if (actual >= lower && actual <= 360.0)
                    {
                        metric12Ok = true;
                    }
                    else if (actual >= 0.0 && actual <= upper)
                    {
                        metric12Ok = true;
                    }
                    else
                    {
                        metric12Ok = false;
                    }
                }
                else if (upper != 0.0)
                {
                    lower = upper - 180.0;
                    if (lower < 0.0)
                    {
                        lower = 360.0 + lower;
                    }
                    if (actual <= upper && actual > 360.0)
                    {
                        metric12Ok = true;
                    }
                    else if (actual <= 360.0 && actual >= lower)
                    {
                        metric12Ok = true;
                    }
                    else
                    {
                        metric12Ok = false;
                    }
                }
            }
            else if (lower != 0.0 && upper != 0.0)
            {
                metric12Ok = (actual >= lower && actual <= upper);
            }
            else if (lower != 0.0)
            {
                metric12Ok = (actual >= lower);
            }
            else if (upper != 0.0)
            {
                metric12Ok = (actual <= upper);
            }
            // The observed value is printed unrounded, which is also the value compared.
            currentText = currentText + StringLookup.zr(-1937035535) + actual.ToString(angleFormat) + StringLookup.zr(-1937037031);
        }
        // Metric 13 is identical to metric 12, with Reading13 as the target and
        // ProgramOptions.Metric13 as the observed value.
        if (scan.IsToggle08)
        {
            metric13Checked = true;
            double actual = ProgramOptions.Metric13;
            double target = scan.Reading13;
            double lower = target - MapSettings.ZoomStep;
            double upper = target + MapSettings.ZoomStep;
            if (lower < 0.0)
            {
                lower += 360.0;
            }
            else if (lower == 0.0)
            {
                lower = 360.0;
            }
            if (upper > 360.0)
            {
                upper -= 360.0;
            }
            else if (upper == 0.0)
            {
                upper = 360.0;
            }
            expectedText = expectedText + StringLookup.zr(-1937035768) + lower.ToString(angleFormat) + StringLookup.zr(-1937035713) + upper.ToString(angleFormat) + StringLookup.zr(-1937037031);
            if (lower > upper)
            {
                if (lower != 0.0 && upper != 0.0)
                {
                    if (actual >= lower && actual <= 360.0)
                    {
                        metric13Ok = true;
                    }
                    else if (actual >= 0.0 && actual <= upper)
                    {
                        metric13Ok = true;
                    }
                    else
                    {
                        metric13Ok = false;
                    }
                }
                else if (lower != 0.0)
                {
                    upper = lower + 180.0;
                    if (upper > 360.0)
                    {
                        upper -= 360.0;
                    }
                    if (actual >= lower && actual <= 360.0)
                    {
                        metric13Ok = true;
                    }
                    else if (actual >= 0.0 && actual <= upper)
                    {
                        metric13Ok = true;
                    }
                    else
                    {
                        metric13Ok = false;
                    }
                }
                else if (upper != 0.0)
                {
                    lower = upper - 180.0;
                    if (lower < 0.0)
                    {
                        lower = 360.0 + lower;
                    }
                    if (actual <= upper && actual > 360.0)
                    {
                        metric13Ok = true;
                    }
                    else if (actual <= 360.0 && actual >= lower)
                    {
                        metric13Ok = true;
                    }
                    else
                    {
                        metric13Ok = false;
                    }
                }
            }
            else if (lower != 0.0 && upper != 0.0)
            {
                metric13Ok = (actual >= lower && actual <= upper);
            }
            else if (lower != 0.0)
            {
                metric13Ok = (actual >= lower);
            }
            else if (upper != 0.0)
            {
                metric13Ok = (actual <= upper);
            }
            currentText = currentText + StringLookup.zr(-1937035702) + actual.ToString(angleFormat) + StringLookup.zr(-1937037031);
        }
        // Metric 14 is identical to metric 12, with Reading14 as the target and
        // ProgramOptions.Metric14 as the observed value.
        if (scan.IsToggle09)
        {
            metric14Checked = true;
            double actual = ProgramOptions.Metric14;
            double target = scan.Reading14;
            double lower = target - MapSettings.ZoomStep;
            double upper = target + MapSettings.ZoomStep;
            if (lower < 0.0)
            {
                lower += 360.0;
            }
            else if (lower == 0.0)
            {
                lower = 360.0;
            }
            if (upper > 360.0)
            {
                upper -= 360.0;
            }
            else if (upper == 0.0)
            {
                upper = 360.0;
            }
            expectedText = expectedText + StringLookup.zr(-1937035667) + lower.ToString(angleFormat) + StringLookup.zr(-1937034861) + upper.ToString(angleFormat) + StringLookup.zr(-1937037031);
            if (lower > upper)
            {
                if (lower != 0.0 && upper != 0.0)
                {
                    if (actual >= lower && actual <= 360.0)
                    {
                        metric14Ok = true;
                    }
                    else if (actual >= 0.0 && actual <= upper)
                    {
                        metric14Ok = true;
                    }
                    else
                    {
                        metric14Ok = false;
                    }
                }
                else if (lower != 0.0)
                {
                    upper = lower + 180.0;
                    if (upper > 360.0)
                    {
                        upper -= 360.0;
                    }
                    if (actual >= lower && actual <= 360.0)
                    {
                        metric14Ok = true;
                    }
                    else if (actual >= 0.0 && actual <= upper)
                    {
                        metric14Ok = true;
                    }
                    else
                    {
                        metric14Ok = false;
                    }
                }
                else if (upper != 0.0)
                {
                    lower = upper - 180.0;
                    if (lower < 0.0)
                    {
                        lower = 360.0 + lower;
                    }
                    if (actual <= upper && actual > 360.0)
                    {
                        metric14Ok = true;
                    }
                    else if (actual <= 360.0 && actual >= lower)
                    {
                        metric14Ok = true;
                    }
                    else
                    {
                        metric14Ok = false;
                    }
                }
            }
            else if (lower != 0.0 && upper != 0.0)
            {
                metric14Ok = (actual >= lower && actual <= upper);
            }
            else if (lower != 0.0)
            {
                metric14Ok = (actual >= lower);
            }
            else if (upper != 0.0)
            {
                metric14Ok = (actual <= upper);
            }
            currentText = currentText + StringLookup.zr(-1937034840) + actual.ToString(angleFormat) + StringLookup.zr(-1937037031);
        }
        // Beacon bearing check. It starts failed and passes only if a lookup succeeds and the
        // unrounded LocationDefaults.Offset2 falls inside a window around the bearing the lookup
        // returns.
        if (scan.IsToggle29)
        {
            beaconBearingChecked = true;
            beaconBearingOk = false;
            double beaconId = Convert.ToDouble(scan.Text14.Split(new char[] { '#' })[3]) / 100.0;
            double firstValue = 0.0;
            double secondValue = 0.0;
            double beaconBearing = 0.0;
            bool found = false;
            // The lookup source is chosen by exact equality of the identifier with
            // ProgramOptions.Metric3 first, then Metric4. Each source also requires its counter
            // (CountA or CountF) above zero and its name string (NameE or NameJ) non-empty. If
            // both sources match, Metric3 wins. If neither matches, no lookup runs and found stays
            // false.
            if (ProgramOptions.Metric3 == beaconId && ZeroedCounters.CountA > 0.0 && (ZeroedCounters.NameE != null && ZeroedCounters.NameE.Length > 0))
            {
                found = SqliteHelper2.TryReadScaledValues(AppPaths.DataFolder + StringLookup.zr(-1936997059), ProgramOptions.Metric3, ZeroedCounters.NameE, out firstValue, out secondValue, out beaconBearing);
            }
            else if (ProgramOptions.Metric4 == beaconId && ZeroedCounters.CountF > 0.0 && (ZeroedCounters.NameJ != null && ZeroedCounters.NameJ.Length > 0))
            {
                found = SqliteHelper2.TryReadScaledValues(AppPaths.DataFolder + StringLookup.zr(-1936997059), ProgramOptions.Metric4, ZeroedCounters.NameJ, out firstValue, out secondValue, out beaconBearing);
            }
            if (found)
            {
                double actual = LocationDefaults.Offset2;
                double target = beaconBearing;
                // This window is asymmetric: DisplayOptions.BorderWidth below the target and
                // PaddingSize above it, then normalised like the heading window. For example,
                // target 5 with BorderWidth 10 and PaddingSize 15 gives lower -5 → 355 and upper
                // 20, a window that crosses 360/0.
                double lower = target - DisplayOptions.BorderWidth;
                double upper = target + DisplayOptions.PaddingSize;
                if (lower < 0.0)
                {
                    lower += 360.0;
                }
                else if (lower == 0.0)
                {
                    lower = 360.0;
                }
                if (upper > 360.0)
                {
                    upper -= 360.0;
                }
                else if (upper == 0.0)
                {
                    upper = 360.0;
                }
                // Two segments are appended to the expected text: first the beacon identifier,
                // then the window bounds after normalisation.
                expectedText = expectedText + StringLookup.zr(-1937034803) + beaconId.ToString(metricFormat) + StringLookup.zr(-1937037031);
                expectedText = expectedText + StringLookup.zr(-1937034763) + lower.ToString(angleFormat) + StringLookup.zr(-1937034985) + upper.ToString(angleFormat) + StringLookup.zr(-1937037031);
                if (lower > upper)
                {
                    if (lower != 0.0 && upper != 0.0)
                    {
                        if (actual >= lower && actual <= 360.0)
                        {
                            beaconBearingOk = true;
                        }
                        else if (actual >= 0.0 && actual <= upper)
                        {
                            beaconBearingOk = true;
                        }
                        else
                        {
                            beaconBearingOk = false;
                        }
                    }
                    else if (lower != 0.0)
                    {
                        upper = lower + 180.0;
                        if (upper > 360.0)
                        {
                            upper -= 360.0;
                        }
                        if (actual >= lower && actual <= 360.0)
                        {
                            beaconBearingOk = true;
                        }
                        else if (actual >= 0.0 && actual <= upper)
                        {
                            beaconBearingOk = true;
                        }
                        else
                        {
                            beaconBearingOk = false;
                        }
                    }
                    else if (upper != 0.0)
                    {
                        lower = upper - 180.0;
                        if (lower < 0.0)
                        {
                            lower = 360.0 + lower;
                        }
                        if (actual <= upper && actual > 360.0)
                        {
                            beaconBearingOk = true;
                        }
                        else if (actual <= 360.0 && actual >= lower)
                        {
                            beaconBearingOk = true;
                        }
                        else
                        {
                            beaconBearingOk = false;
                        }
                    }
                }
                else if (lower != 0.0 && upper != 0.0)
                {
                    beaconBearingOk = (actual >= lower && actual <= upper);
                }
                else if (lower != 0.0)
                {
                    beaconBearingOk = (actual >= lower);
                }
                else if (upper != 0.0)
                {
                    beaconBearingOk = (actual <= upper);
                }
                currentText = currentText + StringLookup.zr(-1937035002) + actual.ToString(angleFormat) + StringLookup.zr(-1937037031);
                // On failure, and only if record.NameN contains the selecting string, the hint
                // becomes GeoMath.OffsetDirectionLabel for actual against target with
                // MapSettings.ZoomStep. This replaces the initial hint.
                if (!beaconBearingOk && record.NameN.Contains(StringLookup.zr(-1937033535)))
                {
                    hintText = GeoMath.OffsetDirectionLabel(actual, target, MapSettings.ZoomStep);
                }
            }
            else
            {
                // A failed lookup, or no matching source, fails the check. The expected text still
                // shows the identifier and beaconBearing. beaconBearing is 0 when no lookup ran,
                // and otherwise whatever the failed lookup left in its out value. Under the same
                // NameN condition, the hint is set to LabelSet.Label11.
                beaconBearingOk = false;
                expectedText = expectedText + StringLookup.zr(-1937034803) + beaconId.ToString(metricFormat) + StringLookup.zr(-1937037031);
                expectedText = expectedText + StringLookup.zr(-1937034973) + beaconBearing.ToString(angleFormat) + StringLookup.zr(-1937037031);
                currentText = currentText + StringLookup.zr(-1937034931);
                if (record.NameN.Contains(StringLookup.zr(-1937033535)))
                {
                    hintText = LabelSet.Label11;
                }
            }
        }
        // Beacon range check. It uses the same source choice as the bearing check, but each source
        // also needs a second counter, and TryLoadInterpolatedValues receives the current point
        // together with DisplayOptions.ZoomFactor and OpacityLevel.
        if (scan.IsToggle30)
        {
            beaconRangeChecked = true;
            beaconRangeOk = false;
            // Text14 is parsed as in the bearing check and throws under the same conditions.
            double beaconId = Convert.ToDouble(scan.Text14.Split(new char[] { '#' })[3]) / 100.0;
            double entryValue = 0.0;
            double upperValue = 0.0;
            double lowerValue = 0.0;
            bool found = false;
            // Here Metric3 needs both CountB and CountA above zero, and Metric4 needs both CountG
            // and CountF, in addition to a non-empty name.
            if (ProgramOptions.Metric3 == beaconId && ZeroedCounters.CountB > 0.0 && ZeroedCounters.CountA > 0.0 && (ZeroedCounters.NameE != null && ZeroedCounters.NameE.Length > 0))
            {
                found = SqliteHelper2.TryLoadInterpolatedValues(ProgramOptions.Metric3, ZeroedCounters.NameE, LocationDefaults.LatitudeA, LocationDefaults.LongitudeA, DisplayOptions.ZoomFactor, DisplayOptions.OpacityLevel, out entryValue, out upperValue, out lowerValue);
            }
            else if (ProgramOptions.Metric4 == beaconId && ZeroedCounters.CountG > 0.0 && ZeroedCounters.CountF > 0.0 && (ZeroedCounters.NameJ != null && ZeroedCounters.NameJ.Length > 0))
            {
                found = SqliteHelper2.TryLoadInterpolatedValues(ProgramOptions.Metric4, ZeroedCounters.NameJ, LocationDefaults.LatitudeA, LocationDefaults.LongitudeA, DisplayOptions.ZoomFactor, DisplayOptions.OpacityLevel, out entryValue, out upperValue, out lowerValue);
            }
            if (found)
            {
                // LocationDefaults.Span is compared unrounded against lowerValue..upperValue,
                // inclusive; the lateral check, by contrast, rounds it first. No
                // zero-means-missing rule applies here, so a returned bound of 0 is a real bound.
                double span = LocationDefaults.Span;
                double from = lowerValue;
                double to = upperValue;
                beaconRangeOk = (span >= from && span <= to);
                // ErrorText again selects raw or FeetToMetres printing for both texts. If it
                // matches neither string, the check still counts but prints nothing.
                if (LabelTexts2.ErrorText == StringLookup.zr(-1937005061))
                {
                    expectedText = expectedText + StringLookup.zr(-1937034905) + from.ToString(angleFormat) + StringLookup.zr(-1937035078) + to.ToString(angleFormat) + StringLookup.zr(-1937036649);
                    currentText = currentText + StringLookup.zr(-1937035093) + span.ToString(angleFormat) + StringLookup.zr(-1937036649);
                }
                else if (LabelTexts2.ErrorText == StringLookup.zr(-1936990286))
                {
                    expectedText = expectedText + StringLookup.zr(-1937034905) + UnitConverter.FeetToMetres(from).ToString(angleFormat) + StringLookup.zr(-1937035060) + UnitConverter.FeetToMetres(to).ToString(angleFormat) + StringLookup.zr(-1937036630);
                    currentText = currentText + StringLookup.zr(-1937035093) + UnitConverter.FeetToMetres(span).ToString(angleFormat) + StringLookup.zr(-1937036630);
                }
                // On failure with the NameN condition: if hintText still holds its initial string,
                // it becomes the threshold label. Otherwise the earlier hint is replaced by the
                // zr(-1937035854) string followed by the label.
                if (!beaconRangeOk && record.NameN.Contains(StringLookup.zr(-1937033535)))
                {
                    if (hintText == StringLookup.zr(-1937033525))
                    {
                        hintText = GeoMath.ThresholdStatusLabel(span, from, to);
                    }
                    else
                    {
                        hintText = StringLookup.zr(-1937035854) + GeoMath.ThresholdStatusLabel(span, from, to);
                    }
                }
            }
            else
            {
                // When the lookup finds nothing, the check fails. The expected text prints
                // entryValue, which is 0 unless the lookup set it, and no hint is written.
                beaconRangeOk = false;
                if (LabelTexts2.ErrorText == StringLookup.zr(-1937005061))
                {
                    expectedText = expectedText + StringLookup.zr(-1937035012) + entryValue.ToString(angleFormat) + StringLookup.zr(-1937036649);
                }
                else if (LabelTexts2.ErrorText == StringLookup.zr(-1936990286))
                {
                    expectedText = expectedText + StringLookup.zr(-1937035012) + UnitConverter.FeetToMetres(entryValue).ToString(angleFormat) + StringLookup.zr(-1937036630);
                }
                currentText = currentText + StringLookup.zr(-1937035245);
            }
        }
        // The runway bearing check runs only when LocationDefaults.Offset1 is at least
        // DisplayOptions.GridSpacing. Below that, the check is not marked checked and cannot lower
        // the result, even with its toggle on.
        if (scan.IsToggle31 && LocationDefaults.Offset1 >= DisplayOptions.GridSpacing)
        {
            runwayBearingChecked = true;
            runwayBearingOk = false;
            double runwayLatitude = 0.0;
            double runwayLongitude = 0.0;
            double runwayHeading = 0.0;
            // Text15 must hold at least two '#'-separated fields, key then name. Fewer fields
            // throws IndexOutOfRangeException.
            string[] parts = scan.Text15.Split(new char[] { '#' });
            string runwayKey = parts[0];
            string runwayName = parts[1];
            // If TryReadWithFlag returns false, runwayBearingOk stays false and no text is
            // appended, so the check fails without adding a segment to either text.
            if (SqliteHelper2.TryReadWithFlag(AppPaths.AlertsPath, runwayKey, runwayName, out runwayLatitude, out runwayLongitude, out runwayHeading))
            {
                // The observed value is GeoMath.InitialBearingDegrees from the current point to
                // the returned coordinates. It is tested against runwayHeading with the same
                // BorderWidth/PaddingSize window and wrap rules as the beacon bearing check.
                double actual = GeoMath.InitialBearingDegrees(LocationDefaults.LatitudeA, LocationDefaults.LongitudeA, runwayLatitude, runwayLongitude);
                double target = runwayHeading;
                double lower = target - DisplayOptions.BorderWidth;
                double upper = target + DisplayOptions.PaddingSize;
                if (lower < 0.0)
                {
                    lower += 360.0;
                }
                else if (lower == 0.0)
                {
                    lower = 360.0;
                }
                if (upper > 360.0)
                {
                    upper -= 360.0;
                }
                else if (upper == 0.0)
                {
                    upper = 360.0;
                }
                expectedText = expectedText + StringLookup.zr(-1937035222) + lower.ToString(angleFormat) + StringLookup.zr(-1937034985) + upper.ToString(angleFormat) + StringLookup.zr(-1937037031);
                if (lower > upper)
                {
                    if (lower != 0.0 && upper != 0.0)
                    {
                        if (actual >= lower && actual <= 360.0)
                        {
                            runwayBearingOk = true;
                        }
                        else if (actual >= 0.0 && actual <= upper)
                        {
                            runwayBearingOk = true;
                        }
                        else
                        {
                            runwayBearingOk = false;
                        }
                    }
                    else if (lower != 0.0)
                    {
                        upper = lower + 180.0;
                        if (upper > 360.0)
                        {
                            upper -= 360.0;
                        }
                        if (actual >= lower && actual <= 360.0)
                        {
                            runwayBearingOk = true;
                        }
                        else if (actual >= 0.0 && actual <= upper)
                        {
                            runwayBearingOk = true;
                        }
                        else
                        {
                            runwayBearingOk = false;
                        }
                    }
                    else if (upper != 0.0)
                    {
                        lower = upper - 180.0;
                        if (lower < 0.0)
                        {
                            lower = 360.0 + lower;
                        }
                        if (actual <= upper && actual > 360.0)
                        {
                            runwayBearingOk = true;
                        }
                        else if (actual <= 360.0 && actual >= lower)
                        {
                            runwayBearingOk = true;
                        }
                        else
                        {
                            runwayBearingOk = false;
                        }
                    }
                }
                else if (lower != 0.0 && upper != 0.0)
                {
                    runwayBearingOk = (actual >= lower && actual <= upper);
                }
                else if (lower != 0.0)
                {
                    runwayBearingOk = (actual >= lower);
                }
                else if (upper != 0.0)
                {
                    runwayBearingOk = (actual <= upper);
                }
                currentText = currentText + StringLookup.zr(-1937035002) + actual.ToString(angleFormat) + StringLookup.zr(-1937037031);
                // On failure, and only if record.TagE contains the selecting string, the hint is
                // overwritten by the direction label. Any hint written by the beacon checks is
                // discarded.
                if (!runwayBearingOk && record.TagE.Contains(StringLookup.zr(-1937033475)))
                {
                    hintText = GeoMath.OffsetDirectionLabel(actual, target, MapSettings.ZoomStep);
                }
            }
        }
        // Runway range check. It uses the same GridSpacing gate and Text15 parsing as the runway
        // bearing check. TryLoadInterpolatedValuesByName supplies the bounds, which are compared
        // inclusively with the unrounded Span. A failed lookup fails the check with no text.
        if (scan.IsToggle32 && LocationDefaults.Offset1 >= DisplayOptions.GridSpacing)
        {
            runwayRangeChecked = true;
            runwayRangeOk = false;
            double entryValue = 0.0;
            double upperValue = 0.0;
            double lowerValue = 0.0;
            string[] parts = scan.Text15.Split(new char[] { '#' });
            string runwayKey = parts[0];
            string runwayName = parts[1];
            if (SqliteHelper2.TryLoadInterpolatedValuesByName(runwayKey, runwayName, LocationDefaults.LatitudeA, LocationDefaults.LongitudeA, DisplayOptions.ZoomFactor, DisplayOptions.OpacityLevel, out entryValue, out upperValue, out lowerValue))
            {
                double span = LocationDefaults.Span;
                double from = lowerValue;
                double to = upperValue;
                runwayRangeOk = (span >= from && span <= to);
                if (LabelTexts2.ErrorText == StringLookup.zr(-1937005061))
                {
                    expectedText = expectedText + StringLookup.zr(-1937035184) + from.ToString(angleFormat) + StringLookup.zr(-1937035078) + to.ToString(angleFormat) + StringLookup.zr(-1937036649);
                    currentText = currentText + StringLookup.zr(-1937035093) + span.ToString(angleFormat) + StringLookup.zr(-1937036649);
                }
                else if (LabelTexts2.ErrorText == StringLookup.zr(-1936990286))
                {
                    expectedText = expectedText + StringLookup.zr(-1937035184) + UnitConverter.FeetToMetres(from).ToString(angleFormat) + StringLookup.zr(-1937035060) + UnitConverter.FeetToMetres(to).ToString(angleFormat) + StringLookup.zr(-1937036630);
                    currentText = currentText + StringLookup.zr(-1937035093) + UnitConverter.FeetToMetres(span).ToString(angleFormat) + StringLookup.zr(-1937036630);
                }
                // The hint follows the beacon range rule, with the condition on record.TagE: it
                // replaces the initial hint directly, or replaces an existing hint with the
                // separator string and the label.
                if (!runwayRangeOk && record.TagE.Contains(StringLookup.zr(-1937033475)))
                {
                    if (hintText == StringLookup.zr(-1937033525))
                    {
                        hintText = GeoMath.ThresholdStatusLabel(span, from, to);
                    }
                    else
                    {
                        hintText = StringLookup.zr(-1937035854) + GeoMath.ThresholdStatusLabel(span, from, to);
                    }
                }
            }
        }
        // Options 2 to 4 compare the unrounded ProgramOptions.Offset2 to Offset4 against the pairs
        // Reading23–24, Reading25–26 and Reading27–28. A zero bound is missing, ranges are
        // inclusive, bounds are not reordered, and both zero fails the check.
        if (scan.IsToggle33)
        {
            option2Checked = true;
            double value = ProgramOptions.Offset2;
            double from = scan.Reading23;
            double to = scan.Reading24;
            // For example, with from 2 and to 8 a value of 8 passes and 8.1 fails. With from 0 and
            // to 8, any value up to 8 passes, including negative values.
            if (from != 0.0 && to != 0.0)
            {
                option2Ok = (value >= from && value <= to);
                expectedText = expectedText + StringLookup.zr(-1937035159) + from.ToString(distanceFormat) + StringLookup.zr(-1937034343) + to.ToString(distanceFormat) + StringLookup.zr(-1937034367);
            }
            else if (from != 0.0)
            {
                option2Ok = (value >= from);
                expectedText = expectedText + StringLookup.zr(-1937035159) + from.ToString(distanceFormat) + StringLookup.zr(-1937034367);
            }
            else if (to != 0.0)
            {
                option2Ok = (value <= to);
                expectedText = expectedText + StringLookup.zr(-1937034308) + to.ToString(distanceFormat) + StringLookup.zr(-1937034367);
            }
            // The observed value is always appended, even when both bounds are zero and nothing
            // was added to the expected text.
            currentText = currentText + StringLookup.zr(-1937034324) + value.ToString(distanceFormat) + StringLookup.zr(-1937034367);
        }
        // Option 3 follows the option 2 rules, with ProgramOptions.Offset3 and
        // Reading25..Reading26.
        if (scan.IsToggle34)
        {
            option3Checked = true;
            double value = ProgramOptions.Offset3;
            double from = scan.Reading25;
            double to = scan.Reading26;
            if (from != 0.0 && to != 0.0)
            {
                option3Ok = (value >= from && value <= to);
                expectedText = expectedText + StringLookup.zr(-1937034295) + from.ToString(distanceFormat) + StringLookup.zr(-1937034248) + to.ToString(distanceFormat) + StringLookup.zr(-1937034367);
            }
            else if (from != 0.0)
            {
                option3Ok = (value >= from);
                expectedText = expectedText + StringLookup.zr(-1937034295) + from.ToString(distanceFormat) + StringLookup.zr(-1937034367);
            }
            else if (to != 0.0)
            {
                option3Ok = (value <= to);
                expectedText = expectedText + StringLookup.zr(-1937034269) + to.ToString(distanceFormat) + StringLookup.zr(-1937034367);
            }
            currentText = currentText + StringLookup.zr(-1937034478) + value.ToString(distanceFormat) + StringLookup.zr(-1937034367);
        }
        // Option 4 follows the option 2 rules, with ProgramOptions.Offset4 and
        // Reading27..Reading28.
        if (scan.IsToggle35)
        {
            option4Checked = true;
            double value = ProgramOptions.Offset4;
            double from = scan.Reading27;
            double to = scan.Reading28;
            if (from != 0.0 && to != 0.0)
            {
                option4Ok = (value >= from && value <= to);
                expectedText = expectedText + StringLookup.zr(-1937034439) + from.ToString(distanceFormat) + StringLookup.zr(-1937034453) + to.ToString(distanceFormat) + StringLookup.zr(-1937034367);
            }
            else if (from != 0.0)
            {
                option4Ok = (value >= from);
                expectedText = expectedText + StringLookup.zr(-1937034439) + from.ToString(distanceFormat) + StringLookup.zr(-1937034367);
            }
            else if (to != 0.0)
            {
                option4Ok = (value <= to);
                expectedText = expectedText + StringLookup.zr(-1937034403) + to.ToString(distanceFormat) + StringLookup.zr(-1937034367);
            }
            currentText = currentText + StringLookup.zr(-1937034417) + value.ToString(distanceFormat) + StringLookup.zr(-1937034367);
        }
        // Options 5, 6, 7 and 1 follow the same bound rules but take their bounds from Index06 to
        // Index13. They share a suffix string that differs from the one used by options 2 to 4.
        if (scan.IsToggle19)
        {
            option5Checked = true;
            double value = ProgramOptions.Offset5;
            double from = scan.Index06;
            double to = scan.Index07;
            if (from != 0.0 && to != 0.0)
            {
                option5Ok = (value >= from && value <= to);
                expectedText = expectedText + StringLookup.zr(-1937034380) + from.ToString(distanceFormat) + StringLookup.zr(-1937034597) + to.ToString(distanceFormat) + StringLookup.zr(-1937034624);
            }
            else if (from != 0.0)
            {
                option5Ok = (value >= from);
                expectedText = expectedText + StringLookup.zr(-1937034380) + from.ToString(distanceFormat) + StringLookup.zr(-1937034624);
            }
            else if (to != 0.0)
            {
                option5Ok = (value <= to);
                expectedText = expectedText + StringLookup.zr(-1937034567) + to.ToString(distanceFormat) + StringLookup.zr(-1937034624);
            }
            currentText = currentText + StringLookup.zr(-1937034580) + value.ToString(distanceFormat) + StringLookup.zr(-1937034624);
        }
        if (scan.IsToggle20)
        {
            option6Checked = true;
            double value = ProgramOptions.Offset6;
            double from = scan.Index08;
            double to = scan.Index09;
            if (from != 0.0 && to != 0.0)
            {
                option6Ok = (value >= from && value <= to);
                expectedText = expectedText + StringLookup.zr(-1937034557) + from.ToString(distanceFormat) + StringLookup.zr(-1937034510) + to.ToString(distanceFormat) + StringLookup.zr(-1937034624);
            }
            else if (from != 0.0)
            {
                option6Ok = (value >= from);
                expectedText = expectedText + StringLookup.zr(-1937034557) + from.ToString(distanceFormat) + StringLookup.zr(-1937034624);
            }
            else if (to != 0.0)
            {
                option6Ok = (value <= to);
                expectedText = expectedText + StringLookup.zr(-1937034521) + to.ToString(distanceFormat) + StringLookup.zr(-1937034624);
            }
            currentText = currentText + StringLookup.zr(-1937034730) + value.ToString(distanceFormat) + StringLookup.zr(-1937034624);
        }
        if (scan.IsToggle21)
        {
            option7Checked = true;
            double value = ProgramOptions.Offset7;
            double from = scan.Index10;
            double to = scan.Index11;
            if (from != 0.0 && to != 0.0)
            {
                option7Ok = (value >= from && value <= to);
                expectedText = expectedText + StringLookup.zr(-1937034691) + from.ToString(distanceFormat) + StringLookup.zr(-1937034717) + to.ToString(distanceFormat) + StringLookup.zr(-1937034624);
            }
            else if (from != 0.0)
            {
                option7Ok = (value >= from);
                expectedText = expectedText + StringLookup.zr(-1937034691) + from.ToString(distanceFormat) + StringLookup.zr(-1937034624);
            }
            else if (to != 0.0)
            {
                option7Ok = (value <= to);
                expectedText = expectedText + StringLookup.zr(-1937034677) + to.ToString(distanceFormat) + StringLookup.zr(-1937034624);
            }
            currentText = currentText + StringLookup.zr(-1937034631) + value.ToString(distanceFormat) + StringLookup.zr(-1937034624);
        }
        // Option 1 is evaluated after option 7. The order only affects where its segments appear
        // in the texts, not the result.
        if (scan.IsToggle23)
        {
            option1Checked = true;
            double value = ProgramOptions.Offset1;
            double from = scan.Index12;
            double to = scan.Index13;
            if (from != 0.0 && to != 0.0)
            {
                option1Ok = (value >= from && value <= to);
                expectedText = expectedText + StringLookup.zr(-1937033826) + from.ToString(distanceFormat) + StringLookup.zr(-1937033842) + to.ToString(distanceFormat) + StringLookup.zr(-1937034624);
            }
            else if (from != 0.0)
            {
                option1Ok = (value >= from);
                expectedText = expectedText + StringLookup.zr(-1937033826) + from.ToString(distanceFormat) + StringLookup.zr(-1937034624);
            }
            else if (to != 0.0)
            {
                option1Ok = (value <= to);
                expectedText = expectedText + StringLookup.zr(-1937033808) + to.ToString(distanceFormat) + StringLookup.zr(-1937034624);
            }
            currentText = currentText + StringLookup.zr(-1937033824) + value.ToString(distanceFormat) + StringLookup.zr(-1937034624);
        }
        // Mode check. ProgramOptions.Mode4 of 2, 0 or 1 gets its own label, and any other value
        // prints an empty label. Text08 requires either mode 0 or mode 2, so Mode4 == 1 never
        // passes. A Text08 matching neither string fails the check but still prints the current
        // mode.
        if (scan.IsToggle22)
        {
            modeSideChecked = true;
            bool modeTwo = ProgramOptions.Mode4 == 2;
            bool modeZero = ProgramOptions.Mode4 == 0;
            bool modeOne = ProgramOptions.Mode4 == 1;
            string modeLabel = string.Empty;
            modeSideOk = false;
            if (modeTwo)
            {
                modeLabel = StringLookup.zr(-1937033779);
            }
            else if (modeZero)
            {
                modeLabel = StringLookup.zr(-1937033737);
            }
            else if (modeOne)
            {
                modeLabel = StringLookup.zr(-1937033755);
            }
            if (scan.Text08 == StringLookup.zr(-1937033981))
            {
                expectedText = expectedText + StringLookup.zr(-1937033925);
                modeSideOk = modeZero;
            }
            else if (scan.Text08 == StringLookup.zr(-1937005279))
            {
                expectedText = expectedText + StringLookup.zr(-1937033939);
                modeSideOk = modeTwo;
            }
            currentText = currentText + StringLookup.zr(-1937033899) + modeLabel + StringLookup.zr(-1937037031);
        }
        // Count1 check. A Count1 of 1 or 0 gets a label. Text09 requires either 0 or 1. Any other
        // Count1 value, or a Text09 that matches neither string, fails the check.
        if (scan.IsToggle24)
        {
            count1SideChecked = true;
            bool isOne = ProgramOptions.Count1 == 1;
            bool isZero = ProgramOptions.Count1 == 0;
            string sideLabel = string.Empty;
            count1SideOk = false;
            if (isOne)
            {
                sideLabel = StringLookup.zr(-1937033888);
            }
            else if (isZero)
            {
                sideLabel = StringLookup.zr(-1937034090);
            }
            if (scan.Text09 == StringLookup.zr(-1937005210))
            {
                expectedText = expectedText + StringLookup.zr(-1937034054);
                count1SideOk = isZero;
            }
            else if (scan.Text09 == StringLookup.zr(-1937005202))
            {
                expectedText = expectedText + StringLookup.zr(-1937034077);
                count1SideOk = isOne;
            }
            currentText = currentText + StringLookup.zr(-1937034037) + sideLabel + StringLookup.zr(-1937037031);
        }
        // Count2 follows the Count1 logic with ProgramOptions.Count2, Text10 and its own label
        // strings.
        if (scan.IsToggle25)
        {
            count2SideChecked = true;
            bool isOne = ProgramOptions.Count2 == 1;
            bool isZero = ProgramOptions.Count2 == 0;
            string sideLabel = string.Empty;
            count2SideOk = false;
            if (isOne)
            {
                sideLabel = StringLookup.zr(-1937033888);
            }
            else if (isZero)
            {
                sideLabel = StringLookup.zr(-1937034090);
            }
            if (scan.Text10 == StringLookup.zr(-1937005210))
            {
                expectedText = expectedText + StringLookup.zr(-1937034214);
                count2SideOk = isZero;
            }
            else if (scan.Text10 == StringLookup.zr(-1937005202))
            {
                expectedText = expectedText + StringLookup.zr(-1937034225);
                count2SideOk = isOne;
            }
            currentText = currentText + StringLookup.zr(-1937034189) + sideLabel + StringLookup.zr(-1937037031);
        }
        // Count3 follows the same logic with ProgramOptions.Count3 and Text12.
        if (scan.IsToggle27)
        {
            count3SideChecked = true;
            bool isOne = ProgramOptions.Count3 == 1;
            bool isZero = ProgramOptions.Count3 == 0;
            string sideLabel = string.Empty;
            count3SideOk = false;
            if (isOne)
            {
                sideLabel = StringLookup.zr(-1937033888);
            }
            else if (isZero)
            {
                sideLabel = StringLookup.zr(-1937034090);
            }
            if (scan.Text12 == StringLookup.zr(-1937005210))
            {
                expectedText = expectedText + StringLookup.zr(-1937034166);
                count3SideOk = isZero;
            }
            else if (scan.Text12 == StringLookup.zr(-1937005202))
            {
                expectedText = expectedText + StringLookup.zr(-1937034126);
                count3SideOk = isOne;
            }
            currentText = currentText + StringLookup.zr(-1937034139) + sideLabel + StringLookup.zr(-1937037031);
        }
        // The Count5 check, guarded by IsToggle28, runs before the Count4 check, so its segments
        // come before Count4's in the texts. The result does not depend on this order.
        if (scan.IsToggle28)
        {
            count5SideChecked = true;
            bool isOne = ProgramOptions.Count5 == 1;
            bool isZero = ProgramOptions.Count5 == 0;
            string sideLabel = string.Empty;
            count5SideOk = false;
            if (isOne)
            {
                sideLabel = StringLookup.zr(-1937033888);
            }
            else if (isZero)
            {
                sideLabel = StringLookup.zr(-1937034090);
            }
            if (scan.Text13 == StringLookup.zr(-1937005210))
            {
                expectedText = expectedText + StringLookup.zr(-1937033290);
                count5SideOk = isZero;
            }
            else if (scan.Text13 == StringLookup.zr(-1937005202))
            {
                expectedText = expectedText + StringLookup.zr(-1937033256);
                count5SideOk = isOne;
            }
            currentText = currentText + StringLookup.zr(-1937033267) + sideLabel + StringLookup.zr(-1937037031);
        }
        // The Count4 check reads Text11 and ProgramOptions.Count4 under IsToggle26, with the same
        // zero-or-one rule.
        if (scan.IsToggle26)
        {
            count4SideChecked = true;
            bool isOne = ProgramOptions.Count4 == 1;
            bool isZero = ProgramOptions.Count4 == 0;
            string sideLabel = string.Empty;
            count4SideOk = false;
            if (isOne)
            {
                sideLabel = StringLookup.zr(-1937033888);
            }
            else if (isZero)
            {
                sideLabel = StringLookup.zr(-1937034090);
            }
            if (scan.Text11 == StringLookup.zr(-1937005210))
            {
                expectedText = expectedText + StringLookup.zr(-1937033446);
                count4SideOk = isZero;
            }
            else if (scan.Text11 == StringLookup.zr(-1937005202))
            {
                expectedText = expectedText + StringLookup.zr(-1937033461);
                count4SideOk = isOne;
            }
            currentText = currentText + StringLookup.zr(-1937033413) + sideLabel + StringLookup.zr(-1937037031);
        }
        // Every Checked/Ok pair is inspected, with no early exit. Any enabled check that did not
        // pass lowers result, and a disabled check never does.
        if (positionChecked && !positionOk)
        {
            result = false;
        }
        if (lateralChecked && !lateralOk)
        {
            result = false;
        }
        if (headingChecked && !headingOk)
        {
            result = false;
        }
        if (leftOffsetChecked && !leftOffsetOk)
        {
            result = false;
        }
        if (rightOffsetChecked && !rightOffsetOk)
        {
            result = false;
        }
        if (metric1Checked && !metric1Ok)
        {
            result = false;
        }
        if (metric2Checked && !metric2Ok)
        {
            result = false;
        }
        if (metric3Checked && !metric3Ok)
        {
            result = false;
        }
        if (metric4Checked && !metric4Ok)
        {
            result = false;
        }
        if (metric5Checked && !metric5Ok)
        {
            result = false;
        }
        if (metric6Checked && !metric6Ok)
        {
            result = false;
        }
        if (metric7Checked && !metric7Ok)
        {
            result = false;
        }
        if (metric8Checked && !metric8Ok)
        {
            result = false;
        }
        if (metric9Checked && !metric9Ok)
        {
            result = false;
        }
        if (geofenceChecked && !geofenceOk)
        {
            result = false;
        }
        if (metric12Checked && !metric12Ok)
        {
            result = false;
        }
        if (metric13Checked && !metric13Ok)
        {
            result = false;
        }
        if (metric14Checked && !metric14Ok)
        {
            result = false;
        }
        if (beaconBearingChecked && !beaconBearingOk)
        {
            result = false;
        }
        if (beaconRangeChecked && !beaconRangeOk)
        {
            result = false;
        }
        if (runwayBearingChecked && !runwayBearingOk)
        {
            result = false;
        }
        if (runwayRangeChecked && !runwayRangeOk)
        {
            result = false;
        }
        if (option2Checked && !option2Ok)
        {
            result = false;
        }
        if (option3Checked && !option3Ok)
        {
            result = false;
        }
        if (option4Checked && !option4Ok)
        {
            result = false;
        }
        if (option5Checked && !option5Ok)
        {
            result = false;
        }
        if (option6Checked && !option6Ok)
        {
            result = false;
        }
        if (option7Checked && !option7Ok)
        {
            result = false;
        }
        if (modeSideChecked && !modeSideOk)
        {
            result = false;
        }
        if (option1Checked && !option1Ok)
        {
            result = false;
        }
        if (count1SideChecked && !count1SideOk)
        {
            result = false;
        }
        if (count2SideChecked && !count2SideOk)
        {
            result = false;
        }
        if (count3SideChecked && !count3SideOk)
        {
            result = false;
        }
        if (count4SideChecked && !count4SideOk)
        {
            result = false;
        }
        if (count5SideChecked && !count5SideOk)
        {
            result = false;
        }
        // True only when no enabled check failed, which includes the case where no toggle was on.
        return result;
    }
}
