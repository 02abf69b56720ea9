/*
 * Checks a key against a JSON list of license entries embedded as a resource. The list is read and
 * parsed afresh on every call. It also turns such lists back into indented JSON.
 */
using System;
using System.Collections.Generic;
using System.IO;
using IronSoftware;
using IronSoftware.Licenses.Properties;
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions;

/// <summary>
/// License keys, internal. 
/// </summary>
internal static class LicenseKeys
{
    /// <summary>
    /// Return whether the key is one of the known license keys.
    /// </summary>
    public static bool IsValidSavedLicense(string licenseKey, out string? msg)
    {
        var lic = licenseKey;
        msg = null;

        // A null, empty or whitespace key returns false before the resource is read, leaving msg
        // null.
        if (string.IsNullOrWhiteSpace(lic)) return false;
        var licenseContent = ReadLocalDataFile();
        var validKeys = DeserializeLicenses(licenseContent);
        // Comparison is exact and case-sensitive; when the key appears more than once, the first
        // entry wins.
        var key = validKeys.Find(row => row.LicenseKey == lic);
        if (key != null)
        {
            // An entry without its own message reports the shared banner text instead.
            msg = string.IsNullOrEmpty(key.message) ? banner : key.message;
            return true;
        }

        return false;
    }

    /// <summary>
    /// Deserialize string to list of licenses.
    /// </summary>
    public static List<LicenseEntry> DeserializeLicenses(string serialized)
    {
        try
        {
            // JSON whose value is null gives an empty list rather than null.
            return JsonConvert.DeserializeObject<List<LicenseEntry>>(serialized) ?? new List<LicenseEntry>();
        }
        catch (Exception ex)
        {
            // Malformed content is logged and treated as an empty list, so a key lookup returns
            // false instead of throwing.
            Logger.Log(ExceptionReadingLicenseFile + ex.Message + LineSeparatorShort, ConsoleColor.DarkYellow);
            return new List<LicenseEntry>();
        }
    }

    /// <summary>
    /// Serialize list of licenses to string.
    /// </summary>
    public static string SerializeLicenses(List<LicenseEntry> licenses)
    {
        return JsonConvert.SerializeObject(licenses, Formatting.Indented);
    }

    private static string ReadLocalDataFile()
    {
        var bytes = Resources.gulqvb;
        using (var body = new MemoryStream(bytes))
        {
            using (var r = new StreamReader(body))
            {
                return r.ReadToEnd();
            }
        }
    }

    private static readonly string banner = VersionRecord;
}
