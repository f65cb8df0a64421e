/// <summary>
/// Three static doubles held once per process, zero until assigned elsewhere.
/// </summary>
internal struct TripleSettingsB {
    public static double Value01;
    public static double Value02;
    public static double Value03;
}
