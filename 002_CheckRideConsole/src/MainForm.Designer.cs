using System.Drawing;
using System.Windows.Forms;

// The designer part of MainForm, the console's settings and administration dialog (InstrumentForm.OpenSettingsDialog
// opens it): creates the controls that MainForm.PositionsAndLayers.cs, MainForm.PresetsAndTools.cs and
// MainForm.Handlers.cs use, lays them out plainly on tabs that group them as that code does
// (the tabs ApplyLayout removes by edition, the groups it hides when a tool is missing) and wires the handlers.
public sealed partial class MainForm
{
    private System.ComponentModel.IContainer components = null;

    // The dialog.
    private Label headingLabel;
    private TabControl mainTabs;
    private Button aboutButton;
    private Button resetSettingsButton;
    private Button okButton;
    private Button cancelButton;
    private OpenFileDialog ImportDialog;
    private OpenFileDialog fileDialog;
    private OpenFileDialog openFileDialog;
    private FolderBrowserDialog folderDialog;

    // General: version, edition, theme, highlight colour, reports.
    private TabPage generalTab;
    private GroupBox versionGroup;
    private RadioButton invertModeRadio;
    private RadioButton directModeRadio;
    private GroupBox editionGroup;
    private CheckBox headingCheck;
    private CheckBox detailCheck;
    private CheckBox exportCheck;
    private GroupBox themeGroup;
    private ComboBox ProfileBox;
    private Button themeButton;
    private GroupBox colorGroup;
    private LinkLabel colorLink;
    private Panel colorPreviewPanel;
    private Button colorButton;
    private GroupBox printerGroup;
    private RadioButton pdfRadio;
    private RadioButton defaultPrinterRadio;
    private RadioButton customDelayRadio;
    private ComboBox customDelayCombo;
    private GroupBox paperGroup;
    private RadioButton largePaperRadio;
    private RadioButton smallPaperRadio;
    private Label delayLabel;
    private NumericUpDown delayNumeric;

    // Network: the twelve connection profiles, one page each (pages 9-12 only in the full version).
    private TabPage connectionTab;
    private RadioButton enableRadio;
    private RadioButton disableRadio;
    private CheckBox networkCheck;
    private CheckBox flatTabsCheck;
    private GroupBox networkGroup;
    private Label flatTabOption;
    private TabControl gameTabs;
    private TabPage gameTab1;
    private TabPage gameTab2;
    private TabPage gameTab3;
    private TabPage gameTab4;
    private TabPage gameTab5;
    private TabPage gameTab6;
    private TabPage gameTab7;
    private TabPage gameTab8;
    private TabPage gameTabA;
    private TabPage gameTabB;
    private TabPage gameTabC;
    private TabPage gameTabD;
    private TextBox[] profileNameBoxes;
    private TextBox[] profileAddressBoxes;
    private NumericUpDown[] profileSendPorts;
    private NumericUpDown[] profileListenPorts;
    private NumericUpDown[] profileAuxPorts;
    private NumericUpDown[] profileControlPorts;

    // Voices (first group): the four voices, the output and a free text.
    private TabPage firstTab;
    private Label levelLabel;
    private ComboBox levelBox;
    private Label voiceHeaderLabel;
    private Label speedHeaderLabel;
    private Label volumeHeaderLabel;
    private Label firstVoiceLabel;
    private CheckBox firstEnabledBox;
    private ComboBox firstModeBox;
    private NumericUpDown firstMinValue;
    private NumericUpDown firstMaxValue;
    private Button firstTestButton;
    private Label secondVoiceLabel;
    private CheckBox secondEnabledBox;
    private ComboBox secondModeBox;
    private NumericUpDown secondMinValue;
    private NumericUpDown secondMaxValue;
    private Button secondTestButton;
    private Label thirdVoiceLabel;
    private CheckBox thirdEnabledBox;
    private ComboBox thirdModeBox;
    private NumericUpDown thirdMinValue;
    private NumericUpDown thirdMaxValue;
    private Button thirdTestButton;
    private Label fourthVoiceLabel;
    private CheckBox fourthEnabledBox;
    private ComboBox formatCombo;
    private NumericUpDown fourthMinValue;
    private NumericUpDown endPageNumeric;
    private Button fourthTestButton;
    private CheckBox manualInputCheck;
    private TextBox manualInputBox;
    private Button manualInputButton;

    // Messages (first group): the spoken messages 2-11 and the own call sign.
    private TabPage textTab;
    private GroupBox extraOptionsGroup;
    private CheckBox extraOptionCheck;
    private ComboBox extraOptionCombo;
    private Label message2Label;
    private TextBox sourceTextC;
    private Button message2Button;
    private Label message3Label;
    private TextBox sourceTextD;
    private Button message3Button;
    private Label message4Label;
    private TextBox sourceTextE;
    private Button message4Button;
    private Label message5Label;
    private TextBox sourceTextB;
    private Button message5Button;
    private Label message6Label;
    private TextBox sourceTextA;
    private Button message6Button;
    private Label message7Label;
    private TextBox mainPathBox;
    private Button message7Button;
    private Label message8Label;
    private TextBox backupPathBox;
    private Button message8Button;
    private Label message9Label;
    private TextBox sourcePathBox;
    private Button message9Button;
    private Label message10Label;
    private TextBox targetPathBox;
    private Button message10Button;
    private Label message11Label;
    private TextBox altPathBox;
    private Button message11Button;

    // Licence (second group): activation request, licence file, licence manager.
    private TabPage licenseTab;
    private GroupBox activationGroup;
    private Label licenseNameLabel;
    private TextBox licenseNameBox;
    private Label licenseKeyLabel;
    private TextBox licenseKeyBox;
    private Button activateButton;
    private Button registerButton;
    private GroupBox loginGroup;
    private Label loginUserLabel;
    private TextBox loginUserBox;
    private Label loginPasswordLabel;
    private TextBox loginPasswordBox;
    private Button loginButton;
    private GroupBox extraGroup;
    private CheckBox extraCheck;
    private Button licenceManagerButton;

    // Maps (second group): the map layer list (INI sections Layer<n>) and the map files.
    private TabPage importTab;
    private ListBox ItemList;
    private Button addButton;
    private Button EditButton;
    private Button DeleteButton;
    private Button MoveUpButton;
    private Button ResetButton;
    private GroupBox mapFilesGroup;
    private Label modeSelectLabel;
    private ComboBox modeSelectBox;
    private Label browseLabelA;
    private TextBox browseTextA;
    private Button browseButtonA;
    private Label firstValueLabel;
    private TextBox FirstValueBox;
    private Button FirstActionButton;
    private Label secondValueLabel;
    private TextBox SecondValueBox;
    private Button SecondActionButton;

    // Slots (third group): stored positions, presets.
    private TabPage thirdTab;
    private TabControl secondaryTabs;
    private TabPage slotsPage;
    private Label slotLabel;
    private NumericUpDown SlotSelector;
    private Button slotResetButton;
    private TabPage presetsPage;
    private Label presetLabel;
    private NumericUpDown maxSlotsSpin;
    private Button presetButton;
    private TabPage extraPanelTab;
    private Label secondarySlotLabel;
    private NumericUpDown secondarySlotCount;

    // Status (trial): the licence status.
    private TabPage statusTab;
    private Label statusCaption;
    private Label statusLabel;
    private Button statusRefreshButton;

    // Tools: AutoStart and the simulator.
    private TabPage toolsTab;
    private RadioButton simpleRadio;
    private RadioButton advancedRadio;
    private GroupBox advancedGroup;
    private GroupBox autoGroup;
    private CheckBox autoCheck;
    private GroupBox toolGroup;
    private Label inputFileLabel;
    private TextBox inputFileBox;
    private Button folderButton;
    private Button runButton;
    private Label fileNameLabel;
    private TextBox fileNameBox;
    private Button fileButton;

    // Database: SQLite or SQL Server.
    private TabPage extraTab;
    private RadioButton radioOff;
    private RadioButton radioOn;
    private GroupBox optionsGroup;
    private Label settingKeyOneLabel;
    private TextBox settingKeyOne;
    private Label settingKeyTwoLabel;
    private TextBox settingKeyTwo;
    private Label settingKeyThreeLabel;
    private TextBox settingKeyThree;
    private Label settingKeyFourLabel;
    private TextBox settingKeyFour;
    private Button testButton;

    // The network check box under its second name (MainForm.PresetsAndTools.cs).
    private CheckBox bus { get { return networkCheck; } }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private static Label NewLabel(string text, int x, int y, int width)
    {
        Label label = new Label();
        label.Text = text;
        label.AutoSize = false;
        label.TextAlign = ContentAlignment.MiddleLeft;
        label.SetBounds(x, y, width, 23);
        return label;
    }

    private static NumericUpDown NewNumber(int minimum, int maximum, int x, int y, int width)
    {
        NumericUpDown number = new NumericUpDown();
        number.Minimum = minimum;
        number.Maximum = maximum;
        number.SetBounds(x, y, width, 23);
        return number;
    }

    private static Button NewButton(string text, int x, int y, int width)
    {
        Button button = new Button();
        button.Text = text;
        button.UseVisualStyleBackColor = true;
        button.SetBounds(x, y, width, 25);
        return button;
    }

    // One connection profile's page: name, address and the four ports (the keys ExportSettingNames writes).
    private void AddProfileControls(TabPage page, int index)
    {
        profileNameBoxes[index] = new TextBox();
        profileNameBoxes[index].SetBounds(130, 16, 240, 23);
        profileAddressBoxes[index] = new TextBox();
        profileAddressBoxes[index].SetBounds(130, 48, 240, 23);
        profileSendPorts[index] = NewNumber(0, 65535, 130, 80, 100);
        profileListenPorts[index] = NewNumber(0, 65535, 130, 112, 100);
        profileAuxPorts[index] = NewNumber(0, 65535, 130, 144, 100);
        profileControlPorts[index] = NewNumber(0, 65535, 130, 176, 100);
        page.Controls.Add(NewLabel("Name", 12, 16, 110));
        page.Controls.Add(profileNameBoxes[index]);
        page.Controls.Add(NewLabel("IP address", 12, 48, 110));
        page.Controls.Add(profileAddressBoxes[index]);
        page.Controls.Add(NewLabel("Send port", 12, 80, 110));
        page.Controls.Add(profileSendPorts[index]);
        page.Controls.Add(NewLabel("Listen port", 12, 112, 110));
        page.Controls.Add(profileListenPorts[index]);
        page.Controls.Add(NewLabel("Aux port", 12, 144, 110));
        page.Controls.Add(profileAuxPorts[index]);
        page.Controls.Add(NewLabel("Control port", 12, 176, 110));
        page.Controls.Add(profileControlPorts[index]);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.headingLabel = new Label();
        this.mainTabs = new TabControl();
        this.aboutButton = NewButton("About...", 12, 522, 100);
        this.resetSettingsButton = NewButton("Delete settings...", 118, 522, 130);
        this.okButton = NewButton("OK", 562, 522, 90);
        this.cancelButton = NewButton("Cancel", 658, 522, 90);
        this.ImportDialog = new OpenFileDialog();
        this.fileDialog = new OpenFileDialog();
        this.openFileDialog = new OpenFileDialog();
        this.folderDialog = new FolderBrowserDialog();

        this.generalTab = new TabPage();
        this.versionGroup = new GroupBox();
        this.invertModeRadio = new RadioButton();
        this.directModeRadio = new RadioButton();
        this.editionGroup = new GroupBox();
        this.headingCheck = new CheckBox();
        this.detailCheck = new CheckBox();
        this.exportCheck = new CheckBox();
        this.themeGroup = new GroupBox();
        this.ProfileBox = new ComboBox();
        this.themeButton = NewButton("Edit theme...", 220, 24, 110);
        this.colorGroup = new GroupBox();
        this.colorLink = new LinkLabel();
        this.colorPreviewPanel = new Panel();
        this.colorButton = NewButton("Choose...", 250, 24, 90);
        this.printerGroup = new GroupBox();
        this.pdfRadio = new RadioButton();
        this.defaultPrinterRadio = new RadioButton();
        this.customDelayRadio = new RadioButton();
        this.customDelayCombo = new ComboBox();
        this.paperGroup = new GroupBox();
        this.largePaperRadio = new RadioButton();
        this.smallPaperRadio = new RadioButton();
        this.delayLabel = NewLabel("Size", 12, 80, 60);
        this.delayNumeric = NewNumber(1, 100, 80, 80, 70);

        this.connectionTab = new TabPage();
        this.enableRadio = new RadioButton();
        this.disableRadio = new RadioButton();
        this.networkCheck = new CheckBox();
        this.flatTabsCheck = new CheckBox();
        this.networkGroup = new GroupBox();
        this.flatTabOption = NewLabel("Profile 1 is used at start; the simulator can switch to the others.", 12, 20, 660);
        this.gameTabs = new TabControl();
        this.gameTab1 = new TabPage();
        this.gameTab2 = new TabPage();
        this.gameTab3 = new TabPage();
        this.gameTab4 = new TabPage();
        this.gameTab5 = new TabPage();
        this.gameTab6 = new TabPage();
        this.gameTab7 = new TabPage();
        this.gameTab8 = new TabPage();
        this.gameTabA = new TabPage();
        this.gameTabB = new TabPage();
        this.gameTabC = new TabPage();
        this.gameTabD = new TabPage();
        this.profileNameBoxes = new TextBox[12];
        this.profileAddressBoxes = new TextBox[12];
        this.profileSendPorts = new NumericUpDown[12];
        this.profileListenPorts = new NumericUpDown[12];
        this.profileAuxPorts = new NumericUpDown[12];
        this.profileControlPorts = new NumericUpDown[12];

        this.firstTab = new TabPage();
        this.levelLabel = NewLabel("Output", 12, 14, 100);
        this.levelBox = new ComboBox();
        this.voiceHeaderLabel = NewLabel("Voice", 200, 48, 180);
        this.speedHeaderLabel = NewLabel("Speed", 390, 48, 70);
        this.volumeHeaderLabel = NewLabel("Volume", 470, 48, 70);
        this.firstVoiceLabel = NewLabel("Voice 1", 12, 76, 80);
        this.firstEnabledBox = new CheckBox();
        this.firstModeBox = new ComboBox();
        this.firstMinValue = NewNumber(-10, 10, 390, 76, 70);
        this.firstMaxValue = NewNumber(0, 100, 470, 76, 70);
        this.firstTestButton = NewButton("Test", 560, 75, 80);
        this.secondVoiceLabel = NewLabel("Voice 2", 12, 112, 80);
        this.secondEnabledBox = new CheckBox();
        this.secondModeBox = new ComboBox();
        this.secondMinValue = NewNumber(-10, 10, 390, 112, 70);
        this.secondMaxValue = NewNumber(0, 100, 470, 112, 70);
        this.secondTestButton = NewButton("Test", 560, 111, 80);
        this.thirdVoiceLabel = NewLabel("Voice 3", 12, 148, 80);
        this.thirdEnabledBox = new CheckBox();
        this.thirdModeBox = new ComboBox();
        this.thirdMinValue = NewNumber(-10, 10, 390, 148, 70);
        this.thirdMaxValue = NewNumber(0, 100, 470, 148, 70);
        this.thirdTestButton = NewButton("Test", 560, 147, 80);
        this.fourthVoiceLabel = NewLabel("Voice 4", 12, 184, 80);
        this.fourthEnabledBox = new CheckBox();
        this.formatCombo = new ComboBox();
        this.fourthMinValue = NewNumber(-10, 10, 390, 184, 70);
        this.endPageNumeric = NewNumber(0, 100, 470, 184, 70);
        this.fourthTestButton = NewButton("Test", 560, 183, 80);
        this.manualInputCheck = new CheckBox();
        this.manualInputBox = new TextBox();
        this.manualInputButton = NewButton("Speak", 560, 239, 80);

        this.textTab = new TabPage();
        this.extraOptionsGroup = new GroupBox();
        this.extraOptionCheck = new CheckBox();
        this.extraOptionCombo = new ComboBox();
        this.message2Label = NewLabel("Message 2", 12, 76, 90);
        this.sourceTextC = new TextBox();
        this.message2Button = NewButton("Speak", 620, 75, 80);
        this.message3Label = NewLabel("Message 3", 12, 112, 90);
        this.sourceTextD = new TextBox();
        this.message3Button = NewButton("Speak", 620, 111, 80);
        this.message4Label = NewLabel("Message 4", 12, 148, 90);
        this.sourceTextE = new TextBox();
        this.message4Button = NewButton("Speak", 620, 147, 80);
        this.message5Label = NewLabel("Message 5", 12, 184, 90);
        this.sourceTextB = new TextBox();
        this.message5Button = NewButton("Speak", 620, 183, 80);
        this.message6Label = NewLabel("Message 6", 12, 220, 90);
        this.sourceTextA = new TextBox();
        this.message6Button = NewButton("Speak", 620, 219, 80);
        this.message7Label = NewLabel("Message 7", 12, 256, 90);
        this.mainPathBox = new TextBox();
        this.message7Button = NewButton("Speak", 620, 255, 80);
        this.message8Label = NewLabel("Message 8", 12, 292, 90);
        this.backupPathBox = new TextBox();
        this.message8Button = NewButton("Speak", 620, 291, 80);
        this.message9Label = NewLabel("Message 9", 12, 328, 90);
        this.sourcePathBox = new TextBox();
        this.message9Button = NewButton("Speak", 620, 327, 80);
        this.message10Label = NewLabel("Message 10", 12, 364, 90);
        this.targetPathBox = new TextBox();
        this.message10Button = NewButton("Speak", 620, 363, 80);
        this.message11Label = NewLabel("Message 11", 12, 400, 90);
        this.altPathBox = new TextBox();
        this.message11Button = NewButton("Speak", 620, 399, 80);

        this.licenseTab = new TabPage();
        this.activationGroup = new GroupBox();
        this.licenseNameLabel = NewLabel("Licence name", 12, 24, 110);
        this.licenseNameBox = new TextBox();
        this.licenseKeyLabel = NewLabel("Licence key", 12, 56, 110);
        this.licenseKeyBox = new TextBox();
        this.activateButton = NewButton("Request activation", 130, 88, 150);
        this.registerButton = NewButton("Registration...", 290, 88, 150);
        this.loginGroup = new GroupBox();
        this.loginUserLabel = NewLabel("User", 12, 24, 110);
        this.loginUserBox = new TextBox();
        this.loginPasswordLabel = NewLabel("Password", 12, 56, 110);
        this.loginPasswordBox = new TextBox();
        this.loginButton = NewButton("Create licence file", 130, 88, 150);
        this.extraGroup = new GroupBox();
        this.extraCheck = new CheckBox();
        this.licenceManagerButton = NewButton("Licence manager...", 290, 22, 150);

        this.importTab = new TabPage();
        this.ItemList = new ListBox();
        this.addButton = NewButton("Add...", 548, 12, 100);
        this.EditButton = NewButton("Edit...", 548, 44, 100);
        this.DeleteButton = NewButton("Delete", 548, 76, 100);
        this.MoveUpButton = NewButton("Up", 548, 108, 100);
        this.ResetButton = NewButton("Down", 548, 140, 100);
        this.mapFilesGroup = new GroupBox();
        this.modeSelectLabel = NewLabel("Map", 12, 24, 100);
        this.modeSelectBox = new ComboBox();
        this.browseLabelA = NewLabel("Map file 1", 12, 56, 100);
        this.browseTextA = new TextBox();
        this.browseButtonA = NewButton("...", 420, 55, 40);
        this.firstValueLabel = NewLabel("Map file 2", 12, 88, 100);
        this.FirstValueBox = new TextBox();
        this.FirstActionButton = NewButton("...", 420, 87, 40);
        this.secondValueLabel = NewLabel("Map file 3", 12, 120, 100);
        this.SecondValueBox = new TextBox();
        this.SecondActionButton = NewButton("...", 420, 119, 40);

        this.thirdTab = new TabPage();
        this.secondaryTabs = new TabControl();
        this.slotsPage = new TabPage();
        this.slotLabel = NewLabel("Slot", 12, 16, 100);
        this.SlotSelector = NewNumber(1, 36, 120, 16, 70);
        this.slotResetButton = NewButton("Clear slot", 200, 15, 120);
        this.presetsPage = new TabPage();
        this.presetLabel = NewLabel("Preset", 12, 16, 100);
        this.maxSlotsSpin = NewNumber(1, 12, 120, 16, 70);
        this.presetButton = NewButton("Reset preset", 200, 15, 120);
        this.extraPanelTab = new TabPage();
        this.secondarySlotLabel = NewLabel("Slots", 12, 16, 100);
        this.secondarySlotCount = NewNumber(1, 36, 120, 16, 70);

        this.statusTab = new TabPage();
        this.statusCaption = NewLabel("Licence", 12, 16, 100);
        this.statusLabel = NewLabel(StringLookup.Get(-1937006400), 120, 16, 400);
        this.statusRefreshButton = NewButton("Licence manager...", 120, 48, 150);

        this.toolsTab = new TabPage();
        this.simpleRadio = new RadioButton();
        this.advancedRadio = new RadioButton();
        this.advancedGroup = new GroupBox();
        this.autoGroup = new GroupBox();
        this.autoCheck = new CheckBox();
        this.toolGroup = new GroupBox();
        this.inputFileLabel = NewLabel("Simulator folder", 12, 24, 110);
        this.inputFileBox = new TextBox();
        this.folderButton = NewButton("...", 500, 23, 40);
        this.runButton = NewButton("Run", 550, 23, 80);
        this.fileNameLabel = NewLabel("Input file", 12, 56, 110);
        this.fileNameBox = new TextBox();
        this.fileButton = NewButton("...", 500, 55, 40);

        this.extraTab = new TabPage();
        this.radioOff = new RadioButton();
        this.radioOn = new RadioButton();
        this.optionsGroup = new GroupBox();
        this.settingKeyOneLabel = NewLabel("Host", 12, 24, 110);
        this.settingKeyOne = new TextBox();
        this.settingKeyTwoLabel = NewLabel("Instance", 12, 56, 110);
        this.settingKeyTwo = new TextBox();
        this.settingKeyThreeLabel = NewLabel("User", 12, 88, 110);
        this.settingKeyThree = new TextBox();
        this.settingKeyFourLabel = NewLabel("Password", 12, 120, 110);
        this.settingKeyFour = new TextBox();
        this.testButton = NewButton("Test connection", 130, 152, 150);

        this.mainTabs.SuspendLayout();
        this.SuspendLayout();
        // 
        // headingLabel
        // 
        this.headingLabel.Font = new Font(this.Font.FontFamily, 11F, FontStyle.Bold);
        this.headingLabel.SetBounds(12, 8, 736, 24);
        this.headingLabel.Text = StringLookup.Get(-1937006376);
        // 
        // mainTabs
        // 
        this.mainTabs.Controls.Add(this.generalTab);
        this.mainTabs.Controls.Add(this.connectionTab);
        this.mainTabs.Controls.Add(this.firstTab);
        this.mainTabs.Controls.Add(this.textTab);
        this.mainTabs.Controls.Add(this.licenseTab);
        this.mainTabs.Controls.Add(this.importTab);
        this.mainTabs.Controls.Add(this.thirdTab);
        this.mainTabs.Controls.Add(this.statusTab);
        this.mainTabs.Controls.Add(this.toolsTab);
        this.mainTabs.Controls.Add(this.extraTab);
        this.mainTabs.SetBounds(12, 38, 736, 476);
        this.mainTabs.SelectedIndex = 0;
        this.mainTabs.SelectedIndexChanged += new System.EventHandler(this.OnBlankEventOne);
        // 
        // the dialog's buttons
        // 
        this.aboutButton.Click += new System.EventHandler(this.ShowAboutDialog);
        this.resetSettingsButton.Click += new System.EventHandler(this.DeleteSavedFile);
        this.okButton.DialogResult = DialogResult.OK;
        this.okButton.Click += new System.EventHandler(this.RunSecondaryTasks);
        this.cancelButton.DialogResult = DialogResult.Cancel;
        // 
        // ImportDialog, fileDialog, openFileDialog, folderDialog
        // 
        this.ImportDialog.Title = StringLookup.Get(-1937060280);
        this.ImportDialog.Filter = StringLookup.Get(-1937060238);
        this.ImportDialog.InitialDirectory = AppEnvironment.LogPath;
        this.fileDialog.FileName = string.Empty;
        this.openFileDialog.FileName = string.Empty;
        // 
        // generalTab
        // 
        this.generalTab.Text = "General";
        this.generalTab.Padding = new Padding(3);
        this.generalTab.UseVisualStyleBackColor = true;
        this.generalTab.Controls.Add(this.versionGroup);
        this.generalTab.Controls.Add(this.editionGroup);
        this.generalTab.Controls.Add(this.themeGroup);
        this.generalTab.Controls.Add(this.colorGroup);
        this.generalTab.Controls.Add(this.printerGroup);
        this.generalTab.Controls.Add(this.paperGroup);
        this.versionGroup.Text = "Version";
        this.versionGroup.SetBounds(12, 12, 340, 84);
        this.versionGroup.Controls.Add(this.invertModeRadio);
        this.versionGroup.Controls.Add(this.directModeRadio);
        this.invertModeRadio.Text = "Standard version";
        this.invertModeRadio.Checked = true;
        this.invertModeRadio.SetBounds(12, 22, 300, 24);
        this.invertModeRadio.CheckedChanged += new System.EventHandler(this.SelectInvertMode);
        this.directModeRadio.Text = "Full version";
        this.directModeRadio.SetBounds(12, 50, 300, 24);
        this.directModeRadio.CheckedChanged += new System.EventHandler(this.SelectDirectMode);
        this.editionGroup.Text = "Edition";
        this.editionGroup.SetBounds(366, 12, 350, 84);
        this.editionGroup.Controls.Add(this.headingCheck);
        this.editionGroup.Controls.Add(this.detailCheck);
        this.editionGroup.Controls.Add(this.exportCheck);
        this.headingCheck.Text = "Instructor functions";
        this.headingCheck.AutoCheck = false;
        this.headingCheck.SetBounds(12, 22, 170, 24);
        this.detailCheck.Text = "Basic functions";
        this.detailCheck.AutoCheck = false;
        this.detailCheck.SetBounds(12, 50, 170, 24);
        this.exportCheck.Text = "Licensed";
        this.exportCheck.AutoCheck = false;
        this.exportCheck.SetBounds(190, 22, 150, 24);
        this.themeGroup.Text = "Theme";
        this.themeGroup.SetBounds(12, 108, 340, 64);
        this.themeGroup.Controls.Add(this.ProfileBox);
        this.themeGroup.Controls.Add(this.themeButton);
        this.ProfileBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.ProfileBox.SetBounds(12, 25, 200, 23);
        this.ProfileBox.SelectedIndexChanged += new System.EventHandler(this.OnProfileSelected);
        this.themeButton.Click += new System.EventHandler(this.OpenViewerIfReady);
        this.colorGroup.Text = "Highlight colour";
        this.colorGroup.SetBounds(366, 108, 350, 64);
        this.colorGroup.Controls.Add(this.colorLink);
        this.colorGroup.Controls.Add(this.colorPreviewPanel);
        this.colorGroup.Controls.Add(this.colorButton);
        this.colorLink.SetBounds(12, 28, 180, 20);
        this.colorLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.PickLinkColor);
        this.colorPreviewPanel.BorderStyle = BorderStyle.FixedSingle;
        this.colorPreviewPanel.SetBounds(200, 24, 40, 25);
        this.colorButton.Click += new System.EventHandler(this.PickPreviewColor);
        this.printerGroup.Text = "Reports";
        this.printerGroup.SetBounds(12, 184, 340, 120);
        this.printerGroup.Controls.Add(this.pdfRadio);
        this.printerGroup.Controls.Add(this.defaultPrinterRadio);
        this.printerGroup.Controls.Add(this.customDelayRadio);
        this.printerGroup.Controls.Add(this.customDelayCombo);
        this.pdfRadio.Text = "PDF file";
        this.pdfRadio.SetBounds(12, 22, 300, 24);
        this.defaultPrinterRadio.Text = "Default printer";
        this.defaultPrinterRadio.Checked = true;
        this.defaultPrinterRadio.SetBounds(12, 50, 300, 24);
        this.customDelayRadio.Text = "Printer";
        this.customDelayRadio.SetBounds(12, 80, 90, 24);
        this.customDelayRadio.CheckedChanged += new System.EventHandler(this.ToggleCustomDelay);
        this.customDelayCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.customDelayCombo.Enabled = false;
        this.customDelayCombo.SetBounds(110, 80, 218, 23);
        this.paperGroup.Text = "Paper";
        this.paperGroup.SetBounds(366, 184, 350, 120);
        this.paperGroup.Controls.Add(this.largePaperRadio);
        this.paperGroup.Controls.Add(this.smallPaperRadio);
        this.paperGroup.Controls.Add(this.delayLabel);
        this.paperGroup.Controls.Add(this.delayNumeric);
        this.largePaperRadio.Text = "Letter";
        this.largePaperRadio.Checked = true;
        this.largePaperRadio.SetBounds(12, 22, 300, 24);
        this.smallPaperRadio.Text = "A5";
        this.smallPaperRadio.SetBounds(12, 50, 300, 24);
        this.smallPaperRadio.CheckedChanged += new System.EventHandler(this.SetDelayFromPaper);
        this.delayNumeric.Value = 24;
        // 
        // connectionTab
        // 
        this.connectionTab.Text = "Network";
        this.connectionTab.Padding = new Padding(3);
        this.connectionTab.UseVisualStyleBackColor = true;
        this.connectionTab.Controls.Add(this.enableRadio);
        this.connectionTab.Controls.Add(this.disableRadio);
        this.connectionTab.Controls.Add(this.networkCheck);
        this.connectionTab.Controls.Add(this.flatTabsCheck);
        this.connectionTab.Controls.Add(this.networkGroup);
        this.enableRadio.Text = "Network on";
        this.enableRadio.SetBounds(12, 12, 150, 24);
        this.enableRadio.CheckedChanged += new System.EventHandler(this.UpdateSecondaryVisibility);
        this.disableRadio.Text = "Network off";
        this.disableRadio.Checked = true;
        this.disableRadio.SetBounds(170, 12, 150, 24);
        this.networkCheck.Text = "Edit the connection profiles";
        this.networkCheck.SetBounds(12, 42, 250, 24);
        this.networkCheck.CheckedChanged += new System.EventHandler(this.ToggleSecondaryGroup);
        this.flatTabsCheck.Text = "Show all profiles";
        this.flatTabsCheck.SetBounds(270, 42, 250, 24);
        this.flatTabsCheck.CheckedChanged += new System.EventHandler(this.ToggleFlatTabs);
        this.networkGroup.Text = "Connection profiles";
        this.networkGroup.Enabled = false;
        this.networkGroup.SetBounds(12, 72, 704, 360);
        this.networkGroup.Controls.Add(this.flatTabOption);
        this.networkGroup.Controls.Add(this.gameTabs);
        this.gameTabs.Controls.Add(this.gameTab1);
        this.gameTabs.Controls.Add(this.gameTab2);
        this.gameTabs.Controls.Add(this.gameTab3);
        this.gameTabs.Controls.Add(this.gameTab4);
        this.gameTabs.Controls.Add(this.gameTab5);
        this.gameTabs.Controls.Add(this.gameTab6);
        this.gameTabs.Controls.Add(this.gameTab7);
        this.gameTabs.Controls.Add(this.gameTab8);
        this.gameTabs.Controls.Add(this.gameTabA);
        this.gameTabs.Controls.Add(this.gameTabB);
        this.gameTabs.Controls.Add(this.gameTabC);
        this.gameTabs.Controls.Add(this.gameTabD);
        this.gameTabs.SetBounds(12, 48, 680, 300);
        this.gameTabs.SelectedIndex = 0;
        this.gameTab1.Text = "1";
        this.gameTab2.Text = "2";
        this.gameTab3.Text = "3";
        this.gameTab4.Text = "4";
        this.gameTab5.Text = "5";
        this.gameTab6.Text = "6";
        this.gameTab7.Text = "7";
        this.gameTab8.Text = "8";
        this.gameTabA.Text = "9";
        this.gameTabB.Text = "10";
        this.gameTabC.Text = "11";
        this.gameTabD.Text = "12";
        this.AddProfileControls(this.gameTab1, 0);
        this.AddProfileControls(this.gameTab2, 1);
        this.AddProfileControls(this.gameTab3, 2);
        this.AddProfileControls(this.gameTab4, 3);
        this.AddProfileControls(this.gameTab5, 4);
        this.AddProfileControls(this.gameTab6, 5);
        this.AddProfileControls(this.gameTab7, 6);
        this.AddProfileControls(this.gameTab8, 7);
        this.AddProfileControls(this.gameTabA, 8);
        this.AddProfileControls(this.gameTabB, 9);
        this.AddProfileControls(this.gameTabC, 10);
        this.AddProfileControls(this.gameTabD, 11);
        // 
        // firstTab
        // 
        this.firstTab.Text = "Voices";
        this.firstTab.Padding = new Padding(3);
        this.firstTab.UseVisualStyleBackColor = true;
        this.firstTab.Controls.Add(this.levelLabel);
        this.firstTab.Controls.Add(this.levelBox);
        this.firstTab.Controls.Add(this.voiceHeaderLabel);
        this.firstTab.Controls.Add(this.speedHeaderLabel);
        this.firstTab.Controls.Add(this.volumeHeaderLabel);
        this.firstTab.Controls.Add(this.firstVoiceLabel);
        this.firstTab.Controls.Add(this.firstEnabledBox);
        this.firstTab.Controls.Add(this.firstModeBox);
        this.firstTab.Controls.Add(this.firstMinValue);
        this.firstTab.Controls.Add(this.firstMaxValue);
        this.firstTab.Controls.Add(this.firstTestButton);
        this.firstTab.Controls.Add(this.secondVoiceLabel);
        this.firstTab.Controls.Add(this.secondEnabledBox);
        this.firstTab.Controls.Add(this.secondModeBox);
        this.firstTab.Controls.Add(this.secondMinValue);
        this.firstTab.Controls.Add(this.secondMaxValue);
        this.firstTab.Controls.Add(this.secondTestButton);
        this.firstTab.Controls.Add(this.thirdVoiceLabel);
        this.firstTab.Controls.Add(this.thirdEnabledBox);
        this.firstTab.Controls.Add(this.thirdModeBox);
        this.firstTab.Controls.Add(this.thirdMinValue);
        this.firstTab.Controls.Add(this.thirdMaxValue);
        this.firstTab.Controls.Add(this.thirdTestButton);
        this.firstTab.Controls.Add(this.fourthVoiceLabel);
        this.firstTab.Controls.Add(this.fourthEnabledBox);
        this.firstTab.Controls.Add(this.formatCombo);
        this.firstTab.Controls.Add(this.fourthMinValue);
        this.firstTab.Controls.Add(this.endPageNumeric);
        this.firstTab.Controls.Add(this.fourthTestButton);
        this.firstTab.Controls.Add(this.manualInputCheck);
        this.firstTab.Controls.Add(this.manualInputBox);
        this.firstTab.Controls.Add(this.manualInputButton);
        this.levelBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.levelBox.Items.Add(StringLookup.Get(-1937006354));
        this.levelBox.SetBounds(120, 14, 260, 23);
        this.firstEnabledBox.Text = "Alert";
        this.firstEnabledBox.SetBounds(100, 76, 90, 24);
        this.firstModeBox.SetBounds(200, 76, 180, 23);
        this.firstTestButton.Click += new System.EventHandler(this.RunTaskTwo);
        this.secondEnabledBox.Text = "Alert";
        this.secondEnabledBox.SetBounds(100, 112, 90, 24);
        this.secondModeBox.SetBounds(200, 112, 180, 23);
        this.secondTestButton.Click += new System.EventHandler(this.RunTaskOne);
        this.thirdEnabledBox.Text = "Alert";
        this.thirdEnabledBox.SetBounds(100, 148, 90, 24);
        this.thirdModeBox.SetBounds(200, 148, 180, 23);
        this.thirdTestButton.Click += new System.EventHandler(this.RunTaskThree);
        this.fourthEnabledBox.Text = "Alert";
        this.fourthEnabledBox.SetBounds(100, 184, 90, 24);
        this.formatCombo.SetBounds(200, 184, 180, 23);
        this.fourthTestButton.Click += new System.EventHandler(this.RunTaskFour);
        this.manualInputCheck.Text = "Text";
        this.manualInputCheck.SetBounds(12, 240, 80, 24);
        this.manualInputCheck.CheckedChanged += new System.EventHandler(this.ToggleManualInput);
        this.manualInputBox.ReadOnly = true;
        this.manualInputBox.SetBounds(100, 240, 440, 23);
        this.manualInputButton.Click += new System.EventHandler(this.RunManualInput);
        // 
        // textTab
        // 
        this.textTab.Text = "Messages";
        this.textTab.Padding = new Padding(3);
        this.textTab.UseVisualStyleBackColor = true;
        this.textTab.Controls.Add(this.extraOptionsGroup);
        this.textTab.Controls.Add(this.message2Label);
        this.textTab.Controls.Add(this.sourceTextC);
        this.textTab.Controls.Add(this.message2Button);
        this.textTab.Controls.Add(this.message3Label);
        this.textTab.Controls.Add(this.sourceTextD);
        this.textTab.Controls.Add(this.message3Button);
        this.textTab.Controls.Add(this.message4Label);
        this.textTab.Controls.Add(this.sourceTextE);
        this.textTab.Controls.Add(this.message4Button);
        this.textTab.Controls.Add(this.message5Label);
        this.textTab.Controls.Add(this.sourceTextB);
        this.textTab.Controls.Add(this.message5Button);
        this.textTab.Controls.Add(this.message6Label);
        this.textTab.Controls.Add(this.sourceTextA);
        this.textTab.Controls.Add(this.message6Button);
        this.textTab.Controls.Add(this.message7Label);
        this.textTab.Controls.Add(this.mainPathBox);
        this.textTab.Controls.Add(this.message7Button);
        this.textTab.Controls.Add(this.message8Label);
        this.textTab.Controls.Add(this.backupPathBox);
        this.textTab.Controls.Add(this.message8Button);
        this.textTab.Controls.Add(this.message9Label);
        this.textTab.Controls.Add(this.sourcePathBox);
        this.textTab.Controls.Add(this.message9Button);
        this.textTab.Controls.Add(this.message10Label);
        this.textTab.Controls.Add(this.targetPathBox);
        this.textTab.Controls.Add(this.message10Button);
        this.textTab.Controls.Add(this.message11Label);
        this.textTab.Controls.Add(this.altPathBox);
        this.textTab.Controls.Add(this.message11Button);
        this.extraOptionsGroup.Text = "Call sign";
        this.extraOptionsGroup.SetBounds(12, 8, 704, 56);
        this.extraOptionsGroup.Controls.Add(this.extraOptionCheck);
        this.extraOptionsGroup.Controls.Add(this.extraOptionCombo);
        this.extraOptionCheck.Text = "Own call sign";
        this.extraOptionCheck.SetBounds(12, 22, 150, 24);
        this.extraOptionCheck.CheckedChanged += new System.EventHandler(this.ToggleExtraOption);
        this.extraOptionCombo.Enabled = false;
        this.extraOptionCombo.SetBounds(170, 22, 250, 23);
        this.sourceTextC.SetBounds(110, 76, 500, 23);
        this.message2Button.Click += new System.EventHandler(this.RunSourceTextC);
        this.sourceTextD.SetBounds(110, 112, 500, 23);
        this.message3Button.Click += new System.EventHandler(this.RunSourceTextD);
        this.sourceTextE.SetBounds(110, 148, 500, 23);
        this.message4Button.Click += new System.EventHandler(this.RunSourceTextE);
        this.sourceTextB.SetBounds(110, 184, 500, 23);
        this.message5Button.Click += new System.EventHandler(this.RunSourceTextB);
        this.sourceTextA.SetBounds(110, 220, 500, 23);
        this.message6Button.Click += new System.EventHandler(this.RunSourceTextA);
        this.mainPathBox.SetBounds(110, 256, 500, 23);
        this.message7Button.Click += new System.EventHandler(this.RunMainReport);
        this.backupPathBox.SetBounds(110, 292, 500, 23);
        this.message8Button.Click += new System.EventHandler(this.RunBackupReport);
        this.sourcePathBox.SetBounds(110, 328, 500, 23);
        this.message9Button.Click += new System.EventHandler(this.RunSourceReport);
        this.targetPathBox.SetBounds(110, 364, 500, 23);
        this.message10Button.Click += new System.EventHandler(this.RunTargetReport);
        this.altPathBox.SetBounds(110, 400, 500, 23);
        this.message11Button.Click += new System.EventHandler(this.RunAltReport);
        // 
        // licenseTab
        // 
        this.licenseTab.Text = "Licence";
        this.licenseTab.Padding = new Padding(3);
        this.licenseTab.UseVisualStyleBackColor = true;
        this.licenseTab.Controls.Add(this.activationGroup);
        this.licenseTab.Controls.Add(this.loginGroup);
        this.licenseTab.Controls.Add(this.extraGroup);
        this.activationGroup.Text = "Activation";
        this.activationGroup.SetBounds(12, 12, 704, 124);
        this.activationGroup.Controls.Add(this.licenseNameLabel);
        this.activationGroup.Controls.Add(this.licenseNameBox);
        this.activationGroup.Controls.Add(this.licenseKeyLabel);
        this.activationGroup.Controls.Add(this.licenseKeyBox);
        this.activationGroup.Controls.Add(this.activateButton);
        this.activationGroup.Controls.Add(this.registerButton);
        this.licenseNameBox.SetBounds(130, 24, 320, 23);
        this.licenseKeyBox.SetBounds(130, 56, 320, 23);
        this.activateButton.Click += new System.EventHandler(this.ActivateLicense);
        this.registerButton.Click += new System.EventHandler(this.ShowRegistrationDialog);
        this.loginGroup.Text = "Licence file";
        this.loginGroup.SetBounds(12, 148, 704, 124);
        this.loginGroup.Controls.Add(this.loginUserLabel);
        this.loginGroup.Controls.Add(this.loginUserBox);
        this.loginGroup.Controls.Add(this.loginPasswordLabel);
        this.loginGroup.Controls.Add(this.loginPasswordBox);
        this.loginGroup.Controls.Add(this.loginButton);
        this.loginUserBox.SetBounds(130, 24, 320, 23);
        this.loginPasswordBox.UseSystemPasswordChar = true;
        this.loginPasswordBox.SetBounds(130, 56, 320, 23);
        this.loginButton.Click += new System.EventHandler(this.LoginUser);
        this.extraGroup.Text = "Licence manager";
        this.extraGroup.SetBounds(12, 284, 704, 60);
        this.extraGroup.Controls.Add(this.extraCheck);
        this.extraGroup.Controls.Add(this.licenceManagerButton);
        this.extraCheck.Text = "Use the licence manager";
        this.extraCheck.SetBounds(12, 22, 260, 24);
        this.licenceManagerButton.Click += new System.EventHandler(this.SaveWindowPlacement);
        // 
        // importTab
        // 
        this.importTab.Text = "Maps";
        this.importTab.Padding = new Padding(3);
        this.importTab.UseVisualStyleBackColor = true;
        this.importTab.Controls.Add(this.ItemList);
        this.importTab.Controls.Add(this.addButton);
        this.importTab.Controls.Add(this.EditButton);
        this.importTab.Controls.Add(this.DeleteButton);
        this.importTab.Controls.Add(this.MoveUpButton);
        this.importTab.Controls.Add(this.ResetButton);
        this.importTab.Controls.Add(this.mapFilesGroup);
        this.ItemList.IntegralHeight = false;
        this.ItemList.SetBounds(12, 12, 520, 250);
        this.ItemList.SelectedIndexChanged += new System.EventHandler(this.OnSelectionChanged);
        this.addButton.Click += new System.EventHandler(this.OnAddClicked);
        this.EditButton.Enabled = false;
        this.EditButton.Click += new System.EventHandler(this.OnEditClicked);
        this.DeleteButton.Enabled = false;
        this.DeleteButton.Click += new System.EventHandler(this.OnDeleteClicked);
        this.MoveUpButton.Enabled = false;
        this.MoveUpButton.Click += new System.EventHandler(this.OnMoveUpClicked);
        // ResetButton is the list's "down" button: OnSelectionChanged enables it with Up, Edit and Delete.
        this.ResetButton.Enabled = false;
        this.ResetButton.Click += new System.EventHandler(this.MoveStepDown);
        this.mapFilesGroup.Text = "Map files";
        this.mapFilesGroup.SetBounds(12, 272, 704, 160);
        this.mapFilesGroup.Controls.Add(this.modeSelectLabel);
        this.mapFilesGroup.Controls.Add(this.modeSelectBox);
        this.mapFilesGroup.Controls.Add(this.browseLabelA);
        this.mapFilesGroup.Controls.Add(this.browseTextA);
        this.mapFilesGroup.Controls.Add(this.browseButtonA);
        this.mapFilesGroup.Controls.Add(this.firstValueLabel);
        this.mapFilesGroup.Controls.Add(this.FirstValueBox);
        this.mapFilesGroup.Controls.Add(this.FirstActionButton);
        this.mapFilesGroup.Controls.Add(this.secondValueLabel);
        this.mapFilesGroup.Controls.Add(this.SecondValueBox);
        this.mapFilesGroup.Controls.Add(this.SecondActionButton);
        this.modeSelectBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.modeSelectBox.Items.Add(StringLookup.Get(-1937005938));
        this.modeSelectBox.Items.Add("Map file");
        this.modeSelectBox.SetBounds(120, 24, 200, 23);
        this.modeSelectBox.SelectedIndexChanged += new System.EventHandler(this.UpdateBrowseState);
        this.browseTextA.SetBounds(120, 56, 290, 23);
        this.browseButtonA.Click += new System.EventHandler(this.ImportFilesFromFolder);
        this.FirstValueBox.SetBounds(120, 88, 290, 23);
        this.FirstActionButton.Click += new System.EventHandler(this.ImportFilesFromFolder);
        this.SecondValueBox.SetBounds(120, 120, 290, 23);
        this.SecondActionButton.Click += new System.EventHandler(this.ImportFilesFromFolder);
        // 
        // thirdTab
        // 
        this.thirdTab.Text = "Slots";
        this.thirdTab.Padding = new Padding(3);
        this.thirdTab.UseVisualStyleBackColor = true;
        this.thirdTab.Controls.Add(this.secondaryTabs);
        this.secondaryTabs.Controls.Add(this.slotsPage);
        this.secondaryTabs.Controls.Add(this.presetsPage);
        this.secondaryTabs.Controls.Add(this.extraPanelTab);
        this.secondaryTabs.SetBounds(12, 12, 704, 420);
        this.secondaryTabs.SelectedIndexChanged += new System.EventHandler(this.OnBlankEventTwo);
        this.slotsPage.Text = "Stored positions";
        this.slotsPage.UseVisualStyleBackColor = true;
        this.slotsPage.Controls.Add(this.slotLabel);
        this.slotsPage.Controls.Add(this.SlotSelector);
        this.slotsPage.Controls.Add(this.slotResetButton);
        this.slotResetButton.Click += new System.EventHandler(this.OnResetClicked);
        this.presetsPage.Text = "Presets";
        this.presetsPage.UseVisualStyleBackColor = true;
        this.presetsPage.Controls.Add(this.presetLabel);
        this.presetsPage.Controls.Add(this.maxSlotsSpin);
        this.presetsPage.Controls.Add(this.presetButton);
        this.presetButton.Click += new System.EventHandler(this.ConfirmAndLoadPreset);
        this.extraPanelTab.Text = "More";
        this.extraPanelTab.UseVisualStyleBackColor = true;
        this.extraPanelTab.Controls.Add(this.secondarySlotLabel);
        this.extraPanelTab.Controls.Add(this.secondarySlotCount);
        // 
        // statusTab
        // 
        this.statusTab.Text = "Status";
        this.statusTab.Padding = new Padding(3);
        this.statusTab.UseVisualStyleBackColor = true;
        this.statusTab.Controls.Add(this.statusCaption);
        this.statusTab.Controls.Add(this.statusLabel);
        this.statusTab.Controls.Add(this.statusRefreshButton);
        this.statusRefreshButton.Click += new System.EventHandler(this.SaveWindowPlacement);
        // 
        // toolsTab
        // 
        this.toolsTab.Text = "Tools";
        this.toolsTab.Padding = new Padding(3);
        this.toolsTab.UseVisualStyleBackColor = true;
        this.toolsTab.Controls.Add(this.simpleRadio);
        this.toolsTab.Controls.Add(this.advancedRadio);
        this.toolsTab.Controls.Add(this.advancedGroup);
        this.simpleRadio.Text = "Standard";
        this.simpleRadio.Checked = true;
        this.simpleRadio.SetBounds(12, 12, 150, 24);
        this.advancedRadio.Text = "Advanced";
        this.advancedRadio.SetBounds(170, 12, 150, 24);
        this.advancedRadio.CheckedChanged += new System.EventHandler(this.ToggleAdvancedPanel);
        this.advancedGroup.Text = "Advanced";
        this.advancedGroup.Visible = false;
        this.advancedGroup.SetBounds(12, 44, 704, 240);
        this.advancedGroup.Controls.Add(this.autoGroup);
        this.advancedGroup.Controls.Add(this.toolGroup);
        this.autoGroup.Text = "AutoStart";
        this.autoGroup.SetBounds(12, 22, 680, 60);
        this.autoGroup.Controls.Add(this.autoCheck);
        this.autoCheck.Text = "Start with AutoStart";
        this.autoCheck.SetBounds(12, 22, 300, 24);
        this.toolGroup.Text = "Simulator";
        this.toolGroup.SetBounds(12, 92, 680, 96);
        this.toolGroup.Controls.Add(this.inputFileLabel);
        this.toolGroup.Controls.Add(this.inputFileBox);
        this.toolGroup.Controls.Add(this.folderButton);
        this.toolGroup.Controls.Add(this.runButton);
        this.toolGroup.Controls.Add(this.fileNameLabel);
        this.toolGroup.Controls.Add(this.fileNameBox);
        this.toolGroup.Controls.Add(this.fileButton);
        this.inputFileBox.SetBounds(130, 24, 360, 23);
        this.inputFileBox.TextChanged += new System.EventHandler(this.UpdateRunButtonState);
        this.folderButton.Click += new System.EventHandler(this.BrowseFolder);
        this.runButton.Enabled = false;
        this.fileNameBox.SetBounds(130, 56, 360, 23);
        this.fileButton.Click += new System.EventHandler(this.BrowseOpenFile);
        // 
        // extraTab
        // 
        this.extraTab.Text = "Database";
        this.extraTab.Padding = new Padding(3);
        this.extraTab.UseVisualStyleBackColor = true;
        this.extraTab.Controls.Add(this.radioOff);
        this.extraTab.Controls.Add(this.radioOn);
        this.extraTab.Controls.Add(this.optionsGroup);
        this.radioOff.Text = "SQLite (local file)";
        this.radioOff.Checked = true;
        this.radioOff.SetBounds(12, 12, 200, 24);
        this.radioOff.CheckedChanged += new System.EventHandler(this.ToggleOptionsGroup);
        this.radioOn.Text = "SQL Server";
        this.radioOn.SetBounds(220, 12, 200, 24);
        this.radioOn.CheckedChanged += new System.EventHandler(this.ShowOptionsWhenOn);
        this.optionsGroup.Text = "SQL Server";
        this.optionsGroup.Visible = false;
        this.optionsGroup.SetBounds(12, 44, 704, 192);
        this.optionsGroup.Controls.Add(this.settingKeyOneLabel);
        this.optionsGroup.Controls.Add(this.settingKeyOne);
        this.optionsGroup.Controls.Add(this.settingKeyTwoLabel);
        this.optionsGroup.Controls.Add(this.settingKeyTwo);
        this.optionsGroup.Controls.Add(this.settingKeyThreeLabel);
        this.optionsGroup.Controls.Add(this.settingKeyThree);
        this.optionsGroup.Controls.Add(this.settingKeyFourLabel);
        this.optionsGroup.Controls.Add(this.settingKeyFour);
        this.optionsGroup.Controls.Add(this.testButton);
        this.settingKeyOne.SetBounds(130, 24, 320, 23);
        this.settingKeyTwo.SetBounds(130, 56, 320, 23);
        this.settingKeyThree.SetBounds(130, 88, 320, 23);
        this.settingKeyFour.UseSystemPasswordChar = true;
        this.settingKeyFour.SetBounds(130, 120, 320, 23);
        this.testButton.Click += new System.EventHandler(this.SaveAccountSettings);
        // 
        // MainForm
        // 
        this.AcceptButton = this.okButton;
        this.CancelButton = this.cancelButton;
        this.AutoScaleMode = AutoScaleMode.None;
        this.ClientSize = new Size(760, 560);
        this.Controls.Add(this.headingLabel);
        this.Controls.Add(this.mainTabs);
        this.Controls.Add(this.aboutButton);
        this.Controls.Add(this.resetSettingsButton);
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.cancelButton);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "MainForm";
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "Settings";
        this.Load += new System.EventHandler(this.OnFormLoad);
        this.mainTabs.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
