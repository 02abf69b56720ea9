/*
 * Records one machine seen for a license: its id, name, IP address, OS version, a timestamp and a
 * free-text status, under the JsonProperty names. LicenseUsage.Machines holds a list of these.
 */
using Newtonsoft.Json;
using System;

namespace Iron.Pdf.Extensions;

class MachineUsage
{
    private string machineId;
    [JsonProperty("MachineId")]
    public string MachineId { get => machineId; set { machineId = value; } }
    private string machineName;
    [JsonProperty("MachineName")]
    public string MachineName { get => machineName; set { machineName = value; } }
    private string ipAddress;
    [JsonProperty("IpAddress")]
    public string IpAddress { get => ipAddress; set { ipAddress = value; } }
    private string osVersion;
    [JsonProperty("OSVersion")]
    public string OSVersion { get => osVersion; set { osVersion = value; } }
    /// <summary>
    /// Timestamp is nullable, so an entry without one deserializes as null rather than a default
    /// date.
    /// </summary>
    private DateTimeOffset? timestamp;
    [JsonProperty("Timestamp")]
    public DateTimeOffset? Timestamp { get => timestamp; set { timestamp = value; } }
    private string status;
    [JsonProperty("Status")]
    public string Status { get => status; set { status = value; } }
}
