/*
 * Handles a mouse press on the instrument panel. It picks one of four widgets from the toggle
 * counter and the update flag, then finds the element under the cursor. If that element's name
 * matches one of twelve lookup strings and the matching preset name is set, it asks the user to
 * confirm and resets that preset's settings object to one fixed set of values. The first if-chain
 * maps the element name to a preset key and a display name. The second chain maps the same key
 * back to the settings object to reset, so the two chains must stay in step. After a reset,
 * WriteAllSettings and DispatchTabAction run in that order.
 */
using System.Data;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using PerpetuumSoft.Instrumentation.Model;
using PerpetuumSoft.Instrumentation.Windows.Forms;
using PerpetuumSoft.Reporting;
using PerpetuumSoft.Reporting.Export.Pdf;
using System.Drawing.Printing;

public sealed partial class InstrumentForm : Form
{
    /// <summary>
    /// Mouse-down handler. The cursor position from e is used only to hit-test one widget.
    /// Everything after the hit test depends on the element found: with no element, or with no
    /// matching preset, the handler returns without showing anything or changing any setting. The
    /// confirmation dialog is modal, so the rest of the handler waits on the user's answer before
    /// any settings object is touched.
    /// </summary>
    private void HandleWidgetMouseDown(object sender, MouseEventArgs e)
	{
		// Stays null when no widget branch below applies. This happens for any Toggles.Counter
		// value other than 0, 1 or 2 (for example 3). The null check further down then skips the
		// whole preset logic.
		Element element = null;
		// Case Counter == 0 with updates disallowed: the hit test uses SecondaryWidget and the
		// else branch is skipped. Example: Counter = 0, AllowUpdates = false gives
		// SecondaryWidget. Counter = 0, AllowUpdates = true falls into the else branch and ends at
		// grzModeWidget.
		if (Toggles.Counter == 0 && !AppEnvironment.AllowUpdates)
		{
			// GetElementAt takes the pixel coordinates of the press relative to the control that
			// raised the event, so the chosen widget is expected to share that coordinate space.
			element = SecondaryWidget.GetElementAt(e.X, e.Y);
		}
		else
		{
			// Within the else branch, counter values 1 and 2 are treated the same. This inner test
			// only picks TertiaryWidget when updates are disallowed. With updates allowed it does
			// nothing, and the selection is left to the second test below.
			if (Toggles.Counter == 1 || Toggles.Counter == 2)
			{
				if (!AppEnvironment.AllowUpdates)
				{
					element = TertiaryWidget.GetElementAt(e.X, e.Y);
				}
			}
			// The two tests in the else branch are independent ifs, but their AllowUpdates
			// conditions are opposite. For counter values 1 and 2, at most one of them assigns
			// element. For counter 0 this point is reached only when updates are allowed, so
			// grzModeWidget is used.
			if (Toggles.Counter == 0 && AppEnvironment.AllowUpdates)
			{
				element = grzModeWidget.GetElementAt(e.X, e.Y);
			}
			else if (Toggles.Counter == 1 || Toggles.Counter == 2)
			{
				// Example trace: Counter = 2, AllowUpdates = true. The outer test fails because
				// Counter is not 0. The inner TertiaryWidget test is skipped because updates are
				// allowed. The Counter == 0 test fails. This branch then picks grzAltWidget.
				if (AppEnvironment.AllowUpdates)
				{
					element = grzAltWidget.GetElementAt(e.X, e.Y);
				}
			}
		}
		// Both conditions are needed. With ShowForecast off, a click never offers a reset, even on
		// a matching element. With element null, reading element.Name below would throw, so the &&
		// order keeps the name lookups from running on null.
		if (AlertOptions.ShowForecast && element != null)
		{
			// Both start empty. If no branch below matches, presetKey keeps length 0 and the
			// Length check skips the dialog, so an unmatched element or an unset preset name does
			// nothing.
			string presetKey = string.Empty;
			string presetName = string.Empty;
			// string.Compare with two arguments is a case-sensitive, culture-sensitive comparison,
			// and 0 means equal. Each branch also requires the stored preset name to be neither
			// empty nor null. The != operator on strings accepts null without throwing, so the
			// order of the two checks does not matter. The first branch that passes wins. If the
			// name matches but its preset name is empty, the chain moves on and normally ends with
			// no match.
			if (string.Compare(element.Name, StringLookup.GetString(-1937016002)) == 0 && WeatherAlarmLimits.PressureUnit != string.Empty && WeatherAlarmLimits.PressureUnit != null)
			{
				// The key is itself a lookup string. The second chain below compares against the
				// same lookup calls to decide which object to reset, so changing an id here
				// without changing it there leaves the confirmed reset doing nothing but the final
				// write and dispatch.
				presetKey = StringLookup.GetString(-1937005202);
				// The preset name is kept only for the confirmation text. It is read before the
				// reset, because the reset clears this same property.
				presetName = WeatherAlarmLimits.PressureUnit;
			}
			else if (string.Compare(element.Name, StringLookup.GetString(-1937016021)) == 0 && PrimaryThresholds.TemperatureUnit != string.Empty && PrimaryThresholds.TemperatureUnit != null)
			{
				// Same pattern as the first branch: a lookup key paired with the preset name held
				// in PrimaryThresholds.
				presetKey = StringLookup.GetString(-1937042721);
				presetName = PrimaryThresholds.TemperatureUnit;
			}
			else if (string.Compare(element.Name, StringLookup.GetString(-1937016028)) == 0 && EnvironmentDefaults.TemperatureUnitLabel != string.Empty && EnvironmentDefaults.TemperatureUnitLabel != null)
			{
				// Pairs this element name with EnvironmentDefaults, whose label property doubles
				// as the preset name checked above.
				presetKey = StringLookup.GetString(-1937042776);
				presetName = EnvironmentDefaults.TemperatureUnitLabel;
			}
			else if (string.Compare(element.Name, StringLookup.GetString(-1937015983)) == 0 && Thresholds.Caption01 != string.Empty && Thresholds.Caption01 != null)
			{
				// Pairs this element name with Thresholds, using Caption01 as the preset name.
				presetKey = StringLookup.GetString(-1937042917);
				presetName = Thresholds.Caption01;
			}
			else if (string.Compare(element.Name, StringLookup.GetString(-1937015998)) == 0 && SecondarySensorDefaults.LabelX != string.Empty && SecondarySensorDefaults.LabelX != null)
			{
				// Pairs this element name with SecondarySensorDefaults, using LabelX as the preset
				// name.
				presetKey = StringLookup.GetString(-1937042700);
				presetName = SecondarySensorDefaults.LabelX;
			}
			else if (string.Compare(element.Name, StringLookup.GetString(-1937015937)) == 0 && WeatherAlarmDefaults.DefaultPressureUnit != string.Empty && WeatherAlarmDefaults.DefaultPressureUnit != null)
			{
				// Pairs this element name with WeatherAlarmDefaults, using DefaultPressureUnit as
				// the preset name.
				presetKey = StringLookup.GetString(-1937031210);
				presetName = WeatherAlarmDefaults.DefaultPressureUnit;
			}
			else if (string.Compare(element.Name, StringLookup.GetString(-1937015960)) == 0 && SecondaryThresholds.AltTemperatureUnit != string.Empty && SecondaryThresholds.AltTemperatureUnit != null)
			{
				// Pairs this element name with SecondaryThresholds, using AltTemperatureUnit as
				// the preset name.
				presetKey = StringLookup.GetString(-1937042912);
				presetName = SecondaryThresholds.AltTemperatureUnit;
			}
			else if (string.Compare(element.Name, StringLookup.GetString(-1937015963)) == 0 && StationDefaults.DefaultStationName != string.Empty && StationDefaults.DefaultStationName != null)
			{
				// Pairs this element name with StationDefaults, using DefaultStationName as the
				// preset name.
				presetKey = StringLookup.GetString(-1937042883);
				presetName = StationDefaults.DefaultStationName;
			}
			else if (string.Compare(element.Name, StringLookup.GetString(-1937016170)) == 0 && WeatherDefaults.Notes != string.Empty && WeatherDefaults.Notes != null)
			{
				// Pairs this element name with WeatherDefaults, using Notes as the preset name.
				presetKey = StringLookup.GetString(-1937042930);
				presetName = WeatherDefaults.Notes;
			}
			else if (string.Compare(element.Name, StringLookup.GetString(-1937069382)) == 0 && StationDefaults2.DefaultName != string.Empty && StationDefaults2.DefaultName != null)
			{
				// Pairs this element name with StationDefaults2, using DefaultName as the preset
				// name.
				presetKey = StringLookup.GetString(-1937071107);
				presetName = StationDefaults2.DefaultName;
			}
			else if (string.Compare(element.Name, StringLookup.GetString(-1937069388)) == 0 && FallbackDefaults.EmptyName != string.Empty && FallbackDefaults.EmptyName != null)
			{
				// Pairs this element name with FallbackDefaults, using EmptyName as the preset
				// name.
				presetKey = StringLookup.GetString(-1937076932);
				presetName = FallbackDefaults.EmptyName;
			}
			else if (string.Compare(element.Name, StringLookup.GetString(-1937069402)) == 0 && AltWeatherDefaults.Notes != string.Empty && AltWeatherDefaults.Notes != null)
			{
				// Last of the twelve pairs. An element whose name matches none of the twelve
				// lookups leaves both locals empty.
				presetKey = StringLookup.GetString(-1937076939);
				presetName = AltWeatherDefaults.Notes;
			}
			// A non-empty key is the only signal that a branch matched. presetName is not checked
			// again here, because every matching branch has already required it to be non-empty.
			if (presetKey.Length > 0)
			{
				// A new dialog instance is created on each qualifying click. It is not disposed in
				// this method.
				QuestionForm question = new QuestionForm();
				// The message is the lookup prefix followed directly by the preset name, with no
				// separator added here. For a preset name "North", the text is the prefix
				// immediately followed by "North".
				question.SetMessage(StringLookup.GetString(-1937076958) + presetName);
				// Only DialogResult.Yes continues. Any other result, such as No or closing the
				// dialog, leaves every setting unchanged and skips the write and dispatch.
				if (question.ShowDialog() == DialogResult.Yes)
				{
					// The overlay is shown before the settings are changed and is not hidden
					// anywhere in this method.
					overlayWindow.Show();
					// This chain repeats the first chain's twelve keys in the same order. Because
					// presetKey was taken from one of those same lookups, exactly one block below
					// runs. Each block writes fields of a single settings object, and no block
					// reads any value first.
					if (presetKey == StringLookup.GetString(-1937005202))
					{
						// Clearing the preset name is what marks the preset as deleted. On the
						// next click on the same element, the first chain's non-empty test fails,
						// so no dialog appears until the name is set again elsewhere.
						WeatherAlarmLimits.PressureUnit = string.Empty;
						// Every reset block writes the same sequence of numbers, in this order:
						// 11, 10, 29.920000076293945, 25, 13. Then comes false, then the groups
						// 0/1200/5000/0, 5500/8000/0 and 8500/10000/0, and then three groups of
						// 1950/0/180/0/0/0. Only the property names differ between blocks.
						WeatherAlarmLimits.HighTempLimit = 11.0;
						WeatherAlarmLimits.LowTempLimit = 10.0;
						WeatherAlarmLimits.PressureStandard = 29.920000076293945;
						WeatherAlarmLimits.HumidityHighLimit = 25.0;
						WeatherAlarmLimits.HumidityLowLimit = 13.0;
						// The same two lookup ids are used for this position in every block, so
						// every preset gets identical text here after a reset.
						WeatherAlarmLimits.WindUnit = StringLookup.GetString(-1937005160);
						WeatherAlarmLimits.RainUnit = StringLookup.GetString(-1937006004);
						// The only boolean in the preset is switched off by every reset block.
						WeatherAlarmLimits.RainAlarmEnabled = false;
						WeatherAlarmLimits.RainLowLimit = 0.0;
						WeatherAlarmLimits.RainMediumLimit = 1200.0;
						WeatherAlarmLimits.RainHighLimit = 5000.0;
						WeatherAlarmLimits.RainOffset = 0.0;
						// This pair of lookup ids is repeated three times per block, once before
						// each of the 5500, 8500 and 1950 groups.
						WeatherAlarmLimits.TempUnit = StringLookup.GetString(-1936990764);
						WeatherAlarmLimits.TempUnitAlt = StringLookup.GetString(-1937005718);
						WeatherAlarmLimits.SolarLowLimit = 5500.0;
						WeatherAlarmLimits.SolarHighLimit = 8000.0;
						WeatherAlarmLimits.SolarOffset = 0.0;
						WeatherAlarmLimits.SoilUnit = StringLookup.GetString(-1936990764);
						WeatherAlarmLimits.SoilUnitAlt = StringLookup.GetString(-1937005718);
						WeatherAlarmLimits.SoilLowLimit = 8500.0;
						WeatherAlarmLimits.SoilHighLimit = 10000.0;
						WeatherAlarmLimits.SoilOffset = 0.0;
						WeatherAlarmLimits.LeafUnit = StringLookup.GetString(-1936990764);
						WeatherAlarmLimits.LeafUnitAlt = StringLookup.GetString(-1937005718);
						// The first of three identical six-value groups: 1950, 0, 180, then three
						// zeros.
						WeatherAlarmLimits.LeafMaxLimit = 1950.0;
						WeatherAlarmLimits.LeafLowLimit = 0.0;
						WeatherAlarmLimits.LeafHighLimit = 180.0;
						WeatherAlarmLimits.LeafOffset = 0.0;
						WeatherAlarmLimits.LeafLimitB = 0.0;
						WeatherAlarmLimits.LeafOffsetB = 0.0;
						// Second copy of the 1950/0/180/0/0/0 group, written to the wind fields.
						WeatherAlarmLimits.WindMaxLimit = 1950.0;
						WeatherAlarmLimits.WindLowLimit = 0.0;
						WeatherAlarmLimits.WindHighLimit = 180.0;
						WeatherAlarmLimits.WindOffset = 0.0;
						WeatherAlarmLimits.WindLimitB = 0.0;
						WeatherAlarmLimits.WindOffsetB = 0.0;
						// Third and last copy of the group, written to the gust fields.
						WeatherAlarmLimits.GustMaxLimit = 1950.0;
						WeatherAlarmLimits.GustLowLimit = 0.0;
						WeatherAlarmLimits.GustHighLimit = 180.0;
						WeatherAlarmLimits.GustOffset = 0.0;
						WeatherAlarmLimits.GustLimitB = 0.0;
						WeatherAlarmLimits.GustOffsetB = 0.0;
						// Every block ends with the same pair of lookup ids, so these two labels
						// come out identical across all presets.
						WeatherAlarmLimits.CompassLabelA = StringLookup.GetString(-1936990935);
						WeatherAlarmLimits.CompassLabelB = StringLookup.GetString(-1936990728);
					}
					else if (presetKey == StringLookup.GetString(-1937042721))
					{
						// Resets PrimaryThresholds with the shared value sequence. Clearing
						// TemperatureUnit is what makes the earlier name check for this preset
						// fail on the next click.
						PrimaryThresholds.TemperatureUnit = string.Empty;
						PrimaryThresholds.HighTempLimit = 11.0;
						PrimaryThresholds.LowTempLimit = 10.0;
						PrimaryThresholds.PressureReference = 29.920000076293945;
						PrimaryThresholds.HumidityHigh = 25.0;
						PrimaryThresholds.HumidityLow = 13.0;
						PrimaryThresholds.WindUnit = StringLookup.GetString(-1937005160);
						PrimaryThresholds.WindDirection = StringLookup.GetString(-1937006004);
						PrimaryThresholds.AlarmEnabled = false;
						PrimaryThresholds.MinimumReading = 0.0;
						PrimaryThresholds.BaseAltitude = 1200.0;
						PrimaryThresholds.MaxAltitude = 5000.0;
						PrimaryThresholds.AltitudeOffset = 0.0;
						PrimaryThresholds.LabelOne = StringLookup.GetString(-1936990764);
						PrimaryThresholds.LabelTwo = StringLookup.GetString(-1937005718);
						PrimaryThresholds.RangeStartA = 5500.0;
						PrimaryThresholds.RangeEndA = 8000.0;
						PrimaryThresholds.RangeOffsetA = 0.0;
						PrimaryThresholds.LabelThree = StringLookup.GetString(-1936990764);
						PrimaryThresholds.LabelFour = StringLookup.GetString(-1937005718);
						PrimaryThresholds.RangeStartB = 8500.0;
						PrimaryThresholds.RangeEndB = 10000.0;
						PrimaryThresholds.RangeOffsetB = 0.0;
						PrimaryThresholds.LabelFive = StringLookup.GetString(-1936990764);
						PrimaryThresholds.LabelSix = StringLookup.GetString(-1937005718);
						// The group values go to MaxSpanC, RangeOffsetC, SpanC, OffsetD, SpanD and
						// OffsetE in that order, so 1950 lands in MaxSpanC and 180 in SpanC.
						PrimaryThresholds.MaxSpanC = 1950.0;
						PrimaryThresholds.RangeOffsetC = 0.0;
						PrimaryThresholds.SpanC = 180.0;
						PrimaryThresholds.OffsetD = 0.0;
						PrimaryThresholds.SpanD = 0.0;
						PrimaryThresholds.OffsetE = 0.0;
						PrimaryThresholds.LimitG = 1950.0;
						PrimaryThresholds.OffsetF = 0.0;
						PrimaryThresholds.SpanF = 180.0;
						PrimaryThresholds.OffsetG = 0.0;
						PrimaryThresholds.SpanG = 0.0;
						PrimaryThresholds.OffsetH = 0.0;
						PrimaryThresholds.LimitJ = 1950.0;
						PrimaryThresholds.OffsetI = 0.0;
						PrimaryThresholds.SpanI = 180.0;
						PrimaryThresholds.OffsetJ = 0.0;
						PrimaryThresholds.SpanJ = 0.0;
						PrimaryThresholds.OffsetK = 0.0;
						PrimaryThresholds.NameOne = StringLookup.GetString(-1936990935);
						PrimaryThresholds.NameTwo = StringLookup.GetString(-1936990728);
					}
					else if (presetKey == StringLookup.GetString(-1937042776))
					{
						// Resets EnvironmentDefaults. The first string property cleared here is
						// the same one the name check above reads.
						EnvironmentDefaults.TemperatureUnitLabel = string.Empty;
						EnvironmentDefaults.WindSpeedLimitLow = 11.0;
						EnvironmentDefaults.WindSpeedLimitMid = 10.0;
						EnvironmentDefaults.StandardPressureInHg = 29.920000076293945;
						EnvironmentDefaults.TemperatureCeiling = 25.0;
						EnvironmentDefaults.TemperatureFloor = 13.0;
						EnvironmentDefaults.PressureUnitLabel = StringLookup.GetString(-1937005160);
						EnvironmentDefaults.HumidityUnitLabel = StringLookup.GetString(-1937006004);
						EnvironmentDefaults.UseMetricUnits = false;
						EnvironmentDefaults.MinimumAltitude = 0.0;
						EnvironmentDefaults.AltitudeLimitLow = 1200.0;
						EnvironmentDefaults.AltitudeLimitHigh = 5000.0;
						EnvironmentDefaults.MinimumDistance = 0.0;
						EnvironmentDefaults.LowBandLabel = StringLookup.GetString(-1936990764);
						EnvironmentDefaults.LowBandUnitLabel = StringLookup.GetString(-1937005718);
						EnvironmentDefaults.LowBandUpperLimit = 5500.0;
						EnvironmentDefaults.LowBandMaxValue = 8000.0;
						EnvironmentDefaults.LowBandMinValue = 0.0;
						EnvironmentDefaults.MidBandLabel = StringLookup.GetString(-1936990764);
						EnvironmentDefaults.MidBandUnitLabel = StringLookup.GetString(-1937005718);
						EnvironmentDefaults.MidBandUpperLimit = 8500.0;
						EnvironmentDefaults.MidBandMaxValue = 10000.0;
						EnvironmentDefaults.MidBandMinValue = 0.0;
						EnvironmentDefaults.HighBandLabel = StringLookup.GetString(-1936990764);
						EnvironmentDefaults.HighBandUnitLabel = StringLookup.GetString(-1937005718);
						// In this block the group members have unrelated names: 1950 goes to
						// DistanceLimitHigh and 180 goes to HeadingLimitLow, matching the shared
						// positions rather than the names.
						EnvironmentDefaults.DistanceLimitHigh = 1950.0;
						EnvironmentDefaults.HighBandMinValue = 0.0;
						EnvironmentDefaults.HeadingLimitLow = 180.0;
						EnvironmentDefaults.DistanceMinValue = 0.0;
						EnvironmentDefaults.HeadingLimitMid = 0.0;
						EnvironmentDefaults.HeadingMinValue = 0.0;
						EnvironmentDefaults.BearingLimitHigh = 1950.0;
						EnvironmentDefaults.BearingMinValue = 0.0;
						EnvironmentDefaults.BearingLimitMid = 180.0;
						EnvironmentDefaults.BearingFloorValue = 0.0;
						EnvironmentDefaults.BearingCeilingValue = 0.0;
						EnvironmentDefaults.SpeedFloorValue = 0.0;
						EnvironmentDefaults.SpeedLimitHigh = 1950.0;
						EnvironmentDefaults.SpeedMinValue = 0.0;
						EnvironmentDefaults.SpeedCeilingValue = 180.0;
						EnvironmentDefaults.SpeedFloorLimit = 0.0;
						EnvironmentDefaults.SpeedCeilingLimit = 0.0;
						EnvironmentDefaults.SpeedZeroValue = 0.0;
						EnvironmentDefaults.AlertSoundName = StringLookup.GetString(-1936990935);
						EnvironmentDefaults.AlertSoundFallbackName = StringLookup.GetString(-1936990728);
					}
					else if (presetKey == StringLookup.GetString(-1937042917))
					{
						// Resets Thresholds. Caption01 is cleared first, just as the preset name
						// is cleared first in the other blocks.
						Thresholds.Caption01 = string.Empty;
						Thresholds.Limit01 = 11.0;
						Thresholds.Limit02 = 10.0;
						Thresholds.Limit03 = 29.920000076293945;
						Thresholds.Limit04 = 25.0;
						Thresholds.Limit05 = 13.0;
						Thresholds.Caption02 = StringLookup.GetString(-1937005160);
						Thresholds.Caption03 = StringLookup.GetString(-1937006004);
						Thresholds.Enabled01 = false;
						Thresholds.Limit06 = 0.0;
						Thresholds.Limit07 = 1200.0;
						Thresholds.Limit08 = 5000.0;
						Thresholds.Limit09 = 0.0;
						Thresholds.Caption04 = StringLookup.GetString(-1936990764);
						Thresholds.Caption05 = StringLookup.GetString(-1937005718);
						Thresholds.Limit10 = 5500.0;
						Thresholds.Limit11 = 8000.0;
						Thresholds.Limit12 = 0.0;
						Thresholds.Caption06 = StringLookup.GetString(-1936990764);
						Thresholds.Caption07 = StringLookup.GetString(-1937005718);
						Thresholds.Limit13 = 8500.0;
						Thresholds.Limit14 = 10000.0;
						Thresholds.Limit15 = 0.0;
						Thresholds.Caption08 = StringLookup.GetString(-1936990764);
						Thresholds.Caption09 = StringLookup.GetString(-1937005718);
						// The group members are assigned out of numeric order (Limit18, then
						// Limit16, then Limit17). Each line is an independent assignment, so the
						// statement order does not change the result.
						Thresholds.Limit18 = 1950.0;
						Thresholds.Limit16 = 0.0;
						Thresholds.Limit17 = 180.0;
						Thresholds.Limit19 = 0.0;
						Thresholds.Limit20 = 0.0;
						Thresholds.Limit21 = 0.0;
						Thresholds.Limit24 = 1950.0;
						Thresholds.Limit22 = 0.0;
						Thresholds.Limit23 = 180.0;
						Thresholds.Limit25 = 0.0;
						Thresholds.Limit26 = 0.0;
						Thresholds.Limit27 = 0.0;
						Thresholds.Limit30 = 1950.0;
						Thresholds.Limit28 = 0.0;
						Thresholds.Limit29 = 180.0;
						Thresholds.Limit31 = 0.0;
						Thresholds.Limit32 = 0.0;
						Thresholds.Limit33 = 0.0;
						Thresholds.Caption10 = StringLookup.GetString(-1936990935);
						Thresholds.Caption11 = StringLookup.GetString(-1936990728);
					}
					else if (presetKey == StringLookup.GetString(-1937042700))
					{
						// Resets SecondarySensorDefaults, clearing LabelX, which serves as this
						// preset's name in the first chain.
						SecondarySensorDefaults.LabelX = string.Empty;
						SecondarySensorDefaults.TempMaxX = 11.0;
						SecondarySensorDefaults.TempMinX = 10.0;
						SecondarySensorDefaults.PressureX = 29.920000076293945;
						SecondarySensorDefaults.DewLimitX = 25.0;
						SecondarySensorDefaults.HumidityX = 13.0;
						SecondarySensorDefaults.LabelY = StringLookup.GetString(-1937005160);
						SecondarySensorDefaults.UnitsY = StringLookup.GetString(-1937006004);
						SecondarySensorDefaults.FlagX = false;
						SecondarySensorDefaults.OffsetX = 0.0;
						SecondarySensorDefaults.ThresholdLowX = 1200.0;
						SecondarySensorDefaults.ThresholdHighX = 5000.0;
						SecondarySensorDefaults.BaseX = 0.0;
						SecondarySensorDefaults.DisplayLabelX = StringLookup.GetString(-1936990764);
						SecondarySensorDefaults.DisplayUnitX = StringLookup.GetString(-1937005718);
						SecondarySensorDefaults.RangeLowX = 5500.0;
						SecondarySensorDefaults.RangeHighX = 8000.0;
						SecondarySensorDefaults.RangeBaseX = 0.0;
						SecondarySensorDefaults.DisplayLabelY = StringLookup.GetString(-1936990764);
						SecondarySensorDefaults.DisplayUnitY = StringLookup.GetString(-1937005718);
						SecondarySensorDefaults.RangeLimitY = 8500.0;
						SecondarySensorDefaults.RangeMaxY = 10000.0;
						SecondarySensorDefaults.RangeBaseY = 0.0;
						SecondarySensorDefaults.DisplayLabelZ = StringLookup.GetString(-1936990764);
						SecondarySensorDefaults.DisplayUnitZ = StringLookup.GetString(-1937005718);
						// In this block the groups go to the Z, U and R limit fields with their
						// offset and cycle partners. Each limit gets 1950 and each first cycle
						// gets 180.
						SecondarySensorDefaults.LimitZ = 1950.0;
						SecondarySensorDefaults.OffsetZ = 0.0;
						SecondarySensorDefaults.CycleZ = 180.0;
						SecondarySensorDefaults.OffsetW = 0.0;
						SecondarySensorDefaults.CycleW = 0.0;
						SecondarySensorDefaults.OffsetV = 0.0;
						SecondarySensorDefaults.LimitU = 1950.0;
						SecondarySensorDefaults.OffsetU = 0.0;
						SecondarySensorDefaults.CycleU = 180.0;
						SecondarySensorDefaults.OffsetT = 0.0;
						SecondarySensorDefaults.CycleT = 0.0;
						SecondarySensorDefaults.OffsetS = 0.0;
						SecondarySensorDefaults.LimitR = 1950.0;
						SecondarySensorDefaults.OffsetR = 0.0;
						SecondarySensorDefaults.CycleR = 180.0;
						SecondarySensorDefaults.OffsetQ = 0.0;
						SecondarySensorDefaults.CycleQ = 0.0;
						SecondarySensorDefaults.OffsetP = 0.0;
						SecondarySensorDefaults.StatusLabel = StringLookup.GetString(-1936990935);
						SecondarySensorDefaults.StatusUnit = StringLookup.GetString(-1936990728);
					}
					else if (presetKey == StringLookup.GetString(-1937031210))
					{
						// Resets WeatherAlarmDefaults. The property names follow
						// WeatherAlarmLimits one-to-one with a Default prefix, and the values are
						// the same.
						WeatherAlarmDefaults.DefaultPressureUnit = string.Empty;
						WeatherAlarmDefaults.DefaultHighTempLimit = 11.0;
						WeatherAlarmDefaults.DefaultLowTempLimit = 10.0;
						WeatherAlarmDefaults.DefaultPressureStandard = 29.920000076293945;
						WeatherAlarmDefaults.DefaultHumidityHighLimit = 25.0;
						WeatherAlarmDefaults.DefaultHumidityLowLimit = 13.0;
						WeatherAlarmDefaults.DefaultWindUnit = StringLookup.GetString(-1937005160);
						WeatherAlarmDefaults.DefaultRainUnit = StringLookup.GetString(-1937006004);
						WeatherAlarmDefaults.DefaultRainAlarmEnabled = false;
						WeatherAlarmDefaults.DefaultRainLowLimit = 0.0;
						WeatherAlarmDefaults.DefaultRainMediumLimit = 1200.0;
						WeatherAlarmDefaults.DefaultRainHighLimit = 5000.0;
						WeatherAlarmDefaults.DefaultRainOffset = 0.0;
						WeatherAlarmDefaults.DefaultTempUnit = StringLookup.GetString(-1936990764);
						WeatherAlarmDefaults.DefaultTempUnitAlt = StringLookup.GetString(-1937005718);
						WeatherAlarmDefaults.DefaultSolarLowLimit = 5500.0;
						WeatherAlarmDefaults.DefaultSolarHighLimit = 8000.0;
						WeatherAlarmDefaults.DefaultSolarOffset = 0.0;
						WeatherAlarmDefaults.DefaultSoilUnit = StringLookup.GetString(-1936990764);
						WeatherAlarmDefaults.DefaultSoilUnitAlt = StringLookup.GetString(-1937005718);
						WeatherAlarmDefaults.DefaultSoilLowLimit = 8500.0;
						WeatherAlarmDefaults.DefaultSoilHighLimit = 10000.0;
						WeatherAlarmDefaults.DefaultSoilOffset = 0.0;
						WeatherAlarmDefaults.DefaultLeafUnit = StringLookup.GetString(-1936990764);
						WeatherAlarmDefaults.DefaultLeafUnitAlt = StringLookup.GetString(-1937005718);
						WeatherAlarmDefaults.DefaultLeafMaxLimit = 1950.0;
						WeatherAlarmDefaults.DefaultLeafLowLimit = 0.0;
						WeatherAlarmDefaults.DefaultLeafHighLimit = 180.0;
						WeatherAlarmDefaults.DefaultLeafOffset = 0.0;
						WeatherAlarmDefaults.DefaultLeafLimitB = 0.0;
						WeatherAlarmDefaults.DefaultLeafOffsetB = 0.0;
						WeatherAlarmDefaults.DefaultWindMaxLimit = 1950.0;
						WeatherAlarmDefaults.DefaultWindLowLimit = 0.0;
						WeatherAlarmDefaults.DefaultWindHighLimit = 180.0;
						WeatherAlarmDefaults.DefaultWindOffset = 0.0;
						WeatherAlarmDefaults.DefaultWindLimitB = 0.0;
						WeatherAlarmDefaults.DefaultWindOffsetB = 0.0;
						WeatherAlarmDefaults.DefaultGustMaxLimit = 1950.0;
						WeatherAlarmDefaults.DefaultGustLowLimit = 0.0;
						WeatherAlarmDefaults.DefaultGustHighLimit = 180.0;
						WeatherAlarmDefaults.DefaultGustOffset = 0.0;
						WeatherAlarmDefaults.DefaultGustLimitB = 0.0;
						WeatherAlarmDefaults.DefaultGustOffsetB = 0.0;
						WeatherAlarmDefaults.DefaultCompassLabelA = StringLookup.GetString(-1936990935);
						WeatherAlarmDefaults.DefaultCompassLabelB = StringLookup.GetString(-1936990728);
					}
					else if (presetKey == StringLookup.GetString(-1937042912))
					{
						// Resets SecondaryThresholds. The property names follow PrimaryThresholds
						// with an Alt prefix, and the values are the same.
						SecondaryThresholds.AltTemperatureUnit = string.Empty;
						SecondaryThresholds.AltHighTempLimit = 11.0;
						SecondaryThresholds.AltLowTempLimit = 10.0;
						SecondaryThresholds.AltPressureReference = 29.920000076293945;
						SecondaryThresholds.AltHumidityHigh = 25.0;
						SecondaryThresholds.AltHumidityLow = 13.0;
						SecondaryThresholds.AltWindUnit = StringLookup.GetString(-1937005160);
						SecondaryThresholds.AltWindDirection = StringLookup.GetString(-1937006004);
						SecondaryThresholds.AltAlarmEnabled = false;
						SecondaryThresholds.AltMinimumReading = 0.0;
						SecondaryThresholds.AltBaseAltitude = 1200.0;
						SecondaryThresholds.AltMaxAltitude = 5000.0;
						SecondaryThresholds.AltAltitudeOffset = 0.0;
						SecondaryThresholds.AltLabelOne = StringLookup.GetString(-1936990764);
						SecondaryThresholds.AltLabelTwo = StringLookup.GetString(-1937005718);
						SecondaryThresholds.AltRangeStartA = 5500.0;
						SecondaryThresholds.AltRangeEndA = 8000.0;
						SecondaryThresholds.AltRangeOffsetA = 0.0;
						SecondaryThresholds.AltLabelThree = StringLookup.GetString(-1936990764);
						SecondaryThresholds.AltLabelFour = StringLookup.GetString(-1937005718);
						SecondaryThresholds.AltRangeStartB = 8500.0;
						SecondaryThresholds.AltRangeEndB = 10000.0;
						SecondaryThresholds.AltRangeOffsetB = 0.0;
						SecondaryThresholds.AltLabelFive = StringLookup.GetString(-1936990764);
						SecondaryThresholds.AltLabelSix = StringLookup.GetString(-1937005718);
						SecondaryThresholds.AltMaxSpanC = 1950.0;
						SecondaryThresholds.AltRangeOffsetC = 0.0;
						SecondaryThresholds.AltSpanC = 180.0;
						SecondaryThresholds.AltOffsetD = 0.0;
						SecondaryThresholds.AltSpanD = 0.0;
						SecondaryThresholds.AltOffsetE = 0.0;
						SecondaryThresholds.AltLimitG = 1950.0;
						SecondaryThresholds.AltOffsetF = 0.0;
						SecondaryThresholds.AltSpanF = 180.0;
						SecondaryThresholds.AltOffsetG = 0.0;
						SecondaryThresholds.AltSpanG = 0.0;
						SecondaryThresholds.AltOffsetH = 0.0;
						SecondaryThresholds.AltLimitJ = 1950.0;
						SecondaryThresholds.AltOffsetI = 0.0;
						SecondaryThresholds.AltSpanI = 180.0;
						SecondaryThresholds.AltOffsetJ = 0.0;
						SecondaryThresholds.AltSpanJ = 0.0;
						SecondaryThresholds.AltOffsetK = 0.0;
						SecondaryThresholds.AltNameOne = StringLookup.GetString(-1936990935);
						SecondaryThresholds.AltNameTwo = StringLookup.GetString(-1936990728);
					}
					else if (presetKey == StringLookup.GetString(-1937042883))
					{
						// Resets StationDefaults, clearing DefaultStationName so this preset stops
						// matching the first chain.
						StationDefaults.DefaultStationName = string.Empty;
						StationDefaults.WindSpeedLimit = 11.0;
						StationDefaults.GustLimit = 10.0;
						StationDefaults.PressureDefault = 29.920000076293945;
						StationDefaults.TemperatureLow = 25.0;
						StationDefaults.TemperatureHigh = 13.0;
						StationDefaults.Caption = StringLookup.GetString(-1937005160);
						StationDefaults.Header = StringLookup.GetString(-1937006004);
						StationDefaults.IsActive = false;
						StationDefaults.RainMin = 0.0;
						StationDefaults.RainRange = 1200.0;
						StationDefaults.RainMax = 5000.0;
						StationDefaults.RainOffset = 0.0;
						StationDefaults.UnitLabel = StringLookup.GetString(-1936990764);
						StationDefaults.UnitSymbol = StringLookup.GetString(-1937005718);
						StationDefaults.HumidityLow = 5500.0;
						StationDefaults.HumidityHigh = 8000.0;
						StationDefaults.HumidityOffset = 0.0;
						StationDefaults.AltUnitLabel = StringLookup.GetString(-1936990764);
						StationDefaults.AltUnitSymbol = StringLookup.GetString(-1937005718);
						StationDefaults.SolarLow = 8500.0;
						StationDefaults.SolarHigh = 10000.0;
						StationDefaults.SolarOffset = 0.0;
						StationDefaults.ModeLabel = StringLookup.GetString(-1936990764);
						StationDefaults.ModeSymbol = StringLookup.GetString(-1937005718);
						// The three groups here go to the UV, gust and dew fields, each starting
						// with 1950 followed by 0 and 180.
						StationDefaults.UvLimit = 1950.0;
						StationDefaults.UvMin = 0.0;
						StationDefaults.UvMax = 180.0;
						StationDefaults.WindMin = 0.0;
						StationDefaults.WindMax = 0.0;
						StationDefaults.WindOffset = 0.0;
						StationDefaults.GustLimitHigh = 1950.0;
						StationDefaults.GustMin = 0.0;
						StationDefaults.GustMax = 180.0;
						StationDefaults.PressureMin = 0.0;
						StationDefaults.PressureMax = 0.0;
						StationDefaults.PressureOffset = 0.0;
						StationDefaults.DewLimit = 1950.0;
						StationDefaults.DewMin = 0.0;
						StationDefaults.DewMax = 180.0;
						StationDefaults.CloudMin = 0.0;
						StationDefaults.CloudMax = 0.0;
						StationDefaults.CloudOffset = 0.0;
						StationDefaults.LeftText = StringLookup.GetString(-1936990935);
						StationDefaults.RightText = StringLookup.GetString(-1936990728);
					}
					else if (presetKey == StringLookup.GetString(-1937042930))
					{
						// Resets WeatherDefaults, clearing Notes so this preset stops matching the
						// first chain.
						WeatherDefaults.Notes = string.Empty;
						WeatherDefaults.TemperatureLow = 11.0;
						WeatherDefaults.TemperatureHigh = 10.0;
						WeatherDefaults.Pressure = 29.920000076293945;
						WeatherDefaults.WindSpeed = 25.0;
						WeatherDefaults.Humidity = 13.0;
						WeatherDefaults.WindUnitKey = StringLookup.GetString(-1937005160);
						WeatherDefaults.PressureUnitKey = StringLookup.GetString(-1937006004);
						WeatherDefaults.IsEnabled = false;
						WeatherDefaults.LowerBound = 0.0;
						WeatherDefaults.UpperBound = 1200.0;
						WeatherDefaults.Limit = 5000.0;
						WeatherDefaults.OffsetBase = 0.0;
						WeatherDefaults.LabelKeyA = StringLookup.GetString(-1936990764);
						WeatherDefaults.LabelKeyB = StringLookup.GetString(-1937005718);
						WeatherDefaults.ThresholdA = 5500.0;
						WeatherDefaults.ThresholdB = 8000.0;
						WeatherDefaults.OffsetA = 0.0;
						WeatherDefaults.LabelKeyC = StringLookup.GetString(-1936990764);
						WeatherDefaults.LabelKeyD = StringLookup.GetString(-1937005718);
						WeatherDefaults.ThresholdC = 8500.0;
						WeatherDefaults.ThresholdD = 10000.0;
						WeatherDefaults.OffsetB = 0.0;
						WeatherDefaults.LabelKeyE = StringLookup.GetString(-1936990764);
						WeatherDefaults.LabelKeyF = StringLookup.GetString(-1937005718);
						// The groups start at Distance, RangeA and RangeB, each set to 1950, with
						// the matching angle field set to 180.
						WeatherDefaults.Distance = 1950.0;
						WeatherDefaults.OffsetC = 0.0;
						WeatherDefaults.AngleA = 180.0;
						WeatherDefaults.OffsetD = 0.0;
						WeatherDefaults.AngleB = 0.0;
						WeatherDefaults.OffsetE = 0.0;
						WeatherDefaults.RangeA = 1950.0;
						WeatherDefaults.OffsetF = 0.0;
						WeatherDefaults.AngleC = 180.0;
						WeatherDefaults.OffsetG = 0.0;
						WeatherDefaults.AngleD = 0.0;
						WeatherDefaults.OffsetH = 0.0;
						WeatherDefaults.RangeB = 1950.0;
						WeatherDefaults.OffsetI = 0.0;
						WeatherDefaults.AngleE = 180.0;
						WeatherDefaults.OffsetJ = 0.0;
						WeatherDefaults.AngleF = 0.0;
						WeatherDefaults.OffsetK = 0.0;
						WeatherDefaults.ColorKeyA = StringLookup.GetString(-1936990935);
						WeatherDefaults.ColorKeyB = StringLookup.GetString(-1936990728);
					}
					else if (presetKey == StringLookup.GetString(-1937071107))
					{
						// Resets StationDefaults2, clearing DefaultName so this preset stops
						// matching the first chain.
						StationDefaults2.DefaultName = string.Empty;
						StationDefaults2.DefaultWindSpeed = 11.0;
						StationDefaults2.DefaultGustSpeed = 10.0;
						StationDefaults2.DefaultPressure = 29.920000076293945;
						StationDefaults2.DefaultHumidity = 25.0;
						StationDefaults2.DefaultDewPoint = 13.0;
						StationDefaults2.DefaultUnitText = StringLookup.GetString(-1937005160);
						StationDefaults2.DefaultDirectionText = StringLookup.GetString(-1937006004);
						StationDefaults2.AlertEnabled = false;
						StationDefaults2.AlertMinimum = 0.0;
						StationDefaults2.AlertThreshold = 1200.0;
						StationDefaults2.AlertMaximum = 5000.0;
						StationDefaults2.AlertOffset = 0.0;
						StationDefaults2.LowBandLabel = StringLookup.GetString(-1936990764);
						StationDefaults2.LowBandUnit = StringLookup.GetString(-1937005718);
						StationDefaults2.LowBandMinimum = 5500.0;
						StationDefaults2.LowBandMaximum = 8000.0;
						StationDefaults2.LowBandOffset = 0.0;
						StationDefaults2.MidBandLabel = StringLookup.GetString(-1936990764);
						StationDefaults2.MidBandUnit = StringLookup.GetString(-1937005718);
						StationDefaults2.MidBandMinimum = 8500.0;
						StationDefaults2.MidBandMaximum = 10000.0;
						StationDefaults2.MidBandOffset = 0.0;
						StationDefaults2.HighBandLabel = StringLookup.GetString(-1936990764);
						StationDefaults2.HighBandUnit = StringLookup.GetString(-1937005718);
						// The groups start at HighBandThreshold, RangeThresholdB and
						// RangeThresholdD, each set to 1950.
						StationDefaults2.HighBandThreshold = 1950.0;
						StationDefaults2.HighBandMinimum = 0.0;
						StationDefaults2.HighBandMaximum = 180.0;
						StationDefaults2.HighBandOffset = 0.0;
						StationDefaults2.RangeMaximumA = 0.0;
						StationDefaults2.RangeMinimumA = 0.0;
						StationDefaults2.RangeThresholdB = 1950.0;
						StationDefaults2.RangeOffsetA = 0.0;
						StationDefaults2.RangeMaximumB = 180.0;
						StationDefaults2.RangeMinimumB = 0.0;
						StationDefaults2.RangeMaximumC = 0.0;
						StationDefaults2.RangeMinimumC = 0.0;
						StationDefaults2.RangeThresholdD = 1950.0;
						StationDefaults2.RangeOffsetC = 0.0;
						StationDefaults2.RangeMaximumD = 180.0;
						StationDefaults2.RangeMinimumD = 0.0;
						StationDefaults2.RangeMaximumE = 0.0;
						StationDefaults2.RangeMinimumE = 0.0;
						StationDefaults2.DefaultFormatA = StringLookup.GetString(-1936990935);
						StationDefaults2.DefaultFormatB = StringLookup.GetString(-1936990728);
					}
					else if (presetKey == StringLookup.GetString(-1937076932))
					{
						// Resets FallbackDefaults. The property names follow StationDefaults with
						// a Fallback prefix, and the values are the same.
						FallbackDefaults.EmptyName = string.Empty;
						FallbackDefaults.FallbackWindSpeedLimit = 11.0;
						FallbackDefaults.FallbackGustLimit = 10.0;
						FallbackDefaults.FallbackPressureDefault = 29.920000076293945;
						FallbackDefaults.FallbackTemperatureLow = 25.0;
						FallbackDefaults.FallbackTemperatureHigh = 13.0;
						FallbackDefaults.FallbackCaption = StringLookup.GetString(-1937005160);
						FallbackDefaults.FallbackHeader = StringLookup.GetString(-1937006004);
						FallbackDefaults.FallbackIsActive = false;
						FallbackDefaults.FallbackRainMin = 0.0;
						FallbackDefaults.FallbackRainRange = 1200.0;
						FallbackDefaults.FallbackRainMax = 5000.0;
						FallbackDefaults.FallbackRainOffset = 0.0;
						FallbackDefaults.FallbackUnitLabel = StringLookup.GetString(-1936990764);
						FallbackDefaults.FallbackUnitSymbol = StringLookup.GetString(-1937005718);
						FallbackDefaults.FallbackHumidityLow = 5500.0;
						FallbackDefaults.FallbackHumidityHigh = 8000.0;
						FallbackDefaults.FallbackHumidityOffset = 0.0;
						FallbackDefaults.FallbackAltUnitLabel = StringLookup.GetString(-1936990764);
						FallbackDefaults.FallbackAltUnitSymbol = StringLookup.GetString(-1937005718);
						FallbackDefaults.FallbackSolarLow = 8500.0;
						FallbackDefaults.FallbackSolarHigh = 10000.0;
						FallbackDefaults.FallbackSolarOffset = 0.0;
						FallbackDefaults.FallbackModeLabel = StringLookup.GetString(-1936990764);
						FallbackDefaults.FallbackModeSymbol = StringLookup.GetString(-1937005718);
						FallbackDefaults.FallbackUvLimit = 1950.0;
						FallbackDefaults.FallbackUvMin = 0.0;
						FallbackDefaults.FallbackUvMax = 180.0;
						FallbackDefaults.FallbackWindMin = 0.0;
						FallbackDefaults.FallbackWindMax = 0.0;
						FallbackDefaults.FallbackWindOffset = 0.0;
						FallbackDefaults.FallbackGustLimitHigh = 1950.0;
						FallbackDefaults.FallbackGustMin = 0.0;
						FallbackDefaults.FallbackGustMax = 180.0;
						FallbackDefaults.FallbackPressureMin = 0.0;
						FallbackDefaults.FallbackPressureMax = 0.0;
						FallbackDefaults.FallbackPressureOffset = 0.0;
						FallbackDefaults.FallbackDewLimit = 1950.0;
						FallbackDefaults.FallbackDewMin = 0.0;
						FallbackDefaults.FallbackDewMax = 180.0;
						FallbackDefaults.FallbackCloudMin = 0.0;
						FallbackDefaults.FallbackCloudMax = 0.0;
						FallbackDefaults.FallbackCloudOffset = 0.0;
						FallbackDefaults.FallbackLeftText = StringLookup.GetString(-1936990935);
						FallbackDefaults.FallbackRightText = StringLookup.GetString(-1936990728);
					}
					else if (presetKey == StringLookup.GetString(-1937076939))
					{
						// Resets AltWeatherDefaults. It mirrors the WeatherDefaults block and uses
						// the same shared value positions.
						AltWeatherDefaults.Notes = string.Empty;
						AltWeatherDefaults.TemperatureLow = 11.0;
						AltWeatherDefaults.TemperatureHigh = 10.0;
						AltWeatherDefaults.Pressure = 29.920000076293945;
						AltWeatherDefaults.Humidity = 25.0;
						AltWeatherDefaults.WindSpeed = 13.0;
						AltWeatherDefaults.WindUnitKey = StringLookup.GetString(-1937005160);
						AltWeatherDefaults.PressureUnitKey = StringLookup.GetString(-1937006004);
						AltWeatherDefaults.IsEnabled = false;
						AltWeatherDefaults.LowerBound = 0.0;
						AltWeatherDefaults.UpperBound = 1200.0;
						AltWeatherDefaults.Limit = 5000.0;
						AltWeatherDefaults.OffsetBase = 0.0;
						AltWeatherDefaults.LabelKeyA = StringLookup.GetString(-1936990764);
						AltWeatherDefaults.LabelKeyB = StringLookup.GetString(-1937005718);
						AltWeatherDefaults.ThresholdA = 5500.0;
						AltWeatherDefaults.ThresholdB = 8000.0;
						AltWeatherDefaults.OffsetA = 0.0;
						AltWeatherDefaults.LabelKeyC = StringLookup.GetString(-1936990764);
						AltWeatherDefaults.LabelKeyD = StringLookup.GetString(-1937005718);
						AltWeatherDefaults.ThresholdC = 8500.0;
						AltWeatherDefaults.ThresholdD = 10000.0;
						AltWeatherDefaults.OffsetB = 0.0;
						AltWeatherDefaults.LabelKeyE = StringLookup.GetString(-1936990764);
						AltWeatherDefaults.LabelKeyF = StringLookup.GetString(-1937005718);
						AltWeatherDefaults.Distance = 1950.0;
						AltWeatherDefaults.OffsetC = 0.0;
						AltWeatherDefaults.AngleA = 180.0;
						AltWeatherDefaults.OffsetD = 0.0;
						AltWeatherDefaults.AngleB = 0.0;
						AltWeatherDefaults.OffsetE = 0.0;
						AltWeatherDefaults.RangeA = 1950.0;
						AltWeatherDefaults.OffsetF = 0.0;
						AltWeatherDefaults.AngleC = 180.0;
						AltWeatherDefaults.OffsetG = 0.0;
						AltWeatherDefaults.AngleD = 0.0;
						AltWeatherDefaults.OffsetH = 0.0;
						AltWeatherDefaults.RangeB = 1950.0;
						AltWeatherDefaults.OffsetI = 0.0;
						AltWeatherDefaults.AngleE = 180.0;
						AltWeatherDefaults.OffsetJ = 0.0;
						AltWeatherDefaults.AngleF = 0.0;
						AltWeatherDefaults.OffsetK = 0.0;
						AltWeatherDefaults.ColorKeyA = StringLookup.GetString(-1936990935);
						AltWeatherDefaults.ColorKeyB = StringLookup.GetString(-1936990728);
					}
					// Runs once after whichever reset block ran and takes no argument, so it does
					// not depend on which preset was cleared. It must come after the reset so the
					// cleared values are the ones written.
					WriteAllSettings();
					// Runs last, after the write, with a fixed lookup string. It is reached only
					// on the Yes path.
					DispatchTabAction(StringLookup.GetString(-1937076920));
				}
			}
		}
	}
}
