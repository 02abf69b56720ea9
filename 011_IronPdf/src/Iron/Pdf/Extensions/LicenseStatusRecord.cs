/*
 * Stores one status row for a license key as a table-style record. It holds partition and row
 * keys, a timestamp and ETag, optional developer, location and project limits, an upgrade link,
 * whitelist data, an email-sent time, a status and a block date. The partition key is derived from
 * the UTC creation time, so records made at different times can land in different partitions,
 * while the row key is a fresh GUID. ParseList reads a JSON array of these records through
 * mxt.DeserializeObject.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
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
    using Newtonsoft.Json.Converters;
    using Newtonsoft.Json.Linq;
    using SixLabors.ImageSharp;
    using SixLabors.ImageSharp.Formats;
    using SixLabors.ImageSharp.Formats.Jpeg;
    using SixLabors.ImageSharp.Processing;
    using Log = global::Iron.Pdf.Log;
    using Logger = global::IronSoftware.Logger.Logger;

    internal class LicenseStatusRecord : Azure.Data.Tables.azz, IronSoftware.Licenses.Common.Data.yoxogp
    {
        private System.String licenseKey;
        /// <summary>
        /// The limits are nullable here, so an unrecorded limit stays null and stays distinct from
        /// a stored zero, unlike the plain integers in LicenseLimits.
        /// </summary>
        private System.Nullable<System.Int32> devLimit;
        private System.Nullable<System.Int32> locationLimit;
        private System.Nullable<System.Int32> projectLimit;
        private System.Nullable<System.DateTimeOffset> emailSentAt;
        /// <summary>
        /// Whitelist starts false and WhitelistReason stays null until set.
        /// </summary>
        private System.Boolean whitelist;
        private System.String whitelistReason;
        private System.Nullable<System.DateTimeOffset> blockDate;

        [Newtonsoft.Json.myg("PartitionKey")]
        public System.String PartitionKey { get; set; } = NewPartitionKey();

        [Newtonsoft.Json.myg("RowKey")]
        public System.String RowKey { get; set; } = NewRowKey();

        [Newtonsoft.Json.myg("Timestamp")]
        public System.Nullable<System.DateTimeOffset> Timestamp { get; set; } = new System.Nullable<System.DateTimeOffset>(System.DateTimeOffset.UtcNow);

        [Newtonsoft.Json.myg("ETag")]
        public Azure.agm ETag { get; set; } = Azure.agm.All;

        [Newtonsoft.Json.myg("LicenseKey")]
        public System.String xcouef { get => licenseKey; set => licenseKey = value; }
        [Newtonsoft.Json.myg(PropertyName = "DevLimit")]
        public System.Nullable<System.Int32> DevLimit { get => devLimit; set => devLimit = value; }

        [Newtonsoft.Json.myg(PropertyName = "LocationLimit")]
        public System.Nullable<System.Int32> LocationLimit { get => locationLimit; set => locationLimit = value; }

        [Newtonsoft.Json.myg(PropertyName = "ProjectLimit")]
        public System.Nullable<System.Int32> ProjectLimit { get => projectLimit; set => projectLimit = value; }

        [Newtonsoft.Json.myg(PropertyName = "UpgradeURL")]
        public System.String UpgradeUrl { get => upgradeUrl; set => upgradeUrl = value; }
        /// <summary>
        /// An empty-string default, matching LicenseLimits, so the link reads as empty rather than
        /// null until it is set.
        /// </summary>
        private System.String upgradeUrl = "";

        [Newtonsoft.Json.myg(PropertyName = "EmailSentAt")]
        public System.Nullable<System.DateTimeOffset> EmailSentAt { get => emailSentAt; set => emailSentAt = value; }

        [Newtonsoft.Json.myg(PropertyName = "Whitelist")]
        public System.Boolean Whitelist { get => whitelist; set => whitelist = value; }

        [Newtonsoft.Json.myg(PropertyName = "WhitelistReason")]
        public System.String WhitelistReason { get => whitelistReason; set => whitelistReason = value; }

        [Newtonsoft.Json.myg(PropertyName = "Status")]
        [Newtonsoft.Json.mxw(typeof(Newtonsoft.Json.Converters.nnh))]
        public System.Nullable<yoxohl> Status { get => status; set => status = value; }
        /// <summary>
        /// A new record starts with Status set to yoxohl.gfodys, not null, even though the property
        /// type allows null.
        /// </summary>
        private System.Nullable<yoxohl> status = yoxohl.gfodys;

        [Newtonsoft.Json.myg(PropertyName = "BlockDate")]
        public System.Nullable<System.DateTimeOffset> BlockDate { get => blockDate; set => blockDate = value; }

        /// <summary>
        /// Formats DateTime.UtcNow with a yoxoko.ivmygw pattern, so the value depends only on when
        /// the record is constructed and not on any of its fields.
        /// </summary>
        private static System.String NewPartitionKey()
            => System.DateTime.UtcNow.ToString(yoxoko.ivmygw(165386));
        private static System.String NewRowKey() => System.Guid.NewGuid().ToString();

        /// <summary>
        /// Returns the list DeserializeObject builds from a JSON array of records.
        /// </summary>
        public static System.Collections.Generic.List<LicenseStatusRecord> ParseList(System.String json)
            => Newtonsoft.Json.mxt.DeserializeObject<System.Collections.Generic.List<LicenseStatusRecord>>(json);
    }
}
