/*
 * Holds one license entry read from JSON, a key and an optional message, which Newtonsoft.Json
 * maps to the property named in each attribute.
 */
namespace Iron.Pdf.Extensions
{
    internal class EmbeddedLicense
    {

        public EmbeddedLicense()
        {

        }

        #region JSON
        private string licenseKey;
        private string message;

        [Newtonsoft.Json.JsonProperty("LicenseKey")]
        public string LicenseKey { get => licenseKey; set => licenseKey = value; }



        [Newtonsoft.Json.JsonProperty("Message")]
        public string Message { get => message; set => message = value; }
        #endregion


    }
}
