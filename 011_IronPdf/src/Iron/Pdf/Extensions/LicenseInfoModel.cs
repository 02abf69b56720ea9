/*
 * Holds the display details of a license (product, customer, order, type and expiry). ToString
 * renders them as JSON, using the property names given by the JsonProperty attributes.
 */
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions
{
    internal class LicenseInfoModel
    {
        string productName;
        string customerInfo;
        string orderId;
        /// <summary>
        /// Defaults to Perpetual, so a license whose type is never set reports as perpetual.
        /// </summary>
        string licenseType = "Perpetual";
        /// <summary>
        /// Expiry is kept as plain text, so it is serialized without any date formatting.
        /// </summary>
        string expiryString;
        [JsonProperty("ProductName")]
        public string ProductName { get => productName; set => productName = value; }
        [JsonProperty("CustomerInfo")]
        public string CustomerInfo { get => customerInfo; set => customerInfo = value; }
        [JsonProperty("OrderId")]
        public string OrderId { get => orderId; set => orderId = value; }
        [JsonProperty("LicenseType")]
        public string LicenseType { get => licenseType; set => licenseType = value; }
        [JsonProperty("ExpiryString")]
        public string ExpiryString { get => expiryString; set => expiryString = value; }

        public override string ToString()
        {
            return JsonConvert.SerializeObject(this);
        }

    }
}
