/*
 * Checks whether a license key appears in a block list stored as JSON bytes in an embedded
 * resource. IsBlocked reads the resource to text, hands it to Deserialize, and searches the
 * resulting BlockedObject list for an exact key match. Nothing is cached, so every IsBlocked call
 * re-reads and re-parses the resource. Deserialize turns a parse failure into an empty list, and
 * an empty list reports no key as blocked.
 */
using IronSoftware;
using IronSoftware.Licenses.Properties;
using Microsoft.Extensions.Configuration.Json;
using Microsoft.Extensions.Configuration;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class BlockListHandler
    {
        private static readonly string DENIED = "DENIED";

        /// <summary>
        /// Check a whether the license key is blocked or not.
        /// </summary>
        public static bool IsBlocked(string key, out string validMessage)
        {
            // The out parameter must be set before every return, and it stays null whenever the
            // key is not blocked.
            validMessage = null;

            // Null, empty or whitespace-only keys are reported as not blocked without reading the
            // resource.
            if (string.IsNullOrWhiteSpace(key))
                return false;

            var content = GetContentOfBlockList();
            var blockList = Deserialize(content);

            // String equality is ordinal and case-sensitive, and Find returns the first matching
            // entry when a key is listed more than once.
            var blockedObject = blockList.Find(item => item.LicenseKey == key);
            if (blockedObject != null)
            {
                // A blocked entry with a null or empty message falls back to the DENIED text.
                validMessage = string.IsNullOrEmpty(blockedObject.Message) ? DENIED : blockedObject.Message;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Serialize the block list from given entity list
        /// </summary>
        public static string Serialize(List<BlockedObject> _objects)
        {
            return JsonConvert.SerializeObject(_objects, Formatting.Indented);
        }

        /// <summary>
        /// Deserialize BlockList json content to entities list
        /// </summary>
        public static List<BlockedObject> Deserialize(string content)
        {
            try
            {
                // JSON content of literal null deserializes to null, and the empty list that
                // replaces it keeps Find in IsBlocked from throwing.
                return JsonConvert.DeserializeObject<List<BlockedObject>>(content) ?? new List<BlockedObject>();
            }
            catch (Exception ex)
            {
                // Malformed content is logged and treated as an empty list, so every key then
                // passes the block check.
                Logger.Log("BlockListHandler deserialize error : " + ex.Message + "Validation is skipping and no license key validation have been used in the process", ConsoleColor.DarkYellow);
                return new List<BlockedObject>();
            }
        }


        private static string GetContentOfBlockList()
        {
            byte[] bytes = IronSoftware.Licenses.Properties.Resources.BlockList;
            using (MemoryStream ms = new MemoryStream(bytes))
            {
                using (StreamReader sw = new StreamReader(ms))
                {
                    return sw.ReadToEnd();
                }
            }
        }
    }
}
