/*
 * Turns numeric status slots into circle indicators on four instrument widgets, and turns clicks
 * on the header and detail widgets into UDP messages. UpdateCircleVisibility reads shared static
 * state (Slots, AlertOptions) and shows a circle when its slot is zero. Some circles also need a
 * second slot to be zero, or an option flag to be set. The two mouse handlers find the clicked
 * element, pick the slot tied to it, and send two or three messages whose value depends on whether
 * that slot is zero. In the detail widget's second mode, a click also shows a second circle and
 * copies the live slot into a snapshot slot; UpdateCircleVisibility hides that circle again only
 * once the live slot differs from the snapshot.
 */
using System;
using System.Windows.Forms;
using System.Threading;

using PerpetuumSoft.Instrumentation.Model;
using PerpetuumSoft.Instrumentation.Windows.Forms;
using Label = PerpetuumSoft.Instrumentation.Model.Label;

public sealed partial class InstrumentForm : Form
{
    /// <summary>
    /// Maps the slider position to SensorDefaults settings. Positions 1 to 3 set LabelUnits to the
    /// primary, secondary or tertiary Keys2 value, and all three share one LabelName. Position 0
    /// sets a different LabelName and leaves LabelUnits at whatever the previous position set. Any
    /// other value changes nothing.
    /// </summary>
    private void OnModeSliderChanged(object sender, EventArgs e)
    {
        switch ((int)this.ChannelRangeSlider.Value)
        {
            case 0:
                SensorDefaults.LabelName = StringLookup.zr(-1937006004);
                break;
            case 1:
                SensorDefaults.LabelUnits = Keys2.PrimaryKey;
                SensorDefaults.LabelName = StringLookup.zr(-1937005957);
                break;
            case 2:
                SensorDefaults.LabelUnits = Keys2.SecondaryKey;
                SensorDefaults.LabelName = StringLookup.zr(-1937005957);
                break;
            case 3:
                SensorDefaults.LabelUnits = Keys2.TertiaryKey;
                SensorDefaults.LabelName = StringLookup.zr(-1937005957);
                break;
        }
    }

    /// <summary>
    /// Recomputes which circles are shown on all four widgets from the current Slots, where a slot
    /// of 0 means visible. Every looked-up object must exist and be a Circle, because the as-cast
    /// result is used directly and a null would throw NullReferenceException. The same names are
    /// looked up in each widget's own Instrument, so each lookup finds a different Circle.
    /// </summary>
    private void UpdateCircleVisibility()
    {
        (this.HeaderWidget.Instrument.GetObject(StringLookup.zr(-1937070662)) as Circle).Visible = (Slots.Slot02 == 0);
        (this.HeaderWidget.Instrument.GetObject(StringLookup.zr(-1937070677)) as Circle).Visible = (Slots.Slot01 == 0);
        (this.HeaderWidget.Instrument.GetObject(StringLookup.zr(-1937070632)) as Circle).Visible = (Slots.Slot04 == 0);
        (this.HeaderWidget.Instrument.GetObject(StringLookup.zr(-1937070647)) as Circle).Visible = (Slots.Slot03 == 0);
        // When an option flag is off, its circle is not touched at all, so it keeps its last
        // visibility instead of being hidden. The same holds for every flag-guarded circle below.
        if (AlertOptions.AlarmOnHigh)
        {
            (this.HeaderWidget.Instrument.GetObject(StringLookup.zr(-1937070594)) as Circle).Visible = (Slots.Slot05 == 0);
        }
        if (AlertOptions.AlarmOnLow)
        {
            (this.HeaderWidget.Instrument.GetObject(StringLookup.zr(-1937070609)) as Circle).Visible = (Slots.Slot06 == 0);
        }
        if (AlertOptions.AlarmOnRain)
        {
            (this.HeaderWidget.Instrument.GetObject(StringLookup.zr(-1937070820)) as Circle).Visible = (Slots.Slot07 == 0);
        }
        // These four labels gate the detail circles: a circle stays hidden while its label is
        // hidden, whatever its slot holds.
        Label label = this.DetailWidget.Instrument.GetObject(StringLookup.zr(-1937016002)) as Label;
        Label label2 = this.DetailWidget.Instrument.GetObject(StringLookup.zr(-1937016021)) as Label;
        Label label3 = this.DetailWidget.Instrument.GetObject(StringLookup.zr(-1937016028)) as Label;
        Label label4 = this.DetailWidget.Instrument.GetObject(StringLookup.zr(-1937015983)) as Label;
        // TrendUpLabel selects one of two detail modes. If it matches neither string, the detail
        // circles are left unchanged. In this first mode, each circle follows Slot08 to Slot11
        // directly.
        if (AlertOptions.TrendUpLabel == StringLookup.zr(-1936991080))
        {
            (this.DetailWidget.Instrument.GetObject(StringLookup.zr(-1937070662)) as Circle).Visible = (Slots.Slot08 == 0 && label.Visible);
            (this.DetailWidget.Instrument.GetObject(StringLookup.zr(-1937070677)) as Circle).Visible = (Slots.Slot09 == 0 && label2.Visible);
            (this.DetailWidget.Instrument.GetObject(StringLookup.zr(-1937070632)) as Circle).Visible = (Slots.Slot10 == 0 && label3.Visible);
            (this.DetailWidget.Instrument.GetObject(StringLookup.zr(-1937070647)) as Circle).Visible = (Slots.Slot11 == 0 && label4.Visible);
        }
        else if (AlertOptions.TrendUpLabel == StringLookup.zr(-1937031414))
        {
            // In the second mode, each of the four rows has a second circle and a snapshot slot
            // (Slot16 to Slot19), and a detail click fills the snapshot from the live slot (Slot12
            // to Slot15). While the second circle and its label are visible, nothing changes until
            // the live slot moves away from the snapshot. Otherwise the main circle follows the
            // live slot directly. Example: a click with Slot12 = 0 sets Slot16 = 0, and the second
            // circle stays up. Later, Slot12 becomes 1, so the second circle hides and the main
            // circle is set from Slot12, which here means hidden.
            if ((this.DetailWidget.Instrument.GetObject(StringLookup.zr(-1937079906)) as Circle).Visible && label.Visible)
            {
                // Only a change since the click ends the wait; while Slot12 equals Slot16, both
                // circles keep their current visibility.
                if (Slots.Slot12 != Slots.Slot16)
                {
                    (this.DetailWidget.Instrument.GetObject(StringLookup.zr(-1937079906)) as Circle).Visible = false;
                    (this.DetailWidget.Instrument.GetObject(StringLookup.zr(-1937070662)) as Circle).Visible = (Slots.Slot12 == 0 && label.Visible);
                }
            }
            else
            {
                (this.DetailWidget.Instrument.GetObject(StringLookup.zr(-1937070662)) as Circle).Visible = (Slots.Slot12 == 0 && label.Visible);
            }
            // Same rule as the first row, comparing the live Slot13 with the snapshot Slot17.
            if ((this.DetailWidget.Instrument.GetObject(StringLookup.zr(-1937079924)) as Circle).Visible && label2.Visible)
            {
                // Unchanged since the click means nothing is updated for this row.
                if (Slots.Slot13 != Slots.Slot17)
                {
                    (this.DetailWidget.Instrument.GetObject(StringLookup.zr(-1937079924)) as Circle).Visible = false;
                    (this.DetailWidget.Instrument.GetObject(StringLookup.zr(-1937070677)) as Circle).Visible = (Slots.Slot13 == 0 && label2.Visible);
                }
            }
            else
            {
                (this.DetailWidget.Instrument.GetObject(StringLookup.zr(-1937070677)) as Circle).Visible = (Slots.Slot13 == 0 && label2.Visible);
            }
            // Same rule for the third row, comparing Slot14 with Slot18.
            if ((this.DetailWidget.Instrument.GetObject(StringLookup.zr(-1937079886)) as Circle).Visible && label3.Visible)
            {
                // Unchanged since the click means nothing is updated for this row.
                if (Slots.Slot14 != Slots.Slot18)
                {
                    (this.DetailWidget.Instrument.GetObject(StringLookup.zr(-1937079886)) as Circle).Visible = false;
                    (this.DetailWidget.Instrument.GetObject(StringLookup.zr(-1937070632)) as Circle).Visible = (Slots.Slot14 == 0 && label3.Visible);
                }
            }
            else
            {
                (this.DetailWidget.Instrument.GetObject(StringLookup.zr(-1937070632)) as Circle).Visible = (Slots.Slot14 == 0 && label3.Visible);
            }
            // Same rule for the fourth row, comparing Slot15 with Slot19.
            if ((this.DetailWidget.Instrument.GetObject(StringLookup.zr(-1937079904)) as Circle).Visible && label4.Visible)
            {
                // Unchanged since the click means nothing is updated for this row.
                if (Slots.Slot15 != Slots.Slot19)
                {
                    (this.DetailWidget.Instrument.GetObject(StringLookup.zr(-1937079904)) as Circle).Visible = false;
                    (this.DetailWidget.Instrument.GetObject(StringLookup.zr(-1937070647)) as Circle).Visible = (Slots.Slot15 == 0 && label4.Visible);
                }
            }
            else
            {
                (this.DetailWidget.Instrument.GetObject(StringLookup.zr(-1937070647)) as Circle).Visible = (Slots.Slot15 == 0 && label4.Visible);
            }
        }
        (this.LeftWidget.Instrument.GetObject(StringLookup.zr(-1937070662)) as Circle).Visible = (Slots.Slot20 == 0 && Slots.Slot34 == 0);
        (this.LeftWidget.Instrument.GetObject(StringLookup.zr(-1937070677)) as Circle).Visible = (Slots.Slot21 == 0 && Slots.Slot35 == 0);
        (this.LeftWidget.Instrument.GetObject(StringLookup.zr(-1937070632)) as Circle).Visible = (Slots.Slot22 == 0 && Slots.Slot36 == 0);
        // The three circles above need both of their paired slots to be zero; for example, Slot20
        // = 0 with Slot34 = 1 hides the first. This fourth left circle depends only on Slot33, and
        // only while AlarmOnSoil is set.
        if (AlertOptions.AlarmOnSoil)
        {
            (this.LeftWidget.Instrument.GetObject(StringLookup.zr(-1937070647)) as Circle).Visible = (Slots.Slot33 == 0);
        }
        (this.LeftWidget.Instrument.GetObject(StringLookup.zr(-1937070594)) as Circle).Visible = (Slots.Slot23 == 0 && Slots.Slot37 == 0);
        (this.LeftWidget.Instrument.GetObject(StringLookup.zr(-1937070609)) as Circle).Visible = (Slots.Slot24 == 0);
        (this.LeftWidget.Instrument.GetObject(StringLookup.zr(-1937070820)) as Circle).Visible = (Slots.Slot25 == 0 && Slots.Slot38 == 0);
        // Both of these left circles are updated only while AlarmOnLeaf is set, from Slot32 and
        // Slot39.
        if (AlertOptions.AlarmOnLeaf)
        {
            (this.LeftWidget.Instrument.GetObject(StringLookup.zr(-1937070835)) as Circle).Visible = (Slots.Slot32 == 0);
            (this.LeftWidget.Instrument.GetObject(StringLookup.zr(-1937070798)) as Circle).Visible = (Slots.Slot39 == 0);
        }
        (this.RightWidget.Instrument.GetObject(StringLookup.zr(-1937070662)) as Circle).Visible = (Slots.Slot27 == 0);
        (this.RightWidget.Instrument.GetObject(StringLookup.zr(-1937070677)) as Circle).Visible = (Slots.Slot29 == 0);
        (this.RightWidget.Instrument.GetObject(StringLookup.zr(-1937070632)) as Circle).Visible = (Slots.Slot26 == 0);
        // Right-widget circles are not paired with slots in slot order (Slot27, Slot29, Slot26,
        // then Slot28, Slot30, Slot31), so check each pairing before renumbering. This one follows
        // Slot40, and only while AlarmOnSolar is set.
        if (AlertOptions.AlarmOnSolar)
        {
            (this.RightWidget.Instrument.GetObject(StringLookup.zr(-1937070647)) as Circle).Visible = (Slots.Slot40 == 0);
        }
        (this.RightWidget.Instrument.GetObject(StringLookup.zr(-1937070594)) as Circle).Visible = (Slots.Slot28 == 0);
        (this.RightWidget.Instrument.GetObject(StringLookup.zr(-1937070609)) as Circle).Visible = (Slots.Slot30 == 0);
        (this.RightWidget.Instrument.GetObject(StringLookup.zr(-1937070820)) as Circle).Visible = (Slots.Slot31 == 0);
        // The last right circle follows Slot41, and only while AlarmOnWind is set.
        if (AlertOptions.AlarmOnWind)
        {
            (this.RightWidget.Instrument.GetObject(StringLookup.zr(-1937070835)) as Circle).Visible = (Slots.Slot41 == 0);
        }
    }

    /// <summary>
    /// Handles clicks on the header widget. Each check accepts two element names, and the second is
    /// the same circle name that UpdateCircleVisibility uses. So clicking either a circle or its
    /// companion element sends the state of that circle's slot. No slot is changed here; the values
    /// sent only report the slot's current state.
    /// </summary>
    private void OnFirstWidgetMouseDown(object sender, MouseEventArgs e)
    {
        // The hit test uses the click position; the null check below skips clicks that land on no
        // element.
        Element element = this.HeaderWidget.GetElementAt(e.X, e.Y);
        // Clicks act only while ToggleState.IsExpanded or IsChecked is true; otherwise they are
        // ignored.
        if (element != null && (ToggleState.IsExpanded || ToggleState.IsChecked))
        {
            // The two-argument string.Compare is culture-sensitive and case-sensitive; a result of
            // 0 means the names are equal.
            if (string.Compare(element.Name, StringLookup.zr(-1937069086)) == 0 || string.Compare(element.Name, StringLookup.zr(-1937070662)) == 0)
            {
                // When Slot02 is 0, the label message and the column messages get two different
                // values. When it is nonzero, both get the same value.
                string @text = (Slots.Slot02 == 0) ? StringLookup.zr(-1937005202) : StringLookup.zr(-1937005210);
                string @text2 = (Slots.Slot02 == 0) ? StringLookup.zr(-1937031210) : StringLookup.zr(-1937005210);
                // Each message is a name from LabelTexts or ColumnLabels, then a fixed separator,
                // then the chosen value.
                UdpSender3.SendMessage(LabelTexts.Text02 + StringLookup.zr(-1937031189) + @text);
                // This sleep runs on the UI thread, so the form stops responding during each
                // pause. A three-message click blocks for about 100 ms, and consecutive sends are
                // at least 50 ms apart.
                Thread.Sleep(50);
                UdpSender3.SendMessage(ColumnLabels.Text03 + StringLookup.zr(-1937031189) + @text2);
                Thread.Sleep(50);
                UdpSender3.SendMessage(ColumnLabels.Text04 + StringLookup.zr(-1937031189) + @text2);
                // Returning after the first match means a click only ever sends for one slot.
                return;
            }
            // The second circle uses Slot01 with Text01, while the first uses Slot02 with Text02.
            // The same swap appears for Slot04 and Slot03 below, and it matches
            // UpdateCircleVisibility.
            if (string.Compare(element.Name, StringLookup.zr(-1937069294)) == 0 || string.Compare(element.Name, StringLookup.zr(-1937070677)) == 0)
            {
                string @text3 = (Slots.Slot01 == 0) ? StringLookup.zr(-1937005202) : StringLookup.zr(-1937005210);
                string @text4 = (Slots.Slot01 == 0) ? StringLookup.zr(-1937031210) : StringLookup.zr(-1937005210);
                UdpSender3.SendMessage(LabelTexts.Text01 + StringLookup.zr(-1937031189) + @text3);
                Thread.Sleep(50);
                UdpSender3.SendMessage(ColumnLabels.Text01 + StringLookup.zr(-1937031189) + @text4);
                Thread.Sleep(50);
                UdpSender3.SendMessage(ColumnLabels.Text02 + StringLookup.zr(-1937031189) + @text4);
                return;
            }
            if (string.Compare(element.Name, StringLookup.zr(-1937069310)) == 0 || string.Compare(element.Name, StringLookup.zr(-1937070632)) == 0)
            {
                string @text5 = (Slots.Slot04 == 0) ? StringLookup.zr(-1937005202) : StringLookup.zr(-1937005210);
                string @text6 = (Slots.Slot04 == 0) ? StringLookup.zr(-1937031210) : StringLookup.zr(-1937005210);
                UdpSender3.SendMessage(LabelTexts.Text04 + StringLookup.zr(-1937031189) + @text5);
                Thread.Sleep(50);
                UdpSender3.SendMessage(ColumnLabels.Text07 + StringLookup.zr(-1937031189) + @text6);
                Thread.Sleep(50);
                UdpSender3.SendMessage(ColumnLabels.Text08 + StringLookup.zr(-1937031189) + @text6);
                return;
            }
            if (string.Compare(element.Name, StringLookup.zr(-1937069102)) == 0 || string.Compare(element.Name, StringLookup.zr(-1937070647)) == 0)
            {
                string @text7 = (Slots.Slot03 == 0) ? StringLookup.zr(-1937005202) : StringLookup.zr(-1937005210);
                string @text8 = (Slots.Slot03 == 0) ? StringLookup.zr(-1937031210) : StringLookup.zr(-1937005210);
                UdpSender3.SendMessage(LabelTexts.Text03 + StringLookup.zr(-1937031189) + @text7);
                Thread.Sleep(50);
                UdpSender3.SendMessage(ColumnLabels.Text05 + StringLookup.zr(-1937031189) + @text8);
                Thread.Sleep(50);
                UdpSender3.SendMessage(ColumnLabels.Text06 + StringLookup.zr(-1937031189) + @text8);
                return;
            }
            // This Slot05 row is the last one that sends three messages.
            if (string.Compare(element.Name, StringLookup.zr(-1937069182)) == 0 || string.Compare(element.Name, StringLookup.zr(-1937070594)) == 0)
            {
                string @text9 = (Slots.Slot05 == 0) ? StringLookup.zr(-1937005202) : StringLookup.zr(-1937005210);
                string @text10 = (Slots.Slot05 == 0) ? StringLookup.zr(-1937031210) : StringLookup.zr(-1937005210);
                UdpSender3.SendMessage(LabelTexts.Text05 + StringLookup.zr(-1937031189) + @text9);
                Thread.Sleep(50);
                UdpSender3.SendMessage(ColumnLabels.Text09 + StringLookup.zr(-1937031189) + @text10);
                Thread.Sleep(50);
                UdpSender3.SendMessage(ColumnLabels.Text10 + StringLookup.zr(-1937031189) + @text10);
                return;
            }
            // From here on, each row sends only two messages: one label name and one column name.
            if (string.Compare(element.Name, StringLookup.zr(-1937069134)) == 0 || string.Compare(element.Name, StringLookup.zr(-1937070609)) == 0)
            {
                string @text11 = (Slots.Slot06 == 0) ? StringLookup.zr(-1937005202) : StringLookup.zr(-1937005210);
                string @text12 = (Slots.Slot06 == 0) ? StringLookup.zr(-1937031210) : StringLookup.zr(-1937005210);
                UdpSender3.SendMessage(LabelTexts.Text06 + StringLookup.zr(-1937031189) + @text11);
                Thread.Sleep(50);
                UdpSender3.SendMessage(ColumnLabels.Text11 + StringLookup.zr(-1937031189) + @text12);
                return;
            }
            // This is the last row, so it needs no return; the method ends after it either way.
            if (string.Compare(element.Name, StringLookup.zr(-1937069150)) == 0 || string.Compare(element.Name, StringLookup.zr(-1937070820)) == 0)
            {
                string @text13 = (Slots.Slot07 == 0) ? StringLookup.zr(-1937005202) : StringLookup.zr(-1937005210);
                string @text14 = (Slots.Slot07 == 0) ? StringLookup.zr(-1937031210) : StringLookup.zr(-1937005210);
                UdpSender3.SendMessage(LabelTexts.Text07 + StringLookup.zr(-1937031189) + @text13);
                Thread.Sleep(50);
                UdpSender3.SendMessage(ColumnLabels.Text12 + StringLookup.zr(-1937031189) + @text14);
            }
        }
    }

    /// <summary>
    /// Handles clicks on the detail widget with the same hit test and the same ToggleState gate as
    /// the header. The behaviour is split by TrendUpLabel, as in UpdateCircleVisibility, so a click
    /// in neither mode sends nothing. Each matching click sends exactly two messages.
    /// </summary>
    private void OnSecondWidgetMouseDown(object sender, MouseEventArgs e)
    {
        Element element = this.DetailWidget.GetElementAt(e.X, e.Y);
        if (element != null && (ToggleState.IsExpanded || ToggleState.IsChecked))
        {
            if (string.Compare(element.Name, StringLookup.zr(-1937069086)) == 0 || string.Compare(element.Name, StringLookup.zr(-1937070662)) == 0)
            {
                // First mode: reports Slot08 using LabelTexts.Text08 and ColumnLabels.Text13, with
                // no local state change.
                if (AlertOptions.TrendUpLabel == StringLookup.zr(-1936991080))
                {
                    string @text = (Slots.Slot08 == 0) ? StringLookup.zr(-1937005202) : StringLookup.zr(-1937005210);
                    string @text2 = (Slots.Slot08 == 0) ? StringLookup.zr(-1937031210) : StringLookup.zr(-1937005210);
                    UdpSender3.SendMessage(LabelTexts.Text08 + StringLookup.zr(-1937031189) + @text);
                    Thread.Sleep(50);
                    UdpSender3.SendMessage(ColumnLabels.Text13 + StringLookup.zr(-1937031189) + @text2);
                    return;
                }
                // Second mode: shows the row's second circle and snapshots Slot12 into Slot16,
                // then reports Slot12.
                if (AlertOptions.TrendUpLabel == StringLookup.zr(-1937031414))
                {
                    (this.DetailWidget.Instrument.GetObject(StringLookup.zr(-1937079906)) as Circle).Visible = true;
                    // This copy is what UpdateCircleVisibility compares against. If Slot16 were
                    // left stale and already differed from Slot12, the next update would hide the
                    // second circle right away.
                    Slots.Slot16 = Slots.Slot12;
                    string @text3 = (Slots.Slot12 == 0) ? StringLookup.zr(-1937005202) : StringLookup.zr(-1937005210);
                    string @text4 = (Slots.Slot12 == 0) ? StringLookup.zr(-1937031210) : StringLookup.zr(-1937005210);
                    UdpSender3.SendMessage(LabelTexts.Text12 + StringLookup.zr(-1937031189) + @text3);
                    Thread.Sleep(50);
                    UdpSender3.SendMessage(ColumnLabels.Text17 + StringLookup.zr(-1937031189) + @text4);
                    return;
                }
            }
            else if (string.Compare(element.Name, StringLookup.zr(-1937069294)) == 0 || string.Compare(element.Name, StringLookup.zr(-1937070677)) == 0)
            {
                // First mode for the second row: reports Slot09 with Text09 and Text14.
                if (AlertOptions.TrendUpLabel == StringLookup.zr(-1936991080))
                {
                    string @text5 = (Slots.Slot09 == 0) ? StringLookup.zr(-1937005202) : StringLookup.zr(-1937005210);
                    string @text6 = (Slots.Slot09 == 0) ? StringLookup.zr(-1937031210) : StringLookup.zr(-1937005210);
                    UdpSender3.SendMessage(LabelTexts.Text09 + StringLookup.zr(-1937031189) + @text5);
                    Thread.Sleep(50);
                    UdpSender3.SendMessage(ColumnLabels.Text14 + StringLookup.zr(-1937031189) + @text6);
                    return;
                }
                // Second mode: shows this row's second circle and reports Slot13.
                if (AlertOptions.TrendUpLabel == StringLookup.zr(-1937031414))
                {
                    (this.DetailWidget.Instrument.GetObject(StringLookup.zr(-1937079924)) as Circle).Visible = true;
                    // Snapshot for the second row, later compared with Slot13 in
                    // UpdateCircleVisibility.
                    Slots.Slot17 = Slots.Slot13;
                    string @text7 = (Slots.Slot13 == 0) ? StringLookup.zr(-1937005202) : StringLookup.zr(-1937005210);
                    string @text8 = (Slots.Slot13 == 0) ? StringLookup.zr(-1937031210) : StringLookup.zr(-1937005210);
                    UdpSender3.SendMessage(LabelTexts.Text13 + StringLookup.zr(-1937031189) + @text7);
                    Thread.Sleep(50);
                    UdpSender3.SendMessage(ColumnLabels.Text18 + StringLookup.zr(-1937031189) + @text8);
                    return;
                }
            }
            else if (string.Compare(element.Name, StringLookup.zr(-1937069310)) == 0 || string.Compare(element.Name, StringLookup.zr(-1937070632)) == 0)
            {
                // First mode for the third row: reports Slot10 with Text10 and Text15.
                if (AlertOptions.TrendUpLabel == StringLookup.zr(-1936991080))
                {
                    string @text9 = (Slots.Slot10 == 0) ? StringLookup.zr(-1937005202) : StringLookup.zr(-1937005210);
                    string @text10 = (Slots.Slot10 == 0) ? StringLookup.zr(-1937031210) : StringLookup.zr(-1937005210);
                    UdpSender3.SendMessage(LabelTexts.Text10 + StringLookup.zr(-1937031189) + @text9);
                    Thread.Sleep(50);
                    UdpSender3.SendMessage(ColumnLabels.Text15 + StringLookup.zr(-1937031189) + @text10);
                    return;
                }
                // Second mode: shows this row's second circle and reports Slot14.
                if (AlertOptions.TrendUpLabel == StringLookup.zr(-1937031414))
                {
                    (this.DetailWidget.Instrument.GetObject(StringLookup.zr(-1937079886)) as Circle).Visible = true;
                    // Snapshot for the third row, later compared with Slot14.
                    Slots.Slot18 = Slots.Slot14;
                    string @text11 = (Slots.Slot14 == 0) ? StringLookup.zr(-1937005202) : StringLookup.zr(-1937005210);
                    string @text12 = (Slots.Slot14 == 0) ? StringLookup.zr(-1937031210) : StringLookup.zr(-1937005210);
                    UdpSender3.SendMessage(LabelTexts.Text14 + StringLookup.zr(-1937031189) + @text11);
                    Thread.Sleep(50);
                    UdpSender3.SendMessage(ColumnLabels.Text19 + StringLookup.zr(-1937031189) + @text12);
                    return;
                }
            }
            else if (string.Compare(element.Name, StringLookup.zr(-1937069102)) == 0 || string.Compare(element.Name, StringLookup.zr(-1937070647)) == 0)
            {
                // First mode for the fourth row: reports Slot11 with Text11 and Text16.
                if (AlertOptions.TrendUpLabel == StringLookup.zr(-1936991080))
                {
                    string @text13 = (Slots.Slot11 == 0) ? StringLookup.zr(-1937005202) : StringLookup.zr(-1937005210);
                    string @text14 = (Slots.Slot11 == 0) ? StringLookup.zr(-1937031210) : StringLookup.zr(-1937005210);
                    UdpSender3.SendMessage(LabelTexts.Text11 + StringLookup.zr(-1937031189) + @text13);
                    Thread.Sleep(50);
                    UdpSender3.SendMessage(ColumnLabels.Text16 + StringLookup.zr(-1937031189) + @text14);
                    return;
                }
                // Second mode: shows this row's second circle and reports Slot15.
                if (AlertOptions.TrendUpLabel == StringLookup.zr(-1937031414))
                {
                    (this.DetailWidget.Instrument.GetObject(StringLookup.zr(-1937079904)) as Circle).Visible = true;
                    // Snapshot for the fourth row, later compared with Slot15.
                    Slots.Slot19 = Slots.Slot15;
                    string @text15 = (Slots.Slot15 == 0) ? StringLookup.zr(-1937005202) : StringLookup.zr(-1937005210);
                    string @text16 = (Slots.Slot15 == 0) ? StringLookup.zr(-1937031210) : StringLookup.zr(-1937005210);
                    UdpSender3.SendMessage(LabelTexts.Text15 + StringLookup.zr(-1937031189) + @text15);
                    Thread.Sleep(50);
                    // The final send needs no return, because the method ends here.
                    UdpSender3.SendMessage(ColumnLabels.Text20 + StringLookup.zr(-1937031189) + @text16);
                }
            }
        }
    }
}
