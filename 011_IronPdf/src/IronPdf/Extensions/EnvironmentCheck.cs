/*
 * Reports whether a given day, today by default, is over by looking for timestamps after it, and
 * reads the running program's version string from assembly attributes. The two methods share no
 * state.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace IronPdf.Extensions
{
	internal static class EnvironmentCheck
	{
		public static bool HasDatePassed(DateTime? date = null)
		{
			if (date == null)
			{
				date = new DateTime?(DateTime.Today);
			}
			// The cutoff is 23:59:59 on the given day, so only a timestamp strictly later than
			// that counts.
			DateTime t = date.Value.Date.Add(new TimeSpan(23, 59, 59));
			try
			{
				if (Directory.GetLastAccessTime(Path.GetTempPath()) > t)
				{
					return true;
				}
				EventLog eventLog = new EventLog("Application");
				int i = eventLog.Entries.Count - 1;
				int num = 0;
				while (i >= 0)
				{
					if (eventLog.Entries[i].TimeGenerated > t)
					{
						return true;
					}
					// Reads from the newest entry backwards and stops after 50 entries, since num
					// runs 0 to 49 before the break.
					if (num > 48)
					{
						break;
					}
					i--;
					num++;
				}
			}
			catch
			{
			}
			// Any exception, such as an unreadable event log, ends up here as false.
			return false;
		}

		public static string GetApplicationVersion()
		{
			Assembly assembly = Assembly.GetEntryAssembly();
			if (assembly == null)
			{
				assembly = Assembly.GetExecutingAssembly();
			}
			if (assembly == null)
			{
				return string.Empty;
			}
			// The file version wins over the informational version, and an empty string comes back
			// when neither attribute is present.
			AssemblyFileVersionAttribute[] array = (AssemblyFileVersionAttribute[])assembly.GetCustomAttributes(typeof(AssemblyFileVersionAttribute), false);
			if (array != null && array.Length != 0)
			{
				return array[0].Version;
			}
			AssemblyInformationalVersionAttribute[] array2 = (AssemblyInformationalVersionAttribute[])assembly.GetCustomAttributes(typeof(AssemblyInformationalVersionAttribute), false);
			if (array2 != null && array2.Length != 0)
			{
				return array2[0].InformationalVersion;
			}
			return string.Empty;
		}
	}
}
