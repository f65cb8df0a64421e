/*
 * Loads map data into the form's four GIS viewers and rescales two altitude gauges. For a chosen
 * file, a loader adds an extent layer, picks a raster or generic layer builder by the file's
 * extension, adds shape overlays from a name list, then refreshes the view. MainViewer and
 * mapViewer are always filled together, each with its own layer objects, while thirdViewer and
 * fourthViewer each have their own builders. Shape overlays are styled either from the RowTable
 * arrays or from per-index ini entries, and both routes end in AddShapeLayer. The layer fields
 * written here are shared with the rest of the form and are overwritten whenever a builder runs.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using TatukGIS.NDK;
using TatukGIS.NDK.WinForms;

public sealed partial class InstrumentForm : Form
{
    /// <summary>
    /// Builds two TIFF layers from the same path, one for MainViewer and one for mapViewer, each
    /// taking its own viewer's CS and Extent so each layer matches the viewer it joins. The layers
    /// are configured before the try, so only adding them to the viewers is guarded. An exception
    /// there is caught and discarded, and if the first Add throws, mapViewer gets no layer.
    /// </summary>
    private void AddTiffPair(string layerName, string layerPath)
    {
        this.leftTiffLayer = new TatukGIS.NDK.TGIS_LayerTIFF();
        this.rasterLayer02 = new TatukGIS.NDK.TGIS_LayerTIFF();
        this.leftTiffLayer.Path = layerPath;
        this.leftTiffLayer.Name = layerName;
        this.leftTiffLayer.CachedPaint = true;
        this.leftTiffLayer.IncrementalPaint = false;
        this.leftTiffLayer.CS = this.MainViewer.CS;
        this.leftTiffLayer.Extent = this.MainViewer.Extent;
        this.rasterLayer02.Path = layerPath;
        this.rasterLayer02.Name = layerName;
        this.rasterLayer02.CachedPaint = true;
        this.rasterLayer02.IncrementalPaint = false;
        this.rasterLayer02.CS = this.mapViewer.CS;
        this.rasterLayer02.Extent = this.mapViewer.Extent;
        try
        {
            // The layer's own IncrementalPaint was set to false above; the viewer's flag is turned
            // on only after its layer has been added.
            this.MainViewer.Add(this.leftTiffLayer);
            this.MainViewer.IncrementalPaint = true;
            this.mapViewer.Add(this.rasterLayer02);
            this.mapViewer.IncrementalPaint = true;
        }
        catch
        { }
    }

    /// <summary>
    /// Same two-viewer pattern as AddTiffPair, but with pixel-store layers; leftPixelLayer and
    /// pixelStoreLayer02 are replaced on every call.
    /// </summary>
    private void AddPixelStorePair(string layerName, string layerPath)
    {
        this.leftPixelLayer = new TatukGIS.NDK.TGIS_LayerPixelStoreSqlite2();
        this.pixelStoreLayer02 = new TatukGIS.NDK.TGIS_LayerPixelStoreSqlite2();
        this.leftPixelLayer.Path = layerPath;
        this.leftPixelLayer.Name = layerName;
        this.leftPixelLayer.CachedPaint = true;
        this.leftPixelLayer.IncrementalPaint = false;
        this.leftPixelLayer.CS = this.MainViewer.CS;
        this.leftPixelLayer.Extent = this.MainViewer.Extent;
        this.pixelStoreLayer02.Path = layerPath;
        this.pixelStoreLayer02.Name = layerName;
        this.pixelStoreLayer02.CachedPaint = true;
        this.pixelStoreLayer02.IncrementalPaint = false;
        this.pixelStoreLayer02.CS = this.mapViewer.CS;
        this.pixelStoreLayer02.Extent = this.mapViewer.Extent;
        try
        {
            this.MainViewer.Add(this.leftPixelLayer);
            this.MainViewer.IncrementalPaint = true;
            this.mapViewer.Add(this.pixelStoreLayer02);
            this.mapViewer.IncrementalPaint = true;
        }
        catch
        { }
    }

    /// <summary>
    /// Single-viewer form of the TIFF builder for thirdViewer; rasterLayer04 is replaced on each
    /// call, and an exception from Add is swallowed, leaving the viewer without this layer.
    /// </summary>
    private void AddThirdTiffLayer(string layerName, string layerPath)
    {
        this.rasterLayer04 = new TatukGIS.NDK.TGIS_LayerTIFF();
        this.rasterLayer04.Path = layerPath;
        this.rasterLayer04.Name = layerName;
        this.rasterLayer04.CachedPaint = true;
        this.rasterLayer04.IncrementalPaint = false;
        this.rasterLayer04.CS = this.thirdViewer.CS;
        this.rasterLayer04.Extent = this.thirdViewer.Extent;
        try
        {
            this.thirdViewer.Add(this.rasterLayer04);
            this.thirdViewer.IncrementalPaint = true;
        }
        catch
        { }
    }

    /// <summary>
    /// TIFF builder for fourthViewer alone; it follows the same configure-then-guarded-Add order as
    /// the other raster builders.
    /// </summary>
    private void AddFourthTiffLayer(string layerName, string layerPath)
    {
        this.fourthTiffLayer = new TatukGIS.NDK.TGIS_LayerTIFF();
        this.fourthTiffLayer.Path = layerPath;
        this.fourthTiffLayer.Name = layerName;
        this.fourthTiffLayer.CachedPaint = true;
        this.fourthTiffLayer.IncrementalPaint = false;
        this.fourthTiffLayer.CS = this.fourthViewer.CS;
        this.fourthTiffLayer.Extent = this.fourthViewer.Extent;
        try
        {
            this.fourthViewer.Add(this.fourthTiffLayer);
            this.fourthViewer.IncrementalPaint = true;
        }
        catch
        { }
    }

    /// <summary>
    /// Pixel-store builder for fourthViewer; fourthPixelLayer takes the viewer's CS and Extent
    /// before it is added.
    /// </summary>
    private void AddFourthPixelLayer(string layerName, string layerPath)
    {
        this.fourthPixelLayer = new TatukGIS.NDK.TGIS_LayerPixelStoreSqlite2();
        this.fourthPixelLayer.Path = layerPath;
        this.fourthPixelLayer.Name = layerName;
        this.fourthPixelLayer.CachedPaint = true;
        this.fourthPixelLayer.IncrementalPaint = false;
        this.fourthPixelLayer.CS = this.fourthViewer.CS;
        this.fourthPixelLayer.Extent = this.fourthViewer.Extent;
        try
        {
            this.fourthViewer.Add(this.fourthPixelLayer);
            this.fourthViewer.IncrementalPaint = true;
        }
        catch
        { }
    }

    /// <summary>
    /// Pixel-store builder for thirdViewer, storing the new layer in pixelStoreLayer04.
    /// </summary>
    private void AddThirdPixelLayer(string layerName, string layerPath)
    {
        this.pixelStoreLayer04 = new TatukGIS.NDK.TGIS_LayerPixelStoreSqlite2();
        this.pixelStoreLayer04.Path = layerPath;
        this.pixelStoreLayer04.Name = layerName;
        this.pixelStoreLayer04.CachedPaint = true;
        this.pixelStoreLayer04.IncrementalPaint = false;
        this.pixelStoreLayer04.CS = this.thirdViewer.CS;
        this.pixelStoreLayer04.Extent = this.thirdViewer.Extent;
        try
        {
            this.thirdViewer.Add(this.pixelStoreLayer04);
            this.thirdViewer.IncrementalPaint = true;
        }
        catch
        { }
    }

    /// <summary>
    /// Creates one shape layer, gives its lines and area outlines the same style, and adds it to
    /// the given viewer. Unlike the raster builders it has no try, so an exception from Add reaches
    /// the caller and stops the list loop that called it.
    /// </summary>
    private void AddShapeLayer(ref TGIS_ViewerWnd viewer,
        string layerName,
        string layerPath,
        Color lineColor,
        Color areaColor,
        int lineWidth,
        string lineStyle,
        int transparency, bool noAreaFill,
        bool noOutline)
    {

        TGIS_LayerSHP shapeLayer = new TatukGIS.
            NDK.TGIS_LayerSHP();
        shapeLayer.
            Path = layerPath;
        shapeLayer.
            Name = layerName;

        // Width is stored negated for both line and outline: a configured width of 2 becomes -2,
        // and 0 stays 0.
        shapeLayer.
            Params.Line.Width = lineWidth * -1;
        shapeLayer.
            Params.Line.Color = lineColor;
        shapeLayer.
            Params.Area.Color = areaColor;
        shapeLayer.
            Params.Area.OutlineColor = lineColor;
        shapeLayer.
            Params.Area.OutlineWidth = lineWidth * -1;

        // The style is matched by String.Compare against four lookup strings, a case-sensitive,
        // culture-aware comparison, and the first match sets both outline and line style. A null
        // or unmatched lineStyle falls through to the final else and gets Solid, the same result
        // as the first branch.
        if
            (String.Compare(lineStyle,
             StringLookup.Get(-1937037372))
              == 0)
        {
            shapeLayer.Params.Area.OutlineStyle = TGIS_PenStyle.Solid;
            shapeLayer.Params.Line.Style = TGIS_PenStyle.Solid;
        }
        else if
            (String.Compare(lineStyle,
             StringLookup.Get(-1937046771))
              == 0)
        {
            shapeLayer.Params.Area.OutlineStyle = TGIS_PenStyle.Dash;
            shapeLayer.Params.Line.Style = TGIS_PenStyle.Dash;
        }
        else if
            (String.Compare(lineStyle,
             StringLookup.Get(-1937046728))
              == 0)
        {
            shapeLayer.Params.Area.OutlineStyle = TGIS_PenStyle.Dot;
            shapeLayer.Params.Line.Style = TGIS_PenStyle.Dot;
        }
        else if
            (String.Compare(lineStyle,
             StringLookup.Get(-1937046730))
              == 0)
        {
            shapeLayer.Params.Area.OutlineStyle = TGIS_PenStyle.DashDot;
            shapeLayer.Params.Line.Style = TGIS_PenStyle.DashDot;
        }
        else
        {
            shapeLayer.Params.Area.OutlineStyle = TGIS_PenStyle.Solid;
            shapeLayer.Params.Line.Style = TGIS_PenStyle.Solid;
        }

        // noOutline hides strokes by clearing the line and outline patterns while leaving width,
        // color and style set; noAreaFill below clears only the fill pattern.
        if (noOutline)
        {
            shapeLayer.Params.Line.Pattern = TGIS_BrushStyle.Clear;
            shapeLayer.Params.Area.OutlinePattern = TGIS_BrushStyle.Clear;
        }

        if (noAreaFill)
        {
            shapeLayer.Params.Area.Pattern = TGIS_BrushStyle.Clear;
        }

        // CS and Extent come from the target viewer, as in the raster builders, and transparency
        // is passed through unchanged.
        shapeLayer.CachedPaint = false;
        shapeLayer.CS = viewer.CS;
        shapeLayer.Extent = viewer.Extent;
        shapeLayer.Transparency = transparency;
        viewer.Add(shapeLayer);
        shapeLayer.UseRTree = true;
    }

    /// <summary>
    /// Opens the path twice through GisCreateLayer, once per viewer of the first pair. A null
    /// result skips only that viewer. Each layer runs ReadConfig before Name, CS and Extent are
    /// assigned, so those later assignments override the same properties if ReadConfig set them.
    /// The whole body is in one try, so an exception while building the first layer leaves the
    /// second uncreated and nothing is reported.
    /// </summary>
    private void AddGisLayerPair(string layerName, string layerPath)
    {
        try
        {
            this.baseLayer01 = TatukGIS.NDK.TGIS_Utils.
                GisCreateLayer(layerName, layerPath);
            this.baseLayer02 = TatukGIS.NDK.TGIS_Utils.
                GisCreateLayer(layerName, layerPath);
            if
                (!(this.baseLayer01 is null))
            {
                this.baseLayer01.ReadConfig();
                this.baseLayer01.Name = layerName;
                // CachedPaint is off for these layers, whereas the TIFF and pixel-store builders
                // turn it on.
                this.baseLayer01.CachedPaint =
                    false;
                this.baseLayer01.CS = this.MainViewer.
                    CS;
                this.baseLayer01.Extent = this.MainViewer.
                    Extent;
                this.baseLayer01.
                    IncrementalPaint = false;
                this.MainViewer.Add(this.baseLayer01);
                this.MainViewer.IncrementalPaint
                    = true;
            }

            if
                (!(this.baseLayer02 is null))
            {
                this.baseLayer02.ReadConfig();
                this.baseLayer02.Name = layerName;
                this.baseLayer02.CachedPaint =
                    false;
                this.baseLayer02.CS = this.mapViewer.
                    CS;
                this.baseLayer02.Extent = this.mapViewer.
                    Extent;
                this.baseLayer02.
                    IncrementalPaint = false;
                this.mapViewer.Add(this.baseLayer02);
                this.mapViewer.IncrementalPaint
                    = true;
            }
        }
        catch
        { }
    }

    /// <summary>
    /// thirdViewer variant of AddGisLayerPair, keeping the new layer in baseLayer04; a null result
    /// from GisCreateLayer adds nothing.
    /// </summary>
    private void AddThirdGisLayer(string layerName, string layerPath)
    {
        try
        {
            this.baseLayer04 = TatukGIS.NDK.TGIS_Utils.
                GisCreateLayer(layerName, layerPath);
            if
                (!(this.baseLayer04 is null))
            {
                this.baseLayer04.ReadConfig();
                this.baseLayer04.Name = layerName;
                this.baseLayer04.CachedPaint =
                    false;
                this.baseLayer04.CS = this.thirdViewer.
                    CS;
                this.baseLayer04.Extent = this.thirdViewer.
                    Extent;
                this.baseLayer04.
                    IncrementalPaint = false;
                this.thirdViewer.Add(this.baseLayer04);
                this.thirdViewer.IncrementalPaint
                    = true;
            }
        }
        catch
        { }
    }

    /// <summary>
    /// fourthViewer variant, which stores into baseLayer03 while the third viewer's builder uses
    /// baseLayer04.
    /// </summary>
    private void AddFourthGisLayer(string layerName, string layerPath)
    {
        try
        {
            this.baseLayer03 = TatukGIS.NDK.TGIS_Utils.
                GisCreateLayer(layerName, layerPath);
            if
                (!(this.baseLayer03 is null))
            {
                this.baseLayer03.ReadConfig();
                this.baseLayer03.Name = layerName;
                this.baseLayer03.CachedPaint =
                    false;
                this.baseLayer03.CS = this.fourthViewer.
                    CS;
                this.baseLayer03.Extent = this.fourthViewer.
                    Extent;
                this.baseLayer03.
                    IncrementalPaint = false;
                this.fourthViewer.Add(this.baseLayer03);
                this.fourthViewer.IncrementalPaint
                    = true;
            }
        }
        catch
        { }
    }

    /// <summary>
    /// Called as the last step of LoadFilesIntoPair, after all layers of both viewers are in place.
    /// </summary>
    private void RefreshFirstPair()
    {
        this.RefreshViewport(true);
    }

    /// <summary>
    /// Called last by LoadThirdViewerFile; the refresh is done by applying the highlight layers.
    /// </summary>
    private void RefreshThirdViewer()
    {
        this.ApplyHighlightLayers();
    }

    /// <summary>
    /// Called by LoadFourthViewerFile only when the refresh flag chosen for the current view mode
    /// is set.
    /// </summary>
    private void RefreshFourthViewer()
    {
        this.RefreshSecondaryViewport(true);
    }

    /// <summary>
    /// Rebuilds the layers of MainViewer and mapViewer from one file name under the config folder.
    /// The order is extent layers first, then at most one data layer chosen by extension, then
    /// shape overlays, then a refresh. If fileName equals the sentinel lookup string, the data
    /// layer is skipped but extent layers, shapes and refresh still run.
    /// </summary>
    private void LoadFilesIntoPair(string fileName, bool useStoredStyles)
    {
        this.AddExtentLayer(ref this.MainViewer);
        this.AddExtentLayer(ref this.mapViewer);

        if
            (fileName != StringLookup.Get(-1937005938))
        {
            String extension = string.Empty,
                   layerName = StringLookup.Get(-1937041602);
            // The incoming name is prefixed with ConfigPath followed by a lookup folder string, so
            // callers pass a bare file name.
            fileName = AppEnvironment.ConfigPath + StringLookup.Get(-1937041623) +
                  fileName;

            // Path.GetExtension keeps the leading dot, and the String.Compare checks below are
            // case-sensitive, so each lookup string must match the extension's exact form. An
            // extension in none of the three groups adds no data layer and raises no error.
            extension = Path.GetExtension(fileName.
                ToString());
            if
                (String.Compare(extension, StringLookup.Get(-1937041574)) == 0 || String.Compare(extension, StringLookup.Get(-1937041583)) == 0 || String.Compare(extension, StringLookup.Get(-1937041588)) == 0 || String.Compare(extension, StringLookup.Get(-1937041544)) == 0)
            {
                this.AddTiffPair(layerName,
                    fileName);
            }
            else if
                (String.Compare(extension, StringLookup.Get(-1937041548)) == 0 || String.Compare(extension, StringLookup.Get(-1937041567)) == 0)
            {
                this.AddGisLayerPair(layerName,
                    fileName);
            }
            else if
                (String.Compare(extension, StringLookup.Get(-1937041774)) == 0 || String.Compare(extension, StringLookup.Get(-1937041777)) == 0)
            {
                this.AddPixelStorePair(layerName, fileName);
            }
        }

        // useStoredStyles selects the ini-driven styles over LayerList; otherwise
        // MapSettings.Items is styled from the RowTable arrays. Both viewers receive the same
        // list, so their overlays match.
        if
            (useStoredStyles)
        {
            this.AddStyledShapesFromList(ref this.MainViewer, this.LayerList);
            this.AddStyledShapesFromList(ref this.mapViewer, this.LayerList);
        }
        else
        {
            this.AddShapesFromList(ref this.MainViewer, MapSettings.Items);
            this.AddShapesFromList(ref this.mapViewer, MapSettings.Items);
        }
        this.RefreshFirstPair();
    }

    /// <summary>
    /// For each name, looks for a shape file in the config folder and, if present, styles it from
    /// the RowTable arrays at the entry's position in the list. Each RowTable array must have an
    /// element at every position whose file exists, or the indexing throws.
    /// </summary>
    private void AddShapesFromList(ref TGIS_ViewerWnd viewer,
        ArrayList layerNames)
    {
        System.String shapePath = string.Empty,
                      layerName = string.Empty;
        int layerIndex = 0;
        System.String shapeFolder = string.
            Concat(AppEnvironment.ConfigPath,
            StringLookup.Get(-1937041623));

        foreach (Object entry in layerNames)
        {
            shapePath =
               shapeFolder + entry.ToString() +
               StringLookup.Get(-1937041736);
            layerName = entry.
                ToString();
            if
                (File.Exists(
                    shapePath))
            {
                // Colors are resolved with Color.FromName; a name it does not recognise yields a
                // color whose ARGB components are all zero rather than an exception.
                Color lineColor = Color.FromName(RowTable.Hints[layerIndex]);
                Color areaColor = Color.FromName(RowTable.Notes[layerIndex]);
                int lineWidth = RowTable.Codes[layerIndex];
                String lineStyle = RowTable.Titles[layerIndex];
                int transparency = RowTable.Limits[layerIndex];
                // If these entries are strings, Convert.ToBoolean accepts only True or False in
                // any letter case and throws on other text.
                Boolean noAreaFill = Convert.ToBoolean(RowTable.Active[layerIndex]);
                Boolean noOutline = Convert.ToBoolean(RowTable.Selected[layerIndex]);

                this.AddShapeLayer(
                    ref viewer,
                    layerName,
                    shapePath,
                    lineColor,
                    areaColor,
                    lineWidth,
                    lineStyle,
                    transparency,
                    noAreaFill,
                    noOutline);
            }
            // Incremented outside the File.Exists check, so row k of every array always belongs to
            // list entry k even when earlier files are missing.
            layerIndex++;
        }
    }

    /// <summary>
    /// Same sequence as LoadFilesIntoPair for thirdViewer alone, always using the ini-driven styles
    /// from LayerList. fileName is compared only against the sentinel; the path opened is built
    /// from ConnectionOptions.LastUsedName.
    /// </summary>
    private void LoadThirdViewerFile(string fileName)
    {
        this.AddExtentLayer(ref this.thirdViewer);

        if
            (fileName != StringLookup.Get(-1937005938))
        {
            String extension = string.Empty,
                   layerName = StringLookup.Get(-1937041602);
            fileName = AppEnvironment.ConfigPath + StringLookup.Get(-1937041623) +
                  ConnectionOptions.LastUsedName;

            extension = Path.GetExtension(fileName.
                ToString());
            if
                (String.Compare(extension, StringLookup.Get(-1937041574)) == 0 || String.Compare(extension, StringLookup.Get(-1937041583)) == 0 || String.Compare(extension, StringLookup.Get(-1937041588)) == 0 || String.Compare(extension, StringLookup.Get(-1937041544)) == 0)
            {
                this.AddThirdTiffLayer(layerName,
                    fileName);
            }
            else if
                (String.Compare(extension, StringLookup.Get(-1937041548)) == 0 || String.Compare(extension, StringLookup.Get(-1937041567)) == 0)
            {
                this.AddThirdGisLayer(layerName,
                    fileName);
            }
            else if
                (String.Compare(extension, StringLookup.Get(-1937041774)) == 0 || String.Compare(extension, StringLookup.Get(-1937041777)) == 0)
            {
                this.AddThirdPixelLayer(layerName, fileName);
            }
        }

        this.AddStyledShapesFromList(ref this.thirdViewer, this.LayerList);
        this.RefreshThirdViewer();
    }

    /// <summary>
    /// Chooses by viewMode which two UiSettings flags and which UiSettings path drive the fourth
    /// viewer: 2 and 3 pick their own set, and any other value keeps the first. For example
    /// viewMode 3 opens ConfigPath plus the folder string plus UiSettings.Tag, adds shapes only if
    /// AutoSave is set and refreshes only if EnableSound is set. The inset marker and its boundary
    /// layer are rebuilt after all other layers.
    /// </summary>
    private void LoadFourthViewerFile(string fileName, int viewMode)
    {
        bool showShapes = UiSettings.EnableAnimation;
        bool refreshView = UiSettings.ShowToolbar;
        System.String layerPath = string.Concat(AppEnvironment.
            ConfigPath, StringLookup.Get(-1937041623),
            UiSettings.Notes);
        if (viewMode == 2)
        {
            showShapes = UiSettings.UseDarkTheme;
            refreshView = UiSettings.ShowStatusBar;
            layerPath = string.Concat(AppEnvironment.
                ConfigPath, StringLookup.Get(-1937041623),
                UiSettings.Remarks);
        }
        else if (viewMode == 3)
        {
            showShapes = UiSettings.AutoSave;
            refreshView = UiSettings.EnableSound;
            layerPath = string.Concat(AppEnvironment.
                ConfigPath, StringLookup.Get(-1937041623),
                UiSettings.Tag);
        }

        // The extent layer goes in before the data layer, matching the order in the other loaders.
        this.AddExtentLayer(ref this.fourthViewer);

        if
            (fileName != StringLookup.Get(-1937005938))
        {
            System.String extension = String.Empty,
                   layerName = StringLookup.Get(-1937041602);
            // The extension comes from layerPath, so the layer type follows the UiSettings path,
            // not fileName.
            extension = Path.GetExtension(layerPath.
                    ToString());
            if
                (String.Compare(extension, StringLookup.Get(-1937041574)) == 0 || String.Compare(extension, StringLookup.Get(-1937041583)) == 0 || String.Compare(extension, StringLookup.Get(-1937041588)) == 0 || String.Compare(extension, StringLookup.Get(-1937041544)) == 0)
            {
                this.AddFourthTiffLayer(layerName, layerPath);
            }
            else if
                (String.Compare(extension, StringLookup.Get(-1937041548)) == 0 || String.Compare(extension, StringLookup.Get(-1937041567)) == 0)
            {
                this.AddFourthGisLayer(layerName, layerPath);
            }
            else if
                (String.Compare(extension, StringLookup.Get(-1937041774)) == 0 || String.Compare(extension, StringLookup.Get(-1937041777)) == 0)
            {
                this.AddFourthPixelLayer(layerName, layerPath);
            }
        }

        if
            (showShapes)
        {
            this.AddStyledShapesFromList(ref this.fourthViewer, this.LayerList);
        }
        if
            (refreshView)
        {
            this.RefreshFourthViewer();
        }

        // Runs whether or not a data layer or shapes were added: the old marker is cleared before
        // a new one is made, then the boundary layer is created.
        this.ClearInsetMarker();
        this.CreateInsetMarker();
        this.CreateInsetBoundaryLayer();
    }

    /// <summary>
    /// Same walk as AddShapesFromList, but each style value starts from a default and is read from
    /// an ini section named by a lookup prefix followed by the list position, for example prefix
    /// plus 2 for the third entry even when the second file is missing.
    /// </summary>
    private void AddStyledShapesFromList(ref TGIS_ViewerWnd viewer,
        ArrayList layerNames)
    {
        System.String shapePath = string.Empty,
                      layerName = string.Empty;
        int layerIndex = 0;
        System.String shapeFolder = string.
            Concat(AppEnvironment.ConfigPath,
            StringLookup.Get(-1937041623));

        foreach (Object entry in layerNames)
        {
            shapePath =
               shapeFolder + entry.ToString() +
               StringLookup.Get(-1937041736);
            layerName = entry.
                ToString();
            if
                (File.Exists(
                    shapePath))
            {
                // Defaults are a white line and area, width 1 (drawn as -1 after negation), the
                // lookup string AddShapeLayer maps to Solid, transparency 100, and both fill and
                // outline shown; each is passed by ref to the loader as its starting value.
                Color lineColor = Color.White;
                Color areaColor = Color.White;
                int lineWidth = 1;
                String lineStyle = StringLookup.Get(-1937037372);
                int transparency = 100;
                Boolean noAreaFill = false;
                Boolean noOutline = false;

                IniFile.LoadColor(StringLookup.Get(-1937047466) + layerIndex.ToString(),
                            StringLookup.Get(-1937047455), ref lineColor);
                IniFile.LoadColor(StringLookup.Get(-1937047466) + layerIndex.ToString(),
                            StringLookup.Get(-1937046656), ref areaColor);
                IniFile.LoadInt(StringLookup.Get(-1937047466) + layerIndex.ToString(),
                            StringLookup.Get(-1937047486), ref lineWidth);
                IniFile.LoadString(StringLookup.Get(-1937047466) + layerIndex.ToString(),
                            StringLookup.Get(-1937046639), ref lineStyle);
                IniFile.LoadInt(StringLookup.Get(-1937047466) + layerIndex.ToString(),
                            StringLookup.Get(-1937047438), ref transparency);
                IniFile.LoadBool(StringLookup.Get(-1937047466) + layerIndex.ToString(),
                            StringLookup.Get(-1937046608), ref noAreaFill);
                IniFile.LoadBool(StringLookup.Get(-1937047466) + layerIndex.ToString(),
                            StringLookup.Get(-1937046623), ref noOutline);

                this.AddShapeLayer(
                    ref viewer,
                    layerName,
                    shapePath,
                    lineColor,
                    areaColor,
                    lineWidth,
                    lineStyle,
                    transparency,
                    noAreaFill,
                    noOutline);
            }
            layerIndex++;
        }
    }

    /// <summary>
    /// Moves the left gauge's scale window to follow altitude: the window is always 5000 wide and
    /// shifts by 2000 per band of 2000. For 7000 the band above 6500 up to 8500 applies, giving
    /// 4000 to 9000. Anything up to 4500, negatives included, gets 0 to 5000, and anything above
    /// 18500 gets 16000 to 21000, so altitudes above 21000 lie past the top. A NaN altitude matches
    /// no branch and leaves the scale as it was.
    /// </summary>
    private void ScaleLeftAxis(double altitude)
    {
        var leftScale = ((PerpetuumSoft.Instrumentation.Model.Element)this.leftScaleWidget.
            Instrument).GetObject(StringLookup.
            Get(-1937041737)) as PerpetuumSoft
            .Instrumentation.Model.Scale;

        // Each band includes its upper edge: 6500 maps to 2000 to 7000, while 6500.1 maps to 4000
        // to 9000.
        if
            (altitude <= 4500)
        {
            leftScale.
                Minimum = 0.000d;
            leftScale.
                Maximum = 5000.000d;
        }
        else if (altitude > 4500 && altitude <= 6500)
        {
            leftScale.
                Minimum = 2000.000d;
            leftScale.
                Maximum = 7000.000d;
        }
        else if (altitude > 6500 && altitude <= 8500)
        {
            leftScale.
                Minimum = 4000.000d;
            leftScale.
                Maximum = 9000.000d;
        }
        else if (altitude > 8500 && altitude <= 10500)
        {
            leftScale.
                Minimum = 6000.000d;
            leftScale.
                Maximum = 11000.000d;
        }
        else if (altitude > 10500 && altitude <= 12500)
        {
            leftScale.
                Minimum = 8000.000d;
            leftScale.
                Maximum = 13000.000d;
        }
        else if (altitude > 12500 && altitude <= 14500)
        {
            leftScale.
                Minimum = 10000.000d;
            leftScale.
                Maximum = 15000.000d;
        }
        else if (altitude > 14500 && altitude <= 16500)
        {
            leftScale.
                Minimum = 12000.000d;
            leftScale.
                Maximum = 17000.000d;
        }
        else if (altitude > 16500 && altitude <= 18500)
        {
            leftScale.
                Minimum = 14000.000d;
            leftScale.
                Maximum = 19000.000d;
        }
        else if (altitude > 18500)
        {
            leftScale.
                Minimum = 16000.000d;
            leftScale.
                Maximum = 21000.000d;
        }
    }

    /// <summary>
    /// Applies the same altitude bands as ScaleLeftAxis to the scale of instrumentWidget3, found by
    /// the same element name; a change to the bands has to be made in both methods to keep the two
    /// gauges in step.
    /// </summary>
    private void ScaleRightAxis(double altitude)
    {
        var rightScale
            = ((PerpetuumSoft.Instrumentation.Model.Element)this.instrumentWidget3.
            Instrument).GetObject(StringLookup.
            Get(-1937041737))
            as PerpetuumSoft.Instrumentation.
            Model.Scale;
        if
            (altitude <= 4500)
        {
            rightScale.
                Minimum = 0.000d;
            rightScale.
                Maximum = 5000.000d;
        }
        else if (altitude > 4500 && altitude <= 6500)
        {
            rightScale.
                Minimum = 2000.000d;
            rightScale.
                Maximum = 7000.000d;
        }
        else if (altitude > 6500 && altitude <= 8500)
        {
            rightScale.
                Minimum = 4000.000d;
            rightScale.
                Maximum = 9000.000d;
        }
        else if (altitude > 8500 && altitude <= 10500)
        {
            rightScale.
                Minimum = 6000.000d;
            rightScale.
                Maximum = 11000.000d;
        }
        else if (altitude > 10500 && altitude <= 12500)
        {
            rightScale.
                Minimum = 8000.000d;
            rightScale.
                Maximum = 13000.000d;
        }
        else if (altitude > 12500 && altitude <= 14500)
        {
            rightScale.
                Minimum = 10000.000d;
            rightScale.
                Maximum = 15000.000d;
        }
        else if (altitude > 14500 && altitude <= 16500)
        {
            rightScale.
                Minimum = 12000.000d;
            rightScale.
                Maximum = 17000.000d;
        }
        else if (altitude > 16500 && altitude <= 18500)
        {
            rightScale.
                Minimum = 14000.000d;
            rightScale.
                Maximum = 19000.000d;
        }
        else if (altitude > 18500)
        {
            rightScale.
                Minimum = 16000.000d;
            rightScale.
                Maximum = 21000.000d;
        }
    }
}
