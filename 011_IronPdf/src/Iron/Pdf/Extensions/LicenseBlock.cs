/*
 * Holds one block entry for a license key as a table-style record with partition and row keys, a
 * timestamp and ETag, the key, a message, a UTC date window and an optional block type.
 * GetBlockType works out the effective type. It prefers an explicit BlockType and otherwise
 * derives Permanent or Temporary from the date window, so the dates and BlockType together decide
 * how a block is classed.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Collections.Concurrent;
    using System.ComponentModel.Design;
    using System.Configuration.Assemblies;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing.Design;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.Drawing.Text;
    using System.Formats.Asn1;
    using System.IO.Compression;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Net.NetworkInformation;
    using System.Net.Security;
    using System.Net.Sockets;
    using System.Reflection.Emit;
    using System.Runtime.CompilerServices;
    using System.Runtime.ConstrainedExecution;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization.Formatters;
    using System.Runtime.Versioning;
    using System.Security.Cryptography;
    using System.Security.Cryptography.X509Certificates;
    using System.Security.Principal;
    using System.Timers;
    using System.Web;
    using System.Xml.Serialization;
    using Azure;
    using Azure.Data.Tables;
    using Google.Cloud.Firestore;
    using Grpc.Core;
    using Grpc.Net.Client.Web;
    using IronSoftware;
    using IronSoftware.Licenses.Common.Data;
    using Microsoft.Data.SqlClient;
    using Microsoft.Extensions.Configuration;
    using Microsoft.Extensions.Logging;
    using Microsoft.Win32;
    using Newtonsoft.Json;
    using SixLabors.ImageSharp;
    using SixLabors.ImageSharp.Formats;
    using SixLabors.ImageSharp.Formats.Jpeg;
    using SixLabors.ImageSharp.Processing;
    using Log = global::Iron.Pdf.Log;
    using Logger = global::IronSoftware.Logger.Logger;

    internal class LicenseBlock : Azure.Data.Tables.azz, IronSoftware.Licenses.Common.Data.yoxogp
    {
        [Newtonsoft.Json.myg("PartitionKey")]
        public System.String PartitionKey { get; set; } = yoxoko.ivmygw(165434);

        [Newtonsoft.Json.myg("RowKey")]
        public System.String RowKey { get; set; } = NewRowKey();

        [Newtonsoft.Json.myg("Timestamp")]
        public System.Nullable<System.DateTimeOffset> Timestamp { get; set; } = new System.Nullable<System.DateTimeOffset>(System.DateTimeOffset.UtcNow);

        [Newtonsoft.Json.myg("ETag")]
        public Azure.agm ETag { get; set; } = Azure.agm.All;

        [Newtonsoft.Json.myg("LicenseKey")]
        public System.String xcouef { get => licenseKey; set => licenseKey = value; }
        [Newtonsoft.Json.myg("Message")]
        public System.String Message { get => message; set => message = value; }

        /// <summary>
        /// Built from the same three yoxokp.ivmygz arguments that GetBlockType uses for
        /// permanentFrom, so by default it falls on the very date checked for permanent blocks,
        /// marked UTC.
        /// </summary>
        System.DateTime dateFrom = System.DateTime.SpecifyKind(new System.DateTime(yoxokp.ivmygz(1347), yoxokp.ivmygz(0), yoxokp.ivmygz(0)), System.DateTimeKind.Utc);
        [Newtonsoft.Json.myg("DateFrom")]
        public System.DateTime DateFrom { get => dateFrom; set => dateFrom = value; }
        /// <summary>
        /// Open-ended by default: DateTime.MaxValue, marked UTC.
        /// </summary>
        System.DateTime dateTo = System.DateTime.SpecifyKind(System.DateTime.MaxValue, System.DateTimeKind.Utc);
        [Newtonsoft.Json.myg("DateTo")]
        public System.DateTime DateTo { get => dateTo; set => dateTo = value; }
        [Newtonsoft.Json.myg("BlockType")]
        public System.Nullable<IronSoftware.Licenses.Common.Data.BlockType> BlockType { get => blockType; set => blockType = value; }

        /// <summary>
        /// Returns BlockType when it has a value and otherwise classes the block by its dates. For
        /// example, a new instance with BlockType left null keeps the default DateFrom, whose date
        /// equals permanentFrom's, and a DateTo of MaxValue, which is on or after any date. It
        /// therefore comes out Permanent. Moving DateFrom to another day, or DateTo before
        /// permanentTo's date, yields Temporary.
        /// </summary>
        private IronSoftware.Licenses.Common.Data.BlockType GetBlockType()
        {
            if (BlockType != null)
            {
                return BlockType.Value;
            }

            var permanentFrom = new System.DateTime(yoxokp.ivmygz(1347), yoxokp.ivmygz(0), yoxokp.ivmygz(0), yoxokp.ivmygz(1), yoxokp.ivmygz(1), yoxokp.ivmygz(1), System.DateTimeKind.Utc);
            var permanentTo = new System.DateTime(yoxokp.ivmygz(1348), yoxokp.ivmygz(27), yoxokp.ivmygz(19), yoxokp.ivmygz(117), yoxokp.ivmygz(44), yoxokp.ivmygz(44), System.DateTimeKind.Utc);

            // Only calendar dates are compared, so the time parts of permanentFrom and permanentTo
            // have no effect. DateFrom must match exactly, while DateTo only needs to reach
            // permanentTo's date or later.
            var isPermanent = DateFrom.Date == permanentFrom.Date && DateTo.Date >= permanentTo.Date;

            if (isPermanent)
            {
                return IronSoftware.Licenses.Common.Data.BlockType.Permanent;
            }

            return IronSoftware.Licenses.Common.Data.BlockType.Temporary;
        }

        private static System.String NewRowKey() => System.Guid.NewGuid().ToString();
        private System.String licenseKey;
        private System.String message;
        System.Nullable<IronSoftware.Licenses.Common.Data.BlockType> blockType;
    }
}
