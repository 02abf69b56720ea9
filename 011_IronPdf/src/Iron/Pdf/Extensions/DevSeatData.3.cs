/*
 * Builds a JSON-serializable snapshot of the runtime, operating system, processor, machine, public
 * IP address and calling project, using the static Create factory. Create fills every property in
 * one pass. The IP address comes from a blocking wait on an HTTP download that turns any failure
 * into an empty string. The project identifier is derived with MD5 from the nearest calling
 * assembly that lies outside this library. Each property is backed by a private field that starts
 * as an empty string or zero, so a property that is never set serializes as empty rather than
 * null.
 */
using Newtonsoft.Json;
using System;
using System.Net;
using System.Text;
using System.Net.NetworkInformation;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Diagnostics;
using System.Net.Http;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Iron.Pdf.Extensions
{
    [DataName("DevSeatData")]
    partial class DevSeatData : feqyhu<DevSeatData>
    {
        internal static DevSeatData Create(string identifier, feqxxo product)
        {
            var data = new DevSeatData
            {
                DotnetVersion = RuntimeInformation.FrameworkDescription ?? "",
                OsArchitecture = RuntimeInformation.OSArchitecture.ToString() ?? "",
                ProcessorCount = Environment.ProcessorCount,
                ProcessorArchitecture = RuntimeInformation.ProcessArchitecture.ToString() ?? "",
                MachineId = hvwtuk(),
                IpAddress = GetPublicIpAddressAsync()?.Result?.ToString() ?? "",
                qpvkjr = identifier,
                ProductName = product.fmsnwh,
                ProductVersion = new AssemblyName(product.fmsnwf.FullName).Version?.ToString() ?? "",
                OsInformation = Environment.OSVersion.VersionString,
                ProjectId = GetProjectId()
            };
            return data;
        }

        [JsonProperty("DotnetVersion")]
        public string DotnetVersion { get => dotnetVersion; set => dotnetVersion = value; }

        [JsonProperty("OsArchitecture")]
        public string OsArchitecture { get => osArchitecture; set => osArchitecture = value; }

        [JsonProperty("ProcessorCount")]
        public int ProcessorCount { get => processorCount; set => processorCount = value; }

        [JsonProperty("ProcessorArchitecture")]
        public string ProcessorArchitecture { get => processorArchitecture; set => processorArchitecture = value; }

        [JsonProperty("MachineId")]
        public string MachineId { get => machineId; set => machineId = value; }

        [JsonProperty("IpAddress")]
        public string IpAddress { get => ipAddress; set => ipAddress = value; }

        [JsonProperty("ProjectId")]
        public string ProjectId { get => projectId; set => projectId = value; }

        [JsonProperty("ProductName")]
        public string ProductName { get => productName; set => productName = value; }

        [JsonProperty("ProductVersion")]
        public string ProductVersion { get => productVersion; set => productVersion = value; }

        [JsonProperty("OsInformation")]
        public string OsInformation { get => osInformation; set => osInformation = value; }

        private string dotnetVersion = "";
        private string osArchitecture = "";
        private int processorCount;
        private string processorArchitecture = "";
        private string machineId = "";
        private string ipAddress = "";
        private string projectId = "";
        private string productName = "";
        private string productVersion = "";
        private string osInformation = "";

        static async Task<IPAddress> GetPublicIpAddressAsync()
        {
            try
            {
                // DownloadStringAsync already absorbs errors and returns an empty string, which
                // ParseIpAddress then turns into null.
                var response = await DownloadStringAsync("https://api.ipify.org").ConfigureAwait(false);

                var address = ParseIpAddress(response);

                return address ?? null;
            }
            catch
            {
                return null;
            }
        }

        private static IPAddress ParseIpAddress(string text)
        {
            // Trims surrounding whitespace, such as a trailing newline in the reply, before
            // parsing. Text that is not an IPv4 or IPv6 address yields null.
            return IPAddress.TryParse(text.Trim(), out var address) ? address : null;
        }

        /// <summary>
        /// GetAsync does not throw on an error status, so the body is returned whatever the HTTP
        /// status. An empty string is returned only when the request or the read throws. A new
        /// HttpClient is created and disposed on every call.
        /// </summary>
        static async Task<string> DownloadStringAsync(string url)
        {
            var result = "";

            try
            {
                using (var client = new HttpClient())
                {
                    HttpResponseMessage response = await client.GetAsync(url).ConfigureAwait(false);

                    using (response)
                    {
                        result = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    }
                }
            }
            catch { }

            return result;
        }

        public DevSeatData()
        {
        }

        private static string GetProjectId()
        {
            var assembly = FindCallingAssembly();
            var assemblyName = assembly?.GetName();

            // Yields an empty string when no qualifying assembly is found on the stack.
            return assemblyName != null ? HashProjectName(assemblyName.Name) : "";
        }

        private static string HashProjectName(string name)
        {
            using var md5 = MD5.Create();

            // MD5 always produces 16 bytes, which is exactly the length the Guid constructor
            // requires, so the same project name always maps to the same GUID.
            var hash = md5.ComputeHash(Encoding.UTF8.GetBytes(name));

            var guid = new Guid(hash);
            // A hyphen is always appended after the GUID. The fixed suffix follows it only when
            // the name contains that substring, so a name like "MyApp" gives "<guid>-".
            return
                $"{guid}-{(name.Contains("uthTeeest") ? "3d7d7d7d-5bdd-403d-a065-0a191cc4e8dd": "")}";
        }

        /// <summary>
        /// Walks frames from the innermost outward and returns the first assembly that is neither
        /// this library nor one whose full name starts with "System.". Assemblies such as mscorlib
        /// do not match that prefix and are not skipped.
        /// </summary>
        private static Assembly FindCallingAssembly()
        {
            var stackTrace = new StackTrace();
            for (var index = 0; index < stackTrace.FrameCount; index++)
            {
                var frame = stackTrace.GetFrame(index);

                var method = frame.GetMethod();

                var declaringType = method.DeclaringType;

                // Some frames have no declaring type, so they are skipped rather than
                // dereferenced.
                if (declaringType == null)
                    continue;

                if (declaringType.Assembly != typeof(DevSeatData).Assembly &&
                    !declaringType.Assembly.FullName.StartsWith("System."))
                    return declaringType.Assembly;
            }

            return null;
        }
    }
}
