/*
 * Checks a license key against a list of blocked keys shipped as an embedded resource. IsBlocked
 * decodes the resource bytes to text and parses them into BlockListEntry objects. It then looks
 * for an entry whose key equals the given one exactly, and on a match returns that entry's message
 * or a default one. Parse never throws, and bad or null JSON yields an empty list, so no key is
 * blocked. Serialize writes the same JSON shape that Parse reads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using IronSoftware;
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions
{
    internal static class BlockList
    {
        private static readonly string DefaultMessage;

        /// <summary>
        /// A null, empty or whitespace-only key returns false with a null message before the
        /// resource is touched. Otherwise the resource is read and parsed again on every call.
        /// </summary>
        public static bool IsBlocked(string licenseKey, out string message)
        {
            var matcher = new KeyMatcher();
            matcher.licenseKey = licenseKey;
            message = null;
            if (string.IsNullOrWhiteSpace(matcher.licenseKey))
                return false;
            var json = ReadResource();
            var list = Parse(json);
            // Find returns the first match, so with duplicate keys the earlier entry's message is
            // used.
            var entry = list.Find(matcher.Matches);
            if (entry != null)
            {
                // An entry with a null or empty Message falls back to the default text.
                message = string.IsNullOrEmpty(entry.Message) ? DefaultMessage : entry.Message;
                return true;
            }

            return false;
        }

        public static List<BlockListEntry> Parse(string json)
        {
            try
            {
                // A JSON literal null deserializes to null, which is replaced here by an empty
                // list.
                return JsonConvert.DeserializeObject<List<BlockListEntry>>(json) ?? new List<BlockListEntry>();
            }
            catch (Exception ex)
            {
                Logger.Log("Failed to parse block list json: " + ex.Message + ". Ignore", ConsoleColor.DarkYellow);
                return new List<BlockListEntry>();
            }
        }

        public static string Serialize(List<BlockListEntry> entries)
        {
            return JsonConvert.SerializeObject(entries, Formatting.Indented);
        }

        private static string ReadResource()
        {
            var blockList = IronSoftware.Licenses.Properties.Resources.BlockList;
            using (var memoryStream = new MemoryStream(blockList))
            {
                // StreamReader honours a byte order mark and otherwise decodes as UTF-8.
                using (var streamReader = new StreamReader(memoryStream))
                {
                    return streamReader.ReadToEnd();
                }
            }
        }

        static BlockList()
        {
            DefaultMessage = "This license key is flagged as possible license violation, possible payment dispute - if you believe this message is false positive please email support@vendor.example.";
        }

        /// <summary>
        /// Carries the key into the Find predicate. The comparison is ordinal and case-sensitive,
        /// so keys differing only in case or surrounding spaces do not match.
        /// </summary>
        private sealed class KeyMatcher
        {
            public string licenseKey;

            internal bool Matches(BlockListEntry item)
            {
                return item.LicenseKey == licenseKey;
            }
        }
    }

    /// <summary>
    /// One block-list element, mapped to the LicenseKey and Message JSON properties.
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
