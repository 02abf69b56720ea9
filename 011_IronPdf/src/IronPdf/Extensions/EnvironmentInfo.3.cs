/*
 * Gathers descriptive strings about the running process and host: architecture, OS, runtime,
 * culture, debugger state, and machine and application identifiers. Most values are computed on
 * first read and cached in a static field, and any exception is turned into a fixed fallback
 * string. ApplicationId depends on Hash and, for some entry file names, on MachineId.
 * AnalyticsEnabled is recomputed on every read from a PdfDocument check and
 * Installation.SendAnonymousAnalyticsAndCrashData.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Text.RegularExpressions;

namespace IronPdf.Extensions
{
	internal static class EnvironmentInfo
	{
		/// <summary>
		/// Fields starting as string.Empty and the null ones both count as unset, because each
		/// caching getter tests with IsNullOrWhiteSpace.
		/// </summary>
		private static string architecture = string.Empty;

		private static string version;

		private static string framework;

		private static string operatingSystem = string.Empty;

		private static string culture = string.Empty;

		private static string applicationId;

		private static string hostType;

		private static string debuggerState = string.Empty;

		private static string machineId = string.Empty;

		/// <summary>
		/// Tried in order: a GuidAttribute on the entry assembly, hashed; then the entry assembly's
		/// file name, hashed; then a fixed fallback, which is cached like any other result.
		/// </summary>
		private static string ApplicationId
		{
			get
			{
				if (!string.IsNullOrWhiteSpace(applicationId))
				{
					return applicationId;
				}
				try
				{
					try
					{
						// GetEntryAssembly can return null under some hosts; the exception is
						// swallowed here, and the Location read below then fails into the outer
						// catch.
						object[] customAttributes = Assembly.GetEntryAssembly().GetCustomAttributes(typeof(GuidAttribute), ctcrst.rxbajm(1) != 0);
						if (customAttributes.Length != 0)
						{
							Guid guid = new Guid(((GuidAttribute)customAttributes[ctcrst.rxbajm(0)]).Value);
							applicationId = Hash(guid.ToString());
							return applicationId;
						}
					}
					catch
					{
					}
					string fileName = Path.GetFileName(Assembly.GetEntryAssembly().Location);
					try
					{
						Regex firstPattern = new Regex(ctcrsw.rxbajm("", 60935));
						Regex secondPattern = new Regex(ctcrsw.rxbajm("", 60267));
						// A file name matching either pattern gets MachineId appended before
						// hashing, so the same file name yields different identifiers on different
						// machines.
						if (firstPattern.IsMatch(fileName) || secondPattern.IsMatch(fileName))
						{
							IPGlobalProperties.GetIPGlobalProperties();
							NetworkInterface.GetAllNetworkInterfaces();
							fileName = string.Concat(fileName, ctcrsw.rxbajm("", 63015), MachineId);
						}
					}
					catch
					{
					}
					applicationId = Hash(fileName);
				}
				catch
				{
					applicationId = ctcrsw.rxbajm("", 59129);
				}
				return applicationId;
			}
		}

		internal static string Version
		{
			get
			{
				if (!string.IsNullOrWhiteSpace(version))
				{
					return version;
				}
				try
				{
					// Caches the version of the assembly returned by Installation.xae; a failure
					// returns the fallback without caching it, so the lookup is retried on the
					// next read.
					return version = Installation.xae().GetName().Version.ToString();
				}
				catch
				{
					return ctcrsw.rxbajm("", 59769);
				}
			}
		}

		internal static bool AnalyticsEnabled
		{
			get
			{
				// Not cached: the PdfDocument.cloohu check and the Installation setting can each
				// return early, and only when neither does is the last value returned.
				if (PdfDocument.cloohu(ctcrst.rxbajm(0) != 0))
				{
					return ctcrst.rxbajm(0) != 0;
				}
				if (!Installation.SendAnonymousAnalyticsAndCrashData)
				{
					return ctcrst.rxbajm(0) != 0;
				}
				return ctcrst.rxbajm(1) != 0;
			}
		}

		internal static string HostType
		{
			get
			{
				if (!string.IsNullOrWhiteSpace(hostType))
				{
					return hostType;
				}
				try
				{
					string result = ctcrsw.rxbajm("", 57908);
					// Probes for two types by name, and each found/not-found combination picks its
					// own result string; the initial value stands when neither is found.
					bool firstTypeFound = Type.GetType(ctcrsw.rxbajm("", 60729)) != null;
					bool secondTypeFound = Type.GetType(ctcrsw.rxbajm("", 61987)) != null;
					if (firstTypeFound && secondTypeFound)
					{
						result = ctcrsw.rxbajm("", 62868);
					}
					else if (firstTypeFound)
					{
						result = ctcrsw.rxbajm("", 63252);
					}
					else if (secondTypeFound)
					{
						result = ctcrsw.rxbajm("", 58688);
					}
					// Only a successful probe is cached; the catch branch returns its fallback and
					// leaves hostType unset.
					return hostType = result;
				}
				catch
				{
					return ctcrsw.rxbajm("", 63431);
				}
			}
		}

		public static string Architecture()
		{
			if (!string.IsNullOrWhiteSpace(architecture))
			{
				return architecture;
			}
			try
			{
				// The pointer-size check and Environment.Is64BitProcess each map to one of the
				// same two labels, then both are joined into one string.
				string str = ((IntPtr.Size != ctcrst.rxbajm(7)) ? ctcrsw.rxbajm("", 61834) : ctcrsw.rxbajm("", 58266));
				string str2 = ((!Environment.Is64BitProcess) ? ctcrsw.rxbajm("", 61834) : ctcrsw.rxbajm("", 58266));
				architecture = str + ctcrsw.rxbajm("", 58789) + str2 + ctcrsw.rxbajm("", 59654);
			}
			catch
			{
				architecture = ctcrsw.rxbajm("", 58830);
			}
			return architecture;
		}

		public static string Hash(string text)
		{
			// text must not be null, because text.Length is read. Two shift-add-xor accumulators
			// run side by side: first takes the character at index and second the one after it.
			// Empty text skips the loop, so the result comes only from the starting value.
			int first = ctcrst.rxbajm(39);
			int second = first;
			int index = ctcrst.rxbajm(0);
			while (index < text.Length && text[index] != '\0')
			{
				first = (first << ctcrst.rxbajm(28)) + first ^ text[index];
				// Stops at the end of text or at a NUL character, so in an incomplete final pair
				// the last character feeds only first.
				if (index == text.Length - ctcrst.rxbajm(1) || text[index + ctcrst.rxbajm(1)] == '\0')
				{
					break;
				}
				second = (second << ctcrst.rxbajm(28)) + second ^ text[index + ctcrst.rxbajm(1)];
				index += ctcrst.rxbajm(5);
			}
			// The arithmetic is on int and wraps on overflow in the default unchecked context;
			// Convert.ToString then formats the sum in the given base.
			return Convert.ToString(first + second * ctcrst.rxbajm(40), ctcrst.rxbajm(37));
		}

		public static string ProductCode => ctcrsw.rxbajm("", 63542);

		public static string OperatingSystemName
		{
			get
			{
				if (!string.IsNullOrWhiteSpace(operatingSystem))
				{
					return operatingSystem;
				}
				try
				{
					operatingSystem = Environment.OSVersion.ToString();
				}
				catch
				{
					operatingSystem = ctcrsw.rxbajm("", 58240);
				}
				return operatingSystem;
			}
		}

		public static string FrameworkName
		{
			get
			{
				if (!string.IsNullOrWhiteSpace(framework))
				{
					return framework;
				}
				try
				{
					framework = string.Format(ctcrsw.rxbajm("", 63030), Environment.Version);
					// If this probe throws, this read returns the fallback, but framework already
					// holds the first formatted string, and later reads return that string.
					if (Type.GetType(ctcrsw.rxbajm("", 63591)) != null)
					{
						framework = string.Format(ctcrsw.rxbajm("", 57981), Environment.Version);
					}
					else
					{
						framework = string.Format(ctcrsw.rxbajm("", 61117), Environment.Version);
					}
					return framework;
				}
				catch
				{
					return ctcrsw.rxbajm("", 61140);
				}
			}
		}

		public static string CultureName
		{
			get
			{
				if (!string.IsNullOrWhiteSpace(culture))
				{
					return culture;
				}
				try
				{
					// InstalledUICulture is the culture installed with the operating system, not
					// the current thread's culture.
					culture = CultureInfo.InstalledUICulture.Name;
				}
				catch
				{
					culture = ctcrsw.rxbajm("", 58508);
				}
				return culture;
			}
		}

		public static string DebuggerState
		{
			get
			{
				if (!string.IsNullOrWhiteSpace(debuggerState))
				{
					return debuggerState;
				}
				try
				{
					// Read once and cached, so a debugger attached later is not reflected.
					debuggerState = (Debugger.IsAttached ? ctcrsw.rxbajm("", 61247) : ctcrsw.rxbajm("", 62812));
				}
				catch
				{
					debuggerState = ctcrsw.rxbajm("", 62165);
				}
				return debuggerState;
			}
		}

		public static string MachineId
		{
			get
			{
				if (!string.IsNullOrWhiteSpace(machineId))
				{
					return machineId;
				}
				try
				{
					IPGlobalProperties iPGlobalProperties = IPGlobalProperties.GetIPGlobalProperties();
					NetworkInterface[] allNetworkInterfaces = NetworkInterface.GetAllNetworkInterfaces();
					string hostName = iPGlobalProperties.HostName;
					if (string.IsNullOrWhiteSpace(hostName))
					{
						// On non-Windows platforms WindowsIdentity throws, and the catch then
						// caches the fallback.
						hostName = WindowsIdentity.GetCurrent().Name;
					}
					machineId = ctcrsw.rxbajm("", 62678) + hostName;
					int index = ctcrst.rxbajm(0);
					// The physical address is appended only when the interface array is long
					// enough for the index.
					if (index < allNetworkInterfaces.Length)
					{
						machineId += string.Format(ctcrsw.rxbajm("", 59739), allNetworkInterfaces[index].GetPhysicalAddress());
					}
					return machineId;
				}
				catch
				{
					machineId = ctcrsw.rxbajm("", 62491);
				}
				return machineId;
			}
		}
	}
}
