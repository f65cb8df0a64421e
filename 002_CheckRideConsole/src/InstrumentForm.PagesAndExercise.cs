/*
 * Refreshes each page of the main tab control when the user switches to it, and loads a selected
 * record into the form and the shared static settings. OnTabChanged first stops the timers, hides
 * the page buttons and shows the overlay. It then branches on the selected tab index, setting
 * ToggleState.Separator and refreshing only that page, and hides the overlay again at the end.
 * OnItemSelected passes the chosen list item's text to ShowDocument. ShowDocument calls
 * ApplyRecord to parse that record's '|'-separated row into the static settings classes before it
 * loads the record's text and image and redraws the viewers, and RunSequence sends a timed series
 * of UDP messages built from those settings.
 */
using System;
using System.Linq;
using System.Windows.Forms;

public sealed partial class InstrumentForm : Form
{
    /// <summary>
    /// Works in three phases: a reset common to every tab, an if/else chain keyed on
    /// mainTabs.SelectedIndex (0 to 19, with 10, 16, 17 and 18 sharing one block), and a closing
    /// step that may start the UDP listener once. An index outside these values gets only the
    /// common reset and closing step.
    /// </summary>
    private void OnTabChanged(object sender, TabControlEventArgs e)
    {
        // Hiding and then re-showing the overlay with this form as owner keeps it on top while the
        // page is rebuilt; the Hide near the end of the method takes it away again.
        this.overlayWindow.Hide();
        this.overlayWindow.Show(this);
        // All three timers are stopped on every switch and are restarted only by the branches that
        // need them (11 and 15), so they run only while those pages are selected.
        this.PulseTimer.Stop();
        this.HighlightTimer.Stop();
        this.pollTimer2.Stop();
        // Page-specific buttons and the counter box are hidden here, so no page inherits controls
        // shown by the page left behind.
        this.mapPanel2.BackColor = ColorPalette2.ForegroundColor;
        this.button34.Visible = false;
        this.countUpDown.Visible = false;
        this.button82.Visible = false;
        this.button146.Visible = false;
        this.button33.Visible = false;
        // Runs before the index branch, using the page's Name rather than its index; the branches
        // below then overwrite whatever state they need.
        this.ApplyViewState(this.mainTabs.SelectedTab.Name, false);
        if (this.mainTabs.SelectedIndex == 0)
        {
            // The Separator value depends on the page: "A2-Brake" for 0, 1, 4 and 5, "Бандаж" for
            // 2, 3 and 6 to 9, and "ПСП" for 10 to 18. Page 19 leaves it unchanged.
            ToggleState.Separator = "A2-Brake";
            ProgramOptions.TextA = string.Empty;
            this.CodeTextBox.Text = string.Empty;
            this.InputTextBox.Text = string.Empty;
            this.ReadyPictureBox.Visible = true;
            this.BusyPictureBox.Visible = false;
        }
        else if (this.mainTabs.SelectedIndex == 1)
        {
            ToggleState.Separator = "A2-Brake";
            ProgramOptions.TextA = string.Empty;
            // Notes and Caption are cleared after the background update and before
            // FilterResults(0) rebuilds the list, so the list starts from empty text state.
            this.UpdateViewerBackground(false, AppEnvironment.MaxRecent);
            ToggleState.Caption = string.Empty;
            ToggleState.Notes = string.Empty;
            this.FilterResults(0);
        }
        else if (this.mainTabs.SelectedIndex == 2)
        {
            ToggleState.Separator = "Бандаж";
            ProgramOptions.TextA = string.Empty;
            this.UpdateTotals2();
            // UpdateTotals2 runs before the layers are created from the currently selected map
            // settings.
            this.CreatePointLayers(MapSettings.Selected);
        }
        else if (this.mainTabs.SelectedIndex == 3)
        {
            // Besides the separator, this page's line label is rebuilt from ErrorText on every
            // visit, and the slider is set from the side profile.
            ToggleState.Separator = "Бандаж";
            (this.instrumentWidget3.Instrument.GetObject("LNumLine") as PerpetuumSoft.Instrumentation.Model.Label).Text = "Линия № " + LabelTexts2.ErrorText;
            // Only the exact value "Левая" puts the slider at 0.0; every other value, empty
            // included, puts it at 1.0.
            if (DisplayOptions.DefaultProfile == "Левая")
            {
                this.firstModeSlider.Value = 0.0;
            }
            else
            {
                this.firstModeSlider.Value = 1.0;
            }
        }
        else if (this.mainTabs.SelectedIndex == 4)
        {
            ToggleState.Separator = "A2-Brake";
            // The view mode is set before the widget labels are rewritten, so the labels belong to
            // the coaster view.
            this.SetViewMode("SpeedLimitCoaster");
            // Each label is found by name in the widget's instrument and mapped from one
            // LabelTexts2 value. A value matching none of the listed keys leaves the label's
            // previous text in place.
            PerpetuumSoft.Instrumentation.Model.Label label = this.primaryWidget.Instrument.GetObject("LImageCoaster") as PerpetuumSoft.Instrumentation.Model.Label;
            // For example, ButtonText "CoasterGauge16" makes this label read "Single 1524".
            if (LabelTexts2.ButtonText == "CoasterGauge10")
            {
                label.Text = "Single 1520";
            }
            else if (LabelTexts2.ButtonText == "CoasterGauge16")
            {
                label.Text = "Single 1524";
            }
            label = this.primaryWidget.Instrument.GetObject("LImageGaugeCoaster") as PerpetuumSoft.Instrumentation.Model.Label;
            if (LabelTexts2.CancelText == "GaugeDown25")
            {
                label.Text = "Single 600";
            }
            else if (LabelTexts2.CancelText == "GaugeDown27")
            {
                label.Text = "Single 610";
            }
            label = this.primaryWidget.Instrument.GetObject("LImageNumberLineCoaster") as PerpetuumSoft.Instrumentation.Model.Label;
            if (LabelTexts2.ErrorText == "NLS5")
            {
                label.Text = "Current Line";
            }
            else if (LabelTexts2.ErrorText == "NLS5Big")
            {
                label.Text = "Current Mainline";
            }
            // From here on the labels belong to the second widget, while the three above came from
            // primaryWidget.
            label = this.secondaryWidget.Instrument.GetObject("LImageTextCoaster") as PerpetuumSoft.Instrumentation.Model.Label;
            if (LabelTexts2.CaptionLabelText == "CoasterAlarm48")
            {
                label.Text = "Overspeed!";
            }
            else if (LabelTexts2.CaptionLabelText == "CoasterAlarm49")
            {
                label.Text = "Speed Limit";
            }
            label = this.secondaryWidget.Instrument.GetObject("LImageRailwayCoaster") as PerpetuumSoft.Instrumentation.Model.Label;
            if (LabelTexts2.CaptionText == "RailwayAlarm19")
            {
                label.Text = "Current Aspect";
            }
            else if (LabelTexts2.CaptionText == "RailwayAlarm20")
            {
                label.Text = "Aspect Ahead";
            }
            label = this.secondaryWidget.Instrument.GetObject("LImageCoasterAlarm") as PerpetuumSoft.Instrumentation.Model.Label;
            if (LabelTexts2.ColumnText == "CoasterAlarm48")
            {
                label.Text = "OVERSPEED";
            }
            else if (LabelTexts2.ColumnText == "CoasterAlarm49")
            {
                label.Text = "5 MPH over";
            }
            label = this.secondaryWidget.Instrument.GetObject("LImageLineIgnored") as PerpetuumSoft.Instrumentation.Model.Label;
            if (LabelTexts2.HeaderText == "CoasterAlarm48")
            {
                label.Text = "Line Ignored";
            }
            else if (LabelTexts2.HeaderText == "CoasterAlarm49")
            {
                label.Text = "Speed Limit Ignored";
            }
            label = this.secondaryWidget.Instrument.GetObject("LImageRailwayAspect") as PerpetuumSoft.Instrumentation.Model.Label;
            // This is the one mapping with four keys: 19 gives "Clear", 20 "Approach", 24 "2-Block
            // Restricted" and 25 "0-Block Restricted".
            if (LabelTexts2.NoteText == "RailwayAlarm19")
            {
                label.Text = "Clear";
            }
            else if (LabelTexts2.NoteText == "RailwayAlarm20")
            {
                label.Text = "Approach";
            }
            else if (LabelTexts2.NoteText == "RailwayAlarm24")
            {
                label.Text = "2-Block Restricted";
            }
            else if (LabelTexts2.NoteText == "RailwayAlarm25")
            {
                label.Text = "0-Block Restricted";
            }
            label = this.secondaryWidget.Instrument.GetObject("LImageRailwayAspectAlarm") as PerpetuumSoft.Instrumentation.Model.Label;
            if (LabelTexts2.RowText == "CoasterAlarm48")
            {
                label.Text = "Speed Above Aspect";
            }
            else if (LabelTexts2.RowText == "CoasterAlarm49")
            {
                label.Text = "Aspect Above Speed";
            }
            label = this.secondaryWidget.Instrument.GetObject("LImageRailwayZoneWrong") as PerpetuumSoft.Instrumentation.Model.Label;
            if (LabelTexts2.WarningText == "CoasterAlarm48")
            {
                label.Text = "Zone Above Speed";
            }
            else if (LabelTexts2.WarningText == "CoasterAlarm49")
            {
                label.Text = "Aspect Above Zone";
            }
            // The two sliders take their stored positions from ProgramOptions Mode1 and Mode3 each
            // time the page opens.
            this.levelSlider28.Value = ProgramOptions.Mode1;
            this.levelSlider27.Value = ProgramOptions.Mode3;
        }
        else if (this.mainTabs.SelectedIndex == 5)
        {
            ToggleState.Separator = "A2-Brake";
            ProgramOptions.TextA = string.Empty;
            this.RefreshDetails();
        }
        else if (this.mainTabs.SelectedIndex == 6)
        {
            ToggleState.Separator = "Бандаж";
            ProgramOptions.TextA = string.Empty;
            this.RefreshHistory();
        }
        else if (this.mainTabs.SelectedIndex == 7)
        {
            ToggleState.Separator = "Бандаж";
            ProgramOptions.TextA = string.Empty;
        }
        else if (this.mainTabs.SelectedIndex == 8)
        {
            ToggleState.Separator = "Бандаж";
            ProgramOptions.TextA = string.Empty;
        }
        else if (this.mainTabs.SelectedIndex == 9)
        {
            ToggleState.Separator = "Бандаж";
            ProgramOptions.TextA = string.Empty;
        }
        else if (this.mainTabs.SelectedIndex == 10 || this.mainTabs.SelectedIndex == 16 || this.mainTabs.SelectedIndex == 17 || this.mainTabs.SelectedIndex == 18)
        {
            // These four pages share one setup: separator and text state are reset,
            // UpdateStepStates gets its last two flags set, the per-page fill runs, and then the
            // layout and map layers are applied.
            ToggleState.Separator = "ПСП";
            ProgramOptions.TextA = string.Empty;
            ToggleState.Notes = string.Empty;
            ToggleState.Caption = string.Empty;
            // Only the last two flags are true here, while ShowDocument later calls the same
            // method with all six false.
            this.UpdateStepStates(false, false, false, false, true, true);
            if (this.mainTabs.SelectedIndex == 17)
            {
                this.RefreshThirdWidget();
                this.RefreshLabelTexts();
            }
            else if (this.mainTabs.SelectedIndex == 18)
            {
                this.RefreshSecondWidget();
                this.UpdateInstrumentLabels();
                // On page 18 the primary widget is refreshed from one of two sources picked by
                // Toggles.Counter; any value other than 1 or 2 skips that refresh.
                if (Toggles.Counter == 1)
                {
                    this.UpdatePrimaryFromGl();
                }
                else if (Toggles.Counter == 2)
                {
                    this.UpdatePrimaryFromSources();
                }
            }
            else if (this.mainTabs.SelectedIndex == 10)
            {
                this.FillSecondaryWidget();
                this.UpdateLabelVisibility();
            }
            else if (this.mainTabs.SelectedIndex == 16)
            {
                this.FillTertiaryWidget();
                this.RefreshLabels();
                // Page 16 uses the same Counter switch to choose between RefreshFirstWidget and
                // UpdateSecondaryFromReadings.
                if (Toggles.Counter == 1)
                {
                    this.RefreshFirstWidget();
                }
                else if (Toggles.Counter == 2)
                {
                    this.UpdateSecondaryFromReadings();
                }
            }
            // The layout runs for all four shared pages after their own fill steps.
            this.ApplyLayout2();
            // Map layers load only while InsetBoundaryLayer is still null, so this loading happens
            // on the first visit to any of these pages and is skipped afterwards.
            if (this.InsetBoundaryLayer == null)
            {
                this.LoadMapLayers();
            }
        }
        else if (this.mainTabs.SelectedIndex == 11)
        {
            ToggleState.Separator = "ПСП";
            ProgramOptions.TextA = string.Empty;
            // Uses the same key-to-text mapping as page 4, but writes the first three labels into
            // detailWidgetA and the rest into detailWidgetB.
            PerpetuumSoft.Instrumentation.Model.Label label2 = this.detailWidgetA.Instrument.GetObject("LImageCoaster") as PerpetuumSoft.Instrumentation.Model.Label;
            if (LabelTexts2.ButtonText == "CoasterGauge10")
            {
                label2.Text = "Single 1520";
            }
            else if (LabelTexts2.ButtonText == "CoasterGauge16")
            {
                label2.Text = "Single 1524";
            }
            label2 = this.detailWidgetA.Instrument.GetObject("LImageGaugeCoaster") as PerpetuumSoft.Instrumentation.Model.Label;
            if (LabelTexts2.CancelText == "GaugeDown25")
            {
                label2.Text = "Single 600";
            }
            else if (LabelTexts2.CancelText == "GaugeDown27")
            {
                label2.Text = "Single 610";
            }
            label2 = this.detailWidgetA.Instrument.GetObject("LImageNumberLineCoaster") as PerpetuumSoft.Instrumentation.Model.Label;
            if (LabelTexts2.ErrorText == "NLS5")
            {
                label2.Text = "Current Line";
            }
            else if (LabelTexts2.ErrorText == "NLS5Big")
            {
                label2.Text = "Current Mainline";
            }
            label2 = this.detailWidgetB.Instrument.GetObject("LImageTextCoaster") as PerpetuumSoft.Instrumentation.Model.Label;
            if (LabelTexts2.CaptionLabelText == "CoasterAlarm48")
            {
                label2.Text = "Overspeed!";
            }
            else if (LabelTexts2.CaptionLabelText == "CoasterAlarm49")
            {
                label2.Text = "Speed Limit";
            }
            label2 = this.detailWidgetB.Instrument.GetObject("LImageRailwayCoaster") as PerpetuumSoft.Instrumentation.Model.Label;
            if (LabelTexts2.CaptionText == "RailwayAlarm19")
            {
                label2.Text = "Current Aspect";
            }
            else if (LabelTexts2.CaptionText == "RailwayAlarm20")
            {
                label2.Text = "Aspect Ahead";
            }
            label2 = this.detailWidgetB.Instrument.GetObject("LImageCoasterAlarm") as PerpetuumSoft.Instrumentation.Model.Label;
            if (LabelTexts2.ColumnText == "CoasterAlarm48")
            {
                label2.Text = "OVERSPEED";
            }
            else if (LabelTexts2.ColumnText == "CoasterAlarm49")
            {
                label2.Text = "5 MPH over";
            }
            label2 = this.detailWidgetB.Instrument.GetObject("LImageLineIgnored") as PerpetuumSoft.Instrumentation.Model.Label;
            if (LabelTexts2.HeaderText == "CoasterAlarm48")
            {
                label2.Text = "Line Ignored";
            }
            else if (LabelTexts2.HeaderText == "CoasterAlarm49")
            {
                label2.Text = "Speed Limit Ignored";
            }
            label2 = this.detailWidgetB.Instrument.GetObject("LImageRailwayAspect") as PerpetuumSoft.Instrumentation.Model.Label;
            if (LabelTexts2.NoteText == "RailwayAlarm19")
            {
                label2.Text = "Clear";
            }
            else if (LabelTexts2.NoteText == "RailwayAlarm20")
            {
                label2.Text = "Approach";
            }
            else if (LabelTexts2.NoteText == "RailwayAlarm24")
            {
                label2.Text = "2-Block Restricted";
            }
            else if (LabelTexts2.NoteText == "RailwayAlarm25")
            {
                label2.Text = "0-Block Restricted";
            }
            label2 = this.detailWidgetB.Instrument.GetObject("LImageRailwayAspectAlarm") as PerpetuumSoft.Instrumentation.Model.Label;
            if (LabelTexts2.RowText == "CoasterAlarm48")
            {
                label2.Text = "Speed Above Aspect";
            }
            else if (LabelTexts2.RowText == "CoasterAlarm49")
            {
                label2.Text = "Aspect Above Speed";
            }
            label2 = this.detailWidgetB.Instrument.GetObject("LImageRailwayZoneWrong") as PerpetuumSoft.Instrumentation.Model.Label;
            if (LabelTexts2.WarningText == "CoasterAlarm48")
            {
                label2.Text = "Zone Above Speed";
            }
            else if (LabelTexts2.WarningText == "CoasterAlarm49")
            {
                label2.Text = "Aspect Above Zone";
            }
            (this.leftScaleWidget.Instrument.GetObject("LNumLine") as PerpetuumSoft.Instrumentation.Model.Label).Text = "Линия № " + LabelTexts2.ErrorText;
            // The line label on leftScaleWidget is built from ErrorText as on page 3, and the
            // slider uses the same rule: 0.0 only for "Левая", otherwise 1.0.
            if (DisplayOptions.DefaultProfile == "Левая")
            {
                this.scaleSlider01.Value = 0.0;
            }
            else
            {
                this.scaleSlider01.Value = 1.0;
            }
            // The label's text is always set, but it is shown only when LicenseKey is non-empty.
            this.infoLabel.Visible = AppEnvironment.LicenseKey.Length > 0;
            this.infoLabel.Text = "Переосвидетельствование: " + AppEnvironment.LicenseKey;
            // The button and step label stay hidden only when both titles are exactly "-". If
            // either title has other text, both are shown.
            if (UiSettings.PrimaryTitle == "-" && UiSettings.SecondaryTitle == "-")
            {
                this.button145.Visible = false;
                this.stepLabel.Visible = false;
            }
            else
            {
                this.button145.Visible = true;
                this.stepLabel.Visible = true;
            }
            // Shown when either the toolbar or the animation option is on.
            if (UiSettings.ShowToolbar || UiSettings.EnableAnimation)
            {
                this.button143.Visible = true;
                this.label61.Visible = true;
            }
            else
            {
                this.button143.Visible = false;
                this.label61.Visible = false;
            }
            // These two timers run only while this page is selected, because the next tab change
            // stops them at the top of the method.
            this.PulseTimer.Start();
            this.HighlightTimer.Start();
        }
        else if (this.mainTabs.SelectedIndex == 12)
        {
            ToggleState.Separator = "ПСП";
            ProgramOptions.TextA = string.Empty;
            this.ApplyLayout2();
        }
        else if (this.mainTabs.SelectedIndex == 13)
        {
            ToggleState.Separator = "ПСП";
            ProgramOptions.TextA = string.Empty;
        }
        else if (this.mainTabs.SelectedIndex == 14)
        {
            ToggleState.Separator = "ПСП";
            ProgramOptions.TextA = string.Empty;
        }
        else if (this.mainTabs.SelectedIndex == 15)
        {
            ToggleState.Separator = "ПСП";
            ProgramOptions.TextA = string.Empty;
            // Settings are loaded before the checked-state test, so that test reads current
            // values.
            this.LoadSettings();
            if (ToggleState.IsChecked)
            {
                // The multiplier is read before any message goes out and is appended as text to
                // the final message.
                double num = ToggleState.Multiplier;
                // The three config keys are each sent with one of two lookup suffixes, one after
                // another. The pauses add up to 1050 ms on the calling thread before UpdateReadout
                // runs.
                UdpSender3.SendMessage(ConfigKeys.ConfigKeyThree + StringLookup.zr(-1937043782));
                UdpSender3.SendMessage(ConfigKeys.ConfigKeyOne + StringLookup.zr(-1937043782));
                System.Threading.Thread.Sleep(500);
                UdpSender3.SendMessage(ConfigKeys.ConfigKeyOne + StringLookup.zr(-1937043800));
                System.Threading.Thread.Sleep(50);
                UdpSender3.SendMessage(ConfigKeys.ConfigKeyTwo + StringLookup.zr(-1937043800));
                System.Threading.Thread.Sleep(500);
                UdpSender3.SendMessage(ConfigKeys.ConfigKeyTwo + StringLookup.zr(-1937043782));
                // The last message carries a third suffix followed by the multiplier's default
                // ToString form.
                UdpSender3.SendMessage(ConfigKeys.ConfigKeyThree + StringLookup.zr(-1937031189) + num.ToString());
            }
            this.UpdateReadout();
            // The setting is in seconds and the timer interval in milliseconds. For example, a
            // RefreshSeconds value of 5 gives 5000.
            this.pollTimer2.Interval = AlertOptions.RefreshSeconds * 1000;
            this.pollTimer2.Start();
        }
        else if (this.mainTabs.SelectedIndex == 19)
        {
            // The options panel visibility follows ShowSolar on every visit, even while the
            // guarded block below is skipped.
            this.optionsPanel.Visible = AlertOptions.ShowSolar;
            // Picks the settings sub-tab from HumidityLabel. A value matching neither lookup
            // leaves the current sub-tab selected.
            if (AlertOptions.HumidityLabel == StringLookup.zr(-1936990868))
            {
                this.settingsTabs.SelectedIndex = 0;
            }
            else if (AlertOptions.HumidityLabel == StringLookup.zr(-1937028914))
            {
                this.settingsTabs.SelectedIndex = 1;
            }
            // The controls are filled only when the load timer is off and no report is busy, so a
            // running load or report keeps its values on screen.
            if (!this.loadTimer.Enabled && !ReportState.IsBusy)
            {
                this.durationLimitBox.Text = AlertOptions.ArchiveMinutes.ToString();
                // The two radio buttons always take opposite states from UseMetricUnits.
                this.enabledRadio.Checked = !AlertOptions.UseMetricUnits;
                this.autoStopRadio.Checked = AlertOptions.UseMetricUnits;
                this.label88.Text = string.Empty;
                this.label86.Text = string.Empty;
                this.durationLabel.Text = string.Empty;
                this.flightRangeLabel.Text = string.Empty;
                this.flightStartLabel.Text = string.Empty;
                this.flightDurationLabel.Text = string.Empty;
                string[] array = null;
                string[] array2 = null;
                // The name and title lists come from DatabaseHelper when AppPaths.IsBusy is set,
                // and otherwise from the SQLite file at ReadingsPath; ShowDocument and ApplyRecord
                // use the same switch.
                if (AppPaths.IsBusy)
                {
                    array = DatabaseHelper.GetNameList(true);
                    array2 = DatabaseHelper.GetTitleList(true);
                }
                else
                {
                    array = SqliteHelper.ReadNameColumn(AppPaths.ReadingsPath, true);
                    array2 = SqliteHelper.ReadNames(AppPaths.ReadingsPath, true);
                }
                // All three combos are cleared before filling, so repeated visits do not duplicate
                // items.
                this.comboBox02.Items.Clear();
                this.comboBox03.Items.Clear();
                this.comboBox04.Items.Clear();
                for (int i = 0; i < array.Count<string>(); i++)
                {
                    this.comboBox02.Items.Add(array[i]);
                }
                for (int j = 0; j < array2.Count<string>(); j++)
                {
                    this.comboBox03.Items.Add(array2[j]);
                }
                // Each section name goes into the third combo up to its first '='. For example,
                // "Alpha=2" adds "Alpha", and a name without '=' is added whole.
                string[] array3 = IniFile.GetSectionNames(StringLookup.zr(-1937026771));
                for (int k = 0; k < array3.Count<string>(); k++)
                {
                    string[] array4 = array3[k].Split(new char[]
                    {
                        '='
                    });
                    this.comboBox04.Items.Add(array4[0]);
                }
                string text = string.Empty;
                string text2 = string.Empty;
                string text3 = string.Empty;
                // All three values are read from the same INI section under different keys and
                // start as empty strings.
                IniFile.LoadString(StringLookup.zr(-1937021562), StringLookup.zr(-1937020751), ref text);
                IniFile.LoadString(StringLookup.zr(-1937021562), StringLookup.zr(-1937020792), ref text2);
                IniFile.LoadString(StringLookup.zr(-1937021562), StringLookup.zr(-1937020709), ref text3);
                // A stored value appears in a combo only when it is non-empty and its AlertOptions
                // flag is on; otherwise the combo text is cleared.
                if (text != string.Empty && AlertOptions.UseAltitudeCorrection)
                {
                    this.comboBox02.Text = text;
                }
                else
                {
                    this.comboBox02.Text = string.Empty;
                }
                if (text2 != string.Empty && AlertOptions.ShowSoil)
                {
                    this.comboBox03.Text = text2;
                }
                else
                {
                    this.comboBox03.Text = string.Empty;
                }
                if (text3 != string.Empty && AlertOptions.ShowLeaf)
                {
                    this.comboBox04.Text = text3;
                }
                else
                {
                    this.comboBox04.Text = string.Empty;
                }
            }
        }
        // Removes the overlay shown at the start now that the page is rebuilt.
        this.overlayWindow.Hide();
        // Page 4 is excluded, so while Maximized is set, visiting page 4 leaves the flag as it is.
        if (AppEnvironment.Maximized && this.mainTabs.SelectedIndex != 4)
        {
            // The listener is started only when WindowWidth is 0, on
            // ListenerSettings.SecondaryPort with the default file name.
            if (AppEnvironment.WindowWidth == 0)
            {
                UdpListener.Start(ListenerSettings.SecondaryPort, AppEnvironment.DefaultFileName);
            }
            // Clearing the flag makes this block run at most once until something sets Maximized
            // again.
            AppEnvironment.Maximized = false;
        }
    }

    /// <summary>
    /// Starts from -1 and reads an integer for the key from the active store. The form is updated
    /// only when that lookup gives 0 or more; a result of -1 or less changes nothing.
    /// </summary>
    private void ShowDocument(string cif)
    {
        int num = -1;
        if (AppPaths.IsBusy)
        {
            num = DatabaseHelper.ReadIntField(cif);
        }
        else
        {
            num = SqliteHelper.ReadFirstInt(AppPaths.ReadingsPath, cif);
        }
        if (num > -1)
        {
            this.Cursor = Cursors.WaitCursor;
            // Hides the results, clears both images and the details box, stops the position and
            // animation timers, and closes the viewers before anything of the new record is
            // loaded.
            this.ResultsPanel.Visible = false;
            this.ThumbnailPictureBox.Image = null;
            this.PreviewPictureBox.Image = null;
            this.DetailsTextBox.Visible = false;
            this.DetailsTextBox.Clear();
            this.button24.Visible = false;
            this.button84.Visible = false;
            string rtf = string.Empty;
            System.Drawing.Image image = null;
            this.PositionTimer.Stop();
            this.AnimationTimer.Stop();
            this.CloseAllViewers(false, false);
            // Notes and Caption are cleared first. ApplyRecord then sets Notes again from field 1
            // of the row, while Caption stays empty until RunSequence copies Notes into it.
            ToggleState.Notes = string.Empty;
            ToggleState.Caption = string.Empty;
            // Processes pending window messages so the cleared controls repaint before the label
            // and indicator updates below.
            Application.DoEvents();
            this.UpdateMainLabels();
            this.UpdatePrimaryIndicators();
            this.UpdateSecondaryIndicators();
            this.UpdateLabelCircleVisibility();
            this.HideMainCircles();
            this.HideAlternateCircles();
            this.HideWideCircles();
            this.HideWideAltCircles();
            // The two buttons are shown again here after being hidden at the start.
            this.button24.Visible = true;
            this.button84.Visible = true;
            // ApplyRecord must run before SetPanelVisibility below, because it sets the
            // MapSettings ShowMarkers, ShowRoutes and ShowLabels flags that call reads.
            this.ApplyRecord(cif);
            // The RTF text and image come from the same store the record key was checked in.
            if (AppPaths.IsBusy)
            {
                DatabaseHelper.LoadImageRecord(cif, out rtf, out image);
            }
            else
            {
                SqliteHelper.LoadTextAndImage(AppPaths.ReadingsPath, cif, out rtf, out image);
            }
            this.titleLabel.Text = cif;
            this.statusLabel.Text = "Для редактирования данных нажмите кнопку 'База данных'";
            // The default font is set before any RTF is assigned, so it applies when the box is
            // empty or the RTF sets no font.
            this.DetailsTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular);
            // The details box is shown only when the record has RTF text. An empty string leaves
            // it hidden.
            if (rtf != string.Empty)
            {
                this.DetailsTextBox.Rtf = rtf;
                this.DetailsTextBox.Visible = true;
            }
            else
            {
                this.DetailsTextBox.Visible = false;
            }
            // One image fills both the preview and the thumbnail. When the record has none, both
            // stay cleared from the start of the method.
            if (image != null)
            {
                this.PreviewPictureBox.Image = image;
                this.ThumbnailPictureBox.Image = image;
            }
            this.SetPanelVisibility(MapSettings.ShowMarkers, MapSettings.ShowRoutes, MapSettings.ShowLabels);
            // Called with false first at the top and with true here, after the panels are set from
            // the new record.
            this.CloseAllViewers(true, false);
            // IsAnimating stays true only during the rotation calls and is reset right after them.
            this.IsAnimating = true;
            this.ApplyRotation(ref this.MainViewer, ref this.OverviewMarkerShape, LocationDefaults.LatitudeA, LocationDefaults.LongitudeA, LocationDefaults.Offset2, false, false);
            // The extra marker rotation runs only while isInitialized is false.
            if (!this.isInitialized)
            {
                this.RotateMarkerAround(ref this.MainViewer, ref this.OverviewMarkerShape, LocationDefaults.LatitudeA, LocationDefaults.LongitudeA, LocationDefaults.Offset2, true);
            }
            // With all six flags false, this undoes the page-10 setup where the last two were
            // true.
            this.IsAnimating = false;
            this.UpdateStepStates(false, false, false, false, false, false);
            this.Cursor = Cursors.Default;
        }
    }
    /// <summary>
    /// Only the first selected item is used, and its text is taken as the record key. The handler
    /// does nothing when no item is selected.
    /// </summary>
    private void OnItemSelected(object sender, EventArgs e)
    {
        if (this.ResultsListView.SelectedItems.Count > 0)
        {
            this.ShowDocument(this.ResultsListView.SelectedItems[0].Text);
        }
    }
    /// <summary>
    /// Reads one row for the key from the active store and splits it on '|'. Field 76 is the
    /// highest index read, so the row must have at least 77 fields. Fields are copied by position
    /// into static settings classes, and LoadSettings is then called with the raw field 0.
    /// </summary>
    private void ApplyRecord(string cif)
    {
        string array = string.Empty;
        if (AppPaths.IsBusy)
        {
            array = DatabaseHelper.ReadSingleRecord(cif);
        }
        else
        {
            array = SqliteHelper.QueryFirstRow(AppPaths.ReadingsPath, cif);
        }
        // The string[77] allocation is replaced by the array that Split returns.
        string[] array2 = new string[77];
        array2 = array.Split(new char[]
        {
            '|'
        });
        RuntimeState.CurrentIndex = ((array2[0] == string.Empty) ? 0 : Convert.ToInt32(array2[0]));
        // PreviousIndex is reset to -1 on every load, while CurrentIndex comes from field 0.
        RuntimeState.PreviousIndex = -1;
        ToggleState.Notes = array2[1];
        MapSettings.Owner = array2[28];
        MapSettings.DefaultName = array2[30];
        MapSettings.Columns = ((array2[31] == string.Empty) ? 0 : Convert.ToInt32(array2[31]));
        // Rows always mirrors Columns, since both come from field 31.
        MapSettings.Rows = MapSettings.Columns;
        MapSettings.CenterLatitude = ((array2[32] == string.Empty) ? 0.0 : Convert.ToDouble(array2[32]));
        MapSettings.CenterLongitude = ((array2[33] == string.Empty) ? 0.0 : Convert.ToDouble(array2[33]));
        MapSettings.ZoomLimit = ((array2[34] == string.Empty) ? 0.0 : Convert.ToDouble(array2[34]));
        MapSettings.ZoomStep = ((array2[35] == string.Empty) ? 0.0 : Convert.ToDouble(array2[35]));
        MapSettings.ClickRadius = ((array2[36] == string.Empty) ? 0.0 : Convert.ToDouble(array2[36]));
        MapSettings.MaxDistance = ((array2[62] == string.Empty) ? 0.0 : Convert.ToDouble(array2[62]));
        MapSettings.PanStep = ((array2[37] == string.Empty) ? 0.0 : Convert.ToDouble(array2[37]));
        // Flag fields are true only for the exact text "True". "true", "TRUE" or an empty field
        // all give false.
        MapSettings.ShowMarkers = (array2[38] == "True");
        MapSettings.ShowRoutes = (array2[39] == "True");
        MapSettings.ShowLabels = (array2[40] == "True");
        MapSettings.ShowWeather = (array2[45] == "True");
        MapSettings.TrackUser = (array2[46] == "True");
        MapSettings.ShowScale = (array2[47] == "True");
        MapSettings.ShowCompass = (array2[48] == "True");
        MapSettings.ShowTraffic = (array2[49] == "True");
        MapSettings.LockView = (array2[75] == "True");
        MapSettings.ReadOnly = (array2[76] == "True");
        MapSettings.DataPath = array2[52];
        MapSettings.LogPath = array2[63];
        MapSettings.Precision = ((array2[53] == string.Empty) ? 0 : Convert.ToInt32(array2[53]));
        MapSettings.DecimalPlaces = ((array2[54] == string.Empty) ? 0 : Convert.ToInt32(array2[54]));
        MapSettings.Host = array2[55];
        MapSettings.ConfigPath = array2[56];
        MapSettings.BackupPath = array2[57];
        MapSettings.Mode = array2[58];
        MapSettings.Layer = array2[59];
        MapSettings.Source = array2[60];
        MapSettings.Target = array2[61];
        // Unlike the fields above, an empty Limits field takes a fixed default: "ТЛ-3", "ДСМ",
        // 100, 5 and 75 in order.
        Limits.PrimaryKey = ((array2[64] != string.Empty) ? array2[64] : "ТЛ-3");
        Limits.SecondaryKey = ((array2[65] != string.Empty) ? array2[65] : "ДСМ");
        Limits.MaxValue = ((array2[66] != string.Empty) ? Convert.ToInt32(array2[66]) : 100);
        Limits.Step = ((array2[67] != string.Empty) ? Convert.ToInt32(array2[67]) : 5);
        Limits.Threshold = ((array2[68] != string.Empty) ? Convert.ToInt32(array2[68]) : 75);
        Tunables.Value2 = ((array2[4] == string.Empty) ? 0.0 : Convert.ToDouble(array2[4]));
        Tunables.Value3 = ((array2[5] == string.Empty) ? 0.0 : Convert.ToDouble(array2[5]));
        Tunables.Value1 = ((array2[6] == string.Empty) ? 0.0 : Convert.ToDouble(array2[6]));
        Tunables.Value6 = ((array2[7] == string.Empty) ? 0.0 : Convert.ToDouble(array2[7]));
        Tunables.Value7 = ((array2[8] == string.Empty) ? 0.0 : Convert.ToDouble(array2[8]));
        SensorDefaults.PressureReference = ((array2[27] == string.Empty) ? 0.0 : Convert.ToDouble(array2[27]));
        SensorDefaults.ThresholdLow = ((array2[14] == string.Empty) ? 0.0 : Convert.ToDouble(array2[14]));
        SensorDefaults.ThresholdHigh = ((array2[70] == string.Empty) ? 0.0 : Convert.ToDouble(array2[70]));
        SensorDefaults.DisplayLabelA = array2[13];
        SensorDefaults.DisplayUnitA = array2[12];
        SensorDefaults.HumidityLimit = ((array2[18] == string.Empty) ? 0.0 : Convert.ToDouble(array2[18]));
        SensorDefaults.WindLimit = ((array2[17] == string.Empty) ? 0.0 : Convert.ToDouble(array2[17]));
        SensorDefaults.TemperatureHigh = ((array2[11] == string.Empty) ? 0.0 : Convert.ToDouble(array2[11]));
        SensorDefaults.CycleC = ((array2[16] == string.Empty) ? 0.0 : Convert.ToDouble(array2[16]));
        SensorDefaults.StepC = ((array2[15] == string.Empty) ? 0.0 : Convert.ToDouble(array2[15]));
        SensorDefaults.StepD = ((array2[72] == string.Empty) ? 0.0 : Convert.ToDouble(array2[72]));
        SensorDefaults.OffsetD = ((array2[73] == string.Empty) ? 0.0 : Convert.ToDouble(array2[73]));
        SensorDefaults.OffsetE = ((array2[74] == string.Empty) ? 0.0 : Convert.ToDouble(array2[74]));
        // Field 10 picks one of four PrimeSeeds values. Any other text leaves TemperatureLow at
        // its previous value.
        if (array2[10] == "ПС-500")
        {
            SensorDefaults.TemperatureLow = PrimeSeeds.SeedPrimeB;
        }
        else if (array2[10] == "ПСК-60")
        {
            SensorDefaults.TemperatureLow = PrimeSeeds.SeedPrimeD;
        }
        else if (array2[10] == "ПСК-100")
        {
            SensorDefaults.TemperatureLow = PrimeSeeds.SeedPrimeC;
        }
        else if (array2[10] == "ПС-5MA")
        {
            SensorDefaults.TemperatureLow = PrimeSeeds.SeedPrimeA;
        }
        // Maps the label from field 13 to a base in steps of 2. "1/18" gives 0, "1/11" gives 2,
        // "1/9" gives 4, "1/8" gives 6 and "1/22" gives 8. Any other label keeps the previous
        // ThresholdBase.
        if (SensorDefaults.DisplayLabelA == "1/18")
        {
            SensorDefaults.ThresholdBase = 0.0;
        }
        else if (SensorDefaults.DisplayLabelA == "1/11")
        {
            SensorDefaults.ThresholdBase = 2.0;
        }
        else if (SensorDefaults.DisplayLabelA == "1/9")
        {
            SensorDefaults.ThresholdBase = 4.0;
        }
        else if (SensorDefaults.DisplayLabelA == "1/8")
        {
            SensorDefaults.ThresholdBase = 6.0;
        }
        else if (SensorDefaults.DisplayLabelA == "1/22")
        {
            SensorDefaults.ThresholdBase = 8.0;
        }
        SensorDefaults.LabelName = array2[41];
        SensorDefaults.LabelUnits = array2[42];
        SensorDefaults.AlarmLatched = (array2[43] == "True");
        SensorDefaults.SensorsEnabled = (array2[44] == "True");
        RuntimeOptions.Amount = ((array2[19] == string.Empty) ? 0.0 : Convert.ToDouble(array2[19]));
        RuntimeOptions.Count = ((array2[20] == string.Empty) ? 0 : Convert.ToInt32(array2[20]));
        RuntimeOptions.Index = ((array2[21] == string.Empty) ? 0 : Convert.ToInt32(array2[21]));
        RuntimeOptions.Ratio = ((array2[22] == string.Empty) ? 0.0 : Convert.ToDouble(array2[22]));
        RuntimeOptions.Level = ((array2[23] == string.Empty) ? 0 : Convert.ToInt32(array2[23]));
        RuntimeOptions.Tolerance = ((array2[29] == string.Empty) ? 0.0 : Convert.ToDouble(array2[29]));
        RuntimeOptions.Weight = ((array2[24] == string.Empty) ? 0.0 : Convert.ToDouble(array2[24]));
        RuntimeOptions.IsEnabled = (array2[50] == "True");
        RuntimeOptions.IsVisible = (array2[51] == "True");
        // Field 25 is handled differently from the other flags: Convert.ToBoolean accepts "true"
        // in any letter case, and empty gives false.
        RuntimeOptions.IsLocked = (array2[25] != string.Empty && Convert.ToBoolean(array2[25]));
        RuntimeOptions.Mode = array2[26];
        // Runs last, so LoadSettings sees every static value set above.
        this.LoadSettings(array2[0]);
    }
    /// <summary>
    /// Sends a timed series of UDP messages, pausing 50 ms between groups on the calling thread.
    /// </summary>
    private void RunSequence()
    {
        // The ConfigKeyOne message always goes first. The ConfigKeyTwo message follows only when
        // ToggleState is not checked.
        UdpSender3.SendMessage(ConfigKeys.ConfigKeyOne + StringLookup.zr(-1937043800));
        System.Threading.Thread.Sleep(50);
        if (!ToggleState.IsChecked)
        {
            UdpSender3.SendMessage(ConfigKeys.ConfigKeyTwo + StringLookup.zr(-1937043782));
        }
        // label31 is made visible before any status message is sent.
        this.label31.Visible = true;
        // The first three characters of Path pick between the short status and the status with
        // counts.
        if (ToggleState.Path.Substring(0, 3) == StringLookup.zr(-1937041029))
        {
            this.SendShortStatus();
        }
        else
        {
            this.SendStatusWithCounts();
        }
        // The logging messages are sent only when both sensors and logging are enabled. The three
        // Path groups each send a different pair, with a 50 ms gap inside the pair and another
        // after it.
        if (SensorDefaults.SensorsEnabled && DisplayOptions.EnableLogging)
        {
            if (ToggleState.Path == StringLookup.zr(-1937041851) || ToggleState.Path == StringLookup.zr(-1937041807) || ToggleState.Path == StringLookup.zr(-1937041811))
            {
                this.SendSummaryStatus();
                System.Threading.Thread.Sleep(50);
                this.SendClockStatus();
            }
            else if (ToggleState.Path == StringLookup.zr(-1937043909))
            {
                this.SendExtendedStatus();
                System.Threading.Thread.Sleep(50);
                this.SendClockStatus();
            }
            else
            {
                this.SendFullStatus();
                System.Threading.Thread.Sleep(50);
                this.SendHoursAndMinutes();
            }
            System.Threading.Thread.Sleep(50);
        }
        // Device info is sent in every case, after the status and any logging messages.
        this.SendDeviceInfo();
        System.Threading.Thread.Sleep(50);
        // The record notes are copied into Caption only after all messages have been sent.
        ToggleState.Caption = ToggleState.Notes;
    }
}
