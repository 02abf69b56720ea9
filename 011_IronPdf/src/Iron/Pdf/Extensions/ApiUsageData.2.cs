/*
 * Records one call of a named API method under a license key as a row in the ApiUsageData table,
 * with product name, product version and an optional parameter dictionary. Count starts at one per
 * record.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using Azure;
using Azure.Data.Tables;
using Iron.Pdf.Extensions;
using IronSoftware.Logger;
using Newtonsoft.Json;
using static System.Buffers.Binary.BinaryPrimitives;

namespace Iron.Pdf.Extensions;

/// <summary>
/// Class for storing data for api usage
/// </summary>
[AnalyticsTableName("ApiUsageData")]
internal sealed class ApiUsageData : AnalyticsEntityBase<ApiUsageData>, IApiUsageEntity, ITableEntity
{
    [JsonProperty(PropertyName = "MethodName")]
    public string MethodName { get; set; } = "";

    [JsonProperty(PropertyName = "Count")]
    public int Count { get; set; } = 1;

    [JsonProperty(PropertyName = "Parameters")]
    public Dictionary<string, object>? Parameters { get; set; } = new Dictionary<string, object>();

    public ApiUsageData()
    {
    }

    public ApiUsageData(string licenseKey, string methodName, ProjectSummary? ironPdfVersion)
    {
        PartitionKey = DateTime.UtcNow.ToString(StringTable.Get(162667));
        LicenseKey = licenseKey;
        MethodName = methodName;
        ProductName = ironPdfVersion?.ProductName ?? "";
        ProductVersion = ironPdfVersion != null
            ? new AssemblyName(ironPdfVersion.ProductReference.FullName ?? "").Version?.ToString() ?? ""
            : "";
    }

    public ApiUsageData(string licenseKey, string methodName, ProjectSummary? ironPdfVersion,
        Dictionary<string, object>? parameters) : this(licenseKey, methodName, ironPdfVersion)
    {
        Parameters = parameters ?? new Dictionary<string, object>();
    }

    public bool HasParameters()
    {
        return Parameters != null && Parameters.Any();
    }
}
