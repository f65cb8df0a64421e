/// <summary>
/// Two static booleans shared process-wide, both false until set elsewhere.
/// </summary>
public struct ToggleSet
{
    public static bool Toggle01;
    public static bool Toggle02;
}
