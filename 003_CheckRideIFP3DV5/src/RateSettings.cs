/// <summary>
/// A single static double shared process-wide, reading 0.0 until assigned elsewhere.
/// </summary>
internal struct RateSettings {
    public static double Rate;
}
