/*
 * Shows and hides circle indicators and labels inside PerpetuumSoft instrument widgets, and sends
 * display texts over UDP. Every widget object is found by a name from StringLookup.Get through
 * Instrument.GetObject, then switched by setting Element.Visible. ApplyLayout2 rebuilds the
 * indicator sets on the header, left, right and detail widgets from AlertOptions flags and
 * ProgramOptions.Mode1. RevealFilledLabels lights main-widget circles whose paired label has text.
 * SelectPage2 swaps two main-widget circles and applies a numbered resource set, and LoadFile
 * picks a text by index and sends it; none of these four methods calls another.
 */
using PerpetuumSoft.Instrumentation.Model;
using System;
using System.Windows.Forms;

public sealed partial class InstrumentForm : Form
{
    /// <summary>
    /// Switches the main widget to the page encoded in name: it hides the circle with that exact
    /// name, shows a sibling circle and applies the resource set whose number is embedded in the
    /// name.
    /// </summary>
    private void SelectPage2(string name)
    {
        // Runs before the sentinel check, so the main labels are refreshed even when name matches
        // the sentinel and nothing else changes.
        this.UpdateMainLabels();
        // A name equal to this lookup value means no page switch: no circle changes and
        // ApplyResourceSet is not called.
        if (name != StringLookup.Get(-1937070008))
        {
            // GetObject results are cast with as, so if either name is not found or is not a
            // Circle the variable is null and the Visible assignment below throws
            // NullReferenceException.
            Circle circle = (mainWidget.Instrument as Instrument).GetObject(name) as Circle;
            // The sibling circle's name is built from name by replacing every occurrence of one
            // lookup string with another, so the two circles must follow that naming pattern in
            // the instrument.
            Circle circle2 = (mainWidget.Instrument as Instrument).GetObject(name.Replace(StringLookup.Get(-1937030881), StringLookup.Get(-1937070009))) as Circle;
            ((Element)circle).Visible = false;
            ((Element)circle2).Visible = true;
            // The page number starts at character index 6: a 10-character name supplies one digit
            // and any other length supplies two, so "abcdef3xyz" gives 3 and an 11-character name
            // with "12" at index 6 gives 12. Substring throws ArgumentOutOfRangeException if a
            // name that is not 10 characters long is shorter than 8, and Convert.ToInt32 throws
            // FormatException on non-digits.
            if (name.Length == 10)
            {
                ApplyResourceSet(Convert.ToInt32(name.Substring(6, 1)));
            }
            else
            {
                ApplyResourceSet(Convert.ToInt32(name.Substring(6, 2)));
            }
        }
    }

    /// <summary>
    /// Maps index to a display text, clears the toggle state and sends two prefixed messages
    /// through UdpSender3, with a third through UdpSender when AlertOptions.ShowWind is set.
    /// </summary>
    private void LoadFile(int index)
    {
        string value = string.Empty;
        // Indexes 1 to 12 select the even-numbered texts Text2 to Text24, so index n gives
        // Text(2n); for example, 5 gives Text10.
        if (index == 1)
        {
            value = DisplayTexts.Text2;
        }
        else if (index == 2)
        {
            value = DisplayTexts.Text4;
        }
        else if (index == 3)
        {
            value = DisplayTexts.Text6;
        }
        else if (index == 4)
        {
            value = DisplayTexts.Text8;
        }
        else if (index == 5)
        {
            value = DisplayTexts.Text10;
        }
        else if (index == 6)
        {
            value = DisplayTexts.Text12;
        }
        else if (index == 7)
        {
            value = DisplayTexts.Text14;
        }
        else if (index == 8)
        {
            value = DisplayTexts.Text16;
        }
        else if (index == 9)
        {
            value = DisplayTexts.Text18;
        }
        else if (index == 10)
        {
            value = DisplayTexts.Text20;
        }
        else if (index == 11)
        {
            value = DisplayTexts.Text22;
        }
        else if (index == 12)
        {
            value = DisplayTexts.Text24;
        }
        else
        {
            // Any other index, including 0, negatives and values above 12, falls back to the same
            // text as index 1.
            value = DisplayTexts.Text2;
        }
        // Both flags are cleared before anything is sent, so they are already false if a send
        // below throws.
        ToggleState.IsSelected = false;
        ToggleState.IsHighlighted = false;
        // The two messages share the same value and differ only in their looked-up prefix; the
        // first prefix is sent first.
        string text = StringLookup.Get(-1937069962) + value;
        UdpSender3.SendMessage(text);
        // Pauses the calling thread for 50 ms between the two sends; on the form's UI thread this
        // also blocks message processing for that time.
        System.Threading.Thread.Sleep(50);
        // text is reused and now holds the second message, which is also the input for the
        // optional third send.
        text = StringLookup.Get(-1937069977) + value;
        UdpSender3.SendMessage(text);
        // Only with ShowWind set does a message go out on UdpSender as well as UdpSender3.
        if (AlertOptions.ShowWind)
        {
            // Path.GetFileNameWithoutExtension runs on the whole second message, prefix included,
            // not on value alone. It drops everything up to the last directory separator and the
            // final extension, and the result is appended to a third lookup prefix.
            UdpSender.Send(StringLookup.Get(-1937069161) + System.IO.Path.GetFileNameWithoutExtension(text));
        }
    }

    /// <summary>
    /// Rebuilds the indicator layout on four widgets. On each widget it first hides every managed
    /// circle and label and then shows only the groups that the current options enable, so calling
    /// it again after an option changes also clears groups that are no longer wanted.
    /// </summary>
    private void ApplyLayout2()
    {
        // Header widget: three groups, each made of two circles and one label, tied to
        // AlarmOnHigh, AlarmOnLow and AlarmOnRain.
        Circle circle = (HeaderWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937070594)) as Circle;
        Circle circle2 = (HeaderWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937070609)) as Circle;
        Circle circle3 = (HeaderWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937070820)) as Circle;
        Circle circle4 = (HeaderWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937069182)) as Circle;
        Circle circle5 = (HeaderWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937069134)) as Circle;
        Circle circle6 = (HeaderWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937069150)) as Circle;
        PerpetuumSoft.Instrumentation.Model.Label label = (HeaderWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937015998)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label label2 = (HeaderWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937015937)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label label3 = (HeaderWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937015960)) as PerpetuumSoft.Instrumentation.Model.Label;
        ((Element)circle).Visible = false;
        ((Element)circle2).Visible = false;
        ((Element)circle3).Visible = false;
        ((Element)circle4).Visible = false;
        ((Element)circle5).Visible = false;
        ((Element)circle6).Visible = false;
        ((Element)label).Visible = false;
        ((Element)label2).Visible = false;
        ((Element)label3).Visible = false;
        // Each flag is checked on its own, so any combination of the three header groups can be
        // visible; circles 1 and 4 with label 1 form the first group.
        if (AlertOptions.AlarmOnHigh)
        {
            ((Element)circle).Visible = true;
            ((Element)circle4).Visible = true;
            ((Element)label).Visible = true;
        }
        // Second header group: circles 2 and 5 with label 2.
        if (AlertOptions.AlarmOnLow)
        {
            ((Element)circle2).Visible = true;
            ((Element)circle5).Visible = true;
            ((Element)label2).Visible = true;
        }
        // Third header group: circles 3 and 6 with label 3.
        if (AlertOptions.AlarmOnRain)
        {
            ((Element)circle3).Visible = true;
            ((Element)circle6).Visible = true;
            ((Element)label3).Visible = true;
        }
        // Left widget: three groups. AlarmOnSoil controls the first, and AlarmOnLeaf controls the
        // other two together.
        Circle circle7 = (LeftWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937070647)) as Circle;
        Circle circle8 = (LeftWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937070835)) as Circle;
        Circle circle9 = (LeftWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937070798)) as Circle;
        Circle circle10 = (LeftWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937069102)) as Circle;
        Circle circle11 = (LeftWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937069118)) as Circle;
        Circle circle12 = (LeftWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937069070)) as Circle;
        PerpetuumSoft.Instrumentation.Model.Label label4 = (LeftWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937015983)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label label5 = (LeftWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937015963)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label label6 = (LeftWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937016170)) as PerpetuumSoft.Instrumentation.Model.Label;
        ((Element)circle7).Visible = false;
        ((Element)circle8).Visible = false;
        ((Element)circle9).Visible = false;
        ((Element)circle10).Visible = false;
        ((Element)circle11).Visible = false;
        ((Element)circle12).Visible = false;
        ((Element)label4).Visible = false;
        ((Element)label5).Visible = false;
        ((Element)label6).Visible = false;
        // First left group: circles 7 and 10 with label 4.
        if (AlertOptions.AlarmOnSoil)
        {
            ((Element)circle7).Visible = true;
            ((Element)circle10).Visible = true;
            ((Element)label4).Visible = true;
        }
        // One flag shows two groups at once: circles 8 and 11 with label 5, and circles 9 and 12
        // with label 6.
        if (AlertOptions.AlarmOnLeaf)
        {
            ((Element)circle8).Visible = true;
            ((Element)circle11).Visible = true;
            ((Element)label5).Visible = true;
            ((Element)circle9).Visible = true;
            ((Element)circle12).Visible = true;
            ((Element)label6).Visible = true;
        }
        // Right widget: these reuse some lookup keys from the left widget, but each name resolves
        // inside RightWidget's own Instrument, so they are separate objects. Only two groups exist
        // here.
        Circle circle13 = (RightWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937070647)) as Circle;
        Circle circle14 = (RightWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937070835)) as Circle;
        Circle circle15 = (RightWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937069102)) as Circle;
        Circle circle16 = (RightWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937069118)) as Circle;
        PerpetuumSoft.Instrumentation.Model.Label label7 = (RightWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937015983)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label label8 = (RightWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937015963)) as PerpetuumSoft.Instrumentation.Model.Label;
        ((Element)circle13).Visible = false;
        ((Element)circle14).Visible = false;
        ((Element)circle15).Visible = false;
        ((Element)circle16).Visible = false;
        ((Element)label7).Visible = false;
        ((Element)label8).Visible = false;
        // AlarmOnSolar shows circles 13 and 15 with label 7.
        if (AlertOptions.AlarmOnSolar)
        {
            ((Element)circle13).Visible = true;
            ((Element)circle15).Visible = true;
            ((Element)label7).Visible = true;
        }
        // AlarmOnWind shows circles 14 and 16 with label 8.
        if (AlertOptions.AlarmOnWind)
        {
            ((Element)circle14).Visible = true;
            ((Element)circle16).Visible = true;
            ((Element)label8).Visible = true;
        }
        // Detail widget: four groups, each made of two circles and a label, all hidden first.
        // ProgramOptions.Mode1 then decides how many of them are shown, in order, and sets their
        // label text.
        Circle circle17 = (DetailWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937070662)) as Circle;
        Circle circle18 = (DetailWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937070677)) as Circle;
        Circle circle19 = (DetailWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937070632)) as Circle;
        Circle circle20 = (DetailWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937070647)) as Circle;
        Circle circle21 = (DetailWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937069086)) as Circle;
        Circle circle22 = (DetailWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937069294)) as Circle;
        Circle circle23 = (DetailWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937069310)) as Circle;
        Circle circle24 = (DetailWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937069102)) as Circle;
        PerpetuumSoft.Instrumentation.Model.Label label9 = (DetailWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937016002)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label label10 = (DetailWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937016021)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label label11 = (DetailWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937016028)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label label12 = (DetailWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937015983)) as PerpetuumSoft.Instrumentation.Model.Label;
        ((Element)circle17).Visible = false;
        ((Element)circle18).Visible = false;
        ((Element)circle19).Visible = false;
        ((Element)circle20).Visible = false;
        ((Element)circle21).Visible = false;
        ((Element)circle22).Visible = false;
        ((Element)circle23).Visible = false;
        ((Element)circle24).Visible = false;
        ((Element)label9).Visible = false;
        ((Element)label10).Visible = false;
        ((Element)label11).Visible = false;
        ((Element)label12).Visible = false;
        // Mode 1 shows only the first group, and its label is AlertOptions.TrendDownLabel with no
        // prefix.
        if (ProgramOptions.Mode1 == 1)
        {
            label9.Text = AlertOptions.TrendDownLabel;
            ((Element)circle17).Visible = true;
            ((Element)circle21).Visible = true;
            ((Element)label9).Visible = true;
            // Each mode branch returns, so at most one branch runs; the modes are exclusive values
            // anyway, so the returns only skip the remaining checks.
            return;
        }
        // Mode 2 shows the first two groups. The second label gets the prefix that mode 3 gives
        // its third label, so the last visible label shares a prefix in both modes.
        if (ProgramOptions.Mode1 == 2)
        {
            // The first label's prefix here is also the one mode 3 uses, so modes 2 and 3 begin
            // with the same text.
            label9.Text = StringLookup.Get(-1937069262) + AlertOptions.TrendDownLabel;
            ((Element)circle17).Visible = true;
            ((Element)circle21).Visible = true;
            ((Element)label9).Visible = true;
            label10.Text = StringLookup.Get(-1937069265) + AlertOptions.TrendDownLabel;
            ((Element)circle18).Visible = true;
            ((Element)circle22).Visible = true;
            ((Element)label10).Visible = true;
            return;
        }
        // Mode 3 shows the first three groups, each label being a looked-up prefix followed by
        // TrendDownLabel.
        if (ProgramOptions.Mode1 == 3)
        {
            label9.Text = StringLookup.Get(-1937069262) + AlertOptions.TrendDownLabel;
            ((Element)circle17).Visible = true;
            ((Element)circle21).Visible = true;
            ((Element)label9).Visible = true;
            label10.Text = StringLookup.Get(-1937069223) + AlertOptions.TrendDownLabel;
            ((Element)circle18).Visible = true;
            ((Element)circle22).Visible = true;
            ((Element)label10).Visible = true;
            label11.Text = StringLookup.Get(-1937069265) + AlertOptions.TrendDownLabel;
            ((Element)circle19).Visible = true;
            ((Element)circle23).Visible = true;
            ((Element)label11).Visible = true;
            return;
        }
        // Mode 4 shows all four groups, with four prefixes used by no other mode. Any Mode1 value
        // outside 1 to 4 leaves every detail group hidden.
        if (ProgramOptions.Mode1 == 4)
        {
            label9.Text = StringLookup.Get(-1937069240) + AlertOptions.TrendDownLabel;
            ((Element)circle17).Visible = true;
            ((Element)circle21).Visible = true;
            ((Element)label9).Visible = true;
            label10.Text = StringLookup.Get(-1937069185) + AlertOptions.TrendDownLabel;
            ((Element)circle18).Visible = true;
            ((Element)circle22).Visible = true;
            ((Element)label10).Visible = true;
            label11.Text = StringLookup.Get(-1937069214) + AlertOptions.TrendDownLabel;
            ((Element)circle19).Visible = true;
            ((Element)circle23).Visible = true;
            ((Element)label11).Visible = true;
            // Only mode 4 writes label12; in the other modes it keeps whatever text it had before,
            // but stays hidden.
            label12.Text = StringLookup.Get(-1937069418) + AlertOptions.TrendDownLabel;
            ((Element)circle20).Visible = true;
            ((Element)circle24).Visible = true;
            ((Element)label12).Visible = true;
        }
    }

    /// <summary>
    /// For sixteen circle and label pairs on the main widget, makes each circle visible when its
    /// paired label has non-empty text, then calls Recalculate on the main instrument.
    /// </summary>
    private void RevealFilledLabels()
    {
        // Circles and labels pair by position: circle N goes with label N. The first four pairs
        // use the same lookup keys that ApplyLayout2 uses for the detail widget's groups, here
        // resolved inside mainWidget's instrument.
        Circle circle = (mainWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937070662)) as Circle;
        Circle circle2 = (mainWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937070677)) as Circle;
        Circle circle3 = (mainWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937070632)) as Circle;
        Circle circle4 = (mainWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937070647)) as Circle;
        Circle circle5 = (mainWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937070594)) as Circle;
        Circle circle6 = (mainWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937070609)) as Circle;
        Circle circle7 = (mainWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937070820)) as Circle;
        Circle circle8 = (mainWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937070835)) as Circle;
        Circle circle9 = (mainWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937070798)) as Circle;
        Circle circle10 = (mainWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937070813)) as Circle;
        Circle circle11 = (mainWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937070767)) as Circle;
        Circle circle12 = (mainWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937070777)) as Circle;
        Circle circle13 = (mainWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937070731)) as Circle;
        Circle circle14 = (mainWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937070949)) as Circle;
        Circle circle15 = (mainWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937070967)) as Circle;
        Circle circle16 = (mainWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937070913)) as Circle;
        // If any lookup finds no matching object, the variable is null and reading its Text below
        // throws NullReferenceException.
        PerpetuumSoft.Instrumentation.Model.Label label = (mainWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937016002)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label label2 = (mainWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937016021)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label label3 = (mainWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937016028)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label label4 = (mainWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937015983)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label label5 = (mainWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937015998)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label label6 = (mainWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937015937)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label label7 = (mainWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937015960)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label label8 = (mainWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937015963)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label label9 = (mainWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937016170)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label label10 = (mainWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937069382)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label label11 = (mainWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937069388)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label label12 = (mainWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937069402)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label label13 = (mainWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937069360)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label label14 = (mainWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937069374)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label label15 = (mainWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937069316)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label label16 = (mainWidget.Instrument as Instrument).GetObject(StringLookup.Get(-1937069330)) as PerpetuumSoft.Instrumentation.Model.Label;
        // Circles are only ever turned on here, never off: a circle that is already visible stays
        // visible even if its label is now empty. A label whose Text is null also counts as
        // non-empty, because null does not equal string.Empty.
        if (label.Text != string.Empty)
        {
            ((Element)circle).Visible = true;
        }
        if (label2.Text != string.Empty)
        {
            ((Element)circle2).Visible = true;
        }
        if (label3.Text != string.Empty)
        {
            ((Element)circle3).Visible = true;
        }
        if (label4.Text != string.Empty)
        {
            ((Element)circle4).Visible = true;
        }
        if (label5.Text != string.Empty)
        {
            ((Element)circle5).Visible = true;
        }
        if (label6.Text != string.Empty)
        {
            ((Element)circle6).Visible = true;
        }
        if (label7.Text != string.Empty)
        {
            ((Element)circle7).Visible = true;
        }
        if (label8.Text != string.Empty)
        {
            ((Element)circle8).Visible = true;
        }
        if (label9.Text != string.Empty)
        {
            ((Element)circle9).Visible = true;
        }
        if (label10.Text != string.Empty)
        {
            ((Element)circle10).Visible = true;
        }
        if (label11.Text != string.Empty)
        {
            ((Element)circle11).Visible = true;
        }
        if (label12.Text != string.Empty)
        {
            ((Element)circle12).Visible = true;
        }
        if (label13.Text != string.Empty)
        {
            ((Element)circle13).Visible = true;
        }
        if (label14.Text != string.Empty)
        {
            ((Element)circle14).Visible = true;
        }
        if (label15.Text != string.Empty)
        {
            ((Element)circle15).Visible = true;
        }
        // This is the last pair. Once all sixteen checks have run, the main instrument is
        // recalculated a single time for all the visibility changes.
        if (label16.Text != string.Empty)
        {
            ((Element)circle16).Visible = true;
        }
        (mainWidget.Instrument as Instrument).Recalculate();
    }
}
