/*
 * MatrixBlock packs twenty-nine doubles into one 232-byte block for marshaling, while
 * TimingSettings keeps ten process-wide static doubles.
 */
using System.Runtime.InteropServices;

/// <summary>
/// Sequential with Pack = 1 keeps fields in declared order with no gaps, so Element01 sits at
/// offset 0 and Element29 at 224.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct MatrixBlock
{
  public double Element01;
  public double Element02;
  public double Element03;
  public double Element04;
  public double Element05;
  public double Element06;
  public double Element07;
  public double Element08;
  public double Element09;
  public double Element10;
  public double Element11;
  public double Element12;
  public double Element13;
  public double Element14;
  public double Element15;
  public double Element16;
  public double Element17;
  public double Element18;
  public double Element19;
  public double Element20;
  public double Element21;
  public double Element22;
  public double Element23;
  public double Element24;
  public double Element25;
  public double Element26;
  public double Element27;
  public double Element28;
  public double Element29;
}

/// <summary>
/// Static fields belong to the type, so every copy of TimingSettings reads the same ten values,
/// zero until assigned.
/// </summary>
internal struct TimingSettings
{
    public static double Timing01;
    public static double Timing02;
    public static double Timing03;
    public static double Timing04;
    public static double Timing05;
    public static double Timing06;
    public static double Timing07;
    public static double Timing08;
    public static double Timing09;
    public static double Timing10;
}
