using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace IronPdf.Extensions
{

    static class AssemblyDiagnostics
    {

        #region AssemblyDiagnostics
        /// <summary>
        /// Returns the assembly version (if existing).
        /// </summary>
        public static string GetAssemblyVersion()
        {
            Assembly assembly = AssemblyDiagnostics.ForceAssembly();
            if (assembly == null)
                return string.Empty;

            // Try getting the version from the FileVersion if this was a normally built assembly
            var fileVersions = assembly.GetCustomAttributes(typeof(AssemblyFileVersionAttribute), false) as AssemblyFileVersionAttribute[];
            if (fileVersions != null && fileVersions.Length > 0)
                return fileVersions[0].Version;
            // Fall back to getting the version from the InformationalVersionAttribute
            var informationalVersions = assembly.GetCustomAttributes(typeof(AssemblyInformationalVersionAttribute), false) as AssemblyInformationalVersionAttribute[];
            if (informationalVersions != null && informationalVersions.Length > 0)
                return informationalVersions[0].InformationalVersion;

            return string.Empty;
        }

        /// <summary>
        /// Returns whether the temp directory was accessed, or an event was logged, after the end of the given day. If no DateTime is given, DateTime.Today is used.
        /// </summary>
        public static bool HasRecentActivity(DateTime? startDateTime = null)
        {
            if (startDateTime == null)
                startDateTime = DateTime.Today;
            DateTime from = startDateTime.Value.Date.Add(new TimeSpan(23, 59, 59));

            try
            {

                if (Directory.GetLastAccessTime(Path.GetTempPath()) > from)
                    return true;
                EventLog eventLog = new EventLog("Error");
                // Iterate from the end of the log so we get the most recent event right away
                for (int i = eventLog.Entries.Count - 1, checkAttempts = 0; i >= 0; i--)
                {
                    if (eventLog.Entries[i].TimeGenerated > from)
                        return true;
                    // Give up after a limited number of events, so that we don't have to iterate through the entire EventLog
                    else if (checkAttempts > 48)
                    {
                        break;
                    }
                    checkAttempts++;
                }
            }
            catch { }
            return false;
        }
        #endregion


        static Assembly ForceAssembly()
        {
            Assembly assembly = Assembly.GetEntryAssembly();
            if (assembly == null)
            {
                assembly = Assembly.GetExecutingAssembly();
                if (assembly == null)
                {
                    return null;
                }
            }
            return assembly;
        }
    }

}
