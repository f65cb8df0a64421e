/*
 * Sets up and tears down the instrument form. It picks a preset of global run flags from the
 * export name, places the gauge widgets and panels in one of two fixed layouts, rebuilds the
 * instrument's custom scale labels and recolours numbered circles and labels. It also moves
 * settings between static fields (AppEnvironment, MapSettings, LabelTexts2, ColorPalette2) and INI
 * entries through IniFile, with every section and key name fetched from StringLookup.Get by
 * integer id. Write and read methods pair up by using the same section and key ids: SaveSettings
 * with SaveSettingsByRef, BindReportValues with BindReportRefs, and ExportReport with
 * ExportReportStatic. The two profile methods first repoint the shared AppEnvironment.DataPath at
 * a per-profile path before their Alt INI calls. On close, HandleFormClosing runs a fixed chain of
 * save steps, stops the timers and UDP listener, and exits the application.
 */
using System.Drawing;
using PerpetuumSoft.Framework.Drawing;
using PerpetuumSoft.Instrumentation.Model;

public sealed partial class InstrumentForm : System.Windows.Forms.Form
{
    /// <summary>
    /// Sets five AppEnvironment flags (AutoSave, ShowGrid, EnableSound, Verbose, DebugMode) as one
    /// preset. overrideMode wins outright; otherwise ExportName is compared against a chain of
    /// looked-up names, and the first match applies its preset and returns. If no name matches, no
    /// flag is touched and the previous values stay in force.
    /// </summary>
    private void SetRunFlags(bool overrideMode)
    {
        // Override preset: sound, grid and autosave off, with both DebugMode and Verbose on,
        // whatever ExportName holds.
        if (overrideMode)
        {
            AppEnvironment.AutoSave = false;
            AppEnvironment.ShowGrid = false;
            AppEnvironment.EnableSound = false;
            AppEnvironment.DebugMode = true;
            AppEnvironment.Verbose = true;
            return;
        }

        // String == is an ordinal, case-sensitive comparison, so an ExportName that differs only
        // in case matches no branch. Branches are tested top to bottom and each returns, so if two
        // looked-up names were equal, only the earlier branch could apply.
        if (AppEnvironment.ExportName == StringLookup.Get(-1937037586))
        {
            AppEnvironment.AutoSave = false;
            AppEnvironment.ShowGrid = false;
            AppEnvironment.EnableSound = false;
            AppEnvironment.Verbose = true;
            AppEnvironment.DebugMode = false;
            return;
        }

        // Same flags as the previous preset except that DebugMode is on here.
        if (AppEnvironment.ExportName == StringLookup.Get(-1937037572))
        {
            AppEnvironment.AutoSave = false;
            AppEnvironment.ShowGrid = false;
            AppEnvironment.EnableSound = false;
            AppEnvironment.Verbose = true;
            AppEnvironment.DebugMode = true;
            return;
        }

        // Quiet debug preset: DebugMode on but Verbose off, with autosave, grid and sound all off.
        if (AppEnvironment.ExportName == StringLookup.Get(-1937037799))
        {
            AppEnvironment.AutoSave = false;
            AppEnvironment.ShowGrid = false;
            AppEnvironment.EnableSound = false;
            AppEnvironment.Verbose = false;
            AppEnvironment.DebugMode = true;
            return;
        }

        // First preset with AutoSave on; it logs verbosely without DebugMode.
        if (AppEnvironment.ExportName == StringLookup.Get(-1937037691))
        {
            AppEnvironment.AutoSave = true;
            AppEnvironment.ShowGrid = false;
            AppEnvironment.EnableSound = false;
            AppEnvironment.Verbose = true;
            AppEnvironment.DebugMode = false;
            return;
        }

        // This preset leaves ShowGrid as it was and derives EnableSound from it: ShowGrid true
        // turns sound off, ShowGrid false turns sound on. ShowGrid is read before anything here
        // writes it, so its value from an earlier call or elsewhere decides the outcome.
        if (AppEnvironment.ExportName == StringLookup.Get(-1937037685))
        {
            AppEnvironment.AutoSave = true;
            AppEnvironment.EnableSound = !AppEnvironment.ShowGrid;
            AppEnvironment.Verbose = true;
            AppEnvironment.DebugMode = true;
            return;
        }

        // AutoSave with DebugMode on and Verbose off.
        if (AppEnvironment.ExportName == StringLookup.Get(-1937037644))
        {
            AppEnvironment.AutoSave = true;
            AppEnvironment.ShowGrid = false;
            AppEnvironment.EnableSound = false;
            AppEnvironment.Verbose = false;
            AppEnvironment.DebugMode = true;
            return;
        }

        // Identical flag values to the earlier AutoSave-with-Verbose preset; only the matched name
        // differs.
        if (AppEnvironment.ExportName == StringLookup.Get(-1937037616))
        {
            AppEnvironment.AutoSave = true;
            AppEnvironment.ShowGrid = false;
            AppEnvironment.EnableSound = false;
            AppEnvironment.Verbose = true;
            AppEnvironment.DebugMode = false;
            return;
        }

        // Like the other branch that keeps ShowGrid, EnableSound becomes the inverse of the
        // current ShowGrid value, with AutoSave, Verbose and DebugMode on.
        if (AppEnvironment.ExportName == StringLookup.Get(-1937037657))
        {
            AppEnvironment.AutoSave = true;
            AppEnvironment.EnableSound = !AppEnvironment.ShowGrid;
            AppEnvironment.Verbose = true;
            AppEnvironment.DebugMode = true;
            return;
        }

        // Last branch, so it needs no return. When it does not match, the method ends with every
        // flag unchanged.
        if (AppEnvironment.ExportName == StringLookup.Get(-1937037630))
        {
            AppEnvironment.AutoSave = true;
            AppEnvironment.ShowGrid = false;
            AppEnvironment.EnableSound = false;
            AppEnvironment.Verbose = false;
            AppEnvironment.DebugMode = true;
        }
    }

    /// <summary>
    /// Places the overlay, the panels and the two gauge widgets in one of two fixed layouts chosen
    /// by AppEnvironment.AllowUpdates: a large one with both widgets zoomed to 1.35, or a compact
    /// one at zoom 1.0. Both branches set the same thirteen properties, so calling it again after
    /// the flag flips fully switches from one layout to the other, with nothing left over from the
    /// previous one.
    /// </summary>
    private void ApplyLayout()
    {
        if (AppEnvironment.AllowUpdates)
        {
            overlayPanel.Location = new System.Drawing.Point(268, 120);
            innerPanel.Location = new System.Drawing.Point(320, 160);
            // In the large layout the primary widget spans x 84 to 1232 (84+1148) and the
            // secondary starts at 1300, a 68-pixel gap. Both are 854 tall from y=18, so their tops
            // and bottoms line up.
            PrimaryWidget.Location = new System.Drawing.Point(84, 18);
            PrimaryWidget.Size = new System.Drawing.Size(1148, 854);
            // Both widgets get the same zoom, so their drawn scales stay in proportion with each
            // other.
            PrimaryWidget.ZoomScale = 1.35f;
            SecondaryWidget2.Location = new System.Drawing.Point(1300, 18);
            SecondaryWidget2.Size = new System.Drawing.Size(349, 854);
            SecondaryWidget2.ZoomScale = 1.35f;
            panel07.Location = new System.Drawing.Point(267, 84);
            // Here bottomLeftPanel sits 500 pixels below panel07 (84 to 584), while
            // bottomRightPanel sits 361 below panel09 (84 to 445).
            bottomLeftPanel.Location = new System.Drawing.Point(267, 584);
            panel09.Location = new System.Drawing.Point(925, 84);
            bottomRightPanel.Location = new System.Drawing.Point(925, 445);
            backgroundPanel.Location = new System.Drawing.Point(300, 120);
            return;
        }

        overlayPanel.Location = new System.Drawing.Point(18, 14);
        innerPanel.Location = new System.Drawing.Point(60, 42);
        // In the compact layout the primary widget spans x 14 to 864 (14+850) and the secondary
        // starts at 874, a 10-pixel gap. Both are 632 tall from y=8.
        PrimaryWidget.Location = new System.Drawing.Point(14, 8);
        PrimaryWidget.Size = new System.Drawing.Size(850, 632);
        PrimaryWidget.ZoomScale = 1.0d;
        SecondaryWidget2.Location = new System.Drawing.Point(874, 8);
        SecondaryWidget2.Size = new System.Drawing.Size(258, 632);
        SecondaryWidget2.ZoomScale = 1.0d;
        panel07.Location = new System.Drawing.Point(17, 4);
        // The compact offsets are 460 pixels for bottomLeftPanel under panel07 (4 to 464) and 321
        // for bottomRightPanel under panel09 (4 to 325).
        bottomLeftPanel.Location = new System.Drawing.Point(17, 464);
        panel09.Location = new System.Drawing.Point(575, 4);
        bottomRightPanel.Location = new System.Drawing.Point(575, 325);
        backgroundPanel.Location = new System.Drawing.Point(6, 6);
    }

    /// <summary>
    /// Closing handler. It shows the overlay window owned by this form, runs the save steps in a
    /// fixed order, stops periodic work and the UDP listener, then hides the overlay, unhooks
    /// itself and calls Application.Exit.
    /// </summary>
    private void HandleFormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
        // Hide followed by Show(this) re-shows the overlay with this form as its owner, which
        // keeps it in front of the form while the save steps run.
        overlayWindow.Hide();
        overlayWindow.Show(this);
        // An exception in any step skips every later step in this block. The empty catch absorbs
        // it, so the overlay is still hidden and the application still exits.
        try
        {
            SaveSettings2();
            ReportAllValues();
            WriteEnvironmentReport();
            WriteAllSettings();
            // Window state is saved only when the form is not minimized, because a minimized
            // form's bounds do not describe its normal on-screen placement.
            if (WindowState !=
                System.Windows.Forms.FormWindowState.Minimized)
            {
                SaveWindowState();
            }

            SaveSettings();
            // The timers and the UDP listener are stopped last inside the try. If an earlier save
            // throws, these stops are skipped, and Application.Exit below still ends the message
            // loop.
            pollTimer.Enabled = false;
            refreshTimer.Enabled = false;
            UdpListener.Stop();
        }
        catch
        {
        }

        overlayWindow.Hide();
        // Application.Exit raises FormClosing on open forms, so the handler is removed first to
        // keep this sequence from running a second time.
        FormClosing -= HandleFormClosing;
        System.Windows.Forms.Application.Exit();
    }

    /// <summary>
    /// Writes the selected map setting as its ToString text, and AppEnvironment.LicenseKey, under
    /// one shared INI section. SaveSettingsByRef reads back from the same section and key ids.
    /// </summary>
    private void SaveSettings()
    {
        IniFile.WriteValue(StringLookup.Get(-1937021994), StringLookup.Get(-1937015870),
            MapSettings.Selected.ToString());
        IniFile.WriteValue(StringLookup.Get(-1937021994), StringLookup.Get(-1937020837), AppEnvironment.LicenseKey);
    }

    /// <summary>
    /// Reads the two entries that SaveSettings writes. The targets are passed by ref, so
    /// IniFile.LoadString can replace MapSettings.Selected and AppEnvironment.LicenseKey in place.
    /// </summary>
    private void SaveSettingsByRef()
    {
        IniFile.LoadString(StringLookup.Get(-1937021994), StringLookup.Get(-1937015870), ref MapSettings.Selected);
        IniFile.LoadString(StringLookup.Get(-1937021994), StringLookup.Get(-1937020837), ref AppEnvironment.LicenseKey);
    }

    /// <summary>
    /// Refreshes the zone slider, then rebuilds the two custom label sets on the primary
    /// instrument. Each label method clears its set before refilling it, so calling this again adds
    /// no duplicate labels.
    /// </summary>
    private void InitializeCharts()
    {
        UpdateZoneSlider();
        SetLevelLabels();
        SetScaleLabels();
    }

    /// <summary>
    /// Finds a named CustomLabels object on the primary widget's instrument and replaces its labels
    /// with six entries at scale positions 0 to 5, from StepZero to StepMax. If the looked-up
    /// object is missing or is not CustomLabels, the as-cast gives null and the Clear call throws a
    /// NullReferenceException.
    /// </summary>
    private void SetLevelLabels()
    {
        Element element = PrimaryWidget.Instrument;
        CustomLabels customLabels = element.GetObject(StringLookup.Get(-1937015830)) as CustomLabels;
        customLabels.Labels.Clear();
        // Each TextItem pairs a scale position with display text. For example, position 1.0 shows
        // the ToString text of SizeSteps.StepSmall.
        customLabels.Labels.Add(new TextItem(new SmartValue(0.0), SizeSteps.StepZero.ToString()));
        customLabels.Labels.Add(new TextItem(new SmartValue(1.0), SizeSteps.StepSmall.ToString()));
        customLabels.Labels.Add(new TextItem(new SmartValue(2.0), SizeSteps.StepMedium.ToString()));
        customLabels.Labels.Add(new TextItem(new SmartValue(3.0), SizeSteps.StepLarge.ToString()));
        customLabels.Labels.Add(new TextItem(new SmartValue(4.0), SizeSteps.StepXLarge.ToString()));
        customLabels.Labels.Add(new TextItem(new SmartValue(5.0), SizeSteps.StepMax.ToString()));
    }

    /// <summary>
    /// Uses the same clear-and-refill approach as SetLevelLabels for a second named label set: ten
    /// entries at positions 0 to 9, whose text comes from the ToString of ten Multipliers members
    /// in the order listed, ZeroValue first and ThirtyValue last.
    /// </summary>
    private void SetScaleLabels()
    {
        Element element = PrimaryWidget.Instrument;
        CustomLabels customLabels = element.GetObject(StringLookup.Get(-1937016035)) as CustomLabels;
        customLabels.Labels.Clear();
        customLabels.Labels.Add(new TextItem(new SmartValue(0.0), Multipliers.ZeroValue.ToString()));
        customLabels.Labels.Add(new TextItem(new SmartValue(1.0), Multipliers.HalfValue.ToString()));
        customLabels.Labels.Add(new TextItem(new SmartValue(2.0), Multipliers.UnitValue.ToString()));
        customLabels.Labels.Add(new TextItem(new SmartValue(3.0), Multipliers.OneAndHalf.ToString()));
        customLabels.Labels.Add(new TextItem(new SmartValue(4.0), Multipliers.TwoValue.ToString()));
        customLabels.Labels.Add(new TextItem(new SmartValue(5.0), Multipliers.ThreeValue.ToString()));
        customLabels.Labels.Add(new TextItem(new SmartValue(6.0), Multipliers.FiveValue.ToString()));
        customLabels.Labels.Add(new TextItem(new SmartValue(7.0), Multipliers.TenValue.ToString()));
        customLabels.Labels.Add(new TextItem(new SmartValue(8.0), Multipliers.TwentyValue.ToString()));
        customLabels.Labels.Add(new TextItem(new SmartValue(9.0), Multipliers.ThirtyValue.ToString()));
    }

    /// <summary>
    /// Gives each circle named prefix+1 through prefix+count a new solid fill of the given color;
    /// with prefix "dot" and count 3 it looks up dot1, dot2 and dot3. A count of 0 or less does
    /// nothing. A missing name or a non-Circle object makes the cast null, and the Fill assignment
    /// then throws.
    /// </summary>
    private void SetCircleFills(PerpetuumSoft.Instrumentation.Windows.Forms.Widget widget, string prefix,
        int count, Color color)
    {
        // The bound is inclusive and the loop starts at 1 because the object names are numbered
        // from 1.
        for (int i = 1; i <= count; i++)
        {
            (widget.Instrument.GetObject(prefix + i) as Circle).Fill = new SolidFill(color);
        }
    }

    /// <summary>
    /// Like SetCircleFills, but the name carries a suffix after the number: prefix "a", suffix "b"
    /// and count 2 target a1b and a2b.
    /// </summary>
    private void SetSuffixedCircleFills(PerpetuumSoft.Instrumentation.Windows.Forms.Widget widget, string prefix,
        string suffix, int count, Color color)
    {
        for (int i = 1; i <= count; i++)
        {
            (widget.Instrument.GetObject(prefix + i + suffix) as Circle).Fill =
                new SolidFill(color);
        }
    }

    /// <summary>
    /// Same loop as SetCircleFills, but the named objects are cast to Label and each label's Fill
    /// is set.
    /// </summary>
    private void SetLabelFills(PerpetuumSoft.Instrumentation.Windows.Forms.Widget widget, string prefix,
        int count, Color color)
    {
        for (int i = 1; i <= count; i++)
        {
            (widget.Instrument.GetObject(prefix + i) as Label).Fill =
                new SolidFill(color);
        }
    }

    /// <summary>
    /// Writes fifteen LabelTexts2 strings into three INI sections holding two, four and nine keys.
    /// BindReportRefs reads the same section and key pairs back in a different order, which is
    /// harmless because each call names its own section and key.
    /// </summary>
    private void BindReportValues()
    {
        IniFile.WriteValue(StringLookup.Get(-1937030891), StringLookup.Get(-1937030856), LabelTexts2.SubtitleText);
        IniFile.WriteValue(StringLookup.Get(-1937030891), StringLookup.Get(-1937002161), LabelTexts2.TitleText);
        IniFile.WriteValue(StringLookup.Get(-1937030866), StringLookup.Get(-1936999880), LabelTexts2.MessageText);
        IniFile.WriteValue(StringLookup.Get(-1937030866), StringLookup.Get(-1936999767), LabelTexts2.ButtonText);
        IniFile.WriteValue(StringLookup.Get(-1937030866), StringLookup.Get(-1937030831), LabelTexts2.CancelText);
        IniFile.WriteValue(StringLookup.Get(-1937030866), StringLookup.Get(-1936999633), LabelTexts2.ErrorText);
        IniFile.WriteValue(StringLookup.Get(-1937030845), StringLookup.Get(-1937030799), LabelTexts2.CaptionLabelText);
        IniFile.WriteValue(StringLookup.Get(-1937030845), StringLookup.Get(-1937030813), LabelTexts2.HintText);
        IniFile.WriteValue(StringLookup.Get(-1937030845), StringLookup.Get(-1937031022), LabelTexts2.FooterText);
        IniFile.WriteValue(StringLookup.Get(-1937030845), StringLookup.Get(-1937031038), LabelTexts2.ColumnText);
        IniFile.WriteValue(StringLookup.Get(-1937030845), StringLookup.Get(-1937030984), LabelTexts2.HeaderText);
        IniFile.WriteValue(StringLookup.Get(-1937030845), StringLookup.Get(-1937030986), LabelTexts2.CaptionText);
        IniFile.WriteValue(StringLookup.Get(-1937030845), StringLookup.Get(-1937030996), LabelTexts2.RowText);
        IniFile.WriteValue(StringLookup.Get(-1937030845), StringLookup.Get(-1937030950), LabelTexts2.NoteText);
        IniFile.WriteValue(StringLookup.Get(-1937030845), StringLookup.Get(-1937030960), LabelTexts2.WarningText);
    }

    /// <summary>
    /// Reads each of the fifteen entries by ref into its LabelTexts2 field. Each call touches only
    /// its own field, so the order of the calls does not matter.
    /// </summary>
    private void BindReportRefs()
    {
        IniFile.LoadString(StringLookup.Get(-1937030891), StringLookup.Get(-1937002161), ref LabelTexts2.TitleText);
        IniFile.LoadString(StringLookup.Get(-1937030891), StringLookup.Get(-1937030856), ref LabelTexts2.SubtitleText);
        IniFile.LoadString(StringLookup.Get(-1937030866), StringLookup.Get(-1936999880), ref LabelTexts2.MessageText);
        IniFile.LoadString(StringLookup.Get(-1937030866), StringLookup.Get(-1936999767), ref LabelTexts2.ButtonText);
        IniFile.LoadString(StringLookup.Get(-1937030866), StringLookup.Get(-1937030831), ref LabelTexts2.CancelText);
        IniFile.LoadString(StringLookup.Get(-1937030866), StringLookup.Get(-1936999633), ref LabelTexts2.ErrorText);
        IniFile.LoadString(StringLookup.Get(-1937030845), StringLookup.Get(-1937030984), ref LabelTexts2.HeaderText);
        IniFile.LoadString(StringLookup.Get(-1937030845), StringLookup.Get(-1937031038), ref LabelTexts2.ColumnText);
        IniFile.LoadString(StringLookup.Get(-1937030845), StringLookup.Get(-1937030996), ref LabelTexts2.RowText);
        IniFile.LoadString(StringLookup.Get(-1937030845), StringLookup.Get(-1937030986), ref LabelTexts2.CaptionText);
        IniFile.LoadString(StringLookup.Get(-1937030845), StringLookup.Get(-1937030950), ref LabelTexts2.NoteText);
        IniFile.LoadString(StringLookup.Get(-1937030845), StringLookup.Get(-1937030960), ref LabelTexts2.WarningText);
        IniFile.LoadString(StringLookup.Get(-1937030845), StringLookup.Get(-1937030813), ref LabelTexts2.HintText);
        IniFile.LoadString(StringLookup.Get(-1937030845), StringLookup.Get(-1937030799), ref LabelTexts2.CaptionLabelText);
        IniFile.LoadString(StringLookup.Get(-1937030845), StringLookup.Get(-1937031022), ref LabelTexts2.FooterText);
    }

    /// <summary>
    /// Points AppEnvironment.DataPath at ConfigPath plus a fixed piece, profileName and a fixed
    /// ending, then writes the palette through the Alt INI calls: text slots as strings and colors
    /// as their Color.Name. ExportReportStatic builds the same path and reads every one of these
    /// section and key pairs back.
    /// </summary>
    private void ExportReport(string profileName)
    {
        // DataPath is shared static state, and it keeps this profile's path after the method
        // returns.
        AppEnvironment.DataPath = AppEnvironment.ConfigPath + StringLookup.Get(-1937030962) + profileName +
                 StringLookup.Get(-1937030917);
        // The first three text slots go to a section of their own.
        IniFile.WriteAltValue(StringLookup.Get(-1937030922), StringLookup.Get(-1937021521), ColorPalette2.TextSlot01);
        IniFile.WriteAltValue(StringLookup.Get(-1937030922), StringLookup.Get(-1937021484), ColorPalette2.TextSlot02);
        IniFile.WriteAltValue(StringLookup.Get(-1937030922), StringLookup.Get(-1937021443), ColorPalette2.TextSlot03);
        // Colors are stored by Color.Name. A known color writes its name, and any other color
        // writes its ARGB value as eight hex digits.
        IniFile.WriteAltValue(StringLookup.Get(-1937031139), StringLookup.Get(-1937031154), ColorPalette2.BackgroundColor.Name);
        IniFile.WriteAltValue(StringLookup.Get(-1937031139), StringLookup.Get(-1937031108), ColorPalette2.ForegroundColor.Name);
        IniFile.WriteAltValue(StringLookup.Get(-1937031139), StringLookup.Get(-1937031136), ColorPalette2.FormBackground.Name);
        IniFile.WriteAltValue(StringLookup.Get(-1937031139), StringLookup.Get(-1937031093), ColorPalette2.LabelColor.Name);
        IniFile.WriteAltValue(StringLookup.Get(-1937031139), StringLookup.Get(-1937031043), ColorPalette2.BorderColor.Name);
        IniFile.WriteAltValue(StringLookup.Get(-1937031139), StringLookup.Get(-1937031057), ColorPalette2.HighlightColor.Name);
        IniFile.WriteAltValue(StringLookup.Get(-1937031139), StringLookup.Get(-1937030243), ColorPalette2.ShadowColor.Name);
        IniFile.WriteAltValue(StringLookup.Get(-1937031139), StringLookup.Get(-1937030258), ColorPalette2.ButtonColor.Name);
        IniFile.WriteAltValue(StringLookup.Get(-1937031139), StringLookup.Get(-1937030232), ColorPalette2.AlertColor.Name);
        IniFile.WriteAltValue(StringLookup.Get(-1937031139), StringLookup.Get(-1937030200), ColorPalette2.WarnColor.Name);
        IniFile.WriteAltValue(StringLookup.Get(-1937031139), StringLookup.Get(-1937030154), ColorPalette2.TextColor.Name);
        IniFile.WriteAltValue(StringLookup.Get(-1937031139), StringLookup.Get(-1937030172), ColorPalette2.SecondaryTextColor.Name);
        // Slots 04 to 07 and the odd slots 09 to 27 go to one section, and the even slots 08 to 28
        // go to another. Each odd slot from 07 to 27 shares its key id with the next even slot, so
        // only the section keeps the two apart.
        IniFile.WriteAltValue(StringLookup.Get(-1937030392), StringLookup.Get(-1937030350), ColorPalette2.TextSlot04);
        IniFile.WriteAltValue(StringLookup.Get(-1937030392), StringLookup.Get(-1937030361), ColorPalette2.TextSlot05);
        IniFile.WriteAltValue(StringLookup.Get(-1937030392), StringLookup.Get(-1937030326), ColorPalette2.TextSlot06);
        IniFile.WriteAltValue(StringLookup.Get(-1937030392), StringLookup.Get(-1937030330), ColorPalette2.TextSlot07);
        IniFile.WriteAltValue(StringLookup.Get(-1937030392), StringLookup.Get(-1937030285), ColorPalette2.TextSlot09);
        IniFile.WriteAltValue(StringLookup.Get(-1937030392), StringLookup.Get(-1937030290), ColorPalette2.TextSlot11);
        IniFile.WriteAltValue(StringLookup.Get(-1937030392), StringLookup.Get(-1937030502), ColorPalette2.TextSlot13);
        IniFile.WriteAltValue(StringLookup.Get(-1937030392), StringLookup.Get(-1937030506), ColorPalette2.TextSlot15);
        IniFile.WriteAltValue(StringLookup.Get(-1937030392), StringLookup.Get(-1937030516), ColorPalette2.TextSlot17);
        IniFile.WriteAltValue(StringLookup.Get(-1937030392), StringLookup.Get(-1937030465), ColorPalette2.TextSlot19);
        IniFile.WriteAltValue(StringLookup.Get(-1937030392), StringLookup.Get(-1937030487), ColorPalette2.TextSlot21);
        IniFile.WriteAltValue(StringLookup.Get(-1937030392), StringLookup.Get(-1937030440), ColorPalette2.TextSlot23);
        IniFile.WriteAltValue(StringLookup.Get(-1937030392), StringLookup.Get(-1937030456), ColorPalette2.TextSlot25);
        IniFile.WriteAltValue(StringLookup.Get(-1937030392), StringLookup.Get(-1937030460), ColorPalette2.TextSlot27);
        // TextSlot08 reuses the key id of TextSlot07; it is written under the second section, so
        // the two values do not collide.
        IniFile.WriteAltValue(StringLookup.Get(-1937030410), StringLookup.Get(-1937030330), ColorPalette2.TextSlot08);
        IniFile.WriteAltValue(StringLookup.Get(-1937030410), StringLookup.Get(-1937030285), ColorPalette2.TextSlot10);
        IniFile.WriteAltValue(StringLookup.Get(-1937030410), StringLookup.Get(-1937030290), ColorPalette2.TextSlot12);
        IniFile.WriteAltValue(StringLookup.Get(-1937030410), StringLookup.Get(-1937030502), ColorPalette2.TextSlot14);
        IniFile.WriteAltValue(StringLookup.Get(-1937030410), StringLookup.Get(-1937030506), ColorPalette2.TextSlot16);
        IniFile.WriteAltValue(StringLookup.Get(-1937030410), StringLookup.Get(-1937030516), ColorPalette2.TextSlot18);
        IniFile.WriteAltValue(StringLookup.Get(-1937030410), StringLookup.Get(-1937030465), ColorPalette2.TextSlot20);
        IniFile.WriteAltValue(StringLookup.Get(-1937030410), StringLookup.Get(-1937030487), ColorPalette2.TextSlot22);
        IniFile.WriteAltValue(StringLookup.Get(-1937030410), StringLookup.Get(-1937030440), ColorPalette2.TextSlot24);
        IniFile.WriteAltValue(StringLookup.Get(-1937030410), StringLookup.Get(-1937030456), ColorPalette2.TextSlot26);
        IniFile.WriteAltValue(StringLookup.Get(-1937030410), StringLookup.Get(-1937030460), ColorPalette2.TextSlot28);
        // Slots 29 to 32 and 33 to 36 go to two further sections of four keys each, with distinct
        // key ids.
        IniFile.WriteAltValue(StringLookup.Get(-1937030626), StringLookup.Get(-1937030643), ColorPalette2.TextSlot29);
        IniFile.WriteAltValue(StringLookup.Get(-1937030626), StringLookup.Get(-1937030594), ColorPalette2.TextSlot30);
        IniFile.WriteAltValue(StringLookup.Get(-1937030626), StringLookup.Get(-1937030616), ColorPalette2.TextSlot31);
        IniFile.WriteAltValue(StringLookup.Get(-1937030626), StringLookup.Get(-1937030568), ColorPalette2.TextSlot32);
        IniFile.WriteAltValue(StringLookup.Get(-1937030584), StringLookup.Get(-1937030541), ColorPalette2.TextSlot33);
        IniFile.WriteAltValue(StringLookup.Get(-1937030584), StringLookup.Get(-1937030546), ColorPalette2.TextSlot34);
        IniFile.WriteAltValue(StringLookup.Get(-1937030584), StringLookup.Get(-1937030556), ColorPalette2.TextSlot35);
        IniFile.WriteAltValue(StringLookup.Get(-1937030584), StringLookup.Get(-1937029741), ColorPalette2.TextSlot36);
        // The remaining colors go into the same color section written earlier in this method.
        // Splitting them into two runs makes no difference, since each write names its own section
        // and key.
        IniFile.WriteAltValue(StringLookup.Get(-1937031139), StringLookup.Get(-1937029745), ColorPalette2.HeaderColor.Name);
        IniFile.WriteAltValue(StringLookup.Get(-1937031139), StringLookup.Get(-1937029713), ColorPalette2.FooterColor.Name);
        IniFile.WriteAltValue(StringLookup.Get(-1937031139), StringLookup.Get(-1937029686), ColorPalette2.SeparatorColor.Name);
        IniFile.WriteAltValue(StringLookup.Get(-1937031139), StringLookup.Get(-1937029634), ColorPalette2.HoverColor.Name);
        IniFile.WriteAltValue(StringLookup.Get(-1937031139), StringLookup.Get(-1937029661), ColorPalette2.PressedColor.Name);
        IniFile.WriteAltValue(StringLookup.Get(-1937031139), StringLookup.Get(-1937029868), ColorPalette2.DisabledColor.Name);
        IniFile.WriteAltValue(StringLookup.Get(-1937031139), StringLookup.Get(-1937029832), ColorPalette2.FocusColor.Name);
        IniFile.WriteAltValue(StringLookup.Get(-1937031139), StringLookup.Get(-1937029843), ColorPalette2.SelectionColor.Name);
        IniFile.WriteAltValue(StringLookup.Get(-1937031139), StringLookup.Get(-1937029802), ColorPalette2.GridColor.Name);
        IniFile.WriteAltValue(StringLookup.Get(-1937031139), StringLookup.Get(-1937029768), ColorPalette2.TrackColor.Name);
        IniFile.WriteAltValue(StringLookup.Get(-1937031139), StringLookup.Get(-1937029789), ColorPalette2.ThumbColor.Name);
        IniFile.WriteAltValue(StringLookup.Get(-1937031139), StringLookup.Get(-1937030006), ColorPalette2.LinkColor.Name);
        IniFile.WriteAltValue(StringLookup.Get(-1937031139), StringLookup.Get(-1937029965), ColorPalette2.VisitedColor.Name);
        IniFile.WriteAltValue(StringLookup.Get(-1937031139), StringLookup.Get(-1937029921), ColorPalette2.ErrorColor.Name);
        IniFile.WriteAltValue(StringLookup.Get(-1937031139), StringLookup.Get(-1937029947), ColorPalette2.InfoColor.Name);
        IniFile.WriteAltValue(StringLookup.Get(-1937031139), StringLookup.Get(-1937029907), ColorPalette2.MutedColor.Name);
    }

    /// <summary>
    /// Static counterpart of ExportReport. It sets the same per-profile DataPath and reads every
    /// section and key pair that ExportReport writes, in the same order: strings go through
    /// LoadAltString into the TextSlot fields, and colors through LoadAltColor into the Color
    /// fields. Because it is static, it can run before any InstrumentForm instance exists.
    /// </summary>
    public static void ExportReportStatic(string profileName)
    {
        AppEnvironment.DataPath = AppEnvironment.ConfigPath + StringLookup.Get(-1937030962) + profileName + StringLookup.Get(-1937030917);
        IniFile.LoadAltString(StringLookup.Get(-1937030922), StringLookup.Get(-1937021521), ref ColorPalette2.TextSlot01);
        IniFile.LoadAltString(StringLookup.Get(-1937030922), StringLookup.Get(-1937021484), ref ColorPalette2.TextSlot02);
        IniFile.LoadAltString(StringLookup.Get(-1937030922), StringLookup.Get(-1937021443), ref ColorPalette2.TextSlot03);
        // Colors are read with LoadAltColor, which receives each Color field by ref; the matching
        // writes in ExportReport stored Color.Name.
        IniFile.LoadAltColor(StringLookup.Get(-1937031139), StringLookup.Get(-1937031154), ref ColorPalette2.BackgroundColor);
        IniFile.LoadAltColor(StringLookup.Get(-1937031139), StringLookup.Get(-1937031108), ref ColorPalette2.ForegroundColor);
        IniFile.LoadAltColor(StringLookup.Get(-1937031139), StringLookup.Get(-1937031136), ref ColorPalette2.FormBackground);
        IniFile.LoadAltColor(StringLookup.Get(-1937031139), StringLookup.Get(-1937031093), ref ColorPalette2.LabelColor);
        IniFile.LoadAltColor(StringLookup.Get(-1937031139), StringLookup.Get(-1937031043), ref ColorPalette2.BorderColor);
        IniFile.LoadAltColor(StringLookup.Get(-1937031139), StringLookup.Get(-1937031057), ref ColorPalette2.HighlightColor);
        IniFile.LoadAltColor(StringLookup.Get(-1937031139), StringLookup.Get(-1937030243), ref ColorPalette2.ShadowColor);
        IniFile.LoadAltColor(StringLookup.Get(-1937031139), StringLookup.Get(-1937030258), ref ColorPalette2.ButtonColor);
        IniFile.LoadAltColor(StringLookup.Get(-1937031139), StringLookup.Get(-1937030232), ref ColorPalette2.AlertColor);
        IniFile.LoadAltColor(StringLookup.Get(-1937031139), StringLookup.Get(-1937030200), ref ColorPalette2.WarnColor);
        IniFile.LoadAltColor(StringLookup.Get(-1937031139), StringLookup.Get(-1937030154), ref ColorPalette2.TextColor);
        IniFile.LoadAltColor(StringLookup.Get(-1937031139), StringLookup.Get(-1937030172), ref ColorPalette2.SecondaryTextColor);
        // The odd-numbered and early slots come from the first shared slot section, with the same
        // key ids used on the write side.
        IniFile.LoadAltString(StringLookup.Get(-1937030392), StringLookup.Get(-1937030350), ref ColorPalette2.TextSlot04);
        IniFile.LoadAltString(StringLookup.Get(-1937030392), StringLookup.Get(-1937030361), ref ColorPalette2.TextSlot05);
        IniFile.LoadAltString(StringLookup.Get(-1937030392), StringLookup.Get(-1937030326), ref ColorPalette2.TextSlot06);
        IniFile.LoadAltString(StringLookup.Get(-1937030392), StringLookup.Get(-1937030330), ref ColorPalette2.TextSlot07);
        IniFile.LoadAltString(StringLookup.Get(-1937030392), StringLookup.Get(-1937030285), ref ColorPalette2.TextSlot09);
        IniFile.LoadAltString(StringLookup.Get(-1937030392), StringLookup.Get(-1937030290), ref ColorPalette2.TextSlot11);
        IniFile.LoadAltString(StringLookup.Get(-1937030392), StringLookup.Get(-1937030502), ref ColorPalette2.TextSlot13);
        IniFile.LoadAltString(StringLookup.Get(-1937030392), StringLookup.Get(-1937030506), ref ColorPalette2.TextSlot15);
        IniFile.LoadAltString(StringLookup.Get(-1937030392), StringLookup.Get(-1937030516), ref ColorPalette2.TextSlot17);
        IniFile.LoadAltString(StringLookup.Get(-1937030392), StringLookup.Get(-1937030465), ref ColorPalette2.TextSlot19);
        IniFile.LoadAltString(StringLookup.Get(-1937030392), StringLookup.Get(-1937030487), ref ColorPalette2.TextSlot21);
        IniFile.LoadAltString(StringLookup.Get(-1937030392), StringLookup.Get(-1937030440), ref ColorPalette2.TextSlot23);
        IniFile.LoadAltString(StringLookup.Get(-1937030392), StringLookup.Get(-1937030456), ref ColorPalette2.TextSlot25);
        IniFile.LoadAltString(StringLookup.Get(-1937030392), StringLookup.Get(-1937030460), ref ColorPalette2.TextSlot27);
        // Even slots come from the second slot section, using the key ids they share with the
        // preceding odd slots.
        IniFile.LoadAltString(StringLookup.Get(-1937030410), StringLookup.Get(-1937030330), ref ColorPalette2.TextSlot08);
        IniFile.LoadAltString(StringLookup.Get(-1937030410), StringLookup.Get(-1937030285), ref ColorPalette2.TextSlot10);
        IniFile.LoadAltString(StringLookup.Get(-1937030410), StringLookup.Get(-1937030290), ref ColorPalette2.TextSlot12);
        IniFile.LoadAltString(StringLookup.Get(-1937030410), StringLookup.Get(-1937030502), ref ColorPalette2.TextSlot14);
        IniFile.LoadAltString(StringLookup.Get(-1937030410), StringLookup.Get(-1937030506), ref ColorPalette2.TextSlot16);
        IniFile.LoadAltString(StringLookup.Get(-1937030410), StringLookup.Get(-1937030516), ref ColorPalette2.TextSlot18);
        IniFile.LoadAltString(StringLookup.Get(-1937030410), StringLookup.Get(-1937030465), ref ColorPalette2.TextSlot20);
        IniFile.LoadAltString(StringLookup.Get(-1937030410), StringLookup.Get(-1937030487), ref ColorPalette2.TextSlot22);
        IniFile.LoadAltString(StringLookup.Get(-1937030410), StringLookup.Get(-1937030440), ref ColorPalette2.TextSlot24);
        IniFile.LoadAltString(StringLookup.Get(-1937030410), StringLookup.Get(-1937030456), ref ColorPalette2.TextSlot26);
        IniFile.LoadAltString(StringLookup.Get(-1937030410), StringLookup.Get(-1937030460), ref ColorPalette2.TextSlot28);
        // These two sections of four slots each mirror the final text-slot writes in ExportReport.
        IniFile.LoadAltString(StringLookup.Get(-1937030626), StringLookup.Get(-1937030643), ref ColorPalette2.TextSlot29);
        IniFile.LoadAltString(StringLookup.Get(-1937030626), StringLookup.Get(-1937030594), ref ColorPalette2.TextSlot30);
        IniFile.LoadAltString(StringLookup.Get(-1937030626), StringLookup.Get(-1937030616), ref ColorPalette2.TextSlot31);
        IniFile.LoadAltString(StringLookup.Get(-1937030626), StringLookup.Get(-1937030568), ref ColorPalette2.TextSlot32);
        IniFile.LoadAltString(StringLookup.Get(-1937030584), StringLookup.Get(-1937030541), ref ColorPalette2.TextSlot33);
        IniFile.LoadAltString(StringLookup.Get(-1937030584), StringLookup.Get(-1937030546), ref ColorPalette2.TextSlot34);
        IniFile.LoadAltString(StringLookup.Get(-1937030584), StringLookup.Get(-1937030556), ref ColorPalette2.TextSlot35);
        IniFile.LoadAltString(StringLookup.Get(-1937030584), StringLookup.Get(-1937029741), ref ColorPalette2.TextSlot36);
        // These final color reads mirror the last run of color writes in ExportReport, section and
        // key for section and key.
        IniFile.LoadAltColor(StringLookup.Get(-1937031139), StringLookup.Get(-1937029745), ref ColorPalette2.HeaderColor);
        IniFile.LoadAltColor(StringLookup.Get(-1937031139), StringLookup.Get(-1937029713), ref ColorPalette2.FooterColor);
        IniFile.LoadAltColor(StringLookup.Get(-1937031139), StringLookup.Get(-1937029686), ref ColorPalette2.SeparatorColor);
        IniFile.LoadAltColor(StringLookup.Get(-1937031139), StringLookup.Get(-1937029634), ref ColorPalette2.HoverColor);
        IniFile.LoadAltColor(StringLookup.Get(-1937031139), StringLookup.Get(-1937029661), ref ColorPalette2.PressedColor);
        IniFile.LoadAltColor(StringLookup.Get(-1937031139), StringLookup.Get(-1937029868), ref ColorPalette2.DisabledColor);
        IniFile.LoadAltColor(StringLookup.Get(-1937031139), StringLookup.Get(-1937029832), ref ColorPalette2.FocusColor);
        IniFile.LoadAltColor(StringLookup.Get(-1937031139), StringLookup.Get(-1937029843), ref ColorPalette2.SelectionColor);
        IniFile.LoadAltColor(StringLookup.Get(-1937031139), StringLookup.Get(-1937029802), ref ColorPalette2.GridColor);
        IniFile.LoadAltColor(StringLookup.Get(-1937031139), StringLookup.Get(-1937029768), ref ColorPalette2.TrackColor);
        IniFile.LoadAltColor(StringLookup.Get(-1937031139), StringLookup.Get(-1937029789), ref ColorPalette2.ThumbColor);
        IniFile.LoadAltColor(StringLookup.Get(-1937031139), StringLookup.Get(-1937030006), ref ColorPalette2.LinkColor);
        IniFile.LoadAltColor(StringLookup.Get(-1937031139), StringLookup.Get(-1937029965), ref ColorPalette2.VisitedColor);
        IniFile.LoadAltColor(StringLookup.Get(-1937031139), StringLookup.Get(-1937029921), ref ColorPalette2.ErrorColor);
        IniFile.LoadAltColor(StringLookup.Get(-1937031139), StringLookup.Get(-1937029947), ref ColorPalette2.InfoColor);
        IniFile.LoadAltColor(StringLookup.Get(-1937031139), StringLookup.Get(-1937029907), ref ColorPalette2.MutedColor);
    }
}
