/*
 * Drives the visible state of three instrument widgets on InstrumentForm by looking up named
 * Circle, Label and Group objects and setting their Visible and Text properties. UpdateMainLabels
 * works on mainWidget only: for each of sixteen labels whose text is non-empty, it shows one
 * circle and hides a partner circle. FillSecondaryWidget and FillTertiaryWidget run the same steps
 * against SecondaryWidget and TertiaryWidget: hide eight circles, copy eight static strings into
 * eight labels, and show a circle for each string that is set. Each method finds objects by the
 * name StringLookup.Get returns for an integer key, and ends with a single Recalculate on the
 * widget it changed. None of the three reads what another writes.
 */
using PerpetuumSoft.Instrumentation.Windows.Forms;
using PerpetuumSoft.Instrumentation.Model;
using System.Windows.Forms;
using Label = PerpetuumSoft.Instrumentation.Model.Label;

public sealed partial class InstrumentForm : Form
{
    /// <summary>
    /// Collects thirty-two circles and sixteen labels from mainWidget. For each label whose Text
    /// isn't empty, it makes that label's first circle visible and its partner circle invisible. A
    /// label whose Text equals string.Empty leaves both of its circles unchanged, so visibility
    /// from an earlier call or from the instrument's design stays in place. This method only ever
    /// turns the first sixteen circles on and the partner circles off.
    /// </summary>
    private void UpdateMainLabels()
    {
        // Each lookup searches the instrument's root Element by name. The as-cast gives null when
        // no object has that name or the object isn't a Circle, and the Visible assignment then
        // throws NullReferenceException if its branch runs. So every key here must name a Circle
        // in mainWidget's design.
        Circle lightingDangerIndication = ((Element)mainWidget.Instrument).GetObject(StringLookup.Get(-1937070662)) as Circle;
        Circle miceDangerIndication = ((Element)mainWidget.Instrument).GetObject(StringLookup.Get(-1937070677)) as Circle;
        Circle iceControlDangerIndication = ((Element)mainWidget.Instrument).GetObject(StringLookup.Get(-1937070632)) as Circle;
        Circle weedDangerIndication = ((Element)mainWidget.Instrument).GetObject(StringLookup.Get(-1937070647)) as Circle;
        Circle snailDangerIndication = ((Element)mainWidget.Instrument).GetObject(StringLookup.Get(-1937070594)) as Circle;
        Circle dampnessDangerIndication = ((Element)mainWidget.Instrument).GetObject(StringLookup.Get(-1937070609)) as Circle;
        Circle borerDangerIndication = ((Element)mainWidget.Instrument).GetObject(StringLookup.Get(-1937070820)) as Circle;
        Circle saltDangerIndication = ((Element)mainWidget.Instrument).GetObject(StringLookup.Get(-1937070835)) as Circle;
        Circle otherDangerIndication = ((Element)mainWidget.Instrument).GetObject(StringLookup.Get(-1937070798)) as Circle;
        Circle riceBugDangerIndication = ((Element)mainWidget.Instrument).GetObject(StringLookup.Get(-1937070813)) as Circle;
        Circle leechDangerIndication = ((Element)mainWidget.Instrument).GetObject(StringLookup.Get(-1937070767)) as Circle;
        Circle parasiteDangerIndication = ((Element)mainWidget.Instrument).GetObject(StringLookup.Get(-1937070777)) as Circle;
        Circle woodDangerIndication = ((Element)mainWidget.Instrument).GetObject(StringLookup.Get(-1937070731)) as Circle;
        Circle woolDangerIndication = ((Element)mainWidget.Instrument).GetObject(StringLookup.Get(-1937070949)) as Circle;
        Circle sawdustDangerIndication = ((Element)mainWidget.Instrument).GetObject(StringLookup.Get(-1937070967)) as Circle;
        Circle fiberDangerIndication = ((Element)mainWidget.Instrument).GetObject(StringLookup.Get(-1937070913)) as Circle;
        // These sixteen circles are only ever hidden here. Each one partners the circle in the
        // same position in the list above, so cocoanutDangerIndication goes with
        // lightingDangerIndication and compostDangerIndication goes with fiberDangerIndication.
        Circle cocoanutDangerIndication = ((Element)mainWidget.Instrument).GetObject(StringLookup.Get(-1937070331)) as Circle;
        Circle flowerDangerIndication = ((Element)mainWidget.Instrument).GetObject(StringLookup.Get(-1937070289)) as Circle;
        Circle glassDangerIndication = ((Element)mainWidget.Instrument).GetObject(StringLookup.Get(-1937070255)) as Circle;
        Circle cocoaDangerIndication = ((Element)mainWidget.Instrument).GetObject(StringLookup.Get(-1937070213)) as Circle;
        Circle bonesDangerIndication = ((Element)mainWidget.Instrument).GetObject(StringLookup.Get(-1937070227)) as Circle;
        Circle meatDangerIndication = ((Element)mainWidget.Instrument).GetObject(StringLookup.Get(-1937070441)) as Circle;
        Circle strawDangerIndication = ((Element)mainWidget.Instrument).GetObject(StringLookup.Get(-1937070407)) as Circle;
        Circle bambooDangerIndication = ((Element)mainWidget.Instrument).GetObject(StringLookup.Get(-1937070429)) as Circle;
        Circle meatPreperationDangerIndication = ((Element)mainWidget.Instrument).GetObject(StringLookup.Get(-1937070379)) as Circle;
        Circle meatPreperationDangerIndication2 = ((Element)mainWidget.Instrument).GetObject(StringLookup.Get(-1937070337)) as Circle;
        Circle fruitDangerIndication = ((Element)mainWidget.Instrument).GetObject(StringLookup.Get(-1937070362)) as Circle;
        Circle dryGoodsDangerIndication = ((Element)mainWidget.Instrument).GetObject(StringLookup.Get(-1937070583)) as Circle;
        Circle animalFeedDangerIndication = ((Element)mainWidget.Instrument).GetObject(StringLookup.Get(-1937070544)) as Circle;
        Circle hayDangerIndication = ((Element)mainWidget.Instrument).GetObject(StringLookup.Get(-1937070501)) as Circle;
        Circle rubberDangerIndication = ((Element)mainWidget.Instrument).GetObject(StringLookup.Get(-1937070526)) as Circle;
        Circle compostDangerIndication = ((Element)mainWidget.Instrument).GetObject(StringLookup.Get(-1937070475)) as Circle;

        // Sixteen labels are fetched, one per circle pair, and their Text is read but never
        // written in this method. The first eight keys are the ones the fill methods use, but here
        // they are resolved against mainWidget, so text written to the other widgets plays no
        // part.
        Label lightingDangerIndicationLabel = ((Element)mainWidget.Instrument).GetObject(StringLookup.Get(-1937016002)) as Label;
        Label miceDangerIndicationLabel = ((Element)mainWidget.Instrument).GetObject(StringLookup.Get(-1937016021)) as Label;
        Label iceControlDangerIndicationLabel = ((Element)mainWidget.Instrument).GetObject(StringLookup.Get(-1937016028)) as Label;
        Label weedDangerIndicationLabel = ((Element)mainWidget.Instrument).GetObject(StringLookup.Get(-1937015983)) as Label;
        Label snailDangerIndicationLabel = ((Element)mainWidget.Instrument).GetObject(StringLookup.Get(-1937015998)) as Label;
        Label dampnessDangerIndicationLabel = ((Element)mainWidget.Instrument).GetObject(StringLookup.Get(-1937015937)) as Label;
        Label borerDangerIndicationLabel = ((Element)mainWidget.Instrument).GetObject(StringLookup.Get(-1937015960)) as Label;
        Label saltDangerIndicationLabel = ((Element)mainWidget.Instrument).GetObject(StringLookup.Get(-1937015963)) as Label;
        Label otherDangerIndicationLabel = ((Element)mainWidget.Instrument).GetObject(StringLookup.Get(-1937016170)) as Label;
        Label riceBugDangerIndicationLabel = ((Element)mainWidget.Instrument).GetObject(StringLookup.Get(-1937069382)) as Label;
        Label leechDangerIndicationLabel = ((Element)mainWidget.Instrument).GetObject(StringLookup.Get(-1937069388)) as Label;
        Label parasiteDangerIndicationLabel = ((Element)mainWidget.Instrument).GetObject(StringLookup.Get(-1937069402)) as Label;
        Label woodDangerIndicationLabel = ((Element)mainWidget.Instrument).GetObject(StringLookup.Get(-1937069360)) as Label;
        Label woolDangerIndicationLabel = ((Element)mainWidget.Instrument).GetObject(StringLookup.Get(-1937069374)) as Label;
        Label sawdustDangerIndicationLabel = ((Element)mainWidget.Instrument).GetObject(StringLookup.Get(-1937069316)) as Label;
        Label fiberDangerIndicationLabel = ((Element)mainWidget.Instrument).GetObject(StringLookup.Get(-1937069330)) as Label;

        // Worked case: if lightingDangerIndicationLabel.Text is "A", lightingDangerIndication
        // becomes visible and cocoanutDangerIndication becomes hidden. If the Text is empty,
        // neither circle is touched. The sixteen checks are independent, so any mix of labels can
        // be set at once.
        if (lightingDangerIndicationLabel.Text != string.Empty) { lightingDangerIndication.Visible = true; cocoanutDangerIndication.Visible = false; }
        if (miceDangerIndicationLabel.Text != string.Empty) { miceDangerIndication.Visible = true; flowerDangerIndication.Visible = false; }
        if (iceControlDangerIndicationLabel.Text != string.Empty) { iceControlDangerIndication.Visible = true; glassDangerIndication.Visible = false; }
        if (weedDangerIndicationLabel.Text != string.Empty) { weedDangerIndication.Visible = true; cocoaDangerIndication.Visible = false; }
        if (snailDangerIndicationLabel.Text != string.Empty) { snailDangerIndication.Visible = true; bonesDangerIndication.Visible = false; }
        if (dampnessDangerIndicationLabel.Text != string.Empty) { dampnessDangerIndication.Visible = true; meatDangerIndication.Visible = false; }
        if (borerDangerIndicationLabel.Text != string.Empty) { borerDangerIndication.Visible = true; strawDangerIndication.Visible = false; }
        if (saltDangerIndicationLabel.Text != string.Empty) { saltDangerIndication.Visible = true; bambooDangerIndication.Visible = false; }
        // The two meatPreperation circles partner otherDangerIndication and
        // riceBugDangerIndication, following their positions in the declaration lists.
        if (otherDangerIndicationLabel.Text != string.Empty) { otherDangerIndication.Visible = true; meatPreperationDangerIndication.Visible = false; }
        if (riceBugDangerIndicationLabel.Text != string.Empty) { riceBugDangerIndication.Visible = true; meatPreperationDangerIndication2.Visible = false; }
        if (leechDangerIndicationLabel.Text != string.Empty) { leechDangerIndication.Visible = true; fruitDangerIndication.Visible = false; }
        if (parasiteDangerIndicationLabel.Text != string.Empty) { parasiteDangerIndication.Visible = true; dryGoodsDangerIndication.Visible = false; }
        if (woodDangerIndicationLabel.Text != string.Empty) { woodDangerIndication.Visible = true; animalFeedDangerIndication.Visible = false; }
        if (woolDangerIndicationLabel.Text != string.Empty) { woolDangerIndication.Visible = true; hayDangerIndication.Visible = false; }
        if (sawdustDangerIndicationLabel.Text != string.Empty) { sawdustDangerIndication.Visible = true; rubberDangerIndication.Visible = false; }
        if (fiberDangerIndicationLabel.Text != string.Empty) { fiberDangerIndication.Visible = true; compostDangerIndication.Visible = false; }

        // Called once after all sixteen checks, so the instrument takes the whole batch of
        // visibility changes together. It runs even when no label had text.
        mainWidget.Instrument.Recalculate();
    }

    /// <summary>
    /// Resets and fills the indicator group of SecondaryWidget from eight static string sources.
    /// Every circle is first hidden. Then each source that is neither null nor empty is copied into
    /// its label and turns on one circle and that label. A null or empty source clears its label's
    /// Text but leaves the label's Visible as it was. Because the circles are reset on each call, a
    /// source that was set and is later cleared loses its circle on the next call.
    /// </summary>
    private void FillSecondaryWidget()
    {
        // The labels are declared up front and assigned after the circle lookups. Each one is used
        // in exactly one of the eight if/else blocks below.
        Label lightingRedFormDangerIndicationLabel;
        Label miceRedFormDangerIndicationLabel;
        Label iceControlRedFormDangerIndicationLabel;
        Label weedRedFormDangerIndicationLabel;
        Label snailRedFormDangerIndicationLabel;
        Label dampnessRedFormDangerIndicationLabel;
        Label borerRedFormDangerIndicationLabel;
        Label saltRedFormDangerIndicationLabel;

        // These circle keys differ from those in UpdateMainLabels. They must each resolve to a
        // Circle in SecondaryWidget, because the reset below assigns Visible on all eight
        // unconditionally and a null would throw there.
        Circle otherDangerRedFormIndicationC = ((Element)SecondaryWidget.Instrument).GetObject(StringLookup.Get(-1937068800)) as Circle;
        Circle weedRedFormDangerIndicationC = ((Element)SecondaryWidget.Instrument).GetObject(StringLookup.Get(-1937068750)) as Circle;
        Circle iceControlRedFormDangerIndicationC = ((Element)SecondaryWidget.Instrument).GetObject(StringLookup.Get(-1937068756)) as Circle;
        Circle borerRedFormDangerIndicationC = ((Element)SecondaryWidget.Instrument).GetObject(StringLookup.Get(-1937068706)) as Circle;
        Circle saltRedFormDangerIndicationC = ((Element)SecondaryWidget.Instrument).GetObject(StringLookup.Get(-1937068728)) as Circle;
        Circle dampnessRedFormDangerIndicationC = ((Element)SecondaryWidget.Instrument).GetObject(StringLookup.Get(-1937068678)) as Circle;
        Circle snailRedFormDangerIndicationC = ((Element)SecondaryWidget.Instrument).GetObject(StringLookup.Get(-1937068684)) as Circle;
        Circle miceRedFormDangerIndicationC = ((Element)SecondaryWidget.Instrument).GetObject(StringLookup.Get(-1937068698)) as Circle;

        // A label key that doesn't resolve to a Label leaves null here, and both the if and the
        // else path of its block assign Text, so a missing label throws on either path.
        lightingRedFormDangerIndicationLabel = ((Element)SecondaryWidget.Instrument).GetObject(StringLookup.Get(-1937016002)) as Label;
        miceRedFormDangerIndicationLabel = ((Element)SecondaryWidget.Instrument).GetObject(StringLookup.Get(-1937016021)) as Label;
        iceControlRedFormDangerIndicationLabel = ((Element)SecondaryWidget.Instrument).GetObject(StringLookup.Get(-1937016028)) as Label;
        weedRedFormDangerIndicationLabel = ((Element)SecondaryWidget.Instrument).GetObject(StringLookup.Get(-1937015983)) as Label;
        snailRedFormDangerIndicationLabel = ((Element)SecondaryWidget.Instrument).GetObject(StringLookup.Get(-1937015998)) as Label;
        dampnessRedFormDangerIndicationLabel = ((Element)SecondaryWidget.Instrument).GetObject(StringLookup.Get(-1937015937)) as Label;
        borerRedFormDangerIndicationLabel = ((Element)SecondaryWidget.Instrument).GetObject(StringLookup.Get(-1937015960)) as Label;
        saltRedFormDangerIndicationLabel = ((Element)SecondaryWidget.Instrument).GetObject(StringLookup.Get(-1937015963)) as Label;

        ((Element)((Element)SecondaryWidget.Instrument).GetObject(StringLookup.Get(-1937068912)) as Group).Visible = Toggles.IsEnabled;

        // Just before this, the Group found by its key is shown or hidden to match
        // Toggles.IsEnabled, independently of the eight sources. All eight circles then start
        // hidden, so only sources set on this call end up lit. The branches below can only turn
        // circles on.
        otherDangerRedFormIndicationC.Visible = false;
        weedRedFormDangerIndicationC.Visible = false;
        iceControlRedFormDangerIndicationC.Visible = false;
        borerRedFormDangerIndicationC.Visible = false;
        saltRedFormDangerIndicationC.Visible = false;
        dampnessRedFormDangerIndicationC.Visible = false;
        snailRedFormDangerIndicationC.Visible = false;
        miceRedFormDangerIndicationC.Visible = false;

        // Both an empty string and null take the else branch, so a source must hold at least one
        // character to light its circle. Example: a PressureUnit of "x" sets the lighting label's
        // Text to "x" and shows otherDangerRedFormIndicationC and that label.
        if (WeatherAlarmLimits.PressureUnit != string.Empty && WeatherAlarmLimits.PressureUnit != null)
        {
            lightingRedFormDangerIndicationLabel.Text = WeatherAlarmLimits.PressureUnit;
            otherDangerRedFormIndicationC.Visible = true;
            lightingRedFormDangerIndicationLabel.Visible = true;
        }
        else
        {
            // The else path blanks the text but doesn't touch Visible. The label keeps whatever
            // visibility it had, and with empty Text it shows no text.
            lightingRedFormDangerIndicationLabel.Text = string.Empty;
        }
        // Worked case: if PrimaryThresholds.TemperatureUnit is null, the mice label's Text becomes
        // empty and weedRedFormDangerIndicationC stays hidden from the reset above. The other
        // seven blocks run either way.
        if (PrimaryThresholds.TemperatureUnit != string.Empty && PrimaryThresholds.TemperatureUnit != null)
        {
            miceRedFormDangerIndicationLabel.Text = PrimaryThresholds.TemperatureUnit;
            weedRedFormDangerIndicationC.Visible = true;
            miceRedFormDangerIndicationLabel.Visible = true;
        }
        else
        {
            miceRedFormDangerIndicationLabel.Text = string.Empty;
        }
        if (EnvironmentDefaults.TemperatureUnitLabel != string.Empty && EnvironmentDefaults.TemperatureUnitLabel != null)
        {
            iceControlRedFormDangerIndicationLabel.Text = EnvironmentDefaults.TemperatureUnitLabel;
            iceControlRedFormDangerIndicationC.Visible = true;
            iceControlRedFormDangerIndicationLabel.Visible = true;
        }
        else
        {
            iceControlRedFormDangerIndicationLabel.Text = string.Empty;
        }
        // Each block links one source to one label and one circle, and that link is set only here.
        // Thresholds.Caption01 drives the weed label and borerRedFormDangerIndicationC.
        if (Thresholds.Caption01 != string.Empty && Thresholds.Caption01 != null)
        {
            weedRedFormDangerIndicationLabel.Text = Thresholds.Caption01;
            borerRedFormDangerIndicationC.Visible = true;
            weedRedFormDangerIndicationLabel.Visible = true;
        }
        else
        {
            weedRedFormDangerIndicationLabel.Text = string.Empty;
        }
        if (SecondarySensorDefaults.LabelX != string.Empty && SecondarySensorDefaults.LabelX != null)
        {
            snailRedFormDangerIndicationLabel.Text = SecondarySensorDefaults.LabelX;
            saltRedFormDangerIndicationC.Visible = true;
            snailRedFormDangerIndicationLabel.Visible = true;
        }
        else
        {
            snailRedFormDangerIndicationLabel.Text = string.Empty;
        }
        if (WeatherAlarmDefaults.DefaultPressureUnit != string.Empty && WeatherAlarmDefaults.DefaultPressureUnit != null)
        {
            dampnessRedFormDangerIndicationLabel.Text = WeatherAlarmDefaults.DefaultPressureUnit;
            dampnessRedFormDangerIndicationC.Visible = true;
            dampnessRedFormDangerIndicationLabel.Visible = true;
        }
        else
        {
            dampnessRedFormDangerIndicationLabel.Text = string.Empty;
        }
        if (SecondaryThresholds.AltTemperatureUnit != string.Empty && SecondaryThresholds.AltTemperatureUnit != null)
        {
            borerRedFormDangerIndicationLabel.Text = SecondaryThresholds.AltTemperatureUnit;
            snailRedFormDangerIndicationC.Visible = true;
            borerRedFormDangerIndicationLabel.Visible = true;
        }
        else
        {
            borerRedFormDangerIndicationLabel.Text = string.Empty;
        }
        // The last block uses StationDefaults.DefaultStationName. Like the others, it reads a
        // static member on each call, so a change in any source appears only when this method runs
        // again.
        if (StationDefaults.DefaultStationName != string.Empty && StationDefaults.DefaultStationName != null)
        {
            saltRedFormDangerIndicationLabel.Text = StationDefaults.DefaultStationName;
            miceRedFormDangerIndicationC.Visible = true;
            saltRedFormDangerIndicationLabel.Visible = true;
        }
        else
        {
            saltRedFormDangerIndicationLabel.Text = string.Empty;
        }
        // One Recalculate for SecondaryWidget after the group, all circles and all labels are
        // updated. mainWidget and TertiaryWidget are not recalculated here.
        SecondaryWidget.Instrument.Recalculate();
    }

    /// <summary>
    /// Runs the same reset-and-fill sequence as FillSecondaryWidget against TertiaryWidget, reading
    /// the same eight static sources and the same Toggles.IsEnabled flag. When both methods run
    /// with unchanged sources, the two widgets end with the same label text, circle visibility and
    /// group visibility for these objects.
    /// </summary>
    private void FillTertiaryWidget()
    {
        Label lightingRedFormDangerIndicationLabel;
        Label miceRedFormDangerIndicationLabel;
        Label iceControlRedFormDangerIndicationLabel;
        Label weedRedFormDangerIndicationLabel;
        Label snailRedFormDangerIndicationLabel;
        Label dampnessRedFormDangerIndicationLabel;
        Label borerRedFormDangerIndicationLabel;
        Label saltRedFormDangerIndicationLabel;

        // Same circle keys as for the secondary widget, resolved against TertiaryWidget's
        // instrument. The tertiary design must contain Circle objects under these names, or the
        // reset below throws.
        Circle otherDangerRedFormIndicationC = ((Element)TertiaryWidget.Instrument).GetObject(StringLookup.Get(-1937068800)) as Circle;
        Circle weedRedFormDangerIndicationC = ((Element)TertiaryWidget.Instrument).GetObject(StringLookup.Get(-1937068750)) as Circle;
        Circle iceControlRedFormDangerIndicationC = ((Element)TertiaryWidget.Instrument).GetObject(StringLookup.Get(-1937068756)) as Circle;
        Circle borerRedFormDangerIndicationC = ((Element)TertiaryWidget.Instrument).GetObject(StringLookup.Get(-1937068706)) as Circle;
        Circle saltRedFormDangerIndicationC = ((Element)TertiaryWidget.Instrument).GetObject(StringLookup.Get(-1937068728)) as Circle;
        Circle dampnessRedFormDangerIndicationC = ((Element)TertiaryWidget.Instrument).GetObject(StringLookup.Get(-1937068678)) as Circle;
        Circle snailRedFormDangerIndicationC = ((Element)TertiaryWidget.Instrument).GetObject(StringLookup.Get(-1937068684)) as Circle;
        Circle miceRedFormDangerIndicationC = ((Element)TertiaryWidget.Instrument).GetObject(StringLookup.Get(-1937068698)) as Circle;

        // These keys are shared with mainWidget and SecondaryWidget. Here they address
        // TertiaryWidget's own labels, which this method writes. UpdateMainLabels reads its labels
        // only from mainWidget.
        lightingRedFormDangerIndicationLabel = ((Element)TertiaryWidget.Instrument).GetObject(StringLookup.Get(-1937016002)) as Label;
        miceRedFormDangerIndicationLabel = ((Element)TertiaryWidget.Instrument).GetObject(StringLookup.Get(-1937016021)) as Label;
        iceControlRedFormDangerIndicationLabel = ((Element)TertiaryWidget.Instrument).GetObject(StringLookup.Get(-1937016028)) as Label;
        weedRedFormDangerIndicationLabel = ((Element)TertiaryWidget.Instrument).GetObject(StringLookup.Get(-1937015983)) as Label;
        snailRedFormDangerIndicationLabel = ((Element)TertiaryWidget.Instrument).GetObject(StringLookup.Get(-1937015998)) as Label;
        dampnessRedFormDangerIndicationLabel = ((Element)TertiaryWidget.Instrument).GetObject(StringLookup.Get(-1937015937)) as Label;
        borerRedFormDangerIndicationLabel = ((Element)TertiaryWidget.Instrument).GetObject(StringLookup.Get(-1937015960)) as Label;
        saltRedFormDangerIndicationLabel = ((Element)TertiaryWidget.Instrument).GetObject(StringLookup.Get(-1937015963)) as Label;

        ((Element)((Element)TertiaryWidget.Instrument).GetObject(StringLookup.Get(-1937068912)) as Group).Visible = Toggles.IsEnabled;

        // The hide comes before any branch, so a circle lit on an earlier call goes dark unless
        // its source is still non-empty now. Example: if DefaultStationName is set on one call and
        // empty on the next, miceRedFormDangerIndicationC is shown after the first call and hidden
        // after the second.
        otherDangerRedFormIndicationC.Visible = false;
        weedRedFormDangerIndicationC.Visible = false;
        iceControlRedFormDangerIndicationC.Visible = false;
        borerRedFormDangerIndicationC.Visible = false;
        saltRedFormDangerIndicationC.Visible = false;
        dampnessRedFormDangerIndicationC.Visible = false;
        snailRedFormDangerIndicationC.Visible = false;
        miceRedFormDangerIndicationC.Visible = false;

        // Comparing a null string to string.Empty with != is valid in C# and returns true. So the
        // second test is what keeps a null source out of the label.
        if (WeatherAlarmLimits.PressureUnit != string.Empty && WeatherAlarmLimits.PressureUnit != null)
        {
            lightingRedFormDangerIndicationLabel.Text = WeatherAlarmLimits.PressureUnit;
            otherDangerRedFormIndicationC.Visible = true;
            lightingRedFormDangerIndicationLabel.Visible = true;
        }
        else
        {
            // Clearing the Text here matters because text from an earlier call would otherwise
            // stay in the label after the reset has hidden its circle.
            lightingRedFormDangerIndicationLabel.Text = string.Empty;
        }
        if (PrimaryThresholds.TemperatureUnit != string.Empty && PrimaryThresholds.TemperatureUnit != null)
        {
            miceRedFormDangerIndicationLabel.Text = PrimaryThresholds.TemperatureUnit;
            weedRedFormDangerIndicationC.Visible = true;
            miceRedFormDangerIndicationLabel.Visible = true;
        }
        else
        {
            miceRedFormDangerIndicationLabel.Text = string.Empty;
        }
        if (EnvironmentDefaults.TemperatureUnitLabel != string.Empty && EnvironmentDefaults.TemperatureUnitLabel != null)
        {
            iceControlRedFormDangerIndicationLabel.Text = EnvironmentDefaults.TemperatureUnitLabel;
            iceControlRedFormDangerIndicationC.Visible = true;
            iceControlRedFormDangerIndicationLabel.Visible = true;
        }
        else
        {
            iceControlRedFormDangerIndicationLabel.Text = string.Empty;
        }
        if (Thresholds.Caption01 != string.Empty && Thresholds.Caption01 != null)
        {
            weedRedFormDangerIndicationLabel.Text = Thresholds.Caption01;
            borerRedFormDangerIndicationC.Visible = true;
            weedRedFormDangerIndicationLabel.Visible = true;
        }
        else
        {
            weedRedFormDangerIndicationLabel.Text = string.Empty;
        }
        if (SecondarySensorDefaults.LabelX != string.Empty && SecondarySensorDefaults.LabelX != null)
        {
            snailRedFormDangerIndicationLabel.Text = SecondarySensorDefaults.LabelX;
            saltRedFormDangerIndicationC.Visible = true;
            snailRedFormDangerIndicationLabel.Visible = true;
        }
        else
        {
            snailRedFormDangerIndicationLabel.Text = string.Empty;
        }
        if (WeatherAlarmDefaults.DefaultPressureUnit != string.Empty && WeatherAlarmDefaults.DefaultPressureUnit != null)
        {
            dampnessRedFormDangerIndicationLabel.Text = WeatherAlarmDefaults.DefaultPressureUnit;
            dampnessRedFormDangerIndicationC.Visible = true;
            dampnessRedFormDangerIndicationLabel.Visible = true;
        }
        else
        {
            dampnessRedFormDangerIndicationLabel.Text = string.Empty;
        }
        if (SecondaryThresholds.AltTemperatureUnit != string.Empty && SecondaryThresholds.AltTemperatureUnit != null)
        {
            borerRedFormDangerIndicationLabel.Text = SecondaryThresholds.AltTemperatureUnit;
            snailRedFormDangerIndicationC.Visible = true;
            borerRedFormDangerIndicationLabel.Visible = true;
        }
        else
        {
            borerRedFormDangerIndicationLabel.Text = string.Empty;
        }
        // The eighth and last source. Its label uses the same key as saltDangerIndicationLabel in
        // mainWidget, and its circle is miceRedFormDangerIndicationC.
        if (StationDefaults.DefaultStationName != string.Empty && StationDefaults.DefaultStationName != null)
        {
            saltRedFormDangerIndicationLabel.Text = StationDefaults.DefaultStationName;
            miceRedFormDangerIndicationC.Visible = true;
            saltRedFormDangerIndicationLabel.Visible = true;
        }
        else
        {
            saltRedFormDangerIndicationLabel.Text = string.Empty;
        }
        // Recalculates TertiaryWidget only, after all eight blocks have finished, so the widget
        // takes the complete set of changes in one pass.
        TertiaryWidget.Instrument.Recalculate();
    }
}
