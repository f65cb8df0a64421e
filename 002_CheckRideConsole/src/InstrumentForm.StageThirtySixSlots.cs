/*
 * Shows or hides paired circle markers on the detail widget's instrument, depending on whether
 * matching labels hold any text. The single method fetches 72 Circle objects and 36 Label objects
 * from detailWidget.Instrument, each by the value StringLookup.zr returns for a fixed number. It
 * pairs label n with circle n and circle n+36. For each label whose Text differs from
 * string.Empty, it makes circle n visible and hides circle n+36. A pair whose label is empty is
 * left untouched, so the method can only move pairs into the filled state and never back, and it
 * ends with one Recalculate call on the instrument.
 */
using System.Windows.Forms;

public sealed partial class InstrumentForm : System.Windows.Forms.Form
{
	/// <summary>
	/// Works in three phases: look up all 108 objects, walk the 36 label/circle pairs in order,
	/// then call Recalculate once on the instrument cast to Element. Before anything else,
	/// detailWidget and its Instrument must be non-null. Each lookup uses "as", so a key that finds
	/// no object, or an object of another type, yields a null local rather than an immediate
	/// exception. The NullReferenceException comes only when that local is first used. Pairs
	/// processed before that point keep their new visibility, and Recalculate is not reached. All
	/// lookups run on every call, even when every label is empty.
	/// </summary>
	private void UpdateLabelCircleVisibility()
	{
		// circle through circle36 are the first member of each pair. This method only ever sets
		// them to visible and never hides them, so whatever hides them again has to happen
		// elsewhere.
		PerpetuumSoft.Instrumentation.Model.Circle circle = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070662)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle2 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070677)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle3 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070632)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle4 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070647)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle5 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070594)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle6 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070609)) as PerpetuumSoft.Instrumentation.Model.Circle;
		// The numbers passed to StringLookup.zr are not in steady steps. Any change to which
		// object a slot refers to must change only that one number, and keep the slot's position,
		// because position alone decides which label and partner circle it is paired with.
		PerpetuumSoft.Instrumentation.Model.Circle circle7 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070820)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle8 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070835)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle9 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070798)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle10 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070813)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle11 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070767)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle12 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070777)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle13 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070731)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle14 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070949)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle15 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070967)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle16 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070913)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle17 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070931)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle18 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070893)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle19 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070911)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle20 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070857)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle21 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070875)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle22 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937071093)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle23 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937071047)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle24 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937071057)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle25 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937071011)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle26 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937071037)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle27 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070991)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle28 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937071001)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle29 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070187)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle30 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070149)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle31 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070167)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle32 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070113)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle33 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070131)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle34 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070093)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle35 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070111)) as PerpetuumSoft.Instrumentation.Model.Circle;
		// circle37 through circle72 are the second member of each pair: circle37 goes with circle
		// and label, and circle72 with circle36 and label36. This method only ever sets them
		// hidden. Because pairing is by position (n and n+36), inserting or removing one line here
		// shifts every later pair.
		PerpetuumSoft.Instrumentation.Model.Circle circle36 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070313)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle37 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070331)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle38 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070289)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle39 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070255)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle40 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070213)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle41 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070227)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle42 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070441)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle43 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070407)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle44 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070429)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle45 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070379)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle46 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070337)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle47 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070362)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle48 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070583)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle49 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070544)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle50 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070501)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle51 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070526)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle52 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070475)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle53 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937069668)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle54 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937069689)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle55 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937069650)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle56 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937069615)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle57 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937069576)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle58 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937069597)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle59 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937069814)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle60 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937069763)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle61 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937069788)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle62 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937069745)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle63 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937069706)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle64 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937069927)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle65 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937069952)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle66 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937069909)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle67 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937069870)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle68 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937069883)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle69 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937069844)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle70 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070057)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle71 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070018)) as PerpetuumSoft.Instrumentation.Model.Circle;
		PerpetuumSoft.Instrumentation.Model.Circle circle72 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070047)) as PerpetuumSoft.Instrumentation.Model.Circle;
		// label through label36 are only read, never changed. The Text of label n alone decides
		// whether pair n is switched. If its Text is empty, neither circle n nor circle n+36 is
		// touched.
		PerpetuumSoft.Instrumentation.Model.Label label = detailWidget.Instrument.GetObject(StringLookup.zr(-1937016002)) as PerpetuumSoft.Instrumentation.Model.Label;
		PerpetuumSoft.Instrumentation.Model.Label label2 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937016021)) as PerpetuumSoft.Instrumentation.Model.Label;
		PerpetuumSoft.Instrumentation.Model.Label label3 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937016028)) as PerpetuumSoft.Instrumentation.Model.Label;
		PerpetuumSoft.Instrumentation.Model.Label label4 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937015983)) as PerpetuumSoft.Instrumentation.Model.Label;
		PerpetuumSoft.Instrumentation.Model.Label label5 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937015998)) as PerpetuumSoft.Instrumentation.Model.Label;
		PerpetuumSoft.Instrumentation.Model.Label label6 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937015937)) as PerpetuumSoft.Instrumentation.Model.Label;
		PerpetuumSoft.Instrumentation.Model.Label label7 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937015960)) as PerpetuumSoft.Instrumentation.Model.Label;
		PerpetuumSoft.Instrumentation.Model.Label label8 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937015963)) as PerpetuumSoft.Instrumentation.Model.Label;
		PerpetuumSoft.Instrumentation.Model.Label label9 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937016170)) as PerpetuumSoft.Instrumentation.Model.Label;
		// label10 through label36 take their numbers from a different range than label through
		// label9, but they are used the same way. Label n still drives circle n and circle n+36.
		PerpetuumSoft.Instrumentation.Model.Label label10 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937069382)) as PerpetuumSoft.Instrumentation.Model.Label;
		PerpetuumSoft.Instrumentation.Model.Label label11 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937069388)) as PerpetuumSoft.Instrumentation.Model.Label;
		PerpetuumSoft.Instrumentation.Model.Label label12 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937069402)) as PerpetuumSoft.Instrumentation.Model.Label;
		PerpetuumSoft.Instrumentation.Model.Label label13 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937069360)) as PerpetuumSoft.Instrumentation.Model.Label;
		PerpetuumSoft.Instrumentation.Model.Label label14 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937069374)) as PerpetuumSoft.Instrumentation.Model.Label;
		PerpetuumSoft.Instrumentation.Model.Label label15 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937069316)) as PerpetuumSoft.Instrumentation.Model.Label;
		PerpetuumSoft.Instrumentation.Model.Label label16 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937069330)) as PerpetuumSoft.Instrumentation.Model.Label;
		PerpetuumSoft.Instrumentation.Model.Label label17 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937069544)) as PerpetuumSoft.Instrumentation.Model.Label;
		PerpetuumSoft.Instrumentation.Model.Label label18 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937069558)) as PerpetuumSoft.Instrumentation.Model.Label;
		PerpetuumSoft.Instrumentation.Model.Label label19 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937069564)) as PerpetuumSoft.Instrumentation.Model.Label;
		PerpetuumSoft.Instrumentation.Model.Label label20 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937069514)) as PerpetuumSoft.Instrumentation.Model.Label;
		PerpetuumSoft.Instrumentation.Model.Label label21 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937069536)) as PerpetuumSoft.Instrumentation.Model.Label;
		PerpetuumSoft.Instrumentation.Model.Label label22 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937069486)) as PerpetuumSoft.Instrumentation.Model.Label;
		PerpetuumSoft.Instrumentation.Model.Label label23 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937069492)) as PerpetuumSoft.Instrumentation.Model.Label;
		PerpetuumSoft.Instrumentation.Model.Label label24 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937069442)) as PerpetuumSoft.Instrumentation.Model.Label;
		PerpetuumSoft.Instrumentation.Model.Label label25 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937069464)) as PerpetuumSoft.Instrumentation.Model.Label;
		PerpetuumSoft.Instrumentation.Model.Label label26 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937068646)) as PerpetuumSoft.Instrumentation.Model.Label;
		PerpetuumSoft.Instrumentation.Model.Label label27 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937068652)) as PerpetuumSoft.Instrumentation.Model.Label;
		PerpetuumSoft.Instrumentation.Model.Label label28 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937068666)) as PerpetuumSoft.Instrumentation.Model.Label;
		PerpetuumSoft.Instrumentation.Model.Label label29 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937068624)) as PerpetuumSoft.Instrumentation.Model.Label;
		PerpetuumSoft.Instrumentation.Model.Label label30 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937068638)) as PerpetuumSoft.Instrumentation.Model.Label;
		PerpetuumSoft.Instrumentation.Model.Label label31 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937068580)) as PerpetuumSoft.Instrumentation.Model.Label;
		PerpetuumSoft.Instrumentation.Model.Label label32 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937068594)) as PerpetuumSoft.Instrumentation.Model.Label;
		PerpetuumSoft.Instrumentation.Model.Label label33 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937068552)) as PerpetuumSoft.Instrumentation.Model.Label;
		PerpetuumSoft.Instrumentation.Model.Label label34 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937068566)) as PerpetuumSoft.Instrumentation.Model.Label;
		PerpetuumSoft.Instrumentation.Model.Label label35 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937068572)) as PerpetuumSoft.Instrumentation.Model.Label;
		PerpetuumSoft.Instrumentation.Model.Label label36 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937068778)) as PerpetuumSoft.Instrumentation.Model.Label;
		// The test is an exact comparison with string.Empty, so any text counts as filled, even a
		// single space. A Text that is null also compares unequal to string.Empty and would
		// likewise switch the pair. When the test fails, the pair keeps whatever state it had
		// before the call.
		if (label.Text != string.Empty)
		{
			// The two assignments in each block are independent. Their order does not matter, but
			// both must stay inside the block. Moving either one out would change a pair even when
			// its label is empty.
			circle.Visible = true;
			circle37.Visible = false;
		}
		// Worked case: if label2 holds "A", circle2 becomes visible and circle38 hidden. If label2
		// holds "", both circles keep their previous Visible values.
		if (label2.Text != string.Empty)
		{
			circle2.Visible = true;
			circle38.Visible = false;
		}
		if (label3.Text != string.Empty)
		{
			circle3.Visible = true;
			circle39.Visible = false;
		}
		if (label4.Text != string.Empty)
		{
			circle4.Visible = true;
			circle40.Visible = false;
		}
		// Same pattern for the fifth pair: label5 non-empty shows circle5 and hides circle41. The
		// offset between the two circle numbers is always 36.
		if (label5.Text != string.Empty)
		{
			circle5.Visible = true;
			circle41.Visible = false;
		}
		if (label6.Text != string.Empty)
		{
			circle6.Visible = true;
			circle42.Visible = false;
		}
		if (label7.Text != string.Empty)
		{
			circle7.Visible = true;
			circle43.Visible = false;
		}
		if (label8.Text != string.Empty)
		{
			circle8.Visible = true;
			circle44.Visible = false;
		}
		if (label9.Text != string.Empty)
		{
			circle9.Visible = true;
			circle45.Visible = false;
		}
		// The tenth pair is label10 with circle10 and circle46. It follows the rule of the first
		// nine even though label10 is looked up with a number from another range.
		if (label10.Text != string.Empty)
		{
			circle10.Visible = true;
			circle46.Visible = false;
		}
		if (label11.Text != string.Empty)
		{
			circle11.Visible = true;
			circle47.Visible = false;
		}
		if (label12.Text != string.Empty)
		{
			circle12.Visible = true;
			circle48.Visible = false;
		}
		// Each pair is checked on its own. A filled label13 changes circle13 and circle49 whether
		// or not the pairs before or after it were switched.
		if (label13.Text != string.Empty)
		{
			circle13.Visible = true;
			circle49.Visible = false;
		}
		if (label14.Text != string.Empty)
		{
			circle14.Visible = true;
			circle50.Visible = false;
		}
		if (label15.Text != string.Empty)
		{
			circle15.Visible = true;
			circle51.Visible = false;
		}
		if (label16.Text != string.Empty)
		{
			circle16.Visible = true;
			circle52.Visible = false;
		}
		// label17 drives circle17 and circle53. If any of these three lookups had returned null,
		// the exception would come here or at the next line. The sixteen earlier pairs would
		// already be updated, and Recalculate would be skipped.
		if (label17.Text != string.Empty)
		{
			circle17.Visible = true;
			circle53.Visible = false;
		}
		if (label18.Text != string.Empty)
		{
			circle18.Visible = true;
			circle54.Visible = false;
		}
		if (label19.Text != string.Empty)
		{
			circle19.Visible = true;
			circle55.Visible = false;
		}
		if (label20.Text != string.Empty)
		{
			circle20.Visible = true;
			circle56.Visible = false;
		}
		// label21 pairs with circle21 and circle57. Like every block, this one only shows the
		// first circle and hides the second; nothing here does the reverse.
		if (label21.Text != string.Empty)
		{
			circle21.Visible = true;
			circle57.Visible = false;
		}
		if (label22.Text != string.Empty)
		{
			circle22.Visible = true;
			circle58.Visible = false;
		}
		if (label23.Text != string.Empty)
		{
			circle23.Visible = true;
			circle59.Visible = false;
		}
		if (label24.Text != string.Empty)
		{
			circle24.Visible = true;
			circle60.Visible = false;
		}
		if (label25.Text != string.Empty)
		{
			circle25.Visible = true;
			circle61.Visible = false;
		}
		// label26 pairs with circle26 and circle62. Calling the method twice with the same label
		// texts gives the same result as calling it once, because each block only sets fixed
		// values.
		if (label26.Text != string.Empty)
		{
			circle26.Visible = true;
			circle62.Visible = false;
		}
		if (label27.Text != string.Empty)
		{
			circle27.Visible = true;
			circle63.Visible = false;
		}
		if (label28.Text != string.Empty)
		{
			circle28.Visible = true;
			circle64.Visible = false;
		}
		// label29 pairs with circle29 and circle65. If label29 is empty, the Visible state of
		// circle65 depends entirely on earlier calls or on whatever other code sets it.
		if (label29.Text != string.Empty)
		{
			circle29.Visible = true;
			circle65.Visible = false;
		}
		if (label30.Text != string.Empty)
		{
			circle30.Visible = true;
			circle66.Visible = false;
		}
		if (label31.Text != string.Empty)
		{
			circle31.Visible = true;
			circle67.Visible = false;
		}
		if (label32.Text != string.Empty)
		{
			circle32.Visible = true;
			circle68.Visible = false;
		}
		// label33 pairs with circle33 and circle69. When a label is cleared after an earlier call
		// filled it, circle33 stays visible and circle69 stays hidden, because the empty case sets
		// nothing.
		if (label33.Text != string.Empty)
		{
			circle33.Visible = true;
			circle69.Visible = false;
		}
		if (label34.Text != string.Empty)
		{
			circle34.Visible = true;
			circle70.Visible = false;
		}
		// label35 pairs with circle35 and circle71, the second-to-last pair.
		if (label35.Text != string.Empty)
		{
			circle35.Visible = true;
			circle71.Visible = false;
		}
		// The last pair is label36 with circle36 and circle72. Right after this block, Recalculate
		// runs once on the whole instrument, so it sees every visibility change made above. It is
		// reached only if none of the 36 blocks threw.
		if (label36.Text != string.Empty)
		{
			circle36.Visible = true;
			// circle72 is the highest-numbered circle. Adding a 37th pair would mean appending a
			// label and two circles so that the first-member and second-member lists still differ
			// by the same fixed offset, which would then be 37.
			circle72.Visible = false;
		}
		((PerpetuumSoft.Instrumentation.Model.Element)detailWidget.Instrument).Recalculate();
	}
}
