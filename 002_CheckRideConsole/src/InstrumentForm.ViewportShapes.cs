/*
 * Loads a chosen history record into the instrument form and rebuilds the map layers around a
 * moving position. OnItemSelected2 reads the record's map flags, report fields, sample rows and
 * log rows, from DatabaseHelper when AppPaths.IsBusy is set and otherwise from the SQLite file at
 * AppPaths.ReadingsPath. It then seeds LocationDefaults from the first event and runs the marker
 * positioning calls. RefreshViewport and RefreshSecondaryViewport share the LocationDefaults
 * bounds: each reloads its overlay layers only when forced or when the position nears the edge of
 * the last loaded window. Both bracket their loading with OpenConnection and CloseConnection.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using PerpetuumSoft.Reporting.Components;
using PerpetuumSoft.Reporting.Data;
using PerpetuumSoft.Reporting.Export.Pdf;
using TatukGIS.NDK;
using TatukGIS.NDK.WinForms;

public sealed partial class InstrumentForm : Form
{
	/// <summary>
	/// Runs only when a history row is selected. The order matters: the map flags must reach
	/// MapSettings before LoadSettings and the later layer refreshes read them, and
	/// CloseAllViewers(false, false) runs before any data is loaded. Every fetch below has the same
	/// two branches, DatabaseHelper when AppPaths.IsBusy is set and SqliteHelper on ReadingsPath
	/// otherwise, keyed by the selected row's text.
	/// </summary>
	private void OnItemSelected2(object sender, EventArgs e)
	{
		if (this.HistoryList.SelectedItems.Count > 0)
		{
			// Stops the UDP listener before the form switches to showing a stored record.
			UdpListener.Stop();
			AppEnvironment.Maximized = true;
			ToggleState.Notes = string.Empty;
			ToggleState.Caption = string.Empty;
			this.titleLabel.Text = this.HistoryList.SelectedItems[0].Text;
			this.statusLabel.Text = StringLookup.zr(-1937026732);
			this.CloseAllViewers(false, false);
			// These defaults only matter if the reader leaves an out value unchanged. C# requires
			// out parameters to be assigned, so in practice each one is overwritten by the reader.
			double centerLatitude = 0.0;
			double centerLongitude = 0.0;
			int recordId = -1;
			int columns = 0;
			bool showWeather = false;
			bool trackUser = false;
			bool showScale = false;
			bool showCompass = false;
			bool showTraffic = false;
			bool lockView = false;
			bool isReadOnly = false;
			string dataPath = string.Empty;
			if (AppPaths.IsBusy)
			{
				// The reader returns the display name and fills the map options through out
				// parameters. The options are then copied one by one into MapSettings.
				MapSettings.DefaultName = DatabaseHelper.ReadRecordText(this.HistoryList.SelectedItems[0].Text, out recordId, out centerLatitude, out centerLongitude, out columns, out showWeather, out trackUser, out showScale, out showCompass, out showTraffic, out lockView, out isReadOnly, out dataPath);
			}
			else
			{
				MapSettings.DefaultName = SqliteHelper.ReadAttributes(AppPaths.ReadingsPath, this.HistoryList.SelectedItems[0].Text, out recordId, out centerLatitude, out centerLongitude, out columns, out showWeather, out trackUser, out showScale, out showCompass, out showTraffic, out lockView, out isReadOnly, out dataPath);
			}
			MapSettings.CenterLatitude = centerLatitude;
			MapSettings.CenterLongitude = centerLongitude;
			MapSettings.Columns = columns;
			MapSettings.ShowWeather = showWeather;
			MapSettings.TrackUser = trackUser;
			MapSettings.ShowScale = showScale;
			MapSettings.ShowCompass = showCompass;
			MapSettings.ShowTraffic = showTraffic;
			MapSettings.LockView = lockView;
			MapSettings.ReadOnly = isReadOnly;
			MapSettings.DataPath = dataPath;
			// recordId is the key read back from the record. It is used here to load settings and
			// again by LoadItemsById at the end.
			this.LoadSettings(recordId.ToString());
			ActionRunner.ResetCollections();
			int num;
			// num becomes the key used in the four lookups that follow. It is read from MainList's
			// first selected row only when AppEnvironment.ShowGrid is set, and is -1 otherwise.
			// Reading MainList.SelectedItems[0] needs a row selected in MainList as well as in
			// HistoryList.
			if (AppPaths.IsBusy)
			{
				if (AppEnvironment.ShowGrid)
				{
					num = DatabaseHelper.ReadFirstInt(this.MainList.SelectedItems[0].Text);
				}
				else
				{
					num = -1;
				}
			}
			else if (AppEnvironment.ShowGrid)
			{
				num = SqliteHelper.ReadCount(AppPaths.ReadingsPath, this.MainList.SelectedItems[0].Text);
			}
			else
			{
				num = -1;
			}
			// The second column of the history row is parsed as a date with the current culture.
			// It is reformatted with a pattern from StringLookup so that it matches the form the
			// record queries expect.
			string text = DateTime.Parse(this.HistoryList.SelectedItems[0].SubItems[1].Text).ToString(StringLookup.zr(-1936992927));
			string[] array;
			if (AppPaths.IsBusy)
			{
				// The single record comes back as one '|' delimited string. Only fields 2 to 6 are
				// read, so the string must have at least seven fields or the index below throws.
				array = DatabaseHelper.ReadSingleRecord(num.ToString(), this.HistoryList.SelectedItems[0].Text, text).Split(new char[]
				{
					'|'
				});
			}
			else
			{
				array = SqliteHelper.FetchSingleRecord(AppPaths.ReadingsPath, num.ToString(), this.HistoryList.SelectedItems[0].Text, text).Split(new char[]
				{
					'|'
				});
			}
			// DefaultSettings.Blank02 and Blank03 take fields 3 and 2, in that order. Setting01 to
			// Setting03 take fields 4 to 6.
			DefaultSettings.Blank01 = this.HistoryList.SelectedItems[0].SubItems[1].Text;
			DefaultSettings.Blank02 = array[3];
			DefaultSettings.Blank03 = array[2];
			DefaultSettings.Setting01 = array[4];
			DefaultSettings.Setting02 = array[5];
			DefaultSettings.Setting03 = array[6];
			// array2 and array3 start with 55 and 8 slots. Each is replaced wholesale by Split
			// inside the loops, so these sizes only document how many fields a sample row and a
			// log row carry.
			string[] array2 = new string[55];
			string[] array3 = new string[8];
			string[] array4;
			if (AppPaths.IsBusy)
			{
				// The summary is '^' delimited. Its first two fields must be integer text, because
				// they are converted with Convert.ToInt32 into Mode3 and Mode1.
				array4 = DatabaseHelper.GetRecordSummary(num.ToString(), this.HistoryList.SelectedItems[0].Text, text).Split(new char[]
				{
					'^'
				});
			}
			else
			{
				array4 = SqliteHelper.FetchRecordFields(AppPaths.ReadingsPath, num.ToString(), this.HistoryList.SelectedItems[0].Text, text).Split(new char[]
				{
					'^'
				});
			}
			ProgramOptions.Mode3 = Convert.ToInt32(array4[0]);
			ProgramOptions.Mode1 = Convert.ToInt32(array4[1]);
			ProgramOptions.TextA = array4[2];
			ProgramOptions.HeaderText = array4[3];
			string[] array5;
			if (AppPaths.IsBusy)
			{
				// Each '^' separated element is one sample row. Its fields are separated by '|'.
				array5 = DatabaseHelper.GetSingleValue(num.ToString(), this.HistoryList.SelectedItems[0].Text, text).Split(new char[]
				{
					'^'
				});
			}
			else
			{
				array5 = SqliteHelper.FetchFirstValue(AppPaths.ReadingsPath, num.ToString(), this.HistoryList.SelectedItems[0].Text, text).Split(new char[]
				{
					'^'
				});
			}
			// Splitting an empty string still yields one empty element. Testing the first
			// element's length therefore skips the loop when there are no rows, instead of failing
			// on Convert calls.
			if (array5[0].Length > 0)
			{
				foreach (string text2 in array5)
				{
					array2 = text2.Replace("~", AppEnvironment.DecimalSeparator).Replace("@", AppEnvironment.DecimalSeparator).Split(new char[]
					{
						'|'
					});
					// A row must have 55 fields. Field 0 and fields 37 to 39 are integers, fields
					// 51 and 54 stay as strings, and all the others are doubles. Mode1 from the
					// summary is passed along with every row.
					this.AddSampleRecord(ProgramOptions.Mode1, Convert.ToInt32(array2[0]), Convert.ToDouble(array2[1]), Convert.ToDouble(array2[2]), Convert.ToDouble(array2[3]), Convert.ToDouble(array2[4]), Convert.ToDouble(array2[5]), Convert.ToDouble(array2[6]), Convert.ToDouble(array2[7]), Convert.ToDouble(array2[8]), Convert.ToDouble(array2[9]), Convert.ToDouble(array2[10]), Convert.ToDouble(array2[11]), Convert.ToDouble(array2[12]), Convert.ToDouble(array2[13]), Convert.ToDouble(array2[14]), Convert.ToDouble(array2[15]), Convert.ToDouble(array2[16]), Convert.ToDouble(array2[17]), Convert.ToDouble(array2[18]), Convert.ToDouble(array2[19]), Convert.ToDouble(array2[20]), Convert.ToDouble(array2[21]), Convert.ToDouble(array2[22]), Convert.ToDouble(array2[23]), Convert.ToDouble(array2[24]), Convert.ToDouble(array2[25]), Convert.ToDouble(array2[26]), Convert.ToDouble(array2[27]), Convert.ToDouble(array2[28]), Convert.ToDouble(array2[29]), Convert.ToDouble(array2[30]), Convert.ToDouble(array2[31]), Convert.ToDouble(array2[32]), Convert.ToDouble(array2[33]), Convert.ToDouble(array2[34]), Convert.ToDouble(array2[35]), Convert.ToDouble(array2[36]), Convert.ToInt32(array2[37]), Convert.ToInt32(array2[38]), Convert.ToInt32(array2[39]), Convert.ToDouble(array2[40]), Convert.ToDouble(array2[41]), Convert.ToDouble(array2[42]), Convert.ToDouble(array2[43]), Convert.ToDouble(array2[44]), Convert.ToDouble(array2[45]), Convert.ToDouble(array2[46]), Convert.ToDouble(array2[47]), Convert.ToDouble(array2[48]), Convert.ToDouble(array2[49]), Convert.ToDouble(array2[50]), array2[51], Convert.ToDouble(array2[52]), Convert.ToDouble(array2[53]), array2[54]);
				}
			}
			string[] array6;
			if (AppPaths.IsBusy)
			{
				array6 = DatabaseHelper.FindValue(num.ToString(), this.HistoryList.SelectedItems[0].Text, text).Split(new char[]
				{
					'^'
				});
			}
			else
			{
				array6 = SqliteHelper.FetchTextField(AppPaths.ReadingsPath, num.ToString(), this.HistoryList.SelectedItems[0].Text, text).Split(new char[]
				{
					'^'
				});
			}
			// Log rows follow the same rules as sample rows. The empty result is skipped, '~' and
			// '@' become the decimal separator, and each row has 8 '|' fields. Fields 1 and 2 are
			// parsed as doubles and the rest stay as text.
			if (array6[0].Length > 0)
			{
				foreach (string text3 in array6)
				{
					array3 = text3.Replace("~", AppEnvironment.DecimalSeparator).Replace("@", AppEnvironment.DecimalSeparator).Split(new char[]
					{
						'|'
					});
					AppendLogEntry(array3[0], Convert.ToDouble(array3[1]), Convert.ToDouble(array3[2]), array3[3], array3[4], array3[5], array3[6], array3[7]);
				}
			}
			// The first event supplies the starting position and offset that the three positioning
			// calls below read. If there are no events, LocationDefaults and the progress bar keep
			// whatever values they had before.
			if (EventList.Events.Count > 0)
			{
				ParameterSet parameterSet = (ParameterSet)EventList.Events[0];
				LocationDefaults.LatitudeA = parameterSet.Coefficient01;
				LocationDefaults.LongitudeA = parameterSet.Coefficient02;
				LocationDefaults.Offset2 = parameterSet.Coefficient08;
				LocationDefaults.Span = parameterSet.Coefficient03;
				// The progress bar runs from 1 to the event count. With a single event, Minimum
				// and Maximum are both 1.
				this.progressBar.Minimum = 1;
				this.progressBar.Maximum = EventList.Events.Count;
			}
			this.CloseAllViewers(true, false);
			// IsAnimating is true only around ApplyRotation and the optional RotateMarkerAround
			// call. It is cleared before RotateShapeAboutPoint runs. RotateMarkerAround is skipped
			// once isInitialized is set.
			this.IsAnimating = true;
			this.ApplyRotation(ref this.mapViewer, ref this.selectedShape, LocationDefaults.LatitudeA, LocationDefaults.LongitudeA, LocationDefaults.Offset2, false, false);
			if (!this.isInitialized)
			{
				this.RotateMarkerAround(ref this.mapViewer, ref this.selectedShape, LocationDefaults.LatitudeA, LocationDefaults.LongitudeA, LocationDefaults.Offset2, true);
			}
			this.IsAnimating = false;
			this.RotateShapeAboutPoint(ref this.mapViewer, ref this.selectedShape, LocationDefaults.LatitudeA, LocationDefaults.LongitudeA, LocationDefaults.Offset2, true);
			// Switches to tab 4 and restarts the playback index at the first event, then loads the
			// items that belong to the record's key.
			this.SelectTab(4);
			this.currentIndex = 0;
			this.LoadItemsById(recordId);
		}
	}

	/// <summary>
	/// Owner-draw handler for list rows. It draws the default background and then paints over it,
	/// GhostWhite for odd indexes and White for even ones, so rows alternate. For example, index 3
	/// is GhostWhite and index 4 is White.
	/// </summary>
	private void DrawListItem(object sender, DrawListViewItemEventArgs e)
	{
		e.DrawBackground();
		// A 16 point font is created for every item drawn and disposed at the end of the same
		// call.
		Font font = new Font("맑은 고딕", 16f, FontStyle.Regular);
		Graphics graphics = e.Graphics;
		if (e.ItemIndex % 2 != 0)
		{
			graphics.FillRectangle(Brushes.GhostWhite, e.Bounds);
		}
		else
		{
			graphics.FillRectangle(Brushes.White, e.Bounds);
		}
		e.Graphics.DrawString(e.Item.Text, font, Brushes.Black, e.Bounds);
		font.Dispose();
	}

	/// <summary>
	/// Same striping and font as DrawListItem but for sub-items. The stripe colour is chosen by the
	/// row's index, so every cell in a row shares one colour.
	/// </summary>
	private void DrawListSubItem(object sender, DrawListViewSubItemEventArgs e)
	{
		e.DrawBackground();
		Font font = new Font("맑은 고딕", 16f, FontStyle.Regular);
		Graphics graphics = e.Graphics;
		if (e.ItemIndex % 2 != 0)
		{
			graphics.FillRectangle(Brushes.GhostWhite, e.Bounds);
		}
		else
		{
			graphics.FillRectangle(Brushes.White, e.Bounds);
		}
		e.Graphics.DrawString(e.SubItem.Text, font, Brushes.Black, e.Bounds);
		font.Dispose();
	}

	/// <summary>
	/// Reloads the overlay layers of both MainViewer and mapViewer around the current position held
	/// in LocationDefaults.LatitudeA and LongitudeA. The rfresh argument forces a reload. The
	/// return value is false on every path.
	/// </summary>
	private bool RefreshViewport(bool rfresh)
	{
		bool result = false;
		double dx = LocationDefaults.LatitudeA;
		double dy = LocationDefaults.LongitudeA;
		// When not forced, a reload happens only near the edge of the last window. After loading
		// at dx = 37.4, AngleHigh is 39 and AngleLow is 35, so the next reload is triggered once
		// dx reaches 38 or falls to 36. The same test applies to dy with MinBound as the upper
		// value and MaxBound as the lower one.
		if (!rfresh && (dx + 1.0 >= LocationDefaults.AngleHigh || dx - 1.0 <= LocationDefaults.AngleLow || dy + 1.0 >= LocationDefaults.MinBound || dy - 1.0 <= LocationDefaults.MaxBound))
		{
			rfresh = true;
		}
		if (rfresh)
		{
			// The connection stays open while the layers load and is closed before the markers are
			// rebuilt.
			this.OpenConnection();
			// The new window is centred on the rounded position, 2 units either side. For dx =
			// 37.4 that gives AngleHigh = 39 and AngleLow = 35. For dy = 126.6, MinBound is 129
			// and MaxBound is 125.
			LocationDefaults.AngleHigh = Math.Round(dx) + 2.0;
			LocationDefaults.AngleLow = Math.Round(dx) - 2.0;
			LocationDefaults.MinBound = Math.Round(dy) + 2.0;
			LocationDefaults.MaxBound = Math.Round(dy) - 2.0;
			// Each MapSettings flag guards one family of layers. For each family, the old named
			// layer is deleted from both viewers and its field is cleared. The family's layers are
			// added with the "--전국--" tag and the points are loaded into both viewers at the
			// rounded position.
			if (MapSettings.ShowScale)
			{
				if (this.MainAttributeLayer != null)
				{
					// If Delete throws, the exception is swallowed and the field keeps its old
					// value. The add and load calls still run after that.
					try
					{
						this.MainViewer.Delete("UpArea");
						this.MainAttributeLayer = null;
					}
					catch
					{
					}
				}
				if (this.SecondAttributeLayer != null)
				{
					try
					{
						this.mapViewer.Delete("UpArea");
						this.SecondAttributeLayer = null;
					}
					catch
					{
					}
				}
				this.AddAttributeLayers("--전국--");
				this.LoadPointsWithRegion(ref this.MainViewer, Math.Round(dx), Math.Round(dy));
				this.LoadPointsWithRegion(ref this.mapViewer, Math.Round(dx), Math.Round(dy));
				if (this.PrimaryOutlineLayer != null)
				{
					try
					{
						this.MainViewer.Delete("LWheel");
						this.PrimaryOutlineLayer = null;
					}
					catch
					{
					}
				}
				if (this.SecondaryOutlineLayer != null)
				{
					try
					{
						this.mapViewer.Delete("LWheel");
						this.SecondaryOutlineLayer = null;
					}
					catch
					{
					}
				}
				this.AddPrimaryLayers("--전국--");
				this.LoadPointsWithCategory(ref this.MainViewer, Math.Round(dx), Math.Round(dy));
				this.LoadPointsWithCategory(ref this.mapViewer, Math.Round(dx), Math.Round(dy));
			}
			// The compass flag rebuilds three layer families in sequence: "CWheel", "RWheel" and
			// "GWheel".
			if (MapSettings.ShowCompass)
			{
				if (this.PrimaryMarkerLayer != null)
				{
					try
					{
						this.MainViewer.Delete("CWheel");
						this.PrimaryMarkerLayer = null;
					}
					catch
					{
					}
				}
				if (this.SecondaryMarkerLayer != null)
				{
					try
					{
						this.mapViewer.Delete("CWheel");
						this.SecondaryMarkerLayer = null;
					}
					catch
					{
					}
				}
				this.AddSecondaryLayers("--전국--");
				this.LoadPointsWithCodes(ref this.MainViewer, Math.Round(dx), Math.Round(dy));
				this.LoadPointsWithCodes(ref this.mapViewer, Math.Round(dx), Math.Round(dy));
				if (this.PrimaryTextLayer != null)
				{
					try
					{
						this.MainViewer.Delete("RWheel");
						this.PrimaryTextLayer = null;
					}
					catch
					{
					}
				}
				if (this.SecondaryTextLayer != null)
				{
					try
					{
						this.mapViewer.Delete("RWheel");
						this.SecondaryTextLayer = null;
					}
					catch
					{
					}
				}
				this.AddTertiaryLayers("--전국--");
				this.LoadPointsWithNotes(ref this.MainViewer, Math.Round(dx), Math.Round(dy));
				this.LoadPointsWithNotes(ref this.mapViewer, Math.Round(dx), Math.Round(dy));
				if (this.PrimaryFillLayer != null)
				{
					try
					{
						this.MainViewer.Delete("GWheel");
						this.PrimaryFillLayer = null;
					}
					catch
					{
					}
				}
				if (this.SecondaryFillLayer != null)
				{
					try
					{
						this.mapViewer.Delete("GWheel");
						this.SecondaryFillLayer = null;
					}
					catch
					{
					}
				}
				this.AddSymbolLayers2("--전국--");
				this.LoadPointsWithStatus(ref this.MainViewer, Math.Round(dx), Math.Round(dy));
				this.LoadPointsWithStatus(ref this.mapViewer, Math.Round(dx), Math.Round(dy));
			}
			if (MapSettings.ShowTraffic)
			{
				if (this.PrimaryArrowLayer != null)
				{
					try
					{
						this.MainViewer.Delete("JWheel");
						this.PrimaryArrowLayer = null;
					}
					catch
					{
					}
				}
				if (this.SecondaryArrowLayer != null)
				{
					try
					{
						this.mapViewer.Delete("JWheel");
						this.SecondaryArrowLayer = null;
					}
					catch
					{
					}
				}
				this.AddStyledLayers("--전국--");
				this.LoadPointsWithLabel(ref this.MainViewer, Math.Round(dx), Math.Round(dy));
				this.LoadPointsWithLabel(ref this.mapViewer, Math.Round(dx), Math.Round(dy));
			}
			if (MapSettings.ShowWeather)
			{
				if (this.MainLineLayer != null)
				{
					try
					{
						this.MainViewer.Delete("AWheel");
						this.MainLineLayer = null;
					}
					catch
					{
					}
				}
				if (this.SecondLineLayer != null)
				{
					try
					{
						this.mapViewer.Delete("AWheel");
						this.SecondLineLayer = null;
					}
					catch
					{
					}
				}
				this.AddLineLayers("--전국--");
				this.LoadPointShapesOnce(ref this.MainViewer, Math.Round(dx), Math.Round(dy));
				this.LoadPointShapesOnce(ref this.mapViewer, Math.Round(dx), Math.Round(dy));
			}
			// TrackUser governs the "KWheel" layers.
			if (MapSettings.TrackUser)
			{
				if (this.MainSymbolLayer != null)
				{
					try
					{
						this.MainViewer.Delete("KWheel");
						this.MainSymbolLayer = null;
					}
					catch
					{
					}
				}
				if (this.SecondSymbolLayer != null)
				{
					try
					{
						this.mapViewer.Delete("KWheel");
						this.SecondSymbolLayer = null;
					}
					catch
					{
					}
				}
				this.AddSymbolLayers("--전국--");
				this.LoadPointsWithName(ref this.MainViewer, Math.Round(dx), Math.Round(dy));
				this.LoadPointsWithName(ref this.mapViewer, Math.Round(dx), Math.Round(dy));
			}
			// LockView deletes the "AWheel" and "BWheel" layers held in the caption and overlay
			// fields of both viewers, not the line layer fields used under ShowWeather. It then
			// reloads point shapes and labelled point shapes in two passes.
			if (MapSettings.LockView)
			{
				if (this.MainViewSecondaryLabels != null)
				{
					try
					{
						this.MainViewer.Delete("AWheel");
						this.MainViewSecondaryLabels = null;
					}
					catch
					{
					}
				}
				if (this.PrimaryOverlayLayer != null)
				{
					try
					{
						this.MainViewer.Delete("BWheel");
						this.PrimaryOverlayLayer = null;
					}
					catch
					{
					}
				}
				if (this.SecondaryCaptionLayer != null)
				{
					try
					{
						this.mapViewer.Delete("AWheel");
						this.SecondaryCaptionLayer = null;
					}
					catch
					{
					}
				}
				if (this.SecondaryOverlayLayer != null)
				{
					try
					{
						this.mapViewer.Delete("BWheel");
						this.SecondaryOverlayLayer = null;
					}
					catch
					{
					}
				}
				this.AddPointLayers("--전국--");
				this.LoadShapes(ref this.MainViewer, "--전국--", Math.Round(dx), Math.Round(dy));
				this.LoadShapes(ref this.mapViewer, "--전국--", Math.Round(dx), Math.Round(dy));
				this.AddLabelLayers("--전국--");
				this.LoadLabeledPointShapes(ref this.MainViewer, "--전국--", Math.Round(dx), Math.Round(dy));
				this.LoadLabeledPointShapes(ref this.mapViewer, "--전국--", Math.Round(dx), Math.Round(dy));
			}
			// ReadOnly follows the same pattern as LockView with "GWheel" and "CWheel". It uses
			// CreateLabelLayers instead of AddPointLayers for the first pass.
			if (MapSettings.ReadOnly)
			{
				if (this.MainViewPrimaryLabels != null)
				{
					try
					{
						this.MainViewer.Delete("GWheel");
						this.MainViewPrimaryLabels = null;
					}
					catch
					{
					}
				}
				if (this.MainViewPoints != null)
				{
					try
					{
						this.MainViewer.Delete("CWheel");
						this.MainViewPoints = null;
					}
					catch
					{
					}
				}
				if (this.SecondaryDetailLayer != null)
				{
					try
					{
						this.mapViewer.Delete("GWheel");
						this.SecondaryDetailLayer = null;
					}
					catch
					{
					}
				}
				if (this.SecondaryRouteLayer != null)
				{
					try
					{
						this.mapViewer.Delete("CWheel");
						this.SecondaryRouteLayer = null;
					}
					catch
					{
					}
				}
				this.CreateLabelLayers("--전국--");
				this.LoadShapes(ref this.MainViewer, "--전국--", Math.Round(dx), Math.Round(dy));
				this.LoadShapes(ref this.mapViewer, "--전국--", Math.Round(dx), Math.Round(dy));
				this.AddLabelLayers("--전국--");
				this.LoadLabeledPointShapes(ref this.MainViewer, "--전국--", Math.Round(dx), Math.Round(dy));
				this.LoadLabeledPointShapes(ref this.mapViewer, "--전국--", Math.Round(dx), Math.Round(dy));
			}
			// The markers are cleared and recreated on both maps after the layers have been
			// reloaded. Both viewers are then refreshed so the new layers and markers are drawn.
			this.CloseConnection();
			this.ClearMapMarker();
			this.ClearOverviewMarker();
			this.CreateMapMarker();
			this.CreateOverviewMarker();
			this.RefreshViewer(ref this.MainViewer);
			this.RefreshViewer(ref this.mapViewer);
		}
		return result;
	}

	/// <summary>
	/// Adds highlight layers to thirdViewer around MapSettings.CenterLatitude and CenterLongitude,
	/// the center read from the selected record. It does no bounds check and deletes no existing
	/// layers, so each call adds layers again. Which families are added depends on the
	/// ConnectionOptions flags. The return value is false on every path.
	/// </summary>
	private bool ApplyHighlightLayers()
	{
		this.OpenConnection();
		bool result = false;
		double dx = MapSettings.CenterLatitude;
		double dy = MapSettings.CenterLongitude;
		if (ConnectionOptions.RememberWindow)
		{
			this.AddAttributeLayers("--경로--");
			this.LoadPointsWithRegion(ref this.thirdViewer, Math.Round(dx), Math.Round(dy));
			this.AddPrimaryLayers("--경로--");
			this.LoadPointsWithCategory(ref this.thirdViewer, Math.Round(dx), Math.Round(dy));
		}
		if (ConnectionOptions.CheckUpdates)
		{
			this.AddSecondaryLayers("--경로--");
			this.LoadPointsWithCodes(ref this.thirdViewer, Math.Round(dx), Math.Round(dy));
			this.AddTertiaryLayers("--경로--");
			this.LoadPointsWithNotes(ref this.thirdViewer, Math.Round(dx), Math.Round(dy));
			this.AddSymbolLayers2("--경로--");
			this.LoadPointsWithStatus(ref this.thirdViewer, Math.Round(dx), Math.Round(dy));
		}
		if (ConnectionOptions.DebugMode)
		{
			this.AddStyledLayers("--경로--");
			this.LoadPointsWithLabel(ref this.thirdViewer, Math.Round(dx), Math.Round(dy));
		}
		if (ConnectionOptions.UseCache)
		{
			this.AddLineLayers("--경로--");
			this.LoadPointShapesOnce(ref this.thirdViewer, Math.Round(dx), Math.Round(dy));
		}
		if (ConnectionOptions.VerboseOutput)
		{
			this.AddSymbolLayers("--경로--");
			this.LoadPointsWithName(ref this.thirdViewer, Math.Round(dx), Math.Round(dy));
		}
		// In these last two branches the layers are created with the "--경로--" tag, but the shapes
		// are loaded with the "--전국--" tag.
		if (ConnectionOptions.ShowHidden)
		{
			this.AddPointLayers("--경로--");
			this.AddLabelLayers("--경로--");
			this.LoadShapes(ref this.thirdViewer, "--전국--", Math.Round(dx), Math.Round(dy));
			this.LoadLabeledPointShapes(ref this.thirdViewer, "--전국--", Math.Round(dx), Math.Round(dy));
		}
		// AllowRemote calls both CreateLabelLayers and CreatePointLayers before loading. This
		// differs from the ShowHidden branch, which uses AddPointLayers and AddLabelLayers.
		if (ConnectionOptions.AllowRemote)
		{
			this.CreateLabelLayers("--경로--");
			this.CreatePointLayers("--경로--");
			this.LoadShapes(ref this.thirdViewer, "--전국--", Math.Round(dx), Math.Round(dy));
			this.LoadLabeledPointShapes(ref this.thirdViewer, "--전국--", Math.Round(dx), Math.Round(dy));
		}
		this.CloseConnection();
		return result;
	}

	/// <summary>
	/// The fourthViewer counterpart of RefreshViewport. It is governed by UiSettings flags and uses
	/// the "--경로--" tag for layer creation. It shares the LocationDefaults window with
	/// RefreshViewport, so after either method reloads and moves the window, an unforced call to
	/// the other sees the new bounds and may skip its own reload. The return value is false on
	/// every path.
	/// </summary>
	private bool RefreshSecondaryViewport(bool rfresh)
	{
		bool result = false;
		double dx = LocationDefaults.LatitudeA;
		double dy = LocationDefaults.LongitudeA;
		// Same edge test as RefreshViewport. A reload happens when the position comes within 1
		// unit of either side of the 4 unit window.
		if (!rfresh && (dx + 1.0 >= LocationDefaults.AngleHigh || dx - 1.0 <= LocationDefaults.AngleLow || dy + 1.0 >= LocationDefaults.MinBound || dy - 1.0 <= LocationDefaults.MaxBound))
		{
			rfresh = true;
		}
		if (rfresh)
		{
			this.OpenConnection();
			LocationDefaults.AngleHigh = Math.Round(dx) + 2.0;
			LocationDefaults.AngleLow = Math.Round(dx) - 2.0;
			LocationDefaults.MinBound = Math.Round(dy) + 2.0;
			LocationDefaults.MaxBound = Math.Round(dy) - 2.0;
			// Each flag block deletes the old named layer from fourthViewer only, clears its
			// field, and then adds and loads that family. If Delete throws, the field is left
			// unchanged.
			if (UiSettings.ShowGrid)
			{
				if (this.TertiaryLabelLayer != null)
				{
					try
					{
						this.fourthViewer.Delete("UpArea");
						this.TertiaryLabelLayer = null;
					}
					catch
					{
					}
				}
				this.AddAttributeLayers("--경로--");
				this.LoadPointsWithRegion(ref this.fourthViewer, Math.Round(dx), Math.Round(dy));
				if (this.TertiaryOutlineLayer != null)
				{
					try
					{
						this.fourthViewer.Delete("LWheel");
						this.TertiaryOutlineLayer = null;
					}
					catch
					{
					}
				}
				this.AddPrimaryLayers("--경로--");
				this.LoadPointsWithCategory(ref this.fourthViewer, Math.Round(dx), Math.Round(dy));
			}
			if (UiSettings.SnapToGrid)
			{
				if (this.TertiaryMarkerLayer != null)
				{
					try
					{
						this.fourthViewer.Delete("CWheel");
						this.TertiaryMarkerLayer = null;
					}
					catch
					{
					}
				}
				this.AddSecondaryLayers("--경로--");
				this.LoadPointsWithCodes(ref this.fourthViewer, Math.Round(dx), Math.Round(dy));
				if (this.TertiaryTextLayer != null)
				{
					try
					{
						this.fourthViewer.Delete("RWheel");
						this.TertiaryTextLayer = null;
					}
					catch
					{
					}
				}
				this.AddTertiaryLayers("--경로--");
				this.LoadPointsWithNotes(ref this.fourthViewer, Math.Round(dx), Math.Round(dy));
				if (this.TertiaryFillLayer != null)
				{
					try
					{
						this.fourthViewer.Delete("GWheel");
						this.TertiaryFillLayer = null;
					}
					catch
					{
					}
				}
				this.AddSymbolLayers2("--경로--");
				this.LoadPointsWithStatus(ref this.fourthViewer, Math.Round(dx), Math.Round(dy));
			}
			if (UiSettings.RememberPosition)
			{
				if (this.TertiaryArrowLayer != null)
				{
					try
					{
						this.fourthViewer.Delete("JWheel");
						this.TertiaryArrowLayer = null;
					}
					catch
					{
					}
				}
				this.AddStyledLayers("--경로--");
				this.LoadPointsWithLabel(ref this.fourthViewer, Math.Round(dx), Math.Round(dy));
			}
			if (UiSettings.ConfirmExit)
			{
				if (this.TertiaryHatchLayer != null)
				{
					try
					{
						this.fourthViewer.Delete("AWheel");
						this.TertiaryHatchLayer = null;
					}
					catch
					{
					}
				}
				this.AddLineLayers("--경로--");
				this.LoadPointShapesOnce(ref this.fourthViewer, Math.Round(dx), Math.Round(dy));
			}
			if (UiSettings.ShowHints)
			{
				if (this.TertiaryBorderLayer != null)
				{
					try
					{
						this.fourthViewer.Delete("KWheel");
						this.TertiaryBorderLayer = null;
					}
					catch
					{
					}
				}
				this.AddSymbolLayers("--경로--");
				this.LoadPointsWithName(ref this.fourthViewer, Math.Round(dx), Math.Round(dy));
			}
			// LogEvents adds point layers and loads shapes, then adds label layers and loads
			// labelled point shapes. The creation calls use "--경로--" and the load calls use
			// "--전국--".
			if (UiSettings.LogEvents)
			{
				if (this.TertiaryCaptionLayer != null)
				{
					try
					{
						this.fourthViewer.Delete("AWheel");
						this.TertiaryCaptionLayer = null;
					}
					catch
					{
					}
				}
				if (this.TertiaryOverlayLayer != null)
				{
					try
					{
						this.fourthViewer.Delete("BWheel");
						this.TertiaryOverlayLayer = null;
					}
					catch
					{
					}
				}
				this.AddPointLayers("--경로--");
				this.LoadShapes(ref this.fourthViewer, "--전국--", Math.Round(dx), Math.Round(dy));
				this.AddLabelLayers("--경로--");
				this.LoadLabeledPointShapes(ref this.fourthViewer, "--전국--", Math.Round(dx), Math.Round(dy));
			}
			// CheckUpdates uses CreateLabelLayers and CreatePointLayers instead of the Add
			// variants. Its load calls are interleaved with these creation calls.
			if (UiSettings.CheckUpdates)
			{
				if (this.TertiaryDetailLayer != null)
				{
					try
					{
						this.fourthViewer.Delete("GWheel");
						this.TertiaryDetailLayer = null;
					}
					catch
					{
					}
				}
				if (this.TertiaryRouteLayer != null)
				{
					try
					{
						this.fourthViewer.Delete("CWheel");
						this.TertiaryRouteLayer = null;
					}
					catch
					{
					}
				}
				this.CreateLabelLayers("--경로--");
				this.LoadShapes(ref this.fourthViewer, "--전국--", Math.Round(dx), Math.Round(dy));
				this.CreatePointLayers("--경로--");
				this.LoadLabeledPointShapes(ref this.fourthViewer, "--전국--", Math.Round(dx), Math.Round(dy));
			}
			// Only fourthViewer is refreshed. Unlike RefreshViewport, this method does not rebuild
			// the markers.
			this.CloseConnection();
			this.RefreshViewer(ref this.fourthViewer);
		}
		return result;
	}

	/// <summary>
	/// Paint handler that labels each shape with its "EQP_UP_NO" field. The value is written into
	/// the layer's shared label parameters just before DrawLabel, so every shape overwrites it with
	/// its own value. If the field is missing or the call throws, the exception is swallowed and
	/// that shape is drawn without a label.
	/// </summary>
	private void PaintShapeLabel(object sender, TGIS_PaintShapeEventArgs e)
	{
		try
		{
			TGIS_Shape shape = e.Shape;
			shape.Layer.Params.Labels.Value = shape.GetField("EQP_UP_NO").ToString();
			shape.DrawLabel();
		}
		catch
		{
		}
	}

	/// <summary>
	/// Same as PaintShapeLabel, but the label text comes from the "INSTL_XY" field.
	/// </summary>
	private void PaintShapeAltLabel(object sender, TGIS_PaintShapeEventArgs e)
	{
		try
		{
			TGIS_Shape shape = e.Shape;
			shape.Layer.Params.Labels.Value = shape.GetField("INSTL_XY").ToString();
			shape.DrawLabel();
		}
		catch
		{
		}
	}

	/// <summary>
	/// Creates a new vector layer named "UserMark" and adds it to the viewer passed in. The layer
	/// takes the source coordinate system and copies its extent from thirdViewer, whichever viewer
	/// is passed. The new layer replaces whatever ExtentLayer held before.
	/// </summary>
	private void AddExtentLayer(ref TGIS_ViewerWnd c)
	{
		this.ExtentLayer = new TGIS_LayerVector();
		if (this.ExtentLayer != null)
		{
			this.ExtentLayer.ReadConfig();
			this.ExtentLayer.Name = "UserMark";
			this.ExtentLayer.CachedPaint = false;
			this.ExtentLayer.CS = this.sourceCoordinateSystem;
			this.ExtentLayer.Extent = this.thirdViewer.Extent;
			// Incremental painting is off while the layer is added to the viewer and is switched
			// on only after Add returns.
			this.ExtentLayer.IncrementalPaint = false;
			c.Add(this.ExtentLayer);
			this.ExtentLayer.IncrementalPaint = true;
		}
	}
}
