/*
 * Packed marshaling blocks without padding: six doubles in 48 bytes, and one double alone in 8
 * bytes.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct SextetRecord
{
  public double Value01;
  public double Value02;
  public double Value03;
  public double Value04;
  public double Value05;
  public double Value06;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct SingleValue {
    public double Value;
}
