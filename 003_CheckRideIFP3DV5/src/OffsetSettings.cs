/// <summary>
/// Three static doubles shared process-wide, each zero until other code assigns it.
/// </summary>
internal struct OffsetSettings {
    public static double Offset01;
    public static double Offset02;
    public static double Offset03;
}
