/*
 * Refreshes sixteen indicator slots on the instrument shown by mainWidget from sixteen static
 * string sources. Each slot is one text label, two circles and one companion label.
 * UpdateLabelVisibility fetches every element from the instrument model, hides all circles and
 * companion labels, then walks the slots in a fixed order. A non-null, non-empty source string is
 * copied into the slot's text label and makes its four elements visible; an empty or null source
 * only clears that text. A separate group follows Toggles.IsEnabled, and the instrument is
 * recalculated once after all slots are set.
 */
using System.Windows.Forms;
using PerpetuumSoft.Instrumentation.Model;
using PerpetuumSoft.Instrumentation.Windows.Forms;

public sealed partial class InstrumentForm : Form
{
    /// <summary>
    /// Rebuilds circle and companion-label visibility from the current source values on every call
    /// and keeps no state of its own. Every object fetched below must exist in
    /// mainWidget.Instrument with the cast type. If a lookup finds nothing or an object of another
    /// type, the as cast gives null and the first property write on that variable throws
    /// NullReferenceException. Worked case: if only RecordOne.RecordName is "X", circle3, circle19,
    /// labelAUTOME with text "X" and labelAL are shown, and every other circle and companion label
    /// is left hidden.
    /// </summary>
    private void UpdateLabelVisibility()
    {
        // The circles form two sets of sixteen, circle to circle15 and circle16 to circle31. Slot
        // k uses circle k from the first set and circle k+16 from the second. For example, slot 5
        // (SensorState.Key) pairs circle5 with circle21.
        var circle = mainWidget.Instrument.GetObject(StringLookup.zr(-1937070662)) as Circle;
        var circle1 = mainWidget.Instrument.GetObject(StringLookup.zr(-1937070677)) as Circle;
        var circle2 = mainWidget.Instrument.GetObject(StringLookup.zr(-1937070632)) as Circle;
        var circle3 = mainWidget.Instrument.GetObject(StringLookup.zr(-1937070647)) as Circle;
        var circle4 = mainWidget.Instrument.GetObject(StringLookup.zr(-1937070594)) as Circle;
        var circle5 = mainWidget.Instrument.GetObject(StringLookup.zr(-1937070609)) as Circle;
        var circle6 = mainWidget.Instrument.GetObject(StringLookup.zr(-1937070820)) as Circle;
        var circle7 = mainWidget.Instrument.GetObject(StringLookup.zr(-1937070835)) as Circle;
        var circle8 = mainWidget.Instrument.GetObject(StringLookup.zr(-1937070798)) as Circle;
        var circle9 = mainWidget.Instrument.GetObject(StringLookup.zr(-1937070813)) as Circle;
        var circle10 = mainWidget.Instrument.GetObject(StringLookup.zr(-1937070767)) as Circle;
        var circle11 = mainWidget.Instrument.GetObject(StringLookup.zr(-1937070777)) as Circle;
        var circle12 = mainWidget.Instrument.GetObject(StringLookup.zr(-1937070731)) as Circle;
        var circle13 = mainWidget.Instrument.GetObject(StringLookup.zr(-1937070949)) as Circle;
        var circle14 = mainWidget.Instrument.GetObject(StringLookup.zr(-1937070967)) as Circle;
        var circle15 = mainWidget.Instrument.GetObject(StringLookup.zr(-1937070913)) as Circle;
        var circle16 = mainWidget.Instrument.GetObject(StringLookup.zr(-1937069086)) as Circle;
        var circle17 = mainWidget.Instrument.GetObject(StringLookup.zr(-1937069294)) as Circle;
        var circle18 = mainWidget.Instrument.GetObject(StringLookup.zr(-1937069310)) as Circle;
        var circle19 = mainWidget.Instrument.GetObject(StringLookup.zr(-1937069102)) as Circle;
        var circle20 = mainWidget.Instrument.GetObject(StringLookup.zr(-1937069182)) as Circle;
        var circle21 = mainWidget.Instrument.GetObject(StringLookup.zr(-1937069134)) as Circle;
        var circle22 = mainWidget.Instrument.GetObject(StringLookup.zr(-1937069150)) as Circle;
        var circle23 = mainWidget.Instrument.GetObject(StringLookup.zr(-1937069118)) as Circle;
        var circle24 = mainWidget.Instrument.GetObject(StringLookup.zr(-1937069070)) as Circle;
        var circle25 = mainWidget.Instrument.GetObject(StringLookup.zr(-1937068863)) as Circle;
        var circle26 = mainWidget.Instrument.GetObject(StringLookup.zr(-1937068810)) as Circle;
        var circle27 = mainWidget.Instrument.GetObject(StringLookup.zr(-1937068825)) as Circle;
        var circle28 = mainWidget.Instrument.GetObject(StringLookup.zr(-1937069036)) as Circle;
        var circle29 = mainWidget.Instrument.GetObject(StringLookup.zr(-1937069051)) as Circle;
        var circle30 = mainWidget.Instrument.GetObject(StringLookup.zr(-1937069014)) as Circle;
        var circle31 = mainWidget.Instrument.GetObject(StringLookup.zr(-1937068965)) as Circle;
        // These sixteen labels, labelRCLabel through labelPAC, receive the source strings, one per
        // slot in the order the if blocks below run. Unlike the circles and companion labels, they
        // are never hidden by this method. An empty source only blanks the text, so a label shown
        // by an earlier call stays visible with no text.
        var labelRCLabel = mainWidget.Instrument.GetObject(StringLookup.zr(-1937016002)) as PerpetuumSoft.Instrumentation.Model.Label;
        var labelAMULT = mainWidget.Instrument.GetObject(StringLookup.zr(-1937016021)) as PerpetuumSoft.Instrumentation.Model.Label;
        var labelASPURGE = mainWidget.Instrument.GetObject(StringLookup.zr(-1937016028)) as PerpetuumSoft.Instrumentation.Model.Label;
        var labelAUTOME = mainWidget.Instrument.GetObject(StringLookup.zr(-1937015983)) as PerpetuumSoft.Instrumentation.Model.Label;
        var labelAMRCL = mainWidget.Instrument.GetObject(StringLookup.zr(-1937015998)) as PerpetuumSoft.Instrumentation.Model.Label;
        var labelAKCL = mainWidget.Instrument.GetObject(StringLookup.zr(-1937015937)) as PerpetuumSoft.Instrumentation.Model.Label;
        var labelASCL = mainWidget.Instrument.GetObject(StringLookup.zr(-1937015960)) as PerpetuumSoft.Instrumentation.Model.Label;
        var labelASCL2 = mainWidget.Instrument.GetObject(StringLookup.zr(-1937015963)) as PerpetuumSoft.Instrumentation.Model.Label;
        var labelLB = mainWidget.Instrument.GetObject(StringLookup.zr(-1937016170)) as PerpetuumSoft.Instrumentation.Model.Label;
        var labelPBR = mainWidget.Instrument.GetObject(StringLookup.zr(-1937069382)) as PerpetuumSoft.Instrumentation.Model.Label;
        var labelPASB = mainWidget.Instrument.GetObject(StringLookup.zr(-1937069388)) as PerpetuumSoft.Instrumentation.Model.Label;
        var labelPAEMF = mainWidget.Instrument.GetObject(StringLookup.zr(-1937069402)) as PerpetuumSoft.Instrumentation.Model.Label;
        var labelPASMV = mainWidget.Instrument.GetObject(StringLookup.zr(-1937069360)) as PerpetuumSoft.Instrumentation.Model.Label;
        var labelPAM = mainWidget.Instrument.GetObject(StringLookup.zr(-1937069374)) as PerpetuumSoft.Instrumentation.Model.Label;
        var labelPASR = mainWidget.Instrument.GetObject(StringLookup.zr(-1937069316)) as PerpetuumSoft.Instrumentation.Model.Label;
        var labelPAC = mainWidget.Instrument.GetObject(StringLookup.zr(-1937069330)) as PerpetuumSoft.Instrumentation.Model.Label;
        // The sixteen companion labels, labelAMAP through labelIWM, are shown and hidden with
        // their slot but their Text is never written here. They keep whatever text the instrument
        // already gives them.
        var labelAMAP = mainWidget.Instrument.GetObject(StringLookup.zr(-1937068984)) as PerpetuumSoft.Instrumentation.Model.Label;
        var labelAA3TP = mainWidget.Instrument.GetObject(StringLookup.zr(-1937068941)) as PerpetuumSoft.Instrumentation.Model.Label;
        var labelA2 = mainWidget.Instrument.GetObject(StringLookup.zr(-1937068134)) as PerpetuumSoft.Instrumentation.Model.Label;
        var labelAL = mainWidget.Instrument.GetObject(StringLookup.zr(-1937068147)) as PerpetuumSoft.Instrumentation.Model.Label;
        var labelAR = mainWidget.Instrument.GetObject(StringLookup.zr(-1937068108)) as PerpetuumSoft.Instrumentation.Model.Label;
        var labelA3 = mainWidget.Instrument.GetObject(StringLookup.zr(-1937068065)) as PerpetuumSoft.Instrumentation.Model.Label;
        var labelA4 = mainWidget.Instrument.GetObject(StringLookup.zr(-1937068090)) as PerpetuumSoft.Instrumentation.Model.Label;
        var labelAULM = mainWidget.Instrument.GetObject(StringLookup.zr(-1937068055)) as PerpetuumSoft.Instrumentation.Model.Label;
        var labelAVH = mainWidget.Instrument.GetObject(StringLookup.zr(-1937068272)) as PerpetuumSoft.Instrumentation.Model.Label;
        var labelAVL = mainWidget.Instrument.GetObject(StringLookup.zr(-1937068229)) as PerpetuumSoft.Instrumentation.Model.Label;
        var labelAVM = mainWidget.Instrument.GetObject(StringLookup.zr(-1937068253)) as PerpetuumSoft.Instrumentation.Model.Label;
        var labelABF = mainWidget.Instrument.GetObject(StringLookup.zr(-1937068213)) as PerpetuumSoft.Instrumentation.Model.Label;
        var labelATFI = mainWidget.Instrument.GetObject(StringLookup.zr(-1937068173)) as PerpetuumSoft.Instrumentation.Model.Label;
        var labelIFWM = mainWidget.Instrument.GetObject(StringLookup.zr(-1937068389)) as PerpetuumSoft.Instrumentation.Model.Label;
        var labelIAWM = mainWidget.Instrument.GetObject(StringLookup.zr(-1937068413)) as PerpetuumSoft.Instrumentation.Model.Label;
        // The group's visibility is set on each call from Toggles.IsEnabled alone and does not
        // depend on any slot's source value. This read of Toggles.IsEnabled happens before the
        // circles are touched, so a missing group throws before any visibility changes.
        var labelIWM = mainWidget.Instrument.GetObject(StringLookup.zr(-1937068373)) as PerpetuumSoft.Instrumentation.Model.Label;
        (mainWidget.Instrument.GetObject(StringLookup.zr(-1937068912)) as Group).Visible = Toggles.IsEnabled;
        // Hiding all thirty-two circles first puts every slot into a known off state. The if
        // blocks that follow then only ever switch elements on. Without this reset, a slot whose
        // source became empty since the last call would keep its circles lit.
        circle.Visible = false;
        circle1.Visible = false;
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
        circle17.Visible = false;
        circle18.Visible = false;
        circle19.Visible = false;
        circle20.Visible = false;
        circle21.Visible = false;
        circle22.Visible = false;
        circle23.Visible = false;
        circle24.Visible = false;
        circle25.Visible = false;
        circle26.Visible = false;
        circle27.Visible = false;
        circle28.Visible = false;
        circle29.Visible = false;
        circle30.Visible = false;
        circle31.Visible = false;
        // Same reset for the sixteen companion labels, so each one appears only when its slot's
        // source is non-empty on this call.
        labelAMAP.Visible = false;
        labelAA3TP.Visible = false;
        labelA2.Visible = false;
        labelAL.Visible = false;
        labelAR.Visible = false;
        labelA3.Visible = false;
        labelA4.Visible = false;
        labelAULM.Visible = false;
        labelAVH.Visible = false;
        labelAVL.Visible = false;
        labelAVM.Visible = false;
        labelABF.Visible = false;
        labelATFI.Visible = false;
        labelIFWM.Visible = false;
        labelIAWM.Visible = false;
        labelIWM.Visible = false;
        // Each slot tests both string.Empty and null, which together match string.IsNullOrEmpty.
        // Comparing a null string with != string.Empty is valid in C# and yields true, so the null
        // check still runs. A string made only of spaces counts as non-empty and shows the slot.
        if (LocationSettings.SiteName != string.Empty && LocationSettings.SiteName != null)
        {
            // Slot 0 turns on its text label, its first-set circle, its second-set circle 16 and
            // labelAMAP. Every later block follows this same four-element pattern with its own
            // indices.
            labelRCLabel.Text = LocationSettings.SiteName;
            circle.Visible = true;
            circle16.Visible = true;
            labelRCLabel.Visible = true;
            labelAMAP.Visible = true;
        }
        else
        {
            // Clearing the text rather than hiding the label stops stale text from an earlier call
            // from staying on screen.
            labelRCLabel.Text = string.Empty;
        }
        if (ExtentDefaults.HeaderLabel != string.Empty && ExtentDefaults.HeaderLabel != null)
        {
            labelAMULT.Text = ExtentDefaults.HeaderLabel;
            circle1.Visible = true;
            circle17.Visible = true;
            labelAMULT.Visible = true;
            labelAA3TP.Visible = true;
        }
        else
        {
            labelAMULT.Text = string.Empty;
        }
        // Slot 2 uses TertiaryDefaults.DefaultTextOne, with circle2, circle18, labelASPURGE and
        // labelA2.
        if (TertiaryDefaults.DefaultTextOne != string.Empty && TertiaryDefaults.DefaultTextOne != null)
        {
            labelASPURGE.Text = TertiaryDefaults.DefaultTextOne;
            circle2.Visible = true;
            circle18.Visible = true;
            labelASPURGE.Visible = true;
            labelA2.Visible = true;
        }
        else
        {
            labelASPURGE.Text = string.Empty;
        }
        if (RecordOne.RecordName != string.Empty && RecordOne.RecordName != null)
        {
            labelAUTOME.Text = RecordOne.RecordName;
            circle3.Visible = true;
            circle19.Visible = true;
            labelAUTOME.Visible = true;
            labelAL.Visible = true;
        }
        else
        {
            labelAUTOME.Text = string.Empty;
        }
        if (RecordTwo.ArchiveName != string.Empty && RecordTwo.ArchiveName != null)
        {
            labelAMRCL.Text = RecordTwo.ArchiveName;
            circle4.Visible = true;
            circle20.Visible = true;
            labelAMRCL.Visible = true;
            labelAR.Visible = true;
        }
        else
        {
            labelAMRCL.Text = string.Empty;
        }
        // Slot 5 pairs circle5 with circle21 and shows labelA3 beside labelAKCL.
        if (SensorState.Key != string.Empty && SensorState.Key != null)
        {
            labelAKCL.Text = SensorState.Key;
            circle5.Visible = true;
            circle21.Visible = true;
            labelAKCL.Visible = true;
            labelA3.Visible = true;
        }
        else
        {
            labelAKCL.Text = string.Empty;
        }
        if (Samples.NoteOne != string.Empty && Samples.NoteOne != null)
        {
            labelASCL.Text = Samples.NoteOne;
            circle6.Visible = true;
            circle22.Visible = true;
            labelASCL.Visible = true;
            labelA4.Visible = true;
        }
        else
        {
            labelASCL.Text = string.Empty;
        }
        if (SpeechBuffer.SpeechTextOne != string.Empty && SpeechBuffer.SpeechTextOne != null)
        {
            labelASCL2.Text = SpeechBuffer.SpeechTextOne;
            circle7.Visible = true;
            circle23.Visible = true;
            labelASCL2.Visible = true;
            labelAULM.Visible = true;
        }
        else
        {
            labelASCL2.Text = string.Empty;
        }
        // Slot 8 is the first slot whose second-set circle is circle24, that is 8 plus 16.
        if (StatsBlockThree.TextOne != string.Empty && StatsBlockThree.TextOne != null)
        {
            labelLB.Text = StatsBlockThree.TextOne;
            circle8.Visible = true;
            circle24.Visible = true;
            labelLB.Visible = true;
            labelAVH.Visible = true;
        }
        else
        {
            labelLB.Text = string.Empty;
        }
        // Slot 9 reads ValueBuffer.NameA. Slot 15 below reads SummaryBuffer.NameA, a field of the
        // same name on another type, so each drives its own slot.
        if (ValueBuffer.NameA != string.Empty && ValueBuffer.NameA != null)
        {
            labelPBR.Text = ValueBuffer.NameA;
            circle9.Visible = true;
            circle25.Visible = true;
            labelPBR.Visible = true;
            labelAVL.Visible = true;
        }
        else
        {
            labelPBR.Text = string.Empty;
        }
        if (MeasurementValues.PrimaryLabel != string.Empty && MeasurementValues.PrimaryLabel != null)
        {
            labelPASB.Text = MeasurementValues.PrimaryLabel;
            circle10.Visible = true;
            circle26.Visible = true;
            labelPASB.Visible = true;
            labelAVM.Visible = true;
        }
        else
        {
            labelPASB.Text = string.Empty;
        }
        // Slot 11 maps ConfigDefaults.TextDefault05 to circle11, circle27, labelPAEMF and
        // labelABF.
        if (ConfigDefaults.TextDefault05 != string.Empty && ConfigDefaults.TextDefault05 != null)
        {
            labelPAEMF.Text = ConfigDefaults.TextDefault05;
            circle11.Visible = true;
            circle27.Visible = true;
            labelPAEMF.Visible = true;
            labelABF.Visible = true;
        }
        else
        {
            labelPAEMF.Text = string.Empty;
        }
        if (ValueDefaults.DefaultTitle != string.Empty && ValueDefaults.DefaultTitle != null)
        {
            labelPASMV.Text = ValueDefaults.DefaultTitle;
            circle12.Visible = true;
            circle28.Visible = true;
            labelPASMV.Visible = true;
            labelATFI.Visible = true;
        }
        else
        {
            labelPASMV.Text = string.Empty;
        }
        // Slot 13 shows labelIFWM as its companion; the next two slots use labelIAWM and labelIWM.
        if (ReportTotals.FirstText != string.Empty && ReportTotals.FirstText != null)
        {
            labelPAM.Text = ReportTotals.FirstText;
            circle13.Visible = true;
            circle29.Visible = true;
            labelPAM.Visible = true;
            labelIFWM.Visible = true;
        }
        else
        {
            labelPAM.Text = string.Empty;
        }
        if (DisplayValues.Title != string.Empty && DisplayValues.Title != null)
        {
            labelPASR.Text = DisplayValues.Title;
            circle14.Visible = true;
            circle30.Visible = true;
            labelPASR.Visible = true;
            labelIAWM.Visible = true;
        }
        else
        {
            labelPASR.Text = string.Empty;
        }
        // Slot 15 is the last slot, ending both sets of circles at circle15 and circle31.
        if (SummaryBuffer.NameA != string.Empty && SummaryBuffer.NameA != null)
        {
            labelPAC.Text = SummaryBuffer.NameA;
            circle15.Visible = true;
            circle31.Visible = true;
            labelPAC.Visible = true;
            labelIWM.Visible = true;
        }
        else
        {
            labelPAC.Text = string.Empty;
        }
        // Recalculate runs once, after every Text and Visible write in this method. The instrument
        // is therefore recomputed from the final state of all sixteen slots and the group, not
        // after each single change.
        mainWidget.Instrument.Recalculate();
    }
}
