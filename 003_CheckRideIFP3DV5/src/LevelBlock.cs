/// <summary>
/// LevelBlock and TripleSettings hold only static fields, shared process-wide and zero until
/// assigned elsewhere.
/// </summary>
internal struct LevelBlock {
    public static double Level01;
    public static double Level02;
    public static double Level03;
    public static double Level04;
    public static double Level05;
    public static int Count;
}

public struct TripleSettings {
	public static double Value01;
	public static double Value02;
	public static double Value03;
}
