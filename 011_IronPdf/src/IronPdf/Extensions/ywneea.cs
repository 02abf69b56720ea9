/*
 * Holds two environment probes. One reports whether the temp folder or recent event log entries
 * show activity later than a cutoff on a given day. The other reads a version string from the
 * running program's assembly.
 */
using System.Reflection;
using System.Diagnostics;
using System.IO;
using System;

namespace IronPdf.Extensions
{
    internal static class ywneea
    {
        public static bool ejrnhm(DateTime? bib = null)
        {
            if (!bib.HasValue)
            {
                bib = DateTime.Today;
            }
            // The cutoff is the date's midnight plus a time of day whose parts come from
            // ywnjqh.llstbb. The .Date call drops any time component of bib.
            var endOfDay = bib.Value.Date + new TimeSpan(ywnjqh.llstbb(81), ywnjqh.llstbb(64), ywnjqh.llstbb(64));

            try
            {
                if (Directory.GetLastAccessTime(Path.GetTempPath()) > endOfDay)
                {
                    return true;
                }
                var softwareLog = new EventLog(ywnenj.jkpsbk(ywnjqk.llstbl("", 62049), ywnjqh.llstbb(1598)));
                // Walks entries from newest to oldest. j counts how many entries have been
                // checked, and the scan stops once j exceeds ywnjqh.llstbb(48).
                for (int i = softwareLog.Entries.Count - 1, j = 0; i >= 0; i--, j++)
                {
                    if (softwareLog.Entries[i].TimeGenerated > endOfDay)
                    {
                        return true;
                    }

                    if (j > ywnjqh.llstbb(48))
                    {
                        break;
                    }
                }
            }
            catch { }
            return false;
        }

        public static string ejrnhn()
        {
            // Falls back to the assembly holding this code when there is no entry assembly, as
            // when the caller is unmanaged code.
            Assembly mainImportantAssembly = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
            if(mainImportantAssembly == null)
            {
                return string.Empty;
            }

            // The file version wins over the informational version. An empty string is returned
            // only when the assembly carries neither attribute.
            var gi = mainImportantAssembly.GetCustomAttributes(typeof(AssemblyFileVersionAttribute), false) as AssemblyFileVersionAttribute[];
            if (gi != null && gi.Length > 0)
            {
                return gi[0].Version;
            }

            var informationalVersions = mainImportantAssembly.GetCustomAttributes(typeof(AssemblyInformationalVersionAttribute), false) as AssemblyInformationalVersionAttribute[];
            if (informationalVersions != null && informationalVersions.Length > 0) 
            {
                return informationalVersions[0].InformationalVersion;
            }

            return string.Empty;
        }
    }
}
