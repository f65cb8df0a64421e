/// <summary>
/// One static string that shares its lookup key with AircraftStrings.Value01.
/// </summary>
public struct UnitStrings
{
    public static string Value01 = TextLookup.ue(-939546031);
}
