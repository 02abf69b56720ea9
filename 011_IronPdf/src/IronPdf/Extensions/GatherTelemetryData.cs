/*
 * Collects descriptive strings about the host process, machine and network, and decides whether
 * they may be sent. Most members share one pattern: return a cached static field if it holds
 * non-whitespace text, otherwise compute the value inside try/catch, store it and return it, so a
 * failure yields an empty or "|UNKNOWN|"-style string instead of an exception. Because the cache
 * test is IsNullOrWhiteSpace, a value that computes to empty is recomputed on every read. Reading
 * ApplicationIdentifier can pull in CheckNetworkOutline. The fields are plain statics with no
 * locking, so concurrent first reads may each compute and write the same value.
 */
using System;
using System.Globalization;
using System.IO;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Gathers telemetry data for the purpose of reliability analysis and product improvement.
    /// </summary>
    internal static partial class GatherTelemetryData
    {
        /// <summary>
        /// Each field below caches one property's result; null and empty both mean "not computed
        /// yet", so only a non-whitespace result sticks.
        /// </summary>
        private static string _SystemArchitecture = string.Empty;

        private static string _IronPdfAssemblyVersion;
        
        private static string _DotNetVersion;
        
        private static string _OSVersion = string.Empty;
        
        private static string _CultureName = string.Empty;

        private static string _ApplicationIdentifier;

        private static string _HostPlatform;
        
        private static string _DebuggerIsAttached = string.Empty;
        
        private static string _NetworkOutline = string.Empty;

        /// <summary>
        /// Identifier of the host application, taken from its Guid attribute or its file name
        /// </summary>
        private static string ApplicationIdentifier
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_ApplicationIdentifier))
                {
                    return _ApplicationIdentifier;
                }

                try
                {
                    try
                    {
                        // GetEntryAssembly returns null in some hosts, such as when called from
                        // unmanaged code; the resulting exception lands in the inner catch and the
                        // code falls through to the file-name route below.
                        object[] attributes = Assembly.GetEntryAssembly().GetCustomAttributes(typeof(GuidAttribute), true);
                        if (attributes.Length != 0)
                        {
                            // The Guid constructor throws on a malformed attribute value, which
                            // also drops through to the file-name route rather than failing the
                            // property.
                            Guid applicationGuid = new Guid(((GuidAttribute)attributes[0]).Value);
                            // Round-tripping through Guid stores the standard hyphenated form
                            // whatever spacing or case the attribute used.
                            _ApplicationIdentifier = ToIdentifier(applicationGuid.ToString());
                            return _ApplicationIdentifier;
                        }
                    }
                    catch (Exception)
                    {
                    }

                    // If the entry assembly is still null here, this throws into the outer catch
                    // and the placeholder identifier is cached.
                    string fileName = Path.GetFileName(Assembly.GetEntryAssembly().Location);
                    try
                    {
                        var firstPattern = new Regex("<unreadable: first file name pattern>");
                        var secondPattern = new Regex("<unreadable: second file name pattern>");
                        // Only file names matching one of the two patterns get the network outline
                        // appended; if the regexes or network calls throw, fileName keeps its
                        // plain value.
                        if (firstPattern.IsMatch(fileName) || secondPattern.IsMatch(fileName))
                        {
                            IPGlobalProperties.GetIPGlobalProperties();
                            NetworkInterface.GetAllNetworkInterfaces();
                            fileName = fileName + "<unreadable: separator>" + CheckNetworkOutline;
                        }
                    }
                    catch (Exception)
                    {
                    }

                    // Both the Guid route and the file-name route pass their text through
                    // ToIdentifier before caching.
                    _ApplicationIdentifier = ToIdentifier(fileName);
                }
                catch (Exception)
                {
                    // This placeholder is non-whitespace, so it is cached and later reads do not
                    // retry.
                    _ApplicationIdentifier = "<unreadable: unknown application>";
                }
                return _ApplicationIdentifier;
            }
        }

        /// <summary>
        /// Version of IronPDF Loaded
        /// </summary>
        internal static string IronPdfAssemblyVersion
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_IronPdfAssemblyVersion))
                {
                    return _IronPdfAssemblyVersion;
                }

                try
                {
                    // The assignment inside the return caches the version; on failure an uncached
                    // empty string is returned, so the next read tries again.
                    return _IronPdfAssemblyVersion = Installation.GetIronPdfAssembly().GetName().Version.ToString();
                }
                catch (Exception)
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Whether telemetry may be sent
        /// </summary>
        internal static bool ShouldSendTelemetry
        {
            get
            {
                // The license check comes first, so a licensed install reports false whatever
                // SendAnonymousAnalyticsAndCrashData is set to.
                if (License.IsLicensed())
                {
                    return false;
                }

                if (!Installation.SendAnonymousAnalyticsAndCrashData)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Platform of the host application, detected from the runtime types that are loaded
        /// </summary>
        internal static string HostPlatform
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_HostPlatform))
                {
                    return _HostPlatform;
                }

                try
                {
                    string platform = "<unreadable: default platform>";
                    // Type.GetType returns null for a type name that cannot be resolved, so each
                    // flag records whether that runtime type is loadable in this process.
                    bool hasFirstType = Type.GetType("<unreadable: first platform type>") != null;
                    bool hasSecondType = Type.GetType("<unreadable: second platform type>") != null;
                    // Both types present takes priority over either one alone; with neither
                    // present the default platform string is kept.
                    if (hasFirstType & hasSecondType)
                    {
                        platform = "<unreadable: both platforms>";
                    }
                    else if (hasFirstType)
                    {
                        platform = "<unreadable: first platform>";
                    }
                    else if (hasSecondType)
                    {
                        platform = "<unreadable: second platform>";
                    }

                    _HostPlatform = platform;
                    return platform;
                }
                catch (Exception)
                {
                    // The fallback is returned without being stored, so a later read retries
                    // detection.
                    return "<unreadable: unknown platform>";
                }
            }
        }

        /// <summary>
        /// Basic Information about the system that IronPDF is running on
        /// </summary>
        public static string CheckSystemArchitecture()
        {
            if (!string.IsNullOrWhiteSpace(_SystemArchitecture))
            {
                return _SystemArchitecture;
            }

            try
            {
                 #pragma warning disable 618
                // IntPtr.Size is 8 in a 64-bit process, so a 64-bit process yields "64 bit OS, 64
                // bit Process".
                var Arch =  IntPtr.Size == 8 ? "64" : "32";
                var Proc = !Environment.Is64BitProcess ? "32" : "64";
                _SystemArchitecture = Arch + " bit OS, " + Proc + " bit Process";
                     #pragma warning restore 618
            }
            catch (Exception)
            {
                _SystemArchitecture = "";
            }
            return _SystemArchitecture;
        }

	    /// <summary>
	    /// Package Version and other useful information about the IronPDF DotNet Build.
	    /// </summary>
	    public static string IronPdfMetaData
	    {
		    get
		    {
			    // Returns an empty string on every read and caches nothing.
			    return string.Empty;
		    }
	    }

        /// <summary>
        /// Operating System Version of the host machine
        /// </summary>
        public static string CheckOSVersion
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_OSVersion))
                {
                    return _OSVersion;
                }

                try
                {
                    #pragma warning disable 618
                    // Environment.OSVersion.ToString gives the platform name and version as one
                    // string.
                    _OSVersion = Environment.OSVersion.ToString();
                    #pragma warning restore 618
                }
                catch (Exception)
                {
                    _OSVersion = "";
                }
                return _OSVersion;
            }
        }

        /// <summary>
        /// .NET Framework or .NET Core Version of the host and embedded application
        /// </summary>
        public static string CheckDotNetVersion
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_DotNetVersion))
                {
                    return _DotNetVersion;
                }

                try
                {
                    #pragma warning disable 618
                    _DotNetVersion = string.Format("|.NET {0}|", Environment.Version);
                        #pragma warning restore 618
                    // Mono is detected by whether the Mono.Runtime type resolves; with runtime
                    // version 4.0.30319.42000 the Mono branch stores "|Mono .NET
                    // 4.0.30319.42000|".
                    if (Type.GetType("Mono.Runtime") != null)
                    {
                        #pragma warning disable 618
                        _DotNetVersion = string.Format("|Mono .NET {0}|", Environment.Version);
                        #pragma warning restore 618
                    }
                    else
                    {
                        #pragma warning disable 618
                        // On the other branch the value from the first format is replaced, so
                        // version 4.0.30319.42000 yields "|.NET 4.0.30319.42000" with no closing
                        // bar.
                        _DotNetVersion = "|.NET " + Environment.Version.ToString();
                        #pragma warning restore 618
                    }

                    return _DotNetVersion;
                }
                catch (Exception)
                {
                    // The fallback is returned without being cached, so the next read retries.
                    return "|UNKNOWN|";
                }
            }
        }

        /// <summary>
        /// Checks the language of the users system
        /// </summary>
        public static string CheckUserLocaleCulture
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_CultureName))
                {
                    return _CultureName;
                }

                try
                {
                    #pragma warning disable 618
                    // InstalledUICulture reflects the operating system's installed UI language,
                    // not the current thread's culture; an invariant culture has an empty name,
                    // which is not cached.
                    _CultureName = CultureInfo.InstalledUICulture.Name;
                    #pragma warning restore 618
                }
                catch (Exception)
                {
                    // "|UNKNOWN|" is non-whitespace, so a failure is cached and not retried.
                    _CultureName = "|UNKNOWN|";
                }
                return _CultureName;
            }
        }

        /// <summary>
        /// Checks whether or not the host application has a debugger attached
        /// </summary>
        public static string CheckIfDebuggerAttached
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_DebuggerIsAttached))
                {
                    return _DebuggerIsAttached;
                }

                try
                {
                    #pragma warning disable 618
                    // Debugger state is read once and cached, so attaching or detaching a debugger
                    // later does not change the value.
                    _DebuggerIsAttached = System.Diagnostics.Debugger.IsAttached ? "|Attached|" : "|Detached|";
                    #pragma warning restore 618
                }
                catch (Exception)
                {
                    _DebuggerIsAttached = "|UNKNOWN|";
                }
                return _DebuggerIsAttached;
            }
        }
        
        /// <summary>
        /// A summary of the systems network configuration.
        /// </summary>
        public static string CheckNetworkOutline
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_NetworkOutline))
                {
                    return _NetworkOutline;
                }

                try
                {
                    #pragma warning disable 618
                    IPGlobalProperties properties = IPGlobalProperties.GetIPGlobalProperties();
                    #pragma warning restore 618
                    
                    #pragma warning disable 618
                    NetworkInterface[] networkInterfaces = NetworkInterface.GetAllNetworkInterfaces();
                    #pragma warning restore 618

                    // When IP properties give no host name, the name of the interface returned by
                    // NetworkInterfaceHelper.GetPrimaryInterface is used instead.
                    string hostName = properties.HostName;
                    if (string.IsNullOrWhiteSpace(hostName))
                    {
#pragma warning disable 618
                        hostName = NetworkInterfaceHelper.GetPrimaryInterface().Name;
#pragma warning restore 618
                    }
	                
                    _NetworkOutline = "|Network Host: " + hostName;

                    // Only the first entry in the interface array contributes a MAC; with no
                    // interfaces the outline holds just the host name.
                    if (networkInterfaces.Length > 0)
                    {
                        #pragma warning disable 618
                        NetworkInterface networkInterface = networkInterfaces[0];
                        #pragma warning restore 618
                        // PhysicalAddress.ToString prints the address as hex digits without
                        // separators, giving for example "|Network Host: box|MAC: 001122334455".
                        _NetworkOutline = _NetworkOutline += string.Format("|MAC: {0}", networkInterface.GetPhysicalAddress());
                    }
                    #pragma warning disable 618
                    return _NetworkOutline;
                    #pragma warning restore 618
                }
                catch (Exception)
                {
                    // The placeholder is non-whitespace and cached, so one failed network query
                    // fixes the value for the rest of the process.
                    _NetworkOutline = "|UNKNOWN|";
                }
                return _NetworkOutline;
            }
        }
    }
}
