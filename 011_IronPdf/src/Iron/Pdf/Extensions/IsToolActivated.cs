/*
 * Checks a license key against a list of blocked keys that ships as an embedded byte resource,
 * decoded to text and parsed from JSON into BlockListEntry records. IsBlocked reads and parses the
 * whole resource on every call and then looks for an exact key match. ParseEntries and
 * SerializeEntries convert between the JSON text and the entry list with Newtonsoft.Json.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using static IronSoftware.Logger;
namespace Iron.Pdf.Extensions
{
    internal static class LicenseBlockList
    {
        private static readonly string DefaultBlockMessage = ffqpte.aciswh(168488);
        public static bool IsBlocked(string licenseKey, out string? message)
        {
            // Null, empty or whitespace keys are never blocked, and in that case the resource is
            // not read at all.
            if (string.IsNullOrWhiteSpace(licenseKey))
            {
                message = null;
                return false;
            }

            string text = ReadBlockListResource()!;
            List<BlockListEntry> list = ParseEntries(text)!;
            // String == is ordinal and case-sensitive, so only an exact key match counts; Find
            // returns the first such entry or null.
            BlockListEntry entry = list.Find((BlockListEntry item) => item.LicenseKey == licenseKey);
            if (entry != null)
            {
                // An entry with a null or empty message falls back to the shared default text.
                message = (string.IsNullOrEmpty(entry.Message) ? DefaultBlockMessage : entry.Message);
                return true;
            }

            message = null;
            return false;
        }

        public static List<BlockListEntry> ParseEntries(string json)
        {
            try
            {
                // A JSON null literal deserializes to null and becomes an empty list; malformed
                // JSON is logged and also yields an empty list, so IsBlocked then blocks no key.
                return JsonConvert.DeserializeObject<List<BlockListEntry>>(json) ?? new List<BlockListEntry>();
            }
            catch (Exception ex)
            {
                Log(ffqpte.aciswh(93659) + ex.Message + ffqpte.aciswh(168490)!, ConsoleColor.DarkYellow);
                return new List<BlockListEntry>();
            }
        }

        public static string SerializeEntries(List<BlockListEntry> entries)
            => JsonConvert.SerializeObject(entries, Formatting.Indented);

        private static string ReadBlockListResource()
        {
            byte[] blockList = IronSoftware.Licenses.Properties.Resources.BlockList!;
            using MemoryStream stream = new MemoryStream(blockList);
            using StreamReader streamReader = new StreamReader(stream);
            // With no encoding given, StreamReader decodes the bytes as UTF-8 and honours a byte
            // order mark if one is present.
            return streamReader.ReadToEnd();
        }
    }

    /// <summary>
    /// One block-list record; the JsonProperty attributes fix the names read from and written to
    /// the JSON text.
    /// </summary>
    internal class BlockListEntry
    {
        private string licenseKey;
        private string message;
        [JsonProperty("LicenseKey")]
        public string LicenseKey
        {
            get => licenseKey;
            set => licenseKey = value;
        }

        [JsonProperty("Message")]
        public string Message
        {
            get => message;
            set => message = value;
        }
    }
}
