/*
 * Decides whether a license key appears on a blocklist embedded as a resource. IsBlocked reads the
 * resource bytes as text, parses them through ParseEntries as a JSON array of BlockedLicenseKey
 * entries, and searches for an entry whose key equals the given key. If parsing fails, the error
 * is logged and an empty list is used, so a malformed resource blocks no key. SerializeEntries
 * writes a list back out in the same JSON shape, indented.
 */
using IronSoftware;
using IronSoftware.Licenses.Properties;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;

namespace Iron.Pdf.Extensions;

internal static class BlockedLicenseKeys
{
    private sealed class KeyMatcher
    {
        public string Key;

        internal bool Matches(BlockedLicenseKey entry)
        {
            // String equality is ordinal and case-sensitive, so a key that differs only in case or
            // surrounding spaces does not match.
            return entry.LicenseKey == Key;
        }
    }

    private static readonly string defaultMessage = "Web API response error.";

    public static bool IsBlocked(string key, out string validationMessage)
    {
        KeyMatcher obj = new KeyMatcher
        {
            Key = key
        };
        validationMessage = null;
        // Null, empty or whitespace-only keys are never reported as blocked, and the resource is
        // not read for them.
        if (string.IsNullOrWhiteSpace(obj.Key))
        {
            return false;
        }
        string validationCache = ReadBlockedKeysResource();
        List<BlockedLicenseKey> list = ParseEntries(validationCache);
        BlockedLicenseKey entry = list.Find(obj.Matches);
        if (entry != null)
        {
            // An entry with a null or empty Message falls back to defaultMessage.
            validationMessage = (string.IsNullOrEmpty(entry.Message) ? defaultMessage : entry.Message);
            return true;
        }
        return false;
    }

    public static List<BlockedLicenseKey> ParseEntries(string jsonCache)
    {
        List<BlockedLicenseKey> result;
        try
        {
            // A JSON literal null deserializes to null, so it is replaced with an empty list and
            // callers never get null.
            result = JsonConvert.DeserializeObject<List<BlockedLicenseKey>>(jsonCache) ?? new List<BlockedLicenseKey>();
        }
        catch (Exception ex)
        {
            Logger.Log("### Exception while reading cache: " + ex.Message + "'.", ConsoleColor.DarkYellow);
            result = new List<BlockedLicenseKey>();
        }
        return result;
    }

    public static string SerializeEntries(List<BlockedLicenseKey> cacheItems)
    {
        return JsonConvert.SerializeObject(cacheItems, Formatting.Indented);
    }

    private static string ReadBlockedKeysResource()
    {
        byte[] dpjixm = Resources.dpjixm;
        // The reader uses its default encoding detection over the raw resource bytes.
        using (MemoryStream stream = new MemoryStream(dpjixm))
        {
            using (StreamReader streamReader = new StreamReader(stream))
            {
                return streamReader.ReadToEnd();
            }
        }
    }
}
