using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions
{
    internal static class mgvkgm
    {
        private static readonly string defaultBlockedMessage = mgvris.dtpexi(150649);

        /// <summary>
        /// Similar to a dictionary lookup, this function checks the block list for a license key. If found, it returns true and outputs the message.
        /// </summary>
        /// <param name="licenseKey"></param>
        /// <param name="message"></param>
        public static bool tcgtgz(string licenseKey, out string message)
        {
            message = null;

            // Null or blank keys are never reported as blocked, and the block list is not read for
            // them.
            if (string.IsNullOrWhiteSpace(licenseKey))
                return false;

            // The embedded list is read and parsed on every call. Nothing is cached here.
            string exceptionMessageResponse = ReadBlockList();

            List<mgvkgn> blockedKeys = tcgtha(exceptionMessageResponse);

            // Matching is exact and case-sensitive, and the first matching entry wins.
            var matchingKey = blockedKeys.Find(item => item.rlkedo == licenseKey);

            if (matchingKey != null)
            {
                // An entry without its own message falls back to the default blocked message.
                message = string.IsNullOrEmpty(matchingKey.rlkedp) ? defaultBlockedMessage : matchingKey.rlkedp;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Takes a JSON string, containing an array of blocked key entries and reads it into a list and returns it 
        /// </summary>
        /// <param name="jsonString"></param>
        public static List<mgvkgn> tcgtha(string jsonString)
        {
            try
            {
                // A JSON null gives an empty list rather than null, so callers can always search
                // the result.
                return JsonConvert.DeserializeObject<List<mgvkgn>>(jsonString) ?? new List<mgvkgn>();
            }
            catch (Exception ex)
            {
                IronSoftware.Logger.Log(mgvris.dtpexi(150573) + ex.Message + mgvris.dtpexi(150651), ConsoleColor.DarkYellow);
                // A malformed list blocks no key at all.
                return new List<mgvkgn>(); // Return an empty list on failure
            }
        }

        /// <summary>
        /// Takes a list of blocked key entries and writes it to a formatted JSON string 
        /// </summary>
        /// <param name="blockedKeys"></param>
        public static string tcgthb(List<mgvkgn> blockedKeys) => JsonConvert.SerializeObject(blockedKeys, Formatting.Indented);

        private static string ReadBlockList()
        {
            // The list ships as an embedded resource and is decoded with StreamReader's default
            // encoding detection.
            var bytes = IronSoftware.Licenses.Properties.Resources.BlockList;

            string blockedList;
            using (var stream = new MemoryStream(bytes))
            {
                using (var reader = new StreamReader(stream))
                {
                    blockedList = reader.ReadToEnd();
                }
            }

            return blockedList;
        }
    }
}
