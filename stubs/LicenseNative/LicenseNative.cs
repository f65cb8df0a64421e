// Stand-in for the console's licence library: a native library behind a USB key that finds the key,
// verifies and writes the licence file, gives the installation code and mails activation requests.
// Neither the library nor a key is here, so this stand-in ALWAYS REFUSES, as the library does when no
// key or licence is present: no device is found, no licence verifies or is written, the installation
// code is empty and no activation request is sent. The console then runs in its own restricted mode.
using System;
using System.Runtime.InteropServices;

public static class LicenseNative
{
    // The licence file the library reads and writes: none.
    public static string LicenseFilePath = string.Empty;

    // The fixed parts of an activation request, as the library holds them: none.
    public static string LicenseMessage01 = string.Empty;
    public static string LicenseMessage02 = string.Empty;
    public static string LicenseMessage03 = string.Empty;
    public static string LicenseMessage04 = string.Empty;
    public static int LicenseRecordLength = 0;

    // The product codes a licence can be verified for.
    public const int UsbKeyCode01 = 1;
    public const int UsbKeyCode02 = 2;
    public const int UsbKeyCode03 = 3;
    public const int UsbKeyCode04 = 4;
    public const int UsbKeyCode05 = 5;
    public const int UsbKeyCode06 = 6;
    public const int UsbKeyCode07 = 7;
    public const int UsbKeyCode08 = 8;
    public const int UsbKeyCode09 = 9;

    // Twenty UTF-16 characters and a terminator, all zero: the empty installation code.
    private static readonly IntPtr emptyInstallCode = AllocateEmptyCode();

    private static IntPtr AllocateEmptyCode()
    {
        IntPtr code = Marshal.AllocHGlobal(42);
        Marshal.Copy(new byte[42], 0, code, 42);
        return code;
    }

    /// <summary>Looks for the USB key; none is found (device and serial empty).</summary>
    public static bool FindLicenseDevice(out string device, out string serial)
    {
        device = string.Empty;
        serial = string.Empty;
        return false;
    }

    /// <summary>Verifies the licence file for a product code; no licence verifies.</summary>
    public static bool VerifyLicense(string licenseFilePath, int productCode)
    {
        return false;
    }

    /// <summary>Writes the licence file for a user; without a key none is written.</summary>
    public static bool CreateLicenseFile(string licenseFilePath, string userName, string password)
    {
        return false;
    }

    /// <summary>The installation code (20 UTF-16 characters, native memory the library keeps); here empty.</summary>
    public static IntPtr GetInstallCode(string licenseFilePath)
    {
        return emptyInstallCode;
    }

    /// <summary>Mails an activation request; none is sent.</summary>
    public static bool RequestActivationCodeEMail(string message01, int recordLength, string message02, string message03, string message04, string name, string key, string installCode)
    {
        return false;
    }
}
