using System;
using System.Reflection;
using System.Diagnostics;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Keeps track of how often the hosting application has loaded this library and
    /// when it did so for the first time.
    /// </summary>
    internal sealed class UsageTracker
    {
        /// <summary>
        /// Persistent storage of the usage data.
        /// </summary>
        private static readonly xmuuen<UsageData> store = new xmuuen<UsageData>(xmuuck.yntuus(Assembly.GetExecutingAssembly().FullName).ToString(xmuune.uwuxry(xmuzqi.dmgoao(1531))));

        /// <summary>
        /// Usage data.
        /// </summary>
        struct UsageData
        {
            /// <summary>
            /// Zero means no first load has been recorded; any nonzero tick value is kept on later
            /// loads.
            /// </summary>
            public long FirstLoadTicks;
            public int LoadCount;
        }

        /// <summary>
        /// Updates the stored usage data.
        /// </summary>
        static UsageTracker()
        {
            // The update runs only when the store reports success; otherwise counts stay as read
            // and nothing is written.
            if (store.usjbyf()) {
                var data = store.byjwao;
                // Ticks come from UtcNow, so FirstLoadUtc should be read as a UTC time.
                if (data.FirstLoadTicks == 0) data.FirstLoadTicks = DateTime.UtcNow.Ticks;
                // This increments without a check, so int.MaxValue loads would wrap negative.
                data.LoadCount++;
                // UsageData is a struct, so the changed copy must be assigned back to the store to
                // persist.
                store.byjwao = data;
            }
        }

        /// <summary>
        /// Cached host process name.
        /// </summary>
        private static string hostName = null;

        /// <summary>
        /// Returns the name of the process hosting the environment.
        /// </summary>
        public static string HostName {
            get {
                // The check is not locked, so concurrent first calls may each run FindHostName;
                // they all store a name, so the result stays usable.
                if (hostName == null) {
                    try {
                        hostName = FindHostName();
                    } catch (Exception ex) {
                        // A failing lookup is replaced by a fixed fallback and cached, so it is
                        // never retried.
                        hostName = xmuune.uwuxry(xmuzqi.dmgoao(1530));
                    }
                }
                return hostName;
            }
        }

        /// <summary>
        /// Returns the number of times this application has loaded the bootstrap library.
        /// </summary>
        public static int LoadCount {
            get {
                return store.byjwao.LoadCount;
            }
        }

        /// <summary>
        /// Returns the first time utc recorded when this app loaded the bootstrap library.
        /// </summary>
        public static DateTime FirstLoadUtc {
            get {
                // With nothing recorded, zero ticks give DateTime.MinValue.
                return new DateTime(store.byjwao.FirstLoadTicks);
            }
        }

        /// <summary>
        /// Attempts to extract the name of the process hosting the environment.
        /// </summary>
        /// <returns>
        /// A string containing the host process name.
        /// </returns>
        private static string FindHostName()
        {
            string hostName = null;
            //https://docs.microsoft.com/en-us/dotnet/api/system.diagnostics.process.getcurrentprocess?view=net-5.0
            //https://docs.microsoft.com/en-us/dotnet/api/system.diagnostics.process.processname?view=net-5.0#System_Diagnostics_Process_ProcessName
            try {
                Process currentProcess = Process.GetCurrentProcess();
                if (currentProcess != null) {
                    hostName = currentProcess.ProcessName;
                }
            } catch (Exception ex) {}
            // The fallbacks run in order: process name, then this assembly's simple name, then the
            // app domain's friendly name.
            if (hostName == null) {
                var currentAssembly = Assembly.GetExecutingAssembly();
                if (currentAssembly != null) {
                    AssemblyName assemblyName = new AssemblyName(currentAssembly.FullName);
                    hostName = assemblyName.Name;
                }
            }
            if (hostName == null) {
                hostName = AppDomain.CurrentDomain.FriendlyName;
            }
            return hostName;
        }
    }
}
