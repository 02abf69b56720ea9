/*
 * Checks a license key against a list of keys shipped inside the assembly. IsEmbeddedKey reads the
 * embedded JSON resource again on every call and turns it into EmbeddedLicense objects with
 * ParseLicenses. It then takes the first entry whose key matches exactly. SerializeLicenses writes
 * the same JSON shape that ParseLicenses reads.
 */
using IronPdf;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;

namespace Iron.Pdf.Extensions
{
    internal static class EmbeddedLicenseKeys
    {
        private static readonly string defaultMessage = ngtqst.dljbkc(110034);


        /// <summary>
        /// Does a license key string match one of the keys internal to this assembly.
        /// </summary>
        /// <param name="licenseKey">string license key</param>
        /// <param name="message">Message associated with this key. Typically used for generic / unprovidable licenses.</param>
        /// <returns>Is valid license</returns>

        public static bool IsEmbeddedKey(string licenseKey, out string message)
        {
            message = null;

            // Null, empty and whitespace-only keys return false before the resource is read.
            if (string.IsNullOrWhiteSpace(licenseKey))
                return false;

            var json = ReadEmbeddedJson();
            var licenses = ParseLicenses(json);
            // The == comparison is ordinal and case-sensitive, and with duplicate keys the first
            // entry wins.
            EmbeddedLicense? found = licenses.Find(item => item.LicenseKey == licenseKey);

            // license was found!
            if (found != null)
            {
                // Only a null or empty Message falls back to the default, while a whitespace-only
                // message is returned as it is.
                message = string.IsNullOrEmpty(found.Message) ? defaultMessage : found.Message;
                return true;
            }

            return false;
        }

        public static List<EmbeddedLicense> ParseLicenses(string json)
        {
            try
            {
                // Malformed JSON is logged and gives an empty list, and so does a literal null, so
                // callers never get null and an unreadable resource simply matches no key.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<List<EmbeddedLicense>>(json) ?? new List<EmbeddedLicense>();
            }
            catch (Exception ex)
            {
                IronSoftware.Logger.Log($"{ngtqst.dljbkc(109837)}{ex.Message}{ngtqst.dljbkc(110045)}", System.ConsoleColor.DarkYellow);
                return new List<EmbeddedLicense>();
            }
        }

        public static string SerializeLicenses(List<EmbeddedLicense> licenses) =>
            Newtonsoft.Json.JsonConvert.SerializeObject(licenses, Newtonsoft.Json.Formatting.Indented);

        private static string ReadEmbeddedJson()
        {
            byte[] bytes = IronSoftware.Licenses.Properties.Resources.owrvgg;
            using (var mem = new MemoryStream(bytes))
            using (var reader = new StreamReader(mem))
                return reader.ReadToEnd();
        }
    }
}
