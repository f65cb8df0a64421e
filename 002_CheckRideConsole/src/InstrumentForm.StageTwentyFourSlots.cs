public sealed partial class InstrumentForm : System.Windows.Forms.Form
{
    /// <summary>
    /// Refreshes the twenty-four display slots of the bottom instrument from twenty-four separate
    /// text sources. Each slot is four elements fetched by name from bottomWidget.Instrument: an
    /// inner circle, an outer circle, a value label and a caption label. Every circle and caption
    /// is hidden first. Then each slot whose source holds a non-empty string gets that text and has
    /// all four elements shown, while an empty or null source leaves the slot hidden with blank
    /// text. The instrument is recalculated once at the end, so each call rebuilds the visible
    /// state from scratch and may be repeated freely.
    /// </summary>
    private void UpdateInstrumentLabels()
    {
        // The value labels are declared here without a value and assigned from the instrument
        // further down, before any of them is read. The circles and caption labels are declared
        // and fetched in one step instead.
        PerpetuumSoft.Instrumentation.Model.Label valueLabel1;
        PerpetuumSoft.Instrumentation.Model.Label valueLabel2;
        PerpetuumSoft.Instrumentation.Model.Label valueLabel3;
        PerpetuumSoft.Instrumentation.Model.Label valueLabel4;
        PerpetuumSoft.Instrumentation.Model.Label valueLabel5;
        PerpetuumSoft.Instrumentation.Model.Label valueLabel6;
        PerpetuumSoft.Instrumentation.Model.Label valueLabel7;
        PerpetuumSoft.Instrumentation.Model.Label valueLabel8;
        PerpetuumSoft.Instrumentation.Model.Label valueLabel9;
        PerpetuumSoft.Instrumentation.Model.Label valueLabel10;
        PerpetuumSoft.Instrumentation.Model.Label valueLabel11;
        PerpetuumSoft.Instrumentation.Model.Label valueLabel12;
        PerpetuumSoft.Instrumentation.Model.Label valueLabel13;
        PerpetuumSoft.Instrumentation.Model.Label valueLabel14;
        PerpetuumSoft.Instrumentation.Model.Label valueLabel15;
        PerpetuumSoft.Instrumentation.Model.Label valueLabel16;
        PerpetuumSoft.Instrumentation.Model.Label valueLabel17;
        PerpetuumSoft.Instrumentation.Model.Label valueLabel18;
        PerpetuumSoft.Instrumentation.Model.Label valueLabel19;
        PerpetuumSoft.Instrumentation.Model.Label valueLabel20;
        PerpetuumSoft.Instrumentation.Model.Label valueLabel21;
        PerpetuumSoft.Instrumentation.Model.Label valueLabel22;
        PerpetuumSoft.Instrumentation.Model.Label valueLabel23;
        PerpetuumSoft.Instrumentation.Model.Label valueLabel24;
        // Each lookup uses the 'as' cast, so a name that resolves to nothing, or to an element of
        // another type, yields null here rather than throwing. The failure only surfaces later, as
        // a NullReferenceException at the first Visible assignment. Every name must therefore
        // resolve to a Circle in the instrument loaded into bottomWidget. Inner circle N belongs
        // to slot N and is paired by number with the outer circle, value label and caption label
        // of the same index.
        PerpetuumSoft.Instrumentation.Model.Circle innerCircle1 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937070662)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle innerCircle2 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937070677)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle innerCircle3 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937070632)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle innerCircle4 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937070647)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle innerCircle5 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937070594)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle innerCircle6 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937070609)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle innerCircle7 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937070820)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle innerCircle8 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937070835)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle innerCircle9 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937070798)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle innerCircle10 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937070813)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle innerCircle11 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937070767)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle innerCircle12 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937070777)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle innerCircle13 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937070731)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle innerCircle14 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937070949)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle innerCircle15 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937070967)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle innerCircle16 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937070913)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle innerCircle17 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937070931)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle innerCircle18 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937070893)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle innerCircle19 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937070911)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle innerCircle20 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937070857)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle innerCircle21 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937070875)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle innerCircle22 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937071093)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle innerCircle23 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937071047)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle innerCircle24 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937071057)) as PerpetuumSoft.Instrumentation.Model.Circle;
        // The outer circles follow the same pairing: outerCircle N is shown and hidden together
        // with innerCircle N. A missing or mistyped name here fails the same way, at the reset
        // below.
        PerpetuumSoft.Instrumentation.Model.Circle outerCircle1 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937069086)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle outerCircle2 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937069294)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle outerCircle3 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937069310)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle outerCircle4 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937069102)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle outerCircle5 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937069182)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle outerCircle6 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937069134)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle outerCircle7 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937069150)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle outerCircle8 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937069118)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle outerCircle9 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937069070)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle outerCircle10 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937068863)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle outerCircle11 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937068810)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle outerCircle12 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937068825)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle outerCircle13 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937069036)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle outerCircle14 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937069051)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle outerCircle15 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937069014)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle outerCircle16 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937068965)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle outerCircle17 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937068333)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle outerCircle18 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937068352)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle outerCircle19 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937068303)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle outerCircle20 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937068314)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle outerCircle21 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937068521)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle outerCircle22 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937068540)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle outerCircle23 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937068491)) as PerpetuumSoft.Instrumentation.Model.Circle;
        PerpetuumSoft.Instrumentation.Model.Circle outerCircle24 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937068454)) as PerpetuumSoft.Instrumentation.Model.Circle;
        // Value labels carry the source text for each slot. Their Text is written on every call,
        // either with the source string or with string.Empty. Each of these names must therefore
        // resolve to a Label, or the write in its slot's block throws.
        valueLabel1 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937016002)) as PerpetuumSoft.Instrumentation.Model.Label;
        valueLabel2 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937016021)) as PerpetuumSoft.Instrumentation.Model.Label;
        valueLabel3 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937016028)) as PerpetuumSoft.Instrumentation.Model.Label;
        valueLabel4 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937015983)) as PerpetuumSoft.Instrumentation.Model.Label;
        valueLabel5 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937015998)) as PerpetuumSoft.Instrumentation.Model.Label;
        valueLabel6 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937015937)) as PerpetuumSoft.Instrumentation.Model.Label;
        valueLabel7 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937015960)) as PerpetuumSoft.Instrumentation.Model.Label;
        valueLabel8 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937015963)) as PerpetuumSoft.Instrumentation.Model.Label;
        valueLabel9 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937016170)) as PerpetuumSoft.Instrumentation.Model.Label;
        valueLabel10 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937069382)) as PerpetuumSoft.Instrumentation.Model.Label;
        valueLabel11 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937069388)) as PerpetuumSoft.Instrumentation.Model.Label;
        valueLabel12 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937069402)) as PerpetuumSoft.Instrumentation.Model.Label;
        valueLabel13 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937069360)) as PerpetuumSoft.Instrumentation.Model.Label;
        valueLabel14 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937069374)) as PerpetuumSoft.Instrumentation.Model.Label;
        valueLabel15 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937069316)) as PerpetuumSoft.Instrumentation.Model.Label;
        valueLabel16 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937069330)) as PerpetuumSoft.Instrumentation.Model.Label;
        valueLabel17 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937069544)) as PerpetuumSoft.Instrumentation.Model.Label;
        valueLabel18 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937069558)) as PerpetuumSoft.Instrumentation.Model.Label;
        valueLabel19 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937069564)) as PerpetuumSoft.Instrumentation.Model.Label;
        valueLabel20 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937069514)) as PerpetuumSoft.Instrumentation.Model.Label;
        valueLabel21 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937069536)) as PerpetuumSoft.Instrumentation.Model.Label;
        valueLabel22 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937069486)) as PerpetuumSoft.Instrumentation.Model.Label;
        valueLabel23 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937069492)) as PerpetuumSoft.Instrumentation.Model.Label;
        // The twenty-fourth label closes the value list; every list of elements has exactly
        // twenty-four entries, one per slot.
        valueLabel24 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937069442)) as PerpetuumSoft.Instrumentation.Model.Label;
        // Caption labels are only ever switched between hidden and shown. Their text is never
        // changed here, so the caption the instrument defines for each slot stays as designed.
        PerpetuumSoft.Instrumentation.Model.Label captionLabel1 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937068984)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label captionLabel2 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937068941)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label captionLabel3 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937068134)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label captionLabel4 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937068147)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label captionLabel5 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937068108)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label captionLabel6 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937068065)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label captionLabel7 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937068090)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label captionLabel8 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937068055)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label captionLabel9 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937068272)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label captionLabel10 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937068229)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label captionLabel11 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937068253)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label captionLabel12 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937068213)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label captionLabel13 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937068173)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label captionLabel14 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937068389)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label captionLabel15 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937068413)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label captionLabel16 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937068373)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label captionLabel17 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937068469)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label captionLabel18 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937068429)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label captionLabel19 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937067621)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label captionLabel20 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937067645)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label captionLabel21 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937067605)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label captionLabel22 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937067565)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label captionLabel23 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937067525)) as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label captionLabel24 = bottomWidget.Instrument.GetObject(StringLookup.Get(-1937067549)) as PerpetuumSoft.Instrumentation.Model.Label;
        ((PerpetuumSoft.Instrumentation.Model.Element)(bottomWidget.Instrument.GetObject(StringLookup.Get(-1937068912)) as PerpetuumSoft.Instrumentation.Model.Group)).Visible = Toggles.IsEnabled;
        // Every slot circle and caption is reset to hidden before any slot is evaluated, and this
        // reset must come before the blocks below. Without it, a slot whose source was filled on
        // an earlier call and is now empty would keep its circles and caption visible, because the
        // else branches only clear text and never hide anything. The group switched just above
        // depends only on Toggles.IsEnabled and is not touched by the per-slot logic.
        innerCircle1.Visible = false;
        innerCircle2.Visible = false;
        innerCircle3.Visible = false;
        innerCircle4.Visible = false;
        innerCircle5.Visible = false;
        innerCircle6.Visible = false;
        innerCircle7.Visible = false;
        innerCircle8.Visible = false;
        innerCircle9.Visible = false;
        innerCircle10.Visible = false;
        innerCircle11.Visible = false;
        innerCircle12.Visible = false;
        innerCircle13.Visible = false;
        innerCircle14.Visible = false;
        innerCircle15.Visible = false;
        innerCircle16.Visible = false;
        innerCircle17.Visible = false;
        innerCircle18.Visible = false;
        innerCircle19.Visible = false;
        innerCircle20.Visible = false;
        innerCircle21.Visible = false;
        innerCircle22.Visible = false;
        innerCircle23.Visible = false;
        innerCircle24.Visible = false;
        // Outer circles are reset in the same pass, so a slot shows both of its circles or
        // neither.
        outerCircle1.Visible = false;
        outerCircle2.Visible = false;
        outerCircle3.Visible = false;
        outerCircle4.Visible = false;
        outerCircle5.Visible = false;
        outerCircle6.Visible = false;
        outerCircle7.Visible = false;
        outerCircle8.Visible = false;
        outerCircle9.Visible = false;
        outerCircle10.Visible = false;
        outerCircle11.Visible = false;
        outerCircle12.Visible = false;
        outerCircle13.Visible = false;
        outerCircle14.Visible = false;
        outerCircle15.Visible = false;
        outerCircle16.Visible = false;
        outerCircle17.Visible = false;
        outerCircle18.Visible = false;
        outerCircle19.Visible = false;
        outerCircle20.Visible = false;
        outerCircle21.Visible = false;
        outerCircle22.Visible = false;
        outerCircle23.Visible = false;
        outerCircle24.Visible = false;
        // Caption labels are reset last. The value labels are not hidden in this pass: they keep
        // whatever visibility they had. An empty slot below blanks their text, and a filled slot
        // sets them visible.
        captionLabel1.Visible = false;
        captionLabel2.Visible = false;
        captionLabel3.Visible = false;
        captionLabel4.Visible = false;
        captionLabel5.Visible = false;
        captionLabel6.Visible = false;
        captionLabel7.Visible = false;
        captionLabel8.Visible = false;
        captionLabel9.Visible = false;
        captionLabel10.Visible = false;
        captionLabel11.Visible = false;
        captionLabel12.Visible = false;
        captionLabel13.Visible = false;
        captionLabel14.Visible = false;
        captionLabel15.Visible = false;
        captionLabel16.Visible = false;
        captionLabel17.Visible = false;
        captionLabel18.Visible = false;
        captionLabel19.Visible = false;
        captionLabel20.Visible = false;
        captionLabel21.Visible = false;
        captionLabel22.Visible = false;
        captionLabel23.Visible = false;
        captionLabel24.Visible = false;
        // Slot 1 takes LocationSettings.SiteName. Both comparisons are string operator
        // comparisons, so a null value does not throw even though it is tested second. Only the
        // exact empty string and null count as empty. For example, "Hangar" fills the slot and
        // shows its four elements, and "" blanks the label text and leaves the slot hidden. A
        // value of only spaces passes the test and is shown as a visible slot with blank-looking
        // text.
        if (LocationSettings.SiteName != string.Empty && LocationSettings.SiteName != null)
        {
            valueLabel1.Text = LocationSettings.SiteName;
            innerCircle1.Visible = true;
            outerCircle1.Visible = true;
            valueLabel1.Visible = true;
            captionLabel1.Visible = true;
        }
        else
        {
            // The else branch clears only the label text. The slot's circles and caption stay
            // hidden from the reset above, and the value label keeps its earlier visibility with
            // nothing in it.
            valueLabel1.Text = string.Empty;
        }

        // Slot 2 takes ExtentDefaults.HeaderLabel under the same empty-or-null rule. Slots are
        // evaluated independently, so slot 2 can be shown while slot 1 is hidden. Positions are
        // fixed per slot, and nothing shifts to fill gaps.
        if (ExtentDefaults.HeaderLabel != string.Empty && ExtentDefaults.HeaderLabel != null)
        {
            valueLabel2.Text = ExtentDefaults.HeaderLabel;
            innerCircle2.Visible = true;
            outerCircle2.Visible = true;
            valueLabel2.Visible = true;
            captionLabel2.Visible = true;
        }
        else
        {
            valueLabel2.Text = string.Empty;
        }

        // Slot 3 shows TertiaryDefaults.DefaultTextOne. Whatever is written here replaces the text
        // the label held from the previous call.
        if (TertiaryDefaults.DefaultTextOne != string.Empty && TertiaryDefaults.DefaultTextOne != null)
        {
            valueLabel3.Text = TertiaryDefaults.DefaultTextOne;
            innerCircle3.Visible = true;
            outerCircle3.Visible = true;
            valueLabel3.Visible = true;
            captionLabel3.Visible = true;
        }
        else
        {
            valueLabel3.Text = string.Empty;
        }

        // Slot 4 reads RecordOne.RecordName. The member is read in the test and again in the
        // assignment, and the label receives the value read at assignment.
        if (RecordOne.RecordName != string.Empty && RecordOne.RecordName != null)
        {
            valueLabel4.Text = RecordOne.RecordName;
            innerCircle4.Visible = true;
            outerCircle4.Visible = true;
            valueLabel4.Visible = true;
            captionLabel4.Visible = true;
        }
        else
        {
            valueLabel4.Text = string.Empty;
        }

        // Slot 5 reads RecordTwo.ArchiveName. As in every slot, all four elements are made visible
        // together, so the index pairing of circles, label and caption must match the instrument
        // layout.
        if (RecordTwo.ArchiveName != string.Empty && RecordTwo.ArchiveName != null)
        {
            valueLabel5.Text = RecordTwo.ArchiveName;
            innerCircle5.Visible = true;
            outerCircle5.Visible = true;
            valueLabel5.Visible = true;
            captionLabel5.Visible = true;
        }
        else
        {
            valueLabel5.Text = string.Empty;
        }

        // Slot 6 shows SensorState.Key as plain text, with no formatting or trimming before it
        // reaches the label.
        if (SensorState.Key != string.Empty && SensorState.Key != null)
        {
            valueLabel6.Text = SensorState.Key;
            innerCircle6.Visible = true;
            outerCircle6.Visible = true;
            valueLabel6.Visible = true;
            captionLabel6.Visible = true;
        }
        else
        {
            valueLabel6.Text = string.Empty;
        }

        // Slot 7 is driven by Samples.NoteOne under the same rule: null and string.Empty leave it
        // hidden, and any other string shows it.
        if (Samples.NoteOne != string.Empty && Samples.NoteOne != null)
        {
            valueLabel7.Text = Samples.NoteOne;
            innerCircle7.Visible = true;
            outerCircle7.Visible = true;
            valueLabel7.Visible = true;
            captionLabel7.Visible = true;
        }
        else
        {
            valueLabel7.Text = string.Empty;
        }

        // Slot 8 displays SpeechBuffer.SpeechTextOne. A long string is assigned unchanged, and any
        // clipping or wrapping is left to the label as defined in the instrument.
        if (SpeechBuffer.SpeechTextOne != string.Empty && SpeechBuffer.SpeechTextOne != null)
        {
            valueLabel8.Text = SpeechBuffer.SpeechTextOne;
            innerCircle8.Visible = true;
            outerCircle8.Visible = true;
            valueLabel8.Visible = true;
            captionLabel8.Visible = true;
        }
        else
        {
            valueLabel8.Text = string.Empty;
        }

        // Slot 9 shows StatsBlockThree.TextOne. The four elements shown here are the ninth of each
        // list fetched above, matched only by the number in the variable name.
        if (StatsBlockThree.TextOne != string.Empty && StatsBlockThree.TextOne != null)
        {
            valueLabel9.Text = StatsBlockThree.TextOne;
            innerCircle9.Visible = true;
            outerCircle9.Visible = true;
            valueLabel9.Visible = true;
            captionLabel9.Visible = true;
        }
        else
        {
            valueLabel9.Text = string.Empty;
        }

        // Slot 10 reads ValueBuffer.NameA. Slots 16 and 22 read a member of the same name from
        // SummaryBuffer and StatsBuffer, so each slot is bound to its own class, not to the member
        // name.
        if (ValueBuffer.NameA != string.Empty && ValueBuffer.NameA != null)
        {
            valueLabel10.Text = ValueBuffer.NameA;
            innerCircle10.Visible = true;
            outerCircle10.Visible = true;
            valueLabel10.Visible = true;
            captionLabel10.Visible = true;
        }
        else
        {
            valueLabel10.Text = string.Empty;
        }

        // Slot 11 shows MeasurementValues.PrimaryLabel. Slot 17 reads a PrimaryLabel from
        // CoordinateDefaults, and the two slots never affect each other.
        if (MeasurementValues.PrimaryLabel != string.Empty && MeasurementValues.PrimaryLabel != null)
        {
            valueLabel11.Text = MeasurementValues.PrimaryLabel;
            innerCircle11.Visible = true;
            outerCircle11.Visible = true;
            valueLabel11.Visible = true;
            captionLabel11.Visible = true;
        }
        else
        {
            valueLabel11.Text = string.Empty;
        }

        // Slot 12 shows ConfigDefaults.TextDefault05. Showing it makes the caption visible with
        // its designed text, while the value label carries this string.
        if (ConfigDefaults.TextDefault05 != string.Empty && ConfigDefaults.TextDefault05 != null)
        {
            valueLabel12.Text = ConfigDefaults.TextDefault05;
            innerCircle12.Visible = true;
            outerCircle12.Visible = true;
            valueLabel12.Visible = true;
            captionLabel12.Visible = true;
        }
        else
        {
            valueLabel12.Text = string.Empty;
        }

        // Slot 13 shows ValueDefaults.DefaultTitle. If that member is null, the else branch writes
        // string.Empty to the label rather than null.
        if (ValueDefaults.DefaultTitle != string.Empty && ValueDefaults.DefaultTitle != null)
        {
            valueLabel13.Text = ValueDefaults.DefaultTitle;
            innerCircle13.Visible = true;
            outerCircle13.Visible = true;
            valueLabel13.Visible = true;
            captionLabel13.Visible = true;
        }
        else
        {
            valueLabel13.Text = string.Empty;
        }

        // Slot 14 shows ReportTotals.FirstText. Slot 21 reads a FirstText member from
        // SharedSettings, and each is tested separately.
        if (ReportTotals.FirstText != string.Empty && ReportTotals.FirstText != null)
        {
            valueLabel14.Text = ReportTotals.FirstText;
            innerCircle14.Visible = true;
            outerCircle14.Visible = true;
            valueLabel14.Visible = true;
            captionLabel14.Visible = true;
        }
        else
        {
            valueLabel14.Text = string.Empty;
        }

        // Slot 15 shows DisplayValues.Title under the same empty-or-null test. No slot consults
        // Toggles.IsEnabled; that flag only governs the group set near the top.
        if (DisplayValues.Title != string.Empty && DisplayValues.Title != null)
        {
            valueLabel15.Text = DisplayValues.Title;
            innerCircle15.Visible = true;
            outerCircle15.Visible = true;
            valueLabel15.Visible = true;
            captionLabel15.Visible = true;
        }
        else
        {
            valueLabel15.Text = string.Empty;
        }

        // Slot 16 shows SummaryBuffer.NameA. ValueBuffer.NameA and StatsBuffer.NameA feed slots 10
        // and 22, so identical text in all three sources would appear three times.
        if (SummaryBuffer.NameA != string.Empty && SummaryBuffer.NameA != null)
        {
            valueLabel16.Text = SummaryBuffer.NameA;
            innerCircle16.Visible = true;
            outerCircle16.Visible = true;
            valueLabel16.Visible = true;
            captionLabel16.Visible = true;
        }
        else
        {
            valueLabel16.Text = string.Empty;
        }

        // Slot 17 shows CoordinateDefaults.PrimaryLabel. It is filled or left hidden regardless of
        // the state of slot 11, which reads a same-named member.
        if (CoordinateDefaults.PrimaryLabel != string.Empty && CoordinateDefaults.PrimaryLabel != null)
        {
            valueLabel17.Text = CoordinateDefaults.PrimaryLabel;
            innerCircle17.Visible = true;
            outerCircle17.Visible = true;
            valueLabel17.Visible = true;
            captionLabel17.Visible = true;
        }
        else
        {
            valueLabel17.Text = string.Empty;
        }

        // Slot 18 shows DrawingDefaults.SourcePath as it stands. The string goes onto the label
        // with no path handling or existence check.
        if (DrawingDefaults.SourcePath != string.Empty && DrawingDefaults.SourcePath != null)
        {
            valueLabel18.Text = DrawingDefaults.SourcePath;
            innerCircle18.Visible = true;
            outerCircle18.Visible = true;
            valueLabel18.Visible = true;
            captionLabel18.Visible = true;
        }
        else
        {
            valueLabel18.Text = string.Empty;
        }

        // Slot 19 shows NumericDefaults.TextDefault01. It is a string member displayed directly,
        // with no number parsing or formatting here.
        if (NumericDefaults.TextDefault01 != string.Empty && NumericDefaults.TextDefault01 != null)
        {
            valueLabel19.Text = NumericDefaults.TextDefault01;
            innerCircle19.Visible = true;
            outerCircle19.Visible = true;
            valueLabel19.Visible = true;
            captionLabel19.Visible = true;
        }
        else
        {
            valueLabel19.Text = string.Empty;
        }

        // Slot 20 shows Totals.TextOne. An empty value blanks the label without hiding it, as in
        // every slot.
        if (Totals.TextOne != string.Empty && Totals.TextOne != null)
        {
            valueLabel20.Text = Totals.TextOne;
            innerCircle20.Visible = true;
            outerCircle20.Visible = true;
            valueLabel20.Visible = true;
            captionLabel20.Visible = true;
        }
        else
        {
            valueLabel20.Text = string.Empty;
        }

        // Slot 21 shows SharedSettings.FirstText under the same test, independent of slot 14.
        if (SharedSettings.FirstText != string.Empty && SharedSettings.FirstText != null)
        {
            valueLabel21.Text = SharedSettings.FirstText;
            innerCircle21.Visible = true;
            outerCircle21.Visible = true;
            valueLabel21.Visible = true;
            captionLabel21.Visible = true;
        }
        else
        {
            valueLabel21.Text = string.Empty;
        }

        // Slot 22 shows StatsBuffer.NameA, the third slot fed by a member called NameA.
        if (StatsBuffer.NameA != string.Empty && StatsBuffer.NameA != null)
        {
            valueLabel22.Text = StatsBuffer.NameA;
            innerCircle22.Visible = true;
            outerCircle22.Visible = true;
            valueLabel22.Visible = true;
            captionLabel22.Visible = true;
        }
        else
        {
            valueLabel22.Text = string.Empty;
        }

        // Slot 23 shows ReportMetrics.PrimaryText. Null and the empty string both leave its
        // circles and caption hidden.
        if (ReportMetrics.PrimaryText != string.Empty && ReportMetrics.PrimaryText != null)
        {
            valueLabel23.Text = ReportMetrics.PrimaryText;
            innerCircle23.Visible = true;
            outerCircle23.Visible = true;
            valueLabel23.Visible = true;
            captionLabel23.Visible = true;
        }
        else
        {
            valueLabel23.Text = string.Empty;
        }

        // Slot 24, the last, shows ExportRecord.RecordTitle. A twenty-fifth slot would need its
        // four elements in the instrument, four lookups, three reset lines and a block like this
        // one.
        if (ExportRecord.RecordTitle != string.Empty && ExportRecord.RecordTitle != null)
        {
            valueLabel24.Text = ExportRecord.RecordTitle;
            innerCircle24.Visible = true;
            outerCircle24.Visible = true;
            valueLabel24.Visible = true;
            captionLabel24.Visible = true;
        }
        else
        {
            valueLabel24.Text = string.Empty;
        }

        // Recalculate is called once, after every visibility change and text write. The instrument
        // therefore processes the final state of all twenty-four slots in one call rather than any
        // intermediate state.
        bottomWidget.Instrument.Recalculate();
    }
}
