/*
 * Builds text status messages from the shared SensorDefaults, Tunables and RuntimeOptions values
 * and sends them through UdpSender3. On each refresh tick it also rebuilds the window title and
 * enables or hides controls based on ToggleState. The three status builders first choose a base
 * elevation: the nearest entry in the data file, a named entry, or zero. They add each threshold
 * offset to that base before converting it with FeetToMetres. Fields are joined in a fixed order,
 * so that order is the message layout. Several senders pause the calling thread between messages,
 * and the tick handler both reads and clears ToggleState.IsChecked, so later checks in the same
 * tick see the cleared value.
 */
using System;
using System.Windows.Forms;

public sealed partial class InstrumentForm : System.Windows.Forms.Form
{
    //Get the elevation of the current selected airfield.
    private double ReadSummaryAmount()
    {
        // Only the third number from the lookup is returned; the name, code and the other three
        // numbers are filled by the call but discarded.
        double first = 0;
        double second = 0;
        double third = 0;
        double fourth = 0;
        string name = string.Empty;
        string code = string.Empty;
        // The lookup gets the path built from AppPaths.DataFolder plus a fixed suffix, the
        // LatitudeA/LongitudeA position and the ShowHints setting. BuildReport passes the same
        // arguments, so both see the same entry for the same settings.
        SqliteHelper2.FindNearestEntry(AppPaths.DataFolder + StringLookup.zr(-1936997059), LocationDefaults.LatitudeA, LocationDefaults.LongitudeA, UiSettings.ShowHints, out name, out code, out first, out second, out third, out fourth);
        return third;
    }

    /// <summary>
    /// Reads the entry stored under key from the same data file and returns only the third of its
    /// three values; the other two are discarded.
    /// </summary>
    private double ReadAmountFor(string key)
    {
        double first = 0;
        double second = 0;
        double third = 0;
        SqliteHelper2.TryReadThreeValues(AppPaths.DataFolder + StringLookup.zr(-1936997059), key, out first, out second, out third);
        return third;
    }

    /// <summary>
    /// Uses the same nearest-entry lookup as ReadSummaryAmount and hands the third value back
    /// through amount. It also returns text made of the entry name, a fixed separator, the value in
    /// a fixed format and a closing text.
    /// </summary>
    private string BuildReport(out double amount)
    {
        double value;
        string name;
        double first = 0;
        double second = 0;
        value = 0;
        double fourth = 0;
        name = string.Empty;
        string code = string.Empty;
        SqliteHelper2.FindNearestEntry(AppPaths.DataFolder + StringLookup.zr(-1936997059), LocationDefaults.LatitudeA, LocationDefaults.LongitudeA, UiSettings.ShowHints, out name, out code, out first, out second, out value, out fourth);
        amount = value;
        return name + StringLookup.zr(-1937041054) + value.ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937041253);
    }

    /// <summary>
    /// Builds one line of fields from SensorDefaults, each separated by the same fixed text. It
    /// sends the line prefixed by MessageTexts.Text46 and a fixed text, while SendSummaryStatus and
    /// SendExtendedStatus use Text47.
    /// </summary>
    private void SendFullStatus()
    {
        string text, message, condition;
        double rounded, remainder;
        int value;

        double elevation = 0;
        // Base elevation choice: the first branch takes the nearest entry, the second reads the
        // entry named by LabelDateFormat, and the third forces 0. Any other LabelTimeFormat also
        // leaves elevation at 0.
        if (SensorDefaults.LabelTimeFormat == StringLookup.zr(-1936990935) && SensorDefaults.LabelDateFormat == StringLookup.zr(-1936990728))
        {
            elevation = ReadSummaryAmount();
        }
        else if (SensorDefaults.LabelTimeFormat == StringLookup.zr(-1936990935) && SensorDefaults.LabelDateFormat != StringLookup.zr(-1936990728))
        {
            // LabelDateFormat is used as the lookup key here, so that entry's third value becomes
            // the base.
            elevation = ReadAmountFor(SensorDefaults.LabelDateFormat);
        }
        else if (SensorDefaults.LabelTimeFormat == StringLookup.zr(-1936990782))
        {
            elevation = 0;
        }

        string levelText;
        // Both levels are offsets from the base: with elevation 1200 and ThresholdHigh 3000,
        // highLevel is 4200 before FeetToMetres. Convert.ToInt32 then rounds the metres to a whole
        // number, with halves going to the even number.
        double lowLevel = elevation + SensorDefaults.ThresholdLow;
        double highLevel = elevation + SensorDefaults.ThresholdHigh;
        // message starts from a fixed header, and levelText is the high level in whole metres
        // written with a fixed format.
        message = StringLookup.zr(-1937041263);
        value = System.Convert.ToInt32(UnitConverter.FeetToMetres(highLevel));
        levelText = value.ToString(StringLookup.zr(-1937041276));
        text = StringLookup.zr(-1937014568);
        // StepD is bucketed as above 0 and below 4, above 3 and below 7, above 6 and below 9, and
        // above 8. A value of 0 or below keeps the default set just before.
        if (SensorDefaults.StepD > 0 && SensorDefaults.StepD < 4) text = StringLookup.zr(-1937033610);
        else if (SensorDefaults.StepD > 3 && SensorDefaults.StepD < 7) text = StringLookup.zr(-1937036478);
        else if (SensorDefaults.StepD > 6 && SensorDefaults.StepD < 9) text = StringLookup.zr(-1937042467);
        else if (SensorDefaults.StepD > 8) text = StringLookup.zr(-1937033490);
        string suffix = StringLookup.zr(-1937042496);
        // The OffsetE ranges are open at both ends, so 0 or below and exactly 10, 40 or 70 match
        // no branch. Those values keep the initial suffix, which equals the first branch's value.
        if (SensorDefaults.OffsetE > 0 && SensorDefaults.OffsetE < 10) suffix = StringLookup.zr(-1937042496);
        else if (SensorDefaults.OffsetE > 10 && SensorDefaults.OffsetE < 40) suffix = StringLookup.zr(-1937036478);
        else if (SensorDefaults.OffsetE > 40 && SensorDefaults.OffsetE < 70) suffix = StringLookup.zr(-1937033490);
        else if (SensorDefaults.OffsetE > 70) suffix = StringLookup.zr(-1937038361);
        // When OffsetD is 0, its field and the separator before it are left out; otherwise it goes
        // between StepC and the level text.
        if (SensorDefaults.OffsetD == 0)
        {
            message = message + StringLookup.zr(-1937003384) + System.Convert.ToInt32(SensorDefaults.CycleC).ToString(StringLookup.zr(-1937047089)) + System.Convert.ToInt32(SensorDefaults.StepC).ToString(StringLookup.zr(-1937041219)) + StringLookup.zr(-1937041238) + levelText + text + suffix;
        }
        else
        {
            message = message + StringLookup.zr(-1937003384) + System.Convert.ToInt32(SensorDefaults.CycleC).ToString(StringLookup.zr(-1937047089)) + System.Convert.ToInt32(SensorDefaults.StepC).ToString(StringLookup.zr(-1937041219)) + StringLookup.zr(-1937042496) + System.Convert.ToInt32(SensorDefaults.OffsetD).ToString(StringLookup.zr(-1937041219)) + StringLookup.zr(-1937041238) + levelText + text + suffix;
        }
        // text and condition are reused for the next two fields, so they are cleared first,
        // because the branches below may leave them unset.
        text = string.Empty;
        condition = string.Empty;
        // Rounds TemperatureHigh to the nearest eighth: 2.3 × 8 = 18.4 rounds to 18, giving 2.25.
        // Ties go to the even count, so 0.0625 × 8 = 0.5 gives 0. Since rounded is then an exact
        // multiple of 0.125, the equality tests below compare exactly.
        rounded = System.Math.Round(SensorDefaults.TemperatureHigh * 8, MidpointRounding.ToEven) / 8;
        // Negative values match none of the branches and leave text empty. Positive values below
        // 0.125 round to 0 or 0.125 and so always land in a branch.
        if (rounded == 0)
        {
            text = StringLookup.zr(-1937041247);
        }
        else if (rounded >= 0.125 && rounded < 1)
        {
            if (rounded == 0.125)
            {
                text = StringLookup.zr(-1937041185);
            }
            else if (rounded == 0.25)
            {
                text = StringLookup.zr(-1937041205);
            }
            else if (rounded == 0.375)
            {
                text = StringLookup.zr(-1937041209);
            }
            else if (rounded == 0.5)
            {
                text = StringLookup.zr(-1937041165);
            }
            else if (rounded == 0.625)
            {
                text = StringLookup.zr(-1937041169);
            }
            else if (rounded == 0.75)
            {
                text = StringLookup.zr(-1937041381);
            }
            else if (rounded == 0.875)
            {
                text = StringLookup.zr(-1937041385);
            }
        }
        else if (rounded >= 1)
        {
            // Exactly 10 is replaced by 9.75, so it is written as the whole part 9 followed by the
            // 0.75 text rather than as a whole number.
            if (rounded == 10)
                rounded = 9.75;
            // Whole numbers get a single trailing text. Otherwise the whole part, a separator and
            // the fraction text are joined: 3.375 gives 3, the separator and the same 0.375 text
            // used for values below 1.
            if ((int)rounded == rounded)
            {
                value = System.Convert.ToInt32(rounded);
                text = value.ToString(StringLookup.zr(-1937005279)) + StringLookup.zr(-1937041405);
            }
            else
            {
                // Math.Floor before Convert.ToInt32 keeps the whole part from rounding up; without
                // it, 3.75 would become 4.
                value = System.Convert.ToInt32(Math.Floor(rounded));
                text = value.ToString(StringLookup.zr(-1937005279)) + StringLookup.zr(-1937003384);
                // Because rounded is an exact eighth, the fraction is one of the seven values
                // tested below, so one test always matches.
                remainder = rounded - (int)rounded;
                if (remainder == 0.125)
                {
                    text = text + StringLookup.zr(-1937041185);
                }
                else if (remainder == 0.25)
                {
                    text = text + StringLookup.zr(-1937041205);
                }
                else if (remainder == 0.375)
                {
                    text = text + StringLookup.zr(-1937041209);
                }
                else if (remainder == 0.5)
                {
                    text = text + StringLookup.zr(-1937041165);
                }
                else if (remainder == 0.625)
                {
                    text = text + StringLookup.zr(-1937041169);
                }
                else if (remainder == 0.75)
                {
                    text = text + StringLookup.zr(-1937041381);
                }
                else if (remainder == 0.875)
                {
                    text = text + StringLookup.zr(-1937041385);
                }
            }
        }
        message = message + StringLookup.zr(-1937003384) + text;
        // The condition field is built only when LabelName differs from one fixed value.
        // LabelUnits picks the base text, and a LabelUnits that matches no branch leaves it empty.
        if (SensorDefaults.LabelName != StringLookup.zr(-1937006004))
        {
            if (SensorDefaults.LabelUnits == StringLookup.zr(-1937005160))
            {
                condition = StringLookup.zr(-1937041352);
            }
            else if (SensorDefaults.LabelUnits == StringLookup.zr(-1937005164))
            {
                condition = string.Empty;
            }
            else if (SensorDefaults.LabelUnits == StringLookup.zr(-1937005177))
            {
                condition = StringLookup.zr(-1937041360);
            }
            // AlarmLatched appends its marker after the units part, whatever LabelUnits matched,
            // and LabelName then adds one of three endings.
            if (SensorDefaults.AlarmLatched)
            {
                condition = condition + StringLookup.zr(-1937041368);
            }
            if (SensorDefaults.LabelName == StringLookup.zr(-1937005957))
            {
                condition = condition + StringLookup.zr(-1937041375);
            }
            else if (SensorDefaults.LabelName == StringLookup.zr(-1937005962))
            {
                condition = condition + StringLookup.zr(-1937041314);
            }
            else if (SensorDefaults.LabelName == StringLookup.zr(-1937005971))
            {
                condition = condition + StringLookup.zr(-1937041321);
            }
        }
        else
        {
            condition = string.Empty;
        }
        message = message + StringLookup.zr(-1937003384) + condition;
        // The final fields are ThresholdBase, DisplayUnitA, and lowLevel in hundreds rounded half
        // to even (3450 / 100 = 34.5 becomes 34). They are followed by WindLimit and HumidityLimit
        // with fixed texts between them, and PressureReference scaled by a fixed factor and
        // rounded to an int.
        message = message + StringLookup.zr(-1937003384) + System.Convert.ToInt32(SensorDefaults.ThresholdBase).ToString(StringLookup.zr(-1937041332)) + SensorDefaults.DisplayUnitA + System.Convert.ToInt32(lowLevel / 100).ToString(StringLookup.zr(-1937047089)) + StringLookup.zr(-1937003384) + SensorDefaults.WindLimit.ToString(StringLookup.zr(-1937005419)) + StringLookup.zr(-1937041113) + SensorDefaults.HumidityLimit.ToString(StringLookup.zr(-1937005419)) + StringLookup.zr(-1937041339) + System.Convert.ToInt32(SensorDefaults.PressureReference * 33.86389923095703).ToString(StringLookup.zr(-1937041276));
        // IsSelected is set before the send; SendStatusWithCounts clears it again.
        ToggleState.IsSelected = true;

        UdpSender3.SendMessage(MessageTexts.Text46 + StringLookup.zr(-1937031189) + message);
    }

    /// <summary>
    /// Sends the temperature, wind, humidity and pressure fields, a condition code, the low and
    /// high levels, and the step and offset values as one line. Each field is followed by the same
    /// separator except the last.
    /// </summary>
    private void SendSummaryStatus()
    {
        string message, condition;
        double elevation = 0;
        // The nearest entry is read up front; of the branches below, only the first uses it.
        double airfieldElevation = ReadSummaryAmount();
        if (SensorDefaults.LabelTimeFormat == StringLookup.zr(-1936990935) && SensorDefaults.LabelDateFormat == StringLookup.zr(-1936990728))
        {
            elevation = airfieldElevation;
        }
        else if (SensorDefaults.LabelTimeFormat == StringLookup.zr(-1936990935) && SensorDefaults.LabelDateFormat != StringLookup.zr(-1936990728))
        {
            elevation = ReadAmountFor(SensorDefaults.LabelDateFormat);
        }
        else if (SensorDefaults.LabelTimeFormat == StringLookup.zr(-1936990782))
        {
            elevation = 0;
        }
        double lowLevel = elevation + SensorDefaults.ThresholdLow;
        double highLevel = elevation + SensorDefaults.ThresholdHigh;
        message = string.Empty;
        // TemperatureHigh is converted with NauticalMilesToMetres here, while SendFullStatus
        // writes it in eighths instead.
        message = message + UnitConverter.NauticalMilesToMetres(SensorDefaults.TemperatureHigh).ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310);
        message = message + SensorDefaults.WindLimit.ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310);
        message = message + SensorDefaults.HumidityLimit.ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310);
        message = message + SensorDefaults.PressureReference.ToString(StringLookup.zr(-1937005261)) + StringLookup.zr(-1937005310);
        // condition starts at a default that is kept when LabelName equals the excluded value or
        // LabelUnits matches no branch. The alarm part appended below is either a marker or that
        // same default text.
        condition = StringLookup.zr(-1937041294);
        if (SensorDefaults.LabelName != StringLookup.zr(-1937006004))
        {
            if (SensorDefaults.LabelUnits == StringLookup.zr(-1937005160))
            {
                condition = StringLookup.zr(-1937041301);
            }
            else if (SensorDefaults.LabelUnits == StringLookup.zr(-1937005164))
            {
                condition = StringLookup.zr(-1937041311);
            }
            else if (SensorDefaults.LabelUnits == StringLookup.zr(-1937005177))
            {
                condition = StringLookup.zr(-1937040481);
            }
        }
        if (SensorDefaults.AlarmLatched)
        {
            condition = condition + StringLookup.zr(-1937040491);
        }
        else
        {
            condition = condition + StringLookup.zr(-1937041294);
        }
        // No separator is added after condition, so its parts sit directly before the low level
        // field.
        message = message + condition;
        message = message + UnitConverter.FeetToMetres(lowLevel).ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310);
        message = message + UnitConverter.FeetToMetres(highLevel).ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310);
        // DisplayLabelA adds one code with no separator after it. A value matching none of the
        // five adds nothing, which puts CycleC directly after the high level field.
        if (SensorDefaults.DisplayLabelA == StringLookup.zr(-1936990764))
        {
            message = message + StringLookup.zr(-1937041294);
        }
        else if (SensorDefaults.DisplayLabelA == StringLookup.zr(-1937032739))
        {
            message = message + StringLookup.zr(-1937040509);
        }
        else if (SensorDefaults.DisplayLabelA == StringLookup.zr(-1937032757))
        {
            message = message + StringLookup.zr(-1937040456);
        }
        else if (SensorDefaults.DisplayLabelA == StringLookup.zr(-1937032767))
        {
            message = message + StringLookup.zr(-1937040463);
        }
        else if (SensorDefaults.DisplayLabelA == StringLookup.zr(-1937032705))
        {
            message = message + StringLookup.zr(-1937040466);
        }
        message = message + SensorDefaults.CycleC.ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310);
        message = message + SensorDefaults.StepC.ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310);
        message = message + SensorDefaults.StepD.ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310);
        message = message + SensorDefaults.OffsetD.ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310);
        message = message + SensorDefaults.OffsetE.ToString(StringLookup.zr(-1937005226));
        UdpSender3.SendMessage(MessageTexts.Text47 + StringLookup.zr(-1937031189) + message);
    }

    /// <summary>
    /// Works like SendSummaryStatus but adds the airfield elevation as a field of its own and nine
    /// levels built from the base. It also includes a block of eighteen fields whose content is
    /// chosen by FlagC, and it too goes out under Text47.
    /// </summary>
    private void SendExtendedStatus()
    {
        string message, condition;
        double value;
        double elevation = 0;
        double airfieldElevation = ReadSummaryAmount();
        if (SensorDefaults.LabelTimeFormat == StringLookup.zr(-1936990935) && SensorDefaults.LabelDateFormat == StringLookup.zr(-1936990728))
        {
            elevation = airfieldElevation;
        }
        else if (SensorDefaults.LabelTimeFormat == StringLookup.zr(-1936990935) && SensorDefaults.LabelDateFormat != StringLookup.zr(-1936990728))
        {
            elevation = ReadAmountFor(SensorDefaults.LabelDateFormat);
        }
        else if (SensorDefaults.LabelTimeFormat == StringLookup.zr(-1936990782))
        {
            elevation = 0;
        }
        // Each limit is the chosen base plus its own offset and is converted with FeetToMetres
        // when appended. With a base of 0, the raw offsets are what get converted.
        double thresholdLow = elevation + SensorDefaults.ThresholdLow;
        double rangeLowA = elevation + SensorDefaults.RangeLowA;
        double rangeLowB = elevation + SensorDefaults.RangeLowB;
        double thresholdHigh = elevation + SensorDefaults.ThresholdHigh;
        double rangeHighA = elevation + SensorDefaults.RangeHighA;
        double rangeHighB = elevation + SensorDefaults.RangeHighB;
        double rangeLimitC = elevation + SensorDefaults.RangeLimitC;
        double limitE = elevation + SensorDefaults.LimitE;
        double limitH = elevation + SensorDefaults.LimitH;
        message = string.Empty;
        // The unadjusted airfield elevation is always the first field, whichever base was chosen
        // above.
        message = message + UnitConverter.FeetToMetres(airfieldElevation).ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310);
        message = message + UnitConverter.NauticalMilesToMetres(SensorDefaults.TemperatureHigh).ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310);
        message = message + SensorDefaults.WindLimit.ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310);
        message = message + SensorDefaults.PressureReference.ToString(StringLookup.zr(-1937005261)) + StringLookup.zr(-1937005310);
        condition = StringLookup.zr(-1937041294);
        if (SensorDefaults.LabelName != StringLookup.zr(-1937006004))
        {
            if (SensorDefaults.LabelUnits == StringLookup.zr(-1937005160))
            {
                condition = StringLookup.zr(-1937040473);
            }
            else if (SensorDefaults.LabelUnits == StringLookup.zr(-1937005164))
            {
                condition = StringLookup.zr(-1937040419);
            }
            else if (SensorDefaults.LabelUnits == StringLookup.zr(-1937005177))
            {
                condition = StringLookup.zr(-1937040481);
            }
        }
        message = message + condition;
        // When FlagC is set, the RainOffset field is replaced by the fixed default text. The
        // eighteen-field block below is then filled from the airfield elevation and repeated
        // StepC, CycleC, StepD, OffsetD and OffsetE values instead of the per-level settings.
        if (!SensorDefaults.FlagC)
        {
            message = message + SensorDefaults.RainOffset.ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310);
        }
        else
        {
            message = message + StringLookup.zr(-1937041294);
        }
        if (!SensorDefaults.FlagC)
        {
            message = message + UnitConverter.FeetToMetres(rangeLimitC).ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310);
            message = message + UnitConverter.FeetToMetres(limitE).ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310);
            message = message + UnitConverter.FeetToMetres(limitH).ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310);
            message = message + SensorDefaults.StepC.ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310);
            message = message + SensorDefaults.StepE.ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310);
            message = message + SensorDefaults.StepH.ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310);
            message = message + SensorDefaults.CycleC.ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310);
            message = message + SensorDefaults.ScaleE.ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310);
            message = message + SensorDefaults.StepI.ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310);
            // StepD, OffsetF and OffsetI are divided by 10 and use a different format from the
            // neighbouring fields.
            message = message + (SensorDefaults.StepD / 10).ToString(StringLookup.zr(-1937005261)) + StringLookup.zr(-1937005310);
            message = message + (SensorDefaults.OffsetF / 10).ToString(StringLookup.zr(-1937005261)) + StringLookup.zr(-1937005310);
            message = message + (SensorDefaults.OffsetI / 10).ToString(StringLookup.zr(-1937005261)) + StringLookup.zr(-1937005310);
            message = message + SensorDefaults.OffsetD.ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310);
            message = message + SensorDefaults.OffsetG.ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310);
            message = message + SensorDefaults.OffsetJ.ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310);
            message = message + SensorDefaults.OffsetE.ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310);
            message = message + SensorDefaults.OffsetH.ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310);
            message = message + SensorDefaults.OffsetK.ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310);
        }
        else
        {
            message = message + UnitConverter.FeetToMetres(airfieldElevation).ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310);
            // The three levels are the airfield elevation itself and that value plus 5000 and plus
            // 10000 before conversion; 1200 gives 1200, 6200 and 11200.
            message = message + UnitConverter.FeetToMetres(airfieldElevation + 5000).ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310);
            message = message + UnitConverter.FeetToMetres(airfieldElevation + 10000).ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310);
            message = message + SensorDefaults.StepC.ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310);
            message = message + SensorDefaults.StepC.ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310);
            message = message + SensorDefaults.StepC.ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310);
            message = message + SensorDefaults.CycleC.ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310);
            message = message + SensorDefaults.CycleC.ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310);
            message = message + SensorDefaults.CycleC.ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310);
            message = message + (SensorDefaults.StepD / 10).ToString(StringLookup.zr(-1937005261)) + StringLookup.zr(-1937005310);
            message = message + (SensorDefaults.StepD / 10).ToString(StringLookup.zr(-1937005261)) + StringLookup.zr(-1937005310);
            message = message + (SensorDefaults.StepD / 10).ToString(StringLookup.zr(-1937005261)) + StringLookup.zr(-1937005310);
            message = message + SensorDefaults.OffsetD.ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310);
            message = message + SensorDefaults.OffsetD.ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310);
            message = message + SensorDefaults.OffsetD.ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310);
            message = message + SensorDefaults.OffsetE.ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310);
            message = message + SensorDefaults.OffsetE.ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310);
            message = message + SensorDefaults.OffsetE.ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310);
        }
        // These six levels come after the FlagC block in both modes.
        message = message + UnitConverter.FeetToMetres(thresholdLow).ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310);
        message = message + UnitConverter.FeetToMetres(rangeLowA).ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310);
        message = message + UnitConverter.FeetToMetres(rangeLowB).ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310);
        message = message + UnitConverter.FeetToMetres(thresholdHigh).ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310);
        message = message + UnitConverter.FeetToMetres(rangeHighA).ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310);
        message = message + UnitConverter.FeetToMetres(rangeHighB).ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310);
        // ThresholdBase, RangeBaseA and RangeBaseB are each multiplied by 12.5, so 8 is sent as
        // 100.
        value = 12.5 * SensorDefaults.ThresholdBase;
        message = message + value.ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310);
        value = 12.5 * SensorDefaults.RangeBaseA;
        message = message + value.ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310);
        value = 12.5 * SensorDefaults.RangeBaseB;
        message = message + value.ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310);
        // DisplayUnitA starts a fresh condition from one of four codes. If it matches none,
        // condition still holds the code built above, and B and C are appended after it.
        // DisplayUnitB and DisplayUnitC each append one code using the same mapping, so the codes
        // arrive in A, B, C order.
        if (SensorDefaults.DisplayUnitA == StringLookup.zr(-1937005718))
        {
            condition = StringLookup.zr(-1937041294);
        }
        else if (SensorDefaults.DisplayUnitA == StringLookup.zr(-1937005725))
        {
            condition = StringLookup.zr(-1937040437);
        }
        else if (SensorDefaults.DisplayUnitA == StringLookup.zr(-1937005928))
        {
            condition = StringLookup.zr(-1937040509);
        }
        else if (SensorDefaults.DisplayUnitA == StringLookup.zr(-1937005935))
        {
            condition = StringLookup.zr(-1937040456);
        }
        if (SensorDefaults.DisplayUnitB == StringLookup.zr(-1937005718))
        {
            condition = condition + StringLookup.zr(-1937041294);
        }
        else if (SensorDefaults.DisplayUnitB == StringLookup.zr(-1937005725))
        {
            condition = condition + StringLookup.zr(-1937040437);
        }
        else if (SensorDefaults.DisplayUnitB == StringLookup.zr(-1937005928))
        {
            condition = condition + StringLookup.zr(-1937040509);
        }
        else if (SensorDefaults.DisplayUnitB == StringLookup.zr(-1937005935))
        {
            condition = condition + StringLookup.zr(-1937040456);
        }
        if (SensorDefaults.DisplayUnitC == StringLookup.zr(-1937005718))
        {
            condition = condition + StringLookup.zr(-1937041294);
        }
        else if (SensorDefaults.DisplayUnitC == StringLookup.zr(-1937005725))
        {
            condition = condition + StringLookup.zr(-1937040437);
        }
        else if (SensorDefaults.DisplayUnitC == StringLookup.zr(-1937005928))
        {
            condition = condition + StringLookup.zr(-1937040509);
        }
        else if (SensorDefaults.DisplayUnitC == StringLookup.zr(-1937005935))
        {
            condition = condition + StringLookup.zr(-1937040456);
        }
        message = message + condition;
        UdpSender3.SendMessage(MessageTexts.Text47 + StringLookup.zr(-1937031189) + message);
    }

    /// <summary>
    /// Sends the Tunables counters under ProgramStrings.ExecutableName, first clearing IsSelected
    /// and IsHighlighted.
    /// </summary>
    private void SendStatusWithCounts()
    {
        ToggleState.IsSelected = false;
        ToggleState.IsHighlighted = false;
        string state = StringLookup.zr(-1937005202);
        // A positive Value1 sets Flag1 and Flag3 and uses the alternate state text; zero or below
        // sets Flag2 and Flag4. Flag5 is set either way.
        if (Tunables.Value1 > 0)
        {
            state = StringLookup.zr(-1937005210);
            Tunables.Flag1 = true;
            Tunables.Flag3 = true;
        }
        else
        {
            Tunables.Flag2 = true;
            Tunables.Flag4 = true;
        }
        Tunables.Flag5 = true;
        // Value1 uses a different format from Value2 and Value3, which in turn differ from Value4
        // to Value7.
        string message = ProgramStrings.ExecutableName + StringLookup.zr(-1937031189) + Tunables.Value1.ToString(StringLookup.zr(-1937005261)) + StringLookup.zr(-1937005310) + Tunables.Value2.ToString(StringLookup.zr(-1937005254)) + StringLookup.zr(-1937005310) + Tunables.Value3.ToString(StringLookup.zr(-1937005254)) + StringLookup.zr(-1937005310) + Tunables.Value4.ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310) + Tunables.Value5.ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310) + Tunables.Value6.ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310) + state + StringLookup.zr(-1937005310) + Tunables.Value7.ToString(StringLookup.zr(-1937005226));
        // The two fixed messages go out once per set Flag4. It is cleared after sending, so they
        // repeat only after another call with Value1 at 0 or below. The 100 ms and 50 ms pauses
        // block the calling thread and come before the main message.
        if (Tunables.Flag4 && AlertOptions.ShowTemperature)
        {
            System.Threading.Thread.Sleep(100);
            UdpSender3.SendMessage(StringLookup.zr(-1937040448));
            System.Threading.Thread.Sleep(50);
            UdpSender3.SendMessage(StringLookup.zr(-1937040398));
            Tunables.Flag4 = false;
        }
        UdpSender3.SendMessage(message);
    }

    /// <summary>
    /// Uses the same flag handling as SendStatusWithCounts, but puts the fields in another order,
    /// leaves out the state text and ends with MapSettings.DataPath. It does not touch ToggleState.
    /// </summary>
    private void SendShortStatus()
    {
        if (Tunables.Value1 > 0)
        {
            Tunables.Flag1 = true;
            Tunables.Flag3 = true;
        }
        else
        {
            Tunables.Flag2 = true;
            Tunables.Flag4 = true;
        }
        Tunables.Flag5 = true;
        string message = ProgramStrings.ProcessName + StringLookup.zr(-1937031189) + Tunables.Value2.ToString(StringLookup.zr(-1937005254)) + StringLookup.zr(-1937005310) + Tunables.Value3.ToString(StringLookup.zr(-1937005254)) + StringLookup.zr(-1937005310) + Tunables.Value1.ToString(StringLookup.zr(-1937005261)) + StringLookup.zr(-1937005310) + Tunables.Value6.ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310) + Tunables.Value7.ToString(StringLookup.zr(-1937005226)) + StringLookup.zr(-1937005310) + MapSettings.DataPath;
        if (Tunables.Flag4 && AlertOptions.ShowTemperature)
        {
            System.Threading.Thread.Sleep(100);
            UdpSender3.SendMessage(StringLookup.zr(-1937040448));
            System.Threading.Thread.Sleep(50);
            UdpSender3.SendMessage(StringLookup.zr(-1937040398));
            Tunables.Flag4 = false;
        }
        UdpSender3.SendMessage(message);
    }

    private void SendDeviceInfo()
    {
        // Sends eight RuntimeOptions values as separate messages with a 50 ms pause after each, so
        // the calling thread is held for about 400 ms. Index is sent twice under two different
        // prefixes.
        UdpSender3.SendMessage(StringLookup.zr(-1937040401) + RuntimeOptions.Count.ToString());
        System.Threading.Thread.Sleep(50);
        UdpSender3.SendMessage(StringLookup.zr(-1937032114) + RuntimeOptions.Index.ToString());
        System.Threading.Thread.Sleep(50);
        UdpSender3.SendMessage(StringLookup.zr(-1937032110) + RuntimeOptions.Index.ToString());
        System.Threading.Thread.Sleep(50);
        UdpSender3.SendMessage(StringLookup.zr(-1937040614) + RuntimeOptions.Amount.ToString());
        System.Threading.Thread.Sleep(50);
        UdpSender3.SendMessage(StringLookup.zr(-1937040618) + RuntimeOptions.Ratio.ToString());
        System.Threading.Thread.Sleep(50);
        UdpSender3.SendMessage(StringLookup.zr(-1937031964) + RuntimeOptions.Tolerance.ToString(StringLookup.zr(-1937005223)));
        System.Threading.Thread.Sleep(50);
        UdpSender3.SendMessage(StringLookup.zr(-1937032180) + RuntimeOptions.Weight.ToString(StringLookup.zr(-1937005261)));
        System.Threading.Thread.Sleep(50);
        UdpSender3.SendMessage(StringLookup.zr(-1937031957) + RuntimeOptions.Level.ToString());
        System.Threading.Thread.Sleep(50);
    }

    private void SendCounterInfo()
    {
        // Nothing is sent unless IsEnabled or IsVisible is set. Two shared messages then precede
        // the pair for each set flag, and the IsVisible pair is followed by Value1 with no pause
        // after it.
        if (RuntimeOptions.IsEnabled || RuntimeOptions.IsVisible)
        {
            UdpSender3.SendMessage(StringLookup.zr(-1937040628));
            System.Threading.Thread.Sleep(50);
            UdpSender3.SendMessage(StringLookup.zr(-1937040581));
            System.Threading.Thread.Sleep(50);
            if (RuntimeOptions.IsEnabled)
            {
                UdpSender3.SendMessage(StringLookup.zr(-1937040585));
                System.Threading.Thread.Sleep(50);
                UdpSender3.SendMessage(StringLookup.zr(-1937040607));
                System.Threading.Thread.Sleep(50);
            }
            if (RuntimeOptions.IsVisible)
            {
                UdpSender3.SendMessage(StringLookup.zr(-1937040560));
                System.Threading.Thread.Sleep(50);
                UdpSender3.SendMessage(StringLookup.zr(-1937040574));
                System.Threading.Thread.Sleep(50);
                UdpSender3.SendMessage(StringLookup.zr(-1937040515) + Tunables.Value1.ToString());
            }
        }
    }

    private void OnStartupCheck(object sender, EventArgs ev)
    {
        string device;
        string serial;
        // Looks for the license device; device and serial are not used further here.
        if (!LicenseNative.FindLicenseDevice(out device, out serial))
        {
            // Both timers are stopped before the dialog so their Tick handlers cannot run while it
            // is shown. Application.Exit then closes the forms, and this method returns normally.
            refreshTimer.Enabled = false;
            pollTimer.Enabled = false;
            DialogHelper2.ShowThreeFieldDialog(StringLookup.zr(-1937040529), StringLookup.zr(-1937006376), StringLookup.zr(-1937040724));
            System.Windows.Forms.Application.Exit();
        }
    }

    public string GetShortVersion()
    {
        string version = string.Empty;
        try
        {
            version = System.Windows.Forms.Application.ProductVersion;
            string[] parts = version.Split('.');
            version = parts[0] + StringLookup.zr(-1937005241) + parts[1] + StringLookup.zr(-1937005241) + parts[2];
        }
        catch { }
        return version;
    }

    public string GetCopyright()
    {
        string copyright = string.Empty;
        try
        {
            // Any failure, such as GetEntryAssembly returning null when there is no managed entry
            // assembly, is swallowed, and an empty string is returned.
            copyright = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetEntryAssembly().Location).LegalCopyright;
        }
        catch { }
        return copyright;
    }

    public string GetTrademark()
    {
        string trademark = string.Empty;
        try
        {
            // Same lookup as GetCopyright but reads LegalTrademarks; failures also give an empty
            // string.
            trademark = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetEntryAssembly().Location).LegalTrademarks;
        }
        catch { }
        return trademark;
    }

    private void OnRefreshTick(object sender, EventArgs ev)
    {
        // CloseApplication is called, but the handler carries on through the rest of the tick.
        if (AppEnvironment.ConfirmExit == true)
        {
            CloseApplication();
        }
        // mode starts at a default and is replaced only when Path equals one of nine fixed values;
        // the first match wins.
        string mode = StringLookup.zr(-1937040674);
        if (ToggleState.Path == StringLookup.zr(-1937041811))
        {
            mode = StringLookup.zr(-1937040690);
        }
        else if (ToggleState.Path == StringLookup.zr(-1937041807))
        {
            mode = StringLookup.zr(-1937040642);
        }
        else if (ToggleState.Path == StringLookup.zr(-1937041851))
        {
            mode = StringLookup.zr(-1937040657);
        }
        else if (ToggleState.Path == StringLookup.zr(-1937043909))
        {
            mode = StringLookup.zr(-1937040868);
        }
        else if (ToggleState.Path == StringLookup.zr(-1937040883))
        {
            mode = StringLookup.zr(-1937040837);
        }
        else if (ToggleState.Path == StringLookup.zr(-1937040844))
        {
            mode = StringLookup.zr(-1937040861);
        }
        else if (ToggleState.Path == StringLookup.zr(-1937040813))
        {
            mode = StringLookup.zr(-1937040817);
        }
        else if (ToggleState.Path == StringLookup.zr(-1937040772))
        {
            mode = StringLookup.zr(-1937040792);
        }
        else if (ToggleState.Path == StringLookup.zr(-1937039975))
        {
            mode = StringLookup.zr(-1937039979);
        }
        string title = string.Empty;
        // The four cases cover every combination of IsExpanded, IsChecked and IsValid, so title is
        // always set. The last two also clear IsChecked, and the checks further down in this tick
        // then see it as false.
        if (ToggleState.IsExpanded == true && ToggleState.IsChecked == false && ToggleState.IsValid == false)
        {
            title = StringLookup.zr(-1937039942) + mode + StringLookup.zr(-1937039949);
        }
        else if (ToggleState.IsExpanded == true && ToggleState.IsChecked == true && ToggleState.IsValid == false)
        {
            title = StringLookup.zr(-1937039942) + mode + StringLookup.zr(-1937039966);
        }
        else if (ToggleState.IsExpanded == false && ToggleState.IsValid == false)
        {
            title = StringLookup.zr(-1937039942) + mode + StringLookup.zr(-1937039908);
            ToggleState.IsChecked = false;
        }
        else if (ToggleState.IsValid == true)
        {
            title = StringLookup.zr(-1937039942) + mode + StringLookup.zr(-1937039921);
            ToggleState.IsChecked = false;
        }
        // A non-empty Caption is appended to the title after a fixed separator.
        if (ToggleState.Caption != string.Empty)
        {
            title = title + StringLookup.zr(-1937039881) + ToggleState.Caption;
        }
        // Tab index 4 drops the status title from the window text, and a non-empty TextA adds
        // TextB and TextA. The four cases cover every combination.
        if (ProgramOptions.TextA.Length > 0 && mainTabs.SelectedIndex != 4)
        {
            this.Text = AppEnvironment.TemplateName + StringLookup.zr(-1937003384) + title + StringLookup.zr(-1937039881) + ProgramOptions.TextB + StringLookup.zr(-1937039881) + ProgramOptions.TextA;
        }
        else if (ProgramOptions.TextA.Length < 1 && mainTabs.SelectedIndex != 4)
        {
            this.Text = AppEnvironment.TemplateName + StringLookup.zr(-1937003384) + title;
        }
        else if (ProgramOptions.TextA.Length > 0 && mainTabs.SelectedIndex == 4)
        {
            this.Text = AppEnvironment.TemplateName + StringLookup.zr(-1937039881) + ProgramOptions.TextB + StringLookup.zr(-1937039881) + ProgramOptions.TextA;
        }
        else if (ProgramOptions.TextA.Length < 1 && mainTabs.SelectedIndex == 4)
        {
            this.Text = AppEnvironment.TemplateName;
        }
        // Order matters because the first matching case sets the step states. A pending IsModified
        // with a Caption wins over the expanded cases, and Notes is only considered once Caption
        // is empty.
        if (ToggleState.IsModified == true && ToggleState.IsChecked == true && ToggleState.Caption != string.Empty)
        {
            this.UpdateStepStates(false, true, false, true, false, false);
        }
        else if (ToggleState.IsModified == true && ToggleState.IsChecked == false && ToggleState.Caption != string.Empty)
        {
            this.UpdateStepStates(false, false, true, true, false, false);
        }
        else if (ToggleState.IsExpanded == true && ToggleState.IsModified == false && ToggleState.Caption != string.Empty)
        {
            label31.Visible = false;
            this.UpdateStepStates(false, true, false, false, false, false);
        }
        else if (ToggleState.IsExpanded == true && ToggleState.IsModified == false && ToggleState.Notes != string.Empty)
        {
            this.UpdateStepStates(true, false, false, false, false, false);
        }
        else if (ToggleState.IsExpanded == true && ToggleState.IsChecked == true && ToggleState.Notes == string.Empty && ToggleState.Caption == string.Empty)
        {
            this.UpdateStepStates(false, true, false, false, true, true);
            // A running refreshTimer3 selects the second secondary state; a stopped one selects
            // the first.
            if (refreshTimer3.Enabled == false)
            {
                this.UpdateSecondaryStates(true, false);
            }
            else
            {
                this.UpdateSecondaryStates(false, true);
            }
            // With Separator at the fixed value, the pulse timer runs only in the expanded,
            // unchecked state. It is stopped here and started in the next branch, which also
            // refreshes the labels and indicators on every tick.
            if (ToggleState.Separator == StringLookup.zr(-1937037752) && PulseTimer.Enabled == true)
            {
                PulseTimer.Stop();
            }
        }
        else if (ToggleState.IsExpanded == true && ToggleState.IsChecked == false && ToggleState.Notes == string.Empty && ToggleState.Caption == string.Empty)
        {
            // Unlike the checked case, this sets the third step state instead of the second.
            this.UpdateStepStates(false, false, true, false, true, true);
            if (refreshTimer3.Enabled == false)
            {
                this.UpdateSecondaryStates(true, false);
            }
            else
            {
                this.UpdateSecondaryStates(false, true);
            }
            if (ToggleState.Separator == StringLookup.zr(-1937037752))
            {
                if (PulseTimer.Enabled == false)
                {
                    PulseTimer.Start();
                }
                UpdateMainLabels();
                UpdatePrimaryIndicators();
                UpdateSecondaryIndicators();
                UpdateLabelCircleVisibility();
            }
        }
        else if (ToggleState.IsExpanded == false)
        {
            // Collapsed with a Caption or Notes clears all step states. Otherwise only the last
            // two are set and the secondary states are cleared.
            if (ToggleState.Caption != string.Empty || ToggleState.Notes != string.Empty)
            {
                this.UpdateStepStates(false, false, false, false, false, false);
            }
            else
            {
                this.UpdateStepStates(false, false, false, false, true, true);
                this.UpdateSecondaryStates(false, false);
            }
        }
        else if (ToggleState.Caption != string.Empty)
        {
            this.UpdateStepStates(false, false, false, false, false, false);
        }
        else
        {
            this.UpdateStepStates(false, false, false, false, true, true);
            this.UpdateSecondaryStates(false, false);
        }
        if (ToggleState.IsExpanded == true && ToggleState.Caption == string.Empty)
        {
            // The four buttons are enabled only while expanded with no Caption. That case also
            // reveals the filled labels and elements on each tick and resets button33's text.
            button33.Enabled = true;
            button82.Enabled = true;
            button146.Enabled = true;
            button144.Enabled = true;
            RevealFilledLabels();
            ShowLabeledSecondaryElements();
            ShowCirclesWithText();
            ShowLabeledMainElements();
            label30.Visible = false;
            button33.Text = StringLookup.zr(-1937039891);
        }
        else
        {
            button33.Enabled = false;
            button82.Enabled = false;
            button146.Enabled = false;
            button144.Enabled = false;
        }
        // Mode2 keeps the last applied Mode1, so ApplyLayout2 runs once per change rather than on
        // every tick.
        if (ProgramOptions.Mode1 != ProgramOptions.Mode2)
        {
            ProgramOptions.Mode2 = ProgramOptions.Mode1;
            ApplyLayout2();
        }
        // the failure lamps show the state the bridge echoes
        UpdateCircleVisibility();
    }
}
