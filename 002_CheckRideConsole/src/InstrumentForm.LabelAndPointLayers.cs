/*
 * Builds TatukGIS vector layers for up to four map viewers on the form, then fills polygon layers
 * from SQLite rows. CreateLabelLayers and CreatePointLayers each take a target key. One key sets
 * up layers for both MainViewer and mapViewer, two other keys each set up a single layer for
 * fourthViewer or thirdViewer, and any other key does nothing. Styling comes from form state
 * (GridColor, GridRows, MarkerSize, FontName, FontSize, LabelsVisible), and
 * MapSettings.DefaultName picks Swatch13 or Swatch14. LoadShapes reads rows inside a square window
 * around a centre, groups consecutive rows by id into polygons and writes each polygon into the
 * layer chosen by table name and viewer, so that layer must already exist when it runs.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using TatukGIS;
using TatukGIS.NDK;
using TatukGIS.NDK.WinForms;
using Microsoft.Win32;

public sealed partial class InstrumentForm : Form
{
    /// <summary>
    /// Creates the box-marker label layers for the viewer or viewers picked by target. Each layer
    /// gets two 100-character string fields, is styled from form state, is hooked to
    /// PaintShapeLabel and is then added to its viewer. Every call assigns a new layer object to
    /// the field. A target that matches none of the three keys returns without touching anything.
    /// </summary>
    private void CreateLabelLayers(string target)
    {
        // This key builds two layers with identical settings, one per viewer:
        // MainViewPrimaryLabels goes to MainViewer and SecondaryDetailLayer goes to mapViewer.
        if (target == StringLookup.zr(-1937026732))
        {
            this.MainViewPrimaryLabels = new TatukGIS.NDK.TGIS_LayerVector();
            // All label layers share this name and all point layers share a different one; the two
            // layers in this branch are added to different viewers.
            this.MainViewPrimaryLabels.Name = StringLookup.zr(-1937020295);
            // LoadShapes writes its formatted caption into the field added first. The field added
            // second uses the same key as the reader column that LoadShapes formats that caption
            // from.
            this.MainViewPrimaryLabels.AddField(StringLookup.zr(-1937003518), TGIS_FieldType.String, 100, 0);
            this.MainViewPrimaryLabels.AddField(StringLookup.zr(-1937023385), TGIS_FieldType.String, 100, 0);
            // Colour scheme switch. When MapSettings.DefaultName equals this key, every
            // swatch-based colour is Swatch13; otherwise it is Swatch14. The label font colour is
            // GridColor in both cases, so only the marker, line, label fill and outline colours
            // change.
            if (MapSettings.DefaultName == StringLookup.zr(-1937005938))
            {
                this.MainViewPrimaryLabels.Params.Marker.Color = ColorPalette.Swatch13;
                this.MainViewPrimaryLabels.Params.Labels.FontColor = this.GridColor;
                this.MainViewPrimaryLabels.Params.Labels.Color = ColorPalette.Swatch13;
                this.MainViewPrimaryLabels.Params.Line.Color = ColorPalette.Swatch13;
                this.MainViewPrimaryLabels.Params.Labels.OutlineColor = ColorPalette.Swatch13;
                this.MainViewPrimaryLabels.Params.Labels.OutlineBackcolor = ColorPalette.Swatch13;
            }
            else
            {
                this.MainViewPrimaryLabels.Params.Marker.Color = ColorPalette.Swatch14;
                this.MainViewPrimaryLabels.Params.Labels.FontColor = this.GridColor;
                this.MainViewPrimaryLabels.Params.Labels.Color = ColorPalette.Swatch14;
                this.MainViewPrimaryLabels.Params.Line.Color = ColorPalette.Swatch14;
                this.MainViewPrimaryLabels.Params.Labels.OutlineColor = ColorPalette.Swatch14;
                this.MainViewPrimaryLabels.Params.Labels.OutlineBackcolor = ColorPalette.Swatch14;
            }
            // Line width and marker size are stored as the negated GridRows and MarkerSize values;
            // for example, MarkerSize 6 gives Marker.Size -6. Every layer in this file follows the
            // same sign convention, so keep it consistent if either value changes.
            this.MainViewPrimaryLabels.Params.Line.Width = this.GridRows * -1;
            this.MainViewPrimaryLabels.Params.Marker.Style = TGIS_MarkerStyle.Box;
            this.MainViewPrimaryLabels.Params.Marker.Size = this.MarkerSize * -1;
            // Duplicate labels are allowed on label layers, whereas the point layers set
            // Duplicates to false.
            this.MainViewPrimaryLabels.Params.Labels.Duplicates = true;
            this.MainViewPrimaryLabels.Params.Labels.Pattern = TGIS_BrushStyle.Solid;
            this.MainViewPrimaryLabels.Params.Labels.OutlineStyle = TGIS_PenStyle.Solid;
            // Centred placement combined with the Flow flag; the point layers use left or right
            // placement instead.
            this.MainViewPrimaryLabels.Params.Labels.Position = (TGIS_LabelPositions.MiddleCenter | TGIS_LabelPositions.Flow);
            // Each layer gets its own Font built from FontName and FontSize at creation time, so
            // changing those fields later does not restyle layers that already exist.
            this.MainViewPrimaryLabels.Params.Labels.Font = new Font(this.FontName, this.FontSize);
            this.MainViewPrimaryLabels.Params.Labels.Allocator = false;
            this.MainViewPrimaryLabels.Params.Labels.SmartSize = 0;
            // LabelsVisible is read only here, so later changes to it need to be pushed to
            // existing layers separately.
            this.MainViewPrimaryLabels.Params.Labels.Visible = this.LabelsVisible;
            this.MainViewPrimaryLabels.CachedPaint = false;
            // The layer takes the CS of the same viewer it is added to below.
            this.MainViewPrimaryLabels.CS = this.MainViewer.CS;
            // Every layer built in this file shares the form's PaintShapeLabel handler, so
            // changing that handler affects labels in all four viewers.
            this.MainViewPrimaryLabels.PaintShapeLabel += this.PaintShapeLabel;
            // Every layer starts from the shared static DefaultExtent rather than from the extent
            // of its viewer.
            this.MainViewPrimaryLabels.Extent = InstrumentForm.DefaultExtent;
            // The layer is added only after its fields, style, CS and handler are all set.
            this.MainViewer.Add(this.MainViewPrimaryLabels);
            // Repeats the same setup for mapViewer. The two blocks are separate copies, so an edit
            // to one has to be made to the other to keep the viewers looking the same.
            this.SecondaryDetailLayer = new TatukGIS.NDK.TGIS_LayerVector();
            this.SecondaryDetailLayer.Name = StringLookup.zr(-1937020295);
            this.SecondaryDetailLayer.AddField(StringLookup.zr(-1937003518), TGIS_FieldType.String, 100, 0);
            this.SecondaryDetailLayer.AddField(StringLookup.zr(-1937023385), TGIS_FieldType.String, 100, 0);
            // Same Swatch13/Swatch14 switch as the first layer, evaluated again here.
            if (MapSettings.DefaultName == StringLookup.zr(-1937005938))
            {
                this.SecondaryDetailLayer.Params.Marker.Color = ColorPalette.Swatch13;
                this.SecondaryDetailLayer.Params.Labels.FontColor = this.GridColor;
                this.SecondaryDetailLayer.Params.Labels.Color = ColorPalette.Swatch13;
                this.SecondaryDetailLayer.Params.Line.Color = ColorPalette.Swatch13;
                this.SecondaryDetailLayer.Params.Labels.OutlineColor = ColorPalette.Swatch13;
                this.SecondaryDetailLayer.Params.Labels.OutlineBackcolor = ColorPalette.Swatch13;
            }
            else
            {
                this.SecondaryDetailLayer.Params.Marker.Color = ColorPalette.Swatch14;
                this.SecondaryDetailLayer.Params.Labels.FontColor = this.GridColor;
                this.SecondaryDetailLayer.Params.Labels.Color = ColorPalette.Swatch14;
                this.SecondaryDetailLayer.Params.Line.Color = ColorPalette.Swatch14;
                this.SecondaryDetailLayer.Params.Labels.OutlineColor = ColorPalette.Swatch14;
                this.SecondaryDetailLayer.Params.Labels.OutlineBackcolor = ColorPalette.Swatch14;
            }
            this.SecondaryDetailLayer.Params.Line.Width = this.GridRows * -1;
            this.SecondaryDetailLayer.Params.Marker.Style = TGIS_MarkerStyle.Box;
            this.SecondaryDetailLayer.Params.Marker.Size = this.MarkerSize * -1;
            this.SecondaryDetailLayer.Params.Labels.Duplicates = true;
            this.SecondaryDetailLayer.Params.Labels.Pattern = TGIS_BrushStyle.Solid;
            this.SecondaryDetailLayer.Params.Labels.OutlineStyle = TGIS_PenStyle.Solid;
            this.SecondaryDetailLayer.Params.Labels.Position = (TGIS_LabelPositions.MiddleCenter | TGIS_LabelPositions.Flow);
            this.SecondaryDetailLayer.Params.Labels.Font = new Font(this.FontName, this.FontSize);
            this.SecondaryDetailLayer.Params.Labels.Allocator = false;
            this.SecondaryDetailLayer.Params.Labels.SmartSize = 0;
            this.SecondaryDetailLayer.Params.Labels.Visible = this.LabelsVisible;
            this.SecondaryDetailLayer.CachedPaint = false;
            // Takes mapViewer's CS, which matches the viewer this layer is added to.
            this.SecondaryDetailLayer.CS = this.mapViewer.CS;
            this.SecondaryDetailLayer.PaintShapeLabel += this.PaintShapeLabel;
            this.SecondaryDetailLayer.Extent = InstrumentForm.DefaultExtent;
            this.mapViewer.Add(this.SecondaryDetailLayer);
            return;
        }
        // This key builds a single label layer, TertiaryDetailLayer, for fourthViewer.
        if (target == StringLookup.zr(-1937023394))
        {
            this.TertiaryDetailLayer = new TatukGIS.NDK.TGIS_LayerVector();
            this.TertiaryDetailLayer.Name = StringLookup.zr(-1937020295);
            this.TertiaryDetailLayer.AddField(StringLookup.zr(-1937003518), TGIS_FieldType.String, 100, 0);
            this.TertiaryDetailLayer.AddField(StringLookup.zr(-1937023385), TGIS_FieldType.String, 100, 0);
            // Same colour-scheme switch as above.
            if (MapSettings.DefaultName == StringLookup.zr(-1937005938))
            {
                this.TertiaryDetailLayer.Params.Marker.Color = ColorPalette.Swatch13;
                this.TertiaryDetailLayer.Params.Labels.FontColor = this.GridColor;
                this.TertiaryDetailLayer.Params.Labels.Color = ColorPalette.Swatch13;
                this.TertiaryDetailLayer.Params.Line.Color = ColorPalette.Swatch13;
                this.TertiaryDetailLayer.Params.Labels.OutlineColor = ColorPalette.Swatch13;
                this.TertiaryDetailLayer.Params.Labels.OutlineBackcolor = ColorPalette.Swatch13;
            }
            else
            {
                this.TertiaryDetailLayer.Params.Marker.Color = ColorPalette.Swatch14;
                this.TertiaryDetailLayer.Params.Labels.FontColor = this.GridColor;
                this.TertiaryDetailLayer.Params.Labels.Color = ColorPalette.Swatch14;
                this.TertiaryDetailLayer.Params.Line.Color = ColorPalette.Swatch14;
                this.TertiaryDetailLayer.Params.Labels.OutlineColor = ColorPalette.Swatch14;
                this.TertiaryDetailLayer.Params.Labels.OutlineBackcolor = ColorPalette.Swatch14;
            }
            this.TertiaryDetailLayer.Params.Line.Width = this.GridRows * -1;
            this.TertiaryDetailLayer.Params.Marker.Style = TGIS_MarkerStyle.Box;
            this.TertiaryDetailLayer.Params.Marker.Size = this.MarkerSize * -1;
            this.TertiaryDetailLayer.Params.Labels.Duplicates = true;
            this.TertiaryDetailLayer.Params.Labels.Pattern = TGIS_BrushStyle.Solid;
            this.TertiaryDetailLayer.Params.Labels.OutlineStyle = TGIS_PenStyle.Solid;
            this.TertiaryDetailLayer.Params.Labels.Position = (TGIS_LabelPositions.MiddleCenter | TGIS_LabelPositions.Flow);
            this.TertiaryDetailLayer.Params.Labels.Font = new Font(this.FontName, this.FontSize);
            this.TertiaryDetailLayer.Params.Labels.Allocator = false;
            this.TertiaryDetailLayer.Params.Labels.SmartSize = 0;
            this.TertiaryDetailLayer.Params.Labels.Visible = this.LabelsVisible;
            this.TertiaryDetailLayer.CachedPaint = false;
            // Takes fourthViewer's CS, which matches the viewer this layer is added to.
            this.TertiaryDetailLayer.CS = this.fourthViewer.CS;
            this.TertiaryDetailLayer.PaintShapeLabel += this.PaintShapeLabel;
            this.TertiaryDetailLayer.Extent = InstrumentForm.DefaultExtent;
            this.fourthViewer.Add(this.TertiaryDetailLayer);
            return;
        }
        // This key builds FourthViewPrimaryLabels and attaches it to thirdViewer; LoadShapes pairs
        // this same layer with thirdViewer.
        if (target == StringLookup.zr(-1937023435))
        {
            this.FourthViewPrimaryLabels = new TatukGIS.NDK.TGIS_LayerVector();
            this.FourthViewPrimaryLabels.Name = StringLookup.zr(-1937020295);
            this.FourthViewPrimaryLabels.AddField(StringLookup.zr(-1937003518), TGIS_FieldType.String, 100, 0);
            this.FourthViewPrimaryLabels.AddField(StringLookup.zr(-1937023385), TGIS_FieldType.String, 100, 0);
            if (MapSettings.DefaultName == StringLookup.zr(-1937005938))
            {
                this.FourthViewPrimaryLabels.Params.Marker.Color = ColorPalette.Swatch13;
                this.FourthViewPrimaryLabels.Params.Labels.FontColor = this.GridColor;
                this.FourthViewPrimaryLabels.Params.Labels.Color = ColorPalette.Swatch13;
                this.FourthViewPrimaryLabels.Params.Line.Color = ColorPalette.Swatch13;
                this.FourthViewPrimaryLabels.Params.Labels.OutlineColor = ColorPalette.Swatch13;
                this.FourthViewPrimaryLabels.Params.Labels.OutlineBackcolor = ColorPalette.Swatch13;
            }
            else
            {
                this.FourthViewPrimaryLabels.Params.Marker.Color = ColorPalette.Swatch14;
                this.FourthViewPrimaryLabels.Params.Labels.FontColor = this.GridColor;
                this.FourthViewPrimaryLabels.Params.Labels.Color = ColorPalette.Swatch14;
                this.FourthViewPrimaryLabels.Params.Line.Color = ColorPalette.Swatch14;
                this.FourthViewPrimaryLabels.Params.Labels.OutlineColor = ColorPalette.Swatch14;
                this.FourthViewPrimaryLabels.Params.Labels.OutlineBackcolor = ColorPalette.Swatch14;
            }
            this.FourthViewPrimaryLabels.Params.Line.Width = this.GridRows * -1;
            this.FourthViewPrimaryLabels.Params.Marker.Style = TGIS_MarkerStyle.Box;
            this.FourthViewPrimaryLabels.Params.Marker.Size = this.MarkerSize * -1;
            this.FourthViewPrimaryLabels.Params.Labels.Duplicates = true;
            this.FourthViewPrimaryLabels.Params.Labels.Pattern = TGIS_BrushStyle.Solid;
            this.FourthViewPrimaryLabels.Params.Labels.OutlineStyle = TGIS_PenStyle.Solid;
            this.FourthViewPrimaryLabels.Params.Labels.Position = (TGIS_LabelPositions.MiddleCenter | TGIS_LabelPositions.Flow);
            this.FourthViewPrimaryLabels.Params.Labels.Font = new Font(this.FontName, this.FontSize);
            this.FourthViewPrimaryLabels.Params.Labels.Allocator = false;
            this.FourthViewPrimaryLabels.Params.Labels.SmartSize = 0;
            this.FourthViewPrimaryLabels.Params.Labels.Visible = this.LabelsVisible;
            this.FourthViewPrimaryLabels.CachedPaint = false;
            // Takes thirdViewer's CS, which matches the viewer this layer is added to.
            this.FourthViewPrimaryLabels.CS = this.thirdViewer.CS;
            this.FourthViewPrimaryLabels.PaintShapeLabel += this.PaintShapeLabel;
            this.FourthViewPrimaryLabels.Extent = InstrumentForm.DefaultExtent;
            this.thirdViewer.Add(this.FourthViewPrimaryLabels);
            return;
        }
    }

    /// <summary>
    /// Creates the triangle-marker point layers, using the same target keys and viewer pairings as
    /// CreateLabelLayers. Each point layer has a single string field. An unmatched target leaves
    /// every field unchanged.
    /// </summary>
    private void CreatePointLayers(string target)
    {
        if (target == StringLookup.zr(-1937026732))
        {
            this.MainViewPoints = new TatukGIS.NDK.TGIS_LayerVector();
            // Uses the point-layer name, which differs from the name shared by the label layers.
            this.MainViewPoints.Name = StringLookup.zr(-1937023479);
            // Only the caption field is added here; the label layers also carry a second field.
            this.MainViewPoints.AddField(StringLookup.zr(-1937003518), TGIS_FieldType.String, 100, 0);
            // Unlike the label layers, the font colour here follows the swatch rather than
            // GridColor, so labels match their markers. Swatch13 is used when DefaultName equals
            // the key, Swatch14 otherwise.
            if (MapSettings.DefaultName == StringLookup.zr(-1937005938))
            {
                this.MainViewPoints.Params.Marker.Color = ColorPalette.Swatch13;
                this.MainViewPoints.Params.Labels.Color = ColorPalette.Swatch13;
                this.MainViewPoints.Params.Labels.FontColor = ColorPalette.Swatch13;
                this.MainViewPoints.Params.Labels.OutlineColor = ColorPalette.Swatch13;
                this.MainViewPoints.Params.Labels.OutlineBackcolor = ColorPalette.Swatch13;
            }
            else
            {
                this.MainViewPoints.Params.Marker.Color = ColorPalette.Swatch14;
                this.MainViewPoints.Params.Labels.Color = ColorPalette.Swatch14;
                this.MainViewPoints.Params.Labels.FontColor = ColorPalette.Swatch14;
                this.MainViewPoints.Params.Labels.OutlineColor = ColorPalette.Swatch14;
                this.MainViewPoints.Params.Labels.OutlineBackcolor = ColorPalette.Swatch14;
            }
            // No line width or line colour is set here, because these layers are styled only
            // through markers and labels.
            this.MainViewPoints.Params.Marker.Style = TGIS_MarkerStyle.TriangleUp;
            this.MainViewPoints.Params.Marker.Size = this.MarkerSize * -1;
            // Duplicate labels are suppressed, and each label may sit to the left or to the right
            // of its marker.
            this.MainViewPoints.Params.Labels.Duplicates = false;
            this.MainViewPoints.Params.Labels.Position = (TGIS_LabelPositions.MiddleLeft | TGIS_LabelPositions.MiddleRight);
            this.MainViewPoints.Params.Labels.Font = new Font(this.FontName, this.FontSize);
            this.MainViewPoints.Params.Labels.Allocator = false;
            this.MainViewPoints.Params.Labels.SmartSize = 0;
            this.MainViewPoints.Params.Labels.Visible = this.LabelsVisible;
            // Caching is disabled, as it is on every label layer.
            this.MainViewPoints.CachedPaint = false;
            this.MainViewPoints.CS = this.MainViewer.CS;
            this.MainViewPoints.PaintShapeLabel += this.PaintShapeLabel;
            this.MainViewPoints.Extent = InstrumentForm.DefaultExtent;
            this.MainViewer.Add(this.MainViewPoints);
            // Second point layer, for mapViewer, with the same settings; keep it in step with the
            // block above.
            this.SecondaryRouteLayer = new TatukGIS.NDK.TGIS_LayerVector();
            this.SecondaryRouteLayer.Name = StringLookup.zr(-1937023479);
            this.SecondaryRouteLayer.AddField(StringLookup.zr(-1937003518), TGIS_FieldType.String, 100, 0);
            if (MapSettings.DefaultName == StringLookup.zr(-1937005938))
            {
                this.SecondaryRouteLayer.Params.Marker.Color = ColorPalette.Swatch13;
                this.SecondaryRouteLayer.Params.Labels.Color = ColorPalette.Swatch13;
                this.SecondaryRouteLayer.Params.Labels.FontColor = ColorPalette.Swatch13;
                this.SecondaryRouteLayer.Params.Labels.OutlineColor = ColorPalette.Swatch13;
                this.SecondaryRouteLayer.Params.Labels.OutlineBackcolor = ColorPalette.Swatch13;
            }
            else
            {
                this.SecondaryRouteLayer.Params.Marker.Color = ColorPalette.Swatch14;
                this.SecondaryRouteLayer.Params.Labels.Color = ColorPalette.Swatch14;
                this.SecondaryRouteLayer.Params.Labels.FontColor = ColorPalette.Swatch14;
                this.SecondaryRouteLayer.Params.Labels.OutlineColor = ColorPalette.Swatch14;
                this.SecondaryRouteLayer.Params.Labels.OutlineBackcolor = ColorPalette.Swatch14;
            }
            this.SecondaryRouteLayer.Params.Marker.Style = TGIS_MarkerStyle.TriangleUp;
            this.SecondaryRouteLayer.Params.Marker.Size = this.MarkerSize * -1;
            this.SecondaryRouteLayer.Params.Labels.Duplicates = false;
            this.SecondaryRouteLayer.Params.Labels.Position = (TGIS_LabelPositions.MiddleLeft | TGIS_LabelPositions.MiddleRight);
            this.SecondaryRouteLayer.Params.Labels.Font = new Font(this.FontName, this.FontSize);
            this.SecondaryRouteLayer.Params.Labels.Allocator = false;
            this.SecondaryRouteLayer.Params.Labels.SmartSize = 0;
            this.SecondaryRouteLayer.Params.Labels.Visible = this.LabelsVisible;
            this.SecondaryRouteLayer.CachedPaint = false;
            // Takes mapViewer's CS to match the viewer this layer is added to.
            this.SecondaryRouteLayer.CS = this.mapViewer.CS;
            this.SecondaryRouteLayer.PaintShapeLabel += this.PaintShapeLabel;
            this.SecondaryRouteLayer.Extent = InstrumentForm.DefaultExtent;
            this.mapViewer.Add(this.SecondaryRouteLayer);
            return;
        }
        // This key builds a single point layer for fourthViewer.
        if (target == StringLookup.zr(-1937023394))
        {
            this.TertiaryRouteLayer = new TatukGIS.NDK.TGIS_LayerVector();
            this.TertiaryRouteLayer.Name = StringLookup.zr(-1937023479);
            this.TertiaryRouteLayer.AddField(StringLookup.zr(-1937003518), TGIS_FieldType.String, 100, 0);
            if (MapSettings.DefaultName == StringLookup.zr(-1937005938))
            {
                this.TertiaryRouteLayer.Params.Marker.Color = ColorPalette.Swatch13;
                this.TertiaryRouteLayer.Params.Labels.Color = ColorPalette.Swatch13;
                this.TertiaryRouteLayer.Params.Labels.FontColor = ColorPalette.Swatch13;
                this.TertiaryRouteLayer.Params.Labels.OutlineColor = ColorPalette.Swatch13;
                this.TertiaryRouteLayer.Params.Labels.OutlineBackcolor = ColorPalette.Swatch13;
            }
            else
            {
                this.TertiaryRouteLayer.Params.Marker.Color = ColorPalette.Swatch14;
                this.TertiaryRouteLayer.Params.Labels.Color = ColorPalette.Swatch14;
                this.TertiaryRouteLayer.Params.Labels.FontColor = ColorPalette.Swatch14;
                this.TertiaryRouteLayer.Params.Labels.OutlineColor = ColorPalette.Swatch14;
                this.TertiaryRouteLayer.Params.Labels.OutlineBackcolor = ColorPalette.Swatch14;
            }
            this.TertiaryRouteLayer.Params.Marker.Style = TGIS_MarkerStyle.TriangleUp;
            this.TertiaryRouteLayer.Params.Marker.Size = this.MarkerSize * -1;
            this.TertiaryRouteLayer.Params.Labels.Duplicates = false;
            this.TertiaryRouteLayer.Params.Labels.Position = (TGIS_LabelPositions.MiddleLeft | TGIS_LabelPositions.MiddleRight);
            this.TertiaryRouteLayer.Params.Labels.Font = new Font(this.FontName, this.FontSize);
            this.TertiaryRouteLayer.Params.Labels.Allocator = false;
            this.TertiaryRouteLayer.Params.Labels.SmartSize = 0;
            this.TertiaryRouteLayer.Params.Labels.Visible = this.LabelsVisible;
            this.TertiaryRouteLayer.CachedPaint = false;
            this.TertiaryRouteLayer.CS = this.fourthViewer.CS;
            this.TertiaryRouteLayer.PaintShapeLabel += this.PaintShapeLabel;
            this.TertiaryRouteLayer.Extent = InstrumentForm.DefaultExtent;
            this.fourthViewer.Add(this.TertiaryRouteLayer);
            return;
        }
        // This key builds a single point layer for thirdViewer. As the last branch it needs no
        // return, and an unmatched target simply falls out of the method.
        if (target == StringLookup.zr(-1937023435))
        {
            this.FourthViewPoints = new TatukGIS.NDK.TGIS_LayerVector();
            this.FourthViewPoints.Name = StringLookup.zr(-1937023479);
            this.FourthViewPoints.AddField(StringLookup.zr(-1937003518), TGIS_FieldType.String, 100, 0);
            if (MapSettings.DefaultName == StringLookup.zr(-1937005938))
            {
                this.FourthViewPoints.Params.Marker.Color = ColorPalette.Swatch13;
                this.FourthViewPoints.Params.Labels.Color = ColorPalette.Swatch13;
                this.FourthViewPoints.Params.Labels.FontColor = ColorPalette.Swatch13;
                this.FourthViewPoints.Params.Labels.OutlineColor = ColorPalette.Swatch13;
                this.FourthViewPoints.Params.Labels.OutlineBackcolor = ColorPalette.Swatch13;
            }
            else
            {
                this.FourthViewPoints.Params.Marker.Color = ColorPalette.Swatch14;
                this.FourthViewPoints.Params.Labels.Color = ColorPalette.Swatch14;
                this.FourthViewPoints.Params.Labels.FontColor = ColorPalette.Swatch14;
                this.FourthViewPoints.Params.Labels.OutlineColor = ColorPalette.Swatch14;
                this.FourthViewPoints.Params.Labels.OutlineBackcolor = ColorPalette.Swatch14;
            }
            this.FourthViewPoints.Params.Marker.Style = TGIS_MarkerStyle.TriangleUp;
            this.FourthViewPoints.Params.Marker.Size = this.MarkerSize * -1;
            this.FourthViewPoints.Params.Labels.Duplicates = false;
            this.FourthViewPoints.Params.Labels.Position = (TGIS_LabelPositions.MiddleLeft | TGIS_LabelPositions.MiddleRight);
            this.FourthViewPoints.Params.Labels.Font = new Font(this.FontName, this.FontSize);
            this.FourthViewPoints.Params.Labels.Allocator = false;
            this.FourthViewPoints.Params.Labels.SmartSize = 0;
            this.FourthViewPoints.Params.Labels.Visible = this.LabelsVisible;
            this.FourthViewPoints.CachedPaint = false;
            this.FourthViewPoints.CS = this.thirdViewer.CS;
            this.FourthViewPoints.PaintShapeLabel += this.PaintShapeLabel;
            this.FourthViewPoints.Extent = InstrumentForm.DefaultExtent;
            this.thirdViewer.Add(this.FourthViewPoints);
        }
    }

    /// <summary>
    /// Reads rows from tableName inside a window of ±2 units around (centerX, centerY) and builds
    /// polygons from them. viewer is passed by ref so it can be handed straight to ToMapPoint, and
    /// it is also compared by reference to choose which of eight layers receives the shapes.
    /// </summary>
    private void LoadShapes(ref TatukGIS.NDK.WinForms.TGIS_ViewerWnd viewer, string tableName, double centerX, double centerY)
    {
        // shape lives outside the loop so that the continuation rows of an id can append vertices
        // to the polygon opened by the first row of that id.
        TatukGIS.NDK.TGIS_Shape shape = null;
        double pointX;
        double pointY;
        bool isNewShape = true;
        // Starts empty. Int32.TryParse fails on an empty string, so any id that passes the parse
        // differs from this value, and the first valid row always opens a shape.
        string lastId = string.Empty;
        // The query text is joined from the select part, an x range and a y range.
        string selectClause = StringLookup.zr(-1937071727) + tableName + StringLookup.zr(-1937042959);
        // Bounds are the centre ±2 in each axis. For example, a centre of (10.5, 48.25) gives x
        // bounds 8.5 and 12.5 and y bounds 46.25 and 50.25. InvariantCulture keeps a dot as the
        // decimal separator in the SQL text whatever the machine locale.
        string xRange = StringLookup.zr(-1937071708) + (centerX - 2d).ToString(System.Globalization.CultureInfo.InvariantCulture) + StringLookup.zr(-1937071668) + (centerX + 2d).ToString(System.Globalization.CultureInfo.InvariantCulture);
        string yRange = StringLookup.zr(-1937071628) + (centerY - 2d).ToString(System.Globalization.CultureInfo.InvariantCulture) + StringLookup.zr(-1937071843) + (centerY + 2d).ToString(System.Globalization.CultureInfo.InvariantCulture) + StringLookup.zr(-1937071814);
        // Runs on the shared static DatabaseConnection. The using blocks dispose the command and
        // the reader; the connection stays open.
        using (SQLiteCommand command = new SQLiteCommand(selectClause + xRange + yRange, InstrumentForm.DatabaseConnection))
        {
            using (SQLiteDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    // The try wraps a single row, so a failing row shows its message and the loop
                    // carries on with the next row.
                    try
                    {
                        int id;
                        // A row whose id column does not parse as Int32 is skipped entirely. The
                        // parsed number is used only as this check, and the comparisons below use
                        // the column's string form.
                        if (Int32.TryParse(reader[StringLookup.zr(-1937071838)].ToString(), out id))
                        {
                            // Grouping depends on rows of one id arriving consecutively. Ids
                            // 7,7,7,9 make two shapes, with the three 7-rows forming one polygon.
                            // Ids 7,9,7 make three shapes, because a repeated id after a different
                            // one starts a new shape.
                            if (lastId == reader[StringLookup.zr(-1937071838)].ToString())
                            {
                                isNewShape = false;
                            }
                            else
                            {
                                isNewShape = true;
                            }
                            if (isNewShape)
                            {
                                lastId = reader[StringLookup.zr(-1937071838)].ToString();
                                // Picks the target layer from two table keys crossed with four
                                // viewers, giving eight layers. The viewer is matched by reference
                                // identity, not by name.
                                if (tableName == StringLookup.zr(-1937023426) && object.ReferenceEquals(viewer, this.MainViewer))
                                {
                                    shape = this.MainViewPrimaryLabels.CreateShape(TGIS_ShapeType.Polygon);
                                }
                                else if (tableName == StringLookup.zr(-1937023469) && object.ReferenceEquals(viewer, this.MainViewer))
                                {
                                    shape = this.MainViewSecondaryLabels.CreateShape(TGIS_ShapeType.Polygon);
                                }
                                else if (tableName == StringLookup.zr(-1937023426) && object.ReferenceEquals(viewer, this.mapViewer))
                                {
                                    shape = this.SecondaryDetailLayer.CreateShape(TGIS_ShapeType.Polygon);
                                }
                                else if (tableName == StringLookup.zr(-1937023469) && object.ReferenceEquals(viewer, this.mapViewer))
                                {
                                    shape = this.SecondaryCaptionLayer.CreateShape(TGIS_ShapeType.Polygon);
                                }
                                else if (tableName == StringLookup.zr(-1937023426) && object.ReferenceEquals(viewer, this.fourthViewer))
                                {
                                    shape = this.TertiaryDetailLayer.CreateShape(TGIS_ShapeType.Polygon);
                                }
                                else if (tableName == StringLookup.zr(-1937023469) && object.ReferenceEquals(viewer, this.fourthViewer))
                                {
                                    shape = this.TertiaryCaptionLayer.CreateShape(TGIS_ShapeType.Polygon);
                                }
                                else if (tableName == StringLookup.zr(-1937023426) && object.ReferenceEquals(viewer, this.thirdViewer))
                                {
                                    shape = this.FourthViewPrimaryLabels.CreateShape(TGIS_ShapeType.Polygon);
                                }
                                else if (tableName == StringLookup.zr(-1937023469) && object.ReferenceEquals(viewer, this.thirdViewer))
                                {
                                    shape = this.FourthViewSecondaryLabels.CreateShape(TGIS_ShapeType.Polygon);
                                }
                                // The extent is locked when a shape is opened and released by the
                                // Unlock call on the continuation-row path below.
                                shape.Lock(TGIS_Lock.Extent);
                                // The opening row starts a new part and supplies its first vertex.
                                // Coordinates come from the column text through double.Parse and
                                // are converted for this viewer by ToMapPoint.
                                pointX = double.Parse(reader[StringLookup.zr(-1937002106)].ToString());
                                pointY = double.Parse(reader[StringLookup.zr(-1937002089)].ToString());
                                shape.AddPart();
                                shape.AddPoint(ToMapPoint(ref viewer, pointX, pointY));
                            }
                            else
                            {
                                // Each later row of the same id appends one more vertex to the
                                // open part.
                                pointX = double.Parse(reader[StringLookup.zr(-1937002106)].ToString());
                                pointY = double.Parse(reader[StringLookup.zr(-1937002089)].ToString());
                                shape.AddPoint(ToMapPoint(ref viewer, pointX, pointY));
                                // The caption is formatted from the row's column and written to
                                // the caption field. This runs on every continuation row, so an id
                                // with n rows sets the field n-1 times and calls Unlock n-1 times,
                                // while a single-row id gets neither call.
                                shape.SetField(StringLookup.zr(-1937003518), string.Format(StringLookup.zr(-1937046570), reader[StringLookup.zr(-1937023385)].ToString()));
                                shape.Unlock();
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // One message box is shown per failing row, so a table with many bad rows
                        // produces that many boxes before loading finishes.
                        MessageBox.Show(e.Message);
                    }
                }
            }
        }
    }
}
