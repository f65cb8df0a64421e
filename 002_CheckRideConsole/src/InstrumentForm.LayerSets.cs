/*
 * Cycles two counters kept on AppEnvironment through a fixed set of map layer presets and numbered
 * steps, then shows the new number in a label. CyclePreset keeps RetryCount between 0 and the
 * number of presets, then switches layers: ApplyPresetLayerState handles fixed layers, and
 * ApplyListedLayerState handles viewer layers named in LayerList. CycleStep moves MaxRecent across
 * steps enabled by the configured titles and then reloads the map layers.
 */
using System.Windows.Forms;
using TatukGIS.NDK;

public sealed partial class InstrumentForm : Form
{
	private void CyclePreset(string direction)
	{
		// Four presets come from the toolbar setting and one more from a non-empty LayerList, so
		// the count is 0, 1, 4 or 5.
		int presetCount = 0;
		if (UiSettings.ShowToolbar)
		{
			presetCount = 4;
		}
		if (UiSettings.EnableAnimation && LayerList != null && LayerList.Count > 0)
		{
			presetCount++;
		}

		if (direction == StringLookup.zr(-1937038258))
		{
			// The counter wraps both ways: with a count of 5, forward from 5 gives 0, and backward
			// from 0 gives 5. Any other direction value leaves the counter as it was.
			if (AppEnvironment.RetryCount + 1 <= presetCount)
			{
				AppEnvironment.RetryCount++;
			}
			else
			{
				AppEnvironment.RetryCount = 0;
			}
		}
		else if (direction == StringLookup.zr(-1937038267))
		{
			if (AppEnvironment.RetryCount - 1 < 0)
			{
				AppEnvironment.RetryCount = presetCount;
			}
			else
			{
				AppEnvironment.RetryCount--;
			}
		}

		int preset = AppEnvironment.RetryCount;
		if (presetCount >= 4)
		{
			if (preset >= 0 && preset <= 5)
			{
				ApplyPresetLayerState(UiSettings.ConfirmExit, preset <= 3, TertiaryHatchLayer);
				ApplyPresetLayerState(UiSettings.ShowHints, preset <= 3, TertiaryBorderLayer);
				ApplyPresetLayerState(UiSettings.CheckUpdates, preset == 0, TertiaryDetailLayer, TertiaryRouteLayer);
				ApplyPresetLayerState(UiSettings.LogEvents, preset == 0, TertiaryCaptionLayer, TertiaryOverlayLayer);
				ApplyPresetLayerState(UiSettings.ShowGrid, preset <= 2, TertiaryLabelLayer, TertiaryOutlineLayer);
				ApplyPresetLayerState(UiSettings.SnapToGrid, preset <= 2, TertiaryMarkerLayer, TertiaryFillLayer, TertiaryTextLayer);
				ApplyPresetLayerState(UiSettings.RememberPosition, preset <= 1, TertiaryArrowLayer);
				ApplyListedLayerState(preset <= 4);
			}
		}
		else if (presetCount == 1)
		{
			if (preset == 0 || preset == 1)
			{
				ApplyListedLayerState(preset == 0);
			}
		}
		else
		{
			// With no presets, the label and viewer are left unchanged.
			return;
		}

		label61.Text = StringLookup.zr(-1937076977) + preset.ToString();
		RefreshViewer(ref fourthViewer);
	}

	/// <summary>
	/// Layers are left untouched when their setting is off, so they keep whatever state they had.
	/// </summary>
	private static void ApplyPresetLayerState(bool enabled, bool active, params TGIS_LayerVector[] layers)
	{
		if (!enabled)
		{
			return;
		}
		foreach (TGIS_LayerVector layer in layers)
		{
			layer.Active = active;
		}
	}

	private void ApplyListedLayerState(bool active)
	{
		if (LayerList == null)
		{
			return;
		}
		foreach (object entry in LayerList)
		{
			string caption = entry.ToString();
			if (caption.Length == 0)
			{
				continue;
			}
			// Every viewer item whose caption matches is switched, not just the first.
			for (int i = 0; i < fourthViewer.Items.Count; i++)
			{
				TGIS_LayerAbstract layer = fourthViewer.Items[i] as TGIS_LayerAbstract;
				if (layer.Caption == caption)
				{
					layer.Active = active;
				}
			}
		}
	}

	private void CycleStep(string direction)
	{
		string emptyTitle = StringLookup.zr(-1937006349);
		bool hasPrimary = UiSettings.PrimaryTitle != emptyTitle;
		bool hasSecondary = UiSettings.SecondaryTitle != emptyTitle;

		// Step 1 is always present. A step 2 slot exists when the primary title is set, and slot 3
		// is used when only the secondary one is.
		int stepCount = 1;
		int secondStep = 0;
		if (hasPrimary)
		{
			stepCount++;
			secondStep = 2;
		}
		if (hasSecondary)
		{
			stepCount++;
			if (!hasPrimary)
			{
				secondStep = 3;
			}
		}

		if (direction == StringLookup.zr(-1937038258))
		{
			if (AppEnvironment.MaxRecent + 1 <= stepCount)
			{
				AppEnvironment.MaxRecent++;
			}
			else
			{
				AppEnvironment.MaxRecent = 1;
			}
		}
		else if (direction == StringLookup.zr(-1937038267))
		{
			if (AppEnvironment.MaxRecent - 1 < 0)
			{
				AppEnvironment.MaxRecent = stepCount;
			}
			else
			{
				AppEnvironment.MaxRecent--;
				// With only a secondary title, stepping back from 3 lands on 2, which is turned
				// into 1 here, so slot 3 is skipped over.
				if (AppEnvironment.MaxRecent == 2 && secondStep == 3)
				{
					AppEnvironment.MaxRecent = 1;
				}
			}
		}

		// With only a secondary title, going forward from 1 reaches 2, which is shown as 3.
		if (AppEnvironment.MaxRecent == 2 && secondStep != 0)
		{
			AppEnvironment.MaxRecent = secondStep;
		}

		stepLabel.Text = StringLookup.zr(-1937025507) + AppEnvironment.MaxRecent.ToString();
		LoadMapLayers();
	}
}
