/*
 * Captures a snapshot of the developer machine and runtime for the DevSeatData table: framework,
 * OS and processor architecture, processor count, machine and project identifiers, OS description,
 * location and custom data, tied to a license key and product version. Create is the path that
 * fills these values. The parameterless constructor leaves every field empty for deserialization.
 * Records print as indented JSON instead of the base's compact form.
 */
using System;
using System.Runtime.InteropServices;
using Azure.Data.Tables;
using Iron.Pdf.Extensions;
using IronSoftware.Logger;
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions;

/// <summary>
/// Class for storing data for dev seat usage info
/// </summary>
[AnalyticsTableName("DevSeatData")]
sealed class DevSeatData : AnalyticsEntityBase<DevSeatData>
{
    [JsonProperty(PropertyName = "DotnetVersion")]
    public string DotnetVersion { get; set; } = "";

    [JsonProperty(PropertyName = "OsArchitecture")]
    public string OsArchitecture { get; set; } = "";

    [JsonProperty(PropertyName = "ProcessorCount")]
    public int ProcessorCount { get; set; }

    [JsonProperty(PropertyName = "ProcessorArchitecture")]
    public string ProcessorArchitecture { get; set; } = "";

    [JsonProperty(PropertyName = "MachineId")]
    public string MachineId { get; set; } = "";

    [JsonProperty(PropertyName = "IpAddress")]
    public string IpAddress { get; set; } = "";

    [JsonProperty(PropertyName = "ProjectId")]
    public string ProjectId { get; set; } = "";

    [JsonProperty("OsInformation")]
    public string OsInformation { get; set; } = "";

    [JsonProperty("Location")]
    public string Location { get; set; } = "";

    [JsonProperty("TimeZone")]
    public string TimeZone { get; set; } = "";

    [JsonProperty("CustomData")]
    public string CustomData { get; set; } = "";

    public DevSeatData()
    {
    }

    public static DevSeatData Create(string licenseKey, ProjectSummary ironPdfData)
    {
        return Create(licenseKey, ironPdfData, null);
    }

    /// <summary>
    /// Location falls back to an empty string when null, which is what the two-argument overload
    /// passes. PartitionKey and RowKey keep the base defaults (the table name and a fresh GUID),
    /// and IpAddress and TimeZone stay empty. ProductVersion takes the Version part of the product
    /// assembly's full name.
    /// </summary>
    public static DevSeatData Create(string licenseKey, ProjectSummary ironPdfData, string? location)
    {
        var data = new DevSeatData
        {
            DotnetVersion = RuntimeInformation.FrameworkDescription ?? "",
            OsArchitecture = RuntimeInformation.OSArchitecture.ToString() ?? "",
            ProcessorCount = Environment.ProcessorCount,
            ProcessorArchitecture = RuntimeInformation.ProcessArchitecture.ToString() ?? "",
            MachineId = User.GetMachineId(),
            LicenseKey = licenseKey,
            ProductName = ironPdfData.ProductName,
            ProductVersion = new System.Reflection.AssemblyName(ironPdfData.ProductReference.FullName).Version
                         ?.ToString() ?? "",
            OsInformation = GetOsInformation(),
            ProjectId = User.GetProjectId(),
            Location = location ?? "",
            CustomData = User.GetCustomData()
        };

        return data;
    }

    public override string ToString()
    {
        return JsonConvert.SerializeObject(this, Formatting.Indented);
    }

    /// <summary>
    /// Uses the detailed OS info when it is available, with one format when a build string is
    /// present and a shorter one without it. If GetOsInfo returns null, it falls back to
    /// Environment.OSVersion.
    /// </summary>
    private static string GetOsInformation()
    {
        var osInfo = HardwareInfo.GetOsInfo();
        return osInfo == null
                ? Environment.OSVersion.ToString()
                : !string.IsNullOrEmpty(osInfo.OsBuild)
                    ? string.Format(StringTable.Get(162704), osInfo.OsName, osInfo.OsVersion, osInfo.OsBuild)
                    : string.Format(StringTable.Get(162718), osInfo.OsName, osInfo.OsVersion);
    }
}
