/// <summary>
/// Static text tables: each non-blank string field is produced by StringDecoder.Decode from a
/// numeric id, and the other fields start as string.Empty or hold fixed numbers. Every struct holds
/// only static fields, so instances carry no data, and every value is shared program-wide and can
/// be reassigned by any code. ListenSettings supplies the port and label that MainForm passes to
/// UdpListener.Start, and the MainForm constructor fills in AppPaths.AppDataFolder. Several fields
/// across the tables pass the same id to Decode.
/// </summary>
internal struct StringTableA
{
    /// <summary>
    /// Static field initializers run as part of the type initializer, no later than the first read
    /// of a field in the table, so Decode runs once per field in that single pass and not on every
    /// read.
    /// </summary>
    public static string Item01 = StringDecoder.Decode(1068977663);
    public static string Item02 = StringDecoder.Decode(1068977541);
    public static string Item03 = StringDecoder.Decode(1068977545);
    public static string Item04 = StringDecoder.Decode(1068977565);
    public static string Item05 = StringDecoder.Decode(1068977569);
    public static string Item06 = StringDecoder.Decode(1068977589);
    public static string Item07 = StringDecoder.Decode(1068977593);
    public static string Item08 = StringDecoder.Decode(1068977485);
    public static string Item09 = StringDecoder.Decode(1068977489);
    public static string Item10 = StringDecoder.Decode(1068977509);
    public static string Item11 = StringDecoder.Decode(1068977513);
    public static string Item12 = StringDecoder.Decode(1068977534);
    public static string Item13 = StringDecoder.Decode(1068977411);
    public static string Item14 = StringDecoder.Decode(1068977416);
    public static string Item15 = StringDecoder.Decode(1068977437);
    public static string Item16 = StringDecoder.Decode(1068977442);
    public static string Item17 = StringDecoder.Decode(1068977463);
    public static string Item18 = StringDecoder.Decode(1068977467);
    public static string Item19 = StringDecoder.Decode(1068977359);
    public static string Item20 = StringDecoder.Decode(1068977364);
    public static string Item21 = StringDecoder.Decode(1068977369);
    public static string Item22 = StringDecoder.Decode(1068977390);
    public static string Item23 = StringDecoder.Decode(1068977395);
    public static string Item24 = StringDecoder.Decode(1068977401);
    public static string Item25 = StringDecoder.Decode(1068977295);
    public static string Item26 = StringDecoder.Decode(1068977301);
    public static string Item27 = StringDecoder.Decode(1068977307);
    public static string Item28 = StringDecoder.Decode(1068977327);
    public static string Item29 = StringDecoder.Decode(1068977331);
    public static string Item30 = StringDecoder.Decode(1068977336);
    public static string Item31 = StringDecoder.Decode(1068977229);
}

/// <summary>
/// Starts as string.Empty; as a mutable static it is one global value, not a per-instance one.
/// </summary>
public struct EmptyStrings
{
    public static string Blank = string.Empty;
}

public struct StringTableB
{
    /// <summary>
    /// An exception thrown by Decode in any initializer here surfaces as a
    /// TypeInitializationException on first use, and the table then stays unusable for the rest of
    /// the run.
    /// </summary>
    public static string Item01 = StringDecoder.Decode(1068974358);
    public static string Item02 = StringDecoder.Decode(1068974371);
    public static string Item03 = StringDecoder.Decode(1068974384);
}

public struct StringTableC
{
    public static string Item01 = StringDecoder.Decode(1068977792);
    public static string Item02 = StringDecoder.Decode(1068977812);
    public static string Item03 = StringDecoder.Decode(1068977817);
}

public struct StringTableD
{
    public static string Item01 = StringDecoder.Decode(1068980974);
}

public struct StringTableE
{
    /// <summary>
    /// Item02 to Item05 pass the same ids as StringTableO Item01 to Item04; Item06 here matches O's
    /// Item06, and Item07 matches O's Item05.
    /// </summary>
    public static string Item01 = StringDecoder.Decode(1068981996);
    public static string Item02 = StringDecoder.Decode(1068982212);
    public static string Item03 = StringDecoder.Decode(1068982217);
    public static string Item04 = StringDecoder.Decode(1068982238);
    public static string Item05 = StringDecoder.Decode(1068982243);
    public static string Item06 = StringDecoder.Decode(1068982270);
    public static string Item07 = StringDecoder.Decode(1068982248);
    public static string Item08 = StringDecoder.Decode(1068974285);
    public static string Item09 = StringDecoder.Decode(1068975839);
    public static string Item10 = StringDecoder.Decode(1068974291);
    public static string Item11 = StringDecoder.Decode(1068974296);
    public static string Item12 = StringDecoder.Decode(1068982001);
    public static string Item13 = StringDecoder.Decode(1068982008);
    public static string Item14 = StringDecoder.Decode(1068981900);
    public static string Item15 = StringDecoder.Decode(1068981904);
    public static string Item16 = StringDecoder.Decode(1068981923);
}

public struct StringTableF
{
    /// <summary>
    /// The same id is used for Item01 of StringTableI, J, P, R, U and V, so seven fields hold
    /// separately decoded copies from one id.
    /// </summary>
    public static string Item01 = StringDecoder.Decode(1068978151);
}

public struct ListenSettings
{
    /// <summary>
    /// Starting port for UdpListener.Start; if binding fails the listener tries 50102, then 50103
    /// and so on, so it can end up on the same number as RemotePort.
    /// </summary>
    public static int ListenPort = 50101;
    /// <summary>
    /// Passed to UdpListener.Start as its message argument; RemoteLabel below uses the same id.
    /// </summary>
    public static string ListenLabel = StringDecoder.Decode(1068974239);
    /// <summary>
    /// RemotePort and RemotePortAlt both start at 50102, one above ListenPort.
    /// </summary>
    public static int RemotePort = 50102;
    /// <summary>
    /// Starts false; as a public static field it can be changed at run time by any code.
    /// </summary>
    public static bool AutoStart = false;
    public static string RemoteLabel = StringDecoder.Decode(1068974239);
    public static int RemotePortAlt = 50102;
}

public struct StringTableG
{
    public static string Item01 = StringDecoder.Decode(1068975168);
}

public struct StringTableH
{
    public static string Item01 = StringDecoder.Decode(1068978158);
    public static string Item02 = StringDecoder.Decode(1068978163);
    public static string Item03 = StringDecoder.Decode(1068978168);
    public static string Item04 = StringDecoder.Decode(1068978059);
    public static string Item05 = StringDecoder.Decode(1068978078);
    public static string Item06 = StringDecoder.Decode(1068978081);
}

/// <summary>
/// Four writable blanks that start as string.Empty; like the other Blank tables they are plain
/// static storage with no decode step.
/// </summary>
public struct BlankTextA
{
    public static string Blank1 = string.Empty;
    public static string Blank2 = string.Empty;
    public static string Blank3 = string.Empty;
    public static string Blank4 = string.Empty;
}

public struct StringTableI
{
    public static string Item01 = StringDecoder.Decode(1068978151);
}

public struct StringTableJ
{
    public static string Item01 = StringDecoder.Decode(1068978151);
}

/// <summary>
/// Declared internal, so unlike the public tables it is visible only inside this assembly; the same
/// holds for StringTableA, N, O and V.
/// </summary>
internal struct StringTableK
{
    public static string Item01 = StringDecoder.Decode(1068975542);
    public static string Item02 = StringDecoder.Decode(1068975548);
    public static string Item03 = StringDecoder.Decode(1068975426);
}

public struct StringTableL
{
    public static string Item01 = StringDecoder.Decode(1068975219);
    public static string Item02 = StringDecoder.Decode(1068975113);
    public static string Item03 = StringDecoder.Decode(1068975149);
    public static string Item04 = StringDecoder.Decode(1068975161);
    public static string Item05 = StringDecoder.Decode(1068975049);
    public static string Item06 = StringDecoder.Decode(1068975079);
    public static string Item07 = StringDecoder.Decode(1068975101);
    public static string Item08 = StringDecoder.Decode(1068974993);
    public static string Item09 = StringDecoder.Decode(1068975021);
    public static string Item10 = StringDecoder.Decode(1068975037);
}

/// <summary>
/// Three more writable blanks with no initializer logic.
/// </summary>
public struct BlankValues
{
    public static string Blank1 = string.Empty;
    public static string Blank2 = string.Empty;
    public static string Blank3 = string.Empty;
}

public struct AppPaths
{
    /// <summary>
    /// Empty until the MainForm constructor sets it; code that reads it before then gets the empty
    /// value.
    /// </summary>
    public static string AppDataFolder = string.Empty;
}

public struct StringTableM
{
    public static string Item01 = StringDecoder.Decode(1068981639);
    public static string Item02 = StringDecoder.Decode(1068981644);
    public static string Item03 = StringDecoder.Decode(1068981648);
    public static string Item04 = StringDecoder.Decode(1068981668);
    public static string Item05 = StringDecoder.Decode(1068981672);
    public static string Item06 = StringDecoder.Decode(1068981692);
    public static string Item07 = StringDecoder.Decode(1068981568);
    public static string Item08 = StringDecoder.Decode(1068981588);
    public static string Item09 = StringDecoder.Decode(1068981592);
}

internal struct StringTableN
{
    public static string Item01 = StringDecoder.Decode(1068980356);
}

/// <summary>
/// Its six ids are the same ones used by StringTableE Item02 to Item07, so each of those values is
/// decoded a second time when this table initializes.
/// </summary>
internal struct StringTableO
{
    public static string Item01 = StringDecoder.Decode(1068982212);
    public static string Item02 = StringDecoder.Decode(1068982217);
    public static string Item03 = StringDecoder.Decode(1068982238);
    public static string Item04 = StringDecoder.Decode(1068982243);
    public static string Item05 = StringDecoder.Decode(1068982248);
    public static string Item06 = StringDecoder.Decode(1068982270);
}

public struct StringTableP
{
    public static string Item01 = StringDecoder.Decode(1068978151);
}

public struct StringTableQ
{
    public static string Item01 = StringDecoder.Decode(1068975392);
}

public struct StringTableR
{
    public static string Item01 = StringDecoder.Decode(1068978151);
}

public struct StringTableS
{
    public static string Item01 = StringDecoder.Decode(1068974646);
    public static string Item02 = StringDecoder.Decode(1068974651);
    public static string Item03 = StringDecoder.Decode(1068974528);
    public static string Item04 = StringDecoder.Decode(1068974549);
    public static string Item05 = StringDecoder.Decode(1068974553);
}

/// <summary>
/// Many fields repeat ids: 1068977255 for Item03 to Item06; 1068977261 for Item07, Item08, Item19
/// and Item20; 1068977267 for Item09 to Item12, Item15, Item16, Item21 and Item22; and 1068977994
/// for Item23 to Item26. Changing one field's id therefore changes only that field.
/// </summary>
public struct StringTableT
{
    public static string Item01 = StringDecoder.Decode(1068977991);
    public static string Item02 = StringDecoder.Decode(1068977234);
    public static string Item03 = StringDecoder.Decode(1068977255);
    public static string Item04 = StringDecoder.Decode(1068977255);
    public static string Item05 = StringDecoder.Decode(1068977255);
    public static string Item06 = StringDecoder.Decode(1068977255);
    public static string Item07 = StringDecoder.Decode(1068977261);
    public static string Item08 = StringDecoder.Decode(1068977261);
    public static string Item09 = StringDecoder.Decode(1068977267);
    public static string Item10 = StringDecoder.Decode(1068977267);
    public static string Item11 = StringDecoder.Decode(1068977267);
    public static string Item12 = StringDecoder.Decode(1068977267);
    public static string Item13 = StringDecoder.Decode(1068977157);
    public static string Item14 = StringDecoder.Decode(1068977157);
    public static string Item15 = StringDecoder.Decode(1068977267);
    public static string Item16 = StringDecoder.Decode(1068977267);
    public static string Item17 = StringDecoder.Decode(1068977162);
    public static string Item18 = StringDecoder.Decode(1068977162);
    public static string Item19 = StringDecoder.Decode(1068977261);
    public static string Item20 = StringDecoder.Decode(1068977261);
    public static string Item21 = StringDecoder.Decode(1068977267);
    public static string Item22 = StringDecoder.Decode(1068977267);
    public static string Item23 = StringDecoder.Decode(1068977994);
    public static string Item24 = StringDecoder.Decode(1068977994);
    public static string Item25 = StringDecoder.Decode(1068977994);
    public static string Item26 = StringDecoder.Decode(1068977994);
    public static string Item27 = StringDecoder.Decode(1068977187);
    public static string Item28 = StringDecoder.Decode(1068977187);
    public static string Item29 = StringDecoder.Decode(1068977201);
}

public struct StringTableU
{
    public static string Item01 = StringDecoder.Decode(1068978151);
}

/// <summary>
/// Writable blanks; they start empty and nothing here assigns them.
/// </summary>
public struct BlankTextB
{
    public static string Blank1 = string.Empty;
    public static string Blank2 = string.Empty;
    public static string Blank3 = string.Empty;
}

internal struct StringTableV
{
    public static string Item01 = StringDecoder.Decode(1068978151);
}

/// <summary>
/// Five writable blanks with the same behaviour as the other Blank tables.
/// </summary>
public struct BlankTextC
{
    public static string Blank1 = string.Empty;
    public static string Blank2 = string.Empty;
    public static string Blank3 = string.Empty;
    public static string Blank4 = string.Empty;
    public static string Blank5 = string.Empty;
}

/// <summary>
/// All three items pass the id used for StringTableT Item23 to Item26.
/// </summary>
public struct StringTableW
{
    public static string Item01 = StringDecoder.Decode(1068977994);
    public static string Item02 = StringDecoder.Decode(1068977994);
    public static string Item03 = StringDecoder.Decode(1068977994);
}
