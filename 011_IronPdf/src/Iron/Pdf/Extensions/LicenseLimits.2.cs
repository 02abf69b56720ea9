/*
 * Carries the per-key caps on developers, locations and projects plus an upgrade link, as settable
 * properties marked with myg attributes. The integer limits start at zero and the link at an empty
 * string, so an unset instance reports zero for each cap and an empty link rather than nulls.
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

    internal class LicenseLimits
    {
        private System.String licenseKey;
        /// <summary>
        /// These limits are plain Int32, so an absent limit cannot be told apart from a limit of
        /// zero; LicenseStatusRecord keeps nullable limits instead.
        /// </summary>
        private System.Int32 devLimit;
        private System.Int32 locationLimit;
        private System.Int32 projectLimit;

        [Newtonsoft.Json.myg("LicenseKey")]
        public System.String LicenseKey { get => licenseKey; set => licenseKey = value; }
        [Newtonsoft.Json.myg(PropertyName = "DevLimit")]
        public System.Int32 DevLimit { get => devLimit; set => devLimit = value; }
        [Newtonsoft.Json.myg(PropertyName = "LocationLimit")]
        public System.Int32 LocationLimit { get => locationLimit; set => locationLimit = value; }
        [Newtonsoft.Json.myg(PropertyName = "ProjectLimit")]
        public System.Int32 ProjectLimit { get => projectLimit; set => projectLimit = value; }
        /// <summary>
        /// The attribute spells the name UpgradeURL, which differs in case from the property name,
        /// so anything matching by that name must use the attribute's spelling.
        /// </summary>
        [Newtonsoft.Json.myg(PropertyName = "UpgradeURL")]
        public System.String UpgradeUrl { get => upgradeUrl; set => upgradeUrl = value; }

        /// <summary>
        /// An empty string rather than null lets callers compare or append the link without a null
        /// check, until a null is assigned.
        /// </summary>
        private System.String upgradeUrl = "";
    }
}
