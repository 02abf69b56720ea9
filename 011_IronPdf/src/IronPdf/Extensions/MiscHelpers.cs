/*
 * Two independent static helpers. One compares the temp directory's last access time and the
 * newest Application event log entries against the end of a given day. The other reads a version
 * string from assembly attributes. They share no state, and any exception in the event log check
 * is swallowed and yields false.
 */
using System;
using Diag = System.Diagnostics;
using Rfl = System.Reflection;
using Io = System.IO;

namespace IronPdf.Extensions
{
    internal static class MiscHelpers
    {
        public static bool CheckApplicationCrash(DateTime? pointInTime = null)
        {
            // endTime is the last second of the given day, so any time on a date becomes that date
            // at 23:59:59; with no argument, today is used.
            var endTime = (pointInTime ?? DateTime.Today).Date.Add(new TimeSpan(23, 59, 59));

            try
            {
                var tempPath = Io.Path.GetTempPath();
                var lastAccessTime = Io.Directory.GetLastAccessTime(tempPath);
                // The event log is read only when the temp directory was last accessed after
                // endTime.
                if (lastAccessTime <= endTime) return false;

                using (var evLogAppl = new Diag.EventLog("Application"))
                {
                    int i;
                    int count;
                    for (i = evLogAppl.Entries.Count - 1; i >= 0; --i)
                        if (evLogAppl.Entries[i].TimeGenerated <= endTime)
                        {
                            // Restarts from the newest entry and walks back through at most eleven
                            // entries. It stops at the first one not after endTime and returns
                            // true for an entry newer than the temp directory's last access.
                            for (count = 0; count <= 10; ++count)
                            {
                                if (count == 0)
                                    i = evLogAppl.Entries.Count - 1;
                                else
                                    --i;
                                if (evLogAppl.Entries[i].TimeGenerated <= endTime) break;
                                // If we found a crash prior to the last access then that's probably the fault!
                                if (evLogAppl.Entries[i].TimeGenerated > lastAccessTime) return true;
                            }

                            // Once the inner scan finishes without returning, the outer loop ends
                            // too and the method returns false.
                            break;
                        }
                }
            }
            catch
            {
            }

            return false;
        }

        public static string AssemblyVersion()
        {
            var assembly = Rfl.Assembly.GetEntryAssembly();
            // GetEntryAssembly can return null, for example when called from unmanaged code, so
            // the executing assembly is the fallback.
            if (assembly == null) assembly = Rfl.Assembly.GetExecutingAssembly();

            if (assembly == null) return string.Empty;

            // The file version takes precedence. The informational version is tried only when no
            // file version attribute exists, and an empty string means neither was found.
            var attributes = (Rfl.AssemblyFileVersionAttribute[])assembly.GetCustomAttributes(
                typeof(Rfl.AssemblyFileVersionAttribute), false);
            if (attributes != null)
                if (attributes.Length != 0)
                    return attributes[0].Version;

            var infos = (Rfl.AssemblyInformationalVersionAttribute[])assembly.GetCustomAttributes(
                typeof(Rfl.AssemblyInformationalVersionAttribute), false);
            if (infos != null)
                if (infos.Length != 0)
                    return infos[0].InformationalVersion;

            return string.Empty;
        }
    }
}
