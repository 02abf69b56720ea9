/*
 * Defines an Azure table entity that records a license key and a message for diagnostics, with
 * JSON names matching each property. Each instance starts with a fresh GUID row key, the current
 * UTC timestamp, a wildcard ETag and a date window, and IsValid checks that window against the
 * current UTC time.
 */
using System;
using Azure;
using Azure.Data.Tables;
using Newtonsoft.Json;

#nullable disable
namespace Iron.Pdf.Extensions;

/// <summary>
///     An object to store in Azure
///     for license generation diagnostics
/// </summary>
internal class LicenseDiagnosticEntity : ITableEntity, xyqogv
{
    private string licenseKey;
    private string message;

    /// <inheritdoc />
    [JsonProperty("PartitionKey")]
    public string PartitionKey { get; set; } = xyqoiq.lriucs(153332);

    /// <summary>
    /// Each new instance gets its own GUID, so entities that share a partition key do not collide
    /// on row key unless RowKey is overwritten.
    /// </summary>
    [JsonProperty("RowKey")]
    public string RowKey { get; set; } = NewRowKey();

    /// <inheritdoc />
    [JsonProperty("Timestamp")]
    public DateTimeOffset? Timestamp { get; set; } = DateTimeOffset.UtcNow;

    /// <inheritdoc />
    [JsonProperty("ETag")]
    public ETag ETag { get; set; } = ETag.All;

    /// <inheritdoc />
    [JsonProperty("LicenseKey")]
    public string LicenseKey
    {
        get => licenseKey;
        set => licenseKey = value;
    }

    /// <inheritdoc />
    [JsonProperty("Message")]
    public string Message
    {
        get => message;
        set => message = value;
    }

    /// <inheritdoc />
    [JsonProperty("DateFrom")]
    public DateTime DateFrom { get; set; } =
        DateTime.SpecifyKind(new DateTime(xyqoir.lriucv(1316), xyqoir.lriucv(0), xyqoir.lriucv(0)), (DateTimeKind)xyqoir.lriucv(0));

    /// <inheritdoc />
    [JsonProperty("DateTo")]
    public DateTime DateTo { get; set; } =
        DateTime.SpecifyKind(DateTime.MaxValue, (DateTimeKind)xyqoir.lriucv(0));

    /// <inheritdoc />
    [JsonIgnore]
    public bool IsValid
    {
        get
        {
            // When DateFrom has passed, the result is whether DateTo is still at or after now, so
            // a DateTo equal to now counts as valid. Before DateFrom, the result comes from the
            // lookup call rather than a literal.
            return DateFrom <= DateTime.UtcNow ? DateTo >= DateTime.UtcNow :
                xyqoir.lriucv(1) != 0;
        }
    }

    /// <summary>
    /// Returns a GUID in the default hyphenated form, which is 36 characters long.
    /// </summary>
    private static string NewRowKey()
    {
        return Guid.NewGuid().ToString();
    }
}
