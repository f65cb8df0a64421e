public sealed partial class InstrumentForm : System.Windows.Forms.Form {
    /// <summary>
    /// Shows each of twenty-four circles on the bottom widget's instrument whose matching label has
    /// text. Circle N is paired with label N only by its position in the two lookup runs below, so
    /// reordering one run without the other ties a circle to the wrong label. The method only ever
    /// sets Visible to true and never hides anything. A circle already shown stays shown even when
    /// its label is now empty, and a hidden circle stays hidden while its label is empty.
    /// </summary>
    private void ShowCirclesWithText() {
        // Each element is fetched by the name StringLookup.zr returns for the integer key,
        // searching the instrument cast to Element. The as cast yields null when the object found
        // is not a Circle. Nothing fails at this point: the null is only touched, and throws
        // NullReferenceException, if the paired label later turns out to have text.
        PerpetuumSoft.Instrumentation.Model.Circle circle = ((PerpetuumSoft.Instrumentation.Model.Element)bottomWidget.Instrument).GetObject(StringLookup.zr(-1937070662)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle circle2 = ((PerpetuumSoft.Instrumentation.Model.Element)bottomWidget.Instrument).GetObject(StringLookup.zr(-1937070677)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle circle3 = ((PerpetuumSoft.Instrumentation.Model.Element)bottomWidget.Instrument).GetObject(StringLookup.zr(-1937070632)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle circle4 = ((PerpetuumSoft.Instrumentation.Model.Element)bottomWidget.Instrument).GetObject(StringLookup.zr(-1937070647)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle circle5 = ((PerpetuumSoft.Instrumentation.Model.Element)bottomWidget.Instrument).GetObject(StringLookup.zr(-1937070594)) as PerpetuumSoft.Instrumentation.Model.Circle;
        // Adding a circle needs three matching pieces: a lookup here, a label lookup in the second
        // run, and an if check below that uses the same number for both.
        PerpetuumSoft.Instrumentation.Model.Circle circle6 = ((PerpetuumSoft.Instrumentation.Model.Element)bottomWidget.Instrument).GetObject(StringLookup.zr(-1937070609)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle circle7 = ((PerpetuumSoft.Instrumentation.Model.Element)bottomWidget.Instrument).GetObject(StringLookup.zr(-1937070820)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle circle8 = ((PerpetuumSoft.Instrumentation.Model.Element)bottomWidget.Instrument).GetObject(StringLookup.zr(-1937070835)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle circle9 = ((PerpetuumSoft.Instrumentation.Model.Element)bottomWidget.Instrument).GetObject(StringLookup.zr(-1937070798)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle circle10 = ((PerpetuumSoft.Instrumentation.Model.Element)bottomWidget.Instrument).GetObject(StringLookup.zr(-1937070813)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle circle11 = ((PerpetuumSoft.Instrumentation.Model.Element)bottomWidget.Instrument).GetObject(StringLookup.zr(-1937070767)) as PerpetuumSoft.Instrumentation.Model.Circle;
        // Every circle lookup runs before any label is read. A circle name that resolves wrongly
        // is therefore only noticed in its own branch, and only when its label has text.
        PerpetuumSoft.Instrumentation.Model.Circle circle12 = ((PerpetuumSoft.Instrumentation.Model.Element)bottomWidget.Instrument).GetObject(StringLookup.zr(-1937070777)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle circle13 = ((PerpetuumSoft.Instrumentation.Model.Element)bottomWidget.Instrument).GetObject(StringLookup.zr(-1937070731)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle circle14 = ((PerpetuumSoft.Instrumentation.Model.Element)bottomWidget.Instrument).GetObject(StringLookup.zr(-1937070949)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle circle15 = ((PerpetuumSoft.Instrumentation.Model.Element)bottomWidget.Instrument).GetObject(StringLookup.zr(-1937070967)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle circle16 = ((PerpetuumSoft.Instrumentation.Model.Element)bottomWidget.Instrument).GetObject(StringLookup.zr(-1937070913)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle circle17 = ((PerpetuumSoft.Instrumentation.Model.Element)bottomWidget.Instrument).GetObject(StringLookup.zr(-1937070931)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle circle18 = ((PerpetuumSoft.Instrumentation.Model.Element)bottomWidget.Instrument).GetObject(StringLookup.zr(-1937070893)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle circle19 = ((PerpetuumSoft.Instrumentation.Model.Element)bottomWidget.Instrument).GetObject(StringLookup.zr(-1937070911)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle circle20 = ((PerpetuumSoft.Instrumentation.Model.Element)bottomWidget.Instrument).GetObject(StringLookup.zr(-1937070857)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle circle21 = ((PerpetuumSoft.Instrumentation.Model.Element)bottomWidget.Instrument).GetObject(StringLookup.zr(-1937070875)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle circle22 = ((PerpetuumSoft.Instrumentation.Model.Element)bottomWidget.Instrument).GetObject(StringLookup.zr(-1937071093)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle circle23 = ((PerpetuumSoft.Instrumentation.Model.Element)bottomWidget.Instrument).GetObject(StringLookup.zr(-1937071047)) as PerpetuumSoft.Instrumentation.Model.Circle;
        // The circle run ends at twenty-four, matching the twenty-four labels and the twenty-four
        // checks below. All three counts must stay equal for the pairing to hold.
        PerpetuumSoft.Instrumentation.Model.Circle circle24 = ((PerpetuumSoft.Instrumentation.Model.Element)bottomWidget.Instrument).GetObject(StringLookup.zr(-1937071057)) as PerpetuumSoft.Instrumentation.Model.Circle;
        // Labels are found with the same name lookup but cast to Label; label N decides circle N.
        // When a result is not a Label, the as cast gives null. Reading its Text in the matching
        // check then throws before any higher-numbered circle is handled. Circles with lower
        // numbers already made visible keep that state.
        PerpetuumSoft.Instrumentation.Model.Label label = ((PerpetuumSoft.Instrumentation.Model.Element)bottomWidget.Instrument).GetObject(StringLookup.zr(-1937016002)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label label2 = ((PerpetuumSoft.Instrumentation.Model.Element)bottomWidget.Instrument).GetObject(StringLookup.zr(-1937016021)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label label3 = ((PerpetuumSoft.Instrumentation.Model.Element)bottomWidget.Instrument).GetObject(StringLookup.zr(-1937016028)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label label4 = ((PerpetuumSoft.Instrumentation.Model.Element)bottomWidget.Instrument).GetObject(StringLookup.zr(-1937015983)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label label5 = ((PerpetuumSoft.Instrumentation.Model.Element)bottomWidget.Instrument).GetObject(StringLookup.zr(-1937015998)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label label6 = ((PerpetuumSoft.Instrumentation.Model.Element)bottomWidget.Instrument).GetObject(StringLookup.zr(-1937015937)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label label7 = ((PerpetuumSoft.Instrumentation.Model.Element)bottomWidget.Instrument).GetObject(StringLookup.zr(-1937015960)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label label8 = ((PerpetuumSoft.Instrumentation.Model.Element)bottomWidget.Instrument).GetObject(StringLookup.zr(-1937015963)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label label9 = ((PerpetuumSoft.Instrumentation.Model.Element)bottomWidget.Instrument).GetObject(StringLookup.zr(-1937016170)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label label10 = ((PerpetuumSoft.Instrumentation.Model.Element)bottomWidget.Instrument).GetObject(StringLookup.zr(-1937069382)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label label11 = ((PerpetuumSoft.Instrumentation.Model.Element)bottomWidget.Instrument).GetObject(StringLookup.zr(-1937069388)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label label12 = ((PerpetuumSoft.Instrumentation.Model.Element)bottomWidget.Instrument).GetObject(StringLookup.zr(-1937069402)) as PerpetuumSoft.Instrumentation.Model.Label;
        // The label keys, like the circle keys, follow no numeric pattern the pairing relies on.
        // Only the variable number links a label to its circle.
        PerpetuumSoft.Instrumentation.Model.Label label13 = ((PerpetuumSoft.Instrumentation.Model.Element)bottomWidget.Instrument).GetObject(StringLookup.zr(-1937069360)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label label14 = ((PerpetuumSoft.Instrumentation.Model.Element)bottomWidget.Instrument).GetObject(StringLookup.zr(-1937069374)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label label15 = ((PerpetuumSoft.Instrumentation.Model.Element)bottomWidget.Instrument).GetObject(StringLookup.zr(-1937069316)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label label16 = ((PerpetuumSoft.Instrumentation.Model.Element)bottomWidget.Instrument).GetObject(StringLookup.zr(-1937069330)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label label17 = ((PerpetuumSoft.Instrumentation.Model.Element)bottomWidget.Instrument).GetObject(StringLookup.zr(-1937069544)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label label18 = ((PerpetuumSoft.Instrumentation.Model.Element)bottomWidget.Instrument).GetObject(StringLookup.zr(-1937069558)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label label19 = ((PerpetuumSoft.Instrumentation.Model.Element)bottomWidget.Instrument).GetObject(StringLookup.zr(-1937069564)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label label20 = ((PerpetuumSoft.Instrumentation.Model.Element)bottomWidget.Instrument).GetObject(StringLookup.zr(-1937069514)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label label21 = ((PerpetuumSoft.Instrumentation.Model.Element)bottomWidget.Instrument).GetObject(StringLookup.zr(-1937069536)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label label22 = ((PerpetuumSoft.Instrumentation.Model.Element)bottomWidget.Instrument).GetObject(StringLookup.zr(-1937069486)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label label23 = ((PerpetuumSoft.Instrumentation.Model.Element)bottomWidget.Instrument).GetObject(StringLookup.zr(-1937069492)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label label24 = ((PerpetuumSoft.Instrumentation.Model.Element)bottomWidget.Instrument).GetObject(StringLookup.zr(-1937069442)) as PerpetuumSoft.Instrumentation.Model.Label;
        // The test compares only against string.Empty. A Text of null is also unequal to it and
        // shows the circle, and so does a label holding only spaces. For example, Text "A" sets
        // circle one visible, while Text "" leaves circle one as it already was.
        if (label.Text != string.Empty) {
            ((PerpetuumSoft.Instrumentation.Model.Element)circle).Visible = true;
        }
        // Each check stands alone, so any subset of the twenty-four circles can end up visible.
        // The result for circle two does not depend on what happened to circle one.
        if (label2.Text != string.Empty) {
            ((PerpetuumSoft.Instrumentation.Model.Element)circle2).Visible = true;
        }
        if (label3.Text != string.Empty) {
            ((PerpetuumSoft.Instrumentation.Model.Element)circle3).Visible = true;
        }
        if (label4.Text != string.Empty) {
            ((PerpetuumSoft.Instrumentation.Model.Element)circle4).Visible = true;
        }
        // Visible is set through the Element cast, the same base type used for the lookups. The
        // Circle-typed variables only need to be Elements for this line to compile.
        if (label5.Text != string.Empty) {
            ((PerpetuumSoft.Instrumentation.Model.Element)circle5).Visible = true;
        }
        if (label6.Text != string.Empty) {
            ((PerpetuumSoft.Instrumentation.Model.Element)circle6).Visible = true;
        }
        if (label7.Text != string.Empty) {
            ((PerpetuumSoft.Instrumentation.Model.Element)circle7).Visible = true;
        }
        if (label8.Text != string.Empty) {
            ((PerpetuumSoft.Instrumentation.Model.Element)circle8).Visible = true;
        }
        // Checks run strictly in order from one to twenty-four. If one throws, every circle with a
        // higher number keeps its earlier visibility because the remaining checks never run.
        if (label9.Text != string.Empty) {
            ((PerpetuumSoft.Instrumentation.Model.Element)circle9).Visible = true;
        }
        if (label10.Text != string.Empty) {
            ((PerpetuumSoft.Instrumentation.Model.Element)circle10).Visible = true;
        }
        if (label11.Text != string.Empty) {
            ((PerpetuumSoft.Instrumentation.Model.Element)circle11).Visible = true;
        }
        if (label12.Text != string.Empty) {
            ((PerpetuumSoft.Instrumentation.Model.Element)circle12).Visible = true;
        }
        // Text is read once, at the moment this method runs. A label changed afterwards does not
        // affect its circle until the method is called again.
        if (label13.Text != string.Empty) {
            ((PerpetuumSoft.Instrumentation.Model.Element)circle13).Visible = true;
        }
        if (label14.Text != string.Empty) {
            ((PerpetuumSoft.Instrumentation.Model.Element)circle14).Visible = true;
        }
        if (label15.Text != string.Empty) {
            ((PerpetuumSoft.Instrumentation.Model.Element)circle15).Visible = true;
        }
        if (label16.Text != string.Empty) {
            ((PerpetuumSoft.Instrumentation.Model.Element)circle16).Visible = true;
        }
        // Worked case: if only labels one, three and seventeen have text, circles one, three and
        // seventeen are set visible. The other twenty-one keep whatever visibility they had before
        // the call.
        if (label17.Text != string.Empty) {
            ((PerpetuumSoft.Instrumentation.Model.Element)circle17).Visible = true;
        }
        if (label18.Text != string.Empty) {
            ((PerpetuumSoft.Instrumentation.Model.Element)circle18).Visible = true;
        }
        if (label19.Text != string.Empty) {
            ((PerpetuumSoft.Instrumentation.Model.Element)circle19).Visible = true;
        }
        // A label with text whose circle lookup gave null throws here. A label left empty with a
        // null circle passes silently, because the assignment inside the branch is skipped.
        if (label20.Text != string.Empty) {
            ((PerpetuumSoft.Instrumentation.Model.Element)circle20).Visible = true;
        }
        if (label21.Text != string.Empty) {
            ((PerpetuumSoft.Instrumentation.Model.Element)circle21).Visible = true;
        }
        if (label22.Text != string.Empty) {
            ((PerpetuumSoft.Instrumentation.Model.Element)circle22).Visible = true;
        }
        if (label23.Text != string.Empty) {
            ((PerpetuumSoft.Instrumentation.Model.Element)circle23).Visible = true;
        }
        // After this last pair comes a single Recalculate call on the instrument, made once after
        // all twenty-four Visible changes rather than after each one. It sits outside every
        // branch, so it runs even when no label has text and nothing changed. It is skipped
        // entirely if any earlier check throws.
        if (label24.Text != string.Empty) {
            ((PerpetuumSoft.Instrumentation.Model.Element)circle24).Visible = true;
        }
        ((PerpetuumSoft.Instrumentation.Model.Element)bottomWidget.Instrument).Recalculate();
    }
}
