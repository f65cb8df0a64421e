/*
 * Fills three Instrumentation widgets with optional text entries, each shown as a label beside a
 * circle marker. Each refresh method looks up a fixed set of named circles and labels, plus one
 * group, on its own widget. It hides every circle, then for each source string that is neither
 * null nor empty it writes the string to the label and shows the matching circle, and it ends with
 * a call to Recalculate on that widget's instrument. The second and third widgets read the same
 * twelve static values in the same order, while the first uses only eight slots fed from
 * odd-numbered DisplayTexts entries. All three set the group's visibility from the shared
 * Toggles.IsEnabled flag, and each call rebuilds its widget from the current values, so the
 * methods need no particular calling order.
 */
using System.Windows.Forms;
using PerpetuumSoft.Instrumentation.Model;
using Label = PerpetuumSoft.Instrumentation.Model.Label;

public sealed partial class InstrumentForm : Form
{
    /// <summary>
    /// Rebuilds grzModeWidget from twelve static text sources. The named group's visibility comes
    /// straight from Toggles.IsEnabled, whether or not any text is present. Because every circle is
    /// hidden before the checks, calling this again after a source has become empty leaves that
    /// slot's marker hidden instead of carrying it over from the previous call.
    /// </summary>
    private void RefreshThirdWidget()
    {
        // Each lookup passes a fixed key through StringLookup.zr to get an object name. The 'as'
        // cast yields null if the name is absent or belongs to another type, and the Visible
        // assignments below would then throw NullReferenceException, so this widget's layout must
        // contain a Circle under each of these twelve names.
        var firstCircle = grzModeWidget.Instrument.GetObject(StringLookup.zr(-1937068800)) as Circle;
        var circle = grzModeWidget.Instrument.GetObject(StringLookup.zr(-1937068750)) as Circle;
        var circle2 = grzModeWidget.Instrument.GetObject(StringLookup.zr(-1937068756)) as Circle;
        var circle3 = grzModeWidget.Instrument.GetObject(StringLookup.zr(-1937068706)) as Circle;
        var circle4 = grzModeWidget.Instrument.GetObject(StringLookup.zr(-1937068728)) as Circle;
        var circle5 = grzModeWidget.Instrument.GetObject(StringLookup.zr(-1937068678)) as Circle;
        var circle6 = grzModeWidget.Instrument.GetObject(StringLookup.zr(-1937068684)) as Circle;
        var circle7 = grzModeWidget.Instrument.GetObject(StringLookup.zr(-1937068698)) as Circle;
        var circle8 = grzModeWidget.Instrument.GetObject(StringLookup.zr(-1937068870)) as Circle;
        var circle9 = grzModeWidget.Instrument.GetObject(StringLookup.zr(-1937068876)) as Circle;
        var circle10 = grzModeWidget.Instrument.GetObject(StringLookup.zr(-1937068889)) as Circle;
        var circle11 = grzModeWidget.Instrument.GetObject(StringLookup.zr(-1937068842)) as Circle;
        // Labels are fetched in the same slot order as the circles: label pairs with firstCircle,
        // label2 with circle, and so on up to label12 with circle11. All three refresh methods use
        // the same key values, so the instruments share one naming scheme for these objects.
        var label = grzModeWidget.Instrument.GetObject(StringLookup.zr(-1937016002)) as Label;
        var label2 = grzModeWidget.Instrument.GetObject(StringLookup.zr(-1937016021)) as Label;
        var label3 = grzModeWidget.Instrument.GetObject(StringLookup.zr(-1937016028)) as Label;
        var label4 = grzModeWidget.Instrument.GetObject(StringLookup.zr(-1937015983)) as Label;
        var label5 = grzModeWidget.Instrument.GetObject(StringLookup.zr(-1937015998)) as Label;
        var label6 = grzModeWidget.Instrument.GetObject(StringLookup.zr(-1937015937)) as Label;
        var label7 = grzModeWidget.Instrument.GetObject(StringLookup.zr(-1937015960)) as Label;
        var label8 = grzModeWidget.Instrument.GetObject(StringLookup.zr(-1937015963)) as Label;
        var label9 = grzModeWidget.Instrument.GetObject(StringLookup.zr(-1937016170)) as Label;
        var label10 = grzModeWidget.Instrument.GetObject(StringLookup.zr(-1937069382)) as Label;
        var label11 = grzModeWidget.Instrument.GetObject(StringLookup.zr(-1937069388)) as Label;
        var label12 = grzModeWidget.Instrument.GetObject(StringLookup.zr(-1937069402)) as Label;
        (grzModeWidget.Instrument.GetObject(StringLookup.zr(-1937068912)) as Group).Visible = Toggles.IsEnabled;
        // Resetting all markers first makes the visible set depend only on the current values: a
        // slot's circle is shown only if its branch below turns it back on.
        firstCircle.Visible = false;
        circle.Visible = false;
        circle2.Visible = false;
        circle3.Visible = false;
        circle4.Visible = false;
        circle5.Visible = false;
        circle6.Visible = false;
        circle7.Visible = false;
        circle8.Visible = false;
        circle9.Visible = false;
        circle10.Visible = false;
        circle11.Visible = false;
        // The test rejects both empty and null. String's != operator compares by value and accepts
        // null, so a null PressureUnit passes the first test, fails the second, and does not
        // throw. Example: PressureUnit = "X" sets label to "X" and shows firstCircle, while
        // PressureUnit = "" takes the else branch and firstCircle stays hidden from the reset
        // above.
        if (WeatherAlarmLimits.PressureUnit != string.Empty && WeatherAlarmLimits.PressureUnit != null)
        {
            label.Text = WeatherAlarmLimits.PressureUnit;
            firstCircle.Visible = true;
            label.Visible = true;
        }
        else
        {
            // Clearing the text stops a value from a previous refresh from staying on the label
            // once its source has become empty or null.
            label.Text = string.Empty;
        }

        // The remaining blocks repeat the same pattern, one source per slot in fixed order. Adding
        // a slot needs a matching circle and label name in the layout, a lookup above and a new
        // block here.
        if (PrimaryThresholds.TemperatureUnit != string.Empty && PrimaryThresholds.TemperatureUnit != null)
        {
            label2.Text = PrimaryThresholds.TemperatureUnit;
            circle.Visible = true;
            label2.Visible = true;
        }
        else
        {
            label2.Text = string.Empty;
        }

        if (EnvironmentDefaults.TemperatureUnitLabel != string.Empty && EnvironmentDefaults.TemperatureUnitLabel != null)
        {
            label3.Text = EnvironmentDefaults.TemperatureUnitLabel;
            circle2.Visible = true;
            label3.Visible = true;
        }
        else
        {
            label3.Text = string.Empty;
        }

        if (Thresholds.Caption01 != string.Empty && Thresholds.Caption01 != null)
        {
            label4.Text = Thresholds.Caption01;
            circle3.Visible = true;
            label4.Visible = true;
        }
        else
        {
            label4.Text = string.Empty;
        }

        if (SecondarySensorDefaults.LabelX != string.Empty && SecondarySensorDefaults.LabelX != null)
        {
            label5.Text = SecondarySensorDefaults.LabelX;
            circle4.Visible = true;
            label5.Visible = true;
        }
        else
        {
            label5.Text = string.Empty;
        }

        if (WeatherAlarmDefaults.DefaultPressureUnit != string.Empty && WeatherAlarmDefaults.DefaultPressureUnit != null)
        {
            label6.Text = WeatherAlarmDefaults.DefaultPressureUnit;
            circle5.Visible = true;
            label6.Visible = true;
        }
        else
        {
            label6.Text = string.Empty;
        }

        if (SecondaryThresholds.AltTemperatureUnit != string.Empty && SecondaryThresholds.AltTemperatureUnit != null)
        {
            label7.Text = SecondaryThresholds.AltTemperatureUnit;
            circle6.Visible = true;
            label7.Visible = true;
        }
        else
        {
            label7.Text = string.Empty;
        }

        if (StationDefaults.DefaultStationName != string.Empty && StationDefaults.DefaultStationName != null)
        {
            label8.Text = StationDefaults.DefaultStationName;
            circle7.Visible = true;
            label8.Visible = true;
        }
        else
        {
            label8.Text = string.Empty;
        }

        if (WeatherDefaults.Notes != string.Empty && WeatherDefaults.Notes != null)
        {
            label9.Text = WeatherDefaults.Notes;
            circle8.Visible = true;
            label9.Visible = true;
        }
        else
        {
            label9.Text = string.Empty;
        }

        // Slots nine to twelve are looked up only by this method and RefreshSecondWidget;
        // RefreshFirstWidget stops after eight slots.
        if (StationDefaults2.DefaultName != string.Empty && StationDefaults2.DefaultName != null)
        {
            label10.Text = StationDefaults2.DefaultName;
            circle9.Visible = true;
            label10.Visible = true;
        }
        else
        {
            label10.Text = string.Empty;
        }

        if (FallbackDefaults.EmptyName != string.Empty && FallbackDefaults.EmptyName != null)
        {
            label11.Text = FallbackDefaults.EmptyName;
            circle10.Visible = true;
            label11.Visible = true;
        }
        else
        {
            label11.Text = string.Empty;
        }

        if (AltWeatherDefaults.Notes != string.Empty && AltWeatherDefaults.Notes != null)
        {
            label12.Text = AltWeatherDefaults.Notes;
            circle11.Visible = true;
            label12.Visible = true;
        }
        else
        {
            label12.Text = string.Empty;
        }

        // Called once, after all text and visibility changes, so the instrument recomputes with
        // the final values rather than after each property change.
        grzModeWidget.Instrument.Recalculate();
    }

    /// <summary>
    /// Same procedure and the same twelve sources as RefreshThirdWidget, applied to grzAltWidget.
    /// If a slot's source or order changes, both methods must change together, or the two widgets
    /// will show different lists.
    /// </summary>
    private void RefreshSecondWidget()
    {
        // Same object keys as RefreshThirdWidget, resolved against this widget's own instrument. A
        // missing or differently typed object here throws at the Visible reset below.
        var firstCircle = grzAltWidget.Instrument.GetObject(StringLookup.zr(-1937068800)) as Circle;
        var circle = grzAltWidget.Instrument.GetObject(StringLookup.zr(-1937068750)) as Circle;
        var circle2 = grzAltWidget.Instrument.GetObject(StringLookup.zr(-1937068756)) as Circle;
        var circle3 = grzAltWidget.Instrument.GetObject(StringLookup.zr(-1937068706)) as Circle;
        var circle4 = grzAltWidget.Instrument.GetObject(StringLookup.zr(-1937068728)) as Circle;
        var circle5 = grzAltWidget.Instrument.GetObject(StringLookup.zr(-1937068678)) as Circle;
        var circle6 = grzAltWidget.Instrument.GetObject(StringLookup.zr(-1937068684)) as Circle;
        var circle7 = grzAltWidget.Instrument.GetObject(StringLookup.zr(-1937068698)) as Circle;
        var circle8 = grzAltWidget.Instrument.GetObject(StringLookup.zr(-1937068870)) as Circle;
        var circle9 = grzAltWidget.Instrument.GetObject(StringLookup.zr(-1937068876)) as Circle;
        var circle10 = grzAltWidget.Instrument.GetObject(StringLookup.zr(-1937068889)) as Circle;
        var circle11 = grzAltWidget.Instrument.GetObject(StringLookup.zr(-1937068842)) as Circle;
        var label = grzAltWidget.Instrument.GetObject(StringLookup.zr(-1937016002)) as Label;
        var label2 = grzAltWidget.Instrument.GetObject(StringLookup.zr(-1937016021)) as Label;
        var label3 = grzAltWidget.Instrument.GetObject(StringLookup.zr(-1937016028)) as Label;
        var label4 = grzAltWidget.Instrument.GetObject(StringLookup.zr(-1937015983)) as Label;
        var label5 = grzAltWidget.Instrument.GetObject(StringLookup.zr(-1937015998)) as Label;
        var label6 = grzAltWidget.Instrument.GetObject(StringLookup.zr(-1937015937)) as Label;
        var label7 = grzAltWidget.Instrument.GetObject(StringLookup.zr(-1937015960)) as Label;
        var label8 = grzAltWidget.Instrument.GetObject(StringLookup.zr(-1937015963)) as Label;
        var label9 = grzAltWidget.Instrument.GetObject(StringLookup.zr(-1937016170)) as Label;
        var label10 = grzAltWidget.Instrument.GetObject(StringLookup.zr(-1937069382)) as Label;
        var label11 = grzAltWidget.Instrument.GetObject(StringLookup.zr(-1937069388)) as Label;
        var label12 = grzAltWidget.Instrument.GetObject(StringLookup.zr(-1937069402)) as Label;
        (grzAltWidget.Instrument.GetObject(StringLookup.zr(-1937068912)) as Group).Visible = Toggles.IsEnabled;
        // Hide all twelve markers before showing again the ones whose source has text.
        firstCircle.Visible = false;
        circle.Visible = false;
        circle2.Visible = false;
        circle3.Visible = false;
        circle4.Visible = false;
        circle5.Visible = false;
        circle6.Visible = false;
        circle7.Visible = false;
        circle8.Visible = false;
        circle9.Visible = false;
        circle10.Visible = false;
        circle11.Visible = false;
        // A null or empty source leaves its circle hidden and its label text cleared, exactly as
        // in RefreshThirdWidget.
        if (WeatherAlarmLimits.PressureUnit != string.Empty && WeatherAlarmLimits.PressureUnit != null)
        {
            label.Text = WeatherAlarmLimits.PressureUnit;
            firstCircle.Visible = true;
            label.Visible = true;
        }
        else
        {
            label.Text = string.Empty;
        }

        if (PrimaryThresholds.TemperatureUnit != string.Empty && PrimaryThresholds.TemperatureUnit != null)
        {
            label2.Text = PrimaryThresholds.TemperatureUnit;
            circle.Visible = true;
            label2.Visible = true;
        }
        else
        {
            label2.Text = string.Empty;
        }

        if (EnvironmentDefaults.TemperatureUnitLabel != string.Empty && EnvironmentDefaults.TemperatureUnitLabel != null)
        {
            label3.Text = EnvironmentDefaults.TemperatureUnitLabel;
            circle2.Visible = true;
            label3.Visible = true;
        }
        else
        {
            label3.Text = string.Empty;
        }

        if (Thresholds.Caption01 != string.Empty && Thresholds.Caption01 != null)
        {
            label4.Text = Thresholds.Caption01;
            circle3.Visible = true;
            label4.Visible = true;
        }
        else
        {
            label4.Text = string.Empty;
        }

        if (SecondarySensorDefaults.LabelX != string.Empty && SecondarySensorDefaults.LabelX != null)
        {
            label5.Text = SecondarySensorDefaults.LabelX;
            circle4.Visible = true;
            label5.Visible = true;
        }
        else
        {
            label5.Text = string.Empty;
        }

        if (WeatherAlarmDefaults.DefaultPressureUnit != string.Empty && WeatherAlarmDefaults.DefaultPressureUnit != null)
        {
            label6.Text = WeatherAlarmDefaults.DefaultPressureUnit;
            circle5.Visible = true;
            label6.Visible = true;
        }
        else
        {
            label6.Text = string.Empty;
        }

        if (SecondaryThresholds.AltTemperatureUnit != string.Empty && SecondaryThresholds.AltTemperatureUnit != null)
        {
            label7.Text = SecondaryThresholds.AltTemperatureUnit;
            circle6.Visible = true;
            label7.Visible = true;
        }
        else
        {
            label7.Text = string.Empty;
        }

        if (StationDefaults.DefaultStationName != string.Empty && StationDefaults.DefaultStationName != null)
        {
            label8.Text = StationDefaults.DefaultStationName;
            circle7.Visible = true;
            label8.Visible = true;
        }
        else
        {
            label8.Text = string.Empty;
        }

        if (WeatherDefaults.Notes != string.Empty && WeatherDefaults.Notes != null)
        {
            label9.Text = WeatherDefaults.Notes;
            circle8.Visible = true;
            label9.Visible = true;
        }
        else
        {
            label9.Text = string.Empty;
        }

        if (StationDefaults2.DefaultName != string.Empty && StationDefaults2.DefaultName != null)
        {
            label10.Text = StationDefaults2.DefaultName;
            circle9.Visible = true;
            label10.Visible = true;
        }
        else
        {
            label10.Text = string.Empty;
        }

        if (FallbackDefaults.EmptyName != string.Empty && FallbackDefaults.EmptyName != null)
        {
            label11.Text = FallbackDefaults.EmptyName;
            circle10.Visible = true;
            label11.Visible = true;
        }
        else
        {
            label11.Text = string.Empty;
        }

        if (AltWeatherDefaults.Notes != string.Empty && AltWeatherDefaults.Notes != null)
        {
            label12.Text = AltWeatherDefaults.Notes;
            circle11.Visible = true;
            label12.Visible = true;
        }
        else
        {
            label12.Text = string.Empty;
        }

        // Recalculate runs last so that grzAltWidget picks up all twelve slot updates together.
        grzAltWidget.Instrument.Recalculate();
    }

    /// <summary>
    /// Eight-slot variant for firstWidget. It uses the first eight circle and label keys shared
    /// with the other methods and fills them from DisplayTexts.Text1, Text3 and so on up to Text15,
    /// skipping even-numbered entries. Example: if only Text1 and Text15 are non-empty, firstCircle
    /// and circle7 are shown with Label and Label8, and the six slots between them stay hidden with
    /// cleared text.
    /// </summary>
    private void RefreshFirstWidget()
    {
        // These eight keys equal the first eight circle keys in the other refresh methods, so this
        // widget's layout must provide Circles under those names. The last four circle keys are
        // not looked up here.
        var firstCircle = firstWidget.Instrument.GetObject(StringLookup.zr(-1937068800)) as Circle;
        var circle = firstWidget.Instrument.GetObject(StringLookup.zr(-1937068750)) as Circle;
        var circle2 = firstWidget.Instrument.GetObject(StringLookup.zr(-1937068756)) as Circle;
        var circle3 = firstWidget.Instrument.GetObject(StringLookup.zr(-1937068706)) as Circle;
        var circle4 = firstWidget.Instrument.GetObject(StringLookup.zr(-1937068728)) as Circle;
        var circle5 = firstWidget.Instrument.GetObject(StringLookup.zr(-1937068678)) as Circle;
        var circle6 = firstWidget.Instrument.GetObject(StringLookup.zr(-1937068684)) as Circle;
        var circle7 = firstWidget.Instrument.GetObject(StringLookup.zr(-1937068698)) as Circle;
        // Label through Label8 use the first eight label keys of the twelve-slot methods, keeping
        // each slot's label paired with that slot's circle.
        var Label = firstWidget.Instrument.GetObject(StringLookup.zr(-1937016002)) as Label;
        var Label2 = firstWidget.Instrument.GetObject(StringLookup.zr(-1937016021)) as Label;
        var Label3 = firstWidget.Instrument.GetObject(StringLookup.zr(-1937016028)) as Label;
        var Label4 = firstWidget.Instrument.GetObject(StringLookup.zr(-1937015983)) as Label;
        var Label5 = firstWidget.Instrument.GetObject(StringLookup.zr(-1937015998)) as Label;
        var Label6 = firstWidget.Instrument.GetObject(StringLookup.zr(-1937015937)) as Label;
        var Label7 = firstWidget.Instrument.GetObject(StringLookup.zr(-1937015960)) as Label;
        var Label8 = firstWidget.Instrument.GetObject(StringLookup.zr(-1937015963)) as Label;
        (firstWidget.Instrument.GetObject(StringLookup.zr(-1937068912)) as Group).Visible = Toggles.IsEnabled;
        // Same reset as in the wider widgets, limited to the eight markers this widget uses.
        firstCircle.Visible = false;
        circle.Visible = false;
        circle2.Visible = false;
        circle3.Visible = false;
        circle4.Visible = false;
        circle5.Visible = false;
        circle6.Visible = false;
        circle7.Visible = false;
        // Slot one takes Text1 and each later slot advances by two, so slot n reads Text(2n−1);
        // for example, slot four reads Text7.
        if (DisplayTexts.Text1 != string.Empty && DisplayTexts.Text1 != null)
        {
            Label.Text = DisplayTexts.Text1;
            firstCircle.Visible = true;
            Label.Visible = true;
        }
        else
        {
            // Clearing the text keeps an earlier DisplayTexts value from remaining once the entry
            // becomes null or empty.
            Label.Text = string.Empty;
        }

        if (DisplayTexts.Text3 != string.Empty && DisplayTexts.Text3 != null)
        {
            Label2.Text = DisplayTexts.Text3;
            circle.Visible = true;
            Label2.Visible = true;
        }
        else
        {
            Label2.Text = string.Empty;
        }

        if (DisplayTexts.Text5 != string.Empty && DisplayTexts.Text5 != null)
        {
            Label3.Text = DisplayTexts.Text5;
            circle2.Visible = true;
            Label3.Visible = true;
        }
        else
        {
            Label3.Text = string.Empty;
        }

        if (DisplayTexts.Text7 != string.Empty && DisplayTexts.Text7 != null)
        {
            Label4.Text = DisplayTexts.Text7;
            circle3.Visible = true;
            Label4.Visible = true;
        }
        else
        {
            Label4.Text = string.Empty;
        }

        if (DisplayTexts.Text9 != string.Empty && DisplayTexts.Text9 != null)
        {
            Label5.Text = DisplayTexts.Text9;
            circle4.Visible = true;
            Label5.Visible = true;
        }
        else
        {
            Label5.Text = string.Empty;
        }

        if (DisplayTexts.Text11 != string.Empty && DisplayTexts.Text11 != null)
        {
            Label6.Text = DisplayTexts.Text11;
            circle5.Visible = true;
            Label6.Visible = true;
        }
        else
        {
            Label6.Text = string.Empty;
        }

        if (DisplayTexts.Text13 != string.Empty && DisplayTexts.Text13 != null)
        {
            Label7.Text = DisplayTexts.Text13;
            circle6.Visible = true;
            Label7.Visible = true;
        }
        else
        {
            Label7.Text = string.Empty;
        }

        // Text15 is the last entry read; no slot here reads an even-numbered DisplayTexts entry.
        if (DisplayTexts.Text15 != string.Empty && DisplayTexts.Text15 != null)
        {
            Label8.Text = DisplayTexts.Text15;
            circle7.Visible = true;
            Label8.Visible = true;
        }
        else
        {
            Label8.Text = string.Empty;
        }

        // Recalculate comes after the last slot so firstWidget reflects all eight updates and the
        // group visibility in one pass.
        firstWidget.Instrument.Recalculate();
    }
}
