/*
 * Builds and attaches TatukGIS vector layers that carry captions and point overlays on the form's
 * map viewers. Each method matches a view key against three looked-up keys and configures layers
 * only for the first match. The first key configures layers on both MainViewer and mapViewer, the
 * second on fourthViewer, and the third on thirdViewer. AddPointLayers creates boxed caption
 * layers with two string fields, and AddLabelLayers creates triangle-marker overlay layers with
 * one field. Both methods take colours from MapSettings.DefaultName, take sizes, font and
 * visibility from form state, and send label painting to the shared PaintShapeLabel handler.
 */
using System;
using System.Windows.Forms;

public sealed partial class InstrumentForm : Form
{
    /// <summary>
    /// Creates the caption layers for one view key. Keys are compared with string equality, which
    /// is ordinal and case-sensitive. A key that matches none of the three looked-up values leaves
    /// every field and viewer unchanged. A null key matches nothing unless a lookup also returns
    /// null. Only one branch runs per call, because each of the earlier branches returns.
    /// </summary>
    private void AddPointLayers(string viewKey)
    {
        // This first key is the only one that builds two layers: one for MainViewer and one for
        // mapViewer. The two are set up the same way apart from their coordinate system and their
        // target viewer.
        if (viewKey == StringLookup.Get(-1937026732))
        {
            // The new layer object replaces whatever MainViewSecondaryLabels held before. The
            // viewer receives this new instance in the Add call at the end of the block.
            this.MainViewSecondaryLabels = new TatukGIS.NDK.TGIS_LayerVector();
            // All four caption layers in this method take their name from the same lookup. A
            // layer's name therefore does not tell which viewer it belongs to.
            this.MainViewSecondaryLabels.Name = StringLookup.Get(-1937020324);
            // Adds two String fields, each 100 wide with 0 decimals, under looked-up names. The
            // same two names are used on every caption layer, so code that fills these fields can
            // treat all four layers alike.
            this.MainViewSecondaryLabels.AddField(StringLookup.Get(-1937003518), TatukGIS.NDK.TGIS_FieldType.String, 100, 0);
            this.MainViewSecondaryLabels.AddField(StringLookup.Get(-1937023385), TatukGIS.NDK.TGIS_FieldType.String, 100, 0);

            // The palette depends only on whether MapSettings.DefaultName equals one looked-up
            // value. For example, a null DefaultName compares false without throwing, because
            // string == handles null, and the layer takes Swatch12.
            if (MapSettings.DefaultName == StringLookup.Get(-1937005938))
            {
                this.MainViewSecondaryLabels.Params.Marker.Color = ColorPalette.Swatch11;
                // In both branches the font colour comes from GridColor, not from the swatch. Only
                // the marker, label background, line and outline colours switch between Swatch11
                // and Swatch12.
                this.MainViewSecondaryLabels.Params.Labels.FontColor = this.GridColor;
                this.MainViewSecondaryLabels.Params.Labels.Color = ColorPalette.Swatch11;
                this.MainViewSecondaryLabels.Params.Line.Color = ColorPalette.Swatch11;
                this.MainViewSecondaryLabels.Params.Labels.OutlineColor = ColorPalette.Swatch11;
                this.MainViewSecondaryLabels.Params.Labels.OutlineBackcolor = ColorPalette.Swatch11;

            }
            else
            {
                this.MainViewSecondaryLabels.Params.Marker.Color = ColorPalette.Swatch12;
                this.MainViewSecondaryLabels.Params.Labels.FontColor = this.GridColor ;
                this.MainViewSecondaryLabels.Params.Labels.Color = ColorPalette.Swatch12;
                this.MainViewSecondaryLabels.Params.Line.Color = ColorPalette.Swatch12;
                this.MainViewSecondaryLabels.Params.Labels.OutlineColor = ColorPalette.Swatch12;
                this.MainViewSecondaryLabels.Params.Labels.OutlineBackcolor = ColorPalette.Swatch12;
            }
            // The line width is the sign-flipped GridRows value. For example, GridRows = 2 gives a
            // width of -2. The marker size on the lines below is derived in the same way.
            this.MainViewSecondaryLabels.Params.Line.Width = this.GridRows * -1;
            this.MainViewSecondaryLabels.Params.Marker.Style = TatukGIS.NDK.TGIS_MarkerStyle.Box;
            // The marker size is MarkerSize negated. For example, MarkerSize = 8 gives a Size of
            // -8. The overlay layers in AddLabelLayers use the same conversion, so all eight
            // layers size their markers consistently.
            this.MainViewSecondaryLabels.Params.Marker.Size = this.MarkerSize * -1;
            // Duplicates is turned on for caption layers. The overlay layers in AddLabelLayers set
            // it to false.
            this.MainViewSecondaryLabels.Params.Labels.Duplicates = true;
            this.MainViewSecondaryLabels.Params.Labels.Pattern = TatukGIS.NDK.TGIS_BrushStyle.Solid;
            this.MainViewSecondaryLabels.Params.Labels.OutlineStyle = TatukGIS.NDK.TGIS_PenStyle.Solid;
            // Position combines MiddleCenter and Flow as flag values with a bitwise OR.
            this.MainViewSecondaryLabels.Params.Labels.Position = TatukGIS.NDK.TGIS_LabelPositions.MiddleCenter | TatukGIS.NDK.TGIS_LabelPositions.Flow;
            // A new System.Drawing.Font is built from FontName and FontSize for each layer. Later
            // changes to those form values do not reach a layer that already exists unless its
            // font is assigned again.
            this.MainViewSecondaryLabels.Params.Labels.Font = new System.Drawing.Font(this.FontName, this.FontSize);
            // Allocator is set to false and SmartSize to 0. Every layer in this document uses
            // these same two settings.
            this.MainViewSecondaryLabels.Params.Labels.Allocator = false;
            this.MainViewSecondaryLabels.Params.Labels.SmartSize = 0;
            // LabelsVisible is read once, at the moment the layer is created. Its value at that
            // moment decides the initial label visibility.
            this.MainViewSecondaryLabels.Params.Labels.Visible = this.LabelsVisible;
            // CachedPaint is set to false on every layer built in this document.
            this.MainViewSecondaryLabels.CachedPaint = false;
            // The layer takes its CS from the viewer it is added to a few lines below. If a layer
            // is moved to a different viewer, change both lines together.
            this.MainViewSecondaryLabels.CS = this.MainViewer.CS;
            // Every layer created here and in AddLabelLayers subscribes the same PaintShapeLabel
            // method. That handler must therefore cope with shapes from any of these layers on any
            // viewer.
            this.MainViewSecondaryLabels.PaintShapeLabel += new TatukGIS.NDK.TGIS_PaintShapeEvent(this.PaintShapeLabel);
            // Extent is set to DefaultExtent before the layer is handed to the viewer.
            this.MainViewSecondaryLabels.Extent = DefaultExtent;
            // The layer is added only after all its parameters, its coordinate system and its
            // handler are in place.
            this.MainViewer.Add(this.MainViewSecondaryLabels);
            // This second layer for the first key repeats the configuration above field for field.
            // It differs only in taking its CS from mapViewer and being added to mapViewer.
            this.SecondaryCaptionLayer = new TatukGIS.NDK.TGIS_LayerVector();
            this.SecondaryCaptionLayer.Name = StringLookup.Get(-1937020324);
            this.SecondaryCaptionLayer.AddField(StringLookup.Get(-1937003518), TatukGIS.NDK.TGIS_FieldType.String, 100, 0);
            this.SecondaryCaptionLayer.AddField(StringLookup.Get(-1937023385), TatukGIS.NDK.TGIS_FieldType.String, 100, 0);
            if (MapSettings.DefaultName == StringLookup.Get(-1937005938))
            {
                this.SecondaryCaptionLayer.Params.Marker.Color = ColorPalette.Swatch11;
                this.SecondaryCaptionLayer.Params.Labels.FontColor = this.GridColor;
                this.SecondaryCaptionLayer.Params.Labels.Color = ColorPalette.Swatch11;
                this.SecondaryCaptionLayer.Params.Line.Color = ColorPalette.Swatch11;
                this.SecondaryCaptionLayer.Params.Labels.OutlineColor = ColorPalette.Swatch11;
                this.SecondaryCaptionLayer.Params.Labels.OutlineBackcolor = ColorPalette.Swatch11;

            }
            else
            {
                this.SecondaryCaptionLayer.Params.Marker.Color = ColorPalette.Swatch12;
                this.SecondaryCaptionLayer.Params.Labels.FontColor = this.GridColor;
                this.SecondaryCaptionLayer.Params.Labels.Color = ColorPalette.Swatch12;
                this.SecondaryCaptionLayer.Params.Line.Color = ColorPalette.Swatch12;
                this.SecondaryCaptionLayer.Params.Labels.OutlineColor = ColorPalette.Swatch12;
                this.SecondaryCaptionLayer.Params.Labels.OutlineBackcolor = ColorPalette.Swatch12;
            }
            this.SecondaryCaptionLayer.Params.Line.Width = this.GridRows * -1;
            this.SecondaryCaptionLayer.Params.Marker.Style = TatukGIS.NDK.TGIS_MarkerStyle.Box;
            this.SecondaryCaptionLayer.Params.Marker.Size = this.MarkerSize * -1;
            this.SecondaryCaptionLayer.Params.Labels.Duplicates = true;
            this.SecondaryCaptionLayer.Params.Labels.Pattern = TatukGIS.NDK.TGIS_BrushStyle.Solid;
            this.SecondaryCaptionLayer.Params.Labels.OutlineStyle = TatukGIS.NDK.TGIS_PenStyle.Solid;
            this.SecondaryCaptionLayer.Params.Labels.Position = TatukGIS.NDK.TGIS_LabelPositions.MiddleCenter | TatukGIS.NDK.TGIS_LabelPositions.Flow;
            this.SecondaryCaptionLayer.Params.Labels.Font = new System.Drawing.Font(this.FontName, this.FontSize);
            this.SecondaryCaptionLayer.Params.Labels.Allocator = false;
            this.SecondaryCaptionLayer.Params.Labels.SmartSize = 0;
            this.SecondaryCaptionLayer.Params.Labels.Visible = this.LabelsVisible;
            this.SecondaryCaptionLayer.CachedPaint = false;
            // Unlike MainViewSecondaryLabels, this layer uses mapViewer's coordinate system,
            // matching the viewer it joins below.
            this.SecondaryCaptionLayer.CS = this.mapViewer.CS;
            this.SecondaryCaptionLayer.PaintShapeLabel += new TatukGIS.NDK.TGIS_PaintShapeEvent(this.PaintShapeLabel);
            this.SecondaryCaptionLayer.Extent = DefaultExtent;
            this.mapViewer.Add(this.SecondaryCaptionLayer);
            // Returning here stops the later key comparisons from running.
            return;
        }
        // The second key builds a single layer, which goes into fourthViewer.
        if (viewKey == StringLookup.Get(-1937023394))
        {
            // TertiaryCaptionLayer is configured the same way as the layers for the first key. It
            // differs only in its viewer, fourthViewer.
            this.TertiaryCaptionLayer = new TatukGIS.NDK.TGIS_LayerVector();
            this.TertiaryCaptionLayer.Name = StringLookup.Get(-1937020324);
            this.TertiaryCaptionLayer.AddField(StringLookup.Get(-1937003518), TatukGIS.NDK.TGIS_FieldType.String, 100, 0);
            this.TertiaryCaptionLayer.AddField(StringLookup.Get(-1937023385), TatukGIS.NDK.TGIS_FieldType.String, 100, 0);
            if (MapSettings.DefaultName == StringLookup.Get(-1937005938))
            {
                this.TertiaryCaptionLayer.Params.Marker.Color = ColorPalette.Swatch11;
                this.TertiaryCaptionLayer.Params.Labels.FontColor = this.GridColor ;
                this.TertiaryCaptionLayer.Params.Labels.Color = ColorPalette.Swatch11;
                this.TertiaryCaptionLayer.Params.Line.Color = ColorPalette.Swatch11;
                this.TertiaryCaptionLayer.Params.Labels.OutlineColor = ColorPalette.Swatch11;
                this.TertiaryCaptionLayer.Params.Labels.OutlineBackcolor = ColorPalette.Swatch11;

            }
            else
            {
                this.TertiaryCaptionLayer.Params.Marker.Color = ColorPalette.Swatch12;
                this.TertiaryCaptionLayer.Params.Labels.FontColor = this.GridColor ;
                this.TertiaryCaptionLayer.Params.Labels.Color = ColorPalette.Swatch12;
                this.TertiaryCaptionLayer.Params.Line.Color = ColorPalette.Swatch12;
                this.TertiaryCaptionLayer.Params.Labels.OutlineColor = ColorPalette.Swatch12;
                this.TertiaryCaptionLayer.Params.Labels.OutlineBackcolor = ColorPalette.Swatch12;
            }
            this.TertiaryCaptionLayer.Params.Line.Width = this.GridRows * -1;
            this.TertiaryCaptionLayer.Params.Marker.Style = TatukGIS.NDK.TGIS_MarkerStyle.Box;
            this.TertiaryCaptionLayer.Params.Marker.Size = this.MarkerSize * -1;
            this.TertiaryCaptionLayer.Params.Labels.Duplicates = true;
            this.TertiaryCaptionLayer.Params.Labels.Pattern = TatukGIS.NDK.TGIS_BrushStyle.Solid;
            this.TertiaryCaptionLayer.Params.Labels.OutlineStyle = TatukGIS.NDK.TGIS_PenStyle.Solid;
            this.TertiaryCaptionLayer.Params.Labels.Position = TatukGIS.NDK.TGIS_LabelPositions.MiddleCenter | TatukGIS.NDK.TGIS_LabelPositions.Flow;
            this.TertiaryCaptionLayer.Params.Labels.Font = new System.Drawing.Font(this.FontName, this.FontSize);
            this.TertiaryCaptionLayer.Params.Labels.Allocator = false;
            this.TertiaryCaptionLayer.Params.Labels.SmartSize = 0;
            this.TertiaryCaptionLayer.Params.Labels.Visible = this.LabelsVisible;
            this.TertiaryCaptionLayer.CachedPaint = false;
            // The CS comes from fourthViewer, the same viewer the layer is added to.
            this.TertiaryCaptionLayer.CS = this.fourthViewer.CS;
            this.TertiaryCaptionLayer.PaintShapeLabel += new TatukGIS.NDK.TGIS_PaintShapeEvent(this.PaintShapeLabel);
            this.TertiaryCaptionLayer.Extent = DefaultExtent;
            this.fourthViewer.Add(this.TertiaryCaptionLayer);
            // Returning here stops the third key's comparison from running.
            return;
        }
        // The third key builds a single layer, FourthViewSecondaryLabels, which goes into
        // thirdViewer.
        if (viewKey == StringLookup.Get(-1937023435))
        {
            this.FourthViewSecondaryLabels = new TatukGIS.NDK.TGIS_LayerVector();
            this.FourthViewSecondaryLabels.Name = StringLookup.Get(-1937020324);
            this.FourthViewSecondaryLabels.AddField(StringLookup.Get(-1937003518), TatukGIS.NDK.TGIS_FieldType.String, 100, 0);
            this.FourthViewSecondaryLabels.AddField(StringLookup.Get(-1937023385), TatukGIS.NDK.TGIS_FieldType.String, 100, 0);
            if (MapSettings.DefaultName == StringLookup.Get(-1937005938))
            {
                this.FourthViewSecondaryLabels.Params.Marker.Color = ColorPalette.Swatch11;
                this.FourthViewSecondaryLabels.Params.Labels.FontColor = this.GridColor ;
                this.FourthViewSecondaryLabels.Params.Labels.Color = ColorPalette.Swatch11;
                this.FourthViewSecondaryLabels.Params.Line.Color = ColorPalette.Swatch11;
                this.FourthViewSecondaryLabels.Params.Labels.OutlineColor = ColorPalette.Swatch11;
                this.FourthViewSecondaryLabels.Params.Labels.OutlineBackcolor = ColorPalette.Swatch11;

            }
            else
            {
                this.FourthViewSecondaryLabels.Params.Marker.Color = ColorPalette.Swatch12;
                this.FourthViewSecondaryLabels.Params.Labels.FontColor = this.GridColor;
                this.FourthViewSecondaryLabels.Params.Labels.Color = ColorPalette.Swatch12;
                this.FourthViewSecondaryLabels.Params.Line.Color = ColorPalette.Swatch12;
                this.FourthViewSecondaryLabels.Params.Labels.OutlineColor = ColorPalette.Swatch12;
                this.FourthViewSecondaryLabels.Params.Labels.OutlineBackcolor = ColorPalette.Swatch12;
            }
            this.FourthViewSecondaryLabels.Params.Line.Width = this.GridRows * -1;
            this.FourthViewSecondaryLabels.Params.Marker.Style = TatukGIS.NDK.TGIS_MarkerStyle.Box;
            this.FourthViewSecondaryLabels.Params.Marker.Size = this.MarkerSize * -1;
            this.FourthViewSecondaryLabels.Params.Labels.Duplicates = true;
            this.FourthViewSecondaryLabels.Params.Labels.Pattern = TatukGIS.NDK.TGIS_BrushStyle.Solid;
            this.FourthViewSecondaryLabels.Params.Labels.OutlineStyle = TatukGIS.NDK.TGIS_PenStyle.Solid;
            this.FourthViewSecondaryLabels.Params.Labels.Position = TatukGIS.NDK.TGIS_LabelPositions.MiddleCenter | TatukGIS.NDK.TGIS_LabelPositions.Flow;
            this.FourthViewSecondaryLabels.Params.Labels.Font = new System.Drawing.Font(this.FontName, this.FontSize);
            this.FourthViewSecondaryLabels.Params.Labels.Allocator = false;
            this.FourthViewSecondaryLabels.Params.Labels.SmartSize = 0;
            this.FourthViewSecondaryLabels.Params.Labels.Visible = this.LabelsVisible;
            this.FourthViewSecondaryLabels.CachedPaint = false;
            // The CS comes from thirdViewer, which is also the viewer this layer is added to
            // below.
            this.FourthViewSecondaryLabels.CS = this.thirdViewer.CS;
            this.FourthViewSecondaryLabels.PaintShapeLabel += new TatukGIS.NDK.TGIS_PaintShapeEvent(this.PaintShapeLabel);
            this.FourthViewSecondaryLabels.Extent = DefaultExtent;
            // This is the last branch, so no return is needed after it.
            this.thirdViewer.Add(this.FourthViewSecondaryLabels);
        }
    }
    /// <summary>
    /// Creates the overlay layers for one view key. The key-to-viewer mapping is the same as in
    /// AddPointLayers: the first key gives MainViewer and mapViewer, the second gives fourthViewer,
    /// and the third gives thirdViewer. An unmatched key does nothing. These layers differ from the
    /// caption layers in several ways: one field instead of two, a different name lookup,
    /// swatch-coloured text, TriangleUp markers, Duplicates off, and side label positions.
    /// </summary>
    private void AddLabelLayers(string viewKey)
    {
        // As in AddPointLayers, the first key is the only one that creates two layers,
        // PrimaryOverlayLayer and SecondaryOverlayLayer.
        if (viewKey == StringLookup.Get(-1937026732))
        {
            this.PrimaryOverlayLayer = new TatukGIS.NDK.TGIS_LayerVector();
            // The overlay layers share a name lookup that differs from the one used for the
            // caption layers. That lets a layer's name separate overlays from captions within a
            // single viewer.
            this.PrimaryOverlayLayer.Name = StringLookup.Get(-1937023261);
            // Only one String field is added here, width 100 and 0 decimals. Its name comes from
            // the same lookup as the first caption field.
            this.PrimaryOverlayLayer.AddField(StringLookup.Get(-1937003518), TatukGIS.NDK.TGIS_FieldType.String, 100, 0);
            // The palette test matches the one in AddPointLayers. Here, though, FontColor also
            // follows the swatch rather than GridColor, so text and marker always share one
            // colour.
            if (MapSettings.DefaultName == StringLookup.Get(-1937005938))
            {
                this.PrimaryOverlayLayer.Params.Marker.Color = ColorPalette.Swatch11;
                this.PrimaryOverlayLayer.Params.Labels.Color = ColorPalette.Swatch11;
                this.PrimaryOverlayLayer.Params.Labels.FontColor = ColorPalette.Swatch11;
                this.PrimaryOverlayLayer.Params.Labels.OutlineColor = ColorPalette.Swatch11;
                this.PrimaryOverlayLayer.Params.Labels.OutlineBackcolor = ColorPalette.Swatch11;

            }
            else
            {
                this.PrimaryOverlayLayer.Params.Marker.Color = ColorPalette.Swatch12;
                this.PrimaryOverlayLayer.Params.Labels.Color = ColorPalette.Swatch12;
                this.PrimaryOverlayLayer.Params.Labels.FontColor = ColorPalette.Swatch12;
                this.PrimaryOverlayLayer.Params.Labels.OutlineColor = ColorPalette.Swatch12;
                this.PrimaryOverlayLayer.Params.Labels.OutlineBackcolor = ColorPalette.Swatch12;
            }
            // The marker style is TriangleUp. This method never sets Line, Pattern or
            // OutlineStyle, so those parameters keep the values the layer was created with.
            this.PrimaryOverlayLayer.Params.Marker.Style = TatukGIS.NDK.TGIS_MarkerStyle.TriangleUp;
            // The size is MarkerSize negated, the same conversion the caption layers use. For
            // example, MarkerSize = 8 gives -8.
            this.PrimaryOverlayLayer.Params.Marker.Size = this.MarkerSize * -1;
            // Duplicates is set to false here, while every caption layer sets it to true.
            this.PrimaryOverlayLayer.Params.Labels.Duplicates = false;
            // Position combines MiddleLeft and MiddleRight as flags, whereas the caption layers
            // use MiddleCenter with Flow.
            this.PrimaryOverlayLayer.Params.Labels.Position = TatukGIS.NDK.TGIS_LabelPositions.MiddleLeft | TatukGIS.NDK.TGIS_LabelPositions.MiddleRight;
            this.PrimaryOverlayLayer.Params.Labels.Font = new System.Drawing.Font(this.FontName, this.FontSize);
            this.PrimaryOverlayLayer.Params.Labels.Allocator = false;
            this.PrimaryOverlayLayer.Params.Labels.SmartSize = 0;
            this.PrimaryOverlayLayer.Params.Labels.Visible = this.LabelsVisible;
            this.PrimaryOverlayLayer.CachedPaint = false;
            // The CS matches MainViewer, the viewer that receives this layer below.
            this.PrimaryOverlayLayer.CS = this.MainViewer.CS;
            this.PrimaryOverlayLayer.PaintShapeLabel += new TatukGIS.NDK.TGIS_PaintShapeEvent(this.PaintShapeLabel);
            this.PrimaryOverlayLayer.Extent = DefaultExtent;
            this.MainViewer.Add(this.PrimaryOverlayLayer);
            // The second overlay for the first key repeats the block above. It differs in taking
            // its CS from mapViewer and being added to mapViewer.
            this.SecondaryOverlayLayer = new TatukGIS.NDK.TGIS_LayerVector();
            this.SecondaryOverlayLayer.Name = StringLookup.Get(-1937023261);
            this.SecondaryOverlayLayer.AddField(StringLookup.Get(-1937003518), TatukGIS.NDK.TGIS_FieldType.String, 100, 0);
            if (MapSettings.DefaultName == StringLookup.Get(-1937005938))
            {
                this.SecondaryOverlayLayer.Params.Marker.Color = ColorPalette.Swatch11;
                this.SecondaryOverlayLayer.Params.Labels.Color = ColorPalette.Swatch11;
                this.SecondaryOverlayLayer.Params.Labels.FontColor = ColorPalette.Swatch11;
                this.SecondaryOverlayLayer.Params.Labels.OutlineColor = ColorPalette.Swatch11;
                this.SecondaryOverlayLayer.Params.Labels.OutlineBackcolor = ColorPalette.Swatch11;

            }
            else
            {
                this.SecondaryOverlayLayer.Params.Marker.Color = ColorPalette.Swatch12;
                this.SecondaryOverlayLayer.Params.Labels.Color = ColorPalette.Swatch12;
                this.SecondaryOverlayLayer.Params.Labels.FontColor = ColorPalette.Swatch12;
                this.SecondaryOverlayLayer.Params.Labels.OutlineColor = ColorPalette.Swatch12;
                this.SecondaryOverlayLayer.Params.Labels.OutlineBackcolor = ColorPalette.Swatch12;
            }
            this.SecondaryOverlayLayer.Params.Marker.Style = TatukGIS.NDK.TGIS_MarkerStyle.TriangleUp;
            this.SecondaryOverlayLayer.Params.Marker.Size = this.MarkerSize * -1;
            this.SecondaryOverlayLayer.Params.Labels.Duplicates = false;
            this.SecondaryOverlayLayer.Params.Labels.Position = TatukGIS.NDK.TGIS_LabelPositions.MiddleLeft | TatukGIS.NDK.TGIS_LabelPositions.MiddleRight;
            this.SecondaryOverlayLayer.Params.Labels.Font = new System.Drawing.Font(this.FontName, this.FontSize);
            this.SecondaryOverlayLayer.Params.Labels.Allocator = false;
            this.SecondaryOverlayLayer.Params.Labels.SmartSize = 0;
            this.SecondaryOverlayLayer.Params.Labels.Visible = this.LabelsVisible;
            this.SecondaryOverlayLayer.CachedPaint = false;
            // This layer takes mapViewer's CS, matching the viewer it joins below.
            this.SecondaryOverlayLayer.CS = this.mapViewer.CS;
            this.SecondaryOverlayLayer.PaintShapeLabel += new TatukGIS.NDK.TGIS_PaintShapeEvent(this.PaintShapeLabel);
            this.SecondaryOverlayLayer.Extent = DefaultExtent;
            this.mapViewer.Add(this.SecondaryOverlayLayer);
            // Returning here stops the later key comparisons from running.
            return;
        }
        // The second key adds a single overlay layer, to fourthViewer.
        if (viewKey == StringLookup.Get(-1937023394))
        {
            // The configuration matches PrimaryOverlayLayer except for its viewer, fourthViewer.
            this.TertiaryOverlayLayer = new TatukGIS.NDK.TGIS_LayerVector();
            this.TertiaryOverlayLayer.Name = StringLookup.Get(-1937023261);
            this.TertiaryOverlayLayer.AddField(StringLookup.Get(-1937003518), TatukGIS.NDK.TGIS_FieldType.String, 100, 0);
            if (MapSettings.DefaultName == StringLookup.Get(-1937005938))
            {
                this.TertiaryOverlayLayer.Params.Marker.Color = ColorPalette.Swatch11;
                this.TertiaryOverlayLayer.Params.Labels.Color = ColorPalette.Swatch11;
                this.TertiaryOverlayLayer.Params.Labels.FontColor = ColorPalette.Swatch11;
                this.TertiaryOverlayLayer.Params.Labels.OutlineColor = ColorPalette.Swatch11;
                this.TertiaryOverlayLayer.Params.Labels.OutlineBackcolor = ColorPalette.Swatch11;

            }
            else
            {
                this.TertiaryOverlayLayer.Params.Marker.Color = ColorPalette.Swatch12;
                this.TertiaryOverlayLayer.Params.Labels.Color = ColorPalette.Swatch12;
                this.TertiaryOverlayLayer.Params.Labels.FontColor = ColorPalette.Swatch12;
                this.TertiaryOverlayLayer.Params.Labels.OutlineColor = ColorPalette.Swatch12;
                this.TertiaryOverlayLayer.Params.Labels.OutlineBackcolor = ColorPalette.Swatch12;
            }
            this.TertiaryOverlayLayer.Params.Marker.Style = TatukGIS.NDK.TGIS_MarkerStyle.TriangleUp;
            this.TertiaryOverlayLayer.Params.Marker.Size = this.MarkerSize * -1;
            this.TertiaryOverlayLayer.Params.Labels.Duplicates = false;
            this.TertiaryOverlayLayer.Params.Labels.Position = TatukGIS.NDK.TGIS_LabelPositions.MiddleLeft | TatukGIS.NDK.TGIS_LabelPositions.MiddleRight;
            this.TertiaryOverlayLayer.Params.Labels.Font = new System.Drawing.Font(this.FontName, this.FontSize);
            this.TertiaryOverlayLayer.Params.Labels.Allocator = false;
            this.TertiaryOverlayLayer.Params.Labels.SmartSize = 0;
            this.TertiaryOverlayLayer.Params.Labels.Visible = this.LabelsVisible;
            this.TertiaryOverlayLayer.CachedPaint = false;
            // The coordinate system is taken from fourthViewer, the same viewer the layer is added
            // to.
            this.TertiaryOverlayLayer.CS = this.fourthViewer.CS;
            this.TertiaryOverlayLayer.PaintShapeLabel += new TatukGIS.NDK.TGIS_PaintShapeEvent(this.PaintShapeLabel);
            this.TertiaryOverlayLayer.Extent = DefaultExtent;
            this.fourthViewer.Add(this.TertiaryOverlayLayer);
            return;
        }
        // The third key adds a single overlay layer, extraLayer49, to thirdViewer.
        if (viewKey == StringLookup.Get(-1937023435))
        {
            // extraLayer49 is set up exactly like the other overlay layers apart from its viewer.
            // Any field change made to one overlay block has to be repeated in all four blocks.
            this.extraLayer49 = new TatukGIS.NDK.TGIS_LayerVector();
            this.extraLayer49.Name = StringLookup.Get(-1937023261);
            this.extraLayer49.AddField(StringLookup.Get(-1937003518), TatukGIS.NDK.TGIS_FieldType.String, 100, 0);
            if (MapSettings.DefaultName == StringLookup.Get(-1937005938))
            {
                this.extraLayer49.Params.Marker.Color = ColorPalette.Swatch11;
                this.extraLayer49.Params.Labels.Color = ColorPalette.Swatch11;
                this.extraLayer49.Params.Labels.FontColor = ColorPalette.Swatch11;
                this.extraLayer49.Params.Labels.OutlineColor = ColorPalette.Swatch11;
                this.extraLayer49.Params.Labels.OutlineBackcolor = ColorPalette.Swatch11;

            }
            else
            {
                this.extraLayer49.Params.Marker.Color = ColorPalette.Swatch12;
                this.extraLayer49.Params.Labels.Color = ColorPalette.Swatch12;
                this.extraLayer49.Params.Labels.FontColor = ColorPalette.Swatch12;
                this.extraLayer49.Params.Labels.OutlineColor = ColorPalette.Swatch12;
                this.extraLayer49.Params.Labels.OutlineBackcolor = ColorPalette.Swatch12;
            }
            this.extraLayer49.Params.Marker.Style = TatukGIS.NDK.TGIS_MarkerStyle.TriangleUp;
            this.extraLayer49.Params.Marker.Size = this.MarkerSize * -1;
            this.extraLayer49.Params.Labels.Duplicates = false;
            this.extraLayer49.Params.Labels.Position = TatukGIS.NDK.TGIS_LabelPositions.MiddleLeft | TatukGIS.NDK.TGIS_LabelPositions.MiddleRight;
            this.extraLayer49.Params.Labels.Font = new System.Drawing.Font(this.FontName, this.FontSize);
            this.extraLayer49.Params.Labels.Allocator = false;
            this.extraLayer49.Params.Labels.SmartSize = 0;
            this.extraLayer49.Params.Labels.Visible = this.LabelsVisible;
            this.extraLayer49.CachedPaint = false;
            // The CS comes from thirdViewer, matching the Add call below.
            this.extraLayer49.CS = this.thirdViewer.CS;
            this.extraLayer49.PaintShapeLabel += new TatukGIS.NDK.TGIS_PaintShapeEvent(this.PaintShapeLabel);
            this.extraLayer49.Extent = DefaultExtent;
            // This is the last branch, so no return is needed after it.
            this.thirdViewer.Add(this.extraLayer49);
        }
    }

}
