/*
 * Decides whether a license key may be used by looking it up in a JSON list of blocked keys
 * embedded as a resource. IsLicenseKeyAllowed reads the resource bytes as text, deserializes them
 * into BlockedKey entries, and matches the sanitized key against them. Bad JSON falls back to an
 * empty list. A matching entry only blocks the key when it reports expired for the license's iat
 * value. The list is reread and parsed on every call, with nothing cached between calls.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

using System.IO;
using IronSoftware.Licenses.Properties;


namespace Iron.Pdf.Extensions
{
    internal static class BlockedKeyList
    {
        public static bool IsLicenseKeyAllowed(string licenseKey, DevLicense license, out string reason)
        {
            reason = null;

            // Empty or whitespace keys are allowed and reason stays null, so callers cannot rely
            // on reason being set whenever true is returned.
            if (string.IsNullOrWhiteSpace(licenseKey))
                return true;

            // Use shared sanitization method
            var sanitizedLicenseKey = LicenseKeyHelper.Sanitize(licenseKey ?? "");

            // Read the blocked keys list embedded in the assembly
            string jsonContent = GetBlockedKeysJson();

            // Deserialize the JSON content into a list of blocked keys
            List<BlockedKey> blockedKeys = DeserializeBlockedKeys(jsonContent);

            // Find the block object for the given licensekey
            var block = blockedKeys.Find(item => item.licensekey == sanitizedLicenseKey);

            if (block != null)
            {
                // A listed key is refused only once HasExpired is true for the license's iat;
                // until then it passes just like an unlisted key.
                if (block.HasExpired(license.iat))
                {
                    reason = LicenseMessages.GetBlockedMessage(license, block.reason);
                    return false;
                }
            }
            return true;
        }

        public static List<BlockedKey> DeserializeBlockedKeys(string jsonContent)
        {
            try
            {
                // A JSON null literal deserializes to null, so it is also turned into an empty
                // list, and the caller's Find never sees null.
                return JsonConvert.DeserializeObject<List<BlockedKey>>(jsonContent) ?? new List<BlockedKey>();
            }
            catch (Exception e)
            {
                IronSoftware.Logger.Log("Could not deserialize General List (Blocked) due to error: " + e.Message + ". Falling back to an empty list.", ConsoleColor.Blue);
                return new List<BlockedKey>();
            }
        }
        public static string SerializeBlockedKeys(List<BlockedKey> deleteJsonContent)
        {
            return (Newtonsoft.Json.JsonConvert.SerializeObject(deleteJsonContent, Newtonsoft.Json.Formatting.None));
        }

        private static string GetBlockedKeysJson()
        {
            byte[] bytes = Resources.BlockList;
            using (var stream = new MemoryStream(bytes))
            {
                using (var reader = new StreamReader(stream))
                {
                    return reader.ReadToEnd();
                }
            }
        }
    }
}
