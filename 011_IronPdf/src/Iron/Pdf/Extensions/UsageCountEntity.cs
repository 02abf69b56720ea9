/*
 * Azure table entity holding developer, location and project counts and an upgrade URL. Its keys,
 * timestamp and ETag start unset.
 */
using System;
using Azure;
using Azure.Data.Tables;

namespace Iron.Pdf.Extensions;

internal class UsageCountEntity : ITableEntity
{
    public string? PartitionKey { get; set; }

    public string? RowKey { get; set; }

    public DateTimeOffset? Timestamp { get; set; }

    public ETag ETag { get; set; }

    public int DevCount { get; set; }

    public int LocationCount { get; set; }

    public int ProjectCount { get; set; }

    public string? UpgradeUrl { get; set; }
}
