/*
 * Holds one blocklist entry read from JSON: a license key and the message to report when that key
 * matches.
 */
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions;

internal class BlockedLicenseKey
{
    [JsonProperty("LicenseKey")]
    public string LicenseKey { get; set; }

    [JsonProperty("Message")]
    public string Message { get; set; }
}
