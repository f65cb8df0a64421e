/*
 * Shows a modal gauge-based editor for one of three groups of SensorDefaults values, plus a small
 * masked password prompt and several structs of static shared settings. The caller sets the title
 * before the dialog loads. OnFormLoad picks the group from that title, resolves the gauge's slider
 * objects by name and copies the group's stored values into them. Clicks on named gauge elements
 * nudge or type in slider values, and OK writes the sliders back through SaveValues. The structs
 * hold only static fields, so they act as global state that any code can read or overwrite.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.ComponentModel;

public sealed partial class GaugeSettingsForm : Form
{
    /// <summary>
    /// References into the gauge's instrument model. They stay null until OnFormLoad looks them up
    /// by name, so LoadValues, SaveValues and the mouse handler must not run before Load.
    /// </summary>
    private PerpetuumSoft.Instrumentation.Model.Slider rangeSlider;
    private PerpetuumSoft.Instrumentation.Model.Slider cycleSlider;
    private PerpetuumSoft.Instrumentation.Model.Slider firstOffsetSlider;
    private PerpetuumSoft.Instrumentation.Model.Slider stepSlider;
    private PerpetuumSoft.Instrumentation.Model.Slider secondOffsetSlider;
    private PerpetuumSoft.Instrumentation.Model.Slider angleSlider;
    /// <summary>
    /// Set once in OnFormLoad from the title text. LoadValues and SaveValues test them in the order
    /// C, E, H and act only on the first that is true. If none is true, the sliders keep their
    /// designed values and nothing is saved.
    /// </summary>
    private bool editsGroupC;
    private bool editsGroupE;
    private bool editsGroupH;
    /// <summary>
    /// Designer container disposed in Dispose. InitializeComponent never assigns it here, so it may
    /// stay null, which Dispose checks for.
    /// </summary>
    private IContainer components;
    /// <summary>
    /// The gauge's instrument is built from the resource stream set in InitializeComponent. Every
    /// element this form looks up by name must exist in that stream with the expected type.
    /// </summary>
    private PerpetuumSoft.Instrumentation.Windows.Forms.Widget gaugeWidget;
    private Button cancelButton;
    private Button okButton;
    private Label titleLabel;

    /// <summary>
    /// InitializeComponent must run first so the controls exist before the caption is cleared and
    /// the theme is applied.
    /// </summary>
    public GaugeSettingsForm()
    {
        this.InitializeComponent();
        // With no control box, an empty Text and a FixedToolWindow border, WinForms draws no
        // caption bar. The only way to close the window is then the OK and Cancel buttons.
        this.ControlBox = false;
        this.Text = string.Empty;
        this.ApplyTheme();
    }

    /// <summary>
    /// Call this before ShowDialog. OnFormLoad reads the label text to decide which settings group
    /// the dialog edits, so setting the title after Load has no effect on the group.
    /// </summary>
    public void SetTitle(string title)
    {
        this.titleLabel.Text = title;
    }

    /// <summary>
    /// Runs once when the form first loads. It chooses the group, prepares the step labels, binds
    /// the slider fields and then fills them. LoadValues comes last because it writes through the
    /// slider fields bound here.
    /// </summary>
    private void OnFormLoad(object sender, EventArgs e)
    {
        // These are substring tests, so a title containing more than one of the keys sets several
        // flags, and the C, E, H order in LoadValues and SaveValues then decides which group wins.
        this.editsGroupC = this.titleLabel.Text.Contains(StringLookup.Get(-1937005202));
        this.editsGroupE = this.titleLabel.Text.Contains(StringLookup.Get(-1937042721));
        this.editsGroupH = this.titleLabel.Text.Contains(StringLookup.Get(-1937042776));
        // Replaces the step scale labels before any values are loaded, so the step slider's
        // positions 0 to 5 show the SizeSteps names.
        this.FillStepLabels();
        // The `as` cast yields null if the named element is missing or is not a Slider. Any later
        // use of that field then throws a NullReferenceException.
        this.rangeSlider = this.gaugeWidget.Instrument.GetObject(StringLookup.Get(-1937106941)) as PerpetuumSoft.Instrumentation.Model.Slider;
        this.cycleSlider = this.gaugeWidget.Instrument.GetObject(StringLookup.Get(-1937018354)) as PerpetuumSoft.Instrumentation.Model.Slider;
        this.stepSlider = this.gaugeWidget.Instrument.GetObject(StringLookup.Get(-1937018270)) as PerpetuumSoft.Instrumentation.Model.Slider;
        this.firstOffsetSlider = this.gaugeWidget.Instrument.GetObject(StringLookup.Get(-1937018318)) as PerpetuumSoft.Instrumentation.Model.Slider;
        this.secondOffsetSlider = this.gaugeWidget.Instrument.GetObject(StringLookup.Get(-1937018329)) as PerpetuumSoft.Instrumentation.Model.Slider;
        this.angleSlider = this.gaugeWidget.Instrument.GetObject(StringLookup.Get(-1937018304)) as PerpetuumSoft.Instrumentation.Model.Slider;
        // A gauge text element whose content comes from SensorDefaults.LabelTimeFormat each time
        // the dialog loads. The designed text is never shown.
        var customLabel = (this.gaugeWidget.Instrument.GetObject(StringLookup.Get(-1937106889)) as PerpetuumSoft.Instrumentation.Model.Label);
        customLabel.Text = SensorDefaults.LabelTimeFormat;
        this.LoadValues();
    }

    /// <summary>
    /// Copies the selected group's stored values into the six sliders. The step value is an enum,
    /// so it is mapped to slider positions 0 to 5 in the same order FillStepLabels uses. A step
    /// value outside the six listed members leaves the step slider where the design put it.
    /// </summary>
    private void LoadValues()
    {
        if (this.editsGroupC)
        {
            this.rangeSlider.Value = SensorDefaults.RangeLimitC;
            this.cycleSlider.Value = SensorDefaults.CycleC;
            // SizeSteps to position: StepZero→0, StepSmall→1, StepMedium→2, StepLarge→3,
            // StepXLarge→4, StepMax→5. SaveValues applies the inverse of this mapping.
            if (SensorDefaults.StepC == SizeSteps.StepZero)
            {
                this.stepSlider.Value = (double)0;
            }
            else if (SensorDefaults.StepC == SizeSteps.StepSmall)
            {
                this.stepSlider.Value = (double)1;
            }
            else if (SensorDefaults.StepC == SizeSteps.StepMedium)
            {
                this.stepSlider.Value = (double)2;
            }
            else if (SensorDefaults.StepC == SizeSteps.StepLarge)
            {
                this.stepSlider.Value = (double)3;
            }
            else if (SensorDefaults.StepC == SizeSteps.StepXLarge)
            {
                this.stepSlider.Value = (double)4;
            }
            else if (SensorDefaults.StepC == SizeSteps.StepMax)
            {
                this.stepSlider.Value = (double)5;
            }
            // Group C pairs firstOffsetSlider with StepD, secondOffsetSlider with OffsetD and
            // angleSlider with OffsetE. SaveValues writes the same pairs back, so the two methods
            // must stay in step.
            this.firstOffsetSlider.Value = SensorDefaults.StepD;
            this.secondOffsetSlider.Value = SensorDefaults.OffsetD;
            this.angleSlider.Value = SensorDefaults.OffsetE;
            // The early return keeps a title that matched several groups from being loaded twice,
            // which would let a later group overwrite the first.
            return;
        }
        if (this.editsGroupE)
        {
            this.rangeSlider.Value = SensorDefaults.LimitE;
            this.cycleSlider.Value = SensorDefaults.ScaleE;
            if (SensorDefaults.StepE == SizeSteps.StepZero)
            {
                this.stepSlider.Value = (double)0;
            }
            else if (SensorDefaults.StepE == SizeSteps.StepSmall)
            {
                this.stepSlider.Value = (double)1;
            }
            else if (SensorDefaults.StepE == SizeSteps.StepMedium)
            {
                this.stepSlider.Value = (double)2;
            }
            else if (SensorDefaults.StepE == SizeSteps.StepLarge)
            {
                this.stepSlider.Value = (double)3;
            }
            else if (SensorDefaults.StepE == SizeSteps.StepXLarge)
            {
                this.stepSlider.Value = (double)4;
            }
            else if (SensorDefaults.StepE == SizeSteps.StepMax)
            {
                this.stepSlider.Value = (double)5;
            }
            this.firstOffsetSlider.Value = SensorDefaults.OffsetF;
            this.secondOffsetSlider.Value = SensorDefaults.OffsetG;
            this.angleSlider.Value = SensorDefaults.OffsetH;
            return;
        }
        if (this.editsGroupH)
        {
            this.rangeSlider.Value = SensorDefaults.LimitH;
            this.cycleSlider.Value = SensorDefaults.StepI;
            if (SensorDefaults.StepH == SizeSteps.StepZero)
            {
                this.stepSlider.Value = (double)0;
            }
            else if (SensorDefaults.StepH == SizeSteps.StepSmall)
            {
                this.stepSlider.Value = (double)1;
            }
            else if (SensorDefaults.StepH == SizeSteps.StepMedium)
            {
                this.stepSlider.Value = (double)2;
            }
            else if (SensorDefaults.StepH == SizeSteps.StepLarge)
            {
                this.stepSlider.Value = (double)3;
            }
            else if (SensorDefaults.StepH == SizeSteps.StepXLarge)
            {
                this.stepSlider.Value = (double)4;
            }
            else if (SensorDefaults.StepH == SizeSteps.StepMax)
            {
                this.stepSlider.Value = (double)5;
            }
            this.firstOffsetSlider.Value = SensorDefaults.OffsetI;
            this.secondOffsetSlider.Value = SensorDefaults.OffsetJ;
            this.angleSlider.Value = SensorDefaults.OffsetK;
        }
    }

    /// <summary>
    /// Writes the sliders back into the group chosen at load. It mirrors LoadValues field for
    /// field. The step slider is compared for exact equality with 0 to 5, so a fractional position
    /// such as 2.5 matches no branch and the stored step stays unchanged.
    /// </summary>
    private void SaveValues()
    {
        if (this.editsGroupC)
        {
            SensorDefaults.RangeLimitC = this.rangeSlider.Value;
            SensorDefaults.CycleC = this.cycleSlider.Value;
            // Position to SizeSteps, the inverse of LoadValues. For example, slider value 3 stores
            // StepLarge.
            if (this.stepSlider.Value == (double)0)
            {
                SensorDefaults.StepC = SizeSteps.StepZero;
            }
            else if (this.stepSlider.Value == (double)1)
            {
                SensorDefaults.StepC = SizeSteps.StepSmall;
            }
            else if (this.stepSlider.Value == (double)2)
            {
                SensorDefaults.StepC = SizeSteps.StepMedium;
            }
            else if (this.stepSlider.Value == (double)3)
            {
                SensorDefaults.StepC = SizeSteps.StepLarge;
            }
            else if (this.stepSlider.Value == (double)4)
            {
                SensorDefaults.StepC = SizeSteps.StepXLarge;
            }
            else if (this.stepSlider.Value == (double)5)
            {
                SensorDefaults.StepC = SizeSteps.StepMax;
            }
            // These three assignments must match the pairs read in LoadValues, or values drift
            // between fields each time the dialog is saved.
            SensorDefaults.StepD = this.firstOffsetSlider.Value;
            SensorDefaults.OffsetD = this.secondOffsetSlider.Value;
            SensorDefaults.OffsetE = this.angleSlider.Value;
            return;
        }
        if (this.editsGroupE)
        {
            SensorDefaults.LimitE = this.rangeSlider.Value;
            SensorDefaults.ScaleE = this.cycleSlider.Value;
            if (this.stepSlider.Value == (double)0)
            {
                SensorDefaults.StepE = SizeSteps.StepZero;
            }
            else if (this.stepSlider.Value == (double)1)
            {
                SensorDefaults.StepE = SizeSteps.StepSmall;
            }
            else if (this.stepSlider.Value == (double)2)
            {
                SensorDefaults.StepE = SizeSteps.StepMedium;
            }
            else if (this.stepSlider.Value == (double)3)
            {
                SensorDefaults.StepE = SizeSteps.StepLarge;
            }
            else if (this.stepSlider.Value == (double)4)
            {
                SensorDefaults.StepE = SizeSteps.StepXLarge;
            }
            else if (this.stepSlider.Value == (double)5)
            {
                SensorDefaults.StepE = SizeSteps.StepMax;
            }
            SensorDefaults.OffsetF = this.firstOffsetSlider.Value;
            SensorDefaults.OffsetG = this.secondOffsetSlider.Value;
            SensorDefaults.OffsetH = this.angleSlider.Value;
            return;
        }
        if (this.editsGroupH)
        {
            SensorDefaults.LimitH = this.rangeSlider.Value;
            SensorDefaults.StepI = this.cycleSlider.Value;
            if (this.stepSlider.Value == (double)0)
            {
                SensorDefaults.StepH = SizeSteps.StepZero;
            }
            else if (this.stepSlider.Value == (double)1)
            {
                SensorDefaults.StepH = SizeSteps.StepSmall;
            }
            else if (this.stepSlider.Value == (double)2)
            {
                SensorDefaults.StepH = SizeSteps.StepMedium;
            }
            else if (this.stepSlider.Value == (double)3)
            {
                SensorDefaults.StepH = SizeSteps.StepLarge;
            }
            else if (this.stepSlider.Value == (double)4)
            {
                SensorDefaults.StepH = SizeSteps.StepXLarge;
            }
            else if (this.stepSlider.Value == (double)5)
            {
                SensorDefaults.StepH = SizeSteps.StepMax;
            }
            SensorDefaults.OffsetI = this.firstOffsetSlider.Value;
            SensorDefaults.OffsetJ = this.secondOffsetSlider.Value;
            SensorDefaults.OffsetK = this.angleSlider.Value;
        }
    }

    /// <summary>
    /// Rebuilds the custom scale labels on the step slider's scale. Each TextItem puts one
    /// SizeSteps name at numeric positions 0 to 5. The names come from the enum's ToString, so
    /// renaming an enum member changes the text shown.
    /// </summary>
    private void FillStepLabels()
    {
        PerpetuumSoft.Instrumentation.Model.CustomLabels element = this.gaugeWidget.Instrument.GetObject(StringLookup.Get(-1937015830)) as PerpetuumSoft.Instrumentation.Model.CustomLabels;
        // Clearing first drops any labels stored in the instrument resource, so exactly these six
        // remain.
        element.Labels.Clear();
        element.Labels.Add(new PerpetuumSoft.Instrumentation.Model.TextItem(new PerpetuumSoft.Instrumentation.Model.SmartValue((double)0), SizeSteps.StepZero.ToString()));
        element.Labels.Add(new PerpetuumSoft.Instrumentation.Model.TextItem(new PerpetuumSoft.Instrumentation.Model.SmartValue((double)1), SizeSteps.StepSmall.ToString()));
        element.Labels.Add(new PerpetuumSoft.Instrumentation.Model.TextItem(new PerpetuumSoft.Instrumentation.Model.SmartValue((double)2), SizeSteps.StepMedium.ToString()));
        element.Labels.Add(new PerpetuumSoft.Instrumentation.Model.TextItem(new PerpetuumSoft.Instrumentation.Model.SmartValue((double)3), SizeSteps.StepLarge.ToString()));
        element.Labels.Add(new PerpetuumSoft.Instrumentation.Model.TextItem(new PerpetuumSoft.Instrumentation.Model.SmartValue((double)4), SizeSteps.StepXLarge.ToString()));
        element.Labels.Add(new PerpetuumSoft.Instrumentation.Model.TextItem(new PerpetuumSoft.Instrumentation.Model.SmartValue((double)5), SizeSteps.StepMax.ToString()));
    }

    /// <summary>
    /// okButton has DialogResult.OK, so the form closes right after this handler. The save must
    /// happen here. Cancel never calls SaveValues, so edits that exist only in the sliders are
    /// discarded.
    /// </summary>
    private void OnOkClick(object sender, EventArgs e)
    {
        this.SaveValues();
    }

    /// <summary>
    /// Hit-tests the click on the gauge and dispatches on the element's name. Each named element
    /// either steps one slider or opens a keypad to type a value. Every branch returns or falls to
    /// the end of the method, so one click changes at most one slider.
    /// </summary>
    private void OnGaugeMouseDown(object sender, MouseEventArgs e)
    {
        PerpetuumSoft.Instrumentation.Model.Element clicked = this.gaugeWidget.GetElementAt(e.X, e.Y);
        // A click on empty widget space hits no element and is ignored.
        if (clicked == null) return;
        if (string.Compare(clicked.Name, StringLookup.Get(-1937065020)) == 0)
        {
            // The cycle slider wraps around 0 to 360. For example, 300 + 100 = 400 > 360 gives 40.
            // A result of exactly 360, such as from 260, is kept as 360, not wrapped.
            if (this.cycleSlider.Value + (double)100 > (double)360)
            {
                this.cycleSlider.Value = this.cycleSlider.Value + (double)100 - (double)360;
                return;
            }
            this.cycleSlider.Value = this.cycleSlider.Value + (double)100;
            return;
        }
        else if (string.Compare(clicked.Name, StringLookup.Get(-1937064985)) == 0)
        {
            // Wrap downward. For example, 50 − 100 = −50 < 0 gives 310. From exactly 100 the
            // result is 0, with no wrap.
            if (this.cycleSlider.Value - (double)100 < (double)0)
            {
                this.cycleSlider.Value = this.cycleSlider.Value - (double)100 + (double)360;
                return;
            }
            this.cycleSlider.Value = this.cycleSlider.Value - (double)100;
            return;
        }
        else if (string.Compare(clicked.Name, StringLookup.Get(-1937065209)) == 0)
        {
            // Same wrap with a step of 10. For example, 355 + 10 = 365 gives 5.
            if (this.cycleSlider.Value + (double)10 > (double)360)
            {
                this.cycleSlider.Value = this.cycleSlider.Value + (double)10 - (double)360;
                return;
            }
            this.cycleSlider.Value = this.cycleSlider.Value + (double)10;
            return;
        }
        else if (string.Compare(clicked.Name, StringLookup.Get(-1937065182)) == 0)
        {
            if (this.cycleSlider.Value - (double)10 < (double)0)
            {
                this.cycleSlider.Value = this.cycleSlider.Value - (double)10 + (double)360;
                return;
            }
            this.cycleSlider.Value = this.cycleSlider.Value - (double)10;
            return;
        }
        else if (string.Compare(clicked.Name, StringLookup.Get(-1937106206)) == 0)
        {
            // The range slider does not wrap. When the limit check fails, the condition drops to
            // the end of the method and the value is left alone. For example, 9950 + 100 = 10050
            // is not below 10000, so nothing changes.
            if (this.rangeSlider.Value + (double)100 < (double)10000)
            {
                this.rangeSlider.Value = this.rangeSlider.Value + (double)100;
                return;
            }
        }
        else if (string.Compare(clicked.Name, StringLookup.Get(-1937106423)) == 0)
        {
            // A decrease is allowed only if the result stays at or above 0. For example, 50 − 100
            // is refused and the value stays 50 rather than clamping to 0.
            if (this.rangeSlider.Value - (double)100 >= (double)0)
            {
                this.rangeSlider.Value = this.rangeSlider.Value - (double)100;
                return;
            }
        }
        else if (string.Compare(clicked.Name, StringLookup.Get(-1937106346)) == 0)
        {
            // The coarse step of 1000 has its own upper limit of 100000, separate from the fine
            // step's 10000.
            if (this.rangeSlider.Value + (double)1000 < (double)100000)
            {
                this.rangeSlider.Value = this.rangeSlider.Value + (double)1000;
                return;
            }
        }
        else if (string.Compare(clicked.Name, StringLookup.Get(-1937106379)) == 0)
        {
            // Same rule as the fine decrease. For example, 700 − 1000 is refused and the value
            // stays 700.
            if (this.rangeSlider.Value - (double)1000 >= (double)0)
            {
                this.rangeSlider.Value = this.rangeSlider.Value - (double)1000;
                return;
            }
        }
        else if (string.Compare(clicked.Name, StringLookup.Get(-1937065138)) == 0)
        {
            // The angle clamps rather than wraps, to the range 0 to 90. For example, 88 + 5 = 93
            // sets 90.
            if (this.angleSlider.Value + (double)5 > (double)90)
            {
                this.angleSlider.Value = (double)90;
                return;
            }
            this.angleSlider.Value = this.angleSlider.Value + (double)5;
            return;
        }
        else if (string.Compare(clicked.Name, StringLookup.Get(-1937065099)) == 0)
        {
            // Clamps at the bottom. For example, 3 − 5 = −2 sets 0.
            if (this.angleSlider.Value - (double)5 < (double)0)
            {
                this.angleSlider.Value = (double)0;
                return;
            }
            this.angleSlider.Value = this.angleSlider.Value - (double)5;
            return;
        }
        else if (string.Compare(clicked.Name, StringLookup.Get(-1937064741)) == 0)
        {
            // Opens a modal keypad prefilled with the current cycle value. ShowDialog blocks until
            // it closes, then the entered text is checked.
            var UserInputDialog = new KeypadForm();
            UserInputDialog.SetTitle(StringLookup.Get(-1937064753));
            UserInputDialog.SetDisplayText(this.cycleSlider.Value.ToString());
            UserInputDialog.ShowDialog();
            if (UserInputDialog.DialogResult == DialogResult.OK
                && UserInputDialog.GetDisplayText() != string.Empty
                && Convert.ToDouble(UserInputDialog.GetDisplayText()) >= (double)0
                && Convert.ToDouble(UserInputDialog.GetDisplayText()) <= (double)360)
            {
                this.cycleSlider.Value = Convert.ToDouble(UserInputDialog.GetDisplayText());
                return;
            }
        }
        else if (string.Compare(clicked.Name, StringLookup.Get(-1937105423)) == 0)
        {
            var UserInputDialog = new KeypadForm();
            UserInputDialog.SetTitle(StringLookup.Get(-1937105878));
            UserInputDialog.SetDisplayText(this.rangeSlider.Value.ToString());
            UserInputDialog.ShowDialog();
            // The typed range value is accepted only from 0 to 9900 inclusive. For example, 9950
            // is rejected, though the +100 button can reach up to 9999.
            if (UserInputDialog.DialogResult == DialogResult.OK
                && UserInputDialog.GetDisplayText() != string.Empty
                && Convert.ToDouble(UserInputDialog.GetDisplayText()) >= (double)0
                && Convert.ToDouble(UserInputDialog.GetDisplayText()) <= (double)9900)
            {
                this.rangeSlider.Value = Convert.ToDouble(UserInputDialog.GetDisplayText());
                return;
            }
        }
        else if (string.Compare(clicked.Name, StringLookup.Get(-1937064726)) == 0)
        {
            var UserInputDialog = new KeypadForm();
            UserInputDialog.SetTitle(StringLookup.Get(-1937064942));
            UserInputDialog.SetDisplayText(this.angleSlider.Value.ToString());
            UserInputDialog.ShowDialog();
            // The typed angle is accepted from 0 to 90 inclusive, the same bounds the angle
            // buttons clamp to.
            if (UserInputDialog.DialogResult == DialogResult.OK
                && UserInputDialog.GetDisplayText() != string.Empty
                && Convert.ToDouble(UserInputDialog.GetDisplayText()) >= (double)0
                && Convert.ToDouble(UserInputDialog.GetDisplayText()) <= (double)90)
                this.angleSlider.Value = Convert.ToDouble(UserInputDialog.GetDisplayText());
        }
    }

    /// <summary>
    /// Standard dispose pattern. Managed components are released only when called from Dispose, not
    /// from a finalizer.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the controls and layout. It also wires OnFormLoad to Load and OnGaugeMouseDown to the
    /// gauge's MouseDown, which is what connects the handlers above to the UI.
    /// </summary>
    private void InitializeComponent()
    {
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(GaugeSettingsForm));
        this.gaugeWidget = new PerpetuumSoft.Instrumentation.Windows.Forms.Widget();
        this.cancelButton = new Button();
        this.okButton = new Button();
        this.titleLabel = new Label();
        this.SuspendLayout();
        this.gaugeWidget.AutoValidate = AutoValidate.EnablePreventFocusChange;
        this.gaugeWidget.BackColor = Color.Transparent;
        this.gaugeWidget.BackgroundImageLayout = ImageLayout.Stretch;
        this.gaugeWidget.Cursor = Cursors.Default;
        this.gaugeWidget.HideFocusRectangle = true;
        this.gaugeWidget.InstrumentationStream = resources.GetString(StringLookup.Get(-1937050955));
        this.gaugeWidget.Location = new Point(12, 12);
        this.gaugeWidget.Name = StringLookup.Get(-1937050886);
        this.gaugeWidget.Size = new Size(624, 618);
        this.gaugeWidget.TabIndex = 21;
        this.gaugeWidget.MouseDown += new MouseEventHandler(OnGaugeMouseDown);
        this.cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.cancelButton.DialogResult = DialogResult.Cancel;
        this.cancelButton.FlatStyle = FlatStyle.Popup;
        this.cancelButton.Font = new Font(StringLookup.Get(-1937043312), (float)20, FontStyle.Bold, GraphicsUnit.Point, (Byte)0);
        this.cancelButton.Image = (Image)resources.GetObject(StringLookup.Get(-1937043276));
        this.cancelButton.Location = new Point(12, 636);
        this.cancelButton.Name = StringLookup.Get(-1937043186);
        this.cancelButton.Size = new Size(184, 60);
        this.cancelButton.TabIndex = 52;
        this.cancelButton.Text = StringLookup.Get(-1937048089);
        this.cancelButton.TextImageRelation = TextImageRelation.ImageBeforeText;
        this.cancelButton.UseVisualStyleBackColor = true;
        this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.okButton.DialogResult = DialogResult.OK;
        this.okButton.FlatStyle = FlatStyle.Popup;
        this.okButton.Font = new Font(StringLookup.Get(-1937043312), (float)20, FontStyle.Bold, GraphicsUnit.Point, (Byte)0);
        this.okButton.Image = (Image)resources.GetObject(StringLookup.Get(-1937043234));
        this.okButton.Location = new Point(452, 636);
        this.okButton.Name = StringLookup.Get(-1937043262);
        this.okButton.Size = new Size(184, 60);
        this.okButton.TabIndex = 51;
        this.okButton.Text = StringLookup.Get(-1937054888);
        this.okButton.TextAlign = ContentAlignment.MiddleRight;
        this.okButton.TextImageRelation = TextImageRelation.ImageBeforeText;
        this.okButton.UseVisualStyleBackColor = true;
        this.okButton.Click += new EventHandler(OnOkClick);
        this.titleLabel.AutoSize = true;
        this.titleLabel.Font = new Font(StringLookup.Get(-1937042970), 24.0f, FontStyle.Bold, GraphicsUnit.Point, (Byte)0);
        this.titleLabel.Location = new Point(217, 647);
        this.titleLabel.Name = StringLookup.Get(-1937105840);
        this.titleLabel.Size = new Size(218, 37);
        this.titleLabel.TabIndex = 53;
        this.titleLabel.Text = StringLookup.Get(-1937065937);
        this.AutoScaleDimensions = new SizeF((float)6, (float)13);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(648, 706);
        this.ControlBox = false;
        this.Controls.Add(this.titleLabel);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.gaugeWidget);
        this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringLookup.Get(-1937105849);
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringLookup.Get(-1937105849);
        this.TopMost = true;
        this.Load += new EventHandler(OnFormLoad);
        base.ResumeLayout(false);
        this.PerformLayout();
    }
}

/// <summary>
/// A small modal prompt with a masked text box. The caller reads the result through GetPassword
/// after ShowDialog returns, and the OK and Cancel buttons set the DialogResult.
/// </summary>
public sealed class PasswordPromptForm : Form
{
    private IContainer components;
    private TextBox passwordTextBox;
    private Button okButton;
    private Button cancelButton;

    /// <summary>
    /// Colors are applied after InitializeComponent, so they override the designer defaults.
    /// </summary>
    public PasswordPromptForm()
    {
        this.InitializeComponent();
        this.ApplyColors();
    }

    /// <summary>
    /// Overrides the designer colors with the shared ColorPalette2 values. The form itself gets
    /// only a background color, and the buttons and text box get only a foreground color.
    /// </summary>
    private void ApplyColors()
    {
        this.BackColor = ColorPalette2.FormBackground;
        this.okButton.ForeColor = ColorPalette2.TextColor;
        this.cancelButton.ForeColor = ColorPalette2.TextColor;
        this.passwordTextBox.ForeColor = ColorPalette2.TextColor;
    }

    /// <summary>
    /// Returns the text exactly as typed, with no trimming. It is empty if nothing was entered.
    /// </summary>
    public string GetPassword()
    {
        return this.passwordTextBox.Text;
    }

    /// <summary>
    /// Lets a caller prefill the box before showing the dialog. The mask character hides the
    /// prefilled text as well.
    /// </summary>
    public void SetPassword(string password)
    {
        this.passwordTextBox.Text = password;
    }

    /// <summary>
    /// Focus is set on Load so typing goes straight into the password box without a click.
    /// </summary>
    private void OnFormLoad(object sender, EventArgs e)
    {
        this.passwordTextBox.Focus();
    }

    /// <summary>
    /// Same dispose pattern as GaugeSettingsForm.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer-style setup. The text box masks input with '*'. The buttons carry the OK and Cancel
    /// DialogResult values that close the modal dialog, and the tab order runs text box, OK,
    /// Cancel.
    /// </summary>
    private void InitializeComponent()
    {
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(PasswordPromptForm));
        this.passwordTextBox = new TextBox();
        this.cancelButton = new Button();
        this.okButton = new Button();
        this.SuspendLayout();
        this.passwordTextBox.Location = new Point(12, 12);
        this.passwordTextBox.Name = StringLookup.Get(-1937042081);
        this.passwordTextBox.PasswordChar = '*';
        this.passwordTextBox.Size = new Size(208, 20);
        this.passwordTextBox.TabIndex = 0;
        this.cancelButton.DialogResult = DialogResult.Cancel;
        this.cancelButton.Image = (Image)resources.GetObject(StringLookup.Get(-1937043276));
        this.cancelButton.Location = new Point(145, 53);
        this.cancelButton.Name = StringLookup.Get(-1937043186);
        this.cancelButton.Size = new Size(75, 28);
        this.cancelButton.TabIndex = 2;
        this.cancelButton.Text = StringLookup.Get(-1937046530);
        this.cancelButton.TextAlign = ContentAlignment.MiddleRight;
        this.cancelButton.TextImageRelation = TextImageRelation.TextBeforeImage;
        this.cancelButton.UseVisualStyleBackColor = true;
        this.okButton.DialogResult = DialogResult.OK;
        this.okButton.Image = (Image)resources.GetObject(StringLookup.Get(-1937042100));
        this.okButton.Location = new Point(12, 53);
        this.okButton.Name = StringLookup.Get(-1937043182);
        this.okButton.Size = new Size(75, 28);
        this.okButton.TabIndex = 1;
        this.okButton.Text = StringLookup.Get(-1937042967);
        this.okButton.TextAlign = ContentAlignment.MiddleRight;
        this.okButton.TextImageRelation = TextImageRelation.TextBeforeImage;
        this.okButton.UseVisualStyleBackColor = true;
        this.AutoScaleDimensions = new SizeF((float)6, (float)13);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(235, 93);
        this.ControlBox = false;
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.passwordTextBox);
        this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
        this.Name = StringLookup.Get(-1937042062);
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringLookup.Get(-1937042276);
        this.Load += new EventHandler(OnFormLoad);
        base.ResumeLayout(false);
        this.PerformLayout();
    }
}

/// <summary>
/// Holds only static fields, so every reference reads and writes one shared copy and no instance is
/// ever needed. The strings start empty and the numbers start at 0.
/// </summary>
struct DisplayValues
{
    public static string Title = string.Empty;

    public static string Subtitle = string.Empty;

    public static string Footer = string.Empty;

    public static double MinValue = 0;

    public static double MaxValue = 0;

    public static double StepSize = 0;

    public static double OffsetX = 0;

    public static double OffsetY = 0;

    public static double ScaleX = 0;

    public static double ScaleY = 0;

    public static double Rotation = 0;

    public static double Opacity = 0;
}

/// <summary>
/// Static-only shared state. The bools start false, the numbers 0 and Mode empty.
/// </summary>
struct RuntimeOptions
{
    public static double Amount = 0;

    public static int Count = 0;

    public static int Index = 0;

    public static double Ratio = 0;

    public static int Level = 0;

    public static double Weight = 0;

    public static double Tolerance = 0;

    public static bool IsEnabled = false;

    public static bool IsVisible = false;

    public static bool IsLocked = false;

    public static string Mode = string.Empty;
}

/// <summary>
/// Static-only shared flags and values. Unlike the others, it has non-default starting values in
/// Separator and Multiplier.
/// </summary>
struct ToggleState
{
    public static bool IsActive = false;

    public static bool IsPaused = false;

    public static bool IsSelected = false;

    public static bool IsHighlighted = false;

    public static bool IsExpanded = false;

    public static bool IsChecked = false;

    public static bool IsValid = false;

    public static bool IsModified = false;

    public static string Caption = string.Empty;

    public static string Notes = string.Empty;

    public static double Distance = 0;

    public static double Duration = 0;

    /// <summary>
    /// Set from the string table when the type's static fields are initialized, not on each use.
    /// </summary>
    public static string Separator = StringLookup.Get(-1937046089);

    /// <summary>
    /// Starts at 1 rather than 0, so multiplying by it before anything is assigned leaves values
    /// unchanged.
    /// </summary>
    public static double Multiplier = 1;

    public static string Prefix = string.Empty;

    public static string Suffix = string.Empty;

    public static string Path = string.Empty;
}

/// <summary>
/// Static environment values and settings. Initializers run once, when the type's static fields are
/// first initialized. After that, the values change only if code assigns them.
/// </summary>
struct AppEnvironment
{
    /// <summary>
    /// The culture name and decimal separator are captured from the thread's culture once, at
    /// static initialization, so a later culture change on the thread is not reflected here.
    /// </summary>
    public static string CultureName = Thread.CurrentThread.CurrentCulture.Name;

    public static string DecimalSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;

    /// <summary>
    /// Plain string concatenation onto the ApplicationData folder. Any path separator between the
    /// folder and the name must come from the looked-up string.
    /// </summary>
    public static string ConfigPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + StringLookup.Get(-1937006121);

    public static string LogPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + StringLookup.Get(-1937006103);

    public static string CachePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + StringLookup.Get(-1937006332);

    public static string DataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + StringLookup.Get(-1937006269);

    /// <summary>
    /// String.Replace removes every occurrence of the looked-up text from the full executable path,
    /// not just a trailing one.
    /// </summary>
    public static string ExecutableFolder = Application.ExecutablePath.Replace(StringLookup.Get(-1937006445), string.Empty);

    public static string DefaultFileName = StringLookup.Get(-1937006402);

    public static bool ShowTooltips = false;

    public static bool UseMetric = false;

    public static int WindowWidth = 0;

    public static int WindowHeight = 0;

    public static string LastFile = StringLookup.Get(-1937006418);

    /// <summary>
    /// Starts at −1, below any zero-based index.
    /// </summary>
    public static int SelectedIndex = -1;

    public static bool IsDirty = false;

    public static string TemplateName = StringLookup.Get(-1937006376);

    public static string BackupName = StringLookup.Get(-1937006400);

    public static string ExportName = StringLookup.Get(-1937006349);

    public static bool AutoSave = false;

    public static bool ShowGrid = false;

    public static bool EnableSound = true;

    public static bool DebugMode = false;

    public static bool Verbose = false;

    public static bool Maximized = false;

    public static string LanguageCode = StringLookup.Get(-1937006354);

    public static string ThemeName = StringLookup.Get(-1937006568);

    public static bool UseAntialias = false;

    public static bool ShowLegend = false;

    public static bool ConfirmExit = false;

    public static bool AllowUpdates = false;

    public static bool CheckForUpdates = true;

    public static bool LockLayout = false;

    public static bool ReadOnly = false;

    public static string UserName = string.Empty;

    public static bool IsRegistered = false;

    public static string LicenseKey = string.Empty;
    /// <summary>
    /// Uses the same lookup key as LanguageCode, so both start with the same text.
    /// </summary>
    public static string Edition = StringLookup.Get(-1937006354);

    public static int RetryCount = 0;
    public static int MaxRecent = 1;

    /// <summary>
    /// Format and separator strings loaded from the string table once, at static initialization.
    /// </summary>
    public static string ReportFormat1 = StringLookup.Get(-1937005254);
    public static string ReportFormat2 = StringLookup.Get(-1937005261);
    public static string ReportFormat3 = StringLookup.Get(-1937005272);
    public static string ReportFormat4 = StringLookup.Get(-1937005279);
    public static string ReportFormat5 = StringLookup.Get(-1937005223);
    public static string ReportFormat6 = StringLookup.Get(-1937005226);
    public static string SeparatorText1 = StringLookup.Get(-1937005233);
    public static string SeparatorText2 = StringLookup.Get(-1937005241);
}
