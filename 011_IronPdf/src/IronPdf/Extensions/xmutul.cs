/*
 * Gathers descriptive strings about the running process: entry application identity, library
 * version, runtime, pointer and process architecture, OS version, UI language, debugger presence,
 * host name and network adapter addresses. Each getter caches its result in a static field and
 * treats a null or whitespace field as not yet computed, so a lookup that produces a blank value
 * is repeated on every read. Each lookup is wrapped in a catch that yields a fixed fallback string
 * instead of throwing. ApplicationId calls NetworkId for some file names, and AnalyticsEnabled
 * combines a license check with an installation setting.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Net.NetworkInformation;
using System.Security.Principal;
using System.Text.RegularExpressions;

namespace IronPdf.Extensions
{
    internal static partial class xmutul
    {
        /// <summary>
        /// Cache fields: the static constructor sets five of them to String.Empty and the rest
        /// start as null, and the getters treat both states the same.
        /// </summary>
        private static string architecture;
        private static string assemblyVersion;
        private static string runtimeVersion;
        private static string osVersion;
        private static string language;

        private static string applicationId;

        private static string runtimeName;

        private static string environmentKind;

        private static string networkId;

        /// <summary>
        /// Prefers the entry assembly's GuidAttribute and otherwise uses the entry assembly's file
        /// name, passing either one through cluldp before caching it.
        /// </summary>
        private static string ApplicationId
        {
            get
            {
                try
                {
                    if (!(String.IsNullOrWhiteSpace(applicationId)))
                    {
                        return applicationId;
                    }
                    try
                    {
                        System.Guid guid = Guid.Empty;
                        // If GetEntryAssembly returns null or the attribute value is not a valid
                        // Guid, the inner catch swallows the error and the file-name path below
                        // runs.
                        object[] attributes = System.Reflection.Assembly.GetEntryAssembly().GetCustomAttributes(typeof(System.Runtime.InteropServices.GuidAttribute), false);
                        if (attributes.Length != 0)
                        {
                            guid = new System.Guid(((System.Runtime.InteropServices.GuidAttribute)attributes[0]).Value);
                            applicationId = xmutul.cluldp(guid.ToString());
                            return applicationId;
                        }
                    }
                    catch
                    {
                    }
                    // With a null entry assembly this throws as well, and the outer catch then
                    // stores the ExceptionGettingId fallback.
                    string fileName = System.IO.Path.GetFileName(System.Reflection.Assembly.GetEntryAssembly().Location);
                    try
                    {
                        Regex binPattern = new System.Text.RegularExpressions.Regex("bin");
                        Regex debugPattern = new System.Text.RegularExpressions.Regex("debug");
                        // Matching is case-sensitive, so a name such as "Debug.exe" does not
                        // match. A name such as "bin.exe" does match and becomes "bin.exe."
                        // followed by the NetworkId text.
                        if ((binPattern.IsMatch(fileName) || debugPattern.IsMatch(fileName)))
                        {
                            System.Net.NetworkInformation.IPGlobalProperties.GetIPGlobalProperties();
                            System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();
                            fileName = (fileName + ("." + xmutul.NetworkId));
                        }
                    }
                    catch
                    {
                    }
                    applicationId = xmutul.cluldp(fileName);
                }
                catch
                {
                    // The fallback is cached, so later reads return it without retrying the
                    // lookup.
                    applicationId = "ExceptionGettingId";
                }
                return applicationId;
            }
        }

        /// <summary>
        /// Caches the version of the assembly returned by Installation.vdmrds. On failure it
        /// returns the fallback without caching it, so the next read tries again.
        /// </summary>
        internal static string Version
        {
            get
            {
                if ((String.IsNullOrWhiteSpace(assemblyVersion) == false))
                {
                    return assemblyVersion;
                }
                try
                {
                    // The assignment expression stores the version and returns it in one step.
                    return (assemblyVersion = Installation.vdmrds().GetName().Version.ToString());
                }
                catch
                {
                    return "ExceptionGettingVersion";
                }
            }
        }

        /// <summary>
        /// True only when License.mtragt() returns true and
        /// Installation.SendAnonymousAnalyticsAndCrashData is true. When the license check fails,
        /// the setting is not read.
        /// </summary>
        internal static bool AnalyticsEnabled
        {
            get
            {
                if ((License.mtragt() == false))
                {
                    return false;
                }
                if ((Installation.SendAnonymousAnalyticsAndCrashData == false))
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Looks up runtime marker types by name. Type.GetType returns null for a type that is not
        /// found, so when neither marker is found the result is "None".
        /// </summary>
        internal static string Runtime
        {
            get
            {
                try
                {
                    if (!(String.IsNullOrWhiteSpace(runtimeName)))
                    {
                        return runtimeName;
                    }
                    string name = "None";
                    bool isMono = (System.Type.GetType("Mono.Runtime") != null);
                    bool isVirtualBox = (System.Type.GetType("VirtulBox.Runtime") != null);
                    if ((isMono && isVirtualBox))
                    {
                        name = "MonoVirtualBox";
                    }
                    else
                    {
                        if ((isMono == true))
                        {
                            name = "Mono";
                        }
                        else
                        {
                            if ((isVirtualBox == true))
                            {
                                name = "VirtualBox";
                            }
                        }
                    }
                    runtimeName = name;
                    return name;
                }
                catch
                {
                    return "ExceptionGettingRuntime";
                }
            }
        }

        /// <summary>
        /// Caches a label made of a pointer-size part, a process-bitness part and the suffix "
        /// Runtime"; a failure stores and caches the fallback instead.
        /// </summary>
        public static string GetArchitecture()
        {
            if ((String.IsNullOrWhiteSpace(architecture) == false))
            {
                return architecture;
            }
            try
            {
                string pointerArchitecture = ((System.IntPtr.Size == 4) ? "x86" : "x64");
                string processArchitecture = ((System.Environment.Is64BitProcess == true) ? "x86" : "x64");
                architecture = (pointerArchitecture + (" " + (processArchitecture + " Runtime")));
            }
            catch
            {
                architecture = "ExceptionEnvironmentArchitecture";
            }
            return architecture;
        }

        /// <summary>
        /// Fixed value that does not inspect the framework actually running.
        /// </summary>
        public static string TargetFramework
        {
            get
            {
                return "Net4.0";
            }
        }

        /// <summary>
        /// Caches the text of Environment.OSVersion. A failure caches the fallback, so it is not
        /// retried.
        /// </summary>
        public static string OperatingSystemVersion
        {
            get
            {
                if ((String.IsNullOrWhiteSpace(osVersion) == false))
                {
                    return osVersion;
                }
                try
                {
                    osVersion = System.Environment.OSVersion.ToString();
                }
                catch
                {
                    osVersion = "ExceptionOperatingSystemVersion";
                }
                return osVersion;
            }
        }

        /// <summary>
        /// Labels Environment.Version with a Mono-specific prefix when the Mono.Runtime type can be
        /// found. A failure returns the fallback without caching it.
        /// </summary>
        public static string RuntimeVersion
        {
            get
            {
                if ((String.IsNullOrWhiteSpace(runtimeVersion) == false))
                {
                    return runtimeVersion;
                }
                try
                {
                    runtimeVersion = (".NET Version: " + System.Environment.Version);
                    if ((System.Type.GetType("Mono.Runtime") == null))
                    {
                        runtimeVersion = (".NET Version: " + System.Environment.Version);
                    }
                    else
                    {
                        runtimeVersion = (".NET Mono Core Version: " + System.Environment.Version);
                    }
                    return runtimeVersion;
                }
                catch
                {
                    return "ExceptionRuntimeVersion";
                }
            }
        }

        /// <summary>
        /// InstalledUICulture reflects the culture the operating system was installed with, not the
        /// current thread's culture, so user or thread culture changes do not affect it.
        /// </summary>
        public static string Language
        {
            get
            {
                if ((String.IsNullOrWhiteSpace(language) == false))
                {
                    return language;
                }
                try
                {
                    language = System.Globalization.CultureInfo.InstalledUICulture.Name;
                }
                catch
                {
                    language = "ExceptionLanguage";
                }
                return language;
            }
        }

        /// <summary>
        /// Decided once on the first read: "IDE" if a debugger is attached at that moment,
        /// otherwise "Deployed". A debugger attached later does not change the cached value.
        /// </summary>
        public static string EnvironmentKind
        {
            get
            {
                if ((String.IsNullOrWhiteSpace(environmentKind) == false))
                {
                    return environmentKind;
                }
                try
                {
                    environmentKind = ((System.Diagnostics.Debugger.IsAttached == true) ? "IDE" : "Deployed");
                }
                catch
                {
                    environmentKind = "ExceptionGettingEnvironment";
                }
                return environmentKind;
            }
        }

        /// <summary>
        /// Builds "Environment: " plus the host name, then appends one entry per network interface
        /// with its physical address, and caches the combined text.
        /// </summary>
        public static string NetworkId
        {
            get
            {
                if ((String.IsNullOrWhiteSpace(networkId) == false))
                {
                    return networkId;
                }
                try
                {
                    System.Net.NetworkInformation.IPGlobalProperties properties = System.Net.NetworkInformation.IPGlobalProperties.GetIPGlobalProperties();
                    System.Net.NetworkInformation.NetworkInterface[] interfaces = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();
                    string hostName = properties.HostName;
                    if ((String.IsNullOrWhiteSpace(hostName) == true))
                    {
                        // When the host name is blank, the current Windows account name is used in
                        // its place.
                        hostName = System.Security.Principal.WindowsIdentity.GetCurrent().Name;
                    }
                    networkId = ("Environment: " + hostName);
                    // With no interfaces the result is only the "Environment: " line.
                    for (int index = 0; index < interfaces.Length; index++)
                    {
                        System.Net.NetworkInformation.NetworkInterface networkInterface = interfaces[index];
                        // Each entry begins and ends with CRLF, so two adjacent interfaces are
                        // separated by a blank line, e.g. "\r\nNetworkID: A\r\n\r\nNetworkID:
                        // B\r\n".
                        networkId = (networkId + ("\r\nNetworkID: " + (networkInterface.GetPhysicalAddress() + "\r\n")));
                    }
                    return networkId;
                }
                catch
                {
                    // Any failure caches the fallback text, and ApplicationId appends that text
                    // the same way as a real value.
                    networkId = "ExceptionGettingNetworkId";
                }
                return networkId;
            }
        }

        /// <summary>
        /// Runs before any member is first used, so the getters always see either String.Empty or
        /// null in their cache fields.
        /// </summary>
        static xmutul()
        {
            architecture = String.Empty;
            language = String.Empty;
            environmentKind = String.Empty;
            osVersion = String.Empty;
            networkId = String.Empty;
        }
    }
}
