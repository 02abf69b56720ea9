using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;

/// <summary>
/// Utilities for IronPdf's internal implementation.
/// </summary>
namespace IronPdf.Extensions
{
	internal static class Utilities
	{
		/// <summary>
		/// Converts a byte array into a string of hexadecimal digits, high nibble first
		/// </summary>
		/// <param name="data">The data to be converted to string</param>
		/// <param name="upperCase">If the resulting string should be in upper case</param>
		/// <returns>The resulting string</returns>
		internal static string ToHexString(byte[] data, bool upperCase)
		{
			if (data == null)
				return string.Empty;

			char[] array = new char[data.Length * 2];
			int c = 0;
			for (int b = 0; b < data.Length; b++)
			{
				byte d = data[b];
				array[c++] = GetHexChar(d >> 4, upperCase);
				array[c++] = GetHexChar(d & 15, upperCase);
			}
			return new string(array);
		}

		private static char GetHexChar(int value, bool upperCase)
		{
			if (value >= 0 && value <= 9)
				return (char)(value + '0');

			return (char)(value - 10 + (upperCase ? 'A' : 'a'));
		}

		/// <summary>
		/// Reads byte[] from binary reader and reverses its byte order
		/// </summary>
		/// <param name="reader">The binary reader</param>
		/// <param name="length">The length of the byte[]</param>
		/// <returns>The resulting data</returns>
		public static byte[] ReadBytes(BinaryReader reader, int length)
		{
			byte[] array = reader.ReadBytes(length);
			if (array.Length != length)
				throw new InvalidOperationException("");
			Array.Reverse(array);
			return array;
		}

		/// <summary>
		/// Writes the data to a binary writer in reversed byte order
		/// </summary>
		/// <param name="writer">The writer</param>
		/// <param name="data">The data to be written</param>
		public static void WriteBytes(BinaryWriter writer, byte[] data)
		{
			byte[] array = (byte[])data.Clone();
			Array.Reverse(array);
			writer.Write(array);
		}

		/// <summary>
		/// Masks data in place by XOR with a repeating key
		/// </summary>
		/// <param name="buffer">The data to be masked</param>
		/// <param name="key">The key to use</param>
		/// <param name="index0">The index to start at</param>
		/// <param name="length">The length to go</param>
		public static void XorWithKey(byte[] buffer, byte[] key, int index0, int length)
		{
			int keyLength = key.Length;
			for (int b = 0; b < length; b++)
			{
				buffer[b + index0] ^= key[b % keyLength];
			}
		}

		/// <summary>
		/// Generates a random byte[]
		/// </summary>
		/// <returns>The resulting byte[]</returns>
		public static byte[] GenerateRandomBytes(int length)
		{
			byte[] array = new byte[length];
			using (RandomNumberGenerator random = RandomNumberGenerator.Create())
			{
				random.GetBytes(array);
			}
			return array;
		}

		/// <summary>
		/// Returns if a byte array is null or empty
		/// </summary>
		/// <param name="value">The value to be checked</param>
		/// <returns>Whether the byte[] was empty</returns>
		public static bool IsNullOrEmpty(byte[] value)
		{
			if (value == null)
				return true;
			return value.Length == 0;
		}

		/// <summary>
		/// Returns if an array is null or empty
		/// </summary>
		/// <typeparam name="T">Generic type</typeparam>
		/// <param name="value">The value to be checked</param>
		/// <returns>Whether the array was empty</returns>
		public static bool IsNullOrEmpty<T>(this T[] value)
		{
			if (value == null)
				return true;
			return value.Length == 0;
		}

		/// <summary>
		/// Checks if a string matches in a list of strings with a case comparer.
		/// </summary>
		/// <param name="patterns">Pattern to look into</param>
		/// <param name="candidate">The test value</param>
		/// <param name="stringComparison">The comparison performed</param>
		/// <returns>If any of the patterns match the test value, or true when there are no patterns</returns>
		public static bool MatchesAny(List<string> patterns, string candidate, StringComparison stringComparison)
		{
			if (patterns == null || patterns.Count == 0)
				return true;

			foreach (string pattern in patterns)
			{
				Regex regex = null;
				if (Wildcard.ContainsWildcards(pattern))
				{
					if (stringComparison != StringComparison.Ordinal)
						regex = new Wildcard(pattern, RegexOptions.IgnoreCase);
					else
						regex = new Wildcard(pattern);
				}

				if (string.Equals(pattern, candidate, stringComparison))
					return true;

				if (regex != null && regex.IsMatch(candidate))
					return true;
			}
			return false;
		}

		/// <summary>
		/// Calculates a rotating checksum of a string. Used for hashing items fast.
		/// </summary>
		/// <param name="str">The string that needs the checksum calculated.</param>
		/// <returns>Returns the checksum as an integer.</returns>
		public static int GetChecksum(string str)
		{
			if (string.IsNullOrEmpty(str))
				return 0;

			int checksum = 0;
			int shift = 0;
			for (int i = 0; i < str.Length; i++)
			{
				int character = str[i];
				checksum ^= character << (shift & 0x1F) | character >> (shift & 0x1F) ^ 0x55;
				shift = (shift + 1) % 32;
			}
			return checksum;
		}

		/// <summary>
		/// Returns a Guid from a string
		/// </summary>
		/// <param name="str">The string that will be turned into a hash</param>
		/// <returns>Returns the string as a GUID</returns>
		public static Guid ToGuid(string str)
		{
			GuidHasher hasher = new GuidHasher(str.GetHashCode());
			byte[] bytes = Encoding.UTF8.GetBytes(str);
			hasher.Append(bytes, 0, bytes.Length);
			return hasher.ToGuid();
		}

		/// <summary>
		/// Returns true if the string is null or blank. Even if blank with spaces.
		/// </summary>
		/// <param name="value">The string to check.</param>
		public static bool IsNullOrWhiteSpace(string value)
		{
			if (value == null)
				return true;

			for (int i = 0; i < value.Length; i++)
			{
				if (!char.IsWhiteSpace(value[i]))
					return false;
			}
			return true;
		}

		/// <summary>
		/// Trims a string and cuts it to a maximum length, appending a suffix when cut
		/// </summary>
		public static string Truncate(string value, int maxLength)
		{
			if (value == null)
				return null;

			value = value.Trim();
			if (value.Length > maxLength)
				value = value.Substring(0, maxLength) + "";
			return value;
		}

		/// <summary>
		/// Lower-cases the first character of a string unless it starts with an acronym
		/// </summary>
		public static string ToCamelCase(string value)
		{
			if (string.IsNullOrEmpty(value))
				return value;

			if (!char.IsUpper(value, 0) && char.IsLower(value, 0))
				return value;

			if (value.Length > 1 && char.IsUpper(value, 1))
				return value;

			char first = char.ToLowerInvariant(value[0]);
			return string.Concat(first.ToString(), value.Substring(1));
		}

		internal static object CreateInstance(Type type)
		{
			return CreateInstance(type, null);
		}

		internal static object CreateInstance(Type type, object[] args)
		{
			if (type == null)
				throw new ArgumentNullException("");
			return Activator.CreateInstance(type, args);
		}

		internal static Attribute GetAttribute(Type type, Type attributeType, bool inherit = false)
		{
			return Attribute.GetCustomAttribute(type, attributeType, inherit);
		}

		internal static byte[] GetPublicKey(Type type)
		{
			if (type == null)
				throw new ArgumentNullException("");
			return GetPublicKey(type.Assembly);
		}

		internal static byte[] GetPublicKey(Assembly assembly)
		{
			if (assembly == null)
				throw new ArgumentNullException("");

			byte[] key = assembly.GetName().GetPublicKey();
			if (IsValidPublicKey(key))
				return key;
			return null;
		}

		private static bool IsValidPublicKey(byte[] key)
		{
			if (key == null)
				return false;
			return key.Length == 160;
		}

		public static string GetElementValue(this XElement element, string name)
		{
			XElement child = element.Element(name);
			if (child != null)
				return child.Value;
			return null;
		}

		public static byte[] GetElementBytes(this XElement element, string name)
		{
			XElement child = element.Element(name);
			if (child != null)
				return GetBytes(child);
			return null;
		}

		public static byte[] GetBytes(this XElement element)
		{
			string value = element.Value;
			if (value != null)
				return Convert.FromBase64String(value);
			return null;
		}

		public static string GetAttributeValue(this XElement element, string name)
		{
			XAttribute attribute = element.Attribute(name);
			if (attribute != null)
				return attribute.Value;
			return null;
		}

		public static DateTime? GetAttributeDate(this XElement element, string name)
		{
			XAttribute attribute = element.Attribute(name);
			try
			{
				if (attribute != null)
					return DateTime.Parse(attribute.Value, null, DateTimeStyles.RoundtripKind);
			}
			catch (Exception)
			{
			}
			return null;
		}

		public static string ToXmlString(DateTime value)
		{
			return XmlConvert.ToString(value, "");
		}

		public static InfoObject GetExceptionInfo(Exception exception, bool includeInner = true, bool includeStackTrace = true)
		{
			InfoObject info = new InfoObject();
			info.Add("", exception.Source);
			info.Add("", exception.Message);
			info.Add("", exception.GetType().FullName);
			if (includeStackTrace)
				info.Add("", SplitLines(exception.StackTrace));

			if (includeInner && exception.InnerException != null)
			{
				List<InfoNode> inner = new List<InfoNode>();
				for (Exception current = exception.InnerException; current != null; current = current.InnerException)
				{
					inner.Add(GetExceptionInfo(current, false, true));
				}
				info.Add("", inner.ToArray());
			}
			return info;
		}

		private static string[] SplitLines(string text)
		{
			if (string.IsNullOrEmpty(text))
				return null;

			string[] separators = new string[2];
			separators[0] = "";
			separators[1] = "";
			return text.Split(separators, StringSplitOptions.RemoveEmptyEntries);
		}

		public static InfoObject GetAssemblyInfo(Assembly assembly)
		{
			InfoObject info = new InfoObject();
			info.Add("", assembly.FullName);
			info.Add("", assembly.GlobalAssemblyCache);
			if (!string.IsNullOrEmpty(assembly.Location))
			{
				try
				{
					FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(assembly.Location);
					info.AddText("", versionInfo.FileVersion);
				}
				catch (Exception)
				{
				}
			}
			info.Add("", assembly.IsFullyTrusted);
			return info;
		}

		public static InfoObject GetProcessInfo(Process process, bool includeModules = false)
		{
			InfoObject info = new InfoObject();
			info.Add("", process.Id);
			info.Add("", process.SessionId);
			info.AddText("", process.ProcessName);

			if (process.MainModule != null)
			{
				ProcessModule mainModule = process.MainModule;
				info.AddText("", mainModule.FileName);
				FileVersionInfo versionInfo = mainModule.FileVersionInfo;
				info.AddText("", versionInfo != null ? versionInfo.FileVersion : null);
			}

			if (process.StartInfo != null)
			{
				ProcessStartInfo startInfo = process.StartInfo;
				info.AddText("", startInfo.Arguments);
				info.AddText("", startInfo.WorkingDirectory);
				info.AddText("", startInfo.UserName);
				info.AddText("", startInfo.Domain);
			}

			info.AddText("", process.MainWindowTitle);
			info.Add("", process.Responding);
			info.Add("", process.Threads.Count);
			info.Add("", process.HandleCount);
			info.Add("", process.BasePriority);
			try
			{
				info.Add("", process.PriorityClass);
				info.Add("", process.StartTime);
				info.Add("", process.HasExited);
				if (process.HasExited)
				{
					info.Add("", process.ExitCode);
					info.Add("", process.ExitTime);
				}
				info.Add("", process.TotalProcessorTime);
				info.Add("", process.UserProcessorTime);
			}
			catch (Exception)
			{
			}

			info.Add("", process.PrivateMemorySize64);
			info.Add("", process.WorkingSet64);
			info.Add("", process.PeakPagedMemorySize64);
			info.Add("", process.PeakWorkingSet64);
			info.Add("", process.PeakVirtualMemorySize64);
			info.Add("", process.PagedMemorySize64);
			info.Add("", process.VirtualMemorySize64);

			if (!includeModules || process.Modules == null)
				return info;

			ProcessModuleCollection modules = process.Modules;
			List<InfoNode> moduleInfos = new List<InfoNode>();
			for (int i = 0; i < modules.Count; i++)
			{
				ProcessModule module = modules[i];
				try
				{
					if (module != process.MainModule)
						moduleInfos.Add(GetModuleInfo(module));
				}
				catch
				{
				}
			}
			info.Add("", moduleInfos);
			return info;
		}

		public static InfoObject GetModuleInfo(ProcessModule module)
		{
			InfoObject info = new InfoObject();
			info.Add("", module.FileName);
			FileVersionInfo versionInfo = module.FileVersionInfo;
			info.AddText("", versionInfo != null ? versionInfo.FileVersion : null);
			info.AddText("", string.Concat("", module.BaseAddress.ToString("")));
			return info;
		}
	}
}
