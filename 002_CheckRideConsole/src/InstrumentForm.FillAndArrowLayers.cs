/*
 * Builds and configures TatukGIS vector layers for the form's map viewers, picking the target
 * viewer or viewers by comparing a key string against fixed lookup values. AddSymbolLayers2
 * creates fill layers that draw a prepared symbol and carry two string fields. AddStyledLayers
 * creates arrow layers that draw an up-triangle marker and carry one string field. In both
 * methods, one key fills both MainViewer and mapViewer, and two other keys fill fourthViewer or
 * thirdViewer on their own. Every layer gets its colour from a settings value, its coordinate
 * system from the viewer it joins, and the form's shared PaintShapeLabel handler.
 */
using System;

public sealed partial class InstrumentForm : System.Windows.Forms.Form {
    /// <summary>
    /// Compares viewerKey with three lookup strings in turn, and the first match builds its layers.
    /// A key that matches none returns without creating anything. A repeat call with the same key
    /// builds and adds another layer, and the field then refers to the newer one, while the earlier
    /// layer stays in its viewer. The layers are empty when added; shapes and their two string
    /// attributes must be supplied by other code through the fields set here.
    /// </summary>
    private void AddSymbolLayers2(string viewerKey) {
        // This key is the only one that sets up two layers. Both use the same name, fields and
        // style, but each is tied to a different viewer.
        if (viewerKey == StringLookup.Get(-1937026732)) {
            this.PrimaryFillLayer = new TatukGIS.NDK.TGIS_LayerVector();
            this.PrimaryFillLayer.Name = StringLookup.Get(-1937023282);
            // Each field is a string column 100 characters wide with 0 decimals. Both layers
            // declare the same two fields in the same order.
            this.PrimaryFillLayer.AddField(StringLookup.Get(-1937003518), TatukGIS.NDK.TGIS_FieldType.String, 100, 0);
            this.PrimaryFillLayer.AddField(StringLookup.Get(-1937023371), TatukGIS.NDK.TGIS_FieldType.String, 100, 0);
            // The symbol is prepared from MetadataFilePath separately for each layer rather than
            // shared. The path must be set before this runs.
            this.PrimaryFillLayer.Params.Marker.Symbol = TatukGIS.NDK.TGIS_Utils.SymbolList.Prepare(this.MetadataFilePath);
            // Marker, outline, label font and label background all take one colour. Swatch7 is
            // used when MapSettings.DefaultName equals the lookup string, and Swatch8 otherwise.
            if (MapSettings.DefaultName == StringLookup.Get(-1937005938)) {
                this.PrimaryFillLayer.Params.Marker.Color = ColorPalette.Swatch7;
                this.PrimaryFillLayer.Params.Marker.OutlineColor = ColorPalette.Swatch7;
                this.PrimaryFillLayer.Params.Labels.FontColor = ColorPalette.Swatch7;
                this.PrimaryFillLayer.Params.Labels.Color = ColorPalette.Swatch7;
            } else {
                this.PrimaryFillLayer.Params.Marker.Color = ColorPalette.Swatch8;
                this.PrimaryFillLayer.Params.Marker.OutlineColor = ColorPalette.Swatch8;
                this.PrimaryFillLayer.Params.Labels.FontColor = ColorPalette.Swatch8;
                this.PrimaryFillLayer.Params.Labels.Color = ColorPalette.Swatch8;
            }
            // The size is the negated LabelCount. For example, a LabelCount of 12 gives a marker
            // size of -12, and a LabelCount of 0 gives 0.
            this.PrimaryFillLayer.Params.Marker.Size = this.LabelCount * -1;
            this.PrimaryFillLayer.Params.Labels.Duplicates = false;
            this.PrimaryFillLayer.Params.Labels.Position = TatukGIS.NDK.TGIS_LabelPositions.UpCenter;
            // A new Font object is created for every layer from FontName and LabelSize. Both
            // values must be valid before the call, or the Font constructor throws.
            this.PrimaryFillLayer.Params.Labels.Font = new System.Drawing.Font(this.FontName, this.LabelSize);
            this.PrimaryFillLayer.Params.Labels.Allocator = false;
            this.PrimaryFillLayer.Params.Labels.SmartSize = 0;
            this.PrimaryFillLayer.CachedPaint = false;
            // The layer takes the coordinate system of the viewer it will join, so its coordinates
            // are read in that viewer's system.
            this.PrimaryFillLayer.CS = this.MainViewer.CS;
            // All fill and arrow layers subscribe the same PaintShapeLabel method. That handler
            // receives label-paint events from every layer built in this file.
            this.PrimaryFillLayer.PaintShapeLabel += new TatukGIS.NDK.TGIS_PaintShapeEvent(this.PaintShapeLabel);
            this.PrimaryFillLayer.Extent = DefaultExtent;
            // The layer is set up completely before it is added, so the viewer receives it with
            // its fields, style, extent and handler already in place.
            this.MainViewer.Add(this.PrimaryFillLayer);
            // The second layer repeats the first layer's setup. It differs only in the field it is
            // stored in, the viewer whose coordinate system it copies, and the viewer it joins.
            this.SecondaryFillLayer = new TatukGIS.NDK.TGIS_LayerVector();
            this.SecondaryFillLayer.Name = StringLookup.Get(-1937023282);
            this.SecondaryFillLayer.AddField(StringLookup.Get(-1937003518), TatukGIS.NDK.TGIS_FieldType.String, 100, 0);
            this.SecondaryFillLayer.AddField(StringLookup.Get(-1937023371), TatukGIS.NDK.TGIS_FieldType.String, 100, 0);
            this.SecondaryFillLayer.Params.Marker.Symbol = TatukGIS.NDK.TGIS_Utils.SymbolList.Prepare(this.MetadataFilePath);
            if (MapSettings.DefaultName == StringLookup.Get(-1937005938)) {
                this.SecondaryFillLayer.Params.Marker.Color = ColorPalette.Swatch7;
                this.SecondaryFillLayer.Params.Marker.OutlineColor = ColorPalette.Swatch7;
                this.SecondaryFillLayer.Params.Labels.FontColor = ColorPalette.Swatch7;
                this.SecondaryFillLayer.Params.Labels.Color = ColorPalette.Swatch7;
            } else {
                this.SecondaryFillLayer.Params.Marker.Color = ColorPalette.Swatch8;
                this.SecondaryFillLayer.Params.Marker.OutlineColor = ColorPalette.Swatch8;
                this.SecondaryFillLayer.Params.Labels.FontColor = ColorPalette.Swatch8;
                this.SecondaryFillLayer.Params.Labels.Color = ColorPalette.Swatch8;
            }
            this.SecondaryFillLayer.Params.Marker.Size = this.LabelCount * -1;
            this.SecondaryFillLayer.Params.Labels.Duplicates = false;
            this.SecondaryFillLayer.Params.Labels.Position = TatukGIS.NDK.TGIS_LabelPositions.UpCenter;
            this.SecondaryFillLayer.Params.Labels.Font = new System.Drawing.Font(this.FontName, this.LabelSize);
            this.SecondaryFillLayer.Params.Labels.Allocator = false;
            this.SecondaryFillLayer.Params.Labels.SmartSize = 0;
            this.SecondaryFillLayer.CachedPaint = false;
            // The coordinate system comes from mapViewer here, not MainViewer, matching the viewer
            // the layer is added to.
            this.SecondaryFillLayer.CS = this.mapViewer.CS;
            this.SecondaryFillLayer.PaintShapeLabel += new TatukGIS.NDK.TGIS_PaintShapeEvent(this.PaintShapeLabel);
            this.SecondaryFillLayer.Extent = DefaultExtent;
            this.mapViewer.Add(this.SecondaryFillLayer);
            // Returning here ends the method after the pair is built, so no other key comparison
            // is made for this call.
            return;
        }
        // The second key builds a single fill layer for fourthViewer only.
        if (viewerKey == StringLookup.Get(-1937023394)) {
            this.TertiaryFillLayer = new TatukGIS.NDK.TGIS_LayerVector();
            this.TertiaryFillLayer.Name = StringLookup.Get(-1937023282);
            this.TertiaryFillLayer.AddField(StringLookup.Get(-1937003518), TatukGIS.NDK.TGIS_FieldType.String, 100, 0);
            this.TertiaryFillLayer.AddField(StringLookup.Get(-1937023371), TatukGIS.NDK.TGIS_FieldType.String, 100, 0);
            this.TertiaryFillLayer.Params.Marker.Symbol = TatukGIS.NDK.TGIS_Utils.SymbolList.Prepare(this.MetadataFilePath);
            // For this layer the colour test reads UiSettings.DefaultTitle instead of
            // MapSettings.DefaultName. The test still uses the same lookup string and the same two
            // swatches.
            if (UiSettings.DefaultTitle == StringLookup.Get(-1937005938)) {
                this.TertiaryFillLayer.Params.Marker.Color = ColorPalette.Swatch7;
                this.TertiaryFillLayer.Params.Marker.OutlineColor = ColorPalette.Swatch7;
                this.TertiaryFillLayer.Params.Labels.FontColor = ColorPalette.Swatch7;
                this.TertiaryFillLayer.Params.Labels.Color = ColorPalette.Swatch7;
            } else {
                this.TertiaryFillLayer.Params.Marker.Color = ColorPalette.Swatch8;
                this.TertiaryFillLayer.Params.Marker.OutlineColor = ColorPalette.Swatch8;
                this.TertiaryFillLayer.Params.Labels.FontColor = ColorPalette.Swatch8;
                this.TertiaryFillLayer.Params.Labels.Color = ColorPalette.Swatch8;
            }
            this.TertiaryFillLayer.Params.Marker.Size = this.LabelCount * -1;
            this.TertiaryFillLayer.Params.Labels.Duplicates = false;
            this.TertiaryFillLayer.Params.Labels.Position = TatukGIS.NDK.TGIS_LabelPositions.UpCenter;
            this.TertiaryFillLayer.Params.Labels.Font = new System.Drawing.Font(this.FontName, this.LabelSize);
            this.TertiaryFillLayer.Params.Labels.Allocator = false;
            this.TertiaryFillLayer.Params.Labels.SmartSize = 0;
            this.TertiaryFillLayer.CachedPaint = false;
            // The coordinate system and the target viewer are both fourthViewer, so the two stay
            // consistent.
            this.TertiaryFillLayer.CS = this.fourthViewer.CS;
            this.TertiaryFillLayer.PaintShapeLabel += new TatukGIS.NDK.TGIS_PaintShapeEvent(this.PaintShapeLabel);
            this.TertiaryFillLayer.Extent = DefaultExtent;
            this.fourthViewer.Add(this.TertiaryFillLayer);
            return;
        }
        // The third key builds a single fill layer stored in extraLayer42 for thirdViewer. This
        // branch is the method's last, so a key that reaches it without matching leaves every
        // layer field unchanged.
        if (viewerKey == StringLookup.Get(-1937023435)) {
            this.extraLayer42 = new TatukGIS.NDK.TGIS_LayerVector();
            this.extraLayer42.Name = StringLookup.Get(-1937023282);
            this.extraLayer42.AddField(StringLookup.Get(-1937003518), TatukGIS.NDK.TGIS_FieldType.String, 100, 0);
            this.extraLayer42.AddField(StringLookup.Get(-1937023371), TatukGIS.NDK.TGIS_FieldType.String, 100, 0);
            this.extraLayer42.Params.Marker.Symbol = TatukGIS.NDK.TGIS_Utils.SymbolList.Prepare(this.MetadataFilePath);
            // This branch chooses between Swatch7 and Swatch8 by comparing
            // ConnectionOptions.LogFilePath with the lookup string.
            if (ConnectionOptions.LogFilePath == StringLookup.Get(-1937005938)) {
                this.extraLayer42.Params.Marker.Color = ColorPalette.Swatch7;
                this.extraLayer42.Params.Marker.OutlineColor = ColorPalette.Swatch7;
                this.extraLayer42.Params.Labels.FontColor = ColorPalette.Swatch7;
                this.extraLayer42.Params.Labels.Color = ColorPalette.Swatch7;
            } else {
                this.extraLayer42.Params.Marker.Color = ColorPalette.Swatch8;
                this.extraLayer42.Params.Marker.OutlineColor = ColorPalette.Swatch8;
                this.extraLayer42.Params.Labels.FontColor = ColorPalette.Swatch8;
                this.extraLayer42.Params.Labels.Color = ColorPalette.Swatch8;
            }
            this.extraLayer42.Params.Marker.Size = this.LabelCount * -1;
            this.extraLayer42.Params.Labels.Duplicates = false;
            this.extraLayer42.Params.Labels.Position = TatukGIS.NDK.TGIS_LabelPositions.UpCenter;
            this.extraLayer42.Params.Labels.Font = new System.Drawing.Font(this.FontName, this.LabelSize);
            this.extraLayer42.Params.Labels.Allocator = false;
            this.extraLayer42.Params.Labels.SmartSize = 0;
            this.extraLayer42.CachedPaint = false;
            // The layer copies thirdViewer's coordinate system before joining that viewer.
            this.extraLayer42.CS = this.thirdViewer.CS;
            this.extraLayer42.PaintShapeLabel += new TatukGIS.NDK.TGIS_PaintShapeEvent(this.PaintShapeLabel);
            this.extraLayer42.Extent = DefaultExtent;
            this.thirdViewer.Add(this.extraLayer42);
        }
    }

    /// <summary>
    /// Uses the same three-way key dispatch as AddSymbolLayers2, but builds arrow layers and stores
    /// them in separate fields. Calling both methods with the same key therefore gives a viewer one
    /// fill layer and one arrow layer. This method does not call the other, so neither layer
    /// depends on the other existing. As there, a key with no match adds nothing, and a repeat call
    /// adds a further layer.
    /// </summary>
    private void AddStyledLayers(string viewerKey) {
        if (viewerKey == StringLookup.Get(-1937026732)) {
            this.PrimaryArrowLayer = new TatukGIS.NDK.TGIS_LayerVector();
            this.PrimaryArrowLayer.Name = StringLookup.Get(-1937020217);
            this.PrimaryArrowLayer.AddField(StringLookup.Get(-1937003518), TatukGIS.NDK.TGIS_FieldType.String, 100, 0);
            // These layers draw a built-in up-triangle marker instead of a prepared symbol. They
            // declare only the first of the two fields the fill layers have.
            this.PrimaryArrowLayer.Params.Marker.Style = TatukGIS.NDK.TGIS_MarkerStyle.TriangleUp;
            // The colour comes from Swatch9 or Swatch10 and is applied to the marker, label font
            // and label background. Unlike the fill layers, no outline colour is set here.
            if (MapSettings.DefaultName == StringLookup.Get(-1937005938)) {
                this.PrimaryArrowLayer.Params.Marker.Color = ColorPalette.Swatch9;
                this.PrimaryArrowLayer.Params.Labels.FontColor = ColorPalette.Swatch9;
                this.PrimaryArrowLayer.Params.Labels.Color = ColorPalette.Swatch9;
            } else {
                this.PrimaryArrowLayer.Params.Marker.Color = ColorPalette.Swatch10;
                this.PrimaryArrowLayer.Params.Labels.FontColor = ColorPalette.Swatch10;
                this.PrimaryArrowLayer.Params.Labels.Color = ColorPalette.Swatch10;
            }
            // The size is the negated LabelMargin rather than LabelCount. For example, a
            // LabelMargin of 8 gives a marker size of -8.
            this.PrimaryArrowLayer.Params.Marker.Size = this.LabelMargin * -1;
            this.PrimaryArrowLayer.Params.Labels.Duplicates = false;
            this.PrimaryArrowLayer.Params.Labels.Position = TatukGIS.NDK.TGIS_LabelPositions.UpCenter;
            // The label font uses FontSize, while the fill layers use LabelSize, so the two kinds
            // of layer can show labels at different sizes.
            this.PrimaryArrowLayer.Params.Labels.Font = new System.Drawing.Font(this.FontName, this.FontSize);
            this.PrimaryArrowLayer.Params.Labels.Allocator = false;
            this.PrimaryArrowLayer.Params.Labels.SmartSize = 0;
            // ShowTicks is copied into the layer when it is created. A later change to ShowTicks
            // does not affect this layer unless other code sets Labels.Visible again.
            this.PrimaryArrowLayer.Params.Labels.Visible = this.ShowTicks;
            this.PrimaryArrowLayer.CachedPaint = false;
            this.PrimaryArrowLayer.CS = this.MainViewer.CS;
            this.PrimaryArrowLayer.PaintShapeLabel += new TatukGIS.NDK.TGIS_PaintShapeEvent(this.PaintShapeLabel);
            this.PrimaryArrowLayer.Extent = DefaultExtent;
            this.MainViewer.Add(this.PrimaryArrowLayer);
            // The second arrow layer mirrors the first. Only its stored field, its
            // coordinate-system source and its target viewer, mapViewer, are different.
            this.SecondaryArrowLayer = new TatukGIS.NDK.TGIS_LayerVector();
            this.SecondaryArrowLayer.Name = StringLookup.Get(-1937020217);
            this.SecondaryArrowLayer.AddField(StringLookup.Get(-1937003518), TatukGIS.NDK.TGIS_FieldType.String, 100, 0);
            this.SecondaryArrowLayer.Params.Marker.Style = TatukGIS.NDK.TGIS_MarkerStyle.TriangleUp;
            if (MapSettings.DefaultName == StringLookup.Get(-1937005938)) {
                this.SecondaryArrowLayer.Params.Marker.Color = ColorPalette.Swatch9;
                this.SecondaryArrowLayer.Params.Labels.FontColor = ColorPalette.Swatch9;
                this.SecondaryArrowLayer.Params.Labels.Color = ColorPalette.Swatch9;
            } else {
                this.SecondaryArrowLayer.Params.Marker.Color = ColorPalette.Swatch10;
                this.SecondaryArrowLayer.Params.Labels.FontColor = ColorPalette.Swatch10;
                this.SecondaryArrowLayer.Params.Labels.Color = ColorPalette.Swatch10;
            }
            this.SecondaryArrowLayer.Params.Marker.Size = this.LabelMargin * -1;
            this.SecondaryArrowLayer.Params.Labels.Duplicates = false;
            this.SecondaryArrowLayer.Params.Labels.Position = TatukGIS.NDK.TGIS_LabelPositions.UpCenter;
            this.SecondaryArrowLayer.Params.Labels.Font = new System.Drawing.Font(this.FontName, this.FontSize);
            this.SecondaryArrowLayer.Params.Labels.Allocator = false;
            this.SecondaryArrowLayer.Params.Labels.SmartSize = 0;
            this.SecondaryArrowLayer.Params.Labels.Visible = this.ShowTicks;
            this.SecondaryArrowLayer.CachedPaint = false;
            this.SecondaryArrowLayer.CS = this.mapViewer.CS;
            this.SecondaryArrowLayer.PaintShapeLabel += new TatukGIS.NDK.TGIS_PaintShapeEvent(this.PaintShapeLabel);
            this.SecondaryArrowLayer.Extent = DefaultExtent;
            this.mapViewer.Add(this.SecondaryArrowLayer);
            // The return stops the method once the MainViewer and mapViewer pair has been added.
            return;
        }
        // The second key builds one arrow layer for fourthViewer only.
        if (viewerKey == StringLookup.Get(-1937023394)) {
            this.TertiaryArrowLayer = new TatukGIS.NDK.TGIS_LayerVector();
            this.TertiaryArrowLayer.Name = StringLookup.Get(-1937020217);
            this.TertiaryArrowLayer.AddField(StringLookup.Get(-1937003518), TatukGIS.NDK.TGIS_FieldType.String, 100, 0);
            this.TertiaryArrowLayer.Params.Marker.Style = TatukGIS.NDK.TGIS_MarkerStyle.TriangleUp;
            // The colour test reads UiSettings.DefaultTitle, the same setting the matching fill
            // layer uses for this viewer.
            if (UiSettings.DefaultTitle == StringLookup.Get(-1937005938)) {
                this.TertiaryArrowLayer.Params.Marker.Color = ColorPalette.Swatch9;
                this.TertiaryArrowLayer.Params.Labels.FontColor = ColorPalette.Swatch9;
                this.TertiaryArrowLayer.Params.Labels.Color = ColorPalette.Swatch9;
            } else {
                this.TertiaryArrowLayer.Params.Marker.Color = ColorPalette.Swatch10;
                this.TertiaryArrowLayer.Params.Labels.FontColor = ColorPalette.Swatch10;
                this.TertiaryArrowLayer.Params.Labels.Color = ColorPalette.Swatch10;
            }
            this.TertiaryArrowLayer.Params.Marker.Size = this.LabelMargin * -1;
            this.TertiaryArrowLayer.Params.Labels.Duplicates = false;
            this.TertiaryArrowLayer.Params.Labels.Position = TatukGIS.NDK.TGIS_LabelPositions.UpCenter;
            this.TertiaryArrowLayer.Params.Labels.Font = new System.Drawing.Font(this.FontName, this.FontSize);
            this.TertiaryArrowLayer.Params.Labels.Allocator = false;
            this.TertiaryArrowLayer.Params.Labels.SmartSize = 0;
            this.TertiaryArrowLayer.Params.Labels.Visible = this.ShowTicks;
            this.TertiaryArrowLayer.CachedPaint = false;
            this.TertiaryArrowLayer.CS = this.fourthViewer.CS;
            this.TertiaryArrowLayer.PaintShapeLabel += new TatukGIS.NDK.TGIS_PaintShapeEvent(this.PaintShapeLabel);
            this.TertiaryArrowLayer.Extent = DefaultExtent;
            this.fourthViewer.Add(this.TertiaryArrowLayer);
            return;
        }
        // The third key stores its arrow layer in the field cmd and targets thirdViewer.
        if (viewerKey == StringLookup.Get(-1937023435)) {
            this.cmd = new TatukGIS.NDK.TGIS_LayerVector();
            this.cmd.Name = StringLookup.Get(-1937020217);
            this.cmd.AddField(StringLookup.Get(-1937003518), TatukGIS.NDK.TGIS_FieldType.String, 100, 0);
            this.cmd.Params.Marker.Style = TatukGIS.NDK.TGIS_MarkerStyle.TriangleUp;
            // ConnectionOptions.LogFilePath chooses the swatch, just as in the matching fill-layer
            // branch for thirdViewer.
            if (ConnectionOptions.LogFilePath == StringLookup.Get(-1937005938)) {
                this.cmd.Params.Marker.Color = ColorPalette.Swatch9;
                this.cmd.Params.Labels.FontColor = ColorPalette.Swatch9;
                this.cmd.Params.Labels.Color = ColorPalette.Swatch9;
            } else {
                this.cmd.Params.Marker.Color = ColorPalette.Swatch10;
                this.cmd.Params.Labels.FontColor = ColorPalette.Swatch10;
                this.cmd.Params.Labels.Color = ColorPalette.Swatch10;
            }
            // As in the other arrow branches, the size is the negated LabelMargin, and a
            // LabelMargin of zero gives a size of zero.
            this.cmd.Params.Marker.Size = this.LabelMargin * -1;
            this.cmd.Params.Labels.Duplicates = false;
            this.cmd.Params.Labels.Position = TatukGIS.NDK.TGIS_LabelPositions.UpCenter;
            this.cmd.Params.Labels.Font = new System.Drawing.Font(this.FontName, this.FontSize);
            this.cmd.Params.Labels.Allocator = false;
            this.cmd.Params.Labels.SmartSize = 0;
            this.cmd.Params.Labels.Visible = this.ShowTicks;
            this.cmd.CachedPaint = false;
            // The layer takes thirdViewer's coordinate system so its coordinates match the viewer
            // it joins below.
            this.cmd.CS = this.thirdViewer.CS;
            this.cmd.PaintShapeLabel += new TatukGIS.NDK.TGIS_PaintShapeEvent(this.PaintShapeLabel);
            this.cmd.Extent = DefaultExtent;
            // Adding the layer is the last step, so the viewer receives it fully configured with
            // the shared label handler attached.
            this.thirdViewer.Add(this.cmd);
        }
    }
}
