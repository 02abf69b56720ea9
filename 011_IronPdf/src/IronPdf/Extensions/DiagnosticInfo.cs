/*
 * Collects environment details for diagnostics and analytics: assembly version, runtime and
 * framework kind, bitness, operating system, installed culture, debugger state and a machine
 * identifier built from the host name and a network address. Most values are computed on first
 * read and kept in static fields, and later reads return them while they hold non-whitespace text.
 * Each getter catches any exception and falls back to a fixed string. Some fallbacks are cached
 * and some are recomputed on the next read. GetStableHash, AnalyticsEnabled and ProductTag are
 * computed on every call.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Net.NetworkInformation;

namespace IronPdf.Extensions
{
    internal static class DiagnosticInfo
    {
        /// <summary>
        /// These are caches. A null, empty or whitespace value means not yet computed, so every
        /// getter checks them with IsNullOrWhiteSpace.
        /// </summary>
        private static string bitness;
        private static string assemblyVersion;
        private static string frameworkVersion;
        private static string operatingSystem;
        private static string installedCulture;
        private static string additionalInfo;
        private static string runtimeFlavor;
        private static string debuggerState;
        private static string machineId;

        /// <summary>
        /// Only five of the nine caches are set here. The others start as null, which the getters
        /// treat the same as empty.
        /// </summary>
        static DiagnosticInfo()
        {
            bitness = string.Empty;
            debuggerState = string.Empty;
            machineId = string.Empty;
            installedCulture = string.Empty;
            operatingSystem = string.Empty;
        }

        internal static string AssemblyVersion
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(assemblyVersion))
                    return assemblyVersion;

                string result;
                try
                {
                    string version = Installation.atxw().GetName().Version.ToString();
                    result = version;
                    assemblyVersion = version;
                }
                catch
                {
                    // This fallback is not stored, so the next read tries the assembly lookup
                    // again.
                    result = ggakdc.aibjvo(40856);
                }
                return result;
            }
        }

        internal static bool AnalyticsEnabled
        {
            get
            {
                // When PdfDocument.rnvtbf(false) is true, analytics count as off whatever the
                // Installation setting says. The result is never cached.
                if (PdfDocument.rnvtbf(false))
                    return false;
                return Installation.SendAnonymousAnalyticsAndCrashData;
            }
        }

        internal static string RuntimeFlavor
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(runtimeFlavor))
                    return runtimeFlavor;

                try
                {
                    // This default label stays when neither probed type can be loaded.
                    string flavor = ggakdc.aibjvo(40854);
                    bool firstTypeFound = Type.GetType(ggakdc.aibjvo(36964)) != null;
                    bool secondTypeFound = Type.GetType(ggakdc.aibjvo(36910)) != null;
                    // The two probe results map to four labels: both found, only the first, only
                    // the second, or neither, which keeps the default.
                    bool bothFound = firstTypeFound & secondTypeFound;
                    if (bothFound)
                    {
                        flavor = ggakdc.aibjvo(36887);
                    }
                    else if (firstTypeFound)
                    {
                        flavor = ggakdc.aibjvo(37098);
                    }
                    else if (secondTypeFound)
                    {
                        flavor = ggakdc.aibjvo(37117);
                    }
                    runtimeFlavor = flavor;
                    return flavor;
                }
                catch
                {
                    // Unlike a successful result, this fallback is not stored, so the type probes
                    // run again on the next read.
                    return ggakdc.aibjvo(37115);
                }
            }
        }

        public static string GetBitness()
        {
            if (!string.IsNullOrWhiteSpace(bitness))
                return bitness;

            try
            {
                // The pointer-size check and Environment.Is64BitProcess each pick one of the same
                // two labels. They are then joined with separators, so the text pairs pointer
                // width with process width.
                string pointerBitness = IntPtr.Size == ggakdd.aibjvo(4) ? ggakdc.aibjvo(37106) : ggakdc.aibjvo(37105);
                string processBitness = Environment.Is64BitProcess ? ggakdc.aibjvo(37106) : ggakdc.aibjvo(37105);
                bitness = string.Concat(pointerBitness, ggakdc.aibjvo(37071), processBitness, ggakdc.aibjvo(37086));
            }
            catch
            {
                // This fallback is cached, so a failure is not retried on later calls.
                bitness = ggakdc.aibjvo(37082);
            }
            return bitness;
        }

        /// <summary>
        /// Keeps two running hashes, one over characters at even positions and one over odd
        /// positions. It stops at the end of the text or at the first character not above the
        /// ggakdd.aibjvo(0) value, then combines both hashes and formats the result in a numeric
        /// base. A null text throws at text.Length.
        /// </summary>
        public static string GetStableHash(string text)
        {
            int first = ggakdd.aibjvo(37);
            int second = first;
            int index = ggakdd.aibjvo(0);
            while (index < text.Length && text[index] > ggakdd.aibjvo(0))
            {
                first = ((first << ggakdd.aibjvo(26)) + first) ^ text[index];
                // The next character is checked before the odd-position hash reads it, so it never
                // reads past the end. An odd-length input ends after updating only the first hash.
                if (index == text.Length - ggakdd.aibjvo(1) || text[index + ggakdd.aibjvo(1)] == ggakdd.aibjvo(0))
                    break;
                second = ((second << ggakdd.aibjvo(26)) + second) ^ text[index + ggakdd.aibjvo(1)];
                index += ggakdd.aibjvo(2);
            }
            // Shifts, additions and this multiplication use int arithmetic, which wraps instead of
            // failing under C#'s default unchecked context.
            return Convert.ToString(first + second * ggakdd.aibjvo(38), ggakdd.aibjvo(35));
        }

        public static string ProductTag
        {
            get { return ggakdc.aibjvo(37072); }
        }

        public static string OperatingSystem
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(operatingSystem))
                    return operatingSystem;

                try
                {
                    operatingSystem = Environment.OSVersion.ToString();
                }
                catch
                {
                    // This fallback is cached like a real value, so the OS query is not retried.
                    operatingSystem = ggakdc.aibjvo(37025);
                }
                return operatingSystem;
            }
        }

        public static string FrameworkVersion
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(frameworkVersion))
                    return frameworkVersion;

                try
                {
                    // One of the two branches below always replaces this first value. If
                    // Type.GetType throws, though, the value stays in the cache and the next read
                    // returns it.
                    frameworkVersion = string.Format(ggakdc.aibjvo(37055), Environment.Version);
                    bool typeFound = Type.GetType(ggakdc.aibjvo(37043)) != null;
                    if (typeFound)
                    {
                        frameworkVersion = string.Format(ggakdc.aibjvo(36998), Environment.Version);
                    }
                    else
                    {
                        frameworkVersion = string.Concat(ggakdc.aibjvo(37017), Environment.Version.ToString());
                    }
                    return frameworkVersion;
                }
                catch
                {
                    // The fallback is returned without being stored.
                    return ggakdc.aibjvo(37011);
                }
            }
        }

        public static string InstalledCulture
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(installedCulture))
                    return installedCulture;

                try
                {
                    // This reads the UI culture of the operating system installation, not the
                    // culture of the current thread.
                    installedCulture = CultureInfo.InstalledUICulture.Name;
                }
                catch
                {
                    installedCulture = ggakdc.aibjvo(37225);
                }
                return installedCulture;
            }
        }

        public static string DebuggerState
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(debuggerState))
                    return debuggerState;

                try
                {
                    // The state is captured once, so attaching or detaching a debugger later does
                    // not change what is returned.
                    debuggerState = Debugger.IsAttached ? ggakdc.aibjvo(37240) : ggakdc.aibjvo(37223);
                }
                catch
                {
                    debuggerState = ggakdc.aibjvo(37196);
                }
                return debuggerState;
            }
        }

        public static string MachineId
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(machineId))
                    return machineId;

                try
                {
                    IPGlobalProperties globalProperties = IPGlobalProperties.GetIPGlobalProperties();
                    NetworkInterface[] allInterfaces = NetworkInterface.GetAllNetworkInterfaces();
                    string hostName = globalProperties.HostName;
                    bool hostNameMissing = string.IsNullOrWhiteSpace(hostName);
                    // A blank host name from the IP properties is replaced by the Name of
                    // ggajph.dcuuhy().
                    if (hostNameMissing)
                    {
                        hostName = ggajph.dcuuhy().Name;
                    }
                    machineId = string.Concat(ggakdc.aibjvo(37194), hostName);

                    NetworkInterface[] interfaces = allInterfaces;
                    int index = 0;
                    // Only the first interface in the array adds its physical address, and nothing
                    // is added when no interfaces are reported. The order is whatever
                    // GetAllNetworkInterfaces returns.
                    if (index < interfaces.Length)
                    {
                        NetworkInterface networkInterface = interfaces[index];
                        machineId += string.Format(ggakdc.aibjvo(37191), networkInterface.GetPhysicalAddress());
                    }
                    return machineId;
                }
                catch
                {
                    // Any failure, even after the host-name part was stored, overwrites the field
                    // with this fallback, and that fallback is cached.
                    machineId = ggakdc.aibjvo(37186);
                }
                return machineId;
            }
        }
    }
}
