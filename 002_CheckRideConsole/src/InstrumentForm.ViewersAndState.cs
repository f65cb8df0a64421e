using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using PerpetuumSoft.Instrumentation.Model;
using PerpetuumSoft.Instrumentation.Windows.Forms;
using PerpetuumSoft.Reporting.Data;
using TatukGIS.NDK;
using TatukGIS.NDK.WinForms;

public sealed partial class InstrumentForm : Form
{
	// The 36 slot labels and their circles on the slot widgets (detailWidget, secondaryWidget2, bottomWidget,
	// mainWidget): circle i marks a filled slot, circle 36 + i the slot shown as selected.
	private static readonly int[] SlotLabelKeys = new int[]
	{
		-1937016002, -1937016021, -1937016028, -1937015983, -1937015998, -1937015937, -1937015960, -1937015963, -1937016170,
		-1937069382, -1937069388, -1937069402, -1937069360, -1937069374, -1937069316, -1937069330, -1937069544, -1937069558,
		-1937069564, -1937069514, -1937069536, -1937069486, -1937069492, -1937069442, -1937069464, -1937068646, -1937068652,
		-1937068666, -1937068624, -1937068638, -1937068580, -1937068594, -1937068552, -1937068566, -1937068572, -1937068778
	};

	private static readonly int[] SlotCircleKeys = new int[]
	{
		-1937070662, -1937070677, -1937070632, -1937070647, -1937070594, -1937070609, -1937070820, -1937070835, -1937070798,
		-1937070813, -1937070767, -1937070777, -1937070731, -1937070949, -1937070967, -1937070913, -1937070931, -1937070893,
		-1937070911, -1937070857, -1937070875, -1937071093, -1937071047, -1937071057, -1937071011, -1937071037, -1937070991,
		-1937071001, -1937070187, -1937070149, -1937070167, -1937070113, -1937070131, -1937070093, -1937070111, -1937070313,
		-1937070331, -1937070289, -1937070255, -1937070213, -1937070227, -1937070441, -1937070407, -1937070429, -1937070379,
		-1937070337, -1937070362, -1937070583, -1937070544, -1937070501, -1937070526, -1937070475, -1937069668, -1937069689,
		-1937069650, -1937069615, -1937069576, -1937069597, -1937069814, -1937069763, -1937069788, -1937069745, -1937069706,
		-1937069927, -1937069952, -1937069909, -1937069870, -1937069883, -1937069844, -1937070057, -1937070018, -1937070047
	};

	#region viewers

	// Repaints a viewer (from any thread).
	private void RefreshViewer(ref TGIS_ViewerWnd viewer)
	{
		if (viewer.InvokeRequired)
		{
			Invoke(new RefreshViewerCallback(RefreshViewer), viewer);
			return;
		}
		viewer.Invalidate();
	}

	// Zoom level 1 (the whole world) to 20 (a street), as on a web map: 256 pixels for the equator at level 0,
	// twice as many at each level. The viewers' map units are the metres of the Mercator system.
	private void SetZoomLevel(ref TGIS_ViewerWnd viewer, double level)
	{
		if (viewer.InvokeRequired)
		{
			Invoke(new SetViewerZoomCallback(SetZoomLevel), viewer, level);
			return;
		}
		viewer.Zoom = 256.0 * Math.Pow(2.0, level) / (2.0 * Math.PI * 6378137.0);
		viewer.Invalidate();
	}

	// The point of the viewer's map for a longitude (x) and latitude (y).
	private TGIS_Point ToMapPoint(ref TGIS_ViewerWnd viewer, double x, double y)
	{
		if (viewer.InvokeRequired)
		{
			return (TGIS_Point)Invoke(new ToMapPointCallback(ToMapPoint), viewer, x, y);
		}
		TGIS_Point point = new TGIS_Point(x, y);
		if (viewer.CS == null)
		{
			return point;
		}
		return viewer.CS.FromCS(targetCoordinateSystem ?? TGIS_CSFactory.ByEPSG(4326), point);
	}

	private void SetViewerCenter(ref TGIS_ViewerWnd viewer, double latitude, double longitude)
	{
		if (viewer.InvokeRequired)
		{
			Invoke(new SetViewerCenterCallback(SetViewerCenter), viewer, latitude, longitude);
			return;
		}
		viewer.Center = ToMapPoint(ref viewer, longitude, latitude);
		viewer.Invalidate();
	}

	// A marker is a one-point shape whose symbol is turned to the heading (degrees, clockwise from north).
	private void SetShapeRotation(ref TGIS_ViewerWnd viewer, ref TGIS_Shape shape, double heading)
	{
		if (shape == null)
		{
			return;
		}
		shape.Params.Marker.SymbolRotate = heading * (Math.PI / 180.0);
		RefreshViewer(ref viewer);
	}

	// Moves a marker to a position and turns it to a heading (a replay step).
	private void RotateMarker(ref TGIS_ViewerWnd viewer, ref TGIS_Shape shape, double latitude, double longitude, double heading)
	{
		if (shape == null)
		{
			return;
		}
		TGIS_Point point = ToMapPoint(ref viewer, longitude, latitude);
		shape.Lock(TGIS_Lock.Extent);
		shape.Reset();
		shape.AddPart();
		shape.AddPoint(point);
		shape.Unlock();
		SetShapeRotation(ref viewer, ref shape, heading);
	}

	// Turns the marker about its position, the view following it when asked.
	private void RotateMarkerAround(ref TGIS_ViewerWnd viewer, ref TGIS_Shape shape, double latitude, double longitude, double heading, bool follow)
	{
		RotateMarker(ref viewer, ref shape, latitude, longitude, heading);
		if (follow)
		{
			SetViewerCenter(ref viewer, latitude, longitude);
		}
	}

	// Places the marker on a point with a heading, and centres the view there when asked (the calculator's
	// coordinate boxes pass false while the user types).
	private void RotateShapeAboutPoint(ref TGIS_ViewerWnd viewer, ref TGIS_Shape shape, double latitude, double longitude, double heading, bool center)
	{
		RotateMarker(ref viewer, ref shape, latitude, longitude, heading);
		if (center)
		{
			SetViewerCenter(ref viewer, latitude, longitude);
		}
	}

	// The view of a freshly opened viewer: centred on the position, the marker (if the viewer has one) there;
	// selectMode lets the user pick points on the map (the calculator's viewer), else the map is dragged.
	private void ApplyRotation(ref TGIS_ViewerWnd viewer, ref TGIS_Shape shape, double latitude, double longitude, double heading, bool refresh, bool selectMode)
	{
		viewer.Mode = selectMode ? TGIS_ViewerMode.Select : TGIS_ViewerMode.Drag;
		viewer.Center = ToMapPoint(ref viewer, longitude, latitude);
		if (shape != null)
		{
			TGIS_Point point = ToMapPoint(ref viewer, longitude, latitude);
			shape.Lock(TGIS_Lock.Extent);
			shape.Reset();
			shape.AddPart();
			shape.AddPoint(point);
			shape.Unlock();
			shape.Params.Marker.SymbolRotate = heading * (Math.PI / 180.0);
		}
		if (refresh)
		{
			RefreshViewer(ref viewer);
		}
	}

	// The zone layer that AddPointLayerMain creates on the main viewer.
	private void DeleteWorkLayer()
	{
		if (MainViewer.InvokeRequired)
		{
			Invoke(new DeleteWorkLayerCallback(DeleteWorkLayer));
			return;
		}
		if (CircleLayer != null)
		{
			MainViewer.Delete(CircleLayer.Name);
			CircleLayer = null;
			RefreshViewer(ref MainViewer);
		}
	}

	// The zone layer that AddPointLayerSecond creates on the map viewer.
	private void DeleteSecondaryLayer()
	{
		if (mapViewer.InvokeRequired)
		{
			Invoke(new DeleteSecondaryLayerCallback(DeleteSecondaryLayer));
			return;
		}
		if (PointLayerSecond != null)
		{
			mapViewer.Delete(PointLayerSecond.Name);
			PointLayerSecond = null;
		}
	}

	private static void CloseViewer(TGIS_ViewerWnd viewer)
	{
		while (!viewer.IsEmpty)
		{
			viewer.Delete(viewer.Items[0].Name);
		}
		viewer.Invalidate();
	}

	// Closes the main and map viewers; reopen loads the selected map file and shapes into both again.
	private void CloseAllViewers(bool reopen, bool useStoredStyles)
	{
		if (mainTabs.InvokeRequired)
		{
			Invoke(new FlagPairHandler(CloseAllViewers), reopen, useStoredStyles);
			return;
		}
		ClearOverviewMarker();
		ClearMapMarker();
		CloseViewer(MainViewer);
		CloseViewer(mapViewer);
		CircleLayer = null;
		PointLayerSecond = null;
		if (reopen)
		{
			LoadFilesIntoPair(MapSettings.DefaultName, useStoredStyles);
		}
	}

	// Closes the calculator's viewer; reopen loads its map file again.
	private void CloseSecondaryViewer(bool reopen)
	{
		ClearLocatorMarker();
		CloseViewer(thirdViewer);
		if (reopen)
		{
			LoadThirdViewerFile(ConnectionOptions.LastUsedName);
		}
	}

	// Closes the inset viewer; reopen loads the map of the view mode (1, 2 or 3) into it with the inset marker.
	private void UpdateViewerBackground(bool reopen, int viewMode)
	{
		ClearInsetMarker();
		CloseViewer(fourthViewer);
		if (reopen)
		{
			string fileName = UiSettings.Notes;
			if (viewMode == 2)
			{
				fileName = UiSettings.Remarks;
			}
			else if (viewMode == 3)
			{
				fileName = UiSettings.Tag;
			}
			LoadFourthViewerFile(fileName, viewMode);
		}
	}

	// The viewers of a tab page: edit mode lets the user pick points on them, else they are dragged.
	private void ApplyViewState(string tabName, bool editMode)
	{
		// The main menu and the toolbar on every page but the account page (ResetView hides them on its way there)
		LegendWidget.Visible = OverviewWidget.Visible = mainTabs.SelectedIndex != 0;
		TabPage page = mainTabs.TabPages[tabName];
		if (page == null)
		{
			return;
		}
		// The position calculator's Calculate and Save (OnTabChanged hides them on every page change)
		if (page == tabPage12)
		{
			button33.Visible = button34.Visible = true;
		}
		foreach (TGIS_ViewerWnd viewer in new TGIS_ViewerWnd[] { MainViewer, mapViewer, thirdViewer, fourthViewer })
		{
			if (viewer != null && page.Contains(viewer))
			{
				viewer.Mode = editMode ? TGIS_ViewerMode.Select : TGIS_ViewerMode.Drag;
			}
		}
	}

	// The position marker of the main viewer follows the live position during a session.
	private void OnLayerRefresh(object sender, EventArgs e)
	{
		RotateMarkerAround(ref MainViewer, ref OverviewMarkerShape, LocationDefaults.LatitudeA, LocationDefaults.LongitudeA, LocationDefaults.Offset2, true);
	}

	// The inset viewer follows the live position.
	private void OnViewportChanged(object sender, EventArgs e)
	{
		RotateShapeAboutPoint(ref fourthViewer, ref InsetMarkerShape, LocationDefaults.LatitudeA, LocationDefaults.LongitudeA, LocationDefaults.Offset2, true);
	}

	#endregion

	#region state of the controls

	private static void SetElementVisible(Widget widget, int key, bool visible)
	{
		Element element = widget.Instrument.GetObject(StringLookup.zr(key));
		if (element != null)
		{
			element.Visible = visible;
		}
	}

	// The step buttons of the button panel: start (or resume), stop (pause), mark and run. The first step (a
	// scenario chosen, or its session aborted) prepares it with the run button (RunSequence), and the fourth
	// (a session in progress) has no button of its own in the panel.
	private void UpdateStepStates(bool first, bool start, bool stop, bool fourth, bool mark, bool run)
	{
		if (ButtonPanelWidget.InvokeRequired)
		{
			Invoke(new SixFlagHandler(UpdateStepStates), first, start, stop, fourth, mark, run);
			return;
		}
		SetElementVisible(ButtonPanelWidget, -1937027895, start);
		SetElementVisible(ButtonPanelWidget, -1937027851, start);
		SetElementVisible(ButtonPanelWidget, -1937028070, stop);
		SetElementVisible(ButtonPanelWidget, -1937028090, stop);
		SetElementVisible(ButtonPanelWidget, -1937022959, mark);
		SetElementVisible(ButtonPanelWidget, -1937022915, mark);
		SetElementVisible(ButtonPanelWidget, -1937022791, run || first);
		SetElementVisible(ButtonPanelWidget, -1937022812, run || first);
		ButtonPanelWidget.Visible = first || start || stop || fourth || mark || run;
		ButtonPanelWidget.Instrument.Recalculate();
	}

	// The tools while the chart's refresh timer is off, the chart while it runs.
	private void UpdateSecondaryStates(bool tools, bool chart)
	{
		if (ToolsWidget.InvokeRequired)
		{
			Invoke(new FlagPairHandler(UpdateSecondaryStates), tools, chart);
			return;
		}
		ToolsWidget.Visible = tools;
		chartWidget.Visible = chart;
	}

	// Filled slots show their circle and lose the selection mark (as UpdateLabelCircleVisibility does on detailWidget).
	private static void ResetSlotCircles(Widget widget)
	{
		for (int i = 0; i < SlotLabelKeys.Length; i++)
		{
			PerpetuumSoft.Instrumentation.Model.Label label = widget.Instrument.GetObject(StringLookup.zr(SlotLabelKeys[i])) as PerpetuumSoft.Instrumentation.Model.Label;
			if (label != null && !string.IsNullOrEmpty(label.Text))
			{
				SetElementVisible(widget, SlotCircleKeys[i], true);
				SetElementVisible(widget, SlotCircleKeys[i + 36], false);
			}
		}
		widget.Instrument.Recalculate();
	}

	private static void HideSlotCircles(Widget widget)
	{
		for (int i = 0; i < 36; i++)
		{
			SetElementVisible(widget, SlotCircleKeys[i], false);
		}
		widget.Instrument.Recalculate();
	}

	// Shows the selection mark of slot index (1 to 36) alone; 0 shows none.
	private static void ShowSelectedSlot(Widget widget, int index)
	{
		for (int i = 0; i < 36; i++)
		{
			SetElementVisible(widget, SlotCircleKeys[i + 36], i + 1 == index);
		}
		widget.Instrument.Recalculate();
	}

	private void UpdatePrimaryIndicators()
	{
		ResetSlotCircles(secondaryWidget2);
	}

	private void UpdateSecondaryIndicators()
	{
		ResetSlotCircles(bottomWidget);
	}

	private void ShowPrimaryCircle(int index)
	{
		ShowSelectedSlot(secondaryWidget2, index);
	}

	private void ShowSecondaryCircle(int index)
	{
		ShowSelectedSlot(mainWidget, index);
	}

	// The circles that ShowLabeledMainElements, ShowLabeledSecondaryElements, ShowCirclesWithText and
	// RevealFilledLabels show.
	private void HideMainCircles()
	{
		HideSlotCircles(detailWidget);
	}

	private void HideAlternateCircles()
	{
		HideSlotCircles(secondaryWidget2);
	}

	private void HideWideCircles()
	{
		HideSlotCircles(bottomWidget);
	}

	private void HideWideAltCircles()
	{
		HideSlotCircles(mainWidget);
	}

	// The names of the first twelve slots on the tab-17 widget (as UpdateInstrumentLabels does for bottomWidget).
	private void RefreshLabelTexts()
	{
		string[] texts = new string[]
		{
			LocationSettings.SiteName, ExtentDefaults.HeaderLabel, TertiaryDefaults.DefaultTextOne, RecordOne.RecordName,
			RecordTwo.ArchiveName, SensorState.Key, Samples.NoteOne, SpeechBuffer.SpeechTextOne, StatsBlockThree.TextOne,
			ValueBuffer.NameA, MeasurementValues.PrimaryLabel, ConfigDefaults.TextDefault05
		};
		for (int i = 0; i < texts.Length; i++)
		{
			PerpetuumSoft.Instrumentation.Model.Label label = grzModeWidget.Instrument.GetObject(StringLookup.zr(SlotLabelKeys[i])) as PerpetuumSoft.Instrumentation.Model.Label;
			if (label != null)
			{
				label.Text = texts[i] ?? string.Empty;
			}
		}
		grzModeWidget.Instrument.Recalculate();
	}

	private static void SetSliderValue(Slider slider, double value)
	{
		if (slider != null)
		{
			slider.Value = value;
		}
	}

	// The weather sliders from SensorDefaults (the reverse of their ValueChanged handlers).
	private void UpdateValueSliders()
	{
		SetSliderValue(AltitudeSlider, SensorDefaults.WindLimit);
		SetSliderValue(TimeMinuteSlider, SensorDefaults.HumidityLimit);
		SetSliderValue(TimeSecondSlider, SensorDefaults.PressureReference);
		SetSliderValue(FirstOffsetSlider, SensorDefaults.ThresholdLow);
		SetSliderValue(SecondOffsetSlider, SensorDefaults.ThresholdHigh);
		SetSliderValue(SpeedSlider, SensorDefaults.CycleC);
		SetSliderValue(OffsetSlider, SensorDefaults.OffsetE);
		SetSliderValue(GainSlider, SensorDefaults.OffsetD);
		SetSliderValue(DelaySlider, SensorDefaults.StepD);
		SetSliderValue(CountSlider, SensorDefaults.RainOffset);
	}

	// The weather mode sliders from SensorDefaults (the reverse of OnModeChanged, OnFilterChanged, OnViewModeChanged,
	// OnLayoutChanged, OnScaleChanged, OnStyleChanged and OnPaletteChanged).
	private void UpdateDisplayControls()
	{
		SetSliderValue(StringFlagSlider, SensorDefaults.LabelTimeFormat == StringLookup.zr(-1936990935) ? 0.0 : 1.0);
		SetSliderValue(SpeedModeSlider, Array.IndexOf(new double[] { SizeSteps.StepZero, SizeSteps.StepSmall, SizeSteps.StepMedium, SizeSteps.StepLarge, SizeSteps.StepXLarge, SizeSteps.StepMax }, SensorDefaults.StepC));
		SetSliderValue(ChannelSlider, Array.IndexOf(new string[] { ResourceLabels.LabelOne, ResourceLabels.LabelTwo, ResourceLabels.LabelThree, ResourceLabels.LabelFour }, SensorDefaults.LabelName));
		SetSliderValue(RangeSlider, Array.IndexOf(new string[] { Keys2.PrimaryKey, Keys2.SecondaryKey, Keys2.TertiaryKey }, SensorDefaults.LabelUnits));
		SetSliderValue(StepIndexSlider, SensorDefaults.ThresholdBase / 2.0);
		SetSliderValue(ModeSlider, Array.IndexOf(new string[] { LabelKeys.TitleKey, LabelKeys.SubtitleKey, LabelKeys.HeadingKey, LabelKeys.CaptionKey }, SensorDefaults.DisplayUnitA));
		SetSliderValue(FilterSlider, Array.IndexOf(new double[] { Multipliers.ZeroValue, Multipliers.HalfValue, Multipliers.UnitValue, Multipliers.OneAndHalf, Multipliers.TwoValue, Multipliers.ThreeValue, Multipliers.FiveValue, Multipliers.TenValue, Multipliers.TwentyValue, Multipliers.ThirtyValue }, SensorDefaults.TemperatureHigh));
	}

	// The time-of-day zone (0 to 3, the presets of OnPresetSelected, each from its start hour on) of the time in
	// SensorDefaults.TemperatureLow.
	private void UpdateZoneSlider()
	{
		double[] starts = new double[] { PrimeSeeds.SeedPrimeA, PrimeSeeds.SeedPrimeB, PrimeSeeds.SeedPrimeC, PrimeSeeds.SeedPrimeD };
		int zone = 0;
		double start = double.MinValue;
		for (int i = 0; i < starts.Length; i++)
		{
			if (starts[i] <= SensorDefaults.TemperatureLow && starts[i] > start)
			{
				start = starts[i];
				zone = i;
			}
		}
		bool checkForUpdates = AppEnvironment.CheckForUpdates;
		AppEnvironment.CheckForUpdates = false;
		SetSliderValue(ZoneSlider, zone);
		AppEnvironment.CheckForUpdates = checkForUpdates;
	}

	// The controls that show the settings, as they were read at start.
	private void InitializeViewState()
	{
		UpdateDisplayControls();
		UpdateValueSliders();
		UpdateZoneSlider();
		UpdateStepStates(false, false, false, false, false, false);
		UpdateSecondaryStates(false, false);
	}

	// The values of a replay sample on the level sliders.
	private void ShowEventInfo(ParameterSet parameters)
	{
		if (mainTabs.InvokeRequired)
		{
			Invoke(new Action<ParameterSet>(ShowEventInfo), parameters);
			return;
		}
		ShowParameterLevels(parameters);
	}

	// The altitude of the replayed session along the chart.
	private void UpdateChart()
	{
		chart01.Series.Clear();
		if (chart01.ChartAreas.Count == 0)
		{
			chart01.ChartAreas.Add(new ChartArea());
		}
		Series series = new Series();
		series.ChartType = SeriesChartType.Area;
		for (int i = 0; i < EventList.Events.Count; i++)
		{
			double altitude = ((ParameterSet)EventList.Events[i]).Coefficient03;
			if (LabelTexts2.ErrorText == StringLookup.zr(-1936990286))
			{
				altitude = UnitConverter.FeetToMetres(altitude);
			}
			series.Points.AddXY(i, altitude);
		}
		chart01.Series.Add(series);
		chart01.ChartAreas[0].AxisY.Minimum = GetMinSampleValue();
		chart01.ChartAreas[0].AxisY.Maximum = GetMaxSampleValue();
	}

	// The calculator's marker from the coordinate and heading boxes of the chosen category.
	private void ApplyInputValues(bool center)
	{
		try
		{
			if (categoryCombo.SelectedIndex == 0)
			{
				RotateShapeAboutPoint(ref thirdViewer, ref LocatorMarkerShape, Convert.ToDouble(firstCoordinateBox.Text), Convert.ToDouble(primaryCodeBox.Text), Convert.ToDouble(headingBox.Text), center);
			}
			else if (categoryCombo.SelectedIndex == 1)
			{
				RotateShapeAboutPoint(ref thirdViewer, ref LocatorMarkerShape, Convert.ToDouble(firstCoordinateBoxOne.Text), Convert.ToDouble(secondBoxA.Text), Convert.ToDouble(flowBox.Text), center);
			}
			else if (categoryCombo.SelectedIndex == 2)
			{
				RotateShapeAboutPoint(ref thirdViewer, ref LocatorMarkerShape, Convert.ToDouble(destLatBox.Text), Convert.ToDouble(destLonBox.Text), Convert.ToDouble(headingResultBox.Text), center);
			}
		}
		catch
		{
		}
	}

	#endregion

	#region data

	// A stored replay sample, in the order BuildReport writes it.
	private void AddSampleRecord(int mode, int setting, double c01, double c02, double c03, double c04, double c05, double c06, double c07, double c08, double c09, double c10, double c11, double c12, double c13, double c14, double c15, double c16, double c17, double c18, double c19, double c20, double c21, double c22, double c23, double c24, double c25, double c26, double c27, double c28, double c29, double c30, double c31, double c32, double c33, double c34, double c35, double c36, int places1, int places2, int places3, double c37, double c38, double c39, double c40, double c41, double c42, double c43, double c44, double c45, double c46, double c47, string title, double c48, double c49, string note)
	{
		EventList.Events.Add(new ParameterSet()
		{
			IntegerSetting = setting,
			Coefficient01 = c01, Coefficient02 = c02, Coefficient03 = c03, Coefficient04 = c04, Coefficient05 = c05, Coefficient06 = c06,
			Coefficient07 = c07, Coefficient08 = c08, Coefficient09 = c09, Coefficient10 = c10, Coefficient11 = c11, Coefficient12 = c12,
			Coefficient13 = c13, Coefficient14 = c14, Coefficient15 = c15, Coefficient16 = c16, Coefficient17 = c17, Coefficient18 = c18,
			Coefficient19 = c19, Coefficient20 = c20, Coefficient21 = c21, Coefficient22 = c22, Coefficient23 = c23, Coefficient24 = c24,
			Coefficient25 = c25, Coefficient26 = c26, Coefficient27 = c27, Coefficient28 = c28, Coefficient29 = c29, Coefficient30 = c30,
			Coefficient31 = c31, Coefficient32 = c32, Coefficient33 = c33, Coefficient34 = c34, Coefficient35 = c35, Coefficient36 = c36,
			DecimalPlaces01 = places1, DecimalPlaces02 = places2, DecimalPlaces03 = places3,
			Coefficient37 = c37, Coefficient38 = c38, Coefficient39 = c39, Coefficient40 = c40, Coefficient41 = c41, Coefficient42 = c42,
			Coefficient43 = c43, Coefficient44 = c44, Coefficient45 = c45, Coefficient46 = c46, Coefficient47 = c47,
			TitleText = title, Coefficient48 = c48, Coefficient49 = c49, NoteText = note
		});
	}

	private void UpdateTotals2()
	{
		UpdateTotals();
	}

	// The settings of the current scenario.
	private void LoadSettings()
	{
		LoadSettings(AppEnvironment.SelectedIndex.ToString());
	}

	// The history of the current scenario.
	private void LoadEntries()
	{
		LoadEntries(AppEnvironment.SelectedIndex);
	}

	// The parameters of the flight log report (ImportRecords) and of the selected record, by their names.
	private void FillReportParameters(object sender, GetReportParameterEventArgs e)
	{
		if (e.Name == nameof(ToggleState.Prefix))
		{
			e.Value = ToggleState.Prefix;
		}
		else if (e.Name == nameof(ToggleState.Suffix))
		{
			e.Value = ToggleState.Suffix;
		}
		else if (e.Name == nameof(AppEnvironment.TemplateName))
		{
			e.Value = AppEnvironment.TemplateName;
		}
		else if (e.Name == nameof(DefaultSettings.Blank01))
		{
			e.Value = DefaultSettings.Blank01;
		}
		else if (e.Name == nameof(DefaultSettings.Blank02))
		{
			e.Value = DefaultSettings.Blank02;
		}
		else if (e.Name == nameof(DefaultSettings.Blank03))
		{
			e.Value = DefaultSettings.Blank03;
		}
		else if (e.Name == nameof(DefaultSettings.Setting01))
		{
			e.Value = DefaultSettings.Setting01;
		}
		else if (e.Name == nameof(DefaultSettings.Setting02))
		{
			e.Value = DefaultSettings.Setting02;
		}
		else if (e.Name == nameof(DefaultSettings.Setting03))
		{
			e.Value = DefaultSettings.Setting03;
		}
	}

	// Restricted mode (no licence): the console closes when its close timer runs out.
	private void OnCloseTimerTick(object sender, EventArgs e)
	{
		RefreshTimer.Enabled = false;
		Close();
	}

	#endregion
}
