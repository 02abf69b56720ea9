/*
 * Describes one license key's usage: its developer, project and location limits and the machines
 * recorded against it. It is read in bulk from a JSON array through ParseList. Each machine entry
 * is a MachineRecord.
 */
using System.Collections.Generic;

using Newtonsoft.Json;

namespace Iron.Pdf.Extensions;

internal class LicenseUsage
{
    private string licenseKey;

    private int devLimit;

    private int projectLimit;

    private int locationLimit;

    /// <summary>
    /// Starts as an empty list, so a payload that leaves out Machines still gives a list that can
    /// be enumerated.
    /// </summary>
    private List<MachineRecord> machines = new List<MachineRecord>();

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

    [JsonProperty("DevLimit")]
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

    [JsonProperty("ProjectLimit")]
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

    [JsonProperty("LocationLimit")]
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

    [JsonProperty("Machines")]
    public List<MachineRecord> Machines
    {
        get
        {
            return machines;
        }
        set
        {
            machines = value;
        }
    }

    /// <summary>
    /// The JSON must be an array. Newtonsoft throws on malformed input and returns null for the
    /// literal null.
    /// </summary>
    public static List<LicenseUsage> ParseList(string json)
    {
        return JsonConvert.DeserializeObject<List<LicenseUsage>>(json);
    }
}
