using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;

// Great-circle navigation on a spherical earth (mean radius 6371 km), and the hint texts and
// helper processes that go with it. Distances are in the unit the caller names by its text key:
// StringLookup(-1937005118) nautical miles, StringLookup(-1937038287) kilometres (the two values
// of LabelTexts2.MessageText). Angles are degrees, bearings true, 0-360.
public sealed class GeoMath
{
    private const double EarthRadiusKm = 6371.0;

    private static double ToRadians(double degrees)
    {
        return degrees * Math.PI / 180.0;
    }

    private static double ToDegrees(double radians)
    {
        return radians * 180.0 / Math.PI;
    }

    private static double ToKilometres(double distance, string unit)
    {
        if (unit == StringLookup.zr(-1937005118))
        {
            return UnitConverter.NauticalMilesToKilometres(distance);
        }
        if (unit == StringLookup.zr(-1937038287))
        {
            return distance;
        }
        throw new ArgumentException("Unknown distance unit: " + unit, "unit");
    }

    private static double FromKilometres(double kilometres, string unit)
    {
        if (unit == StringLookup.zr(-1937005118))
        {
            return UnitConverter.KilometresToNauticalMiles(kilometres);
        }
        if (unit == StringLookup.zr(-1937038287))
        {
            return kilometres;
        }
        throw new ArgumentException("Unknown distance unit: " + unit, "unit");
    }

    // The difference to - from folded into (-180, 180]: positive when "to" lies clockwise of "from".
    private static double SignedDifference(double from, double to)
    {
        double difference = (to - from) % 360.0;
        if (difference > 180.0)
        {
            difference -= 360.0;
        }
        else if (difference <= -180.0)
        {
            difference += 360.0;
        }
        return difference;
    }

    /// <summary>The point reached from (latitude, longitude) along a great circle: { latitude, longitude }.</summary>
    public static double[] DestinationPoint(double latitude, double longitude, double bearing, double distance, string unit)
    {
        double angularDistance = ToKilometres(distance, unit) / EarthRadiusKm;
        double phi1 = ToRadians(latitude);
        double lambda1 = ToRadians(longitude);
        double theta = ToRadians(bearing);
        double phi2 = Math.Asin(Math.Sin(phi1) * Math.Cos(angularDistance) + Math.Cos(phi1) * Math.Sin(angularDistance) * Math.Cos(theta));
        double lambda2 = lambda1 + Math.Atan2(Math.Sin(theta) * Math.Sin(angularDistance) * Math.Cos(phi1), Math.Cos(angularDistance) - Math.Sin(phi1) * Math.Sin(phi2));
        double longitude2 = (ToDegrees(lambda2) + 540.0) % 360.0 - 180.0;
        return new double[] { ToDegrees(phi2), longitude2 };
    }

    /// <summary>Great-circle (haversine) distance between two points, in the unit named.</summary>
    public static double DistanceInUnits(double latitude1, double longitude1, double latitude2, double longitude2, string unit)
    {
        double phi1 = ToRadians(latitude1);
        double phi2 = ToRadians(latitude2);
        double deltaPhi = ToRadians(latitude2 - latitude1);
        double deltaLambda = ToRadians(longitude2 - longitude1);
        double a = Math.Sin(deltaPhi / 2.0) * Math.Sin(deltaPhi / 2.0) + Math.Cos(phi1) * Math.Cos(phi2) * Math.Sin(deltaLambda / 2.0) * Math.Sin(deltaLambda / 2.0);
        double c = 2.0 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1.0 - a));
        return FromKilometres(EarthRadiusKm * c, unit);
    }

    /// <summary>Initial great-circle bearing from the first point to the second, 0 to below 360.</summary>
    public static double InitialBearingDegrees(double latitude1, double longitude1, double latitude2, double longitude2)
    {
        double phi1 = ToRadians(latitude1);
        double phi2 = ToRadians(latitude2);
        double deltaLambda = ToRadians(longitude2 - longitude1);
        double y = Math.Sin(deltaLambda) * Math.Cos(phi2);
        double x = Math.Cos(phi1) * Math.Sin(phi2) - Math.Sin(phi1) * Math.Cos(phi2) * Math.Cos(deltaLambda);
        return (ToDegrees(Math.Atan2(y, x)) + 360.0) % 360.0;
    }

    public static double Subtract(double minuend, double subtrahend)
    {
        return minuend - subtrahend;
    }

    /// <summary>
    /// Height (feet) of a glide path of the given angle over a point of the given elevation (feet), at the
    /// given distance from it in the unit named.
    /// </summary>
    public static double HeadingOffsetSide(double angle, double distance, double elevation, string unit)
    {
        double feet = UnitConverter.KilometresToFeet(ToKilometres(distance, unit));
        return elevation + feet * Math.Tan(ToRadians(angle));
    }

    /// <summary>
    /// The way to turn from the heading to the target heading: StringLookup(-1937038258) to the left,
    /// StringLookup(-1937038267) to the right, empty when within the tolerance (degrees).
    /// </summary>
    public static string CompassSectorLabel(int heading, int targetHeading, double tolerance)
    {
        double difference = SignedDifference(heading, targetHeading);
        if (Math.Abs(difference) <= tolerance)
        {
            return string.Empty;
        }
        return difference < 0.0 ? StringLookup.zr(-1937038258) : StringLookup.zr(-1937038267);
    }

    /// <summary>
    /// Hint for a bearing outside its target: LabelSet.Label7 when it lies anticlockwise (left) of the target,
    /// LabelSet.Label8 when clockwise (right); the no-hint text StringLookup(-1937033525) within the tolerance.
    /// </summary>
    public static string OffsetDirectionLabel(double actual, double target, double tolerance)
    {
        double difference = SignedDifference(target, actual);
        if (Math.Abs(difference) <= tolerance)
        {
            return StringLookup.zr(-1937033525);
        }
        return difference < 0.0 ? LabelSet.Label7 : LabelSet.Label8;
    }

    /// <summary>
    /// Hint for a value against its range: LabelSet.Label9 above the upper limit, LabelSet.Label10 below the
    /// lower limit, the no-hint text StringLookup(-1937033525) inside the range.
    /// </summary>
    public static string ThresholdStatusLabel(double value, double lower, double upper)
    {
        if (value > upper)
        {
            return LabelSet.Label9;
        }
        if (value < lower)
        {
            return LabelSet.Label10;
        }
        return StringLookup.zr(-1937033525);
    }

    /// <summary>Latitude as hemisphere, degrees and decimal minutes, e.g. N 47°12.345'.</summary>
    public static string FormatLatitude(double latitude)
    {
        return FormatCoordinate(latitude, latitude < 0.0 ? "S" : "N", "00");
    }

    /// <summary>Longitude as hemisphere, degrees and decimal minutes, e.g. E 008°33.210'.</summary>
    public static string FormatLongitude(double longitude)
    {
        return FormatCoordinate(longitude, longitude < 0.0 ? "W" : "E", "000");
    }

    private static string FormatCoordinate(double value, string hemisphere, string degreeFormat)
    {
        long thousandths = (long)Math.Round(Math.Abs(value) * 60000.0);
        long degrees = thousandths / 60000;
        double minutes = (thousandths % 60000) / 1000.0;
        return hemisphere + " " + degrees.ToString(degreeFormat) + "°" + minutes.ToString("00.000") + "'";
    }

    /// <summary>The first line of a text file, trimmed; empty when the file is empty.</summary>
    public static string ReadFirstLineValue(string path)
    {
        using (StreamReader reader = new StreamReader(path))
        {
            string line = reader.ReadLine();
            return line == null ? string.Empty : line.Trim();
        }
    }

    /// <summary>
    /// Runs a program with the screen position (x y) as its arguments, waits for it to end and returns what it
    /// wrote to its standard output, trimmed; empty when the program is missing or cannot be started.
    /// </summary>
    public static string LaunchProcessAndCapture(string fileName, int x, int y)
    {
        if (!File.Exists(fileName))
        {
            return string.Empty;
        }
        ProcessStartInfo startInfo = new ProcessStartInfo(fileName, x.ToString() + " " + y.ToString());
        startInfo.UseShellExecute = false;
        startInfo.RedirectStandardOutput = true;
        startInfo.WorkingDirectory = Path.GetDirectoryName(Path.GetFullPath(fileName));
        try
        {
            using (Process process = Process.Start(startInfo))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output.Trim();
            }
        }
        catch (Win32Exception)
        {
            return string.Empty;
        }
    }
}
