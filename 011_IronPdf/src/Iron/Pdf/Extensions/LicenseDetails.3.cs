/*
 * Carries descriptive license data (product, customer, order id, license type and expiry text) and
 * writes itself back out as compact JSON through ToString.
 */
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions
{
    internal class LicenseDetails
    {
        [JsonProperty("ProductName")]
        public string ProductName
        {
            get;
            set;
        }

        [JsonProperty("CustomerInfo")]
        public string CustomerInfo
        {
            get;
            set;
        }

        [JsonProperty("OrderId")]
        public string OrderId
        {
            get;
            set;
        }

        /// <summary>
        /// Starts as "TRIAL", so JSON that leaves out this key keeps that value after
        /// deserialization.
        /// </summary>
        [JsonProperty("LicenseType")]
        public string LicenseType
        {
            get;
            set;
        } = "TRIAL";

        /// <summary>
        /// The expiry is kept as raw text; nothing here parses it into a date.
        /// </summary>
        [JsonProperty("ExpiryString")]
        public string ExpiryString
        {
            get;
            set;
        }

        public override string ToString() => JsonConvert.SerializeObject(this);
    }
}
