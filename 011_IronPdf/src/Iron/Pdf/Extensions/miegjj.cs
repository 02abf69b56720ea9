/*
 * Checks a license key against a block list embedded as a resource. The resource bytes are read as
 * text, parsed as a JSON array of key and message entries, and searched for an entry whose key
 * matches exactly. A match yields the entry's message, or a default text when that message is
 * empty. The resource is read and parsed again on every IsBlocked call.
 */
using IronSoftware;
using IronSoftware.Licenses.Properties;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
namespace Iron.Pdf.Extensions
{
    internal static class BlockList
    {
        private static readonly string DefaultBlockMessage = pzzahgMap(5);
        public static bool IsBlocked(string licenseKey, out string message)
        {
            var selectedItem = new
            {
                licenseKey = licenseKey
            };

            message = null;
            // Null, empty or whitespace-only keys are never blocked, and the resource is not read
            // for them.
            if (String.IsNullOrWhiteSpace(selectedItem.licenseKey))
                return false;

            var b = ReadBlockListResource();
            var r = ParseBlockList(b);

            // Uses exact, case-sensitive string equality and takes the first matching entry when
            // keys repeat.
            var haa = r.Find(item => item.LicenseKey == selectedItem.licenseKey);
            if (haa != null)
            {
                message = String.IsNullOrEmpty(haa.Message) ? DefaultBlockMessage + "" : haa.Message;
                return true;
            }

            return false;
        }

        private static string pzzahgMap(int a) {
 switch (a) {
 case 5: return "data corrupted, contact support";
 default: return "";
 }}

        /// <summary>
        /// Malformed JSON is logged and yields an empty list, and a literal null JSON value also
        /// becomes an empty list, so a bad resource blocks nothing.
        /// </summary>
        public static List<BlockListEntry> ParseBlockList(string json)
        {
            try
            {
                var galaxy = JsonConvert.DeserializeObject<List<BlockListEntry>>(json);
                return galaxy ?? new List<BlockListEntry>();
            }
            catch (Exception ex)
            {
                Logger.Log(pzzahgMap(0) + ex.Message + pzzahgMap(3), ConsoleColor.DarkMagenta);
                return new List<BlockListEntry>();
            }
        }
        public static string SerializeBlockList(List<BlockListEntry> entries)
        {
            string json = JsonConvert.SerializeObject(entries, Formatting.None);
            return json;
        }

        private static string ReadBlockListResource()
        {
            byte[] bytes = Resources.BlockList;
            // StreamReader decodes as UTF-8 unless a byte order mark in the resource indicates
            // another encoding.
            using (MemoryStream ms = new MemoryStream(bytes))
            {
                using (StreamReader sr = new StreamReader(ms))
                {
                    string text = sr.ReadToEnd();
                    return text;
                }
            }
        }
    }

    internal class BlockListEntry
    {
        [JsonProperty("LicenseKey")]
        public string LicenseKey { get; set; }
        [JsonProperty("Message")]
        public string Message { get; set; }
    }
}
