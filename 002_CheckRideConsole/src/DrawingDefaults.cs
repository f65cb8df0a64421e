internal struct DrawingDefaults
{
    public static string SourcePath = string.Empty;
    public static string TargetPath = string.Empty;
    public static string Remark = string.Empty;
    public static double OffsetX = 0.0;
    public static double OffsetY = 0.0;
    public static double ScaleX = 0.0;
    public static double ScaleY = 0.0;
    public static double MinValue = 0.0;
    public static double MaxValue = 0.0;
    public static double Tolerance = 0.0;
    public static double Threshold = 0.0;
    public static double Ratio = 0.0;
}

internal struct DisplayOptions
{
    public static int RetryCount = 10;
    public static bool EnableLogging = true;
    public static string DefaultProfile = "G4";
    public static int FontSize = 24;
    public static bool ShowGrid = false;
    public static string DefaultFolder = "O4";
    public static bool AutoSave = true;
    public static bool ShowTooltips = true;
    public static bool ConfirmExit = true;
    public static bool UseDarkMode = false;
    public static string DefaultLayout = "飞行数据备份";
    public static bool CompactView = true;
    public static bool EnableSounds = true;
    public static double GridSpacing = 33;
    public static double ZoomFactor = 0.7f;
    public static double OpacityLevel = 0.7f;
    public static double BorderWidth = 3.0;
    public static double PaddingSize = 3.0;
    public static string DefaultTheme = "过滤";
}

internal struct MeasurementValues
{
    public static string PrimaryLabel = string.Empty;
    public static string SecondaryLabel = string.Empty;
    public static string TertiaryLabel = string.Empty;
    public static double Gain = 0;
    public static double Bias = 0;
    public static double Offset = 0;
    public static double Scale = 0;
    public static double Limit = 0;
    public static double Margin = 0;
    public static double Step = 0;
    public static double Factor = 0;
    public static double Baseline = 0;
}

internal struct ServiceCodes
{
    public static string EmptyValue = string.Empty;
    public static string ServiceUrl = StringLookup.zr(-1937006402);
    public static int ReadErrorCode = 50101;
    public static int WriteErrorCode = 50102;
    public static int TimeoutErrorCode = 50103;
    public static int MissingFileCode = 50200;
}

internal struct ConnectionOptions
{
    public static string[] AllowedExtensions;
    public static string[] ExcludedNames;
    public static string[] IncludedPaths;
    public static string LogFilePath = "post";
    public static bool UseCache = true;
    public static bool VerboseOutput = false;
    public static bool RememberWindow = true;
    public static bool CheckUpdates = true;
    public static bool DebugMode = false;
    public static bool ShowHidden = true;
    public static bool AllowRemote = true;
    public static int MaxItems = 10;
    public static int PageSize = 10;
    public static string LastUsedName = string.Empty;
}
