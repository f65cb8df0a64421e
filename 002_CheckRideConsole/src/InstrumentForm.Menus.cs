/*
 * Event handlers for a WinForms instrument form that drive a TatukGIS map viewer and several
 * instrument widgets. A map click in Select mode hit-tests a shape, splits its name field into a
 * name and a code, and looks up a matching ReadingRecord. It then parses the record's note for
 * rectangle, buffered-point and polygon overlays and draws them. Clicks on the instrument widgets
 * are matched against element names and routed to numbered tabs through SelectTab, with some
 * branches depending on Toggles.Counter and AppEnvironment.AllowUpdates. Shared state lives in
 * static settings classes, and most compared or displayed text comes from StringLookup.zr.
 */
using PerpetuumSoft.Instrumentation.Model;
using PerpetuumSoft.Instrumentation.Windows.Forms;
using System;
using System.Drawing;
using System.Windows.Forms;
using TatukGIS.NDK;
using TatukGIS.NDK.WinForms;

public sealed partial class InstrumentForm : Form
{
	/// <summary>
	/// Moves label15 one step along a fixed chain of looked-up texts per click. The label's current
	/// text is the only record of progress, so text outside the chain leaves it unchanged.
	/// </summary>
	private void AdvanceStep(object sender, EventArgs e)
	{
		// Enabled on every click, even when label15 matches no step.
		this.backButton.Enabled = true;

		// Each matched branch returns after writing the next text. Without those returns, the next
		// comparison would match the text just written, and one click would run through the rest
		// of the chain.
		if (this.label15.Text == StringLookup.zr(-1937071133))
		{
			this.label15.Text = StringLookup.zr(-1937071126);
			return;
		}

		if (this.label15.Text == StringLookup.zr(-1937071126))
		{
			this.label15.Text = StringLookup.zr(-1937071107);
			return;
		}

		if (this.label15.Text == StringLookup.zr(-1937071107))
		{
			this.label15.Text = StringLookup.zr(-1937042700);
			return;
		}

		if (this.label15.Text == StringLookup.zr(-1937042700))
		{
			this.label15.Text = StringLookup.zr(-1937071161);
			return;
		}

		if (this.label15.Text == StringLookup.zr(-1937071161))
		{
			this.label15.Text = StringLookup.zr(-1937042917);
			return;
		}

		if (this.label15.Text == StringLookup.zr(-1937042917))
		{
			this.label15.Text = StringLookup.zr(-1937025996);
			return;
		}

		if (this.label15.Text == StringLookup.zr(-1937025996))
		{
			this.label15.Text = StringLookup.zr(-1937042776);
			return;
		}

		if (this.label15.Text == StringLookup.zr(-1937042776))
		{
			this.label15.Text = StringLookup.zr(-1937026048);
			return;
		}

		if (this.label15.Text == StringLookup.zr(-1937026048))
		{
			this.label15.Text = StringLookup.zr(-1937042721);
			return;
		}

		if (this.label15.Text == StringLookup.zr(-1937042721))
		{
			this.label15.Text = StringLookup.zr(-1937026020);
			return;
		}

		if (this.label15.Text == StringLookup.zr(-1937026020))
		{
			this.label15.Text = StringLookup.zr(-1937005202);
			return;
		}

		if (this.label15.Text == StringLookup.zr(-1937005202))
		{
			// Last step: it also disables button22, so the chain cannot advance further from this
			// text.
			this.label15.Text = StringLookup.zr(-1937071159);
			this.button22.Enabled = false;
		}
	}

	/// <summary>
	/// Builds a new InfoDialog on each call and fills its four fields from the current MapSettings.
	/// ShowDialog blocks until the user closes it.
	/// </summary>
	private void OpenOptionsDialog(object sender, EventArgs e)
	{
		InfoDialog dlgVics = new InfoDialog();

		dlgVics.SetTopValue(MapSettings.Mode);
		dlgVics.SetSecondValue(MapSettings.Layer);
		dlgVics.SetThirdValue(MapSettings.Source);
		dlgVics.SetNotesValue(MapSettings.Target);
		dlgVics.ShowDialog();
	}

	/// <summary>
	/// button25.ImageIndex doubles as the view state: 0 means the primary widget is showing and 1
	/// means the secondary one is. Any other index makes the click do nothing.
	/// </summary>
	private void ToggleWidgetView(object sender, EventArgs e)
	{

		if (this.button25.ImageIndex == 0)
		{
			// The slider is reloaded from ProgramOptions.Mode3 only when switching to the
			// secondary widget. Switching back leaves its value alone.
			this.levelSlider27.Value = ProgramOptions.Mode3;
			this.primaryWidget.Visible = false;
			this.secondaryWidget.Visible = true;
			this.button25.ImageIndex = 1;
			this.button25.Text = StringLookup.zr(-1937071336);
			// Returning here is required. Otherwise the next check would see the ImageIndex of 1
			// just set and switch straight back to the primary widget.
			return;
		}

		if (this.button25.ImageIndex == 1)
		{
			this.primaryWidget.Visible = true;
			this.secondaryWidget.Visible = false;
			this.button25.ImageIndex = 0;
			this.button25.Text = StringLookup.zr(-1937025798);
		}
	}

	/// <summary>
	/// These three handlers only set mapViewer.Mode. HandleMapClick and ShowTooltip act only in
	/// Select mode, so in Drag or Zoom mode they do nothing.
	/// </summary>
	private void SetIdentifyMode(object sender, EventArgs e)
	{
		this.mapViewer.Mode = TGIS_ViewerMode.Select;
	}

	private void SetZoomInMode(object sender, EventArgs e)
	{
		this.mapViewer.Mode = TGIS_ViewerMode.Drag;
	}

	private void SetPanMode(object sender, EventArgs e)
	{
		this.mapViewer.Mode = TGIS_ViewerMode.Zoom;
	}

	/// <summary>
	/// Restores the stored view: zoom is set from MapSettings.Rows first, then the viewer is
	/// centred on the stored latitude and longitude.
	/// </summary>
	private void ResetView(object sender, EventArgs e)
	{
		this.SetZoomLevel(ref this.mapViewer, MapSettings.Rows);
		SetViewerCenter(ref this.mapViewer, MapSettings.CenterLatitude, MapSettings.CenterLongitude);
	}

	/// <summary>
	/// Identifies the shape under the mouse and replaces the info panel and overlays with that
	/// shape's data. A click on empty space clears them.
	/// </summary>
	private void HandleMapClick(object sender, MouseEventArgs e)
	{
		if (this.mapViewer.Mode == TGIS_ViewerMode.Select)
		{
			// An empty viewer has no layers to search, so the click is ignored.
			if (this.mapViewer.IsEmpty)
			{
				return;
			}

			TGIS_Point poi = this.mapViewer.ScreenToMap(new Point(e.X, e.Y));
			// The 10-pixel pick tolerance is divided by the current zoom, so it shrinks in map
			// units as the view zooms in. For example, a Zoom of 2.0 gives 5.0 and a Zoom of 4.0
			// gives 2.5.
			double z = 10.0 / (double)this.mapViewer.Zoom;
			// The cast lets the null check below tell a hit from a miss.
			TGIS_Shape shape = (TGIS_Shape)this.mapViewer.Locate(poi, z);

			if (shape != null)
			{
				object field = shape.GetField(StringLookup.zr(-1937041462));

				if (field != null)
				{
					// The title is read before the overlays are removed. It is later the lookup
					// key for polygon coordinates.
					string title = this.titleLabel.Text;
					// Earlier overlays are removed and the viewer redrawn before parsing, so only
					// the current shape's overlays remain.
					this.DeleteSecondaryLayer();
					RefreshViewer(ref this.mapViewer);
					// The field text is expected as name, space, dash, space, code. For "ALPHA -
					// 12", the separator is 6, the name is Substring(0, 5) = "ALPHA", and the code
					// is Substring(8, 10 - 6 - 2) = "12".
					int separator = field.ToString().IndexOf('-');
					string namePart = field.ToString().Substring(0, separator - 1);
					string codePart = field.ToString().Substring(separator + 2, (field.ToString().Length - separator) - 2);
					// These stay empty when no record matches. The note then splits into one empty
					// line, no marker is found and nothing is drawn.
					string note = string.Empty;
					string address = string.Empty;
					string city = string.Empty;
					string region = string.Empty;

					// The panel is shown and filled only when a record with both this code and
					// this name exists.
					if (this.TryFindRecord(codePart, namePart, out note, out address, out city, out region))
					{
						this.ShowInfoFields(namePart, codePart, note, address, city, region);
						this.infoPanel.Visible = true;
					}

					// 0.0 means "not parsed" for every value. A value that parses as exactly zero
					// is treated the same way and suppresses its overlay.
					double boundOne = 0.0;
					double boundTwo = 0.0;
					double boundThree = 0.0;
					double boundFour = 0.0;
					double pointOne = 0.0;
					double pointTwo = 0.0;
					double pointThree = 0.0;
					bool hasPolygon = false;
					string[] firstCoordinates = new string[0];
					string[] secondCoordinates = new string[0];
					int start = 0;
					int length = 0;
					// The note is split on carriage returns only. Every line is tested against all
					// four markers, so one line can supply values to more than one block.
					string[] lines = note.Split('\r');

					foreach (string line in lines)
					{
						// For this marker, the first value starts seven characters past one label
						// and ends at a delimiter. The second value runs from seven characters
						// past another label to the end of the line.
						if (line.IndexOf(StringLookup.zr(-1937045140)) > -1)
						{
							start = line.IndexOf(StringLookup.zr(-1937071346)) + 7;
							length = line.IndexOf(StringLookup.zr(-1937071301)) - start;

							try
							{
								boundOne = Convert.ToDouble(line.Substring(start, length));
							}
							catch
							{
							}

							start = line.IndexOf(StringLookup.zr(-1937071311)) + 7;
							length = line.Length - start;

							try
							{
								boundTwo = Convert.ToDouble(line.Substring(start, length));
							}
							catch
							{
							}
						}

						// Same layout as the first block, filling the third and fourth bounds with
						// their own labels.
						if (line.IndexOf(StringLookup.zr(-1937045350)) > -1)
						{
							start = line.IndexOf(StringLookup.zr(-1937071326)) + 7;
							length = line.IndexOf(StringLookup.zr(-1937071301)) - start;

							try
							{
								boundThree = Convert.ToDouble(line.Substring(start, length));
							}
							catch
							{
							}

							start = line.IndexOf(StringLookup.zr(-1937071265)) + 7;
							length = line.Length - start;

							try
							{
								boundFour = Convert.ToDouble(line.Substring(start, length));
							}
							catch
							{
							}
						}

						// The buffered-point line holds three values. The first is read twelve
						// characters after the marker, up to one character before another marker.
						// The other two are read between and after two labels, each five
						// characters long.
						if (line.IndexOf(StringLookup.zr(-1937071288)) > -1)
						{
							start = line.IndexOf(StringLookup.zr(-1937071288)) + 12;
							length = line.IndexOf(StringLookup.zr(-1937005118)) - start - 1;

							try
							{
								pointThree = Convert.ToDouble(line.Substring(start, length));
							}
							catch
							{
							}

							start = line.IndexOf(StringLookup.zr(-1937071237)) + 5;
							length = line.IndexOf(StringLookup.zr(-1937071242)) - start;

							try
							{
								pointOne = Convert.ToDouble(line.Substring(start, length));
							}
							catch
							{
							}

							// The second label is both the end of pointOne and the start of
							// pointTwo, which runs to the end of the line.
							start = line.IndexOf(StringLookup.zr(-1937071242)) + 5;
							length = line.Length - start;

							try
							{
								pointTwo = Convert.ToDouble(line.Substring(start, length));
							}
							catch
							{
							}
						}

						// A polygon marker loads two coordinate arrays keyed by the saved title
						// and the code. They come from DatabaseHelper when AppPaths.IsBusy is set,
						// otherwise from the SQLite file at AppPaths.ReadingsPath.
						if (line.IndexOf(StringLookup.zr(-1937071251)) > -1)
						{
							hasPolygon = true;

							if (AppPaths.IsBusy)
							{
								DatabaseHelper.TryLoadSplitFields(title, codePart, out firstCoordinates, out secondCoordinates);
							}
							else
							{
								SqliteHelper.TryLoadColumns(AppPaths.ReadingsPath, title, codePart, out firstCoordinates, out secondCoordinates);
							}
						}
					}

					// The rectangle is drawn only when all four bounds parsed nonzero. The
					// arguments are passed interleaved: first, third, second, fourth.
					if (boundOne != 0.0 && boundTwo != 0.0 && boundThree != 0.0 && boundFour != 0.0)
					{
						this.AddRectangleOverlay(boundOne, boundThree, boundTwo, boundFour);
					}

					// The buffered point needs all three values nonzero.
					if (pointOne != 0.0 && pointTwo != 0.0 && pointThree != 0.0)
					{
						DrawBufferedPoint(pointOne, pointTwo, pointThree);
					}

					// hasPolygon records only that the marker was seen, whether or not the load
					// returned coordinates.
					if (hasPolygon)
					{
						this.DrawPolygon(firstCoordinates, secondCoordinates);
					}

					// Returning keeps the overlays just drawn from being cleared by the block
					// below.
					return;
				}

				// A shape without the name field is treated like a miss: the panel is emptied and
				// hidden, and the overlays are removed.
				this.ClearInfoFields();
				this.infoPanel.Visible = false;
				this.DeleteSecondaryLayer();
				RefreshViewer(ref this.mapViewer);
				return;
			}
			else
			{
				this.ClearInfoFields();
				this.infoPanel.Visible = false;
				this.DeleteSecondaryLayer();
				RefreshViewer(ref this.mapViewer);
			}
		}
	}

	/// <summary>
	/// The parameter order matches TryFindRecord's out parameters. The note goes to codeBox, the
	/// address to locationBox, the city to remarksBox and the region to descriptionBox.
	/// </summary>
	private void ShowInfoFields(string name, string code, string note, string address, string city, string region)
	{
		this.label21.Text = name;
		this.label20.Text = code;
		this.codeBox.Text = note;
		this.locationBox.Text = address;
		this.remarksBox.Text = city;
		this.descriptionBox.Text = region;
	}

	/// <summary>
	/// Empties the same six controls that ShowInfoFields fills.
	/// </summary>
	private void ClearInfoFields()
	{
		this.label21.Text = string.Empty;
		this.label20.Text = string.Empty;
		this.codeBox.Text = string.Empty;
		this.locationBox.Text = string.Empty;
		this.remarksBox.Text = string.Empty;
		this.descriptionBox.Text = string.Empty;
	}

	/// <summary>
	/// Scans ItemList.Items in order, and the first record whose Code and Name both equal the
	/// arguments (ordinal string equality) wins. On a miss it returns false, with all four outputs
	/// left as empty strings.
	/// </summary>
	private bool TryFindRecord(string code, string name, out string note, out string address, out string city, out string region)
	{
		bool result = false;
		note = string.Empty;
		address = string.Empty;
		city = string.Empty;
		region = string.Empty;

		foreach (ReadingRecord gcsLoan in ItemList.Items)
		{
			if (gcsLoan.Code == code && gcsLoan.Name == name)
			{
				result = true;
				note = gcsLoan.Note;
				address = gcsLoan.Address;
				city = gcsLoan.City;
				region = gcsLoan.Region;
				break;
			}
		}

		return result;
	}

	private void UpdateZoomLabel(object sender, EventArgs e)
	{
		// Shows the progress bar's current value, formatted by UnitConverter.FormatDuration, in
		// ctx.
		this.ctx.Text = UnitConverter.FormatDuration(this.progressBar.Value);
	}

	/// <summary>
	/// Hover version of the map hit-test. It shows a tooltip box with one shape's name, position,
	/// altitude and heading.
	/// </summary>
	private void ShowTooltip(object sender, MouseEventArgs e)
	{
		string coordinateFormat = StringLookup.zr(-1937036898);
		string altitudeFormat = StringLookup.zr(-1937071464);

		if (this.mapViewer.Mode == TGIS_ViewerMode.Select)
		{
			// The box takes the viewer's cursor, so the pointer does not change when it passes
			// over the box.
			this.richTextBox07.Cursor = this.mapViewer.Cursor;

			if (this.mapViewer.IsEmpty)
			{
				return;
			}

			TGIS_Point poi = this.mapViewer.ScreenToMap(new Point(e.X, e.Y));
			// A 4-pixel tolerance, tighter than the 10 pixels used for clicks. At a Zoom of 2.0 it
			// is 2.0 map units.
			double z = 4.0 / (double)this.mapViewer.Zoom;
			TGIS_Shape shape = (TGIS_Shape)this.mapViewer.Locate(poi, z);

			if (shape != null)
			{
				object field = shape.GetField(StringLookup.zr(-1937041638));
				object latitudeField = shape.GetField(StringLookup.zr(-1937045304));
				object longitudeField = shape.GetField(StringLookup.zr(-1937045362));
				object altitudeField = shape.GetField(StringLookup.zr(-1937045335));
				object headingField = shape.GetField(StringLookup.zr(-1937041644));
				double latitude = Convert.ToDouble(latitudeField);
				double longitude = Convert.ToDouble(longitudeField);
				double altitude = Convert.ToDouble(altitudeField);
				double heading = Convert.ToDouble(headingField);

				if (field != null)
				{
					// The box is offset 10 pixels right of and 30 pixels below the pointer.
					this.richTextBox07.Location = new Point(e.Location.X + 10, e.Location.Y + 30);
					// Latitude, longitude and heading share one numeric format string, while
					// altitude uses its own.
					this.richTextBox07.Text = StringLookup.zr(-1937071466) + field.ToString() + StringLookup.zr(-1937071486) + latitude.ToString(coordinateFormat) + StringLookup.zr(-1937071426) + longitude.ToString(coordinateFormat) + StringLookup.zr(-1937071442) + altitude.ToString(altitudeFormat) + StringLookup.zr(-1937071399) + heading.ToString(coordinateFormat) + StringLookup.zr(-1937071403);
					this.richTextBox07.Visible = true;
					return;
				}

				this.richTextBox07.Visible = false;
				return;
			}
			else
			{
				this.richTextBox07.Visible = false;
			}
		}
	}

	/// <summary>
	/// Per-tick animation. Each of five sliders has a step size and a remaining-tick count, and
	/// while the count is positive the step is added and the count decremented. For example, a step
	/// of 3 with 4 ticks raises the value by 12 over four ticks and then stops. fadeSliderFour is
	/// driven by the add pair and fadeSliderThree by the and pair.
	/// </summary>
	private void AnimateFadeSliders(object sender, EventArgs e)
	{
		if (this.fadeStepsLeftOne > 0)
		{
			Slider slider = this.fadeSliderOne;
			slider.Value += this.fadeStepOne;
			this.fadeStepsLeftOne--;
		}

		if (this.fadeStepsLeftTwo > 0)
		{
			Slider slider = this.fadeSliderTwo;
			slider.Value += this.fadeStepTwo;
			this.fadeStepsLeftTwo--;
		}

		if (this.addStepTicks > 0)
		{
			Slider slider = this.fadeSliderFour;
			slider.Value += this.addStepSize;
			this.addStepTicks--;
		}

		if (this.andStepTicks > 0)
		{
			Slider slider = this.fadeSliderThree;
			slider.Value += this.andStepSize;
			this.andStepTicks--;
		}

		if (this.cnt > 0)
		{
			Slider slider = this.fadeSliderFive;
			slider.Value += this.fadeStepFive;
			this.cnt--;
		}
	}

	/// <summary>
	/// This handler and the next do the same thing: both select tab 2.
	/// </summary>
	private void NavigateToHome(object sender, EventArgs e)
	{
		SelectTab(2);
	}

	private void NavigateToHomeFromMenu(object sender, EventArgs e)
	{
		SelectTab(2);
	}

	/// <summary>
	/// Hit-tests the tools widget at the click point and compares the element's name with a series
	/// of looked-up names. The first match acts and returns, and a click on no element is ignored.
	/// </summary>
	private void HandleToolsClick(object sender, MouseEventArgs e)
	{
		Element elementAt = this.ToolsWidget.GetElementAt(e.X, e.Y);
		if (elementAt == null) return;

		if (string.Compare(elementAt.Name, StringLookup.zr(-1937015743)) == 0)
		{
			SelectTab(5);
			return;
		}

		if (string.Compare(elementAt.Name, StringLookup.zr(-1937015755)) == 0)
		{
			SelectTab(1);
			return;
		}

		if (string.Compare(elementAt.Name, StringLookup.zr(-1937014947)) == 0)
		{
			// The list is cleared before LoadEvents so reloading does not duplicate entries.
			this.eventList.Items.Clear();
			this.LoadEvents(AppEnvironment.SelectedIndex);

			// One particular LastFile value gets a fixed caption. Any other value is appended to a
			// prefix.
			if (AppEnvironment.LastFile == StringLookup.zr(-1937006418))
			{
				this.itemsLabel.Text = StringLookup.zr(-1937071417);
			}
			else
			{
				this.itemsLabel.Text = StringLookup.zr(-1937071378) + AppEnvironment.LastFile;
			}

			SelectTab(14);
			return;
		}

		if (string.Compare(elementAt.Name, StringLookup.zr(-1937015274)) == 0)
		{
			this.HistoryList.Items.Clear();
			this.LoadEntries(AppEnvironment.SelectedIndex);

			if (AppEnvironment.LastFile == StringLookup.zr(-1937006418))
			{
				this.SelectedTitleLabel.Text = StringLookup.zr(-1937071606);
			}
			else
			{
				this.SelectedTitleLabel.Text = StringLookup.zr(-1937023213) + AppEnvironment.LastFile;
			}

			SelectTab(7);
			return;
		}

		if (string.Compare(elementAt.Name, StringLookup.zr(-1937015025)) == 0)
		{
			SelectTab(19);
			return;
		}

		if (string.Compare(elementAt.Name, StringLookup.zr(-1937015579)) == 0)
		{

			// The exit element resets the view instead of quitting only when AutoSave and ShowGrid
			// are both set.
			if (AppEnvironment.AutoSave && AppEnvironment.ShowGrid)
			{
				this.ResetView();
				return;
			}

			Application.Exit();
		}
	}

	/// <summary>
	/// Same dispatch pattern on the legend widget. Its history branch repeats HandleToolsClick's
	/// but matches a different element name.
	/// </summary>
	private void HandleMainMenuClick(object sender, MouseEventArgs e)
	{
		Element elementAt = this.LegendWidget.GetElementAt(e.X, e.Y);
		if (elementAt == null) return;

		if (string.Compare(elementAt.Name, StringLookup.zr(-1937015755)) == 0)
		{
			SelectTab(1);
			return;
		}

		if (string.Compare(elementAt.Name, StringLookup.zr(-1937015051)) == 0)
		{
			this.HistoryList.Items.Clear();
			this.LoadEntries(AppEnvironment.SelectedIndex);

			if (AppEnvironment.LastFile == StringLookup.zr(-1937006418))
			{
				this.SelectedTitleLabel.Text = StringLookup.zr(-1937071606);
			}
			else
			{
				this.SelectedTitleLabel.Text = StringLookup.zr(-1937023213) + AppEnvironment.LastFile;
			}

			SelectTab(7);
			return;
		}

		if (string.Compare(elementAt.Name, StringLookup.zr(-1937014943)) == 0)
		{
			SelectTab(2);
			return;
		}

		if (string.Compare(elementAt.Name, StringLookup.zr(-1937015125)) == 0)
		{
			SelectTab(6);
			return;
		}

		if (string.Compare(elementAt.Name, StringLookup.zr(-1937015025)) == 0)
		{
			SelectTab(19);
			return;
		}

		if (string.Compare(elementAt.Name, StringLookup.zr(-1937015579)) == 0)
		{

			if (AppEnvironment.AutoSave && AppEnvironment.ShowGrid)
			{
				this.ResetView();
				return;
			}

			Application.Exit();
		}
	}

	/// <summary>
	/// Same dispatch pattern on the overview widget. Its stage element uses the Toggles.Counter and
	/// AllowUpdates table also found in HandleStageSelectClick.
	/// </summary>
	private void HandleToolbarClick(object sender, MouseEventArgs e)
	{
		Element elementAt = this.OverviewWidget.GetElementAt(e.X, e.Y);
		if (elementAt == null) return;

		if (string.Compare(elementAt.Name, StringLookup.zr(-1937015755)) == 0)
		{
			SelectTab(1);
			return;
		}

		if (string.Compare(elementAt.Name, StringLookup.zr(-1937014947)) == 0)
		{
			this.eventList.Items.Clear();
			this.LoadEvents(AppEnvironment.SelectedIndex);

			if (AppEnvironment.LastFile == StringLookup.zr(-1937006418))
			{
				this.itemsLabel.Text = StringLookup.zr(-1937071417);
			}
			else
			{
				this.itemsLabel.Text = StringLookup.zr(-1937071378) + AppEnvironment.LastFile;
			}

			SelectTab(14);
			return;
		}

		if (string.Compare(elementAt.Name, StringLookup.zr(-1937014893)) == 0)
		{

			// Counter 0 selects tab 10, or tab 17 when updates are allowed. Counters 1 and 2 set
			// label43 and label51 to one of two texts and select tab 16, or tab 18 when updates
			// are allowed. Any other counter does nothing.
			if (Toggles.Counter == 0 && !AppEnvironment.AllowUpdates)
			{
				SelectTab(10);
			}
			else
			{
				if (Toggles.Counter == 1 && !AppEnvironment.AllowUpdates)
				{
					this.label43.Text = StringLookup.zr(-1937016509);
					this.label51.Text = StringLookup.zr(-1937016509);
					SelectTab(16);
				}
				else
				{
					if (Toggles.Counter == 2 && !AppEnvironment.AllowUpdates)
					{
						this.label43.Text = StringLookup.zr(-1937040674);
						this.label51.Text = StringLookup.zr(-1937040674);
						SelectTab(16);
					}
					else
					{
						if (Toggles.Counter == 0 && AppEnvironment.AllowUpdates)
						{
							SelectTab(17);
						}
						else
						{
							if (Toggles.Counter == 1 && AppEnvironment.AllowUpdates)
							{
								this.label43.Text = StringLookup.zr(-1937016509);
								this.label51.Text = StringLookup.zr(-1937016509);
								SelectTab(18);
							}
							else
							{
								if (Toggles.Counter == 2 && AppEnvironment.AllowUpdates)
								{
									this.label43.Text = StringLookup.zr(-1937040674);
									this.label51.Text = StringLookup.zr(-1937040674);
									SelectTab(18);
								}
							}
						}
					}
				}
			}
		}
		else
		{
			if (string.Compare(elementAt.Name, StringLookup.zr(-1937014867)) == 0)
			{
				SelectTab(11);
				return;
			}

			if (string.Compare(elementAt.Name, StringLookup.zr(-1937014789)) == 0)
			{
				SelectTab(12);
				return;
			}

			if (string.Compare(elementAt.Name, StringLookup.zr(-1937015025)) == 0)
			{
				SelectTab(19);
				return;
			}

			if (string.Compare(elementAt.Name, StringLookup.zr(-1937015579)) == 0)
			{

				if (AppEnvironment.AutoSave && AppEnvironment.ShowGrid)
				{
					this.ResetView();
					return;
				}

				Application.Exit();
			}
		}
	}

	/// <summary>
	/// Like HandleStageSelectClick but ignoring AllowUpdates, so only tabs 10 and 16 are reachable.
	/// </summary>
	private void HandleStageChangeClick(object sender, EventArgs e)
	{

		if (Toggles.Counter == 0)
		{
			SelectTab(10);
			return;
		}

		if (Toggles.Counter == 1)
		{
			this.label43.Text = StringLookup.zr(-1937016509);
			this.label51.Text = StringLookup.zr(-1937016509);
			SelectTab(16);
			return;
		}

		if (Toggles.Counter == 2)
		{
			this.label43.Text = StringLookup.zr(-1937040674);
			this.label51.Text = StringLookup.zr(-1937040674);
			SelectTab(16);
		}
	}

	/// <summary>
	/// Each counter and update-flag pair selects its tab and returns. A counter outside 0 to 2
	/// matches nothing.
	/// </summary>
	private void HandleStageSelectClick(object sender, EventArgs e)
	{

		if (Toggles.Counter == 0 && !AppEnvironment.AllowUpdates)
		{
			SelectTab(10);
			return;
		}

		if (Toggles.Counter == 1 && !AppEnvironment.AllowUpdates)
		{
			this.label43.Text = StringLookup.zr(-1937016509);
			this.label51.Text = StringLookup.zr(-1937016509);
			SelectTab(16);
			return;
		}

		if (Toggles.Counter == 2 && !AppEnvironment.AllowUpdates)
		{
			this.label43.Text = StringLookup.zr(-1937040674);
			this.label51.Text = StringLookup.zr(-1937040674);
			SelectTab(16);
			return;
		}

		if (Toggles.Counter == 0 && AppEnvironment.AllowUpdates)
		{
			SelectTab(17);
			return;
		}

		if (Toggles.Counter == 1 && AppEnvironment.AllowUpdates)
		{
			this.label43.Text = StringLookup.zr(-1937016509);
			this.label51.Text = StringLookup.zr(-1937016509);
			SelectTab(18);
			return;
		}

		if (Toggles.Counter == 2 && AppEnvironment.AllowUpdates)
		{
			this.label43.Text = StringLookup.zr(-1937040674);
			this.label51.Text = StringLookup.zr(-1937040674);
			SelectTab(18);
		}
	}

	/// <summary>
	/// Prepares the view and selects tab 13. The order is: re-show the overlay, copy
	/// ConnectionOptions into MapSettings, close both secondary viewers, place the locator marker,
	/// set zoom, parse the input path, then size cur.
	/// </summary>
	private void InitializeView(object sender, EventArgs e)
	{
		// The overlay is hidden first, then shown again with this form as its owner.
		this.overlayWindow.Hide();
		this.overlayWindow.Show(this);
		MapSettings.DefaultName = ConnectionOptions.LastUsedName;
		MapSettings.Columns = ConnectionOptions.MaxItems;
		MapSettings.ShowWeather = ConnectionOptions.UseCache;
		MapSettings.TrackUser = ConnectionOptions.VerboseOutput;
		MapSettings.ShowScale = ConnectionOptions.RememberWindow;
		MapSettings.ShowCompass = ConnectionOptions.CheckUpdates;
		MapSettings.ShowTraffic = ConnectionOptions.DebugMode;
		MapSettings.LockView = ConnectionOptions.ShowHidden;
		MapSettings.ReadOnly = ConnectionOptions.AllowRemote;
		this.CloseSecondaryViewer(false);
		this.CloseSecondaryViewer(true);
		// IsAnimating is true only around the two marker calls and is cleared right after them.
		this.IsAnimating = true;
		this.ApplyRotation(ref this.thirdViewer, ref this.LocatorMarkerShape, LocationDefaults.LatitudeA, LocationDefaults.LongitudeA, LocationDefaults.Offset2, false, true);

		// The extra rotation around the default location runs only while isInitialized is false.
		// This method does not change that flag.
		if (!this.isInitialized)
		{
			this.RotateMarkerAround(ref this.thirdViewer, ref this.LocatorMarkerShape, LocationDefaults.LatitudeA, LocationDefaults.LongitudeA, LocationDefaults.Offset2, true);
		}

		this.IsAnimating = false;
		this.SetZoomLevel(ref this.thirdViewer, ConnectionOptions.MaxItems);

		// The input box gets the stored DataPath, or a fixed looked-up text when the path is
		// empty. Either way ParseCoordinateInput then reads the box.
		if (MapSettings.DataPath != string.Empty)
		{
			this.inputPathBox.Text = MapSettings.DataPath;
			this.ParseCoordinateInput();
		}
		else
		{
			this.inputPathBox.Text = StringLookup.zr(-1937046074);
			this.ParseCoordinateInput();
		}

		// The maximum depends on the counter and the update flag. Counter 0 gives 16, or 36 with
		// updates. Counters 1 and 2 give 8, or 24 with updates. Any other counter leaves the
		// maximum unchanged.
		if (Toggles.Counter == 0 && !AppEnvironment.AllowUpdates)
		{
			this.cur.Maximum = 16;
		}
		else if (Toggles.Counter == 0 && AppEnvironment.AllowUpdates)
		{
			this.cur.Maximum = 36;
		}
		else if (Toggles.Counter == 1 && !AppEnvironment.AllowUpdates)
		{
			this.cur.Maximum = 8;
		}
		else if (Toggles.Counter == 1 && AppEnvironment.AllowUpdates)
		{
			this.cur.Maximum = 24;
		}
		else if (Toggles.Counter == 2 && !AppEnvironment.AllowUpdates)
		{
			this.cur.Maximum = 8;
		}
		else if (Toggles.Counter == 2 && AppEnvironment.AllowUpdates)
		{
			this.cur.Maximum = 24;
		}

		SelectTab(13);
	}

	/// <summary>
	/// Shows one of three panels, chosen by the category text. Text matching none of the three
	/// leaves panel visibility unchanged.
	/// </summary>
	private void ApplyCategory(string category)
	{
		if (category == StringLookup.zr(-1937017327))
		{
			this.firstPanel.Visible = true;
			this.panel18.Visible = false;
			this.panel19.Visible = false;
		}
		else
		{
			if (category == StringLookup.zr(-1937071555))
			{
				this.firstPanel.Visible = false;
				this.panel18.Visible = false;
				this.panel19.Visible = true;
			}
			else
			{
				if (category == StringLookup.zr(-1937071572))
				{
					this.firstPanel.Visible = false;
					this.panel18.Visible = true;
					this.panel19.Visible = false;
				}
			}
		}

		// Only the coordinate boxes belonging to the combo's selected index are cleared.
		if (this.categoryCombo.SelectedIndex == 0)
		{
			this.firstCoordinateBox.Text = string.Empty;
			this.primaryCodeBox.Text = string.Empty;
		}
		else
		{
			if (this.categoryCombo.SelectedIndex == 1)
			{
				this.firstCoordinateBoxOne.Text = string.Empty;
				this.secondBoxA.Text = string.Empty;
			}
			else
			{
				if (this.categoryCombo.SelectedIndex == 2)
				{
					this.destLatBox.Text = string.Empty;
					this.destLonBox.Text = string.Empty;
				}
			}
		}

		if (LabelTexts2.ErrorText == StringLookup.zr(-1937005061))
		{
			// Default altitude is MapSettings.Opacity plus 1000, rounded to a whole number. An
			// Opacity of 2500 shows "3500". Math.Round rounds halves to even, so 2500.5 also shows
			// "3500".
			this.altitudeTextA.Text = Math.Round(MapSettings.Opacity + 1000.0, 0).ToString();
			this.altitudeTextB.Text = Math.Round(MapSettings.Opacity + 1000.0, 0).ToString();
		}
		else
		{
			if (LabelTexts2.ErrorText == StringLookup.zr(-1936990286))
			{
				// Under the other unit setting, Opacity is first converted by
				// UnitConverter.FeetToMetres, then 305 is added before rounding.
				this.altitudeTextA.Text = Math.Round(UnitConverter.FeetToMetres(MapSettings.Opacity) + 305.0, 0).ToString();
				this.altitudeTextB.Text = Math.Round(UnitConverter.FeetToMetres(MapSettings.Opacity) + 305.0, 0).ToString();
			}
		}

		if (LabelTexts2.ButtonText == StringLookup.zr(-1937005093))
		{
			this.angleBoxTwo.Text = StringLookup.zr(-1937071523);
			this.angleBoxOne.Text = StringLookup.zr(-1937071523);
		}
		else
		{
			if (LabelTexts2.ButtonText == StringLookup.zr(-1937036007))
			{
				this.angleBoxTwo.Text = StringLookup.zr(-1937071541);
				this.angleBoxOne.Text = StringLookup.zr(-1937071541);
			}
		}

		// The distance unit label and default distance text are taken from the same looked-up
		// strings compared here.
		if (LabelTexts2.MessageText == StringLookup.zr(-1937005118))
		{
			this.label70.Text = StringLookup.zr(-1937005118);
			this.distanceBox.Text = StringLookup.zr(-1937005202);
		}
		else
		{
			if (LabelTexts2.MessageText == StringLookup.zr(-1937038287))
			{
				this.label70.Text = StringLookup.zr(-1937038287);
				this.distanceBox.Text = StringLookup.zr(-1937042721);
			}
		}

		// The combo selection is reset and the locator marker is cleared at the end of every call.
		this.comboBox05.SelectedIndex = 0;
		this.ClearLocatorMarker();
	}

	/// <summary>
	/// Clears both list selections and sets the unit captions from the LabelTexts2 settings. It
	/// then calls ApplyCategory so the value boxes follow the same units.
	/// </summary>
	private void ResetCategoryLabels(object sender, EventArgs e)
	{
		this.listBox01.SelectedIndex = -1;
		this.listBox02.SelectedIndex = -1;

		if (LabelTexts2.ButtonText == StringLookup.zr(-1937005093))
		{
			this.label72.Text = StringLookup.zr(-1937071551);
			this.label80.Text = StringLookup.zr(-1937071551);
		}
		else
		{
			if (LabelTexts2.ButtonText == StringLookup.zr(-1937036007))
			{
				this.label72.Text = StringLookup.zr(-1937027164);
				this.label80.Text = StringLookup.zr(-1937027164);
			}
		}

		if (LabelTexts2.ErrorText == StringLookup.zr(-1937005061))
		{
			this.altitudeLabelA.Text = StringLookup.zr(-1937071510);
			this.altitudeLabelB.Text = StringLookup.zr(-1937071510);
		}
		else
		{
			if (LabelTexts2.ErrorText == StringLookup.zr(-1936990286))
			{
				this.altitudeLabelA.Text = StringLookup.zr(-1937070690);
				this.altitudeLabelB.Text = StringLookup.zr(-1937070690);
			}
		}

		// Under each distance setting, the four radio buttons get a different set of looked-up
		// captions.
		if (LabelTexts2.MessageText == StringLookup.zr(-1937005118))
		{
			this.label77.Text = StringLookup.zr(-1937005118);
			this.radioButton04.Text = StringLookup.zr(-1937042776);
			this.radioButton03.Text = StringLookup.zr(-1937042700);
			this.radioButton02.Text = StringLookup.zr(-1937071107);
			this.radioButton01.Text = StringLookup.zr(-1937047174);
		}
		else
		{
			if (LabelTexts2.MessageText == StringLookup.zr(-1937038287))
			{
				this.label77.Text = StringLookup.zr(-1937038287);
				this.radioButton04.Text = StringLookup.zr(-1937042700);
				this.radioButton03.Text = StringLookup.zr(-1937071107);
				this.radioButton02.Text = StringLookup.zr(-1937070707);
				this.radioButton01.Text = StringLookup.zr(-1937047174);
			}
		}

		this.ApplyCategory(this.categoryCombo.Text);
	}

	/// <summary>
	/// Works only when ToggleState.IsExpanded or IsChecked is set. An element counts as selected
	/// only when its name matches and its linked static text is neither empty nor null.
	/// </summary>
	private void HandleLegendClick(object sender, MouseEventArgs e)
	{
		if (ToggleState.IsExpanded || ToggleState.IsChecked)
		{
			Element elementAt = this.mainWidget.GetElementAt(e.X, e.Y);
			if (elementAt == null) return;
			bool selected = false;

			// Each branch passes the element name it matched to SelectPage2. A matching name whose
			// text is empty falls through to the next comparisons and ends unselected.
			if (string.Compare(elementAt.Name, StringLookup.zr(-1937070662)) == 0 && LocationSettings.SiteName != string.Empty && LocationSettings.SiteName != null)
			{
				this.SelectPage2(StringLookup.zr(-1937070662));
				selected = true;
			}
			else
			{
				if (string.Compare(elementAt.Name, StringLookup.zr(-1937070677)) == 0 && ExtentDefaults.HeaderLabel != string.Empty && ExtentDefaults.HeaderLabel != null)
				{
					this.SelectPage2(StringLookup.zr(-1937070677));
					selected = true;
				}
				else
				{
					if (string.Compare(elementAt.Name, StringLookup.zr(-1937070632)) == 0 && TertiaryDefaults.DefaultTextOne != string.Empty && TertiaryDefaults.DefaultTextOne != null)
					{
						this.SelectPage2(StringLookup.zr(-1937070632));
						selected = true;
					}
					else
					{
						if (string.Compare(elementAt.Name, StringLookup.zr(-1937070647)) == 0 && RecordOne.RecordName != string.Empty && RecordOne.RecordName != null)
						{
							this.SelectPage2(StringLookup.zr(-1937070647));
							selected = true;
						}
						else
						{
							if (string.Compare(elementAt.Name, StringLookup.zr(-1937070594)) == 0 && RecordTwo.ArchiveName != string.Empty && RecordTwo.ArchiveName != null)
							{
								this.SelectPage2(StringLookup.zr(-1937070594));
								selected = true;
							}
							else
							{
								if (string.Compare(elementAt.Name, StringLookup.zr(-1937070609)) == 0 && SensorState.Key != string.Empty && SensorState.Key != null)
								{
									this.SelectPage2(StringLookup.zr(-1937070609));
									selected = true;
								}
								else
								{
									if (string.Compare(elementAt.Name, StringLookup.zr(-1937070820)) == 0 && Samples.NoteOne != string.Empty && Samples.NoteOne != null)
									{
										this.SelectPage2(StringLookup.zr(-1937070820));
										selected = true;
									}
									else
									{
										if (string.Compare(elementAt.Name, StringLookup.zr(-1937070835)) == 0 && SpeechBuffer.SpeechTextOne != string.Empty && SpeechBuffer.SpeechTextOne != null)
										{
											this.SelectPage2(StringLookup.zr(-1937070835));
											selected = true;
										}
										else
										{
											if (string.Compare(elementAt.Name, StringLookup.zr(-1937070798)) == 0 && StatsBlockThree.TextOne != string.Empty && StatsBlockThree.TextOne != null)
											{
												this.SelectPage2(StringLookup.zr(-1937070798));
												selected = true;
											}
											else
											{
												if (string.Compare(elementAt.Name, StringLookup.zr(-1937070813)) == 0 && ValueBuffer.NameA != string.Empty && ValueBuffer.NameA != null)
												{
													this.SelectPage2(StringLookup.zr(-1937070813));
													selected = true;
												}
												else
												{
													if (string.Compare(elementAt.Name, StringLookup.zr(-1937070767)) == 0 && MeasurementValues.PrimaryLabel != string.Empty && MeasurementValues.PrimaryLabel != null)
													{
														this.SelectPage2(StringLookup.zr(-1937070767));
														selected = true;
													}
													else
													{
														if (string.Compare(elementAt.Name, StringLookup.zr(-1937070777)) == 0 && ConfigDefaults.TextDefault05 != string.Empty && ConfigDefaults.TextDefault05 != null)
														{
															this.SelectPage2(StringLookup.zr(-1937070777));
															selected = true;
														}
														else
														{
															if (string.Compare(elementAt.Name, StringLookup.zr(-1937070731)) == 0 && ValueDefaults.DefaultTitle != string.Empty && ValueDefaults.DefaultTitle != null)
															{
																this.SelectPage2(StringLookup.zr(-1937070731));
																selected = true;
															}
															else
															{
																if (string.Compare(elementAt.Name, StringLookup.zr(-1937070949)) == 0 && ReportTotals.FirstText != string.Empty && ReportTotals.FirstText != null)
																{
																	this.SelectPage2(StringLookup.zr(-1937070949));
																	selected = true;
																}
																else
																{
																	if (string.Compare(elementAt.Name, StringLookup.zr(-1937070967)) == 0 && DisplayValues.Title != string.Empty && DisplayValues.Title != null)
																	{
																		this.SelectPage2(StringLookup.zr(-1937070967));
																		selected = true;
																	}
																	else
																	{
																		if (string.Compare(elementAt.Name, StringLookup.zr(-1937070913)) == 0 && SummaryBuffer.NameA != string.Empty && SummaryBuffer.NameA != null)
																		{
																			this.SelectPage2(StringLookup.zr(-1937070913));
																			selected = true;
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}

			// After a selection, all four circle sets are hidden and the first UDP message is
			// sent. When IsChecked is clear a second message follows. Then one of two status
			// messages goes out, and the map layers are reloaded.
			if (selected)
			{
				this.HideMainCircles();
				this.HideAlternateCircles();
				this.HideWideCircles();
				this.HideWideAltCircles();
				UdpSender3.SendMessage(ConfigKeys.ConfigKeyOne + StringLookup.zr(-1937043800));
				// Blocks the UI thread for 50 milliseconds after the first message, before any
				// further message is sent.
				System.Threading.Thread.Sleep(50);

				if (!ToggleState.IsChecked)
				{
					UdpSender3.SendMessage(ConfigKeys.ConfigKeyTwo + StringLookup.zr(-1937043782));
				}

				// ToggleState.Path must be at least three characters long. Its first three
				// characters choose the short status message or the one with counts.
				if (ToggleState.Path.Substring(0, 3) == StringLookup.zr(-1937041029))
				{
					this.SendShortStatus();
				}
				else
				{
					this.SendStatusWithCounts();
				}

				this.LoadMapLayers();
			}
		}
	}
}
