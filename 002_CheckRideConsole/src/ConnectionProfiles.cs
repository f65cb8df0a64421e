using System;

// Four of the twelve UDP connection profiles {name, address, 50101, 50102, 50103, 50200} that
// InstrumentForm.ApplyConnectionProfile applies; shaped like their declared twins (ResultCodes, StatusCodes, ...).

internal struct Settings
{
    public static string DefaultText = string.Empty;
    public static string TextValue = StringLookup.Get(-1937006402);
    public static int FirstCode = 50101;
    public static int SecondCode = 50102;
    public static int ThirdCode = 50103;
    public static int FourthCode = 50200;
}

internal struct ErrorCodes
{
    public static string EmptyErrorText = string.Empty;
    public static string ErrorMessagePrefix = StringLookup.Get(-1937006402);
    public static int ErrorCodeInvalidInput = 50101;
    public static int ErrorCodeOutOfRange = 50102;
    public static int ErrorCodeNotFound = 50103;
    public static int ErrorCodeGeneral = 50200;
}

internal struct CommandDefaults
{
    public static string TextDefault08 = string.Empty;
    public static string SettingsFileName = StringLookup.Get(-1937006402);
    public static int MenuCommand01 = 50101;
    public static int MenuCommand02 = 50102;
    public static int MenuCommand03 = 50103;
    public static int MenuCommand04 = 50200;
}

internal struct CommandCodes
{
    public static string AuthToken = string.Empty;
    public static string BaseAddress = StringLookup.Get(-1937006402);
    public static int CommandPort = 50101;
    public static int StatusPort = 50102;
    public static int DataPort = 50103;
    public static int EventPort = 50200;
}
