/*
 * Twelve doubles laid out in declared order with Pack = 1, giving a 96-byte block with no padding
 * for marshaling.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct DoubleRecord12
{
  public double Value01;
  public double Value02;
  public double Value03;
  public double Value04;
  public double Value05;
  public double Value06;
  public double Value07;
  public double Value08;
  public double Value09;
  public double Value10;
  public double Value11;
  public double Value12;
}
