using System.Collections.Concurrent;
using System.Collections.Generic;
using Azure;
using Azure.Data.Tables;
using IronSoftware.Logger;
using Newtonsoft.Json;
using System;
using static System.Buffers.Binary.BinaryPrimitives;

namespace Iron.Pdf.Extensions;

/// <summary>
/// A flexable holder for Azure Data Table Entities
/// </summary>
internal sealed class AnalyticsEntity : IApiUsageEntity, ITableEntity
{
    #region ITableEntity

    /// <summary>
    /// Gets the partition key.
    /// </summary>
    /// <value>
    /// The partition key.
    /// </value>
    public string? PartitionKey { get; set; }

    /// <summary>
    /// Gets the row key.
    /// </summary>
    /// <value>
    /// The row key.
    /// </value>
    public string RowKey { get; set; } = Guid.NewGuid().ToString();

    /// <summary>
    /// Gets the timestamp.
    /// </summary>
    /// <value>
    /// The timestamp.
    /// </value>
    public DateTimeOffset? Timestamp { get; set; }

    /// <summary>
    /// Gets or sets the ETag.
    /// </summary>
    /// <value>
    /// The ETag.
    /// </value>
    public ETag ETag { get; set; }

    #endregion ITableEntity

    /// <summary>
    /// Unlike AnalyticsEntityBase, there are no defaults here: PartitionKey, Timestamp and ETag
    /// stay null or default until the caller sets them.
    /// </summary>
    public string? LicenseKey { get; set; }

    public string? ProductName { get; set; }

    public string? MethodName { get; set; }

    public int Count { get; set; }

    /// <summary>
    /// Additional properties to track that are added to the parameters json
    /// </summary>
    public Dictionary<string, object>? Parameters { get; set; } = new Dictionary<string, object>();
}
