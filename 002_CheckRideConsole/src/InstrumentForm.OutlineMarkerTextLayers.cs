/*
 * Builds the outline, marker and text vector layers for the form's map viewers, one method per
 * layer kind, each choosing its work by comparing @as with three lookup keys. The first key
 * creates a pair of layers for MainViewer and mapViewer, the second creates one layer for
 * fourthViewer, the third creates one for thirdViewer, and any other value creates nothing. Every
 * layer gets two string fields, a marker symbol prepared from a file, one colour picked by a
 * static setting, label styling, its viewer's CS, the shared PaintShapeLabel handler and
 * DefaultExtent, and then it is added to that viewer. The viewers, file paths and font settings
 * must be set before any of these methods is called, since each branch reads them directly.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TatukGIS.NDK;
using TatukGIS.NDK.WinForms;

public sealed partial class InstrumentForm : System.Windows.Forms.Form
{
  private void AddPrimaryLayers(string @as)
  {
    // The first key builds two layers whose settings are the same except for the viewer they read
    // CS from and join: PrimaryOutlineLayer goes to MainViewer and SecondaryOutlineLayer to
    // mapViewer. An @as that matches none of the three keys passes every test and leaves all
    // fields and viewers as they were.
    if (@as == StringLookup.zr(-1937026732))
    {
      // A fresh layer object is made on every call, so calling again with the same key overwrites
      // PrimaryOutlineLayer; the layer stored before is not touched here.
      this.PrimaryOutlineLayer = new TGIS_LayerVector();
      // Both layers of the pair, and the single layers of the other branches, get the same lookup
      // name, so the name alone does not show which viewer a layer belongs to.
      this.PrimaryOutlineLayer.Name = StringLookup.zr(-1937023328);
      // Two string attribute fields, each 100 characters wide with 0 decimals, are declared before
      // any shape is added. The second field key here differs from the one used by the marker and
      // text layers.
      this.PrimaryOutlineLayer.AddField(StringLookup.zr(-1937003518), TGIS_FieldType.String, 100, 0);
      this.PrimaryOutlineLayer.AddField(StringLookup.zr(-1937023365), TGIS_FieldType.String, 100, 0);
      // Each layer calls SymbolList.Prepare on its own with the same PolygonsFilePath.
      this.PrimaryOutlineLayer.Params.Marker.Symbol = TGIS_Utils.SymbolList.Prepare(this.PolygonsFilePath);
      // The colour depends on MapSettings.DefaultName equalling a lookup value: a match gives
      // Swatch5 and any other value gives Swatch6.
      if (MapSettings.DefaultName == StringLookup.zr(-1937005938))
      {
        // Marker fill, marker outline, label text and label colour all take one swatch, so a
        // layer's symbols and labels share a colour.
        this.PrimaryOutlineLayer.Params.Marker.Color = ColorPalette.Swatch5;
        this.PrimaryOutlineLayer.Params.Marker.OutlineColor = ColorPalette.Swatch5;
        this.PrimaryOutlineLayer.Params.Labels.FontColor = ColorPalette.Swatch5;
        this.PrimaryOutlineLayer.Params.Labels.Color = ColorPalette.Swatch5;
      }
      else
      {
        this.PrimaryOutlineLayer.Params.Marker.Color = ColorPalette.Swatch6;
        this.PrimaryOutlineLayer.Params.Marker.OutlineColor = ColorPalette.Swatch6;
        this.PrimaryOutlineLayer.Params.Labels.FontColor = ColorPalette.Swatch6;
        this.PrimaryOutlineLayer.Params.Labels.Color = ColorPalette.Swatch6;
      }
      // The configured size is negated before it is stored. For example, an AttributeSymbolSize of
      // 8 gives a marker Size of -8, and that signed value goes straight to the library.
      this.PrimaryOutlineLayer.Params.Marker.Size = this.AttributeSymbolSize * -1;
      // The label settings that follow turn off duplicate labels, place labels centred above the
      // shape, and switch off the library's label allocator and smart sizing. These settings are
      // the same for every layer in this file.
      this.PrimaryOutlineLayer.Params.Labels.Duplicates = false;
      this.PrimaryOutlineLayer.Params.Labels.Position = TGIS_LabelPositions.UpCenter;
      // Each layer gets its own Font built from FontName at AttributeLabelFontSize points. Outline
      // layers use this size, while marker and text layers use LabelSize.
      this.PrimaryOutlineLayer.Params.Labels.Font = new Font(this.FontName, this.AttributeLabelFontSize);
      this.PrimaryOutlineLayer.Params.Labels.Allocator = false;
      this.PrimaryOutlineLayer.Params.Labels.SmartSize = 0;
      // Paint caching is switched off for every layer built here.
      this.PrimaryOutlineLayer.CachedPaint = false;
      // CS is copied from the same viewer the layer is added to a few lines later, so each layer
      // follows its own viewer and not MainViewer.
      this.PrimaryOutlineLayer.CS = this.MainViewer.CS;
      // Every layer sends label drawing through the form's PaintShapeLabel handler, so a change to
      // that handler affects all twelve layers this file can build.
      this.PrimaryOutlineLayer.PaintShapeLabel += new TGIS_PaintShapeEvent(this.PaintShapeLabel);
      // The extent is set from DefaultExtent before the layer joins the viewer.
      this.PrimaryOutlineLayer.Extent = DefaultExtent;
      // Adding the layer to the viewer is the last step, after the fields, symbol, colours,
      // labels, handler and extent are in place.
      this.MainViewer.Add(this.PrimaryOutlineLayer);
      // The second layer of the pair repeats the same setup line for line. A change to one block
      // needs the same change in the other to keep MainViewer and mapViewer alike.
      this.SecondaryOutlineLayer = new TGIS_LayerVector();
      this.SecondaryOutlineLayer.Name = StringLookup.zr(-1937023328);
      this.SecondaryOutlineLayer.AddField(StringLookup.zr(-1937003518), TGIS_FieldType.String, 100, 0);
      this.SecondaryOutlineLayer.AddField(StringLookup.zr(-1937023365), TGIS_FieldType.String, 100, 0);
      this.SecondaryOutlineLayer.Params.Marker.Symbol = TGIS_Utils.SymbolList.Prepare(this.PolygonsFilePath);
      // The colour test here reads the same MapSettings.DefaultName as for the first layer, so
      // both layers of the pair always get the same swatch.
      if (MapSettings.DefaultName == StringLookup.zr(-1937005938))
      {
        this.SecondaryOutlineLayer.Params.Marker.Color = ColorPalette.Swatch5;
        this.SecondaryOutlineLayer.Params.Marker.OutlineColor = ColorPalette.Swatch5;
        this.SecondaryOutlineLayer.Params.Labels.FontColor = ColorPalette.Swatch5;
        this.SecondaryOutlineLayer.Params.Labels.Color = ColorPalette.Swatch5;
      }
      else
      {
        this.SecondaryOutlineLayer.Params.Marker.Color = ColorPalette.Swatch6;
        this.SecondaryOutlineLayer.Params.Marker.OutlineColor = ColorPalette.Swatch6;
        this.SecondaryOutlineLayer.Params.Labels.FontColor = ColorPalette.Swatch6;
        this.SecondaryOutlineLayer.Params.Labels.Color = ColorPalette.Swatch6;
      }
      this.SecondaryOutlineLayer.Params.Marker.Size = this.AttributeSymbolSize * -1;
      this.SecondaryOutlineLayer.Params.Labels.Duplicates = false;
      this.SecondaryOutlineLayer.Params.Labels.Position = TGIS_LabelPositions.UpCenter;
      this.SecondaryOutlineLayer.Params.Labels.Font = new Font(this.FontName, this.AttributeLabelFontSize);
      this.SecondaryOutlineLayer.Params.Labels.Allocator = false;
      this.SecondaryOutlineLayer.Params.Labels.SmartSize = 0;
      this.SecondaryOutlineLayer.CachedPaint = false;
      // This copy reads CS from mapViewer and is added to mapViewer, not MainViewer.
      this.SecondaryOutlineLayer.CS = this.mapViewer.CS;
      this.SecondaryOutlineLayer.PaintShapeLabel += new TGIS_PaintShapeEvent(this.PaintShapeLabel);
      this.SecondaryOutlineLayer.Extent = DefaultExtent;
      this.mapViewer.Add(this.SecondaryOutlineLayer);
    }
    else if (@as == StringLookup.zr(-1937023394))
    {
      // The second key builds only TertiaryOutlineLayer, which goes to fourthViewer.
      this.TertiaryOutlineLayer = new TGIS_LayerVector();
      this.TertiaryOutlineLayer.Name = StringLookup.zr(-1937023328);
      this.TertiaryOutlineLayer.AddField(StringLookup.zr(-1937003518), TGIS_FieldType.String, 100, 0);
      this.TertiaryOutlineLayer.AddField(StringLookup.zr(-1937023365), TGIS_FieldType.String, 100, 0);
      this.TertiaryOutlineLayer.Params.Marker.Symbol = TGIS_Utils.SymbolList.Prepare(this.PolygonsFilePath);
      // This branch reads UiSettings.DefaultTitle instead of MapSettings.DefaultName and compares
      // it with the same lookup value: a match gives Swatch5, otherwise Swatch6.
      if (UiSettings.DefaultTitle == StringLookup.zr(-1937005938))
      {
        this.TertiaryOutlineLayer.Params.Marker.Color = ColorPalette.Swatch5;
        this.TertiaryOutlineLayer.Params.Marker.OutlineColor = ColorPalette.Swatch5;
        this.TertiaryOutlineLayer.Params.Labels.FontColor = ColorPalette.Swatch5;
        this.TertiaryOutlineLayer.Params.Labels.Color = ColorPalette.Swatch5;
      }
      else
      {
        this.TertiaryOutlineLayer.Params.Marker.Color = ColorPalette.Swatch6;
        this.TertiaryOutlineLayer.Params.Marker.OutlineColor = ColorPalette.Swatch6;
        this.TertiaryOutlineLayer.Params.Labels.FontColor = ColorPalette.Swatch6;
        this.TertiaryOutlineLayer.Params.Labels.Color = ColorPalette.Swatch6;
      }
      this.TertiaryOutlineLayer.Params.Marker.Size = this.AttributeSymbolSize * -1;
      this.TertiaryOutlineLayer.Params.Labels.Duplicates = false;
      this.TertiaryOutlineLayer.Params.Labels.Position = TGIS_LabelPositions.UpCenter;
      this.TertiaryOutlineLayer.Params.Labels.Font = new Font(this.FontName, this.AttributeLabelFontSize);
      this.TertiaryOutlineLayer.Params.Labels.Allocator = false;
      this.TertiaryOutlineLayer.Params.Labels.SmartSize = 0;
      this.TertiaryOutlineLayer.CachedPaint = false;
      // fourthViewer supplies the CS and also hosts this layer.
      this.TertiaryOutlineLayer.CS = this.fourthViewer.CS;
      this.TertiaryOutlineLayer.PaintShapeLabel += new TGIS_PaintShapeEvent(this.PaintShapeLabel);
      this.TertiaryOutlineLayer.Extent = DefaultExtent;
      this.fourthViewer.Add(this.TertiaryOutlineLayer);
    }
    else if (@as == StringLookup.zr(-1937023435))
    {
      // The third key builds extraLayer39 for thirdViewer with the same fields, symbol, size and
      // label settings as the other outline layers.
      this.extraLayer39 = new TGIS_LayerVector();
      this.extraLayer39.Name = StringLookup.zr(-1937023328);
      this.extraLayer39.AddField(StringLookup.zr(-1937003518), TGIS_FieldType.String, 100, 0);
      this.extraLayer39.AddField(StringLookup.zr(-1937023365), TGIS_FieldType.String, 100, 0);
      this.extraLayer39.Params.Marker.Symbol = TGIS_Utils.SymbolList.Prepare(this.PolygonsFilePath);
      // In this branch the colour test compares ConnectionOptions.LogFilePath with the same lookup
      // value the other branches use.
      if (ConnectionOptions.LogFilePath == StringLookup.zr(-1937005938))
      {
        this.extraLayer39.Params.Marker.Color = ColorPalette.Swatch5;
        this.extraLayer39.Params.Marker.OutlineColor = ColorPalette.Swatch5;
        this.extraLayer39.Params.Labels.FontColor = ColorPalette.Swatch5;
        this.extraLayer39.Params.Labels.Color = ColorPalette.Swatch5;
      }
      else
      {
        this.extraLayer39.Params.Marker.Color = ColorPalette.Swatch6;
        this.extraLayer39.Params.Marker.OutlineColor = ColorPalette.Swatch6;
        this.extraLayer39.Params.Labels.FontColor = ColorPalette.Swatch6;
        this.extraLayer39.Params.Labels.Color = ColorPalette.Swatch6;
      }
      this.extraLayer39.Params.Marker.Size = this.AttributeSymbolSize * -1;
      this.extraLayer39.Params.Labels.Duplicates = false;
      this.extraLayer39.Params.Labels.Position = TGIS_LabelPositions.UpCenter;
      this.extraLayer39.Params.Labels.Font = new Font(this.FontName, this.AttributeLabelFontSize);
      this.extraLayer39.Params.Labels.Allocator = false;
      this.extraLayer39.Params.Labels.SmartSize = 0;
      this.extraLayer39.CachedPaint = false;
      // CS comes from thirdViewer, the viewer this layer is added to.
      this.extraLayer39.CS = this.thirdViewer.CS;
      this.extraLayer39.PaintShapeLabel += new TGIS_PaintShapeEvent(this.PaintShapeLabel);
      this.extraLayer39.Extent = DefaultExtent;
      this.thirdViewer.Add(this.extraLayer39);
    }
  }

  /// <summary>
  /// Creates the marker layers using the same pattern as AddPrimaryLayers. The differences are that
  /// the symbol comes from ShapesFilePath, the colours are Swatch7 or Swatch8, the marker size
  /// comes from LabelCount, and the label font uses LabelSize.
  /// </summary>
  private void AddSecondaryLayers(string @as)
  {
    // The first key gives PrimaryMarkerLayer on MainViewer and SecondaryMarkerLayer on mapViewer.
    // The other two keys each build one layer, and a value that matches no key builds nothing.
    if (@as == StringLookup.zr(-1937026732))
    {
      this.PrimaryMarkerLayer = new TGIS_LayerVector();
      // Marker layers share their own lookup name, which differs from the outline and text layer
      // names.
      this.PrimaryMarkerLayer.Name = StringLookup.zr(-1937020196);
      this.PrimaryMarkerLayer.AddField(StringLookup.zr(-1937003518), TGIS_FieldType.String, 100, 0);
      // The second field uses the same key as the text layers, not the one the outline layers use.
      this.PrimaryMarkerLayer.AddField(StringLookup.zr(-1937023371), TGIS_FieldType.String, 100, 0);
      this.PrimaryMarkerLayer.Params.Marker.Symbol = TGIS_Utils.SymbolList.Prepare(this.ShapesFilePath);
      // A MapSettings.DefaultName match sets all four colour properties to Swatch7; any other
      // value gives Swatch8.
      if (MapSettings.DefaultName == StringLookup.zr(-1937005938))
      {
        this.PrimaryMarkerLayer.Params.Marker.Color = ColorPalette.Swatch7;
        this.PrimaryMarkerLayer.Params.Marker.OutlineColor = ColorPalette.Swatch7;
        this.PrimaryMarkerLayer.Params.Labels.FontColor = ColorPalette.Swatch7;
        this.PrimaryMarkerLayer.Params.Labels.Color = ColorPalette.Swatch7;
      }
      else
      {
        this.PrimaryMarkerLayer.Params.Marker.Color = ColorPalette.Swatch8;
        this.PrimaryMarkerLayer.Params.Marker.OutlineColor = ColorPalette.Swatch8;
        this.PrimaryMarkerLayer.Params.Labels.FontColor = ColorPalette.Swatch8;
        this.PrimaryMarkerLayer.Params.Labels.Color = ColorPalette.Swatch8;
      }
      // The marker size is LabelCount negated, so a LabelCount of 12 gives -12.
      this.PrimaryMarkerLayer.Params.Marker.Size = this.LabelCount * -1;
      this.PrimaryMarkerLayer.Params.Labels.Duplicates = false;
      this.PrimaryMarkerLayer.Params.Labels.Position = TGIS_LabelPositions.UpCenter;
      // The label font size here comes from LabelSize, not AttributeLabelFontSize.
      this.PrimaryMarkerLayer.Params.Labels.Font = new Font(this.FontName, this.LabelSize);
      this.PrimaryMarkerLayer.Params.Labels.Allocator = false;
      this.PrimaryMarkerLayer.Params.Labels.SmartSize = 0;
      this.PrimaryMarkerLayer.CachedPaint = false;
      this.PrimaryMarkerLayer.CS = this.MainViewer.CS;
      this.PrimaryMarkerLayer.PaintShapeLabel += new TGIS_PaintShapeEvent(this.PaintShapeLabel);
      this.PrimaryMarkerLayer.Extent = DefaultExtent;
      this.MainViewer.Add(this.PrimaryMarkerLayer);
      // This second layer of the pair is the same apart from using mapViewer as the source of CS
      // and as its host.
      this.SecondaryMarkerLayer = new TGIS_LayerVector();
      this.SecondaryMarkerLayer.Name = StringLookup.zr(-1937020196);
      this.SecondaryMarkerLayer.AddField(StringLookup.zr(-1937003518), TGIS_FieldType.String, 100, 0);
      this.SecondaryMarkerLayer.AddField(StringLookup.zr(-1937023371), TGIS_FieldType.String, 100, 0);
      this.SecondaryMarkerLayer.Params.Marker.Symbol = TGIS_Utils.SymbolList.Prepare(this.ShapesFilePath);
      if (MapSettings.DefaultName == StringLookup.zr(-1937005938))
      {
        this.SecondaryMarkerLayer.Params.Marker.Color = ColorPalette.Swatch7;
        this.SecondaryMarkerLayer.Params.Marker.OutlineColor = ColorPalette.Swatch7;
        this.SecondaryMarkerLayer.Params.Labels.FontColor = ColorPalette.Swatch7;
        this.SecondaryMarkerLayer.Params.Labels.Color = ColorPalette.Swatch7;
      }
      else
      {
        this.SecondaryMarkerLayer.Params.Marker.Color = ColorPalette.Swatch8;
        this.SecondaryMarkerLayer.Params.Marker.OutlineColor = ColorPalette.Swatch8;
        this.SecondaryMarkerLayer.Params.Labels.FontColor = ColorPalette.Swatch8;
        this.SecondaryMarkerLayer.Params.Labels.Color = ColorPalette.Swatch8;
      }
      // Negated the same way as the first layer, so both marker layers of the pair have equal
      // size.
      this.SecondaryMarkerLayer.Params.Marker.Size = this.LabelCount * -1;
      this.SecondaryMarkerLayer.Params.Labels.Duplicates = false;
      this.SecondaryMarkerLayer.Params.Labels.Position = TGIS_LabelPositions.UpCenter;
      this.SecondaryMarkerLayer.Params.Labels.Font = new Font(this.FontName, this.LabelSize);
      this.SecondaryMarkerLayer.Params.Labels.Allocator = false;
      this.SecondaryMarkerLayer.Params.Labels.SmartSize = 0;
      this.SecondaryMarkerLayer.CachedPaint = false;
      this.SecondaryMarkerLayer.CS = this.mapViewer.CS;
      this.SecondaryMarkerLayer.PaintShapeLabel += new TGIS_PaintShapeEvent(this.PaintShapeLabel);
      this.SecondaryMarkerLayer.Extent = DefaultExtent;
      this.mapViewer.Add(this.SecondaryMarkerLayer);
    }
    else if (@as == StringLookup.zr(-1937023394))
    {
      // The second key builds TertiaryMarkerLayer on fourthViewer, with its colour chosen by
      // UiSettings.DefaultTitle.
      this.TertiaryMarkerLayer = new TGIS_LayerVector();
      this.TertiaryMarkerLayer.Name = StringLookup.zr(-1937020196);
      this.TertiaryMarkerLayer.AddField(StringLookup.zr(-1937003518), TGIS_FieldType.String, 100, 0);
      this.TertiaryMarkerLayer.AddField(StringLookup.zr(-1937023371), TGIS_FieldType.String, 100, 0);
      this.TertiaryMarkerLayer.Params.Marker.Symbol = TGIS_Utils.SymbolList.Prepare(this.ShapesFilePath);
      if (UiSettings.DefaultTitle == StringLookup.zr(-1937005938))
      {
        this.TertiaryMarkerLayer.Params.Marker.Color = ColorPalette.Swatch7;
        this.TertiaryMarkerLayer.Params.Marker.OutlineColor = ColorPalette.Swatch7;
        this.TertiaryMarkerLayer.Params.Labels.FontColor = ColorPalette.Swatch7;
        this.TertiaryMarkerLayer.Params.Labels.Color = ColorPalette.Swatch7;
      }
      else
      {
        this.TertiaryMarkerLayer.Params.Marker.Color = ColorPalette.Swatch8;
        this.TertiaryMarkerLayer.Params.Marker.OutlineColor = ColorPalette.Swatch8;
        this.TertiaryMarkerLayer.Params.Labels.FontColor = ColorPalette.Swatch8;
        this.TertiaryMarkerLayer.Params.Labels.Color = ColorPalette.Swatch8;
      }
      this.TertiaryMarkerLayer.Params.Marker.Size = this.LabelCount * -1;
      this.TertiaryMarkerLayer.Params.Labels.Duplicates = false;
      this.TertiaryMarkerLayer.Params.Labels.Position = TGIS_LabelPositions.UpCenter;
      this.TertiaryMarkerLayer.Params.Labels.Font = new Font(this.FontName, this.LabelSize);
      this.TertiaryMarkerLayer.Params.Labels.Allocator = false;
      this.TertiaryMarkerLayer.Params.Labels.SmartSize = 0;
      this.TertiaryMarkerLayer.CachedPaint = false;
      this.TertiaryMarkerLayer.CS = this.fourthViewer.CS;
      this.TertiaryMarkerLayer.PaintShapeLabel += new TGIS_PaintShapeEvent(this.PaintShapeLabel);
      this.TertiaryMarkerLayer.Extent = DefaultExtent;
      this.fourthViewer.Add(this.TertiaryMarkerLayer);
    }
    else if (@as == StringLookup.zr(-1937023435))
    {
      // The third key builds extraLayer40 on thirdViewer, with its colour chosen by
      // ConnectionOptions.LogFilePath.
      this.extraLayer40 = new TGIS_LayerVector();
      this.extraLayer40.Name = StringLookup.zr(-1937020196);
      this.extraLayer40.AddField(StringLookup.zr(-1937003518), TGIS_FieldType.String, 100, 0);
      this.extraLayer40.AddField(StringLookup.zr(-1937023371), TGIS_FieldType.String, 100, 0);
      this.extraLayer40.Params.Marker.Symbol = TGIS_Utils.SymbolList.Prepare(this.ShapesFilePath);
      if (ConnectionOptions.LogFilePath == StringLookup.zr(-1937005938))
      {
        this.extraLayer40.Params.Marker.Color = ColorPalette.Swatch7;
        this.extraLayer40.Params.Marker.OutlineColor = ColorPalette.Swatch7;
        this.extraLayer40.Params.Labels.FontColor = ColorPalette.Swatch7;
        this.extraLayer40.Params.Labels.Color = ColorPalette.Swatch7;
      }
      else
      {
        this.extraLayer40.Params.Marker.Color = ColorPalette.Swatch8;
        this.extraLayer40.Params.Marker.OutlineColor = ColorPalette.Swatch8;
        this.extraLayer40.Params.Labels.FontColor = ColorPalette.Swatch8;
        this.extraLayer40.Params.Labels.Color = ColorPalette.Swatch8;
      }
      this.extraLayer40.Params.Marker.Size = this.LabelCount * -1;
      this.extraLayer40.Params.Labels.Duplicates = false;
      this.extraLayer40.Params.Labels.Position = TGIS_LabelPositions.UpCenter;
      this.extraLayer40.Params.Labels.Font = new Font(this.FontName, this.LabelSize);
      this.extraLayer40.Params.Labels.Allocator = false;
      this.extraLayer40.Params.Labels.SmartSize = 0;
      this.extraLayer40.CachedPaint = false;
      this.extraLayer40.CS = this.thirdViewer.CS;
      this.extraLayer40.PaintShapeLabel += new TGIS_PaintShapeEvent(this.PaintShapeLabel);
      this.extraLayer40.Extent = DefaultExtent;
      this.thirdViewer.Add(this.extraLayer40);
    }
  }

  /// <summary>
  /// Creates the text layers. Their settings match the marker layers, including Swatch7 or Swatch8,
  /// LabelCount for size and LabelSize for fonts. The differences are that the symbol comes from
  /// LabelsFilePath and the layer name is different.
  /// </summary>
  private void AddTertiaryLayers(string @as)
  {
    // The first key builds PrimaryTextLayer on MainViewer and SecondaryTextLayer on mapViewer, in
    // that order.
    if (@as == StringLookup.zr(-1937026732))
    {
      this.PrimaryTextLayer = new TGIS_LayerVector();
      // Text layers have a lookup name of their own, so they can be told apart from marker layers
      // even though their other settings match.
      this.PrimaryTextLayer.Name = StringLookup.zr(-1937023267);
      this.PrimaryTextLayer.AddField(StringLookup.zr(-1937003518), TGIS_FieldType.String, 100, 0);
      // The second field key is the same one the marker layers use.
      this.PrimaryTextLayer.AddField(StringLookup.zr(-1937023371), TGIS_FieldType.String, 100, 0);
      this.PrimaryTextLayer.Params.Marker.Symbol = TGIS_Utils.SymbolList.Prepare(this.LabelsFilePath);
      if (MapSettings.DefaultName == StringLookup.zr(-1937005938))
      {
        this.PrimaryTextLayer.Params.Marker.Color = ColorPalette.Swatch7;
        this.PrimaryTextLayer.Params.Marker.OutlineColor = ColorPalette.Swatch7;
        this.PrimaryTextLayer.Params.Labels.FontColor = ColorPalette.Swatch7;
        this.PrimaryTextLayer.Params.Labels.Color = ColorPalette.Swatch7;
      }
      else
      {
        this.PrimaryTextLayer.Params.Marker.Color = ColorPalette.Swatch8;
        this.PrimaryTextLayer.Params.Marker.OutlineColor = ColorPalette.Swatch8;
        this.PrimaryTextLayer.Params.Labels.FontColor = ColorPalette.Swatch8;
        this.PrimaryTextLayer.Params.Labels.Color = ColorPalette.Swatch8;
      }
      // As with the marker layers, the size is LabelCount negated, so 5 becomes -5.
      this.PrimaryTextLayer.Params.Marker.Size = this.LabelCount * -1;
      this.PrimaryTextLayer.Params.Labels.Duplicates = false;
      this.PrimaryTextLayer.Params.Labels.Position = TGIS_LabelPositions.UpCenter;
      this.PrimaryTextLayer.Params.Labels.Font = new Font(this.FontName, this.LabelSize);
      this.PrimaryTextLayer.Params.Labels.Allocator = false;
      this.PrimaryTextLayer.Params.Labels.SmartSize = 0;
      this.PrimaryTextLayer.CachedPaint = false;
      this.PrimaryTextLayer.CS = this.MainViewer.CS;
      this.PrimaryTextLayer.PaintShapeLabel += new TGIS_PaintShapeEvent(this.PaintShapeLabel);
      this.PrimaryTextLayer.Extent = DefaultExtent;
      this.MainViewer.Add(this.PrimaryTextLayer);
      // The mapViewer copy repeats the setup, so any change above must be repeated here to keep
      // the two viewers consistent.
      this.SecondaryTextLayer = new TGIS_LayerVector();
      this.SecondaryTextLayer.Name = StringLookup.zr(-1937023267);
      this.SecondaryTextLayer.AddField(StringLookup.zr(-1937003518), TGIS_FieldType.String, 100, 0);
      this.SecondaryTextLayer.AddField(StringLookup.zr(-1937023371), TGIS_FieldType.String, 100, 0);
      this.SecondaryTextLayer.Params.Marker.Symbol = TGIS_Utils.SymbolList.Prepare(this.LabelsFilePath);
      if (MapSettings.DefaultName == StringLookup.zr(-1937005938))
      {
        this.SecondaryTextLayer.Params.Marker.Color = ColorPalette.Swatch7;
        this.SecondaryTextLayer.Params.Marker.OutlineColor = ColorPalette.Swatch7;
        this.SecondaryTextLayer.Params.Labels.FontColor = ColorPalette.Swatch7;
        this.SecondaryTextLayer.Params.Labels.Color = ColorPalette.Swatch7;
      }
      else
      {
        this.SecondaryTextLayer.Params.Marker.Color = ColorPalette.Swatch8;
        this.SecondaryTextLayer.Params.Marker.OutlineColor = ColorPalette.Swatch8;
        this.SecondaryTextLayer.Params.Labels.FontColor = ColorPalette.Swatch8;
        this.SecondaryTextLayer.Params.Labels.Color = ColorPalette.Swatch8;
      }
      this.SecondaryTextLayer.Params.Marker.Size = this.LabelCount * -1;
      this.SecondaryTextLayer.Params.Labels.Duplicates = false;
      this.SecondaryTextLayer.Params.Labels.Position = TGIS_LabelPositions.UpCenter;
      this.SecondaryTextLayer.Params.Labels.Font = new Font(this.FontName, this.LabelSize);
      this.SecondaryTextLayer.Params.Labels.Allocator = false;
      this.SecondaryTextLayer.Params.Labels.SmartSize = 0;
      this.SecondaryTextLayer.CachedPaint = false;
      this.SecondaryTextLayer.CS = this.mapViewer.CS;
      this.SecondaryTextLayer.PaintShapeLabel += new TGIS_PaintShapeEvent(this.PaintShapeLabel);
      this.SecondaryTextLayer.Extent = DefaultExtent;
      this.mapViewer.Add(this.SecondaryTextLayer);
    }
    else if (@as == StringLookup.zr(-1937023394))
    {
      // The second key builds only TertiaryTextLayer for fourthViewer, with its colour tested
      // against UiSettings.DefaultTitle.
      this.TertiaryTextLayer = new TGIS_LayerVector();
      this.TertiaryTextLayer.Name = StringLookup.zr(-1937023267);
      this.TertiaryTextLayer.AddField(StringLookup.zr(-1937003518), TGIS_FieldType.String, 100, 0);
      this.TertiaryTextLayer.AddField(StringLookup.zr(-1937023371), TGIS_FieldType.String, 100, 0);
      this.TertiaryTextLayer.Params.Marker.Symbol = TGIS_Utils.SymbolList.Prepare(this.LabelsFilePath);
      if (UiSettings.DefaultTitle == StringLookup.zr(-1937005938))
      {
        this.TertiaryTextLayer.Params.Marker.Color = ColorPalette.Swatch7;
        this.TertiaryTextLayer.Params.Marker.OutlineColor = ColorPalette.Swatch7;
        this.TertiaryTextLayer.Params.Labels.FontColor = ColorPalette.Swatch7;
        this.TertiaryTextLayer.Params.Labels.Color = ColorPalette.Swatch7;
      }
      else
      {
        this.TertiaryTextLayer.Params.Marker.Color = ColorPalette.Swatch8;
        this.TertiaryTextLayer.Params.Marker.OutlineColor = ColorPalette.Swatch8;
        this.TertiaryTextLayer.Params.Labels.FontColor = ColorPalette.Swatch8;
        this.TertiaryTextLayer.Params.Labels.Color = ColorPalette.Swatch8;
      }
      this.TertiaryTextLayer.Params.Marker.Size = this.LabelCount * -1;
      this.TertiaryTextLayer.Params.Labels.Duplicates = false;
      this.TertiaryTextLayer.Params.Labels.Position = TGIS_LabelPositions.UpCenter;
      this.TertiaryTextLayer.Params.Labels.Font = new Font(this.FontName, this.LabelSize);
      this.TertiaryTextLayer.Params.Labels.Allocator = false;
      this.TertiaryTextLayer.Params.Labels.SmartSize = 0;
      this.TertiaryTextLayer.CachedPaint = false;
      this.TertiaryTextLayer.CS = this.fourthViewer.CS;
      this.TertiaryTextLayer.PaintShapeLabel += new TGIS_PaintShapeEvent(this.PaintShapeLabel);
      this.TertiaryTextLayer.Extent = DefaultExtent;
      this.fourthViewer.Add(this.TertiaryTextLayer);
    }
    else
    {
      // An @as that matches none of the keys returns here before any layer is built. The result is
      // the same as the silent fall-through in the other two methods.
      if (!(@as == StringLookup.zr(-1937023435)))
        return;
      // The third key builds extraLayer41 for thirdViewer, with its colour chosen by
      // ConnectionOptions.LogFilePath.
      this.extraLayer41 = new TGIS_LayerVector();
      this.extraLayer41.Name = StringLookup.zr(-1937023267);
      this.extraLayer41.AddField(StringLookup.zr(-1937003518), TGIS_FieldType.String, 100, 0);
      this.extraLayer41.AddField(StringLookup.zr(-1937023371), TGIS_FieldType.String, 100, 0);
      this.extraLayer41.Params.Marker.Symbol = TGIS_Utils.SymbolList.Prepare(this.LabelsFilePath);
      if (ConnectionOptions.LogFilePath == StringLookup.zr(-1937005938))
      {
        this.extraLayer41.Params.Marker.Color = ColorPalette.Swatch7;
        this.extraLayer41.Params.Marker.OutlineColor = ColorPalette.Swatch7;
        this.extraLayer41.Params.Labels.FontColor = ColorPalette.Swatch7;
        this.extraLayer41.Params.Labels.Color = ColorPalette.Swatch7;
      }
      else
      {
        this.extraLayer41.Params.Marker.Color = ColorPalette.Swatch8;
        this.extraLayer41.Params.Marker.OutlineColor = ColorPalette.Swatch8;
        this.extraLayer41.Params.Labels.FontColor = ColorPalette.Swatch8;
        this.extraLayer41.Params.Labels.Color = ColorPalette.Swatch8;
      }
      this.extraLayer41.Params.Marker.Size = this.LabelCount * -1;
      this.extraLayer41.Params.Labels.Duplicates = false;
      this.extraLayer41.Params.Labels.Position = TGIS_LabelPositions.UpCenter;
      this.extraLayer41.Params.Labels.Font = new Font(this.FontName, this.LabelSize);
      this.extraLayer41.Params.Labels.Allocator = false;
      this.extraLayer41.Params.Labels.SmartSize = 0;
      this.extraLayer41.CachedPaint = false;
      // CS comes from thirdViewer, which also receives the layer on the last line.
      this.extraLayer41.CS = this.thirdViewer.CS;
      this.extraLayer41.PaintShapeLabel += new TGIS_PaintShapeEvent(this.PaintShapeLabel);
      this.extraLayer41.Extent = DefaultExtent;
      this.thirdViewer.Add(this.extraLayer41);
    }
  }
}
