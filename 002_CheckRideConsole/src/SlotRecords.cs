using System;

// The twelve-field slot records (three texts, nine numbers) that MainForm.OnResetClicked clears by slot number
// and InstrumentForm saves and loads; shaped like their declared twins (LocationSettings, ExtentDefaults, ...).

internal struct TertiaryDefaults
{
    public static string DefaultTextOne = string.Empty;
    public static string DefaultTextTwo = string.Empty;
    public static string DefaultTextThree = string.Empty;
    public static double DefaultValueOne = 0d;
    public static double DefaultValueTwo = 0d;
    public static double DefaultValueThree = 0d;
    public static double DefaultValueFour = 0d;
    public static double DefaultValueFive = 0d;
    public static double DefaultValueSix = 0d;
    public static double DefaultValueSeven = 0d;
    public static double DefaultValueEight = 0d;
    public static double DefaultValueNine = 0d;
}

internal struct SensorState
{
    public static string Key = string.Empty;
    public static string SourceId = string.Empty;
    public static string DestinationId = string.Empty;
    public static double X = 0d;
    public static double Y = 0d;
    public static double Z = 0d;
    public static double Yaw = 0d;
    public static double Bearing = 0d;
    public static double Elevation = 0d;
    public static double Distance = 0d;
    public static double Accuracy = 0d;
    public static double Timeout = 0d;
}

internal struct SpeechBuffer
{
    public static string SpeechTextOne = string.Empty;
    public static string SpeechTextTwo = string.Empty;
    public static string SpeechTextThree = string.Empty;
    public static double SpeechValueOne = 0d;
    public static double SpeechValueTwo = 0d;
    public static double SpeechValueThree = 0d;
    public static double SpeechValueFour = 0d;
    public static double SpeechValueFive = 0d;
    public static double SpeechValueSix = 0d;
    public static double SpeechValueSeven = 0d;
    public static double SpeechValueEight = 0d;
    public static double SpeechValueNine = 0d;
}

internal struct StatsBlockThree
{
    public static string TextOne = string.Empty;
    public static string TextTwo = string.Empty;
    public static string TextThree = string.Empty;
    public static double MetricOne = 0d;
    public static double MetricTwo = 0d;
    public static double MetricThree = 0d;
    public static double MetricFour = 0d;
    public static double MetricFive = 0d;
    public static double MetricSix = 0d;
    public static double MetricSeven = 0d;
    public static double MetricEight = 0d;
    public static double MetricNine = 0d;
}

internal struct ConfigDefaults
{
    public static string TextDefault05 = string.Empty;
    public static string TextDefault06 = string.Empty;
    public static string TextDefault07 = string.Empty;
    public static double ConfigValue01 = 0d;
    public static double ConfigValue02 = 0d;
    public static double ConfigValue03 = 0d;
    public static double ConfigValue04 = 0d;
    public static double ConfigValue05 = 0d;
    public static double ConfigValue06 = 0d;
    public static double ConfigValue07 = 0d;
    public static double ConfigValue08 = 0d;
    public static double ConfigValue09 = 0d;
}

internal struct ReportTotals
{
    public static string FirstText = string.Empty;
    public static string SecondText = string.Empty;
    public static string ThirdText = string.Empty;
    public static double Measure1 = 0d;
    public static double Measure2 = 0d;
    public static double Measure3 = 0d;
    public static double Measure4 = 0d;
    public static double Measure5 = 0d;
    public static double Measure6 = 0d;
    public static double Measure7 = 0d;
    public static double Measure8 = 0d;
    public static double Measure9 = 0d;
}

internal struct NumericDefaults
{
    public static string TextDefault01 = string.Empty;
    public static string TextDefault02 = string.Empty;
    public static string TextDefault03 = string.Empty;
    public static double NumericDefault01 = 0d;
    public static double NumericDefault02 = 0d;
    public static double NumericDefault03 = 0d;
    public static double NumericDefault04 = 0d;
    public static double NumericDefault05 = 0d;
    public static double NumericDefault06 = 0d;
    public static double NumericDefault07 = 0d;
    public static double NumericDefault08 = 0d;
    public static double NumericDefault09 = 0d;
}

internal struct ReportMetrics
{
    public static string PrimaryText = string.Empty;
    public static string SecondaryText = string.Empty;
    public static string TertiaryText = string.Empty;
    public static double Metric1 = 0d;
    public static double Metric2 = 0d;
    public static double Metric3 = 0d;
    public static double Metric4 = 0d;
    public static double Metric5 = 0d;
    public static double Metric6 = 0d;
    public static double Metric7 = 0d;
    public static double Metric8 = 0d;
    public static double Metric9 = 0d;
}

internal struct TrackingState
{
    public static string Name = string.Empty;
    public static string Description = string.Empty;
    public static string Category = string.Empty;
    public static double Latitude = 0d;
    public static double Longitude = 0d;
    public static double Altitude = 0d;
    public static double Heading = 0d;
    public static double Speed = 0d;
    public static double Pitch = 0d;
    public static double Roll = 0d;
    public static double MinRange = 0d;
    public static double MaxRange = 0d;
}

internal struct FieldBuffer
{
    public static string FieldTextOne = string.Empty;
    public static string FieldTextTwo = string.Empty;
    public static string FieldTextThree = string.Empty;
    public static double FieldValueOne = 0d;
    public static double FieldValueTwo = 0d;
    public static double FieldValueThree = 0d;
    public static double FieldValueFour = 0d;
    public static double FieldValueFive = 0d;
    public static double FieldValueSix = 0d;
    public static double FieldValueSeven = 0d;
    public static double FieldValueEight = 0d;
    public static double FieldValueNine = 0d;
}

internal struct StatsBlockOne
{
    public static string TextOne = string.Empty;
    public static string TextTwo = string.Empty;
    public static string TextThree = string.Empty;
    public static double MetricOne = 0d;
    public static double MetricTwo = 0d;
    public static double MetricThree = 0d;
    public static double MetricFour = 0d;
    public static double MetricFive = 0d;
    public static double MetricSix = 0d;
    public static double MetricSeven = 0d;
    public static double MetricEight = 0d;
    public static double MetricNine = 0d;
}

internal struct PositionState
{
    public static string Code = string.Empty;
    public static string Label = string.Empty;
    public static string Unit = string.Empty;
    public static double OffsetX = 0d;
    public static double OffsetY = 0d;
    public static double OffsetZ = 0d;
    public static double ScaleX = 0d;
    public static double ScaleY = 0d;
    public static double ScaleZ = 0d;
    public static double Threshold = 0d;
    public static double MinValue = 0d;
    public static double MaxValue = 0d;
}

internal struct SecondaryBuffer
{
    public static string SecondaryTextOne = string.Empty;
    public static string SecondaryTextTwo = string.Empty;
    public static string SecondaryTextThree = string.Empty;
    public static double SecondaryValueOne = 0d;
    public static double SecondaryValueTwo = 0d;
    public static double SecondaryValueThree = 0d;
    public static double SecondaryValueFour = 0d;
    public static double SecondaryValueFive = 0d;
    public static double SecondaryValueSix = 0d;
    public static double SecondaryValueSeven = 0d;
    public static double SecondaryValueEight = 0d;
    public static double SecondaryValueNine = 0d;
}

internal struct StatsBlockTwo
{
    public static string TextOne = string.Empty;
    public static string TextTwo = string.Empty;
    public static string TextThree = string.Empty;
    public static double MetricOne = 0d;
    public static double MetricTwo = 0d;
    public static double MetricThree = 0d;
    public static double MetricFour = 0d;
    public static double MetricFive = 0d;
    public static double MetricSix = 0d;
    public static double MetricSeven = 0d;
    public static double MetricEight = 0d;
    public static double MetricNine = 0d;
}
