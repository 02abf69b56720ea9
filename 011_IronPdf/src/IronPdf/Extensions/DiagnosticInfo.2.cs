/*
 * Gathers facts about the running environment (library version, hosting kind, OS, runtime, machine
 * identity, architecture, culture, debugger state) and decides whether analytics may be sent. Each
 * value is computed on first read and cached in a static field, so later reads return the stored
 * string without touching the environment again. A null or whitespace cached value counts as not
 * yet computed. Failures never propagate: each getter catches and returns a fixed error text, and
 * most of them also cache that text. Nothing here locks, so concurrent first reads may each
 * compute and store the value.
 */
using System;
using System.Net.NetworkInformation;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Helper class that gathers environment information for diagnostics and analytics
    /// </summary>
    internal static class DiagnosticInfo
    {
        static string EnvironmentArchitecture;
        static string libraryVersion;
        static string EnvironmentRelease;
        static string EnvironmentOs;
        static string EnvironmentCulture;
        static string EnvironmentFrameworkVersion;
        static string EnvironmentCallerName;
        static string buildMode;
        static string machineName;

        /// <summary>
        /// Only a successful read is cached; the error text is returned without being stored, so
        /// the next call tries again.
        /// </summary>
        internal static string LibraryVersion
        {
            get
            {
                string tmp;
                if (!string.IsNullOrWhiteSpace(libraryVersion))
                {
                    return libraryVersion;
                }
                try
                {
                    // e.g. "2018.3.9.0"
                    var value = Installation.atvh().GetName().Version.ToString();
                    libraryVersion = value;
                    tmp = value;
                }
                catch
                {
                    tmp = "[Exception reading version]";
                }
                return tmp;
            }
        }

        /// <summary>
        /// A true result from PdfDocument.oojvur(false) returns false before the installation
        /// setting is consulted; otherwise the result mirrors
        /// Installation.SendAnonymousAnalyiticsAndCrashData.
        /// </summary>
        internal static bool ShouldSendAnalytics
        {
            get
            {
                bool shouldSend = false;
                bool suppressed = PdfDocument.oojvur(false);
                if (suppressed)
                {
                    return false;
                }
                if (Installation.SendAnonymousAnalyiticsAndCrashData == false)
                {
                    shouldSend = false;
                }
                else
                {
                    shouldSend = true;
                }
                return shouldSend;
            }
        }

        /// <summary>
        /// Type.GetType with a name that has no assembly qualifier searches only the calling
        /// assembly and the core library, so each check is true only when the type resolves that
        /// way. The result is cached on success; the catch returns "Unknown" without storing it.
        /// </summary>
        internal static string HostingEnvironment
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(EnvironmentCallerName))
                {
                    return EnvironmentCallerName;
                }
                try
                {
                    string result = "Unknown";
                    bool isWeb = System.Type.GetType("System.Web.HttpContext") != null;
                    bool isWcf = System.Type.GetType("System.ServiceModel.OperationContext") != null;
                    // Both types present gives "Web-WCF"; neither leaves the initial "Unknown".
                    if (isWeb & isWcf)
                    {
                        result = "Web-WCF";
                    }
                    else if (isWeb)
                    {
                        result = "Web";
                    }
                    else if (isWcf)
                    {
                        result = "WCF";
                    }
                    EnvironmentCallerName = result;
                    return result;
                }
                catch
                {
                    return "Unknown";
                }
            }
        }

        /// <summary>
        /// Runs two multiply-by-33-then-XOR accumulators: a takes characters at even indexes, b
        /// those at odd indexes. It stops at the end of the string or at the first NUL character.
        /// Arithmetic wraps on overflow, and a negative sum prints as two's-complement hex. For
        /// "ab": a = 97, b = 98, and 97 + 98 * 1589231 = 155744735, returned as "94879df".
        /// </summary>
        public static string Hash(string input)
        {
            var a = 0;
            var b = 0;
            var i = 0;
            while (i < input.Length && input[i] != 0)
            {
                a = (a << 5) + a ^ input[i];
                // Leaves the loop when no partner character follows, so input[i + 1] is never read
                // past the end and b never takes a NUL.
                if (i == input.Length - 1 || input[i + 1] == 0) break; // check for termination
                b = (b << 5) + b ^ input[i + 1];
                i += 2;
            }
            return Convert.ToString(a + b * 1589231, 16);
        }

        /// <summary>
        /// Returns <c>"REDACTED"</c> for all user info
        /// </summary>
        public static string UserInfo { get { return "REDACTED"; } }

        /// <summary>
        /// Version of Windows, Linux, MacOS etc.
        /// </summary>
        public static string OperatingSystem {
            get
            {

                if (!string.IsNullOrWhiteSpace(EnvironmentOs))
                {
                    return EnvironmentOs;
                }

                // Unlike LibraryVersion, the error text is cached, so a failed read is not
                // retried.
                try
                {
                    EnvironmentOs = Environment.OSVersion.ToString();
                }
                catch
                {
                    EnvironmentOs = "Exception reading EnvironmentOs";
                }
                return EnvironmentOs;
            }
        }


        /// <summary>
        /// Version of CLR running
        /// e.g. Core CLR or .NET 4.5.1
        /// </summary>
        public static string RuntimeRelease
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(EnvironmentRelease))
                {
                    return EnvironmentRelease;
                }
                // The catch only returns the error text; whatever was already assigned to
                // EnvironmentRelease stays in place.
                try
                {
                    EnvironmentRelease = string.Format("CLR {0}", Environment.Version);

                    var isMono = System.Type.GetType("Mono.Runtime") != null;

                    // The "CLR" text assigned above is always replaced by one of these two
                    // branches.
                    if (isMono)
                        EnvironmentRelease = string.Format("Mono {0}", Environment.Version);
                    else
                        EnvironmentRelease = (".NET WinRT " + Environment.Version.ToString());
                    return EnvironmentRelease;
                }
                catch
                {
                    return "Exception reading Os.Environment Info";
                }
            }
        }

        /// <summary>
        /// Host name of the computer followed by the physical addresses of its network adapters
        /// </summary>
        public static string MachineName
        {
            get
            {

                if (!string.IsNullOrWhiteSpace(machineName))
                {
                    return machineName;
                }
                try
                {
                    string HostName = "";
                    IPGlobalProperties Properties = IPGlobalProperties.GetIPGlobalProperties();
                    HostName = Properties.HostName;
                    if (string.IsNullOrWhiteSpace(HostName))
                    {
                        // Used only when IPGlobalProperties reports a null or whitespace host
                        // name.
                        HostName = wwboox.vousjk().Name; //this is left in as a fallback
                    }
                    // The result starts with "HostName:" followed by the name, and each adapter
                    // then appends "MacAddress:" and its address with no separator between
                    // entries.
                    machineName = "HostName:" + HostName;
                    NetworkInterface[] Nics = NetworkInterface.GetAllNetworkInterfaces();
                    foreach (var Netadapter in Nics)
                    {
                        machineName += string.Format("MacAddress:{0}", Netadapter.GetPhysicalAddress());
                    }

                    return machineName;
                }
                catch
                {
                    // Any failure, including one after the host name was stored, replaces the
                    // partial text with this marker, which is then cached.
                    machineName = "ExceptionFetching MachineName";
                }
                return machineName;
            }
        }

        /// <summary>
        /// Processor architecture
        /// </summary>
        public static string GetArchitecture()
        {
            if (!string.IsNullOrWhiteSpace(EnvironmentArchitecture))
            {
                return EnvironmentArchitecture;
            }

            string OperatingSystemArchitecture;
            string ProcessArchitecture;

            try
            {
                // Gives the first part of the result, read from pointer width; with the process
                // part it forms a string such as "x64 (P:x64)" for a 64-bit process.
                OperatingSystemArchitecture = (IntPtr.Size == 4) ? "x86" : "x64";
                ProcessArchitecture = (Environment.Is64BitProcess) ? "x64" : "x86";
                EnvironmentArchitecture = string.Concat(OperatingSystemArchitecture, " (P:", ProcessArchitecture, ")");
            }
            catch
            {
                EnvironmentArchitecture = "Exception EnvArch";
            }
            return EnvironmentArchitecture;
        }

        /// <summary>
        ///Culture language
        /// </summary>
        public static string Culture
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(EnvironmentCulture))
                {
                    return EnvironmentCulture;
                }
                try
                {
                    // Uses the culture of the installed operating system, not the current thread's
                    // culture.
                    EnvironmentCulture = System.Globalization.CultureInfo.InstalledUICulture.Name;
                }
                catch
                {
                    EnvironmentCulture = "Ex Culture";
                }
            return EnvironmentCulture;
            }
        }

        /// <summary>
        /// Returns <c>"DEBUG"</c> when a debugger is attached, otherwise <c>"RELEASE"</c>
        /// </summary>
        public static string BuildMode
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(buildMode))
                {
                    return buildMode;
                }
                try
                {
                    // Reflects whether a debugger is attached at first read, not how the assembly
                    // was compiled; the value is then cached, so attaching or detaching later does
                    // not change it.
                    buildMode = System.Diagnostics.Debugger.IsAttached ? "DEBUG" : "RELEASE";
                }
                catch
                {
                    buildMode = "UNKNOWN";
                }
                return buildMode;
            }
        }
    }
}
