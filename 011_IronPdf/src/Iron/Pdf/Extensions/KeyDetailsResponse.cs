/*
 * Holds license key details read from JSON and renders them either as indented JSON or as a
 * one-line log entry.
 */
using System.Net.Http;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions
{
    internal class KeyDetailsResponse
    {
        [JsonProperty("ProductName")]
        public string ProductName { get; set; }

        [JsonProperty("CustomerOrderInfo")]
        public string CustomerOrderInfo { get; set; }

        [JsonProperty("LicenseType")]
        public string LicenseType { get; set; }

        [JsonProperty("ExpiryString")]
        public string ExpiryString { get; set; }

        /// <summary>
        /// Stays false when the JSON omits KeyExpired.
        /// </summary>
        [JsonProperty("KeyExpired")]
        public bool KeyExpired { get; set; } = false;

        public override string ToString() => JsonConvert.SerializeObject(this, Formatting.Indented);

        /// <summary>
        /// Inserts "IsLicenseValid: True" between LicenseType and ExpiryString only when
        /// setPropertyValid is true. When it is false, nothing is written in that place.
        /// </summary>
        public string ToLogMessage(bool setPropertyValid = false)
        {
            return $"[ProductName: {ProductName} " +
                   $"CustomerOrderInfo: {CustomerOrderInfo} " +
                   $"LicenseType: {LicenseType} " +
                   (setPropertyValid ? "IsLicenseValid: True " : "") +
                   $"ExpiryString: {ExpiryString}";
        }

    }
}
