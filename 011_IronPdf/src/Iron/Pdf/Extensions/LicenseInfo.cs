/*
 * Holds license details exchanged as JSON under the names given. It renders them either as
 * indented JSON or as a text summary assembled from label strings returned by esmecw.sdlaot.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Iron.Pdf.Extensions
{
    internal class LicenseInfo
    {
        [JsonProperty("ProductName")]
        public string ProductName { get; set; }

        [JsonProperty("CustomerOrderInfo")]
        public string CustomerOrderInfo { get; set; }

        [JsonProperty("LicenseType")]
        public string LicenseType { get; set; }

        [JsonProperty("ExpiryString")]
        public string ExpiryString { get; set; }

        [JsonProperty("KeyExpired")]
        public bool KeyExpired { get; set; }

        public override string ToString()
        {
            return JsonConvert.SerializeObject(value: this, formatting: Formatting.Indented);
        }

        /// <summary>
        /// Joins the five values with labels from esmecw.sdlaot, and the expired argument picks
        /// between two of those labels. The KeyExpired property is not consulted here, so the
        /// caller must pass the flag itself.
        /// </summary>
        public string ToDisplayString(bool expired = false)
        {
            return esmecw.sdlaot(134740) + ProductName + esmecw.sdlaot(135099) + CustomerOrderInfo + esmecw.sdlaot(135064) + LicenseType + esmecw.sdlaot(135061) + (expired ? esmecw.sdlaot(135165) : esmecw.sdlaot(135043)) + esmecw.sdlaot(135105) + ExpiryString;
        }
    }
}
