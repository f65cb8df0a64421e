using System;

internal sealed class AppPaths
{
    /// <summary>
    /// Every path below is built from this value once, when the class is first used. Reassigning it
    /// later does not change ReadingsPath, AlertsPath or ConfigPath.
    /// </summary>
    static public String DataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Sample Author\\SolraZo-01\\System\\";
    private static String SubDir_Logs = "\\Logs";
    private static String SubDir_Settings = "\\Settings";
    private static String SubDir_CurSettings = "\\Current";

    /// <summary>
    /// Static fields initialize in source order, so DataFolder and the SubDir_* fields must stay
    /// declared above these sums.
    /// </summary>
    static public String ReadingsPath = DataFolder + SubDir_Logs;
    static public String AlertsPath = DataFolder + SubDir_Settings;
    static public String ConfigPath = DataFolder + SubDir_CurSettings;

    static public int SelectedIndex = -1;
    static public bool IsBusy = false;

    static public String ReadingsFileName = "xpos.txt";
    static public String AlertsFileName = "xvel.txt";
    static public String ConfigFileName = "ypos.txt";
    static public String LogFileName = "yvel.txt";
}
