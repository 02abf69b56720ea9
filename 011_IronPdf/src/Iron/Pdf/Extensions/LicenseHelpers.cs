/*
 * Static helpers for the licensing code. They choose a writable per-user data folder, test for a
 * debugger and the app-domain name, provide small string utilities, and do AES encryption with a
 * key decoded from a static field. Encrypt puts a freshly generated IV in front of the ciphertext,
 * and Decrypt expects that layout, taking a block-size-derived prefix off as the IV. The Base64
 * methods only wrap these two. GetAppDataSubfolder goes through GetAppDataFolder, which falls back
 * to the temp path when the local data folder is read-only or the target folder cannot be created.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using IronSoftware;

namespace Iron.Pdf.Extensions
{
	internal static class LicenseHelpers
	{
		/// <summary>
		/// Base64 text decoded into the AES key by both Encrypt and Decrypt. Both must see the same
		/// value, or data written by one cannot be read back by the other.
		/// </summary>
		private static readonly string EncryptionKey = rsqcth.oykqsf(150700);

		/// <summary>
		/// Top-level folder name that GetAppDataFolder puts under the chosen base directory, before
		/// any subfolders.
		/// </summary>
		private static readonly string AppFolderName = rsqcth.oykqsf(151394);

		public static string GetAppDataFolder(List<string> subFolders)
		{
			string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
			// A read-only local application data directory counts as unusable, so the base
			// switches to the system temp path before the app folder and subfolders are appended.
			if (Directory.Exists(folderPath) && (File.GetAttributes(folderPath) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
			{
				IronSoftware.Logger.Log(rsqcth.oykqsf(152227) + folderPath + rsqcth.oykqsf(150854), ConsoleColor.Red);
				folderPath = Path.GetTempPath();
				IronSoftware.Logger.Log(rsqcth.oykqsf(150871) + folderPath + rsqcth.oykqsf(150797), ConsoleColor.Red);
			}
			string text = Path.Combine(folderPath, AppFolderName);
			// Subfolders are appended in list order: with the list [a, b], the result is
			// base/app/a/b. A null list throws on enumeration.
			foreach (string item in subFolders)
			{
				text = Path.Combine(text, item);
			}
			// An existing directory is returned as is, without the creation log.
			if (Directory.Exists(text))
			{
				return text;
			}
			try
			{
				Directory.CreateDirectory(text);
				IronSoftware.Logger.Log(rsqcth.oykqsf(150799) + text + rsqcth.oykqsf(150797), ConsoleColor.Red);
				return text;
			}
			catch (Exception ex)
			{
				IronSoftware.Logger.Log(rsqcth.oykqsf(150987) + text + rsqcth.oykqsf(151038) + ex.Message + rsqcth.oykqsf(150797), ConsoleColor.Red);
				// On a creation failure the caller gets the bare temp path, not the nested path it
				// asked for, so files it builds from this land directly in temp.
				return Path.GetTempPath();
			}
		}

		public static string GetAppDataSubfolder(string subFolder)
		{
			return GetAppDataFolder(new List<string> { subFolder });
		}

		/// <summary>
		/// Checks for an attached debugger first and returns a fixed looked-up result if one is
		/// found. Otherwise it tests the suffix of the app-domain's friendly name, and if reading
		/// that name throws, it logs and returns a second fixed result.
		/// </summary>
		public static bool IsDevelopmentEnvironment()
		{
			if (Debugger.IsAttached)
			{
				IronSoftware.Logger.Log(rsqcth.oykqsf(150958), ConsoleColor.Red);
				return rsqcti.oykqsi(0) != 0;
			}
			bool result;
			try
			{
				result = AppDomain.CurrentDomain.FriendlyName.EndsWith(rsqcth.oykqsf(150614), StringComparison.InvariantCulture);
			}
			catch
			{
				IronSoftware.Logger.Log(rsqcth.oykqsf(150619), ConsoleColor.Red);
				return rsqcti.oykqsi(1) != 0;
			}
			return result;
		}

		/// <summary>
		/// The second marker is tested only when the first check fails. Otherwise a fixed looked-up
		/// result is returned, not the first check's own outcome.
		/// </summary>
		public static bool ContainsAnyMarker(string value)
		{
			if (!ContainsText(value, rsqcth.oykqsf(150536), StringComparison.InvariantCulture))
			{
				return ContainsText(value, rsqcth.oykqsf(150575), StringComparison.InvariantCulture);
			}
			return rsqcti.oykqsi(0) != 0;
		}

		/// <summary>
		/// Finds the first invariant-culture match, then rebuilds the string from a prefix, the
		/// replacement and the tail after the match. The match threshold and the prefix start both
		/// come from the rsqcti lookup. Below the threshold the input comes back unchanged.
		/// </summary>
		public static string ReplaceFirst(string value, string search, string replacement)
		{
			int num = value.IndexOf(search, StringComparison.InvariantCulture);
			if (num >= rsqcti.oykqsi(1))
			{
				return value.Substring(rsqcti.oykqsi(1), num) + replacement + value.Substring(num + search.Length);
			}
			return value;
		}

		/// <summary>
		/// Upper-cases with invariant rules, trims, then replaces every occurrence of one fixed
		/// substring with another.
		/// </summary>
		public static string NormalizeProductName(this string value)
		{
			return value.ToUpperInvariant().Trim().Replace(rsqcth.oykqsf(150590), rsqcth.oykqsf(150743));
		}

		public static string EncodeDouble(double value)
		{
			// BitConverter yields the double's bytes in machine byte order, so the encoded text
			// depends on the platform's endianness.
			return rsqcrg.qptunh(BitConverter.GetBytes(value), rsqcti.oykqsi(1) != 0);
		}

		public static bool ContainsText(this string value, string search, StringComparison comparison)
		{
			// A null search throws ArgumentNullException, and a null value throws inside IndexOf.
			// "Not found" maps to 1 and "found" to 0, and that number is compared with a looked-up
			// value.
			if (search != null)
			{
				return new int?(value.IndexOf(search, comparison) == -1 ? 1 : 0) == rsqcti.oykqsi(1);
			}
			throw new ArgumentNullException(rsqcth.oykqsf(150737));
		}

		public static byte[] Encrypt(string text)
		{
			using (Aes aes = Aes.Create())
			{
				aes.Key = Convert.FromBase64String(EncryptionKey);
				// A new random IV is made on each call, so encrypting the same text twice gives
				// different output.
				aes.GenerateIV();
				byte[] iV = aes.IV;
				using (MemoryStream memoryStream = new MemoryStream())
				{
					using (CryptoStream cryptoStream = new CryptoStream(memoryStream, aes.CreateEncryptor(), CryptoStreamMode.Write))
					{
						byte[] bytes = Encoding.UTF8.GetBytes(text);
						cryptoStream.Write(bytes, rsqcti.oykqsi(1), bytes.Length);
						// FlushFinalBlock writes the padded last block; reading the MemoryStream
						// before it would lose that block.
						cryptoStream.FlushFinalBlock();
						// Output layout is the IV bytes followed by the ciphertext, the layout
						// Decrypt splits apart.
						byte[] array = new byte[iV.Length + memoryStream.ToArray().Length];
						Array.Copy(iV, array, iV.Length);
						Array.Copy(memoryStream.ToArray(), rsqcti.oykqsi(1), array, iV.Length, memoryStream.ToArray().Length);
						return array;
					}
				}
			}
		}

		public static string EncryptToBase64(string text)
		{
			return Convert.ToBase64String(Encrypt(text));
		}

		public static string Decrypt(byte[] data)
		{
			using (Aes aes = Aes.Create())
			{
				aes.Key = Convert.FromBase64String(EncryptionKey);
				// IV length is the block size in bits divided by a looked-up value. It must equal
				// the IV length Encrypt prepends, or the payload is cut in the wrong place.
				byte[] array = new byte[aes.BlockSize / rsqcti.oykqsi(19)];
				// Data shorter than the IV makes this length negative, and the array allocation
				// throws.
				byte[] array2 = new byte[data.Length - array.Length];
				Array.Copy(data, array, array.Length);
				Array.Copy(data, array.Length, array2, rsqcti.oykqsi(1), array2.Length);
				aes.IV = array;
				using (MemoryStream stream = new MemoryStream(array2))
				{
					using (CryptoStream stream2 = new CryptoStream(stream, aes.CreateDecryptor(), CryptoStreamMode.Read))
					{
						// StreamReader decodes as UTF-8 by default, matching the UTF-8 bytes
						// Encrypt wrote.
						using (StreamReader streamReader = new StreamReader(stream2))
						{
							return streamReader.ReadToEnd();
						}
					}
				}
			}
		}

		public static string DecryptFromBase64(string text)
		{
			return Decrypt(Convert.FromBase64String(text));
		}

		public static string ReplaceAll(this string value, Dictionary<string, string> replacements)
		{
			// Each pair is applied in dictionary enumeration order to the result of the previous
			// one, so a later key can rewrite an earlier replacement. For example, {a→b, b→c}
			// turns "a" into "c" when a is enumerated first.
			return replacements.Aggregate(value, (string x, KeyValuePair<string, string> y) => x.Replace(y.Key, y.Value));
		}

		/// <summary>
		/// Returns the marker when the value lacks it entirely, a second string when the marker
		/// appears but not at the end, and "" when the value already ends with it. Contains is
		/// ordinal, while this EndsWith uses the current culture.
		/// </summary>
		public static string GetMissingSuffix(string value)
		{
			if (!value.Contains(rsqcth.oykqsf(150666)))
			{
				return rsqcth.oykqsf(150666);
			}
			if (!value.EndsWith(rsqcth.oykqsf(150666)))
			{
				return rsqcth.oykqsf(150690);
			}
			return "";
		}
	}
}
