/*
 * Carries a license key with its developer, location and project limits and an upgrade link.
 * Unlike LicenseKeyEntity, the limits here are plain ints, so a missing value reads as zero, and
 * UpgradeUrl reads as empty text.
 */
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions;

class LicenseLimits
{
    private string licenseKey;
    [JsonProperty("LicenseKey")]
    public string LicenseKey { get => licenseKey; set { licenseKey = value; } }

    private int devLimit;
    [JsonProperty(PropertyName = "DevLimit")]
    public int DevLimit { get => devLimit; set { devLimit = value; } }

    private int locationLimit;
    [JsonProperty(PropertyName = "LocationLimit")]
    public int LocationLimit { get => locationLimit; set { locationLimit = value; } }

    private int projectLimit;
    [JsonProperty(PropertyName = "ProjectLimit")]
    public int ProjectLimit { get => projectLimit; set { projectLimit = value; } }

    private string upgradeUrl = "";
    [JsonProperty(PropertyName = "UpgradeURL")]
    public string UpgradeUrl { get => upgradeUrl; set { upgradeUrl = value; } }
}
