/*
 * Describes a license's limits, whitelist flag and block state as an Azure table entity that can
 * also be read from JSON. Each new instance is keyed by its UTC creation day and a fresh GUID, so
 * records made on the same day share a partition but get distinct row keys.
 */
using System;
using System.Collections.Generic;
using Azure;
using Azure.Data.Tables;
using IronSoftware.Logger;
using Newtonsoft.Json;
using static System.Buffers.Binary.BinaryPrimitives;
using Iron.Pdf.Extensions;
using Newtonsoft.Json.Converters;

namespace Iron.Pdf.Extensions;

internal class HtmlToPdfLicense : ITableEntity, ITableEntity2
{
    [JsonProperty("LicenseKey")]
    public string? LicenseKey { get; set; }

    [JsonProperty(PropertyName = "DevLimit")]
    public int? DevLimit { get; set; }

    [JsonProperty(PropertyName = "LocationLimit")]
    public int? LocationLimit { get; set; }

    [JsonProperty(PropertyName = "ProjectLimit")]
    public int? ProjectLimit { get; set; }

    [JsonProperty(PropertyName = "UpgradeURL")]
    public string UpgradeUrl { get; set; } = "";

    [JsonProperty(PropertyName = "EmailSentAt")]
    public DateTimeOffset? EmailSentAt { get; set; }

    [JsonProperty(PropertyName = "Whitelist")]
    public bool Whitelist { get; set; }

    [JsonProperty(PropertyName = "WhitelistReason")]
    public string? WhitelistReason { get; set; }

    /// <summary>
    /// Serialized as the enum member name rather than its number. It stays OK until JSON or code
    /// sets another value.
    /// </summary>
    [JsonProperty(PropertyName = "Status")]
    [JsonConverter(typeof(StringEnumConverter))]
    public HtmlToPdfLicenseEnum? Status { get; set; } = HtmlToPdfLicenseEnum.OK;

    [JsonProperty(PropertyName = "BlockDate")]
    public DateTimeOffset? BlockDate { get; set; }

    [JsonProperty(PropertyName = "PartitionKey")]
    public string PartitionKey { get; set; } = Get_PartitionKey();

    [JsonProperty(PropertyName = "RowKey")]
    public string RowKey { get; set; } = Get_RowKey();

    [JsonProperty(PropertyName = "Timestamp")]
    public DateTimeOffset? Timestamp { get; set; } = DateTimeOffset.UtcNow;

    [JsonProperty(PropertyName = "ETag")]
    public ETag ETag { get; set; } = ETag.All;

    /// <summary>
    /// Evaluated per instance in UTC, so a record created just after midnight UTC falls into the
    /// next day's partition even where local time is still the previous day.
    /// </summary>
    private static string Get_PartitionKey()
    {
        return DateTime.UtcNow.ToString("yyyy-MM-dd");
    }

    private static string Get_RowKey()
    {
        return Guid.NewGuid().ToString();
    }

    /// <summary>
    /// Expects a JSON array; unlike AnalyticsEntityBase.ParseList, it has no fallback for a single
    /// object.
    /// </summary>
    public static List<HtmlToPdfLicense>? FromJson(string json)
    {
        return JsonConvert.DeserializeObject<List<HtmlToPdfLicense>>(json);
    }
}
