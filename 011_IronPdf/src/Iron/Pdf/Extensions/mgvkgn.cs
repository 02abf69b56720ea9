/*
 * One blocked-key entry read from JSON: a license key and an optional message, bound to the
 * LicenseKey and Message properties.
 */
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal class mgvkgn
    {
        private string licenseKey;
        private string message;
        [Newtonsoft.Json.JsonProperty("LicenseKey")]
        public string rlkedo { get => licenseKey; set => licenseKey = value; }
        [Newtonsoft.Json.JsonProperty("Message")]
        public string rlkedp { get => message; set => message = value; }
    }
}
