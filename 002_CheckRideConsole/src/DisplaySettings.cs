using System;
using System.Drawing;

// Display settings, colours, texts and fixed values of the console.

internal struct UiSettings
{
    public static bool AutoSave = false;
    public static bool CheckUpdates = false;
    public static bool ConfirmExit = false;
    public static string DefaultTitle = string.Empty;
    public static bool EnableAnimation = false;
    public static bool EnableSound = false;
    public static int FontSize = 20;
    public static int LineWidth = 1;
    public static bool LogEvents = false;
    public static int MarginLeft = 0;
    public static int MarginTop = 0;
    public static string Notes = string.Empty;
    public static string PrimaryTitle = string.Empty;
    public static string Remarks = string.Empty;
    public static bool RememberPosition = false;
    public static string SecondaryTitle = string.Empty;
    public static bool ShowGrid = false;
    public static bool ShowHints = false;
    public static bool ShowStatusBar = false;
    public static bool ShowToolbar = false;
    public static bool SnapToGrid = false;
    public static string Tag = string.Empty;
    public static bool UseDarkTheme = false;
}

// Map layer colours (odd swatch: the map named by key -1937005938, even: the others); IniFile.LoadColor replaces them.
internal struct ColorPalette
{
    public static Color Swatch1 = Color.Blue;
    public static Color Swatch2 = Color.Blue;
    public static Color Swatch3 = Color.Red;
    public static Color Swatch4 = Color.Red;
    public static Color Swatch5 = Color.Green;
    public static Color Swatch6 = Color.Green;
    public static Color Swatch7 = Color.Orange;
    public static Color Swatch8 = Color.Orange;
    public static Color Swatch9 = Color.Magenta;
    public static Color Swatch10 = Color.Magenta;
    public static Color Swatch11 = Color.Black;
    public static Color Swatch12 = Color.Black;
    public static Color Swatch13 = Color.DarkBlue;
    public static Color Swatch14 = Color.DarkBlue;
    public static Color Swatch15 = Color.Gray;
    public static Color Swatch16 = Color.Gray;
    public static Color Swatch17 = Color.Yellow;
    public static Color Swatch18 = Color.Yellow;
    public static Color Swatch19 = Color.Cyan;
    public static Color Swatch20 = Color.Cyan;
    public static Color Swatch21 = Color.White;
}

internal struct DisplayTexts
{
    public static string Text1 = string.Empty;
    public static string Text2 = string.Empty;
    public static string Text3 = string.Empty;
    public static string Text4 = string.Empty;
    public static string Text5 = string.Empty;
    public static string Text6 = string.Empty;
    public static string Text7 = string.Empty;
    public static string Text8 = string.Empty;
    public static string Text9 = string.Empty;
    public static string Text10 = string.Empty;
    public static string Text11 = string.Empty;
    public static string Text12 = string.Empty;
    public static string Text13 = string.Empty;
    public static string Text14 = string.Empty;
    public static string Text15 = string.Empty;
    public static string Text16 = string.Empty;
    public static string Text17 = string.Empty;
    public static string Text18 = string.Empty;
    public static string Text19 = string.Empty;
    public static string Text20 = string.Empty;
    public static string Text21 = string.Empty;
    public static string Text22 = string.Empty;
    public static string Text23 = string.Empty;
    public static string Text24 = string.Empty;
}

internal struct LabelSet
{
    public static string Label1 = string.Empty;
    public static string Label2 = string.Empty;
    public static string Label3 = string.Empty;
    public static string Label4 = string.Empty;
    public static string Label5 = string.Empty;
    public static string Label6 = string.Empty;
    public static string Label7 = string.Empty;
    public static string Label8 = string.Empty;
    public static string Label9 = string.Empty;
    public static string Label10 = string.Empty;
    public static string Label11 = string.Empty;
}

// UDP command prefixes (the bridge protocol): ConfigKeyOne + "=1" / "=0" pauses / resumes the simulator.
internal struct ConfigKeys
{
    public static string ConfigKeyOne = "PAUSE";
    public static string ConfigKeyTwo = "XRUN";
    public static string ConfigKeyThree = "XRATE";
}

// The ten steps of the scale slider and their labels.
internal struct Multipliers
{
    public static double ZeroValue = 0;
    public static double HalfValue = 0.5;
    public static double UnitValue = 1;
    public static double OneAndHalf = 1.5;
    public static double TwoValue = 2;
    public static double ThreeValue = 3;
    public static double FiveValue = 5;
    public static double TenValue = 10;
    public static double TwentyValue = 20;
    public static double ThirtyValue = 30;
}

// Times of day (hours) of the zone slider: dawn, day, dusk, night.
internal struct PrimeSeeds
{
    public static double SeedPrimeA = 6;
    public static double SeedPrimeB = 12;
    public static double SeedPrimeC = 18;
    public static double SeedPrimeD = 0;
}

internal struct GeneralSettings
{
    public static int DefaultDeviceNumber = 0;
    public static string DefaultProfileName = string.Empty;
    public static int DefaultVolume = 0;
    public static bool IsAlertEnabled = false;
}

internal struct DisplayDefaults
{
    public static int DefaultCount = 0;
    public static bool DefaultFlag = false;
    public static int DefaultStep = 0;
    public static string TextDefault04 = string.Empty;
}

internal struct LimitSettings
{
    public static int Limit1 = 0;
    public static int Limit2 = 0;
}
