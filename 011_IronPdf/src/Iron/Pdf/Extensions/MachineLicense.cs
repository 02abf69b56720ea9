/*
 * Pairs a machine id and project id with a license key and renders them as compact JSON through
 * ToString; ProjectId starts as empty text rather than null.
 */
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions;

class MachineLicense : ILicenseKeyHolder
{
    private string machineId;
    [JsonProperty("MachineId")]
    public string MachineId { get => machineId; set { machineId = value; } }
    private string licenseKey;
    [JsonProperty("LicenseKey")]
    public string LicenseKey { get => licenseKey; set { licenseKey = value; } }
    private string projectId = "";
    [JsonProperty("ProjectId")]
    public string ProjectId { get => projectId; set { projectId = value; } }
    public override string ToString()
    {
        return JsonConvert.SerializeObject(this);
    }
}
