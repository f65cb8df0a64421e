/*
 * Marshaling layouts in declared order without padding: six doubles, three inline strings, and
 * doubles interleaved with strings.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct SextetValues
{
  public double Value01;
  public double Value02;
  public double Value03;
  public double Value04;
  public double Value05;
  public double Value06;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct TextRecord
{
  /// <summary>
  /// ByValTStr embeds a fixed 32-character buffer instead of a pointer; longer text is truncated
  /// when marshaled.
  /// </summary>
  [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
  public string Text01;
  [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
  public string Text02;
  [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
  public string Text03;
}

/// <summary>
/// With the default ANSI charset each string takes 32 bytes, so Value05 sits at offset 64.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct MixedRecord
{
  public double Value01;
  public double Value02;
  public double Value03;
  public double Value04;
  [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
  public string Text01;
  public double Value05;
  public double Value06;
  public double Value07;
  public double Value08;
  [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
  public string Text02;
}
