/*
 * Initializes the instrument console form when it loads: binds named elements of the gauge
 * instruments to fields, wires their value-changed handlers and runs the setup calls. It then
 * checks for a license device to choose a full or restricted run, opens the UDP listener and
 * senders, makes sure the checklist data files exist and seeds default records. Startup flags pick
 * the first visible tab, and the export name picks the window title. An exit is requested only at
 * the very end, when the installer step asked for it, so the whole load still completes first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Compression;
using PerpetuumSoft.Reporting.Data;
using PerpetuumSoft.Reporting.DOM;

public sealed partial class InstrumentForm
{
    /// <summary>
    /// Every step here runs once, in order, on the UI thread. Slider lookups must come before the
    /// handler wiring, which must come before the setup calls. A failure in any step throws out of
    /// the handler and leaves the rest of the load undone.
    /// </summary>
    private void HandleFormLoad(object sender, EventArgs e)
    {
        // Whether the program should keep running. It stays true unless RunInstaller is reached
        // and returns true. It is checked only at the end, so exiting never cuts the remaining
        // setup short.
        bool @do = true;
        // The status bar text is a fixed prefix followed by whatever GetShortVersion returns.
        statusPositionLabel.Text = "EFB STATUS = "+GetShortVersion();
        StatusLabel2.Text = GetCopyright();
        statusLabel02.Text = GetTrademark();
        // Making the button the label's parent puts the label's location in the button's
        // coordinates, 48 right and 20 down from its corner. A transparent background then shows
        // the button's face rather than the form behind it.
        label30.Parent = button33;
        label30.Location = new Point(48, 20);
        label30.BackColor = Color.Transparent;
        // Both flags are set only when there are exactly two entries, and only the entry at index
        // 1 is compared. With "dat1" antialiasing is on and the legend off. With "dat4" it is the
        // other way round. Any other value sets both false. Any other count leaves both as they
        // were.
        if (CommandLineArgs.Length == 2)
        {
            AppEnvironment.UseAntialias = CommandLineArgs[1] == "dat1";
            AppEnvironment.ShowLegend = CommandLineArgs[1] == "dat4";
        }
        // Each lookup asks an instrument for an element by name and casts it with "as". A name
        // that is absent, or that belongs to a different element type, leaves the field null
        // instead of throwing, and the error shows up later where the field is used.
        levelSlider01 = ((PerpetuumSoft.Instrumentation.Model.Element)primaryWidget.Instrument).GetObject("b6") as PerpetuumSoft.Instrumentation.Model.Slider;
        levelSlider02 = ((PerpetuumSoft.Instrumentation.Model.Element)primaryWidget.Instrument).GetObject("b3") as PerpetuumSoft.Instrumentation.Model.Slider;
        levelSlider03 = ((PerpetuumSoft.Instrumentation.Model.Element)primaryWidget.Instrument).GetObject("b4") as PerpetuumSoft.Instrumentation.Model.Slider;
        levelSlider04 = ((PerpetuumSoft.Instrumentation.Model.Element)primaryWidget.Instrument).GetObject("b5") as PerpetuumSoft.Instrumentation.Model.Slider;
        levelSlider05 = ((PerpetuumSoft.Instrumentation.Model.Element)secondaryWidget.Instrument).GetObject("b4") as PerpetuumSoft.Instrumentation.Model.Slider;
        levelSlider06 = ((PerpetuumSoft.Instrumentation.Model.Element)secondaryWidget.Instrument).GetObject("b7") as PerpetuumSoft.Instrumentation.Model.Slider;
        levelSlider07 = ((PerpetuumSoft.Instrumentation.Model.Element)secondaryWidget.Instrument).GetObject("b6") as PerpetuumSoft.Instrumentation.Model.Slider;
        levelSlider08 = ((PerpetuumSoft.Instrumentation.Model.Element)secondaryWidget.Instrument).GetObject("b3") as PerpetuumSoft.Instrumentation.Model.Slider;
        levelSlider09 = ((PerpetuumSoft.Instrumentation.Model.Element)secondaryWidget.Instrument).GetObject("b2") as PerpetuumSoft.Instrumentation.Model.Slider;
        levelSlider10 = ((PerpetuumSoft.Instrumentation.Model.Element)secondaryWidget.Instrument).GetObject("b1") as PerpetuumSoft.Instrumentation.Model.Slider;
        levelSlider11 = ((PerpetuumSoft.Instrumentation.Model.Element)secondaryWidget.Instrument).GetObject("b0") as PerpetuumSoft.Instrumentation.Model.Slider;
        levelSlider12 = ((PerpetuumSoft.Instrumentation.Model.Element)secondaryWidget.Instrument).GetObject("b5") as PerpetuumSoft.Instrumentation.Model.Slider;
        levelSlider15 = ((PerpetuumSoft.Instrumentation.Model.Element)secondaryWidget.Instrument).GetObject("b8") as PerpetuumSoft.Instrumentation.Model.Slider;
        levelSlider16 = ((PerpetuumSoft.Instrumentation.Model.Element)secondaryWidget.Instrument).GetObject("b9") as PerpetuumSoft.Instrumentation.Model.Slider;
        levelSlider13 = ((PerpetuumSoft.Instrumentation.Model.Element)secondaryWidget.Instrument).GetObject("bZ") as PerpetuumSoft.Instrumentation.Model.Slider;
        levelSlider14 = ((PerpetuumSoft.Instrumentation.Model.Element)secondaryWidget.Instrument).GetObject("ca") as PerpetuumSoft.Instrumentation.Model.Slider;
        levelSlider17 = ((PerpetuumSoft.Instrumentation.Model.Element)secondaryWidget.Instrument).GetObject("cb") as PerpetuumSoft.Instrumentation.Model.Slider;
        levelSlider18 = ((PerpetuumSoft.Instrumentation.Model.Element)secondaryWidget.Instrument).GetObject("bY") as PerpetuumSoft.Instrumentation.Model.Slider;
        levelSlider21 = ((PerpetuumSoft.Instrumentation.Model.Element)secondaryWidget.Instrument).GetObject("cc") as PerpetuumSoft.Instrumentation.Model.Slider;
        // The instrument and name here repeat those of levelSlider09, and the next line repeats
        // levelSlider10. Each pair of fields therefore resolves to whatever GetObject returns for
        // the same element.
        levelSlider22 = ((PerpetuumSoft.Instrumentation.Model.Element)secondaryWidget.Instrument).GetObject("b2") as PerpetuumSoft.Instrumentation.Model.Slider;
        levelSlider23 = ((PerpetuumSoft.Instrumentation.Model.Element)secondaryWidget.Instrument).GetObject("b1") as PerpetuumSoft.Instrumentation.Model.Slider;
        levelSlider24 = ((PerpetuumSoft.Instrumentation.Model.Element)secondaryWidget.Instrument).GetObject("bh") as PerpetuumSoft.Instrumentation.Model.Slider;
        levelSlider25 = ((PerpetuumSoft.Instrumentation.Model.Element)secondaryWidget.Instrument).GetObject("bI") as PerpetuumSoft.Instrumentation.Model.Slider;
        levelSlider26 = ((PerpetuumSoft.Instrumentation.Model.Element)secondaryWidget.Instrument).GetObject("bG") as PerpetuumSoft.Instrumentation.Model.Slider;
        levelSlider19 = ((PerpetuumSoft.Instrumentation.Model.Element)secondaryWidget.Instrument).GetObject("bV") as PerpetuumSoft.Instrumentation.Model.Slider;
        levelSlider20 = ((PerpetuumSoft.Instrumentation.Model.Element)secondaryWidget.Instrument).GetObject("bW") as PerpetuumSoft.Instrumentation.Model.Slider;
        levelSlider27 = ((PerpetuumSoft.Instrumentation.Model.Element)secondaryWidget.Instrument).GetObject("bS") as PerpetuumSoft.Instrumentation.Model.Slider;
        levelSlider28 = ((PerpetuumSoft.Instrumentation.Model.Element)secondaryWidget.Instrument).GetObject("bU") as PerpetuumSoft.Instrumentation.Model.Slider;
        hourSlider = ((PerpetuumSoft.Instrumentation.Model.Element)widget31.Instrument).GetObject("bm") as PerpetuumSoft.Instrumentation.Model.Slider;
        levelSlider30 = ((PerpetuumSoft.Instrumentation.Model.Element)widget31.Instrument).GetObject("bN") as PerpetuumSoft.Instrumentation.Model.Slider;
        // The detailWidgetA and detailWidgetB lookups use the same names, in the same pattern, as
        // the primaryWidget and secondaryWidget block above. That includes the repeated "b2" and
        // "b1" pair.
        levelSlider31 = ((PerpetuumSoft.Instrumentation.Model.Element)detailWidgetA.Instrument).GetObject("b6") as PerpetuumSoft.Instrumentation.Model.Slider;
        levelSlider32 = ((PerpetuumSoft.Instrumentation.Model.Element)detailWidgetA.Instrument).GetObject("b3") as PerpetuumSoft.Instrumentation.Model.Slider;
        levelSlider33 = ((PerpetuumSoft.Instrumentation.Model.Element)detailWidgetA.Instrument).GetObject("b4") as PerpetuumSoft.Instrumentation.Model.Slider;
        levelSlider34 = ((PerpetuumSoft.Instrumentation.Model.Element)detailWidgetA.Instrument).GetObject("b5") as PerpetuumSoft.Instrumentation.Model.Slider;
        levelSlider35 = ((PerpetuumSoft.Instrumentation.Model.Element)detailWidgetB.Instrument).GetObject("b4") as PerpetuumSoft.Instrumentation.Model.Slider;
        levelSlider36 = ((PerpetuumSoft.Instrumentation.Model.Element)detailWidgetB.Instrument).GetObject("b7") as PerpetuumSoft.Instrumentation.Model.Slider;
        levelSlider37 = ((PerpetuumSoft.Instrumentation.Model.Element)detailWidgetB.Instrument).GetObject("b6") as PerpetuumSoft.Instrumentation.Model.Slider;
        levelSlider38 = ((PerpetuumSoft.Instrumentation.Model.Element)detailWidgetB.Instrument).GetObject("b3") as PerpetuumSoft.Instrumentation.Model.Slider;
        levelSlider39 = ((PerpetuumSoft.Instrumentation.Model.Element)detailWidgetB.Instrument).GetObject("b2") as PerpetuumSoft.Instrumentation.Model.Slider;
        levelSlider40 = ((PerpetuumSoft.Instrumentation.Model.Element)detailWidgetB.Instrument).GetObject("b1") as PerpetuumSoft.Instrumentation.Model.Slider;
        levelSlider41 = ((PerpetuumSoft.Instrumentation.Model.Element)detailWidgetB.Instrument).GetObject("b0") as PerpetuumSoft.Instrumentation.Model.Slider;
        levelSlider42 = ((PerpetuumSoft.Instrumentation.Model.Element)detailWidgetB.Instrument).GetObject("b5") as PerpetuumSoft.Instrumentation.Model.Slider;
        levelSlider45 = ((PerpetuumSoft.Instrumentation.Model.Element)detailWidgetB.Instrument).GetObject("b8") as PerpetuumSoft.Instrumentation.Model.Slider;
        levelSlider46 = ((PerpetuumSoft.Instrumentation.Model.Element)detailWidgetB.Instrument).GetObject("b9") as PerpetuumSoft.Instrumentation.Model.Slider;
        levelSlider43 = ((PerpetuumSoft.Instrumentation.Model.Element)detailWidgetB.Instrument).GetObject("bZ") as PerpetuumSoft.Instrumentation.Model.Slider;
        levelSlider44 = ((PerpetuumSoft.Instrumentation.Model.Element)detailWidgetB.Instrument).GetObject("ca") as PerpetuumSoft.Instrumentation.Model.Slider;
        levelSlider47 = ((PerpetuumSoft.Instrumentation.Model.Element)detailWidgetB.Instrument).GetObject("cb") as PerpetuumSoft.Instrumentation.Model.Slider;
        levelSlider48 = ((PerpetuumSoft.Instrumentation.Model.Element)detailWidgetB.Instrument).GetObject("bY") as PerpetuumSoft.Instrumentation.Model.Slider;
        levelSlider51 = ((PerpetuumSoft.Instrumentation.Model.Element)detailWidgetB.Instrument).GetObject("cc") as PerpetuumSoft.Instrumentation.Model.Slider;
        levelSlider52 = ((PerpetuumSoft.Instrumentation.Model.Element)detailWidgetB.Instrument).GetObject("b2") as PerpetuumSoft.Instrumentation.Model.Slider;
        levelSlider53 = ((PerpetuumSoft.Instrumentation.Model.Element)detailWidgetB.Instrument).GetObject("b1") as PerpetuumSoft.Instrumentation.Model.Slider;
        levelSlider54 = ((PerpetuumSoft.Instrumentation.Model.Element)detailWidgetB.Instrument).GetObject("bh") as PerpetuumSoft.Instrumentation.Model.Slider;
        levelSlider55 = ((PerpetuumSoft.Instrumentation.Model.Element)detailWidgetB.Instrument).GetObject("bI") as PerpetuumSoft.Instrumentation.Model.Slider;
        levelSlider56 = ((PerpetuumSoft.Instrumentation.Model.Element)detailWidgetB.Instrument).GetObject("bG") as PerpetuumSoft.Instrumentation.Model.Slider;
        levelSlider49 = ((PerpetuumSoft.Instrumentation.Model.Element)detailWidgetB.Instrument).GetObject("bV") as PerpetuumSoft.Instrumentation.Model.Slider;
        levelSlider50 = ((PerpetuumSoft.Instrumentation.Model.Element)detailWidgetB.Instrument).GetObject("bW") as PerpetuumSoft.Instrumentation.Model.Slider;
        PrimarySlider = ((PerpetuumSoft.Instrumentation.Model.Element)detailWidgetB.Instrument).GetObject("bS") as PerpetuumSoft.Instrumentation.Model.Slider;
        SecondarySlider = ((PerpetuumSoft.Instrumentation.Model.Element)detailWidgetB.Instrument).GetObject("bU") as PerpetuumSoft.Instrumentation.Model.Slider;
        // These come from PrimaryWidget and SecondaryWidget2, which are separate fields from
        // primaryWidget and secondaryWidget used above.
        ZoneSlider = ((PerpetuumSoft.Instrumentation.Model.Element)PrimaryWidget.Instrument).GetObject("b9") as PerpetuumSoft.Instrumentation.Model.Slider;
        DegreesSlider = ((PerpetuumSoft.Instrumentation.Model.Element)PrimaryWidget.Instrument).GetObject("bk") as PerpetuumSoft.Instrumentation.Model.Slider;
        MinutesSlider = ((PerpetuumSoft.Instrumentation.Model.Element)PrimaryWidget.Instrument).GetObject("b7") as PerpetuumSoft.Instrumentation.Model.Slider;
        FilterSlider = ((PerpetuumSoft.Instrumentation.Model.Element)PrimaryWidget.Instrument).GetObject("bg") as PerpetuumSoft.Instrumentation.Model.Slider;
        FirstOffsetSlider = ((PerpetuumSoft.Instrumentation.Model.Element)SecondaryWidget2.Instrument).GetObject("bw") as PerpetuumSoft.Instrumentation.Model.Slider;
        SecondOffsetSlider = ((PerpetuumSoft.Instrumentation.Model.Element)SecondaryWidget2.Instrument).GetObject("bL") as PerpetuumSoft.Instrumentation.Model.Slider;
        StringFlagSlider = ((PerpetuumSoft.Instrumentation.Model.Element)SecondaryWidget2.Instrument).GetObject("bf") as PerpetuumSoft.Instrumentation.Model.Slider;
        StatusLabel = ((PerpetuumSoft.Instrumentation.Model.Element)SecondaryWidget2.Instrument).GetObject("bb") as PerpetuumSoft.Instrumentation.Model.Label;
        StepIndexSlider = ((PerpetuumSoft.Instrumentation.Model.Element)SecondaryWidget2.Instrument).GetObject("bU") as PerpetuumSoft.Instrumentation.Model.Slider;
        ModeSlider = ((PerpetuumSoft.Instrumentation.Model.Element)SecondaryWidget2.Instrument).GetObject("bV") as PerpetuumSoft.Instrumentation.Model.Slider;
        SpeedSlider = ((PerpetuumSoft.Instrumentation.Model.Element)PrimaryWidget.Instrument).GetObject("c3") as PerpetuumSoft.Instrumentation.Model.Slider;
        DelaySlider = ((PerpetuumSoft.Instrumentation.Model.Element)PrimaryWidget.Instrument).GetObject("a3") as PerpetuumSoft.Instrumentation.Model.Slider;
        GainSlider = ((PerpetuumSoft.Instrumentation.Model.Element)PrimaryWidget.Instrument).GetObject("a4") as PerpetuumSoft.Instrumentation.Model.Slider;
        OffsetSlider = ((PerpetuumSoft.Instrumentation.Model.Element)PrimaryWidget.Instrument).GetObject("c4") as PerpetuumSoft.Instrumentation.Model.Slider;
        SpeedModeSlider = ((PerpetuumSoft.Instrumentation.Model.Element)PrimaryWidget.Instrument).GetObject("bj") as PerpetuumSoft.Instrumentation.Model.Slider;
        ChannelSlider = ((PerpetuumSoft.Instrumentation.Model.Element)PrimaryWidget.Instrument).GetObject("bE") as PerpetuumSoft.Instrumentation.Model.Slider;
        RangeSlider = ((PerpetuumSoft.Instrumentation.Model.Element)PrimaryWidget.Instrument).GetObject("bD") as PerpetuumSoft.Instrumentation.Model.Slider;
        ChannelRangeSlider = ((PerpetuumSoft.Instrumentation.Model.Element)PrimaryWidget.Instrument).GetObject("bC") as PerpetuumSoft.Instrumentation.Model.Slider;
        rangeSlider17 = ((PerpetuumSoft.Instrumentation.Model.Element)PrimaryWidget.Instrument).GetObject("bx") as PerpetuumSoft.Instrumentation.Model.Slider;
        EnabledSlider = ((PerpetuumSoft.Instrumentation.Model.Element)PrimaryWidget.Instrument).GetObject("bp") as PerpetuumSoft.Instrumentation.Model.Slider;
        FlagASlider = ((PerpetuumSoft.Instrumentation.Model.Element)PrimaryWidget.Instrument).GetObject("br") as PerpetuumSoft.Instrumentation.Model.Slider;
        FlagBSlider = ((PerpetuumSoft.Instrumentation.Model.Element)PrimaryWidget.Instrument).GetObject("bX") as PerpetuumSoft.Instrumentation.Model.Slider;
        FlagCSlider = ((PerpetuumSoft.Instrumentation.Model.Element)PrimaryWidget.Instrument).GetObject("bT") as PerpetuumSoft.Instrumentation.Model.Slider;
        AltitudeSlider = ((PerpetuumSoft.Instrumentation.Model.Element)PrimaryWidget.Instrument).GetObject("bA") as PerpetuumSoft.Instrumentation.Model.Slider;
        TimeMinuteSlider = ((PerpetuumSoft.Instrumentation.Model.Element)PrimaryWidget.Instrument).GetObject("bB") as PerpetuumSoft.Instrumentation.Model.Slider;
        TimeSecondSlider = ((PerpetuumSoft.Instrumentation.Model.Element)PrimaryWidget.Instrument).GetObject("bo") as PerpetuumSoft.Instrumentation.Model.Slider;
        // CountSlider uses the same name, "bV", as ModeSlider. The two lookups are on different
        // instruments, so they are distinct lookups.
        CountSlider = ((PerpetuumSoft.Instrumentation.Model.Element)PrimaryWidget.Instrument).GetObject("bV") as PerpetuumSoft.Instrumentation.Model.Slider;
        offsetSlider02 = ((PerpetuumSoft.Instrumentation.Model.Element)PrimaryWidget.Instrument).GetObject("bz") as PerpetuumSoft.Instrumentation.Model.Slider;
        offsetSlider03 = ((PerpetuumSoft.Instrumentation.Model.Element)SecondaryWidget2.Instrument).GetObject("bz") as PerpetuumSoft.Instrumentation.Model.Slider;
        // Several value slots share their lookup name and instrument with a field bound earlier.
        // ValueSlot14 matches offsetSlider02, ValueSlot15 matches rangeSlider17, ValueSlot16
        // matches RangeSlider, ValueSlot17 matches FlagASlider, and ValueSlot18 matches
        // EnabledSlider.
        ValueSlot01 = ((PerpetuumSoft.Instrumentation.Model.Element)PrimaryWidget.Instrument).GetObject("bw") as PerpetuumSoft.Instrumentation.Model.Slider;
        ValueSlot02 = ((PerpetuumSoft.Instrumentation.Model.Element)PrimaryWidget.Instrument).GetObject("by") as PerpetuumSoft.Instrumentation.Model.Slider;
        ValueSlot03 = ((PerpetuumSoft.Instrumentation.Model.Element)PrimaryWidget.Instrument).GetObject("bu") as PerpetuumSoft.Instrumentation.Model.Slider;
        ValueSlot04 = ((PerpetuumSoft.Instrumentation.Model.Element)PrimaryWidget.Instrument).GetObject("bq") as PerpetuumSoft.Instrumentation.Model.Slider;
        ValueSlot05 = ((PerpetuumSoft.Instrumentation.Model.Element)PrimaryWidget.Instrument).GetObject("bY") as PerpetuumSoft.Instrumentation.Model.Slider;
        ValueSlot06 = ((PerpetuumSoft.Instrumentation.Model.Element)PrimaryWidget.Instrument).GetObject("bv") as PerpetuumSoft.Instrumentation.Model.Slider;
        ValueSlot07 = ((PerpetuumSoft.Instrumentation.Model.Element)PrimaryWidget.Instrument).GetObject("bQ") as PerpetuumSoft.Instrumentation.Model.Slider;
        ValueSlot08 = ((PerpetuumSoft.Instrumentation.Model.Element)PrimaryWidget.Instrument).GetObject("bS") as PerpetuumSoft.Instrumentation.Model.Slider;
        ValueSlot09 = ((PerpetuumSoft.Instrumentation.Model.Element)PrimaryWidget.Instrument).GetObject("bm") as PerpetuumSoft.Instrumentation.Model.Slider;
        ValueSlot10 = ((PerpetuumSoft.Instrumentation.Model.Element)PrimaryWidget.Instrument).GetObject("bO") as PerpetuumSoft.Instrumentation.Model.Slider;
        ValueSlot11 = ((PerpetuumSoft.Instrumentation.Model.Element)PrimaryWidget.Instrument).GetObject("bs") as PerpetuumSoft.Instrumentation.Model.Slider;
        ValueSlot12 = ((PerpetuumSoft.Instrumentation.Model.Element)PrimaryWidget.Instrument).GetObject("bn") as PerpetuumSoft.Instrumentation.Model.Slider;
        // ValueSlot13 uses the same instrument and name, "bv", as ValueSlot06.
        ValueSlot13 = ((PerpetuumSoft.Instrumentation.Model.Element)PrimaryWidget.Instrument).GetObject("bv") as PerpetuumSoft.Instrumentation.Model.Slider;
        ValueSlot14 = ((PerpetuumSoft.Instrumentation.Model.Element)PrimaryWidget.Instrument).GetObject("bz") as PerpetuumSoft.Instrumentation.Model.Slider;
        ValueSlot15 = ((PerpetuumSoft.Instrumentation.Model.Element)PrimaryWidget.Instrument).GetObject("bx") as PerpetuumSoft.Instrumentation.Model.Slider;
        ValueSlot16 = ((PerpetuumSoft.Instrumentation.Model.Element)PrimaryWidget.Instrument).GetObject("bD") as PerpetuumSoft.Instrumentation.Model.Slider;
        ValueSlot17 = ((PerpetuumSoft.Instrumentation.Model.Element)PrimaryWidget.Instrument).GetObject("br") as PerpetuumSoft.Instrumentation.Model.Slider;
        ValueSlot18 = ((PerpetuumSoft.Instrumentation.Model.Element)PrimaryWidget.Instrument).GetObject("bp") as PerpetuumSoft.Instrumentation.Model.Slider;
        // instrumentWidget2, leftScaleWidget and instrumentWidget3 are queried with one shared set
        // of names. Each of them yields five sliders, then three more sliders and a group "bA",
        // then three sliders and a group "bt".
        fadeSliderOne = ((PerpetuumSoft.Instrumentation.Model.Element)instrumentWidget2.Instrument).GetObject("bk") as PerpetuumSoft.Instrumentation.Model.Slider;
        fadeSliderTwo = ((PerpetuumSoft.Instrumentation.Model.Element)instrumentWidget2.Instrument).GetObject("bw") as PerpetuumSoft.Instrumentation.Model.Slider;
        offsetSlider24 = ((PerpetuumSoft.Instrumentation.Model.Element)instrumentWidget2.Instrument).GetObject("bu") as PerpetuumSoft.Instrumentation.Model.Slider;
        alertSlider = ((PerpetuumSoft.Instrumentation.Model.Element)instrumentWidget2.Instrument).GetObject("bz") as PerpetuumSoft.Instrumentation.Model.Slider;
        markerSlider = ((PerpetuumSoft.Instrumentation.Model.Element)instrumentWidget2.Instrument).GetObject("by") as PerpetuumSoft.Instrumentation.Model.Slider;
        offsetSlider27 = ((PerpetuumSoft.Instrumentation.Model.Element)leftScaleWidget.Instrument).GetObject("bk") as PerpetuumSoft.Instrumentation.Model.Slider;
        offsetSlider28 = ((PerpetuumSoft.Instrumentation.Model.Element)leftScaleWidget.Instrument).GetObject("bw") as PerpetuumSoft.Instrumentation.Model.Slider;
        scaleSlider01 = ((PerpetuumSoft.Instrumentation.Model.Element)leftScaleWidget.Instrument).GetObject("bu") as PerpetuumSoft.Instrumentation.Model.Slider;
        scaleSlider02 = ((PerpetuumSoft.Instrumentation.Model.Element)leftScaleWidget.Instrument).GetObject("bz") as PerpetuumSoft.Instrumentation.Model.Slider;
        scaleSlider03 = ((PerpetuumSoft.Instrumentation.Model.Element)leftScaleWidget.Instrument).GetObject("by") as PerpetuumSoft.Instrumentation.Model.Slider;
        HeadingSlider = ((PerpetuumSoft.Instrumentation.Model.Element)instrumentWidget3.Instrument).GetObject("bk") as PerpetuumSoft.Instrumentation.Model.Slider;
        PitchSlider = ((PerpetuumSoft.Instrumentation.Model.Element)instrumentWidget3.Instrument).GetObject("bw") as PerpetuumSoft.Instrumentation.Model.Slider;
        firstModeSlider = ((PerpetuumSoft.Instrumentation.Model.Element)instrumentWidget3.Instrument).GetObject("bu") as PerpetuumSoft.Instrumentation.Model.Slider;
        scaleSlider07 = ((PerpetuumSoft.Instrumentation.Model.Element)instrumentWidget3.Instrument).GetObject("bz") as PerpetuumSoft.Instrumentation.Model.Slider;
        scaleSlider08 = ((PerpetuumSoft.Instrumentation.Model.Element)instrumentWidget3.Instrument).GetObject("by") as PerpetuumSoft.Instrumentation.Model.Slider;
        fadeSliderThree = ((PerpetuumSoft.Instrumentation.Model.Element)instrumentWidget2.Instrument).GetObject("bv") as PerpetuumSoft.Instrumentation.Model.Slider;
        fadeSliderFour = ((PerpetuumSoft.Instrumentation.Model.Element)instrumentWidget2.Instrument).GetObject("c1") as PerpetuumSoft.Instrumentation.Model.Slider;
        fadeSliderFive = ((PerpetuumSoft.Instrumentation.Model.Element)instrumentWidget2.Instrument).GetObject("c2") as PerpetuumSoft.Instrumentation.Model.Slider;
        firstGroup = ((PerpetuumSoft.Instrumentation.Model.Element)instrumentWidget2.Instrument).GetObject("bA") as PerpetuumSoft.Instrumentation.Model.Group;
        thresholdSlider01 = ((PerpetuumSoft.Instrumentation.Model.Element)leftScaleWidget.Instrument).GetObject("bv") as PerpetuumSoft.Instrumentation.Model.Slider;
        thresholdSlider02 = ((PerpetuumSoft.Instrumentation.Model.Element)leftScaleWidget.Instrument).GetObject("c1") as PerpetuumSoft.Instrumentation.Model.Slider;
        thresholdSlider03 = ((PerpetuumSoft.Instrumentation.Model.Element)leftScaleWidget.Instrument).GetObject("c2") as PerpetuumSoft.Instrumentation.Model.Slider;
        thresholdGroup = ((PerpetuumSoft.Instrumentation.Model.Element)leftScaleWidget.Instrument).GetObject("bA") as PerpetuumSoft.Instrumentation.Model.Group;
        RollSlider = ((PerpetuumSoft.Instrumentation.Model.Element)instrumentWidget3.Instrument).GetObject("bv") as PerpetuumSoft.Instrumentation.Model.Slider;
        YawSlider = ((PerpetuumSoft.Instrumentation.Model.Element)instrumentWidget3.Instrument).GetObject("c1") as PerpetuumSoft.Instrumentation.Model.Slider;
        ThrottleSlider = ((PerpetuumSoft.Instrumentation.Model.Element)instrumentWidget3.Instrument).GetObject("c2") as PerpetuumSoft.Instrumentation.Model.Slider;
        colorGroup = ((PerpetuumSoft.Instrumentation.Model.Element)instrumentWidget3.Instrument).GetObject("bA") as PerpetuumSoft.Instrumentation.Model.Group;
        FlapSlider = ((PerpetuumSoft.Instrumentation.Model.Element)instrumentWidget3.Instrument).GetObject("bq") as PerpetuumSoft.Instrumentation.Model.Slider;
        GearSlider = ((PerpetuumSoft.Instrumentation.Model.Element)instrumentWidget3.Instrument).GetObject("br") as PerpetuumSoft.Instrumentation.Model.Slider;
        TrimSlider = ((PerpetuumSoft.Instrumentation.Model.Element)instrumentWidget3.Instrument).GetObject("bs") as PerpetuumSoft.Instrumentation.Model.Slider;
        secondGroup = ((PerpetuumSoft.Instrumentation.Model.Element)instrumentWidget3.Instrument).GetObject("bt") as PerpetuumSoft.Instrumentation.Model.Group;
        opacitySlider01 = ((PerpetuumSoft.Instrumentation.Model.Element)instrumentWidget2.Instrument).GetObject("bq") as PerpetuumSoft.Instrumentation.Model.Slider;
        opacitySlider02 = ((PerpetuumSoft.Instrumentation.Model.Element)instrumentWidget2.Instrument).GetObject("br") as PerpetuumSoft.Instrumentation.Model.Slider;
        opacitySlider03 = ((PerpetuumSoft.Instrumentation.Model.Element)instrumentWidget2.Instrument).GetObject("bs") as PerpetuumSoft.Instrumentation.Model.Slider;
        opacityGroup = ((PerpetuumSoft.Instrumentation.Model.Element)instrumentWidget2.Instrument).GetObject("bt") as PerpetuumSoft.Instrumentation.Model.Group;
        // The handlers are attached after every lookup, so a null slider fails here with a
        // NullReferenceException. They are attached before the setup calls below, so slider values
        // those calls change can already reach the handlers.
        ZoneSlider.ValueChanged += OnPresetSelected;
        DegreesSlider.ValueChanged += OnTimeSliderEnd;
        MinutesSlider.ValueChanged += OnTimeSliderCommit;
        FilterSlider.ValueChanged += OnPaletteChanged;
        StepIndexSlider.ValueChanged += OnScaleChanged;
        ModeSlider.ValueChanged += OnStyleChanged;
        SpeedModeSlider.ValueChanged += OnFilterChanged;
        ChannelSlider.ValueChanged += OnViewModeChanged;
        RangeSlider.ValueChanged += OnLayoutChanged;
        ChannelRangeSlider.ValueChanged += OnModeSliderChanged;
        DelaySlider.ValueChanged += OnFieldGChanged;
        GainSlider.ValueChanged += OnFieldIChanged;
        OffsetSlider.ValueChanged += OnPitchChanged;
        StringFlagSlider.ValueChanged += OnModeChanged;
        CountSlider.ValueChanged += OnLevelChanged;
        // With flat buttons, fixed sizing and an item size one pixel high, the tab headers are
        // reduced to a sliver. Pages are then switched from code through SelectTab, not by the
        // user clicking headers.
        mainTabs.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
        mainTabs.ItemSize = new Size(0, 1);
        mainTabs.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
        settingsTabs.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
        settingsTabs.ItemSize = new Size(0, 1);
        settingsTabs.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
        // Report parameter requests from reportManager are answered by FillReportParameters from
        // now on.
        reportManager.GetReportParameter += FillReportParameters;
        categoryCombo.Text = "Password";
        // The setup calls run in this fixed order before any window sizing or license checks.
        // ExportReportStatic receives the edition from AppEnvironment.
        InitializeDefaults();
        BindConfiguration();
        BindReferences();
        LoadState();
        BindReportRefs();
        BindResources2();
        BindResources();
        InitializeBindings();
        SaveSettingsByRef();
        ExportReportStatic(AppEnvironment.Edition);
        // The same converted DateFormat value is used for the check and for the apply call. A
        // resource set is applied only when HasResource reports one for that number.
        if (HasResource(Convert.ToInt32(AlertOptions.DateFormat)))
        {
            ApplyResourceSet(Convert.ToInt32(AlertOptions.DateFormat));
        }
        // The minimum window size is 1920 by 1047 when updates are allowed and 1280 by 800
        // otherwise. It is set before LoadWindowState runs.
        if (AppEnvironment.AllowUpdates)
        {
            MinimumSize = new Size(1920, 1047);
        }
        else
        {
            MinimumSize = new Size(1280, 800);
        }
        LoadWindowState();
        InitializeViewState();
        // FindLicenseDevice fills both ExportName and BackupName through out parameters.
        // ShowLabels is true when no device is found, which selects the restricted path below.
        ShowLabels = !LicenseNative.FindLicenseDevice(out AppEnvironment.ExportName, out AppEnvironment.BackupName);
        if (ShowLabels)
        {
            // With no device, both names are overwritten. The ExportName set here comes from the
            // same StringLookup key that the title selection checks last, so this path normally
            // ends with the title from that branch.
            AppEnvironment.BackupName = "HARD-DATA";
            AppEnvironment.ExportName = StringLookup.Get(-1937037816);
            SetRunFlags(true);
            // The dialog is shown before the timer is configured, so the timer only starts once
            // the call returns.
            DialogHelper2.ShowThreeFieldDialog("All terminal units will not be available. Please close the PAPT app to use terminal units.", "Check Ride Global", "OK");
            RefreshTimer.Tick += OnCloseTimerTick;
            // 900000 milliseconds is 15 minutes, so OnCloseTimerTick first fires a quarter of an
            // hour after this point. RefreshTimer is a separate field from refreshTimer, which is
            // enabled further down.
            RefreshTimer.Interval = 900000;
            RefreshTimer.Enabled = true;
        }
        else
        {
            SetRunFlags(false);
            // With a device present, the tooltip texts are filled just before RunInstaller runs. A
            // true result from RunInstaller clears the keep-running flag.
            if (AppEnvironment.ShowTooltips)
            {
                TextLabels.EmptyText = GetShortVersion();
                TextLabels.SpacerText = AppEnvironment.ConfigPath;
                @do = !RunInstaller();
            }
        }
        // The overlay is only created and placed here. Nothing in this method shows it.
        overlayWindow = new SplashForm();
        // The overlay is centered on the form using integer division. For a form 1280 wide and an
        // overlay 400 wide, the left edge lands (1280 − 400) / 2 = 440 pixels right of the form's
        // X. The vertical position is worked out the same way.
        overlayWindow.Location = new Point((Size.Width - overlayWindow.Size.Width) / 2 + Location.X, (Size.Height - overlayWindow.Size.Height) / 2 + Location.Y);
        overlayWindow.TopMost = true;
        ApplyLayout();
        // The listener starts on the secondary port with the default file name. The two senders
        // target the configured bind address, one on the primary port and the other on the
        // tertiary port.
        UdpListener.Start(ListenerSettings.SecondaryPort, AppEnvironment.DefaultFileName);
        // IPAddress.Parse throws if BindAddress is null or not a valid address, which stops the
        // load at this point.
        UdpSender3.Address = System.Net.IPAddress.Parse(ListenerSettings.BindAddress);
        UdpSender3.Port = ListenerSettings.PrimaryPort;
        // The endpoint is built from the address and port just assigned, so those two must be set
        // first. Changing Address or Port afterwards does not rebuild it.
        UdpSender3.Endpoint = new System.Net.IPEndPoint(UdpSender3.Address, UdpSender3.Port);
        UdpSender2.Address = System.Net.IPAddress.Parse(ListenerSettings.BindAddress);
        UdpSender2.Port = ListenerSettings.TertiaryPort;
        UdpSender2.Endpoint = new System.Net.IPEndPoint(UdpSender2.Address, UdpSender2.Port);
        // Polling is enabled only after the listener and both senders are configured.
        pollTimer.Enabled = true;
        ConfigureViewers();
        // Each viewer gets its own wheel handler, and ConfigureViewers runs just before them.
        mapViewer.MouseWheel += OnZoomViewerWheel;
        thirdViewer.MouseWheel += OnMainViewerWheel;
        fourthViewer.MouseWheel += OnSecondaryViewerWheel;
        // These widgets start hidden whatever the tab selection below turns out to be.
        ButtonPanelWidget.Visible = false;
        chartWidget.Visible = false;
        ToolsWidget.Visible = false;
        LegendWidget.Visible = false;
        OverviewWidget.Visible = false;
        // BackupName here is either the value reported by the license device or "HARD-DATA" from
        // the no-device path, so only a device that reports "COC" turns this timer on.
        if (AppEnvironment.BackupName == "COC")
        {
            refreshTimer.Enabled = true;
        }
        // Paths are joined by plain concatenation, so ConfigPath must already end with a
        // separator. For example, a ConfigPath ending in a backslash gives "...\ChecklistSets\MP
        // CHKL.dat".
        fileReportSlot05.FilePath = AppEnvironment.ConfigPath + @"ChecklistSets\EXP-CHKL.dat";
        fileReportSlot06.FilePath = AppEnvironment.ConfigPath + @"ChecklistSets\BASIC CHKL.dat";
        PrimaryReport.FilePath = AppEnvironment.ConfigPath + @"ChecklistSets\AMP-CIRS.dat";
        SecondaryReport.FilePath = AppEnvironment.ConfigPath + @"ChecklistSets\BIZ CHKL.dat";
        fileReportSlot02.FilePath = AppEnvironment.ConfigPath + @"ChecklistSets\AP6-CIRS.dat";
        fileReportSlot03.FilePath = AppEnvironment.ConfigPath + @"ChecklistSets\TURBO CHKL.dat";
        fileReportSlot07.FilePath = AppEnvironment.ConfigPath + @"ChecklistSets\VSTOL CHKL.dat";
        fileReportSlot08.FilePath = AppEnvironment.ConfigPath + @"ChecklistSets\MP CHKL.dat";
        // The flight times report ships in the program, in its plainest form; written where the slots read it when missing
        foreach (PerpetuumSoft.Reporting.Components.FileReportSlot slot in new[] { fileReportSlot07, fileReportSlot08 })
        {
            // Only missing files are written, so an existing file, including one the user has
            // edited, is never replaced. Both slots receive the same embedded resource.
            if (!System.IO.File.Exists(slot.FilePath))
            {
                // CreateDirectory does nothing when the folder already exists, so it is safe to
                // call for each missing file.
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(slot.FilePath));
                // GetManifestResourceStream returns null when no embedded resource has this exact
                // name. The copy below would then fail with a NullReferenceException.
                using (System.IO.Stream template = typeof(InstrumentForm).Assembly.GetManifestResourceStream("CheckRideConsole.FlightTimes.txt"))
                using (System.IO.Stream file = System.IO.File.Create(slot.FilePath))
                {
                    // The copy happens inside both using blocks, so the resource stream and the
                    // new file are closed even if it throws.
                    template.CopyTo(file);
                }
            }
        }
        // Default records go to DatabaseHelper when AppPaths reports busy. Otherwise they go to
        // the SQLite file at ReadingsPath.
        if (AppPaths.IsBusy)
        {
            DatabaseHelper.EnsureDefaults();
        }
        else
        {
            SqliteHelper.SeedDefaultRecords(AppPaths.ReadingsPath);
        }
        // The first tab is chosen by checking flag combinations in order, and the first match
        // wins. AutoSave with ShowGrid is checked before AutoSave with EnableSound, so ShowGrid
        // wins when both are set.
        if (AppEnvironment.AutoSave && AppEnvironment.ShowGrid)
        {
            SelectTab(0);
            InfoLabel.Visible = false;
        }
        else if (AppEnvironment.AutoSave && AppEnvironment.EnableSound)
        {
            // Under AutoSave with EnableSound, nothing happens when Verbose is false. No tab is
            // selected and InfoLabel is left unchanged, even when DebugMode is set, because the
            // outer DebugMode-only branch is never reached.
            if (AppEnvironment.DebugMode && AppEnvironment.Verbose)
            {
                SelectTab(1);
                InfoLabel.Visible = false;
            }
            else if (!AppEnvironment.DebugMode && AppEnvironment.Verbose)
            {
                // This table maps Counter and AllowUpdates to a tab. 0 selects tab 10, or 17 when
                // updates are allowed. 1 and 2 select tab 16, or 18 when updates are allowed, and
                // first set both labels to "ECA" for 1 or "ECP" for 2.
                if (Toggles.Counter == 0 && !AppEnvironment.AllowUpdates)
                {
                    SelectTab(10);
                }
                else if (Toggles.Counter == 1 && !AppEnvironment.AllowUpdates)
                {
                    label43.Text = "ECA";
                    label51.Text = "ECA";
                    SelectTab(16);
                }
                else if (Toggles.Counter == 2 && !AppEnvironment.AllowUpdates)
                {
                    label43.Text = "ECP";
                    label51.Text = "ECP";
                    SelectTab(16);
                }
                else if (Toggles.Counter == 0 && AppEnvironment.AllowUpdates)
                {
                    SelectTab(17);
                }
                else if (Toggles.Counter == 1 && AppEnvironment.AllowUpdates)
                {
                    label43.Text = "ECA";
                    label51.Text = "ECA";
                    SelectTab(18);
                }
                else if (Toggles.Counter == 2 && AppEnvironment.AllowUpdates)
                {
                    label43.Text = "ECP";
                    label51.Text = "ECP";
                    SelectTab(18);
                }
                // InfoLabel is shown even when Counter matches none of 0, 1 or 2 and no tab was
                // selected.
                InfoLabel.Visible = true;
            }
        }
        else if (AppEnvironment.DebugMode && AppEnvironment.Verbose)
        {
            SelectTab(1);
            InfoLabel.Visible = false;
        }
        else if (!AppEnvironment.DebugMode && AppEnvironment.Verbose)
        {
            // This repeats the Counter table from the EnableSound branch, so the two must be kept
            // in step when tabs change.
            if (Toggles.Counter == 0 && !AppEnvironment.AllowUpdates)
            {
                SelectTab(10);
            }
            else if (Toggles.Counter == 1 && !AppEnvironment.AllowUpdates)
            {
                label43.Text = "ECA";
                label51.Text = "ECA";
                SelectTab(16);
            }
            else if (Toggles.Counter == 2 && !AppEnvironment.AllowUpdates)
            {
                label43.Text = "ECP";
                label51.Text = "ECP";
                SelectTab(16);
            }
            else if (Toggles.Counter == 0 && AppEnvironment.AllowUpdates)
            {
                SelectTab(17);
            }
            else if (Toggles.Counter == 1 && AppEnvironment.AllowUpdates)
            {
                label43.Text = "ECA";
                label51.Text = "ECA";
                SelectTab(18);
            }
            else if (Toggles.Counter == 2 && AppEnvironment.AllowUpdates)
            {
                label43.Text = "ECP";
                label51.Text = "ECP";
                SelectTab(18);
            }
            InfoLabel.Visible = true;
        }
        else if (AppEnvironment.DebugMode && !AppEnvironment.Verbose)
        {
            // Debug without Verbose selects tab 2 and shows InfoLabel. When none of the conditions
            // match, the tab and InfoLabel are left as they were.
            SelectTab(2);
            InfoLabel.Visible = true;
        }
        // Each recognised export name picks a title string, and some names share a title with
        // another. An unrecognised name leaves TemplateName with whatever value it already had.
        if (AppEnvironment.ExportName == "ERA-3200")
        {
            AppEnvironment.TemplateName = "ManagementPoint 5.0 ERA 32.5 Pilot Fuel Computer";
        }
        else if (AppEnvironment.ExportName == "ERA-3400")
        {
            AppEnvironment.TemplateName = "ManagementPoint 5.0 ERA 34.0 Pilot Fuel Computer";
        }
        else if (AppEnvironment.ExportName == "ERA-3600")
        {
            AppEnvironment.TemplateName = "ManagementPoint 5.0 ERA 32.5 Pilot Fuel Computer";
        }
        else if (AppEnvironment.ExportName == "ERA-4200")
        {
            AppEnvironment.TemplateName = "ManagementPoint 5.0 ERA 42.0 Pilot Fuel Computer";
        }
        else if (AppEnvironment.ExportName == "ERA-4300")
        {
            // For this name the title depends on the flags, checked with EnableSound first, which
            // is the opposite of the tab order above. If AutoSave is off, or neither flag is set,
            // TemplateName is not changed.
            if (AppEnvironment.AutoSave && AppEnvironment.EnableSound)
            {
                AppEnvironment.TemplateName = "Fuel Intelligence 5.0 Scientific Edition";
            }
            else if (AppEnvironment.AutoSave && AppEnvironment.ShowGrid)
            {
                AppEnvironment.TemplateName = "Fuel Intelligence 5.0 Context Edition";
            }
        }
        else if (AppEnvironment.ExportName == "ERA-4500")
        {
            AppEnvironment.TemplateName = "ManagementPoint 5.0 ERA 42.0 Pilot Fuel Computer";
        }
        else if (AppEnvironment.ExportName == "ERA-4600")
        {
            AppEnvironment.TemplateName = "ManagementPoint 5.0 ERA 46.0 Fuel Agent";
        }
        else if (AppEnvironment.ExportName == "ERA-4700")
        {
            // The same two-flag selection is used here as for the earlier flag-dependent name,
            // with EnableSound checked before ShowGrid.
            if (AppEnvironment.AutoSave && AppEnvironment.EnableSound)
            {
                AppEnvironment.TemplateName = "Fuel Intelligence 5.0 Science Edition";
            }
            else if (AppEnvironment.AutoSave && AppEnvironment.ShowGrid)
            {
                AppEnvironment.TemplateName = "Fuel Intelligence 5.0 Context Edition";
            }
        }
        else if (AppEnvironment.ExportName == "ERA-4601")
        {
            AppEnvironment.TemplateName = "ManagementPoint 5.0 ERA 46.0 Fuel Agent";
        }
        else if (AppEnvironment.ExportName == StringLookup.Get(-1937037816))
        {
            // This is the title reached by the no-device path, because its ExportName comes from
            // the same lookup key.
            AppEnvironment.TemplateName = "ManagementPoint 5.0 ERA 42.0 Pilot Fuel Computer - Trainer";
        }
        // The form caption takes the final TemplateName, including any value left from before when
        // no branch matched.
        Text = AppEnvironment.TemplateName;
        // All four checks must pass, and because && stops early, cs.ini is only read after its
        // existence is confirmed. ExecutableFolder is joined with a leading backslash, so it must
        // not end with one, unlike ConfigPath. UserName is used here as a folder path.
        if (System.IO.File.Exists(AppEnvironment.ExecutableFolder + @"\prefs.ini") && AppEnvironment.IsRegistered && System.IO.File.Exists(AppEnvironment.UserName + "\\cs.ini") && AppEnvironment.LicenseKey != GeoMath.ReadFirstLineValue(AppEnvironment.UserName + "\\cs.ini"))
        {
            // LicenseKey is replaced by the value returned for the prefs.ini path and the form's
            // current screen position. This happens only when the stored key differs from the
            // first-line value in cs.ini.
            AppEnvironment.LicenseKey = GeoMath.LaunchProcessAndCapture(AppEnvironment.ExecutableFolder + @"\prefs.ini", Location.X, Location.Y);
        }
        // Application.Exit is requested only here, after every earlier step has run. That covers
        // the UDP listener start, the timers and the file writes.
        if (!@do)
        {
            Application.Exit();
        }
    }
}
