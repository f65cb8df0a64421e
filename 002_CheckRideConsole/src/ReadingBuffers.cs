/// <summary>
/// LabelOne uses the same lookup key as MainMenuForm's initial status text and
/// SensorDefaults.LabelName, so all three resolve to the same text.
/// </summary>
internal struct ResourceLabels
{
    public static string LabelOne = StringLookup.zr(-1937006004);
    public static string LabelTwo = StringLookup.zr(-1937005957);
    public static string LabelThree = StringLookup.zr(-1937005962);
    public static string LabelFour = StringLookup.zr(-1937005971);
}

/// <summary>
/// ReadingBuffer, AlternateReadingBuffer, ValueBuffer, StatsBuffer and SummaryBuffer all have the
/// same field layout. Every field is static, so an instance created with new carries no data, and
/// each buffer exists once per process. Copying between buffers means copying each field.
/// </summary>
internal struct ReadingBuffer
{
    public static string NameA = string.Empty;
    public static string NameB = string.Empty;
    public static string NameC = string.Empty;
    public static double ValueA = 0;
    public static double ValueB = 0;
    public static double ValueC = 0;
    public static double ValueD = 0;
    public static double ValueE = 0;
    public static double ValueF = 0;
    public static double ValueG = 0;
    public static double ValueH = 0;
    public static double ValueI = 0;
}

internal struct AlternateReadingBuffer
{
    public static string NameA = string.Empty;
    public static string NameB = string.Empty;
    public static string NameC = string.Empty;
    public static double ValueA = 0;
    public static double ValueB = 0;
    public static double ValueC = 0;
    public static double ValueD = 0;
    public static double ValueE = 0;
    public static double ValueF = 0;
    public static double ValueG = 0;
    public static double ValueH = 0;
    public static double ValueI = 0;
}

internal struct ValueBuffer
{
    public static string NameA = string.Empty;
    public static string NameB = string.Empty;
    public static string NameC = string.Empty;
    public static double ValueA = 0;
    public static double ValueB = 0;
    public static double ValueC = 0;
    public static double ValueD = 0;
    public static double ValueE = 0;
    public static double ValueF = 0;
    public static double ValueG = 0;
    public static double ValueH = 0;
    public static double ValueI = 0;
}

/// <summary>
/// HelpText and CaptionText share one lookup key, so they always hold the same text. EmptyText and
/// SpacerText start empty.
/// </summary>
internal struct TextLabels
{
    public static string TitleLabel = StringLookup.zr(-1937043913);
    public static string SubtitleLabel = StringLookup.zr(-1937043894);
    public static string EmptyText = string.Empty;
    public static string HeaderText = StringLookup.zr(-1937043846);
    public static string FooterText = StringLookup.zr(-1937043857);
    public static string ErrorText = StringLookup.zr(-1937043062);
    public static string WarningText = StringLookup.zr(-1937043011);
    public static string InfoText = StringLookup.zr(-1937043036);
    public static string SpacerText = string.Empty;
    public static string HelpText = StringLookup.zr(-1937043006);
    public static string NoteText = StringLookup.zr(-1937042949);
    public static string CaptionText = StringLookup.zr(-1937043006);
}
