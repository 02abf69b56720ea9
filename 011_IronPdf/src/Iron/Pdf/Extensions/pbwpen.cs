/*
 * Looks up a license key in a block list embedded as a resource, which is read and deserialized
 * from JSON into pbwpeo entries on each call. rsfrif reports a match and its message, while rsfrig
 * and rsfrih convert between JSON text and the entry list.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.IO;
using System;
using IronSoftware;
using IronSoftware.Licenses.Properties;

namespace Iron.Pdf.Extensions
{
    internal static class pbwpen
    {
        private static readonly string defaultBlockMessage = pbwwgt.bsxpjy(145349);

        public static bool rsfrif(string licenseKey, out string message)
        {
            message = default;
            // A null, empty or whitespace key skips the lookup and leaves message null.
            if (string.IsNullOrWhiteSpace(licenseKey))
                return pbwwgu.bsxpkb(1) != 0;

            var blJsonText = ReadBlockList();
            var list = rsfrig(blJsonText);

            // Matching is exact and case-sensitive, and the first matching entry wins; an entry
            // without a message gets the default block text.
            var matchBlock = list.Find(item => item.ohpqcr == licenseKey);
            if (matchBlock != null)
            {
                message = string.IsNullOrEmpty(matchBlock.ohpqcs)
                    ? defaultBlockMessage
                    : matchBlock.ohpqcs;
                return pbwwgu.bsxpkb(0) != 0;
            }

            return pbwwgu.bsxpkb(1) != 0;
        }

        public static List<pbwpeo> rsfrig(string blockListJson)
        {
            List<pbwpeo> blockList;
            try
            {
                // JSON text of null gives an empty list, and malformed JSON is logged and also
                // gives an empty list, so a bad resource means no key matches.
                blockList = JsonConvert.DeserializeObject<List<pbwpeo>>(blockListJson) ?? new List<pbwpeo>();
            }
            catch (Exception ex)
            {
                IronSoftware.Logger.Log(pbwwgt.bsxpjy(145325) + ex.Message + pbwwgt.bsxpjy(145351), ConsoleColor.DarkYellow);
                return new List<pbwpeo>();
            }

            return blockList;
        }
        public static string rsfrih(List<pbwpeo> blockList) =>
             JsonConvert.SerializeObject(blockList, formatting: Formatting.Indented);

        private static string ReadBlockList()
        {
            var resourceProperty = Resources.BlockList;
            using (var stream = new MemoryStream(resourceProperty))
            using (var reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
