/*
 * Holds descriptive license fields as a plain object; ToString serializes the whole instance with
 * Newtonsoft, so the JsonProperty names become the output keys.
 */
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions;

class LicenseDetails
{
    private string productName;
    [JsonProperty("ProductName")]
    public string ProductName { get => productName; set { productName = value; } }
    private string customerInfo;
    [JsonProperty("CustomerInfo")]
    public string CustomerInfo { get => customerInfo; set { customerInfo = value; } }
    private string orderId;
    [JsonProperty("OrderId")]
    public string OrderId { get => orderId; set { orderId = value; } }
    /// <summary>
    /// LicenseType starts at a TextTable value instead of null, so a new instance serializes with
    /// that text unless it is overwritten.
    /// </summary>
    private string licenseType = TextTable.Get(193875);
    [JsonProperty("LicenseType")]
    public string LicenseType { get => licenseType; set { licenseType = value; } }
    private string expiryString;
    [JsonProperty("ExpiryString")]
    public string ExpiryString { get => expiryString; set { expiryString = value; } }
    public override string ToString()
    {
        return JsonConvert.SerializeObject(this);
    }
}
