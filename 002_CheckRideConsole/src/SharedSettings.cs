/*
 * Keeps three strings and nine doubles as static fields, so the whole program shares one copy of
 * each; the strings start empty and the doubles start at 0.
 */
using System;

internal struct SharedSettings
{
    #region "Properties"
    public static string FirstText = string.Empty;
    public static string SecondText = String.Empty;
    public static string ThirdText = String.Empty;

    public static double FirstValue;
    public static double SecondValue;
    public static double ThirdValue;
    public static double FourthValue;
    public static double FifthValue;
    public static double SixthValue;
    public static double SeventhValue;
    public static double EighthValue;
    public static double NinthValue;
    #endregion
}
