/*
 * Collects facts about the running process and machine as strings: bitness, runtime and OS
 * versions, culture, debugger state, application kind, a network identifier and a hashed machine
 * identifier. Each getter first returns its static cache field if that holds non-whitespace text.
 * Otherwise it computes the value, stores it and returns it, so most values are fixed after the
 * first read. MachineId builds on NetworkId and DeterministicHash. Most getters catch failures and
 * return marker strings such as "Error" instead of throwing.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Net.NetworkInformation;

namespace IronPdf.Extensions
{
    internal static class EnvironmentInfo
    {

        /// <summary>
        /// Caches for the getters below. Null or whitespace means the value has not been computed
        /// yet. A stored marker such as "Error" stays cached like a real value.
        /// </summary>
        private static string _platform;
        private static string _assemblyVersion;
        private static string _clrVersion;
        private static string _osVersion;
        private static string _culture;
        private static string _machineId;
        private static string _applicationType;
        private static string _debuggerState;
        private static string _networkId;

        /// <summary>
        /// Only five caches are set to empty here; the rest start as null. Both count as
        /// uncomputed, because every check uses IsNullOrWhiteSpace.
        /// </summary>
        static EnvironmentInfo()
        {
            _platform = string.Empty;
            _debuggerState = string.Empty;
            _networkId = string.Empty;
            _culture = string.Empty;
            _osVersion = string.Empty;
        }

        /// <summary>
        /// Uses the entry assembly's GuidAttribute, hashed, when it has one. Otherwise it hashes
        /// the entry executable's file name. It appends NetworkId when that name matches the
        /// product or generic host patterns, so a shared name such as dotnet.exe hashes differently
        /// per machine.
        /// </summary>
        private static string MachineId
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_machineId))
                {
                    return _machineId;
                }
                try
                {
                    string value;
                    try
                    {
                        Guid Id = Guid.Empty;
                        var guidAttributes = global::System.Reflection.Assembly.GetEntryAssembly().GetCustomAttributes(typeof(GuidAttribute), true);
                        if (guidAttributes.Length > 0)
                        {
                            Id = new Guid(((GuidAttribute)guidAttributes[0]).Value);
                            _machineId = DeterministicHash(Id.ToString());
                            return _machineId;
                        }
                    }
                    catch
                    {
                        //do nothing
                    }

                    // A null entry assembly throws here, outside the inner tries, so the outer
                    // catch caches "Error".
                    value = Path.GetFileName(global::System.Reflection.Assembly.GetEntryAssembly().Location);

                    try
                    {
                        var YesRE = new System.Text.RegularExpressions.Regex(@"^IronPdf\.|^IronOcr\.|^ZalvoRo\.|^IronXl\.|^IronBarcode\.");
                        var NoRE = new System.Text.RegularExpressions.Regex(@"^dotnet\.exe|^dotnet$|^IISExpress|^w3wp\.exe$|^MonoDevelop$");

                        // Example: w3wp.exe becomes "w3wp.exe :ID:<host><addresses>" before
                        // hashing.
                        if (YesRE.IsMatch(value) || NoRE.IsMatch(value))
                        {
                            var x = System.Net.NetworkInformation.IPGlobalProperties.GetIPGlobalProperties();
                            var nis = NetworkInterface.GetAllNetworkInterfaces();
                            value += " :" + NetworkId;
                        }

                    }
                    catch
                    {
                        //do nothing
                    }

                    _machineId = DeterministicHash(value);

                }
                catch
                {
                    _machineId = "Error";
                }
                return _machineId;
            }
        }
        /// <summary>
        /// Failure returns "Error" without caching it, so the next read tries again.
        /// </summary>
        internal static string AssemblyVersion
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_assemblyVersion))
                {
                    return _assemblyVersion;
                }

                try
                {
                    return _assemblyVersion = Installation.amvcgr().GetName().Version.ToString();
                }
                catch
                {
                    return "Error";
                }
            }
        }

        /// <summary>
        /// This value is not cached; it is re-evaluated on every read. When License.egoobe returns
        /// true, analytics are off. Otherwise only an exact true in
        /// SendAnonymousAnalyticsAndCrashData turns them on.
        /// </summary>
        internal static bool AnalyticsEnabled
        {
            get
            {


                if (License.egoobe())
                {
                    return false;
                }

                int enabled;
                if (Installation.SendAnonymousAnalyticsAndCrashData == true)
                {enabled = 1;}
                else
                {enabled = 0;}
                

                if (enabled == 0)
                {
                    return false;
                }

                return true;
            }
        }
        /// <summary>
        /// Probes two message box types by bare name and picks a label by which of them resolve.
        /// When neither resolves, the label is empty and is not cached, so the probe repeats on
        /// every read.
        /// </summary>
        internal static string ApplicationType
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_applicationType))
                {
                    return _applicationType;
                }

                try
                {

                    string appType = "";
           

                    Type formsMessageBox = Type.GetType("System.Windows.Forms.MessageBox");
                    Type wpfMessageBox = Type.GetType("System.Windows.MessageBox");

                    if (formsMessageBox != null && wpfMessageBox != null)
                    {
                        appType = "WPF App (STA Not Available)";
                    }
                    else if (formsMessageBox != null)
                    {
                        appType = "Windows Form App (STA Available)";
                    }
                    else if (wpfMessageBox != null)
                    {
                        appType = "Non - Windows Form App";
                    }

                    return _applicationType = appType;

                }
                catch
                {
                    return "Error";
                }
            }
        }
        /// <summary>
        /// Example: an 8-byte IntPtr in a 64-bit process gives "x64 @ x64 ", including the trailing
        /// space. Any pointer size other than 4 is reported as x64.
        /// </summary>
        public static string GetPlatform()
        {
            if (!string.IsNullOrWhiteSpace(_platform))
            {
                return _platform;
            }
            try
            {

                string pointerSize = IntPtr.Size == 4 ? "x86" : "x64";
                string processBitness = Environment.Is64BitProcess ? "x64" : "x86";
                _platform = pointerSize + " @ " + processBitness + " ";
            }
            catch
            {
                _platform = "Error";
            }
            return _platform;

        }

        /// <summary>
        /// Gives the same result across processes for the same text, unlike string.GetHashCode on
        /// .NET Core. Two hash * 33 ^ char chains start at 5381: hash1 takes even indexes and hash2
        /// takes odd ones. Hashing stops at the end of the string or at the first '\0'. Example for
        /// "ab": hash1 = 177573 ^ 97 = 177604 and hash2 = 177573 ^ 98 = 177607. Empty input leaves
        /// both at 5381, and null input throws.
        /// </summary>
        public static string DeterministicHash(string value)
        {
            int hash1 = 5381;
            int hash2 = hash1;

            for (int i = 0; i < value.Length && value[i] != '\0'; i += 2)
            {
                hash1 = ((hash1 << 5) + hash1) ^ value[i];
                if (i == value.Length - 1 || value[i + 1] == '\0')
                {
                    break;
                }

                hash2 = ((hash2 << 5) + hash2) ^ value[i + 1];
            }

            // The multiply and add exceed the int range for most inputs and wrap in the default
            // unchecked context.
            return Convert.ToString(hash1 + hash2 * 1566083941, 36);  // Convert to alphanumeric hash
        }

        public static string ProductVersion
        {
            get
            {
                return " v2021.5.1";
            }
        }

        public static string OsVersion
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_osVersion))
                {
                    return _osVersion;
                }
                try
                {
                    _osVersion = Environment.OSVersion.ToString();

                }
                catch
                {
                    _osVersion = "Error";
                }
                return _osVersion;


            }
        }
        /// <summary>
        /// Failure returns "Error" uncached, so the next read retries.
        /// </summary>
        public static string ClrVersion
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_clrVersion))
                {
                    return _clrVersion;
                }
                try
                {
                    _clrVersion = string.Format(".NET CLR {0}", Environment.Version);
                    if (Type.GetType("Mono.Runtime") != null)
                    {
                        _clrVersion = string.Format("MONO CLR {0}", Environment.Version);
                    }
                    else
                    {
                        _clrVersion = "Unknown CLR " + Environment.Version.ToString();
                    }

                    return _clrVersion;
                }
                catch
                {
                    return "Error";
                }
            }
        }
        /// <summary>
        /// Reads the OS installation's UI culture, not the current thread's culture. The invariant
        /// culture's name is empty, so it is never cached and is looked up again on each read.
        /// </summary>
        public static string Culture
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_culture))
                {
                    return _culture;
                }
                try
                {
                    _culture = System.Globalization.CultureInfo.InstalledUICulture.Name;
                }
                catch
                {
                    _culture = "Error";
                }
                return _culture;

            }
        }

        /// <summary>
        /// Captured once, so attaching or detaching a debugger later doesn't change the value.
        /// </summary>
        public static string DebuggerState
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_debuggerState))
                {
                    return _debuggerState;
                }
                try
                {
                    _debuggerState = System.Diagnostics.Debugger.IsAttached ? "Attached" : "Detached";
                }
                catch
                {
                    _debuggerState = "Unknown";
                }
                return _debuggerState;
            }
        }

        /// <summary>
        /// Builds "ID:" plus the host name, falling back to dquxvn.qnlmnf().Name when the host name
        /// is blank. It then adds each interface's physical address followed by a colon. For
        /// example, host pc1 with two adapters gives "ID:pc1&lt;a1&gt;:&lt;a2&gt;:". Any failure
        /// caches "No network interface".
        /// </summary>
        public static string NetworkId
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_networkId))
                {
                    return _networkId;
                }
                try
                {
                    var interfaces = NetworkInterface.GetAllNetworkInterfaces();
                    var ip = IPGlobalProperties.GetIPGlobalProperties();

                    string overallHash = ip.HostName;
                    if (string.IsNullOrWhiteSpace(overallHash))
                    {
                        overallHash = dquxvn.qnlmnf().Name;
                    }

                    _networkId = "ID:" + overallHash;
                    for (int i = 0; i < interfaces.Length; i++)
                    {
                        var Interface = interfaces[i];
                        _networkId += string.Format("{0:x}:", Interface.GetPhysicalAddress());
                    }
                    return _networkId;
                }
                catch
                {
                    _networkId = "No network interface";
                }
                return _networkId;
            }
        }

    }
}
