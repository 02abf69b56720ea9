/*
 * Gathers runtime and machine details for anonymous analytics, reading each one lazily through a
 * getter that caches its string in a static field. The static constructor sets every cache to
 * empty, and each getter treats an empty or whitespace cache as not yet computed, so the first
 * call does the work and later calls reuse the stored value. Failures are caught and turned into
 * "Unknown" (or "EXCEPTION" for DeviceId) rather than thrown. DeviceId hashes its text with
 * HashString and can pull in MachineIdentity, while SendAnalytics uses license state and an
 * installation setting to decide whether reporting is allowed.
 */
using System;
using System.Text.RegularExpressions;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal static class AnalyticsEnvironment
    {
        #region Os-Detection
        private static string osArchitecture;
        public static string GetOSArchitecture() {
            if (!string.IsNullOrWhiteSpace(osArchitecture)) {
                return osArchitecture;
            }
            try {
                // IntPtr.Size gives the process bitness and Is64BitOperatingSystem the OS bitness,
                // so a 32-bit process on 64-bit Windows yields "x86-x64".
                string runtimeValue = IntPtr.Size == 8 ? "x64" : "x86";
                string osValue = Environment.Is64BitOperatingSystem ? "x64" : "x86";
                osArchitecture = runtimeValue + "-" + osValue;
            } catch {
                // "Unknown" is non-blank, so a failure is cached and not retried on later calls.
                osArchitecture = "Unknown";
            }
            return osArchitecture;
        }
        #endregion
        /// <summary>
        /// Runs two interleaved multiply-by-17-then-xor hashes, both seeded with 5381: even-index
        /// characters feed hash1 and odd-index characters feed hash2, stopping at the end of the
        /// string or at the first NUL character. For "ab", hash1 = (5381*17) ^ 'a' = 91444 and
        /// hash2 = (5381*17) ^ 'b' = 91447. A null argument throws on ds.Length.
        /// </summary>
        public static string HashString(string ds) {
            int hash1 = 5381;
            int hash2 = hash1;
            int index = 0;
            while (index < ds.Length && ds[index] != 0) {
                hash1 = ((hash1 << 4) + hash1) ^ ds[index];
                // An odd-length string ends here, so its last character affects only hash1.
                if (index == ds.Length - 1 || ds[index + 1] == 0) {
                    break;
                }

                hash2 = ((hash2 << 4) + hash2) ^ ds[index + 1];
                index += 2;
            }
            // Int arithmetic is unchecked by default, so this combination wraps within int range,
            // and Convert.ToString with base 16 prints a negative result as two's-complement hex
            // of at most 8 digits. An empty string still returns a value, derived only from the
            // two seeds.
            return Convert.ToString(hash1 + (hash2 * 1566083941), 16);
        }
        private static string assemblyVersion;
        internal static string AssemblyVersion
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(assemblyVersion))
                {
                    return assemblyVersion;
                }
                try
                {
                    // Assigning inside the return caches the version, but the catch returns
                    // "Unknown" without storing it, so a failed lookup is tried again on the next
                    // call.
                    return assemblyVersion = IronPdf.Installation.GetAssembly().GetName().Version.ToString();
                }
                catch
                {
                    return "Unknown";
                }
            }
        }
        internal static bool SendAnalytics
        {
            get
            {
                // A licensed install never sends analytics, whatever the installation setting
                // says.
                if (License.IsLicensed()) {
                    return false;
                }
                if (Installation.SendAnonymousAnalyticsAndCrashData) {
                    return true;
                }
                return false;
            }
        }
        private static string dotNetVersionDescription;
        public static string ReservedInfo
        {
            get
            {
                return string.Empty;
            }
        }
        private static string operatingSystem;
        public static string OperatingSystem
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(operatingSystem))
                {
                    return operatingSystem;
                }
                try
                {
                    operatingSystem = Environment.OSVersion.ToString();
                }
                catch
                {
                    operatingSystem = "Unknown";
                }
                return operatingSystem;
            }
        }
        private static string cultureName;
        public static string DotNetVersionDescription
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(dotNetVersionDescription))
                {
                    return dotNetVersionDescription;
                }
                try
                {
                    dotNetVersionDescription = string.Format("Target .NET Framework: {0}", Environment.Version);
                    // Picks the label by whether the nested type ManagedEventWaitHandle inside
                    // System.Threading.EventWaitHandle can be resolved: if it resolves, the 4.0+
                    // label is used, otherwise the 3.5-or-older label, both with
                    // Environment.Version in parentheses.
                    if (!(Type.GetType("System.Threading.EventWaitHandle+ManagedEventWaitHandle") == null))
                    {
                        dotNetVersionDescription = string.Format("Compiled With: .NET 4.0+ ({0})", Environment.Version);
                    }
                    else
                    {
                        dotNetVersionDescription = string.Format("Compiled With: .NET Framework 3.5 or older. ({0})", Environment.Version);
                    }
                    return dotNetVersionDescription;
                }
                catch
                {
                    // This failure value is not stored, so the next call tries again.
                    return "Unknown";
                }
            }
        }
        private static string deviceId;
        public static string CultureName
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(cultureName))
                {
                    return cultureName;
                }
                try
                {
                    // InstalledUICulture is the UI culture of the OS installation, not the culture
                    // of the current thread.
                    cultureName = System.Globalization.CultureInfo.InstalledUICulture.Name;
                }
                catch
                {
                    cultureName = "Unknown";
                }
                return cultureName;
            }
        }
        /// <summary>
        /// The ID is derived in priority order: a GuidAttribute on the entry assembly comes first;
        /// otherwise the entry assembly's file name is used, extended with MachineIdentity for
        /// certain host process names. Whichever text is chosen is passed through HashString before
        /// caching.
        /// </summary>
        private static string DeviceId
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(deviceId))
                {
                    return deviceId;
                }
                try
                {
                    string text;
                    Guid guid;
                    try
                    {
                        guid = Guid.Empty;
                        // Errors while reading or parsing the attribute are swallowed by the empty
                        // catch below, which falls through to the file-name path.
                        object[] customAttributes = System.Reflection.Assembly.GetEntryAssembly().GetCustomAttributes(typeof(System.Runtime.InteropServices.GuidAttribute), inherit: true);
                        if (customAttributes.Length != 0)
                        {
                            guid = new Guid(((System.Runtime.InteropServices.GuidAttribute)customAttributes[0]).Value);
                            deviceId = HashString(guid.ToString());
                            return deviceId;
                        }
                    }
                    catch
                    {
                    }
                    // Path.GetFileName keeps only the name with its extension, e.g. "dllhost.exe"
                    // from a full path.
                    text = System.IO.Path.GetFileName(System.Reflection.Assembly.GetEntryAssembly().Location);
                    try
                    {
                        // Both patterns are case-sensitive and match anywhere in the file name, so
                        // "dllhost.exe" matches regex2 and gets "|GID:" plus the machine identity
                        // appended before hashing.
                        Regex regex = new Regex("sigverif|brokerinfrastructure|dismhost|taskhostw");
                        Regex regex2 = new Regex("dllhost");
                        if (regex.IsMatch(text) || regex2.IsMatch(text))
                        {
                            System.Net.NetworkInformation.IPGlobalProperties.GetIPGlobalProperties();
                            System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();
                            text = text + "|GID:" + MachineIdentity;
                        }
                    }
                    catch
                    {
                    }
                    deviceId = HashString(text);
                }
                catch
                {
                    // This outer catch covers failures outside the inner tries, such as the
                    // file-name lookup; "EXCEPTION" is non-blank, so it is cached.
                    deviceId = "EXCEPTION";
                }
                return deviceId;
            }
        }
        private static string runtimeName;
        internal static string RuntimeName
        {
            get
            {
                string result;
                if (!string.IsNullOrWhiteSpace(runtimeName)) {
                    return runtimeName;
                }
                try {
                    // "Clr" remains the result when neither marker type resolves.
                    result = "Clr";
                    bool isMono = false;
                    bool isCore = false;
                    // The runtime is inferred from which types resolve: Mono.Runtime marks Mono,
                    // and AssemblyLoadContext marks a Core-style runtime. When both resolve, the
                    // result is "Mono+Core".
                    if (System.Type.GetType("Mono.Runtime") != null) {
                        isMono = true;
                    }
                    if (System.Type.GetType("System.Runtime.Loader.AssemblyLoadContext") != null) {
                        isCore = true;
                    }
                    if (isMono && isCore) {
                        result = "Mono+Core";
                    } else if (isMono) {
                        result = "Mono";
                    } else {
                        if (isCore) {
                            result = "Core";
                        }
                    }
                    runtimeName = result;
                } catch {
                    // As with the other uncached failures, "Unknown" is returned without being
                    // stored.
                    result = "Unknown";
                }
                return result;
            }
        }
        private static string debuggerState;
        public static string DebuggerState
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(debuggerState))
                {
                    return debuggerState;
                }
                try
                {
                    // Captured once, so a debugger attached or detached after the first call is
                    // not reflected.
                    debuggerState = System.Diagnostics.Debugger.IsAttached ? "Debugger.IsAttached:True" : "Debugger.IsAttached:False";
                }
                catch
                {
                    debuggerState = "Unknown";
                }
                return debuggerState;
            }
        }
        private static string machineIdentity;
        /// <summary>
        /// Builds "Gid: &lt;host&gt;" from the IP global properties host name, falling back to the
        /// current Windows account name when that is blank, then appends " Pmac:&lt;address&gt;"
        /// when any network interface exists.
        /// </summary>
        public static string MachineIdentity
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(machineIdentity))
                {
                    return machineIdentity;
                }
                try
                {
                    System.Net.NetworkInformation.IPGlobalProperties iPGlobalProperties = System.Net.NetworkInformation.IPGlobalProperties.GetIPGlobalProperties();
                    System.Net.NetworkInformation.NetworkInterface[] allNetworkInterfaces = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();
                    string text = iPGlobalProperties.HostName;
                    if (string.IsNullOrWhiteSpace(text))
                    {
                        text = System.Security.Principal.WindowsIdentity.GetCurrent().Name;
                    }

                    machineIdentity = "Gid: " + text;
                    if (allNetworkInterfaces.Length > 0)
                    {
                        // Only the first interface returned by GetAllNetworkInterfaces is used,
                        // and its PhysicalAddress prints as hex digits without separators, e.g.
                        // "Pmac:001A2B3C4D5E".
                        System.Net.NetworkInformation.NetworkInterface networkInterface = allNetworkInterfaces[0];
                        machineIdentity += string.Format(" Pmac:{0}", networkInterface.GetPhysicalAddress());
                    }
                    return machineIdentity;
                }
                catch
                {
                    machineIdentity = "Unknown";
                }
                return machineIdentity;
            }
        }
        /// <summary>
        /// Empty strings make every getter's IsNullOrWhiteSpace check treat the value as not yet
        /// computed.
        /// </summary>
        static AnalyticsEnvironment()
        {
            osArchitecture = string.Empty;
            assemblyVersion = string.Empty;
            dotNetVersionDescription = string.Empty;
            operatingSystem = string.Empty;
            cultureName = string.Empty;
            deviceId = string.Empty;
            runtimeName = string.Empty;
            debuggerState = string.Empty;
            machineIdentity = string.Empty;
        }
    }
}
