/*
 * Lists a license key's developer, project and location limits alongside the machines recorded for
 * it; ParseList deserializes a JSON array of these with Newtonsoft.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Iron.Pdf.Extensions;

class LicenseUsage
{
    private string licenseKey;
    [JsonProperty("LicenseKey")]
    public string LicenseKey { get => licenseKey; set { licenseKey = value; } }
    private int devLimit;
    [JsonProperty("DevLimit")]
    public int DevLimit { get => devLimit; set { devLimit = value; } }
    private int projectLimit;
    [JsonProperty("ProjectLimit")]
    public int ProjectLimit { get => projectLimit; set { projectLimit = value; } }
    private int locationLimit;
    [JsonProperty("LocationLimit")]
    public int LocationLimit { get => locationLimit; set { locationLimit = value; } }

    /// <summary>
    /// Machines starts as an empty list, so a new instance, or JSON without a Machines field, still
    /// has a usable list.
    /// </summary>
    private List<MachineUsage> machines = new List<MachineUsage>();
    [JsonProperty("Machines")]
    public List<MachineUsage> Machines { get => machines; set { machines = value; } }

    public static List<LicenseUsage> ParseList(string json)
    {
        return JsonConvert.DeserializeObject<List<LicenseUsage>>(json);
    }
}
