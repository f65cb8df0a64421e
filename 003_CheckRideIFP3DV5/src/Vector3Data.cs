/*
 * X, Y and Z doubles packed back to back into a 24-byte marshaling block.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct Vector3Data
{
  public double X;
  public double Y;
  public double Z;
}
