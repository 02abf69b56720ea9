/*
 * Describes one license check request: the key, flags for validate-only and subscription status,
 * machine and project ids, a location, a development-environment flag and a build time. Create
 * fills the machine id, project id and environment flag from the yoxogm and yoxogv helpers. Parse
 * rebuilds a request from delimited text made of key/value entries. Describe and ToString render
 * the same fields, the first as a labelled string and the second as serialized output.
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
    using SixLabors.ImageSharp;
    using SixLabors.ImageSharp.Formats;
    using SixLabors.ImageSharp.Formats.Jpeg;
    using SixLabors.ImageSharp.Processing;
    using Log = global::Iron.Pdf.Log;
    using Logger = global::IronSoftware.Logger.Logger;

    internal class LicenseRequest : yoxogp
    {
        private System.String licenseKey;
        private System.Boolean onlyValidate;
        private System.Boolean getSubStatus;
        private System.String machineId;
        private System.String projectId;
        private System.String location;
        private System.Nullable<System.Boolean> developmentEnvironmentDetected;
        private System.Nullable<System.DateTime> buildTime;

        /// <summary>
        /// Only licenseKey, location and buildTime come from the caller. OnlyValidate and
        /// GetSubStatus stay false, and the ids and environment flag are looked up again on every
        /// call.
        /// </summary>
        public static LicenseRequest Create<T>(System.String licenseKey, System.String location = default, System.Nullable<System.DateTime> buildTime = default) => new LicenseRequest { xcouef = licenseKey, MachineId = yoxogm.tomjev(), ProjectId = yoxogm.tomjex(), Location = location, BuildTime = buildTime, DevelopmentEnvironmentDetected = yoxogv.bshtew() };
        /// <summary>
        /// Trims a leading character from the text, splits it into entries on a second character
        /// and splits each entry into words on a third, all given by yoxokp.ivmygz codes. Entries
        /// whose word count differs from the expected count, or whose key matches none of the
        /// lookups, are skipped. A key repeated later in the text overwrites the earlier value.
        /// </summary>
        public static LicenseRequest Parse(System.String text)
        {
            var request = new LicenseRequest();
            var entries = text
                .TrimStart((char)yoxokp.ivmygz(98))
                .Split((char)yoxokp.ivmygz(99))
                ;

            foreach (var entry in entries)
            {
                var words = entry.Split((char)yoxokp.ivmygz(146));
                if (words.Length == yoxokp.ivmygz(4))
                {
                    // The key is the word at index yoxokp.ivmygz(1) and is compared against the
                    // yoxoko.ivmygw strings in the chain below, first match winning.
                    var key = words[yoxokp.ivmygz(1)];
                    var value = words.Length < yoxokp.ivmygz(4) ? "" : words[yoxokp.ivmygz(0)];

                    if (key == yoxoko.ivmygw(164895))
                    {
                        request.xcouef = value;
                    }
                    else if (key == yoxoko.ivmygw(165358))
                    {
                        request.GetSubStatus = yoxokp.ivmygz(0) != 0;
                    }
                    else if (key == yoxoko.ivmygw(165312))
                    {
                        request.MachineId = value;
                    }
                    else if (key == yoxoko.ivmygw(165326))
                    {
                        request.ProjectId = value;
                    }
                    else if (key == yoxoko.ivmygw(165303))
                    {
                        request.Location = value;
                    }
                    else if (key == yoxoko.ivmygw(165241))
                    {
                        // bool.Parse throws FormatException for text other than true or false in
                        // any case, and that ends the whole parse.
                        request.DevelopmentEnvironmentDetected = bool.Parse(value);
                    }
                    else if (key == yoxoko.ivmygw(165341))
                    {
                        // A build time that does not parse is ignored, leaving BuildTime null
                        // rather than failing the parse.
                        if (System.DateTime.TryParse(value, out var parsedBuildTime))
                        {
                            request.BuildTime = parsedBuildTime;
                        }
                    }
                }
            }

            return request;
        }

        [Newtonsoft.Json.myg("LicenseKey")]
        public System.String xcouef { get => licenseKey; set => licenseKey = value; }
        [Newtonsoft.Json.myg("OnlyValidate")]
        public System.Boolean OnlyValidate { get => onlyValidate; set => onlyValidate = value; }
        [Newtonsoft.Json.myg("GetSubStatus")]
        public System.Boolean GetSubStatus { get => getSubStatus; set => getSubStatus = value; }
        /// <summary>
        /// Returns an empty string for a null key. Otherwise it splits the key on a character code
        /// and returns the part at index yoxokp.ivmygz(1), so the key must contain enough
        /// separators for that index to exist.
        /// </summary>
        public System.String KeyPrefix => xcouef != null ? xcouef.Split((char)yoxokp.ivmygz(92))[yoxokp.ivmygz(1)] : "";
        [Newtonsoft.Json.myg("MachineId")]
        public System.String MachineId { get => machineId; set => machineId = value; }
        [Newtonsoft.Json.myg("ProjectId")]
        public System.String ProjectId { get => projectId; set => projectId = value; }
        [Newtonsoft.Json.myg("Location")]
        public System.String Location { get => location; set => location = value; }
        [Newtonsoft.Json.myg("DevelopmentEnvironmentDetected")]
        public System.Nullable<System.Boolean> DevelopmentEnvironmentDetected { get => developmentEnvironmentDetected; set => developmentEnvironmentDetected = value; }
        [Newtonsoft.Json.myg("BuildTime")]
        public System.Nullable<System.DateTime> BuildTime { get => buildTime; set => buildTime = value; }

        /// <summary>
        /// Concatenates yoxoko.ivmygw labels with each field in a fixed order. A null BuildTime
        /// makes the ?. yield null, which concatenation treats as empty, and a null
        /// DevelopmentEnvironmentDetected formats as empty text as well.
        /// </summary>
        public System.String Describe()
            => yoxoko.ivmygw(165210) + xcouef
            + yoxoko.ivmygw(165160) + MachineId
            + yoxoko.ivmygw(165174) + ProjectId
            + yoxoko.ivmygw(165127) + Location
            + yoxoko.ivmygw(165142) + BuildTime?.ToString((yoxoko.ivmygw(165602)))
            + string.Format((yoxoko.ivmygw(165604)), DevelopmentEnvironmentDetected)
            ;

        public override System.String ToString() => Newtonsoft.Json.mxt.SerializeObject(this, Newtonsoft.Json.mxn.Indented);
    }
}
