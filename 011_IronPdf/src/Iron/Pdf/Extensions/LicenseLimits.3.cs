/*
 * Holds the per-key limits on developers, locations and projects, plus an upgrade link, as a plain
 * JSON shape. It has no table keys, and its limits are non-nullable, so a missing JSON field reads
 * as 0.
 */
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions;

internal class LicenseLimits
{
    private string licenseKey;

    /// <summary>
    /// Starts empty rather than null, so reading UpgradeUrl needs no null check unless the value is
    /// overwritten with null.
    /// </summary>
    private string upgradeUrl = "";

    private int devLimit;

    private int locationLimit;

    private int projectLimit;

    [JsonProperty("LicenseKey")]
    public string LicenseKey
    {
        get
        {
            return licenseKey;
        }
        set
        {
            licenseKey = value;
        }
    }

    [JsonProperty(PropertyName = "DevLimit")]
    public int DevLimit
    {
        get
        {
            return devLimit;
        }
        set
        {
            devLimit = value;
        }
    }

    [JsonProperty(PropertyName = "LocationLimit")]
    public int LocationLimit
    {
        get
        {
            return locationLimit;
        }
        set
        {
            locationLimit = value;
        }
    }

    [JsonProperty(PropertyName = "ProjectLimit")]
    public int ProjectLimit
    {
        get
        {
            return projectLimit;
        }
        set
        {
            projectLimit = value;
        }
    }

    /// <summary>
    /// The JSON name is spelled "UpgradeURL", which differs in case from the C# property. Any peer
    /// must use this exact spelling.
    /// </summary>
    [JsonProperty(PropertyName = "UpgradeURL")]
    public string UpgradeUrl
    {
        get
        {
            return upgradeUrl;
        }
        set
        {
            upgradeUrl = value;
        }
    }
}
