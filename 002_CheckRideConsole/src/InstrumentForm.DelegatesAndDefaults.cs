/*
 * Declares two forwarding methods and a set of private delegate types for the partial
 * InstrumentForm, then several internal structs that hold only public static fields used as shared
 * starting values. The delegates fall into a few shapes: calls that take a TGIS_ViewerWnd by
 * reference, calls that take plain doubles, ints, strings or flags, and calls that take no
 * arguments. The structs have no instance members, so every value is reached through the type name
 * and is one process-wide copy. None of the fields is const or readonly, so any code can change
 * them and every later reader sees the change. String fields filled by StringLookup.zr get their
 * values when the type is first initialised, not at each read.
 */
using System.Windows.Forms;
using TatukGIS.NDK;
using TatukGIS.NDK.WinForms;

public sealed partial class InstrumentForm : System.Windows.Forms.Form
{
    /// <summary>
    /// Does nothing but call RunSession, so any effect of refreshing, including exceptions, comes
    /// from that method.
    /// </summary>
    private void RefreshView()
    {
        this.RunSession();
    }

    /// <summary>
    /// Only calls ConfirmStopAlarm and adds no work of its own, so a rebuild does exactly what that
    /// call does.
    /// </summary>
    private void RebuildView()
    {
        this.ConfirmStopAlarm();
    }

    /// <summary>
    /// The viewer is passed by ref, so a target method may assign a different TGIS_ViewerWnd to the
    /// argument and the caller's variable will then hold that new instance after the call.
    /// </summary>
    private delegate void SetViewerRotationCallback(ref TGIS_ViewerWnd viewer, double x, double y, double angle);

    private delegate void SetViewerCenterCallback(ref TGIS_ViewerWnd viewer, double x, double y);

    private delegate void RefreshViewerCallback(ref TGIS_ViewerWnd viewer);

    /// <summary>
    /// Unlike the other viewer callbacks this one returns a value, so code that invokes it gets
    /// back the TGIS_Point the bound method produces.
    /// </summary>
    private delegate TGIS_Point ToViewerPointCallback(ref TGIS_ViewerWnd viewer, TGIS_Point point);

    private delegate TGIS_Point ToMapPointCallback(ref TGIS_ViewerWnd viewer, double x, double y);

    private delegate void SetViewerZoomCallback(ref TGIS_ViewerWnd viewer, double zoom);

    private delegate void FlagPairHandler(bool first, bool second);

    private delegate void AddRecordPointsHandler(int first, int second);

    private delegate void ClearOverlayEightLayerHandler();

    private delegate void AddMatchedPointsHandler();

    private delegate void ClearOverlaySevenLayerHandler();

    private delegate void ClearOverlayFourLayerHandler();

    /// <summary>
    /// Several delegates here share the signature (double, double, double), but each is its own
    /// type, so an AddSectorCHandler instance cannot be assigned to an AddSectorBHandler variable
    /// without wrapping or re-creating it from the same method.
    /// </summary>
    private delegate void AddSectorCHandler(double first, double second, double third);

    private delegate void ClearOverlayThreeLayerHandler();

    private delegate void PolygonDrawAction(string[] first, string[] second);

    private delegate void AddSectorBHandler(double first, double second, double third);

    private delegate void AddPolygonFromCoordinatesHandler(string[] first, string[] second);

    private delegate void AddSectorAHandler(double first, double second, double third);

    private delegate void CircleDrawAction(double first, double second, double third);

    private delegate void OffsetAction(double first, double second, double third);

    private delegate void BufferDrawAction(double first, double second, double third);

    /// <summary>
    /// The five-double signature is shared by ExtentChangedAction, RectangleAction, ViewportAction,
    /// SectorDrawCallback, ProjectionAction and QuintValueAction, and the same rule holds: the
    /// types stay separate even though any matching method can be bound to any of them.
    /// </summary>
    private delegate void ExtentChangedAction(double first, double second, double third, double fourth, double fifth);

    private delegate void RectangleAction(double first, double second, double third, double fourth, double fifth);

    private delegate void IndexAction(int index);

    private delegate void ViewportAction(double first, double second, double third, double fourth, double fifth);

    private delegate void SectorDrawCallback(double first, double second, double third, double fourth, double fifth);

    /// <summary>
    /// Takes six flags in a fixed order, so callers must keep the positions aligned with the target
    /// method, since the compiler cannot catch two swapped bool arguments.
    /// </summary>
    private delegate void SixFlagHandler(bool first, bool second, bool third, bool fourth, bool fifth, bool sixth);

    private delegate void ProjectionAction(double first, double second, double third, double fourth, double fifth);

    private delegate void AddPointHandler(double first, double second);

    private delegate void ArrowDrawDelegate(double first, double second, double third);

    private delegate void AddUnmatchedPointsHandler();

    private delegate void AddSectorDHandler(double first, double second, double third);

    private delegate void AddRectangleOverlayHandler(double first, double second, double third, double fourth);

    private delegate void QuintValueAction(double first, double second, double third, double fourth, double fifth);

    private delegate void AddRectangleHandler(double first, double second, double third, double fourth);

    private delegate void PanelVisibilityHandler(bool first, bool second, bool third);

    private delegate void DescriptionUpdateHandler(string text);

    private delegate void CountAction(int count);

    private delegate void NameAction(string text);

    private delegate void LabelAction(string text);

    private delegate void SizeAction(int first, int second);

    private delegate void MessageAction(string text);

    private delegate void ClearUnmatchedPointLayerHandler();

    private delegate void ClearOverlayTwoLayerHandler();

    private delegate void ClearOverlaySixLayerHandler();

    private delegate void ClearSectorDLayerHandler();

    private delegate void DeleteSecondaryLayerCallback();

    private delegate void ClearOverlayFiveLayerHandler();

    private delegate void DeleteWorkLayerCallback();

    private delegate void ProgressAction(int value);

    private delegate void CancelAction();

    private delegate void ClearSectorCLayerHandler();

    private delegate void ClearRecordPointLayerHandler();

    private delegate void DeleteSelectionLayerCallback();

    private delegate void ClearPointLayerHandler();

    private delegate void ClearMatchedPointLayerHandler();

    private delegate void ClearOverlayOneLayerHandler();

    private delegate void ClearSectorBLayerHandler();
}

/// <summary>
/// Every numeric field starts at zero, so until code assigns them the extent has MinX equal to MaxX
/// and MinY equal to MaxY; a double division by the width, such as 1 / (MaxX - MinX), gives
/// infinity rather than an exception.
/// </summary>
internal struct CoordinateDefaults
{
    public static string PrimaryLabel = string.Empty;

    public static string SecondaryLabel = string.Empty;

    public static string TertiaryLabel = string.Empty;

    public static double MinX = 0d;

    public static double MinY = 0d;

    public static double MaxX = 0d;

    public static double MaxY = 0d;

    public static double OriginX = 0d;

    public static double OriginY = 0d;

    /// <summary>
    /// Starts at 0, so scaling by it before assignment collapses every value to 0, and dividing by
    /// it gives infinity or NaN.
    /// </summary>
    public static double ScaleFactor = 0d;

    public static double Tolerance = 0d;

    public static double Margin = 0d;
}

/// <summary>
/// Every numeric default starts at zero, including Width, Height and Opacity, so anything drawn
/// with these values before they are set has no size.
/// </summary>
internal struct ExtentDefaults
{
    public static string HeaderLabel = string.Empty;

    public static string FooterLabel = string.Empty;

    public static string NoteLabel = string.Empty;

    public static double Width = 0d;

    public static double Height = 0d;

    public static double Depth = 0d;

    public static double Offset = 0d;

    public static double Spacing = 0d;

    public static double Padding = 0d;

    public static double LineWidth = 0d;

    public static double Radius = 0d;

    public static double Opacity = 0d;
}

/// <summary>
/// The four codes are distinct and ascend in declaration order; the first three are consecutive
/// (50101, 50102, 50103), and CodeFatal stands apart at 50200.
/// </summary>
internal struct ResultCodes
{
    public static string HelpText = string.Empty;

    /// <summary>
    /// Filled by a lookup call during type initialisation, so if that call throws, the first access
    /// to any ResultCodes member fails with a TypeInitializationException.
    /// </summary>
    public static string HelpCaption = StringLookup.zr(-1937006402);

    public static int CodeSuccess = 50101;

    public static int CodeWarning = 50102;

    public static int CodeError = 50103;

    public static int CodeFatal = 50200;
}

/// <summary>
/// TitleKey uses the same lookup argument as LabelKeyB, LabelKeyD and LabelKeyF in both weather
/// structs.
/// </summary>
internal struct LabelKeys
{
    public static string TitleKey = StringLookup.zr(-1937005718);

    public static string SubtitleKey = StringLookup.zr(-1937005725);

    public static string HeadingKey = StringLookup.zr(-1937005928);

    public static string CaptionKey = StringLookup.zr(-1937005935);
}

/// <summary>
/// The steps climb by 5 from 0 to 20, then jump by 10 to StepMax at 30.
/// </summary>
internal struct SizeSteps
{
    public static double StepZero = 0d;

    public static double StepSmall = 5d;

    public static double StepMedium = 10d;

    public static double StepLarge = 15d;

    public static double StepXLarge = 20d;

    public static double StepMax = 30d;
}

/// <summary>
/// Twenty-six fields start at -9999 and two at zero; -9999 is exactly representable as a double, so
/// equality tests against that literal hold until a field is reassigned.
/// </summary>
internal struct NoDataDefaults
{
    public static double UnsetValue01 = -9999d;

    public static double UnsetValue02 = -9999d;

    public static double UnsetValue03 = -9999d;

    public static double UnsetValue04 = -9999d;

    public static double UnsetValue05 = -9999d;

    public static double UnsetValue06 = -9999d;

    public static double UnsetValue07 = -9999d;

    public static double UnsetValue08 = -9999d;

    public static double UnsetValue09 = -9999d;

    public static double UnsetValue10 = -9999d;

    public static double UnsetValue11 = -9999d;

    public static double UnsetValue12 = -9999d;

    public static double UnsetValue13 = -9999d;

    public static double UnsetValue14 = -9999d;

    public static double UnsetValue15 = -9999d;

    public static double UnsetValue16 = -9999d;

    public static double UnsetValue17 = -9999d;

    public static double UnsetValue18 = -9999d;

    public static double UnsetValue19 = -9999d;

    public static double UnsetValue20 = -9999d;

    public static double UnsetValue21 = -9999d;

    public static double UnsetValue22 = -9999d;

    public static double UnsetValue23 = -9999d;

    public static double UnsetValue24 = -9999d;

    public static double UnsetValue25 = -9999d;

    public static double UnsetValue26 = -9999d;

    public static double ZeroValue01 = 0d;

    public static double ZeroValue02 = 0d;
}

/// <summary>
/// WeatherDefaults and AltWeatherDefaults declare the same fields with the same values, except that
/// Humidity and WindSpeed are swapped (18 and 25 here, 25 and 18 there). Each struct keeps its own
/// static copies, so changing one never changes the other.
/// </summary>
internal struct WeatherDefaults
{
    public static string Notes = string.Empty;

    public static double TemperatureLow = 11d;

    public static double TemperatureHigh = 10d;

    /// <summary>
    /// The stored value equals the single-precision value nearest 29.92 widened to double, so an
    /// exact == comparison with the double literal 29.92 is false; compare with a tolerance
    /// instead.
    /// </summary>
    public static double Pressure = 29.920000076293945;

    public static double Humidity = 18d;

    public static double WindSpeed = 25d;

    public static string WindUnitKey = StringLookup.zr(-1937005160);

    public static string PressureUnitKey = StringLookup.zr(-1937006004);

    public static bool IsEnabled = false;

    public static double LowerBound = 0d;

    public static double UpperBound = 1200d;

    public static double Limit = 5000d;

    public static double OffsetBase = 0d;

    /// <summary>
    /// LabelKeyA, LabelKeyC and LabelKeyE all use one lookup argument, while LabelKeyB, LabelKeyD
    /// and LabelKeyF use another, so each pair repeats the same two keys.
    /// </summary>
    public static string LabelKeyA = StringLookup.zr(-1936990764);

    public static string LabelKeyB = StringLookup.zr(-1937005718);

    /// <summary>
    /// The four thresholds rise in declaration order: 5500, 8000, 8500 and 10000. ThresholdD
    /// matches RangeA, and RangeB is higher still at 15000.
    /// </summary>
    public static double ThresholdA = 5500d;

    public static double ThresholdB = 8000d;

    public static double OffsetA = 0d;

    public static string LabelKeyC = StringLookup.zr(-1936990764);

    public static string LabelKeyD = StringLookup.zr(-1937005718);

    public static double ThresholdC = 8500d;

    public static double ThresholdD = 10000d;

    public static double OffsetB = 0d;

    public static string LabelKeyE = StringLookup.zr(-1936990764);

    public static string LabelKeyF = StringLookup.zr(-1937005718);

    public static double OffsetC = 0d;

    /// <summary>
    /// Every Angle field in this struct is 180 and every Offset field is 0, so changing one of them
    /// leaves its siblings unchanged.
    /// </summary>
    public static double AngleA = 180d;

    public static double Distance = 3000d;

    public static double OffsetD = 0d;

    public static double AngleB = 180d;

    public static double OffsetE = 0d;

    public static double OffsetF = 0d;

    public static double AngleC = 180d;

    public static double RangeA = 10000d;

    public static double OffsetG = 0d;

    public static double AngleD = 180d;

    public static double OffsetH = 0d;

    public static double OffsetI = 0d;

    public static double AngleE = 180d;

    public static double RangeB = 15000d;

    public static double OffsetJ = 0d;

    public static double AngleF = 180d;

    public static double OffsetK = 0d;

    public static string ColorKeyA = StringLookup.zr(-1936990782);

    public static string ColorKeyB = StringLookup.zr(-1936990728);
}

/// <summary>
/// Holds its own copies of the WeatherDefaults values with Humidity and WindSpeed exchanged, so
/// code that needs the other pairing reads this type instead of swapping values at run time.
/// </summary>
internal struct AltWeatherDefaults
{
    public static string Notes = string.Empty;

    public static double TemperatureLow = 11d;

    public static double TemperatureHigh = 10d;

    public static double Pressure = 29.920000076293945;

    public static double Humidity = 25d;

    public static double WindSpeed = 18d;

    public static string WindUnitKey = StringLookup.zr(-1937005160);

    public static string PressureUnitKey = StringLookup.zr(-1937006004);

    public static bool IsEnabled = false;

    public static double LowerBound = 0d;

    public static double UpperBound = 1200d;

    public static double Limit = 5000d;

    public static double OffsetBase = 0d;

    public static string LabelKeyA = StringLookup.zr(-1936990764);

    public static string LabelKeyB = StringLookup.zr(-1937005718);

    public static double ThresholdA = 5500d;

    public static double ThresholdB = 8000d;

    public static double OffsetA = 0d;

    public static string LabelKeyC = StringLookup.zr(-1936990764);

    public static string LabelKeyD = StringLookup.zr(-1937005718);

    public static double ThresholdC = 8500d;

    public static double ThresholdD = 10000d;

    public static double OffsetB = 0d;

    public static string LabelKeyE = StringLookup.zr(-1936990764);

    public static string LabelKeyF = StringLookup.zr(-1937005718);

    public static double OffsetC = 0d;

    public static double AngleA = 180d;

    public static double Distance = 3000d;

    public static double OffsetD = 0d;

    public static double AngleB = 180d;

    public static double OffsetE = 0d;

    public static double OffsetF = 0d;

    public static double AngleC = 180d;

    public static double RangeA = 10000d;

    public static double OffsetG = 0d;

    public static double AngleD = 180d;

    public static double OffsetH = 0d;

    public static double OffsetI = 0d;

    public static double AngleE = 180d;

    public static double RangeB = 15000d;

    public static double OffsetJ = 0d;

    public static double AngleF = 180d;

    public static double OffsetK = 0d;

    /// <summary>
    /// Shares its lookup argument with WeatherDefaults.ColorKeyA, but it is a separate static field
    /// and can be reassigned on its own.
    /// </summary>
    public static string ColorKeyA = StringLookup.zr(-1936990782);

    public static string ColorKeyB = StringLookup.zr(-1936990728);
}
