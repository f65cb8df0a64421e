public sealed partial class InstrumentForm : System.Windows.Forms.Form {
    /// <summary>
    /// Builds the designer controls, then runs ShowSplash, which calls LoadWindowState, so the
    /// saved location and size are applied before the form is first shown. The constructor blocks
    /// for about two seconds while the splash is visible.
    /// </summary>
    public InstrumentForm() {
        InitializeComponent();
        ShowSplash();
    }

    #region //   Public Member Declarations   //

    /// <summary>
    /// Filled when the form is constructed; GetCommandLineArgs puts the executable name at index 0,
    /// so real arguments start at index 1.
    /// </summary>
    public string[] CommandLineArgs = System.Environment.GetCommandLineArgs();

    #endregion   // Public Member Declarations



    #region //   fields includeUI   //

    #region Controls includeTimer
    /// <summary>
    /// Starts at 0.1, written as a float literal and widened to double.
    /// </summary>
    private double Opacity = 0.1f;
    private bool IsAnimating = true;
    /// <summary>
    /// These WinForms timers tick on the UI thread. ConfigureViewers gives intervals and handlers
    /// to PositionTimer, PulseTimer and AnimationTimer; RefreshTimer gets neither there, and none
    /// is started there.
    /// </summary>
    private System.Windows.Forms.Timer PositionTimer = new System.Windows.Forms.Timer();
    private System.Windows.Forms.Timer AnimationTimer = new System.Windows.Forms.Timer();
    private System.Windows.Forms.Timer PulseTimer = new System.Windows.Forms.Timer();
    private System.Windows.Forms.Timer RefreshTimer = new System.Windows.Forms.Timer();
    #endregion Controls includeTimer

    private bool ShowLabels = true;

    /// <summary>
    /// Untyped ArrayList, so each item read from it comes back as object and must be cast.
    /// </summary>
    private System.Collections.ArrayList LayerList = new System.Collections.ArrayList();
    /// <summary>
    /// Fill and outline color of every marker shape built by the marker methods; Red unless changed
    /// before a marker is created.
    /// </summary>
    private System.Drawing.Color HighlightColor = System.Drawing.Color.Red;


    private bool isInitialized = true;
    /// <summary>
    /// Symbol file names that the marker builders append to AppEnvironment.ConfigPath: PrimaryKey
    /// when DisplayOptions.DefaultProfile matches the looked-up name, AlternateSymbolName
    /// otherwise.
    /// </summary>
    private System.String PrimaryKey = StringLookup.zr(-1937042223);
    private System.String AlternateSymbolName = StringLookup.zr(-1937042234);


    #region fields scrnSettings  includeFontSizes

    private int GridColumns = 3;
    private System.Single GridCellSize = 8f;
    private int GridRows = 1;
    private System.Single GridSpacing = 8f;
    private int MarkerSize = 10;
    private System.Boolean LabelsVisible = true;
    private System.Drawing.Color GridColor = System.Drawing.Color.Black;

    private int SymbolSize = 20;
    private System.Single SymbolLabelFontSize = 8f;
    private int AttributeSymbolSize = 25;
    private System.Single AttributeLabelFontSize = 8f;

    private int LabelCount = 25;
    private System.Single LabelSize = 8f;
    private int LabelMargin = 10;
    private System.Single FontSize = 8f;
    #endregion


    #region fields GEN dbStylesRepeater
    private System.Boolean ShowTicks = true;
    /// <summary>
    /// Font family for every label layer; it is read when each layer is built, so assigning it
    /// later leaves existing layers unchanged.
    /// </summary>
    private System.String FontName = StringLookup.zr(-1937042970);
    /// <summary>
    /// Each path is fixed at construction as AppPaths.DataFolder plus a looked-up file name; the
    /// static DataFolder field below starts from the same base.
    /// </summary>
    private System.String PointsFilePath = AppPaths.DataFolder + StringLookup.zr(-1937042200);
    private System.String AttributeSymbolName = AppPaths.DataFolder + StringLookup.zr(-1937042404);
    private System.String PolygonsFilePath = AppPaths.DataFolder + StringLookup.zr(-1937042417);
    private System.String ShapesFilePath = AppPaths.DataFolder + StringLookup.zr(-1937042371);
    private System.String LabelsFilePath = AppPaths.DataFolder + StringLookup.zr(-1937042388);
    private System.String MetadataFilePath = AppPaths.DataFolder + StringLookup.zr(-1937042350);
    private System.Boolean IsLoaded = true;
    private System.Boolean IsInitialized = true;
    #endregion




    #endregion


    /// <summary>
    /// Spans -180 to +180 in x and -85 to +85 in y. Being public and static, it can be read without
    /// a form instance.
    /// </summary>
    public static TatukGIS.NDK.TGIS_Extent DefaultExtent = new TatukGIS.NDK.TGIS_Extent(-180, -85, +180, +85);



    #region Events includeLoad
    /// <summary>
    /// Static, so it is computed once when the type initialises rather than once per form.
    /// </summary>
    private static string DataFolder = AppPaths.DataFolder
        + StringLookup.zr(-1936997059);
    #endregion

    #region //    < G_INIT -- start >    //
    #region //   ShowSplash  --  splash screen      //
    /// <summary>
    /// Shows the splash form centred over this form for about two seconds, then hides it. It is
    /// called from the constructor and reads the restored location and size.
    /// </summary>
    public void ShowSplash() {
        SplashForm2 mapLoader = new SplashForm2();
        // Runs before the centring so that Location and Size below are the restored values and not
        // the designer defaults.
        LoadWindowState();
        // Centres over the form: with a form 1200 wide at X=100 and a splash 400 wide, X = (1200 -
        // 400) / 2 + 100 = 500. Y is worked out the same way from the heights.
        mapLoader.Location = new System.Drawing.Point((Size.Width - mapLoader.Size.Width) / 2 + this.Location.X, (Size.Height - mapLoader.Size.Height) / 2 + this.Location.Y);
        mapLoader.Show();
        // DoEvents lets the splash paint before the thread sleeps; without it the splash could
        // stay blank for the whole wait.
        System.Windows.Forms.Application.DoEvents();
        // Blocks the UI thread for 2000 ms, so nothing repaints and no input is handled until it
        // returns.
        System.Threading.Thread.Sleep(2000);
        mapLoader.Hide();
    }
    #endregion

    #region //   SaveWindowState  --  remember the last screen, Point and Size      //
    /// <summary>
    /// Stores which screen the form is on, the form's offset from that screen's top-left corner,
    /// and the form size. It uses the same section and key lookups that LoadWindowState reads, so a
    /// key changed in one method has to change in the other. Example: a form at X=2020 on a screen
    /// whose bounds start at X=1920 saves an X offset of 100.
    /// </summary>
    private void SaveWindowState() {
        System.Windows.Forms.Screen mapScreenCurrent = System.Windows.Forms.Screen.FromControl(this);
        System.Int32 intScrnIndex = System.Array.IndexOf(System.Windows.Forms.Screen.AllScreens, mapScreenCurrent);
        // Find the top left corner of the Monitor given the Point on the entire Desktop
        var intScrnX = mapScreenCurrent.Bounds.X;
        var intScrnY = mapScreenCurrent.Bounds.Y;
        // Find the relative coordinates on the given the Monitor
        var intScrnDiffX = Location.X - intScrnX;
        var intScrnDiffY = Location.Y - intScrnY;
        // Screen index and offsets go under one section, width and height under another; every
        // value is written as a decimal string.
        IniFile.WriteValue(StringLookup.zr(-1936999460), StringLookup.zr(-1937042368), intScrnIndex.ToString());
        IniFile.WriteValue(StringLookup.zr(-1936999460), StringLookup.zr(-1937046089), intScrnDiffX.ToString());
        IniFile.WriteValue(StringLookup.zr(-1936999460), StringLookup.zr(-1937003510), intScrnDiffY.ToString());
        IniFile.WriteValue(StringLookup.zr(-1937042318), StringLookup.zr(-1937042327), Size.Width.ToString());
        IniFile.WriteValue(StringLookup.zr(-1937042318), StringLookup.zr(-1937042331), Size.Height.ToString());
    }
    #endregion

    #region //   LoadWindowState  --  initialize form with saved or default settings      //
    /// <summary>
    /// Restores screen, position and size from the settings file, starting from screen 0, offset
    /// 0,0 and 1200 by 800. Those starting values remain for any entry that IniFile.LoadInt does
    /// not overwrite.
    /// </summary>
    private void LoadWindowState() {
        int intScrn = 0;
        int intScrnX = 0;
        int intScrnY = 0;
        int intSizeW = 1200;
        int intSizeH = 800;
        IniFile.LoadInt(StringLookup.zr(-1936999460), StringLookup.zr(-1937042368), ref intScrn);
        IniFile.LoadInt(StringLookup.zr(-1936999460), StringLookup.zr(-1937046089), ref intScrnX);
        IniFile.LoadInt(StringLookup.zr(-1936999460), StringLookup.zr(-1937003510), ref intScrnY);
        IniFile.LoadInt(StringLookup.zr(-1937042318), StringLookup.zr(-1937042327), ref intSizeW);
        IniFile.LoadInt(StringLookup.zr(-1937042318), StringLookup.zr(-1937042331), ref intSizeH);
        // Falls back to the first screen when the saved index is past the last one: with two
        // screens, Count - 1 is 1, so a saved index of 2 becomes 0.
        if (intScrn > ((System.Int32)(System.Linq.Enumerable.Count(System.Windows.Forms.Screen.AllScreens) - 1)))
            intScrn = 0;
        System.Windows.Forms.Screen mapScreenCurrent = System.Windows.Forms.Screen.AllScreens[intScrn];
        System.Int32 intLocX = mapScreenCurrent.Bounds.X;
        System.Int32 intLocY = mapScreenCurrent.Bounds.Y;
        // The saved offsets are relative, so adding the chosen screen's origin turns them back
        // into desktop coordinates: an offset of 100 on a screen starting at X=1920 gives X=2020.
        intScrnX = intScrnX + intLocX;
        intScrnY = intScrnY + intLocY;
        Location = new System.Drawing.Point(intScrnX, intScrnY);
        Size = new System.Drawing.Size(intSizeW, intSizeH);
    }
    #endregion

    #region //   ConfigureViewers  --  initialize timers and the projections      //
    /// <summary>
    /// Sets the coordinate systems, border, caching and paint mode of all four viewers and wires
    /// the handlers of three timers. Handlers are added with +=, so a second call would make each
    /// tick run its handler twice.
    /// </summary>
    private void ConfigureViewers() {
        // EPSG 3785 is a spherical (Web) Mercator projection and EPSG 4326 is WGS 84
        // latitude/longitude; only the first is assigned to viewers here.
        sourceCoordinateSystem = TatukGIS.NDK.TGIS_CSFactory.ByEPSG(3785);
        targetCoordinateSystem = TatukGIS.NDK.TGIS_CSFactory.ByEPSG(4326);

        // All four viewers get the same source system, so every layer that copies its viewer's CS
        // ends up in it; targetCoordinateSystem is only stored.
        MainViewer.CS = sourceCoordinateSystem;
        mapViewer.CS = sourceCoordinateSystem;
        fourthViewer.CS = sourceCoordinateSystem;
        thirdViewer.CS = sourceCoordinateSystem;

        MainViewer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        mapViewer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        fourthViewer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        thirdViewer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

        MainViewer.CachedPaint = true;
        mapViewer.CachedPaint = true;
        fourthViewer.CachedPaint = true;
        thirdViewer.CachedPaint = true;

        MainViewer.IncrementalPaint = false;
        mapViewer.IncrementalPaint = false;
        fourthViewer.IncrementalPaint = false;
        thirdViewer.IncrementalPaint = false;


        // PositionTimer and PulseTimer both tick every 1000 ms, driving OnLayerRefresh and
        // OnViewportChanged respectively.
        PositionTimer.Interval = 1000;
        PositionTimer.Tick += OnLayerRefresh;

        PulseTimer.Interval = 1000;
        PulseTimer.Tick += OnViewportChanged;

        // A 50 ms interval gives about 20 AdvanceSliders calls per second.
        AnimationTimer.Interval = 50;
        AnimationTimer.Tick += AdvanceSliders;
    }
    #endregion
    #endregion //    < G_INIT -- end >      //




    #region //    < L_SETUP -- start >    #



    #region //   AddPointLayerMain  --  marker layer on the main viewer      //
    /// <summary>
    /// Red circle markers of size -10 and a dashed red area outline of width -2 with a clear fill,
    /// on MainViewer. This is the only layer builder here that ignores the theme, and it uses the
    /// same layer name as PointLayerSecond.
    /// </summary>
    private void AddPointLayerMain() {
        CircleLayer = new TatukGIS.NDK.TGIS_LayerVector();
        CircleLayer.Name = StringLookup.zr(-1937033397);
        CircleLayer.CachedPaint = false;
        CircleLayer.Extent = MainViewer.Extent;
        CircleLayer.CS = MainViewer.CS;
        CircleLayer.Params.Marker.Style = TatukGIS.NDK.TGIS_MarkerStyle.Circle;
        CircleLayer.Params.Marker.Color = System.Drawing.Color.Red;
        CircleLayer.Params.Marker.Size = -10;
        CircleLayer.Params.Area.OutlineColor = System.Drawing.Color.Red;
        CircleLayer.Params.Area.OutlineStyle = TatukGIS.NDK.TGIS_PenStyle.Dash;
        CircleLayer.Params.Area.OutlineWidth = -2;
        CircleLayer.Params.Area.Pattern = TatukGIS.NDK.TGIS_BrushStyle.Clear;

        MainViewer.Add(CircleLayer);
    }
    #endregion

    #region //   AddPointLayerSecond  --  marker layer on the map viewer      //
    /// <summary>
    /// mapViewer counterpart of AddPointLayerMain under the same name; marker and area outline are
    /// yellow for the matched theme and navy otherwise.
    /// </summary>
    private void AddPointLayerSecond() {
        PointLayerSecond = new TatukGIS.NDK.TGIS_LayerVector();
        PointLayerSecond.Name = StringLookup.zr(-1937033397);
        PointLayerSecond.CachedPaint = false;
        PointLayerSecond.Extent = mapViewer.Extent;
        PointLayerSecond.CS = mapViewer.CS;
        PointLayerSecond.Params.Marker.Style = TatukGIS.NDK.TGIS_MarkerStyle.Circle;
        if (MapSettings.DefaultName == StringLookup.zr(-1937005938)) {
            PointLayerSecond.Params.Marker.Color = System.Drawing.Color.Yellow;
            PointLayerSecond.Params.Area.OutlineColor = System.Drawing.Color.Yellow;
        }
        else {
            PointLayerSecond.Params.Marker.Color = System.Drawing.Color.Navy;
            PointLayerSecond.Params.Area.OutlineColor = System.Drawing.Color.Navy;
        }
        PointLayerSecond.Params.Marker.Size = -10;
        PointLayerSecond.Params.Area.OutlineStyle = TatukGIS.NDK.TGIS_PenStyle.Dash;
        PointLayerSecond.Params.Area.OutlineWidth = -2;
        PointLayerSecond.Params.Area.Pattern = TatukGIS.NDK.TGIS_BrushStyle.Clear;

        mapViewer.Add(PointLayerSecond);
    }
    #endregion

    #region //   AddPolygonLayerMain  --  polygon layer on the main viewer      //
    /// <summary>
    /// Polygon layer on MainViewer with a solid outline of width -1 and a clear fill, themed
    /// Swatch17 or Swatch18 on the marker and area outline. AddPolygonLayerSecond and
    /// AddPolygonLayerThird repeat it for mapViewer and fourthViewer under the same name.
    /// </summary>
    private void AddPolygonLayerMain() {
        PolygonLayerMain = new TatukGIS.NDK.TGIS_LayerVector();
        PolygonLayerMain.Name = StringLookup.zr(-1937041514);
        PolygonLayerMain.CachedPaint = false;
        PolygonLayerMain.Extent = MainViewer.Extent;
        PolygonLayerMain.CS = MainViewer.CS;
        PolygonLayerMain.Params.Marker.Style = TatukGIS.NDK.TGIS_MarkerStyle.Circle;
        if (MapSettings.DefaultName == StringLookup.zr(-1937005938)) {
            PolygonLayerMain.Params.Marker.Color = ColorPalette.Swatch17;
            PolygonLayerMain.Params.Area.OutlineColor = ColorPalette.Swatch17;
        }
        else {
            PolygonLayerMain.Params.Marker.Color = ColorPalette.Swatch18;
            PolygonLayerMain.Params.Area.OutlineColor = ColorPalette.Swatch18;
        }
        PolygonLayerMain.Params.Marker.Size = -10;
        PolygonLayerMain.Params.Area.OutlineStyle = TatukGIS.NDK.TGIS_PenStyle.Solid;
        PolygonLayerMain.Params.Area.OutlineWidth = -1;
        PolygonLayerMain.Params.Area.Pattern = TatukGIS.NDK.TGIS_BrushStyle.Clear;

        MainViewer.Add(PolygonLayerMain);
    }
    #endregion

    #region //   AddPolygonLayerSecond  --  polygon layer on the map viewer      //
    /// <summary>
    /// mapViewer copy of AddPolygonLayerMain; the extent and CS are taken from mapViewer at call
    /// time.
    /// </summary>
    private void AddPolygonLayerSecond() {
        PolygonLayerSecond = new TatukGIS.NDK.TGIS_LayerVector();
        PolygonLayerSecond.Name = StringLookup.zr(-1937041514);
        PolygonLayerSecond.CachedPaint = false;
        PolygonLayerSecond.Extent = mapViewer.Extent;
        PolygonLayerSecond.CS = mapViewer.CS;
        PolygonLayerSecond.Params.Marker.Style = TatukGIS.NDK.TGIS_MarkerStyle.Circle;
        if (MapSettings.DefaultName == StringLookup.zr(-1937005938)) {
            PolygonLayerSecond.Params.Marker.Color = ColorPalette.Swatch17;
            PolygonLayerSecond.Params.Area.OutlineColor = ColorPalette.Swatch17;
        }
        else {
            PolygonLayerSecond.Params.Marker.Color = ColorPalette.Swatch18;
            PolygonLayerSecond.Params.Area.OutlineColor = ColorPalette.Swatch18;
        }
        PolygonLayerSecond.Params.Marker.Size = -10;
        PolygonLayerSecond.Params.Area.OutlineStyle = TatukGIS.NDK.TGIS_PenStyle.Solid;
        PolygonLayerSecond.Params.Area.OutlineWidth = -1;
        PolygonLayerSecond.Params.Area.Pattern = TatukGIS.NDK.TGIS_BrushStyle.Clear;

        mapViewer.Add(PolygonLayerSecond);
    }
    #endregion

    #region //   AddPolygonLayerThird  --  polygon layer on the fourth viewer      //
    /// <summary>
    /// fourthViewer copy of AddPolygonLayerMain, stored in PolygonLayerThird.
    /// </summary>
    private void AddPolygonLayerThird() {
        PolygonLayerThird = new TatukGIS.NDK.TGIS_LayerVector();
        PolygonLayerThird.Name = StringLookup.zr(-1937041514);
        PolygonLayerThird.CachedPaint = false;
        PolygonLayerThird.Extent = fourthViewer.Extent;
        PolygonLayerThird.CS = fourthViewer.CS;
        PolygonLayerThird.Params.Marker.Style = TatukGIS.NDK.TGIS_MarkerStyle.Circle;
        if (MapSettings.DefaultName == StringLookup.zr(-1937005938)) {
            PolygonLayerThird.Params.Marker.Color = ColorPalette.Swatch17;
            PolygonLayerThird.Params.Area.OutlineColor = ColorPalette.Swatch17;
        }
        else {
            PolygonLayerThird.Params.Marker.Color = ColorPalette.Swatch18;
            PolygonLayerThird.Params.Area.OutlineColor = ColorPalette.Swatch18;
        }
        PolygonLayerThird.Params.Marker.Size = -10;
        PolygonLayerThird.Params.Area.OutlineStyle = TatukGIS.NDK.TGIS_PenStyle.Solid;
        PolygonLayerThird.Params.Area.OutlineWidth = -1;
        PolygonLayerThird.Params.Area.Pattern = TatukGIS.NDK.TGIS_BrushStyle.Clear;

        fourthViewer.Add(PolygonLayerThird);
    }
    #endregion

    #region //   AddLineLayerMain  --  line layer on the main viewer      //
    /// <summary>
    /// Line layer on MainViewer themed Swatch19 or Swatch20. Only marker color and area outline
    /// color are set, not Params.Line, and the outline is solid with width -1.
    /// </summary>
    private void AddLineLayerMain() {
        LineLayerMain = new TatukGIS.NDK.TGIS_LayerVector();
        LineLayerMain.Name = StringLookup.zr(-1937041524);
        LineLayerMain.CachedPaint = false;
        LineLayerMain.Extent = MainViewer.Extent;
        LineLayerMain.CS = MainViewer.CS;
        LineLayerMain.Params.Marker.Style = TatukGIS.NDK.TGIS_MarkerStyle.Circle;
        if (MapSettings.DefaultName == StringLookup.zr(-1937005938)) {
            LineLayerMain.Params.Marker.Color = ColorPalette.Swatch19;
            LineLayerMain.Params.Area.OutlineColor = ColorPalette.Swatch19;
        }
        else {
            LineLayerMain.Params.Marker.Color = ColorPalette.Swatch20;
            LineLayerMain.Params.Area.OutlineColor = ColorPalette.Swatch20;
        }
        LineLayerMain.Params.Marker.Size = -10;
        LineLayerMain.Params.Area.OutlineStyle = TatukGIS.NDK.TGIS_PenStyle.Solid;
        LineLayerMain.Params.Area.OutlineWidth = -1;
        LineLayerMain.Params.Area.Pattern = TatukGIS.NDK.TGIS_BrushStyle.Clear;

        MainViewer.Add(LineLayerMain);
    }
    #endregion

    #region //   AddLineLayerSecond  --  line layer on the map viewer      //
    /// <summary>
    /// mapViewer copy of AddLineLayerMain under the same layer name.
    /// </summary>
    private void AddLineLayerSecond() {
        LineLayerSecond = new TatukGIS.NDK.TGIS_LayerVector();
        LineLayerSecond.Name = StringLookup.zr(-1937041524);
        LineLayerSecond.CachedPaint = false;
        LineLayerSecond.Extent = mapViewer.Extent;
        LineLayerSecond.CS = mapViewer.CS;
        LineLayerSecond.Params.Marker.Style = TatukGIS.NDK.TGIS_MarkerStyle.Circle;
        if (MapSettings.DefaultName == StringLookup.zr(-1937005938)) {
            LineLayerSecond.Params.Marker.Color = ColorPalette.Swatch19;
            LineLayerSecond.Params.Area.OutlineColor = ColorPalette.Swatch19;
        }
        else {
            LineLayerSecond.Params.Marker.Color = ColorPalette.Swatch20;
            LineLayerSecond.Params.Area.OutlineColor = ColorPalette.Swatch20;
        }
        LineLayerSecond.Params.Marker.Size = -10;
        LineLayerSecond.Params.Area.OutlineStyle = TatukGIS.NDK.TGIS_PenStyle.Solid;
        LineLayerSecond.Params.Area.OutlineWidth = -1;
        LineLayerSecond.Params.Area.Pattern = TatukGIS.NDK.TGIS_BrushStyle.Clear;

        mapViewer.Add(LineLayerSecond);
    }
    #endregion






    #region //   AddLineLayerThird  --  line layer on the fourth viewer      //
    /// <summary>
    /// fourthViewer copy of AddLineLayerMain under the same layer name.
    /// </summary>
    private void AddLineLayerThird() {
        LineLayerThird = new TatukGIS.NDK.TGIS_LayerVector();
        LineLayerThird.Name = StringLookup.zr(-1937041524);
        LineLayerThird.CachedPaint = false;
        LineLayerThird.Extent = fourthViewer.Extent;
        LineLayerThird.CS = fourthViewer.CS;
        LineLayerThird.Params.Marker.Style = TatukGIS.NDK.TGIS_MarkerStyle.Circle;
        if (MapSettings.DefaultName == StringLookup.zr(-1937005938)) {
            LineLayerThird.Params.Marker.Color = ColorPalette.Swatch19;
            LineLayerThird.Params.Area.OutlineColor = ColorPalette.Swatch19;
        }
        else {
            LineLayerThird.Params.Marker.Color = ColorPalette.Swatch20;
            LineLayerThird.Params.Area.OutlineColor = ColorPalette.Swatch20;
        }
        LineLayerThird.Params.Marker.Size = -10;
        LineLayerThird.Params.Area.OutlineStyle = TatukGIS.NDK.TGIS_PenStyle.Solid;
        LineLayerThird.Params.Area.OutlineWidth = -1;
        LineLayerThird.Params.Area.Pattern = TatukGIS.NDK.TGIS_BrushStyle.Clear;

        fourthViewer.Add(LineLayerThird);
    }
    #endregion

    #region //   AddLabelLayerMain  --  build label layer      //
    /// <summary>
    /// Repeats the site-layer styling of CreateMapSiteLayer, including its layer name, its field
    /// and the PaintShapeLabel handler, and adds the layer to MainViewer.
    /// </summary>
    private void AddLabelLayerMain() {
        LabelLayerMain = new TatukGIS.NDK.TGIS_LayerVector();
        LabelLayerMain.Name = StringLookup.zr(-1937041477);
        LabelLayerMain.AddField(StringLookup.zr(-1937003518), TatukGIS.NDK.TGIS_FieldType.String, 100, 0);
        LabelLayerMain.CachedPaint = false;
        LabelLayerMain.Extent = mapViewer.Extent;
        LabelLayerMain.CS = mapViewer.CS;
        LabelLayerMain.Params.Marker.Style = TatukGIS.NDK.TGIS_MarkerStyle.Circle;
        if (MapSettings.DefaultName == StringLookup.zr(-1937005938)) {
            LabelLayerMain.Params.Marker.Color = ColorPalette.Swatch17;
            LabelLayerMain.Params.Line.Color = ColorPalette.Swatch17;
            LabelLayerMain.Params.Area.OutlineColor = ColorPalette.Swatch17;
            LabelLayerMain.Params.Labels.FontColor = ColorPalette.Swatch17;
            LabelLayerMain.Params.Labels.Color = ColorPalette.Swatch17;
        }
        else {
            LabelLayerMain.Params.Marker.Color = ColorPalette.Swatch18;
            LabelLayerMain.Params.Line.Color = ColorPalette.Swatch18;
            LabelLayerMain.Params.Area.OutlineColor = ColorPalette.Swatch18;
            LabelLayerMain.Params.Labels.FontColor = ColorPalette.Swatch18;
            LabelLayerMain.Params.Labels.Color = ColorPalette.Swatch18;
        }
        LabelLayerMain.Params.Marker.Size = -1;
        LabelLayerMain.Params.Line.OutlineStyle = TatukGIS.NDK.TGIS_PenStyle.Solid;
        LabelLayerMain.Params.Line.Width = -1;
        LabelLayerMain.Params.Area.OutlineStyle = TatukGIS.NDK.TGIS_PenStyle.Solid;
        LabelLayerMain.Params.Area.OutlineWidth = -1;
        LabelLayerMain.Params.Area.Pattern = TatukGIS.NDK.TGIS_BrushStyle.Clear;
        //
        LabelLayerMain.Params.Labels.Duplicates = false;
        LabelLayerMain.Params.Labels.Position = TatukGIS.NDK.TGIS_LabelPositions.MiddleCenter;
        LabelLayerMain.Params.Labels.Font = new System.Drawing.Font(FontName, 8);
        LabelLayerMain.Params.Labels.Allocator = false;
        LabelLayerMain.Params.Labels.SmartSize = 0;
        LabelLayerMain.PaintShapeLabel += PaintShapeLabel;
        //
        MainViewer.Add(LabelLayerMain);
    }
    #endregion

    #region //   AddLabelLayerSecond  --  build label layer      //
    /// <summary>
    /// Route counterpart of AddLabelLayerMain, using the route layer name and the same field, and
    /// also added to MainViewer, so MainViewer ends up holding both the site-named and the
    /// route-named layer.
    /// </summary>
    private void AddLabelLayerSecond() {
        LabelLayerSecond = new TatukGIS.NDK.TGIS_LayerVector();
        LabelLayerSecond.Name = StringLookup.zr(-1937041493);
        LabelLayerSecond.AddField(StringLookup.zr(-1937003518), TatukGIS.NDK.TGIS_FieldType.String, 100, 0);
        LabelLayerSecond.CachedPaint = false;
        LabelLayerSecond.Extent = mapViewer.Extent;
        LabelLayerSecond.CS = mapViewer.CS;
        LabelLayerSecond.Params.Marker.Style = TatukGIS.NDK.TGIS_MarkerStyle.Circle;
        if (MapSettings.DefaultName == StringLookup.zr(-1937005938)) {
            LabelLayerSecond.Params.Marker.Color = ColorPalette.Swatch17;
            LabelLayerSecond.Params.Line.Color = ColorPalette.Swatch17;
            LabelLayerSecond.Params.Area.OutlineColor = ColorPalette.Swatch17;
            LabelLayerSecond.Params.Labels.FontColor = ColorPalette.Swatch17;
            LabelLayerSecond.Params.Labels.Color = ColorPalette.Swatch17;
        }
        else {
            LabelLayerSecond.Params.Marker.Color = ColorPalette.Swatch18;
            LabelLayerSecond.Params.Line.Color = ColorPalette.Swatch18;
            LabelLayerSecond.Params.Area.OutlineColor = ColorPalette.Swatch18;
            LabelLayerSecond.Params.Labels.FontColor = ColorPalette.Swatch18;
            LabelLayerSecond.Params.Labels.Color = ColorPalette.Swatch18;
        }
        LabelLayerSecond.Params.Marker.Size = -1;
        LabelLayerSecond.Params.Line.OutlineStyle = TatukGIS.NDK.TGIS_PenStyle.Solid;
        LabelLayerSecond.Params.Line.Width = -1;
        LabelLayerSecond.Params.Area.OutlineStyle = TatukGIS.NDK.TGIS_PenStyle.Solid;
        LabelLayerSecond.Params.Area.OutlineWidth = -1;
        LabelLayerSecond.Params.Area.Pattern = TatukGIS.NDK.TGIS_BrushStyle.Clear;
        //
        LabelLayerSecond.Params.Labels.Duplicates = false;
        LabelLayerSecond.Params.Labels.Position = TatukGIS.NDK.TGIS_LabelPositions.MiddleCenter;
        LabelLayerSecond.Params.Labels.Font = new System.Drawing.Font(FontName, 8);
        LabelLayerSecond.Params.Labels.Allocator = false;
        LabelLayerSecond.Params.Labels.SmartSize = 0;
        LabelLayerSecond.PaintShapeLabel += PaintShapeLabel;
        //
        MainViewer.Add(LabelLayerSecond);
    }
    #endregion

    #endregion    // #       L_SETUP -- end       //



}
