using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

public sealed partial class MainForm : System.Windows.Forms.Form
{
    private void MoveStepDown(object sender, EventArgs e)
    {
        int index = this.ItemList.SelectedIndex;
        if (index >= 0 && index < this.ItemList.Items.Count - 1)
        {
            string sectionPrefix = StringLookup.zr(-1937047466);
            string currentSection = sectionPrefix + index.ToString();
            string nextSection = sectionPrefix + (index + 1).ToString();
            string[] keys =
            {
                StringLookup.zr(-1937047486),
                StringLookup.zr(-1937047438),
                StringLookup.zr(-1937047455),
                StringLookup.zr(-1937046656),
                StringLookup.zr(-1937046639),
                StringLookup.zr(-1937046608),
                StringLookup.zr(-1937046623)
            };
            string[] currentValues = new string[keys.Length];
            string[] nextValues = new string[keys.Length];
            for (int i = 0; i < keys.Length; i++)
            {
                currentValues[i] = string.Empty;
                nextValues[i] = string.Empty;
            }

            string currentName = this.ItemList.Items[index].ToString();
            for (int i = 0; i < keys.Length; i++)
            {
                IniFile.LoadString(currentSection, keys[i], ref currentValues[i]);
            }
            string nextName = this.ItemList.Items[index + 1].ToString();
            for (int i = 0; i < keys.Length; i++)
            {
                IniFile.LoadString(nextSection, keys[i], ref nextValues[i]);
            }

            this.ItemList.Items.RemoveAt(index);
            this.ItemList.Items.Insert(index, nextName);
            this.ItemList.Items.RemoveAt(index + 1);
            this.ItemList.Items.Insert(index + 1, currentName);

            for (int i = 0; i < keys.Length; i++)
            {
                IniFile.WriteValue(currentSection, keys[i], nextValues[i]);
            }
            for (int i = 0; i < keys.Length; i++)
            {
                IniFile.WriteValue(nextSection, keys[i], currentValues[i]);
            }
            this.ItemList.SelectedItem = this.ItemList.Items[index + 1];
        }
    }
    
    private void PickLinkColor(object sender, LinkLabelLinkClickedEventArgs e)
    {
        ColorPickerForm picker = new ColorPickerForm();
        picker.SelectedColor(((LinkLabel)sender).ActiveLinkColor);
        if (picker.ShowDialog() == DialogResult.OK)
        {
            Color color = picker.SelectedColor();
            ((LinkLabel)sender).Text = string.Format(StringLookup.zr(-1937046570), color.Name);
            ((LinkLabel)sender).VisitedLinkColor = color;
            ((LinkLabel)sender).ActiveLinkColor = color;
            ((LinkLabel)sender).LinkColor = color;
        }
        if (sender == this.colorLink)
        {
            this.colorPreviewPanel.BackColor = this.colorLink.LinkColor;
        }
        picker.Dispose();
    }
    
    private void ConfirmAndLoadPreset(object sender, EventArgs e)
    {
        if (MessageBox.Show(StringLookup.zr(-1937059602) + this.maxSlotsSpin.Value.ToString() + StringLookup.zr(-1937047174), StringLookup.zr(-1937059694), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            if (this.maxSlotsSpin.Value == decimal.One)
            {
                WeatherAlarmLimits.PressureUnit = string.Empty;
                WeatherAlarmLimits.HighTempLimit = 11;
                WeatherAlarmLimits.LowTempLimit = 10;
                WeatherAlarmLimits.PressureStandard = 29.920000076293945;
                WeatherAlarmLimits.HumidityHighLimit = 25;
                WeatherAlarmLimits.HumidityLowLimit = 13;
                WeatherAlarmLimits.WindUnit = StringLookup.zr(-1937005160);
                WeatherAlarmLimits.RainUnit = StringLookup.zr(-1937006004);
                WeatherAlarmLimits.RainAlarmEnabled = false;
                WeatherAlarmLimits.RainLowLimit = 0;
                WeatherAlarmLimits.RainMediumLimit = 1200;
                WeatherAlarmLimits.RainHighLimit = 5000;
                WeatherAlarmLimits.RainOffset = 0;
                WeatherAlarmLimits.TempUnit = StringLookup.zr(-1936990764);
                WeatherAlarmLimits.TempUnitAlt = StringLookup.zr(-1937005718);
                WeatherAlarmLimits.SolarLowLimit = 5500;
                WeatherAlarmLimits.SolarHighLimit = 8000;
                WeatherAlarmLimits.SolarOffset = 0;
                WeatherAlarmLimits.SoilUnit = StringLookup.zr(-1936990764);
                WeatherAlarmLimits.SoilUnitAlt = StringLookup.zr(-1937005718);
                WeatherAlarmLimits.SoilLowLimit = 8500;
                WeatherAlarmLimits.SoilHighLimit = 10000;
                WeatherAlarmLimits.SoilOffset = 0;
                WeatherAlarmLimits.LeafUnit = StringLookup.zr(-1936990764);
                WeatherAlarmLimits.LeafUnitAlt = StringLookup.zr(-1937005718);
                WeatherAlarmLimits.LeafMaxLimit = 1950;
                WeatherAlarmLimits.LeafLowLimit = 0;
                WeatherAlarmLimits.LeafHighLimit = 180;
                WeatherAlarmLimits.LeafOffset = 0;
                WeatherAlarmLimits.LeafLimitB = 0;
                WeatherAlarmLimits.LeafOffsetB = 0;
                WeatherAlarmLimits.WindMaxLimit = 1950;
                WeatherAlarmLimits.WindLowLimit = 0;
                WeatherAlarmLimits.WindHighLimit = 180;
                WeatherAlarmLimits.WindOffset = 0;
                WeatherAlarmLimits.WindLimitB = 0;
                WeatherAlarmLimits.WindOffsetB = 0;
                WeatherAlarmLimits.GustMaxLimit = 1950;
                WeatherAlarmLimits.GustLowLimit = 0;
                WeatherAlarmLimits.GustHighLimit = 180;
                WeatherAlarmLimits.GustOffset = 0;
                WeatherAlarmLimits.GustLimitB = 0;
                WeatherAlarmLimits.GustOffsetB = 0;
                WeatherAlarmLimits.CompassLabelA = StringLookup.zr(-1936990935);
                WeatherAlarmLimits.CompassLabelB = StringLookup.zr(-1936990728);
            }
            else if (this.maxSlotsSpin.Value == new decimal(2))
            {
                PrimaryThresholds.TemperatureUnit = string.Empty;
                PrimaryThresholds.HighTempLimit = 11;
                PrimaryThresholds.LowTempLimit = 10;
                PrimaryThresholds.PressureReference = 29.920000076293945;
                PrimaryThresholds.HumidityHigh = 25;
                WeatherAlarmLimits.HumidityLowLimit = 13;
                PrimaryThresholds.WindUnit = StringLookup.zr(-1937005160);
                PrimaryThresholds.WindDirection = StringLookup.zr(-1937006004);
                PrimaryThresholds.AlarmEnabled = false;
                PrimaryThresholds.MinimumReading = 0;
                PrimaryThresholds.BaseAltitude = 1200;
                PrimaryThresholds.MaxAltitude = 5000;
                PrimaryThresholds.AltitudeOffset = 0;
                PrimaryThresholds.LabelOne = StringLookup.zr(-1936990764);
                PrimaryThresholds.LabelTwo = StringLookup.zr(-1937005718);
                PrimaryThresholds.RangeStartA = 5500;
                PrimaryThresholds.RangeEndA = 8000;
                PrimaryThresholds.RangeOffsetA = 0;
                PrimaryThresholds.LabelThree = StringLookup.zr(-1936990764);
                PrimaryThresholds.LabelFour = StringLookup.zr(-1937005718);
                PrimaryThresholds.RangeStartB = 8500;
                PrimaryThresholds.RangeEndB = 10000;
                PrimaryThresholds.RangeOffsetB = 0;
                PrimaryThresholds.LabelFive = StringLookup.zr(-1936990764);
                PrimaryThresholds.LabelSix = StringLookup.zr(-1937005718);
                PrimaryThresholds.MaxSpanC = 1950;
                PrimaryThresholds.RangeOffsetC = 0;
                PrimaryThresholds.SpanC = 180;
                PrimaryThresholds.OffsetD = 0;
                PrimaryThresholds.SpanD = 0;
                PrimaryThresholds.OffsetE = 0;
                PrimaryThresholds.LimitG = 1950;
                PrimaryThresholds.OffsetF = 0;
                PrimaryThresholds.SpanF = 180;
                PrimaryThresholds.OffsetG = 0;
                PrimaryThresholds.SpanG = 0;
                PrimaryThresholds.OffsetH = 0;
                PrimaryThresholds.LimitJ = 1950;
                PrimaryThresholds.OffsetI = 0;
                PrimaryThresholds.SpanI = 180;
                PrimaryThresholds.OffsetJ = 0;
                PrimaryThresholds.SpanJ = 0;
                PrimaryThresholds.OffsetK = 0;
                PrimaryThresholds.NameOne = StringLookup.zr(-1936990935);
                PrimaryThresholds.NameTwo = StringLookup.zr(-1936990728);
            }
            else if (this.maxSlotsSpin.Value == new decimal(3))
            {
                EnvironmentDefaults.TemperatureUnitLabel = string.Empty;
                EnvironmentDefaults.WindSpeedLimitLow = 11;
                EnvironmentDefaults.WindSpeedLimitMid = 10;
                EnvironmentDefaults.StandardPressureInHg = 29.920000076293945;
                EnvironmentDefaults.TemperatureCeiling = 25;
                EnvironmentDefaults.TemperatureFloor = 13;
                EnvironmentDefaults.PressureUnitLabel = StringLookup.zr(-1937005160);
                EnvironmentDefaults.HumidityUnitLabel = StringLookup.zr(-1937006004);
                EnvironmentDefaults.UseMetricUnits = false;
                EnvironmentDefaults.MinimumAltitude = 0;
                EnvironmentDefaults.AltitudeLimitLow = 1200;
                EnvironmentDefaults.AltitudeLimitHigh = 5000;
                EnvironmentDefaults.MinimumDistance = 0;
                EnvironmentDefaults.LowBandLabel = StringLookup.zr(-1936990764);
                EnvironmentDefaults.LowBandUnitLabel = StringLookup.zr(-1937005718);
                EnvironmentDefaults.LowBandUpperLimit = 5500;
                EnvironmentDefaults.LowBandMaxValue = 8000;
                EnvironmentDefaults.LowBandMinValue = 0;
                EnvironmentDefaults.MidBandLabel = StringLookup.zr(-1936990764);
                EnvironmentDefaults.MidBandUnitLabel = StringLookup.zr(-1937005718);
                EnvironmentDefaults.MidBandUpperLimit = 8500;
                EnvironmentDefaults.MidBandMaxValue = 10000;
                EnvironmentDefaults.MidBandMinValue = 0;
                EnvironmentDefaults.HighBandLabel = StringLookup.zr(-1936990764);
                EnvironmentDefaults.HighBandUnitLabel = StringLookup.zr(-1937005718);
                EnvironmentDefaults.DistanceLimitHigh = 1950;
                EnvironmentDefaults.HighBandMinValue = 0;
                EnvironmentDefaults.HeadingLimitLow = 180;
                EnvironmentDefaults.DistanceMinValue = 0;
                EnvironmentDefaults.HeadingLimitMid = 0;
                EnvironmentDefaults.HeadingMinValue = 0;
                EnvironmentDefaults.BearingLimitHigh = 1950;
                EnvironmentDefaults.BearingMinValue = 0;
                EnvironmentDefaults.BearingLimitMid = 180;
                EnvironmentDefaults.BearingFloorValue = 0;
                EnvironmentDefaults.BearingCeilingValue = 0;
                EnvironmentDefaults.SpeedFloorValue = 0;
                EnvironmentDefaults.SpeedLimitHigh = 1950;
                EnvironmentDefaults.SpeedMinValue = 0;
                EnvironmentDefaults.SpeedCeilingValue = 180;
                EnvironmentDefaults.SpeedFloorLimit = 0;
                EnvironmentDefaults.SpeedCeilingLimit = 0;
                EnvironmentDefaults.SpeedZeroValue = 0;
                EnvironmentDefaults.AlertSoundName = StringLookup.zr(-1936990935);
                EnvironmentDefaults.AlertSoundFallbackName = StringLookup.zr(-1936990728);
            }
            else if (this.maxSlotsSpin.Value == new decimal(4))
            {
                Thresholds.Caption01 = string.Empty;
                Thresholds.Limit01 = 11;
                Thresholds.Limit02 = 10;
                Thresholds.Limit03 = 29.920000076293945;
                Thresholds.Limit04 = 25;
                Thresholds.Limit05 = 13;
                Thresholds.Caption02 = StringLookup.zr(-1937005160);
                Thresholds.Caption03 = StringLookup.zr(-1937006004);
                Thresholds.Enabled01 = false;
                Thresholds.Limit06 = 0;
                Thresholds.Limit07 = 1200;
                Thresholds.Limit08 = 5000;
                Thresholds.Limit09 = 0;
                Thresholds.Caption04 = StringLookup.zr(-1936990764);
                Thresholds.Caption05 = StringLookup.zr(-1937005718);
                Thresholds.Limit10 = 5500;
                Thresholds.Limit11 = 8000;
                Thresholds.Limit12 = 0;
                Thresholds.Caption06 = StringLookup.zr(-1936990764);
                Thresholds.Caption07 = StringLookup.zr(-1937005718);
                Thresholds.Limit13 = 8500;
                Thresholds.Limit14 = 10000;
                Thresholds.Limit15 = 0;
                Thresholds.Caption08 = StringLookup.zr(-1936990764);
                Thresholds.Caption09 = StringLookup.zr(-1937005718);
                Thresholds.Limit18 = 1950;
                Thresholds.Limit16 = 0;
                Thresholds.Limit17 = 180;
                Thresholds.Limit19 = 0;
                Thresholds.Limit20 = 0;
                Thresholds.Limit21 = 0;
                Thresholds.Limit24 = 1950;
                Thresholds.Limit22 = 0;
                Thresholds.Limit23 = 180;
                Thresholds.Limit25 = 0;
                Thresholds.Limit26 = 0;
                Thresholds.Limit27 = 0;
                Thresholds.Limit30 = 1950;
                Thresholds.Limit28 = 0;
                Thresholds.Limit29 = 180;
                Thresholds.Limit31 = 0;
                Thresholds.Limit32 = 0;
                Thresholds.Limit33 = 0;
                Thresholds.Caption10 = StringLookup.zr(-1936990935);
                Thresholds.Caption11 = StringLookup.zr(-1936990728);
            }
            else if (this.maxSlotsSpin.Value == new decimal(5))
            {
                SecondarySensorDefaults.LabelX = string.Empty;
                SecondarySensorDefaults.TempMaxX = 11;
                SecondarySensorDefaults.TempMinX = 10;
                SecondarySensorDefaults.PressureX = 29.920000076293945;
                SecondarySensorDefaults.DewLimitX = 25;
                SecondarySensorDefaults.HumidityX = 13;
                SecondarySensorDefaults.LabelY = StringLookup.zr(-1937005160);
                SecondarySensorDefaults.UnitsY = StringLookup.zr(-1937006004);
                SecondarySensorDefaults.FlagX = false;
                SecondarySensorDefaults.OffsetX = 0;
                SecondarySensorDefaults.ThresholdLowX = 1200;
                SecondarySensorDefaults.ThresholdHighX = 5000;
                SecondarySensorDefaults.BaseX = 0;
                SecondarySensorDefaults.DisplayLabelX = StringLookup.zr(-1936990764);
                SecondarySensorDefaults.DisplayUnitX = StringLookup.zr(-1937005718);
                SecondarySensorDefaults.RangeLowX = 5500;
                SecondarySensorDefaults.RangeHighX = 8000;
                SecondarySensorDefaults.RangeBaseX = 0;
                SecondarySensorDefaults.DisplayLabelY = StringLookup.zr(-1936990764);
                SecondarySensorDefaults.DisplayUnitY = StringLookup.zr(-1937005718);
                SecondarySensorDefaults.RangeLimitY = 8500;
                SecondarySensorDefaults.RangeMaxY = 10000;
                SecondarySensorDefaults.RangeBaseY = 0;
                SecondarySensorDefaults.DisplayLabelZ = StringLookup.zr(-1936990764);
                SecondarySensorDefaults.DisplayUnitZ = StringLookup.zr(-1937005718);
                SecondarySensorDefaults.LimitZ = 1950;
                SecondarySensorDefaults.OffsetZ = 0;
                SecondarySensorDefaults.CycleZ = 180;
                SecondarySensorDefaults.OffsetW = 0;
                SecondarySensorDefaults.CycleW = 0;
                SecondarySensorDefaults.OffsetV = 0;
                SecondarySensorDefaults.LimitU = 1950;
                SecondarySensorDefaults.OffsetU = 0;
                SecondarySensorDefaults.CycleU = 180;
                SecondarySensorDefaults.OffsetT = 0;
                SecondarySensorDefaults.CycleT = 0;
                SecondarySensorDefaults.OffsetS = 0;
                SecondarySensorDefaults.LimitR = 1950;
                SecondarySensorDefaults.OffsetR = 0;
                SecondarySensorDefaults.CycleR = 180;
                SecondarySensorDefaults.OffsetQ = 0;
                SecondarySensorDefaults.CycleQ = 0;
                SecondarySensorDefaults.OffsetP = 0;
                SecondarySensorDefaults.StatusLabel = StringLookup.zr(-1936990935);
                SecondarySensorDefaults.StatusUnit = StringLookup.zr(-1936990728);
            }
            else if (this.maxSlotsSpin.Value == new decimal(6))
            {
                WeatherAlarmDefaults.DefaultPressureUnit = string.Empty;
                WeatherAlarmDefaults.DefaultHighTempLimit = 11;
                WeatherAlarmDefaults.DefaultLowTempLimit = 10;
                WeatherAlarmDefaults.DefaultPressureStandard = 29.920000076293945;
                WeatherAlarmDefaults.DefaultHumidityHighLimit = 25;
                WeatherAlarmDefaults.DefaultHumidityLowLimit = 13;
                WeatherAlarmDefaults.DefaultWindUnit = StringLookup.zr(-1937005160);
                WeatherAlarmDefaults.DefaultRainUnit = StringLookup.zr(-1937006004);
                WeatherAlarmDefaults.DefaultRainAlarmEnabled = false;
                WeatherAlarmDefaults.DefaultRainLowLimit = 0;
                WeatherAlarmDefaults.DefaultRainMediumLimit = 1200;
                WeatherAlarmDefaults.DefaultRainHighLimit = 5000;
                WeatherAlarmDefaults.DefaultRainOffset = 0;
                WeatherAlarmDefaults.DefaultTempUnit = StringLookup.zr(-1936990764);
                WeatherAlarmDefaults.DefaultTempUnitAlt = StringLookup.zr(-1937005718);
                WeatherAlarmDefaults.DefaultSolarLowLimit = 5500;
                WeatherAlarmDefaults.DefaultSolarHighLimit = 8000;
                WeatherAlarmDefaults.DefaultSolarOffset = 0;
                WeatherAlarmDefaults.DefaultSoilUnit = StringLookup.zr(-1936990764);
                WeatherAlarmDefaults.DefaultSoilUnitAlt = StringLookup.zr(-1937005718);
                WeatherAlarmDefaults.DefaultSoilLowLimit = 8500;
                WeatherAlarmDefaults.DefaultSoilHighLimit = 10000;
                WeatherAlarmDefaults.DefaultSoilOffset = 0;
                WeatherAlarmDefaults.DefaultLeafUnit = StringLookup.zr(-1936990764);
                WeatherAlarmDefaults.DefaultLeafUnitAlt = StringLookup.zr(-1937005718);
                WeatherAlarmDefaults.DefaultLeafMaxLimit = 1950;
                WeatherAlarmDefaults.DefaultLeafLowLimit = 0;
                WeatherAlarmDefaults.DefaultLeafHighLimit = 180;
                WeatherAlarmDefaults.DefaultLeafOffset = 0;
                WeatherAlarmDefaults.DefaultLeafLimitB = 0;
                WeatherAlarmDefaults.DefaultLeafOffsetB = 0;
                WeatherAlarmDefaults.DefaultWindMaxLimit = 1950;
                WeatherAlarmDefaults.DefaultWindLowLimit = 0;
                WeatherAlarmDefaults.DefaultWindHighLimit = 180;
                WeatherAlarmDefaults.DefaultWindOffset = 0;
                WeatherAlarmDefaults.DefaultWindLimitB = 0;
                WeatherAlarmDefaults.DefaultWindOffsetB = 0;
                WeatherAlarmDefaults.DefaultGustMaxLimit = 1950;
                WeatherAlarmDefaults.DefaultGustLowLimit = 0;
                WeatherAlarmDefaults.DefaultGustHighLimit = 180;
                WeatherAlarmDefaults.DefaultGustOffset = 0;
                WeatherAlarmDefaults.DefaultGustLimitB = 0;
                WeatherAlarmDefaults.DefaultGustOffsetB = 0;
                WeatherAlarmDefaults.DefaultCompassLabelA = StringLookup.zr(-1936990935);
                WeatherAlarmDefaults.DefaultCompassLabelB = StringLookup.zr(-1936990728);
            }
            else if (this.maxSlotsSpin.Value == new decimal(7))
            {
                SecondaryThresholds.AltTemperatureUnit = string.Empty;
                SecondaryThresholds.AltHighTempLimit = 11;
                SecondaryThresholds.AltLowTempLimit = 10;
                SecondaryThresholds.AltPressureReference = 29.920000076293945;
                SecondaryThresholds.AltHumidityHigh = 25;
                SecondaryThresholds.AltHumidityLow = 13;
                SecondaryThresholds.AltWindUnit = StringLookup.zr(-1937005160);
                SecondaryThresholds.AltWindDirection = StringLookup.zr(-1937006004);
                SecondaryThresholds.AltAlarmEnabled = false;
                SecondaryThresholds.AltMinimumReading = 0;
                SecondaryThresholds.AltBaseAltitude = 1200;
                SecondaryThresholds.AltMaxAltitude = 5000;
                SecondaryThresholds.AltAltitudeOffset = 0;
                SecondaryThresholds.AltLabelOne = StringLookup.zr(-1936990764);
                SecondaryThresholds.AltLabelTwo = StringLookup.zr(-1937005718);
                SecondaryThresholds.AltRangeStartA = 5500;
                SecondaryThresholds.AltRangeEndA = 8000;
                SecondaryThresholds.AltRangeOffsetA = 0;
                SecondaryThresholds.AltLabelThree = StringLookup.zr(-1936990764);
                SecondaryThresholds.AltLabelFour = StringLookup.zr(-1937005718);
                SecondaryThresholds.AltRangeStartB = 8500;
                SecondaryThresholds.AltRangeEndB = 10000;
                SecondaryThresholds.AltRangeOffsetB = 0;
                SecondaryThresholds.AltLabelFive = StringLookup.zr(-1936990764);
                SecondaryThresholds.AltLabelSix = StringLookup.zr(-1937005718);
                SecondaryThresholds.AltMaxSpanC = 1950;
                SecondaryThresholds.AltRangeOffsetC = 0;
                SecondaryThresholds.AltSpanC = 180;
                SecondaryThresholds.AltOffsetD = 0;
                SecondaryThresholds.AltSpanD = 0;
                SecondaryThresholds.AltOffsetE = 0;
                SecondaryThresholds.AltLimitG = 1950;
                SecondaryThresholds.AltOffsetF = 0;
                SecondaryThresholds.AltSpanF = 180;
                SecondaryThresholds.AltOffsetG = 0;
                SecondaryThresholds.AltSpanG = 0;
                SecondaryThresholds.AltOffsetH = 0;
                SecondaryThresholds.AltLimitJ = 1950;
                SecondaryThresholds.AltOffsetI = 0;
                SecondaryThresholds.AltSpanI = 180;
                SecondaryThresholds.AltOffsetJ = 0;
                SecondaryThresholds.AltSpanJ = 0;
                SecondaryThresholds.AltOffsetK = 0;
                SecondaryThresholds.AltNameOne = StringLookup.zr(-1936990935);
                SecondaryThresholds.AltNameTwo = StringLookup.zr(-1936990728);
            }
            else if (this.maxSlotsSpin.Value == new decimal(8))
            {
                StationDefaults.DefaultStationName = string.Empty;
                StationDefaults.WindSpeedLimit = 11;
                StationDefaults.GustLimit = 10;
                StationDefaults.PressureDefault = 29.920000076293945;
                StationDefaults.TemperatureLow = 25;
                StationDefaults.TemperatureHigh = 13;
                StationDefaults.Caption = StringLookup.zr(-1937005160);
                StationDefaults.Header = StringLookup.zr(-1937006004);
                StationDefaults.IsActive = false;
                StationDefaults.RainMin = 0;
                StationDefaults.RainRange = 1200;
                StationDefaults.RainMax = 5000;
                StationDefaults.RainOffset = 0;
                StationDefaults.UnitLabel = StringLookup.zr(-1936990764);
                StationDefaults.UnitSymbol = StringLookup.zr(-1937005718);
                StationDefaults.HumidityLow = 5500;
                StationDefaults.HumidityHigh = 8000;
                StationDefaults.HumidityOffset = 0;
                StationDefaults.AltUnitLabel = StringLookup.zr(-1936990764);
                StationDefaults.AltUnitSymbol = StringLookup.zr(-1937005718);
                StationDefaults.SolarLow = 8500;
                StationDefaults.SolarHigh = 10000;
                StationDefaults.SolarOffset = 0;
                StationDefaults.ModeLabel = StringLookup.zr(-1936990764);
                StationDefaults.ModeSymbol = StringLookup.zr(-1937005718);
                StationDefaults.UvLimit = 1950;
                StationDefaults.UvMin = 0;
                StationDefaults.UvMax = 180;
                StationDefaults.WindMin = 0;
                StationDefaults.WindMax = 0;
                StationDefaults.WindOffset = 0;
                StationDefaults.GustLimitHigh = 1950;
                StationDefaults.GustMin = 0;
                StationDefaults.GustMax = 180;
                StationDefaults.PressureMin = 0;
                StationDefaults.PressureMax = 0;
                StationDefaults.PressureOffset = 0;
                StationDefaults.DewLimit = 1950;
                StationDefaults.DewMin = 0;
                StationDefaults.DewMax = 180;
                StationDefaults.CloudMin = 0;
                StationDefaults.CloudMax = 0;
                StationDefaults.CloudOffset = 0;
                StationDefaults.LeftText = StringLookup.zr(-1936990935);
                StationDefaults.RightText = StringLookup.zr(-1936990728);
            }
            else if (this.maxSlotsSpin.Value == new decimal(9))
            {
                WeatherDefaults.Notes = string.Empty;
                WeatherDefaults.TemperatureLow = 11;
                WeatherDefaults.TemperatureHigh = 10;
                WeatherDefaults.Pressure = 29.920000076293945;
                WeatherDefaults.WindSpeed = 25;
                WeatherDefaults.Humidity = 13;
                WeatherDefaults.WindUnitKey = StringLookup.zr(-1937005160);
                WeatherDefaults.PressureUnitKey = StringLookup.zr(-1937006004);
                WeatherDefaults.IsEnabled = false;
                WeatherDefaults.LowerBound = 0;
                WeatherDefaults.UpperBound = 1200;
                WeatherDefaults.Limit = 5000;
                WeatherDefaults.OffsetBase = 0;
                WeatherDefaults.LabelKeyA = StringLookup.zr(-1936990764);
                WeatherDefaults.LabelKeyB = StringLookup.zr(-1937005718);
                WeatherDefaults.ThresholdA = 5500;
                WeatherDefaults.ThresholdB = 8000;
                WeatherDefaults.OffsetA = 0;
                WeatherDefaults.LabelKeyC = StringLookup.zr(-1936990764);
                WeatherDefaults.LabelKeyD = StringLookup.zr(-1937005718);
                WeatherDefaults.ThresholdC = 8500;
                WeatherDefaults.ThresholdD = 10000;
                WeatherDefaults.OffsetB = 0;
                WeatherDefaults.LabelKeyE = StringLookup.zr(-1936990764);
                WeatherDefaults.LabelKeyF = StringLookup.zr(-1937005718);
                WeatherDefaults.Distance = 1950;
                WeatherDefaults.OffsetC = 0;
                WeatherDefaults.AngleA = 180;
                WeatherDefaults.OffsetD = 0;
                WeatherDefaults.AngleB = 0;
                WeatherDefaults.OffsetE = 0;
                WeatherDefaults.RangeA = 1950;
                WeatherDefaults.OffsetF = 0;
                WeatherDefaults.AngleC = 180;
                WeatherDefaults.OffsetG = 0;
                WeatherDefaults.AngleD = 0;
                WeatherDefaults.OffsetH = 0;
                WeatherDefaults.RangeB = 1950;
                WeatherDefaults.OffsetI = 0;
                WeatherDefaults.AngleE = 180;
                WeatherDefaults.OffsetJ = 0;
                WeatherDefaults.AngleF = 0;
                WeatherDefaults.OffsetK = 0;
                WeatherDefaults.ColorKeyA = StringLookup.zr(-1936990935);
                WeatherDefaults.ColorKeyB = StringLookup.zr(-1936990728);
            }
            else if (this.maxSlotsSpin.Value == new decimal(10))
            {
                StationDefaults2.DefaultName = string.Empty;
                StationDefaults2.DefaultWindSpeed = 11;
                StationDefaults2.DefaultGustSpeed = 10;
                StationDefaults2.DefaultPressure = 29.920000076293945;
                StationDefaults2.DefaultHumidity = 25;
                StationDefaults2.DefaultDewPoint = 13;
                StationDefaults2.DefaultUnitText = StringLookup.zr(-1937005160);
                StationDefaults2.DefaultDirectionText = StringLookup.zr(-1937006004);
                StationDefaults2.AlertEnabled = false;
                StationDefaults2.AlertMinimum = 0;
                StationDefaults2.AlertThreshold = 1200;
                StationDefaults2.AlertMaximum = 5000;
                StationDefaults2.AlertOffset = 0;
                StationDefaults2.LowBandLabel = StringLookup.zr(-1936990764);
                StationDefaults2.LowBandUnit = StringLookup.zr(-1937005718);
                StationDefaults2.LowBandMinimum = 5500;
                StationDefaults2.LowBandMaximum = 8000;
                StationDefaults2.LowBandOffset = 0;
                StationDefaults2.MidBandLabel = StringLookup.zr(-1936990764);
                StationDefaults2.MidBandUnit = StringLookup.zr(-1937005718);
                StationDefaults2.MidBandMinimum = 8500;
                StationDefaults2.MidBandMaximum = 10000;
                StationDefaults2.MidBandOffset = 0;
                StationDefaults2.HighBandLabel = StringLookup.zr(-1936990764);
                StationDefaults2.HighBandUnit = StringLookup.zr(-1937005718);
                StationDefaults2.HighBandThreshold = 1950;
                StationDefaults2.HighBandMinimum = 0;
                StationDefaults2.HighBandMaximum = 180;
                StationDefaults2.HighBandOffset = 0;
                StationDefaults2.RangeMaximumA = 0;
                StationDefaults2.RangeMinimumA = 0;
                StationDefaults2.RangeThresholdB = 1950;
                StationDefaults2.RangeOffsetA = 0;
                StationDefaults2.RangeMaximumB = 180;
                StationDefaults2.RangeMinimumB = 0;
                StationDefaults2.RangeMaximumC = 0;
                StationDefaults2.RangeMinimumC = 0;
                StationDefaults2.RangeThresholdD = 1950;
                StationDefaults2.RangeOffsetC = 0;
                StationDefaults2.RangeMaximumD = 180;
                StationDefaults2.RangeMinimumD = 0;
                StationDefaults2.RangeMaximumE = 0;
                StationDefaults2.RangeMinimumE = 0;
                StationDefaults2.DefaultFormatA = StringLookup.zr(-1936990935);
                StationDefaults2.DefaultFormatB = StringLookup.zr(-1936990728);
            }
            else if (this.maxSlotsSpin.Value == new decimal(11))
            {
                FallbackDefaults.EmptyName = string.Empty;
                FallbackDefaults.FallbackWindSpeedLimit = 11;
                FallbackDefaults.FallbackGustLimit = 10;
                FallbackDefaults.FallbackPressureDefault = 29.920000076293945;
                FallbackDefaults.FallbackTemperatureLow = 25;
                FallbackDefaults.FallbackTemperatureHigh = 13;
                FallbackDefaults.FallbackCaption = StringLookup.zr(-1937005160);
                FallbackDefaults.FallbackHeader = StringLookup.zr(-1937006004);
                FallbackDefaults.FallbackIsActive = false;
                FallbackDefaults.FallbackRainMin = 0;
                FallbackDefaults.FallbackRainRange = 1200;
                FallbackDefaults.FallbackRainMax = 5000;
                FallbackDefaults.FallbackRainOffset = 0;
                FallbackDefaults.FallbackUnitLabel = StringLookup.zr(-1936990764);
                FallbackDefaults.FallbackUnitSymbol = StringLookup.zr(-1937005718);
                FallbackDefaults.FallbackHumidityLow = 5500;
                FallbackDefaults.FallbackHumidityHigh = 8000;
                FallbackDefaults.FallbackHumidityOffset = 0;
                FallbackDefaults.FallbackAltUnitLabel = StringLookup.zr(-1936990764);
                FallbackDefaults.FallbackAltUnitSymbol = StringLookup.zr(-1937005718);
                FallbackDefaults.FallbackSolarLow = 8500;
                FallbackDefaults.FallbackSolarHigh = 10000;
                FallbackDefaults.FallbackSolarOffset = 0;
                FallbackDefaults.FallbackModeLabel = StringLookup.zr(-1936990764);
                FallbackDefaults.FallbackModeSymbol = StringLookup.zr(-1937005718);
                FallbackDefaults.FallbackUvLimit = 1950;
                FallbackDefaults.FallbackUvMin = 0;
                FallbackDefaults.FallbackUvMax = 180;
                FallbackDefaults.FallbackWindMin = 0;
                FallbackDefaults.FallbackWindMax = 0;
                FallbackDefaults.FallbackWindOffset = 0;
                FallbackDefaults.FallbackGustLimitHigh = 1950;
                FallbackDefaults.FallbackGustMin = 0;
                FallbackDefaults.FallbackGustMax = 180;
                FallbackDefaults.FallbackPressureMin = 0;
                FallbackDefaults.FallbackPressureMax = 0;
                FallbackDefaults.FallbackPressureOffset = 0;
                FallbackDefaults.FallbackDewLimit = 1950;
                FallbackDefaults.FallbackDewMin = 0;
                FallbackDefaults.FallbackDewMax = 180;
                FallbackDefaults.FallbackCloudMin = 0;
                FallbackDefaults.FallbackCloudMax = 0;
                FallbackDefaults.FallbackCloudOffset = 0;
                FallbackDefaults.FallbackLeftText = StringLookup.zr(-1936990935);
                FallbackDefaults.FallbackRightText = StringLookup.zr(-1936990728);
            }
            else if (this.maxSlotsSpin.Value == new decimal(12))
            {
                AltWeatherDefaults.Notes = string.Empty;
                AltWeatherDefaults.TemperatureLow = 11;
                AltWeatherDefaults.TemperatureHigh = 10;
                AltWeatherDefaults.Pressure = 29.920000076293945;
                AltWeatherDefaults.Humidity = 25;
                AltWeatherDefaults.WindSpeed = 13;
                AltWeatherDefaults.WindUnitKey = StringLookup.zr(-1937005160);
                AltWeatherDefaults.PressureUnitKey = StringLookup.zr(-1937006004);
                AltWeatherDefaults.IsEnabled = false;
                AltWeatherDefaults.LowerBound = 0;
                AltWeatherDefaults.UpperBound = 1200;
                AltWeatherDefaults.Limit = 5000;
                AltWeatherDefaults.OffsetBase = 0;
                AltWeatherDefaults.LabelKeyA = StringLookup.zr(-1936990764);
                AltWeatherDefaults.LabelKeyB = StringLookup.zr(-1937005718);
                AltWeatherDefaults.ThresholdA = 5500;
                AltWeatherDefaults.ThresholdB = 8000;
                AltWeatherDefaults.OffsetA = 0;
                AltWeatherDefaults.LabelKeyC = StringLookup.zr(-1936990764);
                AltWeatherDefaults.LabelKeyD = StringLookup.zr(-1937005718);
                AltWeatherDefaults.UpperBound = 8500;
                AltWeatherDefaults.Limit = 10000;
                AltWeatherDefaults.OffsetBase = 0;
                AltWeatherDefaults.LabelKeyA = StringLookup.zr(-1936990764);
                AltWeatherDefaults.LabelKeyB = StringLookup.zr(-1937005718);
                AltWeatherDefaults.Distance = 1950;
                AltWeatherDefaults.OffsetC = 0;
                AltWeatherDefaults.AngleA = 180;
                AltWeatherDefaults.OffsetD = 0;
                AltWeatherDefaults.AngleB = 0;
                AltWeatherDefaults.OffsetE = 0;
                AltWeatherDefaults.RangeA = 1950;
                AltWeatherDefaults.OffsetF = 0;
                AltWeatherDefaults.AngleC = 180;
                AltWeatherDefaults.OffsetG = 0;
                AltWeatherDefaults.AngleD = 0;
                AltWeatherDefaults.OffsetH = 0;
                AltWeatherDefaults.RangeB = 1950;
                AltWeatherDefaults.OffsetI = 0;
                AltWeatherDefaults.AngleE = 180;
                AltWeatherDefaults.OffsetJ = 0;
                AltWeatherDefaults.AngleF = 0;
                AltWeatherDefaults.OffsetK = 0;
                AltWeatherDefaults.ColorKeyA = StringLookup.zr(-1936990935);
                AltWeatherDefaults.ColorKeyB = StringLookup.zr(-1936990728);
            }
            InstrumentForm.WriteAllSettings();
        }
    }
    
    private void ToggleCustomDelay(object sender, EventArgs e)
    {
        this.customDelayCombo.Enabled = this.customDelayRadio.Checked;
    }
    
    private void SetDelayFromPaper(object sender, EventArgs e)
    {
        if (this.smallPaperRadio.Checked)
        {
            this.delayNumeric.Value = 32;
            return;
        }
        this.delayNumeric.Value = 24;
    }
    
    private void ToggleAdvancedPanel(object sender, EventArgs e)
    {
        this.advancedGroup.Visible = this.advancedRadio.Checked;
    }
    
    private void PickPreviewColor(object sender, EventArgs e)
    {
        ColorPickerForm picker = new ColorPickerForm();
        picker.SelectedColor(this.colorLink.ActiveLinkColor);
        if (picker.ShowDialog() == DialogResult.OK)
        {
            Color color = picker.SelectedColor();
            this.colorLink.Text = string.Format(StringLookup.zr(-1937046570), color.Name);
            this.colorLink.VisitedLinkColor = color;
            this.colorLink.ActiveLinkColor = color;
            this.colorLink.LinkColor = color;
        }
        this.colorPreviewPanel.BackColor = picker.SelectedColor();
        picker.Dispose();
    }
    
    private void ToggleExtraOption(object sender, EventArgs e)
    {
        this.extraOptionCombo.Enabled = this.extraOptionCheck.Checked;
    }
    
    private void RunMainReport(object sender, EventArgs e)
    {        
        this.Cursor = Cursors.WaitCursor;
        VoiceAlerts.SpeakToDevice(this.mainPathBox.Text, this.fourthEnabledBox.Checked, this.formatCombo.Text, Convert.ToInt32(this.fourthMinValue.Value), Convert.ToInt32(this.endPageNumeric.Value), this.levelBox.SelectedIndex);
        this.Cursor = Cursors.Default;
    }
    
    private void RunBackupReport(object sender, EventArgs e)
    {
        this.Cursor = Cursors.WaitCursor;
        VoiceAlerts.SpeakToDevice(this.backupPathBox.Text, this.fourthEnabledBox.Checked, this.formatCombo.Text, Convert.ToInt32(this.fourthMinValue.Value), Convert.ToInt32(this.endPageNumeric.Value), this.levelBox.SelectedIndex);
        this.Cursor = Cursors.Default;
    }
    
    private void RunSourceReport(object sender, EventArgs e)
    {
        this.Cursor = Cursors.WaitCursor;
        VoiceAlerts.SpeakToDevice(this.sourcePathBox.Text, this.fourthEnabledBox.Checked, this.formatCombo.Text, Convert.ToInt32(this.fourthMinValue.Value), Convert.ToInt32(this.endPageNumeric.Value), this.levelBox.SelectedIndex);
        this.Cursor = Cursors.Default;
    }
    
    private void RunTargetReport(object sender, EventArgs e)
    {
        this.Cursor = Cursors.WaitCursor;
        VoiceAlerts.SpeakToDevice(this.targetPathBox.Text, this.fourthEnabledBox.Checked, this.formatCombo.Text, Convert.ToInt32(this.fourthMinValue.Value), Convert.ToInt32(this.endPageNumeric.Value), this.levelBox.SelectedIndex);
        this.Cursor = Cursors.Default;
    }
    
    private void RunAltReport(object sender, EventArgs e)
    {
        this.Cursor = Cursors.WaitCursor;
        VoiceAlerts.SpeakToDevice(this.altPathBox.Text, this.fourthEnabledBox.Checked, this.formatCombo.Text, Convert.ToInt32(this.fourthMinValue.Value), Convert.ToInt32(this.endPageNumeric.Value), this.levelBox.SelectedIndex);
        this.Cursor = Cursors.Default;
    }
    
    private void ToggleFlatTabs(object sender, EventArgs e)
    {
        if (!this.flatTabsCheck.Checked)
        {
            this.gameTabs.SelectedIndex = 0;
            this.gameTabs.TabPages[0].BackColor = Color.White;
            this.gameTabs.Appearance = TabAppearance.FlatButtons;
            this.gameTabs.ItemSize = new System.Drawing.Size(0, 1);
            this.gameTabs.SizeMode = TabSizeMode.Fixed;
        }
        else
        {
            this.gameTabs.Appearance = TabAppearance.Normal;
            this.gameTabs.ItemSize = new System.Drawing.Size(42, 18);
            this.gameTabs.SizeMode = TabSizeMode.Normal;
        }
        this.flatTabOption.Enabled = this.flatTabsCheck.Checked;
    }
    
    private void SelectInvertMode(object sender, EventArgs e)
    {
        AppEnvironment.AllowUpdates = !this.invertModeRadio.Checked;
        this.ApplyLayout();
    }
    
    private void SelectDirectMode(object sender, EventArgs e)
    {
        AppEnvironment.AllowUpdates = this.directModeRadio.Checked;
        this.ApplyLayout();
    }
    
    private void OnBlankEventOne(object sender, EventArgs e)
    {
    }
    
    private void OnBlankEventTwo(object sender, EventArgs e)
    {
    }
    
    private void ToggleSecondaryGroup(object sender, EventArgs e)
    {
        this.networkGroup.Enabled = this.bus.Checked;
    }
    
    private void UpdateSecondaryVisibility(object sender, EventArgs e)
    {
        if (AppEnvironment.ExportName.Substring(0, 4) == StringLookup.zr(-1937060988) || AppEnvironment.ExportName.Substring(0, 3) == StringLookup.zr(-1937060941))
        {
            if (this.enableRadio.Checked)
            {
                this.bus.Visible = true;
                this.networkGroup.Visible = true;
                return;
            }
            this.bus.Visible = false;
            this.networkGroup.Visible = false;
            return;
        }
        this.bus.Visible = false;
        this.networkGroup.Visible = false;
    }
    
    private void BrowseOpenFile(object sender, EventArgs e)
    {
        this.openFileDialog.Title = StringLookup.zr(-1937059832);
        this.openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        this.openFileDialog.Filter = StringLookup.zr(-1937059792);
        if (this.openFileDialog.ShowDialog() == DialogResult.OK)
        {
            this.fileNameBox.Text = this.openFileDialog.FileName;
        }
    }
    
    private void ShowAboutDialog(object sender, EventArgs e)
    {
        OptionsForm optionsForm = new OptionsForm();
        optionsForm.ShowDialog();
        optionsForm.Dispose();
    }
    
    private void UpdateRunButtonState(object sender, EventArgs e)
    {
        this.runButton.Enabled = (this.inputFileBox.Text.Length > 0 && File.Exists(this.inputFileBox.Text + StringLookup.zr(-1937059766)));
    }
    
    private void BrowseFolder(object sender, EventArgs e)
    {
        if (this.folderDialog.ShowDialog() == DialogResult.OK)
        {
            this.inputFileBox.Text = this.folderDialog.SelectedPath;
        }
        if (this.inputFileBox.Text.Length > 0 && File.Exists(this.inputFileBox.Text + StringLookup.zr(-1937059766)))
        {
            this.runButton.Enabled = true;
            return;
        }
        MessageBox.Show(StringLookup.zr(-1937059719), StringLookup.zr(-1937059739), MessageBoxButtons.OK);
        this.runButton.Enabled = false;
        this.inputFileBox.Text = string.Empty;
    }
    
    private void SaveWindowPlacement(object sender, EventArgs e)
    {
        AppEnvironment.LicenseKey = GeoMath.LaunchProcessAndCapture(AppEnvironment.ExecutableFolder + StringLookup.zr(-1937015899), this.Location.X, this.Location.Y);
    }
    
    private void OpenViewerIfReady(object sender, EventArgs e)
    {
        if (this.ProfileBox.Text.Length > 0 && File.Exists(AppEnvironment.DataPath))
        {
            ThemeEditorForm themeEditor = new ThemeEditorForm();
            themeEditor.ShowDialog();
            themeEditor.Dispose();
            return;
        }
        MessageBox.Show(StringLookup.zr(-1937058936), StringLookup.zr(-1937058891), MessageBoxButtons.OK, MessageBoxIcon.Hand);
    }
}
