/*
 * Gathers descriptive strings about the running process and machine: app model, product version,
 * framework, host name with network addresses, operating system, debugger state, bitness and
 * installed UI culture. Most getters compute their value once, cache it in a private static field
 * and return the cache while it is non-blank. A failed probe returns an unknown_ marker, which
 * some getters cache and others retry. HasCrashReporter combines a platform check with the
 * analytics setting.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Net.NetworkInformation;
using IronPdf.Diagnostics;

namespace IronPdf.Extensions
{
    internal static class
        SystemDetail
    {
        #region Stats

        /// <summary>
        /// Cache fields, where null or blank means not yet computed, so the empty-string
        /// initializers below also count as unset.
        /// </summary>
        private static string _App;
        private static string _IronPdfVersion;
        private static string _Framework;
        private static string _BaseUrl = "";
        private static string _Runtime = "";
        private static string _RunMethod = "";
        private static string _Architecture = "";
        private static string _Culture = "";

        internal static bool HasCrashReporter
        {
            get
            {
                // True only when the platform check returns false and the analytics setting is on;
                // the setting is not read when the check returns true.
                return !PdfDocument.IsLoadedOnMonoOrLinux(false) &&
                       Installation.SendAnonymousAnalyiticsAndCrashData;
            }
        }

        internal static string App
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_App))
                {
                    return _App;
                }

                // Infers the app model from which framework types resolve: Blazor and routing
                // types together give Blazor, components alone give Maui, routing alone gives
                // ASP.Net, and neither gives Console. Type.GetType returns null rather than
                // throwing for a missing type.
                try
                {
                    bool hasBlazor = Type.GetType("Microsoft.AspNetCore.Components.RenderTree.RenderTreeDiffBuilder, Microsoft.AspNetCore.Components") != null;
                    bool hasAspNetCore = Type.GetType("Microsoft.AspNetCore.Routing.IEndpointRouteBuilder, Microsoft.AspNetCore.Routing") != null;

                    var result = "Console";
                    if (hasBlazor && hasAspNetCore)
                    {
                        result = "Blazor";
                    }
                    else if (hasBlazor)
                    {
                        result = "Maui";
                    }
                    else if (hasAspNetCore)
                    {
                        result = "ASP.Net";
                    }
                    _App = result;
                    return result;
                }
                catch
                {
                    // The failure marker is not cached, so the probe runs again on the next call,
                    // as IronPdfVersion also does.
                    return "unknown_app";
                }
            }
        }

        internal static string IronPdfVersion
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_IronPdfVersion))
                {
                    return _IronPdfVersion;
                }

                try
                {
                    var version = Installation.GetAssemblyVersionFromAssemblyInfo()
                        .GetName().Version.ToString();
                    _IronPdfVersion = version;
                    return version;
                }
                catch
                {
                    return "unknown_version";
                }
            }
        }

        public static string ProductName
        {
            get
            {
                return "IronPdf";
            }
        }

        public static string Framework
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_Framework))
                {
                    return _Framework;
                }

                try
                {
                    // Stored before the probe, so if the probe throws, this call returns
                    // unknown_framework while later calls return this cached value.
                    _Framework = $".Net_{Environment.Version}";
                    // A resolved probe gives the .NetCore prefix, otherwise .Net, so
                    // Environment.Version 8.0.0 becomes .NetCore_8.0.0 or .Net_8.0.0.
                    var isCore = Type.GetType("System.Runtime.CompilerServices.ExtendedErrorTypeNameWriter, System.Private.CoreLib") != null;
                    _Framework = ($"{(isCore ? ".NetCore" : ".Net")}_{Environment.Version}");
                    return _Framework;
                }
                catch
                {
                    return "unknown_framework";
                }
            }
        }

        public static string BaseUrl
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_BaseUrl))
                {
                    try
                    {
                        var properties = IPGlobalProperties.GetIPGlobalProperties();
                        var host = properties.HostName;
                        var interfaces = NetworkInterface.GetAllNetworkInterfaces();

                        // Use the first network interface name if there is no host name
                        if (string.IsNullOrWhiteSpace(host))
                        {
                            // FirstOrDefault yields null when there are no interfaces, and the
                            // resulting exception lands in the catch, which caches unknown_basurl.
                            host = NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault().Name;
                        }

                        _BaseUrl = string.Format("{0}", host);

                        // Appends each interface's physical address after an underscore, so host
                        // srv with interfaces whose addresses are A and B becomes srv_A_B.
                        foreach (NetworkInterface n in interfaces)
                        {
                            _BaseUrl += "_" + n.GetPhysicalAddress().ToString();
                        }
                    }
                    catch
                    {
                        // Unlike App, the failure marker is cached, so later calls return it
                        // without retrying.
                        _BaseUrl = "unknown_basurl";
                    }
                }
                return _BaseUrl;
            }
        }
        public static string Runtime
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_Runtime))
                {
                    try
                    {
                        // Holds the operating system description from Environment.OSVersion, not a
                        // .NET runtime version.
                        _Runtime = Environment.OSVersion.ToString();
                    }
                    catch
                    {
                        _Runtime = "unknown_runtime";
                    }
                }

                return _Runtime;
            }
        }

        public static string RunMethod
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_RunMethod))
                {
                    try
                    {
                        // Captured on first read, so attaching or detaching a debugger afterwards
                        // does not change the cached value.
                        _RunMethod = System.Diagnostics.Debugger.IsAttached ? "Debug" : "Production";
                    }
                    catch
                    {
                        _RunMethod = "unknown_method";
                    }
                }

                return _RunMethod;
            }
        }

        public static string GetArchitecture()
        {
            if (string.IsNullOrWhiteSpace(_Architecture))
            {
                try
                {
                    // Both parts reflect the bitness of the current process, so a 64-bit process
                    // gives x64_Native_x64_Managed and a 32-bit one gives x86_Native_x86_Managed.
                    var bit32 = IntPtr.Size == 4 ? "x86" : "x64";
                    var bit64 = Environment.Is64BitProcess ? "x64" : "x86";
                    _Architecture = bit32 + "_Native_" + bit64 + "_Managed";
                }
                catch
                {
                    _Architecture = "unknown_architecture";
                }
            }
            return _Architecture;
        }

        public static string Culture
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_Culture))
                {
                    try
                    {
                        // Uses the culture the operating system was installed with, not the
                        // current thread culture; an invariant installed culture has an empty
                        // name, which stays blank and is read again on every call.
                        _Culture = CultureInfo.InstalledUICulture.Name;
                    }
                    catch
                    {
                        _Culture = "unknown_culture";
                    }
                }

                return _Culture;
            }
        }

        #endregion
    }
}
