/*
 * Groups a license key with its developer, project and location limits and the list of MachineInfo
 * entries recorded under it. ParseList turns JSON array text into a list of these groups through
 * mxt.DeserializeObject, so one payload can describe several keys, each carrying its own machines.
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

    internal class LicenseMachines
    {
        private System.String licenseKey;
        private System.Int32 devLimit;
        private System.Int32 projectLimit;
        private System.Int32 locationLimit;

        [Newtonsoft.Json.myg("LicenseKey")]
        public System.String LicenseKey { get => licenseKey; set => licenseKey = value; }
        [Newtonsoft.Json.myg("DevLimit")]
        public System.Int32 DevLimit { get => devLimit; set => devLimit = value; }
        [Newtonsoft.Json.myg("ProjectLimit")]
        public System.Int32 ProjectLimit { get => projectLimit; set => projectLimit = value; }
        [Newtonsoft.Json.myg("LocationLimit")]
        public System.Int32 LocationLimit { get => locationLimit; set => locationLimit = value; }

        [Newtonsoft.Json.myg("Machines")]
        public System.Collections.Generic.List<MachineInfo> Machines { get => machines; set => machines = value; }

        /// <summary>
        /// Expects the JSON text to hold an array of these objects and returns the list
        /// DeserializeObject builds from it.
        /// </summary>
        public static System.Collections.Generic.List<LicenseMachines> ParseList(System.String json)
            => Newtonsoft.Json.mxt.DeserializeObject<System.Collections.Generic.List<LicenseMachines>>(json);

        /// <summary>
        /// Starts as an empty list so a freshly built instance can be enumerated or appended to at
        /// once.
        /// </summary>
        private System.Collections.Generic.List<MachineInfo> machines = new System.Collections.Generic.List<MachineInfo>();
    }
}
