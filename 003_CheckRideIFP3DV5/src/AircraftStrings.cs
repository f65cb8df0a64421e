/// <summary>
/// Holds 29 public static strings, each filled by a TextLookup.ue call in declaration order the
/// first time any field of the struct is read. Many keys repeat: Value03 to Value06 share one key,
/// and so do Value07, Value08, Value19 and Value20; Value09 to Value12, Value15, Value16, Value21
/// and Value22 share another, and Value23 to Value26 a third. The fields are not readonly, so
/// reassigning one changes it for every reader but leaves the others with the same key untouched.
/// </summary>
public struct AircraftStrings
{
    /// <summary>
    /// Uses the same lookup key as UnitStrings.Value01.
    /// </summary>
    public static string Value01 = TextLookup.ue(-939546031);
    public static string Value02 = TextLookup.ue(-939546010);
    public static string Value03 = TextLookup.ue(-939546007);
    public static string Value04 = TextLookup.ue(-939546007);
    public static string Value05 = TextLookup.ue(-939546007);
    public static string Value06 = TextLookup.ue(-939546007);
    public static string Value07 = TextLookup.ue(-939545997);
    public static string Value08 = TextLookup.ue(-939545997);
    public static string Value09 = TextLookup.ue(-939546107);
    public static string Value10 = TextLookup.ue(-939546107);
    public static string Value11 = TextLookup.ue(-939546107);
    public static string Value12 = TextLookup.ue(-939546107);
    public static string Value13 = TextLookup.ue(-939546101);
    public static string Value14 = TextLookup.ue(-939546101);
    public static string Value15 = TextLookup.ue(-939546107);
    public static string Value16 = TextLookup.ue(-939546107);
    public static string Value17 = TextLookup.ue(-939546082);
    public static string Value18 = TextLookup.ue(-939546082);
    public static string Value19 = TextLookup.ue(-939545997);
    public static string Value20 = TextLookup.ue(-939545997);
    public static string Value21 = TextLookup.ue(-939546107);
    public static string Value22 = TextLookup.ue(-939546107);
    public static string Value23 = TextLookup.ue(-939546295);
    public static string Value24 = TextLookup.ue(-939546295);
    public static string Value25 = TextLookup.ue(-939546295);
    public static string Value26 = TextLookup.ue(-939546295);
    public static string Value27 = TextLookup.ue(-939546059);
    public static string Value28 = TextLookup.ue(-939546059);
    public static string Value29 = TextLookup.ue(-939545145);
}
