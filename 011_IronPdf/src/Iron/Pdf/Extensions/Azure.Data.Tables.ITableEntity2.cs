/*
 * Redeclares the four Azure table-entity members with nullable keys and hides them from editor
 * completion. An implementing class satisfies both interfaces with one set of properties.
 */
using System;
using static System.Buffers.Binary.BinaryPrimitives;
using System.ComponentModel;
using Azure;
using Azure.Data.Tables;

namespace Iron.Pdf.Extensions
{
    internal interface ITableEntity2 : ITableEntity
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        new string? PartitionKey { get; set; }

        [EditorBrowsable(EditorBrowsableState.Never)]
        new string? RowKey { get; set; }

        [EditorBrowsable(EditorBrowsableState.Never)]
        new DateTimeOffset? Timestamp { get; set; }

        [EditorBrowsable(EditorBrowsableState.Never)]
        new ETag ETag { get; set; }
    }
}
