using System.Windows.Forms;
using PerpetuumSoft.Instrumentation.Model;
using Label = PerpetuumSoft.Instrumentation.Model.Label;

public sealed partial class InstrumentForm : Form
{
	/// <summary>
	/// Shows the circle paired with each label on detailWidget whose Text is non-empty. The 36
	/// labels map in order onto six rows of six circles. Label n goes to circle row (n-1)/6+1,
	/// column (n-1)%6. For example, label14 gives (13/6)+1 = 3 and 13%6 = 1, so it drives
	/// circle3_c1.
	/// </summary>
	private void ShowLabeledMainElements() {
		// Each object is fetched by the key that StringLookup.zr returns for a fixed number. The
		// number decides which instrument element is bound. Changing one rebinds that variable to
		// a different element.
		Circle circle1_c0 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070662)) as Circle;
		Circle circle1_c1 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070677)) as Circle;
		Circle circle1_c2 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070632)) as Circle;
		Circle circle1_c3 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070647)) as Circle;
		Circle circle1_c4 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070594)) as Circle;
		Circle circle1_c5 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070609)) as Circle;
		Circle circle2_c0 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070820)) as Circle;
		Circle circle2_c1 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070835)) as Circle;
		Circle circle2_c2 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070798)) as Circle;
		Circle circle2_c3 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070813)) as Circle;
		Circle circle2_c4 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070767)) as Circle;
		Circle circle2_c5 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070777)) as Circle;
		Circle circle3_c0 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070731)) as Circle;
		Circle circle3_c1 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070949)) as Circle;
		Circle circle3_c2 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070967)) as Circle;
		Circle circle3_c3 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070913)) as Circle;
		Circle circle3_c4 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070931)) as Circle;
		Circle circle3_c5 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070893)) as Circle;
		Circle circle4_c0 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070911)) as Circle;
		Circle circle4_c1 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070857)) as Circle;
		Circle circle4_c2 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070875)) as Circle;
		Circle circle4_c3 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937071093)) as Circle;
		Circle circle4_c4 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937071047)) as Circle;
		Circle circle4_c5 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937071057)) as Circle;
		Circle circle5_c0 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937071011)) as Circle;
		Circle circle5_c1 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937071037)) as Circle;
		Circle circle5_c2 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070991)) as Circle;
		Circle circle5_c3 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937071001)) as Circle;
		Circle circle5_c4 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070187)) as Circle;
		Circle circle5_c5 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070149)) as Circle;
		Circle circle6_c0 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070167)) as Circle;
		Circle circle6_c1 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070113)) as Circle;
		Circle circle6_c2 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070131)) as Circle;
		Circle circle6_c3 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070093)) as Circle;
		Circle circle6_c4 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070111)) as Circle;
		Circle circle6_c5 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937070313)) as Circle;

		// The labels are fetched in the same order as the circles. The pairing in the checks below
		// depends on that position, not on any relation between the keys.
		Label label1 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937016002)) as Label;
		Label label2 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937016021)) as Label;
		Label label3 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937016028)) as Label;
		Label label4 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937015983)) as Label;
		Label label5 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937015998)) as Label;
		Label label6 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937015937)) as Label;
		Label label7 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937015960)) as Label;
		Label label8 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937015963)) as Label;
		Label label9 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937016170)) as Label;
		Label label10 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937069382)) as Label;
		Label label11 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937069388)) as Label;
		Label label12 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937069402)) as Label;
		Label label13 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937069360)) as Label;
		Label label14 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937069374)) as Label;
		Label label15 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937069316)) as Label;
		Label label16 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937069330)) as Label;
		Label label17 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937069544)) as Label;
		Label label18 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937069558)) as Label;
		Label label19 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937069564)) as Label;
		Label label20 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937069514)) as Label;
		Label label21 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937069536)) as Label;
		Label label22 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937069486)) as Label;
		Label label23 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937069492)) as Label;
		Label label24 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937069442)) as Label;
		Label label25 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937069464)) as Label;
		Label label26 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937068646)) as Label;
		Label label27 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937068652)) as Label;
		Label label28 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937068666)) as Label;
		Label label29 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937068624)) as Label;
		Label label30 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937068638)) as Label;
		Label label31 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937068580)) as Label;
		Label label32 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937068594)) as Label;
		Label label33 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937068552)) as Label;
		Label label34 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937068566)) as Label;
		Label label35 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937068572)) as Label;
		Label label36 = detailWidget.Instrument.GetObject(StringLookup.zr(-1937068778)) as Label;

		// This is a plain inequality against the empty string. Whitespace-only text counts as
		// non-empty and shows the circle. A null Text also compares unequal and shows it. Circles
		// are only ever set visible here, never hidden. A circle that is already shown stays shown
		// even if its label is now empty.
		if (label1.Text != string.Empty) {
			circle1_c0.Visible = true;
		}

		if (label2.Text != string.Empty) {
			circle1_c1.Visible = true;
		}

		if (label3.Text != string.Empty) {
			circle1_c2.Visible = true;
		}

		if (label4.Text != string.Empty) {
			circle1_c3.Visible = true;
		}

		if (label5.Text != string.Empty) {
			circle1_c4.Visible = true;
		}

		if (label6.Text != string.Empty) {
			circle1_c5.Visible = true;
		}

		// The second row starts here: labels 7 to 12 drive circle2_c0 to circle2_c5.
		if (label7.Text != string.Empty) {
			circle2_c0.Visible = true;
		}

		if (label8.Text != string.Empty) {
			circle2_c1.Visible = true;
		}

		if (label9.Text != string.Empty) {
			circle2_c2.Visible = true;
		}

		if (label10.Text != string.Empty) {
			circle2_c3.Visible = true;
		}

		if (label11.Text != string.Empty) {
			circle2_c4.Visible = true;
		}

		if (label12.Text != string.Empty) {
			circle2_c5.Visible = true;
		}

		if (label13.Text != string.Empty) {
			circle3_c0.Visible = true;
		}

		if (label14.Text != string.Empty) {
			circle3_c1.Visible = true;
		}

		if (label15.Text != string.Empty) {
			circle3_c2.Visible = true;
		}

		if (label16.Text != string.Empty) {
			circle3_c3.Visible = true;
		}

		if (label17.Text != string.Empty) {
			circle3_c4.Visible = true;
		}

		if (label18.Text != string.Empty) {
			circle3_c5.Visible = true;
		}

		if (label19.Text != string.Empty) {
			circle4_c0.Visible = true;
		}

		if (label20.Text != string.Empty) {
			circle4_c1.Visible = true;
		}

		if (label21.Text != string.Empty) {
			circle4_c2.Visible = true;
		}

		if (label22.Text != string.Empty) {
			circle4_c3.Visible = true;
		}

		if (label23.Text != string.Empty) {
			circle4_c4.Visible = true;
		}

		if (label24.Text != string.Empty) {
			circle4_c5.Visible = true;
		}

		if (label25.Text != string.Empty) {
			circle5_c0.Visible = true;
		}

		if (label26.Text != string.Empty) {
			circle5_c1.Visible = true;
		}

		if (label27.Text != string.Empty) {
			circle5_c2.Visible = true;
		}

		if (label28.Text != string.Empty) {
			circle5_c3.Visible = true;
		}

		if (label29.Text != string.Empty) {
			circle5_c4.Visible = true;
		}

		if (label30.Text != string.Empty) {
			circle5_c5.Visible = true;
		}

		if (label31.Text != string.Empty) {
			circle6_c0.Visible = true;
		}

		if (label32.Text != string.Empty) {
			circle6_c1.Visible = true;
		}

		if (label33.Text != string.Empty) {
			circle6_c2.Visible = true;
		}

		if (label34.Text != string.Empty) {
			circle6_c3.Visible = true;
		}

		if (label35.Text != string.Empty) {
			circle6_c4.Visible = true;
		}

		if (label36.Text != string.Empty) {
			circle6_c5.Visible = true;
		}

		// Runs after every Visible change above, so all of them are in place before the instrument
		// is recalculated.
		detailWidget.Instrument.Recalculate();
	}

	/// <summary>
	/// Does the same as ShowLabeledMainElements, but on secondaryWidget2 with eight label/circle
	/// pairs in one row. Label k (k = 31..38) drives circle7_c(k-31).
	/// </summary>
	private void ShowLabeledSecondaryElements() {
		// These keys are the same ones used for circle1_c0 to circle1_c5 on detailWidget. Here
		// they are resolved against secondaryWidget2's instrument instead.
		Circle circle7_c0 = secondaryWidget2.Instrument.GetObject(StringLookup.zr(-1937070662)) as Circle;
		Circle circle7_c1 = secondaryWidget2.Instrument.GetObject(StringLookup.zr(-1937070677)) as Circle;
		Circle circle7_c2 = secondaryWidget2.Instrument.GetObject(StringLookup.zr(-1937070632)) as Circle;
		Circle circle7_c3 = secondaryWidget2.Instrument.GetObject(StringLookup.zr(-1937070647)) as Circle;
		Circle circle7_c4 = secondaryWidget2.Instrument.GetObject(StringLookup.zr(-1937070594)) as Circle;
		Circle circle7_c5 = secondaryWidget2.Instrument.GetObject(StringLookup.zr(-1937070609)) as Circle;
		// These two keys match circle2_c0 and circle2_c1 in the main method. So the secondary row
		// uses the first eight circle keys in main order.
		Circle circle7_c6 = secondaryWidget2.Instrument.GetObject(StringLookup.zr(-1937070820)) as Circle;
		Circle circle7_c7 = secondaryWidget2.Instrument.GetObject(StringLookup.zr(-1937070835)) as Circle;

		// Despite the names, these use the same keys as label1 to label8 in the main method. They
		// share no keys with the main label31 to label36.
		Label label31 = secondaryWidget2.Instrument.GetObject(StringLookup.zr(-1937016002)) as Label;
		Label label32 = secondaryWidget2.Instrument.GetObject(StringLookup.zr(-1937016021)) as Label;
		Label label33 = secondaryWidget2.Instrument.GetObject(StringLookup.zr(-1937016028)) as Label;
		Label label34 = secondaryWidget2.Instrument.GetObject(StringLookup.zr(-1937015983)) as Label;
		Label label35 = secondaryWidget2.Instrument.GetObject(StringLookup.zr(-1937015998)) as Label;
		Label label36 = secondaryWidget2.Instrument.GetObject(StringLookup.zr(-1937015937)) as Label;
		Label label37 = secondaryWidget2.Instrument.GetObject(StringLookup.zr(-1937015960)) as Label;
		Label label38 = secondaryWidget2.Instrument.GetObject(StringLookup.zr(-1937015963)) as Label;

		// The same rule applies as in the main method: non-empty text, null included, turns the
		// circle on, and nothing here turns it off.
		if (label31.Text != string.Empty) {
			circle7_c0.Visible = true;
		}

		if (label32.Text != string.Empty) {
			circle7_c1.Visible = true;
		}

		if (label33.Text != string.Empty) {
			circle7_c2.Visible = true;
		}

		if (label34.Text != string.Empty) {
			circle7_c3.Visible = true;
		}

		if (label35.Text != string.Empty) {
			circle7_c4.Visible = true;
		}

		if (label36.Text != string.Empty) {
			circle7_c5.Visible = true;
		}

		if (label37.Text != string.Empty) {
			circle7_c6.Visible = true;
		}

		if (label38.Text != string.Empty) {
			circle7_c7.Visible = true;
		}

		// This recalculates only secondaryWidget2's instrument. detailWidget is untouched by this
		// method.
		secondaryWidget2.Instrument.Recalculate();
	}
}
