/*
 * Checks license keys offline against a JSON list embedded as resource bytes. hceeap reads and
 * parses that list on every call and reports whether the key is present, along with its message.
 * hceeaq and hceear convert between JSON and ntnmyr lists.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Iron.Pdf.Extensions
{
    internal static class ntnmyq
    {
        private static readonly string defaultMessage = "No message provided";

        public static bool hceeap(string licenseKey, out string message)
        {
            message = null;
            
            // A blank key returns false before the resource is read.
            if (string.IsNullOrWhiteSpace(licenseKey))
                return false;
                
            string fileContent = ReadLicenseFile();
            
            var licenses = hceeaq(fileContent);

            // Matching is exact and case-sensitive; with duplicate keys, Find returns the first
            // entry.
            var license = licenses.Find(l => l.ehkxtx == licenseKey);

            if (license != null)
            {
                // A null or empty entry message is replaced by defaultMessage, so a match always
                // yields some message text.
                message = string.IsNullOrEmpty(license.ehkxty) ? defaultMessage : license.ehkxty;
                return true;
            }

            return false;
        }

        public static List<ntnmyr> hceeaq(string json)
        {
            try
            {
                // A JSON null gives an empty list, and a parse error is logged and also gives an
                // empty list. Either way every key lookup then fails.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<List<ntnmyr>>(json) ?? new List<ntnmyr>();
            }
            catch (Exception ex)
            {
                IronSoftware.Logger.Log($"[Iron Software] [License] [No Internet License] Error parsing licenses json: {ex.Message}", ConsoleColor.DarkYellow);
                return new List<ntnmyr>();
            }
        }

        public static string hceear(List<ntnmyr> licenses)
        {
           // This is the inverse of hceeaq and writes indented JSON.
           return Newtonsoft.Json.JsonConvert.SerializeObject(licenses, Newtonsoft.Json.Formatting.Indented);
        }
        
        private static string ReadLicenseFile()
        {
            byte[] fileBytes = IronSoftware.Licenses.Properties.Resources.stgiax;

            using (var memStream = new MemoryStream(fileBytes))
            using (var streamReader = new StreamReader(memStream))
            {
                string content = streamReader.ReadToEnd();
                return content;
            }
        }
    }

    /// <summary>
    /// This class is one entry of the embedded list, mapped from the JSON properties "LicenseKey"
    /// and "Message".
    /// </summary>
    internal class ntnmyr
    {
        [Newtonsoft.Json.JsonPropertyAttribute("LicenseKey")]
        public string ehkxtx { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Message")] 
        public string ehkxty { get; set; }
    }
    
}
