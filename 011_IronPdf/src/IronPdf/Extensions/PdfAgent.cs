/*
 * Gathers runtime and host details as strings, each computed on first read and kept in a static
 * field so later reads return the cached text. SessionGuid builds an identifier from the entry
 * assembly's GuidAttribute or, failing that, its file name, sometimes joined with the
 * HostMACAddress text, and shortens it with ComputeHash. Every lookup is wrapped in try/catch so
 * that no read throws; failures yield fixed text from an Lce() call instead. IsAnalyticsSending
 * reports whether PdfDocument and Installation settings permit sending. The fields have no
 * locking, so concurrent first reads may each compute a value and the last write is kept.
 */
using System;
using System.Web;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Text.RegularExpressions;
using System.Text.Decrypt;

namespace IronPdf.Extensions
{
    internal static partial class PdfAgent
    {
        private static string _platformTarget;
        private static string _ironPdfVersion;
        private static string _dotNetVersion;
        private static string _operatingSystem;
        private static string _cultureInformation;
        private static string _sessionGuid;
        private static string _obviLiaUsed;
        private static string _isDebuggerAttached;
        private static string _hostMACAddress;

        internal static string SessionGuid
        {
            get
            {
                // The fallback in the outer catch is also stored, so a failed first read is never
                // retried during the process.
                if (!string.IsNullOrWhiteSpace(_sessionGuid)) return _sessionGuid;
                try
                {
                    try
                    {
                        Guid guid;
                        // If there is no entry assembly, this throws and is swallowed here; the
                        // Location read below then throws outside the inner try and reaches the
                        // outer catch.
                        var attributes = Assembly.GetEntryAssembly().GetCustomAttributes(typeof(GuidAttribute), true);
                        if (attributes.Length > 0)
                        {
                            guid = new Guid(((GuidAttribute)attributes[0]).Value);
                            return _sessionGuid = ComputeHash(guid.ToString());
                        }
                    }
                    catch { }

                    var assemblyName = Path.GetFileName(Assembly.GetEntryAssembly().Location);
                    try
                    {
                        // The file name includes its extension, so the first pattern matches only
                        // a name that is exactly one non-word character followed by "app" or
                        // "web"; the second matches "exe" or "EXE" anywhere in the name.
                        var isPotentialWebAppDll = new Regex(@"^\Wapp$|^\Wweb$", RegexOptions.IgnoreCase);
                        var isExe = new Regex(@"(exe|EXE)");
                        if (isPotentialWebAppDll.IsMatch(assemblyName) || isExe.IsMatch(assemblyName))
                        {
                            IPGlobalProperties.GetIPGlobalProperties();
                            NetworkInterface.GetAllNetworkInterfaces();
                            // If either network call above throws, this append is skipped and the
                            // hash uses the bare file name.
                            assemblyName = assemblyName + SessionSeparator.Lce() + HostMACAddress;
                        }
                    }
                    catch { }

                    return _sessionGuid = ComputeHash(assemblyName);
                }
                catch
                {
                    return _sessionGuid = NotAvailable.Lce() ;
                }
            }
        }

        internal static string PdfAgentVersion
        {
            get
            {
                // Unlike most properties here, a failure is returned without caching, so the
                // version lookup is retried on every read.
                if (!string.IsNullOrWhiteSpace(_ironPdfVersion)) return _ironPdfVersion;

                try
                {
                    return _ironPdfVersion = Installation.ThisAssemblyRuntime().GetName().Version.ToString();
                }
                catch
                {
                    return Undetermined.Lce();
                }
            }
        }

        internal static bool IsAnalyticsSending
        {
            get
            {
                // The disabled check wins over the Installation setting, so sending needs
                // analytics not disabled and SendAnonymousAnalyticsAndCrashData true.
                if (PdfDocument.IsAnalyticsDisabled(false)) return false;
                if (Installation.SendAnonymousAnalyticsAndCrashData)
                {
                    return true;
                }
                return false;
            }
        }

        internal static string ObviLiaUsed
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_obviLiaUsed)) return _obviLiaUsed;
                try
                {
                    // Each flag is set by whether Type.GetType can resolve the named type in the
                    // current process; the four combinations pick four different results.
                    var isChromiumThere = Type.GetType(ChromeSharpNamespaceString.Lce()) != null;
                    var isNetCore = Type.GetType(DotNetCoreString.Lce()) != null;
                    _obviLiaUsed = PowerUser.Lce();
                    if (isChromiumThere && isNetCore)
                    {
                        _obviLiaUsed = NetCore.Lce();
                    }
                    else if (isNetCore)
                    {
                        _obviLiaUsed = NewBase.Lce();
                    }
                    else if (isChromiumThere)
                    {
                        _obviLiaUsed = NewGuest.Lce();
                    }
                    return _obviLiaUsed;
                }
                catch
                {
                    // Not cached, so the type probes run again on the next read.
                    return NotLoaded.Lce();
                }
            }
        }

        public static string PlatformTarget()
        {
            if (!string.IsNullOrWhiteSpace(_platformTarget)) return _platformTarget;
            try
            {
                // The first part comes from pointer size and the second from
                // Environment.Is64BitProcess; on a normal process both give the same choice.
                var arc1 = (IntPtr.Size == 8) ? LikelyMachine.Lce() : NotMyDay.Lce();
                var arc2 = (Environment.Is64BitProcess) ? LikelyMachine.Lce() : NotMyDay.Lce();

                _platformTarget = arc1 + NMachine.Lce() + arc2 + FrameWorkApp.Lce();
            }
            catch
            {
                _platformTarget = NotDetected.Lce();
            }

            return _platformTarget;
        }

        /// <summary>
        /// Runs two interleaved multiply-by-33-and-XOR accumulators seeded with 5381, one over even
        /// indexes and one over odd, stopping at the end of the string or at the first '\0'. For
        /// "a": first becomes (5381 &lt;&lt; 5) + 5381 = 177573, XOR 97 gives 177604, the loop
        /// breaks because index 0 is the last, and second stays 5381. A null value throws
        /// NullReferenceException.
        /// </summary>
        public static string ComputeHash(string value)
        {
            var first = 5381;
            var second = first;
            for (var i = 0; i < value.Length && value[i] != '\0'; i += 2)
            {
                first = ((first << 5) + first) ^ value[i];
                if (i == value.Length - 1 || value[i + 1] == '\0') break;
                second = ((second << 5) + second) ^ value[i + 1];
            }
            // Convert.ToString with base 16 writes a negative int as its two's-complement digits,
            // so a result can be up to eight hex characters.
            return Convert.ToString(first + second * 1566083941, 16);
        }

        public static string AgentName
        {
            get
            {
                return AgentNameText.Lce();
            }
        }

        public static string OperatingSystem
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_operatingSystem)) return _operatingSystem;

                try
                {

                    // Capture the OS name.
                    _operatingSystem = System.Environment.OSVersion.ToString();
                }
                catch
                {
                    _operatingSystem = Undetermined.Lce();
                }
                return _operatingSystem;
            }
        }
        public static string DotNetVersion
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_dotNetVersion)) return _dotNetVersion;

                try
                {
                    // Captures the framework version in use.
                    _dotNetVersion = string.Format(NotExistTest.Lce(), Environment.Version);

                    // Finding the Mono.Runtime type marks a Mono runtime; otherwise the .NET
                    // Framework text is used, and either branch replaces the value formatted just
                    // above.
                    if (Type.GetType("Mono.Runtime") != null)
                    {
                        _dotNetVersion = string.Format(LinuxMacOs.Lce(), Environment.Version);
                    }
                    else
                    {
                        _dotNetVersion = string.Format("Microsoft .NET Framework (CLR {0})", Environment.Version);
                    }
                    return _dotNetVersion;
                }
                catch
                {
                    // Returned without caching, so detection runs again on the next read.
                    return NotDetected.Lce();
                }
            }
        }

        public static string CultureInformation
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_cultureInformation)) return _cultureInformation;
                try
                {
                    _cultureInformation = System.Globalization.CultureInfo.InstalledUICulture.Name;
                }
                catch
                {
                    _cultureInformation = Unknown.Lce();
                }
                return _cultureInformation;
            }
        }

        public static string IsDebuggerAttached
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_isDebuggerAttached)) return _isDebuggerAttached;
                try
                {
                    // Captures Debugger.IsAttached as of the first read only; attaching or
                    // detaching afterwards does not change the cached answer.
                    _isDebuggerAttached = Debugger.IsAttached ? Yes.Lce() : No.Lce();
                }
                catch
                {
                    _isDebuggerAttached = NotAvailable.Lce();
                }
                return _isDebuggerAttached;
            }
        }

        public static string HostMACAddress
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_hostMACAddress)) return _hostMACAddress;

                try
                {
                    var ipGlobalProperties = IPGlobalProperties.GetIPGlobalProperties();
                    var networkInterfaces = NetworkInterface.GetAllNetworkInterfaces();
                    var hostName = ipGlobalProperties.HostName;
                    // When no host name is reported, the current Windows account name is used;
                    // where WindowsIdentity is unsupported this throws and the catch's text is
                    // cached.
                    if (string.IsNullOrWhiteSpace(hostName))
                    {
                        hostName = WindowsIdentity.GetCurrent().Name;
                    }
                    _hostMACAddress = ComputerNameLabel.Lce() + hostName;
                    // One formatted entry is appended per interface in the order the system
                    // returns them, including interfaces with no hardware address, whose
                    // PhysicalAddress prints as empty.
                    for (var i = 0; i < networkInterfaces.Length; i++)
                    {
                        var networkInterface = networkInterfaces[i];
                        _hostMACAddress += string.Format(HostMACLabel.Lce(), networkInterface.GetPhysicalAddress());
                    }
                    return _hostMACAddress;
                }
                catch
                {
                    return _hostMACAddress = NotFunctional.Lce();
                }
            }
        }
    }
}
