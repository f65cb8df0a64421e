using System.Windows.Forms;
using System.Data.SQLite;
using PerpetuumSoft.Instrumentation.Model;
using PerpetuumSoft.Instrumentation.Windows.Forms;
using Label = PerpetuumSoft.Instrumentation.Model.Label;

public sealed partial class InstrumentForm : System.Windows.Forms.Form
{
    /// <summary>
    /// Fills the twelve label slots of primaryWidget2 from the odd-numbered DisplayTexts fields.
    /// Slot n reads Text(2n-1), so slot 1 reads Text1 and slot 12 reads Text23. A slot whose text
    /// is null or empty gets its label text cleared and its circle left hidden.
    /// </summary>
    private void UpdatePrimaryFromGl()
    {
        // Each lookup is cast with as, so an object that is missing or of another type becomes
        // null. The first use of it below then throws NullReferenceException instead of being
        // skipped.
        var obj3 = primaryWidget2.Instrument.GetObject(StringLookup.zr(-1937016002));
        Label label1 = obj3 as Label;
        var obj4 = primaryWidget2.Instrument.GetObject(StringLookup.zr(-1937016021));
        Label label2 = obj4 as Label;
        var obj5 = primaryWidget2.Instrument.GetObject(StringLookup.zr(-1937016028));
        Label label3 = obj5 as Label;
        var obj6 = primaryWidget2.Instrument.GetObject(StringLookup.zr(-1937015983));
        Label label4 = obj6 as Label;
        var obj7 = primaryWidget2.Instrument.GetObject(StringLookup.zr(-1937015998));
        Label label5 = obj7 as Label;
        var obj8 = primaryWidget2.Instrument.GetObject(StringLookup.zr(-1937015937));
        Label label6 = obj8 as Label;
        var obj9 = primaryWidget2.Instrument.GetObject(StringLookup.zr(-1937015960));
        Label label7 = obj9 as Label;
        var obj10 = primaryWidget2.Instrument.GetObject(StringLookup.zr(-1937015963));
        Label label8 = obj10 as Label;
        var obj11 = primaryWidget2.Instrument.GetObject(StringLookup.zr(-1937016170));
        Label label9 = obj11 as Label;
        var obj12 = primaryWidget2.Instrument.GetObject(StringLookup.zr(-1937069382));
        Label label10 = obj12 as Label;
        var obj13 = primaryWidget2.Instrument.GetObject(StringLookup.zr(-1937069388));
        Label label11 = obj13 as Label;
        var obj14 = primaryWidget2.Instrument.GetObject(StringLookup.zr(-1937069402));
        Label label12 = obj14 as Label;

        // The group's visibility follows Toggles.IsEnabled alone. It does not depend on which
        // slots hold text.
        var obj19 = primaryWidget2.Instrument.GetObject(StringLookup.zr(-1937068912));
        Group group2 = obj19 as Group;
        group2.Visible = Toggles.IsEnabled;

        // Circle n is paired with label n. The same lookup keys appear in the other two methods,
        // so all three rely on the same slot layout in their instruments.
        var obj40 = primaryWidget2.Instrument.GetObject(StringLookup.zr(-1937068800));
        Circle circle1 = obj40 as Circle;

        var obj41 = primaryWidget2.Instrument.GetObject(StringLookup.zr(-1937068750));
        Circle circle2 = obj41 as Circle;

        var obj42 = primaryWidget2.Instrument.GetObject(StringLookup.zr(-1937068756));
        Circle circle3 = obj42 as Circle;

        var obj43 = primaryWidget2.Instrument.GetObject(StringLookup.zr(-1937068706));
        Circle circle4 = obj43 as Circle;

        var obj44 = primaryWidget2.Instrument.GetObject(StringLookup.zr(-1937068728));
        Circle circle5 = obj44 as Circle;

        var obj45 = primaryWidget2.Instrument.GetObject(StringLookup.zr(-1937068678));
        Circle circle6 = obj45 as Circle;

        var obj46 = primaryWidget2.Instrument.GetObject(StringLookup.zr(-1937068684));
        Circle circle7 = obj46 as Circle;

        var obj47 = primaryWidget2.Instrument.GetObject(StringLookup.zr(-1937068698));
        Circle circle8 = obj47 as Circle;

        var obj48 = primaryWidget2.Instrument.GetObject(StringLookup.zr(-1937068870));
        Circle circle9 = obj48 as Circle;

        var obj49 = primaryWidget2.Instrument.GetObject(StringLookup.zr(-1937068876));
        Circle circle10 = obj49 as Circle;

        var obj50 = primaryWidget2.Instrument.GetObject(StringLookup.zr(-1937068889));
        Circle circle11 = obj50 as Circle;

        var obj51 = primaryWidget2.Instrument.GetObject(StringLookup.zr(-1937068842));
        Circle circle12 = obj51 as Circle;

        // Every circle is hidden before any slot is examined. A circle therefore ends up visible
        // only when its slot has text in this call, and a slot filled by an earlier call does not
        // keep its marker.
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

        // The two comparisons together mean !string.IsNullOrEmpty, and their order does not matter
        // because string equality handles null. Whitespace-only text counts as present and shows
        // the circle.
        if (DisplayTexts.Text1 != string.Empty && DisplayTexts.Text1 != null)
        {
            label1.Text = DisplayTexts.Text1;

            circle1.Visible = true;
            label1.Visible = true;
        }
        else
        {
            // Only the text is cleared here. Label visibility is never set to false in this
            // method, so a label shown by an earlier call stays visible with empty text while its
            // circle is hidden.
            label1.Text = string.Empty;
        }

        if (DisplayTexts.Text3 != string.Empty && DisplayTexts.Text3 != null)
        {
            label2.Text = DisplayTexts.Text3;

            circle2.Visible = true;
            label2.Visible = true;
        }
        else
        {
            label2.Text = string.Empty;
        }
        if (DisplayTexts.Text5 != string.Empty && DisplayTexts.Text5 != null)
        {
            label3.Text = DisplayTexts.Text5;

            circle3.Visible = true;
            label3.Visible = true;
        }
        else
        {
            label3.Text = string.Empty;
        }
        if (DisplayTexts.Text7 != string.Empty && DisplayTexts.Text7 != null)
        {
            label4.Text = DisplayTexts.Text7;

            circle4.Visible = true;
            label4.Visible = true;
        }
        else
        {
            label4.Text = string.Empty;
        }
        if (DisplayTexts.Text9 != string.Empty && DisplayTexts.Text9 != null)
        {
            label5.Text = DisplayTexts.Text9;

            circle5.Visible = true;
            label5.Visible = true;
        }
        else
        {
            label5.Text = string.Empty;
        }

        if (DisplayTexts.Text11 != string.Empty && DisplayTexts.Text11 != null)
        {
            label6.Text = DisplayTexts.Text11;

            circle6.Visible = true;
            label6.Visible = true;
        }
        else
        {
            label6.Text = string.Empty;
        }

        if (DisplayTexts.Text13 != string.Empty && DisplayTexts.Text13 != null)
        {
            label7.Text = DisplayTexts.Text13;

            circle7.Visible = true;
            label7.Visible = true;
        }
        else
        {
            label7.Text = string.Empty;
        }

        if (DisplayTexts.Text15 != string.Empty && DisplayTexts.Text15 != null)
        {
            label8.Text = DisplayTexts.Text15;

            circle8.Visible = true;
            label8.Visible = true;
        }
        else
        {
            label8.Text = string.Empty;
        }

        if (DisplayTexts.Text17 != string.Empty && DisplayTexts.Text17 != null)
        {
            label9.Text = DisplayTexts.Text17;

            circle9.Visible = true;
            label9.Visible = true;
        }
        else
        {
            label9.Text = string.Empty;
        }

        if (DisplayTexts.Text19 != string.Empty && DisplayTexts.Text19 != null)
        {
            label10.Text = DisplayTexts.Text19;

            circle10.Visible = true;
            label10.Visible = true;
        }
        else
        {
            label10.Text = string.Empty;
        }

        if (DisplayTexts.Text21 != string.Empty && DisplayTexts.Text21 != null)
        {
            label11.Text = DisplayTexts.Text21;

            circle11.Visible = true;
            label11.Visible = true;
        }
        else
        {
            label11.Text = string.Empty;
        }

        if (DisplayTexts.Text23 != string.Empty && DisplayTexts.Text23 != null)
        {
            label12.Text = DisplayTexts.Text23;

            circle12.Visible = true;
            label12.Visible = true;
        }
        else
        {
            label12.Text = string.Empty;
        }

        // Runs once, after the group and all twelve slots have their final values for this call,
        // so the instrument is recalculated from the complete state.
        primaryWidget2.Instrument.Recalculate();
    }

    /// <summary>
    /// Applies the same slot rules as UpdatePrimaryFromGl, but to firstWidget and with eight slots.
    /// Each slot reads its own named field instead of one numbered series, so the order of the
    /// blocks below fixes which value lands in which slot.
    /// </summary>
    private void UpdateSecondaryFromReadings()
    {
        // These keys match the first eight label keys used on primaryWidget2, so both instruments
        // must expose objects under these names. A missing one makes the as-cast null, and the
        // later access throws.
        var obj3 = firstWidget.Instrument.GetObject(StringLookup.zr(-1937016002));
        Label label1 = obj3 as Label;
        var obj4 = firstWidget.Instrument.GetObject(StringLookup.zr(-1937016021));
        Label label2 = obj4 as Label;
        var obj5 = firstWidget.Instrument.GetObject(StringLookup.zr(-1937016028));
        Label label3 = obj5 as Label;
        var obj6 = firstWidget.Instrument.GetObject(StringLookup.zr(-1937015983));
        Label label4 = obj6 as Label;
        var obj7 = firstWidget.Instrument.GetObject(StringLookup.zr(-1937015998));
        Label label5 = obj7 as Label;
        var obj8 = firstWidget.Instrument.GetObject(StringLookup.zr(-1937015937));
        Label label6 = obj8 as Label;
        var obj9 = firstWidget.Instrument.GetObject(StringLookup.zr(-1937015960));
        Label label7 = obj9 as Label;
        var obj10 = firstWidget.Instrument.GetObject(StringLookup.zr(-1937015963));
        Label label8 = obj10 as Label;

        var obj11 = firstWidget.Instrument.GetObject(StringLookup.zr(-1937068912));
        Group group2 = obj11 as Group;
        // Reads the same toggle as the primary view, so the group is shown or hidden on both
        // instruments alike.
        group2.Visible = Toggles.IsEnabled;

        var obj12 = firstWidget.Instrument.GetObject(StringLookup.zr(-1937068800));
        Circle circle1 = obj12 as Circle;

        var obj13 = firstWidget.Instrument.GetObject(StringLookup.zr(-1937068750));
        Circle circle2 = obj13 as Circle;

        var obj14 = firstWidget.Instrument.GetObject(StringLookup.zr(-1937068756));
        Circle circle3 = obj14 as Circle;

        var obj15 = firstWidget.Instrument.GetObject(StringLookup.zr(-1937068706));
        Circle circle4 = obj15 as Circle;

        var obj16 = firstWidget.Instrument.GetObject(StringLookup.zr(-1937068728));
        Circle circle5 = obj16 as Circle;

        var obj17 = firstWidget.Instrument.GetObject(StringLookup.zr(-1937068678));
        Circle circle6 = obj17 as Circle;

        var obj18 = firstWidget.Instrument.GetObject(StringLookup.zr(-1937068684));
        Circle circle7 = obj18 as Circle;

        var obj19 = firstWidget.Instrument.GetObject(StringLookup.zr(-1937068698));
        Circle circle8 = obj19 as Circle;

        // Resetting all eight circles first means a slot that was filled before and is empty now
        // loses its marker.
        circle1.Visible = false;
        circle2.Visible = false;
        circle3.Visible = false;
        circle4.Visible = false;
        circle5.Visible = false;
        circle6.Visible = false;
        circle7.Visible = false;
        circle8.Visible = false;

        if (ListenerSettings.ListenerName != string.Empty && ListenerSettings.ListenerName != null)
        {
            label1.Text = ListenerSettings.ListenerName;

            circle1.Visible = true;
            label1.Visible = true;
        }
        else
        {
            // The label keeps its current visibility; only its text is emptied.
            label1.Text = string.Empty;
        }

        if (ResultCodes.HelpText != string.Empty && ResultCodes.HelpText != null)
        {
            label2.Text = ResultCodes.HelpText;

            circle2.Visible = true;
            label2.Visible = true;
        }
        else
        {
            label2.Text = string.Empty;
        }
        if (Settings.DefaultText != string.Empty && Settings.DefaultText != null)
        {
            label3.Text = Settings.DefaultText;

            circle3.Visible = true;
            label3.Visible = true;
        }
        else
        {
            label3.Text = string.Empty;
        }
        if (ErrorCodes.EmptyErrorText != string.Empty && ErrorCodes.EmptyErrorText != null)
        {
            label4.Text = ErrorCodes.EmptyErrorText;

            circle4.Visible = true;
            label4.Visible = true;
        }
        else
        {
            label4.Text = string.Empty;
        }
        if (StatusCodes.Blank != string.Empty && StatusCodes.Blank != null)
        {
            label5.Text = StatusCodes.Blank;

            circle5.Visible = true;
            label5.Visible = true;
        }
        else
        {
            label5.Text = string.Empty;
        }

        if (PortSettings.HostName != string.Empty && PortSettings.HostName != null)
        {
            label6.Text = PortSettings.HostName;

            circle6.Visible = true;
            label6.Visible = true;
        }
        else
        {
            label6.Text = string.Empty;
        }
        if (Messages.EmptyMessage != string.Empty && Messages.EmptyMessage != null)
        {
            label7.Text = Messages.EmptyMessage;

            circle7.Visible = true;
            label7.Visible = true;
        }
        else
        {
            label7.Text = string.Empty;
        }

        if (PortNumbers.Hostname != string.Empty && PortNumbers.Hostname != null)
        {
            label8.Text = PortNumbers.Hostname;

            circle8.Visible = true;
            label8.Visible = true;
        }
        else
        {
            label8.Text = string.Empty;
        }

        // Recalculate comes after every change so the instrument reflects all eight slots at once.
        firstWidget.Instrument.Recalculate();
    }


    /// <summary>
    /// Writes to the same twelve primaryWidget2 slots as UpdatePrimaryFromGl, so whichever of the
    /// two runs last decides every slot. Each slot's text is rewritten and every circle reset,
    /// leaving nothing from the other call. Slots 1 to 8 read the same fields, in the same order,
    /// as UpdateSecondaryFromReadings.
    /// </summary>
    private void UpdatePrimaryFromSources()
    {
        var obj3 = primaryWidget2.Instrument.GetObject(StringLookup.zr(-1937016002));
        Label label1 = obj3 as Label;
        var obj4 = primaryWidget2.Instrument.GetObject(StringLookup.zr(-1937016021));
        Label label2 = obj4 as Label;
        var obj5 = primaryWidget2.Instrument.GetObject(StringLookup.zr(-1937016028));
        Label label3 = obj5 as Label;
        var obj6 = primaryWidget2.Instrument.GetObject(StringLookup.zr(-1937015983));
        Label label4 = obj6 as Label;
        var obj7 = primaryWidget2.Instrument.GetObject(StringLookup.zr(-1937015998));
        Label label5 = obj7 as Label;
        var obj8 = primaryWidget2.Instrument.GetObject(StringLookup.zr(-1937015937));
        Label label6 = obj8 as Label;
        var obj9 = primaryWidget2.Instrument.GetObject(StringLookup.zr(-1937015960));
        Label label7 = obj9 as Label;
        var obj10 = primaryWidget2.Instrument.GetObject(StringLookup.zr(-1937015963));
        Label label8 = obj10 as Label;
        var obj11 = primaryWidget2.Instrument.GetObject(StringLookup.zr(-1937016170));
        Label label9 = obj11 as Label;
        var obj12 = primaryWidget2.Instrument.GetObject(StringLookup.zr(-1937069382));
        Label label10 = obj12 as Label;
        var obj13 = primaryWidget2.Instrument.GetObject(StringLookup.zr(-1937069388));
        Label label11 = obj13 as Label;
        var obj14 = primaryWidget2.Instrument.GetObject(StringLookup.zr(-1937069402));
        Label label12 = obj14 as Label;

        // A null group here throws before any slot is touched, leaving all labels and circles as
        // they were.
        var obj19 = primaryWidget2.Instrument.GetObject(StringLookup.zr(-1937068912));
        Group group2 = obj19 as Group;
        group2.Visible = Toggles.IsEnabled;

        var obj40 = primaryWidget2.Instrument.GetObject(StringLookup.zr(-1937068800));
        Circle circle1 = obj40 as Circle;

        var obj41 = primaryWidget2.Instrument.GetObject(StringLookup.zr(-1937068750));
        Circle circle2 = obj41 as Circle;

        var obj42 = primaryWidget2.Instrument.GetObject(StringLookup.zr(-1937068756));
        Circle circle3 = obj42 as Circle;

        var obj43 = primaryWidget2.Instrument.GetObject(StringLookup.zr(-1937068706));
        Circle circle4 = obj43 as Circle;

        var obj44 = primaryWidget2.Instrument.GetObject(StringLookup.zr(-1937068728));
        Circle circle5 = obj44 as Circle;

        var obj45 = primaryWidget2.Instrument.GetObject(StringLookup.zr(-1937068678));
        Circle circle6 = obj45 as Circle;

        var obj46 = primaryWidget2.Instrument.GetObject(StringLookup.zr(-1937068684));
        Circle circle7 = obj46 as Circle;

        var obj47 = primaryWidget2.Instrument.GetObject(StringLookup.zr(-1937068698));
        Circle circle8 = obj47 as Circle;

        var obj48 = primaryWidget2.Instrument.GetObject(StringLookup.zr(-1937068870));
        Circle circle9 = obj48 as Circle;

        var obj49 = primaryWidget2.Instrument.GetObject(StringLookup.zr(-1937068876));
        Circle circle10 = obj49 as Circle;

        var obj50 = primaryWidget2.Instrument.GetObject(StringLookup.zr(-1937068889));
        Circle circle11 = obj50 as Circle;

        var obj51 = primaryWidget2.Instrument.GetObject(StringLookup.zr(-1937068842));
        Circle circle12 = obj51 as Circle;

        // Hidden up front so that only slots with text in this call show a circle, whichever
        // method filled them before.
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

        // Null and empty are treated alike. A non-empty value shows both the label and its circle.
        if (ListenerSettings.ListenerName != string.Empty && ListenerSettings.ListenerName != null)
        {
            label1.Text = ListenerSettings.ListenerName;

            circle1.Visible = true;
            label1.Visible = true;
        }
        else
        {
            // The label is not hidden, so it may stay visible with no text if an earlier call
            // showed it.
            label1.Text = string.Empty;
        }

        if (ResultCodes.HelpText != string.Empty && ResultCodes.HelpText != null)
        {
            label2.Text = ResultCodes.HelpText;

            circle2.Visible = true;
            label2.Visible = true;
        }
        else
        {
            label2.Text = string.Empty;
        }
        if (Settings.DefaultText != string.Empty && Settings.DefaultText != null)
        {
            label3.Text = Settings.DefaultText;

            circle3.Visible = true;
            label3.Visible = true;
        }
        else
        {
            label3.Text = string.Empty;
        }
        if (ErrorCodes.EmptyErrorText != string.Empty && ErrorCodes.EmptyErrorText != null)
        {
            label4.Text = ErrorCodes.EmptyErrorText;

            circle4.Visible = true;
            label4.Visible = true;
        }
        else
        {
            label4.Text = string.Empty;
        }
        if (StatusCodes.Blank != string.Empty && StatusCodes.Blank != null)
        {
            label5.Text = StatusCodes.Blank;

            circle5.Visible = true;
            label5.Visible = true;
        }
        else
        {
            label5.Text = string.Empty;
        }

        if (PortSettings.HostName != string.Empty && PortSettings.HostName != null)
        {
            label6.Text = PortSettings.HostName;

            circle6.Visible = true;
            label6.Visible = true;
        }
        else
        {
            label6.Text = string.Empty;
        }
        if (Messages.EmptyMessage != string.Empty && Messages.EmptyMessage != null)
        {
            label7.Text = Messages.EmptyMessage;

            circle7.Visible = true;
            label7.Visible = true;
        }
        else
        {
            label7.Text = string.Empty;
        }

        if (PortNumbers.Hostname != string.Empty && PortNumbers.Hostname != null)
        {
            label8.Text = PortNumbers.Hostname;

            circle8.Visible = true;
            label8.Visible = true;
        }
        else
        {
            label8.Text = string.Empty;
        }

        // Slots 9 to 12 have no counterpart in UpdateSecondaryFromReadings, which stops at eight.
        if (CommandDefaults.TextDefault08 != string.Empty && CommandDefaults.TextDefault08 != null)
        {
            label9.Text = CommandDefaults.TextDefault08;

            circle9.Visible = true;
            label9.Visible = true;
        }
        else
        {
            label9.Text = string.Empty;
        }

        if (ReplyCodes.EmptyMessage != string.Empty && ReplyCodes.EmptyMessage != null)
        {
            label10.Text = ReplyCodes.EmptyMessage;

            circle10.Visible = true;
            label10.Visible = true;
        }
        else
        {
            label10.Text = string.Empty;
        }

        if (ServiceCodes.EmptyValue != string.Empty && ServiceCodes.EmptyValue != null)
        {
            label11.Text = ServiceCodes.EmptyValue;

            circle11.Visible = true;
            label11.Visible = true;
        }
        else
        {
            label11.Text = string.Empty;
        }

        if (CommandCodes.AuthToken != string.Empty && CommandCodes.AuthToken != null)
        {
            label12.Text = CommandCodes.AuthToken;

            circle12.Visible = true;
            label12.Visible = true;
        }
        else
        {
            // As in every slot, only the text is cleared, while circle12 stays hidden from the
            // reset above.
            label12.Text = string.Empty;
        }

        // Called once, after the last slot, so the recalculation sees the group and all twelve
        // slots in their final state.
        primaryWidget2.Instrument.Recalculate();
    }
}
