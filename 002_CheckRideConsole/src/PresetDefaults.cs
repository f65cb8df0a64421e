using System;

// Three of the twelve forty-five-field presets (33 numbers, 11 texts, 1 flag) that MainForm.ConfirmAndLoadPreset
// resets and InstrumentForm saves and loads; shaped like their declared twins (Thresholds, WeatherDefaults, ...).

internal struct EnvironmentDefaults
{
    public static string TemperatureUnitLabel = StringLookup.Get(-1936990760);
    public static double WindSpeedLimitLow = 11;
    public static double WindSpeedLimitMid = 10;
    public static double StandardPressureInHg = 29.920000076293945;
    public static double TemperatureCeiling = 25;
    public static double TemperatureFloor = 18;
    public static string PressureUnitLabel = StringLookup.Get(-1937005160);
    public static string HumidityUnitLabel = StringLookup.Get(-1937006004);
    public static bool UseMetricUnits = false;
    public static double MinimumAltitude = 0;
    public static double AltitudeLimitLow = 1200;
    public static double AltitudeLimitHigh = 5000;
    public static double MinimumDistance = 0;
    public static string LowBandLabel = StringLookup.Get(-1936990764);
    public static string LowBandUnitLabel = StringLookup.Get(-1937005718);
    public static double LowBandUpperLimit = 5500;
    public static double LowBandMaxValue = 8000;
    public static double LowBandMinValue = 0;
    public static string MidBandLabel = StringLookup.Get(-1936990764);
    public static string MidBandUnitLabel = StringLookup.Get(-1937005718);
    public static double MidBandUpperLimit = 8500;
    public static double MidBandMaxValue = 10000;
    public static double MidBandMinValue = 0;
    public static string HighBandLabel = StringLookup.Get(-1936990764);
    public static string HighBandUnitLabel = StringLookup.Get(-1937005718);
    public static double HighBandMinValue = 0;
    public static double HeadingLimitLow = 180;
    public static double DistanceLimitHigh = 3000;
    public static double DistanceMinValue = 0;
    public static double HeadingLimitMid = 180;
    public static double HeadingMinValue = 0;
    public static double BearingMinValue = 0;
    public static double BearingLimitMid = 180;
    public static double BearingLimitHigh = 10000;
    public static double BearingFloorValue = 0;
    public static double BearingCeilingValue = 180;
    public static double SpeedFloorValue = 0;
    public static double SpeedMinValue = 0;
    public static double SpeedCeilingValue = 180;
    public static double SpeedLimitHigh = 15000;
    public static double SpeedFloorLimit = 0;
    public static double SpeedCeilingLimit = 180;
    public static double SpeedZeroValue = 0;
    public static string AlertSoundName = StringLookup.Get(-1936990782);
    public static string AlertSoundFallbackName = StringLookup.Get(-1936990728);
}

internal struct StationDefaults
{
    public static string DefaultStationName = StringLookup.Get(-1936990760);
    public static double WindSpeedLimit = 11;
    public static double GustLimit = 10;
    public static double PressureDefault = 29.920000076293945;
    public static double TemperatureLow = 25;
    public static double TemperatureHigh = 18;
    public static string Caption = StringLookup.Get(-1937005160);
    public static string Header = StringLookup.Get(-1937006004);
    public static bool IsActive = false;
    public static double RainMin = 0;
    public static double RainRange = 1200;
    public static double RainMax = 5000;
    public static double RainOffset = 0;
    public static string UnitLabel = StringLookup.Get(-1936990764);
    public static string UnitSymbol = StringLookup.Get(-1937005718);
    public static double HumidityLow = 5500;
    public static double HumidityHigh = 8000;
    public static double HumidityOffset = 0;
    public static string AltUnitLabel = StringLookup.Get(-1936990764);
    public static string AltUnitSymbol = StringLookup.Get(-1937005718);
    public static double SolarLow = 8500;
    public static double SolarHigh = 10000;
    public static double SolarOffset = 0;
    public static string ModeLabel = StringLookup.Get(-1936990764);
    public static string ModeSymbol = StringLookup.Get(-1937005718);
    public static double UvMin = 0;
    public static double UvMax = 180;
    public static double UvLimit = 3000;
    public static double WindMin = 0;
    public static double WindMax = 180;
    public static double WindOffset = 0;
    public static double GustMin = 0;
    public static double GustMax = 180;
    public static double GustLimitHigh = 10000;
    public static double PressureMin = 0;
    public static double PressureMax = 180;
    public static double PressureOffset = 0;
    public static double DewMin = 0;
    public static double DewMax = 180;
    public static double DewLimit = 15000;
    public static double CloudMin = 0;
    public static double CloudMax = 180;
    public static double CloudOffset = 0;
    public static string LeftText = StringLookup.Get(-1936990782);
    public static string RightText = StringLookup.Get(-1936990728);
}

internal struct FallbackDefaults
{
    public static string EmptyName = StringLookup.Get(-1936990760);
    public static double FallbackWindSpeedLimit = 11;
    public static double FallbackGustLimit = 10;
    public static double FallbackPressureDefault = 29.920000076293945;
    public static double FallbackTemperatureLow = 25;
    public static double FallbackTemperatureHigh = 18;
    public static string FallbackCaption = StringLookup.Get(-1937005160);
    public static string FallbackHeader = StringLookup.Get(-1937006004);
    public static bool FallbackIsActive = false;
    public static double FallbackRainMin = 0;
    public static double FallbackRainRange = 1200;
    public static double FallbackRainMax = 5000;
    public static double FallbackRainOffset = 0;
    public static string FallbackUnitLabel = StringLookup.Get(-1936990764);
    public static string FallbackUnitSymbol = StringLookup.Get(-1937005718);
    public static double FallbackHumidityLow = 5500;
    public static double FallbackHumidityHigh = 8000;
    public static double FallbackHumidityOffset = 0;
    public static string FallbackAltUnitLabel = StringLookup.Get(-1936990764);
    public static string FallbackAltUnitSymbol = StringLookup.Get(-1937005718);
    public static double FallbackSolarLow = 8500;
    public static double FallbackSolarHigh = 10000;
    public static double FallbackSolarOffset = 0;
    public static string FallbackModeLabel = StringLookup.Get(-1936990764);
    public static string FallbackModeSymbol = StringLookup.Get(-1937005718);
    public static double FallbackUvMin = 0;
    public static double FallbackUvMax = 180;
    public static double FallbackUvLimit = 3000;
    public static double FallbackWindMin = 0;
    public static double FallbackWindMax = 180;
    public static double FallbackWindOffset = 0;
    public static double FallbackGustMin = 0;
    public static double FallbackGustMax = 180;
    public static double FallbackGustLimitHigh = 10000;
    public static double FallbackPressureMin = 0;
    public static double FallbackPressureMax = 180;
    public static double FallbackPressureOffset = 0;
    public static double FallbackDewMin = 0;
    public static double FallbackDewMax = 180;
    public static double FallbackDewLimit = 15000;
    public static double FallbackCloudMin = 0;
    public static double FallbackCloudMax = 180;
    public static double FallbackCloudOffset = 0;
    public static string FallbackLeftText = StringLookup.Get(-1936990782);
    public static string FallbackRightText = StringLookup.Get(-1936990728);
}
