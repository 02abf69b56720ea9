/*
 * Holds a short license summary (product name, customer and order text, license type, expiry text
 * and an expired flag) and renders it in two ways. ToString gives indented serialized output, and
 * Describe builds a labelled line from lookup strings. Describe takes its expiry wording from its
 * flag argument, not from KeyExpired, so the caller chooses which state is printed.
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

    internal class LicenseSummary
    {
        [Newtonsoft.Json.myg("ProductName")]
        public System.String ProductName { get => productName; set => productName = value; }
        [Newtonsoft.Json.myg("CustomerOrderInfo")]
        public System.String CustomerOrderInfo { get => customerOrderInfo; set => customerOrderInfo = value; }
        [Newtonsoft.Json.myg("LicenseType")]
        public System.String LicenseType { get => licenseType; set => licenseType = value; }
        [Newtonsoft.Json.myg("ExpiryString")]
        public System.String ExpiryString { get => expiryString; set => expiryString = value; }
        [Newtonsoft.Json.myg("KeyExpired")]
        public System.Boolean KeyExpired { get => keyExpired; set => keyExpired = value; }

        public override System.String ToString() => Newtonsoft.Json.mxt.SerializeObject(this, Newtonsoft.Json.mxn.Indented);

        /// <summary>
        /// Joins yoxoko.ivmygw labels with the fields in a fixed order: product, customer and
        /// order, license type, then one of two lookup strings picked by flag, then the expiry
        /// text. With flag left at its default of false, the second of those two strings is used.
        /// Null fields add nothing to the result.
        /// </summary>
        public System.String Describe(System.Boolean flag = default)
            => yoxoko.ivmygw(165395) + ProductName +
               yoxoko.ivmygw(165866) + CustomerOrderInfo +
               yoxoko.ivmygw(165840) + LicenseType +
               yoxoko.ivmygw(165853) + (flag ? yoxoko.ivmygw(165742) : yoxoko.ivmygw(165730)) +
               yoxoko.ivmygw(165757) + ExpiryString
               ;

        /// <summary>
        /// These fields have no initializers, so a new summary has null strings and KeyExpired
        /// false.
        /// </summary>
        System.String productName;
        System.String customerOrderInfo;
        System.String licenseType;
        System.String expiryString;
        System.Boolean keyExpired;
    }
}
