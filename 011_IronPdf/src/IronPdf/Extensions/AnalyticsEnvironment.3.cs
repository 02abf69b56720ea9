/*
 * Collects facts about the host for analytics: runtime version, OS version, debugger attachment,
 * process bitness, installed UI culture, a machine id built from the host name and one adapter's
 * physical address, and a project id passed through urenks. Most getters compute a value on first
 * use, keep it in a static field and return that afterwards. A failing lookup is caught and gives
 * a fallback instead of throwing. ProjectId can read MachineId. IsAnalyticsEnabled turns three
 * Installation settings into one answer.
 */
using System;
using System.Net.NetworkInformation;
using System.Security.Principal;
using System.Security.Cryptography;
using System.Diagnostics;
using System.Net.Sockets;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace IronPdf.Extensions
{
    internal static partial class AnalyticsEnvironment
    {
        /// <summary>
        /// Caches for the getters below; a null or whitespace-only field counts as unset, so a
        /// blank result is recomputed on every call.
        /// </summary>
        private static string projectType;
        private static string assemblyVersion;
        private static string frameworkVersion;
        private static string machineId = "";
        private static string osVersion = "";
        private static string debuggerState = "";
        private static string architecture = "";
        private static string uiCulture = "";
        private static string projectId;

        /// <summary>
        /// True only when cboxgk does not return true for DisableDataCollection and both
        /// SendAnonymousAnalyiticsAndCrashData and EnableDataThreadPriority are true; every other
        /// combination gives false.
        /// </summary>
        internal static bool IsAnalyticsEnabled
        {
            get
            {
                if (PdfDocument.cboxgk(Installation.DisableDataCollection))
                {
                    return false;
                }
                if (Installation.SendAnonymousAnalyiticsAndCrashData)
                {
                    return Installation.EnableDataThreadPriority;
                }
                return false;
            }
        }

        internal static string ProjectType
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(projectType)) return projectType;
                try
                {
                    var proj = "";
                    // Type.GetType returns null rather than throwing for an unknown type, so the
                    // two probes pick one of four outcomes, with neither found keeping the initial
                    // value.
                    var hasFirstType = Type.GetType("") != null;
                    var hasSecondType = Type.GetType("") != null;

                    if (hasFirstType && hasSecondType)
                    {
                        proj = "";
                    }
                    else if (hasFirstType)
                    {
                        proj = "";
                    }
                    else if (hasSecondType)
                    {
                        proj = "";
                    }

                    projectType = proj;
                    return proj;
                }
                catch
                {
                    // This path returns without writing projectType, so a later call retries.
                    return "";
                }
            }
        }

        internal static string AssemblyVersion
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(assemblyVersion)) { return assemblyVersion; }
                try
                {
                    // An exception here, such as from a null Version, leaves assemblyVersion unset
                    // so later calls retry.
                    return assemblyVersion = Installation.eajnpe().GetName().Version.ToString();
                }
                catch
                {
                    return "";
                }

            }
        }

        public static string ProductName
        {
            get
            {
                return "";
            }
        }

        public static string FrameworkVersion
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(frameworkVersion)) { return frameworkVersion; }
                try
                {
                    frameworkVersion = "" + Environment.Version.ToString();
                    // The probe picks which literal prefixes Environment.Version, replacing the
                    // first assignment.
                    if (Type.GetType("") != null)
                    {
                        frameworkVersion = "" + Environment.Version.ToString();
                    }
                    else
                    {
                        frameworkVersion = "" + Environment.Version.ToString();
                    }
                    return frameworkVersion;
                }
                catch
                {
                    return "";
                }

            }
        }

        public static string MachineId
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(machineId)) { return machineId; }
                try
                {

                    var propertyGlobalComputer = System.Net.NetworkInformation.IPGlobalProperties.GetIPGlobalProperties();
                    var allNetworkInterface = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();

                    var host = propertyGlobalComputer.HostName;
                    // WindowsIdentity.GetCurrent throws off Windows, which lands in the catch
                    // below.
                    if (string.IsNullOrWhiteSpace(host)) host = WindowsIdentity.GetCurrent().Name;
                    machineId = string.Format("", host);
                    for (int i = 0; i < allNetworkInterface.Length; i++)
                    {
                        System.Net.NetworkInformation.NetworkInterface netInterface = allNetworkInterface[i];
                        machineId += "" + netInterface.GetPhysicalAddress().ToString();
                        // The loop ends after one pass, so only the first adapter's address is
                        // added; with no adapters the id holds the host part alone.
                        break;
                    }
                    return machineId;
                }
                catch
                {
                    // Any failure, including during the adapter scan, discards the partial id.
                    machineId = "";
                }
                return machineId;

            }
        }

        public static string OperatingSystem
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(osVersion)) { return osVersion; }
                try
                {
                    osVersion = Environment.OSVersion.ToString();
                }
                catch
                {
                    osVersion = "";
                }
                return osVersion;

            }
        }

        public static string DebuggerState
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(debuggerState)) { return debuggerState; }
                try
                {
                    debuggerState = Debugger.IsAttached ? "" : "";
                }
                catch
                {
                    debuggerState = "";
                }
                return debuggerState;

            }
        }

        public static string GetArchitecture()
        {
            if (!string.IsNullOrWhiteSpace(architecture)) { return architecture; }
            try
            {
                // IntPtr.Size is 8 in a 64-bit process and 4 in a 32-bit one.
                var processtype = (IntPtr.Size == 8) ? "" : "";
                // Is64BitProcess also describes the process, not the operating system.
                var osType = (Environment.Is64BitProcess) ? "" : "";
                architecture = processtype + "" + osType + "";
            }
            catch
            {
                architecture = "";
            }
            return architecture;

        }

        public static string UiCulture
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(uiCulture)) { return uiCulture; }
                try
                {
                    // InstalledUICulture is the culture installed with the operating system, so
                    // changing CultureInfo.CurrentUICulture does not affect it.
                    uiCulture = System.Globalization.CultureInfo.InstalledUICulture.Name;
                }
                catch
                {
                    uiCulture = "";
                }
                return uiCulture;

            }
        }

        private static string ProjectId
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(projectId)) { return projectId; }
                try
                {

                    try
                    {
                        // The entry assembly's GuidAttribute is preferred; the Guid round trip
                        // turns braces or upper-case hex into lowercase hyphenated text, and a
                        // malformed value throws into the empty catch so the file-name path runs.
                        var guid = Guid.Empty;
                        var attributes = Assembly.GetEntryAssembly().GetCustomAttributes(typeof(GuidAttribute), false);
                        if (attributes.Length > 0)
                        {
                            guid = new Guid(((GuidAttribute)attributes[0]).Value);
                            projectId = urenks(guid.ToString());
                            return projectId;
                        }
                    }
                    catch
                    {

                    }

                    // GetEntryAssembly can return null, for example when the process is started
                    // from unmanaged code; the resulting exception reaches the outer catch.
                    var projectName = Path.GetFileName(Assembly.GetEntryAssembly().Location);
                    try
                    {
                        var projTester2 = new Regex("");
                        var projTester3 = new Regex(@"");
                        // On a match the machine id is appended, so the text passed to urenks also
                        // varies with the machine.
                        if (projTester2.IsMatch(projectName) || projTester3.IsMatch(projectName))
                        {
                            IPGlobalProperties.GetIPGlobalProperties();
                            NetworkInterface.GetAllNetworkInterfaces();
                            projectName += "" + MachineId;
                        }
                    }
                    catch
                    {
                    }


                    projectId = urenks(projectName);
                }
                catch
                {
                    projectId = "";
                }
                return projectId;

            }
        }


    }
}
