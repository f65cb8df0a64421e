/// <summary>
/// Holds 31 internal static strings, each resolved through TextLookup.ue with its own key when the
/// struct's static fields are first accessed. The initializers run once and in declaration order,
/// so reading any single field runs every lookup. An exception from any lookup surfaces as a
/// TypeInitializationException and leaves the whole struct unusable for the rest of the process.
/// The struct carries no instance data, so its values are reached only through the type name, and
/// because the fields are not readonly, a reassignment is seen by all later readers.
/// </summary>
internal struct ConfigStrings
{
    public static string Value01 = TextLookup.ue(-939545604);
    public static string Value02 = TextLookup.ue(-939545722);
    public static string Value03 = TextLookup.ue(-939545718);
    public static string Value04 = TextLookup.ue(-939545698);
    public static string Value05 = TextLookup.ue(-939545694);
    public static string Value06 = TextLookup.ue(-939545674);
    public static string Value07 = TextLookup.ue(-939545670);
    public static string Value08 = TextLookup.ue(-939545778);
    public static string Value09 = TextLookup.ue(-939545774);
    public static string Value10 = TextLookup.ue(-939545754);
    public static string Value11 = TextLookup.ue(-939545750);
    public static string Value12 = TextLookup.ue(-939545731);
    public static string Value13 = TextLookup.ue(-939545856);
    public static string Value14 = TextLookup.ue(-939545845);
    public static string Value15 = TextLookup.ue(-939545826);
    public static string Value16 = TextLookup.ue(-939545823);
    public static string Value17 = TextLookup.ue(-939545804);
    public static string Value18 = TextLookup.ue(-939545800);
    public static string Value19 = TextLookup.ue(-939545908);
    public static string Value20 = TextLookup.ue(-939545897);
    public static string Value21 = TextLookup.ue(-939545894);
    public static string Value22 = TextLookup.ue(-939545875);
    public static string Value23 = TextLookup.ue(-939545872);
    public static string Value24 = TextLookup.ue(-939545862);
    public static string Value25 = TextLookup.ue(-939545972);
    public static string Value26 = TextLookup.ue(-939545962);
    public static string Value27 = TextLookup.ue(-939545960);
    public static string Value28 = TextLookup.ue(-939545940);
    public static string Value29 = TextLookup.ue(-939545936);
    public static string Value30 = TextLookup.ue(-939545925);
    public static string Value31 = TextLookup.ue(-939546034);
}
