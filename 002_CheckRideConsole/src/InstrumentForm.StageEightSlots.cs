/*
 * Shows or hides eight text slots on the instrument hosted by secondaryWidget2, each slot fed by
 * one static string from a different settings or state class. RefreshLabels fetches each circle
 * and label it needs by a looked-up name, hides all marker circles and the second label of each
 * slot, then re-reveals a slot only when its source string is non-null and non-empty. A group on
 * the same instrument is shown or hidden from Toggles.IsEnabled in the same pass. The instrument
 * is recalculated last so the new texts and visibilities are applied together.
 */
using PerpetuumSoft.Instrumentation.Model;
using PerpetuumSoft.Instrumentation.Windows.Forms;
using System.Windows.Forms;

public sealed partial class InstrumentForm : Form
{
    /// <summary>
    /// Slot n (1 to 8) is made of circle n, circle n+8, label objn and label obj(n+8); the n-th if
    /// block below writes objn's text and shows all four. Because parts are hidden first and
    /// re-shown per slot, calling this again after a source string is cleared hides that slot's
    /// circles and second label. Each GetObject result goes through an as-cast with no null check,
    /// so each named object must exist on the instrument with the expected type.
    /// </summary>
    private void RefreshLabels()
    {
        // The first eight circles pair with the first label of each slot; circles 9 to 16 pair
        // with the second label.
        PerpetuumSoft.Instrumentation.Model.Circle circle = this.secondaryWidget2.Instrument.GetObject(StringLookup.zr(-1937070662)) as Circle;
        PerpetuumSoft.Instrumentation.Model.Circle circle2 = this.secondaryWidget2.Instrument.GetObject(StringLookup.zr(-1937070677)) as Circle;
        PerpetuumSoft.Instrumentation.Model.Circle circle3 = this.secondaryWidget2.Instrument.GetObject(StringLookup.zr(-1937070632)) as Circle;
        PerpetuumSoft.Instrumentation.Model.Circle circle4 = this.secondaryWidget2.Instrument.GetObject(StringLookup.zr(-1937070647)) as Circle;
        PerpetuumSoft.Instrumentation.Model.Circle circle5 = this.secondaryWidget2.Instrument.GetObject(StringLookup.zr(-1937070594)) as Circle;
        PerpetuumSoft.Instrumentation.Model.Circle circle6 = this.secondaryWidget2.Instrument.GetObject(StringLookup.zr(-1937070609)) as Circle;
        PerpetuumSoft.Instrumentation.Model.Circle circle7 = this.secondaryWidget2.Instrument.GetObject(StringLookup.zr(-1937070820)) as Circle;
        PerpetuumSoft.Instrumentation.Model.Circle circle8 = this.secondaryWidget2.Instrument.GetObject(StringLookup.zr(-1937070835)) as Circle;
        PerpetuumSoft.Instrumentation.Model.Circle circle9 = this.secondaryWidget2.Instrument.GetObject(StringLookup.zr(-1937069086)) as Circle;
        PerpetuumSoft.Instrumentation.Model.Circle circle10 = this.secondaryWidget2.Instrument.GetObject(StringLookup.zr(-1937069294)) as Circle;
        PerpetuumSoft.Instrumentation.Model.Circle circle11 = this.secondaryWidget2.Instrument.GetObject(StringLookup.zr(-1937069310)) as Circle;
        PerpetuumSoft.Instrumentation.Model.Circle circle12 = this.secondaryWidget2.Instrument.GetObject(StringLookup.zr(-1937069102)) as Circle;
        PerpetuumSoft.Instrumentation.Model.Circle circle13 = this.secondaryWidget2.Instrument.GetObject(StringLookup.zr(-1937069182)) as Circle;
        PerpetuumSoft.Instrumentation.Model.Circle circle14 = this.secondaryWidget2.Instrument.GetObject(StringLookup.zr(-1937069134)) as Circle;
        PerpetuumSoft.Instrumentation.Model.Circle circle15 = this.secondaryWidget2.Instrument.GetObject(StringLookup.zr(-1937069150)) as Circle;
        PerpetuumSoft.Instrumentation.Model.Circle circle16 = this.secondaryWidget2.Instrument.GetObject(StringLookup.zr(-1937069118)) as Circle;
        // obj to obj8 receive slot text; obj9 to obj16 are only shown or hidden here and never
        // given text.
        PerpetuumSoft.Instrumentation.Model.Label obj = this.secondaryWidget2.Instrument.GetObject(StringLookup.zr(-1937016002)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label obj2 = this.secondaryWidget2.Instrument.GetObject(StringLookup.zr(-1937016021)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label obj3 = this.secondaryWidget2.Instrument.GetObject(StringLookup.zr(-1937016028)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label obj4 = this.secondaryWidget2.Instrument.GetObject(StringLookup.zr(-1937015983)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label obj5 = this.secondaryWidget2.Instrument.GetObject(StringLookup.zr(-1937015998)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label obj6 = this.secondaryWidget2.Instrument.GetObject(StringLookup.zr(-1937015937)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label obj7 = this.secondaryWidget2.Instrument.GetObject(StringLookup.zr(-1937015960)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label obj8 = this.secondaryWidget2.Instrument.GetObject(StringLookup.zr(-1937015963)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label obj9 = this.secondaryWidget2.Instrument.GetObject(StringLookup.zr(-1937068984)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label obj10 = this.secondaryWidget2.Instrument.GetObject(StringLookup.zr(-1937068941)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label obj11 = this.secondaryWidget2.Instrument.GetObject(StringLookup.zr(-1937068134)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label obj12 = this.secondaryWidget2.Instrument.GetObject(StringLookup.zr(-1937068147)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label obj13 = this.secondaryWidget2.Instrument.GetObject(StringLookup.zr(-1937068108)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label obj14 = this.secondaryWidget2.Instrument.GetObject(StringLookup.zr(-1937068065)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label obj15 = this.secondaryWidget2.Instrument.GetObject(StringLookup.zr(-1937068090)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label obj16 = this.secondaryWidget2.Instrument.GetObject(StringLookup.zr(-1937068055)) as PerpetuumSoft.Instrumentation.Model.Label;
        (this.secondaryWidget2.Instrument.GetObject(StringLookup.zr(-1937068912)) as PerpetuumSoft.Instrumentation.Model.Group).Visible = Toggles.IsEnabled;
        // The group above follows Toggles.IsEnabled independently of the slots; this reset starts
        // every circle hidden so only slots with text end up showing them.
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
        circle12.Visible = false;
        circle13.Visible = false;
        circle14.Visible = false;
        circle15.Visible = false;
        circle16.Visible = false;
        // obj to obj8 are not hidden in this reset, so an empty slot keeps its first label's
        // previous visibility and only has its text emptied.
        obj9.Visible = false;
        obj10.Visible = false;
        obj11.Visible = false;
        obj12.Visible = false;
        obj13.Visible = false;
        obj14.Visible = false;
        obj15.Visible = false;
        obj16.Visible = false;
        // A null value is unequal to string.Empty, so it passes the first test and is stopped by
        // the second; a whitespace-only string passes both and shows the slot. Example: SiteName
        // "North" sets obj.Text to "North" and shows circle, circle9, obj and obj9.
        if (LocationSettings.SiteName != string.Empty && LocationSettings.SiteName != null)
        {
            obj.Text = LocationSettings.SiteName;
            circle.Visible = true;
            circle9.Visible = true;
            obj.Visible = true;
            obj9.Visible = true;
        }
        else
        {
            // Emptying the text keeps a value from an earlier call from staying on the label.
            obj.Text = string.Empty;
        }
        // Slot 2 repeats the pattern: HeaderLabel drives obj2 and shows circle2, circle10, obj2
        // and obj10.
        if (ExtentDefaults.HeaderLabel != string.Empty && ExtentDefaults.HeaderLabel != null)
        {
            obj2.Text = ExtentDefaults.HeaderLabel;
            circle2.Visible = true;
            circle10.Visible = true;
            obj2.Visible = true;
            obj10.Visible = true;
        }
        else
        {
            obj2.Text = string.Empty;
        }
        // Slot 3 is fed by TertiaryDefaults.DefaultTextOne and uses circle3, circle11, obj3 and
        // obj11.
        if (TertiaryDefaults.DefaultTextOne != string.Empty && TertiaryDefaults.DefaultTextOne != null)
        {
            obj3.Text = TertiaryDefaults.DefaultTextOne;
            circle3.Visible = true;
            circle11.Visible = true;
            obj3.Visible = true;
            obj11.Visible = true;
        }
        else
        {
            obj3.Text = string.Empty;
        }
        // Slot 4 is fed by RecordOne.RecordName and uses circle4, circle12, obj4 and obj12.
        if (RecordOne.RecordName != string.Empty && RecordOne.RecordName != null)
        {
            obj4.Text = RecordOne.RecordName;
            circle4.Visible = true;
            circle12.Visible = true;
            obj4.Visible = true;
            obj12.Visible = true;
        }
        else
        {
            obj4.Text = string.Empty;
        }
        // Slot 5 is fed by RecordTwo.ArchiveName and uses circle5, circle13, obj5 and obj13.
        if (RecordTwo.ArchiveName != string.Empty && RecordTwo.ArchiveName != null)
        {
            obj5.Text = RecordTwo.ArchiveName;
            circle5.Visible = true;
            circle13.Visible = true;
            obj5.Visible = true;
            obj13.Visible = true;
        }
        else
        {
            obj5.Text = string.Empty;
        }
        // Slot 6 is fed by SensorState.Key and uses circle6, circle14, obj6 and obj14.
        if (SensorState.Key != string.Empty && SensorState.Key != null)
        {
            obj6.Text = SensorState.Key;
            circle6.Visible = true;
            circle14.Visible = true;
            obj6.Visible = true;
            obj14.Visible = true;
        }
        else
        {
            obj6.Text = string.Empty;
        }
        // Slot 7 is fed by Samples.NoteOne and uses circle7, circle15, obj7 and obj15.
        if (Samples.NoteOne != string.Empty && Samples.NoteOne != null)
        {
            obj7.Text = Samples.NoteOne;
            circle7.Visible = true;
            circle15.Visible = true;
            obj7.Visible = true;
            obj15.Visible = true;
        }
        else
        {
            obj7.Text = string.Empty;
        }
        // Example for the last slot: if only SpeechTextOne is set, after the whole pass circle8,
        // circle16 and obj16 are the only circles and second labels made visible, obj8 shows
        // SpeechTextOne, and obj to obj7 hold empty text.
        if (SpeechBuffer.SpeechTextOne != string.Empty && SpeechBuffer.SpeechTextOne != null)
        {
            obj8.Text = SpeechBuffer.SpeechTextOne;
            circle8.Visible = true;
            circle16.Visible = true;
            obj8.Visible = true;
            obj16.Visible = true;
        }
        else
        {
            obj8.Text = string.Empty;
        }
        // Recalculate comes after every slot and the group have been set, so it applies the final
        // state of all of them in one call.
        this.secondaryWidget2.Instrument.Recalculate();
    }
}
