/*
 * Three doubles X, Y, Z packed without padding into a 24-byte marshaling block.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct Position3
{
  public double X;
  public double Y;
  public double Z;
}
