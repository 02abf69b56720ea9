/*
 * Gathers facts about the process and machine as strings: library and runtime version, host or
 * account name plus the first network adapter's physical address, OS version, debugger state,
 * pointer size and bitness, and installed UI culture. Each getter reads its static field first and
 * recomputes only while that field is null or blank. Exceptions are caught and replaced by fixed
 * text from dttmlo.bbcvlm. Hash folds a string into a short text code.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Net.NetworkInformation;
using System.Security.Principal;

namespace IronPdf.Extensions
{
	internal static class EnvironmentInfo
	{
		private static string managementSupport;

		private static string libraryVersion;

		private static string runtimeVersion;

		private static string machineIdentity;

		private static string osVersion;

		private static string debuggerState;

		private static string architecture;

		private static string uiCulture;

		private static string additionalInfo;

		/// <summary>
		/// Returns false whenever PdfDocument.fgxhrb(false) is true; only otherwise does the
		/// Installation setting decide.
		/// </summary>
		internal static bool AnalyticsEnabled
		{
			get
			{
				if (PdfDocument.fgxhrb(false))
				{
					return false;
				}
				return Installation.SendAnonymousAnalyiticsAndCrashData;
			}
		}

		internal static string ManagementSupport
		{
			get
			{
				// A blank cache counts as unset, so when neither type resolves and text stays
				// empty, both lookups rerun on every call.
				if (!string.IsNullOrWhiteSpace(managementSupport))
				{
					return managementSupport;
				}
				try
				{
					string text = "";
					// An unqualified name makes Type.GetType search only the calling assembly and
					// the core library, returning null if the type is not found there.
					bool hasObjectQuery = Type.GetType("System.Management.ObjectQuery") != (Type)null;
					bool hasManagementObjectQuery = Type.GetType("System.Management.ManagementObjectQuery") != (Type)null;
					if (hasObjectQuery && hasManagementObjectQuery)
					{
						text = dttmlo.bbcvlm("", 62442);
					}
					else if (hasManagementObjectQuery)
					{
						text = dttmlo.bbcvlm("", 60792);
					}
					else if (hasObjectQuery)
					{
						text = dttmlo.bbcvlm("", 61099);
					}
					managementSupport = text;
					return text;
				}
				catch
				{
					// This fallback is returned without being stored, so the next call tries
					// again.
					return dttmlo.bbcvlm("", 58458);
				}
			}
		}

		internal static string LibraryVersion
		{
			get
			{
				if (!string.IsNullOrWhiteSpace(libraryVersion))
				{
					return libraryVersion;
				}
				string result;
				try
				{
					string name = Installation.kpmgri().GetName().Version.ToString();
					libraryVersion = name;
					result = name;
				}
				catch
				{
					// The fallback is not cached here either, so a later call retries the assembly
					// lookup.
					result = dttmlo.bbcvlm("", 62135);
				}
				return result;
			}
		}

		public static string ProductIdentifier
		{
			get
			{
				return dttmlo.bbcvlm("", 60047);
			}
		}

		public static string RuntimeVersion
		{
			get
			{
				if (!string.IsNullOrWhiteSpace(runtimeVersion))
				{
					return runtimeVersion;
				}
				try
				{
					runtimeVersion = string.Concat(dttmlo.bbcvlm("", 58883), Environment.Version.ToString());
					// The prefix depends on whether the type named by this text resolves; either
					// way Environment.Version is appended.
					bool typeFound = Type.GetType(dttmlo.bbcvlm("", 57881)) != (Type)null;
					if (typeFound)
					{
						runtimeVersion = string.Concat(dttmlo.bbcvlm("", 62484), Environment.Version.ToString());
					}
					else
					{
						runtimeVersion = string.Concat(dttmlo.bbcvlm("", 63372), Environment.Version.ToString());
					}
					return runtimeVersion;
				}
				catch
				{
					return dttmlo.bbcvlm("", 60144);
				}
			}
		}

		public static string MachineIdentity
		{
			get
			{
				if (!string.IsNullOrWhiteSpace(machineIdentity))
				{
					return machineIdentity;
				}
				try
				{
					IPGlobalProperties iPGlobalProperties = IPGlobalProperties.GetIPGlobalProperties();
					string text = iPGlobalProperties.HostName;
					bool flag = string.IsNullOrWhiteSpace(text);
					NetworkInterface[] allNetworkInterfaces = NetworkInterface.GetAllNetworkInterfaces();
					// With a blank host name, the current Windows account name is used instead; if
					// that call throws, the catch stores the fallback.
					if (flag)
					{
						text = WindowsIdentity.GetCurrent().Name;
					}
					machineIdentity = string.Format(dttmlo.bbcvlm("", 60396), (object)text);
					if (allNetworkInterfaces.Length > 0)
					{
						// Only the first adapter is used, so the text follows the order
						// GetAllNetworkInterfaces returns.
						machineIdentity = string.Concat(machineIdentity, dttmlo.bbcvlm("", 63735), allNetworkInterfaces[0].GetPhysicalAddress().ToString());
					}
					return machineIdentity;
				}
				catch
				{
					// Unlike the version getters, this and the later getters cache their failure
					// text, so they never retry.
					machineIdentity = dttmlo.bbcvlm("", 63108);
				}
				return machineIdentity;
			}
		}

		public static string OsVersion
		{
			get
			{
				if (!string.IsNullOrWhiteSpace(osVersion))
				{
					return osVersion;
				}
				try
				{
					osVersion = Environment.OSVersion.ToString();
				}
				catch
				{
					osVersion = dttmlo.bbcvlm("", 60895);
				}
				return osVersion;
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
					debuggerState = Debugger.IsAttached ? dttmlo.bbcvlm("", 62044) : dttmlo.bbcvlm("", 62911);
				}
				catch
				{
					debuggerState = dttmlo.bbcvlm("", 63387);
				}
				return debuggerState;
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
				// Both halves test 64-bit-ness, once by pointer size and once by
				// Environment.Is64BitProcess.
				string text = (IntPtr.Size == 8) ? dttmlo.bbcvlm("", 58896) : dttmlo.bbcvlm("", 62958);
				string text2 = Environment.Is64BitProcess ? dttmlo.bbcvlm("", 58896) : dttmlo.bbcvlm("", 62958);
				architecture = string.Concat(text, dttmlo.bbcvlm("", 60228), text2, dttmlo.bbcvlm("", 57373));
			}
			catch
			{
				architecture = dttmlo.bbcvlm("", 60562);
			}
			return architecture;
		}

		public static string UiCulture
		{
			get
			{
				if (!string.IsNullOrWhiteSpace(uiCulture))
				{
					return uiCulture;
				}
				try
				{
					uiCulture = CultureInfo.InstalledUICulture.Name;
				}
				catch
				{
					uiCulture = dttmlo.bbcvlm("", 62435);
				}
				return uiCulture;
			}
		}

		/// <summary>
		/// Even-indexed characters feed num and odd-indexed ones feed num2, stopping at the end or
		/// at the first '\0'. For "abc": 'a' goes to num, 'b' to num2, then 'c' to num, and the
		/// loop breaks at the last index. A null text throws, since nothing here catches.
		/// </summary>
		public static string Hash(string text)
		{
			int num = dttmln.egwpxv(55);
			int num2 = num;
			int i = 0;
			while (i < text.Length && text[i] > 0)
			{
				// Addition binds tighter than XOR, so this is ((num << shift) + num) ^ char, and
				// it wraps silently on overflow.
				num = (num << dttmln.egwpxv(36)) + num ^ text[i];
				if (i == text.Length - 1 || text[i + 1] == 0)
				{
					break;
				}
				num2 = (num2 << dttmln.egwpxv(36)) + num2 ^ text[i + 1];
				i += 2;
			}
			// Convert.ToString accepts only bases 2, 8, 10 or 16, and prints negative sums in
			// non-decimal bases as two's complement.
			return Convert.ToString(num + num2 * dttmln.egwpxv(56), dttmln.egwpxv(6));
		}
	}
}
