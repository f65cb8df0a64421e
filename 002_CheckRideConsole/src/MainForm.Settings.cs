using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

// MainForm's members that its three parts and InstrumentForm.OpenSettingsDialog call and nobody declares: what the
// opener sets before ShowDialog, and the moving of the settings between the static holders and the controls. After
// OK, OpenSettingsDialog writes the holders to the INI file (ExportSettingNames, WriteEnvironmentReport,
// BindDisplayValues, SaveState, ExportReport); after Cancel it reads them back (RefreshSettings).
public sealed partial class MainForm : Form
{
    // The parts of the dialog the edition allows; ApplyLayout removes the tabs of those that are off.
    private bool firstGroupEnabled = true;
    private bool secondGroupEnabled = true;
    private bool thirdGroupEnabled = true;
    private bool statusEnabled = true;
    private bool toolsEnabled = true;

    private const int LayerCount = 11;

    public MainForm()
    {
        InitializeComponent();
    }

    public void SetHeading(string text)
    {
        headingLabel.Text = text;
    }

    public void SetHeading(bool enabled)
    {
        headingCheck.Checked = enabled;
    }

    public void SetDetailText(bool enabled)
    {
        detailCheck.Checked = enabled;
    }

    public void SetExportOption(bool enabled)
    {
        exportCheck.Checked = enabled;
    }

    // The licence status tab: shown or not, and the licence text it shows.
    public void SetBackupOption(bool enabled)
    {
        statusEnabled = enabled;
    }

    public void SetBackupOption(string text)
    {
        statusLabel.Text = text;
    }

    // Voices and messages.
    public void EnableFirstOption(bool enabled)
    {
        firstGroupEnabled = enabled;
    }

    // Licence and maps.
    public void EnableSecondOption(bool enabled)
    {
        secondGroupEnabled = enabled;
    }

    // Stored positions and presets.
    public void EnableThirdOption(bool enabled)
    {
        thirdGroupEnabled = enabled;
    }

    // The simulator tools.
    public void EnableFourthOption(bool enabled)
    {
        toolsEnabled = enabled;
    }

    // The theme chosen becomes the console's at once, so that the theme editor edits it; OpenSettingsDialog writes it
    // after OK and goes back to the one before after Cancel.
    private void OnProfileSelected(object sender, EventArgs e)
    {
        if (ProfileBox.Text.Length > 0 && ProfileBox.Text != AppEnvironment.Edition)
        {
            AppEnvironment.Edition = ProfileBox.Text;
            InstrumentForm.ExportReportStatic(AppEnvironment.Edition);
        }
    }

    // The themes: the files ExportReport writes (ConfigPath + key -1937030962 + name + key -1937030917).
    private void ReloadProfiles()
    {
        string prefix = AppEnvironment.ConfigPath + StringLookup.Get(-1937030962);
        string suffix = StringLookup.Get(-1937030917);
        string folder = Path.GetDirectoryName(prefix + suffix);
        string namePrefix = Path.GetFileName(prefix + suffix);
        namePrefix = namePrefix.Substring(0, namePrefix.Length - suffix.Length);
        List<string> names = new List<string>();
        try
        {
            if (Directory.Exists(folder))
            {
                foreach (string file in Directory.GetFiles(folder, namePrefix + "*" + suffix))
                {
                    string name = Path.GetFileName(file);
                    name = name.Substring(namePrefix.Length, name.Length - namePrefix.Length - suffix.Length);
                    if (name.Length > 0 && !names.Contains(name))
                    {
                        names.Add(name);
                    }
                }
            }
        }
        catch (IOException)
        {
        }
        catch (UnauthorizedAccessException)
        {
        }
        if (!names.Contains(AppEnvironment.Edition))
        {
            names.Add(AppEnvironment.Edition);
        }
        names.Sort(StringComparer.OrdinalIgnoreCase);
        ProfileBox.Items.Clear();
        ProfileBox.Items.AddRange(names.ToArray());
        ProfileBox.SelectedItem = AppEnvironment.Edition;
    }

    private static void SetNumber(NumericUpDown box, decimal value)
    {
        box.Value = Math.Max(box.Minimum, Math.Min(box.Maximum, value));
    }

    private void ShowLinkColor(Color color)
    {
        colorLink.Text = string.Format(StringLookup.Get(-1937046570), color.Name);
        colorLink.VisitedLinkColor = color;
        colorLink.ActiveLinkColor = color;
        colorLink.LinkColor = color;
        colorPreviewPanel.BackColor = color;
    }

    private void ShowProfile(int index, string name, string address, int sendPort, int listenPort, int auxPort, int controlPort)
    {
        profileNameBoxes[index].Text = name;
        profileAddressBoxes[index].Text = address;
        SetNumber(profileSendPorts[index], sendPort);
        SetNumber(profileListenPorts[index], listenPort);
        SetNumber(profileAuxPorts[index], auxPort);
        SetNumber(profileControlPorts[index], controlPort);
    }

    private void ReadProfile(int index, ref string name, ref string address, ref int sendPort, ref int listenPort, ref int auxPort, ref int controlPort)
    {
        name = profileNameBoxes[index].Text;
        address = profileAddressBoxes[index].Text;
        sendPort = (int)profileSendPorts[index].Value;
        listenPort = (int)profileListenPorts[index].Value;
        auxPort = (int)profileAuxPorts[index].Value;
        controlPort = (int)profileControlPorts[index].Value;
    }

    private void LoadSettingsIntoControls()
    {
        // The four voices (INI sections Audio1-Audio4: voice, speed, volume, alert) and the output.
        firstModeBox.Text = GeneralSettings.DefaultProfileName;
        SetNumber(firstMinValue, GeneralSettings.DefaultDeviceNumber);
        SetNumber(firstMaxValue, GeneralSettings.DefaultVolume);
        firstEnabledBox.Checked = GeneralSettings.IsAlertEnabled;
        secondModeBox.Text = ConfigState.Label;
        SetNumber(secondMinValue, ConfigState.Step);
        SetNumber(secondMaxValue, ConfigState.Capacity);
        secondEnabledBox.Checked = ConfigState.Enabled;
        thirdModeBox.Text = DisplayDefaults.TextDefault04;
        SetNumber(thirdMinValue, DisplayDefaults.DefaultStep);
        SetNumber(thirdMaxValue, DisplayDefaults.DefaultCount);
        thirdEnabledBox.Checked = DisplayDefaults.DefaultFlag;
        formatCombo.Text = Options.Label;
        SetNumber(fourthMinValue, Options.MinItems);
        SetNumber(endPageNumeric, Options.MaxItems);
        fourthEnabledBox.Checked = Options.IsEnabled;
        levelBox.SelectedIndex = 0;

        // The spoken messages (DisplaySettings Message2-Message11; 5 and 6 hold the placeholders RunSourceTextB
        // and RunSourceTextA fill) and the own call sign that replaces their call sign placeholder.
        sourceTextC.Text = LabelSet.Label2;
        sourceTextD.Text = LabelSet.Label3;
        sourceTextE.Text = LabelSet.Label4;
        sourceTextB.Text = LabelSet.Label5;
        sourceTextA.Text = LabelSet.Label6;
        mainPathBox.Text = LabelSet.Label7;
        backupPathBox.Text = LabelSet.Label8;
        sourcePathBox.Text = LabelSet.Label9;
        targetPathBox.Text = LabelSet.Label10;
        altPathBox.Text = LabelSet.Label11;
        extraOptionCheck.Checked = DisplayOptions.ShowGrid;
        extraOptionCombo.Text = DisplayOptions.DefaultFolder;

        // Version, profile pages, highlight colour, reports (printer or PDF file) and paper.
        directModeRadio.Checked = AppEnvironment.AllowUpdates;
        invertModeRadio.Checked = !AppEnvironment.AllowUpdates;
        flatTabsCheck.Checked = AppEnvironment.UseMetric;
        ShowLinkColor(ColorPalette.Swatch21);
        customDelayCombo.Items.Clear();
        try
        {
            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                customDelayCombo.Items.Add(printer);
            }
        }
        catch
        {
        }
        if (AppEnvironment.LanguageCode == StringLookup.Get(-1937047197))
        {
            pdfRadio.Checked = true;
        }
        else if (AppEnvironment.LanguageCode == StringLookup.Get(-1937006354))
        {
            defaultPrinterRadio.Checked = true;
        }
        else
        {
            if (!customDelayCombo.Items.Contains(AppEnvironment.LanguageCode))
            {
                customDelayCombo.Items.Add(AppEnvironment.LanguageCode);
            }
            customDelayCombo.SelectedItem = AppEnvironment.LanguageCode;
            customDelayRadio.Checked = true;
        }
        smallPaperRadio.Checked = AppEnvironment.ThemeName == StringLookup.Get(-1937023206);
        largePaperRadio.Checked = !smallPaperRadio.Checked;

        // The database: SQLite, or SQL Server with its host, instance, user and password.
        radioOn.Checked = AppPaths.IsBusy;
        radioOff.Checked = !AppPaths.IsBusy;
        settingKeyOne.Text = AppPaths.ReadingsFileName;
        settingKeyTwo.Text = AppPaths.AlertsFileName;
        settingKeyThree.Text = AppPaths.ConfigFileName;
        settingKeyFour.Text = AppPaths.LogFileName;

        // The connection profiles, in ApplyConnectionProfile's order.
        ShowProfile(0, ListenerSettings.ListenerName, ListenerSettings.BindAddress, ListenerSettings.PrimaryPort, ListenerSettings.SecondaryPort, ListenerSettings.TertiaryPort, ListenerSettings.ControlPort);
        ShowProfile(1, ResultCodes.HelpText, ResultCodes.HelpCaption, ResultCodes.CodeSuccess, ResultCodes.CodeWarning, ResultCodes.CodeError, ResultCodes.CodeFatal);
        ShowProfile(2, Settings.DefaultText, Settings.TextValue, Settings.FirstCode, Settings.SecondCode, Settings.ThirdCode, Settings.FourthCode);
        ShowProfile(3, ErrorCodes.EmptyErrorText, ErrorCodes.ErrorMessagePrefix, ErrorCodes.ErrorCodeInvalidInput, ErrorCodes.ErrorCodeOutOfRange, ErrorCodes.ErrorCodeNotFound, ErrorCodes.ErrorCodeGeneral);
        ShowProfile(4, StatusCodes.Blank, StatusCodes.DefaultLabel, StatusCodes.PrimaryCode, StatusCodes.SecondaryCode, StatusCodes.TertiaryCode, StatusCodes.BaseCode);
        ShowProfile(5, PortSettings.HostName, PortSettings.BindAddress, PortSettings.PrimaryPort, PortSettings.SecondaryPort, PortSettings.TertiaryPort, PortSettings.ControlPort);
        ShowProfile(6, Messages.EmptyMessage, Messages.DefaultMessage, Messages.ErrorCodeOne, Messages.ErrorCodeTwo, Messages.ErrorCodeThree, Messages.ErrorCodeFour);
        ShowProfile(7, PortNumbers.Hostname, PortNumbers.IpAddress, PortNumbers.PortSend, PortNumbers.PortReceive, PortNumbers.PortControl, PortNumbers.PortStatus);
        ShowProfile(8, CommandDefaults.TextDefault08, CommandDefaults.SettingsFileName, CommandDefaults.MenuCommand01, CommandDefaults.MenuCommand02, CommandDefaults.MenuCommand03, CommandDefaults.MenuCommand04);
        ShowProfile(9, ReplyCodes.EmptyMessage, ReplyCodes.ResponseMessage, ReplyCodes.InvalidRequestCode, ReplyCodes.InvalidArgumentCode, ReplyCodes.NotFoundCode, ReplyCodes.SuccessCode);
        ShowProfile(10, ServiceCodes.EmptyValue, ServiceCodes.ServiceUrl, ServiceCodes.ReadErrorCode, ServiceCodes.WriteErrorCode, ServiceCodes.TimeoutErrorCode, ServiceCodes.MissingFileCode);
        ShowProfile(11, CommandCodes.AuthToken, CommandCodes.BaseAddress, CommandCodes.CommandPort, CommandCodes.StatusPort, CommandCodes.DataPort, CommandCodes.EventPort);
    }

    private void SaveSettingsFromControls()
    {
        GeneralSettings.DefaultProfileName = firstModeBox.Text;
        GeneralSettings.DefaultDeviceNumber = (int)firstMinValue.Value;
        GeneralSettings.DefaultVolume = (int)firstMaxValue.Value;
        GeneralSettings.IsAlertEnabled = firstEnabledBox.Checked;
        ConfigState.Label = secondModeBox.Text;
        ConfigState.Step = (int)secondMinValue.Value;
        ConfigState.Capacity = (int)secondMaxValue.Value;
        ConfigState.Enabled = secondEnabledBox.Checked;
        DisplayDefaults.TextDefault04 = thirdModeBox.Text;
        DisplayDefaults.DefaultStep = (int)thirdMinValue.Value;
        DisplayDefaults.DefaultCount = (int)thirdMaxValue.Value;
        DisplayDefaults.DefaultFlag = thirdEnabledBox.Checked;
        Options.Label = formatCombo.Text;
        Options.MinItems = (int)fourthMinValue.Value;
        Options.MaxItems = (int)endPageNumeric.Value;
        Options.IsEnabled = fourthEnabledBox.Checked;

        LabelSet.Label2 = sourceTextC.Text;
        LabelSet.Label3 = sourceTextD.Text;
        LabelSet.Label4 = sourceTextE.Text;
        LabelSet.Label5 = sourceTextB.Text;
        LabelSet.Label6 = sourceTextA.Text;
        LabelSet.Label7 = mainPathBox.Text;
        LabelSet.Label8 = backupPathBox.Text;
        LabelSet.Label9 = sourcePathBox.Text;
        LabelSet.Label10 = targetPathBox.Text;
        LabelSet.Label11 = altPathBox.Text;
        DisplayOptions.ShowGrid = extraOptionCheck.Checked;
        DisplayOptions.DefaultFolder = extraOptionCombo.Text;

        AppEnvironment.AllowUpdates = directModeRadio.Checked;
        AppEnvironment.UseMetric = flatTabsCheck.Checked;
        ColorPalette.Swatch21 = colorLink.LinkColor;
        if (pdfRadio.Checked)
        {
            AppEnvironment.LanguageCode = StringLookup.Get(-1937047197);
        }
        else if (customDelayRadio.Checked && customDelayCombo.Text.Length > 0)
        {
            AppEnvironment.LanguageCode = customDelayCombo.Text;
        }
        else
        {
            AppEnvironment.LanguageCode = StringLookup.Get(-1937006354);
        }
        AppEnvironment.ThemeName = smallPaperRadio.Checked ? StringLookup.Get(-1937023206) : StringLookup.Get(-1937006568);

        AppPaths.IsBusy = radioOn.Checked;
        AppPaths.ReadingsFileName = settingKeyOne.Text;
        AppPaths.AlertsFileName = settingKeyTwo.Text;
        AppPaths.ConfigFileName = settingKeyThree.Text;
        AppPaths.LogFileName = settingKeyFour.Text;

        ReadProfile(0, ref ListenerSettings.ListenerName, ref ListenerSettings.BindAddress, ref ListenerSettings.PrimaryPort, ref ListenerSettings.SecondaryPort, ref ListenerSettings.TertiaryPort, ref ListenerSettings.ControlPort);
        ReadProfile(1, ref ResultCodes.HelpText, ref ResultCodes.HelpCaption, ref ResultCodes.CodeSuccess, ref ResultCodes.CodeWarning, ref ResultCodes.CodeError, ref ResultCodes.CodeFatal);
        ReadProfile(2, ref Settings.DefaultText, ref Settings.TextValue, ref Settings.FirstCode, ref Settings.SecondCode, ref Settings.ThirdCode, ref Settings.FourthCode);
        ReadProfile(3, ref ErrorCodes.EmptyErrorText, ref ErrorCodes.ErrorMessagePrefix, ref ErrorCodes.ErrorCodeInvalidInput, ref ErrorCodes.ErrorCodeOutOfRange, ref ErrorCodes.ErrorCodeNotFound, ref ErrorCodes.ErrorCodeGeneral);
        ReadProfile(4, ref StatusCodes.Blank, ref StatusCodes.DefaultLabel, ref StatusCodes.PrimaryCode, ref StatusCodes.SecondaryCode, ref StatusCodes.TertiaryCode, ref StatusCodes.BaseCode);
        ReadProfile(5, ref PortSettings.HostName, ref PortSettings.BindAddress, ref PortSettings.PrimaryPort, ref PortSettings.SecondaryPort, ref PortSettings.TertiaryPort, ref PortSettings.ControlPort);
        ReadProfile(6, ref Messages.EmptyMessage, ref Messages.DefaultMessage, ref Messages.ErrorCodeOne, ref Messages.ErrorCodeTwo, ref Messages.ErrorCodeThree, ref Messages.ErrorCodeFour);
        ReadProfile(7, ref PortNumbers.Hostname, ref PortNumbers.IpAddress, ref PortNumbers.PortSend, ref PortNumbers.PortReceive, ref PortNumbers.PortControl, ref PortNumbers.PortStatus);
        ReadProfile(8, ref CommandDefaults.TextDefault08, ref CommandDefaults.SettingsFileName, ref CommandDefaults.MenuCommand01, ref CommandDefaults.MenuCommand02, ref CommandDefaults.MenuCommand03, ref CommandDefaults.MenuCommand04);
        ReadProfile(9, ref ReplyCodes.EmptyMessage, ref ReplyCodes.ResponseMessage, ref ReplyCodes.InvalidRequestCode, ref ReplyCodes.InvalidArgumentCode, ref ReplyCodes.NotFoundCode, ref ReplyCodes.SuccessCode);
        ReadProfile(10, ref ServiceCodes.EmptyValue, ref ServiceCodes.ServiceUrl, ref ServiceCodes.ReadErrorCode, ref ServiceCodes.WriteErrorCode, ref ServiceCodes.TimeoutErrorCode, ref ServiceCodes.MissingFileCode);
        ReadProfile(11, ref CommandCodes.AuthToken, ref CommandCodes.BaseAddress, ref CommandCodes.CommandPort, ref CommandCodes.StatusPort, ref CommandCodes.DataPort, ref CommandCodes.EventPort);
    }

    // The map layer list: its styles are the INI sections Layer<n> (n = the list position) that OnAddClicked,
    // OnDeleteClicked, OnMoveUpClicked and MoveStepDown keep; the name of each is kept there under key -1937002871.
    private void LoadPresetList()
    {
        ItemList.Items.Clear();
        for (int index = 0; index < LayerCount; ++index)
        {
            string name = string.Empty;
            IniFile.LoadString(StringLookup.Get(-1937047466) + index.ToString(), StringLookup.Get(-1937002871), ref name);
            if (name.Length == 0)
            {
                break;
            }
            ItemList.Items.Add(name);
        }
    }

    private void SavePresetList()
    {
        for (int index = 0; index < LayerCount; ++index)
        {
            string name = index < ItemList.Items.Count ? ItemList.Items[index].ToString() : string.Empty;
            IniFile.WriteValue(StringLookup.Get(-1937047466) + index.ToString(), StringLookup.Get(-1937002871), name);
        }
    }
}
