/*
 * Builds vector layers of three kinds and attaches them to the form's map viewers: line layers,
 * marker (symbol) layers, and attribute layers that carry a second text field. AddLineLayers,
 * AddSymbolLayers and AddAttributeLayers each compare a target string with the same three lookup
 * keys. The first key builds a pair of layers, one for MainViewer and one for mapViewer. The
 * second key builds one layer for fourthViewer, and the third builds one for thirdViewer. Each
 * layer is stored in a form field, takes its viewer's CS, DefaultExtent and the shared
 * PaintShapeLabel handler, and is then added to that viewer.
 */
using System.Drawing;
using System.Windows.Forms;
using TatukGIS.NDK;
using TatukGIS.NDK.WinForms;

public sealed partial class InstrumentForm : Form
{
	/// <summary>
	/// Creates the line layer or layers for target. A target equal to none of the three keys leaves
	/// every field and viewer untouched. Calling again with the same target builds new layers,
	/// overwrites the field and adds another layer to the viewer, because nothing here removes the
	/// earlier one.
	/// </summary>
	private void AddLineLayers(string target)
	{
		// This key is the only one that produces two layers. The two are set up identically except
		// for the field that holds them and the viewer they join.
		if (target == StringLookup.Get(-1937026732))
		{
			// Name, field and all paint parameters are set on the new layer before it is added to
			// the viewer at the end of this sequence.
			MainLineLayer = new TGIS_LayerVector();
			MainLineLayer.Name = StringLookup.Get(-1937023237);
			// Adds one string attribute of width 100 with 0 decimals. Every layer in this file
			// gets this same field, and the attribute layers further down add a second one.
			MainLineLayer.AddField(StringLookup.Get(-1937003518), TGIS_FieldType.String, 100, 0);
			// The setting is compared with a lookup key by string value. Equal picks Swatch1 and
			// anything else picks Swatch2, applied alike to the line, the label text and the label
			// colour.
			if (MapSettings.DefaultName == StringLookup.Get(-1937005938))
			{
				MainLineLayer.Params.Line.Color = ColorPalette.Swatch1;
				MainLineLayer.Params.Labels.FontColor = ColorPalette.Swatch1;
				MainLineLayer.Params.Labels.Color = ColorPalette.Swatch1;
			}
			else
			{
				MainLineLayer.Params.Line.Color = ColorPalette.Swatch2;
				MainLineLayer.Params.Labels.FontColor = ColorPalette.Swatch2;
				MainLineLayer.Params.Labels.Color = ColorPalette.Swatch2;
			}
			// The width is GridColumns negated, so a GridColumns of 2 gives a width of -2, and a
			// negative GridColumns would give a positive width.
			MainLineLayer.Params.Line.Width = GridColumns * -1;
			// These label options are the same for every line layer built here: no duplicate
			// labels, labels placed below centre, Allocator off and SmartSize 0.
			MainLineLayer.Params.Labels.Duplicates = false;
			MainLineLayer.Params.Labels.Position = TGIS_LabelPositions.DownCenter;
			// Each layer gets its own Font instance. Its size in points is GridCellSize, passed to
			// the System.Drawing Font(string, float) constructor.
			MainLineLayer.Params.Labels.Font = new Font(FontName, GridCellSize);
			MainLineLayer.Params.Labels.Allocator = false;
			MainLineLayer.Params.Labels.SmartSize = 0;
			MainLineLayer.CachedPaint = false;
			// The layer's CS comes from the same viewer it is added to a few lines later. In every
			// branch of all three methods, each layer therefore matches its viewer's CS at the
			// moment it is added.
			MainLineLayer.CS = MainViewer.CS;
			// All layers in these methods subscribe the one PaintShapeLabel method, so that
			// handler runs for the labels of all of them. A repeat call subscribes it on the new
			// layer, not a second time on the old one.
			MainLineLayer.PaintShapeLabel += PaintShapeLabel;
			// Every layer built in this file starts with DefaultExtent as its extent.
			MainLineLayer.Extent = DefaultExtent;
			// Add comes last, after the field, parameters, CS, event and extent are in place.
			MainViewer.Add(MainLineLayer);
			// The second layer of the pair repeats the steps above with the same name and field.
			// It differs only in being held in SecondLineLayer and in using mapViewer for CS and
			// Add.
			SecondLineLayer = new TGIS_LayerVector();
			SecondLineLayer.Name = StringLookup.Get(-1937023237);
			SecondLineLayer.AddField(StringLookup.Get(-1937003518), TGIS_FieldType.String, 100, 0);
			if (MapSettings.DefaultName == StringLookup.Get(-1937005938))
			{
				SecondLineLayer.Params.Line.Color = ColorPalette.Swatch1;
				SecondLineLayer.Params.Labels.FontColor = ColorPalette.Swatch1;
				SecondLineLayer.Params.Labels.Color = ColorPalette.Swatch1;
			}
			else
			{
				SecondLineLayer.Params.Line.Color = ColorPalette.Swatch2;
				SecondLineLayer.Params.Labels.FontColor = ColorPalette.Swatch2;
				SecondLineLayer.Params.Labels.Color = ColorPalette.Swatch2;
			}
			SecondLineLayer.Params.Line.Width = GridColumns * -1;
			SecondLineLayer.Params.Labels.Duplicates = false;
			SecondLineLayer.Params.Labels.Position = TGIS_LabelPositions.DownCenter;
			// Again a separate Font object, not the one created for MainLineLayer.
			SecondLineLayer.Params.Labels.Font = new Font(FontName, GridCellSize);
			SecondLineLayer.Params.Labels.Allocator = false;
			SecondLineLayer.Params.Labels.SmartSize = 0;
			SecondLineLayer.CachedPaint = false;
			SecondLineLayer.CS = mapViewer.CS;
			SecondLineLayer.PaintShapeLabel += PaintShapeLabel;
			SecondLineLayer.Extent = DefaultExtent;
			// mapViewer, not MainViewer, receives this second layer.
			mapViewer.Add(SecondLineLayer);
		}
		else if (target == StringLookup.Get(-1937023394))
		{
			// The second key builds a single line layer, held in TertiaryHatchLayer and placed on
			// fourthViewer.
			TertiaryHatchLayer = new TGIS_LayerVector();
			TertiaryHatchLayer.Name = StringLookup.Get(-1937023237);
			TertiaryHatchLayer.AddField(StringLookup.Get(-1937003518), TGIS_FieldType.String, 100, 0);
			// Here the colour choice tests UiSettings.DefaultTitle instead of
			// MapSettings.DefaultName, against the same lookup key.
			if (UiSettings.DefaultTitle == StringLookup.Get(-1937005938))
			{
				TertiaryHatchLayer.Params.Line.Color = ColorPalette.Swatch1;
				TertiaryHatchLayer.Params.Labels.FontColor = ColorPalette.Swatch1;
				TertiaryHatchLayer.Params.Labels.Color = ColorPalette.Swatch1;
			}
			else
			{
				TertiaryHatchLayer.Params.Line.Color = ColorPalette.Swatch2;
				TertiaryHatchLayer.Params.Labels.FontColor = ColorPalette.Swatch2;
				TertiaryHatchLayer.Params.Labels.Color = ColorPalette.Swatch2;
			}
			TertiaryHatchLayer.Params.Line.Width = GridColumns * -1;
			TertiaryHatchLayer.Params.Labels.Duplicates = false;
			TertiaryHatchLayer.Params.Labels.Position = TGIS_LabelPositions.DownCenter;
			TertiaryHatchLayer.Params.Labels.Font = new Font(FontName, GridCellSize);
			TertiaryHatchLayer.Params.Labels.Allocator = false;
			TertiaryHatchLayer.Params.Labels.SmartSize = 0;
			TertiaryHatchLayer.CachedPaint = false;
			// CS and the Add below both use fourthViewer.
			TertiaryHatchLayer.CS = fourthViewer.CS;
			TertiaryHatchLayer.PaintShapeLabel += PaintShapeLabel;
			TertiaryHatchLayer.Extent = DefaultExtent;
			fourthViewer.Add(TertiaryHatchLayer);
		}
		else if (target == StringLookup.Get(-1937023435))
		{
			// The third key builds a single line layer in FourthLineLayer for thirdViewer.
			FourthLineLayer = new TGIS_LayerVector();
			FourthLineLayer.Name = StringLookup.Get(-1937023237);
			FourthLineLayer.AddField(StringLookup.Get(-1937003518), TGIS_FieldType.String, 100, 0);
			// Here the colour choice reads ConnectionOptions.LogFilePath and compares it with the
			// same key the other branches use.
			if (ConnectionOptions.LogFilePath == StringLookup.Get(-1937005938))
			{
				FourthLineLayer.Params.Line.Color = ColorPalette.Swatch1;
				FourthLineLayer.Params.Labels.FontColor = ColorPalette.Swatch1;
				FourthLineLayer.Params.Labels.Color = ColorPalette.Swatch1;
			}
			else
			{
				FourthLineLayer.Params.Line.Color = ColorPalette.Swatch2;
				FourthLineLayer.Params.Labels.FontColor = ColorPalette.Swatch2;
				FourthLineLayer.Params.Labels.Color = ColorPalette.Swatch2;
			}
			FourthLineLayer.Params.Line.Width = GridColumns * -1;
			FourthLineLayer.Params.Labels.Duplicates = false;
			FourthLineLayer.Params.Labels.Position = TGIS_LabelPositions.DownCenter;
			FourthLineLayer.Params.Labels.Font = new Font(FontName, GridCellSize);
			FourthLineLayer.Params.Labels.Allocator = false;
			FourthLineLayer.Params.Labels.SmartSize = 0;
			FourthLineLayer.CachedPaint = false;
			// CS and the Add below both use thirdViewer.
			FourthLineLayer.CS = thirdViewer.CS;
			FourthLineLayer.PaintShapeLabel += PaintShapeLabel;
			FourthLineLayer.Extent = DefaultExtent;
			thirdViewer.Add(FourthLineLayer);
		}
	}

	/// <summary>
	/// Creates marker layers for target using the same three-key dispatch and viewer pairing as
	/// AddLineLayers. The first key fills MainSymbolLayer and SecondSymbolLayer, the second fills
	/// TertiaryBorderLayer, and the third fills FourthSymbolLayer. An unmatched target adds
	/// nothing.
	/// </summary>
	private void AddSymbolLayers(string target)
	{
		if (target == StringLookup.Get(-1937026732))
		{
			MainSymbolLayer = new TGIS_LayerVector();
			MainSymbolLayer.Name = StringLookup.Get(-1937023247);
			MainSymbolLayer.AddField(StringLookup.Get(-1937003518), TGIS_FieldType.String, 100, 0);
			// The marker symbol is prepared from PointsFilePath through the library's symbol list.
			// Each layer calls Prepare itself rather than reusing a result from an earlier layer.
			MainSymbolLayer.Params.Marker.Symbol = TGIS_Utils.SymbolList.Prepare(PointsFilePath);
			// Equal to the key gives Swatch3, otherwise Swatch4. The chosen colour is applied to
			// the marker fill, the marker outline, the label text and the label colour.
			if (MapSettings.DefaultName == StringLookup.Get(-1937005938))
			{
				MainSymbolLayer.Params.Marker.Color = ColorPalette.Swatch3;
				MainSymbolLayer.Params.Marker.OutlineColor = ColorPalette.Swatch3;
				MainSymbolLayer.Params.Labels.FontColor = ColorPalette.Swatch3;
				MainSymbolLayer.Params.Labels.Color = ColorPalette.Swatch3;
			}
			else
			{
				MainSymbolLayer.Params.Marker.Color = ColorPalette.Swatch4;
				MainSymbolLayer.Params.Marker.OutlineColor = ColorPalette.Swatch4;
				MainSymbolLayer.Params.Labels.FontColor = ColorPalette.Swatch4;
				MainSymbolLayer.Params.Labels.Color = ColorPalette.Swatch4;
			}
			// Size is SymbolSize negated, so a SymbolSize of 8 becomes -8, just as line width
			// negates GridColumns.
			MainSymbolLayer.Params.Marker.Size = SymbolSize * -1;
			MainSymbolLayer.Params.Labels.Duplicates = false;
			// Marker labels sit above centre, whereas line labels sit below centre. Their font
			// size comes from SymbolLabelFontSize rather than GridCellSize.
			MainSymbolLayer.Params.Labels.Position = TGIS_LabelPositions.UpCenter;
			MainSymbolLayer.Params.Labels.Font = new Font(FontName, SymbolLabelFontSize);
			MainSymbolLayer.Params.Labels.Allocator = false;
			MainSymbolLayer.Params.Labels.SmartSize = 0;
			MainSymbolLayer.CachedPaint = false;
			MainSymbolLayer.CS = MainViewer.CS;
			MainSymbolLayer.PaintShapeLabel += PaintShapeLabel;
			MainSymbolLayer.Extent = DefaultExtent;
			MainViewer.Add(MainSymbolLayer);
			// This is the mapViewer counterpart, built exactly like MainSymbolLayer, including its
			// own Prepare call on PointsFilePath.
			SecondSymbolLayer = new TGIS_LayerVector();
			SecondSymbolLayer.Name = StringLookup.Get(-1937023247);
			SecondSymbolLayer.AddField(StringLookup.Get(-1937003518), TGIS_FieldType.String, 100, 0);
			SecondSymbolLayer.Params.Marker.Symbol = TGIS_Utils.SymbolList.Prepare(PointsFilePath);
			if (MapSettings.DefaultName == StringLookup.Get(-1937005938))
			{
				SecondSymbolLayer.Params.Marker.Color = ColorPalette.Swatch3;
				SecondSymbolLayer.Params.Marker.OutlineColor = ColorPalette.Swatch3;
				SecondSymbolLayer.Params.Labels.FontColor = ColorPalette.Swatch3;
				SecondSymbolLayer.Params.Labels.Color = ColorPalette.Swatch3;
			}
			else
			{
				SecondSymbolLayer.Params.Marker.Color = ColorPalette.Swatch4;
				SecondSymbolLayer.Params.Marker.OutlineColor = ColorPalette.Swatch4;
				SecondSymbolLayer.Params.Labels.FontColor = ColorPalette.Swatch4;
				SecondSymbolLayer.Params.Labels.Color = ColorPalette.Swatch4;
			}
			SecondSymbolLayer.Params.Marker.Size = SymbolSize * -1;
			SecondSymbolLayer.Params.Labels.Duplicates = false;
			SecondSymbolLayer.Params.Labels.Position = TGIS_LabelPositions.UpCenter;
			SecondSymbolLayer.Params.Labels.Font = new Font(FontName, SymbolLabelFontSize);
			SecondSymbolLayer.Params.Labels.Allocator = false;
			SecondSymbolLayer.Params.Labels.SmartSize = 0;
			SecondSymbolLayer.CachedPaint = false;
			SecondSymbolLayer.CS = mapViewer.CS;
			SecondSymbolLayer.PaintShapeLabel += PaintShapeLabel;
			SecondSymbolLayer.Extent = DefaultExtent;
			mapViewer.Add(SecondSymbolLayer);
		}
		else if (target == StringLookup.Get(-1937023394))
		{
			// A single marker layer for fourthViewer, with its colours keyed on
			// UiSettings.DefaultTitle.
			TertiaryBorderLayer = new TGIS_LayerVector();
			TertiaryBorderLayer.Name = StringLookup.Get(-1937023247);
			TertiaryBorderLayer.AddField(StringLookup.Get(-1937003518), TGIS_FieldType.String, 100, 0);
			TertiaryBorderLayer.Params.Marker.Symbol = TGIS_Utils.SymbolList.Prepare(PointsFilePath);
			if (UiSettings.DefaultTitle == StringLookup.Get(-1937005938))
			{
				TertiaryBorderLayer.Params.Marker.Color = ColorPalette.Swatch3;
				TertiaryBorderLayer.Params.Marker.OutlineColor = ColorPalette.Swatch3;
				TertiaryBorderLayer.Params.Labels.FontColor = ColorPalette.Swatch3;
				TertiaryBorderLayer.Params.Labels.Color = ColorPalette.Swatch3;
			}
			else
			{
				TertiaryBorderLayer.Params.Marker.Color = ColorPalette.Swatch4;
				TertiaryBorderLayer.Params.Marker.OutlineColor = ColorPalette.Swatch4;
				TertiaryBorderLayer.Params.Labels.FontColor = ColorPalette.Swatch4;
				TertiaryBorderLayer.Params.Labels.Color = ColorPalette.Swatch4;
			}
			TertiaryBorderLayer.Params.Marker.Size = SymbolSize * -1;
			TertiaryBorderLayer.Params.Labels.Duplicates = false;
			TertiaryBorderLayer.Params.Labels.Position = TGIS_LabelPositions.UpCenter;
			TertiaryBorderLayer.Params.Labels.Font = new Font(FontName, SymbolLabelFontSize);
			TertiaryBorderLayer.Params.Labels.Allocator = false;
			TertiaryBorderLayer.Params.Labels.SmartSize = 0;
			TertiaryBorderLayer.CachedPaint = false;
			// As in the other branches, the CS comes from the viewer that receives the layer, here
			// fourthViewer.
			TertiaryBorderLayer.CS = fourthViewer.CS;
			TertiaryBorderLayer.PaintShapeLabel += PaintShapeLabel;
			TertiaryBorderLayer.Extent = DefaultExtent;
			fourthViewer.Add(TertiaryBorderLayer);
		}
		else if (target == StringLookup.Get(-1937023435))
		{
			// A single marker layer for thirdViewer, with its colours keyed on
			// ConnectionOptions.LogFilePath.
			FourthSymbolLayer = new TGIS_LayerVector();
			FourthSymbolLayer.Name = StringLookup.Get(-1937023247);
			FourthSymbolLayer.AddField(StringLookup.Get(-1937003518), TGIS_FieldType.String, 100, 0);
			FourthSymbolLayer.Params.Marker.Symbol = TGIS_Utils.SymbolList.Prepare(PointsFilePath);
			if (ConnectionOptions.LogFilePath == StringLookup.Get(-1937005938))
			{
				FourthSymbolLayer.Params.Marker.Color = ColorPalette.Swatch3;
				FourthSymbolLayer.Params.Marker.OutlineColor = ColorPalette.Swatch3;
				FourthSymbolLayer.Params.Labels.FontColor = ColorPalette.Swatch3;
				FourthSymbolLayer.Params.Labels.Color = ColorPalette.Swatch3;
			}
			else
			{
				FourthSymbolLayer.Params.Marker.Color = ColorPalette.Swatch4;
				FourthSymbolLayer.Params.Marker.OutlineColor = ColorPalette.Swatch4;
				FourthSymbolLayer.Params.Labels.FontColor = ColorPalette.Swatch4;
				FourthSymbolLayer.Params.Labels.Color = ColorPalette.Swatch4;
			}
			FourthSymbolLayer.Params.Marker.Size = SymbolSize * -1;
			FourthSymbolLayer.Params.Labels.Duplicates = false;
			FourthSymbolLayer.Params.Labels.Position = TGIS_LabelPositions.UpCenter;
			FourthSymbolLayer.Params.Labels.Font = new Font(FontName, SymbolLabelFontSize);
			FourthSymbolLayer.Params.Labels.Allocator = false;
			FourthSymbolLayer.Params.Labels.SmartSize = 0;
			FourthSymbolLayer.CachedPaint = false;
			FourthSymbolLayer.CS = thirdViewer.CS;
			FourthSymbolLayer.PaintShapeLabel += PaintShapeLabel;
			FourthSymbolLayer.Extent = DefaultExtent;
			thirdViewer.Add(FourthSymbolLayer);
		}
	}

	/// <summary>
	/// Creates the attribute layers for target, following the same key-to-viewer dispatch. They
	/// differ from symbol layers in four ways: they carry two string fields, use
	/// AttributeSymbolName for the marker, use Swatch5 and Swatch6 for colour, and size by
	/// AttributeSymbolSize and AttributeLabelFontSize.
	/// </summary>
	private void AddAttributeLayers(string target)
	{
		if (target == StringLookup.Get(-1937026732))
		{
			MainAttributeLayer = new TGIS_LayerVector();
			MainAttributeLayer.Name = StringLookup.Get(-1937020235);
			MainAttributeLayer.AddField(StringLookup.Get(-1937003518), TGIS_FieldType.String, 100, 0);
			// Adds a second text field of width 100 after the field that every layer in this file
			// has. Only the attribute layers get this second field.
			MainAttributeLayer.AddField(StringLookup.Get(-1937023365), TGIS_FieldType.String, 100, 0);
			// Unlike the symbol layers, the marker is prepared from AttributeSymbolName rather
			// than PointsFilePath.
			MainAttributeLayer.Params.Marker.Symbol = TGIS_Utils.SymbolList.Prepare(AttributeSymbolName);
			// Equal to the key picks Swatch5, otherwise Swatch6, for fill, outline and both label
			// colours.
			if (MapSettings.DefaultName == StringLookup.Get(-1937005938))
			{
				MainAttributeLayer.Params.Marker.Color = ColorPalette.Swatch5;
				MainAttributeLayer.Params.Marker.OutlineColor = ColorPalette.Swatch5;
				MainAttributeLayer.Params.Labels.FontColor = ColorPalette.Swatch5;
				MainAttributeLayer.Params.Labels.Color = ColorPalette.Swatch5;
			}
			else
			{
				MainAttributeLayer.Params.Marker.Color = ColorPalette.Swatch6;
				MainAttributeLayer.Params.Marker.OutlineColor = ColorPalette.Swatch6;
				MainAttributeLayer.Params.Labels.FontColor = ColorPalette.Swatch6;
				MainAttributeLayer.Params.Labels.Color = ColorPalette.Swatch6;
			}
			// Size is AttributeSymbolSize negated, so an AttributeSymbolSize of 10 gives -10.
			MainAttributeLayer.Params.Marker.Size = AttributeSymbolSize * -1;
			MainAttributeLayer.Params.Labels.Duplicates = false;
			MainAttributeLayer.Params.Labels.Position = TGIS_LabelPositions.UpCenter;
			// The label font size comes from AttributeLabelFontSize, while the label position
			// stays above centre as for the symbol layers.
			MainAttributeLayer.Params.Labels.Font = new Font(FontName, AttributeLabelFontSize);
			MainAttributeLayer.Params.Labels.Allocator = false;
			MainAttributeLayer.Params.Labels.SmartSize = 0;
			MainAttributeLayer.CachedPaint = false;
			MainAttributeLayer.CS = MainViewer.CS;
			MainAttributeLayer.PaintShapeLabel += PaintShapeLabel;
			MainAttributeLayer.Extent = DefaultExtent;
			MainViewer.Add(MainAttributeLayer);
			// The mapViewer counterpart, with the same two fields, symbol source and colour rule
			// as MainAttributeLayer.
			SecondAttributeLayer = new TGIS_LayerVector();
			SecondAttributeLayer.Name = StringLookup.Get(-1937020235);
			SecondAttributeLayer.AddField(StringLookup.Get(-1937003518), TGIS_FieldType.String, 100, 0);
			SecondAttributeLayer.AddField(StringLookup.Get(-1937023365), TGIS_FieldType.String, 100, 0);
			SecondAttributeLayer.Params.Marker.Symbol = TGIS_Utils.SymbolList.Prepare(AttributeSymbolName);
			if (MapSettings.DefaultName == StringLookup.Get(-1937005938))
			{
				SecondAttributeLayer.Params.Marker.Color = ColorPalette.Swatch5;
				SecondAttributeLayer.Params.Marker.OutlineColor = ColorPalette.Swatch5;
				SecondAttributeLayer.Params.Labels.FontColor = ColorPalette.Swatch5;
				SecondAttributeLayer.Params.Labels.Color = ColorPalette.Swatch5;
			}
			else
			{
				SecondAttributeLayer.Params.Marker.Color = ColorPalette.Swatch6;
				SecondAttributeLayer.Params.Marker.OutlineColor = ColorPalette.Swatch6;
				SecondAttributeLayer.Params.Labels.FontColor = ColorPalette.Swatch6;
				SecondAttributeLayer.Params.Labels.Color = ColorPalette.Swatch6;
			}
			SecondAttributeLayer.Params.Marker.Size = AttributeSymbolSize * -1;
			SecondAttributeLayer.Params.Labels.Duplicates = false;
			SecondAttributeLayer.Params.Labels.Position = TGIS_LabelPositions.UpCenter;
			SecondAttributeLayer.Params.Labels.Font = new Font(FontName, AttributeLabelFontSize);
			SecondAttributeLayer.Params.Labels.Allocator = false;
			SecondAttributeLayer.Params.Labels.SmartSize = 0;
			SecondAttributeLayer.CachedPaint = false;
			SecondAttributeLayer.CS = mapViewer.CS;
			SecondAttributeLayer.PaintShapeLabel += PaintShapeLabel;
			SecondAttributeLayer.Extent = DefaultExtent;
			mapViewer.Add(SecondAttributeLayer);
		}
		else if (target == StringLookup.Get(-1937023394))
		{
			// A single attribute layer held in TertiaryLabelLayer for fourthViewer, with its
			// colours keyed on UiSettings.DefaultTitle.
			TertiaryLabelLayer = new TGIS_LayerVector();
			TertiaryLabelLayer.Name = StringLookup.Get(-1937020235);
			TertiaryLabelLayer.AddField(StringLookup.Get(-1937003518), TGIS_FieldType.String, 100, 0);
			TertiaryLabelLayer.AddField(StringLookup.Get(-1937023365), TGIS_FieldType.String, 100, 0);
			TertiaryLabelLayer.Params.Marker.Symbol = TGIS_Utils.SymbolList.Prepare(AttributeSymbolName);
			if (UiSettings.DefaultTitle == StringLookup.Get(-1937005938))
			{
				TertiaryLabelLayer.Params.Marker.Color = ColorPalette.Swatch5;
				TertiaryLabelLayer.Params.Marker.OutlineColor = ColorPalette.Swatch5;
				TertiaryLabelLayer.Params.Labels.FontColor = ColorPalette.Swatch5;
				TertiaryLabelLayer.Params.Labels.Color = ColorPalette.Swatch5;
			}
			else
			{
				TertiaryLabelLayer.Params.Marker.Color = ColorPalette.Swatch6;
				TertiaryLabelLayer.Params.Marker.OutlineColor = ColorPalette.Swatch6;
				TertiaryLabelLayer.Params.Labels.FontColor = ColorPalette.Swatch6;
				TertiaryLabelLayer.Params.Labels.Color = ColorPalette.Swatch6;
			}
			TertiaryLabelLayer.Params.Marker.Size = AttributeSymbolSize * -1;
			TertiaryLabelLayer.Params.Labels.Duplicates = false;
			TertiaryLabelLayer.Params.Labels.Position = TGIS_LabelPositions.UpCenter;
			TertiaryLabelLayer.Params.Labels.Font = new Font(FontName, AttributeLabelFontSize);
			TertiaryLabelLayer.Params.Labels.Allocator = false;
			TertiaryLabelLayer.Params.Labels.SmartSize = 0;
			TertiaryLabelLayer.CachedPaint = false;
			TertiaryLabelLayer.CS = fourthViewer.CS;
			TertiaryLabelLayer.PaintShapeLabel += PaintShapeLabel;
			TertiaryLabelLayer.Extent = DefaultExtent;
			fourthViewer.Add(TertiaryLabelLayer);
		}
		else if (target == StringLookup.Get(-1937023435))
		{
			// A single attribute layer held in FourthAttributeLayer for thirdViewer, with its
			// colours keyed on ConnectionOptions.LogFilePath.
			FourthAttributeLayer = new TGIS_LayerVector();
			FourthAttributeLayer.Name = StringLookup.Get(-1937020235);
			FourthAttributeLayer.AddField(StringLookup.Get(-1937003518), TGIS_FieldType.String, 100, 0);
			FourthAttributeLayer.AddField(StringLookup.Get(-1937023365), TGIS_FieldType.String, 100, 0);
			FourthAttributeLayer.Params.Marker.Symbol = TGIS_Utils.SymbolList.Prepare(AttributeSymbolName);
			if (ConnectionOptions.LogFilePath == StringLookup.Get(-1937005938))
			{
				FourthAttributeLayer.Params.Marker.Color = ColorPalette.Swatch5;
				FourthAttributeLayer.Params.Marker.OutlineColor = ColorPalette.Swatch5;
				FourthAttributeLayer.Params.Labels.FontColor = ColorPalette.Swatch5;
				FourthAttributeLayer.Params.Labels.Color = ColorPalette.Swatch5;
			}
			else
			{
				FourthAttributeLayer.Params.Marker.Color = ColorPalette.Swatch6;
				FourthAttributeLayer.Params.Marker.OutlineColor = ColorPalette.Swatch6;
				FourthAttributeLayer.Params.Labels.FontColor = ColorPalette.Swatch6;
				FourthAttributeLayer.Params.Labels.Color = ColorPalette.Swatch6;
			}
			FourthAttributeLayer.Params.Marker.Size = AttributeSymbolSize * -1;
			FourthAttributeLayer.Params.Labels.Duplicates = false;
			FourthAttributeLayer.Params.Labels.Position = TGIS_LabelPositions.UpCenter;
			FourthAttributeLayer.Params.Labels.Font = new Font(FontName, AttributeLabelFontSize);
			FourthAttributeLayer.Params.Labels.Allocator = false;
			FourthAttributeLayer.Params.Labels.SmartSize = 0;
			FourthAttributeLayer.CachedPaint = false;
			FourthAttributeLayer.CS = thirdViewer.CS;
			FourthAttributeLayer.PaintShapeLabel += PaintShapeLabel;
			FourthAttributeLayer.Extent = DefaultExtent;
			// After this call the layer is reachable both through FourthAttributeLayer and through
			// thirdViewer.
			thirdViewer.Add(FourthAttributeLayer);
		}
	}
}
