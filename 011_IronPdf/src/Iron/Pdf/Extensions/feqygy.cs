/*
 * Checks a license key against a JSON list of key and message entries embedded as a resource.
 * huoayt reads the resource bytes as text, parses them with huoayu, and looks for an exact,
 * case-sensitive key match. On a match it returns the entry's message, or defaultMessage when that
 * message is empty; huoayv writes such a list back to indented JSON.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using IronSoftware.Licenses.Properties;

namespace Iron.Pdf.Extensions
{
    internal static class feqygy
    {
        public static bool huoayt(string licenseKey, out string message)
        {
            message = null;

            // Blank or whitespace keys return false without reading the resource, leaving message
            // null.
            if (string.IsNullOrWhiteSpace(licenseKey))
                return false;

            string jsonResponse = feqygy.ReadKeyListJson();
            var response = huoayu(jsonResponse);
            feqygz result = response.Find(entry => entry.tujmty == licenseKey);

            if (result is not null)
            {
                message = string.IsNullOrEmpty(result.tujmtz)
                    ? feqygy.defaultMessage
                    : result.tujmtz;
                return true;
            }

            return false;
        }

        public static List<feqygz> huoayu(string json)
        {
            // Bad or null JSON yields an empty list, so a broken resource makes every lookup fail
            // rather than throw.
            try { return JsonConvert.DeserializeObject<List<feqygz>>(json) ?? new(); }
            catch (Exception ex)
            {
                IronSoftware.Logger.Log(feqyhy.elnidd(113639) + ex.Message + feqyhy.elnidd(113549), ConsoleColor.DarkYellow);
                return new();
            }
        }
        public static string huoayv(List<feqygz> entries) 
            => JsonConvert.SerializeObject(entries, Formatting.Indented);

        private static string ReadKeyListJson()
        {
            var byteArray = Resources.efqnvu;

            using var stream = new MemoryStream(byteArray);
            using var reader = new StreamReader(stream);
            var jsonData = reader.ReadToEnd();

            return jsonData;
        }

        private static readonly string defaultMessage = feqyhy.elnidd(113551);
    }
}
