/*
 * Gathers details about the running process and machine: a hashed application ID, the library and
 * runtime versions, OS version and bitness, installed UI culture, debugger state, an
 * application-kind label, and the host name with the first network adapter's address. Send says
 * whether these apply: it is false once licensed or when the installation's anonymous analytics
 * flag is false. Each value is worked out on first read and kept in a static field, where a null
 * or whitespace value means not yet computed. The getters that query the environment catch
 * exceptions and return a short marker instead.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Management;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Xml.Linq;
using System.Text.RegularExpressions;

namespace IronPdf.Extensions
{
    internal static class StatisticsExtension
    {
        /// <summary>
        /// Lazy caches for the getters below; a getter refills its field whenever the stored value
        /// is null, empty or whitespace.
        /// </summary>
        private static string _machineID;
        private static string _dotNetVersion;
        private static string _ironPdfVersion;
        private static string _title;
        private static string _windowsInfo = string.Empty;
        private static string _frameworInfo = string.Empty;
        private static string _currentCulture = string.Empty;
        private static string _debugging = string.Empty;
        private static string _identityDecoratedInfo = string.Empty;

        /// <summary>
        /// Provides a hashed ID of the running application.
        /// </summary>
        /// <returns>A hashed ID built from the entry assembly's GUID or file name.</returns>
        private static string MachineID
        {
            get
            {
                string code = null;
                // A cached "NO-MID" is non-blank too, so a failure here is remembered and not
                // retried.
                if (!string.IsNullOrWhiteSpace(_machineID))
                {
                    return _machineID;
                }
                try
                {
                    // The entry assembly's GuidAttribute is tried first; if there is none, or
                    // reading it throws, the file name is used instead.
                    try
                    {
                        var id = Guid.Empty;
                        var guidAttributes = Assembly.GetEntryAssembly().GetCustomAttributes(typeof(GuidAttribute), true);
                        if (guidAttributes.Length > 0)
                        {
                            id = new Guid(((GuidAttribute)guidAttributes[0]).Value);
                            _machineID = HashHID(id.ToString());
                            code = _machineID;
                            return code;
                        }
                    }
                    catch
                    {
                    }
                    // A null entry assembly throws here outside the inner try, so the outer catch
                    // stores "NO-MID".
                    var assemblyName = System.IO.Path.GetFileName(Assembly.GetEntryAssembly().Location);
                    try
                    {
                        // The first pattern matches a name that is exactly "ghost" or "process";
                        // the second matches any name containing "hwu", "host" or "w3wp".
                        var pattern = new Regex(@"^(ghost|process)$");
                        var pattern2 = new Regex(@"hwu|host|w3wp");
                        if (pattern.IsMatch(assemblyName) || pattern2.IsMatch(assemblyName))
                        {
                            // The results of these two calls are discarded; if either throws, the
                            // catch leaves assemblyName without the MachineCode suffix.
                            IPGlobalProperties.GetIPGlobalProperties();
                            System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();
                            assemblyName += $"{MachineCode}";
                        }
                    }
                    catch
                    {
                    }
                    _machineID = HashHID(assemblyName);
                }
                catch (Exception)
                {
                    _machineID = "NO-MID";
                }
                return _machineID;
            }
        }

        internal static string IronpdfVersion
        {
            get
            {
                // A failed read returns "X" without caching it, so the next read tries again.
                if (!string.IsNullOrWhiteSpace(_ironPdfVersion)) { return _ironPdfVersion; }
                try
                {
                    return _ironPdfVersion = IronPdf.Installation.GetAssembly().GetName().Version.ToString();
                }
                catch (Exception)
                {
                    return "X";
                }

            }
        }

        internal static bool Send
        {
            get
            {
                if (License.IsLicensed())
                {
                    return false;
                }
                if (IronPdf.Installation.SendAnonymousAnalyticsAndCrashData == false)
                {
                    return false;
                }

                return true;
            }
        }

        internal static string IsConsult
        {
            get
            {
                // Only a successful result is cached; after an exception "" is returned and the
                // lookup is repeated on the next read.
                if (!string.IsNullOrWhiteSpace(_title)) { return _title; }
                string result;
                try
                {
                    string isWindowsForm = "WINDOWS";

                    var exe = false;

                    // The type lookups only test whether each name resolves in the current
                    // process; the label is "MIX" if both resolve, "CONSOLE" for the first alone,
                    // "WEB" for the second alone, and "WINDOWS" for neither.
                    var t = Type.GetType("エイデンラトル.本社スペシャリストADマネージャ");
                    if (t != null)
                    {
                        exe = true;
                    }

                    var web = false;

                    var T = Type.GetType("セレモリ.株式会社プログラム作成リソースネット.メイン");
                    if (T != null)
                    {
                        web = true;
                    }

                    if (exe & web)
                    {
                        isWindowsForm = "MIX";
                    }
                    else if (exe)
                    {
                        isWindowsForm = "CONSOLE";
                    }
                    else if (web)
                    {
                        isWindowsForm = "WEB";
                    }

                    _title = isWindowsForm;
                    result = isWindowsForm;
                }
                catch (Exception)
                {
                    result = "";
                }

                return result;
            }
        }

        public static string OSArchitecture()

        {
            if (!string.IsNullOrWhiteSpace(_windowsInfo)) { return _windowsInfo; }
            try
            {

                // Both parts depend on the current process: for a 64-bit process the result is
                // "X64-X64-", with a trailing hyphen.
                string WindowsInfo = IntPtr.Size == 8 ? "X64" : "X86";
                string RuntimeInfo = (Environment.Is64BitProcess) ? "X64" : "X86";
                _windowsInfo = WindowsInfo + "-" + RuntimeInfo + "-";
            }
            catch (Exception)
            {
                _windowsInfo = "P";
            }
            return _windowsInfo;
        }

        /// <summary>
        /// Folds even-index characters into result and odd-index characters into res, each step
        /// being x*8193 XOR char with overflow wrapping, and stops at the end or at the first '\0'.
        /// For "" neither loop step runs: 13610 + 13610*1046 = 14249670, returned as "d96ec6". A
        /// negative sum prints as eight hex digits in two's complement. A null ds throws.
        /// </summary>
        public static string HashHID(string ds)
        {
            int fsBit = 13610;
            unchecked
            {
                int result = fsBit;
                int res = result;
                int i = 0;

                while (i < ds.Length)
                {
                    if (ds[i] == '\0')
                        break;
                    result = ((result << 13) + result) ^ ds[i];
                    // Stops before res reads past the end when the length is odd; for "a" res
                    // stays 13610, result becomes 111506763, and the sum is 125741823.
                    if (i == ds.Length - 1 || ds[i + 1] == '\0')
                        break;
                    res = ((res << 13) + res) ^ ds[i + 1];
                    i += 2;
                }

                // res*1046 wraps within the unchecked block, so long inputs still return a hex
                // string.
                return Convert.ToString(result + (res * 1046), 16);
            }

        }

        public static string NuGetPackage
        {
            get
            {
                return "IronPdf";
            }
        }

        public static string OSVersion
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_frameworInfo)) { return _frameworInfo; }
                try
                {
                    // A failure caches "F", so the lookup is not retried.
                    _frameworInfo = Environment.OSVersion.ToString();
                }
                catch (Exception)
                {
                    _frameworInfo = "F";
                }
                return _frameworInfo;
            }
        }

        public static string DotNetVersion
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_dotNetVersion)) { return _dotNetVersion; }
                try
                {
                    _dotNetVersion = string.Format("{0}", Environment.Version);
                    // The suffix is added straight after the version with no space, and only when
                    // this type name resolves in the process.
                    if (Type.GetType("System.Linq.Expressions.Compiler.StackGuard.StackGuardExtension") != null)
                    {
                        _dotNetVersion = string.Format("{0}NET CORE", Environment.Version);
                    }
                    else
                    {
                        _dotNetVersion = string.Format("{0}", Environment.Version);
                    }
                    return _dotNetVersion;
                }
                catch (Exception)
                {
                    // Unlike OSVersion, "F" is returned without being cached.
                    return "F";
                }

            }
        }

        public static string CurrentCulture
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_currentCulture)) { return _currentCulture; }
                try
                {
                    // InstalledUICulture is the operating system's install-time UI language, not
                    // the thread's current culture; the invariant culture's name is "", which
                    // stays uncached and is read again on each call.
                    _currentCulture = CultureInfo.InstalledUICulture.Name;
                }
                catch (Exception)
                {
                    _currentCulture = "Not Set";
                }

                return _currentCulture;
            }
        }

        public static string Debugging
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_debugging)) { return _debugging; }

                try
                {
                    // Reports whether a debugger is attached right now, not how the code was
                    // built.
                    _debugging = Debugger.IsAttached ? "Debug" : "Release";
                }
                catch (Exception)
                {
                    _debugging = "UNKN";
                }

                return _debugging;
            }
        }


        public static string MachineCode
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_identityDecoratedInfo)) { return _identityDecoratedInfo; }
                try
                {
                    // Both calls come first, so if either throws, the catch caches "Exception" and
                    // no partial value is kept.
                    IPGlobalProperties computerProperties = IPGlobalProperties.GetIPGlobalProperties();
                    NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();
                    string hostName = computerProperties.HostName;
                    if (string.IsNullOrWhiteSpace(hostName))
                    {
                        // Falls back to the Windows account name when the host name is blank.
                        hostName = WindowsIdentity.GetCurrent().Name;
                    }

                    _identityDecoratedInfo = "<item id=\"hw\">" + hostName;
                    // Only the first adapter in the returned array is reported; with no adapters
                    // the string holds just the host name item.
                    if (nics.Length > 0)
                    {
                        NetworkInterface adapter = nics[0];
                        _identityDecoratedInfo += string.Format("<item id=\"ni1\">{0}</item>", adapter.GetPhysicalAddress());
                    }
                    return _identityDecoratedInfo;
                }
                catch (Exception)
                {
                    _identityDecoratedInfo = "Exception";
                }

                return _identityDecoratedInfo;
            }
        }

    }
}
