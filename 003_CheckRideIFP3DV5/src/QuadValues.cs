/*
 * Four doubles in declared order with no padding, a 32-byte block for marshaling.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct QuadValues
{
  public double Value01;
  public double Value02;
  public double Value03;
  public double Value04;
}
