// The designer part of InstrumentForm: creates the controls declared in InstrumentForm.Fields.cs, lays them out
// plainly (one hidden-tab TabControl whose pages hold the map viewers, gauges, lists and the rest) and wires the events
// to their handlers. Gauge contents are read from InstrumentationStream; element names come from the string table.
public sealed partial class InstrumentForm
{
    private static string InstrumentName(string text)
    {
        return System.Security.SecurityElement.Escape(text);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.refreshTimer = new System.Windows.Forms.Timer(this.components);
        this.pollTimer = new System.Windows.Forms.Timer(this.components);
        this.mapPanel = new System.Windows.Forms.Panel();
        this.statusStrip = new System.Windows.Forms.StatusStrip();
        this.mapTab = new System.Windows.Forms.TabPage();
        this.layersTab = new System.Windows.Forms.TabPage();
        this.leftPanel = new System.Windows.Forms.Panel();
        this.mapPanel2 = new System.Windows.Forms.Panel();
        this.StatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
        this.statusPositionLabel = new System.Windows.Forms.ToolStripStatusLabel();
        this.ButtonPanelWidget = new PerpetuumSoft.Instrumentation.Windows.Forms.Widget();
        this.tabPage01 = new System.Windows.Forms.TabPage();
        this.tabPage02 = new System.Windows.Forms.TabPage();
        this.textBox01 = new System.Windows.Forms.TextBox();
        this.label01 = new System.Windows.Forms.Label();
        this.label02 = new System.Windows.Forms.Label();
        this.CodeTextBox = new System.Windows.Forms.TextBox();
        this.SearchButtonWidget = new PerpetuumSoft.Instrumentation.Windows.Forms.Widget();
        this.NotFoundLabel = new System.Windows.Forms.Label();
        this.label04 = new System.Windows.Forms.Label();
        this.ResultsListView = new System.Windows.Forms.ListView();
        this.columnHeader01 = new System.Windows.Forms.ColumnHeader();
        this.DetailsTextBox = new System.Windows.Forms.RichTextBox();
        this.PreviewPictureBox = new System.Windows.Forms.PictureBox();
        this.pictureBox02 = new System.Windows.Forms.PictureBox();
        this.pictureBox03 = new System.Windows.Forms.PictureBox();
        this.mapTab2 = new System.Windows.Forms.TabPage();
        this.MainViewer = new TatukGIS.NDK.WinForms.TGIS_ViewerWnd();
        this.panel01 = new System.Windows.Forms.Panel();
        this.SidePanel = new System.Windows.Forms.Panel();
        this.MainPanel = new System.Windows.Forms.Panel();
        this.instrumentWidget = new PerpetuumSoft.Instrumentation.Windows.Forms.Widget();
        this.richTextBox02 = new System.Windows.Forms.RichTextBox();
        this.label05 = new System.Windows.Forms.Label();
        this.tabPage04 = new System.Windows.Forms.TabPage();
        this.historyList = new System.Windows.Forms.ListView();
        this.columnHeader02 = new System.Windows.Forms.ColumnHeader();
        this.label06 = new System.Windows.Forms.Label();
        this.MainList = new System.Windows.Forms.ListView();
        this.columnHeader03 = new System.Windows.Forms.ColumnHeader();
        this.label07 = new System.Windows.Forms.Label();
        this.columnHeader04 = new System.Windows.Forms.ColumnHeader();
        this.button01 = new System.Windows.Forms.Button();
        this.button02 = new System.Windows.Forms.Button();
        this.button03 = new System.Windows.Forms.Button();
        this.button04 = new System.Windows.Forms.Button();
        this.columnHeader05 = new System.Windows.Forms.ColumnHeader();
        this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
        this.mapViewer = new TatukGIS.NDK.WinForms.TGIS_ViewerWnd();
        this.button05 = new System.Windows.Forms.Button();
        this.button06 = new System.Windows.Forms.Button();
        this.button07 = new System.Windows.Forms.Button();
        this.primaryWidget = new PerpetuumSoft.Instrumentation.Windows.Forms.Widget();
        this.button08 = new System.Windows.Forms.Button();
        this.button09 = new System.Windows.Forms.Button();
        this.progressBar = new System.Windows.Forms.TrackBar();
        this.playTimer = new System.Windows.Forms.Timer(this.components);
        this.button10 = new System.Windows.Forms.Button();
        this.panel04 = new System.Windows.Forms.Panel();
        this.label08 = new System.Windows.Forms.Label();
        this.StatusLabel3 = new System.Windows.Forms.Label();
        this.StatusBarLabel = new System.Windows.Forms.ToolStripStatusLabel();
        this.button11 = new System.Windows.Forms.Button();
        this.button12 = new System.Windows.Forms.Button();
        this.tabPage05 = new System.Windows.Forms.TabPage();
        this.button13 = new System.Windows.Forms.Button();
        this.button14 = new System.Windows.Forms.Button();
        this.HistoryList = new System.Windows.Forms.ListView();
        this.columnHeader06 = new System.Windows.Forms.ColumnHeader();
        this.columnHeader07 = new System.Windows.Forms.ColumnHeader();
        this.SelectedTitleLabel = new System.Windows.Forms.Label();
        this.columnHeader08 = new System.Windows.Forms.ColumnHeader();
        this.button15 = new System.Windows.Forms.Button();
        this.button16 = new System.Windows.Forms.Button();
        this.columnHeader09 = new System.Windows.Forms.ColumnHeader();
        this.button17 = new System.Windows.Forms.Button();
        this.tabPage06 = new System.Windows.Forms.TabPage();
        this.CheckList = new System.Windows.Forms.ListView();
        this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
        this.CheckTitleLabel = new System.Windows.Forms.Label();
        this.button18 = new System.Windows.Forms.Button();
        this.button19 = new System.Windows.Forms.Button();
        this.button20 = new System.Windows.Forms.Button();
        this.button21 = new System.Windows.Forms.Button();
        this.tabPage07 = new System.Windows.Forms.TabPage();
        this.DetailsList = new System.Windows.Forms.ListView();
        this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
        this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
        this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
        this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
        this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
        this.DetailsTitleLabel = new System.Windows.Forms.Label();
        this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
        this.titleLabel = new System.Windows.Forms.Label();
        this.statusLabel = new System.Windows.Forms.Label();
        this.button22 = new System.Windows.Forms.Button();
        this.backButton = new System.Windows.Forms.Button();
        this.label15 = new System.Windows.Forms.Label();
        this.InfoLabel = new System.Windows.Forms.Label();
        this.TitleLabel = new System.Windows.Forms.Label();
        this.button24 = new System.Windows.Forms.Button();
        this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
        this.button25 = new System.Windows.Forms.Button();
        this.imageList01 = new System.Windows.Forms.ImageList(this.components);
        this.secondaryWidget = new PerpetuumSoft.Instrumentation.Windows.Forms.Widget();
        this.button26 = new System.Windows.Forms.Button();
        this.button27 = new System.Windows.Forms.Button();
        this.button28 = new System.Windows.Forms.Button();
        this.button29 = new System.Windows.Forms.Button();
        this.infoPanel = new System.Windows.Forms.Panel();
        this.label18 = new System.Windows.Forms.Label();
        this.label19 = new System.Windows.Forms.Label();
        this.label20 = new System.Windows.Forms.Label();
        this.label21 = new System.Windows.Forms.Label();
        this.label22 = new System.Windows.Forms.Label();
        this.label23 = new System.Windows.Forms.Label();
        this.descriptionBox = new System.Windows.Forms.RichTextBox();
        this.remarksBox = new System.Windows.Forms.RichTextBox();
        this.locationBox = new System.Windows.Forms.RichTextBox();
        this.codeBox = new System.Windows.Forms.RichTextBox();
        this.label24 = new System.Windows.Forms.Label();
        this.richTextBox07 = new System.Windows.Forms.RichTextBox();
        this.refreshTimer2 = new System.Windows.Forms.Timer(this.components);
        this.tabPage08 = new System.Windows.Forms.TabPage();
        this.LegendWidget = new PerpetuumSoft.Instrumentation.Windows.Forms.Widget();
        this.OverviewWidget = new PerpetuumSoft.Instrumentation.Windows.Forms.Widget();
        this.tabPage09 = new System.Windows.Forms.TabPage();
        this.tabPage10 = new System.Windows.Forms.TabPage();
        this.tabPage11 = new System.Windows.Forms.TabPage();
        this.label25 = new System.Windows.Forms.Label();
        this.label26 = new System.Windows.Forms.Label();
        this.button30 = new System.Windows.Forms.Button();
        this.mainWidget = new PerpetuumSoft.Instrumentation.Windows.Forms.Widget();
        this.button31 = new System.Windows.Forms.Button();
        this.button32 = new System.Windows.Forms.Button();
        this.HeaderWidget = new PerpetuumSoft.Instrumentation.Windows.Forms.Widget();
        this.DetailWidget = new PerpetuumSoft.Instrumentation.Windows.Forms.Widget();
        this.tabPage12 = new System.Windows.Forms.TabPage();
        this.thirdViewer = new TatukGIS.NDK.WinForms.TGIS_ViewerWnd();
        this.button33 = new System.Windows.Forms.Button();
        this.numericUpDown01 = new System.Windows.Forms.NumericUpDown();
        this.button34 = new System.Windows.Forms.Button();
        this.inputPathBox = new System.Windows.Forms.TextBox();
        this.label27 = new System.Windows.Forms.Label();
        this.label28 = new System.Windows.Forms.Label();
        this.categoryCombo = new System.Windows.Forms.ComboBox();
        this.fourthViewer = new TatukGIS.NDK.WinForms.TGIS_ViewerWnd();
        this.button35 = new System.Windows.Forms.Button();
        this.button36 = new System.Windows.Forms.Button();
        this.label29 = new System.Windows.Forms.Label();
        this.panel06 = new System.Windows.Forms.Panel();
        this.button37 = new System.Windows.Forms.Button();
        this.button38 = new System.Windows.Forms.Button();
        this.button39 = new System.Windows.Forms.Button();
        this.button40 = new System.Windows.Forms.Button();
        this.button41 = new System.Windows.Forms.Button();
        this.button42 = new System.Windows.Forms.Button();
        this.button43 = new System.Windows.Forms.Button();
        this.button44 = new System.Windows.Forms.Button();
        this.button45 = new System.Windows.Forms.Button();
        this.button46 = new System.Windows.Forms.Button();
        this.button47 = new System.Windows.Forms.Button();
        this.button48 = new System.Windows.Forms.Button();
        this.button49 = new System.Windows.Forms.Button();
        this.button50 = new System.Windows.Forms.Button();
        this.button51 = new System.Windows.Forms.Button();
        this.button52 = new System.Windows.Forms.Button();
        this.button53 = new System.Windows.Forms.Button();
        this.button54 = new System.Windows.Forms.Button();
        this.button55 = new System.Windows.Forms.Button();
        this.button56 = new System.Windows.Forms.Button();
        this.button57 = new System.Windows.Forms.Button();
        this.button58 = new System.Windows.Forms.Button();
        this.button59 = new System.Windows.Forms.Button();
        this.button60 = new System.Windows.Forms.Button();
        this.button61 = new System.Windows.Forms.Button();
        this.button62 = new System.Windows.Forms.Button();
        this.button63 = new System.Windows.Forms.Button();
        this.button64 = new System.Windows.Forms.Button();
        this.button65 = new System.Windows.Forms.Button();
        this.button66 = new System.Windows.Forms.Button();
        this.button67 = new System.Windows.Forms.Button();
        this.button68 = new System.Windows.Forms.Button();
        this.button69 = new System.Windows.Forms.Button();
        this.button70 = new System.Windows.Forms.Button();
        this.button71 = new System.Windows.Forms.Button();
        this.button72 = new System.Windows.Forms.Button();
        this.button73 = new System.Windows.Forms.Button();
        this.button74 = new System.Windows.Forms.Button();
        this.BusyPictureBox = new System.Windows.Forms.PictureBox();
        this.ReadyPictureBox = new System.Windows.Forms.PictureBox();
        this.button75 = new System.Windows.Forms.Button();
        this.button76 = new System.Windows.Forms.Button();
        this.endTextBox = new System.Windows.Forms.TextBox();
        this.firstValueBox = new System.Windows.Forms.TextBox();
        this.statusLabel02 = new System.Windows.Forms.ToolStripStatusLabel();
        this.label30 = new System.Windows.Forms.Label();
        this.label31 = new System.Windows.Forms.Label();
        this.detailWidgetA = new PerpetuumSoft.Instrumentation.Windows.Forms.Widget();
        this.button77 = new System.Windows.Forms.Button();
        this.detailWidgetB = new PerpetuumSoft.Instrumentation.Windows.Forms.Widget();
        this.tabPage13 = new System.Windows.Forms.TabPage();
        this.button78 = new System.Windows.Forms.Button();
        this.button79 = new System.Windows.Forms.Button();
        this.button80 = new System.Windows.Forms.Button();
        this.eventList = new System.Windows.Forms.ListView();
        this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
        this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
        this.itemsLabel = new System.Windows.Forms.Label();
        this.chartWidget = new PerpetuumSoft.Instrumentation.Windows.Forms.Widget();
        this.label33 = new System.Windows.Forms.Label();
        this.refreshTimer3 = new System.Windows.Forms.Timer(this.components);
        this.instrumentWidget2 = new PerpetuumSoft.Instrumentation.Windows.Forms.Widget();
        this.label34 = new System.Windows.Forms.Label();
        this.tabPage14 = new System.Windows.Forms.TabPage();
        this.PrimaryWidget = new PerpetuumSoft.Instrumentation.Windows.Forms.Widget();
        this.button81 = new System.Windows.Forms.Button();
        this.SecondaryWidget = new PerpetuumSoft.Instrumentation.Windows.Forms.Widget();
        this.button82 = new System.Windows.Forms.Button();
        this.leftScaleWidget = new PerpetuumSoft.Instrumentation.Windows.Forms.Widget();
        this.HighlightTimer = new System.Windows.Forms.Timer(this.components);
        this.button83 = new System.Windows.Forms.Button();
        this.reportManager = new PerpetuumSoft.Reporting.Components.ReportManager();
        this.PrimaryReport = new PerpetuumSoft.Reporting.Components.FileReportSlot();
        this.fileReportSlot02 = new PerpetuumSoft.Reporting.Components.FileReportSlot();
        this.dataSet01 = new System.Data.DataSet();
        this.dataTable01 = new System.Data.DataTable();
        this.dataColumn01 = new System.Data.DataColumn();
        this.dataColumn02 = new System.Data.DataColumn();
        this.dataColumn03 = new System.Data.DataColumn();
        this.dataColumn04 = new System.Data.DataColumn();
        this.dataColumn05 = new System.Data.DataColumn();
        this.dataColumn06 = new System.Data.DataColumn();
        this.fileReportSlot03 = new PerpetuumSoft.Reporting.Components.FileReportSlot();
        this.SecondaryReport = new PerpetuumSoft.Reporting.Components.FileReportSlot();
        this.dataSet02 = new System.Data.DataSet();
        this.RecordsTable = new System.Data.DataTable();
        this.dataColumn07 = new System.Data.DataColumn();
        this.dataColumn08 = new System.Data.DataColumn();
        this.dataColumn09 = new System.Data.DataColumn();
        this.dataColumn10 = new System.Data.DataColumn();
        this.LeftWidget = new PerpetuumSoft.Instrumentation.Windows.Forms.Widget();
        this.panel07 = new System.Windows.Forms.Panel();
        this.bottomLeftPanel = new System.Windows.Forms.Panel();
        this.panel09 = new System.Windows.Forms.Panel();
        this.panel10 = new System.Windows.Forms.Panel();
        this.label35 = new System.Windows.Forms.Label();
        this.label36 = new System.Windows.Forms.Label();
        this.label37 = new System.Windows.Forms.Label();
        this.button84 = new System.Windows.Forms.Button();
        this.fileReportSlot05 = new PerpetuumSoft.Reporting.Components.FileReportSlot();
        this.fileReportSlot06 = new PerpetuumSoft.Reporting.Components.FileReportSlot();
        this.dataSet03 = new System.Data.DataSet();
        this.dataTable03 = new System.Data.DataTable();
        this.dataColumn11 = new System.Data.DataColumn();
        this.dataColumn12 = new System.Data.DataColumn();
        this.dataColumn13 = new System.Data.DataColumn();
        this.dataColumn14 = new System.Data.DataColumn();
        this.dataColumn15 = new System.Data.DataColumn();
        this.DescriptionLabel = new System.Windows.Forms.Label();
        this.label39 = new System.Windows.Forms.Label();
        this.label40 = new System.Windows.Forms.Label();
        this.outputBox = new System.Windows.Forms.RichTextBox();
        this.bottomRightPanel = new System.Windows.Forms.Panel();
        this.RightWidget = new PerpetuumSoft.Instrumentation.Windows.Forms.Widget();
        this.ResultsPanel = new System.Windows.Forms.Panel();
        this.ThumbnailPictureBox = new System.Windows.Forms.PictureBox();
        this.button85 = new System.Windows.Forms.Button();
        this.imageList02 = new System.Windows.Forms.ImageList(this.components);
        this.button86 = new System.Windows.Forms.Button();
        this.button87 = new System.Windows.Forms.Button();
        this.button88 = new System.Windows.Forms.Button();
        this.button89 = new System.Windows.Forms.Button();
        this.button90 = new System.Windows.Forms.Button();
        this.chart01 = new System.Windows.Forms.DataVisualization.Charting.Chart();
        this.button91 = new System.Windows.Forms.Button();
        this.button92 = new System.Windows.Forms.Button();
        this.tabPage15 = new System.Windows.Forms.TabPage();
        this.TertiaryWidget = new PerpetuumSoft.Instrumentation.Windows.Forms.Widget();
        this.button93 = new System.Windows.Forms.Button();
        this.secondaryWidget2 = new PerpetuumSoft.Instrumentation.Windows.Forms.Widget();
        this.label41 = new System.Windows.Forms.Label();
        this.label42 = new System.Windows.Forms.Label();
        this.button94 = new System.Windows.Forms.Button();
        this.firstWidget = new PerpetuumSoft.Instrumentation.Windows.Forms.Widget();
        this.label43 = new System.Windows.Forms.Label();
        this.SecondaryWidget2 = new PerpetuumSoft.Instrumentation.Windows.Forms.Widget();
        this.innerPanel = new System.Windows.Forms.Panel();
        this.label44 = new System.Windows.Forms.Label();
        this.label45 = new System.Windows.Forms.Label();
        this.label46 = new System.Windows.Forms.Label();
        this.pictureBox07 = new System.Windows.Forms.PictureBox();
        this.pictureBox08 = new System.Windows.Forms.PictureBox();
        this.overlayPanel = new System.Windows.Forms.Panel();
        this.tabPage16 = new System.Windows.Forms.TabPage();
        this.button95 = new System.Windows.Forms.Button();
        this.detailWidget = new PerpetuumSoft.Instrumentation.Windows.Forms.Widget();
        this.label47 = new System.Windows.Forms.Label();
        this.label48 = new System.Windows.Forms.Label();
        this.button96 = new System.Windows.Forms.Button();
        this.tabPage17 = new System.Windows.Forms.TabPage();
        this.grzAltWidget = new PerpetuumSoft.Instrumentation.Windows.Forms.Widget();
        this.button97 = new System.Windows.Forms.Button();
        this.label49 = new System.Windows.Forms.Label();
        this.bottomWidget = new PerpetuumSoft.Instrumentation.Windows.Forms.Widget();
        this.label50 = new System.Windows.Forms.Label();
        this.button98 = new System.Windows.Forms.Button();
        this.primaryWidget2 = new PerpetuumSoft.Instrumentation.Windows.Forms.Widget();
        this.label51 = new System.Windows.Forms.Label();
        this.grzModeWidget = new PerpetuumSoft.Instrumentation.Windows.Forms.Widget();
        this.mainTabs = new System.Windows.Forms.TabControl();
        this.instrumentWidget3 = new PerpetuumSoft.Instrumentation.Windows.Forms.Widget();
        this.label52 = new System.Windows.Forms.Label();
        this.pollTimer2 = new System.Windows.Forms.Timer(this.components);
        this.tabPage18 = new System.Windows.Forms.TabPage();
        this.backgroundPanel = new System.Windows.Forms.Panel();
        this.comboBox02 = new System.Windows.Forms.ComboBox();
        this.comboBox03 = new System.Windows.Forms.ComboBox();
        this.button99 = new System.Windows.Forms.Button();
        this.button100 = new System.Windows.Forms.Button();
        this.pictureBox09 = new System.Windows.Forms.PictureBox();
        this.firstKeypadPanel = new System.Windows.Forms.PictureBox();
        this.label53 = new System.Windows.Forms.Label();
        this.label54 = new System.Windows.Forms.Label();
        this.optionsPanel = new System.Windows.Forms.Panel();
        this.button101 = new System.Windows.Forms.Button();
        this.button102 = new System.Windows.Forms.Button();
        this.button103 = new System.Windows.Forms.Button();
        this.button104 = new System.Windows.Forms.Button();
        this.button105 = new System.Windows.Forms.Button();
        this.button106 = new System.Windows.Forms.Button();
        this.button107 = new System.Windows.Forms.Button();
        this.button108 = new System.Windows.Forms.Button();
        this.button109 = new System.Windows.Forms.Button();
        this.button110 = new System.Windows.Forms.Button();
        this.button111 = new System.Windows.Forms.Button();
        this.button112 = new System.Windows.Forms.Button();
        this.button113 = new System.Windows.Forms.Button();
        this.button114 = new System.Windows.Forms.Button();
        this.button115 = new System.Windows.Forms.Button();
        this.button116 = new System.Windows.Forms.Button();
        this.button117 = new System.Windows.Forms.Button();
        this.button118 = new System.Windows.Forms.Button();
        this.button119 = new System.Windows.Forms.Button();
        this.button120 = new System.Windows.Forms.Button();
        this.button121 = new System.Windows.Forms.Button();
        this.button122 = new System.Windows.Forms.Button();
        this.button123 = new System.Windows.Forms.Button();
        this.button124 = new System.Windows.Forms.Button();
        this.button125 = new System.Windows.Forms.Button();
        this.button126 = new System.Windows.Forms.Button();
        this.button127 = new System.Windows.Forms.Button();
        this.button128 = new System.Windows.Forms.Button();
        this.button129 = new System.Windows.Forms.Button();
        this.button130 = new System.Windows.Forms.Button();
        this.button131 = new System.Windows.Forms.Button();
        this.button132 = new System.Windows.Forms.Button();
        this.button133 = new System.Windows.Forms.Button();
        this.button134 = new System.Windows.Forms.Button();
        this.button135 = new System.Windows.Forms.Button();
        this.button136 = new System.Windows.Forms.Button();
        this.button137 = new System.Windows.Forms.Button();
        this.button138 = new System.Windows.Forms.Button();
        this.button139 = new System.Windows.Forms.Button();
        this.button140 = new System.Windows.Forms.Button();
        this.pictureBox11 = new System.Windows.Forms.PictureBox();
        this.button141 = new System.Windows.Forms.Button();
        this.loadTimer = new System.Windows.Forms.Timer(this.components);
        this.button142 = new System.Windows.Forms.Button();
        this.dataSet04 = new System.Data.DataSet();
        this.dataTable04 = new System.Data.DataTable();
        this.dataColumn16 = new System.Data.DataColumn();
        this.dataColumn17 = new System.Data.DataColumn();
        this.fileReportSlot07 = new PerpetuumSoft.Reporting.Components.FileReportSlot();
        this.dataColumn18 = new System.Data.DataColumn();
        this.dataColumn19 = new System.Data.DataColumn();
        this.dataColumn20 = new System.Data.DataColumn();
        this.comboBox04 = new System.Windows.Forms.ComboBox();
        this.label55 = new System.Windows.Forms.Label();
        this.dataColumn21 = new System.Data.DataColumn();
        this.label56 = new System.Windows.Forms.Label();
        this.label57 = new System.Windows.Forms.Label();
        this.label58 = new System.Windows.Forms.Label();
        this.fileReportSlot08 = new PerpetuumSoft.Reporting.Components.FileReportSlot();
        this.infoLabel = new System.Windows.Forms.Label();
        this.label60 = new System.Windows.Forms.Label();
        this.button143 = new System.Windows.Forms.Button();
        this.label61 = new System.Windows.Forms.Label();
        this.firstPanel = new System.Windows.Forms.Panel();
        this.indicatorWidget01 = new PerpetuumSoft.Instrumentation.Windows.Forms.IndicatorWidget();
        this.headingBox = new System.Windows.Forms.TextBox();
        this.label62 = new System.Windows.Forms.Label();
        this.label63 = new System.Windows.Forms.Label();
        this.primaryCodeBox = new System.Windows.Forms.TextBox();
        this.label64 = new System.Windows.Forms.Label();
        this.label65 = new System.Windows.Forms.Label();
        this.firstCoordinateBox = new System.Windows.Forms.TextBox();
        this.listBox01 = new System.Windows.Forms.ListBox();
        this.label66 = new System.Windows.Forms.Label();
        this.label67 = new System.Windows.Forms.Label();
        this.panel18 = new System.Windows.Forms.Panel();
        this.comboBox05 = new System.Windows.Forms.ComboBox();
        this.label68 = new System.Windows.Forms.Label();
        this.bearingBox = new System.Windows.Forms.TextBox();
        this.label69 = new System.Windows.Forms.Label();
        this.originLatBox = new System.Windows.Forms.TextBox();
        this.label70 = new System.Windows.Forms.Label();
        this.distanceBox = new System.Windows.Forms.TextBox();
        this.label71 = new System.Windows.Forms.Label();
        this.button144 = new System.Windows.Forms.Button();
        this.indicatorWidget02 = new PerpetuumSoft.Instrumentation.Windows.Forms.IndicatorWidget();
        this.angleBoxTwo = new System.Windows.Forms.TextBox();
        this.label72 = new System.Windows.Forms.Label();
        this.altitudeTextA = new System.Windows.Forms.TextBox();
        this.altitudeLabelA = new System.Windows.Forms.Label();
        this.headingResultBox = new System.Windows.Forms.TextBox();
        this.label74 = new System.Windows.Forms.Label();
        this.label75 = new System.Windows.Forms.Label();
        this.label76 = new System.Windows.Forms.Label();
        this.destLonBox = new System.Windows.Forms.TextBox();
        this.destLatBox = new System.Windows.Forms.TextBox();
        this.panel19 = new System.Windows.Forms.Panel();
        this.secondBoxA = new System.Windows.Forms.TextBox();
        this.firstCoordinateBoxOne = new System.Windows.Forms.TextBox();
        this.groupBox01 = new System.Windows.Forms.GroupBox();
        this.radioButton01 = new System.Windows.Forms.RadioButton();
        this.label77 = new System.Windows.Forms.Label();
        this.radioButton02 = new System.Windows.Forms.RadioButton();
        this.radioButton03 = new System.Windows.Forms.RadioButton();
        this.radioButton04 = new System.Windows.Forms.RadioButton();
        this.altitudeTextB = new System.Windows.Forms.TextBox();
        this.altitudeLabelB = new System.Windows.Forms.Label();
        this.flowIndicator = new PerpetuumSoft.Instrumentation.Windows.Forms.IndicatorWidget();
        this.angleBoxOne = new System.Windows.Forms.TextBox();
        this.label79 = new System.Windows.Forms.Label();
        this.flowBox = new System.Windows.Forms.TextBox();
        this.label80 = new System.Windows.Forms.Label();
        this.listBox02 = new System.Windows.Forms.ListBox();
        this.label81 = new System.Windows.Forms.Label();
        this.label82 = new System.Windows.Forms.Label();
        this.stepLabel = new System.Windows.Forms.Label();
        this.button145 = new System.Windows.Forms.Button();
        this.ToolsWidget = new PerpetuumSoft.Instrumentation.Windows.Forms.Widget();
        this.settingsTabs = new System.Windows.Forms.TabControl();
        this.tabPage19 = new System.Windows.Forms.TabPage();
        this.durationLabel = new System.Windows.Forms.Label();
        this.label85 = new System.Windows.Forms.Label();
        this.label86 = new System.Windows.Forms.Label();
        this.label87 = new System.Windows.Forms.Label();
        this.label88 = new System.Windows.Forms.Label();
        this.label89 = new System.Windows.Forms.Label();
        this.enabledRadio = new System.Windows.Forms.RadioButton();
        this.autoStopRadio = new System.Windows.Forms.RadioButton();
        this.label90 = new System.Windows.Forms.Label();
        this.label91 = new System.Windows.Forms.Label();
        this.durationLimitBox = new System.Windows.Forms.TextBox();
        this.tabPage20 = new System.Windows.Forms.TabPage();
        this.widget31 = new PerpetuumSoft.Instrumentation.Windows.Forms.Widget();
        this.flightDurationLabel = new System.Windows.Forms.Label();
        this.label93 = new System.Windows.Forms.Label();
        this.flightStartLabel = new System.Windows.Forms.Label();
        this.label95 = new System.Windows.Forms.Label();
        this.flightRangeLabel = new System.Windows.Forms.Label();
        this.label97 = new System.Windows.Forms.Label();
        this.autoStartTimer = new System.Windows.Forms.Timer(this.components);
        this.button146 = new System.Windows.Forms.Button();
        this.label98 = new System.Windows.Forms.Label();
        this.label99 = new System.Windows.Forms.Label();
        this.button147 = new System.Windows.Forms.Button();
        this.button148 = new System.Windows.Forms.Button();
        this.button149 = new System.Windows.Forms.Button();
        this.slotSelector = new System.Windows.Forms.NumericUpDown();
        this.ctx = new System.Windows.Forms.Label();
        this.dec = new System.Windows.Forms.Label();
        this.trackControl = new System.Windows.Forms.Panel();
        this.statusStrip.SuspendLayout();
        this.mapTab.SuspendLayout();
        this.layersTab.SuspendLayout();
        this.leftPanel.SuspendLayout();
        this.mapPanel2.SuspendLayout();
        this.tabPage01.SuspendLayout();
        this.tabPage02.SuspendLayout();
        this.mapTab2.SuspendLayout();
        this.SidePanel.SuspendLayout();
        this.MainPanel.SuspendLayout();
        this.tabPage04.SuspendLayout();
        this.panel04.SuspendLayout();
        this.tabPage05.SuspendLayout();
        this.tabPage06.SuspendLayout();
        this.tabPage07.SuspendLayout();
        this.infoPanel.SuspendLayout();
        this.tabPage08.SuspendLayout();
        this.tabPage09.SuspendLayout();
        this.tabPage10.SuspendLayout();
        this.tabPage11.SuspendLayout();
        this.tabPage12.SuspendLayout();
        this.panel06.SuspendLayout();
        this.tabPage13.SuspendLayout();
        this.tabPage14.SuspendLayout();
        this.bottomLeftPanel.SuspendLayout();
        this.bottomRightPanel.SuspendLayout();
        this.ResultsPanel.SuspendLayout();
        this.tabPage15.SuspendLayout();
        this.innerPanel.SuspendLayout();
        this.overlayPanel.SuspendLayout();
        this.tabPage16.SuspendLayout();
        this.tabPage17.SuspendLayout();
        this.mainTabs.SuspendLayout();
        this.tabPage18.SuspendLayout();
        this.backgroundPanel.SuspendLayout();
        this.optionsPanel.SuspendLayout();
        this.firstPanel.SuspendLayout();
        this.panel18.SuspendLayout();
        this.panel19.SuspendLayout();
        this.groupBox01.SuspendLayout();
        this.settingsTabs.SuspendLayout();
        this.tabPage19.SuspendLayout();
        this.tabPage20.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dataSet01)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dataTable01)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dataSet02)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.RecordsTable)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dataSet03)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dataTable03)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dataSet04)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dataTable04)).BeginInit();
        this.SuspendLayout();
        // 
        // refreshTimer
        // 
        this.refreshTimer.Interval = 60000;
        this.refreshTimer.Tick += new System.EventHandler(this.OnStartupCheck);
        // 
        // pollTimer
        // 
        this.pollTimer.Interval = 1000;
        this.pollTimer.Tick += new System.EventHandler(this.OnRefreshTick);
        // 
        // mapPanel
        // 
        this.mapPanel.Location = new System.Drawing.Point(6, 6);
        this.mapPanel.Name = "mapPanel";
        this.mapPanel.Size = new System.Drawing.Size(200, 60);
        this.mapPanel.TabIndex = 0;
        // 
        // statusStrip
        // 
        this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusLabel2,
            this.statusPositionLabel,
            this.StatusBarLabel,
            this.statusLabel02});
        this.statusStrip.Location = new System.Drawing.Point(0, 739);
        this.statusStrip.Name = "statusStrip";
        this.statusStrip.Size = new System.Drawing.Size(1264, 22);
        this.statusStrip.TabIndex = 1;
        // 
        // mapTab
        // 
        this.mapTab.Controls.Add(this.bottomLeftPanel);
        this.mapTab.Controls.Add(this.bottomRightPanel);
        this.mapTab.Controls.Add(this.ResultsPanel);
        this.mapTab.Controls.Add(this.PreviewPictureBox);
        this.mapTab.Controls.Add(this.DetailsTextBox);
        this.mapTab.Controls.Add(this.ResultsListView);
        this.mapTab.Controls.Add(this.label04);
        this.mapTab.Controls.Add(this.leftPanel);
        this.mapTab.Controls.Add(this.MainViewer);
        this.mapTab.Controls.Add(this.panel01);
        this.mapTab.Controls.Add(this.MainPanel);
        this.mapTab.Controls.Add(this.SidePanel);
        this.mapTab.Controls.Add(this.DescriptionLabel);
        this.mapTab.Controls.Add(this.label39);
        this.mapTab.Controls.Add(this.label40);
        this.mapTab.Controls.Add(this.outputBox);
        this.mapTab.Controls.Add(this.panel07);
        this.mapTab.Controls.Add(this.panel09);
        this.mapTab.Controls.Add(this.panel10);
        this.mapTab.Controls.Add(this.label35);
        this.mapTab.Controls.Add(this.label36);
        this.mapTab.Controls.Add(this.label37);
        this.mapTab.AutoScroll = true;
        this.mapTab.Name = "mapTab";
        this.mapTab.TabIndex = 2;
        this.mapTab.Text = "mapTab";
        // 
        // layersTab
        // 
        this.layersTab.Controls.Add(this.chartWidget);
        this.layersTab.Controls.Add(this.label26);
        this.layersTab.AutoScroll = true;
        this.layersTab.Name = "layersTab";
        this.layersTab.TabIndex = 3;
        this.layersTab.Text = "layersTab";
        // 
        // leftPanel
        // 
        this.leftPanel.Controls.Add(this.mapPanel);
        this.leftPanel.Controls.Add(this.mapPanel2);
        this.leftPanel.Location = new System.Drawing.Point(6, 6);
        this.leftPanel.Name = "leftPanel";
        this.leftPanel.Size = new System.Drawing.Size(628, 142);
        this.leftPanel.TabIndex = 4;
        // 
        // mapPanel2
        // 
        this.mapPanel2.Controls.Add(this.ButtonPanelWidget);
        this.mapPanel2.Location = new System.Drawing.Point(6, 72);
        this.mapPanel2.Name = "mapPanel2";
        this.mapPanel2.Size = new System.Drawing.Size(616, 64);
        this.mapPanel2.TabIndex = 5;
        // 
        // StatusLabel2
        // 
        this.StatusLabel2.Name = "StatusLabel2";
        // 
        // statusPositionLabel
        // 
        this.statusPositionLabel.Name = "statusPositionLabel";
        // 
        // ButtonPanelWidget
        // 
        this.ButtonPanelWidget.Location = new System.Drawing.Point(6, 6);
        this.ButtonPanelWidget.Name = "ButtonPanelWidget";
        this.ButtonPanelWidget.Size = new System.Drawing.Size(604, 52);
        this.ButtonPanelWidget.TabIndex = 6;
        this.ButtonPanelWidget.InstrumentationStream = string.Format(
            "<Instrument Size=\"604,52\">" +
            "<Label Name=\"{0}\" Location=\"2,2\" Size=\"96,20\" />" +
            "<Label Name=\"{1}\" Location=\"2,2\" Size=\"96,20\" Text=\"Run\" />" +
            "<Label Name=\"{5}\" Location=\"102,2\" Size=\"96,20\" />" +
            "<Label Name=\"{4}\" Location=\"102,2\" Size=\"96,20\" Text=\"Start\" />" +
            "<Label Name=\"{6}\" Location=\"202,2\" Size=\"96,20\" />" +
            "<Label Name=\"{7}\" Location=\"202,2\" Size=\"96,20\" Text=\"Stop\" />" +
            "<Label Name=\"{3}\" Location=\"302,2\" Size=\"96,20\" />" +
            "<Label Name=\"{2}\" Location=\"302,2\" Size=\"96,20\" Text=\"Mark\" />" +
            "</Instrument>",
            InstrumentName(StringLookup.Get(-1937022791)),
            InstrumentName(StringLookup.Get(-1937022812)),
            InstrumentName(StringLookup.Get(-1937022915)),
            InstrumentName(StringLookup.Get(-1937022959)),
            InstrumentName(StringLookup.Get(-1937027851)),
            InstrumentName(StringLookup.Get(-1937027895)),
            InstrumentName(StringLookup.Get(-1937028070)),
            InstrumentName(StringLookup.Get(-1937028090)));
        this.ButtonPanelWidget.MouseClick += new System.Windows.Forms.MouseEventHandler(this.HandleWidgetClick);
        // 
        // tabPage01
        // 
        this.tabPage01.Controls.Add(this.label01);
        this.tabPage01.Controls.Add(this.textBox01);
        this.tabPage01.Controls.Add(this.label02);
        this.tabPage01.Controls.Add(this.CodeTextBox);
        this.tabPage01.Controls.Add(this.SearchButtonWidget);
        this.tabPage01.Controls.Add(this.NotFoundLabel);
        this.tabPage01.Controls.Add(this.ReadyPictureBox);
        this.tabPage01.Controls.Add(this.BusyPictureBox);
        this.tabPage01.Controls.Add(this.button75);
        this.tabPage01.Controls.Add(this.button76);
        this.tabPage01.Controls.Add(this.panel06);
        this.tabPage01.Controls.Add(this.pictureBox02);
        this.tabPage01.Controls.Add(this.pictureBox03);
        this.tabPage01.Controls.Add(this.button24);
        this.tabPage01.Controls.Add(this.button84);
        this.tabPage01.AutoScroll = true;
        this.tabPage01.Name = "tabPage01";
        this.tabPage01.TabIndex = 7;
        this.tabPage01.Text = "tabPage01";
        // 
        // tabPage02
        // 
        this.tabPage02.Controls.Add(this.instrumentWidget3);
        this.tabPage02.Controls.Add(this.label52);
        this.tabPage02.AutoScroll = true;
        this.tabPage02.Name = "tabPage02";
        this.tabPage02.TabIndex = 8;
        this.tabPage02.Text = "tabPage02";
        // 
        // textBox01
        // 
        this.textBox01.Location = new System.Drawing.Point(122, 6);
        this.textBox01.Name = "textBox01";
        this.textBox01.Size = new System.Drawing.Size(110, 23);
        this.textBox01.TabIndex = 9;
        this.textBox01.Click += new System.EventHandler(this.OnSelectKeypadFirst);
        // 
        // label01
        // 
        this.label01.Location = new System.Drawing.Point(6, 6);
        this.label01.Name = "label01";
        this.label01.Size = new System.Drawing.Size(110, 20);
        this.label01.TabIndex = 10;
        this.label01.Text = "User name";
        this.label01.Click += new System.EventHandler(this.OnSelectKeypadFirstAlt);
        // 
        // label02
        // 
        this.label02.Location = new System.Drawing.Point(238, 6);
        this.label02.Name = "label02";
        this.label02.Size = new System.Drawing.Size(110, 20);
        this.label02.TabIndex = 11;
        this.label02.Text = "Password";
        this.label02.Click += new System.EventHandler(this.OnSelectKeypadSecondAlt);
        // 
        // CodeTextBox
        // 
        this.CodeTextBox.Location = new System.Drawing.Point(354, 6);
        this.CodeTextBox.Name = "CodeTextBox";
        this.CodeTextBox.Size = new System.Drawing.Size(110, 23);
        this.CodeTextBox.TabIndex = 12;
        this.CodeTextBox.Click += new System.EventHandler(this.OnSelectKeypadSecond);
        this.CodeTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnSearchKeyDown);
        // 
        // SearchButtonWidget
        // 
        this.SearchButtonWidget.Location = new System.Drawing.Point(470, 6);
        this.SearchButtonWidget.Name = "SearchButtonWidget";
        this.SearchButtonWidget.Size = new System.Drawing.Size(104, 28);
        this.SearchButtonWidget.TabIndex = 13;
        this.SearchButtonWidget.InstrumentationStream = string.Format(
            "<Instrument Size=\"104,28\">" +
            "<Label Name=\"{0}\" Location=\"2,2\" Size=\"96,20\" Text=\"Log in\" />" +
            "</Instrument>",
            InstrumentName(StringLookup.Get(-1937015562)));
        this.SearchButtonWidget.MouseClick += new System.Windows.Forms.MouseEventHandler(this.HandleSearchClick);
        // 
        // NotFoundLabel
        // 
        this.NotFoundLabel.Location = new System.Drawing.Point(580, 6);
        this.NotFoundLabel.Name = "NotFoundLabel";
        this.NotFoundLabel.Size = new System.Drawing.Size(110, 20);
        this.NotFoundLabel.TabIndex = 14;
        this.NotFoundLabel.Text = "Login failed";
        this.NotFoundLabel.Visible = false;
        // 
        // label04
        // 
        this.label04.Location = new System.Drawing.Point(6, 152);
        this.label04.Name = "label04";
        this.label04.Size = new System.Drawing.Size(240, 20);
        this.label04.TabIndex = 15;
        this.label04.Text = "Scenarios";
        // 
        // ResultsListView
        // 
        this.ResultsListView.Location = new System.Drawing.Point(6, 174);
        this.ResultsListView.Name = "ResultsListView";
        this.ResultsListView.Size = new System.Drawing.Size(240, 220);
        this.ResultsListView.TabIndex = 16;
        this.ResultsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader01});
        this.ResultsListView.FullRowSelect = true;
        this.ResultsListView.HideSelection = false;
        this.ResultsListView.MultiSelect = false;
        this.ResultsListView.UseCompatibleStateImageBehavior = false;
        this.ResultsListView.View = System.Windows.Forms.View.Details;
        this.ResultsListView.SelectedIndexChanged += new System.EventHandler(this.OnItemSelected);
        // 
        // columnHeader01
        // 
        this.columnHeader01.Text = "Scenario";
        this.columnHeader01.Width = 140;
        // 
        // DetailsTextBox
        // 
        this.DetailsTextBox.Location = new System.Drawing.Point(252, 174);
        this.DetailsTextBox.Name = "DetailsTextBox";
        this.DetailsTextBox.Size = new System.Drawing.Size(230, 145);
        this.DetailsTextBox.TabIndex = 17;
        // 
        // PreviewPictureBox
        // 
        this.PreviewPictureBox.Location = new System.Drawing.Point(252, 325);
        this.PreviewPictureBox.Name = "PreviewPictureBox";
        this.PreviewPictureBox.Size = new System.Drawing.Size(40, 40);
        this.PreviewPictureBox.TabIndex = 18;
        this.PreviewPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.PreviewPictureBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ToggleOverlay);
        // 
        // pictureBox02
        // 
        this.pictureBox02.Location = new System.Drawing.Point(1160, 52);
        this.pictureBox02.Name = "pictureBox02";
        this.pictureBox02.Size = new System.Drawing.Size(40, 40);
        this.pictureBox02.TabIndex = 19;
        this.pictureBox02.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        // 
        // pictureBox03
        // 
        this.pictureBox03.Location = new System.Drawing.Point(6, 278);
        this.pictureBox03.Name = "pictureBox03";
        this.pictureBox03.Size = new System.Drawing.Size(40, 40);
        this.pictureBox03.TabIndex = 20;
        this.pictureBox03.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        // 
        // mapTab2
        // 
        this.mapTab2.Controls.Add(this.mapViewer);
        this.mapTab2.Controls.Add(this.infoPanel);
        this.mapTab2.Controls.Add(this.primaryWidget);
        this.mapTab2.Controls.Add(this.secondaryWidget);
        this.mapTab2.Controls.Add(this.instrumentWidget2);
        this.mapTab2.Controls.Add(this.chart01);
        this.mapTab2.Controls.Add(this.panel04);
        this.mapTab2.Controls.Add(this.titleLabel);
        this.mapTab2.Controls.Add(this.statusLabel);
        this.mapTab2.Controls.Add(this.TitleLabel);
        this.mapTab2.Controls.Add(this.InfoLabel);
        this.mapTab2.Controls.Add(this.trackControl);
        this.mapTab2.Controls.Add(this.progressBar);
        this.mapTab2.Controls.Add(this.ctx);
        this.mapTab2.Controls.Add(this.label34);
        this.mapTab2.Controls.Add(this.label15);
        this.mapTab2.Controls.Add(this.button22);
        this.mapTab2.Controls.Add(this.backButton);
        this.mapTab2.Controls.Add(this.button05);
        this.mapTab2.Controls.Add(this.button06);
        this.mapTab2.Controls.Add(this.button07);
        this.mapTab2.Controls.Add(this.button08);
        this.mapTab2.Controls.Add(this.button09);
        this.mapTab2.Controls.Add(this.button10);
        this.mapTab2.Controls.Add(this.button11);
        this.mapTab2.Controls.Add(this.button12);
        this.mapTab2.Controls.Add(this.button25);
        this.mapTab2.Controls.Add(this.button26);
        this.mapTab2.Controls.Add(this.button27);
        this.mapTab2.Controls.Add(this.button28);
        this.mapTab2.Controls.Add(this.button29);
        this.mapTab2.Controls.Add(this.richTextBox07);
        this.mapTab2.Controls.Add(this.label33);
        this.mapTab2.AutoScroll = true;
        this.mapTab2.Name = "mapTab2";
        this.mapTab2.TabIndex = 21;
        this.mapTab2.Text = "mapTab2";
        // 
        // MainViewer
        // 
        this.MainViewer.Location = new System.Drawing.Point(640, 6);
        this.MainViewer.Name = "MainViewer";
        this.MainViewer.Size = new System.Drawing.Size(560, 400);
        this.MainViewer.TabIndex = 22;
        // 
        // panel01
        // 
        this.panel01.Location = new System.Drawing.Point(6, 412);
        this.panel01.Name = "panel01";
        this.panel01.Size = new System.Drawing.Size(200, 60);
        this.panel01.TabIndex = 23;
        // 
        // SidePanel
        // 
        this.SidePanel.Controls.Add(this.label05);
        this.SidePanel.Controls.Add(this.richTextBox02);
        this.SidePanel.Location = new System.Drawing.Point(434, 412);
        this.SidePanel.Name = "SidePanel";
        this.SidePanel.Size = new System.Drawing.Size(272, 128);
        this.SidePanel.TabIndex = 24;
        // 
        // MainPanel
        // 
        this.MainPanel.Controls.Add(this.instrumentWidget);
        this.MainPanel.Location = new System.Drawing.Point(212, 412);
        this.MainPanel.Name = "MainPanel";
        this.MainPanel.Size = new System.Drawing.Size(216, 40);
        this.MainPanel.TabIndex = 25;
        // 
        // instrumentWidget
        // 
        this.instrumentWidget.Location = new System.Drawing.Point(6, 6);
        this.instrumentWidget.Name = "instrumentWidget";
        this.instrumentWidget.Size = new System.Drawing.Size(204, 28);
        this.instrumentWidget.TabIndex = 26;
        this.instrumentWidget.InstrumentationStream = string.Format(
            "<Instrument Size=\"204,28\">" +
            "<DigitalText Name=\"{0}\" Location=\"2,2\" Size=\"96,20\" />" +
            "<DigitalText Name=\"{1}\" Location=\"102,2\" Size=\"96,20\" />" +
            "</Instrument>",
            InstrumentName(StringLookup.Get(-1937026241)),
            InstrumentName(StringLookup.Get(-1937026284)));
        // 
        // richTextBox02
        // 
        this.richTextBox02.Location = new System.Drawing.Point(6, 32);
        this.richTextBox02.Name = "richTextBox02";
        this.richTextBox02.Size = new System.Drawing.Size(260, 90);
        this.richTextBox02.TabIndex = 27;
        // 
        // label05
        // 
        this.label05.Location = new System.Drawing.Point(6, 6);
        this.label05.Name = "label05";
        this.label05.Size = new System.Drawing.Size(110, 20);
        this.label05.TabIndex = 28;
        this.label05.Text = "Details";
        // 
        // tabPage04
        // 
        this.tabPage04.Controls.Add(this.CheckTitleLabel);
        this.tabPage04.Controls.Add(this.CheckList);
        this.tabPage04.AutoScroll = true;
        this.tabPage04.Name = "tabPage04";
        this.tabPage04.TabIndex = 29;
        this.tabPage04.Text = "tabPage04";
        // 
        // historyList
        // 
        this.historyList.Location = new System.Drawing.Point(122, 6);
        this.historyList.Name = "historyList";
        this.historyList.Size = new System.Drawing.Size(560, 220);
        this.historyList.TabIndex = 30;
        this.historyList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader02});
        this.historyList.FullRowSelect = true;
        this.historyList.HideSelection = false;
        this.historyList.MultiSelect = false;
        this.historyList.UseCompatibleStateImageBehavior = false;
        this.historyList.View = System.Windows.Forms.View.Details;
        // 
        // columnHeader02
        // 
        this.columnHeader02.Text = "Scenario";
        this.columnHeader02.Width = 140;
        // 
        // label06
        // 
        this.label06.Location = new System.Drawing.Point(6, 6);
        this.label06.Name = "label06";
        this.label06.Size = new System.Drawing.Size(110, 20);
        this.label06.TabIndex = 31;
        this.label06.Text = "Scenarios";
        // 
        // MainList
        // 
        this.MainList.Location = new System.Drawing.Point(6, 232);
        this.MainList.Name = "MainList";
        this.MainList.Size = new System.Drawing.Size(560, 220);
        this.MainList.TabIndex = 32;
        this.MainList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader03,
            this.columnHeader04,
            this.columnHeader05});
        this.MainList.FullRowSelect = true;
        this.MainList.HideSelection = false;
        this.MainList.MultiSelect = false;
        this.MainList.UseCompatibleStateImageBehavior = false;
        this.MainList.View = System.Windows.Forms.View.Details;
        this.MainList.DoubleClick += new System.EventHandler(this.OnEditButtonClicked);
        // 
        // columnHeader03
        // 
        this.columnHeader03.Text = "User name";
        this.columnHeader03.Width = 140;
        // 
        // label07
        // 
        this.label07.Location = new System.Drawing.Point(688, 6);
        this.label07.Name = "label07";
        this.label07.Size = new System.Drawing.Size(110, 20);
        this.label07.TabIndex = 33;
        this.label07.Text = "Users";
        // 
        // columnHeader04
        // 
        this.columnHeader04.Text = "Admin";
        this.columnHeader04.Width = 140;
        // 
        // button01
        // 
        this.button01.Location = new System.Drawing.Point(572, 232);
        this.button01.Name = "button01";
        this.button01.Size = new System.Drawing.Size(90, 28);
        this.button01.TabIndex = 34;
        this.button01.Text = "Add";
        this.button01.UseVisualStyleBackColor = true;
        this.button01.Click += new System.EventHandler(this.AddRecord);
        // 
        // button02
        // 
        this.button02.Location = new System.Drawing.Point(668, 232);
        this.button02.Name = "button02";
        this.button02.Size = new System.Drawing.Size(90, 28);
        this.button02.TabIndex = 35;
        this.button02.Text = "Delete";
        this.button02.UseVisualStyleBackColor = true;
        this.button02.Click += new System.EventHandler(this.DeleteSelectedRecord);
        // 
        // button03
        // 
        this.button03.Location = new System.Drawing.Point(764, 232);
        this.button03.Name = "button03";
        this.button03.Size = new System.Drawing.Size(90, 28);
        this.button03.TabIndex = 36;
        this.button03.Text = "Edit";
        this.button03.UseVisualStyleBackColor = true;
        this.button03.Click += new System.EventHandler(this.OnEditMenuClicked);
        // 
        // button04
        // 
        this.button04.Location = new System.Drawing.Point(860, 232);
        this.button04.Name = "button04";
        this.button04.Size = new System.Drawing.Size(90, 28);
        this.button04.TabIndex = 37;
        this.button04.Text = "Delete";
        this.button04.UseVisualStyleBackColor = true;
        this.button04.Click += new System.EventHandler(this.DeleteSelectedHistory);
        // 
        // columnHeader05
        // 
        this.columnHeader05.Text = "Password";
        this.columnHeader05.Width = 140;
        // 
        // openFileDialog
        // 
        this.openFileDialog.FileName = "";
        // 
        // mapViewer
        // 
        this.mapViewer.Location = new System.Drawing.Point(6, 6);
        this.mapViewer.Name = "mapViewer";
        this.mapViewer.Size = new System.Drawing.Size(560, 400);
        this.mapViewer.TabIndex = 38;
        this.mapViewer.MouseClick += new System.Windows.Forms.MouseEventHandler(this.HandleMapClick);
        this.mapViewer.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ShowTooltip);
        // 
        // button05
        // 
        this.button05.Location = new System.Drawing.Point(952, 908);
        this.button05.Name = "button05";
        this.button05.Size = new System.Drawing.Size(90, 28);
        this.button05.TabIndex = 39;
        this.button05.Text = "Reset";
        this.button05.UseVisualStyleBackColor = true;
        this.button05.Click += new System.EventHandler(this.ResetView);
        // 
        // button06
        // 
        this.button06.Location = new System.Drawing.Point(1048, 908);
        this.button06.Name = "button06";
        this.button06.Size = new System.Drawing.Size(90, 28);
        this.button06.TabIndex = 40;
        this.button06.Text = "Rewind";
        this.button06.UseVisualStyleBackColor = true;
        this.button06.Click += new System.EventHandler(this.RewindPlayback);
        // 
        // button07
        // 
        this.button07.Location = new System.Drawing.Point(6, 959);
        this.button07.Name = "button07";
        this.button07.Size = new System.Drawing.Size(90, 28);
        this.button07.TabIndex = 41;
        this.button07.Text = "Stop";
        this.button07.UseVisualStyleBackColor = true;
        this.button07.Click += new System.EventHandler(this.StopPlayback);
        // 
        // primaryWidget
        // 
        this.primaryWidget.Location = new System.Drawing.Point(6, 558);
        this.primaryWidget.Name = "primaryWidget";
        this.primaryWidget.Size = new System.Drawing.Size(604, 52);
        this.primaryWidget.TabIndex = 42;
        this.primaryWidget.InstrumentationStream =
            "<Instrument Size=\"604,52\">" +
            "<Slider Name=\"b3\" Location=\"2,2\" Size=\"96,20\" />" +
            "<Slider Name=\"b4\" Location=\"102,2\" Size=\"96,20\" />" +
            "<Slider Name=\"b5\" Location=\"202,2\" Size=\"96,20\" />" +
            "<Slider Name=\"b6\" Location=\"302,2\" Size=\"96,20\" />" +
            "<Label Name=\"LImageCoaster\" Location=\"402,2\" Size=\"96,20\" />" +
            "<Label Name=\"LImageGaugeCoaster\" Location=\"502,2\" Size=\"96,20\" />" +
            "<Label Name=\"LImageNumberLineCoaster\" Location=\"2,26\" Size=\"96,20\" />" +
            "</Instrument>";
        // 
        // button08
        // 
        this.button08.Location = new System.Drawing.Point(102, 959);
        this.button08.Name = "button08";
        this.button08.Size = new System.Drawing.Size(90, 28);
        this.button08.TabIndex = 43;
        this.button08.Text = "Map";
        this.button08.UseVisualStyleBackColor = true;
        this.button08.Click += new System.EventHandler(this.OnShowViewerClicked);
        // 
        // button09
        // 
        this.button09.Location = new System.Drawing.Point(198, 959);
        this.button09.Name = "button09";
        this.button09.Size = new System.Drawing.Size(90, 28);
        this.button09.TabIndex = 44;
        this.button09.Text = "Play";
        this.button09.UseVisualStyleBackColor = true;
        this.button09.Click += new System.EventHandler(this.OnShowSamplesClicked);
        // 
        // progressBar
        // 
        this.progressBar.Location = new System.Drawing.Point(6, 908);
        this.progressBar.Name = "progressBar";
        this.progressBar.Size = new System.Drawing.Size(400, 45);
        this.progressBar.TabIndex = 45;
        this.progressBar.Minimum = 1;
        this.progressBar.Value = 1;
        this.progressBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnProgressMouseUp);
        this.progressBar.ValueChanged += new System.EventHandler(this.UpdateZoomLabel);
        // 
        // playTimer
        // 
        this.playTimer.Interval = 1000;
        this.playTimer.Tick += new System.EventHandler(this.OnPlayTick);
        // 
        // button10
        // 
        this.button10.Location = new System.Drawing.Point(294, 959);
        this.button10.Name = "button10";
        this.button10.Size = new System.Drawing.Size(90, 28);
        this.button10.TabIndex = 46;
        this.button10.Text = "Info";
        this.button10.UseVisualStyleBackColor = true;
        this.button10.Click += new System.EventHandler(this.OpenOptionsDialog);
        // 
        // panel04
        // 
        this.panel04.Controls.Add(this.label08);
        this.panel04.Controls.Add(this.StatusLabel3);
        this.panel04.Location = new System.Drawing.Point(6, 842);
        this.panel04.Name = "panel04";
        this.panel04.Size = new System.Drawing.Size(238, 32);
        this.panel04.TabIndex = 47;
        // 
        // label08
        // 
        this.label08.Location = new System.Drawing.Point(6, 6);
        this.label08.Name = "label08";
        this.label08.Size = new System.Drawing.Size(110, 20);
        this.label08.TabIndex = 48;
        this.label08.Text = "Progress";
        // 
        // StatusLabel3
        // 
        this.StatusLabel3.Location = new System.Drawing.Point(122, 6);
        this.StatusLabel3.Name = "StatusLabel3";
        this.StatusLabel3.Size = new System.Drawing.Size(110, 20);
        this.StatusLabel3.TabIndex = 49;
        this.StatusLabel3.Text = "";
        // 
        // StatusBarLabel
        // 
        this.StatusBarLabel.Name = "StatusBarLabel";
        this.StatusBarLabel.Spring = true;
        // 
        // button11
        // 
        this.button11.Location = new System.Drawing.Point(390, 959);
        this.button11.Name = "button11";
        this.button11.Size = new System.Drawing.Size(90, 28);
        this.button11.TabIndex = 50;
        this.button11.Text = "Select";
        this.button11.UseVisualStyleBackColor = true;
        this.button11.Click += new System.EventHandler(this.SetIdentifyMode);
        // 
        // button12
        // 
        this.button12.Location = new System.Drawing.Point(486, 959);
        this.button12.Name = "button12";
        this.button12.Size = new System.Drawing.Size(90, 28);
        this.button12.TabIndex = 51;
        this.button12.Text = "Drag";
        this.button12.UseVisualStyleBackColor = true;
        this.button12.Click += new System.EventHandler(this.SetZoomInMode);
        // 
        // tabPage05
        // 
        this.tabPage05.Controls.Add(this.label06);
        this.tabPage05.Controls.Add(this.historyList);
        this.tabPage05.Controls.Add(this.button04);
        this.tabPage05.Controls.Add(this.button13);
        this.tabPage05.Controls.Add(this.button14);
        this.tabPage05.Controls.Add(this.button15);
        this.tabPage05.Controls.Add(this.button16);
        this.tabPage05.Controls.Add(this.button17);
        this.tabPage05.AutoScroll = true;
        this.tabPage05.Name = "tabPage05";
        this.tabPage05.TabIndex = 52;
        this.tabPage05.Text = "tabPage05";
        // 
        // button13
        // 
        this.button13.Location = new System.Drawing.Point(688, 6);
        this.button13.Name = "button13";
        this.button13.Size = new System.Drawing.Size(90, 28);
        this.button13.TabIndex = 53;
        this.button13.Text = "Import";
        this.button13.UseVisualStyleBackColor = true;
        this.button13.Click += new System.EventHandler(this.ImportFile);
        // 
        // button14
        // 
        this.button14.Location = new System.Drawing.Point(784, 6);
        this.button14.Name = "button14";
        this.button14.Size = new System.Drawing.Size(90, 28);
        this.button14.TabIndex = 54;
        this.button14.Text = "Settings";
        this.button14.UseVisualStyleBackColor = true;
        this.button14.Click += new System.EventHandler(this.OpenSettingsDialog);
        // 
        // HistoryList
        // 
        this.HistoryList.Location = new System.Drawing.Point(122, 6);
        this.HistoryList.Name = "HistoryList";
        this.HistoryList.Size = new System.Drawing.Size(560, 220);
        this.HistoryList.TabIndex = 55;
        this.HistoryList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader06,
            this.columnHeader07,
            this.columnHeader08,
            this.columnHeader09});
        this.HistoryList.FullRowSelect = true;
        this.HistoryList.HideSelection = false;
        this.HistoryList.MultiSelect = false;
        this.HistoryList.UseCompatibleStateImageBehavior = false;
        this.HistoryList.View = System.Windows.Forms.View.Details;
        this.HistoryList.OwnerDraw = true;
        this.HistoryList.SelectedIndexChanged += new System.EventHandler(this.OnItemSelected2);
        this.HistoryList.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.DrawListItem);
        this.HistoryList.DrawSubItem += new System.Windows.Forms.DrawListViewSubItemEventHandler(this.DrawListSubItem);
        // 
        // columnHeader06
        // 
        this.columnHeader06.Text = "Scenario";
        this.columnHeader06.Width = 140;
        // 
        // columnHeader07
        // 
        this.columnHeader07.Text = "Started";
        this.columnHeader07.Width = 140;
        // 
        // SelectedTitleLabel
        // 
        this.SelectedTitleLabel.Location = new System.Drawing.Point(6, 6);
        this.SelectedTitleLabel.Name = "SelectedTitleLabel";
        this.SelectedTitleLabel.Size = new System.Drawing.Size(110, 20);
        this.SelectedTitleLabel.TabIndex = 56;
        this.SelectedTitleLabel.Text = "";
        // 
        // columnHeader08
        // 
        this.columnHeader08.Text = "Result";
        this.columnHeader08.Width = 140;
        // 
        // button15
        // 
        this.button15.Location = new System.Drawing.Point(880, 6);
        this.button15.Name = "button15";
        this.button15.Size = new System.Drawing.Size(90, 28);
        this.button15.TabIndex = 57;
        this.button15.Text = "Home";
        this.button15.UseVisualStyleBackColor = true;
        this.button15.Click += new System.EventHandler(this.NavigateToHome);
        // 
        // button16
        // 
        this.button16.Location = new System.Drawing.Point(976, 6);
        this.button16.Name = "button16";
        this.button16.Size = new System.Drawing.Size(90, 28);
        this.button16.TabIndex = 58;
        this.button16.Text = "";
        this.button16.Visible = false;
        this.button16.UseVisualStyleBackColor = true;
        // 
        // columnHeader09
        // 
        this.columnHeader09.Text = "Status";
        this.columnHeader09.Width = 140;
        // 
        // button17
        // 
        this.button17.Location = new System.Drawing.Point(1072, 6);
        this.button17.Name = "button17";
        this.button17.Size = new System.Drawing.Size(90, 28);
        this.button17.TabIndex = 59;
        this.button17.Text = "Position";
        this.button17.UseVisualStyleBackColor = true;
        this.button17.Click += new System.EventHandler(this.InitializeView);
        // 
        // tabPage06
        // 
        this.tabPage06.Controls.Add(this.SelectedTitleLabel);
        this.tabPage06.Controls.Add(this.HistoryList);
        this.tabPage06.Controls.Add(this.button18);
        this.tabPage06.Controls.Add(this.button19);
        this.tabPage06.Controls.Add(this.button20);
        this.tabPage06.Controls.Add(this.button21);
        this.tabPage06.AutoScroll = true;
        this.tabPage06.Name = "tabPage06";
        this.tabPage06.TabIndex = 60;
        this.tabPage06.Text = "tabPage06";
        // 
        // CheckList
        // 
        this.CheckList.Location = new System.Drawing.Point(122, 6);
        this.CheckList.Name = "CheckList";
        this.CheckList.Size = new System.Drawing.Size(560, 220);
        this.CheckList.TabIndex = 61;
        this.CheckList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader10,
            this.columnHeader17});
        this.CheckList.FullRowSelect = true;
        this.CheckList.HideSelection = false;
        this.CheckList.MultiSelect = false;
        this.CheckList.UseCompatibleStateImageBehavior = false;
        this.CheckList.View = System.Windows.Forms.View.Details;
        this.CheckList.CheckBoxes = true;
        // 
        // columnHeader10
        // 
        this.columnHeader10.Text = "Scenario";
        this.columnHeader10.Width = 140;
        // 
        // CheckTitleLabel
        // 
        this.CheckTitleLabel.Location = new System.Drawing.Point(6, 6);
        this.CheckTitleLabel.Name = "CheckTitleLabel";
        this.CheckTitleLabel.Size = new System.Drawing.Size(110, 20);
        this.CheckTitleLabel.TabIndex = 62;
        this.CheckTitleLabel.Text = "Scenarios";
        // 
        // button18
        // 
        this.button18.Location = new System.Drawing.Point(688, 6);
        this.button18.Name = "button18";
        this.button18.Size = new System.Drawing.Size(90, 28);
        this.button18.TabIndex = 63;
        this.button18.Text = "Home";
        this.button18.UseVisualStyleBackColor = true;
        this.button18.Click += new System.EventHandler(this.NavigateToHomeFromMenu);
        // 
        // button19
        // 
        this.button19.Location = new System.Drawing.Point(784, 6);
        this.button19.Name = "button19";
        this.button19.Size = new System.Drawing.Size(90, 28);
        this.button19.TabIndex = 64;
        this.button19.Text = "";
        this.button19.Visible = false;
        this.button19.UseVisualStyleBackColor = true;
        // 
        // button20
        // 
        this.button20.Location = new System.Drawing.Point(880, 6);
        this.button20.Name = "button20";
        this.button20.Size = new System.Drawing.Size(90, 28);
        this.button20.TabIndex = 65;
        this.button20.Text = "";
        this.button20.Visible = false;
        this.button20.UseVisualStyleBackColor = true;
        // 
        // button21
        // 
        this.button21.Location = new System.Drawing.Point(976, 6);
        this.button21.Name = "button21";
        this.button21.Size = new System.Drawing.Size(90, 28);
        this.button21.TabIndex = 66;
        this.button21.Text = "";
        this.button21.Visible = false;
        this.button21.UseVisualStyleBackColor = true;
        // 
        // tabPage07
        // 
        this.tabPage07.Controls.Add(this.DetailsTitleLabel);
        this.tabPage07.Controls.Add(this.DetailsList);
        this.tabPage07.Controls.Add(this.label07);
        this.tabPage07.Controls.Add(this.MainList);
        this.tabPage07.Controls.Add(this.button01);
        this.tabPage07.Controls.Add(this.button02);
        this.tabPage07.Controls.Add(this.button03);
        this.tabPage07.AutoScroll = true;
        this.tabPage07.Name = "tabPage07";
        this.tabPage07.TabIndex = 67;
        this.tabPage07.Text = "tabPage07";
        // 
        // DetailsList
        // 
        this.DetailsList.Location = new System.Drawing.Point(122, 6);
        this.DetailsList.Name = "DetailsList";
        this.DetailsList.Size = new System.Drawing.Size(560, 220);
        this.DetailsList.TabIndex = 68;
        this.DetailsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14,
            this.columnHeader15,
            this.columnHeader16});
        this.DetailsList.FullRowSelect = true;
        this.DetailsList.HideSelection = false;
        this.DetailsList.MultiSelect = false;
        this.DetailsList.UseCompatibleStateImageBehavior = false;
        this.DetailsList.View = System.Windows.Forms.View.Details;
        // 
        // columnHeader11
        // 
        this.columnHeader11.Text = "";
        this.columnHeader11.Width = 140;
        // 
        // columnHeader12
        // 
        this.columnHeader12.Text = "";
        this.columnHeader12.Width = 140;
        // 
        // columnHeader13
        // 
        this.columnHeader13.Text = "";
        this.columnHeader13.Width = 140;
        // 
        // columnHeader14
        // 
        this.columnHeader14.Text = "";
        this.columnHeader14.Width = 140;
        // 
        // columnHeader15
        // 
        this.columnHeader15.Text = "";
        this.columnHeader15.Width = 140;
        // 
        // DetailsTitleLabel
        // 
        this.DetailsTitleLabel.Location = new System.Drawing.Point(6, 6);
        this.DetailsTitleLabel.Name = "DetailsTitleLabel";
        this.DetailsTitleLabel.Size = new System.Drawing.Size(110, 20);
        this.DetailsTitleLabel.TabIndex = 69;
        this.DetailsTitleLabel.Text = "";
        // 
        // columnHeader16
        // 
        this.columnHeader16.Text = "";
        this.columnHeader16.Width = 140;
        // 
        // titleLabel
        // 
        this.titleLabel.Location = new System.Drawing.Point(250, 842);
        this.titleLabel.Name = "titleLabel";
        this.titleLabel.Size = new System.Drawing.Size(110, 20);
        this.titleLabel.TabIndex = 70;
        this.titleLabel.Text = "";
        // 
        // statusLabel
        // 
        this.statusLabel.Location = new System.Drawing.Point(366, 842);
        this.statusLabel.Name = "statusLabel";
        this.statusLabel.Size = new System.Drawing.Size(110, 20);
        this.statusLabel.TabIndex = 71;
        this.statusLabel.Text = "";
        // 
        // button22
        // 
        this.button22.Location = new System.Drawing.Point(760, 908);
        this.button22.Name = "button22";
        this.button22.Size = new System.Drawing.Size(90, 28);
        this.button22.TabIndex = 72;
        this.button22.Text = "Slower";
        this.button22.UseVisualStyleBackColor = true;
        this.button22.Click += new System.EventHandler(this.AdvanceStep);
        // 
        // backButton
        // 
        this.backButton.Location = new System.Drawing.Point(856, 908);
        this.backButton.Name = "backButton";
        this.backButton.Size = new System.Drawing.Size(90, 28);
        this.backButton.TabIndex = 73;
        this.backButton.Text = "Faster";
        this.backButton.UseVisualStyleBackColor = true;
        this.backButton.Click += new System.EventHandler(this.AdvanceSpeedOnClick);
        // 
        // label15
        // 
        this.label15.Location = new System.Drawing.Point(644, 908);
        this.label15.Name = "label15";
        this.label15.Size = new System.Drawing.Size(110, 20);
        this.label15.TabIndex = 74;
        this.label15.Text = "1x";
        this.label15.TextChanged += new System.EventHandler(this.SetIntervalFromSpeedLabel);
        // 
        // InfoLabel
        // 
        this.InfoLabel.Location = new System.Drawing.Point(598, 842);
        this.InfoLabel.Name = "InfoLabel";
        this.InfoLabel.Size = new System.Drawing.Size(110, 20);
        this.InfoLabel.TabIndex = 75;
        this.InfoLabel.Text = "";
        // 
        // TitleLabel
        // 
        this.TitleLabel.Location = new System.Drawing.Point(482, 842);
        this.TitleLabel.Name = "TitleLabel";
        this.TitleLabel.Size = new System.Drawing.Size(110, 20);
        this.TitleLabel.TabIndex = 76;
        this.TitleLabel.Text = "";
        // 
        // button24
        // 
        this.button24.Location = new System.Drawing.Point(318, 278);
        this.button24.Name = "button24";
        this.button24.Size = new System.Drawing.Size(90, 28);
        this.button24.TabIndex = 77;
        this.button24.Text = "";
        this.button24.UseVisualStyleBackColor = true;
        // 
        // columnHeader17
        // 
        this.columnHeader17.Text = "";
        this.columnHeader17.Width = 140;
        // 
        // button25
        // 
        this.button25.Location = new System.Drawing.Point(582, 959);
        this.button25.Name = "button25";
        this.button25.Size = new System.Drawing.Size(90, 28);
        this.button25.TabIndex = 78;
        this.button25.Text = "Gauges";
        this.button25.UseVisualStyleBackColor = true;
        this.button25.ImageList = this.imageList01;
        this.button25.ImageIndex = 0;
        this.button25.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.button25.Click += new System.EventHandler(this.ToggleWidgetView);
        // 
        // imageList01
        // 
        this.imageList01.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
        this.imageList01.ImageSize = new System.Drawing.Size(16, 16);
        this.imageList01.TransparentColor = System.Drawing.Color.Transparent;
        this.imageList01.Images.Add(new System.Drawing.Bitmap(16, 16));
        this.imageList01.Images.Add(new System.Drawing.Bitmap(16, 16));
        // 
        // secondaryWidget
        // 
        this.secondaryWidget.Location = new System.Drawing.Point(6, 558);
        this.secondaryWidget.Name = "secondaryWidget";
        this.secondaryWidget.Size = new System.Drawing.Size(604, 124);
        this.secondaryWidget.TabIndex = 79;
        this.secondaryWidget.InstrumentationStream =
            "<Instrument Size=\"604,124\">" +
            "<Slider Name=\"b0\" Location=\"2,2\" Size=\"96,20\" />" +
            "<Slider Name=\"b1\" Location=\"102,2\" Size=\"96,20\" />" +
            "<Slider Name=\"b2\" Location=\"202,2\" Size=\"96,20\" />" +
            "<Slider Name=\"b3\" Location=\"302,2\" Size=\"96,20\" />" +
            "<Slider Name=\"b4\" Location=\"402,2\" Size=\"96,20\" />" +
            "<Slider Name=\"b5\" Location=\"502,2\" Size=\"96,20\" />" +
            "<Slider Name=\"b6\" Location=\"2,26\" Size=\"96,20\" />" +
            "<Slider Name=\"b7\" Location=\"102,26\" Size=\"96,20\" />" +
            "<Slider Name=\"b8\" Location=\"202,26\" Size=\"96,20\" />" +
            "<Slider Name=\"b9\" Location=\"302,26\" Size=\"96,20\" />" +
            "<Slider Name=\"bG\" Location=\"402,26\" Size=\"96,20\" />" +
            "<Slider Name=\"bI\" Location=\"502,26\" Size=\"96,20\" />" +
            "<Slider Name=\"bS\" Location=\"2,50\" Size=\"96,20\" />" +
            "<Slider Name=\"bU\" Location=\"102,50\" Size=\"96,20\" />" +
            "<Slider Name=\"bV\" Location=\"202,50\" Size=\"96,20\" />" +
            "<Slider Name=\"bW\" Location=\"302,50\" Size=\"96,20\" />" +
            "<Slider Name=\"bY\" Location=\"402,50\" Size=\"96,20\" />" +
            "<Slider Name=\"bZ\" Location=\"502,50\" Size=\"96,20\" />" +
            "<Slider Name=\"bh\" Location=\"2,74\" Size=\"96,20\" />" +
            "<Slider Name=\"ca\" Location=\"102,74\" Size=\"96,20\" />" +
            "<Slider Name=\"cb\" Location=\"202,74\" Size=\"96,20\" />" +
            "<Slider Name=\"cc\" Location=\"302,74\" Size=\"96,20\" />" +
            "<Label Name=\"LImageCoasterAlarm\" Location=\"402,74\" Size=\"96,20\" />" +
            "<Label Name=\"LImageLineIgnored\" Location=\"502,74\" Size=\"96,20\" />" +
            "<Label Name=\"LImageRailwayAspect\" Location=\"2,98\" Size=\"96,20\" />" +
            "<Label Name=\"LImageRailwayAspectAlarm\" Location=\"102,98\" Size=\"96,20\" />" +
            "<Label Name=\"LImageRailwayCoaster\" Location=\"202,98\" Size=\"96,20\" />" +
            "<Label Name=\"LImageRailwayZoneWrong\" Location=\"302,98\" Size=\"96,20\" />" +
            "<Label Name=\"LImageTextCoaster\" Location=\"402,98\" Size=\"96,20\" />" +
            "</Instrument>";
        this.secondaryWidget.Visible = false;
        // 
        // button26
        // 
        this.button26.Location = new System.Drawing.Point(678, 959);
        this.button26.Name = "button26";
        this.button26.Size = new System.Drawing.Size(90, 28);
        this.button26.TabIndex = 80;
        this.button26.Text = "Graphs";
        this.button26.UseVisualStyleBackColor = true;
        this.button26.Click += new System.EventHandler(this.OnInfoClick);
        // 
        // button27
        // 
        this.button27.Location = new System.Drawing.Point(774, 959);
        this.button27.Name = "button27";
        this.button27.Size = new System.Drawing.Size(90, 28);
        this.button27.TabIndex = 81;
        this.button27.Text = "Zoom";
        this.button27.UseVisualStyleBackColor = true;
        this.button27.Click += new System.EventHandler(this.SetPanMode);
        // 
        // button28
        // 
        this.button28.Location = new System.Drawing.Point(870, 959);
        this.button28.Name = "button28";
        this.button28.Size = new System.Drawing.Size(90, 28);
        this.button28.TabIndex = 82;
        this.button28.Text = "";
        this.button28.Visible = false;
        this.button28.UseVisualStyleBackColor = true;
        // 
        // button29
        // 
        this.button29.Location = new System.Drawing.Point(966, 959);
        this.button29.Name = "button29";
        this.button29.Size = new System.Drawing.Size(90, 28);
        this.button29.TabIndex = 83;
        this.button29.Text = "";
        this.button29.Visible = false;
        this.button29.UseVisualStyleBackColor = true;
        // 
        // infoPanel
        // 
        this.infoPanel.Controls.Add(this.label18);
        this.infoPanel.Controls.Add(this.descriptionBox);
        this.infoPanel.Controls.Add(this.label19);
        this.infoPanel.Controls.Add(this.remarksBox);
        this.infoPanel.Controls.Add(this.label20);
        this.infoPanel.Controls.Add(this.locationBox);
        this.infoPanel.Controls.Add(this.label21);
        this.infoPanel.Controls.Add(this.codeBox);
        this.infoPanel.Controls.Add(this.label22);
        this.infoPanel.Controls.Add(this.label23);
        this.infoPanel.Controls.Add(this.label24);
        this.infoPanel.Location = new System.Drawing.Point(572, 6);
        this.infoPanel.Name = "infoPanel";
        this.infoPanel.Size = new System.Drawing.Size(272, 546);
        this.infoPanel.TabIndex = 84;
        this.infoPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.infoPanel.Click += new System.EventHandler(this.OnFocusPanelClicked);
        // 
        // label18
        // 
        this.label18.Location = new System.Drawing.Point(6, 6);
        this.label18.Name = "label18";
        this.label18.Size = new System.Drawing.Size(110, 20);
        this.label18.TabIndex = 85;
        this.label18.Text = "Details";
        // 
        // label19
        // 
        this.label19.Location = new System.Drawing.Point(6, 128);
        this.label19.Name = "label19";
        this.label19.Size = new System.Drawing.Size(110, 20);
        this.label19.TabIndex = 86;
        this.label19.Text = "Event";
        // 
        // label20
        // 
        this.label20.Location = new System.Drawing.Point(6, 250);
        this.label20.Name = "label20";
        this.label20.Size = new System.Drawing.Size(110, 20);
        this.label20.TabIndex = 87;
        this.label20.Text = "";
        // 
        // label21
        // 
        this.label21.Location = new System.Drawing.Point(6, 372);
        this.label21.Name = "label21";
        this.label21.Size = new System.Drawing.Size(110, 20);
        this.label21.TabIndex = 88;
        this.label21.Text = "";
        // 
        // label22
        // 
        this.label22.Location = new System.Drawing.Point(6, 494);
        this.label22.Name = "label22";
        this.label22.Size = new System.Drawing.Size(110, 20);
        this.label22.TabIndex = 89;
        this.label22.Text = "";
        // 
        // label23
        // 
        this.label23.Location = new System.Drawing.Point(122, 494);
        this.label23.Name = "label23";
        this.label23.Size = new System.Drawing.Size(110, 20);
        this.label23.TabIndex = 90;
        this.label23.Text = "";
        // 
        // descriptionBox
        // 
        this.descriptionBox.Location = new System.Drawing.Point(6, 32);
        this.descriptionBox.Name = "descriptionBox";
        this.descriptionBox.Size = new System.Drawing.Size(260, 90);
        this.descriptionBox.TabIndex = 91;
        // 
        // remarksBox
        // 
        this.remarksBox.Location = new System.Drawing.Point(6, 154);
        this.remarksBox.Name = "remarksBox";
        this.remarksBox.Size = new System.Drawing.Size(260, 90);
        this.remarksBox.TabIndex = 92;
        // 
        // locationBox
        // 
        this.locationBox.Location = new System.Drawing.Point(6, 276);
        this.locationBox.Name = "locationBox";
        this.locationBox.Size = new System.Drawing.Size(260, 90);
        this.locationBox.TabIndex = 93;
        // 
        // codeBox
        // 
        this.codeBox.Location = new System.Drawing.Point(6, 398);
        this.codeBox.Name = "codeBox";
        this.codeBox.Size = new System.Drawing.Size(260, 90);
        this.codeBox.TabIndex = 94;
        // 
        // label24
        // 
        this.label24.Location = new System.Drawing.Point(6, 520);
        this.label24.Name = "label24";
        this.label24.Size = new System.Drawing.Size(110, 20);
        this.label24.TabIndex = 95;
        this.label24.Text = "";
        // 
        // richTextBox07
        // 
        this.richTextBox07.Location = new System.Drawing.Point(6, 993);
        this.richTextBox07.Name = "richTextBox07";
        this.richTextBox07.Size = new System.Drawing.Size(260, 90);
        this.richTextBox07.TabIndex = 96;
        // 
        // refreshTimer2
        // 
        this.refreshTimer2.Interval = 125;
        this.refreshTimer2.Tick += new System.EventHandler(this.AnimateFadeSliders);
        // 
        // tabPage08
        // 
        this.tabPage08.AutoScroll = true;
        this.tabPage08.Name = "tabPage08";
        this.tabPage08.TabIndex = 97;
        this.tabPage08.Text = "tabPage08";
        // 
        // LegendWidget
        // 
        this.LegendWidget.Dock = System.Windows.Forms.DockStyle.Top;
        this.LegendWidget.Name = "LegendWidget";
        this.LegendWidget.Size = new System.Drawing.Size(604, 28);
        this.LegendWidget.TabIndex = 98;
        this.LegendWidget.InstrumentationStream = string.Format(
            "<Instrument Size=\"604,28\">" +
            "<Label Name=\"{0}\" Location=\"2,2\" Size=\"96,20\" Text=\"Home\" />" +
            "<Label Name=\"{1}\" Location=\"102,2\" Size=\"96,20\" Text=\"Flight log\" />" +
            "<Label Name=\"{2}\" Location=\"202,2\" Size=\"96,20\" Text=\"History\" />" +
            "<Label Name=\"{3}\" Location=\"302,2\" Size=\"96,20\" Text=\"Exercise files\" />" +
            "<Label Name=\"{4}\" Location=\"402,2\" Size=\"96,20\" Text=\"Exit\" />" +
            "<Label Name=\"{5}\" Location=\"502,2\" Size=\"96,20\" Text=\"Exercises\" />" +
            "</Instrument>",
            InstrumentName(StringLookup.Get(-1937014943)),
            InstrumentName(StringLookup.Get(-1937015025)),
            InstrumentName(StringLookup.Get(-1937015051)),
            InstrumentName(StringLookup.Get(-1937015125)),
            InstrumentName(StringLookup.Get(-1937015579)),
            InstrumentName(StringLookup.Get(-1937015755)));
        this.LegendWidget.MouseClick += new System.Windows.Forms.MouseEventHandler(this.HandleMainMenuClick);
        // 
        // OverviewWidget
        // 
        this.OverviewWidget.Dock = System.Windows.Forms.DockStyle.Top;
        this.OverviewWidget.Name = "OverviewWidget";
        this.OverviewWidget.Size = new System.Drawing.Size(604, 52);
        this.OverviewWidget.TabIndex = 99;
        this.OverviewWidget.InstrumentationStream = string.Format(
            "<Instrument Size=\"604,52\">" +
            "<Label Name=\"{0}\" Location=\"2,2\" Size=\"96,20\" Text=\"Failures\" />" +
            "<Label Name=\"{1}\" Location=\"102,2\" Size=\"96,20\" Text=\"Map\" />" +
            "<Label Name=\"{2}\" Location=\"202,2\" Size=\"96,20\" Text=\"Stage\" />" +
            "<Label Name=\"{3}\" Location=\"302,2\" Size=\"96,20\" Text=\"Events\" />" +
            "<Label Name=\"{4}\" Location=\"402,2\" Size=\"96,20\" Text=\"Flight log\" />" +
            "<Label Name=\"{5}\" Location=\"502,2\" Size=\"96,20\" Text=\"Exit\" />" +
            "<Label Name=\"{6}\" Location=\"2,26\" Size=\"96,20\" Text=\"Exercises\" />" +
            "</Instrument>",
            InstrumentName(StringLookup.Get(-1937014789)),
            InstrumentName(StringLookup.Get(-1937014867)),
            InstrumentName(StringLookup.Get(-1937014893)),
            InstrumentName(StringLookup.Get(-1937014947)),
            InstrumentName(StringLookup.Get(-1937015025)),
            InstrumentName(StringLookup.Get(-1937015579)),
            InstrumentName(StringLookup.Get(-1937015755)));
        this.OverviewWidget.MouseClick += new System.Windows.Forms.MouseEventHandler(this.HandleToolbarClick);
        // 
        // tabPage09
        // 
        this.tabPage09.Controls.Add(this.label25);
        this.tabPage09.Controls.Add(this.SecondaryWidget);
        this.tabPage09.Controls.Add(this.mainWidget);
        this.tabPage09.Controls.Add(this.button30);
        this.tabPage09.Controls.Add(this.button31);
        this.tabPage09.Controls.Add(this.button32);
        this.tabPage09.Controls.Add(this.button81);
        this.tabPage09.AutoScroll = true;
        this.tabPage09.Name = "tabPage09";
        this.tabPage09.TabIndex = 100;
        this.tabPage09.Text = "tabPage09";
        // 
        // tabPage10
        // 
        this.tabPage10.Controls.Add(this.detailWidgetA);
        this.tabPage10.Controls.Add(this.detailWidgetB);
        this.tabPage10.Controls.Add(this.button77);
        this.tabPage10.Controls.Add(this.leftScaleWidget);
        this.tabPage10.Controls.Add(this.infoLabel);
        this.tabPage10.Controls.Add(this.fourthViewer);
        this.tabPage10.Controls.Add(this.button35);
        this.tabPage10.Controls.Add(this.button36);
        this.tabPage10.Controls.Add(this.label29);
        this.tabPage10.Controls.Add(this.label60);
        this.tabPage10.Controls.Add(this.button143);
        this.tabPage10.Controls.Add(this.label61);
        this.tabPage10.Controls.Add(this.button145);
        this.tabPage10.Controls.Add(this.stepLabel);
        this.tabPage10.Controls.Add(this.dec);
        this.tabPage10.AutoScroll = true;
        this.tabPage10.Name = "tabPage10";
        this.tabPage10.TabIndex = 101;
        this.tabPage10.Text = "tabPage10";
        // 
        // tabPage11
        // 
        this.tabPage11.Controls.Add(this.HeaderWidget);
        this.tabPage11.Controls.Add(this.DetailWidget);
        this.tabPage11.Controls.Add(this.button83);
        this.tabPage11.AutoScroll = true;
        this.tabPage11.Name = "tabPage11";
        this.tabPage11.TabIndex = 102;
        this.tabPage11.Text = "tabPage11";
        // 
        // label25
        // 
        this.label25.Location = new System.Drawing.Point(6, 6);
        this.label25.Name = "label25";
        this.label25.Size = new System.Drawing.Size(110, 20);
        this.label25.TabIndex = 103;
        this.label25.Text = "";
        // 
        // label26
        // 
        this.label26.Location = new System.Drawing.Point(212, 6);
        this.label26.Name = "label26";
        this.label26.Size = new System.Drawing.Size(110, 20);
        this.label26.TabIndex = 104;
        this.label26.Text = "";
        // 
        // button30
        // 
        this.button30.Location = new System.Drawing.Point(616, 112);
        this.button30.Name = "button30";
        this.button30.Size = new System.Drawing.Size(90, 28);
        this.button30.TabIndex = 105;
        this.button30.Text = "";
        this.button30.Visible = false;
        this.button30.UseVisualStyleBackColor = true;
        // 
        // mainWidget
        // 
        this.mainWidget.Location = new System.Drawing.Point(6, 112);
        this.mainWidget.Name = "mainWidget";
        this.mainWidget.Size = new System.Drawing.Size(604, 484);
        this.mainWidget.TabIndex = 106;
        this.mainWidget.InstrumentationStream = string.Format(
            "<Instrument Size=\"604,484\">" +
            "<Group Name=\"{0}\" Location=\"2,2\" Size=\"96,20\" />" +
            "<Label Name=\"{1}\" Location=\"102,2\" Size=\"96,20\" />" +
            "<Label Name=\"{2}\" Location=\"202,2\" Size=\"96,20\" />" +
            "<Label Name=\"{3}\" Location=\"302,2\" Size=\"96,20\" />" +
            "<Label Name=\"{4}\" Location=\"402,2\" Size=\"96,20\" />" +
            "<Label Name=\"{5}\" Location=\"502,2\" Size=\"96,20\" />" +
            "<Label Name=\"{6}\" Location=\"2,26\" Size=\"96,20\" />" +
            "<Label Name=\"{7}\" Location=\"102,26\" Size=\"96,20\" />" +
            "<Label Name=\"{8}\" Location=\"202,26\" Size=\"96,20\" />" +
            "<Label Name=\"{9}\" Location=\"302,26\" Size=\"96,20\" />" +
            "<Label Name=\"{10}\" Location=\"402,26\" Size=\"96,20\" />" +
            "<Label Name=\"{11}\" Location=\"502,26\" Size=\"96,20\" />" +
            "<Label Name=\"{12}\" Location=\"2,50\" Size=\"96,20\" />" +
            "<Label Name=\"{13}\" Location=\"102,50\" Size=\"96,20\" />" +
            "<Label Name=\"{14}\" Location=\"202,50\" Size=\"96,20\" />" +
            "<Label Name=\"{15}\" Location=\"302,50\" Size=\"96,20\" />" +
            "<Label Name=\"{16}\" Location=\"402,50\" Size=\"96,20\" />" +
            "<Label Name=\"{17}\" Location=\"502,50\" Size=\"96,20\" />" +
            "<Label Name=\"{18}\" Location=\"2,74\" Size=\"96,20\" />" +
            "<Label Name=\"{19}\" Location=\"102,74\" Size=\"96,20\" />" +
            "<Label Name=\"{20}\" Location=\"202,74\" Size=\"96,20\" />" +
            "<Label Name=\"{21}\" Location=\"302,74\" Size=\"96,20\" />" +
            "<Label Name=\"{22}\" Location=\"402,74\" Size=\"96,20\" />" +
            "<Label Name=\"{23}\" Location=\"502,74\" Size=\"96,20\" />" +
            "<Label Name=\"{24}\" Location=\"2,98\" Size=\"96,20\" />" +
            "<Label Name=\"{25}\" Location=\"102,98\" Size=\"96,20\" />" +
            "<Label Name=\"{26}\" Location=\"202,98\" Size=\"96,20\" />" +
            "<Label Name=\"{27}\" Location=\"302,98\" Size=\"96,20\" />" +
            "<Label Name=\"{28}\" Location=\"402,98\" Size=\"96,20\" />" +
            "<Label Name=\"{29}\" Location=\"502,98\" Size=\"96,20\" />" +
            "<Label Name=\"{30}\" Location=\"2,122\" Size=\"96,20\" />" +
            "<Label Name=\"{31}\" Location=\"102,122\" Size=\"96,20\" />" +
            "<Label Name=\"{32}\" Location=\"202,122\" Size=\"96,20\" />" +
            "<Label Name=\"{33}\" Location=\"302,122\" Size=\"96,20\" />" +
            "<Label Name=\"{34}\" Location=\"402,122\" Size=\"96,20\" />" +
            "<Label Name=\"{35}\" Location=\"502,122\" Size=\"96,20\" />" +
            "<Label Name=\"{36}\" Location=\"2,146\" Size=\"96,20\" />" +
            "<Label Name=\"{37}\" Location=\"102,146\" Size=\"96,20\" />" +
            "<Label Name=\"{38}\" Location=\"202,146\" Size=\"96,20\" />" +
            "<Label Name=\"{39}\" Location=\"302,146\" Size=\"96,20\" />" +
            "<Label Name=\"{40}\" Location=\"402,146\" Size=\"96,20\" />" +
            "<Label Name=\"{41}\" Location=\"502,146\" Size=\"96,20\" />" +
            "<Label Name=\"{42}\" Location=\"2,170\" Size=\"96,20\" />" +
            "<Label Name=\"{43}\" Location=\"102,170\" Size=\"96,20\" />" +
            "<Label Name=\"{44}\" Location=\"202,170\" Size=\"96,20\" />" +
            "<Label Name=\"{45}\" Location=\"302,170\" Size=\"96,20\" />" +
            "<Label Name=\"{46}\" Location=\"402,170\" Size=\"96,20\" />" +
            "<Label Name=\"{47}\" Location=\"502,170\" Size=\"96,20\" />" +
            "<Label Name=\"{48}\" Location=\"2,194\" Size=\"96,20\" />" +
            "<Label Name=\"{49}\" Location=\"102,194\" Size=\"96,20\" />" +
            "<Label Name=\"{50}\" Location=\"202,194\" Size=\"96,20\" />" +
            "<Label Name=\"{51}\" Location=\"302,194\" Size=\"96,20\" />" +
            "<Label Name=\"{52}\" Location=\"402,194\" Size=\"96,20\" />" +
            "<Circle Name=\"{53}\" Location=\"502,194\" Size=\"20,20\" />" +
            "<Circle Name=\"{54}\" Location=\"2,218\" Size=\"20,20\" />" +
            "<Circle Name=\"{55}\" Location=\"102,218\" Size=\"20,20\" />" +
            "<Circle Name=\"{56}\" Location=\"202,218\" Size=\"20,20\" />" +
            "<Circle Name=\"{57}\" Location=\"302,218\" Size=\"20,20\" />" +
            "<Circle Name=\"{58}\" Location=\"402,218\" Size=\"20,20\" />" +
            "<Circle Name=\"{59}\" Location=\"502,218\" Size=\"20,20\" />" +
            "<Circle Name=\"{60}\" Location=\"2,242\" Size=\"20,20\" />" +
            "<Circle Name=\"{61}\" Location=\"102,242\" Size=\"20,20\" />" +
            "<Circle Name=\"{62}\" Location=\"202,242\" Size=\"20,20\" />" +
            "<Circle Name=\"{63}\" Location=\"302,242\" Size=\"20,20\" />" +
            "<Circle Name=\"{64}\" Location=\"402,242\" Size=\"20,20\" />" +
            "<Circle Name=\"{65}\" Location=\"502,242\" Size=\"20,20\" />" +
            "<Circle Name=\"{66}\" Location=\"2,266\" Size=\"20,20\" />" +
            "<Circle Name=\"{67}\" Location=\"102,266\" Size=\"20,20\" />" +
            "<Circle Name=\"{68}\" Location=\"202,266\" Size=\"20,20\" />" +
            "<Circle Name=\"{69}\" Location=\"302,266\" Size=\"20,20\" />" +
            "<Circle Name=\"{70}\" Location=\"402,266\" Size=\"20,20\" />" +
            "<Circle Name=\"{71}\" Location=\"502,266\" Size=\"20,20\" />" +
            "<Circle Name=\"{72}\" Location=\"2,290\" Size=\"20,20\" />" +
            "<Circle Name=\"{73}\" Location=\"102,290\" Size=\"20,20\" />" +
            "<Circle Name=\"{74}\" Location=\"202,290\" Size=\"20,20\" />" +
            "<Circle Name=\"{75}\" Location=\"302,290\" Size=\"20,20\" />" +
            "<Circle Name=\"{76}\" Location=\"402,290\" Size=\"20,20\" />" +
            "<Circle Name=\"{77}\" Location=\"502,290\" Size=\"20,20\" />" +
            "<Circle Name=\"{78}\" Location=\"2,314\" Size=\"20,20\" />" +
            "<Circle Name=\"{79}\" Location=\"102,314\" Size=\"20,20\" />" +
            "<Circle Name=\"{80}\" Location=\"202,314\" Size=\"20,20\" />" +
            "<Circle Name=\"{81}\" Location=\"302,314\" Size=\"20,20\" />" +
            "<Circle Name=\"{82}\" Location=\"402,314\" Size=\"20,20\" />" +
            "<Circle Name=\"{83}\" Location=\"502,314\" Size=\"20,20\" />" +
            "<Circle Name=\"{84}\" Location=\"2,338\" Size=\"20,20\" />" +
            "<Circle Name=\"{85}\" Location=\"102,338\" Size=\"20,20\" />" +
            "<Label Name=\"caption1\" Location=\"126,341\" Size=\"74,16\" Text=\"Position 5\" />" +
            "<Circle Name=\"{86}\" Location=\"202,338\" Size=\"20,20\" />" +
            "<Label Name=\"caption2\" Location=\"226,341\" Size=\"74,16\" Text=\"Position 6\" />" +
            "<Circle Name=\"{87}\" Location=\"302,338\" Size=\"20,20\" />" +
            "<Label Name=\"caption3\" Location=\"326,341\" Size=\"74,16\" Text=\"Position 3\" />" +
            "<Circle Name=\"{88}\" Location=\"402,338\" Size=\"20,20\" />" +
            "<Label Name=\"caption4\" Location=\"426,341\" Size=\"74,16\" Text=\"Position 4\" />" +
            "<Circle Name=\"{89}\" Location=\"502,338\" Size=\"20,20\" />" +
            "<Label Name=\"caption5\" Location=\"526,341\" Size=\"74,16\" Text=\"Position 1\" />" +
            "<Circle Name=\"{90}\" Location=\"2,362\" Size=\"20,20\" />" +
            "<Label Name=\"caption6\" Location=\"26,365\" Size=\"74,16\" Text=\"Position 2\" />" +
            "<Circle Name=\"{91}\" Location=\"102,362\" Size=\"20,20\" />" +
            "<Label Name=\"caption7\" Location=\"126,365\" Size=\"74,16\" Text=\"Position 13\" />" +
            "<Circle Name=\"{92}\" Location=\"202,362\" Size=\"20,20\" />" +
            "<Label Name=\"caption8\" Location=\"226,365\" Size=\"74,16\" Text=\"Position 11\" />" +
            "<Circle Name=\"{93}\" Location=\"302,362\" Size=\"20,20\" />" +
            "<Label Name=\"caption9\" Location=\"326,365\" Size=\"74,16\" Text=\"Position 12\" />" +
            "<Circle Name=\"{94}\" Location=\"402,362\" Size=\"20,20\" />" +
            "<Label Name=\"caption10\" Location=\"426,365\" Size=\"74,16\" Text=\"Position 9\" />" +
            "<Circle Name=\"{95}\" Location=\"502,362\" Size=\"20,20\" />" +
            "<Label Name=\"caption11\" Location=\"526,365\" Size=\"74,16\" Text=\"Position 10\" />" +
            "<Circle Name=\"{96}\" Location=\"2,386\" Size=\"20,20\" />" +
            "<Label Name=\"caption12\" Location=\"26,389\" Size=\"74,16\" Text=\"Position 7\" />" +
            "<Circle Name=\"{97}\" Location=\"102,386\" Size=\"20,20\" />" +
            "<Label Name=\"caption13\" Location=\"126,389\" Size=\"74,16\" Text=\"Position 8\" />" +
            "<Circle Name=\"{98}\" Location=\"202,386\" Size=\"20,20\" />" +
            "<Label Name=\"caption14\" Location=\"226,389\" Size=\"74,16\" Text=\"Position 16\" />" +
            "<Circle Name=\"{99}\" Location=\"302,386\" Size=\"20,20\" />" +
            "<Label Name=\"caption15\" Location=\"326,389\" Size=\"74,16\" Text=\"Position 14\" />" +
            "<Circle Name=\"{100}\" Location=\"402,386\" Size=\"20,20\" />" +
            "<Label Name=\"caption16\" Location=\"426,389\" Size=\"74,16\" Text=\"Position 15\" />" +
            "<Circle Name=\"{101}\" Location=\"502,386\" Size=\"20,20\" />" +
            "<Label Name=\"caption17\" Location=\"526,389\" Size=\"74,16\" Text=\"Position 5\" />" +
            "<Circle Name=\"{102}\" Location=\"2,410\" Size=\"20,20\" />" +
            "<Label Name=\"caption18\" Location=\"26,413\" Size=\"74,16\" Text=\"Position 6\" />" +
            "<Circle Name=\"{103}\" Location=\"102,410\" Size=\"20,20\" />" +
            "<Label Name=\"caption19\" Location=\"126,413\" Size=\"74,16\" Text=\"Position 3\" />" +
            "<Circle Name=\"{104}\" Location=\"202,410\" Size=\"20,20\" />" +
            "<Label Name=\"caption20\" Location=\"226,413\" Size=\"74,16\" Text=\"Position 4\" />" +
            "<Circle Name=\"{105}\" Location=\"302,410\" Size=\"20,20\" />" +
            "<Label Name=\"caption21\" Location=\"326,413\" Size=\"74,16\" Text=\"Position 1\" />" +
            "<Circle Name=\"{106}\" Location=\"402,410\" Size=\"20,20\" />" +
            "<Label Name=\"caption22\" Location=\"426,413\" Size=\"74,16\" Text=\"Position 2\" />" +
            "<Circle Name=\"{107}\" Location=\"502,410\" Size=\"20,20\" />" +
            "<Label Name=\"caption23\" Location=\"526,413\" Size=\"74,16\" Text=\"Position 13\" />" +
            "<Circle Name=\"{108}\" Location=\"2,434\" Size=\"20,20\" />" +
            "<Label Name=\"caption24\" Location=\"26,437\" Size=\"74,16\" Text=\"Position 11\" />" +
            "<Circle Name=\"{109}\" Location=\"102,434\" Size=\"20,20\" />" +
            "<Label Name=\"caption25\" Location=\"126,437\" Size=\"74,16\" Text=\"Position 12\" />" +
            "<Circle Name=\"{110}\" Location=\"202,434\" Size=\"20,20\" />" +
            "<Label Name=\"caption26\" Location=\"226,437\" Size=\"74,16\" Text=\"Position 9\" />" +
            "<Circle Name=\"{111}\" Location=\"302,434\" Size=\"20,20\" />" +
            "<Label Name=\"caption27\" Location=\"326,437\" Size=\"74,16\" Text=\"Position 10\" />" +
            "<Circle Name=\"{112}\" Location=\"402,434\" Size=\"20,20\" />" +
            "<Label Name=\"caption28\" Location=\"426,437\" Size=\"74,16\" Text=\"Position 7\" />" +
            "<Circle Name=\"{113}\" Location=\"502,434\" Size=\"20,20\" />" +
            "<Label Name=\"caption29\" Location=\"526,437\" Size=\"74,16\" Text=\"Position 8\" />" +
            "<Circle Name=\"{114}\" Location=\"2,458\" Size=\"20,20\" />" +
            "<Label Name=\"caption30\" Location=\"26,461\" Size=\"74,16\" Text=\"Position 16\" />" +
            "<Circle Name=\"{115}\" Location=\"102,458\" Size=\"20,20\" />" +
            "<Label Name=\"caption31\" Location=\"126,461\" Size=\"74,16\" Text=\"Position 14\" />" +
            "<Circle Name=\"{116}\" Location=\"202,458\" Size=\"20,20\" />" +
            "<Label Name=\"caption32\" Location=\"226,461\" Size=\"74,16\" Text=\"Position 15\" />" +
            "</Instrument>",
            InstrumentName(StringLookup.Get(-1937068912)),
            InstrumentName(StringLookup.Get(-1937015937)),
            InstrumentName(StringLookup.Get(-1937015960)),
            InstrumentName(StringLookup.Get(-1937015963)),
            InstrumentName(StringLookup.Get(-1937015983)),
            InstrumentName(StringLookup.Get(-1937015998)),
            InstrumentName(StringLookup.Get(-1937016002)),
            InstrumentName(StringLookup.Get(-1937016021)),
            InstrumentName(StringLookup.Get(-1937016028)),
            InstrumentName(StringLookup.Get(-1937016170)),
            InstrumentName(StringLookup.Get(-1937068055)),
            InstrumentName(StringLookup.Get(-1937068065)),
            InstrumentName(StringLookup.Get(-1937068090)),
            InstrumentName(StringLookup.Get(-1937068108)),
            InstrumentName(StringLookup.Get(-1937068134)),
            InstrumentName(StringLookup.Get(-1937068147)),
            InstrumentName(StringLookup.Get(-1937068173)),
            InstrumentName(StringLookup.Get(-1937068213)),
            InstrumentName(StringLookup.Get(-1937068229)),
            InstrumentName(StringLookup.Get(-1937068253)),
            InstrumentName(StringLookup.Get(-1937068272)),
            InstrumentName(StringLookup.Get(-1937068373)),
            InstrumentName(StringLookup.Get(-1937068389)),
            InstrumentName(StringLookup.Get(-1937068413)),
            InstrumentName(StringLookup.Get(-1937068552)),
            InstrumentName(StringLookup.Get(-1937068566)),
            InstrumentName(StringLookup.Get(-1937068572)),
            InstrumentName(StringLookup.Get(-1937068580)),
            InstrumentName(StringLookup.Get(-1937068594)),
            InstrumentName(StringLookup.Get(-1937068624)),
            InstrumentName(StringLookup.Get(-1937068638)),
            InstrumentName(StringLookup.Get(-1937068646)),
            InstrumentName(StringLookup.Get(-1937068652)),
            InstrumentName(StringLookup.Get(-1937068666)),
            InstrumentName(StringLookup.Get(-1937068778)),
            InstrumentName(StringLookup.Get(-1937068941)),
            InstrumentName(StringLookup.Get(-1937068984)),
            InstrumentName(StringLookup.Get(-1937069316)),
            InstrumentName(StringLookup.Get(-1937069330)),
            InstrumentName(StringLookup.Get(-1937069360)),
            InstrumentName(StringLookup.Get(-1937069374)),
            InstrumentName(StringLookup.Get(-1937069382)),
            InstrumentName(StringLookup.Get(-1937069388)),
            InstrumentName(StringLookup.Get(-1937069402)),
            InstrumentName(StringLookup.Get(-1937069442)),
            InstrumentName(StringLookup.Get(-1937069464)),
            InstrumentName(StringLookup.Get(-1937069486)),
            InstrumentName(StringLookup.Get(-1937069492)),
            InstrumentName(StringLookup.Get(-1937069514)),
            InstrumentName(StringLookup.Get(-1937069536)),
            InstrumentName(StringLookup.Get(-1937069544)),
            InstrumentName(StringLookup.Get(-1937069558)),
            InstrumentName(StringLookup.Get(-1937069564)),
            InstrumentName(StringLookup.Get(-1937068810)),
            InstrumentName(StringLookup.Get(-1937068825)),
            InstrumentName(StringLookup.Get(-1937068863)),
            InstrumentName(StringLookup.Get(-1937068965)),
            InstrumentName(StringLookup.Get(-1937069014)),
            InstrumentName(StringLookup.Get(-1937069036)),
            InstrumentName(StringLookup.Get(-1937069051)),
            InstrumentName(StringLookup.Get(-1937069070)),
            InstrumentName(StringLookup.Get(-1937069086)),
            InstrumentName(StringLookup.Get(-1937069102)),
            InstrumentName(StringLookup.Get(-1937069118)),
            InstrumentName(StringLookup.Get(-1937069134)),
            InstrumentName(StringLookup.Get(-1937069150)),
            InstrumentName(StringLookup.Get(-1937069182)),
            InstrumentName(StringLookup.Get(-1937069294)),
            InstrumentName(StringLookup.Get(-1937069310)),
            InstrumentName(StringLookup.Get(-1937070213)),
            InstrumentName(StringLookup.Get(-1937070227)),
            InstrumentName(StringLookup.Get(-1937070255)),
            InstrumentName(StringLookup.Get(-1937070289)),
            InstrumentName(StringLookup.Get(-1937070331)),
            InstrumentName(StringLookup.Get(-1937070337)),
            InstrumentName(StringLookup.Get(-1937070362)),
            InstrumentName(StringLookup.Get(-1937070379)),
            InstrumentName(StringLookup.Get(-1937070407)),
            InstrumentName(StringLookup.Get(-1937070429)),
            InstrumentName(StringLookup.Get(-1937070441)),
            InstrumentName(StringLookup.Get(-1937070475)),
            InstrumentName(StringLookup.Get(-1937070501)),
            InstrumentName(StringLookup.Get(-1937070526)),
            InstrumentName(StringLookup.Get(-1937070544)),
            InstrumentName(StringLookup.Get(-1937070583)),
            InstrumentName(StringLookup.Get(-1937070594)),
            InstrumentName(StringLookup.Get(-1937070609)),
            InstrumentName(StringLookup.Get(-1937070632)),
            InstrumentName(StringLookup.Get(-1937070647)),
            InstrumentName(StringLookup.Get(-1937070662)),
            InstrumentName(StringLookup.Get(-1937070677)),
            InstrumentName(StringLookup.Get(-1937070731)),
            InstrumentName(StringLookup.Get(-1937070767)),
            InstrumentName(StringLookup.Get(-1937070777)),
            InstrumentName(StringLookup.Get(-1937070798)),
            InstrumentName(StringLookup.Get(-1937070813)),
            InstrumentName(StringLookup.Get(-1937070820)),
            InstrumentName(StringLookup.Get(-1937070835)),
            InstrumentName(StringLookup.Get(-1937070913)),
            InstrumentName(StringLookup.Get(-1937070949)),
            InstrumentName(StringLookup.Get(-1937070967)),
            InstrumentName(StringLookup.Get(-1937070594).Replace(StringLookup.Get(-1937030881), StringLookup.Get(-1937070009))),
            InstrumentName(StringLookup.Get(-1937070609).Replace(StringLookup.Get(-1937030881), StringLookup.Get(-1937070009))),
            InstrumentName(StringLookup.Get(-1937070632).Replace(StringLookup.Get(-1937030881), StringLookup.Get(-1937070009))),
            InstrumentName(StringLookup.Get(-1937070647).Replace(StringLookup.Get(-1937030881), StringLookup.Get(-1937070009))),
            InstrumentName(StringLookup.Get(-1937070662).Replace(StringLookup.Get(-1937030881), StringLookup.Get(-1937070009))),
            InstrumentName(StringLookup.Get(-1937070677).Replace(StringLookup.Get(-1937030881), StringLookup.Get(-1937070009))),
            InstrumentName(StringLookup.Get(-1937070731).Replace(StringLookup.Get(-1937030881), StringLookup.Get(-1937070009))),
            InstrumentName(StringLookup.Get(-1937070767).Replace(StringLookup.Get(-1937030881), StringLookup.Get(-1937070009))),
            InstrumentName(StringLookup.Get(-1937070777).Replace(StringLookup.Get(-1937030881), StringLookup.Get(-1937070009))),
            InstrumentName(StringLookup.Get(-1937070798).Replace(StringLookup.Get(-1937030881), StringLookup.Get(-1937070009))),
            InstrumentName(StringLookup.Get(-1937070813).Replace(StringLookup.Get(-1937030881), StringLookup.Get(-1937070009))),
            InstrumentName(StringLookup.Get(-1937070820).Replace(StringLookup.Get(-1937030881), StringLookup.Get(-1937070009))),
            InstrumentName(StringLookup.Get(-1937070835).Replace(StringLookup.Get(-1937030881), StringLookup.Get(-1937070009))),
            InstrumentName(StringLookup.Get(-1937070913).Replace(StringLookup.Get(-1937030881), StringLookup.Get(-1937070009))),
            InstrumentName(StringLookup.Get(-1937070949).Replace(StringLookup.Get(-1937030881), StringLookup.Get(-1937070009))),
            InstrumentName(StringLookup.Get(-1937070967).Replace(StringLookup.Get(-1937030881), StringLookup.Get(-1937070009))));
        this.mainWidget.MouseClick += new System.Windows.Forms.MouseEventHandler(this.HandleWidgetClick2);
        this.mainWidget.MouseClick += new System.Windows.Forms.MouseEventHandler(this.HandleLegendClick);
        // 
        // button31
        // 
        this.button31.Location = new System.Drawing.Point(712, 112);
        this.button31.Name = "button31";
        this.button31.Size = new System.Drawing.Size(90, 28);
        this.button31.TabIndex = 107;
        this.button31.Text = "";
        this.button31.Visible = false;
        this.button31.UseVisualStyleBackColor = true;
        // 
        // button32
        // 
        this.button32.Location = new System.Drawing.Point(808, 112);
        this.button32.Name = "button32";
        this.button32.Size = new System.Drawing.Size(90, 28);
        this.button32.TabIndex = 108;
        this.button32.Text = "";
        this.button32.Visible = false;
        this.button32.UseVisualStyleBackColor = true;
        // 
        // HeaderWidget
        // 
        this.HeaderWidget.Location = new System.Drawing.Point(6, 6);
        this.HeaderWidget.Name = "HeaderWidget";
        this.HeaderWidget.Size = new System.Drawing.Size(604, 76);
        this.HeaderWidget.TabIndex = 109;
        this.HeaderWidget.InstrumentationStream = string.Format(
            "<Instrument Size=\"604,76\">" +
            "<Label Name=\"{0}\" Location=\"2,2\" Size=\"96,20\" />" +
            "<Label Name=\"{1}\" Location=\"102,2\" Size=\"96,20\" />" +
            "<Label Name=\"{2}\" Location=\"202,2\" Size=\"96,20\" />" +
            "<Label Name=\"{3}\" Location=\"302,2\" Size=\"96,20\" Text=\"Vacuum\" />" +
            "<Label Name=\"{4}\" Location=\"402,2\" Size=\"96,20\" Text=\"Pitot\" />" +
            "<Label Name=\"{5}\" Location=\"502,2\" Size=\"96,20\" Text=\"Electrical\" />" +
            "<Label Name=\"{6}\" Location=\"2,26\" Size=\"96,20\" Text=\"Static port\" />" +
            "<Circle Name=\"{7}\" Location=\"102,26\" Size=\"20,20\" />" +
            "<Label Name=\"caption1\" Location=\"126,29\" Size=\"72,16\" Text=\"System 6\" />" +
            "<Circle Name=\"{8}\" Location=\"202,26\" Size=\"20,20\" />" +
            "<Label Name=\"caption2\" Location=\"226,29\" Size=\"72,16\" Text=\"System 7\" />" +
            "<Circle Name=\"{9}\" Location=\"302,26\" Size=\"20,20\" />" +
            "<Label Name=\"caption3\" Location=\"326,29\" Size=\"72,16\" Text=\"Hydraulics\" />" +
            "<Circle Name=\"{10}\" Location=\"402,26\" Size=\"20,20\" />" +
            "<Label Name=\"caption4\" Location=\"426,29\" Size=\"72,16\" Text=\"Hydraulics\" />" +
            "<Circle Name=\"{11}\" Location=\"502,26\" Size=\"20,20\" />" +
            "<Label Name=\"caption5\" Location=\"526,29\" Size=\"72,16\" Text=\"System 6\" />" +
            "<Circle Name=\"{12}\" Location=\"2,50\" Size=\"20,20\" />" +
            "<Label Name=\"caption6\" Location=\"26,53\" Size=\"72,16\" Text=\"Static port\" />" +
            "<Circle Name=\"{13}\" Location=\"102,50\" Size=\"20,20\" />" +
            "<Label Name=\"caption7\" Location=\"126,53\" Size=\"72,16\" Text=\"Pitot\" />" +
            "<Circle Name=\"{14}\" Location=\"202,50\" Size=\"20,20\" />" +
            "<Label Name=\"caption8\" Location=\"226,53\" Size=\"72,16\" Text=\"Vacuum\" />" +
            "<Circle Name=\"{15}\" Location=\"302,50\" Size=\"20,20\" />" +
            "<Label Name=\"caption9\" Location=\"326,53\" Size=\"72,16\" Text=\"Electrical\" />" +
            "<Circle Name=\"{16}\" Location=\"402,50\" Size=\"20,20\" />" +
            "<Label Name=\"caption10\" Location=\"426,53\" Size=\"72,16\" Text=\"System 7\" />" +
            "</Instrument>",
            InstrumentName(StringLookup.Get(-1937015937)),
            InstrumentName(StringLookup.Get(-1937015960)),
            InstrumentName(StringLookup.Get(-1937015998)),
            InstrumentName(StringLookup.Get(-1937069086)),
            InstrumentName(StringLookup.Get(-1937069102)),
            InstrumentName(StringLookup.Get(-1937069294)),
            InstrumentName(StringLookup.Get(-1937069310)),
            InstrumentName(StringLookup.Get(-1937069134)),
            InstrumentName(StringLookup.Get(-1937069150)),
            InstrumentName(StringLookup.Get(-1937069182)),
            InstrumentName(StringLookup.Get(-1937070594)),
            InstrumentName(StringLookup.Get(-1937070609)),
            InstrumentName(StringLookup.Get(-1937070632)),
            InstrumentName(StringLookup.Get(-1937070647)),
            InstrumentName(StringLookup.Get(-1937070662)),
            InstrumentName(StringLookup.Get(-1937070677)),
            InstrumentName(StringLookup.Get(-1937070820)));
        this.HeaderWidget.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnFirstWidgetMouseDown);
        // 
        // DetailWidget
        // 
        this.DetailWidget.Location = new System.Drawing.Point(6, 88);
        this.DetailWidget.Name = "DetailWidget";
        this.DetailWidget.Size = new System.Drawing.Size(604, 76);
        this.DetailWidget.TabIndex = 110;
        this.DetailWidget.InstrumentationStream = string.Format(
            "<Instrument Size=\"604,76\">" +
            "<Label Name=\"{0}\" Location=\"2,2\" Size=\"96,20\" />" +
            "<Label Name=\"{1}\" Location=\"102,2\" Size=\"96,20\" />" +
            "<Label Name=\"{2}\" Location=\"202,2\" Size=\"96,20\" />" +
            "<Label Name=\"{3}\" Location=\"302,2\" Size=\"96,20\" />" +
            "<Circle Name=\"{4}\" Location=\"402,2\" Size=\"20,20\" />" +
            "<Label Name=\"caption1\" Location=\"426,5\" Size=\"72,16\" Text=\"Engine 1\" />" +
            "<Circle Name=\"{5}\" Location=\"502,2\" Size=\"20,20\" />" +
            "<Label Name=\"caption2\" Location=\"526,5\" Size=\"72,16\" Text=\"Engine 4\" />" +
            "<Circle Name=\"{6}\" Location=\"2,26\" Size=\"20,20\" />" +
            "<Label Name=\"caption3\" Location=\"26,29\" Size=\"72,16\" Text=\"Engine 2\" />" +
            "<Circle Name=\"{7}\" Location=\"102,26\" Size=\"20,20\" />" +
            "<Label Name=\"caption4\" Location=\"126,29\" Size=\"72,16\" Text=\"Engine 3\" />" +
            "<Circle Name=\"{8}\" Location=\"202,26\" Size=\"20,20\" />" +
            "<Label Name=\"caption5\" Location=\"226,29\" Size=\"72,16\" Text=\"Engine 3\" />" +
            "<Circle Name=\"{9}\" Location=\"302,26\" Size=\"20,20\" />" +
            "<Label Name=\"caption6\" Location=\"326,29\" Size=\"72,16\" Text=\"Engine 4\" />" +
            "<Circle Name=\"{10}\" Location=\"402,26\" Size=\"20,20\" />" +
            "<Label Name=\"caption7\" Location=\"426,29\" Size=\"72,16\" Text=\"Engine 1\" />" +
            "<Circle Name=\"{11}\" Location=\"502,26\" Size=\"20,20\" />" +
            "<Label Name=\"caption8\" Location=\"526,29\" Size=\"72,16\" Text=\"Engine 2\" />" +
            "<Circle Name=\"{12}\" Location=\"2,50\" Size=\"20,20\" />" +
            "<Circle Name=\"{13}\" Location=\"102,50\" Size=\"20,20\" />" +
            "<Circle Name=\"{14}\" Location=\"202,50\" Size=\"20,20\" />" +
            "<Circle Name=\"{15}\" Location=\"302,50\" Size=\"20,20\" />" +
            "</Instrument>",
            InstrumentName(StringLookup.Get(-1937015983)),
            InstrumentName(StringLookup.Get(-1937016002)),
            InstrumentName(StringLookup.Get(-1937016021)),
            InstrumentName(StringLookup.Get(-1937016028)),
            InstrumentName(StringLookup.Get(-1937069086)),
            InstrumentName(StringLookup.Get(-1937069102)),
            InstrumentName(StringLookup.Get(-1937069294)),
            InstrumentName(StringLookup.Get(-1937069310)),
            InstrumentName(StringLookup.Get(-1937070632)),
            InstrumentName(StringLookup.Get(-1937070647)),
            InstrumentName(StringLookup.Get(-1937070662)),
            InstrumentName(StringLookup.Get(-1937070677)),
            InstrumentName(StringLookup.Get(-1937079886)),
            InstrumentName(StringLookup.Get(-1937079904)),
            InstrumentName(StringLookup.Get(-1937079906)),
            InstrumentName(StringLookup.Get(-1937079924)));
        this.DetailWidget.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnSecondWidgetMouseDown);
        // 
        // tabPage12
        // 
        this.tabPage12.Controls.Add(this.thirdViewer);
        this.tabPage12.Controls.Add(this.label27);
        this.tabPage12.Controls.Add(this.inputPathBox);
        this.tabPage12.Controls.Add(this.label28);
        this.tabPage12.Controls.Add(this.categoryCombo);
        this.tabPage12.Controls.Add(this.firstPanel);
        this.tabPage12.Controls.Add(this.panel18);
        this.tabPage12.Controls.Add(this.panel19);
        this.tabPage12.Controls.Add(this.label31);
        this.tabPage12.Controls.Add(this.firstValueBox);
        this.tabPage12.Controls.Add(this.endTextBox);
        this.tabPage12.Controls.Add(this.slotSelector);
        this.tabPage12.Controls.Add(this.numericUpDown01);
        this.tabPage12.Controls.Add(this.button34);
        this.tabPage12.Controls.Add(this.button33);
        this.tabPage12.Controls.Add(this.label30);
        this.tabPage12.Controls.Add(this.button85);
        this.tabPage12.Controls.Add(this.button86);
        this.tabPage12.Controls.Add(this.button87);
        this.tabPage12.Controls.Add(this.button88);
        this.tabPage12.Controls.Add(this.button89);
        this.tabPage12.Controls.Add(this.button90);
        this.tabPage12.Controls.Add(this.button91);
        this.tabPage12.Controls.Add(this.button92);
        this.tabPage12.AutoScroll = true;
        this.tabPage12.Name = "tabPage12";
        this.tabPage12.TabIndex = 111;
        this.tabPage12.Text = "tabPage12";
        // 
        // thirdViewer
        // 
        this.thirdViewer.Location = new System.Drawing.Point(6, 6);
        this.thirdViewer.Name = "thirdViewer";
        this.thirdViewer.Size = new System.Drawing.Size(560, 400);
        this.thirdViewer.TabIndex = 112;
        this.thirdViewer.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMainViewerMouseDown);
        // 
        // button33
        // 
        this.button33.Location = new System.Drawing.Point(1078, 412);
        this.button33.Name = "button33";
        this.button33.Size = new System.Drawing.Size(90, 28);
        this.button33.TabIndex = 113;
        this.button33.Text = "Calculate";
        this.button33.UseVisualStyleBackColor = true;
        this.button33.Click += new System.EventHandler(this.OnCalculateClicked);
        // 
        // numericUpDown01
        // 
        this.numericUpDown01.Location = new System.Drawing.Point(906, 412);
        this.numericUpDown01.Name = "numericUpDown01";
        this.numericUpDown01.Size = new System.Drawing.Size(70, 23);
        this.numericUpDown01.TabIndex = 114;
        this.numericUpDown01.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.numericUpDown01.Maximum = new decimal(new int[] { 36, 0, 0, 0 });
        this.numericUpDown01.Value = new decimal(new int[] { 1, 0, 0, 0 });
        // 
        // button34
        // 
        this.button34.Location = new System.Drawing.Point(982, 412);
        this.button34.Name = "button34";
        this.button34.Size = new System.Drawing.Size(90, 28);
        this.button34.TabIndex = 115;
        this.button34.Text = "Save";
        this.button34.UseVisualStyleBackColor = true;
        this.button34.Click += new System.EventHandler(this.SaveClick);
        // 
        // inputPathBox
        // 
        this.inputPathBox.Location = new System.Drawing.Point(688, 6);
        this.inputPathBox.Name = "inputPathBox";
        this.inputPathBox.Size = new System.Drawing.Size(110, 23);
        this.inputPathBox.TabIndex = 116;
        this.inputPathBox.Click += new System.EventHandler(this.OnEditInputPathClick);
        // 
        // label27
        // 
        this.label27.Location = new System.Drawing.Point(572, 6);
        this.label27.Name = "label27";
        this.label27.Size = new System.Drawing.Size(110, 20);
        this.label27.TabIndex = 117;
        this.label27.Text = "Airport";
        // 
        // label28
        // 
        this.label28.Location = new System.Drawing.Point(804, 6);
        this.label28.Name = "label28";
        this.label28.Size = new System.Drawing.Size(110, 20);
        this.label28.TabIndex = 118;
        this.label28.Text = "Type";
        // 
        // categoryCombo
        // 
        this.categoryCombo.Location = new System.Drawing.Point(920, 6);
        this.categoryCombo.Name = "categoryCombo";
        this.categoryCombo.Size = new System.Drawing.Size(130, 23);
        this.categoryCombo.TabIndex = 119;
        this.categoryCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.categoryCombo.Items.AddRange(new object[] {
            StringLookup.Get(-1937017327),
            StringLookup.Get(-1937071555),
            StringLookup.Get(-1937071572)});
        this.categoryCombo.SelectedIndexChanged += new System.EventHandler(this.ResetCategoryLabels);
        // 
        // fourthViewer
        // 
        this.fourthViewer.Location = new System.Drawing.Point(6, 276);
        this.fourthViewer.Name = "fourthViewer";
        this.fourthViewer.Size = new System.Drawing.Size(560, 400);
        this.fourthViewer.TabIndex = 120;
        // 
        // button35
        // 
        this.button35.Location = new System.Drawing.Point(572, 276);
        this.button35.Name = "button35";
        this.button35.Size = new System.Drawing.Size(90, 28);
        this.button35.TabIndex = 121;
        this.button35.Text = "+";
        this.button35.UseVisualStyleBackColor = true;
        this.button35.Click += new System.EventHandler(this.ZoomInFourthViewer);
        // 
        // button36
        // 
        this.button36.Location = new System.Drawing.Point(668, 276);
        this.button36.Name = "button36";
        this.button36.Size = new System.Drawing.Size(90, 28);
        this.button36.TabIndex = 122;
        this.button36.Text = "-";
        this.button36.UseVisualStyleBackColor = true;
        this.button36.Click += new System.EventHandler(this.ZoomOutFourthViewer);
        // 
        // label29
        // 
        this.label29.Location = new System.Drawing.Point(764, 276);
        this.label29.Name = "label29";
        this.label29.Size = new System.Drawing.Size(110, 20);
        this.label29.TabIndex = 123;
        this.label29.Text = "";
        // 
        // panel06
        // 
        this.panel06.Controls.Add(this.button37);
        this.panel06.Controls.Add(this.button38);
        this.panel06.Controls.Add(this.button39);
        this.panel06.Controls.Add(this.button40);
        this.panel06.Controls.Add(this.button41);
        this.panel06.Controls.Add(this.button42);
        this.panel06.Controls.Add(this.button43);
        this.panel06.Controls.Add(this.button44);
        this.panel06.Controls.Add(this.button45);
        this.panel06.Controls.Add(this.button46);
        this.panel06.Controls.Add(this.button47);
        this.panel06.Controls.Add(this.button48);
        this.panel06.Controls.Add(this.button49);
        this.panel06.Controls.Add(this.button50);
        this.panel06.Controls.Add(this.button51);
        this.panel06.Controls.Add(this.button52);
        this.panel06.Controls.Add(this.button53);
        this.panel06.Controls.Add(this.button54);
        this.panel06.Controls.Add(this.button55);
        this.panel06.Controls.Add(this.button56);
        this.panel06.Controls.Add(this.button57);
        this.panel06.Controls.Add(this.button58);
        this.panel06.Controls.Add(this.button59);
        this.panel06.Controls.Add(this.button60);
        this.panel06.Controls.Add(this.button61);
        this.panel06.Controls.Add(this.button62);
        this.panel06.Controls.Add(this.button63);
        this.panel06.Controls.Add(this.button64);
        this.panel06.Controls.Add(this.button65);
        this.panel06.Controls.Add(this.button66);
        this.panel06.Controls.Add(this.button67);
        this.panel06.Controls.Add(this.button68);
        this.panel06.Controls.Add(this.button69);
        this.panel06.Controls.Add(this.button70);
        this.panel06.Controls.Add(this.button71);
        this.panel06.Controls.Add(this.button72);
        this.panel06.Controls.Add(this.button73);
        this.panel06.Controls.Add(this.button74);
        this.panel06.Location = new System.Drawing.Point(6, 52);
        this.panel06.Name = "panel06";
        this.panel06.Size = new System.Drawing.Size(420, 216);
        this.panel06.TabIndex = 124;
        this.panel06.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        // 
        // button37
        // 
        this.button37.Location = new System.Drawing.Point(6, 6);
        this.button37.Name = "button37";
        this.button37.Size = new System.Drawing.Size(40, 36);
        this.button37.TabIndex = 125;
        this.button37.Text = "0";
        this.button37.UseVisualStyleBackColor = true;
        this.button37.Click += new System.EventHandler(this.OnKeypadButtonClick);
        // 
        // button38
        // 
        this.button38.Location = new System.Drawing.Point(52, 6);
        this.button38.Name = "button38";
        this.button38.Size = new System.Drawing.Size(40, 36);
        this.button38.TabIndex = 126;
        this.button38.Text = "1";
        this.button38.UseVisualStyleBackColor = true;
        this.button38.Click += new System.EventHandler(this.OnKeypadButtonClick);
        // 
        // button39
        // 
        this.button39.Location = new System.Drawing.Point(98, 6);
        this.button39.Name = "button39";
        this.button39.Size = new System.Drawing.Size(40, 36);
        this.button39.TabIndex = 127;
        this.button39.Text = "2";
        this.button39.UseVisualStyleBackColor = true;
        this.button39.Click += new System.EventHandler(this.OnKeypadButtonClick);
        // 
        // button40
        // 
        this.button40.Location = new System.Drawing.Point(144, 6);
        this.button40.Name = "button40";
        this.button40.Size = new System.Drawing.Size(40, 36);
        this.button40.TabIndex = 128;
        this.button40.Text = "3";
        this.button40.UseVisualStyleBackColor = true;
        this.button40.Click += new System.EventHandler(this.OnKeypadButtonClick);
        // 
        // button41
        // 
        this.button41.Location = new System.Drawing.Point(190, 6);
        this.button41.Name = "button41";
        this.button41.Size = new System.Drawing.Size(40, 36);
        this.button41.TabIndex = 129;
        this.button41.Text = "4";
        this.button41.UseVisualStyleBackColor = true;
        this.button41.Click += new System.EventHandler(this.OnKeypadButtonClick);
        // 
        // button42
        // 
        this.button42.Location = new System.Drawing.Point(236, 6);
        this.button42.Name = "button42";
        this.button42.Size = new System.Drawing.Size(40, 36);
        this.button42.TabIndex = 130;
        this.button42.Text = "5";
        this.button42.UseVisualStyleBackColor = true;
        this.button42.Click += new System.EventHandler(this.OnKeypadButtonClick);
        // 
        // button43
        // 
        this.button43.Location = new System.Drawing.Point(282, 6);
        this.button43.Name = "button43";
        this.button43.Size = new System.Drawing.Size(40, 36);
        this.button43.TabIndex = 131;
        this.button43.Text = "6";
        this.button43.UseVisualStyleBackColor = true;
        this.button43.Click += new System.EventHandler(this.OnKeypadButtonClick);
        // 
        // button44
        // 
        this.button44.Location = new System.Drawing.Point(328, 6);
        this.button44.Name = "button44";
        this.button44.Size = new System.Drawing.Size(40, 36);
        this.button44.TabIndex = 132;
        this.button44.Text = "7";
        this.button44.UseVisualStyleBackColor = true;
        this.button44.Click += new System.EventHandler(this.OnKeypadButtonClick);
        // 
        // button45
        // 
        this.button45.Location = new System.Drawing.Point(374, 6);
        this.button45.Name = "button45";
        this.button45.Size = new System.Drawing.Size(40, 36);
        this.button45.TabIndex = 133;
        this.button45.Text = "8";
        this.button45.UseVisualStyleBackColor = true;
        this.button45.Click += new System.EventHandler(this.OnKeypadButtonClick);
        // 
        // button46
        // 
        this.button46.Location = new System.Drawing.Point(6, 48);
        this.button46.Name = "button46";
        this.button46.Size = new System.Drawing.Size(40, 36);
        this.button46.TabIndex = 134;
        this.button46.Text = "9";
        this.button46.UseVisualStyleBackColor = true;
        this.button46.Click += new System.EventHandler(this.OnKeypadButtonClick);
        // 
        // button47
        // 
        this.button47.Location = new System.Drawing.Point(52, 48);
        this.button47.Name = "button47";
        this.button47.Size = new System.Drawing.Size(40, 36);
        this.button47.TabIndex = 135;
        this.button47.Text = "A";
        this.button47.UseVisualStyleBackColor = true;
        this.button47.Click += new System.EventHandler(this.OnKeypadButtonClick);
        // 
        // button48
        // 
        this.button48.Location = new System.Drawing.Point(98, 48);
        this.button48.Name = "button48";
        this.button48.Size = new System.Drawing.Size(40, 36);
        this.button48.TabIndex = 136;
        this.button48.Text = "B";
        this.button48.UseVisualStyleBackColor = true;
        this.button48.Click += new System.EventHandler(this.OnKeypadButtonClick);
        // 
        // button49
        // 
        this.button49.Location = new System.Drawing.Point(144, 48);
        this.button49.Name = "button49";
        this.button49.Size = new System.Drawing.Size(40, 36);
        this.button49.TabIndex = 137;
        this.button49.Text = "C";
        this.button49.UseVisualStyleBackColor = true;
        this.button49.Click += new System.EventHandler(this.OnKeypadButtonClick);
        // 
        // button50
        // 
        this.button50.Location = new System.Drawing.Point(190, 48);
        this.button50.Name = "button50";
        this.button50.Size = new System.Drawing.Size(40, 36);
        this.button50.TabIndex = 138;
        this.button50.Text = "D";
        this.button50.UseVisualStyleBackColor = true;
        this.button50.Click += new System.EventHandler(this.OnKeypadButtonClick);
        // 
        // button51
        // 
        this.button51.Location = new System.Drawing.Point(236, 48);
        this.button51.Name = "button51";
        this.button51.Size = new System.Drawing.Size(40, 36);
        this.button51.TabIndex = 139;
        this.button51.Text = "E";
        this.button51.UseVisualStyleBackColor = true;
        this.button51.Click += new System.EventHandler(this.OnKeypadButtonClick);
        // 
        // button52
        // 
        this.button52.Location = new System.Drawing.Point(282, 48);
        this.button52.Name = "button52";
        this.button52.Size = new System.Drawing.Size(40, 36);
        this.button52.TabIndex = 140;
        this.button52.Text = "F";
        this.button52.UseVisualStyleBackColor = true;
        this.button52.Click += new System.EventHandler(this.OnKeypadButtonClick);
        // 
        // button53
        // 
        this.button53.Location = new System.Drawing.Point(328, 48);
        this.button53.Name = "button53";
        this.button53.Size = new System.Drawing.Size(40, 36);
        this.button53.TabIndex = 141;
        this.button53.Text = "G";
        this.button53.UseVisualStyleBackColor = true;
        this.button53.Click += new System.EventHandler(this.OnKeypadButtonClick);
        // 
        // button54
        // 
        this.button54.Location = new System.Drawing.Point(374, 48);
        this.button54.Name = "button54";
        this.button54.Size = new System.Drawing.Size(40, 36);
        this.button54.TabIndex = 142;
        this.button54.Text = "H";
        this.button54.UseVisualStyleBackColor = true;
        this.button54.Click += new System.EventHandler(this.OnKeypadButtonClick);
        // 
        // button55
        // 
        this.button55.Location = new System.Drawing.Point(6, 90);
        this.button55.Name = "button55";
        this.button55.Size = new System.Drawing.Size(40, 36);
        this.button55.TabIndex = 143;
        this.button55.Text = "I";
        this.button55.UseVisualStyleBackColor = true;
        this.button55.Click += new System.EventHandler(this.OnKeypadButtonClick);
        // 
        // button56
        // 
        this.button56.Location = new System.Drawing.Point(52, 90);
        this.button56.Name = "button56";
        this.button56.Size = new System.Drawing.Size(40, 36);
        this.button56.TabIndex = 144;
        this.button56.Text = "J";
        this.button56.UseVisualStyleBackColor = true;
        this.button56.Click += new System.EventHandler(this.OnKeypadButtonClick);
        // 
        // button57
        // 
        this.button57.Location = new System.Drawing.Point(98, 90);
        this.button57.Name = "button57";
        this.button57.Size = new System.Drawing.Size(40, 36);
        this.button57.TabIndex = 145;
        this.button57.Text = "K";
        this.button57.UseVisualStyleBackColor = true;
        this.button57.Click += new System.EventHandler(this.OnKeypadButtonClick);
        // 
        // button58
        // 
        this.button58.Location = new System.Drawing.Point(144, 90);
        this.button58.Name = "button58";
        this.button58.Size = new System.Drawing.Size(40, 36);
        this.button58.TabIndex = 146;
        this.button58.Text = "L";
        this.button58.UseVisualStyleBackColor = true;
        this.button58.Click += new System.EventHandler(this.OnKeypadButtonClick);
        // 
        // button59
        // 
        this.button59.Location = new System.Drawing.Point(190, 90);
        this.button59.Name = "button59";
        this.button59.Size = new System.Drawing.Size(40, 36);
        this.button59.TabIndex = 147;
        this.button59.Text = "M";
        this.button59.UseVisualStyleBackColor = true;
        this.button59.Click += new System.EventHandler(this.OnKeypadButtonClick);
        // 
        // button60
        // 
        this.button60.Location = new System.Drawing.Point(236, 90);
        this.button60.Name = "button60";
        this.button60.Size = new System.Drawing.Size(40, 36);
        this.button60.TabIndex = 148;
        this.button60.Text = "N";
        this.button60.UseVisualStyleBackColor = true;
        this.button60.Click += new System.EventHandler(this.OnKeypadButtonClick);
        // 
        // button61
        // 
        this.button61.Location = new System.Drawing.Point(282, 90);
        this.button61.Name = "button61";
        this.button61.Size = new System.Drawing.Size(40, 36);
        this.button61.TabIndex = 149;
        this.button61.Text = "O";
        this.button61.UseVisualStyleBackColor = true;
        this.button61.Click += new System.EventHandler(this.OnKeypadButtonClick);
        // 
        // button62
        // 
        this.button62.Location = new System.Drawing.Point(328, 90);
        this.button62.Name = "button62";
        this.button62.Size = new System.Drawing.Size(40, 36);
        this.button62.TabIndex = 150;
        this.button62.Text = "P";
        this.button62.UseVisualStyleBackColor = true;
        this.button62.Click += new System.EventHandler(this.OnKeypadButtonClick);
        // 
        // button63
        // 
        this.button63.Location = new System.Drawing.Point(374, 90);
        this.button63.Name = "button63";
        this.button63.Size = new System.Drawing.Size(40, 36);
        this.button63.TabIndex = 151;
        this.button63.Text = "Q";
        this.button63.UseVisualStyleBackColor = true;
        this.button63.Click += new System.EventHandler(this.OnKeypadButtonClick);
        // 
        // button64
        // 
        this.button64.Location = new System.Drawing.Point(6, 132);
        this.button64.Name = "button64";
        this.button64.Size = new System.Drawing.Size(40, 36);
        this.button64.TabIndex = 152;
        this.button64.Text = "R";
        this.button64.UseVisualStyleBackColor = true;
        this.button64.Click += new System.EventHandler(this.OnKeypadButtonClick);
        // 
        // button65
        // 
        this.button65.Location = new System.Drawing.Point(52, 132);
        this.button65.Name = "button65";
        this.button65.Size = new System.Drawing.Size(40, 36);
        this.button65.TabIndex = 153;
        this.button65.Text = "S";
        this.button65.UseVisualStyleBackColor = true;
        this.button65.Click += new System.EventHandler(this.OnKeypadButtonClick);
        // 
        // button66
        // 
        this.button66.Location = new System.Drawing.Point(98, 132);
        this.button66.Name = "button66";
        this.button66.Size = new System.Drawing.Size(40, 36);
        this.button66.TabIndex = 154;
        this.button66.Text = "T";
        this.button66.UseVisualStyleBackColor = true;
        this.button66.Click += new System.EventHandler(this.OnKeypadButtonClick);
        // 
        // button67
        // 
        this.button67.Location = new System.Drawing.Point(144, 132);
        this.button67.Name = "button67";
        this.button67.Size = new System.Drawing.Size(40, 36);
        this.button67.TabIndex = 155;
        this.button67.Text = "U";
        this.button67.UseVisualStyleBackColor = true;
        this.button67.Click += new System.EventHandler(this.OnKeypadButtonClick);
        // 
        // button68
        // 
        this.button68.Location = new System.Drawing.Point(190, 132);
        this.button68.Name = "button68";
        this.button68.Size = new System.Drawing.Size(40, 36);
        this.button68.TabIndex = 156;
        this.button68.Text = "V";
        this.button68.UseVisualStyleBackColor = true;
        this.button68.Click += new System.EventHandler(this.OnKeypadButtonClick);
        // 
        // button69
        // 
        this.button69.Location = new System.Drawing.Point(236, 132);
        this.button69.Name = "button69";
        this.button69.Size = new System.Drawing.Size(40, 36);
        this.button69.TabIndex = 157;
        this.button69.Text = "W";
        this.button69.UseVisualStyleBackColor = true;
        this.button69.Click += new System.EventHandler(this.OnKeypadButtonClick);
        // 
        // button70
        // 
        this.button70.Location = new System.Drawing.Point(282, 132);
        this.button70.Name = "button70";
        this.button70.Size = new System.Drawing.Size(40, 36);
        this.button70.TabIndex = 158;
        this.button70.Text = "X";
        this.button70.UseVisualStyleBackColor = true;
        this.button70.Click += new System.EventHandler(this.OnKeypadButtonClick);
        // 
        // button71
        // 
        this.button71.Location = new System.Drawing.Point(328, 132);
        this.button71.Name = "button71";
        this.button71.Size = new System.Drawing.Size(40, 36);
        this.button71.TabIndex = 159;
        this.button71.Text = "Y";
        this.button71.UseVisualStyleBackColor = true;
        this.button71.Click += new System.EventHandler(this.OnKeypadButtonClick);
        // 
        // button72
        // 
        this.button72.Location = new System.Drawing.Point(374, 132);
        this.button72.Name = "button72";
        this.button72.Size = new System.Drawing.Size(40, 36);
        this.button72.TabIndex = 160;
        this.button72.Text = "Z";
        this.button72.UseVisualStyleBackColor = true;
        this.button72.Click += new System.EventHandler(this.OnKeypadButtonClick);
        // 
        // button73
        // 
        this.button73.Location = new System.Drawing.Point(6, 174);
        this.button73.Name = "button73";
        this.button73.Size = new System.Drawing.Size(84, 36);
        this.button73.TabIndex = 161;
        this.button73.Text = "Clear";
        this.button73.UseVisualStyleBackColor = true;
        this.button73.Click += new System.EventHandler(this.OnKeypadClearClick);
        // 
        // button74
        // 
        this.button74.Location = new System.Drawing.Point(96, 174);
        this.button74.Name = "button74";
        this.button74.Size = new System.Drawing.Size(84, 36);
        this.button74.TabIndex = 162;
        this.button74.Text = "Back";
        this.button74.UseVisualStyleBackColor = true;
        this.button74.Click += new System.EventHandler(this.OnKeypadBackspaceClick);
        // 
        // BusyPictureBox
        // 
        this.BusyPictureBox.Location = new System.Drawing.Point(696, 6);
        this.BusyPictureBox.Name = "BusyPictureBox";
        this.BusyPictureBox.Size = new System.Drawing.Size(40, 40);
        this.BusyPictureBox.TabIndex = 163;
        this.BusyPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.BusyPictureBox.Visible = false;
        // 
        // ReadyPictureBox
        // 
        this.ReadyPictureBox.Location = new System.Drawing.Point(696, 6);
        this.ReadyPictureBox.Name = "ReadyPictureBox";
        this.ReadyPictureBox.Size = new System.Drawing.Size(40, 40);
        this.ReadyPictureBox.TabIndex = 164;
        this.ReadyPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        // 
        // button75
        // 
        this.button75.Location = new System.Drawing.Point(742, 6);
        this.button75.Name = "button75";
        this.button75.Size = new System.Drawing.Size(84, 36);
        this.button75.TabIndex = 165;
        this.button75.Text = "Next";
        this.button75.UseVisualStyleBackColor = true;
        this.button75.Click += new System.EventHandler(this.OnKeypadToggleClick);
        // 
        // button76
        // 
        this.button76.Location = new System.Drawing.Point(832, 6);
        this.button76.Name = "button76";
        this.button76.Size = new System.Drawing.Size(84, 36);
        this.button76.TabIndex = 166;
        this.button76.Text = "";
        this.button76.Visible = false;
        this.button76.UseVisualStyleBackColor = true;
        // 
        // endTextBox
        // 
        this.endTextBox.Location = new System.Drawing.Point(714, 412);
        this.endTextBox.Name = "endTextBox";
        this.endTextBox.Size = new System.Drawing.Size(110, 23);
        this.endTextBox.TabIndex = 167;
        // 
        // firstValueBox
        // 
        this.firstValueBox.Location = new System.Drawing.Point(598, 412);
        this.firstValueBox.Name = "firstValueBox";
        this.firstValueBox.Size = new System.Drawing.Size(110, 23);
        this.firstValueBox.TabIndex = 168;
        // 
        // statusLabel02
        // 
        this.statusLabel02.Name = "statusLabel02";
        // 
        // label30
        // 
        this.label30.Location = new System.Drawing.Point(6, 623);
        this.label30.Name = "label30";
        this.label30.Size = new System.Drawing.Size(110, 20);
        this.label30.TabIndex = 169;
        this.label30.Text = "Calculating...";
        // 
        // label31
        // 
        this.label31.Location = new System.Drawing.Point(482, 412);
        this.label31.Name = "label31";
        this.label31.Size = new System.Drawing.Size(110, 20);
        this.label31.TabIndex = 170;
        this.label31.Text = "Starting...";
        // 
        // detailWidgetA
        // 
        this.detailWidgetA.Location = new System.Drawing.Point(6, 6);
        this.detailWidgetA.Name = "detailWidgetA";
        this.detailWidgetA.Size = new System.Drawing.Size(604, 52);
        this.detailWidgetA.TabIndex = 171;
        this.detailWidgetA.InstrumentationStream =
            "<Instrument Size=\"604,52\">" +
            "<Slider Name=\"b3\" Location=\"2,2\" Size=\"96,20\" />" +
            "<Slider Name=\"b4\" Location=\"102,2\" Size=\"96,20\" />" +
            "<Slider Name=\"b5\" Location=\"202,2\" Size=\"96,20\" />" +
            "<Slider Name=\"b6\" Location=\"302,2\" Size=\"96,20\" />" +
            "<Label Name=\"LImageCoaster\" Location=\"402,2\" Size=\"96,20\" />" +
            "<Label Name=\"LImageGaugeCoaster\" Location=\"502,2\" Size=\"96,20\" />" +
            "<Label Name=\"LImageNumberLineCoaster\" Location=\"2,26\" Size=\"96,20\" />" +
            "</Instrument>";
        // 
        // button77
        // 
        this.button77.Location = new System.Drawing.Point(616, 64);
        this.button77.Name = "button77";
        this.button77.Size = new System.Drawing.Size(90, 28);
        this.button77.TabIndex = 172;
        this.button77.Text = "";
        this.button77.Visible = false;
        this.button77.UseVisualStyleBackColor = true;
        // 
        // detailWidgetB
        // 
        this.detailWidgetB.Location = new System.Drawing.Point(6, 64);
        this.detailWidgetB.Name = "detailWidgetB";
        this.detailWidgetB.Size = new System.Drawing.Size(604, 124);
        this.detailWidgetB.TabIndex = 173;
        this.detailWidgetB.InstrumentationStream =
            "<Instrument Size=\"604,124\">" +
            "<Slider Name=\"b0\" Location=\"2,2\" Size=\"96,20\" />" +
            "<Slider Name=\"b1\" Location=\"102,2\" Size=\"96,20\" />" +
            "<Slider Name=\"b2\" Location=\"202,2\" Size=\"96,20\" />" +
            "<Slider Name=\"b3\" Location=\"302,2\" Size=\"96,20\" />" +
            "<Slider Name=\"b4\" Location=\"402,2\" Size=\"96,20\" />" +
            "<Slider Name=\"b5\" Location=\"502,2\" Size=\"96,20\" />" +
            "<Slider Name=\"b6\" Location=\"2,26\" Size=\"96,20\" />" +
            "<Slider Name=\"b7\" Location=\"102,26\" Size=\"96,20\" />" +
            "<Slider Name=\"b8\" Location=\"202,26\" Size=\"96,20\" />" +
            "<Slider Name=\"b9\" Location=\"302,26\" Size=\"96,20\" />" +
            "<Slider Name=\"bG\" Location=\"402,26\" Size=\"96,20\" />" +
            "<Slider Name=\"bI\" Location=\"502,26\" Size=\"96,20\" />" +
            "<Slider Name=\"bS\" Location=\"2,50\" Size=\"96,20\" />" +
            "<Slider Name=\"bU\" Location=\"102,50\" Size=\"96,20\" />" +
            "<Slider Name=\"bV\" Location=\"202,50\" Size=\"96,20\" />" +
            "<Slider Name=\"bW\" Location=\"302,50\" Size=\"96,20\" />" +
            "<Slider Name=\"bY\" Location=\"402,50\" Size=\"96,20\" />" +
            "<Slider Name=\"bZ\" Location=\"502,50\" Size=\"96,20\" />" +
            "<Slider Name=\"bh\" Location=\"2,74\" Size=\"96,20\" />" +
            "<Slider Name=\"ca\" Location=\"102,74\" Size=\"96,20\" />" +
            "<Slider Name=\"cb\" Location=\"202,74\" Size=\"96,20\" />" +
            "<Slider Name=\"cc\" Location=\"302,74\" Size=\"96,20\" />" +
            "<Label Name=\"LImageCoasterAlarm\" Location=\"402,74\" Size=\"96,20\" />" +
            "<Label Name=\"LImageLineIgnored\" Location=\"502,74\" Size=\"96,20\" />" +
            "<Label Name=\"LImageRailwayAspect\" Location=\"2,98\" Size=\"96,20\" />" +
            "<Label Name=\"LImageRailwayAspectAlarm\" Location=\"102,98\" Size=\"96,20\" />" +
            "<Label Name=\"LImageRailwayCoaster\" Location=\"202,98\" Size=\"96,20\" />" +
            "<Label Name=\"LImageRailwayZoneWrong\" Location=\"302,98\" Size=\"96,20\" />" +
            "<Label Name=\"LImageTextCoaster\" Location=\"402,98\" Size=\"96,20\" />" +
            "</Instrument>";
        // 
        // tabPage13
        // 
        this.tabPage13.Controls.Add(this.itemsLabel);
        this.tabPage13.Controls.Add(this.eventList);
        this.tabPage13.Controls.Add(this.button78);
        this.tabPage13.Controls.Add(this.button79);
        this.tabPage13.Controls.Add(this.button80);
        this.tabPage13.AutoScroll = true;
        this.tabPage13.Name = "tabPage13";
        this.tabPage13.TabIndex = 174;
        this.tabPage13.Text = "tabPage13";
        // 
        // button78
        // 
        this.button78.Location = new System.Drawing.Point(688, 6);
        this.button78.Name = "button78";
        this.button78.Size = new System.Drawing.Size(90, 28);
        this.button78.TabIndex = 175;
        this.button78.Text = "Note";
        this.button78.UseVisualStyleBackColor = true;
        this.button78.Click += new System.EventHandler(this.ExportSelectedRecord);
        // 
        // button79
        // 
        this.button79.Location = new System.Drawing.Point(784, 6);
        this.button79.Name = "button79";
        this.button79.Size = new System.Drawing.Size(90, 28);
        this.button79.TabIndex = 176;
        this.button79.Text = "";
        this.button79.Visible = false;
        this.button79.UseVisualStyleBackColor = true;
        // 
        // button80
        // 
        this.button80.Location = new System.Drawing.Point(880, 6);
        this.button80.Name = "button80";
        this.button80.Size = new System.Drawing.Size(90, 28);
        this.button80.TabIndex = 177;
        this.button80.Text = "";
        this.button80.Visible = false;
        this.button80.UseVisualStyleBackColor = true;
        // 
        // eventList
        // 
        this.eventList.Location = new System.Drawing.Point(122, 6);
        this.eventList.Name = "eventList";
        this.eventList.Size = new System.Drawing.Size(560, 220);
        this.eventList.TabIndex = 178;
        this.eventList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader18,
            this.columnHeader19});
        this.eventList.FullRowSelect = true;
        this.eventList.HideSelection = false;
        this.eventList.MultiSelect = false;
        this.eventList.UseCompatibleStateImageBehavior = false;
        this.eventList.View = System.Windows.Forms.View.Details;
        // 
        // columnHeader18
        // 
        this.columnHeader18.Text = "Date";
        this.columnHeader18.Width = 140;
        // 
        // columnHeader19
        // 
        this.columnHeader19.Text = "Note";
        this.columnHeader19.Width = 140;
        // 
        // itemsLabel
        // 
        this.itemsLabel.Location = new System.Drawing.Point(6, 6);
        this.itemsLabel.Name = "itemsLabel";
        this.itemsLabel.Size = new System.Drawing.Size(110, 20);
        this.itemsLabel.TabIndex = 179;
        this.itemsLabel.Text = "";
        // 
        // chartWidget
        // 
        this.chartWidget.Location = new System.Drawing.Point(6, 6);
        this.chartWidget.Name = "chartWidget";
        this.chartWidget.Size = new System.Drawing.Size(200, 100);
        this.chartWidget.TabIndex = 180;
        // 
        // label33
        // 
        this.label33.Location = new System.Drawing.Point(272, 993);
        this.label33.Name = "label33";
        this.label33.Size = new System.Drawing.Size(110, 20);
        this.label33.TabIndex = 181;
        this.label33.Text = "";
        // 
        // refreshTimer3
        // 
        this.refreshTimer3.Interval = 1000;
        // 
        // instrumentWidget2
        // 
        this.instrumentWidget2.Location = new System.Drawing.Point(6, 616);
        this.instrumentWidget2.Name = "instrumentWidget2";
        this.instrumentWidget2.Size = new System.Drawing.Size(604, 76);
        this.instrumentWidget2.TabIndex = 182;
        this.instrumentWidget2.InstrumentationStream = string.Format(
            "<Instrument Name=\"{0}\" Size=\"604,76\">" +
            "<Group Name=\"bA\" Location=\"2,2\" Size=\"96,20\" />" +
            "<Group Name=\"bt\" Location=\"102,2\" Size=\"96,20\" />" +
            "<Scale Name=\"{1}\" Location=\"202,2\" Size=\"96,20\" Minimum=\"0\" Maximum=\"4000\" />" +
            "<Guide Name=\"{2}\" Location=\"302,2\" Size=\"96,20\" />" +
            "<Guide Name=\"{3}\" Location=\"402,2\" Size=\"96,20\" />" +
            "<Slider Name=\"bk\" Location=\"502,2\" Size=\"96,20\" />" +
            "<Slider Name=\"bq\" Location=\"2,26\" Size=\"96,20\" />" +
            "<Slider Name=\"br\" Location=\"102,26\" Size=\"96,20\" />" +
            "<Slider Name=\"bs\" Location=\"202,26\" Size=\"96,20\" />" +
            "<Slider Name=\"bu\" Location=\"302,26\" Size=\"96,20\" />" +
            "<Slider Name=\"bv\" Location=\"402,26\" Size=\"96,20\" />" +
            "<Slider Name=\"bw\" Location=\"502,26\" Size=\"96,20\" />" +
            "<Slider Name=\"by\" Location=\"2,50\" Size=\"96,20\" />" +
            "<Slider Name=\"bz\" Location=\"102,50\" Size=\"96,20\" />" +
            "<Slider Name=\"c1\" Location=\"202,50\" Size=\"96,20\" />" +
            "<Slider Name=\"c2\" Location=\"302,50\" Size=\"96,20\" />" +
            "<Label Name=\"{4}\" Location=\"402,50\" Size=\"96,20\" />" +
            "</Instrument>",
            InstrumentName(StringLookup.Get(-1937025835)),
            InstrumentName(StringLookup.Get(-1937041737)),
            InstrumentName(StringLookup.Get(-1937025868)),
            InstrumentName(StringLookup.Get(-1937025881)),
            InstrumentName(StringLookup.Get(-1937030700)));
        // 
        // label34
        // 
        this.label34.Location = new System.Drawing.Point(528, 908);
        this.label34.Name = "label34";
        this.label34.Size = new System.Drawing.Size(110, 20);
        this.label34.TabIndex = 183;
        this.label34.Text = "";
        // 
        // tabPage14
        // 
        this.tabPage14.Controls.Add(this.PrimaryWidget);
        this.tabPage14.Controls.Add(this.SecondaryWidget2);
        this.tabPage14.Controls.Add(this.button82);
        this.tabPage14.AutoScroll = true;
        this.tabPage14.Name = "tabPage14";
        this.tabPage14.TabIndex = 184;
        this.tabPage14.Text = "tabPage14";
        // 
        // PrimaryWidget
        // 
        this.PrimaryWidget.Location = new System.Drawing.Point(6, 6);
        this.PrimaryWidget.Name = "PrimaryWidget";
        this.PrimaryWidget.Size = new System.Drawing.Size(604, 364);
        this.PrimaryWidget.TabIndex = 185;
        this.PrimaryWidget.InstrumentationStream = string.Format(
            "<Instrument Size=\"604,364\">" +
            "<CustomLabels Name=\"{0}\" Location=\"2,2\" Size=\"96,20\" />" +
            "<CustomLabels Name=\"{1}\" Location=\"102,2\" Size=\"96,20\" />" +
            "<Slider Name=\"{2}\" Location=\"202,2\" Size=\"96,20\" />" +
            "<Slider Name=\"{3}\" Location=\"302,2\" Size=\"96,20\" />" +
            "<Slider Name=\"{4}\" Location=\"402,2\" Size=\"96,20\" />" +
            "<Slider Name=\"a3\" Location=\"502,2\" Size=\"96,20\" />" +
            "<Slider Name=\"a4\" Location=\"2,26\" Size=\"96,20\" />" +
            "<Slider Name=\"b7\" Location=\"102,26\" Size=\"96,20\" />" +
            "<Slider Name=\"b9\" Location=\"202,26\" Size=\"96,20\" />" +
            "<Slider Name=\"bA\" Location=\"302,26\" Size=\"96,20\" />" +
            "<Slider Name=\"bB\" Location=\"402,26\" Size=\"96,20\" />" +
            "<Slider Name=\"bC\" Location=\"502,26\" Size=\"96,20\" />" +
            "<Slider Name=\"bD\" Location=\"2,50\" Size=\"96,20\" />" +
            "<Slider Name=\"bE\" Location=\"102,50\" Size=\"96,20\" />" +
            "<Slider Name=\"bO\" Location=\"202,50\" Size=\"96,20\" />" +
            "<Slider Name=\"bQ\" Location=\"302,50\" Size=\"96,20\" />" +
            "<Slider Name=\"bS\" Location=\"402,50\" Size=\"96,20\" />" +
            "<Slider Name=\"bT\" Location=\"502,50\" Size=\"96,20\" />" +
            "<Slider Name=\"bV\" Location=\"2,74\" Size=\"96,20\" />" +
            "<Slider Name=\"bX\" Location=\"102,74\" Size=\"96,20\" />" +
            "<Slider Name=\"bY\" Location=\"202,74\" Size=\"96,20\" />" +
            "<Slider Name=\"bg\" Location=\"302,74\" Size=\"96,20\" />" +
            "<Slider Name=\"bj\" Location=\"402,74\" Size=\"96,20\" />" +
            "<Slider Name=\"bk\" Location=\"502,74\" Size=\"96,20\" />" +
            "<Slider Name=\"bm\" Location=\"2,98\" Size=\"96,20\" />" +
            "<Slider Name=\"bn\" Location=\"102,98\" Size=\"96,20\" />" +
            "<Slider Name=\"bo\" Location=\"202,98\" Size=\"96,20\" />" +
            "<Slider Name=\"bp\" Location=\"302,98\" Size=\"96,20\" />" +
            "<Slider Name=\"bq\" Location=\"402,98\" Size=\"96,20\" />" +
            "<Slider Name=\"br\" Location=\"502,98\" Size=\"96,20\" />" +
            "<Slider Name=\"bs\" Location=\"2,122\" Size=\"96,20\" />" +
            "<Slider Name=\"bu\" Location=\"102,122\" Size=\"96,20\" />" +
            "<Slider Name=\"bv\" Location=\"202,122\" Size=\"96,20\" />" +
            "<Slider Name=\"bw\" Location=\"302,122\" Size=\"96,20\" />" +
            "<Slider Name=\"bx\" Location=\"402,122\" Size=\"96,20\" />" +
            "<Slider Name=\"by\" Location=\"502,122\" Size=\"96,20\" />" +
            "<Slider Name=\"bz\" Location=\"2,146\" Size=\"96,20\" />" +
            "<Slider Name=\"c3\" Location=\"102,146\" Size=\"96,20\" />" +
            "<Slider Name=\"c4\" Location=\"202,146\" Size=\"96,20\" />" +
            "<Label Name=\"{5}\" Location=\"302,146\" Size=\"96,20\" Text=\"inHg\" />" +
            "<Label Name=\"{6}\" Location=\"502,146\" Size=\"96,20\" />" +
            "<Label Name=\"{7}\" Location=\"502,146\" Size=\"96,20\" Text=\"Temperature\" />" +
            "<Label Name=\"{8}\" Location=\"2,170\" Size=\"96,20\" Text=\"Thunderstorm\" />" +
            "<Label Name=\"{9}\" Location=\"102,170\" Size=\"96,20\" Text=\"Minutes +5\" />" +
            "<Label Name=\"{10}\" Location=\"202,170\" Size=\"96,20\" Text=\"Minutes -5\" />" +
            "<Label Name=\"{11}\" Location=\"402,170\" Size=\"96,20\" />" +
            "<Label Name=\"{12}\" Location=\"402,170\" Size=\"96,20\" Text=\"Pressure\" />" +
            "<Label Name=\"{13}\" Location=\"2,194\" Size=\"96,20\" />" +
            "<Label Name=\"{14}\" Location=\"2,194\" Size=\"96,20\" Text=\"Dew point\" />" +
            "<Label Name=\"{15}\" Location=\"102,194\" Size=\"96,20\" Text=\"Wind shear\" />" +
            "<Label Name=\"{16}\" Location=\"202,194\" Size=\"96,20\" Text=\"Wind direction\" />" +
            "<Label Name=\"{17}\" Location=\"102,218\" Size=\"96,20\" />" +
            "<Label Name=\"{18}\" Location=\"402,194\" Size=\"96,20\" Text=\"hPa\" />" +
            "<Label Name=\"{19}\" Location=\"2,218\" Size=\"96,20\" />" +
            "<Label Name=\"{20}\" Location=\"2,218\" Size=\"96,20\" Text=\"Fahrenheit\" />" +
            "<Label Name=\"{21}\" Location=\"102,218\" Size=\"96,20\" Text=\"Celsius\" />" +
            "<Label Name=\"{22}\" Location=\"202,218\" Size=\"96,20\" Text=\"Wind dir -100\" />" +
            "<Label Name=\"{23}\" Location=\"302,218\" Size=\"96,20\" Text=\"Wind dir +100\" />" +
            "<Label Name=\"{24}\" Location=\"502,218\" Size=\"96,20\" />" +
            "<Label Name=\"{25}\" Location=\"502,218\" Size=\"96,20\" Text=\"Wind layer 3\" />" +
            "<Label Name=\"{26}\" Location=\"2,242\" Size=\"96,20\" Text=\"Shear -5\" />" +
            "<Label Name=\"{27}\" Location=\"102,242\" Size=\"96,20\" Text=\"Shear +5\" />" +
            "<Label Name=\"{28}\" Location=\"202,242\" Size=\"96,20\" Text=\"Wind dir -10\" />" +
            "<Label Name=\"{29}\" Location=\"302,242\" Size=\"96,20\" Text=\"Wind dir +10\" />" +
            "<Label Name=\"{30}\" Location=\"402,242\" Size=\"96,20\" Text=\"+1 hPa\" />" +
            "<Label Name=\"{31}\" Location=\"502,242\" Size=\"96,20\" Text=\"Dew point +1\" />" +
            "<Label Name=\"{32}\" Location=\"2,266\" Size=\"96,20\" Text=\"-1 hPa\" />" +
            "<Label Name=\"{33}\" Location=\"102,266\" Size=\"96,20\" Text=\"Temp +1\" />" +
            "<Label Name=\"{34}\" Location=\"202,266\" Size=\"96,20\" Text=\"Dew point -1\" />" +
            "<Label Name=\"{35}\" Location=\"302,266\" Size=\"96,20\" Text=\"Temp -1\" />" +
            "<Label Name=\"{36}\" Location=\"402,266\" Size=\"96,20\" Text=\"Hour -1\" />" +
            "<Label Name=\"{37}\" Location=\"502,266\" Size=\"96,20\" Text=\"Hour +1\" />" +
            "<Label Name=\"{38}\" Location=\"2,290\" Size=\"96,20\" Text=\"+0.01 inHg\" />" +
            "<Label Name=\"{39}\" Location=\"102,290\" Size=\"96,20\" Text=\"-0.01 inHg\" />" +
            "<Label Name=\"{40}\" Location=\"302,290\" Size=\"96,20\" />" +
            "<Label Name=\"{41}\" Location=\"302,290\" Size=\"96,20\" Text=\"Reset wind 2\" />" +
            "<Label Name=\"{43}\" Location=\"402,290\" Size=\"96,20\" />" +
            "<Label Name=\"{42}\" Location=\"402,290\" Size=\"96,20\" Text=\"Reset wind 1\" />" +
            "<Label Name=\"{49}\" Location=\"2,314\" Size=\"96,20\" />" +
            "<Label Name=\"{45}\" Location=\"202,314\" Size=\"96,20\" />" +
            "<Label Name=\"{46}\" Location=\"202,314\" Size=\"96,20\" Text=\"Reset wind 3\" />" +
            "<Label Name=\"{47}\" Location=\"402,314\" Size=\"96,20\" />" +
            "<Label Name=\"{48}\" Location=\"402,314\" Size=\"96,20\" Text=\"Wind layer 2\" />" +
            "<Label Name=\"{44}\" Location=\"2,314\" Size=\"96,20\" Text=\"Wind layer 1\" />" +
            "<Label Name=\"{50}\" Location=\"2,338\" Size=\"96,20\" />" +
            "<Label Name=\"{51}\" Location=\"102,338\" Size=\"96,20\" />" +
            "</Instrument>",
            InstrumentName(StringLookup.Get(-1937015830)),
            InstrumentName(StringLookup.Get(-1937016035)),
            InstrumentName(StringLookup.Get(-1937016834)),
            InstrumentName(StringLookup.Get(-1937017658)),
            InstrumentName(StringLookup.Get(-1937017734)),
            InstrumentName(StringLookup.Get(-1937064063)),
            InstrumentName(StringLookup.Get(-1937064449)),
            InstrumentName(StringLookup.Get(-1937064502)),
            InstrumentName(StringLookup.Get(-1937064531)),
            InstrumentName(StringLookup.Get(-1937064550)),
            InstrumentName(StringLookup.Get(-1937064575)),
            InstrumentName(StringLookup.Get(-1937064592)),
            InstrumentName(StringLookup.Get(-1937064629)),
            InstrumentName(StringLookup.Get(-1937064641)),
            InstrumentName(StringLookup.Get(-1937064683)),
            InstrumentName(StringLookup.Get(-1937064726)),
            InstrumentName(StringLookup.Get(-1937064741)),
            InstrumentName(StringLookup.Get(-1937064845)),
            InstrumentName(StringLookup.Get(-1937064860)),
            InstrumentName(StringLookup.Get(-1937064882)),
            InstrumentName(StringLookup.Get(-1937064910)),
            InstrumentName(StringLookup.Get(-1937064924)),
            InstrumentName(StringLookup.Get(-1937064985)),
            InstrumentName(StringLookup.Get(-1937065020)),
            InstrumentName(StringLookup.Get(-1937065036)),
            InstrumentName(StringLookup.Get(-1937065079)),
            InstrumentName(StringLookup.Get(-1937065099)),
            InstrumentName(StringLookup.Get(-1937065138)),
            InstrumentName(StringLookup.Get(-1937065182)),
            InstrumentName(StringLookup.Get(-1937065209)),
            InstrumentName(StringLookup.Get(-1937065246)),
            InstrumentName(StringLookup.Get(-1937065262)),
            InstrumentName(StringLookup.Get(-1937065279)),
            InstrumentName(StringLookup.Get(-1937065286)),
            InstrumentName(StringLookup.Get(-1937065298)),
            InstrumentName(StringLookup.Get(-1937065327)),
            InstrumentName(StringLookup.Get(-1937065348)),
            InstrumentName(StringLookup.Get(-1937065385)),
            InstrumentName(StringLookup.Get(-1937065429)),
            InstrumentName(StringLookup.Get(-1937065458)),
            InstrumentName(StringLookup.Get(-1937065624)),
            InstrumentName(StringLookup.Get(-1937065651)),
            InstrumentName(StringLookup.Get(-1937065698)),
            InstrumentName(StringLookup.Get(-1937065723)),
            InstrumentName(StringLookup.Get(-1937065753)),
            InstrumentName(StringLookup.Get(-1937065761)),
            InstrumentName(StringLookup.Get(-1937065808)),
            InstrumentName(StringLookup.Get(-1937065863)),
            InstrumentName(StringLookup.Get(-1937065902)),
            InstrumentName(StringLookup.Get(-1937065982)),
            InstrumentName(StringLookup.Get(-1937077313)),
            InstrumentName(StringLookup.Get(-1937077342)));
        this.PrimaryWidget.MouseClick += new System.Windows.Forms.MouseEventHandler(this.HandleInstrumentClick);
        // 
        // button81
        // 
        this.button81.Location = new System.Drawing.Point(904, 112);
        this.button81.Name = "button81";
        this.button81.Size = new System.Drawing.Size(90, 28);
        this.button81.TabIndex = 186;
        this.button81.Text = "";
        this.button81.Visible = false;
        this.button81.UseVisualStyleBackColor = true;
        // 
        // SecondaryWidget
        // 
        this.SecondaryWidget.Location = new System.Drawing.Point(122, 6);
        this.SecondaryWidget.Name = "SecondaryWidget";
        this.SecondaryWidget.Size = new System.Drawing.Size(604, 100);
        this.SecondaryWidget.TabIndex = 187;
        this.SecondaryWidget.InstrumentationStream = string.Format(
            "<Instrument Size=\"604,100\">" +
            "<Group Name=\"{0}\" Location=\"2,2\" Size=\"96,20\" />" +
            "<Label Name=\"{1}\" Location=\"102,2\" Size=\"96,20\" />" +
            "<Label Name=\"{2}\" Location=\"202,2\" Size=\"96,20\" />" +
            "<Label Name=\"{3}\" Location=\"302,2\" Size=\"96,20\" />" +
            "<Label Name=\"{4}\" Location=\"402,2\" Size=\"96,20\" />" +
            "<Label Name=\"{5}\" Location=\"502,2\" Size=\"96,20\" />" +
            "<Label Name=\"{6}\" Location=\"2,26\" Size=\"96,20\" />" +
            "<Label Name=\"{7}\" Location=\"102,26\" Size=\"96,20\" />" +
            "<Label Name=\"{8}\" Location=\"202,26\" Size=\"96,20\" />" +
            "<Label Name=\"{9}\" Location=\"302,26\" Size=\"96,20\" />" +
            "<Label Name=\"{10}\" Location=\"402,26\" Size=\"96,20\" />" +
            "<Label Name=\"{11}\" Location=\"502,26\" Size=\"96,20\" />" +
            "<Label Name=\"{12}\" Location=\"2,50\" Size=\"96,20\" />" +
            "<Circle Name=\"{13}\" Location=\"102,50\" Size=\"20,20\" />" +
            "<Circle Name=\"{14}\" Location=\"202,50\" Size=\"20,20\" />" +
            "<Circle Name=\"{15}\" Location=\"302,50\" Size=\"20,20\" />" +
            "<Circle Name=\"{16}\" Location=\"402,50\" Size=\"20,20\" />" +
            "<Circle Name=\"{17}\" Location=\"502,50\" Size=\"20,20\" />" +
            "<Circle Name=\"{18}\" Location=\"2,74\" Size=\"20,20\" />" +
            "<Circle Name=\"{19}\" Location=\"102,74\" Size=\"20,20\" />" +
            "<Circle Name=\"{20}\" Location=\"202,74\" Size=\"20,20\" />" +
            "</Instrument>",
            InstrumentName(StringLookup.Get(-1937068912)),
            InstrumentName(StringLookup.Get(-1937015937)),
            InstrumentName(StringLookup.Get(-1937015960)),
            InstrumentName(StringLookup.Get(-1937015963)),
            InstrumentName(StringLookup.Get(-1937015983)),
            InstrumentName(StringLookup.Get(-1937015998)),
            InstrumentName(StringLookup.Get(-1937016002)),
            InstrumentName(StringLookup.Get(-1937016021)),
            InstrumentName(StringLookup.Get(-1937016028)),
            InstrumentName(StringLookup.Get(-1937016170)),
            InstrumentName(StringLookup.Get(-1937069382)),
            InstrumentName(StringLookup.Get(-1937069388)),
            InstrumentName(StringLookup.Get(-1937069402)),
            InstrumentName(StringLookup.Get(-1937068678)),
            InstrumentName(StringLookup.Get(-1937068684)),
            InstrumentName(StringLookup.Get(-1937068698)),
            InstrumentName(StringLookup.Get(-1937068706)),
            InstrumentName(StringLookup.Get(-1937068728)),
            InstrumentName(StringLookup.Get(-1937068750)),
            InstrumentName(StringLookup.Get(-1937068756)),
            InstrumentName(StringLookup.Get(-1937068800)));
        this.SecondaryWidget.MouseDown += new System.Windows.Forms.MouseEventHandler(this.HandleWidgetMouseDown);
        // 
        // button82
        // 
        this.button82.Location = new System.Drawing.Point(616, 376);
        this.button82.Name = "button82";
        this.button82.Size = new System.Drawing.Size(90, 28);
        this.button82.TabIndex = 188;
        this.button82.Text = "Save";
        this.button82.UseVisualStyleBackColor = true;
        this.button82.Click += new System.EventHandler(this.SaveClick);
        // 
        // leftScaleWidget
        // 
        this.leftScaleWidget.Location = new System.Drawing.Point(6, 194);
        this.leftScaleWidget.Name = "leftScaleWidget";
        this.leftScaleWidget.Size = new System.Drawing.Size(604, 76);
        this.leftScaleWidget.TabIndex = 189;
        this.leftScaleWidget.InstrumentationStream = string.Format(
            "<Instrument Name=\"{0}\" Size=\"604,76\">" +
            "<Group Name=\"bA\" Location=\"2,2\" Size=\"96,20\" />" +
            "<Scale Name=\"{1}\" Location=\"102,2\" Size=\"96,20\" Minimum=\"0\" Maximum=\"5000\" />" +
            "<Guide Name=\"{2}\" Location=\"202,2\" Size=\"96,20\" />" +
            "<Guide Name=\"{3}\" Location=\"302,2\" Size=\"96,20\" />" +
            "<Slider Name=\"bk\" Location=\"402,2\" Size=\"96,20\" />" +
            "<Slider Name=\"bu\" Location=\"502,2\" Size=\"96,20\" />" +
            "<Slider Name=\"bv\" Location=\"2,26\" Size=\"96,20\" />" +
            "<Slider Name=\"bw\" Location=\"102,26\" Size=\"96,20\" />" +
            "<Slider Name=\"by\" Location=\"202,26\" Size=\"96,20\" />" +
            "<Slider Name=\"bz\" Location=\"302,26\" Size=\"96,20\" />" +
            "<Slider Name=\"c1\" Location=\"402,26\" Size=\"96,20\" />" +
            "<Slider Name=\"c2\" Location=\"502,26\" Size=\"96,20\" />" +
            "<Label Name=\"LNumLine\" Location=\"2,50\" Size=\"96,20\" />" +
            "</Instrument>",
            InstrumentName(StringLookup.Get(-1937025835)),
            InstrumentName(StringLookup.Get(-1937041737)),
            InstrumentName(StringLookup.Get(-1937025868)),
            InstrumentName(StringLookup.Get(-1937025881)));
        // 
        // HighlightTimer
        // 
        this.HighlightTimer.Interval = 500;
        // 
        // button83
        // 
        this.button83.Location = new System.Drawing.Point(616, 88);
        this.button83.Name = "button83";
        this.button83.Size = new System.Drawing.Size(90, 28);
        this.button83.TabIndex = 190;
        this.button83.Text = "";
        this.button83.Visible = false;
        this.button83.UseVisualStyleBackColor = true;
        // 
        // reportManager
        // 
        this.reportManager.DataSources.Add("dataSet01", this.dataSet01);
        this.reportManager.DataSources.Add("dataSet02", this.dataSet02);
        this.reportManager.DataSources.Add("dataSet03", this.dataSet03);
        this.reportManager.DataSources.Add("dataSet04", this.dataSet04);
        // 
        // PrimaryReport
        // 
        this.PrimaryReport.ReportManager = this.reportManager;
        // 
        // fileReportSlot02
        // 
        this.fileReportSlot02.ReportManager = this.reportManager;
        // 
        // dataSet01
        // 
        this.dataSet01.DataSetName = "dataSet01";
        this.dataSet01.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable01});
        // 
        // dataTable01
        // 
        this.dataTable01.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn01,
            this.dataColumn02,
            this.dataColumn03,
            this.dataColumn04,
            this.dataColumn05,
            this.dataColumn06});
        this.dataTable01.TableName = "dataTable01";
        // 
        // dataColumn01
        // 
        this.dataColumn01.ColumnName = "dataColumn01";
        // 
        // dataColumn02
        // 
        this.dataColumn02.ColumnName = "dataColumn02";
        // 
        // dataColumn03
        // 
        this.dataColumn03.ColumnName = "dataColumn03";
        // 
        // dataColumn04
        // 
        this.dataColumn04.ColumnName = "dataColumn04";
        // 
        // dataColumn05
        // 
        this.dataColumn05.ColumnName = "dataColumn05";
        // 
        // dataColumn06
        // 
        this.dataColumn06.ColumnName = "dataColumn06";
        // 
        // fileReportSlot03
        // 
        this.fileReportSlot03.ReportManager = this.reportManager;
        // 
        // SecondaryReport
        // 
        this.SecondaryReport.ReportManager = this.reportManager;
        // 
        // dataSet02
        // 
        this.dataSet02.DataSetName = "dataSet02";
        this.dataSet02.Tables.AddRange(new System.Data.DataTable[] {
            this.RecordsTable});
        // 
        // RecordsTable
        // 
        this.RecordsTable.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn07,
            this.dataColumn08,
            this.dataColumn09,
            this.dataColumn10});
        this.RecordsTable.TableName = "RecordsTable";
        // 
        // dataColumn07
        // 
        this.dataColumn07.ColumnName = "dataColumn07";
        // 
        // dataColumn08
        // 
        this.dataColumn08.ColumnName = "dataColumn08";
        // 
        // dataColumn09
        // 
        this.dataColumn09.ColumnName = "dataColumn09";
        // 
        // dataColumn10
        // 
        this.dataColumn10.ColumnName = "dataColumn10";
        // 
        // LeftWidget
        // 
        this.LeftWidget.Location = new System.Drawing.Point(6, 6);
        this.LeftWidget.Name = "LeftWidget";
        this.LeftWidget.Size = new System.Drawing.Size(604, 100);
        this.LeftWidget.TabIndex = 191;
        this.LeftWidget.InstrumentationStream = string.Format(
            "<Instrument Size=\"604,100\">" +
            "<Label Name=\"{0}\" Location=\"2,2\" Size=\"96,20\" />" +
            "<Label Name=\"{1}\" Location=\"102,2\" Size=\"96,20\" />" +
            "<Label Name=\"{2}\" Location=\"202,2\" Size=\"96,20\" />" +
            "<Label Name=\"{3}\" Location=\"302,2\" Size=\"96,20\" Text=\"Airspeed\" />" +
            "<Label Name=\"{4}\" Location=\"402,2\" Size=\"96,20\" Text=\"Turn coordinator\" />" +
            "<Label Name=\"{5}\" Location=\"502,2\" Size=\"96,20\" Text=\"Vertical speed\" />" +
            "<Label Name=\"{6}\" Location=\"2,26\" Size=\"96,20\" Text=\"Directional gyro\" />" +
            "<Label Name=\"{7}\" Location=\"102,26\" Size=\"96,20\" Text=\"Altimeter\" />" +
            "<Label Name=\"{8}\" Location=\"202,26\" Size=\"96,20\" Text=\"Attitude\" />" +
            "<Circle Name=\"{9}\" Location=\"302,26\" Size=\"20,20\" />" +
            "<Label Name=\"caption1\" Location=\"326,29\" Size=\"74,16\" Text=\"Instrument 9\" />" +
            "<Circle Name=\"{10}\" Location=\"402,26\" Size=\"20,20\" />" +
            "<Label Name=\"caption2\" Location=\"426,29\" Size=\"74,16\" Text=\"Instrument 4\" />" +
            "<Circle Name=\"{11}\" Location=\"502,26\" Size=\"20,20\" />" +
            "<Label Name=\"caption3\" Location=\"526,29\" Size=\"74,16\" Text=\"Instrument 8\" />" +
            "<Circle Name=\"{12}\" Location=\"2,50\" Size=\"20,20\" />" +
            "<Label Name=\"caption4\" Location=\"26,53\" Size=\"74,16\" Text=\"Dir. gyro\" />" +
            "<Circle Name=\"{13}\" Location=\"102,50\" Size=\"20,20\" />" +
            "<Label Name=\"caption5\" Location=\"126,53\" Size=\"74,16\" Text=\"Turn coord.\" />" +
            "<Circle Name=\"{14}\" Location=\"202,50\" Size=\"20,20\" />" +
            "<Label Name=\"caption6\" Location=\"226,53\" Size=\"74,16\" Text=\"Attitude\" />" +
            "<Circle Name=\"{15}\" Location=\"302,50\" Size=\"20,20\" />" +
            "<Label Name=\"caption7\" Location=\"326,53\" Size=\"74,16\" Text=\"Instrument 4\" />" +
            "<Circle Name=\"{16}\" Location=\"402,50\" Size=\"20,20\" />" +
            "<Label Name=\"caption8\" Location=\"426,53\" Size=\"74,16\" Text=\"Airspeed\" />" +
            "<Circle Name=\"{17}\" Location=\"502,50\" Size=\"20,20\" />" +
            "<Label Name=\"caption9\" Location=\"526,53\" Size=\"74,16\" Text=\"Altimeter\" />" +
            "<Circle Name=\"{18}\" Location=\"2,74\" Size=\"20,20\" />" +
            "<Label Name=\"caption10\" Location=\"26,77\" Size=\"74,16\" Text=\"Instrument 9\" />" +
            "<Circle Name=\"{19}\" Location=\"102,74\" Size=\"20,20\" />" +
            "<Label Name=\"caption11\" Location=\"126,77\" Size=\"74,16\" Text=\"Vert. speed\" />" +
            "<Circle Name=\"{20}\" Location=\"202,74\" Size=\"20,20\" />" +
            "<Label Name=\"caption12\" Location=\"226,77\" Size=\"74,16\" Text=\"Instrument 8\" />" +
            "</Instrument>",
            InstrumentName(StringLookup.Get(-1937015963)),
            InstrumentName(StringLookup.Get(-1937015983)),
            InstrumentName(StringLookup.Get(-1937016170)),
            InstrumentName(StringLookup.Get(-1937069086)),
            InstrumentName(StringLookup.Get(-1937069134)),
            InstrumentName(StringLookup.Get(-1937069150)),
            InstrumentName(StringLookup.Get(-1937069182)),
            InstrumentName(StringLookup.Get(-1937069294)),
            InstrumentName(StringLookup.Get(-1937069310)),
            InstrumentName(StringLookup.Get(-1937069070)),
            InstrumentName(StringLookup.Get(-1937069102)),
            InstrumentName(StringLookup.Get(-1937069118)),
            InstrumentName(StringLookup.Get(-1937070594)),
            InstrumentName(StringLookup.Get(-1937070609)),
            InstrumentName(StringLookup.Get(-1937070632)),
            InstrumentName(StringLookup.Get(-1937070647)),
            InstrumentName(StringLookup.Get(-1937070662)),
            InstrumentName(StringLookup.Get(-1937070677)),
            InstrumentName(StringLookup.Get(-1937070798)),
            InstrumentName(StringLookup.Get(-1937070820)),
            InstrumentName(StringLookup.Get(-1937070835)));
        this.LeftWidget.MouseClick += new System.Windows.Forms.MouseEventHandler(this.HandleLeftWidgetClick);
        // 
        // panel07
        // 
        this.panel07.Location = new System.Drawing.Point(272, 546);
        this.panel07.Name = "panel07";
        this.panel07.Size = new System.Drawing.Size(200, 60);
        this.panel07.TabIndex = 192;
        // 
        // bottomLeftPanel
        // 
        this.bottomLeftPanel.Controls.Add(this.LeftWidget);
        this.bottomLeftPanel.Location = new System.Drawing.Point(478, 546);
        this.bottomLeftPanel.Name = "bottomLeftPanel";
        this.bottomLeftPanel.Size = new System.Drawing.Size(616, 112);
        this.bottomLeftPanel.TabIndex = 193;
        // 
        // panel09
        // 
        this.panel09.Location = new System.Drawing.Point(6, 664);
        this.panel09.Name = "panel09";
        this.panel09.Size = new System.Drawing.Size(200, 60);
        this.panel09.TabIndex = 194;
        // 
        // panel10
        // 
        this.panel10.Location = new System.Drawing.Point(212, 664);
        this.panel10.Name = "panel10";
        this.panel10.Size = new System.Drawing.Size(200, 60);
        this.panel10.TabIndex = 195;
        // 
        // label35
        // 
        this.label35.Location = new System.Drawing.Point(1040, 664);
        this.label35.Name = "label35";
        this.label35.Size = new System.Drawing.Size(110, 20);
        this.label35.TabIndex = 196;
        this.label35.Text = "";
        // 
        // label36
        // 
        this.label36.Location = new System.Drawing.Point(6, 758);
        this.label36.Name = "label36";
        this.label36.Size = new System.Drawing.Size(110, 20);
        this.label36.TabIndex = 197;
        this.label36.Text = "";
        // 
        // label37
        // 
        this.label37.Location = new System.Drawing.Point(122, 758);
        this.label37.Name = "label37";
        this.label37.Size = new System.Drawing.Size(110, 20);
        this.label37.TabIndex = 198;
        this.label37.Text = "";
        // 
        // button84
        // 
        this.button84.Location = new System.Drawing.Point(414, 278);
        this.button84.Name = "button84";
        this.button84.Size = new System.Drawing.Size(90, 28);
        this.button84.TabIndex = 199;
        this.button84.Text = "";
        this.button84.UseVisualStyleBackColor = true;
        // 
        // fileReportSlot05
        // 
        this.fileReportSlot05.ReportManager = this.reportManager;
        // 
        // fileReportSlot06
        // 
        this.fileReportSlot06.ReportManager = this.reportManager;
        // 
        // dataSet03
        // 
        this.dataSet03.DataSetName = "dataSet03";
        this.dataSet03.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable03});
        // 
        // dataTable03
        // 
        this.dataTable03.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15});
        this.dataTable03.TableName = "dataTable03";
        // 
        // dataColumn11
        // 
        this.dataColumn11.ColumnName = "dataColumn11";
        // 
        // dataColumn12
        // 
        this.dataColumn12.ColumnName = "dataColumn12";
        // 
        // dataColumn13
        // 
        this.dataColumn13.ColumnName = "dataColumn13";
        // 
        // dataColumn14
        // 
        this.dataColumn14.ColumnName = "dataColumn14";
        // 
        // dataColumn15
        // 
        this.dataColumn15.ColumnName = "dataColumn15";
        // 
        // DescriptionLabel
        // 
        this.DescriptionLabel.Location = new System.Drawing.Point(712, 412);
        this.DescriptionLabel.Name = "DescriptionLabel";
        this.DescriptionLabel.Size = new System.Drawing.Size(110, 20);
        this.DescriptionLabel.TabIndex = 200;
        this.DescriptionLabel.Text = "";
        // 
        // label39
        // 
        this.label39.Location = new System.Drawing.Point(828, 412);
        this.label39.Name = "label39";
        this.label39.Size = new System.Drawing.Size(110, 20);
        this.label39.TabIndex = 201;
        this.label39.Text = "";
        // 
        // label40
        // 
        this.label40.Location = new System.Drawing.Point(944, 412);
        this.label40.Name = "label40";
        this.label40.Size = new System.Drawing.Size(110, 20);
        this.label40.TabIndex = 202;
        this.label40.Text = "";
        // 
        // outputBox
        // 
        this.outputBox.Location = new System.Drawing.Point(6, 546);
        this.outputBox.Name = "outputBox";
        this.outputBox.Size = new System.Drawing.Size(260, 90);
        this.outputBox.TabIndex = 203;
        // 
        // bottomRightPanel
        // 
        this.bottomRightPanel.Controls.Add(this.RightWidget);
        this.bottomRightPanel.Location = new System.Drawing.Point(418, 664);
        this.bottomRightPanel.Name = "bottomRightPanel";
        this.bottomRightPanel.Size = new System.Drawing.Size(616, 88);
        this.bottomRightPanel.TabIndex = 204;
        // 
        // RightWidget
        // 
        this.RightWidget.Location = new System.Drawing.Point(6, 6);
        this.RightWidget.Name = "RightWidget";
        this.RightWidget.Size = new System.Drawing.Size(604, 76);
        this.RightWidget.TabIndex = 205;
        this.RightWidget.InstrumentationStream = string.Format(
            "<Instrument Size=\"604,76\">" +
            "<Label Name=\"{0}\" Location=\"2,2\" Size=\"96,20\" />" +
            "<Label Name=\"{1}\" Location=\"102,2\" Size=\"96,20\" />" +
            "<Label Name=\"{2}\" Location=\"202,2\" Size=\"96,20\" Text=\"NAV 1\" />" +
            "<Label Name=\"{3}\" Location=\"302,2\" Size=\"96,20\" Text=\"COM 2\" />" +
            "<Label Name=\"{4}\" Location=\"402,2\" Size=\"96,20\" Text=\"Transponder\" />" +
            "<Label Name=\"{5}\" Location=\"502,2\" Size=\"96,20\" Text=\"NAV 2\" />" +
            "<Label Name=\"{6}\" Location=\"2,26\" Size=\"96,20\" Text=\"COM 1\" />" +
            "<Label Name=\"{7}\" Location=\"102,26\" Size=\"96,20\" Text=\"ADF\" />" +
            "<Circle Name=\"{8}\" Location=\"202,26\" Size=\"20,20\" />" +
            "<Label Name=\"caption1\" Location=\"226,29\" Size=\"74,16\" Text=\"Radio 4\" />" +
            "<Circle Name=\"{9}\" Location=\"302,26\" Size=\"20,20\" />" +
            "<Label Name=\"caption2\" Location=\"326,29\" Size=\"74,16\" Text=\"Radio 8\" />" +
            "<Circle Name=\"{10}\" Location=\"402,26\" Size=\"20,20\" />" +
            "<Label Name=\"caption3\" Location=\"426,29\" Size=\"74,16\" Text=\"NAV 2\" />" +
            "<Circle Name=\"{11}\" Location=\"502,26\" Size=\"20,20\" />" +
            "<Label Name=\"caption4\" Location=\"526,29\" Size=\"74,16\" Text=\"COM 2\" />" +
            "<Circle Name=\"{12}\" Location=\"2,50\" Size=\"20,20\" />" +
            "<Label Name=\"caption5\" Location=\"26,53\" Size=\"74,16\" Text=\"ADF\" />" +
            "<Circle Name=\"{13}\" Location=\"102,50\" Size=\"20,20\" />" +
            "<Label Name=\"caption6\" Location=\"126,53\" Size=\"74,16\" Text=\"Radio 4\" />" +
            "<Circle Name=\"{14}\" Location=\"202,50\" Size=\"20,20\" />" +
            "<Label Name=\"caption7\" Location=\"226,53\" Size=\"74,16\" Text=\"NAV 1\" />" +
            "<Circle Name=\"{15}\" Location=\"302,50\" Size=\"20,20\" />" +
            "<Label Name=\"caption8\" Location=\"326,53\" Size=\"74,16\" Text=\"COM 1\" />" +
            "<Circle Name=\"{16}\" Location=\"402,50\" Size=\"20,20\" />" +
            "<Label Name=\"caption9\" Location=\"426,53\" Size=\"74,16\" Text=\"Transponder\" />" +
            "<Circle Name=\"{17}\" Location=\"502,50\" Size=\"20,20\" />" +
            "<Label Name=\"caption10\" Location=\"526,53\" Size=\"74,16\" Text=\"Radio 8\" />" +
            "</Instrument>",
            InstrumentName(StringLookup.Get(-1937015963)),
            InstrumentName(StringLookup.Get(-1937015983)),
            InstrumentName(StringLookup.Get(-1937069086)),
            InstrumentName(StringLookup.Get(-1937069134)),
            InstrumentName(StringLookup.Get(-1937069150)),
            InstrumentName(StringLookup.Get(-1937069182)),
            InstrumentName(StringLookup.Get(-1937069294)),
            InstrumentName(StringLookup.Get(-1937069310)),
            InstrumentName(StringLookup.Get(-1937069102)),
            InstrumentName(StringLookup.Get(-1937069118)),
            InstrumentName(StringLookup.Get(-1937070594)),
            InstrumentName(StringLookup.Get(-1937070609)),
            InstrumentName(StringLookup.Get(-1937070632)),
            InstrumentName(StringLookup.Get(-1937070647)),
            InstrumentName(StringLookup.Get(-1937070662)),
            InstrumentName(StringLookup.Get(-1937070677)),
            InstrumentName(StringLookup.Get(-1937070820)),
            InstrumentName(StringLookup.Get(-1937070835)));
        this.RightWidget.MouseClick += new System.Windows.Forms.MouseEventHandler(this.HandleRightWidgetClick);
        // 
        // ResultsPanel
        // 
        this.ResultsPanel.Controls.Add(this.ThumbnailPictureBox);
        this.ResultsPanel.Location = new System.Drawing.Point(252, 174);
        this.ResultsPanel.Name = "ResultsPanel";
        this.ResultsPanel.Size = new System.Drawing.Size(230, 145);
        this.ResultsPanel.TabIndex = 206;
        this.ResultsPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.ResultsPanel.Visible = false;
        this.ResultsPanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.HideOverlay);
        // 
        // ThumbnailPictureBox
        // 
        this.ThumbnailPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ThumbnailPictureBox.Name = "ThumbnailPictureBox";
        this.ThumbnailPictureBox.Size = new System.Drawing.Size(40, 40);
        this.ThumbnailPictureBox.TabIndex = 207;
        this.ThumbnailPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.ThumbnailPictureBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.HideOverlay);
        // 
        // button85
        // 
        this.button85.Location = new System.Drawing.Point(122, 623);
        this.button85.Name = "button85";
        this.button85.Size = new System.Drawing.Size(90, 28);
        this.button85.TabIndex = 208;
        this.button85.Text = "+";
        this.button85.UseVisualStyleBackColor = true;
        this.button85.Click += new System.EventHandler(this.ZoomInThirdViewer);
        // 
        // imageList02
        // 
        this.imageList02.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
        this.imageList02.ImageSize = new System.Drawing.Size(16, 16);
        this.imageList02.TransparentColor = System.Drawing.Color.Transparent;
        // 
        // button86
        // 
        this.button86.Location = new System.Drawing.Point(218, 623);
        this.button86.Name = "button86";
        this.button86.Size = new System.Drawing.Size(90, 28);
        this.button86.TabIndex = 209;
        this.button86.Text = "-";
        this.button86.UseVisualStyleBackColor = true;
        this.button86.Click += new System.EventHandler(this.ZoomOutThirdViewer);
        // 
        // button87
        // 
        this.button87.Location = new System.Drawing.Point(314, 623);
        this.button87.Name = "button87";
        this.button87.Size = new System.Drawing.Size(90, 28);
        this.button87.TabIndex = 210;
        this.button87.Text = "Select";
        this.button87.UseVisualStyleBackColor = true;
        this.button87.Click += new System.EventHandler(this.SetThirdViewerSelectMode);
        // 
        // button88
        // 
        this.button88.Location = new System.Drawing.Point(410, 623);
        this.button88.Name = "button88";
        this.button88.Size = new System.Drawing.Size(90, 28);
        this.button88.TabIndex = 211;
        this.button88.Text = "Drag";
        this.button88.UseVisualStyleBackColor = true;
        this.button88.Click += new System.EventHandler(this.SetThirdViewerDragMode);
        // 
        // button89
        // 
        this.button89.Location = new System.Drawing.Point(506, 623);
        this.button89.Name = "button89";
        this.button89.Size = new System.Drawing.Size(90, 28);
        this.button89.TabIndex = 212;
        this.button89.Text = "Zoom +";
        this.button89.UseVisualStyleBackColor = true;
        this.button89.Click += new System.EventHandler(this.GoToNextPage);
        // 
        // button90
        // 
        this.button90.Location = new System.Drawing.Point(602, 623);
        this.button90.Name = "button90";
        this.button90.Size = new System.Drawing.Size(90, 28);
        this.button90.TabIndex = 213;
        this.button90.Text = "Zoom -";
        this.button90.UseVisualStyleBackColor = true;
        this.button90.Click += new System.EventHandler(this.GoToPreviousPage);
        // 
        // chart01
        // 
        this.chart01.Location = new System.Drawing.Point(616, 616);
        this.chart01.Name = "chart01";
        this.chart01.Size = new System.Drawing.Size(400, 220);
        this.chart01.TabIndex = 214;
        // 
        // button91
        // 
        this.button91.Location = new System.Drawing.Point(698, 623);
        this.button91.Name = "button91";
        this.button91.Size = new System.Drawing.Size(90, 28);
        this.button91.TabIndex = 215;
        this.button91.Text = "";
        this.button91.Visible = false;
        this.button91.UseVisualStyleBackColor = true;
        // 
        // button92
        // 
        this.button92.Location = new System.Drawing.Point(794, 623);
        this.button92.Name = "button92";
        this.button92.Size = new System.Drawing.Size(90, 28);
        this.button92.TabIndex = 216;
        this.button92.Text = "";
        this.button92.Visible = false;
        this.button92.UseVisualStyleBackColor = true;
        // 
        // tabPage15
        // 
        this.tabPage15.Controls.Add(this.TertiaryWidget);
        this.tabPage15.Controls.Add(this.button93);
        this.tabPage15.Controls.Add(this.secondaryWidget2);
        this.tabPage15.Controls.Add(this.label41);
        this.tabPage15.Controls.Add(this.label42);
        this.tabPage15.Controls.Add(this.button94);
        this.tabPage15.Controls.Add(this.firstWidget);
        this.tabPage15.Controls.Add(this.label43);
        this.tabPage15.Controls.Add(this.innerPanel);
        this.tabPage15.Controls.Add(this.overlayPanel);
        this.tabPage15.AutoScroll = true;
        this.tabPage15.Name = "tabPage15";
        this.tabPage15.TabIndex = 217;
        this.tabPage15.Text = "tabPage15";
        // 
        // TertiaryWidget
        // 
        this.TertiaryWidget.Location = new System.Drawing.Point(6, 6);
        this.TertiaryWidget.Name = "TertiaryWidget";
        this.TertiaryWidget.Size = new System.Drawing.Size(604, 100);
        this.TertiaryWidget.TabIndex = 218;
        this.TertiaryWidget.InstrumentationStream = string.Format(
            "<Instrument Size=\"604,100\">" +
            "<Group Name=\"{0}\" Location=\"2,2\" Size=\"96,20\" />" +
            "<Label Name=\"{1}\" Location=\"102,2\" Size=\"96,20\" />" +
            "<Label Name=\"{2}\" Location=\"202,2\" Size=\"96,20\" />" +
            "<Label Name=\"{3}\" Location=\"302,2\" Size=\"96,20\" />" +
            "<Label Name=\"{4}\" Location=\"402,2\" Size=\"96,20\" />" +
            "<Label Name=\"{5}\" Location=\"502,2\" Size=\"96,20\" />" +
            "<Label Name=\"{6}\" Location=\"2,26\" Size=\"96,20\" />" +
            "<Label Name=\"{7}\" Location=\"102,26\" Size=\"96,20\" />" +
            "<Label Name=\"{8}\" Location=\"202,26\" Size=\"96,20\" />" +
            "<Label Name=\"{9}\" Location=\"302,26\" Size=\"96,20\" />" +
            "<Label Name=\"{10}\" Location=\"402,26\" Size=\"96,20\" />" +
            "<Label Name=\"{11}\" Location=\"502,26\" Size=\"96,20\" />" +
            "<Label Name=\"{12}\" Location=\"2,50\" Size=\"96,20\" />" +
            "<Circle Name=\"{13}\" Location=\"102,50\" Size=\"20,20\" />" +
            "<Circle Name=\"{14}\" Location=\"202,50\" Size=\"20,20\" />" +
            "<Circle Name=\"{15}\" Location=\"302,50\" Size=\"20,20\" />" +
            "<Circle Name=\"{16}\" Location=\"402,50\" Size=\"20,20\" />" +
            "<Circle Name=\"{17}\" Location=\"502,50\" Size=\"20,20\" />" +
            "<Circle Name=\"{18}\" Location=\"2,74\" Size=\"20,20\" />" +
            "<Circle Name=\"{19}\" Location=\"102,74\" Size=\"20,20\" />" +
            "<Circle Name=\"{20}\" Location=\"202,74\" Size=\"20,20\" />" +
            "</Instrument>",
            InstrumentName(StringLookup.Get(-1937068912)),
            InstrumentName(StringLookup.Get(-1937015937)),
            InstrumentName(StringLookup.Get(-1937015960)),
            InstrumentName(StringLookup.Get(-1937015963)),
            InstrumentName(StringLookup.Get(-1937015983)),
            InstrumentName(StringLookup.Get(-1937015998)),
            InstrumentName(StringLookup.Get(-1937016002)),
            InstrumentName(StringLookup.Get(-1937016021)),
            InstrumentName(StringLookup.Get(-1937016028)),
            InstrumentName(StringLookup.Get(-1937016170)),
            InstrumentName(StringLookup.Get(-1937069382)),
            InstrumentName(StringLookup.Get(-1937069388)),
            InstrumentName(StringLookup.Get(-1937069402)),
            InstrumentName(StringLookup.Get(-1937068678)),
            InstrumentName(StringLookup.Get(-1937068684)),
            InstrumentName(StringLookup.Get(-1937068698)),
            InstrumentName(StringLookup.Get(-1937068706)),
            InstrumentName(StringLookup.Get(-1937068728)),
            InstrumentName(StringLookup.Get(-1937068750)),
            InstrumentName(StringLookup.Get(-1937068756)),
            InstrumentName(StringLookup.Get(-1937068800)));
        this.TertiaryWidget.MouseDown += new System.Windows.Forms.MouseEventHandler(this.HandleWidgetMouseDown);
        // 
        // button93
        // 
        this.button93.Location = new System.Drawing.Point(616, 6);
        this.button93.Name = "button93";
        this.button93.Size = new System.Drawing.Size(90, 28);
        this.button93.TabIndex = 219;
        this.button93.Text = "Stage";
        this.button93.UseVisualStyleBackColor = true;
        this.button93.Click += new System.EventHandler(this.HandleStageChangeClick);
        // 
        // secondaryWidget2
        // 
        this.secondaryWidget2.Location = new System.Drawing.Point(6, 112);
        this.secondaryWidget2.Name = "secondaryWidget2";
        this.secondaryWidget2.Size = new System.Drawing.Size(604, 268);
        this.secondaryWidget2.TabIndex = 220;
        this.secondaryWidget2.InstrumentationStream = string.Format(
            "<Instrument Size=\"604,268\">" +
            "<Group Name=\"{0}\" Location=\"2,2\" Size=\"96,20\" />" +
            "<Label Name=\"{1}\" Location=\"102,2\" Size=\"96,20\" />" +
            "<Label Name=\"{2}\" Location=\"202,2\" Size=\"96,20\" />" +
            "<Label Name=\"{3}\" Location=\"302,2\" Size=\"96,20\" />" +
            "<Label Name=\"{4}\" Location=\"402,2\" Size=\"96,20\" />" +
            "<Label Name=\"{5}\" Location=\"502,2\" Size=\"96,20\" />" +
            "<Label Name=\"{6}\" Location=\"2,26\" Size=\"96,20\" />" +
            "<Label Name=\"{7}\" Location=\"102,26\" Size=\"96,20\" />" +
            "<Label Name=\"{8}\" Location=\"202,26\" Size=\"96,20\" />" +
            "<Label Name=\"{9}\" Location=\"302,26\" Size=\"96,20\" />" +
            "<Label Name=\"{10}\" Location=\"402,26\" Size=\"96,20\" />" +
            "<Label Name=\"{11}\" Location=\"502,26\" Size=\"96,20\" />" +
            "<Label Name=\"{12}\" Location=\"2,50\" Size=\"96,20\" />" +
            "<Label Name=\"{13}\" Location=\"102,50\" Size=\"96,20\" />" +
            "<Label Name=\"{14}\" Location=\"202,50\" Size=\"96,20\" />" +
            "<Label Name=\"{15}\" Location=\"302,50\" Size=\"96,20\" />" +
            "<Label Name=\"{16}\" Location=\"402,50\" Size=\"96,20\" />" +
            "<Label Name=\"{17}\" Location=\"502,50\" Size=\"96,20\" />" +
            "<Label Name=\"{18}\" Location=\"2,74\" Size=\"96,20\" />" +
            "<Label Name=\"{19}\" Location=\"102,74\" Size=\"96,20\" />" +
            "<Label Name=\"{20}\" Location=\"202,74\" Size=\"96,20\" />" +
            "<Label Name=\"{21}\" Location=\"302,74\" Size=\"96,20\" />" +
            "<Label Name=\"{22}\" Location=\"402,74\" Size=\"96,20\" />" +
            "<Label Name=\"{23}\" Location=\"502,74\" Size=\"96,20\" />" +
            "<Label Name=\"{24}\" Location=\"2,98\" Size=\"96,20\" />" +
            "<Label Name=\"{25}\" Location=\"102,98\" Size=\"96,20\" />" +
            "<Label Name=\"{26}\" Location=\"202,98\" Size=\"96,20\" />" +
            "<Label Name=\"{27}\" Location=\"302,98\" Size=\"96,20\" />" +
            "<Label Name=\"{28}\" Location=\"402,98\" Size=\"96,20\" />" +
            "<Label Name=\"{29}\" Location=\"502,98\" Size=\"96,20\" />" +
            "<Label Name=\"{30}\" Location=\"2,122\" Size=\"96,20\" />" +
            "<Label Name=\"{31}\" Location=\"102,122\" Size=\"96,20\" />" +
            "<Label Name=\"{32}\" Location=\"202,122\" Size=\"96,20\" />" +
            "<Label Name=\"{33}\" Location=\"302,122\" Size=\"96,20\" />" +
            "<Label Name=\"{34}\" Location=\"402,122\" Size=\"96,20\" />" +
            "<Label Name=\"{35}\" Location=\"502,122\" Size=\"96,20\" />" +
            "<Label Name=\"{36}\" Location=\"2,146\" Size=\"96,20\" />" +
            "<Label Name=\"{37}\" Location=\"102,146\" Size=\"96,20\" />" +
            "<Label Name=\"{38}\" Location=\"202,146\" Size=\"96,20\" />" +
            "<Label Name=\"{39}\" Location=\"302,146\" Size=\"96,20\" />" +
            "<Label Name=\"{40}\" Location=\"402,146\" Size=\"96,20\" />" +
            "<Label Name=\"{41}\" Location=\"502,146\" Size=\"96,20\" />" +
            "<Label Name=\"{42}\" Location=\"2,170\" Size=\"96,20\" />" +
            "<Label Name=\"{43}\" Location=\"102,170\" Size=\"96,20\" />" +
            "<Label Name=\"{44}\" Location=\"202,170\" Size=\"96,20\" />" +
            "<Circle Name=\"{45}\" Location=\"302,170\" Size=\"20,20\" />" +
            "<Circle Name=\"{46}\" Location=\"402,170\" Size=\"20,20\" />" +
            "<Circle Name=\"{47}\" Location=\"502,170\" Size=\"20,20\" />" +
            "<Circle Name=\"{48}\" Location=\"2,194\" Size=\"20,20\" />" +
            "<Circle Name=\"{49}\" Location=\"102,194\" Size=\"20,20\" />" +
            "<Circle Name=\"{50}\" Location=\"202,194\" Size=\"20,20\" />" +
            "<Circle Name=\"{51}\" Location=\"302,194\" Size=\"20,20\" />" +
            "<Circle Name=\"{52}\" Location=\"402,194\" Size=\"20,20\" />" +
            "<Circle Name=\"{53}\" Location=\"502,194\" Size=\"20,20\" />" +
            "<Circle Name=\"{54}\" Location=\"2,218\" Size=\"20,20\" />" +
            "<Circle Name=\"{55}\" Location=\"102,218\" Size=\"20,20\" />" +
            "<Circle Name=\"{56}\" Location=\"202,218\" Size=\"20,20\" />" +
            "<Circle Name=\"{57}\" Location=\"302,218\" Size=\"20,20\" />" +
            "<Circle Name=\"{58}\" Location=\"402,218\" Size=\"20,20\" />" +
            "<Circle Name=\"{59}\" Location=\"502,218\" Size=\"20,20\" />" +
            "<Circle Name=\"{60}\" Location=\"2,242\" Size=\"20,20\" />" +
            "</Instrument>",
            InstrumentName(StringLookup.Get(-1937068912)),
            InstrumentName(StringLookup.Get(-1937015937)),
            InstrumentName(StringLookup.Get(-1937015960)),
            InstrumentName(StringLookup.Get(-1937015963)),
            InstrumentName(StringLookup.Get(-1937015983)),
            InstrumentName(StringLookup.Get(-1937015998)),
            InstrumentName(StringLookup.Get(-1937016002)),
            InstrumentName(StringLookup.Get(-1937016021)),
            InstrumentName(StringLookup.Get(-1937016028)),
            InstrumentName(StringLookup.Get(-1937016170)),
            InstrumentName(StringLookup.Get(-1937068055)),
            InstrumentName(StringLookup.Get(-1937068065)),
            InstrumentName(StringLookup.Get(-1937068090)),
            InstrumentName(StringLookup.Get(-1937068108)),
            InstrumentName(StringLookup.Get(-1937068134)),
            InstrumentName(StringLookup.Get(-1937068147)),
            InstrumentName(StringLookup.Get(-1937068552)),
            InstrumentName(StringLookup.Get(-1937068566)),
            InstrumentName(StringLookup.Get(-1937068572)),
            InstrumentName(StringLookup.Get(-1937068580)),
            InstrumentName(StringLookup.Get(-1937068594)),
            InstrumentName(StringLookup.Get(-1937068624)),
            InstrumentName(StringLookup.Get(-1937068638)),
            InstrumentName(StringLookup.Get(-1937068646)),
            InstrumentName(StringLookup.Get(-1937068652)),
            InstrumentName(StringLookup.Get(-1937068666)),
            InstrumentName(StringLookup.Get(-1937068778)),
            InstrumentName(StringLookup.Get(-1937068941)),
            InstrumentName(StringLookup.Get(-1937068984)),
            InstrumentName(StringLookup.Get(-1937069316)),
            InstrumentName(StringLookup.Get(-1937069330)),
            InstrumentName(StringLookup.Get(-1937069360)),
            InstrumentName(StringLookup.Get(-1937069374)),
            InstrumentName(StringLookup.Get(-1937069382)),
            InstrumentName(StringLookup.Get(-1937069388)),
            InstrumentName(StringLookup.Get(-1937069402)),
            InstrumentName(StringLookup.Get(-1937069442)),
            InstrumentName(StringLookup.Get(-1937069464)),
            InstrumentName(StringLookup.Get(-1937069486)),
            InstrumentName(StringLookup.Get(-1937069492)),
            InstrumentName(StringLookup.Get(-1937069514)),
            InstrumentName(StringLookup.Get(-1937069536)),
            InstrumentName(StringLookup.Get(-1937069544)),
            InstrumentName(StringLookup.Get(-1937069558)),
            InstrumentName(StringLookup.Get(-1937069564)),
            InstrumentName(StringLookup.Get(-1937069086)),
            InstrumentName(StringLookup.Get(-1937069102)),
            InstrumentName(StringLookup.Get(-1937069118)),
            InstrumentName(StringLookup.Get(-1937069134)),
            InstrumentName(StringLookup.Get(-1937069150)),
            InstrumentName(StringLookup.Get(-1937069182)),
            InstrumentName(StringLookup.Get(-1937069294)),
            InstrumentName(StringLookup.Get(-1937069310)),
            InstrumentName(StringLookup.Get(-1937070594)),
            InstrumentName(StringLookup.Get(-1937070609)),
            InstrumentName(StringLookup.Get(-1937070632)),
            InstrumentName(StringLookup.Get(-1937070647)),
            InstrumentName(StringLookup.Get(-1937070662)),
            InstrumentName(StringLookup.Get(-1937070677)),
            InstrumentName(StringLookup.Get(-1937070820)),
            InstrumentName(StringLookup.Get(-1937070835)));
        this.secondaryWidget2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.HandleWidgetClick2);
        // 
        // label41
        // 
        this.label41.Location = new System.Drawing.Point(616, 112);
        this.label41.Name = "label41";
        this.label41.Size = new System.Drawing.Size(110, 20);
        this.label41.TabIndex = 221;
        this.label41.Text = "";
        // 
        // label42
        // 
        this.label42.Location = new System.Drawing.Point(732, 112);
        this.label42.Name = "label42";
        this.label42.Size = new System.Drawing.Size(110, 20);
        this.label42.TabIndex = 222;
        this.label42.Text = "";
        // 
        // button94
        // 
        this.button94.Location = new System.Drawing.Point(848, 112);
        this.button94.Name = "button94";
        this.button94.Size = new System.Drawing.Size(90, 28);
        this.button94.TabIndex = 223;
        this.button94.Text = "Select";
        this.button94.UseVisualStyleBackColor = true;
        this.button94.Click += new System.EventHandler(this.HandleStageSelectClick);
        // 
        // firstWidget
        // 
        this.firstWidget.Location = new System.Drawing.Point(6, 386);
        this.firstWidget.Name = "firstWidget";
        this.firstWidget.Size = new System.Drawing.Size(604, 76);
        this.firstWidget.TabIndex = 224;
        this.firstWidget.InstrumentationStream = string.Format(
            "<Instrument Size=\"604,76\">" +
            "<Group Name=\"{0}\" Location=\"2,2\" Size=\"96,20\" />" +
            "<Label Name=\"{1}\" Location=\"102,2\" Size=\"96,20\" />" +
            "<Label Name=\"{2}\" Location=\"202,2\" Size=\"96,20\" />" +
            "<Label Name=\"{3}\" Location=\"302,2\" Size=\"96,20\" />" +
            "<Label Name=\"{4}\" Location=\"402,2\" Size=\"96,20\" />" +
            "<Label Name=\"{5}\" Location=\"502,2\" Size=\"96,20\" />" +
            "<Label Name=\"{6}\" Location=\"2,26\" Size=\"96,20\" />" +
            "<Label Name=\"{7}\" Location=\"102,26\" Size=\"96,20\" />" +
            "<Label Name=\"{8}\" Location=\"202,26\" Size=\"96,20\" />" +
            "<Circle Name=\"{9}\" Location=\"302,26\" Size=\"20,20\" />" +
            "<Circle Name=\"{10}\" Location=\"402,26\" Size=\"20,20\" />" +
            "<Circle Name=\"{11}\" Location=\"502,26\" Size=\"20,20\" />" +
            "<Circle Name=\"{12}\" Location=\"2,50\" Size=\"20,20\" />" +
            "<Circle Name=\"{13}\" Location=\"102,50\" Size=\"20,20\" />" +
            "<Circle Name=\"{14}\" Location=\"202,50\" Size=\"20,20\" />" +
            "<Circle Name=\"{15}\" Location=\"302,50\" Size=\"20,20\" />" +
            "<Circle Name=\"{16}\" Location=\"402,50\" Size=\"20,20\" />" +
            "</Instrument>",
            InstrumentName(StringLookup.Get(-1937068912)),
            InstrumentName(StringLookup.Get(-1937015937)),
            InstrumentName(StringLookup.Get(-1937015960)),
            InstrumentName(StringLookup.Get(-1937015963)),
            InstrumentName(StringLookup.Get(-1937015983)),
            InstrumentName(StringLookup.Get(-1937015998)),
            InstrumentName(StringLookup.Get(-1937016002)),
            InstrumentName(StringLookup.Get(-1937016021)),
            InstrumentName(StringLookup.Get(-1937016028)),
            InstrumentName(StringLookup.Get(-1937068678)),
            InstrumentName(StringLookup.Get(-1937068684)),
            InstrumentName(StringLookup.Get(-1937068698)),
            InstrumentName(StringLookup.Get(-1937068706)),
            InstrumentName(StringLookup.Get(-1937068728)),
            InstrumentName(StringLookup.Get(-1937068750)),
            InstrumentName(StringLookup.Get(-1937068756)),
            InstrumentName(StringLookup.Get(-1937068800)));
        // 
        // label43
        // 
        this.label43.Location = new System.Drawing.Point(616, 386);
        this.label43.Name = "label43";
        this.label43.Size = new System.Drawing.Size(110, 20);
        this.label43.TabIndex = 225;
        this.label43.Text = "";
        // 
        // SecondaryWidget2
        // 
        this.SecondaryWidget2.Location = new System.Drawing.Point(6, 376);
        this.SecondaryWidget2.Name = "SecondaryWidget2";
        this.SecondaryWidget2.Size = new System.Drawing.Size(604, 100);
        this.SecondaryWidget2.TabIndex = 226;
        this.SecondaryWidget2.InstrumentationStream = string.Format(
            "<Instrument Size=\"604,100\">" +
            "<Slider Name=\"bL\" Location=\"2,2\" Size=\"96,20\" />" +
            "<Slider Name=\"bU\" Location=\"102,2\" Size=\"96,20\" />" +
            "<Slider Name=\"bV\" Location=\"202,2\" Size=\"96,20\" />" +
            "<Slider Name=\"bf\" Location=\"302,2\" Size=\"96,20\" />" +
            "<Slider Name=\"bw\" Location=\"402,2\" Size=\"96,20\" />" +
            "<Slider Name=\"bz\" Location=\"502,2\" Size=\"96,20\" />" +
            "<Label Name=\"{0}\" Location=\"2,26\" Size=\"96,20\" Text=\"Station\" />" +
            "<Label Name=\"{1}\" Location=\"102,26\" Size=\"96,20\" Text=\"Cloud top\" />" +
            "<Label Name=\"{2}\" Location=\"202,26\" Size=\"96,20\" Text=\"Cloud base\" />" +
            "<Label Name=\"{3}\" Location=\"302,26\" Size=\"96,20\" Text=\"Base -1000\" />" +
            "<Label Name=\"{4}\" Location=\"402,26\" Size=\"96,20\" Text=\"Base +1000\" />" +
            "<Label Name=\"{5}\" Location=\"502,26\" Size=\"96,20\" Text=\"Base -100\" />" +
            "<Label Name=\"{6}\" Location=\"2,50\" Size=\"96,20\" Text=\"Base +100\" />" +
            "<Label Name=\"{7}\" Location=\"102,50\" Size=\"96,20\" Text=\"Top -1000\" />" +
            "<Label Name=\"{8}\" Location=\"202,50\" Size=\"96,20\" Text=\"Top +1000\" />" +
            "<Label Name=\"{9}\" Location=\"302,50\" Size=\"96,20\" Text=\"Top -100\" />" +
            "<Label Name=\"{10}\" Location=\"402,50\" Size=\"96,20\" Text=\"Top +100\" />" +
            "<Label Name=\"{11}\" Location=\"502,50\" Size=\"96,20\" Text=\"Nearest station\" />" +
            "<Label Name=\"bb\" Location=\"2,74\" Size=\"96,20\" />" +
            "</Instrument>",
            InstrumentName(StringLookup.Get(-1937018163)),
            InstrumentName(StringLookup.Get(-1937063943)),
            InstrumentName(StringLookup.Get(-1937064020)),
            InstrumentName(StringLookup.Get(-1937064074)),
            InstrumentName(StringLookup.Get(-1937064105)),
            InstrumentName(StringLookup.Get(-1937064140)),
            InstrumentName(StringLookup.Get(-1937064182)),
            InstrumentName(StringLookup.Get(-1937064210)),
            InstrumentName(StringLookup.Get(-1937064245)),
            InstrumentName(StringLookup.Get(-1937064268)),
            InstrumentName(StringLookup.Get(-1937064298)),
            InstrumentName(StringLookup.Get(-1937064446)));
        this.SecondaryWidget2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.HandleRangeClick);
        // 
        // innerPanel
        // 
        this.innerPanel.Controls.Add(this.label44);
        this.innerPanel.Controls.Add(this.label45);
        this.innerPanel.Controls.Add(this.label46);
        this.innerPanel.Controls.Add(this.pictureBox07);
        this.innerPanel.Controls.Add(this.pictureBox08);
        this.innerPanel.Location = new System.Drawing.Point(732, 386);
        this.innerPanel.Name = "innerPanel";
        this.innerPanel.Size = new System.Drawing.Size(238, 78);
        this.innerPanel.TabIndex = 227;
        this.innerPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        // 
        // label44
        // 
        this.label44.Location = new System.Drawing.Point(6, 6);
        this.label44.Name = "label44";
        this.label44.Size = new System.Drawing.Size(110, 20);
        this.label44.TabIndex = 228;
        this.label44.Text = "";
        // 
        // label45
        // 
        this.label45.Location = new System.Drawing.Point(122, 6);
        this.label45.Name = "label45";
        this.label45.Size = new System.Drawing.Size(110, 20);
        this.label45.TabIndex = 229;
        this.label45.Text = "";
        // 
        // label46
        // 
        this.label46.Location = new System.Drawing.Point(6, 32);
        this.label46.Name = "label46";
        this.label46.Size = new System.Drawing.Size(110, 20);
        this.label46.TabIndex = 230;
        this.label46.Text = "";
        // 
        // pictureBox07
        // 
        this.pictureBox07.Location = new System.Drawing.Point(122, 32);
        this.pictureBox07.Name = "pictureBox07";
        this.pictureBox07.Size = new System.Drawing.Size(40, 40);
        this.pictureBox07.TabIndex = 231;
        this.pictureBox07.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        // 
        // pictureBox08
        // 
        this.pictureBox08.Location = new System.Drawing.Point(168, 32);
        this.pictureBox08.Name = "pictureBox08";
        this.pictureBox08.Size = new System.Drawing.Size(40, 40);
        this.pictureBox08.TabIndex = 232;
        this.pictureBox08.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        // 
        // overlayPanel
        // 
        this.overlayPanel.Location = new System.Drawing.Point(976, 386);
        this.overlayPanel.Name = "overlayPanel";
        this.overlayPanel.Size = new System.Drawing.Size(200, 60);
        this.overlayPanel.TabIndex = 233;
        // 
        // tabPage16
        // 
        this.tabPage16.Controls.Add(this.detailWidget);
        this.tabPage16.Controls.Add(this.grzModeWidget);
        this.tabPage16.Controls.Add(this.label47);
        this.tabPage16.Controls.Add(this.label48);
        this.tabPage16.Controls.Add(this.button95);
        this.tabPage16.Controls.Add(this.button96);
        this.tabPage16.AutoScroll = true;
        this.tabPage16.Name = "tabPage16";
        this.tabPage16.TabIndex = 234;
        this.tabPage16.Text = "tabPage16";
        // 
        // button95
        // 
        this.button95.Location = new System.Drawing.Point(848, 520);
        this.button95.Name = "button95";
        this.button95.Size = new System.Drawing.Size(90, 28);
        this.button95.TabIndex = 235;
        this.button95.Text = "";
        this.button95.Visible = false;
        this.button95.UseVisualStyleBackColor = true;
        // 
        // detailWidget
        // 
        this.detailWidget.Location = new System.Drawing.Point(6, 6);
        this.detailWidget.Name = "detailWidget";
        this.detailWidget.Size = new System.Drawing.Size(604, 508);
        this.detailWidget.TabIndex = 236;
        this.detailWidget.InstrumentationStream = string.Format(
            "<Instrument Size=\"604,508\">" +
            "<Label Name=\"{0}\" Location=\"2,2\" Size=\"96,20\" />" +
            "<Label Name=\"{1}\" Location=\"102,2\" Size=\"96,20\" />" +
            "<Label Name=\"{2}\" Location=\"202,2\" Size=\"96,20\" />" +
            "<Label Name=\"{3}\" Location=\"302,2\" Size=\"96,20\" />" +
            "<Label Name=\"{4}\" Location=\"402,2\" Size=\"96,20\" />" +
            "<Label Name=\"{5}\" Location=\"502,2\" Size=\"96,20\" />" +
            "<Label Name=\"{6}\" Location=\"2,26\" Size=\"96,20\" />" +
            "<Label Name=\"{7}\" Location=\"102,26\" Size=\"96,20\" />" +
            "<Label Name=\"{8}\" Location=\"202,26\" Size=\"96,20\" />" +
            "<Label Name=\"{9}\" Location=\"302,26\" Size=\"96,20\" />" +
            "<Label Name=\"{10}\" Location=\"402,26\" Size=\"96,20\" />" +
            "<Label Name=\"{11}\" Location=\"502,26\" Size=\"96,20\" />" +
            "<Label Name=\"{12}\" Location=\"2,50\" Size=\"96,20\" />" +
            "<Label Name=\"{13}\" Location=\"102,50\" Size=\"96,20\" />" +
            "<Label Name=\"{14}\" Location=\"202,50\" Size=\"96,20\" />" +
            "<Label Name=\"{15}\" Location=\"302,50\" Size=\"96,20\" />" +
            "<Label Name=\"{16}\" Location=\"402,50\" Size=\"96,20\" />" +
            "<Label Name=\"{17}\" Location=\"502,50\" Size=\"96,20\" />" +
            "<Label Name=\"{18}\" Location=\"2,74\" Size=\"96,20\" />" +
            "<Label Name=\"{19}\" Location=\"102,74\" Size=\"96,20\" />" +
            "<Label Name=\"{20}\" Location=\"202,74\" Size=\"96,20\" />" +
            "<Label Name=\"{21}\" Location=\"302,74\" Size=\"96,20\" />" +
            "<Label Name=\"{22}\" Location=\"402,74\" Size=\"96,20\" />" +
            "<Label Name=\"{23}\" Location=\"502,74\" Size=\"96,20\" />" +
            "<Label Name=\"{24}\" Location=\"2,98\" Size=\"96,20\" />" +
            "<Label Name=\"{25}\" Location=\"102,98\" Size=\"96,20\" />" +
            "<Label Name=\"{26}\" Location=\"202,98\" Size=\"96,20\" />" +
            "<Label Name=\"{27}\" Location=\"302,98\" Size=\"96,20\" />" +
            "<Label Name=\"{28}\" Location=\"402,98\" Size=\"96,20\" />" +
            "<Label Name=\"{29}\" Location=\"502,98\" Size=\"96,20\" />" +
            "<Label Name=\"{30}\" Location=\"2,122\" Size=\"96,20\" />" +
            "<Label Name=\"{31}\" Location=\"102,122\" Size=\"96,20\" />" +
            "<Label Name=\"{32}\" Location=\"202,122\" Size=\"96,20\" />" +
            "<Label Name=\"{33}\" Location=\"302,122\" Size=\"96,20\" />" +
            "<Label Name=\"{34}\" Location=\"402,122\" Size=\"96,20\" />" +
            "<Label Name=\"{35}\" Location=\"502,122\" Size=\"96,20\" />" +
            "<Circle Name=\"{36}\" Location=\"2,146\" Size=\"20,20\" />" +
            "<Circle Name=\"{37}\" Location=\"102,146\" Size=\"20,20\" />" +
            "<Circle Name=\"{38}\" Location=\"202,146\" Size=\"20,20\" />" +
            "<Circle Name=\"{39}\" Location=\"302,146\" Size=\"20,20\" />" +
            "<Circle Name=\"{40}\" Location=\"402,146\" Size=\"20,20\" />" +
            "<Circle Name=\"{41}\" Location=\"502,146\" Size=\"20,20\" />" +
            "<Circle Name=\"{42}\" Location=\"2,170\" Size=\"20,20\" />" +
            "<Circle Name=\"{43}\" Location=\"102,170\" Size=\"20,20\" />" +
            "<Circle Name=\"{44}\" Location=\"202,170\" Size=\"20,20\" />" +
            "<Circle Name=\"{45}\" Location=\"302,170\" Size=\"20,20\" />" +
            "<Circle Name=\"{46}\" Location=\"402,170\" Size=\"20,20\" />" +
            "<Circle Name=\"{47}\" Location=\"502,170\" Size=\"20,20\" />" +
            "<Circle Name=\"{48}\" Location=\"2,194\" Size=\"20,20\" />" +
            "<Circle Name=\"{49}\" Location=\"102,194\" Size=\"20,20\" />" +
            "<Circle Name=\"{50}\" Location=\"202,194\" Size=\"20,20\" />" +
            "<Circle Name=\"{51}\" Location=\"302,194\" Size=\"20,20\" />" +
            "<Circle Name=\"{52}\" Location=\"402,194\" Size=\"20,20\" />" +
            "<Circle Name=\"{53}\" Location=\"502,194\" Size=\"20,20\" />" +
            "<Circle Name=\"{54}\" Location=\"2,218\" Size=\"20,20\" />" +
            "<Circle Name=\"{55}\" Location=\"102,218\" Size=\"20,20\" />" +
            "<Circle Name=\"{56}\" Location=\"202,218\" Size=\"20,20\" />" +
            "<Circle Name=\"{57}\" Location=\"302,218\" Size=\"20,20\" />" +
            "<Circle Name=\"{58}\" Location=\"402,218\" Size=\"20,20\" />" +
            "<Circle Name=\"{59}\" Location=\"502,218\" Size=\"20,20\" />" +
            "<Circle Name=\"{60}\" Location=\"2,242\" Size=\"20,20\" />" +
            "<Circle Name=\"{61}\" Location=\"102,242\" Size=\"20,20\" />" +
            "<Circle Name=\"{62}\" Location=\"202,242\" Size=\"20,20\" />" +
            "<Circle Name=\"{63}\" Location=\"302,242\" Size=\"20,20\" />" +
            "<Circle Name=\"{64}\" Location=\"402,242\" Size=\"20,20\" />" +
            "<Circle Name=\"{65}\" Location=\"502,242\" Size=\"20,20\" />" +
            "<Circle Name=\"{66}\" Location=\"2,266\" Size=\"20,20\" />" +
            "<Circle Name=\"{67}\" Location=\"102,266\" Size=\"20,20\" />" +
            "<Circle Name=\"{68}\" Location=\"202,266\" Size=\"20,20\" />" +
            "<Circle Name=\"{69}\" Location=\"302,266\" Size=\"20,20\" />" +
            "<Circle Name=\"{70}\" Location=\"402,266\" Size=\"20,20\" />" +
            "<Circle Name=\"{71}\" Location=\"502,266\" Size=\"20,20\" />" +
            "<Circle Name=\"{72}\" Location=\"2,290\" Size=\"20,20\" />" +
            "<Circle Name=\"{73}\" Location=\"102,290\" Size=\"20,20\" />" +
            "<Circle Name=\"{74}\" Location=\"202,290\" Size=\"20,20\" />" +
            "<Circle Name=\"{75}\" Location=\"302,290\" Size=\"20,20\" />" +
            "<Circle Name=\"{76}\" Location=\"402,290\" Size=\"20,20\" />" +
            "<Circle Name=\"{77}\" Location=\"502,290\" Size=\"20,20\" />" +
            "<Circle Name=\"{78}\" Location=\"2,314\" Size=\"20,20\" />" +
            "<Circle Name=\"{79}\" Location=\"102,314\" Size=\"20,20\" />" +
            "<Circle Name=\"{80}\" Location=\"202,314\" Size=\"20,20\" />" +
            "<Circle Name=\"{81}\" Location=\"302,314\" Size=\"20,20\" />" +
            "<Circle Name=\"{82}\" Location=\"402,314\" Size=\"20,20\" />" +
            "<Circle Name=\"{83}\" Location=\"502,314\" Size=\"20,20\" />" +
            "<Circle Name=\"{84}\" Location=\"2,338\" Size=\"20,20\" />" +
            "<Circle Name=\"{85}\" Location=\"102,338\" Size=\"20,20\" />" +
            "<Circle Name=\"{86}\" Location=\"202,338\" Size=\"20,20\" />" +
            "<Circle Name=\"{87}\" Location=\"302,338\" Size=\"20,20\" />" +
            "<Circle Name=\"{88}\" Location=\"402,338\" Size=\"20,20\" />" +
            "<Circle Name=\"{89}\" Location=\"502,338\" Size=\"20,20\" />" +
            "<Circle Name=\"{90}\" Location=\"2,362\" Size=\"20,20\" />" +
            "<Circle Name=\"{91}\" Location=\"102,362\" Size=\"20,20\" />" +
            "<Circle Name=\"{92}\" Location=\"202,362\" Size=\"20,20\" />" +
            "<Circle Name=\"{93}\" Location=\"302,362\" Size=\"20,20\" />" +
            "<Circle Name=\"{94}\" Location=\"402,362\" Size=\"20,20\" />" +
            "<Circle Name=\"{95}\" Location=\"502,362\" Size=\"20,20\" />" +
            "<Circle Name=\"{96}\" Location=\"2,386\" Size=\"20,20\" />" +
            "<Circle Name=\"{97}\" Location=\"102,386\" Size=\"20,20\" />" +
            "<Circle Name=\"{98}\" Location=\"202,386\" Size=\"20,20\" />" +
            "<Circle Name=\"{99}\" Location=\"302,386\" Size=\"20,20\" />" +
            "<Circle Name=\"{100}\" Location=\"402,386\" Size=\"20,20\" />" +
            "<Circle Name=\"{101}\" Location=\"502,386\" Size=\"20,20\" />" +
            "<Circle Name=\"{102}\" Location=\"2,410\" Size=\"20,20\" />" +
            "<Circle Name=\"{103}\" Location=\"102,410\" Size=\"20,20\" />" +
            "<Circle Name=\"{104}\" Location=\"202,410\" Size=\"20,20\" />" +
            "<Circle Name=\"{105}\" Location=\"302,410\" Size=\"20,20\" />" +
            "<Circle Name=\"{106}\" Location=\"402,410\" Size=\"20,20\" />" +
            "<Circle Name=\"{107}\" Location=\"502,410\" Size=\"20,20\" />" +
            "<Circle Name=\"Speedometer_A23_Width\" Location=\"2,434\" Size=\"20,20\" />" +
            "<Circle Name=\"Speedometer_A25\" Location=\"102,434\" Size=\"20,20\" />" +
            "<Circle Name=\"Speedometer_A25_Width\" Location=\"202,434\" Size=\"20,20\" />" +
            "<Circle Name=\"Speedometer_A27_Width\" Location=\"302,434\" Size=\"20,20\" />" +
            "<Circle Name=\"Speedometer_A31\" Location=\"402,434\" Size=\"20,20\" />" +
            "<Circle Name=\"Speedometer_A31_Width\" Location=\"502,434\" Size=\"20,20\" />" +
            "<Circle Name=\"Speedometer_A33\" Location=\"2,458\" Size=\"20,20\" />" +
            "<Circle Name=\"Speedometer_A33_Width\" Location=\"102,458\" Size=\"20,20\" />" +
            "<Circle Name=\"Speedometer_A35\" Location=\"202,458\" Size=\"20,20\" />" +
            "<Circle Name=\"Speedometer_A35_Width\" Location=\"302,458\" Size=\"20,20\" />" +
            "<Circle Name=\"Speedometer_A39\" Location=\"402,458\" Size=\"20,20\" />" +
            "<Circle Name=\"Speedometer_A39_Width\" Location=\"502,458\" Size=\"20,20\" />" +
            "<Circle Name=\"Speedometer_A41\" Location=\"2,482\" Size=\"20,20\" />" +
            "<Circle Name=\"Speedometer_A41_Width\" Location=\"102,482\" Size=\"20,20\" />" +
            "<Circle Name=\"Speedometer_A45_Width\" Location=\"202,482\" Size=\"20,20\" />" +
            "<Circle Name=\"Speedometer_A47_Width\" Location=\"302,482\" Size=\"20,20\" />" +
            "</Instrument>",
            InstrumentName(StringLookup.Get(-1937015937)),
            InstrumentName(StringLookup.Get(-1937015960)),
            InstrumentName(StringLookup.Get(-1937015963)),
            InstrumentName(StringLookup.Get(-1937015983)),
            InstrumentName(StringLookup.Get(-1937015998)),
            InstrumentName(StringLookup.Get(-1937016002)),
            InstrumentName(StringLookup.Get(-1937016021)),
            InstrumentName(StringLookup.Get(-1937016028)),
            InstrumentName(StringLookup.Get(-1937016170)),
            InstrumentName(StringLookup.Get(-1937068552)),
            InstrumentName(StringLookup.Get(-1937068566)),
            InstrumentName(StringLookup.Get(-1937068572)),
            InstrumentName(StringLookup.Get(-1937068580)),
            InstrumentName(StringLookup.Get(-1937068594)),
            InstrumentName(StringLookup.Get(-1937068624)),
            InstrumentName(StringLookup.Get(-1937068638)),
            InstrumentName(StringLookup.Get(-1937068646)),
            InstrumentName(StringLookup.Get(-1937068652)),
            InstrumentName(StringLookup.Get(-1937068666)),
            InstrumentName(StringLookup.Get(-1937068778)),
            InstrumentName(StringLookup.Get(-1937069316)),
            InstrumentName(StringLookup.Get(-1937069330)),
            InstrumentName(StringLookup.Get(-1937069360)),
            InstrumentName(StringLookup.Get(-1937069374)),
            InstrumentName(StringLookup.Get(-1937069382)),
            InstrumentName(StringLookup.Get(-1937069388)),
            InstrumentName(StringLookup.Get(-1937069402)),
            InstrumentName(StringLookup.Get(-1937069442)),
            InstrumentName(StringLookup.Get(-1937069464)),
            InstrumentName(StringLookup.Get(-1937069486)),
            InstrumentName(StringLookup.Get(-1937069492)),
            InstrumentName(StringLookup.Get(-1937069514)),
            InstrumentName(StringLookup.Get(-1937069536)),
            InstrumentName(StringLookup.Get(-1937069544)),
            InstrumentName(StringLookup.Get(-1937069558)),
            InstrumentName(StringLookup.Get(-1937069564)),
            InstrumentName(StringLookup.Get(-1937069576)),
            InstrumentName(StringLookup.Get(-1937069597)),
            InstrumentName(StringLookup.Get(-1937069615)),
            InstrumentName(StringLookup.Get(-1937069650)),
            InstrumentName(StringLookup.Get(-1937069668)),
            InstrumentName(StringLookup.Get(-1937069689)),
            InstrumentName(StringLookup.Get(-1937069706)),
            InstrumentName(StringLookup.Get(-1937069745)),
            InstrumentName(StringLookup.Get(-1937069763)),
            InstrumentName(StringLookup.Get(-1937069788)),
            InstrumentName(StringLookup.Get(-1937069814)),
            InstrumentName(StringLookup.Get(-1937069844)),
            InstrumentName(StringLookup.Get(-1937069870)),
            InstrumentName(StringLookup.Get(-1937069883)),
            InstrumentName(StringLookup.Get(-1937069909)),
            InstrumentName(StringLookup.Get(-1937069927)),
            InstrumentName(StringLookup.Get(-1937069952)),
            InstrumentName(StringLookup.Get(-1937070018)),
            InstrumentName(StringLookup.Get(-1937070047)),
            InstrumentName(StringLookup.Get(-1937070057)),
            InstrumentName(StringLookup.Get(-1937070093)),
            InstrumentName(StringLookup.Get(-1937070111)),
            InstrumentName(StringLookup.Get(-1937070113)),
            InstrumentName(StringLookup.Get(-1937070131)),
            InstrumentName(StringLookup.Get(-1937070149)),
            InstrumentName(StringLookup.Get(-1937070167)),
            InstrumentName(StringLookup.Get(-1937070187)),
            InstrumentName(StringLookup.Get(-1937070213)),
            InstrumentName(StringLookup.Get(-1937070227)),
            InstrumentName(StringLookup.Get(-1937070255)),
            InstrumentName(StringLookup.Get(-1937070289)),
            InstrumentName(StringLookup.Get(-1937070313)),
            InstrumentName(StringLookup.Get(-1937070331)),
            InstrumentName(StringLookup.Get(-1937070337)),
            InstrumentName(StringLookup.Get(-1937070362)),
            InstrumentName(StringLookup.Get(-1937070379)),
            InstrumentName(StringLookup.Get(-1937070407)),
            InstrumentName(StringLookup.Get(-1937070429)),
            InstrumentName(StringLookup.Get(-1937070441)),
            InstrumentName(StringLookup.Get(-1937070475)),
            InstrumentName(StringLookup.Get(-1937070501)),
            InstrumentName(StringLookup.Get(-1937070526)),
            InstrumentName(StringLookup.Get(-1937070544)),
            InstrumentName(StringLookup.Get(-1937070583)),
            InstrumentName(StringLookup.Get(-1937070594)),
            InstrumentName(StringLookup.Get(-1937070609)),
            InstrumentName(StringLookup.Get(-1937070632)),
            InstrumentName(StringLookup.Get(-1937070647)),
            InstrumentName(StringLookup.Get(-1937070662)),
            InstrumentName(StringLookup.Get(-1937070677)),
            InstrumentName(StringLookup.Get(-1937070731)),
            InstrumentName(StringLookup.Get(-1937070767)),
            InstrumentName(StringLookup.Get(-1937070777)),
            InstrumentName(StringLookup.Get(-1937070798)),
            InstrumentName(StringLookup.Get(-1937070813)),
            InstrumentName(StringLookup.Get(-1937070820)),
            InstrumentName(StringLookup.Get(-1937070835)),
            InstrumentName(StringLookup.Get(-1937070857)),
            InstrumentName(StringLookup.Get(-1937070875)),
            InstrumentName(StringLookup.Get(-1937070893)),
            InstrumentName(StringLookup.Get(-1937070911)),
            InstrumentName(StringLookup.Get(-1937070913)),
            InstrumentName(StringLookup.Get(-1937070931)),
            InstrumentName(StringLookup.Get(-1937070949)),
            InstrumentName(StringLookup.Get(-1937070967)),
            InstrumentName(StringLookup.Get(-1937070991)),
            InstrumentName(StringLookup.Get(-1937071001)),
            InstrumentName(StringLookup.Get(-1937071011)),
            InstrumentName(StringLookup.Get(-1937071037)),
            InstrumentName(StringLookup.Get(-1937071047)),
            InstrumentName(StringLookup.Get(-1937071057)),
            InstrumentName(StringLookup.Get(-1937071093)));
        this.detailWidget.MouseClick += new System.Windows.Forms.MouseEventHandler(this.HandleWidgetClick2);
        // 
        // label47
        // 
        this.label47.Location = new System.Drawing.Point(616, 520);
        this.label47.Name = "label47";
        this.label47.Size = new System.Drawing.Size(110, 20);
        this.label47.TabIndex = 237;
        this.label47.Text = "";
        // 
        // label48
        // 
        this.label48.Location = new System.Drawing.Point(732, 520);
        this.label48.Name = "label48";
        this.label48.Size = new System.Drawing.Size(110, 20);
        this.label48.TabIndex = 238;
        this.label48.Text = "";
        // 
        // button96
        // 
        this.button96.Location = new System.Drawing.Point(944, 520);
        this.button96.Name = "button96";
        this.button96.Size = new System.Drawing.Size(90, 28);
        this.button96.TabIndex = 239;
        this.button96.Text = "";
        this.button96.Visible = false;
        this.button96.UseVisualStyleBackColor = true;
        // 
        // tabPage17
        // 
        this.tabPage17.Controls.Add(this.grzAltWidget);
        this.tabPage17.Controls.Add(this.button97);
        this.tabPage17.Controls.Add(this.label49);
        this.tabPage17.Controls.Add(this.bottomWidget);
        this.tabPage17.Controls.Add(this.label50);
        this.tabPage17.Controls.Add(this.button98);
        this.tabPage17.Controls.Add(this.primaryWidget2);
        this.tabPage17.Controls.Add(this.label51);
        this.tabPage17.AutoScroll = true;
        this.tabPage17.Name = "tabPage17";
        this.tabPage17.TabIndex = 240;
        this.tabPage17.Text = "tabPage17";
        // 
        // grzAltWidget
        // 
        this.grzAltWidget.Location = new System.Drawing.Point(6, 6);
        this.grzAltWidget.Name = "grzAltWidget";
        this.grzAltWidget.Size = new System.Drawing.Size(604, 124);
        this.grzAltWidget.TabIndex = 241;
        this.grzAltWidget.InstrumentationStream = string.Format(
            "<Instrument Size=\"604,124\">" +
            "<Group Name=\"{0}\" Location=\"2,2\" Size=\"96,20\" />" +
            "<Label Name=\"{1}\" Location=\"102,2\" Size=\"96,20\" />" +
            "<Label Name=\"{2}\" Location=\"202,2\" Size=\"96,20\" />" +
            "<Label Name=\"{3}\" Location=\"302,2\" Size=\"96,20\" />" +
            "<Label Name=\"{4}\" Location=\"402,2\" Size=\"96,20\" />" +
            "<Label Name=\"{5}\" Location=\"502,2\" Size=\"96,20\" />" +
            "<Label Name=\"{6}\" Location=\"2,26\" Size=\"96,20\" />" +
            "<Label Name=\"{7}\" Location=\"102,26\" Size=\"96,20\" />" +
            "<Label Name=\"{8}\" Location=\"202,26\" Size=\"96,20\" />" +
            "<Label Name=\"{9}\" Location=\"302,26\" Size=\"96,20\" />" +
            "<Label Name=\"{10}\" Location=\"402,26\" Size=\"96,20\" />" +
            "<Label Name=\"{11}\" Location=\"502,26\" Size=\"96,20\" />" +
            "<Label Name=\"{12}\" Location=\"2,50\" Size=\"96,20\" />" +
            "<Circle Name=\"{13}\" Location=\"102,50\" Size=\"20,20\" />" +
            "<Circle Name=\"{14}\" Location=\"202,50\" Size=\"20,20\" />" +
            "<Circle Name=\"{15}\" Location=\"302,50\" Size=\"20,20\" />" +
            "<Circle Name=\"{16}\" Location=\"402,50\" Size=\"20,20\" />" +
            "<Circle Name=\"{17}\" Location=\"502,50\" Size=\"20,20\" />" +
            "<Circle Name=\"{18}\" Location=\"2,74\" Size=\"20,20\" />" +
            "<Circle Name=\"{19}\" Location=\"102,74\" Size=\"20,20\" />" +
            "<Circle Name=\"{20}\" Location=\"202,74\" Size=\"20,20\" />" +
            "<Circle Name=\"{21}\" Location=\"302,74\" Size=\"20,20\" />" +
            "<Circle Name=\"{22}\" Location=\"402,74\" Size=\"20,20\" />" +
            "<Circle Name=\"{23}\" Location=\"502,74\" Size=\"20,20\" />" +
            "<Circle Name=\"{24}\" Location=\"2,98\" Size=\"20,20\" />" +
            "</Instrument>",
            InstrumentName(StringLookup.Get(-1937068912)),
            InstrumentName(StringLookup.Get(-1937015937)),
            InstrumentName(StringLookup.Get(-1937015960)),
            InstrumentName(StringLookup.Get(-1937015963)),
            InstrumentName(StringLookup.Get(-1937015983)),
            InstrumentName(StringLookup.Get(-1937015998)),
            InstrumentName(StringLookup.Get(-1937016002)),
            InstrumentName(StringLookup.Get(-1937016021)),
            InstrumentName(StringLookup.Get(-1937016028)),
            InstrumentName(StringLookup.Get(-1937016170)),
            InstrumentName(StringLookup.Get(-1937069382)),
            InstrumentName(StringLookup.Get(-1937069388)),
            InstrumentName(StringLookup.Get(-1937069402)),
            InstrumentName(StringLookup.Get(-1937068678)),
            InstrumentName(StringLookup.Get(-1937068684)),
            InstrumentName(StringLookup.Get(-1937068698)),
            InstrumentName(StringLookup.Get(-1937068706)),
            InstrumentName(StringLookup.Get(-1937068728)),
            InstrumentName(StringLookup.Get(-1937068750)),
            InstrumentName(StringLookup.Get(-1937068756)),
            InstrumentName(StringLookup.Get(-1937068800)),
            InstrumentName(StringLookup.Get(-1937068842)),
            InstrumentName(StringLookup.Get(-1937068870)),
            InstrumentName(StringLookup.Get(-1937068876)),
            InstrumentName(StringLookup.Get(-1937068889)));
        this.grzAltWidget.MouseDown += new System.Windows.Forms.MouseEventHandler(this.HandleWidgetMouseDown);
        // 
        // button97
        // 
        this.button97.Location = new System.Drawing.Point(616, 6);
        this.button97.Name = "button97";
        this.button97.Size = new System.Drawing.Size(90, 28);
        this.button97.TabIndex = 242;
        this.button97.Text = "";
        this.button97.Visible = false;
        this.button97.UseVisualStyleBackColor = true;
        // 
        // label49
        // 
        this.label49.Location = new System.Drawing.Point(712, 6);
        this.label49.Name = "label49";
        this.label49.Size = new System.Drawing.Size(110, 20);
        this.label49.TabIndex = 243;
        this.label49.Text = "";
        // 
        // bottomWidget
        // 
        this.bottomWidget.Location = new System.Drawing.Point(6, 136);
        this.bottomWidget.Name = "bottomWidget";
        this.bottomWidget.Size = new System.Drawing.Size(604, 484);
        this.bottomWidget.TabIndex = 244;
        this.bottomWidget.InstrumentationStream = string.Format(
            "<Instrument Size=\"604,484\">" +
            "<Group Name=\"{0}\" Location=\"2,2\" Size=\"96,20\" />" +
            "<Label Name=\"{1}\" Location=\"102,2\" Size=\"96,20\" />" +
            "<Label Name=\"{2}\" Location=\"202,2\" Size=\"96,20\" />" +
            "<Label Name=\"{3}\" Location=\"302,2\" Size=\"96,20\" />" +
            "<Label Name=\"{4}\" Location=\"402,2\" Size=\"96,20\" />" +
            "<Label Name=\"{5}\" Location=\"502,2\" Size=\"96,20\" />" +
            "<Label Name=\"{6}\" Location=\"2,26\" Size=\"96,20\" />" +
            "<Label Name=\"{7}\" Location=\"102,26\" Size=\"96,20\" />" +
            "<Label Name=\"{8}\" Location=\"202,26\" Size=\"96,20\" />" +
            "<Label Name=\"{9}\" Location=\"302,26\" Size=\"96,20\" />" +
            "<Label Name=\"{10}\" Location=\"402,26\" Size=\"96,20\" />" +
            "<Label Name=\"{11}\" Location=\"502,26\" Size=\"96,20\" />" +
            "<Label Name=\"{12}\" Location=\"2,50\" Size=\"96,20\" />" +
            "<Label Name=\"{13}\" Location=\"102,50\" Size=\"96,20\" />" +
            "<Label Name=\"{14}\" Location=\"202,50\" Size=\"96,20\" />" +
            "<Label Name=\"{15}\" Location=\"302,50\" Size=\"96,20\" />" +
            "<Label Name=\"{16}\" Location=\"402,50\" Size=\"96,20\" />" +
            "<Label Name=\"{17}\" Location=\"502,50\" Size=\"96,20\" />" +
            "<Label Name=\"{18}\" Location=\"2,74\" Size=\"96,20\" />" +
            "<Label Name=\"{19}\" Location=\"102,74\" Size=\"96,20\" />" +
            "<Label Name=\"{20}\" Location=\"202,74\" Size=\"96,20\" />" +
            "<Label Name=\"{21}\" Location=\"302,74\" Size=\"96,20\" />" +
            "<Label Name=\"{22}\" Location=\"402,74\" Size=\"96,20\" />" +
            "<Label Name=\"{23}\" Location=\"502,74\" Size=\"96,20\" />" +
            "<Label Name=\"{24}\" Location=\"2,98\" Size=\"96,20\" />" +
            "<Label Name=\"{25}\" Location=\"102,98\" Size=\"96,20\" />" +
            "<Label Name=\"{26}\" Location=\"202,98\" Size=\"96,20\" />" +
            "<Label Name=\"{27}\" Location=\"302,98\" Size=\"96,20\" />" +
            "<Label Name=\"{28}\" Location=\"402,98\" Size=\"96,20\" />" +
            "<Label Name=\"{29}\" Location=\"502,98\" Size=\"96,20\" />" +
            "<Label Name=\"{30}\" Location=\"2,122\" Size=\"96,20\" />" +
            "<Label Name=\"{31}\" Location=\"102,122\" Size=\"96,20\" />" +
            "<Label Name=\"{32}\" Location=\"202,122\" Size=\"96,20\" />" +
            "<Label Name=\"{33}\" Location=\"302,122\" Size=\"96,20\" />" +
            "<Label Name=\"{34}\" Location=\"402,122\" Size=\"96,20\" />" +
            "<Label Name=\"{35}\" Location=\"502,122\" Size=\"96,20\" />" +
            "<Label Name=\"{36}\" Location=\"2,146\" Size=\"96,20\" />" +
            "<Label Name=\"{37}\" Location=\"102,146\" Size=\"96,20\" />" +
            "<Label Name=\"{38}\" Location=\"202,146\" Size=\"96,20\" />" +
            "<Label Name=\"{39}\" Location=\"302,146\" Size=\"96,20\" />" +
            "<Label Name=\"{40}\" Location=\"402,146\" Size=\"96,20\" />" +
            "<Label Name=\"{41}\" Location=\"502,146\" Size=\"96,20\" />" +
            "<Label Name=\"{42}\" Location=\"2,170\" Size=\"96,20\" />" +
            "<Label Name=\"{43}\" Location=\"102,170\" Size=\"96,20\" />" +
            "<Label Name=\"{44}\" Location=\"202,170\" Size=\"96,20\" />" +
            "<Label Name=\"{45}\" Location=\"302,170\" Size=\"96,20\" />" +
            "<Label Name=\"{46}\" Location=\"402,170\" Size=\"96,20\" />" +
            "<Label Name=\"{47}\" Location=\"502,170\" Size=\"96,20\" />" +
            "<Label Name=\"{48}\" Location=\"2,194\" Size=\"96,20\" />" +
            "<Label Name=\"{49}\" Location=\"102,194\" Size=\"96,20\" />" +
            "<Label Name=\"{50}\" Location=\"202,194\" Size=\"96,20\" />" +
            "<Label Name=\"{51}\" Location=\"302,194\" Size=\"96,20\" />" +
            "<Label Name=\"{52}\" Location=\"402,194\" Size=\"96,20\" />" +
            "<Label Name=\"{53}\" Location=\"502,194\" Size=\"96,20\" />" +
            "<Label Name=\"{54}\" Location=\"2,218\" Size=\"96,20\" />" +
            "<Label Name=\"{55}\" Location=\"102,218\" Size=\"96,20\" />" +
            "<Label Name=\"{56}\" Location=\"202,218\" Size=\"96,20\" />" +
            "<Label Name=\"{57}\" Location=\"302,218\" Size=\"96,20\" />" +
            "<Label Name=\"{58}\" Location=\"402,218\" Size=\"96,20\" />" +
            "<Label Name=\"{59}\" Location=\"502,218\" Size=\"96,20\" />" +
            "<Label Name=\"{60}\" Location=\"2,242\" Size=\"96,20\" />" +
            "<Circle Name=\"{61}\" Location=\"102,242\" Size=\"20,20\" />" +
            "<Circle Name=\"{62}\" Location=\"202,242\" Size=\"20,20\" />" +
            "<Circle Name=\"{63}\" Location=\"302,242\" Size=\"20,20\" />" +
            "<Circle Name=\"{64}\" Location=\"402,242\" Size=\"20,20\" />" +
            "<Circle Name=\"{65}\" Location=\"502,242\" Size=\"20,20\" />" +
            "<Circle Name=\"{66}\" Location=\"2,266\" Size=\"20,20\" />" +
            "<Circle Name=\"{67}\" Location=\"102,266\" Size=\"20,20\" />" +
            "<Circle Name=\"{68}\" Location=\"202,266\" Size=\"20,20\" />" +
            "<Circle Name=\"{69}\" Location=\"302,266\" Size=\"20,20\" />" +
            "<Circle Name=\"{70}\" Location=\"402,266\" Size=\"20,20\" />" +
            "<Circle Name=\"{71}\" Location=\"502,266\" Size=\"20,20\" />" +
            "<Circle Name=\"{72}\" Location=\"2,290\" Size=\"20,20\" />" +
            "<Circle Name=\"{73}\" Location=\"102,290\" Size=\"20,20\" />" +
            "<Circle Name=\"{74}\" Location=\"202,290\" Size=\"20,20\" />" +
            "<Circle Name=\"{75}\" Location=\"302,290\" Size=\"20,20\" />" +
            "<Circle Name=\"{76}\" Location=\"402,290\" Size=\"20,20\" />" +
            "<Circle Name=\"{77}\" Location=\"502,290\" Size=\"20,20\" />" +
            "<Circle Name=\"{78}\" Location=\"2,314\" Size=\"20,20\" />" +
            "<Circle Name=\"{79}\" Location=\"102,314\" Size=\"20,20\" />" +
            "<Circle Name=\"{80}\" Location=\"202,314\" Size=\"20,20\" />" +
            "<Circle Name=\"{81}\" Location=\"302,314\" Size=\"20,20\" />" +
            "<Circle Name=\"{82}\" Location=\"402,314\" Size=\"20,20\" />" +
            "<Circle Name=\"{83}\" Location=\"502,314\" Size=\"20,20\" />" +
            "<Circle Name=\"{84}\" Location=\"2,338\" Size=\"20,20\" />" +
            "<Circle Name=\"{85}\" Location=\"102,338\" Size=\"20,20\" />" +
            "<Circle Name=\"{86}\" Location=\"202,338\" Size=\"20,20\" />" +
            "<Circle Name=\"{87}\" Location=\"302,338\" Size=\"20,20\" />" +
            "<Circle Name=\"{88}\" Location=\"402,338\" Size=\"20,20\" />" +
            "<Circle Name=\"{89}\" Location=\"502,338\" Size=\"20,20\" />" +
            "<Circle Name=\"{90}\" Location=\"2,362\" Size=\"20,20\" />" +
            "<Circle Name=\"{91}\" Location=\"102,362\" Size=\"20,20\" />" +
            "<Circle Name=\"{92}\" Location=\"202,362\" Size=\"20,20\" />" +
            "<Circle Name=\"{93}\" Location=\"302,362\" Size=\"20,20\" />" +
            "<Circle Name=\"{94}\" Location=\"402,362\" Size=\"20,20\" />" +
            "<Circle Name=\"{95}\" Location=\"502,362\" Size=\"20,20\" />" +
            "<Circle Name=\"{96}\" Location=\"2,386\" Size=\"20,20\" />" +
            "<Circle Name=\"{97}\" Location=\"102,386\" Size=\"20,20\" />" +
            "<Circle Name=\"{98}\" Location=\"202,386\" Size=\"20,20\" />" +
            "<Circle Name=\"{99}\" Location=\"302,386\" Size=\"20,20\" />" +
            "<Circle Name=\"{100}\" Location=\"402,386\" Size=\"20,20\" />" +
            "<Circle Name=\"{101}\" Location=\"502,386\" Size=\"20,20\" />" +
            "<Circle Name=\"{102}\" Location=\"2,410\" Size=\"20,20\" />" +
            "<Circle Name=\"{103}\" Location=\"102,410\" Size=\"20,20\" />" +
            "<Circle Name=\"{104}\" Location=\"202,410\" Size=\"20,20\" />" +
            "<Circle Name=\"{105}\" Location=\"302,410\" Size=\"20,20\" />" +
            "<Circle Name=\"{106}\" Location=\"402,410\" Size=\"20,20\" />" +
            "<Circle Name=\"{107}\" Location=\"502,410\" Size=\"20,20\" />" +
            "<Circle Name=\"{108}\" Location=\"2,434\" Size=\"20,20\" />" +
            "<Circle Name=\"Speedometer_A23_Width\" Location=\"102,434\" Size=\"20,20\" />" +
            "<Circle Name=\"Speedometer_A25\" Location=\"202,434\" Size=\"20,20\" />" +
            "<Circle Name=\"Speedometer_A25_Width\" Location=\"302,434\" Size=\"20,20\" />" +
            "<Circle Name=\"Speedometer_A27_Width\" Location=\"402,434\" Size=\"20,20\" />" +
            "<Circle Name=\"Speedometer_A31\" Location=\"502,434\" Size=\"20,20\" />" +
            "<Circle Name=\"Speedometer_A31_Width\" Location=\"2,458\" Size=\"20,20\" />" +
            "<Circle Name=\"Speedometer_A33\" Location=\"102,458\" Size=\"20,20\" />" +
            "<Circle Name=\"Speedometer_A33_Width\" Location=\"202,458\" Size=\"20,20\" />" +
            "<Circle Name=\"Speedometer_A35\" Location=\"302,458\" Size=\"20,20\" />" +
            "<Circle Name=\"Speedometer_A35_Width\" Location=\"402,458\" Size=\"20,20\" />" +
            "</Instrument>",
            InstrumentName(StringLookup.Get(-1937068912)),
            InstrumentName(StringLookup.Get(-1937015937)),
            InstrumentName(StringLookup.Get(-1937015960)),
            InstrumentName(StringLookup.Get(-1937015963)),
            InstrumentName(StringLookup.Get(-1937015983)),
            InstrumentName(StringLookup.Get(-1937015998)),
            InstrumentName(StringLookup.Get(-1937016002)),
            InstrumentName(StringLookup.Get(-1937016021)),
            InstrumentName(StringLookup.Get(-1937016028)),
            InstrumentName(StringLookup.Get(-1937016170)),
            InstrumentName(StringLookup.Get(-1937067525)),
            InstrumentName(StringLookup.Get(-1937067549)),
            InstrumentName(StringLookup.Get(-1937067565)),
            InstrumentName(StringLookup.Get(-1937067605)),
            InstrumentName(StringLookup.Get(-1937067621)),
            InstrumentName(StringLookup.Get(-1937067645)),
            InstrumentName(StringLookup.Get(-1937068055)),
            InstrumentName(StringLookup.Get(-1937068065)),
            InstrumentName(StringLookup.Get(-1937068090)),
            InstrumentName(StringLookup.Get(-1937068108)),
            InstrumentName(StringLookup.Get(-1937068134)),
            InstrumentName(StringLookup.Get(-1937068147)),
            InstrumentName(StringLookup.Get(-1937068173)),
            InstrumentName(StringLookup.Get(-1937068213)),
            InstrumentName(StringLookup.Get(-1937068229)),
            InstrumentName(StringLookup.Get(-1937068253)),
            InstrumentName(StringLookup.Get(-1937068272)),
            InstrumentName(StringLookup.Get(-1937068373)),
            InstrumentName(StringLookup.Get(-1937068389)),
            InstrumentName(StringLookup.Get(-1937068413)),
            InstrumentName(StringLookup.Get(-1937068429)),
            InstrumentName(StringLookup.Get(-1937068469)),
            InstrumentName(StringLookup.Get(-1937068552)),
            InstrumentName(StringLookup.Get(-1937068566)),
            InstrumentName(StringLookup.Get(-1937068572)),
            InstrumentName(StringLookup.Get(-1937068580)),
            InstrumentName(StringLookup.Get(-1937068594)),
            InstrumentName(StringLookup.Get(-1937068624)),
            InstrumentName(StringLookup.Get(-1937068638)),
            InstrumentName(StringLookup.Get(-1937068646)),
            InstrumentName(StringLookup.Get(-1937068652)),
            InstrumentName(StringLookup.Get(-1937068666)),
            InstrumentName(StringLookup.Get(-1937068778)),
            InstrumentName(StringLookup.Get(-1937068941)),
            InstrumentName(StringLookup.Get(-1937068984)),
            InstrumentName(StringLookup.Get(-1937069316)),
            InstrumentName(StringLookup.Get(-1937069330)),
            InstrumentName(StringLookup.Get(-1937069360)),
            InstrumentName(StringLookup.Get(-1937069374)),
            InstrumentName(StringLookup.Get(-1937069382)),
            InstrumentName(StringLookup.Get(-1937069388)),
            InstrumentName(StringLookup.Get(-1937069402)),
            InstrumentName(StringLookup.Get(-1937069442)),
            InstrumentName(StringLookup.Get(-1937069464)),
            InstrumentName(StringLookup.Get(-1937069486)),
            InstrumentName(StringLookup.Get(-1937069492)),
            InstrumentName(StringLookup.Get(-1937069514)),
            InstrumentName(StringLookup.Get(-1937069536)),
            InstrumentName(StringLookup.Get(-1937069544)),
            InstrumentName(StringLookup.Get(-1937069558)),
            InstrumentName(StringLookup.Get(-1937069564)),
            InstrumentName(StringLookup.Get(-1937068303)),
            InstrumentName(StringLookup.Get(-1937068314)),
            InstrumentName(StringLookup.Get(-1937068333)),
            InstrumentName(StringLookup.Get(-1937068352)),
            InstrumentName(StringLookup.Get(-1937068454)),
            InstrumentName(StringLookup.Get(-1937068491)),
            InstrumentName(StringLookup.Get(-1937068521)),
            InstrumentName(StringLookup.Get(-1937068540)),
            InstrumentName(StringLookup.Get(-1937068810)),
            InstrumentName(StringLookup.Get(-1937068825)),
            InstrumentName(StringLookup.Get(-1937068863)),
            InstrumentName(StringLookup.Get(-1937068965)),
            InstrumentName(StringLookup.Get(-1937069014)),
            InstrumentName(StringLookup.Get(-1937069036)),
            InstrumentName(StringLookup.Get(-1937069051)),
            InstrumentName(StringLookup.Get(-1937069070)),
            InstrumentName(StringLookup.Get(-1937069086)),
            InstrumentName(StringLookup.Get(-1937069102)),
            InstrumentName(StringLookup.Get(-1937069118)),
            InstrumentName(StringLookup.Get(-1937069134)),
            InstrumentName(StringLookup.Get(-1937069150)),
            InstrumentName(StringLookup.Get(-1937069182)),
            InstrumentName(StringLookup.Get(-1937069294)),
            InstrumentName(StringLookup.Get(-1937069310)),
            InstrumentName(StringLookup.Get(-1937070594)),
            InstrumentName(StringLookup.Get(-1937070609)),
            InstrumentName(StringLookup.Get(-1937070632)),
            InstrumentName(StringLookup.Get(-1937070647)),
            InstrumentName(StringLookup.Get(-1937070662)),
            InstrumentName(StringLookup.Get(-1937070677)),
            InstrumentName(StringLookup.Get(-1937070731)),
            InstrumentName(StringLookup.Get(-1937070767)),
            InstrumentName(StringLookup.Get(-1937070777)),
            InstrumentName(StringLookup.Get(-1937070798)),
            InstrumentName(StringLookup.Get(-1937070813)),
            InstrumentName(StringLookup.Get(-1937070820)),
            InstrumentName(StringLookup.Get(-1937070835)),
            InstrumentName(StringLookup.Get(-1937070857)),
            InstrumentName(StringLookup.Get(-1937070875)),
            InstrumentName(StringLookup.Get(-1937070893)),
            InstrumentName(StringLookup.Get(-1937070911)),
            InstrumentName(StringLookup.Get(-1937070913)),
            InstrumentName(StringLookup.Get(-1937070931)),
            InstrumentName(StringLookup.Get(-1937070949)),
            InstrumentName(StringLookup.Get(-1937070967)),
            InstrumentName(StringLookup.Get(-1937071047)),
            InstrumentName(StringLookup.Get(-1937071057)),
            InstrumentName(StringLookup.Get(-1937071093)));
        this.bottomWidget.MouseClick += new System.Windows.Forms.MouseEventHandler(this.HandleWidgetClick2);
        // 
        // label50
        // 
        this.label50.Location = new System.Drawing.Point(616, 136);
        this.label50.Name = "label50";
        this.label50.Size = new System.Drawing.Size(110, 20);
        this.label50.TabIndex = 245;
        this.label50.Text = "";
        // 
        // button98
        // 
        this.button98.Location = new System.Drawing.Point(732, 136);
        this.button98.Name = "button98";
        this.button98.Size = new System.Drawing.Size(90, 28);
        this.button98.TabIndex = 246;
        this.button98.Text = "";
        this.button98.Visible = false;
        this.button98.UseVisualStyleBackColor = true;
        // 
        // primaryWidget2
        // 
        this.primaryWidget2.Location = new System.Drawing.Point(6, 626);
        this.primaryWidget2.Name = "primaryWidget2";
        this.primaryWidget2.Size = new System.Drawing.Size(604, 124);
        this.primaryWidget2.TabIndex = 247;
        this.primaryWidget2.InstrumentationStream = string.Format(
            "<Instrument Size=\"604,124\">" +
            "<Group Name=\"{0}\" Location=\"2,2\" Size=\"96,20\" />" +
            "<Label Name=\"{1}\" Location=\"102,2\" Size=\"96,20\" />" +
            "<Label Name=\"{2}\" Location=\"202,2\" Size=\"96,20\" />" +
            "<Label Name=\"{3}\" Location=\"302,2\" Size=\"96,20\" />" +
            "<Label Name=\"{4}\" Location=\"402,2\" Size=\"96,20\" />" +
            "<Label Name=\"{5}\" Location=\"502,2\" Size=\"96,20\" />" +
            "<Label Name=\"{6}\" Location=\"2,26\" Size=\"96,20\" />" +
            "<Label Name=\"{7}\" Location=\"102,26\" Size=\"96,20\" />" +
            "<Label Name=\"{8}\" Location=\"202,26\" Size=\"96,20\" />" +
            "<Label Name=\"{9}\" Location=\"302,26\" Size=\"96,20\" />" +
            "<Label Name=\"{10}\" Location=\"402,26\" Size=\"96,20\" />" +
            "<Label Name=\"{11}\" Location=\"502,26\" Size=\"96,20\" />" +
            "<Label Name=\"{12}\" Location=\"2,50\" Size=\"96,20\" />" +
            "<Circle Name=\"{13}\" Location=\"102,50\" Size=\"20,20\" />" +
            "<Circle Name=\"{14}\" Location=\"202,50\" Size=\"20,20\" />" +
            "<Circle Name=\"{15}\" Location=\"302,50\" Size=\"20,20\" />" +
            "<Circle Name=\"{16}\" Location=\"402,50\" Size=\"20,20\" />" +
            "<Circle Name=\"{17}\" Location=\"502,50\" Size=\"20,20\" />" +
            "<Circle Name=\"{18}\" Location=\"2,74\" Size=\"20,20\" />" +
            "<Circle Name=\"{19}\" Location=\"102,74\" Size=\"20,20\" />" +
            "<Circle Name=\"{20}\" Location=\"202,74\" Size=\"20,20\" />" +
            "<Circle Name=\"{21}\" Location=\"302,74\" Size=\"20,20\" />" +
            "<Circle Name=\"{22}\" Location=\"402,74\" Size=\"20,20\" />" +
            "<Circle Name=\"{23}\" Location=\"502,74\" Size=\"20,20\" />" +
            "<Circle Name=\"{24}\" Location=\"2,98\" Size=\"20,20\" />" +
            "</Instrument>",
            InstrumentName(StringLookup.Get(-1937068912)),
            InstrumentName(StringLookup.Get(-1937015937)),
            InstrumentName(StringLookup.Get(-1937015960)),
            InstrumentName(StringLookup.Get(-1937015963)),
            InstrumentName(StringLookup.Get(-1937015983)),
            InstrumentName(StringLookup.Get(-1937015998)),
            InstrumentName(StringLookup.Get(-1937016002)),
            InstrumentName(StringLookup.Get(-1937016021)),
            InstrumentName(StringLookup.Get(-1937016028)),
            InstrumentName(StringLookup.Get(-1937016170)),
            InstrumentName(StringLookup.Get(-1937069382)),
            InstrumentName(StringLookup.Get(-1937069388)),
            InstrumentName(StringLookup.Get(-1937069402)),
            InstrumentName(StringLookup.Get(-1937068678)),
            InstrumentName(StringLookup.Get(-1937068684)),
            InstrumentName(StringLookup.Get(-1937068698)),
            InstrumentName(StringLookup.Get(-1937068706)),
            InstrumentName(StringLookup.Get(-1937068728)),
            InstrumentName(StringLookup.Get(-1937068750)),
            InstrumentName(StringLookup.Get(-1937068756)),
            InstrumentName(StringLookup.Get(-1937068800)),
            InstrumentName(StringLookup.Get(-1937068842)),
            InstrumentName(StringLookup.Get(-1937068870)),
            InstrumentName(StringLookup.Get(-1937068876)),
            InstrumentName(StringLookup.Get(-1937068889)));
        // 
        // label51
        // 
        this.label51.Location = new System.Drawing.Point(616, 626);
        this.label51.Name = "label51";
        this.label51.Size = new System.Drawing.Size(110, 20);
        this.label51.TabIndex = 248;
        this.label51.Text = "";
        // 
        // grzModeWidget
        // 
        this.grzModeWidget.Location = new System.Drawing.Point(6, 520);
        this.grzModeWidget.Name = "grzModeWidget";
        this.grzModeWidget.Size = new System.Drawing.Size(604, 124);
        this.grzModeWidget.TabIndex = 249;
        this.grzModeWidget.InstrumentationStream = string.Format(
            "<Instrument Size=\"604,124\">" +
            "<Group Name=\"{0}\" Location=\"2,2\" Size=\"96,20\" />" +
            "<Label Name=\"{1}\" Location=\"102,2\" Size=\"96,20\" />" +
            "<Label Name=\"{2}\" Location=\"202,2\" Size=\"96,20\" />" +
            "<Label Name=\"{3}\" Location=\"302,2\" Size=\"96,20\" />" +
            "<Label Name=\"{4}\" Location=\"402,2\" Size=\"96,20\" />" +
            "<Label Name=\"{5}\" Location=\"502,2\" Size=\"96,20\" />" +
            "<Label Name=\"{6}\" Location=\"2,26\" Size=\"96,20\" />" +
            "<Label Name=\"{7}\" Location=\"102,26\" Size=\"96,20\" />" +
            "<Label Name=\"{8}\" Location=\"202,26\" Size=\"96,20\" />" +
            "<Label Name=\"{9}\" Location=\"302,26\" Size=\"96,20\" />" +
            "<Label Name=\"{10}\" Location=\"402,26\" Size=\"96,20\" />" +
            "<Label Name=\"{11}\" Location=\"502,26\" Size=\"96,20\" />" +
            "<Label Name=\"{12}\" Location=\"2,50\" Size=\"96,20\" />" +
            "<Circle Name=\"{13}\" Location=\"102,50\" Size=\"20,20\" />" +
            "<Circle Name=\"{14}\" Location=\"202,50\" Size=\"20,20\" />" +
            "<Circle Name=\"{15}\" Location=\"302,50\" Size=\"20,20\" />" +
            "<Circle Name=\"{16}\" Location=\"402,50\" Size=\"20,20\" />" +
            "<Circle Name=\"{17}\" Location=\"502,50\" Size=\"20,20\" />" +
            "<Circle Name=\"{18}\" Location=\"2,74\" Size=\"20,20\" />" +
            "<Circle Name=\"{19}\" Location=\"102,74\" Size=\"20,20\" />" +
            "<Circle Name=\"{20}\" Location=\"202,74\" Size=\"20,20\" />" +
            "<Circle Name=\"{21}\" Location=\"302,74\" Size=\"20,20\" />" +
            "<Circle Name=\"{22}\" Location=\"402,74\" Size=\"20,20\" />" +
            "<Circle Name=\"{23}\" Location=\"502,74\" Size=\"20,20\" />" +
            "<Circle Name=\"{24}\" Location=\"2,98\" Size=\"20,20\" />" +
            "</Instrument>",
            InstrumentName(StringLookup.Get(-1937068912)),
            InstrumentName(StringLookup.Get(-1937015937)),
            InstrumentName(StringLookup.Get(-1937015960)),
            InstrumentName(StringLookup.Get(-1937015963)),
            InstrumentName(StringLookup.Get(-1937015983)),
            InstrumentName(StringLookup.Get(-1937015998)),
            InstrumentName(StringLookup.Get(-1937016002)),
            InstrumentName(StringLookup.Get(-1937016021)),
            InstrumentName(StringLookup.Get(-1937016028)),
            InstrumentName(StringLookup.Get(-1937016170)),
            InstrumentName(StringLookup.Get(-1937069382)),
            InstrumentName(StringLookup.Get(-1937069388)),
            InstrumentName(StringLookup.Get(-1937069402)),
            InstrumentName(StringLookup.Get(-1937068678)),
            InstrumentName(StringLookup.Get(-1937068684)),
            InstrumentName(StringLookup.Get(-1937068698)),
            InstrumentName(StringLookup.Get(-1937068706)),
            InstrumentName(StringLookup.Get(-1937068728)),
            InstrumentName(StringLookup.Get(-1937068750)),
            InstrumentName(StringLookup.Get(-1937068756)),
            InstrumentName(StringLookup.Get(-1937068800)),
            InstrumentName(StringLookup.Get(-1937068842)),
            InstrumentName(StringLookup.Get(-1937068870)),
            InstrumentName(StringLookup.Get(-1937068876)),
            InstrumentName(StringLookup.Get(-1937068889)));
        this.grzModeWidget.MouseDown += new System.Windows.Forms.MouseEventHandler(this.HandleWidgetMouseDown);
        // 
        // mainTabs
        // 
        this.mainTabs.Controls.Add(this.tabPage01);
        this.mainTabs.Controls.Add(this.mapTab);
        this.mainTabs.Controls.Add(this.tabPage04);
        this.mainTabs.Controls.Add(this.tabPage02);
        this.mainTabs.Controls.Add(this.mapTab2);
        this.mainTabs.Controls.Add(this.tabPage07);
        this.mainTabs.Controls.Add(this.tabPage05);
        this.mainTabs.Controls.Add(this.tabPage06);
        this.mainTabs.Controls.Add(this.tabPage08);
        this.mainTabs.Controls.Add(this.layersTab);
        this.mainTabs.Controls.Add(this.tabPage09);
        this.mainTabs.Controls.Add(this.tabPage10);
        this.mainTabs.Controls.Add(this.tabPage11);
        this.mainTabs.Controls.Add(this.tabPage12);
        this.mainTabs.Controls.Add(this.tabPage13);
        this.mainTabs.Controls.Add(this.tabPage14);
        this.mainTabs.Controls.Add(this.tabPage15);
        this.mainTabs.Controls.Add(this.tabPage16);
        this.mainTabs.Controls.Add(this.tabPage17);
        this.mainTabs.Controls.Add(this.tabPage18);
        this.mainTabs.Dock = System.Windows.Forms.DockStyle.Fill;
        this.mainTabs.Name = "mainTabs";
        this.mainTabs.TabIndex = 250;
        this.mainTabs.Selected += new System.Windows.Forms.TabControlEventHandler(this.OnTabChanged);
        // 
        // instrumentWidget3
        // 
        this.instrumentWidget3.Location = new System.Drawing.Point(6, 6);
        this.instrumentWidget3.Name = "instrumentWidget3";
        this.instrumentWidget3.Size = new System.Drawing.Size(604, 76);
        this.instrumentWidget3.TabIndex = 251;
        this.instrumentWidget3.InstrumentationStream = string.Format(
            "<Instrument Name=\"{0}\" Size=\"604,76\">" +
            "<Group Name=\"bA\" Location=\"2,2\" Size=\"96,20\" />" +
            "<Group Name=\"bt\" Location=\"102,2\" Size=\"96,20\" />" +
            "<Scale Name=\"{1}\" Location=\"202,2\" Size=\"96,20\" Minimum=\"0\" Maximum=\"5000\" />" +
            "<Guide Name=\"{2}\" Location=\"302,2\" Size=\"96,20\" />" +
            "<Guide Name=\"{3}\" Location=\"402,2\" Size=\"96,20\" />" +
            "<Slider Name=\"bk\" Location=\"502,2\" Size=\"96,20\" />" +
            "<Slider Name=\"bq\" Location=\"2,26\" Size=\"96,20\" />" +
            "<Slider Name=\"br\" Location=\"102,26\" Size=\"96,20\" />" +
            "<Slider Name=\"bs\" Location=\"202,26\" Size=\"96,20\" />" +
            "<Slider Name=\"bu\" Location=\"302,26\" Size=\"96,20\" />" +
            "<Slider Name=\"bv\" Location=\"402,26\" Size=\"96,20\" />" +
            "<Slider Name=\"bw\" Location=\"502,26\" Size=\"96,20\" />" +
            "<Slider Name=\"by\" Location=\"2,50\" Size=\"96,20\" />" +
            "<Slider Name=\"bz\" Location=\"102,50\" Size=\"96,20\" />" +
            "<Slider Name=\"c1\" Location=\"202,50\" Size=\"96,20\" />" +
            "<Slider Name=\"c2\" Location=\"302,50\" Size=\"96,20\" />" +
            "<Label Name=\"LNumLine\" Location=\"402,50\" Size=\"96,20\" />" +
            "</Instrument>",
            InstrumentName(StringLookup.Get(-1937025835)),
            InstrumentName(StringLookup.Get(-1937041737)),
            InstrumentName(StringLookup.Get(-1937025868)),
            InstrumentName(StringLookup.Get(-1937025881)));
        // 
        // label52
        // 
        this.label52.Location = new System.Drawing.Point(616, 6);
        this.label52.Name = "label52";
        this.label52.Size = new System.Drawing.Size(110, 20);
        this.label52.TabIndex = 252;
        this.label52.Text = "";
        // 
        // pollTimer2
        // 
        this.pollTimer2.Interval = 1000;
        this.pollTimer2.Tick += new System.EventHandler(this.OnReadoutTick);
        // 
        // tabPage18
        // 
        this.tabPage18.Controls.Add(this.backgroundPanel);
        this.tabPage18.Controls.Add(this.optionsPanel);
        this.tabPage18.Controls.Add(this.settingsTabs);
        this.tabPage18.Controls.Add(this.label98);
        this.tabPage18.Controls.Add(this.label99);
        this.tabPage18.Controls.Add(this.button146);
        this.tabPage18.Controls.Add(this.button147);
        this.tabPage18.Controls.Add(this.button148);
        this.tabPage18.Controls.Add(this.button149);
        this.tabPage18.AutoScroll = true;
        this.tabPage18.Name = "tabPage18";
        this.tabPage18.TabIndex = 253;
        this.tabPage18.Text = "tabPage18";
        // 
        // backgroundPanel
        // 
        this.backgroundPanel.Controls.Add(this.label53);
        this.backgroundPanel.Controls.Add(this.comboBox02);
        this.backgroundPanel.Controls.Add(this.firstKeypadPanel);
        this.backgroundPanel.Controls.Add(this.label54);
        this.backgroundPanel.Controls.Add(this.comboBox03);
        this.backgroundPanel.Controls.Add(this.pictureBox11);
        this.backgroundPanel.Controls.Add(this.pictureBox09);
        this.backgroundPanel.Controls.Add(this.label55);
        this.backgroundPanel.Controls.Add(this.comboBox04);
        this.backgroundPanel.Controls.Add(this.label56);
        this.backgroundPanel.Controls.Add(this.label57);
        this.backgroundPanel.Controls.Add(this.label58);
        this.backgroundPanel.Controls.Add(this.button99);
        this.backgroundPanel.Controls.Add(this.button100);
        this.backgroundPanel.Controls.Add(this.button141);
        this.backgroundPanel.Controls.Add(this.button142);
        this.backgroundPanel.Location = new System.Drawing.Point(6, 6);
        this.backgroundPanel.Name = "backgroundPanel";
        this.backgroundPanel.Size = new System.Drawing.Size(702, 120);
        this.backgroundPanel.TabIndex = 254;
        this.backgroundPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        // 
        // comboBox02
        // 
        this.comboBox02.Location = new System.Drawing.Point(122, 6);
        this.comboBox02.Name = "comboBox02";
        this.comboBox02.Size = new System.Drawing.Size(130, 23);
        this.comboBox02.TabIndex = 255;
        this.comboBox02.Click += new System.EventHandler(this.ShowFirstKeypad);
        // 
        // comboBox03
        // 
        this.comboBox03.Location = new System.Drawing.Point(420, 6);
        this.comboBox03.Name = "comboBox03";
        this.comboBox03.Size = new System.Drawing.Size(130, 23);
        this.comboBox03.TabIndex = 256;
        this.comboBox03.Click += new System.EventHandler(this.ShowSecondKeypad);
        // 
        // button99
        // 
        this.button99.Location = new System.Drawing.Point(606, 52);
        this.button99.Name = "button99";
        this.button99.Size = new System.Drawing.Size(90, 28);
        this.button99.TabIndex = 257;
        this.button99.Text = "Report";
        this.button99.UseVisualStyleBackColor = true;
        this.button99.Click += new System.EventHandler(this.ImportRecords);
        // 
        // button100
        // 
        this.button100.Location = new System.Drawing.Point(6, 86);
        this.button100.Name = "button100";
        this.button100.Size = new System.Drawing.Size(90, 28);
        this.button100.TabIndex = 258;
        this.button100.Text = "Start";
        this.button100.UseVisualStyleBackColor = true;
        this.button100.Click += new System.EventHandler(this.StartRecording);
        // 
        // pictureBox09
        // 
        this.pictureBox09.Location = new System.Drawing.Point(556, 6);
        this.pictureBox09.Name = "pictureBox09";
        this.pictureBox09.Size = new System.Drawing.Size(40, 40);
        this.pictureBox09.TabIndex = 259;
        this.pictureBox09.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        // 
        // firstKeypadPanel
        // 
        this.firstKeypadPanel.Location = new System.Drawing.Point(258, 6);
        this.firstKeypadPanel.Name = "firstKeypadPanel";
        this.firstKeypadPanel.Size = new System.Drawing.Size(40, 40);
        this.firstKeypadPanel.TabIndex = 260;
        this.firstKeypadPanel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        // 
        // label53
        // 
        this.label53.Location = new System.Drawing.Point(6, 6);
        this.label53.Name = "label53";
        this.label53.Size = new System.Drawing.Size(110, 20);
        this.label53.TabIndex = 261;
        this.label53.Text = "Pilot";
        this.label53.Click += new System.EventHandler(this.ShowFirstKeypadAgain);
        // 
        // label54
        // 
        this.label54.Location = new System.Drawing.Point(304, 6);
        this.label54.Name = "label54";
        this.label54.Size = new System.Drawing.Size(110, 20);
        this.label54.TabIndex = 262;
        this.label54.Text = "Instructor";
        this.label54.Click += new System.EventHandler(this.ShowSecondKeypadAgain);
        // 
        // optionsPanel
        // 
        this.optionsPanel.Controls.Add(this.button101);
        this.optionsPanel.Controls.Add(this.button102);
        this.optionsPanel.Controls.Add(this.button103);
        this.optionsPanel.Controls.Add(this.button104);
        this.optionsPanel.Controls.Add(this.button105);
        this.optionsPanel.Controls.Add(this.button106);
        this.optionsPanel.Controls.Add(this.button107);
        this.optionsPanel.Controls.Add(this.button108);
        this.optionsPanel.Controls.Add(this.button109);
        this.optionsPanel.Controls.Add(this.button110);
        this.optionsPanel.Controls.Add(this.button111);
        this.optionsPanel.Controls.Add(this.button112);
        this.optionsPanel.Controls.Add(this.button113);
        this.optionsPanel.Controls.Add(this.button114);
        this.optionsPanel.Controls.Add(this.button115);
        this.optionsPanel.Controls.Add(this.button116);
        this.optionsPanel.Controls.Add(this.button117);
        this.optionsPanel.Controls.Add(this.button118);
        this.optionsPanel.Controls.Add(this.button119);
        this.optionsPanel.Controls.Add(this.button120);
        this.optionsPanel.Controls.Add(this.button121);
        this.optionsPanel.Controls.Add(this.button122);
        this.optionsPanel.Controls.Add(this.button123);
        this.optionsPanel.Controls.Add(this.button124);
        this.optionsPanel.Controls.Add(this.button125);
        this.optionsPanel.Controls.Add(this.button126);
        this.optionsPanel.Controls.Add(this.button127);
        this.optionsPanel.Controls.Add(this.button128);
        this.optionsPanel.Controls.Add(this.button129);
        this.optionsPanel.Controls.Add(this.button130);
        this.optionsPanel.Controls.Add(this.button131);
        this.optionsPanel.Controls.Add(this.button132);
        this.optionsPanel.Controls.Add(this.button133);
        this.optionsPanel.Controls.Add(this.button134);
        this.optionsPanel.Controls.Add(this.button135);
        this.optionsPanel.Controls.Add(this.button136);
        this.optionsPanel.Controls.Add(this.button137);
        this.optionsPanel.Controls.Add(this.button138);
        this.optionsPanel.Controls.Add(this.button139);
        this.optionsPanel.Controls.Add(this.button140);
        this.optionsPanel.Location = new System.Drawing.Point(714, 6);
        this.optionsPanel.Name = "optionsPanel";
        this.optionsPanel.Size = new System.Drawing.Size(420, 216);
        this.optionsPanel.TabIndex = 263;
        this.optionsPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        // 
        // button101
        // 
        this.button101.Location = new System.Drawing.Point(6, 6);
        this.button101.Name = "button101";
        this.button101.Size = new System.Drawing.Size(40, 36);
        this.button101.TabIndex = 264;
        this.button101.Text = "0";
        this.button101.UseVisualStyleBackColor = true;
        this.button101.Click += new System.EventHandler(this.AppendKeyDigit);
        // 
        // button102
        // 
        this.button102.Location = new System.Drawing.Point(52, 6);
        this.button102.Name = "button102";
        this.button102.Size = new System.Drawing.Size(40, 36);
        this.button102.TabIndex = 265;
        this.button102.Text = "1";
        this.button102.UseVisualStyleBackColor = true;
        this.button102.Click += new System.EventHandler(this.AppendKeyDigit);
        // 
        // button103
        // 
        this.button103.Location = new System.Drawing.Point(98, 6);
        this.button103.Name = "button103";
        this.button103.Size = new System.Drawing.Size(40, 36);
        this.button103.TabIndex = 266;
        this.button103.Text = "2";
        this.button103.UseVisualStyleBackColor = true;
        this.button103.Click += new System.EventHandler(this.AppendKeyDigit);
        // 
        // button104
        // 
        this.button104.Location = new System.Drawing.Point(144, 6);
        this.button104.Name = "button104";
        this.button104.Size = new System.Drawing.Size(40, 36);
        this.button104.TabIndex = 267;
        this.button104.Text = "3";
        this.button104.UseVisualStyleBackColor = true;
        this.button104.Click += new System.EventHandler(this.AppendKeyDigit);
        // 
        // button105
        // 
        this.button105.Location = new System.Drawing.Point(190, 6);
        this.button105.Name = "button105";
        this.button105.Size = new System.Drawing.Size(40, 36);
        this.button105.TabIndex = 268;
        this.button105.Text = "4";
        this.button105.UseVisualStyleBackColor = true;
        this.button105.Click += new System.EventHandler(this.AppendKeyDigit);
        // 
        // button106
        // 
        this.button106.Location = new System.Drawing.Point(236, 6);
        this.button106.Name = "button106";
        this.button106.Size = new System.Drawing.Size(40, 36);
        this.button106.TabIndex = 269;
        this.button106.Text = "5";
        this.button106.UseVisualStyleBackColor = true;
        this.button106.Click += new System.EventHandler(this.AppendKeyDigit);
        // 
        // button107
        // 
        this.button107.Location = new System.Drawing.Point(282, 6);
        this.button107.Name = "button107";
        this.button107.Size = new System.Drawing.Size(40, 36);
        this.button107.TabIndex = 270;
        this.button107.Text = "6";
        this.button107.UseVisualStyleBackColor = true;
        this.button107.Click += new System.EventHandler(this.AppendKeyDigit);
        // 
        // button108
        // 
        this.button108.Location = new System.Drawing.Point(328, 6);
        this.button108.Name = "button108";
        this.button108.Size = new System.Drawing.Size(40, 36);
        this.button108.TabIndex = 271;
        this.button108.Text = "7";
        this.button108.UseVisualStyleBackColor = true;
        this.button108.Click += new System.EventHandler(this.AppendKeyDigit);
        // 
        // button109
        // 
        this.button109.Location = new System.Drawing.Point(374, 6);
        this.button109.Name = "button109";
        this.button109.Size = new System.Drawing.Size(40, 36);
        this.button109.TabIndex = 272;
        this.button109.Text = "8";
        this.button109.UseVisualStyleBackColor = true;
        this.button109.Click += new System.EventHandler(this.AppendKeyDigit);
        // 
        // button110
        // 
        this.button110.Location = new System.Drawing.Point(6, 48);
        this.button110.Name = "button110";
        this.button110.Size = new System.Drawing.Size(40, 36);
        this.button110.TabIndex = 273;
        this.button110.Text = "9";
        this.button110.UseVisualStyleBackColor = true;
        this.button110.Click += new System.EventHandler(this.AppendKeyDigit);
        // 
        // button111
        // 
        this.button111.Location = new System.Drawing.Point(52, 48);
        this.button111.Name = "button111";
        this.button111.Size = new System.Drawing.Size(40, 36);
        this.button111.TabIndex = 274;
        this.button111.Text = "A";
        this.button111.UseVisualStyleBackColor = true;
        this.button111.Click += new System.EventHandler(this.AppendKeyDigit);
        // 
        // button112
        // 
        this.button112.Location = new System.Drawing.Point(98, 48);
        this.button112.Name = "button112";
        this.button112.Size = new System.Drawing.Size(40, 36);
        this.button112.TabIndex = 275;
        this.button112.Text = "B";
        this.button112.UseVisualStyleBackColor = true;
        this.button112.Click += new System.EventHandler(this.AppendKeyDigit);
        // 
        // button113
        // 
        this.button113.Location = new System.Drawing.Point(144, 48);
        this.button113.Name = "button113";
        this.button113.Size = new System.Drawing.Size(40, 36);
        this.button113.TabIndex = 276;
        this.button113.Text = "C";
        this.button113.UseVisualStyleBackColor = true;
        this.button113.Click += new System.EventHandler(this.AppendKeyDigit);
        // 
        // button114
        // 
        this.button114.Location = new System.Drawing.Point(190, 48);
        this.button114.Name = "button114";
        this.button114.Size = new System.Drawing.Size(40, 36);
        this.button114.TabIndex = 277;
        this.button114.Text = "D";
        this.button114.UseVisualStyleBackColor = true;
        this.button114.Click += new System.EventHandler(this.AppendKeyDigit);
        // 
        // button115
        // 
        this.button115.Location = new System.Drawing.Point(236, 48);
        this.button115.Name = "button115";
        this.button115.Size = new System.Drawing.Size(40, 36);
        this.button115.TabIndex = 278;
        this.button115.Text = "E";
        this.button115.UseVisualStyleBackColor = true;
        this.button115.Click += new System.EventHandler(this.AppendKeyDigit);
        // 
        // button116
        // 
        this.button116.Location = new System.Drawing.Point(282, 48);
        this.button116.Name = "button116";
        this.button116.Size = new System.Drawing.Size(40, 36);
        this.button116.TabIndex = 279;
        this.button116.Text = "F";
        this.button116.UseVisualStyleBackColor = true;
        this.button116.Click += new System.EventHandler(this.AppendKeyDigit);
        // 
        // button117
        // 
        this.button117.Location = new System.Drawing.Point(328, 48);
        this.button117.Name = "button117";
        this.button117.Size = new System.Drawing.Size(40, 36);
        this.button117.TabIndex = 280;
        this.button117.Text = "G";
        this.button117.UseVisualStyleBackColor = true;
        this.button117.Click += new System.EventHandler(this.AppendKeyDigit);
        // 
        // button118
        // 
        this.button118.Location = new System.Drawing.Point(374, 48);
        this.button118.Name = "button118";
        this.button118.Size = new System.Drawing.Size(40, 36);
        this.button118.TabIndex = 281;
        this.button118.Text = "H";
        this.button118.UseVisualStyleBackColor = true;
        this.button118.Click += new System.EventHandler(this.AppendKeyDigit);
        // 
        // button119
        // 
        this.button119.Location = new System.Drawing.Point(6, 90);
        this.button119.Name = "button119";
        this.button119.Size = new System.Drawing.Size(40, 36);
        this.button119.TabIndex = 282;
        this.button119.Text = "I";
        this.button119.UseVisualStyleBackColor = true;
        this.button119.Click += new System.EventHandler(this.AppendKeyDigit);
        // 
        // button120
        // 
        this.button120.Location = new System.Drawing.Point(52, 90);
        this.button120.Name = "button120";
        this.button120.Size = new System.Drawing.Size(40, 36);
        this.button120.TabIndex = 283;
        this.button120.Text = "J";
        this.button120.UseVisualStyleBackColor = true;
        this.button120.Click += new System.EventHandler(this.AppendKeyDigit);
        // 
        // button121
        // 
        this.button121.Location = new System.Drawing.Point(98, 90);
        this.button121.Name = "button121";
        this.button121.Size = new System.Drawing.Size(40, 36);
        this.button121.TabIndex = 284;
        this.button121.Text = "K";
        this.button121.UseVisualStyleBackColor = true;
        this.button121.Click += new System.EventHandler(this.AppendKeyDigit);
        // 
        // button122
        // 
        this.button122.Location = new System.Drawing.Point(144, 90);
        this.button122.Name = "button122";
        this.button122.Size = new System.Drawing.Size(40, 36);
        this.button122.TabIndex = 285;
        this.button122.Text = "L";
        this.button122.UseVisualStyleBackColor = true;
        this.button122.Click += new System.EventHandler(this.AppendKeyDigit);
        // 
        // button123
        // 
        this.button123.Location = new System.Drawing.Point(190, 90);
        this.button123.Name = "button123";
        this.button123.Size = new System.Drawing.Size(40, 36);
        this.button123.TabIndex = 286;
        this.button123.Text = "M";
        this.button123.UseVisualStyleBackColor = true;
        this.button123.Click += new System.EventHandler(this.AppendKeyDigit);
        // 
        // button124
        // 
        this.button124.Location = new System.Drawing.Point(236, 90);
        this.button124.Name = "button124";
        this.button124.Size = new System.Drawing.Size(40, 36);
        this.button124.TabIndex = 287;
        this.button124.Text = "N";
        this.button124.UseVisualStyleBackColor = true;
        this.button124.Click += new System.EventHandler(this.AppendKeyDigit);
        // 
        // button125
        // 
        this.button125.Location = new System.Drawing.Point(282, 90);
        this.button125.Name = "button125";
        this.button125.Size = new System.Drawing.Size(40, 36);
        this.button125.TabIndex = 288;
        this.button125.Text = "O";
        this.button125.UseVisualStyleBackColor = true;
        this.button125.Click += new System.EventHandler(this.AppendKeyDigit);
        // 
        // button126
        // 
        this.button126.Location = new System.Drawing.Point(328, 90);
        this.button126.Name = "button126";
        this.button126.Size = new System.Drawing.Size(40, 36);
        this.button126.TabIndex = 289;
        this.button126.Text = "P";
        this.button126.UseVisualStyleBackColor = true;
        this.button126.Click += new System.EventHandler(this.AppendKeyDigit);
        // 
        // button127
        // 
        this.button127.Location = new System.Drawing.Point(374, 90);
        this.button127.Name = "button127";
        this.button127.Size = new System.Drawing.Size(40, 36);
        this.button127.TabIndex = 290;
        this.button127.Text = "Q";
        this.button127.UseVisualStyleBackColor = true;
        this.button127.Click += new System.EventHandler(this.AppendKeyDigit);
        // 
        // button128
        // 
        this.button128.Location = new System.Drawing.Point(6, 132);
        this.button128.Name = "button128";
        this.button128.Size = new System.Drawing.Size(40, 36);
        this.button128.TabIndex = 291;
        this.button128.Text = "R";
        this.button128.UseVisualStyleBackColor = true;
        this.button128.Click += new System.EventHandler(this.AppendKeyDigit);
        // 
        // button129
        // 
        this.button129.Location = new System.Drawing.Point(52, 132);
        this.button129.Name = "button129";
        this.button129.Size = new System.Drawing.Size(40, 36);
        this.button129.TabIndex = 292;
        this.button129.Text = "S";
        this.button129.UseVisualStyleBackColor = true;
        this.button129.Click += new System.EventHandler(this.AppendKeyDigit);
        // 
        // button130
        // 
        this.button130.Location = new System.Drawing.Point(98, 132);
        this.button130.Name = "button130";
        this.button130.Size = new System.Drawing.Size(40, 36);
        this.button130.TabIndex = 293;
        this.button130.Text = "T";
        this.button130.UseVisualStyleBackColor = true;
        this.button130.Click += new System.EventHandler(this.AppendKeyDigit);
        // 
        // button131
        // 
        this.button131.Location = new System.Drawing.Point(144, 132);
        this.button131.Name = "button131";
        this.button131.Size = new System.Drawing.Size(40, 36);
        this.button131.TabIndex = 294;
        this.button131.Text = "U";
        this.button131.UseVisualStyleBackColor = true;
        this.button131.Click += new System.EventHandler(this.AppendKeyDigit);
        // 
        // button132
        // 
        this.button132.Location = new System.Drawing.Point(190, 132);
        this.button132.Name = "button132";
        this.button132.Size = new System.Drawing.Size(40, 36);
        this.button132.TabIndex = 295;
        this.button132.Text = "V";
        this.button132.UseVisualStyleBackColor = true;
        this.button132.Click += new System.EventHandler(this.AppendKeyDigit);
        // 
        // button133
        // 
        this.button133.Location = new System.Drawing.Point(236, 132);
        this.button133.Name = "button133";
        this.button133.Size = new System.Drawing.Size(40, 36);
        this.button133.TabIndex = 296;
        this.button133.Text = "W";
        this.button133.UseVisualStyleBackColor = true;
        this.button133.Click += new System.EventHandler(this.AppendKeyDigit);
        // 
        // button134
        // 
        this.button134.Location = new System.Drawing.Point(282, 132);
        this.button134.Name = "button134";
        this.button134.Size = new System.Drawing.Size(40, 36);
        this.button134.TabIndex = 297;
        this.button134.Text = "X";
        this.button134.UseVisualStyleBackColor = true;
        this.button134.Click += new System.EventHandler(this.AppendKeyDigit);
        // 
        // button135
        // 
        this.button135.Location = new System.Drawing.Point(328, 132);
        this.button135.Name = "button135";
        this.button135.Size = new System.Drawing.Size(40, 36);
        this.button135.TabIndex = 298;
        this.button135.Text = "Y";
        this.button135.UseVisualStyleBackColor = true;
        this.button135.Click += new System.EventHandler(this.AppendKeyDigit);
        // 
        // button136
        // 
        this.button136.Location = new System.Drawing.Point(374, 132);
        this.button136.Name = "button136";
        this.button136.Size = new System.Drawing.Size(40, 36);
        this.button136.TabIndex = 299;
        this.button136.Text = "Z";
        this.button136.UseVisualStyleBackColor = true;
        this.button136.Click += new System.EventHandler(this.AppendKeyDigit);
        // 
        // button137
        // 
        this.button137.Location = new System.Drawing.Point(6, 174);
        this.button137.Name = "button137";
        this.button137.Size = new System.Drawing.Size(84, 36);
        this.button137.TabIndex = 300;
        this.button137.Text = "Back";
        this.button137.UseVisualStyleBackColor = true;
        this.button137.Click += new System.EventHandler(this.DeleteLastDigit);
        // 
        // button138
        // 
        this.button138.Location = new System.Drawing.Point(96, 174);
        this.button138.Name = "button138";
        this.button138.Size = new System.Drawing.Size(84, 36);
        this.button138.TabIndex = 301;
        this.button138.Text = "Clear";
        this.button138.UseVisualStyleBackColor = true;
        this.button138.Click += new System.EventHandler(this.ClearInput);
        // 
        // button139
        // 
        this.button139.Location = new System.Drawing.Point(186, 174);
        this.button139.Name = "button139";
        this.button139.Size = new System.Drawing.Size(84, 36);
        this.button139.TabIndex = 302;
        this.button139.Text = "Next";
        this.button139.UseVisualStyleBackColor = true;
        this.button139.Click += new System.EventHandler(this.ToggleKeypad);
        // 
        // button140
        // 
        this.button140.Location = new System.Drawing.Point(276, 174);
        this.button140.Name = "button140";
        this.button140.Size = new System.Drawing.Size(84, 36);
        this.button140.TabIndex = 303;
        this.button140.Text = "";
        this.button140.Visible = false;
        this.button140.UseVisualStyleBackColor = true;
        // 
        // pictureBox11
        // 
        this.pictureBox11.Location = new System.Drawing.Point(258, 6);
        this.pictureBox11.Name = "pictureBox11";
        this.pictureBox11.Size = new System.Drawing.Size(40, 40);
        this.pictureBox11.TabIndex = 304;
        this.pictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.pictureBox11.Visible = false;
        // 
        // button141
        // 
        this.button141.Location = new System.Drawing.Point(102, 86);
        this.button141.Name = "button141";
        this.button141.Size = new System.Drawing.Size(90, 28);
        this.button141.TabIndex = 305;
        this.button141.Text = "Stop";
        this.button141.UseVisualStyleBackColor = true;
        this.button141.Click += new System.EventHandler(this.StopRecording);
        // 
        // loadTimer
        // 
        this.loadTimer.Interval = 10000;
        this.loadTimer.Tick += new System.EventHandler(this.OnTimerTick);
        // 
        // button142
        // 
        this.button142.Location = new System.Drawing.Point(198, 86);
        this.button142.Name = "button142";
        this.button142.Size = new System.Drawing.Size(90, 28);
        this.button142.TabIndex = 306;
        this.button142.Text = "Stop";
        this.button142.UseVisualStyleBackColor = true;
        this.button142.Click += new System.EventHandler(this.StopRecording);
        // 
        // dataSet04
        // 
        this.dataSet04.DataSetName = "dataSet04";
        this.dataSet04.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable04});
        // 
        // dataTable04
        // 
        this.dataTable04.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn16,
            this.dataColumn17,
            this.dataColumn18,
            this.dataColumn19,
            this.dataColumn20,
            this.dataColumn21});
        this.dataTable04.TableName = "dataTable04";
        // 
        // dataColumn16
        // 
        this.dataColumn16.ColumnName = StringLookup.Get(-1937076804);
        // 
        // dataColumn17
        // 
        this.dataColumn17.ColumnName = StringLookup.Get(-1937076832);
        // 
        // fileReportSlot07
        // 
        this.fileReportSlot07.ReportManager = this.reportManager;
        // 
        // dataColumn18
        // 
        this.dataColumn18.ColumnName = StringLookup.Get(-1937004973);
        // 
        // dataColumn19
        // 
        this.dataColumn19.ColumnName = StringLookup.Get(-1937004980);
        // 
        // dataColumn20
        // 
        this.dataColumn20.ColumnName = StringLookup.Get(-1937076777);
        // 
        // comboBox04
        // 
        this.comboBox04.Location = new System.Drawing.Point(122, 52);
        this.comboBox04.Name = "comboBox04";
        this.comboBox04.Size = new System.Drawing.Size(130, 23);
        this.comboBox04.TabIndex = 307;
        // 
        // label55
        // 
        this.label55.Location = new System.Drawing.Point(6, 52);
        this.label55.Name = "label55";
        this.label55.Size = new System.Drawing.Size(110, 20);
        this.label55.TabIndex = 308;
        this.label55.Text = "Aircraft";
        // 
        // dataColumn21
        // 
        this.dataColumn21.ColumnName = StringLookup.Get(-1937076796);
        // 
        // label56
        // 
        this.label56.Location = new System.Drawing.Point(258, 52);
        this.label56.Name = "label56";
        this.label56.Size = new System.Drawing.Size(110, 20);
        this.label56.TabIndex = 309;
        this.label56.Text = "";
        // 
        // label57
        // 
        this.label57.Location = new System.Drawing.Point(374, 52);
        this.label57.Name = "label57";
        this.label57.Size = new System.Drawing.Size(110, 20);
        this.label57.TabIndex = 310;
        this.label57.Text = "";
        // 
        // label58
        // 
        this.label58.Location = new System.Drawing.Point(490, 52);
        this.label58.Name = "label58";
        this.label58.Size = new System.Drawing.Size(110, 20);
        this.label58.TabIndex = 311;
        this.label58.Text = "";
        // 
        // fileReportSlot08
        // 
        this.fileReportSlot08.ReportManager = this.reportManager;
        // 
        // infoLabel
        // 
        this.infoLabel.Location = new System.Drawing.Point(616, 194);
        this.infoLabel.Name = "infoLabel";
        this.infoLabel.Size = new System.Drawing.Size(110, 20);
        this.infoLabel.TabIndex = 312;
        this.infoLabel.Text = "";
        // 
        // label60
        // 
        this.label60.Location = new System.Drawing.Point(880, 276);
        this.label60.Name = "label60";
        this.label60.Size = new System.Drawing.Size(110, 20);
        this.label60.TabIndex = 313;
        this.label60.Text = "";
        // 
        // button143
        // 
        this.button143.Location = new System.Drawing.Point(996, 276);
        this.button143.Name = "button143";
        this.button143.Size = new System.Drawing.Size(90, 28);
        this.button143.TabIndex = 314;
        this.button143.Text = "Layers";
        this.button143.UseVisualStyleBackColor = true;
        this.button143.MouseUp += new System.Windows.Forms.MouseEventHandler(this.HandleNavigationClick);
        // 
        // label61
        // 
        this.label61.Location = new System.Drawing.Point(6, 682);
        this.label61.Name = "label61";
        this.label61.Size = new System.Drawing.Size(110, 20);
        this.label61.TabIndex = 315;
        this.label61.Text = "";
        // 
        // firstPanel
        // 
        this.firstPanel.Controls.Add(this.label62);
        this.firstPanel.Controls.Add(this.headingBox);
        this.firstPanel.Controls.Add(this.indicatorWidget01);
        this.firstPanel.Controls.Add(this.label63);
        this.firstPanel.Controls.Add(this.firstCoordinateBox);
        this.firstPanel.Controls.Add(this.label64);
        this.firstPanel.Controls.Add(this.primaryCodeBox);
        this.firstPanel.Controls.Add(this.label65);
        this.firstPanel.Controls.Add(this.label66);
        this.firstPanel.Controls.Add(this.listBox01);
        this.firstPanel.Controls.Add(this.label67);
        this.firstPanel.Location = new System.Drawing.Point(6, 412);
        this.firstPanel.Name = "firstPanel";
        this.firstPanel.Size = new System.Drawing.Size(470, 205);
        this.firstPanel.TabIndex = 316;
        this.firstPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        // 
        // indicatorWidget01
        // 
        this.indicatorWidget01.Location = new System.Drawing.Point(238, 6);
        this.indicatorWidget01.Name = "indicatorWidget01";
        this.indicatorWidget01.Size = new System.Drawing.Size(160, 36);
        this.indicatorWidget01.TabIndex = 317;
        this.indicatorWidget01.MouseUp += new System.Windows.Forms.MouseEventHandler(this.RefreshSpeedBox);
        // 
        // headingBox
        // 
        this.headingBox.Location = new System.Drawing.Point(122, 6);
        this.headingBox.Name = "headingBox";
        this.headingBox.Size = new System.Drawing.Size(110, 23);
        this.headingBox.TabIndex = 318;
        this.headingBox.Click += new System.EventHandler(this.EditStartValue);
        this.headingBox.TextChanged += new System.EventHandler(this.OnHeadingTextChanged);
        // 
        // label62
        // 
        this.label62.Location = new System.Drawing.Point(6, 6);
        this.label62.Name = "label62";
        this.label62.Size = new System.Drawing.Size(110, 20);
        this.label62.TabIndex = 319;
        this.label62.Text = "Heading";
        // 
        // label63
        // 
        this.label63.Location = new System.Drawing.Point(6, 48);
        this.label63.Name = "label63";
        this.label63.Size = new System.Drawing.Size(110, 20);
        this.label63.TabIndex = 320;
        this.label63.Text = "Latitude";
        // 
        // primaryCodeBox
        // 
        this.primaryCodeBox.Location = new System.Drawing.Point(354, 48);
        this.primaryCodeBox.Name = "primaryCodeBox";
        this.primaryCodeBox.Size = new System.Drawing.Size(110, 23);
        this.primaryCodeBox.TabIndex = 321;
        this.primaryCodeBox.Click += new System.EventHandler(this.OnEditSecondCoordinateClick);
        this.primaryCodeBox.TextChanged += new System.EventHandler(this.OnFirstCoordinatesChanged);
        this.primaryCodeBox.Leave += new System.EventHandler(this.OnFirstCoordinatesLeave);
        // 
        // label64
        // 
        this.label64.Location = new System.Drawing.Point(238, 48);
        this.label64.Name = "label64";
        this.label64.Size = new System.Drawing.Size(110, 20);
        this.label64.TabIndex = 322;
        this.label64.Text = "Longitude";
        // 
        // label65
        // 
        this.label65.Location = new System.Drawing.Point(6, 77);
        this.label65.Name = "label65";
        this.label65.Size = new System.Drawing.Size(110, 20);
        this.label65.TabIndex = 323;
        this.label65.Text = "";
        // 
        // firstCoordinateBox
        // 
        this.firstCoordinateBox.Location = new System.Drawing.Point(122, 48);
        this.firstCoordinateBox.Name = "firstCoordinateBox";
        this.firstCoordinateBox.Size = new System.Drawing.Size(110, 23);
        this.firstCoordinateBox.TabIndex = 324;
        this.firstCoordinateBox.Click += new System.EventHandler(this.OnEditFirstCoordinateClick);
        this.firstCoordinateBox.TextChanged += new System.EventHandler(this.OnFirstCoordinatesChanged);
        this.firstCoordinateBox.Leave += new System.EventHandler(this.OnFirstCoordinatesLeave);
        // 
        // listBox01
        // 
        this.listBox01.Location = new System.Drawing.Point(238, 77);
        this.listBox01.Name = "listBox01";
        this.listBox01.Size = new System.Drawing.Size(160, 96);
        this.listBox01.TabIndex = 325;
        this.listBox01.SelectedIndexChanged += new System.EventHandler(this.OnResultSelected);
        // 
        // label66
        // 
        this.label66.Location = new System.Drawing.Point(122, 77);
        this.label66.Name = "label66";
        this.label66.Size = new System.Drawing.Size(110, 20);
        this.label66.TabIndex = 326;
        this.label66.Text = "Runway/Parking";
        // 
        // label67
        // 
        this.label67.Location = new System.Drawing.Point(6, 179);
        this.label67.Name = "label67";
        this.label67.Size = new System.Drawing.Size(110, 20);
        this.label67.TabIndex = 327;
        this.label67.Text = "";
        // 
        // panel18
        // 
        this.panel18.Controls.Add(this.label68);
        this.panel18.Controls.Add(this.originLatBox);
        this.panel18.Controls.Add(this.label69);
        this.panel18.Controls.Add(this.bearingBox);
        this.panel18.Controls.Add(this.comboBox05);
        this.panel18.Controls.Add(this.label70);
        this.panel18.Controls.Add(this.distanceBox);
        this.panel18.Controls.Add(this.label71);
        this.panel18.Controls.Add(this.indicatorWidget02);
        this.panel18.Controls.Add(this.label74);
        this.panel18.Controls.Add(this.headingResultBox);
        this.panel18.Controls.Add(this.label75);
        this.panel18.Controls.Add(this.destLatBox);
        this.panel18.Controls.Add(this.label76);
        this.panel18.Controls.Add(this.destLonBox);
        this.panel18.Controls.Add(this.label72);
        this.panel18.Controls.Add(this.angleBoxTwo);
        this.panel18.Controls.Add(this.altitudeLabelA);
        this.panel18.Controls.Add(this.altitudeTextA);
        this.panel18.Controls.Add(this.button144);
        this.panel18.Location = new System.Drawing.Point(6, 412);
        this.panel18.Name = "panel18";
        this.panel18.Size = new System.Drawing.Size(470, 198);
        this.panel18.TabIndex = 328;
        this.panel18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.panel18.Visible = false;
        this.panel18.Click += new System.EventHandler(this.RepeatCoordinateEditFromPanel);
        // 
        // comboBox05
        // 
        this.comboBox05.Location = new System.Drawing.Point(6, 35);
        this.comboBox05.Name = "comboBox05";
        this.comboBox05.Items.AddRange(new object[] { "Inbound", "Outbound" });
        this.comboBox05.Size = new System.Drawing.Size(130, 23);
        this.comboBox05.TabIndex = 329;
        this.comboBox05.SelectedIndexChanged += new System.EventHandler(this.RecalculateHeading);
        // 
        // label68
        // 
        this.label68.Location = new System.Drawing.Point(6, 6);
        this.label68.Name = "label68";
        this.label68.Size = new System.Drawing.Size(110, 20);
        this.label68.TabIndex = 330;
        this.label68.Text = "ชื่อ";
        this.label68.Click += new System.EventHandler(this.RepeatCoordinateEdit);
        // 
        // bearingBox
        // 
        this.bearingBox.Location = new System.Drawing.Point(354, 6);
        this.bearingBox.Name = "bearingBox";
        this.bearingBox.Size = new System.Drawing.Size(110, 23);
        this.bearingBox.TabIndex = 331;
        this.bearingBox.TextChanged += new System.EventHandler(this.RecalculateHeading);
        this.bearingBox.Click += new System.EventHandler(this.EditBearing);
        // 
        // label69
        // 
        this.label69.Location = new System.Drawing.Point(238, 6);
        this.label69.Name = "label69";
        this.label69.Size = new System.Drawing.Size(110, 20);
        this.label69.TabIndex = 332;
        this.label69.Text = "Bearing";
        // 
        // originLatBox
        // 
        this.originLatBox.Location = new System.Drawing.Point(122, 6);
        this.originLatBox.Name = "originLatBox";
        this.originLatBox.Size = new System.Drawing.Size(110, 23);
        this.originLatBox.TabIndex = 333;
        this.originLatBox.Click += new System.EventHandler(this.EditCoordinates);
        // 
        // label70
        // 
        this.label70.Location = new System.Drawing.Point(142, 35);
        this.label70.Name = "label70";
        this.label70.Size = new System.Drawing.Size(110, 20);
        this.label70.TabIndex = 334;
        this.label70.Text = "";
        // 
        // distanceBox
        // 
        this.distanceBox.Location = new System.Drawing.Point(258, 35);
        this.distanceBox.Name = "distanceBox";
        this.distanceBox.Size = new System.Drawing.Size(110, 23);
        this.distanceBox.TabIndex = 335;
        this.distanceBox.Click += new System.EventHandler(this.EditDistance);
        // 
        // label71
        // 
        this.label71.Location = new System.Drawing.Point(6, 64);
        this.label71.Name = "label71";
        this.label71.Size = new System.Drawing.Size(110, 20);
        this.label71.TabIndex = 336;
        this.label71.Text = "Heading";
        // 
        // button144
        // 
        this.button144.Location = new System.Drawing.Point(122, 164);
        this.button144.Name = "button144";
        this.button144.Size = new System.Drawing.Size(90, 28);
        this.button144.TabIndex = 337;
        this.button144.Text = "Defaults";
        this.button144.UseVisualStyleBackColor = true;
        this.button144.Click += new System.EventHandler(this.OnLoadDefaultsClick);
        // 
        // indicatorWidget02
        // 
        this.indicatorWidget02.Location = new System.Drawing.Point(122, 64);
        this.indicatorWidget02.Name = "indicatorWidget02";
        this.indicatorWidget02.Size = new System.Drawing.Size(160, 36);
        this.indicatorWidget02.TabIndex = 338;
        this.indicatorWidget02.MouseUp += new System.Windows.Forms.MouseEventHandler(this.RefreshPressureBox);
        // 
        // angleBoxTwo
        // 
        this.angleBoxTwo.Location = new System.Drawing.Point(238, 135);
        this.angleBoxTwo.Name = "angleBoxTwo";
        this.angleBoxTwo.Size = new System.Drawing.Size(110, 23);
        this.angleBoxTwo.TabIndex = 339;
        this.angleBoxTwo.Click += new System.EventHandler(this.OnEditAngleTwoClick);
        // 
        // label72
        // 
        this.label72.Location = new System.Drawing.Point(122, 135);
        this.label72.Name = "label72";
        this.label72.Size = new System.Drawing.Size(110, 20);
        this.label72.TabIndex = 340;
        this.label72.Text = "";
        // 
        // altitudeTextA
        // 
        this.altitudeTextA.Location = new System.Drawing.Point(6, 164);
        this.altitudeTextA.Name = "altitudeTextA";
        this.altitudeTextA.Size = new System.Drawing.Size(110, 23);
        this.altitudeTextA.TabIndex = 341;
        this.altitudeTextA.Click += new System.EventHandler(this.OnEditValueTwoClick);
        // 
        // altitudeLabelA
        // 
        this.altitudeLabelA.Location = new System.Drawing.Point(354, 135);
        this.altitudeLabelA.Name = "altitudeLabelA";
        this.altitudeLabelA.Size = new System.Drawing.Size(110, 20);
        this.altitudeLabelA.TabIndex = 342;
        this.altitudeLabelA.Text = "";
        // 
        // headingResultBox
        // 
        this.headingResultBox.Location = new System.Drawing.Point(6, 106);
        this.headingResultBox.Name = "headingResultBox";
        this.headingResultBox.Size = new System.Drawing.Size(110, 23);
        this.headingResultBox.TabIndex = 343;
        this.headingResultBox.Click += new System.EventHandler(this.OnEditHeightTwoClick);
        this.headingResultBox.TextChanged += new System.EventHandler(this.OnHeightBoxTwoChanged);
        // 
        // label74
        // 
        this.label74.Location = new System.Drawing.Point(288, 64);
        this.label74.Name = "label74";
        this.label74.Size = new System.Drawing.Size(110, 20);
        this.label74.TabIndex = 344;
        this.label74.Text = "Heading";
        // 
        // label75
        // 
        this.label75.Location = new System.Drawing.Point(122, 106);
        this.label75.Name = "label75";
        this.label75.Size = new System.Drawing.Size(110, 20);
        this.label75.TabIndex = 345;
        this.label75.Text = "Latitude";
        // 
        // label76
        // 
        this.label76.Location = new System.Drawing.Point(354, 106);
        this.label76.Name = "label76";
        this.label76.Size = new System.Drawing.Size(110, 20);
        this.label76.TabIndex = 346;
        this.label76.Text = "Longitude";
        // 
        // destLonBox
        // 
        this.destLonBox.Location = new System.Drawing.Point(6, 135);
        this.destLonBox.Name = "destLonBox";
        this.destLonBox.Size = new System.Drawing.Size(110, 23);
        this.destLonBox.TabIndex = 347;
        this.destLonBox.Click += new System.EventHandler(this.OnEditSecondCoordinateTwoClick);
        this.destLonBox.TextChanged += new System.EventHandler(this.OnSecondCoordinatesChanged);
        this.destLonBox.Leave += new System.EventHandler(this.OnSecondCoordinatesLeave);
        // 
        // destLatBox
        // 
        this.destLatBox.Location = new System.Drawing.Point(238, 106);
        this.destLatBox.Name = "destLatBox";
        this.destLatBox.Size = new System.Drawing.Size(110, 23);
        this.destLatBox.TabIndex = 348;
        this.destLatBox.Click += new System.EventHandler(this.OnEditFirstCoordinateTwoClick);
        this.destLatBox.TextChanged += new System.EventHandler(this.OnSecondCoordinatesChanged);
        this.destLatBox.Leave += new System.EventHandler(this.OnSecondCoordinatesLeave);
        // 
        // panel19
        // 
        this.panel19.Controls.Add(this.firstCoordinateBoxOne);
        this.panel19.Controls.Add(this.secondBoxA);
        this.panel19.Controls.Add(this.groupBox01);
        this.panel19.Controls.Add(this.flowIndicator);
        this.panel19.Controls.Add(this.label79);
        this.panel19.Controls.Add(this.flowBox);
        this.panel19.Controls.Add(this.label80);
        this.panel19.Controls.Add(this.angleBoxOne);
        this.panel19.Controls.Add(this.altitudeLabelB);
        this.panel19.Controls.Add(this.altitudeTextB);
        this.panel19.Controls.Add(this.label81);
        this.panel19.Controls.Add(this.listBox02);
        this.panel19.Controls.Add(this.label82);
        this.panel19.Location = new System.Drawing.Point(6, 412);
        this.panel19.Name = "panel19";
        this.panel19.Size = new System.Drawing.Size(482, 295);
        this.panel19.TabIndex = 349;
        this.panel19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.panel19.Visible = false;
        // 
        // secondBoxA
        // 
        this.secondBoxA.Location = new System.Drawing.Point(122, 6);
        this.secondBoxA.Name = "secondBoxA";
        this.secondBoxA.Size = new System.Drawing.Size(110, 23);
        this.secondBoxA.TabIndex = 350;
        this.secondBoxA.TextChanged += new System.EventHandler(this.OnReservedEventA);
        this.secondBoxA.Leave += new System.EventHandler(this.OnReservedEventB);
        // 
        // firstCoordinateBoxOne
        // 
        this.firstCoordinateBoxOne.Location = new System.Drawing.Point(6, 6);
        this.firstCoordinateBoxOne.Name = "firstCoordinateBoxOne";
        this.firstCoordinateBoxOne.Size = new System.Drawing.Size(110, 23);
        this.firstCoordinateBoxOne.TabIndex = 351;
        this.firstCoordinateBoxOne.TextChanged += new System.EventHandler(this.OnReservedEventA);
        this.firstCoordinateBoxOne.Leave += new System.EventHandler(this.OnReservedEventB);
        // 
        // groupBox01
        // 
        this.groupBox01.Controls.Add(this.label77);
        this.groupBox01.Controls.Add(this.radioButton01);
        this.groupBox01.Controls.Add(this.radioButton02);
        this.groupBox01.Controls.Add(this.radioButton03);
        this.groupBox01.Controls.Add(this.radioButton04);
        this.groupBox01.Location = new System.Drawing.Point(238, 6);
        this.groupBox01.Name = "groupBox01";
        this.groupBox01.Size = new System.Drawing.Size(238, 110);
        this.groupBox01.TabIndex = 352;
        this.groupBox01.Text = "Approach distance";
        // 
        // radioButton01
        // 
        this.radioButton01.Location = new System.Drawing.Point(122, 20);
        this.radioButton01.Name = "radioButton01";
        this.radioButton01.Size = new System.Drawing.Size(110, 24);
        this.radioButton01.TabIndex = 353;
        this.radioButton01.Text = "?";
        // 
        // label77
        // 
        this.label77.Location = new System.Drawing.Point(6, 20);
        this.label77.Name = "label77";
        this.label77.Size = new System.Drawing.Size(110, 20);
        this.label77.TabIndex = 354;
        this.label77.Text = "";
        // 
        // radioButton02
        // 
        this.radioButton02.Location = new System.Drawing.Point(6, 50);
        this.radioButton02.Name = "radioButton02";
        this.radioButton02.Size = new System.Drawing.Size(110, 24);
        this.radioButton02.TabIndex = 355;
        this.radioButton02.Text = "10";
        // 
        // radioButton03
        // 
        this.radioButton03.Location = new System.Drawing.Point(122, 50);
        this.radioButton03.Name = "radioButton03";
        this.radioButton03.Size = new System.Drawing.Size(110, 24);
        this.radioButton03.TabIndex = 356;
        this.radioButton03.Text = "5";
        // 
        // radioButton04
        // 
        this.radioButton04.Location = new System.Drawing.Point(6, 80);
        this.radioButton04.Name = "radioButton04";
        this.radioButton04.Size = new System.Drawing.Size(110, 24);
        this.radioButton04.TabIndex = 357;
        this.radioButton04.Text = "3";
        // 
        // altitudeTextB
        // 
        this.altitudeTextB.Location = new System.Drawing.Point(354, 164);
        this.altitudeTextB.Name = "altitudeTextB";
        this.altitudeTextB.Size = new System.Drawing.Size(110, 23);
        this.altitudeTextB.TabIndex = 358;
        // 
        // altitudeLabelB
        // 
        this.altitudeLabelB.Location = new System.Drawing.Point(238, 164);
        this.altitudeLabelB.Name = "altitudeLabelB";
        this.altitudeLabelB.Size = new System.Drawing.Size(110, 20);
        this.altitudeLabelB.TabIndex = 359;
        this.altitudeLabelB.Text = "";
        // 
        // flowIndicator
        // 
        this.flowIndicator.Location = new System.Drawing.Point(6, 122);
        this.flowIndicator.Name = "flowIndicator";
        this.flowIndicator.Size = new System.Drawing.Size(160, 36);
        this.flowIndicator.TabIndex = 360;
        this.flowIndicator.MouseUp += new System.Windows.Forms.MouseEventHandler(this.RefreshFlowBox);
        // 
        // angleBoxOne
        // 
        this.angleBoxOne.Location = new System.Drawing.Point(122, 164);
        this.angleBoxOne.Name = "angleBoxOne";
        this.angleBoxOne.Size = new System.Drawing.Size(110, 23);
        this.angleBoxOne.TabIndex = 361;
        // 
        // label79
        // 
        this.label79.Location = new System.Drawing.Point(172, 122);
        this.label79.Name = "label79";
        this.label79.Size = new System.Drawing.Size(110, 20);
        this.label79.TabIndex = 362;
        this.label79.Text = "Heading";
        // 
        // flowBox
        // 
        this.flowBox.Location = new System.Drawing.Point(288, 122);
        this.flowBox.Name = "flowBox";
        this.flowBox.Size = new System.Drawing.Size(110, 23);
        this.flowBox.TabIndex = 363;
        // 
        // label80
        // 
        this.label80.Location = new System.Drawing.Point(6, 164);
        this.label80.Name = "label80";
        this.label80.Size = new System.Drawing.Size(110, 20);
        this.label80.TabIndex = 364;
        this.label80.Text = "";
        // 
        // listBox02
        // 
        this.listBox02.Location = new System.Drawing.Point(122, 193);
        this.listBox02.Name = "listBox02";
        this.listBox02.Size = new System.Drawing.Size(160, 96);
        this.listBox02.TabIndex = 365;
        // 
        // label81
        // 
        this.label81.Location = new System.Drawing.Point(6, 193);
        this.label81.Name = "label81";
        this.label81.Size = new System.Drawing.Size(110, 20);
        this.label81.TabIndex = 366;
        this.label81.Text = "Runway";
        // 
        // label82
        // 
        this.label82.Location = new System.Drawing.Point(288, 193);
        this.label82.Name = "label82";
        this.label82.Size = new System.Drawing.Size(110, 20);
        this.label82.TabIndex = 367;
        this.label82.Text = "";
        // 
        // stepLabel
        // 
        this.stepLabel.Location = new System.Drawing.Point(218, 682);
        this.stepLabel.Name = "stepLabel";
        this.stepLabel.Size = new System.Drawing.Size(110, 20);
        this.stepLabel.TabIndex = 368;
        this.stepLabel.Text = "";
        // 
        // button145
        // 
        this.button145.Location = new System.Drawing.Point(122, 682);
        this.button145.Name = "button145";
        this.button145.Size = new System.Drawing.Size(90, 28);
        this.button145.TabIndex = 369;
        this.button145.Text = "Steps";
        this.button145.UseVisualStyleBackColor = true;
        this.button145.MouseUp += new System.Windows.Forms.MouseEventHandler(this.HandleWidgetButtonClick);
        // 
        // ToolsWidget
        // 
        this.ToolsWidget.Dock = System.Windows.Forms.DockStyle.Top;
        this.ToolsWidget.Name = "ToolsWidget";
        this.ToolsWidget.Size = new System.Drawing.Size(604, 28);
        this.ToolsWidget.TabIndex = 370;
        this.ToolsWidget.InstrumentationStream = string.Format(
            "<Instrument Size=\"604,28\">" +
            "<Label Name=\"{0}\" Location=\"2,2\" Size=\"96,20\" Text=\"Events\" />" +
            "<Label Name=\"{1}\" Location=\"102,2\" Size=\"96,20\" Text=\"Flight log\" />" +
            "<Label Name=\"{2}\" Location=\"202,2\" Size=\"96,20\" Text=\"History\" />" +
            "<Label Name=\"{3}\" Location=\"302,2\" Size=\"96,20\" Text=\"Exit\" />" +
            "<Label Name=\"{4}\" Location=\"402,2\" Size=\"96,20\" Text=\"Users\" />" +
            "<Label Name=\"{5}\" Location=\"502,2\" Size=\"96,20\" Text=\"Exercises\" />" +
            "</Instrument>",
            InstrumentName(StringLookup.Get(-1937014947)),
            InstrumentName(StringLookup.Get(-1937015025)),
            InstrumentName(StringLookup.Get(-1937015274)),
            InstrumentName(StringLookup.Get(-1937015579)),
            InstrumentName(StringLookup.Get(-1937015743)),
            InstrumentName(StringLookup.Get(-1937015755)));
        this.ToolsWidget.MouseClick += new System.Windows.Forms.MouseEventHandler(this.HandleToolsClick);
        // 
        // settingsTabs
        // 
        this.settingsTabs.Controls.Add(this.tabPage19);
        this.settingsTabs.Controls.Add(this.tabPage20);
        this.settingsTabs.Location = new System.Drawing.Point(6, 228);
        this.settingsTabs.Name = "settingsTabs";
        this.settingsTabs.Size = new System.Drawing.Size(640, 380);
        this.settingsTabs.Size = new System.Drawing.Size(640, 380);
        this.settingsTabs.TabIndex = 371;
        // 
        // tabPage19
        // 
        this.tabPage19.Controls.Add(this.label85);
        this.tabPage19.Controls.Add(this.durationLabel);
        this.tabPage19.Controls.Add(this.label86);
        this.tabPage19.Controls.Add(this.label87);
        this.tabPage19.Controls.Add(this.label88);
        this.tabPage19.Controls.Add(this.label89);
        this.tabPage19.Controls.Add(this.enabledRadio);
        this.tabPage19.Controls.Add(this.autoStopRadio);
        this.tabPage19.Controls.Add(this.label90);
        this.tabPage19.Controls.Add(this.durationLimitBox);
        this.tabPage19.Controls.Add(this.label91);
        this.tabPage19.AutoScroll = true;
        this.tabPage19.Name = "tabPage19";
        this.tabPage19.TabIndex = 372;
        this.tabPage19.Text = "tabPage19";
        // 
        // durationLabel
        // 
        this.durationLabel.Location = new System.Drawing.Point(122, 6);
        this.durationLabel.Name = "durationLabel";
        this.durationLabel.Size = new System.Drawing.Size(110, 20);
        this.durationLabel.TabIndex = 373;
        this.durationLabel.Text = "";
        // 
        // label85
        // 
        this.label85.Location = new System.Drawing.Point(6, 6);
        this.label85.Name = "label85";
        this.label85.Size = new System.Drawing.Size(110, 20);
        this.label85.TabIndex = 374;
        this.label85.Text = "Duration";
        // 
        // label86
        // 
        this.label86.Location = new System.Drawing.Point(238, 6);
        this.label86.Name = "label86";
        this.label86.Size = new System.Drawing.Size(110, 20);
        this.label86.TabIndex = 375;
        this.label86.Text = "";
        // 
        // label87
        // 
        this.label87.Location = new System.Drawing.Point(354, 6);
        this.label87.Name = "label87";
        this.label87.Size = new System.Drawing.Size(110, 20);
        this.label87.TabIndex = 376;
        this.label87.Text = "Start";
        // 
        // label88
        // 
        this.label88.Location = new System.Drawing.Point(470, 6);
        this.label88.Name = "label88";
        this.label88.Size = new System.Drawing.Size(110, 20);
        this.label88.TabIndex = 377;
        this.label88.Text = "";
        // 
        // label89
        // 
        this.label89.Location = new System.Drawing.Point(6, 32);
        this.label89.Name = "label89";
        this.label89.Size = new System.Drawing.Size(110, 20);
        this.label89.TabIndex = 378;
        this.label89.Text = "At time limit";
        // 
        // enabledRadio
        // 
        this.enabledRadio.Location = new System.Drawing.Point(122, 32);
        this.enabledRadio.Name = "enabledRadio";
        this.enabledRadio.Size = new System.Drawing.Size(110, 24);
        this.enabledRadio.TabIndex = 379;
        this.enabledRadio.Text = "Alarm";
        // 
        // autoStopRadio
        // 
        this.autoStopRadio.Location = new System.Drawing.Point(238, 32);
        this.autoStopRadio.Name = "autoStopRadio";
        this.autoStopRadio.Size = new System.Drawing.Size(110, 24);
        this.autoStopRadio.TabIndex = 380;
        this.autoStopRadio.Text = "Auto stop";
        // 
        // label90
        // 
        this.label90.Location = new System.Drawing.Point(354, 32);
        this.label90.Name = "label90";
        this.label90.Size = new System.Drawing.Size(110, 20);
        this.label90.TabIndex = 381;
        this.label90.Text = "Limit (min)";
        // 
        // label91
        // 
        this.label91.Location = new System.Drawing.Point(6, 62);
        this.label91.Name = "label91";
        this.label91.Size = new System.Drawing.Size(110, 20);
        this.label91.TabIndex = 382;
        this.label91.Text = "";
        // 
        // durationLimitBox
        // 
        this.durationLimitBox.Location = new System.Drawing.Point(470, 32);
        this.durationLimitBox.Name = "durationLimitBox";
        this.durationLimitBox.Size = new System.Drawing.Size(110, 23);
        this.durationLimitBox.TabIndex = 383;
        // 
        // tabPage20
        // 
        this.tabPage20.Controls.Add(this.widget31);
        this.tabPage20.Controls.Add(this.label93);
        this.tabPage20.Controls.Add(this.flightDurationLabel);
        this.tabPage20.Controls.Add(this.label95);
        this.tabPage20.Controls.Add(this.flightStartLabel);
        this.tabPage20.Controls.Add(this.label97);
        this.tabPage20.Controls.Add(this.flightRangeLabel);
        this.tabPage20.AutoScroll = true;
        this.tabPage20.Name = "tabPage20";
        this.tabPage20.TabIndex = 384;
        this.tabPage20.Text = "tabPage20";
        // 
        // widget31
        // 
        this.widget31.Location = new System.Drawing.Point(6, 6);
        this.widget31.Name = "widget31";
        this.widget31.Size = new System.Drawing.Size(204, 28);
        this.widget31.TabIndex = 385;
        this.widget31.InstrumentationStream =
            "<Instrument Size=\"204,28\">" +
            "<Slider Name=\"bN\" Location=\"2,2\" Size=\"96,20\" />" +
            "<Slider Name=\"bm\" Location=\"102,2\" Size=\"96,20\" />" +
            "</Instrument>";
        // 
        // flightDurationLabel
        // 
        this.flightDurationLabel.Location = new System.Drawing.Point(332, 6);
        this.flightDurationLabel.Name = "flightDurationLabel";
        this.flightDurationLabel.Size = new System.Drawing.Size(110, 20);
        this.flightDurationLabel.TabIndex = 386;
        this.flightDurationLabel.Text = "";
        // 
        // label93
        // 
        this.label93.Location = new System.Drawing.Point(216, 6);
        this.label93.Name = "label93";
        this.label93.Size = new System.Drawing.Size(110, 20);
        this.label93.TabIndex = 387;
        this.label93.Text = "Duration";
        // 
        // flightStartLabel
        // 
        this.flightStartLabel.Location = new System.Drawing.Point(6, 40);
        this.flightStartLabel.Name = "flightStartLabel";
        this.flightStartLabel.Size = new System.Drawing.Size(110, 20);
        this.flightStartLabel.TabIndex = 388;
        this.flightStartLabel.Text = "";
        // 
        // label95
        // 
        this.label95.Location = new System.Drawing.Point(448, 6);
        this.label95.Name = "label95";
        this.label95.Size = new System.Drawing.Size(110, 20);
        this.label95.TabIndex = 389;
        this.label95.Text = "End";
        // 
        // flightRangeLabel
        // 
        this.flightRangeLabel.Location = new System.Drawing.Point(238, 40);
        this.flightRangeLabel.Name = "flightRangeLabel";
        this.flightRangeLabel.Size = new System.Drawing.Size(110, 20);
        this.flightRangeLabel.TabIndex = 390;
        this.flightRangeLabel.Text = "";
        // 
        // label97
        // 
        this.label97.Location = new System.Drawing.Point(122, 40);
        this.label97.Name = "label97";
        this.label97.Size = new System.Drawing.Size(110, 20);
        this.label97.TabIndex = 391;
        this.label97.Text = "Start";
        // 
        // autoStartTimer
        // 
        this.autoStartTimer.Interval = 1000;
        this.autoStartTimer.Tick += new System.EventHandler(this.UpdateClock);
        // 
        // button146
        // 
        this.button146.Location = new System.Drawing.Point(884, 228);
        this.button146.Name = "button146";
        this.button146.Size = new System.Drawing.Size(90, 28);
        this.button146.TabIndex = 392;
        this.button146.Text = "";
        this.button146.UseVisualStyleBackColor = true;
        // 
        // label98
        // 
        this.label98.Location = new System.Drawing.Point(652, 228);
        this.label98.Name = "label98";
        this.label98.Size = new System.Drawing.Size(110, 20);
        this.label98.TabIndex = 393;
        this.label98.Text = "";
        // 
        // label99
        // 
        this.label99.Location = new System.Drawing.Point(768, 228);
        this.label99.Name = "label99";
        this.label99.Size = new System.Drawing.Size(110, 20);
        this.label99.TabIndex = 394;
        this.label99.Text = "";
        // 
        // button147
        // 
        this.button147.Location = new System.Drawing.Point(980, 228);
        this.button147.Name = "button147";
        this.button147.Size = new System.Drawing.Size(90, 28);
        this.button147.TabIndex = 395;
        this.button147.Text = "";
        this.button147.Visible = false;
        this.button147.UseVisualStyleBackColor = true;
        // 
        // button148
        // 
        this.button148.Location = new System.Drawing.Point(1076, 228);
        this.button148.Name = "button148";
        this.button148.Size = new System.Drawing.Size(90, 28);
        this.button148.TabIndex = 396;
        this.button148.Text = "";
        this.button148.Visible = false;
        this.button148.UseVisualStyleBackColor = true;
        // 
        // button149
        // 
        this.button149.Location = new System.Drawing.Point(6, 614);
        this.button149.Name = "button149";
        this.button149.Size = new System.Drawing.Size(90, 28);
        this.button149.TabIndex = 397;
        this.button149.Text = "";
        this.button149.Visible = false;
        this.button149.UseVisualStyleBackColor = true;
        // 
        // slotSelector
        // 
        this.slotSelector.Location = new System.Drawing.Point(830, 412);
        this.slotSelector.Name = "slotSelector";
        this.slotSelector.Size = new System.Drawing.Size(70, 23);
        this.slotSelector.TabIndex = 398;
        this.slotSelector.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.slotSelector.Maximum = new decimal(new int[] { 36, 0, 0, 0 });
        this.slotSelector.Value = new decimal(new int[] { 1, 0, 0, 0 });
        // 
        // ctx
        // 
        this.ctx.Location = new System.Drawing.Point(412, 908);
        this.ctx.Name = "ctx";
        this.ctx.Size = new System.Drawing.Size(110, 20);
        this.ctx.TabIndex = 399;
        this.ctx.Text = "";
        // 
        // dec
        // 
        this.dec.Location = new System.Drawing.Point(334, 682);
        this.dec.Name = "dec";
        this.dec.Size = new System.Drawing.Size(110, 20);
        this.dec.TabIndex = 400;
        this.dec.Text = "";
        // 
        // trackControl
        // 
        this.trackControl.Location = new System.Drawing.Point(714, 842);
        this.trackControl.Name = "trackControl";
        this.trackControl.Size = new System.Drawing.Size(200, 60);
        this.trackControl.TabIndex = 401;
        // 
        // InstrumentForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(1264, 761);
        this.Controls.Add(this.mainTabs);
        this.Controls.Add(this.statusStrip);
        this.Controls.Add(this.ToolsWidget);
        this.Controls.Add(this.OverviewWidget);
        this.Controls.Add(this.LegendWidget);
        this.Name = "InstrumentForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
        this.Text = "CheckRide Console";
        this.Load += new System.EventHandler(this.HandleFormLoad);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HandleFormClosing);
        this.Resize += new System.EventHandler(this.ResizeStatusStrip);
        ((System.ComponentModel.ISupportInitialize)(this.dataTable04)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dataSet04)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dataTable03)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dataSet03)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.RecordsTable)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dataSet02)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dataTable01)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dataSet01)).EndInit();
        this.statusStrip.ResumeLayout(false);
        this.statusStrip.PerformLayout();
        this.tabPage20.ResumeLayout(false);
        this.tabPage20.PerformLayout();
        this.tabPage19.ResumeLayout(false);
        this.tabPage19.PerformLayout();
        this.settingsTabs.ResumeLayout(false);
        this.groupBox01.ResumeLayout(false);
        this.groupBox01.PerformLayout();
        this.panel19.ResumeLayout(false);
        this.panel19.PerformLayout();
        this.panel18.ResumeLayout(false);
        this.panel18.PerformLayout();
        this.firstPanel.ResumeLayout(false);
        this.firstPanel.PerformLayout();
        this.optionsPanel.ResumeLayout(false);
        this.optionsPanel.PerformLayout();
        this.backgroundPanel.ResumeLayout(false);
        this.backgroundPanel.PerformLayout();
        this.tabPage18.ResumeLayout(false);
        this.tabPage18.PerformLayout();
        this.mainTabs.ResumeLayout(false);
        this.tabPage17.ResumeLayout(false);
        this.tabPage17.PerformLayout();
        this.tabPage16.ResumeLayout(false);
        this.tabPage16.PerformLayout();
        this.overlayPanel.ResumeLayout(false);
        this.overlayPanel.PerformLayout();
        this.innerPanel.ResumeLayout(false);
        this.innerPanel.PerformLayout();
        this.tabPage15.ResumeLayout(false);
        this.tabPage15.PerformLayout();
        this.ResultsPanel.ResumeLayout(false);
        this.ResultsPanel.PerformLayout();
        this.bottomRightPanel.ResumeLayout(false);
        this.bottomRightPanel.PerformLayout();
        this.bottomLeftPanel.ResumeLayout(false);
        this.bottomLeftPanel.PerformLayout();
        this.tabPage14.ResumeLayout(false);
        this.tabPage14.PerformLayout();
        this.tabPage13.ResumeLayout(false);
        this.tabPage13.PerformLayout();
        this.panel06.ResumeLayout(false);
        this.panel06.PerformLayout();
        this.tabPage12.ResumeLayout(false);
        this.tabPage12.PerformLayout();
        this.tabPage11.ResumeLayout(false);
        this.tabPage11.PerformLayout();
        this.tabPage10.ResumeLayout(false);
        this.tabPage10.PerformLayout();
        this.tabPage09.ResumeLayout(false);
        this.tabPage09.PerformLayout();
        this.tabPage08.ResumeLayout(false);
        this.tabPage08.PerformLayout();
        this.infoPanel.ResumeLayout(false);
        this.infoPanel.PerformLayout();
        this.tabPage07.ResumeLayout(false);
        this.tabPage07.PerformLayout();
        this.tabPage06.ResumeLayout(false);
        this.tabPage06.PerformLayout();
        this.tabPage05.ResumeLayout(false);
        this.tabPage05.PerformLayout();
        this.panel04.ResumeLayout(false);
        this.panel04.PerformLayout();
        this.tabPage04.ResumeLayout(false);
        this.tabPage04.PerformLayout();
        this.MainPanel.ResumeLayout(false);
        this.MainPanel.PerformLayout();
        this.SidePanel.ResumeLayout(false);
        this.SidePanel.PerformLayout();
        this.mapTab2.ResumeLayout(false);
        this.mapTab2.PerformLayout();
        this.tabPage02.ResumeLayout(false);
        this.tabPage02.PerformLayout();
        this.tabPage01.ResumeLayout(false);
        this.tabPage01.PerformLayout();
        this.mapPanel2.ResumeLayout(false);
        this.mapPanel2.PerformLayout();
        this.leftPanel.ResumeLayout(false);
        this.leftPanel.PerformLayout();
        this.layersTab.ResumeLayout(false);
        this.layersTab.PerformLayout();
        this.mapTab.ResumeLayout(false);
        this.mapTab.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
