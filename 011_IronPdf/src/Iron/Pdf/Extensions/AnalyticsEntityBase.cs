/*
 * Shared base for analytics records that are stored as Azure table entities and exchanged as JSON.
 * The type parameter is the concrete subclass, so the static helpers deserialize straight to it
 * and TableName reads the table-name attribute from it. Each new instance gets a fresh GUID row
 * key, the current UTC time and a partition key equal to the table name, and subclasses may
 * overwrite any of these.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Azure;
using Azure.Data.Tables;
using IronSoftware.Logger;
using Newtonsoft.Json;
using static System.Buffers.Binary.BinaryPrimitives;

namespace Iron.Pdf.Extensions;

/// <summary>
/// TSelf must be the deriving class itself, as in ApiUsageData :
/// AnalyticsEntityBase&lt;ApiUsageData&gt;.
/// </summary>
internal abstract class AnalyticsEntityBase<TSelf> : ITableEntity, ITableEntity2
    where TSelf : AnalyticsEntityBase<TSelf>
{
    #region ITableEntity

    /// <summary>
    /// Gets the partition key.
    /// </summary>
    /// <value>
    /// The partition key.
    /// </value>
    [JsonProperty(PropertyName = "PartitionKey")]
    public string? PartitionKey { get; set; } = TableName;

    /// <summary>
    /// Gets the row key.
    /// </summary>
    /// <value>
    /// The row key.
    /// </value>
    [JsonProperty(PropertyName = "RowKey")]
    public string? RowKey { get; set; } = Guid.NewGuid().ToString();

    /// <summary>
    /// Gets the timestamp.
    /// </summary>
    /// <value>
    /// The timestamp.
    /// </value>
    [JsonProperty(PropertyName = "Timestamp")]
    public DateTimeOffset? Timestamp { get; set; } = DateTimeOffset.UtcNow;

    /// <summary>
    /// Gets or sets the ETag.
    /// </summary>
    /// <value>
    /// The ETag.
    /// </value>
    [JsonProperty(PropertyName = "ETag")]
    public ETag ETag { get; set; } = ETag.All;

    #endregion ITableEntity

    [JsonProperty(PropertyName = "LicenseKey")]
    public string? LicenseKey { get; set; } = "";

    [JsonProperty(PropertyName = "ProductName")]
    public string? ProductName { get; set; } = "";

    [JsonProperty(PropertyName = "ProductVersion")]
    public string? ProductVersion { get; set; } = "";

    [JsonIgnore]
    public static string? TableName
    {
        get
        {
            // Inherited attributes count too, so a subclass of a tagged class takes its parent's
            // table name. Without any attribute, the bare class name is used.
            var attributes = typeof(TSelf).GetCustomAttributes(typeof(AnalyticsTableNameAttribute), true);
            return attributes.Length == 0
                ? typeof(TSelf).Name
                : ((AnalyticsTableNameAttribute)attributes.First()).Name;
        }
    }

    public static TSelf? FromJson(string json)
    {
        return JsonConvert.DeserializeObject<TSelf>(json);
    }

    public static List<TSelf>? ListFromJson(string json)
    {
        return JsonConvert.DeserializeObject<List<TSelf>>(json);
    }

    /// <summary>
    /// Tries a JSON array first. If that throws, it tries a single object and wraps it in a
    /// one-item list. A single null object gives an empty list, and a second failure gives null.
    /// The input "null" parses as a list without throwing, so it returns null rather than an empty
    /// list.
    /// </summary>
    public static List<TSelf>? ParseList(string json)
    {
        try
        {
            return ListFromJson(json);
        }
        catch
        {
            try
            {
                var entity = FromJson(json);

                return entity != null ? new List<TSelf> { entity } : new List<TSelf>();
            }
            catch
            {
                return null;
            }
        }
    }

    public string ToJson(bool prettify = false)
    {
        return JsonConvert.SerializeObject(this, prettify ? Formatting.Indented : Formatting.None);
    }

    public static string ToJson(List<TSelf> analyticsEntityBases, bool prettify = false)
    {
        return JsonConvert.SerializeObject(analyticsEntityBases, prettify ? Formatting.Indented : Formatting.None);
    }

    public override string ToString()
    {
        return ToJson(false);
    }
}
