/*
 * Carries descriptive license fields (product, customer, order id, license type and an expiry
 * text) as a plain mutable object whose ToString renders it through mxt.SerializeObject. Only
 * LicenseType has a starting value; the rest stay null until set.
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

    internal class LicenseDetails
    {
        private System.String productName;
        private System.String customerInfo;
        private System.String orderId;
        /// <summary>
        /// Starts from a yoxoko.ivmygw lookup rather than null, so reading LicenseType before any
        /// assignment still returns text.
        /// </summary>
        private System.String licenseType = yoxoko.ivmygw(164910);
        private System.String expiryString;
        [Newtonsoft.Json.myg("ProductName")]
        public System.String ProductName { get => productName; set => productName = value; }
        [Newtonsoft.Json.myg("CustomerInfo")]
        public System.String CustomerInfo { get => customerInfo; set => customerInfo = value; }
        [Newtonsoft.Json.myg("OrderId")]
        public System.String OrderId { get => orderId; set => orderId = value; }
        [Newtonsoft.Json.myg("LicenseType")]
        public System.String LicenseType { get => licenseType; set => licenseType = value; }
        [Newtonsoft.Json.myg("ExpiryString")]
        public System.String ExpiryString { get => expiryString; set => expiryString = value; }

        /// <summary>
        /// Serializes this instance on each call, so the text reflects the current property values,
        /// and adding a property here changes what it produces.
        /// </summary>
        public override System.String ToString() => Newtonsoft.Json.mxt.SerializeObject(this);
    }
}
