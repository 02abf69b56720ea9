/*
 * Represents one license check from a machine: the key, machine and project ids, execution
 * location, build time and a development-environment flag. Create fills these from the machine
 * helpers for a given key. ToQueryString writes them as a query string, and Parse reads such a
 * string back pair by pair. ToString gives indented JSON of the whole object.
 */
using Newtonsoft.Json;
using System;

namespace Iron.Pdf.Extensions;

class LicenseRequest : ILicenseKeyHolder
{
    private string licenseKey;

    [JsonProperty("LicenseKey")]
    public string LicenseKey { get => licenseKey; set { licenseKey = value; } }
    private bool onlyValidate;

    /// <summary>
    ///  true to skip recording analytics data and just validate, default is false
    /// </summary>
    [JsonProperty("OnlyValidate")]
    public bool OnlyValidate { get => onlyValidate; set { onlyValidate = value; } }
    private bool getSubStatus;

    /// <summary>
    /// true to get back the SubStatus of the key, default is false
    /// </summary>
    [JsonProperty("GetSubStatus")]
    public bool GetSubStatus { get => getSubStatus; set { getSubStatus = value; } }

    public string LicenseKeyPart
    {
        get
        {
            // Splits the key at a NumberTable character and returns the segment at a NumberTable
            // index; a null key yields empty text, and a key with too few segments makes the
            // indexer throw.
            if (LicenseKey != null) { return LicenseKey.Split((char)NumberTable.Get(84))[NumberTable.Get(1)]; }
            return "";
        }
    }
    private string machineId;
    [JsonProperty("MachineId")]
    public string MachineId { get => machineId; set { machineId = value; } }
    private string projectId;
    [JsonProperty("ProjectId")]
    public string ProjectId { get => projectId; set { projectId = value; } }
    private string location;

    /// <summary>
    /// Current working directory / execution location
    /// </summary>
    [JsonProperty("Location")]
    public string Location { get => location; set { location = value; } }
    private bool? developmentEnvironmentDetected;

    [JsonProperty("DevelopmentEnvironmentDetected")]
    public bool? DevelopmentEnvironmentDetected { get => developmentEnvironmentDetected; set { developmentEnvironmentDetected = value; } }
    private DateTime? buildTime;

    [JsonProperty("BuildTime")]
    public DateTime? BuildTime { get => buildTime; set { buildTime = value; } }

    /// <summary>
    /// The machine id, project id and development flag are computed on each call; OnlyValidate and
    /// GetSubStatus keep their default of false.
    /// </summary>
    public static LicenseRequest Create<T>(string licenseKey, string location = null, DateTime? buildTime = null)
    {
        return new LicenseRequest()
        {
            LicenseKey = licenseKey,
            MachineId = MachineIdUtils.GetMachineId(),
            ProjectId = MachineIdUtils.ProjectId(),
            Location = location,
            BuildTime = buildTime,
            DevelopmentEnvironmentDetected = DevEnvironmentDetector.IsDebugOrDevelopment()
        };
    }

    public static LicenseRequest Parse(string query)
    {
        LicenseRequest request = new LicenseRequest();
        // The leading characters are trimmed first, then the rest is split into pairs, and each
        // pair is split again into key and value.
        string[] parts = query.TrimStart((char)NumberTable.Get(90)).Split((char)NumberTable.Get(121));
        foreach (var part in parts)
        {
            var kv = part.Split((char)NumberTable.Get(134));
            // Pairs that don't split into exactly the expected number of pieces are skipped
            // without error; if a key repeats, the later pair overwrites the earlier one.
            if (kv.Length == NumberTable.Get(5))
            {
                string key = kv[NumberTable.Get(1)];
                string value = kv.Length < NumberTable.Get(5) ? "" : kv[NumberTable.Get(0)];
                if (key == TextTable.Get(193891))
                {
                    request.LicenseKey = value;
                }
                else if (key == TextTable.Get(193918))
                {
                    request.GetSubStatus = NumberTable.Get(0) != 0;
                }
                else if (key == TextTable.Get(193931))
                {
                    request.MachineId = value;
                }
                else if (key == TextTable.Get(193921))
                {
                    request.ProjectId = value;
                }
                else if (key == TextTable.Get(193941))
                {
                    request.Location = value;
                }
                else if (key == TextTable.Get(193954))
                {
                    // bool.Parse throws on any text other than true or false, so one bad value
                    // aborts the whole parse.
                    request.DevelopmentEnvironmentDetected = bool.Parse(value);
                }
                else if (key == TextTable.Get(193951))
                {
                    DateTime tempTime;
                    // An unparseable build time leaves BuildTime null instead of failing the
                    // parse.
                    if (DateTime.TryParse(value, out tempTime))
                    {
                        request.BuildTime = tempTime;
                    }
                }
            }
        }
        return request;
    }

    public string ToQueryString()
    {
        // Values are concatenated without URL encoding, and a null field becomes empty text. A
        // null BuildTime drops only its formatted value, and string.Format also renders a null
        // flag as empty.
        return TextTable.Get(193997) + LicenseKey
            + TextTable.Get(194009) + MachineId
            + TextTable.Get(194005) + ProjectId
            + TextTable.Get(194017) + Location
            + TextTable.Get(194044) + BuildTime?.ToString(TextTable.Get(195080))
            + string.Format(TextTable.Get(195086), DevelopmentEnvironmentDetected);
    }

    public override string ToString()
    {
        return JsonConvert.SerializeObject(this, Formatting.Indented);
    }
}
