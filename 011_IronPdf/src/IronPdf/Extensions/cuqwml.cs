/*
 * Collects details about the running process and machine: an application fingerprint, assembly
 * version, platform, bitness, OS version, runtime, installed UI culture, debugger state, and host
 * name plus a network adapter address. Each getter computes its value once into a static field and
 * returns that field afterwards. Every getter catches its own exceptions and yields an empty
 * string rather than throwing. Because the cache test is IsNullOrWhiteSpace, an empty result is
 * recomputed on every later call. kvfsje hashes identifiers into hex; the application fingerprint
 * passes either the entry assembly GUID or its file name, sometimes joined with cscaja, through
 * it.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    internal static class cuqwml
    {
        /// <summary>
        /// These cache fields start null or empty, and each getter fills only its own field, on
        /// success.
        /// </summary>
        private static string bitnessInfo = string.Empty;
        private static string assemblyVersion;
        private static string runtimeInfo;
        private static string osVersion = string.Empty;
        private static string culture = string.Empty;
        private static string appFingerprint;
        private static string platformName;
        private static string debuggerState = string.Empty;
        private static string networkFingerprint = string.Empty;
        /// <summary>
        /// Prefers the entry assembly's GuidAttribute, hashed from its string form. Without one, it
        /// hashes the entry assembly's file name, with cscaja appended when the name matches either
        /// pattern. GetEntryAssembly can return null, in which case the inner catch skips the GUID
        /// path and the outer catch leaves the fingerprint empty.
        /// </summary>
        private static string ApplicationFingerprint
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(appFingerprint))
                {
                    return appFingerprint;
                }
                try
                {
                    var x = "";
                    try
                    {
                        var assemblyGuid = System.Guid.Empty;
                        // Passing true also searches inherited attributes, and only the first
                        // attribute found is used.
                        var guidAttr = System.Reflection.Assembly.GetEntryAssembly().GetCustomAttributes(typeof(System.Runtime.InteropServices.GuidAttribute), true);
                        if (guidAttr.Length > 0)
                        {
                            assemblyGuid = new System.Guid(((System.Runtime.InteropServices.GuidAttribute)guidAttr[0]).Value);
                            appFingerprint = kvfsje(assemblyGuid.ToString());
                            return appFingerprint;
                        }
                    }
                    catch
                    {
                    }
                    // Fall back
                    x = System.IO.Path.GetFileName(System.Reflection.Assembly.GetEntryAssembly().Location);
                    try
                    {
                        var firstNamePattern = new System.Text.RegularExpressions.Regex("");
                        var secondNamePattern = new System.Text.RegularExpressions.Regex("");
                        if (firstNamePattern.IsMatch(x) || secondNamePattern.IsMatch(x))
                        {
                            System.Net.NetworkInformation.IPGlobalProperties.GetIPGlobalProperties();
                            System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();
                            // Append host name and MAC address
                            x = string.Concat(x, "", cscaja);
                        }
                    }
                    catch
                    {
                    }
                    // The inner catch keeps the earlier value of x, so when no pattern matched or
                    // the append failed, only the file name is hashed.
                    appFingerprint = kvfsje(x);
                }
                catch
                {
                    appFingerprint = "";
                }
                return appFingerprint;
            }
        }
        internal static string cscais
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(assemblyVersion))
                {
                    return assemblyVersion;
                }
                try
                {
                    // Only a successful lookup is cached; a failure returns empty and is retried
                    // on the next call.
                    return assemblyVersion = Installation.xlcyug().GetName().Version.ToString();
                }
                catch
                {
                    return "";
                }
            }
        }
        internal static bool cscait
        {
            get
            {
                // The result is true only when License.pyegjx and
                // Installation.SendAnonymousAnalyticsAndCrashData are both true; the loop body
                // returns on its first pass, so it acts as an if.
                var licensed = License.pyegjx();
                while (!licensed)
                {
                    return false;
                }
                return Installation.SendAnonymousAnalyticsAndCrashData
                    ? true
                    : false;
            }
        }
        internal static string cscaiu
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(platformName))
                {
                    return platformName;
                }
                try
                {
                    var platform = "";
                    var firstTypeFound = false; var secondTypeFound = false;
                    // Type.GetType(string) returns null for a type it cannot find, so the two
                    // flags record which types are loadable.
                    firstTypeFound = System.Type.GetType("") != null;
                    secondTypeFound = System.Type.GetType("") != null;
                    // Both types found takes precedence over either alone; when neither is found,
                    // platform keeps its initial value.
                    if (firstTypeFound & secondTypeFound)
                    {
                        platform = "";
                    }
                    else if (firstTypeFound)
                    {
                        platform = "";
                    }
                    else if (secondTypeFound)
                    {
                        platform = "";
                    }
                    platformName = platform;
                    return platform;
                }
                catch
                {
                    return "";
                }
            }
        }
        public static string kvfsjd()
        {
            if (!string.IsNullOrWhiteSpace(bitnessInfo))
            {
                return bitnessInfo;
            }
            try
            {
                // The result combines two independent checks, pointer size and whether the process
                // itself runs as 64-bit, into one cached string.
                var pointerSize = IntPtr.Size == 8 ? "" : "";
                var processBitness = Environment.Is64BitProcess ? "" : "";
                bitnessInfo = pointerSize + "" + processBitness + "";
            }
            catch
            {
                bitnessInfo = "";
            }
            return bitnessInfo;
        }
        /// <summary>
        /// Two interleaved hashes, both seeded with 37, are built here: even-index characters fold
        /// into first and odd-index ones into second, each step computing ((h &lt;&lt; 27) + h) ^
        /// c, since + binds tighter than ^. Scanning stops at the end or at a NUL character. With
        /// an empty input both stay 37, giving 37 + 37 * 38 = 1443, returned as "5a3". A null
        /// argument throws on dk.Length.
        /// </summary>
        public static string kvfsje(string dk)
        {
            var first = 37;
            var second = first;
            var index = 0;
            while (index < dk.Length && dk[index] != 0)
            {
                // Arithmetic wraps in the default unchecked context: for a first character 'a'
                // (97), 37 << 27 wraps to 671088640, adding 37 gives 671088677, and XOR 97 gives
                // 671088708.
                first = (first << 27) + first ^ dk[index];
                // An odd-length input ends here, so its last character feeds only first.
                if (index == dk.Length - 1 || dk[index + 1] == 0)
                {
                    break;
                }
                second = (second << 27) + second ^ dk[index + 1];
                index += 2;
            }
            // Convert.ToString with base 16 prints a negative int as eight hex digits of two's
            // complement, so result lengths vary.
            return Convert.ToString(first + second * 38, 16);
        }
        public static string cscaiv
        {
            get
            {
                return "";
            }
        }
        public static string cscaiw
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(osVersion))
                {
                    return osVersion;
                }
                try
                {
                    // OSVersion.ToString gives the platform identifier followed by the version
                    // number.
                    osVersion = Environment.OSVersion.ToString();
                }
                catch
                {
                    osVersion = "";
                }
                return osVersion;
            }
        }
        public static string cscaix
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(runtimeInfo))
                {
                    return runtimeInfo;
                }
                try
                {
                    // Either branch overwrites this first format, and a type lookup chooses which
                    // one describes the runtime; Environment.Version is the common language
                    // runtime version.
                    runtimeInfo = string.Format("", Environment.Version);
                    var typeFound = System.Type.GetType("") != null;
                    if (typeFound)
                    {
                        runtimeInfo = string.Format("", Environment.Version);
                    }
                    else
                    {
                        runtimeInfo = string.Format("", Environment.Version);
                    }
                    return runtimeInfo;
                }
                catch
                {
                    return "";
                }
            }
        }
        public static string cscaiy
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(culture))
                {
                    return culture;
                }
                try
                {
                    // InstalledUICulture is the culture installed with the operating system, not
                    // the current thread's culture.
                    culture = System.Globalization.CultureInfo.InstalledUICulture.Name;
                }
                catch
                {
                    culture = "";
                }
                return culture;
            }
        }
        public static string cscaiz
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(debuggerState))
                {
                    return debuggerState;
                }
                try
                {
                    // Debugger.IsAttached is read at call time; once a non-blank result is stored,
                    // a later attach or detach is not seen.
                    debuggerState = System.Diagnostics.Debugger.IsAttached ? "" : "";
                }
                catch
                {
                    debuggerState = "";
                }
                return debuggerState;
            }
        }
        public static string cscaja
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(networkFingerprint))
                {
                    return networkFingerprint;
                }
                try
                {
                    // The host name comes from the IP global properties. When it is blank, the
                    // Windows identity name is used instead; that call works only on Windows, so
                    // on other systems the catch leaves the value empty.
                    var gpp = System.Net.NetworkInformation.IPGlobalProperties.GetIPGlobalProperties();
                    System.Net.NetworkInformation.NetworkInterface[] dax = null;
                    dax = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();
                    string pp = gpp.HostName;
                    if (string.IsNullOrWhiteSpace(pp))
                    {
                        // If the HostName is empty we will use the current Windows identity name
                        pp = System.Security.Principal.WindowsIdentity.GetCurrent().Name;
                    }
                    // Get HostName
                    networkFingerprint = "" + pp;
                    int dastd = 0;
                    // The loop breaks after its first pass, so only the first interface's physical
                    // address is appended; with no interfaces, only the host name remains.
                    while (dastd < dax.Length)
                    {
                        var nic = dax[dastd];
                        // Get MAC Address
                        networkFingerprint += string.Format("", nic.GetPhysicalAddress());
                        break;
                    }
                }
                catch
                {
                    // Any failure, even one after the host name was stored, resets the whole value
                    // to empty.
                    networkFingerprint = "";
                }
                return networkFingerprint;
            }
        }
    }
}
