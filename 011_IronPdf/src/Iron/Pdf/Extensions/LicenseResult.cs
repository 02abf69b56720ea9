/*
 * Holds a SubStatus flag and Message deserialized by FromJson from a JSON license response via
 * Json.NET.
 */
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions;

internal class LicenseResult
{
    [JsonProperty("SubStatus")]
    public bool SubStatus { get; set; }

    [JsonProperty("Message")]
    public string? Message { get; set; }

    public static LicenseResult? FromJson(string jsonString) => JsonConvert.DeserializeObject<LicenseResult>(jsonString);
}
