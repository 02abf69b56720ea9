/*
 * Helpers for hex text, byte arrays, string matching and hashing, reflection, reading XML
 * elements, and building diagnostic records. Most methods are independent and share no state. The
 * Describe methods each fill a new tomiwk through jwaisd and jwaisf. DescribeException calls
 * itself for inner exceptions, and DescribeProcess calls DescribeModule for each loaded module.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;

namespace IronPdf.Extensions
{
	internal static class CommonExtensions
	{
		/// <summary>
		/// Writes each byte as two characters, high nibble first, so 0xAF gives "af" or "AF". A
		/// null array gives an empty string.
		/// </summary>
		internal static string ToHexString(byte[] bytes, bool upperCase)
		{
			if (bytes == null)
			{
				return string.Empty;
			}
			char[] chars = new char[bytes.Length * 2];
			int index = 0;
			for (int i = 0; i < bytes.Length; i++)
			{
				byte value = bytes[i];
				chars[index++] = ToHexChar(value >> 4, upperCase);
				chars[index++] = ToHexChar(value & 0xF, upperCase);
			}
			return new string(chars);
		}
		/// <summary>
		/// Expects 0 to 15: 0 to 9 map to the digit characters and 10 to 15 map to letters, so 10
		/// gives 'a' or 'A'.
		/// </summary>
		private static char ToHexChar(int value, bool upperCase)
		{
			if (value >= 0 && value <= 9)
			{
				return (char)(value + '0');
			}
			return (char)(value - 10 + (upperCase ? 'A' : 'a'));
		}
		public static byte[] ReadReversedBytes(BinaryReader reader, int count)
		{
			// ReadBytes returns fewer bytes than asked when the stream ends, so a short read is
			// rejected here rather than being reversed.
			byte[] array = reader.ReadBytes(count);
			if (array.Length != count)
			{
				throw new InvalidOperationException("Invalid data rcvd.");
			}
			// The bytes are returned in reverse order, so 01 02 03 becomes 03 02 01.
			Array.Reverse(array);
			return array;
		}
		public static void WriteReversedBytes(BinaryWriter writer, byte[] data)
		{
			// Reverses a copy so the caller's array keeps its order.
			byte[] array = (byte[])data.Clone();
			Array.Reverse(array);
			writer.Write(array);
		}
		/// <summary>
		/// The key repeats across the range: with a 3-byte key and count 5, key indices 0,1,2,0,1
		/// are used. The key must be non-empty, and offset plus count must fit inside buffer.
		/// </summary>
		public static void XorBytes(byte[] buffer, byte[] key, int offset, int count)
		{
			int length = key.Length;
			for (int i = 0; i < count; i++)
			{
				buffer[i + offset] ^= key[i % length];
			}
		}
		public static byte[] GetRandomBytes(int length)
		{
			byte[] array = new byte[length];
			// The array is filled by tomjaw's NextBytes; a length of 0 gives an empty array.
			new tomjaw().NextBytes(array);
			return array;
		}
		public static bool IsNullOrEmpty(byte[] data)
		{
			if (data != null)
			{
				return data.Length == 0;
			}
			return true;
		}
		public static bool IsNullOrEmptyArray<T>(this T[] array)
		{
			if (array != null)
			{
				return array.Length == 0;
			}
			return true;
		}
		/// <summary>
		/// A null or empty pattern list matches everything. Each pattern is tried first as an exact
		/// string comparison, then as a tomiwq regex when tomiwq.asbnpd accepts it.
		/// </summary>
		public static bool MatchesAny(List<string> patterns, string value, StringComparison comparison)
		{
			if (patterns == null || patterns.Count == 0)
			{
				return true;
			}
			foreach (string item in patterns)
			{
				string text = item;
				Regex regex = null;
				if (tomiwq.asbnpd(text))
				{
					// Only Ordinal keeps the regex case-sensitive; every other comparison,
					// culture-based ones included, adds IgnoreCase.
					if (comparison == StringComparison.Ordinal)
					{
						regex = new tomiwq(text);
					}
					else
					{
						regex = new tomiwq(text, RegexOptions.IgnoreCase);
					}
				}
				if (string.Equals(text, value, comparison))
				{
					return true;
				}
				if (regex != null && regex.IsMatch(value))
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Depends only on the characters and the tomokh.bfpxhg constants, not on
		/// string.GetHashCode. Null and empty strings share one fixed result.
		/// </summary>
		public static int GetStableHashCode(string value)
		{
			if (string.IsNullOrEmpty(value))
			{
				return tomokh.bfpxhg(961);
			}
			int hash = 0;
			int shift = 0;
			for (int i = 0; i < value.Length; i++)
			{
				int ch = value[i];
				// Each character is shifted both ways by the masked shift amount and XORed into
				// the running hash.
				hash ^= ch << (shift & tomokh.bfpxhg(89)) | ch >> (shift & tomokh.bfpxhg(89)) ^ tomokh.bfpxhg(962);
				// The shift advances by one per character and wraps at a tomokh.bfpxhg modulus.
				shift = (shift + 1) % tomokh.bfpxhg(38);
			}
			return hash;
		}
		public static Guid ToGuid(string value)
		{
			// The tomixt is seeded with the string's hash code, then fed its UTF-8 bytes; sbvjyf
			// produces the Guid. A null value throws here.
			tomixt hash = new tomixt(value.GetHashCode());
			byte[] bytes = Encoding.UTF8.GetBytes(value);
			hash.sbvjye(bytes, 0, bytes.Length);
			return hash.sbvjyf();
		}
		public static bool IsNullOrWhiteSpace(string value)
		{
			if (value == null)
			{
				return true;
			}
			for (int i = 0; i < value.Length; i++)
			{
				if (!char.IsWhiteSpace(value[i]))
				{
					return false;
				}
			}
			return true;
		}
		public static string Truncate(string value, int maxLength)
		{
			if (value == null)
			{
				return null;
			}
			// Trimming happens before the length test, and the "..." is added after the cut, so
			// the result can be up to maxLength + 3 characters. For example, " hello world " with
			// 5 gives "hello...".
			value = value.Trim();
			if (value.Length > maxLength)
			{
				value = value.Substring(0, maxLength) + "...";
			}
			return value;
		}
		/// <summary>
		/// Lowers only the first letter: "Name" gives "name". Values whose second character is also
		/// upper case, such as "URL", are returned unchanged.
		/// </summary>
		public static string ToCamelCase(string value)
		{
			if (string.IsNullOrEmpty(value) || char.IsLower(value, 0))
			{
				return value;
			}
			if (value.Length > 1 && char.IsUpper(value, 1))
			{
				return value;
			}
			return char.ToLowerInvariant(value[0]) + value.Substring(1);
		}
		internal static object CreateInstance(Type type)
		{
			// Passing null arguments makes Activator use the parameterless constructor.
			return CommonExtensions.CreateInstance(type, null);
		}
		internal static object CreateInstance(Type type, object[] args)
		{
			if (type == null)
			{
				throw new ArgumentNullException("t");
			}
			return Activator.CreateInstance(type, args);
		}
		internal static Attribute GetAttribute(Type type, Type attributeType, bool inherit = false)
		{
			return Attribute.GetCustomAttribute(type, attributeType, inherit);
		}
		internal static byte[] GetPublicKey(Type type)
		{
			if (type == null)
			{
				throw new ArgumentNullException("type");
			}
			return CommonExtensions.GetPublicKey(type.Assembly);
		}
		internal static byte[] GetPublicKey(Assembly assembly)
		{
			if (assembly == null)
			{
				throw new ArgumentNullException("asm");
			}
			// Assemblies without a strong name give an empty key, which fails the length test and
			// yields null.
			byte[] publicKey = assembly.GetName().GetPublicKey();
			if (!CommonExtensions.IsValidPublicKey(publicKey))
			{
				return null;
			}
			return publicKey;
		}
		private static bool IsValidPublicKey(byte[] key)
		{
			if (key == null)
			{
				return false;
			}
			// Only keys of exactly the tomokh.bfpxhg length count as valid.
			return key.Length == tomokh.bfpxhg(967);
		}
		public static string GetElementValue(this XElement element, string name)
		{
			XElement xElement = element.Element(name);
			if (xElement == null)
			{
				return null;
			}
			return xElement.Value;
		}
		public static byte[] GetElementBytes(this XElement element, string name)
		{
			XElement xElement = element.Element(name);
			if (xElement == null)
			{
				return null;
			}
			return xElement.GetBase64Value();
		}
		public static byte[] GetBase64Value(this XElement element)
		{
			string value = element.Value;
			if (value == null)
			{
				return null;
			}
			// Text that is not valid Base64 throws FormatException from Convert.
			return Convert.FromBase64String(value);
		}
		public static string GetAttributeValue(this XElement element, string name)
		{
			XAttribute xAttribute = element.Attribute(name);
			if (xAttribute == null)
			{
				return null;
			}
			return xAttribute.Value;
		}
		public static DateTime? GetAttributeDate(this XElement element, string name)
		{
			XAttribute xAttribute = element.Attribute(name);
			try
			{
				if (xAttribute != null)
				{
					// RoundtripKind keeps the UTC or offset marker of the text in the result's
					// Kind. Missing or unparseable attributes both give null, because parse
					// exceptions are swallowed.
					return DateTime.Parse(xAttribute.Value, null, DateTimeStyles.RoundtripKind);
				}
			}
			catch (Exception)
			{
			}
			return null;
		}
		public static string ToIsoString(DateTime value)
		{
			return XmlConvert.ToString(value, "yyyy-MM-ddTHH:mm:ss.fffZ");
		}
		public static tomiwk DescribeException(Exception exception, bool includeInner = true, bool includeStackTrace = true)
		{
			tomiwk info = new tomiwk();
			info.jwaisd("type", exception.Source);
			info.jwaisd("type", exception.GetType().FullName);
			info.jwaisd("message", exception.Message);
			if (includeStackTrace)
			{
				// Stack trace lines are stored as an array; a trace that is null or empty is
				// stored as null.
				info.jwaisd("stacktrace", CommonExtensions.SplitLines(exception.StackTrace));
			}
			// The inner chain is flattened: if A wraps B and B wraps C, A's record lists [B, C].
			// Each of those records is built with includeInner false, so no list nests inside
			// another.
			if (includeInner && exception.InnerException != null)
			{
				Exception ex = exception.InnerException;
				List<tomiwh> list = new List<tomiwh>();
				while (ex != null)
				{
					list.Add(CommonExtensions.DescribeException(ex, includeInner: false, includeStackTrace: true));
					ex = ex.InnerException;
				}
				info.jwaisd("inner_exception", list.ToArray());
			}
			return info;
		}
		private static string[] SplitLines(string text)
		{
			if (string.IsNullOrEmpty(text))
			{
				return null;
			}
			string value = text;
			// Empty entries are dropped, so blank lines leave no empty strings in the result.
			return value.Split(new string[2]
			{
				"\r\n",
				"\n\r"
			}, StringSplitOptions.RemoveEmptyEntries);
		}
		public static tomiwk DescribeAssembly(Assembly assembly)
		{
			tomiwk info = new tomiwk();
			info.jwaisd("full_name", assembly.FullName);
			info.jwaisd("gac", assembly.GlobalAssemblyCache);
			// Assemblies loaded from memory have an empty Location, so file_version is left out
			// for them. A failed version lookup is also ignored.
			if (!string.IsNullOrEmpty(assembly.Location))
			{
				try
				{
					FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(assembly.Location);
					info.jwaisf("file_version", versionInfo.FileVersion);
				}
				catch (Exception)
				{
				}
			}
			info.jwaisd("full_trust", assembly.IsFullyTrusted);
			return info;
		}
		public static tomiwk DescribeProcess(Process process, bool includeModules = false)
		{
			tomiwk info = new tomiwk();
			info.jwaisd("id", process.Id);
			info.jwaisd("session_id", process.SessionId);
			info.jwaisf("process_name", process.ProcessName);
			ProcessModule mainModule = process.MainModule;
			if (mainModule != null)
			{
				info.jwaisf("file", mainModule.FileName);
				info.jwaisf("file_version", mainModule.FileVersionInfo?.FileVersion);
			}
			if (process.StartInfo != null)
			{
				ProcessStartInfo startInfo = process.StartInfo;
				info.jwaisf("password_length", startInfo.UserName);
				info.jwaisf("password_length", startInfo.Arguments);
				info.jwaisf("filepath", startInfo.WorkingDirectory);
				info.jwaisf("password_length", startInfo.Domain);
			}
			info.jwaisf("window", process.MainWindowTitle);
			info.jwaisd("threads", process.Threads.Count);
			info.jwaisd("handles", process.HandleCount);
			info.jwaisd("responding", process.Responding);
			info.jwaisd("priority", process.BasePriority);
			// These properties can throw, for example when the process cannot be queried. The
			// first exception skips the rest of this block, but the memory figures below are still
			// recorded.
			try
			{
				info.jwaisd("priority_class", process.PriorityClass);
				info.jwaisd("start_time", process.StartTime);
				info.jwaisd("has_exited", process.HasExited);
				if (process.HasExited)
				{
					info.jwaisd("exit_code", process.ExitCode);
					info.jwaisd("exit_time", process.ExitTime);
				}
				info.jwaisd("processor_time", process.TotalProcessorTime);
				info.jwaisd("user_processor_time", process.UserProcessorTime);
			}
			catch (Exception)
			{
			}
			info.jwaisd("paged_system_memory_size", process.PrivateMemorySize64);
			info.jwaisd("peak_working_set", process.PeakWorkingSet64);
			info.jwaisd("paged_memory_size", process.PagedMemorySize64);
			info.jwaisd("peak_paged_memory_size", process.PeakPagedMemorySize64);
			info.jwaisd("virtual_memory_size", process.VirtualMemorySize64);
			info.jwaisd("peak_virtual_memory", process.PeakVirtualMemorySize64);
			info.jwaisd("working_set", process.WorkingSet64);
			if (includeModules && process.Modules != null)
			{
				ProcessModuleCollection modules = process.Modules;
				List<tomiwh> list = new List<tomiwh>();
				for (int i = 0; i < modules.Count; i++)
				{
					ProcessModule processModule = modules[i];
					try
					{
						// The main module is skipped by reference comparison. A module that fails
						// to describe is left out rather than ending the loop.
						if (processModule != process.MainModule)
						{
							list.Add(CommonExtensions.DescribeModule(processModule));
						}
					}
					catch
					{
					}
				}
				info.jwaisd("modules", list);
			}
			return info;
		}
		public static tomiwk DescribeModule(ProcessModule module)
		{
			tomiwk info = new tomiwk();
			info.jwaisd("module_name", module.FileName);
			info.jwaisf("module_version", module.FileVersionInfo?.FileVersion);
			// The address is padded to 16 hex digits, so 0x1000 is written as
			// "0x0000000000001000".
			info.jwaisf("base_adress", "0x" + module.BaseAddress.ToString("X16"));
			return info;
		}
	}
}
