/*
 * Replays a recorded list of ParameterSet events on the instrument form. A play timer calls
 * OnPlayTick once per event, and each tick updates the event info, the map marker, the record
 * points, the gauge scale and several map overlay layers. It also works out per-tick increments
 * that later fade sliders toward new target values. currentIndex is the shared cursor: the tick
 * handler reads and advances it, rewind resets it to 0, and releasing the progress bar sets it
 * from the bar's one-based value. Stopping, or reaching the end of the list, disables playTimer
 * and refreshTimer2, and the settings handler reconfigures the environment and reloads the form's
 * data.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using PerpetuumSoft.Instrumentation.Model;
using PerpetuumSoft.Instrumentation.Drawing;
using PerpetuumSoft.Instrumentation.Windows.Forms;
using TatukGIS.NDK;
using TatukGIS.NDK.WinForms;

public sealed partial class InstrumentForm : Form
{

	#region CONTROL INFO

	/// <summary>
	/// Handles one play tick by processing the event at currentIndex and then advancing the cursor.
	/// Once the cursor passes the last event, it switches playback off instead. Exceptions in
	/// either branch are swallowed, so one bad event never stops the timer.
	/// </summary>
	private void OnPlayTick(object sender, EventArgs e)
	{
		if (currentIndex < EventList.Events.Count)
		{
			try
			{
				ParameterSet fax;
				// Starts at 8, so every step size computed before the label15 mapping below
				// divides by 8; the mapping changes it only for the fadeSliderOne and
				// fadeSliderTwo steps.
				double seconds = 8;
				// The progress bar is one-based: event 0 shows as 1, which matches the Value - 1
				// conversion in OnProgressMouseUp.
				progressBar.Value = currentIndex + 1;
				
				fax = (ParameterSet)EventList.Events[currentIndex];

				this.ShowEventInfo(fax);
				this.RotateMarker(ref mapViewer, ref selectedShape, fax.Coefficient01, fax.Coefficient02, fax.Coefficient08);
				// Passing the same index as start and end adds only this event's point;
				// OnProgressMouseUp instead clears the layer and redraws the range from 0.
				this.AddRecordPoints(currentIndex, currentIndex);
				SetScaleRange(fax.Coefficient03); 

				int nLco;
				bool boLupValid, boLupValid2;

				double dLupHz = 0, dLupHz_bias = 0, dLupHz_noise = 0;
				boLupValid = false;
				
				// The Coefficient40/TitleText source is preferred. If it is not fully usable, the
				// Coefficient41/NoteText source is tried, and it needs both Coefficient49 and
				// Coefficient48 positive and a non-empty NoteText.
				if (fax.Coefficient47 > 0 && fax.Coefficient46 > 0 && fax.TitleText != null && fax.TitleText.Length > 0)
				{
					boLupValid = SqliteHelper2.TryLoadInterpolatedValues(fax.Coefficient40, fax.TitleText, fax.Coefficient01, fax.Coefficient02, DisplayOptions.ZoomFactor, DisplayOptions.OpacityLevel, out dLupHz, out dLupHz_bias, out dLupHz_noise);
				}
				else if (fax.Coefficient49 > 0 && fax.Coefficient48 > 0)
				{
					if (fax.NoteText != null && fax.NoteText.Length > 0)
					{
						boLupValid = SqliteHelper2.TryLoadInterpolatedValues(fax.Coefficient41, fax.NoteText, fax.Coefficient01, fax.Coefficient02, DisplayOptions.ZoomFactor, DisplayOptions.OpacityLevel, out dLupHz, out dLupHz_bias, out dLupHz_noise);
					}
				}

				// For each slider the step is (target - current) / seconds, and the count is
				// floor(seconds) + 1. For example, a target of 120 against a current 80 gives a
				// step of 5 over 9 ticks. An unchanged target zeroes both fields, and this method
				// never moves the sliders itself.
				if (boLupValid == true) // Slider
				{
					if (dLupHz != this.fadeSliderFour.Value)
					{
						addStepSize = (dLupHz - this.fadeSliderFour.Value) / seconds;
						addStepTicks = (int)Math.Floor(seconds) + 1;
					}
					else
					{
						addStepSize = 0;
						addStepTicks = 0;
					}

					if (dLupHz_bias != this.fadeSliderThree.Value)
					{
						andStepSize = (dLupHz_bias - this.fadeSliderThree.Value) / seconds;
						andStepTicks = (int)Math.Floor(seconds) + 1;
					}
					else
					{
						andStepSize = 0;
						andStepTicks = 0;
					}

					if (dLupHz_noise != this.fadeSliderFive.Value)
					{
						fadeStepFive = (dLupHz_noise - this.fadeSliderFive.Value) / seconds;
						fadeStepsLeftFive = (int)Math.Floor(seconds) + 1;
					}
					else
					{
						fadeStepFive = 0;
						fadeStepsLeftFive = 0;
					}
				}

				// Hides the group whenever neither lookup succeeded, even though the step fields
				// then keep their previous values.
				this.firstGroup.Visible = boLupValid;

				double dLuwHz, dLuwBw, dLuwMed;
				boLupValid2 = false;
				dLuwHz = dLuwBw = dLuwMed = 0;
				// Same source preference as above, but only Coefficient46 or Coefficient48 must be
				// positive, and the values come from a file under AppPaths.DataFolder.
				if (fax.Coefficient46 > 0 && fax.TitleText != null && fax.TitleText.Length > 0)
				{
					boLupValid2 = SqliteHelper2.TryReadScaledValues(AppPaths.DataFolder + StringLookup.Get(-1936997059), fax.Coefficient40, fax.TitleText, out dLuwHz, out dLuwBw, out dLuwMed);
				} 
				else if(fax.Coefficient48 > 0)
				{
					if (fax.NoteText != null && fax.NoteText.Length > 0)
					{
						boLupValid2 = SqliteHelper2.TryReadScaledValues(AppPaths.DataFolder + StringLookup.Get(-1936997059), fax.Coefficient41, fax.NoteText, out dLuwHz, out dLuwBw, out dLuwMed);
						
					}
				}

				if (boLupValid2 == true)
				{
					// A sector is drawn only when no layer exists yet, so an existing sector stays
					// as drawn even if the looked-up values change; it is removed only when the
					// lookup fails.
					if (this.PolygonLayerSecond == null)
					{
					AddSectorB(dLuwHz, dLuwBw, dLuwMed);
					}
				}
				else
				{
					ClearSectorBLayer();
				}

				double dLrHz = 0, dLrBw = 0, dLrMed = 0;
				double dLrlHz = 0, dLrlBw = 0, dLrlMed = 0;
				double sRlbSnrType = fax.Coefficient44;
				double sRlbPowType = fax.Coefficient45;
				bool boLrValid = false;
				bool boLrlValid = false;

				// Unlike the lookups above, these two are independent, so both the upper and the
				// lower overlay can be valid on the same tick.
				if (fax.Coefficient46 > 0)
				{
					if (fax.TitleText != null && fax.TitleText.Length > 0)
					{
						boLrValid = SqliteHelper2.TryReadScaledAlternate(AppPaths.DataFolder + StringLookup.Get(-1936997059), fax.Coefficient40, fax.TitleText, out dLrHz, out dLrBw, out dLrMed);
					}
				}

				if (fax.Coefficient48 > 0)
				{
					if (fax.NoteText != null && fax.NoteText.Length > 0)
					{
						boLrlValid = SqliteHelper2.TryReadScaledAlternate(AppPaths.DataFolder + StringLookup.Get(-1936997059), fax.Coefficient41, fax.NoteText, out dLrlHz, out dLrlBw, out dLrlMed);
					}
				}

				if (boLrValid == true)
				{
					// ProgramOptions.Metric10 remembers the Coefficient44 the ring was drawn with.
					// The ring is redrawn only when no layer exists or that value changed;
					// otherwise the existing ring is left alone.
					if (this.MapSiteLayer == null)
					{
						//Start new
						DrawTertiaryRing(dLrHz, dLrBw, dLrMed, 2, sRlbSnrType);

						//Save reference
						ProgramOptions.Metric10 = fax.Coefficient44;
					}
					else if (ProgramOptions.Metric10 != fax.Coefficient44)
					{
						//Restart
						ClearOverlayFiveLayer();

						DrawTertiaryRing(dLrHz, dLrBw, dLrMed, 2, sRlbSnrType);

						//Update reference
						ProgramOptions.Metric10 = fax.Coefficient44;
					}
				}
				else
				{
					ClearOverlayFiveLayer();
				}
				//**** LOWER *****

				if (boLrlValid == true)
				{
					// Mirrors the upper block, with MapRouteLayer, ProgramOptions.Metric11 and
					// Coefficient45.
					if (this.MapRouteLayer == null)
					{
						//Start new
						AddSectorToFirstLayer(dLrlHz, dLrlBw, dLrlMed, 2, sRlbPowType);
						ProgramOptions.Metric11 = fax.Coefficient45;

					}
					else if (ProgramOptions.Metric11 != fax.Coefficient45)
					{
						//Restart
						ClearOverlaySixLayer();

						AddSectorToFirstLayer(dLrlHz, dLrlBw, dLrlMed, 2, sRlbPowType);
						ProgramOptions.Metric11 = fax.Coefficient45;
					}
				}
				else
				{
					ClearOverlaySixLayer();
				}

				// Scans at most 10 RuntimeState entries and stops at the first empty label, so the
				// entries must be packed from index 0.
				if (RuntimeState.IsRunning == true)
				{
					for (nLco = 0; nLco < 10; nLco++)
					{
						if (RuntimeState.Labels[nLco] == string.Empty)
						{
							break;
						}
						else
						{
							// Only the first entry within 20 units of location A is used: its
							// values drive the gear, flap and trim slider steps, secondGroup and
							// sector D, and then the scan ends.
							if (GeoMath.DistanceInUnits(LocationDefaults.LatitudeA, LocationDefaults.LongitudeA, RuntimeState.Samples[nLco], RuntimeState.Averages[nLco], StringLookup.Get(-1937005118)) <= 20)
							{
								double dLemHz, dLemBw, dLemMed;
								bool boLEMPValid;

								dLemHz = 0;
								dLemBw = 0;
								dLemMed = 0;
								boLEMPValid = false;

								boLEMPValid = SqliteHelper2.TryLoadInterpolatedValuesByName(RuntimeState.Labels[nLco], RuntimeState.Values[nLco], LocationDefaults.LatitudeA, LocationDefaults.LongitudeA, DisplayOptions.ZoomFactor, DisplayOptions.OpacityLevel, out dLemHz, out dLemBw, out dLemMed);

								if (boLEMPValid == true)
								{
									if (dLemHz != this.GearSlider.Value)
									{
										firstAltStepSize = (dLemHz - this.GearSlider.Value) / seconds;
										firstAltStepTicks = (int)Math.Floor(seconds) + 1;
									}
									else
									{
										firstAltStepSize = 0;
										firstAltStepTicks = 0;
									}

									if (dLemBw != this.FlapSlider.Value)
									{
										flapStep = (dLemBw - this.FlapSlider.Value) / seconds;
										flapTicks = (int)Math.Floor(seconds) + 1;
									}
									else
									{
										flapStep = 0;
										flapTicks = 0;
									}

									if (dLemMed != this.TrimSlider.Value)
									{
										trimStep = (dLemMed - this.TrimSlider.Value) / seconds;
										pointCount19 = (int)Math.Floor(seconds) + 1;
									}
									else
									{
										trimStep = 0;
										pointCount19 = 0;
									}
								}

								this.secondGroup.Visible = boLEMPValid;

								double dGEMPHz = 0;
								double dGEMPBw = 0;
								double dGEMPmed = 0;
								
								if (SqliteHelper2.TryReadWithFlag(AppPaths.AlertsPath, RuntimeState.Labels[nLco], RuntimeState.Values[nLco], out dGEMPHz, out dGEMPBw, out dGEMPmed) == true)
								{
									if (this.LineLayerMain == null)
									{
										AddSectorD(dGEMPHz, dGEMPBw, dGEMPmed);
									}
								}
								else
								{
									ClearSectorDLayer();
								}
								break;
							}
							else if (this.secondGroup.Visible == true)
							{
								this.secondGroup.Visible = false;
								ClearSectorDLayer();
								break;
							}
						}
					}
				}

				// Maps eight label texts to fade durations from 9 down to 2 ticks; any other text
				// leaves seconds at 8.
				if (this.label15.Text == StringLookup.Get(-1937025816))
				{
					seconds = 9;
				}
				else if (this.label15.Text == StringLookup.Get(-1937025818))
				{
					seconds = 8;
				}
				else if (this.label15.Text == StringLookup.Get(-1937026020))
				{
					seconds = 7;
				}
				else if (this.label15.Text == StringLookup.Get(-1937026038))
				{
					seconds = 6;
				}
				else if (this.label15.Text == StringLookup.Get(-1937026048))
				{
					seconds = 5;
				}
				else if (this.label15.Text == StringLookup.Get(-1937025986))
				{
					seconds = 4;
				}
				else if (this.label15.Text == StringLookup.Get(-1937025996))
				{
					seconds = 3;
				}
				else if (this.label15.Text == StringLookup.Get(-1937026014))
				{
					seconds = 2;
				}

				// ErrorText selects the unit: raw values, or Coefficient03 converted with
				// FeetToMetres. fadeSliderTwo targets Coefficient03 minus Coefficient05. If
				// ErrorText matches neither text, the step fields keep their previous values.
				if (fax.Coefficient04 != this.fadeSliderOne.Value)
				{
					if (LabelTexts2.ErrorText == StringLookup.Get(-1937005061))
					{
						fadeStepOne = (fax.Coefficient03 - this.fadeSliderOne.Value) / seconds;
						fadeStepsLeftOne = (int)Math.Floor(seconds) + 1;
						fadeStepTwo = (fax.Coefficient03 - fax.Coefficient05 - this.fadeSliderTwo.Value) / seconds;
						fadeStepsLeftTwo = (int)Math.Floor(seconds) + 1;
					}
					else if (LabelTexts2.ErrorText == StringLookup.Get(-1936990286))
					{
						fadeStepOne = (UnitConverter.FeetToMetres(fax.Coefficient03) - this.fadeSliderOne.Value) / seconds;
						fadeStepsLeftOne = (int)Math.Floor(seconds) + 1;
						fadeStepTwo = (UnitConverter.FeetToMetres(fax.Coefficient03 - fax.Coefficient05) - this.fadeSliderTwo.Value) / seconds;
						fadeStepsLeftTwo = (int)Math.Floor(seconds) + 1;
					}
				}
				else
				{
					fadeStepOne = 0;
					fadeStepsLeftOne = 0;
					fadeStepTwo = 0;
					fadeStepsLeftTwo = 0;
				}

				// The alert indicator is on when any of the three DecimalPlaces fields equals 2,
				// and off otherwise.
				if (fax.DecimalPlaces01 == 2 || fax.DecimalPlaces02 == 2 || fax.DecimalPlaces03 == 2)
				{
					this.alertSlider.Value = 1;
				}
				else
				{
					this.alertSlider.Value = 0;
				}

				if (fax.Coefficient37 > 0)
				{
					this.markerSlider.Value = 1;
				}
				else
				{
					this.markerSlider.Value = 0;
				}

				// The cursor advances only after the whole event is processed. An exception above
				// skips this line, so the next tick retries the same event.
				currentIndex = currentIndex + 1;
				Application.DoEvents();
			}
			catch
			{ }
		}
		else// Timer off
		{
			// Past the last event: both timers are stopped and the buttons are set for a finished
			// replay, with the progress bar left enabled for seeking.
			try
			{
				this.playTimer.Enabled = false;
				this.refreshTimer2.Enabled = false;

				this.button09.Enabled = false;
				this.button07.Enabled = false;
				this.button06.Enabled = true;
				this.button08.Enabled = true;
				this.progressBar.Enabled = true;
				this.ApplyViewState(mapTab2.Name, false);
			}
			catch
			{ }
		}
	}

	/// <summary>
	/// Pauses playback without moving the cursor, so a later resume continues from currentIndex.
	/// </summary>
	private void StopPlayback(object sender, EventArgs e)
	{

		// The two toolbar states differ only in the ninth flag, which is set when statusLabel
		// shows the given text.
		if (this.statusLabel.Text != StringLookup.Get(-1937026732))
		{
			this.SetToolbarState(true, false, true, true, false, true, true, false, false, false);
		}
		else
		{
			this.SetToolbarState(true, false, true, true, false, true, true, false, true, false);
		}
		
		this.ApplyViewState(mapTab2.Name, false);

		this.playTimer.Enabled = false;
		this.refreshTimer2.Enabled = false;
	}

	/// <summary>
	/// Resets replay to the first event: it clears the result overlays and record points, recreates
	/// the boundary layer and shows event 0.
	/// </summary>
	private void RewindPlayback(object sender, EventArgs e)
	{

		if (this.statusLabel.Text != StringLookup.Get(-1937026732))
		{
			this.SetToolbarState(true, false, false, true, false, true, true, false, false, false);
		}
		else
		{
			this.SetToolbarState(true, false, false, true, false, true, true, false, true, false);
		}

		//Clear any existing results
		ClearOverlayFiveLayer();
		ClearOverlaySixLayer();
		ClearSectorBLayer();
		ClearRecordPointLayer();
		CreateMapBoundaryLayer();

		//Restart events
		currentIndex = 0;
		progressBar.Value = currentIndex + 1;
		// Requires at least one event, because element 0 is read unconditionally.
		ParameterSet fax = (ParameterSet)EventList.Events[currentIndex];
		this.ShowEventInfo(fax);
		this.RotateMarker(ref mapViewer, ref selectedShape, fax.Coefficient01, fax.Coefficient02, fax.Coefficient08);

		// The fade sliders are set directly here rather than stepped, so the rewind shows the
		// first event's values at once.
		if (LabelTexts2.ErrorText == StringLookup.Get(-1937005061))
		{
			this.fadeSliderOne.Value = fax.Coefficient03;
			this.fadeSliderTwo.Value = fax.Coefficient03 - fax.Coefficient05;
		}
		else if(LabelTexts2.ErrorText == StringLookup.Get(-1936990286))
		{
			this.fadeSliderOne.Value = UnitConverter.FeetToMetres(fax.Coefficient03);
			this.fadeSliderTwo.Value = UnitConverter.FeetToMetres(fax.Coefficient03 - fax.Coefficient05);
		}

		if (fax.DecimalPlaces01 == 2 || fax.DecimalPlaces02 == 2 || fax.DecimalPlaces03 == 2)
		{
			this.alertSlider.Value = 1;
		}
		else
		{
			this.alertSlider.Value = 0;
		}

		if (fax.Coefficient37 > 0)
		{
			this.markerSlider.Value = 1;
		}
		else
		{
			this.markerSlider.Value = 0;
		}
	}

	private void OnInfoClick(object sender, EventArgs e)
	{
		this.SetViewMode(StringLookup.Get(-1937025915));

	}

	/// <summary>
	/// Seeks to the event chosen on the progress bar, which holds currentIndex + 1. It redraws
	/// every record point up to that event and sets the sliders directly, without fading.
	/// </summary>
	private void OnProgressMouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		currentIndex = this.progressBar.Value - 1;
		ParameterSet fax = (ParameterSet)EventList.Events[currentIndex];

		this.ShowEventInfo(fax);
		SetScaleRange(fax.Coefficient03);
		this.RotateMarker(ref mapViewer, ref selectedShape, fax.Coefficient01, fax.Coefficient02, fax.Coefficient08);
		ClearRecordPointLayer();
		CreateMapBoundaryLayer();
		// Clearing first and redrawing from 0 keeps the trail consistent when seeking backwards as
		// well as forwards.
		this.AddRecordPoints(0, currentIndex);

		if (LabelTexts2.ErrorText == StringLookup.Get(-1937005061))
		{
			this.fadeSliderOne.Value = fax.Coefficient04;
			this.fadeSliderTwo.Value = fax.Coefficient04 - fax.Coefficient05;
		}
		else if(LabelTexts2.ErrorText == StringLookup.Get(-1936990286))
		{
			fadeSliderOne.Value = UnitConverter.FeetToMetres(fax.Coefficient04);
			fadeSliderTwo.Value = UnitConverter.FeetToMetres(fax.Coefficient04 - fax.Coefficient05);
		}

		if (fax.DecimalPlaces01 == 2 || fax.DecimalPlaces02 == 2 || fax.DecimalPlaces03 == 2)
		{
			this.alertSlider.Value = 1;
		}
		else
		{
			this.alertSlider.Value = 0;
		}

		if (fax.Coefficient37 > 0)
		{
			this.markerSlider.Value = 1;
		}
		else
		{
			this.markerSlider.Value = 0;
		}

		// The only difference between these two states is button09, which stays enabled while
		// events remain after the chosen one.
		if (currentIndex < EventList.Events.Count - 1)
		{
			this.button09.Enabled = true;
			this.button07.Enabled = false;
			this.button06.Enabled = true;
			this.button08.Enabled = true;
			this.progressBar.Enabled = true;
		}
		else
		{
			this.button09.Enabled = false;
			this.button07.Enabled = false;
			this.button06.Enabled = true;
			this.button08.Enabled = true;
			this.progressBar.Enabled = true;
		}
	}

	/// <summary>
	/// Configures and shows a MainForm dialog from AppEnvironment. On OK it re-exports, saves and
	/// reloads settings, charts, entries and map layers; on Cancel it restores the Edition read
	/// before the dialog.
	/// </summary>
	private void OpenSettingsDialog(object sender, EventArgs e)
	{
		MainForm max;

		max = new MainForm();
		max.SetHeading(AppEnvironment.DebugMode);
		max.SetDetailText(AppEnvironment.Verbose);
		// Backup is offered only when BackupName differs from its given text and ExportName equals
		// the text that also drives SetRunFlags below. A string overload is called with BackupName
		// after the ExportName cases.
		max.SetBackupOption(AppEnvironment.BackupName != StringLookup.Get(-1937037667) && AppEnvironment.ExportName == StringLookup.Get(-1937037816));
		max.SetExportOption(AppEnvironment.ExportName != StringLookup.Get(-1937037816));
		// Each recognised ExportName sets its own heading. The first three cases disable all four
		// options; the others enable the first, second and fourth, and the third only in two
		// cases. An unmatched name leaves the options as configured by default.
		if (AppEnvironment.ExportName == StringLookup.Get(-1937037586))
		{
			max.SetHeading(StringLookup.Get(-1937025960));
			max.EnableFirstOption(false);
			max.EnableSecondOption(false);
			max.EnableThirdOption(false);
			max.EnableFourthOption(false);

		}
		else if (AppEnvironment.ExportName == StringLookup.Get(-1937037572))
		{
			max.SetHeading(StringLookup.Get(-1937025950));
			max.EnableFirstOption(false);
			max.EnableSecondOption(false);
			max.EnableThirdOption(false);
			max.EnableFourthOption(false);
		}
		else if (AppEnvironment.ExportName == StringLookup.Get(-1937037799))
		{
			max.SetHeading(StringLookup.Get(-1937025096));
			max.EnableFirstOption(false);
			max.EnableSecondOption(false);
			max.EnableThirdOption(false);
			max.EnableFourthOption(false);
		}
		else if (AppEnvironment.ExportName == StringLookup.Get(-1937037691))
		{
			max.SetHeading(StringLookup.Get(-1937025067));
			max.EnableFirstOption(true);
			max.EnableSecondOption(true);
			max.EnableThirdOption(false);
			max.EnableFourthOption(true);
		}
		else if (AppEnvironment.ExportName == StringLookup.Get(-1937037685))
		{
			max.SetHeading(StringLookup.Get(-1937025263));
			max.EnableFirstOption(true);
			max.EnableSecondOption(true);
			max.EnableThirdOption(true);
			max.EnableFourthOption(true);
		}
		else if (AppEnvironment.ExportName == StringLookup.Get(-1937037644))
		{
			max.SetHeading(StringLookup.Get(-1937025247));
			max.EnableFirstOption(true);
			max.EnableSecondOption(true);
			max.EnableThirdOption(false);
			max.EnableFourthOption(true);
		}
		else if (AppEnvironment.ExportName == StringLookup.Get(-1937037616))
		{
			max.SetHeading(StringLookup.Get(-1937025164));
			max.EnableFirstOption(true);
			max.EnableSecondOption(true);
			max.EnableThirdOption(false);
			max.EnableFourthOption(true);
		}
		else if (AppEnvironment.ExportName == StringLookup.Get(-1937037657))
		{
			max.SetHeading(StringLookup.Get(-1937025358));
			max.EnableFirstOption(true);
			max.EnableSecondOption(true);
			max.EnableThirdOption(true);
			max.EnableFourthOption(true);
		}
		else if (AppEnvironment.ExportName == StringLookup.Get(-1937037630))
		{
			max.SetHeading(StringLookup.Get(-1937025332));
			max.EnableFirstOption(true);
			max.EnableSecondOption(true);
			max.EnableThirdOption(false);
			max.EnableFourthOption(true);
		}
		max.SetBackupOption(AppEnvironment.BackupName);

		// Saved so a cancelled dialog can put Edition back.
		string dir = AppEnvironment.Edition;
		if (max.ShowDialog() == DialogResult.OK)
		{
			ExportSettingNames();
			WriteEnvironmentReport();
			BindDisplayValues();
			SaveState();
			BindReportValues();
			this.ExportReport(AppEnvironment.Edition);
			RefreshSettings();
			InitializeCharts();
			LoadEntries();
			AppEnvironment.MaxRecent = 1;
			this.stepLabel.Text = StringLookup.Get(-1937025507) + AppEnvironment.MaxRecent.ToString();
			LoadMapLayers();
			AppEnvironment.WindowWidth = -1; // the first profile may have changed: apply it even when it is the current one
			ApplyConnectionProfile(1);
			DatabaseHelper.BuildConnectionString();

			if (AlertOptions.HumidityLabel == StringLookup.Get(-1937028914))
			{
				this.autoStartTimer.Enabled = true;
			}
			else
			{
				this.autoStartTimer.Enabled = false;
			}
		}
		else
		{
			// Restores Edition to the value read before the dialog and refreshes the settings with
			// it.
			AppEnvironment.Edition = dir;
			ExportReportStatic(AppEnvironment.Edition);
			RefreshSettings();

		}

		this.SetRunFlags(AppEnvironment.ExportName == StringLookup.Get(-1937037816));
	}

	#endregion

	/// <summary>
	/// Picks a 4000-wide scale window for the named Scale from dVal. Boundaries lie at 3500 +
	/// 2000k, so each in-band value sits at least 500 below the maximum. Values at or below 3500
	/// use 0–4000, values above 17500 use 16000–20000, and a NaN matches no branch and leaves the
	/// scale unchanged.
	/// </summary>
	private void SetScaleRange(double dVal)
	{
		Scale sel;

		sel = this.instrumentWidget2.Instrument.GetObject(StringLookup.Get(-1937041737)) as Scale;

		// For example, dVal 6000 falls in (5500, 7500] and selects 4000–8000, while dVal 5500
		// still selects 2000–6000.
		if (dVal <= 3500)
		{
			//0-4000
			sel.Minimum = 0;
			sel.Maximum = 4000;
		}
		else if (dVal > 3500 && dVal <= 5500)
		{
			//2000-6000
			sel.Minimum = 2000;
			sel.Maximum = 6000;
		}
		else if (dVal > 5500 && dVal <= 7500)
		{
			//4000-8000
			sel.Minimum = 4000;
			sel.Maximum = 8000;
		}
		else if (dVal > 7500 && dVal <= 9500)
		{
			//6000-10000
			sel.Minimum = 6000;
			sel.Maximum = 10000;
		}
		else if (dVal > 9500 && dVal <= 11500)
		{
			//8000-12000
			sel.Minimum = 8000;
			sel.Maximum = 12000;
		}
		else if (dVal > 11500 && dVal <= 13500)
		{
			//10000-14000
			sel.Minimum = 10000;
			sel.Maximum = 14000;
		}
		else if (dVal > 13500 && dVal <= 15500)
		{
			//12000-16000
			sel.Minimum = 12000;
			sel.Maximum = 16000;
		}
		else if (dVal > 15500 && dVal <= 17500)
		{
			//14000-18000
			sel.Minimum = 14000;
			sel.Maximum = 18000;
		}
		else if (dVal > 17500)
		{
			//16000-20000
			sel.Minimum = 16000;
			sel.Maximum = 20000;
		}
	}

}
