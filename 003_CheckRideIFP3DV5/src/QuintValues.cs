/*
 * WeightSettings and SwitchSet hold only static fields that default to zero and false; QuintValues
 * is a 40-byte packed block of five doubles.
 */
using System.Runtime.InteropServices;

internal struct WeightSettings {
    public static double Weight01;
    public static double Weight02;
    public static double Weight03;
}

public struct SwitchSet {
	public static bool Switch01;
	public static bool Switch02;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct QuintValues
{
	public double Value01;
	public double Value02;
	public double Value03;
	public double Value04;
	public double Value05;
}
