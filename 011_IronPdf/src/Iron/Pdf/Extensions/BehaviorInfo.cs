/*
 * Holds license details that are read from or written as JSON, and renders them either as indented
 * JSON or as a one-line summary.
 */
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions;

internal sealed class BehaviorInfo
{
    [JsonProperty("ProductName")]
    public string? ProductName { get; set; }

    [JsonProperty("CustomerOrderInfo")]
    public string? CustomerOrderInfo { get; set; }

    [JsonProperty("LicenseType")]
    public string? LicenseType { get; set; }

    [JsonProperty("ExpiryString")]
    public string? ExpiryString { get; set; }

    [JsonProperty("KeyExpired")]
    public bool KeyExpired { get; set; }

    public override string ToString()
    {
        return JsonConvert.SerializeObject(this, Formatting.Indented);
    }

    /// <summary>
    /// Fills a string array whose length and slot positions come from IntegerTable, placing
    /// table-supplied labels beside the product, order, license type and expiry values, then
    /// concatenates it. Null values and unfilled slots add nothing to the result. withColor only
    /// switches which of two table strings goes into one slot.
    /// </summary>
    public string getBriefly(bool withColor = false)
    {
        var parts = new string[IntegerTable.Get(104)];
        parts[0] = StringTable.Get(163637);
        parts[1] = ProductName;
        parts[IntegerTable.Get(4)] = StringTable.Get(163734);
        parts[IntegerTable.Get(5)] = CustomerOrderInfo;
        parts[IntegerTable.Get(37)] = StringTable.Get(163769);
        parts[IntegerTable.Get(2)] = LicenseType;
        parts[IntegerTable.Get(9)] = StringTable.Get(162884);
        parts[IntegerTable.Get(38)] = withColor ? StringTable.Get(162963) : StringTable.Get(162844);
        parts[IntegerTable.Get(51)] = StringTable.Get(163183);
        parts[IntegerTable.Get(28)] = ExpiryString;
        return string.Concat(parts);
    }
}
