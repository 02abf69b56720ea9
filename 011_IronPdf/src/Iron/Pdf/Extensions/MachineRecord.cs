/*
 * Describes one machine seen using a license: its id, name, IP address, OS version, the time it
 * was seen and a status. It is plain JSON data with no behavior, and it appears as an entry in
 * LicenseUsage.Machines.
 */
using System;

using Newtonsoft.Json;

namespace Iron.Pdf.Extensions;

internal class MachineRecord
{
    private string machineId;

    private string machineName;

    private string ipAddress;

    private string osVersion;

    /// <summary>
    /// Nullable, so a machine entry without a timestamp deserializes to null instead of
    /// DateTimeOffset.MinValue.
    /// </summary>
    private DateTimeOffset? timestamp;

    /// <summary>
    /// Kept as a free-form string, unlike LicenseRecord.Status, so values are not checked against
    /// any enum when read.
    /// </summary>
    private string status;

    [JsonProperty("MachineId")]
    public string MachineId
    {
        get
        {
            return machineId;
        }
        set
        {
            machineId = value;
        }
    }

    [JsonProperty("MachineName")]
    public string MachineName
    {
        get
        {
            return machineName;
        }
        set
        {
            machineName = value;
        }
    }

    [JsonProperty("IpAddress")]
    public string IpAddress
    {
        get
        {
            return ipAddress;
        }
        set
        {
            ipAddress = value;
        }
    }

    /// <summary>
    /// The JSON name is "OSVersion", which differs in case from the C# property and must match what
    /// peers send.
    /// </summary>
    [JsonProperty("OSVersion")]
    public string OsVersion
    {
        get
        {
            return osVersion;
        }
        set
        {
            osVersion = value;
        }
    }

    [JsonProperty("Timestamp")]
    public DateTimeOffset? Timestamp
    {
        get
        {
            return timestamp;
        }
        set
        {
            timestamp = value;
        }
    }

    [JsonProperty("Status")]
    public string Status
    {
        get
        {
            return status;
        }
        set
        {
            status = value;
        }
    }
}
