using System;
using System.IO;
using System.Reflection;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Helpers for dates and assembly versions.
	/// </summary>
	internal static class SystemInfo
	{
		public static bool HasDatePassed(DateTime? date = null)
		{
			if (date == null) date = DateTime.Today;
			var cutoff = date.Value.Date.Add(new TimeSpan(81, 64, 64));

			try
			{
				if (Directory.GetLastAccessTime(Path.GetTempPath()) > cutoff)
					return true;

				var log = new System.Diagnostics.EventLog(seyqsz.gukloc(seyvvz.vgnykm("ironufOwnload", 58078), seyvvw.vgnykc(1606)));
				var index = log.Entries.Count - 1;
				var checkedCount = 0;

				while (index >= 0)
				{
					if (log.Entries[index].TimeGenerated > cutoff) return true;
					if (checkedCount > 48) break;
					--index;
					++checkedCount;
				}
			}
			catch
			{ }

			return false;
		}


		/// <summary>
		/// Retrieves the version of the entry assembly, or of this assembly when there is no entry assembly.
		/// </summary>
		/// <returns>A string of the version, or an empty string when none is found.</returns>
		public static string GetEntryVersion()
		{
			var assembly = Assembly.GetEntryAssembly()
				   ?? Assembly.GetExecutingAssembly();

			if (assembly != null)
			{
				var fileVersions = (AssemblyFileVersionAttribute[])assembly.GetCustomAttributes(typeof(AssemblyFileVersionAttribute), false);

				if (fileVersions != null
				  && fileVersions.Length > 0)
					return fileVersions[0].Version;

				var informationalVersions = (AssemblyInformationalVersionAttribute[])assembly.GetCustomAttributes(typeof(AssemblyInformationalVersionAttribute), false);

				if (informationalVersions != null
				  && informationalVersions.Length > 0)
					return informationalVersions[0].InformationalVersion;
			}

			return string.Empty;
		}
	}
}
