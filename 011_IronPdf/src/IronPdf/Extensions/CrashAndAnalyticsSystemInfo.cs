/*
 * Gathers environment facts for crash and analytics reports: an installation identity hash, the
 * library version, the host types that are loaded, process architecture, runtime version, culture,
 * OS version, debugger state and a network string. Each property computes its value on first use
 * and stores it in a private static field. Later calls return the stored value while it is
 * non-blank. Properties that catch failures report them as the text "Error". Some of them cache
 * that text, and others return it without storing it, so the next call tries again.
 * ComputerIdentityHashAsBase64 passes either an assembly GUID or the entry file name, possibly
 * extended with MacAddressHash, through HashZnAsBase64.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

#pragma warning restore 1591

namespace IronPdf.Extensions
{
    /// <summary>
    /// Anonymised information about the users system that is used to improve the IronPDF Product.
    /// </summary>
    internal static class CrashAndAnalyticsSystemInfo
    {
 
        /// <summary>
        /// A string that identifies the installation, without capturing any informaiton that might breach security.
        /// </summary>
        /// <returns>A HashString of the entry assembly's GUID, or of its file name optionally combined with network info.</returns>
        private static string ComputerIdentityHashAsBase64
        {
            get
            {
                // An earlier "Error" also counts as cached here, so a failed computation is not
                // retried.
                if (!string.IsNullOrWhiteSpace(_sComputerIdentityHash)) return _sComputerIdentityHash;
                try
                {
                    try
                    {
                        // GetEntryAssembly can return null, for example when the process was not
                        // started from a managed executable; the resulting exception is swallowed
                        // and the file-name path below runs instead.
                        var attributes = Assembly.GetEntryAssembly().GetCustomAttributes(typeof(GuidAttribute), true);
                        if (attributes.Length != 0)
                        {
                            // Parsing and then calling ToString normalises the attribute text to
                            // lowercase hyphenated form, so GUID strings that differ only in case
                            // or braces hash the same; a malformed value throws and falls through
                            // to the file-name path.
                            var guid = new Guid(((GuidAttribute)attributes[0]).Value);
                            return _sComputerIdentityHash = HashZnAsBase64(guid.ToString());
                        }
                    }
                    catch
                    {
                    }

                    // If the entry assembly is null, this throws again, and the outer catch caches
                    // "Error".
                    var identity = Path.GetFileName(Assembly.GetEntryAssembly().Location);
                    try
                    {
                        var firstPattern = new Regex("");
                        var secondPattern = new Regex("");
                        // On a match, the network string from MacAddressHash is appended before
                        // hashing; an exception in this block leaves identity as the bare file
                        // name.
                        if (firstPattern.IsMatch(identity) || secondPattern.IsMatch(identity))
                        {
                            IPGlobalProperties.GetIPGlobalProperties();
                            NetworkInterface.GetAllNetworkInterfaces();
                            identity = identity + "" + MacAddressHash;
                        }
                    }
                    catch
                    {
                    }

                    // Only the hash is kept; the file name and network string are not stored.
                    _sComputerIdentityHash = HashZnAsBase64(identity);
                }
                catch
                {
                    _sComputerIdentityHash = "Error";
                }

                return _sComputerIdentityHash;
            }
        }

        /// <summary>
        /// A string that identifies the user, without capturing any informaiton that might breach security.
        /// </summary>
        /// <param name="input"></param>
        /// <returns>A HashString of input.</returns>
        public static string HashZnAsBase64(string input)
        {
            // Two int accumulators take turns. Each pass folds input[i] into a and input[i+1] into
            // b, then advances i by three (i += 2 plus the loop's i++), so characters at indices
            // 2, 5, 8 and so on never affect the result. Example "ab": a = 97 and b = 98, giving
            // 97 + 98*40 = 4017, returned as "fb1".
            var a = 0;
            var b = 0;
            // The loop stops at the end of the string or at the first NUL; an empty string returns
            // "0", and a null input throws.
            for (var i = 0; i < input.Length && input[i] != '\0'; i++)
            {
                // Operator precedence makes this ((a << 28) + a) ^ c; under C#'s default unchecked
                // arithmetic the value wraps instead of throwing.
                a = (a << 28) + a ^ input[i];
                // This guards the look-ahead read of input[i + 1], so the index never passes the
                // end.
                if (i == input.Length - 1 || input[i + 1] == '\0') break;
                b = (b << 28) + b ^ input[i + 1];
                i += 2;
            }
            // Base 16 gives lowercase hex without padding; a negative sum prints as its 32-bit
            // two's complement, which is eight digits long.
            return Convert.ToString(a + b * 40, 16);

        }

        /// <summary>
        /// Gets software version of executing application. 
        /// </summary>
        internal static string IronPdfVersion
        {
            get
            {
                // The version is cached only on success; the catch returns "Error" without storing
                // it, so a later call retries.
                if (!string.IsNullOrWhiteSpace(_sIronPdfVersion)) return _sIronPdfVersion;
                try
                {
                    return _sIronPdfVersion = Installation.AssemblyVersion().GetName().Version.ToString();
                }
                catch
                {
                    return "Error";
                }
            }
        }


        /// <summary>
        /// Gets whether crash and analytics reporting is enabled. 
        /// </summary>
        internal static bool SendAnonymousAnalyticsAndCrashData => 
            !PdfDocument.CrashAndAnalyticsAsynchronousPostJob(false) 
            && Installation.SendAnonymousAnalyticsAndCrashData;


        /// <summary>
        /// Gets which of the known host types are loaded in the current process.
        /// </summary>
        internal static string HostEnvironment
        {
            get
            {
                // As with the version, "Error" is returned here without being cached.
                if (!string.IsNullOrWhiteSpace(_sHostEnvironment)) return _sHostEnvironment;
                try
                {
                    var hostEnvironment = "";
                    // Type.GetType returns null when the named type cannot be resolved, so each
                    // flag records whether one host type is available, and the branches below pick
                    // a label for both, either or neither.
                    var firstHostLoaded = Type.GetType("") != null;
                    var secondHostLoaded = Type.GetType("") != null;
                    if (firstHostLoaded && secondHostLoaded)
                    {
                        hostEnvironment = "";
                    }
                    else if (firstHostLoaded)
                    {
                        hostEnvironment = "";
                    }
                    else if (secondHostLoaded)
                    {
                        hostEnvironment = "";
                    }

                    return _sHostEnvironment = hostEnvironment;
                }
                catch
                {
                    return "Error";
                }
            }
        }
        

        /// <summary>
        /// Gets target architecture: x64 or x86
        /// </summary>
        public static string OperatingSystemArchitectureAndCureentPlatform()
        {
            // The first result, including "Error", is kept for the lifetime of the process.
            if (!string.IsNullOrWhiteSpace(_sOperatingSystemArchitecture)) return _sOperatingSystemArchitecture;
            try
            {
                // IntPtr.Size is 8 in a 64-bit process and 4 in a 32-bit one, so a 64-bit process
                // yields "x64-IronPdf-x64".
                var osArch = IntPtr.Size == 4 ? "x86" : "x64";
                var currentArch = Environment.Is64BitProcess ? "x64" : "x86";
                _sOperatingSystemArchitecture = $"{osArch}-IronPdf-{currentArch}";
            }
            catch
            {
                _sOperatingSystemArchitecture = "Error";
            }

            return _sOperatingSystemArchitecture;
        }

        /// <summary>
        /// Gets the platform name.
        /// </summary>
        public static string Platform
        {
            get
            {
                return "";
            }
        }


        /// <summary>
        /// Gets dotnet version and type of CLR runtime, either .Net or .Net Core.
        /// </summary>
        public static string CurrentDotNetHostVersion
        {
            get
            {
                // Failures are not cached here; the catch returns "Error" and leaves the field as
                // it was.
                if (!string.IsNullOrWhiteSpace(_sDotNetVersion)) return _sDotNetVersion;
                try
                {
                    _sDotNetVersion = $"{Environment.Version}";
                    // Mono.Runtime resolves only under the Mono runtime, so the prefix is "Mono"
                    // there and "CLR" otherwise, followed by Environment.Version.
                    if (Type.GetType("Mono.Runtime") != null)
                    {
                        _sDotNetVersion = $"Mono {Environment.Version}";
                    }
                    else
                    {
                        _sDotNetVersion = $"CLR {Environment.Version}";
                    }
                    
                    return _sDotNetVersion;
                }
                catch
                {
                    return "Error";
                }
            }
        }

        /// <summary>
        /// Gets users portable culture name. 
        /// </summary>
        public static string UserEnvironmentCulturePortableName
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_sUserEnvironmentCulturePortableName))
                    return _sUserEnvironmentCulturePortableName;
                try
                {
                    // InstalledUICulture is the culture installed with the operating system, not
                    // the current thread's culture, so per-thread culture changes do not alter it.
                    _sUserEnvironmentCulturePortableName =
                        System.Globalization.CultureInfo.InstalledUICulture.Name;
                }
                catch
                {
                    _sUserEnvironmentCulturePortableName = "Error";
                }

                return _sUserEnvironmentCulturePortableName;
            }
        }

        /// <summary>
        /// Gets the current operating system version. 
        /// </summary>
        public static string OperatingSystemVersion
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_sOperatingSystemVersion)) return _sOperatingSystemVersion;
                try
                {
                    // OSVersion.ToString combines the platform name with the version number.
                    _sOperatingSystemVersion = Environment.OSVersion.ToString();
                }
                catch
                {
                    _sOperatingSystemVersion = "Error";
                }

                return _sOperatingSystemVersion;
            }
        }
        
        
        /// <summary>
        /// Gets whether the event was triggered while a debugger is attached. 
        /// </summary>
        public static string InitiatedByService
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_sEventTriggerdByService)) return _sEventTriggerdByService;
                try
                {
                    // Debugger state is read only on the first call; attaching or detaching a
                    // debugger later does not change the cached value.
                    _sEventTriggerdByService = Debugger.IsAttached ? "OnDebug" : "OnCustomer";
                }
                catch
                {
                    _sEventTriggerdByService = "Error";
                }

                return _sEventTriggerdByService;
            }
        }

        /// <summary>
        /// Gets all MAC Addresses on the local machine and returns them in a combined form that is then hashed.
        /// </summary>
        public static string MacAddressHash
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_sMacAddress)) return _sMacAddress;
                try
                {
                    var properties = IPGlobalProperties.GetIPGlobalProperties();
                    var nics = NetworkInterface.GetAllNetworkInterfaces();
                    // The host name is used, and the current Windows account name only when the
                    // host name is blank; where Windows identities are unsupported, that call
                    // throws and the catch stores "Error".
                    string sDomineName = properties.HostName;
                    if (string.IsNullOrWhiteSpace(sDomineName))
                    {
                        sDomineName = System.Security.Principal.WindowsIdentity.GetCurrent().Name;
                    }
                    _sMacAddress = "IP:" + sDomineName;
                    // Every interface, including those without a hardware address, adds an
                    // underscore and its address text, giving "IP:<host>_<addr1>_<addr2>" for two
                    // interfaces; the parts are concatenated, not hashed.
                    for (var i = 0; i < nics.Length; i++)
                    {
                        var netInterface = nics[i];
                        _sMacAddress += $"_{netInterface.GetPhysicalAddress()}";
                    }
                    return _sMacAddress;
                }
                catch
                {
                    // A failure partway through the loop replaces any partial text with "Error",
                    // which is then cached.
                    _sMacAddress = "Error";
                }

                return _sMacAddress;
            }
        }

        /// <summary>
        /// These are per-process caches for the properties above, null until first computed; none
        /// is guarded by a lock, so concurrent first calls may each compute and store a value.
        /// </summary>
        private static string _sOperatingSystemArchitecture;

        private static string _sIronPdfVersion;

        private static string _sDotNetVersion;

        private static string _sOperatingSystemVersion;

        private static string _sUserEnvironmentCulturePortableName;

        private static string _sComputerIdentityHash;

        private static string _sHostEnvironment;

        private static string _sEventTriggerdByService;

        private static string _sMacAddress;
    }

}
