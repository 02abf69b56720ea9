using Newtonsoft.Json;

namespace Iron.Pdf.Extensions;

/// <summary>
/// Limit and count pairs come back as nullable, so a missing value stays distinct from zero.
/// </summary>
internal sealed class OccurenceSummary
{
    /// <summary>
    /// The maximum amount of seats
    /// </summary>
    [JsonProperty("DevLimit")]
    public int? DevLimit { get; set; }

    /// <summary>
    /// The amount of seats currently in use
    /// </summary>
    [JsonProperty("DevCount")]
    public int? DevCount { get; set; }

    /// <summary>
    /// The maximum amount of sites
    /// </summary>
    [JsonProperty("LocationLimit")]
    public int? LocationLimit { get; set; }

    /// <summary>
    /// The amount of sites currently in use
    /// </summary>
    [JsonProperty("LocationCount")]
    public int? LocationCount { get; set; }

    /// <summary>
    /// The maximum amount of projects
    /// </summary>
    [JsonProperty("ProjectLimit")]
    public int? ProjectLimit { get; set; }

    /// <summary>
    /// The amount of projects currently in use
    /// </summary>
    [JsonProperty("ProjectCount")]
    public int? ProjectCount { get; set; }

    /// <summary>
    /// The URL to upgrade, if we need to
    /// </summary>
    [JsonProperty("UpgradeUrl")]
    public string UpgradeUrl { get; set; } = "";
}
