/*
 * Gathers descriptive strings about the running process and machine: a framework label, the
 * library version, the runtime, the host name and a network address, the OS version, debugger
 * state, bitness and the installed UI culture. It also provides a character-based string hash.
 * Each getter keeps its result in a static field and returns that field while it holds
 * non-whitespace text. Failures are caught and replaced by a fallback string. Some getters store
 * the fallback and some do not, so only the latter retry on the next call.
 */
using System;
using System.Diagnostics;
using System.Net.NetworkInformation;

namespace IronPdf.Extensions
{
	internal static class EnvironmentInformation
	{
		private static string sideLoadInformation;

		private static string dotNetInformation;

		private static string frameworkVersion;

		private static string networkInformation = "";

		private static string operatingSystem = "";

		private static string debugStatus = "";

		private static string cpuInformation = "";

		private static string regionLanguage = "";

		private static string uniqueIdentifier;

		internal static bool SendAnalyticsAndUsageData
		{
			get
			{
				// When PdfDocument.ndvpmy(false) is true, this is false whatever the installation
				// setting says.
				if (PdfDocument.ndvpmy(false))
				{
					return false;
				}
				return Installation.SendAnonymousAnalyiticsAndCrashData;
			}
		}

		/// <summary>
		/// The label depends only on which of two type names resolve through Type.GetType, and it
		/// is cached in frameworkVersion; on an exception the fallback is returned uncached.
		/// </summary>
		internal static string OperatingSystem
		{
			get
			{
				if (!string.IsNullOrWhiteSpace(frameworkVersion))
				{
					return frameworkVersion;
				}
				try
				{
					string framework = lmbyha.ykscjw(6890);
					bool firstTypeFound = System.Type.GetType(lmbyha.ykscjw(6702)) != null;
					bool secondTypeFound = System.Type.GetType(lmbyha.ykscjw(6885)) != null;
					// The both-found case is tested first, since either single-found branch would
					// otherwise take it.
					if (firstTypeFound && secondTypeFound)
					{
						framework = lmbyha.ykscjw(6676);
					}
					else if (firstTypeFound)
					{
						framework = lmbyha.ykscjw(6759);
					}
					else if (secondTypeFound)
					{
						framework = lmbyha.ykscjw(6782);
					}
					frameworkVersion = framework;
					return framework;
				}
				catch
				{
					return lmbyha.ykscjw(6776);
				}
			}
		}

		internal static string IronPdfLibraryVersion
		{
			get
			{
				if (!string.IsNullOrWhiteSpace(sideLoadInformation))
				{
					return sideLoadInformation;
				}
				try
				{
					// Takes the version of the assembly returned by Installation.qrdddq and caches
					// it; the fallback is not cached.
					string text = Installation.qrdddq().GetName().Version.ToString();
					sideLoadInformation = text;
					return text;
				}
				catch
				{
					return lmbyha.ykscjw(6770);
				}
			}
		}

		public static string ITextVersion
		{
			get
			{
				return lmbyha.ykscjw(6732);
			}
		}

		public static string DotNetInformation
		{
			get
			{
				if (!string.IsNullOrWhiteSpace(dotNetInformation))
				{
					return dotNetInformation;
				}
				try
				{
					dotNetInformation = lmbyha.ykscjw(6749) + System.Environment.Version;
					// The prefix is chosen by whether a type name resolves and is followed by
					// Environment.Version; on an exception the fallback is returned without being
					// stored.
					if (System.Type.GetType(lmbyha.ykscjw(6740)) != null)
					{
						dotNetInformation = lmbyha.ykscjw(1447) + System.Environment.Version;
					}
					else
					{
						dotNetInformation = lmbyha.ykscjw(1441) + System.Environment.Version;
					}
					return dotNetInformation;
				}
				catch
				{
					return lmbyha.ykscjw(1463);
				}
			}
		}

		public static string NetworkInformation
		{
			get
			{
				if (!string.IsNullOrWhiteSpace(networkInformation))
				{
					return networkInformation;
				}
				try
				{
					System.Net.NetworkInformation.IPGlobalProperties iPGlobalProperties = System.Net.NetworkInformation.IPGlobalProperties.GetIPGlobalProperties();
					NetworkInterface[] allNetworkInterfaces = NetworkInterface.GetAllNetworkInterfaces();
					string hostName = iPGlobalProperties.HostName;
					if (string.IsNullOrWhiteSpace(hostName))
					{
						// A blank host name from IPGlobalProperties falls back to the name from
						// lmbxtf.xjnlgo().
						hostName = lmbxtf.xjnlgo().Name;
					}
					networkInformation = string.Format(lmbyha.ykscjw(1457), hostName);
					// Only the first interface in GetAllNetworkInterfaces is used, and nothing is
					// appended when the list is empty.
					if (allNetworkInterfaces.Length > 0)
					{
						networkInformation = networkInformation + lmbyha.ykscjw(1419) + allNetworkInterfaces[0].GetPhysicalAddress();
					}
					return networkInformation;
				}
				catch
				{
					// The fallback is stored, so later calls return it without probing the network
					// again.
					networkInformation = lmbyha.ykscjw(1417);
				}
				return networkInformation;
			}
		}

		public static string OperatingSystemInformation
		{
			get
			{
				if (!string.IsNullOrWhiteSpace(operatingSystem))
				{
					return operatingSystem;
				}
				try
				{
					operatingSystem = System.Environment.OSVersion.ToString();
				}
				catch
				{
					operatingSystem = lmbyha.ykscjw(1409);
				}
				return operatingSystem;
			}
		}

		public static string DebugStatus
		{
			get
			{
				if (!string.IsNullOrWhiteSpace(debugStatus))
				{
					return debugStatus;
				}
				try
				{
					// This captures Debugger.IsAttached at the first call, so attaching or
					// detaching afterwards does not change the cached text.
					debugStatus = (Debugger.IsAttached ? lmbyha.ykscjw(1424) : lmbyha.ykscjw(1435));
				}
				catch
				{
					debugStatus = lmbyha.ykscjw(1508);
				}
				return debugStatus;
			}
		}

		public static string CpuInformation()
		{
			if (!string.IsNullOrWhiteSpace(cpuInformation))
			{
				return cpuInformation;
			}
			try
			{
				// Two parts come from the same pair of strings: the first from IntPtr.Size being
				// 4, the second from Is64BitProcess. A separator goes between them and a suffix
				// follows.
				cpuInformation = ((IntPtr.Size == 4) ? lmbyha.ykscjw(1531) : lmbyha.ykscjw(1534)) + lmbyha.ykscjw(1528) + (Environment.Is64BitProcess ? lmbyha.ykscjw(1531) : lmbyha.ykscjw(1534)) + lmbyha.ykscjw(1479);
			}
			catch
			{
				cpuInformation = lmbyha.ykscjw(1475);
			}
			return cpuInformation;
		}

		public static string RegionLanguage
		{
			get
			{
				if (!string.IsNullOrWhiteSpace(regionLanguage))
				{
					return regionLanguage;
				}
				try
				{
					// InstalledUICulture is the culture the OS was installed with, not the current
					// thread's culture.
					regionLanguage = System.Globalization.CultureInfo.InstalledUICulture.Name;
				}
				catch
				{
					regionLanguage = lmbyha.ykscjw(1501);
				}
				return regionLanguage;
			}
		}

		/// <summary>
		/// This throws on a null value, because value.Length is read.
		/// </summary>
		public static string StableHash(string value)
		{
			int hash1 = lmbyhb.ykscjw(39);
			int hash2 = hash1;
			// Hashing stops at the string's end or at the first NUL character.
			for (int i = 0; i < value.Length && value[i] > 0; i += lmbyhb.ykscjw(7))
			{
				// Each step shifts a running hash left by a constant, adds the old value and XORs
				// in one character; hash1 takes value[i] and hash2 takes value[i + 1].
				hash1 = ((hash1 << lmbyhb.ykscjw(32)) + hash1) ^ value[i];
				// This stops before hash2 would read past the end or take a NUL.
				if (i == value.Length - 1 || value[i + 1] == 0)
				{
					break;
				}
				hash2 = ((hash2 << lmbyhb.ykscjw(32)) + hash2) ^ value[i + 1];
			}
			// The result is the two hashes combined and formatted by Convert.ToString(int, base),
			// which accepts only bases 2, 8, 10 and 16.
			return Convert.ToString(hash1 + hash2 * lmbyhb.ykscjw(40), lmbyhb.ykscjw(35));
		}
	}
}
