/*
 * One license record as stored in JSON, mapping the LicenseKey and Message fields to two nullable
 * strings.
 */
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions;

internal class LicenseEntry
{
    private string? licenseKey;

    [JsonProperty("LicenseKey")]
    public string? LicenseKey
    {
        get => licenseKey;
        set => licenseKey = value;
    }
    private string? licenseMessage;

    [JsonProperty("Message")]
    public string? message
    {
        get => licenseMessage;
        set => licenseMessage = value;
    }
}
