/*
 * Records one machine seen under a license: its id, name, IP address, operating system version,
 * the time it was recorded and a status text. It has no behaviour of its own. LicenseMachines
 * holds a list of these in its Machines property, and each field is exposed as a settable property
 * marked with a myg attribute.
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
    using System.Runtime.Serialization.Formatters;
    using System.Runtime.Versioning;
    using System.Security.Cryptography;
    using System.Security.Cryptography.X509Certificates;
    using System.Security.Principal;
    using System.Timers;
    using System.Web;
    using System.Xml.Serialization;
    using Grpc.Core;
    using IronSoftware;
    using IronSoftware.Licenses.Common.Data;
    using Microsoft.Extensions.Configuration;
    using Microsoft.Extensions.Logging;
    using Microsoft.Win32;
    using Newtonsoft.Json;
    using SixLabors.ImageSharp;
    using SixLabors.ImageSharp.Formats;
    using SixLabors.ImageSharp.Formats.Jpeg;
    using SixLabors.ImageSharp.Processing;

    internal class MachineInfo
    {
        private System.String machineId;
        private System.String machineName;
        /// <summary>
        /// The IP address is kept as text, and nothing here checks its format.
        /// </summary>
        private System.String ipAddress;
        private System.String osVersion;
        /// <summary>
        /// Nullable, so a machine without a recorded time keeps null rather than a default
        /// DateTimeOffset.
        /// </summary>
        private System.Nullable<System.DateTimeOffset> timestamp;
        /// <summary>
        /// Status is free text here, unlike the yoxohl-typed Status of LicenseStatusRecord, so no
        /// fixed set of values is enforced.
        /// </summary>
        private System.String status;

        [Newtonsoft.Json.myg("MachineId")]
        public System.String MachineId { get => machineId; set => machineId = value; }
        [Newtonsoft.Json.myg("MachineName")]
        public System.String MachineName { get => machineName; set => machineName = value; }
        [Newtonsoft.Json.myg("IpAddress")]
        public System.String IpAddress { get => ipAddress; set => ipAddress = value; }
        [Newtonsoft.Json.myg("OSVersion")]
        public System.String OSVersion { get => osVersion; set => osVersion = value; }
        [Newtonsoft.Json.myg("Timestamp")]
        public System.Nullable<System.DateTimeOffset> Timestamp { get => timestamp; set => timestamp = value; }

        [Newtonsoft.Json.myg("Status")]
        public System.String Status { get => status; set => status = value; }
    }
}
